/*
 * Zeroes the ten words at 0x801F5620, starting from the last at 0x801F5644 and working down to the
 * first; the count halfword at 0x801F5580 is not touched.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

#pragma warning disable IDE0060, CS0169

namespace Recompiled
{
    /// <summary>
    /// Clears the ten-slot buffer filled by func_801F1A28.
    /// </summary>
    public static unsafe partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F1A94(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F1A94U);
            c.V1 = 9;
            c.V0 = 0x801F0000;
            c.V0 = c.V0 + 0x5620;
            c.V0 = c.V0 + 0x24;
            while (true)
            {
                // v1 runs from 9 down to -1, so exactly ten words are written before it goes
                // negative.
                m.WriteU32(c.V0, 0);
                c.V1 = c.V1 - 1;
                if ((int)c.V1 < 0)
                {
                    break;
                }
                c.V0 = c.V0 - 4;
            }
            c.V0 = c.V0 - 4;
            return;

        }
    }
}
