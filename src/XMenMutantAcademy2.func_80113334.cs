/*
 * Records its entry address with the call ring and returns, changing no registers or memory.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113334(CpuContext c, IMemory m) {
        CallRing.Enter(0x80113334u);
        return;
    }

}
