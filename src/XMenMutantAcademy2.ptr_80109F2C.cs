/*
 * Handler installed by func_80109E28; A0 is the slot. Each call adds the deltas at +32..+36 to the
 * halfwords at +8..+12 and lowers +20 and +22 by 100. It passes the slot to func_80043B50 once the
 * signed value at +10 is not negative or +20 has gone negative.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // Address: 0x8010'9F2C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109F2C(CpuContext c, IMemory m)
    {
        {
            CallRing.Enter(0x80109F2Cu);
            c.SP = c.SP - 24;
            c.A2 = c.A0;
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = (uint)m.ReadU16(c.A2 + 8);
            c.A0 = (uint)m.ReadU16(c.A2 + 32);
            c.V1 = (uint)m.ReadU16(c.A2 + 10);
            c.A1 = (uint)m.ReadU16(c.A2 + 34);
            // Each sum is truncated to 16 bits on store, so it wraps.
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.A2 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A2 + 12);
            c.A0 = (uint)m.ReadU16(c.A2 + 36);
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.A2 + 10, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.A2 + 20);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.A2 + 12, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A2 + 22);
            c.V1 = c.V1 - 100u;
            m.WriteU16(c.A2 + 20, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 10);
            c.V0 = c.V0 - 100u;
            m.WriteU16(c.A2 + 22, (ushort)c.V0);
            // +20 is only tested while +10 is negative; a size of 850 turns negative on the ninth
            // call, since 850 - 900 = -50.
            if ((int)c.V1 < 0)
            {
            c.V0 = (uint)(short)m.ReadU16(c.A2 + 20);
            }
            if ((int)c.V1 >= 0 || (int)c.V0 < 0)
            {
            c.A0 = c.A2;
            c.RA = 0x80109FA0u;
            func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }
    }
}
