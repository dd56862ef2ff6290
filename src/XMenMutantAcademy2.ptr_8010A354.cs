/*
 * Its address is the value func_8010A220 stores at a slot's +0x38; it bumps the +0x18 halfword of
 * A0 and calls func_80043B50 with that same A0 once the count reaches 2.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static unsafe void ptr_8010A354(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A354u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.V0 = (uint)m.ReadU16(c.A0 + 0x18u);
        c.V0 = c.V0 + 0x1u;
        m.WriteU16(c.A0 + 0x18u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        // In the signed compare, 1 skips the call and 2 or more trigger it; after 0x7FFF the value
        // wraps negative and the call stops.
        c.V0 = (uint)(((int)c.V0 < 0x2) ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.RA = 0x8010A388u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x18u;
    }
}
