/*
 * Performs no work beyond recording its entry in CallRing and returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_801D8238(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D8238);
            return;
        }

    }
}
