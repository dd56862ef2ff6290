/*
 * Sends a card read through Dispatcher.Call with T2 = 0xB0 as the target and T1 = 0x4F. The
 * caller's A0–A2 (card argument, index, buffer in _card_create2) pass through untouched.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _card_read(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80091864u);
            c.T2 = 0x000000B0u;
            c.T1 = 0x0000004Fu;
            Dispatcher.Call(c, m, c.T2);
        }
    }
}
