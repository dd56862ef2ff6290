/*
 * Updates, once per call, a record set up by func_80112F04, with A0 pointing at it. It adds the
 * steps at +0x20 and +0x22 to the coordinates at +0x8 and +0xA. It then decrements the countdown
 * at +0x34 and hands the record to func_80043B50 when that count reaches zero. Unlike the other
 * two update routines, it leaves the scales unchanged.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80113134(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80113134u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        // Signed comparison of the value kept at +0x24 with the current countdown. When +0x24 is
        // smaller, func_8006D58C gets v - floor(v/4) of each halfword at +0x26 to +0x2A, for
        // example 100 gives 75.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x24u);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x34u);
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        if (c.V0 != 0u) {
            c.A1 = (uint)(ushort)m.ReadU16(c.S0 + 0x26u);
            c.A2 = (uint)(ushort)m.ReadU16(c.S0 + 0x28u);
            c.A3 = (uint)(ushort)m.ReadU16(c.S0 + 0x2Au);
            c.A1 <<= 16;
            c.T0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A2 <<= 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A3 <<= 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A1 = c.T0 - c.A1;
            c.A2 = c.V1 - c.A2;
            c.A3 = c.V0 - c.A3;
            c.RA = 0x8011319Cu;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 0x8u);
        c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0x20u);
        c.A0 = (uint)(ushort)m.ReadU16(c.S0 + 0x22u);
        c.V0 += c.V1;
        c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xAu);
        m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
        c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 0x34u);
        c.V1 += c.A0;
        // The new count is tested in its low 16 bits only: 1 becomes 0 and triggers func_80043B50,
        // after +0xA is stored.
        c.V0 -= 1u;
        m.WriteU16(c.S0 + 0x34u, (ushort)c.V0);
        c.V0 <<= 16;
        if (c.V0 != 0u) {
            m.WriteU16(c.S0 + 0xAu, (ushort)c.V1);
        } else {
            m.WriteU16(c.S0 + 0xAu, (ushort)c.V1);
            c.A0 = c.S0;
            c.RA = 0x801131D8u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }
}
