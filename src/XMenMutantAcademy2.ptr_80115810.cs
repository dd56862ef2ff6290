/*
 * Runs a fixed sequence of checks over two 1620-byte records, index 0 and then 1, at S5+1620 and
 * S5+3240. A record is skipped when its signed halfword at +1104 is nonzero, or when its words at
 * +68 and +80 are both nonzero. For every other record it calls func_8011537C and then compares
 * the word at +52 (a code) and the word at +48 (a second value) against many fixed pairs. Each
 * matching pair triggers a helper call with the record index in A0, a write to a global word, or a
 * write into a 64-byte entry of the table at S6. The loop keeps its state in S2, S4, S5, S6 and
 * S7, so it depends on those registers surviving every helper call. They are saved in an 80-byte
 * stack frame and restored before exit.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80115810(CpuContext c, IMemory m) {
            // Called with a fixed constant before the frame is built and before any register
            // changes.
            CallRing.Enter(2148620304u);
            // Reserves 80 bytes of stack. SP+40..SP+72 hold the saved S0-S7 and RA. SP+16..SP+32
            // are the outgoing slots for arguments beyond A0-A3.
            c.SP = c.SP - 80u;
            m.WriteU32((c.SP + 48u), c.S2);
            // S2 is the record index and runs 0 then 1. It is the first argument (A0) of nearly
            // every helper call below.
            c.S2 = 0u;
            c.V0 = 2148204544u;
            m.WriteU32((c.SP + 60u), c.S5);
            // S5 is the base of the record array. S4 is added to it, so the first record used is
            // S5+1620, not S5 itself.
            c.S5 = (c.V0 - 11472u);
            c.V0 = 2148204544u;
            m.WriteU32((c.SP + 64u), c.S6);
            // S6 is the base of a table of 64-byte entries. An entry is reached as (index << 6) +
            // S6, so index 3 is at S6+192.
            c.S6 = (c.V0 - 3352u);
            m.WriteU32((c.SP + 56u), c.S4);
            // S4 is the byte offset of the current record. It starts at 1620 and grows by 1620 per
            // iteration.
            c.S4 = 1620u;
            c.V0 = 2148335616u;
            m.WriteU32((c.SP + 68u), c.S7);
            // S7 points at an 80-byte block per record. It advances by 80 alongside S4, and the
            // fire loop reads its words at +40 and +52.
            c.S7 = (c.V0 + 25072u);
            // RA must be saved because the helper calls below overwrite it.
            m.WriteU32((c.SP + 72u), c.RA);
            m.WriteU32((c.SP + 52u), c.S3);
            m.WriteU32((c.SP + 44u), c.S1);
            m.WriteU32((c.SP + 40u), c.S0);
            while (true) {
                // S0 is the current record address. Later branches rebuild it from S4+S5, because
                // several steps reuse S0 as scratch.
                c.S0 = (c.S4 + c.S5);
                // The halfword is sign-extended, but only zero against nonzero matters. Any
                // nonzero value skips the whole record and goes straight to L29.
                c.V0 = (uint)(short)m.ReadU16((c.S0 + 1104u));
                if (c.V0 == 0u) {
                    c.V0 = m.ReadU32((c.S0 + 68u));
                    // A record is skipped only when both +68 and +80 are nonzero. If either is
                    // zero, processing continues.
                    if (c.V0 != 0u) {
                        c.V0 = m.ReadU32((c.S0 + 80u));
                        if (c.V0 != 0u) {
                            goto L29;
                        }
                    }
                    c.A0 = c.S2;
                    c.RA = 2148620436u;
                    // Called first for each processed record, with the record index in A0. All
                    // later checks re-read +52 and +48 after it returns, so any change it makes to
                    // them is seen.
                    func_8011537C ( c, m );
                    c.V1 = m.ReadU32((c.S0 + 52u));
                    c.V0 = 341u;
                    // Code 341 opens a range test on +48. The value is compared as a signed int,
                    // so a negative counter counts as below 20.
                    if (c.V1 == c.V0) {
                        c.V1 = m.ReadU32((c.S0 + 48u));
                        // Below 20, V0 is set but unused, and control falls through to L1 without
                        // running the fire loop.
                        c.V0 = (uint)((int)c.V1 < 20 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.V0 = (uint)((int)c.V1 < 38 ? 1 : 0);
                        } else {
                            c.V0 = (uint)((int)c.V1 < 38 ? 1 : 0);
                            // 38 and above also skip to L1. Only 20..37 reaches the loop. For
                            // example, 25 runs it and 38 does not.
                            if (c.V0 == 0u) {
                                c.A0 = (c.S4 + c.S5);
                                goto L1;
                            }
                            c.A0 = (c.S4 + c.S5);
                            // The byte at +6 picks which S7 word is passed as A1 to the five
                            // calls: +52 when it is zero, +40 otherwise.
                            c.V0 = (uint)m.ReadU8((c.S0 + 6u));
                            if (c.V0 == 0u) {
                                c.S1 = 0u;
                            } else {
                                c.S1 = 0u;
                                c.S0 = m.ReadU32((c.S7 + 40u));
                                // S3 holds 120 for the fifth argument. It is kept in a saved
                                // register so it is still valid on each pass after the call.
                                c.S3 = 120u;
                                goto L0;
                            }
                            c.S0 = m.ReadU32((c.S7 + 52u));
                            c.S3 = 120u;
                            L0: ;
                            while (true) {
                                // The fifth argument goes in the stack slot at SP+16. It is stored
                                // before every call because the callee may reuse that slot.
                                m.WriteU32((c.SP + 16u), c.S3);
                                c.A0 = c.S2;
                                c.A1 = c.S0;
                                c.A2 = 150u;
                                c.A3 = 64u;
                                c.RA = 2148620540u;
                                // Called with record index, the chosen S7 word, 150 and 64 in
                                // A0-A3, plus 120 on the stack.
                                func_8005D86C ( c, m );
                                c.S1 = (c.S1 + 1u);
                                // S1 counts calls from 0. The loop exits when it reaches 5, so
                                // exactly five calls are made.
                                c.V0 = (uint)((int)c.S1 < 5 ? 1 : 0);
                                if (c.V0 == 0u) {
                                    break;
                                }
                                c.V0 = (c.S4 + c.S5);
                            }
                            // S0 was overwritten with the S7 word, so the record address is
                            // rebuilt from S4+S5 before re-reading +48.
                            c.V0 = (c.S4 + c.S5);
                            c.V1 = m.ReadU32((c.V0 + 48u));
                            c.V0 = 33u;
                            if (c.V1 != c.V0) {
                                c.A0 = (c.S4 + c.S5);
                                goto L1;
                            }
                            c.A0 = (c.S4 + c.S5);
                            c.A0 = c.S2;
                            c.A1 = 20u;
                            c.RA = 2148620584u;
                            // Only the value 33 within the 20..37 window gets this extra call with
                            // 20 as the second argument.
                            func_8011309C ( c, m );
                        }
                        c.A0 = (c.S4 + c.S5);
                        // L1 expects A0 to hold the record address. Every path reaching it sets A0
                        // that way first.
                        L1: ;
                        c.V1 = m.ReadU32((c.A0 + 52u));
                        c.V0 = 341u;
                        if (c.V1 == c.V0) {
                            // A0 is reused to hold the +48 value, so the record address is no
                            // longer in A0 until it is rebuilt at L2.
                            c.A0 = m.ReadU32((c.A0 + 48u));
                            // This nested test writes globals only for the values 47, 48 and 49.
                            // Any other value falls through to L2 with no write.
                            c.V0 = (uint)((int)c.A0 < 47 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.V0 = (uint)((int)c.A0 < 50 ? 1 : 0);
                            } else {
                                c.V0 = (uint)((int)c.A0 < 50 ? 1 : 0);
                                if (c.V0 == 0u) {
                                    c.V0 = (uint)((int)c.A0 < 49 ? 1 : 0);
                                } else {
                                    c.V0 = (uint)((int)c.A0 < 49 ? 1 : 0);
                                    // At this point the value is 47..49. A result of 0 from the
                                    // less-than-49 test means exactly 49, which takes the path
                                    // that clears the global at base-22288.
                                    if (c.V0 == 0u) {
                                        c.V1 = 2148204544u;
                                    } else {
                                        c.V1 = 2148204544u;
                                        c.V0 = 1u;
                                        // For 47 and 48, sets the global at base-22288 to 1 and
                                        // the one at base-22276 to 2. The one at base-22280 then
                                        // depends on which of the two values it is.
                                        m.WriteU32((c.V1 - 22288u), c.V0);
                                        c.V1 = 2148204544u;
                                        c.V0 = 2u;
                                        m.WriteU32((c.V1 - 22276u), c.V0);
                                        c.V0 = 47u;
                                        if (c.A0 != c.V0) {
                                            c.V1 = 2148204544u;
                                        } else {
                                            c.V1 = 2148204544u;
                                            c.V0 = 255u;
                                            // 47 stores 255 at base-22280. 48 takes the other
                                            // branch and stores 64.
                                            m.WriteU32((c.V1 - 22280u), c.V0);
                                            goto L2;
                                        }
                                        c.V0 = 64u;
                                        m.WriteU32((c.V1 - 22280u), c.V0);
                                        goto L2;
                                    }
                                    c.V0 = 2148204544u;
                                    // Reached only for the value 49. It clears the same global
                                    // word that 47 and 48 set to 1.
                                    m.WriteU32((c.V0 - 22288u), 0u);
                                }
                            }
                        }
                    }
                    L2: ;
                    // From here on, each block is the same pattern. It reloads A0 with the record,
                    // tests +52 against one code, tests +48 against one value, and on a match
                    // calls a helper with S2 and a constant.
                    c.A0 = (c.S4 + c.S5);
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 310u;
                    if (c.V1 != c.V0) {
                        c.V0 = 311u;
                    } else {
                        c.V0 = 311u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        c.V0 = 2u;
                        // Code 310 with value 2 calls func_8011309C with 11. A0 is rebuilt
                        // afterward because the call may change it.
                        if (c.V1 == c.V0) {
                            c.A0 = c.S2;
                            c.A1 = 11u;
                            c.RA = 2148620752u;
                            func_8011309C ( c, m );
                            c.A0 = (c.S4 + c.S5);
                        }
                        c.V1 = m.ReadU32((c.A0 + 52u));
                        c.V0 = 311u;
                    }
                    // V1 still holds the +52 code on both paths into this test: re-read after the
                    // call, or kept from the 310 comparison.
                    if (c.V1 != c.V0) {
                        c.V0 = 2u;
                    } else {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L3;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 14u;
                        c.RA = 2148620800u;
                        // Code 311 with value 2 selects 14 for func_8011309C.
                        func_8011309C ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L3: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 312u;
                    if (c.V1 != c.V0) {
                        c.V0 = 2u;
                    } else {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L4;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 19u;
                        c.RA = 2148620848u;
                        // Code 312 with value 2 selects 19 for func_8011309C.
                        func_8011309C ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L4: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 304u;
                    if (c.V1 != c.V0) {
                        c.V0 = 2u;
                    } else {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L5;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 6u;
                        c.RA = 2148620896u;
                        // Codes 304, 305, 302 and 306 with value 2 call func_80113EA4 with 6, 7, 7
                        // and 8 respectively. Both 305 and 302 pass 7.
                        func_80113EA4 ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L5: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 305u;
                    if (c.V1 != c.V0) {
                        c.V0 = 2u;
                    } else {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L6;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 7u;
                        c.RA = 2148620944u;
                        func_80113EA4 ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L6: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 302u;
                    if (c.V1 != c.V0) {
                        c.V0 = 2u;
                    } else {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L7;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 7u;
                        c.RA = 2148620992u;
                        func_80113EA4 ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L7: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 306u;
                    if (c.V1 != c.V0) {
                        c.V0 = 2u;
                    } else {
                        c.V0 = 2u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L8;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 8u;
                        c.RA = 2148621040u;
                        func_80113EA4 ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L8: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 307u;
                    if (c.V1 != c.V0) {
                        c.V0 = 6u;
                    } else {
                        c.V0 = 6u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L9;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 0u;
                        c.RA = 2148621088u;
                        // Codes 307, 308 and 309 match on value 6 instead of 2, and pass 0, 1 and
                        // 2 to func_80113EA4.
                        func_80113EA4 ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L9: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 308u;
                    if (c.V1 != c.V0) {
                        c.V0 = 6u;
                    } else {
                        c.V0 = 6u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L10;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 1u;
                        c.RA = 2148621136u;
                        func_80113EA4 ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L10: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 309u;
                    if (c.V1 != c.V0) {
                        c.V0 = 6u;
                    } else {
                        c.V0 = 6u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L11;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 2u;
                        c.RA = 2148621184u;
                        func_80113EA4 ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L11: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 303u;
                    if (c.V1 != c.V0) {
                        c.V0 = 3u;
                    } else {
                        c.V0 = 3u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L12;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 9u;
                        c.RA = 2148621232u;
                        // Code 303 matches on value 3 and passes 9.
                        func_80113EA4 ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L12: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 323u;
                    if (c.V1 != c.V0) {
                        c.S0 = (c.S4 + c.S5);
                    } else {
                        c.S0 = (c.S4 + c.S5);
                        c.V0 = m.ReadU32((c.A0 + 48u));
                        // Subtracting 7 before an unsigned compare tests 7..35 in one step. A
                        // value of 6 wraps to 0xFFFFFFFF and fails, while 7 gives slot 0 and 35
                        // gives slot 28.
                        c.V1 = (c.V0 - 7u);
                        c.V0 = (uint)(c.V1 < 29u ? 1 : 0);
                        if (c.V0 == 0u) {
                            // Values outside 7..35 skip the table. They go to L22, which sets
                            // halfword +36 of the selected entry to 1 when the index is not -1.
                            c.V0 = 2148597760u;
                        } else {
                            c.V0 = 2148597760u;
                            c.V0 = (c.V0 + 24824u);
                            // Table slots are 4 bytes wide. Value 10 reads the word at table base
                            // + 12.
                            c.V1 = (c.V1 << 2);
                            c.V1 = (c.V1 + c.V0);
                            c.V0 = m.ReadU32((c.V1 + 0u));
                            // The word loaded from the table is a code address. It is matched
                            // against the nine known case labels below, using a binary-search
                            // shape of comparisons.
                            uint a = c.V0;
                            if (a <= 2148621436u) {
                                if (a <= 2148621348u) {
                                    if (a == 2148621304u) { goto L13; }
                                    if (a == 2148621348u) { goto L14; }
                                } else {
                                    if (a == 2148621392u) { goto L15; }
                                    if (a == 2148621436u) { goto L16; }
                                }
                            } else if (a <= 2148621524u) {
                                if (a == 2148621480u) { goto L17; }
                                if (a == 2148621524u) { goto L18; }
                            } else {
                                if (a == 2148621544u) { goto L19; }
                                if (a == 2148621564u) { goto L20; }
                                if (a == 2148621608u) { goto L22; }
                            }
                            // A loaded address that matches no label is passed to Dispatcher.Call,
                            // and this method returns immediately after that call.
                            Dispatcher.Call(c, m, c.V0);
                            return;
                            // Cases L13-L17 and L20 share a shape. Each calls func_80113EA4 with
                            // 4, then writes a signed value to halfword +34 of the entry named by
                            // the global index at base-20056.
                            L13: ;
                            c.A0 = c.S2;
                            c.A1 = 4u;
                            c.RA = 2148621316u;
                            func_80113EA4 ( c, m );
                            c.V0 = 2148204544u;
                            c.V1 = m.ReadU32((c.V0 - 20056u));
                            c.V0 = 4294967295u;
                            // An index of 0xFFFFFFFF (-1) means no entry. The +34 write and the
                            // later +36 write are both skipped by jumping to L24.
                            if (c.V1 == c.V0) {
                                c.V0 = (c.V1 << 6);
                                goto L24;
                            }
                            c.V0 = (c.V1 << 6);
                            c.V0 = (c.V0 + c.S6);
                            // This case stores 32. The other cases store -35 (L14), 35 (L15), -33
                            // (L16), 30 (L17) and -36 (L20), written as their 32-bit
                            // two's-complement forms.
                            c.V1 = 32u;
                            goto L21;
                            L14: ;
                            c.A0 = c.S2;
                            c.A1 = 4u;
                            c.RA = 2148621360u;
                            func_80113EA4 ( c, m );
                            c.V0 = 2148204544u;
                            c.V1 = m.ReadU32((c.V0 - 20056u));
                            c.V0 = 4294967295u;
                            if (c.V1 == c.V0) {
                                c.V0 = (c.V1 << 6);
                                goto L24;
                            }
                            c.V0 = (c.V1 << 6);
                            c.V0 = (c.V0 + c.S6);
                            c.V1 = 4294967261u;
                            goto L21;
                            L15: ;
                            c.A0 = c.S2;
                            c.A1 = 4u;
                            c.RA = 2148621404u;
                            func_80113EA4 ( c, m );
                            c.V0 = 2148204544u;
                            c.V1 = m.ReadU32((c.V0 - 20056u));
                            c.V0 = 4294967295u;
                            if (c.V1 == c.V0) {
                                c.V0 = (c.V1 << 6);
                                goto L24;
                            }
                            c.V0 = (c.V1 << 6);
                            c.V0 = (c.V0 + c.S6);
                            c.V1 = 35u;
                            goto L21;
                            L16: ;
                            c.A0 = c.S2;
                            c.A1 = 4u;
                            c.RA = 2148621448u;
                            func_80113EA4 ( c, m );
                            c.V0 = 2148204544u;
                            c.V1 = m.ReadU32((c.V0 - 20056u));
                            c.V0 = 4294967295u;
                            if (c.V1 == c.V0) {
                                c.V0 = (c.V1 << 6);
                                goto L24;
                            }
                            c.V0 = (c.V1 << 6);
                            c.V0 = (c.V0 + c.S6);
                            c.V1 = 4294967263u;
                            goto L21;
                            L17: ;
                            c.A0 = c.S2;
                            c.A1 = 4u;
                            c.RA = 2148621492u;
                            func_80113EA4 ( c, m );
                            c.V0 = 2148204544u;
                            c.V1 = m.ReadU32((c.V0 - 20056u));
                            c.V0 = 4294967295u;
                            if (c.V1 == c.V0) {
                                c.V0 = (c.V1 << 6);
                                goto L24;
                            }
                            c.V0 = (c.V1 << 6);
                            c.V0 = (c.V0 + c.S6);
                            c.V1 = 30u;
                            goto L21;
                            // L18 and L19 call func_80113EA4 with 4 and 5 respectively, with no
                            // +34 write. They join at L23 to set +36.
                            L18: ;
                            c.A0 = c.S2;
                            c.A1 = 4u;
                            c.RA = 2148621536u;
                            func_80113EA4 ( c, m );
                            c.V0 = 2148204544u;
                            goto L23;
                            L19: ;
                            c.A0 = c.S2;
                            c.A1 = 5u;
                            c.RA = 2148621556u;
                            func_80113EA4 ( c, m );
                            c.V0 = 2148204544u;
                            goto L23;
                            L20: ;
                            c.A0 = c.S2;
                            c.A1 = 4u;
                            c.RA = 2148621576u;
                            func_80113EA4 ( c, m );
                            c.V0 = 2148204544u;
                            c.V1 = m.ReadU32((c.V0 - 20056u));
                            c.V0 = 4294967295u;
                            if (c.V1 == c.V0) {
                                c.V0 = (c.V1 << 6);
                                goto L24;
                            }
                            c.V0 = (c.V1 << 6);
                            c.V0 = (c.V0 + c.S6);
                            c.V1 = 4294967260u;
                            // Only the low 16 bits of V1 are stored. The value 4294967260
                            // therefore becomes the halfword 0xFFDC, which is -36.
                            L21: ;
                            m.WriteU16((c.V0 + 34u), (ushort)(c.V1 & 0xFFFF));
                        }
                        // Reached by the table case at this label, by out-of-range values, and by
                        // falling out of L21. V0 is reloaded with the global base that L23 needs.
                        L22: ;
                        c.V0 = 2148204544u;
                        L23: ;
                        c.V1 = m.ReadU32((c.V0 - 20056u));
                        c.V0 = 4294967295u;
                        // The index is re-read rather than reused, so a change made by
                        // func_80113EA4 is seen. A value of -1 again blocks the write.
                        if (c.V1 == c.V0) {
                            c.V0 = (c.V1 << 6);
                        } else {
                            c.V0 = (c.V1 << 6);
                            c.V0 = (c.V0 + c.S6);
                            c.V1 = 1u;
                            // Setting halfword +36 to 1 is the final step on every code-323 path
                            // that does not bail out on index -1.
                            m.WriteU16((c.V0 + 36u), (ushort)(c.V1 & 0xFFFF));
                        }
                        L24: ;
                        c.S0 = (c.S4 + c.S5);
                    }
                    // S1 keeps code 325 in a saved register, so the second test can compare +52
                    // against it after the call.
                    c.S1 = m.ReadU32((c.S0 + 52u));
                    c.V0 = 325u;
                    if (c.S1 != c.V0) {
                        c.A0 = (c.S4 + c.S5);
                    } else {
                        c.A0 = (c.S4 + c.S5);
                        c.V1 = m.ReadU32((c.S0 + 48u));
                        c.V0 = 16u;
                        // Value 16 stores func_80113F38's V0 result in the global word at
                        // 2148597760+24948. The value-45 loop below uses that word as its entry
                        // index.
                        if (c.V1 == c.V0) {
                            c.A0 = c.S2;
                            c.RA = 2148621684u;
                            func_80113F38 ( c, m );
                            c.V1 = 2148597760u;
                            m.WriteU32((c.V1 + 24948u), c.V0);
                        }
                        // +52 is re-read after the call, so the loop runs only if the code is
                        // still 325.
                        c.V0 = m.ReadU32((c.S0 + 52u));
                        if (c.V0 != c.S1) {
                            c.A0 = (c.S4 + c.S5);
                        } else {
                            c.A0 = (c.S4 + c.S5);
                            c.V1 = m.ReadU32((c.S0 + 48u));
                            c.V0 = 45u;
                            if (c.V1 == c.V0) {
                                c.S1 = 0u;
                                do {
                                    // S1 counts from 1 and the loop stops once S1 reaches 20. That
                                    // gives exactly 20 passes, each calling func_80045EC0 once.
                                    c.S1 = (c.S1 + 1u);
                                    c.RA = 2148621736u;
                                    func_8003246C ( c, m );
                                    // The first result is masked to 0..31 and offset to 10..41,
                                    // then passed as A3. The second result, masked to 0..15 and
                                    // offset to 10..25, goes in the last stack slot.
                                    c.S0 = (c.V0 & 31u);
                                    c.S0 = (c.S0 + 10u);
                                    c.RA = 2148621748u;
                                    func_8003246C ( c, m );
                                    c.A3 = c.S0;
                                    c.S0 = 2148597760u;
                                    c.V0 = (c.V0 & 15u);
                                    // The entry index is re-read from the global word on every
                                    // pass. Its three signed halfwords at +8, +10 and +12 become
                                    // A0-A2.
                                    c.V1 = m.ReadU32((c.S0 + 24948u));
                                    c.V0 = (c.V0 + 10u);
                                    c.V1 = (c.V1 << 6);
                                    c.V1 = (c.V1 + c.S6);
                                    c.A0 = (uint)(short)m.ReadU16((c.V1 + 8u));
                                    c.A1 = (uint)(short)m.ReadU16((c.V1 + 10u));
                                    c.A2 = (uint)(short)m.ReadU16((c.V1 + 12u));
                                    c.V1 = 150u;
                                    // Stack arguments five through nine are 150, 64, 120, 1 and
                                    // the second masked value. They are laid out in order from
                                    // SP+16.
                                    m.WriteU32((c.SP + 16u), c.V1);
                                    c.V1 = 64u;
                                    m.WriteU32((c.SP + 20u), c.V1);
                                    c.V1 = 120u;
                                    m.WriteU32((c.SP + 24u), c.V1);
                                    c.V1 = 1u;
                                    m.WriteU32((c.SP + 28u), c.V1);
                                    m.WriteU32((c.SP + 32u), c.V0);
                                    c.RA = 2148621828u;
                                    func_80045EC0 ( c, m );
                                    c.V0 = (uint)((int)c.S1 < 20 ? 1 : 0);
                                } while (c.V0 != 0u);
                                // S0 holds the global base set during the loop, so the index is
                                // read from the same word. The entry address is passed to
                                // func_80043B50 once, after all 20 calls.
                                c.A0 = m.ReadU32((c.S0 + 24948u));
                                c.A0 = (c.A0 << 6);
                                c.A0 = (c.A0 + c.S6);
                                c.RA = 2148621860u;
                                func_80043B50 ( c, m );
                                // S0 no longer holds the record here, which is why the tests below
                                // use A0.
                                c.A0 = (c.S4 + c.S5);
                            }
                        }
                    }
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 329u;
                    if (c.V1 != c.V0) {
                        c.V0 = 44u;
                    } else {
                        c.V0 = 44u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L25;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.A0 = c.S2;
                        c.A1 = 15u;
                        c.RA = 2148621908u;
                        // Code 329 with value 44 calls func_8011309C with 15.
                        func_8011309C ( c, m );
                    }
                    c.A0 = (c.S4 + c.S5);
                    L25: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 323u;
                    if (c.V1 != c.V0) {
                        c.V0 = 3u;
                    } else {
                        c.V0 = 3u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L26;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.V0 = 2148204544u;
                        // Codes 323, 324 and 338 with value 3 clear the word at base-22124 and
                        // store the record index at base-19784. They differ only in what goes to
                        // base-19788: 2, 1 and 0 respectively.
                        m.WriteU32((c.V0 - 22124u), 0u);
                        c.V0 = 2148204544u;
                        c.V1 = 2148204544u;
                        m.WriteU32((c.V0 - 19784u), c.S2);
                        c.V0 = 2u;
                        m.WriteU32((c.V1 - 19788u), c.V0);
                    }
                    c.A0 = (c.S4 + c.S5);
                    L26: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 324u;
                    if (c.V1 != c.V0) {
                        c.V0 = 3u;
                    } else {
                        c.V0 = 3u;
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        if (c.V1 != c.V0) {
                            c.A0 = (c.S4 + c.S5);
                            goto L27;
                        }
                        c.A0 = (c.S4 + c.S5);
                        c.V0 = 2148204544u;
                        m.WriteU32((c.V0 - 22124u), 0u);
                        c.V0 = 2148204544u;
                        c.V1 = 2148204544u;
                        m.WriteU32((c.V0 - 19784u), c.S2);
                        c.V0 = 1u;
                        m.WriteU32((c.V1 - 19788u), c.V0);
                    }
                    c.A0 = (c.S4 + c.S5);
                    L27: ;
                    c.V1 = m.ReadU32((c.A0 + 52u));
                    c.V0 = 338u;
                    if (c.V1 != c.V0) {
                        c.S0 = (c.S4 + c.S5);
                    } else {
                        c.S0 = (c.S4 + c.S5);
                        c.V1 = m.ReadU32((c.A0 + 48u));
                        c.V0 = 3u;
                        if (c.V1 != c.V0) {
                            c.V0 = 2148204544u;
                        } else {
                            c.V0 = 2148204544u;
                            m.WriteU32((c.V0 - 22124u), 0u);
                            c.V0 = 2148204544u;
                            m.WriteU32((c.V0 - 19784u), c.S2);
                            c.V0 = 2148204544u;
                            m.WriteU32((c.V0 - 19788u), 0u);
                            // S0 is set to the record on both paths. The code-271 block below
                            // reads through S0, not A0.
                            c.S0 = (c.S4 + c.S5);
                        }
                    }
                    c.V1 = m.ReadU32((c.S0 + 52u));
                    c.V0 = 271u;
                    if (c.V1 == c.V0) {
                        c.V0 = m.ReadU32((c.S0 + 48u));
                        // Value 0 calls func_80113EA4 with 10. It then copies the halfword at the
                        // global index address to 2148597760+24952, and the three later sub-cases
                        // use that copy.
                        if (c.V0 != 0u) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 10u;
                            c.RA = 2148622136u;
                            func_80113EA4 ( c, m );
                            c.V0 = 2148204544u;
                            c.V1 = (uint)m.ReadU16((c.V0 - 20056u));
                            c.V0 = 2148597760u;
                            m.WriteU16((c.V0 + 24952u), (ushort)(c.V1 & 0xFFFF));
                        }
                        c.V1 = m.ReadU32((c.S0 + 48u));
                        c.V0 = 8u;
                        if (c.V1 != c.V0) {
                            c.V0 = 31u;
                        } else {
                            c.V0 = 31u;
                            c.V0 = 2148597760u;
                            // The saved halfword is sign-extended and scaled by 64 to locate the
                            // entry in the S6 table.
                            c.V1 = (uint)(short)m.ReadU16((c.V0 + 24952u));
                            c.V0 = 4294967166u;
                            c.V1 = (c.V1 << 6);
                            c.V1 = (c.V1 + c.S6);
                            // Value 8 sets +34 to -130 and clears +36. It also sets word +56 to
                            // 2148597760+14688.
                            m.WriteU16((c.V1 + 34u), (ushort)(c.V0 & 0xFFFF));
                            c.V0 = 2148597760u;
                            c.V0 = (c.V0 + 14688u);
                            m.WriteU16((c.V1 + 36u), (ushort)0u);
                            m.WriteU32((c.V1 + 56u), c.V0);
                            // +48 is re-read after the writes, in case an entry write landed on
                            // the same memory.
                            c.V1 = m.ReadU32((c.S0 + 48u));
                            c.V0 = 31u;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 2148597760u;
                        } else {
                            c.V0 = 2148597760u;
                            c.V1 = (uint)(short)m.ReadU16((c.V0 + 24952u));
                            c.V0 = 800u;
                            c.V1 = (c.V1 << 6);
                            c.V1 = (c.V1 + c.S6);
                            // Value 31 sets +14 to 800 and clears +18. It sets word +56 to
                            // 2148597760+14328.
                            m.WriteU16((c.V1 + 14u), (ushort)(c.V0 & 0xFFFF));
                            c.V0 = 2148597760u;
                            c.V0 = (c.V0 + 14328u);
                            m.WriteU16((c.V1 + 18u), (ushort)0u);
                            m.WriteU32((c.V1 + 56u), c.V0);
                        }
                        c.V1 = m.ReadU32((c.S0 + 48u));
                        c.V0 = 43u;
                        if (c.V1 == c.V0) {
                            c.V0 = (uint)m.ReadU16((c.S0 + 16u));
                            // The low 12 bits of the halfword at record+16 are compared with 2048.
                            // For example, 0x0A00 gives 2560-2048=512>0 and stores 100, while
                            // 0x0800 gives 0 and stores -100.
                            c.V0 = (c.V0 & 4095u);
                            c.V0 = (c.V0 - 2048u);
                            // The signed test treats exactly 2048 as not above, so 2048 and below
                            // get -100.
                            if ((int)c.V0 <= 0) {
                                c.V0 = 2148597760u;
                            } else {
                                c.V0 = 2148597760u;
                                c.V0 = (uint)(short)m.ReadU16((c.V0 + 24952u));
                                c.V1 = 100u;
                                goto L28;
                            }
                            c.V0 = (uint)(short)m.ReadU16((c.V0 + 24952u));
                            c.V1 = 4294967196u;
                            L28: ;
                            c.V0 = (c.V0 << 6);
                            c.V0 = (c.V0 + c.S6);
                            m.WriteU16((c.V0 + 32u), (ushort)(c.V1 & 0xFFFF));
                            c.V0 = 2148597760u;
                            c.V1 = (uint)(short)m.ReadU16((c.V0 + 24952u));
                            c.V0 = 4294967211u;
                            c.V1 = (c.V1 << 6);
                            c.V1 = (c.V1 + c.S6);
                            // Value 43 also sets +34 to -85 and word +56 to 2148597760+15100,
                            // whichever sign went into +32.
                            m.WriteU16((c.V1 + 34u), (ushort)(c.V0 & 0xFFFF));
                            c.V0 = 2148597760u;
                            c.V0 = (c.V0 + 15100u);
                            m.WriteU32((c.V1 + 56u), c.V0);
                        }
                    }
                    c.S0 = (c.S4 + c.S5);
                    // Code 1320 maps value 5 to func_80114EC8 with 0 and 320, and value 25 to the
                    // same helper with 1 and 300.
                    c.V1 = m.ReadU32((c.S0 + 52u));
                    c.V0 = 1320u;
                    if (c.V1 != c.V0) {
                        c.V0 = 5u;
                    } else {
                        c.V0 = 5u;
                        c.V1 = m.ReadU32((c.S0 + 48u));
                        if (c.V1 != c.V0) {
                            c.V0 = 25u;
                        } else {
                            c.V0 = 25u;
                            c.A0 = c.S2;
                            c.A1 = 0u;
                            c.A2 = 320u;
                            c.RA = 2148622420u;
                            func_80114EC8 ( c, m );
                            // +48 is re-read after the first call, so a change it makes can enable
                            // or block the second.
                            c.V1 = m.ReadU32((c.S0 + 48u));
                            c.V0 = 25u;
                        }
                        if (c.V1 != c.V0) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 1u;
                            c.A2 = 300u;
                            c.RA = 2148622448u;
                            func_80114EC8 ( c, m );
                        }
                    }
                }
                // Skipped records join here, so both records always advance S4, S2 and S7 the same
                // way.
                L29: ;
                c.S4 = (c.S4 + 1620u);
                c.S2 = (c.S2 + 1u);
                // The loop runs for record indexes 0 and 1 only, and ends when S2 reaches 2.
                c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.S7 = (c.S7 + 80u);
            }
            c.S7 = (c.S7 + 80u);
            // Restores every register saved in the prologue from the same slots, then releases the
            // 80-byte frame.
            c.RA = m.ReadU32((c.SP + 72u));
            c.S7 = m.ReadU32((c.SP + 68u));
            c.S6 = m.ReadU32((c.SP + 64u));
            c.S5 = m.ReadU32((c.SP + 60u));
            c.S4 = m.ReadU32((c.SP + 56u));
            c.S3 = m.ReadU32((c.SP + 52u));
            c.S2 = m.ReadU32((c.SP + 48u));
            c.S1 = m.ReadU32((c.SP + 44u));
            c.S0 = m.ReadU32((c.SP + 40u));
            c.SP = (c.SP + 80u);
        }
    }
}
