/*
 * These routines work on fixed global tables. Two fill a caller's block: they store a pointer to a
 * 44-byte entry chosen by a global index and set default fields. Two step wrapping counters inside
 * such a block. One advances a shared phase word at GP+1560 by 50 per call, writes
 * sine-plus-cosine offsets into 8-byte entries, copies up to 128 of them to 0x1F800000, and clamps
 * three bytes per 92-byte record. The last three manage per-slot word arrays for slots 0 and 1:
 * reset a slot, claim it when its record matches, and map bits 0x1000–0x8000 of A1 to a code once
 * the slot's flag at 0x800AAA00 is set.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Calls func_80062B58 with A0 untouched. It then stores, at the address first passed in A0
    /// (kept in S0 across the call), a pointer to the 44-byte entry in the table at 0x800B2BA8
    /// chosen by the word at 0x800DDB6C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80062C24(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80062C24);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 20, c.RA);
        c.S0 = c.A0;
        c.RA = 0x80062C38;
        func_80062B58(c, m);
        c.V0 = 0x800E0000;
        c.V1 = m.ReadU32(c.V0 - 0x2494);
        // Shift-and-add multiply by 44: 2v, 3v, 12v, 11v, 44v. Example: index 2 gives 88, so the
        // stored pointer is 0x800B2BA8 + 0x58 = 0x800B2C00.
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000;
        c.V1 += 0x2BA8;
        c.V0 += c.V1;
        m.WriteU32(c.S0, c.V0);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Fills the block at A0 with defaults and stores in its first word a table pointer built as in
    /// func_80062C24, but indexed by the word at 0x800DDB64. That index is read before any writes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80062C78(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80062C78);
        c.V0 = 0x800E0000;
        c.V1 = m.ReadU32(c.V0 - 0x249C);
        // 0xEE6C as a signed halfword is -4500, the same reset value func_80062D24 uses for this
        // field.
        c.V0 = 0xFFFFEE6C;
        m.WriteU16(c.A0 + 14, (ushort)c.V0);
        // 4096 goes into the three halfwords at offsets 24, 26 and 28.
        c.V0 = 0x1000;
        m.WriteU16(c.A0 + 24, (ushort)c.V0);
        m.WriteU16(c.A0 + 26, (ushort)c.V0);
        m.WriteU16(c.A0 + 28, (ushort)c.V0);
        c.V0 = 0x4;
        m.WriteU8(c.A0 + 36, (byte)c.V0);
        c.V0 = 0xFF;
        m.WriteU16(c.A0 + 38, (ushort)c.V0);
        m.WriteU16(c.A0 + 40, (ushort)c.V0);
        m.WriteU16(c.A0 + 42, (ushort)c.V0);
        c.V0 = 0x1;
        m.WriteU16(c.A0 + 12, 0);
        m.WriteU16(c.A0 + 16, 0);
        m.WriteU16(c.A0 + 30, 0);
        m.WriteU16(c.A0 + 18, 0);
        m.WriteU16(c.A0 + 20, 0);
        m.WriteU16(c.A0 + 22, 0);
        m.WriteU8(c.A0 + 44, (byte)c.V0);
        m.WriteU8(c.A0 + 45, 0);
        m.WriteU16(c.A0 + 46, 0);
        m.WriteU8(c.A0 + 10, 0);
        m.WriteU8(c.A0 + 9, 0);
        m.WriteU8(c.A0 + 8, 0);
        m.WriteU8(c.A0 + 48, 0);
        m.WriteU8(c.A0 + 49, 0);
        m.WriteU8(c.A0 + 7, 0);
        m.WriteU8(c.A0 + 6, 0);
        m.WriteU8(c.A0 + 5, 0);
        m.WriteU8(c.A0 + 4, 0);
        // Same ×44 indexing into the 0x800B2BA8 table as in func_80062C24.
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 = c.V0 << 2;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000;
        c.V1 += 0x2BA8;
        c.V0 += c.V1;
        m.WriteU32(c.A0, c.V0);
    }

    /// <summary>
    /// Adds 100 to the signed halfword at offset 14 and wraps it back to -4500 once it passes 500.
    /// From -4500, fifty calls reach 500; the 51st gives 600 and is reset. V0 ends as 0xFFFFEE6C on
    /// both paths.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80062D24(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80062D24);
        c.V0 = m.ReadU16(c.A0 + 14);
        c.V0 += 100;
        m.WriteU16(c.A0 + 14, (ushort)c.V0);
        c.V0 = (uint)((short)c.V0 << 16 >> 16);
        c.V0 = (uint)((int)c.V0 < 501 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V0 = 0xFFFFEE6C;
            return;
        }
        c.V0 = 0xFFFFEE6C;
        m.WriteU16(c.A0 + 14, (ushort)c.V0);
    }

    /// <summary>
    /// Counts the byte at offset 10 down and reloads 7 when it hits 0, so from 7 it cycles 6…1,7.
    /// From 0, as left by func_80062C78, the byte wraps to 255 and counts down from there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80062D54(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80062D54);
        c.V0 = m.ReadU8(c.A0 + 10);
        c.V0 -= 1;
        m.WriteU8(c.A0 + 10, (byte)c.V0);
        c.V0 &= 0xFF;
        if (c.V0 != 0)
        {
            c.V0 = 0x7;
            return;
        }
        c.V0 = 0x7;
        m.WriteU8(c.A0 + 10, (byte)c.V0);
    }

    /// <summary>
    /// Runs one pass of the update: query func_80070444 twice and func_800704A8 once for the object
    /// at 0x800AD330 with argument 7, each writing a pointer into a stack slot. It then rewrites
    /// entry offsets, fills scratch memory and clamps record bytes before advancing the phase word.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80062D7C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80062D7C);
        c.SP -= 64;
        m.WriteU32(c.SP + 44, c.S3);
        c.S3 = 0;
        m.WriteU32(c.SP + 52, c.S5);
        c.S5 = 7;
        m.WriteU32(c.SP + 48, c.S4);
        c.S4 = 0x800B0000;
        m.WriteU32(c.SP + 56, c.RA);
        m.WriteU32(c.SP + 40, c.S2);
        m.WriteU32(c.SP + 36, c.S1);
        m.WriteU32(c.SP + 32, c.S0);
        // S3 starts at 0 and the loop repeats only while S3 <= 0, so the body runs exactly once.
        do
        {
            c.A0 = c.S4 - 11472;
            c.A1 = 7;
            c.A2 = c.SP + 16;
            c.RA = 0x80062DB8;
            func_80070444(c, m);
            c.S2 = c.V0;
            // V0 from the first query is the count of 8-byte entries, kept in S2 and reused below
            // as the copy count.
            if ((int)c.S2 <= 0)
            {
                c.S1 = 0;
            }
            else
            {
                c.S1 = 0;
                do
                {
                    c.V0 = m.ReadU32(c.SP + 16);
                    // rsin gets (signed halfword at entry+4)·8 + phase. rcos gets (signed halfword
                    // at entry+0)·32 + phase + 20.
                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 4);
                    c.V0 = m.ReadU32(c.GP + 1560);
                    c.A0 = c.A0 << 3;
                    c.A0 += c.V0;
                    c.RA = 0x80062DE0;
                    rsin(c, m);
                    c.S1 += 1;
                    c.V1 = m.ReadU32(c.SP + 16);
                    c.S0 = c.V0;
                    c.A0 = (uint)(short)m.ReadU16(c.V1);
                    c.V1 = m.ReadU32(c.GP + 1560);
                    c.A0 = c.A0 << 5;
                    c.A0 += c.V1;
                    c.A0 += 20;
                    c.RA = 0x80062E04;
                    rcos(c, m);
                    // Each result is multiplied by 75 (5x, 80x, minus 5x), then shifted right 12
                    // bits arithmetically.
                    c.V1 = c.S0 << 2;
                    c.V1 += c.S0;
                    c.A0 = c.V1 << 4;
                    c.A0 -= c.V1;
                    c.A0 = (uint)((int)c.A0 >> 12);
                    c.V1 = c.V0 << 2;
                    c.V1 += c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.A0 += c.V0;
                    c.V0 = m.ReadU32(c.SP + 16);
                    // Result minus 300 goes to entry+2. Example: rsin 4096 and rcos 0 give 75 + 0
                    // - 300 = -225.
                    c.A0 -= 300;
                    m.WriteU16(c.V0 + 2, (ushort)c.A0);
                    c.V0 += 8;
                    m.WriteU32(c.SP + 16, c.V0);
                    c.V0 = (uint)((int)c.S1 < (int)c.S2 ? 1 : 0);
                } while (c.V0 != 0);
            }
            c.A0 = c.S4 - 11472;
            c.A1 = c.S5;
            c.A2 = c.SP + 20;
            c.RA = 0x80062E60;
            func_80070444(c, m);
            c.A2 = c.S2;
            // Unsigned compare caps the copy at 128 entries of 8 bytes each, copied from the
            // pointer the second query stored at SP+20.
            c.V0 = (uint)(c.A2 < 129 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A2 = 0x80;
            }
            c.A1 = 0x1F800000;
            c.A0 = m.ReadU32(c.SP + 20);
            while (true)
            {
                c.V0 = m.ReadU32(c.A0);
                c.V1 = m.ReadU32(c.A0 + 4);
                c.A0 += 8;
                c.A2 -= 1;
                m.WriteU32(c.A1, c.V0);
                m.WriteU32(c.A1 + 4, c.V1);
                if (c.A2 == 0) break;
                c.A1 += 8;
            }
            c.A1 += 8;
            c.A0 = c.S4 - 11472;
            c.A1 = c.S5;
            c.A2 = c.SP + 24;
            c.RA = 0x80062EB0;
            func_800704A8(c, m);
            // When the word at 0x800AB39C is 0, A0 starts 40 bytes further into each record. Field
            // writes then land at +44..+70 instead of +4..+30.
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 0x4C64);
            c.A0 = m.ReadU32(c.SP + 24);
            if (c.V1 != 0)
            {
                c.A1 = c.V0;
            }
            else
            {
                c.A1 = c.V0;
                c.A0 += 40;
            }
            if ((int)c.A1 <= 0)
            {
                c.S1 = 0;
            }
            else
            {
                c.S1 = 0;
                // A0 now sits on the last of the three written bytes: record+30, or +70.
                c.A0 += 30;
                while (true)
                {
                    // Reads the signed halfword at +2 of the struct pointed to by record+80 and
                    // computes v = (-h - 200) >> 1.
                    c.V0 = m.ReadU32(c.SP + 24);
                    c.V0 = m.ReadU32(c.V0 + 80);
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 2);
                    c.V0 = 0 - c.V0;
                    c.V0 -= 200;
                    c.V1 = (uint)((int)c.V0 >> 1);
                    // Clamps v to 60..100. Example: h = -400 gives 100; h = -225 gives 12, raised
                    // to 60; h = -700 gives 250, lowered to 100.
                    c.V0 = (uint)((int)c.V1 < 60 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)((int)c.V1 < 101 ? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.V1 < 101 ? 1 : 0);
                        c.V1 = 60;
                        c.V0 = (uint)((int)c.V1 < 101 ? 1 : 0);
                    }
                    if (c.V0 == 0)
                    {
                        c.V1 = 100;
                    }
                    // The clamped value is written to three consecutive bytes. Offsets +84 and +88
                    // repeat this for the next two triples, 12 bytes apart.
                    m.WriteU8(c.A0 - 26, (byte)c.V1);
                    m.WriteU8(c.A0 - 25, (byte)c.V1);
                    m.WriteU8(c.A0 - 24, (byte)c.V1);
                    c.V0 = m.ReadU32(c.SP + 24);
                    c.V0 = m.ReadU32(c.V0 + 84);
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 2);
                    c.V0 = 0 - c.V0;
                    c.V0 -= 200;
                    c.V1 = (uint)((int)c.V0 >> 1);
                    c.V0 = (uint)((int)c.V1 < 60 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)((int)c.V1 < 101 ? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.V1 < 101 ? 1 : 0);
                        c.V1 = 60;
                        c.V0 = (uint)((int)c.V1 < 101 ? 1 : 0);
                    }
                    if (c.V0 == 0)
                    {
                        c.V1 = 100;
                    }
                    m.WriteU8(c.A0 - 14, (byte)c.V1);
                    m.WriteU8(c.A0 - 13, (byte)c.V1);
                    m.WriteU8(c.A0 - 12, (byte)c.V1);
                    c.V0 = m.ReadU32(c.SP + 24);
                    c.V0 = m.ReadU32(c.V0 + 88);
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 2);
                    c.V0 = 0 - c.V0;
                    c.V0 -= 200;
                    c.V1 = (uint)((int)c.V0 >> 1);
                    c.V0 = (uint)((int)c.V1 < 60 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)((int)c.V1 < 101 ? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.V1 < 101 ? 1 : 0);
                        c.V1 = 60;
                        c.V0 = (uint)((int)c.V1 < 101 ? 1 : 0);
                    }
                    if (c.V0 == 0)
                    {
                        c.V1 = 100;
                    }
                    m.WriteU8(c.A0 - 2, (byte)c.V1);
                    m.WriteU8(c.A0 - 1, (byte)c.V1);
                    m.WriteU8(c.A0, (byte)c.V1);
                    c.V0 = m.ReadU32(c.SP + 24);
                    c.S1 += 1;
                    // Records are 92 bytes; the stack copy of the record pointer and A0 both move
                    // by 92.
                    c.V0 += 92;
                    m.WriteU32(c.SP + 24, c.V0);
                    c.V0 = (uint)((int)c.S1 < (int)c.A1 ? 1 : 0);
                    if (c.V0 == 0) break;
                    c.A0 += 92;
                }
                c.A0 += 92;
            }
            c.S3 += 1;
        } while ((int)c.S3 <= 0);
        c.V0 = m.ReadU32(c.GP + 1560);
        c.RA = m.ReadU32(c.SP + 56);
        c.S5 = m.ReadU32(c.SP + 52);
        c.S4 = m.ReadU32(c.SP + 48);
        c.S3 = m.ReadU32(c.SP + 44);
        c.S2 = m.ReadU32(c.SP + 40);
        c.S1 = m.ReadU32(c.SP + 36);
        c.S0 = m.ReadU32(c.SP + 32);
        // The phase shared by rsin and rcos moves 50 per pass, and the new phase is left in V0.
        c.V0 += 50;
        m.WriteU32(c.GP + 1560, c.V0);
        c.SP += 64;
    }

    /// <summary>
    /// Calls func_80062D7C inside its own stack frame, saving and restoring RA around the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006301C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006301C);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x8006302C;
        func_80062D7C(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Resets slot A0 (0 or 1; arrays are 4-byte words at slot·4). It sets 0x800AA9D8 and
    /// 0x800AA9E8 to -1 and clears 0x800AA9F0, 0x800AA9F8 and 0x800AAA00. Then it passes entries
    /// from the slot's five-word row to func_80043B50, refills the row with -1 and zeroes
    /// 0x800AA9E0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006303C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006303C);
        c.SP -= 40;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.S2 << 2;
        c.V0 = 0x800B0000;
        c.V0 -= 0x5628;
        c.V0 = c.S1 + c.V0;
        c.V1 = 0xFFFFFFFF;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 32, c.S4);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.V0, c.V1);
        c.V0 = 0x800B0000;
        c.V0 -= 0x5618;
        c.V0 = c.S1 + c.V0;
        m.WriteU32(c.V0, c.V1);
        c.V0 = 0x800B0000;
        c.V0 -= 0x5610;
        c.V0 = c.S1 + c.V0;
        m.WriteU32(c.V0, 0);
        c.V0 = 0x800B0000;
        c.V0 -= 0x5608;
        c.V0 = c.S1 + c.V0;
        m.WriteU32(c.V0, 0);
        c.V0 = 0x800B0000;
        c.V0 -= 0x5600;
        c.V0 = c.S1 + c.V0;
        m.WriteU32(c.V0, 0);
        c.V0 = 0x800B0000;
        c.V0 -= 0x5620;
        c.V0 = c.S1 + c.V0;
        c.V0 = m.ReadU32(c.V0);
        // A negative word at 0x800AA9E0 skips the calls. Otherwise entries 0 through that value
        // inclusive are processed, so a value of 2 gives three calls.
        if ((int)c.V0 < 0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            c.V0 = 0x800A0000;
            c.S4 = c.V0 + 8068;
            c.V0 = 0x800B0000;
            c.S3 = c.V0 - 3352;
            c.V0 = c.S1 + c.S2;
            while (true)
            {
                // Word address is (5·slot + S0)·4 + 0x800A1F84. Example: slot 1, S0 0 gives
                // 0x800A1F98. Its value ×64 + 0x800AF2E8 is the pointer passed to func_80043B50.
                c.V0 += c.S0;
                c.V0 = c.V0 << 2;
                c.V0 += c.S4;
                c.A0 = m.ReadU32(c.V0);
                c.A0 = c.A0 << 6;
                c.A0 += c.S3;
                c.RA = 0x80063104;
                func_80043B50(c, m);
                c.V0 = c.S1;
                c.V1 = 0x800B0000;
                c.V1 -= 0x5620;
                c.V0 += c.V1;
                // The limit is reread from memory after every call rather than cached.
                c.V0 = m.ReadU32(c.V0);
                c.S0 += 1;
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 != 0)
                {
                    break;
                }
                c.V0 = c.S1 + c.S2;
            }
            c.V0 = c.S1 + c.S2;
        }
        // Writes -1 to all five words of the slot's 20-byte row.
        c.S0 = 0;
        c.V0 = 0x800A0000;
        c.A1 = c.V0 + 8068;
        c.A0 = 0xFFFFFFFF;
        c.V0 = c.S2 << 2;
        c.V0 += c.S2;
        c.V1 = c.V0 << 2;
        while (true)
        {
            c.V0 = c.V1 + c.A1;
            m.WriteU32(c.V0, c.A0);
            c.S0 += 1;
            c.V0 = (uint)((int)c.S0 < 5 ? 1 : 0);
            if (c.V0 == 0) break;
            c.V1 += 4;
        }
        c.V1 += 4;
        c.V0 = c.S2 << 2;
        c.V1 = 0x800B0000;
        c.V1 -= 0x5620;
        c.V0 += c.V1;
        m.WriteU32(c.V0, 0);
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }

    /// <summary>
    /// For slots 0 and 1, compares word +52 of record 0x800AD330 + (slot+1)·0x654 with word +240 of
    /// the 0xF4-byte entry at 0x800D6B48 + slot·0xF4. On a match with record word +48 equal to 0,
    /// the slot is claimed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80063190(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80063190);
        c.SP -= 56;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = 0;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = 0x800B0000;
        c.S3 -= 0x5600;
        m.WriteU32(c.SP + 48, c.FP);
        // FP/S3 and S7/S6 hold the slot's addresses in the 0x800AAA00 and 0x800AA9E8 arrays,
        // advanced by 4 per slot.
        c.FP = c.S3;
        m.WriteU32(c.SP + 44, c.S7);
        c.S7 = 0x800B0000;
        c.S7 -= 0x5618;
        m.WriteU32(c.SP + 40, c.S6);
        c.S6 = c.S7;
        c.V0 = 0x800D0000;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.V0 + 0x6B48;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = 0x654;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        while (true)
        {
            c.A1 = 0x800B0000;
            c.A1 -= 0x2CD0;
            c.S1 = c.S4 + c.A1;
            c.V1 = m.ReadU32(c.S1 + 52);
            c.V0 = m.ReadU32(c.S5 + 240);
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.S1 + 48);
                if (c.V0 != 0)
                {
                    c.A0 = c.S2 << 2;
                }
                else
                {
                    c.A0 = c.S2 << 2;
                    c.V0 = 0x800B0000;
                    c.V0 -= 0x5628;
                    c.S0 = c.A0 + c.V0;
                    c.V1 = m.ReadU32(c.S0);
                    c.V0 = 0xFFFFFFFF;
                    // An unclaimed slot (-1) is taken directly. A claimed one is first reset
                    // through func_8006303C. Either way 0x800AA9D8 gets the slot number,
                    // 0x800AA9E8 the signed halfword at record+0x406, and 0x800AAA00 gets 0.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = c.A0 + c.S7;
                        m.WriteU32(c.S0, c.S2);
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x406);
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = c.A0 + c.FP;
                        m.WriteU32(c.V0, 0);
                    }
                    else
                    {
                        c.V1 = c.A0 + c.S7;
                        c.A0 = c.S2;
                        c.RA = 0x80063238;
                        // func_8006303C keeps S0 and S2–S4, so S0 still addresses this slot's
                        // 0x800AA9D8 word afterwards.
                        func_8006303C(c, m);
                        m.WriteU32(c.S0, c.S2);
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x406);
                        m.WriteU32(c.S6, c.V0);
                        m.WriteU32(c.S3, 0);
                    }
                }
            }
            c.S3 += 4;
            c.S6 += 4;
            c.S5 += 0xF4;
            c.S2 += 1;
            c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
            if (c.V0 == 0) break;
            c.S4 += 0x654;
        }
        c.S4 += 0x654;
        c.RA = m.ReadU32(c.SP + 52);
        c.FP = m.ReadU32(c.SP + 48);
        c.S7 = m.ReadU32(c.SP + 44);
        c.S6 = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 56;
    }

    /// <summary>
    /// Returns in V0 a code for slot A0 from input A1, masked to 0xF000. It returns -1 while the
    /// slot's 0x800AAA00 flag is 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800632B4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800632B4);
        c.A2 = c.A0;
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        // Multiplies slot+1 by 1620 (0x654) through 7v, 28v, 27v, 405v and 1620v. Slot 0 selects
        // the record at 0x800AD330 + 0x654.
        c.V0 = c.A2 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 = c.V0 << 2;
        c.V0 += c.A0;
        c.V0 = m.ReadU32(c.V0 + 48);
        c.V0 = (uint)((int)c.V0 < 7 ? 1 : 0);
        c.A1 = c.A1 & 0xF000;
        // The flag is set to 1 when record word +48 is 7 or more (signed), or when no masked bits
        // are set. Only func_8006303C and func_80063190 clear it.
        if (c.V0 == 0 || c.A1 == 0)
        {
            c.V0 = c.A2 << 2;
            c.V1 = 0x800B0000;
            c.V1 -= 0x5600;
            c.V0 += c.V1;
            c.V1 = 1;
            m.WriteU32(c.V0, c.V1);
        }
        c.V0 = c.A2 << 2;
        c.V1 = 0x800B0000;
        c.V1 -= 0x5600;
        c.V0 += c.V1;
        c.V0 = m.ReadU32(c.V0);
        // Once the flag is set, bits are tested in order: 0x1000 returns 2, 0x4000 returns 3,
        // 0x2000 returns 0, 0x8000 returns 1. Example: 0x5000 returns 2.
        if (c.V0 != 0)
        {
            c.V0 = c.A1 & 0x1000;
        }
        else
        {
            c.V0 = c.A1 & 0x1000;
            c.V0 = 0xFFFFFFFF;
            return;
        }
        if (c.V0 == 0)
        {
            c.V0 = c.A1 & 0x4000;
        }
        else
        {
            c.V0 = c.A1 & 0x4000;
            c.V0 = 0x2;
            return;
        }
        if (c.V0 == 0)
        {
            c.V0 = c.A1 & 0x2000;
        }
        else
        {
            c.V0 = c.A1 & 0x2000;
            c.V0 = 0x3;
            return;
        }
        if (c.V0 == 0)
        {
            c.V0 = c.A1 & 0x8000;
        }
        else
        {
            c.V0 = c.A1 & 0x8000;
            c.V0 = 0x0;
            return;
        }
        if (c.V0 != 0)
        {
            c.V0 = 0x1;
            return;
        }
        c.V0 = 0x1;
        // With none of the four bits set, A1 is 0 and the result is -1.
        if (c.A1 == 0)
        {
            c.V0 = 0xFFFFFFFF;
            return;
        }
        c.V0 = 0xFFFFFFFF;
        c.V0 = 0xFFFFFFFE;
    }
}
