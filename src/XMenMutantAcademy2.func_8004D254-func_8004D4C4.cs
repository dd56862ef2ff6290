/*
 * Two routines step a timed sequence that is driven by a signed counter word at 0x800AAE68. That
 * counter goes up by one on each step that is not cut short. func_8004D4C4 is the entry point. It
 * returns at once when the word at 0x800AACEC is nonzero or the word at 0x800DEC00 is 4 or 7. It
 * hands the whole step to func_8004D254 when the word at 0x800AAE94 is nonzero. Otherwise it runs
 * its own longer step and resets at 290. Both routines poll func_8006A6CC for indices 0 and 1,
 * share the words at 0x800AA8F0/0x800AA8F8/0x800AA8FC and GP+1252, and configure two records with
 * the same layout, 1620 bytes apart, at 0x800AD330+1620 and 0x800AD330+3240.
 */
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Runs one step of the shorter sequence. It does its setup when the counter is 0, bumps
        /// the counter, and clears the counter and its flags once the counter reaches 80. Exits on
        /// the poll bit or on the 0x800AACEC/mode gate return without touching the counter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004D254(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004D254);
            // Uses a 24-byte frame: RA goes at +20 and S0 at +16. Every exit, including both early
            // returns, goes through L_8004d500, which restores them.
            c.SP = unchecked(c.SP - 24u);
            c.V1 = 0x800B0000u;
            // 0x800B0000 - 20888 is 0x800AAE68, the shared counter. It is compared with 3 below.
            c.V1 = m.ReadU32(unchecked(c.V1 - 20888u));
            c.V0 = 3u; // 0x3
            m.WriteU32(unchecked(c.SP + 20u), c.RA);
            // S0 is saved on both branches, so the frame is filled whichever way the test goes.
            if (c.V1 != c.V0)
            {
                m.WriteU32(unchecked(c.SP + 16u), c.S0);
            }
            else
            {
                m.WriteU32(unchecked(c.SP + 16u), c.S0);
                c.V0 = 0x800E0000u;
                // Only at counter 3, and only when the mode word at 0x800DEC00 is neither 4 nor 7,
                // does this step call func_80068D90(8) and then func_8001E518. The counter passes
                // 3 once per run, so these calls happen at most once per run.
                c.V1 = m.ReadU32(unchecked(c.V0 - 5120u));
                c.V0 = 4u; // 0x4
                if (c.V1 == c.V0)
                {
                    c.V0 = 7u; // 0x7
                }
                else
                {
                    c.V0 = 7u; // 0x7
                    if (c.V1 != c.V0)
                    {
                        c.A0 = 8u; // 0x8
                        c.RA = 0x8004d294;
                        func_80068D90(c, m);
                        c.RA = 0x8004d29c;
                        func_8001E518(c, m);
                    }
                }
            }
            // When the word at GP+2028 is zero, the poll and its exit are skipped entirely and
            // control goes straight to L_8004d3a0.
            c.V0 = m.ReadU32(unchecked(c.GP + 2028u));
            if (c.V0 != 0u)
            {
                c.A0 = 9u; // 0x9
                c.RA = 0x8004d2b4;
                // func_8006A2F0(9) is called first, then func_8006A6CC for index 0 and index 1,
                // both with A1 = 9.
                func_8006A2F0(c, m);
                c.A0 = 0u;
                c.A1 = 9u; // 0x9
                c.RA = 0x8004d2c0;
                func_8006A6CC(c, m);
                c.A0 = 1u; // 0x1
                c.A1 = 9u; // 0x9
                // The index-0 result is masked to 16 bits into S0 before the second call
                // overwrites V0.
                c.S0 = c.V0 & 65535u;
                c.RA = 0x8004d2d0;
                func_8006A6CC(c, m);
                // If either result has bit 0x100 set (for example 0x0140), the step stores 3 at
                // GP+2076 and returns without advancing the counter. If neither has it, the step
                // falls through to L_8004d3a0.
                c.S0 = c.S0 & 256u;
                if (c.S0 != 0u)
                {
                    c.V0 = c.V0 & 65535u;
                }
                else
                {
                    c.V0 = c.V0 & 65535u;
                    c.V0 = c.V0 & 256u;
                    if (c.V0 == 0u)
                    {
        goto L_8004d3a0;
                    }
                }
                c.V0 = 3u; // 0x3
                m.WriteU32(unchecked(c.GP + 2076u), c.V0);
        goto L_8004d500;
            }
    // The gate: if 0x800AACEC is nonzero, or the mode is 4 or 7, GP+1252 is cleared and the step
    // ends before any counter work. Every other mode goes on to L_8004d448.
    L_8004d3a0:
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 21268u));
            if (c.V0 != 0u)
            {
                c.V0 = 0x800E0000u;
            }
            else
            {
                c.V0 = 0x800E0000u;
                c.V1 = m.ReadU32(unchecked(c.V0 - 5120u));
                c.V0 = 4u; // 0x4
                if (c.V1 == c.V0)
                {
                    c.V0 = 7u; // 0x7
                }
                else
                {
                    c.V0 = 7u; // 0x7
                    if (c.V1 != c.V0)
                    {
                        goto L_8004d448;
                    }
                }
            }
            m.WriteU32(unchecked(c.GP + 1252u), 0u);
            goto L_8004d500;
    L_8004d448:
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(unchecked(c.V1 - 20888u));
            // This is a signed compare, so only counts 0, 1 and 2 (or negative ones) store 1 at
            // 0x800AB3C8.
            c.V0 = (uint)((int)c.V1 < (int)3u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 1u; // 0x1
            }
            else
            {
                c.V0 = 1u; // 0x1
                // At count 1 this routine clears 0x800AA5D8, which func_8004D4C4 sets to 1 when
                // its own sequence ends.
                if (c.V1 == c.V0)
                {
                    c.At = 0x800B0000u;
                    m.WriteU32(unchecked(c.At - 23080u), 0u);
                }
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 19512u), c.V0);
                c.V1 = 0x800B0000u;
                // The counter is reloaded so the next test sees the memory value on both paths.
                c.V1 = m.ReadU32(unchecked(c.V1 - 20888u));
            }
            // For counts below 10, the step stores 1 at 0x800AA8F0, 3 at 0x800AA8FC and 255 - 25 *
            // count at 0x800AA8F8. For example, count 4 gives 155 and count 9 gives 30.
            c.V0 = (uint)((int)c.V1 < (int)10u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 1u; // 0x1
            }
            else
            {
                c.V0 = 1u; // 0x1
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 22288u), c.V0);
                c.V0 = 3u; // 0x3
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 22276u), c.V0);
                // This shift-add builds 25 * count: 2v + v = 3v, then 3v << 3 = 24v, then 24v + v
                // = 25v.
                c.V0 = (uint)(c.V1 << 1);
                c.V0 = unchecked(c.V0 + c.V1);
                c.V0 = (uint)(c.V0 << 3);
                c.V0 = unchecked(c.V0 + c.V1);
                c.V1 = 255u; // 0xff
                c.V1 = unchecked(c.V1 - c.V0);
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 22280u), c.V1);
        goto L_8004d4a8;
            }
            // From count 10 on, 0x800AA8F0 is held at 0.
            c.At = 0x800B0000u;
            m.WriteU32(unchecked(c.At - 22288u), 0u);
    L_8004d4a8:
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 20888u));
            // Only at count 0 are both records set up. S0 = 0x800AD330 is the base, and the
            // records start at base+1620 and base+3240. Each field of the second record sits 1620
            // bytes after the matching field of the first.
            if (c.V0 != 0u)
            {
                c.S0 = 0x800B0000u;
            }
            else
            {
                c.S0 = 0x800B0000u;
                c.S0 = unchecked(c.S0 - 11472u);
                c.A0 = unchecked(c.S0 + 1620u);
                c.A1 = 0u;
                c.A2 = c.A1;
                c.V0 = 1u; // 0x1
                m.WriteU8(unchecked(c.S0 + 3246u), (byte)(c.V0 & 0xFFu));
                m.WriteU8(unchecked(c.S0 + 3037u), (byte)(c.V0 & 0xFFu));
                m.WriteU8(unchecked(c.S0 + 4657u), (byte)(c.V0 & 0xFFu));
                // 0xFFFFFE3E truncated to 16 bits is 0xFE3E, which reads as -450. The second
                // record gets +450 in the same field. In the same way, 0xFC00 (-1024) is paired
                // with 1024.
                c.V0 = 4294966846u; // 0xfffffe3e
                m.WriteU16(unchecked(c.S0 + 1628u), (ushort)c.V0);
                c.V0 = 450u; // 0x1c2
                m.WriteU16(unchecked(c.S0 + 3248u), (ushort)c.V0);
                c.V0 = 4294966272u; // 0xfffffc00
                m.WriteU16(unchecked(c.S0 + 1636u), (ushort)c.V0);
                c.V0 = 1024u; // 0x400
                m.WriteU8(unchecked(c.S0 + 1626u), (byte)0);
                m.WriteU16(unchecked(c.S0 + 3256u), (ushort)c.V0);
                c.RA = 0x8004d418;
                // func_8006F00C is called with A0 = the record start and A1 = A2 = 0, first for
                // the record at base+1620 and then for the one at base+3240.
                func_8006F00C(c, m);
                c.A0 = unchecked(c.S0 + 3240u);
                c.A1 = 0u;
                c.A2 = c.A1;
                c.RA = 0x8004d428;
                func_8006F00C(c, m);
                c.A0 = 0u;
                c.A1 = c.A0;
                c.RA = 0x8004d434;
                // func_8001DD84 is called with (0, 0) and then (1, 0).
                func_8001DD84(c, m);
                c.A0 = 1u; // 0x1
                c.A1 = 0u;
                c.RA = 0x8004d440;
                func_8001DD84(c, m);
                c.V0 = 6u; // 0x6
                // After the calls, both records get 6 in their halfword at +1052 and 0 in their
                // byte at +4.
                m.WriteU16(unchecked(c.S0 + 2672u), (ushort)c.V0);
                m.WriteU16(unchecked(c.S0 + 4292u), (ushort)c.V0);
                m.WriteU8(unchecked(c.S0 + 1624u), (byte)0);
                m.WriteU8(unchecked(c.S0 + 3244u), (byte)0);
                c.RA = 0x8004d458;
                func_80059D20(c, m);
                c.V0 = 0x800B0000u;
                // V0 was clobbered by the calls, so the counter is reloaded before the shared
                // increment below.
                c.V0 = m.ReadU32(unchecked(c.V0 - 20888u));
            }
            // The counter is stored incremented before func_8002CF2C runs. That call gets the word
            // at GP+3652 in A0 and the fixed value 119 in A1.
            c.A0 = m.ReadU32(unchecked(c.GP + 3652u));
            c.V0 = unchecked(c.V0 + 1u);
            c.At = 0x800B0000u;
            m.WriteU32(unchecked(c.At - 20888u), c.V0);
            c.A1 = 119u; // 0x77
            c.RA = 0x8004d478;
            func_8002CF2C(c, m);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 20888u));
            c.V1 = 15u; // 0xf
            c.At = 0x800B0000u;
            // The step writes 15 to 0x800AAA94. Once the new count reaches 80 (entry count 79), it
            // clears that word, GP+1252, the counter and 0x800AB3C8. The next call then starts
            // again at count 0 and repeats the setup.
            m.WriteU32(unchecked(c.At - 21868u), c.V1);
            c.V0 = (uint)((int)c.V0 < (int)80u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 21868u), 0u);
                m.WriteU32(unchecked(c.GP + 1252u), 0u);
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 20888u), 0u);
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 19512u), 0u);
            }
    // This is the shared exit for every path in the routine.
    L_8004d500:
            c.RA = m.ReadU32(unchecked(c.SP + 20u));
            c.S0 = m.ReadU32(unchecked(c.SP + 16u));
            c.SP = unchecked(c.SP + 24u);
            return;
        }

        /// <summary>
        /// Runs one step of the longer sequence, or hands the step to func_8004D254. Record events
        /// fire at counts 1, 91, 100, 190 and 210. After the poll, a step can loop back and run
        /// again within the same call. The state resets once the count reaches 290.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004D4C4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004D4C4);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 21268u));
            // Uses a 40-byte frame with S0 to S3 and RA saved. S2 = -450 and S3 = 450 sit in saved
            // registers so they survive the calls before they are written at counts 100 and 190.
            c.SP = unchecked(c.SP - 40u);
            m.WriteU32(unchecked(c.SP + 24u), c.S2);
            c.S2 = 4294966846u; // 0xfffffe3e
            m.WriteU32(unchecked(c.SP + 28u), c.S3);
            c.S3 = 450u; // 0x1c2
            m.WriteU32(unchecked(c.SP + 32u), c.RA);
            m.WriteU32(unchecked(c.SP + 20u), c.S1);
            // This is the same gate as in func_8004D254: a nonzero 0x800AACEC, or mode 4 or 7,
            // clears GP+1252 and returns.
            if (c.V0 != 0u)
            {
                m.WriteU32(unchecked(c.SP + 16u), c.S0);
            }
            else
            {
                m.WriteU32(unchecked(c.SP + 16u), c.S0);
                c.V0 = 0x800E0000u;
                c.V1 = m.ReadU32(unchecked(c.V0 - 5120u));
                c.V0 = 4u; // 0x4
                if (c.V1 == c.V0)
                {
                    c.V0 = 7u; // 0x7
                }
                else
                {
                    c.V0 = 7u; // 0x7
                    if (c.V1 != c.V0)
                    {
        goto L_8004d544;
                    }
                }
            }
            m.WriteU32(unchecked(c.GP + 1252u), 0u);
        goto L_8004e36c;
    L_8004d544:
            c.V0 = 0x800B0000u;
            // When 0x800AAE94 is nonzero, func_8004D254 performs the whole step and this routine
            // only returns.
            c.V0 = m.ReadU32(unchecked(c.V0 - 20844u));
            if (c.V0 == 0u)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.V0 = 0x800B0000u;
                c.RA = 0x8004d534;
                func_8004D254(c, m);
        goto L_8004e36c;
            }
    // This label is both the normal path and the loop target from L_8004dcc4. Both arrivals leave
    // V0 = 0x800B0000, and the first line turns that into the record base 0x800AD330.
    L_8004d554:
            c.V0 = unchecked(c.V0 - 11472u);
            c.A0 = 0x800B0000u;
            c.A0 = m.ReadU32(unchecked(c.A0 - 20888u));
            c.V1 = 1u; // 0x1
            // Bytes +1414 and +1415 of both records are set to 1 on every pass. They are cleared
            // only in the reset at 290.
            m.WriteU8(unchecked(c.V0 + 3035u), (byte)(c.V1 & 0xFFu));
            m.WriteU8(unchecked(c.V0 + 3034u), (byte)(c.V1 & 0xFFu));
            m.WriteU8(unchecked(c.V0 + 4655u), (byte)(c.V1 & 0xFFu));
            if (c.A0 != 0u)
            {
                m.WriteU8(unchecked(c.V0 + 4654u), (byte)(c.V1 & 0xFFu));
            }
            else
            {
                // At count 0 only, the result of func_8005A624 is kept at GP+1316. It later
                // indexes the table at 0x800B3288.
                m.WriteU8(unchecked(c.V0 + 4654u), (byte)(c.V1 & 0xFFu));
                c.RA = 0x8004d568;
                func_8005A624(c, m);
                m.WriteU32(unchecked(c.GP + 1316u), c.V0);
            }
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(unchecked(c.V1 - 20888u));
            // V1 still holds the count read just above; no call has run since then. Counts below 3
            // store 1 at 0x800AB3C8. Unlike func_8004D254, this routine never clears 0x800AA5D8
            // here.
            c.V0 = (uint)((int)c.V1 < (int)3u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 1u; // 0x1
            }
            else
            {
                c.V0 = 1u; // 0x1
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 19512u), c.V0);
            }
            // This uses the same three stores and the same 255 - 25 * count formula as
            // func_8004D254. For example, count 2 writes 205.
            c.V0 = (uint)((int)c.V1 < (int)10u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 1u; // 0x1
            }
            else
            {
                c.V0 = 1u; // 0x1
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 22288u), c.V0);
                c.V0 = 3u; // 0x3
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 22276u), c.V0);
                c.V0 = (uint)(c.V1 << 1);
                c.V0 = unchecked(c.V0 + c.V1);
                c.V0 = (uint)(c.V0 << 3);
                c.V0 = unchecked(c.V0 + c.V1);
                c.V1 = 255u; // 0xff
                c.V1 = unchecked(c.V1 - c.V0);
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 22280u), c.V1);
        goto L_8004d6a4;
            }
            c.At = 0x800B0000u;
            m.WriteU32(unchecked(c.At - 22288u), 0u);
    L_8004d6a4:
            c.A1 = 0x800B0000u;
            c.A1 = m.ReadU32(unchecked(c.A1 - 20888u));
            // Below count 120, func_8002CF2C is called with the current count as A1, not the fixed
            // 119 that func_8004D254 uses.
            c.V0 = (uint)((int)c.A1 < (int)120u ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.A0 = m.ReadU32(unchecked(c.GP + 3652u));
                c.RA = 0x8004d600;
                func_8002CF2C(c, m);
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 20888u));
            // Every check from here on uses the incremented count.
            c.V0 = unchecked(c.V0 + 1u);
            c.At = 0x800B0000u;
            m.WriteU32(unchecked(c.At - 20888u), c.V0);
            // 0x800B0000 - 9848 is base+1624, the byte at +4 of the first record. It is set to 1
            // while the new count is below 100 and zeroed by the count-100 block. Likewise,
            // 0x800B0000 - 8228 is base+3244, the same byte of the second record, set while the
            // count is below 190 and zeroed at 190.
            c.V0 = (uint)((int)c.V0 < (int)100u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V1 = 0x800B0000u;
            }
            else
            {
                c.V1 = 0x800B0000u;
                c.V0 = 1u; // 0x1
                m.WriteU8(unchecked(c.V1 - 9848u), (byte)(c.V0 & 0xFFu));
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 20888u));
            c.V0 = (uint)((int)c.V0 < (int)190u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V1 = 0x800B0000u;
            }
            else
            {
                c.V1 = 0x800B0000u;
                c.V0 = 1u; // 0x1
                m.WriteU8(unchecked(c.V1 - 8228u), (byte)(c.V0 & 0xFFu));
            }
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(unchecked(c.V1 - 20888u));
            c.V0 = 100u; // 0x64
            // At count 100 the first record is configured: byte +6 = 0, base+3037 = 1,
            // func_8001DD84(0, 56), halfwords +8 = -450 and +16 = -1024, then
            // func_8006F00C(record, 0, 0), and finally +1052 = 6 and +4 = 0.
            if (c.V1 != c.V0)
            {
                c.V0 = 190u; // 0xbe
            }
            else
            {
                c.V0 = 190u; // 0xbe
                c.A0 = 0u;
                c.A1 = 56u; // 0x38
                c.S0 = 0x800B0000u;
                c.S0 = unchecked(c.S0 - 11472u);
                c.V0 = 1u; // 0x1
                m.WriteU8(unchecked(c.S0 + 1626u), (byte)0);
                m.WriteU8(unchecked(c.S0 + 3037u), (byte)(c.V0 & 0xFFu));
                c.RA = 0x8004d680;
                func_8001DD84(c, m);
                c.A0 = unchecked(c.S0 + 1620u);
                c.A1 = 0u;
                c.A2 = c.A1;
                c.V0 = 4294966272u; // 0xfffffc00
                m.WriteU16(unchecked(c.S0 + 1628u), (ushort)c.S2);
                m.WriteU16(unchecked(c.S0 + 1636u), (ushort)c.V0);
                c.RA = 0x8004d69c;
                func_8006F00C(c, m);
                c.V0 = 6u; // 0x6
                m.WriteU16(unchecked(c.S0 + 2672u), (ushort)c.V0);
                m.WriteU8(unchecked(c.S0 + 1624u), (byte)0);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(unchecked(c.V1 - 20888u));
                // Reloading 190 into V0 lets the compare below work whether or not the count-100
                // block ran.
                c.V0 = 190u; // 0xbe
            }
            // At count 190 the second record gets the mirror image: 450 and 1024, func_8001DD84(1,
            // 56), and func_8006F00C on base+3240.
            if (c.V1 != c.V0)
            {
                c.A0 = 1u; // 0x1
            }
            else
            {
                c.A0 = 1u; // 0x1
                c.A1 = 56u; // 0x38
                c.S0 = 0x800B0000u;
                c.S0 = unchecked(c.S0 - 11472u);
                c.V0 = c.A0;
                m.WriteU8(unchecked(c.S0 + 3246u), (byte)(c.V0 & 0xFFu));
                m.WriteU8(unchecked(c.S0 + 4657u), (byte)(c.V0 & 0xFFu));
                c.RA = 0x8004d6d8;
                func_8001DD84(c, m);
                c.A0 = unchecked(c.S0 + 3240u);
                c.A1 = 0u;
                c.A2 = c.A1;
                c.V0 = 1024u; // 0x400
                m.WriteU16(unchecked(c.S0 + 3248u), (ushort)c.S3);
                m.WriteU16(unchecked(c.S0 + 3256u), (ushort)c.V0);
                c.RA = 0x8004d6f4;
                func_8006F00C(c, m);
                c.V0 = 6u; // 0x6
                m.WriteU16(unchecked(c.S0 + 4292u), (ushort)c.V0);
                m.WriteU8(unchecked(c.S0 + 3244u), (byte)0);
            }
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(unchecked(c.V1 - 20888u));
            c.V0 = 1u; // 0x1
            // At count 1, the signed halfword at +1030 of each record picks a call. For the first
            // record, 12 calls func_80060C28(0) and 18 calls func_8006142C(0, 0), storing the
            // result at GP+1320. For the second record, 18 calls func_8006142C(1, 90), storing at
            // GP+1324.
            if (c.V1 != c.V0)
            {
                c.V0 = 91u; // 0x5b
            }
            else
            {
                c.V0 = 91u; // 0x5b
                c.V0 = 0x800B0000u;
                c.S0 = unchecked(c.V0 - 11472u);
                c.V1 = (uint)unchecked((short)m.ReadU16(unchecked(c.S0 + 2650u)));
                c.V0 = 12u; // 0xc
                if (c.V1 == c.V0)
                {
                    c.A0 = 0u;
                    c.RA = 0x8004d734;
                    func_80060C28(c, m);
                    m.WriteU32(unchecked(c.GP + 1320u), c.V0);
                }
                // The halfword is re-read after the possible call rather than reused, so a value
                // that func_80060C28 wrote is seen by the test against 18.
                c.V0 = (uint)unchecked((short)m.ReadU16(unchecked(c.S0 + 2650u)));
                c.S1 = 18u; // 0x12
                if (c.V0 != c.S1)
                {
                    c.A0 = 0u;
                }
                else
                {
                    c.A0 = 0u;
                    c.A1 = c.A0;
                    c.RA = 0x8004d750;
                    func_8006142C(c, m);
                    m.WriteU32(unchecked(c.GP + 1320u), c.V0);
                }
                c.V0 = (uint)unchecked((short)m.ReadU16(unchecked(c.S0 + 4270u)));
                if (c.V0 != c.S1)
                {
                    c.A0 = 1u; // 0x1
                }
                else
                {
                    c.A0 = 1u; // 0x1
                    c.A1 = 90u; // 0x5a
                    c.RA = 0x8004d76c;
                    func_8006142C(c, m);
                    m.WriteU32(unchecked(c.GP + 1324u), c.V0);
                }
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(unchecked(c.V1 - 20888u));
                c.V0 = 91u; // 0x5b
            }
            // The second record's value-12 case waits until count 91. Here 0x800B0000 - 7202 is
            // base+4270, the same field as before, and func_80060C28(1) fills GP+1324.
            if (c.V1 != c.V0)
            {
                c.V0 = 0x800B0000u;
            }
            else
            {
                c.V0 = 0x800B0000u;
                c.V1 = (uint)unchecked((short)m.ReadU16(unchecked(c.V0 - 7202u)));
                c.V0 = 12u; // 0xc
                if (c.V1 == c.V0)
                {
                    c.A0 = 1u; // 0x1
                    c.RA = 0x8004d79c;
                    func_80060C28(c, m);
                    m.WriteU32(unchecked(c.GP + 1324u), c.V0);
                }
            }
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(unchecked(c.V1 - 20888u));
            c.V0 = 210u; // 0xd2
            // At count 210, func_80059D20 runs and GP+1328 is decremented. This is the only place
            // in these routines that lowers it from 2 to 1.
            if (c.V1 == c.V0)
            {
                c.RA = 0x8004d7bc;
                func_80059D20(c, m);
                c.V0 = m.ReadU32(unchecked(c.GP + 1328u));
                c.V0 = unchecked(c.V0 - 1u);
                m.WriteU32(unchecked(c.GP + 1328u), c.V0);
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 20888u));
            // The unsigned subtract makes one test cover counts 210 to 219. Count 205 becomes
            // 0xFFFFFFFB and fails. Count 212 passes with 2, and when GP+1328 is 1 it writes 255 -
            // 50 = 205.
            c.V1 = unchecked(c.V0 - 210u);
            c.V0 = (uint)(c.V1 < 10u ? 1u : 0u);
            if (c.V0 == 0u)
            {
                c.V0 = 1u; // 0x1
            }
            else
            {
                c.V0 = 1u; // 0x1
                c.A0 = m.ReadU32(unchecked(c.GP + 1328u));
                if (c.A0 != c.V0)
                {
                    c.V0 = 3u; // 0x3
                }
                else
                {
                    c.V0 = 3u; // 0x3
                    c.At = 0x800B0000u;
                    m.WriteU32(unchecked(c.At - 22276u), c.V0);
                    c.V0 = (uint)(c.V1 << 1);
                    c.V0 = unchecked(c.V0 + c.V1);
                    c.V0 = (uint)(c.V0 << 3);
                    c.V0 = unchecked(c.V0 + c.V1);
                    c.V1 = 255u; // 0xff
                    c.V1 = unchecked(c.V1 - c.V0);
                    c.At = 0x800B0000u;
                    // A0 holds 1 here, taken from the GP+1328 test, so 1 is what lands at
                    // 0x800AA8F0.
                    m.WriteU32(unchecked(c.At - 22288u), c.A0);
                    c.At = 0x800B0000u;
                    m.WriteU32(unchecked(c.At - 22280u), c.V1);
        goto L_8004dba4;
                }
                // Inside 210 to 219 with GP+1328 not equal to 1, 0x800AA8F0 is cleared. Outside
                // that range, all three words are left as they are.
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 22288u), 0u);
            }
    L_8004dba4:
            c.At = 0x800B0000u;
            // 0x800AAA94 is zeroed before the poll. It is set back to 15 at L_8004dcc4 unless the
            // bit-0x100 exit returns first.
            m.WriteU32(unchecked(c.At - 21868u), 0u);
            c.A0 = 9u; // 0x9
            c.RA = 0x8004d848;
            func_8006A2F0(c, m);
            c.A0 = 0u;
            c.A1 = 9u; // 0x9
            c.RA = 0x8004d854;
            func_8006A6CC(c, m);
            c.A0 = 1u; // 0x1
            c.A1 = 9u; // 0x9
            // Both masked results stay live, in S0 and A0, because the bit-0x40 test further on
            // needs them.
            c.S0 = c.V0 & 65535u;
            c.RA = 0x8004d864;
            func_8006A6CC(c, m);
            // The bit-0x100 exit that stores 3 at GP+2076 applies only when GP+2028 is nonzero.
            // Otherwise both results go on to the bit-0x40 test.
            c.V1 = m.ReadU32(unchecked(c.GP + 2028u));
            if (c.V1 == 0u)
            {
                c.A0 = c.V0 & 65535u;
            }
            else
            {
                c.A0 = c.V0 & 65535u;
                c.V0 = c.S0 & 256u;
                if (c.V0 != 0u)
                {
                    c.V0 = 3u; // 0x3
                }
                else
                {
                    c.V0 = 3u; // 0x3
                    c.V0 = c.A0 & 256u;
                    if (c.V0 == 0u)
                    {
                        c.V0 = 3u; // 0x3
            goto L_8004dc34;
                    }
                    c.V0 = 3u; // 0x3
                }
                m.WriteU32(unchecked(c.GP + 2076u), c.V0);
        goto L_8004e36c;
            }
    // The bit-0x40 action runs only when the count is from 11 to 209 and either result has 0x40.
    // All other cases skip to L_8004dcc4.
    L_8004dc34:
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(unchecked(c.V1 - 20888u));
            c.V0 = (uint)((int)c.V1 < (int)11u ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = c.S0 & 64u;
            }
            else
            {
                c.V0 = c.S0 & 64u;
                if (c.V0 != 0u)
                {
                    c.V0 = (uint)((int)c.V1 < (int)210u ? 1 : 0);
                }
                else
                {
                    c.V0 = (uint)((int)c.V1 < (int)210u ? 1 : 0);
                    c.V0 = c.A0 & 64u;
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)((int)c.V1 < (int)210u ? 1 : 0);
            goto L_8004dcc4;
                    }
                    c.V0 = (uint)((int)c.V1 < (int)210u ? 1 : 0);
                }
                if (c.V0 == 0u)
                {
                    c.V1 = 2u; // 0x2
                }
                else
                {
                    c.V1 = 2u; // 0x2
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU32(unchecked(c.V0 - 19728u));
                    // Setting GP+1328 to 2 here is what makes L_8004dcc4 loop back for another
                    // pass.
                    m.WriteU32(unchecked(c.GP + 1328u), c.V1);
                    // When the word at 0x800AB2F0 is below 8 (unsigned) and the mode is neither 4
                    // nor 7, the step calls func_800684EC and then func_80068D90(8). Every path
                    // then reaches L_8004dd3c with V0 = 0x800B0000.
                    c.V0 = (uint)(c.V0 < 8u ? 1u : 0u);
                    if (c.V0 == 0u)
                    {
                        c.V0 = 0x800E0000u;
                    }
                    else
                    {
                        c.V0 = 0x800E0000u;
                        c.V1 = m.ReadU32(unchecked(c.V0 - 5120u));
                        c.V0 = 4u; // 0x4
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 7u; // 0x7
                        }
                        else
                        {
                            c.V0 = 7u; // 0x7
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x800B0000u;
                                goto L_8004dd3c;
                            }
                            c.V0 = 0x800B0000u;
                            c.RA = 0x8004d904;
                            func_800684EC(c, m);
                            c.A0 = 8u; // 0x8
                            c.RA = 0x8004d90c;
                            func_80068D90(c, m);
                        }
                    }
                    c.V0 = 0x800B0000u;
    L_8004dd3c:
                    c.A0 = m.ReadU32(unchecked(c.GP + 1316u));
                    // The table at 0x800B3288 has 1580-byte entries. The index math goes 3a, 99a,
                    // 396a, 395a, 1580a. For example, index 2 reads the word at 0x800B3288 + 3160
                    // + 1528.
                    c.S0 = unchecked(c.V0 + 12936u);
                    c.V0 = (uint)(c.A0 << 1);
                    c.V0 = unchecked(c.V0 + c.A0);
                    c.V1 = (uint)(c.V0 << 5);
                    c.V0 = unchecked(c.V0 + c.V1);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = unchecked(c.V0 - c.A0);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = unchecked(c.V0 + c.S0);
                    c.V1 = 0x80060000u;
                    c.V0 = m.ReadU32(unchecked(c.V0 + 1528u));
                    c.V1 = unchecked(c.V1 - 22872u);
                    // func_800573E8 is called with the GP+1316 index still in A0, but only when
                    // that entry's word at +1528 equals 0x8005A6A8.
                    if (c.V0 != c.V1)
                    {
                        c.V0 = 0x800B0000u;
                    }
                    else
                    {
                        c.V0 = 0x800B0000u;
                        c.RA = 0x8004d954;
                        func_800573E8(c, m);
                        c.V0 = 0x800B0000u;
                    }
                    // 0x800B0000 - 8822 is base+2650, the first record's +1030 field. If it is 12,
                    // the GP+1320 entry is compared with 0x80060D94, the same value-12 pairing
                    // that func_80060C28 used to fill the index.
                    c.V1 = (uint)unchecked((short)m.ReadU16(unchecked(c.V0 - 8822u)));
                    c.V0 = 12u; // 0xc
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x800B0000u;
                    }
                    else
                    {
                        c.V0 = 0x800B0000u;
                        c.A0 = m.ReadU32(unchecked(c.GP + 1320u));
                        c.V0 = (uint)(c.A0 << 1);
                        c.V0 = unchecked(c.V0 + c.A0);
                        c.V1 = (uint)(c.V0 << 5);
                        c.V0 = unchecked(c.V0 + c.V1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = unchecked(c.V0 - c.A0);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = unchecked(c.V0 + c.S0);
                        c.V1 = 0x80060000u;
                        c.V0 = m.ReadU32(unchecked(c.V0 + 1528u));
                        c.V1 = unchecked(c.V1 + 3476u);
                        if (c.V0 != c.V1)
                        {
                            c.V0 = 0x800B0000u;
                        }
                        else
                        {
                            c.V0 = 0x800B0000u;
                            c.RA = 0x8004d9ac;
                            func_800573E8(c, m);
                            c.V0 = 0x800B0000u;
                        }
                    }
                    c.V1 = (uint)unchecked((short)m.ReadU16(unchecked(c.V0 - 7202u)));
                    c.V0 = 12u; // 0xc
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x800B0000u;
                    }
                    else
                    {
                        c.V0 = 0x800B0000u;
                        c.A0 = 0x800B0000u;
                        c.A1 = m.ReadU32(unchecked(c.GP + 1324u));
                        c.A0 = unchecked(c.A0 + 12936u);
                        c.V0 = (uint)(c.A1 << 1);
                        c.V0 = unchecked(c.V0 + c.A1);
                        c.V1 = (uint)(c.V0 << 5);
                        c.V0 = unchecked(c.V0 + c.V1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = unchecked(c.V0 - c.A1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = unchecked(c.V0 + c.A0);
                        c.V1 = 0x80060000u;
                        c.V0 = m.ReadU32(unchecked(c.V0 + 1528u));
                        c.V1 = unchecked(c.V1 + 3476u);
                        if (c.V0 != c.V1)
                        {
                            c.V0 = 0x800B0000u;
                        }
                        else
                        {
                            c.V0 = 0x800B0000u;
                            c.A0 = c.A1;
                            c.RA = 0x8004da08;
                            func_800573E8(c, m);
                            c.V0 = 0x800B0000u;
                        }
                    }
                    // The value-18 checks repeat the same pattern against 0x8006124C, using
                    // GP+1320 for the first record and GP+1324 for the second.
                    c.V1 = (uint)unchecked((short)m.ReadU16(unchecked(c.V0 - 8822u)));
                    c.V0 = 18u; // 0x12
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x800B0000u;
                    }
                    else
                    {
                        c.V0 = 0x800B0000u;
                        c.A0 = 0x800B0000u;
                        c.A1 = m.ReadU32(unchecked(c.GP + 1320u));
                        c.A0 = unchecked(c.A0 + 12936u);
                        c.V0 = (uint)(c.A1 << 1);
                        c.V0 = unchecked(c.V0 + c.A1);
                        c.V1 = (uint)(c.V0 << 5);
                        c.V0 = unchecked(c.V0 + c.V1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = unchecked(c.V0 - c.A1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = unchecked(c.V0 + c.A0);
                        c.V1 = 0x80060000u;
                        c.V0 = m.ReadU32(unchecked(c.V0 + 1528u));
                        c.V1 = unchecked(c.V1 + 4684u);
                        if (c.V0 != c.V1)
                        {
                            c.V0 = 0x800B0000u;
                        }
                        else
                        {
                            c.V0 = 0x800B0000u;
                            c.A0 = c.A1;
                            c.RA = 0x8004da64;
                            func_800573E8(c, m);
                            c.V0 = 0x800B0000u;
                        }
                    }
                    c.V1 = (uint)unchecked((short)m.ReadU16(unchecked(c.V0 - 7202u)));
                    c.V0 = 18u; // 0x12
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x800B0000u;
                    }
                    else
                    {
                        c.V0 = 0x800B0000u;
                        c.A0 = 0x800B0000u;
                        c.A1 = m.ReadU32(unchecked(c.GP + 1324u));
                        c.A0 = unchecked(c.A0 + 12936u);
                        c.V0 = (uint)(c.A1 << 1);
                        c.V0 = unchecked(c.V0 + c.A1);
                        c.V1 = (uint)(c.V0 << 5);
                        c.V0 = unchecked(c.V0 + c.V1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = unchecked(c.V0 - c.A1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = unchecked(c.V0 + c.A0);
                        c.V1 = 0x80060000u;
                        c.V0 = m.ReadU32(unchecked(c.V0 + 1528u));
                        c.V1 = unchecked(c.V1 + 4684u);
                        if (c.V0 != c.V1)
                        {
                            c.V0 = 0x800B0000u;
                        }
                        else
                        {
                            c.V0 = 0x800B0000u;
                            c.A0 = c.A1;
                            c.RA = 0x8004dac0;
                            func_800573E8(c, m);
                            c.V0 = 0x800B0000u;
                        }
                    }
                    c.S0 = unchecked(c.V0 - 11472u);
                    c.V0 = (uint)unchecked((short)m.ReadU16(unchecked(c.S0 + 2650u)));
                    c.S1 = 14u; // 0xe
                    // A record whose +1030 field is 14 gets func_800479BC(record, 22).
                    if (c.V0 != c.S1)
                    {
                        c.A0 = unchecked(c.S0 + 1620u);
                    }
                    else
                    {
                        c.A0 = unchecked(c.S0 + 1620u);
                        c.A1 = 22u; // 0x16
                        c.RA = 0x8004dae0;
                        func_800479BC(c, m);
                    }
                    c.V0 = (uint)unchecked((short)m.ReadU16(unchecked(c.S0 + 4270u)));
                    if (c.V0 != c.S1)
                    {
                        c.A0 = unchecked(c.S0 + 3240u);
                    }
                    else
                    {
                        c.A0 = unchecked(c.S0 + 3240u);
                        c.A1 = 22u; // 0x16
                        c.RA = 0x8004daf8;
                        func_800479BC(c, m);
                    }
                    c.RA = 0x8004db00;
                    // After func_8005FFD4 runs, the word at 0x800AAFC8 chooses a routine. The
                    // value 5 or any value from 17 to 20 calls func_80043CB0; anything else calls
                    // func_80043D20. For example, 3 or 21 goes to func_80043D20 and 18 goes to
                    // func_80043CB0.
                    func_8005FFD4(c, m);
                    c.V1 = 0x800B0000u;
                    c.V1 = m.ReadU32(unchecked(c.V1 - 20536u));
                    c.V0 = 5u; // 0x5
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                        if (c.V0 != 0u)
                        {
                            c.V0 = (uint)((int)c.V1 < (int)21u ? 1 : 0);
        goto L_8004e29c;
                        }
                        c.V0 = (uint)((int)c.V1 < (int)21u ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = (uint)((int)c.V1 < (int)17u ? 1 : 0);
        goto L_8004e29c;
                        }
                        c.V0 = (uint)((int)c.V1 < (int)17u ? 1 : 0);
                        if (c.V0 != 0u)
                        {
        goto L_8004e29c;
                        }
                    }
                    c.S0 = 0x800B0000u;
                    c.RA = 0x8004db34;
                    func_80043CB0(c, m);
                    c.S0 = unchecked(c.S0 - 9852u);
        goto L_8004e2c8;
    L_8004e29c:
                    c.S0 = 0x800B0000u;
                    c.RA = 0x8004db44;
                    func_80043D20(c, m);
                    c.S0 = unchecked(c.S0 - 9852u);
    // Both branches leave S0 = 0x800B0000 - 9852, which is base+1620. func_8004DCD4 is then called
    // for the first record with 0 and for the second record, at S0+1620, with 1.
    L_8004e2c8:
                    c.A0 = c.S0;
                    c.A1 = 0u;
                    c.RA = 0x8004db54;
                    func_8004DCD4(c, m);
                    c.A0 = unchecked(c.S0 + 1620u);
                    c.A1 = 1u; // 0x1
                    c.RA = 0x8004db60;
                    func_8004DCD4(c, m);
                }
            }
    // Unless GP+1328 is 2, the step goes on to the end check. With 2, it calls func_8001DD84(0,
    // 0), func_8001DD84(1, 0) and func_8005FFD4, then reruns the pass from L_8004d554.
    L_8004dcc4:
            c.V1 = m.ReadU32(unchecked(c.GP + 1328u));
            c.V0 = 15u; // 0xf
            c.At = 0x800B0000u;
            m.WriteU32(unchecked(c.At - 21868u), c.V0);
            c.V0 = 2u; // 0x2
            if (c.V1 != c.V0)
            {
                c.A0 = 0u;
        goto L_8004d9a4;
            }
            c.A0 = 0u;
            c.A1 = c.A0;
            c.RA = 0x8004db84;
            func_8001DD84(c, m);
            c.A0 = 1u; // 0x1
            c.A1 = 0u;
            c.RA = 0x8004db90;
            func_8001DD84(c, m);
            c.RA = 0x8004db98;
            func_8005FFD4(c, m);
            c.V0 = 0x800B0000u;
        // Each rerun increments the count, and only the count-210 decrement lowers GP+1328 from 2.
        // So a call that set it to 2 keeps looping until the count reaches 210, unless the
        // bit-0x100 exit returns first.
        goto L_8004d554;
    L_8004d9a4:
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 20888u));
            // Once the count reaches 290, the reset runs. It stores 1 at 0x800AA5D8 and zeroes the
            // counter, GP+1252, GP+1328, 0x800AAA94, 0x800AB3C8, 0x800AA83C and the per-pass
            // bytes. The next call then starts again at count 0.
            c.V0 = (uint)((int)c.V0 < (int)290u ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 1u; // 0x1
            }
            else
            {
                c.V0 = 1u; // 0x1
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 23080u), c.V0);
                c.V0 = 0x800B0000u;
                c.V0 = unchecked(c.V0 - 11472u);
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 21868u), 0u);
                m.WriteU32(unchecked(c.GP + 1252u), 0u);
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 20888u), 0u);
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 19512u), 0u);
                m.WriteU32(unchecked(c.GP + 1328u), 0u);
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 22468u), 0u);
                m.WriteU8(unchecked(c.V0 + 3035u), 0);
                m.WriteU8(unchecked(c.V0 + 3034u), 0);
                m.WriteU8(unchecked(c.V0 + 4655u), 0);
                m.WriteU8(unchecked(c.V0 + 4654u), 0);
            }
    // This is the single exit: it restores RA and S0 to S3 and releases the 40-byte frame.
    L_8004e36c:
            c.RA = m.ReadU32(unchecked(c.SP + 32u));
            c.S3 = m.ReadU32(unchecked(c.SP + 28u));
            c.S2 = m.ReadU32(unchecked(c.SP + 24u));
            c.S1 = m.ReadU32(unchecked(c.SP + 20u));
            c.S0 = m.ReadU32(unchecked(c.SP + 16u));
            c.SP = unchecked(c.SP + 40u);
            return;
        }
    }
}
