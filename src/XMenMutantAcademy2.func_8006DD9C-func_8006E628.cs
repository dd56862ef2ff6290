/*
 * Builds GPU draw packets and manages double-buffered display state through the CPU registers in c
 * and the memory in m. Two routines each append a four-point polygon and a texture-page packet to
 * per-buffer pools. They share one fill count and two pool cursors kept at fixed GP offsets, and
 * when the buffer index at GP+4064 differs from the one last recorded at GP+1848, both cursors are
 * reset and the count is zeroed. A third routine places a packet at a projected 3D origin. The
 * rest upload an image rectangle, flip and clear the ordering tables, and submit the current
 * buffer's display and drawing environments.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

/// <summary>Recompiled MIPS functions</summary>
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Appends a Gouraud-shaded four-vertex polygon. A0 points to four vertices read as halfwords
    /// at a 12-byte stride, with x at +0 and y at +4; A1 points to four RGB triples at a 4-byte
    /// stride; A2 selects transparency. S0 to S2 hold these across the calls and are restored from
    /// the 32-byte frame on exit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006DD9C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006DD9C);
        c.SP -= 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        // The pools are rebuilt when the current buffer index at GP+4064 no longer matches the one
        // stored at GP+1848, so the first call after a buffer switch starts at the front of that
        // buffer's pools.
        c.A0 = m.ReadU32(c.GP + 4064);
        c.V0 = m.ReadU32(c.GP + 1848);
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A1;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A2;
        if (c.A0 == c.V0)
        {
            m.WriteU32(c.SP + 28, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 28, c.RA);
            // Polygon pool base is 0x800F0000-0x7900 plus index*1728, computed as
            // ((index*8-index)*4-index)*64; for index 1 the steps give 7, 28, 27, 1728. A
            // 1728-byte pool holds exactly 48 entries of 36 bytes, which matches the cap checked
            // below.
            c.V0 = c.A0 << 3;
            c.V0 -= c.A0;
            c.V0 <<= 2;
            c.V0 -= c.A0;
            c.V0 <<= 6;
            c.V1 = 0x800F0000;
            c.V1 -= 0x7900;
            c.V0 += c.V1;
            m.WriteU32(c.GP + 4048, c.V0);
            // Texture-page pool base is 0x800F0C48 plus index*384, computed as (index*3)<<7; 384
            // bytes holds 48 entries of 8 bytes.
            c.V0 = c.A0 << 1;
            c.V0 += c.A0;
            c.V0 <<= 7;
            c.V1 = 0x800F0000;
            c.V1 += 0xc48;
            c.V0 += c.V1;
            m.WriteU32(c.GP + 1848, c.A0);
            m.WriteU32(c.GP + 4044, c.V0);
            m.WriteU32(c.GP + 1852, 0);
        }
        // Once 48 entries have been used, the call does nothing more, so further polygons in that
        // frame are dropped and nothing is written past the pool.
        c.V0 = m.ReadU32(c.GP + 1852);
        c.V0 = (uint)((int)c.V0 < 48 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A1 = 0;
        }
        else
        {
            // The 36-byte entry is zeroed before SetPolyG4 fills in its code byte, so any field
            // not written here starts at 0.
            c.A1 = 0;
            c.A0 = m.ReadU32(c.GP + 4048);
            c.A2 = 36;
            c.RA = 0x8006DE30;
            memset(c, m);
            // Coordinates go to entry offsets 8/10, 16/18, 24/26 and 32/34, one x,y pair per 8
            // bytes; the colour triples land in bytes 4-6, 12-14, 20-22 and 28-30.
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU16(c.S1);
            m.WriteU16(c.V1 + 8, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 4);
            m.WriteU16(c.V1 + 10, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 12);
            m.WriteU16(c.V1 + 16, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 16);
            m.WriteU16(c.V1 + 18, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 24);
            m.WriteU16(c.V1 + 24, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 28);
            m.WriteU16(c.V1 + 26, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 36);
            m.WriteU16(c.V1 + 32, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 40);
            m.WriteU16(c.V1 + 34, (ushort)c.V0);
            c.V0 = m.ReadU8(c.S0);
            m.WriteU8(c.V1 + 4, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 4);
            m.WriteU8(c.V1 + 5, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 8);
            m.WriteU8(c.V1 + 6, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 12);
            m.WriteU8(c.V1 + 12, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 16);
            m.WriteU8(c.V1 + 13, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 20);
            m.WriteU8(c.V1 + 14, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 24);
            m.WriteU8(c.V1 + 20, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 28);
            m.WriteU8(c.V1 + 21, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 32);
            m.WriteU8(c.V1 + 22, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 36);
            m.WriteU8(c.V1 + 28, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 40);
            m.WriteU8(c.V1 + 29, (byte)c.V0);
            c.V1 = m.ReadU32(c.GP + 4048);
            c.V0 = m.ReadU8(c.S0 + 44);
            m.WriteU8(c.V1 + 30, (byte)c.V0);
            c.A0 = m.ReadU32(c.GP + 4048);
            c.RA = 0x8006DF5C;
            SetPolyG4(c, m);
            // A nonzero A2 sets bit 1 of byte 7, the code byte that SetPolyG4 just wrote; a zero
            // A2 clears that bit.
            if (c.S2 != 0)
            {
                c.V1 = m.ReadU32(c.GP + 4048);
                c.V0 = m.ReadU8(c.V1 + 7);
                c.V0 |= 2;
            }
            else
            {
                c.V1 = m.ReadU32(c.GP + 4048);
                c.V0 = m.ReadU8(c.V1 + 7);
                c.V0 &= 0xfd;
            }
            m.WriteU8(c.V1 + 7, (byte)c.V0);
            // Ordering-table depth is the vertex word at A0+8 plus the bias at GP+4192, clamped to
            // 1..2046. A sum of 3000 becomes 2046, and a sum of 0 or -5 becomes 1.
            c.A2 = m.ReadU32(c.S1 + 8);
            c.V0 = m.ReadU32(c.GP + 4192);
            c.A2 += c.V0;
            c.V0 = (uint)((int)c.A2 < 2047 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A2 = 0x7fe;
            }
            if ((int)c.A2 > 0)
            {
                c.A1 = 0xff0000;
            }
            else
            {
                c.A1 = 0xff0000;
                c.A2 = 1;
            }
            c.A1 |= 0xffff;
            // Looks up the current buffer's ordering-table pointer in the 20-byte records at
            // 0x800F0B38 (the word at +4), then adds depth*4 to get the slot address, which is
            // kept in S0.
            c.V1 = 0x800F0000;
            c.A0 = m.ReadU32(c.GP + 4064);
            c.V1 += 0xb38;
            c.V0 = c.A0 << 2;
            c.V0 += c.A0;
            c.V0 <<= 2;
            c.V0 += c.V1;
            c.S0 = m.ReadU32(c.V0 + 4);
            c.V0 = c.A2 << 2;
            c.S0 += c.V0;
            c.V0 = m.ReadU32(c.GP + 4048);
            // Links the entry into the slot: the slot takes the entry's low 24 bits, and the
            // entry's first word takes the slot's old contents with 0x08000000 ORed in. Any later
            // packet inserted into the same slot ends up ahead of this one.
            c.V1 = m.ReadU32(c.S0);
            c.A0 = c.V0 & c.A1;
            c.V0 = 0x8000000;
            c.V1 |= c.V0;
            m.WriteU32(c.S0, c.A0);
            // GetTPage receives 1, then either S2-1 (nonzero A2) or 1 (zero A2), then 0 and 0. The
            // same 1 is also stored as byte 3 of the texture-page entry.
            if (c.S2 == 0)
            {
                m.WriteU32(c.A0, c.V1);
                c.A0 = 1;
                c.A1 = c.A0;
            }
            else
            {
                m.WriteU32(c.A0, c.V1);
                c.A0 = 1;
                c.A1 = c.S2 - 1;
            }
            c.A2 = 0;
            c.A3 = c.A2;
            c.V1 = m.ReadU32(c.GP + 4044);
            c.V0 = c.A0;
            m.WriteU8(c.V1 + 3, (byte)c.V0);
            c.RA = 0x8006E034;
            GetTPage(c, m);
            // The returned page value is masked with 0x9ff and ORed with 0xE1000200, and the
            // result becomes the second word of the 8-byte texture-page entry.
            c.A0 = 0xe1000000;
            c.A0 |= 0x200;
            c.V0 &= 0x9ff;
            c.V1 = m.ReadU32(c.GP + 4044);
            c.V0 |= c.A0;
            m.WriteU32(c.V1 + 4, c.V0);
            // The texture-page entry is linked into the same slot after the polygon, with
            // 0x01000000 ORed into its link word, so it sits ahead of the polygon in that slot's
            // chain.
            c.V1 = 0xff0000;
            c.V0 = m.ReadU32(c.GP + 4044);
            c.V1 |= 0xffff;
            c.A0 = c.V0 & c.V1;
            c.V1 = m.ReadU32(c.S0);
            c.V0 = 0x1000000;
            m.WriteU32(c.S0, c.A0);
            c.V1 |= c.V0;
            m.WriteU32(c.A0, c.V1);
            // The polygon cursor advances by 36 and the texture-page cursor by 8, and the shared
            // count goes up by one, so both pools fill in lockstep.
            c.V0 = m.ReadU32(c.GP + 4048);
            c.V1 = m.ReadU32(c.GP + 1852);
            c.V0 += 0x24;
            m.WriteU32(c.GP + 4048, c.V0);
            c.V0 = m.ReadU32(c.GP + 4044);
            c.V1++;
            m.WriteU32(c.GP + 1852, c.V1);
            c.V0 += 8;
            m.WriteU32(c.GP + 4044, c.V0);
        }
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
    }

    /// <summary>
    /// Flat-shaded counterpart of func_8006DD9C, with the same pool reset, 48-entry cap, depth
    /// clamp and texture-page packet. Here A1 supplies a single RGB triple and SetPolyF4 is used.
    /// It shares GP+4048, GP+4044 and GP+1852 with func_8006DD9C, so calls to both in one frame
    /// draw from one set of pools.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006E0AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006E0AC);
        c.SP -= 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        c.A0 = m.ReadU32(c.GP + 4064);
        c.V0 = m.ReadU32(c.GP + 1848);
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28, c.RA);
        if (c.A0 == c.V0)
        {
            m.WriteU32(c.SP + 16, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 16, c.S0);
            c.V0 = c.A0 << 3;
            c.V0 -= c.A0;
            c.V0 <<= 2;
            c.V0 -= c.A0;
            c.V0 <<= 6;
            c.V1 = 0x800F0000;
            c.V1 -= 0x7900;
            c.V0 += c.V1;
            m.WriteU32(c.GP + 4048, c.V0);
            c.V0 = c.A0 << 1;
            c.V0 += c.A0;
            c.V0 <<= 7;
            c.V1 = 0x800F0000;
            c.V1 += 0xc48;
            c.V0 += c.V1;
            m.WriteU32(c.GP + 1848, c.A0);
            m.WriteU32(c.GP + 4044, c.V0);
            m.WriteU32(c.GP + 1852, 0);
        }
        c.V0 = m.ReadU32(c.GP + 1852);
        c.V0 = (uint)((int)c.V0 < 48 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A1 = 0;
        }
        else
        {
            // Only 24 bytes are cleared, but the cursor still advances by 36 below, so entries
            // from both builders stay on one 36-byte grid.
            c.A1 = 0;
            c.S0 = m.ReadU32(c.GP + 4048);
            c.A2 = 24;
            c.A0 = c.S0;
            c.RA = 0x8006E140;
            memset(c, m);
            // The four x,y pairs are packed into consecutive halfwords at offsets 8 to 22, unlike
            // the 8-byte spacing of the shaded layout; the single colour goes to bytes 4-6.
            c.V0 = m.ReadU16(c.S1);
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 4);
            m.WriteU16(c.S0 + 10, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 12);
            m.WriteU16(c.S0 + 12, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 16);
            m.WriteU16(c.S0 + 14, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 24);
            m.WriteU16(c.S0 + 16, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 28);
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 36);
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 40);
            m.WriteU16(c.S0 + 22, (ushort)c.V0);
            c.V0 = m.ReadU8(c.S2);
            m.WriteU8(c.S0 + 4, (byte)c.V0);
            c.V0 = m.ReadU8(c.S2 + 4);
            m.WriteU8(c.S0 + 5, (byte)c.V0);
            c.V0 = m.ReadU8(c.S2 + 8);
            c.A0 = c.S0;
            m.WriteU8(c.A0 + 6, (byte)c.V0);
            c.RA = 0x8006E1C8;
            SetPolyF4(c, m);
            // Depth is clamped to 1..2046 exactly as in func_8006DD9C; S1 is then reused to hold
            // the 0xFFFFFF mask.
            c.T0 = m.ReadU32(c.S1 + 8);
            c.V0 = m.ReadU32(c.GP + 4192);
            c.T0 += c.V0;
            c.V0 = (uint)((int)c.T0 < 2047 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.T0 = 0x7fe;
            }
            if ((int)c.T0 > 0)
            {
                c.S1 = 0xff0000;
            }
            else
            {
                c.S1 = 0xff0000;
                c.T0 = 1;
            }
            c.S1 |= 0xffff;
            c.A0 = 1;
            c.A1 = c.A0;
            c.A2 = 0;
            c.V1 = 0x800F0000;
            c.A3 = m.ReadU32(c.GP + 4064);
            c.V1 += 0xb38;
            c.V0 = c.A3 << 2;
            c.V0 += c.A3;
            c.V0 <<= 2;
            c.V0 += c.V1;
            c.S0 = m.ReadU32(c.V0 + 4);
            c.V0 = c.T0 << 2;
            c.S0 += c.V0;
            c.V0 = m.ReadU32(c.GP + 4048);
            c.V1 = m.ReadU32(c.S0);
            c.A3 = c.V0 & c.S1;
            // The entry is inserted with 0x05000000 ORed into the old link word, versus 0x08000000
            // for the shaded entry. Texture-page byte 3 is again 1, and GetTPage again receives 1,
            // 1, 0, 0.
            c.V0 = 0x5000000;
            c.V1 |= c.V0;
            c.V0 = c.A0;
            m.WriteU32(c.S0, c.A3);
            m.WriteU32(c.A3, c.V1);
            c.V1 = m.ReadU32(c.GP + 4044);
            c.A3 = c.A2;
            m.WriteU8(c.V1 + 3, (byte)c.V0);
            c.RA = 0x8006E25C;
            GetTPage(c, m);
            c.A0 = 0xe1000000;
            c.A0 |= 0x200;
            c.V0 &= 0x9ff;
            c.V1 = m.ReadU32(c.GP + 4044);
            c.V0 |= c.A0;
            c.A3 = c.V1 & c.S1;
            m.WriteU32(c.V1 + 4, c.V0);
            c.A0 = m.ReadU32(c.S0);
            c.V0 = 0x1000000;
            m.WriteU32(c.S0, c.A3);
            c.V1 = c.A0 | c.V0;
            m.WriteU32(c.A3, c.V1);
            c.V0 = m.ReadU32(c.GP + 4048);
            c.V1 = m.ReadU32(c.GP + 1852);
            c.V0 += 0x24;
            m.WriteU32(c.GP + 4048, c.V0);
            c.V0 = m.ReadU32(c.GP + 4044);
            c.V1++;
            m.WriteU32(c.GP + 1852, c.V1);
            c.V0 += 8;
            m.WriteU32(c.GP + 4044, c.V0);
        }
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
    }

    /// <summary>
    /// Uploads an image described by the record at A0. The halfwords at +14, +16, +18 and +20 are
    /// copied into a rectangle on the stack, and LoadImage is called with that rectangle and the
    /// data address stored at +4; the record itself is not modified.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006E2C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006E2C8);
        c.SP -= 32;
        m.WriteU32(c.SP + 24, c.RA);
        c.V0 = m.ReadU16(c.A0 + 14);
        m.WriteU16(c.SP + 16, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A0 + 16);
        m.WriteU16(c.SP + 18, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A0 + 18);
        m.WriteU16(c.SP + 20, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A0 + 20);
        m.WriteU16(c.SP + 22, (ushort)c.V0);
        c.A1 = m.ReadU32(c.A0 + 4);
        c.A0 = c.SP + 16;
        c.RA = 0x8006E30C;
        LoadImage(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
    }

    /// <summary>
    /// Positions a four-corner packet for the record at A0 by projecting a transformed origin to
    /// the screen, then links the packet into the ordering table. func_80073870 runs first. The
    /// signed halfword at +2 minus GP+1816 selects a 44-byte descriptor, and func_80073630 receives
    /// the record and that descriptor; the V0 it leaves is used as the packet address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006E31C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006E31C);
        c.SP -= 56;
        m.WriteU32(c.SP + 44, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 48, c.S2);
        m.WriteU32(c.SP + 40, c.S0);
        c.RA = 0x8006E338;
        func_80073870(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 2);
        c.V0 = m.ReadU32(c.GP + 1816);
        c.V1 -= c.V0;
        // Because the compare is unsigned, values below GP+1816 are rejected as well, since a
        // negative difference wraps to a large number; only differences 0 to 139 proceed.
        c.V0 = (uint)(c.V1 < 0x8c ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A0 = c.S1;
        }
        else
        {
            c.A0 = c.S1;
            // Descriptor address is 0x800F0000-3288 plus diff*44, computed as ((diff*3)*4-diff)*4;
            // for diff 2 the steps give 6, 24, 22, 88.
            c.S0 = c.V1 << 1;
            c.S0 += c.V1;
            c.S0 <<= 2;
            c.S0 -= c.V1;
            c.S0 <<= 2;
            c.V0 = 0x800F0000;
            c.V0 -= 3288;
            c.S0 += c.V0;
            c.A1 = c.S0;
            c.RA = 0x8006E37C;
            func_80073630(c, m);
            c.A0 = 0x800E0000;
            c.A0 += 0x20a0;
            // Copies 32 bytes from 0x800A26D4 into the scratchpad at 0x1F800000, then zeroes the
            // words at +20 and +24 and sets +28 from the record's halfword at +12.
            c.A1 = 0x1f800000;
            c.A3 = c.A1;
            c.V1 = 0x800A0000;
            c.A2 = c.A1;
            c.T3 = c.V1 + 9940;
            c.T0 = m.ReadU32(c.T3);
            c.T1 = m.ReadU32(c.T3 + 4);
            c.T2 = m.ReadU32(c.T3 + 8);
            m.WriteU32(c.A3, c.T0);
            m.WriteU32(c.A3 + 4, c.T1);
            m.WriteU32(c.A3 + 8, c.T2);
            c.T0 = m.ReadU32(c.T3 + 12);
            c.T1 = m.ReadU32(c.T3 + 16);
            c.T2 = m.ReadU32(c.T3 + 20);
            m.WriteU32(c.A3 + 12, c.T0);
            m.WriteU32(c.A3 + 16, c.T1);
            m.WriteU32(c.A3 + 20, c.T2);
            c.T0 = m.ReadU32(c.T3 + 24);
            c.T1 = m.ReadU32(c.T3 + 28);
            m.WriteU32(c.A3 + 24, c.T0);
            m.WriteU32(c.A3 + 28, c.T1);
            m.WriteU32(c.A3 + 20, 0);
            m.WriteU32(c.A3 + 24, 0);
            c.V1 = m.ReadU16(c.S1 + 12);
            c.S2 = c.V0;
            // Shifting left 16 and then arithmetically right 17 sign-extends the halfword and
            // halves it: 0x0100 gives 0x80, and 0xFF00 (-256) gives -128.
            c.V1 <<= 16;
            c.V1 = (uint)((int)c.V1 >> 17);
            m.WriteU32(c.A3 + 28, c.V1);
            c.RA = 0x8006E3F8;
            // CompMatrix combines the matrix at 0x800E20A0 with the scratchpad copy and writes the
            // result back to the scratchpad, which then becomes the GTE rotation and translation.
            CompMatrix(c, m);
            c.A0 = 0x1f800000;
            c.RA = 0x8006E400;
            SetRotMatrix(c, m);
            c.A0 = 0x1f800000;
            c.RA = 0x8006E408;
            SetTransMatrix(c, m);
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 24;
            c.A2 = c.SP + 32;
            c.A3 = c.SP + 36;
            // Projecting the zero vector yields the screen position of the translation alone.
            // RotTransPers writes that position at SP+24 and returns a depth value in V0, which is
            // used further down.
            m.WriteU16(c.SP + 16, (ushort)0);
            m.WriteU16(c.SP + 18, (ushort)0);
            m.WriteU16(c.SP + 20, (ushort)0);
            c.RA = 0x8006E428;
            RotTransPers(c, m);
            // The record's offsets at +8 and +10 are added to the projected x and y. The results
            // are kept in the record at +26 and +28 and are also written to the packet.
            c.A1 = m.ReadU16(c.SP + 24);
            c.V1 = m.ReadU16(c.S1 + 8);
            c.A1 += c.V1;
            c.V1 = m.ReadU16(c.SP + 26);
            m.WriteU16(c.SP + 24, (ushort)c.A1);
            c.A0 = m.ReadU16(c.S1 + 10);
            c.V1 += c.A0;
            m.WriteU16(c.SP + 26, (ushort)c.V1);
            m.WriteU16(c.S1 + 26, (ushort)c.A1);
            c.V1 = m.ReadU16(c.SP + 26);
            c.A0 = c.A1;
            m.WriteU16(c.S1 + 28, (ushort)c.V1);
            m.WriteU16(c.S2 + 8, (ushort)c.A0);
            c.V1 = m.ReadU16(c.S1 + 28);
            m.WriteU16(c.S2 + 10, (ushort)c.V1);
            // The corners are (x,y), (x+2w,y), (x,y+h) and (x+2w,y+h), where w and h are the
            // descriptor halfwords at +18 and +20. For x=100, y=50, w=16, h=24 they come to
            // (100,50), (132,50), (100,74), (132,74).
            c.V1 = m.ReadU16(c.S0 + 18);
            c.A0 = m.ReadU16(c.S1 + 26);
            c.V1 <<= 1;
            c.A0 += c.V1;
            m.WriteU16(c.S2 + 16, (ushort)c.A0);
            c.V1 = m.ReadU16(c.S1 + 28);
            m.WriteU16(c.S2 + 18, (ushort)c.V1);
            c.V1 = m.ReadU16(c.S1 + 26);
            m.WriteU16(c.S2 + 24, (ushort)c.V1);
            c.V1 = m.ReadU16(c.S1 + 28);
            c.A0 = m.ReadU16(c.S0 + 20);
            c.V1 += c.A0;
            m.WriteU16(c.S2 + 26, (ushort)c.V1);
            c.V1 = m.ReadU16(c.S0 + 18);
            c.A0 = m.ReadU16(c.S1 + 26);
            c.V1 <<= 1;
            c.A0 += c.V1;
            m.WriteU16(c.S2 + 32, (ushort)c.A0);
            c.V1 = m.ReadU16(c.S1 + 28);
            c.A0 = m.ReadU16(c.S0 + 20);
            c.V1 += c.A0;
            m.WriteU16(c.S2 + 34, (ushort)c.V1);
            // Depth is the projection result plus the signed halfword at record +30 plus GP+4192,
            // clamped to 1..2046 as in the polygon builders. The packet is then linked with
            // 0x09000000 ORed into the old link word.
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 30);
            c.A0 = m.ReadU32(c.GP + 4192);
            c.V1 += c.A0;
            c.A2 = c.V0 + c.V1;
            c.V0 = (uint)((int)c.A2 < 2047 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A2 = 0x7fe;
            }
            if ((int)c.A2 > 0)
            {
                c.A1 = 0xff0000;
            }
            else
            {
                c.A1 = 0xff0000;
                c.A2 = 1;
            }
            c.A1 |= 0xffff;
            c.V1 = 0x800F0000;
            c.A0 = m.ReadU32(c.GP + 4064);
            c.V1 += 0xb38;
            c.V0 = c.A0 << 2;
            c.V0 += c.A0;
            c.V0 <<= 2;
            c.V0 += c.V1;
            c.V0 = m.ReadU32(c.V0 + 4);
            c.V1 = c.A2 << 2;
            c.V0 += c.V1;
            c.V1 = m.ReadU32(c.V0);
            c.A1 = c.S2 & c.A1;
            m.WriteU32(c.V0, c.A1);
            c.V0 = 0x9000000;
            c.V1 |= c.V0;
            m.WriteU32(c.A1, c.V1);
        }
        c.RA = m.ReadU32(c.SP + 52);
        c.S2 = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP += 56;
    }

    /// <summary>
    /// Swaps buffers and resets the ordering tables. After func_8006B290 runs, the index at GP+4064
    /// flips unless the flag at GP+4104 is nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006E564(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006E564);
        c.SP -= 24;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x8006E574;
        func_8006B290(c, m);
        c.V0 = m.ReadU32(c.GP + 4104);
        if (c.V0 != 0)
        {
            c.V0 = 0x800F0000;
        }
        else
        {
            c.V0 = 0x800F0000;
            c.V1 = m.ReadU32(c.GP + 4064);
            c.V0 = 1;
            // Computing 1 minus the index maps 0 to 1 and 1 to 0.
            c.V0 = c.V0 - c.V1;
            m.WriteU32(c.GP + 4064, c.V0);
            c.V0 = 0x800F0000;
        }
        c.V1 = m.ReadU32(c.GP + 4064);
        c.S0 = c.V0 + 2872;
        c.V0 = c.V1 << 2;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 += c.S0;
        // The records at 0x800F0B38 are 20 bytes per buffer, and a table is cleared only when its
        // pointer at +4 is nonzero.
        c.A0 = m.ReadU32(c.V0 + 4);
        if (c.A0 == 0)
        {
            c.V1 = 0xff0000;
        }
        else
        {
            c.V1 = 0xff0000;
            c.A1 = 2048;
            c.RA = 0x8006E5C8;
            // ClearOTagR prepares 2048 slots. The record's word at +16 is then set to the table
            // pointer plus 0x1FFC, which is the address of slot 2047 (2047*4).
            ClearOTagR(c, m);
            c.V0 = m.ReadU32(c.GP + 4064);
            c.V1 = c.V0 << 2;
            c.V1 += c.V0;
            c.V1 <<= 2;
            c.V1 += c.S0;
            c.V0 = m.ReadU32(c.V1 + 4);
            c.V0 += 0x1ffc;
            m.WriteU32(c.V1 + 16, c.V0);
            c.V1 = 0xff0000;
        }
        // The first slot of both buffers' tables is set to 0xFFFFFF regardless of which buffer was
        // cleared. The two table pointers are read from record +4 and from the next record's +4,
        // at S0+24.
        c.V0 = m.ReadU32(c.S0 + 4);
        c.V1 |= 0xffff;
        m.WriteU32(c.V0, c.V1);
        c.V0 = m.ReadU32(c.S0 + 24);
        m.WriteU32(c.V0, c.V1);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Returns in V0 the word at GP+1800; the routine uses no stack frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006E61C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006E61C);
        c.V0 = m.ReadU32(c.GP + 1800);
    }

    /// <summary>
    /// Submits the current buffer's display and drawing environments. PutDispEnv receives
    /// 0x800F0000-31368 plus index*20. PutDrawEnv receives 0x800F0000-32320 plus index*92, computed
    /// as ((index*3)*8-index)*4; for index 1 the steps give 3, 24, 23, 92.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006E628(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006E628);
        c.SP -= 24;
        c.A0 = 0x800F0000;
        c.V1 = m.ReadU32(c.GP + 4064);
        c.A0 -= 31368;
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = c.V1 << 2;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.A0 += c.V0;
        c.RA = 0x8006E650;
        PutDispEnv(c, m);
        c.V0 = m.ReadU32(c.GP + 4064);
        c.A0 = c.V0 << 1;
        c.A0 += c.V0;
        c.A0 <<= 3;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.V0 = 0x800F0000;
        c.V0 -= 32320;
        c.A0 += c.V0;
        c.RA = 0x8006E67C;
        PutDrawEnv(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }
}
