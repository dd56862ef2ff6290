/*
 * Draws a string with x shifted left by a measured amount. The string is passed to func_8006B934
 * when the fourth argument is exactly 1, otherwise to func_8006B9C0, and the returned value is
 * subtracted from the first argument. func_8006C268 then gets that x with the other arguments.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Runtime;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Runtime.MipsRuntime;
using Bios = Recompiled.Bios;
using Gte = RecompOne.Runtime.Gte;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006BF68(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006BF68);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 32, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 36, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 40, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 28, c.S1);
        c.S1 = c.A3;
        m.WriteU32(c.SP + 24, c.S0);
        c.S0 = m.ReadU32(c.SP + 64);
        c.V0 = 1;
        // The mode test compares the full 32-bit argument, while only its low byte is passed on to
        // func_8006C268.
        if (c.S1 != c.V0)
        {
            m.WriteU32(c.SP + 44, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 44, c.RA);
            c.A0 = c.S0;
            c.RA = 0x8006BFA8;
            func_8006B934(c, m);
            c.A0 = c.S2 - c.V0;
            goto L0;
        }
        c.A0 = c.S0;
        c.RA = 0x8006BFB8;
        func_8006B9C0(c, m);
        c.A0 = c.S2 - c.V0;
        L0:
        c.A1 = c.S3;
        c.A2 = c.S4;
        c.A3 = c.S1 & 0xFF;
        // The string goes into SP+16, the fifth-argument slot func_8006C268 reads.
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x8006BFD0;
        func_8006C268(c, m);
        c.RA = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 48;
        return;
    }
}
