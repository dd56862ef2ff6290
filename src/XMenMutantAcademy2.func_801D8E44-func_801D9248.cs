/*
 * Keeps a two-entry block of words at 0x801E0BF8 in step with a block at 0x800A201C, changes those
 * entries from per-entry bitmasks, and builds coordinates from constant tables for eight calls to
 * drawing-side helpers. func_801D8E44 copies both entries out to 0x800A201C and func_801D8EA8
 * copies them back, each honouring the flag words at 0x801DE548+0xC. ptr_801D8F10 clears the +0
 * and +8 words of both entries and then reloads the rest through func_801D8EA8. ptr_801D8F54 edits
 * the entries by bitmask and, on its 0x40 path, calls func_801D8E44 to push the edited values out.
 * func_801D9248 works only on stack copies of constant tables and on the table its caller passes
 * in.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Copies two words, for i = 0 and 1, from 0x801E0BF8+0x10+4i to 0x800A201C+0x64+4i. It also
    /// copies 0x801E0BF8+0x18+4i to 0x800A201C+0x28+4i, but only when the flag word at
    /// 0x801DE548+0xC+4i is nonzero; with a zero flag that destination word keeps whatever it held.
    /// It uses no stack frame and leaves A2 at 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D8E44(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D8E44u);
        // A2 counts entries, while A0, A1 and V1 walk the source block, the flag words and the
        // destination block in step, 4 bytes at a time.
        c.A2 = 0x00000000u;
        c.V0 = 0x801E0000u;
        // 0x801E0000 - 0x1AB8 gives 0x801DE548, the base of the flag words read at +0xC.
        c.A1 = c.V0 - 0x00001AB8u;
        c.V0 = 0x801E0000u;
        c.A0 = c.V0 + 0x00000BF8u;
        c.V0 = 0x800A0000u;
        c.V1 = c.V0 + 0x0000201Cu;
        while (true)
        {
            c.V0 = m.ReadU32(c.A0 + 0x00000010u);
            m.WriteU32(c.V1 + 0x00000064u, c.V0);
            c.V0 = m.ReadU32(c.A1 + 0x0000000Cu);
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.A0 + 0x00000018u);
                m.WriteU32(c.V1 + 0x00000028u, c.V0);
            }
            c.A1 += 0x00000004u;
            c.A0 += 0x00000004u;
            c.A2 += 1u;
            // The signed compare against 2 ends the loop after indices 0 and 1; V1 advances only
            // when another pass follows.
            c.V0 = (uint)((int)c.A2 < 2 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.V1 += 0x00000004u;
        }
        // Brings V1 to one stride past the last destination entry, as if the final pass had
        // advanced it too.
        c.V1 += 0x00000004u;
    }

    /// <summary>
    /// Reverses func_801D8E44: for i = 0 and 1 it copies 0x800A201C+0x64+4i back to
    /// 0x801E0BF8+0x10+4i, and copies 0x800A201C+0x28+4i to 0x801E0BF8+0x18+4i when the flag at
    /// 0x801DE548+0xC+4i is nonzero. A zero flag forces the +0x18 word to 0 rather than leaving it,
    /// so calling func_801D8E44 and then this method restores +0x18 only for flagged entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D8EA8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D8EA8u);
        c.A2 = 0x00000000u;
        c.V0 = 0x801E0000u;
        c.A1 = c.V0 - 0x00001AB8u;
        c.V0 = 0x800A0000u;
        c.A0 = c.V0 + 0x0000201Cu;
        c.V0 = 0x801E0000u;
        c.V1 = c.V0 + 0x00000BF8u;
        while (true)
        {
            c.V0 = m.ReadU32(c.A0 + 0x00000064u);
            m.WriteU32(c.V1 + 0x00000010u, c.V0);
            c.V0 = m.ReadU32(c.A1 + 0x0000000Cu);
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.A0 + 0x00000028u);
                m.WriteU32(c.V1 + 0x00000018u, c.V0);
            }
            else
            {
                // Zeroing here keeps an unflagged entry's +0x18 word from holding an old value;
                // ptr_801D8F54 applies the same rule after its per-entry loop.
                m.WriteU32(c.V1 + 0x00000018u, 0x00000000u);
            }
            c.A1 += 0x00000004u;
            c.A0 += 0x00000004u;
            c.A2 += 1u;
            c.V0 = (uint)((int)c.A2 < 2 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.V1 += 0x00000004u;
        }
        c.V1 += 0x00000004u;
    }

    /// <summary>
    /// Resets both entries of the 0x801E0BF8 block and then reloads them from 0x800A201C. It builds
    /// a 0x18-byte frame only to keep RA across the nested call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D8F10(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D8F10u);
        c.SP -= 0x00000018u;
        m.WriteU32(c.SP + 0x00000010u, c.RA);
        c.A0 = 0x00000000u;
        c.V0 = 0x801E0000u;
        c.V1 = c.V0 + 0x00000BF8u;
        // Clears the +0 and +8 words for i = 0 and 1, that is 0x801E0BF8, 0x801E0BFC, 0x801E0C00
        // and 0x801E0C04. Clearing +8 matters to ptr_801D8F54, which sends any entry with a
        // nonzero +8 word to func_801D8700 instead of its bitmask handling.
        while (true)
        {
            m.WriteU32(c.V1 + 0x00000000u, 0x00000000u);
            m.WriteU32(c.V1 + 0x00000008u, 0x00000000u);
            c.A0 += 1u;
            c.V0 = (uint)((int)c.A0 < 2 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.V1 += 0x00000004u;
        }
        c.V1 += 0x00000004u;
        c.RA = 0x801D8F44u;
        // Runs after the clearing loop, so +0x10 and +0x18 come from 0x800A201C while +0 and +8
        // stay zero; func_801D8EA8 writes neither of those two offsets.
        func_801D8EA8(c, m);
        // RA is reloaded from the frame because the call above overwrote it.
        c.RA = m.ReadU32(c.SP + 0x00000010u);
        c.SP += 0x00000018u;
    }

    /// <summary>
    /// Updates both entries once per call from input bitmasks. The caller's A0 is kept in S4 and
    /// read as bytes: +0x14 minus one bounds the cycle of the +0 word, and +0x2E is passed to
    /// func_801D4B10. Each entry i uses the state word at 0x801E0BF8+4i (with +8, +0x10 and +0x18
    /// beside it), words at 0x801DE548+4i (+4 and +0xC), and a bitmask at 0x801DE548+0x24+0x14i.
    /// The S registers it uses are saved in a 0x38-byte frame and restored on every path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D8F54(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D8F54u);
        c.V0 = 0x801E0000u;
        // 0x801E0000 - 0x186C gives 0x801DE794. The byte is sign-extended, so any nonzero value,
        // negative ones included, enables the update.
        c.V0 = (uint)(sbyte)m.ReadU8(c.V0 - 0x0000186Cu);
        c.SP -= 0x00000038u;
        m.WriteU32(c.SP + 0x00000020u, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 0x00000030u, c.RA);
        m.WriteU32(c.SP + 0x0000002Cu, c.S7);
        m.WriteU32(c.SP + 0x00000028u, c.S6);
        m.WriteU32(c.SP + 0x00000024u, c.S5);
        m.WriteU32(c.SP + 0x0000001Cu, c.S3);
        m.WriteU32(c.SP + 0x00000018u, c.S2);
        m.WriteU32(c.SP + 0x00000014u, c.S1);
        // With a zero gate byte only S0 is saved, and the code falls straight through to the
        // register restore without touching the entries.
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 0x00000010u, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 0x00000010u, c.S0);
            c.V0 = 0x801E0000u;
            // Clears the word at 0x801DE4AC (0x801E0000 - 0x1B54) before the per-entry loop.
            m.WriteU32(c.V0 - 0x00001B54u, 0x00000000u);
            c.S2 = 0x00000000u;
            // S6 holds the constant 2 that state words are compared against, and S7 holds the base
            // 0x801F0000 for the store at 0x801F75DC. S2 is the entry index, S3 and S1 walk the
            // 0x801DE548 and 0x801E0BF8 arrays by 4, and S5 walks the bitmask records by 0x14.
            c.S6 = 0x00000002u;
            c.S7 = 0x801F0000u;
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 - 0x00001AB8u;
            c.S3 = c.V0;
            c.V0 = 0x801E0000u;
            c.S1 = c.V0 + 0x00000BF8u;
            c.S5 = c.S3;
            while (true)
            {
                c.V1 = m.ReadU32(c.S3 + 0x00000004u);
                c.V0 = 0xFFFFFFFFu;
                // An entry whose word at 0x801DE548+4+4i is 0xFFFFFFFF is skipped without reading
                // its bitmask.
                if (c.V1 == c.V0)
                {
                    c.S3 += 0x00000004u;
                    c.S1 += 0x00000004u;
                }
                else
                {
                    c.V0 = m.ReadU32(c.S1 + 0x00000008u);
                    // A nonzero +8 word routes the entry to func_801D8700 with 0x801E171C and the
                    // index, bypassing the bitmask. The 0x40 path below sets this word to 1, and
                    // ptr_801D8F10 clears it.
                    if (c.V0 != 0u)
                    {
                        c.A0 = 0x801E0000u;
                        c.A0 += 0x0000171Cu;
                        c.A1 = c.S2;
                        c.RA = 0x801D8FE4u;
                        func_801D8700(c, m);
                        c.S3 += 0x00000004u;
                        c.S1 += 0x00000004u;
                    }
                    else
                    {
                        c.A0 = 0x801E0000u;
                        // This is the entry's bitmask. The tests run in priority order 0xA000,
                        // then 0x5000, then 0x40, then 0x10, so only the first matching group
                        // acts; a zero mask skips the entry.
                        c.S0 = m.ReadU32(c.S5 + 0x00000024u);
                        c.V0 = c.S0 & 0x0000A000u;
                        if (c.S0 == 0u)
                        {
                            c.S3 += 0x00000004u;
                            c.S1 += 0x00000004u;
                        }
                        else if (c.V0 != 0u)
                        {
                            c.V0 = c.S0 & 0x00005000u;
                            c.V0 = m.ReadU32(c.S1 + 0x00000000u);
                            // In the 0xA000 group the state word picks the action: state 2 toggles
                            // the +0x18 word, state 0 steps the +0x10 counter, and any other state
                            // only calls func_801D4480 with 0.
                            if (c.V0 == c.S6)
                            {
                                c.A0 = 0x00000007u;
                                c.RA = 0x801D901Cu;
                                func_801D4480(c, m);
                                c.V0 = m.ReadU32(c.S1 + 0x00000018u);
                                // Flips bit 0 of the +0x18 word. func_80069778 gets the index,
                                // 0xB4, 0xB4 and 5 only when the result is nonzero, for example
                                // going from 0 to 1 but not from 1 to 0.
                                c.V0 = c.V0 ^ 0x00000001u;
                                if (c.V0 == 0u)
                                {
                                    m.WriteU32(c.S1 + 0x00000018u, c.V0);
                                }
                                else
                                {
                                    m.WriteU32(c.S1 + 0x00000018u, c.V0);
                                    c.A0 = c.S2;
                                    c.A1 = 0x000000B4u;
                                    c.A2 = c.A1;
                                    c.A3 = 0x00000005u;
                                    c.RA = 0x801D9044u;
                                    func_80069778(c, m);
                                }
                            }
                            else if (c.V0 == 0u)
                            {
                                c.A0 = 0x00000007u;
                                c.RA = 0x801D905Cu;
                                func_801D4480(c, m);
                                // Bit 0x8000 steps the counter down and 0x2000 steps it up,
                                // wrapping within 0..4. Stepping down from 0, or from any value at
                                // or below 0, gives 4; stepping up from 4 or above gives 0.
                                c.V0 = c.S0 & 0x00008000u;
                                if (c.V0 != 0u)
                                {
                                    c.V0 = m.ReadU32(c.S1 + 0x00000010u);
                                    if ((int)c.V0 <= 0)
                                    {
                                        c.V0 = c.V0 - 0x00000001u;
                                        c.V0 = 0x00000004u;
                                        m.WriteU32(c.S1 + 0x00000010u, c.V0);
                                    }
                                    else
                                    {
                                        c.V0 = c.V0 - 0x00000001u;
                                        m.WriteU32(c.S1 + 0x00000010u, c.V0);
                                    }
                                }
                                else
                                {
                                    c.V1 = m.ReadU32(c.S1 + 0x00000010u);
                                    c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
                                    if (c.V0 == 0u)
                                    {
                                        c.V0 = c.V1 + 0x00000001u;
                                        m.WriteU32(c.S1 + 0x00000010u, 0x00000000u);
                                    }
                                    else
                                    {
                                        c.V0 = c.V1 + 0x00000001u;
                                        m.WriteU32(c.S1 + 0x00000010u, c.V0);
                                    }
                                }
                            }
                            else
                            {
                                c.A0 = 0x00000000u;
                                c.RA = 0x801D90B8u;
                                func_801D4480(c, m);
                            }
                            c.S3 += 0x00000004u;
                            c.S1 += 0x00000004u;
                        }
                        else
                        {
                            c.V0 = c.S0 & 0x00005000u;
                            if (c.V0 != 0u)
                            {
                                // In the 0x5000 group, bit 0x1000 steps the state word down and
                                // 0x4000 steps it up; 0x1000 wins if both are set. The value wraps
                                // between 0 and S4's byte +0x14 minus one. A0 and A1 stay fixed on
                                // this entry's state word and flag slot.
                                c.A2 = c.S0 & 0x00001000u;
                                c.A0 = c.S1 + 0x00000000u;
                                c.A1 = c.S3;
                                do
                                {
                                    if (c.A2 != 0u)
                                    {
                                        c.V0 = m.ReadU32(c.A0 + 0x00000000u);
                                        if ((int)c.V0 > 0)
                                        {
                                            c.V0 = c.V0 - 0x00000001u;
                                        }
                                        else
                                        {
                                            c.V0 = c.V0 - 0x00000001u;
                                            // Stepping down from 0 or below wraps to the top
                                            // value; with a count byte of 5 the word goes from 0
                                            // to 4.
                                            c.V0 = (uint)m.ReadU8(c.S4 + 0x00000014u);
                                            c.V0 = c.V0 - 0x00000001u;
                                        }
                                        m.WriteU32(c.A0 + 0x00000000u, c.V0);
                                    }
                                    else
                                    {
                                        c.V0 = (uint)m.ReadU8(c.S4 + 0x00000014u);
                                        c.V1 = m.ReadU32(c.A0 + 0x00000000u);
                                        c.V0 = c.V0 - 0x00000001u;
                                        // The compare is signed: a value at or above count minus
                                        // one wraps to 0, so with a count of 5 the word goes from
                                        // 4 to 0. A count byte of 0 makes the bound -1, and any
                                        // nonnegative value then steps to 0.
                                        c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                                        if (c.V0 == 0u)
                                        {
                                            c.V0 = c.V1 + 0x00000001u;
                                            m.WriteU32(c.A0 + 0x00000000u, 0x00000000u);
                                        }
                                        else
                                        {
                                            c.V0 = c.V1 + 0x00000001u;
                                            m.WriteU32(c.A0 + 0x00000000u, c.V0);
                                        }
                                    }
                                    c.V0 = m.ReadU32(c.A0 + 0x00000000u);
                                    // Value 2 is kept only when the flag word at 0x801DE548+0xC+4i
                                    // is nonzero; otherwise the loop steps again in the same
                                    // direction. For example, with a count of 4 and a clear flag,
                                    // stepping up from 1 lands on 3.
                                    if (c.V0 != c.S6) break;
                                    c.V0 = m.ReadU32(c.A1 + 0x0000000Cu);
                                } while (c.V0 == 0u);
                                // func_801D4480 gets 6 after every 0x5000 step, whatever value the
                                // step settled on.
                                c.A0 = 0x00000006u;
                                c.RA = 0x801D9148u;
                                func_801D4480(c, m);
                                c.S3 += 0x00000004u;
                                c.S1 += 0x00000004u;
                            }
                            else
                            {
                                c.A2 = c.S0 & 0x00001000u;
                                c.V0 = c.S0 & 0x00000040u;
                                // The 0x40 group acts on the state word. State 1 marks the entry
                                // through its +8 word and calls func_801D8674 with the index. Any
                                // other state calls func_801D4B10 with S4's byte +0x2E, stores the
                                // V0 left by that call at 0x801F75DC, and pushes both entries out
                                // with func_801D8E44.
                                if (c.V0 != 0u)
                                {
                                    c.V0 = 0x00000001u;
                                    c.S0 = m.ReadU32(c.S1 + 0x00000000u);
                                    if (c.S0 == c.V0)
                                    {
                                        c.A0 = 0x00000008u;
                                        c.RA = 0x801D9174u;
                                        func_801D4480(c, m);
                                        // Writes S0, which is 1 here, so the next call takes the
                                        // +8 path for this entry.
                                        m.WriteU32(c.S1 + 0x00000008u, c.S0);
                                        c.A0 = c.S2;
                                        c.RA = 0x801D9180u;
                                        func_801D8674(c, m);
                                        c.S3 += 0x00000004u;
                                        c.S1 += 0x00000004u;
                                    }
                                    else
                                    {
                                        c.A0 = 0x00000008u;
                                        c.RA = 0x801D9190u;
                                        func_801D4480(c, m);
                                        c.A0 = (uint)m.ReadU8(c.S4 + 0x0000002Eu);
                                        // S3 advances before the calls and S1 after them. Both
                                        // still move one stride, because func_801D8E44 writes only
                                        // A0, A1, A2, V0 and V1.
                                        c.S3 += 0x00000004u;
                                        c.RA = 0x801D919Cu;
                                        func_801D4B10(c, m);
                                        m.WriteU32(c.S7 + 0x000075DCu, c.V0);
                                        c.RA = 0x801D91A4u;
                                        func_801D8E44(c, m);
                                        c.S1 += 0x00000004u;
                                    }
                                }
                                else
                                {
                                    c.V0 = 0x00000001u;
                                    c.V0 = c.S0 & 0x00000010u;
                                    // Bit 0x10 is checked only when 0x40 is clear. It makes the
                                    // same func_801D4B10 store at 0x801F75DC as the 0x40 path,
                                    // then calls func_801D8E3C.
                                    if (c.V0 != 0u)
                                    {
                                        c.A0 = 0x0000000Au;
                                        c.RA = 0x801D91C0u;
                                        func_801D4480(c, m);
                                        c.A0 = (uint)m.ReadU8(c.S4 + 0x0000002Eu);
                                        c.RA = 0x801D91CCu;
                                        func_801D4B10(c, m);
                                        m.WriteU32(c.S7 + 0x000075DCu, c.V0);
                                        c.RA = 0x801D91D4u;
                                        func_801D8E3C(c, m);
                                    }
                                    c.S3 += 0x00000004u;
                                    c.S1 += 0x00000004u;
                                }
                            }
                        }
                    }
                }
                c.S2 += 1u;
                c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
                if (c.V0 == 0u) break;
                // Bitmask records are 0x14 bytes apart, so entry 0 reads 0x801DE56C and entry 1
                // reads 0x801DE580.
                c.S5 += 0x00000014u;
            }
            c.S5 += 0x00000014u;
            c.V0 = 0x801E0000u;
            c.V1 = c.V0 - 0x00001AB8u;
            // After both entries, a clear flag at 0x801DE554 or 0x801DE558 zeroes the +0x18 word
            // of entry 0 (0x801E0C10) or entry 1 (0x801E0C14), the same rule func_801D8EA8 applies
            // when reloading.
            c.V0 = m.ReadU32(c.V1 + 0x0000000Cu);
            if (c.V0 != 0u)
            {
                c.V0 = 0x801E0000u;
            }
            else
            {
                c.V0 = 0x801E0000u;
                m.WriteU32(c.V0 + 0x00000C10u, 0x00000000u);
            }
            c.V0 = m.ReadU32(c.V1 + 0x00000010u);
            if (c.V0 != 0u)
            {
                c.V0 = 0x801E0000u;
            }
            else
            {
                c.V0 = 0x801E0000u;
                m.WriteU32(c.V0 + 0x00000C14u, 0x00000000u);
            }
        }
        c.RA = m.ReadU32(c.SP + 0x00000030u);
        c.S7 = m.ReadU32(c.SP + 0x0000002Cu);
        c.S6 = m.ReadU32(c.SP + 0x00000028u);
        c.S5 = m.ReadU32(c.SP + 0x00000024u);
        c.S4 = m.ReadU32(c.SP + 0x00000020u);
        c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
        c.S2 = m.ReadU32(c.SP + 0x00000018u);
        c.S1 = m.ReadU32(c.SP + 0x00000014u);
        c.S0 = m.ReadU32(c.SP + 0x00000010u);
        c.SP += 0x00000038u;
    }

    /// <summary>
    /// Copies constant tables into its 0x100-byte frame, then for each of eight 8-byte entries
    /// passes derived values to func_801CE6B8, func_801CE534, func_801CE86C and func_8006C268. A0
    /// minus 0x100, kept at SP+0xCC, is added to each entry's +0 value. A1, kept in S6, points to
    /// eight shorts that select which word of the table at 0x801DEB40 goes to func_8006C268. Stack
    /// arguments go at SP+0x10..0x18 and saved registers at SP+0xD8..0xFC.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D9248(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D9248u);
        c.SP -= 0x00000100u;
        m.WriteU32(c.SP + 0x000000F0u, c.S6);
        c.S6 = c.A1;
        c.A1 = c.SP + 0x00000020u;
        // The source is 0x801D0000 - 0x531C = 0x801CACE4. Its low two bits choose between a plain
        // word copy and the partial-word path; both move 64 bytes into SP+0x20 in four 16-byte
        // steps.
        c.V0 = 0x801D0000u;
        c.V1 = c.V0 - 0x0000531Cu;
        c.V0 = c.V1 & 0x00000003u;
        m.WriteU32(c.SP + 0x000000FCu, c.RA);
        m.WriteU32(c.SP + 0x000000F8u, c.FP);
        m.WriteU32(c.SP + 0x000000F4u, c.S7);
        m.WriteU32(c.SP + 0x000000ECu, c.S5);
        m.WriteU32(c.SP + 0x000000E8u, c.S4);
        m.WriteU32(c.SP + 0x000000E4u, c.S3);
        m.WriteU32(c.SP + 0x000000E0u, c.S2);
        m.WriteU32(c.SP + 0x000000DCu, c.S1);
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 0x000000D8u, c.S0);
            c.V0 = c.V1 + 0x00000040u;
            while (true)
            {
                c.T1 = m.ReadU32(c.V1 + 0x00000000u);
                c.T2 = m.ReadU32(c.V1 + 0x00000004u);
                c.T3 = m.ReadU32(c.V1 + 0x00000008u);
                c.T4 = m.ReadU32(c.V1 + 0x0000000Cu);
                m.WriteU32(c.A1 + 0x00000000u, c.T1);
                m.WriteU32(c.A1 + 0x00000004u, c.T2);
                m.WriteU32(c.A1 + 0x00000008u, c.T3);
                m.WriteU32(c.A1 + 0x0000000Cu, c.T4);
                c.V1 += 0x00000010u;
                if (c.V1 == c.V0) break;
                c.A1 += 0x00000010u;
            }
            c.A1 += 0x00000010u;
            c.V1 = c.SP + 0x00000060u;
        }
        else
        {
            m.WriteU32(c.SP + 0x000000D8u, c.S0);
            c.V0 = c.V1 + 0x00000040u;
            while (true)
            {
                // Each word is assembled from a left and a right partial access three bytes apart,
                // so the source need not be 4-byte aligned.
                c.T1 = m.ReadWordLeft(c.T1, c.V1 + 0x00000003u);
                c.T1 = m.ReadWordRight(c.T1, c.V1 + 0x00000000u);
                c.T2 = m.ReadWordLeft(c.T2, c.V1 + 0x00000007u);
                c.T2 = m.ReadWordRight(c.T2, c.V1 + 0x00000004u);
                c.T3 = m.ReadWordLeft(c.T3, c.V1 + 0x0000000Bu);
                c.T3 = m.ReadWordRight(c.T3, c.V1 + 0x00000008u);
                c.T4 = m.ReadWordLeft(c.T4, c.V1 + 0x0000000Fu);
                c.T4 = m.ReadWordRight(c.T4, c.V1 + 0x0000000Cu);
                m.WriteWordLeft(c.A1 + 0x00000003u, c.T1);
                m.WriteWordRight(c.A1 + 0x00000000u, c.T1);
                m.WriteWordLeft(c.A1 + 0x00000007u, c.T2);
                m.WriteWordRight(c.A1 + 0x00000004u, c.T2);
                m.WriteWordLeft(c.A1 + 0x0000000Bu, c.T3);
                m.WriteWordRight(c.A1 + 0x00000008u, c.T3);
                m.WriteWordLeft(c.A1 + 0x0000000Fu, c.T4);
                m.WriteWordRight(c.A1 + 0x0000000Cu, c.T4);
                c.V1 += 0x00000010u;
                if (c.V1 == c.V0) break;
                c.A1 += 0x00000010u;
            }
            c.A1 += 0x00000010u;
            c.V1 = c.SP + 0x00000060u;
        }
        // Copies another 64 bytes from 0x801CAD24 into SP+0x60, word by word with no alignment
        // check, giving the eight two-word records that S7 walks.
        c.V0 = 0x801D0000u;
        c.V0 = c.V0 - 0x000052DCu;
        c.A1 = c.V0 + 0x00000040u;
        while (true)
        {
            c.T1 = m.ReadU32(c.V0 + 0x00000000u);
            c.T2 = m.ReadU32(c.V0 + 0x00000004u);
            c.T3 = m.ReadU32(c.V0 + 0x00000008u);
            c.T4 = m.ReadU32(c.V0 + 0x0000000Cu);
            m.WriteU32(c.V1 + 0x00000000u, c.T1);
            m.WriteU32(c.V1 + 0x00000004u, c.T2);
            m.WriteU32(c.V1 + 0x00000008u, c.T3);
            m.WriteU32(c.V1 + 0x0000000Cu, c.T4);
            c.V0 += 0x00000010u;
            if (c.V0 == c.A1) break;
            c.V1 += 0x00000010u;
        }
        c.V1 += 0x00000010u;
        c.S2 = 0x00000000u;
        // 0x00FF0000 | 0x0000FF00 gives 0x00FFFF00, which is kept at SP+0xC8 and passed to
        // func_801CE6B8 and func_801CE86C.
        c.T1 = 0x00FF0000u;
        c.T1 = c.T1 | 0x0000FF00u;
        c.S3 = c.S2;
        // The offset A0 - 0x100 is stored at SP+0xCC; for example, an A0 of 0x140 gives 0x40. S7
        // and FP start at the first record and at offset 0 and each advance 8 per entry, while S2
        // and S3 start at 0.
        c.A0 = c.A0 - 0x00000100u;
        c.S7 = c.SP + 0x00000060u;
        c.FP = c.S2;
        c.V0 = 0x801D0000u;
        m.WriteU32(c.SP + 0x000000C8u, c.T1);
        m.WriteU32(c.SP + 0x000000CCu, c.A0);
        m.WriteU32(c.SP + 0x000000D0u, c.S7);
        // Copies 16 bytes from 0x801CAD64 to SP+0xA0 using partial-word accesses; these are the
        // eight shorts, one per entry, later compared against the S6 table.
        c.T1 = c.V0 - 0x0000529Cu;
        c.T2 = m.ReadWordLeft(c.T2, c.T1 + 0x00000003u);
        c.T2 = m.ReadWordRight(c.T2, c.T1 + 0x00000000u);
        c.T3 = m.ReadWordLeft(c.T3, c.T1 + 0x00000007u);
        c.T3 = m.ReadWordRight(c.T3, c.T1 + 0x00000004u);
        c.T4 = m.ReadWordLeft(c.T4, c.T1 + 0x0000000Bu);
        c.T4 = m.ReadWordRight(c.T4, c.T1 + 0x00000008u);
        m.WriteWordLeft(c.SP + 0x000000A3u, c.T2);
        m.WriteWordRight(c.SP + 0x000000A0u, c.T2);
        m.WriteWordLeft(c.SP + 0x000000A7u, c.T3);
        m.WriteWordRight(c.SP + 0x000000A4u, c.T3);
        m.WriteWordLeft(c.SP + 0x000000ABu, c.T4);
        m.WriteWordRight(c.SP + 0x000000A8u, c.T4);
        c.T2 = m.ReadWordLeft(c.T2, c.T1 + 0x0000000Fu);
        c.T2 = m.ReadWordRight(c.T2, c.T1 + 0x0000000Cu);
        m.WriteWordLeft(c.SP + 0x000000AFu, c.T2);
        m.WriteWordRight(c.SP + 0x000000ACu, c.T2);
        c.V0 = 0x801D0000u;
        c.T1 = c.V0 - 0x0000528Cu;
        c.T2 = m.ReadU32(c.T1 + 0x00000000u);
        c.T3 = m.ReadU32(c.T1 + 0x00000004u);
        c.T4 = m.ReadU32(c.T1 + 0x00000008u);
        m.WriteU32(c.SP + 0x000000B0u, c.T2);
        m.WriteU32(c.SP + 0x000000B4u, c.T3);
        m.WriteU32(c.SP + 0x000000B8u, c.T4);
        c.T2 = m.ReadU32(c.T1 + 0x0000000Cu);
        c.T3 = m.ReadU32(c.T1 + 0x00000010u);
        c.T4 = m.ReadU32(c.T1 + 0x00000014u);
        m.WriteU32(c.SP + 0x000000BCu, c.T2);
        m.WriteU32(c.SP + 0x000000C0u, c.T3);
        m.WriteU32(c.SP + 0x000000C4u, c.T4);
        // T0 carries 0x1F2 into the stack slot SP+0x10 for func_801CE6B8. It is reset after each
        // entry because the second call puts 0x1F3 there.
        c.T0 = 0x000001F2u;
        while (true)
        {
            c.V0 = c.SP + 0x00000020u;
            c.S0 = c.V0 + c.FP;
            // Each SP+0x20 entry holds four signed shorts: +0 plus the SP+0xCC offset gives S5, +2
            // minus 0x78 gives S4, +6 is S1, and +4 is used below. For example, +0 = 50, an offset
            // of 0x40 and +2 = 200 give S5 = 114 and S4 = 80.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x00000000u);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x00000002u);
            c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x00000006u);
            c.T2 = m.ReadU32(c.SP + 0x000000C8u);
            c.T3 = m.ReadU32(c.SP + 0x000000CCu);
            c.A2 = 0x00000046u;
            m.WriteU32(c.SP + 0x00000010u, c.T0);
            c.S5 = c.V0 + c.T3;
            c.A0 = c.S5;
            c.S4 = c.V1 - 0x00000078u;
            c.A1 = c.S4;
            c.A3 = c.S1;
            m.WriteU32(c.SP + 0x00000014u, c.T2);
            c.RA = 0x801D9440u;
            // func_801CE6B8 gets S5, S4, 0x46 and S1, with 0x1F2 and 0x00FFFF00 on the stack.
            // func_801CE534 then gets the same four values with 0x1F3, 0x20 and 1 on the stack.
            func_801CE6B8(c, m);
            c.T0 = 0x000001F3u;
            c.A0 = c.S5;
            c.A1 = c.S4;
            c.A2 = 0x00000046u;
            c.A3 = c.S1;
            c.V0 = 0x00000020u;
            m.WriteU32(c.SP + 0x00000014u, c.V0);
            c.V0 = 0x00000001u;
            m.WriteU32(c.SP + 0x00000010u, c.T0);
            m.WriteU32(c.SP + 0x00000018u, c.V0);
            c.RA = 0x801D946Cu;
            func_801CE534(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x00000000u);
            c.T4 = m.ReadU32(c.SP + 0x000000CCu);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x00000004u);
            c.V0 = c.V0 + c.T4;
            c.V0 = c.V0 + c.V1;
            // SP+0xB0 is +0 plus the offset plus +4. The next word is +2 + S1 - 0x78 for entries 0
            // to 3 and +2 - 0x78 for entries 4 to 7.
            m.WriteU32(c.SP + 0x000000B0u, c.V0);
            c.V0 = (uint)((int)c.S3 < 4 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V1 = c.S1 - 0x00000078u;
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x00000002u);
                c.V0 = c.V0 + c.V1;
            }
            else
            {
                c.V1 = c.S1 - 0x00000078u;
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x00000002u);
                c.V0 = c.V0 - 0x00000078u;
            }
            m.WriteU32(c.SP + 0x000000B4u, c.V0);
            c.S0 = c.S3 << 1;
            c.A0 = m.ReadU32(c.SP + 0x000000B0u);
            c.V1 = m.ReadU32(c.SP + 0x000000B4u);
            c.T1 = m.ReadU32(c.SP + 0x000000CCu);
            // SP+0xB8 is SP+0xB0 plus 8, or plus 11 for entry 4, and SP+0xBC repeats SP+0xB4.
            // SP+0xC0 and SP+0xC4 take this entry's SP+0x60 record: the first word plus the
            // offset, and the second word minus 0x78.
            c.V0 = c.A0 + 0x00000008u;
            m.WriteU32(c.SP + 0x000000B8u, c.V0);
            m.WriteU32(c.SP + 0x000000BCu, c.V1);
            c.V0 = m.ReadU32(c.S7 + 0x00000000u);
            c.T2 = m.ReadU32(c.SP + 0x000000D0u);
            c.V0 = c.V0 + c.T1;
            m.WriteU32(c.SP + 0x000000C0u, c.V0);
            c.V0 = c.S0 + 0x00000001u;
            c.V0 = c.V0 << 2;
            c.V0 = c.T2 + c.V0;
            c.V0 = m.ReadU32(c.V0 + 0x00000000u);
            c.V0 = c.V0 - 0x00000078u;
            m.WriteU32(c.SP + 0x000000C4u, c.V0);
            c.V0 = 0x00000004u;
            // Only entry 4 gets the wider step; for example, SP+0xB0 = 100 gives SP+0xB8 = 111
            // instead of 108.
            if (c.S3 != c.V0)
            {
                c.V0 = c.A0 + 0x0000000Bu;
            }
            else
            {
                c.V0 = c.A0 + 0x0000000Bu;
                m.WriteU32(c.SP + 0x000000B8u, c.V0);
            }
            c.A0 = c.SP + 0x000000B0u;
            c.A2 = m.ReadU32(c.SP + 0x000000C8u);
            c.A1 = 0x00000003u;
            c.RA = 0x801D9514u;
            // func_801CE86C gets the six-word block at SP+0xB0, the count 3 and 0x00FFFF00.
            func_801CE86C(c, m);
            c.V0 = c.SP + c.S0;
            // The entry's short from SP+0xA0 is matched against the S6 shorts in the order +0, +2,
            // +6, +8, +0xC, +0xE, +4, +0xA. A match at byte offset k sets S2 to 0x5E + k/2, and
            // the first match wins. With no match, S2 keeps the previous entry's choice, or 0 for
            // entry 0.
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x000000A0u);
            c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x00000000u);
            if (c.V1 == c.V0)
            {
                c.S2 = 0x0000005Eu;
            }
            else
            {
                c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x00000002u);
                if (c.V1 == c.V0)
                {
                    c.S2 = 0x0000005Fu;
                }
                else
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x00000006u);
                    if (c.V1 == c.V0)
                    {
                        c.S2 = 0x00000061u;
                    }
                    else
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x00000008u);
                        if (c.V1 == c.V0)
                        {
                            c.S2 = 0x00000062u;
                        }
                        else
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x0000000Cu);
                            if (c.V1 == c.V0)
                            {
                                c.S2 = 0x00000064u;
                            }
                            else
                            {
                                c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x0000000Eu);
                                if (c.V1 == c.V0)
                                {
                                    c.S2 = 0x00000065u;
                                }
                                else
                                {
                                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x00000004u);
                                    if (c.V1 == c.V0)
                                    {
                                        c.S2 = 0x00000060u;
                                    }
                                    else
                                    {
                                        c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x0000000Au);
                                        if (c.V1 == c.V0)
                                        {
                                            c.S2 = 0x00000063u;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // func_8006C268 gets S5 + 2, S4, 0x00808080 and 0, plus the word at 0x801DEB40 + S2*4
            // on the stack; for example, S2 = 0x60 reads 0x801DECC0.
            c.A0 = c.S5 + 0x00000002u;
            c.A1 = c.S4;
            c.A2 = 0x00800000u;
            c.A2 = c.A2 | 0x00008080u;
            c.A3 = 0x00000000u;
            c.S7 += 0x00000008u;
            c.FP += 0x00000008u;
            c.V1 = 0x801E0000u;
            c.V1 = c.V1 - 0x000014C0u;
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0 + 0x00000000u);
            c.S3 += 0x00000001u;
            m.WriteU32(c.SP + 0x00000010u, c.V0);
            c.RA = 0x801D9614u;
            func_8006C268(c, m);
            // The loop covers eight entries in all: S3 runs from 0 to 7, with S7 and FP already
            // moved to the next 8-byte records.
            c.V0 = (uint)((int)c.S3 < 8 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.T0 = 0x000001F2u;
        }
        c.T0 = 0x000001F2u;
        // Restores RA, FP and the saved S registers from the frame, then releases its 0x100 bytes.
        c.RA = m.ReadU32(c.SP + 0x000000FCu);
        c.FP = m.ReadU32(c.SP + 0x000000F8u);
        c.S7 = m.ReadU32(c.SP + 0x000000F4u);
        c.S6 = m.ReadU32(c.SP + 0x000000F0u);
        c.S5 = m.ReadU32(c.SP + 0x000000ECu);
        c.S4 = m.ReadU32(c.SP + 0x000000E8u);
        c.S3 = m.ReadU32(c.SP + 0x000000E4u);
        c.S2 = m.ReadU32(c.SP + 0x000000E0u);
        c.S1 = m.ReadU32(c.SP + 0x000000DCu);
        c.S0 = m.ReadU32(c.SP + 0x000000D8u);
        c.SP += 0x00000100u;
    }
}
