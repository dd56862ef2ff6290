/*
 * Negates A1 consecutive 32-bit words in place, starting at address A0 and wrapping modulo 2^32;
 * for A1=3 and words 5, -2, 0 the result is -5, 2, 0.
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
public static void func_800487C4(CpuContext c, IMemory m)
{
    CallRing.Enter(0x800487C4u);
    // A count of zero or less, compared signed, writes nothing. Otherwise V1 ends as the count and
    // A0 ends one word past the last element.
    if ((int)(c.A1) <= 0)
    {
        c.V1 = 0u;
        return;
    }
    c.V1 = 0u;
    do
    {
        c.V0 = m.ReadU32(c.A0);
        c.V1 = c.V1 + 1;
        c.V0 = 0u - c.V0;
        m.WriteU32(c.A0, c.V0);
        c.V0 = (uint)((int)c.V1 < (int)c.A1 ? 1 : 0);
        if (c.V0 == 0u) break;
        c.A0 = c.A0 + 4u;
    } while (true);
    c.A0 = c.A0 + 4u;
}
}
