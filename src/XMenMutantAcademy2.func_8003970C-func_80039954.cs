using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Intrinsics.RI;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// An instruction copied into both arms of an if is a branch delay slot, which runs on
        /// either path. When the word at A1+0x13C is exactly 1, the mask in A2 is replaced by the
        /// word at 0x800AAD08 and also stored at A1+0xD8. func_80039538 runs only if three things
        /// hold. The mask must share a bit with that global word, either at entry or after
        /// func_8003943C. The bytes at A1+0x443 and A1+0x444 must both be zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8003970C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8003970Cu);
        // addiu $sp, $sp, -0x20
        c.SP = Add(c.SP,unchecked((uint)(short)0xffe0u));
        // sw $s2, 0x18($sp)
        m.WriteU32(c.SP + 0x18,c.S2);
        // addu $s2, $a0, $zero
        c.S2 = Add(c.A0,(uint)0);
        // sw $s1, 0x14($sp)
        m.WriteU32(c.SP + 0x14,c.S1);
        // addu $s1, $a1, $zero
        c.S1 = Add(c.A1,(uint)0);
        // sw $s0, 0x10($sp)
        m.WriteU32(c.SP + 0x10,c.S0);
        // sw $ra, 0x1c($sp)
        m.WriteU32(c.SP + 0x1c,c.RA);
        // lw $v1, 0x13c($s1)
        c.V1 = LoadU32(m, c.S1 + 0x13cu);
        // addiu $v0, $zero, 0x1
        c.V0 = (uint)(short)0x1u;
        // beq $v1, $v0, L_800397B0
        if (c.V1 != c.V0) {
            // addu $s0, $a2, $zero
            c.S0 = Add(c.A2,(uint)0);
        } else {
            // addu $s0, $a2, $zero
            c.S0 = Add(c.A2,(uint)0);
            // lui $s0, 0x800b
            c.S0 = (uint)(0x800b0000u);
            // lw $s0, -0x5308($s0)
            c.S0 = LoadU32(m, c.S0 + 0xffffad08u);
            // sw $s0, 0xd8($s1)
            m.WriteU32(c.S1 + 0xd8u,c.S0);
        }
        // lui $v0, 0x800b
        c.V0 = (uint)(0x800b0000u);
        // lw $v0, -0x5308($v0)
        c.V0 = LoadU32(m, c.V0 + 0xffffad08u);
        // and $v0, $s0, $v0
        c.V0 = (c.S0) & (c.V0);
        // bne $v0, $zero, L_800397FC
        if (c.V0 != 0u) {
            // addu $a0, $s2, $zero
            c.A0 = Add(c.S2,(uint)0);
        } else {
            // addu $a0, $s2, $zero
            c.A0 = Add(c.S2,(uint)0);
            // addu $a1, $s1, $zero
            c.A1 = Add(c.S1,(uint)0);
            // jal 0x8003943C
            c.RA = 0x80039768u;
            // The global word is loaded and masked again afterwards because the callee may change
            // it and V0 does not survive the call. If the mask still shares no bit, the routine
            // exits. S0, S1 and S2 are callee-saved under the MIPS convention. RA is overwritten
            // here, which is why it was stored at SP+0x1C.
            func_8003943C(c, m);
            // lui $v0, 0x800b
            c.V0 = (uint)(0x800b0000u);
            // lw $v0, -0x5308($v0)
            c.V0 = LoadU32(m, c.V0 + 0xffffad08u);
            // and $v0, $s0, $v0
            c.V0 = (c.S0) & (c.V0);
            // beq $v0, $zero, L_80039824
            if (c.V0 == 0u) { goto L_80039824; }
        }
        // lbu $v0, 0x443($s1)
        c.V0 = (uint)(m.ReadU8(c.S1 + 0x443u));
        // bne $v0, $zero, L_80039824
        if (c.V0 == 0u) {
            // lbu $v0, 0x444($s1)
            c.V0 = (uint)(m.ReadU8(c.S1 + 0x444u));
            // bne $v0, $zero, L_8003984C
            if (c.V0 != 0u) {
                // addu $a0, $s2, $zero
                c.A0 = Add(c.S2,(uint)0);
            } else {
                // addu $a0, $s2, $zero
                c.A0 = Add(c.S2,(uint)0);
                // addu $a1, $s1, $zero
                c.A1 = Add(c.S1,(uint)0);
                // jal 0x80039538
                c.RA = 0x800397A8u;
                func_80039538(c, m);
            }
        }
        // Every path ends here. The restores must match the prologue's stores at SP+0x10..0x1C,
        // and SP must move back by the same 0x20.
        L_80039824:       
        // lw $ra, 0x1c($sp)
        c.RA = LoadU32(m, c.SP + 0x1c);
        // lw $s2, 0x18($sp)
        c.S2 = LoadU32(m, c.SP + 0x18);
        // lw $s1, 0x14($sp)
        c.S1 = LoadU32(m, c.SP + 0x14);
        // lw $s0, 0x10($sp)
        c.S0 = LoadU32(m, c.SP + 0x10);
        // addiu $sp, $sp, 0x20
        c.SP = Add(c.SP,(uint)(short)0x20u);
        // jr $ra
        return;
    }
        /// <summary>
        /// Reads two pairs of words from the table at 0x800D61F0, which has 80-byte rows of 20
        /// words. For each pair it calls func_80047960 and then func_800479BC, always with the
        /// original A0. The row is the signed halfword at A0+0 minus 1, so that halfword counts
        /// from 1. The first pair uses columns 13 and 18 and the second uses 10 and 19. When byte
        /// A0+6 is nonzero, the columns come from the words at 0x800A0734/0x800A0748 and
        /// 0x800A0728/0x800A074C instead. A nonzero A1 (first pair) or A2 (second pair) sends the
        /// S3 column to func_80047960; zero sends the S2 column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800397C0(CpuContext c, IMemory m) {
        CallRing.Enter(0x800397C0u);
        // addiu $sp, $sp, -0x30
        c.SP = Add(c.SP,unchecked((uint)(short)0xffd0u));
        // sw $s5, 0x24($sp)
        m.WriteU32(c.SP + 0x24,c.S5);
        // addu $s5, $a0, $zero
        c.S5 = Add(c.A0,(uint)0);
        // sw $s6, 0x28($sp)
        m.WriteU32(c.SP + 0x28,c.S6);
        // addu $s6, $a2, $zero
        c.S6 = Add(c.A2,(uint)0);
        // sw $s3, 0x1c($sp)
        m.WriteU32(c.SP + 0x1c,c.S3);
        // addiu $s3, $zero, 0xd
        c.S3 = (uint)(short)0xdu;
        // sw $s2, 0x18($sp)
        m.WriteU32(c.SP + 0x18,c.S2);
        // addiu $s2, $zero, 0x12
        c.S2 = (uint)(short)0x12u;
        // sw $ra, 0x2c($sp)
        m.WriteU32(c.SP + 0x2c,c.RA);
        // sw $s4, 0x20($sp)
        m.WriteU32(c.SP + 0x20,c.S4);
        // sw $s1, 0x14($sp)
        m.WriteU32(c.SP + 0x14,c.S1);
        // sw $s0, 0x10($sp)
        m.WriteU32(c.SP + 0x10,c.S0);
        // lh $v0, 0x0($s5)
        c.V0 = (uint)(short)(LoadU16(m, c.S5 + 0x0u));
        // lbu $v1, 0x6($s5)
        c.V1 = (uint)(m.ReadU8(c.S5 + 0x6u));
        // beq $v1, $zero, L_80039850
        if (c.V1 == 0u) {
            // addiu $s4, $v0, -0x1
            c.S4 = Add(c.V0,unchecked((uint)(short)0xffffu));
        } else {
            // addiu $s4, $v0, -0x1
            c.S4 = Add(c.V0,unchecked((uint)(short)0xffffu));
            // lui $v0, 0x800a
            c.V0 = (uint)(0x800a0000u);
            // addiu $v0, $v0, 0x700
            c.V0 = Add(c.V0,(uint)(short)0x700u);
            // lw $s3, 0x34($v0)
            c.S3 = LoadU32(m, c.V0 + 0x34u);
            // lw $s2, 0x48($v0)
            c.S2 = LoadU32(m, c.V0 + 0x48u);
        }
        // beq $a1, $zero, L_800398AC
        if (c.A1 == 0u) {
            // lui $s1, 0x800d
            c.S1 = (uint)(0x800d0000u);
        } else {
            // lui $s1, 0x800d
            c.S1 = (uint)(0x800d0000u);
            // addiu $s1, $s1, 0x61f0
            c.S1 = Add(c.S1,(uint)0x61f0u);
            // sll $v0, $s3, 2
            c.V0 = (uint)(c.S3 << 2);
            // sll $s0, $s4, 2
            c.S0 = (uint)(c.S4 << 2);
            // addu $s0, $s0, $s4
            c.S0 = Add(c.S0,c.S4);
            // sll $s0, $s0, 4
            c.S0 = (uint)(c.S0 << 4);
            // addu $v0, $v0, $s0
            c.V0 = Add(c.V0,c.S0);
            // addu $v0, $v0, $s1
            c.V0 = Add(c.V0,c.S1);
            // lw $a1, 0x0($v0)
            c.A1 = LoadU32(m, c.V0 + 0x0u);
            // addu $a0, $s5, $zero
            c.A0 = Add(c.S5,(uint)0);
            // jal 0x80047960
            c.RA = 0x80039848u;
            // The row offset is S4*5*16 = S4*80, and the column offset is S3*4. For example, a
            // halfword of 3 gives row 2 at offset 0xA0, and column 13 adds 0x34, so the word is
            // read from 0x800D62C4.
            func_80047960(c, m);
            // sll $v0, $s2, 2
            c.V0 = (uint)(c.S2 << 2);
            // V0 already holds the other column times 4. The shared tail adds S0 and S1, which are
            // callee-saved, so they still hold the row offset and table base after the call.
            goto L_80039900;
        }
        // addiu $s1, $s1, 0x61f0
        c.S1 = Add(c.S1,(uint)0x61f0u);
        // sll $v0, $s2, 2
        c.V0 = (uint)(c.S2 << 2);
        // sll $s0, $s4, 2
        c.S0 = (uint)(c.S4 << 2);
        // addu $s0, $s0, $s4
        c.S0 = Add(c.S0,c.S4);
        // sll $s0, $s0, 4
        c.S0 = (uint)(c.S0 << 4);
        // addu $v0, $v0, $s0
        c.V0 = Add(c.V0,c.S0);
        // addu $v0, $v0, $s1
        c.V0 = Add(c.V0,c.S1);
        // lw $a1, 0x0($v0)
        c.A1 = LoadU32(m, c.V0 + 0x0u);
        // addu $a0, $s5, $zero
        c.A0 = Add(c.S5,(uint)0);
        // jal 0x80047960
        c.RA = 0x80039878u;
        // This is the same lookup with the columns swapped. S2's column goes to func_80047960 here
        // and S3's goes to func_800479BC.
        func_80047960(c, m);
        // sll $v0, $s3, 2
        c.V0 = (uint)(c.S3 << 2);
        L_80039900:
        c.V0 = Add(c.V0,c.S0);
        c.V0 = Add(c.V0,c.S1);
        c.A1 = LoadU32(m, c.V0 + 0x0u);
        // A0 is set again from S5 because argument registers are not preserved across
        // func_80047960.
        c.A0 = c.S5;
        // jal 0x800479BC
        c.RA = 0x80039890u;
        func_800479BC(c, m);
        // The second pass keeps S4 as the row and recomputes S0 to the same row offset. Byte A0+6
        // is read again because V1 was lost across the calls.
        c.S3 = 10u;
        // lbu $v0, 0x6($s5)
        c.V0 = (uint)(m.ReadU8(c.S5 + 0x6u));
        // beq $v0, $zero, L_80039940
        if (c.V0 == 0u) {
            // S2 is set to 19 on both paths because this is the delay slot. The nonzero arm then
            // overwrites it.
            c.S2 = 19u;
        } else {
            c.S2 = 19u;
            // lui $v0, 0x800a
            c.V0 = (uint)(0x800a0000u);
            // addiu $v0, $v0, 0x700
            c.V0 = Add(c.V0,(uint)(short)0x700u);
            // lw $s3, 0x28($v0)
            c.S3 = LoadU32(m, c.V0 + 0x28u);
            // lw $s2, 0x4c($v0)
            c.S2 = LoadU32(m, c.V0 + 0x4cu);
        }
        // beq $s6, $zero, L_8003998C
        if (c.S6 == 0u) {
            // lui $s1, 0x800d
            c.S1 = (uint)(0x800d0000u);
        } else {
            // lui $s1, 0x800d
            c.S1 = (uint)(0x800d0000u);
            // addiu $s1, $s1, 0x61f0
            c.S1 = Add(c.S1,(uint)0x61f0u);
            // sll $v0, $s3, 2
            c.V0 = (uint)(c.S3 << 2);
            // sll $s0, $s4, 2
            c.S0 = (uint)(c.S4 << 2);
            // addu $s0, $s0, $s4
            c.S0 = Add(c.S0,c.S4);
            // sll $s0, $s0, 4
            c.S0 = (uint)(c.S0 << 4);
            // addu $v0, $v0, $s0
            c.V0 = Add(c.V0,c.S0);
            // addu $v0, $v0, $s1
            c.V0 = Add(c.V0,c.S1);
            // lw $a1, 0x0($v0)
            c.A1 = LoadU32(m, c.V0 + 0x0u);
            // addu $a0, $s5, $zero
            c.A0 = Add(c.S5,(uint)0);
            // jal 0x80047960
            c.RA = 0x800398E4u;
            // The flag for this pass is the original A2, which was kept in S6 because A2 does not
            // survive the earlier calls.
            func_80047960(c, m);
            // sll $v0, $s2, 2
            c.V0 = (uint)(c.S2 << 2);
            goto L_800399E0;
        }
        // addiu $s1, $s1, 0x61f0
        c.S1 = Add(c.S1,(uint)0x61f0u);
        // sll $v0, $s2, 2
        c.V0 = (uint)(c.S2 << 2);
        // sll $s0, $s4, 2
        c.S0 = (uint)(c.S4 << 2);
        // addu $s0, $s0, $s4
        c.S0 = Add(c.S0,c.S4);
        // sll $s0, $s0, 4
        c.S0 = (uint)(c.S0 << 4);
        // addu $v0, $v0, $s0
        c.V0 = Add(c.V0,c.S0);
        // addu $v0, $v0, $s1
        c.V0 = Add(c.V0,c.S1);
        // lw $a1, 0x0($v0)
        c.A1 = LoadU32(m, c.V0 + 0x0u);
        // addu $a0, $s5, $zero
        c.A0 = Add(c.S5,(uint)0);
        // jal 0x80047960
        c.RA = 0x80039914u;
        func_80047960(c, m);
        // sll $v0, $s3, 2
        c.V0 = (uint)(c.S3 << 2);
        L_800399E0:
        c.V0 = Add(c.V0,c.S0);
        c.V0 = Add(c.V0,c.S1);
        c.A1 = LoadU32(m, c.V0 + 0x0u);
        c.A0 = c.S5;
        // jal 0x800479BC
        c.RA = 0x8003992Cu;
        func_800479BC(c, m);
        // lw $ra, 0x2c($sp)
        c.RA = LoadU32(m, c.SP + 0x2c);
        // lw $s6, 0x28($sp)
        c.S6 = LoadU32(m, c.SP + 0x28);
        // lw $s5, 0x24($sp)
        c.S5 = LoadU32(m, c.SP + 0x24);
        // lw $s4, 0x20($sp)
        c.S4 = LoadU32(m, c.SP + 0x20);
        // lw $s3, 0x1c($sp)
        c.S3 = LoadU32(m, c.SP + 0x1c);
        // lw $s2, 0x18($sp)
        c.S2 = LoadU32(m, c.SP + 0x18);
        // lw $s1, 0x14($sp)
        c.S1 = LoadU32(m, c.SP + 0x14);
        // lw $s0, 0x10($sp)
        c.S0 = LoadU32(m, c.SP + 0x10);
        // addiu $sp, $sp, 0x30
        c.SP = Add(c.SP,(uint)(short)0x30u);
        // jr $ra
        return;
    }
        /// <summary>
        /// Does nothing unless the signed halfword at A1+0x406 equals 0x16. Otherwise it calls
        /// func_8007FB10 with the buffer at 0x800D4DE0. It then looks at the 56-byte entry for that
        /// halfword in the table at 0x800D43D0. If the word at +0x2C is nonzero, it calls that word
        /// and then the word at +0x30 or +0x34.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80039954(CpuContext c, IMemory m) {
        CallRing.Enter(0x80039954u);
        // addiu $sp, $sp, -0x30
        c.SP = Add(c.SP,unchecked((uint)(short)0xffd0u));
        // sw $s1, 0x1c($sp)
        m.WriteU32(c.SP + 0x1c,c.S1);
        // addu $s1, $a0, $zero
        c.S1 = Add(c.A0,(uint)0);
        // sw $s3, 0x24($sp)
        m.WriteU32(c.SP + 0x24,c.S3);
        // addu $s3, $a1, $zero
        c.S3 = Add(c.A1,(uint)0);
        // sw $s4, 0x28($sp)
        m.WriteU32(c.SP + 0x28,c.S4);
        // sw $ra, 0x2c($sp)
        m.WriteU32(c.SP + 0x2c,c.RA);
        // sw $s2, 0x20($sp)
        m.WriteU32(c.SP + 0x20,c.S2);
        // sw $s0, 0x18($sp)
        m.WriteU32(c.SP + 0x18,c.S0);
        // lh $v1, 0x406($s3)
        c.V1 = (uint)(short)(LoadU16(m, c.S3 + 0x406u));
        // addiu $v0, $zero, 0x16
        c.V0 = (uint)(short)0x16u;
        // beq $v1, $v0, L_80039990
        if (c.V1 != c.V0) {
            // addu $s4, $a2, $zero
            c.S4 = Add(c.A2,(uint)0);
        } else {
            // addu $s4, $a2, $zero
            c.S4 = Add(c.A2,(uint)0);
            // sll $v0, $s1, 3
            c.V0 = (uint)(c.S1 << 3);
            // subu $v0, $v0, $s1
            c.V0 = Sub(c.V0,c.S1);
            // sll $v0, $v0, 2
            c.V0 = (uint)(c.V0 << 2);
            // subu $v0, $v0, $s1
            c.V0 = Sub(c.V0,c.S1);
            // sll $v1, $v0, 4
            c.V1 = (uint)(c.V0 << 4);
            // subu $v1, $v1, $v0
            c.V1 = Sub(c.V1,c.V0);
            // sll $v1, $v1, 2
            c.V1 = (uint)(c.V1 << 2);
            // lui $a0, 0x800b
            c.A0 = (uint)(0x800b0000u);
            // addiu $a0, $a0, -0x267c
            c.A0 = Add(c.A0,unchecked((uint)(short)0xffffd984u));
            // addu $a0, $v1, $a0
            c.A0 = Add(c.V1,c.A0);
            // lui $v0, 0x800d
            c.V0 = (uint)(0x800d0000u);
            // addiu $s0, $v0, 0x4de0
            c.S0 = Add(c.V0,(uint)(short)0x4de0u);
            // addu $a1, $s0, $zero
            c.A1 = Add(c.S0,(uint)0);
            // lui $v1, 0x800d
            c.V1 = (uint)(0x800d0000u);
            // addiu $v1, $v1, 0x61f0
            c.V1 = Add(c.V1,(uint)0x61f0u);
            // sll $v0, $s1, 2
            c.V0 = (uint)(c.S1 << 2);
            // addu $v0, $v0, $s1
            c.V0 = Add(c.V0,c.S1);
            // sll $v0, $v0, 4
            c.V0 = (uint)(c.V0 << 4);
            // addu $v0, $v0, $v1
            c.V0 = Add(c.V0,c.V1);
            // sw $zero, 0x10($sp)
            m.WriteU32(c.SP + 0x10,0u);
            // sw $zero, 0x14($sp)
            m.WriteU32(c.SP + 0x14,0u);
            // lw $a2, 0x1c($v0)
            c.A2 = LoadU32(m, c.V0 + 0x1cu);
            // nop

            // nop

            // addu $a3, $zero, $zero
            c.A3 = Add(c.Zero,c.Zero);
            // jal 0x8007FB10
            c.RA = 0x800399E8u;
            // The address in A0 is 0x800AD984 plus A0 times 1620. The shifts and subtracts build
            // that factor as 7, then 28, then 27, then 405 (27 times 15), then times 4. For A0 = 1
            // the address is 0x800AD984 + 0x654 = 0x800ADFD8. A2 is the word at +0x1C of row A0 in
            // the 80-byte table at 0x800D61F0, and that row index is not reduced by 1. A3 and the
            // stack words at SP+0x10 and SP+0x14 are zero; under the MIPS o32 convention those
            // stack slots hold the fifth and sixth arguments.
            func_8007FB10(c, m);
            // lui $v0, 0x800d
            c.V0 = (uint)(0x800d0000u);
            // lh $v1, 0x406($s3)
            c.V1 = (uint)(short)(LoadU16(m, c.S3 + 0x406u));
            // addiu $s2, $v0, 0x43d0
            c.S2 = Add(c.V0,(uint)(short)0x43d0u);
            // sll $v0, $v1, 3
            c.V0 = (uint)(c.V1 << 3);
            // subu $v0, $v0, $v1
            c.V0 = Sub(c.V0,c.V1);
            // sll $v0, $v0, 3
            c.V0 = (uint)(c.V0 << 3);
            // addu $v0, $v0, $s2
            c.V0 = Add(c.V0,c.S2);
            // lw $v0, 0x2c($v0)
            c.V0 = LoadU32(m, c.V0 + 0x2cu);
            // nop

            // beq $v0, $zero, L_80039828
            if (c.V0 != 0u) {
                // lh $a0, 0x8($s0)
                c.A0 = (uint)(short)(LoadU16(m, c.S0 + 0x8u));
                // lh $a1, 0xa($s0)
                c.A1 = (uint)(short)(LoadU16(m, c.S0 + 0xau));
                // lh $a2, 0xc($s0)
                c.A2 = (uint)(short)(LoadU16(m, c.S0 + 0xcu));
                // addu $a3, $s4, $zero
                c.A3 = Add(c.S4,(uint)0);
                // jalr $v0
                c.RA = 0x80039A28u;
                // The halfword at A1+0x406 was read again from S3 because V registers do not
                // survive the call. For 0x16 the entry is at 0x800D43D0 + 22*56 = 0x800D48A0, so
                // this handler word is at 0x800D48CC. The handler gets the signed halfwords at
                // 0x800D4DE8, 0x800D4DEA and 0x800D4DEC, read after func_8007FB10 returned, and
                // gets the A2 flag in A3. RA holds the address after the delay slot, as jalr would
                // set it.
                Dispatcher.Call(c, m, c.V0);
                // nop

                // beq $s4, $zero, L_80039818
                if (c.S4 != 0u) {
                    // lh $a1, 0x8($s0)
                    c.A1 = (uint)(short)(LoadU16(m, c.S0 + 0x8u));
                    // lh $v0, 0x406($s3)
                    c.V0 = (uint)(short)(LoadU16(m, c.S3 + 0x406u));
                    // lh $a2, 0xa($s0)
                    c.A2 = (uint)(short)(LoadU16(m, c.S0 + 0xau));
                    // sll $v1, $v0, 3
                    c.V1 = (uint)(c.V0 << 3);
                    // subu $v1, $v1, $v0
                    c.V1 = Sub(c.V1,c.V0);
                    // sll $v1, $v1, 3
                    c.V1 = (uint)(c.V1 << 3);
                    // addu $v1, $v1, $s2
                    c.V1 = Add(c.V1,c.S2);
                    // lw $v0, 0x30($v1)
                    c.V0 = LoadU32(m, c.V1 + 0x30u);
                } else {
                    // lh $a1, 0x8($s0)
                    c.A1 = (uint)(short)(LoadU16(m, c.S0 + 0x8u));
                    // lh $v0, 0x406($s3)
                    c.V0 = (uint)(short)(LoadU16(m, c.S3 + 0x406u));
                    // lh $a2, 0xa($s0)
                    c.A2 = (uint)(short)(LoadU16(m, c.S0 + 0xau));
                    // sll $v1, $v0, 3
                    c.V1 = (uint)(c.V0 << 3);
                    // subu $v1, $v1, $v0
                    c.V1 = Sub(c.V1,c.V0);
                    // sll $v1, $v1, 3
                    c.V1 = (uint)(c.V1 << 3);
                    // addu $v1, $v1, $s2
                    c.V1 = Add(c.V1,c.S2);
                    // lw $v0, 0x34($v1)
                    c.V0 = LoadU32(m, c.V1 + 0x34u);
                }
                // addu $a0, $s1, $zero
                c.A0 = Add(c.S1,(uint)0);
                // jalr $v0
                c.RA = 0x80039A84u;
                // A nonzero flag selects +0x30 and zero selects +0x34. Either handler gets the
                // original A0 and the halfwords at 0x800D4DE8 and 0x800D4DEA. S0 and S2 carry the
                // buffer and table bases across the first handler because they are callee-saved.
                Dispatcher.Call(c, m, c.V0);
                // nop

            }
        }
        // lw $ra, 0x2c($sp)
        c.RA = LoadU32(m, c.SP + 0x2c);
        // lw $s4, 0x28($sp)
        c.S4 = LoadU32(m, c.SP + 0x28);
        // lw $s3, 0x24($sp)
        c.S3 = LoadU32(m, c.SP + 0x24);
        // lw $s2, 0x20($sp)
        c.S2 = LoadU32(m, c.SP + 0x20);
        // lw $s1, 0x1c($sp)
        c.S1 = LoadU32(m, c.SP + 0x1c);
        // lw $s0, 0x18($sp)
        c.S0 = LoadU32(m, c.SP + 0x18);
        // addiu $sp, $sp, 0x30
        c.SP = Add(c.SP,(uint)(short)0x30u);
        // jr $ra
        return;
    }
    }
}
