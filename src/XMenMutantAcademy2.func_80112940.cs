/*
 * Sets up one 64-byte record for the index in A0 and the start value in A1, unless func_80043984
 * returns -1. That result is stored at 0x800AB1A8 on both paths. Otherwise func_8007FB10 is called
 * with arguments chosen by the index. The record at 0x800AF2E8 + result*64 then gets the entry
 * address of ptr_80112AA4 at +0x38, coordinates copied from 0x80114C68, scales of 0x2000 and
 * counters. The shared halfword at 0x80114CA8 is set to 1, and ptr_80112AA4 later reads and flips
 * it.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80112940(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112940u);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x20u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x24u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x80112964u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // -1 is the only value that skips the setup, and that -1 is still written to 0x800AB1A8,
        // just as a real slot is on the other path.
        if (c.S0 == c.V0) {
            m.WriteU32(c.V1 - 0x4E58u, c.S0);
        } else {
            m.WriteU32(c.V1 - 0x4E58u, c.S0);
            // Builds 27*index and then 1620*index from shifts and subtractions. For index 2, V0 =
            // 54 and V1 = 3240, so A0 = 0x800AD984 + 3240.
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
            c.S1 += 0x4C68u;
            c.A1 = c.S1;
            // The fifth and sixth arguments go in the outgoing area at SP+0x10 and SP+0x14, as 0
            // and -100.
            c.V0 = 0xFFFFFF9Cu;
            c.V1 = 0x800D0000u;
            c.V1 += 0x61F0u;
            m.WriteU32(c.SP + 0x14u, c.V0);
            // 80-byte stride into the table at 0x800D61F0. The word at +0x38 of the index's entry
            // becomes A2.
            c.V0 = c.S2 << 2;
            c.V0 += c.S2;
            c.V0 <<= 4;
            c.V0 += c.V1;
            m.WriteU32(c.SP + 0x10u, 0x0u);
            c.A2 = m.ReadU32(c.V0 + 0x38u);
            c.A3 = 0x0u;
            c.RA = 0x801129DCu;
            func_8007FB10(c, m);
            c.A0 = c.S2 + 0x1u;
            c.A1 = 0x1u;
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            // The record address comes from the slot returned by func_80043984, not from the
            // index: slot 3 gives 0x800AF2E8 + 0xC0.
            c.S0 <<= 6;
            c.S0 += c.V0;
            c.V0 = 0x80110000u;
            c.V0 += 0x2AA4u;
            // 0x80112AA4 is the entry address of ptr_80112AA4, which updates this record's offsets
            // 0x14 to 0x20.
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.RA = 0x80112A04u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x100u;
            c.A2 = c.A1;
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            m.WriteU8(c.S0 + 0x4u, (byte)0u);
            c.V0 = (uint)(ushort)m.ReadU16(c.S1 + 0x8u);
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
            c.V0 = (uint)(ushort)m.ReadU16(c.S1 + 0xAu);
            c.V1 = 0x80110000u;
            m.WriteU16(c.S0 + 0xAu, (ushort)c.V0);
            c.T0 = (uint)(ushort)m.ReadU16(c.S1 + 0xCu);
            c.V0 = 0x1u;
            // Starts the flag that ptr_80112AA4 uses to pick the scale direction. It is a single
            // global, shared by every record on that routine.
            m.WriteU16(c.V1 + 0x4CA8u, (ushort)c.V0);
            c.V0 = 0x2000u;
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            c.V0 = 0x92Cu;
            m.WriteU16(c.S0 + 0xEu, (ushort)0u);
            m.WriteU16(c.S0 + 0x10u, (ushort)0u);
            m.WriteU16(c.S0 + 0x12u, (ushort)0u);
            // +0x20 takes the low 16 bits of A1. ptr_80112AA4 decrements it each call and calls
            // func_80043B50 once it goes below zero.
            m.WriteU16(c.S0 + 0x20u, (ushort)c.S3);
            m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x24u, (ushort)0u);
            m.WriteU16(c.S0 + 0xCu, (ushort)c.T0);
            c.RA = 0x80112A70u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x2u;
            // The caller's index is kept in +0x34 before the func_8006D400 call.
            m.WriteU16(c.S0 + 0x34u, (ushort)c.S2);
            c.RA = 0x80112A80u;
            func_8006D400(c, m);
            c.V0 = 0x3E8u;
            m.WriteU16(c.S0 + 0x1Eu, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP += 0x30u;
    }
}
