/*
 * Table entry that writes nothing, leaving that record's three slots unchanged. It only advances
 * A0 by 6 and A3 by 1, then resumes the scan in call_80109CD0 with A2 moved 1620 bytes on while A3
 * is below 2.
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
        public static void call_80109D74(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109D74u);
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
