/*
 * Keeps a list of 3-byte entries in a state block at 0x801E0000 + 668, with CpuContext holding the
 * register values and IMemory the address space. func_801D5DCC fills that block from the 28-byte
 * record chosen by the index word at 0x800B0000 - 21948. func_801D5C40 and func_801D61D8 read the
 * flag word at 0x801E0000 - 6772: the first moves the current list index or acts on the current
 * entry through func_801D6084, and the second steps the index of a second table that func_801D613C
 * sets up for entry type 3. func_801D5F18 passes the list line by line to func_8006C268.
 * func_801D5DCC must run before the others, because they follow the record pointer it stores at
 * state + 8.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Calls func_801CEA30 with A0 = 0x80200000 - 28912 and then func_801D5F18, but only when
        /// the signed byte at 0x801E0000 - 5580 is nonzero. In both cases the word at 0x800B0000 -
        /// 0x5544 holds 0x80 until the method returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D5BE8(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D5BE8u);
            // The 0x20-byte frame saves S0, S1 and RA, because S0 and S1 are reused below and each
            // call overwrites RA.
            c.SP -= 0x20u;
            m.WriteU32(c.SP + 0x10u, c.S0);
            c.S0 = 0x800B0000u;
            c.V0 = 0x801E0000u;
            m.WriteU32(c.SP + 0x14u, c.S1);
            // S1 keeps the earlier value of the word so it can be written back at the end. The
            // write-back needs S0 and S1 to survive both calls.
            c.S1 = m.ReadU32(c.S0 - 0x5544u);
            c.V1 = (uint)(int)(sbyte)m.ReadU8(c.V0 - 5580u);
            c.V0 = 0x80u;
            m.WriteU32(c.SP + 0x18u, c.RA);
            if (c.V1 == 0u) {
                m.WriteU32(c.S0 - 0x5544u, c.V0);
            } else {
                m.WriteU32(c.S0 - 0x5544u, c.V0);
                c.A0 = 0x80200000u;
                c.A0 = c.A0 - 28912;
                c.RA = 0x801D5C20u;
                func_801CEA30(c, m);
                c.RA = 0x801D5C28u;
                func_801D5F18(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x18u);
            // The earlier value comes back whether or not the calls ran, so callers never see 0x80
            // in this word.
            m.WriteU32(c.S0 - 0x5544u, c.S1);
            c.S1 = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP += 0x20u;
        }

        /// <summary>
        /// Reacts to the flag word at 0x801E0000 - 6772. Bits 12 and 14 move the current index, and
        /// they are tested first. Bit 6 acts on the current entry. Bit 4 runs a fixed sequence
        /// built on the index word at 0x800B0000 - 21948.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D5C40(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D5C40u);
            c.SP -= 0x18u;
            c.V0 = 0x801E0000u;
            c.V1 = 0x801E0000u;
            // This word is cleared on every call, before any flag is looked at.
            m.WriteU32(c.V0 - 6996u, 0u);
            c.V0 = 0x801E0000u;
            c.A0 = c.V0 + 668;
            m.WriteU32(c.SP + 0x10u, c.RA);
            // V0 is the record that func_801D5DCC stored at state + 8. A2 is that record's entry
            // array (record + 8), in which each 3-byte entry holds a type byte, an argument byte
            // and a result byte.
            c.V0 = m.ReadU32(c.A0 + 8);
            c.V1 = m.ReadU32(c.V1 - 6772);
            c.A2 = m.ReadU32(c.V0 + 8);
            // When the flag word is zero, clearing the word above is the only effect.
            if (c.V1 == 0u) {
                c.V0 = c.V1 & 20480;
            } else {
                // 20480 is 0x5000, which tests bits 12 and 14 together. When either is set, bits 6
                // and 4 are not examined.
                c.V0 = c.V1 & 20480;
                if (c.V0 == 0u) {
                    c.V0 = c.V1 & 64;
                } else {
                    c.V0 = c.V1 & 64;
                    // The halfword at state + 6 counts the entries whose result byte is zero. If
                    // it is below 2, only func_801D4480 with 2 is called. The search loop below
                    // stops only on such an entry, so it needs this count to be nonzero.
                    c.V0 = (uint)(int)(short)m.ReadU16(c.A0 + 6);
                    c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.A1 = c.V1 & 4096;
                    } else {
                        c.A1 = c.V1 & 4096;
                        c.A0 = 2u;
                        c.RA = 0x801D5C94u;
                        func_801D4480(c, m);
                        goto L1;
                    }
                    c.V0 = 0x801E0000u;
                    // A0 is the halfword record addressed by the word at 0x801E0000 + 680. Its
                    // halfword at +0 is the index being moved, and its halfword at +4 is the count
                    // used for wrapping.
                    c.A0 = m.ReadU32(c.V0 + 680);
                    while (true) {
                        // Bit 12 steps the index down and wraps from 0 to count - 1. Otherwise,
                        // with bit 14 set, it steps up and wraps from count - 1 to 0. For example,
                        // with count 4 and index 3 under bit 14, the test 3 < 3 fails and the
                        // index becomes 0.
                        if (c.A1 != 0u) {
                            c.V0 = (uint)(int)(short)m.ReadU16(c.A0);
                            c.V1 = (uint)m.ReadU16(c.A0);
                            if ((int)c.V0 <= 0) {
                                c.V0 = c.V1 - 1u;
                            } else {
                                c.V0 = c.V1 - 1u;
                                m.WriteU16(c.A0, (ushort)c.V0);
                                goto L0;
                            }
                            c.V0 = (uint)m.ReadU16(c.A0 + 4);
                            c.V0 = c.V0 - 1u;
                            m.WriteU16(c.A0, (ushort)c.V0);
                        } else {
                            c.V0 = (uint)(int)(short)m.ReadU16(c.A0 + 4);
                            c.V1 = (uint)(int)(short)m.ReadU16(c.A0);
                            c.V0 = c.V0 - 1u;
                            c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                            c.V0 = (uint)m.ReadU16(c.A0);
                            if (c.V1 == 0u) {
                                c.V0 = c.V0 + 1u;
                            } else {
                                c.V0 = c.V0 + 1u;
                                m.WriteU16(c.A0, (ushort)c.V0);
                                goto L0;
                            }
                            m.WriteU16(c.A0, 0);
                        }
                        // The entry address is index * 3 (a shift plus an add) + A2. The loop
                        // keeps stepping in the same direction while that entry's result byte at
                        // +2 is nonzero. For example, index 2 tests the byte at A2 + 8.
                        L0:
                        c.V0 = (uint)(int)(short)m.ReadU16(c.A0);
                        c.V1 = c.V0 << 1;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = c.V1 + c.A2;
                        c.V0 = (uint)(int)(sbyte)m.ReadU8(c.V1 + 2);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V0 = 0x801E0000u;
                    }
                    c.V0 = 0x801E0000u;
                    c.V0 = m.ReadU32(c.V0 + 680);
                    // func_801D5840 gets the new index, sign-extended, before func_801D4480 is
                    // called with 6.
                    c.A0 = (uint)(int)(short)m.ReadU16(c.V0);
                    c.RA = 0x801D5D38u;
                    func_801D5840(c, m);
                    c.A0 = 6u;
                    c.RA = 0x801D5D40u;
                    func_801D4480(c, m);
                    goto L1;
                }
                // Bit 6 (64) calls func_801D4480 with 8, then func_801D6084 acts on the entry at
                // the current index.
                if (c.V0 == 0u) {
                    c.V0 = c.V1 & 16;
                } else {
                    c.V0 = c.V1 & 16;
                    c.A0 = 8u;
                    c.RA = 0x801D5D58u;
                    func_801D4480(c, m);
                    c.RA = 0x801D5D60u;
                    func_801D6084(c, m);
                    goto L1;
                }
                // Bit 4 (16) is reached only when bits 14, 12 and 6 are all clear.
                if (c.V0 != 0u) {
                    c.A0 = 10u;
                    c.RA = 0x801D5D78u;
                    func_801D4480(c, m);
                    c.V1 = 0x801E0000u;
                    c.V0 = 1u;
                    // This writes 1 to the word at 0x801E0000 - 7020, which func_801D5F18 compares
                    // with 7.
                    m.WriteU32(c.V1 - 7020, c.V0);
                    c.V1 = 0x801E0000u;
                    c.V0 = 0x800B0000u;
                    // The index word at 0x800B0000 - 21948 (the one func_801D5DCC uses) is scaled
                    // by 4 to pick a word from the table at 0x801E0000 - 6988, and that word goes
                    // to func_801D5800. For example, index 2 reads table + 8.
                    c.V0 = m.ReadU32(c.V0 - 21948);
                    c.V1 = c.V1 - 6988;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.A0 = m.ReadU32(c.V0);
                    c.RA = 0x801D5DA8u;
                    func_801D5800(c, m);
                    // 174 is stored as a halfword at 0x801E0000 + 652 and also left in A0 for
                    // func_801D1914.
                    c.A0 = 174u;
                    c.V1 = 0x801E0000u;
                    c.V0 = c.A0;
                    m.WriteU16(c.V1 + 652, (ushort)c.V0);
                    c.RA = 0x801D5DBCu;
                    func_801D1914(c, m);
                }
            }
            // All branches join here to restore RA and release the 0x18-byte frame.
            L1:
            c.RA = m.ReadU32(c.SP + 0x10u);
            c.SP += 0x18u;
        }

        /// <summary>
        /// Rebuilds the list state from the record chosen by the index word at 0x800B0000 - 21948.
        /// It works out a result byte for each entry and counts the entries whose result is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D5DCC(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D5DCCu);
            c.SP -= 0x28u;
            m.WriteU32(c.SP + 0x14u, c.S1);
            c.S1 = 0u;
            c.V1 = 0x800B0000u;
            c.V0 = 0x801E0000u;
            c.A0 = m.ReadU32(c.V1 - 21948);
            c.V0 = c.V0 - 6988;
            m.WriteU32(c.SP + 0x24u, c.RA);
            m.WriteU32(c.SP + 0x20u, c.S4);
            m.WriteU32(c.SP + 0x1cu, c.S3);
            m.WriteU32(c.SP + 0x18u, c.S2);
            m.WriteU32(c.SP + 0x10u, c.S0);
            // A1 = index * 4 + (0x801E0000 - 6988) picks the table word that S2 keeps for the
            // handlers. V1 = index * 28 (index << 3, minus index, << 2) + 0x801E0000 + 1168 is the
            // 28-byte record. For example, index 2 gives table + 8 and record + 56.
            c.A1 = c.A0 << 2;
            c.A1 = c.A1 + c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 + 1168;
            c.V1 = c.V1 + c.V0;
            // S3 is the entry count from record + 12, and A0 is the entry array from record + 8.
            c.S2 = m.ReadU32(c.A1);
            c.S3 = m.ReadU32(c.V1 + 12);
            c.A0 = m.ReadU32(c.V1 + 8);
            c.V0 = 0x801E0000u;
            // The state is reset before the count is checked: index 0, record pointer at +8,
            // zero-result count 0 and entry count at +4. A record with a count of zero or less
            // therefore still leaves a complete, empty state.
            m.WriteU16(c.V0 + 668, (ushort)0);
            c.V0 = c.V0 + 668;
            m.WriteU32(c.V0 + 8, c.V1);
            m.WriteU16(c.V0 + 6, (ushort)0);
            if ((int)c.S3 <= 0) {
                m.WriteU16(c.V0 + 4, (ushort)c.S3);
            } else {
                m.WriteU16(c.V0 + 4, (ushort)c.S3);
                c.S4 = c.V0;
                c.S0 = c.A0;
                // Each pass handles one entry at S0, whose type byte is signed. Type 0 calls
                // func_801CFEA8(S2), 2 calls func_801CFDC0(S2, argument byte), 3 calls
                // func_801CFE90(S2) and 4 calls func_801CFD84(argument byte). Every call's V0 is
                // stored as the result at +2. Any other type, negatives included, gets result 1
                // with no call.
                while (true) {
                    c.V1 = (uint)(int)(sbyte)m.ReadU8(c.S0);
                    c.V0 = 2u;
                    if (c.V1 == c.V0) {
                        c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                    } else {
                        c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                        if (c.V0 == 0u) {
                            c.V0 = 3u;
                        } else {
                            c.V0 = 3u;
                            if (c.V1 == 0u) {
                                c.V0 = 1u;
                                goto L1;
                            }
                            c.V0 = 1u;
                            // Result 1 keeps the entry out of the zero count, and func_801D5C40
                            // then skips it when moving.
                            m.WriteU8(c.S0 + 2, (byte)c.V0);
                            goto L3;
                        }
                        if (c.V1 == c.V0) {
                            c.V0 = 4u;
                            goto L0;
                        }
                        c.V0 = 4u;
                        if (c.V1 == c.V0) {
                            c.V0 = 1u;
                            goto L2;
                        }
                        c.V0 = 1u;
                        m.WriteU8(c.S0 + 2, (byte)c.V0);
                        goto L3;
                    }
                    c.A1 = (uint)(int)(sbyte)m.ReadU8(c.S0 + 1);
                    c.A0 = c.S2;
                    c.RA = 0x801D5E98u;
                    func_801CFDC0(c, m);
                    m.WriteU8(c.S0 + 2, (byte)c.V0);
                    goto L3;
                    L0:
                    c.A0 = c.S2;
                    c.RA = 0x801D5EA8u;
                    func_801CFE90(c, m);
                    m.WriteU8(c.S0 + 2, (byte)c.V0);
                    goto L3;
                    L1:
                    c.A0 = c.S2;
                    c.RA = 0x801D5EB8u;
                    func_801CFEA8(c, m);
                    m.WriteU8(c.S0 + 2, (byte)c.V0);
                    goto L3;
                    L2:
                    c.A0 = (uint)(int)(sbyte)m.ReadU8(c.S0 + 1);
                    c.RA = 0x801D5ECCu;
                    func_801CFD84(c, m);
                    m.WriteU8(c.S0 + 2, (byte)c.V0);
                    // A zero result increments the halfword at state + 6, which func_801D5C40 and
                    // func_801D5F18 test.
                    L3:
                    if (c.V0 == 0u) {
                        c.V0 = (uint)m.ReadU16(c.S4 + 6);
                        c.V0 = c.V0 + 1u;
                        m.WriteU16(c.S4 + 6, (ushort)c.V0);
                    }
                    // The signed compare with S3 stops the loop after count entries, moving S0
                    // forward 3 bytes each pass.
                    c.S1 = c.S1 + 1u;
                    c.V0 = (uint)((int)c.S1 < (int)c.S3 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.S0 = c.S0 + 3u;
                }
                c.S0 = c.S0 + 3u;
            }
            // S0 to S4 and RA are restored from the 0x28-byte frame for the caller.
            c.RA = m.ReadU32(c.SP + 0x24u);
            c.S4 = m.ReadU32(c.SP + 0x20u);
            c.S3 = m.ReadU32(c.SP + 0x1cu);
            c.S2 = m.ReadU32(c.SP + 0x18u);
            c.S1 = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP += 0x28u;
        }

        /// <summary>
        /// Calls func_8006BFF0 once when no entry has a zero result. Otherwise it calls
        /// func_8006C268 once for a heading and once more for each entry with a zero result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D5F18(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D5F18u);
            c.SP -= 0x40u;
            c.V0 = 0x801E0000u;
            c.V1 = c.V0 + 668;
            m.WriteU32(c.SP + 0x38u, c.RA);
            m.WriteU32(c.SP + 0x34u, c.S7);
            m.WriteU32(c.SP + 0x30u, c.S6);
            m.WriteU32(c.SP + 0x2cu, c.S5);
            m.WriteU32(c.SP + 0x28u, c.S4);
            m.WriteU32(c.SP + 0x24u, c.S3);
            m.WriteU32(c.SP + 0x20u, c.S2);
            m.WriteU32(c.SP + 0x1cu, c.S1);
            m.WriteU32(c.SP + 0x18u, c.S0);
            c.V0 = (uint)(int)(short)m.ReadU16(c.V1 + 6);
            if (c.V0 != 0u) {
                c.A0 = 92u;
            } else {
                c.A0 = 92u;
                // In this case A1 is -25 as a signed 32-bit value and A2 is 0x404040. The word at
                // 0x800B0000 - 21836 is set to 12 only for the call and then restored. The word at
                // SP + 0x10, taken from 0x801E0000 - 3888, is the extra argument.
                c.A0 = 160u;
                c.A1 = 4294967271u;
                c.A2 = 4194304u;
                c.A2 = c.A2 | 16448;
                c.A3 = 0u;
                c.S0 = 0x800B0000u;
                c.V0 = 0x801E0000u;
                c.S1 = m.ReadU32(c.S0 - 21836);
                c.V1 = m.ReadU32(c.V0 - 3888);
                c.V0 = 12u;
                m.WriteU32(c.S0 - 21836, c.V0);
                m.WriteU32(c.SP + 0x10u, c.V1);
                c.RA = 0x801D5F8Cu;
                func_8006BFF0(c, m);
                m.WriteU32(c.S0 - 21836, c.S1);
                goto L1;
            }
            // Heading call: A0 is 92, A1 is -30 and A2 is 0xFFFF8000. The extra argument is the
            // word at S5 + 1428, where S5 = 0x801E0000 - 5312 is a word table.
            c.A1 = 4294967266u;
            c.A2 = 4294934528u;
            c.A3 = 0u;
            c.S2 = 4294967276u;
            c.V0 = 0x801E0000u;
            c.S5 = c.V0 - 5312;
            c.S3 = m.ReadU32(c.V1 + 8);
            c.V0 = m.ReadU32(c.S5 + 1428);
            c.S1 = m.ReadU32(c.S3 + 8);
            c.S4 = m.ReadU32(c.S3 + 12);
            c.S0 = c.A3;
            m.WriteU32(c.SP + 0x10u, c.V0);
            c.RA = 0x801D5FC8u;
            func_8006C268(c, m);
            // S6 (110) is the first argument of each line. S2 starts at -20 and grows by S7 (10)
            // only after a line is passed, so skipped entries leave no gap. For example,
            // zero-result entries 0, 2 and 3 get -20, -10 and 0.
            c.S7 = 10u;
            if ((int)c.S4 <= 0) {
                c.S6 = 110u;
            } else {
                c.S6 = 110u;
                while (true) {
                    c.V0 = (uint)(int)(sbyte)m.ReadU8(c.S1 + 2);
                    if (c.V0 != 0u) {
                        c.V0 = 0x801E0000u;
                    } else {
                        c.V0 = 0x801E0000u;
                        // The third argument is 0x404040 unless the word at 0x801E0000 - 7020
                        // equals 7. In that case the entry whose number matches the state index
                        // halfword gets 0xFF358DF4, and the others get 0x808080.
                        c.V1 = m.ReadU32(c.V0 - 7020);
                        c.V0 = 7u;
                        if (c.V1 == c.V0) {
                            c.V0 = 0x801E0000u;
                        } else {
                            c.V0 = 0x801E0000u;
                            c.A2 = 4194304u;
                            c.A2 = c.A2 | 16448;
                            goto L0;
                        }
                        c.A2 = 8388608u;
                        c.V0 = (uint)(int)(short)m.ReadU16(c.V0 + 668);
                        if (c.S0 != c.V0) {
                            c.A2 = c.A2 | 32896;
                        } else {
                            c.A2 = c.A2 | 32896;
                            c.A2 = 4281663488u;
                            c.A2 = c.A2 | 36340;
                        }
                        L0:
                        c.A0 = c.S6;
                        c.A1 = c.S2;
                        // The extra argument is the word at S5 + (record word at +16 + entry
                        // number) * 4. For example, base 3 and entry 2 read S5 + 20.
                        c.V0 = m.ReadU32(c.S3 + 16);
                        c.A3 = 0u;
                        c.V0 = c.V0 + c.S0;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S5;
                        c.V0 = m.ReadU32(c.V0);
                        c.S2 = c.S2 + c.S7;
                        m.WriteU32(c.SP + 0x10u, c.V0);
                        c.RA = 0x801D6048u;
                        func_8006C268(c, m);
                    }
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.S4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.S1 = c.S1 + 3u;
                }
                c.S1 = c.S1 + 3u;
            }
            // Both branches end here, restoring S0 to S7 and RA from the 0x40-byte frame.
            L1:
            c.RA = m.ReadU32(c.SP + 0x38u);
            c.S7 = m.ReadU32(c.SP + 0x34u);
            c.S6 = m.ReadU32(c.SP + 0x30u);
            c.S5 = m.ReadU32(c.SP + 0x2cu);
            c.S4 = m.ReadU32(c.SP + 0x28u);
            c.S3 = m.ReadU32(c.SP + 0x24u);
            c.S2 = m.ReadU32(c.SP + 0x20u);
            c.S1 = m.ReadU32(c.SP + 0x1cu);
            c.S0 = m.ReadU32(c.SP + 0x18u);
            c.SP += 0x40u;
        }

        /// <summary>
        /// Acts on the entry at the current list index according to its type. Type 0 calls
        /// func_801CF598 with the argument byte. Types 2 and 4 call func_801D588C. Type 3 calls
        /// func_801D613C with the 8-byte record at 0x801E0000 + 904 + argument * 8. Any other type
        /// does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D6084(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D6084u);
            c.SP -= 0x18u;
            c.V0 = 0x801E0000u;
            c.A0 = (uint)(int)(short)m.ReadU16(c.V0 + 668);
            c.V1 = c.V0 + 668;
            m.WriteU32(c.SP + 0x10u, c.RA);
            c.V1 = m.ReadU32(c.V1 + 8);
            c.V0 = c.A0 << 1;
            c.V1 = m.ReadU32(c.V1 + 8);
            c.V0 = c.V0 + c.A0;
            // A1 = entry array + index * 3, the layout func_801D5DCC fills. For example, index 4
            // gives array + 12.
            c.A1 = c.V0 + c.V1;
            c.V1 = (uint)(int)(sbyte)m.ReadU8(c.A1);
            c.V0 = 2u;
            if (c.V1 == c.V0) {
                c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
            } else {
                c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                if (c.V0 != 0u) {
                    if (c.V1 != 0u) {
                        goto L1;
                    }
                } else {
                    c.V0 = 3u;
                    if (c.V1 == c.V0) {
                        c.V0 = 4u;
                    } else {
                        c.V0 = 4u;
                        if (c.V1 != c.V0) {
                            goto L1;
                        }
                        goto L0;
                    }
                    c.V0 = (uint)(int)(sbyte)m.ReadU8(c.A1 + 1);
                    c.A0 = 0x801E0000u;
                    c.A0 = c.A0 + 904;
                    // For example, argument byte 2 selects 0x801E0000 + 920.
                    c.V0 = c.V0 << 3;
                    c.A0 = c.V0 + c.A0;
                    c.RA = 0x801D6108u;
                    func_801D613C(c, m);
                    goto L1;
                }
                c.A0 = (uint)(int)(sbyte)m.ReadU8(c.A1 + 1);
                c.RA = 0x801D611Cu;
                func_801CF598(c, m);
                goto L1;
            }
            L0:
            c.RA = 0x801D612Cu;
            // A0 still holds the current index and A1 the entry address when func_801D588C runs.
            func_801D588C(c, m);
            L1:
            c.RA = m.ReadU32(c.SP + 0x10u);
            c.SP += 0x18u;
        }

        /// <summary>
        /// Prepares the table walked by func_801D61D8, using the record in A0: its word at +0 is a
        /// count and its word at +4 points to a word table. It stores the record at 0x801E0000 +
        /// 696, index 0 at +688, the limit count - 1 at +692 and 1 at +684. It then calls
        /// func_800705A0(512, 960), func_80049384 with table word 0 and 512, 480, 0, then
        /// func_800705A0(512, 480) and func_8007058C, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D613C(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D613Cu);
            c.SP -= 0x20u;
            c.A2 = c.A0;
            c.A0 = 512u;
            c.A1 = 960u;
            c.V1 = 0x801E0000u;
            c.V0 = 1u;
            m.WriteU32(c.SP + 0x14u, c.S1);
            c.S1 = 0x801E0000u;
            m.WriteU32(c.SP + 0x10u, c.S0);
            c.S0 = 0x801E0000u;
            m.WriteU32(c.SP + 0x18u, c.RA);
            m.WriteU32(c.V1 + 684, c.V0);
            c.V0 = m.ReadU32(c.A2);
            c.V1 = 0x801E0000u;
            m.WriteU32(c.S1 + 696, c.A2);
            m.WriteU32(c.S0 + 688, 0u);
            // The limit is the last valid index, so a count of 5 gives 4. A count of 0 gives
            // 0xFFFFFFFF, which the signed compares in func_801D61D8 read as -1.
            c.V0 = c.V0 - 1u;
            m.WriteU32(c.V1 + 692, c.V0);
            c.RA = 0x801D6188u;
            func_800705A0(c, m);
            c.A1 = 512u;
            c.A2 = 480u;
            // The index and record are read back from memory, giving the same table lookup
            // func_801D61D8 does: the word at (record + 4) + index * 4.
            c.V1 = m.ReadU32(c.S1 + 696);
            c.V0 = m.ReadU32(c.S0 + 688);
            c.V1 = m.ReadU32(c.V1 + 4);
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.A0 = m.ReadU32(c.V0);
            c.A3 = 0u;
            c.RA = 0x801D61B0u;
            func_80049384(c, m);
            c.A0 = 512u;
            c.A1 = 480u;
            c.RA = 0x801D61BCu;
            func_800705A0(c, m);
            c.RA = 0x801D61C4u;
            func_8007058C(c, m);
            c.RA = m.ReadU32(c.SP + 0x18u);
            c.S1 = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP += 0x20u;
        }

        /// <summary>
        /// Steps the table index set up by func_801D613C, or with bit 4 leaves it, depending on the
        /// flag word at 0x801E0000 - 6772.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D61D8(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D61D8u);
            c.SP -= 0x18u;
            c.V0 = 0x801E0000u;
            m.WriteU32(c.SP + 0x10u, c.S0);
            // S0 keeps the flag word across the call to func_801D4480.
            c.S0 = m.ReadU32(c.V0 - 6772);
            // 40960 is 0xA000, which tests bits 13 and 15. Either bit calls func_801D4480 with 6
            // and moves the index, and bit 4 is then not examined.
            c.V0 = c.S0 & 40960;
            if (c.V0 == 0u) {
                m.WriteU32(c.SP + 0x14u, c.RA);
            } else {
                m.WriteU32(c.SP + 0x14u, c.RA);
                c.A0 = 6u;
                c.RA = 0x801D6200u;
                func_801D4480(c, m);
                // Bit 13 wins when both are set: the index goes up by 1 and wraps from the limit
                // to 0 under a signed compare. For example, limit 4 and index 4 give 0.
                c.V0 = c.S0 & 8192;
                if (c.V0 == 0u) {
                    c.A0 = 0x801E0000u;
                } else {
                    c.A0 = 0x801E0000u;
                    c.V0 = 0x801E0000u;
                    c.V1 = m.ReadU32(c.A0 + 688);
                    c.V0 = m.ReadU32(c.V0 + 692);
                    c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.V0 = c.V1 + 1u;
                    } else {
                        c.V0 = c.V1 + 1u;
                        m.WriteU32(c.A0 + 688, c.V0);
                        goto L0;
                    }
                    m.WriteU32(c.A0 + 688, 0u);
                    goto L0;
                }
                // Bit 15 lowers the index by 1, and an index of 0 or less wraps to the limit. For
                // example, index 0 with limit 4 gives 4.
                c.V1 = 0x801E0000u;
                c.V0 = m.ReadU32(c.V1 + 688);
                if ((int)c.V0 > 0) {
                    c.V0 = c.V0 - 1u;
                } else {
                    c.V0 = c.V0 - 1u;
                    c.V0 = 0x801E0000u;
                    c.V0 = m.ReadU32(c.V0 + 692);
                }
                m.WriteU32(c.V1 + 688, c.V0);
                L0:
                c.A1 = 512u;
                c.V0 = 0x801E0000u;
                c.V1 = 0x801E0000u;
                c.A2 = 480u;
                c.A0 = m.ReadU32(c.V0 + 696);
                c.V0 = m.ReadU32(c.V1 + 688);
                c.V1 = m.ReadU32(c.A0 + 4);
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.A0 = m.ReadU32(c.V0);
                c.A3 = 0u;
                c.RA = 0x801D628Cu;
                func_80049350(c, m);
                goto L1;
            }
            // Bit 4 calls func_801D4480 with 10 and clears the word at 0x801E0000 + 684 that
            // func_801D613C set. It then calls func_80070370(512, 240) and func_801D1354, and
            // finally writes 1 to the word at 0x800A0000 - 6536.
            c.V0 = c.S0 & 16;
            if (c.V0 != 0u) {
                c.A0 = 10u;
                c.RA = 0x801D62A8u;
                func_801D4480(c, m);
                c.A0 = 512u;
                c.A1 = 240u;
                c.V0 = 0x801E0000u;
                m.WriteU32(c.V0 + 684, 0u);
                c.RA = 0x801D62BCu;
                func_80070370(c, m);
                c.RA = 0x801D62C4u;
                func_801D1354(c, m);
                c.V1 = 0x800A0000u;
                c.V0 = 1u;
                m.WriteU32(c.V1 - 6536, c.V0);
            }
            // All paths restore S0 and RA here and release the 0x18-byte frame.
            L1:
            c.RA = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP += 0x18u;
        }

    }
}
