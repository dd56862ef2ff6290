/*
 * Prepares slot n, passed in A1. It clears byte 4 of the slot's 64-byte record and passes that
 * record and the slot's 12-byte entry to func_801D3A24. It then fills the slot's 16-byte block
 * with two groups of four halfwords taken from the record's halfwords at 26 and 28.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801DAFCC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149429196u);
        c.SP = unchecked(c.SP - 32u);
        m.WriteU32(unchecked(c.SP + 16u), c.S0);
        c.S0 = c.A1;
        m.WriteU32(unchecked(c.SP + 20u), c.S1);
        // The record is at n*64 + (2149580800 − 29680) and the entry at n*12 + (2149449728 −
        // 5688), where n*12 is built as ((n*2 + n) << 2). For n = 1 these are base + 64 and base +
        // 12.
        c.S1 = unchecked(c.S0 << 6);
        c.V0 = 2149580800u;
        c.V0 = unchecked(c.V0 - 29680u);
        c.S1 = unchecked(c.S1 + c.V0);
        c.V0 = unchecked(c.S0 << 1);
        c.V0 = unchecked(c.V0 + c.S0);
        c.V0 = unchecked(c.V0 << 2);
        c.A1 = 2149449728u;
        c.A1 = unchecked(c.A1 - 5688u);
        c.A0 = c.S1;
        c.A1 = unchecked(c.V0 + c.A1);
        m.WriteU32(unchecked(c.SP + 24u), c.RA);
        m.WriteU8(unchecked(c.S1 + 4u), (byte)0);
        c.RA = 2149429268u;
        func_801D3A24(c, m);
        c.V1 = 2149580800u;
        c.V1 = unchecked(c.V1 - 28640u);
        // The block is at n*16 + (2149580800 − 28640). The record is read after func_801D3A24, so
        // these reads see anything that call stored in it.
        c.S0 = unchecked(c.S0 << 4);
        c.V0 = m.ReadU16(unchecked(c.S1 + 26u));
        c.S0 = unchecked(c.S0 + c.V1);
        c.V0 = unchecked(c.V0 + 12u);
        // Halfwords 0..6 get (h26 + 12, h28 + 1, 0, 9) and halfwords 8..14 get (h26 + 92, h28 + 1,
        // 0, 9), so the groups differ only by 80 in their first value; h26 = 100 gives 112 and
        // 192.
        m.WriteU16(unchecked(c.S0 + 0u), (ushort)c.V0);
        c.V0 = m.ReadU16(unchecked(c.S1 + 28u));
        c.V1 = 9u;
        m.WriteU16(unchecked(c.S0 + 4u), (ushort)0);
        m.WriteU16(unchecked(c.S0 + 6u), (ushort)c.V1);
        c.V0 = unchecked(c.V0 + 1u);
        m.WriteU16(unchecked(c.S0 + 2u), (ushort)c.V0);
        c.V0 = m.ReadU16(unchecked(c.S1 + 26u));
        c.V0 = unchecked(c.V0 + 92u);
        m.WriteU16(unchecked(c.S0 + 8u), (ushort)c.V0);
        c.V0 = m.ReadU16(unchecked(c.S1 + 28u));
        m.WriteU16(unchecked(c.S0 + 12u), (ushort)0);
        m.WriteU16(unchecked(c.S0 + 14u), (ushort)c.V1);
        c.V0 = unchecked(c.V0 + 1u);
        m.WriteU16(unchecked(c.S0 + 10u), (ushort)c.V0);
        c.RA = m.ReadU32(unchecked(c.SP + 24u));
        c.S1 = m.ReadU32(unchecked(c.SP + 20u));
        c.S0 = m.ReadU32(unchecked(c.SP + 16u));
        c.SP = unchecked(c.SP + 32u);
    }
}
