/*
 * Stores A1 into the word at A0+0 and A2 into the word at A0+8, leaving the word at A0+4
 * unchanged.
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
    public static void func_80074544(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007_4544);
        m.WriteU32((uint)(c.A0 + 8), c.A2);
        m.WriteU32((uint)(c.A0 + 0), c.A1);
    }

}
