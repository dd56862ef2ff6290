/*
 * Fills fixed tables in emulated memory through the register context c and memory m, with
 * arguments arriving in A0–A3 and return state kept on the stack at SP. ptr_80109AAC stamps slot
 * A0 + 1 of a table with 1620-byte slots at 2148204544 − 11472, and func_80109BD4 later reads
 * slots 1 and 2 of that same table to pick halfword triples. ptr_8010992C fills one 244-byte
 * record with fixed word codes. ptr_80109CAC_MAG_rel1 runs func_80109CD4, which calls
 * func_80058018 ten times while advancing a caller-owned counter, and then runs func_80109BD4.
 */
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Passes A0 and A1 through unchanged and fixes A2 = 11 and A3 = 26 before calling
        /// func_80108170. The 24-byte frame only keeps RA, because setting RA for the call
        /// overwrites the caller's return address.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80109908(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148571400u);
            c.SP = c.SP - 24u;
            c.A2 = 11u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.A3 = 26u;
            c.RA = 2148571420u;
            func_80108170(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// A0 picks a 244-byte record in a table at 2148335616 + 27464, and most of its words get
        /// fixed codes. Offsets 4, 12, 24, 32, 36, 44, 48, 120, 144, 148, 152 and 184 are left
        /// untouched, and offset 180 is cleared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8010992C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148571436u);
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 27464u;
            // The shift-and-add chain computes 244 × A0: 16a − a = 15a, ×4 = 60a, + a = 61a, ×4 =
            // 244a. For A0 = 2 the record starts 488 bytes into the table.
            c.V0 = c.A0 << 4;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = 956u;
            // This 937 is also stored at offsets 0, 168, 172 and 188, so changing it changes all
            // four fields.
            c.A2 = 937u;
            m.WriteU32(c.V0 + 224u, c.V1);
            c.V1 = 938u;
            m.WriteU32(c.V0 + 20u, c.V1);
            c.V1 = 3u;
            m.WriteU32(c.V0 + 28u, c.V1);
            c.V1 = 944u;
            c.A0 = 945u;
            c.A1 = 946u;
            m.WriteU32(c.V0 + 160u, c.V1);
            c.V1 = 947u;
            m.WriteU32(c.V0 + 200u, c.V1);
            c.V1 = 949u;
            m.WriteU32(c.V0 + 208u, c.V1);
            c.V1 = 950u;
            m.WriteU32(c.V0 + 212u, c.V1);
            c.V1 = 952u;
            m.WriteU32(c.V0 + 220u, c.V1);
            c.V1 = 953u;
            m.WriteU32(c.V0 + 40u, c.V1);
            c.V1 = 943u;
            m.WriteU32(c.V0 + 8u, c.V1);
            c.V1 = 976u;
            m.WriteU32(c.V0 + 52u, c.V1);
            c.V1 = 977u;
            m.WriteU32(c.V0 + 56u, c.V1);
            c.V1 = 982u;
            m.WriteU32(c.V0 + 60u, c.V1);
            c.V1 = 983u;
            m.WriteU32(c.V0 + 64u, c.V1);
            c.V1 = 980u;
            m.WriteU32(c.V0 + 68u, c.V1);
            c.V1 = 981u;
            m.WriteU32(c.V0 + 72u, c.V1);
            c.V1 = 978u;
            m.WriteU32(c.V0 + 76u, c.V1);
            c.V1 = 979u;
            m.WriteU32(c.V0 + 80u, c.V1);
            c.V1 = 972u;
            m.WriteU32(c.V0 + 84u, c.V1);
            c.V1 = 973u;
            m.WriteU32(c.V0 + 88u, c.V1);
            c.V1 = 974u;
            m.WriteU32(c.V0 + 92u, c.V1);
            c.V1 = 975u;
            m.WriteU32(c.V0 + 96u, c.V1);
            c.V1 = 970u;
            m.WriteU32(c.V0 + 100u, c.V1);
            c.V1 = 971u;
            m.WriteU32(c.V0 + 104u, c.V1);
            c.V1 = 922u;
            // A0 and A1 hold values, not arguments, by this point: 945 goes to offsets 16, 204 and
            // 216, and 946 goes to 196 and 192. Both are then reloaded for later fields.
            m.WriteU32(c.V0 + 16u, c.A0);
            m.WriteU32(c.V0 + 204u, c.A0);
            m.WriteU32(c.V0 + 216u, c.A0);
            // From here A0 holds 926, which is written at 176, 136, 132 and 116. A1 holds 924,
            // which is written at 124 and 112.
            c.A0 = 926u;
            m.WriteU32(c.V0 + 108u, c.V1);
            c.V1 = 923u;
            m.WriteU32(c.V0 + 196u, c.A1);
            m.WriteU32(c.V0 + 192u, c.A1);
            c.A1 = 924u;
            m.WriteU32(c.V0 + 128u, c.V1);
            c.V1 = 927u;
            m.WriteU32(c.V0, c.A2);
            m.WriteU32(c.V0 + 176u, c.A0);
            m.WriteU32(c.V0 + 124u, c.A1);
            m.WriteU32(c.V0 + 140u, c.V1);
            c.V1 = 1007u;
            m.WriteU32(c.V0 + 156u, c.V1);
            c.V1 = 1000u;
            m.WriteU32(c.V0 + 164u, c.V1);
            c.V1 = 934u;
            m.WriteU32(c.V0 + 228u, c.V1);
            c.V1 = 935u;
            m.WriteU32(c.V0 + 232u, c.V1);
            c.V1 = 936u;
            m.WriteU32(c.V0 + 236u, c.V1);
            c.V1 = 998u;
            m.WriteU32(c.V0 + 136u, c.A0);
            m.WriteU32(c.V0 + 132u, c.A0);
            m.WriteU32(c.V0 + 112u, c.A1);
            m.WriteU32(c.V0 + 116u, c.A0);
            m.WriteU32(c.V0 + 168u, c.A2);
            m.WriteU32(c.V0 + 172u, c.A2);
            m.WriteU32(c.V0 + 180u, 0u);
            m.WriteU32(c.V0 + 188u, c.A2);
            // Offset 240 is the last word of the 244-byte record, and V0 still points at the
            // record's start on return.
            m.WriteU32(c.V0 + 240u, c.V1);
        }

        /// <summary>
        /// Works on two areas. A3 is slot A0 + 1 of the 1620-byte table, and A1 is a 160-byte
        /// record at 2148335616 + 22432 + 160 × A0. The routine stamps the slot with its own
        /// number, sets four fixed globals, fills the record's first words with −1, and then
        /// overwrites selected words with codes 0 to 14.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80109AAC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148571820u);
            c.T0 = 0u;
            c.T1 = 4294967295u;
            c.A1 = 2148204544u;
            c.A1 = c.A1 - 11472u;
            c.A2 = c.A0 + 1u;
            // Computes 1620 × (A0 + 1): 8n − n = 7n, ×4 = 28n, − n = 27n, then 16 × 27n − 27n =
            // 405n, ×4 = 1620n. A0 = 0 gives slot 1, the first slot func_80109BD4 reads.
            c.V1 = c.A2 << 3;
            c.V1 = c.V1 - c.A2;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.A2;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.A3 = c.V0;
            // 4a + a = 5a, ×32 = 160a, so record A0 = 3 starts 480 bytes past its base.
            c.V1 = c.A0 << 2;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 5;
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 22432u;
            c.A1 = c.V1 + c.V0;
            c.A0 = c.A1;
            c.V1 = 2148335616u;
            c.V0 = 20u;
            // Only the low 16 bits of A0 + 1 are kept, at offset 0 of the slot.
            m.WriteU16(c.A3, (ushort)c.A2);
            m.WriteU32(c.V1 - 31208u, c.V0);
            c.V1 = 2148335616u;
            c.V0 = 21u;
            m.WriteU32(c.V1 + 21200u, c.V0);
            c.V1 = 2148335616u;
            c.V0 = 14u;
            m.WriteU32(c.V1 - 31400u, c.V0);
            c.V1 = 2148335616u;
            c.V0 = 15u;
            m.WriteU32(c.V1 + 20272u, c.V0);
            c.V0 = 29u;
            // The fill count lives in the slot at +1088 and is re-read on every pass, so it must
            // be stored before the loop. A count of 29 fills offsets 0 to 112.
            m.WriteU16(c.A3 + 1088u, (ushort)c.V0);
            // The body runs before the test, so one word is written even for a zero or negative
            // count. The count is sign-extended and compared signed.
            while (true) {
                m.WriteU32(c.A0, c.T1);
                c.V0 = (uint)(short)m.ReadU16(c.A3 + 1088u);
                c.T0 = c.T0 + 1u;
                c.V0 = ((int)c.T0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.A0 = c.A0 + 4u;
            }
            c.A0 = c.A0 + 4u;
            // These stores overwrite words of the −1 block. Offset 0 gets 0, offsets 4–12 get 1–3,
            // 24–32 get 4–6, 44–52 get 7–9, 56 and 60 get 10, 72 and 76 get 11 and 12, 80 and 84
            // get 13, and 96 gets 14. All other words in the block stay −1.
            c.V0 = 1u;
            m.WriteU32(c.A1 + 4u, c.V0);
            c.V0 = 2u;
            m.WriteU32(c.A1 + 8u, c.V0);
            c.V0 = 3u;
            m.WriteU32(c.A1 + 12u, c.V0);
            c.V0 = 4u;
            m.WriteU32(c.A1 + 24u, c.V0);
            c.V0 = 5u;
            m.WriteU32(c.A1 + 28u, c.V0);
            c.V0 = 6u;
            m.WriteU32(c.A1 + 32u, c.V0);
            c.V0 = 7u;
            m.WriteU32(c.A1 + 44u, c.V0);
            c.V0 = 8u;
            m.WriteU32(c.A1 + 48u, c.V0);
            c.V0 = 9u;
            c.A0 = 10u;
            m.WriteU32(c.A1 + 52u, c.V0);
            c.V0 = 11u;
            m.WriteU32(c.A1 + 72u, c.V0);
            c.V0 = 12u;
            c.V1 = 13u;
            m.WriteU32(c.A1 + 76u, c.V0);
            c.V0 = 14u;
            m.WriteU32(c.A1 + 0u, 0u);
            m.WriteU32(c.A1 + 60u, c.A0);
            m.WriteU32(c.A1 + 84u, c.V1);
            m.WriteU32(c.A1 + 96u, c.V0);
            m.WriteU32(c.A1 + 80u, c.V1);
            m.WriteU32(c.A1 + 56u, c.A0);
        }

        /// <summary>
        /// Visits slots 1 and 2 of the 1620-byte table (A2 = 1620, then 3240). For each slot it may
        /// write three halfwords into a 6-byte entry at 2148401152 − 3736, entry 0 for slot 1 and
        /// entry 1 for slot 2. A write happens only when the slot's halfword at +1030 is 18 and the
        /// one at +1032 is 0 to 5; otherwise the entry keeps its old contents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80109BD4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148572116u);
            c.A3 = 0u;
            c.V0 = 2148204544u;
            c.T5 = c.V0 - 11472u;
            c.V0 = 2148597760u;
            c.T4 = c.V0 - 6300u;
            // These values feed two of the cases and are loaded once, since the loop never changes
            // them.
            c.T3 = 116u;
            c.T2 = 44u;
            c.T1 = 149u;
            c.T0 = 50u;
            c.V0 = 2148401152u;
            c.A0 = c.V0 - 3736u;
            c.A2 = 1620u;
            while (true) {
                c.A1 = c.A2 + c.T5;
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030u);
                c.V0 = 18u;
                if (c.V1 == c.V0) {
                    c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032u);
                    // The halfword is sign-extended but compared unsigned, so negative values fall
                    // out with 6 and above.
                    c.V0 = (c.V1 < 6u) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.V0 = c.V1 << 2;
                    } else {
                        c.V0 = c.V1 << 2;
                        // The index selects a word from a table at 2148597760 − 6300. The switch
                        // matches that word against known addresses, so which index gives which
                        // triple is decided by the table in memory, not by this code.
                        c.V0 = c.V0 + c.T4;
                        c.V0 = m.ReadU32(c.V0 + 0u);
                        // Switch jump
                        switch (c.V0) {
                            case 2148572224u:
                                c.V0 = 90u;
                                m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                                c.V0 = 49u;
                                m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                                c.V0 = 107u;
                                m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                                break;
                            case 2148572248u:
                                m.WriteU16(c.A0 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 + 2u, (ushort)c.T0);
                                m.WriteU16(c.A0 + 4u, (ushort)c.T0);
                                break;
                            case 2148572264u:
                                m.WriteU16(c.A0 + 0u, (ushort)c.T3);
                                m.WriteU16(c.A0 + 2u, (ushort)c.T2);
                                m.WriteU16(c.A0 + 4u, (ushort)c.T1);
                                break;
                            case 2148572280u:
                                c.V0 = 248u;
                                m.WriteU16(c.A0 + 0u, (ushort)c.V0);
                                c.V0 = 188u;
                                m.WriteU16(c.A0 + 2u, (ushort)c.V0);
                                c.V0 = 140u;
                                m.WriteU16(c.A0 + 4u, (ushort)c.V0);
                                break;
                            // This target writes nothing, leaving the entry as it was.
                            case 2148572304u:
                                break;
                            // Any other address goes to the dispatcher, and the routine returns at
                            // once, so a remaining slot is not visited.
                            default:
                                // Unhandled jump
                                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                                return;
                        }
                    }
                }
                // The entry pointer moves 6 bytes per slot on every path, keeping entry i paired
                // with slot i + 1.
                c.A0 = c.A0 + 6u;
                c.A3 = c.A3 + 1u;
                // Makes exactly two passes, with A3 at 0 and then 1.
                c.V0 = ((int)c.A3 < 2) ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.A2 = c.A2 + 1620u;
            }
            c.A2 = c.A2 + 1620u;
        }

        /// <summary>
        /// Calls func_80109CD4 with the caller's A0 as its counter pointer, then func_80109BD4.
        /// func_80109BD4 sets every register it uses before reading it, so whatever func_80109CD4
        /// leaves in registers cannot change its result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80109CAC_MAG_rel1(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148572332u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2148572348u;
            func_80109CD4(c, m);
            c.RA = 2148572356u;
            func_80109BD4(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// A0 points at a word used as a running counter. On each of ten passes the routine takes
        /// the next word from a list at 2148597760 − 6272 as A0, a fixed address as A1, and the
        /// counter's 44-byte element as A2, then calls func_80058018, records the counter and
        /// increments it. S0–S5 carry this state across the calls and are restored from the 48-byte
        /// frame on exit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80109CD4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2148572372u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A0;
            c.V1 = 2148597760u;
            c.V0 = 4294967295u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = 0u;
            // The halfword just before the list is set to 0xFFFF ahead of the loop.
            m.WriteU16(c.V1 - 6276u, (ushort)c.V0);
            c.V0 = 2148204544u;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.V0 + 11176u;
            c.V0 = 2148401152u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.V0 - 9848u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 240u;
            c.V0 = 2148597760u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.V0 - 6272u;
            m.WriteU32(c.SP + 40u, c.RA);
            while (true) {
                c.A0 = m.ReadU32(c.S0);
                c.S0 = c.S0 + 4u;
                c.S2 = c.S2 + 1u;
                c.A1 = 2148204544u;
                c.V0 = m.ReadU32(c.S3);
                c.A1 = c.A1 - 19808u;
                // 2v + v = 3v, ×4 = 12v, − v = 11v, ×4 = 44v. A counter of 5 gives A2 = S5 + 220.
                c.A2 = c.V0 << 1;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 - c.V0;
                c.A2 = c.A2 << 2;
                c.A2 = c.A2 + c.S5;
                c.RA = 2148572504u;
                func_80058018(c, m);
                // The counter is read again after the call, so the value recorded and incremented
                // is whatever the word holds once func_80058018 returns.
                c.V1 = m.ReadU32(c.S3);
                // Records go to S4 + 240 through S4 + 276. If the call leaves the counter alone
                // and it starts at 5, those words hold 5 to 14 and the counter ends at 15.
                c.V0 = c.S1 + c.S4;
                m.WriteU32(c.V0 + 0u, c.V1);
                c.V0 = m.ReadU32(c.S3);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.S3, c.V0);
                // S2 is counted up before this signed test, giving ten passes with S2 from 1 to
                // 10.
                c.V0 = ((int)c.S2 < 10) ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.S1 = c.S1 + 4u;
            }
            c.S1 = c.S1 + 4u;
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
        }
    }
}
