/*
 * Passes its own address to CallRing.Enter and returns at once, making no change itself to the CPU
 * context or guest memory.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80012448(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80012448u);
    }
}
