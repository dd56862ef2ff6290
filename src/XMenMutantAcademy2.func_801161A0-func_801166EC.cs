using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
public static partial class XMenMutantAcademy2
{

// Recompiled function at func_801161A0.
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801161A0(CpuContext c, IMemory m)
{
// Resets record A0 of the 1580-byte fighter table at 0x80113288 to its defaults. S1 holds the
// record address across every call below.
CallRing.Enter(0x801161A0u);
c.SP = c.SP - 0x28;
// This computes A0*1580 with shifts, through 3a, 99a, 396a, 395a and then 1580a. Index 2 gives
// 0x80113288 + 3160.
c.V0 = c.A0 << 1;
c.V0 = c.V0 + c.A0;
c.V1 = c.V0 << 5;
c.V0 = c.V0 + c.V1;
c.V0 = c.V0 << 2;
c.V0 = c.V0 - c.A0;
c.V0 = c.V0 << 2;
c.V1 = 0x80110000u;
c.V1 = c.V1 + 0x3288u;
m.WriteU32(c.SP + 0x1C, c.S1);
c.S1 = c.V0 + c.V1;
c.A0 = c.S1;
c.A1 = 1;
c.V0 = c.A1;
m.WriteU32(c.SP + 0x24, c.RA);
m.WriteU32(c.SP + 0x20, c.S2);
m.WriteU32(c.SP + 0x18, c.S0);
// Sets +1516 to 1 and the counter at +1518 to 0, and stores the address of ptr_80116414 as the
// handler at +1528.
m.WriteU8(c.S1 + 1516, (byte)(c.V0));
// v0 = 0x80116414 (ptr_80116414)
c.V0 = 0x80110000u;
c.V0 = c.V0 + 0x6414u;
m.WriteU16(c.S1 + 1518, (ushort)(0u));
m.WriteU32(c.S1 + 1528, c.V0);
c.RA = 0x80116200u;
func_80058418(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 1; jal func_80058478
c.A0 = c.S1;
c.A1 = 1;
c.RA = 0x8011620Cu;
func_80058478(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero; or $a3, $a1, $zero; jal func_800584D4
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = c.A1;
c.RA = 0x80116220u;
func_800584D4(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero;
// or $a3, $a1, $zero; jal func_800584E4
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = c.A1;
c.RA = 0x80116234u;
func_800584E4(c, m);
// daddiu $a0, $s1, 0; addiu $a1, $zero, 4096; or $a2, $a1, $zero;
// or $a3, $a1, $zero; jal func_800584F4
c.A0 = c.S1;
c.A1 = 4096;
c.A2 = c.A1;
c.A3 = c.A1;
c.RA = 0x80116248u;
func_800584F4(c, m);
c.A0 = c.S1;
c.V0 = 0x800E0000u;
c.V0 = m.ReadU32(c.V0 - 0x2568u);
c.A1 = 0;
// The word at 0x800DDA98 picks an entry of a 44-byte table at 0x80112BA8 (3v, 12v, 11v, 44v). A
// value of 3 lands at +132.
c.A2 = c.V0 << 1;
c.A2 = c.A2 + c.V0;
c.A2 = c.A2 << 2;
c.A2 = c.A2 - c.V0;
c.A2 = c.A2 << 2;
c.V0 = 0x80110000u;
c.V0 = c.V0 + 0x2BA8u;
c.A2 = c.A2 + c.V0;
c.RA = 0x8011627Cu;
func_80058504(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero; or $a3, $a1, $zero; jal func_8005857C
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = c.A1;
c.RA = 0x80116290u;
func_8005857C(c, m);
// v0 = lh[$s1 + 0]
c.V0 = (uint)(short)(m.ReadU16(c.S1 + 0));
if ((int)(c.V0) <= 0)
{
c.S0 = 0;
}
else
{
c.S0 = 0;
c.A0 = c.S1;
while (true)
{
c.A1 = 0;
c.A2 = c.S0 & 0xFFFFu;
// The same index goes out as 16 bits in A2 and as 8 bits in A3, so from 256 on A3 wraps.
c.A3 = c.S0 & 0xFFu;
c.RA = 0x801162B4u;
func_800586D8(c, m);
c.V0 = (uint)(short)(m.ReadU16(c.S1 + 0));
c.S0 = c.S0 + 1;
c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1 : 0);
if (c.V0 == 0) { break; }
c.A0 = c.S1;
}
c.A0 = c.S1;
}
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero; or $a3, $a1, $zero; jal func_80058834
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = c.A1;
c.RA = 0x801162DCu;
func_80058834(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero;
// or $a3, $a1, $zero; jal func_80058990
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = c.A1;
c.RA = 0x801162F0u;
func_80058990(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero;
// or $a3, $a1, $zero; jal func_80058AEC
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = c.A1;
c.RA = 0x80116304u;
func_80058AEC(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero; or $a3, $a1, $zero
// sw $zero, 0x10($sp); sw $zero, 0x14($sp); jal func_80058C48
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = c.A1;
m.WriteU32(c.SP + 0x10, 0);
m.WriteU32(c.SP + 0x14, 0);
c.RA = 0x80116320u;
func_80058C48(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero; or $a3, $a1, $zero
// daddiu $v0, $zero, 1024; sw $v0, 0x10($sp); sw $zero, 0x14($sp); jal func_80058DEC
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = c.A1;
c.V0 = 0x400u;
m.WriteU32(c.SP + 0x10, c.V0);
m.WriteU32(c.SP + 0x14, 0);
c.RA = 0x80116340u;
func_80058DEC(c, m);
// v0 = lh[$s1 + 0]
c.V0 = (uint)(short)(m.ReadU16(c.S1 + 0));
if ((int)(c.V0) <= 0)
{
c.S0 = 0;
}
else
{
c.S0 = 0;
// S2 holds 3000 in 16.16 form. Pass n (from 0) sends 3000*(n+1) in A3 and in both stack slots,
// giving 3000, 6000, 9000 and so on.
c.S2 = 0xBB80000u;
c.A0 = c.S1;
while (true)
{
c.A1 = 0;
c.A2 = c.S0 & 0xFFFFu;
c.A3 = (uint)((int)(c.S2) >> 16);
m.WriteU32(c.SP + 0x10, c.A3);
m.WriteU32(c.SP + 0x14, c.A3);
c.RA = 0x80116370u;
func_80058F90(c, m);
c.V0 = 0xBB80000u;
c.S2 = c.S2 + c.V0;
c.V0 = (uint)(short)(m.ReadU16(c.S1 + 0));
c.S0 = c.S0 + 1;
c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1 : 0);
if (c.V0 == 0) { break; }
c.A0 = c.S1;
}
c.A0 = c.S1;
}
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero; or $a3, $a1, $zero; jal func_80059134
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = c.A1;
c.RA = 0x801163A0u;
func_80059134(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero; addiu $a3, $zero, 128; or $v0, $a3, $zero
// sw $v0, 0x10($sp); sw $v0, 0x14($sp); jal func_80059290
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = 0x80u;
c.V0 = c.A3;
m.WriteU32(c.SP + 0x10, c.V0);
m.WriteU32(c.SP + 0x14, c.V0);
c.RA = 0x801163C0u;
func_80059290(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero; daddiu $a3, $zero, 1; jal func_80059434
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = 1;
c.RA = 0x801163D4u;
func_80059434(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero; or $a3, $a1, $zero; jal func_80059590
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
c.A3 = c.A1;
c.RA = 0x801163E8u;
func_80059590(c, m);
// daddiu $a0, $s1, 0; daddiu $a1, $zero, 0; or $a2, $a1, $zero; daddiu $a3, $zero, -100; jal func_800596EC
c.A0 = c.S1;
c.A1 = 0;
c.A2 = c.A1;
// This is -100 held as unsigned.
c.A3 = 4294967196u;
c.RA = 0x801163FCu;
func_800596EC(c, m);
// lw $s2,32; lw $s1,28; lw $s0,24; lw $ra,36; jr ra; addiu $sp,$sp,40
c.RA = m.ReadU32(c.SP + 0x24);
c.S2 = m.ReadU32(c.SP + 0x20);
c.S1 = m.ReadU32(c.SP + 0x1C);
c.S0 = m.ReadU32(c.SP + 0x18);
c.SP = c.SP + 0x28;
return;
}

// Recompiled function at ptr_80116414.
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_80116414(CpuContext c, IMemory m)
{
// This is the handler whose address func_801161A0 stores at +1528. It treats A0 as a record
// address.
CallRing.Enter(0x80116414u);
c.SP = c.SP - 0x18;
m.WriteU32(c.SP + 0x10, c.S0);
c.S0 = c.A0;
m.WriteU32(c.SP + 0x14, c.RA);
c.V0 = (uint)(m.ReadU16(c.S0 + 1518));
// If the counter at +1518 is 0, func_800566F8 runs first, with A0 still the record and A1 = 0.
if(c.V0 == 0)
    {
c.A1 = 0;
c.RA = 0x8011643Cu;
func_800566F8(c, m);
    }
// lbu $a0,1518($s0)
c.A0 = (uint)(m.ReadU8(c.S0 + 1518));
c.V1 = (uint)(m.ReadU16(c.S0 + 1518));
// v0 = 0xffffffff
c.V0 = 0xFFFFFFFFu;
// Writes -1 into halfword +0, the count func_801161A0 reads as signed, so its loops would skip.
m.WriteU16(c.S0 + 0, (ushort)(c.V0));
c.V0 = 1;
m.WriteU8(c.S0 + 1517, (byte)(c.V0));
c.V1 = (uint)(c.V1 < 15 ? 1 : 0);
if (c.V1 == 0)
{
m.WriteU8(c.S0 + 1217, (byte)(c.A0));
} else {
// counter below 15: the three values grow by 1000
m.WriteU8(c.S0 + 1217, (byte)(c.A0));
c.V0 = (uint)(m.ReadU16(c.S0 + 1236));
c.V1 = (uint)(m.ReadU16(c.S0 + 1240));
// The sums are stored as 16 bits, so 65000 + 1000 wraps to 464.
c.V0 = c.V0 + 1000;
m.WriteU16(c.S0 + 1236, (ushort)(c.V0));
c.V0 = (uint)(m.ReadU16(c.S0 + 1238));
c.V1 = c.V1 + 1000;
m.WriteU16(c.S0 + 1240, (ushort)(c.V1));
c.V0 = c.V0 + 1000;
goto L0;
}
// counter at 15 or above: the three values grow by 500
c.V0 = (uint)(m.ReadU16(c.S0 + 1236));
c.V1 = (uint)(m.ReadU16(c.S0 + 1240));
c.V0 = c.V0 + 500;
m.WriteU16(c.S0 + 1236, (ushort)(c.V0));
c.V0 = (uint)(m.ReadU16(c.S0 + 1238));
c.V1 = c.V1 + 500;
m.WriteU16(c.S0 + 1240, (ushort)(c.V1));
c.V0 = c.V0 + 500;
L0: ;
m.WriteU16(c.S0 + 1238, (ushort)(c.V0));
c.V0 = (uint)(m.ReadU16(c.S0 + 1518));
c.V0 = (uint)(c.V0 < 20 ? 1 : 0);
// At 20 or more the counter goes back to 0, and func_800573E8 receives the signed value at +1520,
// which func_801164D8 writes.
if (c.V0 == 0)
{
c.A0 = (uint)(short)(m.ReadU16(c.S0 + 1520));
m.WriteU16(c.S0 + 1518, (ushort)(0));
c.RA = 0x801164C8u;
func_800573E8(c, m);
}
// lw $s0,16($sp); lw $ra,20($sp); jr ra; addiu $sp,$sp,24
c.RA = m.ReadU32(c.SP + 0x14);
c.S0 = m.ReadU32(c.SP + 0x10);
c.SP = c.SP + 0x18;
}

// Recompiled function at func_801164D8.
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801164D8(CpuContext c, IMemory m)
{
// A0 selects a 1620-byte entry and A1 passes through to func_8007FB10. V0 returns the record index
// taken from func_80057280.
CallRing.Enter(0x801164D8u);
c.SP = c.SP - 0x70;
m.WriteU32(c.SP + 0x60, c.S2);
c.S2 = c.A0;
m.WriteU32(c.SP + 0x68, c.S4);
c.S4 = c.A1;
m.WriteU32(c.SP + 0x6C, c.RA);
m.WriteU32(c.SP + 0x64, c.S3);
m.WriteU32(c.SP + 0x5C, c.S1);
m.WriteU32(c.SP + 0x58, c.S0);
c.RA = 0x80116500u;
func_80057280(c, m);
c.S3 = c.V0;
// The low 16 bits of the returned value, sign-extended, index the 1580-byte record table.
c.S1 = c.S3 << 16;
c.S1 = (uint)(((int)(c.S1)) >> 16);
c.S0 = c.S1 << 1;
c.S0 = c.S0 + c.S1;
c.V0 = c.S0 << 5;
c.S0 = c.S0 + c.V0;
c.S0 = c.S0 << 2;
c.S0 = c.S0 - c.S1;
c.S0 = c.S0 << 2;
c.V0 = 0x80110000u;
c.V0 = c.V0 + 0x3288u;
c.S0 = c.S0 + c.V0;
// or $a0,$s0,$zero; or $a1,$zero,$zero; addiu $a2,$zero,1580; jal memset
c.A0 = c.S0;
c.A1 = 0;
c.A2 = 0x62Cu;
c.RA = 0x80116544u;
// Clears exactly one record before func_801161A0 fills in the defaults, so no field from an
// earlier use survives.
memset(c, m);
// jal func_801161A0; or $a0,$s1,$zero
c.A0 = c.S1;
c.RA = 0x8011654Cu;
func_801161A0(c, m);
// This computes A0*1620 through 7s, 28s, 27s, 432s and then 1620s, from base 0x8010D984.
c.V0 = c.S2 << 3;
c.V0 = c.V0 - c.S2;
c.V0 = c.V0 << 2;
c.V0 = c.V0 - c.S2;
c.V1 = c.V0 << 4;
c.V1 = c.V1 - c.V0;
c.V1 = c.V1 << 2;
c.A0 = 0x80110000u;
c.A0 = c.A0 - 0x267Cu;
c.A0 = c.V1 + c.A0;
c.A1 = c.SP + 0x18;
c.A2 = c.S4;
// or $a3,$zero,$zero; sw $zero,16($sp); sw $zero,20($sp); jal func_8007FB10
c.A3 = 0;
m.WriteU32(c.SP + 0x10, 0);
m.WriteU32(c.SP + 0x14, 0);
c.RA = 0x8011658Cu;
func_8007FB10(c, m);
// a1 = lh[sp+32]; a2 = lh[sp+34]; a3 = lh[sp+36]
c.A1 = (uint)(short)(m.ReadU16(c.SP + 0x20));
c.A2 = (uint)(short)(m.ReadU16(c.SP + 0x22));
c.A3 = (uint)(short)(m.ReadU16(c.SP + 0x24));
c.A0 = c.S0;
c.RA = 0x801165A0u;
func_800584D4(c, m);
c.V0 = c.S1;
c.V1 = 1;
m.WriteU8(c.S0 + 1261, (byte)(c.V1));
m.WriteU16(c.S0 + 1522, (ushort)(c.S2));
// +1520 keeps the full value from func_80057280 for ptr_80116414 to use later.
m.WriteU16(c.S0 + 1520, (ushort)(c.S3));
// lw $ra,108; lw $s4,104; lw $s3,100; lw $s2,96; lw $s1,92; lw $s0,88; jr ra; addiu $sp,$sp,112
c.RA = m.ReadU32(c.SP + 0x6C);
c.S4 = m.ReadU32(c.SP + 0x68);
c.S3 = m.ReadU32(c.SP + 0x64);
c.S2 = m.ReadU32(c.SP + 0x60);
c.S1 = m.ReadU32(c.SP + 0x5C);
c.S0 = m.ReadU32(c.SP + 0x58);
c.SP = c.SP + 0x70;
}

// Recompiled function at func_801165D4.
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801165D4(CpuContext c, IMemory m)
{
// A0 selects both a 1620-byte entry and an 80-byte entry at 0x800D61F0. A1 to A3 go to every call.
CallRing.Enter(0x801165D4u);
c.SP = c.SP - 0x80;
m.WriteU32(c.SP + 0x6C, c.S1);
c.S1 = c.A0;
m.WriteU32(c.SP + 0x70, c.S2);
c.S2 = c.A1;
m.WriteU32(c.SP + 0x74, c.S3);
c.S3 = c.A2;
m.WriteU32(c.SP + 0x78, c.S4);
c.S4 = c.A3;
// addiu $a1,$zero,20; or $a2,$s2,$zero; or $a3,$s3,$zero;
// sw $ra,124($sp); sw $s0,104($sp); sw $s4,16($sp); jal func_8005F730
c.A1 = 20;
c.A2 = c.S2;
c.A3 = c.S3;
m.WriteU32(c.SP + 0x7C, c.RA);
m.WriteU32(c.SP + 0x68, c.S0);
m.WriteU32(c.SP + 0x10, c.S4);
c.RA = 0x80116614u;
func_8005F730(c, m);
c.S0 = 0;
// ten calls to func_8005FB50
while (true)
{
m.WriteU32(c.SP + 0x10, c.S4);
c.A0 = c.S1;
c.A1 = 20;
c.A2 = c.S2;
c.A3 = c.S3;
c.RA = 0x80116630u;
func_8005FB50(c, m);
c.S0 = c.S0 + 1;
c.V0 = (uint)((int)(c.S0) < 10 ? 1 : 0);
if (c.V0 == 0) { break; }
c.V0 = c.S1 << 3;
}
c.V0 = c.S1 << 3;
c.V0 = c.V0 - c.S1;
c.V0 = c.V0 << 2;
c.V0 = c.V0 - c.S1;
c.V1 = c.V0 << 4;
c.V1 = c.V1 - c.V0;
c.V1 = c.V1 << 2;
c.A0 = 0x80110000u;
c.A0 = c.A0 - 0x267Cu;
c.A0 = c.V1 + c.A0;
c.A1 = c.SP + 0x28;
c.V1 = 0x800D0000u;
c.V1 = c.V1 + 0x61F0u;
// This computes A0*80 (5s, then <<4). A2 takes the word at +0x1C of that entry.
c.V0 = c.S1 << 2;
c.V0 = c.V0 + c.S1;
c.V0 = c.V0 << 4;
c.V0 = c.V0 + c.V1;
m.WriteU32(c.SP + 0x10, 0);
m.WriteU32(c.SP + 0x14, 0);
c.A2 = m.ReadU32(c.V0 + 0x1C);
c.A3 = 0;
c.RA = 0x80116694u;
func_8007FB10(c, m);
c.A0 = c.S1;
c.A3 = 10000;
// Only halfwords 8 and 12 of the buffer are used here.
c.A1 = (uint)(short)(m.ReadU16(c.SP + 0x30));
c.A2 = (uint)(short)(m.ReadU16(c.SP + 0x34));
c.V0 = c.A3;
m.WriteU32(c.SP + 0x10, c.V0);
c.V0 = 0x14u;
m.WriteU32(c.SP + 0x20, c.V0);
// This is -50 held as unsigned. The stack slots hold 10000, the caller's A1, A2 and A3, then 20
// and -50.
c.V0 = 4294967246u;
m.WriteU32(c.SP + 0x14, c.S2);
m.WriteU32(c.SP + 0x18, c.S3);
m.WriteU32(c.SP + 0x1C, c.S4);
m.WriteU32(c.SP + 0x24, c.V0);
c.RA = 0x801166CCu;
func_8005E630(c, m);
// lw $ra,124; lw $s4,120; lw $s3,116; lw $s2,112; lw $s1,108; lw $s0,104; jr ra; addiu $sp,$sp,128
c.RA = m.ReadU32(c.SP + 0x7C);
c.S4 = m.ReadU32(c.SP + 0x78);
c.S3 = m.ReadU32(c.SP + 0x74);
c.S2 = m.ReadU32(c.SP + 0x70);
c.S1 = m.ReadU32(c.SP + 0x6C);
c.S0 = m.ReadU32(c.SP + 0x68);
c.SP = c.SP + 0x80;
}

// Recompiled function at func_801166EC.
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801166EC(CpuContext c, IMemory m)
{
// Emitters are set up only for three pairs of (word +0x34, word +0x30): (993, 4), (996, 8) and
// (997, 3). Any other pair returns without a call.
CallRing.Enter(0x801166ECu);
c.SP = c.SP - 0x38;
m.WriteU32(c.SP + 0x2C, c.S1);
c.S1 = c.A0;
c.A0 = 0x80110000u;
c.A0 = c.A0 - 0x2CD0u;
// Entry A0+1 from base 0x8010D330 is entry A0 of the table at 0x8010D984, because 0x8010D330 +
// 1620 = 0x8010D984.
c.V1 = c.S1 + 1;
c.V0 = c.V1 << 3;
c.V0 = c.V0 - c.V1;
c.V0 = c.V0 << 2;
c.V0 = c.V0 - c.V1;
c.V1 = c.V0 << 4;
c.V1 = c.V1 - c.V0;
c.V1 = c.V1 << 2;
c.V1 = c.V1 + c.A0;
m.WriteU32(c.SP + 0x34, c.RA);
m.WriteU32(c.SP + 0x30, c.S2);
m.WriteU32(c.SP + 0x28, c.S0);
c.A0 = m.ReadU32(c.V1 + 0x34);
c.V0 = 0x3E4u;
// The 996 case continues after the else block and needs +0x30 to be 8.
if (c.A0 == c.V0)
{
c.V0 = (uint)((int)(c.A0) < 997 ? 1 : 0);
}
else
{
c.V0 = (uint)((int)(c.A0) < 997 ? 1 : 0);
if (c.V0 == 0)
{
c.V0 = 0x3E1u;
}
else
{
c.V0 = 0x3E1u;
if (c.A0 == c.V0)
{
c.V0 = 4u;
goto L0;
}
c.V0 = 4u;
goto L4;
}
c.V0 = 0x3E5u;
if (c.A0 == c.V0)
{
c.V0 = 3u;
goto L1;
}
c.V0 = 3u;
goto L4;
L0:;
c.V1 = m.ReadU32(c.V1 + 0x30);
if (c.V1 != c.V0)
{
goto L4;
    }
c.A0 = c.S1;
c.RA = 0x80116784u;
func_80064470(c, m);
// The handle from func_80064470 is the first argument of every setter that follows.
c.S0 = c.V0;
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 8;
c.RA = 0x80116798u;
func_80064538(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 20;
c.RA = 0x801167A8u;
func_80064588(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 1;
c.RA = 0x801167B8u;
func_800645E8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 0;
c.RA = 0x801167C8u;
func_80064638(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 50;
c.RA = 0x801167D8u;
func_80064688(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 0x74;
c.A3 = 0x2C;
c.V0 = 0x95u;
m.WriteU32(c.SP + 0x10, c.V0);
m.WriteU32(c.SP + 0x14, 0);
m.WriteU32(c.SP + 0x18, 0);
m.WriteU32(c.SP + 0x1C, 0);
c.RA = 0x80116800u;
func_800646D8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 12;
c.A3 = 0;
c.V0 = 0xDu;
m.WriteU32(c.SP + 0x10, 0);
m.WriteU32(c.SP + 0x14, 0);
m.WriteU32(c.SP + 0x18, c.V0);
m.WriteU32(c.SP + 0x1C, 0);
m.WriteU32(c.SP + 0x20, 0);
// The 993 case jumps past L2, so slots 0x1C and 0x20 keep the zeros stored above.
goto L3;
}
c.V1 = m.ReadU32(c.V1 + 0x30);
c.V0 = 8u;
if (c.V1 != c.V0)
{
goto L4;
}
c.A0 = c.S1;
c.RA = 0x80116844u;
func_80064470(c, m);
c.S0 = c.V0;
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 5;
c.RA = 0x80116858u;
func_80064538(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 20;
c.RA = 0x80116868u;
func_80064588(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 1;
c.RA = 0x80116878u;
func_800645E8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 0;
c.RA = 0x80116888u;
func_80064638(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 25;
c.RA = 0x80116898u;
func_80064688(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 0x74;
c.A3 = 0x2C;
c.V0 = 0x95u;
m.WriteU32(c.SP + 0x10, c.V0);
m.WriteU32(c.SP + 0x14, 0);
m.WriteU32(c.SP + 0x18, 0);
m.WriteU32(c.SP + 0x1C, 0);
c.RA = 0x801168C0u;
func_800646D8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 2;
c.A3 = 0;
c.V0 = 3u;
m.WriteU32(c.SP + 0x18, c.V0);
c.V0 = 0x4Bu;
m.WriteU32(c.SP + 0x10, 0);
m.WriteU32(c.SP + 0x14, 0);
goto L2;
L1:;
c.S2 = m.ReadU32(c.V1 + 0x30);
if (c.S2 != c.V0)
{
goto L4;
}
c.A0 = c.S1;
c.RA = 0x80116900u;
func_80064470(c, m);
c.S0 = c.V0;
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 10;
c.RA = 0x80116914u;
func_80064538(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 20;
c.RA = 0x80116924u;
func_80064588(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 1;
c.RA = 0x80116934u;
func_800645E8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 0;
c.RA = 0x80116944u;
func_80064638(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 10;
c.RA = 0x80116954u;
func_80064688(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 0x74;
c.A3 = 0x2C;
c.V0 = 0x95u;
m.WriteU32(c.SP + 0x10, c.V0);
m.WriteU32(c.SP + 0x14, 0);
m.WriteU32(c.SP + 0x18, 0);
m.WriteU32(c.SP + 0x1C, 0);
c.RA = 0x8011697Cu;
func_800646D8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 2;
c.A3 = 0;
c.V0 = 0x64u;
m.WriteU32(c.SP + 0x10, 0);
m.WriteU32(c.SP + 0x14, 0);
// S2 still holds 3, the value +0x30 matched.
m.WriteU32(c.SP + 0x18, c.S2);
L2:;
m.WriteU32(c.SP + 0x1C, 0);
m.WriteU32(c.SP + 0x20, c.V0);
L3:;
m.WriteU32(c.SP + 0x24, 0);
c.RA = 0x801169ACu;
func_80064764(c, m);
L4:;
c.RA = m.ReadU32(c.SP + 0x34);
c.S2 = m.ReadU32(c.SP + 0x30);
c.S1 = m.ReadU32(c.SP + 0x2C);
c.S0 = m.ReadU32(c.SP + 0x28);
c.SP = c.SP + 0x38;
}
}
}
