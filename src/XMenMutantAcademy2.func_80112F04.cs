/*
 * Performs the same setup as func_80112BC4: slot from func_80043984, result kept at 0x800AB1A8,
 * and the index-based func_8007FB10 call. Coordinates are offset from the base at 0x80114C68, and
 * the steps at +0x20 and +0x22 are signed away from it. It differs in the routine address it
 * stores (ptr_80113134), in passing 2 as func_80010D3C's second argument, and in a scale of 0x400
 * with no per-call scale change. A1 is kept at +0x24, and two thirds of it, rounded toward zero,
 * becomes the countdown at +0x34 that ptr_80113134 decrements.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80112F04(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112F04u);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x24u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x20u, c.S2);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x80112F28u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S2 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // On -1 only the store to 0x800AB1A8 happens.
        if (c.S2 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58u, c.S2);
        } else {
            m.WriteU32(c.V1 - 0x4E58u, c.S2);
            // Index times 1620, as in the other two setup routines, selects the entry added to
            // 0x800AD984.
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
            c.RA = 0x80112FA0u;
            func_8007FB10(c, m);
            c.A0 = c.S1 + 0x1u;
            c.A1 = 0x2u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            c.V1 = c.S2 << 6;
            c.S1 = c.V1 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 += 0x3134u;
            // 0x80113134 is the entry address of ptr_80113134, the routine that steps this record.
            m.WriteU32(c.S1 + 0x38u, c.V0);
            c.RA = 0x80112FC8u;
            func_80010D3C(c, m);
            m.WriteU16(c.S1 + 0x2u, (ushort)c.V0);
            m.WriteU8(c.S1 + 0x4u, (byte)0u);
            c.RA = 0x80112FD4u;
            func_8003246C(c, m);
            // Each coordinate is base + (low byte of func_8003246C's result - 127), so it lies in
            // base-127 to base+128.
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0x8u);
            c.V0 &= 0xFFu;
            c.V1 -= 127u;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0x8u, (ushort)c.V1);
            c.RA = 0x80112FECu;
            func_8003246C(c, m);
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xAu);
            c.V0 &= 0xFFu;
            c.V1 -= 127u;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0xAu, (ushort)c.V1);
            c.RA = 0x80113004u;
            func_8003246C(c, m);
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xCu);
            c.V0 &= 0xFFu;
            c.V1 -= 127u;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0xCu, (ushort)c.V1);
            // If the new X is below the base X, the 0 to 31 step is negated. The second
            // coordinate, against 0x80114C72, follows the same rule with 0 to 15.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x8u);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            if (c.V0 != 0u) {
                c.RA = 0x80113038u;
                func_8003246C(c, m);
                c.V0 &= 0x1Fu;
                c.V0 = 0u - c.V0;
            } else {
                c.RA = 0x8011304Cu;
                func_8003246C(c, m);
                c.V0 &= 0x1Fu;
            }
            m.WriteU16(c.S1 + 0x20u, (ushort)c.V0);
            c.A0 = 0x80110000u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            c.V1 = c.S2 << 6;
            c.S0 = c.V1 + c.V0;
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x4C72u);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            if (c.V0 != 0u) {
                c.RA = 0x80113088u;
                func_8003246C(c, m);
                c.V0 &= 0xFu;
                c.V0 = 0u - c.V0;
            } else {
                c.RA = 0x8011309Cu;
                func_8003246C(c, m);
                c.V0 &= 0xFu;
            }
            m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
            // Signed division of 2*A1 by 3: multiply by 0x55555556, keep HI, then subtract the
            // sign word (0 or -1). For A1 = 30, HI is 20. For A1 = -30, HI is -21 and subtracting
            // -1 gives -20, so the result rounds toward zero.
            c.A2 = 0x55555556u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            c.S0 = c.S2 << 6;
            c.S0 += c.V0;
            c.A0 = c.S0;
            c.A1 = 0x100u;
            c.V1 = c.S3 << 1;
            long mult_tmp = (long)(int)c.V1 * (long)(int)c.A2;
            c.LO = (uint)mult_tmp;
            c.HI = (uint)(mult_tmp >> 32);
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Scale 0x400 on all three axes, a quarter of func_80112BC4's 0x1000. Nothing in
            // ptr_80113134 changes it.
            c.V0 = 0x400u;
            c.V1 = (uint)((int)c.V1 >> 31);
            m.WriteU16(c.S0 + 0xEu, (ushort)0u);
            m.WriteU16(c.S0 + 0x10u, (ushort)0u);
            m.WriteU16(c.S0 + 0x12u, (ushort)0u);
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            // +0x24 keeps A1 itself, and ptr_80113134 compares it with the countdown at +0x34 on
            // every call.
            m.WriteU16(c.S0 + 0x24u, (ushort)c.S3);
            c.T0 = c.HI;
            c.V1 = c.T0 - c.V1;
            // The quotient's low 16 bits become the countdown: A1 = 30 gives 20 calls before
            // func_80043B50.
            m.WriteU16(c.S0 + 0x34u, (ushort)c.V1);
            c.RA = 0x80113108u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x2u;
            c.RA = 0x80113114u;
            func_8006D400(c, m);
            // +0x1E is cleared, as in func_80112BC4.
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
