/*
 * Sets up the 1580-byte slot chosen by the index in A0. It sets byte +1516 to 1, clears the +1518
 * counter, and stores the ptr_8010C318 number at +1528. The slot then goes through a fixed series
 * of setup calls. Three parts, 0 to 2, are configured with the same call sequence. For each part
 * it stores three speeds in a 56-byte block starting at +1224, which ptr_8010C318 later applies
 * each step. It also feeds func_80058C48 and func_80058DEC values from func_8003246C.
 * func_8010C440_SAB_rel1 zeroes the slot with memset before calling this.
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
public static void func_8010C034(CpuContext c, IMemory m) {
    CallRing.Enter(2148581428);
    c.SP = c.SP - 56;
    // Slot offset is A0*1580, built via 3A, 99A, 395A, then 1580A. Index 2 gives 3160.
    c.V0 = c.A0 << 1;
    c.V0 = c.V0 + c.A0;
    c.V1 = c.V0 << 5;
    c.V0 = c.V0 + c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.A0;
    c.V0 = c.V0 << 2;
    c.V1 = 2148204544;
    c.V1 = c.V1 + 12936;
    m.WriteU32(c.SP + 36, (uint)c.S3);
    c.S3 = c.V0 + c.V1;
    c.A0 = c.S3;
    c.A1 = 1;
    c.V0 = c.A1;
    m.WriteU32(c.SP + 48, (uint)c.RA);
    m.WriteU32(c.SP + 44, (uint)c.S5);
    m.WriteU32(c.SP + 40, (uint)c.S4);
    m.WriteU32(c.SP + 32, (uint)c.S2);
    m.WriteU32(c.SP + 28, (uint)c.S1);
    m.WriteU32(c.SP + 24, (uint)c.S0);
    m.WriteU8(c.S3 + 1516, (byte)c.V0);
    c.V0 = 2148597760;
    // This value equals the number ptr_8010C318 passes to CallRing.Enter.
    c.V0 = c.V0 - 15592;
    m.WriteU16(c.S3 + 1518, (ushort)0);
    m.WriteU32(c.S3 + 1528, (uint)c.V0);
    c.RA = 2148581536;
    func_80058418(c, m);
    c.A0 = c.S3;
    c.A1 = 3;
    c.RA = 2148581548;
    func_80058478(c, m);
    c.A0 = c.S3;
    c.A1 = 0;
    c.A2 = c.A1;
    c.A3 = c.A1;
    c.RA = 2148581568;
    func_800584D4(c, m);
    c.A0 = c.S3;
    c.A1 = 0;
    c.A2 = c.A1;
    c.A3 = c.A1;
    c.RA = 2148581588;
    func_800584E4(c, m);
    c.A0 = c.S3;
    c.A1 = 4096;
    c.A2 = c.A1;
    c.A3 = c.A1;
    c.RA = 2148581608;
    // func_800584F4 gets 4096 for all three values, while func_800584D4 and func_800584E4 got
    // zeros.
    func_800584F4(c, m);
    c.S5 = 0;
    c.S4 = c.S3;
    c.A0 = c.S3;
    while (true) {
        // S2 is the part index 0..2, passed as A1 to each per-part setup call; S5 counts the
        // passes.
        c.S2 = c.S5 & 65535;
        c.A1 = c.S2;
        c.V0 = 2148401152;
        c.S5 = c.S5 + 1;
        c.A2 = 2148204544;
        // A global word picks a 44-byte entry from the table at base plus 11176. A global of 2
        // gives base plus 11264.
        c.V1 = m.ReadU32(c.V0 - 9848);
        c.A2 = c.A2 + 11176;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.A2 = c.V0 + c.A2;
        c.RA = 2148581676;
        func_80058504(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148581696;
        func_8005857C(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148581716;
        func_800586D8(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148581736;
        func_80058834(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148581756;
        func_80058990(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148581776;
        func_80058AEC(c, m);
        c.RA = 2148581784;
        func_8003246C(c, m);
        // Part speeds are stored in the part's block: +1242 in -16..15, +1244 in -41..-10, +1246
        // in -16..15. ptr_8010C318 adds the first two to +1224 and +1226 each step.
        c.V0 = c.V0 & 31;
        c.V0 = c.V0 - 16;
        m.WriteU16(c.S4 + 1242, (ushort)c.V0);
        c.RA = 2148581800;
        func_8003246C(c, m);
        c.V0 = c.V0 & 31;
        c.V0 = (uint)(0 - c.V0);
        c.V0 = c.V0 - 10;
        m.WriteU16(c.S4 + 1244, (ushort)c.V0);
        c.RA = 2148581820;
        func_8003246C(c, m);
        c.V0 = c.V0 & 31;
        c.V0 = c.V0 - 16;
        m.WriteU16(c.S4 + 1246, (ushort)c.V0);
        c.RA = 2148581836;
        func_8003246C(c, m);
        c.S1 = c.V0 & 63;
        c.S1 = c.S1 - 32;
        c.S1 = c.S1 << 16;
        // Shifting left 16 then arithmetic right 16 sign-extends the value to 16 bits. (v & 63) -
        // 32 gives -32..31.
        c.S1 = (uint)((int)c.S1 >> 16);
        c.RA = 2148581856;
        func_8003246C(c, m);
        c.S0 = c.V0 & 63;
        c.S0 = c.S0 - 32;
        c.S0 = c.S0 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        c.RA = 2148581876;
        func_8003246C(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.S1;
        // (v & 32) - 32 is 0 when the bit is set, otherwise -32.
        c.V0 = c.V0 & 32;
        c.V0 = c.V0 - 32;
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        // The fifth and sixth arguments go on the stack at SP+16 and SP+20.
        m.WriteU32(c.SP + 16, (uint)c.S0);
        m.WriteU32(c.SP + 20, (uint)c.V0);
        c.RA = 2148581920;
        func_80058C48(c, m);
        // Advances to the next part's 56-byte block.
        c.S4 = c.S4 + 56;
        c.RA = 2148581928;
        func_8003246C(c, m);
        // Three 12-bit values, 0..4095, for func_80058DEC.
        c.S1 = c.V0 & 4095;
        c.RA = 2148581936;
        func_8003246C(c, m);
        c.S0 = c.V0 & 4095;
        c.RA = 2148581944;
        func_8003246C(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.S1;
        c.V0 = c.V0 & 4095;
        m.WriteU32(c.SP + 16, (uint)c.S0);
        m.WriteU32(c.SP + 20, (uint)c.V0);
        c.RA = 2148581976;
        func_80058DEC(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        // 8192 for all three values of func_80058F90.
        c.A3 = 8192;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, (uint)c.V0);
        m.WriteU32(c.SP + 20, (uint)c.V0);
        c.RA = 2148582008;
        func_80058F90(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148582028;
        func_80059134(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        // 228 for all three values of func_80059290.
        c.A3 = 228;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, (uint)c.V0);
        m.WriteU32(c.SP + 20, (uint)c.V0);
        c.RA = 2148582060;
        func_80059290(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148582080;
        func_80059434(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148582100;
        func_80059590(c, m);
        c.A0 = c.S3;
        c.A1 = c.S2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 2148582120;
        func_800596EC(c, m);
        // The loop stops once S5 reaches 3, so exactly three parts are set up.
        c.V0 = (uint)((int)c.S5 < 3 ? 1 : 0);
        if (c.V0 == 0) break;
        c.A0 = c.S3;
    }
    c.A0 = c.S3;
    c.RA = m.ReadU32(c.SP + 48);
    c.S5 = m.ReadU32(c.SP + 44);
    c.S4 = m.ReadU32(c.SP + 40);
    c.S3 = m.ReadU32(c.SP + 36);
    c.S2 = m.ReadU32(c.SP + 32);
    c.S1 = m.ReadU32(c.SP + 28);
    c.S0 = m.ReadU32(c.SP + 24);
    c.SP = c.SP + 56;
    return;
}
}
