/*
 * Creates one slot for the 1620-byte entry at index A0 and returns the slot index in V0.
 * func_80057280 supplies the number. The 1580-byte slot is zeroed and initialised by
 * func_8010C034. The entry's +16 field then picks +50 or -50 for +1510, and +1512 is set to -10;
 * ptr_8010C318 adds these each step. A point from func_8007FB10, which gets A1 as its third
 * argument, becomes the slot's start via func_800584D4. The entry index, the slot number and the
 * entry's +52 halfword go to +1522, +1520 and +1532.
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
public static void func_8010C440_SAB_rel1(CpuContext c, IMemory m) {
    CallRing.Enter(2148582464);
    c.SP = c.SP - 120;
    m.WriteU32(c.SP + 104, (uint)c.S4);
    c.S4 = c.A0;
    m.WriteU32(c.SP + 108, (uint)c.S5);
    c.S5 = c.A1;
    m.WriteU32(c.SP + 112, (uint)c.RA);
    m.WriteU32(c.SP + 100, (uint)c.S3);
    m.WriteU32(c.SP + 96, (uint)c.S2);
    m.WriteU32(c.SP + 92, (uint)c.S1);
    m.WriteU32(c.SP + 88, (uint)c.S0);
    c.RA = 2148582508;
    func_80057280(c, m);
    c.S3 = c.V0;
    // Only the low 16 bits, sign-extended, serve as the slot index; +1520 later keeps those 16
    // bits.
    c.S0 = c.S3 << 16;
    c.S0 = (uint)((int)c.S0 >> 16);
    c.V0 = c.S0 << 1;
    c.V0 = c.V0 + c.S0;
    c.V1 = c.V0 << 5;
    c.V0 = c.V0 + c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.S0;
    c.V0 = c.V0 << 2;
    c.V1 = 2148204544;
    c.V1 = c.V1 + 12936;
    c.S1 = c.V0 + c.V1;
    c.A0 = c.S1;
    c.A1 = 0;
    c.A2 = 1580;
    c.RA = 2148582576;
    // Zeroes all 1580 bytes, the full slot size, before func_8010C034 fills it.
    memset(c, m);
    c.A0 = c.S0;
    c.RA = 2148582584;
    func_8010C034(c, m);
    c.A0 = 2148204544;
    c.A0 = c.A0 - 11472;
    c.V0 = c.S4 + 1;
    c.V1 = c.V0 << 3;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.V1 = c.V1 - c.V0;
    c.V0 = c.V1 << 4;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.A0;
    // This is the same entry +16 field that func_8010BEB4 tests. Here the test is > 0, so exactly
    // 2048 yields -50, while func_8010BEB4 counts 2048 as positive.
    c.V0 = (uint)m.ReadU16(c.V0 + 16);
    c.V0 = c.V0 & 4095;
    c.V0 = (uint)((int)c.V0 - 2048);
    if ((int)c.V0 > 0) {
        c.V0 = 50;
    } else {
        c.V0 = 50;
        c.V0 = (uint)(0 - c.V0);
    }
    m.WriteU16(c.S1 + 1510, (ushort)c.V0);
    c.V0 = c.S4 << 3;
    c.V0 = c.V0 - c.S4;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.S4;
    c.A0 = c.V0 << 4;
    c.A0 = c.A0 - c.V0;
    c.A0 = c.A0 << 2;
    c.S2 = 2148204544;
    c.S2 = c.S2 - 9852;
    // A0 is the same entry again: base minus 9852 plus A0*1620.
    c.A0 = c.A0 + c.S2;
    c.A1 = c.SP + 24;
    c.A2 = c.S5;
    c.A3 = 0;
    c.V1 = 2148204544;
    c.V1 = c.V1 + 12936;
    c.S1 = c.S3 << 16;
    c.S1 = (uint)((int)c.S1 >> 16);
    c.S0 = c.S1 << 1;
    c.S0 = c.S0 + c.S1;
    c.V0 = c.S0 << 5;
    c.S0 = c.S0 + c.V0;
    c.S0 = c.S0 << 2;
    c.S0 = c.S0 - c.S1;
    c.S0 = c.S0 << 2;
    c.S0 = c.S0 + c.V1;
    c.V0 = 4294967286;
    // 4294967286 is -10 once stored as a halfword.
    m.WriteU16(c.S0 + 1512, (ushort)c.V0);
    m.WriteU32(c.SP + 16, 0);
    m.WriteU32(c.SP + 20, 0);
    c.RA = 2148582780;
    func_8007FB10(c, m);
    // Buffer halfwords at +8, +10 and +12 after func_8007FB10 returns.
    c.A1 = (uint)(short)m.ReadU16(c.SP + 32);
    c.A2 = (uint)(short)m.ReadU16(c.SP + 34);
    c.A3 = (uint)(short)m.ReadU16(c.SP + 36);
    c.A0 = c.S0;
    c.RA = 2148582800;
    func_800584D4(c, m);
    c.V1 = c.S4 + 1;
    c.V0 = c.V1 << 3;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.V1;
    c.V1 = c.V0 << 4;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.S2 = c.S2 + c.V1;
    m.WriteU16(c.S0 + 1522, (ushort)c.S4);
    m.WriteU16(c.S0 + 1520, (ushort)c.S3);
    // S2 minus 1568 is the entry's +52 halfword.
    c.V1 = (uint)m.ReadU16(c.S2 - 1568);
    // The sign-extended slot index is returned.
    c.V0 = c.S1;
    m.WriteU16(c.S0 + 1532, (ushort)c.V1);
    c.RA = m.ReadU32(c.SP + 112);
    c.S5 = m.ReadU32(c.SP + 108);
    c.S4 = m.ReadU32(c.SP + 104);
    c.S3 = m.ReadU32(c.SP + 100);
    c.S2 = m.ReadU32(c.SP + 96);
    c.S1 = m.ReadU32(c.SP + 92);
    c.S0 = m.ReadU32(c.SP + 88);
    c.SP = c.SP + 120;
    return;
}
}
