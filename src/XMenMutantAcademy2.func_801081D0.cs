using RecompOne.Runtime.Control;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801081D0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801081D0);
            // Reserves a 96-byte frame. Callee-saved registers go to SP+56..SP+92 and the three
            // incoming arguments to SP+96..SP+104 in the caller's area. SP+16 and SP+20 carry the
            // fifth and sixth arguments of calls. SP+24..SP+52 hold locals: the record-array
            // pointer, the low and middle counts, target X/Z, reference X/Z and a slot byte
            // offset.
            c.SP = c.SP - 96;
            m.WriteU32((c.SP + 64), c.S2);
            // A3 is parked in callee-saved S2 so the second index survives the calls below. It is
            // passed again as A1 to several callees and used as a byte offset and as a word index.
            c.S2 = c.A3 >> 0;
            c.V1 = 2148204544;
            c.V0 = 120;
            c.T4 = c.A1 >> 0;
            m.WriteU32((c.SP + 96), c.A0);
            m.WriteU32((c.SP + 100), c.A1);
            // Builds 5*(A1+1) in S1 as (x<<2)+x. S1 is used first as a row number with a 40-byte
            // stride for the byte table and later with a 32-byte stride for the ±25 word table;
            // for A1=2, S1 is 15.
            c.A0 = (c.T4 + 1) >> 0;
            // Sets a shared global word to 120. The chain loops later add its low-addressed
            // halfword to each point's Y, and the word is rewritten to 80 (conditionally) and to
            // 40 before return.
            m.WriteU32((c.V1 - 20940), c.V0);
            c.V1 = 2148466688;
            c.V1 = (c.V1 + 3024) >> 0;
            c.V0 = (c.A0 << 2) >> 0;
            m.WriteU32((c.SP + 60), c.S1);
            c.S1 = (c.V0 + c.A0) >> 0;
            c.V0 = (c.S1 << 3) >> 0;
            // Byte address = (2148466688+3024) + S2 + 40*(A1+1). With A1=2 and S2=3 that is
            // base+123, and the byte there is set to 1 once the registers have been saved.
            c.V0 = (c.S2 + c.V0) >> 0;
            c.V0 = (c.V0 + c.V1) >> 0;
            c.V1 = 1;
            m.WriteU32((c.SP + 92), c.RA);
            m.WriteU32((c.SP + 88), c.FP);
            m.WriteU32((c.SP + 84), c.S7);
            m.WriteU32((c.SP + 80), c.S6);
            m.WriteU32((c.SP + 76), c.S5);
            m.WriteU32((c.SP + 72), c.S4);
            m.WriteU32((c.SP + 68), c.S3);
            m.WriteU32((c.SP + 56), c.S0);
            m.WriteU32((c.SP + 104), c.A2);
            m.WriteU8((c.V0 + 0), (byte)c.V1);
            c.V0 = 2148270080;
            c.V0 = (c.V0 + 25256) >> 0;
            c.V1 = (c.T4 << 2) >> 0;
            c.V0 = (c.V1 + c.V0) >> 0;
            // Loads this index's saved high-list count into FP, from the word table at
            // 2148270080+25256, entry A1*4. The middle count (2148204544+30512) and low count
            // (2148335616-30048) follow into SP+32 and SP+28. On calls that skip the rebuild,
            // these values bound the chain loops; a rebuild writes fresh counts back to the same
            // three entries.
            c.FP = m.ReadU32((c.V0 + 0));
            c.V0 = 2148204544;
            c.V0 = (c.V0 + 30512) >> 0;
            c.V0 = (c.V1 + c.V0) >> 0;
            c.V0 = m.ReadU32((c.V0 + 0));
            // The object pointer is reloaded from its spill slot at SP+96 instead of A0, because
            // A0 was overwritten while forming the table addresses above.
            c.T7 = m.ReadU32((c.SP + 96));
            m.WriteU32((c.SP + 32), c.V0);
            c.V0 = 2148335616;
            c.V0 = (c.V0 - 30048) >> 0;
            c.V1 = (c.V1 + c.V0) >> 0;
            c.V1 = m.ReadU32((c.V1 + 0));
            m.WriteU32((c.SP + 28), c.V1);
            // Dispatches on the byte at object offset 1482. The value 1 calls func_80047960 with
            // the object and S2.
            c.V1 = (uint)m.ReadU8((c.T7 + 1482));
            c.V0 = 1;
            if (c.V1 != c.V0) {
                c.A0 = c.T7 >> 0;
            }
            else {
                c.A0 = c.T7 >> 0;
                c.A1 = c.S2 >> 0;
                c.RA = 2148565664;
                func_80047960(c, m);
            }
            // The byte is read again after the first call, so if that callee leaves it at 0,
            // func_800479BC also runs in the same call. Any value other than 0 or 1 calls neither.
            c.T8 = m.ReadU32((c.SP + 96));
            c.V0 = (uint)m.ReadU8((c.T8 + 1482));
            if (c.V0 != 0) {
                c.S0 = 2148335616;
            }
            else {
                c.S0 = 2148335616;
                c.A0 = c.T8 >> 0;
                c.A1 = c.S2 >> 0;
                c.RA = 2148565700;
                func_800479BC(c, m);
                c.S0 = 2148335616;
            }
            // S0 becomes the address of the block at 2148335616+19936 and keeps it through the
            // rebuild. func_8007FB10 receives the object, this block, the A2 argument, 0 in A3 and
            // stack arguments 0 and 1000. The signed halfwords at block offsets 8, 10 and 12 are
            // then read as X, Y and Z.
            c.S0 = (c.S0 + 19936) >> 0;
            c.A1 = c.S0 >> 0;
            c.A3 = 0;
            c.A0 = m.ReadU32((c.SP + 96));
            c.A2 = m.ReadU32((c.SP + 104));
            c.V0 = 1000;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 2148565740;
            func_8007FB10(c, m);
            // The differences block.X - object.X (both at offset 8) and block.Z - object.Z (both
            // at offset 12) go to ratan2 as its first and second arguments. Every halfword read is
            // sign-extended, so negative coordinates stay negative in the subtraction.
            c.V1 = (uint)(short)m.ReadU16((c.S0 + 8));
            c.T9 = m.ReadU32((c.SP + 96));
            c.V0 = (uint)(short)m.ReadU16((c.S0 + 12));
            c.A0 = (uint)(short)m.ReadU16((c.T9 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.T9 + 12));
            c.A0 = (c.V1 - c.A0) >> 0;
            c.A1 = (c.V0 - c.A1) >> 0;
            c.RA = 2148565772;
            ratan2(c, m);
            c.V1 = 2148335616;
            // The ratan2 result is sign-extended from its low 16 bits, by shifting left and then
            // arithmetically right by 16, before being passed on; the raw low halfword is stored
            // at block offset 16. A1 receives the signed halfword at 2148335616+28328 as
            // func_80036ABC's second argument.
            c.A0 = c.V0 << 16;
            c.A1 = (uint)(short)m.ReadU16((c.V1 + 28328));
            c.A0 = (uint)((int)c.A0 >> 16);
            m.WriteU16((c.S0 + 16), (ushort)c.V0);
            c.RA = 2148565796;
            func_80036ABC(c, m);
            // Takes the magnitude of func_80036ABC's result: values under 1024 in magnitude select
            // -25, all others +25. Negating the most negative int leaves it negative, so that one
            // value also counts as below 1024.
            if ((int)c.V0 < 0) {
                c.V0 = 0 - c.V0;
            }
            c.V0 = ((int)c.V0 < 1024) ? 1u : 0u;
            if (c.V0 == 0) {
                c.A0 = 2148335616;
                c.A0 = (c.A0 - 32272) >> 0;
                // Word address = (2148335616-32272) + S2*4 + S1*32, and with S1 = 5*(A1+1) each
                // step of A1 moves 160 bytes. For A1=0 and S2=2 the offset is 8 + 160 = 168.
                c.V0 = (c.S2 << 2) >> 0;
                c.V1 = (c.S1 << 5) >> 0;
                c.V0 = (c.V0 + c.V1) >> 0;
                c.V0 = (c.V0 + c.A0) >> 0;
                c.V1 = 25;
            }
            else {
                c.A0 = 2148335616;
                c.A0 = (c.A0 - 32272) >> 0;
                c.V0 = (c.S2 << 2) >> 0;
                c.V1 = (c.S1 << 5) >> 0;
                c.V0 = (c.V0 + c.V1) >> 0;
                c.V0 = (c.V0 + c.A0) >> 0;
                // 4294967271 is -25 read as a signed word; it is stored in the same slot as the
                // +25 of the other branch.
                c.V1 = 4294967271;
            }
            m.WriteU32((c.V0 + 0), c.V1);
            c.A1 = c.S2 >> 0;
            c.A0 = m.ReadU32((c.SP + 96));
            // func_80070444 gets the object, S2 and the address SP+24. Afterwards V0 is kept in S1
            // as the record count, and the word at SP+24 is read as a pointer to an array of
            // 8-byte records.
            c.A2 = (c.SP + 24) >> 0;
            c.RA = 2148565892;
            func_80070444(c, m);
            // Per-index once flag: the byte at (2148204544-21512)+A1. The lists are rebuilt only
            // while it is zero. It is set to 1 before func_80074938 runs, so later calls with the
            // same A1 go straight to chain placement until other code clears it.
            c.V1 = 2148204544;
            c.T4 = m.ReadU32((c.SP + 100));
            c.V1 = (c.V1 - 21512) >> 0;
            c.A3 = (c.T4 + c.V1) >> 0;
            c.V1 = (uint)m.ReadU8((c.A3 + 0));
            if (c.V1 != 0) {
                c.S1 = c.V0 >> 0;
            }
            else {
                c.S1 = c.V0 >> 0;
                c.A1 = c.S2 >> 0;
                c.S0 = 2148335616;
                c.S0 = (c.S0 + 19936) >> 0;
                c.A2 = c.S0 >> 0;
                c.A0 = m.ReadU32((c.SP + 96));
                c.V0 = 1;
                m.WriteU8((c.A3 + 0), (byte)c.V0);
                c.RA = 2148565956;
                func_80074938(c, m);
                // A rebuild resets the high count (FP), the low count (SP+28) and the middle count
                // (SP+32) to 0, and S5 becomes the record loop counter. The reference offsets come
                // from the block: S3 is X at +8, T5 is Y at +10 minus 1, and T6 is Z at +12. They
                // are added to the five copied positions after sorting.
                c.FP = 0;
                m.WriteU32((c.SP + 28), 0);
                c.V0 = (uint)(short)m.ReadU16((c.S0 + 10));
                c.S5 = c.FP >> 0;
                m.WriteU32((c.SP + 32), 0);
                c.S3 = (uint)(short)m.ReadU16((c.S0 + 8));
                c.T6 = (uint)(short)m.ReadU16((c.S0 + 12));
                // A record count of zero or less skips the sorting loop, so all three counts stay
                // 0 and are saved that way.
                if ((int)c.S1 <= 0) {
                    c.T5 = (c.V0 - 1) >> 0;
                }
                else {
                    c.T5 = (c.V0 - 1) >> 0;
                    // T3 is the base of the high list table. A3 = 40*A1, formed as
                    // ((A1<<2)+A1)<<3, selects this index's row; all three list tables use 40-byte
                    // rows (ten word slots) of record pointers. For A1=3 the row starts 120 bytes
                    // in.
                    c.V0 = 2148335616;
                    c.T3 = (c.V0 - 30560) >> 0;
                    c.T7 = m.ReadU32((c.SP + 100));
                    c.T1 = m.ReadU32((c.SP + 24));
                    c.V0 = (c.T7 << 2) >> 0;
                    c.V0 = (c.V0 + c.T7) >> 0;
                    c.A3 = (c.V0 << 3) >> 0;
                    while (true) {
                        // Each record is bucketed by its signed halfword at offset 0. Values of 6
                        // and above go to the high list, -6 and below to the low list, and -5
                        // through 5 to the middle list; T1 walks the records 8 bytes at a time.
                        c.V1 = (uint)(short)m.ReadU16((c.T1 + 0));
                        c.V0 = ((int)c.V1 < 6) ? 1u : 0u;
                        if (c.V0 != 0) {
                            c.V0 = ((int)c.V1 < -5) ? 1u : 0u;
                            if (c.V0 != 0) {
                                c.T7 = m.ReadU32((c.SP + 28));
                                if ((int)c.T7 <= 0) {
                                    c.A0 = 0;
                                    c.V0 = 2148335616;
                                }
                                else {
                                    c.A0 = 0;
                                    // The high and low lists are ordered by key = Y + |X|/6, with
                                    // X the halfword at offset 0 and Y at offset 2. Taking the
                                    // high word of the product with 715784192|43691 and
                                    // subtracting the sign bit divides by 6, truncating toward
                                    // zero. For |X|=30 the high word is 5, so a record with X=-30
                                    // and Y=10 gets key 15.
                                    c.T0 = 715784192;
                                    c.T0 = c.T0 | 43691;
                                    if ((int)c.V1 < 0) {
                                        c.V1 = 0 - c.V1;
                                    }
                                    var tmp2 = (long)(int)c.V1 * (long)(int)c.T0;
                                    c.LO = (uint)tmp2;
                                    c.HI = (uint)(tmp2 >> 32);
                                    c.V0 = 2148335616;
                                    c.T2 = (c.V0 + 17160) >> 0;
                                    c.A1 = c.A3 >> 0;
                                    c.V0 = (uint)(short)m.ReadU16((c.T1 + 2));
                                    // The value was made non-negative just above, so the sign word
                                    // subtracted here is 0 except for the most negative int.
                                    c.V1 = (uint)((int)c.V1 >> 31);
                                    c.T4 = c.HI;
                                    c.V1 = (c.T4 - c.V1) >> 0;
                                    c.A2 = (c.V0 + c.V1) >> 0;
                                    // Linear search for the insertion index A0. It stops at the
                                    // first slot whose record's own key, computed the same way, is
                                    // strictly greater than the new key, or at the count. Equal
                                    // keys therefore land after the entries already there, which
                                    // keeps insertion order among ties.
                                    while (true) {
                                        c.V0 = (c.A1 + c.T2) >> 0;
                                        c.V1 = m.ReadU32((c.V0 + 0));
                                        c.V0 = (uint)(short)m.ReadU16((c.V1 + 0));
                                        if ((int)c.V0 < 0) {
                                            c.V0 = 0 - c.V0;
                                        }
                                        var tmp3 = (long)(int)c.V0 * (long)(int)c.T0;
                                        c.LO = (uint)tmp3;
                                        c.HI = (uint)(tmp3 >> 32);
                                        c.V1 = (uint)(short)m.ReadU16((c.V1 + 2));
                                        c.V0 = (uint)((int)c.V0 >> 31);
                                        c.T4 = c.HI;
                                        c.V0 = (c.T4 - c.V0) >> 0;
                                        c.V1 = (c.V1 + c.V0) >> 0;
                                        // The break leaves A0 at the slot to insert into. The
                                        // other exit, when A0 reaches the count, appends after the
                                        // last entry.
                                        c.V1 = ((int)c.A2 < (int)c.V1) ? 1u : 0u;
                                        if (c.V1 != 0) {
                                            c.V0 = 2148335616;
                                            break;
                                        }
                                        c.V0 = 2148335616;
                                        c.T7 = m.ReadU32((c.SP + 28));
                                        c.A0 = (c.A0 + 1) >> 0;
                                        c.V0 = ((int)c.A0 < (int)c.T7) ? 1u : 0u;
                                        if (c.V0 == 0) {
                                            c.A1 = (c.A1 + 4) >> 0;
                                            c.V0 = 2148335616;
                                            break;
                                        }
                                        c.A1 = (c.A1 + 4) >> 0;
                                    }
                                }
                                // Inserts at slot A0 of the low row: the pointer already there is
                                // held in A2 while the new record pointer is written over it.
                                c.V1 = (c.V0 + 17160) >> 0;
                                c.V0 = (c.A0 << 2) >> 0;
                                c.V0 = (c.V0 + c.A3) >> 0;
                                c.V0 = (c.V0 + c.V1) >> 0;
                                c.A2 = m.ReadU32((c.V0 + 0));
                                m.WriteU32((c.V0 + 0), (c.T1 + 0));
                                // Ripple shift: each later slot up to the old count receives the
                                // pointer displaced from the slot before it. With count 2 and
                                // insertion at 0, the row goes from [a, b] to [new, a, b].
                                c.T8 = m.ReadU32((c.SP + 28));
                                c.A0 = (c.A0 + 1) >> 0;
                                c.V0 = ((int)c.A0 < (int)c.T8) ? 1u : 0u;
                                if (c.V0 == 0) {
                                    c.V0 = (c.A0 << 2) >> 0;
                                }
                                else {
                                    c.V0 = (c.A0 << 2) >> 0;
                                    c.T0 = c.V1 >> 0;
                                    c.A1 = (c.V0 + c.A3) >> 0;
                                    while (true) {
                                        c.V0 = (c.A1 + c.T0) >> 0;
                                        c.A1 = (c.A1 + 4) >> 0;
                                        c.V1 = m.ReadU32((c.V0 + 0));
                                        c.A0 = (c.A0 + 1) >> 0;
                                        m.WriteU32((c.V0 + 0), (c.A2 + 0));
                                        c.T9 = m.ReadU32((c.SP + 28));
                                        c.V0 = ((int)c.A0 < (int)c.T9) ? 1u : 0u;
                                        if (c.V0 == 0) {
                                            break;
                                        }
                                        c.A2 = c.V1 >> 0;
                                    }
                                    c.A2 = c.V1 >> 0;
                                }
                                // Stores the last displaced pointer one slot further on, then
                                // increments the low count in SP+28. This store also happens when
                                // the shift loop did not run.
                                c.V1 = 2148335616;
                                c.V1 = (c.V1 + 17160) >> 0;
                                c.V0 = (c.A0 << 2) >> 0;
                                c.V0 = (c.V0 + c.A3) >> 0;
                                c.V0 = (c.V0 + c.V1) >> 0;
                                m.WriteU32((c.V0 + 0), (c.A2 + 0));
                                c.T4 = m.ReadU32((c.SP + 28));
                                c.T4 = (c.T4 + 1) >> 0;
                                m.WriteU32((c.SP + 28), c.T4);
                            }
                            else {
                                // The middle list's key is only the Y halfword at offset 2. It
                                // uses the same strictly-greater stop rule and the same ripple
                                // insert, with its count in SP+32 and its rows at
                                // 2148270080+24720.
                                c.T7 = m.ReadU32((c.SP + 32));
                                if ((int)c.T7 <= 0) {
                                    c.A0 = 0;
                                    c.V0 = 2148270080;
                                }
                                else {
                                    c.A0 = 0;
                                    c.V0 = 2148270080;
                                    c.A2 = (c.V0 + 24720) >> 0;
                                    // A1 holds the new record's Y for the whole search, V1 walks
                                    // the row's slot offsets, and A0 counts slots.
                                    c.A1 = (uint)(short)m.ReadU16((c.T1 + 2));
                                    c.V1 = c.A3 >> 0;
                                    while (true) {
                                        c.V0 = (c.V1 + c.A2) >> 0;
                                        c.V0 = m.ReadU32((c.V0 + 0));
                                        c.V0 = (uint)(short)m.ReadU16((c.V0 + 2));
                                        c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                                        if (c.V0 != 0) {
                                            c.V0 = 2148270080;
                                            break;
                                        }
                                        c.V0 = 2148270080;
                                        c.T8 = m.ReadU32((c.SP + 32));
                                        c.A0 = (c.A0 + 1) >> 0;
                                        c.V0 = ((int)c.A0 < (int)c.T8) ? 1u : 0u;
                                        if (c.V0 == 0) {
                                            c.V1 = (c.V1 + 4) >> 0;
                                            c.V0 = 2148270080;
                                            break;
                                        }
                                        c.V1 = (c.V1 + 4) >> 0;
                                    }
                                }
                                // The slot address is rebuilt from the fixed table base, so it is
                                // the same whether the search broke early, ran to the count or
                                // never ran.
                                c.V1 = (c.V0 + 24720) >> 0;
                                c.V0 = (c.A0 << 2) >> 0;
                                c.V0 = (c.V0 + c.A3) >> 0;
                                c.V0 = (c.V0 + c.V1) >> 0;
                                c.A2 = m.ReadU32((c.V0 + 0));
                                m.WriteU32((c.V0 + 0), (c.T1 + 0));
                                c.T9 = m.ReadU32((c.SP + 32));
                                c.A0 = (c.A0 + 1) >> 0;
                                c.V0 = ((int)c.A0 < (int)c.T9) ? 1u : 0u;
                                if (c.V0 == 0) {
                                    c.V0 = (c.A0 << 2) >> 0;
                                }
                                else {
                                    c.V0 = (c.A0 << 2) >> 0;
                                    c.T0 = c.V1 >> 0;
                                    c.A1 = (c.V0 + c.A3) >> 0;
                                    while (true) {
                                        c.V0 = (c.A1 + c.T0) >> 0;
                                        c.A1 = (c.A1 + 4) >> 0;
                                        c.V1 = m.ReadU32((c.V0 + 0));
                                        c.A0 = (c.A0 + 1) >> 0;
                                        m.WriteU32((c.V0 + 0), (c.A2 + 0));
                                        c.T4 = m.ReadU32((c.SP + 32));
                                        c.V0 = ((int)c.A0 < (int)c.T4) ? 1u : 0u;
                                        if (c.V0 == 0) {
                                            break;
                                        }
                                        c.A2 = c.V1 >> 0;
                                    }
                                    c.A2 = c.V1 >> 0;
                                }
                                c.V1 = 2148270080;
                                c.V1 = (c.V1 + 24720) >> 0;
                                c.V0 = (c.A0 << 2) >> 0;
                                c.V0 = (c.V0 + c.A3) >> 0;
                                c.V0 = (c.V0 + c.V1) >> 0;
                                m.WriteU32((c.V0 + 0), (c.A2 + 0));
                                // Increments the middle count held in SP+32.
                                c.T7 = m.ReadU32((c.SP + 32));
                                c.T7 = (c.T7 + 1) >> 0;
                                m.WriteU32((c.SP + 32), c.T7);
                            }
                        }
                        else {
                            c.V0 = ((int)c.V1 < -5) ? 1u : 0u;
                            // High-list insertion: the count is in FP and the row base in T3. The
                            // key and search match the low list, including the divide-by-6 of |X|.
                            if ((int)c.FP <= 0) {
                                c.A0 = 0;
                                c.V0 = (c.A0 << 2) >> 0;
                            }
                            else {
                                c.A0 = 0;
                                c.T0 = 715784192;
                                c.T0 = c.T0 | 43691;
                                if ((int)c.V1 >= 0) {
                                    c.V0 = c.V1 >> 0;
                                }
                                else {
                                    c.V0 = c.V1 >> 0;
                                    c.V0 = 0 - c.V0;
                                }
                                var tmp0 = (long)(int)c.V0 * (long)(int)c.T0;
                                c.LO = (uint)tmp0;
                                c.HI = (uint)(tmp0 >> 32);
                                c.A1 = c.A3 >> 0;
                                c.V1 = (uint)(short)m.ReadU16((c.T1 + 2));
                                c.V0 = (uint)((int)c.V0 >> 31);
                                c.T4 = c.HI;
                                c.V0 = (c.T4 - c.V0) >> 0;
                                c.A2 = (c.V1 + c.V0) >> 0;
                                while (true) {
                                    c.V0 = (c.A1 + c.T3) >> 0;
                                    c.V1 = m.ReadU32((c.V0 + 0));
                                    c.V0 = (uint)(short)m.ReadU16((c.V1 + 0));
                                    if ((int)c.V0 < 0) {
                                        c.V0 = 0 - c.V0;
                                    }
                                    var tmp1 = (long)(int)c.V0 * (long)(int)c.T0;
                                    c.LO = (uint)tmp1;
                                    c.HI = (uint)(tmp1 >> 32);
                                    c.V1 = (uint)(short)m.ReadU16((c.V1 + 2));
                                    c.V0 = (uint)((int)c.V0 >> 31);
                                    c.T4 = c.HI;
                                    c.V0 = (c.T4 - c.V0) >> 0;
                                    c.V1 = (c.V1 + c.V0) >> 0;
                                    c.V1 = ((int)c.A2 < (int)c.V1) ? 1u : 0u;
                                    if (c.V1 != 0) {
                                        c.V0 = (c.A0 << 2) >> 0;
                                        break;
                                    }
                                    c.V0 = (c.A0 << 2) >> 0;
                                    c.A0 = (c.A0 + 1) >> 0;
                                    c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                                    if (c.V0 == 0) {
                                        c.A1 = (c.A1 + 4) >> 0;
                                        c.V0 = (c.A0 << 2) >> 0;
                                        break;
                                    }
                                    c.A1 = (c.A1 + 4) >> 0;
                                }
                            }
                            // Slot address = A0*4 + row offset + T3. The new pointer goes there
                            // and the displaced pointer is carried forward in A2.
                            c.V0 = (c.V0 + c.A3) >> 0;
                            c.V0 = (c.V0 + c.T3) >> 0;
                            c.A2 = m.ReadU32((c.V0 + 0));
                            c.A0 = (c.A0 + 1) >> 0;
                            m.WriteU32((c.V0 + 0), (c.T1 + 0));
                            c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                            if (c.V0 == 0) {
                                c.V0 = (c.A0 << 2) >> 0;
                            }
                            else {
                                c.V0 = (c.A0 << 2) >> 0;
                                c.A1 = (c.V0 + c.A3) >> 0;
                                while (true) {
                                    c.V0 = (c.A1 + c.T3) >> 0;
                                    c.A1 = (c.A1 + 4) >> 0;
                                    c.V1 = m.ReadU32((c.V0 + 0));
                                    c.A0 = (c.A0 + 1) >> 0;
                                    m.WriteU32((c.V0 + 0), (c.A2 + 0));
                                    c.V0 = ((int)c.A0 < (int)c.FP) ? 1u : 0u;
                                    if (c.V0 == 0) {
                                        break;
                                    }
                                    c.A2 = c.V1 >> 0;
                                }
                                c.A2 = c.V1 >> 0;
                            }
                            c.V0 = (c.A0 << 2) >> 0;
                            c.V0 = (c.V0 + c.A3) >> 0;
                            c.V0 = (c.V0 + c.T3) >> 0;
                            m.WriteU32((c.V0 + 0), (c.A2 + 0));
                            // FP counts the high-list entries and is the bound for the high chain
                            // loop further down.
                            c.FP = (c.FP + 1) >> 0;
                        }
                        // Moves to the next record until S5 reaches the count returned by
                        // func_80070444.
                        c.S5 = (c.S5 + 1) >> 0;
                        c.V0 = ((int)c.S5 < (int)c.S1) ? 1u : 0u;
                        if (c.V0 == 0) {
                            break;
                        }
                        c.T1 = (c.T1 + 8) >> 0;
                    }
                    c.T1 = (c.T1 + 8) >> 0;
                }
                // Copies 8 bytes into five per-index arrays with an 8-byte stride (A1*8). High
                // slot 0 goes to 2148335616+27952, middle slot 0 to 2148335616+21088 and low slot
                // 0 to 2148270080+25048. High slot 1 goes to 2148204544+30648 and low slot 1 to
                // 2148270080+32568. With A1=2, each destination is 16 bytes into its array.
                c.A0 = 2148335616;
                c.A0 = (c.A0 + 27952) >> 0;
                c.T0 = 2148335616;
                c.T0 = (c.T0 - 30560) >> 0;
                c.T1 = 2148335616;
                c.T1 = (c.T1 + 21088) >> 0;
                c.A1 = 2148270080;
                c.A1 = (c.A1 + 25048) >> 0;
                c.A2 = 2148204544;
                c.T8 = m.ReadU32((c.SP + 100));
                c.A2 = (c.A2 + 30648) >> 0;
                c.A3 = (c.T8 << 3) >> 0;
                c.T2 = (c.T8 << 2) >> 0;
                c.V1 = (c.T2 + c.T8) >> 0;
                c.V1 = (c.V1 << 3) >> 0;
                c.T0 = (c.V1 + c.T0) >> 0;
                c.A0 = (c.A3 + c.A0) >> 0;
                c.V0 = m.ReadU32((c.T0 + 0));
                c.T1 = (c.A3 + c.T1) >> 0;
                // ReadWordLeft/ReadWordRight pairs assemble each 32-bit word without needing the
                // source to be 4-byte aligned, and the WriteWord pairs store it the same way. Two
                // words per copy carry the X, Y and Z halfwords plus two more bytes.
                c.T9 = m.ReadWordLeft(c.T9, (c.V0 + 3));
                c.T9 = m.ReadWordRight(c.T9, (c.V0 + 0));
                c.T4 = m.ReadWordLeft(c.T4, (c.V0 + 7));
                c.T4 = m.ReadWordRight(c.T4, (c.V0 + 4));
                m.WriteWordLeft((c.A0 + 3), (c.T9));
                m.WriteWordRight((c.A0 + 0), (c.T9));
                m.WriteWordLeft((c.A0 + 7), (c.T4));
                m.WriteWordRight((c.A0 + 4), (c.T4));
                c.V0 = 2148270080;
                c.V0 = (c.V0 + 24720) >> 0;
                c.V0 = (c.V1 + c.V0) >> 0;
                c.V0 = m.ReadU32((c.V0 + 0));
                c.A1 = (c.A3 + c.A1) >> 0;
                c.T9 = m.ReadWordLeft(c.T9, (c.V0 + 3));
                c.T9 = m.ReadWordRight(c.T9, (c.V0 + 0));
                c.T4 = m.ReadWordLeft(c.T4, (c.V0 + 7));
                c.T4 = m.ReadWordRight(c.T4, (c.V0 + 4));
                m.WriteWordLeft((c.T1 + 3), (c.T9));
                m.WriteWordRight((c.T1 + 0), (c.T9));
                m.WriteWordLeft((c.T1 + 7), (c.T4));
                m.WriteWordRight((c.T1 + 4), (c.T4));
                c.V0 = 2148335616;
                c.V0 = (c.V0 + 17160) >> 0;
                c.V1 = (c.V1 + c.V0) >> 0;
                c.V0 = m.ReadU32((c.V1 + 0));
                c.A2 = (c.A3 + c.A2) >> 0;
                c.T9 = m.ReadWordLeft(c.T9, (c.V0 + 3));
                c.T9 = m.ReadWordRight(c.T9, (c.V0 + 0));
                c.T4 = m.ReadWordLeft(c.T4, (c.V0 + 7));
                c.T4 = m.ReadWordRight(c.T4, (c.V0 + 4));
                m.WriteWordLeft((c.A1 + 3), (c.T9));
                m.WriteWordRight((c.A1 + 0), (c.T9));
                m.WriteWordLeft((c.A1 + 7), (c.T4));
                m.WriteWordRight((c.A1 + 4), (c.T4));
                c.V0 = m.ReadU32((c.T0 + 4));
                c.T0 = 2148335616;
                c.T0 = (c.T0 + 20568) >> 0;
                c.T9 = m.ReadWordLeft(c.T9, (c.V0 + 3));
                c.T9 = m.ReadWordRight(c.T9, (c.V0 + 0));
                c.T4 = m.ReadWordLeft(c.T4, (c.V0 + 7));
                c.T4 = m.ReadWordRight(c.T4, (c.V0 + 4));
                m.WriteWordLeft((c.A2 + 3), (c.T9));
                m.WriteWordRight((c.A2 + 0), (c.T9));
                m.WriteWordLeft((c.A2 + 7), (c.T4));
                m.WriteWordRight((c.A2 + 4), (c.T4));
                c.V0 = 2148270080;
                c.V0 = (c.V0 + 32568) >> 0;
                c.V1 = m.ReadU32((c.V1 + 4));
                c.A3 = (c.A3 + c.V0) >> 0;
                c.T9 = m.ReadWordLeft(c.T9, (c.V1 + 3));
                c.T9 = m.ReadWordRight(c.T9, (c.V1 + 0));
                c.T4 = m.ReadWordLeft(c.T4, (c.V1 + 7));
                c.T4 = m.ReadWordRight(c.T4, (c.V1 + 4));
                m.WriteWordLeft((c.A3 + 3), (c.T9));
                m.WriteWordRight((c.A3 + 0), (c.T9));
                m.WriteWordLeft((c.A3 + 7), (c.T4));
                m.WriteWordRight((c.A3 + 4), (c.T4));
                // Each copied position is shifted by the reference: X += S3, Y += T5 (block Y
                // minus 1) and Z += T6, all as 16-bit wraparound adds. A record at (10, -4, 7)
                // with block position (100, 50, 200) becomes (110, 45, 207).
                c.V0 = (ushort)m.ReadU16((c.A0 + 0));
                c.V1 = (ushort)m.ReadU16((c.A0 + 4));
                c.V0 = (c.V0 + c.S3) >> 0;
                m.WriteU16((c.A0 + 0), (ushort)c.V0);
                c.V0 = (ushort)m.ReadU16((c.A0 + 2));
                c.V1 = (c.V1 + c.T6) >> 0;
                m.WriteU16((c.A0 + 4), (ushort)c.V1);
                c.V0 = (c.V0 + c.T5) >> 0;
                m.WriteU16((c.A0 + 2), (ushort)c.V0);
                c.V0 = (ushort)m.ReadU16((c.A1 + 0));
                c.A0 = m.ReadU32((c.SP + 96));
                c.V1 = (ushort)m.ReadU16((c.A1 + 4));
                c.V0 = (c.V0 + c.S3) >> 0;
                m.WriteU16((c.A1 + 0), (ushort)c.V0);
                c.V0 = (ushort)m.ReadU16((c.A1 + 2));
                c.V1 = (c.V1 + c.T6) >> 0;
                m.WriteU16((c.A1 + 4), (ushort)c.V1);
                c.V0 = (c.V0 + c.T5) >> 0;
                m.WriteU16((c.A1 + 2), (ushort)c.V0);
                c.V0 = (ushort)m.ReadU16((c.A2 + 0));
                c.V1 = (ushort)m.ReadU16((c.A2 + 4));
                c.V0 = (c.V0 + c.S3) >> 0;
                m.WriteU16((c.A2 + 0), (ushort)c.V0);
                c.V0 = (ushort)m.ReadU16((c.A2 + 2));
                c.V1 = (c.V1 + c.T6) >> 0;
                c.V0 = (c.V0 + c.T5) >> 0;
                m.WriteU16((c.A2 + 2), (ushort)c.V0);
                m.WriteU16((c.A2 + 4), (ushort)c.V1);
                // A2 becomes 2148335616+25264 + 240*A1, with 240*A1 computed as ((A1<<4)-A1)<<4;
                // for A1=2 that adds 480. It is the third argument of func_80074874 below.
                c.A2 = 2148335616;
                c.A2 = (c.A2 + 25264) >> 0;
                c.T9 = m.ReadU32((c.SP + 100));
                c.V0 = (ushort)m.ReadU16((c.A3 + 0));
                c.V1 = (c.T9 << 4) >> 0;
                c.V1 = (c.V1 - c.T9) >> 0;
                c.V1 = (c.V1 << 4) >> 0;
                c.A2 = (c.V1 + c.A2) >> 0;
                c.V0 = (c.V0 + c.S3) >> 0;
                m.WriteU16((c.A3 + 0), (ushort)c.V0);
                c.V0 = (ushort)m.ReadU16((c.A3 + 2));
                c.V1 = (ushort)m.ReadU16((c.A3 + 4));
                c.V0 = (c.V0 + c.T5) >> 0;
                c.V1 = (c.V1 + c.T6) >> 0;
                m.WriteU16((c.A3 + 2), (ushort)c.V0);
                m.WriteU16((c.A3 + 4), (ushort)c.V1);
                c.V0 = (ushort)m.ReadU16((c.T1 + 0));
                c.V1 = (ushort)m.ReadU16((c.T1 + 4));
                c.V0 = (c.V0 + c.S3) >> 0;
                m.WriteU16((c.T1 + 0), (ushort)c.V0);
                c.V0 = (ushort)m.ReadU16((c.T1 + 2));
                c.V1 = (c.V1 + c.T6) >> 0;
                m.WriteU16((c.T1 + 4), (ushort)c.V1);
                c.V0 = (c.V0 + c.T5) >> 0;
                m.WriteU16((c.T1 + 2), (ushort)c.V0);
                // Saves the rebuilt high, middle and low counts into the per-index tables read at
                // entry, so later calls that skip the rebuild run over the same lengths.
                c.V0 = 2148270080;
                c.V0 = (c.V0 + 25256) >> 0;
                c.V0 = (c.T2 + c.V0) >> 0;
                m.WriteU32((c.V0 + 0), (c.FP + 0));
                c.V0 = 2148204544;
                c.V0 = (c.V0 + 30512) >> 0;
                c.T4 = m.ReadU32((c.SP + 32));
                c.V0 = (c.T2 + c.V0) >> 0;
                m.WriteU32((c.V0 + 0), (c.T4 + 0));
                c.V0 = 2148335616;
                c.V0 = (c.V0 - 30048) >> 0;
                c.T7 = m.ReadU32((c.SP + 28));
                c.T2 = (c.T2 + c.V0) >> 0;
                m.WriteU32((c.T2 + 0), (c.T7 + 0));
                // Row = (signed halfword at object offset 0) - 1, times 160 via ((r<<2)+r)<<5, in
                // the table at 2148335616+20568; the word at +112 of that row is set to all ones.
                // An object halfword of 3 gives row offset 320.
                c.T8 = m.ReadU32((c.SP + 96));
                c.A1 = c.S2 >> 0;
                c.V1 = (uint)(short)m.ReadU16((c.T8 + 0));
                c.A3 = 0;
                c.V1 = (c.V1 - 1) >> 0;
                c.V0 = (c.V1 << 2) >> 0;
                c.V0 = (c.V0 + c.V1) >> 0;
                c.V0 = (c.V0 << 5) >> 0;
                c.V0 = (c.V0 + c.T0) >> 0;
                c.V1 = uint.MaxValue;
                m.WriteU32((c.V0 + 112), c.V1);
                c.V0 = 1;
                // Sets the byte at object offset 1417 to 1. func_80074874 is then called with the
                // object, S2, the 240-byte row address, A3 = 0 and stack arguments 0 and 0.
                m.WriteU8((c.T8 + 1417), (byte)c.V0);
                m.WriteU32((c.SP + 16), 0);
                m.WriteU32((c.SP + 20), 0);
                c.RA = 2148567456;
                func_80074874(c, m);
            }
            // Everything from here runs on every call, rebuilt or not. S1 holds the block address.
            // The first func_8007FB10 call passes 0 in A2 and A3 and stack arguments 0 and -200
            // (4294967096 as a signed word).
            c.S1 = 2148335616;
            c.S1 = (c.S1 + 19936) >> 0;
            c.A1 = c.S1 >> 0;
            c.A2 = 0;
            c.A3 = c.A2 >> 0;
            c.A0 = m.ReadU32((c.SP + 96));
            c.V0 = 4294967096;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 2148567496;
            func_8007FB10(c, m);
            // Reads the three signed halfwords of this index's high-slot-0 copy as X (A3), Y
            // (SP+16) and Z (SP+20) for the next func_8007FB10 call.
            c.V0 = 2148335616;
            c.V0 = (c.V0 + 27952) >> 0;
            c.A0 = m.ReadU32((c.SP + 96));
            c.T9 = m.ReadU32((c.SP + 100));
            c.A2 = m.ReadU32((c.SP + 104));
            c.S2 = (c.T9 << 3) >> 0;
            c.V0 = (c.S2 + c.V0) >> 0;
            c.V1 = (uint)(short)m.ReadU16((c.V0 + 2));
            c.A3 = (uint)(short)m.ReadU16((c.V0 + 0));
            m.WriteU32((c.SP + 16), c.V1);
            c.V0 = (uint)(short)m.ReadU16((c.V0 + 4));
            m.WriteU32((c.SP + 20), c.V0);
            // Block X and Z from the -200 call are kept in SP+44 and SP+48 as the reference point
            // for the horizontal distances in all three chain loops. They have to be read before
            // the next call, which is given the same block.
            c.T4 = (uint)(short)m.ReadU16((c.S1 + 8));
            m.WriteU32((c.SP + 44), c.T4);
            c.T7 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A1 = c.S1 >> 0;
            m.WriteU32((c.SP + 48), c.T7);
            c.RA = 2148567576;
            func_8007FB10(c, m);
            // Copies the block's X, Y and Z into the record pointed to by high slot 0, so the
            // first chain point sits where the last call left the block. S0 keeps the high row
            // address for slot 1.
            c.V0 = 2148335616;
            c.T8 = m.ReadU32((c.SP + 100));
            c.V0 = (c.V0 - 30560) >> 0;
            c.S0 = (c.T8 << 2) >> 0;
            c.S0 = (c.S0 + c.T8) >> 0;
            c.S0 = (c.S0 << 3) >> 0;
            c.S0 = (c.S0 + c.V0) >> 0;
            c.S4 = m.ReadU32((c.S0 + 0));
            c.V0 = (ushort)m.ReadU16((c.S1 + 8));
            m.WriteU16((c.S4 + 0), (ushort)c.V0);
            c.V0 = (ushort)m.ReadU16((c.S1 + 10));
            c.A0 = m.ReadU32((c.SP + 96));
            m.WriteU16((c.S4 + 2), (ushort)c.V0);
            c.V0 = (ushort)m.ReadU16((c.S1 + 12));
            m.WriteU16((c.S4 + 4), (ushort)c.V0);
            // Same for the copy at 2148204544+30648; its call result is written into the record
            // reached through S0+4, high slot 1.
            c.V0 = 2148204544;
            c.V0 = (c.V0 + 30648) >> 0;
            c.S2 = (c.S2 + c.V0) >> 0;
            c.V0 = (uint)(short)m.ReadU16((c.S2 + 2));
            c.A3 = (uint)(short)m.ReadU16((c.S2 + 0));
            c.A2 = m.ReadU32((c.SP + 104));
            m.WriteU32((c.SP + 16), c.V0);
            c.V0 = (uint)(short)m.ReadU16((c.S2 + 4));
            c.A1 = c.S1 >> 0;
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 2148567688;
            func_8007FB10(c, m);
            c.A0 = m.ReadU32((c.SP + 96));
            c.S4 = m.ReadU32((c.S0 + 4));
            c.V0 = (ushort)m.ReadU16((c.S1 + 8));
            // S6 = 100 is used twice later: as the Y of the blend target and as the length each
            // chained step is scaled to.
            c.S6 = 100;
            m.WriteU16((c.S4 + 0), (ushort)c.V0);
            c.V0 = (ushort)m.ReadU16((c.S1 + 10));
            c.A2 = m.ReadU32((c.SP + 104));
            c.A1 = c.S1 >> 0;
            m.WriteU16((c.S4 + 2), (ushort)c.V0);
            c.V0 = (ushort)m.ReadU16((c.S1 + 12));
            c.A3 = c.S6 >> 0;
            m.WriteU16((c.S4 + 4), (ushort)c.V0);
            // A further call with 100, 125 and 20 in place of coordinates gives the target. Its X
            // and Z go to SP+36 and SP+40 and steer points that come near the reference.
            c.V0 = 125;
            c.T9 = 20;
            m.WriteU32((c.SP + 16), c.V0);
            m.WriteU32((c.SP + 20), c.T9);
            c.RA = 2148567756;
            func_8007FB10(c, m);
            c.T4 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.T7 = m.ReadU32((c.SP + 44));
            c.T8 = m.ReadU32((c.SP + 48));
            m.WriteU32((c.SP + 36), (c.T4 + 0));
            c.S1 = (uint)(short)m.ReadU16((c.S1 + 12));
            // Horizontal offset of the target from the reference. If both components are 0, X is
            // set to 4 so the length is not zero; the squares computed inside these branches are
            // overwritten by the ones that follow.
            c.S0 = (c.T4 - c.T7) >> 0;
            m.WriteU32((c.SP + 40), (c.S1 + 0));
            if (c.S0 != 0) {
                c.S1 = (c.S1 - c.T8) >> 0;
            }
            else {
                c.S1 = (c.S1 - c.T8) >> 0;
                if (c.S1 != 0) {
                    var tmp4 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)tmp4;
                    c.HI = (uint)(tmp4 >> 32);
                }
                else {
                    var tmp5 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)tmp5;
                    c.HI = (uint)(tmp5 >> 32);
                    c.S0 = 4;
                }
            }
            // S7 = SquareRoot0(dx*dx + dz*dz), the target's horizontal distance from the
            // reference; with dx=60 and dz=80 the argument is 10000. Points whose distance is
            // below S7+64 are blended toward the target.
            var tmp6 = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)tmp6;
            c.HI = (uint)(tmp6 >> 32);
            c.V0 = c.LO;
            var tmp7 = (long)(int)c.S1 * (long)(int)c.S1;
            c.LO = (uint)tmp7;
            c.HI = (uint)(tmp7 >> 32);
            c.S5 = 2;
            c.V1 = c.LO;
            c.A0 = (c.V0 + c.V1) >> 0;
            c.RA = 2148567840;
            SquareRoot0(c, m);
            c.S7 = c.V0 >> 0;
            // High chain: slots 2 to FP-1 are placed, and with FP of 2 or less the loop is
            // skipped, leaving only slots 0 and 1 set. SP+52 holds the byte offset of the slot two
            // back and starts at 0.
            c.V0 = ((int)c.S5 < (int)c.FP) ? 1u : 0u;
            if (c.V0 == 0) {
                c.S1 = 2148335616;
            }
            else {
                c.S1 = 2148335616;
                m.WriteU32((c.SP + 52), 0);
                while (true) {
                    // S3 is the record in slot S5 and S4 the record in slot S5-2, both in this
                    // index's high row. Each new point is built off the point two places earlier,
                    // so even and odd slots form two interleaved chains.
                    c.V0 = (c.S5 << 2) >> 0;
                    c.T7 = 2148335616;
                    c.T7 = (c.T7 - 30560) >> 0;
                    c.T9 = 2148335616;
                    c.T9 = (c.T9 - 30560) >> 0;
                    c.A0 = 2148204544;
                    c.T4 = m.ReadU32((c.SP + 100));
                    c.T8 = m.ReadU32((c.SP + 52));
                    // A0 is the low-addressed halfword of the global word set at entry. It is
                    // added to S3's stored Y before any distance or difference is taken.
                    c.A0 = (ushort)m.ReadU16((c.A0 - 20940));
                    c.V1 = (c.T4 << 2) >> 0;
                    c.V1 = (c.V1 + c.T4) >> 0;
                    c.V1 = (c.V1 << 3) >> 0;
                    c.V0 = (c.V0 + c.V1) >> 0;
                    c.V0 = (c.V0 + c.T7) >> 0;
                    c.V1 = (c.T8 + c.V1) >> 0;
                    c.V1 = (c.V1 + c.T9) >> 0;
                    c.S3 = m.ReadU32((c.V0 + 0));
                    c.S4 = m.ReadU32((c.V1 + 0));
                    c.T4 = m.ReadU32((c.SP + 44));
                    c.T7 = m.ReadU32((c.SP + 48));
                    c.V0 = (uint)(short)m.ReadU16((c.S3 + 0));
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 4));
                    // Horizontal distance of S3 from the reference, with X set to 4 when both
                    // differences are 0.
                    c.S0 = (c.V0 - c.T4) >> 0;
                    c.V0 = (ushort)m.ReadU16((c.S3 + 2));
                    c.S1 = (c.V1 - c.T7) >> 0;
                    c.V0 = (c.V0 + c.A0) >> 0;
                    if (c.S0 != 0) {
                        m.WriteU16((c.S3 + 2), (ushort)c.V0);
                    }
                    else {
                        m.WriteU16((c.S3 + 2), (ushort)c.V0);
                        if (c.S1 != 0) {
                            var tmp8 = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)tmp8;
                            c.HI = (uint)(tmp8 >> 32);
                        }
                        else {
                            var tmp9 = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)tmp9;
                            c.HI = (uint)(tmp9 >> 32);
                            c.S0 = 4;
                        }
                    }
                    var tmp10 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)tmp10;
                    c.HI = (uint)(tmp10 >> 32);
                    c.V0 = c.LO;
                    var tmp11 = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)tmp11;
                    c.HI = (uint)(tmp11 >> 32);
                    c.V1 = c.LO;
                    c.A0 = (c.V0 + c.V1) >> 0;
                    c.RA = 2148568016;
                    SquareRoot0(c, m);
                    c.A1 = c.V0 >> 0;
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 0));
                    c.A3 = (uint)(short)m.ReadU16((c.S4 + 0));
                    c.A0 = (uint)(short)m.ReadU16((c.S3 + 2));
                    c.V0 = (uint)(short)m.ReadU16((c.S4 + 2));
                    c.A2 = (uint)(short)m.ReadU16((c.S4 + 4));
                    // Difference vector from S4 to S3 (X in S0, Y in S2, Z in S1), the direction
                    // the step will follow unless blended.
                    c.S0 = (c.V1 - c.A3) >> 0;
                    c.S2 = (c.A0 - c.V0) >> 0;
                    c.V0 = (c.S7 + 64) >> 0;
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 4));
                    // Blends when the distance A1 is below S7+64. The weight w = S7 + 64 - A1 is
                    // capped at 64 and is at least 1 on this path. Each component becomes
                    // (d*(64-w) + t*w) >> 6, where t is the offset from S4 to the target in X and
                    // Z and 100 in Y. With S7=200 and A1=250, w=14, so X becomes (dx*50 + tx*14)
                    // >> 6.
                    c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0) {
                        c.S1 = (c.V1 - c.A2) >> 0;
                    }
                    else {
                        c.S1 = (c.V1 - c.A2) >> 0;
                        c.V0 = (c.A1 - 64) >> 0;
                        c.A1 = (c.S7 - c.V0) >> 0;
                        c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                        if (c.V0 != 0) {
                            c.V0 = 64;
                        }
                        else {
                            c.V0 = 64;
                            c.A1 = 64;
                        }
                        c.V0 = (c.V0 - c.A1) >> 0;
                        var tmp12 = (long)(int)c.S0 * (long)(int)c.V0;
                        c.LO = (uint)tmp12;
                        c.HI = (uint)(tmp12 >> 32);
                        c.S0 = c.LO;
                        var tmp13 = (long)(int)c.S2 * (long)(int)c.V0;
                        c.LO = (uint)tmp13;
                        c.HI = (uint)(tmp13 >> 32);
                        c.S2 = c.LO;
                        var tmp14 = (long)(int)c.S1 * (long)(int)c.V0;
                        c.LO = (uint)tmp14;
                        c.HI = (uint)(tmp14 >> 32);
                        c.T4 = m.ReadU32((c.SP + 36));
                        c.S1 = c.LO;
                        c.V0 = (c.T4 - c.A3) >> 0;
                        var tmp15 = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)tmp15;
                        c.HI = (uint)(tmp15 >> 32);
                        c.V1 = c.LO;
                        var tmp16 = (long)(int)c.S6 * (long)(int)c.A1;
                        c.LO = (uint)tmp16;
                        c.HI = (uint)(tmp16 >> 32);
                        c.T4 = m.ReadU32((c.SP + 40));
                        c.A0 = c.LO;
                        c.V0 = (c.T4 - c.A2) >> 0;
                        var tmp17 = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)tmp17;
                        c.HI = (uint)(tmp17 >> 32);
                        c.S0 = (c.S0 + c.V1) >> 0;
                        // The >> 6 on a signed value rounds toward negative infinity, so -65
                        // becomes -2, not -1.
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S2 = (c.S2 + c.A0) >> 0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                        c.T0 = c.LO;
                        c.S1 = (c.S1 + c.T0) >> 0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                    }
                    // On odd slots, X grows by half of itself using an arithmetic >> 1: 40 becomes
                    // 60, and -5 becomes -8.
                    c.V0 = (c.S5 & 1) >> 0;
                    if (c.V0 == 0) {
                        c.V0 = (uint)((int)c.S0 >> 1);
                    }
                    else {
                        c.V0 = (uint)((int)c.S0 >> 1);
                        c.S0 = (c.S0 + c.V0) >> 0;
                    }
                    // If X and Y are both 0, X is set to 4 so the first root is not zero. Z is not
                    // part of this test, so a vector (0, 0, z) also gets X = 4.
                    if (c.S0 != 0) {
                        var tmp18 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)tmp18;
                        c.HI = (uint)(tmp18 >> 32);
                    }
                    else {
                        var tmp19 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)tmp19;
                        c.HI = (uint)(tmp19 >> 32);
                        if (c.S2 == 0) {
                            c.S0 = 4;
                            var tmp20 = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)tmp20;
                            c.HI = (uint)(tmp20 >> 32);
                        }
                    }
                    c.V0 = c.LO;
                    // The 3D length is taken in two steps: SquareRoot0(X*X + Y*Y), then
                    // SquareRoot0 of that result squared plus Z*Z.
                    var tmp21 = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)tmp21;
                    c.HI = (uint)(tmp21 >> 32);
                    c.V1 = c.LO;
                    c.A0 = (c.V0 + c.V1) >> 0;
                    c.RA = 2148568284;
                    SquareRoot0(c, m);
                    var tmp22 = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)tmp22;
                    c.HI = (uint)(tmp22 >> 32);
                    c.V0 = c.LO;
                    var tmp23 = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)tmp23;
                    c.HI = (uint)(tmp23 >> 32);
                    c.V1 = c.LO;
                    c.A0 = (c.V0 + c.V1) >> 0;
                    c.RA = 2148568316;
                    SquareRoot0(c, m);
                    // Each component is scaled to length 100 as (c*100)/len, using truncating
                    // signed division. If SquareRoot0 returns integer roots, the vector (30, 0,
                    // 40) has length 50 and gives the step (60, 0, 80).
                    var tmp24 = (long)(int)c.S0 * (long)(int)c.S6;
                    c.LO = (uint)tmp24;
                    c.HI = (uint)(tmp24 >> 32);
                    c.V1 = c.LO;
                    c.A1 = c.V0 >> 0;
                    // The quotient is only computed for a non-zero divisor; a zero length calls
                    // Bios.Break instead. The most negative int divided by -1 is given the
                    // quotient 2147483648 and also calls Bios.Break.
                    if (c.A1 != 0) {
                        if (c.V1 == 2147483648u && c.A1 == 4294967295u) {
                            c.LO = 2147483648u; c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.V1 / (int)c.A1);
                            c.HI = (uint)((int)c.V1 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    }
                    else {
                        c.At = 2147483648u;
                        if (c.V1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.LO;
                    var tmp25 = (long)(int)c.S2 * (long)(int)c.S6;
                    c.LO = (uint)tmp25;
                    c.HI = (uint)(tmp25 >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0) {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u) {
                            c.LO = 2147483648u; c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    }
                    else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.A0 = c.LO;
                    var tmp26 = (long)(int)c.S1 * (long)(int)c.S6;
                    c.LO = (uint)tmp26;
                    c.HI = (uint)(tmp26 >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0) {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u) {
                            c.LO = 2147483648u; c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    }
                    else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.A1 = c.LO;
                    // New position = S4 + scaled step, written into S3's X, Y and Z with 16-bit
                    // wraparound.
                    c.V0 = (ushort)m.ReadU16((c.S4 + 0));
                    c.V0 = (c.V0 + c.V1) >> 0;
                    m.WriteU16((c.S3 + 0), (ushort)c.V0);
                    c.V0 = (ushort)m.ReadU16((c.S4 + 2));
                    c.V0 = (c.V0 + c.A0) >> 0;
                    m.WriteU16((c.S3 + 2), (ushort)c.V0);
                    c.V0 = (ushort)m.ReadU16((c.S4 + 4));
                    // A positive Y is replaced by 0, so chain points never end a pass with Y above
                    // zero.
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 2));
                    c.V0 = (c.V0 + c.A1) >> 0;
                    if ((int)c.V1 <= 0) {
                        m.WriteU16((c.S3 + 4), (ushort)c.V0);
                    }
                    else {
                        m.WriteU16((c.S3 + 4), (ushort)c.V0);
                        m.WriteU16((c.S3 + 2), (ushort)0);
                    }
                    // Advances S5 and the two-back offset together. The offset is stored back to
                    // SP+52 on both the continue and the exit path.
                    c.S5 = (c.S5 + 1) >> 0;
                    c.T4 = m.ReadU32((c.SP + 52));
                    c.V0 = ((int)c.S5 < (int)c.FP) ? 1u : 0u;
                    c.T4 = (c.T4 + 4) >> 0;
                    if (c.V0 == 0) {
                        break;
                    }
                    m.WriteU32((c.SP + 52), c.T4);
                }
                m.WriteU32((c.SP + 52), c.T4);
                c.S1 = 2148335616;
            }
            // Low chain setup mirrors the high chain: the low slot 0 position comes from the copy
            // at 2148270080+25048. The reference in SP+44/48 from the -200 call is reused, not
            // recomputed.
            c.V0 = 2148270080;
            c.V0 = (c.V0 + 25048) >> 0;
            c.A0 = m.ReadU32((c.SP + 96));
            c.T7 = m.ReadU32((c.SP + 100));
            c.A2 = m.ReadU32((c.SP + 104));
            c.S2 = (c.T7 << 3) >> 0;
            c.V0 = (c.S2 + c.V0) >> 0;
            c.A3 = (uint)(short)m.ReadU16((c.V0 + 0));
            c.V1 = (uint)(short)m.ReadU16((c.V0 + 2));
            c.S1 = (c.S1 + 19936) >> 0;
            m.WriteU32((c.SP + 16), c.V1);
            c.V0 = (uint)(short)m.ReadU16((c.V0 + 4));
            c.A1 = c.S1 >> 0;
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 2148568656;
            func_8007FB10(c, m);
            c.V0 = 2148335616;
            c.T8 = m.ReadU32((c.SP + 100));
            c.V0 = (c.V0 + 17160) >> 0;
            c.S0 = (c.T8 << 2) >> 0;
            c.S0 = (c.S0 + c.T8) >> 0;
            c.S0 = (c.S0 << 3) >> 0;
            c.S0 = (c.S0 + c.V0) >> 0;
            // S0 now addresses this index's low row, and the record in slot 0 receives the block
            // position.
            c.S4 = m.ReadU32((c.S0 + 0));
            c.V0 = (ushort)m.ReadU16((c.S1 + 8));
            m.WriteU16((c.S4 + 0), (ushort)c.V0);
            c.V0 = (ushort)m.ReadU16((c.S1 + 10));
            c.A0 = m.ReadU32((c.SP + 96));
            m.WriteU16((c.S4 + 2), (ushort)c.V0);
            c.V0 = (ushort)m.ReadU16((c.S1 + 12));
            m.WriteU16((c.S4 + 4), (ushort)c.V0);
            // The second call uses the copy at 2148270080+32568, and its result goes to the record
            // in low slot 1 through S0+4.
            c.V0 = 2148270080;
            c.V0 = (c.V0 + 32568) >> 0;
            c.S2 = (c.S2 + c.V0) >> 0;
            c.V0 = (uint)(short)m.ReadU16((c.S2 + 2));
            c.A3 = (uint)(short)m.ReadU16((c.S2 + 0));
            c.A2 = m.ReadU32((c.SP + 104));
            m.WriteU32((c.SP + 16), c.V0);
            c.V0 = (uint)(short)m.ReadU16((c.S2 + 4));
            c.A1 = c.S1 >> 0;
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 2148568768;
            func_8007FB10(c, m);
            c.S4 = m.ReadU32((c.S0 + 4));
            c.V0 = (ushort)m.ReadU16((c.S1 + 8));
            c.A0 = m.ReadU32((c.SP + 96));
            m.WriteU16((c.S4 + 0), (ushort)c.V0);
            c.V0 = (ushort)m.ReadU16((c.S1 + 10));
            c.A2 = m.ReadU32((c.SP + 104));
            c.A1 = c.S1 >> 0;
            m.WriteU16((c.S4 + 2), (ushort)c.V0);
            c.V0 = (ushort)m.ReadU16((c.S1 + 12));
            // The target call for the low chain uses X = -100 (4294967196 as a signed word), with
            // Y 125 and Z 20.
            c.A3 = 4294967196;
            m.WriteU16((c.S4 + 4), (ushort)c.V0);
            c.V0 = 125;
            c.T9 = 20;
            m.WriteU32((c.SP + 16), c.V0);
            m.WriteU32((c.SP + 20), c.T9);
            c.RA = 2148568832;
            func_8007FB10(c, m);
            // New target X/Z go to SP+36/40 and S7 is recomputed from them, with the same fallback
            // to 4 when both differences are 0.
            c.T4 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.T7 = m.ReadU32((c.SP + 44));
            c.T8 = m.ReadU32((c.SP + 48));
            c.S6 = 100;
            m.WriteU32((c.SP + 36), (c.T4 + 0));
            c.S1 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.S0 = (c.T4 - c.T7) >> 0;
            m.WriteU32((c.SP + 40), (c.S1 + 0));
            if (c.S0 != 0) {
                c.S1 = (c.S1 - c.T8) >> 0;
            }
            else {
                c.S1 = (c.S1 - c.T8) >> 0;
                if (c.S1 != 0) {
                    var tmp27 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)tmp27;
                    c.HI = (uint)(tmp27 >> 32);
                }
                else {
                    var tmp28 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)tmp28;
                    c.HI = (uint)(tmp28 >> 32);
                    c.S0 = 4;
                }
            }
            var tmp29 = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)tmp29;
            c.HI = (uint)(tmp29 >> 32);
            c.V0 = c.LO;
            var tmp30 = (long)(int)c.S1 * (long)(int)c.S1;
            c.LO = (uint)tmp30;
            c.HI = (uint)(tmp30 >> 32);
            c.S5 = 2;
            c.V1 = c.LO;
            c.A0 = (c.V0 + c.V1) >> 0;
            c.RA = 2148568920;
            SquareRoot0(c, m);
            // The low chain covers slots 2 to count-1, with the count read from SP+28. FP, no
            // longer needed as the high count, becomes the byte offset of the slot two back.
            c.T4 = m.ReadU32((c.SP + 28));
            c.S7 = c.V0 >> 0;
            c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
            if (c.V0 != 0) {
                c.FP = 0;
                while (true) {
                    // Same step as the high chain: global Y added, distance from the reference,
                    // blend toward the target, scale to length 100 and clamp Y.
                    c.V0 = (c.S5 << 2) >> 0;
                    c.T8 = 2148335616;
                    c.T8 = (c.T8 + 17160) >> 0;
                    c.T9 = 2148335616;
                    c.T9 = (c.T9 + 17160) >> 0;
                    c.A0 = 2148204544;
                    c.T7 = m.ReadU32((c.SP + 100));
                    c.T4 = m.ReadU32((c.SP + 44));
                    c.A0 = (ushort)m.ReadU16((c.A0 - 20940));
                    c.V1 = (c.T7 << 2) >> 0;
                    c.V1 = (c.V1 + c.T7) >> 0;
                    c.V1 = (c.V1 << 3) >> 0;
                    c.V0 = (c.V0 + c.V1) >> 0;
                    c.V0 = (c.V0 + c.T8) >> 0;
                    c.V1 = (c.FP + c.V1) >> 0;
                    c.V1 = (c.V1 + c.T9) >> 0;
                    c.S3 = m.ReadU32((c.V0 + 0));
                    c.S4 = m.ReadU32((c.V1 + 0));
                    c.T7 = m.ReadU32((c.SP + 48));
                    c.V0 = (uint)(short)m.ReadU16((c.S3 + 0));
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 4));
                    c.S0 = (c.V0 - c.T4) >> 0;
                    c.V0 = (ushort)m.ReadU16((c.S3 + 2));
                    c.S1 = (c.V1 - c.T7) >> 0;
                    c.V0 = (c.V0 + c.A0) >> 0;
                    if (c.S0 != 0) {
                        m.WriteU16((c.S3 + 2), (ushort)c.V0);
                    }
                    else {
                        m.WriteU16((c.S3 + 2), (ushort)c.V0);
                        if (c.S1 != 0) {
                            var tmp50 = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)tmp50;
                            c.HI = (uint)(tmp50 >> 32);
                        }
                        else {
                            var tmp51 = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)tmp51;
                            c.HI = (uint)(tmp51 >> 32);
                            c.S0 = 4;
                        }
                    }
                    var tmp52 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)tmp52;
                    c.HI = (uint)(tmp52 >> 32);
                    c.V0 = c.LO;
                    var tmp53 = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)tmp53;
                    c.HI = (uint)(tmp53 >> 32);
                    c.V1 = c.LO;
                    c.A0 = (c.V0 + c.V1) >> 0;
                    c.RA = 2148569096;
                    SquareRoot0(c, m);
                    c.A1 = c.V0 >> 0;
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 0));
                    c.A3 = (uint)(short)m.ReadU16((c.S4 + 0));
                    c.A0 = (uint)(short)m.ReadU16((c.S3 + 2));
                    c.V0 = (uint)(short)m.ReadU16((c.S4 + 2));
                    c.A2 = (uint)(short)m.ReadU16((c.S4 + 4));
                    c.S0 = (c.V1 - c.A3) >> 0;
                    c.S2 = (c.A0 - c.V0) >> 0;
                    c.V0 = (c.S7 + 64) >> 0;
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 4));
                    c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0) {
                        c.S1 = (c.V1 - c.A2) >> 0;
                    }
                    else {
                        c.S1 = (c.V1 - c.A2) >> 0;
                        c.V0 = (c.A1 - 64) >> 0;
                        c.A1 = (c.S7 - c.V0) >> 0;
                        c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                        if (c.V0 != 0) {
                            c.V0 = 64;
                        }
                        else {
                            c.V0 = 64;
                            c.A1 = 64;
                        }
                        c.V0 = (c.V0 - c.A1) >> 0;
                        var tmp54 = (long)(int)c.S0 * (long)(int)c.V0;
                        c.LO = (uint)tmp54;
                        c.HI = (uint)(tmp54 >> 32);
                        c.S0 = c.LO;
                        var tmp55 = (long)(int)c.S2 * (long)(int)c.V0;
                        c.LO = (uint)tmp55;
                        c.HI = (uint)(tmp55 >> 32);
                        c.S2 = c.LO;
                        var tmp56 = (long)(int)c.S1 * (long)(int)c.V0;
                        c.LO = (uint)tmp56;
                        c.HI = (uint)(tmp56 >> 32);
                        c.T4 = m.ReadU32((c.SP + 36));
                        c.S1 = c.LO;
                        c.V0 = (c.T4 - c.A3) >> 0;
                        var tmp57 = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)tmp57;
                        c.HI = (uint)(tmp57 >> 32);
                        c.V1 = c.LO;
                        var tmp58 = (long)(int)c.S6 * (long)(int)c.A1;
                        c.LO = (uint)tmp58;
                        c.HI = (uint)(tmp58 >> 32);
                        c.T4 = m.ReadU32((c.SP + 40));
                        c.A0 = c.LO;
                        c.V0 = (c.T4 - c.A2) >> 0;
                        var tmp59 = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)tmp59;
                        c.HI = (uint)(tmp59 >> 32);
                        c.S0 = (c.S0 + c.V1) >> 0;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S2 = (c.S2 + c.A0) >> 0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                        c.T0 = c.LO;
                        c.S1 = (c.S1 + c.T0) >> 0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                    }
                    // The odd-slot X stretch applies in this chain as well.
                    c.V0 = (c.S5 & 1) >> 0;
                    if (c.V0 == 0) {
                        c.V0 = (uint)((int)c.S0 >> 1);
                    }
                    else {
                        c.V0 = (uint)((int)c.S0 >> 1);
                        c.S0 = (c.S0 + c.V0) >> 0;
                    }
                    if (c.S0 != 0) {
                        var tmp60 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)tmp60;
                        c.HI = (uint)(tmp60 >> 32);
                    }
                    else {
                        var tmp61 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)tmp61;
                        c.HI = (uint)(tmp61 >> 32);
                        if (c.S2 == 0) {
                            c.S0 = 4;
                            var tmp62 = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)tmp62;
                            c.HI = (uint)(tmp62 >> 32);
                        }
                    }
                    c.V0 = c.LO;
                    var tmp63 = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)tmp63;
                    c.HI = (uint)(tmp63 >> 32);
                    c.V1 = c.LO;
                    c.A0 = (c.V0 + c.V1) >> 0;
                    c.RA = 2148569364;
                    SquareRoot0(c, m);
                    var tmp64 = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)tmp64;
                    c.HI = (uint)(tmp64 >> 32);
                    c.V0 = c.LO;
                    var tmp65 = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)tmp65;
                    c.HI = (uint)(tmp65 >> 32);
                    c.V1 = c.LO;
                    c.A0 = (c.V0 + c.V1) >> 0;
                    c.RA = 2148569396;
                    SquareRoot0(c, m);
                    var tmp66 = (long)(int)c.S0 * (long)(int)c.S6;
                    c.LO = (uint)tmp66;
                    c.HI = (uint)(tmp66 >> 32);
                    c.V1 = c.LO;
                    c.A1 = c.V0 >> 0;
                    if (c.A1 != 0) {
                        if (c.V1 == 2147483648u && c.A1 == 4294967295u) {
                            c.LO = 2147483648u; c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.V1 / (int)c.A1);
                            c.HI = (uint)((int)c.V1 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    }
                    else {
                        c.At = 2147483648u;
                        if (c.V1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.LO;
                    var tmp67 = (long)(int)c.S2 * (long)(int)c.S6;
                    c.LO = (uint)tmp67;
                    c.HI = (uint)(tmp67 >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0) {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u) {
                            c.LO = 2147483648u; c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    }
                    else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.A0 = c.LO;
                    var tmp68 = (long)(int)c.S1 * (long)(int)c.S6;
                    c.LO = (uint)tmp68;
                    c.HI = (uint)(tmp68 >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0) {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u) {
                            c.LO = 2147483648u; c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    }
                    else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.A1 = c.LO;
                    c.V0 = (ushort)m.ReadU16((c.S4 + 0));
                    c.V0 = (c.V0 + c.V1) >> 0;
                    m.WriteU16((c.S3 + 0), (ushort)c.V0);
                    c.V0 = (ushort)m.ReadU16((c.S4 + 2));
                    c.V0 = (c.V0 + c.A0) >> 0;
                    m.WriteU16((c.S3 + 2), (ushort)c.V0);
                    c.V0 = (ushort)m.ReadU16((c.S4 + 4));
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 2));
                    c.V0 = (c.V0 + c.A1) >> 0;
                    if ((int)c.V1 <= 0) {
                        m.WriteU16((c.S3 + 4), (ushort)c.V0);
                    }
                    else {
                        m.WriteU16((c.S3 + 4), (ushort)c.V0);
                        m.WriteU16((c.S3 + 2), (ushort)0);
                    }
                    // The count is reloaded from SP+28 on every pass, and FP moves forward by one
                    // slot alongside S5.
                    c.T4 = m.ReadU32((c.SP + 28));
                    c.S5 = (c.S5 + 1) >> 0;
                    c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
                    if (c.V0 == 0) {
                        break;
                    }
                    c.FP = (c.FP + 4) >> 0;
                }
                c.FP = (c.FP + 4) >> 0;
            }
            // Bit 0 of the word at object offset 144 sets the global to 80 before the middle
            // chain, so its points get that increment. Otherwise the global keeps the value it
            // already held.
            c.T7 = m.ReadU32((c.SP + 96));
            c.V0 = m.ReadU32((c.T7 + 144));
            c.V0 = (c.V0 & 1) >> 0;
            if (c.V0 == 0) {
                c.S6 = 100;
            }
            else {
                c.S6 = 100;
                c.V1 = 2148204544;
                c.V0 = 80;
                m.WriteU32((c.V1 - 20940), c.V0);
            }
            // Middle chain: the position returned for the copy at 2148335616+21088 goes into the
            // record in middle slot 0.
            c.S0 = 2148335616;
            c.V0 = 2148335616;
            c.V0 = (c.V0 + 21088) >> 0;
            c.A0 = m.ReadU32((c.SP + 96));
            c.T8 = m.ReadU32((c.SP + 100));
            c.A2 = m.ReadU32((c.SP + 104));
            c.V1 = (c.T8 << 3) >> 0;
            c.V1 = (c.V1 + c.V0) >> 0;
            c.A3 = (uint)(short)m.ReadU16((c.V1 + 0));
            c.V0 = (uint)(short)m.ReadU16((c.V1 + 2));
            c.S0 = (c.S0 + 19936) >> 0;
            m.WriteU32((c.SP + 16), c.V0);
            c.V0 = (uint)(short)m.ReadU16((c.V1 + 4));
            c.A1 = c.S0 >> 0;
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 2148569772;
            func_8007FB10(c, m);
            c.V1 = 2148270080;
            c.V1 = (c.V1 + 24720) >> 0;
            c.T9 = m.ReadU32((c.SP + 100));
            c.A0 = m.ReadU32((c.SP + 96));
            c.V0 = (c.T9 << 2) >> 0;
            c.V0 = (c.V0 + c.T9) >> 0;
            c.V0 = (c.V0 << 3) >> 0;
            c.V0 = (c.V0 + c.V1) >> 0;
            c.S4 = m.ReadU32((c.V0 + 0));
            c.V0 = (ushort)m.ReadU16((c.S0 + 8));
            c.A1 = c.S0 >> 0;
            m.WriteU16((c.S4 + 0), (ushort)c.V0);
            c.V0 = (ushort)m.ReadU16((c.S0 + 10));
            c.A2 = m.ReadU32((c.SP + 104));
            c.A3 = 0;
            m.WriteU16((c.S4 + 2), (ushort)c.V0);
            c.V0 = (ushort)m.ReadU16((c.S0 + 12));
            // The target call uses X 0, Y 125 and Z 40, the Z formed as T4+T4 with T4 = 20.
            c.T4 = 20;
            m.WriteU16((c.S4 + 4), (ushort)c.V0);
            c.V0 = 125;
            m.WriteU32((c.SP + 16), c.V0);
            c.V0 = (c.T4 + c.T4) >> 0;
            m.WriteU32((c.SP + 20), c.V0);
            c.RA = 2148569868;
            func_8007FB10(c, m);
            // SP+36/40 get the new target's X/Z, and the base length again measures from the
            // reference in SP+44/48.
            c.T7 = (uint)(short)m.ReadU16((c.S0 + 8));
            c.T8 = m.ReadU32((c.SP + 44));
            c.T4 = m.ReadU32((c.SP + 48));
            m.WriteU32((c.SP + 36), (c.T7 + 0));
            c.S0 = (uint)(short)m.ReadU16((c.S0 + 12));
            m.WriteU32((c.SP + 40), (c.S0 + 0));
            c.T9 = m.ReadU32((c.SP + 40));
            c.S0 = (c.T7 - c.T8) >> 0;
            if (c.S0 != 0) {
                c.S1 = (c.T9 - c.T4) >> 0;
            }
            else {
                c.S1 = (c.T9 - c.T4) >> 0;
                if (c.S1 != 0) {
                    var tmp69 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)tmp69;
                    c.HI = (uint)(tmp69 >> 32);
                }
                else {
                    var tmp70 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)tmp70;
                    c.HI = (uint)(tmp70 >> 32);
                    c.S0 = 4;
                }
            }
            var tmp71 = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)tmp71;
            c.HI = (uint)(tmp71 >> 32);
            c.V0 = c.LO;
            var tmp72 = (long)(int)c.S1 * (long)(int)c.S1;
            c.LO = (uint)tmp72;
            c.HI = (uint)(tmp72 >> 32);
            // This chain starts at slot 1, since only slot 0 was pinned above.
            c.S5 = 1;
            c.V1 = c.LO;
            c.A0 = (c.V0 + c.V1) >> 0;
            c.RA = 2148569960;
            SquareRoot0(c, m);
            // The loop runs while S5 is below the middle count in SP+32. FP now holds the middle
            // table base, 2148270080+24720.
            c.T4 = m.ReadU32((c.SP + 32));
            c.S7 = c.V0 >> 0;
            c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
            if (c.V0 == 0) {
                c.V0 = 2148270080;
            }
            else {
                c.V0 = 2148270080;
                c.FP = (c.V0 + 24720) >> 0;
                while (true) {
                    // S3 is the record in slot S5 of the middle row. S4 starts as slot 0's record
                    // and is set to S3 after each pass, so each point is placed 100 units from the
                    // one directly before it.
                    c.V1 = (c.S5 << 2) >> 0;
                    c.A0 = 2148204544;
                    c.T7 = m.ReadU32((c.SP + 100));
                    c.T8 = m.ReadU32((c.SP + 44));
                    c.A0 = (ushort)m.ReadU16((c.A0 - 20940));
                    c.V0 = (c.T7 << 2) >> 0;
                    c.V0 = (c.V0 + c.T7) >> 0;
                    c.V0 = (c.V0 << 3) >> 0;
                    c.V1 = (c.V1 + c.V0) >> 0;
                    c.V1 = (c.V1 + c.FP) >> 0;
                    c.S3 = m.ReadU32((c.V1 + 0));
                    c.T9 = m.ReadU32((c.SP + 48));
                    c.V0 = (uint)(short)m.ReadU16((c.S3 + 0));
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 4));
                    c.S0 = (c.V0 - c.T8) >> 0;
                    c.V0 = (ushort)m.ReadU16((c.S3 + 2));
                    c.S1 = (c.V1 - c.T9) >> 0;
                    c.V0 = (c.V0 + c.A0) >> 0;
                    if (c.S0 != 0) {
                        m.WriteU16((c.S3 + 2), (ushort)c.V0);
                    }
                    else {
                        m.WriteU16((c.S3 + 2), (ushort)c.V0);
                        if (c.S1 != 0) {
                            var tmp31 = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)tmp31;
                            c.HI = (uint)(tmp31 >> 32);
                        }
                        else {
                            var tmp32 = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)tmp32;
                            c.HI = (uint)(tmp32 >> 32);
                            c.S0 = 4;
                        }
                    }
                    var tmp33 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)tmp33;
                    c.HI = (uint)(tmp33 >> 32);
                    c.V0 = c.LO;
                    var tmp34 = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)tmp34;
                    c.HI = (uint)(tmp34 >> 32);
                    c.V1 = c.LO;
                    c.A0 = (c.V0 + c.V1) >> 0;
                    c.RA = 2148570108;
                    SquareRoot0(c, m);
                    c.A1 = c.V0 >> 0;
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 0));
                    c.A3 = (uint)(short)m.ReadU16((c.S4 + 0));
                    c.A0 = (uint)(short)m.ReadU16((c.S3 + 2));
                    c.V0 = (uint)(short)m.ReadU16((c.S4 + 2));
                    c.A2 = (uint)(short)m.ReadU16((c.S4 + 4));
                    c.S0 = (c.V1 - c.A3) >> 0;
                    c.S2 = (c.A0 - c.V0) >> 0;
                    c.V0 = (c.S7 + 64) >> 0;
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 4));
                    c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0) {
                        c.S1 = (c.V1 - c.A2) >> 0;
                    }
                    else {
                        c.S1 = (c.V1 - c.A2) >> 0;
                        c.V0 = (c.A1 - 64) >> 0;
                        c.A1 = (c.S7 - c.V0) >> 0;
                        c.V0 = ((int)c.A1 < 65) ? 1u : 0u;
                        if (c.V0 != 0) {
                            c.V0 = 64;
                        }
                        else {
                            c.V0 = 64;
                            c.A1 = 64;
                        }
                        c.V0 = (c.V0 - c.A1) >> 0;
                        var tmp35 = (long)(int)c.S0 * (long)(int)c.V0;
                        c.LO = (uint)tmp35;
                        c.HI = (uint)(tmp35 >> 32);
                        c.S0 = c.LO;
                        var tmp36 = (long)(int)c.S2 * (long)(int)c.V0;
                        c.LO = (uint)tmp36;
                        c.HI = (uint)(tmp36 >> 32);
                        c.S2 = c.LO;
                        var tmp37 = (long)(int)c.S1 * (long)(int)c.V0;
                        c.LO = (uint)tmp37;
                        c.HI = (uint)(tmp37 >> 32);
                        c.T4 = m.ReadU32((c.SP + 36));
                        c.S1 = c.LO;
                        c.V0 = (c.T4 - c.A3) >> 0;
                        var tmp38 = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)tmp38;
                        c.HI = (uint)(tmp38 >> 32);
                        c.V1 = c.LO;
                        var tmp39 = (long)(int)c.S6 * (long)(int)c.A1;
                        c.LO = (uint)tmp39;
                        c.HI = (uint)(tmp39 >> 32);
                        c.T4 = m.ReadU32((c.SP + 40));
                        c.A0 = c.LO;
                        c.V0 = (c.T4 - c.A2) >> 0;
                        var tmp40 = (long)(int)c.V0 * (long)(int)c.A1;
                        c.LO = (uint)tmp40;
                        c.HI = (uint)(tmp40 >> 32);
                        c.S0 = (c.S0 + c.V1) >> 0;
                        c.S0 = (uint)((int)c.S0 >> 6);
                        c.S2 = (c.S2 + c.A0) >> 0;
                        c.S2 = (uint)((int)c.S2 >> 6);
                        c.T0 = c.LO;
                        c.S1 = (c.S1 + c.T0) >> 0;
                        c.S1 = (uint)((int)c.S1 >> 6);
                    }
                    // Unlike the other two chains, there is no odd-slot X stretch before the zero
                    // check.
                    if (c.S0 != 0) {
                        var tmp41 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)tmp41;
                        c.HI = (uint)(tmp41 >> 32);
                    }
                    else {
                        var tmp42 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)tmp42;
                        c.HI = (uint)(tmp42 >> 32);
                        if (c.S2 == 0) {
                            c.S0 = 4;
                            var tmp43 = (long)(int)c.S0 * (long)(int)c.S0;
                            c.LO = (uint)tmp43;
                            c.HI = (uint)(tmp43 >> 32);
                        }
                    }
                    c.V0 = c.LO;
                    var tmp44 = (long)(int)c.S2 * (long)(int)c.S2;
                    c.LO = (uint)tmp44;
                    c.HI = (uint)(tmp44 >> 32);
                    c.V1 = c.LO;
                    c.A0 = (c.V0 + c.V1) >> 0;
                    c.RA = 2148570360;
                    SquareRoot0(c, m);
                    var tmp45 = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)tmp45;
                    c.HI = (uint)(tmp45 >> 32);
                    c.V0 = c.LO;
                    var tmp46 = (long)(int)c.S1 * (long)(int)c.S1;
                    c.LO = (uint)tmp46;
                    c.HI = (uint)(tmp46 >> 32);
                    c.V1 = c.LO;
                    c.A0 = (c.V0 + c.V1) >> 0;
                    c.RA = 2148570392;
                    SquareRoot0(c, m);
                    var tmp47 = (long)(int)c.S0 * (long)(int)c.S6;
                    c.LO = (uint)tmp47;
                    c.HI = (uint)(tmp47 >> 32);
                    c.V1 = c.LO;
                    c.A1 = c.V0 >> 0;
                    if (c.A1 != 0) {
                        if (c.V1 == 2147483648u && c.A1 == 4294967295u) {
                            c.LO = 2147483648u; c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.V1 / (int)c.A1);
                            c.HI = (uint)((int)c.V1 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    }
                    else {
                        c.At = 2147483648u;
                        if (c.V1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.V1 = c.LO;
                    var tmp48 = (long)(int)c.S2 * (long)(int)c.S6;
                    c.LO = (uint)tmp48;
                    c.HI = (uint)(tmp48 >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0) {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u) {
                            c.LO = 2147483648u; c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    }
                    else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.A0 = c.LO;
                    var tmp49 = (long)(int)c.S1 * (long)(int)c.S6;
                    c.LO = (uint)tmp49;
                    c.HI = (uint)(tmp49 >> 32);
                    c.T0 = c.LO;
                    if (c.A1 != 0) {
                        if (c.T0 == 2147483648u && c.A1 == 4294967295u) {
                            c.LO = 2147483648u; c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.T0 / (int)c.A1);
                            c.HI = (uint)((int)c.T0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 4294967295u;
                    if (c.A1 != c.At) {
                        c.At = 2147483648u;
                    }
                    else {
                        c.At = 2147483648u;
                        if (c.T0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.A1 = c.LO;
                    c.V0 = (ushort)m.ReadU16((c.S4 + 0));
                    c.V0 = (c.V0 + c.V1) >> 0;
                    m.WriteU16((c.S3 + 0), (ushort)c.V0);
                    c.V0 = (ushort)m.ReadU16((c.S4 + 2));
                    c.V0 = (c.V0 + c.A0) >> 0;
                    m.WriteU16((c.S3 + 2), (ushort)c.V0);
                    c.V0 = (ushort)m.ReadU16((c.S4 + 4));
                    c.V1 = (uint)(short)m.ReadU16((c.S3 + 2));
                    c.V0 = (c.V0 + c.A1) >> 0;
                    // The same Y clamp: a positive result is stored as 0.
                    if ((int)c.V1 <= 0) {
                        m.WriteU16((c.S3 + 4), (ushort)c.V0);
                    }
                    else {
                        m.WriteU16((c.S3 + 4), (ushort)c.V0);
                        m.WriteU16((c.S3 + 2), (ushort)0);
                    }
                    c.T4 = m.ReadU32((c.SP + 32));
                    c.S5 = (c.S5 + 1) >> 0;
                    c.V0 = ((int)c.S5 < (int)c.T4) ? 1u : 0u;
                    if (c.V0 == 0) {
                        break;
                    }
                    // Chaining S4 to the point just placed is what makes this a single consecutive
                    // chain.
                    c.S4 = c.S3 >> 0;
                }
                c.S4 = c.S3 >> 0;
            }
            // Restores every callee-saved register from the frame, leaves the global word at 40,
            // and pops the 96-byte frame.
            c.V1 = 2148204544;
            c.RA = m.ReadU32((c.SP + 92));
            c.FP = m.ReadU32((c.SP + 88));
            c.S7 = m.ReadU32((c.SP + 84));
            c.S6 = m.ReadU32((c.SP + 80));
            c.S5 = m.ReadU32((c.SP + 76));
            c.S4 = m.ReadU32((c.SP + 72));
            c.S3 = m.ReadU32((c.SP + 68));
            c.S2 = m.ReadU32((c.SP + 64));
            c.S1 = m.ReadU32((c.SP + 60));
            c.S0 = m.ReadU32((c.SP + 56));
            c.V0 = 40;
            m.WriteU32((c.V1 - 20940), c.V0);
            c.SP = (c.SP + 96) >> 0;
        }
    }
}
