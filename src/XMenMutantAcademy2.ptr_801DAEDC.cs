/*
 * Uses sprintf to write the two words at offsets 0 and 4 of the block at 2148204544 − 21352 into a
 * stack buffer, one at a time. Each result is passed to func_8006BFF0, and this text step is
 * skipped only when both words are zero. Then, for each of the two slots whose state word is 2 or
 * more, it calls func_801DB29C with the object from A0 and the slot number.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801DAEDC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149428956u);
        c.V0 = 2148204544u;
        // A2 already holds the first word here, so it becomes sprintf's value argument without
        // being reloaded.
        c.A2 = m.ReadU32(unchecked(c.V0 - 21352u));
        c.SP = unchecked(c.SP - 64u);
        m.WriteU32(unchecked(c.SP + 52u), c.S3);
        c.S3 = c.A0;
        m.WriteU32(unchecked(c.SP + 48u), c.S2);
        c.S2 = unchecked(c.V0 - 21352u);
        m.WriteU32(unchecked(c.SP + 56u), c.RA);
        m.WriteU32(unchecked(c.SP + 44u), c.S1);
        if (c.A2 != 0)
        {
            m.WriteU32(unchecked(c.SP + 40u), c.S0);
        }
        else
        {
            m.WriteU32(unchecked(c.SP + 40u), c.S0);
            c.V0 = m.ReadU32(unchecked(c.S2 + 4u));
            if (c.V0 == 0)
            {
                c.S0 = 0u;
                goto ptr_801DAF2C_AfterBranch_6;
            }
            c.S0 = 0u;
        }
        // Both sprintf calls use the format at 2149384192 − 21080 and write into the buffer at
        // SP+24.
        c.A0 = unchecked(c.SP + 24u);
        c.S0 = 2149384192u;
        c.S0 = unchecked(c.S0 - 21080u);
        c.A1 = c.S0;
        c.RA = 2149429036u;
        sprintf(c, m);
        // func_8006BFF0 gets 0, −74, a fixed constant and 0 in A0–A3, with the buffer address in
        // the SP+16 stack slot. The second call differs in A1 = 63 and in its constant.
        c.A0 = 0u;
        c.A1 = 4294967222u;
        c.A2 = 4292280320u;
        c.A2 = unchecked(c.A2 | 55041u);
        c.A3 = c.A0;
        c.S1 = unchecked(c.SP + 24u);
        m.WriteU32(unchecked(c.SP + 16u), c.S1);
        c.RA = 2149429068u;
        func_8006BFF0(c, m);
        c.A0 = c.S1;
        c.A2 = m.ReadU32(unchecked(c.S2 + 4u));
        c.A1 = c.S0;
        c.RA = 2149429084u;
        sprintf(c, m);
        c.A0 = 0u;
        c.A1 = 63u;
        c.A2 = 4282318848u;
        c.A2 = unchecked(c.A2 | 16344u);
        c.A3 = c.A0;
        m.WriteU32(unchecked(c.SP + 16u), c.S1);
        c.RA = 2149429112u;
        func_8006BFF0(c, m);
        // S0 held the format address, so it is reset to 0 here for the slot loop that reuses it as
        // its counter.
        c.S0 = 0u;
        ptr_801DAF2C_AfterBranch_6:
        c.V0 = 2149449728u;
        c.S1 = unchecked(c.V0 - 7020u);
        while (true)
        {
            // Each slot's state word at −7020 + 4i is read. States below 2, negative ones
            // included, are skipped.
            c.V0 = m.ReadU32(unchecked(c.S1 + 0u));
            c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.A0 = c.S3;
            }
            else
            {
                c.A0 = c.S3;
                c.A1 = c.S0;
                c.RA = 2149429152u;
                func_801DB29C(c, m);
            }
            c.S0 = unchecked(c.S0 + 1u);
            c.V0 = (uint)((int)c.S0 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.S1 = unchecked(c.S1 + 4u);
        }
        c.S1 = unchecked(c.S1 + 4u);
        c.RA = m.ReadU32(unchecked(c.SP + 56u));
        c.S3 = m.ReadU32(unchecked(c.SP + 52u));
        c.S2 = m.ReadU32(unchecked(c.SP + 48u));
        c.S1 = m.ReadU32(unchecked(c.SP + 44u));
        c.S0 = m.ReadU32(unchecked(c.SP + 40u));
        c.SP = unchecked(c.SP + 64u);
    }
}
