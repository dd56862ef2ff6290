using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Fills the slot returned by func_80112268 from the record at A0: Y, two scaled speeds,
        /// and the shared half from 0x801147C8. The entry read is at 0x800AD330 + (S1[0] + 1) *
        /// 1620. The shift/subtract chain builds n*1620 as 7n, 27n, 405n, then times 4. Example:
        /// S1[0] = 0 reads 0x800AD984.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112524(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112524);
            // S0..S4 and RA are saved at 0x10..0x24 and reloaded from the same offsets before SP
            // is restored. The offsets must stay paired.
            c.SP = c.SP - 0x28;
            // sw $s1, 0x14($sp)
            m.WriteU32(c.SP + 0x14, c.S1);
            // addu $s1, $a0, $zero  ; move $s1, $a0
            c.S1 = c.A0;
            // sw $s2, 0x18($sp)
            m.WriteU32(c.SP + 0x18, c.S2);
            // addiu $s2, $zero, -1
            c.S2 = unchecked((uint)(-1));
            // lui $a0, 0x800b
            c.A0 = 0x800B0000;
            // sw $ra, 0x24($sp)
            m.WriteU32(c.SP + 0x24, c.RA);
            // sw $s4, 0x20($sp)
            m.WriteU32(c.SP + 0x20, c.S4);
            // sw $s3, 0x1C($sp)
            m.WriteU32(c.SP + 0x1C, c.S3);
            // sw $s0, 0x10($sp)
            m.WriteU32(c.SP + 0x10, c.S0);
            // lh $a2, 0x0($s1)
            c.A2 = (uint)(short)m.ReadU16(c.S1);
            // addiu $a0, $a0, -0x2cd0
            c.A0 = c.A0 + 0xFFFFD330;
            // addiu $v0, $a2, 1
            c.V0 = c.A2 + 1;
            // sll $v1, $v0, 3
            c.V1 = c.V0 << 3;
            // subu $v1, $v1, $v0
            c.V1 = c.V1 - c.V0;
            // sll $v1, $v1, 2
            c.V1 = c.V1 << 2;
            // subu $v1, $v1, $v0
            c.V1 = c.V1 - c.V0;
            // sll $v0, $v1, 4
            c.V0 = c.V1 << 4;
            // subu $v0, $v0, $v1
            c.V0 = c.V0 - c.V1;
            // sll $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // addu $v0, $v0, $a0
            c.V0 = c.V0 + c.A0;
            // lhu $v0, 0x10($v0)
            c.V0 = (uint)m.ReadU16(c.V0 + 0x10);
            // andi $v0, $v0, 0xfff
            c.V0 = c.V0 & 0xFFF;
            // addiu $v0, $v0, -0x800
            c.V0 = c.V0 + 0xFFFFF800;
            // The half at +0x10 of the entry is taken modulo 0x1000, dropping the top 4 bits, and
            // compared with 0x800. Values 0x801..0xFFF set S2 to +1; values 0..0x800 leave it at
            // -1. Example: 0x1C00 masks to 0xC00, and 0xC00 - 0x800 = 0x400 > 0, so S2 is +1. S2
            // goes to func_80112268 and sets the sign of both scaled speeds below.
            if ((int)c.V0 <= 0) {
                // addu $s4, $a1, $zero
                c.S4 = c.A1;
            } else {
                // addu $s4, $a1, $zero
                c.S4 = c.A1;
                // addiu $s2, $zero, 1
                c.S2 = 1u;
            }
            // addu $a0, $a2, $zero
            c.A0 = c.A2;
            // lh $a1, 0x2($s1)
            c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x2);
            // jal 0x80112268
            // addu $a2, $s2, $zero
            c.A2 = c.S2;
            // Every routine shown saves RA in its frame and reloads it before returning, so RA
            // must be set before each call.
            c.RA = 0x801125A4;
            func_80112268(c, m);
            // addu $s3, $v0, $zero
            c.S3 = c.V0;
            // addiu $v0, $zero, -1
            c.V0 = unchecked((uint)(-1));
            // func_80112268 yields a slot index or -1. Slots are 64-byte records at 0x800AF2E8 +
            // index << 6. When -1 comes back nothing is written, and V0 is left at 0x800B0000
            // rather than -1.
            if (c.S3 != c.V0) {
                // lui $v0, 0x800b
                c.V0 = 0x800B0000;
                // addiu $v0, $v0, -0xd18
                c.V0 = c.V0 + 0xFFFFF2E8;
                // sll $v1, $s3, 6
                c.V1 = c.S3 << 6;
                // addu $s0, $v1, $v0
                c.S0 = c.V1 + c.V0;
                // lhu $a0, 0x8($s1)
                c.A0 = (uint)m.ReadU16(c.S1 + 0x8);
                // lh $v0, 0x14($s0)
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x14);
                // sh $a0, 0xA($s0)
                m.WriteU16(c.S0 + 0xA, (ushort)c.A0);
                // lh $v1, 0x4($s1)
                c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x4);
                // sll $v0, $v0, 8
                c.V0 = c.V0 << 8;
                // mult $v1, $v0
                var product = (long)(int)c.V1 * (long)(int)c.V0;
                // S1 + 4 times (slot+0x14 << 8), shifted right 12, equals that half times
                // slot+0x14 / 16, rounded down. Only LO is read back; HI is still set to match the
                // multiply. A product beyond 32 bits wraps in LO before the shift. Example: 3 with
                // slot+0x14 = 0x1000 gives 768.
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // sra $v1, $v1, 0xC
                c.V1 = (uint)((int)c.V1 >> 12);
                // mult $s2, $v1
                product = (long)(int)c.S2 * (long)(int)c.V1;
                // S2 (+1 or -1) signs the value. The result is added to the slot X at +0x8 and
                // kept at +0x24.
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                // lhu $v0, 0x8($s0)
                c.V0 = (uint)m.ReadU16(c.S0 + 0x8);
                // mflo $v1
                c.V1 = c.LO;
                // addu $v0, $v0, $v1
                c.V0 = c.V0 + c.V1;
                // sh $v0, 0x8($s0)
                m.WriteU16(c.S0 + 0x8, (ushort)c.V0);
                // lh $v0, 0x14($s0)
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x14);
                // sh $v1, 0x24($s0)
                m.WriteU16(c.S0 + 0x24, (ushort)c.V1);
                // lh $v1, 0x6($s1)
                c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x6);
                // sll $v0, $v0, 8
                c.V0 = c.V0 << 8;
                // mult $v1, $v0
                product = (long)(int)c.V1 * (long)(int)c.V0;
                // Same scaling as above, applied to S1 + 6. After the S2 sign it is stored at
                // +0x20.
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // sra $v0, $v1, 0xC
                c.V0 = (uint)((int)c.V1 >> 12);
                // mult $s2, $v0
                product = (long)(int)c.S2 * (long)(int)c.V0;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                // andi $v0, $s4, 0xFF
                c.V0 = c.S4 & 0xFF;
                // mflo $v1
                c.V1 = c.LO;
                // A1 is 3 when the low byte of the entry A1 (kept in S4) is nonzero, else 1. A0 is
                // S1[0] + 1 on both paths.
                if (c.V0 != 0) {
                    // sh $v1, 0x20($s0)
                    m.WriteU16(c.S0 + 0x20, (ushort)c.V1);
                    // lh $a0, 0x0($s1)
                    c.A0 = (uint)(short)m.ReadU16(c.S1);
                    // addiu $a1, $zero, 3
                    c.A1 = 3u;
                    // addiu $a0, $a0, 0x1
                    c.A0 = c.A0 + 0x1;
                } else {
                    // sh $v1, 0x20($s0)
                    m.WriteU16(c.S0 + 0x20, (ushort)c.V1);
                    // lh $a0, 0x0($s1)
                    c.A0 = (uint)(short)m.ReadU16(c.S1);
                    // addiu $a1, $zero, 1
                    c.A1 = 1u;
                    // addu $a0, $a0, $a1
                    c.A0 = c.A0 + c.A1;
                }
                // jal 0x80010D3C
                // nop

                c.RA = 0x80112650;
                func_80010D3C(c, m);
                // sh $v0, 0x2($s0)
                m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
                // lui $a0, 0x800b
                c.A0 = 0x800B0000;
                // addiu $a0, $a0, -0xd18
                c.A0 = c.A0 + 0xFFFFF2E8;
                // sll $v0, $s3, 6
                c.V0 = c.S3 << 6;
                // lui $v1, 0x8011
                c.V1 = 0x80110000;
                // lhu $v1, 0x47C8($v1)
                c.V1 = (uint)m.ReadU16(c.V1 + 0x47C8);
                // addu $v0, $v0, $a0
                c.V0 = c.V0 + c.A0;
                // sh $v1, 0x16($v0)
                m.WriteU16(c.V0 + 0x16, (ushort)c.V1);
            } else {
                // lui $v0, 0x800b
                c.V0 = 0x800B0000;
            }
            // lw $ra, 0x24($sp)
            c.RA = m.ReadU32(c.SP + 0x24);
            // lw $s4, 0x20($sp)
            c.S4 = m.ReadU32(c.SP + 0x20);
            // lw $s3, 0x1C($sp)
            c.S3 = m.ReadU32(c.SP + 0x1C);
            // lw $s2, 0x18($sp)
            c.S2 = m.ReadU32(c.SP + 0x18);
            // lw $s1, 0x14($sp)
            c.S1 = m.ReadU32(c.SP + 0x14);
            // lw $s0, 0x10($sp)
            c.S0 = m.ReadU32(c.SP + 0x10);
            // jr $ra
            // addiu $sp, $sp, 0x28
            c.SP = c.SP + 0x28;
            return;
        }

        /// <summary>
        /// Per-update routine for the object at A0. It runs release checks against the bounds
        /// record, the half at +0x26 and the distance to the opposite side's entry. It then
        /// rebuilds X from the buffer at 0x80114788.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112690(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112690);
            c.SP = c.SP - 0x28;
            // sw $s1, 0x1C($sp)
            m.WriteU32(c.SP + 0x1C, c.S1);
            // addu $s1, $a0, $zero  ; move $s1, $a0
            c.S1 = c.A0;
            // lui $v1, 0x800a
            c.V1 = 0x800A0000;
            // lui $v0, 0x800b
            c.V0 = 0x800B0000;
            // lw $v0, -0x5038($v0)
            c.V0 = m.ReadU32(c.V0 + 0xFFFFAFC8);
            // addiu $v1, $v1, 0x1750
            c.V1 = c.V1 + 0x1750;
            // sw $ra, 0x20($sp)
            m.WriteU32(c.SP + 0x20, c.RA);
            // sw $s0, 0x18($sp)
            m.WriteU32(c.SP + 0x18, c.S0);
            // sll $v0, $v0, 3
            c.V0 = c.V0 << 3;
            // addu $a0, $v0, $v1
            c.A0 = c.V0 + c.V1;
            // lh $v0, 0x0($a0)
            c.V0 = (uint)(short)m.ReadU16(c.A0);
            // lh $v1, 0x8($s1)
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x8);
            // addiu $v0, $v0, 0x1F4
            c.V0 = c.V0 + 0x1F4;
            // subu $v0, $zero, $v0
            c.V0 = 0 - c.V0;
            // slt $v0, $v1, $v0
            c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            // The word at 0x800AAFC8 times 8, plus 0x800A1750, picks an 8-byte record whose halves
            // at +0 and +2 give the limits. The object is released when X (+0x8) is below -(half0
            // + 500) or above half2 + 500. Inside those limits it is released when the half at
            // +0x26 is under 5. Example: half0 = 1000 puts the left limit at -1500. Releasing does
            // not end this update; the steps below still run on the object.
            if (c.V0 == 0) {
                // lh $v0, 0x2($a0)
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x2);
                // addiu $v0, $v0, 0x1F4
                c.V0 = c.V0 + 0x1F4;
                // slt $v0, $v0, $v1
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                if (c.V0 == 0) {
                    // lh $v0, 0x26($s1)
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x26);
                    // slti $v0, $v0, 0x5
                    c.V0 = (uint)((int)c.V0 < 0x5 ? 1 : 0);
                    if (c.V0 == 0) {
                        goto L_8011270C;
                    }
                }
            }
            // jal 0x80043B50
            // addu $a0, $s1, $zero
            c.A0 = c.S1;
            c.RA = 0x8011270C;
            func_80043B50(c, m);
            L_8011270C:
            // lh $v0, 0x22($s1)
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x22);
            // The shared half at 0x801147C8 is lowered by 250, wrapping within 16 bits, only when
            // +0x22 is nonzero and +0x16 is at least 0x67D (1661). The copy into +0x16 further
            // down picks up the lowered value.
            if (c.V0 == 0) {
                // lui $a0, 0x800b
                c.A0 = 0x800B0000;
            } else {
                // lui $a0, 0x800b
                c.A0 = 0x800B0000;
                // lh $v0, 0x16($s1)
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x16);
                // slti $v0, $v0, 0x67D
                c.V0 = (uint)((int)c.V0 < 0x67D ? 1 : 0);
                if (c.V0 != 0) {
                    // lui $v1, 0x8011
                    c.V1 = 0x80110000;
                } else {
                    // lui $v1, 0x8011
                    c.V1 = 0x80110000;
                    // lhu $v0, 0x47C8($v1)
                    c.V0 = (uint)m.ReadU16(c.V1 + 0x47C8);
                    // addiu $v0, $v0, -0xFA
                    c.V0 = c.V0 + 0xFFFFFF06;
                    // sh $v0, 0x47C8($v1)
                    m.WriteU16(c.V1 + 0x47C8, (ushort)c.V0);
                    // lui $a0, 0x800b
                    c.A0 = 0x800B0000;
                }
            }
            // lhu $v1, 0x34($s1)
            c.V1 = (uint)m.ReadU16(c.S1 + 0x34);
            // addiu $a0, $a0, -0x2CD0
            c.A0 = c.A0 + 0xFFFFD330;
            // xori $v1, $v1, 0x1
            c.V1 = c.V1 ^ 0x1;
            // sll $v1, $v1, 16
            c.V1 = c.V1 << 16;
            // sra $v1, $v1, 16
            c.V1 = (uint)((int)c.V1 >> 16);
            // addiu $v1, $v1, 0x1
            c.V1 = c.V1 + 0x1;
            // sll $v0, $v1, 3
            c.V0 = c.V1 << 3;
            // subu $v0, $v0, $v1
            c.V0 = c.V0 - c.V1;
            // sll $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // subu $v0, $v0, $v1
            c.V0 = c.V0 - c.V1;
            // sll $v1, $v0, 4
            c.V1 = c.V0 << 4;
            // subu $v1, $v1, $v0
            c.V1 = c.V1 - c.V0;
            // sll $v1, $v1, 2
            c.V1 = c.V1 << 2;
            // addu $a0, $v1, $a0
            c.A0 = c.V1 + c.A0;
            // lh $v1, 0x41C($a0)
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x41C);
            // addiu $v0, $zero, 0x1B
            c.V0 = 0x1B;
            // The entry used is (side ^ 1) + 1, with the side sign-extended from 16 bits. Side 0
            // reads entry 2 and side 1 reads entry 1 of the 1620-byte table. The distance check
            // runs only when the entry's half at +0x41C is 27 or its word at +0x34 is 0x698.
            // Otherwise the code jumps to the shared tail.
            if (c.V1 == c.V0) {
                // addiu $v0, $zero, 0x698
                c.V0 = 0x698;
            } else {
                // addiu $v0, $zero, 0x698
                c.V0 = 0x698;
                // lw $v1, 0x34($a0)
                c.V1 = m.ReadU32(c.A0 + 0x34);
                if (c.V1 != c.V0) {
                    // lui $v0, 0x8011
                    c.V0 = 0x80110000;
                    goto L_801127D0;
                }
                // lui $v0, 0x8011
                c.V0 = 0x80110000;
            }
            // lh $v0, 0x8($s1)
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x8);
            // lh $v1, 0x8($a0)
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x8);
            // subu $v0, $v0, $v1
            c.V0 = c.V0 - c.V1;
            // The distance is |X - entry X| taken from sign-extended halves, so it cannot overflow
            // 32 bits. Under 200 the object is released. Example: 350 against 180 gives 170, so it
            // is released.
            if ((int)c.V0 < 0) {
                // subu $v0, $zero, $v0
                c.V0 = 0 - c.V0;
            }
            // slti $v0, $v0, 0xC8
            c.V0 = (uint)((int)c.V0 < 0xC8 ? 1 : 0);
            if (c.V0 == 0) {
                // lui $v0, 0x8011
                c.V0 = 0x80110000;
            } else {
                // lui $v0, 0x8011
                c.V0 = 0x80110000;
                // jal 0x80043B50
                // addu $a0, $s1, $zero
                c.A0 = c.S1;
                c.RA = 0x801127CC;
                func_80043B50(c, m);
                // lui $v0, 0x8011
                c.V0 = 0x80110000;
            }
            // Every path into this label leaves V0 = 0x80110000, and the lhu below reads
            // 0x801147C8 through it. Any new path to this label must set V0 the same way.
            L_801127D0:
            // lui $s0, 0x8011
            c.S0 = 0x80110000;
            // addiu $s0, $s0, 0x4788
            c.S0 = c.S0 + 0x4788;
            // addiu $a1, $zero, 0xA
            c.A1 = 0x0A;
            // addu $a2, $zero, $zero
            c.A2 = 0;
            // addu $a3, $s0, $zero
            c.A3 = c.S0;
            // lhu $v1, 0x47C8($v0)
            c.V1 = (uint)m.ReadU16(c.V0 + 0x47C8);
            // lhu $v0, 0x18($s1)
            c.V0 = (uint)m.ReadU16(c.S1 + 0x18);
            // lh $a0, 0x34($s1)
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x34);
            // addiu $v0, $v0, 0x1
            c.V0 = c.V0 + 0x1;
            // sh $v0, 0x18($s1)
            m.WriteU16(c.S1 + 0x18, (ushort)c.V0);
            // addiu $v0, $zero, 0x3
            c.V0 = 0x03;
            // sh $v1, 0x16($s1)
            m.WriteU16(c.S1 + 0x16, (ushort)c.V1);
            // sw $v0, 0x10($sp)
            m.WriteU32(c.SP + 0x10, c.V0);
            // jal 0x80111D80
            // nop

            c.RA = 0x80112808;
            // Arguments follow the MIPS o32 layout: side in A0, 10 in A1, 0 in A2, the buffer
            // 0x80114788 in A3, and 3 as the fifth argument at SP+0x10. The counter at +0x18 is
            // incremented before the call, so the X below uses the new count.
            func_80111D80(c, m);
            // lhu $v1, 0x20($s1)
            c.V1 = (uint)m.ReadU16(c.S1 + 0x20);
            // lhu $v0, 0x18($s1)
            c.V0 = (uint)m.ReadU16(c.S1 + 0x18);
            // mult $v1, $v0
            var product = (long)(int)c.V1 * (long)(int)c.V0;
            // New X = buffer X (+0x8) + the half at +0x24 + the half at +0x20 times the counter at
            // +0x18. The halves are zero-extended, but only the low 16 bits are stored, so the
            // result matches signed arithmetic. Example: 100 + 20 + 3 * 4 = 132.
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            // lhu $v0, 0x8($s0)
            c.V0 = (uint)m.ReadU16(c.S0 + 0x8);
            // lhu $v1, 0x24($s1)
            c.V1 = (uint)m.ReadU16(c.S1 + 0x24);
            // addu $v0, $v0, $v1
            c.V0 = c.V0 + c.V1;
            // mflo $t0
            c.T0 = c.LO;
            // addu $v0, $v0, $t0
            c.V0 = c.V0 + c.T0;
            // sh $v0, 0x8($s1)
            m.WriteU16(c.S1 + 0x8, (ushort)c.V0);
            // lw $ra, 0x20($sp)
            c.RA = m.ReadU32(c.SP + 0x20);
            // lw $s1, 0x1C($sp)
            c.S1 = m.ReadU32(c.SP + 0x1C);
            // lw $s0, 0x18($sp)
            c.S0 = m.ReadU32(c.SP + 0x18);
            // jr $ra
            // addiu $sp, $sp, 0x28
            c.SP = c.SP + 0x28;
            return;
        }

        /// <summary>
        /// Claims a slot for the side in A0, taken as its low 16 bits sign-extended. On success the
        /// handler at +0x38 is 0x801129AC, the entry address of ptr_801129AC_SPI_rel2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112848(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112848);
            c.SP = c.SP - 0x30;
            // sw $s3, 0x24($sp)
            m.WriteU32(c.SP + 0x24, c.S3);
            // addu $s3, $a0, $zero  ; move $s3, $a0
            c.S3 = c.A0;
            // sw $ra, 0x28($sp)
            m.WriteU32(c.SP + 0x28, c.RA);
            // sw $s2, 0x20($sp)
            m.WriteU32(c.SP + 0x20, c.S2);
            // sw $s1, 0x1C($sp)
            m.WriteU32(c.SP + 0x1C, c.S1);
            // sw $s0, 0x18($sp)
            m.WriteU32(c.SP + 0x18, c.S0);
            // jal 0x80043984
            // nop

            c.RA = 0x80112868;
            func_80043984(c, m);
            // lui $v1, 0x800b
            c.V1 = 0x800B0000;
            // addu $s0, $v0, $zero
            c.S0 = c.V0;
            // addiu $v0, $zero, -1
            c.V0 = unchecked((uint)(-1));
            // The index is stored to 0x800AB1A8 on both paths, so -1 there means this claim
            // failed.
            if (c.S0 == c.V0) {
                // sw $s0, -0x4E58($v1)
                m.WriteU32(c.V1 - 0x4E58, c.S0);
            } else {
                // sw $s0, -0x4E58($v1)
                m.WriteU32(c.V1 - 0x4E58, c.S0);
                // sll $s1, $s3, 16
                c.S1 = c.S3 << 16;
                // sra $s1, $s1, 16
                c.S1 = (uint)((int)c.S1 >> 16);
                // addiu $a0, $s1, 0x1
                c.A0 = c.S1 + 0x1;
                // addu $a1, $zero, $zero
                c.A1 = 0;
                // lui $v0, 0x800b
                c.V0 = 0x800B0000;
                // addiu $v0, $v0, -0xD18
                c.V0 = c.V0 + 0xFFFFF2E8;
                // sll $s0, $s0, 6
                c.S0 = c.S0 << 6;
                // addu $s0, $s0, $v0
                c.S0 = c.S0 + c.V0;
                // lui $v0, 0x8011
                c.V0 = 0x80110000;
                // addiu $v0, $v0, 0x29AC
                c.V0 = c.V0 + 0x29AC;
                // sw $v0, 0x38($s0)
                m.WriteU32(c.S0 + 0x38, c.V0);
                // jal 0x80010D3C
                // nop

                c.RA = 0x801128AC;
                // func_80010D3C gets side + 1 and 0; its result is stored at slot+0x2.
                func_80010D3C(c, m);
                // sll $v1, $s1, 3
                c.V1 = c.S1 << 3;
                // subu $v1, $v1, $s1
                c.V1 = c.V1 - c.S1;
                // sll $v1, $v1, 2
                c.V1 = c.V1 << 2;
                // subu $v1, $v1, $s1
                c.V1 = c.V1 - c.S1;
                // sll $a1, $v1, 4
                c.A1 = c.V1 << 4;
                // subu $a1, $a1, $v1
                c.A1 = c.A1 - c.V1;
                // sll $a1, $a1, 2
                c.A1 = c.A1 << 2;
                // lui $a0, 0x800b
                c.A0 = 0x800B0000;
                // addiu $a0, $a0, -0x267C
                c.A0 = c.A0 + 0xFFFFD984;
                // addu $a0, $a1, $a0
                c.A0 = c.A1 + c.A0;
                // lui $s2, 0x8011
                c.S2 = 0x80110000;
                // addiu $s2, $s2, 0x4788
                c.S2 = c.S2 + 0x4788;
                // addu $a1, $s2, $zero
                c.A1 = c.S2;
                // sh $v0, 0x2($s0)
                m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
                // addiu $v0, $zero, -0x64
                c.V0 = unchecked((uint)(-100));
                // lui $v1, 0x800d
                c.V1 = 0x800D0000;
                // addiu $v1, $v1, 0x61F0
                c.V1 = c.V1 + 0x61F0;
                // sb $zero, 0x4($s0)
                m.WriteU8(c.S0 + 0x4, (byte)0);
                // sw $v0, 0x10($sp)
                m.WriteU32(c.SP + 0x10, c.V0);
                // sll $v0, $s1, 2
                c.V0 = c.S1 << 2;
                // addu $v0, $v0, $s1
                c.V0 = c.V0 + c.S1;
                // sll $v0, $v0, 4
                c.V0 = c.V0 << 4;
                // addu $v0, $v0, $v1
                c.V0 = c.V0 + c.V1;
                // sw $zero, 0x14($sp)
                m.WriteU32(c.SP + 0x14, 0U);
                // lw $a2, 0x38($v0)
                c.A2 = m.ReadU32(c.V0 + 0x38);
                // addu $a3, $zero, $zero
                c.A3 = 0;
                // jal 0x8007FB10
                // nop

                c.RA = 0x80112918;
                // A0 is 0x800AD984 + side * 1620, the same entry as 0x800AD330 + (side + 1) *
                // 1620. A2 is the word at +0x38 of the 80-byte record at 0x800D61F0 + side * 80.
                // The fifth and sixth arguments are -100 and 0. Afterwards the buffer's +0x8, +0xA
                // and +0xC are copied into the slot, with Z raised by 500.
                func_8007FB10(c, m);
                // addu $a0, $s0, $zero
                c.A0 = c.S0;
                // addiu $a1, $zero, 0x80
                c.A1 = 0x80;
                // lhu $v0, 0x8($s2)
                c.V0 = (uint)m.ReadU16(c.S2 + 0x8);
                // addu $a2, $a1, $zero
                c.A2 = c.A1;
                // sh $v0, 0x8($s0)
                m.WriteU16(c.S0 + 0x8, (ushort)c.V0);
                // lhu $v0, 0xA($s2)
                c.V0 = (uint)m.ReadU16(c.S2 + 0xA);
                // addu $a3, $a1, $zero
                c.A3 = c.A1;
                // sh $v0, 0xA($s0)
                m.WriteU16(c.S0 + 0xA, (ushort)c.V0);
                // lhu $v1, 0xC($s2)
                c.V1 = (uint)m.ReadU16(c.S2 + 0xC);
                // addiu $v0, $zero, 0xAF
                c.V0 = 0xAF;
                // sh $v0, 0x22($s0)
                m.WriteU16(c.S0 + 0x22, (ushort)c.V0);
                // addiu $v0, $zero, 0x4B
                c.V0 = 0x4B;
                // sh $v0, 0x24($s0)
                m.WriteU16(c.S0 + 0x24, (ushort)c.V0);
                // addiu $v0, $zero, 0x1400
                c.V0 = 0x1400;
                // sh $zero, 0x20($s0)
                m.WriteU16(c.S0 + 0x20, (ushort)0);
                // sh $zero, 0xE($s0)
                m.WriteU16(c.S0 + 0xE, (ushort)0);
                // sh $zero, 0x10($s0)
                m.WriteU16(c.S0 + 0x10, (ushort)0);
                // sh $zero, 0x12($s0)
                m.WriteU16(c.S0 + 0x12, (ushort)0);
                // sh $v0, 0x14($s0)
                m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
                // sh $v0, 0x16($s0)
                m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
                // sh $v0, 0x18($s0)
                m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
                // addiu $v1, $v1, 0x1F4
                c.V1 = c.V1 + 0x1F4;
                // sh $v1, 0xC($s0)
                m.WriteU16(c.S0 + 0xC, (ushort)c.V1);
                // jal 0x8006D58C
                // nop

                c.RA = 0x80112978;
                // By this call, +0xE..+0x12 are cleared and +0x14, +0x16 and +0x18 all start at
                // 0x1400 (5120). The update routine moves +0x14 and +0x16 from there in steps of
                // 175.
                func_8006D58C(c, m);
                // addu $a0, $s0, $zero
                c.A0 = c.S0;
                // addiu $a1, $zero, 0x2
                c.A1 = 0x02;
                // sh $s3, 0x34($s0)
                m.WriteU16(c.S0 + 0x34, (ushort)c.S3);
                // jal 0x8006D400
                // nop

                c.RA = 0x80112988;
                // The side is stored at +0x34 only after func_8006D58C returns. A0 is reloaded
                // from S0 before this call.
                func_8006D400(c, m);
                // addiu $v0, $zero, 0xA
                c.V0 = 0x0A;
                // sh $v0, 0x1E($s0)
                m.WriteU16(c.S0 + 0x1E, (ushort)c.V0);
            }
            // lw $ra, 0x28($sp)
            c.RA = m.ReadU32(c.SP + 0x28);
            // lw $s3, 0x24($sp)
            c.S3 = m.ReadU32(c.SP + 0x24);
            // lw $s2, 0x20($sp)
            c.S2 = m.ReadU32(c.SP + 0x20);
            // lw $s1, 0x1C($sp)
            c.S1 = m.ReadU32(c.SP + 0x1C);
            // lw $s0, 0x18($sp)
            c.S0 = m.ReadU32(c.SP + 0x18);
            // jr $ra
            // addiu $sp, $sp, 0x30
            c.SP = c.SP + 0x30;
            return;
        }

        /// <summary>
        /// Per-update routine for slots set up by func_80112848. The half at +0x20 counts updates
        /// from 0. When it is 15 or more at entry, the object is released, yet the rest of this
        /// update still runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801129AC_SPI_rel2(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801129AC);
            c.SP = c.SP - 0x28;
            // sw $s1, 0x1C($sp)
            m.WriteU32(c.SP + 0x1C, c.S1);
            // addu $s1, $a0, $zero  ; move $s1, $a0
            c.S1 = c.A0;
            // sw $ra, 0x20($sp)
            m.WriteU32(c.SP + 0x20, c.RA);
            // sw $s0, 0x18($sp)
            m.WriteU32(c.SP + 0x18, c.S0);
            // lh $v0, 0x20($s1)
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x20);
            // slti $v0, $v0, 0xF
            c.V0 = (uint)((int)c.V0 < 0xF ? 1 : 0);
            // A0 still holds the object pointer here, since it was only copied to S1 on entry.
            if (c.V0 == 0) {
                // jal 0x80043B50
                // nop

                c.RA = 0x801129DC;
                func_80043B50(c, m);
            }
            // lui $a0, 0x800b
            c.A0 = 0x800B0000;
            // addiu $a0, $a0, -0x267C
            c.A0 = c.A0 + 0xFFFFD984;
            // lui $s0, 0x8011
            c.S0 = 0x80110000;
            // addiu $s0, $s0, 0x4788
            c.S0 = c.S0 + 0x4788;
            // lh $a1, 0x34($s1)
            c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x34);
            // addu $a3, $zero, $zero
            c.A3 = 0;
            // sll $v0, $a1, 3
            c.V0 = c.A1 << 3;
            // subu $v0, $v0, $a1
            c.V0 = c.V0 - c.A1;
            // sll $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // subu $v0, $v0, $a1
            c.V0 = c.V0 - c.A1;
            // sll $v1, $v0, 4
            c.V1 = c.V0 << 4;
            // subu $v1, $v1, $v0
            c.V1 = c.V1 - c.V0;
            // sll $v1, $v1, 2
            c.V1 = c.V1 << 2;
            // addu $a0, $v1, $a0
            c.A0 = c.V1 + c.A0;
            // lui $v1, 0x800d
            c.V1 = 0x800D0000;
            // lhu $v0, 0x20($s1)
            c.V0 = (uint)m.ReadU16(c.S1 + 0x20);
            // addiu $v1, $v1, 0x61F0
            c.V1 = c.V1 + 0x61F0;
            // addiu $v0, $v0, 0x1
            c.V0 = c.V0 + 0x1;
            // sh $v0, 0x20($s1)
            m.WriteU16(c.S1 + 0x20, (ushort)c.V0);
            // addiu $v0, $zero, -0x64
            c.V0 = unchecked((uint)(-100));
            // sw $v0, 0x10($sp)
            m.WriteU32(c.SP + 0x10, c.V0);
            // sll $v0, $a1, 2
            c.V0 = c.A1 << 2;
            // addu $v0, $v0, $a1
            c.V0 = c.V0 + c.A1;
            // sll $v0, $v0, 4
            c.V0 = c.V0 << 4;
            // addu $v0, $v0, $v1
            c.V0 = c.V0 + c.V1;
            // sw $zero, 0x14($sp)
            m.WriteU32(c.SP + 0x14, 0U);
            // lw $a2, 0x38($v0)
            c.A2 = m.ReadU32(c.V0 + 0x38);
            // addu $a1, $s0, $zero
            c.A1 = c.S0;
            // jal 0x8007FB10
            // nop

            c.RA = 0x80112A50;
            // Same arguments as in func_80112848. The buffer's X, Y and Z are copied without the
            // +500 added at spawn.
            func_8007FB10(c, m);
            // lhu $v0, 0x8($s0)
            c.V0 = (uint)m.ReadU16(c.S0 + 0x8);
            // sh $v0, 0x8($s1)
            m.WriteU16(c.S1 + 0x8, (ushort)c.V0);
            // lhu $v0, 0xA($s0)
            c.V0 = (uint)m.ReadU16(c.S0 + 0xA);
            // sh $v0, 0xA($s1)
            m.WriteU16(c.S1 + 0xA, (ushort)c.V0);
            // lh $v0, 0x14($s1)
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x14);
            // lhu $v1, 0xC($s0)
            c.V1 = (uint)m.ReadU16(c.S0 + 0xC);
            // slti $v0, $v0, 0x15F5
            c.V0 = (uint)((int)c.V0 < 0x15F5 ? 1 : 0);
            // The step at +0x22 makes +0x14 swing between two bounds. At or above 0x15F5 (5621)
            // the step becomes -175; below 0x120C (4620) it becomes 175; between them it keeps its
            // sign. The step is then added to +0x14 and +0x16, and +0x18 is left alone. Example
            // from the spawn value 5120: 5295, 5470, 5645, then down through 5470 to 4595, then
            // back up to 4770.
            if (c.V0 != 0) {
                // sh $v1, 0xC($s1)
                m.WriteU16(c.S1 + 0xC, (ushort)c.V1);
            } else {
                // sh $v1, 0xC($s1)
                m.WriteU16(c.S1 + 0xC, (ushort)c.V1);
                // addiu $v0, $zero, -0xAF
                c.V0 = unchecked((uint)(-175));
                // sh $v0, 0x22($s1)
                m.WriteU16(c.S1 + 0x22, (ushort)c.V0);
            }
            // lh $v0, 0x14($s1)
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x14);
            // slti $v0, $v0, 0x120C
            c.V0 = (uint)((int)c.V0 < 0x120C ? 1 : 0);
            if (c.V0 == 0) {
                // addiu $v0, $zero, 0xAF
                c.V0 = 0xAF;
            } else {
                // addiu $v0, $zero, 0xAF
                c.V0 = 0xAF;
                // sh $v0, 0x22($s1)
                m.WriteU16(c.S1 + 0x22, (ushort)c.V0);
            }
            // lhu $v0, 0x14($s1)
            c.V0 = (uint)m.ReadU16(c.S1 + 0x14);
            // lhu $a0, 0x22($s1)
            c.A0 = (uint)m.ReadU16(c.S1 + 0x22);
            // lhu $v1, 0x16($s1)
            c.V1 = (uint)m.ReadU16(c.S1 + 0x16);
            // addu $a1, $a0, $zero
            c.A1 = c.A0;
            // addu $v0, $v0, $a0
            c.V0 = c.V0 + c.A0;
            // addu $v1, $v1, $a1
            c.V1 = c.V1 + c.A1;
            // sh $v0, 0x14($s1)
            m.WriteU16(c.S1 + 0x14, (ushort)c.V0);
            // sh $v1, 0x16($s1)
            m.WriteU16(c.S1 + 0x16, (ushort)c.V1);
            // lw $ra, 0x20($sp)
            c.RA = m.ReadU32(c.SP + 0x20);
            // lw $s1, 0x1C($sp)
            c.S1 = m.ReadU32(c.SP + 0x1C);
            // lw $s0, 0x18($sp)
            c.S0 = m.ReadU32(c.SP + 0x18);
            // jr $ra
            // addiu $sp, $sp, 0x28
            c.SP = c.SP + 0x28;
            return;
        }

        /// <summary>
        /// Claims a slot for the side in A0 at position A1, A2, A3, with the fifth and sixth
        /// arguments as speeds at +0x20 and +0x22. The handler at +0x38 is 0x80112C80, the entry
        /// address of ptr_80112C80.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112AD0(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112AD0);
            // The fifth and sixth arguments sit at the caller's SP+0x10 and SP+0x14. After this
            // 0x30-byte frame is opened they are at SP+0x40 and SP+0x44.
            c.SP = c.SP - 0x30;
            // sw $s4, 0x20($sp)
            m.WriteU32(c.SP + 0x20, c.S4);
            // lw $s4, 0x40($sp)
            c.S4 = m.ReadU32(c.SP + 0x40);
            // sw $s5, 0x24($sp)
            m.WriteU32(c.SP + 0x24, c.S5);
            // lw $s5, 0x44($sp)
            c.S5 = m.ReadU32(c.SP + 0x44);
            // sw $s6, 0x28($sp)
            m.WriteU32(c.SP + 0x28, c.S6);
            // addu $s6, $a0, $zero  ; move $s6, $a0
            c.S6 = c.A0;
            // sw $s1, 0x14($sp)
            m.WriteU32(c.SP + 0x14, c.S1);
            // addu $s1, $a1, $zero
            c.S1 = c.A1;
            // sw $s2, 0x18($sp)
            m.WriteU32(c.SP + 0x18, c.S2);
            // addu $s2, $a2, $zero
            c.S2 = c.A2;
            // sw $s3, 0x1C($sp)
            m.WriteU32(c.SP + 0x1C, c.S3);
            // addu $s3, $a3, $zero
            c.S3 = c.A3;
            // sw $ra, 0x2C($sp)
            m.WriteU32(c.SP + 0x2C, c.RA);
            // jal 0x80043984
            // sw $s0, 0x10($sp)
            m.WriteU32(c.SP + 0x10, c.S0);

            // The S0 store listed below the jal is in its delay slot, so it runs before the call,
            // as here.
            c.RA = 0x80112B10;
            func_80043984(c, m);
            // lui $v1, 0x800b
            c.V1 = 0x800B0000;
            // addu $s0, $v0, $zero
            c.S0 = c.V0;
            // addiu $v0, $zero, -1
            c.V0 = unchecked((uint)(-1));
            // As in func_80112848, the index or -1 goes to 0x800AB1A8 on both paths.
            if (c.S0 == c.V0) {
                // sw $s0, -0x4E58($v1)
                m.WriteU32(c.V1 - 0x4E58, c.S0);
            } else {
                // sw $s0, -0x4E58($v1)
                m.WriteU32(c.V1 - 0x4E58, c.S0);
                // lui $v0, 0x800b
                c.V0 = 0x800B0000;
                // addiu $v0, $v0, -0xD18
                c.V0 = c.V0 + 0xFFFFF2E8;
                // sll $s0, $s0, 6
                c.S0 = c.S0 << 6;
                // addu $s0, $s0, $v0
                c.S0 = c.S0 + c.V0;
                // lui $v0, 0x8011
                c.V0 = 0x80110000;
                // addiu $v0, $v0, 0x2C80
                c.V0 = c.V0 + 0x2C80;
                // sw $v0, 0x38($s0)
                m.WriteU32(c.S0 + 0x38, c.V0);
                // jal 0x8003246C
                // nop

                c.RA = 0x80112B44;
                // func_80010D3C gets (side ^ 1) + 1, so side 0 passes 2 and side 1 passes 1. Its
                // second argument is 5 or 6, picked by the low bit of func_8003246C's result.
                func_8003246C(c, m);
                // xori $a0, $s6, 0x1
                c.A0 = c.S6 ^ 0x1;
                // sll $a0, $a0, 16
                c.A0 = c.A0 << 16;
                // sra $a0, $a0, 16
                c.A0 = (uint)((int)c.A0 >> 16);
                // addiu $a0, $a0, 0x1
                c.A0 = c.A0 + 0x1;
                // andi $v0, $v0, 0x1
                c.V0 = c.V0 & 0x1;
                // addiu $a1, $v0, 0x5
                c.A1 = c.V0 + 0x5;
                // jal 0x80010D3C
                // nop

                c.RA = 0x80112B60;
                func_80010D3C(c, m);
                // sh $v0, 0x2($s0)
                m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
                // sb $zero, 0x4($s0)
                m.WriteU8(c.S0 + 0x4, (byte)0);
                // sh $s1, 0x8($s0)
                m.WriteU16(c.S0 + 0x8, (ushort)c.S1);
                // sh $s2, 0xA($s0)
                m.WriteU16(c.S0 + 0xA, (ushort)c.S2);
                // sh $s3, 0xC($s0)
                m.WriteU16(c.S0 + 0xC, (ushort)c.S3);
                // sh $s4, 0x20($s0)
                m.WriteU16(c.S0 + 0x20, (ushort)c.S4);
                // sh $s5, 0x22($s0)
                m.WriteU16(c.S0 + 0x22, (ushort)c.S5);
                // jal 0x8003246C
                // nop

                c.RA = 0x80112B80;
                // +0x24 = (r & 0x3F) - 128, a value in -128..-65. ptr_80112C80 adds it to +0x12 on
                // each update.
                func_8003246C(c, m);
                // andi $v0, $v0, 0x3F
                c.V0 = c.V0 & 0x3F;
                // addiu $v0, $v0, -0x80
                c.V0 = c.V0 + 0xFFFFFF80;
                // sh $v0, 0x24($s0)
                m.WriteU16(c.S0 + 0x24, (ushort)c.V0);
                // sh $zero, 0xE($s0)
                m.WriteU16(c.S0 + 0xE, (ushort)0);
                // sh $zero, 0x10($s0)
                m.WriteU16(c.S0 + 0x10, (ushort)0);
                // sh $zero, 0x12($s0)
                m.WriteU16(c.S0 + 0x12, (ushort)0);
                // jal 0x8003246C
                // nop

                c.RA = 0x80112B9C;
                // Each of the next three blocks turns the value r from func_8003246C into r % 1023
                // (remainder truncated toward zero) plus 0x200. Read as a signed 32-bit value,
                // 0x80200803 is negative, so r is added back to HI. Shifting that right by 9 gives
                // r / 1023 rounded down. Subtracting the sign word (r >> 31, so 0 or -1) rounds it
                // toward zero instead. The quotient times 1023 is built as q*1024 - q. Example: r
                // = 2000 gives q = 1, remainder 977, stored 1489. A non-negative r gives
                // 512..1534; a negative r gives down to -510. S1 can hold the constant only
                // because X was already stored from it at slot+0x8.
                func_8003246C(c, m);
                // lui $s1, 0x8020
                c.S1 = 0x80200000;
                // ori $s1, $s1, 0x803
                c.S1 = c.S1 | 0x803;
                // mult $v0, $s1
                var product = (long)(int)c.V0 * (long)(int)c.S1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                // sra $v1, $v0, 31
                c.V1 = (uint)((int)c.V0 >> 31);
                // mfhi $t0
                c.T0 = c.HI;
                // addu $a0, $t0, $v0
                c.A0 = c.T0 + c.V0;
                // sra $a0, $a0, 9
                c.A0 = (uint)((int)c.A0 >> 9);
                // subu $a0, $a0, $v1
                c.A0 = c.A0 - c.V1;
                // sll $v1, $a0, 10
                c.V1 = c.A0 << 10;
                // subu $v1, $v1, $a0
                c.V1 = c.V1 - c.A0;
                // subu $v0, $v0, $v1
                c.V0 = c.V0 - c.V1;
                // addiu $v0, $v0, 0x200
                c.V0 = c.V0 + 0x200;
                // sh $v0, 0x14($s0)
                m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
                // jal 0x8003246C
                // nop

                c.RA = 0x80112BD4;
                func_8003246C(c, m);
                // mult $v0, $s1
                product = (long)(int)c.V0 * (long)(int)c.S1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                // sra $v1, $v0, 31
                c.V1 = (uint)((int)c.V0 >> 31);
                // mfhi $t0
                c.T0 = c.HI;
                // addu $a0, $t0, $v0
                c.A0 = c.T0 + c.V0;
                // sra $a0, $a0, 9
                c.A0 = (uint)((int)c.A0 >> 9);
                // subu $a0, $a0, $v1
                c.A0 = c.A0 - c.V1;
                // sll $v1, $a0, 10
                c.V1 = c.A0 << 10;
                // subu $v1, $v1, $a0
                c.V1 = c.V1 - c.A0;
                // subu $v0, $v0, $v1
                c.V0 = c.V0 - c.V1;
                // addiu $v0, $v0, 0x200
                c.V0 = c.V0 + 0x200;
                // sh $v0, 0x16($s0)
                m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
                // jal 0x8003246C
                // nop

                c.RA = 0x80112C04;
                func_8003246C(c, m);
                // mult $v0, $s1
                product = (long)(int)c.V0 * (long)(int)c.S1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                // addu $a0, $s0, $zero
                c.A0 = c.S0;
                // addiu $a1, $zero, 0x80
                c.A1 = 0x80;
                // sra $v1, $v0, 31
                c.V1 = (uint)((int)c.V0 >> 31);
                // addu $a3, $a1, $zero
                c.A3 = c.A1;
                // mfhi $t0
                c.T0 = c.HI;
                // addu $a2, $t0, $v0
                c.A2 = c.T0 + c.V0;
                // sra $a2, $a2, 9
                c.A2 = (uint)((int)c.A2 >> 9);
                // subu $a2, $a2, $v1
                c.A2 = c.A2 - c.V1;
                // sll $v1, $a2, 10
                c.V1 = c.A2 << 10;
                // subu $v1, $v1, $a2
                c.V1 = c.V1 - c.A2;
                // subu $v0, $v0, $v1
                c.V0 = c.V0 - c.V1;
                // addiu $v0, $v0, 0x200
                c.V0 = c.V0 + 0x200;
                // addu $a2, $a1, $zero
                c.A2 = c.A1;
                // sh $v0, 0x18($s0)
                m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
                // jal 0x8006D58C
                // nop

                c.RA = 0x80112C44;
                func_8006D58C(c, m);
                // addu $a0, $s0, $zero
                c.A0 = c.S0;
                // addiu $a1, $zero, 0x2
                c.A1 = 0x02;
                // sh $s6, 0x34($s0)
                m.WriteU16(c.S0 + 0x34, (ushort)c.S6);
                // jal 0x8006D400
                // nop

                c.RA = 0x80112C54;
                // +0x1E is set to 0 here, where func_80112848 sets 10.
                func_8006D400(c, m);
                // sh $zero, 0x1E($s0)
                m.WriteU16(c.S0 + 0x1E, (ushort)0);
            }
            // lw $ra, 0x2C($sp)
            c.RA = m.ReadU32(c.SP + 0x2C);
            // lw $s6, 0x28($sp)
            c.S6 = m.ReadU32(c.SP + 0x28);
            // lw $s5, 0x24($sp)
            c.S5 = m.ReadU32(c.SP + 0x24);
            // lw $s4, 0x20($sp)
            c.S4 = m.ReadU32(c.SP + 0x20);
            // lw $s3, 0x1C($sp)
            c.S3 = m.ReadU32(c.SP + 0x1C);
            // lw $s2, 0x18($sp)
            c.S2 = m.ReadU32(c.SP + 0x18);
            // lw $s1, 0x14($sp)
            c.S1 = m.ReadU32(c.SP + 0x14);
            // lw $s0, 0x10($sp)
            c.S0 = m.ReadU32(c.SP + 0x10);
            // jr $ra
            // addiu $sp, $sp, 0x30
            c.SP = c.SP + 0x30;
            return;
        }

        /// <summary>
        /// Per-update routine: X += +0x20, Y (+0xA) += the old +0x22, and +0x12 += +0x24. Then
        /// +0x22 grows and the release test runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112C80(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112C80);
            c.SP = c.SP - 0x18;
            // sw $s0, 0x10($sp)
            m.WriteU32(c.SP + 0x10, c.S0);
            // addu $s0, $a0, $zero  ; move $s0, $a0
            c.S0 = c.A0;
            // sw $ra, 0x14($sp)
            m.WriteU32(c.SP + 0x14, c.RA);
            // lhu $v0, 0x8($s0)
            c.V0 = (uint)m.ReadU16(c.S0 + 0x8);
            // lhu $v1, 0x20($s0)
            c.V1 = (uint)m.ReadU16(c.S0 + 0x20);
            // lhu $a0, 0x22($s0)
            c.A0 = (uint)m.ReadU16(c.S0 + 0x22);
            // lhu $a1, 0x24($s0)
            c.A1 = (uint)m.ReadU16(c.S0 + 0x24);
            // addu $v0, $v0, $v1
            c.V0 = c.V0 + c.V1;
            // sh $v0, 0x8($s0)
            m.WriteU16(c.S0 + 0x8, (ushort)c.V0);
            // lhu $v0, 0xA($s0)
            c.V0 = (uint)m.ReadU16(c.S0 + 0xA);
            // lhu $v1, 0x12($s0)
            c.V1 = (uint)m.ReadU16(c.S0 + 0x12);
            // addu $v0, $v0, $a0
            c.V0 = c.V0 + c.A0;
            // sh $v0, 0xA($s0)
            m.WriteU16(c.S0 + 0xA, (ushort)c.V0);
            // lh $v0, 0x22($s0)
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x22);
            // addu $v1, $v1, $a1
            c.V1 = c.V1 + c.A1;
            // sh $v1, 0x12($s0)
            m.WriteU16(c.S0 + 0x12, (ushort)c.V1);
            // The increment depends on the old +0x22: 7 while it is zero or below, 2 once it is
            // above zero. Example: -10, -3, 4, 6, 8. Both reads of +0x22 see the old value because
            // the write comes after them.
            if ((int)c.V0 <= 0) {
                // addu $v1, $a0, $zero
                c.V1 = c.A0;
                // addiu $v0, $v1, 0x7
                c.V0 = c.V1 + 0x7;
            } else {
                // addu $v1, $a0, $zero
                c.V1 = c.A0;
                // addiu $v0, $v1, 0x2
                c.V0 = c.V1 + 0x2;
            }
            // sh $v0, 0x22($s0)
            m.WriteU16(c.S0 + 0x22, (ushort)c.V0);
            // lh $v0, 0x22($s0)
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x22);
            // func_8006D58C is called only when the new +0x22 is positive and Y is at least -499.
            // It gets the halves at +0x26, +0x28 and +0x2A, each cut by a quarter as v - (v >> 2),
            // with the shift rounding down. Example: 100 gives 75, and -5 gives -3. This routine
            // does not write those halves back.
            if ((int)c.V0 > 0) {
                // lh $v0, 0xA($s0)
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xA);
                // slti $v0, $v0, -0x1F3
                c.V0 = (uint)((int)c.V0 < -0x1F3 ? 1 : 0);
                if (c.V0 != 0) {
                    // addu $a0, $s0, $zero
                    c.A0 = c.S0;
                } else {
                    // addu $a0, $s0, $zero
                    c.A0 = c.S0;
                    // lhu $a1, 0x26($s0)
                    c.A1 = (uint)m.ReadU16(c.S0 + 0x26);
                    // lhu $a2, 0x28($s0)
                    c.A2 = (uint)m.ReadU16(c.S0 + 0x28);
                    // lhu $a3, 0x2A($s0)
                    c.A3 = (uint)m.ReadU16(c.S0 + 0x2A);
                    // sll $a1, $a1, 16
                    c.A1 = c.A1 << 16;
                    // sra $t0, $a1, 16
                    c.T0 = (uint)((int)c.A1 >> 16);
                    // sra $a1, $a1, 18
                    c.A1 = (uint)((int)c.A1 >> 18);
                    // sll $a2, $a2, 16
                    c.A2 = c.A2 << 16;
                    // sra $v1, $a2, 16
                    c.V1 = (uint)((int)c.A2 >> 16);
                    // sra $a2, $a2, 18
                    c.A2 = (uint)((int)c.A2 >> 18);
                    // sll $a3, $a3, 16
                    c.A3 = c.A3 << 16;
                    // sra $v0, $a3, 16
                    c.V0 = (uint)((int)c.A3 >> 16);
                    // sra $a3, $a3, 18
                    c.A3 = (uint)((int)c.A3 >> 18);
                    // subu $a1, $t0, $a1
                    c.A1 = c.T0 - c.A1;
                    // subu $a2, $v1, $a2
                    c.A2 = c.V1 - c.A2;
                    // subu $a3, $v0, $a3
                    c.A3 = c.V0 - c.A3;
                    // jal 0x8006D58C
                    // nop

                    c.RA = 0x80112D40;
                    func_8006D58C(c, m);
                }
            }
            // lh $v0, 0xA($s0)
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xA);
            // The object is kept only while Y is negative and +0x26 is positive; otherwise it is
            // released. Example: Y = -20 with +0x26 = 0 is released.
            if ((int)c.V0 < 0) {
                // lh $v0, 0x26($s0)
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x26);
                if ((int)c.V0 > 0) {
                    goto L_80112D68;
                }
            }
            // jal 0x80043B50
            // addu $a0, $s0, $zero
            c.A0 = c.S0;
            c.RA = 0x80112D68;
            func_80043B50(c, m);
            L_80112D68:
            // lw $ra, 0x14($sp)
            c.RA = m.ReadU32(c.SP + 0x14);
            // lw $s0, 0x10($sp)
            c.S0 = m.ReadU32(c.SP + 0x10);
            // jr $ra
            // addiu $sp, $sp, 0x18
            c.SP = c.SP + 0x18;
            return;
        }
    }
}
