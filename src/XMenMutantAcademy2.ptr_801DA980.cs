/*
 * Sets halfword +48 of the object in A0 from the signed byte at −5664 of the 2149449728 block. A
 * nonzero byte gives 182 with −7004 = 1; zero gives 184 with −7004 = 0. Then, if bit 64 of the
 * current entry's flag word is set, it runs the func_801D4B10 / func_801D4480(11) sequence and
 * clears −7004. The current entry is chosen by the index at 6564, as in ptr_801DA7D8.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801DA980(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149427584u);
        c.SP = unchecked(c.SP - 24u);
        c.A1 = c.A0;
        c.V0 = 2149449728u;
        c.V1 = 2149449728u;
        c.A0 = m.ReadU32(unchecked(c.V0 + 6564u));
        c.V1 = unchecked(c.V1 - 6840u);
        m.WriteU32(unchecked(c.SP + 16u), c.RA);
        c.V0 = unchecked(c.A0 << 2);
        c.V0 = unchecked(c.V0 + c.A0);
        c.V0 = unchecked(c.V0 << 2);
        c.V0 = unchecked(c.V0 + c.V1);
        c.V1 = 2149449728u;
        // ptr_801DA8AC writes 0 to this byte, which selects the 184 path.
        c.V1 = (uint)(sbyte)m.ReadU8(unchecked(c.V1 - 5664u));
        c.A0 = m.ReadU32(unchecked(c.V0 + 36u));
        if (c.V1 == 0)
        {
            c.V0 = 182u;
        }
        else
        {
            c.V0 = 182u;
            c.V1 = 2149449728u;
            m.WriteU16(unchecked(c.A1 + 48u), (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU32(unchecked(c.V1 - 7004u), c.V0);
            goto ptr_801DA980_AfterBranch_0;
        }
        c.V0 = 184u;
        m.WriteU16(unchecked(c.A1 + 48u), (ushort)c.V0);
        c.V0 = 2149449728u;
        m.WriteU32(unchecked(c.V0 - 7004u), 0u);
        // A zero flag word skips the bit test. When bit 64 is set, −7004 is cleared even if the
        // 182 path had just set it to 1.
        ptr_801DA980_AfterBranch_0:
        if (c.A0 == 0)
        {
            c.V0 = unchecked(c.A0 & 64u);
        }
        else
        {
            c.V0 = unchecked(c.A0 & 64u);
            if (c.V0 != 0)
            {
                // The object's byte at +46 goes to func_801D4B10, whose result is stored at 30172
                // of the 2149515264 block before func_801D4480(11).
                c.A0 = m.ReadU8(unchecked(c.A1 + 46u));
                c.RA = 2149427712u;
                func_801D4B10(c, m);
                c.A0 = 11u;
                c.V1 = 2149515264u;
                m.WriteU32(unchecked(c.V1 + 30172u), c.V0);
                c.RA = 2149427728u;
                func_801D4480(c, m);
                c.V0 = 2149449728u;
                m.WriteU32(unchecked(c.V0 - 7004u), 0u);
            }
        }
        c.RA = m.ReadU32(unchecked(c.SP + 16u));
        c.SP = unchecked(c.SP + 24u);
    }
}
