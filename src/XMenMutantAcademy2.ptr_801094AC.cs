/*
 * Fills one 244-byte record in a fixed table, indexed by A0, with constant word values, most of
 * them between 830 and 920, plus several zeros. The code only stores and never reads. Offsets such
 * as 4, 12, 24, 32, 36, 44, 48, 120, 144 to 152 and 184 are never written, so they keep whatever
 * they held.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801094AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801094ACu);
        c.V1 = 2148335616u;
        c.V1 = c.V1 + 27464u;
        // V0 = A0*244, built as 16a-a = 15a, shifted left by 2 to 60a, plus a to 61a, shifted left
        // by 2 to 244a; index 2 gives base+488.
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 862u;
        c.A2 = 845u;
        m.WriteU32(c.V0 + 224u, c.V1);
        c.V1 = 846u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V1 = 3u;
        m.WriteU32(c.V0 + 28u, c.V1);
        c.V1 = 852u;
        // A0, A1 and A2 are reused to hold values stored at several offsets, so the caller's index
        // in A0 and the values of A1 and A2 are not preserved.
        c.A0 = 853u;
        c.A1 = 854u;
        m.WriteU32(c.V0 + 160u, c.V1);
        c.V1 = 855u;
        m.WriteU32(c.V0 + 200u, c.V1);
        c.V1 = 857u;
        m.WriteU32(c.V0 + 208u, c.V1);
        c.V1 = 858u;
        m.WriteU32(c.V0 + 212u, c.V1);
        c.V1 = 860u;
        m.WriteU32(c.V0 + 220u, c.V1);
        c.V1 = 861u;
        m.WriteU32(c.V0 + 40u, c.V1);
        c.V1 = 851u;
        m.WriteU32(c.V0 + 8u, c.V1);
        c.V1 = 886u;
        m.WriteU32(c.V0 + 52u, c.V1);
        c.V1 = 887u;
        m.WriteU32(c.V0 + 56u, c.V1);
        c.V1 = 892u;
        m.WriteU32(c.V0 + 60u, c.V1);
        c.V1 = 893u;
        m.WriteU32(c.V0 + 64u, c.V1);
        c.V1 = 890u;
        m.WriteU32(c.V0 + 68u, c.V1);
        c.V1 = 891u;
        m.WriteU32(c.V0 + 72u, c.V1);
        c.V1 = 888u;
        m.WriteU32(c.V0 + 76u, c.V1);
        c.V1 = 889u;
        m.WriteU32(c.V0 + 80u, c.V1);
        c.V1 = 882u;
        m.WriteU32(c.V0 + 84u, c.V1);
        c.V1 = 883u;
        m.WriteU32(c.V0 + 88u, c.V1);
        c.V1 = 884u;
        m.WriteU32(c.V0 + 92u, c.V1);
        c.V1 = 885u;
        m.WriteU32(c.V0 + 96u, c.V1);
        c.V1 = 880u;
        m.WriteU32(c.V0 + 100u, c.V1);
        c.V1 = 881u;
        m.WriteU32(c.V0 + 104u, c.V1);
        c.V1 = 832u;
        m.WriteU32(c.V0 + 16u, c.A0);
        m.WriteU32(c.V0 + 204u, c.A0);
        m.WriteU32(c.V0 + 216u, c.A0);
        // A0 switches from 853 to 836 for the stores at 176, 136, 132 and 116, and A1 likewise
        // becomes 834 for the stores at 124 and 112.
        c.A0 = 836u;
        m.WriteU32(c.V0 + 108u, c.V1);
        c.V1 = 833u;
        m.WriteU32(c.V0 + 196u, c.A1);
        m.WriteU32(c.V0 + 192u, c.A1);
        c.A1 = 834u;
        m.WriteU32(c.V0 + 128u, c.V1);
        c.V1 = 837u;
        m.WriteU32(c.V0 + 0u, c.A2);
        m.WriteU32(c.V0 + 176u, c.A0);
        m.WriteU32(c.V0 + 124u, c.A1);
        m.WriteU32(c.V0 + 140u, c.V1);
        c.V1 = 917u;
        m.WriteU32(c.V0 + 156u, c.V1);
        c.V1 = 908u;
        m.WriteU32(c.V0 + 164u, c.V1);
        c.V1 = 919u;
        m.WriteU32(c.V0 + 136u, c.A0);
        m.WriteU32(c.V0 + 132u, c.A0);
        m.WriteU32(c.V0 + 112u, c.A1);
        m.WriteU32(c.V0 + 116u, c.A0);
        // A2 still holds 845 from the start, so offsets 168, 172 and 188 get the same value as
        // offset 0.
        m.WriteU32(c.V0 + 168u, c.A2);
        m.WriteU32(c.V0 + 172u, c.A2);
        m.WriteU32(c.V0 + 180u, 0u);
        m.WriteU32(c.V0 + 188u, c.A2);
        m.WriteU32(c.V0 + 228u, 0u);
        m.WriteU32(c.V0 + 232u, 0u);
        m.WriteU32(c.V0 + 236u, 0u);
        m.WriteU32(c.V0 + 240u, c.V1);
    }
}
