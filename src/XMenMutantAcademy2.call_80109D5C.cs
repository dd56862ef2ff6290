/*
 * Table entry that writes the halfwords 250, 202 and 130 to the three slots at A0, then advances
 * A0 by 6 and the pass counter A3. If A3 is still below 2, it moves A2 to the next 1620-byte
 * record and resumes the scan in call_80109CD0. Otherwise it finishes with the same A2 step the
 * loop makes on exit.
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
        public static void call_80109D5C(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109D5Cu);
            c.V0 = 250u;
            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
            c.V0 = 202u;
            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
            c.V0 = 130u;
            m.WriteU16(c.A0 + 4u, (ushort)c.V0);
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
