/*
 * Writes byte 1 at offset 5 of entries 1 and 2 of the table at 2148204544 - 11472, whose entries
 * are 1620 bytes apart (1625 = 1620 + 5, 3245 = 2 × 1620 + 5).
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001F118(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147610904);
        c.V0 = 2148204544;
        c.V0 = c.V0 - 11472;
        c.V1 = 1;
        m.WriteU8(c.V0 + 1625, (byte)c.V1);
        m.WriteU8(c.V0 + 3245, (byte)c.V1);
        return;
    }
}
