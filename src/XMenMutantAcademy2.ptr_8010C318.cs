/*
 * Steps a slot set up by func_8010C034 and func_8010C440_SAB_rel1, with the slot in A0. It sets
 * halfword +0 to -1 and byte +1517 to 1, and adds the drift +1510/+1512 to +1492/+1494. Each of
 * the three parts moves by its speeds, while three of its fields drop by 450 and three others
 * grow. When the +1518 counter is 13 or more, it clears the counter and passes the slot number
 * from +1520 to func_800573E8.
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
public static void ptr_8010C318(CpuContext c, IMemory m) {
    CallRing.Enter(2148582168);
    c.SP = c.SP - 24;
    m.WriteU32(c.SP + 16, (uint)c.S0);
    c.S0 = c.A0;
    m.WriteU32(c.SP + 20, (uint)c.RA);
    c.V0 = (uint)m.ReadU16(c.S0 + 1518);
    c.A2 = 0;
    // func_800566F8 runs only while +1518 is 0. A2 is set to 0 again afterwards because it serves
    // as the part counter.
    if (c.V0 == 0) {
        c.A1 = 0;
        c.RA = 2148582208;
        func_800566F8(c, m);
        c.A2 = 0;
    }
    c.V0 = unchecked((uint)-1);
    m.WriteU16(c.S0, (ushort)c.V0);
    c.V0 = 1;
    m.WriteU8(c.S0 + 1517, (byte)c.V0);
    c.V0 = (uint)m.ReadU16(c.S0 + 1492);
    c.A0 = (uint)m.ReadU16(c.S0 + 1510);
    c.V1 = (uint)m.ReadU16(c.S0 + 1494);
    c.A1 = (uint)m.ReadU16(c.S0 + 1512);
    c.V0 = c.V0 + c.A0;
    c.V1 = c.V1 + c.A1;
    m.WriteU16(c.S0 + 1492, (ushort)c.V0);
    m.WriteU16(c.S0 + 1494, (ushort)c.V1);
    while (true) {
        // Part block address is slot + k*56, built as k*7*8.
        c.A0 = c.A2 << 3;
        c.A0 = c.A0 - c.A2;
        c.A0 = c.A0 << 3;
        c.A0 = c.S0 + c.A0;
        c.A1 = c.A2 + 1;
        c.A2 = c.A1;
        c.V0 = (uint)m.ReadU16(c.A0 + 1224);
        c.V1 = (uint)m.ReadU16(c.A0 + 1242);
        c.A1 = (uint)m.ReadU16(c.A0 + 1244);
        c.V0 = c.V0 + c.V1;
        // Speeds stored by func_8010C034 are applied here: +1242 into +1224 and +1244 into +1226.
        m.WriteU16(c.A0 + 1224, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 1226);
        c.V1 = (uint)m.ReadU16(c.A0 + 1236);
        c.V0 = c.V0 + c.A1;
        m.WriteU16(c.A0 + 1226, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 1238);
        c.V1 = c.V1 - 450;
        m.WriteU16(c.A0 + 1236, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.A0 + 1240);
        c.A1 = (uint)m.ReadU16(c.A0 + 1234);
        c.V0 = c.V0 - 450;
        c.V1 = c.V1 - 450;
        m.WriteU16(c.A0 + 1238, (ushort)c.V0);
        // Growth is 50*(k+1), built as ((k+1)*25)*2. Part 0 adds 50, part 1 adds 100, part 2 adds
        // 150, to +1230, +1232 and +1234.
        c.V0 = c.A2 << 1;
        c.V0 = c.V0 + c.A2;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A2;
        m.WriteU16(c.A0 + 1240, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.A0 + 1230);
        c.V0 = c.V0 << 1;
        c.V1 = c.V1 + c.V0;
        m.WriteU16(c.A0 + 1230, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.A0 + 1232);
        c.A1 = c.A1 + c.V0;
        m.WriteU16(c.A0 + 1234, (ushort)c.A1);
        c.V1 = c.V1 + c.V0;
        // For the last part, the pending +1232 store happens after the loop.
        c.V0 = (uint)((int)c.A2 < 3 ? 1 : 0);
        if (c.V0 == 0) break;
        m.WriteU16(c.A0 + 1232, (ushort)c.V1);
    }
    m.WriteU16(c.A0 + 1232, (ushort)c.V1);
    c.V0 = (uint)m.ReadU16(c.S0 + 1518);
    // Unsigned test: the branch runs when the counter is 13 or more.
    c.V0 = (uint)(c.V0 < 13 ? 1 : 0);
    if (c.V0 == 0) {
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520);
        m.WriteU16(c.S0 + 1518, (ushort)0);
        c.RA = 2148582448;
        func_800573E8(c, m);
    }
    c.RA = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 24;
    return;
}
}
