/*
 * Writes 0 to the first halfword of the 16-byte entry for A0's low 16 bits, in the table whose
 * base pointer is at 0x800A2848. It returns 1 in V0, or returns 0 without writing when the index
 * is 3 or more.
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
        public static void ResetRCnt(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800812B4);
            c.V1 = c.A0 & 0xFFFF;
            c.V0 = c.V1 < 0x3 ? 1U : 0U;
            if (c.V0 == 0x0)
            {
                c.V0 = 0x1;
            }
            else
            {
                c.V0 = 0x1;
                c.A0 = 0x800A0000;
                // The base pointer is read fresh on each call. For example, index 1 clears the
                // halfword at base + 0x10.
                c.A0 = m.ReadU32(c.A0 + 0x2848);
                c.V1 = c.V1 << 4;
                c.V1 = c.V1 + c.A0;
                m.WriteU16(c.V1 + 0, 0x0);
                return;
            }
            c.V0 = 0x0;
            return;
        }

    }
}
