/*
 * Returns in V0 the halfword at the start of the 16-byte entry selected by A0's low 16 bits. The
 * entry comes from a table whose base pointer is stored at 0x800A2848, and an index of 3 or more
 * returns 0.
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
        public static void GetRCnt(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008124C);
            c.V1 = c.A0 & 0xFFFF;
            c.V0 = c.V1 < 0x3 ? 1U : 0U;
            if (c.V0 == 0x0)
            {
                c.V1 = c.V1 << 4;
            }
            else
            {
                // The entry address is base plus index times 16. For example, index 2 reads the
                // halfword at base + 0x20.
                c.V1 = c.V1 << 4;
                c.V0 = 0x800A0000;
                c.V0 = m.ReadU32(c.V0 + 0x2848);
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU16(c.V1);
                return;
            }
            c.V0 = 0x0;
            return;
        }

    }
}
