/*
 * Steps one record set up by func_8010BCA8, with the record in A0. It adds the deltas +32..+36 to
 * +8..+12 and advances +20 by 500 and +22 by 800. It then overwrites +10 from the new +22. Scaled
 * copies of +38, +40 and +42 go to func_8006D58C. On the tenth step the record is passed to
 * func_80043B50.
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
public static void ptr_8010BDBC(CpuContext c, IMemory m) {
    CallRing.Enter(2148580796);
    c.SP = c.SP - 24;
    m.WriteU32(c.SP + 16, (uint)c.S0);
    c.S0 = c.A0;
    m.WriteU32(c.SP + 20, (uint)c.RA);
    c.V0 = (uint)m.ReadU16(c.S0 + 8);
    c.V1 = (uint)m.ReadU16(c.S0 + 32);
    c.A1 = (uint)m.ReadU16(c.S0 + 34);
    c.A2 = (uint)m.ReadU16(c.S0 + 36);
    c.A3 = (uint)m.ReadU16(c.S0 + 42);
    c.V0 = c.V0 + c.V1;
    c.A3 = c.A3 << 16;
    m.WriteU16(c.S0 + 8, (ushort)c.V0);
    c.V0 = (uint)m.ReadU16(c.S0 + 10);
    c.V1 = (uint)m.ReadU16(c.S0 + 12);
    c.V0 = c.V0 + c.A1;
    m.WriteU16(c.S0 + 10, (ushort)c.V0);
    c.V0 = (uint)m.ReadU16(c.S0 + 20);
    c.V1 = c.V1 + c.A2;
    m.WriteU16(c.S0 + 12, (ushort)c.V1);
    c.V1 = (uint)m.ReadU16(c.S0 + 22);
    c.A1 = (uint)m.ReadU16(c.S0 + 38);
    c.A2 = (uint)m.ReadU16(c.S0 + 40);
    c.V0 = c.V0 + 500;
    c.V1 = c.V1 + 800;
    m.WriteU16(c.S0 + 22, (ushort)c.V1);
    c.V1 = c.V1 << 16;
    c.V1 = (uint)((int)c.V1 >> 16);
    m.WriteU16(c.S0 + 20, (ushort)c.V0);
    // +10 = -((new +22 * 25) >> 9). With +22 starting at 2000, the first step gives 2800*25 =
    // 70000; >> 9 gives 136, so +10 = -136.
    c.V0 = c.V1 << 1;
    c.V0 = c.V0 + c.V1;
    c.V0 = c.V0 << 3;
    c.V0 = c.V0 + c.V1;
    c.V0 = (uint)((int)c.V0 >> 9);
    c.V0 = (uint)(0 - c.V0);
    c.A1 = c.A1 << 16;
    // Each of +38, +40 and +42 is sign-extended x, then x - (x >> 2), about three quarters. For
    // example, 255 gives 192.
    c.T0 = (uint)((int)c.A1 >> 16);
    c.A1 = (uint)((int)c.A1 >> 18);
    c.A2 = c.A2 << 16;
    c.V1 = (uint)((int)c.A2 >> 16);
    c.A2 = (uint)((int)c.A2 >> 18);
    m.WriteU16(c.S0 + 10, (ushort)c.V0);
    c.V0 = (uint)((int)c.A3 >> 16);
    c.A3 = (uint)((int)c.A3 >> 18);
    c.A1 = (uint)((int)c.T0 - (int)c.A1);
    c.A2 = (uint)((int)c.V1 - (int)c.A2);
    c.A3 = (uint)((int)c.V0 - (int)c.A3);
    c.RA = 2148580984;
    // A0 still holds the record.
    func_8006D58C(c, m);
    c.V0 = (uint)m.ReadU16(c.S0 + 24);
    c.V0 = c.V0 + 1;
    m.WriteU16(c.S0 + 24, (ushort)c.V0);
    c.V0 = c.V0 << 16;
    c.V0 = (uint)((int)c.V0 >> 16);
    // +24 starts at 0, so the count first reaches 10 on the tenth call, which is the first to call
    // func_80043B50.
    c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
    if (c.V0 == 0) {
        c.A0 = c.S0;
        c.RA = 2148581028;
        func_80043B50(c, m);
    }
    c.RA = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 24;
    return;
}
}
