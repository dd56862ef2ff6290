/*
 * Builds and moves three chains of 3D points for one index and slot of an object, using shared
 * global tables. On the first pass for an index, records from func_80070444 are sorted by their
 * first halfword into three bands of pointer rows. The head records are copied into anchor slots
 * shifted by a position from func_80074938. Every pass then places each band's leading points from
 * its anchors through func_8007FB10. Each later point is stepped in y, pushed in x and z, and
 * reset to 250 units from an earlier point, its direction blended toward a band target. Band
 * counts persist in per-index global words.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Updates the point lists for index A1 (first argument) of the object at A0. A2 is passed
    /// to every func_8007FB10 call except the reference-point one, which passes 0, and A3 is the
    /// slot index S2. On the first pass for an
    /// index, incoming records are sorted into three bands and anchors are set up. On every pass,
    /// each band's points are moved, jittered and re-spaced from a reference point.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004BACC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004BACC);
        // The frame is 104 bytes, so SP+104, SP+108 and SP+112 are the caller's argument home
        // slots. The object pointer (A0), the index (A1) and A2 are kept there and reloaded after
        // each call, because calls may change the argument registers. Callee-saved registers and
        // RA are saved in the frame and restored at the end.
        c.SP = c.SP - 104;
        m.WriteU32(c.SP + 72, c.S2);
        // S2 holds the slot index through the first pass and the reference call; after that it is
        // reused for table addresses.
        c.S2 = c.A3;
        c.V0 = 160;
        c.T4 = c.A1;
        m.WriteU32(c.SP + 104, c.A0);
        m.WriteU32(c.SP + 108, c.A1);
        c.A0 = c.T4 + 1;
        c.V1 = 0x800F0000;
        c.V1 = c.V1 + 3024;
        c.At = 0x800B0000;
        // This global is the y step added to every band A and band B point below. It is set to 160
        // here and changed to 120 before band C, and the loops read it as a halfword.
        m.WriteU32(c.At - 20940, c.V0);
        // V0 = (index+1)*40 + slot, built as ((n<<2)+n)<<3 with n = index+1. For index 2 and slot
        // 3 that is 123 bytes into the byte table at 0x800F0000+3024, and that byte is set to 1 on
        // every pass.
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 3;
        c.V0 = c.S2 + c.V0;
        c.V0 = c.V0 + c.V1;
        c.V1 = 1;
        m.WriteU32(c.SP + 100, c.RA);
        m.WriteU32(c.SP + 96, c.FP);
        m.WriteU32(c.SP + 92, c.S7);
        m.WriteU32(c.SP + 88, c.S6);
        m.WriteU32(c.SP + 84, c.S5);
        m.WriteU32(c.SP + 80, c.S4);
        m.WriteU32(c.SP + 76, c.S3);
        m.WriteU32(c.SP + 68, c.S1);
        m.WriteU32(c.SP + 64, c.S0);
        m.WriteU32(c.SP + 112, c.A2);
        m.WriteU8(c.V0, (byte)c.V1);
        c.V0 = 0x800C0000;
        c.V0 = c.V0 + 25256;
        // V1 = index*4 indexes three word tables holding the band counts kept between passes: band
        // A's count goes to FP, band C's to SP+32 and band B's to SP+28. The first-pass block
        // recounts them and writes them back; otherwise these stored values drive the loops.
        c.V1 = c.T4 << 2;
        c.V0 = c.V1 + c.V0;
        c.FP = m.ReadU32(c.V0);
        c.V0 = 0x800B0000;
        c.V0 = c.V0 + 30512;
        c.V0 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V0);
        c.T7 = m.ReadU32(c.SP + 104);
        m.WriteU32(c.SP + 32, c.V0);
        c.V0 = 0x800D0000;
        c.V0 = c.V0 - 30048;
        c.V1 = c.V1 + c.V0;
        c.V1 = m.ReadU32(c.V1);
        m.WriteU32(c.SP + 28, c.V1);
        // The byte at object+1482 selects func_80047960 (value 1) or func_800479BC (value 0), each
        // given the object and slot. It is read again before the second test, so if the first call
        // sets it to 0 both run; any other value runs neither.
        c.V1 = m.ReadU8(c.T7 + 1482);
        c.V0 = 1;
        c.A0 = c.T7;
        if (c.V1 == c.V0)
        {
            c.A1 = c.S2;
            c.RA = 0x8004BB9C;
            func_80047960(c, m);
        }
        c.T8 = m.ReadU32(c.SP + 104);
        c.V0 = m.ReadU8(c.T8 + 1482);
        c.A0 = c.T8;
        if (c.V0 == 0)
        {
            c.A1 = c.S2;
            c.RA = 0x8004BBBC;
            func_800479BC(c, m);
        }
        c.T9 = m.ReadU32(c.SP + 104);
        // SP+52 becomes the per-point z step. It is 90 when the signed halfword at object+16 is at
        // most 0 and byte object+6 is zero, or when the halfword is positive and that byte is
        // non-zero. It is -90 in the other two cases. Example: halfword 5 and byte 1 give 90;
        // halfword 5 and byte 0 give -90.
        c.V0 = (uint)(short)m.ReadU16(c.T9 + 16);
        c.T4 = 0xFFFFFFA6;
        if ((int)c.V0 <= 0)
        {
            c.T8 = m.ReadU32(c.SP + 104);
            c.V0 = m.ReadU8(c.T8 + 6);
            c.T9 = 0xFFFFFFA6;
            m.WriteU32(c.SP + 52, c.T9);
            if (c.V0 == 0)
            {
                c.T4 = 0x5A;
                m.WriteU32(c.SP + 52, c.T4);
            }
        }
        else
        {
            c.V0 = m.ReadU8(c.T9 + 6);
            m.WriteU32(c.SP + 52, c.T4);
            if (c.V0 != 0)
            {
                c.T7 = 0x5A;
                m.WriteU32(c.SP + 52, c.T7);
            }
        }
        // func_8007FB10 writes a point into the buffer at 0x800D0000+19936, read back as x, y, z
        // halfwords at +8, +10, +12. Its offset comes from A3 (x) and the outgoing stack slots
        // SP+16 (y) and SP+20 (z), the fifth and sixth arguments under the MIPS convention. This
        // call uses (0, 0, 1000) with the caller's A2.
        c.S0 = 0x800D0000;
        c.S0 = c.S0 + 19936;
        c.A1 = c.S0;
        c.A3 = 0;
        c.A0 = m.ReadU32(c.SP + 104);
        c.A2 = m.ReadU32(c.SP + 112);
        c.V0 = 0x3E8;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8004BC38;
        func_8007FB10(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.T7 = m.ReadU32(c.SP + 104);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 12);
        c.A0 = (uint)(short)m.ReadU16(c.T7 + 8);
        c.A1 = (uint)(short)m.ReadU16(c.T7 + 12);
        // The x and z differences from the object's own position (halfwords at object+8 and
        // object+12) to that point go to ratan2. Its result is kept at buffer+16 and,
        // sign-extended from 16 bits, passed to func_80036ABC together with the halfword at
        // 0x800D0000+28328.
        c.A0 = c.V1 - c.A0;
        c.A1 = c.V0 - c.A1;
        c.RA = 0x8004BC58;
        ratan2(c, m);
        c.V1 = 0x800D0000;
        c.A0 = c.V0 << 16;
        c.A1 = (uint)(short)m.ReadU16(c.V1 + 28328);
        c.A0 = (uint)((int)c.A0 >> 16);
        m.WriteU16(c.S0 + 16, (ushort)c.V0);
        c.RA = 0x8004BC70;
        func_80036ABC(c, m);
        // The absolute value of func_80036ABC's result picks a word: 125 when it is 1024 or more,
        // -125 below that. It is stored at 0x800D0000-32272 + (index+1)*160 + slot*4, forty words
        // per index row; index 0 and slot 2 land 168 bytes in.
        if ((int)c.V0 < 0)
        {
            c.V0 = 0 - c.V0;
        }
        c.V0 = ((int)c.V0 < 1024) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A1 = 0x800D0000;
            c.A1 = c.A1 - 32272;
            c.T9 = m.ReadU32(c.SP + 108);
            c.V1 = c.S2 << 2;
            c.A0 = c.T9 + 1;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 5;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A1;
            c.V0 = 0x7D;
        }
        else
        {
            c.A1 = 0x800D0000;
            c.A1 = c.A1 - 32272;
            c.T8 = m.ReadU32(c.SP + 108);
            c.V1 = c.S2 << 2;
            c.A0 = c.T8 + 1;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 5;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A1;
            c.V0 = 0xFFFFFF83;
        }
        m.WriteU32(c.V1, c.V0);
        c.A1 = c.S2;
        c.A0 = m.ReadU32(c.SP + 104);
        c.A2 = c.SP + 24;
        c.RA = 0x8004BCF0;
        // func_80070444 gets the object, slot and SP+24. It returns the record count, kept in S1,
        // and leaves a pointer to the first 8-byte record at SP+24. Each record's signed halfwords
        // at +0 and +2 drive the sort below.
        func_80070444(c, m);
        c.T4 = m.ReadU32(c.SP + 108);
        c.V1 = 0x800B0000;
        c.V1 = c.V1 - 21512;
        c.A3 = c.T4 + c.V1;
        // The byte at 0x800B0000-21512 + index gates the first-pass work. It is set to 1 before
        // that work, so the sort and anchor copies run only when the byte reads 0 on entry.
        c.V1 = m.ReadU8(c.A3);
        c.S1 = c.V0;
        if (c.V1 == 0)
        {
            c.A1 = c.S2;
            c.S0 = 0x800D0000;
            c.S0 = c.S0 + 19936;
            c.A2 = c.S0;
            c.A0 = m.ReadU32(c.SP + 104);
            c.V0 = 1;
            m.WriteU8(c.A3, (byte)c.V0);
            c.RA = 0x8004BD30;
            // func_80074938 fills the buffer; its x, y-1 and z (S3, T5, T6) are added to every
            // anchor copied below. All three band counts restart at 0, so the records are sorted
            // from scratch.
            func_80074938(c, m);
            c.FP = 0;
            m.WriteU32(c.SP + 28, 0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 10);
            c.S5 = c.FP;
            m.WriteU32(c.SP + 32, 0);
            c.S3 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.T6 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.T5 = c.V0 - 1;
            // Each record is routed by its first halfword k. k >= 6 goes to band A (rows at
            // 0x800D0000-30560, count in FP), k < -5 to band B (rows at 0x800D0000+17160, count at
            // SP+28), and -5 to 5 to band C (rows at 0x800C0000+24720, count at SP+32). A3 =
            // index*40 is the row offset, ten pointer words per index. With no records the loop
            // does not run and every count stays 0.
            if ((int)c.S1 > 0)
            {
                c.V0 = 0x800D0000;
                c.T3 = c.V0 - 30560;
                c.T7 = m.ReadU32(c.SP + 108);
                c.T1 = m.ReadU32(c.SP + 24);
                c.V0 = c.T7 << 2;
                c.V0 = c.V0 + c.T7;
                c.A3 = c.V0 << 3;
                do
                {
                    c.V1 = (uint)(short)m.ReadU16(c.T1);
                    c.V0 = ((int)c.V1 < 6) ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.V0 = ((int)c.V1 < -5) ? 1u : 0u;
                        c.A0 = 0;
                        if ((int)c.FP <= 0)
                        {
                            c.V0 = c.A0 << 2;
                        }
                        else
                        {
                            // Band A is ordered by |k|/6 plus the record's second halfword. The
                            // high word of a non-negative value times 0x2AAAAAAB is that value
                            // divided by 6, rounded down, and subtracting the sign bit keeps this
                            // exact. Example: k = 14 with second halfword 100 gives 2 + 100 = 102.
                            c.T0 = 0x2AAA0000;
                            c.T0 = c.T0 | 43691;
                            c.V0 = c.V1;
                            if ((int)c.V1 < 0)
                            {
                                c.V0 = 0 - c.V0;
                            }
                            Mult(c.V0, c.T0);
                            c.A1 = c.A3;
                            c.V1 = (uint)(short)m.ReadU16(c.T1 + 2);
                            c.V0 = (uint)((int)c.V0 >> 31);
                            c.T4 = c.HI;
                            c.V0 = c.T4 - c.V0;
                            c.A2 = c.V1 + c.V0;
                            // Walks the row from slot 0, recomputing each stored record's key, and
                            // stops at the first key strictly greater than the new one. Records
                            // with equal keys therefore keep their arrival order. If no key is
                            // greater, A0 reaches the count and the record is appended.
                            while (true)
                            {
                                c.V0 = c.A1 + c.T3;
                                c.V1 = m.ReadU32(c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.V1);
                                if ((int)c.V0 < 0)
                                {
                                    c.V0 = 0 - c.V0;
                                }
                                Mult(c.V0, c.T0);
                                c.V1 = (uint)(short)m.ReadU16(c.V1 + 2);
                                c.V0 = (uint)((int)c.V0 >> 31);
                                c.T4 = c.HI;
                                c.V0 = c.T4 - c.V0;
                                c.V1 = c.V1 + c.V0;
                                c.V1 = ((int)c.A2 < (int)c.V1) ? 1u : 0u;
                                c.V0 = c.A0 << 2;
                                if (c.V1 != 0)
                                {
                                    break;
                                }
                                c.A0 = c.A0 + 1;
                                c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                                c.A1 = c.A1 + 4;
                                if (c.V0 == 0)
                                {
                                    c.V0 = c.A0 << 2;
                                    break;
                                }
                            }
                        }
                        // Inserts at slot A0: the new pointer takes that slot, each displaced
                        // pointer moves up one slot, and the count grows by one. Example: [P, Q,
                        // R] with insertion at 1 becomes [P, new, Q, R].
                        c.V0 = c.V0 + c.A3;
                        c.V0 = c.V0 + c.T3;
                        c.A2 = m.ReadU32(c.V0);
                        c.A0 = c.A0 + 1;
                        m.WriteU32(c.V0, c.T1);
                        c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = c.A0 << 2;
                            c.A1 = c.V0 + c.A3;
                            do
                            {
                                c.V0 = c.A1 + c.T3;
                                c.A1 = c.A1 + 4;
                                c.V1 = m.ReadU32(c.V0);
                                c.A0 = c.A0 + 1;
                                m.WriteU32(c.V0, c.A2);
                                c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                                c.A2 = c.V1;
                            } while (c.V0 != 0);
                        }
                        c.V0 = c.A0 << 2;
                        c.V0 = c.V0 + c.A3;
                        c.V0 = c.V0 + c.T3;
                        m.WriteU32(c.V0, c.A2);
                        c.FP = c.FP + 1;
                    }
                    else
                    {
                        // Band B uses the same key, |k|/6 plus the second halfword, and the same
                        // stable insertion. Its count is read from and written to SP+28 at each
                        // step.
                        c.V0 = ((int)c.V1 < -5) ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.T7 = m.ReadU32(c.SP + 28);
                            c.A0 = 0;
                            if ((int)c.T7 <= 0)
                            {
                                // V0 carries the upper half of the band B row base into the shared
                                // insertion code, which adds 17160 to form the row address.
                                c.V0 = 0x800D0000;
                            }
                            else
                            {
                                c.T0 = 0x2AAA0000;
                                c.T0 = c.T0 | 43691;
                                if ((int)c.V1 < 0)
                                {
                                    c.V1 = 0 - c.V1;
                                }
                                Mult(c.V1, c.T0);
                                c.V0 = 0x800D0000;
                                c.T2 = c.V0 + 17160;
                                c.A1 = c.A3;
                                c.V0 = (uint)(short)m.ReadU16(c.T1 + 2);
                                c.V1 = (uint)((int)c.V1 >> 31);
                                c.T4 = c.HI;
                                c.V1 = c.T4 - c.V1;
                                c.A2 = c.V0 + c.V1;
                                while (true)
                                {
                                    c.V0 = c.A1 + c.T2;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.V1);
                                    if ((int)c.V0 < 0)
                                    {
                                        c.V0 = 0 - c.V0;
                                    }
                                    Mult(c.V0, c.T0);
                                    c.V1 = (uint)(short)m.ReadU16(c.V1 + 2);
                                    c.V0 = (uint)((int)c.V0 >> 31);
                                    c.T4 = c.HI;
                                    c.V0 = c.T4 - c.V0;
                                    c.V1 = c.V1 + c.V0;
                                    c.V1 = ((int)c.A2 < (int)c.V1) ? 1u : 0u;
                                    c.V0 = 0x800D0000;
                                    if (c.V1 != 0)
                                    {
                                        break;
                                    }
                                    c.T7 = m.ReadU32(c.SP + 28);
                                    c.A0 = c.A0 + 1;
                                    c.V0 = ((int)c.A0 < (int)c.T7) ? 1u : 0u;
                                    c.A1 = c.A1 + 4;
                                    if (c.V0 == 0)
                                    {
                                        c.V0 = 0x800D0000;
                                        break;
                                    }
                                }
                            }
                            c.V1 = c.V0 + 17160;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            c.A2 = m.ReadU32(c.V0);
                            m.WriteU32(c.V0, c.T1);
                            c.T8 = m.ReadU32(c.SP + 28);
                            c.A0 = c.A0 + 1;
                            c.V0 = ((int)c.A0 < (int)c.T8) ? 1u : 0u;
                            if (c.V0 != 0)
                            {
                                c.V0 = c.A0 << 2;
                                c.T0 = c.V1;
                                c.A1 = c.V0 + c.A3;
                                do
                                {
                                    c.V0 = c.A1 + c.T0;
                                    c.A1 = c.A1 + 4;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = c.A0 + 1;
                                    m.WriteU32(c.V0, c.A2);
                                    c.T9 = m.ReadU32(c.SP + 28);
                                    c.V0 = ((int)c.A0 < (int)c.T9) ? 1u : 0u;
                                    c.A2 = c.V1;
                                } while (c.V0 != 0);
                            }
                            c.V1 = 0x800D0000;
                            c.V1 = c.V1 + 17160;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.V0, c.A2);
                            c.T4 = m.ReadU32(c.SP + 28);
                            c.T4 = c.T4 + 1;
                            m.WriteU32(c.SP + 28, c.T4);
                        }
                        else
                        {
                            // Band C is ordered by the second halfword alone. The new record goes
                            // before the first stored record whose second halfword is larger, and
                            // after any equal ones.
                            c.T7 = m.ReadU32(c.SP + 32);
                            c.A0 = 0;
                            if ((int)c.T7 <= 0)
                            {
                                c.V0 = 0x800C0000;
                            }
                            else
                            {
                                c.V0 = 0x800C0000;
                                c.A2 = c.V0 + 24720;
                                c.A1 = (uint)(short)m.ReadU16(c.T1 + 2);
                                c.V1 = c.A3;
                                while (true)
                                {
                                    c.V0 = c.V1 + c.A2;
                                    c.V0 = m.ReadU32(c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 2);
                                    c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = 0x800C0000;
                                        break;
                                    }
                                    c.T8 = m.ReadU32(c.SP + 32);
                                    c.A0 = c.A0 + 1;
                                    c.V0 = ((int)c.A0 < (int)c.T8) ? 1u : 0u;
                                    c.V1 = c.V1 + 4;
                                    if (c.V0 == 0)
                                    {
                                        c.V0 = 0x800C0000;
                                        break;
                                    }
                                }
                            }
                            c.V1 = c.V0 + 24720;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            c.A2 = m.ReadU32(c.V0);
                            m.WriteU32(c.V0, c.T1);
                            c.T9 = m.ReadU32(c.SP + 32);
                            c.A0 = c.A0 + 1;
                            c.V0 = ((int)c.A0 < (int)c.T9) ? 1u : 0u;
                            if (c.V0 != 0)
                            {
                                c.V0 = c.A0 << 2;
                                c.T0 = c.V1;
                                c.A1 = c.V0 + c.A3;
                                do
                                {
                                    c.V0 = c.A1 + c.T0;
                                    c.A1 = c.A1 + 4;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = c.A0 + 1;
                                    m.WriteU32(c.V0, c.A2);
                                    c.T4 = m.ReadU32(c.SP + 32);
                                    c.V0 = ((int)c.A0 < (int)c.T4) ? 1u : 0u;
                                    c.A2 = c.V1;
                                } while (c.V0 != 0);
                            }
                            c.V1 = 0x800C0000;
                            c.V1 = c.V1 + 24720;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.V0, c.A2);
                            c.T7 = m.ReadU32(c.SP + 32);
                            c.T7 = c.T7 + 1;
                            m.WriteU32(c.SP + 32, c.T7);
                        }
                    }
                    // S5 counts records and T1 steps to the next 8-byte record.
                    c.S5 = c.S5 + 1;
                    c.V0 = ((int)c.S5 < (int)c.S1) ? 1u : 0u;
                    c.T1 = c.T1 + 8;
                } while (c.V0 != 0);
            }
            // Copies five records into per-index 8-byte anchor slots, index*8 into each table.
            // Band A's slots 0 and 1 go to 0x800D0000+27952 and 0x800B0000+30648, band B's slots 0
            // and 1 to 0x800C0000+25048 and 0x800C0000+32568, and band C's slot 0 to
            // 0x800D0000+21088. Each record is moved as two words by left/right word pairs, which
            // need no alignment.
            c.A2 = 0x800D0000;
            c.A2 = c.A2 + 27952;
            c.T0 = 0x800D0000;
            c.T0 = c.T0 - 30560;
            c.T1 = 0x800D0000;
            c.T1 = c.T1 + 21088;
            c.A0 = 0x800C0000;
            c.A0 = c.A0 + 25048;
            c.A1 = 0x800B0000;
            c.T8 = m.ReadU32(c.SP + 108);
            c.A1 = c.A1 + 30648;
            c.A3 = c.T8 << 3;
            c.T2 = c.T8 << 2;
            c.V1 = c.T2 + c.T8;
            c.V1 = c.V1 << 3;
            c.T0 = c.V1 + c.T0;
            c.A2 = c.A3 + c.A2;
            c.V0 = m.ReadU32(c.T0);
            c.T1 = c.A3 + c.T1;
            c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3);
            c.T9 = m.ReadWordRight(c.T9, c.V0);
            c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7);
            c.T4 = m.ReadWordRight(c.T4, c.V0 + 4);
            m.WriteWordLeft(c.A2 + 3, c.T9);
            m.WriteWordRight(c.A2, c.T9);
            m.WriteWordLeft(c.A2 + 7, c.T4);
            m.WriteWordRight(c.A2 + 4, c.T4);
            c.V0 = 0x800C0000;
            c.V0 = c.V0 + 24720;
            c.V0 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V0);
            c.A0 = c.A3 + c.A0;
            c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3);
            c.T9 = m.ReadWordRight(c.T9, c.V0);
            c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7);
            c.T4 = m.ReadWordRight(c.T4, c.V0 + 4);
            m.WriteWordLeft(c.T1 + 3, c.T9);
            m.WriteWordRight(c.T1, c.T9);
            m.WriteWordLeft(c.T1 + 7, c.T4);
            m.WriteWordRight(c.T1 + 4, c.T4);
            c.V0 = 0x800D0000;
            c.V0 = c.V0 + 17160;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            c.A1 = c.A3 + c.A1;
            c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3);
            c.T9 = m.ReadWordRight(c.T9, c.V0);
            c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7);
            c.T4 = m.ReadWordRight(c.T4, c.V0 + 4);
            m.WriteWordLeft(c.A0 + 3, c.T9);
            m.WriteWordRight(c.A0, c.T9);
            m.WriteWordLeft(c.A0 + 7, c.T4);
            m.WriteWordRight(c.A0 + 4, c.T4);
            c.V0 = m.ReadU32(c.T0 + 4);
            c.T0 = 0x800D0000;
            c.T0 = c.T0 + 20568;
            c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3);
            c.T9 = m.ReadWordRight(c.T9, c.V0);
            c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7);
            c.T4 = m.ReadWordRight(c.T4, c.V0 + 4);
            m.WriteWordLeft(c.A1 + 3, c.T9);
            m.WriteWordRight(c.A1, c.T9);
            m.WriteWordLeft(c.A1 + 7, c.T4);
            m.WriteWordRight(c.A1 + 4, c.T4);
            c.V0 = 0x800C0000;
            c.V0 = c.V0 + 32568;
            c.V1 = m.ReadU32(c.V1 + 4);
            c.A3 = c.A3 + c.V0;
            c.T9 = m.ReadWordLeft(c.T9, c.V1 + 3);
            c.T9 = m.ReadWordRight(c.T9, c.V1);
            c.T4 = m.ReadWordLeft(c.T4, c.V1 + 7);
            c.T4 = m.ReadWordRight(c.T4, c.V1 + 4);
            m.WriteWordLeft(c.A3 + 3, c.T9);
            m.WriteWordRight(c.A3, c.T9);
            m.WriteWordLeft(c.A3 + 7, c.T4);
            m.WriteWordRight(c.A3 + 4, c.T4);
            // Each anchor's halfwords at +0, +2 and +4 are shifted by the buffer's x, y-1 and z,
            // wrapping at 16 bits. These shifted anchors are the offsets passed to func_8007FB10
            // on every later pass.
            c.V0 = m.ReadU16(c.A2);
            c.V1 = m.ReadU16(c.A2 + 4);
            c.V0 = c.V0 + c.S3;
            m.WriteU16(c.A2, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A2 + 2);
            c.V1 = c.V1 + c.T6;
            m.WriteU16(c.A2 + 4, (ushort)c.V1);
            c.V0 = c.V0 + c.T5;
            m.WriteU16(c.A2 + 2, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A0);
            c.V1 = m.ReadU16(c.A0 + 4);
            c.V0 = c.V0 + c.S3;
            m.WriteU16(c.A0, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A0 + 2);
            c.V1 = c.V1 + c.T6;
            m.WriteU16(c.A0 + 4, (ushort)c.V1);
            c.V0 = c.V0 + c.T5;
            m.WriteU16(c.A0 + 2, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A1);
            c.V1 = m.ReadU16(c.A1 + 4);
            c.V0 = c.V0 + c.S3;
            m.WriteU16(c.A1, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A1 + 2);
            c.V1 = c.V1 + c.T6;
            c.V0 = c.V0 + c.T5;
            m.WriteU16(c.A1 + 2, (ushort)c.V0);
            m.WriteU16(c.A1 + 4, (ushort)c.V1);
            c.V0 = m.ReadU16(c.A3);
            c.A0 = m.ReadU32(c.SP + 104);
            c.V0 = c.V0 + c.S3;
            m.WriteU16(c.A3, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A3 + 2);
            c.V1 = m.ReadU16(c.A3 + 4);
            c.V0 = c.V0 + c.T5;
            c.V1 = c.V1 + c.T6;
            m.WriteU16(c.A3 + 2, (ushort)c.V0);
            c.V0 = 0x800D0000;
            m.WriteU16(c.A3 + 4, (ushort)c.V1);
            c.T9 = m.ReadU32(c.SP + 108);
            c.V0 = c.V0 + 25264;
            // S0 = 0x800D0000+25264 + index*240. index<<4 minus index is 15*index, and <<4 makes
            // it 240*index, so index 2 starts 480 bytes in.
            c.S0 = c.T9 << 4;
            c.S0 = c.S0 - c.T9;
            c.S0 = c.S0 << 4;
            c.S0 = c.S0 + c.V0;
            c.V0 = m.ReadU16(c.T1);
            c.V1 = m.ReadU16(c.T1 + 4);
            c.V0 = c.V0 + c.S3;
            m.WriteU16(c.T1, (ushort)c.V0);
            c.V0 = m.ReadU16(c.T1 + 2);
            c.V1 = c.V1 + c.T6;
            m.WriteU16(c.T1 + 4, (ushort)c.V1);
            c.V0 = c.V0 + c.T5;
            m.WriteU16(c.T1 + 2, (ushort)c.V0);
            // The new counts replace the stored ones read at entry, so later passes reuse this
            // sort.
            c.V0 = 0x800C0000;
            c.V0 = c.V0 + 25256;
            c.V0 = c.T2 + c.V0;
            m.WriteU32(c.V0, c.FP);
            c.V0 = 0x800B0000;
            c.V0 = c.V0 + 30512;
            c.T4 = m.ReadU32(c.SP + 32);
            c.V0 = c.T2 + c.V0;
            m.WriteU32(c.V0, c.T4);
            c.V0 = 0x800D0000;
            c.V0 = c.V0 - 30048;
            c.T7 = m.ReadU32(c.SP + 28);
            c.T2 = c.T2 + c.V0;
            m.WriteU32(c.T2, c.T7);
            c.T8 = m.ReadU32(c.SP + 104);
            // Stores -1 at slot*4 in row (object halfword +0, minus 1) of the 160-byte-row table
            // at 0x800D0000+20568. That row's start, the halfword at object+1088 and the 240-byte
            // block then go to func_80074618. Example: halfword 3 and slot 2 write at byte 328,
            // and the row starts at byte 320.
            c.A1 = c.S2 << 2;
            c.V1 = (uint)(short)m.ReadU16(c.T8);
            c.A3 = c.S0;
            c.V1 = c.V1 - 1;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 5;
            c.A1 = c.A1 + c.V0;
            c.A1 = c.A1 + c.T0;
            c.V0 = 0xFFFFFFFF;
            c.T0 = c.T0 - 160;
            m.WriteU32(c.A1, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.T8);
            c.A2 = (uint)(short)m.ReadU16(c.T8 + 1088);
            c.A1 = c.V0 << 2;
            c.A1 = c.A1 + c.V0;
            c.A1 = c.A1 << 5;
            c.A1 = c.A1 + c.T0;
            c.RA = 0x8004C31C;
            func_80074618(c, m);
            // func_80074874 gets the object, the slot and the same block, with zero for its last
            // three arguments.
            c.A1 = c.S2;
            c.A2 = c.S0;
            c.A0 = m.ReadU32(c.SP + 104);
            c.A3 = 0;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8004C338;
            func_80074874(c, m);
        }
        // Reference point: func_8007FB10 with offset (0, 0, -200) and A2 = 0.
        c.S1 = 0x800D0000;
        c.S1 = c.S1 + 19936;
        c.A1 = c.S1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.A0 = m.ReadU32(c.SP + 104);
        c.V0 = 0xFFFFFF38;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8004C360;
        func_8007FB10(c, m);
        // Band A's first two points come from its anchors. Each anchor's halfwords are the offset
        // for func_8007FB10, and the buffer's x, y, z are then written into the point that row
        // slot 0 (and later slot 1) points to.
        c.V0 = 0x800D0000;
        c.V0 = c.V0 + 27952;
        c.A0 = m.ReadU32(c.SP + 104);
        c.T9 = m.ReadU32(c.SP + 108);
        c.A2 = m.ReadU32(c.SP + 112);
        c.S2 = c.T9 << 3;
        c.V0 = c.S2 + c.V0;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 2);
        c.A3 = (uint)(short)m.ReadU16(c.V0);
        m.WriteU32(c.SP + 16, c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 4);
        m.WriteU32(c.SP + 20, c.V0);
        // The reference point's x and z are saved to SP+44 and SP+48 before the next call
        // overwrites the buffer. All three bands measure their distances from them.
        c.T4 = (uint)(short)m.ReadU16(c.S1 + 8);
        m.WriteU32(c.SP + 44, c.T4);
        c.T7 = (uint)(short)m.ReadU16(c.S1 + 12);
        c.A1 = c.S1;
        m.WriteU32(c.SP + 48, c.T7);
        c.RA = 0x8004C3B0;
        func_8007FB10(c, m);
        c.V0 = 0x800D0000;
        c.T8 = m.ReadU32(c.SP + 108);
        c.V0 = c.V0 - 30560;
        c.S0 = c.T8 << 2;
        c.S0 = c.S0 + c.T8;
        c.S0 = c.S0 << 3;
        c.S0 = c.S0 + c.V0;
        c.S4 = m.ReadU32(c.S0);
        c.V0 = m.ReadU16(c.S1 + 8);
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 10);
        c.A0 = m.ReadU32(c.SP + 104);
        m.WriteU16(c.S4 + 2, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 12);
        m.WriteU16(c.S4 + 4, (ushort)c.V0);
        c.V0 = 0x800B0000;
        c.V0 = c.V0 + 30648;
        c.S2 = c.S2 + c.V0;
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 2);
        c.A3 = (uint)(short)m.ReadU16(c.S2);
        c.A2 = m.ReadU32(c.SP + 112);
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 4);
        c.A1 = c.S1;
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8004C420;
        func_8007FB10(c, m);
        c.A0 = m.ReadU32(c.SP + 104);
        c.S4 = m.ReadU32(c.S0 + 4);
        c.V0 = m.ReadU16(c.S1 + 8);
        // S6 = 250 is the spacing each moved point keeps from the point two slots back. It is also
        // the y value its blended direction aims at.
        c.S6 = 0xFA;
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 10);
        c.A2 = m.ReadU32(c.SP + 112);
        c.A1 = c.S1;
        m.WriteU16(c.S4 + 2, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 12);
        // Band A's target uses offset (150, 0, 40); its x stays in S7 and its z goes to SP+36.
        c.A3 = 0x96;
        m.WriteU16(c.S4 + 4, (ushort)c.V0);
        c.T9 = 0x28;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, c.T9);
        c.RA = 0x8004C460;
        func_8007FB10(c, m);
        c.S7 = (uint)(short)m.ReadU16(c.S1 + 8);
        c.S1 = (uint)(short)m.ReadU16(c.S1 + 12);
        c.T4 = m.ReadU32(c.SP + 44);
        c.T7 = m.ReadU32(c.SP + 48);
        c.S0 = c.S7 - c.T4;
        c.S2 = c.S1 - c.T7;
        m.WriteU32(c.SP + 36, c.S1);
        // SP+40 gets the xz distance from the reference to the target. When both differences are
        // 0, x is forced to 4 so the squared sum is never 0; the same guard comes before every
        // root below.
        if (c.S0 == 0 && c.S2 == 0)
        {
            c.S0 = 4;
        }
        Mult(c.S0, c.S0);
        c.V0 = c.LO;
        Mult(c.S2, c.S2);
        c.S5 = 2;
        c.V1 = c.LO;
        c.A0 = c.V0 + c.V1;
        c.RA = 0x8004C4B0;
        SquareRoot0(c, m);
        m.WriteU32(c.SP + 40, c.V0);
        // Moves points from slot 2 up to the band count; with fewer than three points nothing
        // moves. SP+56 is the byte offset of slot S5-2, so S4 is the point two slots back. When S5
        // is 4 or more, that point has already moved on this pass.
        c.V0 = ((int)c.S5 < (int)c.FP) ? 1u : 0u;
        if (c.V0 != 0)
        {
            m.WriteU32(c.SP + 56, 0);
            do
            {
                c.V0 = c.S5 << 2;
                c.T7 = 0x800D0000;
                c.T7 = c.T7 - 30560;
                c.T9 = 0x800D0000;
                c.T9 = c.T9 - 30560;
                c.T4 = m.ReadU32(c.SP + 108);
                c.T8 = m.ReadU32(c.SP + 56);
                c.V1 = c.T4 << 2;
                c.V1 = c.V1 + c.T4;
                c.V1 = c.V1 << 3;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 + c.T7;
                c.V1 = c.T8 + c.V1;
                c.V1 = c.V1 + c.T9;
                c.S3 = m.ReadU32(c.V0);
                c.S4 = m.ReadU32(c.V1);
                c.T4 = m.ReadU32(c.SP + 44);
                c.V1 = 0x800B0000;
                // The point's y grows by the step global. S0 and S2 hold its x and z offsets from
                // the reference taken before it moves, so the distance tested below is from its
                // old position.
                c.V1 = m.ReadU16(c.V1 - 20940);
                c.T7 = m.ReadU32(c.SP + 48);
                c.V0 = (uint)(short)m.ReadU16(c.S3);
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 4);
                c.S0 = c.V0 - c.T4;
                c.V0 = m.ReadU16(c.S3 + 2);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S3 + 2, (ushort)c.V0);
                c.V0 = ((int)c.S7 < (int)c.T4) ? 1u : 0u;
                c.S2 = c.A0 - c.T7;
                // The x push is G/S5 minus r mod 20, where G is the word at GP+3616 and r is
                // func_8003246C's result. The high word of r times 0x66666667, shifted right 3 and
                // corrected by the sign bit, is r/20; r - 20*(r/20) is the signed remainder. The
                // push is subtracted when the target x is below the reference x. Example: G = 600,
                // S5 = 3, r = 47 gives 200 - 7 = 193.
                if (c.V0 != 0)
                {
                    c.RA = 0x8004C544;
                    func_8003246C(c, m);
                    c.A1 = m.ReadU32(c.GP + 3616);
                    Div(c.A1, c.S5);
                    c.A1 = c.LO;
                    c.V1 = 0x66660000;
                    c.V1 = c.V1 | 26215;
                    Mult(c.V0, c.V1);
                    c.V1 = c.HI;
                    c.A0 = (uint)((int)c.V1 >> 3);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.A0 = c.A0 - c.V1;
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V1 = c.V1 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = m.ReadU16(c.S3);
                    c.A1 = c.A1 - c.V0;
                    c.V1 = c.V1 - c.A1;
                }
                else
                {
                    // In every other case, including a target x equal to the reference x, the same
                    // push is added.
                    c.RA = 0x8004C5BC;
                    func_8003246C(c, m);
                    c.A1 = m.ReadU32(c.GP + 3616);
                    Div(c.A1, c.S5);
                    c.A1 = c.LO;
                    c.V1 = 0x66660000;
                    c.V1 = c.V1 | 26215;
                    Mult(c.V0, c.V1);
                    c.V1 = c.HI;
                    c.A0 = (uint)((int)c.V1 >> 3);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.A0 = c.A0 - c.V1;
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V1 = c.V1 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = m.ReadU16(c.S3);
                    c.A1 = c.A1 - c.V0;
                    c.V1 = c.V1 + c.A1;
                }
                // z moves by the ±90 step from SP+52.
                m.WriteU16(c.S3, (ushort)c.V1);
                c.V0 = m.ReadU16(c.S3 + 4);
                c.T4 = m.ReadU32(c.SP + 52);
                c.V0 = c.V0 + c.T4;
                m.WriteU16(c.S3 + 4, (ushort)c.V0);
                if (c.S0 == 0 && c.S2 == 0)
                {
                    c.S0 = 4;
                }
                Mult(c.S0, c.S0);
                c.V0 = c.LO;
                Mult(c.S2, c.S2);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 0x8004C670;
                SquareRoot0(c, m);
                // A1 is the old position's xz distance from the reference. S0, S1 and S2 become
                // the vector from the point two slots back to the point's new position.
                c.A1 = c.V0;
                c.V1 = (uint)(short)m.ReadU16(c.S3);
                c.A3 = (uint)(short)m.ReadU16(c.S4);
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 2);
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 2);
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 4);
                c.T4 = m.ReadU32(c.SP + 40);
                c.S0 = c.V1 - c.A3;
                c.S1 = c.A0 - c.V0;
                c.V0 = c.T4 + 64;
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 4);
                c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                c.S2 = c.V1 - c.A2;
                // Points less than 64 beyond the target distance have their vector blended toward
                // the vector from the earlier point to the target, with y aimed at 250. The weight
                // is w = min(64, target distance + 64 - point distance) out of 64. Example: target
                // distance 500 and point distance 540 give w = 24, so 40/64 own vector plus 24/64
                // target. At a point distance of 500 or less, w is 64 and only the target
                // direction remains.
                if (c.V0 != 0)
                {
                    c.V0 = c.A1 - 64;
                    c.A1 = c.T4 - c.V0;
                    c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.A1 = 64;
                    }
                    c.V0 = 64;
                    c.V0 = c.V0 - c.A1;
                    Mult(c.S0, c.V0);
                    c.S0 = c.LO;
                    Mult(c.S1, c.V0);
                    c.S1 = c.LO;
                    Mult(c.S2, c.V0);
                    c.S2 = c.LO;
                    c.V0 = c.S7 - c.A3;
                    Mult(c.V0, c.A1);
                    c.V1 = c.LO;
                    Mult(c.S6, c.A1);
                    c.T4 = m.ReadU32(c.SP + 36);
                    c.A0 = c.LO;
                    c.V0 = c.T4 - c.A2;
                    Mult(c.V0, c.A1);
                    c.S0 = c.S0 + c.V1;
                    c.S0 = (uint)((int)c.S0 >> 6);
                    c.S1 = c.S1 + c.A0;
                    c.S1 = (uint)((int)c.S1 >> 6);
                    c.T0 = c.LO;
                    c.S2 = c.S2 + c.T0;
                    c.S2 = (uint)((int)c.S2 >> 6);
                }
                // On odd S5, x is scaled by 1.5 (x plus x>>1) and z is halved before the length is
                // taken; even S5 leaves the vector as it is. Example: x = 100 and z = 60 become
                // 150 and 30.
                c.V0 = c.S5 & 1;
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)c.S0 >> 1);
                }
                else
                {
                    c.V0 = (uint)((int)c.S0 >> 1);
                    c.S0 = c.S0 + c.V0;
                    c.S2 = (uint)((int)c.S2 >> 1);
                }
                // The length is taken with two roots: the root of x²+y² is squared and added to
                // z², and that sum is rooted again. The guard on x and y keeps the vector from
                // being all zero before the divisions.
                if (c.S0 == 0 && c.S1 == 0)
                {
                    c.S0 = 4;
                }
                Mult(c.S0, c.S0);
                c.V0 = c.LO;
                Mult(c.S1, c.S1);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 0x8004C780;
                SquareRoot0(c, m);
                Mult(c.V0, c.V0);
                c.V0 = c.LO;
                Mult(c.S2, c.S2);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 0x8004C7A0;
                SquareRoot0(c, m);
                // The point is rebuilt as the earlier point plus the vector scaled to 250, each
                // component times 250 divided by the length, truncated. Example: vector (300, 0,
                // 400) with length 500 gives an offset of (150, 0, 200).
                Mult(c.S0, c.S6);
                c.V1 = c.LO;
                c.A1 = c.V0;
                Div(c.V1, c.A1);
                c.V1 = c.LO;
                Mult(c.S1, c.S6);
                c.T0 = c.LO;
                Div(c.T0, c.A1);
                c.A0 = c.LO;
                Mult(c.S2, c.S6);
                c.T0 = c.LO;
                Div(c.T0, c.A1);
                c.A1 = c.LO;
                c.V0 = m.ReadU16(c.S4);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S3, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 2);
                c.V0 = c.V0 + c.A0;
                m.WriteU16(c.S3 + 2, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 4);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 2);
                c.V0 = c.V0 + c.A1;
                m.WriteU16(c.S3 + 4, (ushort)c.V0);
                // y is clamped so it never ends above 0.
                if ((int)c.V1 > 0)
                {
                    m.WriteU16(c.S3 + 2, (ushort)0);
                }
                c.S5 = c.S5 + 1;
                c.T4 = m.ReadU32(c.SP + 56);
                // SP+56 advances with S5, so the earlier point stays two slots back.
                c.V0 = ((int)c.S5 < (int)c.FP) ? 1u : 0u;
                c.T4 = c.T4 + 4;
                m.WriteU32(c.SP + 56, c.T4);
            } while (c.V0 != 0);
        }
        // Band B repeats band A's placement with its own anchors (0x800C0000+25048 and
        // 0x800C0000+32568, into its slots 0 and 1) and a target offset of (-150, 0, 40). The
        // reference saved at SP+44 and SP+48 is reused.
        c.S1 = 0x800D0000;
        c.V0 = 0x800C0000;
        c.V0 = c.V0 + 25048;
        c.A0 = m.ReadU32(c.SP + 104);
        c.T7 = m.ReadU32(c.SP + 108);
        c.A2 = m.ReadU32(c.SP + 112);
        c.S2 = c.T7 << 3;
        c.V0 = c.S2 + c.V0;
        c.A3 = (uint)(short)m.ReadU16(c.V0);
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 2);
        c.S1 = c.S1 + 19936;
        m.WriteU32(c.SP + 16, c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 4);
        c.A1 = c.S1;
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8004C8F4;
        func_8007FB10(c, m);
        c.V0 = 0x800D0000;
        c.T8 = m.ReadU32(c.SP + 108);
        c.V0 = c.V0 + 17160;
        c.S0 = c.T8 << 2;
        c.S0 = c.S0 + c.T8;
        c.S0 = c.S0 << 3;
        c.S0 = c.S0 + c.V0;
        c.S4 = m.ReadU32(c.S0);
        c.V0 = m.ReadU16(c.S1 + 8);
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 10);
        c.A0 = m.ReadU32(c.SP + 104);
        m.WriteU16(c.S4 + 2, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 12);
        m.WriteU16(c.S4 + 4, (ushort)c.V0);
        c.V0 = 0x800C0000;
        c.V0 = c.V0 + 32568;
        c.S2 = c.S2 + c.V0;
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 2);
        c.A3 = (uint)(short)m.ReadU16(c.S2);
        c.A2 = m.ReadU32(c.SP + 112);
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 4);
        c.A1 = c.S1;
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8004C964;
        func_8007FB10(c, m);
        c.A0 = m.ReadU32(c.SP + 104);
        c.S4 = m.ReadU32(c.S0 + 4);
        c.V0 = m.ReadU16(c.S1 + 8);
        c.S6 = 0xFA;
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 10);
        c.A2 = m.ReadU32(c.SP + 112);
        c.A1 = c.S1;
        m.WriteU16(c.S4 + 2, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 12);
        c.A3 = 0xFFFFFF6A;
        m.WriteU16(c.S4 + 4, (ushort)c.V0);
        c.T9 = 0x28;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, c.T9);
        c.RA = 0x8004C9A4;
        func_8007FB10(c, m);
        c.S7 = (uint)(short)m.ReadU16(c.S1 + 8);
        c.S1 = (uint)(short)m.ReadU16(c.S1 + 12);
        c.T4 = m.ReadU32(c.SP + 44);
        c.T7 = m.ReadU32(c.SP + 48);
        c.S0 = c.S7 - c.T4;
        c.S2 = c.S1 - c.T7;
        m.WriteU32(c.SP + 36, c.S1);
        if (c.S0 == 0 && c.S2 == 0)
        {
            c.S0 = 4;
        }
        Mult(c.S0, c.S0);
        c.V0 = c.LO;
        Mult(c.S2, c.S2);
        c.V1 = c.LO;
        c.A0 = c.V0 + c.V1;
        c.RA = 0x8004C9F0;
        SquareRoot0(c, m);
        c.T4 = m.ReadU32(c.SP + 28);
        c.S5 = 2;
        m.WriteU32(c.SP + 40, c.V0);
        // Band B moves slots 2 up to its count at SP+28, with FP now the byte offset of the point
        // two slots back.
        c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
        c.S0 = 0x800D0000;
        if (c.V0 != 0)
        {
            c.FP = 0;
            do
            {
                c.V0 = c.S5 << 2;
                c.T8 = 0x800D0000;
                c.T8 = c.T8 + 17160;
                c.T9 = 0x800D0000;
                c.T9 = c.T9 + 17160;
                c.T7 = m.ReadU32(c.SP + 108);
                c.T4 = m.ReadU32(c.SP + 44);
                c.V1 = c.T7 << 2;
                c.V1 = c.V1 + c.T7;
                c.V1 = c.V1 << 3;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 + c.T8;
                c.V1 = c.FP + c.V1;
                c.V1 = c.V1 + c.T9;
                c.S3 = m.ReadU32(c.V0);
                c.S4 = m.ReadU32(c.V1);
                c.V1 = 0x800B0000;
                c.V1 = m.ReadU16(c.V1 - 20940);
                c.T7 = m.ReadU32(c.SP + 48);
                c.V0 = (uint)(short)m.ReadU16(c.S3);
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 4);
                c.S0 = c.V0 - c.T4;
                c.V0 = m.ReadU16(c.S3 + 2);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S3 + 2, (ushort)c.V0);
                // Band B adds the x push when the target x is above the reference x and subtracts
                // it otherwise. So when the two are equal, band B subtracts where band A adds.
                c.V0 = ((int)c.T4 < (int)c.S7) ? 1u : 0u;
                c.S2 = c.A0 - c.T7;
                if (c.V0 != 0)
                {
                    c.RA = 0x8004CA88;
                    func_8003246C(c, m);
                    c.A1 = m.ReadU32(c.GP + 3616);
                    Div(c.A1, c.S5);
                    c.A1 = c.LO;
                    c.V1 = 0x66660000;
                    c.V1 = c.V1 | 26215;
                    Mult(c.V0, c.V1);
                    c.V1 = c.HI;
                    c.A0 = (uint)((int)c.V1 >> 3);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.A0 = c.A0 - c.V1;
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V1 = c.V1 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = m.ReadU16(c.S3);
                    c.A1 = c.A1 - c.V0;
                    c.V1 = c.V1 + c.A1;
                }
                else
                {
                    c.RA = 0x8004CB00;
                    func_8003246C(c, m);
                    c.A1 = m.ReadU32(c.GP + 3616);
                    Div(c.A1, c.S5);
                    c.A1 = c.LO;
                    c.V1 = 0x66660000;
                    c.V1 = c.V1 | 26215;
                    Mult(c.V0, c.V1);
                    c.V1 = c.HI;
                    c.A0 = (uint)((int)c.V1 >> 3);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.A0 = c.A0 - c.V1;
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V1 = c.V1 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = m.ReadU16(c.S3);
                    c.A1 = c.A1 - c.V0;
                    c.V1 = c.V1 - c.A1;
                }
                // The remaining steps, namely the z step, blend, odd-index scaling, 250 spacing
                // and y clamp, match band A.
                m.WriteU16(c.S3, (ushort)c.V1);
                c.V0 = m.ReadU16(c.S3 + 4);
                c.T4 = m.ReadU32(c.SP + 52);
                c.V0 = c.V0 + c.T4;
                m.WriteU16(c.S3 + 4, (ushort)c.V0);
                if (c.S0 == 0 && c.S2 == 0)
                {
                    c.S0 = 4;
                }
                Mult(c.S0, c.S0);
                c.V0 = c.LO;
                Mult(c.S2, c.S2);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 0x8004CBB4;
                SquareRoot0(c, m);
                c.A1 = c.V0;
                c.V1 = (uint)(short)m.ReadU16(c.S3);
                c.A3 = (uint)(short)m.ReadU16(c.S4);
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 2);
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 2);
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 4);
                c.T4 = m.ReadU32(c.SP + 40);
                c.S0 = c.V1 - c.A3;
                c.S1 = c.A0 - c.V0;
                c.V0 = c.T4 + 64;
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 4);
                c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                c.S2 = c.V1 - c.A2;
                if (c.V0 != 0)
                {
                    c.V0 = c.A1 - 64;
                    c.A1 = c.T4 - c.V0;
                    c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.A1 = 64;
                    }
                    c.V0 = 64;
                    c.V0 = c.V0 - c.A1;
                    Mult(c.S0, c.V0);
                    c.S0 = c.LO;
                    Mult(c.S1, c.V0);
                    c.S1 = c.LO;
                    Mult(c.S2, c.V0);
                    c.S2 = c.LO;
                    c.V0 = c.S7 - c.A3;
                    Mult(c.V0, c.A1);
                    c.V1 = c.LO;
                    Mult(c.S6, c.A1);
                    c.T4 = m.ReadU32(c.SP + 36);
                    c.A0 = c.LO;
                    c.V0 = c.T4 - c.A2;
                    Mult(c.V0, c.A1);
                    c.S0 = c.S0 + c.V1;
                    c.S0 = (uint)((int)c.S0 >> 6);
                    c.S1 = c.S1 + c.A0;
                    c.S1 = (uint)((int)c.S1 >> 6);
                    c.T0 = c.LO;
                    c.S2 = c.S2 + c.T0;
                    c.S2 = (uint)((int)c.S2 >> 6);
                }
                c.V0 = c.S5 & 1;
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)c.S0 >> 1);
                }
                else
                {
                    c.V0 = (uint)((int)c.S0 >> 1);
                    c.S0 = c.S0 + c.V0;
                    c.S2 = (uint)((int)c.S2 >> 1);
                }
                if (c.S0 == 0 && c.S1 == 0)
                {
                    c.S0 = 4;
                }
                Mult(c.S0, c.S0);
                c.V0 = c.LO;
                Mult(c.S1, c.S1);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 0x8004CCC4;
                SquareRoot0(c, m);
                Mult(c.V0, c.V0);
                c.V0 = c.LO;
                Mult(c.S2, c.S2);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 0x8004CCE4;
                SquareRoot0(c, m);
                Mult(c.S0, c.S6);
                c.V1 = c.LO;
                c.A1 = c.V0;
                Div(c.V1, c.A1);
                c.V1 = c.LO;
                Mult(c.S1, c.S6);
                c.T0 = c.LO;
                Div(c.T0, c.A1);
                c.A0 = c.LO;
                Mult(c.S2, c.S6);
                c.T0 = c.LO;
                Div(c.T0, c.A1);
                c.A1 = c.LO;
                c.V0 = m.ReadU16(c.S4);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S3, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 2);
                c.V0 = c.V0 + c.A0;
                m.WriteU16(c.S3 + 2, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 4);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 2);
                c.V0 = c.V0 + c.A1;
                m.WriteU16(c.S3 + 4, (ushort)c.V0);
                if ((int)c.V1 > 0)
                {
                    m.WriteU16(c.S3 + 2, (ushort)0);
                }
                c.T4 = m.ReadU32(c.SP + 28);
                c.S5 = c.S5 + 1;
                c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
                c.FP = c.FP + 4;
            } while (c.V0 != 0);
            c.S0 = 0x800D0000;
        }
        // S0's upper half was set on both paths above, so the buffer address is the same whether
        // or not band B's loop ran.
        c.S0 = c.S0 + 19936;
        c.V0 = 0x800D0000;
        c.V0 = c.V0 + 21088;
        c.A0 = m.ReadU32(c.SP + 104);
        c.T7 = m.ReadU32(c.SP + 108);
        c.A2 = m.ReadU32(c.SP + 112);
        c.V1 = c.T7 << 3;
        c.V1 = c.V1 + c.V0;
        c.A3 = (uint)(short)m.ReadU16(c.V1);
        c.T0 = (uint)(short)m.ReadU16(c.V1 + 2);
        // Band C uses a y step of 120 and a single anchor at 0x800D0000+21088, which places its
        // slot 0.
        c.V0 = 0x78;
        c.At = 0x800B0000;
        m.WriteU32(c.At - 20940, c.V0);
        m.WriteU32(c.SP + 16, c.T0);
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 4);
        c.A1 = c.S0;
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8004CE40;
        func_8007FB10(c, m);
        c.V1 = 0x800C0000;
        c.V1 = c.V1 + 24720;
        c.T8 = m.ReadU32(c.SP + 108);
        c.A0 = m.ReadU32(c.SP + 104);
        c.V0 = c.T8 << 2;
        c.V0 = c.V0 + c.T8;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.S4 = m.ReadU32(c.V0);
        c.V0 = m.ReadU16(c.S0 + 8);
        c.A1 = c.S0;
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 10);
        c.A2 = m.ReadU32(c.SP + 112);
        c.A3 = 0;
        m.WriteU16(c.S4 + 2, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 12);
        c.T9 = 0x28;
        m.WriteU16(c.S4 + 4, (ushort)c.V0);
        // Band C's target offset is (0, 0, 80), T9 doubled.
        c.V0 = c.T9 + c.T9;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8004CE9C;
        func_8007FB10(c, m);
        c.S7 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.S0 = (uint)(short)m.ReadU16(c.S0 + 12);
        c.T4 = m.ReadU32(c.SP + 44);
        c.T8 = m.ReadU32(c.SP + 48);
        c.S6 = 0xFA;
        m.WriteU32(c.SP + 36, c.S0);
        c.T7 = m.ReadU32(c.SP + 36);
        c.S0 = c.S7 - c.T4;
        c.S2 = c.T7 - c.T8;
        if (c.S0 == 0 && c.S2 == 0)
        {
            c.S0 = 4;
        }
        Mult(c.S0, c.S0);
        c.V0 = c.LO;
        Mult(c.S2, c.S2);
        c.V1 = c.LO;
        c.A0 = c.V0 + c.V1;
        c.RA = 0x8004CEF0;
        SquareRoot0(c, m);
        c.T4 = m.ReadU32(c.SP + 32);
        // Band C moves slots 1 up to its count at SP+32. Each point is kept 250 from the point one
        // slot back, whose byte offset is FP.
        c.S5 = 1;
        m.WriteU32(c.SP + 40, c.V0);
        c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
        c.FP = 0;
        if (c.V0 != 0)
        {
            do
            {
                c.V0 = c.S5 << 2;
                c.T8 = 0x800C0000;
                c.T8 = c.T8 + 24720;
                c.T9 = 0x800C0000;
                c.T9 = c.T9 + 24720;
                c.T7 = m.ReadU32(c.SP + 108);
                c.A0 = 0x800B0000;
                c.A0 = m.ReadU16(c.A0 - 20940);
                c.V1 = c.T7 << 2;
                c.V1 = c.V1 + c.T7;
                c.V1 = c.V1 << 3;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 + c.T8;
                c.V1 = c.FP + c.V1;
                c.S3 = m.ReadU32(c.V0);
                c.V1 = c.V1 + c.T9;
                c.V0 = m.ReadU16(c.S3 + 2);
                c.S4 = m.ReadU32(c.V1);
                c.V0 = c.V0 + c.A0;
                m.WriteU16(c.S3 + 2, (ushort)c.V0);
                c.RA = 0x8004CF5C;
                // Band C's x push is only r mod 20 from func_8003246C, always added. z moves by
                // half the SP+52 step, 45 or -45.
                func_8003246C(c, m);
                c.V1 = 0x66660000;
                c.V1 = c.V1 | 26215;
                Mult(c.V0, c.V1);
                c.V1 = (uint)((int)c.V0 >> 31);
                c.T4 = c.HI;
                c.A0 = (uint)((int)c.T4 >> 3);
                c.A0 = c.A0 - c.V1;
                c.V1 = c.A0 << 2;
                c.V1 = c.V1 + c.A0;
                c.V1 = c.V1 << 2;
                c.V0 = c.V0 - c.V1;
                c.A0 = m.ReadU16(c.S3);
                c.V1 = m.ReadU16(c.S3 + 4);
                c.A0 = c.A0 + c.V0;
                m.WriteU16(c.S3, (ushort)c.A0);
                c.T7 = m.ReadU32(c.SP + 52);
                c.A0 = (uint)(short)m.ReadU16(c.S3);
                c.T8 = m.ReadU32(c.SP + 48);
                c.V0 = (uint)((int)c.T7 >> 1);
                c.V1 = c.V1 + c.V0;
                c.V0 = c.V1 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                m.WriteU16(c.S3 + 4, (ushort)c.V1);
                // Unlike bands A and B, the reference offsets here are taken after the move, with
                // z sign-extended from the 16 bits just stored.
                c.T9 = m.ReadU32(c.SP + 44);
                c.S0 = c.A0 - c.T9;
                c.S2 = c.V0 - c.T8;
                if (c.S0 == 0 && c.S2 == 0)
                {
                    c.S0 = 4;
                }
                Mult(c.S0, c.S0);
                c.V0 = c.LO;
                Mult(c.S2, c.S2);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 0x8004CFF8;
                SquareRoot0(c, m);
                c.A1 = c.V0;
                c.V1 = (uint)(short)m.ReadU16(c.S3);
                c.A3 = (uint)(short)m.ReadU16(c.S4);
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 2);
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 2);
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 4);
                c.T4 = m.ReadU32(c.SP + 40);
                c.S0 = c.V1 - c.A3;
                c.S1 = c.A0 - c.V0;
                c.V0 = c.T4 + 64;
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 4);
                c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                c.S2 = c.V1 - c.A2;
                // Blend, length and 250 spacing follow band A, with no odd-index scaling.
                if (c.V0 != 0)
                {
                    c.V0 = c.A1 - 64;
                    c.A1 = c.T4 - c.V0;
                    c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.A1 = 64;
                    }
                    c.V0 = 64;
                    c.V0 = c.V0 - c.A1;
                    Mult(c.S0, c.V0);
                    c.S0 = c.LO;
                    Mult(c.S1, c.V0);
                    c.S1 = c.LO;
                    Mult(c.S2, c.V0);
                    c.S2 = c.LO;
                    c.V0 = c.S7 - c.A3;
                    Mult(c.V0, c.A1);
                    c.V1 = c.LO;
                    Mult(c.S6, c.A1);
                    c.T4 = m.ReadU32(c.SP + 36);
                    c.A0 = c.LO;
                    c.V0 = c.T4 - c.A2;
                    Mult(c.V0, c.A1);
                    c.S0 = c.S0 + c.V1;
                    c.S0 = (uint)((int)c.S0 >> 6);
                    c.S1 = c.S1 + c.A0;
                    c.S1 = (uint)((int)c.S1 >> 6);
                    c.T0 = c.LO;
                    c.S2 = c.S2 + c.T0;
                    c.S2 = (uint)((int)c.S2 >> 6);
                }
                if (c.S0 == 0 && c.S1 == 0)
                {
                    c.S0 = 4;
                }
                Mult(c.S0, c.S0);
                c.V0 = c.LO;
                Mult(c.S1, c.S1);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 0x8004D0F4;
                SquareRoot0(c, m);
                Mult(c.V0, c.V0);
                c.V0 = c.LO;
                Mult(c.S2, c.S2);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 0x8004D114;
                SquareRoot0(c, m);
                Mult(c.S0, c.S6);
                c.V1 = c.LO;
                c.A1 = c.V0;
                Div(c.V1, c.A1);
                c.V1 = c.LO;
                Mult(c.S1, c.S6);
                c.T0 = c.LO;
                Div(c.T0, c.A1);
                c.A0 = c.LO;
                Mult(c.S2, c.S6);
                c.T0 = c.LO;
                Div(c.T0, c.A1);
                c.A1 = c.LO;
                c.V0 = m.ReadU16(c.S4);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S3, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 2);
                c.V0 = c.V0 + c.A0;
                m.WriteU16(c.S3 + 2, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 4);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 2);
                c.V0 = c.V0 + c.A1;
                m.WriteU16(c.S3 + 4, (ushort)c.V0);
                // y is clamped at 0 here as well.
                if ((int)c.V1 > 0)
                {
                    m.WriteU16(c.S3 + 2, (ushort)0);
                }
                c.T4 = m.ReadU32(c.SP + 32);
                c.S5 = c.S5 + 1;
                c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
                c.FP = c.FP + 4;
            } while (c.V0 != 0);
        }
        // Restores the registers saved at entry and pops the 104-byte frame, returning SP to the
        // caller's value.
        c.RA = m.ReadU32(c.SP + 100);
        c.FP = m.ReadU32(c.SP + 96);
        c.S7 = m.ReadU32(c.SP + 92);
        c.S6 = m.ReadU32(c.SP + 88);
        c.S5 = m.ReadU32(c.SP + 84);
        c.S4 = m.ReadU32(c.SP + 80);
        c.S3 = m.ReadU32(c.SP + 76);
        c.S2 = m.ReadU32(c.SP + 72);
        c.S1 = m.ReadU32(c.SP + 68);
        c.S0 = m.ReadU32(c.SP + 64);
        c.SP = c.SP + 104;

        // Mult forms the signed 64-bit product of its operands read as signed 32-bit values,
        // putting the low word in LO and the high word in HI. Example: -2 times 3 gives LO
        // 0xFFFFFFFA and HI 0xFFFFFFFF.
        void Mult(uint a, uint b)
        {
            long product = (long)(int)a * (int)b;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
        }

        // Div divides as signed 32-bit values: LO gets the quotient truncated toward zero and HI
        // the remainder with the dividend's sign, so -7 / 2 gives -3 and -1. int.MinValue / -1 is
        // set directly to LO int.MinValue and HI 0, since C# would throw. A zero divisor leaves LO
        // and HI unchanged. Both of those cases then call Bios.Break.
        void Div(uint n, uint d)
        {
            if (d != 0)
            {
                if (n == 0x80000000 && d == 0xFFFFFFFF)
                {
                    c.LO = 0x80000000;
                    c.HI = 0;
                }
                else
                {
                    c.LO = (uint)((int)n / (int)d);
                    c.HI = (uint)((int)n % (int)d);
                }
            }
            if (d == 0)
            {
                Bios.Break(c, m);
            }
            // At is overwritten by these checks and left holding 0x80000000.
            c.At = 0xFFFFFFFF;
            if (d == c.At)
            {
                c.At = 0x80000000;
                if (n == c.At)
                {
                    Bios.Break(c, m);
                }
            }
            c.At = 0x80000000;
        }
    }
}
