/*
 * Calls memcpy inside a 24-byte frame that saves and restores RA around the call. A0 is a table
 * base plus eight times a global word, and A1 and A2 are loaded from two other globals. A global
 * of 3, for instance, selects the address 24 bytes past the base.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001F148(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147610952);
        c.SP = c.SP + 4294967272;
        c.V1 = 2148335616;
        c.V0 = 2148204544;
        c.A0 = 2148204544;
        c.A0 = m.ReadU32(c.A0 - 21064);
        c.A1 = m.ReadU32(c.V0 - 19324);
        c.A2 = 2148204544;
        c.A2 = m.ReadU32(c.A2 - 21440);
        c.V1 = c.V1 - 29800;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = c.A0 << 3;
        c.A0 = c.A0 + c.V1;
        c.RA = 2147611004;
        memcpy(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
        return;
    }
}
