/*
 * Draws a string line by line, each line centred on the first argument. Each 0x0A break is set to
 * 0 while its line is handled and restored afterwards, so the string must be writable. Half the
 * value from func_8006B934 (mode 1) or func_8006B9C0 is subtracted from x, and the line goes to
 * func_8006C65C. After each line, y grows by GP+0x6FC or GP+0x6F8.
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
    public static void func_8006C12C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006C12C);
        c.SP = c.SP - 64;
        m.WriteU32(c.SP + 28, c.S1);
        c.S1 = m.ReadU32(c.SP + 80);
        m.WriteU32(c.SP + 48, c.S6);
        c.S6 = c.A0;
        m.WriteU32(c.SP + 32, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 52, c.S7);
        c.S7 = c.A2;
        m.WriteU32(c.SP + 44, c.S5);
        // S5 keeps the break byte 0x0A across the calls.
        c.S5 = 0xA;
        m.WriteU32(c.SP + 40, c.S4);
        // Only the low byte of the fourth argument is the mode. It picks the measuring routine and
        // the line step, and it is also passed on as-is.
        c.S4 = c.A3 & 0xFF;
        m.WriteU32(c.SP + 56, c.RA);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 24, c.S0);
        while (true)
        {
        c.S3 = 0;
        c.V0 = (uint)m.ReadU8(c.S1);
        if (c.V0 == 0)
        {
            c.S0 = c.S1;
        }
        else
        {
            // Advance to the first 0x0A or zero. Reaching 0x0A jumps to L0 and marks that another
            // line follows.
            c.S0 = c.S1;
            c.V0 = (uint)m.ReadU8(c.S0);
            do
            {
                if (c.V0 == c.S5) { goto L0; }
                c.S0 = c.S0 + 1;
                c.V0 = (uint)m.ReadU8(c.S0);
            } while (c.V0 != 0);
        }
        c.V0 = (uint)m.ReadU8(c.S0);
        if (c.V0 != c.S5)
        {
            c.V0 = 1;
            goto L1;
        }
        c.V0 = 1;
        L0:
        c.S3 = 1;
        // The break becomes 0 so measuring and drawing stop at this line.
        m.WriteU8(c.S0, (byte)0);
        c.V0 = 1;
        L1:
        if (c.S4 == c.V0)
        {
            c.A0 = c.S1;
            c.RA = 0x8006C1D0;
            func_8006B934(c, m);
            m.WriteU32(c.SP + 16, c.S1);
        }
        else
        {
            c.A0 = c.S1;
            c.RA = 0x8006C1E0;
            func_8006B9C0(c, m);
            m.WriteU32(c.SP + 16, c.S1);
        }
        // Signed halving that rounds toward zero: 7 gives 3 and -7 gives -3, so a measured 7
        // places x at S6 - 3.
        c.A0 = c.V0 >> 31;
        c.A0 = c.V0 + c.A0;
        c.A0 = (uint)((int)c.A0 >> 1);
        c.A0 = c.S6 - c.A0;
        c.A1 = c.S2;
        c.A2 = c.S7;
        c.A3 = c.S4;
        c.RA = 0x8006C204;
        func_8006C65C(c, m);
        c.V0 = 1;
        if (c.S4 == c.V0)
        {
            c.V0 = m.ReadU32(c.GP + 0x6FC);
            c.S2 = c.S2 + c.V0;
        }
        else
        {
            c.V0 = m.ReadU32(c.GP + 0x6F8);
            c.S2 = c.S2 + c.V0;
        }
        if (c.S3 != 0)
        {
            // Put the break byte back before moving on, so the caller's string is not left cut
            // short.
            m.WriteU8(c.S0, (byte)c.S5);
        }
        // A pass that found no break was the last line. Otherwise the next line starts one byte
        // past the restored break.
        if (c.S3 == 0) { break; }
        c.S1 = c.S0 + 1;
        }
        c.S1 = c.S0 + 1;
        c.RA = m.ReadU32(c.SP + 56);
        c.S7 = m.ReadU32(c.SP + 52);
        c.S6 = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 64;
        return;
    }
}
