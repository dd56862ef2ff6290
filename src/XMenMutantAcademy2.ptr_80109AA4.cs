/*
 * Per-call step for a record set up by func_80109940, with A0 pointing at the record. While the
 * +0x20 countdown is below 15, it passes the +0x26/+0x28/+0x2A halfwords to func_8006D58C, each
 * cut by a quarter. It then adds 125 times the shared flag at 0x8010BCA8 to +0x14, +0x16 and
 * +0x18, after first flipping that flag at the +0x14 thresholds. Last it decrements +0x20 and
 * hands the record to func_80043B50 once the count goes negative. The flag is read by every record
 * using this routine and reset to 1 by func_80109940.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
#nullable disable
namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>Recovered from ROM function 0x80109AA4.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109AA4(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109AA4u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20u);
        c.V0 = (int)c.V0 < 15 ? 1u : 0u;
        if (c.V0 != 0u) {
            c.A1 = (uint)(ushort)m.ReadU16(c.S0 + 0x26u);
            c.A2 = (uint)(ushort)m.ReadU16(c.S0 + 0x28u);
            c.A3 = (uint)(ushort)m.ReadU16(c.S0 + 0x2Au);
            c.A1 <<= 16;
            // Each value is sign-extended from 16 bits, then becomes x - (x >> 2) with an
            // arithmetic shift: 256 gives 192, -256 gives -192, 3 stays 3.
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
            c.RA = 0x80109B08u;
            func_8006D58C(c, m);
        }
        c.A0 = 0x80110000u;
        c.V1 = (uint)(short)m.ReadU16(c.A0 - 0x4358);
        c.A1 = 1u;
        // Flag 1 flips to -1 once +0x14 is at least 2348, and flag -1 flips to 1 once +0x14 is at
        // least 1748; any other flag value, or a +0x14 below the threshold, leaves it unchanged.
        if (c.V1 != c.A1) {
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 == c.V0) {
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x14u);
                c.V0 = (int)c.V0 < 1748 ? 1u : 0u;
                if (c.V0 == 0u) {
                    m.WriteU16(c.A0 - 0x4358, (ushort)c.A1);
                }
            }
        } else {
            c.V0 = 0xFFFFFFFFu;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x14u);
            c.V0 = (int)c.V0 < 2348 ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = 0xFFFFFFFFu;
                m.WriteU16(c.A0 - 0x4358, (ushort)c.V0);
            }
        }
        c.V0 = 0x80110000u;
        c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x4358);
        c.A0 = (uint)(ushort)m.ReadU16(c.S0 + 0x16u);
        // ((f*32 - f)*4) + f = 125*f, so the three halfwords gain or lose 125; with flag 1 and
        // +0x14 = 2400 the flag first becomes -1 and +0x14 ends at 2275.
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
        c.A0--;
        m.WriteU16(c.S0 + 0x20u, (ushort)c.A0);
        // Shifting left 16 puts the halfword's sign in bit 31, so the test is on the signed 16-bit
        // count: 0 decremented to -1 triggers func_80043B50.
        c.A0 <<= 16;
        c.V0 += c.V1;
        if ((int)c.A0 >= 0) {
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
        } else {
            // +0x18 is stored on both paths, so the record is fully updated before func_80043B50
            // receives it.
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            c.A0 = c.S0;
            c.RA = 0x80109BB4u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }
}
