/*
 * Keeps shared state in fixed memory: a parameter block at 0x801F57B8, 64-byte records at
 * 0x800AF2E8 + index × 64 whose indices sit in word tables at 0x801F57F8 and 0x801F57A0, and byte
 * counters at 0x801F550C to 0x801F550F. func_801F28BC fills the 0x801F57F8 table with indices from
 * func_80043984 and initializes each record, and func_801F23D4 seeds the block through
 * func_801F2380, which turns a start, an end and a step count into a per-call step.
 * func_801F2424_practice moves two block values toward their targets by their steps, func_801F24F0
 * moves record fields back and forth and rotates which record in each group of four gets a zero
 * flag byte, and func_801F2B4C_practice turns the block into four points for func_8006DD9C.
 * func_801F2AC8 passes eight stored indices' records to func_80043B50 and marks those slots -1.
 * Values travel through CpuContext register fields and memory through IMemory, and methods that
 * call others keep RA and any S registers they overwrite in a stack frame below SP.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Sets up a linear move in the block at 0x801F57B8, with A0 as start, A1 as end and A2 as
        /// step count: start goes to +16, end to +0, count to +52, 1 to the flag at +56, and (end -
        /// start) / count, truncated toward zero, to +8 as the per-call step. Example from
        /// func_801F23D4: start -904, end -215 and count 5 give distance 689 and step 137, with
        /// remainder 4 left in HI.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F2380(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F2380);
            // The distance wraps as a 32-bit value if end - start overflows.
            c.A3 = c.A1 - c.A0;
            // A zero count skips the division, so LO and HI keep what they held before, and
            // Bios.Break is raised just below.
            if (c.A2 != 0)
            {
                // int.MinValue / -1 does not fit in an int and throws OverflowException in C#, so
                // that pair gets quotient 0x80000000 and remainder 0 directly.
                if (c.A3 == 0x80000000u && c.A2 == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)c.A3 / (int)c.A2);
                    c.HI = (uint)((int)c.A3 % (int)c.A2);
                }
            }
            if (c.A2 == 0)
            {
                Bios.Break(c, m);
            }
            // At ends as 0x80000000 on both branches; the only effect here is a Bios.Break for a
            // count of -1 with distance 0x80000000.
            c.At = 0xFFFFFFFFu;
            if (c.A2 != c.At)
            {
                c.At = 0x80000000u;
            }
            else
            {
                c.At = 0x80000000u;
                if (c.A3 == c.At)
                {
                    Bios.Break(c, m);
                }
            }
            // Only the quotient becomes the step; the remainder is dropped, so the final step can
            // overshoot the end, which func_801F2424_practice clamps.
            c.A3 = c.LO;
            // V0 + 0x57B8 and V1 both address the block, so this write lands at block offset 0.
            c.V0 = 0x801F0000u;
            c.V1 = c.V0 + 0x57B8u;
            m.WriteU32(c.V1 + 16u, c.A0);
            m.WriteU32(c.V0 + 0x57B8u, c.A1);
            // The flag at +56 stays 1 until func_801F2424_practice clears it when either stepped
            // value reaches its target.
            c.V0 = 1u;
            m.WriteU32(c.V1 + 52u, c.A2);
            m.WriteU32(c.V1 + 56u, c.V0);
            m.WriteU32(c.V1 + 8u, c.A3);
        }

        /// <summary>
        /// Seeds the block at 0x801F57B8: -92 (0xFFFFFFA4) at +20 and +4, 424 at +44, 0 at +12 and
        /// 36 at +48, then has func_801F2380 start a 5-step move from -904 to -215 for the value at
        /// +16. The caller's RA is held at SP+16 in a 24-byte frame across that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F23D4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F23D4);
            c.SP = c.SP - 24;
            c.V0 = 0x801F0000u;
            c.V0 = c.V0 + 0x57B8u;
            c.V1 = 0xFFFFFFA4u;
            m.WriteU32(c.SP + 16u, c.RA);
            m.WriteU32(c.V0 + 20u, c.V1);
            m.WriteU32(c.V0 + 4u, c.V1);
            c.V1 = 0x1A8u;
            m.WriteU32(c.V0 + 44u, c.V1);
            c.V1 = 0x24u;
            // Start, end and count for func_801F2380 go in A0, A1 and A2.
            c.A0 = 0xFFFFFC78u;
            c.A1 = 0xFFFFFF29u;
            c.A2 = 5u;
            m.WriteU32(c.V0 + 12u, 0u);
            m.WriteU32(c.V0 + 48u, c.V1);
            c.RA = 0x801F2414u;
            func_801F2380(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Moves two block values one step each: +16 by the step at +8 toward the target at +0, and
        /// +48 by the step at +40 toward the target at +32. A zero step leaves that value alone.
        /// When a value reaches or passes its target it is clamped to it, its step is zeroed and
        /// the flag at +56 is cleared, so later calls leave it until a new step is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F2424_practice(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F2424);
            c.A1 = 0x801F0000u;
            c.A0 = c.A1 + 0x57B8u;
            c.V1 = m.ReadU32(c.A0 + 8u);
            if (c.V1 != 0)
            {
                // A negative step moves down, so the value is still short while target < value; a
                // positive step moves up and tests value < target.
                if ((int)c.V1 < 0)
                {
                    c.V0 = 0x801F0000u;
                    c.V0 = m.ReadU32(c.A0 + 16u);
                    c.A1 = m.ReadU32(c.A1 + 0x57B8u);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU32(c.A0 + 16u, c.V0);
                    c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
                }
                else
                {
                    c.V0 = m.ReadU32(c.A0 + 16u);
                    c.A1 = m.ReadU32(c.A1 + 0x57B8u);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU32(c.A0 + 16u, c.V0);
                    c.V0 = ((int)c.V0 < (int)c.A1) ? 1u : 0u;
                }
                // V0 is 0 once the target is reached or passed. With the move from func_801F23D4,
                // -904 becomes -767, -630, -493, -356 and -219, then -82 is no longer below -215,
                // so the sixth call clamps the value to -215.
                if (c.V0 == 0)
                {
                    m.WriteU32(c.A0 + 16u, c.A1);
                    m.WriteU32(c.A0 + 8u, 0u);
                    m.WriteU32(c.A0 + 56u, 0u);
                }
            }
            c.V0 = 0x801F0000u;
            c.V1 = c.V0 + 0x57B8u;
            c.A0 = m.ReadU32(c.V1 + 40u);
            if ((int)c.A0 <= 0)
            {
                // A zero second step returns at once with V0 = 600 (0x258), leaving +24 as it was.
                if ((int)c.A0 >= 0)
                {
                    c.V0 = 0x258u;
                    return;
                }
                // A negative second step stores 600 at +24 and a positive one stores 0;
                // func_801F2B4C_practice adds 500 to +24, giving 1100 or 500 as the third word of
                // each point it builds.
                c.V0 = 0x258u;
                m.WriteU32(c.V1 + 24u, c.V0);
                c.V0 = m.ReadU32(c.V1 + 48u);
                c.A1 = m.ReadU32(c.V1 + 32u);
                c.V0 = c.V0 + c.A0;
                m.WriteU32(c.V1 + 48u, c.V0);
                c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
            }
            else
            {
                c.V0 = m.ReadU32(c.V1 + 48u);
                c.A1 = m.ReadU32(c.V1 + 32u);
                m.WriteU32(c.V1 + 24u, 0u);
                c.V0 = c.V0 + c.A0;
                m.WriteU32(c.V1 + 48u, c.V0);
                c.V0 = ((int)c.V0 < (int)c.A1) ? 1u : 0u;
            }
            // Same clamp as above; clearing +56 here happens even while the value at +16 may still
            // be moving.
            if (c.V0 == 0)
            {
                m.WriteU32(c.V1 + 48u, c.A1);
                m.WriteU32(c.V1 + 40u, 0u);
                m.WriteU32(c.V1 + 56u, 0u);
            }
        }

        /// <summary>
        /// Works on 64-byte records at 0x800AF2E8 + index × 64, each index read from the word table
        /// at 0x801F57F8. Byte counters at 0x801F550D and 0x801F550E move the halfword at record
        /// +26 down and then back up for table entries 24 to 28 and 29 to 33; both counters rise by
        /// one per call and wrap at 256. Then in each of four groups of four entries (0-3, 4-7,
        /// 25-28, 30-33), the entry at the position held in the byte at 0x801F550C gets 0 in its
        /// byte at +4 and the others get 1. That selector advances every second call, cycling 0 to
        /// 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F24F0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F24F0);
            c.V0 = 0x801F0000u;
            c.V1 = m.ReadU8(c.V0 + 0x550Du);
            // Odd counter values 1 to 31 take the decrement branch, which happens 16 times per
            // 256-call cycle.
            c.V0 = (c.V1 < 32u) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = c.V1 & 1u;
            }
            else
            {
                c.V0 = c.V1 & 1u;
                if (c.V0 == 0)
                {
                    c.V0 = 0x800B0000u;
                }
                else
                {
                    c.V0 = 0x800B0000u;
                    c.A2 = 24u;
                    // 0x800B0000 - 0xD18 is the record base 0x800AF2E8; A0 starts at table entry
                    // 24, since 0x60 = 24 × 4.
                    c.A1 = c.V0 - 0xD18u;
                    c.V0 = 0x801F0000u;
                    c.V0 = c.V0 + 0x57F8u;
                    c.A0 = c.V0 + 0x60u;
                    while (true)
                    {
                        c.V0 = m.ReadU32(c.A0);
                        // Shifting the index left by 6 multiplies it by 64, the record size.
                        c.V0 = c.V0 << 6;
                        c.V0 = c.V0 + c.A1;
                        c.V1 = m.ReadU16(c.V0 + 26u);
                        c.A2 = c.A2 + 1;
                        c.V1 = c.V1 - 1;
                        m.WriteU16(c.V0 + 26u, (ushort)c.V1);
                        // A2 is tested after its increment and runs 25 to 29, so exactly five
                        // entries, 24 to 28, change.
                        c.V0 = ((int)c.A2 < 29) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            break;
                        }
                        c.A0 = c.A0 + 4;
                    }
                    c.A0 = c.A0 + 4;
                }
            }
            c.V0 = 0x801F0000u;
            c.V1 = m.ReadU8(c.V0 + 0x550Du);
            // Subtracting 0x61 and then testing unsigned < 31 picks counter values 97 to 127 in
            // one test, because smaller values wrap to large unsigned numbers. Odd values there
            // give 16 increments, matching the 16 decrements above, so over 256 calls each
            // halfword ends where it started.
            c.V0 = c.V1 - 0x61u;
            c.V0 = (c.V0 < 31u) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = c.V1 & 1u;
            }
            else
            {
                c.V0 = c.V1 & 1u;
                if (c.V0 == 0)
                {
                    c.V0 = 0x800B0000u;
                }
                else
                {
                    c.V0 = 0x800B0000u;
                    c.A2 = 24u;
                    c.A1 = c.V0 - 0xD18u;
                    c.V0 = 0x801F0000u;
                    c.V0 = c.V0 + 0x57F8u;
                    c.A0 = c.V0 + 0x60u;
                    while (true)
                    {
                        c.V0 = m.ReadU32(c.A0);
                        c.V0 = c.V0 << 6;
                        c.V0 = c.V0 + c.A1;
                        c.V1 = m.ReadU16(c.V0 + 26u);
                        c.A2 = c.A2 + 1;
                        c.V1 = c.V1 + 1;
                        m.WriteU16(c.V0 + 26u, (ushort)c.V1);
                        c.V0 = ((int)c.A2 < 29) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            break;
                        }
                        c.A0 = c.A0 + 4;
                    }
                    c.A0 = c.A0 + 4;
                }
            }
            c.V0 = 0x801F0000u;
            c.V1 = m.ReadU8(c.V0 + 0x550Eu);
            // Odd values of the second counter below 31 (1 to 29) decrement entries 29 to 33, 15
            // times per cycle.
            c.V0 = (c.V1 < 31u) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = c.V1 & 1u;
            }
            else
            {
                c.V0 = c.V1 & 1u;
                if (c.V0 == 0)
                {
                    c.V0 = 0x800B0000u;
                }
                else
                {
                    c.V0 = 0x800B0000u;
                    c.A2 = 29u;
                    c.A1 = c.V0 - 0xD18u;
                    c.V0 = 0x801F0000u;
                    c.V0 = c.V0 + 0x57F8u;
                    // 0x74 is table entry 29 (29 × 4).
                    c.A0 = c.V0 + 0x74u;
                    while (true)
                    {
                        c.V0 = m.ReadU32(c.A0);
                        c.V0 = c.V0 << 6;
                        c.V0 = c.V0 + c.A1;
                        c.V1 = m.ReadU16(c.V0 + 26u);
                        c.A2 = c.A2 + 1;
                        c.V1 = c.V1 - 1;
                        m.WriteU16(c.V0 + 26u, (ushort)c.V1);
                        c.V0 = ((int)c.A2 < 34) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            break;
                        }
                        c.A0 = c.A0 + 4;
                    }
                    c.A0 = c.A0 + 4;
                }
            }
            c.V1 = 0x801F0000u;
            c.V0 = m.ReadU8(c.V1 + 0x550Eu);
            c.V0 = c.V0 - 0x61u;
            c.V0 = (c.V0 < 31u) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A2 = 0u;
            }
            else
            {
                c.A2 = 0u;
                c.V0 = m.ReadU8(c.V1 + 0x550Eu);
                // Adding 0x7F flips bit 0, so this branch runs on even values 98 to 126, giving 15
                // increments to match the 15 decrements above.
                c.V0 = c.V0 + 0x7Fu;
                c.V0 = c.V0 & 1u;
                if (c.V0 == 0)
                {
                    c.A2 = 29u;
                }
                else
                {
                    c.A2 = 29u;
                    c.V0 = 0x800B0000u;
                    c.A1 = c.V0 - 0xD18u;
                    c.V0 = 0x801F0000u;
                    c.V0 = c.V0 + 0x57F8u;
                    c.A0 = c.V0 + 0x74u;
                    while (true)
                    {
                        c.V0 = m.ReadU32(c.A0);
                        c.V0 = c.V0 << 6;
                        c.V0 = c.V0 + c.A1;
                        c.V1 = m.ReadU16(c.V0 + 26u);
                        c.A2 = c.A2 + 1;
                        c.V1 = c.V1 + 1;
                        m.WriteU16(c.V0 + 26u, (ushort)c.V1);
                        c.V0 = ((int)c.A2 < 34) ? 1u : 0u;
                        if (c.V0 == 0)
                        {
                            break;
                        }
                        c.A0 = c.A0 + 4;
                    }
                    c.A0 = c.A0 + 4;
                }
                // A2 is 0 on every path once the group loops begin.
                c.A2 = 0u;
            }
            c.T2 = 0x801F0000u;
            c.V0 = 0x800B0000u;
            c.T0 = c.V0 - 0xD18u;
            c.T1 = 1u;
            c.V0 = 0x801F0000u;
            c.A3 = c.V0 + 0x57F8u;
            c.A0 = 0x801F0000u;
            c.A1 = 0x801F0000u;
            c.V0 = m.ReadU8(c.A0 + 0x550Du);
            c.V1 = m.ReadU8(c.A1 + 0x550Eu);
            // Both counters rise after their tests; the byte stores wrap 255 to 0.
            c.V0 = c.V0 + 1;
            c.V1 = c.V1 + 1;
            m.WriteU8(c.A0 + 0x550Du, (byte)c.V0);
            m.WriteU8(c.A1 + 0x550Eu, (byte)c.V1);
            // Group one is entries 0 to 3. The selector is re-read each pass, and a value of 4 or
            // more matches no position, so all four entries get 1.
            while (true)
            {
                c.V0 = m.ReadU8(c.T2 + 0x550Cu);
                if (c.A2 == c.V0)
                {
                    c.V0 = m.ReadU32(c.A3);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.T0;
                    m.WriteU8(c.V0 + 4u, (byte)0);
                }
                else
                {
                    c.V0 = m.ReadU32(c.A3);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.T0;
                    m.WriteU8(c.V0 + 4u, (byte)c.T1);
                }
                c.A2 = c.A2 + 1;
                c.V0 = ((int)c.A2 < 4) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A3 = c.A3 + 4;
            }
            c.A3 = c.A3 + 4;
            c.A2 = 4u;
            c.A3 = 0x801F0000u;
            c.V0 = 0x800B0000u;
            c.A0 = c.V0 - 0xD18u;
            c.A1 = 1u;
            c.V0 = 0x801F0000u;
            c.V0 = c.V0 + 0x57F8u;
            c.V1 = c.V0 + 0x10u;
            while (true)
            {
                // Group two is entries 4 to 7 at table offset 0x10; comparing against selector + 4
                // picks the same position within the group.
                c.V0 = m.ReadU8(c.A3 + 0x550Cu);
                c.V0 = c.V0 + 4;
                if (c.A2 == c.V0)
                {
                    c.V0 = m.ReadU32(c.V1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.A0;
                    m.WriteU8(c.V0 + 4u, (byte)0);
                }
                else
                {
                    c.V0 = m.ReadU32(c.V1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.A0;
                    m.WriteU8(c.V0 + 4u, (byte)c.A1);
                }
                c.A2 = c.A2 + 1;
                c.V0 = ((int)c.A2 < 8) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.V1 = c.V1 + 4;
            }
            c.V1 = c.V1 + 4;
            c.A2 = 25u;
            c.A3 = 0x801F0000u;
            c.V0 = 0x800B0000u;
            c.A0 = c.V0 - 0xD18u;
            c.A1 = 1u;
            c.V0 = 0x801F0000u;
            c.V0 = c.V0 + 0x57F8u;
            // Group three is entries 25 to 28 at offset 0x64 (25 × 4), the same entries whose +26
            // halfword moves above.
            c.V1 = c.V0 + 0x64u;
            while (true)
            {
                c.V0 = m.ReadU8(c.A3 + 0x550Cu);
                c.V0 = c.V0 + 25;
                if (c.A2 == c.V0)
                {
                    c.V0 = m.ReadU32(c.V1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.A0;
                    m.WriteU8(c.V0 + 4u, (byte)0);
                }
                else
                {
                    c.V0 = m.ReadU32(c.V1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.A0;
                    m.WriteU8(c.V0 + 4u, (byte)c.A1);
                }
                c.A2 = c.A2 + 1;
                c.V0 = ((int)c.A2 < 29) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.V1 = c.V1 + 4;
            }
            c.V1 = c.V1 + 4;
            c.A2 = 30u;
            c.A3 = 0x801F0000u;
            c.V0 = 0x800B0000u;
            c.A0 = c.V0 - 0xD18u;
            c.A1 = 1u;
            c.V0 = 0x801F0000u;
            c.V0 = c.V0 + 0x57F8u;
            // Group four is entries 30 to 33 at offset 0x78 (30 × 4).
            c.V1 = c.V0 + 0x78u;
            while (true)
            {
                c.V0 = m.ReadU8(c.A3 + 0x550Cu);
                c.V0 = c.V0 + 30;
                if (c.A2 == c.V0)
                {
                    c.V0 = m.ReadU32(c.V1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.A0;
                    m.WriteU8(c.V0 + 4u, (byte)0);
                }
                else
                {
                    c.V0 = m.ReadU32(c.V1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.A0;
                    m.WriteU8(c.V0 + 4u, (byte)c.A1);
                }
                c.A2 = c.A2 + 1;
                c.V0 = ((int)c.A2 < 34) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.V1 = c.V1 + 4;
            }
            c.V1 = c.V1 + 4;
            c.V0 = 0x801F0000u;
            // The selector advances only when the counter at 0x550F is odd before its increment,
            // so once every two calls. Example: selector 3 on an odd count becomes 4 and is reset
            // to 0.
            c.V0 = m.ReadU8(c.V0 + 0x550Fu);
            c.V0 = c.V0 & 1u;
            if (c.V0 == 0)
            {
                c.V1 = 0x801F0000u;
            }
            else
            {
                c.V1 = 0x801F0000u;
                c.V0 = m.ReadU8(c.V1 + 0x550Cu);
                c.V0 = c.V0 + 1;
                m.WriteU8(c.V1 + 0x550Cu, (byte)c.V0);
                c.V0 = c.V0 & 0xFFu;
                c.V0 = (c.V0 < 4u) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    m.WriteU8(c.V1 + 0x550Cu, (byte)0);
                }
            }
            // The counter at 0x550F rises on every call, after the test above.
            c.V1 = 0x801F0000u;
            c.V0 = m.ReadU8(c.V1 + 0x550Fu);
            c.V0 = c.V0 + 1;
            m.WriteU8(c.V1 + 0x550Fu, (byte)c.V0);
        }

        /// <summary>
        /// Does nothing else; func_801F28BC stores its address, 0x801F28B4, in the word at +56 of
        /// each record it sets up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F28B4_practice(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F28B4);
        }

        /// <summary>
        /// Fills the 0x801F57F8 table with one index per entry, taking the signed count from
        /// 0x801F54CC. For entry i, func_80043984 returns an index in V0; -1 ends the loop with V0
        /// = 0. Otherwise the record at 0x800AF2E8 + index × 64 is filled from the 8-byte source at
        /// 0x801F53BC + i × 8. V0 = 1 when all entries succeed or the count is zero or negative. RA
        /// and S0 to S4 are kept in a 40-byte frame and restored on every exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F28BC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F28BC);
            c.SP = c.SP - 40;
            c.V0 = 0x801F0000u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = m.ReadU32(c.V0 + 0x54CCu);
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = 0u;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            // A count of zero or less makes no calls and returns V0 = 1.
            if ((int)c.S4 <= 0)
            {
                m.WriteU32(c.SP + 16u, c.S0);
                c.V0 = 1u;
            }
            else
            {
                m.WriteU32(c.SP + 16u, c.S0);
                c.V0 = 0x800B0000u;
                c.S2 = c.V0 - 0xD18u;
                c.V0 = 0x801F0000u;
                c.S1 = c.V0 + 0x57F8u;
                while (true)
                {
                    c.RA = 0x801F2900u;
                    func_80043984(c, m);
                    c.A0 = c.V0;
                    c.V0 = 0xFFFFFFFFu;
                    // The index is stored before the -1 test, so a failure leaves -1 in its slot
                    // while earlier slots stay filled.
                    if (c.A0 != c.V0)
                    {
                        m.WriteU32(c.S1, c.A0);
                    }
                    else
                    {
                        m.WriteU32(c.S1, c.A0);
                        c.V0 = 0u;
                        break;
                    }
                    c.V0 = 0x801F0000u;
                    // 0x801F0000 + 0x28B4 is the address of func_801F28B4_practice.
                    c.V0 = c.V0 + 0x28B4u;
                    c.S0 = c.S3 << 3;
                    c.A1 = 0x80u;
                    c.V1 = m.ReadU32(c.S1);
                    c.A2 = c.A1;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.S2;
                    m.WriteU32(c.V1 + 56u, c.V0);
                    c.V0 = 0x800B0000u;
                    // Each new index is also written to the word at 0x800AB1A8 (0x800B0000 -
                    // 0x4E58), which holds the last one when the loop ends.
                    m.WriteU32(c.V0 - 0x4E58u, c.A0);
                    c.V0 = 0x801F0000u;
                    c.V0 = c.V0 + 0x53BCu;
                    c.S0 = c.S0 + c.V0;
                    c.V1 = m.ReadU32(c.S1);
                    // Fields read from the source entry: halfwords at +0, +2 and +6, and bytes at
                    // +4 and +5.
                    c.V0 = m.ReadU8(c.S0 + 5u);
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.S2;
                    m.WriteU16(c.V1 + 2u, (ushort)c.V0);
                    c.A0 = m.ReadU32(c.S1);
                    // func_8006D58C gets the record address in A0 and 0x80 in each of A1, A2 and
                    // A3.
                    c.A3 = c.A1;
                    c.A0 = c.A0 << 6;
                    c.A0 = c.A0 + c.S2;
                    c.RA = 0x801F2978u;
                    func_8006D58C(c, m);
                    c.V0 = m.ReadU32(c.S1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 30u, (ushort)0);
                    c.V0 = m.ReadU32(c.S1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 32u, (ushort)0);
                    c.V0 = m.ReadU32(c.S1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 34u, (ushort)0);
                    c.V0 = m.ReadU32(c.S1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 36u, (ushort)0);
                    c.V0 = m.ReadU32(c.S1);
                    c.V1 = m.ReadU16(c.S0 + 6u);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 20u, (ushort)c.V1);
                    c.V0 = m.ReadU32(c.S1);
                    c.V1 = 0x1000u;
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 22u, (ushort)c.V1);
                    c.V0 = m.ReadU32(c.S1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 24u, (ushort)0);
                    c.V0 = m.ReadU32(c.S1);
                    c.V1 = m.ReadU8(c.S0 + 4u);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU8(c.V0 + 6u, (byte)c.V1);
                    c.V1 = m.ReadU32(c.S1);
                    c.V0 = m.ReadU16(c.S0);
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.S2;
                    // Record +26 gets source +0 minus 276 (0x114) and +28 gets source +2 minus 130
                    // (0x82), keeping the low 16 bits; for example 100 - 276 = -176 is stored as
                    // 0xFF50. Record +26 is the halfword that func_801F24F0 moves by ±1.
                    c.V0 = c.V0 - 0x114;
                    m.WriteU16(c.V1 + 26u, (ushort)c.V0);
                    c.V1 = m.ReadU32(c.S1);
                    c.V0 = m.ReadU16(c.S0 + 2u);
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.S2;
                    c.V0 = c.V0 - 0x82;
                    m.WriteU16(c.V1 + 28u, (ushort)c.V0);
                    c.V0 = m.ReadU32(c.S1);
                    // Stored as the halfword 0xFFEC, which reads as -20 when taken as signed
                    // 16-bit.
                    c.V1 = 0xFFFFFFECu;
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 12u, (ushort)c.V1);
                    c.V0 = m.ReadU32(c.S1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 14u, (ushort)0);
                    c.V0 = m.ReadU32(c.S1);
                    c.S3 = c.S3 + 1;
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 16u, (ushort)0);
                    c.V0 = m.ReadU32(c.S1);
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.S2;
                    m.WriteU16(c.V0 + 18u, (ushort)0);
                    // The loop ends once S3 reaches the count.
                    c.V0 = ((int)c.S3 < (int)c.S4) ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.S1 = c.S1 + 4;
                        c.V0 = 1u;
                        break;
                    }
                    c.S1 = c.S1 + 4;
                }
            }
            c.RA = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
        }

        /// <summary>
        /// Handles up to eight indices in the word table at 0x801F57A0. Each slot not holding -1
        /// becomes the record address 0x800AF2E8 + index × 64 and is passed to func_80043B50 in A0,
        /// then set to -1 so a later call skips it. RA and S0 to S3 are kept in a 40-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F2AC8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F2AC8);
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 0u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = 0xFFFFFFFFu;
            c.V0 = 0x800B0000u;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.V0 - 0xD18u;
            c.V0 = 0x801F0000u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.V0 + 0x57A0u;
            m.WriteU32(c.SP + 32u, c.RA);
            while (true)
            {
                c.V0 = m.ReadU32(c.S0);
                // A slot holding -1 is treated as empty and skipped.
                if (c.V0 == c.S2)
                {
                    c.V0 = c.V0 << 6;
                }
                else
                {
                    c.V0 = c.V0 << 6;
                    c.A0 = c.V0 + c.S3;
                    // A slot whose computed address is zero gets no call and keeps its index.
                    if (c.A0 != 0u)
                    {
                        c.RA = 0x801F2B1Cu;
                        func_80043B50(c, m);
                        m.WriteU32(c.S0, c.S2);
                    }
                }
                c.S1 = c.S1 + 1;
                // Eight slots are visited, from 0x801F57A0 to 0x801F57BC.
                c.V0 = ((int)c.S1 < 8) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.S0 = c.S0 + 4;
            }
            c.S0 = c.S0 + 4;
            c.RA = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
        }

        /// <summary>
        /// Builds four points at SP+16, 12 bytes each, from the block at 0x801F57B8: (a, b), (a +
        /// w, b), (a, b + h) and (a + w, b + h), with a = +16, b = +20, w = +44 and h = +48, and
        /// each point's third word set to the word at +24 plus 500. It then calls func_8006DD9C
        /// with these points and a second array of four 12-byte entries, all 160. Example: a =
        /// -904, b = -92, w = 424 and h = 36 give (-904, -92), (-480, -92), (-904, -56) and (-480,
        /// -56).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F2B4C_practice(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F2B4C);
            c.SP = c.SP - 120;
            c.T0 = 0u;
            c.T4 = 160u;
            c.T3 = c.T4;
            c.T2 = c.T4;
            c.A3 = 8u;
            c.A2 = 4u;
            c.V0 = 0x801F0000u;
            c.A1 = c.SP + 64;
            c.V0 = m.ReadU32(c.V0 + 0x57D0u);
            c.A0 = c.A1;
            m.WriteU32(c.SP + 112, c.RA);
            // 0x801F57D0 is block offset +24, so T1 is 500 after func_801F2424_practice stores 0
            // there and 1100 after it stores 600.
            c.T1 = c.V0 + 0x1F4;
            // Each pass writes one 12-byte entry at SP+64 + 12k, +4 and +8. The break comes before
            // the third write, so the last entry's third word is stored just after the loop.
            while (true)
            {
                c.V1 = c.A1 + c.A3;
                c.A3 = c.A3 + 0xC;
                c.V0 = c.A1 + c.A2;
                c.A2 = c.A2 + 0xC;
                m.WriteU32(c.A0, c.T4);
                c.A0 = c.A0 + 0xC;
                c.T0 = c.T0 + 1;
                m.WriteU32(c.V0, c.T3);
                c.V0 = ((int)c.T0 < 4) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                m.WriteU32(c.V1, c.T2);
            }
            m.WriteU32(c.V1, c.T2);
            c.V0 = 0x801F0000u;
            c.V0 = c.V0 + 0x57B8u;
            c.A1 = m.ReadU32(c.V0 + 16u);
            c.A0 = m.ReadU32(c.V0 + 20u);
            m.WriteU32(c.SP + 24u, c.T1);
            m.WriteU32(c.SP + 36u, c.T1);
            m.WriteU32(c.SP + 48u, c.T1);
            m.WriteU32(c.SP + 60u, c.T1);
            m.WriteU32(c.SP + 16u, c.A1);
            m.WriteU32(c.SP + 20u, c.A0);
            c.V1 = m.ReadU32(c.V0 + 44u);
            c.V0 = m.ReadU32(c.V0 + 48u);
            c.A2 = 3u;
            m.WriteU32(c.SP + 32u, c.A0);
            m.WriteU32(c.SP + 40u, c.A1);
            // w is added to the first start value and h to the second, giving the far corners.
            c.V1 = c.A1 + c.V1;
            c.A0 = c.A0 + c.V0;
            m.WriteU32(c.SP + 44u, c.A0);
            m.WriteU32(c.SP + 56u, c.A0);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 0x40;
            m.WriteU32(c.SP + 28u, c.V1);
            m.WriteU32(c.SP + 52u, c.V1);
            c.RA = 0x801F2C0Cu;
            // A0 points to the four points, A1 to the entries of 160, and A2 is 3. The 120-byte
            // frame keeps both arrays in place for the call and holds RA at SP+112.
            func_8006DD9C(c, m);
            c.RA = m.ReadU32(c.SP + 112);
            c.SP = c.SP + 120;
        }
    }
}
