/*
 * Runs one step of a state machine for two slots. If the word at −6840 of the 2149449728 block is
 * below 2, it only runs the func_801D4B10 / func_801D4480(11) sequence. If the word at −5316 is
 * positive, it does nothing. Otherwise it clears −6996 and, for slots 0 and 1, acts on each slot's
 * state word at −7020 + 4i and the flag word at +36 of its 20-byte entry at −6840 + 20i. Here
 * states 1, 2 and 5 are written and helpers such as func_801DAFCC, func_801DB080, func_801DB5C0
 * and func_801DB5E8 are called.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801DACF4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149428468u);
        c.V1 = 2149449728u;
        // This word is compared as a signed value, so 0, 1 or any negative value takes the early
        // path.
        c.V0 = m.ReadU32(unchecked(c.V1 - 6840u));
        c.SP = unchecked(c.SP - 48u);
        m.WriteU32(unchecked(c.SP + 32u), c.S4);
        c.S4 = c.A0;
        m.WriteU32(unchecked(c.SP + 44u), c.RA);
        m.WriteU32(unchecked(c.SP + 40u), c.S6);
        m.WriteU32(unchecked(c.SP + 36u), c.S5);
        m.WriteU32(unchecked(c.SP + 28u), c.S3);
        m.WriteU32(unchecked(c.SP + 24u), c.S2);
        m.WriteU32(unchecked(c.SP + 20u), c.S1);
        c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
        if (c.V0 == 0u)
        {
            m.WriteU32(unchecked(c.SP + 16u), c.S0);
        }
        else
        {
            m.WriteU32(unchecked(c.SP + 16u), c.S0);
            c.A0 = m.ReadU8(unchecked(c.S4 + 46u));
            c.RA = 2149428536u;
            func_801D4B10(c, m);
            c.A0 = 11u;
            c.V1 = 2149515264u;
            m.WriteU32(unchecked(c.V1 + 30172u), c.V0);
            c.RA = 2149428552u;
            func_801D4480(c, m);
            goto exit;
        }
        c.V0 = 2149449728u;
        c.V0 = m.ReadU32(unchecked(c.V0 - 5316u));
        if ((int)c.V0 > 0)
        {
            c.V0 = 2149449728u;
        }
        else
        {
            c.V0 = 2149449728u;
            m.WriteU32(unchecked(c.V0 - 6996u), 0u);
            // S3 walks the state words and S5 the 20-byte entries, while S6 keeps the state base
            // for reaching the other slot.
            c.S0 = 0u;
            c.V0 = 2149449728u;
            c.S3 = unchecked(c.V0 - 7020u);
            c.S6 = c.S3;
            c.S5 = unchecked(c.V1 - 6840u);
            do
            {
                c.V1 = m.ReadU32(unchecked(c.S3 + 0u));
                c.S1 = m.ReadU32(unchecked(c.S5 + 36u));
                if ((int)c.V1 > 0)
                {
                    // S2 is the other slot's number: 1 when S0 is 0, and 0 when S0 is 1.
                    c.S2 = (uint)(c.S0 < 1u ? 1 : 0);
                }
                else
                {
                    c.S2 = (uint)(c.S0 < 1u ? 1 : 0);
                    c.V0 = 2149449728u;
                    c.V0 = m.ReadU32(unchecked(c.V0 - 6996u));
                    if (c.V0 != 0)
                    {
                        c.V0 = 1u;
                        goto ptr_801DACF4_AfterBranch_30;
                    }
                    c.V0 = 1u;
                    m.WriteU32(unchecked(c.S3 + 0u), c.V0);
                    goto ptr_801DACF4_AfterBranch_30;
                }
                c.V0 = 1u;
                // For state 1, func_801CFED0 and func_801D0074 run for the slot. Then the flags
                // read at the top of the iteration are checked, bits 224 before bit 16.
                if (c.V1 != c.V0)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    c.A0 = c.S0;
                    c.RA = 2149428668u;
                    func_801CFED0(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149428676u;
                    func_801D0074(c, m);
                    c.V0 = unchecked(c.S1 & 224u);
                    if (c.V0 == 0)
                    {
                        c.V0 = unchecked(c.S1 & 16u);
                    }
                    else
                    {
                        c.V0 = unchecked(c.S1 & 16u);
                        c.A0 = c.S0;
                        c.RA = 2149428696u;
                        func_801D01D4(c, m);
                        // If func_801D01D4 succeeds, the slot moves to state 2 and func_801DAFCC
                        // gets A0 = object and A1 = slot. The slot number then goes into halfword
                        // 9134, which func_801DAA60 reads.
                        if (c.V0 == 0)
                        {
                            c.A1 = c.S0;
                            goto ptr_801DACF4_AfterBranch_30;
                        }
                        c.A1 = c.S0;
                        c.A0 = c.S4;
                        c.V0 = 2u;
                        m.WriteU32(unchecked(c.S3 + 0u), c.V0);
                        c.RA = 2149428720u;
                        func_801DAFCC(c, m);
                        c.V0 = 2149449728u;
                        m.WriteU16(unchecked(c.V0 + 9134u), (ushort)c.S0);
                        goto ptr_801DACF4_AfterBranch_30;
                    }
                    if (c.V0 == 0)
                    {
                        goto ptr_801DACF4_AfterBranch_30;
                    }
                    // Bit 16 with none of bits 224 runs the func_801D4B10 / func_801D4480(11)
                    // sequence. S3 and S5 are advanced by hand here, so the jump skips the shared
                    // advance below.
                    c.A0 = m.ReadU8(unchecked(c.S4 + 46u));
                    c.S3 = unchecked(c.S3 + 4u);
                    c.RA = 2149428752u;
                    func_801D4B10(c, m);
                    c.A0 = 11u;
                    c.V1 = 2149515264u;
                    m.WriteU32(unchecked(c.V1 + 30172u), c.V0);
                    c.RA = 2149428768u;
                    func_801D4480(c, m);
                    c.S5 = unchecked(c.S5 + 20u);
                    goto ptr_801DACF4_AfterBranch_52;
                }
                // States 2 and 3 only call func_801DB080(object, slot).
                if (c.V1 == c.V0)
                {
                    c.V0 = 4u;
                }
                else
                {
                    c.V0 = 4u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 3u;
                    }
                    else
                    {
                        // State 4 also calls func_801DB080, then reads the other slot's state
                        // after that call. Only if that state is 3 does this slot move to 5 and
                        // call func_801DB5C0(slot); slot 0 at 4 with slot 1 at 3 becomes 5.
                        c.V0 = 3u;
                        c.A0 = c.S4;
                        c.A1 = c.S0;
                        c.RA = 2149428804u;
                        func_801DB080(c, m);
                        c.V0 = unchecked(c.S2 << 2);
                        c.V0 = unchecked(c.V0 + c.S6);
                        c.V1 = m.ReadU32(unchecked(c.V0 + 0u));
                        c.V0 = 3u;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 5u;
                            goto ptr_801DACF4_AfterBranch_30;
                        }
                        c.V0 = 5u;
                        m.WriteU32(unchecked(c.S3 + 0u), c.V0);
                        c.A0 = c.S0;
                        c.RA = 2149428840u;
                        func_801DB5C0(c, m);
                        c.S3 = unchecked(c.S3 + 4u);
                        goto ptr_801DACF4_AfterBranch_47;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 5u;
                        goto ptr_801DACF4_AfterBranch_41;
                    }
                    c.V0 = 5u;
                }
                c.A0 = c.S4;
                c.A1 = c.S0;
                c.RA = 2149428868u;
                func_801DB080(c, m);
                c.S3 = unchecked(c.S3 + 4u);
                goto ptr_801DACF4_AfterBranch_47;
                // State 5 calls func_801DB5E8(slot), and any state above 5 does nothing.
                ptr_801DACF4_AfterBranch_41:
                if (c.V1 == c.V0)
                {
                    c.A0 = c.S0;
                    c.RA = 2149428892u;
                    func_801DB5E8(c, m);
                }
                // Three jumps join the shared advance. S3 moves to the next state word, S5 to the
                // next entry and S0 to the next slot, and the loop ends after slot 1.
                ptr_801DACF4_AfterBranch_30:
                c.S3 = unchecked(c.S3 + 4u);
                ptr_801DACF4_AfterBranch_47:
                c.S5 = unchecked(c.S5 + 20u);
                ptr_801DACF4_AfterBranch_52:
                c.S0 = unchecked(c.S0 + 1u);
                c.V0 = (uint)((int)c.S0 < 2 ? 1 : 0);
            } while (c.V0 != 0u);
        }
        exit:
        c.RA = m.ReadU32(unchecked(c.SP + 44u));
        c.S6 = m.ReadU32(unchecked(c.SP + 40u));
        c.S5 = m.ReadU32(unchecked(c.SP + 36u));
        c.S4 = m.ReadU32(unchecked(c.SP + 32u));
        c.S3 = m.ReadU32(unchecked(c.SP + 28u));
        c.S2 = m.ReadU32(unchecked(c.SP + 24u));
        c.S1 = m.ReadU32(unchecked(c.SP + 20u));
        c.S0 = m.ReadU32(unchecked(c.SP + 16u));
        c.SP = unchecked(c.SP + 48u);
    }
}
