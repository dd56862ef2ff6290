/*
 * Translated routines here work on a CpuContext register file and an IMemory image, taking
 * arguments in A0/A1 and returning results in V0 in MIPS style. Most of them drive words reached
 * through a pointer table near 0x800B0000 - 0x76xx. The word behind -0x76C4 is polled for status
 * bits and also written with mode values, and the word behind -0x76C8 receives or yields streams
 * of words. The words behind -0x76C0, -0x76BC and -0x76B8 take an address, a size word and a start
 * value. Records passed in A0 have 16-bit fields at +4 and +6 that several routines clamp in place
 * against limits at 0x800B0000 - 0x77C8 and - 0x77C6. Every wait that polls a status bit calls
 * func_80085E58 each round and gives up with -1 when it returns nonzero.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Packs four fields of the record at A0 into one word returned in V0, or returns 0 when A0 is
    /// 0. The bytes at +0 and +2 are divided by 8 and placed at bits 10 and 15. The 16-bit values
    /// at +4 and +6 are negated, kept to their low 8 bits, divided by 8 and placed at bits 0 and 5,
    /// all under top byte 0xE2. Example: bytes 0x40 and 0x20 with +4 = 8 and +6 = 0 give V0 =
    /// 0xE202201F.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80084D40(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80084D40u);
        // Both branches open the same 16-byte frame so the shared exit at L0 can release it; the
        // null case skips all packing.
        if (c.A0 != 0)
        {
            c.SP = c.SP - 16;
        }
        else
        {
            c.SP = c.SP - 16;
            c.V0 = 0;
            goto L0;
        }
        c.A1 = m.ReadU8(c.A0);
        c.A1 = c.A1 >> 3;
        m.WriteU32(c.SP, c.A1);
        c.A2 = (uint)(short)m.ReadU16(c.A0 + 4);
        // Negating before masking turns 8 into 0xF8, so the field holds (256 - value) / 8 for
        // values 1..255, and 0 for 0 or 256; after the mask the signed shift acts like an unsigned
        // one.
        c.A2 = 0 - c.A2;
        c.A2 = c.A2 & 0xFF;
        c.A2 = (uint)((int)c.A2 >> 3);
        m.WriteU32(c.SP + 8, c.A2);
        c.V0 = m.ReadU8(c.A0 + 2);
        c.A1 = c.A1 << 10;
        c.V0 = c.V0 >> 3;
        m.WriteU32(c.SP + 4, c.V0);
        c.V0 = c.V0 << 15;
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 6);
        // A0 is reused as scratch for the top-byte constant because the record pointer is no
        // longer needed once +6 has been read.
        c.A0 = 0xE2000000u;
        c.A1 = c.A1 | c.A0;
        c.V0 = c.V0 | c.A1;
        c.V1 = 0 - c.V1;
        c.V1 = c.V1 & 0xFF;
        c.V1 = (uint)((int)c.V1 >> 3);
        c.A0 = c.V1 << 5;
        c.V0 = c.V0 | c.A0;
        c.V0 = c.V0 | c.A2;
        m.WriteU32(c.SP + 12, c.V1);
    L0:
        c.SP = c.SP + 16;
        
        
        return;
    }

    /// <summary>
    /// Returns in V0 the current value of the control word behind 0x800B0000 - 0x76C4, the word
    /// other routines here poll for bits 0x04000000 and 0x08000000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80084DC0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80084DC0u);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C4);
        c.V0 = m.ReadU32(c.V0 + 0);
        
        
        return;
    }

    /// <summary>
    /// Starts a transfer of A1 words ending at A0 + 4*(A1-1) and waits for it. It sets bit
    /// 0x08000000 behind -0x76A8, clears the word behind -0x76AC, stores the last-word address
    /// behind -0x76B4 and the count behind -0x76B0, then writes 0x11000002 behind -0x76AC. It
    /// returns A1 once bit 0x01000000 of that word is clear, or -1 if func_80085E58 ends the wait.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80084DD8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80084DD8u);
        // S0 keeps the count across the calls, S1 holds the poll mask, and RA is overwritten by
        // the calls, so all three are saved in the frame.
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A1;
        c.A1 = 0x800B0000u;
        c.A1 = m.ReadU32(c.A1 - 0x76A8);
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        c.V0 = m.ReadU32(c.A1 + 0);
        c.V1 = 0x08000000u;
        c.V0 = c.V0 | c.V1;
        // Read-modify-write keeps the other bits of that word and only adds 0x08000000.
        m.WriteU32(c.A1, c.V0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76AC);
        // The word behind -0x76AC is zeroed first and gets 0x11000002 only after the address and
        // count are stored; the wait below watches bit 0x01000000 of this same word.
        m.WriteU32(c.V0, 0);
        // Address of the last word: A0 = 0x80100000 and A1 = 3 give 0x80100000 + 12 - 4 =
        // 0x80100008; a count of 0 gives A0 - 4.
        c.V0 = c.S0 << 2;
        c.V0 = c.V0 - 4;
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76B4);
        c.A0 = c.A0 + c.V0;
        m.WriteU32(c.V1, c.A0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76B0);
        c.V1 = 0x11000000u;
        m.WriteU32(c.V0, c.S0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76AC);
        c.V1 = c.V1 | 2;
        m.WriteU32(c.V0, c.V1);
        // Before each call RA is loaded with the address just after the call site, as a
        // jump-and-link would set it.
        c.RA = 0x80084E50u;
        func_80085E24(c, m);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76AC);
        c.V0 = m.ReadU32(c.V0 + 0);
        c.V1 = 0x01000000u;
        c.V0 = c.V0 & c.V1;
        // If the bit is already clear no waiting happens and the count is returned at once.
        if (c.V0 == 0)
        {
            c.V0 = c.S0;
        }
        else
        {
            c.V0 = c.S0;
            c.S1 = 0x01000000u;
        L1:
            c.RA = 0x80084E7Cu;
            func_80085E58(c, m);
            // A nonzero V0 from func_80085E58 ends the wait with -1 even if the bit never clears.
            if (c.V0 != 0)
            {
                c.V0 = uint.MaxValue;
                goto L0;
            }
            c.V0 = uint.MaxValue;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x76AC);
            c.V0 = m.ReadU32(c.V0 + 0);
            c.V0 = c.V0 & c.S1;
            if (c.V0 != 0)
            {
                c.V0 = c.S0;
                goto L1;
            }
            c.V0 = c.S0;
        }
        L0:
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        
        
        return;
    }

    /// <summary>
    /// Clamps the record's fields at +4 and +6 into 0..limit-1, then builds a word list at
    /// 0x801026F8 and passes it to func_80085600, returning 0. The list draws on A1, the control
    /// word and the record's first eight bytes. A six-word layout is used when the low 6 bits of
    /// both the field at +0 and the clamped +4 are zero. Otherwise a longer layout links to a
    /// four-word block at 0x80102720 filled from func_80085648.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80084EB8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80084EB8u);
        c.SP = c.SP - 32;
        c.T0 = c.A0;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        // The field is read signed for the range test and unsigned for the value written back.
        // Negative values become 0 and values above limit-1 become limit-1: with limit 320, 400
        // becomes 319, -5 becomes 0, and 100 stays 100.
        c.V1 = (uint)(short)m.ReadU16(c.T0 + 4);
        c.A0 = m.ReadU16(c.T0 + 4);
        if ((int)c.V1 < 0)
        {
            c.T1 = c.A1;
        }
        else
        {
            c.T1 = c.A1;
            c.V0 = 0x800B0000u;
            c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x77C8);
            c.V0 = c.V0 - 1;
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU16(c.V1 - 0x77C8);
            if (c.V0 != 0)
            {
                c.V0 = c.V1 - 1;
                goto L0;
            }
            c.V0 = c.V1 - 1;
            c.V0 = c.A0;
            goto L0;
        }
        c.V0 = 0;
    L0:
        c.V1 = (uint)(short)m.ReadU16(c.T0 + 6);
        c.A0 = m.ReadU16(c.T0 + 6);
        if ((int)c.V1 < 0)
        {
            m.WriteU16(c.T0 + 4, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.T0 + 4, (ushort)c.V0);
            c.V0 = 0x800B0000u;
            c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x77C6);
            c.V0 = c.V0 - 1;
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU16(c.V1 - 0x77C6);
            if (c.V0 != 0)
            {
                c.V1 = c.V1 - 1;
                goto L1;
            }
            c.V1 = c.V1 - 1;
            c.V1 = c.A0;
            goto L1;
        }
        c.V1 = 0;
    L1:
        c.V0 = m.ReadU16(c.T0 + 0);
        c.V0 = c.V0 & 0x3F;
        if (c.V0 != 0)
        {
            m.WriteU16(c.T0 + 6, (ushort)c.V1);
        }
        else
        {
            m.WriteU16(c.T0 + 6, (ushort)c.V1);
            c.V0 = m.ReadU16(c.T0 + 4);
            c.V0 = c.V0 & 0x3F;
            if (c.V0 == 0)
            {
                c.V0 = 0x05FF0000u;
                goto L2;
            }
            c.V0 = 0x05FF0000u;
        }
        // Long layout: nine words at 0x801026F8 (+0..+32) and a second block at 0x80102720, 40
        // bytes further on.
        c.A2 = 0x00FF0000u;
        c.A2 = c.A2 | 0xFFFFu;
        c.A0 = 0xE4FF0000u;
        c.A0 = c.A0 | 0xFFFFu;
        c.A3 = 0x03FF0000u;
        c.A1 = 0x80100000u;
        c.A1 = c.A1 + 0x26F8;
        c.S0 = 0x80100000u;
        c.S0 = c.S0 + 0x2720;
        // The first word puts 0x08 in the top byte over the low 24 bits of 0x80102720, giving
        // 0x08102720; the top byte matches the eight words written after it.
        c.V0 = c.S0 & c.A2;
        c.V1 = 0x08000000u;
        c.V0 = c.V0 | c.V1;
        c.S1 = 0xE3000000u;
        c.S2 = 0xE5000000u;
        m.WriteU32(c.A1 + 0, c.V0);
        c.V0 = 0xE6000000u;
        // Only the low 24 bits of A1 are kept, under top byte 0x60.
        c.A2 = c.T1 & c.A2;
        c.V1 = 0x60000000u;
        c.A2 = c.A2 | c.V1;
        m.WriteU32(c.A1 + 16, c.V0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C4);
        c.V1 = 0xE1000000u;
        m.WriteU32(c.A1 + 4, c.S1);
        m.WriteU32(c.A1 + 8, c.A0);
        m.WriteU32(c.A1 + 12, c.S2);
        c.A0 = m.ReadU32(c.V0 + 0);
        // Bit 31 of A1 moves to bit 10 and joins the low 11 bits of the control word under top
        // byte 0xE1. Example: A1 = 0x80000000 and a control word ending in 0x123 give 0xE1000523.
        c.V0 = c.T1 >> 31;
        c.V0 = c.V0 << 10;
        c.V0 = c.V0 | c.V1;
        m.WriteU32(c.A1 + 24, c.A2);
        c.A0 = c.A0 & 0x7FF;
        c.A0 = c.A0 | c.V0;
        m.WriteU32(c.A1 + 20, c.A0);
        // The record's words at +0 and +4 are copied last; the second of them carries the clamped
        // +4 and +6 fields.
        c.V0 = m.ReadU32(c.T0 + 0);
        c.A3 = c.A3 | 0xFFFFu;
        m.WriteU32(c.A1 + 28, c.V0);
        c.V0 = m.ReadU32(c.T0 + 4);
        c.A0 = 3;
        // The second block starts with 0x03FFFFFF, whose top byte matches the three words that
        // follow it.
        m.WriteU32(c.S0 + 0, c.A3);
        m.WriteU32(c.A1 + 32, c.V0);
        c.RA = 0x80085020u;
        // func_80085648 is called with A0 = 3, 4 and 5, and each result is OR-ed with 0xE3000000,
        // 0xE4000000 or 0xE5000000 into +4, +8 and +12 of the second block; S1 and S2 carry two of
        // those constants across the calls.
        func_80085648(c, m);
        c.A0 = 4;
        c.V0 = c.V0 | c.S1;
        m.WriteU32(c.S0 + 4, c.V0);
        c.RA = 0x80085030u;
        func_80085648(c, m);
        c.A0 = 5;
        c.V1 = 0xE4000000u;
        c.V0 = c.V0 | c.V1;
        m.WriteU32(c.S0 + 8, c.V0);
        c.RA = 0x80085044u;
        func_80085648(c, m);
        c.V0 = c.V0 | c.S2;
        m.WriteU32(c.S0 + 12, c.V0);
        goto L3;
    L2:
        c.V0 = c.V0 | 0xFFFFu;
        c.V1 = 0x00FF0000u;
        c.V1 = c.V1 | 0xFFFFu;
        c.A2 = 0x80100000u;
        c.A2 = c.A2 + 0x26F8;
        m.WriteU32(c.A2 + 0, c.V0);
        c.V0 = 0xE6000000u;
        c.V1 = c.T1 & c.V1;
        c.A1 = 0x02000000u;
        m.WriteU32(c.A2 + 4, c.V0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C4);
        c.V1 = c.V1 | c.A1;
        c.A0 = m.ReadU32(c.V0 + 0);
        c.V0 = c.T1 >> 31;
        c.V0 = c.V0 << 10;
        m.WriteU32(c.A2 + 12, c.V1);
        c.V1 = 0xE1000000u;
        c.V0 = c.V0 | c.V1;
        c.A0 = c.A0 & 0x7FF;
        c.A0 = c.A0 | c.V0;
        m.WriteU32(c.A2 + 8, c.A0);
        c.V0 = m.ReadU32(c.T0 + 0);
        m.WriteU32(c.A2 + 16, c.V0);
        c.V0 = m.ReadU32(c.T0 + 4);
        m.WriteU32(c.A2 + 20, c.V0);
    L3:
        c.A0 = 0x80100000u;
        c.A0 = c.A0 + 0x26F8;
        c.RA = 0x800850CCu;
        func_80085600(c, m);
        c.V0 = 0;
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
        
        
        return;
    }

    /// <summary>
    /// Sends the record at A0 and a payload from the buffer at A1, returning 0, or -1 when the word
    /// count is not positive or func_80085E58 ends a wait. It clamps +4 and +6 to 0..limit and
    /// takes the word count as (+4 field × +6 field + 1) / 2. After waiting for bit 0x04000000 it
    /// writes a header to the data word behind -0x76C8. It sends the leftover words one by one and
    /// starts a block transfer for full 16-word blocks.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800850E8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800850E8u);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 36, c.S5);
        m.WriteU32(c.SP + 32, c.S4);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x80085114u;
        // A0 and A1 were moved to S1 and S2 beforehand so they survive func_80085E24, which runs
        // before the fields are touched.
        func_80085E24(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 4);
        c.V1 = m.ReadU16(c.S1 + 4);
        // Unlike ptr_80084EB8, the upper bound is the limit itself: with limit 256 a field of 300
        // becomes 256, and a negative field becomes 0.
        if ((int)c.A1 < 0)
        {
            c.S5 = 0;
        }
        else
        {
            c.S5 = 0;
            c.A0 = c.V1;
            c.V0 = 0x800B0000u;
            c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x77C8);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU16(c.V1 - 0x77C8);
            c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0);
            if (c.V0 == 0)
            {
                goto L0;
            }
            c.A0 = c.V1;
            goto L0;
        }
        c.A0 = 0;
    L0:
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 6);
        c.V1 = m.ReadU16(c.S1 + 6);
        if ((int)c.A1 < 0)
        {
            m.WriteU16(c.S1 + 4, (ushort)c.A0);
        }
        else
        {
            m.WriteU16(c.S1 + 4, (ushort)c.A0);
            c.A0 = c.V1;
            c.V0 = 0x800B0000u;
            c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x77C6);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU16(c.V1 - 0x77C6);
            c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = c.A0 << 16;
                goto L2;
            }
            c.V0 = c.A0 << 16;
            c.A0 = c.V1;
            goto L1;
        }
        c.A0 = 0;
    L1:
        c.V0 = c.A0 << 16;
    L2:
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 4);
        // The two clamped fields are multiplied as signed 64-bit values; only the low 32 bits in
        // LO are used.
        c.V0 = (uint)((int)c.V0 >> 16);
        {
            var a = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
        }
        m.WriteU16(c.S1 + 6, (ushort)c.A0);
        c.A2 = c.LO;
        // Adding the sign bit before the arithmetic shift rounds toward zero, so A0 = (product +
        // 1) / 2, half the product rounded up for positive products. Example: 10 × 7 = 70 gives V1
        // = 71 and A0 = 35.
        c.V1 = c.A2 + 1;
        c.V0 = c.V1 >> 31;
        c.V1 = c.V1 + c.V0;
        c.A0 = (uint)((int)c.V1 >> 1);
        // A zero or negative word count returns -1 before any control or data word is written.
        if ((int)c.A0 > 0)
        {
            // V1 >> 5 equals A0 / 16, so S4 becomes the number of full 16-word blocks and S0 the
            // leftover words. Example: A0 = 35 gives S4 = 2 and S0 = 3.
            c.S0 = (uint)((int)c.V1 >> 5);
        }
        else
        {
            c.S0 = (uint)((int)c.V1 >> 5);
            c.V0 = uint.MaxValue;
            goto L3;
        }
        c.V1 = c.S0;
        c.V0 = c.V1 << 4;
        c.S0 = c.A0 - c.V0;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C4);
        c.S4 = c.V1;
        c.V0 = m.ReadU32(c.V0 + 0);
        c.V1 = 0x04000000u;
        c.V0 = c.V0 & c.V1;
        // If bit 0x04000000 is already set the wait is skipped; otherwise func_80085E58 runs each
        // round until the bit appears or it returns nonzero, which aborts with -1.
        if (c.V0 != 0)
        {
            c.A0 = 0xA0000000u;
        }
        else
        {
            c.A0 = 0xA0000000u;
            c.S3 = 0x04000000u;
        L4:
            c.RA = 0x800851FCu;
            func_80085E58(c, m);
            if (c.V0 != 0)
            {
                c.V0 = uint.MaxValue;
                goto L3;
            }
            c.V0 = uint.MaxValue;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x76C4);
            c.V0 = m.ReadU32(c.V0 + 0);
            c.V0 = c.V0 & c.S3;
            if (c.V0 == 0)
            {
                c.A0 = 0xA0000000u;
                goto L4;
            }
            c.A0 = 0xA0000000u;
        }
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76C4);
        c.V0 = 0x04000000u;
        // The control word is set to 0x04000000. The header then goes out through the data word
        // behind -0x76C8: 0x01000000, 0xA0000000, and the record's words at +0 and +4.
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76C8);
        c.V0 = 0x01000000u;
        m.WriteU32(c.V1, c.V0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C8);
        if (c.S5 != 0)
        {
            c.A0 = 0xB0000000u;
        }
        m.WriteU32(c.V0, c.A0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76C8);
        c.V0 = m.ReadU32(c.S1 + 0);
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76C8);
        c.V0 = m.ReadU32(c.S1 + 4);
        // S0 is compared with -1 after each decrement, so exactly the leftover count is sent and a
        // remainder of 0 sends none; S2 ends just past the last word sent, where the block
        // transfer begins.
        c.S0 = c.S0 - 1;
        m.WriteU32(c.V1, c.V0);
        c.V0 = uint.MaxValue;
        if (c.S0 == c.V0) goto L5;
        c.A0 = uint.MaxValue;
    L6:
        c.V1 = m.ReadU32(c.S2 + 0);
        c.S2 = c.S2 + 4;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C8);
        c.S0 = c.S0 - 1;
        if (c.S0 == c.A0) goto L7;
        m.WriteU32(c.V0, c.V1);
        goto L6;

    L7:
        m.WriteU32(c.V0, c.V1);
    L5:
        if (c.S4 == 0)
        {
            c.V1 = 0x04000000u;
        }
        else
        {
            c.V1 = 0x04000000u;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x76C4);
            c.V1 = c.V1 | 2;
            m.WriteU32(c.V0, c.V1);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x76C0);
            c.A0 = 0x01000000u;
            m.WriteU32(c.V0, c.S2);
            c.V0 = c.S4 << 16;
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 0x76BC);
            c.V0 = c.V0 | 0x10;
            m.WriteU32(c.V1, c.V0);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x76B8);
            c.A0 = c.A0 | 0x201;
            m.WriteU32(c.V0, c.A0);
        }
        c.V0 = 0;
    L3:
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 48;
        
        
        return;
    }

    /// <summary>
    /// Reads a payload into the buffer at A1 instead of sending one, using the same clamping and
    /// word count as ptr_800850E8. The header starts with 0xC0000000 instead of 0xA0000000, and a
    /// second wait on bit 0x08000000 comes before the leftover words are read. Full 16-word blocks
    /// use control value 0x04000003 and start value 0x01000200.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80085324(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80085324u);
        c.SP = c.SP - 40;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 32, c.S4);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x8008534Cu;
        func_80085E24(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 4);
        c.V1 = m.ReadU16(c.S1 + 4);
        if ((int)c.A1 < 0)
        {
            c.A0 = c.V1;
        }
        else
        {
            c.A0 = c.V1;
            c.V0 = 0x800B0000u;
            c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x77C8);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU16(c.V1 - 0x77C8);
            c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0);
            if (c.V0 == 0)
            {
                goto L0;
            }
            c.A0 = c.V1;
            goto L0;
        }
        c.A0 = 0;
    L0:
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 6);
        c.V1 = m.ReadU16(c.S1 + 6);
        if ((int)c.A1 < 0)
        {
            m.WriteU16(c.S1 + 4, (ushort)c.A0);
        }
        else
        {
            m.WriteU16(c.S1 + 4, (ushort)c.A0);
            c.A0 = c.V1;
            c.V0 = 0x800B0000u;
            c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x77C6);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU16(c.V1 - 0x77C6);
            c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = c.A0 << 16;
                goto L2;
            }
            c.V0 = c.A0 << 16;
            c.A0 = c.V1;
            goto L1;
        }
        c.A0 = 0;
    L1:
        c.V0 = c.A0 << 16;
    L2:
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 4);
        c.V0 = (uint)((int)c.V0 >> 16);
        {
            var a = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
        }
        m.WriteU16(c.S1 + 6, (ushort)c.A0);
        c.A2 = c.LO;
        c.V1 = c.A2 + 1;
        c.V0 = c.V1 >> 31;
        c.V1 = c.V1 + c.V0;
        c.A0 = (uint)((int)c.V1 >> 1);
        if ((int)c.A0 > 0)
        {
            c.S0 = (uint)((int)c.V1 >> 5);
        }
        else
        {
            c.S0 = (uint)((int)c.V1 >> 5);
            c.V0 = uint.MaxValue;
            goto L3;
        }
        c.V1 = c.S0;
        c.V0 = c.V1 << 4;
        c.S0 = c.A0 - c.V0;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C4);
        c.S4 = c.V1;
        c.V0 = m.ReadU32(c.V0 + 0);
        c.V1 = 0x04000000u;
        c.V0 = c.V0 & c.V1;
        // Same wait on bit 0x04000000 as in ptr_800850E8, returning -1 when func_80085E58 reports
        // nonzero.
        if (c.V0 != 0) goto L4;
        c.S3 = 0x04000000u;

    L5:
        c.RA = 0x800853F0u;
        func_80085E58(c, m);
        if (c.V0 != 0)
        {
            c.V0 = uint.MaxValue;
            goto L3;
        }
        c.V0 = uint.MaxValue;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C4);
        c.V0 = m.ReadU32(c.V0 + 0);
        c.V0 = c.V0 & c.S3;
        if (c.V0 == 0) goto L5;

    L4:
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76C4);
        c.V0 = 0x04000000u;
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76C8);
        c.V0 = 0x01000000u;
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76C8);
        // 0xC0000000 leads the header where ptr_800850E8 sends 0xA0000000.
        c.V0 = 0xC0000000u;
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76C8);
        c.V0 = m.ReadU32(c.S1 + 0);
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76C8);
        c.V0 = m.ReadU32(c.S1 + 4);
        m.WriteU32(c.V1, c.V0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C4);
        c.V0 = m.ReadU32(c.V0 + 0);
        c.V1 = 0x08000000u;
        c.V0 = c.V0 & c.V1;
        // Bit 0x08000000 of the control word must be set before any word is read back; this wait
        // also gives up with -1 on a nonzero func_80085E58 result.
        if (c.V0 != 0) goto L6;
        c.S1 = 0x08000000u;

    L7:
        c.RA = 0x8008549Cu;
        func_80085E58(c, m);
        if (c.V0 != 0)
        {
            c.V0 = uint.MaxValue;
            goto L3;
        }
        c.V0 = uint.MaxValue;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C4);
        c.V0 = m.ReadU32(c.V0 + 0);
        c.V0 = c.V0 & c.S1;
        if (c.V0 == 0) goto L7;
    L6:
        c.S0 = c.S0 - 1;
        c.V0 = uint.MaxValue;
        if (c.S0 == c.V0) goto L8;
        c.V1 = uint.MaxValue;
    L9:
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C8);
        c.V0 = m.ReadU32(c.V0 + 0);
        c.S0 = c.S0 - 1;
        m.WriteU32(c.S2, c.V0);
        if (c.S0 == c.V1) goto L10;
        c.S2 = c.S2 + 4;
        goto L9;

    L10:
        c.S2 = c.S2 + 4;
    L8:
        if (c.S4 == 0)
        {
            c.V1 = 0x04000000u;
        }
        else
        {
            c.V1 = 0x04000000u;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x76C4);
            c.V1 = c.V1 | 3;
            m.WriteU32(c.V0, c.V1);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x76C0);
            c.A0 = 0x01000000u;
            m.WriteU32(c.V0, c.S2);
            c.V0 = c.S4 << 16;
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 0x76BC);
            c.V0 = c.V0 | 0x10;
            m.WriteU32(c.V1, c.V0);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x76B8);
            c.A0 = c.A0 | 0x200;
            m.WriteU32(c.V0, c.A0);
        }
        c.V0 = 0;
    L3:
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40;
        
        
        return;
    }

    /// <summary>
    /// Writes A0 unchanged to the control word behind 0x800B0000 - 0x76C4, the word ptr_80084DC0
    /// reads.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800855A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800855A4u);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C4);
        m.WriteU32(c.V0, c.A0);
        
        
        return;
    }

    /// <summary>
    /// Performs no register or memory work of its own beyond the CallRing entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800855B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800855B8u);
        
        
        return;
    }

    /// <summary>
    /// Sets the control word to 0x04000000, then writes A1 words from A0 to the data word behind
    /// -0x76C8 without waiting on any status bit, and returns 0. With A1 = 0 only the control word
    /// is written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800855C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800855C0u);
        // A2 counts down from A1 - 1, and the loop stops after the write made when it reaches -1,
        // so exactly A1 words go out; A1 = 2 sends the words at A0 and A0+4.
        c.A2 = c.A1 - 1;
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x76C4);
        c.V0 = 0x04000000u;
        if (c.A1 == 0)
        {
            m.WriteU32(c.V1, c.V0);
        }
        else
        {
            m.WriteU32(c.V1, c.V0);
            c.A1 = uint.MaxValue;
        L0:
            c.V1 = m.ReadU32(c.A0 + 0);
            c.A0 = c.A0 + 4;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x76C8);
            c.A2 = c.A2 - 1;
            if (c.A2 == c.A1) goto L1;
            m.WriteU32(c.V0, c.V1);
            goto L0;

        L1:
            m.WriteU32(c.V0, c.V1);
        }
        c.V0 = 0;
        
        return;
    }

    /// <summary>
    /// Starts a transfer of the word list at A0 with four stores in fixed order: 0x04000002 to the
    /// control word, A0 behind -0x76C0, 0 behind -0x76BC, and 0x01000401 behind -0x76B8. It does
    /// not wait for completion.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80085600(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80085600u);
        c.V1 = 0x04000000u;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C4);
        c.V1 = c.V1 | 2;
        m.WriteU32(c.V0, c.V1);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76C0);
        m.WriteU32(c.V0, c.A0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76BC);
        c.V1 = 0x01000000u;
        // The size word is 0 here, unlike the (count << 16) | 0x10 used by the block transfers in
        // ptr_800850E8 and ptr_80085324.
        m.WriteU32(c.V0, 0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x76B8);
        c.V1 = c.V1 | 0x401;
        m.WriteU32(c.V0, c.V1);
        
        
        return;
    }
}
