/*
 * Steps through two consecutive 1620-byte records, entry index 0 then 1, and for each record that
 * passes its skip checks acts on the case number at record+52 and the step number at record+48 by
 * calling helper routines, many of them given the entry index or the other entry's index.
 * Registers advance in lockstep across the two passes: S3 and S5+S6 both hold the current record
 * address, FP walks one flag byte per entry, S4 walks an 80-byte stride table, S7 carries the
 * index in its upper half, and the stack word at SP+24 grows by 5 per entry. Many cases run the
 * same call chain: func_8007FB10 with the shared record at 0x8010C210, then func_8010AA64, then
 * either func_80109FA0 or func_8010A1D0 on the three shorts left at that record's offsets 8, 10
 * and 12. Some cases index jump tables by the step number; a table entry that matches a label here
 * continues in this method, and any other address goes to Dispatcher.Call, after which the method
 * returns at once.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.PS1;
using RecompOne.Runtime.PS1.Cop;
using static RecompOne.Runtime.Memory.Helpers;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// NoInlining keeps the .NET runtime from inlining this large body into its callers, so it
        /// stays a separate method on the call stack.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80108D1C(CpuContext c, IMemory m) {
            // CallRing receives this routine's own entry address before any register or memory is
            // changed.
            CallRing.Enter(0x80108D1Cu);
            // Opens a 72-byte stack frame: SP+16 and SP+20 are the argument slots for callees that
            // take more than four arguments, SP+24 holds the per-entry counter, and SP+32 through
            // SP+68 keep the saved S0 to S7, FP and RA.
            c.SP -= 72u;
            // Each saved register is stored before it gets its first new value; the reloads after
            // the loop read back the same offsets, so the store order may change but the offsets
            // on both sides must stay matched.
            m.WriteU32(c.SP + 40u, c.S2);
            // S2 is the entry index; the loop tail adds 1 and stops once it reaches 2, so indices
            // 0 and 1 are handled.
            c.S2 = 0;
            // 0x800B0000 - 9852 gives 0x800AD984, the record for entry 0; this value goes into S3
            // and is also the base of S6.
            c.V1 = 0x800B0000u;
            c.V1 -= 9852u;
            m.WriteU32(c.SP + 56u, c.S6);
            // S6 is the first record address minus one stride, 0x800AD330. S5 starts at 1620 and
            // grows by 1620 together with S3, so S5+S6 equals S3 on each pass; code below uses
            // that sum wherever it needs the current record.
            c.S6 = c.V1 - 1620u;
            c.V0 = 0x80110000u;
            m.WriteU32(c.SP + 36u, c.S1);
            // S1 = 0x8010C210 is the same for both entries, so both share one scratch record whose
            // shorts at offsets 8 to 18 are filled and read by the call chains below.
            c.S1 = c.V0 - 15856u;
            m.WriteU32(c.SP + 60u, c.S7);
            // S7 starts at 0 and gains 65536 per pass, keeping the entry index in its upper 16
            // bits; (int)S7 >> 16 below recovers 0 or 1.
            c.S7 = c.S2;
            m.WriteU32(c.SP + 52u, c.S5);
            c.S5 = 1620u;
            c.V0 = 0x80110000u;
            m.WriteU32(c.SP + 64u, c.FP);
            // FP = 0x8010C200 addresses one flag byte per entry (0x8010C200 for entry 0,
            // 0x8010C201 for entry 1), 16 bytes below the shared record in S1.
            c.FP = c.V0 - 15872u;
            c.V0 = 0x800D0000u;
            m.WriteU32(c.SP + 48u, c.S4);
            // S4 = 0x800D61F0 and steps by 80 per entry; the word at S4+28 is read as the third
            // argument of each func_8007FB10 call.
            c.S4 = c.V0 + 25072u;
            m.WriteU32(c.SP + 44u, c.S3);
            c.S3 = c.V1;
            m.WriteU32(c.SP + 68u, c.RA);
            m.WriteU32(c.SP + 32u, c.S0);
            // SP+24 starts at 0 and gains 5 per entry; case 1128 shifts it left by 5 to pick a
            // 32-byte slot, so entry 0 uses offset 0 and entry 1 offset 160.
            m.WriteU32(c.SP + 24u, 0u);
            while (true) {
                // A record whose short at +1104 is nonzero is skipped completely and goes straight
                // to the loop tail.
                c.V0 = (uint)(short)m.ReadU16(c.S3 + 1104u);
                if (c.V0 != 0) {
                    // Both arms load 65536 into V0 because the loop tail adds V0 to S7; any other
                    // value there would break the index kept in S7's upper half.
                    c.V0 = 65536u;
                } else {
                    c.V0 = 65536u;
                    // Second skip test: when the words at +68 and +80 are both nonzero the record
                    // goes to the loop tail; if either is zero, processing continues.
                    c.V0 = m.ReadU32(c.S3 + 68u);
                    if (c.V0 != 0) {
                        c.V0 = m.ReadU32(c.S3 + 80u);
                        if (c.V0 != 0) {
                            c.V0 = 65536u;
                            goto L_80108F18;
                        }
                        c.V0 = 65536u;
                    }
                    // func_8010B9B4 is called with the entry index for each record that passes
                    // both skip tests, before the case number is read.
                    c.A0 = c.S2;
                    c.RA = 0x80108DB8u;
                    func_8010B9B4(c, m);
                    // When this entry's flag byte is set and the short at record+1030 equals 22,
                    // the case is forced to 1156 with step 0 unless it already lies in 1150..1156.
                    c.V0 = (uint)m.ReadU8(c.FP);
                    if (c.V0 == 0) {
                        // S0 = record+44 is the sub-record used by the case logic: S0+8 holds the
                        // case number and S0+4 the step number. Both arms set it, so later code
                        // can rely on it.
                        c.S0 = c.S3 + 44u;
                    } else {
                        c.S0 = c.S3 + 44u;
                        c.V0 = c.S5 + c.S6;
                        c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030u);
                        c.V0 = 22u;
                        if (c.V1 == c.V0) {
                            c.V0 = m.ReadU32(c.S0 + 8u);
                            c.V0 = c.V0 - 1150u;
                            // Unsigned range test: subtracting 1150 makes anything below 1150 wrap
                            // to a huge value, so one compare checks 1150..1156. For example, 1140
                            // - 1150 wraps and fails, so 1140 is replaced; 1153 - 1150 = 3 passes
                            // and is kept.
                            c.V0 = (uint)((c.V0 < 7u) ? 1 : 0);
                            if (c.V0 != 0) {
                                c.V0 = 1156u;
                            } else {
                                c.V0 = 1156u;
                                // The forced case and step are read again below, so they take
                                // effect in this same pass, where the case 1156 test then matches.
                                m.WriteU32(c.S0 + 8u, c.V0);
                                m.WriteU32(c.S0 + 4u, 0u);
                            }
                        }
                    }
                    // From here the case number is compared against a chain of constants. In each
                    // test both arms load the next constant into V0, so a miss falls to the next
                    // comparison with V0 already set; reordering the tests means moving those
                    // loads too.
                    c.V1 = m.ReadU32(c.S0 + 8u);
                    c.V0 = 1128u;
                    if (c.V1 != c.V0) {
                        c.V0 = 1108u;
                    } else {
                        c.V0 = 1108u;
                        // Case 1128, step 0: sets up a slot of the 32-byte table, calls
                        // func_80074618, fills the shared record S1 and runs two calls on it, then
                        // the common chain.
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        if (c.V0 != 0) {
                            c.V0 = 0x800D0000u;
                        } else {
                            c.V0 = 0x800D0000u;
                            c.A0 = c.S3;
                            // A1 = 0x800D5058 + counter*32. With the counter at 0 for entry 0 and
                            // 5 for entry 1, the slots are 0x800D5058 and 0x800D50F8, and -1 is
                            // stored at +104 of the chosen slot.
                            c.V0 = c.V0 + 20568u;
                            c.V1 = c.S5 + c.S6;
                            c.A3 = 0x800D0000u;
                            c.T0 = m.ReadU32(c.SP + 24u);
                            c.A3 = c.A3 + 25264u;
                            c.A1 = c.T0 << 5;
                            c.A1 = c.A1 + c.V0;
                            c.V0 = 2u;
                            // Short 2 goes to record+1572 through S5+S6, which equals S3; step 13
                            // below replaces it with 1.
                            m.WriteU16(c.V1 + 1572u, (ushort)c.V0);
                            c.V0 = 4294967295u;
                            m.WriteU32(c.A1 + 104u, c.V0);
                            // (S2<<4 - S2)<<4 is S2*240 without a multiply: 0 for entry 0 and 240
                            // for entry 1, added to 0x800D62B0 to form the fourth argument of
                            // func_80074618.
                            c.V0 = c.S2 << 4;
                            c.V0 = c.V0 - c.S2;
                            c.V0 = c.V0 << 4;
                            // The third argument is the short at record+1088, sign-extended; the
                            // first is the record address already in A0.
                            c.A2 = (uint)(short)m.ReadU16(c.V1 + 1088u);
                            c.A3 = c.V0 + c.A3;
                            c.RA = 0x80108E64u;
                            func_80074618(c, m);
                            // S1+8 gets 788 for entry 1 and 4294966480 for entry 0, which is -816
                            // once truncated to a short.
                            if (c.S2 != 0) {
                                c.V0 = 788u;
                            } else {
                                c.V0 = 788u;
                                c.V0 = 4294966480u;
                            }
                            m.WriteU16(c.S1 + 8u, (ushort)c.V0);
                            c.A0 = c.S3;
                            c.A1 = c.S1;
                            c.A2 = 26u;
                            // The shared record is filled before the two calls that take it: +8 as
                            // above, +10 = -350 (4294966946 truncated), +12 = 42, +14 = 0, +16 =
                            // 2048 and +18 = 300.
                            c.V0 = 2048u;
                            m.WriteU16(c.S1 + 16u, (ushort)c.V0);
                            c.V0 = 300u;
                            m.WriteU16(c.S1 + 18u, (ushort)c.V0);
                            c.V0 = 4294966946u;
                            m.WriteU16(c.S1 + 10u, (ushort)c.V0);
                            c.V0 = 42u;
                            m.WriteU16(c.S1 + 14u, (ushort)0);
                            m.WriteU16(c.S1 + 12u, (ushort)c.V0);
                            c.RA = 0x80108EA8u;
                            // func_8006EDC8 and then func_8006ECD8 both receive the record, the
                            // shared record S1 and 26.
                            func_8006EDC8(c, m);
                            c.A0 = c.S3;
                            c.A1 = c.S1;
                            c.A2 = 26u;
                            c.RA = 0x80108EB8u;
                            func_8006ECD8(c, m);
                            // The step is read again after those calls rather than reused, so any
                            // value they leave at S0+4 decides whether the common chain runs.
                            c.V0 = m.ReadU32(c.S0 + 4u);
                            if (c.V0 != 0) {
                                c.A1 = c.S1;
                            } else {
                                c.A1 = c.S1;
                                c.A0 = c.S3;
                                c.V0 = 100u;
                                // The fifth and sixth arguments of func_8007FB10 go in SP+16 and
                                // SP+20; this chain passes 100 and 100, while other chains pass
                                // 0/0 or 0/100.
                                m.WriteU32(c.SP + 16u, c.V0);
                                m.WriteU32(c.SP + 20u, c.V0);
                                c.A2 = m.ReadU32(c.S4 + 28u);
                                c.A3 = 0u;
                                c.RA = 0x80108EE4u;
                                func_8007FB10(c, m);
                                // The three shorts at S1+8, +10 and +12 are read back after
                                // func_8007FB10 returns, so whatever it leaves there is what
                                // func_8010AA64 and the next call receive. In each chain in this
                                // method the fourth argument of func_8010AA64 is 0 when
                                // func_8010A1D0 follows and 1 when func_80109FA0 follows.
                                c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A3 = 0u;
                                c.RA = 0x80108EF8u;
                                func_8010AA64(c, m);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A0 = c.S2;
                                c.RA = 0x80108F0Cu;
                                func_8010A1D0(c, m);
                            }
                        }
                        // At step 13 of case 1128, 1 is stored at record+1572 and the remaining
                        // tests are skipped; any other step goes to the loop tail.
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 13u;
                        if (c.V1 != c.V0) {
                            c.V0 = 65536u;
                            goto L_80108F18;
                        }
                        c.V0 = 65536u;
                        c.V1 = c.S5 + c.S6;
                        c.V0 = 1u;
                        m.WriteU16(c.V1 + 1572u, (ushort)c.V0);
                        goto L_80109EE8;
                    }
                    // Case 1108: for steps 3..20, func_8010ADFC(index, 3, 6) is called; other
                    // steps do nothing.
                    if (c.V1 != c.V0) {
                        c.V0 = 1109u;
                    } else {
                        c.V0 = 1109u;
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V0 = c.V0 - 3u;
                        // step - 3 < 18 in unsigned arithmetic accepts steps 3 through 20: step 2
                        // wraps to a huge value and fails, and step 21 gives 18 and fails.
                        c.V0 = (uint)((c.V0 < 18u) ? 1 : 0);
                        if (c.V0 == 0) {
                            c.A0 = c.S2;
                            goto L_80109EE8;
                        }
                        c.A0 = c.S2;
                        c.A1 = 3u;
                        c.A2 = 6u;
                        c.RA = 0x80108F58u;
                        func_8010ADFC(c, m);
                        c.V0 = 65536u;
                        goto L_80108F18;
                    }
                    // target receives the address read from a jump table; the compare ladder after
                    // each table maps it back to a label in this method.
                    uint target;
                    // Case 1109: steps 3..18 (step - 3 < 16) set V0, and L_RangeResult then calls
                    // func_8010B014(index, 3, 6).
                    if (c.V1 == c.V0) {
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V0 = c.V0 - 3u;
                        c.V0 = (uint)((c.V0 < 16u) ? 1 : 0);
                    } else {
                        c.V0 = 1110u;
                        if (c.V1 != c.V0) {
                            c.V0 = 1135u;
                        } else {
                            // Case 1110: steps 2 and 23 call func_8010B014(index, 6, 3); step 20
                            // calls func_8010B014(index, 6, -1) through L_ArgMinusOne.
                            c.V0 = 1135u;
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 2u;
                            if (c.V1 == c.V0) {
                                c.V0 = 23u;
                            } else {
                                c.V0 = 23u;
                                if (c.V1 != c.V0) {
                                    c.V0 = 20u;
                                    goto L_Check1135Step;
                                }
                                c.V0 = 20u;
                            }
                            c.A0 = c.S2;
                            c.A1 = 6u;
                            c.A2 = 3u;
                            c.RA = 0x80108FB0u;
                            func_8010B014(c, m);
                            // The step is reloaded after func_8010B014, so the test against 20
                            // sees the value as that call leaves it.
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 20u;
L_Check1135Step:
                            if (c.V1 != c.V0) {
                                c.V0 = 65536u;
                                goto L_80108F18;
                            }
                            c.V0 = 65536u;
                            c.A0 = c.S2;
                            c.A1 = 6u;
                            // A0 and A1 are loaded here, and the jump enters the shared call site,
                            // which only adds A2 = -1.
                            goto L_ArgMinusOne;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 1150u;
                        } else {
                            // Case 1135: only step 1 acts, calling func_8010B638 with the entry
                            // index.
                            c.V0 = 1150u;
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 1u;
                            if (c.V1 != c.V0) {
                                c.V0 = 65536u;
                                goto L_80108F18;
                            }
                            c.V0 = 65536u;
                            // (int)S7 >> 16 recovers the entry index from S7's upper half: 65536
                            // >> 16 = 1 for entry 1, and 0 >> 16 = 0 for entry 0.
                            c.A0 = (uint)((int)c.S7 >> 16);
                            c.RA = 0x80108FECu;
                            func_8010B638(c, m);
                            c.V0 = 65536u;
                            goto L_80108F18;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 1151u;
                        } else {
                            // Case 1150: step 2 runs the common chain with stack arguments 100/100
                            // and func_80109FA0; after that, this entry's flag byte decides the
                            // rest.
                            c.V0 = 1151u;
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 2u;
                            if (c.V1 != c.V0) {
                                c.A1 = c.S1;
                            } else {
                                c.A1 = c.S1;
                                c.A0 = c.S3;
                                c.V0 = 100u;
                                m.WriteU32(c.SP + 16u, c.V0);
                                m.WriteU32(c.SP + 20u, c.V0);
                                c.A2 = m.ReadU32(c.S4 + 28u);
                                c.A3 = 0u;
                                c.RA = 0x80109028u;
                                func_8007FB10(c, m);
                                c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A3 = 1u;
                                c.RA = 0x8010903Cu;
                                func_8010AA64(c, m);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A0 = c.S2;
                                c.RA = 0x80109050u;
                                func_80109FA0(c, m);
                            }
                            // With the flag byte clear and step 3, the routine at 0x8010A794 is
                            // run through Dispatcher.Call with the entry index in A0, and then
                            // bytes +1425 and +1414 of the record are both set to 1.
                            c.V0 = (uint)m.ReadU8(c.FP);
                            if (c.V0 != 0) {
                                c.V0 = c.S5 + c.S6;
                            } else {
                                c.V0 = c.S5 + c.S6;
                                c.V1 = m.ReadU32(c.S0 + 4u);
                                c.V0 = 3u;
                                if (c.V1 == c.V0) {
                                    c.A0 = (uint)((int)c.S7 >> 16);
                                    c.RA = 0x80109078u;
                                    Dispatcher.Call(c, m, 0x8010A794u);
                                    c.V1 = c.S5 + c.S6;
                                    c.V0 = 1u;
                                    m.WriteU8(c.V1 + 1425u, (byte)c.V0);
                                    m.WriteU8(c.V1 + 1414u, (byte)c.V0);
                                }
                                // The flag byte is read again rather than reused; if it is still
                                // clear, the code goes straight to the +1425 check.
                                c.V0 = (uint)m.ReadU8(c.FP);
                                if (c.V0 == 0) {
                                    c.V0 = c.S5 + c.S6;
                                    goto L_Reload1151;
                                }
                                c.V0 = c.S5 + c.S6;
                            }
                            // With the flag byte set, a signed short at record+10 below 101 skips
                            // to the +1425 check; at 101 or more the flag byte is cleared and the
                            // chain runs with 0/0 and func_8010A1D0. For example, 100 skips and
                            // 101 runs.
                            c.V0 = (uint)(short)m.ReadU16(c.V0 + 10u);
                            c.V0 = (uint)(((int)c.V0 < 101) ? 1 : 0);
                            if (c.V0 != 0) {
                                c.V1 = c.S5 + c.S6;
                                goto L_Flags1151;
                            }
                            c.V1 = c.S5 + c.S6;
                            c.A0 = c.S3;
                            c.A1 = c.S1;
                            m.WriteU8(c.FP, (byte)0);
                            m.WriteU32(c.SP + 16u, 0u);
                            m.WriteU32(c.SP + 20u, 0u);
                            c.A2 = m.ReadU32(c.S4 + 28u);
                            c.A3 = 0u;
                            c.RA = 0x801090CCu;
                            func_8007FB10(c, m);
                            c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                            c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                            c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                            c.A3 = 0u;
                            c.RA = 0x801090E0u;
                            func_8010AA64(c, m);
                            c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                            c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                            c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                            c.A0 = c.S2;
                            c.RA = 0x801090F4u;
                            func_8010A1D0(c, m);
L_Reload1151:
                            c.V1 = c.S5 + c.S6;
L_Flags1151:
                            c.V0 = (uint)m.ReadU8(c.V1 + 1425u);
                            // Bytes +1425 and +1414 are cleared only when +1425 is set and the
                            // short at +10 is 101 or more; otherwise both are left as they are.
                            if (c.V0 == 0) {
                                c.V0 = 65536u;
                                goto L_80108F18;
                            }
                            c.V0 = 65536u;
                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 10u);
                            c.V0 = (uint)(((int)c.V0 < 101) ? 1 : 0);
                            if (c.V0 != 0) {
                                c.V0 = 65536u;
                                goto L_80108F18;
                            }
                            c.V0 = 65536u;
                            m.WriteU8(c.V1 + 1425u, (byte)0);
                            m.WriteU8(c.V1 + 1414u, (byte)0);
                            goto L_80108F18;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 1152u;
                        } else {
                            // Case 1151: step 2 runs the chain with stack arguments 0/100 and
                            // func_80109FA0; step 3 with the flag byte clear runs the same
                            // dispatched call and byte stores as case 1150; every path then calls
                            // func_8010A7C4(index, 4, 1152, S0).
                            c.V0 = 1152u;
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 2u;
                            if (c.V1 != c.V0) {
                                c.A1 = c.S1;
                            } else {
                                c.A1 = c.S1;
                                c.A0 = c.S3;
                                c.V0 = 100u;
                                m.WriteU32(c.SP + 16u, 0u);
                                m.WriteU32(c.SP + 20u, c.V0);
                                c.A2 = m.ReadU32(c.S4 + 28u);
                                c.A3 = 0u;
                                c.RA = 0x8010915Cu;
                                func_8007FB10(c, m);
                                c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A3 = 1u;
                                c.RA = 0x80109170u;
                                func_8010AA64(c, m);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A0 = c.S2;
                                c.RA = 0x80109184u;
                                func_80109FA0(c, m);
                            }
                            c.V0 = (uint)m.ReadU8(c.FP);
                            if (c.V0 != 0) {
                                c.A0 = (uint)((int)c.S7 >> 16);
                            } else {
                                c.A0 = (uint)((int)c.S7 >> 16);
                                c.V1 = m.ReadU32(c.S0 + 4u);
                                c.V0 = 3u;
                                if (c.V1 != c.V0) {
                                    c.A1 = 4u;
                                    goto L_Args1152;
                                }
                                c.A1 = 4u;
                                c.A0 = (uint)((int)c.S7 >> 16);
                                c.RA = 0x801091ACu;
                                Dispatcher.Call(c, m, 0x8010A794u);
                                c.V1 = c.S5 + c.S6;
                                c.V0 = 1u;
                                m.WriteU8(c.V1 + 1425u, (byte)c.V0);
                                m.WriteU8(c.V1 + 1414u, (byte)c.V0);
                                c.A0 = (uint)((int)c.S7 >> 16);
                            }
                            // A1 = 4 is loaded on both paths, and the third argument 1152 follows;
                            // A3 = S0 is set at the shared call site.
                            c.A1 = 4u;
L_Args1152:
                            c.A2 = 1152u;
                            goto L_Call8010A7C4;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 1153u;
                        } else {
                            // Case 1152: SP+16 receives the entry index as fifth argument, then
                            // the shared site runs func_8010A818(-500, 0, 3, index); 4294966796 is
                            // -500.
                            c.V0 = 1153u;
                            m.WriteU32(c.SP + 16u, c.S2);
                            goto L_ArgNeg500;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 1154u;
                        } else {
                            // Case 1153 has the same shape as 1151, with stack arguments 0/0 and
                            // 1154 as the third argument to func_8010A7C4.
                            c.V0 = 1154u;
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 2u;
                            if (c.V1 != c.V0) {
                                c.A1 = c.S1;
                            } else {
                                c.A1 = c.S1;
                                c.A0 = c.S3;
                                m.WriteU32(c.SP + 16u, 0u);
                                m.WriteU32(c.SP + 20u, 0u);
                                c.A2 = m.ReadU32(c.S4 + 28u);
                                c.A3 = 0u;
                                c.RA = 0x8010920Cu;
                                func_8007FB10(c, m);
                                c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A3 = 1u;
                                c.RA = 0x80109220u;
                                func_8010AA64(c, m);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A0 = c.S2;
                                c.RA = 0x80109234u;
                                func_80109FA0(c, m);
                            }
                            c.V0 = (uint)m.ReadU8(c.FP);
                            if (c.V0 != 0) {
                                c.A0 = (uint)((int)c.S7 >> 16);
                            } else {
                                c.A0 = (uint)((int)c.S7 >> 16);
                                c.V1 = m.ReadU32(c.S0 + 4u);
                                c.V0 = 3u;
                                if (c.V1 != c.V0) {
                                    c.A1 = 4u;
                                    goto L_Args1154;
                                }
                                c.A1 = 4u;
                                c.A0 = (uint)((int)c.S7 >> 16);
                                c.RA = 0x8010925Cu;
                                Dispatcher.Call(c, m, 0x8010A794u);
                                c.V1 = c.S5 + c.S6;
                                c.V0 = 1u;
                                m.WriteU8(c.V1 + 1425u, (byte)c.V0);
                                m.WriteU8(c.V1 + 1414u, (byte)c.V0);
                                c.A0 = (uint)((int)c.S7 >> 16);
                            }
                            c.A1 = 4u;
L_Args1154:
                            c.A2 = 1154u;
                            goto L_Call8010A7C4;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 1155u;
                        } else {
                            // Case 1154: func_8010A818(800, 0, 3, index) with the index also in
                            // SP+16, entering the shared call site after the -500 load.
                            c.V0 = 1155u;
                            m.WriteU32(c.SP + 16u, c.S2);
                            c.A0 = 800u;
                            goto L_Call8010A818;
                        }
                        // The case number is loaded again; on this path V1 already holds it, so
                        // the comparisons are unchanged.
                        c.V1 = m.ReadU32(c.S0 + 8u);
                        if (c.V1 != c.V0) {
                            c.V0 = 1156u;
                        } else {
                            // Case 1155 has the same shape as 1153, with stack arguments 0/0 and
                            // 1156 as the third argument to func_8010A7C4.
                            c.V0 = 1156u;
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 2u;
                            if (c.V1 != c.V0) {
                                c.A1 = c.S1;
                            } else {
                                c.A1 = c.S1;
                                c.A0 = c.S3;
                                m.WriteU32(c.SP + 16u, 0u);
                                m.WriteU32(c.SP + 20u, 0u);
                                c.A2 = m.ReadU32(c.S4 + 28u);
                                c.A3 = 0u;
                                c.RA = 0x801092C8u;
                                func_8007FB10(c, m);
                                c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A3 = 1u;
                                c.RA = 0x801092DCu;
                                func_8010AA64(c, m);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A0 = c.S2;
                                c.RA = 0x801092F0u;
                                func_80109FA0(c, m);
                            }
                            c.V0 = (uint)m.ReadU8(c.FP);
                            if (c.V0 != 0) {
                                c.A0 = (uint)((int)c.S7 >> 16);
                            } else {
                                c.A0 = (uint)((int)c.S7 >> 16);
                                c.V1 = m.ReadU32(c.S0 + 4u);
                                c.V0 = 3u;
                                if (c.V1 != c.V0) {
                                    c.A1 = 4u;
                                    goto L_Args1156;
                                }
                                c.A1 = 4u;
                                c.A0 = (uint)((int)c.S7 >> 16);
                                c.RA = 0x80109318u;
                                Dispatcher.Call(c, m, 0x8010A794u);
                                c.V1 = c.S5 + c.S6;
                                c.V0 = 1u;
                                m.WriteU8(c.V1 + 1425u, (byte)c.V0);
                                m.WriteU8(c.V1 + 1414u, (byte)c.V0);
                                c.A0 = (uint)((int)c.S7 >> 16);
                            }
                            c.A1 = 4u;
L_Args1156:
                            c.A2 = 1156u;
                            goto L_Call8010A7C4;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 1157u;
                        } else {
                            // Case 1156 does not read the step: it calls func_8010A818(400, -500,
                            // 3, index) with the index in SP+16, stores 16 in the word at
                            // record+144 and skips the remaining tests.
                            c.V0 = 1157u;
                            c.A0 = 400u;
                            c.A1 = 4294966796u;
                            c.A2 = 3u;
                            c.A3 = c.S2;
                            m.WriteU32(c.SP + 16u, c.S2);
                            c.RA = 0x80109358u;
                            func_8010A818(c, m);
                            c.V1 = c.S5 + c.S6;
                            c.V0 = 16u;
                            // The record is addressed through S5+S6, the same address as S3.
                            m.WriteU32(c.V1 + 144u, c.V0);
                            goto L_80109EE8;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 1158u;
                        } else {
                            // Case 1157 calls func_8010AB10(index) at steps 5, 15 and 25, then
                            // sends steps 5..46 through a jump table.
                            c.V0 = 1158u;
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 15u;
                            if (c.V1 == c.V0) {
                                // Step 15 goes straight to the call. Other steps split on the
                                // signed test step < 16: below 16 only step 5 calls, from 16 up
                                // only step 25 calls, and the rest go to the table.
                                c.V0 = (uint)(((int)c.V1 < 16) ? 1 : 0);
                            } else {
                                c.V0 = (uint)(((int)c.V1 < 16) ? 1 : 0);
                                if (c.V0 == 0) {
                                    c.V0 = 5u;
                                } else {
                                    c.V0 = 5u;
                                    if (c.V1 != c.V0) {
                                        goto L_Table1158;
                                    }
                                    goto L_Trigger1158;
                                }
                                c.V0 = 25u;
                                if (c.V1 != c.V0) {
                                    goto L_Table1158;
                                }
                            }
L_Trigger1158:
                            c.A0 = c.S2;
                            c.RA = 0x801093ACu;
                            func_8010AB10(c, m);
L_Table1158:
                            c.V0 = m.ReadU32(c.S0 + 4u);
                            // step - 5 < 42 unsigned keeps steps 5..46; anything else goes to the
                            // loop tail.
                            c.V1 = c.V0 - 5u;
                            c.V0 = (uint)((c.V1 < 42u) ? 1 : 0);
                            if (c.V0 == 0) {
                                c.V0 = 0x80110000u;
                                goto L_80109EE8;
                            }
                            c.V0 = 0x80110000u;
                            // The table base is 0x8010BB00, with 4 bytes per entry: step 10 gives
                            // index 5 and reads the word at 0x8010BB14. The five tables in this
                            // method sit back to back: these 42 entries end at 0x8010BBA8, where
                            // case 1158's table starts, followed by 0x8010BC10, 0x8010BC78 and
                            // 0x8010BD10.
                            c.V0 = c.V0 - 17664u;
                            c.V1 = c.V1 << 2;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = m.ReadU32(c.V1);
                            target = c.V0;
                            // The ladder narrows the address by range and then matches labels in
                            // this method; these labels belong to cases 1158 and 1159 and to the
                            // later shared handlers, so a table entry can carry case 1157 into
                            // their code.
                            if (target <= 0x80109604u) {
                                if (target <= 0x801094D8u) {
                                    if (target == 0x80109438u) {
                                        goto L_80109438;
                                    }
                                    if (target == 0x8010948Cu) {
                                        goto L_8010948C;
                                    }
                                    if (target == 0x801094D8u) {
                                        goto L_801094D8;
                                    }
                                } else {
                                    if (target == 0x801094E0u) {
                                        goto L_801094E0;
                                    }
                                    if (target == 0x801095B0u) {
                                        goto L_801095B0;
                                    }
                                    if (target == 0x80109604u) {
                                        goto L_80109604;
                                    }
                                }
                            } else if (target <= 0x80109924u) {
                                if (target == 0x80109650u) {
                                    goto L_80109650;
                                }
                                if (target == 0x80109658u) {
                                    goto L_80109658;
                                }
                                if (target == 0x80109924u) {
                                    goto L_80109924;
                                }
                            } else if (target <= 0x80109CFCu) {
                                if (target == 0x80109CB0u) {
                                    goto L_80109CB0;
                                }
                                if (target == 0x80109CFCu) {
                                    goto L_80109CFC;
                                }
                            } else {
                                if (target == 0x80109E04u) {
                                    goto L_80109E04;
                                }
                                if (target == 0x80109EE8u) {
                                    goto L_80109EE8;
                                }
                            }
                            // An address that matches no label is run through Dispatcher.Call, and
                            // the method returns right away.
                            Dispatcher.Call(c, m, c.V0);
                            return;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 1159u;
                            goto L_Check1159;
                        }
                        // Case 1158: func_8010B288(index, 2, 538) acts as a gate. Only the low
                        // byte of its result in V0 is tested, and zero sends the entry to the loop
                        // tail.
                        c.V0 = 1159u;
                        c.A0 = c.S2;
                        c.A1 = 2u;
                        c.A2 = 538u;
                        c.RA = 0x801093F8u;
                        func_8010B288(c, m);
                        c.V0 = c.V0 & 255u;
                        if (c.V0 == 0) {
                            c.V0 = 65536u;
                            goto L_80108F18;
                        }
                        c.V0 = 65536u;
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V1 = c.V0 - 3u;
                        // Steps 3..28 index the table at 0x8010BBA8; any other step skips the
                        // table and runs the checks at L_801094E0 directly.
                        c.V0 = (uint)((c.V1 < 26u) ? 1 : 0);
                        if (c.V0 == 0) {
                            c.V0 = 0x80110000u;
                            goto L_801094E0;
                        }
                        c.V0 = 0x80110000u;
                        c.V0 = c.V0 - 17496u;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.V0;
                        c.V0 = m.ReadU32(c.V1);
                        target = c.V0;
                        if (target <= 0x80109604u) {
                            if (target <= 0x801094D8u) {
                                if (target == 0x80109438u) {
                                    goto L_80109438;
                                }
                                if (target == 0x8010948Cu) {
                                    goto L_8010948C;
                                }
                                if (target == 0x801094D8u) {
                                    goto L_801094D8;
                                }
                            } else {
                                if (target == 0x801094E0u) {
                                    goto L_801094E0;
                                }
                                if (target == 0x801095B0u) {
                                    goto L_801095B0;
                                }
                                if (target == 0x80109604u) {
                                    goto L_80109604;
                                }
                            }
                        } else if (target <= 0x80109CB0u) {
                            if (target == 0x80109650u) {
                                goto L_80109650;
                            }
                            if (target == 0x80109658u) {
                                goto L_80109658;
                            }
                            if (target == 0x80109CB0u) {
                                goto L_80109CB0;
                            }
                        } else {
                            if (target == 0x80109CFCu) {
                                goto L_80109CFC;
                            }
                            if (target == 0x80109E04u) {
                                goto L_80109E04;
                            }
                            if (target == 0x80109EE8u) {
                                goto L_80109EE8;
                            }
                        }
                        Dispatcher.Call(c, m, c.V0);
                        return;
// Table target: the chain with 0/0 and func_80109FA0, then func_8010B244(index), then the step
// checks at L_801094E0.
L_80109438:
                        c.A0 = c.S3;
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.S4 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x80109454u;
                        func_8007FB10(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A3 = 1u;
                        c.RA = 0x80109468u;
                        func_8010AA64(c, m);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A0 = c.S2;
                        c.RA = 0x8010947Cu;
                        func_80109FA0(c, m);
                        c.A0 = c.S2;
                        c.RA = 0x80109484u;
                        func_8010B244(c, m);
                        goto L_801094E0;
// Table target: the chain with 0/0 and func_8010A1D0, then the same step checks.
L_8010948C:
                        c.A0 = c.S3;
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.S4 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x801094A8u;
                        func_8007FB10(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A3 = 0u;
                        c.RA = 0x801094BCu;
                        func_8010AA64(c, m);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A0 = c.S2;
                        c.RA = 0x801094D0u;
                        func_8010A1D0(c, m);
                        goto L_801094E0;
// Table target: func_8010AB10(index), falling through into the step checks.
L_801094D8:
                        c.A0 = c.S2;
                        c.RA = 0x801094E0u;
                        func_8010AB10(c, m);
// These step checks are independent, and the step is reread before each one: 7..24 calls
// func_8010ADFC(index, 3, 6), 26 calls func_8010B014(index, 3, 6), 39..42 calls
// func_8010B014(index, 13, 10), and 49..50 sets V0 for L_RangeResult. For example, step 40 gives
// 40 - 39 = 1 < 4, so only the 13/10 call runs.
L_801094E0:
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V0 = c.V0 - 7u;
                        c.V0 = (uint)((c.V0 < 18u) ? 1 : 0);
                        if (c.V0 == 0) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 3u;
                            c.A2 = 6u;
                            c.RA = 0x80109504u;
                            func_8010ADFC(c, m);
                        }
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 26u;
                        if (c.V1 != c.V0) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 3u;
                            c.A2 = 6u;
                            c.RA = 0x80109520u;
                            func_8010B014(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V0 = c.V0 - 39u;
                        c.V0 = (uint)((c.V0 < 4u) ? 1 : 0);
                        if (c.V0 == 0) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 13u;
                            c.A2 = 10u;
                            c.RA = 0x80109544u;
                            func_8010B014(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V0 = c.V0 - 49u;
                        c.V0 = (uint)((c.V0 < 2u) ? 1 : 0);
                        goto L_RangeResult;
L_Check1159:
                        if (c.V1 != c.V0) {
                            c.V0 = 1160u;
                            goto L_Check1160;
                        }
                        // Case 1159 follows the shape of 1158, with 941 as the third argument to
                        // func_8010B288 and its table at 0x8010BC10; steps outside 3..28 go to
                        // L_80109658.
                        c.V0 = 1160u;
                        c.A0 = c.S2;
                        c.A1 = 2u;
                        c.A2 = 941u;
                        c.RA = 0x80109570u;
                        func_8010B288(c, m);
                        c.V0 = c.V0 & 255u;
                        if (c.V0 == 0) {
                            c.V0 = 65536u;
                            goto L_80108F18;
                        }
                        c.V0 = 65536u;
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V1 = c.V0 - 3u;
                        c.V0 = (uint)((c.V1 < 26u) ? 1 : 0);
                        if (c.V0 == 0) {
                            c.V0 = 0x80110000u;
                            goto L_80109658;
                        }
                        c.V0 = 0x80110000u;
                        c.V0 = c.V0 - 17392u;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.V0;
                        c.V0 = m.ReadU32(c.V1);
                        target = c.V0;
                        if (target <= 0x80109658u) {
                            if (target <= 0x80109604u) {
                                if (target == 0x801095B0u) {
                                    goto L_801095B0;
                                }
                                if (target == 0x80109604u) {
                                    goto L_80109604;
                                }
                            } else {
                                if (target == 0x80109650u) {
                                    goto L_80109650;
                                }
                                if (target == 0x80109658u) {
                                    goto L_80109658;
                                }
                            }
                        } else if (target <= 0x80109CFCu) {
                            if (target == 0x80109CB0u) {
                                goto L_80109CB0;
                            }
                            if (target == 0x80109CFCu) {
                                goto L_80109CFC;
                            }
                        } else {
                            if (target == 0x80109E04u) {
                                goto L_80109E04;
                            }
                            if (target == 0x80109EE8u) {
                                goto L_80109EE8;
                            }
                        }
                        Dispatcher.Call(c, m, c.V0);
                        return;
// Same as L_80109438, but it continues into the case 1159 step checks.
L_801095B0:
                        c.A0 = c.S3;
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.S4 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x801095CCu;
                        func_8007FB10(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A3 = 1u;
                        c.RA = 0x801095E0u;
                        func_8010AA64(c, m);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A0 = c.S2;
                        c.RA = 0x801095F4u;
                        func_80109FA0(c, m);
                        c.A0 = c.S2;
                        c.RA = 0x801095FCu;
                        func_8010B244(c, m);
                        goto L_80109658;
// The chain with func_8010A1D0, then the case 1159 step checks.
L_80109604:
                        c.A0 = c.S3;
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.S4 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x80109620u;
                        func_8007FB10(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A3 = 0u;
                        c.RA = 0x80109634u;
                        func_8010AA64(c, m);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A0 = c.S2;
                        c.RA = 0x80109648u;
                        func_8010A1D0(c, m);
                        goto L_80109658;
// func_8010AB10(index), falling through into the step checks.
L_80109650:
                        c.A0 = c.S2;
                        c.RA = 0x80109658u;
                        func_8010AB10(c, m);
// Step checks for case 1159, with ranges that differ from L_801094E0: 6..26, 26, 39..41 and
// 48..49. Step 26 passes the first two tests here (26 - 6 = 20 < 21), while at L_801094E0 26 - 7 =
// 19 is not below 18, so only func_8010B014 runs there.
L_80109658:
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V0 = c.V0 - 6u;
                        c.V0 = (uint)((c.V0 < 21u) ? 1 : 0);
                        if (c.V0 == 0) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 3u;
                            c.A2 = 6u;
                            c.RA = 0x8010967Cu;
                            func_8010ADFC(c, m);
                        }
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 26u;
                        if (c.V1 != c.V0) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 3u;
                            c.A2 = 6u;
                            c.RA = 0x80109698u;
                            func_8010B014(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V0 = c.V0 - 39u;
                        c.V0 = (uint)((c.V0 < 3u) ? 1 : 0);
                        if (c.V0 == 0) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 13u;
                            c.A2 = 10u;
                            c.RA = 0x801096BCu;
                            func_8010B014(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V0 = c.V0 - 48u;
                        c.V0 = (uint)((c.V0 < 2u) ? 1 : 0);
                        goto L_RangeResult;
// Case 1160: step 4 runs the chain with func_80109FA0 and sets bytes +1425 and +1414 to 1; step 9
// runs the closing chain at L_CompareStep.
L_Check1160:
                        if (c.V1 != c.V0) {
                            c.V0 = 1161u;
                        } else {
                            c.V0 = 1161u;
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 4u;
                            if (c.V1 != c.V0) {
                                c.A1 = c.S1;
                            } else {
                                c.A1 = c.S1;
                                c.A0 = c.S3;
                                m.WriteU32(c.SP + 16u, 0u);
                                m.WriteU32(c.SP + 20u, 0u);
                                c.A2 = m.ReadU32(c.S4 + 28u);
                                c.A3 = 0u;
                                c.RA = 0x80109700u;
                                func_8007FB10(c, m);
                                c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A3 = 1u;
                                c.RA = 0x80109714u;
                                func_8010AA64(c, m);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A0 = c.S2;
                                c.RA = 0x80109728u;
                                func_80109FA0(c, m);
                                // V1 is reloaded with the step after the byte stores, so
                                // L_CompareStep compares the value as it stands after the calls.
                                c.V1 = c.S5 + c.S6;
                                c.V0 = 1u;
                                m.WriteU8(c.V1 + 1425u, (byte)c.V0);
                                m.WriteU8(c.V1 + 1414u, (byte)c.V0);
                                c.V1 = m.ReadU32(c.S0 + 4u);
                            }
                            // V0 carries the closing step into L_CompareStep; on the path where
                            // the step was not 4, V1 still holds the step read above.
                            c.V0 = 9u;
                            goto L_CompareStep;
                        }
                        // Case 1161: step 6 runs the chain with func_80109FA0 and sets both bytes;
                        // step 10 runs the closing chain.
                        if (c.V1 != c.V0) {
                            c.V0 = 1162u;
                        } else {
                            c.V0 = 1162u;
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 6u;
                            if (c.V1 != c.V0) {
                                c.A1 = c.S1;
                            } else {
                                c.A1 = c.S1;
                                c.A0 = c.S3;
                                m.WriteU32(c.SP + 16u, 0u);
                                m.WriteU32(c.SP + 20u, 0u);
                                c.A2 = m.ReadU32(c.S4 + 28u);
                                c.A3 = 0u;
                                c.RA = 0x80109774u;
                                func_8007FB10(c, m);
                                c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A3 = 1u;
                                c.RA = 0x80109788u;
                                func_8010AA64(c, m);
                                c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                                c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                                c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                                c.A0 = c.S2;
                                c.RA = 0x8010979Cu;
                                func_80109FA0(c, m);
                                c.V1 = c.S5 + c.S6;
                                c.V0 = 1u;
                                m.WriteU8(c.V1 + 1425u, (byte)c.V0);
                                m.WriteU8(c.V1 + 1414u, (byte)c.V0);
                                c.V1 = m.ReadU32(c.S0 + 4u);
                            }
                            c.V0 = 10u;
                            goto L_CompareStep;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = 1165u;
                            goto L_Check1165;
                        }
                        // Case 1162: the same as 1161, but it closes at step 11.
                        c.V0 = 1165u;
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 6u;
                        if (c.V1 != c.V0) {
                            c.V0 = 11u;
                        } else {
                            c.V0 = 11u;
                            c.A0 = c.S3;
                            c.A1 = c.S1;
                            m.WriteU32(c.SP + 16u, 0u);
                            m.WriteU32(c.SP + 20u, 0u);
                            c.A2 = m.ReadU32(c.S4 + 28u);
                            c.A3 = 0u;
                            c.RA = 0x801097ECu;
                            func_8007FB10(c, m);
                            c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                            c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                            c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                            c.A3 = 1u;
                            c.RA = 0x80109800u;
                            func_8010AA64(c, m);
                            c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                            c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                            c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                            c.A0 = c.S2;
                            c.RA = 0x80109814u;
                            func_80109FA0(c, m);
                            c.V1 = c.S5 + c.S6;
                            c.V0 = 1u;
                            m.WriteU8(c.V1 + 1425u, (byte)c.V0);
                            m.WriteU8(c.V1 + 1414u, (byte)c.V0);
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 11u;
                        }
// Shared closing step for cases 1160 to 1162: when V1 equals the step in V0, the chain runs with
// func_8010A1D0 and bytes +1425 and +1414 are cleared; otherwise the entry goes to the loop tail.
L_CompareStep:
                        if (c.V1 != c.V0) {
                            c.V0 = 65536u;
                            goto L_80108F18;
                        }
                        c.V0 = 65536u;
                        c.A0 = c.S3;
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.S4 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x80109850u;
                        func_8007FB10(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A3 = 0u;
                        c.RA = 0x80109864u;
                        func_8010AA64(c, m);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A0 = c.S2;
                        c.RA = 0x80109878u;
                        func_8010A1D0(c, m);
                        // V0 here is the current record address, S5+S6.
                        c.V0 = c.S5 + c.S6;
                        m.WriteU8(c.V0 + 1425u, (byte)0);
                        m.WriteU8(c.V0 + 1414u, (byte)0);
                        goto L_80109EE8;
L_Check1165:
                        if (c.V1 != c.V0) {
                            c.V0 = 1169u;
                            goto L_Check1169;
                        }
                        // Case 1165 runs several independent step tests: 3 or 9 calls
                        // func_8010AB10(index), 7 calls func_8010ADFC(index, 3, 6), 8..12 calls
                        // func_8010ADFC(index, 6, -1), 20 calls func_8010B014(index, 6, -1), and
                        // 23..25 leads into L_RangeResult.
                        c.V0 = 1169u;
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 3u;
                        if (c.V1 == c.V0) {
                            c.V0 = 9u;
                        } else {
                            c.V0 = 9u;
                            if (c.V1 != c.V0) {
                                c.V0 = 7u;
                                goto L_CompareStep7;
                            }
                            c.V0 = 7u;
                        }
                        // Steps 3 and 9 both reach this call: 3 matches at once and 9 after the
                        // first miss; other steps jump straight to the step-7 test with V1 still
                        // holding the step.
                        c.A0 = c.S2;
                        c.RA = 0x801098B0u;
                        func_8010AB10(c, m);
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 7u;
L_CompareStep7:
                        if (c.V1 != c.V0) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 3u;
                            c.A2 = 6u;
                            c.RA = 0x801098CCu;
                            func_8010ADFC(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V0 = c.V0 - 8u;
                        c.V0 = (uint)((c.V0 < 5u) ? 1 : 0);
                        if (c.V0 == 0) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 6u;
                            // 4294967295 is -1 as a 32-bit value.
                            c.A2 = 4294967295u;
                            c.RA = 0x801098F0u;
                            func_8010ADFC(c, m);
                        }
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 20u;
                        if (c.V1 != c.V0) {
                            c.A0 = c.S2;
                        } else {
                            c.A0 = c.S2;
                            c.A1 = 6u;
                            c.A2 = 4294967295u;
                            c.RA = 0x8010990Cu;
                            func_8010B014(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V0 = c.V0 - 23u;
                        c.V0 = (uint)((c.V0 < 3u) ? 1 : 0);
                    }
// Shared end of the range tests: zero in V0 ends the entry, and nonzero calls func_8010B014(index,
// 3, 6).
L_RangeResult:
                    if (c.V0 == 0) {
                        c.V0 = 65536u;
                        goto L_80108F18;
                    }
                    c.V0 = 65536u;
// Table entries that name this label enter here, at the call itself, without a range test.
L_80109924:
                    c.A0 = c.S2;
                    c.A1 = 3u;
                    c.A2 = 6u;
                    c.RA = 0x80109934u;
                    func_8010B014(c, m);
                    c.V0 = 65536u;
                    goto L_80108F18;
L_Check1169:
                    if (c.V1 != c.V0) {
                        c.V0 = 1170u;
                        goto L_Check1170;
                    }
                    // Case 1169: steps 2 and 14 call func_8010B014(index, 3, 6); step 11 calls
                    // func_8010B014(index, 3, -1) through the shared L_ArgMinusOne site.
                    c.V0 = 1170u;
                    c.V1 = m.ReadU32(c.S0 + 4u);
                    c.V0 = 2u;
                    if (c.V1 == c.V0) {
                        c.V0 = 14u;
                    } else {
                        c.V0 = 14u;
                        if (c.V1 != c.V0) {
                            c.V0 = 11u;
                            goto L_CompareStep11;
                        }
                        c.V0 = 11u;
                    }
                    c.A0 = c.S2;
                    c.A1 = 3u;
                    c.A2 = 6u;
                    c.RA = 0x8010996Cu;
                    func_8010B014(c, m);
                    // The step is reloaded after func_8010B014, before the test against 11.
                    c.V1 = m.ReadU32(c.S0 + 4u);
                    c.V0 = 11u;
L_CompareStep11:
                    if (c.V1 != c.V0) {
                        c.V0 = 65536u;
                        goto L_80108F18;
                    }
                    c.V0 = 65536u;
                    c.A0 = c.S2;
                    c.A1 = 3u;
// Shared by cases 1110 and 1169: the code that jumps here has already set A0 and A1, and only A2 =
// -1 is added.
L_ArgMinusOne:
                    c.A2 = 4294967295u;
                    c.RA = 0x8010998Cu;
                    func_8010B014(c, m);
                    c.V0 = 65536u;
                    goto L_80108F18;
// Case 1170: at step 0, three words are written: 0 at 0x800AA994, the entry index at 0x800AB2B8
// and 0 at 0x800AB2B4. Cases 1173 and 1181 write the same three addresses.
L_Check1170:
                    c.V1 = m.ReadU32(c.S0 + 8u);
                    if (c.V1 != c.V0) {
                        c.V0 = 1171u;
                    } else {
                        c.V0 = 1171u;
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        if (c.V0 != 0) {
                            c.V0 = 1171u;
                        } else {
                            c.V0 = 1171u;
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 22124u, 0u);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 19784u, c.S2);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 19788u, 0u);
                            c.V1 = m.ReadU32(c.S0 + 8u);
                            c.V0 = 1171u;
                        }
                    }
                    // Case 1171: step 21 sets byte +1425 to 1 and step 58 clears it; steps 21..58
                    // then index the table at 0x8010BC78, whose ladder matches only the four
                    // shared handlers near the end of this method.
                    if (c.V1 != c.V0) {
                        c.V0 = 1172u;
                    } else {
                        c.V0 = 1172u;
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 21u;
                        if (c.V1 != c.V0) {
                            c.V0 = 58u;
                        } else {
                            c.V0 = 58u;
                            c.V1 = c.S5 + c.S6;
                            c.V0 = 1u;
                            m.WriteU8(c.V1 + 1425u, (byte)c.V0);
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 58u;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = c.S5 + c.S6;
                        } else {
                            c.V0 = c.S5 + c.S6;
                            m.WriteU8(c.V0 + 1425u, (byte)0);
                        }
                        // step - 21 < 38 keeps steps 21..58, the same bounds as the byte tests
                        // above.
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        c.V1 = c.V0 - 21u;
                        c.V0 = (uint)((c.V1 < 38u) ? 1 : 0);
                        if (c.V0 == 0) {
                            c.V0 = 0x80110000u;
                            goto L_80109EE8;
                        }
                        c.V0 = 0x80110000u;
                        c.V0 = c.V0 - 17288u;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.V0;
                        c.V0 = m.ReadU32(c.V1);
                        target = c.V0;
                        if (target <= 0x80109CFCu) {
                            if (target == 0x80109CB0u) {
                                goto L_80109CB0;
                            }
                            if (target == 0x80109CFCu) {
                                goto L_80109CFC;
                            }
                        } else {
                            if (target == 0x80109E04u) {
                                goto L_80109E04;
                            }
                            if (target == 0x80109EE8u) {
                                goto L_80109EE8;
                            }
                        }
                        Dispatcher.Call(c, m, c.V0);
                        return;
                    }
                    // Case 1172 makes the same +1425 changes at steps 21 and 58 but has no table;
                    // on a miss, the 21 placed in V0 is replaced by the next case constant.
                    if (c.V1 != c.V0) {
                        c.V0 = 21u;
                    } else {
                        c.V0 = 21u;
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        if (c.V1 != c.V0) {
                            c.V0 = 58u;
                        } else {
                            c.V0 = 58u;
                            c.V1 = c.S5 + c.S6;
                            c.V0 = 1u;
                            m.WriteU8(c.V1 + 1425u, (byte)c.V0);
                            c.V1 = m.ReadU32(c.S0 + 4u);
                            c.V0 = 58u;
                        }
                        if (c.V1 != c.V0) {
                            c.V0 = c.S5 + c.S6;
                        } else {
                            c.V0 = c.S5 + c.S6;
                            m.WriteU8(c.V0 + 1425u, (byte)0);
                        }
                    }
                    // Case 1173: at step 0 it writes the same three words as case 1170.
                    c.V1 = m.ReadU32(c.S0 + 8u);
                    c.V0 = 1173u;
                    if (c.V1 != c.V0) {
                        c.V0 = 1174u;
                    } else {
                        c.V0 = 1174u;
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        if (c.V0 != 0) {
                            c.V0 = 1174u;
                        } else {
                            c.V0 = 1174u;
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 22124u, 0u);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 19784u, c.S2);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 19788u, 0u);
                            c.V1 = m.ReadU32(c.S0 + 8u);
                            c.V0 = 1174u;
                        }
                    }
                    // Case 1174: steps 6, 7 and 22 run the chain with func_80109FA0, step 23 the
                    // chain with func_8010A1D0, and step 1 calls func_8010B014 with the other
                    // entry's index, 6 and 3.
                    if (c.V1 != c.V0) {
                        c.V0 = 1176u;
                    } else {
                        c.V0 = 1176u;
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 7u;
                        if (c.V1 == c.V0) {
                            c.V0 = (uint)(((int)c.V1 < 8) ? 1 : 0);
                        } else {
                            // Step 7 goes straight to the chain. Otherwise the signed test step <
                            // 8 splits the rest: below 8, only 6 runs the chain and the others go
                            // to the step-1 test; from 8 up, 22 runs the chain, 23 runs the other
                            // chain, and the rest go to the step reload.
                            c.V0 = (uint)(((int)c.V1 < 8) ? 1 : 0);
                            if (c.V0 == 0) {
                                c.V0 = 6u;
                            } else {
                                c.V0 = 6u;
                                if (c.V1 == c.V0) {
                                    c.V0 = 1u;
                                    goto L_PlayAnim;
                                }
                                c.V0 = 1u;
                                goto L_CompareStep1;
                            }
                            c.V0 = 22u;
                            if (c.V1 == c.V0) {
                                c.V0 = 23u;
                            } else {
                                c.V0 = 23u;
                                if (c.V1 == c.V0) {
                                    c.A0 = c.S3;
                                    goto L_MoveFromA0;
                                }
                                c.A0 = c.S3;
                                goto L_ReadStep;
                            }
// The chain with func_80109FA0 for steps 6, 7 and 22, followed by the step-1 test.
L_PlayAnim:
                            c.A0 = c.S3;
                            c.A1 = c.S1;
                            m.WriteU32(c.SP + 16u, 0u);
                            m.WriteU32(c.SP + 20u, 0u);
                            c.A2 = m.ReadU32(c.S4 + 28u);
                            c.A3 = 0u;
                            c.RA = 0x80109B20u;
                            func_8007FB10(c, m);
                            c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                            c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                            c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                            c.A3 = 1u;
                            c.RA = 0x80109B34u;
                            func_8010AA64(c, m);
                            c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                            c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                            c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                            c.A0 = c.S2;
                            c.RA = 0x80109B48u;
                            func_80109FA0(c, m);
                            goto L_ReadStep;
                        }
                        c.A0 = c.S3;
// The func_8010A1D0 chain, entered with A0 already set; step 23 uses it.
L_MoveFromA0:
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.S4 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x80109B6Cu;
                        func_8007FB10(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A3 = 0u;
                        c.RA = 0x80109B80u;
                        func_8010AA64(c, m);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A0 = c.S2;
                        c.RA = 0x80109B94u;
                        func_8010A1D0(c, m);
// The step is reloaded after the chains, then compared with 1.
L_ReadStep:
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 1u;
// S2 ^ V0 with V0 = 1 swaps the index: entry 0 passes 1, and entry 1 passes 0. A0 is loaded on
// both arms, although only step 1 makes the call.
L_CompareStep1:
                        if (c.V1 != c.V0) {
                            c.A0 = c.S2 ^ c.V0;
                            goto L_80109EE8;
                        }
                        c.A0 = c.S2 ^ c.V0;
                        c.A1 = 6u;
                        c.A2 = 3u;
                        c.RA = 0x80109BB0u;
                        func_8010B014(c, m);
                        c.V0 = 65536u;
                        goto L_80108F18;
                    }
                    // Case 1176 does nothing and goes to the loop tail.
                    if (c.V1 == c.V0) {
                        c.V0 = 1177u;
                        goto L_80109EE8;
                    }
                    c.V0 = 1177u;
                    if (c.V1 != c.V0) {
                        c.V0 = 1178u;
                    } else {
                        // Case 1177: steps 21 and 37 call func_8007FB10 with 0/0, then
                        // func_8005C6A0.
                        c.V0 = 1178u;
                        c.A3 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 21u;
                        if (c.A3 == c.V0) {
                            c.V0 = 37u;
                        } else {
                            c.V0 = 37u;
                            if (c.A3 != c.V0) {
                                c.V0 = 65536u;
                                goto L_80108F18;
                            }
                            c.V0 = 65536u;
                        }
                        c.A0 = c.S3;
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.S4 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x80109BFCu;
                        func_8007FB10(c, m);
                        // func_8005C6A0 gets the shorts at S1+8 and S1+12, with 0 in place of the
                        // short at S1+10.
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A1 = 0u;
                        c.RA = 0x80109C0Cu;
                        func_8005C6A0(c, m);
                        c.V0 = 65536u;
                        goto L_80108F18;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = 1181u;
                    } else {
                        // Case 1178: step 25 runs the chain with func_80109FA0 at L_80109CB0; step
                        // 31 enters the func_8010A1D0 chain at L_MoveA0Set with A0 already loaded.
                        c.V0 = 1181u;
                        c.A3 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 25u;
                        if (c.A3 == c.V0) {
                            c.V0 = 31u;
                            goto L_80109CB0;
                        }
                        c.V0 = 31u;
                        if (c.A3 != c.V0) {
                            c.V0 = 65536u;
                            goto L_80108F18;
                        }
                        c.V0 = 65536u;
                        c.A0 = c.S3;
                        goto L_MoveA0Set;
                    }
                    // Case 1181: at step 0 it writes the same three words as 1170 and 1173, but
                    // stores 2 rather than 0 at 0x800AB2B4.
                    if (c.V1 == c.V0) {
                        c.V0 = m.ReadU32(c.S0 + 4u);
                        if (c.V0 != 0) {
                            c.V0 = 0x800B0000u;
                        } else {
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 22124u, 0u);
                            c.V0 = 0x800B0000u;
                            c.V1 = 0x800B0000u;
                            m.WriteU32(c.V0 - 19784u, c.S2);
                            c.V0 = 2u;
                            m.WriteU32(c.V1 - 19788u, c.V0);
                        }
                    }
                    // Case 1182: steps 17..103 (step - 17 < 87) index the table at 0x8010BD10;
                    // other steps end the entry.
                    c.V1 = m.ReadU32(c.S0 + 8u);
                    c.V0 = 1182u;
                    if (c.V1 != c.V0) {
                        c.V0 = 1185u;
                        goto L_Check1185;
                    }
                    c.V0 = 1185u;
                    c.V0 = m.ReadU32(c.S0 + 4u);
                    c.V1 = c.V0 - 17u;
                    c.V0 = (uint)((c.V1 < 87u) ? 1 : 0);
                    if (c.V0 == 0) {
                        c.V0 = 0x80110000u;
                        goto L_80109EE8;
                    }
                    c.V0 = 0x80110000u;
                    c.V0 = c.V0 - 17136u;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = m.ReadU32(c.V1);
                    target = c.V0;
                    if (target <= 0x80109CFCu) {
                        if (target == 0x80109CB0u) {
                            goto L_80109CB0;
                        }
                        if (target == 0x80109CFCu) {
                            goto L_80109CFC;
                        }
                    } else {
                        if (target == 0x80109E04u) {
                            goto L_80109E04;
                        }
                        if (target == 0x80109EE8u) {
                            goto L_80109EE8;
                        }
                    }
                    Dispatcher.Call(c, m, c.V0);
                    return;
// Shared handler: the chain with func_80109FA0, then the loop tail. Table entries and case 1178
// step 25 reach it.
L_80109CB0:
                    c.A0 = c.S3;
                    c.A1 = c.S1;
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.A2 = m.ReadU32(c.S4 + 28u);
                    c.A3 = 0u;
                    c.RA = 0x80109CCCu;
                    func_8007FB10(c, m);
                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                    c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                    c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                    c.A3 = 1u;
                    c.RA = 0x80109CE0u;
                    func_8010AA64(c, m);
                    c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                    c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                    c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                    c.A0 = c.S2;
                    c.RA = 0x80109CF4u;
                    func_80109FA0(c, m);
                    c.V0 = 65536u;
                    goto L_80108F18;
// Shared handler for the func_8010A1D0 chain; L_MoveA0Set lets code that has already loaded A0
// enter one line later.
L_80109CFC:
                    c.A0 = c.S3;
L_MoveA0Set:
                    c.A1 = c.S1;
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.A2 = m.ReadU32(c.S4 + 28u);
                    c.A3 = 0u;
                    c.RA = 0x80109D18u;
                    func_8007FB10(c, m);
                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                    c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                    c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                    c.A3 = 0u;
                    c.RA = 0x80109D2Cu;
                    func_8010AA64(c, m);
                    c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                    c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                    c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                    c.A0 = c.S2;
                    c.RA = 0x80109D40u;
                    func_8010A1D0(c, m);
                    c.V0 = 65536u;
                    goto L_80108F18;
// Case 1185: step 0 runs the chain with func_80109FA0, step 2 the chain with func_8010A1D0, and
// step 5 calls func_8010AB10(index).
L_Check1185:
                    if (c.V1 != c.V0) {
                        c.V0 = 1326u;
                        goto L_Check1326;
                    }
                    c.V0 = 1326u;
                    c.V0 = m.ReadU32(c.S0 + 4u);
                    if (c.V0 != 0) {
                        c.A1 = c.S1;
                    } else {
                        c.A1 = c.S1;
                        c.A0 = c.S3;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.S4 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x80109D78u;
                        func_8007FB10(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A3 = 1u;
                        c.RA = 0x80109D8Cu;
                        func_8010AA64(c, m);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A0 = c.S2;
                        c.RA = 0x80109DA0u;
                        func_80109FA0(c, m);
                    }
                    // The step is reloaded after the step-0 calls, so if they leave 2 there, the
                    // step-2 chain also runs in this pass.
                    c.V1 = m.ReadU32(c.S0 + 4u);
                    c.V0 = 2u;
                    if (c.V1 != c.V0) {
                        c.V0 = 5u;
                    } else {
                        c.V0 = 5u;
                        c.A0 = c.S3;
                        c.A1 = c.S1;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.S4 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x80109DCCu;
                        func_8007FB10(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A3 = 0u;
                        c.RA = 0x80109DE0u;
                        func_8010AA64(c, m);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A0 = c.S2;
                        c.RA = 0x80109DF4u;
                        func_8010A1D0(c, m);
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 5u;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = 65536u;
                        goto L_80108F18;
                    }
                    c.V0 = 65536u;
// Shared handler: func_8010AB10(index), then the loop tail; it is also a jump table target.
L_80109E04:
                    c.A0 = c.S2;
                    c.RA = 0x80109E0Cu;
                    func_8010AB10(c, m);
                    c.V0 = 65536u;
                    goto L_80108F18;
// Case 1326: step 2 runs the chain with 0/100; step 3 with a clear flag byte runs the dispatched
// call and byte stores; every path then calls func_8010A7C4(index, 4, 1327, S0).
L_Check1326:
                    if (c.V1 != c.V0) {
                        c.V0 = 1327u;
                        goto L_Check1327;
                    }
                    c.V0 = 1327u;
                    c.V1 = m.ReadU32(c.S0 + 4u);
                    c.V0 = 2u;
                    if (c.V1 != c.V0) {
                        c.A1 = c.S1;
                    } else {
                        c.A1 = c.S1;
                        c.A0 = c.S3;
                        c.V0 = 100u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, c.V0);
                        c.A2 = m.ReadU32(c.S4 + 28u);
                        c.A3 = 0u;
                        c.RA = 0x80109E48u;
                        func_8007FB10(c, m);
                        c.A0 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        c.A3 = 1u;
                        c.RA = 0x80109E5Cu;
                        func_8010AA64(c, m);
                        c.A1 = (uint)(short)m.ReadU16(c.S1 + 8u);
                        c.A2 = (uint)(short)m.ReadU16(c.S1 + 10u);
                        c.A3 = (uint)(short)m.ReadU16(c.S1 + 12u);
                        // S2 ^ 1: this chain passes the other entry's index to func_80109FA0,
                        // while the other chains in this method pass S2.
                        c.A0 = c.S2 ^ 1u;
                        c.RA = 0x80109E70u;
                        func_80109FA0(c, m);
                    }
                    c.V0 = (uint)m.ReadU8(c.FP);
                    if (c.V0 != 0) {
                        c.A0 = (uint)((int)c.S7 >> 16);
                    } else {
                        c.A0 = (uint)((int)c.S7 >> 16);
                        c.V1 = m.ReadU32(c.S0 + 4u);
                        c.V0 = 3u;
                        if (c.V1 != c.V0) {
                            c.A1 = 4u;
                            goto L_Args1327;
                        }
                        c.A1 = 4u;
                        c.A0 = (uint)((int)c.S7 >> 16);
                        c.RA = 0x80109E98u;
                        Dispatcher.Call(c, m, 0x8010A794u);
                        c.V1 = c.S5 + c.S6;
                        c.V0 = 1u;
                        m.WriteU8(c.V1 + 1425u, (byte)c.V0);
                        m.WriteU8(c.V1 + 1414u, (byte)c.V0);
                        c.A0 = (uint)((int)c.S7 >> 16);
                    }
                    c.A1 = 4u;
L_Args1327:
                    c.A2 = 1327u;
// Shared call site for cases 1151, 1153, 1155 and 1326: A0, A1 and A2 come from the code that
// jumps here, and A3 is the sub-record S0.
L_Call8010A7C4:
                    c.A3 = c.S0;
                    c.RA = 0x80109EBCu;
                    func_8010A7C4(c, m);
                    c.V0 = 65536u;
                    goto L_80108F18;
// Case 1327: the other entry's index goes in SP+16, then func_8010A818(-500, 0, 3, index) is
// called. A case number matched by none of the tests ends here and goes to the loop tail.
L_Check1327:
                    if (c.V1 != c.V0) {
                        c.V0 = 65536u;
                        goto L_80108F18;
                    }
                    c.V0 = 65536u;
                    c.V0 = c.S2 ^ 1u;
                    m.WriteU32(c.SP + 16u, c.V0);
// Shared by cases 1152 and 1327; case 1154 enters one line later with A0 = 800 already set.
L_ArgNeg500:
                    c.A0 = 4294966796u;
// A1 = 0, A2 = 3 and A3 = index complete the arguments of func_8010A818; SP+16 was set before the
// jump here.
L_Call8010A818:
                    c.A1 = 0u;
                    c.A2 = 3u;
                    c.A3 = c.S2;
                    c.RA = 0x80109EE8u;
                    func_8010A818(c, m);
// Common end of the case logic: V0 = 65536 feeds the S7 update in the loop tail.
L_80109EE8:
                    c.V0 = 65536u;
                }
// Loop tail. Each path into it leaves 65536 in V0, so S7 advances by one index step; S3 and S5
// move by one record, FP by one flag byte and S4 by one 80-byte entry.
L_80108F18:
                c.S7 += c.V0;
                c.S5 += 1620u;
                c.FP += 1u;
                c.S4 += 80u;
                c.S3 += 1620u;
                c.S2 += 1u;
                // The counter is read from SP+24 and increased by 5. It is stored back inside the
                // loop when another pass follows, and once more after the loop, so on exit the
                // slot holds 10.
                c.T0 = m.ReadU32(c.SP + 24u);
                // Signed S2 < 2: after entry 1, S2 becomes 2 and the loop ends.
                c.V0 = (uint)(((int)c.S2 < 2) ? 1 : 0);
                c.T0 += 5u;
                if (c.V0 == 0) {
                    break;
                }
                m.WriteU32(c.SP + 24u, c.T0);
            }
            m.WriteU32(c.SP + 24u, c.T0);
            // Reloads each saved register from the offset used at entry, including RA.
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
            // Releases the 72-byte frame, so SP returns to its value on entry.
            c.SP += 72u;
        }
    }
}
