/*
 * Calls func_80108218 only when the signed halfword at offset 1032 of the record at A0 equals 2.
 * It passes A2 = 11 and A3 = 27, with A0 and A1 unchanged. Any other value returns with A2 set to
 * 11 and no call. RA is kept in a 24-byte frame around the call.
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
        public static void ptr_801099AC_PSY_rel1(CpuContext c, IMemory m) {
        CallRing.Enter(0x801099ACu);
        c.SP = (c.SP - 24u);
            m.WriteU32(c.SP + 16u, c.RA);
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 1032u);
            c.V0 = 2u;
            if (c.V1 != c.V0) {
                c.A2 = 11u;
            } else {
                c.A2 = 11u;
                c.A3 = 27u;
                c.RA = 0x801099CCu;
                func_80108218(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = (c.SP + 24u);
        return;
        }
    }
}
