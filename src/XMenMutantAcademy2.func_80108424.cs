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
/// Fills twelve entries. A0 points to a running counter. Each pass hands func_80058018 the next
/// word of the source list, a fixed address, and the 44-byte entry at S5 + 44 * counter. It then
/// records the counter in the next word from offset 336 of the S4 table and increments it. For
/// example, counter 5 gives S5 + 220. On return the counter has grown by 12.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80108424(CpuContext c, IMemory m) {
CallRing.Enter(0x80108424);
// addiu $sp, $sp, -0x30
c.SP = c.SP - 48u;
// sw $s3, 0x1c($sp)
m.WriteU32(c.SP + 28u, c.S3);
// addu $s3, $a0, $zero
c.S3 = c.A0;
// sw $s2, 0x18($sp)
m.WriteU32(c.SP + 24u, c.S2);
// addu $s2, $zero, $zero
c.S2 = 0u;
// lui $v0, 0x800b
c.V0 = 2148204544u;
// sw $s5, 0x24($sp)
m.WriteU32(c.SP + 36u, c.S5);
// addiu $s5, $v0, 0x2ba8
c.S5 = c.V0 + 11176u;
// lui $v0, 0x800e
c.V0 = 2148401152u;
// sw $s4, 0x20($sp)
m.WriteU32(c.SP + 32u, c.S4);
// addiu $s4, $v0, -0x2678
c.S4 = c.V0 - 9848u;
// sw $s1, 0x14($sp)
m.WriteU32(c.SP + 20u, c.S1);
// addiu $s1, $zero, 0x150
c.S1 = 336u;
// lui $v0, 0x8011
c.V0 = 2148597760u;
// sw $s0, 0x10($sp)
m.WriteU32(c.SP + 16u, c.S0);
// addiu $s0, $v0, -0x240c
c.S0 = c.V0 - 9228u;
// sw $ra, 0x28($sp)
m.WriteU32(c.SP + 40u, c.RA);
// Runs exactly twelve times. S2 is incremented before the test, so the body sees S2 = 1 to 12.
while (true) {
    // lw $a0, 0x0($s0)
    c.A0 = m.ReadU32(c.S0 + 0u);
    // addiu $s0, $s0, 0x4
    c.S0 = c.S0 + 4u;
    // addiu $s2, $s2, 0x1
    c.S2 = c.S2 + 1u;
    // lui $a1, 0x800b
    c.A1 = 2148204544u;
    // lw $v0, 0x0($s3)
    c.V0 = m.ReadU32(c.S3 + 0u);
    // addiu $a1, $a1, -0x4d60
    c.A1 = c.A1 - 19808u;
    // sll $a2, $v0, 1
    c.A2 = c.V0 << 1;
    // addu $a2, $a2, $v0
    c.A2 = c.A2 + c.V0;
    // sll $a2, $a2, 2
    c.A2 = c.A2 << 2;
    // subu $a2, $a2, $v0
    c.A2 = c.A2 - c.V0;
    // sll $a2, $a2, 2
    c.A2 = c.A2 << 2;
    // addu $a2, $a2, $s5
    c.A2 = c.A2 + c.S5;
    // jal 0x80058018
    // func_80058018
    c.RA = 0x8010849Cu;
    // The counter is read from memory again after the call, so whatever value it holds then is
    // what gets recorded and incremented.
    func_80058018(c, m);
    // lw $v1, 0x0($s3)
    c.V1 = m.ReadU32(c.S3 + 0u);
    // addu $v0, $s1, $s4
    c.V0 = c.S1 + c.S4;
    // sw $v1, 0x0($v0)
    m.WriteU32(c.V0 + 0u, c.V1);
    // lw $v0, 0x0($s3)
    c.V0 = m.ReadU32(c.S3 + 0u);
    // nop

    // addiu $v0, $v0, 0x1
    c.V0 = c.V0 + 1u;
    // sw $v0, 0x0($s3)
    m.WriteU32(c.S3 + 0u, c.V0);
    // slti $v0, $s2, 0xc
    c.V0 = (uint)((int)c.S2 < 12 ? 1 : 0);
    // bne $v0, $zero, 0x14
    if (c.V0 == 0u) {
        break;
    }
    // addiu $s1, $s1, 0x4
    c.S1 = c.S1 + 4u;
}
// nop

// addiu $s1, $s1, 0x4
c.S1 = c.S1 + 4u;
// lw $ra, 0x28($sp)
c.RA = m.ReadU32(c.SP + 40u);
// lw $s5, 0x24($sp)
c.S5 = m.ReadU32(c.SP + 36u);
// lw $s4, 0x20($sp)
c.S4 = m.ReadU32(c.SP + 32u);
// lw $s3, 0x1c($sp)
c.S3 = m.ReadU32(c.SP + 28u);
// lw $s2, 0x18($sp)
c.S2 = m.ReadU32(c.SP + 24u);
// lw $s1, 0x14($sp)
c.S1 = m.ReadU32(c.SP + 20u);
// lw $s0, 0x10($sp)
c.S0 = m.ReadU32(c.SP + 16u);
// jr $ra
// addiu $sp, $sp, 0x30
c.SP = c.SP + 48u;
return;
}

    }
}
