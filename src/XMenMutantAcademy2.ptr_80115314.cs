/*
 * Advances the 16-bit values at +8 and +10 of the record in A0 by the 16-bit amounts at +32 and
 * +34, and counts down the halfword at +36. It then calls func_80043B50 on the record, unless the
 * counter is still positive and the new +10 value is zero or negative.
 */
using static RecompOne.Runtime.Stubs.StubSystem;
using static RecompOne.Runtime.Stubs.StubUnknown;
using static RecompOne.Runtime.Stubs.StubLibUltra;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80115314(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148619028u);
        c.SP -= 24u;
        c.A1 = c.A0;
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = (uint)m.ReadU16(c.A1 + 8);
        c.V1 = (uint)m.ReadU16(c.A1 + 32);
        c.A0 = (uint)m.ReadU16(c.A1 + 34);
        c.V0 += c.V1;
        c.V1 = (uint)m.ReadU16(c.A1 + 10);
        m.WriteU16(c.A1 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A1 + 36);
        c.V1 += c.A0;
        // Sums are truncated to 16 bits on write, so they wrap; a counter at 1 becomes 0, and the
        // call is then made whatever +10 holds.
        c.V0 -= 1;
        m.WriteU16(c.A1 + 36, (ushort)c.V0);
        c.V0 <<= 16;
        if ((int)c.V0 <= 0)
        {
            m.WriteU16(c.A1 + 10, (ushort)c.V1);
        }
        else
        {
            m.WriteU16(c.A1 + 10, (ushort)c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 10);
            if ((int)c.V0 <= 0) goto L;
        }
        c.A0 = c.A1;
        c.RA = 2148619116u;
        func_80043B50(c, m);
        L:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24u;
    }
}
