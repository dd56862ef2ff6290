/*
 * Compares a halfword in each of two 1620-byte records at 2148204544-11472 (index 0, then index 1)
 * and records the outcome in a block at 2148139008+7896, whose first word holds uint.MaxValue
 * while nothing is pending. func_800534E8 does the comparing: when one halfword is zero or the two
 * differ, it bumps that record's counter and fills the block through func_80053C08 (index, code
 * and flag) or func_80053D10 (code only). Both of these set the word at 2148204544-19512 to 1.
 * When the word at 2148204544-21268 is nonzero, they also call func_800537FC at once, which resets
 * both records and puts uint.MaxValue back in the block. func_8005372C resets or raises the
 * compared halfwords, and func_80053A88 repeats much of func_800537FC's record reset without
 * touching the block. All state lives in emulated memory reached through IMemory and in CpuContext
 * registers, and every method that calls others saves RA and the S registers it uses on the
 * emulated stack.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    // XMenMutantAcademy2
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800534E8(CpuContext c, IMemory m) {
            CallRing.Enter(2147824872);
            // The 24-byte frame holds S0 at +16 and RA at +20; RA is stored inside the branches
            // below, and both are restored at the end.
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = 0;
            c.V0 = 2148139008;
            // func_80053C08 and func_80053D10 store a code in this word, and func_800537FC puts
            // uint.MaxValue back. While a result is pending, later calls therefore change nothing.
            c.V1 = m.ReadU32(c.V0 + 7896);
            c.V0 = uint.MaxValue;
            if (c.V1 != c.V0) {
                m.WriteU32(c.SP + 20, c.RA);
            } else {
                m.WriteU32(c.SP + 20, c.RA);
                c.V0 = 2148401152;
                c.V1 = m.ReadU32(c.V0 - 5120);
                c.V0 = 4;
                if (c.V1 == c.V0) {
                    c.V0 = 7;
                } else {
                    c.V0 = 7;
                    if (c.V1 == c.V0) {
                        c.V0 = 2148204544;
                    } else {
                        c.V0 = 2148204544;
                        // A3 points to record 0; record 1 starts 1620 bytes further on.
                        c.A3 = c.V0 - 11472;
                        c.V1 = m.ReadU16(c.A3 + 2916);
                        bool queued = false;
                        // Record 0's halfword is zero. If record 1's is nonzero, record 1 is
                        // handled: its counter at +4740 is bumped and index 1 goes to
                        // func_80053C08. If both are zero, func_80053D10 gets code 3 instead.
                        if (c.V1 == 0) {
                            c.V1 = m.ReadU16(c.A3 + 4536);
                            if (c.V1 != 0) {
                                c.V0 = 46080;
                                if (c.V1 == c.V0) {
                                    c.S0 = 1;
                                }
                                // Increments record 1's counter at +4740 (record offset 3120) as a
                                // 16-bit value, then sign-extends it for a signed compare against
                                // half of the word at GP+1432.
                                c.V0 = m.ReadU16(c.A3 + 4740);
                                c.V1 = m.ReadU32(c.GP + 1432);
                                c.V0 = c.V0 + 1;
                                m.WriteU16(c.A3 + 4740, (ushort)c.V0);
                                c.V0 = c.V0 << 16;
                                c.V0 = (uint)((int)c.V0 >> 16);
                                // Halves the signed word at GP+1432, rounding toward zero, because
                                // the sign bit is added first: -7 gives -3, not -4. Example: a
                                // word of 5 gives 2, so a counter of 3 passes the test.
                                c.A0 = c.V1 >> 31;
                                c.V1 = c.V1 + c.A0;
                                c.V1 = (uint)((int)c.V1 >> 1);
                                c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                                // When the counter exceeds that half, 2 is stored at GP+3792;
                                // func_800537FC later moves it to GP+2076 and clears it.
                                if (c.V1 != 0) {
                                    c.V0 = 2;
                                    m.WriteU32(c.GP + 3792, c.V0);
                                } else {
                                    c.V0 = 2;
                                }
                                // func_80030560 gets the other record's index (0), a halfword from
                                // 2148401152-31910 and A2 = 0; record 0's halfword at +2918 is
                                // cleared before the call.
                                c.A0 = 0;
                                c.V0 = 2148401152;
                                c.A1 = (uint)(short)m.ReadU16(c.V0 - 31910);
                                c.A2 = c.A0;
                                m.WriteU16(c.A3 + 2918, (ushort)0);
                                c.RA = 2147825072;
                                func_80030560(c, m);
                                // A0 = 1 is the index handed to func_80053C08 below.
                                c.A0 = 1;
                                queued = true;
                            } else {
                                c.V0 = 46080;
                                c.A0 = 3;
                                c.RA = 2147824976;
                                func_80053D10(c, m);
                            }
                        } else {
                            // Record 0's halfword is nonzero. If record 1's is nonzero too,
                            // nothing is queued here; otherwise the mirror of the path above runs
                            // with the indices swapped.
                            c.V0 = m.ReadU16(c.A3 + 4536);
                            if (c.V0 != 0) {
                                c.V0 = 46080;
                            } else {
                                c.V0 = 46080;
                                // V1 still holds record 0's halfword from the first read.
                                if (c.V1 == c.V0) {
                                    c.S0 = 1;
                                }
                                c.V0 = m.ReadU16(c.A3 + 3120);
                                c.V1 = m.ReadU32(c.GP + 1432);
                                c.V0 = c.V0 + 1;
                                m.WriteU16(c.A3 + 3120, (ushort)c.V0);
                                c.V0 = c.V0 << 16;
                                c.V0 = (uint)((int)c.V0 >> 16);
                                c.A0 = c.V1 >> 31;
                                c.V1 = c.V1 + c.A0;
                                c.V1 = (uint)((int)c.V1 >> 1);
                                c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                                if (c.V1 != 0) {
                                    c.V0 = 2;
                                    m.WriteU32(c.GP + 3792, c.V0);
                                } else {
                                    c.V0 = 2;
                                }
                                c.A0 = 1;
                                c.V0 = 2148401152;
                                c.A1 = (uint)(short)m.ReadU16(c.V0 - 31800);
                                c.A2 = 0;
                                m.WriteU16(c.A3 + 4538, (ushort)0);
                                c.RA = 2147825184;
                                func_80030560(c, m);
                                c.A0 = 0;
                                queued = true;
                            }
                        }
                        // Code 0 goes to func_80053C08 with the chosen index and the S0 flag;
                        // func_80054DE0 follows only on this path.
                        if (queued) {
                            c.A1 = 0;
                            c.A2 = c.S0;
                            c.RA = 2147825200;
                            func_80053C08(c, m);
                            c.RA = 2147825208;
                            func_80054DE0(c, m);
                        }
                        // Runs on every path past the 4/7 test, including right after a request
                        // was queued. When the signed word at GP+1436 is zero or negative, the
                        // halfwords are re-read and the larger one decides; equal values send code
                        // 3 to func_80053D10.
                        c.V0 = m.ReadU32(c.GP + 1436);
                        if ((int)c.V0 > 0) {
                            c.V0 = 2148204544;
                        } else {
                            c.V0 = 2148204544;
                            c.A1 = c.V0 - 11472;
                            c.A0 = m.ReadU16(c.A1 + 2916);
                            c.V1 = m.ReadU16(c.A1 + 4536);
                            if (c.A0 == c.V1) {
                                c.V0 = (uint)(c.V1 < c.A0 ? 1 : 0);
                                c.A0 = 3;
                                c.RA = 2147825256;
                                func_80053D10(c, m);
                            } else {
                                // Unsigned compare of the halfwords. Example: record 0 = 500 and
                                // record 1 = 300 give V0 = 1, so record 0's counter at +3120 is
                                // bumped and func_80053C08 gets index 0 with code 2.
                                c.V0 = (uint)(c.V1 < c.A0 ? 1 : 0);
                                queued = true;
                                if (c.V0 != 0) {
                                    c.V0 = (uint)(c.A0 < c.V1 ? 1 : 0);
                                    if (c.V0 != 0) {
                                        c.V0 = 46080;
                                        queued = false;
                                    } else {
                                        c.V0 = 46080;
                                        if (c.A0 == c.V0) {
                                            c.S0 = 1;
                                        }
                                        c.V0 = m.ReadU16(c.A1 + 3120);
                                        c.V1 = m.ReadU32(c.GP + 1432);
                                        c.V0 = c.V0 + 1;
                                        m.WriteU16(c.A1 + 3120, (ushort)c.V0);
                                        c.V0 = c.V0 << 16;
                                        c.V0 = (uint)((int)c.V0 >> 16);
                                        c.A0 = c.V1 >> 31;
                                        c.V1 = c.V1 + c.A0;
                                        c.V1 = (uint)((int)c.V1 >> 1);
                                        c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                                        if (c.V1 != 0) {
                                            c.V0 = 2;
                                            m.WriteU32(c.GP + 3792, c.V0);
                                        } else {
                                            c.V0 = 2;
                                        }
                                        c.A0 = 0;
                                    }
                                } else {
                                    // Record 1's halfword is the larger here, so its counter at
                                    // +4740 is bumped and index 1 is passed on.
                                    c.V0 = (uint)(c.A0 < c.V1 ? 1 : 0);
                                    c.V0 = 46080;
                                    if (c.V1 == c.V0) {
                                        c.S0 = 1;
                                    }
                                    c.V0 = m.ReadU16(c.A1 + 4740);
                                    c.V1 = m.ReadU32(c.GP + 1432);
                                    c.V0 = c.V0 + 1;
                                    m.WriteU16(c.A1 + 4740, (ushort)c.V0);
                                    c.V0 = c.V0 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 16);
                                    c.A0 = c.V1 >> 31;
                                    c.V1 = c.V1 + c.A0;
                                    c.V1 = (uint)((int)c.V1 >> 1);
                                    c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                                    if (c.V1 != 0) {
                                        c.V0 = 2;
                                        m.WriteU32(c.GP + 3792, c.V0);
                                    } else {
                                        c.V0 = 2;
                                    }
                                    c.A0 = 1;
                                }
                                // Code 2 marks a request from this second comparison; no
                                // func_80030560 or func_80054DE0 call goes with it.
                                if (queued) {
                                    c.A1 = 2;
                                    c.A2 = c.S0;
                                    c.RA = 2147825436;
                                    func_80053C08(c, m);
                                }
                            }
                        }
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005372C(CpuContext c, IMemory m) {
            CallRing.Enter(2147825452);
            c.V0 = 2148401152;
            c.V1 = m.ReadU32(c.V0 - 5120);
            c.V0 = 3;
            if (c.V1 == c.V0) {
                c.A1 = 0;
            } else {
                c.A1 = 0;
                c.V1 = 2148204544;
                c.V1 = c.V1 - 11472;
                c.V0 = 46080;
                m.WriteU16(c.V1 + 2916, (ushort)c.V0);
                m.WriteU16(c.V1 + 4536, (ushort)c.V0);
                m.WriteU16(c.V1 + 2918, (ushort)c.V0);
                m.WriteU16(c.V1 + 4538, (ushort)c.V0);
                return;
            }
            c.A2 = 46080;
            c.T1 = 46080;
            c.V0 = 2148204544;
            c.V0 = c.V0 - 9852;
            // A0 is record 0's +2918, since 2148204544-9852+1298 equals the base plus 2918. So
            // A0-2 is +2916, and A0-978 is +1940, the word func_80053C08 reads at record offset
            // 320.
            c.V1 = m.ReadU32(c.GP + 1436);
            c.A0 = c.V0 + 1298;
            // T0 is 1 while the signed word at GP+1436 is below 11, which turns off the additions
            // in the loop.
            c.T0 = (uint)((int)c.V1 < 11 ? 1 : 0);
            // Builds A3 = 1000 * (n - 10) from shifts: 31 times, then 124, then 125, then times 8.
            // Example: n = 12 gives 2000.
            c.V1 = c.V1 - 10;
            c.V0 = c.V1 << 5;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.A3 = c.V0 << 3;
            while (true) {
                c.V0 = m.ReadU32(c.A0 - 978);
                // A zero word at +1940 sets both halfwords of that record to 46080.
                if (c.V0 == 0) {
                    m.WriteU16(c.A0 - 2, (ushort)c.A2);
                    m.WriteU16(c.A0, (ushort)c.A2);
                } else {
                    if (c.T0 == 0) {
                        c.V1 = m.ReadU16(c.A0 - 2);
                        // Adds A3 and caps the sum at 46080 by a signed compare. Example: with n =
                        // 12, 45000 + 2000 = 47000 is capped to 46080; with n = 11, 40000 becomes
                        // 41000.
                        c.V1 = c.V1 + c.A3;
                        c.V0 = (uint)((int)c.T1 < (int)c.V1 ? 1 : 0);
                        if (c.V0 != 0) {
                            c.V1 = 46080;
                        }
                        m.WriteU16(c.A0 - 2, (ushort)c.V1);
                    }
                    // In this branch the +2918 halfword ends as a copy of +2916, changed or not.
                    c.V0 = m.ReadU16(c.A0 - 2);
                    m.WriteU16(c.A0, (ushort)c.V0);
                }
                // Two passes, with A0 advancing by the 1620-byte record stride.
                c.A1 = c.A1 + 1;
                c.V0 = (uint)((int)c.A1 < 2 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.A0 = c.A0 + 1620;
            }
            c.A0 = c.A0 + 1620;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800537FC(CpuContext c, IMemory m) {
            CallRing.Enter(2147825660);
            c.SP = c.SP - 56;
            m.WriteU32(c.SP + 52, c.RA);
            m.WriteU32(c.SP + 48, c.FP);
            m.WriteU32(c.SP + 44, c.S7);
            m.WriteU32(c.SP + 40, c.S6);
            m.WriteU32(c.SP + 36, c.S5);
            m.WriteU32(c.SP + 32, c.S4);
            m.WriteU32(c.SP + 28, c.S3);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.At = 2148204544;
            m.WriteU32(c.At - 21012, 0);
            c.RA = 2147825720;
            func_80067DE4(c, m);
            // A value left at GP+3792 by func_800534E8 is moved to GP+2076 and cleared, so it is
            // taken only once.
            c.V0 = m.ReadU32(c.GP + 3792);
            if (c.V0 != 0) {
                c.S3 = 0;
                m.WriteU32(c.GP + 2076, c.V0);
                m.WriteU32(c.GP + 3792, 0);
            } else {
                c.S3 = 0;
            }
            // FP is the record base and S7 a halfword table with 20 bytes per record. S2 walks one
            // flag halfword per record from 2148204544-21504. S3 is the record index, S5 its
            // offset into S7, and S4 its 1620-byte stride.
            c.V0 = 2148204544;
            c.FP = c.V0 - 11472;
            c.V0 = 2148204544;
            c.S7 = c.V0 - 17208;
            c.S2 = 2148204544;
            c.S2 = c.S2 - 21504;
            c.S5 = c.S3;
            c.S4 = 1620;
            while (true) {
                c.V0 = c.S4 + c.FP;
                // S4 + FP + 1030 is +2650 for record 0 and +4270 for record 1, the same halfwords
                // func_80053A88 reads.
                c.V1 = m.ReadU16(c.V0 + 1030);
                c.V0 = 6;
                if (c.V1 == c.V0) {
                    c.V0 = m.ReadU16(c.S2);
                    // A nonzero flag makes each of the record's ten table halfwords select a
                    // 64-byte element past 2148204544-3352 for func_80043B50. The flag is then
                    // cleared, so this happens once.
                    if (c.V0 != 0) {
                        c.V0 = 2148204544;
                        c.S1 = 0;
                        c.S6 = c.V0 - 3352;
                        c.S0 = c.S5;
                        // V0 is computed before S0 advances, so the reads cover S5 through S5+18.
                        c.V0 = c.S0 + c.S7;
                        while (true) {
                            c.S0 = c.S0 + 2;
                            c.A0 = (uint)(short)m.ReadU16(c.V0);
                            c.S1 = c.S1 + 1;
                            c.A0 = c.A0 << 6;
                            c.A0 = c.A0 + c.S6;
                            c.RA = 2147825852;
                            func_80043B50(c, m);
                            c.V0 = (uint)((int)c.S1 < 10 ? 1 : 0);
                            if (c.V0 == 0) {
                                break;
                            }
                            c.V0 = c.S0 + c.S7;
                        }
                        c.V0 = c.S0 + c.S7;
                        m.WriteU16(c.S2, (ushort)0);
                    } else {
                        c.V0 = 2148204544;
                    }
                }
                // func_80043E78 runs for each record index, whether or not the halfword at +1030
                // equals 6.
                c.A0 = c.S3;
                c.RA = 2147825876;
                func_80043E78(c, m);
                c.S2 = c.S2 + 2;
                c.S5 = c.S5 + 20;
                c.S3 = c.S3 + 1;
                c.V0 = (uint)((int)c.S3 < 2 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.S4 = c.S4 + 1620;
            }
            c.S4 = c.S4 + 1620;
            c.S0 = 2148401152;
            c.RA = 2147825908;
            // func_8005372C resets the compared halfwords. Then func_80030560 runs twice per index
            // with A2 = 200, taking halfwords from 2148401152-31992 at +84/+82 for index 0 and
            // +194/+192 for index 1.
            func_8005372C(c, m);
            c.A0 = 0;
            c.S0 = c.S0 - 31992;
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 84);
            c.A2 = 200;
            c.RA = 2147825928;
            func_80030560(c, m);
            c.A0 = 0;
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 82);
            c.A2 = 200;
            c.RA = 2147825944;
            func_80030560(c, m);
            c.A0 = 1;
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 194);
            c.A2 = 200;
            c.RA = 2147825960;
            func_80030560(c, m);
            c.A0 = 1;
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 192);
            c.A2 = 200;
            c.RA = 2147825976;
            func_80030560(c, m);
            c.S1 = 1;
            c.RA = 2147825984;
            func_8001E678(c, m);
            c.A0 = 0;
            c.A1 = c.A0;
            c.RA = 2147825996;
            func_8001DD84(c, m);
            c.A0 = 1;
            c.A1 = 0;
            c.RA = 2147826008;
            func_8001DD84(c, m);
            c.V0 = 2148204544;
            c.S0 = c.V0 - 11472;
            m.WriteU8(c.S0 + 1626, (byte)0);
            m.WriteU8(c.S0 + 3246, (byte)c.S1);
            c.V1 = 2148204544;
            // This word is read now but tested only after the stores below; when it is zero, 1 is
            // also written to 2148204544-22368.
            c.V1 = m.ReadU32(c.V1 - 21268);
            // 4294966846 stored as 16 bits is -450: record 0's +1628 gets -450 and record 1's
            // +3248 gets 450. Likewise +1636/+3256 get -1024 and 1024.
            c.V0 = 4294966846;
            m.WriteU16(c.S0 + 1628, (ushort)c.V0);
            c.V0 = 450;
            m.WriteU16(c.S0 + 3248, (ushort)c.V0);
            c.V0 = 4294966272;
            m.WriteU16(c.S0 + 1636, (ushort)c.V0);
            c.V0 = 1024;
            m.WriteU16(c.S0 + 3256, (ushort)c.V0);
            c.V0 = 2;
            m.WriteU32(c.S0 + 1764, c.V0);
            m.WriteU32(c.S0 + 3384, c.V0);
            c.V0 = 2148139008;
            m.WriteU16(c.S0 + 1630, (ushort)0);
            m.WriteU16(c.S0 + 3250, (ushort)0);
            m.WriteU16(c.S0 + 1632, (ushort)0);
            m.WriteU16(c.S0 + 3252, (ushort)0);
            m.WriteU32(c.S0 + 1836, 0);
            m.WriteU32(c.S0 + 3456, 0);
            m.WriteU16(c.S0 + 2724, (ushort)0);
            m.WriteU16(c.S0 + 4344, (ushort)0);
            if (c.V1 != 0) {
                m.WriteU32(c.V0 - 6440, c.S1);
            } else {
                m.WriteU32(c.V0 - 6440, c.S1);
                c.At = 2148204544;
                m.WriteU32(c.At - 22368, c.S1);
            }
            // Puts uint.MaxValue back in the block's first word and clears its +4 and +12 words,
            // so func_800534E8 can queue again; +8 and +16 keep their values.
            c.V0 = 2148139008;
            c.V1 = uint.MaxValue;
            m.WriteU32(c.V0 + 7896, c.V1);
            c.V0 = c.V0 + 7896;
            c.At = 2148204544;
            m.WriteU32(c.At - 21868, 0);
            m.WriteU32(c.V0 + 12, 0);
            m.WriteU32(c.V0 + 4, 0);
            c.RA = 2147826164;
            func_80043CB0(c, m);
            c.RA = 2147826172;
            func_8005FE34(c, m);
            c.RA = 2147826180;
            func_800605D4(c, m);
            // Increments the word at 2148204544-20844 by one on each call.
            c.V0 = 2148204544;
            c.V0 = m.ReadU32(c.V0 - 20844);
            c.V0 = c.V0 + 1;
            c.At = 2148204544;
            m.WriteU32(c.At - 20844, c.V0);
            // Where a record's halfword at +2650 or +4270 equals 16, its halfword at +3154 or
            // +4774 is cleared. The halfwords two bytes lower and the bytes at +3194/+4814 are
            // cleared in every case.
            c.V0 = m.ReadU16(c.S0 + 2650);
            c.V1 = 16;
            if (c.V0 == c.V1) {
                m.WriteU16(c.S0 + 3154, (ushort)0);
            }
            c.V0 = m.ReadU16(c.S0 + 4270);
            if (c.V0 == c.V1) {
                m.WriteU16(c.S0 + 4774, (ushort)0);
            }
            m.WriteU16(c.S0 + 3152, (ushort)0);
            m.WriteU16(c.S0 + 4772, (ushort)0);
            m.WriteU8(c.S0 + 3194, (byte)0);
            m.WriteU8(c.S0 + 4814, (byte)0);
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
            // The byte at GP+3756 is cleared after the saved registers come back; GP is not among
            // them.
            m.WriteU8(c.GP + 3756, (byte)0);
            c.SP = c.SP + 56;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80053A88(CpuContext c, IMemory m) {
            CallRing.Enter(2147826312);
            c.SP = c.SP - 32;
            c.A0 = 0;
            c.A1 = c.A0;
            m.WriteU32(c.SP + 24, c.RA);
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 2147826340;
            func_8001DD84(c, m);
            c.A0 = 1;
            c.A1 = 0;
            c.RA = 2147826352;
            func_8001DD84(c, m);
            c.V0 = 2148204544;
            c.A0 = c.V0 - 11472;
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 1628);
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 3248);
            // Signed compare of +1628 and +3248: the lower one becomes -450 and the other 450, so
            // their order is kept. Example: 100 and 200 become -450 and 450; equal values give
            // record 0 450 and record 1 -450.
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0) {
                c.V0 = 4294966846;
                m.WriteU16(c.A0 + 1628, (ushort)c.V0);
                c.V0 = 450;
                m.WriteU16(c.A0 + 3248, (ushort)c.V0);
            } else {
                c.V0 = 4294966846;
                m.WriteU16(c.A0 + 3248, (ushort)c.V0);
                c.V0 = 450;
                m.WriteU16(c.A0 + 1628, (ushort)c.V0);
            }
            c.V0 = 2148204544;
            c.S0 = c.V0 - 11472;
            m.WriteU16(c.S0 + 1630, (ushort)0);
            m.WriteU16(c.S0 + 3250, (ushort)0);
            m.WriteU16(c.S0 + 1632, (ushort)0);
            m.WriteU16(c.S0 + 3252, (ushort)0);
            m.WriteU16(c.S0 + 1652, (ushort)0);
            m.WriteU16(c.S0 + 3272, (ushort)0);
            m.WriteU16(c.S0 + 1654, (ushort)0);
            m.WriteU16(c.S0 + 3274, (ushort)0);
            m.WriteU16(c.S0 + 1656, (ushort)0);
            m.WriteU16(c.S0 + 3276, (ushort)0);
            m.WriteU8(c.S0 + 3086, (byte)0);
            m.WriteU8(c.S0 + 4706, (byte)0);
            m.WriteU8(c.S0 + 3088, (byte)0);
            m.WriteU8(c.S0 + 4708, (byte)0);
            c.V0 = 2148204544;
            c.V0 = m.ReadU32(c.V0 - 22056);
            // S1 = uint.MaxValue marks an empty slot. func_8006303C runs with index 0 or 1 only
            // when the word at 2148204544-22056 or -22052 differs from it.
            c.S1 = uint.MaxValue;
            if (c.V0 != c.S1) {
                c.A0 = 0;
                c.RA = 2147826504;
                func_8006303C(c, m);
            }
            c.V0 = 2148204544;
            c.V0 = m.ReadU32(c.V0 - 22052);
            if (c.V0 != c.S1) {
                c.A0 = 1;
                c.RA = 2147826532;
                func_8006303C(c, m);
            }
            // Record 0's signed halfword at +2650 stays in A0 for the test against 16 and for the
            // table lookup below.
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 2650);
            c.V0 = 2;
            m.WriteU32(c.S0 + 1764, c.V0);
            m.WriteU32(c.S0 + 3384, c.V0);
            c.V0 = 1;
            m.WriteU8(c.S0 + 3246, (byte)c.V0);
            c.V0 = 16;
            m.WriteU32(c.S0 + 1836, 0);
            m.WriteU32(c.S0 + 3456, 0);
            m.WriteU16(c.S0 + 2724, (ushort)0);
            m.WriteU16(c.S0 + 4344, (ushort)0);
            if (c.A0 != c.V0) {
                m.WriteU8(c.S0 + 1626, (byte)0);
            } else {
                m.WriteU8(c.S0 + 1626, (byte)0);
                m.WriteU16(c.S0 + 3154, (ushort)0);
            }
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 4270);
            if (c.A1 != c.V0) {
                c.V1 = 2148204544;
            } else {
                c.V1 = 2148204544;
                m.WriteU16(c.S0 + 4774, (ushort)0);
            }
            // Indexes 48-byte entries of the table at 2148204544+28504 by each record's
            // +2650/+4270 value (times 3, then times 16). The word at entry +4 is copied into
            // +1788 or +3408. Example: a value of 2 reads the word at table + 100.
            c.V1 = c.V1 + 28504;
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU8(c.S0 + 3039, (byte)0);
            m.WriteU8(c.S0 + 4659, (byte)0);
            c.V0 = m.ReadU32(c.V0 + 4);
            m.WriteU32(c.S0 + 1788, c.V0);
            c.V0 = c.A1 << 1;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0 + 4);
            m.WriteU32(c.S0 + 3408, c.V0);
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80053C08(CpuContext c, IMemory m) {
            CallRing.Enter(2147826696);
            c.SP = c.SP - 32;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A0;
            c.V1 = 2148139008;
            c.V0 = c.V1 + 7896;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A2;
            m.WriteU32(c.SP + 24, c.RA);
            m.WriteU32(c.V0 + 4, 0);
            m.WriteU32(c.V0 + 8, c.S1);
            m.WriteU32(c.V1 + 7896, c.A1);
            m.WriteU32(c.V0 + 12, 0);
            m.WriteU32(c.V0 + 16, c.S0);
            c.RA = 2147826752;
            func_80067DE4(c, m);
            c.V0 = 2148401152;
            c.V1 = m.ReadU32(c.V0 - 5120);
            c.V0 = 3;
            // The record address is base + 1620 * (index + 1), built as times 27, then 405, then
            // 4. Its +1500 is the counter func_800534E8 bumps: +3120 for index 0 and +4740 for
            // index 1. func_8003120C gets the index and that counter minus 1.
            if (c.V1 != c.V0) {
                c.A0 = 2148204544;
                c.A0 = c.A0 - 11472;
                c.V0 = c.S1 + 1;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.A1 = (uint)(short)m.ReadU16(c.V0 + 1500);
                c.A0 = c.S1;
                c.A1 = c.A1 - 1;
                c.RA = 2147826904;
                func_8003120C(c, m);
            } else {
                // When the word at 2148401152-5120 is 3 and the flag is nonzero, func_800554FC is
                // called if the record's word at +320 (+1940 for index 0) is nonzero; A0 then
                // holds the record base, not the index.
                c.A0 = 2148204544;
                if (c.S0 == 0) {
                    c.A0 = c.A0 - 11472;
                } else {
                    c.A0 = c.A0 - 11472;
                    c.V0 = c.S1 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = m.ReadU32(c.V0 + 320);
                    if (c.V0 != 0) {
                        c.RA = 2147826840;
                        func_800554FC(c, m);
                    }
                }
            }
            // Sets the word at 2148204544-19512 to 1 on each call. When the word at
            // 2148204544-21268 is nonzero, func_800537FC runs now, and the block goes straight
            // back to uint.MaxValue.
            c.V1 = 2148204544;
            c.V1 = m.ReadU32(c.V1 - 21268);
            c.V0 = 1;
            c.At = 2148204544;
            m.WriteU32(c.At - 19512, c.V0);
            if (c.V1 != 0) {
                c.RA = 2147826940;
                func_800537FC(c, m);
            }
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80053D10(CpuContext c, IMemory m) {
            CallRing.Enter(2147826960);
            c.SP = c.SP - 24;
            c.A1 = 2148139008;
            c.V1 = c.A1 + 7896;
            c.V0 = uint.MaxValue;
            m.WriteU32(c.SP + 16, c.RA);
            m.WriteU32(c.V1 + 8, c.V0);
            m.WriteU32(c.V1 + 4, 0);
            m.WriteU32(c.A1 + 7896, c.A0);
            m.WriteU32(c.V1 + 12, 0);
            c.V1 = 2148204544;
            c.V1 = m.ReadU32(c.V1 - 21268);
            c.V0 = 1;
            c.At = 2148204544;
            // The same follow-up as func_80053C08: 1 goes to 2148204544-19512, and func_800537FC
            // runs at once when 2148204544-21268 is nonzero.
            m.WriteU32(c.At - 19512, c.V0);
            if (c.V1 != 0) {
                c.RA = 2147827032;
                func_800537FC(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
    }
}
