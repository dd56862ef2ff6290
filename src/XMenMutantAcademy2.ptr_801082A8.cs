using System.Text.Json;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Memory.Native;
using RecompOne.Runtime.ExecutionManager;
using RecompOne.Runtime.Diagnostics;
using RecompOne.UI;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {

/// <summary>
/// Initialises player A0's 1620-byte record and its 160-byte slot table. The record sits at base +
/// 1620 * (A0 + 1), and S0 and S1 both end up holding that address. For example, A0 = 1 gives base
/// + 3240, and the halfword stored there is 2.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void ptr_801082A8(CpuContext c, IMemory m) {
CallRing.Enter(0x801082a8);
// addiu $sp, $sp, -0x20
c.SP = c.SP - 32u;
// addu $a2, $a0, $zero
c.A2 = c.A0;
// lui $a3, 0x800b
c.A3 = 2148204544u;
// addiu $a3, $a3, -0x2cd0
c.A3 = c.A3 - 11472u;
// sll $v0, $a2, 3
c.V0 = c.A2 << 3;
// subu $v0, $v0, $a2
c.V0 = c.V0 - c.A2;
// sll $v0, $v0, 2
c.V0 = c.V0 << 2;
// subu $v0, $v0, $a2
c.V0 = c.V0 - c.A2;
// sw $s1, 0x14($sp)
m.WriteU32(c.SP + 20u, c.S1);
// sll $s1, $v0, 4
c.S1 = c.V0 << 4;
// subu $s1, $s1, $v0
c.S1 = c.S1 - c.V0;
// sll $s1, $s1, 2
c.S1 = c.S1 << 2;
// addiu $v0, $a3, 0x654
c.V0 = c.A3 + 1620u;
// addu $s1, $s1, $v0
c.S1 = c.S1 + c.V0;
// addu $a0, $s1, $zero
c.A0 = c.S1;
// addiu $a1, $zero, 0xf
c.A1 = 15u;
// addiu $v1, $a2, 1
c.V1 = c.A2 + 1u;
// sll $v0, $v1, 3
c.V0 = c.V1 << 3;
// subu $v0, $v0, $v1
c.V0 = c.V0 - c.V1;
// sll $v0, $v0, 2
c.V0 = c.V0 << 2;
// subu $v0, $v0, $v1
c.V0 = c.V0 - c.V1;
// sw $s0, 0x10($sp)
m.WriteU32(c.SP + 16u, c.S0);
// sll $s0, $v0, 4
c.S0 = c.V0 << 4;
// subu $s0, $s0, $v0
c.S0 = c.S0 - c.V0;
// sll $s0, $s0, 2
c.S0 = c.S0 << 2;
// addu $s0, $s0, $a3
c.S0 = c.S0 + c.A3;
// sw $ra, 0x1c($sp)
m.WriteU32(c.SP + 28u, c.RA);
// sw $s2, 0x18($sp)
m.WriteU32(c.SP + 24u, c.S2);
// sh $v1, 0x0($s0)
m.WriteU16(c.S0, (ushort)c.V1);
// sll $v1, $a2, 2
c.V1 = c.A2 << 2;
// addu $v1, $v1, $a2
c.V1 = c.V1 + c.A2;
// sll $v1, $v1, 5
c.V1 = c.V1 << 5;
// lui $v0, 0x800d
c.V0 = 2148335616u;
// addiu $v0, $v0, 0x57a0
c.V0 = c.V0 + 22432u;
// addu $s2, $v1, $v0
c.S2 = c.V1 + c.V0;
// jal 0x80047960
// func_80047960
c.RA = 0x80108338u;
// Both calls get the record address in A0 and differ only in A1: 15 here, 22 next.
func_80047960(c, m);
// addu $a0, $s1, $zero
c.A0 = c.S1;
// addiu $a1, $zero, 0x16
c.A1 = 22u;
// jal 0x80047960
// func_80047960
c.RA = 0x80108344u;
func_80047960(c, m);
// lui $a1, 0xffff
c.A1 = 4294901760u;
// or $a1, $a1, 0xffff
c.A1 = c.A1 | 65535u;
// addu $v1, $s2, $zero
c.V1 = c.S2;
// addu $a0, $zero, $zero
c.A0 = 0u;
// addiu $v0, $zero, 0x1e
c.V0 = 30u;
// sh $v0, 0x440($s0)
m.WriteU16(c.S0 + 1088u, (ushort)c.V0);
// Writes -1 to as many words as the halfword at record+0x440 holds, which was just set to 30. That
// covers 120 of the slot table's 160 bytes. The test comes after the store, so at least one word
// is written even if the count is zero or negative. The fixed values stored after the loop
// overwrite some of these slots, so the fill has to run first. Slots it reaches but the fixed
// stores skip keep -1. Values 10 and 13 each land in two slots.
while (true) {
    // sw $a1, 0x0($v1)
    m.WriteU32(c.V1, c.A1);
    // lh $v0, 0x440($s0)
    c.V0 = (uint)(short)m.ReadU16(c.S0 + 1088u);
    // addiu $a0, $a0, 0x1
    c.A0 = c.A0 + 1u;
    // slt $v0, $a0, $v0
    c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
    // bne $v0, $zero, -0xc
    if (c.V0 == 0u) {
        break;
    }
    // addiu $v1, $v1, 0x4
    c.V1 = c.V1 + 4u;
}
// nop

// addiu $v1, $v1, 0x4
c.V1 = c.V1 + 4u;
// addiu $v0, $zero, 0x1
c.V0 = 1u;
// sw $v0, 0x4($s2)
m.WriteU32(c.S2 + 4u, c.V0);
// addiu $v0, $zero, 0x2
c.V0 = 2u;
// sw $v0, 0x8($s2)
m.WriteU32(c.S2 + 8u, c.V0);
// addiu $v0, $zero, 0x3
c.V0 = 3u;
// sw $v0, 0xc($s2)
m.WriteU32(c.S2 + 12u, c.V0);
// addiu $v0, $zero, 0x4
c.V0 = 4u;
// sw $v0, 0x18($s2)
m.WriteU32(c.S2 + 24u, c.V0);
// addiu $v0, $zero, 0x5
c.V0 = 5u;
// sw $v0, 0x1c($s2)
m.WriteU32(c.S2 + 28u, c.V0);
// addiu $v0, $zero, 0x6
c.V0 = 6u;
// sw $v0, 0x20($s2)
m.WriteU32(c.S2 + 32u, c.V0);
// addiu $v0, $zero, 0x7
c.V0 = 7u;
// sw $v0, 0x2c($s2)
m.WriteU32(c.S2 + 44u, c.V0);
// addiu $v0, $zero, 0x8
c.V0 = 8u;
// sw $v0, 0x4c($s2)
m.WriteU32(c.S2 + 76u, c.V0);
// addiu $v0, $zero, 0x9
c.V0 = 9u;
// addiu $a0, $zero, 0xa
c.A0 = 10u;
// sw $v0, 0x50($s2)
m.WriteU32(c.S2 + 80u, c.V0);
// addiu $v0, $zero, 0xb
c.V0 = 11u;
// sw $v0, 0x30($s2)
m.WriteU32(c.S2 + 48u, c.V0);
// addiu $v0, $zero, 0xc
c.V0 = 12u;
// addiu $v1, $zero, 0xd
c.V1 = 13u;
// sw $v0, 0x34($s2)
m.WriteU32(c.S2 + 52u, c.V0);
// addiu $v0, $zero, 0xe
c.V0 = 14u;
// sw $zero, 0x0($s2)
m.WriteU32(c.S2 + 0u, 0u);
// sw $a0, 0x58($s2)
m.WriteU32(c.S2 + 88u, c.A0);
// sw $v1, 0x3c($s2)
m.WriteU32(c.S2 + 60u, c.V1);
// sw $v0, 0x64($s2)
m.WriteU32(c.S2 + 100u, c.V0);
// sw $v1, 0x38($s2)
m.WriteU32(c.S2 + 56u, c.V1);
// sw $a0, 0x54($s2)
m.WriteU32(c.S2 + 84u, c.A0);
// lw $ra, 0x1c($sp)
c.RA = m.ReadU32(c.SP + 28u);
// lw $s2, 0x18($sp)
c.S2 = m.ReadU32(c.SP + 24u);
// lw $s1, 0x14($sp)
c.S1 = m.ReadU32(c.SP + 20u);
// lw $s0, 0x10($sp)
c.S0 = m.ReadU32(c.SP + 16u);
// jr $ra
// addiu $sp, $sp, 0x20
c.SP = c.SP + 32u;
return;
}

    }
}
