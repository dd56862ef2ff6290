/*
 * Takes an object pointer (A0), a slot index (A1, kept in FP), a value that is handed on unchanged
 * to every func_8007FB10 call (A2), and a second index (A3, kept in S2). It marks per-slot tables,
 * then maintains two per-slot lists of points, each stored as signed 16-bit x, y, z halfwords.
 * While a per-slot flag byte is zero, it builds both lists from a record array returned by
 * func_80070444, sorting by each record's +2 halfword. It also saves each list's head and length
 * in global tables. On every call it calls func_8007FB10 with a position block at 0x800D4DE0 and
 * reads x, y, z back from that block. It then moves both lists when that position has drifted far
 * from the first list's head, sets each list's head onto the block, and pulls every later point to
 * a distance of 60 from the point before it. The block, the count tables and the pointer lists are
 * globals, so lengths written by the building call drive the loops of later calls.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// A0 is spilled to SP+0x48 and A2 to SP+0x50, in the caller's argument area, because calls
        /// overwrite the argument registers and both values are reloaded many times. FP and S0–S7
        /// are saved in the frame and restored before returning. FP is later reused as a base
        /// pointer, and S6 as an offset, in the last loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004A93C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004A93Cu);
            // Frame layout: SP+0x10 and SP+0x14 carry the fifth and sixth arguments of outgoing
            // calls. SP+0x18 receives the record-array pointer from func_80070444, and SP+0x1C
            // caches FP*40 for the first chain loop. SP+0x20 to SP+0x44 hold the saved S0–S7, FP
            // and RA.
            c.SP = c.SP - 0x48;
            m.WriteU32(c.SP + 0x40, c.FP);
            c.FP = c.A1;
            m.WriteU32(c.SP + 0x28, c.S2);
            c.S2 = c.A3;
            m.WriteU32(c.SP + 0x48, c.A0);
            // S1 = (FP+1)*5, so S1<<3 is (FP+1)*40, and the byte at 0x800F0BD0 + (FP+1)*40 + S2 is
            // set to 1. For example, FP=0 and S2=3 mark 0x800F0BD0+43. S1 is kept for the
            // (FP+1)*160 word-table index used after the angle test.
            c.A0 = c.FP + 1;
            c.V1 = 0x800F0000u;
            c.V1 = c.V1 + 0xbd0u;
            c.V0 = c.A0 << 2;
            m.WriteU32(c.SP + 0x24, c.S1);
            c.S1 = c.V0 + c.A0;
            c.V0 = c.S1 << 3;
            c.V0 = c.S2 + c.V0;
            c.V0 = c.V0 + c.V1;
            c.V1 = 1u;
            m.WriteU32(c.SP + 0x44, c.RA);
            m.WriteU32(c.SP + 0x3c, c.S7);
            m.WriteU32(c.SP + 0x38, c.S6);
            m.WriteU32(c.SP + 0x34, c.S5);
            m.WriteU32(c.SP + 0x30, c.S4);
            m.WriteU32(c.SP + 0x2c, c.S3);
            m.WriteU32(c.SP + 0x20, c.S0);
            m.WriteU32(c.SP + 0x50, c.A2);
            m.WriteU8(c.V0, (byte)c.V1);
            // S6 and S7 are loaded from the count tables at 0x800C62A8 + FP*4 and 0x800C8AA0 +
            // FP*4. These are the same words the list-building block writes back. On calls that
            // skip that block, they give the lengths of list A and list B for the chain passes.
            c.V0 = 0x800C0000u;
            c.V0 = c.V0 + 0x62a8u;
            c.V1 = c.FP << 2;
            c.V0 = c.V1 + c.V0;
            c.S6 = m.ReadU32(c.V0);
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 - 0x7560u;
            c.V1 = c.V1 + c.V0;
            c.T4 = m.ReadU32(c.SP + 0x48);
            c.S7 = m.ReadU32(c.V1);
            // The byte at obj+0x5CA selects one of two calls, both given obj and S2. A value of 1
            // calls func_80047960.
            c.V1 = m.ReadU8(c.T4 + 0x5ca);
            c.V0 = 1u;
            if (c.V1 != c.V0) {
                c.A0 = c.T4;
            } else {
                c.A0 = c.T4;
                c.A1 = c.S2;
                c.RA = 0x8004A9E0u;
                func_80047960(c, m);
            }
            // The byte is read again rather than reusing the first read, because func_80047960 may
            // have changed it. A value of 0 at this point calls func_800479BC, so both calls can
            // run in one pass.
            c.T5 = m.ReadU32(c.SP + 0x48);
            c.V0 = m.ReadU8(c.T5 + 0x5ca);
            if (c.V0 != 0) {
                c.S0 = 0x800D0000u;
            } else {
                c.S0 = 0x800D0000u;
                c.A0 = c.T5;
                c.A1 = c.S2;
                c.RA = 0x8004AA04u;
                func_800479BC(c, m);
                c.S0 = 0x800D0000u;
            }
            // The first func_8007FB10 call gets obj, the block at 0x800D4DE0, the caller's A2, A3
            // = 0, and stack arguments 0 and 1000. The block's halfwords at +8 and +0xC are read
            // straight after, as x and z.
            c.S0 = c.S0 + 0x4de0u;
            c.A1 = c.S0;
            c.A3 = 0u;
            c.A0 = m.ReadU32(c.SP + 0x48);
            c.A2 = m.ReadU32(c.SP + 0x50);
            c.V0 = 1000u;
            m.WriteU32(c.SP + 0x10, 0u);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x8004AA2Cu;
            func_8007FB10(c, m);
            // ratan2 gets (block.x − obj.x, block.z − obj.z), where the object's x and z are its
            // halfwords at +8 and +0xC. The 16-bit result is stored at block+0x10.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
            c.T6 = m.ReadU32(c.SP + 0x48);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 12u);
            c.A0 = (uint)(short)m.ReadU16(c.T6 + 8u);
            c.A1 = (uint)(short)m.ReadU16(c.T6 + 12u);
            c.A0 = c.V1 - c.A0;
            c.A1 = c.V0 - c.A1;
            c.RA = 0x8004AA4Cu;
            ratan2(c, m);
            c.V1 = 0x800D0000u;
            // The angle is sign-extended from 16 bits by the shift pair. It is passed to
            // func_80036ABC together with the signed halfword at 0x800D6EA8. The absolute value of
            // the result is what the threshold chain below tests.
            c.A0 = (uint)(c.V0 << 16);
            c.A1 = (uint)(short)m.ReadU16(c.V1 + 0x6ea8u);
            c.A0 = (uint)((int)c.A0 >> 16);
            m.WriteU16(c.S0 + 0x10u, (ushort)c.V0);
            c.RA = 0x8004AA64u;
            func_80036ABC(c, m);
            if ((int)c.V0 >= 0) {
                c.V1 = c.V0;
            } else {
                c.V1 = c.V0;
                c.V1 = 0u - c.V1;
            }
            // The magnitude r is bucketed into the word at 0x800C81F0 + (FP+1)*160 + S2*4. Values
            // under 400 give −40, 400–699 give −20, 700–1248 give 0, 1249–1648 give 20, and 1649
            // or more give 40. For example, a result of −900 has r = 900 and stores 0.
            c.V0 = (int)c.V1 < 0x190 ? 1u : 0u;
            if (c.V0 != 0) {
                c.A0 = 0x800D0000u;
                c.A0 = c.A0 - 0x7e10u;
                c.V0 = c.S2 << 2;
                c.V1 = c.S1 << 5;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 + c.A0;
                c.V1 = 0xffffffd8u;
                m.WriteU32(c.V0, c.V1);
            } else {
                c.A0 = 0x800D0000u;
                c.V0 = (int)c.V1 < 0x2bc ? 1u : 0u;
                if (c.V0 != 0) {
                    c.A0 = c.A0 - 0x7e10u;
                    c.V0 = c.S2 << 2;
                    c.V1 = c.S1 << 5;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 + c.A0;
                    c.V1 = 0xffffffecu;
                    m.WriteU32(c.V0, c.V1);
                } else {
                    c.A0 = c.A0 - 0x7e10u;
                    c.V0 = (int)c.V1 < 0x671 ? 1u : 0u;
                    if (c.V0 == 0) {
                        c.V0 = (int)c.V1 < 0x4e1 ? 1u : 0u;
                        c.A0 = 0x800D0000u;
                        c.A0 = c.A0 - 0x7e10u;
                        c.V0 = c.S2 << 2;
                        c.V1 = c.S1 << 5;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = 0x28u;
                        m.WriteU32(c.V0, c.V1);
                    } else {
                        c.V0 = (int)c.V1 < 0x4e1 ? 1u : 0u;
                        if (c.V0 == 0) {
                            c.V0 = 0x800D0000u;
                            c.A0 = 0x800D0000u;
                            c.A0 = c.A0 - 0x7e10u;
                            c.V0 = c.S2 << 2;
                            c.V1 = c.S1 << 5;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 + c.A0;
                            c.V1 = 0x14u;
                            m.WriteU32(c.V0, c.V1);
                        } else {
                            c.V0 = 0x800D0000u;
                            c.V0 = c.V0 - 0x7e10u;
                            c.V1 = c.S2 << 2;
                            c.A0 = c.S1 << 5;
                            c.V1 = c.V1 + c.A0;
                            c.V1 = c.V1 + c.V0;
                            m.WriteU32(c.V1, 0u);
                        }
                    }
                }
            }
            // func_80070444(obj, S2, SP+0x18) returns a record count in V0, kept in S3. It leaves
            // a pointer to an array of 8-byte records at SP+0x18. The building loop reads the
            // records' +0 and +2 halfwords.
            c.A1 = c.S2;
            c.A0 = m.ReadU32(c.SP + 0x48);
            c.A2 = c.SP + 0x18;
            c.RA = 0x8004AB48u;
            func_80070444(c, m);
            // The flag byte at 0x800AABF8 + FP guards the list-building block. Once the block sets
            // the byte to 1, later calls with the same FP skip straight to the update passes while
            // the byte stays nonzero.
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 - 0x5408u;
            c.T0 = c.FP + c.V1;
            c.V1 = m.ReadU8(c.T0);
            if (c.V1 != 0) {
                c.S3 = c.V0;
            } else {
                c.S3 = c.V0;
                c.A1 = c.S2;
                c.V0 = c.FP << 4;
                c.V0 = c.V0 - c.FP;
                c.V0 = c.V0 << 4;
                c.A2 = 0x800D0000u;
                c.A2 = c.A2 + 0x62b0u;
                c.A2 = c.V0 + c.A2;
                c.A3 = 0u;
                c.A0 = m.ReadU32(c.SP + 0x48);
                c.V0 = 1u;
                m.WriteU8(c.T0, (byte)c.V0);
                c.T0 = 0x800D0000u;
                c.T0 = c.T0 + 0x5058u;
                c.V1 = c.A1 << 2;
                c.V0 = c.FP << 2;
                c.S0 = c.V0 + c.FP;
                c.V0 = c.S0 << 5;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.T0;
                // −1 is written at 0x800D5058 + FP*160 + S2*4, which uses the same row/column
                // layout as the bucket table above but with FP rather than FP+1 as the row.
                c.V0 = 4294967295u;
                m.WriteU32(c.V1, c.V0);
                m.WriteU32(c.SP + 0x10, 0u);
                m.WriteU32(c.SP + 0x14, 0u);
                // func_80074874 gets obj, S2, a pointer to 0x800D62B0 + FP*240 (FP*15 shifted left
                // by 4), A3 = 0, and stack arguments 0 and 0.
                c.RA = 0x8004ABC4u;
                func_80074874(c, m);
                // Both counts restart at zero and are rebuilt one record at a time. A3 = FP*40 is
                // the offset of this slot's row in each pointer list, so rows are 40 bytes (ten
                // pointers) apart.
                c.S6 = 0u;
                c.S1 = c.S6;
                if ((int)c.S3 <= 0) {
                    c.S7 = c.S6;
                } else {
                    c.S7 = c.S6;
                    c.V0 = 0x800D0000u;
                    c.T2 = c.V0 - 0x7760u;
                    c.A3 = c.S0 << 3;
                    c.T3 = 0x800D0000u;
                    c.T0 = m.ReadU32(c.SP + 0x18);
                    // Each record's signed halfword at +0 picks its list. A value above zero
                    // inserts the record pointer into list A at 0x800C88A0 + FP*40 and increments
                    // S6. A value of zero or below inserts it into list B at 0x800D4308 + FP*40
                    // and increments S7.
                    while (true) {
                        c.V0 = (uint)(short)m.ReadU16(c.T0);
                        if ((int)c.V0 > 0) {
                            if ((int)c.S6 <= 0) {
                                c.A0 = 0u;
                                c.V0 = c.A0 << 2;
                            } else {
                                c.A0 = 0u;
                                c.A1 = (uint)(short)m.ReadU16(c.T0 + 0x2u);
                                c.V1 = c.A3;
                                bool slotFound = false;
                                // The scan stops at the first entry whose +2 key is strictly
                                // greater than the new record's key. If none is greater, the slot
                                // equals the current count. Equal keys therefore land after
                                // existing ones. For example, keys [5, 9] with a new key 7 give
                                // slot 1 and the list becomes [5, 7, 9].
                                while (true) {
                                    c.V0 = c.V1 + c.T2;
                                    c.V0 = m.ReadU32(c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x2u);
                                    c.V0 = (int)c.A1 < (int)c.V0 ? 1u : 0u;
                                    if (c.V0 != 0) {
                                        c.V0 = c.A0 << 2;
                                        slotFound = true;
                                        break;
                                    }
                                    c.V0 = c.A0 << 2;
                                    c.A0 = c.A0 + 0x1u;
                                    c.V0 = (int)c.A0 < (int)c.S6 ? 1u : 0u;
                                    if (c.V0 == 0) break;
                                    c.V1 = c.V1 + 0x4u;
                                }
                                if (!slotFound) {
                                    c.V1 = c.V1 + 0x4u;
                                    c.V0 = c.A0 << 2;
                                }
                            }
                            // The insertion takes the pointer already in the slot into A2, writes
                            // the new record pointer there, and advances the index.
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.T2;
                            c.A2 = m.ReadU32(c.V0);
                            c.A0 = c.A0 + 0x1u;
                            m.WriteU32(c.V0, c.T0);
                            c.V0 = (int)c.A0 < (int)c.S6 ? 1u : 0u;
                            if (c.V0 == 0) {
                                c.V0 = c.A0 << 2;
                            } else {
                                c.V0 = c.A0 << 2;
                                c.A1 = c.V0 + c.A3;
                                // Each later entry up to the old count is moved one place up,
                                // carrying the displaced pointer forward. The store after the loop
                                // puts the last carried pointer at the next index, so the list
                                // grows by one.
                                while (true) {
                                    c.V0 = c.A1 + c.T2;
                                    c.A1 = c.A1 + 0x4u;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = c.A0 + 0x1u;
                                    m.WriteU32(c.V0, c.A2);
                                    c.V0 = (int)c.A0 < (int)c.S6 ? 1u : 0u;
                                    if (c.V0 == 0) break;
                                    c.A2 = c.V1;
                                }
                                c.A2 = c.V1;
                            }
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.T2;
                            m.WriteU32(c.V0, c.A2);
                            c.S6 = c.S6 + 0x1u;
                        } else {
                            // This is the same ordered insertion as above, applied to list B. Its
                            // base is 0x800D4308 + FP*40 (T3 + 0x4308), and S7 is its length.
                            if ((int)c.S7 <= 0) {
                                c.A0 = 0u;
                            } else {
                                c.A0 = 0u;
                                c.V0 = 0x800D0000u;
                                c.A2 = c.V0 + 0x4308u;
                                c.A1 = (uint)(short)m.ReadU16(c.T0 + 0x2u);
                                c.V1 = c.A3;
                                bool groundSlotFound = false;
                                while (true) {
                                    c.V0 = c.V1 + c.A2;
                                    c.V0 = m.ReadU32(c.V0);
                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x2u);
                                    c.V0 = (int)c.A1 < (int)c.V0 ? 1u : 0u;
                                    if (c.V0 != 0) {
                                        groundSlotFound = true;
                                        break;
                                    }
                                    c.A0 = c.A0 + 0x1u;
                                    c.V0 = (int)c.A0 < (int)c.S7 ? 1u : 0u;
                                    if (c.V0 == 0) break;
                                    c.V1 = c.V1 + 0x4u;
                                }
                                if (!groundSlotFound) {
                                    c.V1 = c.V1 + 0x4u;
                                }
                            }
                            c.V1 = c.T3 + 0x4308u;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            c.A2 = m.ReadU32(c.V0);
                            c.A0 = c.A0 + 0x1u;
                            m.WriteU32(c.V0, c.T0);
                            c.V0 = (int)c.A0 < (int)c.S7 ? 1u : 0u;
                            if (c.V0 == 0) {
                                c.V0 = c.A0 << 2;
                            } else {
                                c.V0 = c.A0 << 2;
                                c.T1 = c.V1;
                                c.A1 = c.V0 + c.A3;
                                while (true) {
                                    c.V0 = c.A1 + c.T1;
                                    c.A1 = c.A1 + 0x4u;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.A0 = c.A0 + 0x1u;
                                    m.WriteU32(c.V0, c.A2);
                                    c.V0 = (int)c.A0 < (int)c.S7 ? 1u : 0u;
                                    if (c.V0 == 0) break;
                                    c.A2 = c.V1;
                                }
                                c.A2 = c.V1;
                                c.V1 = c.T3 + 0x4308u;
                            }
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            m.WriteU32(c.V0, c.A2);
                            c.S7 = c.S7 + 0x1u;
                        }
                        // S1 counts processed records up to S3, and T0 steps 8 bytes to the next
                        // record. If S3 is zero or negative, no record is read and both lists stay
                        // empty.
                        c.S1 = c.S1 + 0x1u;
                        c.V0 = (int)c.S1 < (int)c.S3 ? 1u : 0u;
                        if (c.V0 == 0) break;
                        c.T0 = c.T0 + 0x8u;
                    }
                    c.T0 = c.T0 + 0x8u;
                }
                // The value 50 stored at 0x800AAE34 is read back as a halfword by both chain
                // passes. It is added to each non-head point's y before that point is re-spaced.
                c.V0 = 0x32u;
                c.V1 = 0x800D0000u;
                c.V1 = c.V1 + 0x6d30u;
                // The 8 bytes at list A's head record are copied to 0x800D6D30 + FP*8, and list
                // B's head is copied to 0x800C61D8 + FP*8. The left/right word pairs read and
                // write whole words at any byte alignment. The func_8007FB10 calls below take
                // their x, y, z from these saved copies.
                c.A1 = c.FP << 3;
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 0x51cc, c.V0);
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 - 0x7760u;
                c.A2 = c.FP << 2;
                c.A0 = c.A2 + c.FP;
                c.A0 = c.A0 << 3;
                c.V0 = c.A0 + c.V0;
                c.V0 = m.ReadU32(c.V0);
                c.V1 = c.A1 + c.V1;
                c.T7 = m.ReadWordLeft(c.T7, c.V0 + 0x3u);
                c.T7 = m.ReadWordRight(c.T7, c.V0);
                c.T4 = m.ReadWordLeft(c.T4, c.V0 + 0x7u);
                c.T4 = m.ReadWordRight(c.T4, c.V0 + 0x4u);
                m.WriteWordLeft(c.V1 + 0x3u, c.T7);
                m.WriteWordRight(c.V1, c.T7);
                m.WriteWordLeft(c.V1 + 0x7u, c.T4);
                m.WriteWordRight(c.V1 + 0x4u, c.T4);
                c.V1 = 0x800C0000u;
                c.V1 = c.V1 + 0x61d8u;
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 0x4308u;
                c.A0 = c.A0 + c.V0;
                c.V0 = m.ReadU32(c.A0);
                c.A1 = c.A1 + c.V1;
                c.T7 = m.ReadWordLeft(c.T7, c.V0 + 0x3u);
                c.T7 = m.ReadWordRight(c.T7, c.V0);
                c.T4 = m.ReadWordLeft(c.T4, c.V0 + 0x7u);
                c.T4 = m.ReadWordRight(c.T4, c.V0 + 0x4u);
                m.WriteWordLeft(c.A1 + 0x3u, c.T7);
                m.WriteWordRight(c.A1, c.T7);
                m.WriteWordLeft(c.A1 + 0x7u, c.T4);
                m.WriteWordRight(c.A1 + 0x4u, c.T4);
                // The block's x, y and z are cleared. The new lengths are then written to the
                // count tables read at the start, so later calls that skip this block use them.
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 0x4de0u;
                m.WriteU16(c.V0 + 0x8u, 0);
                m.WriteU16(c.V0 + 0xau, 0);
                m.WriteU16(c.V0 + 0xcu, 0);
                c.V0 = 0x800C0000u;
                c.V0 = c.V0 + 0x62a8u;
                c.V0 = c.A2 + c.V0;
                m.WriteU32(c.V0, c.S6);
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 - 0x7560u;
                c.A2 = c.A2 + c.V0;
                m.WriteU32(c.A2, c.S7);
            }
            // func_8007FB10 is called twice, with arguments rebuilt from memory before each call.
            // The arguments are obj, the block, the caller's A2, and list A's saved head copy: x
            // in A3, with y and z as the fifth and sixth arguments. The block then holds the
            // position used for list A.
            c.S1 = 0x800D0000u;
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 + 0x6d30u;
            c.S0 = c.FP << 3;
            c.S0 = c.S0 + c.V0;
            c.A0 = m.ReadU32(c.SP + 0x48);
            c.A3 = (uint)(short)m.ReadU16(c.S0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x2u);
            c.A2 = m.ReadU32(c.SP + 0x50);
            c.S1 = c.S1 + 0x4de0u;
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x4u);
            c.A1 = c.S1;
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x8004AE60u;
            func_8007FB10(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x2u);
            c.A0 = m.ReadU32(c.SP + 0x48);
            c.A3 = (uint)(short)m.ReadU16(c.S0);
            c.A2 = m.ReadU32(c.SP + 0x50);
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x4u);
            c.A1 = c.S1;
            m.WriteU32(c.SP + 0x14, c.V0);
            c.V0 = c.FP << 2;
            c.V0 = c.V0 + c.FP;
            c.S0 = c.V0 << 3;
            c.RA = 0x8004AE90u;
            func_8007FB10(c, m);
            // S4 is list A's head record. S2, S5 and S3 are the block's x, y and z minus the
            // head's x, y and z. SquareRoot0 receives dx² + dz². The products keep only the low 32
            // bits held in LO.
            c.T7 = 0x800D0000u;
            c.T7 = c.T7 - 0x7760u;
            c.V0 = c.S0 + c.T7;
            c.S4 = m.ReadU32(c.V0);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x8u);
            c.V0 = (uint)(short)m.ReadU16(c.S4);
            c.S2 = c.V1 - c.V0;
            c.LO = (uint)((int)c.S2 * (int)c.S2); c.HI = (uint)(((long)(int)c.S2 * (int)c.S2) >> 32);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0xcu);
            c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x4u);
            c.A0 = c.LO;
            c.S3 = c.V1 - c.V0;
            c.LO = (uint)((int)c.S3 * (int)c.S3); c.HI = (uint)(((long)(int)c.S3 * (int)c.S3) >> 32);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0xau);
            c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x2u);
            c.S5 = c.V1 - c.V0;
            c.T0 = c.LO;
            c.A0 = c.A0 + c.T0;
            c.RA = 0x8004AEE8u;
            SquareRoot0(c, m);
            // When the planar distance is 400 or more, every point of both lists is moved by (dx,
            // dz). This keeps the points' spacing and brings list A's head onto the block in x and
            // z. For example, dx=300 and dz=400 give 500, so all points shift.
            c.V0 = (int)c.V0 < 0x190 ? 1u : 0u;
            if (c.V0 == 0) {
                if ((int)c.S6 <= 0) {
                    c.S1 = 0u;
                } else {
                    c.S1 = 0u;
                    c.A1 = 0x800D0000u;
                    c.A1 = c.A1 - 0x7760u;
                    c.A0 = c.S0;
                    while (true) {
                        c.V0 = c.A0 + c.A1;
                        c.A0 = c.A0 + 0x4u;
                        c.S0 = m.ReadU32(c.V0);
                        c.S1 = c.S1 + 0x1u;
                        // The halfwords are read unsigned, and the sums are stored truncated to 16
                        // bits. Each coordinate therefore wraps within 16 bits rather than
                        // saturating.
                        c.V0 = m.ReadU16(c.S0);
                        c.V1 = m.ReadU16(c.S0 + 0x4u);
                        c.V0 = c.V0 + c.S2;
                        c.V1 = c.V1 + c.S3;
                        m.WriteU16(c.S0, (ushort)c.V0);
                        c.V0 = (int)c.S1 < (int)c.S6 ? 1u : 0u;
                        if (c.V0 == 0) break;
                        m.WriteU16(c.S0 + 0x4u, (ushort)c.V1);
                    }
                    m.WriteU16(c.S0 + 0x4u, (ushort)c.V1);
                }
                if ((int)c.S7 <= 0) {
                    c.S1 = 0u;
                } else {
                    c.S1 = 0u;
                    c.V0 = 0x800D0000u;
                    c.A1 = c.V0 + 0x4308u;
                    c.V0 = c.FP << 2;
                    c.V0 = c.V0 + c.FP;
                    c.A0 = c.V0 << 3;
                    while (true) {
                        c.V0 = c.A0 + c.A1;
                        c.A0 = c.A0 + 0x4u;
                        c.S0 = m.ReadU32(c.V0);
                        c.S1 = c.S1 + 0x1u;
                        c.V0 = m.ReadU16(c.S0);
                        c.V1 = m.ReadU16(c.S0 + 0x4u);
                        c.V0 = c.V0 + c.S2;
                        c.V1 = c.V1 + c.S3;
                        m.WriteU16(c.S0, (ushort)c.V0);
                        c.V0 = (int)c.S1 < (int)c.S7 ? 1u : 0u;
                        if (c.V0 == 0) break;
                        m.WriteU16(c.S0 + 0x4u, (ushort)c.V1);
                    }
                    m.WriteU16(c.S0 + 0x4u, (ushort)c.V1);
                }
            }
            // Vertical drift is tested on its own. When |dy| exceeds 400, dy is added to the y of
            // every point in both lists, using the same wrapping 16-bit stores.
            if ((int)c.S5 >= 0) {
                c.V0 = c.S5;
            } else {
                c.V0 = c.S5;
                c.V0 = 0u - c.V0;
            }
            c.V0 = (int)c.V0 < 0x191 ? 1u : 0u;
            if (c.V0 != 0) {
                c.V0 = 0x800D0000u;
            } else {
                c.V0 = 0x800D0000u;
                if ((int)c.S6 <= 0) {
                    c.S1 = 0u;
                } else {
                    c.S1 = 0u;
                    c.V0 = 0x800D0000u;
                    c.A0 = c.V0 - 0x7760u;
                    c.V0 = c.FP << 2;
                    c.V0 = c.V0 + c.FP;
                    c.V1 = c.V0 << 3;
                    while (true) {
                        c.V0 = c.V1 + c.A0;
                        c.S0 = m.ReadU32(c.V0);
                        c.V0 = m.ReadU16(c.S0 + 0x2u);
                        c.S1 = c.S1 + 0x1u;
                        c.V0 = c.V0 + c.S5;
                        m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
                        c.V0 = (int)c.S1 < (int)c.S6 ? 1u : 0u;
                        if (c.V0 == 0) break;
                        c.V1 = c.V1 + 0x4u;
                    }
                    c.V1 = c.V1 + 0x4u;
                }
                if ((int)c.S7 <= 0) {
                    c.S1 = 0u;
                } else {
                    c.S1 = 0u;
                    c.V0 = 0x800D0000u;
                    c.A0 = c.V0 + 0x4308u;
                    c.V0 = c.FP << 2;
                    c.V0 = c.V0 + c.FP;
                    c.V1 = c.V0 << 3;
                    while (true) {
                        c.V0 = c.V1 + c.A0;
                        c.S0 = m.ReadU32(c.V0);
                        c.V0 = m.ReadU16(c.S0 + 0x2u);
                        c.S1 = c.S1 + 0x1u;
                        c.V0 = c.V0 + c.S5;
                        m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
                        c.V0 = (int)c.S1 < (int)c.S7 ? 1u : 0u;
                        if (c.V0 == 0) break;
                        c.V1 = c.V1 + 0x4u;
                    }
                    c.V1 = c.V1 + 0x4u;
                }
                c.V0 = 0x800D0000u;
            }
            // List A's head is set exactly to the block's x, y, z. S1 starts at 1 because the head
            // is not re-spaced. With fewer than two points, the chain pass is skipped.
            c.V0 = c.V0 + 0x4de0u;
            c.V1 = m.ReadU16(c.V0 + 0x8u);
            m.WriteU16(c.S4, (ushort)c.V1);
            c.V1 = m.ReadU16(c.V0 + 0xau);
            m.WriteU16(c.S4 + 0x2u, (ushort)c.V1);
            c.V0 = m.ReadU16(c.V0 + 0xcu);
            c.S1 = 0x1u;
            m.WriteU16(c.S4 + 0x4u, (ushort)c.V0);
            c.V0 = (int)c.S1 < (int)c.S6 ? 1u : 0u;
            if (c.V0 == 0) {
                c.V0 = c.FP << 2;
            } else {
                c.V0 = c.FP << 2;
                c.V0 = c.V0 + c.FP;
                c.V0 = c.V0 << 3;
                m.WriteU32(c.SP + 0x1c, c.V0);
                // The chain pass handles each point after the head, with S4 as the previous point
                // and S0 as the current one. y is first raised by the halfword at 0x800AAE34,
                // which is 50 after the building block and is not changed here. The point is then
                // put at prev + d*60/len, where d = current − previous.
                while (true) {
                    c.V0 = c.S1 << 2;
                    c.T5 = 0x800D0000u;
                    c.T4 = m.ReadU32(c.SP + 0x1c);
                    c.T5 = c.T5 - 0x7760u;
                    c.V0 = c.V0 + c.T4;
                    c.V0 = c.V0 + c.T5;
                    c.S0 = m.ReadU32(c.V0);
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU16(c.V0 - 0x51ccu);
                    c.V1 = m.ReadU16(c.S0 + 0x2u);
                    c.A0 = (uint)(short)m.ReadU16(c.S0);
                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x4u);
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.S0 + 0x2u, (ushort)c.V1);
                    c.V1 = c.V1 << 16;
                    c.V0 = (uint)(short)m.ReadU16(c.S4);
                    c.V1 = (uint)((int)c.V1 >> 16);
                    c.S2 = c.A0 - c.V0;
                    c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x2u);
                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x4u);
                    c.S5 = c.V1 - c.A0;
                    // If the point coincides with the previous one after the y step, dx is forced
                    // to 10. The direction then defaults to +x and len is at least 10, so the
                    // divisions below always have a nonzero divisor in that case.
                    if (c.S2 != 0u) {
                        c.S3 = c.A1 - c.V0;
                    } else {
                        c.S3 = c.A1 - c.V0;
                        if (c.S5 == 0u && c.S3 == 0u) {
                            c.S2 = 0xau;
                        }
                    }
                    // len is built in two stages. The root of dx² + dy² is squared again, dz² is
                    // added, and the root is taken once more, which gives the 3D length within
                    // integer rounding. For example, (120, 0, 0) gives len 120.
                    c.LO = (uint)((int)c.S2 * (int)c.S2); c.HI = (uint)(((long)(int)c.S2 * (int)c.S2) >> 32);
                    c.V0 = c.LO;
                    c.LO = (uint)((int)c.S5 * (int)c.S5); c.HI = (uint)(((long)(int)c.S5 * (int)c.S5) >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x8004B0F8u;
                    SquareRoot0(c, m);
                    c.LO = (uint)((int)c.V0 * (int)c.V0); c.HI = (uint)(((long)(int)c.V0 * (int)c.V0) >> 32);
                    c.V0 = c.LO;
                    c.LO = (uint)((int)c.S3 * (int)c.S3); c.HI = (uint)(((long)(int)c.S3 * (int)c.S3) >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x8004B118u;
                    SquareRoot0(c, m);
                    // Each component is multiplied by 60 and divided by len. With a previous point
                    // at the origin and d = (120, 0, 0), the new x is 0 + 7200/120 = 60.
                    c.T4 = 0x3cu;
                    c.LO = (uint)((int)c.S2 * (int)c.T4); c.HI = (uint)(((long)(int)c.S2 * (int)c.T4) >> 32);
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    // Each division truncates toward zero. When the divisor is zero, LO is left
                    // unchanged and Bios.Break is called. When dividing 0x80000000 by −1, LO
                    // becomes 0x80000000 and Bios.Break is also called.
                    if (c.A1 != 0) {
                        if (c.V1 == 0x80000000u && c.A1 == 0xffffffffu) {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.V1 / (int)c.A1);
                            c.HI = (uint)((int)c.V1 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xffffffffu;
                    if (c.A1 != c.At) {
                        c.At = 0x80000000u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.V1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.LO;
                    c.LO = (uint)((int)c.S5 * (int)c.T4); c.HI = (uint)(((long)(int)c.S5 * (int)c.T4) >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0) {
                        if (c.T0 == 0x80000000u && c.A1 == 0xffffffffu) {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xffffffffu;
                    if (c.A1 != c.At) {
                        c.At = 0x80000000u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.A0 = c.LO;
                    c.LO = (uint)((int)c.S3 * (int)c.T4); c.HI = (uint)(((long)(int)c.S3 * (int)c.T4) >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0) {
                        if (c.T0 == 0x80000000u && c.A1 == 0xffffffffu) {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xffffffffu;
                    if (c.A1 != c.At) {
                        c.At = 0x80000000u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    // The three quotients are added to the previous point's unsigned halfwords and
                    // stored to the current point. The new y is then read back as a signed value.
                    c.A1 = c.LO;
                    c.V0 = m.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S0, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S4 + 0x2u);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S4 + 0x4u);
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x2u);
                    c.V0 = c.V0 + c.A1;
                    // A y above zero is set to 0, so after this pass no non-head point has a
                    // positive y. The head's y is not clamped.
                    if ((int)c.V1 <= 0) {
                        m.WriteU16(c.S0 + 0x4u, (ushort)c.V0);
                    } else {
                        m.WriteU16(c.S0 + 0x4u, (ushort)c.V0);
                        m.WriteU16(c.S0 + 0x2u, 0);
                    }
                    c.S1 = c.S1 + 0x1u;
                    c.V0 = (int)c.S1 < (int)c.S6 ? 1u : 0u;
                    if (c.V0 == 0) break;
                    // The point just placed becomes the reference for the next one, so spacing is
                    // propagated one link at a time down the list.
                    c.S4 = c.S0;
                }
                c.S4 = c.S0;
            }
            // List B gets a single func_8007FB10 call, built from its saved head copy at
            // 0x800C61D8 + FP*8. The block is then read as list B's position.
            c.S0 = 0x800D0000u;
            c.V0 = 0x800C0000u;
            c.V0 = c.V0 + 0x61d8u;
            c.V1 = c.FP << 3;
            c.V1 = c.V1 + c.V0;
            c.A0 = m.ReadU32(c.SP + 0x48);
            c.A3 = (uint)(short)m.ReadU16(c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x2u);
            c.A2 = m.ReadU32(c.SP + 0x50);
            c.S0 = c.S0 + 0x4de0u;
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x4u);
            c.A1 = c.S0;
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x8004B264u;
            func_8007FB10(c, m);
            // List B's head is set to the block's x, y, z with no distance test here. The
            // large-drift shift above already moved list B's points along with list A's.
            c.V0 = 0x800D0000u;
            c.A0 = c.V0 + 0x4308u;
            c.V0 = c.FP << 2;
            c.V0 = c.V0 + c.FP;
            c.V1 = c.V0 << 3;
            c.V0 = c.V1 + c.A0;
            c.S4 = m.ReadU32(c.V0);
            c.V0 = m.ReadU16(c.S0 + 0x8u);
            m.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 0xau);
            m.WriteU16(c.S4 + 0x2u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 0xcu);
            c.S1 = 0x1u;
            m.WriteU16(c.S4 + 0x4u, (ushort)c.V0);
            c.V0 = (int)c.S1 < (int)c.S7 ? 1u : 0u;
            if (c.V0 == 0) {
                c.FP = c.A0;
            } else {
                // FP is reused as list B's base (0x800D4308) and S6 as the slot offset FP*40,
                // which frees S7 as the loop bound. Both registers are restored from the frame on
                // exit.
                c.FP = c.A0;
                c.S6 = c.V1;
                // This is the same pass as the list A loop: add the 0x800AAE34 halfword to y,
                // rescale toward the previous point to length 60 with the dx=10 fallback, and
                // clamp positive y to 0, for S7 points.
                while (true) {
                    c.V0 = c.S1 << 2;
                    c.V0 = c.V0 + c.S6;
                    c.V0 = c.V0 + c.FP;
                    c.S0 = m.ReadU32(c.V0);
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU16(c.V0 - 0x51ccu);
                    c.V1 = m.ReadU16(c.S0 + 0x2u);
                    c.A0 = (uint)(short)m.ReadU16(c.S0);
                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x4u);
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.S0 + 0x2u, (ushort)c.V1);
                    c.V1 = c.V1 << 16;
                    c.V0 = (uint)(short)m.ReadU16(c.S4);
                    c.V1 = (uint)((int)c.V1 >> 16);
                    c.S2 = c.A0 - c.V0;
                    c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x2u);
                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x4u);
                    c.S5 = c.V1 - c.A0;
                    if (c.S2 != 0u) {
                        c.S3 = c.A1 - c.V0;
                    } else {
                        c.S3 = c.A1 - c.V0;
                        if (c.S5 == 0u && c.S3 == 0u) {
                            c.S2 = 0xau;
                        }
                    }
                    c.LO = (uint)((int)c.S2 * (int)c.S2); c.HI = (uint)(((long)(int)c.S2 * (int)c.S2) >> 32);
                    c.V0 = c.LO;
                    c.LO = (uint)((int)c.S5 * (int)c.S5); c.HI = (uint)(((long)(int)c.S5 * (int)c.S5) >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x8004B338u;
                    SquareRoot0(c, m);
                    c.LO = (uint)((int)c.V0 * (int)c.V0); c.HI = (uint)(((long)(int)c.V0 * (int)c.V0) >> 32);
                    c.V0 = c.LO;
                    c.LO = (uint)((int)c.S3 * (int)c.S3); c.HI = (uint)(((long)(int)c.S3 * (int)c.S3) >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 0x8004B358u;
                    SquareRoot0(c, m);
                    c.T4 = 0x3cu;
                    c.LO = (uint)((int)c.S2 * (int)c.T4); c.HI = (uint)(((long)(int)c.S2 * (int)c.T4) >> 32);
                    c.V1 = c.LO;
                    c.A1 = c.V0;
                    if (c.A1 != 0) {
                        if (c.V1 == 0x80000000u && c.A1 == 0xffffffffu) {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.V1 / (int)c.A1);
                            c.HI = (uint)((int)c.V1 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xffffffffu;
                    if (c.A1 != c.At) {
                        c.At = 0x80000000u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.V1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.LO;
                    c.LO = (uint)((int)c.S5 * (int)c.T4); c.HI = (uint)(((long)(int)c.S5 * (int)c.T4) >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0) {
                        if (c.T0 == 0x80000000u && c.A1 == 0xffffffffu) {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xffffffffu;
                    if (c.A1 != c.At) {
                        c.At = 0x80000000u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.A0 = c.LO;
                    c.LO = (uint)((int)c.S3 * (int)c.T4); c.HI = (uint)(((long)(int)c.S3 * (int)c.T4) >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0) {
                        if (c.T0 == 0x80000000u && c.A1 == 0xffffffffu) {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xffffffffu;
                    if (c.A1 != c.At) {
                        c.At = 0x80000000u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.A1 = c.LO;
                    c.V0 = m.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S0, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S4 + 0x2u);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S4 + 0x4u);
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x2u);
                    c.V0 = c.V0 + c.A1;
                    if ((int)c.V1 <= 0) {
                        m.WriteU16(c.S0 + 0x4u, (ushort)c.V0);
                    } else {
                        m.WriteU16(c.S0 + 0x4u, (ushort)c.V0);
                        m.WriteU16(c.S0 + 0x2u, 0);
                    }
                    c.S1 = c.S1 + 0x1u;
                    c.V0 = (int)c.S1 < (int)c.S7 ? 1u : 0u;
                    if (c.V0 == 0) break;
                    c.S4 = c.S0;
                }
                c.S4 = c.S0;
            }
            // The saved registers and return address are reloaded, and the 0x48-byte frame is
            // released. The counts and lists left in global memory carry the state to the next
            // call.
            c.RA = m.ReadU32(c.SP + 0x44);
            c.FP = m.ReadU32(c.SP + 0x40);
            c.S7 = m.ReadU32(c.SP + 0x3c);
            c.S6 = m.ReadU32(c.SP + 0x38);
            c.S5 = m.ReadU32(c.SP + 0x34);
            c.S4 = m.ReadU32(c.SP + 0x30);
            c.S3 = m.ReadU32(c.SP + 0x2c);
            c.S2 = m.ReadU32(c.SP + 0x28);
            c.S1 = m.ReadU32(c.SP + 0x24);
            c.S0 = m.ReadU32(c.SP + 0x20);
            c.SP = c.SP + 0x48;
        }
    }
}
