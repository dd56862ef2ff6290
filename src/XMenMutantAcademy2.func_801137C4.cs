/*
 * Runs a per-slot step counter. The slot index is the low 16 bits of A0, sign-extended. If the
 * flag byte at 0x80115200+index is zero, the method returns at once. Otherwise the counter byte at
 * 0x80115202+index goes up by one. When the counter already equals A1, the word A2 is stored at
 * A3+8 and the counter goes back to zero.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Helpers.CpuArithmetic;
using static RecompOne.Runtime.Helpers.Floating;
namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801137C4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801137c4u);
        c.V0 = 0x80110000u;
        addiu(ref c.V0, c.V0, 0x5200);
        sll(ref c.A0, c.A0, 16);
        sra(ref c.A0, c.A0, 16);
        addu(ref c.V0, c.A0, c.V0);
        c.V0 = (uint)m.ReadU8((uint)(c.V0 + 0U));
        if (c.V0 == 0)
        {
            c.V0 = 0x80110000u;
            return;
        }
        c.V0 = 0x80110000u;
        addiu(ref c.V0, c.V0, 0x5202);
        addu(ref c.A0, c.A0, c.V0);
        c.V0 = (uint)m.ReadU8((uint)(c.A0 + 0U));
        // V0 returns the old count plus one on both paths. For example, count 2 with A1 = 3 stores
        // 3 and returns 3.
        if (c.V0 != c.A1)
        {
            c.V0 = c.V0 + 1;
        }
        else
        {
            addiu(ref c.V0, c.V0, 0x1);
            // Count 3 with A1 = 3 stores A2 at A3+8, clears the byte and still returns 4.
            sw(ref m, c.A2, 8U, c.A3);
            sb(ref m, 0x0, 0U, c.A0);
            return;
        }
        sb(ref m, c.V0, 0U, c.A0);
    }

}
