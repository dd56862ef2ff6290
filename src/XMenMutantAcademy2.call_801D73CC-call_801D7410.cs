/*
 * Two per-frame handlers that share one body. Each reads a signed byte at offset 21 of the record
 * in S1 and, from it and the pending word at 0x801E0B8C, chooses a func_801D7C4C call. Each then
 * counts down the word at 0x801E096C. Bit flags in S2 either flip the selection words at
 * 0x801E0B80 and 0x801E0B88, or commit or reset the flag words 0x801E0B7C..0x801E0B8C; a commit
 * can start func_801CB9B0 and clears the byte at 0x801F8F48. While 0x801E0968 and that byte are
 * both nonzero, the handlers draw through func_8006BFF0. Both expect SP to hold a 56-byte frame
 * with S0–S5 and RA saved at offsets 24..48, and they restore these before returning.
 */
using System.Runtime.CompilerServices;  // MethodImpl
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// call @ PC 0x801D73CC
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801D73CC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D73CCu);

        // Byte 21 is sign-extended, so only a stored 1 equals V0; a stored 0xFF becomes 0xFFFFFFFF
        // and fails the compare.
        c.V1 = (uint)(sbyte)m.ReadU8(c.S1 + 21u);
        c.V0 = 1u;  // li
        // pending is true only when the byte is 1 and 0x801E0B8C is nonzero. S0 is loaded only on
        // that path, and only that path writes through S0 after the call.
        bool pending = false;
        if (c.V1 == c.V0)
        {
            c.S0 = 0x801E0000u;  // lui
            c.V0 = m.ReadU32(c.S0 + 0xB8Cu);
            pending = c.V0 != 0u;
        }

        c.A0 = 0x801F8F48u;
        c.A1 = 0x801E0B78u;
        // The pending case passes 65 with return address 0x801D7470; every other case, including a
        // byte other than 1, passes 75 with 0x801D7408. RA is loaded with the call site's return
        // address before each call, for callees that save it.
        c.A2 = pending ? 65u : 75u;
        c.RA = pending ? 0x801D7470u : 0x801D7408u;
        func_801D7C4C(c, m);
        if (pending)
            m.WriteU32(c.S0 + 0xB8Cu, 0u);
        c.V1 = 0x801E0000u;  // lui

        // countdown
        c.V0 = m.ReadU32(c.V1 + 0x96Cu);
        // Unsigned decrement: a count of 1 reaches 0 and clears the word at 0x801DE4A4 (0x801E0000
        // - 0x1B5C). A count already at 0 wraps to 0xFFFFFFFF and does not trigger the clear.
        c.V0 = c.V0 - 1u;
        m.WriteU32(c.V1 + 0x96Cu, c.V0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x801E0000u;  // lui
            m.WriteU32(c.V0 - 0x1B5Cu, 0u);
        }

        // 0: none, 2: toggle first and second, 3: toggle second only
        int menuAction = 0;
        // Bit 0x8000 is tested first, and bit 0x2000 only if it produced no action; both map the
        // same way. If 0x801E0B84 is nonzero the action is 2; else if 0x801E0B7C is nonzero it is
        // 3; else there is none. With both words zero the bits are ignored and the 0x40 path stays
        // reachable.
        c.V0 = c.S2 & 0x8000u;
        if (c.V0 != 0u)
        {
            c.V0 = 0x801E0000u;  // lui
            c.V0 = m.ReadU32(c.V0 + 0xB84u);
            if (c.V0 != 0u)
                menuAction = 2;
            else
            {
                c.V0 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                if (c.V0 != 0u)
                    menuAction = 3;
            }
        }
        if (menuAction == 0)
        {
            c.V0 = c.S2 & 0x2000u;
            if (c.V0 != 0u)
            {
                c.V0 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V0 + 0xB84u);
                if (c.V0 != 0u)
                    menuAction = 2;
                else
                {
                    c.V0 = 0x801E0000u;  // lui
                    c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                    if (c.V0 != 0u)
                        menuAction = 3;
                }
            }
        }

        if (menuAction != 0)
        {
            // Action 2 flips bit 0 of 0x801E0B88 (0 becomes 1, 1 becomes 0); higher bits are kept.
            if (menuAction == 2)
            {
                c.V1 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V1 + 0xB88u);
                c.V0 = c.V0 ^ 1u;
                m.WriteU32(c.V1 + 0xB88u, c.V0);
            }
            // Both actions then flip bit 0 of 0x801E0B80 when 0x801E0B7C is nonzero, so action 2
            // with both groups set flips both selections together.
            c.V0 = 0x801E0000u;  // lui
            c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
            c.V1 = 0x801E0000u;  // lui
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.V1 + 0xB80u);
                c.V0 = c.V0 ^ 1u;
                m.WriteU32(c.V1 + 0xB80u, c.V0);
            }
            // func_801D4480 gets 6 after a flip and 8 on the 0x40 path.
            c.A0 = 6u;  // li
            c.RA = 0x801D755Cu;
            func_801D4480(c, m);
        }
        else
        {
            // Bit 0x40 is looked at only when neither 0x8000 nor 0x2000 gave an action.
            c.V0 = c.S2 & 0x40u;
            if (c.V0 != 0u)
            {
                c.A0 = 8u;  // li
                c.RA = 0x801D7578u;
                func_801D4480(c, m);
                c.V0 = 0x801E0000u;  // lui
                c.V1 = m.ReadU32(c.V0 + 0xB84u);
                // The pending word is cleared first on this path; of the outcomes below, only the
                // first commit branch sets it again.
                m.WriteU32(c.V0 + 0xB8Cu, 0u);

                // With 0x801E0B84 set, confirm follows 0x801E0B88. With 0x801E0B84 clear,
                // closeOnly is true when 0x801E0B7C is also clear.
                bool confirm = false;
                bool closeOnly = false;
                if (c.V1 != 0u)
                {
                    c.V0 = m.ReadU32(c.V0 + 0xB88u);
                    confirm = c.V0 != 0u;
                }
                else
                {
                    c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                    closeOnly = c.V0 == 0u;
                }
                c.V0 = 0x801E0000u;  // lui

                // closeOnly clears just 0x801E0968, which shuts off the drawing block further
                // down; the flag words are left alone.
                if (closeOnly)
                {
                    m.WriteU32(c.V0 + 0x968u, 0u);
                }
                else
                {
                    // While confirm is false, including when 0x801E0B84 is set but 0x801E0B88 is
                    // clear, the second group is checked: 0x801E0B7C and 0x801E0B80 both nonzero
                    // also confirm.
                    if (!confirm)
                    {
                        c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                        if (c.V0 != 0u)
                        {
                            c.V0 = 0x801E0000u;  // lui
                            c.V0 = m.ReadU32(c.V0 + 0xB80u);
                            confirm = c.V0 != 0u;
                        }
                        c.V0 = 0x801E0000u;  // lui
                    }

                    // func_801D7AF4 gets 81 only when 0x801E0B84 and 0x801E0B88 are both nonzero,
                    // and 79 otherwise, including a confirm reached through the second group.
                    if (confirm)
                    {
                        c.V0 = m.ReadU32(c.V0 + 0xB84u);
                        c.A0 = 79u;  // li
                        if (c.V0 != 0u)
                        {
                            c.V0 = 0x801E0000u;  // lui
                            c.V0 = m.ReadU32(c.V0 + 0xB88u);
                            if (c.V0 != 0u)
                                c.A0 = 81u;  // li
                        }
                        c.RA = 0x801D7610u;
                        func_801D7AF4(c, m);
                    }

                    // Exactly one of three outcomes runs: commit the first group, commit the
                    // second group, or reset everything. handled keeps later outcomes from
                    // running.
                    bool handled = false;
                    c.S1 = 0x801E0000u;  // lui
                    c.V0 = m.ReadU32(c.S1 + 0xB84u);
                    c.S0 = 0x801E0000u;  // lui
                    if (c.V0 != 0u)
                    {
                        c.V0 = m.ReadU32(c.S0 + 0xB88u);
                        c.A0 = 0u;
                        if (c.V0 != 0u)
                        {
                            // Arguments are A0=0, A1=2, A2=0x801CDE88 and A3=0; the second group's
                            // commit differs only in A1=1.
                            c.A1 = 2u;  // li
                            c.A2 = 0x801CDE88u;
                            c.A3 = c.A0;  // addu (move)
                            c.RA = 0x801D7648u;
                            func_801CB9B0(c, m);
                            c.V0 = 0x801E0000u;  // lui
                            c.V1 = 1u;  // li
                            // A countdown of 1 is decremented to 0 on the next pass, which clears
                            // 0x801DE4A4, and it keeps the idle check from firing on this pass.
                            // Setting 0x801E0B8C to 1 re-arms the 65 call at the top of the next
                            // pass.
                            m.WriteU32(c.V0 + 0x96Cu, c.V1);
                            m.WriteU32(c.S1 + 0xB84u, 0u);
                            m.WriteU32(c.S0 + 0xB88u, 0u);
                            m.WriteU32(c.V0 + 0xB8Cu, c.V1);
                            handled = true;
                        }
                    }

                    if (!handled)
                    {
                        c.S1 = 0x801E0000u;  // lui
                        c.V0 = m.ReadU32(c.S1 + 0xB7Cu);
                        c.S0 = 0x801E0000u;  // lui
                        if (c.V0 != 0u)
                        {
                            c.V0 = m.ReadU32(c.S0 + 0xB80u);
                            c.A0 = 0u;
                            if (c.V0 != 0u)
                            {
                                // Same commit with A1=1, but 0x801E0B8C stays 0, so no pending
                                // call follows on the next pass.
                                c.A1 = 1u;  // li
                                c.A2 = 0x801CDE88u;
                                c.A3 = c.A0;  // addu (move)
                                c.RA = 0x801D76A0u;
                                func_801CB9B0(c, m);
                                c.V1 = 0x801E0000u;  // lui
                                c.V0 = 1u;  // li
                                m.WriteU32(c.V1 + 0x96Cu, c.V0);
                                m.WriteU32(c.S1 + 0xB7Cu, 0u);
                                m.WriteU32(c.S0 + 0xB80u, 0u);
                                handled = true;
                            }
                        }
                    }

                    // Neither group had both of its words set, so all seven words, including
                    // 0x801DE4A4 and 0x801E0968, are zeroed.
                    if (!handled)
                    {
                        c.V0 = 0x801E0000u;  // lui
                        m.WriteU32(c.V0 - 0x1B5Cu, 0u);
                        m.WriteU32(c.V0 + 0xB84u, 0u);
                        m.WriteU32(c.V0 + 0xB88u, 0u);
                        m.WriteU32(c.V0 + 0xB7Cu, 0u);
                        m.WriteU32(c.V0 + 0xB80u, 0u);
                        m.WriteU32(c.V0 + 0x968u, 0u);
                        m.WriteU32(c.V0 + 0xB8Cu, 0u);
                    }
                }

                // 0x80200000 - 0x70B8 is 0x801F8F48, the address passed in A0 to func_801D7C4C.
                // Zeroing its byte on every 0x40 pass disables the drawing block until the byte is
                // set again.
                c.V0 = 0x80200000u;  // lui
                m.WriteU8(c.V0 - 0x70B8u, (byte)0);
            }
        }

        // Idle check: with the countdown at 0 and both 0x801E0B84 and 0x801E0B7C clear, 183 goes
        // to 0x801DE4A8 and 1 to 0x801DE4A4. A countdown that wrapped to 0xFFFFFFFF skips this.
        c.V0 = 0x801E0000u;  // lui
        c.V0 = m.ReadU32(c.V0 + 0x96Cu);
        if (c.V0 == 0u)
        {
            c.V0 = 0x801E0000u;  // lui
            c.V0 = m.ReadU32(c.V0 + 0xB84u);
            if (c.V0 == 0u)
            {
                c.V0 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                if (c.V0 == 0u)
                {
                    c.V1 = 0x801E0000u;  // lui
                    c.V0 = 183u;  // li
                    m.WriteU32(c.V1 - 0x1B58u, c.V0);
                    c.V0 = 1u;  // li
                    m.WriteU32(c.V1 - 0x1B5Cu, c.V0);
                }
            }
        }

        // This runs after the idle check, so when 0x801E0968 is 0, the 1 just stored at 0x801DE4A4
        // is cleared again on the same pass.
        c.V0 = 0x801E0000u;  // lui
        c.V0 = m.ReadU32(c.V0 + 0x968u);
        c.V1 = 0x80200000u;  // lui
        if (c.V0 == 0u)
        {
            c.V0 = 0x801E0000u;  // lui
            m.WriteU32(c.V0 - 0x1B5Cu, 0u);
        }
        else
        {
            // Drawing needs both 0x801E0968 and the byte at 0x801F8F48 to be nonzero.
            c.V0 = (uint)m.ReadU8(c.V1 - 0x70B8u);
            c.S1 = 0xFF9A0000u;  // lui
            if (c.V0 != 0u)
            {
                // S0 and S1 both start as 0xFF9ABCFA. S0 becomes 0xFF358DF4 when bit 3 of the word
                // at 0x800A2020 is set; these are the two values given to the paired draws below.
                c.S1 = c.S1 | 0xBCFAu;
                c.S0 = 0xFF9ABCFAu;
                c.V0 = 0x800B0000u;  // lui
                c.V1 = 0x800A0000u;  // lui
                c.V1 = m.ReadU32(c.V1 + 0x2020u);
                c.A1 = 10u;  // li
                c.V1 = c.V1 & 8u;
                // 10 is stored at 0x800AAAB4 (0x800B0000 - 0x554C) before drawing; the epilogue
                // overwrites it with S5 on every path.
                m.WriteU32(c.V0 - 0x554Cu, c.A1);
                if (c.V1 != 0u)
                    c.S0 = 0xFF358DF4u;

                c.V0 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V0 + 0xB84u);
                if (c.V0 == 0u)
                {
                    c.V0 = 0x801E0000u;  // lui
                    c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                }
                // menuOpen is true if 0x801E0B84 or 0x801E0B7C is nonzero; 0x801E0B7C is read only
                // when 0x801E0B84 is zero.
                bool menuOpen = c.V0 != 0u;
                c.V0 = 0x801E0000u;  // lui
                c.V1 = m.ReadU32(c.V0 + 0xB78u);
                // V0 = V1*5 by shift and add. When open, A1 = 29 - 10*V1; when closed, A1 = 10 -
                // 5*V1, reusing the 10 still in A1. With V1=2 these give 9 and 0. The math is
                // unsigned, so V1=3 while closed gives 0xFFFFFFFB, which is -5.
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                if (menuOpen)
                {
                    c.V0 = c.V0 << 1;
                    c.V1 = 29u;  // li
                    c.A1 = c.V1 - c.V0;
                }
                else
                {
                    c.A1 = c.A1 - c.V0;
                }

                // func_8006BFF0 takes A0=0, the computed A1, A2=0x00808080, A3=0, and a fifth
                // argument at SP+16, following the MIPS o32 rule of passing arguments past the
                // fourth on the stack; here that argument is 0x801F8F48.
                c.A0 = 0u;
                c.A2 = 0x00808080u;
                c.A3 = c.A0;  // addu (move)
                c.V0 = 0x801F8F48u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 0x801D7840u;
                func_8006BFF0(c, m);

                c.V0 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V0 + 0xB84u);
                // The open test is recomputed from memory after the call rather than reusing
                // menuOpen.
                c.V1 = 0x801E0000u;  // lui
                if (c.V0 == 0u)
                {
                    c.V0 = 0x801E0000u;  // lui
                    c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                }
                if (c.V0 != 0u)
                {
                    // 178 goes to 0x801DE4A8 and 1 to 0x801DE4A4, in place of the 183 the idle
                    // check writes.
                    c.V0 = 178u;  // li
                    c.A0 = 0x801E0000u;  // lui
                    m.WriteU32(c.V1 - 0x1B58u, c.V0);
                    c.V0 = 0x801E0000u;  // lui
                    c.V1 = m.ReadU32(c.V0 + 0xB88u);
                    c.V0 = 1u;  // li
                    m.WriteU32(c.A0 - 0x1B5Cu, c.V0);
                    // firstSelected is true if 0x801E0B88 is nonzero, or failing that if
                    // 0x801E0B80 is nonzero.
                    bool firstSelected = c.V1 != 0u;
                    if (!firstSelected)
                    {
                        c.V0 = 0x801E0000u;  // lui
                        c.V0 = m.ReadU32(c.V0 + 0xB80u);
                        firstSelected = c.V0 != 0u;
                    }

                    // Two draws at A0=-20 and A0=20, both with A1=33. The -20 draw gets S0 when
                    // firstSelected and S1 otherwise, and the 20 draw gets the other value, so S0
                    // marks one side. The fifth arguments are S3 and S4 as the caller left them.
                    c.A0 = 0xFFFFFFECu;  // li -20
                    c.A1 = 33u;  // li
                    c.A2 = firstSelected ? c.S0 : c.S1;
                    c.A3 = 0u;
                    m.WriteU32(c.SP + 16u, c.S3);
                    c.RA = firstSelected ? 0x801D78B4u : 0x801D78D8u;
                    func_8006BFF0(c, m);
                    c.A0 = 20u;  // li
                    c.A1 = 33u;  // li
                    c.A2 = firstSelected ? c.S1 : c.S0;
                    c.A3 = 0u;
                    m.WriteU32(c.SP + 16u, c.S4);
                    c.RA = 0x801D78F0u;
                    func_8006BFF0(c, m);
                }
            }
        }

        // S5 is written back to 0x800AAAB4 whether or not 10 was stored above. Then S0–S5 and RA
        // are reloaded from SP+24..48 and the 56-byte frame is popped.
        c.V0 = 0x800B0000u;  // lui
        m.WriteU32(c.V0 - 0x554Cu, c.S5);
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
    /// call @ PC 0x801D7410
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801D7410(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D7410u);

        // Byte 21 of the S1 record is sign-extended. A value of 0 passes 77. A value of 1 passes
        // 65 when 0x801E0B8C is set, then clears that word, and passes 76 otherwise. Any other
        // value makes no func_801D7C4C call.
        c.A0 = (uint)(sbyte)m.ReadU8(c.S1 + 21u);
        c.V0 = 1u;  // li
        // Unlike call_801D73CC, S0 is loaded only in the byte-1 branch, and only that branch
        // writes through it.
        if (c.A0 == 0u)
        {
            c.A0 = 0x801F8F48u;
            c.A1 = 0x801E0B78u;
            c.A2 = 77u;  // li
            c.RA = 0x801D7438u;
            func_801D7C4C(c, m);
        }
        else if (c.A0 == c.V0)
        {
            c.S0 = 0x801E0000u;  // lui
            c.V0 = m.ReadU32(c.S0 + 0xB8Cu);
            bool pending = c.V0 != 0u;
            c.A0 = 0x801F8F48u;
            c.A1 = 0x801E0B78u;
            c.A2 = pending ? 65u : 76u;
            c.RA = pending ? 0x801D7470u : 0x801D748Cu;
            func_801D7C4C(c, m);
            if (pending)
                m.WriteU32(c.S0 + 0xB8Cu, 0u);
        }
        // From here on, the steps match call_801D73CC in order and in addresses.
        c.V1 = 0x801E0000u;  // lui

        // countdown
        c.V0 = m.ReadU32(c.V1 + 0x96Cu);
        // Same unsigned countdown: 1 reaches 0 and clears 0x801DE4A4, while 0 wraps and leaves
        // that word alone.
        c.V0 = c.V0 - 1u;
        m.WriteU32(c.V1 + 0x96Cu, c.V0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x801E0000u;  // lui
            m.WriteU32(c.V0 - 0x1B5Cu, 0u);
        }

        // 0: none, 2: toggle first and second, 3: toggle second only
        int menuAction = 0;
        // 0x8000 wins over 0x2000. Either one gives action 2 if 0x801E0B84 is set and action 3 if
        // only 0x801E0B7C is set.
        c.V0 = c.S2 & 0x8000u;
        if (c.V0 != 0u)
        {
            c.V0 = 0x801E0000u;  // lui
            c.V0 = m.ReadU32(c.V0 + 0xB84u);
            if (c.V0 != 0u)
                menuAction = 2;
            else
            {
                c.V0 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                if (c.V0 != 0u)
                    menuAction = 3;
            }
        }
        if (menuAction == 0)
        {
            c.V0 = c.S2 & 0x2000u;
            if (c.V0 != 0u)
            {
                c.V0 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V0 + 0xB84u);
                if (c.V0 != 0u)
                    menuAction = 2;
                else
                {
                    c.V0 = 0x801E0000u;  // lui
                    c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                    if (c.V0 != 0u)
                        menuAction = 3;
                }
            }
        }

        if (menuAction != 0)
        {
            // Action 2 flips 0x801E0B88; both actions flip 0x801E0B80 when 0x801E0B7C is nonzero,
            // and then func_801D4480 gets 6.
            if (menuAction == 2)
            {
                c.V1 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V1 + 0xB88u);
                c.V0 = c.V0 ^ 1u;
                m.WriteU32(c.V1 + 0xB88u, c.V0);
            }
            c.V0 = 0x801E0000u;  // lui
            c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
            c.V1 = 0x801E0000u;  // lui
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.V1 + 0xB80u);
                c.V0 = c.V0 ^ 1u;
                m.WriteU32(c.V1 + 0xB80u, c.V0);
            }
            c.A0 = 6u;  // li
            c.RA = 0x801D755Cu;
            func_801D4480(c, m);
        }
        else
        {
            c.V0 = c.S2 & 0x40u;
            if (c.V0 != 0u)
            {
                // func_801D4480 gets 8 on the 0x40 path, and the pending word is cleared before
                // the outcome is chosen.
                c.A0 = 8u;  // li
                c.RA = 0x801D7578u;
                func_801D4480(c, m);
                c.V0 = 0x801E0000u;  // lui
                c.V1 = m.ReadU32(c.V0 + 0xB84u);
                m.WriteU32(c.V0 + 0xB8Cu, 0u);

                bool confirm = false;
                bool closeOnly = false;
                if (c.V1 != 0u)
                {
                    c.V0 = m.ReadU32(c.V0 + 0xB88u);
                    confirm = c.V0 != 0u;
                }
                else
                {
                    c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                    closeOnly = c.V0 == 0u;
                }
                c.V0 = 0x801E0000u;  // lui

                // closeOnly, set only when both 0x801E0B84 and 0x801E0B7C are clear, zeroes just
                // 0x801E0968.
                if (closeOnly)
                {
                    m.WriteU32(c.V0 + 0x968u, 0u);
                }
                else
                {
                    if (!confirm)
                    {
                        c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                        if (c.V0 != 0u)
                        {
                            c.V0 = 0x801E0000u;  // lui
                            c.V0 = m.ReadU32(c.V0 + 0xB80u);
                            confirm = c.V0 != 0u;
                        }
                        c.V0 = 0x801E0000u;  // lui
                    }

                    if (confirm)
                    {
                        c.V0 = m.ReadU32(c.V0 + 0xB84u);
                        // 81 requires both 0x801E0B84 and 0x801E0B88 to be nonzero; any other
                        // confirm passes 79.
                        c.A0 = 79u;  // li
                        if (c.V0 != 0u)
                        {
                            c.V0 = 0x801E0000u;  // lui
                            c.V0 = m.ReadU32(c.V0 + 0xB88u);
                            if (c.V0 != 0u)
                                c.A0 = 81u;  // li
                        }
                        c.RA = 0x801D7610u;
                        func_801D7AF4(c, m);
                    }

                    bool handled = false;
                    c.S1 = 0x801E0000u;  // lui
                    c.V0 = m.ReadU32(c.S1 + 0xB84u);
                    c.S0 = 0x801E0000u;  // lui
                    if (c.V0 != 0u)
                    {
                        c.V0 = m.ReadU32(c.S0 + 0xB88u);
                        c.A0 = 0u;
                        if (c.V0 != 0u)
                        {
                            // The first-group commit passes A1=2, sets the countdown to 1, clears
                            // its two words and re-arms 0x801E0B8C.
                            c.A1 = 2u;  // li
                            c.A2 = 0x801CDE88u;
                            c.A3 = c.A0;  // addu (move)
                            c.RA = 0x801D7648u;
                            func_801CB9B0(c, m);
                            c.V0 = 0x801E0000u;  // lui
                            c.V1 = 1u;  // li
                            m.WriteU32(c.V0 + 0x96Cu, c.V1);
                            m.WriteU32(c.S1 + 0xB84u, 0u);
                            m.WriteU32(c.S0 + 0xB88u, 0u);
                            m.WriteU32(c.V0 + 0xB8Cu, c.V1);
                            handled = true;
                        }
                    }

                    if (!handled)
                    {
                        c.S1 = 0x801E0000u;  // lui
                        c.V0 = m.ReadU32(c.S1 + 0xB7Cu);
                        c.S0 = 0x801E0000u;  // lui
                        if (c.V0 != 0u)
                        {
                            c.V0 = m.ReadU32(c.S0 + 0xB80u);
                            c.A0 = 0u;
                            if (c.V0 != 0u)
                            {
                                // The second-group commit passes A1=1, sets the countdown to 1 and
                                // clears its two words, leaving 0x801E0B8C at 0.
                                c.A1 = 1u;  // li
                                c.A2 = 0x801CDE88u;
                                c.A3 = c.A0;  // addu (move)
                                c.RA = 0x801D76A0u;
                                func_801CB9B0(c, m);
                                c.V1 = 0x801E0000u;  // lui
                                c.V0 = 1u;  // li
                                m.WriteU32(c.V1 + 0x96Cu, c.V0);
                                m.WriteU32(c.S1 + 0xB7Cu, 0u);
                                m.WriteU32(c.S0 + 0xB80u, 0u);
                                handled = true;
                            }
                        }
                    }

                    // With no commit, the seven flag words are zeroed, 0x801E0968 among them.
                    if (!handled)
                    {
                        c.V0 = 0x801E0000u;  // lui
                        m.WriteU32(c.V0 - 0x1B5Cu, 0u);
                        m.WriteU32(c.V0 + 0xB84u, 0u);
                        m.WriteU32(c.V0 + 0xB88u, 0u);
                        m.WriteU32(c.V0 + 0xB7Cu, 0u);
                        m.WriteU32(c.V0 + 0xB80u, 0u);
                        m.WriteU32(c.V0 + 0x968u, 0u);
                        m.WriteU32(c.V0 + 0xB8Cu, 0u);
                    }
                }

                c.V0 = 0x80200000u;  // lui
                // Zeroing 0x801F8F48 here blocks the drawing block on later passes as well as this
                // one.
                m.WriteU8(c.V0 - 0x70B8u, (byte)0);
            }
        }

        c.V0 = 0x801E0000u;  // lui
        c.V0 = m.ReadU32(c.V0 + 0x96Cu);
        // The idle check writes 183 and 1 only while the countdown and both group words are all
        // zero.
        if (c.V0 == 0u)
        {
            c.V0 = 0x801E0000u;  // lui
            c.V0 = m.ReadU32(c.V0 + 0xB84u);
            if (c.V0 == 0u)
            {
                c.V0 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                if (c.V0 == 0u)
                {
                    c.V1 = 0x801E0000u;  // lui
                    c.V0 = 183u;  // li
                    m.WriteU32(c.V1 - 0x1B58u, c.V0);
                    c.V0 = 1u;  // li
                    m.WriteU32(c.V1 - 0x1B5Cu, c.V0);
                }
            }
        }

        c.V0 = 0x801E0000u;  // lui
        c.V0 = m.ReadU32(c.V0 + 0x968u);
        c.V1 = 0x80200000u;  // lui
        // With 0x801E0968 clear, 0x801DE4A4 is zeroed after the idle check, undoing its 1.
        if (c.V0 == 0u)
        {
            c.V0 = 0x801E0000u;  // lui
            m.WriteU32(c.V0 - 0x1B5Cu, 0u);
        }
        else
        {
            c.V0 = (uint)m.ReadU8(c.V1 - 0x70B8u);
            c.S1 = 0xFF9A0000u;  // lui
            if (c.V0 != 0u)
            {
                c.S1 = c.S1 | 0xBCFAu;
                c.S0 = 0xFF9ABCFAu;
                c.V0 = 0x800B0000u;  // lui
                c.V1 = 0x800A0000u;  // lui
                c.V1 = m.ReadU32(c.V1 + 0x2020u);
                c.A1 = 10u;  // li
                c.V1 = c.V1 & 8u;
                // 10 is stored at 0x800AAAB4 for the draws; S5 replaces it at the end.
                m.WriteU32(c.V0 - 0x554Cu, c.A1);
                if (c.V1 != 0u)
                    c.S0 = 0xFF358DF4u;

                c.V0 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V0 + 0xB84u);
                if (c.V0 == 0u)
                {
                    c.V0 = 0x801E0000u;  // lui
                    c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                }
                bool menuOpen = c.V0 != 0u;
                c.V0 = 0x801E0000u;  // lui
                c.V1 = m.ReadU32(c.V0 + 0xB78u);
                // A1 is 29 - 10*V1 when open and 10 - 5*V1 when closed, both unsigned.
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                if (menuOpen)
                {
                    c.V0 = c.V0 << 1;
                    c.V1 = 29u;  // li
                    c.A1 = c.V1 - c.V0;
                }
                else
                {
                    c.A1 = c.A1 - c.V0;
                }

                c.A0 = 0u;
                c.A2 = 0x00808080u;
                c.A3 = c.A0;  // addu (move)
                c.V0 = 0x801F8F48u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 0x801D7840u;
                func_8006BFF0(c, m);

                c.V0 = 0x801E0000u;  // lui
                c.V0 = m.ReadU32(c.V0 + 0xB84u);
                c.V1 = 0x801E0000u;  // lui
                if (c.V0 == 0u)
                {
                    c.V0 = 0x801E0000u;  // lui
                    c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
                }
                // When open, 178 and 1 are written, then two draws at -20 and 20 swap S0 and S1
                // according to firstSelected.
                if (c.V0 != 0u)
                {
                    c.V0 = 178u;  // li
                    c.A0 = 0x801E0000u;  // lui
                    m.WriteU32(c.V1 - 0x1B58u, c.V0);
                    c.V0 = 0x801E0000u;  // lui
                    c.V1 = m.ReadU32(c.V0 + 0xB88u);
                    c.V0 = 1u;  // li
                    m.WriteU32(c.A0 - 0x1B5Cu, c.V0);
                    bool firstSelected = c.V1 != 0u;
                    if (!firstSelected)
                    {
                        c.V0 = 0x801E0000u;  // lui
                        c.V0 = m.ReadU32(c.V0 + 0xB80u);
                        firstSelected = c.V0 != 0u;
                    }

                    c.A0 = 0xFFFFFFECu;  // li -20
                    c.A1 = 33u;  // li
                    c.A2 = firstSelected ? c.S0 : c.S1;
                    c.A3 = 0u;
                    m.WriteU32(c.SP + 16u, c.S3);
                    c.RA = firstSelected ? 0x801D78B4u : 0x801D78D8u;
                    func_8006BFF0(c, m);
                    c.A0 = 20u;  // li
                    c.A1 = 33u;  // li
                    c.A2 = firstSelected ? c.S1 : c.S0;
                    c.A3 = 0u;
                    m.WriteU32(c.SP + 16u, c.S4);
                    c.RA = 0x801D78F0u;
                    func_8006BFF0(c, m);
                }
            }
        }

        c.V0 = 0x800B0000u;  // lui
        // The exit writes S5 to 0x800AAAB4 and restores S0–S5 and RA from the 56-byte frame.
        m.WriteU32(c.V0 - 0x554Cu, c.S5);
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }
}
