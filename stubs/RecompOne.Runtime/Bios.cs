// Stand-in for the recompiler's runtime: the CPU's BREAK and SYSCALL instructions.
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static class Bios
    {
        /// <summary>Interrupts enabled (SR bit 10 and bit 0), as EnterCriticalSection/ExitCriticalSection leave them.</summary>
        public static bool InterruptsEnabled = true;

        /// <summary>BREAK: ends the run (entry_point breaks after main returns; the divide checks break too).</summary>
        public static void Break(CpuContext c, IMemory m) =>
            throw new RunEnded($"break at RA 0x{c.RA:X8}");

        /// <summary>SYSCALL with the function in A0: 1 EnterCriticalSection (V0 = 1 when interrupts were on), 2
        /// ExitCriticalSection; the kernel returns from any other number doing nothing.</summary>
        public static void Syscall(CpuContext c, IMemory m)
        {
            switch (c.A0)
            {
                case 1:
                    c.V0 = InterruptsEnabled ? 1u : 0u;
                    InterruptsEnabled = false;
                    break;
                case 2:
                    InterruptsEnabled = true;
                    break;
            }
        }
    }
}
