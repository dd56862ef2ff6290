/*
 * Advances a table-driven sequencer by one step per call. It always calls func_8004FDC8 first,
 * then runs only while the word at GP+1360 is nonzero. It reads a state number from GP+3720, loads
 * a handler address from a 35-entry table and jumps to the matching block; unmatched addresses go
 * to Dispatcher.Call. Each block works on the 28-byte record that GP+3712 points to (fields +0,
 * +4, +8, +16, +20, +24), usually calls one helper, and writes the next state back to GP+3720.
 * Many blocks move a running pointer, kept at offset 28 of a fixed structure, forward by the size
 * stored at GP+3708, and a one-bit selector at GP+1364 picks between two buffers.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004FEE4(CpuContext c, IMemory m) {
        CallRing.Enter(2147811044U);
        c.SP -= 40;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        c.RA = 2147811064U;
        // func_8004FDC8 runs on every call, even when the sequencer is stopped.
        func_8004FDC8(c, m);
        // GP+1360 is the running flag: while it is zero the whole state machine is skipped, and
        // only L32 clears it.
        c.V0 = m.ReadU32(c.GP + 1360);
        if (c.V0 != 0U) {
            c.V1 = m.ReadU32(c.GP + 3720);
            // A state of 35 or more is past the table, so the call does nothing further and the
            // state stays as it is.
            c.V0 = (c.V1 < 35U) ? 1U : 0U;
            if (c.V0 == 0U) {
                c.V0 = 2148139008U;
                goto L33;
            }
            c.V0 = 2148139008U;
            // Indexes the table of 4-byte handler addresses by state; for state 5 the entry is
            // read at the table base plus 20.
            c.V0 -= 27432U;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V0 = m.ReadU32(c.V1);
            // The handler address is matched against known code addresses by a tree of
            // comparisons, and each leaf jumps to the label for that address.
            var leaf13 = c.V0;
            if (leaf13 <= 2147812292U) {
                if (leaf13 <= 2147811728U) {
                    if (leaf13 <= 2147811336U) {
                        if (leaf13 == 2147811128U) {
                            goto L0;
                        }
                        if (leaf13 == 2147811272U) {
                            goto L1;
                        }
                        if (leaf13 == 2147811336U) {
                            goto L2;
                        }
                    }
                    else {
                        if (leaf13 == 2147811504U) {
                            goto L5;
                        }
                        if (leaf13 == 2147811580U) {
                            goto L6;
                        }
                        if (leaf13 == 2147811728U) {
                            goto L7;
                        }
                    }
                }
                else if (leaf13 <= 2147811804U) {
                    if (leaf13 == 2147811768U) {
                        goto L8;
                    }
                    if (leaf13 == 2147811788U) {
                        goto L9;
                    }
                    if (leaf13 == 2147811804U) {
                        goto L10;
                    }
                }
                else if (leaf13 <= 2147812032U) {
                    if (leaf13 == 2147811820U) {
                        goto L11;
                    }
                    if (leaf13 == 2147812032U) {
                        goto L13;
                    }
                }
                else {
                    if (leaf13 == 2147812244U) {
                        goto L15;
                    }
                    if (leaf13 == 2147812292U) {
                        goto L16;
                    }
                }
            }
            else if (leaf13 <= 2147812624U) {
                if (leaf13 <= 2147812460U) {
                    if (leaf13 == 2147812404U) {
                        goto L18;
                    }
                    if (leaf13 == 2147812432U) {
                        goto L19;
                    }
                    if (leaf13 == 2147812460U) {
                        goto L20;
                    }
                }
                else {
                    if (leaf13 == 2147812488U) {
                        goto L21;
                    }
                    if (leaf13 == 2147812608U) {
                        goto L23;
                    }
                    if (leaf13 == 2147812624U) {
                        goto L24;
                    }
                }
            }
            else if (leaf13 <= 2147813044U) {
                if (leaf13 == 2147812684U) {
                    goto L25;
                }
                if (leaf13 == 2147812712U) {
                    goto L26;
                }
                if (leaf13 == 2147813044U) {
                    goto L27;
                }
            }
            else if (leaf13 <= 2147813160U) {
                if (leaf13 == 2147813060U) {
                    goto L28;
                }
                if (leaf13 == 2147813160U) {
                    goto L31;
                }
            }
            else {
                if (leaf13 == 2147813240U) {
                    goto L32;
                }
                if (leaf13 == 2147813316U) {
                    goto L33;
                }
            }
            // A table entry not matched above is run as an indirect call through the dispatcher,
            // and this method returns straight away.
            Dispatcher.Call(c, m, c.V0);
            return;
            
            // Calls func_80048234, then makes sure record field +16 is set. If it is zero, it
            // takes the value of the global word at 2148204544-19324, which L17, L26 and L28 also
            // use.
            L0: 
            c.RA = 2147811136U;
            func_80048234(c, m);
            c.V1 = m.ReadU32(c.GP + 3712);
            c.V0 = m.ReadU32(c.V1 + 16);
            if (c.V0 != 0U) {
                c.V0 = 2148204544U;
            }
            else {
                c.V0 = 2148204544U;
                c.V0 = m.ReadU32(c.V0 - 19324);
                m.WriteU32(c.V1 + 16, c.V0);
            }
            // State 2 selects func_80010B34 instead of func_80010A80. Both get record fields +0
            // and +16, and the result is stored at GP+3708, which later blocks add to the running
            // pointer.
            c.V1 = m.ReadU32(c.GP + 3720);
            c.V0 = 2U;
            if (c.V1 != c.V0) {
                c.V0 = m.ReadU32(c.GP + 3712);
                c.A0 = m.ReadU32(c.V0);
                c.A1 = m.ReadU32(c.V0 + 16);
                c.RA = 2147811212U;
                func_80010A80(c, m);
            }
            else {
                c.V0 = m.ReadU32(c.GP + 3712);
                c.A0 = m.ReadU32(c.V0);
                c.A1 = m.ReadU32(c.V0 + 16);
                c.RA = 2147811244U;
                func_80010B34(c, m);
            }
            m.WriteU32(c.GP + 3708, c.V0);
            c.V0 = m.ReadU32(c.GP + 3720);
            // Steps the state forward by one, so 2 becomes 3, instead of loading a new state.
            c.V0 = c.V0 + 1U;
            m.WriteU32(c.GP + 3720, c.V0);
            goto L33;
            
            // Polls func_8001010C. A result of 0 sets the state to record field +4, and -1 goes to
            // L3 to step back one state. Any other value leaves the state unchanged, so the same
            // poll repeats on the next call.
            L1: 
            c.RA = 2147811280U;
            func_8001010C(c, m);
            c.A1 = c.V0;
            if (c.A1 == 0U) {
                c.V0 = 4294967295U;
            }
            else {
                c.V0 = 4294967295U;
                if (c.A1 != c.V0) {
                    goto L33;
                }
                goto L3;
            }
            c.V0 = m.ReadU32(c.GP + 3712);
            c.V0 = m.ReadU32(c.V0 + 4);
            m.WriteU32(c.GP + 3720, c.V0);
            goto L33;
            
            // A result of -1 from func_80010BA4 also goes to L3; any other result stays in A1 and
            // L4 compares it with 1.
            L2: 
            c.RA = 2147811344U;
            func_80010BA4(c, m);
            c.A1 = c.V0;
            c.V0 = 4294967295U;
            if (c.A1 != c.V0) {
                c.V0 = 1U;
                goto L4;
            }
            c.V0 = 1U;
            
            // Steps the state back by one so the preceding block runs again on the next call, e.g.
            // state 7 becomes 6.
            L3: 
            c.V0 = m.ReadU32(c.GP + 3720);
            c.V0 = c.V0 - 1U;
            m.WriteU32(c.GP + 3720, c.V0);
            goto L33;
            
            // Only a result of exactly 1 carves two areas, each GP+3708 bytes long, from the
            // running pointer at offset 28. Their starts go to GP+3700 and GP+3704, the pointer
            // moves past both, and the selector GP+1364 becomes 1. With pointer P and size 0x800,
            // the areas start at P and P+0x800 and the pointer ends at P+0x1000.
            L4: 
            if (c.A1 != c.V0) {
                c.V0 = 2148204544U;
            }
            else {
                c.V0 = 2148204544U;
                c.V0 = c.V0 - 19352U;
                c.V1 = m.ReadU32(c.V0 + 28);
                c.A0 = m.ReadU32(c.GP + 3708);
                m.WriteU32(c.GP + 1364, c.A1);
                m.WriteU32(c.GP + 3700, c.V1);
                c.V1 += c.A0;
                m.WriteU32(c.V0 + 28, c.V1);
                m.WriteU32(c.GP + 3704, c.V1);
                c.V1 += c.A0;
                m.WriteU32(c.V0 + 28, c.V1);
            }
            // Passes the buffer picked by the selector (two-entry word table at 2148204544-19920,
            // index times 4) to func_80010BDC. A negative result leaves the state unchanged so the
            // step is tried again.
            c.V0 = m.ReadU32(c.GP + 1364);
            c.V1 = 2148204544U;
            c.V1 -= 19920U;
            c.V0 <<= 2;
            c.V0 += c.V1;
            c.A0 = m.ReadU32(c.V0);
            c.RA = 2147811464U;
            func_80010BDC(c, m);
            if ((int)c.V0 < 0) {
                goto L33;
            }
            // On success the selector flips between 0 and 1 and the state jumps to record field
            // +4.
            c.V0 = m.ReadU32(c.GP + 3712);
            c.V1 = m.ReadU32(c.GP + 1364);
            c.V0 = m.ReadU32(c.V0 + 4);
            c.V1 = c.V1 ^ 1U;
            m.WriteU32(c.GP + 1364, c.V1);
            m.WriteU32(c.GP + 3720, c.V0);
            goto L33;
            
            // The state becomes 31 whatever func_800499FC returns. Only when it returns 0 are
            // func_800710E8(1721, 1723) and then func_80049838 on the selected buffer run first.
            L5: 
            c.RA = 2147811512U;
            func_800499FC(c, m);
            if (c.V0 != 0U) {
                c.V0 = 31U;
            }
            else {
                c.V0 = 31U;
                c.A0 = 1721U;
                c.A1 = 1723U;
                c.RA = 2147811532U;
                func_800710E8(c, m);
                c.V0 = m.ReadU32(c.GP + 1364);
                c.V1 = 2148204544U;
                c.V1 -= 19920U;
                c.V0 <<= 2;
                c.V0 += c.V1;
                c.A0 = m.ReadU32(c.V0);
                c.RA = 2147811564U;
                func_80049838(c, m);
                c.V0 = 31U;
            }
            m.WriteU32(c.GP + 3720, c.V0);
            goto L33;
            
            // Waits until func_800497B0 returns nonzero, then keeps func_80010BA4's result in S1;
            // a negative result keeps the state and tries again.
            L6: 
            c.RA = 2147811588U;
            func_800497B0(c, m);
            if (c.V0 == 0U) {
                goto L33;
            }
            c.RA = 2147811604U;
            func_80010BA4(c, m);
            c.S1 = c.V0;
            if ((int)c.S1 < 0) {
                goto L33;
            }
            // The selector is flipped twice, so it ends unchanged. func_80049940 gets the other
            // buffer, and memset then zeroes 2048 bytes of the selected one. With the selector at
            // 0, buffer 1 is passed on and buffer 0 is cleared.
            c.V1 = m.ReadU32(c.GP + 1364);
            c.S0 = 2148204544U;
            c.S0 -= 19920U;
            c.V1 = c.V1 ^ 1U;
            c.V0 = c.V1 << 2;
            c.V0 += c.S0;
            c.A0 = m.ReadU32(c.V0);
            m.WriteU32(c.GP + 1364, c.V1);
            c.RA = 2147811656U;
            func_80049940(c, m);
            c.V1 = m.ReadU32(c.GP + 1364);
            c.A1 = 0U;
            c.V1 = c.V1 ^ 1U;
            c.V0 = c.V1 << 2;
            c.V0 += c.S0;
            c.A0 = m.ReadU32(c.V0);
            m.WriteU32(c.GP + 1364, c.V1);
            c.A2 = 2048U;
            c.RA = 2147811692U;
            memset(c, m);
            // A positive result from func_80010BA4 sends the state back to 3; a result of zero
            // sets state 33.
            if ((int)c.S1 <= 0) {
                c.V0 = 3U;
            }
            else {
                c.V0 = 3U;
                m.WriteU32(c.GP + 3720, c.V0);
                goto L33;
            }
            c.V0 = 33U;
            m.WriteU32(c.GP + 3720, c.V0);
            goto L33;
            
            // Waits on func_800497B0 like L6, then calls func_80049A38 and func_80010B6C and moves
            // to state 34.
            L7: 
            c.RA = 2147811736U;
            func_800497B0(c, m);
            if (c.V0 == 0U) {
                goto L33;
            }
            c.RA = 2147811752U;
            func_80049A38(c, m);
            c.RA = 2147811760U;
            func_80010B6C(c, m);
            c.V0 = 34U;
            goto L30;
            
            // Sets a global word to 1 without calling anything, then moves to state 34.
            L8: 
            c.V0 = 1U;
            c.At = 2148204544U;
            m.WriteU32(c.At - 22264, c.V0);
            c.V0 = 34U;
            goto L30;
            
            L9: 
            c.RA = 2147811796U;
            func_8004F15C(c, m);
            c.V0 = 34U;
            goto L30;
            
            L10: 
            c.RA = 2147811812U;
            func_8004F1D4(c, m);
            c.V0 = 34U;
            goto L30;
            
            L11: 
            c.V0 = m.ReadU32(c.GP + 3712);
            c.V1 = m.ReadU32(c.V0 + 16);
            c.V0 = 2148335616U;
            c.A0 = c.V0 + 16216U;
            c.V0 = c.V1 | c.A0;
            // If either address is not a multiple of 4, the copy uses left/right partial word
            // accesses, which work at any alignment; otherwise it uses plain 32-bit reads and
            // writes. Both loops stop when the source reaches its start plus 592.
            c.V0 &= 3U;
            if (c.V0 == 0U) {
                c.V0 = c.V1 + 592U;
            }
            else {
                c.V0 = c.V1 + 592U;
                while (true) {
                    c.T0 = m.ReadWordLeft(c.T0, c.V1 + 3);
                    c.T0 = m.ReadWordRight(c.T0, c.V1);
                    c.T1 = m.ReadWordLeft(c.T1, c.V1 + 7);
                    c.T1 = m.ReadWordRight(c.T1, c.V1 + 4);
                    c.T2 = m.ReadWordLeft(c.T2, c.V1 + 11);
                    c.T2 = m.ReadWordRight(c.T2, c.V1 + 8);
                    c.T3 = m.ReadWordLeft(c.T3, c.V1 + 15);
                    c.T3 = m.ReadWordRight(c.T3, c.V1 + 12);
                    m.WriteWordLeft(c.A0 + 3, c.T0);
                    m.WriteWordRight(c.A0, c.T0);
                    m.WriteWordLeft(c.A0 + 7, c.T1);
                    m.WriteWordRight(c.A0 + 4, c.T1);
                    m.WriteWordLeft(c.A0 + 11, c.T2);
                    m.WriteWordRight(c.A0 + 8, c.T2);
                    m.WriteWordLeft(c.A0 + 15, c.T3);
                    m.WriteWordRight(c.A0 + 12, c.T3);
                    c.V1 += 16U;
                    if (c.V1 == c.V0) {
                        break;
                    }
                    c.A0 += 16U;
                }
                // The loop exits before advancing the destination for its last block, so A0 is
                // moved to destination+592 here for the tail.
                c.A0 += 16U;
                c.V0 = 34U;
                goto L12;
            }
            while (true) {
                c.T0 = m.ReadU32(c.V1);
                c.T1 = m.ReadU32(c.V1 + 4);
                c.T2 = m.ReadU32(c.V1 + 8);
                c.T3 = m.ReadU32(c.V1 + 12);
                m.WriteU32(c.A0, c.T0);
                m.WriteU32(c.A0 + 4, c.T1);
                m.WriteU32(c.A0 + 8, c.T2);
                m.WriteU32(c.A0 + 12, c.T3);
                c.V1 += 16U;
                if (c.V1 == c.V0) {
                    break;
                }
                c.A0 += 16U;
            }
            c.A0 += 16U;
            c.V0 = 34U;
            // Copies the last 8 bytes, then L11 ends in state 34.
            L12: 
            c.T0 = m.ReadWordLeft(c.T0, c.V1 + 3);
            c.T0 = m.ReadWordRight(c.T0, c.V1);
            c.T1 = m.ReadWordLeft(c.T1, c.V1 + 7);
            c.T1 = m.ReadWordRight(c.T1, c.V1 + 4);
            m.WriteWordLeft(c.A0 + 3, c.T0);
            m.WriteWordRight(c.A0, c.T0);
            m.WriteWordLeft(c.A0 + 7, c.T1);
            m.WriteWordRight(c.A0 + 4, c.T1);
            m.WriteU32(c.GP + 3720, c.V0);
            goto L33;
            
            L13: 
            c.V0 = m.ReadU32(c.GP + 3712);
            c.V1 = m.ReadU32(c.V0 + 16);
            c.V0 = 2148335616U;
            c.A0 = c.V0 + 20368U;
            c.V0 = c.V1 | c.A0;
            c.V0 &= 3U;
            if (c.V0 == 0U) {
                c.V0 = c.V1 + 144U;
            }
            else {
                c.V0 = c.V1 + 144U;
                while (true) {
                    c.T0 = m.ReadWordLeft(c.T0, c.V1 + 3);
                    c.T0 = m.ReadWordRight(c.T0, c.V1);
                    c.T1 = m.ReadWordLeft(c.T1, c.V1 + 7);
                    c.T1 = m.ReadWordRight(c.T1, c.V1 + 4);
                    c.T2 = m.ReadWordLeft(c.T2, c.V1 + 11);
                    c.T2 = m.ReadWordRight(c.T2, c.V1 + 8);
                    c.T3 = m.ReadWordLeft(c.T3, c.V1 + 15);
                    c.T3 = m.ReadWordRight(c.T3, c.V1 + 12);
                    m.WriteWordLeft(c.A0 + 3, c.T0);
                    m.WriteWordRight(c.A0, c.T0);
                    m.WriteWordLeft(c.A0 + 7, c.T1);
                    m.WriteWordRight(c.A0 + 4, c.T1);
                    m.WriteWordLeft(c.A0 + 11, c.T2);
                    m.WriteWordRight(c.A0 + 8, c.T2);
                    m.WriteWordLeft(c.A0 + 15, c.T3);
                    m.WriteWordRight(c.A0 + 12, c.T3);
                    c.V1 += 16U;
                    if (c.V1 == c.V0) {
                        break;
                    }
                    c.A0 += 16U;
                }
                c.A0 += 16U;
                c.V0 = 34U;
                goto L14;
            }
            while (true) {
                c.T0 = m.ReadU32(c.V1);
                c.T1 = m.ReadU32(c.V1 + 4);
                c.T2 = m.ReadU32(c.V1 + 8);
                c.T3 = m.ReadU32(c.V1 + 12);
                m.WriteU32(c.A0, c.T0);
                m.WriteU32(c.A0 + 4, c.T1);
                m.WriteU32(c.A0 + 8, c.T2);
                m.WriteU32(c.A0 + 12, c.T3);
                c.V1 += 16U;
                if (c.V1 == c.V0) {
                    break;
                }
                c.A0 += 16U;
            }
            c.A0 += 16U;
            c.V0 = 34U;
            L14: 
            c.T0 = m.ReadWordLeft(c.T0, c.V1 + 3);
            c.T0 = m.ReadWordRight(c.T0, c.V1);
            // The sign extension has no effect here, since only the low byte is stored back.
            c.T1 = (uint)(sbyte)m.ReadU8(c.V1 + 4);
            c.T2 = (uint)(sbyte)m.ReadU8(c.V1 + 5);
            m.WriteWordLeft(c.A0 + 3, c.T0);
            m.WriteWordRight(c.A0, c.T0);
            m.WriteU8(c.A0 + 4, (byte)c.T1);
            m.WriteU8(c.A0 + 5, (byte)c.T2);
            m.WriteU32(c.GP + 3720, c.V0);
            goto L33;
            
            L15: 
            c.V1 = 2148139008U;
            c.V0 = 2148204544U;
            c.V0 = m.ReadU32(c.V0 - 20536);
            c.V1 -= 10008U;
            c.V0 += 32U;
            c.V0 <<= 2;
            c.V0 += c.V1;
            c.A0 = (uint)(short)m.ReadU16(c.V0);
            c.RA = 2147812284U;
            func_8004F654(c, m);
            c.V0 = 34U;
            goto L30;
            
            L16: 
            c.V0 = m.ReadU32(c.GP + 3712);
            c.A0 = m.ReadU32(c.V0 + 16);
            c.V0 = 2148204544U;
            c.S0 = m.ReadU32(c.V0 - 19240);
            c.A1 = c.SP + 16U;
            c.RA = 2147812320U;
            func_80072D2C(c, m);
            // Writes three halfwords from the top down: S0+2 at +4, S0+1 at +2 and S0 at +0, so
            // the table holds S0, S0+1 and S0+2 in order.
            c.V1 = 2U;
            c.V0 = 2148466688U;
            c.V0 -= 26984U;
            c.V0 += 4U;
            c.A0 = c.S0 + c.V1;
            while (true) {
                m.WriteU16(c.V0, (ushort)c.A0);
                c.V0 -= 2U;
                c.V1 -= 1U;
                if ((int)c.V1 < 0) {
                    break;
                }
                c.A0 -= 1U;
            }
            c.A0 -= 1U;
            c.RA = 2147812368U;
            func_80048D28(c, m);
            // If the global at 2148204544-21196 is zero, L22 bumps the running pointer. Otherwise
            // L17 copies the slot filled by func_80072D2C into the 2148204544-19324 global. Both
            // paths end in state 34.
            c.V0 = 2148204544U;
            c.V0 = m.ReadU32(c.V0 - 21196);
            if (c.V0 == 0U) {
                c.V0 = 2148204544U;
                goto L22;
            }
            c.V0 = 2148204544U;
            
            L17: 
            c.V1 = m.ReadU32(c.SP + 16U);
            c.V0 = 2148204544U;
            m.WriteU32(c.V0 - 19324, c.V1);
            goto L29;
            
            L18: 
            c.V0 = m.ReadU32(c.GP + 3712);
            c.A0 = m.ReadU32(c.V0 + 8);
            c.RA = 2147812424U;
            func_8001F560(c, m);
            c.V0 = 34U;
            goto L30;
            
            L19: 
            c.V0 = m.ReadU32(c.GP + 3712);
            c.A0 = m.ReadU32(c.V0 + 8);
            c.RA = 2147812452U;
            func_8001F148(c, m);
            c.V0 = 34U;
            goto L30;
            
            L20: 
            c.V0 = m.ReadU32(c.GP + 3712);
            c.A0 = m.ReadU32(c.V0 + 8);
            c.RA = 2147812480U;
            func_8001F18C(c, m);
            c.V0 = 34U;
            goto L30;
            
            L21: 
            c.V0 = m.ReadU32(c.GP + 3712);
            c.A0 = m.ReadU32(c.V0 + 16);
            c.V0 = 2148204544U;
            c.S0 = m.ReadU32(c.V0 - 19240);
            c.A1 = c.SP + 16U;
            c.RA = 2147812516U;
            func_80072D2C(c, m);
            c.V1 = 3U;
            c.A1 = c.S0 - 3U;
            c.V0 = 2148466688U;
            c.V0 -= 26984U;
            c.A0 = c.V0 + 6U;
            while (true) {
                c.V0 = c.V1 + c.A1;
                m.WriteU16(c.A0, (ushort)c.V0);
                c.V1 += 1U;
                c.V0 = ((int)c.V1 < 43) ? 1U : 0U;
                if (c.V0 == 0U) {
                    break;
                }
                c.A0 += 2U;
            }
            c.A0 += 2U;
            c.V0 = 2148204544U;
            c.V0 = m.ReadU32(c.V0 - 21196);
            if (c.V0 != 0U) {
                c.V0 = 2148204544U;
                goto L17;
            }
            c.V0 = 2148204544U;
            
            L22: 
            c.V0 -= 19352U;
            c.V1 = m.ReadU32(c.V0 + 28);
            c.A0 = m.ReadU32(c.GP + 3708);
            c.V1 += c.A0;
            m.WriteU32(c.V0 + 28, c.V1);
            goto L29;
            
            L23: 
            c.RA = 2147812616U;
            func_8004F2D0(c, m);
            c.V0 = 34U;
            goto L30;
            
            L24: 
            c.S0 = 2148204544U;
            c.S0 -= 19352U;
            c.V0 = m.ReadU32(c.GP + 3712);
            c.A1 = m.ReadU32(c.S0 + 28);
            c.A0 = m.ReadU32(c.V0 + 8);
            c.A2 = m.ReadU32(c.V0 + 24);
            c.RA = 2147812656U;
            func_800509FC(c, m);
            c.V1 = m.ReadU32(c.S0 + 28);
            c.A0 = m.ReadU32(c.GP + 3708);
            c.V0 = 34U;
            m.WriteU32(c.GP + 3720, c.V0);
            c.V1 += c.A0;
            m.WriteU32(c.S0 + 28, c.V1);
            goto L33;
            
            L25: 
            c.V0 = m.ReadU32(c.GP + 3712);
            c.A1 = m.ReadU32(c.GP + 3708);
            c.A0 = m.ReadU32(c.V0 + 8);
            c.RA = 2147812704U;
            func_8001F61C(c, m);
            c.V0 = 34U;
            goto L30;
            
            L26: 
            c.V0 = m.ReadU32(c.GP + 3712);
            c.A0 = m.ReadU32(c.V0 + 8);
            c.RA = 2147812732U;
            func_8001F6F4(c, m);
            c.A0 = 2148204544U;
            c.V0 = m.ReadU32(c.GP + 3712);
            c.A0 -= 11472U;
            c.A3 = m.ReadU32(c.V0 + 8);
            c.A1 = 2148204544U;
            c.V0 = c.A3 + 1U;
            c.V1 = c.V0 << 3;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 -= c.V0;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.V0 <<= 2;
            c.V0 += c.A0;
            c.A0 = (uint)m.ReadU16(c.V0 + 1030);
            c.V0 = 34U;
            m.WriteU32(c.GP + 3720, c.V0);
            c.V0 = 2148139008U;
            c.V0 += 7404U;
            c.V1 = c.A3 << 2;
            // Shifting left 16, then arithmetic right 17, sign-extends the halfword and halves it
            // toward minus infinity (6 gives 3, -3 gives -2). The result indexes a table of 4-byte
            // sizes.
            c.A0 <<= 16;
            c.A0 = (uint)((int)c.A0 >> 17);
            c.A0 <<= 2;
            c.A0 += c.V0;
            c.V0 = 2148335616U;
            c.V0 -= 29824U;
            c.V1 += c.V0;
            c.A2 = m.ReadU32(c.A0);
            c.V1 = m.ReadU32(c.V1);
            // The per-index base (word table at 2148335616-29824) plus that size must be above the
            // 2148204544-19324 global by unsigned compare. Otherwise func_8001F130 is called with
            // the global minus the base, and the method then loops forever without returning.
            c.A1 = m.ReadU32(c.A1 - 19324);
            c.V0 = c.V1 + c.A2;
            c.V0 = (c.A1 < c.V0) ? 1U : 0U;
            if (c.V0 != 0U) {
                c.A0 = 2148204544U;
            }
            else {
                c.A0 = 2148204544U;
                c.A0 = 2148139008U;
                c.A0 -= 27456U;
                c.A1 -= c.V1;
                c.RA = 2147812884U;
                func_8001F130(c, m);
                while (true) {
                }
            }
            // When the check passes, the global becomes base plus size. The size is also stored in
            // one of two globals, chosen by whether the element's first halfword equals 1.
            c.V1 = 2148335616U;
            c.V1 -= 29824U;
            c.V0 = m.ReadU32(c.GP + 3712);
            c.V0 = m.ReadU32(c.V0 + 8);
            c.A0 -= 11472U;
            c.V0 <<= 2;
            c.V0 += c.V1;
            c.V0 = m.ReadU32(c.V0);
            c.V1 = 2148204544U;
            c.V0 += c.A2;
            m.WriteU32(c.V1 - 19324, c.V0);
            c.V0 = c.A3 + 1U;
            c.V1 = c.V0 << 3;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 -= c.V0;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.V0 <<= 2;
            c.V0 += c.A0;
            c.V1 = (uint)(short)m.ReadU16(c.V0);
            c.V0 = 1U;
            if (c.V1 == c.V0) {
                c.At = 2148204544U;
                m.WriteU32(c.At - 20900, c.A2);
            }
            else {
                c.At = 2148204544U;
                m.WriteU32(c.At - 20896, c.A2);
            }
            // func_8004EDB8 gets record field +8; the state was already set to 34 above.
            c.V0 = m.ReadU32(c.GP + 3712);
            c.A0 = m.ReadU32(c.V0 + 8);
            c.RA = 2147813036U;
            func_8004EDB8(c, m);
            goto L33;
            
            L27: 
            c.A0 = 0U;
            c.RA = 2147813052U;
            func_8004F654(c, m);
            c.V0 = 34U;
            goto L30;
            
            L28: 
            c.A1 = m.ReadU32(c.GP + 3712);
            c.V1 = m.ReadU32(c.A1 + 20);
            if (c.V1 == 0U) {
                c.V0 = 2148204544U;
            }
            else {
                c.V0 = 2148204544U;
                c.A0 = m.ReadU32(c.V0 - 19324);
                c.RA = 2147813096U;
                Dispatcher.Call(c, m, c.V1);
            }
            // The running pointer is bumped by GP+3708 only while it still equals record field
            // +16; either way the state becomes 34.
            c.V0 = 2148204544U;
            c.A0 = c.V0 - 19352U;
            c.V1 = m.ReadU32(c.GP + 3712);
            c.V0 = m.ReadU32(c.A0 + 28);
            c.V1 = m.ReadU32(c.V1 + 16);
            if (c.V1 != c.V0) {
                c.V0 = 34U;
                goto L30;
            }
            c.V0 = 34U;
            c.V0 = m.ReadU32(c.GP + 3708);
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A0 + 28, c.V0);
            L29: 
            c.V0 = 34U;
            // Stores the next state, held in V0, into GP+3720; most blocks arrive here with 34.
            L30: 
            m.WriteU32(c.GP + 3720, c.V0);
            goto L33;
            
            L31: 
            c.A0 = 2148270080U;
            c.A0 += 24224U;
            c.V1 = m.ReadU32(c.GP + 3712);
            c.A1 = m.ReadU32(c.GP + 3708);
            c.V0 = m.ReadU32(c.V1 + 8);
            c.A2 = m.ReadU32(c.V1 + 8);
            c.V1 = m.ReadU32(c.V1 + 16);
            c.V0 <<= 2;
            c.V0 += c.A0;
            c.A0 = 2148204544U;
            c.A0 -= 19352U;
            m.WriteU32(c.V0, c.V1);
            c.V1 = m.ReadU32(c.A0 + 28);
            c.V0 = 34U;
            m.WriteU32(c.GP + 3720, c.V0);
            c.At = 2148204544U;
            m.WriteU32(c.At - 19968, c.A2);
            c.V1 += c.A1;
            m.WriteU32(c.A0 + 28, c.V1);
            goto L33;
            
            L32: 
            c.V0 = m.ReadU32(c.GP + 3712);
            c.V0 += 28U;
            c.A0 = m.ReadU32(c.V0 + 4);
            m.WriteU32(c.GP + 3712, c.V0);
            c.V0 = 4294967295U;
            if (c.A0 != c.V0) {
                c.RA = 2147813280U;
                func_8004FED8(c, m);
                if (c.V0 == 0U) {
                    c.V0 = 2U;
                }
                else {
                    c.V0 = 2U;
                    m.WriteU32(c.GP + 3720, c.V0);
                    goto L33;
                }
                m.WriteU32(c.GP + 3720, 0U);
            }
            else {
                m.WriteU32(c.GP + 1360, 0U);
            }
        }
        // Common exit that restores RA, S1, S0 and the stack pointer.
        L33: 
        c.RA = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 40;
        return;
    }
}
