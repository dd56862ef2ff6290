/*
 * Routines that act on an emulated register set and memory. Each one enters the call ring with its
 * own address. Routines that make calls save RA and the S registers they use in a stack frame and
 * restore them before returning. Several routines find per-slot records of 1620 bytes by
 * multiplying an index with shift-and-subtract steps. func_8010B904 runs up to two identical
 * passes for one slot, and the three small setters share a flag word and two value words.
 * func_8010BB98 configures an object through a fixed chain of setters, and ptr_80110F58_PSY_rel2
 * flips a ±1024 halfword and a 0/1 byte from positions compared across records.
 */
using System.Runtime.CompilerServices;
using Silk.NET.Input;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Dispatch.Dispatcher;
using DebugLog = RecompOne.Runtime.Diagnostics.Debug;
namespace Recompiled;
public static partial class XMenMutantAcademy2
{
/// <summary>
/// Takes a slot index in A0 and two ids in A1 and A2. Each id that is not -1 drives one pass: it
/// calls func_8007FB10, func_8003246C and func_8005E164, then edits the entry chosen by a global
/// index. The step sign and offset come from the slot's record at index+1.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8010B904(CpuContext c, IMemory m)
{
CallRing.Enter(2148579588u);
// The 56-byte frame saves S0 to S5 at offsets 24 to 44 and RA at 48. Offsets 16 and 20 carry the
// fifth and sixth arguments of func_8007FB10.
c.SP = (uint)(c.SP - 56);
m.WriteU32(c.SP + 28, c.S1);
c.S1 = c.A0;
c.A3 = c.A1;
c.A0 = 2148204544;
c.A0 = (uint)(c.A0 - 11472);
// The record offset is (A0+1)*1620, built as 7x, then 27x, then 405x, then times 4. For A0 = 0
// this gives 1620 past the table base.
c.V0 = (uint)(c.S1 + 1);
c.V1 = c.V0 << 3;
c.V1 = (uint)(c.V1 - c.V0);
c.V1 = c.V1 << 2;
c.V1 = (uint)(c.V1 - c.V0);
c.V0 = c.V1 << 4;
c.V0 = (uint)(c.V0 - c.V1);
c.V0 = c.V0 << 2;
c.V0 = (uint)(c.V0 + c.A0);
m.WriteU32(c.SP + 48, c.RA);
m.WriteU32(c.SP + 44, c.S5);
m.WriteU32(c.SP + 40, c.S4);
m.WriteU32(c.SP + 36, c.S3);
m.WriteU32(c.SP + 32, c.S2);
m.WriteU32(c.SP + 24, c.S0);
// The low 12 bits of the halfword at offset 16, minus 2048, choose the sign. A value of 3072 gives
// 1024 > 0, so step +1 and offset +100. A value of 2048 or below gives step -1 and offset -100.
c.V0 = m.ReadU16(c.V0 + 16);
c.V0 = c.V0 & 4095;
c.V0 = (uint)(c.V0 - 2048);
if ((int)c.V0 > 0)
{
c.S5 = c.A2;
c.S2 = 1;
c.S3 = 100;
}
else
{
c.S5 = c.A2;
c.S3 = 4294967196;
c.S2 = 4294967295;
}
// -1 marks an absent id. S4 holds it as the comparison value for both ids and for the global index
// read later.
c.S4 = 4294967295;
c.V0 = c.S1 << 3;
if (c.A3 != c.S4)
{
// This table is indexed by A0 itself, not A0+1, with the same 1620-byte stride from a different
// base.
c.V0 = (uint)(c.V0 - c.S1);
c.V0 = c.V0 << 2;
c.V0 = (uint)(c.V0 - c.S1);
c.V1 = c.V0 << 4;
c.V1 = (uint)(c.V1 - c.V0);
c.V1 = c.V1 << 2;
c.A0 = 2148204544;
c.A0 = (uint)(c.A0 - 9852);
c.A0 = (uint)(c.V1 + c.A0);
c.S0 = 2148597760;
c.S0 = (uint)(c.S0 - 16516);
c.A1 = c.S0;
c.A2 = c.A3;
c.A3 = 0;
// The fifth and sixth stack arguments of func_8007FB10 are zeroed.
m.WriteU32(c.SP + 16, 0);
m.WriteU32(c.SP + 20, 0);
c.RA = 2148579796;
func_8007FB10(c, m);
c.RA = 2148579804;
func_8003246C(c, m);
c.A1 = 4294967266;
c.A3 = c.S2;
// The result of func_8003246C is masked to 0..31 and then lowered by 16, so the halfword at S0+12
// moves by -16 to +15 before func_8005E164 gets it.
c.V0 = c.V0 & 31;
c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
// S3 adds ±100 to the halfword at S0+8. A1 is -30 and A3 is the ±1 step.
c.A0 = (uint)(c.A0 + c.S3);
c.A2 = (uint)(c.A2 + c.V0);
c.A2 = (uint)(c.A2 - 16);
c.RA = 2148579840;
func_8005E164(c, m);
c.V0 = 2148204544;
// A global word selects a 64-byte entry. A value of -1 means none and skips the edit.
c.V0 = m.ReadU32(c.V0 - 20056);
c.V1 = 2148204544;
if (c.V0 != c.S4)
{
c.V1 = (uint)(c.V1 - 3352);
c.V0 = c.V0 << 6;
c.V0 = (uint)(c.V0 + c.V1);
c.V1 = 100;
// Three halfwords are set to 100. The halfwords at 20 and 22 each drop by 1500, wrapping as 16-bit
// values if they are below 1500.
m.WriteU16(c.V0 + 38, (ushort)(c.V1));
m.WriteU16(c.V0 + 40, (ushort)(c.V1));
m.WriteU16(c.V0 + 42, (ushort)(c.V1));
c.V1 = m.ReadU16(c.V0 + 20);
c.A0 = m.ReadU16(c.V0 + 22);
c.V1 = (uint)(c.V1 - 1500);
c.A0 = (uint)(c.A0 - 1500);
m.WriteU16(c.V0 + 20, (ushort)(c.V1));
m.WriteU16(c.V0 + 22, (ushort)(c.A0));
}
// S4 is set back to -1 before the second pass compares against it.
c.S4 = 4294967295;
}
c.V0 = c.S1 << 3;
// The second pass repeats the first with the id that came in A2, held in S5.
if (c.S5 != c.S4)
{
c.V0 = (uint)(c.V0 - c.S1);
c.V0 = c.V0 << 2;
c.V0 = (uint)(c.V0 - c.S1);
c.V1 = c.V0 << 4;
c.V1 = (uint)(c.V1 - c.V0);
c.V1 = c.V1 << 2;
c.A0 = 2148204544;
c.A0 = (uint)(c.A0 - 9852);
c.A0 = (uint)(c.V1 + c.A0);
c.S0 = 2148597760;
c.S0 = (uint)(c.S0 - 16516);
c.A1 = c.S0;
c.A2 = c.S5;
c.A3 = 0;
m.WriteU32(c.SP + 16, 0);
m.WriteU32(c.SP + 20, 0);
c.RA = 2148579992;
func_8007FB10(c, m);
c.RA = 2148580000;
func_8003246C(c, m);
c.A1 = 4294967266;
c.A3 = c.S2;
c.V0 = c.V0 & 31;
c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
c.A0 = (uint)(c.A0 + c.S3);
c.A2 = (uint)(c.A2 + c.V0);
c.A2 = (uint)(c.A2 - 16);
c.RA = 2148580036;
func_8005E164(c, m);
c.V0 = 2148204544;
c.V0 = m.ReadU32(c.V0 - 20056);
c.V1 = 2148204544;
if (c.V0 != c.S4)
{
c.V1 = (uint)(c.V1 - 3352);
c.V0 = c.V0 << 6;
c.V0 = (uint)(c.V0 + c.V1);
c.V1 = 100;
m.WriteU16(c.V0 + 38, (ushort)(c.V1));
m.WriteU16(c.V0 + 40, (ushort)(c.V1));
m.WriteU16(c.V0 + 42, (ushort)(c.V1));
c.V1 = m.ReadU16(c.V0 + 20);
c.A0 = m.ReadU16(c.V0 + 22);
c.V1 = (uint)(c.V1 - 1500);
c.A0 = (uint)(c.A0 - 1500);
m.WriteU16(c.V0 + 20, (ushort)(c.V1));
m.WriteU16(c.V0 + 22, (ushort)(c.A0));
}
}
c.RA = m.ReadU32(c.SP + 48);
c.S5 = m.ReadU32(c.SP + 44);
c.S4 = m.ReadU32(c.SP + 40);
c.S3 = m.ReadU32(c.SP + 36);
c.S2 = m.ReadU32(c.SP + 32);
c.S1 = m.ReadU32(c.SP + 28);
c.S0 = m.ReadU32(c.SP + 24);
c.SP = (uint)(c.SP + 56);
return;
}
/// <summary>
/// Sets the shared flag word to 1. Stores A0 sign-extended from 16 bits, so 0xFFFF becomes -1.
/// Stores the low byte of A1 as the value that func_8010BB5C adjusts.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8010BB30(CpuContext c, IMemory m)
{
CallRing.Enter(2148580144u);
c.V1 = 2148204544;
c.V0 = 1;
m.WriteU32(c.V1 - 22288, c.V0);
c.V0 = 2148204544;
c.A0 = c.A0 << 16;
c.A0 = (uint)((int)(c.A0) >> 16);
m.WriteU32(c.V0 - 22276, c.A0);
c.V0 = 2148204544;
c.A1 = c.A1 & 255;
m.WriteU32(c.V0 - 22280, c.A1);
return;
}
/// <summary>
/// Sets the same flag to 1 and adds the low byte of A0, read as signed, to the stored value. A0 =
/// 0xFF subtracts 1 and 0x05 adds 5.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8010BB5C(CpuContext c, IMemory m)
{
CallRing.Enter(2148580188u);
c.V1 = 2148204544;
c.V0 = 1;
m.WriteU32(c.V1 - 22288, c.V0);
c.V1 = 2148204544;
c.A0 = c.A0 << 24;
c.V0 = m.ReadU32(c.V1 - 22280);
c.A0 = (uint)((int)(c.A0) >> 24);
c.V0 = (uint)(c.V0 + c.A0);
m.WriteU32(c.V1 - 22280, c.V0);
return;
}
/// <summary>
/// Clears the value adjusted by func_8010BB5C and the flag set by the other two setters. The word
/// that func_8010BB30 stores from A0 is left as it is.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8010BB84(CpuContext c, IMemory m)
{
CallRing.Enter(2148580228u);
c.V0 = 2148204544;
m.WriteU32(c.V0 - 22280, 0);
c.V0 = 2148204544;
m.WriteU32(c.V0 - 22288, 0);
return;
}
/// <summary>
/// For slot A0, reads the word at 52 and the word at 48 of its record at index+1. Only the pair
/// 1468 with 3, or 1532 with 9, leads to configuration; any other pair returns without calls.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8010BB98(CpuContext c, IMemory m)
{
CallRing.Enter(2148580248u);
c.SP = (uint)(c.SP - 56);
m.WriteU32(c.SP + 44, c.S1);
c.S1 = c.A0;
c.A0 = 2148204544;
c.A0 = (uint)(c.A0 - 11472);
c.V1 = (uint)(c.S1 + 1);
c.V0 = c.V1 << 3;
c.V0 = (uint)(c.V0 - c.V1);
c.V0 = c.V0 << 2;
c.V0 = (uint)(c.V0 - c.V1);
c.V1 = c.V0 << 4;
c.V1 = (uint)(c.V1 - c.V0);
c.V1 = c.V1 << 2;
c.V1 = (uint)(c.V1 + c.A0);
m.WriteU32(c.SP + 52, c.RA);
m.WriteU32(c.SP + 48, c.S2);
m.WriteU32(c.SP + 40, c.S0);
c.A0 = m.ReadU32(c.V1 + 52);
c.V0 = 1468;
bool configured = false;
if (c.A0 == c.V0)
{
c.V0 = 1532;
c.S2 = m.ReadU32(c.V1 + 48);
c.V0 = 3;
if (c.S2 == c.V0)
{
// func_80064470 returns a handle in V0. It is kept in S0 and passed as A0 to each following
// setter, with the slot as A1.
c.A0 = c.S1;
c.RA = 2148580372;
func_80064470(c, m);
c.S0 = c.V0;
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 9;
c.RA = 2148580392;
func_80064538(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 25;
c.RA = 2148580408;
func_80064588(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 2;
c.RA = 2148580424;
func_800645E8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 1;
c.RA = 2148580440;
func_80064638(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 20;
c.RA = 2148580456;
func_80064688(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 47;
c.A3 = 97;
// The fifth argument, 177, goes on the stack at 16, and stack words 20 to 28 are zeroed.
c.V0 = 177;
m.WriteU32(c.SP + 16, c.V0);
m.WriteU32(c.SP + 20, 0);
m.WriteU32(c.SP + 24, 0);
m.WriteU32(c.SP + 28, 0);
c.RA = 2148580496;
func_800646D8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
// Arguments for func_800647EC are staged here. V0 = 75 becomes the stack word at 32 in the shared
// tail, and offset 24 receives S2, which is 3 on this path.
c.A2 = 2;
c.A3 = 0;
c.V0 = 75;
m.WriteU32(c.SP + 16, 0);
m.WriteU32(c.SP + 20, 0);
m.WriteU32(c.SP + 24, c.S2);
configured = true;
}
}
else
{
c.V0 = 1532;
if (c.A0 == c.V0)
{
c.V0 = 9;
c.V1 = m.ReadU32(c.V1 + 48);
if (c.V1 == c.V0)
{
c.A0 = c.S1;
c.RA = 2148580556;
func_80064470(c, m);
c.S0 = c.V0;
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 10;
c.RA = 2148580576;
func_80064538(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 15;
c.RA = 2148580592;
func_80064588(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 2;
c.RA = 2148580608;
func_800645E8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 1;
c.RA = 2148580624;
func_80064638(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 10;
c.RA = 2148580640;
func_80064688(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 47;
c.A3 = 97;
c.V0 = 177;
m.WriteU32(c.SP + 16, c.V0);
m.WriteU32(c.SP + 20, 0);
m.WriteU32(c.SP + 24, 0);
m.WriteU32(c.SP + 28, 0);
c.RA = 2148580680;
func_800646D8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 5;
c.A3 = 0;
// This variant passes 6 at stack offset 24 and 100 as the value stored at 32.
c.V0 = 6;
m.WriteU32(c.SP + 24, c.V0);
c.V0 = 100;
m.WriteU32(c.SP + 16, 0);
m.WriteU32(c.SP + 20, 0);
configured = true;
}
}
else
{
c.V0 = 9;
}
}
// In the shared tail, both configured paths finish stack words 28 to 36 and make the single call
// to func_800647EC.
if (configured)
{
m.WriteU32(c.SP + 28, 0);
m.WriteU32(c.SP + 32, c.V0);
m.WriteU32(c.SP + 36, 0);
c.RA = 2148580732;
func_800647EC(c, m);
}
c.RA = m.ReadU32(c.SP + 52);
c.S2 = m.ReadU32(c.SP + 48);
c.S1 = m.ReadU32(c.SP + 44);
c.S0 = m.ReadU32(c.SP + 40);
c.SP = (uint)(c.SP + 56);
return;
}
/// <summary>
/// Reads a run of sign-extended bytes from fixed addresses into S0, each one replacing the last.
/// Only the final byte remains in S0 when control passes to the fixed target through Call.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_8010BD94(CpuContext c, IMemory m)
{
CallRing.Enter(2148580756u);
c.S0 = (uint)(sbyte)(m.ReadU8(32676));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32676));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32676));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32676));
c.S0 = (uint)(sbyte)(m.ReadU8(32680));
c.S0 = (uint)(sbyte)(m.ReadU8(32676));
c.S0 = (uint)(sbyte)(m.ReadU8(4294941964));
c.S0 = (uint)(sbyte)(m.ReadU8(4294941988));
c.S0 = (uint)(sbyte)(m.ReadU8(4294942004));
c.S0 = (uint)(sbyte)(m.ReadU8(4294942020));
c.S0 = (uint)(sbyte)(m.ReadU8(4294942068));
c.S0 = (uint)(sbyte)(m.ReadU8(4294942044));
Call(c, m, 2148580912u);
return;
}
/// <summary>
/// Fills a nine-word table at A0. Eight words at offsets 0 to 32 get addresses relative to one
/// base, and offset 8 gets zero. The offsets are distinct, so the order of writes does not matter.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_80110EF0_PSY_rel2(CpuContext c, IMemory m)
{
CallRing.Enter(2148601584u);
c.V0 = 2148597760;
c.V0 = (uint)(c.V0 + 3928);
m.WriteU32(c.A0, c.V0);
c.V0 = 2148597760;
c.V0 = (uint)(c.V0 + 4592);
m.WriteU32(c.A0 + 4, c.V0);
c.V0 = 2148597760;
c.V0 = (uint)(c.V0 + 10668);
m.WriteU32(c.A0 + 12, c.V0);
c.V0 = 2148597760;
c.V0 = (uint)(c.V0 + 11908);
m.WriteU32(c.A0 + 24, c.V0);
c.V0 = 2148597760;
c.V0 = (uint)(c.V0 + 11664);
m.WriteU32(c.A0 + 28, c.V0);
c.V0 = 2148597760;
c.V0 = (uint)(c.V0 + 17532);
m.WriteU32(c.A0 + 32, c.V0);
c.V0 = 2148597760;
c.V0 = (uint)(c.V0 + 10716);
m.WriteU32(c.A0 + 16, c.V0);
c.V0 = 2148597760;
c.V0 = (uint)(c.V0 + 11084);
m.WriteU32(c.A0 + 8, 0);
m.WriteU32(c.A0 + 20, c.V0);
return;
}
/// <summary>
/// Updates object A0. For word 1548 at offset 52, it copies a halfword at offset 10 from another
/// record, possibly reduced by 100. Then, if the halfword at 1032 is 2, it sets the ±1024 halfword
/// at 16 and the 0/1 byte at 6 from its position relative to the record of slot (halfword 1036)+1,
/// calling func_8001DC5C when the byte flips.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_80110F58_PSY_rel2(CpuContext c, IMemory m)
{
CallRing.Enter(2148601688u);
c.SP = (uint)(c.SP - 24);
c.A2 = c.A0;
m.WriteU32(c.SP + 16, c.RA);
c.V1 = m.ReadU32(c.A2 + 52);
c.V0 = 1548;
// The adjustment defaults to -100; the jump target chosen below can set it to 0.
c.A3 = 4294967196;
if (c.V1 == c.V0)
{
c.V1 = (uint)(short)m.ReadU16(c.A2 + 1030);
// The compare is unsigned, so the sign-extended index passes only for 0..32. Negative values
// become large and skip the table.
c.V0 = (uint)(c.V1 < 33 ? 1 : 0);
if (c.V0 != 0)
{
c.V0 = 2148597760;
c.V0 = (uint)(c.V0 + 19860);
c.V1 = c.V1 << 2;
c.V1 = (uint)(c.V1 + c.V0);
c.V0 = m.ReadU32(c.V1);
// An entry matching one of the two in-routine targets picks adjustment 0 or keeps -100. Other
// known entries hand off to the call_ helpers and return at once, and any unknown entry is
// dispatched by address.
switch (c.V0)
{
case 2148601764u:
c.A3 = 0;
break;
case 2148601768u:
break;
case 2148609292u:
call_80112D0C(c, m);
return;
case 2148609316u:
call_80112D24(c, m);
return;
case 2148609332u:
call_80112D34(c, m);
return;
case 2148609348u:
call_80112D44(c, m);
return;
case 2148609396u:
call_80112D74(c, m);
return;
case 2148609372u:
call_80112D5C(c, m);
return;
default:
Call(c, m, c.V0);
return;
}
}
else
{
c.V0 = 2148597760;
}
c.A0 = 2148204544;
c.V0 = m.ReadU16(c.A2);
c.A0 = (uint)(c.A0 - 11472);
// The halfword at offset 0 is XORed with 3 and used as a record index without +1. A value of 1
// maps to 2, giving offset 3240, and 2 maps to 1.
c.V0 = c.V0 ^ 3;
c.V0 = c.V0 << 16;
c.V0 = (uint)((int)(c.V0) >> 16);
c.V1 = c.V0 << 3;
c.V1 = (uint)(c.V1 - c.V0);
c.V1 = c.V1 << 2;
c.V1 = (uint)(c.V1 - c.V0);
c.V0 = c.V1 << 4;
c.V0 = (uint)(c.V0 - c.V1);
c.V0 = c.V0 << 2;
c.V0 = (uint)(c.V0 + c.A0);
c.V0 = m.ReadU16(c.V0 + 10);
c.V0 = (uint)(c.V0 + c.A3);
m.WriteU16(c.A2 + 10, (ushort)(c.V0));
}
c.V1 = (uint)(short)m.ReadU16(c.A2 + 1032);
c.V0 = 2;
if (c.V1 == c.V0)
{
c.V0 = (uint)(short)m.ReadU16(c.A2 + 16);
c.A0 = 2148204544;
// A halfword of 0 at offset 16 gets initialised. If this object's position at offset 8 is not
// below the other record's, the byte becomes 1 and the halfword +1024. Otherwise the byte becomes
// 0 and the halfword 0xFC00, which reads as -1024.
if (c.V0 == 0)
{
c.V1 = (uint)(short)m.ReadU16(c.A2 + 1036);
c.A0 = (uint)(c.A0 - 11472);
c.V1 = (uint)(c.V1 + 1);
c.V0 = c.V1 << 3;
c.V0 = (uint)(c.V0 - c.V1);
c.V0 = c.V0 << 2;
c.V0 = (uint)(c.V0 - c.V1);
c.V1 = c.V0 << 4;
c.V1 = (uint)(c.V1 - c.V0);
c.V1 = c.V1 << 2;
c.V1 = (uint)(c.V1 + c.A0);
c.V0 = (uint)(short)m.ReadU16(c.A2 + 8);
c.V1 = (uint)(short)m.ReadU16(c.V1 + 8);
c.V0 = (uint)(((int)c.V0 < (int)c.V1) ? 1 : 0);
if (c.V0 == 0)
{
c.V0 = 4294966272;
c.V0 = 1;
m.WriteU8(c.A2 + 6, (byte)(c.V0));
c.V0 = 1024;
}
else
{
c.V0 = 4294966272;
m.WriteU8(c.A2 + 6, (byte)(0));
}
m.WriteU16(c.A2 + 16, (ushort)(c.V0));
}
c.V1 = (uint)(short)m.ReadU16(c.A2 + 1052);
c.V0 = 5;
bool checkOwner = true;
// The halfword at 1052 gates the next step. Values 0 and 5 go straight to it. Other values need
// bit 0x20000 of the word at 144 and a distance of at least 129 between the two positions at
// offset 8; positions 300 and 200 differ by 100, so the update is skipped.
if (c.V1 == c.V0)
{
c.V1 = 131072;
}
else if (c.V1 != 0)
{
c.V1 = 131072;
c.V0 = m.ReadU32(c.A2 + 144);
c.V0 = c.V0 & c.V1;
c.A0 = 2148204544;
if (c.V0 == 0)
{
checkOwner = false;
}
else
{
c.V1 = (uint)(short)m.ReadU16(c.A2 + 1036);
c.A0 = (uint)(c.A0 - 11472);
c.V1 = (uint)(c.V1 + 1);
c.V0 = c.V1 << 3;
c.V0 = (uint)(c.V0 - c.V1);
c.V0 = c.V0 << 2;
c.V0 = (uint)(c.V0 - c.V1);
c.V1 = c.V0 << 4;
c.V1 = (uint)(c.V1 - c.V0);
c.V1 = c.V1 << 2;
c.V1 = (uint)(c.V1 + c.A0);
c.V0 = (uint)(short)m.ReadU16(c.A2 + 8);
c.V1 = (uint)(short)m.ReadU16(c.V1 + 8);
c.V0 = (uint)(c.V0 - c.V1);
if ((int)c.V0 < 0)
{
c.V0 = 0 - c.V0;
}
c.V0 = (uint)((int)c.V0 < 129 ? 1 : 0);
checkOwner = c.V0 == 0;
}
}
if (checkOwner)
{
// The update runs only when the word at 52 differs from a global word.
c.V0 = 2148401152;
c.V1 = m.ReadU32(c.A2 + 52);
c.V0 = m.ReadU32(c.V0 - 30712);
c.A0 = 2148204544;
if (c.V1 != c.V0)
{
c.V1 = (uint)(short)m.ReadU16(c.A2 + 1036);
c.A0 = (uint)(c.A0 - 11472);
c.V1 = (uint)(c.V1 + 1);
c.V0 = c.V1 << 3;
c.V0 = (uint)(c.V0 - c.V1);
c.V0 = c.V0 << 2;
c.V0 = (uint)(c.V0 - c.V1);
c.V1 = c.V0 << 4;
c.V1 = (uint)(c.V1 - c.V0);
c.V1 = c.V1 << 2;
c.V1 = (uint)(c.V1 + c.A0);
c.V0 = (uint)(short)m.ReadU16(c.A2 + 8);
c.V1 = (uint)(short)m.ReadU16(c.V1 + 8);
c.V0 = (uint)(((int)c.V0 < (int)c.V1) ? 1 : 0);
bool turned;
// Uses the same side rule as the initialisation, but the byte at 6 changes only when it differs
// from the new side, and turned records that change. A0 then holds the halfword at 1052.
if (c.V0 != 0)
{
c.V0 = 4294966272;
c.V1 = m.ReadU8(c.A2 + 6);
m.WriteU16(c.A2 + 16, (ushort)(c.V0));
c.V0 = 1;
turned = c.V1 == c.V0;
if (turned)
{
c.A0 = (uint)(short)m.ReadU16(c.A2 + 1052);
m.WriteU8(c.A2 + 6, (byte)(0));
}
}
else
{
c.V0 = 4294966272;
c.V1 = m.ReadU8(c.A2 + 6);
c.V0 = 1024;
m.WriteU16(c.A2 + 16, (ushort)(c.V0));
turned = c.V1 == 0;
if (turned)
{
c.A0 = (uint)(short)m.ReadU16(c.A2 + 1052);
c.V0 = 1;
m.WriteU8(c.A2 + 6, (byte)(c.V0));
}
}
if (turned)
{
// With A0 = 0, or with bit 0x20000 set, func_8001DC5C gets 1486. With A0 = 5 and the bit clear it
// gets 1488, and other values with the bit clear make no call. Its first argument is this
// routine's A1, which is never changed here.
bool flagClear = false;
if (c.A0 != 0)
{
c.V0 = m.ReadU32(c.A2 + 144);
c.V1 = 131072;
c.V0 = c.V0 & c.V1;
flagClear = c.V0 == 0;
c.V0 = 5;
}
if (!flagClear)
{
c.A0 = c.A1;
c.A1 = 1486;
c.RA = 2148602336;
func_8001DC5C(c, m);
}
else if (c.A0 != c.V0)
{
c.A0 = c.A1;
}
else
{
c.A0 = c.A1;
c.A1 = 1488;
c.RA = 2148602336;
func_8001DC5C(c, m);
}
}
}
}
}
c.RA = m.ReadU32(c.SP + 16);
c.SP = (uint)(c.SP + 24);
return;
}
/// <summary>
/// Swaps A0 and A1 and passes them to func_8001FFA8, saving RA in a 24-byte frame around the call.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801111F0(CpuContext c, IMemory m)
{
CallRing.Enter(2148602352u);
c.SP = (uint)(c.SP - 24);
c.V0 = c.A0;
c.A0 = c.A1;
m.WriteU32(c.SP + 16, c.RA);
c.A1 = c.V0;
c.RA = 2148602376;
func_8001FFA8(c, m);
c.RA = m.ReadU32(c.SP + 16);
c.SP = (uint)(c.SP + 24);
return;
}
}
