/*
 * Runs one pass of a practice lesson kept as a state machine in fixed RAM, with its state word at
 * 0x801F5768 and its fields at +0x28 to +0x34 of that block. State 0 waits until bit 0x40 of
 * func_8006A6CC's result is set, then fills two per-sub-step tables, resets the sub-step at
 * 0x801F5358 and its counters, and moves to state 1. State 1 arms a timed attempt when
 * func_800662BC returns 4, and sets the byte 0x801F5A3A when the mode at 0x801F534C, the lesson
 * code and the sub-step match a listed case. It also plays a hint after 450 calls, and advances
 * the sub-step once the attempt is armed, matched and its second countdown has run out. After the
 * last sub-step the state becomes 2, where each result with bit 0x40 set raises the mode by one,
 * up to 7.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// c holds the MIPS registers and m the memory. The only argument read is A0, and only its
        /// bit 0x800. RA and S0–S4 are saved in a 0x28-byte frame and restored at restore_regs,
        /// which every path reaches, so callers get those registers back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801F4130_practice(CpuContext c, IMemory m) {
            CallRing.Enter(0x801F4130u);
            c.SP -= 0x28;
            // When bit 0x800 is set, three words are zeroed before the state dispatch: 0x800AAA94,
            // 0x800AADF4 and 0x801F536C.
            c.A0 &= 0x800u;
            m.WriteU32(c.SP + 0x24, c.RA);
            m.WriteU32(c.SP + 0x20, c.S4);
            m.WriteU32(c.SP + 0x1C, c.S3);
            m.WriteU32(c.SP + 0x18, c.S2);
            m.WriteU32(c.SP + 0x14, c.S1);
            if (c.A0 == 0u) {
                // The S0 save is done in both branches, so it happens whichever way the bit test
                // goes.
                m.WriteU32(c.SP + 0x10, c.S0);
            } else {
                m.WriteU32(c.SP + 0x10, c.S0);
                c.V0 = 0x800Bu << 16;
                m.WriteU32(c.V0 - 0x556C, 0u);
                c.V0 = 0x800Bu << 16;
                m.WriteU32(c.V0 - 0x520C, 0u);
                c.V0 = 0x801Fu << 16;
                m.WriteU32(c.V0 + 0x536C, 0u);
            }
            // S2 keeps the 0x801F0000 base and S3 the state block at 0x801F5768. The running
            // handler later reaches the block's +0x2C and +0x30 words through S3.
            c.S2 = 0x801F0000u;
            c.S1 = m.ReadU32(c.S2 + 0x5768);
            c.S4 = 1u;
            if (c.S1 == c.S4) {
                c.S3 = c.S2 + 0x5768;
            } else {
                c.S3 = c.S2 + 0x5768;
                // Dispatch on the state word: 1 falls through to the running handler, 0 goes to
                // step_zero, 2 goes to step_two, and any other value returns at once. The signed
                // compare puts 0 and negative values on one side, so a negative state returns
                // rather than running state 0.
                c.V0 = (int)c.S1 < 2 ? 1u : 0u;
                if (c.V0 != 0u) {
                    if (c.S1 == 0u) {
                        c.A0 = 0x11u;
                        goto step_zero;
                    }
                    c.A0 = 0x11u;
                    goto restore_regs;
                }
                c.V0 = 2u;
                if (c.S1 == c.V0) {
                    c.A0 = 0x11u;
                    goto step_two;
                }
                c.A0 = 0x11u;
                goto restore_regs;
// State 0 clears 0x800AAA94, calls func_8006A2F0 and then asks func_8006A6CC about one table
// entry. Until bit 0x40 of that result is set, nothing else changes, but finish_step still runs on
// every call.
step_zero:
                c.V0 = 0x800Bu << 16;
                m.WriteU32(c.V0 - 0x556C, 0u);
                // Before each call RA is loaded with the address after it, as a MIPS jal would, so
                // the callee sees the expected return address.
                c.RA = 0x801F41BCu;
                func_8006A2F0(c, m);
                // The entry is the word at 0x800A06CC + (X - 1) * 4, where X is the word at
                // 0x800AAFE4. For example, X = 3 reads 0x800A06D4. A1 = 0x11 is passed as the
                // second argument.
                c.V1 = 0x800Au << 16;
                c.V0 = 0x800Bu << 16;
                c.V0 = m.ReadU32(c.V0 - 0x501C);
                c.V1 += 0x6CC;
                c.V0--;
                c.V0 <<= 2;
                c.V0 += c.V1;
                c.A0 = m.ReadU32(c.V0);
                c.A1 = 0x11u;
                c.RA = 0x801F41E4u;
                func_8006A6CC(c, m);
                // Only bit 0x40 of func_8006A6CC's V0 is tested. When it is clear, control goes
                // straight to finish_step with V0 already holding 0x801F0000.
                c.V0 &= 0x40u;
                if (c.V0 == 0u) {
                    c.V0 = 0x801Fu << 16;
                    goto finish_step;
                }
                c.V0 = 0x801Fu << 16;
                // 0x801F5354 holds the number of sub-steps. S1 is 0 on this path, so the copy loop
                // runs only when that count is positive; either way the state becomes 1.
                c.V0 = m.ReadU32(c.V0 + 0x5354);
                c.S0 = 0u;
                c.V0 = (int)c.S1 < (int)c.V0 ? 1u : 0u;
                if (c.V0 == 0u) {
                    m.WriteU32(c.S2 + 0x5768, c.S4);
                } else {
                    // The state is stored as 1 before S4, which held that 1, is reused as a table
                    // base.
                    m.WriteU32(c.S2 + 0x5768, c.S4);
                    c.V0 = 0x800Du << 16;
                    c.S4 = c.V0 + 0x6E88;
                    c.V0 = 0x800Du << 16;
                    c.S3 = c.V0 + 0x6ED8;
                    c.V0 = 0x801Fu << 16;
                    c.S2 = c.V0 + 0x56A0;
                    c.V0 = 0x801Fu << 16;
                    c.S1 = c.V0 + 0x5538;
                    // For each sub-step i, func_801F3290(i) runs. Then the word at 0x800AAFB0,
                    // read after that call, gives an index k, and the words at 0x800C6E88 + 4k and
                    // 0x800C6ED8 + 4k are copied to 0x801F5538 + 4i and 0x801F56A0 + 4i. The count
                    // is reread after each pass, so a count of 3 copies three pairs.
                    while (true) {
                        c.A0 = c.S0;
                        c.RA = 0x801F422Cu;
                        func_801F3290(c, m);
                        c.V0 = 0x800Bu << 16;
                        c.V1 = m.ReadU32(c.V0 - 0x5050);
                        c.S0++;
                        c.V1 <<= 2;
                        c.V0 = c.V1 + c.S4;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 += c.S3;
                        m.WriteU32(c.S1, c.V0);
                        c.V0 = m.ReadU32(c.V1);
                        c.S1 += 4;
                        m.WriteU32(c.S2, c.V0);
                        c.V0 = 0x801Fu << 16;
                        c.V0 = m.ReadU32(c.V0 + 0x5354);
                        c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                        if (c.V0 == 0u) break;
                        c.S2 += 4;
                    }
                    c.S2 += 4;
                }
                // The sub-step restarts at 0 and func_801F3290(0) runs again. Then these are
                // zeroed so state 1 starts clean: the block words +0x2C, +0x30 and +0x34, the flag
                // byte 0x801F5A3A, 0x801F5718, the window timer 0x801F5730 and the frame counter
                // 0x801F5734.
                c.A0 = 0u;
                c.V0 = 0x801Fu << 16;
                m.WriteU32(c.V0 + 0x5358, 0u);
                c.RA = 0x801F4280u;
                func_801F3290(c, m);
                c.V0 = 0x801Fu << 16;
                c.V0 += 0x5768;
                m.WriteU32(c.V0 + 0x2C, 0u);
                m.WriteU32(c.V0 + 0x30, 0u);
                m.WriteU32(c.V0 + 0x34, 0u);
                c.V0 = 0x801Fu << 16;
                m.WriteU8(c.V0 + 0x5A3A, (byte)0);
                c.V0 = 0x801Fu << 16;
                m.WriteU32(c.V0 + 0x5718, 0u);
                c.V0 = 0x801Fu << 16;
                m.WriteU32(c.V0 + 0x5730, 0u);
                c.V0 = 0x801Fu << 16;
                m.WriteU32(c.V0 + 0x5734, 0u);
                goto finish_step;
            }
            // State 1 clears 0x800AAA94 and calls func_800662BC. S0 keeps 0x800B0000 so that
            // clear_state can reach 0x800AAA94 again later.
            c.S0 = 0x800Bu << 16;
            m.WriteU32(c.S0 - 0x556C, 0u);
            c.RA = 0x801F42C4u;
            func_800662BC(c, m);
            c.V1 = 0x800Du << 16;
            c.V1 -= 0x77E0;
            // The result of func_800662BC steers the frame. Result 1 goes to clear_state, result
            // 4 arms an attempt, and any other value, 2 included, goes straight to the mode
            // checks. 2 is the value the arming block leaves in 0x800AACFC, which the handlers
            // return on frames with no new event. The words at 0x800C883C and 0x800C887C are
            // cleared first whatever the result.
            c.A1 = c.V0;
            c.V0 = 2u;
            m.WriteU32(c.V1 + 0x1C, 0u);
            if (c.A1 == c.V0) {
                m.WriteU32(c.V1 + 0x5C, 0u);
            } else {
                m.WriteU32(c.V1 + 0x5C, 0u);
                // Results below 3 are compared with S1, which still holds the state value 1, so
                // only 1 goes to clear_state. Zero and negative results go to read_mode, and among
                // results of 3 or more only 4 arms.
                c.V0 = (int)c.A1 < 3 ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.V0 = 4u;
                } else {
                    c.V0 = 4u;
                    if (c.A1 == c.S1) {
                        c.V0 = 0x801Fu << 16;
                        goto clear_state;
                    }
                    c.V0 = 0x801Fu << 16;
                    goto read_mode;
                }
                if (c.A1 != c.V0) {
                    c.V0 = 0x801Fu << 16;
                    goto read_mode;
                }
                c.V0 = 0x801Fu << 16;
                // On result 4, +0x2C is set to 1 in every case. The window timer is reloaded only
                // while +0x30 is still zero, so an attempt that has already matched keeps its
                // current countdown.
                c.V0 = m.ReadU32(c.S3 + 0x30);
                if (c.V0 != 0u) {
                    m.WriteU32(c.S3 + 0x2C, c.S1);
                } else {
                    m.WriteU32(c.S3 + 0x2C, c.S1);
                    // The lesson code is a sign-extended halfword at offset 0x406 of a 1620-byte
                    // record chosen by X at 0x800AAFE4. The address builds up as 7X, 27X, 405X and
                    // then 1620X, which is added to 0x800AD330. X = 2 gives 3240 = 0xCA8, so the
                    // halfword is read at 0x800AE3DE.
                    c.A0 = 0x800Bu << 16;
                    c.V0 = 0x800Bu << 16;
                    c.V0 = m.ReadU32(c.V0 - 0x501C);
                    c.A0 -= 0x2CD0;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A0;
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x406);
                    // The window is 120 frames in four cases: lesson 4 (A1 still holds the result)
                    // in mode 5 at sub-step 1; lesson 0x18 in mode 3 at sub-step 2; lesson 0x1A in
                    // mode 5 at sub-step 1; or lesson 0xC in mode 5 at sub-step 1. Otherwise it is
                    // 60.
                    if (c.V0 != c.A1) {
                        c.V0 = 0x801Fu << 16;
                    } else {
                        c.V0 = 0x801Fu << 16;
                        c.V1 = m.ReadU32(c.V0 + 0x534C);
                        c.V0 = 5u;
                        if (c.V1 != c.V0) {
                            c.A0 = 0x800Bu << 16;
                            goto check_lesson_24;
                        }
                        c.A0 = 0x800Bu << 16;
                        c.V0 = 0x801Fu << 16;
                        c.V0 = m.ReadU32(c.V0 + 0x5358);
                        // S1 is still 1 here, so this compare tests for sub-step 1.
                        if (c.V0 == c.S1) {
                            c.V1 = 0x801Fu << 16;
                            goto long_timer;
                        }
                        c.V1 = 0x801Fu << 16;
                    }
                    c.A0 = 0x800Bu << 16;
// Each check recomputes the same record address from 0x800AAFE4. When the lesson matches but the
// mode or sub-step does not, control moves on to the next lesson check rather than straight to the
// 60-frame case.
check_lesson_24:
                    c.V0 = 0x800Bu << 16;
                    c.V0 = m.ReadU32(c.V0 - 0x501C);
                    c.A0 -= 0x2CD0;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A0;
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406);
                    c.V0 = 0x18u;
                    if (c.V1 != c.V0) {
                        c.V0 = 0x801Fu << 16;
                    } else {
                        c.V0 = 0x801Fu << 16;
                        c.V1 = m.ReadU32(c.V0 + 0x534C);
                        c.V0 = 3u;
                        if (c.V1 != c.V0) {
                            c.A0 = 0x800Bu << 16;
                            goto check_lesson_26;
                        }
                        c.A0 = 0x800Bu << 16;
                        c.V0 = 0x801Fu << 16;
                        c.V1 = m.ReadU32(c.V0 + 0x5358);
                        c.V0 = 2u;
                        if (c.V1 == c.V0) {
                            c.V1 = 0x801Fu << 16;
                            goto long_timer;
                        }
                        c.V1 = 0x801Fu << 16;
                    }
                    c.A0 = 0x800Bu << 16;
check_lesson_26:
                    c.V0 = 0x800Bu << 16;
                    c.V0 = m.ReadU32(c.V0 - 0x501C);
                    c.A0 -= 0x2CD0;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A0;
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406);
                    c.V0 = 0x1Au;
                    if (c.V1 != c.V0) {
                        c.V0 = 0x801Fu << 16;
                    } else {
                        c.V0 = 0x801Fu << 16;
                        c.V1 = m.ReadU32(c.V0 + 0x534C);
                        c.V0 = 5u;
                        if (c.V1 != c.V0) {
                            c.A0 = 0x800Bu << 16;
                            goto check_lesson_12;
                        }
                        c.A0 = 0x800Bu << 16;
                        c.V0 = 0x801Fu << 16;
                        c.V1 = m.ReadU32(c.V0 + 0x5358);
                        c.V0 = 1u;
                        if (c.V1 == c.V0) {
                            c.V1 = 0x801Fu << 16;
                            goto long_timer;
                        }
                        c.V1 = 0x801Fu << 16;
                    }
                    c.A0 = 0x800Bu << 16;
check_lesson_12:
                    c.V0 = 0x800Bu << 16;
                    c.V0 = m.ReadU32(c.V0 - 0x501C);
                    c.A0 -= 0x2CD0;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A0;
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406);
                    c.V0 = 0xCu;
                    if (c.V1 != c.V0) {
                        c.V1 = 0x801Fu << 16;
                        goto short_timer;
                    }
                    c.V1 = 0x801Fu << 16;
                    c.V0 = 0x801Fu << 16;
                    c.V1 = m.ReadU32(c.V0 + 0x534C);
                    c.V0 = 5u;
                    if (c.V1 != c.V0) {
                        c.V1 = 0x801Fu << 16;
                        goto short_timer;
                    }
                    c.V1 = 0x801Fu << 16;
                    c.V0 = 0x801Fu << 16;
                    c.V1 = m.ReadU32(c.V0 + 0x5358);
                    c.V0 = 1u;
                    if (c.V1 != c.V0) {
                        c.V1 = 0x801Fu << 16;
                        goto short_timer;
                    }
                    c.V1 = 0x801Fu << 16;
// V1 holds 0x801F0000 on both paths, so the chosen 120 or 60 is stored in the window timer at
// 0x801F5730.
long_timer:
                    c.V0 = 0x78u;
                    goto store_timer;
short_timer:
                    c.V0 = 0x3Cu;
store_timer:
                    m.WriteU32(c.V1 + 0x5730, c.V0);
                }
                // 0x800AACFC is set to 2 whenever result 4 arrives, whether or not the timer was
                // rearmed.
                c.V1 = 0x800Bu << 16;
                c.V0 = 2u;
                m.WriteU32(c.V1 - 0x5304, c.V0);
                goto check_mode;
// Result 1 zeroes 0x800AAA94 through S0, and also 0x801F536C. The block words and the timers keep
// their values.
clear_state:
                c.V0 = 0x801Fu << 16;
                m.WriteU32(c.S0 - 0x556C, 0u);
                m.WriteU32(c.V0 + 0x536C, 0u);
            }
// check_mode loads the 0x801F0000 base that read_mode expects in V0. Branches that have already
// set V0 jump straight to read_mode.
check_mode:
            c.V0 = 0x801Fu << 16;
read_mode:
            c.V1 = m.ReadU32(c.V0 + 0x534C);
            c.V0 = 4u;
            if (c.V1 != c.V0) {
                c.V0 = 0x801Fu << 16;
            } else {
                c.V0 = 0x801Fu << 16;
                c.A0 = 0x800Bu << 16;
                c.V0 = 0x800Bu << 16;
                c.V0 = m.ReadU32(c.V0 - 0x501C);
                c.A0 -= 0x2CD0;
                c.V1 = c.V0 << 3;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.V1 -= c.V0;
                c.V0 = c.V1 << 4;
                c.V0 -= c.V1;
                c.V0 <<= 2;
                c.V0 += c.A0;
                c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406);
                c.V0 = 2u;
                if (c.V1 != c.V0) {
                    c.V0 = 0x16u;
                } else {
                    c.V0 = 0x16u;
                    c.V0 = 0x801Fu << 16;
                    c.V0 = m.ReadU32(c.V0 + 0x5358);
                    c.V0 -= 1u;
                    c.V0 = c.V0 < 3u ? 1u : 0u;
                    if (c.V0 != 0u) {
                        c.V0 = 0x16u;
                        goto set_flag_mode4;
                    }
                    c.V0 = 0x16u;
                }
                if (c.V1 != c.V0) {
                    c.V0 = 0xCu;
                } else {
                    c.V0 = 0xCu;
                    c.V0 = 0x801Fu << 16;
                    c.V0 = m.ReadU32(c.V0 + 0x5358);
                    c.V0 = (int)c.V0 < 4 ? 1u : 0u;
                    if (c.V0 != 0u) {
                        c.V0 = 0xCu;
                        goto set_flag_mode4;
                    }
                    c.V0 = 0xCu;
                }
                if (c.V1 != c.V0) {
                    c.V0 = 0x801Fu << 16;
                    goto check_mode5;
                }
                c.V0 = 0x801Fu << 16;
                c.V0 = 0x801Fu << 16;
                c.V1 = m.ReadU32(c.V0 + 0x5358);
                c.V0 = 1u;
                if (c.V1 != c.V0) {
                    c.V0 = 0x801Fu << 16;
                    goto check_mode5;
                }
                c.V0 = 0x801Fu << 16;
set_flag_mode4:
                c.V1 = 0x801Fu << 16;
                c.V0 = 1u;
                m.WriteU8(c.V1 + 0x5A3A, (byte)c.V0);
                c.V0 = 0x801Fu << 16;
            }
check_mode5:
            c.A2 = m.ReadU32(c.V0 + 0x534C);
            c.V0 = 5u;
            if (c.A2 != c.V0) {
                c.V0 = 0x801Fu << 16;
            } else {
                c.V0 = 0x801Fu << 16;
                c.V0 = 0x801Fu << 16;
                c.A1 = m.ReadU32(c.V0 + 0x5358);
                if (c.A1 == 0u) {
                    c.A0 = 0x800Bu << 16;
                } else {
                    c.A0 = 0x800Bu << 16;
                    c.V0 = 0x800Bu << 16;
                    c.V0 = m.ReadU32(c.V0 - 0x501C);
                    c.A0 -= 0x2CD0;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A0;
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406);
                    c.V0 = 6u;
                    if (c.V1 != c.V0) {
                        c.V0 = 0x10u;
                    } else {
                        c.V0 = 0x10u;
                        c.V0 = 1u;
                        if (c.A1 == c.V0) {
                            c.V0 = 0x10u;
                            goto set_flag_mode5;
                        }
                        c.V0 = 0x10u;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = 0xAu;
                    } else {
                        c.V0 = 0xAu;
                        c.V0 = 1u;
                        if (c.A1 == c.V0) {
                            c.V0 = 4u;
                            goto set_flag_mode5;
                        }
                        c.V0 = 4u;
                        if (c.A1 == c.V0) {
                            c.V0 = 0xAu;
                            goto set_flag_mode5;
                        }
                        c.V0 = 0xAu;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = 2u;
                    } else {
                        c.V0 = 2u;
                        if (c.A1 == c.A2) goto set_flag_mode5;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = 0x16u;
                    } else {
                        c.V0 = 0x16u;
                        c.V0 = 3u;
                        if (c.A1 == c.V0) {
                            c.V0 = 0x16u;
                            goto set_flag_mode5;
                        }
                        c.V0 = 0x16u;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = 0x801Fu << 16;
                        goto count_frames;
                    }
                    c.V0 = 0x801Fu << 16;
                    c.V0 = 1u;
                    if (c.A1 != c.V0) {
                        c.V0 = 0x801Fu << 16;
                        goto count_frames;
                    }
                    c.V0 = 0x801Fu << 16;
                }
set_flag_mode5:
                c.V1 = 0x801Fu << 16;
                c.V0 = 1u;
                m.WriteU8(c.V1 + 0x5A3A, (byte)c.V0);
                c.V0 = 0x801Fu << 16;
            }
count_frames:
            c.V1 = m.ReadU32(c.V0 + 0x5734);
            c.V1 += 1u;
            m.WriteU32(c.V0 + 0x5734, c.V1);
            c.V0 = 0x1C2u;
            if (c.V1 != c.V0) {
                c.A0 = 0x801Fu << 16;
            } else {
                c.A0 = 0x801Fu << 16;
                // func_80068D90 is called with 2 in A0. After it, the V0 result of func_8003246C
                // is reduced modulo 3 to choose a hint.
                c.A0 = 2u;
                c.RA = 0x801F4684u;
                func_80068D90(c, m);
                c.RA = 0x801F468Cu;
                func_8003246C(c, m);
                // 0x55555556 is the multiplier for signed division by 3. HI gives the quotient,
                // subtracting V0 >> 31 corrects it for negative values, and V1 = V0 - 3q is the
                // remainder. For V0 = 7, HI is 2 and the remainder is 1.
                c.V1 = 0x5555u << 16;
                c.V1 |= 0x5556u;
                long __mult_0 = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)__mult_0; c.HI = (uint)((ulong)__mult_0 >> 32);
                c.A0 = (uint)((int)c.V0 >> 31);
                c.A3 = c.HI;
                c.A0 = c.A3 - c.A0;
                c.V1 = c.A0 << 1;
                c.V1 += c.A0;
                c.V1 = c.V0 - c.V1;
                // A remainder of 1 plays hint 3 and a remainder of 2 plays hint 4. Zero and
                // negative remainders skip func_801F2260 and go to update_timer, and the test
                // against 3 leads to hint 5.
                c.V0 = 2u;
                if (c.V1 == c.V0) {
                    c.V0 = (int)c.V1 < 3 ? 1u : 0u;
                } else {
                    c.V0 = (int)c.V1 < 3 ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.V0 = 1u;
                    } else {
                        c.V0 = 1u;
                        if (c.V1 == c.V0) {
                            c.A0 = 0x801Fu << 16;
                            goto pick_hint_three;
                        }
                        c.A0 = 0x801Fu << 16;
                        c.V0 = 0x801Fu << 16;
                        goto update_timer;
                    }
                    c.V0 = 3u;
                    if (c.V1 == c.V0) {
                        c.A0 = 0x801Fu << 16;
                        goto pick_hint_five;
                    }
                    c.A0 = 0x801Fu << 16;
                    c.V0 = 0x801Fu << 16;
                    goto update_timer;
pick_hint_three:
                    c.A0 = 3u;
                    goto play_hint;
                }
                c.A0 = 4u;
                goto play_hint;
pick_hint_five:
                c.A0 = 5u;
// The hint number is passed to func_801F2260 in A0. A0 is then reloaded with 0x801F0000, which
// update_timer reads the timer through.
play_hint:
                c.RA = 0x801F4704u;
                func_801F2260(c, m);
                c.A0 = 0x801Fu << 16;
            }
            // update_timer needs both A0 and V0 holding 0x801F0000, and every path into it sets
            // them.
            c.V0 = 0x801Fu << 16;
update_timer:
            c.A2 = c.V0 + 0x5768;
            c.V0 = m.ReadU32(c.A0 + 0x5730);
            c.V1 = m.ReadU32(c.A2 + 0x2C);
            c.A1 = c.V0 - 1u;
            if (c.V1 == 0u) {
                m.WriteU32(c.A0 + 0x5730, c.A1);
            } else {
                m.WriteU32(c.A0 + 0x5730, c.A1);
                c.V0 = m.ReadU32(c.A2 + 0x30);
                if (c.V0 != 0u) {
                    c.V0 = 0x801Fu << 16;
                } else {
                    c.V0 = 0x801Fu << 16;
                    if (c.A1 != 0u) {
                        c.V1 = c.V0 + 0x5768;
                        goto check_timer;
                    }
                    c.V1 = c.V0 + 0x5768;
                    m.WriteU32(c.A2 + 0x2C, 0u);
                    c.V0 = 0x801Fu << 16;
                }
                c.V1 = c.V0 + 0x5768;
// A match is recorded only while the attempt is armed and has not yet matched. The flag byte then
// sets +0x30 to 1, and the timer is reloaded with a second countdown that must run out before the
// sub-step is marked done.
check_timer:
                c.V0 = m.ReadU32(c.V1 + 0x2C);
                if (c.V0 == 0u) {
                    c.V0 = 0x801Fu << 16;
                    goto check_done;
                }
                c.V0 = 0x801Fu << 16;
                c.V0 = m.ReadU32(c.V1 + 0x30);
                if (c.V0 != 0u) {
                    c.V0 = 0x801Fu << 16;
                    goto check_done;
                }
                c.V0 = 0x801Fu << 16;
                c.V0 = 0x801Fu << 16;
                c.V0 = m.ReadU8(c.V0 + 0x5A3A);
                if (c.V0 == 0u) {
                    c.V0 = 1u;
                } else {
                    c.V0 = 1u;
                    m.WriteU32(c.V1 + 0x30, c.V0);
                    c.V0 = 0x801Fu << 16;
                    // After a match the timer becomes 130 (0x82) in mode 5 at sub-steps 1 to 4, in
                    // modes 6 and 7, and for lesson 0x1E in mode 3 at sub-step 1. It becomes 140
                    // (0x8C) for lesson 0x12 in mode 3 at sub-step 0. Every other case gets 60,
                    // including lesson 0x12 in mode 3 at any other sub-step.
                    c.V1 = m.ReadU32(c.V0 + 0x534C);
                    c.V0 = 5u;
                    if (c.V1 != c.V0) {
                        c.V0 = 0x801Fu << 16;
                    } else {
                        c.V0 = 0x801Fu << 16;
                        c.V0 = 0x801Fu << 16;
                        c.V0 = m.ReadU32(c.V0 + 0x5358);
                        if ((int)c.V0 <= 0) {
                            c.V0 = (int)c.V0 < 5 ? 1u : 0u;
                        } else {
                            c.V0 = (int)c.V0 < 5 ? 1u : 0u;
                            if (c.V0 != 0u) {
                                c.V1 = 0x801Fu << 16;
                                goto timer_130;
                            }
                            c.V1 = 0x801Fu << 16;
                        }
                        c.V0 = 0x801Fu << 16;
                    }
                    c.A1 = m.ReadU32(c.V0 + 0x534C);
                    c.V0 = 6u;
                    if (c.A1 == c.V0) {
                        c.V0 = 7u;
                    } else {
                        c.V0 = 7u;
                        if (c.A1 == c.V0) {
                            c.A0 = 0x800Bu << 16;
                        } else {
                            c.A0 = 0x800Bu << 16;
                            c.V0 = 0x800Bu << 16;
                            c.V0 = m.ReadU32(c.V0 - 0x501C);
                            c.A0 -= 0x2CD0;
                            c.V1 = c.V0 << 3;
                            c.V1 -= c.V0;
                            c.V1 <<= 2;
                            c.V1 -= c.V0;
                            c.V0 = c.V1 << 4;
                            c.V0 -= c.V1;
                            c.V0 <<= 2;
                            c.V0 += c.A0;
                            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406);
                            c.V0 = 0x1Eu;
                            if (c.V1 != c.V0) {
                                c.V0 = 3u;
                                goto check_lesson_18;
                            }
                            c.V0 = 3u;
                            if (c.A1 != c.V0) {
                                c.V0 = 0x801Fu << 16;
                                goto check_lesson_18;
                            }
                            c.V0 = 0x801Fu << 16;
                            c.V1 = m.ReadU32(c.V0 + 0x5358);
                            c.V0 = 1u;
                            if (c.V1 != c.V0) {
                                c.A0 = 0x800Bu << 16;
                                goto load_lesson_18;
                            }
                            c.A0 = 0x800Bu << 16;
                        }
                    }
                    c.V1 = 0x801Fu << 16;
timer_130:
                    c.V0 = 0x82u;
                    goto store_hint_timer;
// check_lesson_18 reloads A0 with 0x800B0000 for the record address, while load_lesson_18 is
// entered with A0 already holding it.
check_lesson_18:
                    c.A0 = 0x800Bu << 16;
load_lesson_18:
                    c.V0 = 0x800Bu << 16;
                    c.V0 = m.ReadU32(c.V0 - 0x501C);
                    c.A0 -= 0x2CD0;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A0;
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406);
                    c.V0 = 0x12u;
                    if (c.V1 != c.V0) {
                        c.V1 = 0x801Fu << 16;
                    } else {
                        c.V1 = 0x801Fu << 16;
                        c.V0 = 0x801Fu << 16;
                        c.V1 = m.ReadU32(c.V0 + 0x534C);
                        c.V0 = 3u;
                        if (c.V1 != c.V0) {
                            c.V1 = 0x801Fu << 16;
                        } else {
                            c.V1 = 0x801Fu << 16;
                            c.V0 = 0x801Fu << 16;
                            c.V0 = m.ReadU32(c.V0 + 0x5358);
                            if (c.V0 != 0u) {
                                c.V0 = 0x3Cu;
                                goto store_hint_timer;
                            }
                            c.V0 = 0x3Cu;
                            c.V1 = 0x801Fu << 16;
                            c.V0 = 0x8Cu;
                            goto store_hint_timer;
                        }
                    }
                    c.V0 = 0x3Cu;
store_hint_timer:
                    m.WriteU32(c.V1 + 0x5730, c.V0);
                }
            }
            c.V0 = 0x801Fu << 16;
// The flag byte is cleared on every call that reaches check_done, so a match must be seen again on
// a later call to count. If +0x2C is clear, the function returns here.
check_done:
            c.A1 = c.V0 + 0x5768;
            c.V1 = m.ReadU32(c.A1 + 0x2C);
            c.V0 = 0x801Fu << 16;
            if (c.V1 == 0u) {
                m.WriteU8(c.V0 + 0x5A3A, (byte)0);
                goto restore_regs;
            }
            m.WriteU8(c.V0 + 0x5A3A, (byte)0);
            // With +0x30 set, 0x801F5718 becomes 1, and +0x34 is set once the reloaded timer has
            // counted down to 0. For example, that happens 60 calls after a match that loaded 60.
            // While +0x30 is set, update_timer no longer clears +0x2C, so the attempt cannot
            // expire.
            c.A0 = m.ReadU32(c.A1 + 0x30);
            if (c.A0 == 0u) {
                c.V0 = 1u;
            } else {
                c.V0 = 1u;
                c.V1 = 0x801Fu << 16;
                m.WriteU32(c.V1 + 0x5718, c.V0);
            }
            if (c.A0 == 0u) {
                c.V0 = 0x801Fu << 16;
            } else {
                c.V0 = 0x801Fu << 16;
                c.V0 = m.ReadU32(c.V0 + 0x5730);
                if (c.V0 != 0u) {
                    c.A2 = 0x801Fu << 16;
                    goto check_complete;
                }
                c.A2 = 0x801Fu << 16;
                c.V0 = 1u;
                m.WriteU32(c.A1 + 0x34, c.V0);
            }
            c.A2 = 0x801Fu << 16;
check_complete:
            c.S0 = c.A2 + 0x5768;
            c.V0 = m.ReadU32(c.S0 + 0x2C);
            if (c.V0 == 0u) goto restore_regs;
            c.V0 = m.ReadU32(c.S0 + 0x30);
            if (c.V0 == 0u) goto restore_regs;
            c.V0 = m.ReadU32(c.S0 + 0x34);
            if (c.V0 == 0u) {
                c.A0 = 0x801Fu << 16;
                goto restore_regs;
            }
            c.A0 = 0x801Fu << 16;
            c.V1 = m.ReadU32(c.A0 + 0x5358);
            c.V0 = 0x801Fu << 16;
            m.WriteU32(c.V0 + 0x5734, 0u);
            c.V0 = 0x800Bu << 16;
            m.WriteU32(c.V0 - 0x5240, 0u);
            c.V0 = 0x801Fu << 16;
            c.A1 = c.V1 + 1u;
            c.V1 = m.ReadU32(c.V0 + 0x534C);
            c.V0 = 5u;
            if (c.V1 != c.V0) {
                m.WriteU32(c.A0 + 0x5358, c.A1);
            } else {
                m.WriteU32(c.A0 + 0x5358, c.A1);
                c.V1 = 0x800Bu << 16;
                c.V0 = 1u;
                m.WriteU32(c.V1 - 0x5204, c.V0);
            }
            c.V0 = 0x801Fu << 16;
            m.WriteU8(c.V0 + 0x5A3A, (byte)0);
            c.V0 = 0x801Fu << 16;
            c.V0 = m.ReadU32(c.V0 + 0x5354);
            c.V1 = 0x801Fu << 16;
            // The three block words are cleared so the next sub-step starts unarmed. The flag byte
            // was cleared just before them.
            m.WriteU32(c.S0 + 0x2C, 0u);
            m.WriteU32(c.S0 + 0x30, 0u);
            m.WriteU32(c.S0 + 0x34, 0u);
            // The new sub-step is compared with the count at 0x801F5354. If it is below the count,
            // func_801F3290 gets the new sub-step and block +0x28 is set to 0x10. Otherwise
            // 0x800AABB8 is cleared, 0x800AAA94 is set to 0xF and the state becomes 2. With a
            // count of 3, completing sub-step 2 makes it 3 and switches to state 2.
            c.V0 = (int)c.A1 < (int)c.V0 ? 1u : 0u;
            if (c.V0 != 0u) {
                m.WriteU32(c.V1 + 0x5718, 0u);
            } else {
                m.WriteU32(c.V1 + 0x5718, 0u);
                c.V0 = 0x800Bu << 16;
                c.V1 = 0x800Bu << 16;
                m.WriteU32(c.V0 - 0x5448, 0u);
                c.V0 = 0xFu;
                m.WriteU32(c.V1 - 0x556C, c.V0);
                c.V0 = 2u;
                // A2 still holds 0x801F0000, so this store writes the state word 0x801F5768.
                m.WriteU32(c.A2 + 0x5768, c.V0);
                goto restore_regs;
            }
            c.A0 = c.A1;
            c.RA = 0x801F49BCu;
            func_801F3290(c, m);
            c.V0 = 0x10u;
            m.WriteU32(c.S0 + 0x28, c.V0);
            goto restore_regs;
// State 2 runs the same func_8006A2F0 and func_8006A6CC check as step_zero. The state word is not
// changed here, so every later call that sees bit 0x40 raises the mode again.
step_two:
            c.V0 = 0x800Bu << 16;
            m.WriteU32(c.V0 - 0x556C, 0u);
            c.RA = 0x801F49D4u;
            func_8006A2F0(c, m);
            c.V1 = 0x800Au << 16;
            c.V0 = 0x800Bu << 16;
            c.V0 = m.ReadU32(c.V0 - 0x501C);
            c.V1 += 0x6CC;
            c.V0--;
            c.V0 <<= 2;
            c.V0 += c.V1;
            c.A0 = m.ReadU32(c.V0);
            c.A1 = 0x11u;
            c.RA = 0x801F49FCu;
            func_8006A6CC(c, m);
            c.V0 &= 0x40u;
            if (c.V0 == 0u) {
                c.V0 = 0x800Bu << 16;
            } else {
                c.V0 = 0x800Bu << 16;
                c.A0 = 0x801Fu << 16;
                m.WriteU32(c.V0 - 0x520C, 0u);
                c.V0 = m.ReadU32(c.A0 + 0x534C);
                c.V1 = 0x801Fu << 16;
                m.WriteU32(c.V1 + 0x536C, 0u);
                c.V0 += 1u;
                m.WriteU32(c.A0 + 0x534C, c.V0);
                // The mode is held at 7. Mode 7 becomes 8, fails the below-8 test and is stored
                // back as 7.
                c.V0 = (int)c.V0 < 8 ? 1u : 0u;
                if (c.V0 != 0u) {
                    c.V0 = 7u;
                } else {
                    c.V0 = 7u;
                    m.WriteU32(c.A0 + 0x534C, c.V0);
                }
            }
// States 0 and 2 end through here: func_801F33D4 runs, then 0xF is written to 0x800AAA94. State 1
// paths return without passing this point.
finish_step:
            c.RA = 0x801F4A3Cu;
            func_801F33D4(c, m);
            c.V1 = 0x800Bu << 16;
            c.V0 = 0xFu;
            m.WriteU32(c.V1 - 0x556C, c.V0);
// Every exit, including the early return for an unknown state, restores RA and S0–S4 from the
// frame and releases the 0x28 bytes.
restore_regs:
            c.RA = m.ReadU32(c.SP + 0x24);
            c.S4 = m.ReadU32(c.SP + 0x20);
            c.S3 = m.ReadU32(c.SP + 0x1C);
            c.S2 = m.ReadU32(c.SP + 0x18);
            c.S1 = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP += 0x28;
        }
    }
}
