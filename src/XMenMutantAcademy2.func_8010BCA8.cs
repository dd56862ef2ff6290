/*
 * Claims a 64-byte record through func_80043984 and, if one is granted, fills it from seven
 * arguments: A0 to A3 plus three words on the caller's stack. A0 to A2 go to the position
 * halfwords +8, +10 and +12, and A3 and two stack words go to the per-step deltas +32, +34 and
 * +36. Halfwords +20 and +22 start at 2000. The number stored at +56 ties the record to
 * ptr_8010BDBC, which later steps exactly these fields. Saved registers are restored on both
 * paths.
 */
using System.Runtime.CompilerServices;
using Silk.NET.Input;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Values;
using static RecompOne.Runtime.Diagnostics.Trap;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class XMenMutantAcademy2 {
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8010BCA8(CpuContext c, IMemory m) {
    CallRing.Enter(2148580520);
    c.SP = c.SP - 48;
    m.WriteU32(c.SP + 36, (uint)c.S5);
    // Seventh argument, the caller's stack word at its SP+24. A nonzero value sets +16 to 2048 and
    // byte +6 to 1 near the end.
    c.S5 = m.ReadU32(c.SP + 72);
    m.WriteU32(c.SP + 20, (uint)c.S1);
    c.S1 = c.A0;
    m.WriteU32(c.SP + 24, (uint)c.S2);
    c.S2 = c.A1;
    m.WriteU32(c.SP + 28, (uint)c.S3);
    c.S3 = c.A2;
    m.WriteU32(c.SP + 32, (uint)c.S4);
    c.S4 = c.A3;
    m.WriteU32(c.SP + 16, (uint)c.S0);
    m.WriteU32(c.SP + 40, (uint)c.RA);
    c.S0 = 2148204544;
    c.RA = 2148580580;
    func_80043984(c, m);
    c.V1 = c.V0;
    c.V0 = unchecked((uint)-1);
    // The index is stored in the global even when it is -1. That value means no record was
    // granted, and all setup is then skipped.
    m.WriteU32(c.S0 - 20056, (uint)c.V1);
    if (c.V1 != c.V0) {
        c.V0 = 2148204544;
        c.V0 = c.V0 - 3352;
        c.V1 = c.V1 << 6;
        // Record address is the table base minus 3352, plus index*64. For example, index 3 lies
        // 192 bytes in.
        c.S0 = c.V1 + c.V0;
        c.A0 = c.S0;
        c.A1 = 255;
        c.V0 = 2148597760;
        c.V0 = c.V0 - 16964;
        // This value equals the number ptr_8010BDBC passes to CallRing.Enter.
        m.WriteU32(c.S0 + 56, (uint)c.V0);
        c.V0 = 31;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 2, (ushort)c.V0);
        c.RA = 2148580652;
        // func_8006D58C gets the record in A0 and 255 in A1, A2 and A3.
        func_8006D58C(c, m);
        m.WriteU16(c.S0 + 8, (ushort)c.S1);
        m.WriteU16(c.S0 + 10, (ushort)c.S2);
        m.WriteU16(c.S0 + 12, (ushort)c.S3);
        // +34 and +36 come from the caller's stack words at its SP+16 and SP+20. ptr_8010BDBC adds
        // +32..+36 to +8..+12 on each step.
        m.WriteU16(c.S0 + 32, (ushort)c.S4);
        c.V0 = m.ReadU32(c.SP + 64);
        m.WriteU16(c.S0 + 34, (ushort)c.V0);
        c.V0 = m.ReadU32(c.SP + 68);
        // +24 is the step counter, which ptr_8010BDBC counts up to 10.
        m.WriteU16(c.S0 + 24, (ushort)0);
        m.WriteU8(c.S0 + 4, (byte)0);
        m.WriteU16(c.S0 + 14, (ushort)0);
        m.WriteU16(c.S0 + 16, (ushort)0);
        m.WriteU16(c.S0 + 18, (ushort)0);
        m.WriteU16(c.S0 + 36, (ushort)c.V0);
        c.V0 = 2000;
        m.WriteU16(c.S0 + 20, (ushort)c.V0);
        m.WriteU16(c.S0 + 22, (ushort)c.V0);
        c.V0 = 50;
        m.WriteU16(c.S0 + 30, (ushort)c.V0);
        if (c.S5 != 0) {
            c.V0 = 2048;
            m.WriteU16(c.S0 + 16, (ushort)c.V0);
            c.V0 = 1;
            m.WriteU8(c.S0 + 6, (byte)c.V0);
        }
        c.A0 = c.S0;
        c.A1 = 2;
        c.RA = 2148580760;
        // func_8006D400 is called with the finished record and 2.
        func_8006D400(c, m);
    }
    c.RA = m.ReadU32(c.SP + 40);
    c.S5 = m.ReadU32(c.SP + 36);
    c.S4 = m.ReadU32(c.SP + 32);
    c.S3 = m.ReadU32(c.SP + 28);
    c.S2 = m.ReadU32(c.SP + 24);
    c.S1 = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 48;
    return;
}
}
