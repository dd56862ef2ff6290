/*
 * Asks func_80043984 for a slot index and records it at GP+3216. Unless the index is 0xFFFFFFFF,
 * it fills the 64-byte record for that slot in the table at 0x800AF2E8, passing it to
 * func_8006D58C with 41 in A1 through A3 and then to func_8006D400 with 3.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
using static Recompiled.XMenMutantAcademy2;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80026070(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80026070u);
        c.SP = c.SP - 24u;
        m.WriteU32((uint)(c.SP + 20), c.RA);
        // S0 is saved because it carries the index, and then the record address, across both
        // calls.
        m.WriteU32((uint)(c.SP + 16), c.S0);
        c.RA = 0x80026080u;
        func_80043984(c, m);
        c.S0 = c.V0;
        c.V0 = 4294967295u;
        // The index is stored before the check, so GP+3216 also receives 0xFFFFFFFF.
        m.WriteU32((uint)(c.GP + 3216), c.S0);
        if (c.S0 == c.V0)
        {
            c.V0 = 0x800b0000u;
        }
        else
        {
            c.V0 = 0x800b0000u;
            c.V0 = c.V0 - 3352;
            // The record address is 0x800AF2E8 plus index times 64, so index 2 gives 0x800AF368.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 41u;
            // 0x80030000 minus 26848 is 0x80029720, which is written to offset 56.
            c.V0 = 0x80030000u;
            c.V0 = c.V0 - 26848;
            m.WriteU32((uint)(c.S0 + 56), c.V0);
            c.V0 = 100u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16((uint)(c.S0 + 2), (ushort)(c.V0));
            c.RA = 0x800260c8;
            func_8006D58C(c, m);
            // A0 is reloaded from S0 because the call is free to change argument registers.
            c.A0 = c.S0;
            c.A1 = 3u;
            // This is stored as the halfword 0xF92A, which is -1750 as a signed 16-bit value.
            c.V0 = 4294965546u;
            m.WriteU16((uint)(c.A0 + 10), (ushort)(c.V0));
            c.V0 = 2900u;
            m.WriteU16((uint)(c.A0 + 12), (ushort)(c.V0));
            c.V0 = 4096u;
            m.WriteU16((uint)(c.A0 + 20), (ushort)(c.V0));
            m.WriteU16((uint)(c.A0 + 22), (ushort)(c.V0));
            c.V0 = 10000u;
            m.WriteU16((uint)(c.A0 + 8), 0);
            m.WriteU8((uint)(c.A0 + 4), (byte)0);
            m.WriteU16((uint)(c.A0 + 14), 0);
            m.WriteU16((uint)(c.A0 + 16), 0);
            m.WriteU16((uint)(c.A0 + 18), 0);
            m.WriteU16((uint)(c.A0 + 30), (ushort)(c.V0));
            m.WriteU16((uint)(c.A0 + 24), 0);
            c.RA = 0x80026110;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32((uint)(c.SP + 20));
        c.S0 = m.ReadU32((uint)(c.SP + 16));
        c.SP = c.SP + 24u;
    }
}
