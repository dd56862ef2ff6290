/*
 * Refreshes per-slot input words each time the entry routine func_8006A2F0 runs. It resets shared
 * GP-relative counters, scans two 34-byte records at 0x800E1D30 to choose either four sub-slots of
 * one record or two direct slots, and stores a pointer per slot at 0x800E1D78. Each usable slot is
 * decoded by func_80069FB4. It builds an inverted 16-bit word from the slot's record, adds
 * threshold bits for two record types, masks the result and passes it to func_80069AC8. That
 * routine writes the slot's reported word and its last raw word, either unchanged, as newly set
 * bits only, or with a timed repeat that uses a per-slot state and a VSync timestamp. The pointer
 * table must be filled before func_80069FB4 reads it, and func_8006A2F0 also asks PadInfoMode
 * about each slot to build the mask at GP+0xF50 and the count at GP+0xF44.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class XMenMutantAcademy2
{

    /// <summary>
    /// Takes a slot index in A0, mode flags in A1 and a 16-bit word in A2, and updates two per-slot
    /// tables: the reported word at 0x800E1C50 + 2*index and the previous raw word at 0x800A2498 +
    /// 2*index. Flag 4 is tested before flag 0x10, and with neither the word is reported as is.
    /// Every path that writes a report also stores A2 as the new previous word. Under flag 0x10, a
    /// nonzero word whose repeat state is not 0, 1 or 2 writes nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80069AC8(CpuContext c, IMemory m)
    {
        // Records the entry address in the runtime's diagnostic call ring before the frame is
        // built.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80069AC8);
        // Builds a 24-byte frame that saves RA and FP, then spills the three arguments to the
        // caller's home slots at FP+24, FP+28 and FP+32, from which every later step rereads them.
        c.SP -= 24;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 24, c.A0);
        m.WriteU32(c.FP + 28, c.A1);
        m.WriteU32(c.FP + 32, c.A2);
        c.V1 = m.ReadU32((uint)(c.FP + 28));
        // Flag 4 reports only the bits that are set now but were clear in the previous raw word.
        c.V0 = c.V1 & 4;
        if (c.V0 != 0)
        {
            // Reported word = (A2 XOR previous) AND A2. For example, previous 0x0011 and A2 0x0013
            // give 0x0002 AND 0x0013 = 0x0002, so only bit 1 is reported and the held bits 0 and 4
            // are dropped.
            c.V0 = m.ReadU32((uint)(c.FP + 24));
            c.V1 = c.V0;
            c.V0 = c.V1 << 1;
            c.V1 = m.ReadU32((uint)(c.FP + 24));
            c.A0 = c.V1;
            c.V1 = c.A0 << 1;
            c.A0 = m.ReadU16((uint)(c.FP + 32));
            c.At = 0x800A0000;
            c.At = c.At + c.V1;
            c.V1 = m.ReadU16((uint)(c.At + 0x2498));
            c.A0 = c.A0 ^ c.V1;
            c.V1 = c.A0;
            c.A0 = m.ReadU16((uint)(c.FP + 32));
            c.V1 = c.V1 & c.A0;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            // The report slot uses the 2-byte offset kept in V0 from the start, because V1 was
            // reused to hold the previous word.
            m.WriteU16((uint)(c.At + 0x1C50), (ushort)(c.V1 & 0xFFFF));
            c.V0 = m.ReadU32((uint)(c.FP + 24));
            c.V1 = c.V0;
            c.V0 = c.V1 << 1;
            c.V1 = m.ReadU16((uint)(c.FP + 32));
            c.At = 0x800A0000;
            c.At = c.At + c.V0;
            // Storing A2 as the previous word after the report is what makes a held bit appear
            // only once under this rule.
            m.WriteU16((uint)(c.At + 0x2498), (ushort)(c.V1 & 0xFFFF));
        }
        else
        {
            c.V1 = m.ReadU32((uint)(c.FP + 28));
            // Flag 0x10 uses a timed repeat, driven by a state word at 0x800E1C60 + 4*index and a
            // timestamp at 0x800E1C80 + 4*index.
            c.V0 = c.V1 & 0x10;
            if (c.V0 != 0)
            {
                c.V0 = m.ReadU32((uint)(c.FP + 32));
                // A zero word resets the state to 0 and reports zero, so the next nonzero word
                // starts a fresh cycle.
                if (c.V0 == 0)
                {
                    c.V0 = m.ReadU32((uint)(c.FP + 24));
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 2;
                    c.At = 0x800E0000;
                    c.At = c.At + c.V0;
                    m.WriteU32((uint)(c.At + 0x1C60), 0);
                    c.V0 = m.ReadU32((uint)(c.FP + 24));
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 1;
                    c.V1 = m.ReadU16((uint)(c.FP + 32));
                    c.At = 0x800E0000;
                    c.At = c.At + c.V0;
                    m.WriteU16((uint)(c.At + 0x1C50), (ushort)(c.V1 & 0xFFFF));
                    c.V0 = m.ReadU32((uint)(c.FP + 24));
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 1;
                    c.V1 = m.ReadU16((uint)(c.FP + 32));
                    c.At = 0x800A0000;
                    c.At = c.At + c.V0;
                    m.WriteU16((uint)(c.At + 0x2498), (ushort)(c.V1 & 0xFFFF));
                }
                else
                {
                    c.V0 = m.ReadU32((uint)(c.FP + 24));
                    c.V1 = c.V0;
                    c.A0 = c.V1 << 2;
                    c.At = 0x800E0000;
                    c.At = c.At + c.A0;
                    c.V0 = m.ReadU32((uint)(c.At + 0x1C60));
                    c.V1 = 1;
                    // State 1 waits out a first delay, whose length in VSync ticks is the word at
                    // GP+0x6D0.
                    if (c.V0 == c.V1)
                    {
                        // VSync is called with -1 and its V0 result is used as a tick count.
                        // Elapsed time is that result minus the stored timestamp, compared
                        // unsigned. For example, timestamp 100, result 130 and a delay word of 20
                        // give 30, which is not below 20, so the next branch runs.
                        c.A0 = 0xFFFFFFFF;
                        c.RA = 0x80069CE0;
                        VSync(c, m);
                        c.V1 = m.ReadU32((uint)(c.FP + 24));
                        c.A0 = c.V1;
                        c.V1 = c.A0 << 2;
                        c.At = 0x800E0000;
                        c.At = c.At + c.V1;
                        c.A0 = m.ReadU32((uint)(c.At + 0x1C80));
                        c.V0 = c.V0 - c.A0;
                        c.V1 = m.ReadU32((uint)(c.GP + 0x6D0));
                        c.V0 = (uint)c.V0 < (uint)c.V1 ? 1u : 0u;
                        // When the delay is reached, the state moves to 2, a fresh timestamp is
                        // taken and the full word is reported once.
                        if (c.V0 == 0)
                        {
                            c.V0 = m.ReadU32((uint)(c.FP + 24));
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 2;
                            c.V1 = 2;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU32((uint)(c.At + 0x1C60), c.V1);
                            // The timestamp comes from this second VSync call, because V0 from the
                            // first one was overwritten by the comparison result.
                            c.A0 = 0xFFFFFFFF;
                            c.RA = 0x80069D44;
                            VSync(c, m);
                            c.V1 = m.ReadU32((uint)(c.FP + 24));
                            c.A0 = c.V1;
                            c.V1 = c.A0 << 2;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V1;
                            m.WriteU32((uint)(c.At + 0x1C80), c.V0);
                            c.V0 = m.ReadU32((uint)(c.FP + 24));
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 1;
                            c.V1 = m.ReadU16((uint)(c.FP + 32));
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU16((uint)(c.At + 0x1C50), (ushort)(c.V1 & 0xFFFF));
                            c.V0 = m.ReadU32((uint)(c.FP + 24));
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 1;
                            c.V1 = m.ReadU16((uint)(c.FP + 32));
                            c.At = 0x800A0000;
                            c.At = c.At + c.V0;
                            m.WriteU16((uint)(c.At + 0x2498), (ushort)(c.V1 & 0xFFFF));
                        }
                        else
                        {
                            // Before the delay has passed, the report falls back to newly set bits
                            // only, the same as flag 4.
                            c.V0 = m.ReadU32((uint)(c.FP + 24));
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 1;
                            c.V1 = m.ReadU32((uint)(c.FP + 24));
                            c.A0 = c.V1;
                            c.V1 = c.A0 << 1;
                            c.A0 = m.ReadU16((uint)(c.FP + 32));
                            c.At = 0x800A0000;
                            c.At = c.At + c.V1;
                            c.V1 = m.ReadU16((uint)(c.At + 0x2498));
                            c.A0 = c.A0 ^ c.V1;
                            c.V1 = c.A0;
                            c.A0 = m.ReadU16((uint)(c.FP + 32));
                            c.V1 = c.V1 & c.A0;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU16((uint)(c.At + 0x1C50), (ushort)(c.V1 & 0xFFFF));
                            c.V0 = m.ReadU32((uint)(c.FP + 24));
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 1;
                            c.V1 = m.ReadU16((uint)(c.FP + 32));
                            c.At = 0x800A0000;
                            c.At = c.At + c.V0;
                            m.WriteU16((uint)(c.At + 0x2498), (ushort)(c.V1 & 0xFFFF));
                        }
                    }
                    else
                    {
                        // The test c.V0 < 1 holds only for state 0, which is the first nonzero
                        // word after a reset.
                        c.V1 = c.V0 < 1 ? 1u : 0u;
                        if (c.V1 != 0)
                        {
                            // Entering state 1 starts the delay timer and reports the full word at
                            // once, so a new word is never held back.
                            c.V0 = m.ReadU32((uint)(c.FP + 24));
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 2;
                            c.V1 = 1;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU32((uint)(c.At + 0x1C60), c.V1);
                            c.A0 = 0xFFFFFFFF;
                            c.RA = 0x80069C70;
                            VSync(c, m);
                            c.V1 = m.ReadU32((uint)(c.FP + 24));
                            c.A0 = c.V1;
                            c.V1 = c.A0 << 2;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V1;
                            m.WriteU32((uint)(c.At + 0x1C80), c.V0);
                            c.V0 = m.ReadU32((uint)(c.FP + 24));
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 1;
                            c.V1 = m.ReadU16((uint)(c.FP + 32));
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU16((uint)(c.At + 0x1C50), (ushort)(c.V1 & 0xFFFF));
                            c.V0 = m.ReadU32((uint)(c.FP + 24));
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 1;
                            c.V1 = m.ReadU16((uint)(c.FP + 32));
                            c.At = 0x800A0000;
                            c.At = c.At + c.V0;
                            m.WriteU16((uint)(c.At + 0x2498), (ushort)(c.V1 & 0xFFFF));
                        }
                        else
                        {
                            // State 2 is the repeat phase, timed against the interval word at
                            // GP+0x6D4. It stays 2 until a zero word resets it. Any state other
                            // than 0, 1 or 2 fails this test and leaves both tables untouched.
                            c.V1 = 2;
                            if (c.V0 == c.V1)
                            {
                                c.A0 = 0xFFFFFFFF;
                                c.RA = 0x80069E30;
                                VSync(c, m);
                                c.V1 = m.ReadU32((uint)(c.FP + 24));
                                c.A0 = c.V1;
                                c.V1 = c.A0 << 2;
                                c.At = 0x800E0000;
                                c.At = c.At + c.V1;
                                c.A0 = m.ReadU32((uint)(c.At + 0x1C80));
                                c.V0 = c.V0 - c.A0;
                                c.V1 = m.ReadU32((uint)(c.GP + 0x6D4));
                                c.V0 = (uint)c.V0 < (uint)c.V1 ? 1u : 0u;
                                if (c.V0 == 0)
                                {
                                    // When the interval has elapsed, the timer restarts and the
                                    // full word is reported again, so a held word recurs once per
                                    // interval.
                                    c.A0 = 0xFFFFFFFF;
                                    c.RA = 0x80069E74;
                                    VSync(c, m);
                                    c.V1 = m.ReadU32((uint)(c.FP + 24));
                                    c.A0 = c.V1;
                                    c.V1 = c.A0 << 2;
                                    c.At = 0x800E0000;
                                    c.At = c.At + c.V1;
                                    m.WriteU32((uint)(c.At + 0x1C80), c.V0);
                                    c.V0 = m.ReadU32((uint)(c.FP + 24));
                                    c.V1 = c.V0;
                                    c.V0 = c.V1 << 1;
                                    c.V1 = m.ReadU16((uint)(c.FP + 32));
                                    c.At = 0x800E0000;
                                    c.At = c.At + c.V0;
                                    m.WriteU16((uint)(c.At + 0x1C50), (ushort)(c.V1 & 0xFFFF));
                                    c.V0 = m.ReadU32((uint)(c.FP + 24));
                                    c.V1 = c.V0;
                                    c.V0 = c.V1 << 1;
                                    c.V1 = m.ReadU16((uint)(c.FP + 32));
                                    c.At = 0x800A0000;
                                    c.At = c.At + c.V0;
                                    m.WriteU16((uint)(c.At + 0x2498), (ushort)(c.V1 & 0xFFFF));
                                }
                                else
                                {
                                    // Inside the interval, only newly set bits are reported.
                                    c.V0 = m.ReadU32((uint)(c.FP + 24));
                                    c.V1 = c.V0;
                                    c.V0 = c.V1 << 1;
                                    c.V1 = m.ReadU32((uint)(c.FP + 24));
                                    c.A0 = c.V1;
                                    c.V1 = c.A0 << 1;
                                    c.A0 = m.ReadU16((uint)(c.FP + 32));
                                    c.At = 0x800A0000;
                                    c.At = c.At + c.V1;
                                    c.V1 = m.ReadU16((uint)(c.At + 0x2498));
                                    c.A0 = c.A0 ^ c.V1;
                                    c.V1 = c.A0;
                                    c.A0 = m.ReadU16((uint)(c.FP + 32));
                                    c.V1 = c.V1 & c.A0;
                                    c.At = 0x800E0000;
                                    c.At = c.At + c.V0;
                                    m.WriteU16((uint)(c.At + 0x1C50), (ushort)(c.V1 & 0xFFFF));
                                    c.V0 = m.ReadU32((uint)(c.FP + 24));
                                    c.V1 = c.V0;
                                    c.V0 = c.V1 << 1;
                                    c.V1 = m.ReadU16((uint)(c.FP + 32));
                                    c.At = 0x800A0000;
                                    c.At = c.At + c.V0;
                                    m.WriteU16((uint)(c.At + 0x2498), (ushort)(c.V1 & 0xFFFF));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With neither flag set, the raw word is reported unchanged and also recorded as
                // the previous word.
                c.V0 = m.ReadU32((uint)(c.FP + 24));
                c.V1 = c.V0;
                c.V0 = c.V1 << 1;
                c.V1 = m.ReadU16((uint)(c.FP + 32));
                c.At = 0x800E0000;
                c.At = c.At + c.V0;
                m.WriteU16((uint)(c.At + 0x1C50), (ushort)(c.V1 & 0xFFFF));
                c.V0 = m.ReadU32((uint)(c.FP + 24));
                c.V1 = c.V0;
                c.V0 = c.V1 << 1;
                c.V1 = m.ReadU16((uint)(c.FP + 32));
                c.At = 0x800A0000;
                c.At = c.At + c.V0;
                m.WriteU16((uint)(c.At + 0x2498), (ushort)(c.V1 & 0xFFFF));
            }
        }
        // The epilogue restores SP, RA and FP from the frame.
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 20));
        c.FP = m.ReadU32((uint)(c.SP + 16));
        c.SP += 24;
    }

    /// <summary>
    /// Takes a slot index in A0 and mode flags in A1. It decodes the record that pointer slot
    /// 0x800E1D78 + 4*index refers to and passes a 16-bit word for that slot to func_80069AC8. If
    /// byte 1 of the record is not one of four accepted values, nothing is written and the slot's
    /// previous report stays as it was.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80069FB4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80069FB4);
        // Builds a 32-byte frame in which FP+16 holds the 16-bit word being built and FP+20 holds
        // the record pointer. The index and flags are spilled to FP+32 and FP+36.
        c.SP -= 32;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 32, c.A0);
        m.WriteU32(c.FP + 36, c.A1);
        // Relies on func_8006A2F0 having already stored this slot's pointer.
        c.V0 = m.ReadU32((uint)(c.FP + 32));
        c.V1 = c.V0;
        c.V0 = c.V1 << 2;
        c.At = 0x800E0000;
        c.At = c.At + c.V0;
        c.V1 = m.ReadU32((uint)(c.At + 0x1D78));
        m.WriteU32((uint)(c.FP + 20), c.V1);
        c.V1 = m.ReadU32((uint)(c.FP + 20));
        c.V0 = (uint)m.ReadU8((uint)(c.V1 + 1));
        // Accepts byte 1 values 0x41, 0x12, 0x53 and 0x73. Below 66 only 0x12 is loaded as the
        // comparand; otherwise 0x53 is loaded, or 0x73 if the byte is not 0x53. For example, 0x73
        // fails 0x41, is not below 66 and fails 0x53, so V1 becomes 0x73 and the match below
        // succeeds.
        c.V1 = 0x41;
        if (c.V0 != c.V1)
        {
            c.V1 = (int)c.V0 < 66 ? 1u : 0u;
            if (c.V1 != 0)
            {
                c.V1 = 0x12;
            }
            else
            {
                c.V1 = 0x53;
                if (c.V0 != c.V1)
                {
                    c.V1 = 0x73;
                }
            }
        }
        // Any other value skips straight to the epilogue without calling func_80069AC8.
        if (c.V0 == c.V1)
        {
            // Bytes 2 and 3 form a big-endian word, which is bit-inverted so that a clear bit in
            // the record becomes a set bit. For example, bytes 0xFF and 0xFE give 0xFFFE, and
            // ~0xFFFE truncated to 16 bits is 0x0001.
            c.V0 = m.ReadU32((uint)(c.FP + 20));
            c.V1 = (uint)m.ReadU8((uint)(c.V0 + 2));
            c.V0 = c.V1 << 8;
            c.V1 = m.ReadU32((uint)(c.FP + 20));
            c.A0 = (uint)m.ReadU8((uint)(c.V1 + 3));
            c.V1 = c.A0 | c.V0;
            c.V0 = c.V1;
            c.V1 = ~(0 | c.V0);
            m.WriteU16((uint)(c.FP + 16), (ushort)(c.V1 & 0xFFFF));
            c.V0 = m.ReadU16((uint)(c.FP + 16));
            // The inverted word is ORed into the GP+0xF48 accumulator before the threshold bits
            // and the per-slot mask are applied. That accumulator therefore gathers the unmasked
            // words of every slot decoded since func_8006A2F0 cleared it.
            c.V1 = m.ReadU32((uint)(c.GP + 0xF48));
            c.V0 = c.V1 | c.V0;
            m.WriteU32((uint)(c.GP + 0xF48), c.V0);
            // Only the types 0x73 and 0x53 have bytes 4 to 7 tested against thresholds.
            c.V0 = m.ReadU32((uint)(c.FP + 20));
            c.V1 = (uint)m.ReadU8((uint)(c.V0 + 1));
            c.V0 = 0x73;
            if (c.V1 != c.V0)
            {
                c.V0 = m.ReadU32((uint)(c.FP + 20));
                c.V1 = (uint)m.ReadU8((uint)(c.V0 + 1));
                c.V0 = 0x53;
            }
            if (c.V1 == c.V0)
            {
                // Bit 0x1000 is set when byte 7 or byte 5 is below 0x40. The later tests set
                // 0x4000 for byte 7 or 5 at or above 0xC1, 0x8000 for byte 6 or 4 below 0x40, and
                // 0x2000 for byte 6 or 4 at or above 0xC1. Values from 0x40 to 0xC0 set none of
                // these bits.
                c.V0 = m.ReadU32((uint)(c.FP + 20));
                c.V1 = (uint)m.ReadU8((uint)(c.V0 + 7));
                c.V0 = (uint)c.V1 < 0x40 ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = m.ReadU32((uint)(c.FP + 20));
                    c.V1 = (uint)m.ReadU8((uint)(c.V0 + 5));
                    c.V0 = (uint)c.V1 < 0x40 ? 1u : 0u;
                }
                if (c.V0 != 0)
                {
                    c.V0 = m.ReadU16((uint)(c.FP + 16));
                    c.V1 = c.V0 | 0x1000;
                    m.WriteU16((uint)(c.FP + 16), (ushort)(c.V1 & 0xFFFF));
                }
                c.V0 = m.ReadU32((uint)(c.FP + 20));
                c.V1 = (uint)m.ReadU8((uint)(c.V0 + 7));
                // Byte 5 is read only when byte 7 is below 0xC1. A zero result therefore means at
                // least one of the two bytes reached 0xC1.
                c.V0 = (uint)c.V1 < 0xC1 ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.V0 = m.ReadU32((uint)(c.FP + 20));
                    c.V1 = (uint)m.ReadU8((uint)(c.V0 + 5));
                    c.V0 = (uint)c.V1 < 0xC1 ? 1u : 0u;
                }
                if (c.V0 == 0)
                {
                    c.V0 = m.ReadU16((uint)(c.FP + 16));
                    c.V1 = c.V0 | 0x4000;
                    m.WriteU16((uint)(c.FP + 16), (ushort)(c.V1 & 0xFFFF));
                }
                c.V0 = m.ReadU32((uint)(c.FP + 20));
                c.V1 = (uint)m.ReadU8((uint)(c.V0 + 6));
                c.V0 = (uint)c.V1 < 0x40 ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = m.ReadU32((uint)(c.FP + 20));
                    c.V1 = (uint)m.ReadU8((uint)(c.V0 + 4));
                    c.V0 = (uint)c.V1 < 0x40 ? 1u : 0u;
                }
                if (c.V0 != 0)
                {
                    c.V0 = m.ReadU16((uint)(c.FP + 16));
                    c.V1 = c.V0 | 0x8000;
                    m.WriteU16((uint)(c.FP + 16), (ushort)(c.V1 & 0xFFFF));
                }
                c.V0 = m.ReadU32((uint)(c.FP + 20));
                c.V1 = (uint)m.ReadU8((uint)(c.V0 + 6));
                c.V0 = (uint)c.V1 < 0xC1 ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.V0 = m.ReadU32((uint)(c.FP + 20));
                    c.V1 = (uint)m.ReadU8((uint)(c.V0 + 4));
                    c.V0 = (uint)c.V1 < 0xC1 ? 1u : 0u;
                }
                if (c.V0 == 0)
                {
                    c.V0 = m.ReadU16((uint)(c.FP + 16));
                    c.V1 = c.V0 | 0x2000;
                    m.WriteU16((uint)(c.FP + 16), (ushort)(c.V1 & 0xFFFF));
                }
            }
            // Masks the word with the per-slot 16-bit table at 0x800B0000 - 0x5560 + 2*index, that
            // is 0x800AAAA0 + 2*index.
            c.V0 = m.ReadU32((uint)(c.FP + 32));
            c.V1 = c.V0;
            c.V0 = c.V1 << 1;
            c.V1 = m.ReadU16((uint)(c.FP + 16));
            c.At = 0x800B0000;
            c.At = c.At + c.V0;
            c.V0 = m.ReadU16((uint)(c.At - 0x5560));
            c.V1 = c.V1 & c.V0;
            m.WriteU16((uint)(c.FP + 16), (ushort)(c.V1 & 0xFFFF));
            // If bit index of GP+0x6D8 is set (arithmetic shift, then bit 0), a zero word is
            // passed for this slot instead of the decoded one.
            c.V0 = m.ReadU32((uint)(c.GP + 0x6D8));
            c.V1 = m.ReadU32((uint)(c.FP + 32));
            c.V0 = (uint)((int)c.V0 >> ((int)c.V1));
            c.V1 = c.V0 & 1;
            if (c.V1 == 0)
            {
                c.V0 = m.ReadU32((uint)(c.FP + 32));
                c.V1 = c.V0;
                c.V0 = c.V1 << 1;
                c.At = 0x800B0000;
                c.At = c.At + c.V0;
                c.V1 = m.ReadU16((uint)(c.At - 0x5560));
                // A zero mask entry also sends zero. Only a nonzero entry ORs the masked word into
                // the GP+0xF3C accumulator and forwards it.
                if (c.V1 != 0)
                {
                    c.V0 = m.ReadU16((uint)(c.FP + 16));
                    c.V1 = m.ReadU32((uint)(c.GP + 0xF3C));
                    c.V0 = c.V1 | c.V0;
                    m.WriteU32((uint)(c.GP + 0xF3C), c.V0);
                    // The arguments to func_80069AC8 are the slot index, the caller's flags
                    // unchanged, and the masked word.
                    c.V0 = m.ReadU16((uint)(c.FP + 16));
                    c.A0 = m.ReadU32((uint)(c.FP + 32));
                    c.A1 = m.ReadU32((uint)(c.FP + 36));
                    c.A2 = c.V0;
                    c.RA = 0x8006A2C8;
                    func_80069AC8(c, m);
                }
                else
                {
                    // Passing 0 still runs the flag logic, so under flag 0x10 it resets that
                    // slot's repeat state.
                    c.A0 = m.ReadU32((uint)(c.FP + 32));
                    c.A1 = m.ReadU32((uint)(c.FP + 36));
                    c.A2 = 0;
                    c.RA = 0x8006A294;
                    func_80069AC8(c, m);
                }
            }
            else
            {
                c.A0 = m.ReadU32((uint)(c.FP + 32));
                c.A1 = m.ReadU32((uint)(c.FP + 36));
                c.A2 = 0;
                c.RA = 0x8006A294;
                func_80069AC8(c, m);
            }
        }
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 28));
        c.FP = m.ReadU32((uint)(c.SP + 24));
        c.SP += 32;
    }

    /// <summary>
    /// Takes mode flags in A0 and refreshes every slot. It clears the shared counters, fills the
    /// pointer table at 0x800E1D78, then for each slot with its bit set in GP+0xF54 it may call
    /// func_80069FB4 and always queries PadInfoMode.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006A2F0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8006A2F0);
        // Builds a 40-byte frame in which FP+16 is the loop counter, FP+20 the PadInfoMode port
        // argument and FP+24 a record cursor. The flags are spilled to FP+40.
        c.SP -= 40;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 32, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 40, c.A0);
        // When none of the flags 8, 4 and 0x10 is set, func_800324B8 is called with three fixed
        // addresses and 0x25F before the refresh continues.
        c.V1 = m.ReadU32((uint)(c.FP + 40));
        c.V0 = c.V1 & 8;
        if (c.V0 == 0)
        {
            c.V1 = m.ReadU32((uint)(c.FP + 40));
            c.V0 = c.V1 & 4;
            if (c.V0 == 0)
            {
                c.V1 = m.ReadU32((uint)(c.FP + 40));
                c.V0 = c.V1 & 0x10;
                if (c.V0 == 0)
                {
                    c.A0 = 0x800A0000;
                    c.A0 = c.A0 - 0x5E54;
                    c.A1 = 0x800A0000;
                    c.A1 = c.A1 - 0x5E98;
                    c.A2 = 0x800A0000;
                    c.A2 = c.A2 - 0x5DFC;
                    c.A3 = 0x25F;
                    c.RA = 0x8006A364;
                    func_800324B8(c, m);
                }
            }
        }
        // Resets the shared state. GP+0xF4C is set to -1, meaning no record has been chosen by the
        // scan below. The masks at GP+0xF54 and GP+0xF50, the count at GP+0xF44 and the
        // accumulator at GP+0xF3C are set to 0.
        c.V0 = 0xFFFFFFFF;
        m.WriteU32((uint)(c.GP + 0xF4C), c.V0);
        m.WriteU32((uint)(c.GP + 0xF54), 0);
        m.WriteU32((uint)(c.GP + 0xF50), 0);
        m.WriteU32((uint)(c.GP + 0xF44), 0);
        m.WriteU32((uint)(c.GP + 0xF3C), 0);
        m.WriteU32((uint)(c.FP + 16), 0);
        // Scans two 34-byte records at 0x800E1D30. The offset i*34 is built as ((i << 4) + i) <<
        // 1; for example, i = 1 gives (16 + 1) * 2 = 34.
        while (true)
        {
            c.V0 = m.ReadU32((uint)(c.FP + 16));
            c.V1 = (int)c.V0 < 2 ? 1u : 0u;
            if (c.V1 == 0)
            {
                break;
            }
            c.V0 = m.ReadU32((uint)(c.FP + 16));
            c.A0 = c.V0;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 1;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            c.V1 = m.ReadU8((uint)(c.At + 0x1D30));
            // Only a record whose byte 0 is zero is examined. If its byte 1 is 0x80, that record
            // is chosen in GP+0xF4C and the scan stops; otherwise bit i is set in GP+0xF54.
            if (c.V1 == 0)
            {
                c.V0 = m.ReadU32((uint)(c.FP + 16));
                c.A0 = c.V0;
                c.V1 = c.A0 << 4;
                c.V1 = c.V1 + c.V0;
                c.V0 = c.V1 << 1;
                c.At = 0x800E0000;
                c.At = c.At + c.V0;
                c.V1 = m.ReadU8((uint)(c.At + 0x1D31));
                c.V0 = 0x80;
                if (c.V1 == c.V0)
                {
                    c.V0 = m.ReadU32((uint)(c.FP + 16));
                    m.WriteU32((uint)(c.GP + 0xF4C), c.V0);
                    // Stopping here skips storing this record's pointer, because the sub-slot loop
                    // below writes all four pointers instead.
                    break;
                }
                c.V0 = 1;
                c.V1 = m.ReadU32((uint)(c.FP + 16));
                c.V0 = c.V0 << ((int)c.V1);
                c.V1 = m.ReadU32((uint)(c.GP + 0xF54));
                c.V0 = c.V1 | c.V0;
                m.WriteU32((uint)(c.GP + 0xF54), c.V0);
            }
            // Pointer slot i is set to the start of record i, whether or not the record was marked
            // usable.
            c.V0 = m.ReadU32((uint)(c.FP + 16));
            c.V1 = c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = m.ReadU32((uint)(c.FP + 16));
            c.A1 = c.V1;
            c.A0 = c.A1 << 4;
            c.A0 = c.A0 + c.V1;
            c.V1 = c.A0 << 1;
            c.A0 = 0x800E0000;
            c.A0 = c.A0 + 0x1D30;
            c.V1 = c.A0 + c.V1;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU32((uint)(c.At + 0x1D78), c.V1);
            c.V0 = m.ReadU32((uint)(c.FP + 16));
            c.V1 = c.V0 + 1;
            m.WriteU32((uint)(c.FP + 16), c.V1);
        }
        // When a record was chosen, the mask is rebuilt from its four 8-byte sub-entries. These
        // start at byte 2 and fill the record's remaining 32 bytes (2 + 4*8 = 34).
        c.V0 = m.ReadU32((uint)(c.GP + 0xF4C));
        c.V1 = 0xFFFFFFFF;
        if (c.V0 != c.V1)
        {
            m.WriteU32((uint)(c.GP + 0xF54), 0);
            c.V0 = m.ReadU32((uint)(c.GP + 0xF4C));
            c.A0 = c.V0;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 1;
            c.V1 = 0x800E0000;
            c.V1 = c.V1 + 0x1D32;
            c.V0 = c.V0 + c.V1;
            m.WriteU32((uint)(c.FP + 24), c.V0);
            m.WriteU32((uint)(c.FP + 16), 0);
            while (true)
            {
                c.V0 = m.ReadU32((uint)(c.FP + 16));
                c.V1 = (int)c.V0 < 4 ? 1u : 0u;
                if (c.V1 == 0)
                {
                    break;
                }
                // A sub-entry whose byte 0 is zero sets bit j in GP+0xF54. Every sub-entry's
                // address is stored in pointer slot j.
                c.V0 = m.ReadU32((uint)(c.FP + 24));
                c.V1 = m.ReadU8((uint)(c.V0));
                if (c.V1 == 0)
                {
                    c.V0 = 1;
                    c.V1 = m.ReadU32((uint)(c.FP + 16));
                    c.V0 = c.V0 << ((int)c.V1);
                    c.V1 = m.ReadU32((uint)(c.GP + 0xF54));
                    c.V0 = c.V1 | c.V0;
                    m.WriteU32((uint)(c.GP + 0xF54), c.V0);
                }
                c.V0 = m.ReadU32((uint)(c.FP + 16));
                c.V1 = c.V0;
                c.A0 = c.V1 << 2;
                c.V0 = c.FP + 24;
                c.V1 = m.ReadU32((uint)c.V0);
                c.At = 0x800E0000;
                c.At = c.At + c.A0;
                m.WriteU32((uint)(c.At + 0x1D78), c.V1);
                // The pointer is stored before the cursor at FP+24 advances by 8, so slot 0 gets
                // record+2, slot 1 gets record+10, and so on up to record+26.
                c.V1 = c.V1 + 8;
                m.WriteU32((uint)c.V0, c.V1);
                c.V0 = m.ReadU32((uint)(c.FP + 16));
                c.V1 = c.V0 + 1;
                m.WriteU32((uint)(c.FP + 16), c.V1);
            }
        }
        // Clears the GP+0xF48 accumulator that func_80069FB4 ORs into. This happens after the scan
        // and before any slot is decoded.
        m.WriteU32((uint)(c.GP + 0xF48), 0);
        m.WriteU32((uint)(c.FP + 16), 0);
        // Walks slots 0 to 3. Without a chosen record only bits 0 and 1 of GP+0xF54 can be set, so
        // slots 2 and 3 are skipped.
        while (true)
        {
            c.V0 = m.ReadU32((uint)(c.FP + 16));
            c.V1 = (int)c.V0 < 4 ? 1u : 0u;
            if (c.V1 == 0)
            {
                break;
            }
            c.V0 = m.ReadU32((uint)(c.GP + 0xF54));
            c.V1 = m.ReadU32((uint)(c.FP + 16));
            c.V0 = (uint)((int)c.V0 >> ((int)c.V1));
            c.V1 = c.V0 & 1;
            if (c.V1 != 0)
            {
                // A slot with its bit set in GP+0x6D8 is not decoded here, but it still gets the
                // PadInfoMode query below.
                c.V0 = m.ReadU32((uint)(c.GP + 0x6D8));
                c.V1 = m.ReadU32((uint)(c.FP + 16));
                c.V0 = (uint)((int)c.V0 >> ((int)c.V1));
                c.V1 = c.V0 & 1;
                if (c.V1 == 0)
                {
                    c.A0 = m.ReadU32((uint)(c.FP + 16));
                    c.A1 = m.ReadU32((uint)(c.FP + 40));
                    c.RA = 0x8006A5CC;
                    func_80069FB4(c, m);
                }
                // Builds the port argument: slot << 4 when no record was chosen (slot 1 gives
                // 0x10), otherwise (record << 4) | slot (record 1, slot 2 gives 0x12).
                c.V0 = m.ReadU32((uint)(c.GP + 0xF4C));
                c.V1 = 0xFFFFFFFF;
                if (c.V0 == c.V1)
                {
                    c.V0 = m.ReadU32((uint)(c.FP + 16));
                    c.V1 = c.V0 << 4;
                    m.WriteU32((uint)(c.FP + 20), c.V1);
                }
                else
                {
                    c.V1 = m.ReadU32((uint)(c.GP + 0xF4C));
                    c.V0 = c.V1 << 4;
                    c.V1 = m.ReadU32((uint)(c.FP + 16));
                    c.V0 = c.V0 | c.V1;
                    m.WriteU32((uint)(c.FP + 20), c.V0);
                }
                // Calls PadInfoMode with the port, 2 and 0. A nonzero V0 marks the slot in
                // GP+0xF50.
                c.A0 = m.ReadU32((uint)(c.FP + 20));
                c.A1 = 2;
                c.A2 = 0;
                c.RA = 0x8006A624;
                PadInfoMode(c, m);
                if (c.V0 != 0)
                {
                    c.V0 = 1;
                    c.V1 = m.ReadU32((uint)(c.FP + 16));
                    c.V0 = c.V0 << ((int)c.V1);
                    c.V1 = m.ReadU32((uint)(c.GP + 0xF50));
                    c.V0 = c.V1 | c.V0;
                    m.WriteU32((uint)(c.GP + 0xF50), c.V0);
                    c.V0 = m.ReadU32((uint)(c.GP + 0x6DC));
                    c.V1 = m.ReadU32((uint)(c.FP + 16));
                    c.V0 = (uint)((int)c.V0 >> ((int)c.V1));
                    c.V1 = c.V0 & 1;
                    // GP+0xF44 counts the answering slots whose bit is also set in GP+0x6DC.
                    if (c.V1 != 0)
                    {
                        c.V0 = m.ReadU32((uint)(c.GP + 0xF44));
                        c.V1 = c.V0 + 1;
                        m.WriteU32((uint)(c.GP + 0xF44), c.V1);
                    }
                }
                else
                {
                    // A zero answer clears this slot's word at 0x800A24A8 + 4*slot.
                    c.V0 = m.ReadU32((uint)(c.FP + 16));
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 2;
                    c.At = 0x800A0000;
                    c.At = c.At + c.V0;
                    m.WriteU32((uint)(c.At + 0x24A8), 0);
                }
            }
            c.V0 = m.ReadU32((uint)(c.FP + 16));
            c.V1 = c.V0 + 1;
            m.WriteU32((uint)(c.FP + 16), c.V1);
        }
        c.SP = c.FP;
        c.RA = m.ReadU32((uint)(c.SP + 36));
        c.FP = m.ReadU32((uint)(c.SP + 32));
        c.SP += 40;
    }

}
