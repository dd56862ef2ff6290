/*
 * Runs func_801F28BC, then clears the words at 0x801F5354 and 0x801F5358. Only when the flag at
 * 0x801F5368 is set does it also clear that flag and the index word at 0x801F534C and store a
 * derived address at 0x801F5A2C. Both paths end in func_801F3154, which reads that index.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F2F88(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F2F88u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 0x801F2F98u;
        func_801F28BC(c, m);
        c.A0 = 0x801F0000u;
        c.V1 = m.ReadU32(c.A0 + 21352u);
        c.V0 = 0x801F0000u;
        m.WriteU32(c.V0 + 21332u, 0u);
        c.V0 = 0x801F0000u;
        // With the flag clear, the index at 0x801F534C keeps its previous value.
        if (c.V1 != 0u) goto L_801F2FF4;
        m.WriteU32(c.V0 + 21336u, 0u);
        goto L_801F3020;
    L_801F2FF4:
        m.WriteU32(c.V0 + 21336u, 0u);
        c.V0 = 0x801F0000u;
        m.WriteU32(c.A0 + 21352u, 0u);
        c.A0 = 0x800B0000u;
        m.WriteU32(c.V0 + 21324u, 0u);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20508u);
        c.A0 = c.A0 - 11472u;
        // The shifts and subtractions multiply the word at 0x800AAFE4 by 1620 (through 7, 27 and
        // 405) to reach its record in the 1620-byte table at 0x800AD330.
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)m.ReadS16(c.V0 + 1030u);
        c.A0 = 0x801F0000u;
        // Adding the sign bit before the arithmetic shift halves the signed halfword at +1030
        // rounding toward zero, so −7 becomes −3 and 7 becomes 3. The result is then added to
        // 0x800E1008.
        c.V0 = c.V0 << 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = c.V0 >> 31;
        c.V1 = c.V1 + c.V0;
        c.V1 = (uint)((int)c.V1 >> 1);
        c.V0 = 0x800E0000u;
        c.V0 = c.V0 + 4104u;
        c.V1 = c.V1 + c.V0;
        m.WriteU32(c.A0 + 23084u, c.V1);
    L_801F3020:
        c.RA = 0x801F3024u;
        func_801F3154(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
