/*
 * Reads the current index k from word 6564 of the 2149449728 block, then k's flag word at +36 of
 * its 20-byte entry. It acts only when the word at −5316 is not positive. It then clears −6996,
 * calls func_801CFED0 and func_801D0074 with k, and branches on the flags. Bits 224 lead to
 * func_801D01D4 and, if that succeeds, func_801DA6E8, with globals cleared around it; bit 16 leads
 * to the func_801D4B10 / func_801D4480(11) / func_801DA75C sequence.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801DA7D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149427160u);
        c.SP = unchecked(c.SP - 32u);
        m.WriteU32(unchecked(c.SP + 24u), c.S2);
        c.V0 = 2149449728u;
        c.V1 = 2149449728u;
        m.WriteU32(unchecked(c.SP + 16u), c.S0);
        c.S0 = m.ReadU32(unchecked(c.V0 + 6564u));
        c.V1 = unchecked(c.V1 - 6840u);
        m.WriteU32(unchecked(c.SP + 28u), c.RA);
        m.WriteU32(unchecked(c.SP + 20u), c.S1);
        // The entry is at k*20 + (base − 6840), computed as ((k << 2) + k) << 2. k = 2 gives base
        // − 6800, so the flags for k = 2 sit at base − 6764.
        c.V0 = unchecked(c.S0 << 2);
        c.V0 = unchecked(c.V0 + c.S0);
        c.V0 = unchecked(c.V0 << 2);
        c.V0 = unchecked(c.V0 + c.V1);
        c.V1 = 2149449728u;
        c.V1 = m.ReadU32(unchecked(c.V1 - 5316u));
        // The flags are read once, before the calls, so changes the callees make to that word do
        // not affect the branch.
        c.S1 = m.ReadU32(unchecked(c.V0 + 36u));
        if ((int)c.V1 > 0) 
        {
            c.S2 = c.A0;
        }
        else
        {
            c.S2 = c.A0;
            c.V0 = 2149449728u;
            m.WriteU32(unchecked(c.V0 - 6996u), 0u);
            c.A0 = c.S0;
            c.RA = 2149427248u;
            func_801CFED0(c, m);
            c.A0 = c.S0;
            c.RA = 2149427256u;
            func_801D0074(c, m);
            // Bits 224 take priority: when any of them is set, bit 16 is not checked.
            c.V0 = unchecked(c.S1 & 224u);
            if (c.V0 == 0)
            {
                c.V0 = unchecked(c.S1 & 16u);
            }
            else
            {
                c.V0 = unchecked(c.S1 & 16u);
                c.A0 = c.S0;
                c.RA = 2149427276u;
                func_801D01D4(c, m);
                // A zero from func_801D01D4 exits without touching the globals at −7028 and −7004.
                if (c.V0 == 0)
                {
                    c.V0 = 2149449728u;
                    goto exit;
                }
                c.V0 = 2149449728u;
                m.WriteU32(unchecked(c.V0 - 7028u), 0u);
                c.RA = 2149427292u;
                func_801DA6E8(c, m);
                c.V0 = 2149449728u;
                m.WriteU32(unchecked(c.V0 - 7004u), 0u);
                goto exit;
            }
            if (c.V0 != 0)
            {
                // The byte at +46 of the object in A0 goes to func_801D4B10, and its result is
                // kept at 30172 of the 2149515264 block before func_801D4480 gets 11.
                c.A0 = m.ReadU8(unchecked(c.S2 + 46u));
                c.RA = 2149427324u;
                func_801D4B10(c, m);
                c.A0 = 11u;
                c.V1 = 2149515264u;
                m.WriteU32(unchecked(c.V1 + 30172u), c.V0);
                c.RA = 2149427340u;
                func_801D4480(c, m);
                c.RA = 2149427348u;
                func_801DA75C(c, m);
            }
        }
        exit:
        c.RA = m.ReadU32(unchecked(c.SP + 28u));
        c.S2 = m.ReadU32(unchecked(c.SP + 24u));
        c.S1 = m.ReadU32(unchecked(c.SP + 20u));
        c.S0 = m.ReadU32(unchecked(c.SP + 16u));
        c.SP = unchecked(c.SP + 32u);
    }
}
