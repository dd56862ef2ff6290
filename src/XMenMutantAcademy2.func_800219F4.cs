/*
 * Returns the sign of the signed value in A0 through V0: 4294967295 (-1) when negative, 1 when
 * positive, 0 when zero.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Diagnostics.CallRing;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // VRAM 0x800219F4 → ROM 0x000219F4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800219F4(CpuContext c, IMemory m)
    {
        Enter(2147621364);

        if ((int)c.A0 < 0) goto L_80021A14;  // bltz A0, L_80021A14
        {
            c.V0 = 4294967295;
            // Overwrites the -1 set just above, so for A0 = 5 V0 becomes 1, and for A0 = 0 it
            // becomes 0.
            c.V0 = (uint)(0 < (int)c.A0 ? 1 : 0);
            goto L_80021A18;  // b L_80021A18
        }
        L_80021A14:
        c.V0 = 4294967295;
        L_80021A18:
        return;
    }
}
