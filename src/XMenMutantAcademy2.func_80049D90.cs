/*
 * Updates two chains of 16-bit coordinate nodes, stored as per-index pointer lists, so they follow
 * a point that func_8007FB10 writes into a shared global block. The routine first aims from the
 * entity in A0 toward that point with ratan2, maps func_80036ABC's result to a signed step, and
 * stores it in a table cell chosen by the second and fourth arguments. While a per-index flag byte
 * is still zero, it rebuilds both lists by sorting the records returned by func_80070444;
 * otherwise it reuses the stored node counts. It then places each chain's head on a freshly
 * computed point, shifts every node of both lists when list A's head is far from that point, and
 * pulls each later node to a distance of 60 from the node before it. The calls must stay in this
 * order because each func_8007FB10 call overwrites the shared block that the following steps read.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80049D90(CpuContext c, IMemory m) {
        CallRing.Enter(2147786128u);
        // Opens a 72-byte frame. Callee-saved registers go to SP+32..68, and the incoming A0, A1
        // and A2 are stored at SP+72, 76 and 80 so they can be reread after the calls below
        // overwrite the argument registers. Below, "idx" means the second argument saved at SP+76.
        c.SP = c.SP - 72u;
        m.WriteU32(c.SP + 36u, c.S1);
        // S1 holds the fourth argument until the distance math reuses S1. Until then it selects a
        // word or byte column in the per-row tables below.
        c.S1 = c.A3;
        m.WriteU32(c.SP + 32u, c.S0);
        // S0 holds the address of the shared block. Its signed halfwords at +8, +10 and +12 are
        // read after each func_8007FB10 call, and A1 passes the same address to that call.
        c.S0 = 2148335616u;
        c.S0 = c.S0 + 19936u;
        m.WriteU32(c.SP + 76u, c.A1);
        c.A1 = c.S0;
        c.A3 = 0u;
        c.V0 = 1000u;
        m.WriteU32(c.SP + 68u, c.RA);
        m.WriteU32(c.SP + 64u, c.FP);
        m.WriteU32(c.SP + 60u, c.S7);
        m.WriteU32(c.SP + 56u, c.S6);
        m.WriteU32(c.SP + 52u, c.S5);
        m.WriteU32(c.SP + 48u, c.S4);
        m.WriteU32(c.SP + 44u, c.S3);
        m.WriteU32(c.SP + 40u, c.S2);
        m.WriteU32(c.SP + 72u, c.A0);
        m.WriteU32(c.SP + 80u, c.A2);
        // Under the o32 calling convention the fifth and sixth arguments go at SP+16 and SP+20.
        // This first call therefore gets A3 = 0 and stack arguments 0 and 1000, while the two
        // later calls pass a stored triple in these same slots.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 2147786220u;
        func_8007FB10(c, m);
        // Subtracts the entity's signed halfwords at +8 and +12 from the block's halfwords at the
        // same offsets. The two differences go to ratan2 as A0 and A1.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
        c.T4 = m.ReadU32(c.SP + 72u);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 12u);
        c.A0 = (uint)(short)m.ReadU16(c.T4 + 8u);
        c.A1 = (uint)(short)m.ReadU16(c.T4 + 12u);
        c.A0 = c.V1 - c.A0;
        c.A1 = c.V0 - c.A1;
        c.RA = 2147786252u;
        ratan2(c, m);
        c.V1 = 2148335616u;
        c.A0 = c.V0 << 16;
        c.A1 = (uint)(short)m.ReadU16(c.V1 + 28328u);
        c.A0 = (uint)((int)c.A0 >> 16);
        // Only the low 16 bits of the angle are kept. They are stored in the block at +16 and,
        // sign-extended by the shift pair, passed as the first argument of func_80036ABC. The
        // second argument is a signed halfword read from a global.
        m.WriteU16(c.S0 + 16u, (ushort)c.V0);
        c.RA = 2147786276u;
        func_80036ABC(c, m);
        // Puts the absolute value of func_80036ABC's result in V1 for the range tests that follow.
        if ((int)c.V0 >= 0) {
            c.V1 = c.V0;
        } else {
            c.V1 = c.V0;
            c.V1 = 0u - c.V1;
        }
        // Maps the absolute value to a step: under 400 gives 40, 400..699 gives 20, 700..1248
        // gives 12, 1249..1648 gives -20, and 1649 or more gives -40. For example, 900 fails the
        // 400 and 700 tests, then passes both the 1649 and 1249 tests, and lands on 12.
        c.V0 = (uint)((int)c.V1 < 400 ? 1 : 0);
        if (c.V0 != 0u) {
            // Every branch computes the same cell address: base + (idx+1)*160 + S1*4, since
            // ((n<<2)+n)<<5 equals n*160. With idx = 0 and S1 = 2 the cell is base+168, the third
            // word of the second 160-byte row.
            c.A1 = 2148335616u;
            c.A1 = c.A1 - 32272u;
            c.T5 = m.ReadU32(c.SP + 76u);
            c.V1 = c.S1 << 2;
            c.A0 = c.T5 + 1u;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 5;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A1;
            c.V0 = 40u;
        } else {
            c.A1 = 2148335616u;
            c.V0 = (uint)((int)c.V1 < 700 ? 1 : 0);
            if (c.V0 != 0u) {
                c.A1 = c.A1 - 32272u;
                c.T6 = m.ReadU32(c.SP + 76u);
                c.V1 = c.S1 << 2;
                c.A0 = c.T6 + 1u;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 5;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A1;
                c.V0 = 20u;
            } else {
                c.A1 = c.A1 - 32272u;
                c.V0 = (uint)((int)c.V1 < 1649 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.A1 = 2148335616u;
                    c.A1 = c.A1 - 32272u;
                    c.T7 = m.ReadU32(c.SP + 76u);
                    c.V1 = c.S1 << 2;
                    c.A0 = c.T7 + 1u;
                    c.V0 = c.A0 << 2;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = c.V0 << 5;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 + c.A1;
                    c.V0 = 4294967256u;
                } else {
                    c.A1 = 2148335616u;
                    c.V0 = (uint)((int)c.V1 < 1249 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.A1 = c.A1 - 32272u;
                        c.A1 = 2148335616u;
                        c.A1 = c.A1 - 32272u;
                        c.T4 = m.ReadU32(c.SP + 76u);
                        c.V1 = c.S1 << 2;
                        c.A0 = c.T4 + 1u;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V0 = c.V0 << 5;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = c.V1 + c.A1;
                        c.V0 = 4294967276u;
                    } else {
                        c.A1 = c.A1 - 32272u;
                        c.T5 = m.ReadU32(c.SP + 76u);
                        c.V1 = c.S1 << 2;
                        c.A0 = c.T5 + 1u;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V0 = c.V0 << 5;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = c.V1 + c.A1;
                        c.V0 = 12u;
                    }
                }
            }
        }
        // Stores the chosen step; only V0 differs between the five branches.
        m.WriteU32(c.V1, c.V0);
        // Sets a byte to 1 in a table with 40-byte rows, at base + (idx+1)*40 + S1, since
        // ((n<<2)+n)<<3 equals n*40.
        c.V1 = 2148466688u;
        c.T6 = m.ReadU32(c.SP + 76u);
        c.V1 = c.V1 + 3024u;
        c.A0 = c.T6 + 1u;
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 3;
        c.V0 = c.S1 + c.V0;
        c.V0 = c.V0 + c.V1;
        c.V1 = 1u;
        m.WriteU8(c.V0, (byte)c.V1);
        c.V0 = 2148270080u;
        c.V0 = c.V0 + 32480u;
        // S0 becomes idx*4, which indexes two word tables holding the current node counts of list
        // A (loaded into S6) and list B (into S7). These counts are used unchanged when no rebuild
        // happens.
        c.S0 = c.T6 << 2;
        c.V0 = c.S0 + c.V0;
        c.S6 = m.ReadU32(c.V0);
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 16192u;
        c.V0 = c.S0 + c.V0;
        c.T7 = m.ReadU32(c.SP + 72u);
        c.S7 = m.ReadU32(c.V0);
        // When the entity's byte at +1482 equals 1, func_80047960 is called with the entity and
        // S1.
        c.V0 = (uint)m.ReadU8(c.T7 + 1482u);
        c.S3 = 1u;
        c.A0 = c.T7;
        if (c.V0 == c.S3) {
            c.A1 = c.S1;
            c.RA = 2147786660u;
            func_80047960(c, m);
        }
        // The byte is read again instead of reusing V0, so a change made by func_80047960 decides
        // whether func_800479BC also runs.
        c.T4 = m.ReadU32(c.SP + 72u);
        c.V0 = (uint)m.ReadU8(c.T4 + 1482u);
        c.A1 = c.S1;
        if (c.V0 == 0u) {
            c.A0 = c.T4;
            c.A1 = c.S1;
            c.RA = 2147786696u;
            func_800479BC(c, m);
            c.A1 = c.S1;
        }
        // func_80070444 receives the entity, S1 and the address SP+24. Its return value becomes
        // the record count in S2, and the word it leaves at SP+24 is read later as the start of an
        // array of 8-byte records.
        c.A0 = m.ReadU32(c.SP + 72u);
        c.A2 = c.SP + 24u;
        c.RA = 2147786712u;
        func_80070444(c, m);
        // Reads a byte flag for idx. The lists are rebuilt only while this flag is zero, and the
        // rebuild sets it to 1, so later calls with the same idx skip this block until the flag is
        // cleared.
        c.T5 = m.ReadU32(c.SP + 76u);
        c.V1 = 2148204544u;
        c.V1 = c.V1 - 21612u;
        c.T0 = c.T5 + c.V1;
        c.V1 = (uint)m.ReadU8(c.T0);
        c.S2 = c.V0;
        if (c.V1 == 0u) {
            c.A1 = c.S1;
            // A2 = base + idx*240, since ((n<<4)-n)<<4 equals n*240, which gives the 240-byte row
            // passed to func_80074874.
            c.V0 = c.T5 << 4;
            c.V0 = c.V0 - c.T5;
            c.V0 = c.V0 << 4;
            c.A2 = 2148335616u;
            c.A2 = c.A2 + 25264u;
            c.A2 = c.V0 + c.A2;
            c.A0 = m.ReadU32(c.SP + 72u);
            c.A3 = 0u;
            m.WriteU8(c.T0, (byte)c.S3);
            c.T0 = 2148335616u;
            c.T0 = c.T0 + 20568u;
            c.V0 = c.A1 << 2;
            // S0 becomes idx*5, so S0<<5 is idx*160 and S0<<3 is idx*40, the row offset of both
            // pointer lists. Before func_80074874 runs with stack arguments 0 and 0, the word at
            // row idx, column S1 of a 160-byte-row table is set to -1.
            c.S0 = c.S0 + c.T5;
            c.V1 = c.S0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 + c.T0;
            c.V1 = 4294967295u;
            m.WriteU32(c.V0, c.V1);
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2147786832u;
            func_80074874(c, m);
            // S6 and S7 restart at zero and count the pointers inserted into list A and list B; S3
            // is the index of the current record.
            c.S6 = 0u;
            c.S3 = c.S6;
            c.S7 = c.S6;
            // When the count from func_80070444 is zero or negative, nothing is inserted and both
            // counts stay zero.
            if ((int)c.S2 > 0) {
                c.V0 = 2148335616u;
                c.T2 = c.V0 - 30272u;
                c.A3 = c.S0 << 3;
                c.T3 = 2148335616u;
                c.T0 = m.ReadU32(c.SP + 24u);
                while (true) {
                    // A record whose first signed halfword is positive goes into list A (base T2);
                    // otherwise it goes into list B. Each list is a row of word pointers, 40 bytes
                    // per idx.
                    c.V0 = (uint)(short)m.ReadU16(c.T0);
                    if ((int)c.V0 > 0) {
                        c.A0 = 0u;
                        // Scans linearly for the first entry whose signed halfword at +2 is
                        // greater than the new record's. Because equal keys do not stop the scan,
                        // records with the same key keep their arrival order.
                        if ((int)c.S6 > 0) {
                            c.A1 = (uint)(short)m.ReadU16(c.T0 + 2u);
                            c.V1 = c.A3;
                            while (true) {
                                c.V0 = c.V1 + c.T2;
                                c.V0 = m.ReadU32(c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.V0 + 2u);
                                c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                                if (c.V0 != 0u) {
                                    break;
                                }
                                c.V0 = c.A0 << 2;
                                c.A0 = c.A0 + 1u;
                                c.V0 = (uint)((int)c.A0 < (int)c.S6 ? 1 : 0);
                                c.V1 = c.V1 + 4u;
                                if (c.V0 == 0u) {
                                    break;
                                }
                            }
                        }
                        // Puts the record pointer at position A0 and carries each displaced
                        // pointer one slot right, with the last write landing one slot past the
                        // previous last entry. For example, inserting key 5 into keys [3, 7, 9]
                        // stops at index 1 and gives [3, 5, 7, 9].
                        c.V0 = c.A0 << 2;
                        c.V0 = c.V0 + c.A3;
                        c.V0 = c.V0 + c.T2;
                        c.A2 = m.ReadU32(c.V0);
                        c.A0 = c.A0 + 1u;
                        m.WriteU32(c.V0, c.T0);
                        c.V0 = (uint)((int)c.A0 < (int)c.S6 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.V0 = c.A0 << 2;
                            c.A1 = c.V0 + c.A3;
                            while (true) {
                                c.V0 = c.A1 + c.T2;
                                c.A1 = c.A1 + 4u;
                                c.V1 = m.ReadU32(c.V0);
                                c.A0 = c.A0 + 1u;
                                m.WriteU32(c.V0, c.A2);
                                c.V0 = (uint)((int)c.A0 < (int)c.S6 ? 1 : 0);
                                if (c.V0 == 0u) {
                                    break;
                                }
                                c.A2 = c.V1;
                            }
                            c.A2 = c.V1;
                        }
                        // Writes the final carried pointer, then grows list A's count by one.
                        c.V0 = c.A0 << 2;
                        c.V0 = c.V0 + c.A3;
                        c.V0 = c.V0 + c.T2;
                        m.WriteU32(c.V0, c.A2);
                        c.S6 = c.S6 + 1u;
                    } else {
                        // Applies the same search and shifting insert to list B, at base +19712
                        // with count S7.
                        c.A0 = 0u;
                        if ((int)c.S7 > 0) {
                            c.V0 = 2148335616u;
                            c.A2 = c.V0 + 19712u;
                            c.A1 = (uint)(short)m.ReadU16(c.T0 + 2u);
                            c.V1 = c.A3;
                            while (true) {
                                c.V0 = c.V1 + c.A2;
                                c.V0 = m.ReadU32(c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.V0 + 2u);
                                c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                                if (c.V0 != 0u) {
                                    break;
                                }
                                c.A0 = c.A0 + 1u;
                                c.V0 = (uint)((int)c.A0 < (int)c.S7 ? 1 : 0);
                                c.V1 = c.V1 + 4u;
                                if (c.V0 == 0u) {
                                    break;
                                }
                            }
                        }
                        c.V1 = c.T3 + 19712u;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.V0 + c.A3;
                        c.V0 = c.V0 + c.V1;
                        c.A2 = m.ReadU32(c.V0);
                        c.A0 = c.A0 + 1u;
                        m.WriteU32(c.V0, c.T0);
                        c.V0 = (uint)((int)c.A0 < (int)c.S7 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.V0 = c.A0 << 2;
                            c.T1 = c.V1;
                            c.A1 = c.V0 + c.A3;
                            while (true) {
                                c.V0 = c.A1 + c.T1;
                                c.A1 = c.A1 + 4u;
                                c.V1 = m.ReadU32(c.V0);
                                c.A0 = c.A0 + 1u;
                                m.WriteU32(c.V0, c.A2);
                                c.V0 = (uint)((int)c.A0 < (int)c.S7 ? 1 : 0);
                                if (c.V0 == 0u) {
                                    break;
                                }
                                c.A2 = c.V1;
                            }
                            c.A2 = c.V1;
                            c.V1 = c.T3 + 19712u;
                        }
                        c.V0 = c.A0 << 2;
                        c.V0 = c.V0 + c.A3;
                        c.V0 = c.V0 + c.V1;
                        m.WriteU32(c.V0, c.A2);
                        c.S7 = c.S7 + 1u;
                    }
                    // Records are 8 bytes apart, so T0 advances by 8 until all S2 records have
                    // been placed.
                    c.S3 = c.S3 + 1u;
                    c.V0 = (uint)((int)c.S3 < (int)c.S2 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.T0 = c.T0 + 8u;
                }
                c.T0 = c.T0 + 8u;
            }
            // Stores 50 in a global word. Its low halfword is later added to each non-head node's
            // second halfword in both chain passes.
            c.V0 = 50u;
            c.A1 = 2148204544u;
            c.A1 = c.A1 + 30472u;
            c.At = 2148204544u;
            m.WriteU32(c.At - 20940u, c.V0);
            c.V0 = 2148335616u;
            c.V0 = c.V0 - 30272u;
            // Copies the first 8 bytes of list A's first node into an idx slot at base +30472, and
            // list B's first node into an idx slot at base +25192, both with stride 8. Each
            // left/right pair performs a 32-bit load or store that need not be aligned. These
            // slots supply the A3 and stack arguments of the later func_8007FB10 calls.
            c.V1 = 2148270080u;
            c.T6 = m.ReadU32(c.SP + 76u);
            c.V1 = c.V1 + 25192u;
            c.A2 = c.T6 << 3;
            c.A3 = c.T6 << 2;
            c.A0 = c.A3 + c.T6;
            c.A0 = c.A0 << 3;
            c.V0 = c.A0 + c.V0;
            c.V0 = m.ReadU32(c.V0);
            c.A1 = c.A2 + c.A1;
            c.T7 = m.ReadWordLeft(c.T7, c.V0 + 3u);
            c.T7 = m.ReadWordRight(c.T7, c.V0);
            c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7u);
            c.T4 = m.ReadWordRight(c.T4, c.V0 + 4u);
            m.WriteWordLeft(c.A1 + 3u, c.T7);
            m.WriteWordRight(c.A1, c.T7);
            m.WriteWordLeft(c.A1 + 7u, c.T4);
            m.WriteWordRight(c.A1 + 4u, c.T4);
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 19712u;
            c.A0 = c.A0 + c.V0;
            c.V0 = m.ReadU32(c.A0);
            c.A2 = c.A2 + c.V1;
            c.T7 = m.ReadWordLeft(c.T7, c.V0 + 3u);
            c.T7 = m.ReadWordRight(c.T7, c.V0);
            c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7u);
            c.T4 = m.ReadWordRight(c.T4, c.V0 + 4u);
            m.WriteWordLeft(c.A2 + 3u, c.T7);
            m.WriteWordRight(c.A2, c.T7);
            m.WriteWordLeft(c.A2 + 7u, c.T4);
            m.WriteWordRight(c.A2 + 4u, c.T4);
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 19936u;
            // Clears the block's halfwords at +8, +10 and +12.
            m.WriteU16(c.V0 + 8u, (ushort)0);
            m.WriteU16(c.V0 + 10u, (ushort)0);
            m.WriteU16(c.V0 + 12u, (ushort)0);
            // Overwrites the second and third halfwords of both copied triples with -35 and -50;
            // the first halfword stays as copied from the node.
            c.V0 = 4294967261u;
            m.WriteU16(c.A1 + 2u, (ushort)c.V0);
            m.WriteU16(c.A2 + 2u, (ushort)c.V0);
            c.V0 = 4294967246u;
            m.WriteU16(c.A1 + 4u, (ushort)c.V0);
            m.WriteU16(c.A2 + 4u, (ushort)c.V0);
            c.V0 = 2148270080u;
            c.V0 = c.V0 + 32480u;
            c.V0 = c.A3 + c.V0;
            // Writes the new counts back to the count tables read earlier, so a later call that
            // skips the rebuild uses them.
            m.WriteU32(c.V0, c.S6);
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 16192u;
            c.A3 = c.A3 + c.V0;
            m.WriteU32(c.A3, c.S7);
        }
        // Calls func_8007FB10 again with the entity, the shared block, the saved third argument,
        // and list A's stored triple as A3 plus the two stack arguments. The steps that follow
        // read the block as the target for list A's head.
        c.S0 = 2148335616u;
        c.V0 = 2148204544u;
        c.V0 = c.V0 + 30472u;
        c.A0 = m.ReadU32(c.SP + 72u);
        c.T7 = m.ReadU32(c.SP + 76u);
        c.A2 = m.ReadU32(c.SP + 80u);
        c.V1 = c.T7 << 3;
        c.V1 = c.V1 + c.V0;
        c.A3 = (uint)(short)m.ReadU16(c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 2u);
        c.S0 = c.S0 + 19936u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 4u);
        c.A1 = c.S0;
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 2147787532u;
        func_8007FB10(c, m);
        // S4 is list A's head node. S1, S5 and S2 are the block's halfwords at +8, +10 and +12
        // minus the head's halfwords at 0, 2 and 4, and FP keeps the row offset idx*40.
        c.T5 = 2148335616u;
        c.T4 = m.ReadU32(c.SP + 76u);
        c.T5 = c.T5 - 30272u;
        c.V0 = c.T4 << 2;
        c.V0 = c.V0 + c.T4;
        c.FP = c.V0 << 3;
        c.V0 = c.FP + c.T5;
        c.S4 = m.ReadU32(c.V0);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
        c.V0 = (uint)(short)m.ReadU16(c.S4);
        c.S1 = c.V1 - c.V0;
        long dxSquared = (long)(int)c.S1 * (long)(int)c.S1;
        c.LO = (uint)dxSquared;
        c.HI = (uint)(dxSquared >> 32);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 12u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 4u);
        c.A0 = c.LO;
        c.S2 = c.V1 - c.V0;
        long dzSquared = (long)(int)c.S2 * (long)(int)c.S2;
        c.LO = (uint)dzSquared;
        c.HI = (uint)(dzSquared >> 32);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 10u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 2u);
        c.S5 = c.V1 - c.V0;
        c.T0 = c.LO;
        c.A0 = c.A0 + c.T0;
        c.RA = 2147787636u;
        // Only the first and third differences enter this distance. When it is at least 400, every
        // node of both lists is shifted by those two differences, so the chains keep their shape
        // while the head moves.
        SquareRoot0(c, m);
        c.V0 = (uint)((int)c.V0 < 400 ? 1 : 0);
        if (c.V0 == 0u) {
            c.S3 = 0u;
            if ((int)c.S6 > 0) {
                c.A1 = 2148335616u;
                c.A1 = c.A1 - 30272u;
                c.A0 = c.FP;
                while (true) {
                    c.V0 = c.A0 + c.A1;
                    c.A0 = c.A0 + 4u;
                    c.S0 = m.ReadU32(c.V0);
                    c.S3 = c.S3 + 1u;
                    c.V0 = (uint)m.ReadU16(c.S0);
                    c.V1 = (uint)m.ReadU16(c.S0 + 4u);
                    // Halfword sums wrap at 16 bits. The last node's third halfword is written
                    // after the loop exits, so every node receives both updates.
                    c.V0 = c.V0 + c.S1;
                    c.V1 = c.V1 + c.S2;
                    m.WriteU16(c.S0, (ushort)c.V0);
                    c.V0 = (uint)((int)c.S3 < (int)c.S6 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    m.WriteU16(c.S0 + 4u, (ushort)c.V1);
                }
                m.WriteU16(c.S0 + 4u, (ushort)c.V1);
            }
            c.S3 = 0u;
            if ((int)c.S7 > 0) {
                c.V0 = 2148335616u;
                c.T4 = m.ReadU32(c.SP + 76u);
                c.A1 = c.V0 + 19712u;
                c.V0 = c.T4 << 2;
                c.V0 = c.V0 + c.T4;
                c.A0 = c.V0 << 3;
                while (true) {
                    c.V0 = c.A0 + c.A1;
                    c.A0 = c.A0 + 4u;
                    c.S0 = m.ReadU32(c.V0);
                    c.S3 = c.S3 + 1u;
                    c.V0 = (uint)m.ReadU16(c.S0);
                    c.V1 = (uint)m.ReadU16(c.S0 + 4u);
                    c.V0 = c.V0 + c.S1;
                    c.V1 = c.V1 + c.S2;
                    m.WriteU16(c.S0, (ushort)c.V0);
                    c.V0 = (uint)((int)c.S3 < (int)c.S7 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    m.WriteU16(c.S0 + 4u, (ushort)c.V1);
                }
                m.WriteU16(c.S0 + 4u, (ushort)c.V1);
            }
        }
        // The second difference is handled separately. Only when its magnitude is 401 or more is
        // it added to the second halfword of every node in both lists.
        if ((int)c.S5 >= 0) {
            c.V0 = c.S5;
        } else {
            c.V0 = c.S5;
            c.V0 = 0u - c.V0;
        }
        c.V0 = (uint)((int)c.V0 < 401 ? 1 : 0);
        if (c.V0 == 0u) {
            c.S3 = 0u;
            if ((int)c.S6 > 0) {
                c.V0 = 2148335616u;
                c.T5 = m.ReadU32(c.SP + 76u);
                c.A0 = c.V0 - 30272u;
                c.V0 = c.T5 << 2;
                c.V0 = c.V0 + c.T5;
                c.V1 = c.V0 << 3;
                while (true) {
                    c.V0 = c.V1 + c.A0;
                    c.S0 = m.ReadU32(c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 2u);
                    c.S3 = c.S3 + 1u;
                    c.V0 = c.V0 + c.S5;
                    m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                    c.V0 = (uint)((int)c.S3 < (int)c.S6 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
            }
            c.S3 = 0u;
            if ((int)c.S7 > 0) {
                c.V0 = 2148335616u;
                c.T6 = m.ReadU32(c.SP + 76u);
                c.A0 = c.V0 + 19712u;
                c.V0 = c.T6 << 2;
                c.V0 = c.V0 + c.T6;
                c.V1 = c.V0 << 3;
                while (true) {
                    c.V0 = c.V1 + c.A0;
                    c.S0 = m.ReadU32(c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 2u);
                    c.S3 = c.S3 + 1u;
                    c.V0 = c.V0 + c.S5;
                    m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                    c.V0 = (uint)((int)c.S3 < (int)c.S7 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
            }
        }
        // List A's head is set exactly to the block's triple. Nodes 1..S6-1 then follow in order,
        // each using the previously placed node (S4) as its anchor; with a count of 1 or less,
        // only the head is written.
        c.V0 = 2148335616u;
        c.V0 = c.V0 + 19936u;
        c.V1 = (uint)m.ReadU16(c.V0 + 8u);
        m.WriteU16(c.S4, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.V0 + 10u);
        m.WriteU16(c.S4 + 2u, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.V0 + 12u);
        c.S3 = 1u;
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        c.V0 = (uint)((int)c.S3 < (int)c.S6 ? 1 : 0);
        c.S0 = 2148335616u;
        if (c.V0 != 0u) {
            c.T7 = m.ReadU32(c.SP + 76u);
            c.V0 = c.T7 << 2;
            c.V0 = c.V0 + c.T7;
            c.FP = c.V0 << 3;
            while (true) {
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.FP;
                c.T4 = 2148335616u;
                c.T4 = c.T4 - 30272u;
                c.V0 = c.V0 + c.T4;
                c.S0 = m.ReadU32(c.V0);
                c.V0 = 2148204544u;
                // Each node first has the global step (50 after a rebuild) added to its second
                // halfword, and the offset from its anchor uses that raised value.
                c.V0 = (uint)m.ReadU16(c.V0 - 20940u);
                c.V1 = (uint)m.ReadU16(c.S0 + 2u);
                c.A0 = (uint)(short)m.ReadU16(c.S0);
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 4u);
                c.V1 = c.V1 + c.V0;
                m.WriteU16(c.S0 + 2u, (ushort)c.V1);
                c.V1 = c.V1 << 16;
                c.V0 = (uint)(short)m.ReadU16(c.S4);
                c.V1 = (uint)((int)c.V1 >> 16);
                c.S1 = c.A0 - c.V0;
                c.A0 = (uint)(short)m.ReadU16(c.S4 + 2u);
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 4u);
                c.S5 = c.V1 - c.A0;
                c.S2 = c.A1 - c.V0;
                // A node sitting exactly on its anchor would give a zero length, so its first
                // offset is forced to 10. Offsets (0,0,0) thus become (10,0,0), with length 10.
                if (c.S1 == 0u && c.S5 == 0u && c.S2 == 0u) {
                    c.S1 = 10u;
                }
                long offXSquared = (long)(int)c.S1 * (long)(int)c.S1;
                c.LO = (uint)offXSquared;
                c.HI = (uint)(offXSquared >> 32);
                c.V0 = c.LO;
                long offYSquared = (long)(int)c.S5 * (long)(int)c.S5;
                c.LO = (uint)offYSquared;
                c.HI = (uint)(offYSquared >> 32);
                c.V1 = c.LO;
                // Computes the 3D length in two stages: the square root of the first two squared
                // offsets is squared again, added to the third squared offset, and rooted once
                // more.
                c.A0 = c.V0 + c.V1;
                c.RA = 2147788180u;
                SquareRoot0(c, m);
                long reachSquared = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)reachSquared;
                c.HI = (uint)(reachSquared >> 32);
                c.V0 = c.LO;
                long offZSquared = (long)(int)c.S2 * (long)(int)c.S2;
                c.LO = (uint)offZSquared;
                c.HI = (uint)(offZSquared >> 32);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 2147788212u;
                SquareRoot0(c, m);
                // Scales each offset by 60/length with truncating signed division, which places
                // the node 60 units from its anchor in the same direction. For example, an anchor
                // at (0,0,0) and a node at (120,50,0) give length 130 and scaled offsets 7200/130
                // = 55 and 3000/130 = 23.
                c.T4 = 60u;
                long scaledX = (long)(int)c.S1 * (long)(int)c.T4;
                c.LO = (uint)scaledX;
                c.HI = (uint)(scaledX >> 32);
                c.V1 = c.LO;
                c.A1 = c.V0;
                // A zero divisor skips the division and calls Bios.Break. A divisor of -1 with a
                // dividend of int.MinValue yields int.MinValue and also reaches Bios.Break. The
                // same checks repeat for all three divisions.
                if (c.A1 != 0u) {
                    if (c.V1 == 2147483648u && c.A1 == 4294967295u) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)c.V1 / (int)c.A1);
                        c.HI = (uint)((int)c.V1 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c,m);
                }
                c.At = 4294967295u;
                if (c.A1 != c.At) {
                    c.At = 2147483648u;
                } else {
                    c.At = 2147483648u;
                    if (c.V1 == c.At) {
                        Bios.Break(c,m);
                    }
                }
                c.V1 = c.LO;
                long scaledY = (long)(int)c.S5 * (long)(int)c.T4;
                c.LO = (uint)scaledY;
                c.HI = (uint)(scaledY >> 32);
                c.T0 = c.LO;
                if (c.A1 != 0u) {
                    if (c.T0 == 2147483648u && c.A1 == 4294967295u) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c,m);
                }
                c.At = 4294967295u;
                if (c.A1 != c.At) {
                    c.At = 2147483648u;
                } else {
                    c.At = 2147483648u;
                    if (c.T0 == c.At) {
                        Bios.Break(c,m);
                    }
                }
                c.A0 = c.LO;
                long scaledZ = (long)(int)c.S2 * (long)(int)c.T4;
                c.LO = (uint)scaledZ;
                c.HI = (uint)(scaledZ >> 32);
                c.T0 = c.LO;
                if (c.A1 != 0u) {
                    if (c.T0 == 2147483648u && c.A1 == 4294967295u) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c,m);
                }
                c.At = 4294967295u;
                if (c.A1 != c.At) {
                    c.At = 2147483648u;
                } else {
                    c.At = 2147483648u;
                    if (c.T0 == c.At) {
                        Bios.Break(c,m);
                    }
                }
                // The node becomes anchor plus scaled offset, with each 16-bit component write
                // wrapping.
                c.A1 = c.LO;
                c.V0 = (uint)m.ReadU16(c.S4);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S0, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S4 + 2u);
                c.V0 = c.V0 + c.A0;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S4 + 4u);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 2u);
                c.V0 = c.V0 + c.A1;
                m.WriteU16(c.S0 + 4u, (ushort)c.V0);
                // A positive second halfword is clamped to 0, so in the example above (55,23,0)
                // ends as (55,0,0).
                if ((int)c.V1 > 0) {
                    m.WriteU16(c.S0 + 2u, (ushort)0);
                }
                c.S3 = c.S3 + 1u;
                c.V0 = (uint)((int)c.S3 < (int)c.S6 ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                // The node just placed becomes the next node's anchor, so the chain is solved from
                // head to tail in one pass.
                c.S4 = c.S0;
            }
            // S0 is reloaded with the global base because the loop used it as the node pointer and
            // the next step adds +19936 to it.
            c.S4 = c.S0;
            c.S0 = 2148335616u;
        }
        // A third func_8007FB10 call, this time with list B's stored triple, refills the shared
        // block that list B's head is set to.
        c.V0 = 2148270080u;
        c.V0 = c.V0 + 25192u;
        c.A0 = m.ReadU32(c.SP + 72u);
        c.T4 = m.ReadU32(c.SP + 76u);
        c.A2 = m.ReadU32(c.SP + 80u);
        c.V1 = c.T4 << 3;
        c.V1 = c.V1 + c.V0;
        c.A3 = (uint)(short)m.ReadU16(c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 2u);
        c.S0 = c.S0 + 19936u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 4u);
        c.A1 = c.S0;
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 2147788548u;
        func_8007FB10(c, m);
        c.V0 = 2148335616u;
        c.T5 = m.ReadU32(c.SP + 76u);
        c.A0 = c.V0 + 19712u;
        c.V0 = c.T5 << 2;
        c.V0 = c.V0 + c.T5;
        c.V1 = c.V0 << 3;
        c.V0 = c.V1 + c.A0;
        // Runs the same head placement and chain pass over list B with count S7. FP holds list B's
        // base, and S6, no longer needed as a count, holds the row offset idx*40.
        c.S4 = m.ReadU32(c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 8u);
        m.WriteU16(c.S4, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 10u);
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 12u);
        c.S3 = 1u;
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        c.V0 = (uint)((int)c.S3 < (int)c.S7 ? 1 : 0);
        c.FP = c.A0;
        if (c.V0 != 0u) {
            c.S6 = c.V1;
            while (true) {
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S6;
                c.V0 = c.V0 + c.FP;
                c.S0 = m.ReadU32(c.V0);
                c.V0 = 2148204544u;
                c.V0 = (uint)m.ReadU16(c.V0 - 20940u);
                c.V1 = (uint)m.ReadU16(c.S0 + 2u);
                c.A0 = (uint)(short)m.ReadU16(c.S0);
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 4u);
                c.V1 = c.V1 + c.V0;
                m.WriteU16(c.S0 + 2u, (ushort)c.V1);
                c.V1 = c.V1 << 16;
                c.V0 = (uint)(short)m.ReadU16(c.S4);
                c.V1 = (uint)((int)c.V1 >> 16);
                c.S1 = c.A0 - c.V0;
                c.A0 = (uint)(short)m.ReadU16(c.S4 + 2u);
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 4u);
                c.S5 = c.V1 - c.A0;
                c.S2 = c.A1 - c.V0;
                if (c.S1 == 0u && c.S5 == 0u && c.S2 == 0u) {
                    c.S1 = 10u;
                }
                long offXSquared = (long)(int)c.S1 * (long)(int)c.S1;
                c.LO = (uint)offXSquared;
                c.HI = (uint)(offXSquared >> 32);
                c.V0 = c.LO;
                long offYSquared = (long)(int)c.S5 * (long)(int)c.S5;
                c.LO = (uint)offYSquared;
                c.HI = (uint)(offYSquared >> 32);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 2147788764u;
                SquareRoot0(c, m);
                long reachSquared = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)reachSquared;
                c.HI = (uint)(reachSquared >> 32);
                c.V0 = c.LO;
                long offZSquared = (long)(int)c.S2 * (long)(int)c.S2;
                c.LO = (uint)offZSquared;
                c.HI = (uint)(offZSquared >> 32);
                c.V1 = c.LO;
                c.A0 = c.V0 + c.V1;
                c.RA = 2147788796u;
                SquareRoot0(c, m);
                c.T4 = 60u;
                long scaledX = (long)(int)c.S1 * (long)(int)c.T4;
                c.LO = (uint)scaledX;
                c.HI = (uint)(scaledX >> 32);
                c.V1 = c.LO;
                c.A1 = c.V0;
                if (c.A1 != 0u) {
                    if (c.V1 == 2147483648u && c.A1 == 4294967295u) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)c.V1 / (int)c.A1);
                        c.HI = (uint)((int)c.V1 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c,m);
                }
                c.At = 4294967295u;
                if (c.A1 != c.At) {
                    c.At = 2147483648u;
                } else {
                    c.At = 2147483648u;
                    if (c.V1 == c.At) {
                        Bios.Break(c,m);
                    }
                }
                c.V1 = c.LO;
                long scaledY = (long)(int)c.S5 * (long)(int)c.T4;
                c.LO = (uint)scaledY;
                c.HI = (uint)(scaledY >> 32);
                c.T0 = c.LO;
                if (c.A1 != 0u) {
                    if (c.T0 == 2147483648u && c.A1 == 4294967295u) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c,m);
                }
                c.At = 4294967295u;
                if (c.A1 != c.At) {
                    c.At = 2147483648u;
                } else {
                    c.At = 2147483648u;
                    if (c.T0 == c.At) {
                        Bios.Break(c,m);
                    }
                }
                c.A0 = c.LO;
                long scaledZ = (long)(int)c.S2 * (long)(int)c.T4;
                c.LO = (uint)scaledZ;
                c.HI = (uint)(scaledZ >> 32);
                c.T0 = c.LO;
                if (c.A1 != 0u) {
                    if (c.T0 == 2147483648u && c.A1 == 4294967295u) {
                        c.LO = 2147483648u;
                        c.HI = 0u;
                    } else {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c,m);
                }
                c.At = 4294967295u;
                if (c.A1 != c.At) {
                    c.At = 2147483648u;
                } else {
                    c.At = 2147483648u;
                    if (c.T0 == c.At) {
                        Bios.Break(c,m);
                    }
                }
                c.A1 = c.LO;
                c.V0 = (uint)m.ReadU16(c.S4);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S0, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S4 + 2u);
                c.V0 = c.V0 + c.A0;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S4 + 4u);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 2u);
                c.V0 = c.V0 + c.A1;
                m.WriteU16(c.S0 + 4u, (ushort)c.V0);
                if ((int)c.V1 > 0) {
                    m.WriteU16(c.S0 + 2u, (ushort)0);
                }
                c.S3 = c.S3 + 1u;
                c.V0 = (uint)((int)c.S3 < (int)c.S7 ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.S4 = c.S0;
            }
            c.S4 = c.S0;
        }
        // Restores the callee-saved registers and RA from the frame and releases its 72 bytes.
        c.RA = m.ReadU32(c.SP + 68u);
        c.FP = m.ReadU32(c.SP + 64u);
        c.S7 = m.ReadU32(c.SP + 60u);
        c.S6 = m.ReadU32(c.SP + 56u);
        c.S5 = m.ReadU32(c.SP + 52u);
        c.S4 = m.ReadU32(c.SP + 48u);
        c.S3 = m.ReadU32(c.SP + 44u);
        c.S2 = m.ReadU32(c.SP + 40u);
        c.S1 = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP = c.SP + 72u;
    }
}
