/*
 * Loads 2 into A0 and issues Bios.Syscall on the shared context. No other register is changed
 * here, and EnterCriticalSection makes the same call with 1 in A0.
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
        public static void ExitCriticalSection(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800811A0);
            c.A0 = 0x2;
            Bios.Syscall(c, m);
            return;
        }

    }
}
