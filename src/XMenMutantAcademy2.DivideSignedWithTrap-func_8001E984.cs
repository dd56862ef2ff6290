/*
 * Updates five word records spaced 224 bytes apart, using per-entry data from a second table whose
 * entries are 1620 bytes apart. func_8001E984 runs up to three optional passes. The first is gated
 * by a global mode value, and the other two by bits 8 and 16 of a global flag word. It then always
 * clamps each record's LightColorFields into 0..255. The passes write to the same records in
 * order, so a later pass overrides or adjusts what an earlier one left. DivideSignedWithTrap
 * supplies signed division, leaving the quotient in LO and the remainder in HI for the caller to
 * read right after.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Byte offsets of the nine words that the first pass copies from the block at c.T1 into a
    /// record when an entry's value is 500 or less.
    /// </summary>
    private static readonly uint[] LightCopyFields = { 36, 44, 52, 60, 68, 76, 108, 116, 124 };
    /// <summary>
    /// Offsets of the nine words worked on by the bit-8, bit-16 and clamping passes. The bit-16
    /// pass fills them three at a time (60/68/76, 108/116/124, 156/164/172).
    /// </summary>
    private static readonly uint[] LightColorFields = { 60, 68, 76, 108, 116, 124, 156, 164, 172 };

    /// <summary>
    /// Signed divide: LO gets the quotient and HI the remainder, truncated toward zero as C#
    /// integer division does, so -59000 / 1000 gives LO = -59 and HI = 0. A zero divisor leaves LO
    /// and HI untouched and calls Bios.Break. int.MinValue divided by -1 gives LO = int.MinValue
    /// and HI = 0, then also calls Bios.Break. At is set to 2147483648 on every call.
    /// </summary>
    private static void DivideSignedWithTrap(CpuContext c, IMemory m, uint dividend, uint divisor)
    {
        if (divisor != 0)
        {
            // This case is kept apart because int.MinValue / -1 throws OverflowException in C#;
            // the values stored are the wrapped two's-complement result.
            if (dividend == 2147483648 && divisor == uint.MaxValue)
            {
                c.LO = 2147483648;
                c.HI = 0;
            }
            else
            {
                c.LO = (uint)((int)dividend / (int)divisor);
                c.HI = (uint)((int)dividend % (int)divisor);
            }
        }
        if (divisor == 0)
        {
            Bios.Break(c, m);
        }
        c.At = 2147483648;
        if (divisor == uint.MaxValue && dividend == 2147483648)
        {
            Bios.Break(c, m);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001E984(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147608964);
        // Opens a 64-byte frame in which RA, FP and S0..S7 are saved and then restored before
        // returning, since the loops below reuse them as counters and pointers.
        c.SP = c.SP - 64;
        c.V1 = 2148204544;
        c.V0 = m.ReadU32(c.GP + 3084);
        c.T2 = c.V1 - 9852;
        m.WriteU32(c.SP + 60, c.RA);
        m.WriteU32(c.SP + 56, c.FP);
        m.WriteU32(c.SP + 52, c.S7);
        m.WriteU32(c.SP + 48, c.S6);
        m.WriteU32(c.SP + 44, c.S5);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        c.V0 = c.V0 - 5;
        // This is an unsigned compare, so the first pass runs only when the word at GP+3084 is 5
        // or 6. A value below 5 wraps to a huge number and fails the test.
        c.V0 = (uint)(c.V0 < 2 ? 1 : 0);
        m.WriteU32(c.SP + 24, c.S0);
        if (c.V0 != 0)
        {
            // S7 walks entries 1..4. T2 is the source entry, advanced 1620 bytes per step, and A2
            // is the destination record, advanced 224 bytes and starting one record past the base.
            c.S7 = 1;
            c.V0 = 2148139008;
            c.T1 = c.V0 - 7768;
            c.V0 = 2148204544;
            c.V0 = c.V0 - 16616;
            c.A2 = c.V0 + 224;
            while (true)
            {
                c.V0 = (uint)(short)m.ReadU16(c.T2 + 10);
                // A3 is the negated signed 16-bit value at T2+10. Values up to 500, negatives
                // included, take the copy path, so the divide path always has a divisor of at
                // least 501 and never reaches the trap.
                c.A3 = 0 - c.V0;
                c.V0 = (uint)((int)c.A3 < 501 ? 1 : 0);
                c.A1 = 4294901760;
                if (c.V0 != 0)
                {
                    foreach (uint field in LightCopyFields)
                    {
                        c.V0 = m.ReadU32(c.T1 + field);
                        m.WriteU32(c.A2 + field, c.V0);
                    }
                }
                else
                {
                    // As a signed word, A1 is now -59000. With A3 = 1000, field 36 becomes
                    // -59000/1000 = -59 and field 52 becomes 9000/1000 = 9.
                    c.A1 = c.A1 | 6536;
                    DivideSignedWithTrap(c, m, c.A1, c.A3);
                    c.A1 = c.LO;
                    c.A0 = 9000;
                    DivideSignedWithTrap(c, m, c.A0, c.A3);
                    c.A0 = c.LO;
                    // Multiplying by 1717986919, taking the high word shifted right by 3 and
                    // subtracting the sign bit divides A3 by 20 toward zero. For example, A3 =
                    // 1000 gives T0 = 50.
                    c.V0 = 1717960704;
                    c.V0 = c.V0 | 26215;
                    long product = (long)(int)c.A3 * (int)c.V0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V0 = (uint)((int)c.A3 >> 31);
                    c.V1 = c.HI;
                    c.V1 = (uint)((int)c.V1 >> 3);
                    c.T0 = c.V1 - c.V0;
                    // Field 44 is -10 - T0 and field 60 is T0 + 190, so T0 = 50 gives -60 and 240.
                    c.V0 = 4294967286;
                    c.V0 = c.V0 - c.T0;
                    m.WriteU32(c.A2 + 44, c.V0);
                    c.V0 = c.T0 + 190;
                    m.WriteU32(c.A2 + 60, c.V0);
                    c.V0 = (uint)((int)c.V0 < 256 ? 1 : 0);
                    m.WriteU32(c.A2 + 36, c.A1);
                    m.WriteU32(c.A2 + 52, c.A0);
                    // Field 60 is capped at 255, which happens once T0 reaches 66, that is once A3
                    // is at least 1320.
                    if (c.V0 == 0)
                    {
                        c.V0 = 255;
                        m.WriteU32(c.A2 + 60, c.V0);
                    }
                    // With A3 = 1000 these give 40 for field 76 and 47 for fields 116 and 124.
                    // Field 108 gets T0 + 110 = 160.
                    c.A1 = 40000;
                    DivideSignedWithTrap(c, m, c.A1, c.A3);
                    c.A1 = c.LO;
                    c.A0 = 47500;
                    DivideSignedWithTrap(c, m, c.A0, c.A3);
                    c.A0 = c.LO;
                    // Field 68 is a quarter of field 60 after the cap, so it must be read back:
                    // 240 gives 60 and 255 gives 63.
                    c.V1 = m.ReadU32(c.A2 + 60);
                    c.V0 = c.T0 + 110;
                    m.WriteU32(c.A2 + 108, c.V0);
                    c.V1 = (uint)((int)c.V1 >> 2);
                    m.WriteU32(c.A2 + 68, c.V1);
                    m.WriteU32(c.A2 + 76, c.A1);
                    m.WriteU32(c.A2 + 116, c.A0);
                    m.WriteU32(c.A2 + 124, c.A0);
                }
                c.A2 = c.A2 + 224;
                c.S7 = c.S7 + 1;
                c.V0 = (uint)((int)c.S7 < 5 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.T2 = c.T2 + 1620;
            }
            c.T2 = c.T2 + 1620;
        }
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 20944);
        // The second pass runs when bit value 8 of this flag word is set, and it covers all five
        // records 0..4 starting at the base.
        c.V0 = c.V0 & 8;
        c.S7 = 0;
        if (c.V0 != 0)
        {
            c.V0 = 2148204544;
            c.S0 = c.V0 - 16616;
            while (true)
            {
                c.V0 = 2;
                c.At = 2148204544;
                // On each step it stores 2 to a global word and sets words 12, 20 and 28 of the
                // record to 100.
                m.WriteU32(c.At - 20828, c.V0);
                c.V0 = 100;
                m.WriteU32(c.S0 + 12, c.V0);
                m.WriteU32(c.S0 + 20, c.V0);
                m.WriteU32(c.S0 + 28, c.V0);
                // RA is set before each call to a value 24 higher than the last, so each call
                // carries its own return address.
                uint returnAddress = 2147609580;
                foreach (uint field in LightColorFields)
                {
                    c.RA = returnAddress;
                    func_8003246C(c, m);
                    c.V1 = m.ReadU32(c.S0 + field);
                    // Each field gains (V0 & 63) - 32 from the call's result, a shift between -32
                    // and +31; a result of 40 adds 8. Nothing bounds the sum here, and the final
                    // pass clamps it.
                    c.V0 = c.V0 & 63;
                    c.V1 = c.V1 - 32;
                    c.V1 = c.V1 + c.V0;
                    m.WriteU32(c.S0 + field, c.V1);
                    returnAddress = returnAddress + 24;
                }
                c.S7 = c.S7 + 1;
                c.V0 = (uint)((int)c.S7 < 5 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.S0 = c.S0 + 224;
            }
            c.S0 = c.S0 + 224;
        }
        c.V0 = 2148204544;
        c.V0 = m.ReadU32(c.V0 - 20944);
        // The third pass, gated on bit value 16, first sets record 0's words 12, 20 and 28 to 500
        // and zeroes the nine fields of all five records. It then refills records 1..4 from pairs
        // of source entries.
        c.V0 = c.V0 & 16;
        c.S7 = 1;
        if (c.V0 != 0)
        {
            c.V0 = 2148204544;
            c.V0 = c.V0 - 16616;
            c.A0 = c.V0 + 224;
            c.V1 = 2;
            c.At = 2148204544;
            m.WriteU32(c.At - 20828, c.V1);
            c.V1 = 500;
            m.WriteU32(c.V0 + 12, c.V1);
            m.WriteU32(c.V0 + 20, c.V1);
            m.WriteU32(c.V0 + 28, c.V1);
            foreach (uint field in LightColorFields)
            {
                m.WriteU32(c.V0 + field, 0);
            }
            while (true)
            {
                foreach (uint field in LightColorFields)
                {
                    m.WriteU32(c.A0 + field, 0);
                }
                c.S7 = c.S7 + 1;
                c.V0 = (uint)((int)c.S7 < 5 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.A0 + 224;
            }
            c.A0 = c.A0 + 224;
            c.S7 = 1;
            c.V0 = 2148204544;
            c.V0 = c.V0 - 16616;
            c.S1 = c.V0 + 224;
            // T0 walks source entries 1..4 in step with record S1. An entry takes part only if its
            // short at +1030 is not -1 and its byte at +1426 is 0.
            c.T3 = 2148204544;
            c.T3 = c.T3 - 11472;
            c.T0 = c.T3 + 1620;
            while (true)
            {
                c.V1 = (uint)(short)m.ReadU16(c.T0 + 1030);
                c.V0 = uint.MaxValue;
                if (c.V1 != c.V0)
                {
                    c.V0 = m.ReadU8(c.T0 + 1426);
                    c.T3 = 2148204544;
                    if (c.V0 == 0)
                    {
                        // For a taking-part entry, S5 keeps that entry, FP and S4 scan entries
                        // 1..4 again, and S6 counts the partners found. The record's words 12, 20
                        // and 28 become 50 even if no partner turns up.
                        c.S6 = 0;
                        c.FP = 1;
                        c.S5 = c.T0;
                        c.T3 = c.T3 - 11472;
                        c.S4 = c.T3 + 1620;
                        c.V0 = 50;
                        m.WriteU32(c.S1 + 12, c.V0);
                        m.WriteU32(c.S1 + 20, c.V0);
                        m.WriteU32(c.S1 + 28, c.V0);
                        while (true)
                        {
                            c.V1 = (uint)(short)m.ReadU16(c.S4 + 1030);
                            c.V0 = uint.MaxValue;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = m.ReadU8(c.S4 + 1426);
                                // A partner must pass the same two tests and must not be the
                                // current entry (FP != S7).
                                if (c.V0 == 0 && c.FP != c.S7)
                                {
                                    c.A0 = (uint)(short)m.ReadU16(c.S5 + 8);
                                    c.A1 = (uint)(short)m.ReadU16(c.S5 + 12);
                                    c.A2 = (uint)(short)m.ReadU16(c.S4 + 8);
                                    c.A3 = (uint)(short)m.ReadU16(c.S4 + 12);
                                    // T0 sits in a register the callees may change, so it is
                                    // parked at SP+16 around each call and reloaded afterwards.
                                    m.WriteU32(c.SP + 16, c.T0);
                                    c.RA = 2147610120;
                                    // func_8001DD34 receives the shorts at +8 and +12 of both
                                    // entries. S0 = (2648 - result) >> 3, floored at 0, so a
                                    // result of 1048 gives 200 and any result above 2648 gives 0.
                                    func_8001DD34(c, m);
                                    c.V1 = 2648;
                                    c.S0 = c.V1 - c.V0;
                                    c.T0 = m.ReadU32(c.SP + 16);
                                    if ((int)c.S0 >= 0)
                                    {
                                        c.S0 = (uint)((int)c.S0 >> 3);
                                    }
                                    else
                                    {
                                        c.S0 = 0;
                                    }
                                    c.A1 = (uint)(short)m.ReadU16(c.S5 + 8);
                                    c.V1 = (uint)(short)m.ReadU16(c.S4 + 8);
                                    c.A0 = (uint)(short)m.ReadU16(c.S5 + 12);
                                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 12);
                                    // S2 and S3 are the differences of the +8 and +12 shorts
                                    // between the current entry and the partner. The loop removes
                                    // an eighth from each, keeping the sign, until both magnitudes
                                    // are at most 128; 300 becomes 263, 231, 203, 178, 156, 137,
                                    // then 120. A magnitude above 128 loses at least 16 per pass,
                                    // so the loop ends.
                                    c.S2 = c.A1 - c.V1;
                                    c.S3 = c.A0 - c.V0;
                                    while (true)
                                    {
                                        c.V0 = (int)c.S2 >= 0 ? c.S2 : 0 - c.S2;
                                        c.V0 = (uint)((int)c.V0 < 129 ? 1 : 0);
                                        if (c.V0 != 0)
                                        {
                                            c.V0 = (int)c.S3 >= 0 ? c.S3 : 0 - c.S3;
                                            c.V0 = (uint)((int)c.V0 < 129 ? 1 : 0);
                                        }
                                        if (c.V0 != 0)
                                        {
                                            break;
                                        }
                                        c.V0 = (uint)((int)c.S2 >> 3);
                                        c.S2 = c.S2 - c.V0;
                                        c.V0 = (uint)((int)c.S3 >> 3);
                                        c.S3 = c.S3 - c.V0;
                                    }
                                    c.V0 = (uint)((int)c.S2 >> 3);
                                    c.A0 = c.S5;
                                    // S0 is also stored as a short at +1024 of the current entry
                                    // before func_80012448 is called with that entry in A0.
                                    m.WriteU16(c.S5 + 1024, (ushort)c.S0);
                                    m.WriteU32(c.SP + 16, c.T0);
                                    c.RA = 2147610252;
                                    func_80012448(c, m);
                                    c.V0 = 1;
                                    c.T0 = m.ReadU32(c.SP + 16);
                                    // The partner numbered S6 fills one triple of the record.
                                    // Partner 0 writes S0 to 60/68/76 and S2, 0, S3 to 36/44/52.
                                    // Partner 1 uses 108/116/124 and 84/92/100, and partner 2 uses
                                    // 156/164/172 and 132/140/148. There are at most three
                                    // partners because the current entry is excluded.
                                    if (c.S6 == c.V0)
                                    {
                                        c.V0 = (uint)((int)c.S6 < 2 ? 1 : 0);
                                        m.WriteU32(c.S1 + 108, c.S0);
                                        m.WriteU32(c.S1 + 116, c.S0);
                                        m.WriteU32(c.S1 + 124, c.S0);
                                        m.WriteU32(c.S1 + 84, c.S2);
                                        m.WriteU32(c.S1 + 92, 0);
                                        m.WriteU32(c.S1 + 100, c.S3);
                                    }
                                    else
                                    {
                                        c.V0 = (uint)((int)c.S6 < 2 ? 1 : 0);
                                        if (c.V0 == 0)
                                        {
                                            c.V0 = 2;
                                            if (c.S6 == c.V0)
                                            {
                                                m.WriteU32(c.S1 + 156, c.S0);
                                                m.WriteU32(c.S1 + 164, c.S0);
                                                m.WriteU32(c.S1 + 172, c.S0);
                                                m.WriteU32(c.S1 + 132, c.S2);
                                                m.WriteU32(c.S1 + 140, 0);
                                                m.WriteU32(c.S1 + 148, c.S3);
                                            }
                                        }
                                        else
                                        {
                                            c.V0 = 2;
                                            if (c.S6 == 0)
                                            {
                                                m.WriteU32(c.S1 + 60, c.S0);
                                                m.WriteU32(c.S1 + 68, c.S0);
                                                m.WriteU32(c.S1 + 76, c.S0);
                                                m.WriteU32(c.S1 + 36, c.S2);
                                                m.WriteU32(c.S1 + 44, 0);
                                                m.WriteU32(c.S1 + 52, c.S3);
                                            }
                                        }
                                    }
                                    c.S6 = c.S6 + 1;
                                }
                            }
                            c.FP = c.FP + 1;
                            c.V0 = (uint)((int)c.FP < 5 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                break;
                            }
                            c.S4 = c.S4 + 1620;
                        }
                        c.S4 = c.S4 + 1620;
                    }
                }
                c.S1 = c.S1 + 224;
                c.S7 = c.S7 + 1;
                c.V0 = (uint)((int)c.S7 < 5 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.T0 = c.T0 + 1620;
            }
            c.T0 = c.T0 + 1620;
        }
        // The final pass always runs and clamps the nine fields of records 0..4 into 0..255:
        // negatives become 0, and 256 or more becomes 255 (A0). The value is read back after
        // zeroing so the upper check sees 0.
        c.S7 = 0;
        c.A0 = 255;
        c.V0 = 2148204544;
        c.V1 = c.V0 - 16616;
        while (true)
        {
            foreach (uint field in LightColorFields)
            {
                c.V0 = m.ReadU32(c.V1 + field);
                if ((int)c.V0 < 0)
                {
                    m.WriteU32(c.V1 + field, 0);
                    c.V0 = m.ReadU32(c.V1 + field);
                }
                c.V0 = (uint)((int)c.V0 < 256 ? 1 : 0);
                if (c.V0 == 0)
                {
                    m.WriteU32(c.V1 + field, c.A0);
                }
            }
            c.S7 = c.S7 + 1;
            c.V0 = (uint)((int)c.S7 < 5 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.V1 = c.V1 + 224;
        }
        c.V1 = c.V1 + 224;
        c.RA = m.ReadU32(c.SP + 60);
        c.FP = m.ReadU32(c.SP + 56);
        c.S7 = m.ReadU32(c.SP + 52);
        c.S6 = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 64;
        return;
    }
}
