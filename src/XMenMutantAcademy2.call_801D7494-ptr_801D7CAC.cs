/*
 * Updates choice state kept as flag words at fixed offsets from 0x801e0000, and passes pointers
 * from the table at 0x801e0000-5312 to func_8006BFF0. call_801D7494 and func_801D791C test bits
 * 0xA000 of a word to flip a selection and bit 0x40 to accept it. They call func_801D4480 with 6
 * or 8 first, and func_801CB9B0 when a choice is taken. Otherwise they call func_8006BFF0 three
 * times, forcing the word at 0x800b0000-21836 to 10 around those calls. func_801D7BC4 and
 * func_801D7C4C format a table entry with sprintf and count its pieces, caching the last count.
 * ptr_801D7CAC resets state and fills a record at 0x801e0000-6360 from a byte of a structure
 * reached through 0x801f0000+30168.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Entry = 0x801d7494.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801D7494(CpuContext c, IMemory m)
    {
        // Expects the caller's 56-byte stack frame to be in place: it allocates none, yet reloads
        // RA and S0–S5 from SP+24..48 and pops 56 bytes at the end. S2 carries the bits tested
        // below, S3 and S4 the stack arguments of the paired calls, and S5 the value written back
        // to 0x800b0000-21836 on exit.
        CallRing.Enter(0x801d7494);
        c.V0 = 0x80200000;
        // Clears the byte at 0x80200000-28856. Its address later goes out as a stack argument, and
        // the func_8006BFF0 branch below runs only if this byte is nonzero by then.
        m.WriteU8(c.V0 - 28856u, (byte)0);
        c.V1 = 0x801e0000;
        // The word at 0x801e0000+2412 is a countdown decremented on every entry. A value of 1
        // reaches 0 here and clears the word at 0x801e0000-7004, and both accept paths below reset
        // it to 1, so that clear happens on the following entry. A value of 0 wraps to 0xFFFFFFFF
        // and does not clear it.
        c.V0 = m.ReadU32(c.V1 + 2412u);
        c.V0 = c.V0 - 1u;
        m.WriteU32(c.V1 + 2412u, c.V0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x801e0000;
            m.WriteU32(c.V0 - 7004u, 0u);
        }

        // toggle is 1 when the 2948 flag is set (even if 2940 is too) and 2 when only 2940 is set.
        // It is 0 when bits 0xA000 of S2 are clear or neither flag is set.
        uint toggle = 0u;
        if ((c.S2 & 40960u) != 0u)
        {
            c.V0 = 0x801e0000;
            if (m.ReadU32(c.V0 + 2948u) != 0u)
                toggle = 1u;
            else if (m.ReadU32(c.V0 + 2940u) != 0u)
                toggle = 2u;
        }
        c.V0 = 0x801e0000;

        if (toggle != 0u)
        {
            if (toggle == 1u)
            {
                // Flips bit 0 of the word at 2952, the selection paired with the 2948 flag.
                c.V1 = 0x801e0000;
                c.V0 = m.ReadU32(c.V1 + 2952u);
                c.V0 = c.V0 ^ 1u;
                m.WriteU32(c.V1 + 2952u, c.V0);
                c.V0 = 0x801e0000;
            }
            // Checked independently of toggle, so with both 2948 and 2940 set, one pass flips both
            // 2952 and 2944.
            c.V0 = m.ReadU32(c.V0 + 2940u);
            c.V1 = 0x801e0000;
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.V1 + 2944u);
                c.V0 = c.V0 ^ 1u;
                m.WriteU32(c.V1 + 2944u, c.V0);
            }
            c.A0 = 6u;
            c.RA = 0x801d755c;
            func_801D4480(c, m);
            c.V0 = 0x801e0000;
        }
        else if ((c.S2 & 64u) != 0u)
        {
            // Reached only when bits 0xA000 gave no toggle. It first clears 2956, and with neither
            // 2948 nor 2940 set it just clears 2408, which turns off the func_8006BFF0 branch
            // further down.
            c.A0 = 8u;
            c.RA = 0x801d7578;
            func_801D4480(c, m);
            c.V0 = 0x801e0000;
            c.V1 = m.ReadU32(c.V0 + 2948u);
            m.WriteU32(c.V0 + 2956u, 0u);
            if (c.V1 == 0u && m.ReadU32(c.V0 + 2940u) == 0u)
            {
                m.WriteU32(c.V0 + 2408u, 0u);
            }
            else
            {
                // showPrompt holds when a flag and its selection are both set: 2948 with 2952, or
                // 2940 with 2944. func_801D7AF4 then gets table index 81 for the first pair and 79
                // otherwise; e.g. 2948=1, 2952=0, 2940=1, 2944=1 gives 79.
                bool showPrompt = c.V1 != 0u && m.ReadU32(c.V0 + 2952u) != 0u;
                if (!showPrompt)
                    showPrompt = m.ReadU32(c.V0 + 2940u) != 0u && m.ReadU32(c.V0 + 2944u) != 0u;
                if (showPrompt)
                {
                    c.A0 = 79u;
                    if (m.ReadU32(c.V0 + 2948u) != 0u && m.ReadU32(c.V0 + 2952u) != 0u)
                        c.A0 = 81u;
                    c.RA = 0x801d7610;
                    func_801D7AF4(c, m);
                }

                // The first pair wins: with 2948 and 2952 both set, func_801CB9B0 runs with A1=2,
                // the countdown is set to 1, both words are cleared and 2956 becomes 1. The second
                // pair is then not examined.
                bool confirmed = false;
                c.S1 = 0x801e0000;
                c.S0 = 0x801e0000;
                c.V0 = m.ReadU32(c.S1 + 2948u);
                if (c.V0 != 0u)
                {
                    c.V0 = m.ReadU32(c.S0 + 2952u);
                    c.A0 = 0u;
                    if (c.V0 != 0u)
                    {
                        c.A1 = 2u;
                        c.A2 = 0x801d0000;
                        c.A2 = c.A2 - 8568u;
                        c.A3 = c.A0;
                        c.RA = 0x801d7648;
                        func_801CB9B0(c, m);
                        c.V0 = 0x801e0000;
                        c.V1 = 1u;
                        m.WriteU32(c.V0 + 2412u, c.V1);
                        m.WriteU32(c.S1 + 2948u, 0u);
                        m.WriteU32(c.S0 + 2952u, 0u);
                        m.WriteU32(c.V0 + 2956u, c.V1);
                        confirmed = true;
                    }
                }

                if (!confirmed)
                {
                    // Second pair: the same call with A1=1 and the same A2 address, countdown set
                    // to 1, 2940 and 2944 cleared, but 2956 left at 0.
                    c.V0 = m.ReadU32(c.S1 + 2940u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = m.ReadU32(c.S0 + 2944u);
                        c.A0 = 0u;
                        if (c.V0 != 0u)
                        {
                            c.A1 = 1u;
                            c.A2 = 0x801d0000;
                            c.A2 = c.A2 - 8568u;
                            c.A3 = c.A0;
                            c.RA = 0x801d76a0;
                            func_801CB9B0(c, m);
                            c.V1 = 0x801e0000;
                            c.V0 = 1u;
                            m.WriteU32(c.V1 + 2412u, c.V0);
                            m.WriteU32(c.S1 + 2940u, 0u);
                            m.WriteU32(c.S0 + 2944u, 0u);
                            confirmed = true;
                        }
                    }
                }

                if (!confirmed)
                {
                    // No pair had its selection set, so every flag, 2408, 2956 and the word at
                    // -7004 are zeroed.
                    c.V0 = 0x801e0000;
                    m.WriteU32(c.V0 - 7004u, 0u);
                    m.WriteU32(c.V0 + 2948u, 0u);
                    m.WriteU32(c.V0 + 2952u, 0u);
                    m.WriteU32(c.V0 + 2940u, 0u);
                    m.WriteU32(c.V0 + 2944u, 0u);
                    m.WriteU32(c.V0 + 2408u, 0u);
                    m.WriteU32(c.V0 + 2956u, 0u);
                }
            }
            // Clears the byte again after the callees above. With no call before it is tested,
            // this branch never reaches the func_8006BFF0 calls.
            c.V0 = 0x80200000;
            m.WriteU8(c.V0 - 28856u, (byte)0);
            c.V0 = 0x801e0000;
        }

        // With the countdown at 0 and neither flag set, writes 183 to -7000 and 1 to -7004. The
        // 2408 check below still zeroes -7004 when 2408 is 0.
        c.V0 = m.ReadU32(c.V0 + 2412u);
        if (c.V0 == 0u)
        {
            c.V0 = 0x801e0000;
            c.V0 = m.ReadU32(c.V0 + 2948u);
            if (c.V0 == 0u)
            {
                c.V0 = 0x801e0000;
                c.V0 = m.ReadU32(c.V0 + 2940u);
                if (c.V0 == 0u)
                {
                    c.V1 = 0x801e0000;
                    c.V0 = 183u;
                    m.WriteU32(c.V1 - 7000u, c.V0);
                    c.V0 = 1u;
                    m.WriteU32(c.V1 - 7004u, c.V0);
                }
            }
        }

        c.V0 = 0x801e0000;
        c.V0 = m.ReadU32(c.V0 + 2408u);
        c.V1 = 0x80200000;
        if (c.V0 == 0u)
        {
            c.V0 = 0x801e0000;
            m.WriteU32(c.V0 - 7004u, 0u);
        }
        else
        {
            c.V0 = (uint)m.ReadU8(c.V1 - 28856u);
            // S0 and S1 both start as 0xff9abcfa, and bit 8 of the word at 0x800a0000+8224
            // switches only S0 to 0xff358df4. When that bit is clear, the paired calls get equal
            // A2 values in either order.
            c.S1 = 0xff9a0000;
            if (c.V0 != 0u)
            {
                c.S1 = c.S1 | 0xbcfa;
                c.S0 = 0xff9a0000;
                c.S0 = c.S0 | 0xbcfa;
                c.V0 = 0x800b0000;
                c.V1 = 0x800a0000;
                c.V1 = m.ReadU32(c.V1 + 8224u);
                c.A1 = 10u;
                c.V1 = c.V1 & 8u;
                // Overwrites the word at 0x800b0000-21836 with 10 for these calls; the exit code
                // writes S5 over it.
                m.WriteU32(c.V0 - 21836u, c.A1);
                if (c.V1 != 0u)
                {
                    c.S0 = 0xff350000;
                    c.S0 = c.S0 | 0x8df4;
                }

                c.V0 = 0x801e0000;
                c.V0 = m.ReadU32(c.V0 + 2948u);
                if (c.V0 == 0u)
                {
                    c.V0 = 0x801e0000;
                    c.V0 = m.ReadU32(c.V0 + 2940u);
                }
                // A1 for the first call comes from the count n at 2936: 29 - 10n when either flag
                // is set, else 10 - 5n. For n = 2 that is 9 or 0; for n = 3 without a flag it
                // wraps to 0xFFFFFFFB.
                bool pending = c.V0 != 0u;
                c.V0 = 0x801e0000;
                c.V1 = m.ReadU32(c.V0 + 2936u);
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                if (pending)
                {
                    c.V0 = c.V0 << 1;
                    c.V1 = 29u;
                    c.A1 = c.V1 - c.V0;
                }
                else
                {
                    c.A1 = c.A1 - c.V0;
                }

                c.A0 = 0u;
                c.A2 = 0x800000;
                c.A2 = c.A2 | 0x8080;
                c.A3 = c.A0;
                c.V0 = 0x80200000;
                c.V0 = c.V0 - 28856u;
                // The fifth argument goes on the stack at SP+16: here the address of the byte at
                // 0x80200000-28856, later S3 or S4.
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 0x801d7840;
                func_8006BFF0(c, m);

                c.V0 = 0x801e0000;
                c.V0 = m.ReadU32(c.V0 + 2948u);
                c.V1 = 0x801e0000;
                if (c.V0 == 0u)
                {
                    c.V0 = 0x801e0000;
                    c.V0 = m.ReadU32(c.V0 + 2940u);
                }
                // With either flag set, writes 178 to -7000 and 1 to -7004, then makes two calls
                // with A0 = -20 and 20 and A1 = 33.
                if (c.V0 != 0u)
                {
                    c.V0 = 178u;
                    c.A0 = 0x801e0000;
                    m.WriteU32(c.V1 - 7000u, c.V0);
                    c.V0 = 0x801e0000;
                    // The selection is 2952, or 2944 when 2952 is 0. When it is nonzero, the -20
                    // call gets S0 and the 20 call S1; otherwise the reverse. Each branch loads
                    // the second call's A2 after its first call returns.
                    c.V1 = m.ReadU32(c.V0 + 2952u);
                    c.V0 = 1u;
                    m.WriteU32(c.A0 - 7004u, c.V0);
                    if (c.V1 == 0u)
                    {
                        c.V0 = 0x801e0000;
                        c.V0 = m.ReadU32(c.V0 + 2944u);
                    }
                    c.A0 = 0xffffffec;
                    c.A1 = 33u;
                    c.A3 = 0u;
                    m.WriteU32(c.SP + 16u, c.S3);
                    if (c.V0 != 0u)
                    {
                        c.A2 = c.S0;
                        c.RA = 0x801d78b4;
                        func_8006BFF0(c, m);
                        c.A2 = c.S1;
                    }
                    else
                    {
                        c.A2 = c.S1;
                        c.RA = 0x801d78d8;
                        func_8006BFF0(c, m);
                        c.A2 = c.S0;
                    }
                    c.A0 = 20u;
                    c.A1 = 33u;
                    c.A3 = 0u;
                    m.WriteU32(c.SP + 16u, c.S4);
                    c.RA = 0x801d78f0;
                    func_8006BFF0(c, m);
                }
            }
        }

        // Writes S5 back over the word forced to 10, then reloads the saved registers and pops the
        // frame.
        c.V0 = 0x800b0000;
        m.WriteU32(c.V0 - 21836u, c.S5);
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// Entry = 0x801d791c.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D791C(CpuContext c, IMemory m)
    {
        // Single-selection variant with its own 48-byte frame. A1 picks a 20-byte record in the
        // array at 0x801e0000-6840, whose word at offset 36 holds the tested bits; e.g. A1 = 2
        // reads base+76. Returns 1 in V0 when a choice is accepted, else 0, and does nothing when
        // the signed byte at 0x801e0000-5328 is below 2.
        CallRing.Enter(0x801d791c);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 28u, c.S1);
        c.A2 = 0x800b0000;
        c.V1 = 0x801e0000;
        c.V1 = c.V1 - 6840u;
        c.V0 = c.A1 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 0x801e0000;
        c.V1 = (uint)(sbyte)m.ReadU8(c.V1 - 5328u);
        c.A0 = 0x801e0000;
        m.WriteU32(c.SP + 40u, c.S4);
        // Saves the word at 0x800b0000-21836 in S4 so it can be written back after being set to
        // 10.
        c.S4 = m.ReadU32(c.A2 - 21836u);
        c.A0 = c.A0 - 5312u;
        m.WriteU32(c.SP + 44u, c.RA);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 24u, c.S0);
        c.A1 = m.ReadU32(c.V0 + 36u);
        // Loads entries 143 and 142 of the table at 0x801e0000-5312 (offsets 572 and 568) as stack
        // arguments for the paired calls.
        c.S2 = m.ReadU32(c.A0 + 572u);
        c.S3 = m.ReadU32(c.A0 + 568u);
        c.V1 = (uint)((int)c.V1 < 2 ? 1 : 0);
        c.S1 = 0u;
        if (c.V1 == 0u)
        {
            c.V0 = c.A1 & 40960u;
            c.V1 = 0x801e0000;
            if (c.V0 != 0u)
            {
                // Bits 0xA000 flip bit 0 of the selection word at 2960, then call
                // func_801D4480(6).
                c.V0 = m.ReadU32(c.V1 + 2960u);
                c.A0 = 6u;
                c.V0 = c.V0 ^ 1u;
                m.WriteU32(c.V1 + 2960u, c.V0);
                c.RA = 0x801d79a0;
                func_801D4480(c, m);
            }
            else
            {
                c.V0 = c.A1 & 64u;
                if (c.V0 != 0u)
                {
                    // Bit 0x40: after func_801D4480(8), a selection of exactly 1 calls
                    // func_801CB9B0 with A0=A1=A3=0 and sets the result to 1. Any other value
                    // clears 2408 and -7004, and the selection is cleared either way.
                    c.A0 = 8u;
                    c.RA = 0x801d79bc;
                    func_801D4480(c, m);
                    c.V0 = 0x801e0000;
                    c.V1 = m.ReadU32(c.V0 + 2960u);
                    c.V0 = 1u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 0x801e0000;
                        c.A0 = 0u;
                        c.A1 = c.A0;
                        c.A2 = 0x801d0000;
                        c.A2 = c.A2 - 8568u;
                        c.A3 = c.A0;
                        c.RA = 0x801d79e8;
                        func_801CB9B0(c, m);
                        c.S1 = 1u;
                    }
                    else
                    {
                        c.V0 = 0x801e0000;
                        m.WriteU32(c.V0 + 2408u, 0u);
                        m.WriteU32(c.V0 - 7004u, 0u);
                    }
                    c.V0 = 0x801e0000;
                    m.WriteU32(c.V0 + 2960u, 0u);
                }
            }

            c.V0 = 0x800b0000;
            // Runs only when nothing was accepted, so the clearing path still makes these calls
            // once, with the selection at 0.
            if (c.S1 == 0u)
            {
                c.S0 = 0xff9a0000;
                c.S0 = c.S0 | 0xbcfa;
                c.A0 = 0x800b0000;
                c.V0 = 0x800a0000;
                c.V0 = m.ReadU32(c.V0 + 8224u);
                c.V1 = 10u;
                c.V0 = c.V0 & 8u;
                m.WriteU32(c.A0 - 21836u, c.V1);
                if (c.V0 != 0u)
                {
                    c.S0 = 0xff350000;
                    c.S0 = c.S0 | 0x8df4;
                }
                // The first call uses A1 = -1, A2 = 0x808080 and the word at 0x801e0000-5044 on
                // the stack.
                c.A0 = 0u;
                c.A1 = uint.MaxValue;
                c.A2 = 0x800000;
                c.A2 = c.A2 | 0x8080;
                c.V0 = 0x801e0000;
                c.V0 = m.ReadU32(c.V0 - 5044u);
                c.A3 = c.A0;
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 0x801d7a5c;
                func_8006BFF0(c, m);

                c.V0 = 0x801e0000;
                c.V1 = m.ReadU32(c.V0 + 2960u);
                c.V0 = 1u;
                c.A0 = 0xffffffec;
                c.A1 = 33u;
                c.A3 = 0u;
                m.WriteU32(c.SP + 16u, c.S2);
                // A selection of 1 gives the -20 call the S0 value and the 20 call 0xff9abcfa;
                // otherwise the order is swapped.
                if (c.V1 == c.V0)
                {
                    c.A2 = c.S0;
                    c.RA = 0x801d7a84;
                    func_8006BFF0(c, m);
                    c.A2 = 0xff9a0000;
                    c.A2 = c.A2 | 0xbcfa;
                }
                else
                {
                    c.A2 = 0xff9a0000;
                    c.A2 = c.A2 | 0xbcfa;
                    c.RA = 0x801d7ab0;
                    func_8006BFF0(c, m);
                    c.A2 = c.S0;
                }
                c.A0 = 20u;
                c.A1 = 33u;
                c.A3 = 0u;
                m.WriteU32(c.SP + 16u, c.S3);
                c.RA = 0x801d7ac8;
                func_8006BFF0(c, m);
                c.V0 = 0x800b0000;
            }
            // Restores the saved word on every path that passed the byte check, including the
            // accept path that made no func_8006BFF0 calls.
            m.WriteU32(c.V0 - 21836u, c.S4);
        }

        c.V0 = c.S1;
        c.RA = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Entry = 0x801d7af4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D7AF4(CpuContext c, IMemory m)
    {
        // Does nothing when the signed byte at 0x801e0000-5328 is below 2. Otherwise it calls
        // func_8006BFF0 with table entry A0 and then entry 82 (offset 328), writes 190 to -7000
        // and 1 to both -7004 and -7008, and restores the word at 0x800b0000-21836 saved in S2.
        CallRing.Enter(0x801d7af4);
        c.V0 = 0x801e0000;
        c.V0 = (uint)(sbyte)m.ReadU8(c.V0 - 5328u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = 0x800b0000;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = m.ReadU32(c.S1 - 21836u);
        c.V1 = c.A0;
        m.WriteU32(c.SP + 36u, c.RA);
        c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
        m.WriteU32(c.SP + 24u, c.S0);
        if (c.V0 == 0u)
        {
            c.A0 = 0u;
            c.A1 = 0xfffffff6;
            c.A2 = 0x800000;
            c.A2 = c.A2 | 0x8080;
            c.A3 = c.A0;
            c.S0 = 0x801e0000;
            c.S0 = c.S0 - 5312u;
            // Index A0 is scaled by 4; for A0 = 81 the pointer is read at table+324.
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.S0;
            c.V1 = m.ReadU32(c.V0);
            c.V0 = 10u;
            m.WriteU32(c.S1 - 21836u, c.V0);
            m.WriteU32(c.SP + 16u, c.V1);
            c.RA = 0x801d7b5c;
            func_8006BFF0(c, m);

            c.A0 = 0u;
            c.A2 = 0xff7f0000;
            c.A2 = c.A2 | 0x8000;
            // The second call's A1 is 3w - 10, where w is re-read from 0x800b0000-21836 after the
            // first call; if w is still 10, A1 = 20.
            c.V0 = m.ReadU32(c.S1 - 21836u);
            c.A3 = c.A0;
            c.A1 = c.V0 << 1;
            c.A1 = c.A1 + c.V0;
            c.V0 = m.ReadU32(c.S0 + 328u);
            c.A1 = c.A1 - 10u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801d7b88;
            func_8006BFF0(c, m);

            c.V1 = 0x801e0000;
            c.V0 = 190u;
            m.WriteU32(c.V1 - 7000u, c.V0);
            c.V0 = 0x801e0000;
            c.V1 = 1u;
            m.WriteU32(c.V0 - 7004u, c.V1);
            m.WriteU32(c.V0 - 7008u, c.V1);
            m.WriteU32(c.S1 - 21836u, c.S2);
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// Entry = 0x801d7bc4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D7BC4(CpuContext c, IMemory m)
    {
        // Counts the pieces of table entry A0 and caches the answer, with the last index kept at
        // 2964 and its count at 2968. A repeated index returns the cached count in V0 without
        // scanning.
        CallRing.Enter(0x801d7bc4);
        c.V0 = 0x801e0000;
        c.V0 = m.ReadU32(c.V0 + 2964u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        if (c.S1 == c.V0)
        {
            c.V0 = 0x801e0000;
            c.S0 = m.ReadU32(c.V0 + 2968u);
            c.V0 = c.S0;
        }
        else
        {
            // Counting starts at 1. Each func_8008143C call gets the current address and 10; a
            // nonzero return adds one and the next call starts one byte past it, and a zero return
            // ends the loop. An entry where two calls return nonzero yields 3.
            c.S0 = 1u;
            c.V1 = 0x801e0000;
            c.V1 = c.V1 - 5312u;
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.V1;
            c.A0 = m.ReadU32(c.V0);
            while (true)
            {
                c.A1 = 10u;
                c.RA = 0x801d7c14;
                func_8008143C(c, m);
                c.A0 = c.V0 + 1u;
                if (c.V0 == 0u)
                    break;
                c.S0 = c.S0 + 1u;
            }
            c.V0 = 0x801e0000;
            // Both words overwrite the previous cache, so only the most recent index is
            // remembered.
            m.WriteU32(c.V0 + 2968u, c.S0);
            m.WriteU32(c.V0 + 2964u, c.S1);
            c.V0 = c.S0;
        }
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// Entry = 0x801d7c4c.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D7C4C(CpuContext c, IMemory m)
    {
        // When A0 is nonzero, runs sprintf into A0 with table entry A2 as the format. When A1 is
        // nonzero, stores func_801D7BC4's count for index A2 at address A1. Passing 0 skips either
        // part.
        CallRing.Enter(0x801d7c4c);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A2;
        m.WriteU32(c.SP + 24u, c.RA);
        if (c.A0 != 0u)
        {
            c.V1 = 0x801e0000;
            c.V1 = c.V1 - 5312u;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.V1;
            c.A1 = m.ReadU32(c.V0);
            c.RA = 0x801d7c84;
            sprintf(c, m);
        }
        if (c.S1 != 0u)
        {
            c.A0 = c.S0;
            c.RA = 0x801d7c94;
            func_801D7BC4(c, m);
            m.WriteU32(c.S1, c.V0);
        }
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// Entry = 0x801d7cac.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D7CAC(CpuContext c, IMemory m)
    {
        // A0 is an object address kept in S0. After func_801D4C50(-1), it clears the word at
        // 0x801e0000-6996 and reads the structure pointed to by the word at 0x801f0000+30168; that
        // structure's byte at offset 47 decides the setup below.
        CallRing.Enter(0x801d7cac);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        c.A0 = uint.MaxValue;
        c.RA = 0x801d7cc4;
        func_801D4C50(c, m);
        c.A0 = 0x801f0000;
        c.V0 = m.ReadU32(c.A0 + 30168u);
        c.V1 = 0x801e0000;
        m.WriteU32(c.V1 - 6996u, 0u);
        c.V0 = (uint)m.ReadU8(c.V0 + 47u);
        // A zero byte sets byte 21 of the A0 object to 1; other values leave it unchanged.
        bool unset = c.V0 == 0u;
        c.V0 = 1u;
        if (unset)
            m.WriteU8(c.S0 + 21u, (byte)c.V0);

        c.V0 = m.ReadU32(c.A0 + 30168u);
        c.V1 = (uint)m.ReadU8(c.V0 + 47u);
        c.V0 = 13u;
        // Value 13 writes 3 to bytes 994 and 1006 of the record at 0x801e0000-6360 and 1 to bytes
        // 995 and 1007. It copies halfwords 986 and 988 from 0x801f0000+30224+5658 and +5660.
        if (c.V1 == c.V0)
        {
            c.V1 = 0x801e0000;
            c.V1 = c.V1 - 6360u;
            c.A0 = 3u;
            c.V0 = 0x801f0000;
            c.V0 = c.V0 + 30224u;
            m.WriteU8(c.V1 + 994u, (byte)c.A0);
            c.A1 = (uint)m.ReadU16(c.V0 + 5658u);
            c.A2 = (uint)m.ReadU16(c.V0 + 5660u);
            c.V0 = 1u;
            m.WriteU8(c.V1 + 995u, (byte)c.V0);
            m.WriteU8(c.V1 + 1006u, (byte)c.A0);
            m.WriteU8(c.V1 + 1007u, (byte)c.V0);
            m.WriteU16(c.V1 + 986u, (ushort)c.A1);
            m.WriteU16(c.V1 + 988u, (ushort)c.A2);
        }
        else
        {
            // Any other value writes 9 to byte 994 and 3 to byte 995 and zeroes both halfwords.
            // Bytes 1006 and 1007 keep their old values.
            c.V0 = 0x801e0000;
            c.V0 = c.V0 - 6360u;
            c.V1 = 9u;
            m.WriteU8(c.V0 + 994u, (byte)c.V1);
            c.V1 = 3u;
            m.WriteU16(c.V0 + 986u, (ushort)0);
            m.WriteU16(c.V0 + 988u, (ushort)0);
            m.WriteU8(c.V0 + 995u, (byte)c.V1);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
