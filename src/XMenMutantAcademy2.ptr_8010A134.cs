/*
 * Per-call step for a record set up by func_80109F04, with A0 pointing at the record: it adds
 * +0x20 to +0x08 and +0x22 to +0x0A, then decrements +0x34 and passes the record to func_80043B50
 * when that count reaches zero.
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
    /// <summary>Recovered from ROM function 0x8010A134.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A134(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010A134u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x24u);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x34u);
        // Signed compare of +0x24 with the +0x34 count; only while +0x24 is smaller are the
        // +0x26/+0x28/+0x2A halfwords cut by a quarter (x - (x >> 2), 256 to 192) and passed to
        // func_8006D58C.
        c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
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
            c.RA = 0x8010A19Cu;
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
        c.V0--;
        m.WriteU16(c.S0 + 0x34u, (ushort)c.V0);
        // The shift keeps only the low 16 bits, so the test needs the count to be exactly 0; a
        // count of 0 on entry wraps to 0xFFFF instead.
        c.V0 <<= 16;
        if (c.V0 != 0u) {
            m.WriteU16(c.S0 + 0xAu, (ushort)c.V1);
        } else {
            // +0x0A is written before the call, so the record passed to func_80043B50 already
            // holds the updated value.
            m.WriteU16(c.S0 + 0xAu, (ushort)c.V1);
            c.A0 = c.S0;
            c.RA = 0x8010A1D8u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }
}
