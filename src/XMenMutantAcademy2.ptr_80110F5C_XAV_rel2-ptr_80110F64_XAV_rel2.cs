/*
 * Holds two routines whose entry constants ptr_80110EF0_XAV_rel2 writes to table slots +0 and +4.
 * ptr_80110F5C_XAV_rel2 only reports its entry, while ptr_80110F64_XAV_rel2 forwards to
 * func_8001FFA8 and keeps RA in a 24-byte frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F5C_XAV_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148601692u);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110F64_XAV_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148601700u);
            c.SP = c.SP - 24u;
            // A0 and A1 are exchanged through V0, so func_8001FFA8 receives the caller's arguments
            // in swapped order.
            c.V0 = c.A0;
            c.A0 = c.A1;
            m.WriteU32(c.SP + 16u, c.RA);
            c.A1 = c.V0;
            c.RA = 2148601724u;
            func_8001FFA8(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }
    }
}
