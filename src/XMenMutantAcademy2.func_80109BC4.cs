/*
 * Claims a 64-byte record through func_80043984 and, if one is returned, sets it up for
 * ptr_80109DDC, which moves it by +0x20/+0x22 and counts down +0x34. Each of the +0x08/+0x0A/+0x0C
 * halfwords is the matching halfword at 0x8010BC68 shifted by the low byte of a func_8003246C
 * result minus 127, a spread of -127..+128. The two step values then point away from that source
 * on their axis: +0x20 gets 0..31 and +0x22 gets 0..15, negated when the record landed below the
 * source value. The slot number goes to 0x800AB1A8 even when it is -1, and the caller's A1 becomes
 * the +0x34 count.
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
    /// <summary>Recovered from ROM function 0x80109BC4.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109BC4(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109BC4u);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x1cu, c.S1);
        // S1 holds the index only until it is reused as the record pointer, so index+1 for
        // func_80010D3C is computed before that overwrite.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x24u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x20u, c.S2);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x80109BE8u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S2 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // -1 from func_80043984 means no slot; only the global store runs.
        if (c.S2 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58, c.S2);
        } else {
            m.WriteU32(c.V1 - 0x4E58, c.S2);
            // Same arguments for func_8007FB10 as in func_80109940: A0 = 0x800AD984 + 1620*index,
            // A1 = 0x8010BC68, A2 from 0x800D61F0 + 80*index + 0x38, A3 = 0, stack arguments 0 and
            // -100.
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
            c.RA = 0x80109C60u;
            func_8007FB10(c, m);
            c.A0 = c.S1 + 1u;
            // func_80010D3C gets index+1 and 0 here, against 1 and 2 in the sibling set-ups; its
            // low 16 bits go to +0x02.
            c.A1 = 0u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            c.V1 = c.S2 << 6;
            // Record = 0x800AF2E8 + slot*64; its +0x38 word is set to 0x80109DDC, the entry
            // address of ptr_80109DDC.
            c.S1 = c.V1 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 -= 0x6224u;
            m.WriteU32(c.S1 + 0x38u, c.V0);
            c.RA = 0x80109C88u;
            func_80010D3C(c, m);
            m.WriteU16(c.S1 + 0x2u, (ushort)c.V0);
            m.WriteU8(c.S1 + 0x4u, 0);
            c.RA = 0x80109C94u;
            func_8003246C(c, m);
            // New value = source halfword - 127 + (r & 0xFF); a source of 1000 with r = 0x80 gives
            // 1001, and the 16-bit store wraps on overflow.
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0x8u);
            c.V0 &= 0xFFu;
            c.V1 -= 0x7Fu;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0x8u, (ushort)c.V1);
            c.RA = 0x80109CACu;
            func_8003246C(c, m);
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xAu);
            c.V0 &= 0xFFu;
            c.V1 -= 0x7Fu;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0xAu, (ushort)c.V1);
            c.RA = 0x80109CC4u;
            func_8003246C(c, m);
            c.V1 = (uint)(ushort)m.ReadU16(c.S0 + 0xCu);
            c.V0 &= 0xFFu;
            c.V1 -= 0x7Fu;
            c.V1 += c.V0;
            m.WriteU16(c.S1 + 0xCu, (ushort)c.V1);
            // Signed compare of the jittered +0x08 with the source's +0x08; equal values take the
            // positive branch.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x8u);
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            if (c.V0 != 0u) {
                c.RA = 0x80109CF8u;
                func_8003246C(c, m);
                c.V0 &= 0x1Fu;
                // Negated in 32 bits; the 16-bit store keeps the two's-complement value, so r &
                // 0x1F = 5 is stored as 0xFFFB.
                c.V0 = 0u - c.V0;
            } else {
                c.RA = 0x80109D0Cu;
                func_8003246C(c, m);
                c.V0 &= 0x1Fu;
            }
            m.WriteU16(c.S1 + 0x20u, (ushort)c.V0);
            c.A0 = 0x80110000u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            c.V1 = c.S2 << 6;
            c.S0 = c.V1 + c.V0;
            // 0x8010BC72 is the source's +0x0A halfword (0x8010BC68 + 0xA), so the second step is
            // picked by the same rule but limited to 0..15.
            c.V1 = (uint)(short)m.ReadU16(c.A0 - 0x438E);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            if (c.V0 != 0u) {
                c.RA = 0x80109D48u;
                func_8003246C(c, m);
                c.V0 &= 0xFu;
                c.V0 = 0u - c.V0;
            } else {
                c.RA = 0x80109D5Cu;
                func_8003246C(c, m);
                c.V0 &= 0xFu;
            }
            m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            // The record pointer is recomputed from S2; S0 no longer holds the source pointer
            // after this.
            c.S0 = c.S2 << 6;
            c.S0 += c.V0;
            c.A0 = c.S0;
            c.A1 = 0x100u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // +0x14..+0x18 start at 0x1000 and +0x24 at 200; ptr_80109DDC swings +0x24 between 200
            // and -200 and adds it to these three each call.
            c.V0 = 0x1000u;
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            c.V0 = 0xC8u;
            m.WriteU16(c.S0 + 0xEu, 0);
            m.WriteU16(c.S0 + 0x10u, 0);
            m.WriteU16(c.S0 + 0x12u, 0);
            m.WriteU16(c.S0 + 0x24u, (ushort)c.V0);
            // +0x34 takes the caller's A1 as the count; ptr_80109DDC calls func_80043B50 when its
            // decrement reaches exactly zero.
            m.WriteU16(c.S0 + 0x34u, (ushort)c.S3);
            c.RA = 0x80109DB0u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.RA = 0x80109DBCu;
            func_8006D400(c, m);
            // +0x1E is cleared here, where func_80109940 sets it to 1000.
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
