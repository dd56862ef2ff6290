/*
 * Holds a startup routine and three small helpers that work on an emulated CPU context and its
 * memory. entry_point zeroes a memory range, sets SP, GP and FP, calls InitHeap and func_800154A8,
 * and then hands control to Dispatcher.Call. func_8006A6CC takes an index in A0 and flags in A1.
 * It checks that index's bit in two flag words at GP+1752 and GP+3924, then returns in V0 either
 * 0, a raw 16-bit value from a table, or that value with its bits remapped through a second
 * per-index table. func_8006ACE0 uses the same GP+3924 word to decide whether to reset or advance
 * a per-index counter, and returns 1 while the count stays below 7. Every method first calls
 * CallRing.Enter with its own address.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes an index in A0 and a flag word in A1, and leaves the result in V0. V0 is 0 when
        /// the index's bit at GP+1752 is set or its bit at GP+3924 is clear. It is the raw table
        /// halfword when A1 bit 0 is set, and otherwise the remapped mask built below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8006A6CC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006A6CCu);
        // Builds an 88-byte frame holding RA, FP and S0–S7 at offsets 48–84. The epilogue reloads
        // them, so the caller sees S0–S7 unchanged even though the body overwrites them.
        c.SP = (uint)(c.SP - 88u);
        m.WriteU32(c.SP + 84u, c.RA);
        m.WriteU32(c.SP + 80u, c.FP);
        m.WriteU32(c.SP + 76u, c.S7);
        m.WriteU32(c.SP + 72u, c.S6);
        m.WriteU32(c.SP + 68u, c.S5);
        m.WriteU32(c.SP + 64u, c.S4);
        m.WriteU32(c.SP + 60u, c.S3);
        m.WriteU32(c.SP + 56u, c.S2);
        m.WriteU32(c.SP + 52u, c.S1);
        m.WriteU32(c.SP + 48u, c.S0);
        c.FP = c.SP;
        // Both arguments are stored just above the frame, at FP+88 and FP+92. Every later use of
        // the index or the flags reloads it from there.
        m.WriteU32(c.FP + 88u, c.A0);
        m.WriteU32(c.FP + 92u, c.A1);
        c.V0 = m.ReadU32(c.GP + 1752u);
        c.V1 = m.ReadU32(c.FP + 88u);
        // The arithmetic shift by index & 31, followed by & 1, picks bit "index" of the word. For
        // example, index 3 with a word of 0x8 gives 1, so the method returns 0. Index 35 tests the
        // same bit as index 3.
        c.V0 = unchecked((uint)(((int)c.V0) >> ((int)(c.V1 & 31))));
        c.V1 = ((uint)(c.V0) & 1u);
        if (c.V1 != 0u) {
            c.V0 = 0u;
        } else {
            // The second gate needs the index's bit in the GP+3924 word to be set; a clear bit
            // gives 0. func_8006ACE0 tests this same bit.
            c.V0 = m.ReadU32(c.GP + 3924u);
            c.V1 = m.ReadU32(c.FP + 88u);
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)(c.V1 & 31))));
            c.V1 = ((uint)(c.V0) & 1u);
            if (c.V1 == 0u) {
                c.V0 = 0u;
            } else {
                c.V0 = m.ReadU32(c.FP + 88u);
                // This is a signed comparison, so negative indexes also count as below 4 and skip
                // the call. For 4 or more, func_800324B8 is called with three addresses and 717,
                // and execution carries on below with the same index once it returns.
                c.V1 = ((int)c.V0 < 4) ? 1u : 0u;
                if (c.V1 == 0u) {
                    c.A0 = 0x800A0000u;
                    c.A0 = (uint)(c.A0 - 24040u);
                    c.A1 = 0x800A0000u;
                    c.A1 = (uint)(c.A1 - 24216u);
                    c.A2 = 0x800A0000u;
                    c.A2 = (uint)(c.A2 - 24024u);
                    c.A3 = 717u;
                    c.RA = 0x8006A78Cu;
                    func_800324B8(c, m);
                }
                // Loads the raw halfword at 0x800E0000 + 7248 + index*2; for example, index 2
                // reads +7252. It is kept at FP+18 and is the source of every bit test that
                // follows. The address lies inside the range entry_point zeroes, so it reads 0
                // until other code stores there.
                c.V0 = m.ReadU32(c.FP + 88u);
                c.V1 = c.V0;
                c.V0 = (uint)(c.V1 << 1);
                c.At = 0x800E0000u;
                c.At = (uint)(c.At + c.V0);
                c.V1 = m.ReadU16(c.At + 7248u);
                m.WriteU16(c.FP + 18u, (ushort)c.V1);
                c.V1 = m.ReadU32(c.FP + 92u);
                // When A1 bit 0 is set, the raw halfword is returned unmapped.
                c.V0 = c.V1 & 1u;
                if (c.V0 != 0u) {
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.V0 = c.V1;
                } else {
                    // The accumulator at FP+16 starts at 0. Each later step ORs in one table entry
                    // when a raw bit is set and writes the sum back as 16 bits.
                    m.WriteU16(c.FP + 16u, unchecked((ushort)(0)));
                    // The S0–S7 copies and the words at FP+20..FP+40 hold the accumulator before
                    // each step. The result leaves only through V0, and the epilogue restores
                    // S0–S7.
                    c.S0 = m.ReadU16(c.FP + 16u);
                    c.V0 = c.S0;
                    c.V1 = m.ReadU16(c.FP + 18u);
                    // Raw bits map to halfwords in a 28-byte row starting at 7328, offset from
                    // that start as follows. 0x8000 maps to +4, 0x2000 to +6, 0x1000 to +0, 0x4000
                    // to +2, 0x80 to +12, 0x20 to +14, 0x10 to +8 and 0x40 to +10. Then 0x4 maps
                    // to +16, 0x1 to +18, 0x8 to +20, 0x2 to +22, 0x800 to +24 and 0x100 to +26.
                    // Bits 0x400 and 0x200 are not tested, so they never reach the result.
                    c.A0 = c.V1 & 32768u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        // The row offset is index*28, computed as ((index<<3) - index) << 2. For
                        // index 2 this gives 16 - 2 = 14, then 56, so this read is at 0x800E0000 +
                        // 56 + 7332.
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7332u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.S1 = m.ReadU16(c.FP + 16u);
                    c.V0 = c.S1;
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 8192u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7334u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.S2 = m.ReadU16(c.FP + 16u);
                    c.V0 = c.S2;
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 4096u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7328u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.S3 = m.ReadU16(c.FP + 16u);
                    c.V0 = c.S3;
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 16384u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7330u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.S4 = m.ReadU16(c.FP + 16u);
                    c.V0 = c.S4;
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 128u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7340u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.S5 = m.ReadU16(c.FP + 16u);
                    c.V0 = c.S5;
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 32u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7342u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.S6 = m.ReadU16(c.FP + 16u);
                    c.V0 = c.S6;
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 16u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7336u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.S7 = m.ReadU16(c.FP + 16u);
                    c.V0 = c.S7;
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 64u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7338u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.T0 = m.ReadU16(c.FP + 16u);
                    // From here each snapshot goes to a frame word rather than an S register. The
                    // running value is reloaded from that word, so the result is the same.
                    m.WriteU32(c.FP + 20u, c.T0);
                    c.V0 = m.ReadU32(c.FP + 20u);
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 4u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7344u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.T0 = m.ReadU16(c.FP + 16u);
                    // For example, a raw value of 0x8001 ORs together the entries at +4 and +18 of
                    // the row, since only those two tested bits are set.
                    m.WriteU32(c.FP + 24u, c.T0);
                    c.V0 = m.ReadU32(c.FP + 24u);
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 1u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7346u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.T0 = m.ReadU16(c.FP + 16u);
                    m.WriteU32(c.FP + 28u, c.T0);
                    c.V0 = m.ReadU32(c.FP + 28u);
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 8u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7348u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.T0 = m.ReadU16(c.FP + 16u);
                    m.WriteU32(c.FP + 32u, c.T0);
                    c.V0 = m.ReadU32(c.FP + 32u);
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 2u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7350u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.T0 = m.ReadU16(c.FP + 16u);
                    m.WriteU32(c.FP + 36u, c.T0);
                    c.V0 = m.ReadU32(c.FP + 36u);
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 2048u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7352u);
                        c.V0 = c.V0 | c.A0;
                    }
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.T0 = m.ReadU16(c.FP + 16u);
                    m.WriteU32(c.FP + 40u, c.T0);
                    c.V0 = m.ReadU32(c.FP + 40u);
                    c.V1 = m.ReadU16(c.FP + 18u);
                    c.A0 = c.V1 & 256u;
                    c.V1 = c.A0 & 65535u;
                    if (c.V1 != 0u) {
                        c.V1 = m.ReadU32(c.FP + 88u);
                        c.A1 = c.V1;
                        c.A0 = (uint)(c.A1 << 3);
                        c.A0 = (uint)(c.A0 - c.V1);
                        c.V1 = (uint)(c.A0 << 2);
                        c.At = 0x800E0000u;
                        c.At = (uint)(c.At + c.V1);
                        c.A0 = m.ReadU16(c.At + 7354u);
                        c.V0 = c.V0 | c.A0;
                    }
                    // The finished mask is read back as an unsigned 16-bit value and returned in
                    // V0.
                    m.WriteU16(c.FP + 16u, (ushort)c.V0);
                    c.V1 = m.ReadU16(c.FP + 16u);
                    c.V0 = c.V1;
                }
            }
        }
        // Restores SP from FP, reloads the saved registers from the frame and pops the 88 bytes.
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 84u);
        c.FP = m.ReadU32(c.SP + 80u);
        c.S7 = m.ReadU32(c.SP + 76u);
        c.S6 = m.ReadU32(c.SP + 72u);
        c.S5 = m.ReadU32(c.SP + 68u);
        c.S4 = m.ReadU32(c.SP + 64u);
        c.S3 = m.ReadU32(c.SP + 60u);
        c.S2 = m.ReadU32(c.SP + 56u);
        c.S1 = m.ReadU32(c.SP + 52u);
        c.S0 = m.ReadU32(c.SP + 48u);
        c.SP = (uint)(c.SP + 88u);
    }

        /// <summary>
        /// Takes an index in A0 and returns 1 or 0 in V0. It either resets a counter and returns 1,
        /// or increments the counter and returns whether the new value is below 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8006ACE0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006ACE0u);
        // Uses an 8-byte frame that saves only FP. The argument goes just above the frame at FP+8
        // and is reloaded from there.
        c.SP = (uint)(c.SP - 8u);
        m.WriteU32(c.SP, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 8u, c.A0);
        c.V0 = m.ReadU32(c.FP + 8u);
        // A negative index uses the single counter at GP+1780, and it tests the whole GP+3924 word
        // for zero rather than one bit of it.
        if ((int)(c.V0) < 0) {
            c.V0 = m.ReadU32(c.GP + 3924u);
            if (c.V0 == 0u) {
                c.V1 = m.ReadU32(c.GP + 1780u);
                // Returns 1 while the incremented count is below 7, compared unsigned. A count of
                // 5 becomes 6 and returns 1; 6 becomes 7 and returns 0. Later calls keep returning
                // 0 until the count wraps from 0xFFFFFFFF back to 0.
                c.V0 = c.V1 + 1u;
                c.V1 = c.V0;
                m.WriteU32(c.GP + 1780u, c.V1);
                c.V0 = (c.V1 < 7u) ? 1u : 0u;
            } else {
                // A nonzero GP+3924 word resets the shared counter, and the method returns 1.
                m.WriteU32(c.GP + 1780u, 0u);
                c.V0 = 1u;
            }
        } else {
            c.V0 = m.ReadU32(c.GP + 3924u);
            c.V1 = m.ReadU32(c.FP + 8u);
            // Tests bit (index & 31) of the GP+3924 word, the same bit that func_8006A6CC requires
            // to be set.
            c.V0 = unchecked((uint)(((int)c.V0) >> ((int)(c.V1 & 31))));
            c.V1 = ((uint)(c.V0) & 1u);
            if (c.V1 == 0u) {
                // V0 receives the counter's address, 0x800A0000 + 9400 + index*4, and A0 reads
                // through the same address; index 3, for example, uses +9412. The index has no
                // upper bound check. The incremented value is stored back and compared with 7, as
                // in the negative case.
                c.V0 = m.ReadU32(c.FP + 8u);
                c.V1 = c.V0;
                c.V0 = (uint)(c.V1 << 2);
                c.V1 = 0x800A0000u;
                c.V1 = (uint)(c.V1 + 9400u);
                c.V0 = (uint)(c.V0 + c.V1);
                c.V1 = m.ReadU32(c.FP + 8u);
                c.A0 = c.V1;
                c.V1 = (uint)(c.A0 << 2);
                c.At = 0x800A0000u;
                c.At = (uint)(c.At + c.V1);
                c.A0 = m.ReadU32(c.At + 9400u);
                c.V1 = c.A0 + 1u;
                c.A0 = c.V1;
                m.WriteU32(c.V0, c.A0);
                c.V0 = (c.A0 < 7u) ? 1u : 0u;
            } else {
                c.V0 = m.ReadU32(c.FP + 8u);
                c.V1 = c.V0;
                c.V0 = (uint)(c.V1 << 2);
                c.At = 0x800A0000u;
                c.At = (uint)(c.At + c.V0);
                // When the bit is set, this index's counter is reset to 0 and the method returns
                // 1.
                m.WriteU32(c.At + 9400u, 0u);
                c.V0 = 1u;
            }
        }
        // Pops the 8-byte frame and restores FP.
        c.SP = c.FP;
        c.FP = m.ReadU32(c.SP);
        c.SP = (uint)(c.SP + 8u);
    }

        /// <summary>
        /// Records entry in CallRing and otherwise changes no register or memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void func_8006AE10(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006AE10u);
    }

        /// <summary>
        /// Startup sequence. It clears a memory range, derives the stack top and the heap bounds,
        /// sets GP, calls InitHeap and then func_800154A8, and finally passes control on through
        /// Bios.Break and Dispatcher.Call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static void entry_point(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006AE18u);
        // Zeroes 4-byte words from 0x800AAB78 up to, but not including, 0x801072A0. Because the
        // loop is a do-while, the first word is written before the bound is checked. The range
        // covers GP+3924 (0x800AB310 with the GP set below) and the tables at 0x800E1C50 used by
        // func_8006A6CC.
        c.V0 = 0x800B0000u;
        c.V0 = (uint)(c.V0 - 21640u);
        c.V1 = 0x80100000u;
        c.V1 = (uint)(c.V1 + 29344u);
        do {
            m.WriteU32(c.V0, 0u);
            c.V0 = (uint)(c.V0 + 4u);
            c.At = (c.V0 < c.V1) ? 1u : 0u;
        } while(c.At != 0u);
        c.V0 = 4u;
        // Reads the word at 0x80070000 - 20796 + 4 and ORs in 0x80000000 to form SP. The
        // unmodified word stays in V0 for the size calculation below.
        c.A0 = 0x80070000u;
        c.A0 = (uint)(c.A0 - 20796u);
        c.A0 = (uint)(c.A0 + c.V0);
        c.V0 = m.ReadU32(c.A0);
        c.T0 = 0x80000000u;
        c.SP = (uint)(c.V0 | c.T0);
        c.A0 = 0x80100000u;
        c.A0 = (uint)(c.A0 + 29344u);
        // Shifting left 3 and then right 3 clears the top three bits, turning 0x801072A0 into
        // 0x001072A0.
        c.A0 = (uint)(c.A0 << 3);
        c.A0 = (uint)(c.A0 >> 3);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 24508u);
        // A1 becomes the stack-top word minus the word at 0x800B0000 - 24508 minus 0x001072A0. A0
        // becomes 0x801072A0 | 0x80000000, plus 4, which is 0x801072A4. These two values are what
        // InitHeap receives.
        c.A1 = (uint)(c.V0 - c.V1);
        c.A1 = (uint)(c.A1 - c.A0);
        c.A0 = c.A0 | c.T0;
        c.At = 0x800B0000u;
        // RA is stored at 0x800B0000 - 19688, which lies inside the zeroed range.
        m.WriteU32(c.At - 19688u, c.RA);
        // GP becomes 0x800AA3BC, the base from which the helpers above address their flag words at
        // +1752 and +3924 and the counter at +1780.
        c.GP = 0x800B0000u;
        c.GP = (uint)(c.GP - 23620u);
        // FP starts equal to the new SP.
        c.FP = c.SP;
        c.A0 = (uint)(c.A0 + 4u);
        c.RA = 0x8006AEACu;
        InitHeap(c, m);
        c.RA = 0x800B0000u;
        c.RA = m.ReadU32(c.RA - 19688u);
        c.RA = 0x8006AEC0u;
        func_800154A8(c, m);
        // Once func_800154A8 returns, Bios.Break is called, and then Dispatcher.Call continues at
        // address 0x8006AEC4 with the current context and memory.
        Bios.Break(c, m);
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x8006AEC4u);
    }
    }
}
