/*
 * Reverses func_80066354: it lowers GP+0x680 and raises GP+0x684 by the amount in A0. It then
 * calls func_8001F130 with A0 = 0x80099F50, the amount and the new +0x684 value, and returns
 * +0x680 as read after the call. With the same amount it puts both words back; e.g. 0x1040/0x1C0
 * with 0x40 gives 0x1000/0x200.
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
    public static void func_8006639C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006639Cu);
        c.SP -= 24u;
        c.A1 = c.A0;
        c.A0 = 0x800A0000u;
        c.V0 = m.ReadU32(c.GP + 0x680u);
        c.A2 = m.ReadU32(c.GP + 0x684u);
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.V0 = unchecked((uint)((int)c.V0 - (int)c.A1));
        c.A2 = unchecked((uint)((int)c.A2 + (int)c.A1));
        m.WriteU32(c.GP + 0x680u, c.V0);
        m.WriteU32(c.GP + 0x684u, c.A2);
        c.A0 = unchecked((uint)((int)c.A0 - 0x60B0));
        c.RA = 0x800663CCu; func_8001F130(c, m);
        // Read again rather than reused, so any change func_8001F130 made to +0x680 shows in the
        // result.
        c.V0 = m.ReadU32(c.GP + 0x680u);
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP += 24u;
    }
}
