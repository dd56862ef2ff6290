/*
 * Updates one object passed by address in A0: it clears the halfword at +18 and adds 2000 to the
 * halfwords at +20 and +22. It calls func_8006D58C with the object and three values derived from
 * its halfwords at +38, +40 and +42. It then increments the halfword at +24 and calls
 * func_80043B50 with the object once that count, read as signed 16-bit, is 12 or more.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static unsafe partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108E74(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108e74);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = m.ReadU16(c.S0 + 20);
        c.A1 = m.ReadU16(c.S0 + 38);
        c.A2 = m.ReadU16(c.S0 + 40);
        c.A3 = m.ReadU16(c.S0 + 42);
        m.WriteU16(c.S0 + 18, 0);
        // The sum is stored as a halfword, so it wraps modulo 65536.
        c.V0 += 2000;
        c.A1 <<= 16;
        // Each of the three halfwords x becomes x - (x >> 2) using an arithmetic shift. For
        // example, 100 gives 75 and -100 gives -75.
        c.T0 = (uint)((int)c.A1 >> 16);
        c.A1 = (uint)((int)c.A1 >> 18);
        c.A2 <<= 16;
        c.V1 = (uint)((int)c.A2 >> 16);
        c.A2 = (uint)((int)c.A2 >> 18);
        c.A3 <<= 16;
        c.A1 = c.T0 - c.A1;
        m.WriteU16(c.S0 + 20, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 22);
        c.A2 = c.V1 - c.A2;
        c.V0 += 2000;
        m.WriteU16(c.S0 + 22, (ushort)c.V0);
        c.V0 = (uint)((int)c.A3 >> 16);
        c.A3 = (uint)((int)c.A3 >> 18);
        c.A3 = c.V0 - c.A3;
        c.RA = 0x80108ee0;
        func_8006D58C(c, m);
        c.V0 = m.ReadU16(c.S0 + 24);
        c.V0 += 1;
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        c.V0 <<= 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 12 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = c.S0;
            c.RA = 0x80108f0c;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }
}
