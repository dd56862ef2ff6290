/*
 * Feeds an event, a one-byte code in A0 plus a value in A1, into the state machine that
 * func_801DC1E4 ticks. func_801DC53C calls func_801DCBE4, clears the countdown at 0x801E3BD4 and
 * its reload count, and swaps the code for 5 when mask 16 of the status byte at 0x801E3BA8 is set.
 * It then picks a handler by the word at 0x801E3BAC. The handlers rewrite the state at 0x801E3BB0,
 * the substate at 0x801E3BB4 and deeper words, and may call optional function pointers at
 * 0x801E1054, 0x801E1058 and 0x801E105C through the dispatcher. If the countdown is still zero
 * afterward, 0x801E3BAC is set to 33.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;
namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801DC53C(CpuContext c, IMemory m) {
        CallRing.Enter(0x801DC53C);
        c.SP -= 32;
        m.WriteU32(c.SP + 20, c.S1);
        // S0 and S1 keep the code and the A1 value across func_801DCBE4, which receives only the
        // low byte of the code; the A1 value goes unchanged to whichever handler runs.
        c.S1 = c.A1;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        c.A0 = c.S0 & 255;
        c.RA = unchecked((uint)0x801DC55C);
        func_801DCBE4(c, m) /* jal */;
        c.V1 = unchecked((uint)0x801E0000);
        c.V1 += unchecked((uint)15316);
        // Clearing 0x801E3BD4 and 0x801E3BD8 halts the countdown: func_801DC1E4 never decrements a
        // zero value and so never reaches func_801DC4B4 from it. The status byte was read first,
        // and its mask 16 replaces the code with 5 for the handler.
        c.V0 = unchecked((uint)m.ReadU8(c.V1 - 44));
        m.WriteU32(c.V1 + 4, 0);
        c.V0 &= 16;
        if (c.V0 == 0) {
            m.WriteU32(c.V1, 0);
            goto label_1;
        }
        m.WriteU32(c.V1, 0);
        c.S0 = 5;
        label_1:
        c.V1 = m.ReadU32(c.V1 - 40);
        c.V0 = 31;
        if (c.V1 == c.V0) {
            c.V0 = 32;
            goto label_2;
        }
        c.V0 = 32;
        if (c.V1 == c.V0) {
            c.A0 = c.S0 & 255;
            goto label_4;
        }
        c.A0 = c.S0 & 255;
        goto label_5;
        label_2:
        c.A0 = c.S0 & 255;
        c.A1 = c.S1;
        c.RA = unchecked((uint)0x801DC5A8);
        func_801DC5F8(c, m) /* jal */;
        goto label_3;
        label_4:
        c.A1 = c.S1;
        c.RA = unchecked((uint)0x801DC5B8);
        func_801DC7DC(c, m) /* jal */;
        goto label_3;
        label_5:
        c.A1 = c.S1;
        c.RA = unchecked((uint)0x801DC5C8);
        func_801DCA64(c, m) /* jal */;
        label_3:
        c.V1 = unchecked((uint)0x801E0000);
        c.V1 += unchecked((uint)15316);
        // The check runs after the handler, so the 33 is stored only when nothing reloaded the
        // countdown during it; the next event then goes to func_801DCA64 unless 0x801E3BAC changes
        // first.
        c.V0 = m.ReadU32(c.V1);
        if (c.V0 != 0) {
            c.V0 = 33;
            goto label_6;
        }
        c.V0 = 33;
        m.WriteU32(c.V1 - 40, c.V0);
        label_6:
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
    }
    /// <summary>
    /// Handler for 0x801E3BAC equal to 31.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801DC5F8(CpuContext c, IMemory m) {
        CallRing.Enter(0x801DC5F8);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        // A3 and T0 keep the code and the A1 value for the 0x801E1054 callback at the end, because
        // A0 and A1 become scratch registers below.
        c.A3 = c.A0;
        c.V0 = c.A3 & 255;
        c.A2 = 2;
        if (c.V0 != c.A2) {
            c.T0 = c.A1;
            goto label_7;
        }
        c.T0 = c.A1;
        c.A0 = unchecked((uint)0x801E0000);
        c.A0 += unchecked((uint)15252);
        c.A1 = unchecked((uint)m.ReadU8(c.A0));
        c.V0 = 14;
        c.V1 = c.A1 & 255;
        if (c.V1 != c.V0) {
            c.V0 = 3;
            goto label_8;
        }
        c.V0 = 3;
        // With code 2 and byte 14 at 0x801E3B94, bit 7 of 0x801E3B95 is compared with its copy at
        // 0x801E3BBD. If it changed, state 2/15 is set with the 0x801E3BD0 timer at 3, which
        // func_801DC1E4 waits out before returning to 1/11; if not, 1/11 is set directly. The copy
        // is refreshed either way, so the next event compares against this one.
        c.V0 = unchecked((uint)m.ReadU8(c.A0 + 41));
        c.V1 = unchecked((uint)m.ReadU8(c.A0 + 1));
        c.V0 ^= c.V1;
        c.V0 &= 128;
        if (c.V0 == 0) {
            c.V0 = 15;
            goto label_9;
        }
        c.V0 = 15;
        m.WriteU32(c.A0 + 32, c.V0);
        c.V0 = 3;
        m.WriteU32(c.A0 + 28, c.A2);
        m.WriteU32(c.A0 + 60, c.V0);
        goto label_10;
        label_9:
        c.V0 = 1;
        m.WriteU32(c.A0 + 28, c.V0);
        c.V0 = 11;
        m.WriteU32(c.A0 + 32, c.V0);
        label_10:
        c.V1 = unchecked((uint)0x801E0000);
        c.V1 += unchecked((uint)15293);
        c.V0 = unchecked((uint)m.ReadU8(c.V1 - 40));
        m.WriteU8(c.V1, unchecked((byte)c.V0));
        goto label_11;
        label_8:
        if (c.V1 != c.V0) {
            c.V0 = 6;
            goto label_12;
        }
        c.V0 = 6;
        // Bytes 3, 6 and 27 set state 2 with substate 16 (for 3) or 17 (for 6 and 27). They store
        // the byte at 0x801E3BC3 and load 1200 into the timer at 0x801E3BDC, which func_801DC7DC
        // needs at zero before leaving 16 or 17.
        c.V0 = 16;
        goto label_13;
        label_12:
        if (c.V1 == c.V0) {
            c.V0 = 27;
            goto label_14;
        }
        c.V0 = 27;
        if (c.V1 != c.V0) {
            goto label_15;
        }
        label_14:
        c.V0 = 17;
        label_13:
        m.WriteU32(c.A0 + 32, c.V0);
        c.V0 = 1200;
        m.WriteU32(c.A0 + 28, c.A2);
        m.WriteU8(c.A0 + 47, unchecked((byte)c.A1));
        m.WriteU32(c.A0 + 72, c.V0);
        goto label_11;
        label_15:
        c.V0 = unchecked((uint)m.ReadU8(c.A0));
        c.V1 = c.V0 - 2;
        c.V0 = (uint)(c.V1 < 26 ? 1 : 0);
        if (c.V0 == 0) {
            c.V0 = c.V1 << 2;
            goto label_20;
        }
        c.V0 = c.V1 << 2;
        c.At = unchecked((uint)0x801C0000);
        c.At += c.V0;
        c.V0 = m.ReadU32(c.At - 20900);
        {
            // The loaded entry is matched against four code addresses that map to local labels;
            // any other entry is called through the dispatcher, and the method returns right after
            // that call.
            uint a = c.V0;
            if (a <= 2149435160U) {
                if (a == 2149435120U) goto label_17;
                if (a == 2149435160U) goto label_18;
            } else {
                if (a == 2149435180U) goto label_19;
                if (a == 2149435200U) goto label_20;
            }
        }
        Dispatcher.Call(c, m, c.V0);
        return;
        label_17:
        c.A1 = unchecked((uint)0x801E0000);
        c.A1 += unchecked((uint)15253);
        c.A0 = unchecked((uint)0x801E0000);
        c.A0 += unchecked((uint)15294);
        c.V0 = unchecked((uint)m.ReadWordLeft(c.V0, c.A1 + 3));
        c.V0 = unchecked((uint)m.ReadWordRight(c.V0, c.A1));
        m.WriteWordLeft(c.A0 + 3, c.V0);
        m.WriteWordRight(c.A0 + 0, c.V0);
        goto label_20;
        label_18:
        c.V1 = unchecked((uint)0x801E0000);
        c.V1 += unchecked((uint)15298);
        c.V0 = unchecked((uint)m.ReadU8(c.V1 - 46));
        m.WriteU8(c.V1, unchecked((byte)c.V0));
        goto label_20;
        label_19:
        c.V1 = unchecked((uint)0x801E0000);
        c.V1 += unchecked((uint)15299);
        c.V0 = unchecked((uint)m.ReadU8(c.V1 - 47));
        m.WriteU8(c.V1, unchecked((byte)c.V0));
        label_20:
        c.V0 = unchecked((uint)0x801E0000);
        c.V0 += unchecked((uint)15280);
        c.V1 = 1;
        m.WriteU32(c.V0 + 0, c.V1);
        c.V1 = 11;
        m.WriteU32(c.V0 + 4, c.V1);
        goto label_11;
        label_7:
        c.V1 = unchecked((uint)0x801E0000);
        c.V1 += unchecked((uint)15272);
        c.V0 = unchecked((uint)m.ReadU8(c.V1));
        c.V0 &= 16;
        if (c.V0 == 0) {
            c.V0 = 12;
            goto label_21;
        }
        c.V0 = 12;
        m.WriteU32(c.V1 + 8, c.A2);
        goto label_22;
        label_21:
        c.V0 = 1;
        m.WriteU32(c.V1 + 8, c.V0);
        c.V0 = 11;
        label_22:
        m.WriteU32(c.V1 + 12, c.V0);
        label_11:
        c.V0 = unchecked((uint)0x801E8000);
        c.V0 = m.ReadU32(c.V0 - 28588);
        if (c.V0 != 0) {
            c.V0 = unchecked((uint)0x801E0000);
            c.V0 = m.ReadU32(c.V0 + 15248);
            if (c.V0 != 0) {
                c.V0 = unchecked((uint)0x801E8000);
                c.V0 = m.ReadU32(c.V0 - 28588);
                c.A0 = c.A3 & 255;
                c.A1 = c.T0;
                c.RA = unchecked((uint)0x801DC7CC);
                Dispatcher.Call(c, m, c.V0);
            }
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }
    /// <summary>
    /// Handler for 0x801E3BAC equal to 32; S0 keeps the A1 value for the callbacks. A1 then serves
    /// as the base 0x801E3BB4 (substate): A1-4 is the state, A1-12 the status byte, A1+4 the third
    /// level, A1+20 the tick count, A1+24 a count of entries into 14, and A1+40 the 1200 timer.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801DC7DC(CpuContext c, IMemory m) {
        CallRing.Enter(0x801DC7DC);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A1;
        c.A1 = unchecked((uint)0x801E0000);
        c.A1 += unchecked((uint)15284);
        m.WriteU32(c.SP + 20, c.RA);
        // Substate 12 becomes 13 for any code, so the next func_801DC1E4 tick clears its
        // alternation flag.
        c.V0 = m.ReadU32(c.A1);
        c.V1 = 12;
        if (c.V0 != c.V1) {
            c.V0 = c.A0 & 255;
            goto label_1;
        }
        c.V0 = c.A0 & 255;
        c.V0 = 13;
        m.WriteU32(c.A1, c.V0);
        c.V0 = c.A0 & 255;
        label_1:
        c.A2 = 2;
        if (c.V0 != c.A2) {
            c.V0 = 13;
            goto label_2;
        }
        c.V0 = 13;
        // With code 2, substate 13 moves to state 2/14 with third level 21, and bumps the count at
        // 0x801E3BCC, but only while mask 16 of the status byte is clear.
        c.A0 = m.ReadU32(c.A1);
        if (c.A0 != c.V0) {
            c.V0 = 14;
            goto label_6;
        }
        c.V0 = 14;
        c.V0 = unchecked((uint)m.ReadU8(c.A1 - 12));
        c.V0 &= 16;
        if (c.V0 != 0) {
            c.V0 = 14;
            goto label_4;
        }
        c.V0 = 14;
        m.WriteU32(c.A1, c.V0);
        c.V0 = m.ReadU32(c.A1 + 24);
        c.V1 = 21;
        m.WriteU32(c.A1 - 4, c.A2);
        m.WriteU32(c.A1 + 4, c.V1);
        c.V0 += 1;
        m.WriteU32(c.A1 + 24, c.V0);
        goto label_4;
        label_6:
        if (c.A0 != c.V0) {
            c.V0 = c.A0 - 16;
            goto label_7;
        }
        c.V0 = c.A0 - 16;
        c.V1 = m.ReadU32(c.A1 + 4);
        c.V0 = 21;
        if (c.V1 != c.V0) {
            c.V0 = 22;
            goto label_8;
        }
        c.V0 = 22;
        c.V0 = unchecked((uint)m.ReadU8(c.A1 - 12));
        c.V0 &= 16;
        if (c.V0 != 0) {
            c.V0 = 22;
            goto label_4;
        }
        c.V0 = 22;
        m.WriteU32(c.A1 - 4, c.A2);
        m.WriteU32(c.A1 + 0, c.A0);
        m.WriteU32(c.A1 + 4, c.V0);
        m.WriteU32(c.A1 + 20, 0);
        goto label_4;
        label_8:
        if (c.V1 != c.V0) {
            c.V0 = 23;
            goto label_9;
        }
        c.V0 = 23;
        // In 22, mask 2 of the status byte moves to 23. Otherwise, once the tick count is 301 or
        // more, the state becomes 3 and the 0x801E105C callback, if set, gets code 5. Example: at
        // a count of 300 the signed test 300 < 301 returns early; at 301 it falls through.
        c.V0 = unchecked((uint)m.ReadU8(c.A1 - 12));
        c.V0 &= 2;
        if (c.V0 != 0) {
            c.V0 = 23;
            goto label_5;
        }
        c.V0 = 23;
        c.V0 = m.ReadU32(c.A1 + 20);
        c.V0 = (uint)((int)(c.V0) < 301 ? 1 : 0);
        if (c.V0 != 0) {
            goto label_4;
        }
        c.V1 = unchecked((uint)0x801E8000);
        c.V1 = m.ReadU32(c.V1 - 28580);
        c.V0 = 3;
        if (c.V1 == 0) {
            m.WriteU32(c.A1 - 4, c.V0);
            goto label_4;
        }
        m.WriteU32(c.A1 - 4, c.V0);
        c.A0 = 5;
        c.V0 = unchecked((uint)0x801E8000);
        c.V0 = m.ReadU32(c.V0 - 28580);
        goto label_3;
        label_9:
        if (c.V1 != c.V0) {
            c.V0 = 24;
            goto label_10;
        }
        c.V0 = 24;
        // label_5 keeps state 2/14 and stores the next third level held in V0: 23 when coming from
        // 22, or 24 when coming from 23.
        label_5:
        m.WriteU32(c.A1 - 4, c.A2);
        m.WriteU32(c.A1 + 0, c.A0);
        m.WriteU32(c.A1 + 4, c.V0);
        goto label_4;
        label_10:
        if (c.V1 != c.V0) {
            goto label_4;
        }
        // In 24 the whole status byte must equal 2, not merely contain mask 2. Then the state
        // returns to 1/11, the third level is cleared, and the 0x801E105C callback, if set, gets
        // code 2.
        c.V0 = unchecked((uint)m.ReadU8(c.A1 - 12));
        if (c.V0 != c.A2) {
            goto label_4;
        }
        c.V1 = unchecked((uint)0x801E8000);
        c.V1 = m.ReadU32(c.V1 - 28580);
        c.V0 = 1;
        m.WriteU32(c.A1 - 4, c.V0);
        c.V0 = 11;
        m.WriteU32(c.A1 + 0, c.V0);
        if (c.V1 == 0) {
            m.WriteU32(c.A1 + 4, 0);
            goto label_4;
        }
        m.WriteU32(c.A1 + 4, 0);
        c.A0 = 2;
        c.V0 = unchecked((uint)0x801E8000);
        c.V0 = m.ReadU32(c.V0 - 28580);
        goto label_3;
        label_7:
        c.V0 = (uint)(c.V0 < 2 ? 1 : 0);
        if (c.V0 == 0) {
            goto label_4;
        }
        c.V0 = m.ReadU32(c.A1 + 40);
        if (c.V0 != 0) {
            goto label_4;
        }
        c.V0 = unchecked((uint)m.ReadU8(c.A1 - 12));
        c.V0 &= 2;
        if (c.V0 != 0) {
            goto label_4;
        }
        c.V1 = unchecked((uint)0x801E8000);
        c.V1 = m.ReadU32(c.V1 - 28584);
        c.V0 = 1;
        m.WriteU32(c.A1 - 4, c.V0);
        c.V0 = 11;
        if (c.V1 == 0) {
            m.WriteU32(c.A1, c.V0);
            goto label_11;
        }
        m.WriteU32(c.A1, c.V0);
        c.V0 = m.ReadU32(c.A1 - 36);
        if (c.V0 == 0) {
            c.A0 = 5;
            goto label_12;
        }
        c.A0 = 5;
        c.V0 = unchecked((uint)0x801E8000);
        c.V0 = m.ReadU32(c.V0 - 28584);
        c.A1 = c.S0;
        c.RA = unchecked((uint)0x801DC9CC);
        Dispatcher.Call(c, m, c.V0);
        label_12:
        label_11:
        c.V0 = unchecked((uint)0x801E8000);
        c.V0 = m.ReadU32(c.V0 - 28588);
        if (c.V0 == 0) {
            goto label_4;
        }
        c.V0 = unchecked((uint)0x801E0000);
        c.V0 = m.ReadU32(c.V0 + 15248);
        if (c.V0 == 0) {
            c.A0 = 5;
            goto label_4;
        }
        c.A0 = 5;
        c.V0 = unchecked((uint)0x801E8000);
        c.V0 = m.ReadU32(c.V0 - 28588);
        // A1 gets back the saved value from S0 just before each dispatcher call, since until now
        // it held the table base.
        label_3:
        c.A1 = c.S0;
        c.RA = unchecked((uint)0x801DCA08);
        Dispatcher.Call(c, m, c.V0);
        goto label_4;
        label_2:
        c.V0 = unchecked((uint)m.ReadU8(c.A1 - 12));
        c.V0 &= 16;
        if (c.V0 != 0) {
            m.WriteU32(c.A1 - 4, c.A2);
            m.WriteU32(c.A1 + 0, c.V1);
            goto label_4;
        }
        c.V0 = m.ReadU32(c.A1);
        c.V0 -= 16;
        c.V0 = (uint)(c.V0 < 2 ? 1 : 0);
        if (c.V0 == 0) {
            c.V0 = 1;
            goto label_13;
        }
        c.V0 = 1;
        m.WriteU32(c.A1 - 4, c.V0);
        c.V0 = 11;
        m.WriteU32(c.A1 + 0, c.V0);
        label_13:
        label_4:
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }
    /// <summary>
    /// Handler for any other value of 0x801E3BAC; only codes 2 and 5 can change state, and A1
    /// reaches the callback as it came in.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801DCA64(CpuContext c, IMemory m) {
        CallRing.Enter(0x801DCA64);
        c.SP -= 24;
        c.A3 = c.A0 & 255;
        c.V0 = 2;
        if (c.A3 != c.V0) {
            m.WriteU32(c.SP + 16, c.RA);
            goto label_1;
        }
        m.WriteU32(c.SP + 16, c.RA);
        c.A2 = unchecked((uint)0x801E0000);
        c.A2 += unchecked((uint)15252);
        c.V1 = unchecked((uint)m.ReadU8(c.A2));
        c.V0 = 14;
        if (c.V1 != c.V0) {
            c.V1 = c.A0 & 255;
            goto label_2;
        }
        c.V1 = c.A0 & 255;
        // For code 2 with byte 14 at 0x801E3B94, a changed bit 7 between 0x801E3B95 and its copy
        // at 0x801E3BBD sets state 2/15 with the 0x801E3BD0 timer at 3. Unlike func_801DC5F8, an
        // unchanged bit leaves the state alone, and the copy is refreshed either way.
        c.V0 = unchecked((uint)m.ReadU8(c.A2 + 41));
        c.V1 = unchecked((uint)m.ReadU8(c.A2 + 1));
        c.V0 ^= c.V1;
        c.V0 &= 128;
        if (c.V0 == 0) {
            c.V0 = 15;
            goto label_3;
        }
        c.V0 = 15;
        m.WriteU32(c.A2 + 32, c.V0);
        c.V0 = 3;
        m.WriteU32(c.A2 + 28, c.A3);
        m.WriteU32(c.A2 + 60, c.V0);
        label_3:
        m.WriteU8(c.A2 + 41, unchecked((byte)c.V1));
        label_1:
        c.V1 = c.A0 & 255;
        label_2:
        c.V0 = 5;
        // Code 5, which func_801DC53C also forces when mask 16 is set: with mask 16 the state
        // becomes 2/12 and the 0x801E1054 callback gets code 5 when it and 0x801E3B90 are nonzero;
        // without it the state becomes 1/11.
        if (c.V1 == c.V0) {
            c.A0 = unchecked((uint)0x801E0000);
            c.A0 += unchecked((uint)15272);
            c.V0 = unchecked((uint)m.ReadU8(c.A0));
            c.V0 &= 16;
            if (c.V0 == 0) {
                c.V0 = 1;
                goto label_4;
            }
            c.V0 = 1;
            c.V1 = unchecked((uint)0x801E8000);
            c.V1 = m.ReadU32(c.V1 - 28588);
            c.V0 = 2;
            m.WriteU32(c.A0 + 8, c.V0);
            c.V0 = 12;
            if (c.V1 == 0) {
                m.WriteU32(c.A0 + 12, c.V0);
                goto label_5;
            }
            m.WriteU32(c.A0 + 12, c.V0);
            c.V0 = m.ReadU32(c.A0 - 24);
            if (c.V0 == 0) {
                goto label_5;
            }
            c.V0 = unchecked((uint)0x801E8000);
            c.V0 = m.ReadU32(c.V0 - 28588);
            c.A0 = 5;
            c.RA = unchecked((uint)0x801DCB2C);
            Dispatcher.Call(c, m, c.V0);
            goto label_5;
            label_4:
            m.WriteU32(c.A0 + 8, c.V0);
            c.V0 = 11;
            m.WriteU32(c.A0 + 12, c.V0);
        }
        label_5:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }
}
