/*
 * Hands control to Dispatcher.Call with target 0xA0 in T2 and 0x39 in T1. FlushCache uses the same
 * target with 0x44, and A0 to A3 pass through unchanged.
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
        public static void InitHeap(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80081150);
            c.T2 = 0xA0;
            c.T1 = 0x39;
            Dispatcher.Call(c, m, c.T2);
            return;
        }

    }
}
