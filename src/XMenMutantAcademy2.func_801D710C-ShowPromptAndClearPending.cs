/*
 * Runs one step of a two-option prompt driven by a per-slot input word. It returns at once unless
 * the signed byte at 2149449728-5328 is at least 2; otherwise, while the countdown word at offset
 * 2412 from the 2149449728 base is nonzero, it polls func_801CB02C for a code of 7 or more, maps
 * code minus 7 through a jump table to a value passed to func_801D7C4C, and decrements the
 * countdown. Input bits 32768 and 8192 flip the selection flags at offsets 2952 and 2944, and bit
 * 64 either commits a selected pair through func_801CB9B0 or clears the whole flag set. Last, when
 * word 2408 is set and the buffer at 2149580800-28856 is non-empty, it draws the buffer and, for
 * an open prompt, two options through func_8006BFF0. ShowPromptAndClearPending and IsChoiceToggle
 * read registers exactly as the caller leaves them.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a pointer in A0, kept in S1 and read at byte 21, and an index in A1 that selects a
    /// 20-byte entry. Values needed across calls live in S0..S5, which are saved on entry and
    /// restored before the final return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D710C(CpuContext c, IMemory m)
    {
        // .func 801D710C
        CallRing.Enter(2149413132U);
        // Reserves 56 bytes of stack. Offsets 24..48 hold S0..S5 and RA, and offset 16 is the
        // fifth-argument slot used by each func_8006BFF0 call.
        c.SP = c.SP - 56U;
        m.WriteU32(c.SP + 28U, (uint)c.S1);
        // S1 keeps the A0 pointer because A0 is overwritten long before the switch cases read its
        // byte at offset 21.
        c.S1 = (uint)c.A0;
        c.A3 = 2148204544U;
        c.A2 = 2149449728U;
        c.A2 = c.A2 - 5312U;
        c.A0 = 2149449728U;
        c.A0 = c.A0 - 6840U;
        // The entry address is 20*A1 plus the table at 2149449728-6840: A1 shifted by 2 plus A1
        // gives 5*A1, and the later shift by 2 gives 20*A1. For A1 = 3 the entry starts 60 bytes
        // in, and S2 is read from byte 96.
        c.V0 = (uint)(c.A1 << 2);
        c.V0 = c.V0 + (uint)c.A1;
        c.V1 = 2149449728U;
        c.V1 = (uint)unchecked((sbyte)(m.ReadU8(c.V1 - 5328U)));
        c.V0 = c.V0 << 2;
        m.WriteU32(c.SP + 44U, (uint)c.S5);
        // S5 keeps the prior value of the word at 2148204544-21836. The drawing step sets that
        // word to 10, and the saved value is written back near the end of the main branch.
        c.S5 = m.ReadU32(c.A3 - 21836U);
        c.V0 = c.V0 + (uint)c.A0;
        m.WriteU32(c.SP + 48U, (uint)c.RA);
        m.WriteU32(c.SP + 40U, (uint)c.S4);
        m.WriteU32(c.SP + 36U, (uint)c.S3);
        m.WriteU32(c.SP + 32U, (uint)c.S2);
        m.WriteU32(c.SP + 24U, (uint)c.S0);
        // S3 and S4 are the fifth arguments for the two option draws. Loading them now keeps them
        // intact across every call in between.
        c.S3 = m.ReadU32(c.A2 + 572U);
        c.S4 = m.ReadU32(c.A2 + 568U);
        // S2 is the entry's input word, tested later against bits 32768, 8192 and 64.
        c.S2 = m.ReadU32(c.V0 + 36U);
        // The byte is sign-extended, so 128..255 count as negative and also take the early exit.
        // Only 2..127 run the body.
        c.V1 = (uint)(((int)c.V1 < 2) ? 1 : 0);
        // When the byte is below 2, nothing else happens and control goes straight to the register
        // restore.
        if (c.V1 != 0)
        {
            c.V0 = 2149449728U;
        }
        else
        {
            c.V0 = 2149449728U;
            // A zero byte here makes func_801CBA20 run before the countdown is checked; a nonzero
            // byte skips that call.
            c.V0 = (uint)unchecked((sbyte)(m.ReadU8(c.V0 - 10380U)));
            if (c.V0 != 0)
            {
                c.V0 = 2149449728U;
            }
            else
            {
                c.V0 = 2149449728U;
                // _jal 0x801CBA20
                c.RA = 2149413264U;
                func_801CBA20(c, m);
                c.V0 = 2149449728U;
            }
            // The word at offset 2412 is a countdown. When it is zero, no code is handled this
            // step and the word at 2149449728-7004 is cleared.
            c.V0 = m.ReadU32(c.V0 + 2412U);
            if (c.V0 == 0)
            {
                c.V0 = 2149449728U;
                c.V0 = 2149449728U;
                m.WriteU32(c.V0 - 7004U, 0U);
            }
            else
            {
                c.V0 = 2149449728U;
                c.V1 = 1U;
                // The word at 2149449728-7024 is set to 1 for the length of the polling loop and
                // cleared right after it.
                m.WriteU32(c.V0 - 7024U, (uint)c.V1);
                c.V0 = 2149515264U;
                c.S0 = (uint)(c.V0 + 15736U);
                // Polls until func_801CB02C returns 0 and the signed word at S0+4 is 7 or more. A
                // nonzero return calls again without reading the word, and the loop has no other
                // exit.
                while (true)
                {
                    // _jal 0x801CB02C
                    c.RA = 2149413308U;
                    func_801CB02C(c, m);
                    if (c.V0 == 0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 4U);
                        c.V0 = (uint)(((int)c.V0 < 7) ? 1 : 0);
                        if (c.V0 == 0)
                        {
                            break;
                        }
                        c.V0 = 2149515264U;
                    }
                }
                c.V0 = 2149515264U;
                // This is the same word the loop tested at S0+4, now taken as the code to handle.
                c.V1 = m.ReadU32(c.V0 + 15740U);
                c.V0 = 2149449728U;
                m.WriteU32(c.V0 - 7024U, 0U);
                // Subtracting 7 and comparing unsigned against 13 accepts only 7..19 in a single
                // test. A code of 5 wraps to 4294967294 and a code of 20 gives 13, so both fall
                // out of range.
                c.V1 = c.V1 - 7U;
                c.V0 = (uint)((c.V1 < 13) ? 1 : 0);
                if (c.V0 == 0)
                {
                    // Out-of-range codes only clear the buffer's first byte. V1 is set to the base
                    // that the countdown update after the switch needs.
                    c.V0 = 2149384192U;
                    c.V0 = 2149580800U;
                    m.WriteU8(c.V0 - 28856U, (byte)0);
                    c.V1 = 2149449728U;
                }
                else
                {
                    // Reads the word at 2149384192-21364 plus 4*(code-7); for code 9 that word is
                    // 8 bytes in. The switch compares the loaded word against fixed values, so
                    // which case runs depends on the table contents in memory.
                    c.V0 = 2149384192U;
                    c.V0 = c.V0 - 21364U;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + (uint)c.V0;
                    c.V0 = m.ReadU32(c.V1);
                    switch (c.V0)
                    {
                        // Calls func_80070370 with 512 and 240 before func_801D7C4C gets 68. In
                        // every case, func_801D7C4C takes the buffer at 2149580800-28856 in A0 and
                        // the address of word 2936 in A1.
                        case 2149413392U:
                            c.A0 = 512U;
                            c.A1 = 240U;
                            // _jal 0x80070370
                            c.RA = 2149413404U;
                            func_80070370(c, m);
                            c.A0 = 2149580800U;
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 68U;
                            // _jal 0x801D7C4C
                            c.RA = 2149413428U;
                            func_801D7C4C(c, m);
                            // Each case ends with V1 at the base so that the countdown update
                            // after the switch addresses offset 2412.
                            c.V1 = 2149449728U;
                            break;
                        case 2149413436U:
                            c.A0 = 2149580800U;
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 66U;
                            // _jal 0x801D7C4C
                            c.RA = 2149413460U;
                            func_801D7C4C(c, m);
                            c.V1 = 2149449728U;
                            break;
                        case 2149413468U:
                            // When the byte at S1+21 is 1 and word 2956 is nonzero, the helper
                            // passes 65 instead of 64 and clears word 2956. Otherwise 64 is passed
                            // and word 2956 keeps its value.
                            c.V1 = (uint)unchecked((sbyte)(m.ReadU8(c.S1 + 21U)));
                            c.V0 = 1U;
                            if (c.V1 != c.V0)
                            {
                                c.A0 = 2149580800U;
                            }
                            else
                            {
                                c.A0 = 2149580800U;
                                // S0 is loaded with the base because ShowPromptAndClearPending
                                // clears S0+2956 and relies on this value.
                                c.S0 = 2149449728U;
                                c.V0 = m.ReadU32(c.S0 + 2956U);
                                if (c.V0 != 0)
                                {
                                    // A0 is completed to the buffer address here because the
                                    // helper uses A0 as the caller leaves it.
                                    c.A0 = c.A0 - 28856U;
                                    ShowPromptAndClearPending(c, m);
                                    break;
                                }
                                c.A0 = c.A0 - 28856U;
                                c.A0 = 2149580800U;
                            }
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 64U;
                            // _jal 0x801D7C4C
                            c.RA = 2149413528U;
                            func_801D7C4C(c, m);
                            c.V1 = 2149449728U;
                            break;
                        case 2149413536U:
                            c.A0 = 2149580800U;
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 63U;
                            // _jal 0x801D7C4C
                            c.RA = 2149413560U;
                            func_801D7C4C(c, m);
                            c.V1 = 2149449728U;
                            break;
                        case 2149413568U:
                            c.A0 = 2149580800U;
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 69U;
                            c.V1 = 2149449728U;
                            // Besides passing 69, this case sets word 2948 to 1 and word 2952 to
                            // 0. That is the first flag pair, which the input and draw steps below
                            // test.
                            c.V0 = 1U;
                            m.WriteU32(c.V1 + 2948U, (uint)c.V0);
                            c.V0 = 2149449728U;
                            m.WriteU32(c.V0 + 2952U, 0U);
                            // _jal 0x801D7C4C
                            c.RA = 2149413612U;
                            func_801D7C4C(c, m);
                            c.V1 = 2149449728U;
                            break;
                        case 2149413620U:
                            c.A0 = 2149580800U;
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 70U;
                            // _jal 0x801D7C4C
                            c.RA = 2149413644U;
                            func_801D7C4C(c, m);
                            c.V1 = 2149449728U;
                            break;
                        case 2149413652U:
                            c.A0 = 2149580800U;
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 71U;
                            // _jal 0x801D7C4C
                            c.RA = 2149413676U;
                            func_801D7C4C(c, m);
                            c.V1 = 2149449728U;
                            break;
                        case 2149413684U:
                            // Follows the earlier byte-21 case, with 72 as the fallback instead of
                            // 64.
                            c.V1 = (uint)unchecked((sbyte)(m.ReadU8(c.S1 + 21U)));
                            c.V0 = 1U;
                            if (c.V1 != c.V0)
                            {
                                c.A0 = 2149580800U;
                            }
                            else
                            {
                                c.A0 = 2149580800U;
                                c.S0 = 2149449728U;
                                c.V0 = m.ReadU32(c.S0 + 2956U);
                                if (c.V0 != 0)
                                {
                                    c.A0 = c.A0 - 28856U;
                                    ShowPromptAndClearPending(c, m);
                                    break;
                                }
                                c.A0 = c.A0 - 28856U;
                                c.A0 = 2149580800U;
                            }
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 72U;
                            // _jal 0x801D7C4C
                            c.RA = 2149413744U;
                            func_801D7C4C(c, m);
                            c.V1 = 2149449728U;
                            break;
                        case 2149413752U:
                            c.A0 = 2149580800U;
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 73U;
                            // _jal 0x801D7C4C
                            c.RA = 2149413776U;
                            func_801D7C4C(c, m);
                            c.V1 = 2149449728U;
                            break;
                        case 2149413784U:
                            c.A0 = 2149580800U;
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 74U;
                            c.V1 = 2149449728U;
                            c.V0 = 1U;
                            // Passes 74 and opens the second flag pair, setting word 2940 to 1 and
                            // word 2944 to 0.
                            m.WriteU32(c.V1 + 2940U, (uint)c.V0);
                            c.V0 = 2149449728U;
                            m.WriteU32(c.V0 + 2944U, 0U);
                            // _jal 0x801D7C4C
                            c.RA = 2149413828U;
                            func_801D7C4C(c, m);
                            c.V1 = 2149449728U;
                            break;
                        case 2149413836U:
                            // Follows the earlier byte-21 case, with 75 as the fallback.
                            c.V1 = (uint)unchecked((sbyte)(m.ReadU8(c.S1 + 21U)));
                            c.V0 = 1U;
                            if (c.V1 != c.V0)
                            {
                                c.A0 = 2149580800U;
                            }
                            else
                            {
                                c.A0 = 2149580800U;
                                c.S0 = 2149449728U;
                                c.V0 = m.ReadU32(c.S0 + 2956U);
                                if (c.V0 != 0)
                                {
                                    c.A0 = c.A0 - 28856U;
                                    ShowPromptAndClearPending(c, m);
                                    break;
                                }
                                c.A0 = c.A0 - 28856U;
                                c.A0 = 2149580800U;
                            }
                            c.A0 = c.A0 - 28856U;
                            c.A1 = 2149449728U;
                            c.A1 = c.A1 + 2936U;
                            c.A2 = 75U;
                            // _jal 0x801D7C4C
                            c.RA = 2149413896U;
                            func_801D7C4C(c, m);
                            c.V1 = 2149449728U;
                            break;
                        case 2149413904U:
                            // The byte at S1+21 gives three outcomes. A value of 0 passes 77. A
                            // value of 1 passes 76 when word 2956 is zero, and 65 through the
                            // helper otherwise. Any other value passes nothing.
                            c.A0 = (uint)unchecked((sbyte)(m.ReadU8(c.S1 + 21U)));
                            if (c.A0 == 0)
                            {
                                c.V0 = 1U;
                                c.A0 = 2149580800U;
                                c.A0 = c.A0 - 28856U;
                                c.A1 = 2149449728U;
                                c.A1 = c.A1 + 2936U;
                                c.A2 = 77U;
                                // _jal 0x801D7C4C
                                c.RA = 2149413944U;
                                func_801D7C4C(c, m);
                                c.V1 = 2149449728U;
                                break;
                            }
                            c.V0 = 1U;
                            if (c.A0 != c.V0)
                            {
                                c.V1 = 2149449728U;
                                break;
                            }
                            c.V1 = 2149449728U;
                            c.S0 = 2149449728U;
                            c.V0 = m.ReadU32(c.S0 + 2956U);
                            if (c.V0 == 0)
                            {
                                c.A0 = 2149580800U;
                                c.A0 = c.A0 - 28856U;
                                c.A1 = 2149449728U;
                                c.A1 = c.A1 + 2936U;
                                c.A2 = 76U;
                                // _jal 0x801D7C4C
                                c.RA = 2149414028U;
                                func_801D7C4C(c, m);
                                c.V1 = 2149449728U;
                                break;
                            }
                            c.A0 = 2149580800U;
                            c.A0 = c.A0 - 28856U;
                            ShowPromptAndClearPending(c, m);
                            break;
                        case 2149414036U:
                            // This case passes nothing and only clears the buffer's first byte,
                            // the same as an out-of-range code.
                            c.V0 = 2149580800U;
                            m.WriteU8(c.V0 - 28856U, (byte)0);
                            c.V1 = 2149449728U;
                            break;
                        default:
                            // Any table word not listed goes to Dispatcher.Call, and the method
                            // returns at once. The countdown update, input handling, word restore
                            // and register restore below do not run.
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
                // Each code that does not go to Dispatcher.Call decrements the countdown. The
                // store happens in both branches so the new count is always kept; reaching zero
                // also clears the word at 2149449728-7004.
                c.V0 = m.ReadU32(c.V1 + 2412U);
                c.V0 = c.V0 - 1U;
                if (c.V0 != 0)
                {
                    m.WriteU32(c.V1 + 2412U, (uint)c.V0);
                }
                else
                {
                    m.WriteU32(c.V1 + 2412U, (uint)c.V0);
                    c.V0 = 2149449728U;
                    m.WriteU32(c.V0 - 7004U, 0U);
                }
            }
            // toggleRequested and toggleFirst carry IsChoiceToggle's result out of the bit tests.
            // Bit 32768 is checked first, and bit 8192 is checked only when bit 32768 did not
            // request a toggle.
            bool toggleRequested = false;
            bool toggleFirst = false;
            c.V0 = (uint)((c.S2 & 32768L));
            if (c.V0 != 0)
            {
                toggleRequested = IsChoiceToggle(c, m, out toggleFirst);
            }
            else
            {
                c.V0 = 2149449728U;
            }
            if (!toggleRequested)
            {
                c.V0 = (uint)((c.S2 & 8192L));
                if (c.V0 != 0)
                {
                    toggleRequested = IsChoiceToggle(c, m, out toggleFirst);
                }
                else
                {
                    c.V0 = 2149449728U;
                }
            }
            if (toggleRequested)
            {
                // With word 2948 set, bit 0 of word 2952 is flipped. Separately, if word 2940 is
                // set, bit 0 of word 2944 is flipped as well, so when both flags are set both
                // selections change.
                if (toggleFirst)
                {
                    c.V1 = 2149449728U;
                    c.V0 = m.ReadU32(c.V1 + 2952U);
                    c.V0 = c.V0 ^ 1U;
                    m.WriteU32(c.V1 + 2952U, (uint)c.V0);
                    c.V0 = 2149449728U;
                }
                // On the path without toggleFirst, V0 still holds the base that IsChoiceToggle
                // left in it.
                c.V0 = m.ReadU32(c.V0 + 2940U);
                if (c.V0 == 0)
                {
                    c.V1 = 2149449728U;
                }
                else
                {
                    c.V1 = 2149449728U;
                    c.V0 = m.ReadU32(c.V1 + 2944U);
                    c.V0 = c.V0 ^ 1U;
                    m.WriteU32(c.V1 + 2944U, (uint)c.V0);
                }
                // func_801D4480 gets 6 after a toggle and 8 after a confirm press.
                c.A0 = 6U;
                // _jal 0x801D4480
                c.RA = 2149414236U;
                func_801D4480(c, m);
                c.V0 = 2149449728U;
            }
            else
            {
                // Bit 64 of the input word is tested only when no toggle happened this step.
                c.V0 = (uint)((c.S2 & 64L));
                if (c.V0 == 0)
                {
                    c.V0 = 2149449728U;
                }
                else
                {
                    c.V0 = 2149449728U;
                    c.A0 = 8U;
                    // _jal 0x801D4480
                    c.RA = 2149414264U;
                    func_801D4480(c, m);
                    c.V0 = 2149449728U;
                    c.V1 = m.ReadU32(c.V0 + 2948U);
                    c.V0 = 2149449728U;
                    // choiceActive and confirmChoice pick the confirm path, and word 2956 is
                    // cleared on both branches. With word 2948 set, the prompt is active and
                    // confirmChoice comes from word 2952. Otherwise the prompt is active only if
                    // word 2940 is set.
                    bool choiceActive = true;
                    bool confirmChoice = false;
                    if (c.V1 != 0)
                    {
                        m.WriteU32(c.V0 + 2956U, 0U);
                        c.V0 = 2149449728U;
                        c.V0 = m.ReadU32(c.V0 + 2952U);
                        confirmChoice = c.V0 != 0;
                        c.V0 = 2149449728U;
                    }
                    else
                    {
                        m.WriteU32(c.V0 + 2956U, 0U);
                        c.V0 = 2149449728U;
                        c.V0 = m.ReadU32(c.V0 + 2940U);
                        choiceActive = c.V0 != 0;
                        c.V0 = 2149449728U;
                    }
                    if (choiceActive)
                    {
                        // If the first pair did not give a confirm, the second pair can, when word
                        // 2940 and word 2944 are both nonzero.
                        if (!confirmChoice)
                        {
                            c.V0 = m.ReadU32(c.V0 + 2940U);
                            if (c.V0 != 0)
                            {
                                c.V0 = 2149449728U;
                                c.V0 = m.ReadU32(c.V0 + 2944U);
                                confirmChoice = c.V0 != 0;
                            }
                            c.V0 = 2149449728U;
                        }
                        if (confirmChoice)
                        {
                            // func_801D7AF4 gets 81 only when words 2948 and 2952 are both
                            // nonzero, and 79 otherwise.
                            c.V0 = m.ReadU32(c.V0 + 2948U);
                            c.A0 = 79U;
                            if (c.V0 != 0)
                            {
                                c.V0 = 2149449728U;
                                c.V0 = m.ReadU32(c.V0 + 2952U);
                                if (c.V0 != 0)
                                {
                                    c.A0 = 81U;
                                }
                            }
                            // _jal 0x801D7AF4
                            c.RA = 2149414416U;
                            func_801D7AF4(c, m);
                        }
                        // applied records that a selected pair was committed. The first pair takes
                        // precedence, and the second is checked only if the first did not apply.
                        bool applied = false;
                        c.S1 = 2149449728U;
                        c.V0 = m.ReadU32(c.S1 + 2948U);
                        if (c.V0 == 0)
                        {
                            c.S0 = 2149449728U;
                        }
                        else
                        {
                            c.S0 = 2149449728U;
                            c.V0 = m.ReadU32(c.S0 + 2952U);
                            if (c.V0 == 0)
                            {
                                c.A0 = 0U;
                            }
                            else
                            {
                                // Commits the first pair: func_801CB9B0 gets 0, 2, the address
                                // 2149384192-8568 and 0. Then the countdown is rearmed to 1, words
                                // 2948 and 2952 are cleared, and word 2956 is set to 1.
                                c.A0 = 0U;
                                c.A1 = 2U;
                                c.A2 = 2149384192U;
                                c.A2 = c.A2 - 8568U;
                                c.A3 = (uint)c.A0;
                                // _jal 0x801CB9B0
                                c.RA = 2149414472U;
                                func_801CB9B0(c, m);
                                c.V0 = 2149449728U;
                                c.V1 = 1U;
                                m.WriteU32(c.V0 + 2412U, (uint)c.V1);
                                c.V0 = 2149449728U;
                                m.WriteU32(c.S1 + 2948U, 0U);
                                m.WriteU32(c.S0 + 2952U, 0U);
                                m.WriteU32(c.V0 + 2956U, (uint)c.V1);
                                applied = true;
                            }
                        }
                        if (!applied)
                        {
                            c.S1 = 2149449728U;
                            c.V0 = m.ReadU32(c.S1 + 2940U);
                            if (c.V0 == 0)
                            {
                                c.S0 = 2149449728U;
                            }
                            else
                            {
                                c.S0 = 2149449728U;
                                c.V0 = m.ReadU32(c.S0 + 2944U);
                                if (c.V0 == 0)
                                {
                                    c.A0 = 0U;
                                }
                                else
                                {
                                    // Commits the second pair, passing 1 in A1 instead of 2. It
                                    // rearms the countdown to 1 and clears words 2940 and 2944,
                                    // but leaves word 2956 at the zero written above.
                                    c.A0 = 0U;
                                    c.A1 = 1U;
                                    c.A2 = 2149384192U;
                                    c.A2 = c.A2 - 8568U;
                                    c.A3 = (uint)c.A0;
                                    // _jal 0x801CB9B0
                                    c.RA = 2149414560U;
                                    func_801CB9B0(c, m);
                                    c.V1 = 2149449728U;
                                    c.V0 = 1U;
                                    m.WriteU32(c.V1 + 2412U, (uint)c.V0);
                                    m.WriteU32(c.S1 + 2940U, 0U);
                                    m.WriteU32(c.S0 + 2944U, 0U);
                                    applied = true;
                                }
                            }
                        }
                        if (!applied)
                        {
                            // With no pair selected, this clears the word at 2149449728-7004, both
                            // flag pairs, word 2408 and word 2956.
                            c.V0 = 2149449728U;
                            m.WriteU32(c.V0 - 7004U, 0U);
                            c.V0 = 2149449728U;
                            m.WriteU32(c.V0 + 2948U, 0U);
                            c.V0 = 2149449728U;
                            m.WriteU32(c.V0 + 2952U, 0U);
                            c.V0 = 2149449728U;
                            m.WriteU32(c.V0 + 2940U, 0U);
                            c.V0 = 2149449728U;
                            m.WriteU32(c.V0 + 2944U, 0U);
                            c.V0 = 2149449728U;
                            m.WriteU32(c.V0 + 2408U, 0U);
                            c.V0 = 2149449728U;
                            m.WriteU32(c.V0 + 2956U, 0U);
                        }
                    }
                    else
                    {
                        // When no prompt was active at the confirm press, only word 2408 is
                        // cleared.
                        c.V0 = 2149449728U;
                        m.WriteU32(c.V0 + 2408U, 0U);
                    }
                    // Every confirm press ends by clearing the buffer's first byte.
                    c.V0 = 2149580800U;
                    m.WriteU8(c.V0 - 28856U, (byte)0);
                    c.V0 = 2149449728U;
                }
            }
            // When the countdown is zero and neither word 2948 nor word 2940 is set, the word at
            // 2149449728-7000 is set to 183 and the word at 2149449728-7004 to 1.
            c.V0 = m.ReadU32(c.V0 + 2412U);
            if (c.V0 != 0)
            {
                c.V0 = 2149449728U;
            }
            else
            {
                c.V0 = 2149449728U;
                c.V0 = 2149449728U;
                c.V0 = m.ReadU32(c.V0 + 2948U);
                if (c.V0 != 0)
                {
                    c.V0 = 2149449728U;
                }
                else
                {
                    c.V0 = 2149449728U;
                    c.V0 = 2149449728U;
                    c.V0 = m.ReadU32(c.V0 + 2940U);
                    if (c.V0 != 0)
                    {
                        c.V0 = 2149449728U;
                    }
                    else
                    {
                        c.V0 = 2149449728U;
                        c.V1 = 2149449728U;
                        c.V0 = 183U;
                        m.WriteU32(c.V1 - 7000U, (uint)c.V0);
                        c.V1 = 2149449728U;
                        c.V0 = 1U;
                        m.WriteU32(c.V1 - 7004U, (uint)c.V0);
                        c.V0 = 2149449728U;
                    }
                }
            }
            // Word 2408 gates all drawing. When it is zero, the word at 2149449728-7004 is cleared
            // instead.
            c.V0 = m.ReadU32(c.V0 + 2408U);
            if (c.V0 == 0)
            {
                c.V1 = 2149580800U;
                c.V0 = 2149449728U;
                m.WriteU32(c.V0 - 7004U, 0U);
            }
            else
            {
                c.V1 = 2149580800U;
                c.V0 = c.V1 - 28856U;
                if (c.V0 == 0)
                {
                    c.V0 = 2148204544U;
                }
                else
                {
                    c.V0 = 2148204544U;
                    // Drawing happens only when the buffer's first byte is nonzero, so a cleared
                    // buffer draws nothing.
                    c.V0 = (uint)m.ReadU8(c.V1 - 28856U);
                    if (c.V0 == 0)
                    {
                        c.S1 = 4288282624U;
                    }
                    else
                    {
                        // S1 and S0 start equal, as 4288282624 with 48378 or-ed into the low half.
                        // If bit 8 of the word at 2148139008+8224 is set, S0 gets a different
                        // value, and only then do the two option draws differ in A2.
                        c.S1 = 4288282624U;
                        c.S1 = c.S1 | 48378U;
                        c.S0 = 4288282624U;
                        c.S0 = c.S0 | 48378U;
                        c.V0 = 2148204544U;
                        c.V1 = 2148139008U;
                        c.V1 = m.ReadU32(c.V1 + 8224U);
                        // The word at 2148204544-21836 is set to 10 on both branches. The value
                        // saved in S5 is put back after drawing.
                        c.A1 = 10U;
                        c.V1 = c.V1 & 8U;
                        if (c.V1 == 0)
                        {
                            m.WriteU32(c.V0 - 21836U, (uint)c.A1);
                        }
                        else
                        {
                            m.WriteU32(c.V0 - 21836U, (uint)c.A1);
                            c.S0 = 4281663488U;
                            c.S0 = c.S0 | 36340U;
                        }
                        bool choiceShown = true;
                        c.V0 = 2149449728U;
                        c.V0 = m.ReadU32(c.V0 + 2948U);
                        if (c.V0 != 0)
                        {
                            c.V0 = 2149449728U;
                        }
                        else
                        {
                            c.V0 = 2149449728U;
                            c.V0 = 2149449728U;
                            c.V0 = m.ReadU32(c.V0 + 2940U);
                            choiceShown = c.V0 != 0;
                            c.V0 = 2149449728U;
                        }
                        // A1 depends on whether a prompt is open and on word 2936 (n). With a
                        // prompt open it is 29 - 10n, otherwise 10 - 5n. For n = 1 that gives 19
                        // or 5; for n = 2 it gives 9 or 0.
                        if (choiceShown)
                        {
                            c.V1 = m.ReadU32(c.V0 + 2936U);
                            c.V0 = (uint)(c.V1 << 2);
                            c.V0 = c.V0 + (uint)c.V1;
                            // 5n is doubled to 10n. The shift is done on a signed value, which
                            // gives the same bits as an unsigned left shift.
                            c.V0 = (uint)((int)c.V0 << 1);
                            c.V1 = 29U;
                            c.A1 = c.V1 - c.V0;
                        }
                        else
                        {
                            c.V1 = m.ReadU32(c.V0 + 2936U);
                            c.V0 = (uint)(c.V1 << 2);
                            c.V0 = c.V0 + (uint)c.V1;
                            c.A1 = c.A1 - c.V0;
                        }
                        // func_8006BFF0 gets 0, A1, 8388608 or-ed with 32896, and 0, with the
                        // buffer address as the fifth argument at SP+16.
                        c.A0 = 0U;
                        c.A2 = 8388608U;
                        c.A2 = c.A2 | 32896U;
                        c.A3 = (uint)c.A0;
                        c.V0 = 2149580800U;
                        c.V0 = c.V0 - 28856U;
                        m.WriteU32(c.SP + 16U, (uint)c.V0);
                        // _jal 0x8006BFF0
                        c.RA = 2149414976U;
                        func_8006BFF0(c, m);
                        // drawOptions reads words 2948 and 2940 again after the call instead of
                        // reusing choiceShown.
                        bool drawOptions = true;
                        c.V0 = 2149449728U;
                        c.V0 = m.ReadU32(c.V0 + 2948U);
                        if (c.V0 != 0)
                        {
                            c.V1 = 2149449728U;
                        }
                        else
                        {
                            c.V1 = 2149449728U;
                            c.V0 = 2149449728U;
                            c.V0 = m.ReadU32(c.V0 + 2940U);
                            drawOptions = c.V0 != 0;
                            c.V0 = 2148204544U;
                        }
                        if (drawOptions)
                        {
                            // Before the option draws, the word at -7000 gets 178 and the word at
                            // -7004 gets 1. highlightLeft is true when word 2952 or word 2944 is
                            // nonzero, whichever pair is active.
                            bool highlightLeft = true;
                            c.V0 = 178U;
                            c.A0 = 2149449728U;
                            m.WriteU32(c.V1 - 7000U, (uint)c.V0);
                            c.V0 = 2149449728U;
                            c.V1 = m.ReadU32(c.V0 + 2952U);
                            c.V0 = 1U;
                            if (c.V1 != 0)
                            {
                                m.WriteU32(c.A0 - 7004U, (uint)c.V0);
                            }
                            else
                            {
                                m.WriteU32(c.A0 - 7004U, (uint)c.V0);
                                c.V0 = 2149449728U;
                                c.V0 = m.ReadU32(c.V0 + 2944U);
                                highlightLeft = c.V0 != 0;
                            }
                            // 4294967276 is -20 as a signed 32-bit value. The two option draws use
                            // -20 and 20 in A0 with 33 in A1, and take S3 and S4 as their fifth
                            // arguments.
                            c.A0 = 4294967276U;
                            // When highlightLeft is true, the -20 draw uses S0 and the 20 draw
                            // uses S1. When it is false, the two are swapped.
                            if (highlightLeft)
                            {
                                c.A1 = 33U;
                                c.A2 = c.S0;
                                c.A3 = 0U;
                                m.WriteU32(c.SP + 16U, (uint)c.S3);
                                // _jal 0x8006BFF0
                                c.RA = 2149415092U;
                                func_8006BFF0(c, m);
                                c.A0 = 20U;
                                c.A1 = 33U;
                                c.A2 = c.S1;
                            }
                            else
                            {
                                c.A1 = 33U;
                                c.A2 = c.S1;
                                c.A3 = 0U;
                                m.WriteU32(c.SP + 16U, (uint)c.S3);
                                // _jal 0x8006BFF0
                                c.RA = 2149415128U;
                                func_8006BFF0(c, m);
                                c.A0 = 20U;
                                c.A1 = 33U;
                                c.A2 = c.S0;
                            }
                            c.A3 = 0U;
                            m.WriteU32(c.SP + 16U, (uint)c.S4);
                            // _jal 0x8006BFF0
                            c.RA = 2149415152U;
                            func_8006BFF0(c, m);
                        }
                    }
                }
            }
            // Writes S5 back to the word at 2148204544-21836 on every path past the byte-2 check,
            // except the one that returns through Dispatcher.Call.
            c.V0 = 2148204544U;
            m.WriteU32(c.V0 - 21836U, (uint)c.S5);
        }
        // Restores RA and S0..S5 from the stack and releases the 56 bytes, matching the saves at
        // entry.
        c.RA = m.ReadU32(c.SP + 48U);
        c.S5 = m.ReadU32(c.SP + 44U);
        c.S4 = m.ReadU32(c.SP + 40U);
        c.S3 = m.ReadU32(c.SP + 36U);
        c.S2 = m.ReadU32(c.SP + 32U);
        c.S1 = m.ReadU32(c.SP + 28U);
        c.S0 = m.ReadU32(c.SP + 24U);
        c.SP = c.SP + 56U;
    }

    /// <summary>
    /// Passes 65 to func_801D7C4C, then clears the word at S0+2956. It expects A0 to hold the
    /// buffer address and S0 to hold the 2149449728 base, both set by the caller. It leaves V1 at
    /// the base for the countdown update after the switch.
    /// </summary>
    private static void ShowPromptAndClearPending(CpuContext c, IMemory m)
    {
        c.A1 = 2149449728U;
        c.A1 = c.A1 + 2936U;
        c.A2 = 65U;
        // _jal 0x801D7C4C
        c.RA = 2149414000U;
        func_801D7C4C(c, m);
        m.WriteU32(c.S0 + 2956U, 0U);
        c.V1 = 2149449728U;
    }

    /// <summary>
    /// Reports whether an input bit should toggle a selection. It returns true with toggleFirst set
    /// when word 2948 is nonzero; otherwise it returns whether word 2940 is nonzero, with
    /// toggleFirst false. Either way V0 is left at the base, which the toggle path relies on.
    /// </summary>
    private static bool IsChoiceToggle(CpuContext c, IMemory m, out bool toggleFirst)
    {
        c.V0 = 2149449728U;
        c.V0 = m.ReadU32(c.V0 + 2948U);
        if (c.V0 != 0)
        {
            c.V0 = 2149449728U;
            toggleFirst = true;
            return true;
        }
        toggleFirst = false;
        c.V0 = 2149449728U;
        c.V0 = m.ReadU32(c.V0 + 2940U);
        bool active = c.V0 != 0;
        c.V0 = 2149449728U;
        return active;
    }
}
