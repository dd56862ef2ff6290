/*
 * Updates, once per call, a record set up by func_80112940, with A0 pointing at the record. While
 * the signed countdown at +0x20 is below 15, it passes three quarters of the halfwords at +0x26,
 * +0x28 and +0x2A to func_8006D58C. It then grows or shrinks the three scales at +0x14 to +0x18 by
 * 125 times the shared flag at 0x80114CA8, switching that flag at set limits. Last, it decrements
 * +0x20 and hands the record to func_80043B50 once the count drops below zero.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80112AA4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112AA4u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20u);
        c.V0 = ((int)c.V0 < 15) ? 1u : 0u;
        if (c.V0 != 0u) {
            c.A1 = (uint)(ushort)m.ReadU16(c.S0 + 0x26u);
            c.A2 = (uint)(ushort)m.ReadU16(c.S0 + 0x28u);
            c.A3 = (uint)(ushort)m.ReadU16(c.S0 + 0x2Au);
            // Shifting left 16 and then right 16 sign-extends the value. Shifting right 18 instead
            // gives floor(v/4), so each argument is v - floor(v/4): 100 gives 75 and -101 gives
            // -75.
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
            c.RA = 0x80112B08u;
            func_8006D58C(c, m);
        }
        c.A0 = 0x80110000u;
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x4CA8u);
        c.A1 = 0x1u;
        // A flag of 1 becomes -1 once +0x14 is at least 2348. A flag of -1 becomes 1 once +0x14 is
        // at least 1748. Any other flag value is left as it is.
        if (c.V1 == c.A1) {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x14u);
            c.V0 = ((int)c.V0 < 2348) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = 0xFFFFFFFFu;
                m.WriteU16(c.A0 + 0x4CA8u, (ushort)c.V0);
            }
        } else if (c.V1 == 0xFFFFFFFFu) {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x14u);
            c.V0 = ((int)c.V0 < 1748) ? 1u : 0u;
            if (c.V0 == 0u) {
                m.WriteU16(c.A0 + 0x4CA8u, (ushort)c.A1);
            }
        }
        c.V0 = 0x80110000u;
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x4CA8u);
        c.A0 = (uint)(ushort)m.ReadU16(c.S0 + 0x16u);
        // 125*flag by shifts: (flag*31)*4 + flag. A flag of 1 adds 125, -1 subtracts 125, and 0
        // leaves the scales unchanged.
        c.V1 = c.V0 << 5;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 += c.V0;
        c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 0x14u);
        c.A0 += c.V1;
        m.WriteU16(c.S0 + 0x16u, (ushort)c.A0);
        c.A0 = (uint)(ushort)m.ReadU16(c.S0 + 0x20u);
        c.V0 += c.V1;
        m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
        c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 0x18u);
        c.A0 -= 1u;
        m.WriteU16(c.S0 + 0x20u, (ushort)c.A0);
        // Moving the new 16-bit count to the top lets the sign test see its bit 15. A count of 0
        // becomes 0xFFFF, tests negative, and triggers func_80043B50 after +0x18 has been stored.
        c.A0 <<= 16;
        c.V0 += c.V1;
        if ((int)c.A0 < 0) {
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            c.A0 = c.S0;
            c.RA = 0x80112BB4u;
            func_80043B50(c, m);
        } else {
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }
}
