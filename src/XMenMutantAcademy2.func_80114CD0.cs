/*
 * Runs func_80114A9C and then func_801147AC with the same three arguments, then calls
 * func_80114658, and returns 1 in V0. The arguments are held in S0 to S2 across the first call
 * because it may overwrite A0 to A2.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // void func_80114CD0(CpuContext c, IMemory m)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80114CD0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114CD0);
            c.SP -= 0x20u;
            m.WriteU32((c.SP + 0x10), c.S0);
            c.S0 = c.A0;
            m.WriteU32((c.SP + 0x14), c.S1);
            c.S1 = c.A1;
            m.WriteU32((c.SP + 0x18), c.S2);
            m.WriteU32((c.SP + 0x1C), c.RA);
            c.S2 = c.A2;
            c.RA = 0x80114CF4;
            func_80114A9C(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = c.S2;
            c.RA = 0x80114D04;
            func_801147AC(c, m);
            c.RA = 0x80114D0C;
            // func_80114658 is given whatever argument registers func_801147AC leaves behind.
            func_80114658(c, m);
            // The 1 is set after all three calls, so none of their results reaches the caller.
            c.V0 = 0x1u;
            c.RA = m.ReadU32((c.SP + 0x1C));
            c.S2 = m.ReadU32((c.SP + 0x18));
            c.S1 = m.ReadU32((c.SP + 0x14));
            c.S0 = m.ReadU32((c.SP + 0x10));
            c.SP += 0x20;
        }
    }
}
