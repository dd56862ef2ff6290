/*
 * Calls func_80111604 with the caller's A0 and A1 untouched, saving and restoring its own return
 * address in a 24-byte frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{

[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_80111828_NIG_rel2(CpuContext c, IMemory m)
{
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111828u);
    c.SP = c.SP - 24u;
    m.WriteU32(c.SP + 16u, c.RA);
    c.RA = 0x80111838u;
    func_80111604(c, m);
    c.RA = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 24u;
}
}
