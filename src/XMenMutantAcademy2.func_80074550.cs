/*
 * Sets two word-array pointers in a 172-byte record, chosen by the signed halfword at A0+2, and
 * fills both arrays from the A2 words at A1. A3 becomes the first array at record+108, and A3 +
 * A2×4 becomes the second at record+112, so 2×A2 words must be available at A3. For each word, the
 * first array gets the word itself and the second gets the word it indexes in the table at
 * 0x800A0000 + 9988; −1 is copied to both arrays instead.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80074550(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007_4550);
        c.V1 = (uint)(((short)m.ReadU16(c.A0 + 2)));
        c.T1 = 0;
        // The shift-and-subtract chain yields 3v, 12v, 11v, 44v, 43v and then 172v, so index 2
        // lands 344 bytes past the base 0x800F0000 − 27504.
        c.V0 = (uint)(c.V1 << 1);
        c.V0 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V1 = (uint)(2148466688);
        c.V1 = (uint)(c.V1 - 27504);
        c.T0 = (uint)(c.V0 + c.V1);
        c.V0 = (uint)(c.A2 << 2);
        m.WriteU32((uint)(c.T0 + 108), c.A3);
        c.A3 = (uint)(c.A3 + c.V0);
        m.WriteU32((uint)(c.T0 + 112), c.A3);
        // A count of zero or less still stores both array pointers but copies nothing.
        if (((int)c.A2) <= 0)
        {
            return;
        }
        c.T2 = unchecked((uint)(-1));
        c.V0 = (uint)(2148139008);
        c.A3 = (uint)(c.V0 + 9988);
        while (true)
        {
            c.V1 = m.ReadU32(c.A1);
            c.A0 = (uint)(c.T1 << 2);
            // −1 is passed through unchanged, so no table lookup is made with it.
            if (c.V1 == c.T2)
            {
                c.V0 = m.ReadU32((uint)(c.T0 + 108));
                c.V0 = (uint)(c.A0 + c.V0);
                m.WriteU32(c.V0, c.V1);
                c.V0 = m.ReadU32((uint)(c.T0 + 112));
                c.V0 = (uint)(c.A0 + c.V0);
                m.WriteU32(c.V0, c.V1);
            }
            else
            {
                c.V0 = m.ReadU32((uint)(c.T0 + 108));
                c.V0 = (uint)(c.A0 + c.V0);
                m.WriteU32(c.V0, c.V1);
                c.V0 = m.ReadU32(c.A1);
                c.V1 = m.ReadU32((uint)(c.T0 + 112));
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 + c.A3);
                c.V0 = m.ReadU32(c.V0);
                c.V1 = (uint)(c.A0 + c.V1);
                m.WriteU32(c.V1, c.V0);
            }
            // A1 advances after each element except the last, and the final add leaves it at the
            // source start + A2×4.
            c.T1 = (uint)(c.T1 + 1);
            c.V0 = (((int)c.T1 < (int)c.A2) ? 1u : 0u);
            if (c.V0 == 0)
            {
                break;
            }
            c.A1 = (uint)(c.A1 + 4);
        }
        c.A1 = (uint)(c.A1 + 4);
    }

}
