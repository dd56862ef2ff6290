/*
 * Keeps state in two blocks, at 0x801F0000 (written as 2149515264 in several methods) and at
 * 0x800B0000 (2148204544). func_801F1B78_practice copies option halfwords into game records. It
 * then tests five ten-word patterns with func_801F1ABC and, on a match, sets a flag at
 * 0x801F0000+21880, a counter of 500 at +20440 and the pattern index at +22288. While that flag is
 * set, func_801F1E90 reads the index back and passes shifted text lines to func_8006BFF0.
 * Arguments arrive in A0–A3 and results leave in V0; callers spill RA and S registers to an SP
 * frame and restore them.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Returns in V0 1 when the halfword at 0x801F0000+21888 equals 9 and the ten words at
    /// 0x801F0000+22048 equal, word for word, the ten-word pattern chosen by A0. Otherwise it
    /// returns 0. Patterns lie 40 bytes apart starting at +20444. A0 of 0 to 4 is mapped through a
    /// jump table; any other value uses the +20444 pattern.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F1ABC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F1ABCu);
        // The compare is unsigned, so only 0 to 4 reach the table; a value such as 0xFFFFFFFF,
        // negative as signed, takes the first branch and the +20444 pattern.
        c.V0 = (uint)(c.A0 < 5u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x801F0000u;
            c.A0 = c.V0 + 20444u;
        }
        else
        {
            c.V0 = 0x801F0000u;
            // The jump table base is 0x801F0000-3872 = 0x801EF0E0, with four bytes per entry, so
            // A0 = 3 reads the word at 0x801EF0EC.
            c.V0 = c.V0 - 3872u;
            c.V1 = c.A0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 0u);
            // The table entry is matched against known code addresses, and each case picks the
            // pattern ten words after the previous one. Index 4 shares the +20444 pattern with
            // out-of-range A0.
            switch (c.V0)
            {
                case 0x801F1AE4u:
                    c.V0 = 0x801F0000u;
                    c.A0 = c.V0 + 20484u;
                    break;
                case 0x801F1AF0u:
                    c.V0 = 0x801F0000u;
                    c.A0 = c.V0 + 20524u;
                    break;
                case 0x801F1AFCu:
                    c.V0 = 0x801F0000u;
                    c.A0 = c.V0 + 20564u;
                    break;
                case 0x801F1B08u:
                    c.V0 = 0x801F0000u;
                    c.A0 = c.V0 + 20604u;
                    break;
                case 0x801F1B14u:
                    c.V0 = 0x801F0000u;
                    c.A0 = c.V0 + 20444u;
                    break;
                default:
                    // Dispatch fallback for targets without a direct C# emission.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        c.V0 = 0x801F0000u;
        // The comparison only runs when this sign-extended halfword is exactly 9; for any other
        // value V0 ends as 0 at the bottom.
        c.V1 = (uint)(int)(short)m.ReadU16(c.V0 + 21888u);
        c.V0 = 9u;
        c.A2 = 0u;
        if (c.V1 == c.V0)
        {
            // A1 walks the chosen pattern and A0 walks the buffer at +22048, both advancing four
            // bytes per step.
            c.A1 = c.A0;
            c.V0 = 0x801F0000u;
            c.A0 = c.V0 + 22048u;
            while (true)
            {
                c.V1 = m.ReadU32(c.A0 + 0u);
                c.V0 = m.ReadU32(c.A1 + 0u);
                c.A1 = c.A1 + 4u;
                // The first differing word ends the test with 0.
                if (c.V1 != c.V0)
                {
                    c.V0 = 0;
                    return;
                }
                c.A2 = c.A2 + 1u;
                // The signed count stops the loop after ten compares; reaching this exit means all
                // ten pairs matched.
                c.V0 = (uint)((int)c.A2 < 10 ? 1 : 0);
                c.A0 = c.A0 + 4u;
                if (c.V0 == 0u) break;
            }
            c.V0 = 1u;
            return;
        }
        c.V0 = 0;
    }

    /// <summary>
    /// Applies the option halfwords at 0x800B0000-21552 (offsets +0, +2, +4 and +6) to game state.
    /// It then runs the pattern check and countdown only when three conditions hold: the record
    /// picked by the word at 0x800B0000-20508 has halfword +1030 equal to 0, the record picked by
    /// -20504 has it equal to 10, and the word at 0x801F0000+21800 is 40.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F1B78_practice(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F1B78u);
        // Opens a 56-byte frame. RA and S0–S7 are saved at SP+16 to SP+48 because the calls below
        // may change them, and all are restored at the end.
        c.SP = c.SP - 56u;
        c.V0 = 2148204544u;
        c.V1 = (uint)(int)(short)m.ReadU16(c.V0 - 21552u);
        c.V0 = 1u;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 44u, c.S7);
        m.WriteU32(c.SP + 40u, c.S6);
        m.WriteU32(c.SP + 36u, c.S5);
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        // Only a halfword of exactly 1 is copied to the word at 0x800B0000-20996; any other value
        // stores 0.
        if (c.V1 != c.V0)
        {
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = 2148204544u;
            m.WriteU32(c.V0 - 20996u, 0u);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = 2148204544u;
            m.WriteU32(c.V0 - 20996u, c.V1);
        }
        c.V0 = 2148204544u;
        c.A1 = (uint)(int)(short)m.ReadU16(c.V0 - 21550u);
        c.V0 = 1u;
        // Halfword +2 stores 0, 1 or 2 at offset 316 of the selected record; any other value
        // leaves that field untouched.
        if (c.A1 == 0u)
        {
            c.A0 = 2148204544u;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 20504u);
            c.A0 = c.A0 - 11472u;
            // This is a shift-and-subtract multiply: 8v-v = 7v, times 4 = 28v, minus v = 27v,
            // times 16 = 432v, minus 27v = 405v, times 4 = 1620v. Records are therefore 1620 bytes
            // apart from 0x800B0000-11472, so index 2 lands 3240 bytes in.
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.V0 + 316u, 0u);
        }
        else
        {
            bool isOne = c.A1 == c.V0;
            c.V0 = 2u;
            if (isOne || c.A1 == c.V0)
            {
                c.A0 = 2148204544u;
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 20504u);
                c.A0 = c.A0 - 11472u;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                m.WriteU32(c.V0 + 316u, c.A1);
            }
        }
        c.V0 = 2148204544u;
        c.V1 = (uint)(int)(short)m.ReadU16(c.V0 - 21548u);
        c.V0 = 1u;
        // Halfword +4 stores 0 or 1 at 0x800A0000-6464 (2148139008 is 0x800A0000), and the check
        // below stores 2; any other value leaves the word unchanged.
        if (c.V1 == 0u)
        {
            c.V0 = 2148139008u;
            m.WriteU32(c.V0 - 6464u, 0u);
        }
        else if (c.V1 == c.V0)
        {
            c.V0 = 2148139008u;
            m.WriteU32(c.V0 - 6464u, c.V1);
        }
        c.V0 = 2148204544u;
        c.A0 = c.V0 - 21552u;
        c.V1 = (uint)(int)(short)m.ReadU16(c.A0 + 4u);
        c.V0 = 2u;
        if (c.V1 != c.V0)
        {
            c.V0 = 2148139008u;
        }
        else
        {
            c.V0 = 2148139008u;
            m.WriteU32(c.V0 - 6464u, c.V1);
        }
        // Halfword +6 is read unsigned, so only 0 or 1 triggers the call with A0 = 60 and A1 =
        // -105 (4294967191 read as signed). Here and before every call below, RA holds the address
        // after the call.
        c.V0 = (uint)m.ReadU16(c.A0 + 6u);
        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
        c.A0 = 60u;
        if (c.V0 != 0u)
        {
            c.A1 = 4294967191u;
            c.RA = 2149522620u;
            func_801F16A0(c, m);
        }
        c.V1 = 2148204544u;
        c.S7 = 2148204544u;
        // This first test indexes by the word at -20508, while the test below indexes by -20504;
        // the whole block runs only when this record's halfword +1030 is 0.
        c.V0 = m.ReadU32(c.S7 - 20508u);
        c.S3 = c.V1 - 11472u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = (uint)(int)(short)m.ReadU16(c.V0 + 1030u);
        if (c.V0 != 0u)
        {
            c.V0 = 2148204544u;
        }
        else
        {
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 20504u);
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S3;
            c.V1 = (uint)(int)(short)m.ReadU16(c.V0 + 1030u);
            c.V0 = 10u;
            if (c.V1 != c.V0)
            {
                c.V0 = 2149515264u;
            }
            else
            {
                c.V0 = 2149515264u;
                c.V1 = m.ReadU32(c.V0 + 21800u);
                c.V0 = 40u;
                if (c.V1 != c.V0)
                {
                    c.S2 = 2149515264u;
                }
                else
                {
                    c.S2 = 2149515264u;
                    c.V0 = (uint)(int)(short)m.ReadU16(c.S2 + 21880u);
                    c.S0 = 2149515264u;
                    // When the flag at +21880 is set, this branch calls func_801F1E90 and counts
                    // +20440 down. Once the count goes negative as a signed 16-bit value, shifted
                    // to the top of V0 to test its sign, the flag is cleared. Starting from 500
                    // this takes 501 calls.
                    if (c.V0 != 0u)
                    {
                        c.RA = 2149522780u;
                        func_801F1E90(c, m);
                        c.V1 = 2149515264u;
                        c.V0 = (uint)m.ReadU16(c.V1 + 20440u);
                        c.V0 = c.V0 - 1u;
                        // The count is stored back as 16 bits, so decrementing 0 gives 0xFFFF,
                        // which the sign test reads as -1.
                        m.WriteU16(c.V1 + 20440u, (ushort)c.V0);
                        c.V0 = c.V0 << 16;
                        if ((int)c.V0 < 0)
                        {
                            m.WriteU16(c.S2 + 21880u, (ushort)0);
                        }
                    }
                    else
                    {
                        // With the flag clear, the same counter counts down only while +21888 is
                        // positive, but the negativity test below runs either way.
                        c.V0 = (uint)(int)(short)m.ReadU16(c.S0 + 21888u);
                        c.V1 = 2149515264u;
                        if ((int)c.V0 > 0)
                        {
                            c.V0 = (uint)m.ReadU16(c.V1 + 20440u);
                            c.V0 = c.V0 - 1u;
                            m.WriteU16(c.V1 + 20440u, (ushort)c.V0);
                        }
                        c.S1 = 2149515264u;
                        c.V0 = (uint)(int)(short)m.ReadU16(c.S1 + 20440u);
                        if ((int)c.V0 >= 0)
                        {
                            c.V0 = 180u;
                        }
                        else
                        {
                            c.V0 = 180u;
                            // The counter is reloaded with 180 before func_801F1A94 runs, and
                            // +21888 is cleared after that call returns.
                            m.WriteU16(c.S1 + 20440u, (ushort)c.V0);
                            c.RA = 2149522880u;
                            func_801F1A94(c, m);
                            m.WriteU16(c.S0 + 21888u, (ushort)0);
                        }
                        // The S registers carry loop constants across the calls. S6, S4 and S1
                        // hold 0x801F0000, S5 holds the flag value 1, S2 the reload 500, and S0
                        // the pattern index.
                        c.S0 = 0u;
                        c.S6 = c.S2;
                        c.S5 = 1u;
                        c.S4 = c.S1;
                        c.V0 = m.ReadU32(c.S7 - 20508u);
                        c.S2 = 500u;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S3;
                        // func_801F1A28 receives the word at +216 of the record picked by -20508
                        // before any pattern is tested.
                        c.A0 = m.ReadU32(c.V0 + 216u);
                        c.S1 = 2149515264u;
                        c.RA = 2149522952u;
                        func_801F1A28(c, m);
                        // Tests patterns 0 to 4 in order, and each match overwrites the flag,
                        // counter and stored index. The highest matching index therefore wins:
                        // matches at 1 and 3 leave +22288 at 3.
                        do {
                            c.A0 = c.S0;
                            c.RA = 2149522960u;
                            func_801F1ABC(c, m);
                            if (c.V0 != 0u) {
                                m.WriteU16(c.S6 + 21880u, (ushort)c.S5);
                                m.WriteU16(c.S4 + 20440u, (ushort)c.S2);
                                m.WriteU16(c.S1 + 22288u, (ushort)c.S0);
                            }
                            c.S0 = c.S0 + 1u;
                            c.V0 = (uint)((int)c.S0 < 5 ? 1 : 0);
                        } while (c.V0 != 0u);
                    }
                }
            }
        }
        // Restores the registers from the same slots they were saved to.
        c.RA = m.ReadU32(c.SP + 48u);
        c.S7 = m.ReadU32(c.SP + 44u);
        c.S6 = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// Subtracts 5, in place, from each byte of the zero-terminated string at A0, stopping at the
    /// terminator, which stays 0; an empty string is left as it is. For example, 70 becomes 65, and
    /// bytes below 5 wrap, so 3 becomes 254.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F1E60(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F1E60u);
        c.V0 = (uint)m.ReadU8(c.A0 + 0u);
        if (c.V0 != 0u)
        {
            c.V0 = c.V0 - 5u;
            while (true)
            {
                m.WriteU8(c.A0 + 0u, (byte)c.V0);
                c.A0 = c.A0 + 1u;
                c.V0 = (uint)m.ReadU8(c.A0 + 0u);
                if (c.V0 == 0u) break;
                c.V0 = c.V0 - 5u;
            }
        }
        // V0 is 0 at this point, whether the loop ran or the first byte was 0, so it always leaves
        // 0xFFFFFFFB.
        c.V0 = c.V0 - 5u;
    }

    /// <summary>
    /// Builds text in a 256-byte stack buffer at SP+24 and passes it to func_8006BFF0 one line at a
    /// time, with the lines chosen by the halfword index at 0x801F0000+22288. For each line it
    /// copies a string from the 0x801F0000 block with strcpy and lowers every byte by 5 with
    /// func_801F1E60. It then calls func_8006BFF0 with A0 = 0, A3 = 0, a signed A1, a 32-bit A2 and
    /// the buffer address as the fifth argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F1E90(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F1E90u);
        // Opens a 288-byte frame: SP+16 holds the stack argument, SP+24 up to SP+280 holds the
        // buffer, then come the S0 and RA slots.
        c.SP = c.SP - 288u;
        c.A0 = c.SP + 24u;
        c.A1 = 0x801F0000u;
        c.A1 = c.A1 + 20644u;
        m.WriteU32(c.SP + 284u, c.RA);
        m.WriteU32(c.SP + 280u, c.S0);
        c.RA = 2149523116u;
        // The buffer is filled and shifted here before the index is checked, so it holds this
        // string even when no case runs.
        strcpy(c, m);
        c.A0 = c.SP + 24u;
        c.RA = 2149523124u;
        func_801F1E60(c, m);
        c.V0 = 0x801F0000u;
        c.V1 = (uint)(int)(short)m.ReadU16(c.V0 + 22288u);
        // The index is sign-extended and then compared unsigned, so negative values and values of
        // 5 or more skip every call.
        c.V0 = (uint)(c.V1 < 5u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x801F0000u;
        }
        else
        {
            c.V0 = 0x801F0000u;
            // The jump table sits at 0x801F0000-3848 = 0x801EF0F8, four bytes per index.
            c.V0 = c.V0 - 3848u;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 0u);
            switch (c.V0)
            {
                // Produces three lines with A1 = -60, -45 and -30 (the unsigned constants read as
                // signed) and a different A2 each time. A2 is assembled from a top half OR-ed with
                // a low half, for example 0xFF730000 | 0x9BE0.
                case 0x801F1EE8u:
                    c.A0 = c.SP + 24u;
                    c.A1 = 0x801F0000u;
                    c.A1 = c.A1 + 20644u;
                    c.RA = 2149523192u;
                    strcpy(c, m);
                    c.A0 = c.SP + 24u;
                    c.RA = 2149523200u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967236u;
                    c.A2 = 4285726720u;
                    c.A2 = c.A2 | 39904u;
                    c.A3 = c.A0;
                    c.S0 = c.SP + 24u;
                    // The fifth argument for func_8006BFF0 goes in the stack slot at SP+16, after
                    // the 16 bytes reserved for the four register arguments.
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523232u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 20652u;
                    c.RA = 2149523248u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523256u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967251u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523284u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 20700u;
                    c.RA = 2149523300u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523308u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967266u;
                    c.A2 = 4293591040u;
                    c.A2 = c.A2 | 60286u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    // The last line's arguments are set up here, and the shared call after the
                    // switch makes the final func_8006BFF0 call.
                    break;
                // Produces five lines, with A1 running from -60 to -20 in steps of 10 and A2 =
                // 0xFF87EB88 for each.
                case 0x801F1F88u:
                    c.A0 = c.SP + 24u;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 20708u;
                    c.RA = 2149523352u;
                    strcpy(c, m);
                    c.A0 = c.SP + 24u;
                    c.RA = 2149523360u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967236u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    c.S0 = c.SP + 24u;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523392u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 20752u;
                    c.RA = 2149523408u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523416u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967246u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523444u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 20804u;
                    c.RA = 2149523460u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523468u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967256u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523496u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 20856u;
                    c.RA = 2149523512u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523520u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967266u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523548u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 20888u;
                    c.RA = 2149523564u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523572u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967276u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    break;
                // Produces seven lines with A1 = -60, -45, -35, -25, -15, 0 and 10, all using A2 =
                // 0xFF87EB88.
                case 0x801F20A0u:
                    c.A0 = c.SP + 24u;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 20952u;
                    c.RA = 2149523632u;
                    strcpy(c, m);
                    c.A0 = c.SP + 24u;
                    c.RA = 2149523640u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967236u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    c.S0 = c.SP + 24u;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523672u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 20960u;
                    c.RA = 2149523688u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523696u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967251u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523724u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 20992u;
                    c.RA = 2149523740u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523748u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967261u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523776u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 21028u;
                    c.RA = 2149523792u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523800u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967271u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523828u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 21072u;
                    c.RA = 2149523844u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523852u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 4294967281u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523880u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 21104u;
                    c.RA = 2149523896u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523904u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = c.A0;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    c.RA = 2149523932u;
                    func_8006BFF0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + 21120u;
                    c.RA = 2149523948u;
                    strcpy(c, m);
                    c.A0 = c.S0;
                    c.RA = 2149523956u;
                    func_801F1E60(c, m);
                    c.A0 = 0u;
                    c.A1 = 10u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    m.WriteU32(c.SP + 16u, c.S0);
                    break;
                case 0x801F2090u:
                // Two table entries share this single line and pick the source string at +20904 or
                // +21128 depending on which entry was read.
                case 0x801F2210u:
                    c.A0 = c.SP + 24u;
                    c.A1 = 2149515264u;
                    c.A1 = c.A1 + (c.V0 == 0x801F2090u ? 20904u : 21128u);
                    c.RA = 2149524004u;
                    strcpy(c, m);
                    c.A0 = c.SP + 24u;
                    c.RA = 2149524012u;
                    func_801F1E60(c, m);
                    c.V0 = c.SP + 24u;
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.A0 = 0u;
                    c.A1 = 4294967236u;
                    c.A2 = 4287037440u;
                    c.A2 = c.A2 | 60296u;
                    c.A3 = c.A0;
                    break;
                default:
                    // Dispatch fallback for targets without a direct C# emission.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
            c.RA = 2149524048u;
            // This one call serves the last line of every case.
            func_8006BFF0(c, m);
        }
        c.RA = m.ReadU32(c.SP + 284u);
        c.S0 = m.ReadU32(c.SP + 280u);
        c.SP = c.SP + 288u;
    }

    /// <summary>
    /// Calls func_8006898C when the word at 0x800B0000-21000 is nonzero, otherwise func_801F2318. A
    /// 24-byte frame keeps RA across the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F2260(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F2260u);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 21000u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        if (c.V0 != 0u)
        {
            c.RA = 2149524108u;
            func_8006898C(c, m);
        }
        else
        {
            c.RA = 2149524092u;
            func_801F2318(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Leaves the word at 0x801F0000+21324 in V0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F229C_practice(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F229Cu);
        c.V0 = 2149515264u;
        c.V0 = m.ReadU32(c.V0 + 21324u);
    }

    /// <summary>
    /// Leaves the word at 0x801F0000+21336 in V0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F22AC_practice(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F22ACu);
        c.V0 = 2149515264u;
        c.V0 = m.ReadU32(c.V0 + 21336u);
    }

    /// <summary>
    /// Fills the word array at 0x801F0000+22520 with 0xFFFFFFFF, one entry per unit of the signed
    /// count at +21708, so a count of 3 writes +22520, +22524 and +22528. A zero or negative count
    /// writes none. It then stores the unchanged argument A0 at +21352 and clears +21356.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F22BC_practice(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F22BCu);
        c.V0 = 2149515264u;
        c.V0 = m.ReadU32(c.V0 + 21708u);
        c.A1 = 0u;
        if ((int)c.V0 > 0)
        {
            c.A3 = uint.MaxValue;
            c.A2 = c.V0;
            c.V0 = 2149515264u;
            c.V1 = c.V0 + 22520u;
            do
            {
                m.WriteU32(c.V1, c.A3);
                c.A1 = c.A1 + 1u;
                c.V0 = (uint)((int)c.A1 < (int)c.A2 ? 1 : 0);
                c.V1 = c.V1 + 4u;
            } while (c.V0 != 0u);
        }
        c.V0 = 2149515264u;
        m.WriteU32(c.V0 + 21352u, c.A0);
        c.V0 = 2149515264u;
        m.WriteU32(c.V0 + 21356u, 0u);
    }

    /// <summary>
    /// Returns the word at +21356 in V0, which is 0 right after func_801F22BC_practice.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F2308_practice(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F2308u);
        c.V0 = 2149515264u;
        c.V0 = m.ReadU32(c.V0 + 21356u);
    }

    /// <summary>
    /// Stores 30 in the word at 0x801F0000+22516.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F2318(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F2318u);
        c.V1 = 2149515264u;
        c.V0 = 30u;
        m.WriteU32(c.V1 + 22516u, c.V0);
    }

    /// <summary>
    /// Counts calls in the word at +22372. On the call that brings the count to 26 or more, it
    /// toggles the word at +21760 and resets the count to 0, so from a count of 0 the toggle
    /// happens every 26th call. While still counting, V0 ends as 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F2328_practice(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F2328u);
        c.V1 = 2149515264u;
        c.V0 = m.ReadU32(c.V1 + 22372u);
        c.V0 = c.V0 + 1u;
        m.WriteU32(c.V1 + 22372u, c.V0);
        c.V0 = (uint)((int)c.V0 < 26 ? 1 : 0);
        c.V1 = 2149515264u;
        if (c.V0 != 0u) return;
        c.V0 = m.ReadU32(c.V1 + 21760u);
        c.A0 = 120u;
        // A value of 120 becomes 60; any other value, including 60, becomes 120.
        if (c.V0 != c.A0)
        {
            c.V0 = 60u;
            m.WriteU32(c.V1 + 21760u, c.A0);
        }
        else
        {
            c.V0 = 60u;
            m.WriteU32(c.V1 + 21760u, c.V0);
        }
        c.V0 = 2149515264u;
        m.WriteU32(c.V0 + 22372u, 0u);
    }

    /// <summary>
    /// Returns the address 0x801F0000+22456 itself in V0 without reading memory.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801F2374(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F2374u);
        c.V0 = 2149515264u;
        c.V0 = c.V0 + 22456u;
    }
}
