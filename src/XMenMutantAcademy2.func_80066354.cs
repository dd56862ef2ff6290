/*
 * Takes an amount in A0, raises the word at GP+0x680 by it and lowers the word at GP+0x684 by it.
 * It then calls func_8001F130 with A0 = 0x80099F2C, A1 = the amount and A2 = the new +0x684 value,
 * and returns the +0x680 value from before the change. For example, 0x1000/0x200 with amount 0x40
 * returns 0x1000 and leaves 0x1040/0x1C0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80066354(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80066354u);
        c.SP -= 24u;
        c.A1 = c.A0;
        c.A0 = 0x800A0000u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        // The old value is held in S0 so it survives the call and becomes the result.
        c.S0 = m.ReadU32(c.GP + 0x680u);
        c.A2 = m.ReadU32(c.GP + 0x684u);
        m.WriteU32(c.SP + 0x14u, c.RA);
        c.V0 = unchecked((uint)((int)c.S0 + (int)c.A1));
        c.A2 = unchecked((uint)((int)c.A2 - (int)c.A1));
        m.WriteU32(c.GP + 0x680u, c.V0);
        m.WriteU32(c.GP + 0x684u, c.A2);
        c.A0 = unchecked((uint)((int)c.A0 - 0x60D4));
        c.RA = 0x80066388u; func_8001F130(c, m);
        c.V0 = c.S0;
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 24u;
    }
}
