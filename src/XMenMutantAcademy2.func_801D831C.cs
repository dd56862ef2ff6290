/*
 * Does no work beyond recording its entry in CallRing and returning at once; ptr_801D8368 calls it
 * after taking its snapshot.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_801D831C(CpuContext c, IMemory m) {
            CallRing.Enter(0x801D831C);
            return;
        }

    }
}
