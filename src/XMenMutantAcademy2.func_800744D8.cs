/*
 * Fills one 16-byte entry of the table at 0x800F0000 + 19576. The entry number is the signed
 * halfword at element A0 of the halfword array at 0x800F0000 − 26984. The record at A1 supplies
 * its first two signed halfwords to entry+0 and entry+4, and the address A1+6 goes to entry+12;
 * entry+8 is left unchanged.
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
    public static void func_800744D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007_44D8);
        c.V0 = (uint)(2148466688);
        c.V0 = (uint)(c.V0 - 26984);
        c.A0 = (uint)(c.A0 << 1);
        c.A0 = (uint)(c.A0 + c.V0);
        c.V1 = (uint)(2148466688);
        c.V1 = (uint)(c.V1 + 19576);
        c.V0 = (uint)(((short)m.ReadU16(c.A0 + 0)));
        c.A0 = (uint)(((short)m.ReadU16(c.A1 + 0)));
        c.V0 = (uint)(c.V0 << 4);
        c.V0 = (uint)(c.V0 + c.V1);
        m.WriteU32(c.V0, c.A0);
        c.V1 = (uint)(((short)m.ReadU16(c.A1 + 2)));
        c.A1 = (uint)(c.A1 + 6);
        m.WriteU32(c.V0 + 12, c.A1);
        m.WriteU32(c.V0 + 4, c.V1);
    }

}
