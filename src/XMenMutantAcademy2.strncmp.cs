/*
 * Compares at most A2 bytes of the strings at A0 and A1, with the same null-pointer results as
 * strcmp. It returns 0 or the signed difference of the first unequal bytes in V0.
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
        public static void strncmp(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800815B4);
            if (c.A0 == 0x0 || c.A1 == 0x0)
            {
                if (c.A0 == c.A1)
                {
                    c.V0 = 0x0;
                    return;
                }
                else
                {
                    c.V0 = 0x0;
                    if (c.A0 == 0x0)
                    {
                        c.V0 = 0xFFFFFFFF;
                        return;
                    }
                    else
                    {
                        c.V0 = 0xFFFFFFFF;
                        c.V0 = 0x1;
                        return;
                    }
                }
            }
            // A2 is decremented first and tested as signed, so a count of 0, or one with the top
            // bit set, returns 0 without reading memory.
            c.A2 = c.A2 - 0x1;
            if ((int)c.A2 < 0x0)
            {
                c.V0 = 0x0;
                return;
            }
            c.V0 = 0x0;
            label_L1:
                c.V1 = (uint)(sbyte)m.ReadU8(c.A0);
            c.V0 = (uint)(sbyte)m.ReadU8(c.A1);
            if (c.V1 != c.V0)
            {
                c.A1 = c.A1 + 0x1;
            }
            else
            {
                c.A1 = c.A1 + 0x1;
                if (c.V1 == 0x0)
                {
                    c.A0 = c.A0 + 0x1;
                    c.V0 = 0x0;
                    return;
                }
                c.A0 = c.A0 + 0x1;
                // Each matching nonzero byte uses up one count. When the count goes negative, the
                // loop ends with a result of 0.
                c.A2 = c.A2 - 0x1;
                if ((int)c.A2 >= 0x0)
                {
                    goto label_L1;
                }
            }
            // A2 is still non-negative only after a mismatch, which returns the A0 byte minus the
            // A1 byte just passed. For example, with n = 3, "abx" against "aby" gives -1, while n
            // = 2 gives 0.
            if ((int)c.A2 >= 0x0)
            {
                c.V1 = (uint)(sbyte)m.ReadU8(c.A0);
                c.V0 = (uint)(sbyte)m.ReadU8(c.A1 - 0x1);
                c.V0 = c.V1 - c.V0;
                return;
            }
            c.V0 = 0x0;
            return;
        }

    }
}
