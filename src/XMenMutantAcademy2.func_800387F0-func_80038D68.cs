/*
 * Two routines update fields of a record whose address arrives in A0, using offsets from that
 * address plus a few fixed global tables. func_800387F0 gets a 16-bit bit mask from func_8006A6CC
 * and compares both it and the mask it saved at +236 on the previous call against sums built from
 * A2, T0, T1 and 16. On matching patterns it moves amounts between three capped halfwords at
 * +1518, +1520 and +1522 and sets flag bits in a per-index table. It also runs a decaying halfword
 * at +1514 and several hold and release counters, wraps the halfword at +16 into -2048..2047, and
 * finally saves the new mask at +236 for the next call. func_80038D68 checks the halfwords at
 * +1030 and +1032 and, when they match, sets the halfword at +16 to +1024 or -1024 and a byte at
 * +6 from a comparison with an entry in a table with a 1620-byte stride.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        // ===== FUNC 000387F0 =====
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800387F0(RecompOne.Runtime.Context.CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800387F0u);
            // Opens a 32-byte frame and saves S0, S1, S2 and RA, so the record pointer kept in S0
            // and the index kept in S1/S2 survive the call to func_8006A6CC; they are restored in
            // the same slots at the end.
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            // The signed halfword at record+0 minus 1 becomes the index S2, so a stored 1 selects
            // entry 0. S1 = S2*4 is the byte offset into word tables.
            c.V0 = (uint)(short)(m.ReadU16(c.S0) & 0xFFFF);
            c.S2 = c.V0 - 1;
            // 0x800A0000 + 1740 is the word table at 0x800A06CC. Entry S2 is passed to
            // func_8006A6CC with A1 = 5, and the low 16 bits of its V0 become A3, the current mask
            // that every later comparison uses and that is stored at +236 on exit.
            c.V0 = (uint)(2148139008L);
            c.V0 = c.V0 + (uint)1740L;
            c.S1 = c.S2 << 2;
            c.V0 = c.S1 + c.V0;
            c.A0 = m.ReadU32(c.V0);
            c.A1 = (uint)(5L);
            c.RA = 0x800387F0u + 64;
            func_8006A6CC(c, m);
            // Global word at 0x800AADFC. When it is nonzero, the three halfwords are reset to
            // their caps (5120 at +1518, 7680 at +1520, 10240 at +1522), and both +1514 and the
            // halfword at +4 of entry S2 in a 20-byte-stride table at 0x800D8430 are set to 5000.
            c.V1 = (uint)(2148204544L);
            c.V1 = m.ReadU32(c.V1 - (uint)20996L);
            if (c.V1 == (uint)0L) {
                c.A3 = c.V0 & (uint)(0xFFFFL);
            } else {
                c.A3 = c.V0 & (uint)(0xFFFFL);
                c.V0 = (uint)(5120L);
                m.WriteU16(c.S0 + (uint)1518L, (ushort)c.V0);
                c.V0 = (uint)(7680L);
                m.WriteU16(c.S0 + (uint)1520L, (ushort)c.V0);
                c.V0 = (uint)(10240L);
                c.A0 = (uint)(5000L);
                c.V1 = (uint)(2148401152L);
                c.V1 = c.V1 - (uint)31696L;
                m.WriteU16(c.S0 + (uint)1522L, (ushort)c.V0);
                // Stride 20: (S2*4 + S2) << 2. For example, S2 = 1 addresses 0x800D8444, and the
                // store lands at 0x800D8448.
                c.V0 = c.S1 + c.S2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S0 + (uint)1514L, (ushort)c.A0);
                m.WriteU16(c.V0 + (uint)(4L), (ushort)c.A0);
            }
            // V1 is zero here only when the global word was zero. Otherwise V1 holds the table
            // address, so this block runs exactly when the one above did and stores the same two
            // 5000 values again.
            if (c.V1 != (uint)0L) {
                c.A0 = (uint)(5000L);
                c.V1 = (uint)(2148401152L);
                c.V1 = c.V1 - (uint)31696L;
                c.V0 = c.S1 + c.S2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S0 + (uint)1514L, (ushort)c.A0);
                m.WriteU16(c.V0 + (uint)(4L), (ushort)c.A0);
            }
            // The previous mask at +236 picks the base A2. It is 0x8000 if that bit was set
            // (tested second, so it wins), else 0x2000 if that bit was set, else 0xFFFFFFFF. With
            // the last base, A2+x wraps to x-1, for example 0xFFFFFFFF + 32 = 31.
            c.V1 = m.ReadU32(c.S0 + (uint)236L);
            c.V0 = c.V1 & (uint)(8192L);
            if (c.V0 == (uint)0L) {
                c.A2 = (uint)(4294967295L);
            } else {
                c.A2 = (uint)(4294967295L);
                c.A2 = (uint)(8192L);
            }
            c.V0 = c.V1 & (uint)(32768L);
            if (c.V0 != (uint)0L) {
                c.A2 = (uint)(32768L);
            }
            // Index 0 gets T0 = 128 and T1 = 32, and every other index gets T0 = 32 and T1 = 128.
            // This swaps which of the two bit values plays each role in the patterns below.
            if (c.S2 != (uint)0L) {
                c.T0 = (uint)(32L);
            } else {
                c.T0 = (uint)(32L);
                c.T0 = (uint)(128L);
                c.T1 = (uint)(32L);
                goto L_800388F8;
            }
            c.T1 = (uint)(128L);
            L_800388F8:
            c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1512L) & 0xFFFF);
            if (c.V0 != (uint)0L) {
                c.V0 = c.A2 + c.T0;
            } else {
                c.V0 = c.A2 + c.T0;
                // This is the first of three similar blocks. Each one compares the previous mask
                // with a source pattern (A2+T0 here, then A2+16, then A2+T1). On a match it ORs 8
                // into a byte of entry S2 of the 30-byte-stride table at 0x800D8488 (byte +4, +14
                // or +24). It then tests the current mask against two target patterns that move
                // one halfword into another.
                c.A0 = m.ReadU32(c.S0 + (uint)236L);
                if (c.A0 != c.V0) {
                    c.V1 = (uint)(2148401152L);
                } else {
                    c.V1 = (uint)(2148401152L);
                    c.V1 = c.V1 - (uint)31608L;
                    // Stride 30: ((S2 << 4) - S2) << 1. For example, S2 = 2 gives offset 60, so
                    // byte +4 is at 0x800D8488 + 64.
                    c.V0 = c.S2 << 4;
                    c.V0 = c.V0 - c.S2;
                    c.V0 = c.V0 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V1 = (uint)(m.ReadU8(c.V0 + (uint)(4L)) & 0xFF);
                    c.V1 = c.V1 | (uint)(8L);
                    m.WriteU8(c.V0 + (uint)(4L), (byte)c.V1);
                    c.V0 = c.A0 + (uint)(16L);
                    if (c.A3 != c.V0) {
                        c.V0 = c.A2 + c.T0;
                    } else {
                        c.V0 = c.A2 + c.T0;
                        // Moves +1518 into +1520, capped at 7680. The total is kept: under 7681 it
                        // all goes to +1520 and +1518 becomes 0. Otherwise +1520 is filled to 7680
                        // and the rest stays in +1518. For example, 7000 + 1000 = 8000 gives +1520
                        // = 7680 and +1518 = 320.
                        c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1520L) & 0xFFFF);
                        c.V1 = (uint)(short)(m.ReadU16(c.S0 + (uint)1518L) & 0xFFFF);
                        // The unsigned copies give the value stored on the no-overflow path; their
                        // low 16 bits equal those of the signed sum.
                        c.A1 = (uint)(m.ReadU16(c.S0 + (uint)1520L) & 0xFFFF);
                        c.A0 = (uint)(m.ReadU16(c.S0 + (uint)1518L) & 0xFFFF);
                        c.V1 = c.V0 + c.V1;
                        c.V0 = (uint)((int)c.V1 < (int)(7681L) ? 1 : 0);
                        if (c.V0 != (uint)0L) {
                            c.V0 = c.A1 + c.A0;
                        } else {
                            c.V0 = c.A1 + c.A0;
                            c.V0 = (uint)(7680L);
                            m.WriteU16(c.S0 + (uint)1520L, (ushort)c.V0);
                            c.V0 = c.V1 - (uint)7680L;
                            m.WriteU16(c.S0 + (uint)1518L, (ushort)c.V0);
                            goto L_800389AC;
                        }
                        m.WriteU16(c.S0 + (uint)1520L, (ushort)c.V0);
                        m.WriteU16(c.S0 + (uint)1518L, (ushort)(0L));
                        L_800389AC:
                        c.V0 = c.A2 + c.T0;
                    }
                    // The second target for this source: a current mask of A2+T0+T1 moves +1518
                    // into +1522, capped at 10240, with the same overflow rule.
                    c.V0 = c.V0 + c.T1;
                    if (c.A3 == c.V0) {
                        c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1522L) & 0xFFFF);
                        c.V1 = (uint)(short)(m.ReadU16(c.S0 + (uint)1518L) & 0xFFFF);
                        c.A1 = (uint)(m.ReadU16(c.S0 + (uint)1522L) & 0xFFFF);
                        c.A0 = (uint)(m.ReadU16(c.S0 + (uint)1518L) & 0xFFFF);
                        c.V1 = c.V0 + c.V1;
                        c.V0 = (uint)((int)c.V1 < (int)(10241L) ? 1 : 0);
                        if (c.V0 != (uint)0L) {
                            c.V0 = c.A1 + c.A0;
                        } else {
                            c.V0 = c.A1 + c.A0;
                            c.V0 = (uint)(10240L);
                            m.WriteU16(c.S0 + (uint)1522L, (ushort)c.V0);
                            c.V0 = c.V1 - (uint)10240L;
                            m.WriteU16(c.S0 + (uint)1518L, (ushort)c.V0);
                            goto L_80038A30;
                        }
                        m.WriteU16(c.S0 + (uint)1522L, (ushort)c.V0);
                        m.WriteU16(c.S0 + (uint)1518L, (ushort)(0L));
                    }
                }
                L_80038A30:
                c.V1 = m.ReadU32(c.S0 + (uint)236L);
                c.V0 = c.A2 + (uint)(16L);
                if (c.V1 != c.V0) {
                    c.V1 = (uint)(2148401152L);
                } else {
                    c.V1 = (uint)(2148401152L);
                    c.V1 = c.V1 - (uint)31608L;
                    c.V0 = c.S2 << 4;
                    c.V0 = c.V0 - c.S2;
                    c.V0 = c.V0 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V1 = (uint)(m.ReadU8(c.V0 + (uint)(14L)) & 0xFF);
                    c.V1 = c.V1 | (uint)(8L);
                    m.WriteU8(c.V0 + (uint)(14L), (byte)c.V1);
                    // Target pattern A2+T0+16. The comparison uses A2 again, not the previous mask
                    // that matched.
                    c.V0 = c.A2 + c.T0;
                    c.V0 = c.V0 + (uint)(16L);
                    if (c.A3 != c.V0) {
                        c.V0 = c.T1 + (uint)(16L);
                    } else {
                        c.V0 = c.T1 + (uint)(16L);
                        c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1518L) & 0xFFFF);
                        c.V1 = (uint)(short)(m.ReadU16(c.S0 + (uint)1520L) & 0xFFFF);
                        c.A1 = (uint)(m.ReadU16(c.S0 + (uint)1518L) & 0xFFFF);
                        c.A0 = (uint)(m.ReadU16(c.S0 + (uint)1520L) & 0xFFFF);
                        c.V1 = c.V0 + c.V1;
                        c.V0 = (uint)((int)c.V1 < (int)(5121L) ? 1 : 0);
                        if (c.V0 != (uint)0L) {
                            c.V0 = c.A1 + c.A0;
                        } else {
                            c.V0 = c.A1 + c.A0;
                            c.V0 = (uint)(5120L);
                            m.WriteU16(c.S0 + (uint)1518L, (ushort)c.V0);
                            c.V0 = c.V1 - (uint)5120L;
                            m.WriteU16(c.S0 + (uint)1520L, (ushort)c.V0);
                            goto L_80038AF4;
                        }
                        m.WriteU16(c.S0 + (uint)1518L, (ushort)c.V0);
                        m.WriteU16(c.S0 + (uint)1520L, (ushort)(0L));
                        L_80038AF4:
                        c.V0 = c.T1 + (uint)(16L);
                    }
                    // V0 was T1+16, so this tests A2+T1+16.
                    c.V0 = c.A2 + c.V0;
                    if (c.A3 == c.V0) {
                        c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1522L) & 0xFFFF);
                        c.V1 = (uint)(short)(m.ReadU16(c.S0 + (uint)1520L) & 0xFFFF);
                        c.A1 = (uint)(m.ReadU16(c.S0 + (uint)1522L) & 0xFFFF);
                        c.A0 = (uint)(m.ReadU16(c.S0 + (uint)1520L) & 0xFFFF);
                        c.V1 = c.V0 + c.V1;
                        c.V0 = (uint)((int)c.V1 < (int)(10241L) ? 1 : 0);
                        if (c.V0 != (uint)0L) {
                            c.V0 = c.A1 + c.A0;
                        } else {
                            c.V0 = c.A1 + c.A0;
                            c.V0 = (uint)(10240L);
                            m.WriteU16(c.S0 + (uint)1522L, (ushort)c.V0);
                            c.V0 = c.V1 - (uint)10240L;
                            m.WriteU16(c.S0 + (uint)1520L, (ushort)c.V0);
                            goto L_80038B78;
                        }
                        m.WriteU16(c.S0 + (uint)1522L, (ushort)c.V0);
                        m.WriteU16(c.S0 + (uint)1520L, (ushort)(0L));
                    }
                }
                L_80038B78:
                c.A0 = m.ReadU32(c.S0 + (uint)236L);
                c.V0 = c.A2 + c.T1;
                if (c.A0 != c.V0) {
                    c.V1 = (uint)(2148401152L);
                } else {
                    c.V1 = (uint)(2148401152L);
                    c.V1 = c.V1 - (uint)31608L;
                    c.V0 = c.S2 << 4;
                    c.V0 = c.V0 - c.S2;
                    c.V0 = c.V0 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V1 = (uint)(m.ReadU8(c.V0 + (uint)(24L)) & 0xFF);
                    c.V1 = c.V1 | (uint)(8L);
                    m.WriteU8(c.V0 + (uint)(24L), (byte)c.V1);
                    c.V0 = c.A0 + c.T0;
                    if (c.A3 != c.V0) {
                        c.V0 = c.A2 + c.T1;
                    } else {
                        c.V0 = c.A2 + c.T1;
                        c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1518L) & 0xFFFF);
                        c.V1 = (uint)(short)(m.ReadU16(c.S0 + (uint)1522L) & 0xFFFF);
                        c.A1 = (uint)(m.ReadU16(c.S0 + (uint)1518L) & 0xFFFF);
                        c.A0 = (uint)(m.ReadU16(c.S0 + (uint)1522L) & 0xFFFF);
                        c.V1 = c.V0 + c.V1;
                        c.V0 = (uint)((int)c.V1 < (int)(5121L) ? 1 : 0);
                        if (c.V0 != (uint)0L) {
                            c.V0 = c.A1 + c.A0;
                        } else {
                            c.V0 = c.A1 + c.A0;
                            c.V0 = (uint)(5120L);
                            m.WriteU16(c.S0 + (uint)1518L, (ushort)c.V0);
                            c.V0 = c.V1 - (uint)5120L;
                            m.WriteU16(c.S0 + (uint)1522L, (ushort)c.V0);
                            goto L_80038C9C;
                        }
                        m.WriteU16(c.S0 + (uint)1518L, (ushort)c.V0);
                        m.WriteU16(c.S0 + (uint)1522L, (ushort)(0L));
                        L_80038C9C:
                        c.V0 = c.A2 + c.T1;
                    }
                    c.V0 = c.V0 + (uint)(16L);
                    if (c.A3 == c.V0) {
                        c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1520L) & 0xFFFF);
                        c.V1 = (uint)(short)(m.ReadU16(c.S0 + (uint)1522L) & 0xFFFF);
                        c.A1 = (uint)(m.ReadU16(c.S0 + (uint)1520L) & 0xFFFF);
                        c.A0 = (uint)(m.ReadU16(c.S0 + (uint)1522L) & 0xFFFF);
                        c.V1 = c.V0 + c.V1;
                        c.V0 = (uint)((int)c.V1 < (int)(7681L) ? 1 : 0);
                        if (c.V0 != (uint)0L) {
                            c.V0 = c.A1 + c.A0;
                        } else {
                            c.V0 = c.A1 + c.A0;
                            c.V0 = (uint)(7680L);
                            m.WriteU16(c.S0 + (uint)1520L, (ushort)c.V0);
                            c.V0 = c.V1 - (uint)7680L;
                            m.WriteU16(c.S0 + (uint)1522L, (ushort)c.V0);
                            goto L_80038D20;
                        }
                        m.WriteU16(c.S0 + (uint)1520L, (ushort)c.V0);
                        m.WriteU16(c.S0 + (uint)1522L, (ushort)(0L));
                    }
                }
                L_80038D20:
                c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1518L) & 0xFFFF);
                c.V0 = (uint)((int)c.V0 < (int)(5121L) ? 1 : 0);
                if (c.V0 != (uint)0L) {
                    c.V0 = (uint)(5120L);
                } else {
                    c.V0 = (uint)(5120L);
                    m.WriteU16(c.S0 + (uint)1518L, (ushort)c.V0);
                }
                c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1520L) & 0xFFFF);
                c.V0 = (uint)((int)c.V0 < (int)(7681L) ? 1 : 0);
                if (c.V0 != (uint)0L) {
                    c.V0 = (uint)(7680L);
                } else {
                    c.V0 = (uint)(7680L);
                    m.WriteU16(c.S0 + (uint)1520L, (ushort)c.V0);
                }
                c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1522L) & 0xFFFF);
                c.V0 = (uint)((int)c.V0 < (int)(10241L) ? 1 : 0);
                if (c.V0 != (uint)0L) {
                    c.V0 = (uint)(10240L);
                } else {
                    c.V0 = (uint)(10240L);
                    m.WriteU16(c.S0 + (uint)1522L, (ushort)c.V0);
                }
                // After the clamp, this test passes only when +1522 is exactly 10240. Otherwise
                // control falls to the store that zeroes +1514.
                c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1522L) & 0xFFFF);
                c.V0 = (uint)((int)c.V0 < (int)(10240L) ? 1 : 0);
                if (c.V0 == (uint)0L) {
                    // Byte +1516 tracks bit 64 of the current mask. When the byte is 0 and the bit
                    // is set, the byte becomes 1, the counter at GP+3472 is reset and +1514 gains
                    // 250. When the byte is 1 and the bit is clear, the byte is cleared and +1514
                    // gains 250. No change in state adds nothing.
                    c.V0 = (uint)(m.ReadU8(c.S0 + (uint)1516L) & 0xFF);
                    if (c.V0 == (uint)0L) {
                        c.V0 = c.A3 & (uint)(64L);
                    } else {
                        c.V0 = c.A3 & (uint)(64L);
                        if (c.V0 != (uint)0L) {
                            goto L_80038E48;
                        }
                        c.V0 = (uint)(m.ReadU16(c.S0 + (uint)1514L) & 0xFFFF);
                        m.WriteU8(c.S0 + (uint)1516L, (byte)(0L));
                        c.V0 = c.V0 + (uint)(250L);
                        m.WriteU16(c.S0 + (uint)1514L, (ushort)c.V0);
                        goto L_80038E48;
                    }
                    if (c.V0 == (uint)0L) {
                        c.V0 = (uint)(1L);
                    } else {
                        c.V0 = (uint)(1L);
                        c.V1 = (uint)(m.ReadU16(c.S0 + (uint)1514L) & 0xFFFF);
                        m.WriteU8(c.S0 + (uint)1516L, (byte)c.V0);
                        m.WriteU32(c.GP + (uint)3472L, (uint)(0L));
                        c.V1 = c.V1 + (uint)(250L);
                        m.WriteU16(c.S0 + (uint)1514L, (ushort)c.V1);
                    }
                    L_80038E48:
                    c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1514L) & 0xFFFF);
                    c.V0 = (uint)((int)c.V0 < (int)(5001L) ? 1 : 0);
                    if (c.V0 != (uint)0L) {
                        c.V0 = (uint)(5000L);
                    } else {
                        c.V0 = (uint)(5000L);
                        m.WriteU16(c.S0 + (uint)1514L, (ushort)c.V0);
                    }
                    // A value of 0 or less is left as is. A positive value drops by 50 per call
                    // once the GP+3472 counter is 21 or more. If the result is negative (tested by
                    // moving bit 15 into the sign bit), it is zeroed; for example, 30 - 50 = -20
                    // stores 0.
                    c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)1514L) & 0xFFFF);
                    c.V1 = (uint)(m.ReadU16(c.S0 + (uint)1514L) & 0xFFFF);
                    if ((int)c.V0 <= (int)(0L)) {
                        goto L_80038EB4;
                    }
                    c.V0 = m.ReadU32(c.GP + (uint)3472L);
                    c.V0 = (uint)((int)c.V0 < (int)(21L) ? 1 : 0);
                    if (c.V0 != (uint)0L) {
                        c.V0 = c.V1 - (uint)50L;
                        goto L_80038EB4;
                    }
                    c.V0 = c.V1 - (uint)50L;
                    m.WriteU16(c.S0 + (uint)1514L, (ushort)c.V0);
                    c.V0 = (uint)(c.V0 << 16);
                    if ((int)c.V0 >= (int)(0L)) {
                        goto L_80038EB4;
                    }
                }
                // Reached when +1522 is below 10240 or when the decay went below zero, and zeroes
                // +1514.
                m.WriteU16(c.S0 + (uint)1514L, (ushort)(0L));
                L_80038EB4:
                c.V0 = m.ReadU32(c.GP + (uint)3472L);
                c.V0 = c.V0 + (uint)(1L);
                m.WriteU32(c.GP + (uint)3472L, (uint)c.V0);
                // With bit 0x4000 set in the current mask, +252 counts calls and +264 is cleared.
                // Without it, +264 counts calls, and once it reaches 11, +252 is zeroed, so gaps
                // of up to 10 calls keep +252.
                c.V0 = c.A3 & (uint)(16384L);
                if (c.V0 != (uint)0L) {
                    c.V0 = m.ReadU32(c.S0 + (uint)252L);
                    m.WriteU32(c.S0 + (uint)264L, (uint)(0L));
                    c.V0 = c.V0 + (uint)(1L);
                    m.WriteU32(c.S0 + (uint)252L, (uint)c.V0);
                } else {
                    c.V0 = m.ReadU32(c.S0 + (uint)264L);
                    c.V0 = c.V0 + (uint)(1L);
                    m.WriteU32(c.S0 + (uint)264L, (uint)c.V0);
                    c.V0 = (uint)((int)c.V0 < (int)(11L) ? 1 : 0);
                    if (c.V0 == (uint)0L) {
                        m.WriteU32(c.S0 + (uint)252L, (uint)(0L));
                    }
                }
            }
            // Wraps the signed halfword at +16 into -2048..2047 by one add or subtract of 4096.
            // For example, -2100 becomes 1996 and 2100 becomes -1996.
            c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)16L) & 0xFFFF);
            c.V1 = (uint)(m.ReadU16(c.S0 + (uint)16L) & 0xFFFF);
            c.V0 = (uint)((int)c.V0 < (int)(-2047L) ? 1 : 0);
            if (c.V0 == (uint)0L) {
                c.V0 = c.V1 + (uint)(4096L);
            } else {
                c.V0 = c.V1 + (uint)(4096L);
                m.WriteU16(c.S0 + (uint)16L, (ushort)c.V0);
            }
            c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)16L) & 0xFFFF);
            c.V1 = (uint)(m.ReadU16(c.S0 + (uint)16L) & 0xFFFF);
            c.V0 = (uint)((int)c.V0 < (int)(2048L) ? 1 : 0);
            if (c.V0 != (uint)0L) {
                c.V0 = c.V1 - (uint)4096L;
            } else {
                c.V0 = c.V1 - (uint)4096L;
                m.WriteU16(c.S0 + (uint)16L, (ushort)c.V0);
            }
            // The sign of +16 picks which current-mask bit is tested: 0x2000 when it is 0 or more,
            // 0x8000 when it is negative. These are the same two bits that chose A2. A set bit
            // leads to the counting path at L_80038FF0.
            c.V0 = (uint)(short)(m.ReadU16(c.S0 + (uint)16L) & 0xFFFF);
            if ((int)c.V0 >= (int)(0L)) {
                c.V0 = c.A3 & (uint)(8192L);
            } else {
                c.V0 = c.A3 & (uint)(8192L);
                c.V0 = c.A3 & (uint)(32768L);
                if (c.V0 != (uint)0L) {
                    goto L_80038FF0;
                }
                goto L_80038FD4;
            }
            if (c.V0 == (uint)0L) {
                goto L_80038FD4;
            }
            L_80038FF0:
            c.V0 = m.ReadU32(c.S0 + (uint)260L);
            c.V1 = m.ReadU32(c.S0 + (uint)256L);
            m.WriteU32(c.S0 + (uint)272L, (uint)(0L));
            m.WriteU32(c.S0 + (uint)268L, (uint)(0L));
            c.V0 = c.V0 + (uint)(1L);
            c.V1 = c.V1 + (uint)(1L);
            m.WriteU32(c.S0 + (uint)260L, (uint)c.V0);
            m.WriteU32(c.S0 + (uint)256L, (uint)c.V1);
            goto L_80039070;
            L_80038FD4:
            c.V0 = m.ReadU32(c.S0 + (uint)272L);
            c.V0 = c.V0 + (uint)(1L);
            m.WriteU32(c.S0 + (uint)272L, (uint)c.V0);
            c.V0 = (uint)((int)c.V0 < (int)(11L) ? 1 : 0);
            if (c.V0 == (uint)0L) {
                m.WriteU32(c.S0 + (uint)260L, (uint)(0L));
            }
            c.V0 = m.ReadU32(c.S0 + (uint)268L);
            c.V0 = c.V0 + (uint)(1L);
            m.WriteU32(c.S0 + (uint)268L, (uint)c.V0);
            c.V0 = (uint)((int)c.V0 < (int)(13L) ? 1 : 0);
            if (c.V0 == (uint)0L) {
                m.WriteU32(c.S0 + (uint)256L, (uint)(0L));
            }
            L_80039070:
            m.WriteU32(c.S0 + (uint)236L, c.A3);
            // Restores the saved registers and releases the 32-byte frame.
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        // ===== FUNC 00038D68 =====
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80038D68(RecompOne.Runtime.Context.CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80038D68u);
            // The record pointer moves to A1, and A0 is reused for the signed halfword at +1030.
            c.A1 = c.A0;
            c.A0 = (uint)(short)(m.ReadU16(c.A1 + (uint)1030L) & 0xFFFF);
            c.V0 = (uint)(18L);
            // Continues to L_80038DF0 only when +1030 is 18, or when +1030 is 6 or 30 and +1032 is
            // 2. Every other case returns without writing anything.
            if (c.A0 == c.V0) {
                c.V0 = (uint)(6L);
            } else {
                c.V0 = (uint)(6L);
                if (c.A0 != c.V0) {
                    c.V0 = (uint)(30L);
                } else {
                    c.V0 = (uint)(30L);
                    c.V1 = (uint)(short)(m.ReadU16(c.A1 + (uint)1032L) & 0xFFFF);
                    c.V0 = (uint)(2L);
                    if (c.V1 == c.V0) {
                        c.V0 = (uint)(30L);
                        goto L_80038DF0;
                    }
                    c.V0 = (uint)(30L);
                }
                if (c.A0 != c.V0) {
                    c.V0 = (uint)(2L);
                    return;
                }
                c.V0 = (uint)(2L);
                c.V1 = (uint)(short)(m.ReadU16(c.A1 + (uint)1032L) & 0xFFFF);
                if (c.V1 != c.V0) {
                    goto L_80038E74;
                }
            }
            L_80038DF0:
            c.A0 = (uint)(2148204544L);
            c.V1 = (uint)(short)(m.ReadU16(c.A1 + (uint)1036L) & 0xFFFF);
            c.A0 = c.A0 - (uint)11472L;
            c.V1 = c.V1 + (uint)(1L);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A0;
            // Signed compare of the halfword at record+8 with the one at entry+8. If the record's
            // is lower, +16 becomes -1024 and byte +6 becomes 0. Otherwise, including when they
            // are equal, +16 becomes 1024 and byte +6 becomes 1.
            c.V0 = (uint)(short)(m.ReadU16(c.A1 + (uint)8L) & 0xFFFF);
            c.V1 = (uint)(short)(m.ReadU16(c.V1 + (uint)8L) & 0xFFFF);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            if (c.V0 == (uint)0L) {
                c.V0 = (uint)(1024L);
            } else {
                c.V0 = (uint)(1024L);
                // 4294966272 is 0xFFFFFC00, so the halfword store writes -1024.
                c.V0 = (uint)(4294966272L);
                m.WriteU16(c.A1 + (uint)16L, (ushort)c.V0);
                m.WriteU8(c.A1 + (uint)6L, (byte)(0L));
                return;
            }
            m.WriteU16(c.A1 + (uint)16L, (ushort)c.V0);
            c.V0 = (uint)(1L);
            m.WriteU8(c.A1 + (uint)6L, (byte)c.V0);
            L_80038E74:
            ;
        }
    }
}
