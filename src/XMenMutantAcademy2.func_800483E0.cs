/*
 * Loads one of two fixed layouts into five globals and two four-word tables, chosen by whether the
 * word at 0x800B0000-0x5188 is zero. For A0 of 2, 3 or 4 it then leaves entry 1, 2 or 3 of the
 * table at 0x800D6290 in the word at 0x800B0000-0x50D8. Any other A0 returns once the layout is
 * loaded.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Exceptions;
using RecompOne.Runtime.Lifting;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800483E0(CpuContext c, IMemory m)
{
    CallRing.Enter(0x800483E0u);
    c.V0 = 0x800B0000u;
    c.V0 = m.ReadU32(c.V0 - 0x5188u);
    // For a nonzero flag, 0x800D6290 gets 0x240, 0x240, 0x280, 0x280 and 0x800D62A0 gets 0, 0x100,
    // 0, 0x100. The words at -0x508C, -0x50A0 and -0x523C get 0x300, 0xC0 and 0x1C0.
    if (c.V0 == 0u)
    {
        c.A2 = c.A0;
    }
    else
    {
        c.A2 = c.A0;
        c.V0 = 0x300u;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 0x508Cu, c.V0);
        c.V0 = 0xC0u;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 0x50A0u, c.V0);
        c.V0 = 0x1C0u;
        c.V1 = 0x800D0000u;
        c.A0 = 0x240u;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 0x523Cu, c.V0);
        c.V0 = 0x800D0000u;
        m.WriteU32(c.V1 + 0x6290u, c.A0);
        c.V1 = c.V1 + 0x6290u;
        m.WriteU32(c.V0 + 0x62A0u, 0u);
        c.V0 = c.V0 + 0x62A0u;
        c.A1 = 0x100u;
        m.WriteU32(c.V1 + 0x4u, c.A0);
        c.A0 = 0x280u;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 0x509Cu, 0u);
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 0x5238u, 0u);
        m.WriteU32(c.V0 + 0x4u, c.A1);
        m.WriteU32(c.V1 + 0x8u, c.A0);
        m.WriteU32(c.V0 + 0x8u, 0u);
        m.WriteU32(c.V1 + 0xCu, c.A0);
        m.WriteU32(c.V0 + 0xCu, c.A1);
        goto L0;
    }
    // For a zero flag, 0x800D6290 gets 0x1C0, 0x200, 0x240, 0x280 and 0x800D62A0 is all zero;
    // -0x508C, -0x50A0 and -0x523C get 0x140, 0 and 0x180. Both layouts zero -0x509C and -0x5238.
    c.V0 = 0x140u;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x508Cu, c.V0);
    c.V0 = 0x180u;
    c.A0 = 0x800D0000u;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x523Cu, c.V0);
    c.V0 = 0x1C0u;
    c.V1 = 0x800D0000u;
    m.WriteU32(c.A0 + 0x6290u, c.V0);
    c.A0 = c.A0 + 0x6290u;
    c.V0 = 0x200u;
    m.WriteU32(c.V1 + 0x62A0u, 0u);
    c.V1 = c.V1 + 0x62A0u;
    m.WriteU32(c.A0 + 0x4u, c.V0);
    c.V0 = 0x240u;
    m.WriteU32(c.V1 + 0x4u, 0u);
    m.WriteU32(c.A0 + 0x8u, c.V0);
    c.V0 = 0x280u;
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x50A0u, 0u);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x509Cu, 0u);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x5238u, 0u);
    m.WriteU32(c.V1 + 0x8u, 0u);
    m.WriteU32(c.A0 + 0xCu, c.V0);
    m.WriteU32(c.V1 + 0xCu, 0u);
L0:
    c.V0 = 2u;
    // Dispatch on the saved argument works like this: 2 reaches the entry-1 block, other values
    // below 3 return, 3 goes to L1, 4 goes to L2, and larger values return. The test is signed, so
    // negative values also return.
    if (c.A2 == c.V0)
    {
        c.V0 = (int)c.A2 < 3 ? 1u : 0u;
    }
    else
    {
        c.V0 = (int)c.A2 < 3 ? 1u : 0u;
        if (c.V0 != 0u)
        {
            c.V0 = 3u;
            return;
        }
        c.V0 = 3u;
        if (c.A2 == c.V0)
        {
            c.V0 = 4u;
            goto L1;
        }
        c.V0 = 4u;
        if (c.A2 == c.V0)
        {
            c.A0 = 0x800D0000u;
            goto L2;
        }
        c.A0 = 0x800D0000u;
        return;
    }
    // Entry 0 and the selected entry are written into each other's slots and then back again. The
    // table ends as it began, and the word at 0x800B0000-0x50D8 ends holding the selected entry;
    // with a zero flag and A0 of 2, that is 0x200.
    c.A0 = 0x800D0000u;
    c.A1 = c.A0 + 0x6290u;
    c.V0 = m.ReadU32(c.A0 + 0x6290u);
    c.V1 = m.ReadU32(c.A1 + 0x4u);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x50D8u, c.V0);
    m.WriteU32(c.A0 + 0x6290u, c.V1);
    m.WriteU32(c.A1 + 0x4u, c.V0);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x50D8u, c.V1);
    m.WriteU32(c.A0 + 0x6290u, c.V0);
    m.WriteU32(c.A1 + 0x4u, c.V1);
    return;
// Same sequence for entry 2, reached with A0 of 3.
L1:
    c.A0 = 0x800D0000u;
    c.A1 = c.A0 + 0x6290u;
    c.V0 = m.ReadU32(c.A0 + 0x6290u);
    c.V1 = m.ReadU32(c.A1 + 0x8u);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x50D8u, c.V0);
    m.WriteU32(c.A0 + 0x6290u, c.V1);
    m.WriteU32(c.A1 + 0x8u, c.V0);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x50D8u, c.V1);
    m.WriteU32(c.A0 + 0x6290u, c.V0);
    m.WriteU32(c.A1 + 0x8u, c.V1);
    return;
// Same sequence for entry 3, reached with A0 of 4.
L2:
    c.A1 = c.A0 + 0x6290u;
    c.V0 = m.ReadU32(c.A0 + 0x6290u);
    c.V1 = m.ReadU32(c.A1 + 0xCu);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x50D8u, c.V0);
    m.WriteU32(c.A0 + 0x6290u, c.V1);
    m.WriteU32(c.A1 + 0xCu, c.V0);
    c.At = 0x800B0000u;
    m.WriteU32(c.At - 0x50D8u, c.V1);
    m.WriteU32(c.A0 + 0x6290u, c.V0);
    m.WriteU32(c.A1 + 0xCu, c.V1);
}
}
