/*
 * Sets the flag word at 0x800AA8F0 to 1 and adds the signed low byte of A0 to the value at
 * 0x800AA8F8. It stores 255 when the sum is 256 or more.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;


namespace Recompiled;
#pragma warning disable CS0219

public static partial class XMenMutantAcademy2 {
    // func_8010B5DC (VRAM 0x8010B5DC)
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010B5DC(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010B5DCu);
        c.V1 = 0x800B0000;
        c.V0 = 1u;
        c.A0 = c.A0 << 24;
        m.WriteU32(c.V1 - 22288u, c.V0);
        c.V1 = 0x800B0000;
        // The bound check reads only the low halfword, sign-extended. The update below reads the
        // full word.
        c.V0 = (uint)(short)m.ReadU16(c.V1 - 22280u);
        c.A0 = (uint)((int)c.A0 >> 24);
        c.V0 = c.A0 + c.V0;
        // With 200 stored, A0 = 0x50 gives 280 and 255 is stored, while A0 = 0xF6 (-10) gives 190.
        // Only the upper bound is clamped.
        c.V0 = (uint)((int)c.V0 < 256 ? 1 : 0);
        if (c.V0 != 0) {
            c.V0 = 255u;
        }
        else {
            c.V0 = 255u;
            m.WriteU32(c.V1 - 22280u, c.V0);
            return;
        }
        c.V0 = m.ReadU32(c.V1 - 22280u);
        c.V0 = c.V0 + c.A0;
        m.WriteU32(c.V1 - 22280u, c.V0);
    }
}
