/*
 * Hands control to Dispatcher.Call with target 0xB0 in T2 and 0x8 in T1. EnableEvent uses the same
 * target with 0xC, and A0 to A3 pass through unchanged.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenEvent(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80081170);
            c.T2 = 0xB0;
            c.T1 = 0x8;
            Dispatcher.Call(c, m, c.T2);
            return;
        }

    }
}
