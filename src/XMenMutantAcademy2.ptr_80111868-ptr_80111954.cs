/*
 * Two routines drive scripted per-slot events, using a register context c and a memory interface
 * m. ptr_80111868 saves its return register, runs func_80111890 and then func_80111798, and
 * restores the register. func_80111890 walks eight words of a fixed table and calls func_80058018
 * for each one. The destination of each call is a 44-byte record chosen by a counter that A0
 * points to; the routine also stores that counter in a parallel array and increments it.
 * ptr_80111954 visits two 1620-byte slots. For each active slot it switches on a type word at
 * offset 52 and a counter at offset 48, and fires helper calls at set counter values or ranges.
 * All three routines save the registers they overwrite on a stack frame and restore them before
 * they return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111868(CpuContext c, IMemory m)
    {
        // CallRing.Enter receives this method's own entry address. The 24-byte frame holds only
        // the saved RA at offset 16; both calls overwrite RA, and the last statement restores it.
        CallRing.Enter(2148604008u); c.SP -= 24; m.WriteU32(c.SP + 16, c.RA);
        // A0 from the caller is not changed here, so func_80111890 receives it as the pointer to
        // its counter word. RA is set to the point after the call before each call.
        c.RA = 2148604024; func_80111890(c, m);
        // This runs only after func_80111890 has finished all eight entries, so func_80111798 sees
        // whatever registers that call leaves.
        c.RA = 2148604032; func_80111798(c, m);
        c.RA = m.ReadU32(c.SP + 16); c.SP += 24;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111890(CpuContext c, IMemory m)
    {
        // The 48-byte frame keeps S0..S5 at offsets 16..36 and RA at 40. S3 holds the caller's A0,
        // a pointer to a counter word that each pass reads as an index and then increments.
        CallRing.Enter(2148604048u); c.SP -= 48;
        m.WriteU32(c.SP + 28, c.S3); c.S3 = c.A0;
        m.WriteU32(c.SP + 24, c.S2); c.S2 = 0u;
        c.V0 = 2148204544u; m.WriteU32(c.SP + 36, c.S5);
        // S5 is the base of a block of 44-byte records; the counter picks the record each call
        // writes to.
        c.S5 = (uint)(c.V0 + 11176);
        c.V0 = 2148401152u; m.WriteU32(c.SP + 32, c.S4);
        // S4 plus S1 is where each pass stores the counter. S1 starts at 384 and grows by 4, so
        // the eight stores land at S4+384 through S4+412.
        c.S4 = (uint)(c.V0 - 9848);
        m.WriteU32(c.SP + 20, c.S1); c.S1 = 384u;
        c.V0 = 2148597760u; m.WriteU32(c.SP + 16, c.S0);
        // S0 walks a table of 32-bit words, one word per pass.
        c.S0 = (uint)(c.V0 + 19516); m.WriteU32(c.SP + 40, c.RA);
        while (true)
        {
            // The next table word goes into A0 and S0 advances before the call. S2 counts passes
            // from 0, so the exit test after the call sees 1 on the first pass.
            c.A0 = m.ReadU32(c.S0); c.S0 += 4u; c.S2 += 1u;
            c.A1 = 2148204544u; c.V0 = m.ReadU32(c.S3);
            c.A1 = (uint)(c.A1 - 19808);
            // A2 = 44 × counter + S5, built from shifts: 2v+v=3v, ×4=12v, −v=11v, ×4=44v. A
            // counter of 3 gives S5+132.
            c.A2 = c.V0 << 1; c.A2 += c.V0; c.A2 = c.A2 << 2;
            c.A2 -= c.V0; c.A2 = c.A2 << 2; c.A2 += c.S5;
            // func_80058018 gets the table word in A0, a fixed address in A1 and the record chosen
            // by the counter in A2.
            c.RA = 2148604168; func_80058018(c, m);
            // The counter is read again after the call, so any change the call made to it is what
            // gets stored and incremented.
            c.V1 = m.ReadU32(c.S3); c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3); c.V0 += 1u; m.WriteU32(c.S3, c.V0);
            // This is a signed test on the pass count: S2 takes the values 1..8, and the loop
            // breaks after the pass that reaches 8, so there are exactly eight passes.
            c.V0 = ((int)c.S2 < 8) ? 1u : 0u;
            if (c.V0 == 0) break;
            // S1 advances only when another pass follows.
            c.S1 += 4u;
        }
        c.S1 += 4u;
        // Every saved register comes back from the offset it was stored at, then the frame is
        // popped.
        c.RA = m.ReadU32(c.SP + 40); c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32); c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24); c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16); c.SP += 48;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111954(CpuContext c, IMemory m)
    {
        // The 56-byte frame keeps S0..S6 and RA. S2 is the slot index (0 or 1) and S4 its byte
        // offset (index × 1620). S3 is the constant 3 used by the counter tests. S5 is a base from
        // which the slot records and three shared words are addressed.
        CallRing.Enter(2148604244u); c.SP -= 56;
        m.WriteU32(c.SP + 32, c.S2); c.S2 = 0u;
        m.WriteU32(c.SP + 36, c.S3); c.S3 = 3u;
        c.V0 = 2148597760u; m.WriteU32(c.SP + 48, c.S6);
        // S6 points to a fixed structure. It is passed to func_8007FB10, and its halfwords at
        // offsets 8 and 12 feed func_8005C6A0.
        c.S6 = (uint)(c.V0 + 19560);
        m.WriteU32(c.SP + 44, c.S5); c.S5 = 2148204544u;
        m.WriteU32(c.SP + 40, c.S4); c.S4 = c.S2;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        do
        {
            // done marks a path that has already advanced S4 and S2 itself, so the common step at
            // the bottom must be skipped or the loop would move two slots at once. rangeTail marks
            // cases 1294, 1367 and 1356, which leave a counter range test in V0 for the shared
            // tail after the switch.
            bool done = false;
            bool rangeTail = false;
            c.V0 = c.S5;
            c.V0 -= 9852;
            // S0 is this slot's record: S5 − 9852 + index × 1620.
            c.S0 = c.S4 + c.V0;
            // A nonzero sign-extended halfword at +1104 skips the slot completely for this pass.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1104);
            if (c.V0 == 0)
            {
                // Work goes on if the word at +68 is zero, or if it is nonzero but the word at +80
                // is zero. The +80 word is read only when +68 is set.
                c.V0 = m.ReadU32(c.S0 + 68);
                if (c.V0 != 0) c.V0 = m.ReadU32(c.S0 + 80);
                if (c.V0 == 0)
                {
                    c.A0 = c.S2;
                    // func_801142A4 runs first with the slot index, so the type and counter read
                    // below are whatever it leaves.
                    c.RA = 2148604372; func_801142A4(c, m);
                    // From here on, S0+4 is the counter at record offset 48 and S0+8 is the type
                    // code at offset 52.
                    c.S0 += 44u;
                    c.V1 = m.ReadU32(c.S0 + 8);
                    // Each case compares the counter with fixed values. A case whose values don't
                    // match does nothing this pass, and a type with no case leaves the switch
                    // untouched.
                    switch (c.V1)
                    {
                        // Type 1294: at counter 63 it calls func_80112940(index, 13) and then
                        // func_801131E8(index, 13, 20). Counters 63..76 then go to the shared
                        // tail.
                        case 1294u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 63u;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 13u;
                                c.RA = 2148604416; func_80112940(c, m);
                                c.A0 = c.S2; c.A1 = 13u; c.A2 = 20u;
                                c.RA = 2148604432; func_801131E8(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 4);
                            c.V0 -= 63u;
                            // Subtracting and then doing an unsigned compare is a range test.
                            // counter − 63 < 14 holds only for 63..76, because smaller counters
                            // wrap: 62 gives 4294967295 and fails.
                            c.V0 = (uint)(c.V0 < 14u ? 1 : 0);
                            rangeTail = true;
                            break;
                        // Type 1339 has the longest script: setup at 30, calls on every pass
                        // through 30..45, a single call at 45, periodic calls over 31..59 and an
                        // action on the other slot at 50.
                        case 1339u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 30u;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = c.V0;
                                c.RA = 2148604484; func_80112940(c, m);
                                c.A0 = c.S2; c.A1 = 20u; c.A2 = 100u;
                                c.RA = 2148604500; func_801131E8(c, m);
                                c.A0 = 3u; c.A1 = 5u;
                                // func_80113F28(3, 5) is called without the slot index.
                                c.RA = 2148604512; func_80113F28(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 4);
                            c.V0 -= 30u;
                            // counter − 30 < 16 selects 30..45. In that window each pass calls
                            // func_80113428(index) and dispatches through Dispatcher.Call to a
                            // fixed address with A0 = 3.
                            c.V0 = (uint)(c.V0 < 16u ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A0 = c.S2; c.RA = 2148604544; func_80113428(c, m);
                                c.A0 = 3u; c.RA = 2148604552; Dispatcher.Call(c, m, 2148613972);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 45u;
                            if (c.V1 == c.V0)
                            {
                                // V0 becomes 14 (45 − 31) before func_80113F90. V1 is read again
                                // afterward because the range test that follows uses V1.
                                c.V0 = c.V1 - 31u;
                                c.RA = 2148604576; func_80113F90(c, m);
                                c.V1 = m.ReadU32(c.S0 + 4);
                            }
                            c.V0 = c.V1 - 31u;
                            // counter − 31 < 29 holds for 31..59. Outside that range only V0 =
                            // counter & 3 is set and nothing is called.
                            c.V0 = (uint)(c.V0 < 29u ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.V1 & 3u;
                            }
                            else
                            {
                                c.V0 = c.V1 & 3u;
                                // counter & 3 equals S3 (3) on counters 31, 35, 39 and so on. The
                                // V0 left by func_8003246C is masked to 0..15 and offset by 15, so
                                // func_80112BC4 gets 15..30.
                                if (c.V0 == c.S3)
                                {
                                    c.RA = 2148604616; func_8003246C(c, m);
                                    c.A0 = c.S2; c.V0 = c.V0 & 15u; c.A1 = c.V0 + 15;
                                    c.RA = 2148604632; func_80112BC4(c, m);
                                }
                                c.V0 = m.ReadU32(c.S0 + 4);
                                c.V0 = c.V0 & 1u;
                                // Odd counters in the range call func_8003246C again and reduce
                                // its result by 15.
                                if (c.V0 != 0)
                                {
                                    c.RA = 2148604660; func_8003246C(c, m);
                                    // The two literal halves form one 32-bit multiplier. The
                                    // signed 64-bit product's upper word goes to HI.
                                    c.V1 = 2290614272u;
                                    c.V1 = c.V1 | 34953u;
                                    { var tmp = ((long)(int)c.V0 * (long)(int)c.V1); c.LO = (uint)tmp; c.HI = (uint)(tmp >> 32); }
                                    c.A0 = c.S2;
                                    c.V1 = (uint)((int)c.V0 >> 31);
                                    c.T0 = c.HI;
                                    c.A1 = c.T0 + c.V0;
                                    c.A1 = (uint)((int)c.A1 >> 3);
                                    c.A1 -= c.V1;
                                    c.V1 = c.A1 << 4;
                                    c.V1 -= c.A1;
                                    // The sequence computes V0 − 15 × trunc(V0 / 15). For V0 = 40:
                                    // HI = −19, (−19 + 40) >> 3 = 2, and 2 × 15 = 30, leaving 10,
                                    // so func_80112F04 gets A1 = 25. Subtracting the sign word
                                    // makes the quotient round toward zero for a negative V0.
                                    c.V0 -= c.V1;
                                    c.A1 = c.V0 + 15;
                                    // Unlike the shared tail, this odd-counter call does not end
                                    // the slot early; S4 and S2 advance at the bottom as usual.
                                    c.RA = 2148604716; func_80112F04(c, m);
                                }
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 50u;
                            // A2 is the other slot's index (0↔1). It is computed before the
                            // counter-50 test, so it holds that value even when the case breaks
                            // here.
                            c.A2 = c.S2 ^ 1u;
                            if (c.V1 != c.V0) break;
                            c.V0 = c.A2 << 3;
                            c.V0 -= c.A2;
                            c.V0 = c.V0 << 2;
                            // V1 ends as 1620 × the other index: 8a−a=7a, ×4=28a, −a=27a, then
                            // 16×27a−27a=405a, ×4=1620a. For other index 1 this is 1620, the other
                            // slot's record.
                            c.V0 -= c.A2;
                            c.V1 = c.V0 << 4;
                            c.V1 -= c.V0;
                            c.V1 = c.V1 << 2;
                            c.A0 = c.S5;
                            c.A0 -= 9852;
                            c.A0 = c.V1 + c.A0;
                            c.A1 = c.S6;
                            c.V1 = 2148335616u;
                            c.V1 = (uint)(c.V1 + 25072);
                            c.V0 = c.A2 << 2;
                            c.V0 += c.A2;
                            c.V0 = c.V0 << 4;
                            // V0 = 80 × the other index plus a fixed base. The word at +28 of that
                            // 80-byte entry becomes A2.
                            c.V0 += c.V1;
                            // Both words at SP+16 and SP+20 are cleared just before func_8007FB10,
                            // along with A3 = 0.
                            m.WriteU32(c.SP + 16, 0);
                            m.WriteU32(c.SP + 20, 0);
                            c.A2 = m.ReadU32(c.V0 + 28);
                            c.A3 = 0u;
                            c.RA = 2148604820; func_8007FB10(c, m);
                            c.A0 = (uint)(short)m.ReadU16(c.S6 + 8);
                            c.A2 = (uint)(short)m.ReadU16(c.S6 + 12);
                            c.A1 = 0u;
                            // func_8005C6A0 receives the sign-extended halfwords at S6+8 and
                            // S6+12, with A1 = 0.
                            c.RA = 2148604836; func_8005C6A0(c, m);
                            break;
                        // Types 1344 and 1345 share one body: at counter 4 they call
                        // func_80113F9C(index, 3). Type 1346 differs only in passing 6.
                        case 1344u:
                        case 1345u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 4u;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 3u;
                                c.RA = 2148604884; func_80113F9C(c, m);
                            }
                            break;
                        case 1346u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 4u;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 6u;
                                c.RA = 2148604924; func_80113F9C(c, m);
                            }
                            break;
                        // Type 1367: at 20 it calls func_80112940(index, 20) and
                        // func_801131E8(index, 20, 20). Counters 21..34 (counter − 21 < 14) use
                        // the shared tail.
                        case 1367u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 20u;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = c.V0;
                                c.RA = 2148604964; func_80112940(c, m);
                                c.A0 = c.S2; c.A1 = 20u; c.A2 = c.A1;
                                c.RA = 2148604980; func_801131E8(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 4);
                            c.V0 -= 21u;
                            c.V0 = (uint)(c.V0 < 14u ? 1 : 0);
                            rangeTail = true;
                            break;
                        // Type 1361 acts once, at counter 42, on the other slot through index ^ 1.
                        case 1361u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 42u;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = c.S2; c.A0 = c.A0 ^ 1u;
                                c.RA = 2148605032; func_80113510(c, m);
                            }
                            break;
                        // Types 1355, 1354, 1358 and 1368 each write the same three shared words
                        // at S5 − 22124, S5 − 19784 and S5 − 19788: zero, the slot index, and a
                        // value per type (0, 4, 1 and 2). 1355 and 1358 fire at counter 0, while
                        // 1354 and 1368 fire at counter 1.
                        case 1355u:
                            c.V0 = m.ReadU32(c.S0 + 4);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.S5;
                                c.V0 -= 22124u; m.WriteU32(c.V0, 0);
                                c.V0 = c.S5;
                                c.V0 = (uint)(c.V0 - 19784);
                                m.WriteU32(c.V0, c.S2);
                                m.WriteU32(c.S5 - 19788, 0);
                            }
                            break;
                        case 1354u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 1u;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = c.S5;
                                c.V0 -= 22124u; m.WriteU32(c.V0, 0);
                                c.V0 = c.S5;
                                c.V0 = (uint)(c.V0 - 19784);
                                m.WriteU32(c.V0, c.S2);
                                c.V0 = 4u;
                                m.WriteU32(c.S5 - 19788, c.V0);
                            }
                            break;
                        // Type 1356: at 6 it calls func_80113F28(2, 1). Counters 7..89 (counter −
                        // 7 < 83) dispatch with A0 = 3 on each pass. At 90 it calls func_80113F90
                        // with V0 = 25.
                        case 1356u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 6u;
                            c.A0 = 2u;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 1u;
                                c.RA = 2148605164; func_80113F28(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 4);
                            c.V0 -= 7u;
                            c.V0 = (uint)(c.V0 < 83u ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A0 = 3u;
                                c.RA = 2148605196; Dispatcher.Call(c, m, 2148613972);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 90u;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 25u;
                                c.RA = 2148605220; func_80113F90(c, m);
                                c.V1 = m.ReadU32(c.S0 + 4);
                            }
                            c.V0 = 25u;
                            c.A0 = c.S2;
                            // When the counter was not 90, V1 still holds the counter read above,
                            // so the test for 25 holds either way. At 25 it calls
                            // func_80112940(index, 55) and func_801131E8(index, 55, 10).
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 55u;
                                c.RA = 2148605244; func_80112940(c, m);
                                c.A0 = c.S2; c.A1 = 55u; c.A2 = 10u;
                                c.RA = 2148605260; func_801131E8(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 4);
                            c.V0 -= 31u;
                            // Counters 31..74 go to the shared tail.
                            c.V0 = (uint)(c.V0 < 44u ? 1 : 0);
                            rangeTail = true;
                            break;
                        case 1358u:
                            c.V0 = m.ReadU32(c.S0 + 4);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.S5;
                                c.V0 -= 22124u; m.WriteU32(c.V0, 0);
                                c.V0 = c.S5;
                                c.V0 = (uint)(c.V0 - 19784);
                                m.WriteU32(c.V0, c.S2);
                                c.V0 = 1u;
                                m.WriteU32(c.S5 - 19788, c.V0);
                            }
                            break;
                        // Type 1359: at 2 it calls func_80113838(index, 1); at 3 or 13,
                        // func_80113AB8(0, 1); at 7 or 22, func_80113AB8(1, 1); and at 3 it also
                        // calls func_80113A48(1). Most of these calls do not take the slot index.
                        case 1359u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 2u;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 1u;
                                c.RA = 2148605516; func_80113838(c, m);
                                c.V1 = m.ReadU32(c.S0 + 4);
                            }
                            c.V0 = 13u;
                            if (c.V1 == c.S3 || c.V1 == c.V0)
                            {
                                c.A0 = 0u; c.A1 = 1u;
                                c.RA = 2148605552; func_80113AB8(c, m);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 22u;
                            if (c.V1 == 7u || c.V1 == c.V0)
                            {
                                c.A0 = 1u; c.A1 = c.A0;
                                c.RA = 2148605588; func_80113AB8(c, m);
                            }
                            c.V0 = m.ReadU32(c.S0 + 4);
                            c.A0 = 1u;
                            if (c.V0 == c.S3)
                            {
                                c.RA = 2148606012; func_80113A48(c, m);
                            }
                            break;
                        // Type 1368: besides the shared-word write at 1, it calls
                        // func_80112078(index, 11) at 30 and func_80112514(index) at 40.
                        case 1368u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 1u;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = c.S5;
                                c.V0 -= 22124u; m.WriteU32(c.V0, 0);
                                c.V0 = c.S5;
                                c.V0 = (uint)(c.V0 - 19784);
                                m.WriteU32(c.V0, c.S2);
                                c.V0 = 2u;
                                m.WriteU32(c.S5 - 19788, c.V0);
                                c.V1 = m.ReadU32(c.S0 + 4);
                            }
                            c.V0 = 30u;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 11u;
                                c.RA = 2148605684; func_80112078(c, m);
                            }
                            // The counter is kept in S1 so it can be compared with a fresh read
                            // after func_80112514. func_80113F28(2, 255) runs only if the counter
                            // is still 40.
                            c.S1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 40u;
                            if (c.S1 == c.V0)
                            {
                                c.A0 = c.S2;
                                c.RA = 2148605708; func_80112514(c, m);
                                c.V0 = m.ReadU32(c.S0 + 4);
                                if (c.V0 == c.S1)
                                {
                                    c.V0 -= 40u; c.A0 = 2u; c.A1 = 255u;
                                    c.RA = 2148605736; func_80113F28(c, m);
                                    c.V0 = m.ReadU32(c.S0 + 4);
                                }
                                c.V0 -= 40u;
                            }
                            else
                            {
                                c.V0 = m.ReadU32(c.S0 + 4);
                                c.V0 -= 40u;
                            }
                            // counter − 40 < 5 covers 40..44, and each pass in that window
                            // dispatches with a fixed A0.
                            c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A0 = 4294967245u;
                                c.RA = 2148605768; Dispatcher.Call(c, m, 2148613972);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 45u;
                            // At 45 this case advances S4 before func_80113F90 and S2 after it,
                            // then sets done so the bottom step is skipped. The net advance is
                            // still one slot.
                            if (c.V1 == c.V0)
                            {
                                c.S4 += 1620u;
                                c.RA = 2148605920; func_80113F90(c, m);
                                c.S2 += 1u;
                                done = true;
                            }
                            break;
                        // Type 1369 calls func_80112078(index, 8) at 32 and func_80112514(index)
                        // at 39, with func_80113F28(2, 255) if the counter is still 39. Its range
                        // test uses counter − 40 < 5, so 40..44, and at 44 it takes the
                        // early-advance exit.
                        case 1369u:
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 32u;
                            c.A0 = c.S2;
                            if (c.V1 == c.V0)
                            {
                                c.A1 = 8u;
                                c.RA = 2148605812; func_80112078(c, m);
                            }
                            c.S1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 39u;
                            if (c.S1 == c.V0)
                            {
                                c.A0 = c.S2;
                                c.RA = 2148605836; func_80112514(c, m);
                                c.V0 = m.ReadU32(c.S0 + 4);
                                if (c.V0 == c.S1)
                                {
                                    c.V0 -= 40u; c.A0 = 2u; c.A1 = 255u;
                                    c.RA = 2148605864; func_80113F28(c, m);
                                    c.V0 = m.ReadU32(c.S0 + 4);
                                }
                                c.V0 -= 40u;
                            }
                            else
                            {
                                c.V0 = m.ReadU32(c.S0 + 4);
                                c.V0 -= 40u;
                            }
                            c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A0 = 4294967245u;
                                c.RA = 2148605896; Dispatcher.Call(c, m, 2148613972);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 44u;
                            if (c.V1 == c.V0)
                            {
                                c.S4 += 1620u;
                                c.RA = 2148605920; func_80113F90(c, m);
                                c.S2 += 1u;
                                done = true;
                            }
                            break;
                        // Type 1371: at 0 it calls func_80113838(index, 0); at 8, func_80113AB8(1,
                        // 0); and at 24, func_80113A48(0).
                        case 1371u:
                            c.V0 = m.ReadU32(c.S0 + 4);
                            c.A0 = c.S2;
                            if (c.V0 == 0)
                            {
                                c.A1 = 0u;
                                c.RA = 2148605960; func_80113838(c, m);
                            }
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = 8u;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 24u;
                                c.A0 = 1u; c.A1 = 0u;
                                c.RA = 2148605988; func_80113AB8(c, m);
                                c.V1 = m.ReadU32(c.S0 + 4);
                            }
                            c.V0 = 24u;
                            c.A0 = 0u;
                            if (c.V1 == c.V0)
                            {
                                c.RA = 2148606012; func_80113A48(c, m);
                            }
                            break;
                    }
                    // This is the shared tail for 1294, 1367 and 1356 when the counter is inside
                    // that case's range. It calls func_80113428(index), then runs the counter & 3
                    // == 3 step the same way 1339 does.
                    if (rangeTail && c.V0 != 0)
                    {
                        c.A0 = c.S2; c.RA = 2148605292; func_80113428(c, m);
                        c.V0 = m.ReadU32(c.S0 + 4);
                        c.V0 = c.V0 & 3u;
                        if (c.V0 == c.S3)
                        {
                            c.RA = 2148605320; func_8003246C(c, m);
                            c.A0 = c.S2; c.V0 = c.V0 & 15u; c.A1 = c.V0 + 15;
                            c.RA = 2148605336; func_80112BC4(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 4);
                        c.V0 = c.V0 & 1u;
                        // On odd counters S4 moves to the next slot before func_8003246C. The
                        // remainder-by-15 step gives func_80112F04 an argument of 15 plus the
                        // remainder. S2 is then bumped and done is set, so the loop advances
                        // exactly once.
                        if (c.V0 != 0)
                        {
                            c.S4 += 1620u;
                            c.RA = 2148605364; func_8003246C(c, m);
                            c.V1 = 2290614272u;
                            c.V1 = c.V1 | 34953u;
                            { var tmp = ((long)(int)c.V0 * (long)(int)c.V1); c.LO = (uint)tmp; c.HI = (uint)(tmp >> 32); }
                            c.A0 = c.S2;
                            c.V1 = (uint)((int)c.V0 >> 31);
                            c.T0 = c.HI;
                            c.A1 = c.T0 + c.V0;
                            c.A1 = (uint)((int)c.A1 >> 3);
                            c.A1 -= c.V1;
                            c.V1 = c.A1 << 4;
                            c.V1 -= c.A1;
                            c.V0 -= c.V1;
                            c.A1 = c.V0 + 15;
                            c.RA = 2148605420; func_80112F04(c, m);
                            c.S2 += 1u;
                            done = true;
                        }
                    }
                }
            }
            // Common advance: the next record 1620 bytes on, and the next index.
            if (!done)
            {
                c.S4 += 1620u;
                c.S2 += 1u;
            }
            // Signed index test: slots 0 and 1 are processed, then the loop ends.
            c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
        } while (c.V0 != 0);

        // S0..S6 and RA come back from the offsets used on entry, and the 56-byte frame is popped.
        c.RA = m.ReadU32(c.SP + 52); c.S6 = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44); c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36); c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28); c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 56;
    }
}
