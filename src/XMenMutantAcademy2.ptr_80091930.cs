/*
 * Calls _padSetCmd with A0 unchanged, A1 = 0x4D, A2 = the pointer stored at A0+32 and A3 = 6. The
 * 24-byte frame only keeps RA safe across the call, and V0 is left as _padSetCmd returns it.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80091930(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80091930u);
            c.SP = c.SP - 24u;
            c.A1 = 0x0000004Du;
            m.WriteU32(c.SP + 16u, c.RA);
            c.A2 = m.ReadU32(c.A0 + 32u);
            c.A3 = 6u;

            c.RA = 0x80091948u;
            _padSetCmd(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
    }
}
