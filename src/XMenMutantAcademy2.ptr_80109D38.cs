/*
 * Handler installed by func_80109AF0; A0 is the slot, whose halfword at +24 counts calls from 0.
 * Each call acts on the counter and then increments it. Once the counter reaches 5 the slot goes
 * to func_80043B50, so there are five calls in all. Step 1 refreshes +2, steps 2-4 shrink the
 * size, and steps 3-4 also call func_8006D58C.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // Address: 0x8010'9D38
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109D38(CpuContext c, IMemory m)
    {
        {
            CallRing.Enter(0x80109D38u);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            c.V1 = 1u;
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
            c.A0 = (uint)m.ReadU8(c.S0 + 52);
            // Only at step 1: func_80010D3C gets the low byte of +52 plus 1, and 2, and its result
            // replaces +2. func_80109AF0 made the same call with 1.
            if (c.V0 != c.V1)
            {
            c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
            }
            else
            {
            c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
            c.A0 = c.A0 + c.V1;
            c.A1 = 2u;
            c.RA = 0x80109D68u;
            func_80010D3C(c, m);
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
            c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
            }
            // From step 2 on, +20 and +22 drop by 200; starting at 2048 they reach 1448 after
            // steps 2, 3 and 4.
            if (c.V0 == 0u)
            {
            c.V0 = (uint)m.ReadU16(c.S0 + 20);
            c.V1 = (uint)m.ReadU16(c.S0 + 22);
            c.V0 = c.V0 - 200u;
            c.V1 = c.V1 - 200u;
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            m.WriteU16(c.S0 + 22, (ushort)c.V1);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
            c.V0 = (uint)((int)c.V0 < 3 ? 1 : 0);
            if (c.V0 != 0u)
            {
            c.A0 = c.S0;
            }
            else
            {
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S0 + 38);
            c.A2 = (uint)m.ReadU16(c.S0 + 40);
            c.A3 = (uint)m.ReadU16(c.S0 + 42);
            // Each of +38, +40 and +42 is sign-extended and reduced by itself shifted one bit
            // further, giving v - (v >> 1): 90 gives 45, -101 gives -50.
            c.A1 = c.A1 << 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 17);
            c.A1 = c.V0 - c.A1;
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 17);
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 17);
            c.A2 = c.V1 - c.A2;
            c.A3 = c.V0 - c.A3;
            c.RA = 0x80109DECu;
            func_8006D58C(c, m);
            }
            c.V0 = (uint)m.ReadU16(c.S0 + 24);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            // The new count is tested as signed 16-bit; reaching 5 hands the slot to
            // func_80043B50.
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0u)
            {
            c.A0 = c.S0;
            c.RA = 0x80109E18u;
            func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }
    }
}
