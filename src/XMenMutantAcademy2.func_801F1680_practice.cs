/*
 * Calls func_801F1670 inside a 24-byte frame, then zeroes v0, so the word that routine loaded is
 * discarded and callers always see 0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

#pragma warning disable IDE0060, CS0169

namespace Recompiled
{
    /// <summary>
    /// Wrapper: calls func_801F1670, then clears v0.
    /// </summary>
    public static unsafe partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F1680_practice(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F1680U);
            c.SP = c.SP - 24;
            // ra is kept at sp+16 because the nested call sets it to the return point 0x801F1690.
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x801F1690;
            func_801F1670(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.V0 = 0;
            c.SP = c.SP + 24;
            return;

        }
    }
}
