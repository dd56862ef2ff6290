/*
 * Compares two zero-terminated strings byte by byte. It returns 0 when they are equal, otherwise
 * the difference of the first unequal bytes read as signed, in V0.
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
        public static void strcmp(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008147C);
            // If both pointers are 0 the result is 0. If only A0 is null it returns -1
            // (0xFFFFFFFF), and if only A1 is null it returns 1.
            if (c.A0 == 0x0 || c.A1 == 0x0)
            {
                if (c.A0 == c.A1)
                {
                    c.V0 = 0x0;
                }
                else
                {
                    c.V0 = 0x0;
                    if (c.A0 == 0x0)
                    {
                        c.V0 = 0xFFFFFFFF;
                    }
                    else
                    {
                        c.V0 = 0xFFFFFFFF;
                        c.V0 = 0x1;
                    }
                }
            }
            else
            {
                label_L0:
                    c.V0 = (uint)(sbyte)m.ReadU8(c.A1);
                c.V1 = (uint)(sbyte)m.ReadU8(c.A0);
                c.A2 = m.ReadU8(c.A0);
                if (c.V1 != c.V0)
                {
                    // A mismatch returns the A0 byte minus the A1 byte. For example, "ab" against
                    // "ac" gives 0x62 - 0x63 = -1.
                    c.A1 = c.A1 + 0x1;
                    c.V1 = (uint)(sbyte)m.ReadU8(c.A0);
                    c.V0 = (uint)(sbyte)m.ReadU8(c.A1 - 0x1);
                    c.V0 = c.V1 - c.V0;
                }
                else
                {
                    c.A1 = c.A1 + 0x1;
                    if (c.A2 != 0x0)
                    {
                        c.A0 = c.A0 + 0x1;
                        goto label_L0;
                    }
                    else
                    {
                        c.A0 = c.A0 + 0x1;
                        c.V0 = 0x0;
                    }
                }
            }
            return;
        }

    }
}
