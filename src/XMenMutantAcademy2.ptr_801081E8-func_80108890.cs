/*
 * Sets up and links records in a table of 0x654-byte entries, where entry i sits at 0x800AD330 +
 * 0x654*(i+1) and its first halfword holds i+1. ptr_801081E8 prepares record i and fills a
 * 160-byte block of ids for it at 0x800D57A0. ptr_80108344 pairs a record with the partner named
 * by its +0x422 index: it copies the partner's position fields, offsets them by a sine/cosine
 * vector and stores each record's index in the other. ptr_801085AC fills an 18-entry block of id
 * pairs. ptr_80108868 runs func_80108890, which registers eight items and hands out consecutive
 * counter values, then func_80108798, which writes a three-halfword triple for each of the first
 * two records.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled;
public static partial class XMenMutantAcademy2 {

// ptr_801081E8 @ 0x801081E8 [COMPLEX: 555 insns, 34 blocks, 18 calls]
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801081E8(CpuContext c, IMemory m) {
    CallRing.Enter(0x801081E8U);
    c.SP -= 0x20;
    c.A2 = c.A0;
    // A3 = 0x800AD330, the base of the record table.
    c.A3 = 0x800B0000U;
    c.A3 -= 0x2CD0;
    // V0 = 27*i, built as (8i - i)*4 - i.
    c.V0 = c.A2 << 3;
    c.V0 -= c.A2;
    c.V0 <<= 2;
    c.V0 -= c.A2;
    m.WriteU32(c.SP + 0x14, c.S1);
    // S1 = 27i*15*4 = 0x654*i, and adding base + 0x654 gives base + 0x654*(i+1); for i = 1 that is
    // 0x800ADFD8.
    c.S1 = c.V0 << 4;
    c.S1 -= c.V0;
    c.S1 <<= 2;
    c.V0 = c.A3 + 0x654;
    c.S1 += c.V0;
    c.A0 = c.S1;
    c.A1 = 0xF;
    // S0 is recomputed from i+1 and ends at the same address as S1.
    c.V1 = c.A2 + 1;
    c.V0 = c.V1 << 3;
    c.V0 -= c.V1;
    c.V0 <<= 2;
    c.V0 -= c.V1;
    m.WriteU32(c.SP + 0x10, c.S0);
    c.S0 = c.V0 << 4;
    c.S0 -= c.V0;
    c.S0 <<= 2;
    c.S0 += c.A3;
    m.WriteU32(c.SP + 0x1C, c.RA);
    m.WriteU32(c.SP + 0x18, c.S2);
    // The first halfword holds i+1; ptr_80108344 subtracts 1 from it to get the index back.
    m.WriteU16(c.S0, (ushort)c.V1);
    // S2 = 0x800D57A0 + 160*i, since (i*5) << 5 = 160i; i = 1 gives 0x800D5840.
    c.V1 = c.A2 << 2;
    c.V1 += c.A2;
    c.V1 <<= 5;
    c.V0 = 0x800D0000U;
    c.V0 += 0x57A0;
    c.S2 = c.V1 + c.V0;
    // func_80047960 is called twice on the record, with 0xF and then 0x15 in A1. S0, S1 and S2 are
    // callee-saved, so they keep their values across both calls.
    c.RA = 0x80108278U;
    func_80047960(c, m);
    c.A0 = c.S1;
    c.A1 = 0x15;
    c.RA = 0x80108284U;
    func_80047960(c, m);
    c.A0 = 0;
    c.A1 = 0xFFFFFFFF;
    c.V1 = c.S2;
    c.V0 = 0x1D;
    // The count 29 is stored at +0x440 and read back on each pass, so the loop writes 0xFFFFFFFF
    // to words 0..28 (bytes 0x00..0x70) of the block.
    m.WriteU16(c.S0 + 0x440, (ushort)c.V0);
    // The store comes before the bound check, so at least one word is written even if the count
    // read back is zero or negative.
    do {
        m.WriteU32(c.V1, c.A1);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x440);
        c.A0++;
        c.V0 = (int)c.A0 < (int)c.V0 ? 1U : 0U;
        if (c.V0 == 0U) break;
        c.V1 += 4;
    } while (true);
    c.V1 += 4;
    // Selected words are then overwritten with ids 0..14. Words not named here, such as +0x10,
    // +0x14, +0x40 and +0x64..0x70, keep the -1 fill. 0xA lands at both +0x50 and +0x54, and 0xD
    // at both +0x38 and +0x3C.
    c.V0 = 1;
    m.WriteU32(c.S2 + 4, c.V0);
    c.V0 = 2;
    m.WriteU32(c.S2 + 8, c.V0);
    c.V0 = 3;
    m.WriteU32(c.S2 + 0xC, c.V0);
    c.V0 = 4;
    m.WriteU32(c.S2 + 0x18, c.V0);
    c.V0 = 5;
    m.WriteU32(c.S2 + 0x1C, c.V0);
    c.V0 = 6;
    m.WriteU32(c.S2 + 0x20, c.V0);
    c.V0 = 7;
    m.WriteU32(c.S2 + 0x2C, c.V0);
    c.V0 = 8;
    m.WriteU32(c.S2 + 0x48, c.V0);
    c.V0 = 9;
    c.A0 = 0xA;
    m.WriteU32(c.S2 + 0x4C, c.V0);
    c.V0 = 0xB;
    m.WriteU32(c.S2 + 0x30, c.V0);
    c.V0 = 0xC;
    c.V1 = 0xD;
    m.WriteU32(c.S2 + 0x34, c.V0);
    c.V0 = 0xE;
    m.WriteU32(c.S2, 0);
    m.WriteU32(c.S2 + 0x54, c.A0);
    m.WriteU32(c.S2 + 0x3C, c.V1);
    m.WriteU32(c.S2 + 0x60, c.V0);
    m.WriteU32(c.S2 + 0x38, c.V1);
    m.WriteU32(c.S2 + 0x50, c.A0);
    c.RA = m.ReadU32(c.SP + 0x1C);
    c.S2 = m.ReadU32(c.SP + 0x18);
    c.S1 = m.ReadU32(c.SP + 0x14);
    c.S0 = m.ReadU32(c.SP + 0x10);
    c.SP += 0x20;
    return;
}

// ptr_80108344 @ 0x80108344 [COMPLEX: 278 insns, 16 blocks, 10 calls]
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_80108344(CpuContext c, IMemory m) {
    CallRing.Enter(0x80108344U);
    // A0 is the record to update (kept in S1). A1 (kept in S2) is passed only to func_8001DC5C and
    // func_8001DCB4.
    c.SP -= 0x38;
    m.WriteU32(c.SP + 0x2c, c.S1);
    c.S1 = c.A0;
    m.WriteU32(c.SP + 0x30, c.S2);
    c.S2 = c.A1;
    m.WriteU32(c.SP + 0x34, c.RA);
    m.WriteU32(c.SP + 0x28, c.S0);
    // Nothing happens unless the signed halfword at +0x192 is nonzero. It is cleared at the end,
    // so one call uses it up.
    c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x192);
    if (c.A1 != 0U) {
    // +0x422 holds a partner index j, and S0 = 0x800AD984 + 0x654*j. Since 0x800AD984 = 0x800AD330
    // + 0x654, this is the same address ptr_801081E8 gives record j.
    c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x422);
    c.V0 = c.V1 << 3;
    c.V0 -= c.V1;
    c.V0 <<= 2;
    c.V0 -= c.V1;
    c.V1 = c.V0 << 4;
    c.V1 -= c.V0;
    c.V1 <<= 2;
    c.V0 = 0x800B0000U;
    c.V0 -= 0x267C;
    c.S0 = c.V1 + c.V0;
    // Picks A1 for func_8001DC5C. It is 0x63A when +0x34 is 0xC and +0x406 is 0x20, and 0xD when
    // +0x34 is 0xC with any other +0x406. When +0x34 is not 0xC, it is the +0x192 value itself.
    c.V1 = m.ReadU32(c.S1 + 0x34);
    c.V0 = 0xC;
    if (c.V1 != c.V0) { c.V0 = 0x20; }
    else {
    c.V0 = 0x20;
    c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x406);
    if (c.V1 != c.V0) { c.A1 = 0x63A; }
    else {
    c.A1 = 0x63A;
    c.A0 = c.S2;
    goto L_80108414;
    }
    c.A0 = c.S2;
    c.A1 = 0xD;
    goto L_80108414;
    }
    c.A0 = c.S2;
    L_80108414:
    c.RA = 0x801083E0U;
    func_8001DC5C(c, m);
    // func_8001DCB4 gets S2, the +0x192 value read again, and the partner's word at +0x30.
    c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x192);
    c.A2 = m.ReadU32(c.S0 + 0x30);
    c.A0 = c.S2;
    c.RA = 0x801083F0U;
    func_8001DCB4(c, m);
    // This copy of the partner's +8 is temporary; it is overwritten below once the sine offset is
    // added.
    c.V0 = (uint)m.ReadU16(c.S0 + 8);
    // The partner's +10 is adjusted before it is stored. When +0x34 is 0x54D, it gains 0x190 if
    // +0x406 is 0x20, stays as is if +0x406 is 0x14, and loses 0x64 otherwise. When +0x34 is 0x552
    // or 0x554, it loses 0x64. Any other +0x34 copies it unchanged. Example: partner 0x200 with
    // +0x34 = 0x552 gives 0x19C.
    c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x406);
    m.WriteU16(c.S1 + 8, (ushort)c.V0);
    c.V0 = 0x20;
    if (c.A0 != c.V0) { c.V0 = 0x54D; }
    else {
    c.V0 = 0x54D;
    c.V1 = m.ReadU32(c.S1 + 0x34);
    if (c.V1 != c.V0) { goto L_80108478; }
    c.V0 = (uint)m.ReadU16(c.S0 + 10);
    c.V0 += 0x190;
    goto L_8010852C;
    }
    c.V1 = m.ReadU32(c.S1 + 0x34);
    if (c.V1 != c.V0) { c.V0 = 0x552; goto L_80108488; }
    c.V0 = 0x552;
    c.V0 = 0x14;
    if (c.A0 != c.V0) { goto L_80108478; }
    else { goto L_80108510; }
    L_80108478:
    c.V0 = 0x552;
    L_80108488:
    if (c.V1 != c.V0) { c.V0 = 0x554;
    if (c.V1 != c.V0) { c.V0 = 0x54D;
    if (c.V1 != c.V0) { goto L_80108510;
    } } }
    c.V0 = (uint)m.ReadU16(c.S0 + 10);
    c.V0 -= 0x64;
    goto L_8010852C;
    L_80108510:
    c.V0 = (uint)m.ReadU16(c.S0 + 10);
    L_8010852C:
    m.WriteU16(c.S1 + 10, (ushort)c.V0);
    // Halfwords +12 to +18 are copied straight from the partner; +16 (0x10) is the angle used
    // below.
    c.V0 = (uint)m.ReadU16(c.S0 + 12);
    m.WriteU16(c.S1 + 12, (ushort)c.V0);
    c.V0 = (uint)m.ReadU16(c.S0 + 14);
    m.WriteU16(c.S1 + 14, (ushort)c.V0);
    c.V0 = (uint)m.ReadU16(c.S0 + 16);
    m.WriteU16(c.S1 + 16, (ushort)c.V0);
    c.V0 = (uint)m.ReadU16(c.S0 + 18);
    c.A0 = c.S1;
    m.WriteU16(c.S1 + 18, (ushort)c.V0);
    // func_8006F1D8 gets the record, the partner's +0x34 and +0x30, and pointers to three stack
    // words. SP+0x18 goes in A3, while SP+0x1C and SP+0x20 are the fifth and sixth arguments at
    // SP+0x10 and SP+0x14. Only SP+0x20 is read afterwards, as a length r.
    c.V0 = c.SP + 0x1C;
    m.WriteU32(c.SP + 0x10, c.V0);
    c.V0 = c.SP + 0x20;
    m.WriteU32(c.SP + 0x14, c.V0);
    c.A1 = m.ReadU32(c.S0 + 0x34);
    c.A2 = m.ReadU32(c.S0 + 0x30);
    c.A3 = c.SP + 0x18;
    c.RA = 0x801084CCU;
    func_8006F1D8(c, m);
    // rsin of the partner's angle times r, shifted right by 16, is added to the partner's +8 to
    // give this record's +8. Only the low 32 bits (LO) count; sin 2048 with r 65536 adds 2048.
    c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10);
    c.RA = 0x801084D8U;
    rsin(c, m);
    c.V1 = m.ReadU32(c.SP + 0x20);
    long hsin = (long)(int)c.V0 * (long)(int)c.V1;
    c.LO = (uint)hsin;
    c.HI = (uint)(hsin >> 32);
    c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x10);
    // The next two calls use this record's +0x10, now equal to the partner's, plus 0x400. That is
    // a quarter turn on the 4096-unit circle of rsin/rcos.
    c.A0 += 0x400;
    c.V0 = (uint)m.ReadU16(c.S0 + 8);
    c.T0 = c.LO;
    c.V1 = (uint)((int)c.T0 >> 16);
    c.V0 += c.V1;
    m.WriteU16(c.S1 + 8, (ushort)c.V0);
    c.RA = 0x80108508U;
    rcos(c, m);
    c.V1 = m.ReadU32(c.SP + 0x20);
    long hcos = (long)(int)c.V0 * (long)(int)c.V1;
    c.LO = (uint)hcos;
    c.HI = (uint)(hcos >> 32);
    c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x10);
    c.A0 += 0x400;
    c.T0 = c.LO;
    // cos(a+0x400)*r >> 12 goes into SP+0x18, replacing what func_8006F1D8 left there.
    c.V0 = (uint)((int)c.T0 >> 12);
    m.WriteU32(c.SP + 0x18, c.V0);
    c.RA = 0x80108530U;
    rsin(c, m);
    c.V1 = m.ReadU32(c.SP + 0x20);
    // The sine is negated before the multiply, and the shifted result is negated again into A2. A2
    // is thus about sin*r>>12, but it can differ by one because the arithmetic shift rounds down.
    // A1 is the negated cosine term.
    c.V0 = 0U - c.V0;
    long h0 = (long)(int)c.V0 * (long)(int)c.V1;
    c.LO = (uint)h0;
    c.HI = (uint)(h0 >> 32);
    c.A1 = m.ReadU32(c.SP + 0x18);
    c.A0 = c.S1;
    c.A1 = 0U - c.A1;
    c.T0 = c.LO;
    c.V0 = (uint)((int)c.T0 >> 12);
    c.A2 = 0U - c.V0;
    m.WriteU32(c.SP + 0x20, c.V0);
    c.RA = 0x8010855CU;
    func_8006F00C(c, m);
    // The partner's byte +6 is copied before func_8007A45C runs on the record.
    c.V0 = (uint)m.ReadU8(c.S0 + 6);
    c.A0 = c.S1;
    m.WriteU8(c.S1 + 6, (byte)c.V0);
    c.RA = 0x8010856CU;
    func_8007A45C(c, m);
    // Both records get byte +0x587 = 1. Each first halfword holds index+1, so subtracting 1 puts
    // the partner's index into this record's +0x422 and this record's index into the partner's
    // +0x424.
    c.V0 = 1;
    m.WriteU16(c.S1 + 0x192, 0);
    m.WriteU8(c.S1 + 0x587, (byte)c.V0);
    m.WriteU8(c.S0 + 0x587, (byte)c.V0);
    c.V0 = (uint)m.ReadU16(c.S0);
    c.V1 = (uint)m.ReadU16(c.S1);
    c.V0 -= 1;
    c.V1 -= 1;
    m.WriteU16(c.S1 + 0x422, (ushort)c.V0);
    m.WriteU16(c.S0 + 0x424, (ushort)c.V1);
    }
    c.RA = m.ReadU32(c.SP + 0x34);
    c.S2 = m.ReadU32(c.SP + 0x30);
    c.S1 = m.ReadU32(c.SP + 0x2C);
    c.S0 = m.ReadU32(c.SP + 0x28);
    c.SP += 0x38;
    return;
}

// ptr_801085AC @ 0x801085AC [MODERATE: 72 insns, 4 blocks, 2 calls]
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801085AC(CpuContext c, IMemory m) {
    CallRing.Enter(0x801085ACU);
    // V0 = 0x800DE008 + 936*A0, built as ((7a*4 + a)*4 + a)*8. 936 bytes is 18 entries of 0x34
    // bytes.
    c.V1 = 0x800E0000U;
    c.V1 -= 0x1FF8;
    c.V0 = c.A0 << 3;
    c.V0 -= c.A0;
    c.V0 <<= 2;
    c.V0 += c.A0;
    c.V0 <<= 2;
    c.V0 += c.A0;
    c.V0 <<= 3;
    c.V0 += c.V1;
    // Each 0x34-byte entry gets a count at +0 and ids at +4 (and +8 when the count is 2). A second
    // set goes at +0x1C (and +0x20), each id being its first-set id plus 0x3EB, e.g. 0x13A and
    // 0x525 in entry 0. Every offset is written once, so the order of stores does not matter.
    c.A0 = 1;
    c.V1 = 0x13A;
    m.WriteU32(c.V0 + 4, c.V1);
    c.V1 = 0x525;
    m.WriteU32(c.V0 + 0x1C, c.V1);
    c.V1 = 0x14E;
    m.WriteU32(c.V0 + 0x38, c.V1);
    c.V1 = 0x539;
    m.WriteU32(c.V0 + 0x50, c.V1);
    c.V1 = 0x13D;
    m.WriteU32(c.V0 + 0x6C, c.V1);
    c.V1 = 0x528;
    m.WriteU32(c.V0 + 0x84, c.V1);
    c.V1 = 0x14C;
    m.WriteU32(c.V0 + 0xA0, c.V1);
    c.V1 = 0x537;
    m.WriteU32(c.V0 + 0xB8, c.V1);
    c.V1 = 0x139;
    m.WriteU32(c.V0 + 0xD4, c.V1);
    c.V1 = 0x524;
    m.WriteU32(c.V0 + 0xEC, c.V1);
    c.V1 = 0x145;
    m.WriteU32(c.V0 + 0x108, c.V1);
    c.V1 = 0x530;
    m.WriteU32(c.V0 + 0x120, c.V1);
    c.V1 = 0x14D;
    m.WriteU32(c.V0 + 0x13C, c.V1);
    c.V1 = 0x538;
    // A1 = 2 is the count for the five two-id entries at +0x16C, +0x1A0, +0x23C, +0x270 and
    // +0x30C. The other 13 entries get A0 = 1.
    c.A1 = 2;
    m.WriteU32(c.V0 + 0x154, c.V1);
    c.V1 = 0x141;
    m.WriteU32(c.V0 + 0x170, c.V1);
    c.V1 = 0x52C;
    m.WriteU32(c.V0 + 0x188, c.V1);
    c.V1 = 0x142;
    m.WriteU32(c.V0 + 0x174, c.V1);
    c.V1 = 0x52D;
    m.WriteU32(c.V0 + 0x18C, c.V1);
    c.V1 = 0x149;
    m.WriteU32(c.V0 + 0x1A4, c.V1);
    c.V1 = 0x534;
    m.WriteU32(c.V0 + 0x1BC, c.V1);
    c.V1 = 0x14A;
    m.WriteU32(c.V0 + 0x1A8, c.V1);
    c.V1 = 0x535;
    m.WriteU32(c.V0 + 0x1C0, c.V1);
    c.V1 = 0x140;
    m.WriteU32(c.V0 + 0x1D8, c.V1);
    c.V1 = 0x52B;
    m.WriteU32(c.V0, c.A0);
    m.WriteU32(c.V0 + 0x34, c.A0);
    m.WriteU32(c.V0 + 0x68, c.A0);
    m.WriteU32(c.V0 + 0x9C, c.A0);
    m.WriteU32(c.V0 + 0xD0, c.A0);
    m.WriteU32(c.V0 + 0x104, c.A0);
    m.WriteU32(c.V0 + 0x138, c.A0);
    m.WriteU32(c.V0 + 0x16C, c.A1);
    m.WriteU32(c.V0 + 0x1A0, c.A1);
    m.WriteU32(c.V0 + 0x1D4, c.A0);
    m.WriteU32(c.V0 + 0x1F0, c.V1);
    c.V1 = 0x13F;
    m.WriteU32(c.V0 + 0x20C, c.V1);
    c.V1 = 0x52A;
    m.WriteU32(c.V0 + 0x224, c.V1);
    c.V1 = 0x143;
    m.WriteU32(c.V0 + 0x240, c.V1);
    c.V1 = 0x52E;
    m.WriteU32(c.V0 + 0x258, c.V1);
    c.V1 = 0x144;
    m.WriteU32(c.V0 + 0x244, c.V1);
    c.V1 = 0x52F;
    m.WriteU32(c.V0 + 0x25C, c.V1);
    c.V1 = 0x13B;
    m.WriteU32(c.V0 + 0x274, c.V1);
    c.V1 = 0x526;
    m.WriteU32(c.V0 + 0x28C, c.V1);
    c.V1 = 0x13C;
    m.WriteU32(c.V0 + 0x278, c.V1);
    c.V1 = 0x527;
    m.WriteU32(c.V0 + 0x290, c.V1);
    c.V1 = 0x148;
    m.WriteU32(c.V0 + 0x2A8, c.V1);
    c.V1 = 0x533;
    m.WriteU32(c.V0 + 0x2C0, c.V1);
    c.V1 = 0x13E;
    m.WriteU32(c.V0 + 0x2DC, c.V1);
    c.V1 = 0x529;
    m.WriteU32(c.V0 + 0x2F4, c.V1);
    c.V1 = 0x146;
    m.WriteU32(c.V0 + 0x310, c.V1);
    c.V1 = 0x531;
    m.WriteU32(c.V0 + 0x328, c.V1);
    c.V1 = 0x147;
    m.WriteU32(c.V0 + 0x314, c.V1);
    c.V1 = 0x532;
    m.WriteU32(c.V0 + 0x32C, c.V1);
    c.V1 = 0x14F;
    m.WriteU32(c.V0 + 0x344, c.V1);
    c.V1 = 0x53A;
    m.WriteU32(c.V0 + 0x35C, c.V1);
    c.V1 = 0x14B;
    m.WriteU32(c.V0 + 0x378, c.V1);
    c.V1 = 0x536;
    m.WriteU32(c.V0 + 0x208, c.A0);
    m.WriteU32(c.V0 + 0x23C, c.A1);
    m.WriteU32(c.V0 + 0x270, c.A1);
    m.WriteU32(c.V0 + 0x2A4, c.A0);
    m.WriteU32(c.V0 + 0x2D8, c.A0);
    m.WriteU32(c.V0 + 0x30C, c.A1);
    m.WriteU32(c.V0 + 0x340, c.A0);
    m.WriteU32(c.V0 + 0x374, c.A0);
    m.WriteU32(c.V0 + 0x390, c.V1);
    return;
}

// func_80108798 @ 0x80108798 [COMPLEX: 106 insns, 8 blocks, 0 calls]
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80108798(CpuContext c, IMemory m) {
    CallRing.Enter(0x80108798U);
    // Two passes (A3 = 0, 1) walk records at 0x800AD330 + 0x654*(k+1), the layout ptr_801081E8
    // uses, while A0 steps through 6-byte entries at 0x800DF168.
    c.A3 = 0U;
    c.V0 = 0x800B0000U;
    c.T3 = c.V0 - 0x2CD0;
    c.T2 = 0xFF;
    c.T1 = 0xEC;
    c.T0 = 4;
    c.V0 = 0x800E0000U;
    c.A0 = c.V0 - 0xE98;
    c.A2 = 0x654;
    do {
        c.A1 = c.A2 + c.T3;
        // Writes happen only when +0x406 is 0x1A. Then +0x408 of 0 or 1 gives (0xFF,0xEC,4), 2
        // gives (0xD4,0x54,0xC6), and 5 gives (0xF4,0xCA,0x84). Any other value leaves the entry
        // unchanged but still advances 6 bytes, so fighter i always maps to entry i.
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x406);
        c.V0 = 0x1A;
        if (c.V1 != c.V0) {
            c.V0 = 1;
        } else {
        c.V0 = 1;
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x408);
        // A value of 1 reaches the first triple through this equality test, and 0 through the zero
        // test below. A negative value fails both and takes the skip path.
        if (c.V1 == c.V0) {
        c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
        } else {
        c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
        if (c.V0 == 0) { 
        c.V0 = 2;
        } else {
        c.V0 = 2;
        if (c.V1 == 0) goto L_80108A74;
        c.A0 = c.A0 + 6;
        goto L_80108CF4;
        } 
        if (c.V1 == c.V0) { c.V0 = 0xD4; goto L_80108BF0; }
        c.V0 = 0xD4;
        c.V0 = 5;
        if (c.V1 == c.V0) { c.V0 = 0xF4; goto L_80108CB0; }
        c.V0 = 0xF4;
        c.A0 = c.A0 + 6;
        goto L_80108CF4;
        }
        L_80108A74:
        m.WriteU16(c.A0, (ushort)c.T2);
        m.WriteU16(c.A0 + 2, (ushort)c.T1);
        m.WriteU16(c.A0 + 4, (ushort)c.T0);
        goto L_80108CE8;
        L_80108BF0:
        m.WriteU16(c.A0, (ushort)c.V0);
        c.V0 = 0x54;
        m.WriteU16(c.A0 + 2, (ushort)c.V0);
        c.V0 = 0xC6;
        goto L_80108CE2;
        L_80108CB0:
        m.WriteU16(c.A0, (ushort)c.V0);
        c.V0 = 0xCA;
        m.WriteU16(c.A0 + 2, (ushort)c.V0);
        c.V0 = 0x84;
        L_80108CE2:
        m.WriteU16(c.A0 + 4, (ushort)c.V0);
        }
        L_80108CE8:
        c.A0 = c.A0 + 6;
        L_80108CF4:
        c.A3 = c.A3 + 1;
        c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
        if (c.V0 == 0) break;
        c.A2 = c.A2 + 0x654;
    } while ((int)c.A3 < 2);
    c.A2 = c.A2 + 0x654;
    return;
}

// ptr_80108868 @ 0x80108868 [MODERATE: 18 insns, 4 blocks, 2 calls]
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_80108868(CpuContext c, IMemory m) {
    CallRing.Enter(0x80108868U);
    // A0 is passed on unchanged as func_80108890's counter pointer; func_80108798 never reads it
    // and overwrites A0.
    c.SP -= 0x18;
    m.WriteU32(c.SP + 0x10, c.RA);
    c.RA = 0x80108878U;
    func_80108890(c, m);
    c.RA = 0x80108880U;
    func_80108798(c, m);
    c.RA = m.ReadU32(c.SP + 0x10);
    c.SP += 0x18;
    return;
}

// func_80108890 @ 0x80108890 [COMPLEX: 67 insns, 3 blocks, 2 calls]
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80108890(CpuContext c, IMemory m) {
    CallRing.Enter(0x80108890U);
    c.SP -= 0x30;
    m.WriteU32(c.SP + 0x1C, c.S3);
    // A0 points to a 32-bit counter that picks each pass's slot and is advanced once per pass.
    c.S3 = c.A0;
    m.WriteU32(c.SP + 0x18, c.S2);
    c.S2 = 0;
    c.V0 = 0x800B0000U;
    m.WriteU32(c.SP + 0x24, c.S5);
    // S5 = 0x800B2BA8 is the base of 0x2C-byte slots indexed by the counter. S4 = 0x800DD988
    // receives the counters, and S0 = 0x8010BC3C is a table of eight words.
    c.S5 = c.V0 + 0x2BA8;
    c.V0 = 0x800E0000U;
    m.WriteU32(c.SP + 0x20, c.S4);
    c.S4 = c.V0 - 0x2678;
    m.WriteU32(c.SP + 0x14, c.S1);
    c.S1 = 0x180;
    c.V0 = 0x80110000U;
    m.WriteU32(c.SP + 0x10, c.S0);
    c.S0 = c.V0 - 0x43C4;
    m.WriteU32(c.SP + 0x28, c.RA);
    // Each pass calls func_80058018(next table word, 0x800AB2A0, 0x800B2BA8 + 0x2C*counter),
    // stores the counter at S4 + 0x180 + 4*pass, then increments it. Starting at 5, it uses slots
    // 5..12, writes 5..12 to S4+0x180..0x19C and leaves 13.
    do {
        c.A0 = m.ReadU32(c.S0);
        c.S0 += 4;
        c.S2++;
        c.A1 = 0x800B0000U;
        c.V0 = m.ReadU32(c.S3);
        c.A1 -= 0x4D60;
        // A2 = 44*counter, built as (3v*4 - v)*4. The counter is read again after the call, so any
        // change func_80058018 makes to it carries into the stored value.
        c.A2 = c.V0 << 1;
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.A2 += c.S5;
        c.RA = 0x80108908U;
        func_80058018(c, m);
        c.V1 = m.ReadU32(c.S3);
        c.V0 = c.S1 + c.S4;
        m.WriteU32(c.V0, c.V1);
        c.V0 = m.ReadU32(c.S3);
        c.V0++;
        m.WriteU32(c.S3, c.V0);
        // The loop stops once S2 reaches 8, after exactly eight passes.
        c.V0 = (uint)((int)c.S2 < 8 ? 1 : 0);
        if (c.V0 == 0) break;
        c.S1 += 4;
    } while ((int)c.S2 < 8);
    c.S1 += 4;
    c.RA = m.ReadU32(c.SP + 0x28);
    c.S5 = m.ReadU32(c.SP + 0x24);
    c.S4 = m.ReadU32(c.SP + 0x20);
    c.S3 = m.ReadU32(c.SP + 0x1C);
    c.S2 = m.ReadU32(c.SP + 0x18);
    c.S1 = m.ReadU32(c.SP + 0x14);
    c.S0 = m.ReadU32(c.SP + 0x10);
    c.SP += 0x30;
    return;
}

}
