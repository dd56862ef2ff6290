/*
 * Runs two passes of per-record work, one for loop index 0 and one for index 1. Each pass uses a
 * 1620-byte record at 0x800AD330 plus 1620 × (index + 1) and an 80-byte entry in a table at
 * 0x800D61F0. A record is skipped when its halfword at +1104 is nonzero, or when both its words at
 * +68 and +80 are nonzero. Otherwise the pass calls func_801166EC and func_80115D34, then runs a
 * long chain of tests, each matching the record's word at +52 against a code and its word at +48
 * against a value. A matching test calls helpers such as func_8011347C, func_80115EF8,
 * func_80114B14 or func_801164D8, usually with the index and a word from the 80-byte entry. Some
 * tests also depend on the global word at 0x800AAF34 being a multiple of 3, 8 or 10, or on the
 * other index's record. All data passes through CpuContext registers and IMemory by MIPS
 * conventions, and callee-saved registers are spilled to a 136-byte frame and restored before
 * return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801169C4(CpuContext c, IMemory m)
    {
        // Reports entry to CallRing under this routine's own address, before the frame is built or
        // any register changes.
        CallRing.Enter(0x801169C4);
        // The 136-byte frame holds three areas. SP+16..24 are the fifth to seventh outgoing
        // arguments of the calls below. SP+32 is a local buffer whose halfwords at SP+40 and SP+44
        // are read back after func_8007FB10. SP+96..132 hold the saved registers.
        c.SP = c.SP - 136;
        // Each callee-saved register is stored before it is first reused. The reloads at the end
        // read the same slots, so the caller's S0–S7, FP and RA come back unchanged.
        m.WriteU32(c.SP + 100, c.S1);
        // S1 is the loop index: 0 on the first pass and 1 on the second. Nearly every call gets it
        // in A0.
        c.S1 = 0;
        m.WriteU32(c.SP + 116, c.S5);
        // S5 keeps 64, which is stored into all three stack argument slots before most
        // func_80115EF8 calls. The 1003 case stores 128 instead.
        c.S5 = (uint)64;
        c.V0 = 0x800D0000;
        m.WriteU32(c.SP + 128, c.FP);
        // FP = 0x800D61F0, the fixed base of the 80-byte entries. It never moves, so the other
        // index's entry can still be found from it late in the body.
        c.FP = c.V0 + 25072;
        m.WriteU32(c.SP + 108, c.S3);
        // S3 walks the 80-byte table from its first entry and moves one entry per pass. Its words
        // at +20, +28, +40 and +52 are the values handed to the calls below.
        c.S3 = c.FP;
        m.WriteU32(c.SP + 112, c.S4);
        // S4 is the current record's offset from S6. It starts at 1620, not 0, so pass 0 uses the
        // record 1620 bytes past the base.
        c.S4 = (uint)1620;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 120, c.S6);
        // S6 = 0x800AD330, the base from which both records, and the other index's record, are
        // addressed.
        c.S6 = c.V0 - 11472;
        m.WriteU32(c.SP + 124, c.S7);
        // S7 tracks S6 + S4, the current record's address. It is kept in step with S4 and is used
        // as the first argument of func_8007FB10.
        c.S7 = c.S6 + c.S4;
        m.WriteU32(c.SP + 132, c.RA);
        m.WriteU32(c.SP + 104, c.S2);
        m.WriteU32(c.SP + 96, c.S0);
        // The exit test sits at the bottom of the body, so the body runs exactly twice, for S1 = 0
        // and S1 = 1.
        while (true)
        {
            // S0 points at the current record. For pass 0 that is 0x800AD330 + 1620 = 0x800AD984,
            // and for pass 1 it is 0x800ADFD8.
            c.S0 = c.S4 + c.S6;
            // The halfword at +1104 is read sign-extended. Any nonzero value skips the whole body,
            // and control lands on L31, where only S3 advances.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1104);
            if (c.V0 == 0)
            {
                // The body is also skipped when both +68 and +80 are nonzero. A zero in either
                // word lets the work below run.
                c.V0 = m.ReadU32(c.S0 + 68);
                if (c.V0 != 0)
                {
                    // Reached only when +68 is nonzero; a zero here falls through to the setup
                    // calls just like a zero +68.
                    c.V0 = m.ReadU32(c.S0 + 80);
                    if (c.V0 != 0) goto L31;
                }
                // Both setup calls take only the index in A0, and they always run before any of
                // the code and value tests below.
                c.A0 = c.S1;
                // Before each call, RA is loaded with this routine's entry address plus an offset,
                // so every call site passes a different return address.
                c.RA = (uint)0x801169C4 + 140;
                func_801166EC(c, m);
                c.A0 = c.S1;
                c.RA = (uint)0x801169C4 + 148;
                func_80115D34(c, m);
                // First test is code 984 at +52 with value 5 at +48. Every later test reads +52
                // and +48 again from memory, so a change made by an earlier call in the same pass
                // steers the tests that follow.
                c.V1 = m.ReadU32(c.S0 + 52);
                c.V0 = (uint)984;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)5;
                }
                else
                {
                    c.V0 = (uint)5;
                    c.V1 = m.ReadU32(c.S0 + 48);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S4 + c.S6;
                        goto L1;
                    }
                    c.A0 = c.S4 + c.S6;
                    // In this block, and in the 985, 986, 998 and 994 blocks, a nonzero byte at +6
                    // passes the entry's word at +40 and a zero byte passes +52. From the 959
                    // block on, the mapping is reversed.
                    c.V0 = m.ReadU8(c.S0 + 6);
                    if (c.V0 == 0)
                    {
                        c.A0 = c.S1;
                    }
                    else
                    {
                        c.A0 = c.S1;
                        c.S0 = m.ReadU32(c.S3 + 40);
                        c.A1 = c.S0;
                        goto L0;
                    }
                    c.S0 = m.ReadU32(c.S3 + 52);
                    c.A1 = c.S0;
                L0:
                    c.A2 = (uint)4000;
                    c.RA = (uint)0x801169C4 + 228;
                    func_8011347C(c, m);
                    c.A0 = c.S1;
                    c.A1 = (uint)0;
                    c.A2 = c.A1;
                    c.RA = (uint)0x801169C4 + 244;
                    // Each func_8011347C call in these first blocks is followed by func_80046DC4
                    // with the index and two zero arguments.
                    func_80046DC4(c, m);
                }
                // A0 is set back to the current record so the next test reads from it. The
                // 984-but-not-5 path reaches L1 with A0 already set by its jump.
                c.A0 = c.S4 + c.S6;
            L1:
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)985;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)7;
                }
                else
                {
                    c.V0 = (uint)7;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + 40);
                            c.A1 = c.S0;
                            goto L2;
                        }
                        c.S0 = m.ReadU32(c.S3 + 52);
                        c.A1 = c.S0;
                    L2:
                        c.A2 = (uint)4500;
                        c.RA = (uint)0x801169C4 + 328;
                        func_8011347C(c, m);
                        c.A0 = c.S1;
                        c.A1 = (uint)0;
                        c.A2 = c.A1;
                        c.RA = (uint)0x801169C4 + 344;
                        func_80046DC4(c, m);
                    }
                }
                c.A0 = c.S4 + c.S6;
                // Code 986 with +48 equal to 9 uses 5000. When the code differs, V0 is preloaded
                // with 998, so the shared comparison after this block tests for code 998 directly.
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)986;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)998;
                }
                else
                {
                    c.V0 = (uint)998;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    c.V0 = (uint)9;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + 40);
                            c.A1 = c.S0;
                            goto L3;
                        }
                        c.S0 = m.ReadU32(c.S3 + 52);
                        c.A1 = c.S0;
                    L3:
                        c.A2 = (uint)5000;
                        c.RA = (uint)0x801169C4 + 428;
                        func_8011347C(c, m);
                        c.A0 = c.S1;
                        c.A1 = (uint)0;
                        c.A2 = c.A1;
                        c.RA = (uint)0x801169C4 + 444;
                        func_80046DC4(c, m);
                        c.A0 = c.S4 + c.S6;
                    }
                    // +52 is read again after the 986 block, so the 998 test below sees any code
                    // the calls above may have written.
                    c.V1 = m.ReadU32(c.A0 + 52);
                    c.V0 = (uint)998;
                }
                // Code 998 with +48 equal to 7 calls func_8011347C with 7000, then func_80113CAC
                // on the same word, then func_80046DC4.
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)7;
                }
                else
                {
                    c.V0 = (uint)7;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + 40);
                            c.A1 = c.S0;
                            goto L4;
                        }
                        c.S0 = m.ReadU32(c.S3 + 52);
                        c.A1 = c.S0;
                    L4:
                        c.A2 = (uint)7000;
                        c.RA = (uint)0x801169C4 + 528;
                        func_8011347C(c, m);
                        c.A0 = c.S1;
                        // S0 is callee-saved and still holds the word chosen from the entry, so
                        // func_80113CAC gets the same value func_8011347C was given.
                        c.A1 = c.S0;
                        c.RA = (uint)0x801169C4 + 540;
                        func_80113CAC(c, m);
                        c.A0 = c.S1;
                        c.A1 = (uint)0;
                        c.A2 = c.A1;
                        c.RA = (uint)0x801169C4 + 556;
                        func_80046DC4(c, m);
                    }
                }
                c.A0 = c.S4 + c.S6;
                // Code 994 with +48 equal to 6 calls func_80113CAC and func_80046DC4 without
                // func_8011347C.
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)994;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)959;
                }
                else
                {
                    c.V0 = (uint)959;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    c.V0 = (uint)6;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + 40);
                            goto L5;
                        }
                        c.S0 = m.ReadU32(c.S3 + 52);
                    L5:
                        c.A1 = c.S0;
                        c.RA = (uint)0x801169C4 + 632;
                        func_80113CAC(c, m);
                        c.A0 = c.S1;
                        c.A1 = (uint)0;
                        c.A2 = c.A1;
                        c.RA = (uint)0x801169C4 + 648;
                        func_80046DC4(c, m);
                        c.A0 = c.S4 + c.S6;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52);
                    c.V0 = (uint)959;
                }
                // Code 959 with +48 equal to 3 replaces a 16-bit global at 0x8011777C with a new
                // value returned by func_80114464.
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)3;
                }
                else
                {
                    c.V0 = (uint)3;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        // The reversed mapping starts here: a zero byte at +6 passes the entry's
                        // word at +40, and a nonzero byte passes +52.
                        if (c.V0 == 0)
                        {
                            c.S2 = (uint)0x80110000;
                        }
                        else
                        {
                            c.S2 = (uint)0x80110000;
                            c.S0 = m.ReadU32(c.S3 + 52);
                            goto L6;
                        }
                        c.S0 = m.ReadU32(c.S3 + 40);
                    L6:
                        c.A0 = (uint)(short)m.ReadU16(c.S2 + 30588);
                        c.V0 = unchecked((uint)(int)-1);
                        if (c.A0 != c.V0)
                        {
                            c.RA = (uint)0x801169C4 + 740;
                            func_800573E8(c, m);
                        }
                        c.A0 = c.S1;
                        c.A1 = c.S1;
                        c.A2 = c.S0;
                        // func_80115EF8 receives the index twice, the chosen word, 10, and 64 in
                        // each of the three stack slots.
                        c.A3 = (uint)10;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.RA = (uint)0x801169C4 + 772;
                        func_80115EF8(c, m);
                        c.A0 = c.S1;
                        c.A1 = (uint)7;
                        c.RA = (uint)0x801169C4 + 784;
                        // func_80114464 is called with the index and 7, and its result comes back
                        // in V0.
                        func_80114464(c, m);
                        // Only the low 16 bits of V0 are kept. A later pass through this block
                        // reads them as the value to hand to func_800573E8.
                        m.WriteU16(c.S2 + 30588, (ushort)c.V0);
                    }
                }
                c.A0 = c.S4 + c.S6;
                // Code 929 with +48 equal to 3, and code 930 with +48 equal to 5, each call
                // func_80114B14 with the index and the word picked by the reversed +6 mapping.
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)929;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)930;
                }
                else
                {
                    c.V0 = (uint)930;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    c.V0 = (uint)3;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + 52);
                            goto L7;
                        }
                        c.S0 = m.ReadU32(c.S3 + 40);
                    L7:
                        c.A1 = c.S0;
                        c.RA = (uint)0x801169C4 + 864;
                        func_80114B14(c, m);
                        c.A0 = c.S4 + c.S6;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52);
                    c.V0 = (uint)930;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)5;
                }
                else
                {
                    c.V0 = (uint)5;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 != c.V0)
                    {
                        c.S0 = c.S4 + c.S6;
                        goto L9;
                    }
                    c.S0 = c.S4 + c.S6;
                    c.V0 = m.ReadU8(c.A0 + 6);
                    if (c.V0 == 0)
                    {
                        c.A0 = c.S1;
                    }
                    else
                    {
                        c.A0 = c.S1;
                        c.S0 = m.ReadU32(c.S3 + 52);
                        goto L8;
                    }
                    c.S0 = m.ReadU32(c.S3 + 40);
                L8:
                    c.A1 = c.S0;
                    c.RA = (uint)0x801169C4 + 940;
                    func_80114B14(c, m);
                }
                c.S0 = c.S4 + c.S6;
            L9:
                c.S2 = m.ReadU32(c.S0 + 52);
                c.V0 = (uint)987;
                if (c.S2 != c.V0)
                {
                    c.A0 = c.S4 + c.S6;
                }
                else
                {
                    c.A0 = c.S4 + c.S6;
                    c.V1 = m.ReadU32(c.S0 + 48);
                    c.V0 = (uint)5;
                    // When +48 is 5, func_80115378 is called with the index and the entry's word
                    // at +20.
                    if (c.V1 == c.V0)
                    {
                        c.A1 = m.ReadU32(c.S3 + 20);
                        c.A0 = c.S1;
                        c.RA = (uint)0x801169C4 + 988;
                        func_80115378(c, m);
                    }
                    // If the call above changed +52 away from 987, the 987/3 case is not tried in
                    // this pass.
                    c.V0 = m.ReadU32(c.S0 + 52);
                    if (c.V0 != c.S2)
                    {
                        c.A0 = c.S4 + c.S6;
                    }
                    else
                    {
                        c.A0 = c.S4 + c.S6;
                        c.V1 = m.ReadU32(c.S0 + 48);
                        c.V0 = (uint)3;
                        // When +48 is 3, func_80115EF8 runs twice with 16, first on the entry's
                        // word at +40 and then on +52. The byte at +6 is not consulted.
                        if (c.V1 != c.V0)
                        {
                            c.A1 = c.S1;
                        }
                        else
                        {
                            c.A1 = c.S1;
                            c.A0 = c.S1;
                            m.WriteU32(c.SP + 16, c.S5);
                            m.WriteU32(c.SP + 20, c.S5);
                            m.WriteU32(c.SP + 24, c.S5);
                            c.A2 = m.ReadU32(c.S3 + 40);
                            c.A3 = (uint)16;
                            c.RA = (uint)0x801169C4 + 1048;
                            func_80115EF8(c, m);
                            c.A0 = c.S1;
                            c.A1 = c.S1;
                            m.WriteU32(c.SP + 16, c.S5);
                            m.WriteU32(c.SP + 20, c.S5);
                            m.WriteU32(c.SP + 24, c.S5);
                            c.A2 = m.ReadU32(c.S3 + 52);
                            c.A3 = (uint)16;
                            c.RA = (uint)0x801169C4 + 1080;
                            func_80115EF8(c, m);
                            c.A0 = c.S4 + c.S6;
                        }
                    }
                }
                c.V1 = m.ReadU32(c.A0 + 52);
                // Code 1008 has three cases in this pass. +48 from 12 to 35 may call
                // func_80115378, +48 equal to 2 makes two func_80115EF8 calls, and +48 equal to 3
                // writes globals near the end of the body.
                c.V0 = (uint)1008;
                if (c.V1 == c.V0)
                {
                    c.V1 = m.ReadU32(c.A0 + 48);
                    // The compares are signed. Below 12 nothing happens, 12 through 35 goes on to
                    // the global-word test, and 36 or more does nothing.
                    c.V0 = (int)c.V1 < 12 ? 1u : 0u;
                    if (c.V0 != 0)
                    {
                        c.V0 = (int)c.V1 < 36 ? 1u : 0u;
                    }
                    else
                    {
                        c.V0 = (int)c.V1 < 36 ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.V0 = (uint)0x800B0000;
                        }
                        else
                        {
                            c.V0 = (uint)0x800B0000;
                            // The call runs only when the low three bits of the word at 0x800AAF34
                            // are zero. For example, 16 or 24 pass but 20 does not.
                            c.V0 = m.ReadU32(c.V0 - 20684);
                            c.V0 = c.V0 & 7;
                            if (c.V0 != 0)
                            {
                                c.A0 = c.S4 + c.S6;
                                goto L10;
                            }
                            c.A0 = c.S4 + c.S6;
                            // func_80115378 gets the index and the entry's word at +28.
                            c.A1 = m.ReadU32(c.S3 + 28);
                            c.A0 = c.S1;
                            c.RA = (uint)0x801169C4 + 1160;
                            func_80115378(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S6;
                L10:
                    c.V1 = m.ReadU32(c.A0 + 52);
                    c.V0 = (uint)1008;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)2;
                    }
                    else
                    {
                        c.V0 = (uint)2;
                        c.V1 = m.ReadU32(c.A0 + 48);
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S4 + c.S6;
                            goto L11;
                        }
                        c.A0 = c.S4 + c.S6;
                        c.A0 = c.S1;
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.A2 = m.ReadU32(c.S3 + 40);
                        // Both calls pass 75 in A3. A2 is the entry's word at +40 for the first
                        // call and +52 for the second.
                        c.A3 = (uint)75;
                        c.RA = (uint)0x801169C4 + 1228;
                        func_80115EF8(c, m);
                        c.A0 = c.S1;
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.A2 = m.ReadU32(c.S3 + 52);
                        c.A3 = (uint)75;
                        c.RA = (uint)0x801169C4 + 1260;
                        func_80115EF8(c, m);
                    }
                }
                c.A0 = c.S4 + c.S6;
            L11:
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)1001;
                // Code 1001 has two cases. +48 equal to 10 makes one func_80115EF8 call with 32 on
                // the +6-selected word. +48 equal to 81 makes two calls with 40, on +40 and then
                // +52.
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)10;
                }
                else
                {
                    c.V0 = (uint)10;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + 52);
                            c.A1 = c.S1;
                            goto L12;
                        }
                        c.S0 = m.ReadU32(c.S3 + 40);
                        c.A1 = c.S1;
                    L12:
                        c.A2 = c.S0;
                        c.A3 = (uint)32;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.RA = (uint)0x801169C4 + 1356;
                        func_80115EF8(c, m);
                    }
                    c.A0 = c.S4 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + 52);
                    c.V0 = (uint)1001;
                    if (c.V1 != c.V0)
                    {
                        // When the code is not 1001, the jump to L14 carries V1 = the code and V0
                        // = 1002, so the shared comparison there tests for 1002.
                        c.V0 = (uint)1002;
                        goto L14;
                    }
                    c.V0 = (uint)1002;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    c.V0 = (uint)81;
                    if (c.V1 != c.V0)
                    {
                        c.A1 = c.S1;
                        goto L13;
                    }
                    c.A1 = c.S1;
                    c.A0 = c.S1;
                    m.WriteU32(c.SP + 16, c.S5);
                    m.WriteU32(c.SP + 20, c.S5);
                    m.WriteU32(c.SP + 24, c.S5);
                    c.A2 = m.ReadU32(c.S3 + 40);
                    c.A3 = (uint)40;
                    c.RA = (uint)0x801169C4 + 1420;
                    func_80115EF8(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S1;
                    m.WriteU32(c.SP + 16, c.S5);
                    m.WriteU32(c.SP + 20, c.S5);
                    m.WriteU32(c.SP + 24, c.S5);
                    c.A2 = m.ReadU32(c.S3 + 52);
                    c.A3 = (uint)40;
                    c.RA = (uint)0x801169C4 + 1452;
                    func_80115EF8(c, m);
                }
                c.A0 = c.S4 + c.S6;
            L13:
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)1002;
            L14:
                if (c.V1 == c.V0)
                {
                    // Code 1002 is checked three times in turn: +48 from 0 to 40, +48 from 80 to
                    // 105, and +48 exactly 128.
                    c.V0 = m.ReadU32(c.A0 + 48);
                    // Negative values and values of 41 or more skip the call. Only 0 through 40
                    // reach the divisibility test.
                    if ((int)c.V0 < 0)
                    {
                        c.V0 = (int)c.V0 < 41 ? 1u : 0u;
                    }
                    else
                    {
                        c.V0 = (int)c.V0 < 41 ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            c.V1 = (uint)1717960704;
                        }
                        else
                        {
                            c.V1 = (uint)1717960704;
                            c.V0 = (uint)0x800B0000;
                            c.A0 = m.ReadU32(c.V0 - 20684);
                            c.V1 = c.V1 | 26215;
                            // The signed global word is multiplied by 0x66666667. The high word
                            // shifted right by 2, minus the sign bit, is the word divided by 10
                            // rounded toward zero. For 35 the high word is 14, which gives 3.
                            long product = (long)(int)c.A0 * (int)c.V1;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            c.V0 = (uint)((int)c.A0 >> 31);
                            c.T0 = c.HI;
                            c.V1 = (uint)((int)c.T0 >> 2);
                            c.V1 = c.V1 - c.V0;
                            // The quotient times 10 is rebuilt as ((q << 2) + q) << 1, and
                            // equality means the word is a multiple of 10. For 30 the result is 30
                            // and the call runs; for 35 it is also 30, so the call is skipped.
                            c.V0 = c.V1 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 << 1;
                            if (c.A0 != c.V0)
                            {
                                c.A0 = c.S4 + c.S6;
                                goto L15;
                            }
                            c.A0 = c.S4 + c.S6;
                            // func_801164D8 gets the index and the entry's word at +28.
                            c.A1 = m.ReadU32(c.S3 + 28);
                            c.A0 = c.S1;
                            c.RA = (uint)0x801169C4 + 1560;
                            func_801164D8(c, m);
                        }
                    }
                    c.A0 = c.S4 + c.S6;
                L15:
                    c.V1 = m.ReadU32(c.A0 + 52);
                    c.V0 = (uint)1002;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48);
                        // +48 from 80 to 105 calls func_80114E6C with the index, but only when bit
                        // 0 of the word at 0x800AAF34 is clear, so only on even values.
                        c.V0 = (int)c.V1 < 80 ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = (int)c.V1 < 106 ? 1u : 0u;
                        }
                        else
                        {
                            c.V0 = (int)c.V1 < 106 ? 1u : 0u;
                            if (c.V0 == 0)
                            {
                                c.V0 = (uint)0x800B0000;
                            }
                            else
                            {
                                c.V0 = (uint)0x800B0000;
                                c.V0 = m.ReadU32(c.V0 - 20684);
                                c.V0 = c.V0 & 1;
                                if (c.V0 != 0)
                                {
                                    c.A0 = c.S4 + c.S6;
                                    goto L16;
                                }
                                c.A0 = c.S4 + c.S6;
                                c.A0 = c.S1;
                                c.RA = (uint)0x801169C4 + 1636;
                                func_80114E6C(c, m);
                            }
                        }
                        c.A0 = c.S4 + c.S6;
                    L16:
                        c.V1 = m.ReadU32(c.A0 + 52);
                        c.V0 = (uint)1002;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = (uint)128;
                        }
                        else
                        {
                            c.V0 = (uint)128;
                            c.V1 = m.ReadU32(c.A0 + 48);
                            // +48 exactly 128 runs a five-call sequence that uses the local buffer
                            // at SP+32.
                            if (c.V1 != c.V0)
                            {
                                c.A0 = c.S4 + c.S6;
                                goto L17;
                            }
                            c.A0 = c.S4 + c.S6;
                            // A0 is S7, the current record's address. A1 is the buffer at SP+32,
                            // A2 is the entry's word at +28, and A3 and both stack slots are zero.
                            c.A0 = c.S7;
                            c.A1 = c.SP + 32;
                            m.WriteU32(c.SP + 16, (uint)0);
                            m.WriteU32(c.SP + 20, (uint)0);
                            c.A2 = m.ReadU32(c.S3 + 28);
                            c.A3 = (uint)0;
                            c.RA = (uint)0x801169C4 + 1700;
                            func_8007FB10(c, m);
                            // The signed halfwords at buffer offsets 8 and 12 become the first and
                            // third arguments. They are read from the frame again after the next
                            // call, because argument registers are not preserved across calls.
                            c.A0 = (uint)(short)m.ReadU16(c.SP + 40);
                            c.A2 = (uint)(short)m.ReadU16(c.SP + 44);
                            c.A1 = (uint)0;
                            c.RA = (uint)0x801169C4 + 1716;
                            func_8005C6A0(c, m);
                            c.A1 = (uint)0;
                            c.A0 = (uint)(short)m.ReadU16(c.SP + 40);
                            c.A2 = (uint)(short)m.ReadU16(c.SP + 44);
                            c.A3 = c.A1;
                            m.WriteU32(c.SP + 16, (uint)0);
                            c.RA = (uint)0x801169C4 + 1740;
                            // func_800476DC gets the same pair with zero as its second, fourth and
                            // fifth arguments.
                            func_800476DC(c, m);
                            c.A0 = c.S1;
                            c.A1 = (uint)0;
                            c.A2 = c.A1;
                            c.RA = (uint)0x801169C4 + 1756;
                            func_80046DC4(c, m);
                            c.A0 = c.S1;
                            c.A1 = m.ReadU32(c.S3 + 28);
                            c.A2 = (uint)4000;
                            c.RA = (uint)0x801169C4 + 1772;
                            // The sequence ends with func_80046DC4 and then func_8011347C on the
                            // entry's word at +28 with 4000.
                            func_8011347C(c, m);
                        }
                    }
                }
                c.A0 = c.S4 + c.S6;
            L17:
                c.V1 = m.ReadU32(c.A0 + 52);
                // Code 960 with +48 equal to 5 calls func_801164D8 on the +28 word, then
                // func_801165D4 with the index, 64, 64 and 120.
                c.V0 = (uint)960;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)5;
                }
                else
                {
                    c.V0 = (uint)5;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S4 + c.S6;
                        goto L18;
                    }
                    c.A0 = c.S4 + c.S6;
                    c.A1 = m.ReadU32(c.S3 + 28);
                    c.A0 = c.S1;
                    c.RA = (uint)0x801169C4 + 1820;
                    func_801164D8(c, m);
                    c.A0 = c.S1;
                    c.A1 = (uint)64;
                    c.A2 = c.A1;
                    c.A3 = (uint)120;
                    c.RA = (uint)0x801169C4 + 1840;
                    func_801165D4(c, m);
                }
                c.A0 = c.S4 + c.S6;
            L18:
                c.V1 = m.ReadU32(c.A0 + 52);
                // Code 1010 with +48 equal to 1 only calls func_801164D8 on the +28 word.
                c.V0 = (uint)1010;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)1;
                }
                else
                {
                    c.V0 = (uint)1;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S4 + c.S6;
                        goto L19;
                    }
                    c.A0 = c.S4 + c.S6;
                    c.A1 = m.ReadU32(c.S3 + 28);
                    c.A0 = c.S1;
                    c.RA = (uint)0x801169C4 + 1888;
                    func_801164D8(c, m);
                }
                c.A0 = c.S4 + c.S6;
            L19:
                c.V1 = m.ReadU32(c.A0 + 52);
                // Code 956 with +48 equal to 65 only calls func_801165D4 with the same 64, 64 and
                // 120.
                c.V0 = (uint)956;
                if (c.V1 != c.V0)
                {
                    c.V0 = c.S4 + c.S6;
                }
                else
                {
                    c.V0 = c.S4 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    c.V0 = (uint)65;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = c.S4 + c.S6;
                    }
                    else
                    {
                        c.V0 = c.S4 + c.S6;
                        c.A0 = c.S1;
                        c.A1 = (uint)64;
                        c.A2 = c.A1;
                        c.A3 = (uint)120;
                        c.RA = (uint)0x801169C4 + 1944;
                        func_801165D4(c, m);
                        c.V0 = c.S4 + c.S6;
                    }
                }
                c.V1 = m.ReadU32(c.V0 + 52);
                // This unsigned range test subtracts 988 and checks for a result below 3, which
                // accepts exactly 988, 989 and 990; smaller codes wrap to huge values and fail.
                // Those three codes, plus 999, go on to inspect the other record, and any other
                // code jumps to L20.
                c.V0 = c.V1 - 988;
                c.V0 = c.V0 < 3 ? 1u : 0u;
                if (c.V0 != 0)
                {
                    // S2 is the other index: 1 when S1 is 0, and 0 when S1 is 1.
                    c.S2 = c.S1 < 1 ? 1u : 0u;
                }
                else
                {
                    c.S2 = c.S1 < 1 ? 1u : 0u;
                    c.V0 = (uint)999;
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S4 + c.S6;
                        goto L20;
                    }
                    c.A0 = c.S4 + c.S6;
                    c.S2 = c.S1 < 1 ? 1u : 0u;
                }
                // (S2 + 1) × 1620 is built by shifts and subtracts: ×8−1 gives ×7, ×4−1 gives ×27,
                // ×16−1 gives ×405, and ×4 gives ×1620. For S1 = 0 this yields 3240, so A1 is the
                // second record; for S1 = 1 it yields 1620, the first.
                c.V1 = c.S2 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A1 = c.V1 + c.S6;
                // func_80114E6C is called with the other index when three things hold: the other
                // record's code is 40, the global word is a multiple of 3, and the other record's
                // signed halfword at +34 is negative.
                c.V1 = m.ReadU32(c.A1 + 52);
                c.V0 = (uint)40;
                if (c.V1 != c.V0)
                {
                    c.V0 = c.S4 + c.S6;
                }
                else
                {
                    c.V0 = c.S4 + c.S6;
                    c.V1 = (uint)1431633920;
                    c.V0 = (uint)0x800B0000;
                    c.A0 = m.ReadU32(c.V0 - 20684);
                    c.V1 = c.V1 | 21846;
                    // Multiplying by 0x55555556 and taking the high word minus the sign bit gives
                    // the word divided by 3. For 10 the quotient is 3, and 3 × 3 = 9 differs, so
                    // 10 fails while 9 passes.
                    long product = (long)(int)c.A0 * (int)c.V1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = (uint)((int)c.A0 >> 31);
                    c.T0 = c.HI;
                    c.V1 = c.T0 - c.V1;
                    // The quotient times 3 is built as (q << 1) + q and compared with the original
                    // word.
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    if (c.A0 != c.V0)
                    {
                        c.V0 = c.S4 + c.S6;
                    }
                    else
                    {
                        c.V0 = c.S4 + c.S6;
                        c.V0 = (uint)(short)m.ReadU16(c.A1 + 34);
                        if ((int)c.V0 >= 0)
                        {
                            c.V0 = c.S4 + c.S6;
                        }
                        else
                        {
                            c.V0 = c.S4 + c.S6;
                            c.A0 = c.S2;
                            c.RA = (uint)0x801169C4 + 2112;
                            func_80114E6C(c, m);
                            c.V0 = c.S4 + c.S6;
                        }
                    }
                }
                // Applies only when this record's own code is 999. The other record must hold code
                // 955, the global word must be a multiple of 3, and the other record's +48 must be
                // below 11 (signed).
                c.V1 = m.ReadU32(c.V0 + 52);
                c.V0 = (uint)999;
                if (c.V1 != c.V0)
                {
                    c.A0 = c.S4 + c.S6;
                }
                else
                {
                    c.A0 = c.S4 + c.S6;
                    // S2 and the other record's address are derived again exactly as above before
                    // the 955 test.
                    c.S2 = c.S1 < 1 ? 1u : 0u;
                    c.V1 = c.S2 + 1;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.A1 = c.V1 + c.S6;
                    c.V1 = m.ReadU32(c.A1 + 52);
                    c.V0 = (uint)955;
                    if (c.V1 != c.V0)
                    {
                        c.V1 = (uint)1431633920;
                    }
                    else
                    {
                        c.V1 = (uint)1431633920;
                        c.V0 = (uint)0x800B0000;
                        c.A0 = m.ReadU32(c.V0 - 20684);
                        c.V1 = c.V1 | 21846;
                        long product = (long)(int)c.A0 * (int)c.V1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.V1 = (uint)((int)c.A0 >> 31);
                        c.T0 = c.HI;
                        c.V1 = c.T0 - c.V1;
                        c.V0 = c.V1 << 1;
                        c.V0 = c.V0 + c.V1;
                        if (c.A0 != c.V0)
                        {
                            c.A0 = c.S4 + c.S6;
                        }
                        else
                        {
                            c.A0 = c.S4 + c.S6;
                            c.V0 = m.ReadU32(c.A1 + 48);
                            c.V0 = (int)c.V0 < 11 ? 1u : 0u;
                            if (c.V0 != 0)
                            {
                                c.A0 = c.S2;
                                c.RA = (uint)0x801169C4 + 2260;
                                func_80114E6C(c, m);
                                c.A0 = c.S4 + c.S6;
                            }
                        }
                    }
                }
            L20:
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)988;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)4;
                }
                else
                {
                    c.V0 = (uint)4;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + 52);
                            c.A1 = c.S1;
                            goto L21;
                        }
                        c.S0 = m.ReadU32(c.S3 + 40);
                        c.A1 = c.S1;
                    L21:
                        c.A2 = c.S0;
                        c.A3 = (uint)20;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.RA = (uint)0x801169C4 + 2356;
                        func_80115EF8(c, m);
                    }
                }
                c.A0 = c.S4 + c.S6;
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)989;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)990;
                }
                else
                {
                    c.V0 = (uint)990;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    c.V0 = (uint)4;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + 52);
                            c.A1 = c.S1;
                            goto L22;
                        }
                        c.S0 = m.ReadU32(c.S3 + 40);
                        c.A1 = c.S1;
                    L22:
                        c.A2 = c.S0;
                        c.A3 = (uint)24;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.RA = (uint)0x801169C4 + 2452;
                        func_80115EF8(c, m);
                        c.A0 = c.S4 + c.S6;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52);
                    c.V0 = (uint)990;
                }
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)4;
                }
                else
                {
                    c.V0 = (uint)4;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + 52);
                            c.A1 = c.S1;
                            goto L23;
                        }
                        c.S0 = m.ReadU32(c.S3 + 40);
                        c.A1 = c.S1;
                    L23:
                        c.A2 = c.S0;
                        c.A3 = (uint)26;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.RA = (uint)0x801169C4 + 2548;
                        func_80115EF8(c, m);
                    }
                }
                c.A0 = c.S4 + c.S6;
                c.V1 = m.ReadU32(c.A0 + 52);
                // Code 999 with +48 equal to 2 calls func_80115EF8 twice with 65, on the +40 word
                // and then the +52 word. A later block writes globals for the same case.
                c.V0 = (uint)999;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)1003;
                }
                else
                {
                    c.V0 = (uint)1003;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    c.V0 = (uint)2;
                    if (c.V1 != c.V0)
                    {
                        c.A1 = c.S1;
                    }
                    else
                    {
                        c.A1 = c.S1;
                        c.A0 = c.S1;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.A2 = m.ReadU32(c.S3 + 40);
                        c.A3 = (uint)65;
                        c.RA = (uint)0x801169C4 + 2612;
                        func_80115EF8(c, m);
                        c.A0 = c.S1;
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.A2 = m.ReadU32(c.S3 + 52);
                        c.A3 = (uint)65;
                        c.RA = (uint)0x801169C4 + 2644;
                        func_80115EF8(c, m);
                        c.A0 = c.S4 + c.S6;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52);
                    c.V0 = (uint)1003;
                }
                // Code 1003 with +48 equal to 8 makes two calls with 60 and stores 128 in the
                // stack slots instead of 64.
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)8;
                }
                else
                {
                    c.V0 = (uint)8;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.S2 = c.S1 < 1 ? 1u : 0u;
                        }
                        else
                        {
                            c.S2 = c.S1 < 1 ? 1u : 0u;
                            c.S0 = m.ReadU32(c.S3 + 52);
                            c.A0 = c.S1;
                            goto L24;
                        }
                        c.S0 = m.ReadU32(c.S3 + 40);
                        c.A0 = c.S1;
                    L24:
                        c.A1 = c.S1;
                        c.A2 = c.S0;
                        c.A3 = (uint)60;
                        // S0 is reused to hold 128 once the chosen word has been copied to A2.
                        // Because S0 is callee-saved, it still holds 128 when the second call's
                        // slots are filled.
                        c.S0 = (uint)128;
                        m.WriteU32(c.SP + 16, c.S0);
                        m.WriteU32(c.SP + 20, c.S0);
                        m.WriteU32(c.SP + 24, c.S0);
                        c.RA = (uint)0x801169C4 + 2748;
                        func_80115EF8(c, m);
                        // The second call passes the other index in A0 and the own index in A1. A2
                        // is the other entry's word at +28, found at FP + 80 × S2, which is FP +
                        // 80 when S1 is 0.
                        c.A0 = c.S2;
                        c.A1 = c.S1;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.FP;
                        m.WriteU32(c.SP + 16, c.S0);
                        m.WriteU32(c.SP + 20, c.S0);
                        m.WriteU32(c.SP + 24, c.S0);
                        c.A2 = m.ReadU32(c.V0 + 28);
                        c.A3 = (uint)60;
                        c.RA = (uint)0x801169C4 + 2796;
                        func_80115EF8(c, m);
                    }
                }
                c.A0 = c.S4 + c.S6;
                c.V1 = m.ReadU32(c.A0 + 52);
                // Code 1005 has two cases. +48 equal to 7 calls func_80115EF8 with 20. +48 equal
                // to 40 calls func_80114464 with the index and 7, and its result is not stored
                // here.
                c.V0 = (uint)1005;
                if (c.V1 != c.V0)
                {
                    c.S0 = c.S4 + c.S6;
                }
                else
                {
                    c.S0 = c.S4 + c.S6;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    c.V0 = (uint)7;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 6);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.S0 = m.ReadU32(c.S3 + 52);
                            c.A1 = c.S1;
                            goto L25;
                        }
                        c.S0 = m.ReadU32(c.S3 + 40);
                        c.A1 = c.S1;
                    L25:
                        c.A2 = c.S0;
                        c.A3 = (uint)20;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.RA = (uint)0x801169C4 + 2892;
                        func_80115EF8(c, m);
                        c.A0 = c.S4 + c.S6;
                    }
                    c.V1 = m.ReadU32(c.A0 + 52);
                    c.V0 = (uint)1005;
                    if (c.V1 != c.V0)
                    {
                        c.S0 = c.S4 + c.S6;
                    }
                    else
                    {
                        c.S0 = c.S4 + c.S6;
                        c.V1 = m.ReadU32(c.A0 + 48);
                        c.V0 = (uint)40;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S1;
                        }
                        else
                        {
                            c.A0 = c.S1;
                            c.A1 = (uint)7;
                            c.RA = (uint)0x801169C4 + 2936;
                            func_80114464(c, m);
                            c.S0 = c.S4 + c.S6;
                        }
                    }
                }
                // For code 1006, +48 equal to 9 calls func_801164D8 on the +28 word. While +52 is
                // still 1006, +48 from 21 to 30 calls func_80114E6C, but only when the global word
                // is even.
                c.S2 = m.ReadU32(c.S0 + 52);
                c.V0 = (uint)1006;
                if (c.S2 != c.V0)
                {
                    c.A0 = c.S4 + c.S6;
                }
                else
                {
                    c.A0 = c.S4 + c.S6;
                    c.V1 = m.ReadU32(c.S0 + 48);
                    c.V0 = (uint)9;
                    if (c.V1 == c.V0)
                    {
                        c.A1 = m.ReadU32(c.S3 + 28);
                        c.A0 = c.S1;
                        c.RA = (uint)0x801169C4 + 2984;
                        func_801164D8(c, m);
                    }
                    c.V0 = m.ReadU32(c.S0 + 52);
                    if (c.V0 == c.S2)
                    {
                        c.V1 = m.ReadU32(c.S0 + 48);
                        c.V0 = (int)c.V1 < 21 ? 1u : 0u;
                        if (c.V0 != 0)
                        {
                            c.V0 = (int)c.V1 < 31 ? 1u : 0u;
                        }
                        else
                        {
                            c.V0 = (int)c.V1 < 31 ? 1u : 0u;
                            if (c.V0 == 0)
                            {
                                c.V0 = (uint)0x800B0000;
                            }
                            else
                            {
                                c.V0 = (uint)0x800B0000;
                                c.V0 = m.ReadU32(c.V0 - 20684);
                                c.V0 = c.V0 & 1;
                                if (c.V0 != 0)
                                {
                                    c.A0 = c.S4 + c.S6;
                                    goto L26;
                                }
                                c.A0 = c.S4 + c.S6;
                                c.A0 = c.S1;
                                c.RA = (uint)0x801169C4 + 3056;
                                func_80114E6C(c, m);
                            }
                        }
                    }
                    c.A0 = c.S4 + c.S6;
                }
            L26:
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)1007;
                // Code 1007 with +48 equal to 21 calls func_80115C50 with the index alone.
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)21;
                }
                else
                {
                    c.V0 = (uint)21;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S4 + c.S6;
                        goto L27;
                    }
                    c.A0 = c.S4 + c.S6;
                    c.A0 = c.S1;
                    c.RA = (uint)0x801169C4 + 3100;
                    func_80115C50(c, m);
                }
                c.A0 = c.S4 + c.S6;
            L27:
                c.V1 = m.ReadU32(c.A0 + 52);
                // Three cases write the same three globals: code 998 with +48 = 2, code 999 with
                // +48 = 2, and code 1008 with +48 = 3. Each writes zero to 0x800AA994 and the
                // index to 0x800AB2B8, then 1, 0 or 2 respectively to 0x800AB2B4.
                c.V0 = (uint)998;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)2;
                }
                else
                {
                    c.V0 = (uint)2;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S4 + c.S6;
                        goto L28;
                    }
                    c.A0 = c.S4 + c.S6;
                    c.V0 = (uint)0x800B0000;
                    m.WriteU32(c.V0 - 22124, (uint)0);
                    c.V0 = (uint)0x800B0000;
                    c.V1 = (uint)0x800B0000;
                    m.WriteU32(c.V0 - 19784, c.S1);
                    c.V0 = (uint)1;
                    m.WriteU32(c.V1 - 19788, c.V0);
                }
                c.A0 = c.S4 + c.S6;
            L28:
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)999;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)2;
                }
                else
                {
                    c.V0 = (uint)2;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S4 + c.S6;
                        goto L29;
                    }
                    c.A0 = c.S4 + c.S6;
                    c.V0 = (uint)0x800B0000;
                    m.WriteU32(c.V0 - 22124, (uint)0);
                    c.V0 = (uint)0x800B0000;
                    m.WriteU32(c.V0 - 19784, c.S1);
                    c.V0 = (uint)0x800B0000;
                    m.WriteU32(c.V0 - 19788, (uint)0);
                }
                c.A0 = c.S4 + c.S6;
            L29:
                c.V1 = m.ReadU32(c.A0 + 52);
                c.V0 = (uint)1008;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)3;
                }
                else
                {
                    c.V0 = (uint)3;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S4 + c.S6;
                        goto L30;
                    }
                    c.A0 = c.S4 + c.S6;
                    c.V0 = (uint)0x800B0000;
                    m.WriteU32(c.V0 - 22124, (uint)0);
                    c.V0 = (uint)0x800B0000;
                    c.V1 = (uint)0x800B0000;
                    m.WriteU32(c.V0 - 19784, c.S1);
                    c.V0 = (uint)2;
                    m.WriteU32(c.V1 - 19788, c.V0);
                }
                c.A0 = c.S4 + c.S6;
            L30:
                c.V1 = m.ReadU32(c.A0 + 52);
                // For code 1323, +48 equal to 5 calls func_80115378 on the +20 word and leaves the
                // body. +48 equal to 4 calls func_80115EF8 twice for the other index.
                c.V0 = (uint)1323;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)5;
                }
                else
                {
                    c.V0 = (uint)5;
                    c.V1 = m.ReadU32(c.A0 + 48);
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)4;
                    }
                    else
                    {
                        c.V0 = (uint)4;
                        c.A1 = m.ReadU32(c.S3 + 20);
                        c.A0 = c.S1;
                        c.RA = (uint)0x801169C4 + 3336;
                        func_80115378(c, m);
                        // S3 is advanced here and the jump lands past L31, so S3 still moves by
                        // exactly one entry in this pass.
                        c.S3 = c.S3 + 80;
                        goto L32;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S1;
                    }
                    else
                    {
                        c.A0 = c.S1;
                        // S1 ^ 1 is the other index and goes in A1 for both calls, while A0 stays
                        // the own index. A2 is the own entry's +40 word, then its +52 word, each
                        // with 16.
                        c.S0 = c.S1 ^ 1;
                        c.A1 = c.S0;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.A2 = m.ReadU32(c.S3 + 40);
                        c.A3 = (uint)16;
                        c.RA = (uint)0x801169C4 + 3384;
                        func_80115EF8(c, m);
                        c.A0 = c.S1;
                        c.A1 = c.S0;
                        m.WriteU32(c.SP + 16, c.S5);
                        m.WriteU32(c.SP + 20, c.S5);
                        m.WriteU32(c.SP + 24, c.S5);
                        c.A2 = m.ReadU32(c.S3 + 52);
                        c.A3 = (uint)16;
                        c.RA = (uint)0x801169C4 + 3416;
                        func_80115EF8(c, m);
                    }
                }
            }
        L31:
            c.S3 = c.S3 + 80;
        L32:
            c.S4 = c.S4 + 1620;
            c.S1 = c.S1 + 1;
            c.V0 = (int)c.S1 < 2 ? 1u : 0u;
            if (c.V0 == 0) break;
            // S7 advances only when the loop continues. The line after the loop adds the final
            // 1620, so S7 has advanced exactly as far as S4 before it is reloaded.
            c.S7 = c.S7 + 1620;
        }
        c.S7 = c.S7 + 1620;
        // Every saved register is reloaded from the slot used at entry, and the 136-byte frame is
        // popped before returning.
        c.RA = m.ReadU32(c.SP + 132);
        c.FP = m.ReadU32(c.SP + 128);
        c.S7 = m.ReadU32(c.SP + 124);
        c.S6 = m.ReadU32(c.SP + 120);
        c.S5 = m.ReadU32(c.SP + 116);
        c.S4 = m.ReadU32(c.SP + 112);
        c.S3 = m.ReadU32(c.SP + 108);
        c.S2 = m.ReadU32(c.SP + 104);
        c.S1 = m.ReadU32(c.SP + 100);
        c.S0 = m.ReadU32(c.SP + 96);
        c.SP = c.SP + 136;
        return;
    }
}
