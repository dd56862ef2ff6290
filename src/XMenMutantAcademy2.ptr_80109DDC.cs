/*
 * Per-call step for a record set up by func_80109BC4, with A0 pointing at the record. It adds
 * +0x20 to +0x08 and +0x22 to +0x0A. It swings the +0x24 rate between 200 and -200 according to
 * +0x14, and adds that rate to +0x14, +0x16 and +0x18. It decrements +0x34 and passes the record
 * to func_80043B50 when the count reaches zero. While the rate is below 4, it also passes the
 * quarter-reduced +0x26/+0x28/+0x2A halfwords to func_8006D58C.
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
    /// <summary>Recovered from ROM function 0x80109DDC.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109DDC(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109DDCu);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x24u);
        c.V0 = (int)c.V0 < 4 ? 1u : 0u;
        // Each halfword x becomes x - (x >> 2) after sign extension, e.g. 256 becomes 192.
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
            c.RA = 0x80109E40u;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 0x8u);
        c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xAu);
        c.A1 = (uint)(ushort)m.ReadU16(c.S0 + 0x22u);
        c.A0 = (uint)(ushort)m.ReadU16(c.S0 + 0x20u);
        c.V1 += c.A1;
        m.WriteU16(c.S0 + 0xAu, (ushort)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x24u);
        c.V0 += c.A0;
        m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
        c.V0 = 0xFFFFFF38u;
        bool growing = false;
        // Rate -200 turns to 200 when +0x14 is below 3697, and rate 200 turns to -200 when +0x14
        // is at least 4496; other rates are not changed here. From 4096 and 200 as func_80109BC4
        // sets them, +0x14 runs 4296, 4496, 4296, 4096, 3896, 3696 and then climbs again.
        if (c.V1 == c.V0) {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x14u);
            c.V0 = (int)c.V0 < 3697 ? 1u : 0u;
            growing = c.V0 != 0u;
            c.V0 = 0xC8u;
        }
        if (growing) {
            m.WriteU16(c.S0 + 0x24u, (ushort)c.V0);
        } else {
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x24u);
            c.V0 = 0xC8u;
            if (c.V1 == c.V0) {
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x14u);
                c.V0 = (int)c.V0 < 4496 ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.V0 = 0xFFFFFF38u;
                    m.WriteU16(c.S0 + 0x24u, (ushort)c.V0);
                }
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
        // +0x34 is decremented as 16 bits and only an exact zero triggers the hand-off, so a count
        // of 0 on entry wraps to 0xFFFF and needs 65535 more calls.
        c.V0 = (uint)(ushort)m.ReadU16(c.S0 + 0x34u);
        c.V1 += c.A0;
        c.V0--;
        m.WriteU16(c.S0 + 0x34u, (ushort)c.V0);
        c.V0 <<= 16;
        if (c.V0 != 0u) {
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V1);
        } else {
            // +0x18 is written before the hand-off, so func_80043B50 receives the record with all
            // three halfwords updated.
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V1);
            c.A0 = c.S0;
            c.RA = 0x80109EF4u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }
}
