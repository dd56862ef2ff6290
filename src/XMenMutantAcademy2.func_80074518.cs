/*
 * Packs three values into V0: A0/2 + 1024 shifted to bit 21, −(A1/2) shifted to bit 11, and A2/2 +
 * 1024 in the low bits, each halving done with an arithmetic shift. For example, A0=200, A1=−100
 * and A2=0 give 1124<<21 | 50<<11 | 1024, and A1 and A2 are overwritten.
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
    public static void func_80074518(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007_4518);
        c.V0 = (uint)(((int)c.A0) >> 1);
        c.A1 = (uint)(((int)c.A1) >> 1);
        c.A2 = (uint)(((int)c.A2) >> 1);
        c.V0 = (uint)(c.V0 + 1024);
        c.A1 = (uint)(0 - c.A1);
        c.A2 = (uint)(c.A2 + 1024);
        c.V0 = (uint)(c.V0 << 21);
        c.A1 = (uint)(c.A1 << 11);
        c.V0 = (uint)(c.V0 | c.A1);
        c.V0 = (uint)(c.V0 | c.A2);
    }

}
