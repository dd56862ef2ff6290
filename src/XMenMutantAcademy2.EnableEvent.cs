/*
 * Hands control to Dispatcher.Call with target 0xB0 in T2 and 0xC in T1. A0 to A3 pass through as
 * the caller left them, and the target shares the same context.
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
        public static void EnableEvent(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80081180);
            c.T2 = 0xB0;
            c.T1 = 0xC;
            Dispatcher.Call(c, m, c.T2);
            return;
        }

    }
}
