/*
 * Returns in V0 the address of the first byte equal to A1's low 8 bits in the zero-terminated
 * string at A0. It returns 0 when the string ends first or A0 is 0.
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
        public static void index(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008153C);
            if (c.A0 != 0x0)
            {
                c.V0 = c.A1 << 24;
                // The search byte is sign-extended here because the bytes read from memory are
                // also read as signed.
                c.V0 = (uint)((int)c.V0 >> 24);
                label_L1:
                    c.V1 = (uint)(sbyte)m.ReadU8(c.A0);
                // Equality is checked before the 0 test, so a search for 0 finds the terminator.
                // For example, "xy" at 0x40 searched for 'z' reads x, y, 0 and returns 0.
                if (c.V1 != c.V0)
                {
                    if (c.V1 == 0x0)
                    {
                        c.A0 = c.A0 + 0x1;
                        c.V0 = 0x0;
                        return;
                    }
                    c.A0 = c.A0 + 0x1;
                    goto label_L1;
                }
                c.V0 = c.A0;
            }
            else
            {
                c.V0 = c.A1 << 24;
                c.V0 = 0x0;
            }
            return;
        }

    }
}
