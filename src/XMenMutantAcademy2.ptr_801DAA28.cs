/*
 * Calls func_8006C268 with the fixed values −228, −96, −32768 and 0 in A0–A3. The word at −4628 of
 * the 2149449728 block goes in the SP+16 slot that follows the four register arguments.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801DAA28(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149427752u);
        c.SP = unchecked(c.SP - 32u);
        c.V0 = 2149449728u;
        // These unsigned constants are the 32-bit two's-complement forms of −228, −96 and −32768.
        c.A0 = 4294967068u;
        c.A1 = 4294967200u;
        c.A2 = 4294934528u;
        c.V0 = m.ReadU32(unchecked(c.V0 - 4628u));
        c.A3 = 0u;
        m.WriteU32(unchecked(c.SP + 24u), c.RA);
        m.WriteU32(unchecked(c.SP + 16u), c.V0);
        c.RA = 2149427792u;
        func_8006C268(c, m);
        c.RA = m.ReadU32(unchecked(c.SP + 24u));
        c.SP = unchecked(c.SP + 32u);
    }
}
