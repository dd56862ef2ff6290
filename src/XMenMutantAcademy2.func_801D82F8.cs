/*
 * Snapshots the two signed halfwords at 0x800AAACC and 0x800AAACE, sign-extended to words, into
 * 0x800A201C +48 and +52. func_801D8324 can later restore them from there. ptr_801D8368 does the
 * same copy inline.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801D82F8(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D82F8);
            c.V1 = 0x800A0000;
            c.V0 = 0x800B0000;
            c.A0 = c.V0 - 21812;
            c.V0 = (uint)(short)m.ReadU16(c.V0 - 21812);   // lh
            c.A0 = (uint)(short)m.ReadU16(c.A0 + 2);   // lh
            c.V1 = c.V1 + 8220;
            m.WriteU32(c.V1 + 48, c.V0);   // sw
            m.WriteU32(c.V1 + 52, c.A0);   // sw
            return;
        }

    }
}
