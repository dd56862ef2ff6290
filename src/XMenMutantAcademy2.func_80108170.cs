/*
 * Sorts the point records of the object passed in A0 into three pointer lists, then lays each list
 * out as a chain in which each point after the first one or two is placed one scaled step from an
 * earlier point. A per-row flag byte decides between two paths. On one, the lists are rebuilt from
 * the records returned by func_80070444: they are sorted, the list heads are copied into 8-byte
 * anchor slots, and the three counts are saved. On the other, the counts saved on an earlier pass
 * are reused. For each list in turn, func_8007FB10 run on anchor slots sets the head points, and a
 * second run on a fixed offset gives a target. Each later point is then nudged by func_8003246C
 * results and a shared vertical addend, pulled toward the target when close to it, and rescaled by
 * 250 over a length from SquareRoot0. All three lists share the row index saved at SP+108 and the
 * base position saved at SP+44 and SP+48.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Cop2;
using RecompOne.Runtime.Cop0;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Io;
using RecompOne.Runtime.Vm;
using RecompOne.Runtime.Cop1;
using RecompOne.Runtime.Vm.Lifting;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static void func_80108170(CpuContext c, IMemory mem) {
            // Holds each signed 64-bit product before it is split into the LO and HI words,
            // matching how the multiply results are consumed below.
            long product;
            CallRing.Enter(2148565360u);
            // Opens a 104-byte frame. SP+16 and SP+20 carry the fifth and sixth arguments of
            // calls. SP+24 receives the record array address from func_80070444. SP+28 and SP+32
            // hold the second and third list counts. SP+36 to SP+56 hold the target +4 value, the
            // target distance, the base position, the signed ±90 step and a loop offset. SP+64 to
            // SP+100 keep the saved registers.
            c.SP = c.SP - 104u;
            mem.WriteU32(c.SP + 72u, c.S2);
            // S2 keeps the A3 column index and passes it to func_80047960, func_800479BC,
            // func_80070444, func_80074938 and func_80074874. Once the chain loops begin, it is
            // reused as a scratch register.
            c.S2 = c.A3;
            c.V1 = 2148204544u;
            c.V0 = 160u;
            c.T4 = c.A1;
            mem.WriteU32(c.SP + 104u, c.A0);
            mem.WriteU32(c.SP + 108u, c.A1);
            // Marks byte (A1+1, S2) of a byte table with 1. Rows are 40 bytes apart: (A1+1)
            // shifted left 2 plus (A1+1) is 5*(A1+1), and the shift by 3 makes 40*(A1+1). With
            // A1=0 and S2=2, the byte lies 40+2 = 42 bytes past the base.
            c.A0 = c.T4 + 1u;
            // Stores 160 in a shared word. The first two chain loops read the halfword at this
            // address and add it to each moved point's +2 value. The word is set to 120 just
            // before the third loop, so that loop adds 120 instead.
            mem.WriteU32(c.V1 - 20940u, c.V0);
            c.V1 = 2148466688u;
            c.V1 = c.V1 + 3024u;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 3;
            c.V0 = c.S2 + c.V0;
            c.V0 = c.V0 + c.V1;
            c.V1 = 1u;
            // RA, FP and S0 to S7 are saved here because FP and the S registers hold long-lived
            // values across the many calls below. All of them, plus S2 saved earlier, are restored
            // before returning.
            mem.WriteU32(c.SP + 100u, c.RA);
            mem.WriteU32(c.SP + 96u, c.FP);
            mem.WriteU32(c.SP + 92u, c.S7);
            mem.WriteU32(c.SP + 88u, c.S6);
            mem.WriteU32(c.SP + 84u, c.S5);
            mem.WriteU32(c.SP + 80u, c.S4);
            mem.WriteU32(c.SP + 76u, c.S3);
            mem.WriteU32(c.SP + 68u, c.S1);
            mem.WriteU32(c.SP + 64u, c.S0);
            mem.WriteU32(c.SP + 112u, c.A2);
            mem.WriteU8(c.V0, (byte)c.V1);
            c.V0 = 2148270080u;
            c.V0 = c.V0 + 25256u;
            // V1 = A1*4 indexes three parallel word tables of list counts. FP takes the first-list
            // count, SP+32 the third-list count and SP+28 the second-list count. When the rebuild
            // below is skipped, these loaded counts alone bound the chain loops.
            c.V1 = c.T4 << 2;
            c.V0 = c.V1 + c.V0;
            c.FP = mem.ReadU32(c.V0);
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 30512u;
            c.V0 = c.V1 + c.V0;
            c.V0 = mem.ReadU32(c.V0);
            // The object pointer is reloaded from SP+104 because A0 was overwritten with A1+1
            // above.
            c.T7 = mem.ReadU32(c.SP + 104u);
            mem.WriteU32(c.SP + 32u, c.V0);
            c.V0 = 2148335616u;
            c.V0 = c.V0 - 30048u;
            c.V1 = c.V1 + c.V0;
            c.V1 = mem.ReadU32(c.V1);
            mem.WriteU32(c.SP + 28u, c.V1);
            // func_80047960(object, column) is called only when the byte at object+1482 equals
            // exactly 1.
            c.V1 = (uint)mem.ReadU8(c.T7 + 1482u);
            c.V0 = 1u;
            if (c.V1 != c.V0) {
                c.A0 = c.T7;
            } else {
                c.A0 = c.T7;
                c.A1 = c.S2;
                c.RA = 2148565568u;
                func_80047960(c, mem);
            }
            // The byte is read again after the possible call. func_800479BC(object, column) then
            // runs whenever it is zero at this point, including the case where the first call
            // changed it.
            c.T8 = mem.ReadU32(c.SP + 104u);
            c.V0 = (uint)mem.ReadU8(c.T8 + 1482u);
            if (c.V0 != 0u) {
                c.A0 = c.T8;
            } else {
                c.A0 = c.T8;
                c.A1 = c.S2;
                c.RA = 2148565600u;
                func_800479BC(c, mem);
            }
            c.T9 = mem.ReadU32(c.SP + 104u);
            // Picks the signed step kept in SP+52. It is 90 when "halfword at object+16 is
            // positive" and "byte at object+6 is nonzero" are both true or both false, and -90
            // (4294967206) otherwise. For example, +16 = 5 with +6 = 0 gives -90, and +16 = 0 with
            // +6 = 0 gives 90. The first two loops add this step to each point's +4 value; the
            // third adds half of it.
            c.V0 = (uint)(short)mem.ReadU16(c.T9 + 16u);
            if ((int)c.V0 <= 0) {
                c.T4 = 4294967206u;
            } else {
                c.T4 = 4294967206u;
                c.V0 = (uint)mem.ReadU8(c.T9 + 6u);
                if (c.V0 == 0u) {
                    mem.WriteU32(c.SP + 52u, c.T4);
                    goto L0;
                }
                mem.WriteU32(c.SP + 52u, c.T4);
                c.T7 = 90u;
                mem.WriteU32(c.SP + 52u, c.T7);
                goto L0;
            }
            // Path for a +16 halfword of zero or less: a nonzero +6 byte gives -90 and a zero one
            // gives 90.
            c.T8 = mem.ReadU32(c.SP + 104u);
            c.V0 = (uint)mem.ReadU8(c.T8 + 6u);
            c.T9 = 4294967206u;
            if (c.V0 != 0u) {
                mem.WriteU32(c.SP + 52u, c.T9);
            } else {
                mem.WriteU32(c.SP + 52u, c.T9);
                c.T4 = 90u;
                mem.WriteU32(c.SP + 52u, c.T4);
            }
            L0: ;
            // S0 points at a shared scratch record (base plus 19936) that func_8007FB10 and
            // func_80074938 fill in. Its halfwords at +8, +10 and +12 are read back after each
            // call, and the same address is used again in S1 and S0 further down.
            c.S0 = 2148335616u;
            c.S0 = c.S0 + 19936u;
            c.A1 = c.S0;
            c.A3 = 0u;
            c.A0 = mem.ReadU32(c.SP + 104u);
            c.A2 = mem.ReadU32(c.SP + 112u);
            c.V0 = 1000u;
            // func_8007FB10 receives the object, the scratch record, the A2 argument and 0 in A3,
            // with 0 and 1000 as its stacked fifth and sixth arguments.
            mem.WriteU32(c.SP + 16u, 0u);
            mem.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148565724u;
            func_8007FB10(c, mem);
            // The scratch +8 and +12 halfwords minus the object's own +8 and +12 halfwords go to
            // ratan2 in A0 and A1. Its V0 result is stored as the scratch +16 halfword.
            c.V1 = (uint)(short)mem.ReadU16(c.S0 + 8u);
            c.T7 = mem.ReadU32(c.SP + 104u);
            c.V0 = (uint)(short)mem.ReadU16(c.S0 + 12u);
            c.A0 = (uint)(short)mem.ReadU16(c.T7 + 8u);
            c.A1 = (uint)(short)mem.ReadU16(c.T7 + 12u);
            c.A0 = c.V1 - c.A0;
            c.A1 = c.V0 - c.A1;
            c.RA = 2148565756u;
            ratan2(c, mem);
            c.V1 = 2148335616u;
            // Shifting left and then arithmetically right by 16 sign-extends the low 16 bits of
            // the ratan2 result, so 65535 becomes -1. This value goes to func_80036ABC together
            // with a halfword global.
            c.A0 = c.V0 << 16;
            c.A1 = (uint)(short)mem.ReadU16(c.V1 + 28328u);
            c.A0 = (uint)((int)c.A0 >> 16);
            mem.WriteU16(c.S0 + 16u, (ushort)c.V0);
            c.RA = 2148565780u;
            func_80036ABC(c, mem);
            // Takes the absolute value of the func_80036ABC result, then picks -125 (4294967171)
            // when it is below 1024 and 125 otherwise. A result of -1024 becomes 1024 and so gives
            // 125.
            if ((int)c.V0 < 0) {
                c.V0 = 0u - c.V0;
            }
            c.V0 = (uint)((int)c.V0 < 1024 ? 1 : 0);
            if (c.V0 == 0u) {
                c.A1 = 2148335616u;
            } else {
                c.A1 = 2148335616u;
                c.A1 = c.A1 - 32272u;
                c.T8 = mem.ReadU32(c.SP + 108u);
                // The chosen value goes to word (A1+1, S2) of a table whose rows are 160 bytes
                // apart, since (A1+1)*5 shifted left by 5 is (A1+1)*160. With A1=2 and S2=3, the
                // word lies 12+480 = 492 bytes past the base.
                c.V1 = c.S2 << 2;
                c.A0 = c.T8 + 1u;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 5;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A1;
                c.V0 = 4294967171u;
                goto L1;
            }
            c.A1 = c.A1 - 32272u;
            c.T9 = mem.ReadU32(c.SP + 108u);
            c.V1 = c.S2 << 2;
            c.A0 = c.T9 + 1u;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 5;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A1;
            c.V0 = 125u;
            L1: ;
            mem.WriteU32(c.V1, c.V0);
            // func_80070444(object, column, SP+24) returns a record count in V0, which is kept in
            // S1. It stores at SP+24 the address of an array of 8-byte records, which the sorting
            // loop walks with T1.
            c.A1 = c.S2;
            c.A0 = mem.ReadU32(c.SP + 104u);
            c.A2 = c.SP + 24u;
            c.RA = 2148565908u;
            func_80070444(c, mem);
            // Looks up the rebuild flag byte for row A1. A nonzero flag jumps straight to the
            // chain loops, which then use the counts loaded at entry. A zero flag is set to 1
            // before the lists are rebuilt.
            c.V1 = 2148204544u;
            c.T4 = mem.ReadU32(c.SP + 108u);
            c.V1 = c.V1 - 21512u;
            c.A3 = c.T4 + c.V1;
            c.V1 = (uint)mem.ReadU8(c.A3);
            if (c.V1 != 0u) {
                c.S1 = c.V0;
            } else {
                c.S1 = c.V0;
                c.A1 = c.S2;
                c.S0 = 2148335616u;
                c.S0 = c.S0 + 19936u;
                c.A2 = c.S0;
                c.A0 = mem.ReadU32(c.SP + 104u);
                c.V0 = 1u;
                mem.WriteU8(c.A3, (byte)c.V0);
                c.RA = 2148565972u;
                // func_80074938 refills the scratch record for this object and column before the
                // list counts are reset and the offsets below are read.
                func_80074938(c, mem);
                // Resets the three list counts: FP for the first list, SP+28 for the second and
                // SP+32 for the third. S5 becomes the record index for the sorting loop.
                c.FP = 0u;
                mem.WriteU32(c.SP + 28u, 0u);
                c.V0 = (uint)(short)mem.ReadU16(c.S0 + 10u);
                c.S5 = c.FP;
                mem.WriteU32(c.SP + 32u, 0u);
                // S3, T5 and T6 keep the scratch +8 halfword, the +10 halfword minus 1, and the
                // +12 halfword. After the loop they are added to the +0, +2 and +4 halfwords of
                // every anchor copy.
                c.S3 = (uint)(short)mem.ReadU16(c.S0 + 8u);
                c.T6 = (uint)(short)mem.ReadU16(c.S0 + 12u);
                // When func_80070444 returned zero or a negative count, the sorting loop is
                // skipped and all three lists stay empty.
                if ((int)c.S1 <= 0) {
                    c.T5 = c.V0 - 1u;
                } else {
                    c.T5 = c.V0 - 1u;
                    c.V0 = 2148335616u;
                    // T3 is the base of the first pointer list. A3 = A1*40, so each row of a list
                    // has room for ten 4-byte pointers; A1=3 puts the row 120 bytes past the base.
                    c.T3 = c.V0 - 30560u;
                    c.T7 = mem.ReadU32(c.SP + 108u);
                    c.T1 = mem.ReadU32(c.SP + 24u);
                    c.V0 = c.T7 << 2;
                    c.V0 = c.V0 + c.T7;
                    c.A3 = c.V0 << 3;
                    while (true) {
                        // Classifies each record by its signed +0 halfword. Values of 6 or more go
                        // to the first list, values below -5 to the second, and -5 through 5 to
                        // the third. So 6 and 100 go first, -6 goes second, and 0 or 5 go third.
                        c.V1 = (uint)(short)mem.ReadU16(c.T1);
                        c.V0 = (uint)((int)c.V1 < 6 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.V0 = (uint)((int)c.V1 < -5 ? 1 : 0);
                        } else {
                            c.V0 = (uint)((int)c.V1 < -5 ? 1 : 0);
                            // With an empty first list, the insertion index stays 0, the search is
                            // skipped and the record becomes entry 0.
                            if ((int)c.FP <= 0) {
                                c.A0 = 0u;
                            } else {
                                c.A0 = 0u;
                                // T0 is 715827883. The high word of a non-negative value times it
                                // is that value divided by 6, rounded down: 13 times it is
                                // 9305762479, whose high word is 2.
                                c.T0 = 715784192u;
                                c.T0 = c.T0 | 43691u;
                                if ((int)c.V1 >= 0) {
                                    c.V0 = c.V1;
                                } else {
                                    c.V0 = c.V1;
                                    c.V0 = 0u - c.V0;
                                }
                                product = (long)(int)c.V0 * (long)(int)c.T0;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                c.A1 = c.A3;
                                c.V1 = (uint)(short)mem.ReadU16(c.T1 + 2u);
                                // The sort key is the record's +2 halfword plus |+0|/6. Because
                                // the value was made non-negative first, the sign correction
                                // V0>>31 is 0. A record with +0 = 13 and +2 = -40 has key -40 + 2
                                // = -38.
                                c.V0 = (uint)((int)c.V0 >> 31);
                                c.T4 = c.HI;
                                c.V0 = c.T4 - c.V0;
                                c.A2 = c.V1 + c.V0;
                                while (true) {
                                    // Walks the existing entries from index 0, computing each
                                    // one's key the same way, and stops at the first whose key is
                                    // strictly greater than the new key. Equal keys do not stop
                                    // the walk, so a new record lands after existing records with
                                    // the same key and the list stays in ascending key order.
                                    c.V0 = c.A1 + c.T3;
                                    c.V1 = mem.ReadU32(c.V0);
                                    c.V0 = (uint)(short)mem.ReadU16(c.V1);
                                    if ((int)c.V0 < 0) {
                                        c.V0 = 0u - c.V0;
                                    }
                                    product = (long)(int)c.V0 * (long)(int)c.T0;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    c.V1 = (uint)(short)mem.ReadU16(c.V1 + 2u);
                                    c.V0 = (uint)((int)c.V0 >> 31);
                                    c.T4 = c.HI;
                                    c.V0 = c.T4 - c.V0;
                                    c.V1 = c.V1 + c.V0;
                                    c.V1 = (uint)((int)c.A2 < (int)c.V1 ? 1 : 0);
                                    if (c.V1 != 0u) {
                                        c.V0 = c.A0 << 2;
                                        goto L2;
                                    }
                                    c.V0 = c.A0 << 2;
                                    c.A0 = c.A0 + 1u;
                                    // Ends the walk once every entry has been compared; A1 tracks
                                    // the byte offset, within the row, of the entry being read.
                                    c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        break;
                                    }
                                    c.A1 = c.A1 + 4u;
                                }
                                c.A1 = c.A1 + 4u;
                            }
                            // Reached when no existing key is greater, so A0 equals the count and
                            // the record is appended at the end.
                            c.V0 = c.A0 << 2;
                            L2: ;
                            // The new pointer is written at index A0, and the pointer it replaces
                            // is carried in A2.
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.T3;
                            c.A2 = mem.ReadU32(c.V0);
                            c.A0 = c.A0 + 1u;
                            mem.WriteU32(c.V0, c.T1);
                            c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.A0 << 2;
                            } else {
                                // Shifts the rest of the list up one slot: each step stores the
                                // carried pointer and picks up the one it overwrote. With keys
                                // [10, 20, 30] and a new key of 15, index 1 gets 15, then 20 moves
                                // to index 2 and 30 to index 3.
                                c.V0 = c.A0 << 2;
                                c.A1 = c.V0 + c.A3;
                                while (true) {
                                    c.V0 = c.A1 + c.T3;
                                    c.A1 = c.A1 + 4u;
                                    c.V1 = mem.ReadU32(c.V0);
                                    c.A0 = c.A0 + 1u;
                                    mem.WriteU32(c.V0, c.A2);
                                    // The shift ends when the index reaches the old count. The
                                    // pointer carried out of the last occupied slot is written
                                    // after the loop.
                                    c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        break;
                                    }
                                    c.A2 = c.V1;
                                }
                                c.A2 = c.V1;
                            }
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.T3;
                            // The last carried pointer goes into the slot just past the old end,
                            // and the first-list count grows by one.
                            mem.WriteU32(c.V0, c.A2);
                            c.FP = c.FP + 1u;
                            goto L5;
                        }
                        // Second list: the key, search and shift work as for the first list, but
                        // the table is at base plus 17160. Its count lives at SP+28 and is reread
                        // from the stack at every comparison.
                        if (c.V0 != 0u) {
                            c.T7 = mem.ReadU32(c.SP + 28u);
                            if ((int)c.T7 <= 0) {
                                c.A0 = 0u;
                            } else {
                                c.A0 = 0u;
                                c.T0 = 715784192u;
                                c.T0 = c.T0 | 43691u;
                                if ((int)c.V1 < 0) {
                                    c.V1 = 0u - c.V1;
                                }
                                // For +0 values below -5, the absolute value is divided by 6 the
                                // same way, so a +0 of -7 adds 1 to the key.
                                product = (long)(int)c.V1 * (long)(int)c.T0;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                c.V0 = 2148335616u;
                                c.T2 = c.V0 + 17160u;
                                c.A1 = c.A3;
                                c.V0 = (uint)(short)mem.ReadU16(c.T1 + 2u);
                                c.V1 = (uint)((int)c.V1 >> 31);
                                c.T4 = c.HI;
                                c.V1 = c.T4 - c.V1;
                                c.A2 = c.V0 + c.V1;
                                while (true) {
                                    c.V0 = c.A1 + c.T2;
                                    c.V1 = mem.ReadU32(c.V0);
                                    c.V0 = (uint)(short)mem.ReadU16(c.V1);
                                    if ((int)c.V0 < 0) {
                                        c.V0 = 0u - c.V0;
                                    }
                                    product = (long)(int)c.V0 * (long)(int)c.T0;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    c.V1 = (uint)(short)mem.ReadU16(c.V1 + 2u);
                                    c.V0 = (uint)((int)c.V0 >> 31);
                                    c.T4 = c.HI;
                                    c.V0 = c.T4 - c.V0;
                                    c.V1 = c.V1 + c.V0;
                                    c.V1 = (uint)((int)c.A2 < (int)c.V1 ? 1 : 0);
                                    if (c.V1 != 0u) {
                                        c.V0 = 2148335616u;
                                        goto L3;
                                    }
                                    c.V0 = 2148335616u;
                                    c.T7 = mem.ReadU32(c.SP + 28u);
                                    c.A0 = c.A0 + 1u;
                                    c.V0 = (uint)((int)c.A0 < (int)c.T7 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        break;
                                    }
                                    c.A1 = c.A1 + 4u;
                                }
                                c.A1 = c.A1 + 4u;
                            }
                            c.V0 = 2148335616u;
                            L3: ;
                            c.V1 = c.V0 + 17160u;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            c.A2 = mem.ReadU32(c.V0);
                            mem.WriteU32(c.V0, c.T1);
                            c.T8 = mem.ReadU32(c.SP + 28u);
                            c.A0 = c.A0 + 1u;
                            c.V0 = (uint)((int)c.A0 < (int)c.T8 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.A0 << 2;
                            } else {
                                c.V0 = c.A0 << 2;
                                // T0 takes the second-list base formed at L3 so that V1 can be
                                // reused inside the shift loop.
                                c.T0 = c.V1;
                                c.A1 = c.V0 + c.A3;
                                while (true) {
                                    c.V0 = c.A1 + c.T0;
                                    c.A1 = c.A1 + 4u;
                                    c.V1 = mem.ReadU32(c.V0);
                                    c.A0 = c.A0 + 1u;
                                    mem.WriteU32(c.V0, c.A2);
                                    c.T9 = mem.ReadU32(c.SP + 28u);
                                    c.V0 = (uint)((int)c.A0 < (int)c.T9 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        break;
                                    }
                                    c.A2 = c.V1;
                                }
                                c.A2 = c.V1;
                            }
                            c.V1 = 2148335616u;
                            c.V1 = c.V1 + 17160u;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            mem.WriteU32(c.V0, c.A2);
                            c.T4 = mem.ReadU32(c.SP + 28u);
                            c.T4 = c.T4 + 1u;
                            mem.WriteU32(c.SP + 28u, c.T4);
                        } else {
                            // Third list: the key is only the record's +2 halfword, compared with
                            // each entry's +2 halfword using the same strict less-than. The table
                            // is at base plus 24720 and its count is at SP+32.
                            c.T7 = mem.ReadU32(c.SP + 32u);
                            if ((int)c.T7 <= 0) {
                                c.A0 = 0u;
                            } else {
                                c.A0 = 0u;
                                c.V0 = 2148270080u;
                                c.A2 = c.V0 + 24720u;
                                c.A1 = (uint)(short)mem.ReadU16(c.T1 + 2u);
                                c.V1 = c.A3;
                                while (true) {
                                    c.V0 = c.V1 + c.A2;
                                    c.V0 = mem.ReadU32(c.V0);
                                    c.V0 = (uint)(short)mem.ReadU16(c.V0 + 2u);
                                    c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                                    if (c.V0 != 0u) {
                                        c.V0 = 2148270080u;
                                        goto L4;
                                    }
                                    c.V0 = 2148270080u;
                                    c.T8 = mem.ReadU32(c.SP + 32u);
                                    c.A0 = c.A0 + 1u;
                                    c.V0 = (uint)((int)c.A0 < (int)c.T8 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        break;
                                    }
                                    c.V1 = c.V1 + 4u;
                                }
                                c.V1 = c.V1 + 4u;
                            }
                            c.V0 = 2148270080u;
                            L4: ;
                            c.V1 = c.V0 + 24720u;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            c.A2 = mem.ReadU32(c.V0);
                            mem.WriteU32(c.V0, c.T1);
                            c.T9 = mem.ReadU32(c.SP + 32u);
                            c.A0 = c.A0 + 1u;
                            c.V0 = (uint)((int)c.A0 < (int)c.T9 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.V0 = c.A0 << 2;
                            } else {
                                c.V0 = c.A0 << 2;
                                c.T0 = c.V1;
                                c.A1 = c.V0 + c.A3;
                                while (true) {
                                    c.V0 = c.A1 + c.T0;
                                    c.A1 = c.A1 + 4u;
                                    c.V1 = mem.ReadU32(c.V0);
                                    c.A0 = c.A0 + 1u;
                                    mem.WriteU32(c.V0, c.A2);
                                    c.T4 = mem.ReadU32(c.SP + 32u);
                                    c.V0 = (uint)((int)c.A0 < (int)c.T4 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        break;
                                    }
                                    c.A2 = c.V1;
                                }
                                c.A2 = c.V1;
                            }
                            c.V1 = 2148270080u;
                            c.V1 = c.V1 + 24720u;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.A3;
                            c.V0 = c.V0 + c.V1;
                            mem.WriteU32(c.V0, c.A2);
                            c.T7 = mem.ReadU32(c.SP + 32u);
                            c.T7 = c.T7 + 1u;
                            mem.WriteU32(c.SP + 32u, c.T7);
                        }
                        L5: ;
                        // Moves on to the next 8-byte record until all S1 records have been
                        // placed.
                        c.S5 = c.S5 + 1u;
                        c.V0 = (uint)((int)c.S5 < (int)c.S1 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.T1 = c.T1 + 8u;
                    }
                    c.T1 = c.T1 + 8u;
                }
                // Prepares five per-row anchor slots, each row 8 bytes apart (A3 = A1*8).
                // First-list entry 0 goes to the slot at 27952, third-list entry 0 to 21088,
                // second-list entry 0 to 25048, first-list entry 1 to 30648 and second-list entry
                // 1 to 32568. V1 = A1*40 indexes the list rows.
                c.A2 = 2148335616u;
                c.A2 = c.A2 + 27952u;
                c.T0 = 2148335616u;
                c.T0 = c.T0 - 30560u;
                c.T1 = 2148335616u;
                c.T1 = c.T1 + 21088u;
                c.A0 = 2148270080u;
                c.A0 = c.A0 + 25048u;
                c.A1 = 2148204544u;
                c.T8 = mem.ReadU32(c.SP + 108u);
                c.A1 = c.A1 + 30648u;
                c.A3 = c.T8 << 3;
                c.T2 = c.T8 << 2;
                c.V1 = c.T2 + c.T8;
                c.V1 = c.V1 << 3;
                c.T0 = c.V1 + c.T0;
                c.A2 = c.A3 + c.A2;
                c.V0 = mem.ReadU32(c.T0);
                c.T1 = c.A3 + c.T1;
                // Each ReadWordLeft/ReadWordRight pair assembles one 32-bit word from an address
                // that need not be 4-byte aligned, and each WriteWordLeft/WriteWordRight pair
                // stores one. Together the two words copy the 8-byte record at first-list entry 0
                // into its slot.
                c.T9 = mem.ReadWordLeft(c.T9, c.V0 + 3u);
                c.T9 = mem.ReadWordRight(c.T9, c.V0);
                c.T4 = mem.ReadWordLeft(c.T4, c.V0 + 7u);
                c.T4 = mem.ReadWordRight(c.T4, c.V0 + 4u);
                mem.WriteWordLeft(c.A2 + 3u, c.T9);
                mem.WriteWordRight(c.A2, c.T9);
                mem.WriteWordLeft(c.A2 + 7u, c.T4);
                mem.WriteWordRight(c.A2 + 4u, c.T4);
                // Same 8-byte copy, from third-list entry 0 into the slot at 21088.
                c.V0 = 2148270080u;
                c.V0 = c.V0 + 24720u;
                c.V0 = c.V1 + c.V0;
                c.V0 = mem.ReadU32(c.V0);
                c.A0 = c.A3 + c.A0;
                c.T9 = mem.ReadWordLeft(c.T9, c.V0 + 3u);
                c.T9 = mem.ReadWordRight(c.T9, c.V0);
                c.T4 = mem.ReadWordLeft(c.T4, c.V0 + 7u);
                c.T4 = mem.ReadWordRight(c.T4, c.V0 + 4u);
                mem.WriteWordLeft(c.T1 + 3u, c.T9);
                mem.WriteWordRight(c.T1, c.T9);
                mem.WriteWordLeft(c.T1 + 7u, c.T4);
                mem.WriteWordRight(c.T1 + 4u, c.T4);
                // Same 8-byte copy, from second-list entry 0 into the slot at 25048.
                c.V0 = 2148335616u;
                c.V0 = c.V0 + 17160u;
                c.V1 = c.V1 + c.V0;
                c.V0 = mem.ReadU32(c.V1);
                c.A1 = c.A3 + c.A1;
                c.T9 = mem.ReadWordLeft(c.T9, c.V0 + 3u);
                c.T9 = mem.ReadWordRight(c.T9, c.V0);
                c.T4 = mem.ReadWordLeft(c.T4, c.V0 + 7u);
                c.T4 = mem.ReadWordRight(c.T4, c.V0 + 4u);
                mem.WriteWordLeft(c.A0 + 3u, c.T9);
                mem.WriteWordRight(c.A0, c.T9);
                mem.WriteWordLeft(c.A0 + 7u, c.T4);
                mem.WriteWordRight(c.A0 + 4u, c.T4);
                // T0+4 is first-list entry 1, copied into the slot at 30648. T0 is then repointed
                // at the 160-byte-row table used after the counts are saved.
                c.V0 = mem.ReadU32(c.T0 + 4u);
                c.T0 = 2148335616u;
                c.T0 = c.T0 + 20568u;
                c.T9 = mem.ReadWordLeft(c.T9, c.V0 + 3u);
                c.T9 = mem.ReadWordRight(c.T9, c.V0);
                c.T4 = mem.ReadWordLeft(c.T4, c.V0 + 7u);
                c.T4 = mem.ReadWordRight(c.T4, c.V0 + 4u);
                mem.WriteWordLeft(c.A1 + 3u, c.T9);
                mem.WriteWordRight(c.A1, c.T9);
                mem.WriteWordLeft(c.A1 + 7u, c.T4);
                mem.WriteWordRight(c.A1 + 4u, c.T4);
                c.V0 = 2148270080u;
                c.V0 = c.V0 + 32568u;
                // Same 8-byte copy, from second-list entry 1 into the slot at 32568.
                c.V1 = mem.ReadU32(c.V1 + 4u);
                c.A3 = c.A3 + c.V0;
                c.T9 = mem.ReadWordLeft(c.T9, c.V1 + 3u);
                c.T9 = mem.ReadWordRight(c.T9, c.V1);
                c.T4 = mem.ReadWordLeft(c.T4, c.V1 + 7u);
                c.T4 = mem.ReadWordRight(c.T4, c.V1 + 4u);
                mem.WriteWordLeft(c.A3 + 3u, c.T9);
                mem.WriteWordRight(c.A3, c.T9);
                mem.WriteWordLeft(c.A3 + 7u, c.T4);
                mem.WriteWordRight(c.A3 + 4u, c.T4);
                // Shifts every anchor copy by the scratch offsets: +0 gets S3, +2 gets T5 and +4
                // gets T6, each stored back as 16 bits so sums wrap modulo 65536. With S3 = 100
                // and a copied +0 of 20, the slot holds 120.
                c.V0 = (uint)mem.ReadU16(c.A2);
                c.V1 = (uint)mem.ReadU16(c.A2 + 4u);
                c.V0 = c.V0 + c.S3;
                mem.WriteU16(c.A2, (ushort)c.V0);
                c.V0 = (uint)mem.ReadU16(c.A2 + 2u);
                c.V1 = c.V1 + c.T6;
                mem.WriteU16(c.A2 + 4u, (ushort)c.V1);
                c.V0 = c.V0 + c.T5;
                mem.WriteU16(c.A2 + 2u, (ushort)c.V0);
                c.V0 = (uint)mem.ReadU16(c.A0);
                c.V1 = (uint)mem.ReadU16(c.A0 + 4u);
                c.V0 = c.V0 + c.S3;
                mem.WriteU16(c.A0, (ushort)c.V0);
                c.V0 = (uint)mem.ReadU16(c.A0 + 2u);
                c.V1 = c.V1 + c.T6;
                mem.WriteU16(c.A0 + 4u, (ushort)c.V1);
                c.V0 = c.V0 + c.T5;
                mem.WriteU16(c.A0 + 2u, (ushort)c.V0);
                c.V0 = (uint)mem.ReadU16(c.A1);
                c.V1 = (uint)mem.ReadU16(c.A1 + 4u);
                c.V0 = c.V0 + c.S3;
                mem.WriteU16(c.A1, (ushort)c.V0);
                c.V0 = (uint)mem.ReadU16(c.A1 + 2u);
                c.V1 = c.V1 + c.T6;
                c.V0 = c.V0 + c.T5;
                mem.WriteU16(c.A1 + 2u, (ushort)c.V0);
                mem.WriteU16(c.A1 + 4u, (ushort)c.V1);
                c.V0 = (uint)mem.ReadU16(c.A3);
                c.A0 = mem.ReadU32(c.SP + 104u);
                c.V0 = c.V0 + c.S3;
                mem.WriteU16(c.A3, (ushort)c.V0);
                c.V0 = (uint)mem.ReadU16(c.A3 + 2u);
                c.V1 = (uint)mem.ReadU16(c.A3 + 4u);
                c.V0 = c.V0 + c.T5;
                c.V1 = c.V1 + c.T6;
                mem.WriteU16(c.A3 + 2u, (ushort)c.V0);
                c.V0 = 2148335616u;
                mem.WriteU16(c.A3 + 4u, (ushort)c.V1);
                c.T9 = mem.ReadU32(c.SP + 108u);
                c.V0 = c.V0 + 25264u;
                // S0 = A1*15*16 = A1*240 plus a base, a 240-byte per-row record passed to
                // func_80074618 and func_80074874. A1=2 gives 480 bytes in.
                c.S0 = c.T9 << 4;
                c.S0 = c.S0 - c.T9;
                c.S0 = c.S0 << 4;
                c.S0 = c.S0 + c.V0;
                c.V0 = (uint)mem.ReadU16(c.T1);
                c.V1 = (uint)mem.ReadU16(c.T1 + 4u);
                c.V0 = c.V0 + c.S3;
                mem.WriteU16(c.T1, (ushort)c.V0);
                c.V0 = (uint)mem.ReadU16(c.T1 + 2u);
                c.V1 = c.V1 + c.T6;
                mem.WriteU16(c.T1 + 4u, (ushort)c.V1);
                c.V0 = c.V0 + c.T5;
                mem.WriteU16(c.T1 + 2u, (ushort)c.V0);
                // Saves the three new counts in the same per-row tables read at entry, so calls
                // that later skip the rebuild use these values as loop bounds.
                c.V0 = 2148270080u;
                c.V0 = c.V0 + 25256u;
                c.V0 = c.T2 + c.V0;
                mem.WriteU32(c.V0, c.FP);
                c.V0 = 2148204544u;
                c.V0 = c.V0 + 30512u;
                c.T4 = mem.ReadU32(c.SP + 32u);
                c.V0 = c.T2 + c.V0;
                mem.WriteU32(c.V0, c.T4);
                c.V0 = 2148335616u;
                c.V0 = c.V0 - 30048u;
                c.T7 = mem.ReadU32(c.SP + 28u);
                c.T2 = c.T2 + c.V0;
                mem.WriteU32(c.T2, c.T7);
                c.T8 = mem.ReadU32(c.SP + 104u);
                // Writes -1 to column S2 of row (object +0 halfword minus 1) in the 160-byte-row
                // table at 20568. With a +0 of 3 and S2 = 1, that word lies 320 + 4 bytes in.
                c.A1 = c.S2 << 2;
                c.V1 = (uint)(short)mem.ReadU16(c.T8);
                c.A3 = c.S0;
                c.V1 = c.V1 - 1u;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 5;
                c.A1 = c.A1 + c.V0;
                c.A1 = c.A1 + c.T0;
                c.V0 = 4294967295u;
                // After T0 drops by 160, +0*160 + T0 lands on the start of that same row (3*160 -
                // 160 = 320 in the example). func_80074618 receives that row in A1, the object in
                // A0, the object's +1088 halfword in A2 and the 240-byte record in A3.
                c.T0 = c.T0 - 160u;
                mem.WriteU32(c.A1, c.V0);
                c.V0 = (uint)(short)mem.ReadU16(c.T8);
                c.A2 = (uint)(short)mem.ReadU16(c.T8 + 1088u);
                c.A1 = c.V0 << 2;
                c.A1 = c.A1 + c.V0;
                c.A1 = c.A1 << 5;
                c.A1 = c.A1 + c.T0;
                c.RA = 2148567488u;
                func_80074618(c, mem);
                c.A1 = c.S2;
                c.A2 = c.S0;
                // func_80074874 receives the object, the column, the 240-byte record, 0 in A3 and
                // two zero stacked arguments.
                c.A0 = mem.ReadU32(c.SP + 104u);
                c.A3 = 0u;
                mem.WriteU32(c.SP + 16u, 0u);
                mem.WriteU32(c.SP + 20u, 0u);
                c.RA = 2148567516u;
                func_80074874(c, mem);
            }
            // From here the code runs on every call, with the list counts either just rebuilt or
            // loaded at entry. func_8007FB10 runs with A2 and A3 at 0 and stacked arguments 0 and
            // -200 (4294967096). The scratch +8 and +12 halfwords it leaves become the base
            // position at SP+44 and SP+48, which all three lists share.
            c.S1 = 2148335616u;
            c.S1 = c.S1 + 19936u;
            c.A1 = c.S1;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.A0 = mem.ReadU32(c.SP + 104u);
            c.V0 = 4294967096u;
            mem.WriteU32(c.SP + 16u, 0u);
            mem.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148567556u;
            func_8007FB10(c, mem);
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 27952u;
            // The +0, +2 and +4 halfwords of the 27952 anchor slot become A3 and the two stacked
            // arguments of the next func_8007FB10 call. S2 becomes A1*8 here and no longer holds
            // the column.
            c.A0 = mem.ReadU32(c.SP + 104u);
            c.T9 = mem.ReadU32(c.SP + 108u);
            c.A2 = mem.ReadU32(c.SP + 112u);
            c.S2 = c.T9 << 3;
            c.V0 = c.S2 + c.V0;
            c.V1 = (uint)(short)mem.ReadU16(c.V0 + 2u);
            c.A3 = (uint)(short)mem.ReadU16(c.V0);
            mem.WriteU32(c.SP + 16u, c.V1);
            c.V0 = (uint)(short)mem.ReadU16(c.V0 + 4u);
            mem.WriteU32(c.SP + 20u, c.V0);
            c.T4 = (uint)(short)mem.ReadU16(c.S1 + 8u);
            mem.WriteU32(c.SP + 44u, c.T4);
            c.T7 = (uint)(short)mem.ReadU16(c.S1 + 12u);
            c.A1 = c.S1;
            mem.WriteU32(c.SP + 48u, c.T7);
            c.RA = 2148567636u;
            func_8007FB10(c, mem);
            c.V0 = 2148335616u;
            c.T8 = mem.ReadU32(c.SP + 108u);
            c.V0 = c.V0 - 30560u;
            c.S0 = c.T8 << 2;
            c.S0 = c.S0 + c.T8;
            c.S0 = c.S0 << 3;
            c.S0 = c.S0 + c.V0;
            // S4 = first-list entry 0. The scratch +8, +10 and +12 halfwords from the anchor call
            // are copied into that point's +0, +2 and +4, fixing the head of the chain.
            c.S4 = mem.ReadU32(c.S0);
            c.V0 = (uint)mem.ReadU16(c.S1 + 8u);
            mem.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = (uint)mem.ReadU16(c.S1 + 10u);
            c.A0 = mem.ReadU32(c.SP + 104u);
            mem.WriteU16(c.S4 + 2u, (ushort)c.V0);
            c.V0 = (uint)mem.ReadU16(c.S1 + 12u);
            mem.WriteU16(c.S4 + 4u, (ushort)c.V0);
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 30648u;
            // Same for first-list entry 1, using the 30648 anchor slot.
            c.S2 = c.S2 + c.V0;
            c.V0 = (uint)(short)mem.ReadU16(c.S2 + 2u);
            c.A3 = (uint)(short)mem.ReadU16(c.S2);
            c.A2 = mem.ReadU32(c.SP + 112u);
            mem.WriteU32(c.SP + 16u, c.V0);
            c.V0 = (uint)(short)mem.ReadU16(c.S2 + 4u);
            c.A1 = c.S1;
            mem.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148567748u;
            func_8007FB10(c, mem);
            c.A0 = mem.ReadU32(c.SP + 104u);
            c.S4 = mem.ReadU32(c.S0 + 4u);
            c.V0 = (uint)mem.ReadU16(c.S1 + 8u);
            c.S6 = 250u;
            mem.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = (uint)mem.ReadU16(c.S1 + 10u);
            c.A2 = mem.ReadU32(c.SP + 112u);
            c.A1 = c.S1;
            mem.WriteU16(c.S4 + 2u, (ushort)c.V0);
            c.V0 = (uint)mem.ReadU16(c.S1 + 12u);
            // The first list's target comes from func_8007FB10 with A3 = 150 and stacked arguments
            // 0 and 40. Its +8 halfword is kept in S7 and its +12 halfword at SP+36.
            c.A3 = 150u;
            mem.WriteU16(c.S4 + 4u, (ushort)c.V0);
            c.T9 = 40u;
            mem.WriteU32(c.SP + 16u, 0u);
            mem.WriteU32(c.SP + 20u, c.T9);
            c.RA = 2148567812u;
            func_8007FB10(c, mem);
            c.S7 = (uint)(short)mem.ReadU16(c.S1 + 8u);
            c.S1 = (uint)(short)mem.ReadU16(c.S1 + 12u);
            c.T4 = mem.ReadU32(c.SP + 44u);
            c.T7 = mem.ReadU32(c.SP + 48u);
            // S0 and S2 are the target's offsets from the base on the +0 and +4 axes. If both are
            // zero, S0 is replaced by 4, so SquareRoot0 is given 16 rather than 0; otherwise it is
            // given S0*S0 + S2*S2. The result is kept at SP+40 as the target distance.
            c.S0 = c.S7 - c.T4;
            c.S2 = c.S1 - c.T7;
            if (c.S0 != 0u) {
                mem.WriteU32(c.SP + 36u, c.S1);
            } else {
                mem.WriteU32(c.SP + 36u, c.S1);
                if (c.S2 != 0u) {
                    product = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    goto L6;
                }
                product = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.S0 = 4u;
            }
            product = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            // Every path arrives here with LO holding S0*S0; only the both-zero path squares the
            // substituted 4.
            L6: ;
            c.V0 = c.LO;
            product = (long)(int)c.S2 * (long)(int)c.S2;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            // S5 is the index of the point being placed. The loop covers first-list entries 2 up
            // to count-1 and is skipped when the count is 2 or less.
            c.S5 = 2u;
            c.V1 = c.LO;
            c.A0 = c.V0 + c.V1;
            c.RA = 2148567892u;
            SquareRoot0(c, mem);
            mem.WriteU32(c.SP + 40u, c.V0);
            c.V0 = (uint)((int)c.S5 < (int)c.FP ? 1 : 0);
            if (c.V0 != 0u) {
                // SP+56 equals (S5-2)*4, so S4 is the entry two places earlier and each point is
                // placed relative to it. S3 is the point being moved.
                mem.WriteU32(c.SP + 56u, 0u);
                while (true) {
                    c.V0 = c.S5 << 2;
                    c.T7 = 2148335616u;
                    c.T7 = c.T7 - 30560u;
                    c.T9 = 2148335616u;
                    c.T9 = c.T9 - 30560u;
                    c.T4 = mem.ReadU32(c.SP + 108u);
                    c.T8 = mem.ReadU32(c.SP + 56u);
                    c.V1 = c.T4 << 2;
                    c.V1 = c.V1 + c.T4;
                    c.V1 = c.V1 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 + c.T7;
                    c.V1 = c.T8 + c.V1;
                    c.V1 = c.V1 + c.T9;
                    c.S4 = mem.ReadU32(c.V1);
                    c.V1 = 2148204544u;
                    c.S3 = mem.ReadU32(c.V0);
                    c.T4 = mem.ReadU32(c.SP + 44u);
                    // Adds the shared halfword (160 in this loop) to the point's +2 value. S0 and
                    // S2 are taken from the point's +0 and +4 before either of them moves.
                    c.V1 = (uint)mem.ReadU16(c.V1 - 20940u);
                    c.T7 = mem.ReadU32(c.SP + 48u);
                    c.V0 = (uint)(short)mem.ReadU16(c.S3);
                    c.A0 = (uint)(short)mem.ReadU16(c.S3 + 4u);
                    c.S0 = c.V0 - c.T4;
                    c.V0 = (uint)mem.ReadU16(c.S3 + 2u);
                    c.V0 = c.V0 + c.V1;
                    mem.WriteU16(c.S3 + 2u, (ushort)c.V0);
                    // Picks the direction of the +0 nudge. When the target +0 is below the base
                    // +0, the nudge is subtracted; otherwise, including when they are equal, it is
                    // added.
                    c.V0 = (uint)((int)c.S7 < (int)c.T4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.S2 = c.A0 - c.T7;
                    } else {
                        c.S2 = c.A0 - c.T7;
                        c.RA = 2148568040u;
                        func_8003246C(c, mem);
                        c.V1 = 2148204544u;
                        // A1 is the global word at V1-20004 divided by S5, truncated. S5 starts at
                        // 2 and only grows, so the zero-divisor and overflow breaks below are not
                        // reached here. With a word of 100 and S5 = 2, the quotient is 50.
                        c.A1 = mem.ReadU32(c.V1 - 20004u);
                        if (c.S5 != 0u) {
                            if (c.A1 == 2147483648u && c.S5 == 4294967295u) {
                                c.LO = 2147483648u;
                                c.HI = 0u;
                            } else {
                                c.LO = (uint)((int)c.A1 / (int)c.S5);
                                c.HI = (uint)((int)c.A1 % (int)c.S5);
                            }
                        }
                        if (c.S5 == 0u) {
                            Bios.Break(c, mem);
                        }
                        c.At = 4294967295u;
                        if (c.S5 != c.At) {
                            c.At = 2147483648u;
                        } else {
                            c.At = 2147483648u;
                            if (c.A1 == c.At) {
                                Bios.Break(c, mem);
                            }
                        }
                        c.A1 = c.LO;
                        // V0 from func_8003246C is reduced to its remainder modulo 20, keeping
                        // V0's sign. 1717986919 times V0, high word shifted right 3, minus the
                        // sign bit, gives V0/20 truncated toward zero. So 47 gives quotient 2 and
                        // remainder 7, and -47 gives -2 and -7.
                        c.V1 = 1717960704u;
                        c.V1 = c.V1 | 26215u;
                        product = (long)(int)c.V0 * (long)(int)c.V1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.V1 = c.HI;
                        c.A0 = (uint)((int)c.V1 >> 3);
                        c.V1 = (uint)((int)c.V0 >> 31);
                        c.A0 = c.A0 - c.V1;
                        c.V1 = c.A0 << 2;
                        c.V1 = c.V1 + c.A0;
                        c.V1 = c.V1 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = (uint)mem.ReadU16(c.S3);
                        // The nudge is the quotient minus that remainder; in the example, 50 - 7 =
                        // 43 is subtracted from the +0 value.
                        c.A1 = c.A1 - c.V0;
                        c.V1 = c.V1 - c.A1;
                        goto L7;
                    }
                    c.RA = 2148568164u;
                    func_8003246C(c, mem);
                    c.V1 = 2148204544u;
                    c.A1 = mem.ReadU32(c.V1 - 20004u);
                    if (c.S5 != 0u) {
                        if (c.A1 == 2147483648u && c.S5 == 4294967295u) {
                            c.LO = 2147483648u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.A1 / (int)c.S5);
                            c.HI = (uint)((int)c.A1 % (int)c.S5);
                        }
                    }
                    if (c.S5 == 0u) {
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.S5 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.A1 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.A1 = c.LO;
                    c.V1 = 1717960704u;
                    c.V1 = c.V1 | 26215u;
                    product = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.HI;
                    c.A0 = (uint)((int)c.V1 >> 3);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.A0 = c.A0 - c.V1;
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V1 = c.V1 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = (uint)mem.ReadU16(c.S3);
                    // Add case of the same nudge: with a quotient of 50 and a remainder of 7, the
                    // +0 value grows by 43.
                    c.A1 = c.A1 - c.V0;
                    c.V1 = c.V1 + c.A1;
                    L7: ;
                    mem.WriteU16(c.S3, (ushort)c.V1);
                    c.V0 = (uint)mem.ReadU16(c.S3 + 4u);
                    // Adds the ±90 step from SP+52 to the +4 value. The distance that follows
                    // still uses the S0 and S2 taken before both moves, with the same replace-by-4
                    // rule when both are zero.
                    c.T4 = mem.ReadU32(c.SP + 52u);
                    c.V0 = c.V0 + c.T4;
                    if (c.S0 != 0u) {
                        mem.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    } else {
                        mem.WriteU16(c.S3 + 4u, (ushort)c.V0);
                        if (c.S2 != 0u) {
                            product = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            goto L8;
                        }
                        product = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S0 = 4u;
                    }
                    product = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    L8: ;
                    c.V0 = c.LO;
                    product = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 2148568348u;
                    SquareRoot0(c, mem);
                    // A1 is the point's distance from the base. S0, S1 and S2 now become the step
                    // from the earlier point S4 to this point after its moves, on the +0, +2 and
                    // +4 axes.
                    c.A1 = c.V0;
                    c.V1 = (uint)(short)mem.ReadU16(c.S3);
                    c.A3 = (uint)(short)mem.ReadU16(c.S4);
                    c.A0 = (uint)(short)mem.ReadU16(c.S3 + 2u);
                    c.V0 = (uint)(short)mem.ReadU16(c.S4 + 2u);
                    c.A2 = (uint)(short)mem.ReadU16(c.S4 + 4u);
                    c.T4 = mem.ReadU32(c.SP + 40u);
                    c.S0 = c.V1 - c.A3;
                    c.S1 = c.A0 - c.V0;
                    c.V0 = c.T4 + 64u;
                    c.V1 = (uint)(short)mem.ReadU16(c.S3 + 4u);
                    // The step is blended toward the target only when the point's distance is less
                    // than the target distance plus 64. The weight is target distance plus 64
                    // minus point distance, capped at 64. Target 200 and point 230 give 34, so the
                    // step becomes (step*30 + toTarget*34) >> 6. A point at 100 gives 164, capped
                    // to 64, so the step becomes the direction to the target alone.
                    c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.S2 = c.V1 - c.A2;
                    } else {
                        c.S2 = c.V1 - c.A2;
                        c.V0 = c.A1 - 64u;
                        c.A1 = c.T4 - c.V0;
                        c.V0 = (uint)((int)c.A1 < 65 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.V0 = 64u;
                        } else {
                            c.V0 = 64u;
                            c.A1 = 64u;
                        }
                        c.V0 = c.V0 - c.A1;
                        product = (long)(int)c.S0 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S0 = c.LO;
                        product = (long)(int)c.S1 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S1 = c.LO;
                        product = (long)(int)c.S2 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S2 = c.LO;
                        c.V0 = c.S7 - c.A3;
                        product = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.V1 = c.LO;
                        // The +2 part of the direction to the target is the constant 250 in S6
                        // rather than a difference. The +4 part uses the target +4 saved at SP+36
                        // minus the earlier point's +4.
                        product = (long)(int)c.S6 * (long)(int)c.A1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.T4 = mem.ReadU32(c.SP + 36u);
                        c.A0 = c.LO;
                        c.V0 = c.T4 - c.A2;
                        product = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        // Shifting right by 6 divides each weighted sum by 64, rounding toward
                        // minus infinity.
                        c.S0 = c.S0 + c.V1;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S1 = c.S1 + c.A0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                        c.T0 = c.LO;
                        c.S2 = c.S2 + c.T0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                    }
                    // On odd S5, the +0 step grows by half (40 becomes 60) and the +4 step is
                    // halved (40 becomes 20); even S5 leaves both unchanged.
                    c.V0 = c.S5 & 1u;
                    if (c.V0 == 0u) {
                        c.V0 = (uint)((int)c.S0 >> 1);
                    } else {
                        c.V0 = (uint)((int)c.S0 >> 1);
                        c.S0 = c.S0 + c.V0;
                        c.S2 = (uint)((int)c.S2 >> 1);
                    }
                    // If the +0 and +2 steps are both zero, +0 is set to 4 before the length is
                    // measured.
                    if (c.S0 != 0u) {
                        product = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                    } else {
                        product = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (c.S1 == 0u) {
                            c.S0 = 4u;
                            product = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                        }
                    }
                    c.V0 = c.LO;
                    product = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 2148568620u;
                    // The length is found in two calls: SquareRoot0 of S0*S0 + S1*S1, then
                    // SquareRoot0 of that result squared plus S2*S2.
                    SquareRoot0(c, mem);
                    product = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V0 = c.LO;
                    product = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 2148568652u;
                    SquareRoot0(c, mem);
                    // Each step part is scaled to S6 = 250 over that length, as S0*250/len,
                    // S1*250/len and S2*250/len with truncating division. A +0 step of 30 over a
                    // length of 50 becomes 150.
                    product = (long)(int)c.S0 * (long)(int)c.S6;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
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
                    // When the length is 0, the divide is skipped, LO keeps the product and
                    // Bios.Break runs. For -2147483648 divided by -1, LO is set to -2147483648 and
                    // Bios.Break also runs.
                    if (c.A1 == 0u) {
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.V1 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.V1 = c.LO;
                    product = (long)(int)c.S1 * (long)(int)c.S6;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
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
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.A0 = c.LO;
                    product = (long)(int)c.S2 * (long)(int)c.S6;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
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
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.A1 = c.LO;
                    // The point is rewritten as the earlier point plus the scaled step, stored 16
                    // bits per part.
                    c.V0 = (uint)mem.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    mem.WriteU16(c.S3, (ushort)c.V0);
                    c.V0 = (uint)mem.ReadU16(c.S4 + 2u);
                    c.V0 = c.V0 + c.A0;
                    mem.WriteU16(c.S3 + 2u, (ushort)c.V0);
                    c.V0 = (uint)mem.ReadU16(c.S4 + 4u);
                    c.V1 = (uint)(short)mem.ReadU16(c.S3 + 2u);
                    c.V0 = c.V0 + c.A1;
                    // A positive +2 result is clamped to 0, so a placed point never ends with +2
                    // above 0.
                    if ((int)c.V1 <= 0) {
                        mem.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    } else {
                        mem.WriteU16(c.S3 + 4u, (ushort)c.V0);
                        mem.WriteU16(c.S3 + 2u, (ushort)0);
                    }
                    // Moves to the next entry. SP+56 advances by 4 so that S4 stays two entries
                    // behind.
                    c.S5 = c.S5 + 1u;
                    c.T4 = mem.ReadU32(c.SP + 56u);
                    c.V0 = (uint)((int)c.S5 < (int)c.FP ? 1 : 0);
                    c.T4 = c.T4 + 4u;
                    if (c.V0 == 0u) {
                        break;
                    }
                    mem.WriteU32(c.SP + 56u, c.T4);
                }
                mem.WriteU32(c.SP + 56u, c.T4);
            }
            // Second list: entries 0 and 1 are set from the anchor slots at 25048 and 32568, as
            // for the first list. The base position at SP+44 and SP+48 is not recomputed.
            c.S1 = 2148335616u;
            c.V0 = 2148270080u;
            c.V0 = c.V0 + 25048u;
            c.A0 = mem.ReadU32(c.SP + 104u);
            c.T7 = mem.ReadU32(c.SP + 108u);
            c.A2 = mem.ReadU32(c.SP + 112u);
            c.S2 = c.T7 << 3;
            c.V0 = c.S2 + c.V0;
            c.A3 = (uint)(short)mem.ReadU16(c.V0);
            c.V1 = (uint)(short)mem.ReadU16(c.V0 + 2u);
            c.S1 = c.S1 + 19936u;
            mem.WriteU32(c.SP + 16u, c.V1);
            c.V0 = (uint)(short)mem.ReadU16(c.V0 + 4u);
            c.A1 = c.S1;
            mem.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148568992u;
            func_8007FB10(c, mem);
            c.V0 = 2148335616u;
            c.T8 = mem.ReadU32(c.SP + 108u);
            c.V0 = c.V0 + 17160u;
            c.S0 = c.T8 << 2;
            c.S0 = c.S0 + c.T8;
            c.S0 = c.S0 << 3;
            c.S0 = c.S0 + c.V0;
            // S0 is the second-list row at base plus 17160 plus A1*40. Entry 0 receives the anchor
            // result, and entry 1 receives the next one.
            c.S4 = mem.ReadU32(c.S0);
            c.V0 = (uint)mem.ReadU16(c.S1 + 8u);
            mem.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = (uint)mem.ReadU16(c.S1 + 10u);
            c.A0 = mem.ReadU32(c.SP + 104u);
            mem.WriteU16(c.S4 + 2u, (ushort)c.V0);
            c.V0 = (uint)mem.ReadU16(c.S1 + 12u);
            mem.WriteU16(c.S4 + 4u, (ushort)c.V0);
            c.V0 = 2148270080u;
            c.V0 = c.V0 + 32568u;
            c.S2 = c.S2 + c.V0;
            c.V0 = (uint)(short)mem.ReadU16(c.S2 + 2u);
            c.A3 = (uint)(short)mem.ReadU16(c.S2);
            c.A2 = mem.ReadU32(c.SP + 112u);
            mem.WriteU32(c.SP + 16u, c.V0);
            c.V0 = (uint)(short)mem.ReadU16(c.S2 + 4u);
            c.A1 = c.S1;
            mem.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148569104u;
            func_8007FB10(c, mem);
            c.A0 = mem.ReadU32(c.SP + 104u);
            c.S4 = mem.ReadU32(c.S0 + 4u);
            c.V0 = (uint)mem.ReadU16(c.S1 + 8u);
            c.S6 = 250u;
            mem.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = (uint)mem.ReadU16(c.S1 + 10u);
            c.A2 = mem.ReadU32(c.SP + 112u);
            c.A1 = c.S1;
            mem.WriteU16(c.S4 + 2u, (ushort)c.V0);
            c.V0 = (uint)mem.ReadU16(c.S1 + 12u);
            // The second list's target uses A3 = -150 (4294967146), opposite in sign to the first
            // list's 150, with the same stacked 0 and 40.
            c.A3 = 4294967146u;
            mem.WriteU16(c.S4 + 4u, (ushort)c.V0);
            c.T9 = 40u;
            mem.WriteU32(c.SP + 16u, 0u);
            mem.WriteU32(c.SP + 20u, c.T9);
            c.RA = 2148569168u;
            func_8007FB10(c, mem);
            c.S7 = (uint)(short)mem.ReadU16(c.S1 + 8u);
            c.S1 = (uint)(short)mem.ReadU16(c.S1 + 12u);
            c.T4 = mem.ReadU32(c.SP + 44u);
            c.T7 = mem.ReadU32(c.SP + 48u);
            c.S0 = c.S7 - c.T4;
            c.S2 = c.S1 - c.T7;
            // Target distance for the second list, with the same replace-by-4 rule, written over
            // SP+40.
            if (c.S0 != 0u) {
                mem.WriteU32(c.SP + 36u, c.S1);
            } else {
                mem.WriteU32(c.SP + 36u, c.S1);
                if (c.S2 != 0u) {
                    product = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    goto L9;
                }
                product = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.S0 = 4u;
            }
            product = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            L9: ;
            c.V0 = c.LO;
            product = (long)(int)c.S2 * (long)(int)c.S2;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.V1 = c.LO;
            c.A0 = c.V0 + c.V1;
            c.RA = 2148569244u;
            SquareRoot0(c, mem);
            c.T4 = mem.ReadU32(c.SP + 28u);
            // Loops over second-list entries 2 to count-1, with the SP+28 count reread every pass.
            // FP is reused as the (S5-2)*4 offset of the earlier point.
            c.S5 = 2u;
            mem.WriteU32(c.SP + 40u, c.V0);
            c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
            if (c.V0 == 0u) {
                c.S0 = 2148335616u;
            } else {
                c.S0 = 2148335616u;
                c.FP = 0u;
                while (true) {
                    c.V0 = c.S5 << 2;
                    c.T8 = 2148335616u;
                    c.T8 = c.T8 + 17160u;
                    c.T9 = 2148335616u;
                    c.T9 = c.T9 + 17160u;
                    c.T7 = mem.ReadU32(c.SP + 108u);
                    c.T4 = mem.ReadU32(c.SP + 44u);
                    c.V1 = c.T7 << 2;
                    c.V1 = c.V1 + c.T7;
                    c.V1 = c.V1 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 + c.T8;
                    c.V1 = c.FP + c.V1;
                    c.V1 = c.V1 + c.T9;
                    c.S4 = mem.ReadU32(c.V1);
                    c.V1 = 2148204544u;
                    c.S3 = mem.ReadU32(c.V0);
                    c.V1 = (uint)mem.ReadU16(c.V1 - 20940u);
                    c.T7 = mem.ReadU32(c.SP + 48u);
                    c.V0 = (uint)(short)mem.ReadU16(c.S3);
                    c.A0 = (uint)(short)mem.ReadU16(c.S3 + 4u);
                    c.S0 = c.V0 - c.T4;
                    c.V0 = (uint)mem.ReadU16(c.S3 + 2u);
                    c.V0 = c.V0 + c.V1;
                    mem.WriteU16(c.S3 + 2u, (ushort)c.V0);
                    // The direction test is written the other way round: base +0 below target +0
                    // adds the nudge, otherwise it is subtracted. When the two are equal, this
                    // loop subtracts while the first loop adds.
                    c.V0 = (uint)((int)c.T4 < (int)c.S7 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.S2 = c.A0 - c.T7;
                    } else {
                        c.S2 = c.A0 - c.T7;
                        c.RA = 2148569396u;
                        func_8003246C(c, mem);
                        c.V1 = 2148204544u;
                        c.A1 = mem.ReadU32(c.V1 - 20004u);
                        if (c.S5 != 0u) {
                            if (c.A1 == 2147483648u && c.S5 == 4294967295u) {
                                c.LO = 2147483648u;
                                c.HI = 0u;
                            } else {
                                c.LO = (uint)((int)c.A1 / (int)c.S5);
                                c.HI = (uint)((int)c.A1 % (int)c.S5);
                            }
                        }
                        if (c.S5 == 0u) {
                            Bios.Break(c, mem);
                        }
                        c.At = 4294967295u;
                        if (c.S5 != c.At) {
                            c.At = 2147483648u;
                        } else {
                            c.At = 2147483648u;
                            if (c.A1 == c.At) {
                                Bios.Break(c, mem);
                            }
                        }
                        c.A1 = c.LO;
                        c.V1 = 1717960704u;
                        c.V1 = c.V1 | 26215u;
                        product = (long)(int)c.V0 * (long)(int)c.V1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.V1 = c.HI;
                        c.A0 = (uint)((int)c.V1 >> 3);
                        c.V1 = (uint)((int)c.V0 >> 31);
                        c.A0 = c.A0 - c.V1;
                        c.V1 = c.A0 << 2;
                        c.V1 = c.V1 + c.A0;
                        c.V1 = c.V1 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = (uint)mem.ReadU16(c.S3);
                        c.A1 = c.A1 - c.V0;
                        c.V1 = c.V1 + c.A1;
                        goto L10;
                    }
                    c.RA = 2148569520u;
                    func_8003246C(c, mem);
                    c.V1 = 2148204544u;
                    c.A1 = mem.ReadU32(c.V1 - 20004u);
                    if (c.S5 != 0u) {
                        if (c.A1 == 2147483648u && c.S5 == 4294967295u) {
                            c.LO = 2147483648u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.A1 / (int)c.S5);
                            c.HI = (uint)((int)c.A1 % (int)c.S5);
                        }
                    }
                    if (c.S5 == 0u) {
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.S5 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.A1 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.A1 = c.LO;
                    c.V1 = 1717960704u;
                    c.V1 = c.V1 | 26215u;
                    product = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.HI;
                    c.A0 = (uint)((int)c.V1 >> 3);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.A0 = c.A0 - c.V1;
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V1 = c.V1 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = (uint)mem.ReadU16(c.S3);
                    c.A1 = c.A1 - c.V0;
                    c.V1 = c.V1 - c.A1;
                    L10: ;
                    // The rest mirrors the first list: ±90 on +4, a distance from the pre-move
                    // offsets, the blend, odd-index scaling, normalising to 250 and the +2 clamp.
                    mem.WriteU16(c.S3, (ushort)c.V1);
                    c.V0 = (uint)mem.ReadU16(c.S3 + 4u);
                    c.T4 = mem.ReadU32(c.SP + 52u);
                    c.V0 = c.V0 + c.T4;
                    if (c.S0 != 0u) {
                        mem.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    } else {
                        mem.WriteU16(c.S3 + 4u, (ushort)c.V0);
                        if (c.S2 != 0u) {
                            product = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            goto L11;
                        }
                        product = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S0 = 4u;
                    }
                    product = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    L11: ;
                    c.V0 = c.LO;
                    product = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 2148569704u;
                    SquareRoot0(c, mem);
                    c.A1 = c.V0;
                    c.V1 = (uint)(short)mem.ReadU16(c.S3);
                    c.A3 = (uint)(short)mem.ReadU16(c.S4);
                    c.A0 = (uint)(short)mem.ReadU16(c.S3 + 2u);
                    c.V0 = (uint)(short)mem.ReadU16(c.S4 + 2u);
                    c.A2 = (uint)(short)mem.ReadU16(c.S4 + 4u);
                    c.T4 = mem.ReadU32(c.SP + 40u);
                    c.S0 = c.V1 - c.A3;
                    c.S1 = c.A0 - c.V0;
                    c.V0 = c.T4 + 64u;
                    c.V1 = (uint)(short)mem.ReadU16(c.S3 + 4u);
                    c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.S2 = c.V1 - c.A2;
                    } else {
                        c.S2 = c.V1 - c.A2;
                        c.V0 = c.A1 - 64u;
                        c.A1 = c.T4 - c.V0;
                        c.V0 = (uint)((int)c.A1 < 65 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.V0 = 64u;
                        } else {
                            c.V0 = 64u;
                            c.A1 = 64u;
                        }
                        c.V0 = c.V0 - c.A1;
                        product = (long)(int)c.S0 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S0 = c.LO;
                        product = (long)(int)c.S1 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S1 = c.LO;
                        product = (long)(int)c.S2 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S2 = c.LO;
                        c.V0 = c.S7 - c.A3;
                        product = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.V1 = c.LO;
                        product = (long)(int)c.S6 * (long)(int)c.A1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.T4 = mem.ReadU32(c.SP + 36u);
                        c.A0 = c.LO;
                        c.V0 = c.T4 - c.A2;
                        product = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S0 = c.S0 + c.V1;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S1 = c.S1 + c.A0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                        c.T0 = c.LO;
                        c.S2 = c.S2 + c.T0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                    }
                    // Odd entries again get 1.5 times the +0 step and half the +4 step.
                    c.V0 = c.S5 & 1u;
                    if (c.V0 == 0u) {
                        c.V0 = (uint)((int)c.S0 >> 1);
                    } else {
                        c.V0 = (uint)((int)c.S0 >> 1);
                        c.S0 = c.S0 + c.V0;
                        c.S2 = (uint)((int)c.S2 >> 1);
                    }
                    if (c.S0 != 0u) {
                        product = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                    } else {
                        product = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (c.S1 == 0u) {
                            c.S0 = 4u;
                            product = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                        }
                    }
                    c.V0 = c.LO;
                    product = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 2148569976u;
                    SquareRoot0(c, mem);
                    product = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V0 = c.LO;
                    product = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 2148570008u;
                    SquareRoot0(c, mem);
                    product = (long)(int)c.S0 * (long)(int)c.S6;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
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
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.V1 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.V1 = c.LO;
                    product = (long)(int)c.S1 * (long)(int)c.S6;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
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
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.A0 = c.LO;
                    product = (long)(int)c.S2 * (long)(int)c.S6;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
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
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.A1 = c.LO;
                    c.V0 = (uint)mem.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    mem.WriteU16(c.S3, (ushort)c.V0);
                    c.V0 = (uint)mem.ReadU16(c.S4 + 2u);
                    c.V0 = c.V0 + c.A0;
                    mem.WriteU16(c.S3 + 2u, (ushort)c.V0);
                    c.V0 = (uint)mem.ReadU16(c.S4 + 4u);
                    c.V1 = (uint)(short)mem.ReadU16(c.S3 + 2u);
                    c.V0 = c.V0 + c.A1;
                    if ((int)c.V1 <= 0) {
                        mem.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    } else {
                        mem.WriteU16(c.S3 + 4u, (ushort)c.V0);
                        mem.WriteU16(c.S3 + 2u, (ushort)0);
                    }
                    // The count is reread from SP+28 on each pass, and FP steps by 4 alongside S5.
                    c.T4 = mem.ReadU32(c.SP + 28u);
                    c.S5 = c.S5 + 1u;
                    c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.FP = c.FP + 4u;
                }
                c.FP = c.FP + 4u;
                c.S0 = 2148335616u;
            }
            // Third list: the shared word is set to 120, and entry 0 comes from the anchor slot at
            // 21088. This list has no second anchor slot.
            c.S0 = c.S0 + 19936u;
            c.T1 = 2148204544u;
            c.V0 = 2148335616u;
            c.V0 = c.V0 + 21088u;
            c.A0 = mem.ReadU32(c.SP + 104u);
            c.T7 = mem.ReadU32(c.SP + 108u);
            c.A2 = mem.ReadU32(c.SP + 112u);
            c.V1 = c.T7 << 3;
            c.V1 = c.V1 + c.V0;
            c.A3 = (uint)(short)mem.ReadU16(c.V1);
            c.T0 = (uint)(short)mem.ReadU16(c.V1 + 2u);
            c.V0 = 120u;
            mem.WriteU32(c.T1 - 20940u, c.V0);
            mem.WriteU32(c.SP + 16u, c.T0);
            c.V0 = (uint)(short)mem.ReadU16(c.V1 + 4u);
            c.A1 = c.S0;
            mem.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148570356u;
            func_8007FB10(c, mem);
            c.V1 = 2148270080u;
            c.V1 = c.V1 + 24720u;
            c.T8 = mem.ReadU32(c.SP + 108u);
            c.A0 = mem.ReadU32(c.SP + 104u);
            c.V0 = c.T8 << 2;
            c.V0 = c.V0 + c.T8;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            // S4 = third-list entry 0, which receives the anchor result as the chain head.
            c.S4 = mem.ReadU32(c.V0);
            c.V0 = (uint)mem.ReadU16(c.S0 + 8u);
            c.A1 = c.S0;
            mem.WriteU16(c.S4, (ushort)c.V0);
            c.V0 = (uint)mem.ReadU16(c.S0 + 10u);
            c.A2 = mem.ReadU32(c.SP + 112u);
            c.A3 = 0u;
            mem.WriteU16(c.S4 + 2u, (ushort)c.V0);
            c.V0 = (uint)mem.ReadU16(c.S0 + 12u);
            c.T9 = 40u;
            mem.WriteU16(c.S4 + 4u, (ushort)c.V0);
            // The third list's target uses A3 = 0 and a sixth argument of T9+T9 = 80, in place of
            // 40.
            c.V0 = c.T9 + c.T9;
            mem.WriteU32(c.SP + 16u, 0u);
            mem.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148570448u;
            func_8007FB10(c, mem);
            c.S7 = (uint)(short)mem.ReadU16(c.S0 + 8u);
            c.S0 = (uint)(short)mem.ReadU16(c.S0 + 12u);
            c.T4 = mem.ReadU32(c.SP + 44u);
            c.T8 = mem.ReadU32(c.SP + 48u);
            c.S6 = 250u;
            // SP+36 is stored and read straight back, so S2 is the target's +4 offset from the
            // base.
            mem.WriteU32(c.SP + 36u, c.S0);
            c.T7 = mem.ReadU32(c.SP + 36u);
            c.S0 = c.S7 - c.T4;
            if (c.S0 != 0u) {
                c.S2 = c.T7 - c.T8;
            } else {
                c.S2 = c.T7 - c.T8;
                if (c.S2 != 0u) {
                    product = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    goto L12;
                }
                product = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.S0 = 4u;
            }
            product = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            L12: ;
            c.V0 = c.LO;
            product = (long)(int)c.S2 * (long)(int)c.S2;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.V1 = c.LO;
            c.A0 = c.V0 + c.V1;
            c.RA = 2148570532u;
            SquareRoot0(c, mem);
            c.T4 = mem.ReadU32(c.SP + 32u);
            // Loops over third-list entries 1 to count-1. FP = (S5-1)*4 selects the entry just
            // before, so each point after the head follows its immediate predecessor.
            c.S5 = 1u;
            mem.WriteU32(c.SP + 40u, c.V0);
            c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
            if (c.V0 == 0u) {
                c.FP = 0u;
            } else {
                c.FP = 0u;
                while (true) {
                    c.V0 = c.S5 << 2;
                    c.T8 = 2148270080u;
                    c.T8 = c.T8 + 24720u;
                    c.T9 = 2148270080u;
                    c.T9 = c.T9 + 24720u;
                    c.A0 = 2148204544u;
                    c.T7 = mem.ReadU32(c.SP + 108u);
                    c.A0 = (uint)mem.ReadU16(c.A0 - 20940u);
                    c.V1 = c.T7 << 2;
                    c.V1 = c.V1 + c.T7;
                    c.V1 = c.V1 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 + c.T8;
                    c.V1 = c.FP + c.V1;
                    c.S3 = mem.ReadU32(c.V0);
                    c.V1 = c.V1 + c.T9;
                    c.V0 = (uint)mem.ReadU16(c.S3 + 2u);
                    c.S4 = mem.ReadU32(c.V1);
                    c.V0 = c.V0 + c.A0;
                    mem.WriteU16(c.S3 + 2u, (ushort)c.V0);
                    c.RA = 2148570640u;
                    // Here the +0 nudge is only the signed remainder of func_8003246C modulo 20,
                    // with no global-divided-by-index term and no direction test: 47 adds 7 and
                    // -47 adds -7.
                    func_8003246C(c, mem);
                    c.V1 = 1717960704u;
                    c.V1 = c.V1 | 26215u;
                    product = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.T4 = c.HI;
                    c.A0 = (uint)((int)c.T4 >> 3);
                    c.A0 = c.A0 - c.V1;
                    c.V1 = c.A0 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V1 = c.V1 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.A0 = (uint)mem.ReadU16(c.S3);
                    c.V1 = (uint)mem.ReadU16(c.S3 + 4u);
                    c.A0 = c.A0 + c.V0;
                    mem.WriteU16(c.S3, (ushort)c.A0);
                    c.T7 = mem.ReadU32(c.SP + 52u);
                    c.A0 = (uint)(short)mem.ReadU16(c.S3);
                    c.T8 = mem.ReadU32(c.SP + 48u);
                    // Adds half the SP+52 step to +4 (-90 >> 1 = -45, or 45), then sign-extends
                    // the new +4. The distance below therefore uses the moved position, unlike the
                    // first two lists.
                    c.V0 = (uint)((int)c.T7 >> 1);
                    c.V1 = c.V1 + c.V0;
                    c.V0 = c.V1 << 16;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    mem.WriteU16(c.S3 + 4u, (ushort)c.V1);
                    c.T9 = mem.ReadU32(c.SP + 44u);
                    c.S0 = c.A0 - c.T9;
                    if (c.S0 != 0u) {
                        c.S2 = c.V0 - c.T8;
                    } else {
                        c.S2 = c.V0 - c.T8;
                        if (c.S2 != 0u) {
                            product = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            goto L13;
                        }
                        product = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S0 = 4u;
                    }
                    product = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    L13: ;
                    c.V0 = c.LO;
                    product = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 2148570796u;
                    SquareRoot0(c, mem);
                    c.A1 = c.V0;
                    c.V1 = (uint)(short)mem.ReadU16(c.S3);
                    c.A3 = (uint)(short)mem.ReadU16(c.S4);
                    c.A0 = (uint)(short)mem.ReadU16(c.S3 + 2u);
                    c.V0 = (uint)(short)mem.ReadU16(c.S4 + 2u);
                    c.A2 = (uint)(short)mem.ReadU16(c.S4 + 4u);
                    c.T4 = mem.ReadU32(c.SP + 40u);
                    c.S0 = c.V1 - c.A3;
                    c.S1 = c.A0 - c.V0;
                    c.V0 = c.T4 + 64u;
                    c.V1 = (uint)(short)mem.ReadU16(c.S3 + 4u);
                    c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.S2 = c.V1 - c.A2;
                    } else {
                        c.S2 = c.V1 - c.A2;
                        c.V0 = c.A1 - 64u;
                        c.A1 = c.T4 - c.V0;
                        c.V0 = (uint)((int)c.A1 < 65 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.V0 = 64u;
                        } else {
                            c.V0 = 64u;
                            c.A1 = 64u;
                        }
                        c.V0 = c.V0 - c.A1;
                        product = (long)(int)c.S0 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S0 = c.LO;
                        product = (long)(int)c.S1 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S1 = c.LO;
                        product = (long)(int)c.S2 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S2 = c.LO;
                        c.V0 = c.S7 - c.A3;
                        product = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.V1 = c.LO;
                        product = (long)(int)c.S6 * (long)(int)c.A1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.T4 = mem.ReadU32(c.SP + 36u);
                        c.A0 = c.LO;
                        c.V0 = c.T4 - c.A2;
                        product = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.S0 = c.S0 + c.V1;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S1 = c.S1 + c.A0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                        c.T0 = c.LO;
                        c.S2 = c.S2 + c.T0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                    }
                    // There is no odd-index rescaling in this list. The zero guard, two-stage
                    // length, normalising to 250 and +2 clamp match the other loops.
                    if (c.S0 != 0u) {
                        product = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                    } else {
                        product = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        if (c.S1 == 0u) {
                            c.S0 = 4u;
                            product = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                        }
                    }
                    c.V0 = c.LO;
                    product = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 2148571048u;
                    SquareRoot0(c, mem);
                    product = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V0 = c.LO;
                    product = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    c.A0 = c.V0 + c.V1;
                    c.RA = 2148571080u;
                    SquareRoot0(c, mem);
                    product = (long)(int)c.S0 * (long)(int)c.S6;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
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
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.V1 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.V1 = c.LO;
                    product = (long)(int)c.S1 * (long)(int)c.S6;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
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
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.A0 = c.LO;
                    product = (long)(int)c.S2 * (long)(int)c.S6;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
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
                        Bios.Break(c, mem);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, mem);
                        }
                    }
                    c.A1 = c.LO;
                    c.V0 = (uint)mem.ReadU16(c.S4);
                    c.V0 = c.V0 + c.V1;
                    mem.WriteU16(c.S3, (ushort)c.V0);
                    c.V0 = (uint)mem.ReadU16(c.S4 + 2u);
                    c.V0 = c.V0 + c.A0;
                    mem.WriteU16(c.S3 + 2u, (ushort)c.V0);
                    c.V0 = (uint)mem.ReadU16(c.S4 + 4u);
                    c.V1 = (uint)(short)mem.ReadU16(c.S3 + 2u);
                    c.V0 = c.V0 + c.A1;
                    if ((int)c.V1 <= 0) {
                        mem.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    } else {
                        mem.WriteU16(c.S3 + 4u, (ushort)c.V0);
                        mem.WriteU16(c.S3 + 2u, (ushort)0);
                    }
                    // The count is reread from SP+32 on each pass, and FP steps by 4 alongside S5.
                    c.T4 = mem.ReadU32(c.SP + 32u);
                    c.S5 = c.S5 + 1u;
                    c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.FP = c.FP + 4u;
                }
                c.FP = c.FP + 4u;
            }
            // Restores RA, FP and S0 to S7 from the frame and releases the 104 bytes.
            c.RA = mem.ReadU32(c.SP + 100u);
            c.FP = mem.ReadU32(c.SP + 96u);
            c.S7 = mem.ReadU32(c.SP + 92u);
            c.S6 = mem.ReadU32(c.SP + 88u);
            c.S5 = mem.ReadU32(c.SP + 84u);
            c.S4 = mem.ReadU32(c.SP + 80u);
            c.S3 = mem.ReadU32(c.SP + 76u);
            c.S2 = mem.ReadU32(c.SP + 72u);
            c.S1 = mem.ReadU32(c.SP + 68u);
            c.S0 = mem.ReadU32(c.SP + 64u);
            c.SP = c.SP + 104u;
        }
    }
}
