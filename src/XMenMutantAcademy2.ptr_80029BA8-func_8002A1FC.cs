using System.Runtime.CompilerServices;
using System.Numerics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Hle;
using RecompOne.Runtime.Loader;
using RecompOne.Runtime.Memory;
using Silk.NET.Input;

namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Per-frame hook for one 64-byte slot in A0. It grows +20 and +22 by 1000 up to 16000 and
    /// moves the position by its velocity. It calls func_8006D58C from the seventh call on, and
    /// from the 30th call passes the slot to func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80029BA8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147654568u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, (uint)c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, (uint)c.RA);
        c.V0 = (uint)(ushort)(int)m.ReadU16(c.S0 + 20u);
        // addiu $v0, $v0, CONSTU16n(1000)
        c.V0 = c.V0 + 1000u;
        // sh $v0, 20($s0)
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = (uint)(ushort)(int)m.ReadU16(c.S0 + 22u);
        // Only +20 is tested. Once it passes 16000, both +20 and +22 are set to 16000. Example:
        // 15500 + 1000 = 16500 clamps both. +22 alone is never clamped.
        c.V1 = (uint)(short)(ushort)(int)m.ReadU16(c.S0 + 20u);
        // addiu $v0, $v0, CONSTU16n(1000)
        c.V0 = c.V0 + 1000u;
        // slti $v1, $v1, 16001
        c.V1 = unchecked((int)c.V1 < 16001 ? 1u : 0u);
        // bnez $v1, L_80029C44
        if (c.V1 != 0u)
        {
            // sh $v0, 22($s0)
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        }
        else
        {
            // sh $v0, 22($s0)
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            // addiu $v0, $zero, 16000
            c.V0 = 16000u;
            // sh $v0, 20($s0)
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            // sh $v0, 22($s0)
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        }
        // The position halfwords at +8, +10 and +12 advance by +32, +34 and +36, wrapping at 16
        // bits.
        c.V0 = (uint)(ushort)(int)m.ReadU16(c.S0 + 8u);
        c.A0 = (uint)(ushort)(int)m.ReadU16(c.S0 + 32u);
        c.V1 = (uint)(ushort)(int)m.ReadU16(c.S0 + 10u);
        c.A1 = (uint)(ushort)(int)m.ReadU16(c.S0 + 34u);
        // addu $v0, $v0, $a0
        c.V0 = c.V0 + c.A0;
        // sh $v0, 8($s0)
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)(ushort)(int)m.ReadU16(c.S0 + 12u);
        c.A0 = (uint)(ushort)(int)m.ReadU16(c.S0 + 36u);
        // addu $v1, $v1, $a1
        c.V1 = c.V1 + c.A1;
        // sh $v1, 10($s0)
        m.WriteU16(c.S0 + 10u, (ushort)c.V1);
        c.V1 = (uint)(short)(ushort)(int)m.ReadU16(c.S0 + 24u);
        c.V0 = c.V0 + c.A0;
        // The counter at +24 is tested before this call's increment. Counting from 0,
        // func_8006D58C is first called on the seventh call.
        c.V1 = unchecked((int)c.V1 < 6 ? 1u : 0u);
        // bnez $v1, L_80029C84
        if (c.V1 != 0u)
        {
            m.WriteU16(c.S0 + 12u, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S0 + 12u, (ushort)c.V0);
            c.A0 = c.S0;
            c.A1 = (uint)(ushort)(int)m.ReadU16(c.S0 + 38u);
            c.A2 = (uint)(ushort)(int)m.ReadU16(c.S0 + 40u);
            c.A3 = (uint)(ushort)(int)m.ReadU16(c.S0 + 42u);
            // Each of +38, +40 and +42 is sign-extended and reduced by itself shifted right
            // arithmetically by two, giving x - floor(x/4). So 100 gives 75, 101 gives 76 and -100
            // gives -75.
            c.A1 = c.A1 << 16;
            // sra $t0, $a1, 16
            c.T0 = (uint)((int)c.A1 >> (16 & 31));
            // sra $a1, $a1, 18
            c.A1 = (uint)((int)c.A1 >> (18 & 31));
            c.A2 = c.A2 << 16;
            // sra $v1, $a2, 16
            c.V1 = (uint)((int)c.A2 >> (16 & 31));
            // sra $a2, $a2, 18
            c.A2 = (uint)((int)c.A2 >> (18 & 31));
            c.A3 = c.A3 << 16;
            // sra $v0, $a3, 16
            c.V0 = (uint)((int)c.A3 >> (16 & 31));
            // sra $a3, $a3, 18
            c.A3 = (uint)((int)c.A3 >> (18 & 31));
            // subu $a1, $t0, $a1
            c.A1 = c.T0 - c.A1;
            // subu $a2, $v1, $a2
            c.A2 = c.V1 - c.A2;
            // subu $a3, $v0, $a3
            c.A3 = c.V0 - c.A3;
            c.RA = 2147654764u;
            // jal 0x8006D58C
            func_8006D58C(c, m);
        }
        c.V0 = (uint)(ushort)(int)m.ReadU16(c.S0 + 24u);
        // addiu $v0, $v0, 1
        c.V0 = c.V0 + 1u;
        // sh $v0, 24($s0)
        m.WriteU16(c.S0 + 24u, (ushort)c.V0);
        // sll $v0, $v0, 16
        c.V0 = (uint)(c.V0 << 16);
        // sra $v0, $v0, 16
        c.V0 = (uint)((int)c.V0 >> (16 & 31));
        // The counter is compared as a signed 16-bit value after the increment. Counting from 0,
        // the slot is passed to func_80043B50 on the 30th call and on every call after that.
        c.V0 = unchecked((int)c.V0 < 30 ? 1u : 0u);
        if (c.V0 == 0u)
        {
            c.A0 = c.S0;
            c.RA = 2147654808u;
            // jal 0x80043B50
            func_80043B50(c, m);
        }
        c.RA = (uint)m.ReadU32(c.SP + 20u);
        c.S0 = (uint)m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    /// <summary>
    /// Runs a cycle kept in GP+908 (timer, 0..399) and GP+910 (phase). At timer 0 it reads entry S0
    /// of the 0x800B0000-11472 table and saves its X/Y/Z in GP+3196..3200. It also keeps the
    /// func_800675A0 result in GP+3192. Up to timer 200 it re-places the entry with random jitter.
    /// At 200 it puts the entry back exactly and passes GP+3192 to func_80066DD8. Below timer 300,
    /// while a flag bit is set, it spawns a random effect.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80029CA8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147654824u);
        c.SP = c.SP - 120u;
        m.WriteU32(c.SP + 96u, (uint)c.S0);
        // addu $s0, $zero, $zero
        c.S0 = 0u;
        // Phase 1 selects entry 2 and phase 0 selects entry 3. Any other phase value leaves S0 at
        // 0.
        c.V1 = (uint)(short)(ushort)(int)m.ReadU16(c.GP + 910u);
        // addiu $v0, $zero, 1
        c.V0 = 1u;
        m.WriteU32(c.SP + 112u, (uint)c.RA);
        m.WriteU32(c.SP + 108u, (uint)c.S3);
        m.WriteU32(c.SP + 104u, (uint)c.S2);
        // beq $v1, $v0, L_80029D1C
        if (c.V1 == c.V0)
        {
            m.WriteU32(c.SP + 100u, (uint)c.S1);
            // addiu $s0, $zero, 2
            c.S0 = 2u;
        }
        else
        {
            m.WriteU32(c.SP + 100u, (uint)c.S1);
            c.V0 = unchecked((int)c.V1 < 2 ? 1u : 0u);
            if (c.V0 != 0u && c.V1 == 0u)
            {
                // addiu $s0, $zero, 3
                c.S0 = 3u;
            }
        }
        // Compared as a signed 16-bit value, so negative timers take this branch as well.
        c.V1 = (uint)(short)(ushort)(int)m.ReadU16(c.GP + 908u);
        // slti $v0, $v1, 201
        c.V0 = unchecked((int)c.V1 < 201 ? 1u : 0u);
        if (c.V0 != 0u)
        {
            if (c.V1 != 0u)
            {
                c.A0 = 2148204544u;
            }
            else
            {
                // Timer 0 only: fetch the entry into the buffer at SP+24. Its halfwords at buffer
                // offsets 8, 10 and 12 (SP+32..36) become the saved base for the jitter.
                c.A0 = 2148204544u;
                // addiu $a0, $a0, -11472
                c.A0 = c.A0 - 11472u;
                // addiu $a1, $sp, 0x18
                c.A1 = c.SP + 24u;
                // addu $a2, $s0, $zero
                c.A2 = c.S0;
                // addu $a3, $zero, $zero
                c.A3 = 0u;
                // sw $zero, 0x10($sp)
                m.WriteU32(c.SP + 16u, 0u);
                // sw $zero, 0x14($sp)
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 2147654952u;
                // jal 0x8007FB10
                func_8007FB10(c, m);
                // addiu $a0, $zero, 0x163
                c.A0 = 355u;
                // addiu $a1, $zero, 0xf
                c.A1 = 15u;
                // addu $a2, $a1, $zero
                c.A2 = c.A1;
                // lhu $v1, 0x20($sp)
                c.V1 = (uint)(ushort)(int)m.ReadU16(c.SP + 32u);
                // lhu $t0, 0x22($sp)
                c.T0 = (uint)(ushort)(int)m.ReadU16(c.SP + 34u);
                // lhu $t1, 0x24($sp)
                c.T1 = (uint)(ushort)(int)m.ReadU16(c.SP + 36u);
                c.V0 = uint.MaxValue;
                m.WriteU32(c.SP + 16u, c.V0);
                // sh $v1, 0xc7c($gp)
                m.WriteU16(c.GP + 3196u, (ushort)c.V1);
                // sh $t0, 0xc7e($gp)
                m.WriteU16(c.GP + 3198u, (ushort)c.T0);
                // sh $t1, 0xc80($gp)
                m.WriteU16(c.GP + 3200u, (ushort)c.T1);
                // addu $a3, $a1, $zero
                c.A3 = c.A1;
                // The arguments are 355, 15, 15, 15, with -1 on the stack. The returned value
                // stays in GP+3192 until timer 200 hands it to func_80066DD8.
                c.RA = 2147655004u;
                // jal 0x800675A0
                func_800675A0(c, m);
                // sw $v0, 0xc78($gp)
                m.WriteU32(c.GP + 3192u, (uint)c.V0);
            }
            // X and Z get (r & 31) - 16, in -16..15. Y gets (r & 15) - 8, in -8..7. For example,
            // base X 1000 with r ending in 0x05 gives 989.
            c.RA = 2147655016u;
            // jal 0x8003246C
            func_8003246C(c, m);
            // lhu $v1, 0xc7c($gp)
            c.V1 = (uint)(ushort)(int)m.ReadU16(c.GP + 3196u);
            // andi $v0, $v0, 0x1f
            c.V0 = c.V0 & 31u;
            // addu $v1, $v1, $v0
            c.V1 = c.V1 + c.V0;
            // addiu $v1, $v1, -16
            c.V1 = c.V1 - 16u;
            // sh $v1, 0x20($sp)
            m.WriteU16(c.SP + 32u, (ushort)c.V1);
            c.RA = 2147655040u;
            // jal 0x8003246C
            func_8003246C(c, m);
            // lhu $v1, 0xc7e($gp)
            c.V1 = (uint)(ushort)(int)m.ReadU16(c.GP + 3198u);
            // andi $v0, $v0, 0xf
            c.V0 = c.V0 & 15u;
            // addu $v1, $v1, $v0
            c.V1 = c.V1 + c.V0;
            // addiu $v1, $v1, -8
            c.V1 = c.V1 - 8u;
            // sh $v1, 0x22($sp)
            m.WriteU16(c.SP + 34u, (ushort)c.V1);
            c.RA = 2147655064u;
            // jal 0x8003246C
            func_8003246C(c, m);
            c.V1 = 2148204544u;
            // addiu $s1, $v1, -11472
            c.S1 = c.V1 - 11472u;
            c.A0 = c.S1;
            // addiu $a1, $sp, 0x18
            c.A1 = c.SP + 24u;
            // addu $a2, $s0, $zero
            c.A2 = c.S0;
            // lhu $v1, 0xc80($gp)
            c.V1 = (uint)(ushort)(int)m.ReadU16(c.GP + 3200u);
            // andi $v0, $v0, 0x1f
            c.V0 = c.V0 & 31u;
            // addu $v1, $v1, $v0
            c.V1 = c.V1 + c.V0;
            // addiu $v1, $v1, -16
            c.V1 = c.V1 - 16u;
            // sh $v1, 0x24($sp)
            m.WriteU16(c.SP + 36u, (ushort)c.V1);
            c.RA = 2147655108u;
            // jal 0x8006ECD8
            func_8006ECD8(c, m);
            // lh $v1, 0x38c($gp)
            c.V1 = (uint)(short)(ushort)(int)m.ReadU16(c.GP + 908u);
            // addiu $v0, $zero, 0xc8
            c.V0 = 200u;
            // At timer 200 the jittered call above has already run. The entry is then set once
            // more to the exact saved base.
            if (c.V1 != c.V0)
            {
                c.A0 = c.S1;
            }
            else
            {
                c.A0 = c.S1;
                // addiu $a1, $sp, 0x18
                c.A1 = c.SP + 24u;
                // lhu $v0, 0xc7c($gp)
                c.V0 = (uint)(ushort)(int)m.ReadU16(c.GP + 3196u);
                // lhu $v1, 0xc7e($gp)
                c.V1 = (uint)(ushort)(int)m.ReadU16(c.GP + 3198u);
                // lhu $a3, 0xc80($gp)
                c.A3 = (uint)(ushort)(int)m.ReadU16(c.GP + 3200u);
                // addu $a2, $s0, $zero
                c.A2 = c.S0;
                // sh $v0, 0x20($sp)
                m.WriteU16(c.SP + 32u, (ushort)c.V0);
                // sh $v1, 0x22($sp)
                m.WriteU16(c.SP + 34u, (ushort)c.V1);
                // sh $a3, 0x24($sp)
                m.WriteU16(c.SP + 36u, (ushort)c.A3);
                c.RA = 2147655160u;
                // jal 0x8006ECD8
                func_8006ECD8(c, m);
                // lw $a0, 0xc78($gp)
                c.A0 = (uint)m.ReadU32(c.GP + 3192u);
                c.RA = 2147655172u;
                // jal 0x80066DD8
                func_80066DD8(c, m);
            }
        }
        c.V0 = 2148204544u;
        // lw $v0, -0x50cc($v0)
        c.V0 = m.ReadU32(c.V0 - 20684u);
        // andi $v0, $v0, 1
        c.V0 = c.V0 & 1u;
        // Bit 0 of the word at 0x800B0000-20684 gates the spawn. func_8002A014 compares the whole
        // word with 100.
        if (c.V0 != 0u)
        {
            c.V0 = (uint)(short)(ushort)(int)m.ReadU16(c.GP + 908u);
            // slti $v0, $v0, 0x12c
            c.V0 = unchecked((int)c.V0 < 300 ? 1u : 0u);
            if (c.V0 != 0u)
            {
                // X and Z become base - 512 .. base + 511 from r & 1023, and Y is base + 3000. The
                // fourth argument is in -32..31. The two stack words are in -163..-100 and
                // -32..31.
                c.RA = 2147655224u;
                // jal 0x8003246C
                func_8003246C(c, m);
                c.S3 = (uint)(short)(ushort)(int)m.ReadU16(c.GP + 3196u);
                // andi $v0, $v0, 0x3ff
                c.V0 = c.V0 & 1023u;
                // addu $s3, $s3, $v0
                c.S3 = c.S3 + c.V0;
                // addiu $s3, $s3, -512
                c.S3 = c.S3 - 512u;
                c.RA = 2147655244u;
                // jal 0x8003246C
                func_8003246C(c, m);
                c.S1 = (uint)(short)(ushort)(int)m.ReadU16(c.GP + 3200u);
                // andi $v0, $v0, 0x3ff
                c.V0 = c.V0 & 1023u;
                // addu $s1, $s1, $v0
                c.S1 = c.S1 + c.V0;
                // addiu $s1, $s1, -512
                c.S1 = c.S1 - 512u;
                c.RA = 2147655264u;
                // jal 0x8003246C
                func_8003246C(c, m);
                // andi $s2, $v0, 0x3f
                c.S2 = c.V0 & 63u;
                // addiu $s2, $s2, -32
                c.S2 = c.S2 - 32u;
                c.RA = 2147655276u;
                // jal 0x8003246C
                func_8003246C(c, m);
                // andi $s0, $v0, 0x3f
                c.S0 = c.V0 & 63u;
                // subu $s0, $zero, $s0
                c.S0 = 0u - c.S0;
                // addiu $s0, $s0, -100
                c.S0 = c.S0 - 100u;
                c.RA = 2147655292u;
                // jal 0x8003246C
                func_8003246C(c, m);
                // addu $a0, $s3, $zero
                c.A0 = c.S3;
                // addu $a2, $s1, $zero
                c.A2 = c.S1;
                // addu $a3, $s2, $zero
                c.A3 = c.S2;
                // andi $v0, $v0, 0x3f
                c.V0 = c.V0 & 63u;
                c.A1 = (uint)(short)(ushort)(int)m.ReadU16(c.GP + 3198u);
                // addiu $v0, $v0, -32
                c.V0 = c.V0 - 32u;
                // sw $s0, 0x10($sp)
                m.WriteU32(c.SP + 16u, (uint)c.S0);
                // sw $v0, 0x14($sp)
                m.WriteU32(c.SP + 20u, (uint)c.V0);
                // addiu $a1, $a1, 0xbb8
                c.A1 = c.A1 + 3000u;
                c.RA = 2147655332u;
                // jal 0x8004431C
                func_8004431C(c, m);
                // addiu $a0, $zero, 0x1f40
                c.A0 = 8000u;
                // addu $a1, $a0, $zero
                c.A1 = c.A0;
                c.RA = 2147655344u;
                // jal 0x800437A0
                func_800437A0(c, m);
                // An all-ones index in the word at 0x800B0000-20056 means there is no slot to set
                // up. Otherwise the slot is index * 64 + (0x800B0000 - 3352); index 3 lies 192
                // bytes in.
                c.V1 = 2148204544u;
                // lw $v1, -0x4e58($v1)
                c.V1 = m.ReadU32(c.V1 - 20056u);
                c.V0 = uint.MaxValue;
                if (c.V1 == c.V0)
                {
                    c.V0 = 2148204544u;
                }
                else
                {
                    c.V0 = 2148204544u;
                    // addiu $v0, $v0, -3352
                    c.V0 = c.V0 - 3352u;
                    // sll $v1, $v1, 6
                    c.V1 = (uint)(c.V1 << 6);
                    // addu $v1, $v1, $v0
                    c.V1 = c.V1 + c.V0;
                    // 2147680256 - 25688 is 0x80029BA8, the entry address of ptr_80029BA8, so this
                    // slot's hook at +56 is that routine. The +30 field gets 100, as func_80029F4C
                    // also sets it.
                    c.V0 = 2147680256u;
                    c.V0 = c.V0 - 25688u;
                    // sw $v0, 0x38($v1)
                    m.WriteU32(c.V1 + 56u, (uint)c.V0);
                    c.V0 = 100u;
                    // sh $v0, 0x1e($v1)
                    m.WriteU16(c.V1 + 30u, (ushort)c.V0);
                }
            }
        }
        // The timer runs 0..399. Reaching 400 resets it to 0 and advances the phase, and a phase
        // reaching 2 goes back to 0. Starting from 0, the phase alternates 0 and 1.
        c.V0 = (uint)(ushort)(int)m.ReadU16(c.GP + 908u);
        // addiu $v0, $v0, 1
        c.V0 = c.V0 + 1u;
        // sh $v0, 0x38c($gp)
        m.WriteU16(c.GP + 908u, (ushort)c.V0);
        // sll $v0, $v0, 16
        c.V0 = (uint)(c.V0 << 16);
        // sra $v0, $v0, 16
        c.V0 = (uint)((int)c.V0 >> (16 & 31));
        // slti $v0, $v0, 0x190
        c.V0 = unchecked((int)c.V0 < 400 ? 1u : 0u);
        if (c.V0 == 0u)
        {
            c.V0 = (uint)(ushort)(int)m.ReadU16(c.GP + 910u);
            // sh $zero, 0x38c($gp)
            m.WriteU16(c.GP + 908u, (ushort)0);
            // addiu $v0, $v0, 1
            c.V0 = c.V0 + 1u;
            // sh $v0, 0x38e($gp)
            m.WriteU16(c.GP + 910u, (ushort)c.V0);
            // sll $v0, $v0, 16
            c.V0 = (uint)(c.V0 << 16);
            // sra $v0, $v0, 16
            c.V0 = (uint)((int)c.V0 >> (16 & 31));
            c.V0 = unchecked((int)c.V0 < 2 ? 1u : 0u);
            if (c.V0 == 0u)
            {
                // sh $zero, 0x38e($gp)
                m.WriteU16(c.GP + 910u, (ushort)0);
            }
        }
        c.RA = (uint)m.ReadU32(c.SP + 112u);
        c.S3 = (uint)m.ReadU32(c.SP + 108u);
        c.S2 = (uint)m.ReadU32(c.SP + 104u);
        c.S1 = (uint)m.ReadU32(c.SP + 100u);
        c.S0 = (uint)m.ReadU32(c.SP + 96u);
        c.SP = c.SP + 120u;
    }
    /// <summary>
    /// Takes a slot index from func_80043984 and initialises that 64-byte slot. V0 returns the
    /// index, or 0 when func_80043984 returns -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80029F4C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147655500u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 24u, (uint)c.RA);
        m.WriteU32(c.SP + 20u, (uint)c.S1);
        m.WriteU32(c.SP + 16u, (uint)c.S0);
        c.RA = 2147655520u;
        // jal 0x80043984
        func_80043984(c, m);
        c.S1 = c.V0;
        c.V0 = uint.MaxValue;
        if (c.S1 == c.V0)
        {
            c.V0 = 2148204544u;
            // addu $v0, $zero, $zero
            c.V0 = 0u;
        }
        else
        {
            c.V0 = 2148204544u;
            // addiu $v0, $v0, -3352
            c.V0 = c.V0 - 3352u;
            // sll $s0, $s1, 6
            c.S0 = (uint)(c.S1 << 6);
            // addu $s0, $s0, $v0
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            // addiu $a1, $zero, 0x80
            c.A1 = 128u;
            // 2147680256 - 24564 is 0x8002A00C, the entry of ptr_8002A00C, which only enters the
            // call ring. Position updates for this slot come from func_8002A014 writing +8, +10
            // and +12 directly.
            c.V0 = 2147680256u;
            c.V0 = c.V0 - 24564u;
            m.WriteU32(c.S0 + 56u, (uint)c.V0);
            c.V0 = 30u;
            // addu $a2, $a1, $zero
            c.A2 = c.A1;
            // addu $a3, $a1, $zero
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            c.RA = 2147655588u;
            // jal 0x8006D58C
            func_8006D58C(c, m);
            // A0 is reloaded because argument registers are not preserved across the call.
            c.A0 = c.S0;
            // addiu $a1, $zero, 2
            c.A1 = 2u;
            c.V0 = 10000u;
            m.WriteU16(c.A0 + 10u, (ushort)c.V0);
            c.V0 = 4096u;
            // sh $v0, 0x14($a0)
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            // sh $v0, 0x16($a0)
            m.WriteU16(c.A0 + 22u, (ushort)c.V0);
            c.V0 = 2048u;
            // sh $v0, 0x12($a0)
            m.WriteU16(c.A0 + 18u, (ushort)c.V0);
            c.V0 = 100u;
            // sh $zero, 8($a0)
            m.WriteU16(c.A0 + 8u, (ushort)0);
            // sh $zero, 0xc($a0)
            m.WriteU16(c.A0 + 12u, (ushort)0);
            // sb $zero, 4($a0)
            m.WriteU8(c.A0 + 4u, (byte)0);
            // sh $zero, 0xe($a0)
            m.WriteU16(c.A0 + 14u, (ushort)0);
            // sh $zero, 0x10($a0)
            m.WriteU16(c.A0 + 16u, (ushort)0);
            // sh $v0, 0x1e($a0)
            m.WriteU16(c.A0 + 30u, (ushort)c.V0);
            // sh $zero, 0x18($a0)
            m.WriteU16(c.A0 + 24u, (ushort)0);
            c.RA = 2147655660u;
            // jal 0x8006D400
            func_8006D400(c, m);
            c.V0 = c.S1;
        }
        c.RA = (uint)m.ReadU32(c.SP + 24u);
        c.S1 = (uint)m.ReadU32(c.SP + 20u);
        c.S0 = (uint)m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }
    /// <summary>
    /// Hook installed at slot +56 by func_80029F4C. It enters the call ring and does nothing else.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8002A00C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147655692u);
    }
    /// <summary>
    /// Moves entry 7 of the 0x800B0000-11472 table down by 100 per frame at Z 12000, mirroring it
    /// into the slot whose index is in GP+912. Once Y drops below -15000, the entry restarts at Y
    /// 2000 with a random X, a new slot and a new func_800675A0 value in GP+916.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A014(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147655700u);
        c.SP = c.SP - 104u;
        c.A0 = 2148204544u;
        // addiu $a0, $a0, -11472
        c.A0 = c.A0 - 11472u;
        // addiu $a1, $sp, 0x18
        c.A1 = c.SP + 24u;
        // addiu $a2, $zero, 7
        c.A2 = 7u;
        // addu $a3, $zero, $zero
        c.A3 = 0u;
        m.WriteU32(c.SP + 100u, (uint)c.RA);
        m.WriteU32(c.SP + 96u, (uint)c.S2);
        m.WriteU32(c.SP + 92u, (uint)c.S1);
        m.WriteU32(c.SP + 88u, (uint)c.S0);
        // sw $zero, 0x10($sp)
        m.WriteU32(c.SP + 16u, 0u);
        // sw $zero, 0x14($sp)
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2147655752u;
        // jal 0x8007FB10
        func_8007FB10(c, m);
        // lh $v0, 0x22($sp)
        c.V0 = (uint)(short)(ushort)(int)m.ReadU16(c.SP + 34u);
        // Strictly below: a Y of exactly -15000 keeps falling for one more frame.
        c.V0 = unchecked((int)c.V0 < -15000 ? 1u : 0u);
        if (c.V0 == 0u)
        {
            c.A0 = 2148204544u;
        }
        else
        {
            c.A0 = 2148204544u;
            c.V0 = m.ReadU32(c.GP + 912u);
            // addiu $a0, $a0, -3352
            c.A0 = c.A0 - 3352u;
            // sll $v0, $v0, 6
            c.V0 = (uint)(c.V0 << 6);
            // addu $a0, $v0, $a0
            c.A0 = c.V0 + c.A0;
            // The slot still recorded in GP+912 is handed to func_80043B50 before func_80029F4C
            // takes a new one.
            c.RA = 2147655792u;
            // jal 0x80043B50
            func_80043B50(c, m);
            // addiu $s0, $zero, -1
            c.S0 = uint.MaxValue;
            // X restarts in -4096..4095 from (r & 8191) - 4096.
            c.RA = 2147655800u;
            // jal 0x8003246C
            func_8003246C(c, m);
            // andi $v0, $v0, 0x1fff
            c.V0 = c.V0 & 8191u;
            // addiu $v0, $v0, -4096
            c.V0 = c.V0 - 4096u;
            // sh $v0, 0x20($sp)
            m.WriteU16(c.SP + 32u, (ushort)c.V0);
            c.V0 = 2000u;
            // sh $v0, 0x22($sp)
            m.WriteU16(c.SP + 34u, (ushort)c.V0);
            c.V0 = m.ReadU32(c.GP + 912u);
            // S0 holds -1 here. The old GP+916 value goes to func_80066DD8 only while GP+912
            // records a slot.
            if (c.V0 != c.S0)
            {
                c.A0 = m.ReadU32(c.GP + 916u);
                c.RA = 2147655848u;
                // jal 0x80066DD8
                func_80066DD8(c, m);
            }
            c.RA = 2147655856u;
            // jal 0x80029F4C
            func_80029F4C(c, m);
            // addiu $a0, $zero, 0x163
            c.A0 = 355u;
            // addiu $a1, $zero, 0xf
            c.A1 = 15u;
            // addu $a2, $a1, $zero
            c.A2 = c.A1;
            // addiu $a3, $zero, 0xa
            c.A3 = 10u;
            m.WriteU32(c.GP + 912u, (uint)c.V0);
            // sw $s0, 0x10($sp)
            m.WriteU32(c.SP + 16u, (uint)c.S0);
            c.RA = 2147655884u;
            // jal 0x800675A0
            func_800675A0(c, m);
            m.WriteU32(c.GP + 916u, (uint)c.V0);
        }
        c.V1 = (uint)m.ReadU32(c.GP + 912u);
        c.V0 = uint.MaxValue;
        if (c.V1 == c.V0)
        {
            c.V0 = 2148204544u;
        }
        else
        {
            c.V0 = 2148204544u;
            // lh $a1, 0x22($sp)
            c.A1 = (uint)(short)(ushort)(int)m.ReadU16(c.SP + 34u);
            c.A0 = (uint)m.ReadU32(c.GP + 916u);
            // addiu $a1, $a1, -2000
            c.A1 = c.A1 - 2000u;
            // A1 = |Y - 2000| >> 10, plus 22, cut to 16 bits. Y 2000 gives 22. Y -13000 gives
            // 15000 >> 10 = 14, so 36.
            if ((int)c.A1 < 0)
            {
                // subu $a1, $zero, $a1
                c.A1 = 0u - c.A1;
            }
            // sra $a1, $a1, 10
            c.A1 = (uint)((int)c.A1 >> (10 & 31));
            // addiu $a1, $a1, 0x16
            c.A1 = c.A1 + 22u;
            c.A1 = (uint)(ushort)(int)c.A1;
            c.RA = 2147655944u;
            // jal 0x800680D0
            func_800680D0(c, m);
            c.V0 = 2148204544u;
        }
        c.S1 = c.V0 - 11472u;
        c.A0 = c.S1;
        // addiu $a1, $sp, 0x18
        c.A1 = c.SP + 24u;
        // addiu $a2, $zero, 7
        c.A2 = 7u;
        // lhu $v0, 0x22($sp)
        c.V0 = (uint)(ushort)(int)m.ReadU16(c.SP + 34u);
        // Z is pinned at 12000, and Y is lowered by 100 before the entry is written back.
        c.S2 = 12000u;
        // sh $s2, 0x24($sp)
        m.WriteU16(c.SP + 36u, (ushort)c.S2);
        // addiu $v0, $v0, -100
        c.V0 = c.V0 - 100u;
        // sh $v0, 0x22($sp)
        m.WriteU16(c.SP + 34u, (ushort)c.V0);
        c.RA = 2147655988u;
        // jal 0x8006ECD8
        func_8006ECD8(c, m);
        c.S0 = 2148204544u;
        // addiu $s0, $s0, -3352
        c.S0 = c.S0 - 3352u;
        // The slot's +10 gets the already-lowered Y plus 1100. +8 and +12 take X and Z unchanged.
        c.V1 = (uint)m.ReadU32(c.GP + 912u);
        // lhu $v0, 0x20($sp)
        c.V0 = (uint)(ushort)(int)m.ReadU16(c.SP + 32u);
        // sll $v1, $v1, 6
        c.V1 = (uint)(c.V1 << 6);
        // addu $v1, $v1, $s0
        c.V1 = c.V1 + c.S0;
        // sh $v0, 8($v1)
        m.WriteU16(c.V1 + 8u, (ushort)c.V0);
        // lhu $v0, 0x22($sp)
        c.V0 = (uint)(ushort)(int)m.ReadU16(c.SP + 34u);
        // addiu $v0, $v0, 0x44c
        c.V0 = c.V0 + 1100u;
        // sh $v0, 0xa($v1)
        m.WriteU16(c.V1 + 10u, (ushort)c.V0);
        // lhu $v0, 0x24($sp)
        c.V0 = (uint)(ushort)(int)m.ReadU16(c.SP + 36u);
        // sh $v0, 0xc($v1)
        m.WriteU16(c.V1 + 12u, (ushort)c.V0);
        // +22 gets (r & 8091) + 2047, somewhere between 2047 and 10138. 8091 is not an all-ones
        // mask, so only some values in that range occur.
        c.RA = 2147656044u;
        // jal 0x8003246C
        func_8003246C(c, m);
        // andi $v0, $v0, 0x1f9b
        c.V0 = c.V0 & 8091u;
        // addiu $v0, $v0, 0x7ff
        c.V0 = c.V0 + 2047u;
        c.V1 = (uint)m.ReadU32(c.GP + 912u);
        c.A0 = 2148204544u;
        // lw $a0, -0x50cc($a0)
        c.A0 = m.ReadU32(c.A0 - 20684u);
        // sll $v1, $v1, 6
        c.V1 = (uint)(c.V1 << 6);
        // addu $v1, $v1, $s0
        c.V1 = c.V1 + c.S0;
        // slti $a0, $a0, 0x64
        c.A0 = unchecked((int)c.A0 < 100 ? 1u : 0u);
        // When that word is below 100 (signed), entry 7 is placed again at X 0, Y -14500, Z 12000;
        // 4294952796 is -14500 as a 32-bit value. The slot fields above already hold the falling
        // position for this frame.
        if (c.A0 == 0u)
        {
            // sh $v0, 0x16($v1)
            m.WriteU16(c.V1 + 22u, (ushort)c.V0);
        }
        else
        {
            // sh $v0, 0x16($v1)
            m.WriteU16(c.V1 + 22u, (ushort)c.V0);
            c.A0 = c.S1;
            // addiu $a1, $sp, 0x18
            c.A1 = c.SP + 24u;
            // addiu $a2, $zero, 7
            c.A2 = 7u;
            c.V0 = 4294952796u;
            // sh $zero, 0x20($sp)
            m.WriteU16(c.SP + 32u, (ushort)0);
            // sh $v0, 0x22($sp)
            m.WriteU16(c.SP + 34u, (ushort)c.V0);
            // sh $s2, 0x24($sp)
            m.WriteU16(c.SP + 36u, (ushort)c.S2);
            c.RA = 2147656116u;
            // jal 0x8006ECD8
            func_8006ECD8(c, m);
        }
        c.RA = (uint)m.ReadU32(c.SP + 100u);
        c.S2 = (uint)m.ReadU32(c.SP + 96u);
        c.S1 = (uint)m.ReadU32(c.SP + 92u);
        c.S0 = (uint)m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 104u;
    }
    /// <summary>
    /// Calls the three effect routines in this order: the timed cycle, func_800299C4, then the
    /// falling object.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A1CC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147656140u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, (uint)c.RA);
        c.RA = 2147656156u;
        // jal 0x80029CA8
        func_80029CA8(c, m);
        c.RA = 2147656164u;
        // jal 0x800299C4
        func_800299C4(c, m);
        c.RA = 2147656172u;
        // jal 0x8002A014
        func_8002A014(c, m);
        c.RA = (uint)m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    /// <summary>
    /// For most game states, draws two bands split at a height S4 derived from halfwords of the
    /// record at 0x800D6E98. States 4, 7 and 11 instead pass three words of the 0x800A0000-7768
    /// table to func_8007055C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002A1FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147656188u);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 20536u);
        c.SP = c.SP - 144u;
        m.WriteU32(c.SP + 136u, (uint)c.RA);
        m.WriteU32(c.SP + 132u, (uint)c.S5);
        m.WriteU32(c.SP + 128u, (uint)c.S4);
        m.WriteU32(c.SP + 124u, (uint)c.S3);
        m.WriteU32(c.SP + 120u, (uint)c.S2);
        m.WriteU32(c.SP + 116u, (uint)c.S1);
        // state - 7, compared unsigned below 4, selects states 7..10. Only in those states can the
        // record suppress drawing. That happens when its +14 halfword and +16 word are zero and
        // its signed +10 is in -999..-1.
        c.V0 = c.V0 - 7u;
        c.V0 = (uint)(c.V0 < 4u ? 1 : 0);
        bool skip = false;
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 112u, (uint)c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 112u, (uint)c.S0);
            c.V0 = 2148335616u;
            c.V1 = c.V0 + 28312u;
            // lh $v0, 0xe($v1)
            c.V0 = (uint)(short)(ushort)(int)m.ReadU16(c.V1 + 14u);
            if (c.V0 == 0u)
            {
                // lw $v0, 0x10($v1)
                c.V0 = (uint)m.ReadU32(c.V1 + 16u);
                if (c.V0 == 0u)
                {
                    c.V1 = (uint)(short)(ushort)(int)m.ReadU16(c.V1 + 10u);
                    c.V0 = unchecked((int)c.V1 < -999 ? 1u : 0u);
                    skip = c.V0 == 0u && (int)c.V1 < 0;
                }
            }
        }
        if (!skip)
        {
            c.V1 = 2148204544u;
            c.V1 = m.ReadU32(c.V1 - 20536u);
            // States 4, 7 and 11 take the single func_8007055C call. Every other state draws the
            // two bands.
            bool listed = true;
            // addiu $v0, $zero, 4
            c.V0 = 4u;
            if (c.V1 == c.V0)
            {
                // addiu $v0, $zero, 7
                c.V0 = 7u;
            }
            else
            {
                // addiu $v0, $zero, 7
                c.V0 = 7u;
                if (c.V1 == c.V0)
                {
                    // addiu $v0, $zero, 11
                    c.V0 = 11u;
                }
                else
                {
                    // addiu $v0, $zero, 11
                    c.V0 = 11u;
                    listed = c.V1 == c.V0;
                }
            }
            if (listed)
            {
                c.V0 = 2148139008u;
                // addiu $v0, $v0, -7768
                c.V0 = c.V0 - 7768u;
                // lw $a0, 0xcc($v0)
                c.A0 = (uint)m.ReadU32(c.V0 + 204u);
                // lw $a1, 0xd4($v0)
                c.A1 = (uint)m.ReadU32(c.V0 + 212u);
                // lw $a2, 0xdc($v0)
                c.A2 = (uint)m.ReadU32(c.V0 + 220u);
                c.RA = 2147656372u;
                // jal 0x8007055C
                func_8007055C(c, m);
            }
            else
            {
                c.RA = 2147656388u;
                // jal 0x8007058C
                func_8007058C(c, m);
                c.V0 = 2148139008u;
                // addiu $s5, $v0, -7768
                c.S5 = c.V0 - 7768u;
                // S4 is signed +14 shifted right by one, minus the sign-extended high byte of +10.
                // For example, +14 = 200 and +10 = 2560 give 100 - 10 = 90.
                c.V0 = 2148335616u;
                // addiu $v0, $v0, 0x6e98
                c.V0 = c.V0 + 28312u;
                // lw $a3, 0xb4($s5)
                c.A3 = (uint)m.ReadU32(c.S5 + 180u);
                // lw $t0, 0xbc($s5)
                c.T0 = (uint)m.ReadU32(c.S5 + 188u);
                // lhu $v1, 0xe($v0)
                c.V1 = (uint)(ushort)(int)m.ReadU16(c.V0 + 14u);
                // lw $a2, 0xc4($s5)
                c.A2 = (uint)m.ReadU32(c.S5 + 196u);
                // lhu $v0, 0xa($v0)
                c.V0 = (uint)(ushort)(int)m.ReadU16(c.V0 + 10u);
                // sll $v1, $v1, 16
                c.V1 = (uint)(c.V1 << 16);
                // sra $s4, $v1, 17
                c.S4 = (uint)((int)c.V1 >> (17 & 31));
                // sll $v0, $v0, 16
                c.V0 = (uint)(c.V0 << 16);
                // sra $v0, $v0, 24
                c.V0 = (uint)((int)c.V0 >> (24 & 31));
                // subu $s4, $s4, $v0
                c.S4 = c.S4 - c.V0;
                c.V1 = 2148204544u;
                c.V1 = m.ReadU32(c.V1 - 20536u);
                // addiu $v0, $zero, 12
                c.V0 = 12u;
                // State 12 or state 6 lowers S4 by 50 before the clamp.
                if (c.V1 != c.V0)
                {
                    // addiu $v0, $zero, 6
                    c.V0 = 6u;
                }
                else
                {
                    // addiu $v0, $zero, 6
                    c.V0 = 6u;
                    c.S4 = c.S4 - 50u;
                }
                if (c.V1 != c.V0)
                {
                    // slti $v0, $s4, 0x78
                    c.V0 = (uint)((int)c.S4 < 120 ? 1 : 0);
                }
                else
                {
                    // slti $v0, $s4, 0x78
                    c.V0 = (uint)((int)c.S4 < 120 ? 1 : 0);
                    c.S4 = c.S4 - 50u;
                    c.V0 = (uint)((int)c.S4 < 120 ? 1 : 0);
                }
                // S4 is clamped to -119..119, so the split stays between the fixed edges at 119
                // and -119. 150 becomes 119 and -200 becomes -119.
                if (c.V0 != 0u)
                {
                    // slti $v0, $s4, -119
                    c.V0 = (uint)((int)c.S4 < -119 ? 1 : 0);
                }
                else
                {
                    // slti $v0, $s4, -119
                    c.V0 = (uint)((int)c.S4 < -119 ? 1 : 0);
                    c.S4 = 119u;
                    c.V0 = (uint)((int)c.S4 < -119 ? 1 : 0);
                }
                if (c.V0 == 0u)
                {
                    c.S0 = 65536u;
                }
                else
                {
                    c.S0 = 65536u;
                    // addiu $s4, $zero, -119
                    c.S4 = 4294967177u;
                }
                // 0x10000 | 0x86A0 is 100000, the third word of every vertex.
                c.S0 = c.S0 | 34464u;
                c.A0 = c.SP + 16u;
                // addiu $s3, $sp, 0x40
                c.S3 = c.SP + 64u;
                c.A1 = c.S3;
                // addiu $s2, $zero, -0x100
                c.S2 = 4294967040u;
                // addiu $v0, $zero, 0x77
                c.V0 = 119u;
                // addiu $s1, $zero, 0x100
                c.S1 = 256u;
                // SP+16 holds four (x, y, 100000) triples with x at -256 and 256: the first pair
                // at y 119, the second at S4. SP+64 holds the words from +180, +188 and +196
                // repeated once per vertex.
                m.WriteU32(c.SP + 16u, (uint)c.S2);
                m.WriteU32(c.SP + 20u, (uint)c.V0);
                m.WriteU32(c.SP + 24u, (uint)c.S0);
                m.WriteU32(c.SP + 28u, (uint)c.S1);
                m.WriteU32(c.SP + 32u, (uint)c.V0);
                m.WriteU32(c.SP + 36u, (uint)c.S0);
                m.WriteU32(c.SP + 40u, (uint)c.S2);
                m.WriteU32(c.SP + 44u, (uint)c.S4);
                m.WriteU32(c.SP + 48u, (uint)c.S0);
                m.WriteU32(c.SP + 52u, (uint)c.S1);
                m.WriteU32(c.SP + 56u, (uint)c.S4);
                m.WriteU32(c.SP + 60u, (uint)c.S0);
                m.WriteU32(c.SP + 64u, (uint)c.A3);
                m.WriteU32(c.SP + 68u, (uint)c.T0);
                m.WriteU32(c.SP + 72u, (uint)c.A2);
                m.WriteU32(c.SP + 76u, (uint)c.A3);
                m.WriteU32(c.SP + 80u, (uint)c.T0);
                m.WriteU32(c.SP + 84u, (uint)c.A2);
                m.WriteU32(c.SP + 88u, (uint)c.A3);
                m.WriteU32(c.SP + 92u, (uint)c.T0);
                m.WriteU32(c.SP + 96u, (uint)c.A2);
                m.WriteU32(c.SP + 100u, (uint)c.A3);
                m.WriteU32(c.SP + 104u, (uint)c.T0);
                m.WriteU32(c.SP + 108u, (uint)c.A2);
                c.RA = 2147656640u;
                // jal 0x8006E0AC
                func_8006E0AC(c, m);
                // The second band uses the fixed edge at -119 and the words from +204, +212 and
                // +220. A0..A3 and T0 are loaded again because the call does not preserve them.
                c.A0 = c.SP + 16u;
                c.A1 = c.S3;
                // lw $a3, 0xcc($s5)
                c.A3 = (uint)m.ReadU32(c.S5 + 204u);
                // lw $t0, 0xd4($s5)
                c.T0 = (uint)m.ReadU32(c.S5 + 212u);
                // lw $a2, 0xdc($s5)
                c.A2 = (uint)m.ReadU32(c.S5 + 220u);
                // addiu $v0, $zero, -119
                c.V0 = 4294967177u;
                m.WriteU32(c.SP + 16u, (uint)c.S2);
                m.WriteU32(c.SP + 20u, (uint)c.V0);
                m.WriteU32(c.SP + 24u, (uint)c.S0);
                m.WriteU32(c.SP + 28u, (uint)c.S1);
                m.WriteU32(c.SP + 32u, (uint)c.V0);
                m.WriteU32(c.SP + 36u, (uint)c.S0);
                m.WriteU32(c.SP + 40u, (uint)c.S2);
                m.WriteU32(c.SP + 44u, (uint)c.S4);
                m.WriteU32(c.SP + 48u, (uint)c.S0);
                m.WriteU32(c.SP + 52u, (uint)c.S1);
                m.WriteU32(c.SP + 56u, (uint)c.S4);
                m.WriteU32(c.SP + 60u, (uint)c.S0);
                m.WriteU32(c.SP + 64u, (uint)c.A3);
                m.WriteU32(c.SP + 68u, (uint)c.T0);
                m.WriteU32(c.SP + 72u, (uint)c.A2);
                m.WriteU32(c.SP + 76u, (uint)c.A3);
                m.WriteU32(c.SP + 80u, (uint)c.T0);
                m.WriteU32(c.SP + 84u, (uint)c.A2);
                m.WriteU32(c.SP + 88u, (uint)c.A3);
                m.WriteU32(c.SP + 92u, (uint)c.T0);
                m.WriteU32(c.SP + 96u, (uint)c.A2);
                m.WriteU32(c.SP + 100u, (uint)c.A3);
                m.WriteU32(c.SP + 104u, (uint)c.T0);
                m.WriteU32(c.SP + 108u, (uint)c.A2);
                c.RA = 2147656764u;
                // jal 0x8006E0AC
                func_8006E0AC(c, m);
            }
        }
        c.RA = (uint)m.ReadU32(c.SP + 136u);
        c.S5 = (uint)m.ReadU32(c.SP + 132u);
        c.S4 = (uint)m.ReadU32(c.SP + 128u);
        c.S3 = (uint)m.ReadU32(c.SP + 124u);
        c.S2 = (uint)m.ReadU32(c.SP + 120u);
        c.S1 = (uint)m.ReadU32(c.SP + 116u);
        c.S0 = (uint)m.ReadU32(c.SP + 112u);
        c.SP = c.SP + 144u;
    }
}
