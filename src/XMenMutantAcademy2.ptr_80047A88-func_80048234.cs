/*
 * Creates, steps and releases 64-byte records in a shared table, where each record sits at base +
 * slot * 64. It also updates state in four entries spaced 1620 bytes apart. Every method works
 * only through the CpuContext registers and IMemory: arguments go in A0–A3 with further ones in
 * stack slots from SP+16, RA is loaded before each call, and methods that use S registers save
 * them in a stack frame and restore them before returning. func_80047B68 fills four records of
 * kinds 21–24 behind the flag at GP+1208, and func_80047CB4 clears that flag and passes records of
 * those kinds to func_80043B50. func_8004807C sets up a kind-25 record, the two ptr_ methods
 * advance one record per call, and func_80047D50 and func_80047E78 walk the four 1620-byte
 * entries.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Steps one record by one tick. A0 is the record address and is kept in S0 so it survives
        /// the three calls. A position derived from +26 goes to func_8006D47C, and a value scaled
        /// from the countdown at +24 goes three times to func_8006D58C. Then +22 rises by 50, +28
        /// falls by 2 and +24 is decremented, and the record goes to func_80043B50 once that
        /// countdown is no longer positive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80047A88(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Records entry in the diagnostic call ring before any register or memory is changed.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147777160u);
            // Opens a 32-byte frame: S0 and RA are saved at +24 and +28, and +16 serves as the
            // fifth argument slot for func_8006D47C.
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 24u, c.S0);
            m.WriteU32(c.SP + 28u, c.RA);
            c.S0 = c.A0;
            c.RA = 2147777180u;
            // The result of func_8006E61C is copied to V1 right after the call and later picks A2:
            // zero gives 256, nonzero gives 0.
            func_8006E61C(c, m);
            // The halfword at +26 is sign-extended, so stored values from 32768 upward read as
            // negative and count as below 128.
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 26u);
            c.V1 = c.V0;
            // T0 is 0 when the value is below 128 and 20 otherwise. A3 later becomes 256 minus T0,
            // so +26 = 100 gives A3 = 256 and +26 = 200 gives A3 = 236.
            c.V0 = (uint)((int)c.A1 < 128 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.T0 = 0u;
            }
            else
            {
                c.T0 = 0u;
                c.T0 = 20u;
            }
            if (c.V1 == 0u)
            {
                c.V0 = 255u;
                // Both branches store 255 in the stack slot at SP+16, which the callee reads as
                // its fifth argument.
                m.WriteU32(c.SP + 16u, c.V0);
                c.A0 = c.S0;
                // A1 is the +26 value offset by 256, so -256 becomes 0 and 128 becomes 384.
                c.A1 = c.A1 + 256u;
                c.A2 = 256u;
            }
            else
            {
                c.V0 = 255u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.A0 = c.S0;
                c.A1 = c.A1 + 256u;
                c.A2 = 0u;
            }
            c.A3 = 256u;
            c.A3 = c.A3 - c.T0;
            c.RA = 2147777260u;
            func_8006D47C(c, m);
            // The global word read here selects the scale: zero or negative gives 5, positive
            // gives 20.
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 19788u);
            if ((int)c.V0 <= 0)
            {
                c.V1 = 5u;
            }
            else
            {
                c.V1 = 5u;
                c.V1 = 20u;
            }
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 24u);
            // A 64-bit signed multiply is split into LO and HI, and only LO is used afterwards. A
            // countdown of 7 with scale 20 gives 140; a countdown of 30 with scale 5 gives 150.
            long a = (long)(int)c.A1 * (long)(int)c.V1;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            c.A0 = c.S0;
            c.A1 = c.LO;
            // A1, A2 and A3 all receive the same product, so func_8006D58C gets one value three
            // times.
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2147777316u;
            func_8006D58C(c, m);
            // +24 is read again here, still holding the value that was multiplied above, and the
            // decrement happens below.
            c.V0 = (uint)m.ReadU16(c.S0 + 22u);
            c.V1 = (uint)m.ReadU16(c.S0 + 24u);
            // Sums are truncated to 16 bits when stored, so +22 wraps past 65535 and +28 wraps
            // below zero.
            c.V0 = c.V0 + 50u;
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 28u);
            c.V1 = c.V1 - 1u;
            m.WriteU16(c.S0 + 24u, (ushort)c.V1);
            // Shifting left by 16 makes the signed test see only the stored 16-bit countdown. A
            // stored 1 becomes 0, and a stored 0 becomes 65535 (read as -1); both take the release
            // branch. A stored 2 becomes 1, so the record is kept.
            c.V1 = c.V1 << 16;
            c.V0 = c.V0 - 2u;
            if ((int)c.V1 > 0)
            {
                m.WriteU16(c.S0 + 28u, (ushort)c.V0);
            }
            else
            {
                // +28 is written on both paths. Only when the countdown is zero or negative is the
                // record passed to func_80043B50.
                m.WriteU16(c.S0 + 28u, (ushort)c.V0);
                c.A0 = c.S0;
                c.RA = 2147777368u;
                func_80043B50(c, m);
            }
            // Restores RA and S0 from the frame and pops the 32 bytes pushed at entry.
            c.RA = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Creates four records, once. Nothing happens when the first global word read is zero, or
        /// when the flag at GP+1208 is already set. Otherwise the flag becomes 1 and four slots
        /// from func_80043984 are filled with kinds 21 to 24 and fixed field values. func_80047CB4
        /// clears the same flag and releases records of these kinds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80047B68(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147777384u);
            c.V0 = 2148204544u;
            // The global is read before the frame is set up; only whether it is zero matters.
            c.V0 = m.ReadU32(c.V0 - 20928u);
            // A 48-byte frame saves RA and S0–S5, because the loop keeps its counter, table base,
            // constants and current record in S registers across calls.
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            if (c.V0 == 0u)
            {
                // S0 is saved on both paths because the store belongs to the frame setup, not to
                // the condition.
                m.WriteU32(c.SP + 16u, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 16u, c.S0);
                c.V0 = m.ReadU32(c.GP + 1208u);
                if (c.V0 != 0u)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    // The flag is set before the loop, so later calls return early until
                    // func_80047CB4 resets it to zero.
                    m.WriteU32(c.GP + 1208u, c.V0);
                    c.S1 = 0u;
                    c.V0 = 2148204544u;
                    // S5 is the table base; each record is 64 bytes long.
                    c.S5 = c.V0 - 3352u;
                    c.S3 = 4150u;
                    c.V0 = 2147745792u;
                    c.S4 = c.V0 + 31368u;
                    // S2 starts at -256 as a 32-bit value and grows by 128 per pass, so the four
                    // records get -256, -128, 0 and 128 at +26.
                    c.S2 = 4294967040u;
                    do
                    {
                        c.RA = 2147777484u;
                        // func_80043984 returns a slot index in V0; shifting it left by 6
                        // multiplies it by the 64-byte record size.
                        func_80043984(c, m);
                        c.V0 = c.V0 << 6;
                        c.S0 = c.V0 + c.S5;
                        c.A0 = c.S0;
                        c.A1 = 2u;
                        // +2 gets 21 + S1, so the four records are kinds 21, 22, 23 and 24, the
                        // range func_80047CB4 tests for.
                        c.V0 = c.S1 + 21u;
                        m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                        c.RA = 2147777512u;
                        // The three setup calls each take the record in A0, with 2, 0 and 2 in A1.
                        // A0 and A1 are set again before each call because argument registers are
                        // not preserved across calls.
                        func_8006D364(c, m);
                        c.A0 = c.S0;
                        c.A1 = 0u;
                        c.RA = 2147777524u;
                        func_8006D2C8(c, m);
                        c.A0 = c.S0;
                        c.A1 = 2u;
                        c.RA = 2147777536u;
                        func_8006D400(c, m);
                        c.V0 = 4294967176u;
                        // The 32-bit constant truncates to the 16-bit value -120 in +28.
                        m.WriteU16(c.S0 + 28u, (ushort)c.V0);
                        c.V0 = 3u;
                        m.WriteU16(c.S0 + 26u, (ushort)c.S2);
                        m.WriteU16(c.S0 + 8u, (ushort)0);
                        m.WriteU16(c.S0 + 10u, (ushort)0);
                        m.WriteU16(c.S0 + 12u, (ushort)0);
                        // The last record (S1 == 3) gets 4550 at +20 instead of 4150; in that
                        // branch the first store is overwritten.
                        if (c.S1 != c.V0)
                        {
                            m.WriteU16(c.S0 + 20u, (ushort)c.S3);
                        }
                        else
                        {
                            m.WriteU16(c.S0 + 20u, (ushort)c.S3);
                            c.V0 = 4550u;
                            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
                        }
                        c.V1 = 2148204544u;
                        // The same global that ptr_80047A88 tests sets the countdown at +24: 30
                        // when it is zero or negative, 7 when positive. Combined with that
                        // method's scale of 5 or 20, the first product is 150 or 140.
                        c.V1 = m.ReadU32(c.V1 - 19788u);
                        c.V0 = 4096u;
                        if ((int)c.V1 <= 0)
                        {
                            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                            c.V0 = 30u;
                        }
                        else
                        {
                            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                            c.V0 = 7u;
                        }
                        m.WriteU16(c.S0 + 24u, (ushort)c.V0);
                        // S2 and S1 advance before the remaining stores. V0 is reused for the loop
                        // test only after the stores that need it as a value.
                        c.S2 = c.S2 + 128u;
                        c.S1 = c.S1 + 1u;
                        c.V0 = 255u;
                        m.WriteU16(c.S0 + 40u, (ushort)c.V0);
                        c.V0 = 4294966296u;
                        // +30 receives -1000 after truncation to 16 bits.
                        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
                        // The loop continues while the incremented S1 is below 4, so exactly four
                        // records are filled per call that gets past the guards.
                        c.V0 = (uint)((int)c.S1 < 4 ? 1 : 0);
                        m.WriteU16(c.S0 + 14u, (ushort)0);
                        m.WriteU16(c.S0 + 16u, (ushort)0);
                        m.WriteU16(c.S0 + 18u, (ushort)0);
                        m.WriteU16(c.S0 + 38u, (ushort)0);
                        m.WriteU16(c.S0 + 42u, (ushort)0);
                        // All four records share the fixed address value held in S4, stored at
                        // +56.
                        m.WriteU32(c.S0 + 56u, c.S4);
                        m.WriteU8(c.S0 + 4u, (byte)0);
                        m.WriteU8(c.S0 + 6u, (byte)0);
                    }
                    while (c.V0 != 0u);
                }
            }
            // Restores RA and S5 down to S0 in the reverse layout of the saves and pops the
            // 48-byte frame.
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
        }

        /// <summary>
        /// Releases the records created by func_80047B68. It zeroes a global word and the flag at
        /// GP+1208. It then walks table slots from the index stored at GP+3552 up to 219, calling
        /// func_80043B50 on each record whose kind at +2 is 21 to 24.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80047CB4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147777716u);
            c.SP = c.SP - 40u;
            c.V0 = 2148204544u;
            // A0 is the first slot index; scaled by 64, it gives the record where S1 starts.
            c.A0 = m.ReadU32(c.GP + 3552u);
            c.V0 = c.V0 - 3352u;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = 220u;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.At = 2148204544u;
            m.WriteU32(c.At - 22820u, 0u);
            // Clearing the flag lets func_80047B68 create its four records again on its next call.
            m.WriteU32(c.GP + 1208u, 0u);
            c.V1 = c.A0 << 6;
            c.S1 = c.V1 + c.V0;
            c.S0 = c.A0;
            c.V0 = (uint)((int)c.S0 < (int)c.S3 ? 1 : 0);
            // If the start index is 220 or more (signed compare), no slot is visited.
            if (c.V0 == 0u)
            {
                c.S2 = c.S1;
            }
            else
            {
                c.S2 = c.S1;
                do
                {
                    c.V0 = (uint)m.ReadU16(c.S1 + 2u);
                    // Subtracting 21 and testing unsigned below 4 accepts kinds 21 to 24. Smaller
                    // kinds wrap to huge values and fail; for example, 20 becomes 4294967295.
                    c.V0 = c.V0 - 21u;
                    c.V0 = (uint)(c.V0 < 4u ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        // S2 and S1 move in step, 64 bytes per slot, and S2 is passed as the
                        // record.
                        c.A0 = c.S2;
                        c.RA = 2147777824u;
                        func_80043B50(c, m);
                    }
                    c.S2 = c.S2 + 64u;
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.S3 ? 1 : 0);
                    c.S1 = c.S1 + 64u;
                }
                while (c.V0 != 0u);
            }
            c.RA = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Eases three signed halfwords toward 4096 in each of four entries spaced 1620 bytes
        /// apart. A nonzero byte counter is decremented, and each halfword then gets (4096 - value)
        /// / counter added, so the gap closes in even steps and the step with counter 1 lands on
        /// 4096. When the counter reaches zero, only the halfword at A2-2 is set to 4096. A zero
        /// counter leaves the entry untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80047D50(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147777872u);
            c.A3 = 0u;
            c.T1 = 4096u;
            c.T0 = 4096u;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 9852u;
            // A2 points at the third halfword of the first entry. The halfwords are at A2-4, A2-2
            // and A2, and the counter byte is at A2+1073.
            c.A2 = c.V0 + 24u;
            do
            {
                c.V0 = (uint)m.ReadU8(c.A2 + 1073u);
                if (c.V0 == 0u)
                {
                    // A counter of zero skips the entry; the subtraction only changes V0.
                    c.V0 = c.V0 - 1u;
                }
                else
                {
                    c.V0 = c.V0 - 1u;
                    m.WriteU8(c.A2 + 1073u, (byte)c.V0);
                    // Masking to 8 bits tests the decremented byte as it was stored.
                    c.V0 = c.V0 & 255u;
                    if (c.V0 == 0u)
                    {
                        m.WriteU16(c.A2 - 2u, (ushort)c.T1);
                    }
                    else
                    {
                        c.V1 = (uint)(short)m.ReadU16(c.A2 - 2u);
                        c.V0 = (uint)m.ReadU8(c.A2 + 1073u);
                        // Example: value 1024 with counter 4 decremented to 3 gives (4096 - 1024)
                        // / 3 = 1024, so the value becomes 2048. The next calls add 1024 with
                        // counters 2 and 1, reaching 4096.
                        c.V1 = c.T0 - c.V1;
                        if (c.V0 != 0u)
                        {
                            // Signed division truncates toward zero; the quotient goes to LO and
                            // the remainder to HI.
                            if (c.V1 == 2147483648u && c.V0 == uint.MaxValue) { c.LO = 2147483648u; c.HI = 0u; } else { c.LO = (uint)((int)c.V1 / (int)c.V0); c.HI = (uint)((int)c.V1 % (int)c.V0); }
                        }
                        // The divisor is the counter byte reloaded after the decrement, which is 1
                        // to 254 in this branch. So this break and the overflow break below do not
                        // fire.
                        if (c.V0 == 0u) Bios.Break(c, m);
                        c.At = uint.MaxValue;
                        if (c.V0 != c.At)
                        {
                            c.At = 2147483648u;
                        }
                        else
                        {
                            c.At = 2147483648u;
                            if (c.V1 == c.At) Bios.Break(c, m);
                        }
                        c.V1 = c.LO;
                        // The same step, now for the halfword at A2-4, with the counter reloaded
                        // as divisor.
                        c.A1 = (uint)(short)m.ReadU16(c.A2 - 4u);
                        c.V0 = (uint)m.ReadU8(c.A2 + 1073u);
                        c.A1 = c.T0 - c.A1;
                        if (c.V0 != 0u)
                        {
                            if (c.A1 == 2147483648u && c.V0 == uint.MaxValue) { c.LO = 2147483648u; c.HI = 0u; } else { c.LO = (uint)((int)c.A1 / (int)c.V0); c.HI = (uint)((int)c.A1 % (int)c.V0); }
                        }
                        if (c.V0 == 0u) Bios.Break(c, m);
                        c.At = uint.MaxValue;
                        if (c.V0 != c.At)
                        {
                            c.At = 2147483648u;
                        }
                        else
                        {
                            c.At = 2147483648u;
                            if (c.A1 == c.At) Bios.Break(c, m);
                        }
                        c.A1 = c.LO;
                        // The same step for the halfword at A2.
                        c.A0 = (uint)(short)m.ReadU16(c.A2);
                        c.V0 = (uint)m.ReadU8(c.A2 + 1073u);
                        c.A0 = c.T0 - c.A0;
                        if (c.V0 != 0u)
                        {
                            if (c.A0 == 2147483648u && c.V0 == uint.MaxValue) { c.LO = 2147483648u; c.HI = 0u; } else { c.LO = (uint)((int)c.A0 / (int)c.V0); c.HI = (uint)((int)c.A0 % (int)c.V0); }
                        }
                        if (c.V0 == 0u) Bios.Break(c, m);
                        c.At = uint.MaxValue;
                        if (c.V0 != c.At)
                        {
                            c.At = 2147483648u;
                        }
                        else
                        {
                            c.At = 2147483648u;
                            if (c.A0 == c.At) Bios.Break(c, m);
                        }
                        c.A0 = c.LO;
                        c.V0 = (uint)m.ReadU16(c.A2 - 2u);
                        c.V0 = c.V0 + c.V1;
                        // The three quotients are added only after all three divisions, and each
                        // sum is truncated to 16 bits when stored.
                        m.WriteU16(c.A2 - 2u, (ushort)c.V0);
                        c.V0 = (uint)m.ReadU16(c.A2 - 4u);
                        c.V1 = (uint)m.ReadU16(c.A2);
                        c.V0 = c.V0 + c.A1;
                        m.WriteU16(c.A2 - 4u, (ushort)c.V0);
                        c.V1 = c.V1 + c.A0;
                        m.WriteU16(c.A2, (ushort)c.V1);
                    }
                }
                c.A3 = c.A3 + 1u;
                c.V0 = (uint)((int)c.A3 < 4 ? 1 : 0);
                // Moves to the next entry 1620 bytes on, with A3 counting the four entries.
                c.A2 = c.A2 + 1620u;
            }
            while (c.V0 != 0u);
        }

        /// <summary>
        /// Increments the counter at GP+1224 once per call, then visits four entries 1620 bytes
        /// apart. An entry qualifies when its halfword at +1030 is not -1, bytes +1426 and +1488
        /// are zero and byte +1304 is nonzero. For a qualifying entry, func_80044E88 may be called
        /// with values from func_8003246C and a three-word group from a table with 12-byte steps:
        /// on every 8th counter value when +1300 exceeds 43200, and on every 16th when +1300 is at
        /// least 361.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80047E78(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147778168u);
            // An 88-byte frame saves RA, FP and S0–S7 from +48 up. Slots +16 to +40 hold the seven
            // stack arguments of func_80044E88.
            c.SP = c.SP - 88u;
            m.WriteU32(c.SP + 68u, c.S5);
            c.S5 = 0u;
            m.WriteU32(c.SP + 64u, c.S4);
            // S4 starts at 1620, not 0, so the first entry is at base - 11472 + 1620. S5 is the
            // entry index, passed as A0.
            c.S4 = 1620u;
            c.V0 = m.ReadU32(c.GP + 1224u);
            c.V1 = 2148204544u;
            m.WriteU32(c.SP + 60u, c.S3);
            // S3 walks a table of three-word groups, 12 bytes per entry, in step with S4.
            c.S3 = c.V1 + 30536u;
            m.WriteU32(c.SP + 84u, c.RA);
            m.WriteU32(c.SP + 80u, c.FP);
            m.WriteU32(c.SP + 76u, c.S7);
            m.WriteU32(c.SP + 72u, c.S6);
            m.WriteU32(c.SP + 56u, c.S2);
            m.WriteU32(c.SP + 52u, c.S1);
            m.WriteU32(c.SP + 48u, c.S0);
            // The counter is incremented and stored before the loop, so both tests on its low bits
            // see the new value.
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.GP + 1224u, c.V0);
            do
            {
                c.T0 = 2148204544u;
                c.T0 = c.T0 - 11472u;
                c.A0 = c.S4 + c.T0;
                // Sign extension makes a stored 65535 equal -1, which skips the entry.
                c.V1 = (uint)(short)m.ReadU16(c.A0 + 1030u);
                c.V0 = uint.MaxValue;
                if (c.V1 != c.V0)
                {
                    c.V0 = (uint)m.ReadU8(c.A0 + 1426u);
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)m.ReadU8(c.A0 + 1488u);
                        if (c.V0 == 0u)
                        {
                            c.V0 = (uint)m.ReadU8(c.A0 + 1304u);
                            if (c.V0 == 0u)
                            {
                                c.S0 = 3u;
                            }
                            else
                            {
                                c.S0 = 3u;
                                // The three words stay in S6, S7 and FP because they become A3 and
                                // the first two stack arguments of each func_80044E88 call.
                                c.S6 = m.ReadU32(c.S3);
                                c.S7 = m.ReadU32(c.S3 + 4u);
                                c.FP = m.ReadU32(c.S3 + 8u);
                                // The call repeats until its low two bits are not 3, so S2 ends as
                                // 0, 1 or 2.
                                while (true)
                                {
                                    c.RA = 2147778336u;
                                    func_8003246C(c, m);
                                    c.S2 = c.V0 & 3u;
                                    if (c.S2 != c.S0)
                                    {
                                        break;
                                    }
                                    c.T0 = 2148204544u;
                                }
                                c.T0 = 2148204544u;
                                c.T0 = c.T0 - 11472u;
                                c.V0 = c.S4 + c.T0;
                                c.V1 = (uint)m.ReadU16(c.V0 + 1300u);
                                // The test is unsigned: only +1300 values above 43200 take this
                                // branch.
                                c.V0 = 43200u;
                                c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                                if (c.V0 == 0u)
                                {
                                    c.T0 = 1u;
                                }
                                else
                                {
                                    c.T0 = 1u;
                                    c.V0 = m.ReadU32(c.GP + 1224u);
                                    // Masking with 7 passes when the counter is a multiple of 8,
                                    // so this fires on every 8th call.
                                    c.V0 = c.V0 & 7u;
                                    if (c.V0 == 0u)
                                    {
                                        c.RA = 2147778404u;
                                        func_8003246C(c, m);
                                        c.V0 = c.V0 & 511u;
                                        // S0 ends in the range 400 to 911, and S1 (below) in 128
                                        // to 255, from the masked results.
                                        c.S0 = c.V0 + 400u;
                                        c.RA = 2147778416u;
                                        func_8003246C(c, m);
                                        c.V0 = c.V0 & 127u;
                                        c.S1 = c.V0 + 128u;
                                        c.RA = 2147778428u;
                                        func_8003246C(c, m);
                                        c.A0 = c.S5;
                                        c.A1 = 0u;
                                        c.A2 = 10u;
                                        c.A3 = c.S6;
                                        c.T0 = 1u;
                                        c.V0 = c.V0 & 3u;
                                        // The masked result plus 5 gives 5 to 8 for the sixth
                                        // stack argument.
                                        c.V0 = c.V0 + 5u;
                                        m.WriteU32(c.SP + 16u, c.S7);
                                        m.WriteU32(c.SP + 20u, c.FP);
                                        m.WriteU32(c.SP + 24u, c.S2);
                                        m.WriteU32(c.SP + 28u, c.T0);
                                        m.WriteU32(c.SP + 32u, c.S0);
                                        m.WriteU32(c.SP + 36u, c.V0);
                                        m.WriteU32(c.SP + 40u, c.S1);
                                        c.RA = 2147778488u;
                                        // Arguments: A0 is the entry index, A1 is 0, A2 is 10 and
                                        // A3 is the first word. The stack holds the second and
                                        // third words, S2, 1, S0, the 5–8 value and S1.
                                        func_80044E88(c, m);
                                        c.T0 = 1u;
                                    }
                                }
                                // T0 is 1 on both paths, so S2 == 1 selects 350 and S2 of 0 or 2
                                // selects 450.
                                if (c.S2 != c.T0)
                                {
                                    c.S0 = 450u;
                                }
                                else
                                {
                                    c.S0 = 450u;
                                    c.S0 = 350u;
                                }
                                c.RA = 2147778512u;
                                // This call runs for every qualifying entry, even when the counter
                                // test below fails.
                                func_8003246C(c, m);
                                c.V0 = c.V0 & 127u;
                                c.V1 = m.ReadU32(c.GP + 1224u);
                                // Masking with 15 fires on every 16th call; a counter of 16 passes
                                // both this test and the 8-call test above.
                                c.V1 = c.V1 & 15u;
                                if (c.V1 != 0u)
                                {
                                    c.S1 = c.V0 + 128u;
                                }
                                else
                                {
                                    c.S1 = c.V0 + 128u;
                                    c.T0 = 2148204544u;
                                    c.T0 = c.T0 - 11472u;
                                    c.V0 = c.S4 + c.T0;
                                    c.V0 = (uint)m.ReadU16(c.V0 + 1300u);
                                    // Values below 361 (unsigned) skip the call; 361 and up make
                                    // it.
                                    c.V0 = (uint)(c.V0 < 361u ? 1 : 0);
                                    if (c.V0 != 0u)
                                    {
                                        c.A0 = c.S5;
                                    }
                                    else
                                    {
                                        c.A0 = c.S5;
                                        c.A1 = 0u;
                                        // This call passes 60 in A2 and 1 as the sixth stack
                                        // argument, where the earlier call passes 10 and a 5–8
                                        // value.
                                        c.A2 = 60u;
                                        c.A3 = c.S6;
                                        c.T0 = 1u;
                                        m.WriteU32(c.SP + 16u, c.S7);
                                        m.WriteU32(c.SP + 20u, c.FP);
                                        m.WriteU32(c.SP + 24u, c.S2);
                                        m.WriteU32(c.SP + 28u, c.T0);
                                        m.WriteU32(c.SP + 32u, c.S0);
                                        m.WriteU32(c.SP + 36u, c.T0);
                                        m.WriteU32(c.SP + 40u, c.S1);
                                        c.RA = 2147778616u;
                                        func_80044E88(c, m);
                                    }
                                }
                            }
                        }
                    }
                }
                // All three cursors advance per entry: 1620 bytes, one index and 12 bytes.
                c.S4 = c.S4 + 1620u;
                c.S5 = c.S5 + 1u;
                c.V0 = (uint)((int)c.S5 < 4 ? 1 : 0);
                c.S3 = c.S3 + 12u;
            }
            while (c.V0 != 0u);
            c.RA = m.ReadU32(c.SP + 84u);
            c.FP = m.ReadU32(c.SP + 80u);
            c.S7 = m.ReadU32(c.SP + 76u);
            c.S6 = m.ReadU32(c.SP + 72u);
            c.S5 = m.ReadU32(c.SP + 68u);
            c.S4 = m.ReadU32(c.SP + 64u);
            c.S3 = m.ReadU32(c.SP + 60u);
            c.S2 = m.ReadU32(c.SP + 56u);
            c.S1 = m.ReadU32(c.SP + 52u);
            c.S0 = m.ReadU32(c.SP + 48u);
            c.SP = c.SP + 88u;
        }

        /// <summary>
        /// Claims a slot from func_80043984 and sets its record up as kind 25, with the two
        /// arguments as the halfwords at +8 and +12. The slot index is stored at GP+3564 either
        /// way, so a result of -1 is left there and nothing else is written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8004807C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147778684u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            // A0 and A1 move to S1 and S2 so they survive the calls.
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 2147778716u;
            func_80043984(c, m);
            c.S0 = c.V0;
            c.V0 = uint.MaxValue;
            m.WriteU32(c.GP + 3564u, c.S0);
            if (c.S0 == c.V0)
            {
                c.V0 = 2148204544u;
            }
            else
            {
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                // Record address = table base + slot * 64, the same table used by func_80047B68
                // and func_80047CB4.
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 200u;
                c.V0 = 2147811328u;
                c.V0 = c.V0 - 32444u;
                // +56 gets a fixed address value. +2 is set to 25, outside the 21–24 range that
                // func_80047CB4 releases.
                m.WriteU32(c.S0 + 56u, c.V0);
                c.V0 = 25u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.RA = 2147778788u;
                // func_8006D58C receives the record, with 200 in A1, A2 and A3.
                func_8006D58C(c, m);
                c.RA = 2147778796u;
                func_8003246C(c, m);
                c.A0 = c.S0;
                c.A1 = 2u;
                c.V1 = 1024u;
                // The low 12 bits of func_8003246C's result give +18 a value from 0 to 4095.
                c.V0 = c.V0 & 4095u;
                m.WriteU16(c.A0 + 18u, (ushort)c.V0);
                // The constant 4294967246 truncates to -50 when stored at +30.
                c.V0 = 4294967246u;
                // +8 gets the first argument and +12 the second, each truncated to 16 bits.
                m.WriteU16(c.A0 + 8u, (ushort)c.S1);
                m.WriteU16(c.A0 + 10u, (ushort)0);
                m.WriteU16(c.A0 + 12u, (ushort)c.S2);
                m.WriteU16(c.A0 + 22u, (ushort)0);
                m.WriteU16(c.A0 + 20u, (ushort)0);
                m.WriteU8(c.A0 + 4u, (byte)0);
                m.WriteU16(c.A0 + 14u, (ushort)c.V1);
                m.WriteU16(c.A0 + 16u, (ushort)0);
                m.WriteU16(c.A0 + 30u, (ushort)c.V0);
                c.RA = 2147778860u;
                // func_8006D400 is called last, with A1 = 2, after every field above has been
                // written.
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Steps one record per call, with A0 as its address. The record goes to func_80043B50 when
        /// its halfword at +8 is 1101 or more away from a global halfword. While +20 is below 4096,
        /// +20 and +22 rise by 400. The fields at +38, +40 and +42, each reduced by a quarter, go
        /// to func_8006D58C, and the record goes to func_80043B50 if +38 is then below 33.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80048144(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147778884u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            c.V0 = 2148335616u;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 28320u);
            // The distance is computed in 32 bits from two sign-extended halfwords and then made
            // absolute. For example, 300 - 1500 = -1200 becomes 1200, which is not below 1101.
            c.V1 = c.V1 - c.V0;
            if ((int)c.V1 < 0)
            {
                c.V1 = 0u - c.V1;
            }
            c.V1 = (uint)((int)c.V1 < 1101 ? 1 : 0);
            if (c.V1 == 0u)
            {
                c.RA = 2147778952u;
                // Execution continues after this call, and the steps below still read and write
                // the record.
                func_80043B50(c, m);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 20u);
            c.V1 = (uint)m.ReadU16(c.S0 + 20u);
            // The test is signed, so negative values of +20 also count as below 4096. When the
            // test fails, the sum in V1 is not stored.
            c.V0 = (uint)((int)c.V0 < 4096 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V1 = c.V1 + 400u;
            }
            else
            {
                c.V1 = c.V1 + 400u;
                c.V0 = (uint)m.ReadU16(c.S0 + 22u);
                m.WriteU16(c.S0 + 20u, (ushort)c.V1);
                c.V0 = c.V0 + 400u;
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            }
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S0 + 38u);
            c.A2 = (uint)m.ReadU16(c.S0 + 40u);
            c.A3 = (uint)m.ReadU16(c.S0 + 42u);
            // Each field is sign-extended by shifting left 16 and right 16. Its arithmetic shift
            // right by 18 is the value divided by 4, rounded down, and subtracting gives value
            // minus that quarter: 200 becomes 150, and -7 becomes -7 - (-2) = -5.
            c.A1 = c.A1 << 16;
            c.T0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A1 = c.T0 - c.A1;
            c.A2 = c.V1 - c.A2;
            c.A3 = c.V0 - c.A3;
            c.RA = 2147779056u;
            func_8006D58C(c, m);
            // +38 is read after func_8006D58C returns. If it is below 33 (signed), the record is
            // passed to func_80043B50, which can be the second such call in one pass.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 38u);
            c.V0 = (uint)((int)c.V0 < 33 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.A0 = c.S0;
                c.RA = 2147779084u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Copies the global word at base - 19324 into the word at GP+3576, with no frame or calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8004821C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147779100u);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 19324u);
            m.WriteU32(c.GP + 3576u, c.V0);
        }

        /// <summary>
        /// Performs the same copy as func_8004821C: the word at base - 19324 is stored to GP+3576.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80048234(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147779124u);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 19324u);
            m.WriteU32(c.GP + 3576u, c.V0);
        }

    }
}
