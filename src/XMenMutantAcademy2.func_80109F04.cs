/*
 * Claims a 64-byte record through func_80043984 and, if one is returned, sets it up for
 * ptr_8010A134, which moves it by +0x20/+0x22 until the +0x34 count reaches zero. The set-up
 * follows func_80109BC4. The slot number goes to 0x800AB1A8 even when it is -1, and func_8007FB10
 * gets the per-index table entries. The +0x08/+0x0A/+0x0C halfwords are the source halfwords at
 * 0x8010BC68 jittered by -127..+128, and the steps point away from the source. It differs in
 * passing 2 to func_80010D3C, starting +0x14..+0x18 at 0x400, storing the caller's A1 at +0x24 and
 * setting +0x34 to two thirds of A1.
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
    /// <summary>Recovered from ROM function 0x80109F04.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109F04(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109F04u);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x1cu, c.S1);
        // S1 is the index until it becomes the record pointer; S3 keeps A1 for +0x24 and the +0x34
        // count.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x24u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x20u, c.S2);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x80109F28u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S2 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // -1 means no slot was returned; only the global store runs.
        if (c.S2 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58, c.S2);
        } else {
            m.WriteU32(c.V1 - 0x4E58, c.S2);
            // A0 = 0x800AD984 + 1620*index (27*index, then times 60); index 1 gives 0x800ADFD8.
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
            c.S0 -= 0x4398u;
            c.A1 = c.S0;
            c.V0 = 0xFFFFFF9Cu;
            c.V1 = 0x800D0000u;
            c.V1 += 0x61F0u;
            m.WriteU32(c.SP + 0x14u, c.V0);
            c.V0 = c.S1 << 2;
            c.V0 += c.S1;
            c.V0 <<= 4;
            c.V0 += c.V1;
            m.WriteU32(c.SP + 0x10u, 0u);
            c.A2 = m.ReadU32(c.V0 + 0x38u);
            c.A3 = 0u;
            c.RA = 0x80109FA0u;
            func_8007FB10(c, m);
            c.A0 = c.S1 + 1u;
            c.A1 = 2u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            c.V1 = c.S2 << 6;
            // Record = 0x800AF2E8 + slot*64; the +0x38 word becomes 0x8010A134, the entry address
            // of ptr_8010A134.
            c.S1 = c.V1 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 -= 0x5ECCu;
            m.WriteU32(c.S1 + 0x38u, c.V0);
            c.RA = 0x80109FC8u;
            func_80010D3C(c, m);
            m.WriteU16(c.S1 + 0x2u, (ushort)c.V0);
            m.WriteU8(c.S1 + 0x4u, 0);
            // Each of the three halfwords: source - 127 + (low byte of the func_8003246C result),
            // stored as 16 bits.
            c.RA = 0x80109FD4u;
            func_8003246C(c, m);
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0x8u);
            c.V0 &= 0xFFu;
            c.V1 -= 0x7Fu;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0x8u, (ushort)c.V1);
            c.RA = 0x80109FECu;
            func_8003246C(c, m);
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xAu);
            c.V0 &= 0xFFu;
            c.V1 -= 0x7Fu;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0xAu, (ushort)c.V1);
            c.RA = 0x8010A004u;
            func_8003246C(c, m);
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xCu);
            c.V0 &= 0xFFu;
            c.V1 -= 0x7Fu;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0xCu, (ushort)c.V1);
            // If the jittered +0x08 is below the source's, +0x20 is -(r & 0x1F), otherwise +(r &
            // 0x1F); ties give a positive step.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x8u);
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            if (c.V0 != 0u) {
                c.RA = 0x8010A038u;
                func_8003246C(c, m);
                c.V0 &= 0x1Fu;
                c.V0 = 0u - c.V0;
            } else {
                c.RA = 0x8010A04Cu;
                func_8003246C(c, m);
                c.V0 &= 0x1Fu;
            }
            m.WriteU16(c.S1 + 0x20u, (ushort)c.V0);
            c.A0 = 0x80110000u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            c.V1 = c.S2 << 6;
            c.S0 = c.V1 + c.V0;
            // 0x8010BC72 is the source's +0x0A; the same rule picks +0x22 with a magnitude of
            // 0..15.
            c.V1 = (uint)(short)m.ReadU16(c.A0 - 0x438E);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            if (c.V0 != 0u) {
                c.RA = 0x8010A088u;
                func_8003246C(c, m);
                c.V0 &= 0xFu;
                c.V0 = 0u - c.V0;
            } else {
                c.RA = 0x8010A09Cu;
                func_8003246C(c, m);
                c.V0 &= 0xFu;
            }
            m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
            // 0x55555556 with the HI word gives signed division by 3, and HI minus the dividend's
            // sign rounds toward zero. For A1 = 30 the dividend 60 gives HI 20, so +0x34 = 20; for
            // A1 = -3 the dividend -6 gives HI -3, minus -1, so -2.
            c.A2 = 0x55550000u;
            c.A2 |= 0x5556u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            c.S0 = c.S2 << 6;
            c.S0 += c.V0;
            c.A0 = c.S0;
            c.A1 = 0x100u;
            c.V1 = c.S3 << 1;
            // The 64-bit product is split into LO and HI in the context; only HI is used.
            long product = (long)(int)c.V1 * (long)(int)c.A2;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V0 = 0x400u;
            // V1 becomes 0 or -1 from the sign of 2*A1, the correction later subtracted from HI.
            c.V1 = (uint)((int)c.V1 >> 31);
            m.WriteU16(c.S0 + 0xEu, 0);
            m.WriteU16(c.S0 + 0x10u, 0);
            m.WriteU16(c.S0 + 0x12u, 0);
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            // +0x24 holds A1 as given; ptr_8010A134 compares it with the +0x34 count to decide
            // whether to call func_8006D58C.
            m.WriteU16(c.S0 + 0x24u, (ushort)c.S3);
            c.T0 = c.HI;
            c.V1 = c.T0 - c.V1;
            m.WriteU16(c.S0 + 0x34u, (ushort)c.V1);
            c.RA = 0x8010A108u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.RA = 0x8010A114u;
            func_8006D400(c, m);
            // +0x1E is cleared, as in func_80109BC4.
            m.WriteU16(c.S0 + 0x1Eu, 0);
        }
        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP += 0x30u;
    }
}
