/*
 * For as many slots as the count at 0x801F54CC, walks the slot array at 0x801F57F8. Each slot
 * holding an index has its record at index × 64 + 0x800AF2E8 passed to func_80043B50. The slot is
 * then set to 0xFFFFFFFF so a later pass skips it.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F3034(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F3034u);
        c.V0 = 0x801F0000u;
        c.V0 = m.ReadU32(c.V0 + 21708u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 0u;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 16u, c.S0);
        // A count of zero or less, compared signed, skips the loop.
        if ((int)c.V0 <= 0) goto L_801F30C4;
        c.S2 = 0xFFFFFFFFu;
        c.V0 = 0x800B0000u;
        c.S3 = c.V0 - 3352u;
        c.V0 = 0x801F0000u;
        c.S0 = c.V0 + 22520u;
    L_801F306C:
        c.V0 = m.ReadU32(c.S0 + 0u);
        // A slot already holding 0xFFFFFFFF, or whose computed address is zero, is left untouched.
        if (c.V0 == c.S2) goto L_801F30B0;
        c.V0 = c.V0 << 6;
        c.A0 = c.V0 + c.S3;
        if (c.A0 == 0u) goto L_801F30B0;
        c.V0 = 0x801F0000u;
        c.RA = 0x801F3094u;
        func_80043B50(c, m);
        m.WriteU32(c.S0 + 0u, c.S2);
    L_801F30B0:
        c.V0 = 0x801F0000u;
        // The count is reread on every pass, so a change made during func_80043B50 moves the
        // bound.
        c.V0 = m.ReadU32(c.V0 + 21708u);
        c.S1 = c.S1 + 1u;
        c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
        if (c.V0 == 0u) goto L_801F30C8;
        c.S0 = c.S0 + 4u;
        goto L_801F306C;
    L_801F30C8:
        c.S0 = c.S0 + 4u;
    L_801F30C4:
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
}
