/*
 * Advances, once per call, a state machine whose state, substate and third level live at
 * 0x801E3BB0, 0x801E3BB4 and 0x801E3BB8. It first runs down three timers that only move while
 * positive. When the one at 0x801E3BD4 steps from 1 to 0, it calls func_801DC4B4 to reload it and
 * returns at once. Otherwise only state 2 is stepped, by substate, and each call to func_801DC0A8
 * here happens only while 0x801E3BD4 is zero or negative, right after 32 or 33 is stored at
 * 0x801E3BAC. A shared tail then runs an optional callback and handles states 1 and 3.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801DC1E4(CpuContext c, IMemory m) {
        CallRing.Enter(0x801DC1E4);
        // Reserves a 32-byte frame: RA and S0 are saved at offsets 28 and 24 and restored at the
        // end, and the byte at SP+16 serves as a local buffer for one func_801DC0A8 call.
        c.SP -= 32;
        c.V1 = unchecked((uint)0x801E0000);
        c.V1 += unchecked((uint)15316);
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S0);
        // The countdown at 0x801E3BD4 is decremented only while positive; a zero or negative value
        // stays unchanged in memory, and the decrement on that branch only touches the register.
        // Example: 3 is stored back as 2 and processing goes on, while 1 is stored as 0 and
        // triggers the reload.
        c.V0 = m.ReadU32(c.V1);
        if ((int)(c.V0) <= 0) {
            c.V0 -= 1;
            goto label_2;
        }
        c.V0 -= 1;
        if (c.V0 == 0) {
            m.WriteU32(c.V1, c.V0);
            c.RA = unchecked((uint)0x801DC218);
            // After the reload the method skips all state handling and the tail callbacks and goes
            // straight to the epilogue, so that tick does nothing else.
            func_801DC4B4(c, m) /* jal */;
            goto label_26;
        } else {
            m.WriteU32(c.V1, c.V0);
        }
        label_2:
        c.A0 = unchecked((uint)0x801E0000);
        // The timers at 0x801E3BD0 and 0x801E3BDC (A0+12) use the same positive-only decrement but
        // trigger nothing here; 0x801E3BD0 gates substate 15 below and 0x801E3BDC is checked by
        // func_801DC7DC.
        c.A0 += unchecked((uint)15312);
        c.V0 = m.ReadU32(c.A0);
        if ((int)(c.V0) <= 0) {
            c.V0 -= 1;
            goto label_3;
        }
        c.V0 -= 1;
        m.WriteU32(c.A0, c.V0);
        label_3:
        c.V0 = m.ReadU32(c.A0 + 12);
        if ((int)(c.V0) <= 0) {
            c.V0 -= 1;
            goto label_4;
        }
        c.V0 -= 1;
        m.WriteU32(c.A0 + 12, c.V0);
        label_4:
        c.V1 = m.ReadU32(c.A0 - 32);
        c.S0 = 1;
        if (c.V1 == c.S0) {
            c.V0 = 2;
            goto label_1;
        }
        c.V0 = 2;
        if (c.V1 == c.V0) {
            c.V1 = m.ReadU32(c.A0 - 28);
            // A1 keeps 11 through the state-2 block except on the substate-12 path; label_5 stores
            // it as the substate when the state drops back to 1, giving the pair 1/11.
            c.A1 = 11;
            if (c.V1 == c.A1) {
                c.V0 = 12;
                goto label_1;
            }
            c.V0 = 12;
            if (c.V1 != c.V0) {
                c.V0 = 13;
                goto label_13;
            }
            c.V0 = 13;
            // Substate 12 alternates on the flag at 0x801E3CE0. A set flag means func_801DC0A8(14,
            // address of a zero byte at SP+16) and a cleared flag; a clear flag means
            // func_801DC0A8(1, 0) and the flag set to 1. The calls are skipped while the countdown
            // is positive, but the flag toggles anyway.
            c.V0 = unchecked((uint)0x801E0000);
            c.V0 = m.ReadU32(c.V0 + 15584);
            if (c.V0 == 0) {
                c.A1 = c.SP + 16;
                goto label_12;
            }
            c.A1 = c.SP + 16;
            c.V0 = unchecked((uint)0x801E0000);
            c.V0 = m.ReadU32(c.V0 + 15316);
            if ((int)(c.V0) > 0) {
                m.WriteU8(c.SP + 16, 0);
                goto label_10;
            }
            m.WriteU8(c.SP + 16, 0);
            c.V0 = 32;
            // func_801DC53C later reads 0x801E3BAC to choose its event handler, so this store
            // decides which handler sees the next event.
            m.WriteU32(c.A0 - 36, c.V0);
            c.A0 = 14;
            c.RA = unchecked((uint)0x801DC2B8);
            func_801DC0A8(c, m) /* jal */;
            label_10:
            c.At = unchecked((uint)0x801E0000);
            m.WriteU32(c.At + 15584, 0);
            goto label_1;
            label_12:
            c.V0 = unchecked((uint)0x801E0000);
            c.V0 = m.ReadU32(c.V0 + 15316);
            if ((int)(c.V0) > 0) {
                c.V0 = 32;
                goto label_11;
            }
            c.V0 = 32;
            m.WriteU32(c.A0 - 36, c.V0);
            c.A0 = 1;
            c.A1 = 0;
            c.RA = unchecked((uint)0x801DC2E8);
            func_801DC0A8(c, m) /* jal */;
            label_11:
            c.At = unchecked((uint)0x801E0000);
            m.WriteU32(c.At + 15584, c.S0);
            goto label_1;
            label_13:
            if (c.V1 != c.V0) {
                c.V0 = 14;
                goto label_14;
            }
            c.V0 = 14;
            // Substate 13 clears the flag at 0x801E3CE0, so a later substate-12 tick starts with
            // the (1, 0) call. It then joins the shared path that calls func_801DC0A8(1, 0) once
            // the countdown is no longer positive.
            c.V0 = unchecked((uint)0x801E0000);
            c.V0 = m.ReadU32(c.V0 + 15316);
            c.At = unchecked((uint)0x801E0000);
            m.WriteU32(c.At + 15584, 0);
            goto label_7;
            label_14:
            if (c.V1 != c.V0) {
                c.V0 = 15;
                goto label_16;
            }
            c.V0 = 15;
            // Substate 14 steps on the third level at 0x801E3BB8. Values 21 and 24 take the shared
            // (1, 0) call, 22 counts ticks, 23 calls func_801DC0A8 with 19, and any other value
            // does nothing.
            c.V1 = m.ReadU32(c.A0 - 24);
            c.V0 = 21;
            if (c.V1 == c.V0) {
                c.V0 = 22;
                goto label_6;
            }
            c.V0 = 22;
            if (c.V1 != c.V0) {
                c.V0 = 23;
                goto label_17;
            }
            c.V0 = 23;
            // In 22 the tick count at 0x801E3BC8 grows by one on every pass, even while the
            // countdown is positive. func_801DC7DC zeroes it on entering 22 and moves to state 3
            // once it is 301 or more.
            c.V0 = m.ReadU32(c.A0 - 8);
            c.V1 = unchecked((uint)0x801E0000);
            c.V1 = m.ReadU32(c.V1 + 15316);
            c.V0 += 1;
            if ((int)(c.V1) > 0) {
                m.WriteU32(c.A0 - 8, c.V0);
                goto label_1;
            }
            m.WriteU32(c.A0 - 8, c.V0);
            c.V0 = 32;
            goto label_8;
            label_17:
            if (c.V1 != c.V0) {
                c.V0 = 24;
                goto label_18;
            }
            c.V0 = 24;
            c.V0 = unchecked((uint)0x801E0000);
            c.V0 = m.ReadU32(c.V0 + 15316);
            if ((int)(c.V0) > 0) {
                c.V0 = 32;
                goto label_1;
            }
            c.V0 = 32;
            m.WriteU32(c.A0 - 36, c.V0);
            c.A0 = 19;
            goto label_9;
            label_18:
            if (c.V1 != c.V0) {
                goto label_1;
            }
            goto label_6;
            label_16:
            if (c.V1 != c.V0) {
                c.V0 = 16;
                goto label_19;
            }
            c.V0 = 16;
            // Substate 15 waits until the timer at 0x801E3BD0, which func_801DC5F8 and
            // func_801DCA64 set to 3, is exactly zero, and then returns to state 1/11.
            c.V0 = m.ReadU32(c.A0);
            if (c.V0 != 0) {
                goto label_1;
            }
            m.WriteU32(c.A0 - 32, c.S0);
            goto label_5;
            label_19:
            if (c.V1 != c.V0) {
                c.V0 = 17;
                goto label_21;
            }
            c.V0 = 17;
            // Substates 16 and 17 work alike on the bytes at 0x801E3BC4 and 0x801E3BC6. A nonzero
            // byte returns to 1/11 at once; a zero byte takes the shared (1, 0) call and leaves
            // the state as it is.
            c.V0 = unchecked((uint)m.ReadU8(c.A0 - 12));
            if (c.V0 == 0) {
                goto label_6;
            }
            m.WriteU32(c.A0 - 32, c.S0);
            goto label_5;
            label_21:
            if (c.V1 != c.V0) {
                goto label_1;
            }
            c.V0 = unchecked((uint)m.ReadU8(c.A0 - 10));
            if (c.V0 == 0) {
                goto label_6;
            }
            m.WriteU32(c.A0 - 32, c.S0);
            label_5:
            m.WriteU32(c.A0 - 28, c.A1);
            goto label_1;
            label_6:
            c.V0 = unchecked((uint)0x801E0000);
            c.V0 = m.ReadU32(c.V0 + 15316);
            label_7:
            if ((int)(c.V0) > 0) {
                c.V0 = 32;
                goto label_1;
            }
            c.V0 = 32;
            label_8:
            m.WriteU32(c.A0 - 36, c.V0);
            c.A0 = 1;
            label_9:
            c.A1 = 0;
            c.RA = unchecked((uint)0x801DC410);
            func_801DC0A8(c, m) /* jal */;
        }
        label_1:
        c.V0 = unchecked((uint)0x801E8000);
        // The callback pointer at 0x801E1050 is invoked through the dispatcher only when both it
        // and the word at 0x801E3B90 are nonzero. It is loaded again because the second test
        // overwrote V0.
        c.V0 = m.ReadU32(c.V0 - 28592);
        if (c.V0 != 0) {
            c.V0 = unchecked((uint)0x801E0000);
            c.V0 = m.ReadU32(c.V0 + 15248);
            if (c.V0 != 0) {
                c.V0 = unchecked((uint)0x801E8000);
                c.V0 = m.ReadU32(c.V0 - 28592);
                c.RA = unchecked((uint)0x801DC44C);
                Dispatcher.Call(c, m, c.V0);
            }
        }
        c.A0 = unchecked((uint)0x801E0000);
        c.A0 += unchecked((uint)15280);
        // State 3, and state 1 while the byte at 0x801E3BC7 is zero, store 33 at 0x801E3BAC and
        // call func_801DC0A8(1, 0), again only once the countdown is not positive. State 1 with a
        // nonzero byte, and any other state, just return.
        c.V1 = m.ReadU32(c.A0);
        c.V0 = 1;
        if (c.V1 != c.V0) {
            c.V0 = 3;
            goto label_22;
        }
        c.V0 = 3;
        c.V0 = unchecked((uint)m.ReadU8(c.A0 + 23));
        if (c.V0 == 0) {
            c.V0 = 3;
            goto label_23;
        }
        c.V0 = 3;
        label_22:
        if (c.V1 != c.V0) {
            goto label_26;
        }
        label_23:
        c.V0 = unchecked((uint)0x801E0000);
        c.V0 = m.ReadU32(c.V0 + 15316);
        if ((int)(c.V0) > 0) {
            c.V0 = 33;
            goto label_26;
        }
        c.V0 = 33;
        c.At = unchecked((uint)0x801E0000);
        m.WriteU32(c.At + 15276, c.V0);
        c.A0 = 1;
        c.A1 = 0;
        c.RA = unchecked((uint)0x801DC4A4);
        func_801DC0A8(c, m) /* jal */;
        label_26:
        c.RA = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 32;
    }
}
