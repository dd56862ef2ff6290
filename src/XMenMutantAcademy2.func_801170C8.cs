/*
 * Calls func_80116CD4 ten times with a grid of argument values, then stores its ten halfword
 * results and a flag in global tables chosen by whether A0 is zero. A0 goes unchanged to every
 * call. Each call also gets a horizontal value stepping by 80, a row value of 0 or -100, the
 * parity of the call index, and a fifth stack argument of 60. S0 to S6 and RA are saved in a
 * 56-byte frame and restored before returning.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801170C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148626632U);
        c.SP = (uint)(c.SP - 56U);
        m.WriteU32((uint)(c.SP + 44U), c.S5);
        c.S5 = (uint)c.A0;
        m.WriteU32((uint)(c.SP + 24U), c.S0);
        c.S0 = 0U;
        c.V0 = 2148204544U;
        m.WriteU32((uint)(c.SP + 48U), c.S6);
        c.S6 = (uint)(c.V0 - 17208U);
        m.WriteU32((uint)(c.SP + 40U), c.S4);
        // S4 is 1 only when A0 is zero and 0 for any other value; it picks which half of both
        // result tables is written.
        c.S4 = (uint)(c.S5 < 1U ? 1 : 0);
        c.V0 = (uint)(c.S4 << 2);
        c.V0 = (uint)(c.V0 + c.S4);
        m.WriteU32((uint)(c.SP + 36U), c.S3);
        // S3 = S4 * 20 is the byte offset of a block of ten halfwords, so A0 of zero writes at
        // table+20 and any other A0 writes at table+0.
        c.S3 = (uint)(c.V0 << 2);
        m.WriteU32((uint)(c.SP + 32U), c.S2);
        c.S2 = 4294966896U;
        m.WriteU32((uint)(c.SP + 28U), c.S1);
        c.S1 = (uint)c.S0;
        m.WriteU32((uint)(c.SP + 52U), c.RA);
        while (true)
        {
            // Calls 0 to 4 take A1 from S1 with A2 = 0. Calls 5 to 9 take A1 from S2, which
            // started at -400, with A2 = -100. Both rows therefore get A1 = -200, -120, -40, 40,
            // 120.
            c.V0 = (uint)((int)c.S0 < 5 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A1 = (uint)(c.S1 - 200U);
                c.A1 = (uint)(c.S2 - 200U);
                c.A2 = 4294967196U;
            }
            else
            {
                c.A1 = (uint)(c.S1 - 200U);
                c.A2 = 0U;
            }
            c.V0 = 60U;
            c.A0 = (uint)c.S5;
            c.A3 = (uint)(c.S0 & 1U);
            // The fifth argument, 60, goes in the stack slot at SP+16, where the MIPS calling
            // convention puts arguments after A0 to A3.
            m.WriteU32((uint)(c.SP + 16U), c.V0);
            c.RA = 2148626756U;
            
            func_80116CD4(c, m);
            c.V1 = (uint)(c.S3 + c.S6);
            c.S3 = (uint)(c.S3 + 2U);
            c.S2 = (uint)(c.S2 + 80U);
            c.S0 = (uint)(c.S0 + 1U);
            // The call's V0 result is kept as a halfword in the next slot of the chosen block, two
            // bytes after the previous one.
            m.WriteU16((uint)(c.V1), (ushort)(c.V0));
            c.V0 = (uint)((int)c.S0 < 10 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.S1 = (uint)(c.S1 + 80U);
        }
        c.S1 = (uint)(c.S1 + 80U);
        c.V0 = 2148204544U;
        c.V0 = (uint)(c.V0 - 21504U);
        c.V1 = (uint)(c.S4 << 1);
        c.V1 = (uint)(c.V1 + c.V0);
        c.V0 = 1U;
        // After all ten calls, halfword 1 is stored in a two-entry table at index S4.
        m.WriteU16((uint)(c.V1), (ushort)(c.V0));
        c.RA = (uint)m.ReadU32((uint)(c.SP + 52U));
        c.S6 = (uint)m.ReadU32((uint)(c.SP + 48U));
        c.S5 = (uint)m.ReadU32((uint)(c.SP + 44U));
        c.S4 = (uint)m.ReadU32((uint)(c.SP + 40U));
        c.S3 = (uint)m.ReadU32((uint)(c.SP + 36U));
        c.S2 = (uint)m.ReadU32((uint)(c.SP + 32U));
        c.S1 = (uint)m.ReadU32((uint)(c.SP + 28U));
        c.S0 = (uint)m.ReadU32((uint)(c.SP + 24U));
        c.SP = (uint)(c.SP + 56U);

        return;
    }
}
