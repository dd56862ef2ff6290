/*
 * Returns 0 in V0 after storing the argument registers A0..A3 into the four words at SP, the
 * caller's frame, without moving SP.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001F130(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147610928);
        c.V0 = 0;
        m.WriteU32(c.SP + 0, c.A0);
        m.WriteU32(c.SP + 4, c.A1);
        m.WriteU32(c.SP + 8, c.A2);
        m.WriteU32(c.SP + 12, c.A3);
        return;
    }
}
