using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Buffers;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
/// <summary>
/// Spawns an effect next to fighter A1, whose 1620-byte record is at A0. A2 becomes the countdown
/// at +0x18, A3 the direction at +0x12, and the fifth argument becomes a height offset added to y.
/// If no slot is free, only the global slot word is written.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]public static void func_801115A0(CpuContext c, IMemory m) {
    CallRing.Enter(0x801115A0u);
        // Function prologue
        c.SP = c.SP - 0x90;
        // Prologue: save callee-saved registers
        // SD: s7
        // SD: s0
        m.WriteU32(c.SP + 0x84, c.S7); // sd          $s7, 0x84(
        // The fifth argument is read before any call. 0xA0 is the caller's stack +0x10, past this
        // 0x90-byte frame.
        c.S7 = m.ReadU32(c.SP + 0xA0); // lw          $s7, 0xa0($sp)
        m.WriteU32(c.SP + 0x68, c.S0); // sd          $s0, 0x68(
        c.S0 = c.A0; // or          $s0, $a0, $zero
        // SD: s3
        // SD: fp
        m.WriteU32(c.SP + 0x74, c.S3); // sd          $s3, 0x74(
        c.S3 = c.A1; // or          $s3, $a1, $zero
        m.WriteU32(c.SP + 0x88, c.FP); // sd          $fp, 0x88(
        c.FP = c.A2; // or          $fp, $a2, $zero
        // SD: s5
        // SD: ra
        m.WriteU32(c.SP + 0x7C, c.S5); // sd          $s5, 0x7c(
        c.S5 = c.A3; // or          $s5, $a3, $zero
        m.WriteU32(c.SP + 0x8C, c.RA); // sd          $ra, 0x8c(
        // SD: s6
        // SD: s4
        m.WriteU32(c.SP + 0x80, c.S6); // sd          $s6, 0x80(
        m.WriteU32(c.SP + 0x78, c.S4); // sd          $s4, 0x78(
        // SD: s2
        // SD: s1
        m.WriteU32(c.SP + 0x70, c.S2); // sd          $s2, 0x70(
        m.WriteU32(c.SP + 0x6C, c.S1); // sd          $s1, 0x6c(
        // Returns a slot index in V0, or -1 when none is free.
        c.RA = 0x801115e4; // jal         0x801115E4
        // Function call
        func_80043984(c, m);
        c.V1 = 0x800B0000u; // lui         $v1, 0x800B
        c.S4 = c.V0; // or          $s4, $v0, $zero
        c.V0 = 0xFFFFFFFF; // addiu       $v0, $zero, -0x1
        // The index is stored globally even when it is -1, so a reader of that word also sees the
        // failure.
        m.WriteU32(c.V1 - 20056, c.S4); // sw          $s4, -0x4E58($v1)
        if (c.S4 != c.V0) {
            c.A0 = c.S0; // or          $a0, $s0, $zero
            c.A1 = c.S4; // or          $a1, $s4, $zero
            c.RA = 0x80111604;
            // Function call
            func_80013E14(c, m);
            c.S1 = c.S3 + 1U; // addiu       $s1, $s3, 1
            c.A0 = c.S1; // or          $a0, $s1, $zero
            c.A1 = 3U; // addiu       $a1, $zero, 3
            c.V0 = 0x800B0000u; // lui         $v0, 0x800B
            c.V0 = c.V0 - 0xD18; // addiu       $v0, $v0, -0xD18
            // Effect records are 64 bytes each, starting at 0x800AF2E8; slot 3 starts at
            // 0x800AF3A8.
            c.S0 = c.S4 << 6;
            c.S0 = c.S0 + c.V0; // addu        $s0, $s0, $v0
            c.V0 = 0x80110000u; // lui         $v0, 0x8011
            c.V0 = c.V0 + 0x1848; // addiu       $v0, $v0, 0x1848
            // Cleared here and set to the linked slot index near the end, once func_80111434 has
            // returned.
            m.WriteU16(c.S0 + 0x20, (ushort)0x0); // sh          $zero, 0x20($s0)
            // This address is the per-frame handler ptr_80111848_PHO_rel2.
            m.WriteU32(c.S0 + 0x38, c.V0); // sw          $v0, 0x38($s0)
            c.RA = 0x80111634;
            // Function call
            func_80010D3C(c, m);
            c.A0 = c.S0; // or          $a0, $s0, $zero
            c.A1 = 128U; // addiu       $a1, $zero, 0x80
            // Three equal arguments of 128.
            c.A2 = c.A1; // or          $a2, $a1, $zero
            c.A3 = c.A1; // or          $a3, $a1, $zero
            m.WriteU16(c.A0 + 0x2, (ushort)c.V0); // sh          $v0, 2($a0)
            c.RA = 0x8011164c;
            // Function call
            func_8006D58C(c, m);
            c.A0 = 0x800B0000u; // lui         $a0, 0x800B
            c.A0 = c.A0 - 0x2CD0; // addiu       $a0, $a0, -0x2CD0
            // The steps give 27*s1, then 405*s1, then 1620*s1: a fighter record stride of 1620
            // (0x654) bytes. 0x800AD330 plus (i+1) strides equals 0x800AD984 plus i strides, so
            // this reads byte +6 of fighter S3's own record.
            c.V1 = c.S1 << 3;
            c.V1 = c.V1 - c.S1; // subu        $v1, $v1, $s1
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S1; // subu        $v1, $v1, $s1
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1; // subu        $v0, $v0, $v1
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0; // addu        $v0, $v0, $a0
            c.V0 = m.ReadU8(c.V0 + 0x6);
            c.V1 = 0x800D0000u; // lui         $v1, 0x800D
            c.V1 = c.V1 + 0x61F0; // addiu       $v1, $v1, 0x61F0
            // The table at 0x800D61F0 has 80-byte entries indexed by fighter. A zero flag picks
            // the word at +0x30 with -300; otherwise the word at +0x24 with 300.
            if (c.V0 == 0U) {
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3; // addu        $v0, $v0, $s3
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1; // addu        $v0, $v0, $v1
                c.A2 = m.ReadU32(c.V0 + 0x30);
                c.A3 = 4294966996; // addiu       $a3, $zero, -0x12C
            } else {
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3; // addu        $v0, $v0, $s3
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1; // addu        $v0, $v0, $v1
                c.A2 = m.ReadU32(c.V0 + 0x24);
                c.A3 = 300U; // addiu       $a3, $zero, 0x12C
            }

            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3; // subu        $v0, $v0, $s3
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3; // subu        $v0, $v0, $s3
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0; // subu        $a0, $a0, $v0
            c.A0 = c.A0 << 2;
            c.S0 = 0x800B0000u; // lui         $s0, 0x800B
            c.S0 = c.S0 - 0x267C; // addiu       $s0, $s0, -0x267C
            c.A0 = c.A0 + c.S0; // addu        $a0, $a0, $s0
            // Output vector; its x, y, z land at its +8, +0xA, +0xC, that is sp+0x30..0x34.
            c.A1 = c.SP + 0x28; // addiu       $a1, $sp, 0x28
            // S6 keeps -100 both as the fifth stack argument here and for +0x1E below.
            c.S6 = 4294967196; // addiu       $s6, $zero, -0x64
            m.WriteU32(c.SP + 0x10, c.S6); // sw          $s6, 0x10($sp)
            m.WriteU32(c.SP + 0x14, 0U); // sw          $zero, 0x14($sp)
            c.RA = 0x801116fc;
            // Function call
            func_8007FB10(c, m);
            // 0x800AD984 - 0x654 = 0x800AD330, so S2 is again fighter S3's record.
            c.S0 = c.S0 - 0x654; // addiu       $s0, $s0, -0x654
            c.V1 = c.S3 + 1U; // addiu       $v1, $s3, 1
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1; // subu        $v0, $v0, $v1
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1; // subu        $v0, $v0, $v1
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0; // subu        $v1, $v1, $v0
            c.V1 = c.V1 << 2;
            c.S2 = c.V1 + c.S0; // addu        $s2, $v1, $s0
            c.V0 = m.ReadU16(c.S2 + 0x10);
            // Only the low 12 bits of the fighter's +0x10 word count. Values below 2048 turn A3
            // into 2048 - A3, so 512 becomes 1536.
            c.V0 = c.V0 & 0xFFF;
            c.V0 = c.V0 - 2048U; // addiu       $v0, $v0, -0x800
            c.S1 = 0x800B0000u; // lui         $s1, 0x800B
            if ((int)c.V0 < 0) {
                c.S5 = 0U - c.S5;
                c.S5 = c.S5 + 2048U; // addiu       $s5, $s5, 0x800
            }
            c.S1 = c.S1 - 0xD18; // addiu       $s1, $s1, -0xD18
            c.S0 = c.S4 << 6;
            c.S0 = c.S0 + c.S1; // addu        $s0, $s0, $s1
            c.A0 = c.S0; // or          $a0, $s0, $zero
            m.WriteU16(c.S0 + 0x22, (ushort)c.S7); // sh          $s7, 0x22($s0)
            m.WriteU16(c.S0 + 0x24, (ushort)0x0); // sh          $zero, 0x24($s0)
            // The height offset is added to y in the scratch vector and kept at +0x22, so the
            // handler reapplies it on every update.
            c.V0 = m.ReadU16(c.SP + 0x32);
            c.V1 = m.ReadU16(c.SP + 0x30);
            c.V0 = c.V0 + c.S7;
            m.WriteU16(c.SP + 0x32, (ushort)c.V0); // sh          $v0, 0x32($sp)
            m.WriteU16(c.S0 + 0x8, (ushort)c.V1); // sh          $v1, 8($s0)
            c.V0 = m.ReadU16(c.SP + 0x32);
            c.A1 = 2U; // addiu       $a1, $zero, 2
            m.WriteU16(c.S0 + 0xA, (ushort)c.V0); // sh          $v0, 0xa($s0)
            c.V1 = m.ReadU16(c.SP + 0x34);
            c.V0 = 4000U; // addiu       $v0, $zero, 0xFA0
            m.WriteU16(c.S0 + 0x14, (ushort)c.V0); // sh          $v0, 0x14($s0)
            m.WriteU16(c.S0 + 0x16, (ushort)c.V0); // sh          $v0, 0x16($s0)
            // Countdown. The handler decrements it and releases the effect once it drops below
            // zero, so a value of N gives N+1 updates.
            m.WriteU16(c.S0 + 0x18, (ushort)c.FP); // sh          $fp, 0x18($s0)
            m.WriteU8(c.S0 + 0x4, (byte)0x0); // sb          $zero, 4($s0)
            m.WriteU16(c.S0 + 0xE, (ushort)0x0); // sh          $zero, 0xe($s0)
            m.WriteU16(c.S0 + 0x12, (ushort)c.S5); // sh          $s5, 0x12($s0)
            m.WriteU16(c.S0 + 0x1E, (ushort)c.S6); // sh          $s6, 0x1e($s0)
            // Owner fighter index; the handler reads it back as a single byte.
            m.WriteU16(c.S0 + 0x34, (ushort)c.S3); // sh          $s3, 0x34($s0)
            m.WriteU16(c.S0 + 0xC, (ushort)c.V1); // sh          $v1, 0xc($s0)
            c.RA = 0x801117ac;
            // Function call
            func_8006D400(c, m);
            // Coordinates are 16-bit and are sign-extended to full arguments.
            c.A1 = unchecked((uint)(short)m.ReadU16(c.SP + 0x30));
            c.A2 = unchecked((uint)(short)m.ReadU16(c.SP + 0x32));
            c.A3 = unchecked((uint)(short)m.ReadU16(c.SP + 0x34));
            c.A0 = c.S3; // or          $a0, $s3, $zero
            c.RA = 0x801117c0;
            // Function call
            func_80111434(c, m);
            c.A0 = c.S3; // or          $a0, $s3, $zero
            c.A3 = 4000U; // addiu       $a3, $zero, 0xFA0
            // func_80111434 returns a slot index in the same 64-byte table, and that record gets
            // the same direction.
            c.V1 = c.V0 << 6;
            c.V1 = c.V1 + c.S1; // addu        $v1, $v1, $s1
            m.WriteU16(c.V1 + 0x12, (ushort)c.S5); // sh          $s5, 0x12($v1)
            c.V1 = 1U; // addiu       $v1, $zero, 1
            // The slot linked at +0x20 follows this effect's position on each update and is
            // released with it.
            m.WriteU16(c.S0 + 0x20, (ushort)c.V0); // sh          $v0, 0x20($s0)
            c.V0 = c.A3; // or          $v0, $a3, $zero
            m.WriteU8(c.S0 + 0x3C, (byte)c.V1); // sb          $v1, 0x3C($s0)
            // Fighter x and z, signed.
            c.A1 = unchecked((uint)(short)m.ReadU16(c.S2 + 0x8));
            c.A2 = unchecked((uint)(short)m.ReadU16(c.S2 + 0xC));
            c.V1 = 200U; // addiu       $v1, $zero, 0xC8
            // Stack arguments five to ten are 4000, 200, 100, 200, the countdown and -20.
            m.WriteU32(c.SP + 0x10, c.V0); // sw          $v0, 0x10($sp)
            c.V0 = 100U; // addiu       $v0, $zero, 0x64
            m.WriteU32(c.SP + 0x18, c.V0); // sw          $v0, 0x18($sp)
            c.V0 = 4294967276; // addiu       $v0, $zero, -0x14
            m.WriteU32(c.SP + 0x14, c.V1); // sw          $v1, 0x14($sp)
            m.WriteU32(c.SP + 0x1C, c.V1); // sw          $v1, 0x1c($sp)
            m.WriteU32(c.SP + 0x20, c.FP); // sw          $fp, 0x20($sp)
            m.WriteU32(c.SP + 0x24, c.V0); // sw          $v0, 0x24($sp)
            c.RA = 0x80111814;
            // Function call
            func_8005E630(c, m);
            // Second linked index. The handler copies x and z into it, but not y, and does not
            // release it.
            m.WriteU16(c.S0 + 0x24, (ushort)c.V0); // sh          $v0, 0x24($s0)
        }

        c.RA = m.ReadU32(c.SP + 0x8C); // ld          $ra, 0x8c(
        c.FP = m.ReadU32(c.SP + 0x88); // ld          $fp, 0x88(
        c.S7 = m.ReadU32(c.SP + 0x84); // ld          $s7, 0x84(
        c.S6 = m.ReadU32(c.SP + 0x80); // ld          $s6, 0x80(
        c.S5 = m.ReadU32(c.SP + 0x7C); // ld          $s5, 0x7c(
        c.S4 = m.ReadU32(c.SP + 0x78); // ld          $s4, 0x78(
        c.S3 = m.ReadU32(c.SP + 0x74); // ld          $s3, 0x74(
        c.S2 = m.ReadU32(c.SP + 0x70); // ld          $s2, 0x70(
        c.S1 = m.ReadU32(c.SP + 0x6C); // ld          $s1, 0x6c(
        c.S0 = m.ReadU32(c.SP + 0x68); // ld          $s0, 0x68(
        c.SP = c.SP + 0x90;
        return;
    }

