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
/// Per-tick countdown for player A0 on the halfword at +0x5E8 of the same 1620-byte record that
/// ptr_801082A8 sets up, found here at base + 1620 * A0. Only zero stops it. Any other value,
/// negative included, is shown and then lowered by one.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_801084E8(CpuContext c, IMemory m) {
CallRing.Enter(0x801084e8);
// addiu $sp, $sp, -0x90
c.SP = c.SP - 144u;
// sw $s1, 0x84($sp)
m.WriteU32(c.SP + 132u, c.S1);
// addu $s1, $a0, $zero
c.S1 = c.A0;
// sll $v0, $s1, 3
c.V0 = c.S1 << 3;
// subu $v0, $v0, $s1
c.V0 = c.V0 - c.S1;
// sll $v0, $v0, 2
c.V0 = c.V0 << 2;
// subu $v0, $v0, $s1
c.V0 = c.V0 - c.S1;
// sll $v1, $v0, 4
c.V1 = c.V0 << 4;
// subu $v1, $v1, $v0
c.V1 = c.V1 - c.V0;
// sll $v1, $v1, 2
c.V1 = c.V1 << 2;
// lui $v0, 0x800b
c.V0 = 2148204544u;
// addiu $v0, $v0, -0x267c
c.V0 = c.V0 - 9852u;
// sw $s0, 0x80($sp)
m.WriteU32(c.SP + 128u, c.S0);
// addu $s0, $v1, $v0
c.S0 = c.V1 + c.V0;
// sw $ra, 0x88($sp)
m.WriteU32(c.SP + 136u, c.RA);
// lh $v0, 0x5e8($s0)
c.V0 = (uint)(short)m.ReadU16(c.S0 + 1512u);
// nop

// beq $v0, $zero, 0x88
if (c.V0 != 0u) {
    // addu $a0, $s1, $zero
    c.A0 = c.S1;
    // addiu $a1, $zero, 0x1
    c.A1 = 1u;
    // jal 0x800310b4
    // func_800310B4
    c.RA = 0x8010853Cu;
    // func_800310B4 gets 1 on every running tick. On the tick where the timer is exactly 1, it is
    // called again with 0 before the timer drops to zero.
    func_800310B4(c, m);
    // lh $v1, 0x5e8($s0)
    c.V1 = (uint)(short)m.ReadU16(c.S0 + 1512u);
    // addiu $v0, $zero, 0x1
    c.V0 = 1u;
    // bne $v1, $v0, 0x44
    if (c.V1 != c.V0) {
        // lui $v1, 0x8888
        c.V1 = 2290614272u;
    } else {
        // lui $v1, 0x8888
        c.V1 = 2290614272u;
        // addu $a0, $s1, $zero
        c.A0 = c.S1;
        // addu $a1, $zero, $zero
        c.A1 = 0u;
        // jal 0x800310b4
        // func_800310B4
        c.RA = 0x80108558u;
        func_800310B4(c, m);
        // b 0x44
        // lui $v1, 0x8888
        c.V1 = 2290614272u;
    }
    // lh $v0, 0x5e8($s0)
    c.V0 = (uint)m.ReadU16(c.S0 + 1512u);
    // ori $v1, $v1, 0x8889
    c.V1 = c.V1 | 34953u;
    // sll $v0, $v0, 16
    c.V0 = c.V0 << 16;
    // sra $a2, $v0, 16
    c.A2 = (uint)((int)c.V0 >> 16);
    // mult $a2, $v1
    long a = (long)(int)c.A2 * (long)(int)c.V1;
    // Signed divide by 30 using the high word of a multiply by 0x88888889. Add x to the high word,
    // shift right by 4, then subtract the sign bit so negatives round toward zero. For example, 95
    // gives 3 and 29 gives 0.
    c.LO = (uint)a;
    c.HI = (uint)(a >> 32);
    // addiu $a0, $sp, 0x18
    c.A0 = c.SP + 24u;
    // lui $a1, 0x8011
    c.A1 = 2148597760u;
    // addiu $a1, $a1, -0x2484
    c.A1 = c.A1 - 9348u;
    // sra $v0, $v0, 31
    c.V0 = (uint)((int)c.V0 >> 31);
    // mfhi $t0
    c.T0 = c.HI;
    // addu $a2, $t0, $a2
    c.A2 = c.T0 + c.A2;
    // sra $a2, $a2, 4
    c.A2 = (uint)((int)c.A2 >> 4);
    // subu $a2, $a2, $v0
    c.A2 = c.A2 - c.V0;
    // sll $a2, $a2, 16
    c.A2 = c.A2 << 16;
    // sra $a2, $a2, 16
    c.A2 = (uint)((int)c.A2 >> 16);
    // sprintf
    c.RA = 0x8010859Cu;
    // Formats the quotient into the 104-byte buffer at SP+0x18, using the format string at the
    // fixed address in A1.
    sprintf(c, m);
    // lui $a2, 0xff7f
    c.A2 = 4286513152u;
    // ori $a2, $a2, 0xf7f8
    c.A2 = c.A2 | 63480u;
    // addiu $v0, $sp, 0x18
    c.V0 = c.SP + 24u;
    // lui $v1, 0x8011
    c.V1 = 2148597760u;
    // addiu $v1, $v1, -0x2418
    c.V1 = c.V1 - 9240u;
    // sw $v0, 0x10($sp)
    m.WriteU32(c.SP + 16u, c.V0);
    // sll $v0, $s1, 2
    c.V0 = c.S1 << 2;
    // addu $v0, $v0, $v1
    c.V0 = c.V0 + c.V1;
    // lw $a0, 0x0($v0)
    c.A0 = m.ReadU32(c.V0 + 0u);
    // lui $v0, 0x8011
    c.V0 = 2148597760u;
    // lw $a1, -0x2410($v0)
    c.A1 = m.ReadU32(c.V0 - 9232u);
    // addiu $a3, $zero, 0x1
    c.A3 = 1u;
    // jal 0x8006c65c
    // func_8006C65C
    c.RA = 0x801085D0u;
    // The buffer address is passed in the stack slot at SP+0x10 as the fifth argument. A0 comes
    // from a per-player word table at offset player * 4.
    func_8006C65C(c, m);
    // lh $v0, 0x5e8($s0)
    c.V0 = (uint)m.ReadU16(c.S0 + 1512u);
    // nop

    // addiu $v0, $v0, -0x1
    c.V0 = c.V0 - 1u;
    // sh $v0, 0x5e8($s0)
    m.WriteU16(c.S0 + 1512u, (ushort)c.V0);
}
// lw $ra, 0x88($sp)
c.RA = m.ReadU32(c.SP + 136u);
// lw $s1, 0x84($sp)
c.S1 = m.ReadU32(c.SP + 132u);
// lw $s0, 0x80($sp)
c.S0 = m.ReadU32(c.SP + 128u);
// jr $ra
// addiu $sp, $sp, 0x90
c.SP = c.SP + 144u;
return;
}

    }
}
