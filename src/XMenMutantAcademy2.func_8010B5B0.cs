/*
 * Sets the flag word at 0x800AA8F0 to 1. Stores A0, sign-extended from 16 bits, at 0x800AA8FC and
 * A1's low byte at 0x800AA8F8.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;


namespace Recompiled;
#pragma warning disable CS0219

public static partial class XMenMutantAcademy2 {
    // func_8010B5B0 (VRAM 0x8010B5B0)
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010B5B0(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B5B0u);
        c.V1 = 0x800B0000;
        c.V0 = 1u;
        m.WriteU32(c.V1 - 22288u, c.V0);
        c.V0 = 0x800B0000;
        c.A0 = c.A0 << 16;
        // For example, A0 = 0x0001FFFF stores -1 and A1 = 0x1234 stores 0x34.
        c.A0 = (uint)((int)c.A0 >> 16);
        m.WriteU32(c.V0 - 22276u, c.A0);
        c.V0 = 0x800B0000;
        c.A1 = c.A1 & 255;
        m.WriteU32(c.V0 - 22280u, c.A1);
    }
}