/// <summary>
/// Per-frame handler for effects from func_801115A0, with A0 as the effect record. It re-places the
/// effect at the owner's offset point and updates the linked slots. It releases the effect and its
/// +0x20 link on expiry, or when the owner's state is outside a fixed set.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]public static void ptr_80111848_PHO_rel2(CpuContext c, IMemory m) {
    CallRing.Enter(0x80111848u);
        // Function prologue
        c.SP = c.SP - 0x70;
        // Prologue: save callee-saved registers
        // SD: s0
        m.WriteU32(c.SP + 0x58, c.S0); // sd          $s0, 0x58(
        c.S0 = c.A0; // or          $s0, $a0, $zero
        c.A0 = 0x800B0000u; // lui         $a0, 0x800B
        // SD: ra
        // SD: s3
        m.WriteU32(c.SP + 0x68, c.RA); // sd          $ra, 0x68(
        m.WriteU32(c.SP + 0x64, c.S3); // sd          $s3, 0x64(
        // SD: s2
        // SD: s1
        m.WriteU32(c.SP + 0x60, c.S2); // sd          $s2, 0x60(
        m.WriteU32(c.SP + 0x5C, c.S1); // sd          $s1, 0x5c(
        // The owner index was written at creation as a halfword; only one byte of it is read here.
        c.S1 = m.ReadU8(c.S0 + 0x34);
        c.A0 = c.A0 - 0x2CD0; // addiu       $a0, $a0, -0x2CD0
        c.V0 = c.S1 + 1U; // addiu       $v0, $s1, 1
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0; // subu        $v1, $v1, $v0
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0; // subu        $v1, $v1, $v0
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1; // subu        $v0, $v0, $v1
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0; // addu        $v0, $v0, $a0
        c.V0 = m.ReadU8(c.V0 + 0x6);
        // Read before any call and kept in a callee-saved register, because it is needed after two
        // calls.
        c.S2 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x20));
        c.V1 = 0x800D0000u; // lui         $v1, 0x800D
        c.V1 = c.V1 + 0x61F0; // addiu       $v1, $v1, 0x61F0
        if (c.V0 == 0U) {
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1; // addu        $v0, $v0, $s1
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1; // addu        $v0, $v0, $v1
            c.A2 = m.ReadU32(c.V0 + 0x30);
            c.A3 = 4294966996; // addiu       $a3, $zero, -0x12C
        } else {
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1; // addu        $v0, $v0, $s1
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1; // addu        $v0, $v0, $v1
            c.A2 = m.ReadU32(c.V0 + 0x24);
            c.A3 = 300U; // addiu       $a3, $zero, 0x12C
        }

        // Same fighter record at 0x800AD984 + S1*1620 as in func_801115A0.
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1; // subu        $v0, $v0, $s1
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1; // subu        $v0, $v0, $s1
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0; // subu        $a0, $a0, $v0
        c.A0 = c.A0 << 2;
        c.V0 = 0x800B0000u; // lui         $v0, 0x800B
        c.S3 = c.V0 - 0x267C; // addiu       $s3, $v0, -0x267C
        c.A0 = c.A0 + c.S3; // addu        $a0, $a0, $s3
        c.V0 = 4294967196; // addiu       $v0, $zero, -0x64
        c.A1 = c.SP + 0x18; // addiu       $a1, $sp, 0x18
        m.WriteU32(c.SP + 0x10, c.V0); // sw          $v0, 0x10($sp)
        m.WriteU32(c.SP + 0x14, 0U); // sw          $zero, 0x14($sp)
        c.RA = 0x8011191c;
        // Function call
        func_8007FB10(c, m);
        c.V0 = m.ReadU16(c.SP + 0x20);
        // Height offset stored at creation.
        c.V1 = m.ReadU16(c.S0 + 0x22);
        m.WriteU16(c.S0 + 0x8, (ushort)c.V0); // sh          $v0, 8($s0)
        c.V0 = m.ReadU16(c.SP + 0x22);
        c.V0 = c.V0 + c.V1; // addu        $v0, $v0, $v1
        m.WriteU16(c.S0 + 0xA, (ushort)c.V0); // sh          $v0, 0xa($s0)
        c.V0 = m.ReadU16(c.SP + 0x24);
        m.WriteU16(c.S0 + 0xC, (ushort)c.V0); // sh          $v0, 0xc($s0)
        c.RA = 0x80111944;
        // Function call
        func_8003246C(c, m);
        // Masked to 10 bits, so +0x14 and +0x16 fall in 4000..5023.
        c.V0 = c.V0 & 0x3FF;
        c.V0 = c.V0 + 4000U; // addiu       $v0, $v0, 0xFA0
        c.A0 = 0x800B0000u; // lui         $a0, 0x800B
        c.A0 = c.A0 - 0xD18; // addiu       $a0, $a0, -0xD18
        m.WriteU16(c.S0 + 0x14, (ushort)c.V0); // sh          $v0, 0x14($s0)
        m.WriteU16(c.S0 + 0x16, (ushort)c.V0); // sh          $v0, 0x16($s0)
        c.V0 = c.S2 << 6;
        c.V1 = m.ReadU16(c.S0 + 0x8);
        c.S2 = c.V0 + c.A0;
        m.WriteU16(c.S2 + 0x8, (ushort)c.V1); // sh          $v1, 8($s2)
        c.V0 = m.ReadU16(c.S0 + 0xA);
        m.WriteU16(c.S2 + 0xA, (ushort)c.V0); // sh          $v0, 0xa($s2)
        c.V0 = m.ReadU16(c.S0 + 0xC);
        m.WriteU16(c.S2 + 0xC, (ushort)c.V0); // sh          $v0, 0xc($s2)
        // Only x and z go to the +0x24 slot; its y is left as it is.
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x24));
        c.V1 = m.ReadU16(c.S0 + 0x8);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.A0; // addu        $v0, $v0, $a0
        m.WriteU16(c.V0 + 0x8, (ushort)c.V1); // sh          $v1, 8($v0)
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x24));
        c.V1 = m.ReadU16(c.S0 + 0xC);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.A0; // addu        $v0, $v0, $a0
        m.WriteU16(c.V0 + 0xC, (ushort)c.V1); // sh          $v1, 0xc($v0)
        c.V0 = m.ReadU16(c.S0 + 0x18);
        c.V0 = c.V0 - 1U; // addiu       $v0, $v0, -0x1
        m.WriteU16(c.S0 + 0x18, (ushort)c.V0); // sh          $v0, 0x18($s0)
        // Shifting the 16-bit count into the top half makes the sign test treat it as signed. A
        // count of 0 becomes -1 and expires.
        c.V0 = c.V0 << 16;
        bool expired = (int)c.V0 < 0;
        bool release = true;
        c.V0 = c.S1 + 1U; // addiu       $v0, $s1, 1
        if (!expired) {
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0; // subu        $v1, $v1, $v0
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0; // subu        $v1, $v1, $v0
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1; // subu        $v0, $v0, $v1
            c.V0 = c.V0 << 2;
            c.V0 = c.S3 + c.V0; // addu        $v0, $s3, $v0
            // 0x800AD984 + (S1+1)*1620 - 1568 is byte +0x34 of fighter S1's record.
            c.V1 = m.ReadU32(c.V0 - 1568);
            // Only states 555, 643, 584, 621 and 551 keep the effect alive; any other value
            // releases it. An expired effect is released whatever the state.
            switch (c.V1) {
                case 555U:
                    c.V0 = 643U;
                    release = false;
                    break;
                case 643U:
                    c.V0 = 584U;
                    release = false;
                    break;
                case 584U:
                    c.V0 = 621U;
                    release = false;
                    break;
                case 621U:
                    c.V0 = 551U;
                    release = false;
                    break;
                default:
                    c.V0 = 551U; // addiu       $v0, $zero, 0x227
                    release = c.V1 != c.V0;
                    break;
            }
        }

        // The effect's own record is released first, then the +0x20 link. The +0x24 slot is not
        // released here.
        if (release) {
            c.A0 = c.S0; // or          $a0, $s0, $zero
            c.RA = 0x80111a20;
            // Function call
            func_80043B50(c, m);
            c.A0 = c.S2; // or          $a0, $s2, $zero
            c.RA = 0x80111a28;
            // Function call
            func_80043B50(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x68); // ld          $ra, 0x68(
        c.S3 = m.ReadU32(c.SP + 0x64); // ld          $s3, 0x64(
        c.S2 = m.ReadU32(c.SP + 0x60); // ld          $s2, 0x60(
        c.S1 = m.ReadU32(c.SP + 0x5C); // ld          $s1, 0x5c(
        c.S0 = m.ReadU32(c.SP + 0x58); // ld          $s0, 0x58(
        c.SP = c.SP + 0x70;
        return;
    }

