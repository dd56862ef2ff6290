/*
 * Claims a 64-byte record through func_80043984 and, when a slot comes back, fills the record and
 * points it at ptr_80109AA4. The returned slot number is stored in the word at 0x800AB1A8 whether
 * or not it is -1, and -1 ends the call with nothing else done. Otherwise the caller's A0 index
 * selects entries in two tables for func_8007FB10. The record's +0x08/+0x0A/+0x0C halfwords are
 * copied from 0x8010BC68, and its +0x14..+0x18 halfwords start at 0x2000. The caller's A1 becomes
 * the +0x20 countdown that ptr_80109AA4 decrements, and the shared halfword at 0x8010BCA8 is reset
 * to 1.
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
    /// <summary>Recovered from ROM function 0x80109940.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109940(CpuContext c, IMemory m) {
        CallRing.Enter(0x80109940u);
        // Opens a 0x30-byte frame; S0–S3 and RA are saved because the body overwrites them and
        // calls out, and they are restored from the same slots before returning.
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x20u, c.S2);
        // S2 keeps the caller's A0 index and S3 its A1 value across the calls below, since A0 and
        // A1 are reused as arguments.
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x24u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x1cu, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x80109964u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // A -1 result means no slot was returned; only the global store runs.
        if (c.S0 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
        } else {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
            // V0 becomes 27*index and V1 1620*index, the stride into the table at 0x800AD984;
            // index 2 gives A0 = 0x800AD984 + 0xCA8 = 0x800AE62C.
            c.V0 = c.S2 << 3;
            c.V0 -= c.S2;
            c.V0 <<= 2;
            c.V0 -= c.S2;
            c.V1 = c.V0 << 4;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.A0 = 0x800B0000u;
            c.A0 -= 0x267Cu;
            c.A0 = c.V1 + c.A0;
            c.S1 = 0x80110000u;
            c.S1 -= 0x4398u;
            c.A1 = c.S1;
            c.V0 = 0xFFFFFF9Cu;
            c.V1 = 0x800D0000u;
            c.V1 += 0x61F0u;
            // Arguments beyond A0–A3 go to func_8007FB10 in the stack slots at SP+0x10 (0) and
            // SP+0x14 (-100).
            m.WriteU32(c.SP + 0x14u, c.V0);
            // 80*index into the table at 0x800D61F0; the word at +0x38 of that entry becomes A2.
            c.V0 = c.S2 << 2;
            c.V0 += c.S2;
            c.V0 <<= 4;
            c.V0 += c.V1;
            m.WriteU32(c.SP + 0x10u, 0u);
            c.A2 = m.ReadU32(c.V0 + 0x38u);
            c.A3 = 0u;
            c.RA = 0x801099DCu;
            func_8007FB10(c, m);
            // func_80010D3C gets index+1 and 1; the low 16 bits of its result go to record +0x02.
            c.A0 = c.S2 + 1u;
            c.A1 = 1u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            // Record address = 0x800AF2E8 + slot*64, e.g. slot 3 gives 0x800AF3A8; the slot number
            // in S0 is replaced by this pointer from here on.
            c.S0 <<= 6;
            c.S0 += c.V0;
            c.V0 = 0x80110000u;
            c.V0 -= 0x655Cu;
            // 0x80109AA4 is the entry address of ptr_80109AA4, stored in the record's word at
            // +0x38.
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.RA = 0x80109A04u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x100u;
            c.A2 = c.A1;
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            m.WriteU8(c.S0 + 0x4u, 0);
            c.V0 = (uint)(ushort)m.ReadU16(c.S1 + 0x8u);
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
            c.V0 = (uint)(ushort)m.ReadU16(c.S1 + 0xAu);
            c.V1 = 0x80110000u;
            m.WriteU16(c.S0 + 0xAu, (ushort)c.V0);
            c.T0 = (uint)(ushort)m.ReadU16(c.S1 + 0xCu);
            c.V0 = 1u;
            // 0x8010BCA8 is the flag ptr_80109AA4 multiplies by 125; setting it to 1 means its
            // next step adds unless the +0x14 threshold flips it first.
            m.WriteU16(c.V1 - 0x4358, (ushort)c.V0);
            c.V0 = 0x2000u;
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            c.V0 = 0x92Cu;
            m.WriteU16(c.S0 + 0xEu, 0);
            m.WriteU16(c.S0 + 0x10u, 0);
            m.WriteU16(c.S0 + 0x12u, 0);
            // +0x20 takes the low 16 bits of the caller's A1; ptr_80109AA4 decrements it each call
            // and hands the record to func_80043B50 once it goes negative.
            m.WriteU16(c.S0 + 0x20u, (ushort)c.S3);
            m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x24u, 0);
            m.WriteU16(c.S0 + 0xCu, (ushort)c.T0);
            c.RA = 0x80109A70u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            // +0x34 keeps the caller's index, written while S2 still holds it.
            m.WriteU16(c.S0 + 0x34u, (ushort)c.S2);
            c.RA = 0x80109A80u;
            func_8006D400(c, m);
            c.V0 = 0x3E8u;
            m.WriteU16(c.S0 + 0x1Eu, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP += 0x30u;
    }
}
