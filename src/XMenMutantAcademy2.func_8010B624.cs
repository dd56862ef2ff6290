/*
 * Resets to 0 the flag word at 0x800AA8F0 that func_8010B5B0 and func_8010B5DC set to 1. The
 * values at 0x800AA8F8 and 0x800AA8FC are left unchanged.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;


namespace Recompiled;
#pragma warning disable CS0219

public static partial class XMenMutantAcademy2 {
    // func_8010B624 (VRAM 0x8010B624)
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010B624(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B624u);
        c.V0 = 0x800B0000;
        m.WriteU32(c.V0 - 22288u, 0u);
    }
}
