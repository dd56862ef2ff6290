/*
 * Runs func_80109894, with A0 passed through as its counter pointer, and then func_8010977C,
 * saving and restoring RA around both calls in a 24-byte frame.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010986C_SAB_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010986Cu);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 2148571260u;
        func_80109894(c, m);
        c.RA = 2148571268u;
        func_8010977C(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }
}
