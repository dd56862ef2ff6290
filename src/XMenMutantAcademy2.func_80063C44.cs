/*
 * Runs the per-slot update for slots 0 and 1, skipping any slot whose word in the table at
 * 0x800B0000−22056 is -1. For each active slot it first calls func_800639A8(slot), which may
 * create a record at the current count. It then calls func_800632B4 with that word and a value
 * looked up from it, and passes the result to func_80063390. That call can advance count or pop
 * the handle for the slot.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80063C44(CpuContext c, IMemory m) {
    CallRing.Enter(0x80063C44u);
c.SP = c.SP - 32u;
    m.WriteU32(c.SP + 20u, c.S1);
    c.S1 = 0u;
    c.V0 = 0x800B0000u;
    m.WriteU32(c.SP + 24u, c.S2);
    c.S2 = c.V0 - 11472u;
    m.WriteU32(c.SP + 28u, c.RA);
    m.WriteU32(c.SP + 16u, c.S0);
    c.V1 = c.S1 << 2;
    while (true) {
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 22056u;
        c.S0 = c.V1 + c.V0;
        c.V1 = m.ReadU32(c.S0);
        c.V0 = 0xFFFFFFFFu;
        if (c.V1 != c.V0) {
            c.A0 = c.S1;
            c.RA = 0x80063C8Cu;
            func_800639A8(c, m);
            c.A0 = m.ReadU32(c.S0);
            // Computes (word+1)*1620 in steps (7v, 28v, 27v, then 15*27v and *4); e.g. word 0
            // reads offset 1620+216 = 1836 from 0x800B0000−11472.
            c.V0 = c.A0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S2;
            c.A1 = m.ReadU32(c.V0 + 216u);
            c.RA = 0x80063CC4u;
            func_800632B4(c, m);
            // The result from func_800632B4 becomes A0, the value func_80063390 compares with the
            // sequence table; -1 there changes nothing.
            c.A0 = c.V0;
            c.A1 = c.S1;
            c.RA = 0x80063CD0u;
            func_80063390(c, m);
        }
        // The loop stops after slot 1.
        c.S1 = c.S1 + 1u;
        c.V0 = (uint)((int)c.S1 < (int)2u ? 1 : 0);
        if (c.V0 == 0u) {
            break;
        }
        c.V1 = c.S1 << 2;
    }
    c.V1 = c.S1 << 2;
    c.RA = m.ReadU32(c.SP + 28u);
    c.S2 = m.ReadU32(c.SP + 24u);
    c.S1 = m.ReadU32(c.SP + 20u);
    c.S0 = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 32u;
    }
}
