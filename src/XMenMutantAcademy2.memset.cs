/*
 * Fills A2 bytes starting at A0 with the low byte of A1. It returns the starting address in V0, or
 * 0 for a null destination.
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
        public static void memset(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008132C);
            if (c.A0 != 0x0)
            {
                c.V0 = 0x0;
                // The count is tested as signed. A count of 0 or less writes nothing and returns
                // 0, not the address.
                if ((int)c.A2 > 0x0)
                {
                    // V0 takes the start before A0 walks forward. For example, 4 bytes at 0x80
                    // return 0x80 with A0 left at 0x84.
                    c.V0 = c.A0;
                    label_L0:
                        m.WriteU8(c.A0, (byte)c.A1);
                        c.A2 = c.A2 - 0x1;
                    if ((int)c.A2 > 0x0)
                    {
                        c.A0 = c.A0 + 0x1;
                        goto label_L0;
                    }
                    c.A0 = c.A0 + 0x1;
                }
                else
                {
                    c.V0 = c.A0;
                    c.V0 = 0x0;
                }
            }
            else
            {
                c.V0 = 0x0;
            }
            return;
        }

    }
}
