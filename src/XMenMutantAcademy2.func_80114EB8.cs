/*
 * Records entry with CallRing and changes no other state, since the stack pointer is lowered and
 * raised by the same 0x10.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // void func_80114EB8(CpuContext c, IMemory m)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80114EB8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114EB8);
            c.SP -= 0x10u;
            c.SP += 0x10;
        }
    }
}
