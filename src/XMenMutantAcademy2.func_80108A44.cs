/*
 * Forwards its arguments to func_801085A0 one register later. A0 is replaced by the address of
 * entry A0 in a table with a 1620-byte stride, and the original A3 moves to the fifth-argument
 * stack slot.
 */
namespace Recompiled;

using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    // Recompiled: 80108a44
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80108A44(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(0x80108A44u);
        c.SP = c.SP - 32;
        c.T0 = c.A0;
        c.T1 = c.A1;
        c.T2 = c.A2;
        // The shifts and subtractions build 1620 times the index (27x, then 405x, then 1620x), so
        // index 2 gives offset 3240 from the base of 2148204544 minus 9852.
        c.V0 = c.T0 << 3;
        c.V0 = c.V0 - c.T0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.T0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.T0;
        c.A2 = c.T1;
        // The caller's A3 goes to SP+16, the fifth-argument slot of func_801085A0, while A1 to A3
        // take the old A0 to A2.
        m.WriteU32(c.SP + 16, c.A3);
        m.WriteU32(c.SP + 24, c.RA);
        c.A3 = c.T2;
        c.RA = 2148567700u;
        func_801085A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 32;
        return;
    }
}
