/*
 * Makes six calls to func_80058018. Each call takes its first argument from the next word of a
 * fixed table, passes a fixed pointer in A1, and passes in A2 a 44-byte record chosen by a counter
 * the caller holds. After each call the counter is stored into the next word of an array at offset
 * 120 of another fixed block and then incremented. The counter lives at the address given in A0
 * and ends six higher than it started.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109894(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109894u);
        // S0 to S5 and RA are saved in a 48-byte frame and restored before returning.
        c.SP -= 48u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.V0 + 11176u;
        c.V0 = 2148401152u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.V0 - 9848u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 120u;
        c.V0 = 2148597760u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0 - 12132u;
        m.WriteU32(c.SP + 40u, c.RA);
        while (true) {
            c.A0 = m.ReadU32(c.S0);
            c.S0 = c.S0 + 4u;
            c.S2 = c.S2 + 1u;
            c.A1 = 2148204544u;
            c.V0 = m.ReadU32(c.S3);
            c.A1 = c.A1 - 19808u;
            // A2 = counter*44, built as 2v+v = 3v, shifted left by 2 to 12v, minus v to 11v,
            // shifted left by 2 to 44v; a counter of 3 selects S5+132.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S5;
            c.RA = 2148571404u;
            func_80058018(c, m);
            // The counter is re-read after the call, so the stored value is whatever the word
            // holds at that point.
            c.V1 = m.ReadU32(c.S3);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0, c.V1);
            c.V0 = m.ReadU32(c.S3);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S3, c.V0);
            // S2 was incremented before the call, so the loop exits after six passes, with S1
            // having covered offsets 120 through 140.
            c.V0 = (uint)((int)c.S2 < 6 ? 1 : 0);
            if (c.V0 == 0u) {
                break;
            }
            c.S1 = c.S1 + 4u;
        }
        c.S1 = c.S1 + 4u;
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }
}
