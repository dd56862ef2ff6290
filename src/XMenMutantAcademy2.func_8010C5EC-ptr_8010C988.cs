/*
 * These routines drive per-slot logic for two slots, indices 0 and 1. Each slot has a 0x654-byte
 * record in a table at 0x800B0000-0x2CD0, with slot i's record at base + (i+1)*0x654, and a
 * 0x50-byte entry in a table at 0x800D61F0. ptr_8010C988 walks both slots and skips a slot when
 * its halfword at 0x450 is nonzero or its words at 0x44 and 0x50 are both nonzero. For an active
 * slot it calls func_8010C858 and then func_8010C5EC, and next tests a long run of pairs of words
 * at record offsets 0x34 and 0x30, calling a routine on each exact match. All three routines keep
 * a MIPS-style frame on c.SP, saving RA and the S registers they use and restoring them before
 * returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a slot index in A0. It uses the record's 12-bit field at 0x10 to pick a signed offset
    /// of ±100 and a sign of ±1, and fills a stack area through func_8007FB10. Then, for each of
    /// three cases (word 0x34 equal to 0x380, 0x381 or 0x382, with word 0x30 in 1..5, 1..6 or
    /// 1..7), it calls func_8003246C and passes the stack coordinates, shifted by the offset and a
    /// jitter of -32..31, to func_8005E164.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C5EC(CpuContext c, IMemory m)
    {
        const uint start = (uint)0x8010C5EC;
        // The constant entry address is handed to CallRing.Enter before any register or memory is
        // touched.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(start);
        // The frame is 0x70 bytes. S0–S3 and RA are saved at 0x58–0x68 and must be restored before
        // SP is released at the end.
        c.SP -= 0x70u;
        m.WriteU32(c.SP + (uint)0x5C, c.S1);
        // The index is kept in S1 because A0 is reused for addresses and arguments from here on.
        c.S1 = c.A0;
        c.A0 = (uint)0x800B_0000;
        c.A0 -= (uint)0x2CD0;
        // These shift-and-subtract steps multiply (i+1) by 0x654: 8n-n=7n, *4=28n, -n=27n,
        // *16-27n=405n, *4=1620n=0x654n. For i=1 that gives 0xCA8, so the record is at base+0xCA8.
        c.V0 = c.S1 + (uint)0x1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        m.WriteU32(c.SP + (uint)0x68, c.RA);
        m.WriteU32(c.SP + (uint)0x64, c.S3);
        m.WriteU32(c.SP + (uint)0x60, c.S2);
        m.WriteU32(c.SP + (uint)0x58, c.S0);
        c.V0 = m.ReadU16(c.V0 + (uint)0x10);
        // Only the low 12 bits count, and 0x800 is the dividing point. For example 0x0C00 leaves
        // +0x400 (positive branch), 0x0400 leaves -0x400 (negative branch), and 0x1C00 behaves
        // like 0x0C00.
        c.V0 &= (uint)0xFFF;
        c.V0 -= (uint)0x800;
        // When the field is exactly 0x800, neither branch runs, so S3 and S2 keep whatever values
        // they held on entry.
        if ((int)c.V0 > 0)
        {
            // S3 is later added to the first stack coordinate, and S2 becomes A3 of every
            // func_8005E164 call below.
            c.S3 = (uint)0x64;
            c.S2 = (uint)0x1;
        }
        else if ((int)c.V0 < 0)
        {
            c.S3 = unchecked((uint)-100);
            c.S2 = unchecked((uint)-1);
        }
        // This time the stride is applied to i rather than i+1. S0 is set to 0x800B0000-0x267C,
        // which is exactly 0x654 above the record base, so A0 ends up at the same record as
        // before.
        c.V0 = c.S1 << 3;
        c.V0 -= c.S1;
        c.V0 <<= 2;
        c.V0 -= c.S1;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S0 = (uint)0x800B_0000;
        c.S0 -= (uint)0x267C;
        c.A0 += c.S0;
        // A1 points at a stack area starting at SP+0x18. After the call, the halfwords at SP+0x20
        // and SP+0x24 (offsets 8 and 12 in that area) are read back as coordinates.
        c.A1 = c.SP + (uint)0x18;
        c.V1 = (uint)0x800D_0000;
        c.V1 += (uint)0x61F0;
        // i*5*16 = i*0x50 selects the slot's entry in the 0x800D61F0 table, and its word at 0x1C
        // becomes A2.
        c.V0 = c.S1 << 2;
        c.V0 += c.S1;
        c.V0 <<= 4;
        c.V0 += c.V1;
        // The fifth and sixth arguments go into the caller's frame at SP+0x10 and SP+0x14, and
        // both are zero.
        m.WriteU32(c.SP + (uint)0x10, (uint)0);
        m.WriteU32(c.SP + (uint)0x14, (uint)0);
        c.A2 = m.ReadU32(c.V0 + (uint)0x1C);
        c.A3 = (uint)0;
        // RA is set to the address just past the call site, so a callee that saves or reads RA
        // sees the value a real call would leave.
        c.RA = (uint)0x8010_C6C0;
        func_8007FB10(c, m);
        // 0x267C + 0x654 = 0x2CD0, so subtracting 0x654 turns S0 into the record table base for
        // the three checks below.
        c.S0 -= (uint)0x654;
        c.V1 = c.S1 + (uint)0x1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.S0;
        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
        c.V0 = (uint)0x380;
        // After 0x380 matches, the unsigned test (word 0x30 - 1) < 5 accepts only 1..5. For
        // example 3 gives 2 and passes, 6 gives 5 and fails, and 0 wraps to 0xFFFFFFFF and fails.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + (uint)0x30);
            c.V0 -= (uint)0x1;
            c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
            if (c.V0 != (uint)0)
            {
                c.A0 = (uint)0x800B_0000;
                c.RA = (uint)0x8010_C718;
                func_8003246C(c, m);
                c.A1 = unchecked((uint)-50);
                c.A3 = c.S2;
                // The value func_8003246C leaves in V0 is masked to 0..63, and subtracting 0x20
                // below turns it into -32..31 before it is added to the second coordinate.
                c.V0 &= (uint)0x3F;
                // Both coordinates are read as signed 16-bit values, so negative positions keep
                // their sign in the 32-bit arguments.
                c.A0 = (uint)(short)m.ReadU16(c.SP + (uint)0x20);
                c.A2 = (uint)(short)m.ReadU16(c.SP + (uint)0x24);
                // The first coordinate is shifted by ±100 from S3. A1 is fixed at -50 and A3
                // carries the ±1 chosen at the top.
                c.A0 += c.S3;
                c.A2 += c.V0;
                c.A2 -= (uint)0x20;
                c.RA = (uint)0x8010_C73C;
                func_8005E164(c, m);
            }
        }
        // The record address is rebuilt from scratch because the calls above may have changed A0
        // and the V registers.
        c.A0 = (uint)0x800B_0000;
        c.A0 -= (uint)0x2CD0;
        c.V1 = c.S1 + (uint)0x1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
        c.V0 = (uint)0x381;
        // Same pattern for 0x381, where the unsigned test (word 0x30 - 1) < 6 accepts 1..6.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + (uint)0x30);
            c.V0 -= (uint)0x1;
            c.V0 = (uint)(c.V0 < 6u ? 1 : 0);
            if (c.V0 != (uint)0)
            {
                c.A0 = (uint)0x800B_0000;
                c.RA = (uint)0x8010_C798;
                func_8003246C(c, m);
                c.A1 = unchecked((uint)-50);
                c.A3 = c.S2;
                c.V0 &= (uint)0x3F;
                c.A0 = (uint)(short)m.ReadU16(c.SP + (uint)0x20);
                c.A2 = (uint)(short)m.ReadU16(c.SP + (uint)0x24);
                c.A0 += c.S3;
                c.A2 += c.V0;
                c.A2 -= (uint)0x20;
                c.RA = (uint)0x8010_C7BC;
                func_8005E164(c, m);
            }
        }
        c.A0 = (uint)0x800B_0000;
        c.A0 -= (uint)0x2CD0;
        c.V1 = c.S1 + (uint)0x1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
        c.V0 = (uint)0x382;
        // Same pattern for 0x382, where the range is 1..7.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + (uint)0x30);
            c.V0 -= (uint)0x1;
            c.V0 = (uint)(c.V0 < 7u ? 1 : 0);
            if (c.V0 != (uint)0)
            {
                c.RA = (uint)0x8010_C818;
                func_8003246C(c, m);
                c.A1 = unchecked((uint)-50);
                c.A3 = c.S2;
                c.V0 &= (uint)0x3F;
                c.A0 = (uint)(short)m.ReadU16(c.SP + (uint)0x20);
                c.A2 = (uint)(short)m.ReadU16(c.SP + (uint)0x24);
                c.A0 += c.S3;
                c.A2 += c.V0;
                c.A2 -= (uint)0x20;
                c.RA = (uint)0x8010_C83C;
                func_8005E164(c, m);
            }
        }
        // The saved registers are restored from the same frame offsets they were written to at
        // entry.
        c.RA = m.ReadU32(c.SP + (uint)0x68);
        c.S3 = m.ReadU32(c.SP + (uint)0x64);
        c.S2 = m.ReadU32(c.SP + (uint)0x60);
        c.S1 = m.ReadU32(c.SP + (uint)0x5C);
        c.S0 = m.ReadU32(c.SP + (uint)0x58);
        c.SP += 0x70u;
    }

    /// <summary>
    /// Takes a slot index in A0 and acts only when the record's word 0x34 is 0x388 and word 0x30 is
    /// exactly 5. It then calls func_80064470 with the index, keeps the result in S0, and passes
    /// that result and the index to seven further routines, each with fixed extra arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C858(CpuContext c, IMemory m)
    {
        const uint start = (uint)0x8010C858;
        RecompOne.Runtime.Diagnostics.CallRing.Enter(start);
        // The frame is 0x38 bytes. S0–S2 and RA are saved at 0x28–0x34, and SP+0x10..0x24 holds
        // the extra arguments of the last two calls.
        c.SP -= 0x38u;
        m.WriteU32(c.SP + (uint)0x30, c.S2);
        c.S2 = c.A0;
        c.A0 = (uint)0x800B_0000;
        c.A0 -= (uint)0x2CD0;
        // Same (i+1)*0x654 stride as in func_8010C5EC, giving the slot's record.
        c.V1 = c.S2 + (uint)0x1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        m.WriteU32(c.SP + (uint)0x34, c.RA);
        m.WriteU32(c.SP + (uint)0x2C, c.S1);
        m.WriteU32(c.SP + (uint)0x28, c.S0);
        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
        c.V0 = (uint)0x388;
        if (c.V1 != c.V0)
        {
            c.V0 = (uint)0x5;
        }
        else
        {
            c.V0 = (uint)0x5;
            c.V1 = m.ReadU32(c.A0 + (uint)0x30);
            // The test is an exact match, so this sequence runs only while word 0x30 equals 5.
            if (c.V1 == c.V0)
            {
                c.A0 = c.S2;
                c.RA = (uint)0x8010_C8C4;
                func_80064470(c, m);
                // S0 keeps the value func_80064470 returned, because every later call overwrites
                // A0 and V0 but needs that value as its first argument.
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = (uint)0x6;
                c.RA = (uint)0x8010_C8D8;
                func_80064538(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = (uint)0x14;
                c.RA = (uint)0x8010_C8E8;
                func_80064588(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = (uint)0x1;
                c.RA = (uint)0x8010_C8F8;
                func_800645E8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = (uint)0;
                c.RA = (uint)0x8010_C908;
                func_80064638(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = (uint)0;
                c.RA = (uint)0x8010_C918;
                func_80064688(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = (uint)0xAB;
                c.A3 = (uint)0x64;
                // S1 = 3 is the fifth argument here and is reused as the seventh argument
                // (SP+0x18) of func_80064764.
                c.S1 = (uint)0x3;
                m.WriteU32(c.SP + (uint)0x10, c.S1);
                m.WriteU32(c.SP + (uint)0x14, (uint)0);
                m.WriteU32(c.SP + (uint)0x18, (uint)0);
                m.WriteU32(c.SP + (uint)0x1C, (uint)0);
                c.RA = (uint)0x8010_C940;
                func_800646D8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = (uint)0x2;
                c.A3 = (uint)0;
                // 0x32 (50) is the ninth argument of func_80064764, stored at SP+0x20. Every other
                // stack argument there except SP+0x18 is zero.
                c.V0 = (uint)0x32;
                m.WriteU32(c.SP + (uint)0x10, (uint)0);
                m.WriteU32(c.SP + (uint)0x14, (uint)0);
                m.WriteU32(c.SP + (uint)0x18, c.S1);
                m.WriteU32(c.SP + (uint)0x1C, (uint)0);
                m.WriteU32(c.SP + (uint)0x20, c.V0);
                m.WriteU32(c.SP + (uint)0x24, (uint)0);
                c.RA = (uint)0x8010_C970;
                func_80064764(c, m);
            }
        }
        // The registers are restored in the reverse roles of the saves at entry, and SP is
        // released last.
        c.RA = m.ReadU32(c.SP + (uint)0x34);
        c.S2 = m.ReadU32(c.SP + (uint)0x30);
        c.S1 = m.ReadU32(c.SP + (uint)0x2C);
        c.S0 = m.ReadU32(c.SP + (uint)0x28);
        c.SP += 0x38u;
    }

    /// <summary>
    /// Runs the per-slot body for slot 0 and then slot 1. S4 holds the index, S5+S6 the record
    /// address, and S3 the slot's 0x50-byte entry in the table at 0x800D61F0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010C988(CpuContext c, IMemory m)
    {
        const uint start = (uint)0x8010C988;
        RecompOne.Runtime.Diagnostics.CallRing.Enter(start);
        // The frame is 0x30 bytes. S0–S6 and RA are saved at 0x10–0x2C, and the loop depends on
        // S3–S6 keeping their values across every call.
        c.SP -= 0x30u;
        m.WriteU32(c.SP + (uint)0x20, c.S4);
        c.S4 = (uint)0;
        c.V0 = (uint)0x800B_0000;
        m.WriteU32(c.SP + (uint)0x28, c.S6);
        // S6 is the record table base and S5 starts at 0x654, so S5+S6 is the record of slot 0.
        // Adding 0x654 to S5 each pass moves to the next slot.
        c.S6 = c.V0 - (uint)0x2CD0;
        m.WriteU32(c.SP + (uint)0x24, c.S5);
        c.S5 = (uint)0x654;
        c.V0 = (uint)0x800D_0000;
        m.WriteU32(c.SP + (uint)0x1C, c.S3);
        c.S3 = c.V0 + (uint)0x61F0;
        m.WriteU32(c.SP + (uint)0x2C, c.RA);
        m.WriteU32(c.SP + (uint)0x18, c.S2);
        m.WriteU32(c.SP + (uint)0x14, c.S1);
        m.WriteU32(c.SP + (uint)0x10, c.S0);
        while (true)
        {
            c.S2 = c.S5 + c.S6;
            // The halfword at 0x450 is read sign-extended, and any nonzero value skips the whole
            // body for this slot.
            c.V0 = (uint)(short)m.ReadU16(c.S2 + (uint)0x450);
            if (c.V0 == (uint)0)
            {
                // The slot goes ahead when word 0x44 is zero, or when 0x44 is nonzero and word
                // 0x50 is zero. For example 0x44=3 with 0x50=0 runs the body, while 0x44=3 with
                // 0x50=1 skips it.
                c.V0 = m.ReadU32(c.S2 + (uint)0x44);
                if (c.V0 != (uint)0)
                {
                    c.V0 = m.ReadU32(c.S2 + (uint)0x50);
                }
                if (c.V0 == (uint)0)
                {
                    c.A0 = c.S4;
                    c.RA = (uint)0x8010_CA00;
                    // func_8010C858 runs before func_8010C5EC, and both get the slot index.
                    func_8010C858(c, m);
                    c.A0 = c.S4;
                    c.RA = (uint)0x8010_CA08;
                    func_8010C5EC(c, m);
                    // S2 still holds the record address here, since both callees shown above save
                    // and restore S registers.
                    c.V1 = m.ReadU32(c.S2 + (uint)0x34);
                    c.V0 = (uint)0x389;
                    // Case 0x389 with word 0x30 equal to 0.
                    if (c.V1 != c.V0)
                    {
                        c.S0 = c.S5 + c.S6;
                    }
                    else
                    {
                        c.S0 = c.S5 + c.S6;
                        c.V0 = m.ReadU32(c.S2 + (uint)0x30);
                        if (c.V0 == (uint)0)
                        {
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CA30;
                            func_80109F84(c, m);
                            // S1 becomes 0x10624DD3. For a 16-bit v, the high word of v*S1 shifted
                            // right by 4 equals v/250 rounded down. For example v=1000 gives 4 and
                            // v=249 gives 0.
                            c.S1 = (uint)0x1062_0000;
                            c.V0 = m.ReadU16(c.S2 + (uint)0x512);
                            c.S1 |= (uint)0x4DD3;
                            // The halfword at 0x512 is copied to 0x510 before it is scaled.
                            m.WriteU16(c.S2 + (uint)0x510, (ushort)c.V0);
                            c.V0 &= (uint)0xFFFF;
                            { ulong p = (ulong)c.V0 * (ulong)c.S1; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
                            c.A0 = c.S4;
                            // S0 = i*110 (7i*8-i=55i, *2=110i) added to 0x800E0000-0x7CF8 selects
                            // a per-slot entry. Its signed halfwords at 0x54 and 0x52 are the A1
                            // values of the two func_80030560 calls.
                            c.S0 = c.S4 << 3;
                            c.S0 -= c.S4;
                            c.S0 <<= 3;
                            c.S0 -= c.S4;
                            c.S0 <<= 1;
                            c.V0 = (uint)0x800E_0000;
                            c.V0 -= (uint)0x7CF8;
                            c.S0 += c.V0;
                            c.A1 = (uint)(short)m.ReadU16(c.S0 + (uint)0x54);
                            c.T0 = c.HI;
                            c.A2 = c.T0 >> 4;
                            c.A2 &= (uint)0xFFFF;
                            c.RA = (uint)0x8010_CA80;
                            func_80030560(c, m);
                            // The halfword at 0x512 is read again after the first call and scaled
                            // the same way, but this time it is not copied to 0x510.
                            c.V0 = m.ReadU16(c.S2 + (uint)0x512);
                            { ulong p = (ulong)c.V0 * (ulong)c.S1; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
                            c.A0 = c.S4;
                            c.A1 = (uint)(short)m.ReadU16(c.S0 + (uint)0x52);
                            c.T0 = c.HI;
                            c.A2 = c.T0 >> 4;
                            c.A2 &= (uint)0xFFFF;
                            c.RA = (uint)0x8010_CAA4;
                            func_80030560(c, m);
                            // S0 is pointed back at the record, because the checks below read
                            // words 0x34 and 0x30 through it.
                            c.S0 = c.S5 + c.S6;
                        }
                    }
                    c.V1 = m.ReadU32(c.S0 + (uint)0x34);
                    c.V0 = (uint)0x38A;
                    // Case 0x38A with word 0x30 equal to 1.
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S5 + c.S6;
                    }
                    else
                    {
                        c.A0 = c.S5 + c.S6;
                        c.V1 = m.ReadU32(c.S0 + (uint)0x30);
                        c.V0 = (uint)0x1;
                        if (c.V1 != c.V0)
                        {
                            c.A1 = (uint)0x96;
                        }
                        else
                        {
                            // func_8010A478 gets the index, 0x96 (150) in both A1 and A2, and 0x64
                            // (100) in A3.
                            c.A1 = (uint)0x96;
                            c.A0 = c.S4;
                            c.A2 = c.A1;
                            c.A3 = (uint)0x64;
                            c.RA = (uint)0x8010_CAD8;
                            func_8010A478(c, m);
                            // After that call, the halfword at record offset 0x5FE is set to 0x1C2
                            // (450).
                            c.V0 = (uint)0x1C2;
                            m.WriteU16(c.S0 + (uint)0x5FE, (ushort)c.V0);
                            c.A0 = c.S5 + c.S6;
                        }
                    }
                    // Case 0x347 with word 0x30 equal to 2. Like most cases below, it picks one of
                    // two words from the slot's 0x50-byte entry by the byte at record offset 6 and
                    // calls func_8010B098(index, word). Here a nonzero byte picks offset 0x28 and
                    // a zero byte picks 0x34.
                    c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                    c.V0 = (uint)0x347;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x2;
                    }
                    else
                    {
                        c.V0 = (uint)0x2;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CB2C;
                            func_8010B098(c, m);
                        }
                    }
                    // Case 0x348 with word 0x30 equal to 2, with the choice reversed: a nonzero
                    // byte at offset 6 picks 0x34.
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                    c.V0 = (uint)0x348;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x34C;
                    }
                    else
                    {
                        c.V0 = (uint)0x34C;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        c.V0 = (uint)0x2;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CB78;
                            func_8010B098(c, m);
                            // The record address and word 0x34 are reloaded after the call, so the
                            // 0x34C test sees the value as it stands after func_8010B098.
                            c.A0 = c.S5 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                        c.V0 = (uint)0x34C;
                    }
                    // Case 0x34C with word 0x30 equal to 2, where a nonzero byte picks 0x34.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x2;
                    }
                    else
                    {
                        c.V0 = (uint)0x2;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CBC4;
                            func_8010B098(c, m);
                        }
                    }
                    // Case 0x360 with word 0x30 equal to 2, where a nonzero byte picks 0x28.
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                    c.V0 = (uint)0x360;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x37E;
                    }
                    else
                    {
                        c.V0 = (uint)0x37E;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        c.V0 = (uint)0x2;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CC10;
                            func_8010B098(c, m);
                            c.A0 = c.S5 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                        c.V0 = (uint)0x37E;
                    }
                    // Case 0x37E is tested for word 0x30 values 1, 7, 0xC and 0x14 in turn, and
                    // word 0x34 is re-read before each test. A nonzero byte at offset 6 picks 0x28
                    // for 1 and 0xC, and 0x34 for 7 and 0x14.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x1;
                    }
                    else
                    {
                        c.V0 = (uint)0x1;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CC5C;
                            func_8010B098(c, m);
                        }
                        c.A0 = c.S5 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                        c.V0 = (uint)0x37E;
                        if (c.V1 == c.V0)
                        {
                            c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                            c.V0 = (uint)0x7;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                                if (c.V0 != (uint)0)
                                    c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                                else
                                    c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                                c.A0 = c.S4;
                                c.RA = (uint)0x8010_CCA8;
                                func_8010B098(c, m);
                                c.A0 = c.S5 + c.S6;
                            }
                            c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                            c.V0 = (uint)0x37E;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = (uint)0xC;
                            }
                            else
                            {
                                c.V0 = (uint)0xC;
                                c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                                    if (c.V0 != (uint)0)
                                        c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                                    else
                                        c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                                    c.A0 = c.S4;
                                    c.RA = (uint)0x8010_CCF4;
                                    func_8010B098(c, m);
                                }
                                c.A0 = c.S5 + c.S6;
                                c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                                c.V0 = (uint)0x37E;
                                if (c.V1 == c.V0)
                                {
                                    c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                                    c.V0 = (uint)0x14;
                                    if (c.V1 == c.V0)
                                    {
                                        c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                                        if (c.V0 != (uint)0)
                                            c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                                        else
                                            c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                                        c.A0 = c.S4;
                                        c.RA = (uint)0x8010_CD40;
                                        func_8010B098(c, m);
                                    }
                                }
                            }
                        }
                    }
                    // Case 0x361 with word 0x30 equal to 2, where a nonzero byte picks 0x34.
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                    c.V0 = (uint)0x361;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x2;
                    }
                    else
                    {
                        c.V0 = (uint)0x2;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CD8C;
                            func_8010B098(c, m);
                        }
                    }
                    // Case 0x37F with word 0x30 equal to 0x1B. func_8010BEB4 runs first, then the
                    // word is chosen (nonzero byte picks 0x28) and the routine at 0x8010C440 is
                    // reached through Dispatcher.Call rather than a direct method call.
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                    c.V0 = (uint)0x37F;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x380;
                    }
                    else
                    {
                        c.V0 = (uint)0x380;
                        c.S0 = c.S5 + c.S6;
                        c.V1 = m.ReadU32(c.S0 + (uint)0x34);
                        c.V0 = (uint)0x37F;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = (uint)0x1B;
                        }
                        else
                        {
                            c.V0 = (uint)0x1B;
                            c.V1 = m.ReadU32(c.S0 + (uint)0x30);
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S4;
                                c.RA = (uint)0x8010_CDCC;
                                func_8010BEB4(c, m);
                                c.V0 = m.ReadU8(c.S0 + (uint)0x6);
                                if (c.V0 != (uint)0)
                                    c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                                else
                                    c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                                c.A0 = c.S4;
                                c.RA = (uint)0x8010_CDF4;
                                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, (uint)0x8010_C440);
                                c.A0 = c.S5 + c.S6;
                            }
                        }
                        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                        c.V0 = (uint)0x380;
                    }
                    // Case 0x380 with word 0x30 equal to 5, where a nonzero byte picks 0x34.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x5;
                    }
                    else
                    {
                        c.V0 = (uint)0x5;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CE40;
                            func_8010B098(c, m);
                        }
                    }
                    // Cases 0x381 with word 0x30 equal to 6 and 0x382 with 7. In both, a nonzero
                    // byte picks 0x34, and 0x34 is re-read between them.
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                    c.V0 = (uint)0x381;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x382;
                    }
                    else
                    {
                        c.V0 = (uint)0x382;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        c.V0 = (uint)0x6;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CE8C;
                            func_8010B098(c, m);
                            c.A0 = c.S5 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                        c.V0 = (uint)0x382;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x7;
                    }
                    else
                    {
                        c.V0 = (uint)0x7;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CED8;
                            func_8010B098(c, m);
                        }
                    }
                    // Cases 0x384 with word 0x30 equal to 3 (nonzero byte picks 0x28) and 0x385
                    // with 5 (nonzero byte picks 0x34).
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                    c.V0 = (uint)0x384;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x385;
                    }
                    else
                    {
                        c.V0 = (uint)0x385;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        c.V0 = (uint)0x3;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CF24;
                            func_8010B098(c, m);
                            c.A0 = c.S5 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                        c.V0 = (uint)0x385;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x5;
                    }
                    else
                    {
                        c.V0 = (uint)0x5;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CF70;
                            func_8010B098(c, m);
                        }
                    }
                    // Case 0x397. When word 0x30 is 7, func_8010BBA4 gets the chosen word (nonzero
                    // byte picks 0x28), and then func_80046DC4 gets the index with two zero
                    // arguments.
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                    c.V0 = (uint)0x397;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x38B;
                    }
                    else
                    {
                        c.V0 = (uint)0x38B;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        c.V0 = (uint)0x7;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = m.ReadU8(c.A0 + (uint)0x6);
                            if (c.V0 != (uint)0)
                                c.A1 = m.ReadU32(c.S3 + (uint)0x28);
                            else
                                c.A1 = m.ReadU32(c.S3 + (uint)0x34);
                            c.A0 = c.S4;
                            c.RA = (uint)0x8010_CFBC;
                            func_8010BBA4(c, m);
                            c.A0 = c.S4;
                            c.A1 = (uint)0;
                            c.A2 = c.A1;
                            c.RA = (uint)0x8010_CFCC;
                            func_80046DC4(c, m);
                            c.A0 = c.S5 + c.S6;
                        }
                        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                        c.V0 = (uint)0x397;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = (uint)0x3;
                        }
                        else
                        {
                            c.V0 = (uint)0x3;
                            c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                            c.A0 = c.S5 + c.S6;
                            // When 0x397 holds with word 0x30 equal to 3, the code writes 0 to
                            // 0x800AA994 (0x800B0000-0x566C), the slot index to 0x800AB2B8 and 1
                            // to 0x800AB2B4.
                            if (c.V1 == c.V0)
                            {
                                c.V0 = (uint)0x800B_0000;
                                m.WriteU32(c.V0 - (uint)0x566C, (uint)0);
                                c.V0 = (uint)0x800B_0000;
                                c.V1 = (uint)0x800B_0000;
                                m.WriteU32(c.V0 - (uint)0x4D48, c.S4);
                                c.V0 = (uint)0x1;
                                m.WriteU32(c.V1 - (uint)0x4D4C, c.V0);
                            }
                        }
                        c.A0 = c.S5 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x34);
                        c.V0 = (uint)0x38B;
                    }
                    // Case 0x38B with word 0x30 equal to 1 writes the same three words as the
                    // 0x397 case, except that 0x800AB2B4 receives 4 instead of 1.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)0x1;
                    }
                    else
                    {
                        c.V0 = (uint)0x1;
                        c.V1 = m.ReadU32(c.A0 + (uint)0x30);
                        if (c.V1 != c.V0)
                        {
                            c.V0 = (uint)0x800B_0000;
                        }
                        else
                        {
                            c.V0 = (uint)0x800B_0000;
                            m.WriteU32(c.V0 - (uint)0x566C, (uint)0);
                            c.V0 = (uint)0x800B_0000;
                            c.V1 = (uint)0x800B_0000;
                            m.WriteU32(c.V0 - (uint)0x4D48, c.S4);
                            c.V0 = (uint)0x4;
                            m.WriteU32(c.V1 - (uint)0x4D4C, c.V0);
                        }
                    }
                }
            }
            // S4 < 2 is a signed test, so the loop ends after slot 1. S3 moves to the next
            // 0x50-byte entry only when another pass follows.
            c.S5 += (uint)0x654;
            c.S4 += (uint)0x1;
            c.V0 = (uint)((int)c.S4 < 2 ? 1 : 0);
            if (c.V0 == (uint)0)
                break;
            c.S3 += (uint)0x50;
        }
        c.S3 += (uint)0x50;
        // The saved RA and S0–S6 are reloaded from the frame before the 0x30 bytes are released.
        c.RA = m.ReadU32(c.SP + (uint)0x2C);
        c.S6 = m.ReadU32(c.SP + (uint)0x28);
        c.S5 = m.ReadU32(c.SP + (uint)0x24);
        c.S4 = m.ReadU32(c.SP + (uint)0x20);
        c.S3 = m.ReadU32(c.SP + (uint)0x1C);
        c.S2 = m.ReadU32(c.SP + (uint)0x18);
        c.S1 = m.ReadU32(c.SP + (uint)0x14);
        c.S0 = m.ReadU32(c.SP + (uint)0x10);
        c.SP += 0x30u;
    }
}
