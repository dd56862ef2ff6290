/*
 * Advances a slot set up by func_80114D28, with A0 the slot address. Each call zeroes 0x12, adds
 * 4000 to the halfwords at 0x14 and 0x16, and passes the halfwords at 0x26, 0x28 and 0x2A, each
 * halved as in ptr_80114BC0, to func_8006D58C. The counter at 0x18, zero at setup, then goes up by
 * one, and when it reaches 7 the slot goes to func_80043B50, so each slot gets seven calls.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // void ptr_80114E10(CpuContext c, IMemory m)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80114E10(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114E10);
            c.SP -= 0x18u;
            m.WriteU32((c.SP + 0x10), c.S0);
            c.S0 = c.A0;
            m.WriteU32((c.SP + 0x14), c.RA);
            c.V0 = m.ReadU16((c.S0 + 0x14));
            c.A1 = m.ReadU16((c.S0 + 0x26));
            c.A2 = m.ReadU16((c.S0 + 0x28));
            c.A3 = m.ReadU16((c.S0 + 0x2A));
            m.WriteU16((c.S0 + 0x12), (ushort)c.ZERO);
            // 0xFA0 is 4000, so seven calls take 0x14 and 0x16 from 0 to 28000, which still fits a
            // signed halfword.
            c.V0 = (c.V0 + 0xFA0);
            // Shifting left 16 and back sign-extends each halfword before v minus v>>1 is taken,
            // so 128 gives 64.
            c.A1 = (c.A1 << (int)16);
            c.T0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 17);
            c.A2 = (c.A2 << (int)16);
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 17);
            c.A3 = (c.A3 << (int)16);
            c.A1 = (c.T0 - c.A1);
            m.WriteU16((c.S0 + 0x14), (ushort)c.V0);
            c.V0 = m.ReadU16((c.S0 + 0x16));
            c.A2 = (c.V1 - c.A2);
            c.V0 = (c.V0 + 0xFA0);
            m.WriteU16((c.S0 + 0x16), (ushort)c.V0);
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 17);
            c.A3 = (c.V0 - c.A3);
            c.RA = 0x80114E7C;
            func_8006D58C(c, m);
            c.V0 = m.ReadU16((c.S0 + 0x18));
            c.V0 = (c.V0 + 0x1);
            m.WriteU16((c.S0 + 0x18), (ushort)c.V0);
            c.V0 = (c.V0 << (int)16);
            c.V0 = (uint)((int)c.V0 >> 16);
            // The seventh call takes the counter from 6 to 7 and releases the slot.
            c.V0 = ((int)c.V0 < 7) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.A0 = c.S0;
                c.RA = 0x80114EA8;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32((c.SP + 0x14));
            c.S0 = m.ReadU32((c.SP + 0x10));
            c.SP += 0x18;
        }
    }
}
