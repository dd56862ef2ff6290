/*
 * Advances one slot per call, with A0 the slot address, using the counter at 0x18 that
 * func_80114A9C starts at zero. While the counter is below 4, offset 0x2 is replaced by
 * func_80010D3C for the value at 0x34 plus one and the counter plus 3, so 3 to 6. Otherwise 0x14
 * and 0x16 grow by 500 and the halfwords at 0x26, 0x28 and 0x2A go halved to func_8006D58C. The
 * counter then goes up, and once it reaches 11 the slot is passed to func_80043B50.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // void ptr_80114BC0(CpuContext c, IMemory m)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80114BC0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80114BC0);
            c.SP -= 0x18u;
            m.WriteU32((c.SP + 0x10), c.S0);
            c.S0 = c.A0;
            m.WriteU32((c.SP + 0x14), c.RA);
            c.A1 = (uint)(int)(short)m.ReadU16((c.S0 + 0x18));
            c.A0 = (uint)(int)(short)m.ReadU16((c.S0 + 0x34));
            c.V0 = ((int)c.A1 < 4) ? 1u : 0u;
            bool scale = true;
            if (c.V0 == 0u)
            {
                c.A0 = (c.A0 + 0x1);
            }
            else
            {
                c.A0 = (c.A0 + 0x1);
                c.A1 = (c.A1 + 0x3);
                c.RA = 0x80114BEC;
                func_80010D3C(c, m);
                c.V1 = (uint)(int)(short)m.ReadU16((c.S0 + 0x18));
                c.V1 = ((int)c.V1 < 4) ? 1u : 0u;
                m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
                // The counter is read again after func_80010D3C, and the halving runs only if that
                // reread value is 4 or more.
                scale = c.V1 == 0u;
            }
            if (scale)
            {
                c.A0 = c.S0;
                c.A1 = m.ReadU16((c.S0 + 0x26));
                c.V0 = m.ReadU16((c.S0 + 0x14));
                c.A2 = m.ReadU16((c.S0 + 0x28));
                c.A3 = m.ReadU16((c.S0 + 0x2A));
                // Each value v becomes v minus v shifted right arithmetically by one, so it is
                // halved rounding up: 128 gives 64, 5 gives 3.
                c.A1 = (c.A1 << (int)16);
                c.V1 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 17);
                c.A1 = (c.V1 - c.A1);
                c.V0 = (c.V0 + 0x1F4);
                c.A2 = (c.A2 << (int)16);
                c.V1 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 17);
                c.A3 = (c.A3 << (int)16);
                m.WriteU16((c.S0 + 0x14), (ushort)c.V0);
                c.V0 = m.ReadU16((c.S0 + 0x16));
                c.A2 = (c.V1 - c.A2);
                c.V0 = (c.V0 + 0x1F4);
                m.WriteU16((c.S0 + 0x16), (ushort)c.V0);
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 17);
                c.A3 = (c.V0 - c.A3);
                c.RA = 0x80114C5C;
                func_8006D58C(c, m);
            }
            c.V0 = m.ReadU16((c.S0 + 0x18));
            c.V0 = (c.V0 + 0x1);
            m.WriteU16((c.S0 + 0x18), (ushort)c.V0);
            c.V0 = (c.V0 << (int)16);
            c.V0 = (uint)((int)c.V0 >> 16);
            // The compare is on the sign-extended halfword; the 11th call takes the counter from
            // 10 to 11 and releases the slot.
            c.V0 = ((int)c.V0 < 11) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.A0 = c.S0;
                c.RA = 0x80114C88;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32((c.SP + 0x14));
            c.S0 = m.ReadU32((c.SP + 0x10));
            c.SP += 0x18;
        }
    }
}