/// <summary>
/// Adapter that turns fighter index A0 into its record address and shifts A0..A2 up by one
/// argument. A3 goes to the stack as func_801115A0's fifth argument.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]public static void func_80111A44(CpuContext c, IMemory m) {
    CallRing.Enter(0x80111a44u);
        // Function prologue
        c.SP = c.SP - 0x20;
        c.T0 = c.A0;
        c.T1 = c.A1;
        c.T2 = c.A2;
        c.V0 = c.T0 << 3;
        c.V0 = c.V0 - c.T0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.T0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u; // lui         $a0, 0x800B
        c.A0 = c.A0 - 0x267C; // addiu       $a0, $a0, -0x267C
        c.A0 = c.V1 + c.A0;
        c.A1 = c.T0;
        c.A2 = c.T1;
        // Stack +0x10 of this frame is where func_801115A0 reads its fifth argument, at its own
        // sp+0xA0.
        m.WriteU32(c.SP + 0x10, c.A3);
        m.WriteU32(c.SP + 0x18, c.RA);
        c.A3 = c.T2;
        c.RA = 0x80111a94;
        // Function call
        func_801115A0(c, m);
        c.RA = m.ReadU32(c.SP + 0x18);
        c.SP = c.SP + 0x20;
        return;
    }

/// <summary>
/// Spawns a short-lived effect for fighter A0 at x, y, z = A1..A3. Stack arguments five to seven go
/// to func_8006D58C, and the eighth becomes the per-update x step at +0x20. When no slot is free,
/// only the global slot word is written.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]public static void func_80111AA4(CpuContext c, IMemory m) {
    CallRing.Enter(0x80111aa4u);
        // Function prologue
        c.SP = c.SP - 0x30;
        // Prologue: save callee-saved registers
        // SD: s2
        m.WriteU32(c.SP + 0x18, c.S2); // sd          $s2, 0x18(
        c.S2 = c.A0; // or          $s2, $a0, $zero
        // SD: s3
        // SD: s4
        m.WriteU32(c.SP + 0x1C, c.S3); // sd          $s3, 0x1c(
        c.S3 = c.A1; // or          $s3, $a1, $zero
        m.WriteU32(c.SP + 0x20, c.S4); // sd          $s4, 0x20(
        c.S4 = c.A2; // or          $s4, $a2, $zero
        // SD: s5
        // SD: ra
        m.WriteU32(c.SP + 0x24, c.S5); // sd          $s5, 0x24(
        c.S5 = c.A3; // or          $s5, $a3, $zero
        m.WriteU32(c.SP + 0x28, c.RA); // sd          $ra, 0x28(
        // SD: s1
        // SD: s0
        m.WriteU32(c.SP + 0x14, c.S1); // sd          $s1, 0x14(
        m.WriteU32(c.SP + 0x10, c.S0); // sd          $s0, 0x10(
        c.RA = 0x80111ad8;
        // Function call
        func_80043984(c, m);
        c.V1 = 0x800B0000u; // lui         $v1, 0x800B
        c.A2 = c.V0; // or          $a2, $v0, $zero
        c.V0 = 0xFFFFFFFF; // addiu       $v0, $zero, -0x1
        m.WriteU32(c.V1 - 20056, c.A2); // sw          $a2, -0x4E58($v1)
        if (c.A2 != c.V0) {
            c.S0 = c.S2 + 1U; // addiu       $s0, $s2, 1
            c.A0 = c.S0; // or          $a0, $s0, $zero
            c.A1 = 4U; // addiu       $a1, $zero, 4
            c.V0 = 0x800B0000u; // lui         $v0, 0x800B
            c.V0 = c.V0 - 0xD18; // addiu       $v0, $v0, -0xD18
            c.V1 = c.A2 << 6;
            c.S1 = c.V1 + c.V0; // addu        $s1, $v1, $v0
            c.V0 = 0x80110000u; // lui         $v0, 0x8011
            // This address is the per-frame handler ptr_80111C04.
            c.V0 = c.V0 + 0x1C04; // addiu       $v0, $v0, 0x1C04
            m.WriteU32(c.S1 + 0x38, c.V0); // sw          $v0, 0x38($s1)
            c.RA = 0x80111b18;
            // Function call
            func_80010D3C(c, m);
            c.A1 = m.ReadU32(c.SP + 0x40); // lw          $a1, 0x40($sp)
            m.WriteU16(c.S1 + 0x2, (ushort)c.V0); // sh          $v0, 2($s1)
            c.A2 = m.ReadU32(c.SP + 0x44); // lw          $a2, 0x44($sp)
            c.A3 = m.ReadU32(c.SP + 0x48); // lw          $a3, 0x48($sp)
            c.A0 = c.S1; // or          $a0, $s1, $zero
            c.RA = 0x80111b30;
            // Function call
            func_8006D58C(c, m);
            c.RA = 0x80111b38;
            // Function call
            func_8003246C(c, m);
            // ~v for v in 0..255 gives -1..-256.
            c.V0 = c.V0 & 0xFF;
            c.A1 = 0x800B0000u; // lui         $a1, 0x800B
            c.A1 = c.A1 - 0x2CD0; // addiu       $a1, $a1, -0x2CD0
            c.A0 = c.S0 << 3;
            c.A0 = c.A0 - c.S0; // subu        $a0, $a0, $s0
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 - c.S0; // subu        $a0, $a0, $s0
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 - c.A0; // subu        $v1, $v1, $a0
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A1; // addu        $v1, $v1, $a1
            c.V1 = m.ReadU16(c.V1 + 0x10);
            c.V1 = c.V1 & 0xFFF;
            c.V1 = c.V1 - 2048U; // addiu       $v1, $v1, -0x800
            c.A2 = ~(0U | c.V0);
            // When the masked +0x10 is 2048 or below, the value is negated to 1..256. This test
            // includes 2048 itself.
            if ((int)c.V1 <= 0) {
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x20));
                c.A2 = 0U - c.A2;
                c.V0 = 0U - c.V0;
                m.WriteU16(c.S1 + 0x20, (ushort)c.V0); // sh          $v0, 0x20($s1)
            }

            c.A0 = c.S1; // or          $a0, $s1, $zero
            // Eighth argument; +0x20 ends up holding this value whichever branch ran above.
            c.V0 = m.ReadU32(c.SP + 0x4C); // lw          $v0, 0x4C($sp)
            c.A1 = 2U; // addiu       $a1, $zero, 2
            m.WriteU16(c.A0 + 0x22, (ushort)0x0); // sh          $zero, 0x22($a0)
            m.WriteU16(c.A0 + 0x24, (ushort)0x0); // sh          $zero, 0x24($a0)
            m.WriteU16(c.A0 + 0x8, (ushort)c.S3); // sh          $s3, 8($a0)
            m.WriteU16(c.A0 + 0xA, (ushort)c.S4); // sh          $s4, 0xa($a0)
            m.WriteU16(c.A0 + 0xC, (ushort)c.S5); // sh          $s5, 0xc($a0)
            // Age counter. The handler counts it up from zero and releases the effect when it
            // reaches 10.
            m.WriteU16(c.A0 + 0x18, (ushort)0x0); // sh          $zero, 0x18($a0)
            m.WriteU8(c.A0 + 0x4, (byte)0x0); // sb          $zero, 4($a0)
            m.WriteU16(c.A0 + 0xE, (ushort)0x0); // sh          $zero, 0xe($a0)
            m.WriteU16(c.A0 + 0x12, (ushort)c.A2); // sh          $a2, 0x12($a0)
            m.WriteU16(c.A0 + 0x34, (ushort)c.S2); // sh          $s2, 0x34($a0)
            m.WriteU16(c.A0 + 0x20, (ushort)c.V0); // sh          $v0, 0x20($a0)
            c.V0 = 2000U; // addiu       $v0, $zero, 0x7D0
            m.WriteU16(c.A0 + 0x14, (ushort)c.V0); // sh          $v0, 0x14($a0)
            c.V0 = 3000U; // addiu       $v0, $zero, 0xBB8
            m.WriteU16(c.A0 + 0x16, (ushort)c.V0); // sh          $v0, 0x16($a0)
            c.V0 = 4294967196; // addiu       $v0, $zero, -0x64
            m.WriteU16(c.A0 + 0x1E, (ushort)c.V0); // sh          $v0, 0x1e($a0)
            c.RA = 0x80111be0;
            // Function call
            func_8006D400(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x28); // ld          $ra, 0x28(
        c.S5 = m.ReadU32(c.SP + 0x24); // ld          $s5, 0x24(
        c.S4 = m.ReadU32(c.SP + 0x20); // ld          $s4, 0x20(
        c.S3 = m.ReadU32(c.SP + 0x1C); // ld          $s3, 0x1c(
        c.S2 = m.ReadU32(c.SP + 0x18); // ld          $s2, 0x18(
        c.S1 = m.ReadU32(c.SP + 0x14); // ld          $s1, 0x14(
        c.S0 = m.ReadU32(c.SP + 0x10); // ld          $s0, 0x10(
        c.SP = c.SP + 0x30;
        return;
    }

