/*
 * Runs func_80109DB8 and then func_80109CA8 in that order, passing the incoming A0 straight to the
 * first as the pointer to its counter word. RA is saved in a 24-byte frame across both calls.
 */
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using System.Runtime.CompilerServices;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109D90(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109D90u);
        c.SP = (c.SP - 24u);
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 0x80109DA0u;
            func_80109DB8(c, m);
            c.RA = 0x80109DA8u;
            func_80109CA8(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = (c.SP + 24u);
        return;
        }
    }
}
