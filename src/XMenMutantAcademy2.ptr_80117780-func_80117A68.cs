/*
 * These routines work on a shared CpuContext register file and IMemory in the MIPS style:
 * arguments go in A0–A3 and in stack slots from SP+0x10, results come back in V0, and callee
 * registers are saved in each frame and restored on exit. ptr_80117780 maps an index 0..4 through
 * a table of code addresses. For each of five known addresses it returns the same constant as the
 * matching call_ stub, and it runs any other address through the dispatcher. func_801177D8
 * decrements a per-index 16-bit counter while it is positive and runs two passes that draw values
 * from func_8003246C and feed them to func_8007FB10 and func_8005ED24. func_80117A68 checks two
 * words of a 1620-byte per-index record and, for either of two matching pairs, makes a fixed chain
 * of calls that ends in func_80064764.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
public static partial class XMenMutantAcademy2 {
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_80117780(CpuContext c, IMemory m) {
  CallRing.Enter(0x80117780u);
  // A0 is compared unsigned, so only 0..4 index the table; any larger value, negative ones
  // included, ends with V0 = 0xe.
  c.V0 = (c.A0 < 0x5) ? 1u : 0u;
  if (c.V0 == 0) {
    c.V0 = 0x80120000u;
  } else {
    c.V0 = 0x80120000u;
    // The table base is 0x80120000 - 0x6e24 = 0x801191DC, with 4-byte entries; for example, A0 = 2
    // reads the word at 0x801191E4.
    c.V0 = c.V0 - 0x6e24;
    c.V1 = c.A0 << 0x2;
    c.V1 = c.V1 + c.V0;
    c.V0 = m.ReadU32(c.V1 + 0x0);
    // Each case returns the constant its call_ stub would set, without dispatching; for example,
    // an entry of 0x801177B8 yields V0 = 0xd.
    switch (c.V0) {
      case 0x801177A8u:
        c.V0 = 0xeu;
        return;
      case 0x801177B0u:
        c.V0 = 0xau;
        return;
      case 0x801177B8u:
        c.V0 = 0xdu;
        return;
      case 0x801177C0u:
        c.V0 = 0x6u;
        return;
      case 0x801177C8u:
        c.V0 = 0x3u;
        return;
    }
    // Any other table entry is run as a code address through the dispatcher instead of being
    // mapped to a constant.
    Dispatcher.Call(c, m, c.V0);
    return;
  }
  c.V0 = 0xeu;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801177A8(CpuContext c, IMemory m) { CallRing.Enter(0x801177a8u);
  c.V0 = 0xeu;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801177B0(CpuContext c, IMemory m) { CallRing.Enter(0x801177b0u);
  c.V0 = 0xau;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801177B8(CpuContext c, IMemory m) { CallRing.Enter(0x801177b8u);
  c.V0 = 0xdu;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801177C0(CpuContext c, IMemory m) { CallRing.Enter(0x801177c0u);
  c.V0 = 0x6u;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_801177C8(CpuContext c, IMemory m) { CallRing.Enter(0x801177c8u);
  c.V0 = 0x3u;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801177D8(CpuContext c, IMemory m) { CallRing.Enter(0x801177d8u);
  // The 0xc8-byte frame holds the saved registers and RA at SP+160..196, the loop constant at
  // SP+152, and two work areas at SP+0x18 and SP+0x58.
  c.SP = c.SP - 0xc8u; m.WriteU32(c.SP + 184u, c.S6);
  c.S6 = c.A0;
  c.V0 = 0x800B0000u;
  c.V0 = c.V0 - 0x5424;
  c.V1 = c.S6 << 0x1;
  // A1 addresses the signed 16-bit counter for index S6 in the array at 0x800AABDC (0x800B0000 -
  // 0x5424), two bytes per entry.
  c.A1 = c.V1 + c.V0;
  m.WriteU32(c.SP + 196u, c.RA); m.WriteU32(c.SP + 192u, c.FP); m.WriteU32(c.SP + 188u, c.S7); m.WriteU32(c.SP + 180u, c.S5); m.WriteU32(c.SP + 176u, c.S4); m.WriteU32(c.SP + 172u, c.S3); m.WriteU32(c.SP + 168u, c.S2); m.WriteU32(c.SP + 164u, c.S1); m.WriteU32(c.SP + 160u, c.S0);
  c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x0);
  c.V0 = 0x14u;
  // Only a counter of exactly 0x14 leads to the record check; any other value goes straight to the
  // decrement test.
  if (c.V1 != c.V0) {
    c.V0 = 0x800B0000u;
  } else {
    c.V0 = 0x800B0000u;
    c.A0 = 0x800B0000u;
    c.A0 = c.A0 - 0x2cd0;
    c.V0 = c.S6 + 0x1;
    c.V1 = c.V0 << 0x3;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 0x2;
    c.V1 = c.V1 - c.V0;
    c.V0 = c.V1 << 0x4;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 0x2;
    // Record address is 0x800AD330 + (S6+1)*1620; the shifts and subtractions build 7, 28, 27, 405
    // and then 1620 times S6+1.
    c.V0 = c.V0 + c.A0;
    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x41c);
    c.V0 = 0x1bu;
    // When the record's signed halfword at +0x41c is 0x1b, the counter is cleared, so the work
    // below is skipped.
    if (c.V1 != c.V0) {
      c.V0 = 0x800B0000u;
    } else {
      c.V0 = 0x800B0000u;
      m.WriteU16(c.A1 + 0x0, (ushort)0);
    }
  }
  c.V0 = c.V0 - 0x5424;
  c.V1 = c.S6 << 0x1;
  c.V1 = c.V1 + c.V0;
  c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x0);
  c.A0 = (uint)m.ReadU16(c.V1 + 0x0);
  // The counter is re-read after a possible clear; a value of zero or less exits without a write,
  // so this path never takes it below zero.
  if ((int)c.V0 <= 0) {
    c.V0 = c.A0 - 0x1;
  } else {
    c.V0 = c.A0 - 0x1;
    // The decrement is stored before any call, so each run of func_801177D8 uses up one count.
    m.WriteU16(c.V1 + 0x0, (ushort)(c.V0 & 0xFFFFu));
    c.RA = 0x8011788Cu;
    // call to 0x8003246C
    func_8003246C(c, m);
    c.V0 = c.V0 & 0x3u;
    // func_801134B0 runs only when the low two bits of func_8003246C's result are zero; S5 is
    // cleared on both paths to count passes.
    if (c.V0 != 0) {
      c.S5 = 0x0u;
    } else {
      c.S5 = 0x0u;
      c.RA = 0x801178a0u;
      // call to 0x801134B0
      func_801134B0(c, m);
    }
    c.T0 = 0x4ec40000u;
    c.T0 = c.T0 | 0xec4f;
    // T0 is kept at SP+152 and reloaded after each call, because the intervening calls may change
    // it.
    m.WriteU32(c.SP + 152, c.T0);
    c.V0 = c.S6 << 0x3;
    c.V0 = c.V0 - c.S6;
    c.V0 = c.V0 << 0x2;
    // FP = 27*S6, which is later scaled by 60 to give 1620*S6.
    c.FP = c.V0 - c.S6;
    c.S7 = c.SP + 0x58u;
    do {
      c.S5 = c.S5 + 0x1;
      c.RA = 0x801178C8u;
      // call to 0x8003246C
      func_8003246C(c, m);
      c.T0 = (uint)m.ReadU32(c.SP + 152);
      c.S0 = c.V0;
      // The high word of S0*T0, shifted right by 2 and corrected by the sign bit, is S0 divided by
      // 13. Subtracting 13 times that quotient leaves the remainder, and adding 1 gives 1..13 for
      // non-negative S0; for example, 30 gives quotient 2, remainder 4 and index 5.
      long product = (long)(int)c.S0 * (long)(int)c.T0;
      c.LO = (uint)product;
      c.HI = (uint)(product >> 32);
      c.V0 = (uint)(((int)c.S0) >> 0x1f);
      c.T0 = c.HI;
      c.V1 = (uint)(((int)c.T0) >> 0x2);
      c.V1 = c.V1 - c.V0;
      c.V0 = c.V1 << 0x1;
      c.V0 = c.V0 + c.V1;
      c.V0 = c.V0 << 0x2;
      c.V0 = c.V0 + c.V1;
      c.S0 = c.S0 - c.V0;
      c.S0 = c.S0 + 0x1;
      c.RA = 0x80117900u;
      // call to 0x8003246C
      func_8003246C(c, m);
      c.T0 = (uint)m.ReadU32(c.SP + 152);
      c.S3 = c.V0;
      // The same reduction applied to a second draw gives S3, the index used for the second
      // output.
      long secondProduct = (long)(int)c.S3 * (long)(int)c.T0;
      c.LO = (uint)secondProduct;
      c.HI = (uint)(secondProduct >> 32);
      c.V0 = (uint)(((int)c.S3) >> 0x1f);
      c.T0 = c.HI;
      c.V1 = (uint)(((int)c.T0) >> 0x2);
      c.V1 = c.V1 - c.V0;
      c.V0 = c.V1 << 0x1;
      c.V0 = c.V0 + c.V1;
      c.V0 = c.V0 << 0x2;
      c.V0 = c.V0 + c.V1;
      c.S3 = c.S3 - c.V0;
      c.S3 = c.S3 + 0x1;
      c.RA = 0x80117938u;
      // call to 0x8003246C
      func_8003246C(c, m);
      // Masking to six bits and subtracting 0x20 gives a value in -32..31; S2 and the third draw
      // are formed the same way.
      c.S4 = c.V0 & 0x3fu;
      c.S4 = c.S4 - 0x20;
      c.RA = 0x80117944u;
      // call to 0x8003246C
      func_8003246C(c, m);
      c.S2 = c.V0 & 0x3fu;
      c.S2 = c.S2 - 0x20;
      c.RA = 0x80117950u;
      // call to 0x8003246C
      func_8003246C(c, m);
      c.S1 = c.FP << 0x4;
      c.S1 = c.S1 - c.FP;
      c.S1 = c.S1 << 0x2;
      c.V1 = 0x800B0000u;
      c.V1 = c.V1 - 0x267c;
      // S1 = 0x800AD984 + 1620*S6, which is the record whose +0x41c halfword was checked above,
      // since 0x800AD984 - 0x800AD330 = 1620.
      c.S1 = c.S1 + c.V1;
      c.A0 = c.S1;
      c.A1 = c.SP + 0x18u;
      c.V0 = c.V0 & 0x3fu;
      c.V0 = c.V0 - 0x20;
      c.S0 = c.S0 << 0x2;
      m.WriteU32(c.SP + 0x10, c.S2);
      c.S2 = c.S6 << 0x2;
      c.S2 = c.S2 + c.S6;
      c.S2 = c.S2 << 0x4;
      c.S0 = c.S0 + c.S2;
      c.T0 = 0x800d0000u;
      c.T0 = c.T0 + 0x61f0;
      // S0 now addresses word 1..13 in S6's 80-byte row of the table at 0x800D61F0; for example,
      // S6 = 1 with index 5 gives 0x800D61F0 + 80 + 20.
      c.S0 = c.S0 + c.T0;
      // Slots SP+0x10 and SP+0x14 carry the fifth and sixth arguments, the second and third
      // -32..31 values, while A3 carries the first; the result area is SP+0x18.
      m.WriteU32(c.SP + 0x14, c.V0);
      c.A2 = (uint)m.ReadU32(c.S0 + 0x0);
      c.A3 = c.S4;
      c.RA = 0x801179acu;
      // call to 0x8007FB10
      func_8007FB10(c, m);
      c.S3 = c.S3 << 0x2;
      c.RA = 0x801179b4u;
      // call to 0x8003246C
      func_8003246C(c, m);
      c.S4 = c.V0 & 0x3fu;
      c.S4 = c.S4 - 0x20;
      c.RA = 0x801179c0u;
      // call to 0x8003246C
      func_8003246C(c, m);
      c.S0 = c.V0 & 0x3fu;
      c.S0 = c.S0 - 0x20;
      c.RA = 0x801179ccu;
      // call to 0x8003246C
      func_8003246C(c, m);
      c.A0 = c.S1;
      // The second call writes into the area at SP+0x58, taking its table word from index S3.
      c.A1 = c.S7;
      c.V0 = c.V0 & 0x3fu;
      c.V0 = c.V0 - 0x20;
      c.S3 = c.S3 + c.S2;
      c.T0 = 0x800d0000u;
      c.T0 = c.T0 + 0x61f0;
      c.S3 = c.S3 + c.T0;
      m.WriteU32(c.SP + 0x10, c.S0);
      m.WriteU32(c.SP + 0x14, c.V0);
      c.A2 = (uint)m.ReadU32(c.S3 + 0x0);
      c.A3 = c.S4;
      c.RA = 0x80117a00u;
      // call to 0x8007FB10
      func_8007FB10(c, m);
      c.RA = 0x80117a08u;
      // call to 0x8003246C
      func_8003246C(c, m);
      // Two draws reduced to 3..10 (low three bits plus 3) become A2 and A3 for func_8005ED24,
      // which gets both filled areas.
      c.S0 = c.V0 & 0x7u;
      c.S0 = c.S0 + 0x3;
      c.RA = 0x80117a14u;
      // call to 0x8003246C
      func_8003246C(c, m);
      c.A0 = c.SP + 0x18u;
      c.A1 = c.S7;
      c.A2 = c.S0;
      c.V0 = c.V0 & 0x7u;
      c.A3 = c.V0 + 0x3;
      c.RA = 0x80117a2cu;
      // call to 0x8005ED24
      func_8005ED24(c, m);
      // S5 starts at 0 and is incremented at the top of the body, so the body runs twice.
      c.V0 = ((int)c.S5 < 0x2) ? 1u : 0u;
    } while (c.V0 != 0);
  }
  c.RA = (uint)m.ReadU32(c.SP + 196);
  c.FP = (uint)m.ReadU32(c.SP + 192);
  c.S7 = (uint)m.ReadU32(c.SP + 188);
  c.S6 = (uint)m.ReadU32(c.SP + 184);
  c.S5 = (uint)m.ReadU32(c.SP + 180);
  c.S4 = (uint)m.ReadU32(c.SP + 176);
  c.S3 = (uint)m.ReadU32(c.SP + 172);
  c.S2 = (uint)m.ReadU32(c.SP + 168);
  c.S1 = (uint)m.ReadU32(c.SP + 164);
  c.S0 = (uint)m.ReadU32(c.SP + 160);
  c.SP = c.SP + 0xc8u;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80117A68(CpuContext c, IMemory m) { CallRing.Enter(0x80117a68u);
  c.SP = c.SP - 0x38u; m.WriteU32(c.SP + 44u, c.S1);
  c.S1 = c.A0;
  c.A0 = 0x800B0000u;
  c.A0 = c.A0 - 0x2cd0;
  c.V1 = c.S1 + 0x1;
  c.V0 = c.V1 << 0x3;
  c.V0 = c.V0 - c.V1;
  c.V0 = c.V0 << 0x2;
  c.V0 = c.V0 - c.V1;
  c.V1 = c.V0 << 0x4;
  c.V1 = c.V1 - c.V0;
  c.V1 = c.V1 << 0x2;
  // V1 = 0x800AD330 + (S1+1)*1620, the same record layout that func_801177D8 reads.
  c.V1 = c.V1 + c.A0;
  m.WriteU32(c.SP + 48u, c.RA); m.WriteU32(c.SP + 40u, c.S0);
  // The word at +0x34 selects the branch: 0x162 needs 1 at +0x30, and 0x1ab needs 4. Any other
  // combination returns with no calls.
  c.A0 = (uint)m.ReadU32(c.V1 + 0x34);
  c.V0 = 0x162u;
  bool showElements = false;
  if (c.A0 == c.V0) {
    c.V0 = 0x1abu;
    c.V1 = (uint)m.ReadU32(c.V1 + 0x30);
    c.V0 = 0x1u;
    if (c.V1 == c.V0) {
      c.A0 = c.S1;
      c.RA = 0x80117ae0u;
      func_80064470(c, m);
      // S0 keeps func_80064470's result for S1 and is passed as the first argument to every later
      // call.
      c.S0 = c.V0;
      c.A0 = c.S0;
      c.A1 = c.S1;
      c.A2 = 0x6u;
      c.RA = 0x80117af4u;
      // call to 0x80064538
      func_80064538(c, m);
      c.A0 = c.S0;
      c.A1 = c.S1;
      c.A2 = 0xfu;
      c.RA = 0x80117b04u;
      // call to 0x80064588
      func_80064588(c, m);
      c.A0 = c.S0;
      c.A1 = c.S1;
      c.A2 = 0x2u;
      c.RA = 0x80117b14u;
      // call to 0x800645E8
      func_800645E8(c, m);
      c.A0 = c.S0;
      c.A1 = c.S1;
      c.A2 = 0u;
      c.RA = 0x80117b24u;
      // call to 0x80064638
      func_80064638(c, m);
      c.A0 = c.S0;
      c.A1 = c.S1;
      c.A2 = 0u;
      c.RA = 0x80117b34u;
      // call to 0x80064688
      func_80064688(c, m);
      // func_800646D8 takes 0xa4 in A2, A3 and the fifth-argument slot, with the next three slots
      // zero.
      c.A0 = c.S0;
      c.A1 = c.S1;
      c.A2 = 0xa4u;
      c.A3 = c.A2;
      c.V0 = c.A2 & 0xFFFFu;
      m.WriteU32(c.SP + 0x10, c.V0);
      m.WriteU32(c.SP + 0x14, 0u);
      m.WriteU32(c.SP + 0x18, 0u);
      m.WriteU32(c.SP + 0x1c, 0u);
      c.RA = 0x80117b5cu;
      // call to 0x800646D8
      func_800646D8(c, m);
      c.A0 = c.S0;
      c.A1 = c.S1;
      c.A2 = 0xbu;
      c.A3 = 0u;
      // These are this branch's values for the shared final call: A2 = 0xb, slot 0x18 = 0xd, and
      // V0 = 0xffffffce, which is -50 as a signed word.
      c.V0 = 0xdu;
      m.WriteU32(c.SP + 0x18, c.V0);
      c.V0 = 0xffffffceu;
      showElements = true;
    }
  } else {
    c.V0 = 0x1abu;
    if (c.A0 == c.V0) {
      c.V0 = 0x4u;
      c.V1 = (uint)m.ReadU32(c.V1 + 0x30);
      if (c.V1 == c.V0) {
        c.A0 = c.S1;
        c.RA = 0x80117b94u;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        // This branch passes 7, 1 and 10 to the same setup calls, where the first passes 6, 0 and
        // 0.
        c.A2 = 0x7u;
        c.RA = 0x80117ba8u;
        // call to 0x80064538
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0xfu;
        c.RA = 0x80117bb8u;
        // call to 0x80064588
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0x2u;
        c.RA = 0x80117bc8u;
        // call to 0x800645E8
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0x1u;
        c.RA = 0x80117bd8u;
        // call to 0x80064638
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0xau;
        c.RA = 0x80117be8u;
        // call to 0x80064688
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0xa4u;
        c.A3 = c.A2;
        c.V0 = c.A2 & 0xFFFFu;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, 0u);
        m.WriteU32(c.SP + 0x18, 0u);
        m.WriteU32(c.SP + 0x1c, 0u);
        c.RA = 0x80117c10u;
        // call to 0x800646D8
        func_800646D8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0x1u;
        c.A3 = 0u;
        c.V0 = 0x3u;
        m.WriteU32(c.SP + 0x18, c.V0);
        // Final-call values for this branch are A2 = 1, slot 0x18 = 3 and V0 = 100.
        c.V0 = 0x64u;
        showElements = true;
      }
    } else {
      c.V0 = 0x4u;
    }
  }
  // Both matching branches join here. Slot 0x18 keeps the value its branch wrote, slots 0x10,
  // 0x14, 0x1c and 0x24 are zeroed, and V0 goes into slot 0x20.
  if (showElements) {
    m.WriteU32(c.SP + 0x10, 0u);
    m.WriteU32(c.SP + 0x14, 0u);
    m.WriteU32(c.SP + 0x1c, 0u);
    m.WriteU32(c.SP + 0x20, c.V0);
    m.WriteU32(c.SP + 0x24, 0u);
    c.RA = 0x80117c44u;
    // call to 0x80064764
    func_80064764(c, m);
  }
  c.RA = (uint)m.ReadU32(c.SP + 48);
  c.S1 = (uint)m.ReadU32(c.SP + 44);
  c.S0 = (uint)m.ReadU32(c.SP + 40);
  c.SP = c.SP + 0x38u;
}
}
}