/// <summary>
/// Per-frame handler for effects from func_80111AA4. It moves x by the +0x20 step, renews +0x12,
/// and sets +0x16 and y from the age at +0x18. The effect is released on its tenth update.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]public static void ptr_80111C04(CpuContext c, IMemory m) {
    CallRing.Enter(0x80111c04u);
        // Function prologue
        c.SP = c.SP - 0x20;
        // Prologue: save callee-saved registers
        // SD: s1
        m.WriteU32(c.SP + 0x14, c.S1); // sd          $s1, 0x14(
        c.S1 = c.A0; // or          $s1, $a0, $zero
        // SD: ra
        // SD: s0
        m.WriteU32(c.SP + 0x18, c.RA); // sd          $ra, 0x18(
        m.WriteU32(c.SP + 0x10, c.S0); // sd          $s0, 0x10(
        c.S0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x34));
        c.S0 = c.S0 + 1U; // addiu       $s0, $s0, 1
        c.RA = 0x80111c24;
        // Function call
        func_8003246C(c, m);
        c.V0 = c.V0 & 0xFF;
        c.A1 = 0x800B0000u; // lui         $a1, 0x800B
        c.A1 = c.A1 - 0x2CD0; // addiu       $a1, $a1, -0x2CD0
        c.A0 = c.S0 << 3;
        c.A0 = c.A0 - c.S0; // subu        $a0, $a0, $s0
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.S0; // subu        $a0, $a0, $s0
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0; // subu        $v1, $v1, $a0
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A1; // addu        $v1, $v1, $a1
        c.V1 = m.ReadU16(c.V1 + 0x10);
        c.V1 = c.V1 & 0xFFF;
        c.V1 = c.V1 - 2048U; // addiu       $v1, $v1, -0x800
        // Same sign rule as at creation: -1..-256, negated to 1..256 when the owner's masked +0x10
        // is 2048 or below.
        c.V0 = ~(0U | c.V0);
        if ((int)c.V1 <= 0) {
            c.V0 = 0U - c.V0;
        }

        m.WriteU16(c.S1 + 0x12, (ushort)c.V0); // sh          $v0, 0x12($s1)
        c.V0 = m.ReadU16(c.S1 + 0x8);
        c.V1 = m.ReadU16(c.S1 + 0x20);
        c.A0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x18));
        c.V0 = c.V0 + c.V1; // addu        $v0, $v0, $v1
        m.WriteU16(c.S1 + 0x8, (ushort)c.V0); // sh          $v0, 8($s1)
        // Ages 0..4 take a value from func_8003246C in 2489..3512. Ages 5..9 fall linearly by 600
        // per step.
        c.V0 = (uint)((int)c.A0 < 5 ? 1 : 0);
        c.V1 = c.A0 - 5U; // addiu       $v1, $a0, -0x5
        if (c.V0 != 0U) {
            c.RA = 0x80111c98;
            // Function call
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x3FF;
            c.V0 = c.V0 + 2489U; // addiu       $v0, $v0, 0x9B9
        } else {
            // 5*(age-5), then times 15, then times 8, giving 600*(age-5). Age 5 gives 3000 and age
            // 9 gives 600.
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1; // addu        $v0, $v0, $v1
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0; // subu        $v1, $v1, $v0
            c.V1 = c.V1 << 3;
            c.V0 = 3000U; // addiu       $v0, $zero, 0xBB8
            c.V0 = c.V0 - c.V1; // subu        $v0, $v0, $v1
        }

        m.WriteU16(c.S1 + 0x16, (ushort)c.V0); // sh          $v0, 0x16($s1)
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x16));
        // 125*v >> 11 (arithmetic shift), then negated into y. For 3000 this is 375000 >> 11 =
        // 183, so y = -183. y is replaced, not offset.
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0; // subu        $v1, $v1, $v0
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0; // addu        $v1, $v1, $v0
        c.V1 = (uint)((int)c.V1 >> 11);
        c.V0 = m.ReadU16(c.S1 + 0x18);
        c.V1 = 0U - c.V1; // subu        $v1, $zero, $v1
        m.WriteU16(c.S1 + 0xA, (ushort)c.V1); // sh          $v1, 0xa($s1)
        // The age is counted after use, so the release happens in the update that moves it from 9
        // to 10.
        c.V0 = c.V0 + 1U; // addiu       $v0, $v0, 1
        m.WriteU16(c.S1 + 0x18, (ushort)c.V0); // sh          $v0, 0x18($s1)
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
        if (c.V0 == 0U) {
            c.A0 = c.S1; // or          $a0, $s1, $zero
            c.RA = 0x80111d10;
            // Function call
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x18); // ld          $ra, 0x18(
        c.S1 = m.ReadU32(c.SP + 0x14); // ld          $s1, 0x14(
        c.S0 = m.ReadU32(c.SP + 0x10); // ld          $s0, 0x10(
        c.SP = c.SP + 0x20;
        return;
    }
    }
}
