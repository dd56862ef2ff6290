/*
 * Steps a set of counters and records that sit in emulated memory, using the shared CpuContext
 * registers. Each method reads its arguments from A0 to A3, keeps callee-saved registers in a
 * frame it takes from SP, and calls other routines after loading RA with the return address.
 * func_8002B650 manages a mode byte and a countdown byte at GP+0x398 and GP+0x399, which
 * func_8002B6B8 re-rolls. It then runs func_8002B310, which ramps three object slots kept as
 * counter and handle word pairs in the GP area. func_8002B774 and func_8002BA50 fill a record from
 * index-keyed halfword tables and store ptr_8002B8A0 or ptr_8002BB3C as the record's word at
 * +0x38; those two routines step fields of the record. Values from func_8003246C are masked to
 * small ranges or tested for zero to pick delays, counts and whether an object is created.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.InterruptController;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public unsafe static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Runs an immediate creation check and then up to three timed slots. Each slot is a
        /// counter word with a handle word 4 bytes above it: GP+0x39C/0x3A0, GP+0x3A4/0x3A8 and
        /// GP+0x3AC/0x3B0. A zero counter marks an idle slot. Every branch that creates an object
        /// jumps straight to the epilogue, so at most one object is created per call, and the slots
        /// after that point are not advanced on that call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002B310(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002B310);
            c.SP = c.SP - 0x20U;
            // RA, S1 and S0 go into the frame because the nested calls overwrite RA and S0/S1 hold
            // the created handle; the shared epilogue at L_0xB70 restores them.
            m.WriteU32(c.SP + 24U, c.RA);
            m.WriteU32(c.SP + 20U, c.S1);
            m.WriteU32(c.SP + 16U, c.S0);
            c.RA = 0x8002B324U;
            func_8003246C(c, m);
            // When the low byte of the drawn value is zero, func_80023D28 is called with 0x172 and
            // 0, the returned handle is configured, and the call ends without advancing any slot.
            c.V0 = c.V0 & 0xFFU;
            if(c.V0 != 0U)
            {
                c.A0 = 0x172U;
            }
            else
            {
                c.A0 = 0x172U;
                c.A1 = 0U;
                c.RA = 0x8002B338U;
                func_80023D28(c, m);
                // The handle is held in S0 because each following call takes it as A0 and returns
                // its own result in V0.
                c.S0 = c.V0;
                c.RA = 0x8002B340U;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.V0 = c.V0 & 3U;
                // The second draw is masked to 0..3, so func_800680D0 receives 0x1E..0x21 as its
                // second argument.
                c.A1 = c.V0 + 0x1EU;
                c.RA = 0x8002B350U;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 0x28U;
                c.A2 = c.A1;
                c.RA = 0x8002B360U;
                // As at every func_80067F80 call in this code, the second and third arguments are
                // equal.
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 0x8002B368U;
                func_80066E3C(c, m);
                goto L_0xB70;
            }
            // Slot 1 ramp, with old count V1 and new count V1+1 stored back at once. For V1 0..30,
            // the new count 1..31 is passed to func_80067F80. For V1 31..62, the slot only counts.
            // For V1 63..94, 0x60 minus the new count (32 down to 1) is passed. For V1 95, the new
            // count is 0x60, which hands the handle to func_80066DD8 and clears the counter.
            c.V1 = m.ReadU32(c.GP + 0x39CU);
            // A zero counter leaves the slot idle and goes straight on to its creation check at
            // L_0xB0C.
            if(c.V1 == 0U)
            {
                c.A0 = c.V1 + 0x1U;
            }
            else
            {
                c.A0 = c.V1 + 0x1U;
                m.WriteU32(c.GP + 0x39CU, c.A0);
                // This test is signed, but the later range tests subtract and compare unsigned, so
                // V1 - 0x1F < 0x20 holds only for V1 from 31 to 62.
                c.V0 = (uint)((int)(c.A0) < 0x20 ? 1 : 0);
                if(c.V0 == 0U)
                {
                    c.V0 = c.V1 - 0x1FU;
                }
                else
                {
                    c.V0 = c.V1 - 0x1FU;
                    // The count just stored is reread as a signed halfword and used as the ramp
                    // value.
                    c.A1 = (uint)(short)m.ReadU16(c.GP + 0x39CU);
                    c.A0 = m.ReadU32(c.GP + 0x3A0U);
                    goto L_0xAC0;
                }
                c.V0 = (uint)(c.V0 < 0x20U ? 1 : 0);
                if(c.V0 != 0U)
                {
                    c.V0 = c.V1 - 0x3FU;
                    goto L_0xB0C;
                }
                c.V0 = c.V1 - 0x3FU;
                c.V0 = (uint)(c.V0 < 0x20U ? 1 : 0);
                if(c.V0 == 0U)
                {
                    c.A1 = 0x60U;
                    goto L_0xB18;
                }
                c.A1 = 0x60U;
                c.V0 = (uint)m.ReadU16(c.GP + 0x39CU);
                c.A0 = m.ReadU32(c.GP + 0x3A0U);
                // This is 0x60 minus the new count, sign-extended from 16 bits; for example, a new
                // count of 80 gives 16.
                c.A1 = c.A1 - c.V0;
                c.A1 = c.A1 << 16;
                c.A1 = (uint)((int)(c.A1) >> 16);
L_0xAC0:
                c.A2 = c.A1;
                c.RA = 0x8002B3D4U;
                func_80067F80(c, m);
                goto L_0xB0C;
L_0xB18:
                c.V0 = 0x60U;
                // Only an exact new count of 0x60 passes the handle at GP+0x3A0 to func_80066DD8
                // and returns the slot to idle.
                if(c.A0 == c.V0)
                {
                    c.A0 = m.ReadU32(c.GP + 0x3A0U);
                    c.RA = 0x8002B3F4U;
                    func_80066DD8(c, m);
                    m.WriteU32(c.GP + 0x39CU, 0U);
                }
            }
L_0xB0C:
            c.RA = 0x8002B400U;
            // Slot 1 creation check: a draw whose low 9 bits are zero, while the counter is 0,
            // calls func_80023D28 with 0x173. It stores the handle at GP+0x3A0 and ends the call.
            // A slot that was cleared earlier in the same call can be refilled here.
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1FFU;
            if(c.V0 == 0U)
            {
                c.V0 = m.ReadU32(c.GP + 0x39CU);
                if(c.V0 != 0U)
                {
                    c.A0 = 0x173U;
                }
                else
                {
                    c.A0 = 0x173U;
                    c.A1 = 0U;
                    c.RA = 0x8002B424U;
                    func_80023D28(c, m);
                    c.S0 = c.V0;
                    c.A0 = c.S0;
                    c.A1 = 0x20U;
                    c.RA = 0x8002B434U;
                    func_800680D0(c, m);
                    c.S1 = 1U;
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = c.S1;
                    c.RA = 0x8002B448U;
                    func_80067F80(c, m);
                    c.A0 = c.S0;
                    c.RA = 0x8002B450U;
                    func_80066E3C(c, m);
                    // The count starts at 1, not 0, so the slot reads as active and the next call
                    // begins the ramp with a value of 2.
                    m.WriteU32(c.GP + 0x39CU, c.S1);
                    m.WriteU32(c.GP + 0x3A0U, c.S0);
                    goto L_0xB70;
                }
            }
            // Slot 2 holds longer than slot 1. New counts 1..31 are passed up, and old counts
            // 31..94 only count. Old counts 95..126 pass 0x80 minus the new count (32 down to 1).
            // A new count of 0x80 passes the handle to func_80066DD8 and clears the counter.
            c.V1 = m.ReadU32(c.GP + 0x3A4U);
            if(c.V1 == 0U)
            {
                c.A0 = c.V1 + 0x1U;
            }
            else
            {
                c.A0 = c.V1 + 0x1U;
                m.WriteU32(c.GP + 0x3A4U, c.A0);
                c.V0 = (uint)((int)(c.A0) < 0x20 ? 1 : 0);
                if(c.V0 == 0U)
                {
                    c.V0 = c.V1 - 0x1FU;
                }
                else
                {
                    c.V0 = c.V1 - 0x1FU;
                    c.A1 = (uint)(short)m.ReadU16(c.GP + 0x3A4U);
                    c.A0 = m.ReadU32(c.GP + 0x3A8U);
                    goto L_0xB2C;
                }
                // This unsigned window covers V1 from 31 to 94.
                c.V0 = (uint)(c.V0 < 0x40U ? 1 : 0);
                if(c.V0 != 0U)
                {
                    c.V0 = c.V1 - 0x5FU;
                    goto L_0xBB8;
                }
                c.V0 = c.V1 - 0x5FU;
                c.V0 = (uint)(c.V0 < 0x20U ? 1 : 0);
                if(c.V0 == 0U)
                {
                    c.A1 = 0x80U;
                    goto L_0xBC4;
                }
                c.A1 = 0x80U;
                c.V0 = (uint)m.ReadU16(c.GP + 0x3A4U);
                c.A0 = m.ReadU32(c.GP + 0x3A8U);
                c.A1 = c.A1 - c.V0;
                c.A1 = c.A1 << 16;
                c.A1 = (uint)((int)(c.A1) >> 16);
L_0xB2C:
                c.A2 = c.A1;
                c.RA = 0x8002B4C4U;
                func_80067F80(c, m);
                goto L_0xBB8;
L_0xBC4:
                c.V0 = 0x80U;
                if(c.A0 == c.V0)
                {
                    c.A0 = m.ReadU32(c.GP + 0x3A8U);
                    c.RA = 0x8002B4E4U;
                    func_80066DD8(c, m);
                    m.WriteU32(c.GP + 0x3A4U, 0U);
                }
            }
L_0xBB8:
            c.RA = 0x8002B4F0U;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1FFU;
            // The slot 2 creation check matches slot 1's but uses 0x175 and handle word GP+0x3A8.
            if(c.V0 == 0U)
            {
                c.V0 = m.ReadU32(c.GP + 0x3A4U);
                if(c.V0 != 0U)
                {
                    c.A0 = 0x175U;
                }
                else
                {
                    c.A0 = 0x175U;
                    c.A1 = 0U;
                    c.RA = 0x8002B514U;
                    func_80023D28(c, m);
                    c.S0 = c.V0;
                    c.A0 = c.S0;
                    c.A1 = 0x20U;
                    c.RA = 0x8002B524U;
                    func_800680D0(c, m);
                    c.S1 = 1U;
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = c.S1;
                    c.RA = 0x8002B538U;
                    func_80067F80(c, m);
                    c.A0 = c.S0;
                    c.RA = 0x8002B540U;
                    func_80066E3C(c, m);
                    m.WriteU32(c.GP + 0x3A4U, c.S1);
                    m.WriteU32(c.GP + 0x3A8U, c.S0);
                    goto L_0xB70;
                }
            }
            // Slot 3 repeats slot 2's timing, with counter GP+0x3AC and handle GP+0x3B0.
            c.V1 = m.ReadU32(c.GP + 0x3ACU);
            if(c.V1 == 0U)
            {
                c.A0 = c.V1 + 0x1U;
            }
            else
            {
                c.A0 = c.V1 + 0x1U;
                m.WriteU32(c.GP + 0x3ACU, c.A0);
                c.V0 = (uint)((int)(c.A0) < 0x20 ? 1 : 0);
                if(c.V0 == 0U)
                {
                    c.V0 = c.V1 - 0x1FU;
                }
                else
                {
                    c.V0 = c.V1 - 0x1FU;
                    c.A1 = (uint)(short)m.ReadU16(c.GP + 0x3ACU);
                    c.A0 = m.ReadU32(c.GP + 0x3B0U);
                    goto L_0xB98;
                }
                c.V0 = (uint)(c.V0 < 0x40U ? 1 : 0);
                if(c.V0 != 0U)
                {
                    c.V0 = c.V1 - 0x5FU;
                    goto L_0xC50;
                }
                c.V0 = c.V1 - 0x5FU;
                c.V0 = (uint)(c.V0 < 0x20U ? 1 : 0);
                if(c.V0 == 0U)
                {
                    c.A1 = 0x80U;
                    goto L_0xC5C;
                }
                c.A1 = 0x80U;
                c.V0 = (uint)m.ReadU16(c.GP + 0x3ACU);
                c.A0 = m.ReadU32(c.GP + 0x3B0U);
                c.A1 = c.A1 - c.V0;
                c.A1 = c.A1 << 16;
                c.A1 = (uint)((int)(c.A1) >> 16);
L_0xB98:
                c.A2 = c.A1;
                c.RA = 0x8002B5B4U;
                func_80067F80(c, m);
                goto L_0xC50;
L_0xC5C:
                c.V0 = 0x80U;
                if(c.A0 == c.V0)
                {
                    c.A0 = m.ReadU32(c.GP + 0x3B0U);
                    c.RA = 0x8002B5D4U;
                    func_80066DD8(c, m);
                    m.WriteU32(c.GP + 0x3ACU, 0U);
                }
            }
L_0xC50:
            c.RA = 0x8002B5E0U;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1FFU;
            // The last creation check uses 0x176 and needs no jump, because the epilogue follows
            // directly.
            if(c.V0 == 0U)
            {
                c.V0 = m.ReadU32(c.GP + 0x3ACU);
                if(c.V0 == 0U)
                {
                    c.A0 = 0x176U;
                    c.A1 = 0U;
                    c.RA = 0x8002B608U;
                    func_80023D28(c, m);
                    c.S0 = c.V0;
                    c.A0 = c.S0;
                    c.A1 = 0x20U;
                    c.RA = 0x8002B618U;
                    func_800680D0(c, m);
                    c.S1 = 1U;
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = c.S1;
                    c.RA = 0x8002B62CU;
                    func_80067F80(c, m);
                    c.A0 = c.S0;
                    c.RA = 0x8002B634U;
                    func_80066E3C(c, m);
                    m.WriteU32(c.GP + 0x3ACU, c.S1);
                    m.WriteU32(c.GP + 0x3B0U, c.S0);
                }
            }
L_0xB70:
            c.RA = m.ReadU32(c.SP + 24U);
            c.S1 = m.ReadU32(c.SP + 20U);
            c.S0 = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 32U;
            return;
        }

        /// <summary>
        /// Advances the mode byte at GP+0x398 and the countdown byte at GP+0x399, then always runs
        /// func_8002B310. In mode 1, the low bit of the byte at 0x800D614F (0x800D6128 + 0x27) is
        /// flipped on every call. func_8002B6B8 sets that same byte to a fixed 0 or 1 in modes 0
        /// and 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002B650(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002B650);
            c.SP = c.SP - 0x18U;
            c.V1 = (uint)m.ReadU8(c.GP + 0x398U);
            c.V0 = 0x1U;
            if(c.V1 == c.V0)
            {
                m.WriteU32(c.SP + 16U, c.RA);
                c.V1 = 0x800D0000U;
                c.V1 = c.V1 + 0x6128U;
                c.V0 = (uint)m.ReadU8(c.V1 + 0x27U);
                c.V0 = c.V0 ^ 0x1U;
                m.WriteU8(c.V1 + 0x27U, (byte)(c.V0));
            }
            else
            {
                m.WriteU32(c.SP + 16U, c.RA);
            }
            c.V0 = (uint)m.ReadU8(c.GP + 0x399U);
            // A nonzero countdown is decremented and stored; a zero countdown calls func_8002B6B8
            // to pick a new mode instead. For example, a countdown of 3 is stepped to 2, 1 and 0
            // on three calls, and the fourth call re-rolls.
            if(c.V0 != 0U)
            {
                goto L_0xDDC;
            }
            c.V0 = c.V0 - 0x1U;
            c.RA = 0x8002B694U;
            func_8002B6B8(c, m);
            goto L_0xDA4;
L_0xDDC:
            c.V0 = c.V0 - 0x1U;
            m.WriteU8(c.GP + 0x399U, (byte)(c.V0));
L_0xDA4:
            c.RA = 0x8002B6A8U;
            func_8002B310(c, m);
            c.RA = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 24U;
            return;
        }

        /// <summary>
        /// Draws a mode 0..3 into GP+0x398 and a matching countdown into GP+0x399. Mode 1 gives
        /// 2..9 and leaves 0x800D614F alone, for func_8002B650 to toggle. Mode 0 gives 5..20 and
        /// clears that byte, and mode 2 gives 4..19 and sets it to 1. Mode 3 writes no countdown,
        /// so when it is reached from func_8002B650 with a zero countdown, the next call draws
        /// again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002B6B8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002B6B8);
            c.SP = c.SP - 0x18U;
            m.WriteU32(c.SP + 20U, c.RA);
            m.WriteU32(c.SP + 16U, c.S0);
            c.RA = 0x8002B6C8U;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x3U;
            m.WriteU8(c.GP + 0x398U, (byte)(c.V0));
            c.V1 = c.V0 & 0xFFU;
            // S0 holds 1 both for the mode comparison and as the value written to 0x800D614F in
            // mode 2; it is callee-saved, hence the frame slot at offset 16.
            c.S0 = 0x1U;
            if(c.V1 == c.S0)
            {
                c.V0 = (uint)((int)(c.V1) < 0x2 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)(c.V1) < 0x2 ? 1 : 0);
                if(c.V0 != 0U)
                {
                    if(c.V1 != 0U)
                    {
                        goto L_0xE30;
                    }
                }
                else
                {
                    c.V0 = 0x2U;
                    if(c.V1 != c.V0)
                    {
                        goto L_0xE30;
                    }
                    goto L_0xDC8;
                }
                c.RA = 0x8002B714U;
                func_8003246C(c, m);
                c.V0 = c.V0 & 0xFU;
                c.V0 = c.V0 + 0x5U;
                m.WriteU8(c.GP + 0x399U, (byte)(c.V0));
                c.V0 = 0x800D0000U;
                m.WriteU8(c.V0 + 0x614FU, (byte)(0x0));
                goto L_0xE30;
            }
            c.RA = 0x8002B734U;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x7U;
            c.V0 = c.V0 + 0x2U;
            m.WriteU8(c.GP + 0x399U, (byte)(c.V0));
            goto L_0xE30;
L_0xDC8:
            c.RA = 0x8002B750U;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0xFU;
            c.V0 = c.V0 + 0x4U;
            m.WriteU8(c.GP + 0x399U, (byte)(c.V0));
            c.V0 = 0x800D0000U;
            m.WriteU8(c.V0 + 0x614FU, (byte)(c.S0));
L_0xE30:
            c.RA = m.ReadU32(c.SP + 20U);
            c.S0 = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 24U;
            return;
        }

        /// <summary>
        /// Initialises the record at A0 for entry index A1, kept in S1 and S0 across the calls. The
        /// word at +0x38 becomes 0x80030000 - 0x4760 = 0x8002B8A0, the address of ptr_8002B8A0.
        /// Field +2 starts at 100, which that routine then counts up from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002B774(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002B774);
            c.SP = c.SP - 0x20U;
            m.WriteU32(c.SP + 20U, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 16U, c.S0);
            c.S0 = c.A1;
            c.A1 = 0x40U;
            m.WriteU32(c.SP + 24U, c.S2);
            c.S2 = 0x64U;
            c.V0 = 0x80030000U;
            c.V0 = c.V0 - 0x4760U;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 28U, c.RA);
            m.WriteU16(c.S1 + 0x2U, (ushort)(c.S2));
            m.WriteU32(c.S1 + 0x38U, c.V0);
            c.RA = 0x8002B7B4U;
            func_8006D58C(c, m);
            c.A0 = 0x800A0000U;
            c.A0 = c.A0 - 0x98U;
            // Indexes a table at 0x8009FF68 with a 6-byte stride: A1 = 2i, V1 = 3i, and entries
            // 3i, 3i+1 and 3i+2 are read as halfwords. For i = 2, these are byte offsets 12, 14
            // and 16, stored at +8, +0xA and +0xC.
            c.A1 = c.S0 << 1;
            c.V1 = c.A1 + c.S0;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.A0;
            c.A1 = c.A1 + 0x1U;
            c.V0 = (uint)m.ReadU16(c.V0);
            c.A1 = c.A1 << 1;
            m.WriteU16(c.S1 + 0x8U, (ushort)(c.V0));
            c.V0 = c.V1 + 0x1U;
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V1 + 0x2U;
            c.V1 = c.V1 << 1;
            c.V1 = c.V1 + c.A0;
            c.V0 = (uint)m.ReadU16(c.V0);
            c.A0 = c.S1;
            m.WriteU16(c.S1 + 0xAU, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.V1);
            c.V1 = 0x800A0000U;
            c.V1 = c.V1 - 0x78U;
            m.WriteU16(c.S1 + 0xCU, (ushort)(c.V0));
            // The second table, at 0x8009FF88, has a 4-byte stride: entry 2i goes to +0x14, and
            // entry 2i+1, addressed through A1 = (2i+1)*2, goes to +0x16.
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = (uint)m.ReadU16(c.V0);
            c.A1 = c.A1 + c.V1;
            m.WriteU16(c.S1 + 0x14U, (ushort)(c.V0));
            c.V1 = (uint)m.ReadU16(c.A1);
            c.A1 = 0x2U;
            c.V0 = 0xAU;
            m.WriteU16(c.S1 + 0x18U, (ushort)(0x0));
            m.WriteU16(c.S1 + 0x20U, (ushort)(0x0));
            m.WriteU16(c.S1 + 0x22U, (ushort)(0x0));
            m.WriteU16(c.S1 + 0x24U, (ushort)(c.V0));
            m.WriteU16(c.S1 + 0xEU, (ushort)(0x0));
            m.WriteU16(c.S1 + 0x10U, (ushort)(0x0));
            m.WriteU16(c.S1 + 0x12U, (ushort)(0x0));
            m.WriteU8(c.S1 + 0x4U, (byte)(0x0));
            m.WriteU16(c.S1 + 0x16U, (ushort)(c.V1));
            c.RA = 0x8002B858U;
            func_8006D400(c, m);
            // This test is signed, so any index below 3, negative ones included, sets +0x1E to
            // 250; all other indexes store 100 from S2.
            c.S0 = (uint)((int)(c.S0) < 0x3 ? 1 : 0);
            if(c.S0 == 0U)
            {
                c.V0 = 0xFAU;
            }
            else
            {
                c.V0 = 0xFAU;
                m.WriteU16(c.S1 + 0x1EU, (ushort)(c.V0));
                goto L_0xE70;
            }
            m.WriteU16(c.S1 + 0x1EU, (ushort)(c.S2));
L_0xE70:
            c.V0 = 0xC0U;
            m.WriteU16(c.S1 + 0x26U, (ushort)(c.V0));
            m.WriteU16(c.S1 + 0x28U, (ushort)(c.V0));
            m.WriteU16(c.S1 + 0x2AU, (ushort)(c.V0));
            c.V0 = 0x63U;
            m.WriteU16(c.S1 + 0x34U, (ushort)(c.V0));
            c.RA = m.ReadU32(c.SP + 28U);
            c.S2 = m.ReadU32(c.SP + 24U);
            c.S1 = m.ReadU32(c.SP + 20U);
            c.S0 = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 32U;
            return;
        }

        /// <summary>
        /// Steps a record set up by func_8002B774. While the signed halfword at +0x12 is nonzero,
        /// it only decrements +0x24, as a 16-bit value that wraps from 0 to 0xFFFF. When +0x12 is
        /// zero, +2 advances by one and wraps from 0x70 back to 100, and +0x24 is reset to 10.
        /// Starting from 100, +2 therefore reads 101..111, then 100 again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8002B8A0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002B8A0);
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x12U);
            if(c.V0 == 0U)
            {
                c.V0 = (uint)m.ReadU16(c.A0 + 0x2U);
                c.V0 = c.V0 + 0x1U;
                m.WriteU16(c.A0 + 0x2U, (ushort)(c.V0));
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)(c.V0) >> 16);
                c.V0 = (uint)((int)(c.V0) < 0x70 ? 1 : 0);
                if(c.V0 != 0U)
                {
                    c.V0 = 0xAU;
                }
                else
                {
                    c.V0 = 0xAU;
                    c.V0 = 0x64U;
                    m.WriteU16(c.A0 + 0x2U, (ushort)(c.V0));
                    c.V0 = 0xAU;
                }
                m.WriteU16(c.A0 + 0x24U, (ushort)(c.V0));
            }
            else
            {
                c.V0 = (uint)m.ReadU16(c.A0 + 0x24U);
                c.V0 = c.V0 - 0x1U;
                m.WriteU16(c.A0 + 0x24U, (ushort)(c.V0));
            }
            return;
        }

        /// <summary>
        /// Sets up records for loop indexes 0..3, passed as A1. Each pass stores the result of
        /// func_80043984 at 0x800AB1A8 (0x800B0000 - 0xD18 is the array base; 0x800B0000 - 0x4E58
        /// is this word). A result of -1 skips that index; any other result selects a 64-byte
        /// record for func_8002BA50 in the array at 0x800AF2E8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002B8FC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002B8FC);
            c.SP = c.SP - 0x20U;
            m.WriteU32(c.SP + 16U, c.S0);
            c.S0 = 0U;
            m.WriteU32(c.SP + 24U, c.S2);
            c.S2 = 0xFFFFFFFFU;
            c.V0 = 0x800B0000U;
            m.WriteU32(c.SP + 20U, c.S1);
            c.S1 = c.V0 - 0xD18U;
            m.WriteU32(c.SP + 28U, c.RA);
            do
            {
                c.RA = 0x8002B928U;
                func_80043984(c, m);
                c.At = 0x800B0000U;
                m.WriteU32(c.At - 0x4E58U, c.V0);
                if(c.V0 == c.S2)
                {
                    // For example, a result of 3 gives the record address 0x800AF2E8 + 3*64 =
                    // 0x800AF3A8.
                    c.A0 = c.V0 << 6;
                }
                else
                {
                    c.A0 = c.V0 << 6;
                    c.A0 = c.A0 + c.S1;
                    c.A1 = c.S0;
                    c.RA = 0x8002B944U;
                    func_8002BA50(c, m);
                }
                c.S0 = c.S0 + 0x1U;
                c.V0 = (uint)((int)(c.S0) < 0x4 ? 1 : 0);
            } while(c.V0 != 0U);
            c.RA = m.ReadU32(c.SP + 28U);
            c.S2 = m.ReadU32(c.SP + 24U);
            c.S1 = m.ReadU32(c.SP + 20U);
            c.S0 = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 32U;
            return;
        }

        /// <summary>
        /// When the drawn value's low 7 bits are zero, calls func_80023D28 with 0x177 and 0 and
        /// configures the handle the same way func_8002B310 does. Here func_800680D0 gets (draw
        /// &amp; 7) + 0x1C, which is 28..35, and func_80067F80 gets 0x14 twice. Any other draw
        /// restores the frame and returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002B96C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002B96C);
            c.SP = c.SP - 0x18U;
            m.WriteU32(c.SP + 20U, c.RA);
            m.WriteU32(c.SP + 16U, c.S0);
            c.RA = 0x8002B97CU;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x7FU;
            if(c.V0 == 0U)
            {
            }
            else
            {
                c.RA = m.ReadU32(c.SP + 20U);
                c.S0 = m.ReadU32(c.SP + 16U);
                c.SP = c.SP + 24U;
                return;
            }
            c.A0 = 0x177U;
            c.A1 = 0U;
            c.RA = 0x8002B994U;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 0x8002B99CU;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.V0 = c.V0 & 7U;
            c.A1 = c.V0 + 0x1CU;
            c.RA = 0x8002B9ACU;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 0x14U;
            c.A2 = c.A1;
            c.RA = 0x8002B9BCU;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x8002B9C4U;
            func_80066E3C(c, m);
            c.RA = m.ReadU32(c.SP + 20U);
            c.S0 = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 24U;
            return;
        }

        /// <summary>
        /// Decrements the word counter at GP+0x3B4 and reloads it with 0x1000 when it reaches zero,
        /// so it cycles from 0x1000 down to 1. A counter that starts at 0 wraps to 0xFFFFFFFF
        /// instead of reloading. The pre-decrement value, read as a halfword, is passed on through
        /// a stack buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002B9D4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002B9D4);
            c.V1 = (uint)m.ReadU16(c.GP + 0x3B4U);
            c.V0 = m.ReadU32(c.GP + 0x3B4U);
            c.SP = c.SP - 0x58U;
            m.WriteU32(c.SP + 80U, c.RA);
            // The 24-byte buffer starts at SP+0x10. Only its halfwords at buffer offsets 0xE, 0x10
            // and 0x12 are written here: zero, the counter value, and zero.
            m.WriteU16(c.SP + 30U, (ushort)(0x0));
            m.WriteU16(c.SP + 34U, (ushort)(0x0));
            c.V0 = c.V0 - 0x1U;
            m.WriteU16(c.SP + 32U, (ushort)(c.V1));
            m.WriteU32(c.GP + 0x3B4U, c.V0);
            if(c.V0 != 0U)
            {
                c.A0 = 0x800B0000U;
            }
            else
            {
                c.A0 = 0x800B0000U;
                c.V0 = 0x1000U;
                m.WriteU32(c.GP + 0x3B4U, c.V0);
            }
            // func_8006EDC8 receives 0x800AD330 (0x800B0000 - 0x2CD0), the buffer address and its
            // length 0x18.
            c.A0 = c.A0 - 0x2CD0U;
            c.A1 = c.SP + 0x10U;
            c.A2 = 0x18U;
            c.RA = 0x8002BA18U;
            func_8006EDC8(c, m);
            c.RA = m.ReadU32(c.SP + 80U);
            c.SP = c.SP + 88U;
            return;
        }

        /// <summary>
        /// Runs func_8002B96C's chance creation first, then func_8002B9D4's counter update and
        /// buffer call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002BA28(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BA28);
            c.SP = c.SP - 0x18U;
            m.WriteU32(c.SP + 16U, c.RA);
            c.RA = 0x8002BA38U;
            func_8002B96C(c, m);
            c.RA = 0x8002BA40U;
            func_8002B9D4(c, m);
            c.RA = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 24U;
            return;
        }

        /// <summary>
        /// Initialises the record at A0 for index A1. Three halfwords from a 6-byte-stride table at
        /// 0x8009FF9C go to +8, +0xA and +0xC, and +2 starts at 100. The word at +0x38 becomes
        /// 0x80030000 - 0x44C4 = 0x8002BB3C, which is ptr_8002BB3C; that routine uses the +2, +0x20
        /// and +0x22 values set here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002BA50(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BA50);
            c.SP = c.SP - 0x18U;
            m.WriteU32(c.SP + 16U, c.S0);
            c.S0 = c.A0;
            c.A0 = 0x800A0000U;
            c.A0 = c.A0 - 0x64U;
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 20U, c.RA);
            c.V0 = (uint)m.ReadU16(c.V0);
            m.WriteU16(c.S0 + 0x8U, (ushort)(c.V0));
            c.V0 = c.V1 + 0x1U;
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V1 + 0x2U;
            c.V1 = c.V1 << 1;
            c.V0 = (uint)m.ReadU16(c.V0);
            c.V1 = c.V1 + c.A0;
            m.WriteU16(c.S0 + 0xAU, (ushort)(c.V0));
            c.V1 = (uint)m.ReadU16(c.V1);
            c.V0 = 0x64U;
            m.WriteU16(c.S0 + 0x2U, (ushort)(c.V0));
            c.V0 = 0x80030000U;
            c.V0 = c.V0 - 0x44C4U;
            m.WriteU32(c.S0 + 0x38U, c.V0);
            m.WriteU16(c.S0 + 0xCU, (ushort)(c.V1));
            c.RA = 0x8002BAC4U;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x0U;
            // Field +0x20 gets a drawn delay of 0..7, and +0x22 gets a step of 1, both for
            // ptr_8002BB3C.
            c.V0 = c.V0 & 0x7U;
            m.WriteU16(c.S0 + 0x20U, (ushort)(c.V0));
            c.V0 = 0x1U;
            m.WriteU16(c.S0 + 0x22U, (ushort)(c.V0));
            c.V0 = 0x800U;
            m.WriteU16(c.S0 + 0x10U, (ushort)(c.V0));
            c.V0 = 0x1000U;
            m.WriteU16(c.S0 + 0x24U, (ushort)(0x0));
            m.WriteU16(c.S0 + 0xEU, (ushort)(0x0));
            m.WriteU16(c.S0 + 0x12U, (ushort)(0x0));
            m.WriteU16(c.S0 + 0x14U, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x16U, (ushort)(c.V0));
            m.WriteU16(c.S0 + 0x18U, (ushort)(c.V0));
            m.WriteU8(c.S0 + 0x4U, (byte)(0x0));
            c.RA = 0x8002BB08U;
            func_8006D400(c, m);
            c.A0 = c.S0;
            c.A1 = 0x80U;
            // Field +0x1E gets the low half of 0xFFFFF448, which is -3000 as a signed halfword.
            c.V0 = 0xFFFFF448U;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0x1EU, (ushort)(c.V0));
            c.RA = 0x8002BB24U;
            func_8006D58C(c, m);
            c.V0 = 0x63U;
            m.WriteU16(c.S0 + 0x34U, (ushort)(c.V0));
            c.RA = m.ReadU32(c.SP + 20U);
            c.S0 = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 24U;
            return;
        }

        /// <summary>
        /// Moves +2 back and forth between 100 and 105 at a paced rate. A positive delay at +0x20
        /// is only decremented. Once the delay is zero or below, +2 moves by the signed step at
        /// +0x22 and the delay is reset to 2. At 105 the step becomes -1, and at 100 it becomes +1;
        /// each turn also draws a new delay of 0..7. With a delay of 2, the calls see 2, 1 and then
        /// 0, so +2 moves on every third call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_8002BB3C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BB3C);
            c.SP = c.SP - 0x18U;
            m.WriteU32(c.SP + 16U, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20U, c.RA);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20U);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x20U);
            // The comparison is signed, so a negative delay also triggers a step.
            if((int)(c.V0) > 0)
            {
                c.V0 = c.V1 - 0x1U;
            }
            else
            {
                c.V0 = c.V1 - 0x1U;
                c.V0 = (uint)m.ReadU16(c.S0 + 0x2U);
                c.A0 = (uint)m.ReadU16(c.S0 + 0x22U);
                c.V1 = 0x2U;
                m.WriteU16(c.S0 + 0x20U, (ushort)(c.V1));
                c.V1 = 0x69U;
                c.V0 = c.V0 + c.A0;
                m.WriteU16(c.S0 + 0x2U, (ushort)(c.V0));
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)(c.V0) >> 16);
                // The new +2 value is sign-extended from 16 bits and compared with 0x69 (105).
                if(c.V0 != c.V1)
                {
                    c.V0 = 0xFFFFFFFFU;
                }
                else
                {
                    c.V0 = 0xFFFFFFFFU;
                    m.WriteU16(c.S0 + 0x22U, (ushort)(c.V0));
                    c.RA = 0x8002BB90U;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 0x7U;
                    m.WriteU16(c.S0 + 0x20U, (ushort)(c.V0));
                }
                // Field +2 is reread after the 105 check. Reaching 100 sets the step back to +1
                // and draws a new delay; any other value exits through L_0xA20 with the delay
                // already set above.
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x2U);
                c.V0 = 0x64U;
                if(c.V1 != c.V0)
                {
                    c.V0 = 0x1U;
                    goto L_0xA20;
                }
                c.V0 = 0x1U;
                m.WriteU16(c.S0 + 0x22U, (ushort)(c.V0));
                c.RA = 0x8002BBB0U;
                func_8003246C(c, m);
                c.V0 = c.V0 & 0x7U;
            }
            // Stores either the decremented delay or the newly drawn one, depending on the path
            // taken.
            m.WriteU16(c.S0 + 0x20U, (ushort)(c.V0));
L_0xA20:
            c.RA = m.ReadU32(c.SP + 20U);
            c.S0 = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 24U;
            return;
        }

        /// <summary>
        /// Forwards to func_8002BE78 with the caller's argument registers unchanged, keeping only
        /// RA in its frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002BBC8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BBC8);
            c.SP = c.SP - 0x18U;
            m.WriteU32(c.SP + 16U, c.RA);
            c.RA = 0x8002BBD8U;
            func_8002BE78(c, m);
            c.RA = m.ReadU32(c.SP + 16U);
            c.SP = c.SP + 24U;
            return;
        }

        /// <summary>
        /// Returns right after CallRing.Enter without changing any register or memory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8002BBE8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8002BBE8);
            return;
        }

    }
}
