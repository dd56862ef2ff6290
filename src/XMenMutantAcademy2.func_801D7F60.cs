/*
 * Writes the two table entries at 0x801E0BEC back to the words at 0x800A201C, entry 0 (table +4)
 * to +32 and entry 1 (table +8) to +36. This is the inverse of func_801D7F3C, so a later reload
 * sees the edited values.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801D7F60(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D7F60);
            c.V1 = 0x800A0000;
            c.V0 = 0x801E0000;
            c.V0 = c.V0 + 3052;
            c.A0 = m.ReadU32(c.V0 + 8);   // lw
            c.V0 = m.ReadU32(c.V0 + 4);   // lw
            c.V1 = c.V1 + 8220;
            m.WriteU32(c.V1 + 36, c.A0);   // sw
            m.WriteU32(c.V1 + 32, c.V0);   // sw
            return;
        }

    }
}
