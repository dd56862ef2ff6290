/*
 * Copies the zero-terminated string at A1 to A0, terminator included, and returns the starting
 * destination in V0.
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
        public static void strcpy(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800814EC);
            if (c.A0 != 0x0)
            {
                // V0 stays 0 when the source is null, so that case returns 0 with nothing written.
                c.V0 = 0x0;
                if (c.A1 != 0x0)
                {
                    // The first byte is copied before the loop while V1 holds the start. An empty
                    // source writes only the 0 byte.
                    c.V1 = c.A0;
                    c.V0 = m.ReadU8(c.A1);
                    c.A1 = c.A1 + 0x1;
                    c.A0 = c.V1 + 0x1;
                    if (c.V0 == 0x0)
                    {
                        m.WriteU8(c.V1, (byte)c.V0);
                    }
                    else
                    {
                        m.WriteU8(c.V1, (byte)c.V0);
                        label_L0:
                            c.V0 = m.ReadU8(c.A1);
                        c.A1 = c.A1 + 0x1;
                        m.WriteU8(c.A0, (byte)c.V0);
                        // Each byte, including the final 0, is written before the loop test. For
                        // example, "hi" copied to 0x300 writes h, i and 0 and returns 0x300.
                        if (c.V0 != 0x0)
                        {
                            c.A0 = c.A0 + 0x1;
                            goto label_L0;
                        }
                        c.A0 = c.A0 + 0x1;
                    }
                }
                else
                {
                    c.V1 = c.A0;
                    return;
                }
                c.V0 = c.V1;
            }
            else
            {
                c.V0 = 0x0;
            }
            return;
        }

    }
}
