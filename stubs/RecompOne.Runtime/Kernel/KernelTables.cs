// Stand-in for the console's kernel: the A0/B0/C0 call tables, the function number in T1.
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Memory;

namespace RecompOne.Runtime.Kernel
{
    public static class KernelTables
    {
        public static void Call(CpuContext c, IMemory m, uint table)
        {
            switch ((table << 8) | c.T1)
            {
                default:
                    throw new RunEnded($"kernel call {table:X2}h:{c.T1:X2}h is not handled");
            }
        }
    }
}
