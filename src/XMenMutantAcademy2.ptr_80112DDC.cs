/*
 * Updates, once per call, a record set up by func_80112BC4, with A0 pointing at it. It adds the
 * steps at +0x20 and +0x22 to the coordinates at +0x8 and +0xA. It moves the three scales at +0x14
 * to +0x18 by the step at +0x24, which reverses between 200 and -200 at two limits on +0x14. It
 * then decrements the countdown at +0x34 and hands the record to func_80043B50 when that count
 * reaches zero.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80112DDC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112DDCu);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        // This holds for a step of -200 but not 200, so func_8006D58C runs only while the scales
        // are shrinking.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x24u);
        c.V0 = ((int)c.V0 < 4) ? 1u : 0u;
        if (c.V0 != 0u) {
            c.A1 = (uint)(ushort)m.ReadU16(c.S0 + 0x26u);
            c.A2 = (uint)(ushort)m.ReadU16(c.S0 + 0x28u);
            c.A3 = (uint)(ushort)m.ReadU16(c.S0 + 0x2Au);
            // Each argument is the sign-extended halfword minus floor(v/4), for example 200 gives
            // 150 and -8 gives -6.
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
            c.RA = 0x80112E40u;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 0x8u);
        c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xAu);
        c.A1 = (uint)(ushort)m.ReadU16(c.S0 + 0x22u);
        c.A0 = (uint)(ushort)m.ReadU16(c.S0 + 0x20u);
        // Coordinates wrap at 16 bits when the step is added.
        c.V1 += c.A1;
        m.WriteU16(c.S0 + 0xAu, (ushort)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x24u);
        c.V0 += c.A0;
        m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
        c.V0 = 0xFFFFFF38u;
        // A step of -200 turns to 200 once +0x14 falls below 3697. A step of 200 turns to -200
        // once +0x14 reaches 4496. From the initial 4096, the scale goes to 4296, then 4496, then
        // starts falling.
        if (c.V1 == c.V0) {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x14u);
            c.V0 = ((int)c.V0 < 3697) ? 1u : 0u;
            if (c.V0 != 0u) {
                c.V0 = 0xC8u;
                m.WriteU16(c.S0 + 0x24u, (ushort)c.V0);
            }
        } else if (c.V1 == 0xC8u) {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x14u);
            c.V0 = ((int)c.V0 < 4496) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = 0xFFFFFF38u;
                m.WriteU16(c.S0 + 0x24u, (ushort)c.V0);
            }
        }
        c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 0x14u);
        c.A0 = (uint)(ushort)m.ReadU16(c.S0 + 0x24u);
        c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0x16u);
        c.A1 = c.A0;
        c.V1 += c.A1;
        m.WriteU16(c.S0 + 0x16u, (ushort)c.V1);
        c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0x18u);
        c.V0 += c.A0;
        m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
        c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 0x34u);
        c.V1 += c.A0;
        // Only the low 16 bits are tested. A count of 1 reaches 0 and triggers func_80043B50,
        // while a count of 0 wraps to 0xFFFF.
        c.V0 -= 1u;
        m.WriteU16(c.S0 + 0x34u, (ushort)c.V0);
        c.V0 <<= 16;
        if (c.V0 != 0u) {
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V1);
        } else {
            // +0x18 is stored on both branches, before func_80043B50 sees the record.
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V1);
            c.A0 = c.S0;
            c.RA = 0x80112EF4u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }
}
