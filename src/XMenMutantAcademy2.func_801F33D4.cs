/*
 * Polls func_8006A6CC for at most 30 passes while bit 0x40 of its result stays set. Each pass
 * first calls func_8006A2F0 with 9, then passes func_8006A6CC the word at 0x800A06CC + (index at
 * 0x800AAFE4 − 1) × 4 together with 9.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F33D4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F33D4u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = 0u;
        c.V0 = 0x800A0000u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.V0 + 1740u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 0x800B0000u;
        m.WriteU32(c.SP + 28u, c.RA);
    L_801F33FC:
        c.A0 = 9u;
        c.RA = 0x801F3400u;
        func_8006A2F0(c, m);
        c.V0 = m.ReadU32(c.S1 - 20508u);
        c.V0 = c.V0 - 1u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S2;
        c.A0 = m.ReadU32(c.V0 + 0u);
        c.A1 = 9u;
        c.RA = 0x801F3420u;
        func_8006A6CC(c, m);
        // When bit 0x40 clears, the loop ends at once. Otherwise VSync(0) waits for a vertical
        // blank, and S0 caps the wait at 30 passes.
        c.V0 = c.V0 & 0x40u;
        if (c.V0 == 0u) goto L_801F3480;
        c.A0 = 0u;
        c.RA = 0x801F3434u;
        VSync(c, m);
        c.S0 = c.S0 + 1u;
        c.V0 = (int)c.S0 < 30 ? 1u : 0u;
        if (c.V0 != 0) goto L_801F33FC;
    L_801F3480:
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }
}
