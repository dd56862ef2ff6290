/*
 * Creates and advances records kept in a table of 64-byte slots starting at 0x800AF2E8. Each
 * creator asks func_80043984 for a slot and stores the result, or -1, at 0x800AB1A8. It then
 * writes the entry address of its matching updater at +0x38 and passes one of its arguments plus
 * one to func_80010D3C. It also calls func_8006D58C and func_8006D400 with the record. Each
 * updater (the ptr_ methods) takes a record in A0, changes its fields on every call and hands it
 * to func_80043B50 once its own counter reaches a limit. func_8011447C_PSY_rel2 makes fifteen
 * records through func_80114688, which share a live count at 0x80114E38, and one record through
 * func_8011450C.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Gen;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Mips;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Creates a record from three arguments. The first (kept in S2) indexes two tables and is
    /// saved at +0x34. The second plus one goes to func_80010D3C. The low 16 bits of the third
    /// become the countdown at +0x20 that ptr_8011430C decrements. S0–S3 and RA are saved in the
    /// 0x30-byte frame and restored on both paths.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801141A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801141A4);

        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x20, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x1C, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 0x24, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x28, c.RA);
        m.WriteU32(c.SP + 0x18, c.S0);

        c.RA = 0x801141CC;
        // func_80043984 returns a slot index in V0, with 0xFFFFFFFF meaning none. The result is
        // written to the word at 0x800AB1A8 on both branches, so that word holds -1 after a failed
        // request.
        func_80043984(c, m);

        c.V1 = 0x800B0000;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        if (c.S0 != c.V0)
        {
            {
                m.WriteU32((uint)((int)c.V1 - 0x4E58), c.S0);

                c.A0 = (uint)((int)c.S1 + 1);
                c.A1 = 5;

                c.V0 = 0x800B0000;
                c.V0 = (uint)((int)c.V0 - 0xD18);
                // Slot to record address: slot*64 + 0x800AF2E8, so slot 3 gives 0x800AF3A8.
                c.S0 = c.S0 << 6;
                c.S0 = (uint)((int)c.S0 + (int)c.V0);

                c.V0 = 0x80110000;
                c.V0 = (uint)((int)c.V0 + 0x430C);

                // The record's +0x38 word receives 0x8011430C, the entry address of ptr_8011430C
                // below.
                m.WriteU32((uint)((int)c.S0 + 0x38), c.V0);

                c.RA = 0x80114208;
                func_80010D3C(c, m);
            }
            // This shift-and-subtract chain computes 1620*S2 through 7, 27 and 405 times S2. With
            // S2 = 2, the pointer passed as A0 is 0x800AD984 + 0xCA8 = 0x800AE62C. ptr_8011430C
            // repeats the same arithmetic using +0x34.
            c.V1 = (uint)((int)c.S2 << 3);
            c.V1 = (uint)((int)c.V1 - c.S2);

            c.V1 = c.V1 << 2;
            c.V1 = (uint)((int)c.V1 - (int)c.S2);

            c.A1 = c.V1 << 4;
            c.A1 = (uint)((int)c.A1 - (int)c.V1);
            c.A1 = c.A1 << 2;
            c.A0 = 0x800B0000;
            c.A0 = (uint)((int)c.A0 - 0x267C);
            c.A0 = (uint)((int)c.A1 + (int)c.A0);
            c.S1 = 0x80110000;
            c.S1 = (uint)((int)c.S1 + 0x4F7C);
            c.A1 = c.S1;

            {
                // V0 still holds func_80010D3C's result here, and its low 16 bits go to +2.
                m.WriteU16((uint)((int)c.S0 + 0x2), (ushort)c.V0);
                c.V0 = 0xFFFFFFD8;
                m.WriteU8((uint)((int)c.S0 + 0x4), (byte)0);

                // SP+0x10 and SP+0x14 are the fifth and sixth argument slots of the MIPS calling
                // convention, so func_8007FB10 receives -40 and -178 after A0–A3.
                m.WriteU32((uint)((int)c.SP + 0x10), c.V0);

                c.V0 = 0xFFFFFF4E;
                c.V1 = 0x800D0000;
                c.V1 = (uint)((int)c.V1 + 0x61F0);

                m.WriteU32((uint)((int)c.SP + 0x14), c.V0);

                // A2 is the word at +0x38 of an 80-byte entry in the table at 0x800D61F0; S2 = 2
                // reads 0x800D62C8.
                c.V0 = c.S2 << 2;
                c.V0 = (uint)((int)c.V0 + (int)c.S2);
                c.V0 = c.V0 << 4;
                c.V0 = (uint)((int)c.V0 + (int)c.V1);
                c.A2 = m.ReadU32((uint)((int)c.V0 + 0x38));
                c.A3 = 0;

                c.RA = 0x80114278;
                func_8007FB10(c, m);
            }
            c.A0 = c.S0;
            c.A1 = 0x40;

            // The halfwords at +8, +0xA and +0xC of the 0x80114F7C buffer, which func_8007FB10
            // received as A1, are read only after that call returns. Before being stored in the
            // record, +0xA is lowered by 0x80 and +0xC is raised by 0x32.
            c.V0 = m.ReadU16((uint)((int)c.S1 + 0x8));
            c.A2 = c.A1;

            m.WriteU16((uint)((int)c.S0 + 0x8), (ushort)c.V0);

            c.V0 = m.ReadU16((uint)((int)c.S1 + 0xA));
            c.A3 = c.A1;
            c.V0 = (uint)((int)c.V0 - 0x80);

            m.WriteU16((uint)((int)c.S0 + 0xA), (ushort)c.V0);

            c.V1 = m.ReadU16((uint)((int)c.S1 + 0xC));
            // +0x14, +0x16 and +0x18 all start at 0xC00 (3072). ptr_8011430C swings +0x14 and
            // +0x16 around this value and leaves +0x18 as set here.
            c.V0 = 0xC00;
            m.WriteU16((uint)((int)c.S0 + 0x14), (ushort)c.V0);
            m.WriteU16((uint)((int)c.S0 + 0x16), (ushort)c.V0);
            m.WriteU16((uint)((int)c.S0 + 0x18), (ushort)c.V0);
            c.V0 = 1;
            m.WriteU16((uint)((int)c.S0 + 0xE), (ushort)0);
            m.WriteU16((uint)((int)c.S0 + 0x10), (ushort)0);
            m.WriteU16((uint)((int)c.S0 + 0x12), (ushort)0);
            m.WriteU16((uint)((int)c.S0 + 0x20), (ushort)c.S3);
            // +0x22 starts at 1, the step direction that ptr_8011430C reads.
            m.WriteU16((uint)((int)c.S0 + 0x22), (ushort)c.V0);
            m.WriteU16((uint)((int)c.S0 + 0x24), (ushort)0);
            m.WriteU16((uint)((int)c.S0 + 0x34), (ushort)c.S2);
            c.V1 = (uint)((int)c.V1 + 0x32);
            m.WriteU16((uint)((int)c.S0 + 0xC), (ushort)c.V1);

            c.RA = 0x801142DC;
            // A1–A3 were all set to 0x40 above for this call; func_8006D400 then gets the record
            // with 4.
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 4;

            c.RA = 0x801142E8;
            func_8006D400(c, m);

            c.V0 = 0x96;
            m.WriteU16((uint)((int)c.S0 + 0x1E), (ushort)c.V0);
        }
        else
        {
            // On failure only the -1 is stored; no record is filled and no further calls are made.
            m.WriteU32((uint)((int)c.V1 - 0x4E58), c.S0);
        }

        c.RA = m.ReadU32((uint)((int)c.SP + 0x28));
        c.S3 = m.ReadU32((uint)((int)c.SP + 0x24));
        c.S2 = m.ReadU32((uint)((int)c.SP + 0x20));
        c.S1 = m.ReadU32((uint)((int)c.SP + 0x1C));
        c.S0 = m.ReadU32((uint)((int)c.SP + 0x18));
        c.SP += 0x30;
    }

    /// <summary>
    /// Advances a record made by func_801141A4 (A0). It counts +0x20 down and re-reads the
    /// 0x80114F7C buffer through func_8007FB10, using the table index held in +0x34. It then moves
    /// +0x14 and +0x16 by 150 in the direction held in +0x22.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011430C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011430C);

        c.SP -= 0x28;
        m.WriteU32(c.SP + 0x1C, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x20, c.RA);
        m.WriteU32(c.SP + 0x18, c.S0);

        c.V0 = m.ReadU16((uint)((int)c.S1 + 0x20));
        c.V0 = (uint)((int)c.V0 - 1);

        m.WriteU16((uint)((int)c.S1 + 0x20), (ushort)c.V0);

        // Only the low 16 bits are tested, so func_80043B50 (with A0 still the record) runs when
        // the halfword reaches 0; a starting count of 0 wraps to 0xFFFF instead. The rest of the
        // method runs whether or not that call happened.
        c.V0 = c.V0 << 16;
        if (c.V0 == 0)
        {
            c.RA = 0x80114344;
            func_80043B50(c, m);
        }
        // The sign-extended +0x34 becomes the index for the same 1620-byte and 80-byte strides
        // used in func_801141A4.
        c.A1 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 0x34));

        {
            c.V0 = 0xFFFFFFD8;

            m.WriteU32((uint)((int)c.SP + 0x10), c.V0);

            c.V0 = 0xFFFFFF4E;
            c.A0 = 0x800B0000;
            c.A0 = (uint)((int)c.A0 - 0x267C);

            c.S0 = 0x80110000;
            c.S0 = (uint)((int)c.S0 + 0x4F7C);
            c.A3 = 0;

            m.WriteU32((uint)((int)c.SP + 0x14), c.V0);

            c.V0 = c.A1 << 3;
            c.V0 = (uint)((int)c.V0 - c.A1);
            c.V0 = c.V0 << 2;
            c.V0 = (uint)((int)c.V0 - (int)c.A1);
            c.V1 = c.V0 << 4;
            c.V1 = (uint)((int)c.V1 - (int)c.V0);
            c.V1 = c.V1 << 2;

            c.A0 = (uint)((int)c.V1 + (int)c.A0);
            c.V1 = 0x800D0000;
            c.V1 = (uint)((int)c.V1 + 0x61F0);
            c.V0 = c.A1 << 2;
            c.V0 = (uint)((int)c.V0 + (int)c.A1);
            c.V0 = c.V0 << 4;
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            c.A2 = m.ReadU32((uint)((int)c.V0 + 0x38));
            c.A1 = c.S0;

            c.RA = 0x801143B0;
            func_8007FB10(c, m);
        }
        c.V0 = m.ReadU16((uint)((int)c.S0 + 0x8));
        c.V1 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 0x22));

        m.WriteU16((uint)((int)c.S1 + 0x8), (ushort)c.V0);

        c.V0 = m.ReadU16((uint)((int)c.S0 + 0xA));
        c.A0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 0x22));
        c.V0 = (uint)((int)c.V0 - 0x80);

        m.WriteU16((uint)((int)c.S1 + 0xA), (ushort)c.V0);

        // The step is 150 times the signed +0x22, built as x5, x15 (75), then x2. With +0x22 = -1
        // it is -150, which the 16-bit stores wrap.
        c.V0 = c.V1 << 2;
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        c.V1 = c.V0 << 4;
        c.V1 = (uint)((int)c.V1 - (int)c.V0);
        c.V1 = c.V1 << 1;
        c.V0 = m.ReadU16((uint)((int)c.S1 + 0x14));
        c.A1 = m.ReadU16((uint)((int)c.S0 + 0xC));
        c.V0 = (uint)((int)c.V0 + (int)c.V1);

        m.WriteU16((uint)((int)c.S1 + 0x14), (ushort)c.V0);

        c.V0 = c.A0 << 2;
        c.V0 = (uint)((int)c.V0 + (int)c.A0);
        c.V1 = c.V0 << 4;
        c.V1 = (uint)((int)c.V1 - (int)c.V0);
        c.V1 = c.V1 << 1;
        c.V0 = m.ReadU16((uint)((int)c.S1 + 0x16));
        // The buffer's +0xC value plus 0x32 is copied to the record's +0xC, as in func_801141A4.
        c.A1 = (uint)((int)c.A1 + 0x32);

        m.WriteU16((uint)((int)c.S1 + 0xC), (ushort)c.A1);

        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        c.V1 = c.A0;

        m.WriteU16((uint)((int)c.S1 + 0x16), (ushort)c.V0);
        c.V0 = 1;
        // Bounce logic: moving up (+0x22 = 1) with +0x14 now at least 0xDF5 (3573) flips the
        // direction to -1. From 3072 the values run 3222, 3372, 3522, then 3672, which flips it.
        // Both tests use the already-updated +0x14.
        if (c.V1 == c.V0)
        {
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 0x14));
            c.V0 = (uint)((int)c.V0 < 0xDF5 ? 1 : 0);
            if (c.V0 != 0)
            {
                {
                    c.V0 = 0xFFFFFFFF;
                }
            }
            else
            {
                {
                    c.V0 = 0xFFFFFFFF;

                    m.WriteU16((uint)((int)c.S1 + 0x22), (ushort)c.V0);
                }
            }
        }
        // +0x22 is re-read, so a flip to -1 made just above is seen here; 3672 is not below 0xA0C
        // (2572), so it stays -1. Moving down, the value reaches 2472 before flipping back to 1.
        // Any value other than 1 or -1 is left unchanged by both tests.
        c.V1 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 0x22));
        c.V0 = 0xFFFFFFFF;
        if (c.V1 == c.V0)
        {
            c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S1 + 0x14));
            c.V0 = (uint)((int)c.V0 < 0xA0C ? 1 : 0);
            if (c.V0 == 0)
            {
                {
                    c.V0 = 1;
                }
            }
            else
            {
                {
                    c.V0 = 1;

                    m.WriteU16((uint)((int)c.S1 + 0x22), (ushort)c.V0);
                }
            }
        }

        c.RA = m.ReadU32((uint)((int)c.SP + 0x20));
        c.S1 = m.ReadU32((uint)((int)c.SP + 0x1C));
        c.S0 = m.ReadU32((uint)((int)c.SP + 0x18));
        c.SP += 0x28;
    }

    /// <summary>
    /// Makes fifteen records through func_80114688 and then one through func_8011450C. Arguments
    /// come from the words at 0x800B0000 minus 0x52AC, 0x52A4, 0x52A0 and 0x529C. These words are
    /// re-read on every pass, so a change made by a callee shows up in the next call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011447C_PSY_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011447C);

        c.SP -= 0x28;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = 0;

        m.WriteU32(c.SP + 0x20, c.S4);

        c.S4 = 0x800B0000;

        m.WriteU32(c.SP + 0x1C, c.S3);

        c.S3 = 0x800B0000;

        m.WriteU32(c.SP + 0x18, c.S2);

        c.S2 = 0x800B0000;

        m.WriteU32(c.SP + 0x14, c.S1);

        c.S1 = 0x800B0000;

        m.WriteU32(c.SP + 0x24, c.RA);
        // S0 is raised before the call and tested after it, giving exactly 15 calls (S0 = 1..15).
        // S0 only counts and is not passed on.
        do
        {
            c.A0 = m.ReadU32(c.S4 - 0x52AC);

            c.A1 = m.ReadU32(c.S3 - 0x52A4);

            c.A2 = m.ReadU32(c.S2 - 0x52A0);

            c.A3 = m.ReadU32(c.S1 - 0x529C);

            c.S0 = c.S0 + 1;

            c.RA = 0x801144C4;
            func_80114688(c, m);
            c.V0 = ((int)c.S0 < 0xF ? 1u : 0u);
        } while (c.V0 != 0);
        // The last record gets the first three words as A0–A2; unlike the loop calls, A3 is 0
        // instead of the word at -0x529C.
        c.V0 = 0x800B0000;
        c.A0 = m.ReadU32(c.S4 - 0x52AC);
        c.V0 = 0x800B0000;
        c.A1 = m.ReadU32(c.S3 - 0x52A4);
        c.V0 = 0x800B0000;
        c.A2 = m.ReadU32(c.S2 - 0x52A0);
        c.A3 = 0;

        c.RA = 0x801144EC;
        func_8011450C(c, m);

        c.RA = m.ReadU32(c.SP + 0x24);

        c.S4 = m.ReadU32(c.SP + 0x20);

        c.S3 = m.ReadU32(c.SP + 0x1C);

        c.S2 = m.ReadU32(c.SP + 0x18);

        c.S1 = m.ReadU32(c.SP + 0x14);

        c.S0 = m.ReadU32(c.SP + 0x10);

        c.SP += 0x28;
    }

    /// <summary>
    /// Creates a record with the following fields. A0 is saved at +0x34, and A0 plus one goes to
    /// func_80010D3C with 0. A1, A2 and A3 are stored at +8, +0xA and +0xC. +0x14 to +0x18 start at
    /// 0x2000 and +0x20 starts at 0; ptr_801145FC counts +0x20 up. Slot handling matches
    /// func_801141A4, including the -1 stored at 0x800AB1A8 on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011450C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011450C);

        c.SP -= 0x28;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 0x1C, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x20, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 0x24, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);

        c.RA = 0x8011453C;
        func_80043984(c, m);

        c.V1 = 0x800B0000;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        if (c.S0 != c.V0)
        {
            {
                m.WriteU32((uint)((int)c.V1 - 0x4E58), c.S0);

                c.A0 = (uint)((int)c.S2 + 1);
                c.A1 = 0;

                c.V0 = 0x800B0000;
                c.V0 = (uint)((int)c.V0 - 0xD18);
                c.S0 = c.S0 << 6;
                c.S0 = (uint)((int)c.S0 + (int)c.V0);

                c.V0 = 0x80110000;
                // +0x38 gets 0x801145FC, the entry address of ptr_801145FC.
                c.V0 = (uint)((int)c.V0 + 0x45FC);

                m.WriteU32((uint)((int)c.S0 + 0x38), c.V0);

                c.RA = 0x80114578;
                func_80010D3C(c, m);
            }
            c.A0 = c.S0;
            c.A1 = 0x80;

            m.WriteU16((uint)((int)c.S0 + 0x2), (ushort)c.V0);
            c.V0 = 0x2000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU8((uint)((int)c.S0 + 0x4), (byte)0);
            m.WriteU16((uint)((int)c.S0 + 0x8), (ushort)c.S1);
            m.WriteU16((uint)((int)c.S0 + 0xA), (ushort)c.S3);
            m.WriteU16((uint)((int)c.S0 + 0xC), (ushort)c.S4);
            m.WriteU16((uint)((int)c.S0 + 0xE), (ushort)0);
            m.WriteU16((uint)((int)c.S0 + 0x14), (ushort)c.V0);
            m.WriteU16((uint)((int)c.S0 + 0x16), (ushort)c.V0);
            m.WriteU16((uint)((int)c.S0 + 0x18), (ushort)c.V0);
            m.WriteU16((uint)((int)c.S0 + 0x20), (ushort)0);
            m.WriteU16((uint)((int)c.S0 + 0x22), (ushort)0);
            m.WriteU16((uint)((int)c.S0 + 0x24), (ushort)0);
            m.WriteU16((uint)((int)c.S0 + 0x34), (ushort)c.S2);

            c.RA = 0x801145C4;
            // A1–A3 are 0x80 each for this call; func_8006D400 then receives 2.
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2;

            c.RA = 0x801145D0;
            func_8006D400(c, m);

            c.V0 = 1;
            // +0x1E is set to 0xFF6A, which is -150 as a signed halfword, where func_801141A4
            // stores +150.
            c.V1 = 0xFFFFFF6A;
            m.WriteU16((uint)((int)c.S0 + 0x1E), (ushort)c.V1);
        }
        else
        {
            m.WriteU32((uint)((int)c.V1 - 0x4E58), c.S0);
        }

        c.RA = m.ReadU32((uint)((int)c.SP + 0x24));
        c.S4 = m.ReadU32((uint)((int)c.SP + 0x20));
        c.S3 = m.ReadU32((uint)((int)c.SP + 0x1C));
        c.S2 = m.ReadU32((uint)((int)c.SP + 0x18));
        c.S1 = m.ReadU32((uint)((int)c.SP + 0x14));
        c.S0 = m.ReadU32((uint)((int)c.SP + 0x10));
        c.SP += 0x28;
    }

    /// <summary>
    /// Updates a record made by func_8011450C. It passes values derived from +0x26, +0x28 and +0x2A
    /// to func_8006D58C, with A0 still the record. It then counts +0x20 up and releases the record
    /// at 16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801145FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801145FC);

        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        c.A1 = m.ReadU16((uint)((int)c.S0 + 0x26));
        c.A2 = m.ReadU16((uint)((int)c.S0 + 0x28));
        c.A3 = m.ReadU16((uint)((int)c.S0 + 0x2A));
        // Each halfword x is sign-extended into T0, V1 or V0, while A1–A3 get x>>2 (arithmetic
        // shift). Their difference x - (x>>2) is what gets passed: 128 gives 96, -100 gives -75,
        // and -1 gives 0 because -1>>2 stays -1.
        c.A1 = c.A1 << 16;
        c.T0 = (uint)((int)c.A1 >> 16);
        c.A1 = (uint)((int)c.A1 >> 18);
        c.A2 = c.A2 << 16;
        c.V1 = (uint)((int)c.A2 >> 16);
        c.A2 = (uint)((int)c.A2 >> 18);

        c.A3 = c.A3 << 16;
        c.V0 = (uint)((int)c.A3 >> 16);
        c.A3 = (uint)((int)c.A3 >> 18);

        c.A1 = (uint)((int)c.T0 - (int)c.A1);
        c.A2 = (uint)((int)c.V1 - (int)c.A2);
        c.A3 = (uint)((int)c.V0 - (int)c.A3);

        c.RA = 0x8011464C;
        func_8006D58C(c, m);

        c.V0 = m.ReadU16((uint)((int)c.S0 + 0x20));
        c.V0 = (uint)((uint)c.V0 + 1);

        m.WriteU16((uint)((int)c.S0 + 0x20), (ushort)c.V0);

        c.V0 = c.V0 << 16;
        // +0x20 is compared as a signed value; starting from 0, the 16th call makes it 16 and
        // calls func_80043B50 with the record. This record kind is not counted in the word at
        // 0x80114E38, and the release here leaves that word alone.
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 0x10 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A0 = c.S0;
            c.RA = 0x80114678;
            func_80043B50(c, m);
        }

        c.RA = m.ReadU32((uint)((int)c.SP + 0x14));
        c.S0 = m.ReadU32((uint)((int)c.SP + 0x10));
        c.SP += 0x18;
    }

    /// <summary>
    /// Creates one record, only while the signed word at 0x80114E38 is below 31. That counter is
    /// raised on each successful allocation here and lowered by ptr_80114820 on release. V0 returns
    /// 1 when a record was made and 0 when the counter was full or func_80043984 gave -1. A0 plus
    /// one goes to func_80010D3C with 1, and A1–A3 are the centres for +8, +0xA and +0xC.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114688(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80114688);

        c.SP -= 0x30;
        m.WriteU32((uint)((int)c.SP + 0x10), c.S0);

        c.S0 = 0x80110000;

        c.V0 = m.ReadU32((uint)((int)c.S0 + 0x4E38));
        m.WriteU32((uint)((int)c.SP + 0x14), c.S1);
        c.S1 = c.A0;
        m.WriteU32((uint)((int)c.SP + 0x1C), c.S3);
        c.S3 = c.A1;
        m.WriteU32((uint)((int)c.SP + 0x20), c.S4);
        c.S4 = c.A2;

        m.WriteU32((uint)((int)c.SP + 0x24), c.S5);
        c.S5 = c.A3;
        m.WriteU32((uint)((int)c.SP + 0x28), c.RA);

        c.V0 = (uint)((int)c.V0 < 0x1F ? 1 : 0);
        if (c.V0 == 0)
        {
            // S2 is saved on both branches because the record-filling path overwrites it with the
            // +0x12 value.
            m.WriteU32((uint)((int)c.SP + 0x18), c.S2);

            c.V0 = 0;
        }
        else
        {

            m.WriteU32((uint)((int)c.SP + 0x18), c.S2);

            c.RA = 0x801146D0;
            func_80043984(c, m);

            c.V1 = 0x800B0000;

            c.A2 = c.V0;
            c.V0 = 0xFFFFFFFF;
            if (c.A2 != c.V0)
            {

                m.WriteU32((uint)((int)c.V1 - 0x4E58), c.A2);

                c.A0 = (uint)((int)c.S1 + 1);
                c.A1 = 1;

                c.V0 = 0x800B0000;
                c.V0 = (uint)((int)c.V0 - 0xD18);
                c.V1 = c.A2 << 6;
                c.S1 = (uint)((int)c.V1 + (int)c.V0);

                c.V0 = 0x80110000;
                // The counter is re-read after allocation and raised by A1 (1), before
                // func_80010D3C runs.
                c.V1 = m.ReadU32((uint)((int)c.S0 + 0x4E38));

                c.V0 = (uint)((int)c.V0 + 0x4820);
                m.WriteU32((uint)((int)c.S1 + 0x38), c.V0);

                c.V1 = (uint)((int)c.V1 + (int)c.A1);
                m.WriteU32((uint)((int)c.S0 + 0x4E38), c.V1);

                c.RA = 0x80114720;
                func_80010D3C(c, m);

                {
                    c.A0 = c.S1;
                    c.A1 = 0x100;

                    c.A2 = c.A1;
                    c.A3 = c.A1;
                    m.WriteU16((uint)((int)c.S1 + 0x2), (ushort)c.V0);

                    c.RA = 0x80114738;
                    func_8006D58C(c, m);

                    // func_8003246C is called eight times, and each result is consumed by its
                    // position in the sequence. The 1st goes to +0x12 (masked to 0..4095), the 2nd
                    // and 3rd to +0x20, the 4th and 5th to +0x22, and the 6th to 8th to +8, +0xA
                    // and +0xC. Inserting or reordering calls changes which field gets which
                    // value.
                    c.RA = 0x80114740;
                    func_8003246C(c, m);

                    c.S2 = c.V0 & 0xFFF;
                    c.RA = 0x80114748;
                    func_8003246C(c, m);

                    // The low five bits give 0..31, negated when the next result's low bit is set,
                    // so +0x20 and +0x22 each lie in -31..31.
                    c.S0 = c.V0 & 0x1F;
                    c.RA = 0x80114750;
                    func_8003246C(c, m);

                    c.V0 = c.V0 & 1;
                    if (c.V0 != 0)
                    {
                        {
                            c.S0 = (uint)(0 - c.S0);
                        }
                    }

                    m.WriteU16((uint)((int)c.S1 + 0x20), (ushort)c.S0);

                    c.RA = 0x80114768;
                    func_8003246C(c, m);

                    c.S0 = c.V0 & 0x1F;
                    c.RA = 0x80114770;
                    func_8003246C(c, m);

                    c.V0 = c.V0 & 1;
                    if (c.V0 != 0)
                    {
                        {
                            c.S0 = (uint)(0 - c.S0);
                        }
                    }

                    {
                        m.WriteU16((uint)((int)c.S1 + 0x22), (ushort)c.S0);
                        m.WriteU16((uint)((int)c.S1 + 0x24), (ushort)0);

                        c.RA = 0x8011478C;
                        func_8003246C(c, m);

                        // (r & 0x7F) - 0x40 spreads each coordinate over -64..63 around its
                        // centre; S3 = 1000 gives 936..1063.
                        c.V0 = c.V0 & 0x7F;
                        c.V0 = (uint)((int)c.S3 + (int)c.V0);
                        c.V0 = (uint)((int)c.V0 - 0x40);

                        m.WriteU16((uint)((int)c.S1 + 0x8), (ushort)c.V0);

                        c.RA = 0x801147A0;
                        func_8003246C(c, m);

                        c.V0 = c.V0 & 0x7F;
                        c.V0 = (uint)((int)c.S4 + (int)c.V0);
                        c.V0 = (uint)((int)c.V0 - 0x40);

                        m.WriteU16((uint)((int)c.S1 + 0xA), (ushort)c.V0);

                        c.RA = 0x801147B4;
                        func_8003246C(c, m);
                        c.A0 = c.S1;
                        c.A1 = 2;
                        c.V0 = c.V0 & 0x7F;
                        c.V0 = (uint)((int)c.S5 + (int)c.V0);
                        c.V0 = (uint)((int)c.V0 - 0x40);

                        m.WriteU16((uint)((int)c.A0 + 0xC), (ushort)c.V0);

                        // +0x14 and +0x16 start at 0x800 (2048) and +0x18 at 0. ptr_80114820
                        // counts calls in +0x18 and enlarges +0x14 and +0x16.
                        c.V0 = 0x800;
                        m.WriteU16((uint)((int)c.A0 + 0x14), (ushort)c.V0);
                        m.WriteU16((uint)((int)c.A0 + 0x16), (ushort)c.V0);

                        c.V0 = 0xFFFFFF9C;

                        m.WriteU16((uint)((int)c.A0 + 0x18), (ushort)0);
                        m.WriteU8((uint)((int)c.A0 + 0x4), (byte)0);
                        m.WriteU16((uint)((int)c.A0 + 0xE), (ushort)0);
                        m.WriteU16((uint)((int)c.A0 + 0x10), (ushort)0);
                        m.WriteU16((uint)((int)c.A0 + 0x12), (ushort)c.S2);
                        m.WriteU16((uint)((int)c.A0 + 0x1E), (ushort)c.V0);

                        c.RA = 0x801147F8;
                        func_8006D400(c, m);
                    }
                    c.V0 = 1;
                }
            }
            else
            {
                m.WriteU32((uint)((int)c.V1 - 0x4E58), c.A2);

                c.V0 = 0;
            }
        }

        c.RA = m.ReadU32((uint)((int)c.SP + 0x28));
        c.S5 = m.ReadU32((uint)((int)c.SP + 0x24));
        c.S4 = m.ReadU32((uint)((int)c.SP + 0x20));
        c.S3 = m.ReadU32((uint)((int)c.SP + 0x1C));
        c.S2 = m.ReadU32((uint)((int)c.SP + 0x18));
        c.S1 = m.ReadU32((uint)((int)c.SP + 0x14));
        c.S0 = m.ReadU32((uint)((int)c.SP + 0x10));
        c.SP += 0x30;
    }

    /// <summary>
    /// Advances a record made by func_80114688. On every call it adds +0x20 to +8 and +0x22 to
    /// +0xA, and counts +0x18 up. Once +0x18 is at least 5, it also adds 100 to +0x14 and +0x16 and
    /// passes x - (x&gt;&gt;2) of +0x26..+0x2A to func_8006D58C. Since +0x18 starts at 0, calls 6
    /// to 11 take that branch. Call 11 raises +0x18 to 11 and releases the record, leaving +0x14 at
    /// 2048 + 600 = 2648.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114820(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80114820);

        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);

        c.V0 = (uint)(short)m.ReadU16((uint)((int)c.S0 + 0x18));
        c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = m.ReadU16((uint)((int)c.S0 + 0x14));
            c.A1 = m.ReadU16((uint)((int)c.S0 + 0x26));
            c.A2 = m.ReadU16((uint)((int)c.S0 + 0x28));
            c.A3 = m.ReadU16((uint)((int)c.S0 + 0x2A));
            c.V0 = (uint)((int)c.V0 + 0x64);
            c.A1 = c.A1 << 16;
            c.T0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A3 = c.A3 << 16;
            c.A1 = (uint)((int)c.T0 - (int)c.A1);

            m.WriteU16((uint)((int)c.S0 + 0x14), (ushort)c.V0);

            c.V0 = m.ReadU16((uint)((int)c.S0 + 0x16));
            c.A2 = (uint)((int)c.V1 - (int)c.A2);

            c.V0 = (uint)((int)c.V0 + 0x64);

            m.WriteU16((uint)((int)c.S0 + 0x16), (ushort)c.V0);

            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A3 = (uint)((int)c.V0 - (int)c.A3);

            c.RA = 0x8011489C;
            func_8006D58C(c, m);
        }
        {
            c.V0 = m.ReadU16((uint)((int)c.S0 + 0x8));

            c.V1 = m.ReadU16((uint)((int)c.S0 + 0x20));
            c.A0 = m.ReadU16((uint)((int)c.S0 + 0x22));
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            c.V1 = m.ReadU16((uint)((int)c.S0 + 0xA));

            m.WriteU16((uint)((int)c.S0 + 0x8), (ushort)c.V0);

            c.V0 = m.ReadU16((uint)((int)c.S0 + 0x18));
            c.V1 = (uint)((int)c.V1 + (int)c.A0);

            c.V0 = (uint)((int)c.V0 + 1);
            m.WriteU16((uint)((int)c.S0 + 0x18), (ushort)c.V0);
            c.V0 = c.V0 << 16;

            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 0xB ? 1 : 0);
            if (c.V0 != 0)
            {
                // The moved +0xA value is stored on both branches; on the second branch it is
                // stored before the release.
                m.WriteU16((uint)((int)c.S0 + 0xA), (ushort)c.V1);
            }
            else
            {

                m.WriteU16((uint)((int)c.S0 + 0xA), (ushort)c.V1);

                c.A0 = c.S0;
                c.RA = 0x801148E0;
                func_80043B50(c, m);

                c.V1 = 0x80110000;

                // Lowers the live count that func_80114688 checks against 31, freeing room for one
                // more record.
                c.V0 = m.ReadU32((uint)((int)c.V1 + 0x4E38));
                c.V0 = (uint)((int)c.V0 - 1);
                m.WriteU32((uint)((int)c.V1 + 0x4E38), c.V0);
            }
        }
        c.RA = m.ReadU32((uint)((int)c.SP + 0x14));
        c.S0 = m.ReadU32((uint)((int)c.SP + 0x10));
        c.SP += 0x18;
    }
}
