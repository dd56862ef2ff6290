/*
 * Table entry that fills all three halfwords at A0 with T1, which func_80109CA8 sets to 90 before
 * its loop. It then advances A0 by 6 and A3 by 1. While A3 stays below 2, it steps A2 by 1620 and
 * continues the scan in call_80109CD0.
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
        public static void call_80109D24(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109D24u);
            m.WriteU16(c.A0 + 0u, (ushort)c.T1);
            m.WriteU16(c.A0 + 2u, (ushort)c.T1);
            m.WriteU16(c.A0 + 4u, (ushort)c.T1);
            c.A0 = c.A0 + 6u;
            c.A3 = c.A3 + 1u;
            c.V0 = (int)c.A3 < 2 ? 1u : 0u;
            if (c.V0 != 0) {
                c.A2 = c.A2 + 1620u;
                call_80109CD0(c, m); return;
            }
            c.A2 = c.A2 + 1620u;
        return;
        }
    }
}
