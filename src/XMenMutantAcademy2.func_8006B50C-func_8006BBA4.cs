/*
 * Builds two fixed blocks of display data and measures text widths for two bitmap fonts, all
 * through CpuContext registers and IMemory. func_8006B50C fills the blocks at 0x800E1DBC and
 * 0x800E1E04 from halfwords near GP, then passes them and a counted run of 20-byte blocks to
 * AddPrim. func_8006B6A8 and func_8006B7F8 scan 4-bit glyph images and fill byte width tables at
 * 0x800E2028 (120 entries) and 0x800E7E30 (80 entries). func_8006B934 and func_8006B9C0 sum those
 * tables over a zero-terminated string, so the tables must be filled before any text is measured.
 * func_8006BA54 and func_8006BBA4 turn string bytes into the glyph codes that index them.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills two blocks around 0x800E1D98 from GP-relative halfwords, then passes them to AddPrim,
    /// followed by a counted run of 20-byte blocks at 0x800E1F18, each with the list pointer that
    /// arrived in A0. S0–S2 and RA are saved in a 32-byte frame and restored before returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B50C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B50Cu);
        // T1 is the signed difference of the halfwords at GP+3956 and GP+3954, and every value
        // written below is derived from it. For example, 300 minus 200 gives T1 = 100.
        c.V1 = (uint)(short)m.ReadU16(c.GP + 3956u);
        c.V0 = (uint)(short)m.ReadU16(c.GP + 3954u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.T1 = c.V1 - c.V0;
        c.V0 = 0x800E0000u;
        c.V0 += 0x1D98u;
        // T1-125 goes into the halfwords at 0x800E1DCC and 0x800E1DDC, which are offsets 16 and 32
        // of the block at 0x800E1DBC. With T1 = 100 this is -25, stored as 0xFFE7.
        c.V1 = c.T1 - 125u;
        m.WriteU16(c.V0 + 52u, (ushort)(c.V1));
        m.WriteU16(c.V0 + 68u, (ushort)(c.V1));
        c.V1 = c.V0 + 36u;
        // Byte 12 is T1 clamped to 255 by a signed compare: T1 = 100 stores 100, and T1 = 300
        // stores 255.
        c.V0 = (int)c.T1 < 256 ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.S2 = c.A0;
            c.V0 = 255u;
            m.WriteU8(c.V1 + 12u, (byte)(c.V0));
        }
        else
        {
            c.S2 = c.A0;
            m.WriteU8(c.V1 + 12u, (byte)(c.T1));
        }
        c.V0 = 0x800E0000u;
        c.V1 = c.V0 + 7612u;
        c.V0 = 255u;
        // Byte 13 is 255 minus T1, floored at 0. For T1 in 0..255 the low byte of ~T1 equals
        // 255-T1, so T1 = 100 gives 155 and T1 = 300 gives 0.
        c.V0 -= c.T1;
        if ((int)c.V0 < 0)
        {
            c.V0 = ~(0u | c.T1);
            m.WriteU8(c.V1 + 13u, (byte)(0u));
        }
        else
        {
            c.V0 = ~(0u | c.T1);
            m.WriteU8(c.V1 + 13u, (byte)(c.V0));
        }
        c.V0 = 0x800E0000u;
        c.V1 = c.V0 + 7612u;
        // Bytes 28 and 29 repeat the values of bytes 12 and 13, and bytes 14 and 30 are zero. Both
        // byte triples of the first block therefore hold (T1 clamped, 255-T1 floored, 0).
        c.V0 = (int)c.T1 < 256 ? 1u : 0u;
        if (c.V0 == 0u)
        {
            m.WriteU8(c.V1 + 14u, (byte)(0u));
            c.V0 = 255u;
            m.WriteU8(c.V1 + 28u, (byte)(c.V0));
        }
        else
        {
            m.WriteU8(c.V1 + 14u, (byte)(0u));
            m.WriteU8(c.V1 + 28u, (byte)(c.T1));
        }
        c.V0 = 0x800E0000u;
        c.V1 = c.V0 + 7612u;
        c.V0 = 255u;
        c.V0 -= c.T1;
        if ((int)c.V0 < 0)
        {
            c.V0 = ~(0u | c.T1);
            m.WriteU8(c.V1 + 29u, (byte)(0u));
        }
        else
        {
            c.V0 = ~(0u | c.T1);
            m.WriteU8(c.V1 + 29u, (byte)(c.V0));
        }
        c.A0 = c.S2;
        c.A1 = 0x800E0000u;
        c.A1 += 0x1DBCu;
        // A1 is the first block (0x800E1DBC) and S0 the second, 72 bytes further on (0x800E1E04).
        // A2 is the base 0x800E1D98, so A2+52 and A2+68 reach offsets 16 and 32 of the first
        // block.
        c.S0 = c.A1 + 72u;
        c.V0 = 100u;
        c.A2 = c.A1 - 36u;
        m.WriteU8(c.A1 + 30u, (byte)(0u));
        // Each byte triple of the second block, at offsets 4, 12, 20 and 28, gets 100, 100, 250.
        m.WriteU8(c.S0 + 4u, (byte)(c.V0));
        m.WriteU8(c.S0 + 5u, (byte)(c.V0));
        // The halfwords written above are read back so that offsets 8 and 24 of the second block
        // (A2+116 and A2+132) get the same T1-125 as the first block.
        c.A3 = (uint)m.ReadU16(c.A2 + 52u);
        c.T0 = (uint)m.ReadU16(c.A2 + 68u);
        c.V1 = 250u;
        m.WriteU8(c.S0 + 6u, (byte)(c.V1));
        m.WriteU8(c.S0 + 20u, (byte)(c.V0));
        m.WriteU8(c.S0 + 21u, (byte)(c.V0));
        m.WriteU8(c.S0 + 22u, (byte)(c.V1));
        m.WriteU8(c.S0 + 12u, (byte)(c.V0));
        m.WriteU8(c.S0 + 13u, (byte)(c.V0));
        m.WriteU8(c.S0 + 14u, (byte)(c.V1));
        m.WriteU8(c.S0 + 28u, (byte)(c.V0));
        m.WriteU8(c.S0 + 29u, (byte)(c.V0));
        m.WriteU8(c.S0 + 30u, (byte)(c.V1));
        // Offsets 16 and 32 of the second block (A2+124 and A2+140) get (GP+3960) + T1 - (GP+3958)
        // - 125, with both halfwords read unsigned. For example, 40 + 100 - 10 - 125 = 5.
        c.V0 = (uint)m.ReadU16(c.GP + 3960u);
        c.V1 = (uint)m.ReadU16(c.GP + 3958u);
        c.V0 += c.T1;
        c.V0 -= c.V1;
        c.V0 -= 125u;
        m.WriteU16(c.A2 + 116u, (ushort)(c.A3));
        m.WriteU16(c.A2 + 132u, (ushort)(c.T0));
        m.WriteU16(c.A2 + 124u, (ushort)(c.V0));
        m.WriteU16(c.A2 + 140u, (ushort)(c.V0));
        // The first block is added before the second. A0 is reloaded from S2 for each call because
        // S2 keeps the incoming list pointer across calls.
        c.RA = 0x8006B64Cu;
        AddPrim(c, m);
        c.A0 = c.S2;
        c.A1 = c.S0;
        c.RA = 0x8006B658u;
        AddPrim(c, m);
        // The count at GP+3946 is read as signed, so zero or a negative value adds no extra
        // blocks. It is reread after every AddPrim, so a count changed in memory during the loop
        // changes how many blocks are added.
        c.V0 = (uint)(short)m.ReadU16(c.GP + 3946u);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.V0 = 0x800E0000u;
            // S1 walks the run from 0x800E1F18 in 20-byte steps, making one AddPrim call per
            // block.
            c.S1 = c.V0 + 7960u;
            while (true)
            {
                c.A0 = c.S2;
                c.A1 = c.S1;
                c.RA = 0x8006B67Cu;
                AddPrim(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.GP + 3946u);
                c.S0 = c.S0 + 1u;
                c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S1 = c.S1 + 20u;
            }
            c.S1 = c.S1 + 20u;
        }
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 32u;
        return;
    }

    /// <summary>
    /// For each of 120 glyph cells in a 4-bit image, finds the index of the cell's first blank
    /// column and stores it as one byte at 0x800E2028 + glyph. A0 points at a descriptor: the
    /// halfword at +8 is the row pitch in halfwords, the word at +12 points to the pixel data, and
    /// the word at +24 points to a 16-entry halfword table. A pixel is blank when its table entry
    /// is zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B6A8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B6A8u);
        c.T1 = m.ReadU32(c.A0 + 12u);
        c.T2 = 0u;
        c.T6 = 2u;
        c.V0 = 0x800E0000u;
        c.T4 = c.V0 + 8232u;
        while (true)
        {
            // Multiplying by 0x66666667, shifting the high word right by 2 and subtracting the
            // sign bit is signed division by 10. So A1 = T2 / 10 and V0 = A1 * 10; for example, T2
            // = 37 gives A1 = 3 and V0 = 30.
            c.V0 = 1717960704u;
            c.V0 |= 26215u;
            long temp_lo = (long)(int)c.T2 * (long)(int)c.V0;
            c.LO = (uint)(temp_lo);
            c.HI = (uint)(temp_lo >> 32);
            c.V0 = (uint)((int)c.T2 >> 31);
            c.T7 = c.HI;
            c.V1 = (uint)((int)c.T7 >> 2);
            c.A1 = c.V1 - c.V0;
            c.V0 = c.A1 << 2;
            c.V0 += c.A1;
            c.V0 <<= 1;
            // Glyphs sit ten to a strip. Within a strip the cell pointer simply advances 12 bytes,
            // which is 24 pixels at two pixels per byte.
            if (c.T2 != c.V0)
            {
                c.T1 = c.T1 + 12u;
            }
            else
            {
                c.T1 = c.T1 + 12u;
                // At the start of each strip, T1 is recomputed as data + 2 * strip * 19 * pitch:
                // 5*pitch shifted left gives 20*pitch, and subtracting pitch gives 19*pitch. With
                // pitch 200, strip 3 starts 3 * 3800 * 2 = 22800 bytes in.
                c.V1 = (uint)m.ReadU16(c.A0 + 8u);
                c.V0 = c.V1 << 2;
                c.V0 += c.V1;
                c.V0 <<= 2;
                c.V0 -= c.V1;
                long temp_lo_2 = (long)(int)c.A1 * (long)(int)c.V0;
                c.LO = (uint)(temp_lo_2);
                c.HI = (uint)(temp_lo_2 >> 32);
                c.V1 = m.ReadU32(c.A0 + 12u);
                c.T7 = c.LO;
                c.V0 = c.T7 << 1;
                c.T1 = c.V1 + c.V0;
            }
            // The width starts at 24, and that default remains when every column of the cell has a
            // non-blank pixel.
            c.V0 = 24u;
            m.WriteU8(c.T4, (byte)(c.V0));
            c.A2 = 0u;
            c.T5 = c.T4;
            c.T0 = 1u;
            bool stored = false;
            while (true)
            {
                c.A1 = 0u;
                // Column A2 lives in byte A2>>1 of each row. Odd columns use the high nibble and
                // even columns the low nibble, so column 5 reads byte 2, high nibble.
                c.T3 = c.A2 & c.T0;
                c.A3 = (uint)((int)c.A2 >> ((int)c.T0 & 31));
                bool found = false;
                do
                {
                    if (c.T3 != 0u)
                    {
                        c.V0 = (uint)m.ReadU16(c.A0 + 8u);
                        long temp_lo_3 = (long)(int)c.A1 * (long)(int)c.V0;
                        c.LO = (uint)(temp_lo_3);
                        c.HI = (uint)(temp_lo_3 >> 32);
                        c.T7 = c.LO;
                        c.V0 = c.T7 << 1;
                        c.V0 = c.V0 + c.A3;
                        c.V0 = c.T1 + c.V0;
                        c.V0 = (uint)m.ReadU8(c.V0);
                        c.V1 = c.V0 >> 4;
                    }
                    else
                    {
                        c.V0 = (uint)m.ReadU16(c.A0 + 8u);
                        long temp_lo_4 = (long)(int)c.A1 * (long)(int)c.V0;
                        c.LO = (uint)(temp_lo_4);
                        c.HI = (uint)(temp_lo_4 >> 32);
                        c.T7 = c.LO;
                        c.V0 = c.T7 << 1;
                        c.V0 = c.V0 + c.A3;
                        c.V0 = c.T1 + c.V0;
                        c.V0 = (uint)m.ReadU8(c.V0);
                        c.V1 = c.V0 & 15u;
                    }
                    c.V0 = m.ReadU32(c.A0 + 24u);
                    c.V1 = c.V1 << 1;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = (uint)(short)m.ReadU16(c.V1);
                    // The first non-zero table entry ends the scan of this column early and marks
                    // the column as used.
                    if (c.V0 != 0u)
                    {
                        c.A1 = c.A1 + 1u;
                        found = true;
                        break;
                    }
                    c.A1 = c.A1 + 1u;
                    c.V0 = (int)c.A1 < 19 ? 1u : 0u;
                } while (c.V0 != 0u);
                if (found)
                {
                    c.T0 = 2u;
                }
                // T0 equals T6 (2) only if the column had a visible pixel. Otherwise this column
                // index becomes the stored width and the glyph's scan stops. The width is the
                // first blank column, not the rightmost used one, so a blank gap inside a glyph
                // cuts its width at the gap.
                if (c.T0 != c.T6)
                {
                    m.WriteU8(c.T5, (byte)(c.A2));
                    stored = true;
                    break;
                }
                c.A2 = c.A2 + 1u;
                // Columns run from 0 to 23, and the inner loop covers rows 0 to 18 (19 rows).
                c.V0 = (int)c.A2 < 24 ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.T0 = 1u;
            }
            if (!stored)
            {
                c.T0 = 1u;
            }
            c.T2 = c.T2 + 1u;
            // Stops after 120 glyph entries, one byte each.
            c.V0 = (int)c.T2 < 120 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.T4 = c.T4 + 1u;
        }
        c.T4 = c.T4 + 1u;
        return;
    }

    /// <summary>
    /// Works like func_8006B6A8 on a second image with 11-row cells that are 16 pixels (8 bytes)
    /// wide, 16 glyphs per strip, and 80 glyphs in all. Widths go to 0x800E7E30, with a default of
    /// 16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B7F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B7F8u);
        c.T2 = c.A0;
        c.T0 = m.ReadU32(c.T2 + 12u);
        c.T1 = 0u;
        c.T6 = 2u;
        c.V0 = 0x800E0000u;
        c.T4 = c.V0 + 32304u;
        while (true)
        {
            // T1 & 15 is zero at the first glyph of each strip of 16.
            c.V0 = c.T1 & 15u;
            if (c.V0 != 0u)
            {
                c.T0 = c.T0 + 8u;
            }
            else
            {
                c.T0 = c.T0 + 8u;
                // Adding 15 before the arithmetic shift makes the shift round toward zero for
                // negative values, matching signed division by 16. T1 is never negative here, so
                // A0 = T1 >> 4.
                if ((int)c.T1 >= 0)
                {
                    c.A0 = c.T1;
                }
                else
                {
                    c.A0 = c.T1;
                    c.A0 = c.T1 + 15u;
                }
                // The multiplier is built as 11 * pitch: 3*pitch, shifted to 12*pitch, minus
                // pitch. The strip start is data + 2 * strip * 11 * pitch.
                c.V1 = (uint)m.ReadU16(c.T2 + 8u);
                c.A0 = (uint)((int)c.A0 >> 4);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                long temp_lo = (long)(int)c.A0 * (long)(int)c.V0;
                c.LO = (uint)(temp_lo);
                c.HI = (uint)(temp_lo >> 32);
                c.V1 = m.ReadU32(c.T2 + 12u);
                c.T7 = c.LO;
                c.V0 = c.T7 << 1;
                c.T0 = c.V1 + c.V0;
            }
            c.V0 = 16u;
            m.WriteU8(c.T4, (byte)(c.V0));
            c.A1 = 0u;
            c.T5 = c.T4;
            c.A3 = 1u;
            bool stored = false;
            while (true)
            {
                c.A0 = 0u;
                // Column A1 reads byte A1>>1 of each row, taking the high nibble for odd columns
                // and the low nibble for even ones.
                c.T3 = c.A1 & c.A3;
                c.A2 = (uint)((int)c.A1 >> ((int)c.A3 & 31));
                bool found = false;
                do
                {
                    if (c.T3 != 0u)
                    {
                        c.V0 = (uint)m.ReadU16(c.T2 + 8u);
                        long temp_lo_2 = (long)(int)c.A0 * (long)(int)c.V0;
                        c.LO = (uint)(temp_lo_2);
                        c.HI = (uint)(temp_lo_2 >> 32);
                        c.T7 = c.LO;
                        c.V0 = c.T7 << 1;
                        c.V0 = c.V0 + c.A2;
                        c.V0 = c.T0 + c.V0;
                        c.V0 = (uint)m.ReadU8(c.V0);
                        c.V1 = c.V0 >> 4;
                    }
                    else
                    {
                        c.V0 = (uint)m.ReadU16(c.T2 + 8u);
                        long temp_lo_3 = (long)(int)c.A0 * (long)(int)c.V0;
                        c.LO = (uint)(temp_lo_3);
                        c.HI = (uint)(temp_lo_3 >> 32);
                        c.T7 = c.LO;
                        c.V0 = c.T7 << 1;
                        c.V0 = c.V0 + c.A2;
                        c.V0 = c.T0 + c.V0;
                        c.V0 = (uint)m.ReadU8(c.V0);
                        c.V1 = c.V0 & 15u;
                    }
                    c.V0 = m.ReadU32(c.T2 + 24u);
                    c.V1 = c.V1 << 1;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = (uint)(short)m.ReadU16(c.V1);
                    if (c.V0 != 0u)
                    {
                        c.A0 = c.A0 + 1u;
                        found = true;
                        break;
                    }
                    c.A0 = c.A0 + 1u;
                    // Each column is checked over 11 rows.
                    c.V0 = (int)c.A0 < 11 ? 1u : 0u;
                } while (c.V0 != 0u);
                if (found)
                {
                    c.A3 = 2u;
                }
                if (c.A3 != c.T6)
                {
                    m.WriteU8(c.T5, (byte)(c.A1));
                    stored = true;
                    break;
                }
                c.A1 = c.A1 + 1u;
                // Columns run from 0 to 15.
                c.V0 = (int)c.A1 < 16 ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A3 = 1u;
            }
            if (!stored)
            {
                c.A3 = 1u;
            }
            c.T1 = c.T1 + 1u;
            // Stops after 80 glyph entries.
            c.V0 = (int)c.T1 < 80 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                break;
            }
            c.T4 = c.T4 + 1u;
        }
        c.T4 = c.T4 + 1u;
        return;
    }

    /// <summary>
    /// Returns in V0 the total width of the zero-terminated string at A0, using the 120-entry table
    /// at 0x800E2028. The string pointer is kept in the argument slot at SP+32. Its address is
    /// passed to func_8006BA54, which consumes one or more bytes, advances the stored pointer and
    /// returns a glyph code.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B934(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B934u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU32(c.SP + 32u, c.A0);
        // An empty string returns 0 without calling func_8006BA54.
        c.V0 = (uint)m.ReadU8(c.A0);
        if (c.V0 == 0u)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.S2 = 127u;
            c.V0 = 0x800E0000u;
            c.S1 = c.V0 + 8232u;
            do
            {
                c.A0 = c.SP + 32u;
                c.RA = 0x8006B970u;
                func_8006BA54(c, m);
                // Code 127 adds a fixed 12; any other code indexes the width table. For example,
                // codes with widths 10 and 7 plus one code 127 total 29.
                if (c.V0 != c.S2)
                {
                    c.V0 = c.V0 + c.S1;
                    c.V0 = (uint)m.ReadU8(c.V0);
                    c.S0 = c.S0 + c.V0;
                }
                else
                {
                    c.V0 = c.V0 + c.S1;
                    c.S0 = c.S0 + 12u;
                }
                // The loop tests the byte at the already advanced pointer. A multi-byte sequence
                // consumed by func_8006BA54 is therefore skipped as a whole, and the end code 255
                // is never added.
                c.V0 = m.ReadU32(c.SP + 32u);
                c.V0 = (uint)m.ReadU8(c.V0);
            } while (c.V0 != 0u);
        }
        c.V0 = c.S0;
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 32u;
        return;
    }

    /// <summary>
    /// Returns in V0 the total width of the zero-terminated string at A0, using the 80-entry table
    /// at 0x800E7E30. Each byte is mapped to a code by func_8006BBA4, and the pointer steps exactly
    /// one byte per character.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006B9C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006B9C0u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.V0 = (uint)m.ReadU8(c.S0);
        if (c.V0 == 0u)
        {
            c.S1 = 0u;
        }
        else
        {
            c.S1 = 0u;
            c.S3 = 127u;
            c.V0 = 0x800E0000u;
            c.S2 = c.V0 + 32304u;
            do
            {
                c.A0 = (uint)m.ReadU8(c.S0);
                c.RA = 0x8006BA04u;
                func_8006BBA4(c, m);
                // Code 127 adds a fixed 4 instead of a table entry.
                if (c.V0 != c.S3)
                {
                    c.V0 = c.V0 + c.S2;
                    c.V0 = (uint)m.ReadU8(c.V0);
                    c.S1 = c.S1 + c.V0;
                }
                else
                {
                    c.V0 = c.V0 + c.S2;
                    c.S1 = c.S1 + 4u;
                }
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)m.ReadU8(c.S0);
            } while (c.V0 != 0u);
        }
        c.V0 = c.S1;
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 40u;
        return;
    }

    /// <summary>
    /// Reads the next code from the string whose pointer is stored at A0, writes the advanced
    /// pointer back, and returns the code in V0. A zero byte returns 255 and is still stepped past.
    /// A byte of 76 or 82 followed by 49 or 50 forms a two-byte sequence returning 87, 88, 89 or 90
    /// respectively.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006BA54(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006BA54u);
        c.V1 = m.ReadU32(c.A0);
        c.A1 = (uint)m.ReadU8(c.V1);
        c.V1 = c.V1 + 1u;
        if (c.A1 != 0u)
        {
            m.WriteU32(c.A0, c.V1);
        }
        else
        {
            m.WriteU32(c.A0, c.V1);
            c.V0 = 255u;
            return;
        }
        // If a 76 is followed by anything other than 49 or 50, only the one byte is consumed.
        // Control then falls through the 82 and 91 checks, and 76 itself is translated through the
        // table.
        c.V0 = 76u;
        if (c.A1 != c.V0)
        {
            c.V0 = 82u;
        }
        else
        {
            c.V0 = 82u;
            c.A2 = (uint)m.ReadU8(c.V1);
            c.V0 = 49u;
            if (c.A2 != c.V0)
            {
                c.V0 = c.V1 + 1u;
            }
            else
            {
                c.V0 = c.V1 + 1u;
                m.WriteU32(c.A0, c.V0);
                c.V0 = 87u;
                return;
            }
            c.V0 = 50u;
            if (c.A2 != c.V0)
            {
                c.V0 = c.V1 + 1u;
            }
            else
            {
                c.V0 = c.V1 + 1u;
                m.WriteU32(c.A0, c.V0);
                c.V0 = 88u;
                return;
            }
            c.V0 = 82u;
        }
        if (c.A1 != c.V0)
        {
            c.V0 = 91u;
        }
        else
        {
            c.V0 = 91u;
            // The pointer is reread from memory; it already points at the byte after 82.
            c.V1 = m.ReadU32(c.A0);
            c.A2 = (uint)m.ReadU8(c.V1);
            c.V0 = 49u;
            if (c.A2 != c.V0)
            {
                c.V0 = c.V1 + 1u;
            }
            else
            {
                c.V0 = c.V1 + 1u;
                m.WriteU32(c.A0, c.V0);
                c.V0 = 89u;
                return;
            }
            c.V0 = 50u;
            if (c.A2 != c.V0)
            {
                c.V0 = c.V1 + 1u;
            }
            else
            {
                c.V0 = c.V1 + 1u;
                m.WriteU32(c.A0, c.V0);
                c.V0 = 90u;
                return;
            }
            c.V0 = 91u;
        }
        // A byte of 91 starts longer sequences, chosen by the byte after it. 51 consumes five
        // bytes in all and returns 82; 57 consumes four and returns 80; 67 consumes three and
        // returns 91; 49 consumes five and returns 81.
        if (c.A1 != c.V0)
        {
            c.V0 = 0x800A0000u;
        }
        else
        {
            c.V0 = 0x800A0000u;
            c.V1 = m.ReadU32(c.A0);
            c.V0 = 51u;
            c.A1 = (uint)m.ReadU8(c.V1);
            c.V1 = c.V1 + 1u;
            if (c.A1 == c.V0)
            {
                m.WriteU32(c.A0, c.V1);
                c.V0 = c.V1 + 3u;
                m.WriteU32(c.A0, c.V0);
                c.V0 = 82u;
                return;
            }
            // Any other byte after 91 falls through with A1 set to that byte and the pointer past
            // it, so the 91 is dropped and the following byte is translated instead. For example,
            // 91 then 65 consumes two bytes and returns the table entry for 65.
            m.WriteU32(c.A0, c.V1);
            c.V0 = (int)c.A1 < 52 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.V0 = 49u;
                c.V0 = 57u;
                if (c.A1 == c.V0)
                {
                    c.V0 = c.V1 + 2u;
                    m.WriteU32(c.A0, c.V0);
                    c.V0 = 80u;
                    return;
                }
                c.V0 = c.V1 + 2u;
                c.V0 = 67u;
                if (c.A1 == c.V0)
                {
                    c.V0 = c.V1 + 1u;
                    m.WriteU32(c.A0, c.V0);
                    c.V0 = 91u;
                    return;
                }
                c.V0 = c.V1 + 1u;
                c.V0 = 0x800A0000u;
            }
            else
            {
                c.V0 = 49u;
                if (c.A1 == c.V0)
                {
                    c.V0 = c.V1 + 3u;
                    m.WriteU32(c.A0, c.V0);
                    c.V0 = 81u;
                    return;
                }
                c.V0 = c.V1 + 3u;
                c.V0 = 0x800A0000u;
            }
        }
        // Final lookup: the byte at 0x800A24D4 + A1, where A1 is the last byte consumed.
        c.V0 = c.V0 + 9428u;
        c.V0 = c.A1 + c.V0;
        c.V0 = (uint)m.ReadU8(c.V0);
        return;
    }

    /// <summary>
    /// Maps the byte value in A0 to a code by reading the byte table at 0x800A25D4. It handles no
    /// multi-byte sequences and does not move any string pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006BBA4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006BBA4u);
        c.V0 = 0x800A0000u;
        c.V0 = c.V0 + 9684u;
        c.A0 = c.A0 + c.V0;
        c.V0 = (uint)m.ReadU8(c.A0);
        return;
    }
}
