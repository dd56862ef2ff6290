/*
 * Runs an update over two records spaced 1620 bytes apart in emulated memory, using the register
 * file in CpuContext and the address space in IMemory. For each slot index, first 0 and then 1, it
 * skips the record if the halfword at +0x450 is nonzero or if the words at +0x44 and +0x50 are
 * both nonzero. Otherwise it calls func_8010B2A4 for that slot. It then switches on the word at
 * record+0x34 and compares the word at record+0x30 (the step value) against fixed numbers to
 * choose which helper routines to call. Three cases share a tail that runs when the step lies in a
 * case-specific range. Callee-saved registers are spilled to a 56-byte frame on entry and restored
 * before return, and the loop keeps the slot index, record offset and fixed addresses in S2–S6
 * while calling out.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes no inputs beyond the context and memory; every input and output goes through registers
    /// in c and words in m. Callee arguments are placed in A0–A3, and the result of func_8003246C
    /// is read back from V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

    public static void ptr_80108954( CpuContext c, IMemory m)
    {
        // Registers entry with CallRing before any register or memory is touched.
        CallRing.Enter(2148567380);
        // Reserves a 56-byte frame. The saves below fill offsets 0x18–0x34, matching the restores
        // at the end, and the words at SP+16 and SP+20 are left for the outgoing values written in
        // the step-50 branch.
        c.SP = (uint)((int)c.SP + -0x38);
        m.WriteU32(c.SP + 0x20, c.S2);
        // S2 is the slot index that drives the loop; it starts at 0 and the loop exits once it
        // reaches 2.
        c.S2 = 0;
        m.WriteU32(c.SP + 0x24, c.S3);
        // S3 holds the constant 3. It is compared both with the whole step value and with step&3.
        c.S3 = 3;
        c.V0 = 0x80110000;
        m.WriteU32(c.SP + 0x30, c.S6);
        // S6 is the fixed address 0x80110000 - 17304. It is passed to func_8007FB10, and its
        // halfwords at +8 and +12 are read in the step-50 branch.
        c.S6 = (uint)((int)c.V0 + -17304);
        m.WriteU32(c.SP + 0x2C, c.S5);
        // S5 is the base for the global word at S5-19788, which is written together with the words
        // at 0x800B0000-22124 and -19784.
        c.S5 = 0x800B0000;
        m.WriteU32(c.SP + 0x28, c.S4);
        // S4 is the byte offset of the current record and stays equal to S2*1620. It starts at 0,
        // and 1620 is added exactly when S2 is incremented.
        c.S4 = c.S2;
        m.WriteU32(c.SP + 0x34, c.RA);
        m.WriteU32(c.SP + 0x1C, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        do
        {
            // Records whether a branch already advanced S2 and S4 itself. Without this flag the
            // bottom of the loop would advance a second time and skip slot 1.
            bool advanced = false;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 9852u;
            // The record address is 0x800B0000 - 9852 + S4, so slot 0 is at offset 0 and slot 1 at
            // offset 1620.
            c.S0 = c.S4 + c.V0;
            // This halfword is sign-extended, and any nonzero value skips all work for this slot.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x450);
            if (c.V0 == 0)
            {
                // Work proceeds when the word at +0x44 is zero, or when it is nonzero and the word
                // at +0x50 is zero. If both are nonzero, the slot is skipped.
                c.V0 = m.ReadU32(c.S0 + 0x44);
                if (c.V0 != 0)
                {
                    c.V0 = m.ReadU32(c.S0 + 0x50);
                }
                if (c.V0 == 0)
                {
                    // Set by cases that leave a 0/1 range check in V0 and want the shared tail
                    // after the switch. V0 must still hold that result when the switch exits.
                    bool effectTail = false;
                    c.A0 = c.S2;
                    c.RA = 2148567508;
                    func_8010B2A4( c, m);
                    // From here on, S0+8 addresses record+0x34 (the switch key) and S0+4 addresses
                    // record+0x30, the step value that the cases compare.
                    c.S0 = c.S0 + 44u;
                    c.V1 = m.ReadU32(c.S0 + 8);
                    // Keys not listed do nothing beyond the func_8010B2A4 call and the normal
                    // advance.
                    switch (c.V1)
                    {
                        case 1294u:
                            // At step 63, func_80109940(slot, 13) and then func_8010A1E8(slot, 13,
                            // 20) run. A0 is loaded before the test, so it is set on both paths.
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 63;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 13;
                                c.RA = 2148567552;
                                func_80109940( c, m);
                                c.A0 = c.S2;
                                c.A1 = 13;
                                c.A2 = 20;
                                c.RA = 2148567568;
                                func_8010A1E8( c, m);
                            }
                            // Because the subtraction is unsigned, the check is true only for
                            // steps 63 through 76. Step 62 wraps to 0xFFFFFFFF and fails, while
                            // step 76 gives 13 < 14.
                            c.V0 = m.ReadU32(c.S0 + 4) - 63u;
                            c.V0 = (uint)(c.V0 < 14 ? 1 : 0);
                            effectTail = true;
                            break;

                        case 1339u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 30;
                            c.A0 = c.S2;
                            // At step 30, three calls run in order: func_80109940(slot, 30),
                            // func_8010A1E8(slot, 20, 100), then func_8010AF28(3, 5).
                            if (c.V1 == c.V0)
                            {
                                c.A1 = c.V0;
                                c.RA = 2148567620;
                                func_80109940( c, m);
                                c.A0 = c.S2;
                                c.A1 = 20;
                                c.A2 = 100;
                                c.RA = 2148567636;
                                func_8010A1E8( c, m);
                                c.A0 = 3;
                                c.A1 = 5;
                                c.RA = 2148567648;
                                func_8010AF28( c, m);
                            }
                            // The check is true for steps 30..45. In that range,
                            // func_8010A428(slot) runs, then A0 = 3 is passed through
                            // Dispatcher.Call to the routine at 2148577108.
                            c.V0 = m.ReadU32(c.S0 + 4) - 30u;
                            c.V0 = (uint)(c.V0 < 16 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A0 = c.S2;
                                c.RA = 2148567680;
                                func_8010A428( c, m);
                                c.A0 = 3;
                                c.RA = 2148567688;
                                Dispatcher.Call(c, m, 2148577108);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 45;
                            if (c.V1 == c.V0)
                            {
                                // At step 45, func_8010AF90 is called and V1 is reloaded
                                // afterwards because the callee may overwrite it. Otherwise V1
                                // still holds the step read just above.
                                c.RA = 2148567712;
                                func_8010AF90( c, m);
                                c.V1 = m.ReadU32(c.S0 + 4);
                            }
                            // This is the range 31..59: 31-31 = 0 < 29 and 59-31 = 28 < 29, but 60
                            // gives 29 and fails.
                            c.V0 = c.V1 - 31u;
                            c.V0 = (uint)(c.V0 < 29 ? 1 : 0);
                            // The range result is kept in a bool because V0 is reused at once for
                            // step&3.
                            bool inRange = c.V0 != 0;
                            c.V0 = c.V1 & 3u;
                            if (inRange)
                            {
                                // When step&3 equals 3 (steps 31, 35, 39, ...), the result of
                                // func_8003246C in V0 is masked to 0..15. Adding 15 gives 15..30,
                                // which becomes the second argument to func_80109BC4.
                                if (c.V0 == c.S3)
                                {
                                    c.RA = 2148567752;
                                    func_8003246C( c, m);
                                    c.A0 = c.S2;
                                    c.V0 = c.V0 & 15u;
                                    c.A1 = c.V0 + 15u;
                                    c.RA = 2148567768;
                                    func_80109BC4( c, m);
                                }
                                // On odd steps, the result of func_8003246C is reduced modulo 15
                                // without a divide. Multiplying by 0x88888889, taking the high
                                // word, adding V0, shifting right by 3 and subtracting the sign
                                // bit gives V0/15 truncated. Then A1<<4 minus A1 equals that
                                // quotient times 15.
                                c.V0 = m.ReadU32(c.S0 + 4) & 1u;
                                if (c.V0 != 0)
                                {
                                    c.RA = 2148567796;
                                    func_8003246C( c, m);
                                    c.V1 = 0x88880000;
                                    c.V1 = c.V1 | 0x8889u;
                                    long product = (long)(int)c.V0 * (long)(int)c.V1;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    c.A0 = c.S2;
                                    c.V1 = (uint)((int)c.V0 >> 31);
                                    c.T0 = c.HI;
                                    c.A1 = c.T0 + c.V0;
                                    c.A1 = (uint)((int)c.A1 >> 3);
                                    c.A1 = c.A1 - c.V1;
                                    c.V1 = c.A1 << 4;
                                    c.V1 = c.V1 - c.A1;
                                    // For example, V0 = 37 gives HI = -18, (-18+37)>>3 = 2, 2*15 =
                                    // 30 and remainder 7, so A1 = 22. Any non-negative V0 yields
                                    // A1 in 15..29. This branch does not advance, so odd steps
                                    // fall through to the normal advance at the bottom.
                                    c.V0 = c.V0 - c.V1;
                                    c.A1 = c.V0 + 15u;
                                    c.RA = 2148567852;
                                    func_80109F04( c, m);
                                }
                            }
                            // Only step 50 continues past here. A2 = S2^1 selects the other slot.
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 50;
                            c.A2 = c.S2 ^ 1u;
                            if (c.V1 != c.V0)
                            {
                                break;
                            }
                            // The shift-and-subtract chain multiplies A2 by 27, then by 15 and
                            // then by 4, which is 1620*A2. A0 therefore becomes the other slot's
                            // record address: S2 = 0 gives offset 1620, and S2 = 1 gives 0.
                            c.V0 = c.A2 << 3;
                            c.V0 = c.V0 - c.A2;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 - c.A2;
                            c.V1 = c.V0 << 4;
                            c.V1 = c.V1 - c.V0;
                            c.V1 = c.V1 << 2;
                            c.A0 = 0x800B0000;
                            c.A0 = c.A0 - 9852u;
                            c.A0 = c.V1 + c.A0;
                            c.A1 = c.S6;
                            c.V1 = 0x800D0000;
                            c.V1 = c.V1 + 25072u;
                            // 80*A2 (A2*5, shifted left by 4) indexes an array of 80-byte entries
                            // at 0x800D0000+25072. The word at entry+28 becomes the third
                            // argument.
                            c.V0 = c.A2 << 2;
                            c.V0 = c.V0 + c.A2;
                            c.V0 = c.V0 << 4;
                            c.V0 = c.V0 + c.V1;
                            // Both stack words at SP+16 and SP+20 are zeroed before func_8007FB10
                            // is called, along with A3 = 0.
                            m.WriteU32(c.SP + 16, 0);
                            m.WriteU32(c.SP + 20, 0);
                            c.A2 = m.ReadU32(c.V0 + 28);
                            c.A3 = 0;
                            c.RA = 2148567956;
                            func_8007FB10( c, m);
                            // func_8005C6A0 receives the sign-extended halfwords at S6+8 and S6+12
                            // in A0 and A2, with A1 = 0.
                            c.A0 = (uint)(short)m.ReadU16(c.S6 + 8);
                            c.A2 = (uint)(short)m.ReadU16(c.S6 + 12);
                            c.A1 = 0;
                            c.RA = 2148567972;
                            func_8005C6A0( c, m);
                            break;

                        case 1344u:
                        case 1345u:
                            // At step 4, both of these keys call func_8010AF9C(slot, 3); key 1346
                            // makes the same call with 6.
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 4;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 3;
                                c.RA = 2148568020;
                                func_8010AF9C( c, m);
                            }
                            break;

                        case 1346u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 4;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 6;
                                c.RA = 2148568060;
                                func_8010AF9C( c, m);
                            }
                            break;

                        case 1367u:
                            // At step 20, func_80109940 receives 20, and func_8010A1E8 receives 20
                            // as both its second and third arguments.
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 20;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = c.V0;
                                c.RA = 2148568100;
                                func_80109940( c, m);
                                c.A0 = c.S2;
                                c.A1 = 20;
                                c.A2 = c.A1;
                                c.RA = 2148568116;
                                func_8010A1E8( c, m);
                            }
                            // The shared-tail range for this key is steps 21..34.
                            c.V0 = m.ReadU32(c.S0 + 4) - 21u;
                            c.V0 = (uint)(c.V0 < 14 ? 1 : 0);
                            effectTail = true;
                            break;

                        case 1361u:
                            // At step 42, func_8010A510 is called with the other slot's index
                            // rather than this slot's.
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 42;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S2 ^ 1u;
                                c.RA = 2148568168;
                                func_8010A510( c, m);
                            }
                            break;

                        case 1355u:
                            // Keys 1355, 1354, 1358 and 1368 share one pattern at a chosen step.
                            // They clear the word at 0x800B0000-22124, store the slot index at
                            // -19784, and store a key-specific code at S5-19788: 0, 4, 1 and 2
                            // respectively.
                            c.V0 = m.ReadU32(c.S0 + 4);
                            if (c.V0 == 0)
                            {
                                c.V0 = 0x800B0000;
                                m.WriteU32(c.V0 - 22124u, 0);
                                m.WriteU32(c.V0 - 19784u, c.S2);
                                m.WriteU32(c.S5 - 19788u, 0);
                            }
                            break;

                        case 1354u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 1;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x800B0000;
                                m.WriteU32(c.V0 - 22124u, 0);
                                m.WriteU32(c.V0 - 19784u, c.S2);
                                c.V0 = 4;
                                m.WriteU32(c.S5 - 19788u, c.V0);
                            }
                            break;

                        case 1356u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 6;
                            // A0 = 2 is set before the test, so the step-6 call is
                            // func_8010AF28(2, 1).
                            c.A0 = 2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 1;
                                c.RA = 2148568300;
                                func_8010AF28( c, m);
                            }
                            // For steps 7..89, A0 = 3 is passed through Dispatcher.Call to the
                            // routine at 2148577108.
                            c.V0 = m.ReadU32(c.S0 + 4) - 7u;
                            c.V0 = (uint)(c.V0 < 83 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A0 = 3;
                                c.RA = 2148568332;
                                Dispatcher.Call(c, m, 2148577108);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 90;
                            if (c.V1 == c.V0)
                            {
                                c.RA = 2148568356;
                                func_8010AF90( c, m);
                                c.V1 = m.ReadU32(c.S0 + 4);
                            }
                            // Here V1 holds either the step read earlier or the value reloaded
                            // after func_8010AF90 ran at step 90.
                            c.V0 = 25;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 55;
                                c.RA = 2148568380;
                                func_80109940( c, m);
                                c.A0 = c.S2;
                                c.A1 = 55;
                                c.A2 = 10;
                                c.RA = 2148568396;
                                func_8010A1E8( c, m);
                            }
                            // The shared-tail range for this key is steps 31..74.
                            c.V0 = m.ReadU32(c.S0 + 4) - 31u;
                            c.V0 = (uint)(c.V0 < 44 ? 1 : 0);
                            effectTail = true;
                            break;

                        case 1358u:
                            c.V0 = m.ReadU32(c.S0 + 4);
                            if (c.V0 == 0)
                            {
                                c.V0 = 0x800B0000;
                                m.WriteU32(c.V0 - 22124u, 0);
                                m.WriteU32(c.V0 - 19784u, c.S2);
                                c.V0 = 1;
                                m.WriteU32(c.S5 - 19788u, c.V0);
                            }
                            break;

                        case 1359u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 2;
                            c.A0 = c.S2;
                            // At step 2, func_8010A838(slot, 1) is called and V1 is reloaded for
                            // the comparisons that follow.
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 1;
                                c.RA = 2148568652;
                                func_8010A838( c, m);
                                c.V1 = m.ReadU32(c.S0 + 4);
                            }
                            c.V0 = 13;
                            // Step 3 or 13 calls func_8010AAB8(0, 1), and step 7 or 22 calls it
                            // with (1, 1). At step 3, func_8010AA48 also runs with A0 = 1.
                            if (c.V1 == c.S3 || c.V1 == c.V0)
                            {
                                c.A0 = 0;
                                c.A1 = 1;
                                c.RA = 2148568688;
                                func_8010AAB8( c, m);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 22;
                            if (c.V1 == 7 || c.V1 == c.V0)
                            {
                                c.A0 = 1;
                                c.A1 = c.A0;
                                c.RA = 2148568724;
                                func_8010AAB8( c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 4);
                            c.A0 = 1;
                            if (c.V0 == c.S3)
                            {
                                c.RA = 2148569148;
                                func_8010AA48( c, m);
                            }
                            break;

                        case 1368u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 1;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x800B0000;
                                m.WriteU32(c.V0 - 22124u, 0);
                                m.WriteU32(c.V0 - 19784u, c.S2);
                                c.V0 = 2;
                                m.WriteU32(c.S5 - 19788u, c.V0);
                                c.V1 = m.ReadU32(c.S0 + 4);
                            }
                            c.V0 = 30;
                            c.A0 = c.S2;
                            // At step 30 this calls func_80109078(slot, 11). Key 1369 does the
                            // same at step 32 with 8.
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 11;
                                c.RA = 2148568820;
                                func_80109078( c, m);
                            }
                            // S1 keeps the step across the call to func_80109514. func_8010AF28(2,
                            // 255) runs only if the step word still equals S1 after that call.
                            c.S1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 40;
                            if (c.S1 == c.V0)
                            {
                                c.A0 = c.S2;
                                c.RA = 2148568844;
                                func_80109514( c, m);
                                if (m.ReadU32(c.S0 + 4) == c.S1)
                                {
                                    c.A0 = 2;
                                    c.A1 = 255;
                                    c.RA = 2148568872;
                                    func_8010AF28( c, m);
                                }
                            }
                            // For steps 40..44, A0 = 0xFFFFFFCD (-51 as a signed word) is passed
                            // through Dispatcher.Call.
                            c.V0 = m.ReadU32(c.S0 + 4) - 40u;
                            c.V0 = (uint)(c.V0 < 5 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A0 = 0xFFFFFFCDu;
                                c.RA = 2148568904;
                                Dispatcher.Call(c, m, 2148577108);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 45;
                            // At step 45, this branch advances the slot itself: S4 before
                            // func_8010AF90 and S2 after it. Setting advanced keeps the bottom of
                            // the loop from repeating the increment.
                            if (c.V1 == c.V0)
                            {
                                c.S4 = c.S4 + 1620u;
                                c.RA = 2148569056;
                                func_8010AF90( c, m);
                                c.S2 = c.S2 + 1u;
                                advanced = true;
                            }
                            break;

                        case 1369u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 32;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 8;
                                c.RA = 2148568948;
                                func_80109078( c, m);
                            }
                            c.S1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 39;
                            // Key 1369 mirrors 1368 but uses step 39 for func_80109514 and step 44
                            // for the advance, while the -51 dispatch still covers steps 40..44.
                            if (c.S1 == c.V0)
                            {
                                c.A0 = c.S2;
                                c.RA = 2148568972;
                                func_80109514( c, m);
                                if (m.ReadU32(c.S0 + 4) == c.S1)
                                {
                                    c.A0 = 2;
                                    c.A1 = 255;
                                    c.RA = 2148569000;
                                    func_8010AF28( c, m);
                                }
                            }
                            c.V0 = m.ReadU32(c.S0 + 4) - 40u;
                            c.V0 = (uint)(c.V0 < 5 ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A0 = 0xFFFFFFCDu;
                                c.RA = 2148569032;
                                Dispatcher.Call(c, m, 2148577108);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 44;
                            if (c.V1 == c.V0)
                            {
                                c.S4 = c.S4 + 1620u;
                                c.RA = 2148569056;
                                func_8010AF90( c, m);
                                c.S2 = c.S2 + 1u;
                                advanced = true;
                            }
                            break;

                        case 1371u:
                            // Step 0 calls func_8010A838(slot, 0), step 8 calls func_8010AAB8(1,
                            // 0), and step 24 calls func_8010AA48(0).
                            c.V0 = m.ReadU32(c.S0 + 4);
                            c.A0 = c.S2;
                            if (c.V0 == 0)
                            {
                                c.A1 = 0;
                                c.RA = 2148569096;
                                func_8010A838( c, m);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 8;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = 1;
                                c.A1 = 0;
                                c.RA = 2148569124;
                                func_8010AAB8( c, m);
                                c.V1 = m.ReadU32(c.S0 + 4);
                            }
                            c.V0 = 24;
                            c.A0 = 0;
                            if (c.V1 == c.V0)
                            {
                                c.RA = 2148569148;
                                func_8010AA48( c, m);
                            }
                            break;

                        default:
                            break;
                    }

                    // This is the shared tail for keys 1294, 1367 and 1356 when their range check
                    // left 1 in V0. It calls func_8010A428(slot), then makes the same step&3 and
                    // odd-step calls as key 1339.
                    if (effectTail && c.V0 != 0)
                    {
                        c.A0 = c.S2;
                        c.RA = 2148568428;
                        func_8010A428( c, m);
                        c.V0 = m.ReadU32(c.S0 + 4) & 3u;
                        if (c.V0 == c.S3)
                        {
                            c.RA = 2148568456;
                            func_8003246C( c, m);
                            c.A0 = c.S2;
                            c.V0 = c.V0 & 15u;
                            c.A1 = c.V0 + 15u;
                            c.RA = 2148568472;
                            func_80109BC4( c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 4) & 1u;
                        if (c.V0 != 0)
                        {
                            // Unlike key 1339, an odd step here advances the slot. S4 is advanced
                            // before the calls and S2 after func_80109F04, and advanced is set.
                            c.S4 = c.S4 + 1620u;
                            c.RA = 2148568500;
                            func_8003246C( c, m);
                            c.V1 = 0x88880000;
                            c.V1 = c.V1 | 0x8889u;
                            long mul_res = (long)(int)c.V0 * (long)(int)c.V1;
                            c.LO = (uint)mul_res;
                            c.HI = (uint)(mul_res >> 32);
                            c.A0 = c.S2;
                            c.V1 = (uint)((int)c.V0 >> 31);
                            c.T0 = c.HI;
                            c.A1 = c.T0 + c.V0;
                            c.A1 = (uint)((int)c.A1 >> 3);
                            c.A1 = c.A1 - c.V1;
                            c.V1 = c.A1 << 4;
                            c.V1 = c.V1 - c.A1;
                            c.V0 = c.V0 - c.V1;
                            c.A1 = c.V0 + 15u;
                            c.RA = 2148568556;
                            func_80109F04( c, m);
                            c.S2 = c.S2 + 1u;
                            advanced = true;
                        }
                    }
                }
            }
            // This is the normal advance, used for skipped slots, keys not listed, and every
            // branch that did not advance the slot itself.
            if (!advanced)
            {
                c.S4 = c.S4 + 1620u;
                c.S2 = c.S2 + 1u;
            }
            // The compare is signed, so the loop body runs for S2 = 0 and S2 = 1.
            c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
        } while (c.V0 != 0);
        // Restores RA and S0–S6 from the offsets saved on entry, then releases the 56-byte frame.
        c.RA = m.ReadU32(c.SP + 52);
        c.S6 = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = (uint)((int)c.SP + 56);
    }
}
