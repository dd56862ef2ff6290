/*
 * Recompiled MIPS routines that work on a CpuContext register file and an IMemory address space.
 * Arguments arrive in A0-A3 and the caller's stack, and RA and S registers are saved on the
 * emulated stack around calls. A table of 172-byte entries at 0x800E9490 is indexed by the signed
 * halfword at offset 2 of a caller's record. func_8006F00C writes into that table, and
 * func_8006F1D8 copies an entry into a working block at 0x800F5F38, clears a buffer, hands the
 * block to func_8007A2F8 and returns three words through output pointers. func_8006F0F8 and
 * func_8006F16C copy and fill words and halt through func_8001F130 and Bios.Break when the byte
 * count is not a multiple of 4, while func_8006F048 and func_8006F300 wrap 32-bit values by steps
 * of 0x10000000 and func_8006EFB8 repacks four halfwords for LoadImage.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Bindings;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Mmio;
using RecompOne.Runtime.Timing;
using RecompOne.Runtime.VectorUnit.Scalar;
using RecompOne.Runtime.VectorUnit.Vu0.Top;
#nullable enable

namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    // Function: func_8006EFB8 @ 0x8006EFB8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006EFB8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006EFB8);
        // Reserves a 32-byte frame. RA is saved at SP+24 because the LoadImage call overwrites it,
        // and SP+16..SP+23 hold a local copy of four halfwords.
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 24u, c.RA);
        // Copies the halfwords at A0+22, +24, +26 and +28 into the stack block in the same order,
        // so LoadImage receives them as one contiguous 8-byte record.
        c.V0 = (uint)m.ReadU16(c.A0 + 22u);
        m.WriteU16(c.SP + 16u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 24u);
        m.WriteU16(c.SP + 18u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 26u);
        m.WriteU16(c.SP + 20u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 28u);
        m.WriteU16(c.SP + 22u, (ushort)c.V0);
        // The word at A0+8 is read before A0 is replaced with the stack block's address, since
        // both arguments come from the original A0.
        c.A1 = m.ReadU32(c.A0 + 8u);
        c.A0 = c.SP + 16u;
        c.RA = 0x8006EFFC;
        LoadImage(c, m);
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }

    // Function: func_8006F00C @ 0x8006F00C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006F00C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006F00C);
        // The sign-extended halfword at A0+2 is the index. The shift-add chain yields index*172
        // (3v, 12v, 11v, 44v, 43v, 172v), which is one table entry's size, 0xAC.
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 2u);
        c.V1 = c.V0 << 1;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        // The table base is 0x800F0000-0x6B70 = 0x800E9490. For example, index 2 gives entry
        // 0x800E95E8, so A1 is stored at 0x800E9684 and A2 at 0x800E9688.
        c.V0 = 0x800F0000u;
        c.V0 = c.V0 - 0x6b70u;
        c.V1 = c.V1 + c.V0;
        m.WriteU32(c.V1 + 0x9c, c.A1);
        m.WriteU32(c.V1 + 0xa0, c.A2);
    }

    // Function: func_8006F048 @ 0x8006F048
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006F048(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006F048);
        // Normalises the words at A0, A0+4 and A0+8 in place. First, any word above 0x07FF0000
        // drops by 0x10000000; then any word below 0xF8010000 (-0x07FF0000 as signed) rises by
        // 0x10000000.
        c.V1 = m.ReadU32(c.A0);
        c.A1 = 0x07FF0000u;
        // The compare is signed, so negative words are never lowered here. For example, 0x0C000000
        // becomes 0xFC000000 (-0x04000000) and then passes the second check unchanged.
        c.V0 = (uint)(((int)c.A1 < (int)c.V1) ? 1 : 0);
        if (c.V0 == 0)
        {
            // V0 gets the same constant on both paths, but only the taken path adds it and stores,
            // so words already in range are not rewritten.
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A0, c.V0);
        }
        c.V1 = m.ReadU32(c.A0 + 4u);
        c.V0 = (uint)(((int)c.A1 < (int)c.V1) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A0 + 4u, c.V0);
        }
        c.V1 = m.ReadU32(c.A0 + 8u);
        c.V0 = (uint)(((int)c.A1 < (int)c.V1) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A0 + 8u, c.V0);
        }
        // The lower-bound pass re-reads each word and so sees the first pass's result. For
        // example, 0xF4000000 (-0x0C000000) is below the bound and becomes 0x04000000. Each word
        // moves by at most one step per pass.
        c.V1 = m.ReadU32(c.A0);
        c.A1 = 0xF8010000u;
        c.V0 = (uint)(((int)c.V1 < (int)c.A1) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A0, c.V0);
        }
        c.V1 = m.ReadU32(c.A0 + 4u);
        c.V0 = (uint)(((int)c.V1 < (int)c.A1) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A0 + 4u, c.V0);
        }
        c.V1 = m.ReadU32(c.A0 + 8u);
        c.V0 = (uint)(((int)c.V1 < (int)c.A1) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A0 + 8u, c.V0);
        }
    }

    // Function: func_8006F0F8 @ 0x8006F0F8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006F0F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006F0F8);
        // A frame is needed only to keep RA across the func_8001F130 call on the error path.
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        // A2 is a byte count, and the arithmetic shift gives whole words: 0xAC bytes gives 43
        // words. A zero or negative count skips the loop.
        c.A3 = (uint)((int)c.A2 >> 2);
        if ((int)c.A3 <= 0)
        {
            c.V1 = 0;
        }
        else
        {
            c.V1 = 0;
            while (true)
            {
                // Copies one word from A1 to A0 per iteration. A1 advances every time, but A0
                // advances only when another word follows, plus once after the loop, so both end
                // just past their last word.
                c.V0 = m.ReadU32(c.A1);
                c.A1 = c.A1 + 4u;
                c.V1 = c.V1 + 1u;
                m.WriteU32(c.A0, c.V0);
                c.V0 = (uint)(((int)c.V1 < (int)c.A3) ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.A0 + 4u;
            }
            c.A0 = c.A0 + 4u;
        }
        // A byte count that is not a multiple of 4 takes the error path, after the whole words
        // have already been copied.
        c.V0 = c.A2 & 3u;
        if (c.V0 == 0)
        {
            c.A0 = 0x800A0000u;
        }
        else
        {
            // Passes three fixed addresses and 0x9E8 to func_8001F130, then spins on Bios.Break
            // forever, so this path never returns to the caller.
            c.A0 = 0x800A0000u;
            c.A1 = 0x800A0000u;
            c.A2 = 0x800A0000u;
            c.A0 = c.A0 - 0x5cc8u;
            c.A1 = c.A1 - 0x5c4cu;
            c.A2 = c.A2 - 0x5c88u;
            c.A3 = 0x9e8;
            c.RA = 0x8006F150;
            func_8001F130(c, m);
            while (true)
            {
                Bios.Break(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // Function: func_8006F16C @ 0x8006F16C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006F16C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006F16C);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        // Uses the same word-count rule as the copy helper: A2 bytes become A2>>2 words, so 0x12C0
        // bytes fills 1200 words.
        c.A3 = (uint)((int)c.A2 >> 2);
        if ((int)c.A3 <= 0)
        {
            c.V1 = 0;
        }
        else
        {
            c.V1 = 0;
            while (true)
            {
                // Stores the same value, A1, into each word while A0 steps by 4; A1 itself never
                // changes.
                m.WriteU32(c.A0, c.A1);
                c.V1 = c.V1 + 1u;
                c.V0 = (uint)(((int)c.V1 < (int)c.A3) ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.A0 + 4u;
            }
            c.A0 = c.A0 + 4u;
        }
        // A size with low bits set halts through func_8001F130 with 0x9F5 and Bios.Break, after
        // the whole-word part has been filled.
        c.V0 = c.A2 & 3u;
        if (c.V0 == 0)
        {
            c.A0 = 0x800A0000u;
        }
        else
        {
            c.A0 = 0x800A0000u;
            c.A1 = 0x800A0000u;
            c.A2 = 0x800A0000u;
            c.A0 = c.A0 - 0x5cc8u;
            c.A1 = c.A1 - 0x5c4cu;
            c.A2 = c.A2 - 0x5c88u;
            c.A3 = 0x9f5;
            c.RA = 0x8006F1BC;
            func_8001F130(c, m);
            while (true)
            {
                Bios.Break(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // Function: func_8006F1D8 @ 0x8006F1D8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006F1D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006F1D8);
        // The 128-byte frame saves S0-S6 and RA at SP+96..SP+124. The incoming A1, A2 and A3 move
        // into S1, S4 and S6 so they survive the three calls below.
        c.SP = c.SP - 128u;
        m.WriteU32(c.SP + 100u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 112u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 120u, c.S6);
        c.S6 = c.A3;
        m.WriteU32(c.SP + 104u, c.S2);
        c.S2 = 0x800F0000u;
        m.WriteU32(c.SP + 96u, c.S0);
        // S0 is the working block at 0x800F5F38. S2 keeps 0x800F0000, so later accesses at
        // S2+0x5F38 reach the block's first word.
        c.S0 = c.S2 + 0x5f38;
        m.WriteU32(c.SP + 124u, c.RA);
        m.WriteU32(c.SP + 116u, c.S5);
        m.WriteU32(c.SP + 108u, c.S3);
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 2u);
        c.A0 = c.S0;
        c.A2 = 0xac;
        // SP+144 and SP+148 are the caller's SP+16 and SP+20, the fifth and sixth arguments under
        // the MIPS o32 convention. Both are used as output pointers.
        c.S3 = m.ReadU32(c.SP + 144u);
        c.S5 = m.ReadU32(c.SP + 148u);
        // Uses the same index*172 chain and 0x800E9490 base as func_8006F00C; for example, index 1
        // selects 0x800E953C as the copy source.
        c.A1 = c.V0 << 1;
        c.A1 = c.A1 + c.V0;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 - c.V0;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 - c.V0;
        c.A1 = c.A1 << 2;
        c.V0 = 0x800F0000u;
        c.V0 = c.V0 - 0x6b70u;
        c.A1 = c.A1 + c.V0;
        c.RA = 0x8006F250;
        // Copies the whole 0xAC-byte entry into the working block, so the edits that follow change
        // the copy and not the table.
        func_8006F0F8(c, m);
        c.A0 = 0x800F0000u;
        c.A0 = c.A0 + 0x3908;
        c.A1 = 0;
        c.A2 = 0x12c0;
        c.V0 = c.SP + 0x10;
        // Overrides three fields of the copy: +16 points at the buffer at 0x800F3908, the first
        // word points at this frame's local area at SP+16, and +136 is zeroed.
        m.WriteU32(c.S0 + 16u, c.A0);
        m.WriteU32(c.S2 + 0x5f38, c.V0);
        m.WriteU32(c.S0 + 136u, 0u);
        c.RA = 0x8006F274;
        // Clears the 0x12C0-byte buffer at 0x800F3908 to zero.
        func_8006F16C(c, m);
        c.A0 = c.S4;
        c.V0 = 1;
        // Word +4 of the block is set to 1 before func_8007A2F8 runs.
        m.WriteU32(c.S0 + 4u, c.V0);
        // The original A1 indexes a table of signed halfwords at 0x800F0000-0x6968 = 0x800E9698;
        // for example, A1 = 3 reads the halfword at 0x800E969E.
        c.V0 = 0x800F0000u;
        c.V0 = c.V0 - 0x6968u;
        c.S1 = c.S1 << 1;
        c.S1 = c.S1 + c.V0;
        c.A1 = (uint)(short)m.ReadU16(c.S1);
        c.A2 = c.S0;
        c.RA = 0x8006F29C;
        // func_8007A2F8 receives the original A2, that halfword, and the working block's address.
        func_8007A2F8(c, m);
        // Each result is read through the pointer in the block's first word, which is re-read
        // before every access. Its words at +24, +28 and +32 go to the outputs given as the
        // fourth, fifth and sixth arguments.
        c.V0 = m.ReadU32(c.S2 + 0x5f38);
        c.V0 = m.ReadU32(c.V0 + 24);
        m.WriteU32(c.S6, c.V0);
        c.V0 = m.ReadU32(c.S2 + 0x5f38);
        c.V0 = m.ReadU32(c.V0 + 28);
        m.WriteU32(c.S3, c.V0);
        c.V0 = m.ReadU32(c.S2 + 0x5f38);
        c.V0 = m.ReadU32(c.V0 + 32);
        m.WriteU32(c.S5, c.V0);
        c.RA = m.ReadU32(c.SP + 124);
        c.S6 = m.ReadU32(c.SP + 120);
        c.S5 = m.ReadU32(c.SP + 116);
        c.S4 = m.ReadU32(c.SP + 112);
        c.S3 = m.ReadU32(c.SP + 108);
        c.S2 = m.ReadU32(c.SP + 104);
        c.S1 = m.ReadU32(c.SP + 100);
        c.S0 = m.ReadU32(c.SP + 96);
        c.SP = c.SP + 128;
    }

    // Function: func_8006F300 @ 0x8006F300
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006F300(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006F300);
        // The six arguments point at two triples of words: a = (A0, A1, A2) and b = (A3, fifth,
        // sixth). The fifth and sixth sit at the caller's SP+16 and SP+20, read here at SP+40 and
        // SP+44 past the 24-byte frame.
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.S5);
        c.S5 = c.A3;
        // 0x07FF0000 and 0xF8010000 (-0x07FF0000 as signed) bound a difference to about half of
        // the 0x10000000 period.
        c.A0 = 0x07FF0000u;
        m.WriteU32(c.SP + 16u, c.S4);
        m.WriteU32(c.SP + 12u, c.S3);
        m.WriteU32(c.SP + 8u, c.S2);
        m.WriteU32(c.SP + 4u, c.S1);
        c.V0 = m.ReadU32(c.S5);
        c.V1 = m.ReadU32(c.S0);
        c.S3 = m.ReadU32(c.SP + 40u);
        c.S4 = m.ReadU32(c.SP + 44u);
        // In the first pass, each a component gains 0x10000000 when b minus a exceeds 0x07FF0000.
        // For example, b=0x0C000000 and a=0x01000000 differ by 0x0B000000, so a becomes
        // 0x11000000.
        c.V0 = c.V0 - c.V1;
        c.V0 = (uint)(((int)c.A0 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.S0, c.V0);
        }
        c.V0 = m.ReadU32(c.S3);
        c.V1 = m.ReadU32(c.A1);
        c.V0 = c.V0 - c.V1;
        c.V0 = (uint)(((int)c.A0 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A1, c.V0);
        }
        c.V0 = m.ReadU32(c.S4);
        c.V1 = m.ReadU32(c.A2);
        c.V0 = c.V0 - c.V1;
        c.V0 = (uint)(((int)c.A0 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A2, c.V0);
        }
        // The second pass re-reads a and lowers it by 0x10000000 when b minus a is below
        // -0x07FF0000. In the example the difference is now -0x05000000, so a stays 0x11000000.
        c.V0 = m.ReadU32(c.S5);
        c.V1 = m.ReadU32(c.S0);
        c.A0 = 0xF8010000u;
        c.V0 = c.V0 - c.V1;
        c.V0 = (uint)(((int)c.V0 < (int)c.A0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.S0, c.V0);
        }
        c.V0 = m.ReadU32(c.S3);
        c.V1 = m.ReadU32(c.A1);
        c.V0 = c.V0 - c.V1;
        c.V0 = (uint)(((int)c.V0 < (int)c.A0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A1, c.V0);
        }
        c.V0 = m.ReadU32(c.S4);
        c.V1 = m.ReadU32(c.A2);
        c.V0 = c.V0 - c.V1;
        c.V0 = (uint)(((int)c.V0 < (int)c.A0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.A2, c.V0);
        }
        // Builds an alternate form of each triple as x+0x08000000, 0x08000000-y, z+0x08000000,
        // with the middle component negated. T1, T2 and T0 come from a; T7, T5 and T6 come from b.
        c.V0 = 0x08000000u;
        c.T9 = 0x07FF0000u;
        c.A3 = m.ReadU32(c.S0);
        c.S1 = m.ReadU32(c.A1);
        c.S2 = m.ReadU32(c.A2);
        c.V1 = m.ReadU32(c.S5);
        c.T3 = m.ReadU32(c.S3);
        c.T4 = m.ReadU32(c.S4);
        c.T1 = c.A3 + c.V0;
        c.T2 = c.V0 - c.S1;
        c.T0 = c.S2 + c.V0;
        c.T7 = c.V1 + c.V0;
        c.T5 = c.V0 - c.T3;
        c.T6 = c.T4 + c.V0;
        // Each alternate a component is wrapped toward its b component by the same two one-step
        // passes used above.
        c.V0 = c.V1 - c.T1;
        c.V0 = (uint)(((int)c.T9 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.T1 = c.T1 + c.V0;
        }
        c.V0 = c.T3 - c.T2;
        c.V0 = (uint)(((int)c.T9 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.T2 = c.T2 + c.V0;
        }
        c.V0 = c.T4 - c.T0;
        c.V0 = (uint)(((int)c.T9 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.T0 = c.T0 + c.V0;
        }
        c.V0 = c.V1 - c.T1;
        c.T8 = 0xF8010000u;
        c.V0 = (uint)(((int)c.V0 < (int)c.T8) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.T1 = c.T1 + c.V0;
        }
        c.V0 = c.T3 - c.T2;
        c.V0 = (uint)(((int)c.V0 < (int)c.T8) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.T2 = c.T2 + c.V0;
        }
        c.V0 = c.T4 - c.T0;
        c.V0 = (uint)(((int)c.V0 < (int)c.T8) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.T0 = c.T0 + c.V0;
        }
        // Sums the absolute differences to b for the alternate (A0) and for the current a (V1).
        // Only a strictly smaller alternate replaces a, so ties keep a.
        c.A0 = c.V1 - c.T1;
        if ((int)c.A0 < 0)
        {
            c.A0 = 0u - c.A0;
        }
        c.V0 = c.T3 - c.T2;
        if ((int)c.V0 < 0)
        {
            c.V0 = 0u - c.V0;
        }
        c.A0 = c.A0 + c.V0;
        c.V0 = c.T4 - c.T0;
        if ((int)c.V0 < 0)
        {
            c.V0 = 0u - c.V0;
        }
        c.A0 = c.A0 + c.V0;
        c.V1 = c.V1 - c.A3;
        if ((int)c.V1 < 0)
        {
            c.V1 = 0u - c.V1;
        }
        c.V0 = c.T3 - c.S1;
        if ((int)c.V0 < 0)
        {
            c.V0 = 0u - c.V0;
        }
        c.V1 = c.V1 + c.V0;
        c.V0 = c.T4 - c.S2;
        if ((int)c.V0 < 0)
        {
            c.V0 = 0u - c.V0;
        }
        c.V1 = c.V1 + c.V0;
        // Example: a=(0,0,0) and b=(0x07000000,0x01000000,0x07000000). The alternate a is
        // (0x08000000,0x08000000,0x08000000), at distance 0x09000000 against 0x0F000000, so a is
        // replaced.
        c.A0 = (uint)(((int)c.A0 < (int)c.V1) ? 1 : 0);
        if (c.A0 != 0)
        {
            m.WriteU32(c.S0, c.T1);
            m.WriteU32(c.A1, c.T2);
            m.WriteU32(c.A2, c.T0);
        }
        // b's alternate is then wrapped toward the possibly updated a, re-read from memory, and
        // tested the same way. Here the upper test subtracts and the lower test adds, mirroring
        // the a side.
        c.A0 = m.ReadU32(c.S0);
        c.V0 = c.T7 - c.A0;
        c.V0 = (uint)(((int)c.T9 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.T7 = c.T7 + c.V0;
        }
        c.T0 = m.ReadU32(c.A1);
        c.V0 = c.T5 - c.T0;
        c.V0 = (uint)(((int)c.T9 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.T5 = c.T5 + c.V0;
        }
        c.A2 = m.ReadU32(c.A2);
        c.V0 = c.T6 - c.A2;
        c.V0 = (uint)(((int)c.T9 < (int)c.V0) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0xF0000000u;
        }
        else
        {
            c.V0 = 0xF0000000u;
            c.T6 = c.T6 + c.V0;
        }
        c.V0 = c.T7 - c.A0;
        c.V0 = (uint)(((int)c.V0 < (int)c.T8) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.T7 = c.T7 + c.V0;
        }
        c.V0 = c.T5 - c.T0;
        c.V0 = (uint)(((int)c.V0 < (int)c.T8) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.T5 = c.T5 + c.V0;
        }
        c.V0 = c.T6 - c.A2;
        c.V0 = (uint)(((int)c.V0 < (int)c.T8) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 0x10000000u;
        }
        else
        {
            c.V0 = 0x10000000u;
            c.T6 = c.T6 + c.V0;
        }
        c.A1 = c.T7 - c.A0;
        if ((int)c.A1 < 0)
        {
            c.A1 = 0u - c.A1;
        }
        c.V0 = c.T5 - c.T0;
        if ((int)c.V0 < 0)
        {
            c.V0 = 0u - c.V0;
        }
        c.A1 = c.A1 + c.V0;
        c.V0 = c.T6 - c.A2;
        if ((int)c.V0 < 0)
        {
            c.V0 = 0u - c.V0;
        }
        c.A1 = c.A1 + c.V0;
        // In the example, b's alternate (0x0F000000,0x07000000,0x0F000000) is 0x0F000000 from a
        // against the current 0x09000000, so b is left unchanged.
        c.V1 = m.ReadU32(c.S5);
        c.V0 = m.ReadU32(c.S4);
        c.V1 = c.V1 - c.A0;
        if ((int)c.V1 < 0)
        {
            c.V1 = 0u - c.V1;
        }
        c.V0 = c.V0 - c.A2;
        c.A0 = m.ReadU32(c.S3);
        if ((int)c.V0 < 0)
        {
            c.V0 = 0u - c.V0;
        }
        c.A0 = c.A0 - c.T0;
        if ((int)c.A0 < 0)
        {
            c.A0 = 0u - c.A0;
        }
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 + c.V0;
        c.A1 = (uint)(((int)c.A1 < (int)c.V1) ? 1 : 0);
        if (c.A1 != 0)
        {
            m.WriteU32(c.S5, c.T7);
            m.WriteU32(c.S3, c.T5);
            m.WriteU32(c.S4, c.T6);
        }
        c.S5 = m.ReadU32(c.SP + 20);
        c.S4 = m.ReadU32(c.SP + 16);
        c.S3 = m.ReadU32(c.SP + 12);
        c.S2 = m.ReadU32(c.SP + 8);
        c.S1 = m.ReadU32(c.SP + 4);
        c.S0 = m.ReadU32(c.SP);
        c.SP = c.SP + 24;
    }
}
