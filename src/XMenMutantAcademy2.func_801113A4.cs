/*
 * Resets array state of the object in A0. It calls func_80072A28 with a stack buffer and index 0,
 * then zeroes the halfwords at +1616 and +1618. For indices 0x1C to 0x25 it calls func_80072A28
 * again and zeroes the matching entries of the two ten-halfword arrays at +1576 and +1596.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801113A4(CpuContext c, IMemory m)
{
    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801113A4u);
    c.SP = c.SP - 0xA0u;
    m.WriteU32(c.SP + 0x98u, c.S2);
    c.S2 = c.A0;
    c.A1 = c.SP + 0x10u;
    c.A2 = 0u;
    m.WriteU32(c.SP + 0x9Cu, c.RA);
    m.WriteU32(c.SP + 0x94u, c.S1);
    m.WriteU32(c.SP + 0x90u, c.S0);
    c.RA = 0x801113C8u;
    func_80072A28(c, m);
    c.S1 = 0u;
    c.S0 = c.S2;
    m.WriteU16(c.S2 + 1616u, 0);
    m.WriteU16(c.S2 + 1618u, 0);
    // S0 steps two bytes per pass, so pass i (0 to 9) clears halfword i of each array; i = 3
    // clears +1582 and +1602.
    while (true) {
        c.A0 = c.S2;
        c.A1 = c.SP + 0x50u;
        c.A2 = c.S1 + 0x1Cu;
        c.RA = 0x801113E8u;
        func_80072A28(c, m);
        m.WriteU16(c.S0 + 1576u, 0);
        m.WriteU16(c.S0 + 1596u, 0);
        c.S1 = c.S1 + 0x1u;
        c.V0 = (uint)((int)c.S1 < 10 ? 1 : 0);
        if (c.V0 == 0u) {
            break;
        }
        c.S0 = c.S0 + 0x2u;
    }
    c.S0 = c.S0 + 0x2u;
    c.RA = m.ReadU32(c.SP + 0x9Cu);
    c.S2 = m.ReadU32(c.SP + 0x98u);
    c.S1 = m.ReadU32(c.SP + 0x94u);
    c.S0 = m.ReadU32(c.SP + 0x90u);
    c.SP = c.SP + 0xA0u;
}
}
