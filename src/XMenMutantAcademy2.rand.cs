/*
 * Advances a 32-bit seed stored at 0x800FE2C8 as seed times 0x41C64E6D plus 0x3039. It returns
 * bits 16 to 30 of the new seed, a value from 0 to 0x7FFF.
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
        public static void rand(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008135C);
            c.V1 = 0x41C60000;
            c.V0 = 0x80100000;
            c.V0 = m.ReadU32(c.V0 - 0x1D38);
            c.V1 = c.V1 | 0x4E6D;
            {
                // Only the low 32 bits in LO feed the new seed. For example, seed 1 becomes
                // 0x41C67EA6, which returns 0x41C6 (16838).
                long a = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)a;
                c.HI = (uint)(a >> 32);
            }
            c.A0 = c.LO;
            c.V0 = c.A0 + 0x3039;
            c.At = 0x80100000;
            m.WriteU32(c.At - 0x1D38, c.V0);
            c.V0 = c.V0 >> 16;
            c.V0 = c.V0 & 0x7FFF;
            return;
        }

    }
}
