/*
 * Translated machine routines that run against a CpuContext register file and an IMemory address
 * space: arguments arrive in A0–A3 (one routine also reads a fifth from the stack), results come
 * back in V0, and globals sit at fixed offsets from GP or from absolute addresses. One routine
 * runs eleven rounds of the same fetch-then-configure calls. Three others update counter tables
 * indexed by half of a signed halfword taken from 1620-byte records; one of them also keeps a
 * ten-entry ranked list. Two reserve a pair of 38000-byte areas from a bump pointer and choose
 * between them, and func_8005552C must run before func_80055558. The rest build, compose and load
 * a rotation, translation and scale matrix, or OR two bits into a halfword.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Translation;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Returns in V0 the word stored at GP+3772 and changes nothing else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80054DD4(CpuContext c, IMemory m) {
            CallRing.Enter(2147831252u);
            c.V0 = m.ReadU32(c.GP + 3772u);
        }
        
        /// <summary>
        /// Runs eleven rounds of one pattern: func_80023D28 with (A0, 0) yields a value, which is
        /// then passed as A0 to func_800680D0 with one number, to func_80067F80 with one number
        /// repeated in A1 and A2, and to func_80066E3C. The first round, for example, uses (1, 0),
        /// then 55, then 70 and 70.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80054DE0(CpuContext c, IMemory m) {
            CallRing.Enter(2147831264u);
            // The 24-byte frame holds RA at +20 and S0 at +16, restored at the end. S0 is
            // overwritten to keep each fetched value across three calls, and RA is overwritten
            // before every call.
            c.SP = c.SP - 24u;
            c.A0 = 1u;
            c.A1 = 0u;
            m.WriteU32(c.SP + 20u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            // RA is loaded before each call with the value a jump-and-link would leave, so callees
            // that spill RA store that value.
            c.RA = 2147831288u;
            func_80023D28(c, m);
            // S0 keeps the returned value because V0 and the argument registers can be changed by
            // the calls that follow.
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 55u;
            c.RA = 2147831304u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 70u;
            // A2 copies A1, so func_80067F80 receives the same number twice, 70 here.
            c.A2 = c.A1;
            c.RA = 2147831320u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831328u;
            func_80066E3C(c, m);
            c.A0 = 2u;
            c.A1 = 0u;
            c.RA = 2147831340u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 10u;
            c.RA = 2147831356u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 100u;
            c.A2 = c.A1;
            c.RA = 2147831372u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831380u;
            func_80066E3C(c, m);
            c.A0 = 2u;
            c.A1 = 0u;
            c.RA = 2147831392u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 20u;
            c.RA = 2147831408u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 70u;
            c.A2 = c.A1;
            c.RA = 2147831424u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831432u;
            func_80066E3C(c, m);
            // Copying A0 into A1 gives the argument pair (0, 0).
            c.A0 = 0u;
            c.A1 = c.A0;
            c.RA = 2147831444u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 20u;
            c.RA = 2147831460u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 70u;
            c.A2 = c.A1;
            c.RA = 2147831476u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831484u;
            func_80066E3C(c, m);
            c.A0 = 10u;
            c.A1 = 0u;
            c.RA = 2147831496u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 35u;
            c.RA = 2147831512u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 40u;
            c.A2 = c.A1;
            c.RA = 2147831528u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831536u;
            func_80066E3C(c, m);
            c.A0 = 9u;
            c.A1 = 0u;
            c.RA = 2147831548u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 40u;
            c.RA = 2147831564u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 70u;
            c.A2 = c.A1;
            c.RA = 2147831580u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831588u;
            func_80066E3C(c, m);
            c.A0 = 8u;
            c.A1 = 0u;
            c.RA = 2147831600u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 50u;
            c.RA = 2147831616u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 70u;
            c.A2 = c.A1;
            c.RA = 2147831632u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831640u;
            func_80066E3C(c, m);
            c.A0 = 10u;
            c.A1 = 0u;
            c.RA = 2147831652u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 50u;
            c.RA = 2147831668u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 80u;
            c.A2 = c.A1;
            c.RA = 2147831684u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831692u;
            func_80066E3C(c, m);
            c.A0 = 21u;
            c.A1 = 0u;
            c.RA = 2147831704u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 40u;
            c.RA = 2147831720u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 50u;
            c.A2 = c.A1;
            c.RA = 2147831736u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831744u;
            func_80066E3C(c, m);
            c.A0 = 26u;
            c.A1 = 0u;
            c.RA = 2147831756u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 25u;
            c.RA = 2147831772u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 50u;
            c.A2 = c.A1;
            c.RA = 2147831788u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831796u;
            func_80066E3C(c, m);
            // The pair (26, 0) repeats the previous round's, but the value is fetched again rather
            // than reused from S0, then configured with 10 and 50.
            c.A0 = 26u;
            c.A1 = 0u;
            c.RA = 2147831808u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 10u;
            c.RA = 2147831824u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 50u;
            c.A2 = c.A1;
            c.RA = 2147831840u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2147831848u;
            func_80066E3C(c, m);
            // Restoring S0 and RA and releasing the frame returns the caller's S0 unchanged.
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
        
        /// <summary>
        /// Counts events into a 20-byte entry chosen by this record's halved halfword, and
        /// sometimes sets flags, depending on A0–A3 and a fifth argument. A1 selects the own
        /// record, at offset 1620·(A1+1) from the base, and the other record of the pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80055038(CpuContext c, IMemory m) {
            CallRing.Enter(2147831864u);
            c.SP = c.SP - 24u;
            c.T4 = c.A0;
            c.V1 = 1620u;
            c.V0 = 2148204544u;
            // After the 24-byte adjustment, SP+40 is the caller's SP+16, the first stack-passed
            // argument slot, so T3 is the fifth argument.
            c.T3 = m.ReadU32(c.SP + 40u);
            c.T0 = c.V0 - 11472u;
            // An A1 of 0 gives offset 3240 and any other value gives 1620. Set beside the own
            // offset 1620·(A1+1), for A1 of 0 or 1 this picks the other record: A1=1 reads 1620
            // while its own record is at 3240.
            if (c.A1 != 0u) {
                m.WriteU32(c.SP + 16u, c.RA);
            } else {
                m.WriteU32(c.SP + 16u, c.RA);
                c.V1 = 3240u;
            }
            c.V0 = c.V1 + c.T0;
            c.V0 = (uint)m.ReadU16(c.V0 + 1030u);
            c.T2 = c.A2 - 1u;
            // Shifting left 16 and arithmetic right 16 sign-extends the halfword, and adding the
            // sign bit before the later arithmetic shift by 1 divides by 2 rounding toward zero:
            // −3 becomes −2, then −1; 7 becomes 3.
            c.V0 = c.V0 << 16;
            c.A0 = (uint)((int)c.V0 >> 16);
            c.V0 = c.V0 >> 31;
            c.A0 = c.A0 + c.V0;
            // Multiplies (A1+1) by 1620 with shifts: 8x−x=7x, 4·7x−x=27x, 16·27x−27x=405x, then
            // 4·405x=1620x. A1=0 gives 1620.
            c.V0 = c.A1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.T0;
            c.V0 = (uint)m.ReadU16(c.V0 + 1030u);
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V0 = c.V0 >> 31;
            c.V1 = c.V1 + c.V0;
            // T1 is the own record's halfword halved. T0 becomes the pointer at GP+1448 plus
            // 20·T1, computed as (4·T1+T1)·4.
            c.T1 = (uint)(((int)c.V1) >> 1);
            c.V0 = c.T1 << 2;
            c.V0 = c.V0 + c.T1;
            c.V1 = m.ReadU32(c.GP + 1448u);
            c.V0 = c.V0 << 2;
            c.T0 = c.V1 + c.V0;
            c.V1 = 2148204544u;
            c.V1 = m.ReadU32(c.V1 - 20820u);
            c.V0 = 1u;
            // A0 is halved in both branches. Only when the word at base−20820 equals 1 and T3 is 0
            // are the counters at GP+1440 and GP+1444 cleared and entry word +0 incremented.
            if (c.V1 != c.V0) {
                c.A0 = (uint)(((int)c.A0) >> 1);
            } else {
                c.A0 = (uint)(((int)c.A0) >> 1);
                if (c.T3 == 0u) {
                    m.WriteU32(c.GP + 1440u, 0u);
                    m.WriteU32(c.GP + 1444u, 0u);
                    c.V0 = m.ReadU32(c.T0);
                    c.V0 = c.V0 + 1u;
                    m.WriteU32(c.T0, c.V0);
                }
            }
            // A nonzero A3, or a first argument that differs from A1, only increments entry word
            // +16 and ends the method.
            if (c.A3 != 0u || c.T4 != c.A1) {
                c.V0 = m.ReadU32(c.T0 + 16u);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.T0 + 16u, c.V0);
            } else {
                // Otherwise entry word +12 is incremented. When T3 is 0, the GP+1444 counter also
                // advances and entry word +4 keeps its signed maximum: a stored 3 with the counter
                // reaching 4 becomes 4.
                c.V0 = m.ReadU32(c.T0 + 12u);
                c.V0 = c.V0 + 1u;
                if (c.T3 != 0u) {
                    m.WriteU32(c.T0 + 12u, c.V0);
                } else {
                    m.WriteU32(c.T0 + 12u, c.V0);
                    c.V0 = m.ReadU32(c.GP + 1444u);
                    c.V1 = c.V0 + 1u;
                    m.WriteU32(c.GP + 1444u, c.V1);
                    c.V0 = m.ReadU32(c.T0 + 4u);
                    c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.V0 = 10u;
                        goto L_000552A0;
                    }
                    c.V0 = 10u;
                    m.WriteU32(c.T0 + 4u, c.V1);
                }
                c.V0 = 10u;
                L_000552A0:
                if (c.A2 != c.V0) {
                    c.V1 = 1620u;
                } else {
                    c.V1 = 1620u;
                    c.V0 = m.ReadU32(c.T0 + 8u);
                    c.V1 = c.T1 + 1u;
                    c.At = 2148204544u;
                    m.WriteU32(c.At - 21016u, c.V1);
                    c.V0 = c.V0 + 1u;
                    m.WriteU32(c.T0 + 8u, c.V0);
                    goto L_000554F4;
                }
                c.V0 = 2148204544u;
                // The same 1620/3240 choice as above, this time reading the other record's signed
                // halfword at +1500.
                if (c.A1 != 0u) {
                    c.V0 = c.V0 - 11472u;
                } else {
                    c.V0 = c.V0 - 11472u;
                    c.V1 = 3240u;
                }
                c.V0 = c.V1 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 1500u);
                // A positive value sets GP+1440 to 1 and ends the method; zero or negative values
                // fall through.
                if ((int)c.V0 <= 0) {
                    c.V0 = 1u;
                } else {
                    c.V0 = 1u;
                    m.WriteU32(c.GP + 1440u, c.V0);
                    goto L_000554F4;
                }
                c.V0 = m.ReadU32(c.GP + 1440u);
                // While GP+1440 is nonzero nothing further happens.
                if (c.V0 != 0u) {
                    c.V0 = 5u;
                } else {
                    c.V0 = 5u;
                    // T2 is A2−1, so A2=6 with A0=0 calls func_80051080. Any other case, including
                    // A2=6 with a nonzero A0, writes halfword 1 at 2148401152−4108 when A0 is 17.
                    if (c.T2 != c.V0) {
                        c.V0 = 17u;
                    } else {
                        c.V0 = 17u;
                        if (c.A0 == 0u) {
                            c.RA = 2147832288u;
                            func_80051080(c, m);
                            goto L_000554F4;
                        }
                    }
                    if (c.A0 != c.V0) {
                        c.V1 = 2148401152u;
                    } else {
                        c.V1 = 2148401152u;
                        c.V0 = 1u;
                        m.WriteU16(c.V1 - 4108u, (ushort)c.V0);
                    }
                }
            }
            L_000554F4:
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
        
        /// <summary>
        /// Updates a block at the pointer stored in GP+1452: per-index best pairs at +576, a
        /// ten-entry ranked list at +720, and at +880 the index (+0), counter (+4), second key (+8)
        /// and rank (+12) of the current run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80055208(CpuContext c, IMemory m) {
            CallRing.Enter(2147832328u);
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            // The record offset is 1620·(A1+1), and T3 is its halfword at +1030 halved toward
            // zero, as in func_80055038.
            c.A1 = c.A1 + 1u;
            c.V0 = c.A1 << 3;
            c.V0 = c.V0 - c.A1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A0;
            c.A0 = m.ReadU32(c.GP + 1452u);
            c.V0 = (uint)m.ReadU16(c.V1 + 1030u);
            c.T1 = c.A0 + 880u;
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V0 = c.V0 >> 31;
            c.V1 = c.V1 + c.V0;
            c.V0 = 1u;
            // When A2 is 1, T3 is stored at +880, the rank word is set to −1 (uint.MaxValue) and
            // the counter is cleared. This happens before the A3 test, so it also holds when A3 is
            // nonzero.
            if (c.A2 != c.V0) {
                c.T3 = (uint)(((int)c.V1) >> 1);
            } else {
                c.T3 = (uint)(((int)c.V1) >> 1);
                c.V0 = uint.MaxValue;
                m.WriteU32(c.A0 + 880u, c.T3);
                m.WriteU32(c.T1 + 12u, c.V0);
                m.WriteU32(c.T1 + 4u, 0u);
            }
            // A nonzero A3 only increments the counter at T1+4 and returns. Otherwise an A2 below
            // 2 (signed) returns without any ranking.
            if (c.A3 == 0u) {
                c.V0 = ((int)c.A2 < 2) ? 1u : 0u;
            } else {
                c.V0 = ((int)c.A2 < 2) ? 1u : 0u;
                c.V0 = m.ReadU32(c.T1 + 4u);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.T1 + 4u, c.V0);
                return;
            }
            if (c.V0 != 0u) {
                c.V0 = c.T3 << 3;
                return;
            }
            // For A2 of at least 2, V1 addresses the 8-byte best pair for T3 at +576+8·T3. The
            // pair is replaced by (T0, T2) when the new first word is greater, or equal with a
            // greater second word: stored (5,100) with new (5,120) is replaced, while new (4,999)
            // leaves it as is.
            c.V0 = c.T3 << 3;
            c.V0 = c.V0 + 576u;
            c.V1 = m.ReadU32(c.GP + 1452u);
            c.T0 = m.ReadU32(c.T1 + 4u);
            c.V1 = c.V1 + c.V0;
            c.A0 = m.ReadU32(c.V1);
            c.T2 = m.ReadU32(c.T1 + 8u);
            c.V0 = ((int)c.A0 < (int)c.T0) ? 1u : 0u;
            if (c.V0 == 0u) {
                if (c.T0 != c.A0) {
                    goto L_000552F8;
                }
                c.V0 = m.ReadU32(c.V1 + 4u);
                c.V0 = ((int)c.V0 < (int)c.T2) ? 1u : 0u;
                if (c.V0 == 0u) {
                    goto L_000552F8;
                }
            }
            m.WriteU32(c.V1, c.T0);
            m.WriteU32(c.V1 + 4u, c.T2);
            L_000552F8:
            c.V0 = m.ReadU32(c.GP + 1452u);
            // Scans the 16-byte entries at +720+16·i from i=9 downward while the entry's pair at
            // +4/+8 ranks below (T0, T2). The scan stops at the first entry that ranks equal or
            // higher, leaving its index in A3, or −1. The list is kept descending, and a tie goes
            // after the existing entry.
            c.A0 = c.V0 + 864u;
            c.V1 = m.ReadU32(c.A0 + 4u);
            c.A3 = 9u;
            goto L_00055350;
            L_0005530C:
            c.V0 = m.ReadU32(c.A0 + 8u);
            c.V0 = ((int)c.V0 < (int)c.T2) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = ((int)c.A3 < 9) ? 1u : 0u;
                goto L_000553A4;
            }
            c.V0 = ((int)c.A3 < 9) ? 1u : 0u;
            L_0005532C:
            c.A3 = c.A3 - 1u;
            if ((int)c.A3 < 0) {
                c.A0 = c.A0 - 16u;
                goto L_00055378;
            }
            c.A0 = c.A0 - 16u;
            c.V1 = m.ReadU32(c.A0 + 4u);
            L_00055350:
            c.V0 = ((int)c.V1 < (int)c.T0) ? 1u : 0u;
            if (c.V0 != 0u) {
                goto L_0005532C;
            }
            if (c.T0 == c.V1) {
                goto L_0005530C;
            }
            L_00055378:
            c.V0 = ((int)c.A3 < 9) ? 1u : 0u;
            // An A3 of 9 means the new pair does not outrank the last entry, so nothing is
            // inserted.
            L_000553A4:
            if (c.V0 == 0u) {
                c.A1 = 8u;
                return;
            }
            // For A3 below 8, entries A3+1 through 8 move down one slot, dropping entry 9, and A2
            // ends at A3+1. With A3=6, entry 8 moves to 9, entry 7 moves to 8, and A2 becomes 7.
            // With A3=8 nothing is copied and A2 stays 9.
            c.A1 = 8u;
            c.V0 = ((int)c.A3 < (int)c.A1) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.A2 = 9u;
            } else {
                c.A2 = 9u;
                while (true) {
                    c.V1 = c.A2 << 4;
                    c.A0 = c.A1 << 4;
                    c.V0 = m.ReadU32(c.GP + 1452u);
                    c.A1 = c.A1 - 1u;
                    c.V1 = c.V0 + c.V1;
                    c.V0 = c.V0 + c.A0;
                    c.T4 = m.ReadU32(c.V0 + 720u);
                    c.T5 = m.ReadU32(c.V0 + 724u);
                    c.T6 = m.ReadU32(c.V0 + 728u);
                    c.T7 = m.ReadU32(c.V0 + 732u);
                    m.WriteU32(c.V1 + 720u, c.T4);
                    m.WriteU32(c.V1 + 724u, c.T5);
                    m.WriteU32(c.V1 + 728u, c.T6);
                    m.WriteU32(c.V1 + 732u, c.T7);
                    c.V0 = ((int)c.A3 < (int)c.A1) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.A2 = c.A2 - 1u;
                }
                c.A2 = c.A2 - 1u;
            }
            // The new entry (T3, T0, T2, 0) is written at slot A2, and A2 is stored as the run's
            // rank at T1+12.
            c.V0 = m.ReadU32(c.GP + 1452u);
            c.V1 = c.A2 << 4;
            m.WriteU32(c.T1 + 12u, c.A2);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.V0 + 720u, c.T3);
            m.WriteU32(c.V0 + 724u, c.T0);
            m.WriteU32(c.V0 + 728u, c.T2);
            m.WriteU32(c.V0 + 732u, 0u);
        }
        
        /// <summary>
        /// Counts into 12-byte entries at +360+12·idx in the block pointed to by GP+1456. Each
        /// entry has three counters, at +360, +364 and +368.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800553B0(CpuContext c, IMemory m) {
            CallRing.Enter(2147832752u);
            c.A1 = c.A0;
            c.V0 = 2148204544u;
            c.T0 = c.V0 - 11472u;
            // Offsets 2650 (1620+1030) and 4270 (3240+1030) read the same halfword of the first
            // two records used above. Each halved value picks an entry whose +368 counter is
            // incremented, so an entry is counted twice when both halves are equal.
            c.V0 = (uint)m.ReadU16(c.T0 + 2650u);
            c.A2 = m.ReadU32(c.GP + 1456u);
            c.V0 = c.V0 << 16;
            c.A0 = (uint)((int)c.V0 >> 16);
            c.V0 = c.V0 >> 31;
            c.A0 = c.A0 + c.V0;
            c.A0 = (uint)(((int)c.A0) >> 1);
            c.V1 = c.A0 << 1;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.A2 + c.V1;
            c.V0 = m.ReadU32(c.V1 + 368u);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.V1 + 368u, c.V0);
            c.V0 = (uint)m.ReadU16(c.T0 + 4270u);
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V0 = c.V0 >> 31;
            c.V1 = c.V1 + c.V0;
            c.V1 = (uint)(((int)c.V1) >> 1);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.A2 + c.V0;
            c.V1 = m.ReadU32(c.V0 + 368u);
            c.V1 = c.V1 + 1u;
            m.WriteU32(c.V0 + 368u, c.V1);
            c.V0 = uint.MaxValue;
            // An argument of −1 (uint.MaxValue) stops after these two counts.
            if (c.A1 == c.V0) {
                c.A3 = (uint)((c.A1 < 1u) ? 1 : 0);
                return;
            }
            // A3 is 1 only when A1 is 0. For A1 of 0 or 1, A1+1 is the own record and A3+1 the
            // other: A1=0 gives records 1 and 2.
            c.A3 = (uint)((c.A1 < 1u) ? 1 : 0);
            c.V0 = c.A1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.T0;
            c.V0 = (uint)m.ReadU16(c.V0 + 1030u);
            c.V1 = c.A3 + 1u;
            c.V0 = c.V0 << 16;
            c.A0 = (uint)((int)c.V0 >> 16);
            c.V0 = c.V0 >> 31;
            c.A0 = c.A0 + c.V0;
            c.A0 = (uint)(((int)c.A0) >> 1);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.T0;
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.A2 + c.V0;
            // The own record's entry is counted at +360, and the other record's entry at +364.
            c.A0 = m.ReadU32(c.V0 + 360u);
            c.A1 = (uint)m.ReadU16(c.V1 + 1030u);
            c.A0 = c.A0 + 1u;
            c.A1 = c.A1 << 16;
            c.V1 = (uint)((int)c.A1 >> 16);
            c.A1 = c.A1 >> 31;
            c.V1 = c.V1 + c.A1;
            c.V1 = (uint)(((int)c.V1) >> 1);
            m.WriteU32(c.V0 + 360u, c.A0);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.A2 + c.V0;
            c.V1 = m.ReadU32(c.V0 + 364u);
            c.V1 = c.V1 + 1u;
            m.WriteU32(c.V0 + 364u, c.V1);
        }
        
        /// <summary>
        /// When the word at 2148401152−5120 equals 3, the word 1004 bytes past it is incremented;
        /// otherwise nothing changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800554FC(CpuContext c, IMemory m) {
            CallRing.Enter(2147833084u);
            c.V0 = 2148401152u;
            c.A0 = c.V0 - 5120u;
            c.V1 = m.ReadU32(c.V0 - 5120u);
            c.V0 = 3u;
            if (c.V1 == c.V0) {
                c.V0 = m.ReadU32(c.A0 + 1004u);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.A0 + 1004u, c.V0);
                return;
            }
        }
        
        /// <summary>
        /// Takes two consecutive 38000-byte areas from the pointer at GP+3812 and advances it by
        /// 76000. A pointer P puts P in GP+2244 and GP+2216, and P+38000 in GP+2248. Each call
        /// takes new areas without releasing earlier ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005552C(CpuContext c, IMemory m) {
            CallRing.Enter(2147833132u);
            c.V0 = m.ReadU32(c.GP + 3812u);
            c.V1 = 38000u;
            m.WriteU32(c.GP + 2244u, c.V0);
            m.WriteU32(c.GP + 2216u, c.V0);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.GP + 3812u, c.V0);
            m.WriteU32(c.GP + 2248u, c.V0);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.GP + 3812u, c.V0);
        }
        
        /// <summary>
        /// Sets GP+2216 to the first area (GP+2244) when GP+2240 is nonzero, otherwise to the
        /// second (GP+2248).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80055558(CpuContext c, IMemory m) {
            CallRing.Enter(2147833176u);
            c.V0 = m.ReadU32(c.GP + 2240u);
            if (c.V0 != 0u) {
                c.V0 = m.ReadU32(c.GP + 2244u);
                m.WriteU32(c.GP + 2216u, c.V0);
                return;
            }
            c.V0 = m.ReadU32(c.GP + 2248u);
            m.WriteU32(c.GP + 2216u, c.V0);
        }
        
        /// <summary>
        /// Passes the same A0 pointer to SetRotMatrix and then to SetTransMatrix. S0 carries it
        /// across the first call and is saved and restored in the 24-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80055590(CpuContext c, IMemory m) {
            CallRing.Enter(2147833232u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.RA);
            c.S0 = c.A0;
            c.RA = 2147833252u;
            SetRotMatrix(c, m);
            c.A0 = c.S0;
            c.RA = 2147833260u;
            SetTransMatrix(c, m);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800555BC(CpuContext c, IMemory m) {
            CallRing.Enter(2147833276u);
            c.SP = c.SP - 168u;
            c.V1 = c.A0;
            m.WriteU32(c.SP + 160u, c.RA);
            m.WriteU32(c.SP + 156u, c.S1);
            m.WriteU32(c.SP + 152u, c.S0);
            // Spilling A1–A3 into the caller's argument slots at SP+172..180 makes them contiguous
            // with the stack-passed arguments from SP+184, so SP+172 can be passed as the address
            // of one block. SP+204 addresses the block after it.
            m.WriteU32(c.SP + 172u, c.A1);
            m.WriteU32(c.SP + 176u, c.A2);
            m.WriteU32(c.SP + 180u, c.A3);
            // Signed halfwords at +12..+16 are widened to words at SP+24..32 for TransMatrix.
            // Halfwords at +18..+22 are copied unchanged to SP+16..20 for RotMatrix, and signed
            // halfwords at +24..+28 are widened to SP+136..144 for ScaleMatrix.
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 12u);
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 14u);
            m.WriteU32(c.SP + 28u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 16u);
            m.WriteU32(c.SP + 32u, c.V0);
            c.V0 = (uint)m.ReadU16(c.V1 + 18u);
            m.WriteU16(c.SP + 16u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.V1 + 20u);
            m.WriteU16(c.SP + 18u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.V1 + 22u);
            m.WriteU16(c.SP + 20u, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 24u);
            c.A0 = c.SP + 16u;
            m.WriteU32(c.SP + 136u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 26u);
            // S1 (SP+40) holds the 32-byte matrix that RotMatrix builds. TransMatrix and
            // ScaleMatrix then change it in place; SP+72 and SP+104 hold the two products.
            c.S1 = c.SP + 40u;
            m.WriteU32(c.SP + 140u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 28u);
            c.A1 = c.S1;
            m.WriteU32(c.SP + 144u, c.V0);
            c.RA = 2147833420u;
            RotMatrix(c, m);
            c.A0 = c.S1;
            c.A1 = c.SP + 24u;
            c.RA = 2147833432u;
            TransMatrix(c, m);
            c.A0 = c.S1;
            c.A1 = c.SP + 136u;
            c.RA = 2147833444u;
            ScaleMatrix(c, m);
            // CompMatrix combines the SP+204 block with the SP+172 block into SP+72, then combines
            // that result with the local matrix into SP+104. Swapping the operands can give a
            // different matrix, and SP+104 is the one loaded by func_80055590.
            c.A0 = c.SP + 204u;
            c.A1 = c.SP + 172u;
            c.S0 = c.SP + 72u;
            c.A2 = c.S0;
            c.RA = 2147833464u;
            CompMatrix(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.S0 = c.SP + 104u;
            c.A2 = c.S0;
            c.RA = 2147833484u;
            CompMatrix(c, m);
            c.A0 = c.S0;
            c.RA = 2147833492u;
            func_80055590(c, m);
            c.RA = m.ReadU32(c.SP + 160u);
            c.S1 = m.ReadU32(c.SP + 156u);
            c.S0 = m.ReadU32(c.SP + 152u);
            c.SP = c.SP + 168u;
        }
        
        /// <summary>
        /// ORs (A1 &amp; 3) &lt;&lt; 5 into the halfword at A0, so only bits 5 and 6 can be set and
        /// none are cleared. A1=6 gives 2, then 64, so an existing 32 becomes 96.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800556A8(CpuContext c, IMemory m) {
            CallRing.Enter(2147833512u);
            c.A1 = c.A1 & 3u;
            c.V0 = (uint)m.ReadU16(c.A0);
            c.A1 = c.A1 << 5;
            c.V0 = c.V0 | c.A1;
            m.WriteU16(c.A0, (ushort)c.V0);
        }
    }
}
