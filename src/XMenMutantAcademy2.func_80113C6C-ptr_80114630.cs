/*
 * Runs a set of routines against a MIPS register context `c` and guest memory `m`, passing
 * arguments in A0–A3 and in stack slots above SP. The larger routines carve a frame from SP, save
 * RA and the S registers there, and restore them before returning. The first routine repeats a
 * fixed call pattern five times using 4-bit values from func_8003246C. The second reads a
 * per-index record, chooses one of six branches, and configures one or two handles through the
 * func_800644xx–func_80064764 calls. Three small routines share a flag word and a capped value at
 * fixed addresses below 0x800B0000, and the last reads fixed low bytes before handing control to
 * the dispatcher.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Support.MipsWrappers;
using static RecompOne.Runtime.Support.MipsDoubleWrappers;
using static RecompOne.Runtime.Support.CFunctionHooks;
using static RecompOne.Runtime.Support.MipsAtomics;
using static RecompOne.Runtime.Support.MipsSyscalls;
using static RecompOne.Runtime.Support.ExtendedFloatWrappers;
using static RecompOne.Runtime.Support.MipsCop0Wrappers;
using static RecompOne.Runtime.Support.MipsFloatWrappers;
using static RecompOne.Runtime.Support.MipsIntrinsics;
using static RecompOne.Runtime.Support.MipsHardwareWrappers;
using static RecompOne.Runtime.Support.MipsIndexedTlb;
using static RecompOne.Runtime.Support.CpuFeatures;
using static RecompOne.Runtime.Support.MipsMultiplyWrappers;
using static RecompOne.Runtime.Support.MipsRdhwrWrappers;
using static RecompOne.Runtime.Support.MipsConfig;
using static RecompOne.Runtime.Support.MipsFlagOps;
using static RecompOne.Runtime.Support.MipsExceptionSupport;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Loops five times; each pass takes three values from func_8003246C and keeps the low 4 bits
    /// of each (0..15), negating the second to give 0..-15. It passes them, with the caller's A1,
    /// A2 and A3, to func_8004431C, then calls func_800436F8 with 255 in A0, A1 and A2. V0 is 1 on
    /// return. The 56-byte frame saves S0–S5 and RA at offsets 24–48; offsets 16 and 20 carry
    /// outgoing arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113C6C(CpuContext c, IMemory m) {
        CallRing.Enter(0x80113C6Cu);
        c.SP -= 56;
        m.WriteU32(c.SP + 36, c.S3);
        // A1–A3 are moved into S3–S5 so they survive the three func_8003246C calls; the S
        // registers are saved here and restored in the epilogue.
        c.S3 = c.A1;
        m.WriteU32(c.SP + 40, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 44, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 32, c.S2);
        // S2 counts passes and is incremented before the test, so with S2 < 5 the body runs for S2
        // = 1, 2, 3, 4 and 5: five passes.
        c.S2 = 0;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        s3C00:;
        c.S2 += 1;
        c.RA = 0x80113CA4; func_8003246C(c, m);
        // Only the low nibble is kept; a return of 0x2B gives 11.
        c.S1 = c.V0 & 0b1111;
        c.RA = 0x80113CAC; func_8003246C(c, m);
        c.S0 = c.V0 & 0b1111;
        // Two's-complement negation maps 0..15 to 0..-15; for example, 7 becomes 0xFFFFFFF9.
        c.S0 = (uint)(0 - (int)c.S0);
        c.RA = 0x80113CB8; func_8003246C(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = c.S5;
        c.V0 &= 0b1111;
        c.A3 = c.S1;
        // Stack slots 16 and 20 are the fifth and sixth arguments of func_8004431C: the negated
        // second value and the masked third value. The first value goes in A3.
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x80113CD8; func_8004431C(c, m);
        // A1 and A2 copy A0, so all three arguments of func_800436F8 are 255.
        c.A0 = 255;
        c.A1 = c.A0;
        c.A2 = c.A0;
        c.RA = 0x80113CE8; func_800436F8(c, m);
        // Signed compare; it fails once the fifth pass has finished.
        c.V0 = ((int)c.S2 < 5) ? 1u : 0u;
        if (c.V0 != 0) { c.V0 = 1; goto s3C00; }
        c.V0 = 1;
        // The registers are restored from the same offsets they were saved to, and SP moves back
        // by 56.
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 56;
    }
    /// <summary>
    /// Takes an index in A0 and finds a 1620-byte record at 0x800AD330 + 1620*(index+1). The word
    /// at record offset 52, minus 1689, selects one of six branches when the result is 0..5. Each
    /// branch then requires a specific state word at offset 48. On a match it gets a handle from
    /// func_80064470, configures it through func_80064538 to func_800646D8, and finishes with
    /// func_80064764; some branches do this twice. Any mismatch jumps straight to the epilogue, so
    /// nothing is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113D18(CpuContext c, IMemory m) {
        CallRing.Enter(0x80113D18u);
        c.SP -= 64;
        m.WriteU32(c.SP + 52, c.S3);
        // S3 keeps the index, which every later call receives in A1 after the handle in A0.
        c.S3 = c.A0;
        // 0x800B0000 - 11472 = 0x800AD330, the base that all record addresses are computed from.
        c.A0 = 0x800B0000;
        c.A0 -= 11472;
        c.V0 = c.S3 + 1;
        // The shifts and subtractions multiply (index+1) by 1620: 7x, then 28x, 27x, 432x, 405x
        // and finally 1620x. For index 0 the record starts at 0x800AD330 + 1620 = 0x800AD984.
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        m.WriteU32(c.SP + 56, c.RA);
        m.WriteU32(c.SP + 48, c.S2);
        m.WriteU32(c.SP + 44, c.S1);
        m.WriteU32(c.SP + 40, c.S0);
        c.V0 = m.ReadU32(c.V0 + 52);
        // Subtracting 1689 and comparing unsigned folds both bounds into one test. Values
        // 1689..1694 give 0..5; values below 1689 wrap to huge numbers and fail, as do values
        // above 1694.
        c.V1 = c.V0 - 1689;
        c.V0 = (c.V1 < 6) ? 1u : 0u;
        if (c.V0 == 0) { c.V0 = 0x80110000; goto s3FA0; }
        // 0x80110000 + 18244 = 0x80114744 is a six-word table read at offset index*4. Each word is
        // a code address that maps to one of the labels below.
        c.V0 = 0x80110000;
        c.V0 += 18244;
        c.V1 <<= 2;
        c.V1 += c.V0;
        c.V0 = m.ReadU32(c.V1 + 0);
        switch (c.V0) {
            case 0x80113D94: goto s3D7C;
            case 0x80113E84: goto s3DD8;
            case 0x80113F74: goto s3E34;
            case 0x80114060: goto s3E54;
            case 0x801141A0: goto s3E94;
            case 0x801143C4: goto s3EF8;
        }
        // A table word matching none of the six addresses is passed to Dispatcher.Call, and the
        // method returns immediately after it.
        Dispatcher.Call(c, m, c.V0); return;
        // Branch for 1689, which needs state 2 at offset 48. The record address is recomputed
        // because V0, V1 and A0 were overwritten during selection.
        s3D7C:;
        c.A0 = 0x800B0000;
        c.A0 -= 11472;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 2;
        if (c.V1 != c.V0) goto s3FA0;
        c.A0 = c.S3;
        // The handle returned by func_80064470 is kept in S2 and passed as A0 to every following
        // call, with the index in A1 and a per-call value in A2.
        c.RA = 0x80113DD8; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 11;
        c.RA = 0x80113DEC; func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20;
        c.RA = 0x80113DFC; func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.RA = 0x80113E0C; func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1;
        c.RA = 0x80113E1C; func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 25;
        c.RA = 0x80113E2C; func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0;
        c.A3 = c.A2;
        // For func_800646D8, A2 and A3 are 0, and stack slots 16–28 supply 255 followed by three
        // zeros.
        c.V0 = 255;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        c.RA = 0x80113E54; func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.A3 = 0;
        // These are the arguments for the closing func_80064764: A2 = 2, A3 = 0, and slots 16–32 =
        // 0, 0, 3, 0, 50. Slot 36 is zeroed at s3F24 just before the call.
        c.V0 = 3;
        m.WriteU32(c.SP + 24, c.V0);
        c.V0 = 50;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 28, 0);
        m.WriteU32(c.SP + 32, c.V0);
        goto s3F24;
        // Branch for 1690; it matches the 1689 branch except that func_80064538 gets 14 and
        // func_80064688 gets 30.
        s3DD8:;
        c.A0 = 0x800B0000;
        c.A0 -= 11472;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 2;
        if (c.V1 != c.V0) goto s3FA0;
        c.A0 = c.S3;
        c.RA = 0x80113EC8; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 14;
        c.RA = 0x80113EDC; func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20;
        c.RA = 0x80113EEC; func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.RA = 0x80113EFC; func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1;
        c.RA = 0x80113F0C; func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30;
        c.RA = 0x80113F1C; func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V0 = 255;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        c.RA = 0x80113F44; func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.A3 = 0;
        c.V0 = 3;
        m.WriteU32(c.SP + 24, c.V0);
        c.V0 = 50;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 28, 0);
        m.WriteU32(c.SP + 32, c.V0);
        goto s3F24;
        // Branch for 1691, which needs state 3 and passes 15 to func_80064538. The state value
        // stays in S0 and is written to slot 24 for func_80064764, where it equals the 3 the other
        // branches store.
        s3E34:;
        c.A0 = 0x800B0000;
        c.A0 -= 11472;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.S0 = m.ReadU32(c.V0 + 48);
        c.V0 = 3;
        if (c.S0 != c.V0) goto s3FA0;
        c.A0 = c.S3;
        c.RA = 0x80113FB8; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 15;
        c.RA = 0x80113FCC; func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20;
        c.RA = 0x80113FDC; func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.RA = 0x80113FEC; func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1;
        c.RA = 0x80113FFC; func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30;
        c.RA = 0x8011400C; func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V0 = 255;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        c.RA = 0x80114034; func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.A3 = 0;
        c.V0 = 50;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, c.S0);
        m.WriteU32(c.SP + 28, 0);
        m.WriteU32(c.SP + 32, c.V0);
        goto s3F24;
        // Branch for 1692, which needs state 8. It runs the full sequence once with 7, calls
        // func_80064764, then gets a second handle and joins s3F9C with A2 = 1 for func_80064638.
        s3E54:;
        c.A0 = 0x800B0000;
        c.A0 -= 11472;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 8;
        if (c.V1 != c.V0) goto s3FA0;
        c.A0 = c.S3;
        c.RA = 0x801140A4; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 7;
        c.RA = 0x801140B8; func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20;
        c.RA = 0x801140C8; func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.RA = 0x801140D8; func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1;
        c.RA = 0x801140E8; func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30;
        c.RA = 0x801140F8; func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0;
        c.A3 = c.A2;
        // S1 = 255 and, further down, S0 = 50 are held in saved registers because the shared tail
        // from s3F9C reuses them as stack arguments.
        c.S1 = 255;
        m.WriteU32(c.SP + 16, c.S1);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        c.RA = 0x80114120; func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.A3 = 0;
        c.V0 = 3;
        c.S0 = 50;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, c.V0);
        m.WriteU32(c.SP + 28, 0);
        m.WriteU32(c.SP + 32, c.S0);
        m.WriteU32(c.SP + 36, 0);
        c.RA = 0x80114154; func_80064764(c, m);
        c.A0 = c.S3;
        c.RA = 0x8011415C; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 7;
        c.RA = 0x80114170; func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20;
        c.RA = 0x80114180; func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.RA = 0x80114190; func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1;
        goto s3F9C;
        // Branch for 1693. State 8 goes to s3EC0, which has the same shape as the 1692 branch but
        // uses 8. State 20 goes to s3F34, which uses 7 and passes 3 and 2 to func_800645E8 and
        // func_80064638. Any other state exits.
        s3E94:;
        c.A0 = 0x800B0000;
        c.A0 -= 11472;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 8;
        if (c.V1 == c.V0) goto s3EC0;
        c.V0 = 20;
        if (c.V1 == c.V0) goto s3F34;
        goto s3FA0;
        s3EC0:;
        c.V0 = 20;
        c.A0 = c.S3;
        c.RA = 0x801141F4; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 8;
        c.RA = 0x80114208; func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20;
        c.RA = 0x80114218; func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.RA = 0x80114228; func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1;
        c.RA = 0x80114238; func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30;
        c.RA = 0x80114248; func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.S1 = 255;
        m.WriteU32(c.SP + 16, c.S1);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        c.RA = 0x80114270; func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.A3 = 0;
        c.V0 = 3;
        c.S0 = 50;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, c.V0);
        m.WriteU32(c.SP + 28, 0);
        m.WriteU32(c.SP + 32, c.S0);
        m.WriteU32(c.SP + 36, 0);
        c.RA = 0x801142A4; func_80064764(c, m);
        c.A0 = c.S3;
        c.RA = 0x801142AC; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 8;
        c.RA = 0x801142C0; func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20;
        c.RA = 0x801142D0; func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.RA = 0x801142E0; func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 1;
        goto s3F9C;
        // The second handle on this path gets 7 and joins s3F94.
        s3F34:;
        c.A0 = c.S3;
        c.RA = 0x801142F8; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 7;
        c.RA = 0x8011430C; func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20;
        c.RA = 0x8011431C; func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 3;
        c.RA = 0x8011432C; func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.RA = 0x8011433C; func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30;
        c.RA = 0x8011434C; func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.S1 = 255;
        m.WriteU32(c.SP + 16, c.S1);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        c.RA = 0x80114374; func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.A3 = 0;
        c.V0 = 3;
        c.S0 = 50;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, c.V0);
        m.WriteU32(c.SP + 28, 0);
        m.WriteU32(c.SP + 32, c.S0);
        m.WriteU32(c.SP + 36, 0);
        c.RA = 0x801143A8; func_80064764(c, m);
        c.A0 = c.S3;
        c.RA = 0x801143B0; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 7;
        goto s3F94;
        // Branch for 1694, which accepts states 19, 8 and 34, all leading to s3F60. State 19 is
        // tested first; otherwise a signed state below 20 must be 8, and one at 20 or above must
        // be 34.
        s3EF8:;
        c.A0 = 0x800B0000;
        c.A0 -= 11472;
        c.V0 = c.S3 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 48);
        c.V0 = 19;
        if (c.V1 == c.V0) { c.V0 = ((int)c.V1 < 20) ? 1u : 0u; goto s3F60; }
        c.V0 = ((int)c.V1 < 20) ? 1u : 0u;
        if (c.V0 != 0) {
            c.V0 = 8;
            if (c.V1 != c.V0) goto s3FA0;
            goto s3F60;
        }
        c.V0 = 8;
        c.V0 = 34;
        if (c.V1 != c.V0) goto s3FA0;
        s3F60:;
        c.A0 = c.S3;
        c.RA = 0x8011442C; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 8;
        c.RA = 0x80114440; func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20;
        c.RA = 0x80114450; func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 3;
        c.RA = 0x80114460; func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.RA = 0x80114470; func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30;
        c.RA = 0x80114480; func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.S1 = 255;
        m.WriteU32(c.SP + 16, c.S1);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        c.RA = 0x801144A8; func_800646D8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        c.A3 = 0;
        c.V0 = 3;
        c.S0 = 50;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, c.V0);
        m.WriteU32(c.SP + 28, 0);
        m.WriteU32(c.SP + 32, c.S0);
        m.WriteU32(c.SP + 36, 0);
        c.RA = 0x801144DC; func_80064764(c, m);
        c.A0 = c.S3;
        c.RA = 0x801144E4; func_80064470(c, m);
        c.S2 = c.V0;
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 8;
        // Shared tail reached from s3F34 (A2 = 7) and from the 1694 branch (A2 = 8), with A0 and
        // A1 already set. It then issues func_80064538 followed by calls with 20, 3 and 2.
        s3F94:;
        c.RA = 0x801144FC; func_80064538(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 20;
        c.RA = 0x8011450C; func_80064588(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 3;
        c.RA = 0x8011451C; func_800645E8(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 2;
        // Entry point for the 1692 path and the 1693 state-8 path, which arrive with A2 = 1; the
        // s3F94 path arrives with A2 = 2.
        s3F9C:;
        c.RA = 0x80114530; func_80064638(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 30;
        c.RA = 0x80114540; func_80064688(c, m);
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, c.S1);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, 0);
        m.WriteU32(c.SP + 28, 0);
        c.RA = 0x80114564; func_800646D8(c, m);
        // The closing call of a two-handle sequence differs from the first: A2 = 5, slot 24 = 6,
        // and slot 32 comes from S0 (50).
        c.A0 = c.S2;
        c.A1 = c.S3;
        c.A2 = 5;
        c.A3 = 0;
        c.V0 = 6;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        m.WriteU32(c.SP + 24, c.V0);
        m.WriteU32(c.SP + 28, 0);
        m.WriteU32(c.SP + 32, c.S0);
        // Shared by the single-handle branches and the tail above: zeroes the argument slot at
        // offset 36, then makes the final func_80064764 call.
        s3F24:;
        m.WriteU32(c.SP + 36, 0);
        c.RA = 0x80114594; func_80064764(c, m);
        // Epilogue for every path except the Dispatcher fallback: restores RA and S0–S3 and
        // releases the 64-byte frame.
        s3FA0:;
        c.RA = m.ReadU32(c.SP + 56);
        c.S3 = m.ReadU32(c.SP + 52);
        c.S2 = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP += 64;
    }
    /// <summary>
    /// Sets the word at 0x800B0000 - 22288 to 1. Stores A0, sign-extended from its low 16 bits, at
    /// -22276, and the low byte of A1 at -22280. For A0 = 0x0001FFFE the stored value is -2; for A1
    /// = 0x1234 it is 0x34.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801145B0(CpuContext c, IMemory m) {
        CallRing.Enter(0x801145B0u);
        c.V1 = 0x800B0000;
        c.V0 = 1;
        m.WriteU32(c.V1 - 22288, c.V0);
        c.V0 = 0x800B0000;
        c.A0 <<= 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        m.WriteU32(c.V0 - 22276, c.A0);
        c.V0 = 0x800B0000;
        c.A1 &= 255;
        m.WriteU32(c.V0 - 22280, c.A1);
    }
    /// <summary>
    /// Sets the same flag word to 1 and adds a signed 8-bit delta from A0 to the value at -22280,
    /// capped at 255. The test uses the sign-extended halfword at that address; when the sum is
    /// below 256, the full word plus the delta is written back, otherwise 255 is written. For
    /// example, 250 + 10 = 260 stores 255, and 100 with A0 = 0xFB stores 95. Nothing caps the low
    /// end, so 3 - 5 stores -2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801145DC(CpuContext c, IMemory m) {
        CallRing.Enter(0x801145DCu);
        c.V1 = 0x800B0000;
        c.V0 = 1;
        // Shifting left by 24 and then arithmetic-shifting right by 24 sign-extends the low byte,
        // so 0xFB becomes -5.
        c.A0 <<= 24;
        m.WriteU32(c.V1 - 22288, c.V0);
        c.V1 = 0x800B0000;
        c.V0 = (uint)(short)m.ReadU16(c.V1 - 22280);
        c.A0 = (uint)((int)c.A0 >> 24);
        c.V0 = c.A0 + c.V0;
        c.V0 = ((int)c.V0 < 256) ? 1u : 0u;
        if (c.V0 != 0) goto s40008;
        c.V0 = 255;
        goto s40088;
        s40008:;
        c.V0 = m.ReadU32(c.V1 - 22280);
        c.V0 += c.A0;
        s40088:;
        m.WriteU32(c.V1 - 22280, c.V0);
    }
    /// <summary>
    /// Clears the flag word at 0x800B0000 - 22288, which the two routines above set to 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114624(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114624u);
        c.V0 = 0x800B0000;
        m.WriteU32(c.V0 - 22288, 0);
    }
    /// <summary>
    /// Loads sign-extended bytes from the fixed addresses 3988, 3996 and 4000 into S1 one after
    /// another, each load replacing the previous one. S1 therefore holds the byte from 3988 when
    /// Dispatcher.Call transfers control to 0x801146C0, and the method returns right after that
    /// call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114630(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114630u);
        c.S1 = (uint)(sbyte)m.ReadU8(3988);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(3996);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(3988);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(3988);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(3988);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(4000);
        c.S1 = (uint)(sbyte)m.ReadU8(3988);
        Dispatcher.Call(c, m, 0x801146C0u); return;
    }
}
