/*
 * Sums the bytes that precede the index at 0x801F534C in the table chosen by 0x800AAFB0, adds the
 * caller's A0, and passes that word and total to func_801F1170. When the index equals 5, it also
 * writes fixed halfwords into the 1620-byte record chosen by 0x800AAFE4 and into a 20-byte entry
 * at 0x800D8430. The caller's A0 picks the values.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F3290(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F3290u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        c.A0 = 0u;
        c.V0 = 0x801F0000u;
        c.V0 = m.ReadU32(c.V0 + 21324u);
        c.A1 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        // A signed index of zero or less skips the sum, leaving A1 equal to A0. For bytes 3, 5, 2
        // and index 2, the total is 3 + 5 + A0.
        if ((int)c.V0 <= 0) goto L_801F3300;
        c.A2 = c.V0;
        c.V1 = 0x801F0000u;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 20560u);
        c.V1 = c.V1 + 22248u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = m.ReadU32(c.V0 + 0u);
        c.V0 = c.V1 + c.A0;
    L_801F32D8:
        c.V0 = (uint)m.ReadU8(c.V0 + 0u);
        c.A0 = c.A0 + 1u;
        c.A1 = c.A1 + c.V0;
        c.V0 = (int)c.A0 < (int)c.A2 ? 1u : 0u;
        if (c.V0 == 0) goto L_801F32F8;
        c.V0 = c.V1 + c.A0;
        goto L_801F32D8;
    L_801F32F8:
        c.V0 = c.V1 + c.A0;
    L_801F3300:
        c.V0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.V0 - 20560u);
        c.A1 = c.A1 + c.S0;
        c.RA = 0x801F3304u;
        func_801F1170(c, m);
        c.V0 = 0x801F0000u;
        c.V1 = m.ReadU32(c.V0 + 21324u);
        c.V0 = 5u;
        c.A1 = 0x800B0000u;
        if (c.V1 != c.V0) goto L_801F34B0;
        c.V0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.V0 - 20508u);
        c.A1 = c.A1 - 11472u;
        // The same multiply-by-1620 as in func_801F2F88 gives the record at 0x800AD330 + index ×
        // 1620.
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A1 = c.V1 + c.A1;
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 - 31696u;
        // (index − 1) × 20 selects the entry at 0x800D8430, whose first halfword is set to 3 while
        // record+1514 is cleared.
        c.A0 = c.A0 - 1u;
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 3u;
        m.WriteU16(c.A1 + 1514u, (ushort)0u);
        m.WriteU16(c.V0 + 0u, (ushort)c.V1);
        // The unsigned test S0 − 1 < 3 holds for A0 of 1, 2 or 3, which write 0x1400, 0x1E00 and
        // 0x2800 to +1518, +1520 and +1522. An A0 of 0 wraps to a large value and falls through.
        c.V0 = c.S0 - 1u;
        c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
        if (c.V0 == 0u) goto L_801F34A8;
        c.V0 = 0x1400u;
        m.WriteU16(c.A1 + 1518u, (ushort)c.V0);
        c.V0 = 0x1E00u;
        m.WriteU16(c.A1 + 1520u, (ushort)c.V0);
        c.V0 = 0x2800u;
        goto L_801F34A0;
    L_801F34A8:
        if (c.S0 != 0u) goto L_801F3488;
        // An A0 of 0 writes 0xA00, 0 and 0. An A0 of 4 writes 0xA00, 0x1400, and 0x1400 again
        // because V0 still holds it at L_801F34A0. Any other value leaves the three fields alone.
        c.V0 = 0xA00u;
        m.WriteU16(c.A1 + 1518u, (ushort)c.V0);
        m.WriteU16(c.A1 + 1520u, (ushort)0u);
        m.WriteU16(c.A1 + 1522u, (ushort)0u);
        goto L_801F34B0;
    L_801F3488:
        c.V0 = 4u;
        if (c.S0 != c.V0) goto L_801F34AC;
        c.V0 = 0xA00u;
        m.WriteU16(c.A1 + 1518u, (ushort)c.V0);
        c.V0 = 0x1400u;
        m.WriteU16(c.A1 + 1520u, (ushort)c.V0);
    L_801F34A0:
        m.WriteU16(c.A1 + 1522u, (ushort)c.V0);
        goto L_801F34B0;
    L_801F34AC:
        c.V0 = 0xA00u;
    L_801F34B0:
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
