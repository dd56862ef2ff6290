/*
 * Reads and updates fixed tables of records in emulated memory, and queues Gouraud-shaded,
 * semi-transparent four-point polygons into a per-buffer ordering table. Every method works
 * through CpuContext registers and IMemory at absolute addresses. Arguments arrive in A0–A3, plus
 * stack words from SP+16 onward, and results return in V0. The two polygon builders share state at
 * fixed GP offsets: a buffer index at GP+4064, the last index seen at GP+1848, a queued count at
 * GP+1852, and next-free pointers into a 36-byte polygon pool (GP+4048) and an 8-byte mode-entry
 * pool (GP+4044). Each queuing call fills a polygon, links it and a draw-mode entry into one depth
 * slot, then advances both pointers and the count.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Picks a 44-byte record by the signed halfword at A0+2 minus the word at GP+1816. It writes
    /// four of that record's signed halfword fields, sign-extended to words, through four output
    /// pointers: A1, A2, A3, and a fifth argument read from SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D528(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D528u);
        c.V0 = (uint)(short)(m.ReadU16(c.A0 + 2));
        c.V1 = m.ReadU32(c.GP + 1816);
        c.A0 = m.ReadU32(c.SP + 16);
        // The shift-and-add chain multiplies the index by 44 (3x, 12x, 11x, 44x), so index 3 lands
        // 132 bytes past the table base 0x800EF328.
        c.V0 -= c.V1;
        c.V1 = c.V0 << 1;
        c.V1 += c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V0 = 0x800F0000;
        c.V0 -= 0xCD8;
        c.V1 += c.V0;
        c.V0 = (uint)(short)(m.ReadU16(c.V1 + 14));
        m.WriteU32(c.A1, c.V0);
        c.V0 = (uint)(short)(m.ReadU16(c.V1 + 16));
        m.WriteU32(c.A2, c.V0);
        c.V0 = (uint)(short)(m.ReadU16(c.V1 + 18));
        // Only the field at +18 is doubled before it is stored.
        c.V0 <<= 1;
        m.WriteU32(c.A3, c.V0);
        c.V0 = (uint)(short)(m.ReadU16(c.V1 + 20));
        // A0 was reloaded from SP+16 at entry, so this store goes through the fifth argument, not
        // the pointer passed in A0.
        m.WriteU32(c.A0, c.V0);
    }

    /// <summary>
    /// Stores the low halves of A1, A2 and A3 at A0+38, +40 and +42. It then sets bit 23 (0x800000)
    /// in the words at +80 and +84 of an 88-byte record at 0x800E30D8, chosen by the signed
    /// halfword at A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D58C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D58Cu);
        m.WriteU16(c.A0 + 38, (ushort)c.A1);
        // A1 can be reused as the table base only because its value was stored on the previous
        // line.
        c.A1 = 0x800E0000;
        c.V1 = (uint)(short)(m.ReadU16(c.A0));
        c.A1 += 0x30D8;
        m.WriteU16(c.A0 + 40, (ushort)c.A2);
        m.WriteU16(c.A0 + 42, (ushort)c.A3);
        // Multiplies the index by 88 (3x, 12x, 11x, 88x); for example, index 2 gives offset 176.
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V0 <<= 3;
        c.V0 += c.A1;
        c.V1 = m.ReadU32(c.V0 + 80);
        c.A2 = 0x800000;
        c.V1 |= c.A2;
        m.WriteU32(c.V0 + 80, c.V1);
        // The index is read again to rebuild the record address for the second flag word, and A2
        // still holds the 0x800000 mask.
        c.V1 = (uint)(short)(m.ReadU16(c.A0));
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V0 <<= 3;
        c.V0 += c.A1;
        c.V1 = m.ReadU32(c.V0 + 84);
        c.V1 |= c.A2;
        m.WriteU32(c.V0 + 84, c.V1);
    }

    /// <summary>
    /// Returns a word in V0. If the word at GP+4128 is zero, A0 is mapped through a signed-halfword
    /// table at 0x800E9698, and the result indexes a word table whose base pointer is at GP+4144.
    /// Otherwise the fixed address 0x8009A32C is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D600(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D600u);
        c.V0 = m.ReadU32(c.GP + 4128);
        if (c.V0 != 0) goto L0;
        c.V0 = 0x800A0000;
        c.V1 = 0x800F0000;
        c.V1 -= 0x6968;
        // A0 is doubled because the first table holds halfwords; A0 = 5 reads the entry at
        // 0x800E96A2.
        c.V0 = c.A0 << 1;
        c.V0 += c.V1;
        c.V0 = (uint)(short)(m.ReadU16(c.V0));
        c.V1 = m.ReadU32(c.GP + 4144);
        // The mapped value indexes 4-byte words, so it is scaled by 4 before the base from GP+4144
        // is added.
        c.V0 <<= 2;
        c.V0 += c.V1;
        c.V0 = m.ReadU32(c.V0);
        return;

    L0:
        c.V0 = 0x800A0000;
        c.V0 -= 0x5CD4;
    }

    /// <summary>
    /// Maps A0 through the same halfword table at 0x800E9698, then returns in V0 the word at offset
    /// 4 of the chosen 16-byte record at 0x800F4C78.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D644(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D644u);
        c.V1 = 0x800F0000;
        c.V0 = 0x800F0000;
        c.V0 -= 0x6968;
        c.A0 <<= 1;
        c.A0 += c.V0;
        c.V0 = (uint)(short)(m.ReadU16(c.A0));
        c.V1 += 0x4C78;
        // Shifting by 4 gives the 16-byte stride, so a mapped value of 3 reads the word at
        // 0x800F4CAC.
        c.V0 <<= 4;
        c.V0 += c.V1;
        c.V0 = m.ReadU32(c.V0 + 4);
    }

    /// <summary>
    /// Builds one Gouraud-shaded four-point polygon from vertex data at A0 and colour data at A1,
    /// and projects it with the matrix at 0x800E20A0. It marks the polygon semi-transparent and
    /// links it, together with a draw-mode entry, into one depth slot of the current buffer's
    /// ordering table. Once 48 polygons are queued for that buffer, the method only restores
    /// registers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D674(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D674u);
        // The 0x70-byte frame holds saved S0–S2 and RA at 0x60–0x6C, four short vectors at
        // 0x28–0x47, six RotAverage4 output pointers at 0x10–0x24, and their targets at 0x48–0x5F.
        c.SP -= 0x70;
        m.WriteU32(c.SP + 0x64, c.S1);
        c.S1 = c.A0;
        c.A0 = m.ReadU32(c.GP + 4064);
        c.V0 = m.ReadU32(c.GP + 1848);
        m.WriteU32(c.SP + 0x68, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x6C, c.RA);
        m.WriteU32(c.SP + 0x60, c.S0);
        // If the buffer index at GP+4064 differs from the one cached at GP+1848, both pool
        // pointers restart at that buffer's region and the count is cleared; with an unchanged
        // index, calls keep appending.
        if (c.A0 == c.V0) goto L0;
        // The polygon pool stride is 1728 bytes (8x, 7x, 28x, 27x, then ×64), which is 48 × 36;
        // index 1 starts at 0x800E8DC0.
        c.V0 = c.A0 << 3;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V0 <<= 6;
        c.V1 = 0x800F0000;
        c.V1 -= 0x7900;
        c.V0 += c.V1;
        m.WriteU32(c.GP + 4048, c.V0);
        // The mode-entry pool stride is 384 bytes (3x, then ×128), which is 48 × 8, starting from
        // 0x800F0C48.
        c.V0 = c.A0 << 1;
        c.V0 += c.A0;
        c.V0 <<= 7;
        c.V1 = 0x800F0000;
        c.V1 += 0xC48;
        c.V0 += c.V1;
        m.WriteU32(c.GP + 1848, c.A0);
        m.WriteU32(c.GP + 4044, c.V0);
        m.WriteU32(c.GP + 1852, 0);

    L0:
        c.V0 = m.ReadU32(c.GP + 1852);
        // A signed compare against 48, the capacity of each region; at 48 or more, control jumps
        // straight to the epilogue.
        c.V0 = ((int)c.V0 < 48) ? 1u : 0u;
        c.A1 = 0;
        if (c.V0 == 0) goto L1;
        // memset(pointer, 0, 0x24) clears the whole 36-byte polygon before any field is filled.
        c.A0 = m.ReadU32(c.GP + 4048);
        c.A2 = 0x24;
        c.RA = 0x8006D704;
        memset(c, m);
        // The vertex data is twelve 4-byte words, x, y and z for each of four points. The halfword
        // at the start of each word is packed into short vectors at SP+0x28, 0x30, 0x38 and 0x40;
        // each vector's fourth halfword is left unwritten.
        c.V0 = m.ReadU16(c.S1);
        m.WriteU16(c.SP + 0x28, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x4);
        m.WriteU16(c.SP + 0x2A, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x8);
        m.WriteU16(c.SP + 0x2C, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0xC);
        m.WriteU16(c.SP + 0x30, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x10);
        m.WriteU16(c.SP + 0x32, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x14);
        m.WriteU16(c.SP + 0x34, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x18);
        m.WriteU16(c.SP + 0x38, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x1C);
        m.WriteU16(c.SP + 0x3A, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x20);
        m.WriteU16(c.SP + 0x3C, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x24);
        // S0 keeps the matrix address for both loads, which must run before RotAverage4 transforms
        // the vectors.
        c.S0 = 0x800E0000;
        m.WriteU16(c.SP + 0x40, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x28);
        c.S0 += 0x20A0;
        m.WriteU16(c.SP + 0x42, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x2C);
        c.A0 = c.S0;
        m.WriteU16(c.SP + 0x44, (ushort)c.V0);
        c.RA = 0x8006D798;
        SetRotMatrix(c, m);
        c.A0 = c.S0;
        c.RA = 0x8006D7A0;
        SetTransMatrix(c, m);
        // RotAverage4 takes the four vectors in A0–A3 and six pointers as stack arguments: four
        // screen coordinates at SP+0x48–0x54, then words at 0x58 and 0x5C. Its V0 result becomes
        // the depth below.
        c.A0 = c.SP + 0x28;
        c.A1 = c.SP + 0x30;
        c.A2 = c.SP + 0x38;
        c.A3 = c.SP + 0x40;
        c.V0 = c.SP + 0x48;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = c.SP + 0x4C;
        m.WriteU32(c.SP + 0x14, c.V0);
        c.V0 = c.SP + 0x50;
        m.WriteU32(c.SP + 0x18, c.V0);
        c.V0 = c.SP + 0x54;
        m.WriteU32(c.SP + 0x1C, c.V0);
        c.V0 = c.SP + 0x58;
        m.WriteU32(c.SP + 0x20, c.V0);
        c.V0 = c.SP + 0x5C;
        m.WriteU32(c.SP + 0x24, c.V0);
        c.RA = 0x8006D7E4;
        RotAverage4(c, m);
        // The four screen coordinates fill the polygon's vertex fields at +8, +0x10, +0x18 and
        // +0x20.
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU32(c.SP + 0x48);
        m.WriteU32(c.A0 + 0x8, c.V1);
        c.V1 = m.ReadU32(c.SP + 0x4C);
        m.WriteU32(c.A0 + 0x10, c.V1);
        c.V1 = m.ReadU32(c.SP + 0x50);
        m.WriteU32(c.A0 + 0x18, c.V1);
        c.V1 = m.ReadU32(c.SP + 0x54);
        m.WriteU32(c.A0 + 0x20, c.V1);
        // Colours are one byte from every 4 bytes of A1's data, twelve in all, written as
        // three-byte groups at +4, +0xC, +0x14 and +0x1C. The pool pointer is reloaded from
        // GP+4048 before each write.
        c.V1 = m.ReadU8(c.S2);
        m.WriteU8(c.A0 + 0x4, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 4);
        m.WriteU8(c.A0 + 0x5, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 8);
        m.WriteU8(c.A0 + 0x6, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 12);
        m.WriteU8(c.A0 + 0xC, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 16);
        m.WriteU8(c.A0 + 0xD, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 20);
        m.WriteU8(c.A0 + 0xE, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 24);
        m.WriteU8(c.A0 + 0x14, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 28);
        m.WriteU8(c.A0 + 0x15, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 32);
        m.WriteU8(c.A0 + 0x16, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 36);
        m.WriteU8(c.A0 + 0x1C, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 40);
        m.WriteU8(c.A0 + 0x1D, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 44);
        m.WriteU8(c.A0 + 0x1E, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        // Nothing since RotAverage4 has written V0, so S2 takes its depth result and holds it
        // across SetPolyG4.
        c.S2 = c.V0;
        c.RA = 0x8006D8E0;
        SetPolyG4(c, m);
        c.V1 = m.ReadU32(c.GP + 4048);
        c.V0 = m.ReadU8(c.V1 + 0x7);
        // Bit 1 of the command byte at +7 marks the polygon semi-transparent; it is set after
        // SetPolyG4, which writes that byte.
        c.V0 |= 0x2;
        m.WriteU8(c.V1 + 0x7, (byte)c.V0);
        c.V1 = m.ReadU32(c.GP + 4192);
        // The slot is depth − 50 plus the bias at GP+4192, clamped to 1..0x7FE. With bias 0, depth
        // 40 gives −10, which becomes 1, and depth 3000 becomes 0x7FE.
        c.V0 = c.S2 - 0x32;
        c.S2 = c.V0 + c.V1;
        c.V0 = ((int)c.S2 < 0x7FF) ? 1u : 0u;
        if (c.V0 != 0) goto L2;
        c.S2 = 0x7FE;

    L2:
        if ((int)c.S2 > 0) goto L3;
        // S1 becomes 0xFFFFFF on both paths and masks addresses to the 24-bit link format.
        c.S1 = 0xFF0000;
        c.S2 = 0x1;
        goto L4;

    L3:
        c.S1 = 0xFF0000;

    L4:
        c.S1 |= 0xFFFF;
        // GetTPage receives 1, 1, 0, 0. The current buffer's ordering-table base is the word at +4
        // of a 20-byte record at 0x800F0B38 (stride built as (x·4+x)·4).
        c.A0 = 0x1;
        c.A1 = c.A0;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V1 = 0x800F0000;
        c.T0 = m.ReadU32(c.GP + 4064);
        c.V1 += 0xB38;
        c.V0 = c.T0 << 2;
        c.V0 += c.T0;
        c.V0 <<= 2;
        c.V0 += c.V1;
        c.S0 = m.ReadU32(c.V0 + 4);
        // Slots are 4 bytes each, so slot 100 sits 400 bytes into the table.
        c.V0 = c.S2 << 2;
        c.S0 += c.V0;
        c.V0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU32(c.S0);
        // Links the polygon at the head of the slot. The slot takes the polygon address masked to
        // 24 bits. The polygon's tag takes the slot's previous link with 8, its data word count,
        // in the top byte.
        c.T0 = c.V0 & c.S1;
        c.V0 = 0x8000000;
        c.V1 |= c.V0;
        m.WriteU32(c.S0, c.T0);
        m.WriteU32(c.T0, c.V1);
        c.V1 = m.ReadU32(c.GP + 4044);
        c.V0 = c.A0;
        m.WriteU8(c.V1 + 0x3, (byte)c.V0);
        c.RA = 0x8006D988;
        GetTPage(c, m);
        // The mode word is 0xE1 in the top byte with bit 9 (0x200) set, ORed with GetTPage's
        // result masked to 0x9FF. It is stored as the entry's single data word at +4.
        c.A0 = 0xE1000000;
        c.A0 |= 0x200;
        c.V0 &= 0x9FF;
        c.V1 = m.ReadU32(c.GP + 4044);
        c.V0 |= c.A0;
        c.T0 = c.V1 & c.S1;
        m.WriteU32(c.V1 + 0x4, c.V0);
        // The mode entry is linked into the same slot after the polygon, so it sits ahead of the
        // polygon in that slot's chain; its tag carries length 1.
        c.A0 = m.ReadU32(c.S0);
        c.V0 = 0x1000000;
        m.WriteU32(c.S0, c.T0);
        c.V1 = c.A0 | c.V0;
        m.WriteU32(c.T0, c.V1);
        // Advances the polygon pointer by 36, the mode pointer by 8 and the count by 1, so the
        // next call appends after these entries.
        c.V0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU32(c.GP + 1852);
        c.V0 += 0x24;
        m.WriteU32(c.GP + 4048, c.V0);
        c.V0 = m.ReadU32(c.GP + 4044);
        c.V1 += 0x1;
        m.WriteU32(c.GP + 1852, c.V1);
        c.V0 += 0x8;
        m.WriteU32(c.GP + 4044, c.V0);

    L1:
        c.RA = m.ReadU32(c.SP + 0x6C);
        c.S2 = m.ReadU32(c.SP + 0x68);
        c.S1 = m.ReadU32(c.SP + 0x64);
        c.S0 = m.ReadU32(c.SP + 0x60);
        c.SP += 0x70;
    }

    /// <summary>
    /// Works like func_8006D674, but A2 selects GetTPage's second argument: 0 gives 1, and any
    /// other n gives n − 1 (A2 = 3 gives 2). The depth lives in S0 and the slot pointer in S1, so
    /// S3 is also saved, in a 0x78-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D9F4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D9F4u);
        c.SP -= 0x78;
        m.WriteU32(c.SP + 0x64, c.S1);
        c.S1 = c.A0;
        c.A0 = m.ReadU32(c.GP + 4064);
        c.V0 = m.ReadU32(c.GP + 1848);
        m.WriteU32(c.SP + 0x68, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x6C, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x70, c.RA);
        m.WriteU32(c.SP + 0x60, c.S0);
        // Uses the same GP+1848 cache and GP+1852 count as func_8006D674, so polygons from both
        // methods fill one shared pool per buffer.
        if (c.A0 == c.V0) goto L0;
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
        c.V1 += 0xC48;
        c.V0 += c.V1;
        m.WriteU32(c.GP + 1848, c.A0);
        m.WriteU32(c.GP + 4044, c.V0);
        m.WriteU32(c.GP + 1852, 0);

    L0:
        c.V0 = m.ReadU32(c.GP + 1852);
        // Stops once 48 polygons are queued, exactly as in the other builder.
        c.V0 = ((int)c.V0 < 48) ? 1u : 0u;
        c.A1 = 0;
        if (c.V0 == 0) goto L1;
        c.A0 = m.ReadU32(c.GP + 4048);
        c.A2 = 0x24;
        c.RA = 0x8006DA8C;
        memset(c, m);
        c.V0 = m.ReadU16(c.S1);
        m.WriteU16(c.SP + 0x28, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x4);
        m.WriteU16(c.SP + 0x2A, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x8);
        m.WriteU16(c.SP + 0x2C, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0xC);
        m.WriteU16(c.SP + 0x30, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x10);
        m.WriteU16(c.SP + 0x32, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x14);
        m.WriteU16(c.SP + 0x34, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x18);
        m.WriteU16(c.SP + 0x38, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x1C);
        m.WriteU16(c.SP + 0x3A, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x20);
        m.WriteU16(c.SP + 0x3C, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x24);
        c.S0 = 0x800E0000;
        m.WriteU16(c.SP + 0x40, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x28);
        c.S0 += 0x20A0;
        m.WriteU16(c.SP + 0x42, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 0x2C);
        c.A0 = c.S0;
        m.WriteU16(c.SP + 0x44, (ushort)c.V0);
        c.RA = 0x8006DB20;
        SetRotMatrix(c, m);
        c.A0 = c.S0;
        c.RA = 0x8006DB28;
        SetTransMatrix(c, m);
        c.A0 = c.SP + 0x28;
        c.A1 = c.SP + 0x30;
        c.A2 = c.SP + 0x38;
        c.A3 = c.SP + 0x40;
        c.V0 = c.SP + 0x48;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = c.SP + 0x4C;
        m.WriteU32(c.SP + 0x14, c.V0);
        c.V0 = c.SP + 0x50;
        m.WriteU32(c.SP + 0x18, c.V0);
        c.V0 = c.SP + 0x54;
        m.WriteU32(c.SP + 0x1C, c.V0);
        c.V0 = c.SP + 0x58;
        m.WriteU32(c.SP + 0x20, c.V0);
        c.V0 = c.SP + 0x5C;
        m.WriteU32(c.SP + 0x24, c.V0);
        c.RA = 0x8006DB6C;
        RotAverage4(c, m);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU32(c.SP + 0x48);
        m.WriteU32(c.A0 + 0x8, c.V1);
        c.V1 = m.ReadU32(c.SP + 0x4C);
        m.WriteU32(c.A0 + 0x10, c.V1);
        c.V1 = m.ReadU32(c.SP + 0x50);
        m.WriteU32(c.A0 + 0x18, c.V1);
        c.V1 = m.ReadU32(c.SP + 0x54);
        m.WriteU32(c.A0 + 0x20, c.V1);
        c.V1 = m.ReadU8(c.S2);
        m.WriteU8(c.A0 + 0x4, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 4);
        m.WriteU8(c.A0 + 0x5, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 8);
        m.WriteU8(c.A0 + 0x6, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 12);
        m.WriteU8(c.A0 + 0xC, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 16);
        m.WriteU8(c.A0 + 0xD, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 20);
        m.WriteU8(c.A0 + 0xE, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 24);
        m.WriteU8(c.A0 + 0x14, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 28);
        m.WriteU8(c.A0 + 0x15, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 32);
        m.WriteU8(c.A0 + 0x16, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 36);
        m.WriteU8(c.A0 + 0x1C, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 40);
        m.WriteU8(c.A0 + 0x1D, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU8(c.S2 + 44);
        m.WriteU8(c.A0 + 0x1E, (byte)c.V1);
        c.A0 = m.ReadU32(c.GP + 4048);
        // RotAverage4's depth result is kept in S0 here rather than S2.
        c.S0 = c.V0;
        c.RA = 0x8006DC68;
        SetPolyG4(c, m);
        c.V1 = m.ReadU32(c.GP + 4048);
        c.V0 = m.ReadU8(c.V1 + 0x7);
        c.V0 |= 0x2;
        m.WriteU8(c.V1 + 0x7, (byte)c.V0);
        c.V1 = m.ReadU32(c.GP + 4192);
        c.V0 = c.S0 - 0x32;
        c.S0 = c.V0 + c.V1;
        c.V0 = ((int)c.S0 < 0x7FF) ? 1u : 0u;
        if (c.V0 != 0) goto L2;
        c.S0 = 0x7FE;

    L2:
        if ((int)c.S0 > 0) goto L3;
        c.A1 = 0xFF0000;
        c.S0 = 0x1;
        goto L4;

    L3:
        c.A1 = 0xFF0000;

    L4:
        c.A1 |= 0xFFFF;
        c.V1 = 0x800F0000;
        c.A0 = m.ReadU32(c.GP + 4064);
        c.V1 += 0xB38;
        c.V0 = c.A0 << 2;
        c.V0 += c.A0;
        c.V0 <<= 2;
        c.V0 += c.V1;
        c.S1 = m.ReadU32(c.V0 + 4);
        c.V0 = c.S0 << 2;
        c.S1 += c.V0;
        c.V0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU32(c.S1);
        c.A0 = c.V0 & c.A1;
        c.V0 = 0x8000000;
        c.V1 |= c.V0;
        m.WriteU32(c.S1, c.A0);
        // Both branches write the polygon tag identically; they differ only in GetTPage's second
        // argument.
        if (c.S3 == 0) goto L5;
        m.WriteU32(c.A0, c.V1);
        c.A0 = 0x1;
        c.A1 = c.S3 - 0x1;
        goto L6;

    L5:
        m.WriteU32(c.A0, c.V1);
        c.A0 = 0x1;
        c.A1 = c.A0;

    L6:
        c.A2 = 0;
        c.A3 = c.A2;
        c.V1 = m.ReadU32(c.GP + 4044);
        c.V0 = c.A0;
        m.WriteU8(c.V1 + 0x3, (byte)c.V0);
        c.RA = 0x8006DD20;
        GetTPage(c, m);
        c.A0 = 0xE1000000;
        c.A0 |= 0x200;
        c.V0 &= 0x9FF;
        c.V1 = m.ReadU32(c.GP + 4044);
        c.V0 |= c.A0;
        m.WriteU32(c.V1 + 0x4, c.V0);
        // The 24-bit mask is rebuilt here because A1 was reused as a GetTPage argument.
        c.V1 = 0xFF0000;
        c.V0 = m.ReadU32(c.GP + 4044);
        c.V1 |= 0xFFFF;
        c.A0 = c.V0 & c.V1;
        c.V1 = m.ReadU32(c.S1);
        c.V0 = 0x1000000;
        m.WriteU32(c.S1, c.A0);
        c.V1 |= c.V0;
        m.WriteU32(c.A0, c.V1);
        // Advances both pool pointers and the count, which func_8006D674 also reads.
        c.V0 = m.ReadU32(c.GP + 4048);
        c.V1 = m.ReadU32(c.GP + 1852);
        c.V0 += 0x24;
        m.WriteU32(c.GP + 4048, c.V0);
        c.V0 = m.ReadU32(c.GP + 4044);
        c.V1 += 0x1;
        m.WriteU32(c.GP + 1852, c.V1);
        c.V0 += 0x8;
        m.WriteU32(c.GP + 4044, c.V0);

    L1:
        c.RA = m.ReadU32(c.SP + 0x70);
        c.S3 = m.ReadU32(c.SP + 0x6C);
        c.S2 = m.ReadU32(c.SP + 0x68);
        c.S1 = m.ReadU32(c.SP + 0x64);
        c.S0 = m.ReadU32(c.SP + 0x60);
        c.SP += 0x78;
    }
}
