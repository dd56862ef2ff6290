/*
 * Eight routines work on a MIPS-style register context c and a flat memory m. Arguments arrive in
 * A0 to A3 and in stack words above SP, and results come back in V0; routines that call others
 * spill their saved registers to a stack frame and reload them before returning. func_801CEC78
 * walks a four-entry table forwards or backwards and calls func_801CE534 once per entry, moving
 * its position arguments between calls. func_801CEE34 builds a 0x24-byte shaded quad and an 8-byte
 * packet and links both into an ordering-table list. func_801CF1C8 sets up, and func_801CF2A8
 * refreshes, two status records at 0x801E0000-0x1AB8, which func_801CF17C and func_801CF488 then
 * query; func_801CF510 resets the graphics and geometry libraries, and func_801CF598 runs it in
 * its startup sequence.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Calls func_801CE534 four times, once per 12-byte entry of the table at 0x801E0000-0x1BB4.
    /// After every call A0 (kept in FP) advances by the entry's word 8, while A1 (S6) and A2 (S3)
    /// may drift by half of that amount, as chosen by two flag bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CEC78(CpuContext c, IMemory m)
    {
        // The argument equals this method's own address, 0x801CEC78.
        CallRing.Enter(2149379192);
        c.SP -= 0x50u;
        m.WriteU32(c.SP + 0x40, c.S6);
        c.S6 = c.A1;
        // Stack arguments sit above the 0x50-byte frame. The word at 0x60 picks the walk
        // direction, and the low bytes at 0x64 and 0x68 choose how S6 and S3 drift.
        c.V0 = m.ReadU32(c.SP + 0x60);
        c.V1 = m.ReadU8(c.SP + 0x64);
        c.A1 = m.ReadU8(c.SP + 0x68);
        m.WriteU32(c.SP + 0x48, c.FP);
        c.FP = c.A0;
        m.WriteU32(c.SP + 0x34, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x44, c.S7);
        c.S7 = 0;
        m.WriteU32(c.SP + 0x30, c.S2);
        c.S2 = c.S7;
        m.WriteU32(c.SP + 0x4C, c.RA);
        m.WriteU32(c.SP + 0x3C, c.S5);
        m.WriteU32(c.SP + 0x38, c.S4);
        m.WriteU32(c.SP + 0x2C, c.S1);
        m.WriteU32(c.SP + 0x28, c.S0);
        if (c.V0 == 0u)
        {
            // A3 is parked in the caller's argument slot so it survives the calls and can be
            // passed as the first stack argument each time.
            m.WriteU32(c.SP + 0x5C, c.A3);
        }
        else
        {
            m.WriteU32(c.SP + 0x5C, c.A3);
            // A nonzero direction word walks entries 3, 2, 1, 0 with step -1 and stop value -1.
            c.A0 = 3u;
            c.T0 = 0xFFFFFFFFu; // used as -1
            c.S5 = c.T0;
            goto L0;
        }
        // With a zero direction word the walk covers entries 0 to 3 with step 1 and stop 4; either
        // way there are four calls.
        c.A0 = 0u;
        c.T0 = 4u;
        c.S5 = 1u;
        L0:

        c.V1 = c.V1 & 0xFFu;
        // The first flag byte 0x5C gives S7 = 1 and S2 = -1. A value of 0x2F moves S6 up by 5 and
        // S3 down by 5 once, then gives S7 = -1 and S2 = 1. Any other value leaves both
        // multipliers at 0.
        c.V0 = 0x5Cu;
        if (c.V1 != c.V0)
        {
            c.V0 = 0x2Fu;
        }
        else
        {
            c.V0 = 0x2Fu;
            c.S7 = 1u;
            c.S2 = 0xFFFFFFFFu;
            goto L1;
        }
        if (c.V1 != c.V0)
        {
            c.V1 = c.A1 & 0xFFu;
            goto L2;
        }
        c.V1 = c.A1 & 0xFFu;
        c.S6 = c.S6 + 5u;
        c.S3 = c.S3 - 5u;
        c.S7 = 0xFFFFFFFFu;
        c.S2 = 1u;
        L1:

        c.V1 = c.A1 & 0xFFu;
        L2:

        c.V0 = 0x5Cu;
        // The second flag byte adjusts on top of the first. 0x5C lowers S3 by 5 more and adds 1 to
        // S2, and 0x2F subtracts 1 from S2. Example: two 0x2F bytes give S7 = -1 and S2 = 0, so S3
        // only keeps the initial -5.
        if (c.V1 != c.V0)
        {
            c.V0 = 0x2Fu;
        }
        else
        {
            c.V0 = 0x2Fu;
            c.S3 = c.S3 - 5u;
            c.S2 = c.S2 + 1u;
            goto L3;
        }
        if (c.V1 != c.V0)
        {
            c.S1 = c.A0;
            goto L4;
        }
        c.S1 = c.A0;
        c.S2 = c.S2 - 1u;
        L3:

        c.S1 = c.A0;
        L4:

        if (c.S1 != c.T0)
        {
            // S4 = 3 × index, the entry's word offset; multiplied by 4 below it becomes the byte
            // offset, so entry i starts at base + 12i.
            c.V0 = c.S1 << 1;
            c.S4 = c.V0 + c.S1;
            while (true)
            {
                c.V0 = c.S4 << 2;
                c.T1 = 0x801E0000u;
                c.T1 = c.T1 - 0x1BB4u;
                c.V0 = c.V0 + c.T1;
                c.A1 = c.S6;
                c.S0 = m.ReadU32(c.V0 + 0x8);
                c.A0 = m.ReadU32(c.V0 + 0x0);
                c.T1 = m.ReadU32(c.SP + 0x5C);
                c.A3 = c.S3;
                m.WriteU32(c.SP + 0x18, 0u);
                // T0 holds the stop index the loop compares against. It is spilled around the call
                // because the callee may overwrite it.
                m.WriteU32(c.SP + 0x20, c.T0);
                c.A0 = c.A0 & 0xFFu;
                // Replicates the low byte of entry word 0 into three bytes and negates the result.
                // Example: 0x40 gives 0x404040, which is passed as 0xFFBFBFC0 in the second stack
                // slot.
                c.V0 = c.A0 << 16;
                c.V1 = c.A0 << 8;
                c.V0 = c.V0 | c.V1;
                c.V0 = c.V0 | c.A0;
                c.V0 = 0u - c.V0;
                c.A0 = c.FP;
                c.A2 = c.S0;
                m.WriteU32(c.SP + 0x10, c.T1);
                m.WriteU32(c.SP + 0x14, c.V0);
                // RA is set to the address just after this call, 0x801CEDB0.
                c.RA = 2149379504u;
                func_801CE534(c, m);
                c.T0 = m.ReadU32(c.SP + 0x20);
                if (c.S7 == 0)
                {
                    // A0 for the next call moves on by this entry's word 8.
                    c.FP = c.FP + c.S0;
                }
                else
                {
                    c.FP = c.FP + c.S0;
                    // Adding the sign bit before the arithmetic shift halves S0 rounding toward
                    // zero, so 9 gives 4 and -9 gives -4. S6 then moves by S7 times that half;
                    // with S7 = 1 and width 8, the next A1 is 4 higher.
                    c.V0 = c.S0 >> 31;
                    c.V0 = c.S0 + c.V0;
                    c.V0 = (uint)((int)c.V0 >> 1); // sra
                    long mul0 = (long)(int)c.S7 * (long)(int)c.V0;
                    c.LO = (uint)mul0;
                    c.HI = (uint)(mul0 >> 32);
                    c.T1 = c.LO;
                    c.S6 = c.S6 + c.T1;
                }
                if (c.S2 == 0)
                {
                    c.V0 = c.S0 >> 31;
                }
                else
                {
                    c.V0 = c.S0 >> 31;
                    c.V0 = c.S0 + c.V0;
                    c.V0 = (uint)((int)c.V0 >> 1); // sra
                    // The same halving, scaled by S2, moves S3 for the next call.
                    long mul1 = (long)(int)c.S2 * (long)(int)c.V0;
                    c.LO = (uint)mul1;
                    c.HI = (uint)(mul1 >> 32);
                    c.T1 = c.LO;
                    c.S3 = c.S3 + c.T1;
                }
                // S4 steps by 3 words per index step, matching the 12-byte entry stride in either
                // direction.
                c.V0 = c.S5 << 1;
                c.V0 = c.V0 + c.S5;
                c.S1 = c.S1 + c.S5;
                if (c.S1 == c.T0)
                {
                    break;
                }
                c.S4 = c.S4 + c.V0;
            }
            c.S4 = c.S4 + c.V0;
        }

        // Restores the saved registers; nothing is returned in V0.
        c.RA = m.ReadU32(c.SP + 0x4C);
        c.FP = m.ReadU32(c.SP + 0x48);
        c.S7 = m.ReadU32(c.SP + 0x44);
        c.S6 = m.ReadU32(c.SP + 0x40);
        c.S5 = m.ReadU32(c.SP + 0x3C);
        c.S4 = m.ReadU32(c.SP + 0x38);
        c.S3 = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP = c.SP + 0x50;
    }

    /// <summary>
    /// Builds one shaded quad and one 8-byte packet and links both into the ordering-table list
    /// chosen by the word at 0x800B0000-0x4C64. Coordinates come from A0, four 12-byte records
    /// using the low halfwords of words 0 and 1; per-vertex bytes come from A1's twelve words. A
    /// nonzero A2 sets bit 1 of the quad's code and changes GetTPage's second argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CEE34(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149379636);
        c.SP = c.SP - 0x28u;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A1;
        c.V0 = 0x800B0000u;
        c.V1 = 0x801E0000u;
        // The selector word is compared with the copy cached at 0x801E0000-0x1B7C. A change
        // re-bases both write cursors and zeroes the use count.
        c.A1 = m.ReadU32(c.V0 - 0x4C64);
        c.V0 = m.ReadU32(c.V1 - 0x1B7C);
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x1C, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x20, c.RA);
        if (c.A1 == c.V0)
        {
            m.WriteU32(c.SP + 0x10, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 0x10, c.S0);
            c.A0 = 0x801E0000u;
            // 9 × A1 shifted left by 9 is A1 × 0x1200, which is 128 slots of 0x24 bytes; the
            // packet cursor uses A1 × 0x400, which is 128 slots of 8 bytes. Example: A1 = 1 gives
            // cursors 0x801F5BD8 and 0x801F71D8.
            c.V0 = c.A1 << 3;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 9;
            m.WriteU32(c.V1 - 0x1B7C, c.A1);
            c.V1 = 0x801F0000u;
            c.V1 = c.V1 + 0x49D8u;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A0 - 0x1B80, c.V0);
            c.A0 = 0x801E0000u;
            c.V1 = c.A1 << 10;
            c.V0 = 0x801F0000u;
            c.V0 = c.V0 + 0x6DD8u;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x801E0000u;
            m.WriteU32(c.A0 - 0x1B84, c.V1);
            m.WriteU32(c.V0 - 0x1B78, 0u);
        }
        c.V0 = 0x801E0000u;
        c.V0 = m.ReadU32(c.V0 - 0x1B78);
        // Only 128 items fit per selector value, matching the strides above. Once the count
        // reaches 128 the call adds nothing until the selector changes.
        c.V0 = (uint)((int)c.V0 < 128 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A1 = 0u;
        }
        else
        {
            c.A1 = 0u;
            c.S0 = 0x801E0000u;
            c.A0 = m.ReadU32(c.S0 - 0x1B80);
            c.A2 = 0x24u;
            c.RA = 2149379800u;
            // Zero-fills the 0x24-byte quad slot first, so bytes not copied below end up 0.
            memset(c, m);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            // Halfwords at source offsets 0 and 4 of each 12-byte record land at slot offsets
            // 8/10, 16/18, 24/26 and 32/34, one 8-byte stride per vertex.
            c.V0 = m.ReadU16(c.S2 + 0x0);
            m.WriteU16(c.V1 + 8, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S2 + 0x4);
            m.WriteU16(c.V1 + 10, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S2 + 12);
            m.WriteU16(c.V1 + 16, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S2 + 16);
            m.WriteU16(c.V1 + 18, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S2 + 24);
            m.WriteU16(c.V1 + 24, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S2 + 28);
            m.WriteU16(c.V1 + 26, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S2 + 36);
            m.WriteU16(c.V1 + 32, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S2 + 40);
            m.WriteU16(c.V1 + 34, (ushort)c.V0);
            // Low bytes of A1's words 0-2, 3-5, 6-8 and 9-11 fill slot bytes 4-6, 12-14, 20-22 and
            // 28-30, the three bytes in front of each coordinate pair.
            c.V0 = m.ReadU8(c.S1 + 0);
            m.WriteU8(c.V1 + 4, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 4);
            m.WriteU8(c.V1 + 5, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 8);
            m.WriteU8(c.V1 + 6, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 12);
            m.WriteU8(c.V1 + 12, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 16);
            m.WriteU8(c.V1 + 13, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 20);
            m.WriteU8(c.V1 + 14, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 24);
            m.WriteU8(c.V1 + 20, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 28);
            m.WriteU8(c.V1 + 21, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 32);
            m.WriteU8(c.V1 + 22, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 36);
            m.WriteU8(c.V1 + 28, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 40);
            m.WriteU8(c.V1 + 29, (byte)c.V0);
            c.V1 = m.ReadU32(c.S0 - 0x1B80);
            c.V0 = m.ReadU8(c.S1 + 44);
            m.WriteU8(c.V1 + 30, (byte)c.V0);
            c.A0 = m.ReadU32(c.S0 - 0x1B80);
            c.RA = 2149380100u;
            // SetPolyG4 writes the slot's length and code bytes, so the bit 1 edit of byte 7 that
            // follows must come after it.
            SetPolyG4(c, m);
            if (c.S3 != 0)
            {
                c.V1 = m.ReadU32(c.S0 - 0x1B80);
                c.V0 = m.ReadU8(c.V1 + 7);
                c.V0 = c.V0 | 2;
            }
            else
            {
                c.V1 = m.ReadU32(c.S0 - 0x1B80);
                c.V0 = m.ReadU8(c.V1 + 7);
                c.V0 = c.V0 & 0xFDu;
            }
            m.WriteU8(c.V1 + 7, (byte)c.V0);
            c.V0 = 0x800B0000u;
            c.V1 = 0x800B0000u;
            // Depth is word 2 of the first record, shifted right arithmetically by the word at
            // 0x800B0000-0x5538, plus the word at 0x800B0000-0x4BE4, clamped to 1..2046. Example:
            // 0x3000 shifted by 2, plus 0, is 3072 and clamps to 2046; -5 becomes 1.
            c.A2 = m.ReadU32(c.S2 + 8);
            c.V0 = m.ReadU32(c.V0 - 0x5538);
            c.V1 = m.ReadU32(c.V1 - 0x4BE4);
            c.A2 = (uint)((int)c.A2 >> (int)(c.V0 & 31));
            c.A2 = c.A2 + c.V1;
            c.V0 = (uint)((int)c.A2 < 2047 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A2 = 2046u;
            }
            if ((int)c.A2 > 0)
            {
                c.A1 = 0x00FF0000u;
            }
            else
            {
                c.A1 = 0x00FF0000u;
                c.A2 = 1u;
            }
            c.A1 = c.A1 | 0xFFFFu;
            c.V1 = 0x800F0000u;
            c.V0 = 0x800B0000u;
            c.A0 = m.ReadU32(c.V0 - 0x4C64);
            c.V1 = c.V1 + 0xB38u;
            // The table entry is 0x800F0B38 + 20 × selector. Its word 4 is the list base, and the
            // depth picks the 4-byte list head S1.
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.S1 = m.ReadU32(c.V0 + 0x4);
            c.V0 = c.A2 << 2;
            c.S1 = c.S1 + c.V0;
            c.V0 = 0x801E0000u;
            c.V0 = m.ReadU32(c.V0 - 0x1B80);
            // Head insertion: the head takes the slot address's low 24 bits, and the slot's first
            // word takes the old head ORed with 0x08000000, so the list stays chained through the
            // new slot.
            c.V1 = m.ReadU32(c.S1 + 0x0);
            c.A0 = c.V0 & c.A1;
            c.V0 = 0x8000000u;
            c.V1 = c.V1 | c.V0;
            m.WriteU32(c.S1 + 0x0, c.A0);
            if (c.S3 == 0)
            {
                m.WriteU32(c.A0 + 0x0, c.V1);
            }
            else
            {
                m.WriteU32(c.A0 + 0x0, c.V1);
                // A2 = k gives k - 1 as GetTPage's second argument, and A2 = 0 gives 1. Example:
                // A2 = 3 gives 2.
                c.A0 = 1u;
                c.A1 = c.S3 - 1u;
                goto L0;
            }
            c.A0 = 1u;
            c.A1 = c.A0;
            L0:

            c.A2 = 0;
            c.A3 = c.A2;
            c.S0 = 0x801E0000u;
            c.V1 = m.ReadU32(c.S0 - 0x1B84);
            c.V0 = c.A0;
            // Byte 3 of the 8-byte packet is set to 1, the same value later passed as GetTPage's
            // first argument.
            m.WriteU8(c.V1 + 3, (byte)c.V0);
            c.RA = 2149380340u;
            GetTPage(c, m);
            c.A0 = 0xE1000000u;
            c.A0 = c.A0 | 0x200u;
            // Keeps bits 0x9FF of GetTPage's result and ORs in 0xE1000200 to form the packet's
            // second word.
            c.V0 = c.V0 & 0x9FFu;
            c.V1 = m.ReadU32(c.S0 - 0x1B84);
            c.V0 = c.V0 | c.A0;
            m.WriteU32(c.V1 + 4, c.V0);
            c.V1 = 0x00FF0000u;
            c.A1 = 0x801E0000u;
            c.V0 = m.ReadU32(c.A1 - 0x1B84);
            c.V1 = c.V1 | 0xFFFFu;
            c.A0 = c.V0 & c.V1;
            // The same head insertion, this time with 0x01000000. Because it is inserted after the
            // quad, the packet now sits ahead of the quad in this list.
            c.V1 = m.ReadU32(c.S1 + 0x0);
            c.V0 = 0x1000000u;
            m.WriteU32(c.S1 + 0x0, c.A0);
            c.V1 = c.V1 | c.V0;
            m.WriteU32(c.A0 + 0x0, c.V1);
            c.V1 = 0x801E0000u;
            c.V0 = m.ReadU32(c.V1 - 0x1B80);
            c.A0 = 0x801E0000u;
            // Both cursors and the count advance only after both items are linked, keeping each
            // cursor at base + count × stride.
            c.V0 = c.V0 + 0x24u;
            m.WriteU32(c.V1 - 0x1B80, c.V0);
            c.V0 = m.ReadU32(c.A1 - 0x1B84);
            c.V1 = m.ReadU32(c.A0 - 0x1B78);
            c.V0 = c.V0 + 8u;
            c.V1 = c.V1 + 1u;
            m.WriteU32(c.A1 - 0x1B84, c.V0);
            m.WriteU32(c.A0 - 0x1B78, c.V1);
        }

        c.RA = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x28;
    }

    /// <summary>
    /// Returns in V0 the index (0 or 1) of the first record whose word 0x20 shares a bit with mask
    /// A0, or -1 if neither does. Records start at 0x801E0000-0x1AB8 and are 0x14 bytes apart.
    /// Example: mask 0x10 against words 0x00 and 0x30 returns 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CF17C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149380476);
        c.A2 = 0xFFFFFFFFu; // -1 sentinel
        c.V1 = 0u;
        c.A3 = c.A2;
        c.V0 = 0x801E0000u;
        c.A1 = c.V0 - 0x1AB8u;
        while (true)
        {
            // Stops scanning once an index has been found, so the lower index wins when both
            // match.
            if (c.A2 != c.A3)
            {
                goto L0;
            }
            c.V0 = m.ReadU32(c.A1 + 0x20);
            c.V0 = c.V0 & c.A0;
            if (c.V0 != 0)
            {
                c.A2 = c.V1;
            }
            c.V1 = c.V1 + 1u;
            c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.A1 = c.A1 + 0x14u;
        }
        c.A1 = c.A1 + 0x14u;
        L0:

        c.V0 = c.A2;
    }

    /// <summary>
    /// Sets up the two-record state. It runs eight rounds of func_8006A2F0(8) followed by
    /// func_8006ACE0 for indexes 0 and 1, calls func_8006ACE0 once more per index to fill the
    /// presence words, then stores 0x14 and 0xA and passes them to func_80069594.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CF1C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149380552);
        c.SP = c.SP - 0x28u;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = 0u;
        m.WriteU32(c.SP + 0x20, c.RA);
        m.WriteU32(c.SP + 0x1C, c.S3);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x10, c.S0);
        while (true)
        {
            c.A0 = 8u;
            c.RA = 2149380588u;
            func_8006A2F0(c, m);
            c.S0 = 0u;
            do
            {
                c.A0 = c.S0;
                c.RA = 2149380600u;
                func_8006ACE0(c, m);
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)((int)c.S0 < 2 ? 1 : 0);
            }
            while (c.V0 != 0);
            c.S1 = c.S1 + 1u;
            c.V0 = (uint)((int)c.S1 < 8 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.V0 = 0x801E0000u;
        }
        c.V0 = 0x801E0000u;
        // The base word counts indexes for which func_8006ACE0 returned nonzero and is rebuilt
        // from zero below.
        m.WriteU32(c.V0 - 0x1AB8, 0u);
        c.S1 = 0u;
        c.S3 = 0xFFFFFFFFu;
        c.S2 = c.V0;
        c.S0 = c.S2 - 0x1AB8u;
        while (true)
        {
            c.A0 = c.S1;
            c.RA = 2149380660u;
            func_8006ACE0(c, m);
            // A nonzero result stores 1 at base + 4 + 4i and bumps the count. A zero result stores
            // -1, which func_801CF2A8 and func_801CF488 treat as absent.
            if (c.V0 != 0)
            {
                c.V0 = 1u;
            }
            else
            {
                c.V0 = 1u;
                m.WriteU32(c.S0 + 0x4, c.S3);
                goto L0;
            }
            m.WriteU32(c.S0 + 0x4, c.V0);
            c.V0 = m.ReadU32(c.S2 - 0x1AB8);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S2 - 0x1AB8, c.V0);
            L0:

            c.S1 = c.S1 + 1u;
            c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.S0 = c.S0 + 4u;
        }
        c.S0 = c.S0 + 4u;
        // The same two values go to base + 0x14 and base + 0x18 and, as A0 and A1, to
        // func_80069594.
        c.A0 = 0x14u;
        c.V0 = 0x801E0000u;
        c.V0 = c.V0 - 0x1AB8u;
        c.V1 = c.A0;
        m.WriteU32(c.V0 + 0x14, c.V1);
        c.V1 = 0xAu;
        c.A1 = c.V1;
        m.WriteU32(c.V0 + 0x18, c.V1);
        c.RA = 2149380748u;
        func_80069594(c, m);

        c.RA = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x28;
    }

    /// <summary>
    /// Refreshes both records on each call. It clears the summary words at base + 0x44, 0x48 and
    /// 0x4C and the present count, then re-tests each index with func_8006ACE0 and reads its bits.
    /// It derives edges against the previous call's bits, ORs them into the summaries, and finally
    /// updates an idle counter at base + 0x50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CF2A8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149380776);
        c.SP = c.SP - 0x30u;
        c.A0 = 8u;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = 0x801E0000u;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.S1 - 0x1AB8u;
        m.WriteU32(c.SP + 0x2C, c.RA);
        m.WriteU32(c.SP + 0x28, c.S6);
        m.WriteU32(c.SP + 0x24, c.S5);
        m.WriteU32(c.SP + 0x20, c.S4);
        m.WriteU32(c.SP + 0x1C, c.S3);
        m.WriteU32(c.SP + 0x18, c.S2);
        // The three summaries and the count are rebuilt from zero on every call.
        m.WriteU32(c.S0 + 0x44, 0u);
        m.WriteU32(c.S0 + 0x48, 0u);
        m.WriteU32(c.S0 + 0x4C, 0u);
        m.WriteU32(c.S1 - 0x1AB8u, 0u);
        c.RA = 2149380844u;
        func_8006A2F0(c, m);
        c.S2 = 0u;
        // S3 walks the 4-byte per-index words at base + 4 and base + 0xC, and S1 walks the
        // 0x14-byte records; S4 and S6 stay on the base.
        c.S6 = c.S1;
        c.S5 = 1u;
        c.S4 = c.S0;
        c.S1 = c.S4;
        c.S3 = c.S1;
        while (true)
        {
            c.A0 = c.S2;
            c.RA = 2149380876u;
            func_8006ACE0(c, m);
            if (c.V0 == 0)
            {
                c.V0 = 0xFFFFFFFFu;
            }
            else
            {
                c.V0 = 0xFFFFFFFFu;
                m.WriteU32(c.S3 + 0x4, c.S5);
                c.V0 = m.ReadU32(c.S6 - 0x1AB8);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.S6 - 0x1AB8, c.V0);
                goto L0;
            }
            m.WriteU32(c.S3 + 0x4, c.V0);
            L0:

            c.V0 = 0x800B0000u;
            // Bit i of the word at 0x800B0000-0x4CF4 becomes a 1 or 0 flag at base + 0xC + 4i.
            c.V0 = m.ReadU32(c.V0 - 0x4CF4);
            c.V0 = (uint)((int)c.V0 >> (int)(c.S2 & 31));
            c.V0 = c.V0 & 1u;
            if (c.V0 == 0)
            {
                m.WriteU32(c.S3 + 0xC, 0u);
            }
            else
            {
                m.WriteU32(c.S3 + 0xC, c.S5);
            }
            c.V1 = m.ReadU32(c.S3 + 0x4);
            c.V0 = 0xFFFFFFFFu;
            // For an absent index (-1) both values are taken as 0 and no read calls are made; its
            // old bits then show up as falling edges.
            if (c.V1 != c.V0)
            {
                c.A0 = c.S2;
            }
            else
            {
                c.A0 = c.S2;
                c.S0 = 0u;
                c.V1 = c.S0;
                goto L1;
            }
            // func_8006A6CC(i, 1) is read twice, with func_80069FB4(i, 0x10) in between. The first
            // result, masked to 16 bits, is the current bits, and the second goes to record word
            // 0x2C.
            c.A1 = 1u;
            c.RA = 2149380988u;
            func_8006A6CC(c, m);
            c.S0 = c.V0 & 0xFFFFu;
            c.A0 = c.S2;
            c.A1 = 0x10u;
            c.RA = 2149381004u;
            func_80069FB4(c, m);
            c.A0 = c.S2;
            c.A1 = 1u;
            c.RA = 2149381016u;
            func_8006A6CC(c, m);
            c.V1 = c.V0 & 0xFFFFu;
            L1:

            m.WriteU32(c.S1 + 0x2C, c.V1);
            c.V0 = m.ReadU32(c.S4 + 0x4C);
            c.V0 = c.V0 | c.V1;
            m.WriteU32(c.S4 + 0x4C, c.V0);
            // Record word 0x1C still holds the previous call's bits here and is overwritten with
            // the new bits right after.
            c.V1 = m.ReadU32(c.S1 + 0x1C);
            c.S3 = c.S3 + 4u;
            m.WriteU32(c.S1 + 0x20, c.S0);
            m.WriteU32(c.S1 + 0x1C, c.S0);
            // Edges are computed as changed = new XOR old, rising = changed AND new (stored at
            // 0x24) and falling = changed AND NOT new (stored at 0x28). Example: old 0b0110 and
            // new 0b0011 give rising 0b0001 and falling 0b0100.
            c.V1 = c.S0 ^ c.V1;
            c.V0 = c.V1 & c.S0;
            m.WriteU32(c.S1 + 0x24, c.V0);
            c.V0 = ~(0u | c.S0);
            c.V1 = c.V1 & c.V0;
            m.WriteU32(c.S1 + 0x28, c.V1);
            // Base + 0x44 collects the rising bits and base + 0x48 the current bits of both
            // records; base + 0x4C collected the second reads above.
            c.V0 = m.ReadU32(c.S4 + 0x44);
            c.V1 = m.ReadU32(c.S1 + 0x24);
            c.S2 = c.S2 + 1u;
            c.V0 = c.V0 | c.V1;
            m.WriteU32(c.S4 + 0x44, c.V0);
            c.V0 = m.ReadU32(c.S4 + 0x48);
            c.V1 = m.ReadU32(c.S1 + 0x20);
            c.V0 = c.V0 | c.V1;
            m.WriteU32(c.S4 + 0x48, c.V0);
            c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.S1 = c.S1 + 0x14u;
        }
        c.S1 = c.S1 + 0x14u;
        c.V0 = 0x801E0000u;
        c.V1 = c.V0 - 0x1AB8u;
        // Base + 0x50 counts consecutive calls in which neither record had any bit set, and any
        // set bit resets it to 0.
        c.V0 = m.ReadU32(c.V1 + 0x48);
        if (c.V0 == 0)
        {
            c.V0 = m.ReadU32(c.V1 + 0x50);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.V1 + 0x50, c.V0);
        }
        else
        {
            m.WriteU32(c.V1 + 0x50, 0u);
        }
        c.V0 = 0x801E0000u;
        c.V0 = m.ReadU32(c.V0 - 0x1A70);
        // rand and then func_8003246C are called only while the word at 0x801E0000-0x1A70 is zero.
        if (c.V0 == 0)
        {
            c.RA = 2149381208u;
            rand(c, m);
            c.RA = 2149381216u;
            func_8003246C(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x2C);
        c.S6 = m.ReadU32(c.SP + 0x28);
        c.S5 = m.ReadU32(c.SP + 0x24);
        c.S4 = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x30;
    }

    /// <summary>
    /// If both presence words at base + 4 and base + 8 hold -1, it stores 1 at 0x801E0000-0x1A64
    /// and 0xB9 at 0x801E0000-0x1B58 and returns 1 in V0. Otherwise it stores 0 at
    /// 0x801E0000-0x1A64, stores 0xB6 at 0x801E0000-0x1B58 only when A0 equals 0x801E236C, and
    /// returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CF488(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149381256);
        c.A2 = 0u;
        c.A1 = c.A2;
        c.A3 = 0xFFFFFFFFu;
        c.V0 = 0x801E0000u;
        c.V1 = c.V0 - 0x1AB8u;
        while (true)
        {
            c.V0 = m.ReadU32(c.V1 + 0x4);
            // Counts absent indexes only; the value 1 of a present index does not match.
            if (c.V0 == c.A3)
            {
                c.A2 = c.A2 + 1u;
            }
            c.A1 = c.A1 + 1u;
            c.V0 = (uint)((int)c.A1 < 2 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.V1 = c.V1 + 0x4u;
        }
        c.V1 = c.V1 + 0x4u;
        c.V0 = 2u;
        if (c.A2 != c.V0)
        {
            c.V0 = 0x801E0000u;
        }
        else
        {
            c.V0 = 0x801E0000u;
            c.V0 = 1u;
            c.A0 = 0x801E0000u;
            c.V1 = c.V0;
            m.WriteU32(c.A0 - 0x1A64, c.V1);
            c.A0 = 0x801E0000u;
            c.V1 = 0xB9u;
            m.WriteU32(c.A0 - 0x1B58, c.V1);
            return;
        }
        m.WriteU32(c.V0 - 0x1A64, 0u);
        c.V0 = 0x801E0000u;
        c.V0 = c.V0 + 0x236Cu;
        if (c.A0 != c.V0)
        {
            c.V1 = 0x801E0000u;
        }
        else
        {
            c.V1 = 0x801E0000u;
            c.V0 = 0xB6u;
            m.WriteU32(c.V1 - 0x1B58, c.V0);
        }
        c.V0 = 0u;
    }

    /// <summary>
    /// Clears a frame-buffer rectangle to zero colour and waits, then reinitialises graphics,
    /// geometry and display before calling func_80070370(0x200, 0xF0).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CF510(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149381392);
        c.SP = c.SP - 0x20u;
        c.V0 = 0x801D0000u;
        c.A0 = c.SP + 0x10u;
        c.A1 = 0u;
        c.A2 = c.A1;
        m.WriteU32(c.SP + 0x18, c.RA);
        c.T2 = c.V0 - 0x6E24u;
        // The left/right load pairs assemble two words from 0x801C91DC without needing word
        // alignment. They form the 8-byte rectangle at SP + 0x10 that ClearImage receives in A0,
        // with zero in A1 to A3.
        c.V1 = m.ReadWordLeft(c.V1, c.T2 + 0x3u);
        c.V1 = m.ReadWordRight(c.V1, c.T2 + 0x0u);
        c.T0 = m.ReadWordLeft(c.T0, c.T2 + 0x7u);
        c.T0 = m.ReadWordRight(c.T0, c.T2 + 0x4u);
        m.WriteWordLeft(c.SP + 0x13, c.V1);
        m.WriteWordRight(c.SP + 0x10, c.V1);
        m.WriteWordLeft(c.SP + 0x17, c.T0);
        m.WriteWordRight(c.SP + 0x14, c.T0);
        c.A3 = c.A1;
        c.RA = 2149381460u;
        ClearImage(c, m);
        c.A0 = 0u;
        c.RA = 2149381468u;
        // DrawSync(0) waits until queued drawing, including the clear, has finished before
        // ResetGraph runs.
        DrawSync(c, m);
        c.A0 = 3u;
        c.RA = 2149381476u;
        ResetGraph(c, m);
        c.RA = 2149381484u;
        InitGeom(c, m);
        // 0x1F4 is 500, passed to SetGeomScreen after InitGeom has set up the geometry state.
        c.A0 = 0x1F4u;
        c.RA = 2149381492u;
        SetGeomScreen(c, m);
        c.A0 = 1u;
        c.RA = 2149381500u;
        SetDispMask(c, m);
        c.A0 = 0x200u;
        c.A1 = 0xF0u;
        c.RA = 2149381512u;
        func_80070370(c, m);
        c.RA = m.ReadU32(c.SP + 0x18);
        c.SP = c.SP + 0x20;
    }

    /// <summary>
    /// Runs func_801CBD5C, then the graphics reset in func_801CF510, then func_801D1354 only if the
    /// signed halfword at 0x800A201E is nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CF598(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149381528);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 0x10, c.RA);
        c.RA = 2149381544u;
        func_801CBD5C(c, m);
        c.RA = 2149381552u;
        func_801CF510(c, m);
        c.V0 = 0x800A0000u;
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x201E);
        if (c.V0 != 0)
        {
            c.RA = 2149381580u;
            func_801D1354(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }
}
