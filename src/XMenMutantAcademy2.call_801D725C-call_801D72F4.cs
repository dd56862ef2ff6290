/*
 * Four entries of the option screen's table each call func_801D7C4C with A0 = 0x801F8F48, A1 =
 * 0x801E0B78 and their own A2 value, then run one shared pass. The pass counts down the word at
 * 0x801E096C and acts on bits of S2. It keeps two flag pairs in the words at
 * 0x801E0B7C–0x801E0B8C: 0xB84 with 0xB88, and 0xB7C with 0xB80. When 0x801E0968 and the byte at
 * 0x801F8F48 are both nonzero, it draws through func_8006BFF0. call_801D72F4 writes the same pass
 * out in its own body instead of calling OptionScreenPass. The pass ends by restoring RA and S0–S5
 * from a 56-byte stack frame and popping it, so every entry needs SP to point at that frame.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Case 0x801D725C of the option screen's table, worked out from the same case written inline
    /// in func_801D710C: prompt 64, or prompt 65 once when the byte at
    /// S1+21 is 1 and 0xB8C is set (as in call_801D7334). The pass itself is call_801D72C0's.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_801D725C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D725C);
        // The byte is sign-extended, so only a stored 1 matches; 0xFF becomes 0xFFFFFFFF and takes
        // the prompt-64 path.
        c.V1 = (uint)(sbyte)m.ReadU8(c.S1 + 21u);
        c.V0 = 1u;
        c.A0 = 0x80200000u;
        bool pending = false;
        // Both conditions are needed for the pending path: the byte equals 1 and the word at
        // 0x801E0B8C is nonzero. If the byte is anything else, 0xB8C is not read at all.
        if (c.V1 == c.V0)
        {
            c.S0 = 0x801E0000u;
            c.V0 = m.ReadU32(c.S0 + 0xB8Cu);
            pending = c.V0 != 0u;
        }
        // A0 becomes 0x801F8F48 before the branch, so both paths receive the same first argument.
        c.A0 = c.A0 - 0x70B8u;
        if (pending)
        {
            ShowPromptAndClearPending(c, m);
        }
        else
        {
            c.A1 = 0x801E0000u;
            c.A1 = c.A1 + 0xB78u;
            c.A2 = 64u;
            // RA is set to the address after the call so the callee sees the return address it
            // expects; the other call sites follow the same pattern.
            c.RA = 0x801D7298u; func_801D7C4C(c, m);
            c.V1 = 0x801E0000u;
        }
        // V1 was set to 0x801E0000 on the prompt-64 path; on the pending path it depends on
        // ShowPromptAndClearPending.
        OptionScreenPass(c, m);
    }

    /// <summary>
    /// Case 0x801D72A0 of the option screen's table, worked out from the same case written inline
    /// in func_801D710C: prompt 63, then call_801D72C0's pass.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_801D72A0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D72A0);
        c.A0 = 0x80200000u;
        c.A0 = c.A0 - 0x70B8u;
        c.A1 = 0x801E0000u;
        c.A1 = c.A1 + 0xB78u;
        c.A2 = 63u;
        c.RA = 0x801D72B8u; func_801D7C4C(c, m);
        c.V1 = 0x801E0000u;
        // OptionScreenPass relies on V1 = 0x801E0000, set just above, for its first read.
        OptionScreenPass(c, m);
    }

    /// <summary>
    /// Before the prompt-69 call, sets the word at 0x801E0B84 to 1 and clears 0x801E0B88. The pass
    /// that follows therefore treats the 0xB84/0xB88 pair as active with its second flag off.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_801D72C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D72C0);
        c.A0 = 0x80200000u;
        c.A0 = c.A0 - 0x70B8u;
        c.A1 = 0x801E0000u;
        c.A1 = c.A1 + 0xB78u;
        c.A2 = 69u;
        c.V1 = 0x801E0000u;
        c.V0 = 1u;
        m.WriteU32(c.V1 + 0xB84u, c.V0);
        c.V0 = 0x801E0000u;
        m.WriteU32(c.V0 + 0xB88u, 0u);
        c.RA = 0x801D72ECu; func_801D7C4C(c, m);
        c.V1 = 0x801E0000u;
        OptionScreenPass(c, m);
    }

    /// <summary>
    /// The pass of call_801D72C0 after its prompt, with V1 = 0x801E0000; call_801D725C and
    /// call_801D72A0 run it after theirs.
    /// </summary>
    static void OptionScreenPass(CpuContext c, IMemory m)
    {
        // Decrements the word at 0x801E096C. Only a stored 1 reaches zero and clears 0x801DE4A4
        // (0x801E0000 − 0x1B5C); a stored 0 wraps to 0xFFFFFFFF and clears nothing.
        c.V0 = m.ReadU32(c.V1 + 0x96Cu) - 1u;
        m.WriteU32(c.V1 + 0x96Cu, c.V0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x801E0000u;
            m.WriteU32(c.V0 - 0x1B5Cu, 0u);
        }

        c.V0 = 0x801E0000u;
        // S2 bits 0x8000 or 0x2000 count as one input. The pair at 0xB84 takes priority, and 0xB7C
        // is used only when 0xB84 is zero.
        bool pressed = (c.S2 & 0x8000u) != 0u || (c.S2 & 0x2000u) != 0u;
        bool primary = pressed && m.ReadU32(c.V0 + 0xB84u) != 0u;
        bool secondary = pressed && !primary && m.ReadU32(c.V0 + 0xB7Cu) != 0u;
        if (primary || secondary)
        {
            // On the primary path the 0xB7C test below still runs. For example, with 0xB84 = 1 and
            // 0xB7C = 1, one press flips both 0xB88 and 0xB80.
            if (primary)
            {
                c.V1 = 0x801E0000u;
                // XOR with 1 toggles the flag between 0 and 1; any other stored value only has its
                // low bit flipped.
                c.V0 = m.ReadU32(c.V1 + 0xB88u) ^ 1u;
                m.WriteU32(c.V1 + 0xB88u, c.V0);
                c.V0 = 0x801E0000u;
            }
            c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
            c.V1 = 0x801E0000u;
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.V1 + 0xB80u) ^ 1u;
                m.WriteU32(c.V1 + 0xB80u, c.V0);
            }
            c.A0 = 6u;
            // Both toggle paths end with func_801D4480(6); the S2 & 0x40 branch uses 8 instead.
            c.RA = 0x801D755Cu; func_801D4480(c, m);
            c.V0 = 0x801E0000u;
        }
        else if ((c.S2 & 0x40u) != 0u)
        {
            c.A0 = 8u;
            c.RA = 0x801D7578u; func_801D4480(c, m);
            c.V0 = 0x801E0000u;
            c.V1 = m.ReadU32(c.V0 + 0xB84u);
            // Clears 0x801E0B8C on every 0x40 input, after 0xB84 has been read into V1.
            m.WriteU32(c.V0 + 0xB8Cu, 0u);
            // With neither pair active, only 0x801E0968 is cleared, which makes the drawing step
            // below clear 0x801DE4A4 instead of drawing.
            if (c.V1 == 0u && m.ReadU32(c.V0 + 0xB7Cu) == 0u)
            {
                m.WriteU32(c.V0 + 0x968u, 0u);
            }
            else
            {
                // Confirmed when either pair has both words nonzero. func_801D7AF4 gets 81 only
                // when the 0xB84/0xB88 pair is the confirmed one, and 79 otherwise. Example: 0xB84
                // = 0, 0xB7C = 1, 0xB80 = 1 gives 79.
                bool confirmed = (c.V1 != 0u && m.ReadU32(c.V0 + 0xB88u) != 0u)
                    || (m.ReadU32(c.V0 + 0xB7Cu) != 0u && m.ReadU32(c.V0 + 0xB80u) != 0u);
                if (confirmed)
                {
                    c.V0 = m.ReadU32(0x801E0B84u);
                    c.A0 = 79u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = m.ReadU32(0x801E0B88u);
                        if (c.V0 != 0u)
                            c.A0 = 81u;
                    }
                    c.RA = 0x801D7610u; func_801D7AF4(c, m);
                }

                c.S1 = 0x801E0000u;
                c.V0 = m.ReadU32(c.S1 + 0xB84u);
                c.S0 = 0x801E0000u;
                // V0 ends nonzero only if both 0xB84 and 0xB88 are nonzero. In that case A0 was
                // set to 0, so A3 below is 0; if 0xB84 is zero, V0 stays zero and the call is
                // skipped.
                if (c.V0 != 0u)
                {
                    c.V0 = m.ReadU32(c.S0 + 0xB88u);
                    c.A0 = 0u;
                }
                if (c.V0 != 0u)
                {
                    c.A1 = 2u;
                    c.A2 = 0x801CDE88u;
                    c.A3 = c.A0;
                    // Consumes the 0xB84/0xB88 pair by calling func_801CB9B0 with A1 = 2 and A2 =
                    // 0x801CDE88. It then sets 0x96C to 1, so the next decrement reaches zero,
                    // clears both words, and sets 0xB8C to 1.
                    c.RA = 0x801D7648u; func_801CB9B0(c, m);
                    c.V0 = 0x801E0000u;
                    c.V1 = 1u;
                    m.WriteU32(c.V0 + 0x96Cu, c.V1);
                    m.WriteU32(c.S1 + 0xB84u, 0u);
                    m.WriteU32(c.S0 + 0xB88u, 0u);
                    m.WriteU32(c.V0 + 0xB8Cu, c.V1);
                }
                else
                {
                    c.S1 = 0x801E0000u;
                    c.V0 = m.ReadU32(c.S1 + 0xB7Cu);
                    c.S0 = 0x801E0000u;
                    // Same test for the 0xB7C/0xB80 pair; its call uses A1 = 1 and, unlike the
                    // first pair, leaves 0xB8C at the 0 written earlier.
                    if (c.V0 != 0u)
                    {
                        c.V0 = m.ReadU32(c.S0 + 0xB80u);
                        c.A0 = 0u;
                    }
                    if (c.V0 != 0u)
                    {
                        c.A1 = 1u;
                        c.A2 = 0x801CDE88u;
                        c.A3 = c.A0;
                        c.RA = 0x801D76A0u; func_801CB9B0(c, m);
                        c.V1 = 0x801E0000u;
                        c.V0 = 1u;
                        m.WriteU32(c.V1 + 0x96Cu, c.V0);
                        m.WriteU32(c.S1 + 0xB7Cu, 0u);
                        m.WriteU32(c.S0 + 0xB80u, 0u);
                    }
                    else
                    {
                        // No pair was confirmed, so every flag word is cleared along with 0x968,
                        // 0xB8C and 0x801DE4A4.
                        c.V0 = 0x801E0000u;
                        m.WriteU32(c.V0 - 0x1B5Cu, 0u);
                        m.WriteU32(c.V0 + 0xB84u, 0u);
                        m.WriteU32(c.V0 + 0xB88u, 0u);
                        m.WriteU32(c.V0 + 0xB7Cu, 0u);
                        m.WriteU32(c.V0 + 0xB80u, 0u);
                        m.WriteU32(c.V0 + 0x968u, 0u);
                        m.WriteU32(c.V0 + 0xB8Cu, 0u);
                    }
                }
            }
            c.V0 = 0x80200000u;
            // Clears the byte at 0x801F8F48, the address passed as A0 to func_801D7C4C. This makes
            // the drawing step skip its draw calls in this pass.
            m.WriteU8(c.V0 - 0x70B8u, 0);
            c.V0 = 0x801E0000u;
        }

        // If the counter is zero and neither 0xB84 nor 0xB7C is set, writes 0xB7 to 0x801DE4A8 and
        // 1 to 0x801DE4A4. A counter that just reached zero above is therefore set back to 1 here
        // when both words are idle.
        c.V0 = m.ReadU32(c.V0 + 0x96Cu);
        if (c.V0 == 0u)
        {
            c.V0 = m.ReadU32(0x801E0B84u);
            if (c.V0 == 0u)
            {
                c.V0 = m.ReadU32(0x801E0B7Cu);
                if (c.V0 == 0u)
                {
                    c.V1 = 0x801E0000u;
                    c.V0 = 0xB7u;
                    m.WriteU32(c.V1 - 0x1B58u, c.V0);
                    c.V0 = 1u;
                    m.WriteU32(c.V1 - 0x1B5Cu, c.V0);
                }
            }
        }
        c.V0 = 0x801E0000u;

        // 0x801E0968 gates the drawing: when it is zero, 0x801DE4A4 is cleared; when it is
        // nonzero, the draws also need the byte at 0x801F8F48.
        c.V0 = m.ReadU32(c.V0 + 0x968u);
        c.V1 = 0x80200000u;
        if (c.V0 == 0u)
        {
            c.V0 = 0x801E0000u;
            m.WriteU32(c.V0 - 0x1B5Cu, 0u);
        }
        else
        {
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU8(c.V1 - 0x70B8u);
            c.S1 = 0xFF9A0000u;
            if (c.V0 != 0u)
            {
                c.S1 = c.S1 | 0xBCFAu;
                // S1 and S0 both start as 0xFF9ABCFA. S0 changes to 0xFF358DF4 only when bit 3 of
                // the word at 0x800A2020 is set; otherwise the two values passed as A2 below are
                // equal.
                c.S0 = 0xFF9ABCFAu;
                c.V0 = 0x800B0000u;
                c.V1 = m.ReadU32(0x800A2020u) & 8u;
                c.A1 = 10u;
                // Writes 10 to 0x800AAAB4 before drawing; the epilogue overwrites it with S5.
                m.WriteU32(c.V0 - 0x554Cu, c.A1);
                if (c.V1 != 0u)
                    c.S0 = 0xFF358DF4u;

                c.V0 = 0x801E0000u;
                bool active = m.ReadU32(c.V0 + 0xB84u) != 0u || m.ReadU32(c.V0 + 0xB7Cu) != 0u;
                c.V1 = m.ReadU32(c.V0 + 0xB78u);
                // V0 = 5n, where n is the word at 0x801E0B78. With a pair active, A1 = 29 − 10n (n
                // = 1 gives 19); otherwise A1 = 10 − 5n (n = 1 gives 5). The arithmetic is
                // unsigned, so n = 3 with a pair active gives 0xFFFFFFFF.
                c.V0 = (c.V1 << 2) + c.V1;
                if (active)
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
                c.A2 = 0x808080u;
                c.A3 = c.A0;
                c.V0 = 0x801F8F48u;
                // The fifth argument to func_8006BFF0 goes in the stack slot at SP+16, here
                // 0x801F8F48.
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 0x801D7840u; func_8006BFF0(c, m);

                c.V1 = 0x801E0000u;
                c.V0 = m.ReadU32(c.V1 + 0xB84u);
                if (c.V0 == 0u)
                    c.V0 = m.ReadU32(c.V1 + 0xB7Cu);
                if (c.V0 != 0u)
                {
                    c.V0 = 0xB2u;
                    c.A0 = 0x801E0000u;
                    // While a pair is active, writes 0xB2 to 0x801DE4A8 and 1 to 0x801DE4A4, then
                    // draws two more calls at A0 = −20 (0xFFFFFFEC) and 20 with A1 = 33.
                    m.WriteU32(c.V1 - 0x1B58u, c.V0);
                    c.V1 = m.ReadU32(c.A0 + 0xB88u);
                    c.V0 = 1u;
                    m.WriteU32(c.A0 - 0x1B5Cu, c.V0);
                    bool swapped = c.V1 != 0u;
                    if (!swapped)
                    {
                        c.V0 = m.ReadU32(0x801E0B80u);
                        swapped = c.V0 != 0u;
                    }

                    // When 0xB88 or 0xB80 is set, the left call gets S0 and the right call gets
                    // S1; otherwise the order is reversed. The stack argument is S3 for the left
                    // call and S4 for the right.
                    if (swapped)
                    {
                        c.A0 = 0xFFFFFFECu;
                        c.A1 = 33u;
                        c.A2 = c.S0;
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.RA = 0x801D78B4u; func_8006BFF0(c, m);
                        c.A0 = 20u;
                        c.A1 = 33u;
                        c.A2 = c.S1;
                    }
                    else
                    {
                        c.A0 = 0xFFFFFFECu;
                        c.A1 = 33u;
                        c.A2 = c.S1;
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.RA = 0x801D78D8u; func_8006BFF0(c, m);
                        c.A0 = 20u;
                        c.A1 = 33u;
                        c.A2 = c.S0;
                    }
                    c.A3 = 0u;
                    m.WriteU32(c.SP + 16u, c.S4);
                    c.RA = 0x801D78F0u; func_8006BFF0(c, m);
                }
            }
        }

        c.V0 = 0x800B0000u;
        // Stores S5 before S5 is reloaded, so 0x800AAAB4 gets the S5 value in use during the pass,
        // not the one restored from the frame.
        m.WriteU32(c.V0 - 0x554Cu, c.S5);
        // Restores RA and S0–S5 from the slots at SP+24 through SP+48, then pops the 56-byte
        // frame.
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_801D72F4(CpuContext c, IMemory m)
    {
        // Calls func_801D7C4C with A2 = 70, then runs the same steps as OptionScreenPass in its
        // own body. A change to one copy does not reach the other.
        CallRing.Enter(0x801D72F4);
        c.A0 = 0x80200000u;
        c.A0 = c.A0 - 0x70B8u;
        c.A1 = 0x801E0000u;
        c.A1 = c.A1 + 0xB78u;
        c.A2 = 70u;
        c.RA = 0x801D730Cu; func_801D7C4C(c, m);

        c.V1 = 0x801E0000u;
        // Same countdown of 0x801E096C as the shared pass: only a stored 1 reaches zero and clears
        // 0x801DE4A4.
        c.V0 = m.ReadU32(c.V1 + 0x96Cu) - 1u;
        m.WriteU32(c.V1 + 0x96Cu, c.V0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x801E0000u;
            m.WriteU32(c.V0 - 0x1B5Cu, 0u);
        }

        c.V0 = 0x801E0000u;
        bool pressed = (c.S2 & 0x8000u) != 0u || (c.S2 & 0x2000u) != 0u;
        bool primary = pressed && m.ReadU32(c.V0 + 0xB84u) != 0u;
        bool secondary = pressed && !primary && m.ReadU32(c.V0 + 0xB7Cu) != 0u;
        // Priority as in the shared pass: the 0xB84 pair toggles first, and 0xB80 also flips
        // whenever 0xB7C is nonzero.
        if (primary || secondary)
        {
            if (primary)
            {
                c.V1 = 0x801E0000u;
                c.V0 = m.ReadU32(c.V1 + 0xB88u) ^ 1u;
                m.WriteU32(c.V1 + 0xB88u, c.V0);
                c.V0 = 0x801E0000u;
            }
            c.V0 = m.ReadU32(c.V0 + 0xB7Cu);
            c.V1 = 0x801E0000u;
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.V1 + 0xB80u) ^ 1u;
                m.WriteU32(c.V1 + 0xB80u, c.V0);
            }
            c.A0 = 6u;
            c.RA = 0x801D755Cu; func_801D4480(c, m);
            c.V0 = 0x801E0000u;
        }
        else if ((c.S2 & 0x40u) != 0u)
        {
            c.A0 = 8u;
            c.RA = 0x801D7578u; func_801D4480(c, m);
            c.V0 = 0x801E0000u;
            c.V1 = m.ReadU32(c.V0 + 0xB84u);
            m.WriteU32(c.V0 + 0xB8Cu, 0u);
            if (c.V1 == 0u && m.ReadU32(c.V0 + 0xB7Cu) == 0u)
            {
                m.WriteU32(c.V0 + 0x968u, 0u);
            }
            else
            {
                // 81 is sent to func_801D7AF4 only for a confirmed 0xB84/0xB88 pair, and 79 for
                // the other pair.
                bool confirmed = (c.V1 != 0u && m.ReadU32(c.V0 + 0xB88u) != 0u)
                    || (m.ReadU32(c.V0 + 0xB7Cu) != 0u && m.ReadU32(c.V0 + 0xB80u) != 0u);
                if (confirmed)
                {
                    c.V0 = m.ReadU32(0x801E0B84u);
                    c.A0 = 79u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = m.ReadU32(0x801E0B88u);
                        if (c.V0 != 0u)
                            c.A0 = 81u;
                    }
                    c.RA = 0x801D7610u; func_801D7AF4(c, m);
                }

                c.S1 = 0x801E0000u;
                c.V0 = m.ReadU32(c.S1 + 0xB84u);
                c.S0 = 0x801E0000u;
                if (c.V0 != 0u)
                {
                    c.V0 = m.ReadU32(c.S0 + 0xB88u);
                    c.A0 = 0u;
                }
                // Nonzero only when 0xB84 and 0xB88 are both set. The taken branch passes A3 = 0
                // and sets 0xB8C to 1; the branch for the 0xB7C pair below does not.
                if (c.V0 != 0u)
                {
                    c.A1 = 2u;
                    c.A2 = 0x801CDE88u;
                    c.A3 = c.A0;
                    c.RA = 0x801D7648u; func_801CB9B0(c, m);
                    c.V0 = 0x801E0000u;
                    c.V1 = 1u;
                    m.WriteU32(c.V0 + 0x96Cu, c.V1);
                    m.WriteU32(c.S1 + 0xB84u, 0u);
                    m.WriteU32(c.S0 + 0xB88u, 0u);
                    m.WriteU32(c.V0 + 0xB8Cu, c.V1);
                }
                else
                {
                    c.S1 = 0x801E0000u;
                    c.V0 = m.ReadU32(c.S1 + 0xB7Cu);
                    c.S0 = 0x801E0000u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = m.ReadU32(c.S0 + 0xB80u);
                        c.A0 = 0u;
                    }
                    if (c.V0 != 0u)
                    {
                        c.A1 = 1u;
                        c.A2 = 0x801CDE88u;
                        c.A3 = c.A0;
                        c.RA = 0x801D76A0u; func_801CB9B0(c, m);
                        c.V1 = 0x801E0000u;
                        c.V0 = 1u;
                        m.WriteU32(c.V1 + 0x96Cu, c.V0);
                        m.WriteU32(c.S1 + 0xB7Cu, 0u);
                        m.WriteU32(c.S0 + 0xB80u, 0u);
                    }
                    else
                    {
                        c.V0 = 0x801E0000u;
                        m.WriteU32(c.V0 - 0x1B5Cu, 0u);
                        m.WriteU32(c.V0 + 0xB84u, 0u);
                        m.WriteU32(c.V0 + 0xB88u, 0u);
                        m.WriteU32(c.V0 + 0xB7Cu, 0u);
                        m.WriteU32(c.V0 + 0xB80u, 0u);
                        m.WriteU32(c.V0 + 0x968u, 0u);
                        m.WriteU32(c.V0 + 0xB8Cu, 0u);
                    }
                }
            }
            // Clears the byte at 0x801F8F48 after any 0x40 input, so the drawing step below skips
            // its draw calls in this pass.
            c.V0 = 0x80200000u;
            m.WriteU8(c.V0 - 0x70B8u, 0);
            c.V0 = 0x801E0000u;
        }

        c.V0 = m.ReadU32(c.V0 + 0x96Cu);
        if (c.V0 == 0u)
        {
            c.V0 = m.ReadU32(0x801E0B84u);
            if (c.V0 == 0u)
            {
                c.V0 = m.ReadU32(0x801E0B7Cu);
                if (c.V0 == 0u)
                {
                    c.V1 = 0x801E0000u;
                    c.V0 = 0xB7u;
                    m.WriteU32(c.V1 - 0x1B58u, c.V0);
                    c.V0 = 1u;
                    m.WriteU32(c.V1 - 0x1B5Cu, c.V0);
                }
            }
        }
        c.V0 = 0x801E0000u;

        c.V0 = m.ReadU32(c.V0 + 0x968u);
        c.V1 = 0x80200000u;
        if (c.V0 == 0u)
        {
            c.V0 = 0x801E0000u;
            m.WriteU32(c.V0 - 0x1B5Cu, 0u);
        }
        else
        {
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU8(c.V1 - 0x70B8u);
            c.S1 = 0xFF9A0000u;
            if (c.V0 != 0u)
            {
                c.S1 = c.S1 | 0xBCFAu;
                c.S0 = 0xFF9ABCFAu;
                c.V0 = 0x800B0000u;
                c.V1 = m.ReadU32(0x800A2020u) & 8u;
                c.A1 = 10u;
                m.WriteU32(c.V0 - 0x554Cu, c.A1);
                if (c.V1 != 0u)
                    c.S0 = 0xFF358DF4u;

                c.V0 = 0x801E0000u;
                bool active = m.ReadU32(c.V0 + 0xB84u) != 0u || m.ReadU32(c.V0 + 0xB7Cu) != 0u;
                c.V1 = m.ReadU32(c.V0 + 0xB78u);
                // A1 = 29 − 10n with a pair active, or 10 − 5n otherwise, for n at 0x801E0B78; n =
                // 2 gives 9 or 0.
                c.V0 = (c.V1 << 2) + c.V1;
                if (active)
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
                c.A2 = 0x808080u;
                c.A3 = c.A0;
                c.V0 = 0x801F8F48u;
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 0x801D7840u; func_8006BFF0(c, m);

                c.V1 = 0x801E0000u;
                c.V0 = m.ReadU32(c.V1 + 0xB84u);
                if (c.V0 == 0u)
                    c.V0 = m.ReadU32(c.V1 + 0xB7Cu);
                if (c.V0 != 0u)
                {
                    c.V0 = 0xB2u;
                    c.A0 = 0x801E0000u;
                    m.WriteU32(c.V1 - 0x1B58u, c.V0);
                    c.V1 = m.ReadU32(c.A0 + 0xB88u);
                    c.V0 = 1u;
                    m.WriteU32(c.A0 - 0x1B5Cu, c.V0);
                    bool swapped = c.V1 != 0u;
                    if (!swapped)
                    {
                        c.V0 = m.ReadU32(0x801E0B80u);
                        swapped = c.V0 != 0u;
                    }

                    // A set 0xB88 or 0xB80 puts S0 on the left call at −20 and S1 on the right
                    // call at 20.
                    if (swapped)
                    {
                        c.A0 = 0xFFFFFFECu;
                        c.A1 = 33u;
                        c.A2 = c.S0;
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.RA = 0x801D78B4u; func_8006BFF0(c, m);
                        c.A0 = 20u;
                        c.A1 = 33u;
                        c.A2 = c.S1;
                    }
                    else
                    {
                        c.A0 = 0xFFFFFFECu;
                        c.A1 = 33u;
                        c.A2 = c.S1;
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.RA = 0x801D78D8u; func_8006BFF0(c, m);
                        c.A0 = 20u;
                        c.A1 = 33u;
                        c.A2 = c.S0;
                    }
                    c.A3 = 0u;
                    m.WriteU32(c.SP + 16u, c.S4);
                    c.RA = 0x801D78F0u; func_8006BFF0(c, m);
                }
            }
        }

        c.V0 = 0x800B0000u;
        // Uses the current S5 before the frame reload below, matching the shared pass.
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
