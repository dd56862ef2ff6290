/*
 * Allocates a slot through func_80043984 and stores the result at 0x801AB1A8; unless it is -1, it
 * initialises the 64-byte slot at 0x801AF2E8 + index*64. The slot's +0x38 word gets 0x8010A354,
 * the address of ptr_8010A354, which counts in the +0x18 halfword that is zeroed here. A0 goes to
 * +0x34 and, plus one, feeds func_80010D3C, whose result lands at +0x2. A1 to A3 and the fifth to
 * seventh stack arguments fill the halfwords from +0x8 to +0x12.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static unsafe void func_8010A220(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A220u);
        c.SP -= 0x30u;
        m.WriteU32(c.SP + 0x18u, c.S2);
        c.S2 = m.ReadU32(c.SP + 0x4Cu);
        m.WriteU32(c.SP + 0x28u, c.S6);
        c.S6 = c.A0;
        m.WriteU32(c.SP + 0x1Cu, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x20u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 0x24u, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 0x2Cu, c.RA);
        m.WriteU32(c.SP + 0x14u, c.S1);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x8010A25Cu;
        func_80043984(c, m);
        c.V1 = 0x801B0000u;
        c.S0 = c.V0;
        c.S1 = 0x1u;
        c.V0 = 0xFFFFFFFFu;
        // A result of -1 means no slot: it is still written to 0x801AB1A8, but no slot is touched.
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 + 0xFFFFB1A8u, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 + 0xFFFFB1A8u, c.S0);
            c.A0 = c.S6 + 0x1u;
            c.A1 = 0x1u;
            c.V0 = 0x801B0000u;
            c.V0 = c.V0 - 0xD18u;
            // Slots are 64 bytes apart, so index 3 gives 0x801AF2E8 + 0xC0 = 0x801AF3A8.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x5CACu;
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.RA = 0x8010A29Cu;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x20u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            c.RA = 0x8010A2B4u;
            func_8006D58C(c, m);
            m.WriteU16(c.S0 + 0x20u, (ushort)0u);
            m.WriteU16(c.S0 + 0x22u, (ushort)0u);
            m.WriteU16(c.S0 + 0x24u, (ushort)0u);
            m.WriteU16(c.S0 + 0x8u, (ushort)c.S3);
            m.WriteU16(c.S0 + 0xAu, (ushort)c.S4);
            m.WriteU16(c.S0 + 0xCu, (ushort)c.S5);
            c.RA = 0x8010A2D0u;
            func_8003246C(c, m);
            // Each func_8003246C result keeps its low 10 bits and adds 0x708, so +0x14 and +0x16
            // fall in 1800..2823; for example, 0x12345 gives 0x345 + 0x708 = 0xA4D.
            c.V0 = c.V0 & 0x3FF;
            c.V0 = c.V0 + 0x708u;
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            c.RA = 0x8010A2E0u;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.V0 = c.V0 & 0x3FF;
            c.V0 = c.V0 + 0x708u;
            m.WriteU16(c.A0 + 0x16u, (ushort)c.V0);
            m.WriteU16(c.A0 + 0x18u, (ushort)0u);
            m.WriteU8(c.A0 + 0x4u, (byte)0u);
            // SP+0x40, +0x44 and +0x48 are the caller's fifth to seventh argument slots, reached
            // past this frame's 0x30 bytes.
            c.V0 = m.ReadU32(c.SP + 0x40u);
            m.WriteU16(c.A0 + 0xEu, (ushort)c.V0);
            c.V0 = m.ReadU32(c.SP + 0x44u);
            m.WriteU16(c.A0 + 0x10u, (ushort)c.V0);
            c.V0 = m.ReadU32(c.SP + 0x48u);
            c.A1 = 0x2u;
            m.WriteU16(c.A0 + 0x34u, (ushort)c.S6);
            m.WriteU16(c.A0 + 0x12u, (ushort)c.V0);
            // +0x1E gets 0xFFCE, which is -50 as a signed halfword, before func_8006D400 runs with
            // the slot and 2.
            c.V0 = 0xFFFFFFCEu;
            m.WriteU16(c.A0 + 0x1Eu, (ushort)c.V0);
            c.RA = 0x8010A32Cu;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x2Cu);
        c.S6 = m.ReadU32(c.SP + 0x28u);
        c.S5 = m.ReadU32(c.SP + 0x24u);
        c.S4 = m.ReadU32(c.SP + 0x20u);
        c.S3 = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x30u;
    }
}
