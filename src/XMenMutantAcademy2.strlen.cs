/*
 * Counts the bytes before the first 0 in the string at A0 and returns the count in V0, or 0 for a
 * null pointer.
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
        public static void strlen(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80081574);
            c.V1 = 0x0;
            if (c.A0 != 0x0)
            {
                c.V0 = 0x0;
                // Entering the loop at the read means the counter grows only after a nonzero byte.
                // For example, "abc" reads a, b, c and 0 and returns 3, leaving A0 one past the
                // terminator.
                goto label_L1;
                label_L0:
                    c.V1 = c.V1 + 0x1;
                label_L1:
                    c.V0 = (uint)(sbyte)m.ReadU8(c.A0);
                if (c.V0 != 0x0)
                {
                    c.A0 = c.A0 + 0x1;
                    goto label_L0;
                }
                c.A0 = c.A0 + 0x1;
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
