/*
 * Records a0 in a ten-word history at 0x801F5620, with the halfword at 0x801F5580 as its count.
 * func_801F1A94 zeroes the words, and a zero a0 is ignored.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

#pragma warning disable IDE0060, CS0169

namespace Recompiled
{
    /// <summary>
    /// Stores a non-zero a0 in the buffer slot at the current count; the count advances (capped at 9) unless a0 repeats the previous slot.
    /// </summary>
    public static unsafe partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F1A28(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F1A28U);
            if (c.A0 == 0)
            {
                c.V0 = 0x801F0000;
                return;
            }
            c.V0 = 0x801F0000;
            c.A2 = 0x801F0000;
            c.A3 = c.V0 + 0x5620;
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 0x5580);
            c.A1 = (uint)m.ReadU16(c.A2 + 0x5580);
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.A3;
            // a0 is written to slot[count] before the repeat check. A repeat of slot[count-1]
            // therefore leaves a copy in slot[count], which the next different value overwrites.
            if (c.V1 == 0)
            {
                m.WriteU32(c.V0, c.A0);
            }
            else
            {
                m.WriteU32(c.V0, c.A0);
                c.V0 = c.V1 - 1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A3;
                c.V0 = m.ReadU32(c.V0);
                if (c.A0 == c.V0)
                {
                    goto loaded_practice_check_push_same;
                }
            }
            // The count rises only for new values and is pinned at 9: from 9 it becomes 10 and is
            // written back as 9, so slot 9 keeps receiving the latest value.
            c.V0 = c.A1 + 1;
            m.WriteU16(c.A2 + 0x5580, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 9 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 9;
                return;
            }
            c.V0 = 9;
            m.WriteU16(c.A2 + 0x5580, (ushort)c.V0);
        loaded_practice_check_push_same:
            return;

        }
    }
}
