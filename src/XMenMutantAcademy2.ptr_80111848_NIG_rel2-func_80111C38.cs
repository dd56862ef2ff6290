/*
 * Fills fixed-layout records in guest memory through the CpuContext register file and IMemory.
 * Each method locates a record by multiplying its index by a record size built from shifts, adds
 * and subtracts. ptr_80111848_NIG_rel2 fills a 244-byte record with constant words, and
 * ptr_801119B8 prepares a 1620-byte record with two func_80047960 calls and then a 160-byte word
 * table. func_80111B5C patches two 6-byte entries based on fields of those 1620-byte records, and
 * func_80111C38 makes three func_80058018 calls driven by a counter in memory. ptr_80111C10 runs
 * func_80111C38 first and func_80111B5C second, leaving A0 untouched so the counter pointer
 * reaches func_80111C38.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111848_NIG_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111848u);
c.V1 = 0x800D_0000;
  c.V1 += 27464;
  // The record address is 0x800D6B48 + 244 * A0: A0<<4 minus A0 gives 15*A0, <<2 gives 60*A0, +A0
  // gives 61*A0, and <<2 gives 244*A0, so A0 = 2 lands at 0x800D6D30.
  c.V0 = c.A0 << 4;
  c.V0 -= c.A0;
  c.V0 <<= 2;
  c.V0 += c.A0;
  c.V0 <<= 2;
  c.V0 += c.V1;
  c.V1 = 1128;
  c.A2 = 1111;
  m.WriteU32(c.V0 + 224,c.V1);
  c.V1 = 1112;
  m.WriteU32(c.V0 + 20,c.V1);
  c.V1 = 3;
  m.WriteU32(c.V0 + 28,c.V1);
  c.V1 = 1118;
  c.A0 = 1119;
  c.A1 = 1120;
  m.WriteU32(c.V0 + 160,c.V1);
  c.V1 = 1121;
  m.WriteU32(c.V0 + 200,c.V1);
  c.V1 = 1123;
  m.WriteU32(c.V0 + 208,c.V1);
  c.V1 = 1124;
  m.WriteU32(c.V0 + 212,c.V1);
  c.V1 = 1126;
  m.WriteU32(c.V0 + 220,c.V1);
  c.V1 = 1127;
  m.WriteU32(c.V0 + 40,c.V1);
  c.V1 = 1117;
  m.WriteU32(c.V0 + 8,c.V1);
  c.V1 = 1142;
  m.WriteU32(c.V0 + 52,c.V1);
  c.V1 = 1143;
  m.WriteU32(c.V0 + 56,c.V1);
  c.V1 = 1148;
  m.WriteU32(c.V0 + 60,c.V1);
  c.V1 = 1149;
  m.WriteU32(c.V0 + 64,c.V1);
  c.V1 = 1146;
  m.WriteU32(c.V0 + 68,c.V1);
  c.V1 = 1147;
  m.WriteU32(c.V0 + 72,c.V1);
  c.V1 = 1144;
  m.WriteU32(c.V0 + 76,c.V1);
  c.V1 = 1145;
  m.WriteU32(c.V0 + 80,c.V1);
  c.V1 = 1138;
  m.WriteU32(c.V0 + 84,c.V1);
  c.V1 = 1139;
  m.WriteU32(c.V0 + 88,c.V1);
  c.V1 = 1140;
  m.WriteU32(c.V0 + 92,c.V1);
  c.V1 = 1141;
  m.WriteU32(c.V0 + 96,c.V1);
  c.V1 = 1136;
  m.WriteU32(c.V0 + 100,c.V1);
  c.V1 = 1137;
  m.WriteU32(c.V0 + 104,c.V1);
  c.V1 = 1100;
  // A0, A1 and A2 each carry one value into several fields, so each register may only be
  // reassigned after every store that uses its earlier value. On return A0 = 1102, A1 = 1101, A2 =
  // 1111, V1 = 1173, and V0 still holds the record address.
  m.WriteU32(c.V0 + 16,c.A0);
  m.WriteU32(c.V0 + 204,c.A0);
  m.WriteU32(c.V0 + 216,c.A0);
  c.A0 = 1102;
  m.WriteU32(c.V0 + 196,c.A1);
  m.WriteU32(c.V0 + 192,c.A1);
  c.A1 = 1101;
  m.WriteU32(c.V0 + 108,c.V1);
  m.WriteU32(c.V0 + 128,c.V1);
  c.V1 = 1103;
  m.WriteU32(c.V0 + 0,c.A2);
  m.WriteU32(c.V0 + 176,c.A0);
  m.WriteU32(c.V0 + 124,c.A1);
  m.WriteU32(c.V0 + 140,c.V1);
  c.V1 = 1180;
  m.WriteU32(c.V0 + 156,c.V1);
  c.V1 = 1175;
  m.WriteU32(c.V0 + 164,c.V1);
  c.V1 = 1173;
  m.WriteU32(c.V0 + 136,c.A0);
  m.WriteU32(c.V0 + 132,c.A0);
  m.WriteU32(c.V0 + 112,c.A1);
  m.WriteU32(c.V0 + 116,c.A0);
  m.WriteU32(c.V0 + 168,c.A2);
  m.WriteU32(c.V0 + 172,c.A2);
  // Offsets 180, 228, 232 and 236 are zeroed, while offsets never written here, such as 4, 12 and
  // 24, keep their previous contents.
  m.WriteU32(c.V0 + 180,0);
  m.WriteU32(c.V0 + 188,c.A2);
  m.WriteU32(c.V0 + 228,0);
  m.WriteU32(c.V0 + 232,0);
  m.WriteU32(c.V0 + 236,0);
  m.WriteU32(c.V0 + 240,c.V1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801119B8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801119B8u);
// Uses a 32-byte frame that saves S0, S1, S2 and RA, all restored before return.
c.SP -= 32;
  c.A2 = c.A0;
  c.A3 = 0x800B_0000;
  c.A3 -= 11472;
  // 27*A2 shifted and adjusted becomes 1620*A2. S1 and S0 therefore both reach 0x800AD330 +
  // 1620*(A0+1), so the calls and the halfword stores hit the same record; A0 = 0 gives
  // 0x800AD984.
  c.V0 = c.A2 << 3;
  c.V0 -= c.A2;
  c.V0 <<= 2;
  c.V0 -= c.A2;
  m.WriteU32(c.SP + 20,c.S1);
  c.S1 = c.V0 << 4;
  c.S1 -= c.V0;
  c.S1 <<= 2;
  c.V0 = c.A3 + 1620;
  c.S1 += c.V0;
  c.A0 = c.S1;
  c.A1 = 21;
  c.V1 = c.A2 + 1;
  c.V0 = c.V1 << 3;
  c.V0 -= c.V1;
  c.V0 <<= 2;
  c.V0 -= c.V1;
  m.WriteU32(c.SP + 16,c.S0);
  c.S0 = c.V0 << 4;
  c.S0 -= c.V0;
  c.S0 <<= 2;
  c.S0 += c.A3;
  m.WriteU32(c.SP + 28,c.RA);
  m.WriteU32(c.SP + 24,c.S2);
  // The first halfword of the record receives A0+1.
  m.WriteU16(c.S0 + 0,(ushort)c.V1);
  c.V1 = c.A2 << 2;
  c.V1 += c.A2;
  c.V1 <<= 5;
  // S2 = 0x800D57A0 + 160*A0, where A0*5<<5 gives the 160 stride.
  c.V0 = 0x800D_0000;
  c.V0 += 22432;
  c.S2 = c.V1 + c.V0;
  c.RA = 0x80111A48;
  func_80047960(c, m);
  // A0 is reloaded from S1 because argument registers do not survive the call, while S registers
  // do.
  c.A0 = c.S1;
  c.A1 = 15;
  c.RA = 0x80111A54;
  func_80047960(c, m);
  c.A0 = 0;
  c.A1 = uint.MaxValue;
  c.V1 = c.S2;
  c.V0 = 38;
  // The count 38 is stored at +1088 and reread each pass as a signed halfword. The loop writes
  // 0xFFFFFFFF before testing, so at least one word is always written; with 38 it fills words 0 to
  // 37 (152 bytes) of the 160-byte slot.
  m.WriteU16(c.S0 + 1088,(ushort)c.V0);
  while (true)
  {
    m.WriteU32(c.V1 + 0,c.A1);
    c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088);
    c.A0 += 1;
    c.V0 = (int)c.A0 < (int)c.V0 ? 1u : 0u;
    if (c.V0 == 0) break;
    c.V1 += 4;
  }
  c.V1 += 4;
  // Chosen words are then overwritten with 1 to 23, while word 0 becomes 0, offsets 56/60 get 10
  // and 80/84 get 13. Every unlisted word keeps 0xFFFFFFFF.
  c.V0 = 1;
  m.WriteU32(c.S2 + 4,c.V0);
  c.V0 = 2;
  m.WriteU32(c.S2 + 8,c.V0);
  c.V0 = 3;
  m.WriteU32(c.S2 + 12,c.V0);
  c.V0 = 4;
  m.WriteU32(c.S2 + 24,c.V0);
  c.V0 = 5;
  m.WriteU32(c.S2 + 28,c.V0);
  c.V0 = 6;
  m.WriteU32(c.S2 + 32,c.V0);
  c.V0 = 7;
  m.WriteU32(c.S2 + 44,c.V0);
  c.V0 = 8;
  m.WriteU32(c.S2 + 48,c.V0);
  c.V0 = 9;
  c.A0 = 10;
  m.WriteU32(c.S2 + 52,c.V0);
  c.V0 = 11;
  m.WriteU32(c.S2 + 72,c.V0);
  c.V0 = 12;
  c.V1 = 13;
  m.WriteU32(c.S2 + 76,c.V0);
  c.V0 = 14;
  m.WriteU32(c.S2 + 96,c.V0);
  c.V0 = 15;
  m.WriteU32(c.S2 + 112,c.V0);
  c.V0 = 16;
  m.WriteU32(c.S2 + 116,c.V0);
  c.V0 = 17;
  m.WriteU32(c.S2 + 120,c.V0);
  c.V0 = 18;
  m.WriteU32(c.S2 + 124,c.V0);
  c.V0 = 19;
  m.WriteU32(c.S2 + 128,c.V0);
  c.V0 = 20;
  m.WriteU32(c.S2 + 132,c.V0);
  c.V0 = 21;
  m.WriteU32(c.S2 + 136,c.V0);
  c.V0 = 22;
  m.WriteU32(c.S2 + 140,c.V0);
  c.V0 = 23;
  m.WriteU32(c.S2 + 0,0);
  m.WriteU32(c.S2 + 60,c.A0);
  m.WriteU32(c.S2 + 84,c.V1);
  m.WriteU32(c.S2 + 80,c.V1);
  m.WriteU32(c.S2 + 56,c.A0);
  m.WriteU32(c.S2 + 144,c.V0);
  c.RA = m.ReadU32(c.SP + 28);
  c.S2 = m.ReadU32(c.SP + 24);
  c.S1 = m.ReadU32(c.SP + 20);
  c.S0 = m.ReadU32(c.SP + 16);
  c.SP += 32;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111B5C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111B5Cu);
// A2 starts at 1620 and steps by 1620, so exactly two records are checked, at 0x800AD330+1620 and
// +3240. These are the records ptr_801119B8 builds for indexes 0 and 1. The outputs are
// three-halfword entries at 0x800DF168 and 0x800DF16E.
c.A3 = 0;
  c.V0 = 0x800B_0000;
  c.T2 = c.V0 - 11472;
  c.T1 = 30;
  c.T0 = 150;
  c.V0 = 0x800E_0000;
  c.A0 = c.V0 - 3736;
  c.A2 = 1620;
  while (true)
  {
    c.A1 = c.A2 + c.T2;
    c.V1 = (uint)(short)m.ReadU16(c.A1 + 1030);
    // When the halfword at +1030 is 22, a value of 0, 1 or 2 at +1032 writes (0, 30, 150) and 5
    // writes (80, 98, 210). Any other value leaves the entry unchanged.
    if (c.V1 == 22)
    {
      c.V1 = (uint)(short)m.ReadU16(c.A1 + 1032);
      if (c.V1 == 0 || c.V1 == 1 || c.V1 == 2)
      {
        m.WriteU16(c.A0 + 0,0);
        m.WriteU16(c.A0 + 2,(ushort)c.T1);
        m.WriteU16(c.A0 + 4,(ushort)c.T0);
      }
      else if (c.V1 == 5)
      {
        m.WriteU16(c.A0 + 0,80);
        m.WriteU16(c.A0 + 2,98);
        m.WriteU16(c.A0 + 4,210);
      }
    }
    // The output pointer advances on every pass, whether or not anything was written.
    c.A0 += 6;
    c.A3 += 1;
    c.V0 = (int)c.A3 < 2 ? 1u : 0u;
    if (c.V0 == 0) break;
    c.A2 += 1620;
  }
  c.A2 += 1620;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111C10(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111C10u);
// RA is saved because both calls overwrite it.
c.SP -= 24;
  m.WriteU32(c.SP + 16,c.RA);
  c.RA = 0x80111C20;
  func_80111C38(c, m);
  c.RA = 0x80111C28;
  func_80111B5C(c, m);
  c.RA = m.ReadU32(c.SP + 16);
  c.SP += 24;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111C38(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111C38u);
// A0 points to a word counter, kept in S3. S0 to S5 and RA are saved in a 48-byte frame.
c.SP -= 48;
  m.WriteU32(c.SP + 28,c.S3);
  c.S3 = c.A0;
  m.WriteU32(c.SP + 24,c.S2);
  c.S2 = 0;
  c.V0 = 0x800B_0000;
  m.WriteU32(c.SP + 36,c.S5);
  c.S5 = c.V0 + 11176;
  c.V0 = 0x800E_0000;
  m.WriteU32(c.SP + 32,c.S4);
  c.S4 = c.V0 - 9848;
  m.WriteU32(c.SP + 20,c.S1);
  c.S1 = 300;
  c.V0 = 0x8011_0000;
  m.WriteU32(c.SP + 16,c.S0);
  c.S0 = c.V0 + 20100;
  c.V0 = 0x8011_0000;
  c.V1 = 0x8011_0000;
  // Clears the four bytes 0x80115200 to 0x80115203 before the loop.
  m.WriteU8(c.V0 + 20992,0);
  c.V0 += 20992;
  m.WriteU8(c.V1 + 20994,0);
  c.V1 += 20994;
  m.WriteU32(c.SP + 40,c.RA);
  m.WriteU8(c.V0 + 1,0);
  m.WriteU8(c.V1 + 1,0);
  while (true)
  {
    // Each pass passes the next word of the table at 0x80114E84 as A0. A1 is reloaded each pass
    // because the call may clobber it.
    c.A0 = m.ReadU32(c.S0 + 0);
    c.S0 += 4;
    c.S2 += 1;
    c.A1 = 0x800B_0000;
    c.V0 = m.ReadU32(c.S3 + 0);
    c.A1 -= 19808;
    // A2 = 0x800B2BA8 + 44*counter, built as 3v, then 11v, then 44v; a counter of 2 gives
    // 0x800B2C00.
    c.A2 = c.V0 << 1;
    c.A2 += c.V0;
    c.A2 <<= 2;
    c.A2 -= c.V0;
    c.A2 <<= 2;
    c.A2 += c.S5;
    c.RA = 0x80111CD0;
    func_80058018(c, m);
    // The counter is reread after the call, stored at 0x800DD988 + 300, +304 and +308 in turn,
    // then incremented. After three passes it has grown by 3.
    c.V1 = m.ReadU32(c.S3 + 0);
    c.V0 = c.S1 + c.S4;
    m.WriteU32(c.V0 + 0,c.V1);
    c.V0 = m.ReadU32(c.S3 + 0);
    c.V0 += 1;
    m.WriteU32(c.S3 + 0,c.V0);
    c.V0 = (int)c.S2 < 3 ? 1u : 0u;
    if (c.V0 == 0) break;
    c.S1 += 4;
  }
  c.S1 += 4;
  c.RA = m.ReadU32(c.SP + 40);
  c.S5 = m.ReadU32(c.SP + 36);
  c.S4 = m.ReadU32(c.SP + 32);
  c.S3 = m.ReadU32(c.SP + 28);
  c.S2 = m.ReadU32(c.SP + 24);
  c.S1 = m.ReadU32(c.SP + 20);
  c.S0 = m.ReadU32(c.SP + 16);
  c.SP += 48;
        }
    }
}
