/*
 * Clears and fills one 1580-byte record in the table at 0x800B3288, and returns the record's slot
 * index, sign-extended, in V0. func_80057280 supplies that index. A0 selects a 1620-byte entry of
 * a table near 0x800ADA84 and an 80-byte entry at 0x800D61F0. A1 (0, 1 or 2) picks a signed
 * offset. func_8007FB10 fills a stack buffer at SP+40. Its halfword at SP+48, plus the offset,
 * drives func_800584D4 (clamped), func_8005E630 and six func_8010D238 calls, each followed by a
 * guarded write into a 64-byte slot.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;
public static partial class XMenMutantAcademy2 {
  [MethodImpl(MethodImplOptions.NoInlining)] public static void func_80108D48(CpuContext c, IMemory m) {
    CallRing.Enter(0x80108D48u);
    // The 136-byte frame holds S0–S5 and RA at SP+104..128, outgoing stack arguments at SP+16..36
    // and the buffer at SP+40.
    c.SP -= 136u;
    m.WriteU32(c.SP + 112u, c.S2);
    // S2 keeps the entry index A0 across every call below; S3 holds the selector A1 only until it
    // is tested.
    c.S2 = c.A0;
    m.WriteU32(c.SP + 116u, c.S3);
    c.S3 = c.A1;
    m.WriteU32(c.SP + 128u, c.RA);
    m.WriteU32(c.SP + 124u, c.S5);
    m.WriteU32(c.SP + 120u, c.S4);
    m.WriteU32(c.SP + 108u, c.S1);
    m.WriteU32(c.SP + 104u, c.S0);
    c.RA = 0x80108D74u;
    // V0 from func_80057280 is the slot index, kept in S4 and later returned.
    func_80057280(c, m);
    c.S4 = c.V0;
    // This sign-extends the low 16 bits and multiplies by 1580 with shifts: ((3x·33)·4 − x)·4. For
    // x = 2 the offset is 3160, so the record starts at 0x800B3288 + 3160.
    c.S0 = c.S4 << 16;
    c.S0 = (uint)((int)c.S0 >> 16);
    c.A0 = c.S0 << 1;
    c.A0 += c.S0;
    c.V0 = c.A0 << 5;
    c.A0 += c.V0;
    c.A0 <<= 2;
    c.A0 -= c.S0;
    c.A0 <<= 2;
    c.V0 = 0x800B0000u;
    c.V0 += 0x3288;
    c.A0 += c.V0;
    // memset zeroes exactly 0x62C = 1580 bytes, one record stride, so neighbouring records stay
    // intact.
    c.A1 = 0u;
    c.A2 = 0x62Cu;
    c.RA = 0x80108DB4u;
    memset(c, m);
    c.A0 = c.S0;
    c.RA = 0x80108DBCu;
    func_801086CC(c, m);
    // This computes S2·27, then ·15·4, giving a stride of 1620. For S2 = 1 the entry is 0x800ADA84
    // + 1620.
    c.V0 = c.S2 << 3;
    c.V0 -= c.S2;
    c.V0 <<= 2;
    c.V0 -= c.S2;
    c.V1 = c.V0 << 4;
    c.V1 -= c.V0;
    c.V1 <<= 2;
    c.A0 = 0x800B0000u;
    c.A0 -= 0x267C;
    c.A0 = c.V1 + c.A0;
    // func_8007FB10 writes into the buffer at SP+40; the halfword read later at SP+48 comes from
    // it. Both stack arguments are zero.
    c.A1 = c.SP + 40u;
    c.V1 = 0x800D0000u;
    c.V1 += 0x61F0;
    // The 80-byte stride is S2·5·16; A2 takes the word at +0x1C of that entry.
    c.V0 = c.S2 << 2;
    c.V0 += c.S2;
    c.V0 <<= 4;
    c.V0 += c.V1;
    m.WriteU32(c.SP + 16u, 0u);
    m.WriteU32(c.SP + 20u, 0u);
    c.A2 = m.ReadU32(c.V0 + 0x1Cu);
    c.A3 = 0u;
    c.RA = 0x80108E14u;
    func_8007FB10(c, m);
    // Selector 0 gives 500, 1 gives 1100 and 2 gives 1900.
    c.V0 = 1u;
    if (c.S3 == c.V0) {
      c.S1 = 0x44Cu;
    } else if (c.S3 == 0u) {
      c.S1 = 0x1F4u;
    } else if (c.S3 == 2u) {
      c.S1 = 0x76Cu;
    }
    c.A0 = 0x800B0000u;
    c.A0 -= 0x2CD0;
    // S3 addresses entry S2+1 of the table at 0x800AD330 with the same 1620 stride; it is read
    // again at +0x34.
    c.V1 = c.S2 + 1u;
    c.V0 = c.V1 << 3;
    c.V0 -= c.V1;
    c.V0 <<= 2;
    c.V0 -= c.V1;
    c.V1 = c.V0 << 4;
    c.V1 -= c.V0;
    c.V1 <<= 2;
    c.S3 = c.V1 + c.A0;
    c.V0 = m.ReadU16(c.S3 + 0x10u);
    // The low 12 bits minus 0x800 go negative below 0x800. For example, 0x3FF negates S1, so
    // selector 1 gives −1100.
    c.V0 &= 0xFFF;
    c.V0 -= 0x800;
    if ((int)c.V0 < 0) {
      c.V1 = 0x800A0000u;
      c.S1 = 0 - c.S1;
    } else {
      c.V1 = 0x800A0000u;
    }
    c.V0 = 0x800B0000u;
    // The word at 0x800AAFC8 picks an 8-byte pair at 0x800A1750. The negated halfword 0 is the
    // lower bound and halfword 2 is the upper bound.
    c.V0 = m.ReadU32(c.V0 - 0x5038);
    c.V1 += 0x1750u;
    c.V0 <<= 3;
    c.V0 += c.V1;
    c.V1 = (uint)(short)m.ReadU16(c.SP + 48u);
    c.A0 = (uint)(short)m.ReadU16(c.V0);
    c.A2 = (uint)(short)m.ReadU16(c.V0 + 2u);
    c.A1 = c.V1 + c.S1;
    c.A0 = 0u - c.A0;
    // This clamps the shifted value. With bounds 300 and 400, a value of 500 becomes 400 and −350
    // becomes −300.
    c.V1 = (uint)((int)c.A1 < (int)c.A0 ? 1 : 0);
    if (c.V1 != 0) {
      c.A1 = c.A0;
    }
    c.V0 = (uint)((int)c.A2 < (int)c.A1 ? 1 : 0);
    if (c.V0 != 0) {
      c.A1 = c.A2;
    }
    // The record address is recomputed with the same 1580 formula. S5 keeps the sign-extended slot
    // index for the return value.
    c.V0 = c.S4 << 16;
    c.S5 = (uint)((int)c.V0 >> 16);
    c.S0 = c.S5 << 1;
    c.S0 += c.S5;
    c.V0 = c.S0 << 5;
    c.S0 += c.V0;
    c.S0 <<= 2;
    c.S0 -= c.S5;
    c.S0 <<= 2;
    c.V0 = 0x800B0000u;
    c.V0 += 0x3288;
    c.S0 += c.V0;
    c.A0 = c.S0;
    c.A1 <<= 16;
    c.A1 = (uint)((int)c.A1 >> 16);
    c.A2 = 0u;
    c.A3 = c.A2;
    c.RA = 0x80108F30u;
    func_800584D4(c, m);
    c.A0 = c.S2;
    c.A2 = 0u;
    c.V0 = 1u;
    // The record then gets the entry index at +0x5F2, the slot index at +0x5F0, byte 1 at +0x621,
    // and a copy of halfword +0x34 of the S3 entry at +0x5FC.
    m.WriteU16(c.S0 + 0x5F2, (ushort)c.A0);
    m.WriteU16(c.S0 + 0x5F0, (ushort)c.S4);
    m.WriteU8(c.S0 + 0x621, (byte)c.V0);
    c.V0 = m.ReadU16(c.S3 + 0x34u);
    c.A3 = 0x1770u;
    m.WriteU16(c.S0 + 0x5FC, (ushort)c.V0);
    c.V0 = c.A3;
    // func_8005E630 receives the entry index, the unclamped SP+48 + S1, 0 and 6000. Its stack
    // words are 6000, 0x80, 0x80, 0xB4, 0xC and −50.
    c.A1 = (uint)(short)m.ReadU16(c.SP + 48u);
    c.S0 = 0x80u;
    m.WriteU32(c.SP + 16u, c.V0);
    c.V0 = 0xB4u;
    m.WriteU32(c.SP + 28u, c.V0);
    c.V0 = 0xCu;
    m.WriteU32(c.SP + 32u, c.V0);
    c.V0 = unchecked((uint)-50);
    m.WriteU32(c.SP + 20u, c.S0);
    m.WriteU32(c.SP + 24u, c.S0);
    m.WriteU32(c.SP + 36u, c.V0);
    c.A1 += c.S1;
    c.RA = 0x80108F8Cu;
    func_8005E630(c, m);
    c.A1 = unchecked((uint)-50);
    c.A2 = 0u;
    c.A3 = 0xDu;
    c.A0 = (uint)(short)m.ReadU16(c.SP + 48u);
    // The six func_8010D238 calls come in pairs at X offsets 0, +0xDC and −0xDC. Each pair passes
    // stack words (0x80, 0x40, 0x80), then (0x40, 0x40, 0x80).
    c.S2 = 0x40u;
    m.WriteU32(c.SP + 16u, c.S0);
    m.WriteU32(c.SP + 20u, c.S2);
    m.WriteU32(c.SP + 24u, c.S0);
    c.A0 += c.S1;
    c.RA = 0x80108FB4u;
    func_8010D238(c, m);
    c.S4 = 0x800B0000u;
    // After each call, the word at 0x800AB1A8 is re-read. A value of −1 skips the write; otherwise
    // it indexes a 64-byte slot at 0x800AF2E8, whose halfwords +0x14 and +0x16 get 2000 for this
    // first pair.
    c.V1 = m.ReadU32(c.S4 - 0x4E58);
    c.S3 = 0xFFFFFFFFu;
    if (c.V1 == c.S3) {
      c.V0 = 0x800B0000u;
    } else {
      c.V0 = 0x800B0000u;
      c.V0 -= 0xD18;
      c.V1 <<= 6;
      c.V1 += c.V0;
      c.V0 = 0x7D0u;
      m.WriteU16(c.V1 + 0x14u, (ushort)c.V0);
      m.WriteU16(c.V1 + 0x16u, (ushort)c.V0);
    }
    c.A1 = unchecked((uint)-50);
    c.A2 = 0u;
    c.A0 = (uint)(short)m.ReadU16(c.SP + 48u);
    c.A3 = 0xDu;
    m.WriteU32(c.SP + 16u, c.S2);
    m.WriteU32(c.SP + 20u, c.S2);
    m.WriteU32(c.SP + 24u, c.S0);
    c.A0 += c.S1;
    c.RA = 0x80109004u;
    func_8010D238(c, m);
    c.V1 = m.ReadU32(c.S4 - 0x4E58);
    if (c.V1 == c.S3) {
      c.V0 = 0x800B0000u;
    } else {
      c.V0 = 0x800B0000u;
      c.V0 -= 0xD18;
      c.V1 <<= 6;
      c.V1 += c.V0;
      c.V0 = 0x7D0u;
      m.WriteU16(c.V1 + 0x14u, (ushort)c.V0);
      m.WriteU16(c.V1 + 0x16u, (ushort)c.V0);
    }
    c.A1 = unchecked((uint)-50);
    c.A2 = 0u;
    c.A0 = (uint)(short)m.ReadU16(c.SP + 48u);
    c.A3 = 0xDu;
    m.WriteU32(c.SP + 16u, c.S0);
    m.WriteU32(c.SP + 20u, c.S2);
    m.WriteU32(c.SP + 24u, c.S0);
    c.A0 += c.S1;
    // The +0xDC pair and the −0xDC pair set both slot halfwords to 1600 instead of 2000.
    c.A0 += 0xDCu;
    c.RA = 0x80109054u;
    func_8010D238(c, m);
    c.V1 = m.ReadU32(c.S4 - 0x4E58);
    if (c.V1 == c.S3) {
      c.V0 = 0x800B0000u;
    } else {
      c.V0 = 0x800B0000u;
      c.V0 -= 0xD18;
      c.V1 <<= 6;
      c.V1 += c.V0;
      c.V0 = 0x640u;
      m.WriteU16(c.V1 + 0x14u, (ushort)c.V0);
      m.WriteU16(c.V1 + 0x16u, (ushort)c.V0);
    }
    c.A1 = unchecked((uint)-50);
    c.A2 = 0u;
    c.A0 = (uint)(short)m.ReadU16(c.SP + 48u);
    c.A3 = 0xDu;
    m.WriteU32(c.SP + 16u, c.S2);
    m.WriteU32(c.SP + 20u, c.S2);
    m.WriteU32(c.SP + 24u, c.S0);
    c.A0 += c.S1;
    c.A0 += 0xDCu;
    c.RA = 0x801090A4u;
    func_8010D238(c, m);
    c.V1 = m.ReadU32(c.S4 - 0x4E58);
    if (c.V1 == c.S3) {
      c.V0 = 0x800B0000u;
    } else {
      c.V0 = 0x800B0000u;
      c.V0 -= 0xD18;
      c.V1 <<= 6;
      c.V1 += c.V0;
      c.V0 = 0x640u;
      m.WriteU16(c.V1 + 0x14u, (ushort)c.V0);
      m.WriteU16(c.V1 + 0x16u, (ushort)c.V0);
    }
    c.A1 = unchecked((uint)-50);
    c.A2 = 0u;
    c.A0 = (uint)(short)m.ReadU16(c.SP + 48u);
    c.A3 = 0xDu;
    m.WriteU32(c.SP + 16u, c.S0);
    m.WriteU32(c.SP + 20u, c.S2);
    m.WriteU32(c.SP + 24u, c.S0);
    c.A0 += c.S1;
    c.A0 -= 0xDCu;
    c.RA = 0x801090F4u;
    func_8010D238(c, m);
    c.V1 = m.ReadU32(c.S4 - 0x4E58);
    if (c.V1 == c.S3) {
      c.V0 = 0x800B0000u;
    } else {
      c.V0 = 0x800B0000u;
      c.V0 -= 0xD18;
      c.V1 <<= 6;
      c.V1 += c.V0;
      c.V0 = 0x640u;
      m.WriteU16(c.V1 + 0x14u, (ushort)c.V0);
      m.WriteU16(c.V1 + 0x16u, (ushort)c.V0);
    }
    c.A1 = unchecked((uint)-50);
    c.A2 = 0u;
    c.A0 = (uint)(short)m.ReadU16(c.SP + 48u);
    c.A3 = 0xDu;
    m.WriteU32(c.SP + 16u, c.S2);
    m.WriteU32(c.SP + 20u, c.S2);
    m.WriteU32(c.SP + 24u, c.S0);
    c.A0 += c.S1;
    c.A0 -= 0xDCu;
    c.RA = 0x80109144u;
    func_8010D238(c, m);
    c.V1 = m.ReadU32(c.S4 - 0x4E58);
    if (c.V1 == c.S3) {
      c.V0 = 0x800B0000u;
    } else {
      c.V0 = 0x800B0000u;
      c.V0 -= 0xD18;
      c.V1 <<= 6;
      c.V1 += c.V0;
      c.V0 = 0x640u;
      m.WriteU16(c.V1 + 0x14u, (ushort)c.V0);
      m.WriteU16(c.V1 + 0x16u, (ushort)c.V0);
    }
    // V0 returns the sign-extended slot index before the saved registers are restored and the
    // frame is popped.
    c.V0 = c.S5;
    c.RA = m.ReadU32(c.SP + 128u);
    c.S5 = m.ReadU32(c.SP + 124u);
    c.S4 = m.ReadU32(c.SP + 120u);
    c.S3 = m.ReadU32(c.SP + 116u);
    c.S2 = m.ReadU32(c.SP + 112u);
    c.S1 = m.ReadU32(c.SP + 108u);
    c.S0 = m.ReadU32(c.SP + 104u);
    c.SP += 136u;
  }
}
