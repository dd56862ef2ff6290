/*
 * Spawns two records through func_8010BCA8 for the 1620-byte entry chosen by the index in A0. It
 * first gets a point into a local buffer from func_8007FB10. Each of the two loop passes then
 * builds two speeds from func_8003246C results. It passes the buffer halfwords at +8 and +12, a
 * fixed -50, and those speeds. The entry's +16 field decides the sign of the first speed and sets
 * the last argument, which makes func_8010BCA8 set the record's +16 and +6.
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
public static void func_8010BEB4(CpuContext c, IMemory m) {
    CallRing.Enter(2148581044);
    c.SP = c.SP - 120;
    m.WriteU32(c.SP + 100, (uint)c.S1);
    c.S1 = c.A0;
    c.A0 = 2148204544;
    c.A0 = c.A0 - 11472;
    // (A0+1)*1620 is built from shifts as 7n, 27n, 405n, then 1620n. For A0 = 2 the offset is
    // 4860.
    c.V0 = c.S1 + 1;
    c.V1 = c.V0 << 3;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.V1 = c.V1 - c.V0;
    c.V0 = c.V1 << 4;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.A0;
    m.WriteU32(c.SP + 112, (uint)c.RA);
    m.WriteU32(c.SP + 108, (uint)c.S3);
    m.WriteU32(c.SP + 104, (uint)c.S2);
    m.WriteU32(c.SP + 96, (uint)c.S0);
    c.V0 = (uint)m.ReadU8(c.V0 + 6);
    c.S2 = 0;
    // Entry byte +6 picks a word from the 80-byte table row at index A0: +40 when nonzero, +52
    // when zero. That word becomes func_8007FB10's third argument.
    if (c.V0 != 0) {
        c.V1 = 2148335616;
        c.V1 = c.V1 + 25072;
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0 + 40);
        c.V0 = c.S1 << 3;
    } else {
        c.V1 = 2148335616;
        c.V1 = c.V1 + 25072;
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0 + 52);
        c.V0 = c.S1 << 3;
    }
    c.V0 = c.V0 - c.S1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.S1;
    c.A0 = c.V0 << 4;
    c.A0 = c.A0 - c.V0;
    c.A0 = c.A0 << 2;
    c.S0 = 2148204544;
    c.S0 = c.S0 - 9852;
    // Base minus 9852 plus A0*1620 is the same entry as base minus 11472 plus (A0+1)*1620, because
    // the two bases differ by 1620.
    c.A0 = c.A0 + c.S0;
    // func_8007FB10 receives the buffer at SP+32; the loop later reads its halfwords at SP+40 and
    // SP+44.
    c.A1 = c.SP + 32;
    c.A3 = 0;
    m.WriteU32(c.SP + 16, 0);
    m.WriteU32(c.SP + 20, 0);
    c.RA = 2148581256;
    func_8007FB10(c, m);
    c.V1 = c.S1 + 1;
    c.V0 = c.V1 << 3;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.V1;
    c.V1 = c.V0 << 4;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.S0 = c.S0 + c.V1;
    // S0 minus 1604 lands on that same entry's +16 halfword.
    c.V0 = (uint)m.ReadU16(c.S0 - 1604);
    c.S1 = 0;
    c.V0 = c.V0 & 4095;
    // The low 12 bits minus 2048 are tested for sign. For example, 1000 gives -1048, which negates
    // the first speed and sets S2 to 1 for both passes.
    c.S3 = (uint)((int)c.V0 - 2048);
    do {
        c.RA = 2148581316;
        func_8003246C(c, m);
        c.V0 = c.V0 & 63;
        // First speed, from 10 to 73.
        c.S0 = c.V0 + 10;
        c.RA = 2148581328;
        func_8003246C(c, m);
        c.V0 = c.V0 & 15;
        // Second speed is -(v & 15) - 5, so from -5 to -20.
        c.V0 = (uint)(0 - c.V0);
        if ((int)c.S3 >= 0) {
            c.V0 = (uint)(c.V0 - 5);
        } else {
            c.V0 = (uint)(c.V0 - 5);
            c.S0 = (uint)(0 - c.S0);
            c.S2 = 1;
        }
        // -50 as an unsigned word, used as the A1 position for both records.
        c.A1 = 4294967246;
        c.A3 = c.S0;
        c.A0 = (uint)(short)m.ReadU16(c.SP + 40);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 44);
        c.S1 = c.S1 + 1;
        // The words at SP+16, SP+20 and SP+24 become func_8010BCA8's fifth to seventh arguments:
        // the second speed, zero, and the sign flag.
        m.WriteU32(c.SP + 16, (uint)c.V0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, (uint)c.S2);
        c.RA = 2148581388;
        func_8010BCA8(c, m);
        // Ends after two passes.
        c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
    } while (c.V0 != 0);
    c.RA = m.ReadU32(c.SP + 112);
    c.S3 = m.ReadU32(c.SP + 108);
    c.S2 = m.ReadU32(c.SP + 104);
    c.S1 = m.ReadU32(c.SP + 100);
    c.S0 = m.ReadU32(c.SP + 96);
    c.SP = c.SP + 120;
    return;
}
}
