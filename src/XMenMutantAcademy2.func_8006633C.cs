/*
 * Stores A0 at GP+0x678 and GP+0x680, and A1 at GP+0x67C and GP+0x684.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006633C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006633Cu);
        // func_80066354 and func_8006639C move the +0x680/+0x684 copies and leave +0x678/+0x67C
        // alone.
        m.WriteU32(c.GP + 0x678u, c.A0);
        m.WriteU32(c.GP + 0x680u, c.A0);
        m.WriteU32(c.GP + 0x67Cu, c.A1);
        m.WriteU32(c.GP + 0x684u, c.A1);
    }
}
