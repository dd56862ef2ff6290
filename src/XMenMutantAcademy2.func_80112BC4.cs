/*
 * Sets up one 64-byte record like func_80112940, but places it around a base point. func_80043984
 * picks the slot (-1 ends the setup, and the result is stored at 0x800AB1A8 either way).
 * func_8007FB10 is called with the same index-based arguments, and the record at 0x800AF2E8 +
 * slot*64 gets the entry address of ptr_80112DDC. Each coordinate copied from 0x80114C68 is
 * shifted by a value taken from func_8003246C. The steps at +0x20 and +0x22 get magnitudes from
 * that function and a sign that points away from the base. Scales start at 0x1000 with a per-call
 * change of 200 at +0x24, and A1 becomes the countdown at +0x34.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80112BC4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112BC4u);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x24u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x20u, c.S2);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x80112BE8u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S2 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // A result of -1 skips everything below, but -1 is still written to 0x800AB1A8.
        if (c.S2 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58u, c.S2);
        } else {
            m.WriteU32(c.V1 - 0x4E58u, c.S2);
            // The same 1620-byte stride as func_80112940: index 1 gives A0 = 0x800AD984 + 1620.
            c.V0 = c.S1 << 3;
            c.V0 -= c.S1;
            c.V0 <<= 2;
            c.V0 -= c.S1;
            c.V1 = c.V0 << 4;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.A0 = 0x800B0000u;
            c.A0 -= 0x267Cu;
            c.A0 = c.V1 + c.A0;
            c.S0 = 0x80110000u;
            c.S0 += 0x4C68u;
            c.A1 = c.S0;
            c.V0 = 0xFFFFFF9Cu;
            c.V1 = 0x800D0000u;
            c.V1 += 0x61F0u;
            m.WriteU32(c.SP + 0x14u, c.V0);
            c.V0 = c.S1 << 2;
            c.V0 += c.S1;
            c.V0 <<= 4;
            c.V0 += c.V1;
            m.WriteU32(c.SP + 0x10u, 0x0u);
            c.A2 = m.ReadU32(c.V0 + 0x38u);
            c.A3 = 0x0u;
            c.RA = 0x80112C60u;
            func_8007FB10(c, m);
            // func_80010D3C gets index+1 with a second argument of 0 here, where func_80112940
            // passes 1 and func_80112F04 passes 2.
            c.A0 = c.S1 + 0x1u;
            c.A1 = 0x0u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            c.V1 = c.S2 << 6;
            // S1 is reused: from here it holds the record address, not the index.
            c.S1 = c.V1 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 += 0x2DDCu;
            // 0x80112DDC is the entry address of ptr_80112DDC, which moves this record by +0x20
            // and +0x22 each call.
            m.WriteU32(c.S1 + 0x38u, c.V0);
            c.RA = 0x80112C88u;
            func_80010D3C(c, m);
            m.WriteU16(c.S1 + 0x2u, (ushort)c.V0);
            m.WriteU8(c.S1 + 0x4u, (byte)0u);
            c.RA = 0x80112C94u;
            func_8003246C(c, m);
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0x8u);
            // Only the low byte of func_8003246C's result is kept, so the coordinate is base-127
            // to base+128. A byte of 0 gives base-127 and 0xFF gives base+128.
            c.V0 &= 0xFFu;
            c.V1 -= 127u;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0x8u, (ushort)c.V1);
            c.RA = 0x80112CACu;
            func_8003246C(c, m);
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xAu);
            c.V0 &= 0xFFu;
            c.V1 -= 127u;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0xAu, (ushort)c.V1);
            c.RA = 0x80112CC4u;
            func_8003246C(c, m);
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xCu);
            c.V0 &= 0xFFu;
            c.V1 -= 127u;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0xCu, (ushort)c.V1);
            // Compares the new X with the base X as signed values. If X came out below the base,
            // the step at +0x20 is negated, so movement carries it further from the base. The
            // magnitude is 0 to 31 from the low 5 bits.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x8u);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            if (c.V0 != 0u) {
                c.RA = 0x80112CF8u;
                func_8003246C(c, m);
                c.V0 &= 0x1Fu;
                c.V0 = 0u - c.V0;
            } else {
                c.RA = 0x80112D0Cu;
                func_8003246C(c, m);
                c.V0 &= 0x1Fu;
            }
            m.WriteU16(c.S1 + 0x20u, (ushort)c.V0);
            c.A0 = 0x80110000u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            // Rebuilds the record address from S2. It equals S1, and S0 now takes it because the
            // base pointer is no longer needed.
            c.V1 = c.S2 << 6;
            c.S0 = c.V1 + c.V0;
            // 0x80114C72 is the base's +0xA halfword, the one the second coordinate was copied
            // from. The step at +0x22 is 0 to 15, with the same sign rule.
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x4C72u);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            if (c.V0 != 0u) {
                c.RA = 0x80112D48u;
                func_8003246C(c, m);
                c.V0 &= 0xFu;
                c.V0 = 0u - c.V0;
            } else {
                c.RA = 0x80112D5Cu;
                func_8003246C(c, m);
                c.V0 &= 0xFu;
            }
            m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            c.S0 = c.S2 << 6;
            c.S0 += c.V0;
            c.A0 = c.S0;
            c.A1 = 0x100u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Scale 0x1000 on all three axes, half of func_80112940's 0x2000. The 200 stored in
            // +0x24 is the amount ptr_80112DDC adds to each scale per call.
            c.V0 = 0x1000u;
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            c.V0 = 0xC8u;
            m.WriteU16(c.S0 + 0xEu, (ushort)0u);
            m.WriteU16(c.S0 + 0x10u, (ushort)0u);
            m.WriteU16(c.S0 + 0x12u, (ushort)0u);
            m.WriteU16(c.S0 + 0x24u, (ushort)c.V0);
            // The countdown is the low 16 bits of A1. ptr_80112DDC calls func_80043B50 when it
            // reaches zero.
            m.WriteU16(c.S0 + 0x34u, (ushort)c.S3);
            c.RA = 0x80112DB0u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x2u;
            c.RA = 0x80112DBCu;
            func_8006D400(c, m);
            // +0x1E is 0 here, where func_80112940 stores 1000.
            m.WriteU16(c.S0 + 0x1Eu, (ushort)0u);
        }
        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP += 0x30u;
    }
}
