/*
 * Scans the zero-terminated string at A0 for the byte in A1's low 8 bits. It returns the address
 * of the first match in V0, or 0 if the terminator comes first or A0 is 0.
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
        public static void func_8008143C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8008143C);
            if (c.A0 != 0x0)
            {
                c.V0 = c.A1 << 24;
                // Shifting left 24 and then arithmetically right sign-extends the search byte, so
                // it compares equal to the sign-extended string bytes read below.
                c.V0 = (uint)((int)c.V0 >> 24);
                label_L1:
                    c.V1 = (uint)(sbyte)m.ReadU8(c.A0);
                // The match test comes before the terminator test, so searching for 0 returns the
                // terminator's address. For example, "ab" at 0x100 searched for 'b' gives 0x101.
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
