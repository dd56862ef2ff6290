/*
 * Chooses between two callees by the signed halfword at A0+1032. The value 2 calls func_80107FB4
 * with A2=0 and A3=27, and any other value calls func_80047960 with A1=27 and A2=0; A0 is passed
 * through unchanged in both cases, and A1 as well for func_80107FB4.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010946C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010946Cu);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 1032u);
        c.V0 = 2u;
        if (c.V1 != c.V0) {
            c.A2 = 0u;
            c.A1 = 27u;
            c.RA = 2148570268u;
            func_80047960(c, m);
        } else {
            c.A2 = 0u;
            c.A3 = 27u;
            c.RA = 2148570252u;
            func_80107FB4(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
