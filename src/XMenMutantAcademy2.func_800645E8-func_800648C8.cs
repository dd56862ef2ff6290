/*
 * Writes fields into a table of fixed-size records in memory, and computes a distance between two
 * 3D points. Every record writer finds its record the same way: it starts from 2148401152 minus
 * 3720 and adds 1956 times A0 plus 3912 times A1. It then stores its argument registers into that
 * record. The wider writers also store values taken from the caller's stack area, starting at
 * SP+16. The last method sums the squared per-axis differences of two signed 16-bit triples and
 * passes the sum to SquareRoot0 in A0.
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
    /// Stores the low 16 bits of A2 at offset 4 of the record chosen by A0 and A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800645E8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147894760);
        c.A3 = 2148401152;
        c.A3 = c.A3 - 3720;
        // Shifts and adds build A0 times 1956 without a multiply: 16a-a=15a, times 4 is 60a, plus
        // a is 61a, times 8 is 488a, plus a is 489a, and times 4 is 1956a.
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        // This chain ends with a shift by 3 instead of 2, giving A1 times 3912, which is two
        // 1956-byte records. For example, A0=1 and A1=2 land 1956+7824=9780 bytes past the base.
        // The arithmetic is unsigned 32-bit and wraps on large indices.
        c.V0 = c.A1 << 4;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A3;
        m.WriteU16(c.V1 + 4, (ushort)c.A2);
    }

    /// <summary>
    /// Uses the same address math as func_800645E8, but writes the halfword at offset 6.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80064638(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147894840);
        c.A3 = 2148401152;
        c.A3 = c.A3 - 3720;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V0 = c.A1 << 4;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A3;
        m.WriteU16(c.V1 + 6, (ushort)c.A2);
    }

    /// <summary>
    /// Uses the same address math again and writes the low halfword of A2 at offset 8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80064688(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147894920);
        c.A3 = 2148401152;
        c.A3 = c.A3 - 3720;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V0 = c.A1 << 4;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A3;
        m.WriteU16(c.V1 + 8, (ushort)c.A2);
    }

    /// <summary>
    /// Uses T0 for the base because A3 holds a value to store. A2 and A3 are each written twice: as
    /// bytes at 26 and 27, and as halfwords at 90 and 92.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800646D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147895000);
        c.T0 = 2148401152;
        c.T0 = c.T0 - 3720;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V0 = c.A1 << 4;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V1 = c.V1 + c.V0;
        // Loads four more arguments from the caller's stack at SP+16 through SP+28. A0 and A1 are
        // no longer needed for indexing, so they are reused to hold two of these values.
        c.V0 = m.ReadU32(c.SP + 16);
        c.A0 = m.ReadU32(c.SP + 20);
        c.A1 = m.ReadU32(c.SP + 24);
        c.T1 = m.ReadU32(c.SP + 28);
        c.V1 = c.V1 + c.T0;
        m.WriteU8(c.V1 + 26, (byte)c.A2);
        m.WriteU8(c.V1 + 27, (byte)c.A3);
        m.WriteU16(c.V1 + 90, (ushort)c.A2);
        m.WriteU16(c.V1 + 92, (ushort)c.A3);
        // Each stack value is stored twice: truncated to a byte at offsets 28 to 31, and as a
        // halfword at 94, 102, 104 and 106. The halfword slots are not contiguous.
        m.WriteU8(c.V1 + 28, (byte)c.V0);
        m.WriteU8(c.V1 + 29, (byte)c.A0);
        m.WriteU8(c.V1 + 30, (byte)c.A1);
        m.WriteU8(c.V1 + 31, (byte)c.T1);
        m.WriteU16(c.V1 + 94, (ushort)c.V0);
        m.WriteU16(c.V1 + 102, (ushort)c.A0);
        m.WriteU16(c.V1 + 104, (ushort)c.A1);
        m.WriteU16(c.V1 + 106, (ushort)c.T1);
    }

    /// <summary>
    /// Fills offsets 10 through 25 of a record from A2, A3 and six stack arguments at SP+16 to
    /// SP+36, and writes 0 to the byte at offset 12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80064764(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147895140);
        c.T0 = 2148401152;
        c.T0 = c.T0 - 3720;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V0 = c.A1 << 4;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V1 = c.V1 + c.V0;
        c.T2 = m.ReadU32(c.SP + 16);
        c.T3 = m.ReadU32(c.SP + 20);
        c.V0 = m.ReadU32(c.SP + 24);
        c.A0 = m.ReadU32(c.SP + 28);
        c.A1 = m.ReadU32(c.SP + 32);
        c.T1 = m.ReadU32(c.SP + 36);
        c.V1 = c.V1 + c.T0;
        m.WriteU8(c.V1 + 10, (byte)c.A2);
        m.WriteU16(c.V1 + 14, (ushort)c.A3);
        // This byte is the only difference from func_800647EC, which writes 1 here and otherwise
        // maps arguments to offsets the same way.
        m.WriteU8(c.V1 + 12, (byte)0);
        // Byte 11 takes the third stack argument (SP+24). Halfwords 16 and 18 take the first two
        // stack arguments, and 20 to 24 take the last three.
        m.WriteU8(c.V1 + 11, (byte)c.V0);
        m.WriteU16(c.V1 + 16, (ushort)c.T2);
        m.WriteU16(c.V1 + 18, (ushort)c.T3);
        m.WriteU16(c.V1 + 20, (ushort)c.A0);
        m.WriteU16(c.V1 + 22, (ushort)c.A1);
        m.WriteU16(c.V1 + 24, (ushort)c.T1);
    }

    /// <summary>
    /// Uses the same layout as func_80064764 but sets byte 12 to 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800647EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147895276);
        c.T0 = 2148401152;
        c.T0 = c.T0 - 3720;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V0 = c.A1 << 4;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.T0;
        c.T3 = m.ReadU32(c.SP + 16);
        c.T4 = m.ReadU32(c.SP + 20);
        c.A0 = m.ReadU32(c.SP + 24);
        c.A1 = m.ReadU32(c.SP + 28);
        c.T1 = m.ReadU32(c.SP + 32);
        c.T2 = m.ReadU32(c.SP + 36);
        c.V0 = 1;
        m.WriteU8(c.V1 + 10, (byte)c.A2);
        m.WriteU16(c.V1 + 14, (ushort)c.A3);
        m.WriteU8(c.V1 + 12, (byte)c.V0);
        m.WriteU8(c.V1 + 11, (byte)c.A0);
        m.WriteU16(c.V1 + 16, (ushort)c.T3);
        m.WriteU16(c.V1 + 18, (ushort)c.T4);
        m.WriteU16(c.V1 + 20, (ushort)c.A1);
        m.WriteU16(c.V1 + 22, (ushort)c.T1);
        m.WriteU16(c.V1 + 24, (ushort)c.T2);
    }

    /// <summary>
    /// Stores only the low byte of A2, at offset 34 of the indexed record.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80064878(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147895416);
        c.A3 = 2148401152;
        c.A3 = c.A3 - 3720;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V0 = c.A1 << 4;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A3;
        m.WriteU8(c.V1 + 34, (byte)c.A2);
    }

    /// <summary>
    /// Reads two points of three signed 16-bit components at offsets 0, 2 and 4 from A0 and A1, and
    /// passes the sum of squared differences to SquareRoot0. For (3,4,0) against (0,0,0), A0
    /// becomes 9+16+0=25.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800648C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147895496);
        // The 24-byte frame exists only to keep RA across the call; RA is saved at SP+16 and
        // restored afterward.
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.RA);
        // Casting through short sign-extends each component, so a difference can range from -65535
        // to 65535.
        c.V0 = (uint)(short)m.ReadU16(c.A0);
        c.V1 = (uint)(short)m.ReadU16(c.A1);
        c.V0 = c.V0 - c.V1;
        // Only LO, the low 32 bits of each product, is used. A single square fits in 32 unsigned
        // bits, but the sum of three squares can wrap past 2^32.
        var _MultRes = (long)(int)c.V0 * (long)(int)c.V0;
        c.LO = (uint)_MultRes;
        c.HI = (uint)(_MultRes >> 32);
        c.A2 = (uint)(short)m.ReadU16(c.A0 + 2);
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 2);
        // Each product is copied out of LO before the next multiply overwrites it.
        c.V0 = c.LO;
        c.A2 = c.A2 - c.V1;
        var _MultRes1 = (long)(int)c.A2 * (long)(int)c.A2;
        c.LO = (uint)_MultRes1;
        c.HI = (uint)(_MultRes1 >> 32);
        c.A0 = (uint)(short)m.ReadU16(c.A0 + 4);
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 4);
        c.A2 = c.LO;
        c.A0 = c.A0 - c.V1;
        var _MultRes2 = (long)(int)c.A0 * (long)(int)c.A0;
        c.LO = (uint)_MultRes2;
        c.HI = (uint)(_MultRes2 >> 32);
        c.V0 = c.V0 + c.A2;
        c.A0 = c.LO;
        c.A0 = c.V0 + c.A0;
        c.RA = 2147895588;
        SquareRoot0(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }

}
