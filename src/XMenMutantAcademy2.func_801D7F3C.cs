/*
 * Loads the two-entry table at 0x801E0BEC from the words at 0x800A201C: the word at +32 becomes
 * entry 0 (table +4) and the word at +36 becomes entry 1 (table +8). func_801D7F60 performs the
 * reverse copy.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801D7F3C(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D7F3C);
            c.V1 = 0x801E0000;
            c.V0 = 0x800A0000;
            c.V0 = c.V0 + 8220;
            c.A0 = m.ReadU32(c.V0 + 36);   // lw
            c.V0 = m.ReadU32(c.V0 + 32);   // lw
            c.V1 = c.V1 + 3052;
            m.WriteU32(c.V1 + 8, c.A0);   // sw
            m.WriteU32(c.V1 + 4, c.V0);   // sw
            return;
        }

    }
}
