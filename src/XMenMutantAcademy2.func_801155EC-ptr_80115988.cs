/*
 * Runs the per-record handling for two 1620-byte records that sit back to back in memory. The
 * records are indexed 0 and 1, and record n starts at base + 1620*(n+1). ptr_80115988 drives the
 * pass. For each record that passes its skip tests it calls func_80115858, then func_801155EC,
 * then compares the record's code word at +52 and count word at +48 against a fixed list of pairs.
 * For each pair that matches it calls that pair's routine. All three methods locate the record the
 * same way and use a per-index table of 80-byte entries at another fixed address. They follow a
 * MIPS-style register and stack convention through CpuContext: callee-saved registers and RA are
 * saved on entry and restored before return.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a record index in A0, kept in S1. It reads bits 0–11 of the halfword at record +16 and
    /// compares them with 2048 to pick a side: S3 becomes +100 or −100 and S2 becomes +1 or −1. It
    /// then has func_8007FB10 work on a stack buffer at SP+24. For each of codes 896, 897 and 898
    /// whose count is in range, it offsets the two halfwords at SP+32 and SP+36 by that side and a
    /// jitter, and passes them to func_8005E164.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801155EC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148619756u);
        // The 112-byte frame holds outgoing stack arguments at SP+16/20 and the buffer from SP+24.
        // Saved S0–S3 and RA sit at SP+88..104.
        c.SP -= 112u;
        m.WriteU32(c.SP + 92u, c.S1);
        c.S1 = c.A0;
        c.A0 = 2148204544u;
        c.A0 -= 11472u;
        // This computes 1620*(n+1): the shift/subtract steps give 7, 27, 405 and then 1620 times
        // n+1. For n = 1 that is base + 3240.
        c.V0 = c.S1 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 = c.V1 << 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        m.WriteU32(c.SP + 104u, c.RA);
        m.WriteU32(c.SP + 100u, c.S3);
        m.WriteU32(c.SP + 96u, c.S2);
        m.WriteU32(c.SP + 88u, c.S0);
        // The halfword is sign-extended, cut to 0..4095, then centred on 2048. For example, 3000
        // becomes 952 and takes the first branch; 1000 becomes −1048 and takes the −100/−1 branch.
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 16u);
        c.V0 &= 4095u;
        c.V0 -= 2048u;
        if ((int)c.V0 > 0)
        {
            c.S3 = 100u;
            c.S2 = 1u;
        }
        else
        {
            // A value of exactly 2048 lands here. It skips both assignments, so S3 and S2 keep
            // whatever they held on entry.
            if ((int)c.V0 >= 0)
            {
                c.V0 = c.S1 << 3;
                goto L0;
            }
            // 4294967196 and 4294967295 are −100 and −1 as 32-bit patterns.
            c.V0 = c.S1 << 3;
            c.S3 = 4294967196u;
            c.S2 = 4294967295u;
        }
        c.V0 = c.S1 << 3;
        L0:
        c.V0 -= c.S1;
        c.V0 <<= 2;
        c.V0 -= c.S1;
        // This gives 1620*n plus (base − 9852). That equals base + 1620*(n+1), so A0 is the same
        // record address computed above, reached through S0.
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S0 = 2148204544u;
        c.S0 -= 9852u;
        c.A0 += c.S0;
        c.A1 = c.SP + 24u;
        // Each index has an 80-byte entry here (5n shifted by 4 gives 80n). The word at +28 of
        // that entry becomes the third argument.
        c.V1 = 2148335616u;
        c.V1 += 25072u;
        c.V0 = c.S1 << 2;
        c.V0 += c.S1;
        c.V0 <<= 4;
        c.V0 += c.V1;
        // The two zeroed words at SP+16 and SP+20 are the fifth and sixth arguments. A1 points at
        // the buffer whose halfwords at SP+32 and SP+36 are read after the call.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V0 + 28u);
        c.A3 = 0u;
        c.RA = 2148619968u;
        func_8007FB10(c, m);
        // Because 9852 + 1620 = 11472, S0 now holds the plain record base used at the top of the
        // method, and it is used from here on.
        c.S0 -= 1620u;
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.S0;
        c.V1 = m.ReadU32(c.A0 + 52u);
        c.V0 = 896u;
        // Code 896 acts only for counts 1..5. Subtracting 1 and comparing unsigned below 5 turns a
        // count of 0 into 0xFFFFFFFF, which fails. Count 5 gives 4 and passes; count 6 gives 5 and
        // fails.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48u);
            c.V0 -= 1u;
            c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = 2148204544u;
                goto L1;
            }
            c.A0 = 2148204544u;
            c.RA = 2148620056u;
            // The V0 returned here is cut to 0..63 and then has 32 taken off. That adds a jitter
            // of −32..31 to the SP+36 halfword.
            func_8003246C(c, m);
            // A1 is −50 as a 32-bit pattern. A3 carries the ±1 from S2, and A0 is the SP+32
            // halfword shifted by the ±100 in S3.
            c.A1 = 4294967246u;
            c.A3 = c.S2;
            c.V0 &= 63u;
            c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A0 += c.S3;
            c.A2 += c.V0;
            c.A2 -= 32u;
            c.RA = 2148620092u;
            func_8005E164(c, m);
        }
        // The calls clobber A0, so each block rebuilds the record address from S1 and reads the
        // code again.
        c.A0 = 2148204544u;
        L1:
        c.A0 -= 11472u;
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 52u);
        c.V0 = 897u;
        // Code 897 uses the same steps, with counts 1..6 accepted.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48u);
            c.V0 -= 1u;
            c.V0 = (uint)(c.V0 < 6u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = 2148204544u;
                goto L2;
            }
            c.A0 = 2148204544u;
            c.RA = 2148620184u;
            func_8003246C(c, m);
            c.A1 = 4294967246u;
            c.A3 = c.S2;
            c.V0 &= 63u;
            c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A0 += c.S3;
            c.A2 += c.V0;
            c.A2 -= 32u;
            c.RA = 2148620220u;
            func_8005E164(c, m);
        }
        c.A0 = 2148204544u;
        L2:
        c.A0 -= 11472u;
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.A0 + 52u);
        c.V0 = 898u;
        // Code 898 accepts counts 1..7. This is the last check; falling through goes straight to
        // the restore.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.A0 + 48u);
            c.V0 -= 1u;
            c.V0 = (uint)(c.V0 < 7u ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.RA = 2148620312u;
                func_8003246C(c, m);
                c.A1 = 4294967246u;
                c.A3 = c.S2;
                c.V0 &= 63u;
                c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                c.A0 += c.S3;
                c.A2 += c.V0;
                c.A2 -= 32u;
                c.RA = 2148620348u;
                func_8005E164(c, m);
            }
        }
        // Restores the registers saved at entry and pops the 112-byte frame.
        c.RA = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP += 112u;
        return;
    }

    /// <summary>
    /// Takes a record index in A0, kept in S2. It acts only when the record's code is 904 and its
    /// count is exactly 5. In that case func_80064470(index) returns a value, which is kept in S0.
    /// That value and the index are then passed to seven further calls, in the fixed order shown,
    /// each with its own constants.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80115858(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148620376u);
        c.SP -= 56u;
        m.WriteU32(c.SP + 48u, c.S2);
        c.S2 = c.A0;
        c.A0 = 2148204544u;
        c.A0 -= 11472u;
        // Same record address as elsewhere: base + 1620*(index+1).
        c.V1 = c.S2 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 44u, c.S1);
        m.WriteU32(c.SP + 40u, c.S0);
        c.V1 = m.ReadU32(c.A0 + 52u);
        c.V0 = 904u;
        if (c.V1 != c.V0)
        {
            c.V0 = 5u;
        }
        else
        {
            c.V0 = 5u;
            c.V1 = m.ReadU32(c.A0 + 48u);
            if (c.V1 == c.V0)
            {
                // Each following call reuses S0 and S2 as its first two arguments, so both must
                // stay in callee-saved registers across the calls.
                c.A0 = c.S2;
                c.RA = 2148620484u;
                func_80064470(c, m);
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = 6u;
                c.RA = 2148620504u;
                func_80064538(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = 20u;
                c.RA = 2148620520u;
                func_80064588(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = 1u;
                c.RA = 2148620536u;
                func_800645E8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = 0u;
                c.RA = 2148620552u;
                func_80064638(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.A2 = 0u;
                c.RA = 2148620568u;
                func_80064688(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                // func_800646D8 gets eight arguments: 171 and 100 in A2/A3, then 3, 0, 0, 0 in the
                // stack words SP+16..28.
                c.A2 = 171u;
                c.A3 = 100u;
                // S1 keeps the 3 so the next call can reuse it in its third stack slot.
                c.S1 = 3u;
                m.WriteU32(c.SP + 16u, c.S1);
                m.WriteU32(c.SP + 20u, 0u);
                m.WriteU32(c.SP + 24u, 0u);
                m.WriteU32(c.SP + 28u, 0u);
                c.RA = 2148620608u;
                func_800646D8(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                // func_80064764 gets ten arguments: 2 and 0 in A2/A3, then 0, 0, 3, 0, 50, 0 in
                // SP+16..36. The 56-byte frame leaves room for those six words below the saved
                // registers at SP+40.
                c.A2 = 2u;
                c.A3 = 0u;
                c.V0 = 50u;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                m.WriteU32(c.SP + 24u, c.S1);
                m.WriteU32(c.SP + 28u, 0u);
                m.WriteU32(c.SP + 32u, c.V0);
                m.WriteU32(c.SP + 36u, 0u);
                c.RA = 2148620656u;
                func_80064764(c, m);
            }
        }
        // Restores RA and S0–S2 and pops the 56-byte frame.
        c.RA = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP += 56u;
        return;
    }

    /// <summary>
    /// Loops over indices 0 and 1. A record is skipped when its halfword at +1104 is nonzero, or
    /// when both words +68 and +80 are nonzero. Otherwise it calls the two helpers above and then
    /// runs a fixed sequence of code/count checks. Most matches pass the index and one word from
    /// the index's 80-byte table entry; byte +6 of the record picks the word. Each check reads the
    /// code again, so a routine that changes the record can trigger later checks in the same pass.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80115988(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148620680u);
        // S6 holds the record base and S5 the current record's offset, starting at 1620 for index
        // 0. S4 holds the index and S3 the index's 80-byte table entry. All four stay live across
        // calls and are restored at exit.
        c.SP -= 48u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = 0u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 40u, c.S6);
        c.S6 = c.V0 - 11472u;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = 1620u;
        c.V0 = 2148335616u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.V0 + 25072u;
        m.WriteU32(c.SP + 44u, c.RA);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        while (true)
        {
            c.S2 = c.S5 + c.S6;
            // The halfword at +1104 must be zero for any work to happen on this record.
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1104u);
            if (c.V0 == 0u)
            {
                // The record is skipped only when both words are nonzero. If either is zero,
                // processing goes on.
                c.V0 = m.ReadU32(c.S2 + 68u);
                if (c.V0 != 0u)
                {
                    c.V0 = m.ReadU32(c.S2 + 80u);
                    if (c.V0 != 0u)
                    {
                        goto L3;
                    }
                }
                // These two run before the checks, so whatever they change in the record is seen
                // by the checks below.
                c.A0 = c.S4;
                c.RA = 2148620800u;
                func_80115858(c, m);
                c.A0 = c.S4;
                c.RA = 2148620808u;
                func_801155EC(c, m);
                c.V1 = m.ReadU32(c.S2 + 52u);
                c.V0 = 905u;
                if (c.V1 != c.V0)
                {
                    c.S0 = c.S5 + c.S6;
                }
                else
                {
                    c.S0 = c.S5 + c.S6;
                    c.V0 = m.ReadU32(c.S2 + 48u);
                    // Code 905 with count 0 calls func_80112F84 and then makes two func_80030560
                    // calls derived from the halfword at +1298.
                    if (c.V0 == 0u)
                    {
                        c.A0 = c.S4;
                        c.RA = 2148620848u;
                        func_80112F84(c, m);
                        // S1 = 0x10624DD3. Multiplying a 16-bit value by it and taking HI >> 4
                        // divides by 250, rounding down. For example, 1000 gives HI 64 and then 4;
                        // 249 gives 0; 250 gives 1.
                        c.S1 = 0x10620000u;
                        // The halfword at +1298 is copied to +1296 before it is scaled.
                        c.V0 = (uint)m.ReadU16(c.S2 + 1298u);
                        c.S1 |= 0x4DD3u;
                        m.WriteU16(c.S2 + 1296u, (ushort)c.V0);
                        c.V0 = (uint)((ushort)c.V0);
                        var ac = (ulong)c.V0 * (ulong)c.S1;
                        c.LO = (uint)ac;
                        c.HI = (uint)(ac >> 32);
                        c.A0 = c.S4;
                        // S0 becomes a fixed table address plus 110*index (the steps give 7, 55
                        // and then 110 times the index). Its signed halfwords at +84 and +82
                        // become A1 of the two calls.
                        c.S0 = c.S4 << 3;
                        c.S0 -= c.S4;
                        c.S0 <<= 3;
                        c.S0 -= c.S4;
                        c.S0 <<= 1;
                        c.V0 = 2148401152u;
                        c.V0 -= 31992u;
                        c.S0 += c.V0;
                        c.A1 = (uint)(short)m.ReadU16(c.S0 + 84u);
                        c.T0 = c.HI;
                        c.A2 = c.T0 >> 4;
                        c.A2 &= 65535u;
                        c.RA = 2148620928u;
                        func_80030560(c, m);
                        // +1298 is read again after the first call instead of reusing the copy, so
                        // any change made by func_80030560 is picked up.
                        c.V0 = (uint)m.ReadU16(c.S2 + 1298u);
                        var ae = (ulong)c.V0 * (ulong)c.S1;
                        c.LO = (uint)ae;
                        c.HI = (uint)(ae >> 32);
                        c.A0 = c.S4;
                        c.A1 = (uint)(short)m.ReadU16(c.S0 + 82u);
                        c.T0 = c.HI;
                        c.A2 = c.T0 >> 4;
                        c.A2 &= 65535u;
                        c.RA = 2148620964u;
                        func_80030560(c, m);
                        // S0 was borrowed for the 110-byte entry, so it is set back to the record
                        // for the checks that follow.
                        c.S0 = c.S5 + c.S6;
                    }
                }
                c.V1 = m.ReadU32(c.S0 + 52u);
                c.V0 = 906u;
                if (c.V1 != c.V0)
                {
                    c.A0 = c.S5 + c.S6;
                }
                else
                {
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.S0 + 48u);
                    c.V0 = 1u;
                    // Code 906 with count 1 calls func_80113478(index, 150, 150, 100) and then
                    // stores 450 as a halfword at record +1534.
                    if (c.V1 != c.V0)
                    {
                        c.A1 = 150u;
                    }
                    else
                    {
                        c.A1 = 150u;
                        c.A0 = c.S4;
                        c.A2 = c.A1;
                        c.A3 = 100u;
                        c.RA = 2148621016u;
                        func_80113478(c, m);
                        c.V0 = 450u;
                        m.WriteU16(c.S0 + 1534u, (ushort)c.V0);
                        c.A0 = c.S5 + c.S6;
                    }
                }
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 839u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 == c.V0)
                    {
                        // For code 839 with count 2, a nonzero byte +6 passes table word +40 and a
                        // zero byte passes +52. Later blocks use the same byte test; some keep
                        // this mapping and some reverse it.
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148621100u;
                        func_80114098(c, m);
                    }
                }
                c.A0 = c.S5 + c.S6;
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 840u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 844u;
                }
                else
                {
                    c.V0 = 844u;
                    // Code 840 with count 2 uses the reverse mapping: nonzero passes +52.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    c.V0 = 2u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148621176u;
                        func_80114098(c, m);
                        c.A0 = c.S5 + c.S6;
                    }
                    // The code is read again so a change made by the 840 routine reaches the 844
                    // check.
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 844u;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    // Code 844 with count 2 also passes +52 when byte +6 is nonzero.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148621252u;
                        func_80114098(c, m);
                    }
                }
                c.A0 = c.S5 + c.S6;
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 864u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 894u;
                }
                else
                {
                    c.V0 = 894u;
                    // Code 864 with count 2 uses the 839 mapping: nonzero passes +40.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    c.V0 = 2u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148621328u;
                        func_80114098(c, m);
                        c.A0 = c.S5 + c.S6;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 894u;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    // Code 894 has four count cases, tested in this order: 1 (nonzero → +40), 7 (→
                    // +52), 12 (→ +40) and 20 (→ +52). The code is read again between cases.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148621404u;
                        func_80114098(c, m);
                    }
                    c.A0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 894u;
                    if (c.V1 != c.V0)
                    {
                        // If a routine moved the code off 894, the remaining 894 cases are
                        // skipped. Control jumps straight to the 865 comparison, with V1 already
                        // holding the new code.
                        c.V0 = 865u;
                        goto L1;
                    }
                    c.V0 = 865u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    c.V0 = 7u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148621480u;
                        func_80114098(c, m);
                        c.A0 = c.S5 + c.S6;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 894u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 12u;
                    }
                    else
                    {
                        c.V0 = 12u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148621556u;
                            func_80114098(c, m);
                        }
                        c.A0 = c.S5 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 894u;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 865u;
                            goto L1;
                        }
                        c.V0 = 865u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 20u;
                        if (c.V1 != c.V0)
                        {
                            // A count other than 20 jumps to where the code is read again before
                            // the 865 test.
                            goto L0;
                        }
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148621632u;
                        func_80114098(c, m);
                    }
                }
                c.A0 = c.S5 + c.S6;
                L0:
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 865u;
                L1:
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    // Code 865 with count 2: nonzero passes +52.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148621708u;
                        func_80114098(c, m);
                    }
                }
                c.A0 = c.S5 + c.S6;
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 895u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 896u;
                }
                else
                {
                    // Code 895 with count 27 calls func_80114EB4(index). It then calls the routine
                    // at a fixed address through the dispatcher, passing the index and the +40/+52
                    // word chosen by byte +6.
                    c.V0 = 896u;
                    c.S0 = c.S5 + c.S6;
                    c.V1 = m.ReadU32(c.S0 + 52u);
                    c.V0 = 895u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 27u;
                    }
                    else
                    {
                        c.V0 = 27u;
                        c.V1 = m.ReadU32(c.S0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = c.S4;
                            c.RA = 2148621772u;
                            func_80114EB4(c, m);
                            c.V0 = (uint)m.ReadU8(c.S0 + 6u);
                            if (c.V0 != 0u)
                            {
                                c.A1 = m.ReadU32(c.S3 + 40u);
                            }
                            else
                            {
                                c.A1 = m.ReadU32(c.S3 + 52u);
                            }
                            c.A0 = c.S4;
                            c.RA = 2148621812u;
                            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 2148619328);
                            c.A0 = c.S5 + c.S6;
                        }
                    }
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 896u;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 5u;
                }
                else
                {
                    c.V0 = 5u;
                    // The counts tested for 896, 897 and 898 (5, 6 and 7) are the top ends of the
                    // ranges over which func_801155EC already acted for this record in this pass.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148621888u;
                        func_80114098(c, m);
                    }
                }
                c.A0 = c.S5 + c.S6;
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 897u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 898u;
                }
                else
                {
                    c.V0 = 898u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    c.V0 = 6u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148621964u;
                        func_80114098(c, m);
                        c.A0 = c.S5 + c.S6;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 898u;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 7u;
                }
                else
                {
                    c.V0 = 7u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148622040u;
                        func_80114098(c, m);
                    }
                }
                c.A0 = c.S5 + c.S6;
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 900u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 901u;
                }
                else
                {
                    c.V0 = 901u;
                    // Code 900 with count 3 uses nonzero → +40. Code 901 with count 5 uses nonzero
                    // → +52.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    c.V0 = 3u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148622116u;
                        func_80114098(c, m);
                        c.A0 = c.S5 + c.S6;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 901u;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 5u;
                }
                else
                {
                    c.V0 = 5u;
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148622192u;
                        func_80114098(c, m);
                    }
                }
                c.A0 = c.S5 + c.S6;
                c.V1 = m.ReadU32(c.A0 + 52u);
                c.V0 = 919u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 907u;
                }
                else
                {
                    c.V0 = 907u;
                    // Code 919 with count 7 calls func_80114BA4(index, chosen word) and then
                    // func_80046DC4(index, 0, 0).
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    c.V0 = 7u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                        if (c.V0 != 0u)
                        {
                            c.A1 = m.ReadU32(c.S3 + 40u);
                        }
                        else
                        {
                            c.A1 = m.ReadU32(c.S3 + 52u);
                        }
                        c.A0 = c.S4;
                        c.RA = 2148622268u;
                        func_80114BA4(c, m);
                        c.A0 = c.S4;
                        c.A1 = 0u;
                        c.A2 = c.A1;
                        c.RA = 2148622284u;
                        func_80046DC4(c, m);
                        c.A0 = c.S5 + c.S6;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 919u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 3u;
                    }
                    else
                    {
                        c.V0 = 3u;
                        // If the code is still 919 with count 3, three words at fixed offsets
                        // below 0x800B0000 are written: 0, then the index, then 1 in the third.
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S5 + c.S6;
                            goto L2;
                        }
                        c.A0 = c.S5 + c.S6;
                        c.V0 = 2148204544u;
                        m.WriteU32(c.V0 - 22124u, 0u);
                        c.V0 = 2148204544u;
                        c.V1 = 2148204544u;
                        m.WriteU32(c.V0 - 19784u, c.S4);
                        c.V0 = 1u;
                        m.WriteU32(c.V1 - 19788u, c.V0);
                    }
                    c.A0 = c.S5 + c.S6;
                    L2:
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 907u;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    // Code 907 with count 1 writes the same three words, but with 4 in the third
                    // instead of 1.
                    c.V1 = m.ReadU32(c.A0 + 48u);
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 2148204544u;
                    }
                    else
                    {
                        c.V0 = 2148204544u;
                        m.WriteU32(c.V0 - 22124u, 0u);
                        c.V0 = 2148204544u;
                        c.V1 = 2148204544u;
                        m.WriteU32(c.V0 - 19784u, c.S4);
                        c.V0 = 4u;
                        m.WriteU32(c.V1 - 19788u, c.V0);
                    }
                }
            }
            // Skipped records arrive here as well. The offset advances by 1620 and the index by 1,
            // and the loop stops once the index reaches 2. S3 moves to the next 80-byte entry only
            // when another pass follows.
            L3:
            c.S5 += 1620u;
            c.S4 += 1u;
            c.V0 = (uint)((int)c.S4 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.S3 += 80u;
        }
        c.S3 += 80u;
        // Restores RA and S0–S6 and pops the 48-byte frame.
        c.RA = m.ReadU32(c.SP + 44u);
        c.S6 = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 48u;
        return;
    }

}
