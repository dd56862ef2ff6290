/*
 * A leaf routine with no stack frame and no calls; its only effect is loading that single global
 * word into v0, and memory is left untouched.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

#pragma warning disable IDE0060, CS0169

namespace Recompiled
{
    /// <summary>
    /// Returns the global word at 0x800AACFC in v0.
    /// </summary>
    public static unsafe partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F1670(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F1670U);
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0x5304);
            return;

        }
    }
}
