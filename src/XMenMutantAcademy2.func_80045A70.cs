/*
 * Sets up a linked slot and record for a new object. func_80043984 picks an index into a table of
 * 64-byte slots, and func_80044DE4 picks an index into a table of 22-byte records. If either
 * returns -1 the setup stops; in the second case the slot address is passed to func_80043B50. A
 * position triple read back from a stack buffer after func_8007FB10 is copied into the slot, and
 * it may also be copied into eight triples of a 100-byte entry chosen by func_80044E4C. S0–S7, FP
 * and RA are saved in a 128-byte frame and restored on every path before return.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80045A70(CpuContext c, IMemory m)
    {
        // CallRing is entered with the number whose hex form matches the method name.
        CallRing.Enter(2147768944);
        // Opens a 128-byte frame. Offsets 152 and 156 lie past it, in the caller's frame, so S7 (a
        // mode flag compared with 2 and 0 below) and S5 (the multiplier for the random offsets)
        // are read from there.
        c.SP -= 128;
        m.WriteU32(c.SP + 116, c.S7);
        c.S7 = m.ReadU32(c.SP + 152);
        m.WriteU32(c.SP + 108, c.S5);
        c.S5 = m.ReadU32(c.SP + 156);
        m.WriteU32(c.SP + 104, c.S4);
        // Arguments move to saved registers so they survive the calls. S4 from A0 selects a
        // 1620-byte block and an 80-byte table row. S2 from A1 is the value handed to
        // func_8007FB10 after any remapping. FP from A2 goes to record +20, and S6 from A3 is
        // passed on to func_8006D58C.
        c.S4 = c.A0;
        m.WriteU32(c.SP + 96, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 120, c.FP);
        c.FP = c.A2;
        m.WriteU32(c.SP + 112, c.S6);
        c.S6 = c.A3;
        m.WriteU32(c.SP + 124, c.RA);
        m.WriteU32(c.SP + 100, c.S3);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        // RA is set to the return point before each call, as the called code expects.
        c.RA = 2147769016;
        func_80043984(c, m);
        c.S3 = c.V0;
        c.S0 = 4294967295u;
        // The slot index is written to GP+3564 before it is checked, so -1 is stored there too.
        m.WriteU32(c.GP + 3564, c.S3);
        // A result of -1 (4294967295) from func_80043984 means no slot; the method then only
        // restores registers.
        if (c.S3 != c.S0)
        {
            c.RA = 2147769044;
            func_80044DE4(c, m);
            c.S1 = c.V0;
            if (c.S1 != c.S0)
            {
                // S0 holds 3, the value rejected by the two-bit draw loop below.
                c.S0 = 3;
                c.V1 = 2148204544;
                c.V1 -= 3352;
                // Slot address = base + S3*64. The slot's halfword at +52 receives the record
                // index, linking the slot to its record.
                c.V0 = c.S3 << 6;
                c.V0 = c.V0 + c.V1;
                c.V1 = 2148401152;
                c.V1 -= 18448;
                m.WriteU16(c.V0 + 52, (ushort)c.S1);
                // The shifts compute S1*22 as ((S1*2+S1)*4 - S1)*2. For example, S1=5 gives
                // (15*4-5)*2 = 110, the record's byte offset.
                c.V0 = c.S1 << 1;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 1;
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.V0 + 6, (ushort)0);
                // func_8003246C's result is masked to two bits and drawn again while it equals 3,
                // so A0 ends as 0, 1 or 2. The V0 load inside the loop is overwritten by the next
                // call.
                while (true)
                {
                    c.RA = 2147769148;
                    func_8003246C(c, m);
                    c.A0 = c.V0 & 3;
                    if (c.A0 != c.S0) break;
                    c.V0 = 2148401152;
                }
                c.V0 = 2148401152;
                c.V0 -= 18448;
                c.V1 = c.S1 << 1;
                c.V1 = c.V1 + c.S1;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S1;
                c.V1 = c.V1 << 1;
                c.V1 = c.V1 + c.V0;
                c.V0 = 2;
                // Record byte 0 takes the drawn value. Halfword +16 is 1 only when S7 is 2, and 0
                // otherwise.
                if (c.S7 != c.V0)
                {
                    m.WriteU8(c.V1, (byte)c.A0);
                    m.WriteU16(c.V1 + 16, (ushort)0);
                }
                else
                {
                    m.WriteU8(c.V1, (byte)c.A0);
                    c.V0 = 1;
                    m.WriteU16(c.V1 + 16, (ushort)c.V0);
                }
                // The comparison is signed, so any S2 below 15, negatives included, is remapped
                // through tables; values of 15 or more are used as they are.
                c.V0 = (int)c.S2 < 15 ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.A0 = 2148204544;
                }
                else
                {
                    c.A0 = 2148204544;
                    c.A0 -= 11472;
                    // Computes (S4+1)*1620 with shifts: n*8-n, times 4, minus n gives 27n, and
                    // (27n*16-27n)*4 gives 1620n. The byte at +6 of that next block decides
                    // whether S2 is first replaced by word S2 of a second table.
                    c.V0 = c.S4 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = m.ReadU8(c.V0 + 6);
                    if (c.V0 == 0)
                    {
                        c.V1 = 2148139008;
                    }
                    else
                    {
                        c.V1 = 2148139008;
                        c.V1 += 9988;
                        c.V0 = c.S2 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.S2 = m.ReadU32(c.V0);
                    }
                    c.A0 = 2148335616;
                    c.A0 += 25072;
                    // S2 becomes the word at S2*4 + S4*80 in a table of 80-byte rows. For example,
                    // S4=1 and S2=3 read offset 92.
                    c.V1 = c.S2 << 2;
                    c.V0 = c.S4 << 2;
                    c.V0 = c.V0 + c.S4;
                    c.V0 = c.V0 << 4;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 + c.A0;
                    c.S2 = m.ReadU32(c.V1);
                }
                // A0 = S4*1620 plus a base, and A1 points at a local buffer at SP+24. A3 and the
                // two stack argument words at SP+16 and SP+20 are zero. The buffer's halfwords at
                // SP+32, +34 and +36 are read after the call as a triple.
                c.V0 = c.S4 << 3;
                c.V0 = c.V0 - c.S4;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S4;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 2148204544;
                c.A0 -= 9852;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.SP + 24;
                c.A2 = c.S2;
                c.A3 = 0;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.RA = 2147769400;
                func_8007FB10(c, m);
                c.V0 = 2148204544;
                c.V0 -= 3352;
                // S0 and S1 are recomputed as the slot and record addresses because their earlier
                // values were overwritten. From here on they stay fixed.
                c.S0 = c.S3 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = c.S6;
                c.V1 = 2148401152;
                c.V1 -= 18448;
                c.V0 = c.S1 << 1;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 1;
                c.S1 = c.V0 + c.V1;
                c.V0 = 2147745792;
                // A2 and A3 come from the caller's frame at SP+144 and SP+148. Together with A0 =
                // slot and A1 = S6 they form the arguments of func_8006D58C.
                c.A2 = m.ReadU32(c.SP + 144);
                c.A3 = m.ReadU32(c.SP + 148);
                c.V0 += 24972;
                // Record +2 gets S4 and record +20 gets FP. Slot +56 gets a fixed word and slot +2
                // gets 15, all before func_8006D58C runs.
                m.WriteU16(c.S1 + 2, (ushort)c.S4);
                m.WriteU16(c.S1 + 20, (ushort)c.FP);
                m.WriteU32(c.S0 + 56, c.V0);
                c.V0 = 15;
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                c.RA = 2147769496;
                func_8006D58C(c, m);
                m.WriteU8(c.S0 + 4, (byte)0);
                // The three buffer halfwords become the slot's +8, +10 and +12 fields.
                c.V0 = m.ReadU16(c.SP + 32);
                m.WriteU16(c.S0 + 8, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 34);
                m.WriteU16(c.S0 + 10, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 36);
                m.WriteU16(c.S0 + 12, (ushort)c.V0);
                // Each of three draws is masked to 0..7, shifted to -4..3, then multiplied by S5
                // as signed 32-bit values; the low word (LO) is stored as a halfword. For example,
                // draw 6 with S5 = 10 gives (6-4)*10 = 20. The first two results land at +32 and
                // +34.
                c.RA = 2147769536;
                func_8003246C(c, m);
                c.V0 = c.V0 & 7;
                c.V0 = c.V0 - 4;
                long t1 = (long)(int)c.V0 * (long)(int)c.S5;
                c.LO = (uint)t1;
                c.HI = (uint)(t1 >> 32);
                c.T0 = c.LO;
                m.WriteU16(c.S0 + 32, (ushort)c.T0);
                c.RA = 2147769560;
                func_8003246C(c, m);
                c.V0 = c.V0 & 7;
                c.V0 = c.V0 - 4;
                long t2 = (long)(int)c.V0 * (long)(int)c.S5;
                c.LO = (uint)t2;
                c.HI = (uint)(t2 >> 32);
                c.T0 = c.LO;
                m.WriteU16(c.S0 + 34, (ushort)c.T0);
                c.RA = 2147769584;
                func_8003246C(c, m);
                c.V0 = c.V0 & 7;
                c.V0 = c.V0 - 4;
                long t3 = (long)(int)c.V0 * (long)(int)c.S5;
                c.LO = (uint)t3;
                c.HI = (uint)(t3 >> 32);
                // Fixed starting values: +20 and +22 become 2048, while +14, +16, +18, +24 and +30
                // become 0. The third offset goes to +36 in both branches below.
                c.V0 = 2048;
                m.WriteU16(c.S0 + 20, (ushort)c.V0);
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                m.WriteU16(c.S0 + 24, (ushort)0);
                m.WriteU16(c.S0 + 14, (ushort)0);
                m.WriteU16(c.S0 + 16, (ushort)0);
                m.WriteU16(c.S0 + 18, (ushort)0);
                m.WriteU16(c.S0 + 30, (ushort)0);
                c.T0 = c.LO;
                // When S7 is zero, record +8 is set to 0xFFFF (-1); otherwise func_80044E4C
                // supplies an index for it.
                if (c.S7 == 0)
                {
                    m.WriteU16(c.S0 + 36, (ushort)c.T0);
                    c.V0 = 4294967295u;
                    m.WriteU16(c.S1 + 8, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S0 + 36, (ushort)c.T0);
                    c.RA = 2147769648;
                    func_80044E4C(c, m);
                    c.A0 = c.V0;
                    c.V0 = 4294967295u;
                    // If func_80044E4C returns -1, nothing more is written, so record +8 keeps
                    // whatever it held before.
                    if (c.A0 == c.V0)
                    {
                        c.V1 = 2148401152;
                    }
                    else
                    {
                        c.V1 = 2148401152;
                        c.V1 -= 24280;
                        // Entry address = A0*100 plus a base, computed as ((A0*3)*8 + A0)*4. For
                        // example, A0=2 gives 200.
                        c.V0 = c.A0 << 1;
                        c.V0 = c.V0 + c.A0;
                        c.V0 = c.V0 << 3;
                        c.V0 = c.V0 + c.A0;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V1 = 1;
                        // Record +8 links to the entry and entry +96 is set to 1. The 96 bytes
                        // from +0 hold eight copies of the triple, each halfword sign-extended to
                        // a 32-bit word.
                        m.WriteU16(c.S1 + 8, (ushort)c.A0);
                        m.WriteU16(c.V0 + 96, (ushort)c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 32);
                        m.WriteU32(c.V0 + 0, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 34);
                        m.WriteU32(c.V0 + 4, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 36);
                        m.WriteU32(c.V0 + 8, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 32);
                        m.WriteU32(c.V0 + 12, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 34);
                        m.WriteU32(c.V0 + 16, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 36);
                        m.WriteU32(c.V0 + 20, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 32);
                        m.WriteU32(c.V0 + 24, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 34);
                        m.WriteU32(c.V0 + 28, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 36);
                        m.WriteU32(c.V0 + 32, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 32);
                        m.WriteU32(c.V0 + 36, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 34);
                        m.WriteU32(c.V0 + 40, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 36);
                        m.WriteU32(c.V0 + 44, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 32);
                        m.WriteU32(c.V0 + 48, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 34);
                        m.WriteU32(c.V0 + 52, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 36);
                        m.WriteU32(c.V0 + 56, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 32);
                        m.WriteU32(c.V0 + 60, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 34);
                        m.WriteU32(c.V0 + 64, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 36);
                        m.WriteU32(c.V0 + 68, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 32);
                        m.WriteU32(c.V0 + 72, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 34);
                        m.WriteU32(c.V0 + 76, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 36);
                        m.WriteU32(c.V0 + 80, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 32);
                        m.WriteU32(c.V0 + 84, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 34);
                        m.WriteU32(c.V0 + 88, c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.SP + 36);
                        m.WriteU32(c.V0 + 92, c.V1);
                    }
                }
            }
            else
            {
                // When no record is free, the slot address base + S3*64 is passed to func_80043B50
                // in A0.
                c.S0 = 3;
                c.V0 = c.S3 << 6;
                c.A0 = 2148204544;
                c.A0 -= 3352;
                c.A0 = c.V0 + c.A0;
                c.RA = 2147769076;
                func_80043B50(c, m);
            }
        }
        // Reached on every path: saved registers are reloaded from the frame and SP is restored.
        c.RA = m.ReadU32(c.SP + 124);
        c.FP = m.ReadU32(c.SP + 120);
        c.S7 = m.ReadU32(c.SP + 116);
        c.S6 = m.ReadU32(c.SP + 112);
        c.S5 = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP += 128;
    }
}
