/*
 * Forwards to func_8001FFA8 with A0 and A1 swapped, using V0 as the temporary, and keeps its
 * return address in a 24-byte frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{

[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801115DC(CpuContext c, IMemory m)
{
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801115DCu);
    c.SP = c.SP - 24u;
    m.WriteU32(c.SP + 16u, c.RA);
    c.V0 = c.A0;
    c.A0 = c.A1;
    c.A1 = c.V0;
    // jal call to 0x8001FFA8
    c.RA = 0x801115F4u;
    func_8001FFA8(c, m);
    c.RA = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 24u;
}
}
