/*
 * Scans up to six object slots of the 1620-byte record chosen by A0 and, only when A1 equals 15,
 * tests each occupied slot's object against a 16-byte entry chosen by A2 and A3. On the first
 * object whose type id and position pass its checks, it triggers effects and ends with V0 = 2;
 * otherwise V0 is 0. func_80013EC8 sets up the frame and the shared registers. CheckSlotObject
 * maps the slot's 16-bit type id to one Hit* helper, which either counts a miss by advancing the
 * slot index S2 or does its work and returns true to stop the scan. The helpers pass state only
 * through CpuContext registers: S3 object pointer, S4 type id, S5 and FP record pointers, S1 entry
 * pointer, S6 and S7 the incoming A3 and A0. Every successful path calls func_8001291C with the
 * record pointer, type id, object pointer and S6.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        // Function: func_80013EC8 @ 0x80013EC8
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80013EC8(CpuContext c, IMemory m) {
            // Records entry under this function's own address, 0x80013EC8, written in decimal.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147565256u);
            // The 80-byte frame holds outgoing stack arguments at offsets 16 to 32 for the
            // helpers' calls, and RA, FP and S0 to S7 at 40 to 76; every saved register is
            // restored before SP is released.
            c.SP = c.SP - 80u;
            m.WriteU32(c.SP + 68u, c.S7);
            // A0, A1 and A3 are moved into saved registers because every call below may overwrite
            // the argument registers.
            c.S7 = c.A0;
            m.WriteU32(c.SP + 40u, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 64u, c.S6);
            c.S6 = c.A3;
            m.WriteU32(c.SP + 76u, c.RA);
            m.WriteU32(c.SP + 72u, c.FP);
            m.WriteU32(c.SP + 60u, c.S5);
            m.WriteU32(c.SP + 56u, c.S4);
            m.WriteU32(c.SP + 52u, c.S3);
            m.WriteU32(c.SP + 48u, c.S2);
            m.WriteU32(c.SP + 44u, c.S1);
            // A2 goes into the caller's third argument home slot, at 80 + 8. HitWithFlash reads it
            // back from SP+88 later, which works because no helper moves SP.
            m.WriteU32(c.SP + 88u, c.A2);
            // RA is set to the address just after the call site, as a MIPS jal would.
            c.RA = 2147565320u;
            // func_800150D0 runs on every call, including calls where A1 is not 15 and nothing
            // else happens.
            func_800150D0(c, m);
            c.V0 = 0xFu;
            // Any A1 other than 15 skips the scan and returns V0 = 0.
            if (c.S0 != c.V0) {
                c.V0 = 0u;
            } else {
                c.V0 = 0u;
                // Shift-and-subtract forms S7 * 1620: 8*S7 - S7 = 7*S7, times 4 is 28, minus S7 is
                // 27, then 27*16 - 27 = 405, times 4 is 1620. For S7 = 2, S5 = base + 3240 in the
                // array at 0x800B0000 - 9852.
                c.V0 = c.S7 << 3;
                c.V0 = c.V0 - c.S7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S7;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 9852u;
                c.S5 = c.V1 + c.A0;
                // T0 is the saved A2, and it indexes the same 1620-byte record array for FP.
                c.T0 = m.ReadU32(c.SP + 88u);
                c.S2 = 0u;
                c.V0 = c.T0 << 3;
                c.V0 = c.V0 - c.T0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T0;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.FP = c.V1 + c.A0;
                // S1 = (0x800B0000 - 18512) + (T0*15 + S6)*16, so each T0 row holds 15 entries of
                // 16 bytes. For example, T0 = 1 and S6 = 3 give offset (15 + 3) * 16 = 288.
                c.V0 = c.T0 << 4;
                c.V0 = c.V0 - c.T0;
                c.V0 = c.V0 + c.S6;
                c.V0 = c.V0 << 4;
                c.T0 = 0x800B0000u;
                c.T0 = c.T0 - 18512u;
                c.S1 = c.V0 + c.T0;
                c.V0 = c.S2 << 2;
                bool finished = false;
                // Each record holds six 4-byte object pointers at +1536, ending exactly at +1560,
                // where six 2-byte type ids begin. Slot S2 uses pointer S2*4 and id S2*2.
                for (;;) {
                    c.V0 = c.S5 + c.V0;
                    c.S3 = m.ReadU32(c.V0 + 1536u);
                    // A null pointer marks an empty slot, which is skipped without calling
                    // CheckSlotObject.
                    if (c.S3 == 0u) {
                        c.V0 = c.S2 << 1;
                        c.S2 = c.S2 + 1u;
                    } else {
                        c.V0 = c.S2 << 1;
                        c.V0 = c.S5 + c.V0;
                        // The id is sign-extended. Values above 0x7FFF become negative, fall below
                        // every signed threshold in CheckSlotObject, and are treated as misses.
                        c.S4 = (uint)(short)m.ReadU16(c.V0 + 1560u);
                        // On false, the helper has already advanced S2. On true, V0 already holds
                        // 2 and S2 has been reused, so the scan must stop here.
                        if (CheckSlotObject(c, m)) {
                            finished = true;
                            break;
                        }
                    }
                    // The signed test limits the scan to slots 0 to 5.
                    c.V0 = (uint)((int)c.S2 < 6 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V0 = c.S2 << 2;
                }
                // This is reached only after all six slots missed, and it leaves 0 as the result.
                if (!finished) {
                    c.V0 = c.S2 << 2;
                    c.V0 = 0u;
                }
            }
            // All callee-saved registers, RA and SP return to their entry values. The result is
            // left in V0.
            c.RA = m.ReadU32(c.SP + 76u);
            c.FP = m.ReadU32(c.SP + 72u);
            c.S7 = m.ReadU32(c.SP + 68u);
            c.S6 = m.ReadU32(c.SP + 64u);
            c.S5 = m.ReadU32(c.SP + 60u);
            c.S4 = m.ReadU32(c.SP + 56u);
            c.S3 = m.ReadU32(c.SP + 52u);
            c.S2 = m.ReadU32(c.SP + 48u);
            c.S1 = m.ReadU32(c.SP + 44u);
            c.S0 = m.ReadU32(c.SP + 40u);
            c.SP = c.SP + 80u;
        }

        /// <summary>
        /// Routes by the type id in S4 through signed compares: 705, 720 and 1336 to HitWithBurst;
        /// 412 and 419–421 to HitWithFlash; 307–309 to HitOnGround; 302–306 to HitLowBox; 323 to
        /// HitBetween; 615 to HitInBoxRedirected; 612–614, 626, 641 and 1328 to
        /// HitInRangeWithSparks; 1217, 1235, 1237–1239 and 1252 to HitInRange; 1236 and 1240–1242
        /// to HitInBox; 1684–1687 to HitAdjustedInRange. Any other id advances S2 and returns
        /// false.
        /// </summary>
        private static bool CheckSlotObject(CpuContext c, IMemory m) {
            c.V0 = 0x2C1u;
            if (c.S4 == c.V0) {
                c.V0 = (uint)((int)c.S4 < 0x2C2 ? 1 : 0);
                return HitWithBurst(c, m);
            }
            c.V0 = (uint)((int)c.S4 < 0x2C2 ? 1 : 0);
            bool below706 = c.V0 != 0u;
            c.V0 = (uint)((int)c.S4 < 0x1A6 ? 1 : 0);
            // This branch handles ids 0 to 705, with 705 already taken above.
            if (below706) {
                bool below422 = c.V0 != 0u;
                c.V0 = (uint)((int)c.S4 < 0x1A3 ? 1 : 0);
                if (below422) {
                    if (c.V0 == 0u) {
                        c.V0 = (uint)((int)c.S4 < 0x136 ? 1 : 0);
                        return HitWithFlash(c, m);
                    }
                    c.V0 = (uint)((int)c.S4 < 0x136 ? 1 : 0);
                    bool below310 = c.V0 != 0u;
                    c.V0 = (uint)((int)c.S4 < 0x133 ? 1 : 0);
                    // Ids below 310. Of these, 307–309 go to HitOnGround, 302–306 to HitLowBox,
                    // and the rest miss.
                    if (below310) {
                        if (c.V0 == 0u) {
                            c.V0 = (uint)((int)c.S4 < 0x12E ? 1 : 0);
                            return HitOnGround(c, m);
                        }
                        c.V0 = (uint)((int)c.S4 < 0x12E ? 1 : 0);
                        // S0 is cleared here because HitLowBox subtracts it from the entry's
                        // height word. HitLowBox sets it to 256 only in one case.
                        c.S0 = 0u;
                        if (c.V0 != 0u) {
                            c.S2 = c.S2 + 1u;
                            return false;
                        }
                        // 0x20 is the value HitLowBox compares against the halfword at FP+1030.
                        c.V0 = 0x20u;
                        return HitLowBox(c, m);
                    }
                    // Ids 310 to 418, where only 323 and 412 are handled.
                    c.V0 = 0x143u;
                    if (c.S4 == c.V0) {
                        c.V0 = 0x19Cu;
                        return HitBetween(c, m);
                    }
                    c.V0 = 0x19Cu;
                    if (c.S4 == c.V0) {
                        return HitWithFlash(c, m);
                    }
                    c.S2 = c.S2 + 1u;
                    return false;
                }
                // Ids 422 to 705.
                c.V0 = 0x267u;
                if (c.S4 == c.V0) {
                    c.V0 = (uint)((int)c.S4 < 0x268 ? 1 : 0);
                    return HitInBoxRedirected(c, m);
                }
                c.V0 = (uint)((int)c.S4 < 0x268 ? 1 : 0);
                bool below616 = c.V0 != 0u;
                c.V0 = (uint)((int)c.S4 < 0x264 ? 1 : 0);
                if (below616) {
                    if (c.V0 == 0u) {
                        return HitInRangeWithSparks(c, m);
                    }
                    c.S2 = c.S2 + 1u;
                    return false;
                }
                // Ids 616 to 704, where only 626 and 641 are handled.
                c.V0 = 0x272u;
                if (c.S4 == c.V0) {
                    c.V0 = 0x281u;
                    return HitInRangeWithSparks(c, m);
                }
                c.V0 = 0x281u;
                if (c.S4 == c.V0) {
                    return HitInRangeWithSparks(c, m);
                }
                c.S2 = c.S2 + 1u;
                return false;
            }
            // Ids from 706 upward.
            c.V0 = (uint)((int)c.S4 < 0x4DB ? 1 : 0);
            bool below1243 = c.V0 != 0u;
            c.V0 = (uint)((int)c.S4 < 0x4D8 ? 1 : 0);
            if (below1243) {
                if (c.V0 == 0u) {
                    c.V0 = 0x4D3u;
                    return HitInBox(c, m);
                }
                c.V0 = 0x4D3u;
                if (c.S4 == c.V0) {
                    c.V0 = (uint)((int)c.S4 < 0x4D4 ? 1 : 0);
                    return HitInRange(c, m);
                }
                c.V0 = (uint)((int)c.S4 < 0x4D4 ? 1 : 0);
                bool below1236 = c.V0 != 0u;
                c.V0 = 0x2D0u;
                // Ids 706 to 1235, where only 720 and 1217 are handled; 1235 was taken just above.
                if (below1236) {
                    if (c.S4 == c.V0) {
                        c.V0 = 0x4C1u;
                        return HitWithBurst(c, m);
                    }
                    c.V0 = 0x4C1u;
                    if (c.S4 == c.V0) {
                        return HitInRange(c, m);
                    }
                    c.S2 = c.S2 + 1u;
                    return false;
                }
                // Ids 1236 to 1239: 1236 goes to HitInBox and the other three go to HitInRange.
                c.V0 = 0x4D4u;
                if (c.S4 != c.V0) {
                    return HitInRange(c, m);
                }
                return HitInBox(c, m);
            }
            c.V0 = 0x538u;
            if (c.S4 == c.V0) {
                c.V0 = (uint)((int)c.S4 < 0x539 ? 1 : 0);
                return HitWithBurst(c, m);
            }
            c.V0 = (uint)((int)c.S4 < 0x539 ? 1 : 0);
            bool below1337 = c.V0 != 0u;
            c.V0 = 0x4E4u;
            // Ids 1243 to 1335, where only 1252 and 1328 are handled.
            if (below1337) {
                if (c.S4 == c.V0) {
                    c.V0 = 0x530u;
                    return HitInRange(c, m);
                }
                c.V0 = 0x530u;
                if (c.S4 == c.V0) {
                    return HitInRangeWithSparks(c, m);
                }
                c.S2 = c.S2 + 1u;
                return false;
            }
            // From 1337 upward, only 1684 to 1687 are handled; everything else misses.
            c.V0 = (uint)((int)c.S4 < 0x698 ? 1 : 0);
            bool below1688 = c.V0 != 0u;
            c.V0 = (uint)((int)c.S4 < 0x694 ? 1 : 0);
            if (!below1688) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            if (c.V0 == 0u) {
                return HitAdjustedInRange(c, m);
            }
            c.S2 = c.S2 + 1u;
            return false;
        }

        /// <summary>
        /// First requires func_8001DD34's result below the global word at 0x800B0000 - 20964. Its
        /// arguments are the object's halfwords at +8 and +12 and the entry's words at 0 and +8.
        /// Then requires |object+10 − (entry+4 − S0)| below the global at 0x800B0000 - 20600.
        /// </summary>
        private static bool HitWithBurst(CpuContext c, IMemory m) {
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 12u);
            c.A2 = m.ReadU32(c.S1);
            // S0 becomes 256 when the halfword at FP+1030 equals 32: the XOR gives 0, 0 < 1 gives
            // 1, and shifting by 8 gives 256. Any other value gives 0. The 256 lowers entry+4
            // before the height comparison.
            c.V0 = (uint)(short)m.ReadU16(c.FP + 1030u);
            c.A3 = m.ReadU32(c.S1 + 8u);
            c.V0 = c.V0 ^ 32u;
            c.V0 = (uint)(c.V0 < 1u ? 1 : 0);
            c.S0 = c.V0 << 8;
            c.RA = 2147565820u;
            func_8001DD34(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 20964u);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.V0 = m.ReadU32(c.S1 + 4u);
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 10u);
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V1 - c.V0;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 20600u);
            if ((int)c.V1 < 0) {
                c.V1 = 0u - c.V1;
            }
            c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            if (c.V1 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            // After a hit the slot index is no longer needed, so S2 becomes the effect counter and
            // runs 1 to 15.
            c.S2 = c.S2 + 1u;
            c.S2 = 0u;
            // Each round takes low bits of three func_8003246C results. S0 is in -16..15, S1 in
            // -63..0, and the sixth argument is in -16..15. These go with the object's three
            // halfwords to func_8004431C, then func_800436F8(0x40, 0xC8, 0x40) is called. S1 no
            // longer points at the entry after this, and FinishHit does not read it.
            for (;;) {
                c.S2 = c.S2 + 1u;
                c.RA = 2147565904u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 31u;
                c.S0 = c.S0 - 16u;
                c.RA = 2147565916u;
                func_8003246C(c, m);
                c.S1 = c.V0 & 63u;
                c.S1 = 0u - c.S1;
                c.RA = 2147565928u;
                func_8003246C(c, m);
                c.A3 = c.S0;
                c.V0 = c.V0 & 31u;
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 10u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.V0 = c.V0 - 16u;
                m.WriteU32(c.SP + 16u, c.S1);
                m.WriteU32(c.SP + 20u, c.V0);
                c.RA = 2147565964u;
                func_8004431C(c, m);
                c.A0 = 0x40u;
                c.A1 = 0xC8u;
                c.A2 = c.A0;
                c.RA = 2147565980u;
                func_800436F8(c, m);
                c.V0 = (uint)((int)c.S2 < 0xF ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.A0 = c.S5;
            }
            // FinishHit supplies S3 and S6 as the remaining arguments.
            c.A0 = c.S5;
            c.A1 = c.S4;
            return FinishHit(c, m);
        }

        /// <summary>
        /// Uses the same two range tests as HitWithBurst but with no 256 offset. Here func_8001291C
        /// runs before the effect loop rather than after it.
        /// </summary>
        private static bool HitInRangeWithSparks(CpuContext c, IMemory m) {
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 12u);
            c.A2 = m.ReadU32(c.S1);
            c.A3 = m.ReadU32(c.S1 + 8u);
            c.RA = 2147566024u;
            func_8001DD34(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 20964u);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 10u);
            c.V1 = m.ReadU32(c.S1 + 4u);
            c.V0 = c.V0 - c.V1;
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 20600u);
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.S2 = c.S2 + 1u;
            c.A0 = c.S5;
            c.A1 = c.S4;
            c.A2 = c.S3;
            c.A3 = c.S6;
            c.RA = 2147566116u;
            func_8001291C(c, m);
            // Ten rounds of func_80045EC0. A3 is in 10..41; the fifth to ninth arguments are 0xC8,
            // 0xFA, 0x40, 1 and a value in 10..25.
            c.S2 = 0u;
            for (;;) {
                c.S2 = c.S2 + 1u;
                c.RA = 2147566128u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 31u;
                c.S0 = c.S0 + 10u;
                c.RA = 2147566140u;
                func_8003246C(c, m);
                c.A3 = c.S0;
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 10u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.V1 = 0xC8u;
                m.WriteU32(c.SP + 16u, c.V1);
                c.V1 = 0xFAu;
                m.WriteU32(c.SP + 20u, c.V1);
                c.V1 = 0x40u;
                m.WriteU32(c.SP + 24u, c.V1);
                c.V1 = 1u;
                c.V0 = c.V0 & 15u;
                c.V0 = c.V0 + 10u;
                m.WriteU32(c.SP + 28u, c.V1);
                m.WriteU32(c.SP + 32u, c.V0);
                c.RA = 2147566204u;
                func_80045EC0(c, m);
                c.V0 = (uint)((int)c.S2 < 0xA ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.V0 = 2u;
            }
            // 2 is the value func_80013EC8 returns for a hit.
            c.V0 = 2u;
            return true;
        }

        /// <summary>
        /// Requires |object+10 − entry+4| &lt; 500 and |object+8 − entry word 0| &lt; 350. The
        /// first distance must also be below the global at 0x800B0000 - 20600, so the smaller bound
        /// decides. For example, with the global at 300, a distance of 400 misses.
        /// </summary>
        private static bool HitInBoxRedirected(CpuContext c, IMemory m) {
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 10u);
            c.V1 = m.ReadU32(c.S1 + 4u);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 >= 0) {
                c.A0 = c.V0;
            } else {
                c.A0 = c.V0;
                c.A0 = 0u - c.A0;
            }
            c.V0 = (uint)((int)c.A0 < 0x1F4 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.V1 = m.ReadU32(c.S1);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 0x15E ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 20600u);
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.S2 = c.S2 + 1u;
            c.A0 = c.S5;
            // The constant 0x267 equals S4 here, because only id 615 is routed to this helper.
            c.A1 = 0x267u;
            return FinishHit(c, m);
        }

        /// <summary>
        /// Entered with V0 = 0x20 and S0 = 0. When FP+1030 holds 32 and the id is not 302, S0
        /// becomes 256: S4 ^ 0x12E is nonzero, 0 is less than it, and shifting gives 256. So ids
        /// 303–306 get the offset and 302 never does.
        /// </summary>
        private static bool HitLowBox(CpuContext c, IMemory m) {
            c.V1 = (uint)(short)m.ReadU16(c.FP + 1030u);
            if (c.V1 != c.V0) {
                c.V0 = c.S4 ^ 0x12Eu;
            } else {
                c.V0 = c.S4 ^ 0x12Eu;
                c.V0 = (uint)(c.S0 < c.V0 ? 1 : 0);
                c.S0 = c.V0 << 8;
            }
            c.V1 = m.ReadU32(c.S1 + 4u);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 10u);
            c.V1 = c.V1 - c.S0;
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            // The fixed bounds are 200 on the adjusted height difference and 300 on the +8
            // difference.
            c.V0 = (uint)((int)c.V0 < 0xC8 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.V1 = m.ReadU32(c.S1);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 0x12C ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.S2 = c.S2 + 1u;
            c.A0 = c.S5;
            c.A1 = c.S4;
            c.A2 = c.S3;
            c.A3 = c.S6;
            c.RA = 2147566464u;
            func_8001291C(c, m);
            c.S2 = 0u;
            // Ten effect rounds like HitInRangeWithSparks, with fifth to seventh arguments 0x96,
            // 0x40 and 0x78.
            for (;;) {
                c.S2 = c.S2 + 1u;
                c.RA = 2147566476u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 31u;
                c.S0 = c.S0 + 10u;
                c.RA = 2147566488u;
                func_8003246C(c, m);
                c.A3 = c.S0;
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 10u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.V1 = 0x96u;
                m.WriteU32(c.SP + 16u, c.V1);
                c.V1 = 0x40u;
                m.WriteU32(c.SP + 20u, c.V1);
                c.V1 = 0x78u;
                m.WriteU32(c.SP + 24u, c.V1);
                c.V1 = 1u;
                c.V0 = c.V0 & 15u;
                c.V0 = c.V0 + 10u;
                m.WriteU32(c.SP + 28u, c.V1);
                m.WriteU32(c.SP + 32u, c.V0);
                c.RA = 2147566552u;
                func_80045EC0(c, m);
                c.V0 = (uint)((int)c.S2 < 0xA ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.V0 = 2u;
            }
            c.V0 = 2u;
            return true;
        }

        /// <summary>
        /// After |object+10 − entry+4| &lt; 200, this hits only when entry word 0 (V1) lies
        /// strictly between object+8 (A0) and W, in either order. W is word 0 of row S7's first
        /// entry in S1's table. With A0 = 100 and V1 = 50, W = 20 hits, W = 60 misses, and A0 = V1
        /// always misses.
        /// </summary>
        private static bool HitBetween(CpuContext c, IMemory m) {
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 10u);
            c.V1 = m.ReadU32(c.S1 + 4u);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 0xC8 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.V1 = m.ReadU32(c.S1);
            c.V0 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
            bool between = false;
            if (c.V0 == 0u) {
                // 15*S7*16 is the offset of row S7's first entry. For example, S7 = 2 gives 480.
                c.V0 = c.S7 << 4;
            } else {
                c.V0 = c.S7 << 4;
                c.V0 = c.V0 - c.S7;
                c.V0 = c.V0 << 4;
                c.T0 = 0x800B0000u;
                c.T0 = c.T0 - 18512u;
                c.V0 = c.V0 + c.T0;
                c.V0 = m.ReadU32(c.V0);
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                between = c.V0 != 0u;
            }
            if (!between) {
                c.V0 = (uint)((int)c.A0 < (int)c.V1 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.V0 = c.S7 << 4;
                    c.S2 = c.S2 + 1u;
                    return false;
                }
                c.V0 = c.S7 << 4;
                c.V0 = c.V0 - c.S7;
                c.V0 = c.V0 << 4;
                c.T0 = 0x800B0000u;
                c.T0 = c.T0 - 18512u;
                c.V0 = c.V0 + c.T0;
                c.V0 = m.ReadU32(c.V0);
                c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S2 = c.S2 + 1u;
                    return false;
                }
                // The between-true path reaches the effects without this increment; S2 is reset
                // just below either way.
                c.S2 = c.S2 + 1u;
            }
            c.A0 = c.S5;
            c.A1 = c.S4;
            c.A2 = c.S3;
            c.A3 = c.S6;
            c.RA = 2147566748u;
            func_8001291C(c, m);
            c.S2 = 0u;
            for (;;) {
                c.S2 = c.S2 + 1u;
                c.RA = 2147566760u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 31u;
                c.S0 = c.S0 + 10u;
                c.RA = 2147566772u;
                func_8003246C(c, m);
                c.A3 = c.S0;
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 10u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.V1 = 0x96u;
                m.WriteU32(c.SP + 16u, c.V1);
                c.V1 = 0x40u;
                m.WriteU32(c.SP + 20u, c.V1);
                c.V1 = 0x78u;
                m.WriteU32(c.SP + 24u, c.V1);
                c.V1 = 1u;
                c.V0 = c.V0 & 15u;
                c.V0 = c.V0 + 10u;
                m.WriteU32(c.SP + 28u, c.V1);
                m.WriteU32(c.SP + 32u, c.V0);
                c.RA = 2147566836u;
                func_80045EC0(c, m);
                c.V0 = (uint)((int)c.S2 < 0xA ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.V0 = 2u;
            }
            c.V0 = 2u;
            return true;
        }

        /// <summary>
        /// Requires object+10 to be exactly 0 and within 200 of entry+4, which means entry+4 must
        /// lie in -199..199, and also |object+8 − entry word 0| &lt; 200.
        /// </summary>
        private static bool HitOnGround(CpuContext c, IMemory m) {
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 10u);
            c.V0 = m.ReadU32(c.S1 + 4u);
            c.V0 = c.V1 - c.V0;
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 0xC8 ? 1 : 0);
            if (c.V0 == 0u || c.V1 != 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.V1 = m.ReadU32(c.S1);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 0xC8 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.S2 = c.S2 + 1u;
            c.A0 = c.S5;
            c.A1 = c.S4;
            c.A2 = c.S3;
            c.A3 = c.S6;
            c.RA = 2147566964u;
            func_8001291C(c, m);
            // Loads a code address from 0x800D0000 + 17616. Stores S7, object+8 and object+12 into
            // three globals before making the indirect call through Dispatcher.Call.
            c.V0 = 0x800D0000u;
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 12u);
            c.V0 = m.ReadU32(c.V0 + 17616u);
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 21164u, c.S7);
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 21156u, c.V1);
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 21152u, c.A0);
            c.RA = 2147567012u;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c,
                m,
                c.V0);
            c.V0 = 2u;
            return true;
        }

        /// <summary>
        /// The bounds are 250 on the +10 difference and 300 on the +8 difference.
        /// </summary>
        private static bool HitWithFlash(CpuContext c, IMemory m) {
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 10u);
            c.V1 = m.ReadU32(c.S1 + 4u);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 0xFA ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.V1 = m.ReadU32(c.S1);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 0x12C ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.S2 = c.S2 + 1u;
            c.S2 = 0u;
            // S1 is reused to hold 0x96, which is passed as the fifth, sixth and seventh arguments
            // of each of the ten func_80045EC0 rounds.
            c.S1 = 0x96u;
            for (;;) {
                c.S2 = c.S2 + 1u;
                c.RA = 2147567116u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 31u;
                c.S0 = c.S0 + 10u;
                c.RA = 2147567128u;
                func_8003246C(c, m);
                c.A3 = c.S0;
                c.V1 = 1u;
                c.V0 = c.V0 & 15u;
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 8u);
                c.A1 = (uint)(short)m.ReadU16(c.S3 + 10u);
                c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                c.V0 = c.V0 + 10u;
                m.WriteU32(c.SP + 16u, c.S1);
                m.WriteU32(c.SP + 20u, c.S1);
                m.WriteU32(c.SP + 24u, c.S1);
                m.WriteU32(c.SP + 28u, c.V1);
                m.WriteU32(c.SP + 32u, c.V0);
                c.RA = 2147567180u;
                func_80045EC0(c, m);
                c.V0 = (uint)((int)c.S2 < 0xA ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
            }
            // func_80043B50 receives addresses of 64-byte records at 0x800B0000 - 3352, indexed by
            // the object's halfwords at +14 and then +18. For example, index 3 gives base + 192.
            c.S0 = 0x800B0000u;
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 14u);
            c.S0 = c.S0 - 3352u;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S0;
            c.RA = 2147567216u;
            func_80043B50(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 18u);
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S0;
            c.RA = 2147567236u;
            func_80043B50(c, m);
            c.A0 = c.S5;
            c.A1 = c.S4;
            c.A2 = c.S3;
            c.A3 = c.S6;
            c.RA = 2147567256u;
            func_8001291C(c, m);
            c.V0 = 2u;
            // Writes 20 into the halfword array at 0x800B0000 - 21540 at index T0, the original
            // A2. For example, T0 = 3 writes base + 6.
            c.T0 = m.ReadU32(c.SP + 88u);
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 - 21540u;
            c.A0 = c.T0 << 1;
            c.A0 = c.A0 + c.V1;
            c.V1 = 0x14u;
            m.WriteU16(c.A0, (ushort)c.V1);
            return true;
        }

        /// <summary>
        /// Uses the same 500 and 350 box as HitInBoxRedirected. It leaves the comparison against
        /// the global at 0x800B0000 - 20600 in V0 for ConfirmHit.
        /// </summary>
        private static bool HitInBox(CpuContext c, IMemory m) {
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 10u);
            c.V1 = m.ReadU32(c.S1 + 4u);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 >= 0) {
                c.A0 = c.V0;
            } else {
                c.A0 = c.V0;
                c.A0 = 0u - c.A0;
            }
            c.V0 = (uint)((int)c.A0 < 0x1F4 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.V1 = m.ReadU32(c.S1);
            c.V0 = c.V0 - c.V1;
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 0x15E ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 20600u);
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            return ConfirmHit(c, m);
        }

        /// <summary>
        /// Uses the func_8001DD34 test and the global height bound from HitWithBurst, without the
        /// 256 offset, and hands the last comparison to ConfirmHit.
        /// </summary>
        private static bool HitInRange(CpuContext c, IMemory m) {
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 12u);
            c.A2 = m.ReadU32(c.S1);
            c.A3 = m.ReadU32(c.S1 + 8u);
            c.RA = 2147567412u;
            func_8001DD34(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 20964u);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 10u);
            c.V1 = m.ReadU32(c.S1 + 4u);
            c.V0 = c.V0 - c.V1;
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 20600u);
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            return ConfirmHit(c, m);
        }

        /// <summary>
        /// Uses HitWithBurst's tests, including the 256 offset when FP+1030 is 32, but produces no
        /// effects. A pass goes straight to FinishHit; any failed test reaches the shared miss
        /// below.
        /// </summary>
        private static bool HitAdjustedInRange(CpuContext c, IMemory m) {
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 12u);
            c.A2 = m.ReadU32(c.S1);
            c.V0 = (uint)(short)m.ReadU16(c.FP + 1030u);
            c.A3 = m.ReadU32(c.S1 + 8u);
            c.V0 = c.V0 ^ 32u;
            c.V0 = (uint)(c.V0 < 1u ? 1 : 0);
            c.S0 = c.V0 << 8;
            c.RA = 2147567548u;
            func_8001DD34(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 20964u);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 != 0u) {
                c.V0 = m.ReadU32(c.S1 + 4u);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 10u);
                c.V0 = c.V0 - c.S0;
                c.V1 = c.V1 - c.V0;
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 20600u);
                if ((int)c.V1 < 0) {
                    c.V1 = 0u - c.V1;
                }
                c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                if (c.V1 != 0u) {
                    c.A0 = c.S5;
                    c.A1 = c.S4;
                    return FinishHit(c, m);
                }
                c.A0 = c.S5;
            }
            c.S2 = c.S2 + 1u;
            return false;
        }

        /// <summary>
        /// V0 holds the final comparison result from HitInBox or HitInRange. Zero counts as a miss
        /// and advances S2.
        /// </summary>
        private static bool ConfirmHit(CpuContext c, IMemory m) {
            if (c.V0 == 0u) {
                c.S2 = c.S2 + 1u;
                return false;
            }
            c.S2 = c.S2 + 1u;
            c.A0 = c.S5;
            c.A1 = c.S4;
            return FinishHit(c, m);
        }

        /// <summary>
        /// Callers set A0 to the record pointer S5 and A1 to the type id. This calls func_8001291C
        /// and returns 2 in V0 as the hit result.
        /// </summary>
        private static bool FinishHit(CpuContext c, IMemory m) {
            c.A2 = c.S3;
            c.A3 = c.S6;
            c.RA = 2147567504u;
            func_8001291C(c, m);
            c.V0 = 2u;
            return true;
        }
    }
}
