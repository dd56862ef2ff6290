/*
 * Builds a 36-byte table of code addresses and implements the routines it names, all working on a
 * CpuContext register file and an IMemory address space. The record initialisers fill fixed-stride
 * blocks: 244-byte records at 0x800D6B48, and 1620-byte records at 0x800AD330 paired with 160-byte
 * records at 0x800D57A0. ptr_801082F0 runs func_80108318, which advances a counter the caller
 * points to four times, then func_80108204, which reads the 1620-byte records at indices 1 and 2
 * and writes three 16-bit values per record. Arguments arrive in A0–A2 and results go to memory.
 * Routines that call others save RA and any S registers they use in a frame carved from SP, and
 * restore them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
/// <summary>
/// Each load overwrites S1, so only the sign-extended byte at 0x77C8 is still in S1 when control
/// passes through Dispatcher to 0x801191F0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_801191C4(CpuContext c, IMemory m) { CallRing.Enter(0x801191C4U);
c.S1 = (uint)((sbyte)m.ReadU8(0x00001558U));
c.S1 = (uint)((sbyte)m.ReadU8(0x00001568U));
c.S1 = (uint)((sbyte)m.ReadU8(0x0000157CU));
c.S1 = (uint)((sbyte)m.ReadU8(0x00001590U));
c.S1 = (uint)((sbyte)m.ReadU8(0x000015B4U));
c.S1 = (uint)((sbyte)m.ReadU8(0x000015A0U));
c.S1 = (uint)((sbyte)m.ReadU8(0x000077A8U));
c.S1 = (uint)((sbyte)m.ReadU8(0x000077B0U));
c.S1 = (uint)((sbyte)m.ReadU8(0x000077B8U));
c.S1 = (uint)((sbyte)m.ReadU8(0x000077C0U));
c.S1 = (uint)((sbyte)m.ReadU8(0x000077C8U));
Dispatcher.Call(c, m, 0x801191F0U); }
/// <summary>
/// Fills the table at A0: +0 gets 0x80107F48 and +4 gets 0x80107F50. +16 gets 0x80107F98, +20 gets
/// 0x8010810C (0x80110000 - 0x7EF4) and +28 gets 0x801082F0 (0x80110000 - 0x7D10), which are the
/// entry points of the routines below. +24 gets 0x8010B2CC, and +8, +12 and +32 are zeroed.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107EF0_TOA_rel1(CpuContext c, IMemory m) { CallRing.Enter(0x80107EF0U);
c.V0 = 0x80100000U;
c.V0 = unchecked(c.V0 + 0x7F48U);
m.WriteU32(c.A0, c.V0);
c.V0 = 0x80100000U;
c.V0 = unchecked(c.V0 + 0x7F50U);
m.WriteU32(unchecked(c.A0 + 4U), c.V0);
c.V0 = 0x80110000U;
c.V0 = unchecked(c.V0 - 0x4D34U);
m.WriteU32(unchecked(c.A0 + 24U), c.V0);
c.V0 = 0x80110000U;
c.V0 = unchecked(c.V0 - 0x7D10U);
m.WriteU32(unchecked(c.A0 + 28U), c.V0);
c.V0 = 0x80100000U;
c.V0 = unchecked(c.V0 + 0x7F98U);
m.WriteU32(unchecked(c.A0 + 16U), c.V0);
c.V0 = 0x80110000U;
// V0 holds the +20 entry while the three zero words are stored, so the zero stores must not reuse
// V0.
c.V0 = unchecked(c.V0 - 0x7EF4U);
m.WriteU32(unchecked(c.A0 + 8U), 0U);
m.WriteU32(unchecked(c.A0 + 12U), 0U);
m.WriteU32(unchecked(c.A0 + 32U), 0U);
m.WriteU32(unchecked(c.A0 + 20U), c.V0);
return; }
/// <summary>
/// Table slot +0 points here. It does nothing and returns at once.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107F48_TOA_rel1(CpuContext c, IMemory m) { CallRing.Enter(0x80107F48U);
return; }
/// <summary>
/// A0 is the object and A1 is passed on. If the word at object+52 is not 703, it calls
/// func_8001FFA8 with the arguments swapped (A0 = A1, A1 = object). Otherwise it only decrements
/// the word at object+48, with no lower bound.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107F50_TOA_rel1(CpuContext c, IMemory m) { CallRing.Enter(0x80107F50U);
c.SP = unchecked(c.SP - 24U);
c.A2 = c.A0;
// RA is saved because func_8001FFA8 overwrites it, and it is restored before returning.
m.WriteU32(unchecked(c.SP + 16U), c.RA);
c.V1 = m.ReadU32(unchecked(c.A2 + 52U));
c.V0 = 703U;
if (c.V1 != c.V0)
{
c.A0 = c.A1;
c.A1 = c.A2;
c.RA = 0x80107F88U;
func_8001FFA8( c, m );
}
else
{
c.A0 = c.A1;
c.V0 = m.ReadU32(unchecked(c.A2 + 48U));
c.V0 = unchecked(c.V0 - 1U);
m.WriteU32(unchecked(c.A2 + 48U), c.V0);
}
c.RA = m.ReadU32(unchecked(c.SP + 16U));
c.SP = unchecked(c.SP + 24U);
return; }
/// <summary>
/// Initialises one 244-byte record, selected by A0, with fixed codes. Several offsets share a value
/// through A0, A1 and A2, which are reused as constants once the index is consumed.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107F98(CpuContext c, IMemory m) { CallRing.Enter(0x80107F98U);
c.V1 = 0x800D0000U;
c.V1 = unchecked(c.V1 + 0x6B48U);
// Record address = 0x800D6B48 + 244 * A0: ((A0 << 4) - A0) << 2 = 60 * A0, plus A0 gives 61 * A0,
// and << 2 gives 244 * A0. For example, A0 = 2 gives 0x800D6D30. The highest offset written is
// +240, so each record fits within one stride.
c.V0 = unchecked(c.A0 << 4);
c.V0 = unchecked(c.V0 - c.A0);
c.V0 = unchecked(c.V0 << 2);
c.V0 = unchecked(c.V0 + c.A0);
c.V0 = unchecked(c.V0 << 2);
c.V0 = unchecked(c.V0 + c.V1);
c.V1 = 674U;
c.A2 = 657U;
m.WriteU32(unchecked(c.V0 + 224U), c.V1);
c.V1 = 658U;
m.WriteU32(unchecked(c.V0 + 20U), c.V1);
c.V1 = 3U;
m.WriteU32(unchecked(c.V0 + 28U), c.V1);
c.V1 = 664U;
c.A0 = 665U;
c.A1 = 666U;
m.WriteU32(unchecked(c.V0 + 160U), c.V1);
c.V1 = 667U;
m.WriteU32(unchecked(c.V0 + 200U), c.V1);
c.V1 = 669U;
m.WriteU32(unchecked(c.V0 + 208U), c.V1);
c.V1 = 670U;
m.WriteU32(unchecked(c.V0 + 212U), c.V1);
c.V1 = 672U;
m.WriteU32(unchecked(c.V0 + 220U), c.V1);
c.V1 = 673U;
m.WriteU32(unchecked(c.V0 + 40U), c.V1);
c.V1 = 663U;
m.WriteU32(unchecked(c.V0 + 8U), c.V1);
c.V1 = 695U;
m.WriteU32(unchecked(c.V0 + 52U), c.V1);
c.V1 = 696U;
m.WriteU32(unchecked(c.V0 + 56U), c.V1);
c.V1 = 701U;
m.WriteU32(unchecked(c.V0 + 60U), c.V1);
c.V1 = 702U;
m.WriteU32(unchecked(c.V0 + 64U), c.V1);
c.V1 = 699U;
m.WriteU32(unchecked(c.V0 + 68U), c.V1);
c.V1 = 700U;
m.WriteU32(unchecked(c.V0 + 72U), c.V1);
c.V1 = 697U;
m.WriteU32(unchecked(c.V0 + 76U), c.V1);
c.V1 = 698U;
m.WriteU32(unchecked(c.V0 + 80U), c.V1);
c.V1 = 691U;
m.WriteU32(unchecked(c.V0 + 84U), c.V1);
c.V1 = 692U;
m.WriteU32(unchecked(c.V0 + 88U), c.V1);
c.V1 = 693U;
m.WriteU32(unchecked(c.V0 + 92U), c.V1);
c.V1 = 694U;
m.WriteU32(unchecked(c.V0 + 96U), c.V1);
c.V1 = 689U;
m.WriteU32(unchecked(c.V0 + 100U), c.V1);
c.V1 = 690U;
m.WriteU32(unchecked(c.V0 + 104U), c.V1);
c.V1 = 644U;
m.WriteU32(unchecked(c.V0 + 16U), c.A0);
m.WriteU32(unchecked(c.V0 + 204U), c.A0);
m.WriteU32(unchecked(c.V0 + 216U), c.A0);
c.A0 = 648U;
m.WriteU32(unchecked(c.V0 + 108U), c.V1);
c.V1 = 645U;
m.WriteU32(unchecked(c.V0 + 196U), c.A1);
m.WriteU32(unchecked(c.V0 + 192U), c.A1);
c.A1 = 646U;
m.WriteU32(unchecked(c.V0 + 128U), c.V1);
c.V1 = 649U;
m.WriteU32(c.V0, c.A2);
m.WriteU32(unchecked(c.V0 + 176U), c.A0);
m.WriteU32(unchecked(c.V0 + 124U), c.A1);
m.WriteU32(unchecked(c.V0 + 140U), c.V1);
c.V1 = 730U;
m.WriteU32(unchecked(c.V0 + 156U), c.V1);
c.V1 = 723U;
m.WriteU32(unchecked(c.V0 + 164U), c.V1);
c.V1 = 721U;
m.WriteU32(unchecked(c.V0 + 136U), c.A0);
m.WriteU32(unchecked(c.V0 + 132U), c.A0);
m.WriteU32(unchecked(c.V0 + 112U), c.A1);
m.WriteU32(unchecked(c.V0 + 116U), c.A0);
m.WriteU32(unchecked(c.V0 + 168U), c.A2);
m.WriteU32(unchecked(c.V0 + 172U), c.A2);
m.WriteU32(unchecked(c.V0 + 180U), 0U);
m.WriteU32(unchecked(c.V0 + 188U), c.A2);
m.WriteU32(unchecked(c.V0 + 228U), 0U);
m.WriteU32(unchecked(c.V0 + 232U), 0U);
m.WriteU32(unchecked(c.V0 + 236U), 0U);
m.WriteU32(unchecked(c.V0 + 240U), c.V1);
return; }
/// <summary>
/// Initialises the 1620-byte record at index A0 + 1 and the 160-byte record at index A0. The record
/// stores its own index and a count of 28, marks the small record's first 28 words with 0xFFFFFFFF,
/// then sets chosen words to 0 through 14.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_8010810C(CpuContext c, IMemory m) { CallRing.Enter(0x8010810CU);
c.T0 = 0U;
c.T1 = 0xFFFFFFFFU;
c.A1 = 0x800B0000U;
c.A1 = unchecked(c.A1 - 0x2CD0U);
// Offset = 1620 * (A0 + 1): ((n << 3) - n) << 2 minus n gives 27n, and ((27n << 4) - 27n) << 2
// gives 1620n, which is 0x654. For example, A0 = 0 gives 0x800AD994.
c.A2 = unchecked(c.A0 + 1U);
c.V1 = unchecked(c.A2 << 3);
c.V1 = unchecked(c.V1 - c.A2);
c.V1 = unchecked(c.V1 << 2);
c.V1 = unchecked(c.V1 - c.A2);
c.V0 = unchecked(c.V1 << 4);
c.V0 = unchecked(c.V0 - c.V1);
c.V0 = unchecked(c.V0 << 2);
c.V0 = unchecked(c.V0 + c.A1);
c.A3 = c.V0;
// The small record address is 0x800D57A0 + 160 * A0, because ((A0 << 2) + A0) << 5 = 160 * A0.
c.V1 = unchecked(c.A0 << 2);
c.V1 = unchecked(c.V1 + c.A0);
c.V1 = unchecked(c.V1 << 5);
c.V0 = 0x800D0000U;
c.V0 = unchecked(c.V0 + 0x57A0U);
c.A1 = unchecked(c.V1 + c.V0);
c.V1 = c.A1;
c.V0 = 28U;
m.WriteU16(c.A3, (ushort)(c.A2));
m.WriteU16(unchecked(c.A3 + 1088U), (ushort)(c.V0));
// The count is re-read from +1088 on each pass, and a word is written before the test. At least
// one word is therefore filled even when the count is zero or negative. With 28, words 0 to 27
// (112 bytes) become 0xFFFFFFFF.
while (true)
{
m.WriteU32(c.V1, c.T1);
c.V0 = (uint)((short)m.ReadU16(unchecked(c.A3 + 1088U)));
c.T0 = unchecked(c.T0 + 1U);
c.V0 = unchecked((uint)(((int)c.T0 < (int)c.V0) ? 1 : 0));
if (c.V0 == 0U) break;
c.V1 = unchecked(c.V1 + 4U);
}
c.V1 = unchecked(c.V1 + 4U);
c.V0 = 1U;
m.WriteU32(unchecked(c.A1 + 4U), c.V0);
c.V0 = 2U;
m.WriteU32(unchecked(c.A1 + 8U), c.V0);
c.V0 = 3U;
m.WriteU32(unchecked(c.A1 + 12U), c.V0);
c.V0 = 4U;
m.WriteU32(unchecked(c.A1 + 24U), c.V0);
c.V0 = 5U;
m.WriteU32(unchecked(c.A1 + 28U), c.V0);
c.V0 = 6U;
m.WriteU32(unchecked(c.A1 + 32U), c.V0);
c.V0 = 7U;
m.WriteU32(unchecked(c.A1 + 44U), c.V0);
c.V0 = 8U;
m.WriteU32(unchecked(c.A1 + 48U), c.V0);
c.V0 = 9U;
c.A0 = 10U;
m.WriteU32(unchecked(c.A1 + 52U), c.V0);
c.V0 = 11U;
m.WriteU32(unchecked(c.A1 + 72U), c.V0);
c.V0 = 12U;
c.V1 = 13U;
m.WriteU32(unchecked(c.A1 + 76U), c.V0);
c.V0 = 14U;
// These stores overwrite part of the fill. Offsets 56 and 60 both get 10, and offsets 80 and 84
// both get 13, while words left untouched stay 0xFFFFFFFF.
m.WriteU32(c.A1, 0U);
m.WriteU32(unchecked(c.A1 + 60U), c.A0);
m.WriteU32(unchecked(c.A1 + 84U), c.V1);
m.WriteU32(unchecked(c.A1 + 96U), c.V0);
m.WriteU32(unchecked(c.A1 + 80U), c.V1);
m.WriteU32(unchecked(c.A1 + 56U), c.A0);
return; }
/// <summary>
/// Visits the 1620-byte records at indices 1 and 2 (A2 starts at 0x654 and steps by 0x654). For
/// each one, a three-halfword output entry at 0x800DF168 + 6 * pass may be set.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void func_80108204(CpuContext c, IMemory m) { CallRing.Enter(0x80108204U);
c.A3 = 0U;
c.V0 = 0x800B0000U;
c.T2 = unchecked(c.V0 - 0x2CD0U);
c.V0 = 0x80110000U;
c.T1 = unchecked(c.V0 - 0x4990U);
c.T0 = 0x50U;
c.V0 = 0x800E0000U;
c.A0 = unchecked(c.V0 - 0xE98U);
c.A2 = 0x654U;
while (true)
{
c.A1 = unchecked(c.A2 + c.T2);
c.V1 = (uint)((short)m.ReadU16(unchecked(c.A1 + 1030U)));
c.V0 = 0xCU;
// Only records whose signed halfword at +1030 equals 12 are examined further.
if (c.V1 == c.V0)
{
c.V1 = (uint)((short)m.ReadU16(unchecked(c.A1 + 1032U)));
// The unsigned compare also rejects negative selectors, because the sign-extended value becomes a
// large uint. Only 0 to 5 index the 4-byte table at 0x8010B670.
c.V0 = unchecked((uint)((c.V1 < 0x6U) ? 1 : 0));
if (c.V0 == 0U)
{
c.V0 = unchecked(c.V1 << 2);
}
else
{
c.V0 = unchecked(c.V1 << 2);
c.V0 = unchecked(c.V0 + c.T1);
c.V0 = m.ReadU32(c.V0);
// The table word is switched on as a code address. Inline cases write three halfwords, and case
// 0x80108294 writes 0x50 into all three. The call_ cases and the default Dispatcher path hand
// control away and return at once, so no later record is visited.
switch (c.V0)
{
case 0x80108264U:
c.V0 = 0x6EU;
m.WriteU16(c.A0, (ushort)(c.V0));
c.V0 = 0x26U;
m.WriteU16(unchecked(c.A0 + 2U), (ushort)(c.V0));
c.V0 = 0x72U;
m.WriteU16(unchecked(c.A0 + 4U), (ushort)(c.V0));
break;
case 0x8010827CU:
c.V0 = 0x7FU;
m.WriteU16(c.A0, (ushort)(c.V0));
c.V0 = 0x10U;
m.WriteU16(unchecked(c.A0 + 2U), (ushort)(c.V0));
c.V0 = 0x3U;
m.WriteU16(unchecked(c.A0 + 4U), (ushort)(c.V0));
break;
case 0x80108294U:
m.WriteU16(c.A0, (ushort)(c.T0));
m.WriteU16(unchecked(c.A0 + 2U), (ushort)(c.T0));
m.WriteU16(unchecked(c.A0 + 4U), (ushort)(c.T0));
break;
case 0x801082A4U:
c.V0 = 0x22U;
m.WriteU16(c.A0, (ushort)(c.V0));
c.V0 = 0x3AU;
m.WriteU16(unchecked(c.A0 + 2U), (ushort)(c.V0));
c.V0 = 0x4CU;
m.WriteU16(unchecked(c.A0 + 4U), (ushort)(c.V0));
break;
case 0x801082BCU:
c.V0 = 0xACU;
m.WriteU16(c.A0, (ushort)(c.V0));
c.V0 = 0xA4U;
m.WriteU16(unchecked(c.A0 + 2U), (ushort)(c.V0));
c.V0 = 0x5CU;
m.WriteU16(unchecked(c.A0 + 4U), (ushort)(c.V0));
break;
case 0x801082D4U:
break;
case 0x80108464U:
call_80108464( c, m ); return;
case 0x80108488U:
call_80108488( c, m ); return;
case 0x801084ACU:
call_801084AC( c, m ); return;
case 0x801084D0U:
call_801084D0( c, m ); return;
case 0x801084F8U:
call_801084F8( c, m ); return;
case 0x80108520U:
call_80108520( c, m ); return;
default:
Dispatcher.Call(c, m, c.V0); return;
}
}
}
// The output pointer advances 6 bytes per record even when nothing was written, keeping each entry
// aligned with its record.
c.A0 = unchecked(c.A0 + 6U);
c.A3 = unchecked(c.A3 + 1U);
c.V0 = unchecked((uint)(((int)c.A3 < 2) ? 1 : 0));
if (c.V0 == 0U) break;
c.A2 = unchecked(c.A2 + 0x654U);
}
c.A2 = unchecked(c.A2 + 0x654U);
return; }
/// <summary>
/// Runs func_80108318 with the caller's A0 as the counter pointer, then func_80108204. RA is saved
/// in a 24-byte frame so it survives both calls.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_801082F0(CpuContext c, IMemory m) { CallRing.Enter(0x801082F0U);
c.SP = unchecked(c.SP - 24U);
m.WriteU32(unchecked(c.SP + 16U), c.RA);
c.RA = 0x80108300U;
func_80108318( c, m );
c.RA = 0x80108308U;
func_80108204( c, m );
c.RA = m.ReadU32(unchecked(c.SP + 16U));
c.SP = unchecked(c.SP + 24U);
return; }
/// <summary>
/// S3 holds the counter address taken from A0. For each of the four words in the table at
/// 0x8010B6A0, it calls func_80058018 with that word, 0x800AB2A0, and 0x800B2BA8 + 44 * counter. It
/// then stores the counter at 0x800DD988 + 0x68 + 4 * i and increments it.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void func_80108318(CpuContext c, IMemory m) { CallRing.Enter(0x80108318U);
c.SP = unchecked(c.SP - 48U);
m.WriteU32(unchecked(c.SP + 28U), c.S3);
c.S3 = c.A0;
m.WriteU32(unchecked(c.SP + 24U), c.S2);
c.S2 = 0U;
c.V0 = 0x800B0000U;
m.WriteU32(unchecked(c.SP + 36U), c.S5);
c.S5 = unchecked(c.V0 + 0x2BA8U);
c.V0 = 0x800E0000U;
m.WriteU32(unchecked(c.SP + 32U), c.S4);
c.S4 = unchecked(c.V0 - 0x2678U);
m.WriteU32(unchecked(c.SP + 20U), c.S1);
c.S1 = 0x68U;
c.V0 = 0x80110000U;
m.WriteU32(unchecked(c.SP + 16U), c.S0);
c.S0 = unchecked(c.V0 - 0x4960U);
m.WriteU32(unchecked(c.SP + 40U), c.RA);
while (true)
{
c.A0 = m.ReadU32(c.S0);
c.S0 = unchecked(c.S0 + 4U);
c.S2 = unchecked(c.S2 + 1U);
c.A1 = 0x800B0000U;
c.V0 = m.ReadU32(c.S3);
c.A1 = unchecked(c.A1 - 0x4D60U);
// The stride is 44 because ((v << 1) + v) << 2 = 12v, subtracting v leaves 11v, and << 2 gives
// 44v. For example, counter 3 gives 0x800B2C2C.
c.A2 = unchecked(c.V0 << 1);
c.A2 = unchecked(c.A2 + c.V0);
c.A2 = unchecked(c.A2 << 2);
c.A2 = unchecked(c.A2 - c.V0);
c.A2 = unchecked(c.A2 << 2);
c.A2 = unchecked(c.A2 + c.S5);
c.RA = 0x80108390U;
func_80058018( c, m );
// The counter is re-read after the call, so any change the callee makes is what gets stored. A
// counter starting at 5 stores 5, 6, 7 and 8 at offsets 0x68 to 0x74 and ends at 9.
c.V1 = m.ReadU32(c.S3);
c.V0 = unchecked(c.S1 + c.S4);
m.WriteU32(c.V0, c.V1);
c.V0 = m.ReadU32(c.S3);
c.V0 = unchecked(c.V0 + 1U);
m.WriteU32(c.S3, c.V0);
c.V0 = unchecked((uint)(((int)c.S2 < 4) ? 1 : 0));
if (c.V0 == 0U) break;
c.S1 = unchecked(c.S1 + 4U);
}
c.S1 = unchecked(c.S1 + 4U);
c.RA = m.ReadU32(unchecked(c.SP + 40U));
c.S5 = m.ReadU32(unchecked(c.SP + 36U));
c.S4 = m.ReadU32(unchecked(c.SP + 32U));
c.S3 = m.ReadU32(unchecked(c.SP + 28U));
c.S2 = m.ReadU32(unchecked(c.SP + 24U));
c.S1 = m.ReadU32(unchecked(c.SP + 20U));
c.S0 = m.ReadU32(unchecked(c.SP + 16U));
c.SP = unchecked(c.SP + 48U);
return; }
}
