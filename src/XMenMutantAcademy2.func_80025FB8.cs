/*
 * Zero-fills three 150-byte regions at 0x800D6128, 0x800D6060 and 0x800D5198 by calling memset
 * with the address in A0, byte 0 in A1 and the count 150 in A2.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025FB8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025FB8u);
        c.SP = c.SP - 24u;
        c.A0 = 0x800d0000u;
        c.A0 = c.A0 + 24872u;
        c.A1 = 0u;
        m.WriteU32((uint)(c.SP + 16), c.RA);
        c.A2 = 150u;
        c.RA = 0x80025fd4;
        memset(c, m);
        c.A0 = 0x800d0000u;
        c.A0 = c.A0 + 24672u;
        c.A1 = 0u;
        c.A2 = 150u;
        c.RA = 0x80025fe8;
        memset(c, m);
        c.A0 = 0x800d0000u;
        c.A0 = c.A0 + 20888u;
        c.A1 = 0u;
        c.A2 = 150u;
        c.RA = 0x80025ffc;
        memset(c, m);
        // Each call overwrote RA with its own return point, so the saved RA is reloaded before the
        // frame is popped.
        c.RA = m.ReadU32((uint)(c.SP + 16));
        c.SP = c.SP + 24u;
    }
}
