/*
 * Runs a five-pass loop. Each pass draws three values from func_8003246C, keeps the low four bits
 * of each, and passes them with the caller's A1–A3 to func_8004431C, then calls func_800436F8 with
 * 0xFF in A0–A2. A1–A3 are parked in S3–S5 so they survive the calls. The function returns 1 in
 * V0.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;


namespace Recompiled;
#pragma warning disable CS0219

public static partial class XMenMutantAcademy2 {
    // func_8010AC6C (VRAM 0x8010AC6C)
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8010AC6C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8010AC6Cu);
        // The 56-byte frame holds the two stack arguments at 16 and 20, and saved S0–S5 and RA at
        // 24–48.
        c.SP -= 56u;
        m.WriteU32(c.SP + 36u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 40u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 44u, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = 0;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        while (true) {
            c.S2 = c.S2 + 1u;
            c.RA = 0x8010ACA4u;
            func_8003246C(c, m);
            c.S1 = c.V0 & 15;
            c.RA = 0x8010ACACu;
            func_8003246C(c, m);
            c.S0 = c.V0 & 15;
            // The second value is negated: a raw 0x13 keeps 3, which is stored as 0xFFFFFFFD (-3).
            c.S0 = 0 - c.S0;
            c.RA = 0x8010ACB8u;
            func_8003246C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S4;
            c.A2 = c.S5;
            c.V0 = c.V0 & 15;
            c.A3 = c.S1;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x8010ACD8u;
            func_8004431C(c, m);
            c.A0 = 0xFFu;
            c.A1 = c.A0;
            c.A2 = c.A0;
            c.RA = 0x8010ACE8u;
            func_800436F8(c, m);
            // S2 counts passes 1..5 and the exit test follows the body, so the body runs exactly
            // five times.
            c.V0 = (uint)((int)c.S2 < 5 ? 1 : 0);
            if (c.V0 == 0) {
                break;
            }
            c.V0 = 1;
        }
        c.V0 = 1;
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
        return;
    }
}
