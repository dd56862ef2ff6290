/*
 * Creates and moves entries in a table of 64-byte records that starts 3352 bytes below 0x800B0000,
 * each entry addressed as base + index * 64. func_80026930 is the entry point: it tests low bits
 * of a global word and then calls the spawners func_80026120 and func_80026690, and it always
 * calls func_8002684C. func_80026120 gets a slot from func_80043984, stores the address of
 * ptr_80026400 at offset 56 and fills in start position, step and size. It then calls
 * func_80026298, which builds a linked second record holding ptr_800265E8, and keeps that record's
 * index at offset 52. Each ptr_ routine takes a record address in A0 and advances it. ptr_80026400
 * also updates the linked record and passes both records to func_80043B50 once the position leaves
 * the ±10000 band.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled {
  public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80026120(CpuContext c, IMemory m) {
      CallRing.Enter(0x80026120u);
      // The 40-byte frame holds RA and S0–S4, and the epilogue restores them on both paths.
      c.SP = c.SP - 0x28u;
      m.WriteU32(c.SP + 0x24u, c.RA);
      m.WriteU32(c.SP + 0x20u, c.S4);
      m.WriteU32(c.SP + 0x1Cu, c.S3);
      m.WriteU32(c.SP + 0x18u, c.S2);
      m.WriteU32(c.SP + 0x14u, c.S1);
      m.WriteU32(c.SP + 0x10u, c.S0);
      c.RA = 0x80026140u;
      // func_80043984 returns a slot index in V0. uint.MaxValue counts as failure, and in that
      // case every write below is skipped.
      func_80043984(c, m);
      c.S3 = c.V0;
      c.V0 = uint.MaxValue;
      if (c.S3 == c.V0) {
        c.V0 = (uint)2148204544;
      } else {
        c.V0 = (uint)2148204544;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S3 << 6;
        // The record address is the table base + index * 64. For example, index 3 lies 192 bytes
        // past the base.
        c.S1 = c.V1 + c.V0;
        c.A0 = c.S1;
        c.A1 = 128u;
        c.V0 = (uint)2147614720;
        c.V0 = (uint)(c.V0 + 25600u);
        // 0x80020000 + 0x6400 is 0x80026400, the address of ptr_80026400, and it is stored in the
        // record's offset-56 word.
        m.WriteU32(c.S1 + 56u, (uint)c.V0);
        c.V0 = 100u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)(uint)c.V0);
        c.RA = 0x80026184u;
        func_8006D58C(c, m);
        c.S0 = (uint)2148139008;
        c.S0 = c.S0 - 296u;
        c.RA = 0x80026190u;
        func_8003246C(c, m);
        c.V1 = (uint)1431633920;
        c.V1 = (uint)(c.V1 | 21846u);
        // A signed multiply by 0x55555556 followed by taking HI minus the sign bit gives V0 / 3.
        // The next lines form the remainder V0 - 3q, then scale it by 4 to index the word table at
        // S0. For example, V0=7 gives q=2, remainder 1 and byte offset 4.
        long v1 = (long)(int)c.V0 * (long)(int)c.V1;
        c.LO = (uint)v1;
        c.HI = (uint)(v1 >> 32);
        c.A0 = (uint)((int)c.V0 >> 31);
        c.T0 = c.HI;
        c.A0 = c.T0 - c.A0;
        c.V1 = c.A0 << 1;
        c.V1 = c.V1 + c.A0;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.S0;
        c.S4 = m.ReadU32(c.V0);
        c.V0 = 30000u;
        c.V0 = c.V0 - c.S4;
        // (30000 - S4) is divided by 4 toward zero; a negative value gets 3 added first. For
        // example, S4=10000 gives S2=5000 and S0=20000>>8=78. In the negative case S0 is taken
        // from the adjusted value.
        if ((int)c.V0 >= 0) {
          c.S2 = (uint)((int)c.V0 >> 2);
        } else {
          c.S2 = (uint)((int)c.V0 >> 2);
          c.V0 = c.V0 + 3u;
          c.S2 = (uint)((int)c.V0 >> 2);
        }
        c.S0 = (uint)((int)c.V0 >> 8);
        c.RA = 0x800261E0u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 1u;
        // The low bit picks the side. When it is set, the record starts at -10000 (V0 holds
        // 4294957296) with step +S0 and flags 1/2048. When it is clear, it starts at +10000 with
        // step -S0 and zero flags. Either way the step points toward the far edge that
        // ptr_80026400 tests.
        if (c.V0 != 0u) {
          c.V0 = 1u;
          m.WriteU8(c.S1 + 6u, unchecked((byte)c.V0));
          c.V0 = 2048u;
          m.WriteU16(c.S1 + 16u, (ushort)(uint)c.V0);
          c.V0 = 4294957296u;
          m.WriteU16(c.S1 + 32u, (ushort)c.S0);
        } else {
          c.V0 = 0u - c.S0;
          m.WriteU16(c.S1 + 32u, (ushort)c.V0);
          c.V0 = 10000u;
          m.WriteU8(c.S1 + 6u, unchecked((byte)0u));
          m.WriteU16(c.S1 + 16u, (ushort)0u);
        }
        m.WriteU16(c.S1 + 8u, (ushort)c.V0);
        c.RA = 0x80026220u;
        func_8003246C(c, m);
        c.V1 = (uint)2148204544;
        c.V1 = c.V1 - 3352u;
        c.S0 = c.S3 << 6;
        // S0 held the step, so the record address is rebuilt from the index; it matches S1.
        c.S0 = c.S0 + c.V1;
        c.A0 = c.S0;
        c.A1 = 0u;
        // Offset 10 gets the negation of a value in 0..8191, so it lies in -8191..0.
        c.V0 = c.V0 & 8191u;
        c.V0 = 0u - c.V0;
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V0 = 100u;
        m.WriteU16(c.S0 + 12u, (ushort)c.S4);
        m.WriteU16(c.S0 + 20u, (ushort)c.S2);
        m.WriteU16(c.S0 + 22u, (ushort)c.S2);
        m.WriteU8(c.S0 + 4u, unchecked((byte)0u));
        m.WriteU16(c.S0 + 14u, (ushort)0u);
        m.WriteU16(c.S0 + 18u, (ushort)0u);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        m.WriteU16(c.S0 + 24u, (ushort)0u);
        c.RA = 0x8002626Cu;
        // func_8006D400 is called with the record in A0 and A1=0.
        func_8006D400(c, m);
        c.A0 = c.S2;
        c.RA = 0x80026274u;
        // func_80026298 receives S2 as its size input. Its V0 (a slot index, or 0 on its failure
        // path) is stored at offset 52. S0 is still valid afterwards because the callee saves and
        // restores it.
        func_80026298(c, m);
        m.WriteU16(c.S0 + 52u, (ushort)c.V0);
      }
      c.RA = m.ReadU32(c.SP + 36);
      c.S4 = m.ReadU32(c.SP + 32);
      c.S3 = m.ReadU32(c.SP + 28);
      c.S2 = m.ReadU32(c.SP + 24);
      c.S1 = m.ReadU32(c.SP + 20);
      c.S0 = m.ReadU32(c.SP + 16);
      c.SP = c.SP + 40;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80026298(CpuContext c, IMemory m) {
      CallRing.Enter(0x80026298u);
      c.SP = c.SP - 0x30u;
      m.WriteU32(c.SP + 0x24u, c.S3);
      // The caller's size value is kept in S3 for the whole routine.
      c.S3 = c.A0;
      m.WriteU32(c.SP + 0x28u, c.RA);
      m.WriteU32(c.SP + 0x20u, c.S2);
      m.WriteU32(c.SP + 0x1Cu, c.S1);
      m.WriteU32(c.SP + 0x18u, c.S0);
      c.RA = 0x800262B8u;
      func_80043984(c, m);
      c.S2 = c.V0;
      c.V0 = uint.MaxValue;
      // On allocation failure this routine returns 0 in V0.
      if (c.S2 == c.V0) {
        c.V0 = 0u;
      } else {
        c.V0 = (uint)2148204544;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        c.A0 = c.S0;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.V0 = (uint)2147614720;
        c.V0 = (uint)(c.V0 + 26088u);
        // 0x80020000 + 0x65E8 is the address of ptr_800265E8.
        m.WriteU32(c.S0 + 56u, c.V0);
        c.V0 = 101u;
        m.WriteU16(c.S0 + 2u, (ushort)(uint)c.V0);
        c.RA = 0x80026304u;
        func_8006D58C(c, m);
        // The step is the size shifted right by 6; for example, 5000 gives 78.
        c.S1 = (uint)((int)c.S3 >> 6);
        c.RA = 0x8002630Cu;
        func_8003246C(c, m);
        c.V0 = c.V0 & 1u;
        // The same edge-and-direction choice as in func_80026120: the low bit picks a start of
        // -10000 with a positive step or +10000 with a negative step.
        if (c.V0 != 0u) {
          c.V0 = 1u;
          m.WriteU8(c.S0 + 6u, unchecked((byte)c.V0));
          c.V0 = 2048u;
          m.WriteU16(c.S0 + 16u, (ushort)(uint)c.V0);
          c.V0 = 4294957296u;
          m.WriteU16(c.S0 + 32u, (ushort)c.S1);
        } else {
          c.V0 = 0u - c.S1;
          m.WriteU16(c.S0 + 32u, (ushort)c.V0);
          c.V0 = 10000u;
          m.WriteU8(c.S0 + 6u, unchecked((byte)0u));
          m.WriteU16(c.S0 + 16u, (ushort)0u);
        }
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.RA = 0x8002634Cu;
        func_8003246C(c, m);
        c.T0 = (uint)1431633920;
        c.T0 = (uint)(c.T0 | 21846u);
        // func_800675A0 gets 323, 30, 30 and 7 in A0–A3, and a fifth argument of -1 in the stack
        // slot at SP+16.
        c.A0 = 323u;
        c.A1 = 30u;
        c.A2 = c.A1;
        c.A3 = 7u;
        c.V1 = (uint)2148204544;
        c.V1 = c.V1 - 3352u;
        c.S0 = c.S2 << 6;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.V0 & 8191u;
        c.V1 = c.S3 << 2;
        c.V0 = 0u - c.V0;
        // (4*S3) * 0x55555556, HI minus sign, is 4*S3/3. For example, S3=5000 gives 6666 at offset
        // 20 and 13332 at offset 22.
        long v1 = (long)(int)c.V1 * (long)(int)c.T0;
        c.LO = (uint)v1;
        c.HI = (uint)(v1 >> 32);
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V0 = 20000u;
        // Offset 12 is 20000 - S3; for example, S3=5000 gives 15000.
        c.V0 = c.V0 - c.S3;
        m.WriteU16(c.S0 + 12u, (ushort)c.V0);
        c.V0 = 100u;
        c.V1 = (uint)((int)c.V1 >> 31);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        c.V0 = uint.MaxValue;
        m.WriteU8(c.S0 + 4u, unchecked((byte)0u));
        m.WriteU16(c.S0 + 14u, (ushort)0u);
        m.WriteU16(c.S0 + 18u, (ushort)0u);
        c.T1 = c.HI;
        c.V1 = c.T1 - c.V1;
        m.WriteU16(c.S0 + 20u, (ushort)c.V1);
        c.V1 = c.V1 << 1;
        m.WriteU16(c.S0 + 22u, (ushort)c.V1);
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 0x800263CCu;
        func_800675A0(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        // func_800675A0's result is stored at offset 52 of this record, and ptr_800265E8 later
        // passes it to func_80067F80.
        m.WriteU16(c.A0 + 52u, (ushort)c.V0);
        m.WriteU16(c.A0 + 24u, (ushort)0u);
        c.RA = 0x800263E0u;
        // func_8006D400 is called here with A1=2, whereas the other records use 0.
        func_8006D400(c, m);
        // The slot index is returned, and func_80026120 stores it at offset 52 of the parent.
        c.V0 = c.S2;
      }
      c.RA = m.ReadU32(c.SP + 40);
      c.S3 = m.ReadU32(c.SP + 36);
      c.S2 = m.ReadU32(c.SP + 32);
      c.S1 = m.ReadU32(c.SP + 28);
      c.S0 = m.ReadU32(c.SP + 24);
      c.SP = c.SP + 48;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80026400(CpuContext c, IMemory m) {
      CallRing.Enter(0x80026400u);
      c.SP = c.SP - 0x20u;
      m.WriteU32(c.SP + 0x14u, c.S1);
      c.S1 = c.A0;
      m.WriteU32(c.SP + 0x18u, c.RA);
      m.WriteU32(c.SP + 0x10u, c.S0);
      c.V0 = (uint)m.ReadU16(c.S1 + 8u);
      c.V1 = (uint)m.ReadU16(c.S1 + 32u);
      // The position at offset 8 advances by the step at offset 32, wrapping in 16 bits.
      c.V0 = c.V0 + c.V1;
      c.V1 = (uint)2148204544;
      c.S0 = c.V1 - 3352u;
      m.WriteU16(c.S1 + 8u, (ushort)c.V0);
      // Offset 52 is read as a signed index of the linked record, and its address is rebuilt from
      // the table base at each access.
      c.V0 = (uint)(short)m.ReadU16(c.S1 + 52u);
      c.V1 = (uint)m.ReadU16(c.S1 + 10u);
      c.V0 = c.V0 << 6;
      c.V0 = c.V0 + c.S0;
      m.WriteU16(c.V0 + 10u, (ushort)c.V1);
      c.V0 = (uint)(short)m.ReadU16(c.S1 + 52u);
      c.V1 = (uint)m.ReadU16(c.S1 + 12u);
      c.V0 = c.V0 << 6;
      c.V0 = c.V0 + c.S0;
      m.WriteU16(c.V0 + 12u, (ushort)c.V1);
      c.RA = 0x8002645Cu;
      func_8003246C(c, m);
      c.V0 = c.V0 & 4095u;
      c.V1 = (uint)(short)m.ReadU16(c.S1 + 20u);
      c.V0 = c.V0 + 4000u;
      // The scale is 4000..8095, and the linked size is own size * scale >> 12. For example, size
      // 5000 with r=0 gives 4882; with r=4095 it gives 9882.
      long v1 = (long)(int)c.V1 * (long)(int)c.V0;
      c.LO = (uint)v1;
      c.HI = (uint)(v1 >> 32);
      c.V0 = (uint)(short)m.ReadU16(c.S1 + 52u);
      c.V0 = c.V0 << 6;
      c.V0 = c.V0 + c.S0;
      c.A1 = c.LO;
      c.V1 = (uint)((int)c.A1 >> 12);
      m.WriteU16(c.V0 + 20u, (ushort)c.V1);
      m.WriteU16(c.V0 + 22u, (ushort)c.V1);
      c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
      // With a positive step the linked record gets flags 1/2048 and sits behind the position;
      // otherwise it gets zero flags and sits ahead.
      if ((int)c.V0 > 0) {
        c.V1 = 1u;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S0;
        m.WriteU8(c.V0 + 6u, unchecked((byte)c.V1));
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.V1 = 2048u;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S0;
        m.WriteU16(c.V0 + 16u, (ushort)(uint)c.V1);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 20u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S0;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        // The shift chain computes 285 * size, which is then shifted right by 11. For example,
        // size 5000 gives 695, so the linked position is own position ∓ 695.
        c.V0 = c.V0 + c.V1;
        c.V1 = (uint)m.ReadU16(c.S1 + 8u);
        c.V0 = (uint)((int)c.V0 >> 11);
        c.V1 = c.V1 - c.V0;
      } else {
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S0;
        m.WriteU8(c.V0 + 6u, unchecked((byte)0u));
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S0;
        m.WriteU16(c.V0 + 16u, (ushort)0u);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 20u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S0;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = (uint)m.ReadU16(c.S1 + 8u);
        c.V0 = (uint)((int)c.V0 >> 11);
        c.V1 = c.V1 + c.V0;
      }
      m.WriteU16(c.A0 + 8u, (ushort)c.V1);
      c.V1 = (uint)(short)m.ReadU16(c.S1 + 32u);
      // A positive step is out of range above 10000, and a negative step is out of range below
      // -10000. A step of 0 never triggers. For example, position 10050 with step 78 triggers.
      bool outOfRange = false;
      if ((int)c.V1 > 0) {
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 8u);
        c.V0 = (uint)((int)c.V0 < 10001 ? 1 : 0);
        outOfRange = c.V0 == 0u;
        // S0 is set only in the two nonzero-step branches, and it is used only when outOfRange is
        // true.
        c.S0 = (uint)2148204544;
      } else if ((int)c.V1 < 0) {
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 8u);
        c.V0 = (uint)((int)c.V0 < -10000 ? 1 : 0);
        outOfRange = c.V0 != 0u;
        c.S0 = (uint)2148204544;
      }
      if (outOfRange) {
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.S0 = c.S0 - 3352u;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.S0;
        // The linked record's offset-52 value goes to func_80066DD8. func_80043B50 is then called
        // on this record and on the linked record.
        c.A0 = (uint)(short)m.ReadU16(c.V0 + 52u);
        c.RA = 0x800265B8u;
        func_80066DD8(c, m);
        c.A0 = c.S1;
        c.RA = 0x800265C0u;
        func_80043B50(c, m);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S0;
        c.RA = 0x800265D4u;
        func_80043B50(c, m);
      }
      c.RA = m.ReadU32(c.SP + 24);
      c.S1 = m.ReadU32(c.SP + 20);
      c.S0 = m.ReadU32(c.SP + 16);
      c.SP = c.SP + 32;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800265E8(CpuContext c, IMemory m) {
      CallRing.Enter(0x800265E8u);
      c.SP = c.SP - 0x18u;
      c.A1 = c.A0;
      c.A0 = (uint)274857984;
      m.WriteU32(c.SP + 0x10u, c.RA);
      c.V1 = (uint)m.ReadU16(c.A1 + 8u);
      c.A0 = (uint)(c.A0 | 19923u);
      c.V1 = c.V1 << 16;
      c.V0 = (uint)((int)c.V1 >> 16);
      // A multiply by 0x10624DD3, then HI >> 5 minus the sign, is division by 500 toward zero. For
      // example, position 10000 gives 20 and 2600 gives 5.
      long v1 = (long)(int)c.V0 * (long)(int)c.A0;
      c.LO = (uint)v1;
      c.HI = (uint)(v1 >> 32);
      c.A2 = (uint)(short)m.ReadU16(c.A1 + 52u);
      c.V1 = (uint)((int)c.V1 >> 31);
      c.A3 = c.HI;
      c.V0 = (uint)((int)c.A3 >> 5);
      c.V0 = c.V0 - c.V1;
      c.V0 = c.V0 << 16;
      c.V0 = (uint)((int)c.V0 >> 16);
      if ((int)c.V0 < 0) {
        c.V0 = 0u - c.V0;
      }
      c.V1 = 20u;
      c.V1 = c.V1 - c.V0;
      // The level is 20 - |position/500|, clamped at 0; position 2600 gives 15.
      if ((int)c.V1 < 0) {
        c.V1 = 0u;
      }
      c.A0 = (uint)(short)m.ReadU16(c.A1 + 12u);
      c.V0 = 12000u;
      // Offset 12 equal to 12000 quarters the level (15 gives 3), and 18000 divides it by eight
      // (15 gives 1). Any other value leaves it unchanged.
      if (c.A0 == c.V0) {
        c.V0 = 18000u;
        c.V1 = (uint)((int)c.V1 >> 2);
      } else {
        c.V0 = 18000u;
        if (c.A0 == c.V0) {
          c.V1 = (uint)((int)c.V1 >> 3);
        }
      }
      c.A1 = c.V1 << 16;
      c.A1 = (uint)((int)c.A1 >> 16);
      c.A0 = c.A2;
      c.A2 = c.A1;
      c.RA = 0x80026680u;
      // func_80067F80 receives the offset-52 value in A0 and the level in both A1 and A2.
      func_80067F80(c, m);
      c.RA = m.ReadU32(c.SP + 16);
      c.SP = c.SP + 24;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80026690(CpuContext c, IMemory m) {
      CallRing.Enter(0x80026690u);
      c.SP = c.SP - 0x20u;
      m.WriteU32(c.SP + 0x18u, c.RA);
      m.WriteU32(c.SP + 0x14u, c.S1);
      m.WriteU32(c.SP + 0x10u, c.S0);
      c.RA = 0x800266A4u;
      func_80043984(c, m);
      c.S0 = c.V0;
      c.V0 = uint.MaxValue;
      // If func_80043984 fails, nothing is written.
      if (c.S0 == c.V0) {
        c.V0 = (uint)2148204544;
      } else {
        c.V0 = (uint)2148204544;
        c.V0 = c.V0 - 3352u;
        c.S0 = c.S0 << 6;
        c.S0 = c.S0 + c.V0;
        c.V0 = (uint)2147614720;
        c.V0 = (uint)(c.V0 + 26528u);
        // 0x80020000 + 0x67A0 is the address of ptr_800267A0.
        m.WriteU32(c.S0 + 56u, c.V0);
        c.V0 = 15u;
        m.WriteU16(c.S0 + 2u, (ushort)(uint)c.V0);
        c.RA = 0x800266D8u;
        func_8003246C(c, m);
        c.A0 = c.S0;
        c.A1 = 255u;
        c.A2 = c.V0 & 255u;
        c.A3 = 10u;
        c.RA = 0x800266ECu;
        // func_8006D58C gets the record, 255, the low byte of a func_8003246C value, and 10.
        func_8006D58C(c, m);
        c.RA = 0x800266F4u;
        func_8003246C(c, m);
        c.S1 = c.V0 & 8191u;
        // S1 lies in 6000..14191 and is halved later, so sizes at offsets 20 and 22 lie in
        // 3000..7095.
        c.S1 = c.S1 + 6000u;
        c.RA = 0x80026700u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 16383u;
        c.V0 = c.V0 - 8192u;
        // The start position lies in -8192..8191.
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.RA = 0x80026710u;
        func_8003246C(c, m);
        // The mask 4097 keeps only bits 0 and 12, so offset 10 is 0, 1, 4096 or 4097.
        c.V0 = c.V0 & 4097u;
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.RA = 0x8002671Cu;
        func_8003246C(c, m);
        c.V0 = c.V0 & 8191u;
        c.V0 = c.V0 + 200u;
        m.WriteU16(c.S0 + 12u, (ushort)c.V0);
        c.RA = 0x8002672Cu;
        func_8003246C(c, m);
        c.V0 = c.V0 & 63u;
        c.V0 = c.V0 - 32u;
        // Offset 32 gets -32..31. Offset 34 gets -51..-20 and is always negative, and offset 36
        // gets -4..3.
        m.WriteU16(c.S0 + 32u, (ushort)c.V0);
        c.RA = 0x8002673Cu;
        func_8003246C(c, m);
        c.V0 = c.V0 & 31u;
        c.V0 = 0u - c.V0;
        c.V0 = c.V0 - 20u;
        m.WriteU16(c.S0 + 34u, (ushort)c.V0);
        c.RA = 0x80026750u;
        func_8003246C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.V0 = c.V0 & 7u;
        c.V0 = c.V0 - 4u;
        c.S1 = c.S1 >> 1;
        m.WriteU16(c.A0 + 36u, (ushort)c.V0);
        c.V0 = 200u;
        m.WriteU16(c.A0 + 20u, (ushort)c.S1);
        m.WriteU16(c.A0 + 22u, (ushort)c.S1);
        m.WriteU8(c.A0 + 4u, unchecked((byte)0u));
        m.WriteU16(c.A0 + 14u, (ushort)0u);
        m.WriteU16(c.A0 + 18u, (ushort)0u);
        m.WriteU16(c.A0 + 30u, (ushort)c.V0);
        m.WriteU16(c.A0 + 24u, (ushort)0u);
        c.RA = 0x8002678Cu;
        func_8006D400(c, m);
      }
      c.RA = m.ReadU32(c.SP + 24);
      c.S1 = m.ReadU32(c.SP + 20);
      c.S0 = m.ReadU32(c.SP + 16);
      c.SP = c.SP + 32;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800267A0(CpuContext c, IMemory m) {
      CallRing.Enter(0x800267A0u);
      c.SP = c.SP - 0x18u;
      m.WriteU32(c.SP + 0x10u, c.S0);
      c.S0 = c.A0;
      m.WriteU32(c.SP + 0x14u, c.RA);
      c.V0 = (uint)m.ReadU16(c.S0 + 8u);
      c.A0 = (uint)m.ReadU16(c.S0 + 32u);
      c.V1 = (uint)m.ReadU16(c.S0 + 10u);
      c.A1 = (uint)m.ReadU16(c.S0 + 34u);
      // Offsets 8 and 10 advance by the velocities at offsets 32 and 34.
      c.V0 = c.V0 + c.A0;
      c.V1 = c.V1 + c.A1;
      m.WriteU16(c.S0 + 8u, (ushort)c.V0);
      m.WriteU16(c.S0 + 10u, (ushort)c.V1);
      c.RA = 0x800267D4u;
      func_8003246C(c, m);
      c.V0 = c.V0 & 63u;
      // When the low six bits are zero, offset 32 is nudged by -32..+31 and offset 34 is redrawn
      // in -51..-20.
      if (c.V0 == 0u) {
        c.RA = 0x800267E8u;
        func_8003246C(c, m);
        c.V1 = (uint)m.ReadU16(c.S0 + 32u);
        c.V0 = c.V0 & 63u;
        c.V1 = c.V1 - 32u;
        c.V1 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 32u, (ushort)c.V1);
        c.RA = 0x80026800u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 31u;
        c.V0 = 0u - c.V0;
        c.V0 = c.V0 - 20u;
        m.WriteU16(c.S0 + 34u, (ushort)c.V0);
      }
      c.RA = 0x80026818u;
      func_8003246C(c, m);
      c.V0 = c.V0 & 2047u;
      c.V1 = (uint)(short)m.ReadU16(c.S0 + 10u);
      c.V0 = c.V0 + 1000u;
      // Both sizes are redrawn each call, in 1000..3047.
      m.WriteU16(c.S0 + 22u, (ushort)c.V0);
      c.V1 = (uint)((int)c.V1 < -10000 ? 1 : 0);
      m.WriteU16(c.S0 + 20u, (ushort)c.V0);
      // Once offset 10 drops below -10000 the record goes to func_80043B50. For example, a start
      // of 4096 with velocity -20 crosses on the 705th call.
      if (c.V1 != 0u) {
        c.A0 = c.S0;
        c.RA = 0x8002683Cu;
        func_80043B50(c, m);
      }
      c.RA = m.ReadU32(c.SP + 20);
      c.S0 = m.ReadU32(c.SP + 16);
      c.SP = c.SP + 24;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002684C(CpuContext c, IMemory m) {
      CallRing.Enter(0x8002684Cu);
      c.SP = c.SP - 0x18u;
      m.WriteU32(c.SP + 0x14u, c.RA);
      m.WriteU32(c.SP + 0x10u, c.S0);
      c.RA = 0x8002685Cu;
      func_8003246C(c, m);
      c.V0 = c.V0 & 63u;
      // This part runs only when the low six bits of the func_8003246C result are zero. The value
      // returned by func_80023D28(324, 0) is kept in S0 for func_800680D0 (17..24), func_80067F80
      // (8, 8) and func_80066E3C.
      if (c.V0 == 0u) {
        c.A0 = 324u;
        c.A1 = 0u;
        c.RA = 0x80026874u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.RA = 0x8002687Cu;
        func_8003246C(c, m);
        c.A0 = c.S0;
        c.V0 = c.V0 & 7u;
        c.A1 = c.V0 + 17u;
        c.RA = 0x8002688Cu;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 8u;
        c.A2 = c.A1;
        c.RA = 0x8002689Cu;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x800268A4u;
        func_80066E3C(c, m);
      }
      c.V0 = (uint)2148204544;
      // The second part is gated by the low six bits of the global word at base - 20684.
      c.V0 = m.ReadU32(c.V0 - 20684);
      c.V0 = c.V0 & 63u;
      if (c.V0 == 0u) {
        c.A0 = 324u;
        c.A1 = 0u;
        c.RA = 0x800268C8u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.RA = 0x800268D0u;
        func_8003246C(c, m);
        c.V1 = (uint)1717960704; // hi(1717986919) << 16
        c.V1 = (uint)(c.V1 | 26215u); // lo(1717986919)
        // Multiplying by 0x66666667 and taking HI >> 1 minus the sign gives r / 5, and the next
        // lines form the remainder. For example, r=23 gives 3, plus 10 is 13. Non-negative r
        // yields 10..14, masked to 16 bits.
        long v1 = (long)(int)c.V0 * (long)(int)c.V1;
        c.LO = (uint)v1;
        c.HI = (uint)(v1 >> 32);
        c.A0 = c.S0;
        c.V1 = (uint)((int)c.V0 >> 31);
        c.A3 = c.HI;
        c.A1 = (uint)((int)c.A3 >> 1);
        c.A1 = c.A1 - c.V1;
        c.V1 = c.A1 << 2;
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 + 10u;
        c.A1 = c.V0 & 65535u;
        c.RA = 0x80026908u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 3u;
        c.A2 = c.A1;
        c.RA = 0x80026918u;
        // This part uses 3 and 3 where the first part used 8 and 8.
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x80026920u;
        func_80066E3C(c, m);
      }
      c.RA = m.ReadU32(c.SP + 20);
      c.S0 = m.ReadU32(c.SP + 16);
      c.SP = c.SP + 24;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80026930(CpuContext c, IMemory m) {
      CallRing.Enter(0x80026930u);
      c.V0 = (uint)2148204544;
      // Low seven bits of zero spawn through func_80026120. For example, a word of 256 spawns both
      // kinds, while 16 spawns only through func_80026690.
      c.V0 = m.ReadU32(c.V0 - 20684);
      c.SP = c.SP - 0x18u;
      c.V0 = c.V0 & 127u;
      m.WriteU32(c.SP + 0x10u, c.RA);
      if (c.V0 == 0u) {
        c.RA = 0x80026950u;
        func_80026120(c, m);
      }
      // V0 was overwritten by the call, so the word is read again.
      c.V0 = (uint)2148204544;
      c.V0 = m.ReadU32(c.V0 - 20684);
      c.V0 = c.V0 & 15u;
      if (c.V0 == 0u) {
        c.RA = 0x80026970u;
        func_80026690(c, m);
      }
      c.RA = 0x80026978u;
      // func_8002684C runs on every call, whatever the gates above decided.
      func_8002684C(c, m);
      c.RA = m.ReadU32(c.SP + 16);
      c.SP = c.SP + 24;
    }
  }
}
