/*
 * Sets up the 16-byte entry for A0's low 16 bits in the table whose base pointer is at 0x800A2848.
 * It zeroes the halfword at +4, stores A1's low 16 bits at +8, then builds a mode word from the
 * flag bits in A2 and stores it at +4. It returns 1, or returns 0 with nothing written for an
 * index of 3 or more.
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
        public static void SetRCnt(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800811B0);
            c.T0 = c.A0 & 0xFFFF;
            c.V0 = c.T0 < 0x3 ? 1U : 0U;
            if (c.V0 != 0x0)
            {
                c.A3 = 0x48;
            }
            else
            {
                c.A3 = 0x48;
                c.V0 = 0x0;
                return;
            }
            c.V0 = 0x800A0000;
            c.V0 = m.ReadU32(c.V0 + 0x2848);
            c.V1 = c.T0 << 4;
            c.V1 = c.V1 + c.V0;
            // V0 now tells whether the index is 0 or 1. Those indices share one flag path, and
            // index 2 takes the other.
            c.V0 = c.T0 < 0x2 ? 1U : 0U;
            m.WriteU16(c.V1 + 4, 0x0);
            m.WriteU16(c.V1 + 8, (ushort)c.A1);
            if (c.V0 == 0x0)
            {
                c.V0 = c.A2 & 0x10;
            }
            else
            {
                // For indices 0 and 1, bit 0x10 of A2 turns the base 0x48 into 0x49, and a clear
                // bit 0x1 ORs in 0x100.
                c.V0 = c.A2 & 0x10;
                if (c.V0 == 0x0)
                {
                    c.V0 = c.A2 & 0x1;
                }
                else
                {
                    c.V0 = c.A2 & 0x1;
                    c.A3 = 0x49;
                }
                if (c.V0 != 0x0)
                {
                    c.V0 = c.A2 & 0x1000;
                    goto label_L0;
                }
                else
                {
                    c.V0 = c.A2 & 0x1000;
                    c.A3 = c.A3 | 0x100;
                    goto label_L0;
                }
            }
            // This point is reached only for index 2, so the T0 != 2 branch cannot run.
            c.V0 = 0x2;
            if (c.T0 != c.V0)
            {
                c.V0 = c.A2 & 0x1000;
            }
            else
            {
                c.V0 = c.A2 & 0x1000;
                c.V0 = c.A2 & 0x1;
                if (c.V0 != 0x0)
                {
                    c.V0 = c.A2 & 0x1000;
                }
                else
                {
                    c.V0 = c.A2 & 0x1000;
                    // For index 2, a clear bit 0x1 replaces the word with 0x248 instead of ORing
                    // in a bit.
                    c.A3 = 0x248;
                }
            }
            // Bit 0x1000 adds 0x10 for any index. For example, index 0 with A2 = 0x1011 gives
            // 0x59, and index 2 with A2 = 0 gives 0x248.
            label_L0:
            if (c.V0 == 0x0)
            {
                c.V0 = 0x1;
            }
            else
            {
                c.V0 = 0x1;
                c.A3 = c.A3 | 0x10;
            }
            c.A0 = 0x800A0000;
            c.A0 = m.ReadU32(c.A0 + 0x2848);
            c.V1 = c.T0 << 4;
            c.V1 = c.V1 + c.A0;
            m.WriteU16(c.V1 + 4, (ushort)c.A3);
            return;
        }

    }
}
