/*
 * Lays out and slides a looping list of slot positions for an object in memory, and issues
 * draw-style calls for the slots. A shared word array at 0x80200000 - 28888 holds one position per
 * slot. The object's fields at offsets 14, 18, 20 and 21 give the base position, the spacing minus
 * 2, the slot count and the current index. ptr_801D62E0 writes the positions outward from the
 * current index when the word at 0x801e0000 + 2392 is zero, storing the range at 0x801e0000 + 1672
 * and + 1680. ptr_801D6480 reads that range back, asks func_801D65D8 for a step of +1, -1 or 0 and
 * moves every position by 2 per call until one spacing is covered. ptr_801D6774 makes up to three
 * func_801CE534 calls, then calls either func_801D6960 (slots before, at and after the current
 * index) or func_801D6B18.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Runs while the word at 0x801e0000 + 2392 is zero: it sets that word to 1, may pick a new
    /// current index from a jump table and writes one position per slot. Every path that reaches
    /// the end calls func_801D4C50 with A0 = -1. The object pointer arrives in A0 and is kept in
    /// A1, because A0 is reused for words read from 0x801f0000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D62E0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801d62e0);
        // Reserves a 24-byte stack frame; RA is saved at SP + 16 in both branches and reloaded
        // before the frame is released.
        c.SP = c.SP - 24u;
        c.A2 = 0x801e0000u;
        c.V0 = m.ReadU32(c.A2 + 2392u);
        c.A1 = c.A0;
        // A nonzero word means the layout already ran, so only the closing call to func_801D4C50
        // is made.
        if (c.V0 != 0u)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.V0 = 0x801f0000u;
            c.V1 = 0x801f0000u;
            // Compares the words at 0x801f0000 + 30168 and + 30172; func_801D65D8 stores a nonzero
            // result of func_801D4B10 into the second one.
            c.A0 = m.ReadU32(c.V0 + 30168u);
            c.V1 = m.ReadU32(c.V1 + 30172u);
            c.V0 = 1u;
            // When both words are equal, the flag is still set to 1 but the jump table is skipped,
            // so the index at A1 + 21 is kept.
            if (c.A0 == c.V1)
            {
                m.WriteU32(c.A2 + 2392u, c.V0);
            }
            else
            {
                m.WriteU32(c.A2 + 2392u, c.V0);
                // A0 now holds the pointer read from 0x801f0000 + 30168, and its byte at offset 47
                // selects the new index.
                c.V0 = (uint)m.ReadU8(c.A0 + 47u);
                // Subtracting 1 and testing below 11 as unsigned accepts only bytes 1 to 11; a
                // byte of 0 wraps to 0xFFFFFFFF and fails. Values outside 1 to 11 go straight to
                // the layout. Example: byte 3 gives V1 = 2 and reads the third table word.
                c.V1 = c.V0 - 1u;
                c.V0 = c.V1 < 11u ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    c.V0 = 0x801d0000u;
                }
                else
                {
                    c.V0 = 0x801d0000u;
                    // The table at 0x801d0000 - 21408 has one 4-byte word per accepted byte value,
                    // reached by adding V1 * 4.
                    c.V0 = c.V0 - 21408u;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = m.ReadU32(c.V1);
                    // Each table word is a code address; the switch maps known addresses to direct
                    // actions, and any other address goes through Dispatcher.Call.
                    switch (c.V0)
                    {
                        // The first five targets set the current index to 0, 1, 2 or 3, or leave
                        // it unchanged, then continue into the position layout below.
                        case 0x801d6348u:
                            m.WriteU8(c.A1 + 21u, (byte)0);
                            break;
                        case 0x801d6350u:
                            c.V0 = 1u;
                            m.WriteU8(c.A1 + 21u, unchecked((byte)c.V0));
                            break;
                        case 0x801d6358u:
                            c.V0 = 2u;
                            m.WriteU8(c.A1 + 21u, unchecked((byte)c.V0));
                            break;
                        case 0x801d6360u:
                            c.V0 = 3u;
                            m.WriteU8(c.A1 + 21u, unchecked((byte)c.V0));
                            break;
                        case 0x801d6368u:
                            break;
                        // From here on, targets continue in the named call_ helpers and this
                        // method returns at once, without laying out positions or calling
                        // func_801D4C50 itself.
                        case 0x801d7210u:
                            Recompiled.XMenMutantAcademy2.call_801D7210(c, m);
                            return;
                        case 0x801d723cu:
                            Recompiled.XMenMutantAcademy2.call_801D723C(c, m);
                            return;
                        case 0x801d725cu:
                            Recompiled.XMenMutantAcademy2.call_801D725C(c, m);
                            return;
                        case 0x801d72a0u:
                            Recompiled.XMenMutantAcademy2.call_801D72A0(c, m);
                            return;
                        case 0x801d72c0u:
                            Recompiled.XMenMutantAcademy2.call_801D72C0(c, m);
                            return;
                        case 0x801d72f4u:
                            Recompiled.XMenMutantAcademy2.call_801D72F4(c, m);
                            return;
                        case 0x801d7314u:
                            Recompiled.XMenMutantAcademy2.call_801D7314(c, m);
                            return;
                        case 0x801d7334u:
                            Recompiled.XMenMutantAcademy2.call_801D7334(c, m);
                            return;
                        case 0x801d7378u:
                            Recompiled.XMenMutantAcademy2.call_801D7378(c, m);
                            return;
                        case 0x801d7398u:
                            Recompiled.XMenMutantAcademy2.call_801D7398(c, m);
                            return;
                        case 0x801d73ccu:
                            Recompiled.XMenMutantAcademy2.call_801D73CC(c, m);
                            return;
                        case 0x801d7410u:
                            Recompiled.XMenMutantAcademy2.call_801D7410(c, m);
                            return;
                        case 0x801d7494u:
                            Recompiled.XMenMutantAcademy2.call_801D7494(c, m);
                            return;
                        default:
                            Dispatcher.Call(c, m, unchecked((uint)c.V0));
                            return;
                    }
                }
            }
            c.V0 = 0x801e0000u;
            // The signed 16-bit field at offset 18 plus 2 is the spacing (A2), and the signed
            // field at offset 14 is the position given to the current slot (A0).
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 18u);
            c.A0 = (uint)(short)m.ReadU16(c.A1 + 14u);
            c.A2 = c.V1 + 2u;
            c.V1 = 0x801e0000u;
            // Stores the current slot's position at 0x801e0000 + 1672 and one spacing past it at +
            // 1676; ptr_801D6480 reads + 1672 and + 1680 back.
            m.WriteU32(c.V0 + 1672u, c.A0);
            c.V0 = c.A0 + c.A2;
            m.WriteU32(c.V1 + 1676u, c.V0);
            // The upper bound is base + (count - 1) * spacing, using the low 32 bits of a signed
            // 64-bit product kept in LO. Example: base 100, spacing 10 and count 3 give 120.
            c.V0 = (uint)m.ReadU8(c.A1 + 20u);
            c.V0 = c.V0 - 1u;
            long _pmult_1 = (long)unchecked((int)c.V0) * (long)unchecked((int)c.A2);
            c.LO = (uint)_pmult_1;
            c.HI = (uint)(_pmult_1 >> 32);
            c.V1 = 0x801e0000u;
            c.T2 = c.LO;
            c.V0 = c.A0 + c.T2;
            m.WriteU32(c.V1 + 1680u, c.V0);
            c.V1 = 0x80200000u;
            // The current slot's word in the array at 0x80200000 - 28888 is found by the signed
            // index byte times 4 and receives the base position.
            c.V0 = (uint)unchecked((sbyte)m.ReadU8(c.A1 + 21u));
            c.V1 = c.V1 - 28888u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.V0, c.A0);
            // A3 keeps the starting index, so the loop below can stop when the index comes back
            // around to it.
            c.V0 = (uint)m.ReadU8(c.A1 + 20u);
            c.A3 = (uint)unchecked((sbyte)m.ReadU8(c.A1 + 21u));
            c.V1 = (uint)m.ReadU8(c.A1 + 21u);
            c.V0 = c.V0 - 1u;
            // The index advances by one and wraps to 0 once it would pass count - 1. The
            // comparison uses the signed byte, while the stored value is the unsigned byte plus 1.
            c.V0 = (int)c.A3 < unchecked((int)c.V0) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.V0 = c.V1 + 1u;
                m.WriteU8(c.A1 + 21u, (byte)0);
            }
            else
            {
                c.V0 = c.V1 + 1u;
                m.WriteU8(c.A1 + 21u, unchecked((byte)c.V0));
            }
            c.T1 = 0x801e0000u;
            c.V0 = 0x80200000u;
            c.T0 = c.V0 - 28888u;
            // Walks the remaining slots in index order, each one spacing after the previous. Trace
            // with base 100, spacing 10, count 3 and start index 1: slot 1 = 100, slot 2 = 110.
            // Then 120 is not below the bound 120, so it drops by 30 to 90 for slot 0, and the
            // index returns to 1 and ends the loop.
            do
            {
                c.V0 = m.ReadU32(c.T1 + 1680u);
                c.A0 = c.A0 + c.A2;
                // A position that reaches the bound moves back by count * spacing, so the slots
                // after the wrap sit just below the base.
                c.V0 = (int)c.A0 < unchecked((int)c.V0) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    c.V0 = (uint)m.ReadU8(c.A1 + 20u);
                    long _pmult_3 = (long)unchecked((int)c.V0) * (long)unchecked((int)c.A2);
                    c.LO = (uint)_pmult_3;
                    c.HI = (uint)(_pmult_3 >> 32);
                    c.T2 = c.LO;
                    c.A0 = c.A0 - c.T2;
                }
                c.V0 = (uint)unchecked((sbyte)m.ReadU8(c.A1 + 21u));
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.T0;
                m.WriteU32(c.V0, c.A0);
                c.V0 = (uint)m.ReadU8(c.A1 + 20u);
                c.V1 = (uint)unchecked((sbyte)m.ReadU8(c.A1 + 21u));
                c.V0 = c.V0 - 1u;
                c.V1 = (int)c.V1 < unchecked((int)c.V0) ? 1u : 0u;
                c.V0 = (uint)m.ReadU8(c.A1 + 21u);
                if (c.V1 == 0u)
                {
                    c.V0 = c.V0 + 1u;
                    m.WriteU8(c.A1 + 21u, (byte)0);
                }
                else
                {
                    c.V0 = c.V0 + 1u;
                    m.WriteU8(c.A1 + 21u, unchecked((byte)c.V0));
                }
                c.V0 = (uint)unchecked((sbyte)m.ReadU8(c.A1 + 21u));
            } while (c.V0 != c.A3);
        }
        // A0 = -1 (4294967295 as a 32-bit value) is the argument to func_801D4C50; RA is set
        // before the call and reloaded from the stack after it.
        c.A0 = 4294967295u;
        c.RA = 2149409904u;
        Recompiled.XMenMutantAcademy2.func_801D4C50(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }
    /// <summary>
    /// Advances the slide of all slot positions for the object in A0. A nonzero step from
    /// func_801D65D8 sets the speed at 0x801e0000 + 2400 to twice the step, sets the word at
    /// 0x801e0000 - 6992 to 1 and zeroes the progress word at + 2396. Each call then moves every
    /// slot by the speed until progress reaches the spacing, within the range ptr_801D62E0 stored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D6480(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801d6480);
        // S0 and S1 are saved in the 32-byte frame with RA and restored before returning, since
        // this method overwrites them.
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        c.V0 = 0x801e0000u;
        m.WriteU32(c.SP + 24u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 becomes the spacing: the signed field at offset 18 plus 2, the same value
        // ptr_801D62E0 uses.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 18u);
        // A nonzero signed byte at 0x801e0000 - 6312 clears the word at 0x801e0000 - 6996 first.
        c.V0 = (uint)unchecked((sbyte)m.ReadU8(c.V0 - 6312u));
        if (c.V0 == 0u)
        {
            c.S1 = c.V1 + 2u;
        }
        else
        {
            c.S1 = c.V1 + 2u;
            c.V0 = 0x801e0000u;
            m.WriteU32(c.V0 - 6996u, 0u);
        }
        c.V0 = 0x801e0000u;
        // The signed word at 0x801e0000 - 6840 sets object byte 39: 4 when the word is 2 or more,
        // otherwise 0. ptr_801D6774 later checks that byte for zero.
        c.V0 = m.ReadU32(c.V0 - 6840u);
        c.V0 = (int)c.V0 < 2 ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.V0 = 4u;
            m.WriteU8(c.S0 + 39u, unchecked((byte)c.V0));
        }
        else
        {
            c.V0 = 4u;
            m.WriteU8(c.S0 + 39u, (byte)0);
        }
        c.A0 = c.S0;
        c.RA = 2149410016u;
        // func_801D65D8 returns the step in V0; while the word at - 6992 is nonzero it returns 0,
        // so a slide in progress is not restarted.
        Recompiled.XMenMutantAcademy2.func_801D65D8(c, m);
        if (c.V0 == 0u)
        {
            c.V1 = 0x801e0000u;
        }
        else
        {
            c.V1 = 0x801e0000u;
            // Speed is step * 2, so +1 gives +2 and -1 gives -2 per call.
            c.V0 = c.V0 << 1;
            m.WriteU32(c.V1 + 2400u, c.V0);
            c.V1 = 0x801e0000u;
            c.V0 = 1u;
            m.WriteU32(c.V1 - 6992u, c.V0);
            c.V0 = 0x801e0000u;
            m.WriteU32(c.V0 + 2396u, 0u);
        }
        c.A0 = 0x801e0000u;
        // Progress is compared before it grows. While below the spacing it gains the absolute
        // speed; otherwise the speed and the - 6992 word are cleared, so the loop adds 0. Example:
        // spacing 10 gives progress 2, 4, 6, 8, 10 over five calls, moving each slot exactly 10,
        // and the sixth call stops the slide.
        c.V1 = m.ReadU32(c.A0 + 2396u);
        c.V0 = (int)c.V1 < (int)c.S1 ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.V0 = 0x801e0000u;
            m.WriteU32(c.V0 + 2400u, 0u);
            c.V0 = 0x801e0000u;
            m.WriteU32(c.V0 - 6992u, 0u);
        }
        else
        {
            c.V0 = 0x801e0000u;
            c.V0 = m.ReadU32(c.V0 + 2400u);
            // The negation makes progress count up in both directions.
            if (unchecked((int)c.V0) < 0)
            {
                c.V0 = 0u - c.V0;
            }
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A0 + 2396u, c.V0);
        }
        // A slot count of 0 at offset 20 skips the loop.
        c.V0 = (uint)m.ReadU8(c.S0 + 20u);
        if (c.V0 == 0u)
        {
            c.A2 = 0u;
        }
        else
        {
            c.A2 = 0u;
            c.V0 = 0x80200000u;
            c.A1 = c.V0 - 28888u;
            c.V0 = 0x801e0000u;
            c.V1 = 0x801e0000u;
            // T1 is the speed, V1 the lower limit base - spacing, A3 the upper bound from
            // ptr_801D62E0, and T0 the upper bound minus 2.
            c.T1 = m.ReadU32(c.V0 + 2400u);
            c.V0 = 0x801e0000u;
            c.V0 = m.ReadU32(c.V0 + 1672u);
            c.A3 = m.ReadU32(c.V1 + 1680u);
            c.V1 = c.V0 - c.S1;
            c.T0 = c.A3 - 2u;
            // Each of the count words in the shared array gets the speed added and wraps at either
            // end. With base 100, spacing 10 and count 3 the limits are 90 and 120. A slot at 118
            // moving +2 reaches 120 and becomes 90; a slot at 90 moving -2 reaches 88 and becomes
            // 118.
            while (true)
            {
                c.V0 = m.ReadU32(c.A1);
                c.A0 = c.V0 + c.T1;
                c.V0 = (int)c.A0 < unchecked((int)c.A3) ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    m.WriteU32(c.A1, c.A0);
                    c.V0 = (int)c.A0 < (int)c.V1 ? 1u : 0u;
                    if (c.V0 != 0u)
                    {
                        m.WriteU32(c.A1, c.T0);
                    }
                }
                else
                {
                    // The unwrapped value is stored and then overwritten with the lower limit, so
                    // the slot reappears at base - spacing.
                    m.WriteU32(c.A1, c.A0);
                    m.WriteU32(c.A1, c.V1);
                }
                // The count is re-read from the object on every pass, and A2 counts the slots
                // handled.
                c.V0 = (uint)m.ReadU8(c.S0 + 20u);
                c.A2 = c.A2 + 1u;
                c.V0 = (int)c.A2 < unchecked((int)c.V0) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A1 = c.A1 + 4u;
            }
            c.A1 = c.A1 + 4u;
        }
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
        return;
    }
    /// <summary>
    /// Turns three words read at 0x801e0000 - 6840 + 68, + 72 and + 76 into a result in V0 for the
    /// object in A0. It returns 1 after stepping the index at offset 21 down, -1 after stepping it
    /// up, and 0 in every other case. Some zero cases call func_801D4480, func_801D4B10,
    /// func_801CF17C and func_801D4C04, or set a word at 0x800a0000 + 8228. The result is kept in
    /// S2 and copied to V0 at the shared exit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D65D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801d65d8);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.V0 = 0x801e0000u;
        c.V0 = c.V0 - 6840u;
        c.V1 = 0x801e0000u;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        // A0 and A1 hold the words at offsets 68 and 76 and are tested together as S0 = A1 | A0;
        // A2 holds the word at offset 72, which must be nonzero for any action.
        c.A0 = m.ReadU32(c.V0 + 68u);
        c.A2 = m.ReadU32(c.V0 + 72u);
        c.V1 = m.ReadU32(c.V1 - 7112u);
        c.A1 = m.ReadU32(c.V0 + 76u);
        // A nonzero word at 0x801e0000 - 7112 or - 7096 makes the method return 0 with no side
        // effects; ptr_801D6774 tests the same two words.
        if (c.V1 != 0u)
        {
            c.S2 = 0u;
        }
        else
        {
            c.S2 = 0u;
            c.V0 = 0x801e0000u;
            c.V0 = m.ReadU32(c.V0 - 7096u);
            if (c.V0 != 0u)
            {
                c.V0 = c.S2;
                goto L_801D6A08;
            }
            c.V0 = c.S2;
            c.V0 = 0x801e0000u;
            // While the word at 0x801e0000 - 6992, set by ptr_801D6480, is nonzero, the three
            // words are ignored and 0 is returned.
            c.V0 = m.ReadU32(c.V0 - 6992u);
            if (c.V0 != 0u)
            {
                c.S0 = c.A1 | c.A0;
            }
            else
            {
                c.S0 = c.A1 | c.A0;
                if (c.S0 == 0u)
                {
                    c.V0 = 0u;
                    goto L_801D6A08;
                }
                c.V0 = 0u;
                if (c.A2 == 0u)
                {
                    c.V0 = c.S0 & 20480u;
                    c.V0 = 0u;
                    goto L_801D6A08;
                }
                // Any bit of mask 20480 in A1 | A0 steps the index, after func_801D4480 is called
                // with 6.
                c.V0 = c.S0 & 20480u;
                if (c.V0 != 0u)
                {
                    c.V0 = c.A0 & 2112u;
                    c.A0 = 6u;
                    c.RA = 2149410404u;
                    Recompiled.XMenMutantAcademy2.func_801D4480(c, m);
                    // With bit 4096 set, the index moves down by one, and an index of 0 or below
                    // wraps to count - 1; the result is 1. Example: count 4 and index 0 give index
                    // 3.
                    c.V0 = c.S0 & 4096u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = (uint)unchecked((sbyte)m.ReadU8(c.S1 + 21u));
                        c.V1 = (uint)m.ReadU8(c.S1 + 21u);
                        if (unchecked((int)c.V0) > 0)
                        {
                            c.V0 = c.V1 - 1u;
                        }
                        else
                        {
                            c.V0 = c.V1 - 1u;
                            c.V0 = (uint)m.ReadU8(c.S1 + 20u);
                            c.V0 = c.V0 - 1u;
                        }
                        m.WriteU8(c.S1 + 21u, unchecked((byte)c.V0));
                        c.S2 = 1u;
                        goto L_801D7514;
                    }
                    // Otherwise the index moves up and wraps from count - 1 to 0; the result is
                    // -1. Example: count 4 and index 3 give index 0.
                    c.V0 = (uint)m.ReadU8(c.S1 + 20u);
                    c.V1 = (uint)unchecked((sbyte)m.ReadU8(c.S1 + 21u));
                    c.V0 = c.V0 - 1u;
                    c.V1 = (int)c.V1 < unchecked((int)c.V0) ? 1u : 0u;
                    c.V0 = (uint)m.ReadU8(c.S1 + 21u);
                    if (c.V1 == 0u)
                    {
                        c.V0 = c.V0 + 1u;
                        m.WriteU8(c.S1 + 21u, (byte)0);
                    }
                    else
                    {
                        c.V0 = c.V0 + 1u;
                        m.WriteU8(c.S1 + 21u, unchecked((byte)c.V0));
                    }
                    c.V0 = 4294967295u;
                    c.S2 = c.V0;
                    goto L_801D7514;
                }
                // Bits of mask 2112 in A0 alone act on the current slot's entry: the signed byte
                // at offset 38 plus the index.
                c.V0 = c.A0 & 2112u;
                if (c.V0 != 0u)
                {
                    c.V0 = (uint)unchecked((sbyte)m.ReadU8(c.S1 + 21u));
                    c.V0 = c.S1 + c.V0;
                    c.A0 = (uint)unchecked((sbyte)m.ReadU8(c.V0 + 38u));
                    c.V0 = 4294967295u;
                    // An entry of -1 leads to func_801D4480 with argument 0 and a result of 0.
                    if (c.A0 == c.V0)
                    {
                        c.V0 = 16u;
                        goto L_801D68F0;
                    }
                    c.V0 = 16u;
                    if (c.A0 != c.V0)
                    {
                        c.V0 = (int)c.A0 < 20 ? 1u : 0u;
                    }
                    else
                    {
                        // An entry of 16 stores 3 into the word at 0x800a0000 + 8228 and returns
                        // 0.
                        c.V0 = (int)c.A0 < 20 ? 1u : 0u;
                        c.V1 = 0x800a0000u;
                        c.V0 = 3u;
                        m.WriteU32(c.V1 + 8228u, c.V0);
                        goto L_801D7514;
                    }
                    // Entries of 20 or more return 0 with no call.
                    if (c.V0 == 0u)
                    {
                        c.V0 = c.S2;
                        goto L_801D6A08;
                    }
                    // Other entries below 20 are passed in A0 to func_801D4B10; a zero result
                    // falls back to func_801D4480 with 0.
                    c.V0 = c.S2;
                    c.RA = 2149410580u;
                    Recompiled.XMenMutantAcademy2.func_801D4B10(c, m);
                    c.S0 = c.V0;
                    if (c.S0 == 0u)
                    {
                        goto L_801D68F0;
                    }
                    // After func_801D4480 is called with 8, a nonzero result is stored at
                    // 0x801f0000 + 30172, the word ptr_801D62E0 compares with + 30168.
                    // func_801CF17C is then called with 2112, and its result is passed to
                    // func_801D4C04.
                    c.A0 = 8u;
                    c.RA = 2149410600u;
                    Recompiled.XMenMutantAcademy2.func_801D4480(c, m);
                    c.V0 = 0x801f0000u;
                    m.WriteU32(c.V0 + 30172u, c.S0);
                    c.A0 = 2112u;
                    c.RA = 2149410616u;
                    Recompiled.XMenMutantAcademy2.func_801CF17C(c, m);
                    c.A0 = c.V0;
                    c.RA = 2149410624u;
                    Recompiled.XMenMutantAcademy2.func_801D4C04(c, m);
                    c.V0 = c.S2;
                    goto L_801D6A08;
                }
                // If only the word at offset 76 had bits, nothing happens; a nonzero A0 with none
                // of the checked bits reaches func_801D4480 with 0.
                if (c.A0 == 0u)
                {
                    c.V0 = c.S2;
                    goto L_801D6A08;
                }
                c.V0 = c.S2;
                L_801D68F0: 
                c.A0 = 0u;
                c.RA = 2149410648u;
                Recompiled.XMenMutantAcademy2.func_801D4480(c, m);
            }
        }
        // Paths that set S2 to 1 or -1 enter here so V0 carries that result; the earlier exits
        // already put 0 in V0.
        L_801D7514: 
        c.V0 = c.S2;
        L_801D6A08: 
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
        return;
    }
    /// <summary>
    /// Makes func_801CE534 calls for up to three spans, built from the signed 16-bit field at
    /// offset 28 of records at 0x801f0000 + 31312, + 31440 and + 31568. If either word at
    /// 0x801e0000 - 7112 or - 7096 is set, it passes the object in A0 to func_801D6960; otherwise
    /// it calls func_801D6B18, then sets status words at 0x801e0000 - 7000 and - 7004 from the
    /// current slot's entry. The words at 0x800b0000 - 19616 and - 19628 are read on entry and
    /// written back on exit, so the called methods' changes to them do not outlast this call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D6774(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801d6774);
        // The 72-byte frame saves RA, FP and S0 to S7; stack slots SP + 16, + 20 and + 24 are
        // filled before each func_801CE534 call.
        c.SP = c.SP - 72u;
        m.WriteU32(c.SP + 52u, c.S5);
        c.S5 = c.A0;
        // Every func_801CE534 call here uses A0 = -85 (4294967211 as a 32-bit value) and A2 = 170.
        // SP + 20 holds 8388608 | 32896 for the first call and 32 for the others; SP + 16 holds
        // 444 and SP + 24 holds 1.
        c.V0 = 8388608u;
        c.V0 = c.V0 | 32896u;
        c.A0 = 4294967211u;
        c.A2 = 170u;
        c.A3 = 13u;
        m.WriteU32(c.SP + 56u, c.S6);
        c.S6 = 444u;
        m.WriteU32(c.SP + 32u, c.S0);
        c.S0 = 0x801f0000u;
        c.S0 = c.S0 + 31312u;
        m.WriteU32(c.SP + 40u, c.S2);
        c.S2 = c.S0 + 256u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = 0x800b0000u;
        c.V1 = 0x800b0000u;
        m.WriteU32(c.SP + 68u, c.RA);
        m.WriteU32(c.SP + 64u, c.FP);
        m.WriteU32(c.SP + 60u, c.S7);
        m.WriteU32(c.SP + 48u, c.S4);
        m.WriteU32(c.SP + 44u, c.S3);
        m.WriteU32(c.SP + 36u, c.S1);
        m.WriteU32(c.SP + 16u, c.S6);
        // S4 is the offset-28 field of the record at + 256; the first call covers the span
        // starting at S4 + 1 with A3 = 13.
        c.S4 = (uint)(short)m.ReadU16(c.S2 + 28u);
        c.S7 = m.ReadU32(c.V0 - 19616u);
        c.FP = m.ReadU32(c.V1 - 19628u);
        c.S3 = 1u;
        m.WriteU32(c.SP + 24u, c.S3);
        c.S1 = c.S4 + c.S3;
        c.A1 = c.S1;
        c.RA = 2149410808u;
        Recompiled.XMenMutantAcademy2.func_801CE534(c, m);
        // A second call covers from the first record's field plus 8 up to S4 + 1, and runs only
        // when the first record's field is below S4. Example: fields 40, 60 and 90 for the records
        // at + 0, + 256 and + 128 give start 48 and length 61 - 48 = 13.
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 28u);
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 28u);
        c.V0 = (int)c.A1 < unchecked((int)c.V0) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.S0 = c.S0 + 128u;
        }
        else
        {
            c.S0 = c.S0 + 128u;
            c.A1 = c.A1 + 8u;
            c.A0 = 4294967211u;
            c.A2 = 170u;
            c.A3 = c.S1 - c.A1;
            c.V0 = 32u;
            m.WriteU32(c.SP + 16u, c.S6);
            m.WriteU32(c.SP + 20u, c.V0);
            m.WriteU32(c.SP + 24u, c.S3);
            c.RA = 2149410868u;
            Recompiled.XMenMutantAcademy2.func_801CE534(c, m);
        }
        // A third call covers from S4 + 14 up to the + 128 record's field plus 8, and runs only
        // when S4 + 13 is below that field. In the same example it starts at 74 with length 90 -
        // 74 + 8 = 24, so the three spans run from 48 to 98 without gaps.
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 28u);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 28u);
        c.V0 = c.V0 + 13u;
        c.V0 = (int)c.V0 < unchecked((int)c.A3) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.A1 = c.S4 + 14u;
        }
        else
        {
            c.A1 = c.S4 + 14u;
            c.A0 = 4294967211u;
            c.A2 = 170u;
            c.A3 = c.A3 - c.A1;
            c.A3 = c.A3 + 8u;
            c.V0 = 32u;
            m.WriteU32(c.SP + 16u, c.S6);
            m.WriteU32(c.SP + 20u, c.V0);
            m.WriteU32(c.SP + 24u, c.S3);
            c.RA = 2149410928u;
            Recompiled.XMenMutantAcademy2.func_801CE534(c, m);
        }
        // The - 7096 word is read only when - 7112 is zero, so V0 is nonzero if either is set.
        c.V0 = 0x801e0000u;
        c.V0 = m.ReadU32(c.V0 - 7112u);
        if (c.V0 != 0u)
        {
            c.A0 = c.S5;
        }
        else
        {
            c.A0 = c.S5;
            c.V0 = 0x801e0000u;
            c.V0 = m.ReadU32(c.V0 - 7096u);
        }
        if (c.V0 != 0u)
        {
            c.A1 = 1u;
            c.RA = 2149410976u;
            Recompiled.XMenMutantAcademy2.func_801D6960(c, m);
        }
        else
        {
            c.A1 = 1u;
            c.RA = 2149410992u;
            // After func_801D6B18, the current slot's entry (signed byte at offset 38 plus the
            // index) sets the words. An entry of -1 gives 189 at - 7000 and 2 at - 7004; any other
            // nonzero entry gives 0 at - 7004. An entry of 0 gives 1 at - 7004, plus 186 at - 7000
            // when the index is 1 and byte 39 is 0.
            Recompiled.XMenMutantAcademy2.func_801D6B18(c, m);
            c.V0 = (uint)unchecked((sbyte)m.ReadU8(c.S5 + 21u));
            c.V0 = c.S5 + c.V0;
            c.V1 = (uint)unchecked((sbyte)m.ReadU8(c.V0 + 38u));
            c.V0 = 4294967295u;
            if (c.V1 == c.V0)
            {
                c.V0 = 189u;
                c.V1 = 0x801e0000u;
                m.WriteU32(c.V1 - 7000u, c.V0);
                c.V1 = 0x801e0000u;
                c.V0 = 2u;
                m.WriteU32(c.V1 - 7004u, c.V0);
            }
            else
            {
                c.V0 = 189u;
                if (c.V1 != 0u)
                {
                    c.V0 = 0x801e0000u;
                    m.WriteU32(c.V0 - 7004u, 0u);
                }
                else
                {
                    c.V0 = 0x801e0000u;
                    m.WriteU32(c.V0 - 7004u, c.S3);
                    c.V0 = (uint)unchecked((sbyte)m.ReadU8(c.S5 + 21u));
                    if (c.V0 == c.S3)
                    {
                        c.V0 = (uint)unchecked((sbyte)m.ReadU8(c.S5 + 39u));
                        if (c.V0 != 0u)
                        {
                            c.V1 = 0x801e0000u;
                        }
                        else
                        {
                            c.V1 = 0x801e0000u;
                            c.V0 = 186u;
                            m.WriteU32(c.V1 - 7000u, c.V0);
                        }
                    }
                }
            }
        }
        // The two 0x800b0000 words saved in S7 and FP on entry are written back before those
        // registers are themselves restored.
        c.RA = m.ReadU32(c.SP + 68u);
        c.V0 = 0x800b0000u;
        m.WriteU32(c.V0 - 19616u, c.S7);
        c.V0 = 0x800b0000u;
        m.WriteU32(c.V0 - 19628u, c.FP);
        c.FP = m.ReadU32(c.SP + 64u);
        c.S7 = m.ReadU32(c.SP + 60u);
        c.S6 = m.ReadU32(c.SP + 56u);
        c.S5 = m.ReadU32(c.SP + 52u);
        c.S4 = m.ReadU32(c.SP + 48u);
        c.S3 = m.ReadU32(c.SP + 44u);
        c.S2 = m.ReadU32(c.SP + 40u);
        c.S1 = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP = c.SP + 72u;
        return;
    }
    /// <summary>
    /// Makes three func_8006BFF0 calls for the slots before, at and after the object's current
    /// index, passing the caller's A1 through as A3. The A1 value starts at the offset-28 field of
    /// the record at 0x801f0000 + 31312 plus 7 and advances by the spacing. The word at 0x800b0000
    /// - 19616 is set to 2 for the duration and then restored, and a counter at 0x801e0000 - 7104
    /// grows by one per call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D6960(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801d6960);
        c.SP = c.SP - 64u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 24u, c.S0);
        // S0 runs from -1 to 1 as the offset from the current index, so the loop body runs three
        // times.
        c.S0 = 4294967295u;
        c.V0 = 0x801e0000u;
        m.WriteU32(c.SP + 56u, c.FP);
        // FP points at a word table at 0x801e0000 - 5312, indexed by each slot's signed 16-bit
        // field at offset 22 + 2 * slot.
        c.FP = c.V0 - 5312u;
        m.WriteU32(c.SP + 40u, c.S4);
        c.S4 = 0x801e0000u;
        m.WriteU32(c.SP + 36u, c.S3);
        c.S3 = 0x801e0000u;
        c.A0 = 0x800b0000u;
        // The second argument is kept at SP + 68 and read back as A3 for each func_8006BFF0 call.
        m.WriteU32(c.SP + 68u, c.A1);
        c.A1 = 0x801e0000u;
        m.WriteU32(c.SP + 60u, c.RA);
        m.WriteU32(c.SP + 52u, c.S7);
        m.WriteU32(c.SP + 48u, c.S6);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 28u, c.S1);
        // S6 is the field at offset 18 read unsigned; S6 + 2 gives the same advance as the spacing
        // elsewhere, because only the low 16 bits of S1 are passed on.
        c.S6 = (uint)m.ReadU16(c.S2 + 18u);
        c.S7 = m.ReadU32(c.A0 - 19616u);
        // The counter at - 7104 is incremented here and, in one mode below, passed as A2.
        c.V0 = m.ReadU32(c.A1 - 7104u);
        c.V1 = 2u;
        m.WriteU32(c.A0 - 19616u, c.V1);
        c.V0 = c.V0 + 1u;
        m.WriteU32(c.A1 - 7104u, c.V0);
        c.V0 = 0x801f0000u;
        c.V1 = (uint)m.ReadU16(c.V0 + 31340u);
        c.A0 = (uint)unchecked((sbyte)m.ReadU8(c.S2 + 21u));
        c.V0 = (uint)m.ReadU8(c.S2 + 20u);
        // S1 starts at the field read at 0x801f0000 + 31340 plus 7. S5 is index + count, which
        // keeps the dividend non-negative when the offset is -1.
        c.S1 = c.V1 + 7u;
        c.S5 = c.A0 + c.V0;
        while (true)
        {
            c.V1 = (uint)m.ReadU8(c.S2 + 20u);
            // The slot is (index + count + offset) mod count, taken from HI after a signed divide.
            // Example: count 5 and index 0 give slots 4, 0 and 1.
            c.V0 = c.S5 + c.S0;
            if (c.V1 != 0u)
            {
                if (c.V0 == 2147483648u && c.V1 == 4294967295u)
                {
                    c.LO = 2147483648u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = unchecked((uint)((int)c.V0 / (int)c.V1));
                    c.HI = unchecked((uint)((int)c.V0 % (int)c.V1));
                }
            }
            // A divisor of 0 and the overflowing pair 0x80000000 / -1 both reach Bios.Break; for
            // the latter, LO and HI were already set to 0x80000000 and 0 above.
            if (c.V1 == 0u) Bios.Break(c, m);
            c.At = 4294967295u;
            if (c.V1 != c.At)
            {
                c.At = 2147483648u;
            }
            else
            {
                c.At = 2147483648u;
                if (c.V0 == c.At) Bios.Break(c, m);
            }
            c.A0 = c.HI;
            c.V0 = c.A0 << 1;
            c.V0 = c.S2 + c.V0;
            // The slot's 16-bit field picks a word from the FP table, which is stored at SP + 16
            // before the call.
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 22u);
            c.V0 = 0x801e0000u;
            c.V0 = m.ReadU32(c.V0 - 7112u);
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.FP;
            c.V1 = m.ReadU32(c.V1);
            // When both words at 0x801e0000 - 7112 and - 7108 are nonzero, A2 is the counter from
            // - 7104 and the slot tests below are skipped.
            if (c.V0 == 0u)
            {
                c.V0 = 0x801e0000u;
            }
            else
            {
                c.V0 = 0x801e0000u;
                c.V0 = m.ReadU32(c.V0 - 7108u);
                if (c.V0 == 0u)
                {
                    c.V0 = 0x801e0000u;
                }
                else
                {
                    c.V0 = 0x801e0000u;
                    c.A2 = m.ReadU32(c.V0 - 7104u);
                    c.A1 = c.S1 << 16;
                    goto L22;
                }
            }
            c.V0 = (uint)unchecked((sbyte)m.ReadU8(c.S2 + 21u));
            // Slots other than the current one get A2 = 32; the current one gets 64 unless the
            // word at - 7096 is set.
            if (c.A0 != c.V0)
            {
                c.A2 = 32u;
            }
            else
            {
                c.A2 = 32u;
                c.V0 = m.ReadU32(c.S4 - 7096u);
                if (c.V0 == 0u)
                {
                    c.A2 = 64u;
                }
                else
                {
                    c.A2 = 64u;
                    // With - 7096 set, the countdown at - 7100 drops by one while positive; at 0
                    // or below, - 7096 is cleared instead. A2 is then 32 when the countdown's low
                    // two bits are 0 and 64 otherwise. Example: stored values 5, 4 and 3 give 64,
                    // 32 and 64.
                    c.V0 = m.ReadU32(c.S3 - 7100u);
                    if (unchecked((int)c.V0) <= 0)
                    {
                        c.V0 = c.V0 - 1u;
                        m.WriteU32(c.S4 - 7096u, 0u);
                    }
                    else
                    {
                        c.V0 = c.V0 - 1u;
                        m.WriteU32(c.S3 - 7100u, c.V0);
                    }
                    c.V0 = m.ReadU32(c.S3 - 7100u);
                    c.V0 = c.V0 & 3u;
                    if (c.V0 == 0u)
                    {
                        c.A2 = 32u;
                    }
                    else
                    {
                        c.A2 = 32u;
                        c.A2 = 64u;
                    }
                }
            }
            c.A1 = c.S1 << 16;
            L22: 
            c.A0 = 0u;
            c.A3 = m.ReadU32(c.SP + 68u);
            // Only the low 16 bits of S1 are passed, sign-extended, as A1; A0 is 0.
            c.A1 = unchecked((uint)((int)c.A1 >> 16));
            m.WriteU32(c.SP + 16u, c.V1);
            c.RA = 2149411532u;
            Recompiled.XMenMutantAcademy2.func_8006BFF0(c, m);
            // The next value is the previous one plus the spacing. Example: a field of 40 at +
            // 31340 and a field of 10 at offset 18 give 47, 59 and 71.
            c.V0 = c.S1 + 2u;
            c.S1 = c.S6 + c.V0;
            c.S0 = c.S0 + 1u;
            c.V0 = (int)c.S0 < 2 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.V0 = 0x800b0000u;
        }
        c.V0 = 0x800b0000u;
        c.RA = m.ReadU32(c.SP + 60u);
        c.FP = m.ReadU32(c.SP + 56u);
        // The word at 0x800b0000 - 19616 gets back the value saved on entry.
        m.WriteU32(c.V0 - 19616u, c.S7);
        c.S7 = m.ReadU32(c.SP + 52u);
        c.S6 = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 64u;
        return;
    }
}
