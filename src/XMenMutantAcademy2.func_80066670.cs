/*
 * Scans the same 24 records at 0x800E1B30 as func_80066594 for the first whose +4 word equals the
 * byte at 0x800E19B0 + A0. Only indices that pass a test against GP+0x6A4 are checked, and 24
 * means none matched.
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
    public static void func_80066670(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80066670u);
        c.SP -= 16u;
        m.WriteU32(c.SP + 0x08u, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 0x10u, c.A0);
        c.V0 = 0x800E0000u;
        c.V0 = unchecked((uint)((int)c.V0 + 0x1B30));
        m.WriteU32(c.FP + 0x00u, c.V0);
        m.WriteU32(c.FP + 0x04u, 0u);
        while (true)
        {
            c.V0 = m.ReadU32(c.FP + 0x04u);
            c.V1 = (uint)((int)c.V0 < 0x18 ? 1 : 0);
            if (c.V1 == 0u) break;
            c.V0 = m.ReadU32(c.GP + 0x6A4u);
            c.V1 = m.ReadU32(c.FP + 0x04u);
            // The word is ANDed with the index value itself, not with 1 << index: e.g. index 5
            // passes if bit 0 or bit 2 is set, and index 0 never passes.
            c.V0 = c.V0 & c.V1;
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.FP + 0x00u);
                c.V1 = m.ReadU32(c.FP + 0x10u);
                c.At = 0x800E0000u;
                c.At = unchecked((uint)((int)c.At + (int)c.V1));
                c.A0 = (uint)m.ReadU8(c.At + 0x19B0u);
                c.V0 = m.ReadU32(c.V0 + 0x04u);
                // The key compare runs only after the GP+0x6A4 test passes.
                if (c.V0 == c.A0) break;
            }
            c.V0 = m.ReadU32(c.FP + 0x04u);
            c.V1 = unchecked((uint)((int)c.V0 + 1));
            m.WriteU32(c.FP + 0x04u, c.V1);
            c.V0 = m.ReadU32(c.FP + 0x00u);
            c.V1 = unchecked((uint)((int)c.V0 + 12));
            m.WriteU32(c.FP + 0x00u, c.V1);
        }
        c.V1 = m.ReadU32(c.FP + 0x04u);
        c.V0 = c.V1;
        c.SP = c.FP;
        c.FP = m.ReadU32(c.SP + 0x08u);
        c.SP = unchecked((uint)((int)c.SP + 0x10));
    }
}
