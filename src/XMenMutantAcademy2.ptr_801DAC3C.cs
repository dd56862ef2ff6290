/*
 * Resets two slots after calling func_801D4C04(2) and clearing byte +21 of the object in A0. For
 * each slot i it sets the state word at −7020 + 4i of the 2149449728 block to 1 and the word at
 * 9136 + 4i to 2. It may also set entry i of the index table at 2148204544 − 21948 to i. It ends
 * with func_801D4480(16). func_801DAA60 later reads both the index table and the 9136 words.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801DAC3C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149428284u);
        c.SP = unchecked(c.SP - 24u);
        m.WriteU32(unchecked(c.SP + 16u), c.S0);
        c.S0 = c.A0;
        m.WriteU32(unchecked(c.SP + 20u), c.RA);
        c.A0 = 2u;
        c.RA = 2149428308u;
        func_801D4C04(c, m);
        c.V1 = 0u;
        c.T0 = 1u;
        c.V0 = 2149449728u;
        c.A3 = unchecked(c.V0 + 9132u);
        c.V0 = 2148204544u;
        c.A0 = unchecked(c.V0 - 21948u);
        c.V0 = 2148401152u;
        c.A2 = unchecked(c.V0 - 5120u);
        c.V0 = 2149449728u;
        c.A1 = unchecked(c.V0 - 7020u);
        c.V0 = 2149515264u;
        m.WriteU8(unchecked(c.S0 + 21u), (byte)0);
        // T1 is a pointer read once, so its byte at +47 is the same for both iterations.
        c.T1 = m.ReadU32(unchecked(c.V0 + 30168u));
        while (true)
        {
            m.WriteU32(unchecked(c.A1 + 0u), c.T0);
            c.V0 = m.ReadU8(unchecked(c.T1 + 47u));
            // The index entry gets i when that byte is 0, or when it is 1 and the word at +80 of
            // slot i's 24-byte record (base 2148401152 − 5120) is nonzero. Any other byte value
            // leaves the entry unchanged.
            if (c.V0 != 0)
            {
                if (c.V0 != c.T0)
                {
                    c.V0 = 2u;
                    goto ptr_801DAC3C_AfterBranch_16;
                }
                c.V0 = 2u;
                c.V0 = m.ReadU32(unchecked(c.A2 + 80u));
                if (c.V0 == 0)
                {
                    c.V0 = 2u;
                    goto ptr_801DAC3C_AfterBranch_16;
                }
                c.V0 = 2u;
            }
            m.WriteU32(unchecked(c.A0 + 0u), c.V1);
            c.V0 = 2u;
            ptr_801DAC3C_AfterBranch_16:
            m.WriteU32(unchecked(c.A3 + 4u), c.V0);
            c.A3 = unchecked(c.A3 + 4u);
            c.A0 = unchecked(c.A0 + 4u);
            c.A2 = unchecked(c.A2 + 24u);
            c.V1 = unchecked(c.V1 + 1u);
            c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A1 = unchecked(c.A1 + 4u);
        }
        c.A1 = unchecked(c.A1 + 4u);
        c.A0 = 16u;
        c.RA = 2149428452u;
        func_801D4480(c, m);
        c.RA = m.ReadU32(unchecked(c.SP + 20u));
        c.S0 = m.ReadU32(unchecked(c.SP + 16u));
        c.SP = unchecked(c.SP + 24u);
    }
}
