/*
 * Sets the byte at 0x800AB45C to 1 and bytes 8, 11 and 13 of the 150-byte region at 0x800D6060 to
 * 2, touching no other memory and calling nothing.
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
    public static void func_80026048(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80026048u);
        c.V0 = 1u;
        c.V1 = 0x800d0000u;
        c.V1 = c.V1 + 24672u;
        c.At = 0x800b0000u;
        m.WriteU8((uint)(c.At - 19364), (byte)(c.V0));
        c.V0 = 2u;
        // These three offsets fall inside the 150 bytes that func_80025FB8 clears.
        m.WriteU8((uint)(c.V1 + 8), (byte)(c.V0));
        m.WriteU8((uint)(c.V1 + 11), (byte)(c.V0));
        m.WriteU8((uint)(c.V1 + 13), (byte)(c.V0));
    }
}
