/*
 * Loads 1 into A0 and issues Bios.Syscall on the shared context. No other register is changed
 * here, and ExitCriticalSection makes the same call with 2 in A0.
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
        public static void EnterCriticalSection(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80081190);
            c.A0 = 0x1;
            Bios.Syscall(c, m);
            return;
        }

    }
}
