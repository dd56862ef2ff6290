/*
 * Runs a per-pass update over five 1580-byte records at 0x80060000+12936, picks and clears record
 * slots, and reads tagged headers into small structs. func_80056D84 and func_8005700C walk the
 * records whose active byte at +1516 is set. For each one they consult func_80056C3C, advance the
 * record through func_800566F8 and its stored handler, submit its 56-byte entries to func_800555BC
 * and func_800556C0, and retire the record once its counter reaches the limit in its first
 * halfword. func_80057280 chooses a slot and stamps it from a shared word, and func_800573E8
 * clears a slot by index. func_8005741C and func_800574FC check three header words, report any
 * mismatch through func_800324B8, and fill the caller's struct.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
namespace Recompiled {
public static partial class XMenMutantAcademy2 {
/// <summary>
/// One update pass over all five records. It first calls func_80060540 and then func_800607F4, but
/// only when the word at 0x80060000-20724 is zero. A record for which func_80056C3C returns a
/// nonzero low byte is skipped entirely for this pass, so its counter at +1518 does not advance.
/// func_80055558 runs once after the loop.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80056D84(CpuContext c, IMemory m) {
CallRing.Enter(0x80056D84u);
c.V0 = 2148204544u;
c.V0 = m.ReadU32(c.V0 - 20724u);
c.SP = c.SP - 112u;
m.WriteU32(c.SP + 108u, c.RA);
m.WriteU32(c.SP + 104u, c.FP);
m.WriteU32(c.SP + 100u, c.S7);
m.WriteU32(c.SP + 96u, c.S6);
m.WriteU32(c.SP + 92u, c.S5);
m.WriteU32(c.SP + 88u, c.S4);
m.WriteU32(c.SP + 84u, c.S3);
m.WriteU32(c.SP + 80u, c.S2);
m.WriteU32(c.SP + 76u, c.S1);
if (c.V0 != 0u) {
m.WriteU32(c.SP + 72u, c.S0);
}
else {
m.WriteU32(c.SP + 72u, c.S0);
c.RA = 0x80056DC4u;
func_80060540(c, m);
c.RA = 0x80056DCCu;
func_800607F4(c, m);
}
// S2 is the current record, S7 its byte offset from the base in S6, and FP is record+1536; all
// three advance by 1580 per record.
c.V0 = 2148204544u;
c.S6 = c.V0 + 12936u;
c.S2 = c.S6;
c.S7 = 0u;
c.FP = c.S6 + 1536u;
// Stores 1 minus the old value at GP+2240, so 0 and 1 alternate on each call.
c.V1 = m.ReadU32(c.GP + 2240u);
c.V0 = 1u;
c.V0 = c.V0 - c.V1;
m.WriteU32(c.GP + 2240u, c.V0);
while (true) {
c.V0 = (uint)m.ReadU8(c.S2 + 1516u);
if (c.V0 != 0u) {
c.A0 = c.S2;
c.RA = 0x80056E08u;
func_80056C3C(c, m);
c.V0 = c.V0 & 255u;
// Only a zero result lets this record be processed on this pass.
if (c.V0 == 0u) {
c.V0 = 2148204544u;
c.V0 = m.ReadU32(c.V0 - 22820u);
// While the word at -22820 is nonzero, the step and the handler run only on passes where bit 0 of
// the word at -20684 is set; on other passes processing jumps to L0.
if (c.V0 != 0u) {
c.V0 = 2148204544u;
c.V0 = m.ReadU32(c.V0 - 20684u);
c.V0 = c.V0 & 1u;
if (c.V0 == 0u) {
goto L0;
}
}
// func_800566F8 receives the record and its current counter; then the word at +1528 is called
// indirectly with the record in A0.
c.A1 = (uint)m.ReadU16(c.S2 + 1518u);
c.A0 = c.S2;
c.RA = 0x80056E4Cu;
func_800566F8(c, m);
c.V0 = m.ReadU32(c.S2 + 1528u);
c.A0 = c.S2;
c.RA = 0x80056E5Cu;
Dispatcher.Call(c, m, c.V0);
L0:;
c.V0 = (uint)m.ReadU8(c.S2 + 1568u);
// A zero byte at +1568 makes func_80056A14 run with the record and record+1536.
if (c.V0 != 0u) {
c.A0 = c.S2;
}
else {
c.A0 = c.S2;
c.A1 = c.FP;
c.RA = 0x80056E74u;
func_80056A14(c, m);
}
// The halfword at +1208 counts the 56-byte entries, and zero skips the loop. S4 and S3 both hold
// j*56 and S5 holds the record offset, so S5+S6 is the record and record+1257+j*56 is entry j's
// skip byte.
c.V0 = (uint)m.ReadU16(c.S2 + 1208u);
if (c.V0 == 0u) {
c.S1 = 0u;
}
else {
c.S1 = 0u;
c.S5 = c.S7;
c.S4 = c.S7;
c.S3 = c.S1;
while (true) {
c.V0 = c.S4 + c.S6;
c.V0 = (uint)m.ReadU8(c.V0 + 1257u);
// Entries whose byte at +1257 is nonzero are not submitted.
if (c.V0 != 0u) {
c.V0 = 2148401152u;
}
else {
// Builds the outgoing stack arguments. Eight words from 0x80090000+8352 go to SP+36..SP+64, five
// words from record+1548..1564 go to SP+16..SP+32, and A1..A3 come from record+1536..1544.
c.V0 = 2148401152u;
c.T3 = c.V0 + 8352u;
c.T0 = m.ReadU32(c.T3);
c.T1 = m.ReadU32(c.T3 + 4u);
c.T2 = m.ReadU32(c.T3 + 8u);
m.WriteU32(c.SP + 36u, c.T0);
m.WriteU32(c.SP + 40u, c.T1);
m.WriteU32(c.SP + 44u, c.T2);
c.T0 = m.ReadU32(c.T3 + 12u);
c.T1 = m.ReadU32(c.T3 + 16u);
c.T2 = m.ReadU32(c.T3 + 20u);
m.WriteU32(c.SP + 48u, c.T0);
m.WriteU32(c.SP + 52u, c.T1);
m.WriteU32(c.SP + 56u, c.T2);
c.T0 = m.ReadU32(c.T3 + 24u);
c.T1 = m.ReadU32(c.T3 + 28u);
m.WriteU32(c.SP + 60u, c.T0);
m.WriteU32(c.SP + 64u, c.T1);
c.V0 = c.S5 + c.S6;
// A0 is record+1212+j*56, and the same pointer then goes to func_800556C0.
c.S0 = c.S6 + 1212u;
c.S0 = c.S5 + c.S0;
c.S0 = c.S0 + c.S3;
c.T0 = m.ReadU32(c.V0 + 1548u);
c.T1 = m.ReadU32(c.V0 + 1552u);
c.T2 = m.ReadU32(c.V0 + 1556u);
c.T3 = m.ReadU32(c.V0 + 1560u);
m.WriteU32(c.SP + 16u, c.T0);
m.WriteU32(c.SP + 20u, c.T1);
m.WriteU32(c.SP + 24u, c.T2);
m.WriteU32(c.SP + 28u, c.T3);
c.T0 = m.ReadU32(c.V0 + 1564u);
m.WriteU32(c.SP + 32u, c.T0);
c.A1 = m.ReadU32(c.V0 + 1536u);
c.A2 = m.ReadU32(c.V0 + 1540u);
c.A3 = m.ReadU32(c.V0 + 1544u);
c.A0 = c.S0;
c.RA = 0x80056F38u;
func_800555BC(c, m);
c.A0 = c.S0;
c.RA = 0x80056F40u;
func_800556C0(c, m);
}
c.S4 = c.S4 + 56u;
c.V0 = c.S5 + c.S6;
// The entry count is re-read on every iteration and compared as signed.
c.V0 = (uint)m.ReadU16(c.V0 + 1208u);
c.S1 = c.S1 + 1u;
c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0u) {
break;
}
c.S3 = c.S3 + 56u;
}
c.S3 = c.S3 + 56u;
}
// The incremented counter is stored, then compared as signed against the sign-extended halfword at
// record+0. Example: with a limit of 3, the counters are 1, 2 and 3 on three passes; on the third,
// 3<3 fails and the record is retired.
c.V0 = (uint)m.ReadU16(c.S2 + 1518u);
c.V1 = (uint)(short)m.ReadU16(c.S2);
c.V0 = c.V0 + 1u;
m.WriteU16(c.S2 + 1518u, (ushort)c.V0);
c.V0 = c.V0 & 65535u;
c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
if (c.V0 != 0u) {
c.V0 = uint.MaxValue;
}
else {
// A limit halfword of 0xFFFF sign-extends to -1 and never retires the record.
c.V0 = uint.MaxValue;
if (c.V1 != c.V0) {
c.V0 = (uint)m.ReadU16(c.S2 + 1208u);
c.S1 = 0u;
if (c.V0 == 0u) {
// Retiring clears the active byte and sets every entry's skip byte to 1.
m.WriteU8(c.S2 + 1516u, (byte)0u);
}
else {
m.WriteU8(c.S2 + 1516u, (byte)0u);
c.V1 = c.S1;
while (true) {
c.V0 = c.V1 + c.S7;
c.V0 = c.V0 + c.S6;
c.T0 = 1u;
m.WriteU8(c.V0 + 1257u, (byte)c.T0);
c.V0 = (uint)m.ReadU16(c.S2 + 1208u);
c.S1 = c.S1 + 1u;
c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0u) {
break;
}
c.V1 = c.V1 + 56u;
}
c.V1 = c.V1 + 56u;
}
}
}
}
}
// The loop ends when S2 reaches base+7900, that is, after five records (5*1580).
c.S2 = c.S2 + 1580u;
c.S7 = c.S7 + 1580u;
c.V0 = c.S6 + 7900u;
c.V0 = (uint)((int)c.S2 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0u) {
break;
}
c.FP = c.FP + 1580u;
}
c.FP = c.FP + 1580u;
// Runs once after the loop, whatever state the records are in.
c.RA = 0x80056FDCu;
func_80055558(c, m);
c.RA = m.ReadU32(c.SP + 108u);
c.FP = m.ReadU32(c.SP + 104u);
c.S7 = m.ReadU32(c.SP + 100u);
c.S6 = m.ReadU32(c.SP + 96u);
c.S5 = m.ReadU32(c.SP + 92u);
c.S4 = m.ReadU32(c.SP + 88u);
c.S3 = m.ReadU32(c.SP + 84u);
c.S2 = m.ReadU32(c.SP + 80u);
c.S1 = m.ReadU32(c.SP + 76u);
c.S0 = m.ReadU32(c.SP + 72u);
c.SP = c.SP + 112u;
}
/// <summary>
/// Same record pass as func_80056D84, with three differences. It never calls func_80060540 or
/// func_800607F4. It holds the word at GP+3820 at 1 for the whole pass, including every callee. It
/// processes a record only when func_80056C3C returns a nonzero low byte.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8005700C(CpuContext c, IMemory m) {
CallRing.Enter(0x8005700Cu);
c.SP = c.SP - 112u;
c.V0 = 2148204544u;
m.WriteU32(c.SP + 96u, c.S6);
c.S6 = c.V0 + 12936u;
m.WriteU32(c.SP + 80u, c.S2);
c.S2 = c.S6;
m.WriteU32(c.SP + 100u, c.S7);
c.S7 = 0u;
m.WriteU32(c.SP + 104u, c.FP);
c.FP = c.S6 + 1536u;
c.V1 = m.ReadU32(c.GP + 2240u);
c.V0 = 1u;
m.WriteU32(c.SP + 108u, c.RA);
m.WriteU32(c.SP + 92u, c.S5);
m.WriteU32(c.SP + 88u, c.S4);
m.WriteU32(c.SP + 84u, c.S3);
m.WriteU32(c.SP + 76u, c.S1);
m.WriteU32(c.SP + 72u, c.S0);
m.WriteU32(c.GP + 3820u, c.V0);
c.V0 = c.V0 - c.V1;
m.WriteU32(c.GP + 2240u, c.V0);
while (true) {
c.V0 = (uint)m.ReadU8(c.S2 + 1516u);
if (c.V0 != 0u) {
c.A0 = c.S2;
c.RA = 0x80057078u;
func_80056C3C(c, m);
c.V0 = c.V0 & 255u;
// This is the opposite test from func_80056D84: a zero result skips the record for this pass.
if (c.V0 != 0u) {
c.V0 = 2148204544u;
c.V0 = m.ReadU32(c.V0 - 22820u);
if (c.V0 != 0u) {
c.V0 = 2148204544u;
c.V0 = m.ReadU32(c.V0 - 20684u);
c.V0 = c.V0 & 1u;
if (c.V0 == 0u) {
goto L0;
}
}
c.A1 = (uint)m.ReadU16(c.S2 + 1518u);
c.A0 = c.S2;
c.RA = 0x800570BCu;
func_800566F8(c, m);
c.V0 = m.ReadU32(c.S2 + 1528u);
c.A0 = c.S2;
c.RA = 0x800570CCu;
Dispatcher.Call(c, m, c.V0);
L0:;
// The steps from here to the retire check match func_80056D84: the optional func_80056A14 call,
// then entry submission for entries whose skip byte is zero.
c.V0 = (uint)m.ReadU8(c.S2 + 1568u);
if (c.V0 != 0u) {
c.A0 = c.S2;
}
else {
c.A0 = c.S2;
c.A1 = c.FP;
c.RA = 0x800570E4u;
func_80056A14(c, m);
}
c.V0 = (uint)m.ReadU16(c.S2 + 1208u);
if (c.V0 == 0u) {
c.S1 = 0u;
}
else {
c.S1 = 0u;
c.S5 = c.S7;
c.S4 = c.S7;
c.S3 = c.S1;
while (true) {
c.V0 = c.S4 + c.S6;
c.V0 = (uint)m.ReadU8(c.V0 + 1257u);
if (c.V0 != 0u) {
c.V0 = 2148401152u;
}
else {
c.V0 = 2148401152u;
c.T3 = c.V0 + 8352u;
c.T0 = m.ReadU32(c.T3);
c.T1 = m.ReadU32(c.T3 + 4u);
c.T2 = m.ReadU32(c.T3 + 8u);
m.WriteU32(c.SP + 36u, c.T0);
m.WriteU32(c.SP + 40u, c.T1);
m.WriteU32(c.SP + 44u, c.T2);
c.T0 = m.ReadU32(c.T3 + 12u);
c.T1 = m.ReadU32(c.T3 + 16u);
c.T2 = m.ReadU32(c.T3 + 20u);
m.WriteU32(c.SP + 48u, c.T0);
m.WriteU32(c.SP + 52u, c.T1);
m.WriteU32(c.SP + 56u, c.T2);
c.T0 = m.ReadU32(c.T3 + 24u);
c.T1 = m.ReadU32(c.T3 + 28u);
m.WriteU32(c.SP + 60u, c.T0);
m.WriteU32(c.SP + 64u, c.T1);
c.V0 = c.S5 + c.S6;
c.S0 = c.S6 + 1212u;
c.S0 = c.S5 + c.S0;
c.S0 = c.S0 + c.S3;
c.T0 = m.ReadU32(c.V0 + 1548u);
c.T1 = m.ReadU32(c.V0 + 1552u);
c.T2 = m.ReadU32(c.V0 + 1556u);
c.T3 = m.ReadU32(c.V0 + 1560u);
m.WriteU32(c.SP + 16u, c.T0);
m.WriteU32(c.SP + 20u, c.T1);
m.WriteU32(c.SP + 24u, c.T2);
m.WriteU32(c.SP + 28u, c.T3);
c.T0 = m.ReadU32(c.V0 + 1564u);
m.WriteU32(c.SP + 32u, c.T0);
c.A1 = m.ReadU32(c.V0 + 1536u);
c.A2 = m.ReadU32(c.V0 + 1540u);
c.A3 = m.ReadU32(c.V0 + 1544u);
c.A0 = c.S0;
c.RA = 0x800571A8u;
func_800555BC(c, m);
c.A0 = c.S0;
c.RA = 0x800571B0u;
func_800556C0(c, m);
}
c.S4 = c.S4 + 56u;
c.V0 = c.S5 + c.S6;
c.V0 = (uint)m.ReadU16(c.V0 + 1208u);
c.S1 = c.S1 + 1u;
c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0u) {
break;
}
c.S3 = c.S3 + 56u;
}
c.S3 = c.S3 + 56u;
}
// Same retire rule: the counter reaching the signed limit at record+0 retires the record, unless
// the limit is -1.
c.V0 = (uint)m.ReadU16(c.S2 + 1518u);
c.V1 = (uint)(short)m.ReadU16(c.S2);
c.V0 = c.V0 + 1u;
m.WriteU16(c.S2 + 1518u, (ushort)c.V0);
c.V0 = c.V0 & 65535u;
c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
if (c.V0 != 0u) {
c.V0 = uint.MaxValue;
}
else {
c.V0 = uint.MaxValue;
if (c.V1 != c.V0) {
c.V0 = (uint)m.ReadU16(c.S2 + 1208u);
c.S1 = 0u;
if (c.V0 == 0u) {
m.WriteU8(c.S2 + 1516u, (byte)0u);
}
else {
m.WriteU8(c.S2 + 1516u, (byte)0u);
c.V1 = c.S1;
while (true) {
c.V0 = c.V1 + c.S7;
c.V0 = c.V0 + c.S6;
c.T0 = 1u;
m.WriteU8(c.V0 + 1257u, (byte)c.T0);
c.V0 = (uint)m.ReadU16(c.S2 + 1208u);
c.S1 = c.S1 + 1u;
c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0u) {
break;
}
c.V1 = c.V1 + 56u;
}
c.V1 = c.V1 + 56u;
}
}
}
}
}
c.S2 = c.S2 + 1580u;
c.S7 = c.S7 + 1580u;
// Five records, as in func_80056D84.
c.V0 = c.S6 + 7900u;
c.V0 = (uint)((int)c.S2 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0u) {
break;
}
c.FP = c.FP + 1580u;
}
c.FP = c.FP + 1580u;
c.RA = 0x8005724Cu;
func_80055558(c, m);
c.RA = m.ReadU32(c.SP + 108u);
c.FP = m.ReadU32(c.SP + 104u);
c.S7 = m.ReadU32(c.SP + 100u);
c.S6 = m.ReadU32(c.SP + 96u);
c.S5 = m.ReadU32(c.SP + 92u);
c.S4 = m.ReadU32(c.SP + 88u);
c.S3 = m.ReadU32(c.SP + 84u);
c.S2 = m.ReadU32(c.SP + 80u);
c.S1 = m.ReadU32(c.SP + 76u);
c.S0 = m.ReadU32(c.SP + 72u);
// The flag is cleared only after every callee has returned.
m.WriteU32(c.GP + 3820u, 0u);
c.SP = c.SP + 112u;
}
/// <summary>
/// Chooses a record slot, writes the word at 0x80060000-20684 into its +1524, and returns its index
/// in V0. The first slot with a zero active byte wins at once. Otherwise it takes the slot with the
/// smallest signed stamp below 1,000,000,000 among those for which func_80056C3C returns a zero low
/// byte. If none qualifies, slot 0 is used.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80057280(CpuContext c, IMemory m) {
CallRing.Enter(0x80057280u);
c.SP = c.SP - 48u;
m.WriteU32(c.SP + 20u, c.S1);
c.S1 = 0u;
c.V0 = 2148204544u;
c.A1 = 2148204544u;
c.A1 = m.ReadU32(c.A1 - 20684u);
c.A2 = c.V0 + 12936u;
m.WriteU32(c.SP + 40u, c.RA);
m.WriteU32(c.SP + 36u, c.S5);
m.WriteU32(c.SP + 32u, c.S4);
m.WriteU32(c.SP + 28u, c.S3);
m.WriteU32(c.SP + 24u, c.S2);
m.WriteU32(c.SP + 16u, c.S0);
c.A0 = c.S1 & 65535u;
while (true) {
// The shifts compute index*1580: 3i, then 3i+96i=99i, then *4=396i, minus i=395i, then *4=1580i.
// Example: i=2 gives offset 3160.
c.V0 = c.A0 << 1;
c.V0 = c.V0 + c.A0;
c.V1 = c.V0 << 5;
c.V0 = c.V0 + c.V1;
c.V0 = c.V0 << 2;
c.V0 = c.V0 - c.A0;
c.V0 = c.V0 << 2;
c.V1 = c.V0 + c.A2;
c.V0 = (uint)m.ReadU8(c.V1 + 1516u);
if (c.V0 != 0u) {
c.V0 = c.S1 << 16;
}
else {
c.V0 = c.S1 << 16;
m.WriteU32(c.V1 + 1524u, c.A1);
// Returns the index sign-extended from 16 bits.
c.V0 = (uint)((int)c.V0 >> 16);
goto L0;
}
c.S1 = c.S1 + 1u;
c.V0 = c.S1 & 65535u;
c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
if (c.V0 == 0u) {
break;
}
c.A0 = c.S1 & 65535u;
}
c.A0 = c.S1 & 65535u;
c.S3 = 0u;
// S4 starts at 0x3B9ACA00, which is 1,000,000,000. It drops to each accepted stamp, and the strict
// less-than keeps the earlier slot on ties.
c.S4 = 999948288u;
c.S4 = c.S4 | 51712u;
c.S1 = c.S3;
c.V0 = 2148204544u;
c.S5 = c.V0 + 12936u;
c.S2 = c.S1 & 65535u;
while (true) {
c.V0 = c.S2 << 1;
c.V0 = c.V0 + c.S2;
c.V1 = c.V0 << 5;
c.V0 = c.V0 + c.V1;
c.V0 = c.V0 << 2;
c.V0 = c.V0 - c.S2;
c.V0 = c.V0 << 2;
c.S0 = c.V0 + c.S5;
c.V0 = m.ReadU32(c.S0 + 1524u);
c.V0 = (uint)((int)c.V0 < (int)c.S4 ? 1 : 0);
if (c.V0 != 0u) {
c.A0 = c.S0;
c.RA = 0x80057360u;
func_80056C3C(c, m);
c.V0 = c.V0 & 255u;
if (c.V0 == 0u) {
c.S4 = m.ReadU32(c.S0 + 1524u);
c.S3 = c.S2;
}
}
c.S1 = c.S1 + 1u;
c.V0 = c.S1 & 65535u;
c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
if (c.V0 == 0u) {
break;
}
c.S2 = c.S1 & 65535u;
}
c.S2 = c.S1 & 65535u;
// V0 is the chosen index, and its record is stamped with the current value of the word at -20684.
c.V0 = c.S3 << 16;
c.V0 = (uint)((int)c.V0 >> 16);
c.A1 = 2148204544u;
c.A1 = c.A1 + 12936u;
c.V1 = c.S3 << 1;
c.V1 = c.V1 + c.S3;
c.A0 = c.V1 << 5;
c.V1 = c.V1 + c.A0;
c.V1 = c.V1 << 2;
c.V1 = c.V1 - c.S3;
c.V1 = c.V1 << 2;
c.A0 = 2148204544u;
c.A0 = m.ReadU32(c.A0 - 20684u);
c.V1 = c.V1 + c.A1;
m.WriteU32(c.V1 + 1524u, c.A0);
L0:;
c.RA = m.ReadU32(c.SP + 40u);
c.S5 = m.ReadU32(c.SP + 36u);
c.S4 = m.ReadU32(c.SP + 32u);
c.S3 = m.ReadU32(c.SP + 28u);
c.S2 = m.ReadU32(c.SP + 24u);
c.S1 = m.ReadU32(c.SP + 20u);
c.S0 = m.ReadU32(c.SP + 16u);
c.SP = c.SP + 48u;
}
/// <summary>
/// Clears the halfword at +1532 and the active byte of the record at index A0, using the same
/// index*1580 offset; A0 is used as given.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800573E8(CpuContext c, IMemory m) {
CallRing.Enter(0x800573E8u);
c.V0 = c.A0 << 1;
c.V0 = c.V0 + c.A0;
c.V1 = c.V0 << 5;
c.V0 = c.V0 + c.V1;
c.V0 = c.V0 << 2;
c.V0 = c.V0 - c.A0;
c.V0 = c.V0 << 2;
c.V1 = 2148204544u;
c.V1 = c.V1 + 12936u;
c.V0 = c.V0 + c.V1;
m.WriteU16(c.V0 + 1532u, (ushort)0u);
m.WriteU8(c.V0 + 1516u, (byte)0u);
}
/// <summary>
/// A0 points to a header and A1 to the struct to fill. Word 0 is checked against a fixed tag, word
/// 4 against 3, and word 8 against a second tag. Each mismatch calls func_800324B8 with three fixed
/// addresses and a number (39, 41 or 43), and the copy below still runs if that call returns.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8005741C(CpuContext c, IMemory m) {
CallRing.Enter(0x8005741Cu);
c.SP = c.SP - 32u;
m.WriteU32(c.SP + 16u, c.S0);
c.S0 = c.A0;
m.WriteU32(c.SP + 20u, c.S1);
c.V1 = 1245773824u;
m.WriteU32(c.SP + 24u, c.RA);
c.V0 = m.ReadU32(c.S0);
c.V1 = c.V1 | 21317u;
if (c.V0 == c.V1) {
c.S1 = c.A1;
}
else {
c.S1 = c.A1;
c.A0 = 2148139008u;
c.A0 = c.A0 - 26552u;
c.A1 = 2148139008u;
c.A1 = c.A1 - 26532u;
c.A2 = 2148139008u;
c.A2 = c.A2 - 26520u;
c.A3 = 39u;
c.RA = 0x80057464u;
func_800324B8(c, m);
}
c.V1 = m.ReadU32(c.S0 + 4u);
c.V0 = 3u;
if (c.V1 == c.V0) {
c.A0 = 2148139008u;
}
else {
c.A0 = 2148139008u;
c.A0 = c.A0 - 26504u;
c.A1 = 2148139008u;
c.A1 = c.A1 - 26532u;
c.A2 = 2148139008u;
c.A2 = c.A2 - 26520u;
c.A3 = 41u;
c.RA = 0x80057490u;
func_800324B8(c, m);
}
c.V1 = 1246560256u;
c.V0 = m.ReadU32(c.S0 + 8u);
c.V1 = c.V1 | 17484u;
if (c.V0 == c.V1) {
c.A0 = 2148139008u;
}
else {
c.A0 = 2148139008u;
c.A0 = c.A0 - 26480u;
c.A1 = 2148139008u;
c.A1 = c.A1 - 26532u;
c.A2 = 2148139008u;
c.A2 = c.A2 - 26520u;
c.A3 = 43u;
c.RA = 0x800574C0u;
func_800324B8(c, m);
}
// Fills dest+40 from the byte at +12, dest+0 from the halfword at +16 and dest+8 from the halfword
// at +20, and sets dest+12 to header+24, the first byte after the 24-byte header.
c.V0 = (uint)m.ReadU8(c.S0 + 12u);
m.WriteU8(c.S1 + 40u, (byte)c.V0);
c.V0 = (uint)m.ReadU16(c.S0 + 16u);
m.WriteU16(c.S1 + 0u, (ushort)c.V0);
c.V1 = (uint)m.ReadU16(c.S0 + 20u);
c.V0 = c.S0 + 24u;
m.WriteU32(c.S1 + 12u, c.V0);
m.WriteU16(c.S1 + 8u, (ushort)c.V1);
c.RA = m.ReadU32(c.SP + 24u);
c.S1 = m.ReadU32(c.SP + 20u);
c.S0 = m.ReadU32(c.SP + 16u);
c.SP = c.SP + 32u;
}
/// <summary>
/// Runs the same three checks as func_8005741C, with a different third tag and the numbers 62, 64
/// and 66, then describes a halfword table. Returns the signed halfword at header+12 in V0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_800574FC(CpuContext c, IMemory m) {
CallRing.Enter(0x800574FCu);
c.SP = c.SP - 32u;
m.WriteU32(c.SP + 16u, c.S0);
c.S0 = c.A0;
m.WriteU32(c.SP + 20u, c.S1);
c.V1 = 1245773824u;
m.WriteU32(c.SP + 24u, c.RA);
c.V0 = m.ReadU32(c.S0);
c.V1 = c.V1 | 21317u;
if (c.V0 == c.V1) {
c.S1 = c.A1;
}
else {
c.S1 = c.A1;
c.A0 = 2148139008u;
c.A0 = c.A0 - 26552u;
c.A1 = 2148139008u;
c.A1 = c.A1 - 26532u;
c.A2 = 2148139008u;
c.A2 = c.A2 - 26460u;
c.A3 = 62u;
c.RA = 0x80057544u;
func_800324B8(c, m);
}
c.V1 = m.ReadU32(c.S0 + 4u);
c.V0 = 3u;
if (c.V1 == c.V0) {
c.A0 = 2148139008u;
}
else {
c.A0 = 2148139008u;
c.A0 = c.A0 - 26504u;
c.A1 = 2148139008u;
c.A1 = c.A1 - 26532u;
c.A2 = 2148139008u;
c.A2 = c.A2 - 26460u;
c.A3 = 64u;
c.RA = 0x80057570u;
func_800324B8(c, m);
}
c.V1 = 1247150080u;
c.V0 = m.ReadU32(c.S0 + 8u);
c.V1 = c.V1 | 21076u;
if (c.V0 == c.V1) {
c.A0 = 2148139008u;
}
else {
c.A0 = 2148139008u;
c.A0 = c.A0 - 26436u;
c.A1 = 2148139008u;
c.A1 = c.A1 - 26532u;
c.A2 = 2148139008u;
c.A2 = c.A2 - 26460u;
c.A3 = 66u;
c.RA = 0x800575A0u;
func_800324B8(c, m);
}
// n is the halfword at +16, and the table of n halfwords starts at header+20; dest+4 gets the
// table address and dest+2 gets n.
c.V0 = (uint)m.ReadU16(c.S0 + 16u);
c.A2 = (uint)m.ReadU16(c.S0 + 12u);
c.A0 = c.S0 + 20u;
m.WriteU32(c.S1 + 4u, c.A0);
m.WriteU16(c.S1 + 2u, (ushort)c.V0);
c.V0 = c.V0 & 65535u;
c.V0 = c.V0 << 1;
// dest+0 is the last table entry plus 1, read at table+2n-2; with n=0 that read lands on
// header+18.
c.V0 = c.V0 + c.A0;
c.V1 = (uint)m.ReadU16(c.S1 + 2u);
c.V0 = (uint)m.ReadU16(c.V0 - 2u);
// dest+8 points just past the table, rounded up to 4 bytes. The word index is n/2+5, or n/2+6 when
// n is odd. Example: n=3 gives 7 words, so header+28 covers 6 table bytes plus padding; n=4 also
// gives header+28.
c.A1 = c.V1 >> 1;
c.A0 = c.A1 + 5u;
c.V0 = c.V0 + 1u;
c.V1 = c.V1 & 1u;
if (c.V1 == 0u) {
m.WriteU16(c.S1 + 0u, (ushort)c.V0);
}
else {
m.WriteU16(c.S1 + 0u, (ushort)c.V0);
c.A0 = c.A1 + 6u;
}
// Shifting left 16 and then arithmetically right 14 sign-extends the 16-bit word index and
// multiplies it by 4.
c.V0 = c.A0 << 16;
c.V0 = (uint)((int)c.V0 >> 14);
c.V0 = c.S0 + c.V0;
m.WriteU32(c.S1 + 8u, c.V0);
c.V0 = c.A2 << 16;
c.RA = m.ReadU32(c.SP + 24u);
c.S1 = m.ReadU32(c.SP + 20u);
c.S0 = m.ReadU32(c.SP + 16u);
c.V0 = (uint)((int)c.V0 >> 16);
c.SP = c.SP + 32u;
}
}
}
