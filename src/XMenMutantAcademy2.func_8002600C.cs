/*
 * Sets the byte at 0x800AB45C to 1, bytes 19 and 20 of the 0x800D6060 region to 2, the same bytes
 * of the 0x800D6128 region to 0, and clears the halfword at GP+834.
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
    public static void func_8002600C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002600Cu);
        c.V0 = 1u;
        // 0x800B0000 minus 19364 is 0x800AB45C, the same byte that func_80026048 sets.
        c.At = 0x800b0000u;
        m.WriteU8((uint)(c.At - 19364), (byte)(c.V0));
        c.V0 = 0x800d0000u;
        c.V0 = c.V0 + 24672u;
        c.V1 = 2u;
        m.WriteU8((uint)(c.V0 + 19), (byte)(c.V1));
        m.WriteU8((uint)(c.V0 + 20), (byte)(c.V1));
        c.V0 = 0x800d0000u;
        c.V0 = c.V0 + 24872u;
        m.WriteU8((uint)(c.V0 + 19), (byte)0);
        m.WriteU8((uint)(c.V0 + 20), (byte)0);
        m.WriteU16((uint)(c.GP + 834), 0);
    }
}
