/*
 * Routines here read and update records 1620 bytes long, and several of them also touch fixed
 * global words. Two of them loop over four records that start at 0x800FD984; the others take a
 * record pointer as an argument. func_80038E18 builds a 16-bit value for each usable record,
 * stores it in the record and passes it to per-record handlers, and may stop the loop early.
 * func_8003917C stores a table word at the record's +1026 halfword; func_80039240 later reads
 * +1026 and adjusts the record's +8 and +12 halfwords. func_8003943C increments the counter word
 * at GP+3476, func_80039538 clears it, and both may reset a record and rewrite its +1052 and +144
 * fields.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Does anything only when the word at 0x800FA5E4 is zero. In that case it appends byte
        /// 0x32 to the buffer at 0x800EF2D8, and if GP+2048 and GP+2104 are also zero it calls
        /// func_8006A2F0 with A0 = 8 and processes records 0 to 3. RA and S0 to S5 are kept in a
        /// 48-byte frame and restored on every path, including the early break out of the loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80038E18(CpuContext c, IMemory m) {
            CallRing.Enter(0x80038E18u);
            c.V0 = 0x80100000u;
            c.V0 = m.ReadU32(c.V0 - 23068u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            // S0 is spilled in both branches. When the flag is nonzero nothing else runs, so the
            // call only saves and restores the frame.
            if (c.V0 != 0u) {
                m.WriteU32(c.SP + 16u, c.S0);
            } else {
                m.WriteU32(c.SP + 16u, c.S0);
                c.V0 = 0x800F0000u;
                c.V1 = 0x80100000u;
                // The word at 0x800FAAC0 is a byte index into the buffer at 0x800EF2D8. With index
                // 5, byte 0x32 is written to 0x800EF2DD and the index becomes 6.
                c.V1 = m.ReadU32(c.V1 - 21824u);
                c.V0 = c.V0 - 3368u;
                c.V1 = c.V1 + c.V0;
                c.V0 = 0x32u;
                m.WriteU8(c.V1 + 0u, (byte)(byte)(c.V0 & 0xFFu));
                c.V0 = 0x80100000u;
                c.V0 = m.ReadU32(c.V0 - 21824u);
                c.V1 = m.ReadU32(c.GP + 2048u);
                c.V0 = c.V0 + 1u;
                c.At = 0x80100000u;
                m.WriteU32(c.At - 21824u, c.V0);
                // Both GP-relative words must be zero to reach the record loop. If either is
                // nonzero, the call ends after the byte is appended.
                if (c.V1 == 0u) {
                    c.V0 = m.ReadU32(c.GP + 2104u);
                    if (c.V0 == 0u) {
                        c.A0 = 8u;
                        c.RA = 0x80038E98u;
                        func_8006A2F0(c, m);
                        // In the loop, S2 is the record number 0 to 3 and S3 is its byte offset,
                        // S2 × 1620. S4 holds 7 for the state test, and S5 points at the word
                        // table 0x800A06CC, which is indexed by record number.
                        c.S2 = 0u;
                        c.S4 = 7u;
                        c.V0 = 0x800A0000u;
                        c.S5 = c.V0 + 1740u;
                        c.S3 = c.S2;
                        bool aborted = false;
                        while (true) {
                            c.V0 = 0x80100000u;
                            c.V0 = c.V0 - 9852u;
                            // S1 is the current record, at 0x800FD984 + S3; record 2, for example,
                            // starts 3240 bytes past the base.
                            c.S1 = c.S3 + c.V0;
                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030u);
                            c.V0 = 0xFFFFFFFFu;
                            // A record whose +1030 halfword reads -1 after sign extension is
                            // skipped entirely.
                            if (c.V1 != c.V0) {
                                bool skip = false;
                                // Two global filters compare the record number with the word at
                                // 0x80100000 - 21200. When the word at -20760 is nonzero, that
                                // record is skipped; when the word at -21332 is nonzero, every
                                // other record is skipped.
                                c.V0 = 0x80100000u;
                                c.V0 = m.ReadU32(c.V0 - 20760u);
                                if (c.V0 != 0u) {
                                    c.V0 = 0x80100000u;
                                    c.V0 = m.ReadU32(c.V0 - 21200u);
                                    skip = c.S2 == c.V0;
                                }
                                if (!skip) {
                                    c.V0 = 0x80100000u;
                                    c.V0 = m.ReadU32(c.V0 - 21332u);
                                    if (c.V0 != 0u) {
                                        c.V0 = 0x80100000u;
                                        c.V0 = m.ReadU32(c.V0 - 21200u);
                                        skip = c.S2 != c.V0;
                                    }
                                }
                                if (!skip) {
                                    c.V0 = 0x80100000u;
                                    c.V0 = m.ReadU32(c.V0 - 21200u);
                                    // For the record that matches -21200, a zero word at -21240
                                    // clears the record's +216 word and skips the rest of its
                                    // processing.
                                    if (c.V0 == c.S2) {
                                        c.V0 = 0x80100000u;
                                        c.V0 = m.ReadU32(c.V0 - 21240u);
                                        if (c.V0 == 0u) {
                                            m.WriteU32(c.S1 + 216u, 0u);
                                            skip = true;
                                        }
                                    }
                                }
                                if (!skip) {
                                    // Records whose +1052 halfword is 12, 9, 39, 11, 10 or 7 (7 is
                                    // the value held in S4) get no further processing.
                                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 1052u);
                                    c.V0 = 0xCu;
                                    if (c.V1 == c.V0) {
                                        c.V0 = 9u;
                                    } else {
                                        c.V0 = 0x9u;
                                        if (c.V1 == c.V0) {
                                            c.V0 = 0x27u;
                                        } else {
                                            c.V0 = 0x27u;
                                            if (c.V1 == c.V0) {
                                                c.V0 = 0xBu;
                                            } else {
                                                c.V0 = 0xBu;
                                                if (c.V1 == c.V0) {
                                                    c.V0 = 0xAu;
                                                } else {
                                                    c.V0 = 0xAu;
                                                    if (c.V1 != c.V0 && c.V1 != c.S4) {
                                                        // A value for S0 is produced only when bytes +1426
                                                        // and +1486 are zero and the word at +320 is
                                                        // nonzero.
                                                        c.V0 = (uint)m.ReadU8(c.S1 + 1426u);
                                                        if (c.V0 == 0u) {
                                                            c.V0 = (uint)m.ReadU8(c.S1 + 1486u);
                                                            if (c.V0 == 0u) {
                                                                c.V0 = m.ReadU32(c.S1 + 320u);
                                                                if (c.V0 == 0u) {
                                                                    c.V0 = 0x800E0000u;
                                                                } else {
                                                                    c.V0 = 0x800E0000u;
                                                                    // Choice of source for S0. If the word at 0x800DEC00
                                                                    // is neither 4 nor 7, S0 comes from func_8006A6CC.
                                                                    // If it is 4 or 7, S0 is taken from the word at
                                                                    // 0x801F4F8C only when S2 + 1 equals the word at
                                                                    // 0x80100000 - 20504 and the word at -20744 is zero;
                                                                    // otherwise func_8006A6CC is used.
                                                                    c.V1 = m.ReadU32(c.V0 - 5120u);
                                                                    c.V0 = 0x4u;
                                                                    bool directInput = false;
                                                                    if (c.V1 != c.V0) {
                                                                        directInput = c.V1 != c.S4;
                                                                        c.V0 = c.S2 << 2;
                                                                    }
                                                                    bool pollInput = true;
                                                                    if (!directInput) {
                                                                        c.V1 = 0x80100000u;
                                                                        c.V1 = m.ReadU32(c.V1 - 20504u);
                                                                        c.V0 = c.S2 + 1u;
                                                                        if (c.V0 != c.V1) {
                                                                            c.V0 = c.S2 << 2;
                                                                        } else {
                                                                            c.V0 = c.S2 << 2;
                                                                            c.V0 = 0x80100000u;
                                                                            c.V0 = m.ReadU32(c.V0 - 20744u);
                                                                            if (c.V0 != 0u) {
                                                                                c.V0 = c.S2 << 2;
                                                                            } else {
                                                                                c.V0 = c.S2 << 2;
                                                                                c.S0 = 0x801F0000u;
                                                                                c.S0 = m.ReadU32(c.S0 + 20364u);
                                                                                pollInput = false;
                                                                            }
                                                                        }
                                                                    }
                                                                    if (pollInput) {
                                                                        // A0 is the word at 0x800A06CC + 4 × S2 (record 3
                                                                        // reads 0x800A06D8) and A1 is 10. Only the low 16
                                                                        // bits of the result in V0 are kept.
                                                                        c.V0 = c.V0 + c.S5;
                                                                        c.A0 = m.ReadU32(c.V0 + 0u);
                                                                        c.A1 = 0xAu;
                                                                        c.RA = 0x80039010u;
                                                                        func_8006A6CC(c, m);
                                                                        c.S0 = c.V0 & 0xFFFFu;
                                                                        c.V0 = 0x1u;
                                                                        // Record 1's value is forced to 0 while the word at
                                                                        // 0x80100000 - 20348 is nonzero.
                                                                        if (c.S2 == c.V0) {
                                                                            c.V0 = 0x80100000u;
                                                                            c.V0 = m.ReadU32(c.V0 - 20348u);
                                                                            if (c.V0 != 0u) {
                                                                                c.S0 = 0u;
                                                                            }
                                                                        }
                                                                    }
                                                                    // When the +1532 halfword is nonzero, bits 0x1000 to
                                                                    // 0x8000 are cleared and rebuilt so that 0x2000 and
                                                                    // 0x8000 swap places, as do 0x1000 and 0x4000; lower
                                                                    // bits pass through unchanged. For example, 0x2010
                                                                    // becomes 0x8010, 0x1004 becomes 0x4004, and 0xA001
                                                                    // stays 0xA001.
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 1532u);
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = 0xFFFF0000u;
                                                                    } else {
                                                                        c.V0 = 0xFFFF0000u;
                                                                        c.V0 = c.V0 | 4095u;
                                                                        c.V1 = c.S0;
                                                                        c.S0 = c.S0 & c.V0;
                                                                        c.V0 = c.V1 & 8192u;
                                                                        if (c.V0 == 0u) {
                                                                            c.V0 = c.V1 & 32768u;
                                                                        } else {
                                                                            c.V0 = c.V1 & 32768u;
                                                                            c.S0 = c.S0 | 32768u;
                                                                        }
                                                                        if (c.V0 == 0u) {
                                                                            c.V0 = c.V1 & 16384u;
                                                                        } else {
                                                                            c.V0 = c.V1 & 16384u;
                                                                            c.S0 = c.S0 | 8192u;
                                                                        }
                                                                        if (c.V0 == 0u) {
                                                                            c.V0 = c.V1 & 4096u;
                                                                        } else {
                                                                            c.V0 = c.V1 & 4096u;
                                                                            c.S0 = c.S0 | 4096u;
                                                                        }
                                                                        if (c.V0 != 0u) {
                                                                            c.S0 = c.S0 | 16384u;
                                                                        }
                                                                    }
                                                                    c.A0 = c.S1;
                                                                    c.RA = 0x80039090u;
                                                                    // func_800387F0 is called with the record for every
                                                                    // record that passed the filters. It runs before the
                                                                    // +1104 check, so it runs even when the rest of the
                                                                    // record's processing is skipped.
                                                                    func_800387F0(c, m);
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 1104u);
                                                                    // A nonzero +1104 halfword leaves S0 unstored and
                                                                    // skips the handlers for this record.
                                                                    if (c.V0 == 0u) {
                                                                        if (c.S0 == 0u) {
                                                                            // The value is stored in the record's +216 word. A
                                                                            // nonzero value also sets the +1040 halfword to
                                                                            // 0x78.
                                                                            m.WriteU32(c.S1 + 216u, c.S0);
                                                                        } else {
                                                                            m.WriteU32(c.S1 + 216u, c.S0);
                                                                            c.V0 = 0x78u;
                                                                            m.WriteU16(c.S1 + 1040u, (ushort)(c.V0 & 0xFFFFu));
                                                                        }
                                                                        c.V0 = 0x80100000u;
                                                                        // The loop stops at once if three things hold: the
                                                                        // value shares a bit with the mask word at
                                                                        // 0x80100000 - 20804, the record's +1052 is not 6,
                                                                        // and its +10 halfword is zero. When it stops, later
                                                                        // records are not processed and the dispatcher call
                                                                        // below is skipped.
                                                                        c.V0 = m.ReadU32(c.V0 - 20804u);
                                                                        c.V0 = c.S0 & c.V0;
                                                                        bool halt = false;
                                                                        if (c.V0 == 0u) {
                                                                            c.V0 = 0x6u;
                                                                        } else {
                                                                            c.V0 = 0x6u;
                                                                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1052u);
                                                                            if (c.V1 != c.V0) {
                                                                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                                                                halt = c.V0 == 0u;
                                                                            }
                                                                        }
                                                                        if (halt) {
                                                                            aborted = true;
                                                                            break;
                                                                        }
                                                                        // func_8003970C and func_80039AA4 are called in that
                                                                        // order, followed by func_80037CC0 only when byte
                                                                        // +1369 is zero. Each receives the record number,
                                                                        // the record and the value in A0 to A2.
                                                                        c.A0 = c.S2;
                                                                        c.A1 = c.S1;
                                                                        c.A2 = c.S0;
                                                                        c.RA = 0x800390F8u;
                                                                        func_8003970C(c, m);
                                                                        c.A0 = c.S2;
                                                                        c.A1 = c.S1;
                                                                        c.A2 = c.S0;
                                                                        c.RA = 0x80039108u;
                                                                        func_80039AA4(c, m);
                                                                        c.V0 = (uint)m.ReadU8(c.S1 + 1369u);
                                                                        if (c.V0 != 0u) {
                                                                            c.A0 = c.S2;
                                                                        } else {
                                                                            c.A0 = c.S2;
                                                                            c.A1 = c.S1;
                                                                            c.A2 = c.S0;
                                                                            c.RA = 0x80039124u;
                                                                            func_80037CC0(c, m);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // The loop covers S2 = 0, 1, 2 and 3; the signed compare ends it once
                            // S2 reaches 4.
                            c.S2 = c.S2 + 1u;
                            c.V0 = (int)c.S2 < 4 ? 1u : 0u;
                            if (c.V0 == 0u) {
                                break;
                            }
                            c.S3 = c.S3 + 1620u;
                        }
                        if (!aborted) {
                            c.S3 = c.S3 + 1620u;
                            // After a full pass with no early stop, the routine at 0x801F1680 is
                            // called through the dispatcher, but only when the word at 0x800DEC00
                            // is 4 or 7.
                            c.V0 = 0x800E0000u;
                            c.V1 = m.ReadU32(c.V0 - 5120u);
                            c.V0 = 0x4u;
                            bool dispatch = true;
                            if (c.V1 == c.V0) {
                                c.V0 = 0x7u;
                            } else {
                                c.V0 = 0x7u;
                                dispatch = c.V1 == c.V0;
                            }
                            if (dispatch) {
                                c.RA = 0x80039158u;
                                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801F1680u);
                            }
                        }
                    }
                }
            }
            // Restores RA and the callee-saved registers from the frame and releases its 48 bytes.
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
        }

        /// <summary>
        /// Takes a record in A0 and a selector in A1; a selector of -1 does nothing. Otherwise it
        /// forms a row k = (signed halfword +0) - 1 and a column from the selector, then reads a
        /// word from a table of 80-byte rows at 0x800D61F0. The low 16 bits of that word go to the
        /// record's +1026. It then calls func_8007FB10 with the record, the 64-byte entry at
        /// 0x800C7F60 + 64k, the word, A3 = 0, and zeros at SP+16 and SP+20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8003917C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8003917Cu);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 24u, c.RA);
            c.A2 = c.A1;
            c.V0 = 0xFFFFFFFFu;
            if (c.A2 == c.V0) {
                c.A3 = c.A0;
            } else {
                c.A3 = c.A0;
                c.V0 = (uint)(short)m.ReadU16(c.A3 + 0u);
                c.A1 = c.V0 - 1u;
                // Selectors below -1 are decoded as -s - 2, so -2 gives column 0 and -5 gives
                // column 3. For such selectors, a nonzero +68 word is also set to 2.
                c.V0 = (int)c.A2 < -1 ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.V0 = 0u - c.A2;
                } else {
                    c.V0 = 0u - c.A2;
                    c.V1 = m.ReadU32(c.A3 + 68u);
                    if (c.V1 == 0u) {
                        c.A2 = c.V0 - 2u;
                    } else {
                        c.A2 = c.V0 - 2u;
                        c.V0 = 0x2u;
                        m.WriteU32(c.A3 + 68u, c.V0);
                    }
                }
                // When byte +6 is nonzero, the column is remapped through the word table at
                // 0x800A2704; for column 3, the new column is the word at 0x800A2710.
                c.V0 = (uint)m.ReadU8(c.A3 + 6u);
                if (c.V0 == 0u) {
                    c.V1 = 0x800A0000u;
                } else {
                    c.V1 = 0x800A0000u;
                    c.V1 = c.V1 + 9988u;
                    c.V0 = c.A2 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.A2 = m.ReadU32(c.V0 + 0u);
                }
                c.A0 = 0x800D0000u;
                c.A0 = c.A0 + 25072u;
                // The address is 0x800D61F0 + 4 × column + 80k, because ((k << 2) + k) << 4 equals
                // 80k. For example, halfword +0 = 3 and column 2 give k = 2 and the address
                // 0x800D61F0 + 8 + 160 = 0x800D6298.
                c.V1 = c.A2 << 2;
                c.V0 = c.A1 << 2;
                c.V0 = c.V0 + c.A1;
                c.V0 = c.V0 << 4;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A0;
                c.V0 = c.A1 << 6;
                c.A1 = 0x800C0000u;
                c.A1 = c.A1 + 32608u;
                c.A0 = c.A3;
                c.A2 = m.ReadU32(c.V1 + 0u);
                c.A1 = c.V0 + c.A1;
                m.WriteU16(c.A3 + 1026u, (ushort)(c.A2 & 0xFFFFu));
                c.A3 = 0u;
                // The two stack argument slots are zeroed immediately before the call, together
                // with A3 = 0.
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 0x80039230u;
                func_8007FB10(c, m);
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Passes over the four records from 0x800FD984 with S0 pointing at each record's +1026
        /// field. S0-relative offsets are therefore record offsets minus 1026: S0 - 994 is +32, S0
        /// - 1018 is +8 and S0 + 146 is +1172. S1 steps through 64-byte entries from 0x800C7F60 and
        /// S2 through 64-byte entries from 0x800C59E0, both in step with the records.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80039240(CpuContext c, IMemory m) {
            CallRing.Enter(0x80039240u);
            c.SP = c.SP - 56u;
            c.V0 = 0x80100000u;
            m.WriteU32(c.SP + 36u, c.S3);
            c.S3 = c.V0 - 9852u;
            m.WriteU32(c.SP + 44u, c.S5);
            c.S5 = 0u;
            m.WriteU32(c.SP + 48u, c.S6);
            c.S6 = 0xFFFFFFFFu;
            m.WriteU32(c.SP + 24u, c.S0);
            c.S0 = c.S3 + 1026u;
            c.V0 = 0x800C0000u;
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.V0 + 32608u;
            c.V0 = 0x800C0000u;
            m.WriteU32(c.SP + 32u, c.S2);
            c.S2 = c.V0 + 23008u;
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 40u, c.S4);
            while (true) {
                // A record is left untouched if its +1030 halfword is -1 or its +1426 byte is
                // nonzero.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 4u);
                if (c.V0 != c.S6) {
                    c.V0 = (uint)m.ReadU8(c.S0 + 400u);
                    if (c.V0 == 0u) {
                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0u);
                        c.V1 = (uint)m.ReadU16(c.S0 + 0u);
                        // A +1026 value below -1 is decoded in place to -v - 2, so -4 becomes 2,
                        // using the same encoding that func_8003917C decodes for its selector. S4
                        // records that +1026 must be set back to -1 at the end.
                        c.V0 = (int)c.V0 < -1 ? 1u : 0u;
                        if (c.V0 == 0u) {
                            c.S4 = 0u;
                        } else {
                            c.S4 = 0u;
                            c.S4 = 0x1u;
                            c.V0 = 0u - c.V1;
                            c.V0 = c.V0 - 2u;
                            m.WriteU16(c.S0 + 0u, (ushort)(c.V0 & 0xFFFFu));
                        }
                        // When the +1172 halfword is nonzero, the record's +32 and +36 halfwords
                        // are added into the S1 entry's +8 and +12 halfwords, wrapping at 16 bits.
                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 146u);
                        if (c.V0 != 0u) {
                            c.V0 = (uint)m.ReadU16(c.S1 + 8u);
                            c.V1 = (uint)m.ReadU16(c.S0 - 994u);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU16(c.S1 + 8u, (ushort)(c.V0 & 0xFFFFu));
                            c.V0 = (uint)m.ReadU16(c.S1 + 12u);
                            c.V1 = (uint)m.ReadU16(c.S0 - 990u);
                            c.V0 = c.V0 + c.V1;
                            m.WriteU16(c.S1 + 12u, (ushort)(c.V0 & 0xFFFFu));
                        }
                        // If the +1028 halfword is nonzero, func_8007FB10 runs with a third
                        // argument of 0. Otherwise it runs with the current +1026 value (decoded
                        // if it was encoded), unless that value is -1, in which case no call is
                        // made.
                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 2u);
                        bool applyOffset;
                        if (c.V0 == 0u) {
                            c.A0 = c.S3;
                            c.A2 = (uint)(short)m.ReadU16(c.S0 + 0u);
                            applyOffset = c.A2 != c.S6;
                            c.A1 = c.S2;
                        } else {
                            c.A0 = c.S3;
                            c.A1 = c.S2;
                            c.A2 = 0u;
                            applyOffset = true;
                        }
                        if (applyOffset) {
                            c.A3 = 0u;
                            m.WriteU32(c.SP + 16u, 0u);
                            m.WriteU32(c.SP + 20u, 0u);
                            c.RA = 0x80039340u;
                            func_8007FB10(c, m);
                            // After the call, the record's +8 halfword is reduced by (S2 entry +8
                            // - S1 entry +8), and +12 is reduced the same way using the +12
                            // fields. For example, entry values of 130 and 100 take 30 off +8.
                            c.V1 = (uint)m.ReadU16(c.S2 + 8u);
                            c.A0 = (uint)m.ReadU16(c.S1 + 8u);
                            c.V0 = (uint)m.ReadU16(c.S0 - 1018u);
                            c.V1 = c.V1 - c.A0;
                            c.V0 = c.V0 - c.V1;
                            m.WriteU16(c.S0 - 1018u, (ushort)(c.V0 & 0xFFFFu));
                            c.V1 = (uint)m.ReadU16(c.S2 + 12u);
                            c.A0 = (uint)m.ReadU16(c.S1 + 12u);
                            c.V0 = (uint)m.ReadU16(c.S0 - 1014u);
                            c.V1 = c.V1 - c.A0;
                            c.V0 = c.V0 - c.V1;
                            m.WriteU16(c.S0 - 1014u, (ushort)(c.V0 & 0xFFFFu));
                        }
                        // A value decoded above is reset to -1, so an encoded +1026 is used by one
                        // pass of this routine only.
                        if (c.S4 != 0u) {
                            m.WriteU16(c.S0 + 0u, (ushort)(c.S6 & 0xFFFFu));
                        }
                    }
                }
                // The two entry pointers, the record number and the record pointer all advance
                // together, by 64, 1 and 1620 respectively.
                c.S1 = c.S1 + 64u;
                c.S2 = c.S2 + 64u;
                c.S5 = c.S5 + 1u;
                c.S0 = c.S0 + 1620u;
                c.V0 = (int)c.S5 < 4 ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S3 = c.S3 + 1620u;
            }
            c.S3 = c.S3 + 1620u;
            c.RA = m.ReadU32(c.SP + 52u);
            c.S6 = m.ReadU32(c.SP + 48u);
            c.S5 = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 56u;
        }

        /// <summary>
        /// Takes a record in A0 and a key from the stack at SP+48, which is the caller's SP+16 once
        /// this 32-byte frame exists. The caller's A1 is passed through unchanged to the call made.
        /// When the key differs from the record's +1054 halfword, it calls one of two functions and
        /// then stores the key at +1054 and 1 at +1052.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800393C0(CpuContext c, IMemory m) {
            CallRing.Enter(0x800393C0u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 20u, c.S1);
            // If +1054 is -1, func_8001DCB4 is called with A0 = halfword +0 - 1 and A2 = 0. If
            // +1054 equals the key, nothing changes. Any other value calls func_80036B08 with A0 =
            // halfword +0 - 1, A2 = 0 and A3 = 4.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 1054u);
            c.S1 = m.ReadU32(c.SP + 48u);
            bool store;
            if (c.V1 != c.V0) {
                c.A2 = 0u;
                store = c.V1 != c.S1;
                c.A3 = 0x4u;
                if (store) {
                    c.A0 = (uint)(short)m.ReadU16(c.S0 + 0u);
                    c.A0 = c.A0 - 1u;
                    c.RA = 0x80039410u;
                    func_80036B08(c, m);
                    c.V0 = 0x1u;
                }
            } else {
                c.A2 = 0u;
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0u);
                c.A0 = c.A0 + c.V0;
                c.RA = 0x800393F4u;
                func_8001DCB4(c, m);
                c.V0 = 0x1u;
                store = true;
            }
            if (store) {
                // Only the low 16 bits of the key are stored. V0 is set to 1 after the call, so
                // +1052 becomes 1 whatever the callee returned.
                m.WriteU16(c.S0 + 1054u, (ushort)(c.S1 & 0xFFFFu));
                m.WriteU16(c.S0 + 1052u, (ushort)(c.V0 & 0xFFFFu));
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Builds and drops a 16-byte frame with nothing in between. Apart from CallRing.Enter, it
        /// leaves registers and memory as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80039430(CpuContext c, IMemory m) {
            CallRing.Enter(0x80039430u);
            c.SP = c.SP - 16u;
            c.SP = c.SP + 16u;
        }

        /// <summary>
        /// Receives a value in A0, kept in S1 and passed on as A0 to func_8001DE28, and a record in
        /// A1. Every call increments the GP+3476 counter and may reset the record through
        /// func_8003917C and func_8001DE28. Finally, a +144 word of 1 or 0x400 is changed to 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8003943C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8003943Cu);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A1;
            c.V1 = 0x800C0000u;
            m.WriteU32(c.SP + 24u, c.RA);
            // The record's +52 word indexes a table of pointers at 0x800C62C0. Bit 0 of the
            // halfword at +36 of the block it points to gates the reset below. For example, +52 =
            // 3 reads the pointer at 0x800C62CC.
            c.V0 = m.ReadU32(c.S0 + 52u);
            c.V1 = c.V1 + 25280u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = m.ReadU32(c.V0 + 0u);
            c.V0 = m.ReadU32(c.GP + 3476u);
            c.V1 = (uint)m.ReadU16(c.V1 + 36u);
            // GP+3476 is incremented before any test, so every call is counted; func_80039538 sets
            // it back to 0.
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.GP + 3476u, c.V0);
            c.V1 = c.V1 & 1u;
            if (c.V1 == 0u) {
                c.S1 = c.A0;
            } else {
                c.S1 = c.A0;
                // The reset runs only when +1052 is 5, the +244 and +68 words are zero, and bytes
                // +1091, +1092 and +1369 are all zero.
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 1052u);
                c.V0 = 0x5u;
                if (c.V1 == c.V0) {
                    c.V0 = m.ReadU32(c.S0 + 244u);
                    if (c.V0 == 0u) {
                        c.V0 = (uint)m.ReadU8(c.S0 + 1091u);
                        if (c.V0 == 0u) {
                            c.V0 = (uint)m.ReadU8(c.S0 + 1092u);
                            if (c.V0 == 0u) {
                                c.V0 = m.ReadU32(c.S0 + 68u);
                                if (c.V0 == 0u) {
                                    c.V0 = (uint)m.ReadU8(c.S0 + 1369u);
                                    if (c.V0 != 0u) {
                                        c.A0 = c.S0;
                                    } else {
                                        // The reset calls func_8003917C with selector 6, which
                                        // stores a new +1026 value and calls func_8007FB10. It
                                        // then calls func_8001DE28 with A1 = 0, A2 = 0 and A3 = 4,
                                        // and clears +1052 to 0. A following call therefore finds
                                        // +1052 no longer equal to 5 and does not repeat the
                                        // reset.
                                        c.A0 = c.S0;
                                        c.A1 = 0x6u;
                                        c.RA = 0x800394ECu;
                                        func_8003917C(c, m);
                                        c.A0 = c.S1;
                                        c.A1 = 0u;
                                        c.A2 = c.A1;
                                        c.A3 = 0x4u;
                                        c.RA = 0x80039500u;
                                        func_8001DE28(c, m);
                                        m.WriteU16(c.S0 + 1052u, (ushort)0);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A +144 value of 1 or 0x400 is replaced by 2; any other value is kept.
            c.V1 = m.ReadU32(c.S0 + 144u);
            c.V0 = 0x1u;
            bool setState = true;
            if (c.V1 == c.V0) {
                c.V0 = 0x400u;
            } else {
                c.V0 = 0x400u;
                setState = c.V1 == c.V0;
            }
            if (setState) {
                c.V0 = 0x2u;
                m.WriteU32(c.S0 + 144u, c.V0);
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Receives a value in A0 (S1) and a record in A1 (S0), and always zeroes the GP+3476
        /// counter. If the record's +144 word has bit 0x4 or 0x10 set, nothing else happens.
        /// Otherwise +1052 selects one of two paths. The full path can clear some globals, sets
        /// +144 to 1 and +1052 to 5, and may call func_8003917C and func_8001DE28. The short path
        /// only normalises +144.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80039538(CpuContext c, IMemory m) {
            CallRing.Enter(0x80039538u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 24u, c.RA);
            c.A0 = m.ReadU32(c.S0 + 144u);
            m.WriteU32(c.GP + 3476u, 0u);
            c.V0 = c.A0 & 20u;
            if (c.V0 == 0u) {
                bool checkState = true;
                bool handled = false;
                // +1052 values 0 and 1 (by unsigned compare) and 3 take the full path. 27 takes it
                // only when byte +1369 and bit 0 of +144 are both zero. Every other value goes to
                // the short path.
                c.V1 = (uint)m.ReadU16(c.S0 + 1052u);
                c.V0 = c.V1 < 2u ? 1u : 0u;
                if (c.V0 != 0u) {
                    c.V0 = c.V1 << 16;
                } else {
                    c.V0 = c.V1 << 16;
                    c.V1 = (uint)((int)c.V0 >> 16);
                    c.V0 = 0x3u;
                    if (c.V1 == c.V0) {
                        c.V0 = 0x1Bu;
                    } else {
                        c.V0 = 0x1Bu;
                        if (c.V1 != c.V0) {
                            checkState = false;
                        } else {
                            c.V0 = (uint)m.ReadU8(c.S0 + 1369u);
                            bool flagSet = c.V0 != 0u;
                            c.V0 = c.A0 & 1u;
                            checkState = !flagSet && c.V0 == 0u;
                        }
                    }
                }
                if (checkState) {
                    // A nonzero +244 word sends the record to the short path even when its state
                    // allowed the full one.
                    c.V0 = m.ReadU32(c.S0 + 244u);
                    if (c.V0 != 0u) {
                        c.V0 = 0x800E0000u;
                    } else {
                        c.V0 = 0x800E0000u;
                        // This global update needs three conditions: the word at 0x800DEC00 is 4
                        // or 7, S1 equals the word at 0x80100000 - 20508 minus one (3 when that
                        // word is 4), and the word at -20692 is zero. Then, if the word at -20584
                        // is nonzero, the words at -21056 and -21060 become 0 and -21088 becomes
                        // 100. Either way, -20584 is cleared afterwards.
                        c.V1 = m.ReadU32(c.V0 - 5120u);
                        c.V0 = 0x4u;
                        bool checkRound = true;
                        if (c.V1 == c.V0) {
                            c.V0 = 0x7u;
                        } else {
                            c.V0 = 0x7u;
                            checkRound = c.V1 == c.V0;
                        }
                        if (checkRound) {
                            c.V0 = 0x80100000u;
                            c.V0 = m.ReadU32(c.V0 - 20508u);
                            c.V0 = c.V0 - 1u;
                            if (c.S1 == c.V0) {
                                c.V0 = 0x80100000u;
                                c.V0 = m.ReadU32(c.V0 - 20692u);
                                if (c.V0 == 0u) {
                                    c.V0 = 0x80100000u;
                                    c.V0 = m.ReadU32(c.V0 - 20584u);
                                    if (c.V0 == 0u) {
                                        c.V0 = 0x64u;
                                    } else {
                                        c.V0 = 0x64u;
                                        c.At = 0x80100000u;
                                        m.WriteU32(c.At - 21056u, 0u);
                                        c.At = 0x80100000u;
                                        m.WriteU32(c.At - 21088u, c.V0);
                                        c.At = 0x80100000u;
                                        m.WriteU32(c.At - 21060u, 0u);
                                    }
                                    c.At = 0x80100000u;
                                    m.WriteU32(c.At - 20584u, 0u);
                                }
                            }
                        }
                        // When +144 is neither 1 nor 0x400, +1308 receives the word at 0x80100000
                        // - 20684. The write that follows sets +144 to 1 on this path whatever it
                        // held.
                        c.V1 = m.ReadU32(c.S0 + 144u);
                        c.A0 = 0x1u;
                        if (c.V1 == c.A0) {
                            c.V0 = 0x400u;
                        } else {
                            c.V0 = 0x400u;
                            if (c.V1 != c.V0) {
                                c.V0 = 0x80100000u;
                                c.V0 = m.ReadU32(c.V0 - 20684u);
                                m.WriteU32(c.S0 + 144u, c.A0);
                                m.WriteU32(c.S0 + 1308u, c.V0);
                            }
                        }
                        // +100 is cleared, and the +68 and +112 words decide whether to reset. If
                        // +68 is zero, or +112 is anything other than 28 or 6, func_8003917C is
                        // called with selector 0 and then func_8001DE28. A +112 of 28 or 6 skips
                        // both calls.
                        c.V1 = m.ReadU32(c.S0 + 68u);
                        c.V0 = 0x1u;
                        m.WriteU32(c.S0 + 144u, c.V0);
                        bool resetPose = true;
                        bool idle = true;
                        if (c.V1 == 0u) {
                            m.WriteU32(c.S0 + 100u, 0u);
                        } else {
                            m.WriteU32(c.S0 + 100u, 0u);
                            c.V1 = m.ReadU32(c.S0 + 112u);
                            c.V0 = 0x1Cu;
                            if (c.V1 == c.V0) {
                                c.V0 = 0x6u;
                                resetPose = false;
                            } else {
                                c.V0 = 0x6u;
                                if (c.V1 == c.V0) {
                                    c.V0 = 0x5u;
                                    resetPose = false;
                                    idle = false;
                                } else {
                                    c.V0 = 0x5u;
                                }
                            }
                        }
                        if (resetPose) {
                            c.A0 = c.S0;
                            c.A1 = 0u;
                            c.RA = 0x80039690u;
                            func_8003917C(c, m);
                            // func_8001DE28 receives A0 = S1, A1 = 5 and A2 = 0, with A3 = 3 when
                            // the +1030 halfword is 2 and 4 otherwise.
                            c.V1 = (uint)(short)m.ReadU16(c.S0 + 1030u);
                            c.V0 = 0x2u;
                            if (c.V1 != c.V0) {
                                c.A0 = c.S1;
                                c.A1 = 0x5u;
                                c.A2 = 0u;
                                c.A3 = 0x4u;
                            } else {
                                c.A0 = c.S1;
                                c.A1 = 0x5u;
                                c.A2 = 0u;
                                c.A3 = 0x3u;
                            }
                            c.RA = 0x800396C4u;
                            func_8001DE28(c, m);
                        }
                        // Every branch leaves 5 in V0 by this point; the 28 case loads 6, but the
                        // idle step puts 5 back. So +1052 is always set to 5 on the full path.
                        if (idle) {
                            c.V0 = 0x5u;
                        }
                        m.WriteU16(c.S0 + 1052u, (ushort)(c.V0 & 0xFFFFu));
                        handled = true;
                    }
                }
                // The short path only normalises +144: any value other than 1 or 0x400 becomes 1,
                // and the word at 0x80100000 - 20684 is copied into +1308. Unlike the full path, a
                // value of 0x400 is kept here.
                if (!handled) {
                    c.V1 = m.ReadU32(c.S0 + 144u);
                    c.A0 = 0x1u;
                    if (c.V1 == c.A0) {
                        c.V0 = 0x400u;
                    } else {
                        c.V0 = 0x400u;
                        if (c.V1 != c.V0) {
                            c.V0 = 0x80100000u;
                            c.V0 = m.ReadU32(c.V0 - 20684u);
                            m.WriteU32(c.S0 + 144u, c.A0);
                            m.WriteU32(c.S0 + 1308u, c.V0);
                        }
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }
    }
}
