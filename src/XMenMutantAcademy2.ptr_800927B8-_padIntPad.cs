/*
 * Runs a state machine over records passed in A0. It is driven by the first two bytes at each
 * record's input pointer (+60) and a state byte at +70, and it writes command bytes through the
 * output pointer at +48. ptr_800927B8 checks the input, copies payload bytes and advances the
 * state, handing failures to _mtapFailAuto. That method shifts flag bytes +55/+56/+57, counts
 * retries at +74 and can recurse over four 240-byte sub-records listed at +12. ptr_80092EEC
 * reports whether a record and its peers have settled at 0 or 255, _padIsVsync tests two status
 * bits and may call a hook, and _padIntPad updates global counters and walks a 240-byte record
 * table between two global indices. Methods that make calls save RA (and any S registers they use)
 * below SP and restore them at exit.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using Recompiled;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Runs one pass for a record. It checks the input bytes at +60, may copy payload to +48,
        /// and calls the hook stored at 0x800B0000-23784 when the mode byte at +232 changes. It
        /// then moves the state byte at +70.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_800927B8(CpuContext c, IMemory m) {
            CallRing.Enter(0x800927B8);
            // Reserves 24 bytes below SP for S0 and RA, which the shared exit L15 restores.
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            // S0 holds the record for the whole method, and every offset below is relative to it.
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            c.A0 = m.ReadU32(c.S0 + 60);
            c.V0 = m.ReadU8(c.A0);
            // Only the high nibble of input[0] matters here. A zero nibble resets the record
            // instead of processing it.
            c.V0 = c.V0 & 240;
            if(c.V0 != 0) {
                c.V0 = 255;
            } else {
                // Zero nibble: output becomes 255 then 0, +232 and +53 are cleared, and the method
                // ends through the hook call at L7.
                c.V0 = 255;
                c.V1 = m.ReadU32(c.S0 + 48);
                m.WriteU8(c.V1, (byte)c.V0);
                c.V0 = m.ReadU32(c.S0 + 48);
                m.WriteU8(c.V0 + 1, (byte)0);
                m.WriteU8(c.S0 + 232, (byte)0);
                m.WriteU8(c.S0 + 53, (byte)0);
                goto L7;
            }
            // A record whose +16 word points back at itself skips this check. Any other record
            // fails into _mtapFailAuto unless input[1] is 0 or 90 and the nibble is not 8.
            c.V0 = m.ReadU32(c.S0 + 16);
            if(c.S0 != c.V0) {
                c.V1 = m.ReadU8(c.A0 + 1);
                if(c.V1 == 0) {
                    c.V0 = 90;
                } else {
                    c.V0 = 90;
                    if(c.V1 != c.V0) goto L0;
                }
                // Example: input[0] of 0x83 gives nibble 8, so a record that does not point to
                // itself drops into L0 and fails.
                c.V0 = m.ReadU8(c.A0);
                c.V1 = 8;
                c.V0 = c.V0 >> 4;
                if(c.V0 != c.V1) goto L1;
                L0:
                c.A0 = c.S0;
                c.A1 = 255;
                c.RA = 0x80092850;
                _mtapFailAuto(c, m);
                goto L15;
            }
            L1:
            c.A0 = m.ReadU32(c.S0 + 60);
            c.V1 = 90;
            c.V0 = m.ReadU8(c.A0);
            c.A1 = m.ReadU32(c.S0 + 48);
            c.A2 = c.V0 >> 4;
            c.V0 = m.ReadU8(c.A0 + 1);
            // A3 keeps the +232 value from before this pass, so L3 can tell whether the mode
            // changed and the hook must run.
            c.A3 = m.ReadU8(c.S0 + 232);
            // Payload handling happens only when input[1] is 90. Any other value goes straight to
            // L2.
            if(c.V0 == c.V1) {
                c.V1 = 8;
                // If +232 was already 8, only a zero is written to output[0].
                if(c.A3 != c.V1) {
                    c.V0 = 15;
                } else {
                    c.V0 = 15;
                    m.WriteU8(c.A1, (byte)0);
                    goto L2;
                }
                // A nibble of 15 leaves +232 and the output untouched.
                if(c.A2 != c.V0) {
                    c.A0 = m.ReadU32(c.S0 + 60);
                    // The new nibble becomes +232, output[0] is zeroed, and output[1] receives
                    // input[0].
                    m.WriteU8(c.S0 + 232, (byte)c.A2);
                    m.WriteU8(c.A1, (byte)0);
                    c.A1 = c.A1 + 1;
                    c.V0 = m.ReadU8(c.A0);
                    c.A0 = c.A0 + 1;
                    m.WriteU8(c.A1, (byte)c.V0);
                    c.V0 = m.ReadU32(c.S0 + 16);
                    // A record not pointing to itself sets +53 to 8 and copies input[2..7] to
                    // output[2..7]. V1 runs from 3 to 8, so exactly six bytes move.
                    if(c.S0 == c.V0) {
                        c.A1 = c.A1 + 1;
                    } else {
                        c.A1 = c.A1 + 1;
                        m.WriteU8(c.S0 + 53, (byte)c.V1);
                        c.A0 = c.A0 + 1;
                        c.V1 = 2;
                        while(true) {
                            c.V0 = m.ReadU8(c.A0);
                            c.A0 = c.A0 + 1;
                            c.V1 = c.V1 + 1;
                            m.WriteU8(c.A1, (byte)c.V0);
                            c.V0 = (int)c.V1 < 8 ?1u:0;
                            if(c.V0 == 0) break;
                            c.A1 = c.A1 + 1;
                        }
                        c.A1 = c.A1 + 1;
                        goto L2;
                    }
                    // For a self-pointing record, nibble 8 sets +53 to 2 and copies nothing. Other
                    // nibbles take the copy length from +68.
                    if(c.A2 != c.V1) {
                        c.V1 = 2;
                    } else {
                        c.V1 = 2;
                        c.V0 = 2;
                        m.WriteU8(c.S0 + 53, (byte)c.V0);
                        goto L2;
                    }
                    // +53 becomes the byte at +68, and bytes from index 2 up to that count minus
                    // one are copied. For example, 5 copies input[2..4], while a count of 2 or
                    // less copies nothing.
                    c.V0 = m.ReadU8(c.S0 + 68);
                    m.WriteU8(c.S0 + 53, (byte)c.V0);
                    c.V0 = m.ReadU8(c.S0 + 53);
                    c.V0 = (int)c.V1 < (int)c.V0 ?1u:0;
                    if(c.V0 == 0) {
                        c.A0 = c.A0 + 1;
                    } else {
                        c.A0 = c.A0 + 1;
                        while(true) {
                            c.V0 = m.ReadU8(c.A0);
                            c.A0 = c.A0 + 1;
                            c.V1 = c.V1 + 1;
                            m.WriteU8(c.A1, (byte)c.V0);
                            c.V0 = m.ReadU8(c.S0 + 53);
                            c.V0 = (int)c.V1 < (int)c.V0 ?1u:0;
                            if(c.V0 == 0) break;
                            c.A1 = c.A1 + 1;
                        }
                        c.A1 = c.A1 + 1;
                    }
                }
            }
            L2:
            c.V0 = m.ReadU32(c.S0 + 60);
            c.V0 = m.ReadU8(c.V0 + 1);
            if(c.V0 != 0) {
                c.V0 = 1;
            } else {
                c.V0 = 1;
                c.V1 = m.ReadU8(c.S0 + 70);
                if(c.V1 == c.V0) {
                    c.V0 = m.ReadU32(c.S0 + 20);
                    if(c.V0 == 0) goto L3;
                }
                c.V0 = m.ReadU8(c.S0 + 80);
                if(c.V0 == 0) goto L4;
            }
            L3:
            c.V0 = m.ReadU8(c.S0 + 232);
            if(c.V0 == c.A3) goto L5;
            L4:
            c.V0 = 0x800B0000;
            // Every hook call in this method reads its address from 0x800B0000-23784 and passes
            // the record in A0.
            c.V0 = m.ReadU32(c.V0 - 23784);
            c.A0 = c.S0;
            c.RA = 0x800929B8;
            Dispatcher.Call(c, m, c.V0);
            L5:
            c.V0 = m.ReadU32(c.S0 + 12);
            if(c.V0 == 0) {
                c.V0 = m.ReadU8(c.S0 + 55);
                if(c.V0 != 0) goto L6;
            }
            m.WriteU8(c.S0 + 74, (byte)0);
            L6:
            c.V1 = m.ReadU8(c.S0 + 70);
            c.V0 = 255;
            if(c.V1 == c.V0) {
                c.V0 = c.V1 - 2;
                goto L15;
            }
            // Subtracting 2 and masking to a byte sends states 0, 1 and 254 to L8; for example, 0
            // gives 254, which is not below 252. States 2..253 reach L8 only when input[0] is 243,
            // and otherwise run the hook and return.
            c.V0 = c.V1 - 2;
            c.V0 = c.V0 & 255;
            c.V0 = c.V0 < 252 ?1u:0;
            if(c.V0 == 0) goto L8;
            c.V0 = m.ReadU32(c.S0 + 60);
            c.V1 = m.ReadU8(c.V0);
            c.V0 = 243;
            if(c.V1 == c.V0) goto L8;
            L7:
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 23784);
            c.A0 = c.S0;
            c.RA = 0x80092A28;
            Dispatcher.Call(c, m, c.V0);
            goto L15;
            L8:
            c.V1 = m.ReadU8(c.S0 + 232);
            c.V0 = 8;
            if(c.V1 == c.V0) {
                c.V0 = m.ReadU8(c.S0 + 70);
                if(c.V0 == 0) {
                    c.V0 = c.V0 + 1;
                    goto L9;
                }
                c.V0 = c.V0 + 1;
                m.WriteU8(c.S0 + 70, (byte)c.V0);
                goto L15;
            }
            // Otherwise a nonzero state continues only if +55 (self-pointing record) or +56 (other
            // records) is set.
            c.V0 = m.ReadU8(c.S0 + 70);
            if(c.V0 != 0) {
                c.V0 = m.ReadU32(c.S0 + 16);
                if(c.S0 == c.V0) {
                    c.V0 = m.ReadU8(c.S0 + 55);
                } else {
                    c.V0 = m.ReadU8(c.S0 + 56);
                }
                if(c.V0 == 0) goto L15;
            }
            L9:
            c.V1 = m.ReadU8(c.S0 + 70);
            c.V0 = 1;
            if(c.V1 == c.V0) {
                c.V0 = (int)c.V1 < 2 ?1u:0;
            } else {
                c.V0 = (int)c.V1 < 2 ?1u:0;
                if(c.V0 == 0) {
                    c.V0 = 254;
                } else {
                    c.V0 = 254;
                    if(c.V1 != 0) goto L13;
                    goto L10;
                }
                if(c.V1 == c.V0) {
                    c.V0 = 255;
                    goto L12;
                }
                c.V0 = 255;
                if(c.V1 != c.V0) goto L13;
                goto L15;
                L10:
                c.A0 = m.ReadU32(c.S0 + 12);
                if(c.A0 == 0) {
                    c.V0 = m.ReadU8(c.S0 + 55);
                    if(c.V0 != 0) goto L15;
                }
                c.V1 = m.ReadU8(c.S0 + 232);
                c.V0 = 8;
                // With +232 at 8 and a +12 list present, a first sub-record whose input[0] is 255
                // sets +73 to 2 and stores that 255 as the state through L14.
                if(c.V1 == c.V0 && c.A0 != 0) {
                    c.V0 = m.ReadU32(c.A0 + 60);
                    c.V1 = m.ReadU8(c.V0);
                    c.V0 = 255;
                    if(c.V1 != c.V0) {
                        c.V0 = 2;
                    } else {
                        c.V0 = 2;
                        m.WriteU8(c.S0 + 73, (byte)c.V0);
                        goto L14;
                    }
                }
                // Otherwise +73 becomes 1 and the state moves from 0 to 1.
                c.V0 = m.ReadU8(c.S0 + 70);
                c.V1 = 1;
                m.WriteU8(c.S0 + 73, (byte)c.V1);
                goto L11;
            }
            c.V0 = m.ReadU8(c.S0 + 70);
            m.WriteU8(c.S0 + 71, (byte)0);
            L11:
            c.V0 = c.V0 + 1;
            m.WriteU8(c.S0 + 70, (byte)c.V0);
            goto L15;
            L12:
            m.WriteU8(c.S0 + 70, (byte)c.V0);
            goto L15;
            L13:
            c.V0 = m.ReadU32(c.S0 + 24);
            if(c.V0 != 0) {
                c.A0 = c.S0;
                c.RA = 0x80092B70;
                Dispatcher.Call(c, m, c.V0);
            } else {
                c.A0 = c.S0;
                c.RA = 0x80092B80;
                _padRecvAtLoadInfo(c, m);
            }
            c.V1 = m.ReadU8(c.S0 + 70);
            c.V1 = c.V1 + c.V0;
            L14:
            m.WriteU8(c.S0 + 70, (byte)c.V1);
            L15:
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
        /// <summary>
        /// Handles a record after ptr_800927B8 rejects its input. It may switch the record into
        /// mode 8, recurses into its four sub-records, shifts its flag history, and then chooses
        /// between counting another retry, giving up, or resetting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _mtapFailAuto(CpuContext c, IMemory m) {
            CallRing.Enter(0x80092BA0);
            // The 40-byte area holds S0 to S3 and RA. S1 keeps the record, and S3 keeps the input
            // nibble for the final mode check after L4.
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 32, c.RA);
            m.WriteU32(c.SP + 28, c.S3);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 16, c.S0);
            c.V0 = m.ReadU32(c.S1 + 60);
            c.V0 = m.ReadU8(c.V0);
            c.S3 = c.V0 >> 4;
            c.V0 = m.ReadU8(c.S1 + 232);
            c.V1 = 8;
            // When +232 is not yet 8 and the nibble is 8, a self-pointing record enters mode 8:
            // +232 becomes 8, output becomes 255,128 and +53 becomes 2.
            if(c.V0 != c.V1) {
                if(c.S3 == c.V1) {
                    c.V0 = m.ReadU32(c.S1 + 16);
                    if(c.S1 != c.V0) {
                        c.V0 = 255;
                    } else {
                        c.V0 = 255;
                        c.V1 = m.ReadU32(c.S1 + 48);
                        m.WriteU8(c.S1 + 232, (byte)c.S3);
                        m.WriteU8(c.V1, (byte)c.V0);
                        c.V1 = m.ReadU32(c.S1 + 48);
                        c.V0 = 128;
                        m.WriteU8(c.V1 + 1, (byte)c.V0);
                        c.V0 = 2;
                        m.WriteU8(c.S1 + 53, (byte)c.V0);
                    }
                }
                c.V1 = m.ReadU8(c.S1 + 232);
                c.V0 = 8;
                if(c.V1 != c.V0) goto L0;
            }
            // In mode 8, each of the four sub-records listed at +12 (240 bytes apart) gets a
            // recursive call. S0 advances before each call while A0 keeps the previous address, so
            // the calls see base, +240, +480 and +720. The callee restores S0 and S2, so the loop
            // survives the recursion.
            c.S0 = m.ReadU32(c.S1 + 12);
            if(c.S0 == 0) {
                c.A0 = c.S0;
            } else {
                c.A0 = c.S0;
                c.S2 = 0;
                while(true) {
                    c.S0 = c.S0 + 240;
                    c.A1 = 4294967295;
                    c.RA = 0x80092C48;
                    _mtapFailAuto(c, m);
                    c.S2 = c.S2 + 1;
                    c.V0 = (int)c.S2 < 4 ?1u:0;
                    if(c.V0 == 0) break;
                    c.A0 = c.S0;
                }
                c.A0 = c.S0;
            }
            L0:
            c.V0 = m.ReadU32(c.S1 + 16);
            c.V1 = m.ReadU32(c.S1 + 12);
            c.S0 = m.ReadU32(c.V0 + 12);
            if(c.V1 != 0) {
                c.V0 = m.ReadU8(c.S1 + 55);
                if(c.V0 == 0) {
                    c.V0 = m.ReadU8(c.S0 + 56);
                    if(c.V0 != 0) {
                        c.S0 = c.S0 + 240;
                        goto L1;
                    }
                    c.S0 = c.S0 + 240;
                    c.V0 = m.ReadU8(c.S0 + 56);
                    if(c.V0 != 0) {
                        c.S0 = c.S0 + 240;
                        goto L1;
                    }
                    c.S0 = c.S0 + 240;
                    c.V0 = m.ReadU8(c.S0 + 56);
                    if(c.V0 != 0) {
                        c.S0 = c.S0 + 240;
                        goto L1;
                    }
                    c.S0 = c.S0 + 240;
                    c.V0 = m.ReadU8(c.S0 + 56);
                    if(c.V0 != 0) goto L1;
                }
                c.V0 = m.ReadU32(c.S1 + 16);
                c.V1 = m.ReadU32(c.S1 + 12);
                c.S0 = m.ReadU32(c.V0 + 12);
                if(c.V1 != 0) goto L2;
            }
            // Without a +12 list, a set +56 goes to L2. Otherwise a set +55 in the +16 record, or
            // any of the four entries having +56 set, goes to L1, and only all four clear goes to
            // L2.
            c.V0 = m.ReadU8(c.S1 + 56);
            if(c.V0 != 0) goto L2;
            c.V0 = m.ReadU32(c.S1 + 16);
            c.V0 = m.ReadU8(c.V0 + 55);
            if(c.V0 == 0) {
                c.V0 = m.ReadU8(c.S0 + 56);
                if(c.V0 != 0) {
                    c.S0 = c.S0 + 240;
                } else {
                    c.S0 = c.S0 + 240;
                    c.V0 = m.ReadU8(c.S0 + 56);
                    if(c.V0 != 0) {
                        c.S0 = c.S0 + 240;
                    } else {
                        c.S0 = c.S0 + 240;
                        c.V0 = m.ReadU8(c.S0 + 56);
                        if(c.V0 != 0) {
                            c.S0 = c.S0 + 240;
                        } else {
                            c.S0 = c.S0 + 240;
                            c.V0 = m.ReadU8(c.S0 + 56);
                            if(c.V0 == 0) goto L2;
                        }
                    }
                }
            }
            L1:
            c.V0 = m.ReadU8(c.S1 + 74);
            if(c.V0 != 0) {
                c.V0 = 1;
                goto L5;
            }
            c.V0 = 1;
            m.WriteU8(c.S1 + 74, (byte)c.V0);
            goto L5;
            L2:
            c.V0 = m.ReadU8(c.S1 + 55);
            c.V1 = m.ReadU32(c.S1 + 76);
            c.A0 = m.ReadU8(c.S1 + 56);
            c.A1 = m.ReadU8(c.S1 + 70);
            m.WriteU8(c.S1 + 55, (byte)0);
            c.V1 = c.V1 + 1;
            m.WriteU32(c.S1 + 76, c.V1);
            m.WriteU8(c.S1 + 57, (byte)c.A0);
            // State 0 skips to the reset check at L4.
            if(c.A1 == 0) {
                m.WriteU8(c.S1 + 56, (byte)c.V0);
            } else {
                m.WriteU8(c.S1 + 56, (byte)c.V0);
                c.V0 = 1;
                if(c.A1 == c.V0) {
                    // In state 1, a +74 value below 11 is incremented when +232 is not 8.
                    // Otherwise the halfword at +230 decides.
                    c.A0 = m.ReadU8(c.S1 + 74);
                    c.V0 = c.A0 < 11 ?1u:0;
                    if(c.V0 == 0) {
                        c.V0 = 8;
                    } else {
                        c.V0 = 8;
                        c.V1 = m.ReadU8(c.S1 + 232);
                        if(c.V1 == c.V0) {
                            c.V0 = c.A0 + 1;
                        } else {
                            c.V0 = c.A0 + 1;
                            m.WriteU8(c.S1 + 74, (byte)c.V0);
                            goto L5;
                        }
                    }
                    c.V0 = m.ReadU16(c.S1 + 230);
                    // With +230 nonzero, counts below 21 keep incrementing. From 21 on, the hook
                    // at 0x800B0000-23784 runs and the record gives up.
                    if(c.V0 != 0) {
                        c.V1 = m.ReadU8(c.S1 + 74);
                        c.V0 = c.V1 < 21 ?1u:0;
                        if(c.V0 != 0) {
                            c.V0 = c.V1 + 1;
                            goto L3;
                        }
                        c.V0 = c.V1 + 1;
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 23784);
                        c.A0 = c.S1;
                        c.RA = 0x80092DE8;
                        Dispatcher.Call(c, m, c.V0);
                    }
                    // Giving up sets +73 to 2 and the state to 254 in mode 8. Outside mode 8 the
                    // state becomes 255, and +55 and +56 are cleared when a +12 list exists.
                    c.V1 = m.ReadU8(c.S1 + 232);
                    c.V0 = 2;
                    m.WriteU8(c.S1 + 73, (byte)c.V0);
                    c.V0 = 8;
                    if(c.V1 == c.V0) {
                        c.V0 = 254;
                    } else {
                        c.V0 = 254;
                        c.V0 = m.ReadU32(c.S1 + 12);
                        if(c.V0 == 0) {
                            c.V0 = 255;
                        } else {
                            c.V0 = 255;
                            m.WriteU8(c.S1 + 56, (byte)0);
                            m.WriteU8(c.S1 + 55, (byte)0);
                        }
                        m.WriteU8(c.S1 + 70, (byte)c.V0);
                        goto L5;
                    }
                    m.WriteU8(c.S1 + 70, (byte)c.V0);
                    goto L5;
                }
                // States 2 and above increment +74 up to 11; at 11 or more the method goes on to
                // L4.
                c.V1 = m.ReadU8(c.S1 + 74);
                c.V0 = c.V1 < 11 ?1u:0;
                if(c.V0 == 0) {
                    c.V0 = c.V1 + 1;
                    goto L4;
                }
                c.V0 = c.V1 + 1;
                L3:
                m.WriteU8(c.S1 + 74, (byte)c.V0);
                goto L5;
            }
            L4:
            c.V0 = m.ReadU8(c.S1 + 73);
            if(c.V0 == 0) {
                c.V0 = 255;
            } else {
                c.V0 = 255;
                c.V1 = m.ReadU32(c.S1 + 48);
                m.WriteU8(c.V1, (byte)c.V0);
                c.V0 = m.ReadU32(c.S1 + 48);
                m.WriteU8(c.V0 + 1, (byte)0);
                m.WriteU8(c.S1 + 232, (byte)0);
                m.WriteU8(c.S1 + 53, (byte)0);
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 23784);
                c.A0 = c.S1;
                c.RA = 0x80092E88;
                Dispatcher.Call(c, m, c.V0);
            }
            // The mode is realigned with the nibble saved at entry. A nibble other than 8 leaves
            // mode 8 and clears output[1]. Nibble 8 re-enters mode 8 with output[1] set to 128,
            // but only for a record with a +12 list.
            c.V1 = 8;
            if(c.S3 != c.V1) {
                c.V0 = m.ReadU8(c.S1 + 232);
                if(c.V0 == c.V1) {
                    c.V0 = m.ReadU32(c.S1 + 48);
                    m.WriteU8(c.S1 + 232, (byte)0);
                    m.WriteU8(c.V0 + 1, (byte)0);
                }
            } else {
                c.V0 = m.ReadU32(c.S1 + 12);
                if(c.V0 == 0) {
                    c.V0 = 128;
                } else {
                    c.V0 = 128;
                    c.V1 = m.ReadU32(c.S1 + 48);
                    m.WriteU8(c.S1 + 232, (byte)c.S3);
                    m.WriteU8(c.V1 + 1, (byte)c.V0);
                }
            }
            L5:
            c.RA = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
        }
        /// <summary>
        /// Leaves 1 in V0 unless the record has settled, and a zero halfword at +230 always gives
        /// 1. With a +12 list, 0 needs this record's state at 255 and each of the four entries
        /// listed at +12 of the +16 record at 0 or 255. Without one, 0 needs both this record and
        /// the +16 record at state 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80092EEC(CpuContext c, IMemory m) {
            CallRing.Enter(0x80092EEC);
            c.V0 = m.ReadU16(c.A0 + 230);
            if(c.V0 == 0) {
                c.V0 = 1;
                return;
            }
            c.V0 = 1;
            c.V0 = m.ReadU32(c.A0 + 12);
            if(c.V0 == 0) {
                c.V0 = 255;
            } else {
                c.V0 = 255;
                c.V1 = m.ReadU8(c.A0 + 70);
                if(c.V1 != c.V0) {
                    c.V0 = 1;
                    return;
                }
                c.V0 = 1;
                c.A1 = 0;
                c.V0 = m.ReadU32(c.A0 + 16);
                c.A0 = 255;
                c.V1 = m.ReadU32(c.V0 + 12);
                while(true) {
                    // Any entry whose state is neither 255 nor 0 ends the scan with 1.
                    c.V0 = m.ReadU8(c.V1 + 70);
                    if(c.V0 != c.A0) {
                        if(c.V0 != 0) {
                            c.V0 = 1;
                            return;
                        }
                        c.V0 = 1;
                    }
                    c.A1 = c.A1 + 1;
                    c.V0 = (int)c.A1 < 4 ?1u:0;
                    if(c.V0 == 0) break;
                    c.V1 = c.V1 + 240;
                }
                c.V1 = c.V1 + 240;
                c.V0 = 0;
                return;
            }
            // Without a +12 list, only the +16 record's state and this record's state are compared
            // with 255.
            c.V0 = m.ReadU32(c.A0 + 16);
            c.V1 = m.ReadU8(c.V0 + 70);
            c.V0 = 255;
            if(c.V1 != c.V0) {
                c.A1 = 0;
            } else {
                c.A1 = 0;
                c.V0 = m.ReadU8(c.A0 + 70);
                if(c.V0 == c.V1) {
                    c.V0 = c.A1;
                    return;
                }
                c.V0 = c.A1;
            }
            c.A1 = 1;
            c.V0 = c.A1;
        }
        /// <summary>
        /// Leaves 1 in V0 only when bit 0 is set in both the word at offset 4 and the word at
        /// offset 0 of the block pointed to by 0x800B0000-23672. Before returning 1 it calls the
        /// hook at 0x800B0000-23748 if that word is nonzero; otherwise it leaves 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padIsVsync(CpuContext c, IMemory m) {
            CallRing.Enter(0x80092FA4);
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 23672);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = m.ReadU32(c.V1 + 4);
            c.V0 = c.V0 & 1;
            if(c.V0 == 0) {
                c.V0 = 0;
            } else {
                c.V0 = 0;
                c.V0 = m.ReadU32(c.V1);
                c.V0 = c.V0 & 1;
                if(c.V0 == 0) {
                    c.V0 = 0;
                } else {
                    c.V0 = 0;
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 - 23748);
                    if(c.V0 != 0) {
                        c.RA = 0x80092FF8;
                        Dispatcher.Call(c, m, c.V0);
                    }
                    // V0 is set to 1 after the hook, so the hook's own result is discarded.
                    c.V0 = 1;
                }
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
        /// <summary>
        /// Leaves 0 in V0. If bit 1 of the halfword at +10 of the block pointed to by
        /// 0x800B0000-23668 is set, it only clears that halfword. Otherwise it updates global flags
        /// and counters and may process a range of 240-byte records.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padIntPad(CpuContext c, IMemory m) {
            CallRing.Enter(0x8009300C);
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 23668);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = m.ReadU16(c.V1 + 10);
            c.V0 = c.V0 & 2;
            // With bit 1 set, the whole halfword is cleared, not just that bit, and nothing else
            // happens.
            if(c.V0 != 0) {
                m.WriteU16(c.V1 + 10, (ushort)0);
            } else {
                c.V1 = 0x800B0000;
                c.V1 = m.ReadU32(c.V1 - 23708);
                c.V0 = 1;
                c.At = 0x800B0000;
                if(c.V1 == 0) {
                    // The word at 0x800B0000-23676 is set to 1 on every pass that reaches this
                    // branch.
                    m.WriteU32(c.At - 23676, c.V0);
                } else {
                    m.WriteU32(c.At - 23676, c.V0);
                    c.A0 = 0x80100000;
                    c.A0 = c.A0 + 29336;
                    // While the word at -23708 is nonzero, the counter at 0x80100000+29336 counts
                    // up to 150 (signed compare) and then stays there; 149 becomes 150, and 150 is
                    // left alone.
                    c.V1 = m.ReadU32(c.A0);
                    c.V0 = (int)c.V1 < 150 ?1u:0;
                    if(c.V0 == 0) {
                        c.V0 = c.V1 + 1;
                    } else {
                        c.V0 = c.V1 + 1;
                        m.WriteU32(c.A0, c.V0);
                    }
                }
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 23704);
                // The second counter, at +29340, works the same way but only while the word at
                // -23704 is zero.
                if(c.V0 == 0) {
                    c.A0 = 0x80100000;
                    c.A0 = c.A0 + 29340;
                    c.V1 = m.ReadU32(c.A0);
                    c.V0 = (int)c.V1 < 150 ?1u:0;
                    if(c.V0 == 0) {
                        c.V0 = c.V1 + 1;
                    } else {
                        c.V0 = c.V1 + 1;
                        m.WriteU32(c.A0, c.V0);
                    }
                }
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 23732);
                // Record work needs a nonzero word at -23732 and a start index at -23708 no
                // greater than the end index at -23704, compared as signed.
                if(c.V0 != 0) {
                    c.V1 = 0x800B0000;
                    c.V1 = m.ReadU32(c.V1 - 23708);
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 - 23704);
                    c.V0 = (int)c.V0 < (int)c.V1 ?1u:0;
                    if(c.V0 != 0) {
                        c.A0 = c.V1 << 4;
                    } else {
                        // The record address is base (word at -23736) plus index*240, computed as
                        // ((index<<4)-index)<<4. For example, index 2 gives (32-2)*16 = 480.
                        c.A0 = c.V1 << 4;
                        c.A0 = c.A0 - c.V1;
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 23736);
                        c.A0 = c.A0 << 4;
                        c.At = 0x800B0000;
                        // -23720 is cleared and the start index is copied to -23724, which the
                        // loop below reads as its current index.
                        m.WriteU32(c.At - 23720, 0);
                        c.At = 0x800B0000;
                        m.WriteU32(c.At - 23724, c.V1);
                        c.A0 = c.V0 + c.A0;
                        c.RA = 0x80093100;
                        _padInitSioMode(c, m);
                        // When _padInitSioMode leaves 0, the hook at -23788 is called with 65535
                        // in A0.
                        if(c.V0 == 0) {
                            c.V0 = 0x800B0000;
                            c.V0 = m.ReadU32(c.V0 - 23788);
                            c.A0 = 65535;
                            c.RA = 0x8009311C;
                            Dispatcher.Call(c, m, c.V0);
                        }
                        c.V1 = 0x800B0000;
                        c.V1 = m.ReadU32(c.V1 - 23724);
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 23704);
                        c.At = 0x800B0000;
                        m.WriteU32(c.At - 23716, 0);
                        // After clearing -23716, the loop calls func_800934D0 on the record at the
                        // index in -23724 until that index exceeds -23704. Nothing in this method
                        // changes those words, so ending the loop depends on the callee changing
                        // them.
                        c.V0 = (int)c.V0 < (int)c.V1 ?1u:0;
                        if(c.V0 == 0) {
                            do {
                                c.A0 = c.V1 << 4;
                                c.A0 = c.A0 - c.V1;
                                c.V0 = 0x800B0000;
                                c.V0 = m.ReadU32(c.V0 - 23736);
                                c.A0 = c.A0 << 4;
                                c.A0 = c.V0 + c.A0;
                                c.RA = 0x8009315C;
                                func_800934D0(c, m);
                                c.V1 = 0x800B0000;
                                c.V1 = m.ReadU32(c.V1 - 23724);
                                c.V0 = 0x800B0000;
                                c.V0 = m.ReadU32(c.V0 - 23704);
                                c.V0 = (int)c.V0 < (int)c.V1 ?1u:0;
                            } while(c.V0 == 0);
                        }
                        c.V1 = 0x800B0000;
                        c.V1 = m.ReadU32(c.V1 - 23668);
                        // After the records are processed, the halfword at +14 of the -23668 block
                        // is set to 136.
                        c.V0 = 136;
                        m.WriteU16(c.V1 + 14, (ushort)c.V0);
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 16);
            // V0 is 0 on every path out of this method.
            c.V0 = 0;
            c.SP = c.SP + 24;
        }
    }
}
