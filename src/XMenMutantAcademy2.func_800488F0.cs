/*
 * Fills an eight-halfword group for the record index in A0 from eight lookup tables, each indexed
 * by the record's halfword at +0x406. A record marked -1 there is left alone.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Lifting;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800488F0(CpuContext c, IMemory m)
{
    CallRing.Enter(0x800488F0u);
    // Index+1 from 0x800B0000-0x2CD0 is the same 0x654-byte record that index reaches from
    // 0x800B0000-0x267C.
    c.A2 = c.A0;
    c.A0 = 0x800B0000u;
    c.A0 = c.A0 - 0x2CD0u;
    c.V0 = c.A2 + 1u;
    c.V1 = c.V0 << 3;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.V1 = c.V1 - c.V0;
    c.V0 = c.V1 << 4;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.A0;
    c.A0 = unchecked((uint)(short)m.ReadU16(c.V0 + 0x406u));
    c.V0 = 0xFFFFFFFFu;
    if (c.A0 == c.V0)
    {
        c.A1 = 0x800C0000u;
        return;
    }
    // The destination is 0x800C6018 plus index*24, so groups are 24 bytes apart although only 16
    // bytes are written; index 1 gives 0x800C6030.
    c.A1 = 0x800C0000u;
    c.A1 = c.A1 + 0x6018u;
    c.V1 = c.A2 << 1;
    c.V1 = c.V1 + c.A2;
    c.V1 = c.V1 << 3;
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 0x3D94u;
    // The key is scaled by 4, and the low halfword of each 4-byte entry is read. The eight tables
    // start at 0x800A0000-0x3D94 and lie 0x90 bytes apart, so key 2 reads offset 8 in each.
    c.A0 = c.A0 << 2;
    c.V0 = c.A0 + c.V0;
    c.V0 = m.ReadU16(c.V0);
    c.V1 = c.V1 + c.A1;
    m.WriteU16(c.V1 + 0x0u, (ushort)c.V0);
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 0x3D04u;
    c.V0 = c.A0 + c.V0;
    c.V0 = m.ReadU16(c.V0);
    m.WriteU16(c.V1 + 0x2u, (ushort)c.V0);
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 0x3C74u;
    c.V0 = c.A0 + c.V0;
    c.V0 = m.ReadU16(c.V0);
    m.WriteU16(c.V1 + 0x4u, (ushort)c.V0);
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 0x3BE4u;
    c.V0 = c.A0 + c.V0;
    c.V0 = m.ReadU16(c.V0);
    m.WriteU16(c.V1 + 0x6u, (ushort)c.V0);
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 0x3B54u;
    c.V0 = c.A0 + c.V0;
    c.V0 = m.ReadU16(c.V0);
    m.WriteU16(c.V1 + 0x8u, (ushort)c.V0);
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 0x3AC4u;
    c.V0 = c.A0 + c.V0;
    c.V0 = m.ReadU16(c.V0);
    m.WriteU16(c.V1 + 0xAu, (ushort)c.V0);
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 0x3A34u;
    c.V0 = c.A0 + c.V0;
    c.V0 = m.ReadU16(c.V0);
    m.WriteU16(c.V1 + 0xCu, (ushort)c.V0);
    c.V0 = 0x800A0000u;
    c.V0 = c.V0 - 0x39A4u;
    c.A0 = c.A0 + c.V0;
    c.V0 = m.ReadU16(c.A0);
    m.WriteU16(c.V1 + 0xEu, (ushort)c.V0);
}
}
