/*
 * Copies A2 bytes from A1 to A0 one at a time, front to back, and returns the starting destination
 * in V0. A null destination returns 0 with nothing copied.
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
        public static void memcpy(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800812EC);
            if (c.A0 != 0x0)
            {
                c.V0 = 0x0;
                // The count is tested as signed, so 0 or a value with the top bit set copies
                // nothing and returns the destination unchanged.
                if ((int)c.A2 > 0x0)
                {
                    // V1 keeps the start because A0 advances. For example, 3 bytes to 0x200 return
                    // 0x200, leaving A0 at 0x203 and A2 at 0.
                    c.V1 = c.A0;
                    label_L0:
                        c.V0 = m.ReadU8(c.A1);
                        c.A1 = c.A1 + 0x1;
                        c.A2 = c.A2 - 0x1;
                        m.WriteU8(c.A0, (byte)c.V0);
                    if ((int)c.A2 > 0x0)
                    {
                        c.A0 = c.A0 + 0x1;
                        goto label_L0;
                    }
                    c.A0 = c.A0 + 0x1;
                }
                else
                {
                    c.V1 = c.A0;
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
