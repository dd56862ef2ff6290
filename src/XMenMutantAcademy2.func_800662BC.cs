/*
 * Routes on the value from the call through 0x801F229C and returns a result in V0, kept in S0
 * across the calls. Values 0–7 read an address from the table at 0x80099F0C: one entry runs
 * func_80066158 and another runs func_8006621C, each returning its V0, and any other entry goes to
 * the dispatcher. Values 8 and up call func_8001F130 with A0 = 0x80099EAC and return 0.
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
    public static void func_800662BC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800662BCu);
        c.SP -= 24u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        m.WriteU32(c.SP + 0x14u, c.RA);
        // S0 is preset to 0 so the out-of-range path returns 0.
        c.S0 = 0u;
        c.RA = 0x800662D0u; Dispatcher.Call(c, m, 0x801F229Cu);
        c.V1 = c.V0;
        // Unsigned compare: a negative value is treated as 8 or more.
        c.V0 = (uint)(c.V1 < 8u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x800A0000u;
            c.A0 = 0x800A0000u;
            c.A0 = unchecked((uint)((int)c.A0 - 0x6154));
            c.RA = 0x80066328u; func_8001F130(c, m);
        }
        else
        {
            c.V0 = 0x800A0000u;
            c.V0 = unchecked((uint)((int)c.V0 - 0x60F4));
            c.V1 = c.V1 << 2;
            c.V1 = unchecked((uint)((int)c.V1 + (int)c.V0));
            c.V0 = m.ReadU32(c.V1);
            uint _sw = c.V0;
            if (_sw == 0x800662FCu)
            {
                c.RA = 0x80066304u; func_80066158(c, m);
                c.S0 = c.V0;
            }
            else if (_sw == 0x8006630Cu)
            {
                c.RA = 0x80066314u; func_8006621C(c, m);
                c.S0 = c.V0;
            }
            else
            {
                // Unmatched table entries go to Dispatcher.Call, and the method returns at once,
                // skipping the epilogue below.
                Dispatcher.Call(c, m, c.V0);
                return;
            }
        }
        c.V0 = c.S0;
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 24u;
    }
}
