using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Places the chain points for the object at A0 and index A1. A3 is kept in S2 and selects a
    /// word or byte inside the per-index records. A2 is saved and passed unchanged to every
    /// func_8007FB10 call. In order, the routine makes calls keyed on byte +0x5CA, picks a ±90 step
    /// sign, stores a ±125 value derived from ratan2, sorts the entries from func_80070444 into
    /// three pointer lists (once per index), then walks each list as a chain that moves every point
    /// relative to an earlier one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80108218(CpuContext c, IMemory m)
    {
        // The 0x68-byte frame holds the callee-saved registers at sp+0x40..0x64. A0-A2 are spilled
        // to the caller's home slots at sp+0x68..0x70, and A3 moves to S2, because every call
        // below clobbers the argument registers. Below, the word at 0x800AAE34 is set to 160. The
        // high and low chains read it back as a halfword at the same address and add it to +2 of
        // each point on every step. The byte at 0x800F0BD0 + (A1+1)*40 + S2 is cleared; A1 = 2 and
        // S2 = 1 give 0x800F0C49. The three list counts are loaded from 0x800C62A8, 0x800B7730 and
        // 0x800C8AA0 at A1*4 into FP, sp+0x20 and sp+0x1C. These are the values used when the sort
        // block is skipped.
        CallRing.Enter(0x80108218);
        // addiu $sp, $sp, -0x68
        c.SP = c.SP - 104u;
        // sw $s2, 0x48($sp)
        m.WriteU32(c.SP + 72u, c.S2);
        // or $s2, $a3, $zero
        c.S2 = c.A3;
        // lui $v1, 0x800b
        c.V1 = 2148204544u;
        // ori $v0, $zero, 0xa0
        c.V0 = 160u; // 0xa0
        // or $t4, $a1, $zero
        c.T4 = c.A1;
        // sw $a0, 0x68($sp)
        m.WriteU32(c.SP + 104u, c.A0);
        // sw $a1, 0x6c($sp)
        m.WriteU32(c.SP + 108u, c.A1);
        // addiu $a0, $t4, 0x1
        c.A0 = c.T4 + 1u; // 0x1
        // sw $v0, -0x51cc($v1)
        m.WriteU32(c.V1 - 20940u, c.V0);
        // lui $v1, 0x800f
        c.V1 = 2148466688u;
        // ori $v1, $v1, 0xbd0
        c.V1 = c.V1 + 3024u; // 0xbd0
        // sll $v0, $a0, 2
        c.V0 = c.A0 << 2;
        // addu $v0, $v0, $a0
        c.V0 = c.V0 + c.A0;
        // sll $v0, $v0, 3
        c.V0 = c.V0 << 3;
        // addu $v0, $s2, $v0
        c.V0 = c.S2 + c.V0;
        // addu $v0, $v0, $v1
        c.V0 = c.V0 + c.V1;
        // sw $ra, 0x64($sp)
        m.WriteU32(c.SP + 100u, c.RA);
        // sw $fp, 0x60($sp)
        m.WriteU32(c.SP + 96u, c.FP);
        // sw $s7, 0x5c($sp)
        m.WriteU32(c.SP + 92u, c.S7);
        // sw $s6, 0x58($sp)
        m.WriteU32(c.SP + 88u, c.S6);
        // sw $s5, 0x54($sp)
        m.WriteU32(c.SP + 84u, c.S5);
        // sw $s4, 0x50($sp)
        m.WriteU32(c.SP + 80u, c.S4);
        // sw $s3, 0x4c($sp)
        m.WriteU32(c.SP + 76u, c.S3);
        // sw $s1, 0x44($sp)
        m.WriteU32(c.SP + 68u, c.S1);
        // sw $s0, 0x40($sp)
        m.WriteU32(c.SP + 64u, c.S0);
        // sw $a2, 0x70($sp)
        m.WriteU32(c.SP + 112u, c.A2);
        // sb $zero, 0x0($v0)
        m.WriteU8(c.V0, (byte)0u);
        // lui $v0, 0x800c
        c.V0 = 2148270080u;
        // addiu $v0, $v0, 0x62a8
        c.V0 = c.V0 + 25256u; // 0x62a8
        // sll $v1, $t4, 2
        c.V1 = c.T4 << 2;
        // addu $v0, $v1, $v0
        c.V0 = c.V1 + c.V0;
        // lw $fp, 0x0($v0)
        c.FP = m.ReadU32(c.V0 + 0u);
        // lui $v0, 0x800b
        c.V0 = 2148204544u;
        // addiu $v0, $v0, 0x7730
        c.V0 = c.V0 + 30512u; // 0x7730
        // addu $v0, $v1, $v0
        c.V0 = c.V1 + c.V0;
        // lw $v0, 0x0($v0)
        c.V0 = m.ReadU32(c.V0 + 0u);
        // lw $t7, 0x68($sp)
        c.T7 = m.ReadU32(c.SP + 104u);
        // sw $v0, 0x20($sp)
        m.WriteU32(c.SP + 32u, c.V0);
        // lui $v0, 0x800d
        c.V0 = 2148335616u;
        // addiu $v0, $v0, -0x7560
        c.V0 = c.V0 - 30048u; // 0xffff8aa0
        // addu $v1, $v1, $v0
        c.V1 = c.V1 + c.V0;
        // lw $v1, 0x0($v1)
        c.V1 = m.ReadU32(c.V1 + 0u);
        // sw $v1, 0x1c($sp)
        m.WriteU32(c.SP + 28u, c.V1);
        // lbu $v1, 0x5ca($t7)
        c.V1 = (uint)m.ReadU8(c.T7 + 1482u);
        // ori $v0, $zero, 0x1
        c.V0 = 1u; // 0x1
        // When byte +0x5CA of the object equals 1, func_80047960 is called with the object and S2.
        if (c.V1 != c.V0) {
            // or $a0, $t7, $zero
            c.A0 = c.T7;
        } else {
            // or $a0, $t7, $zero
            c.A0 = c.T7;
            // or $a1, $s2, $zero
            c.A1 = c.S2;
            // jal 0x80047960
            c.RA = 0x801082e4;
            func_80047960(c, m);
        }
        // lw $t8, 0x68($sp)
        c.T8 = m.ReadU32(c.SP + 104u);
        // lbu $v0, 0x5ca($t8)
        c.V0 = (uint)m.ReadU8(c.T8 + 1482u);
        // The byte is read again after the call above, so a value that call wrote is seen here. A
        // value of 0 calls func_800479BC(object, S2). Both calls can run in one pass only if the
        // first call changes the byte.
        if (c.V0 != 0u) {
            // or $a0, $t8, $zero
            c.A0 = c.T8;
        } else {
            // or $a0, $t8, $zero
            c.A0 = c.T8;
            // or $a1, $s2, $zero
            c.A1 = c.S2;
            // jal 0x800479bc
            c.RA = 0x80108304;
            func_800479BC(c, m);
        }
        // lw $t9, 0x68($sp)
        c.T9 = m.ReadU32(c.SP + 104u);
        // lh $v0, 0x10($t9)
        c.V0 = (uint)(short)m.ReadU16(c.T9 + 16u);
        // sp+0x34 is set to +90 or -90 by two tests. It is +90 when halfword +0x10 is positive and
        // byte +6 is nonzero, or when +0x10 <= 0 and byte +6 is zero. The other two combinations
        // give -90. The high and low chains add this value to +4 of every point they move; the
        // middle chain adds half of it.
        if ((int)c.V0 <= 0) {
            // addiu $t4, $zero, -0x5a
            c.T4 = 4294967206u; // 0xffffffa6
            // lw $t8, 0x68($sp)
            c.T8 = m.ReadU32(c.SP + 104u);
            // lbu $v0, 0x6($t8)
            c.V0 = (uint)m.ReadU8(c.T8 + 6u);
            // addiu $t9, $zero, -0x5a
            c.T9 = 4294967206u; // 0xffffffa6
            if (c.V0 != 0u) {
                // sw $t9, 0x34($sp)
                m.WriteU32(c.SP + 52u, c.T9);
            } else {
                // sw $t9, 0x34($sp)
                m.WriteU32(c.SP + 52u, c.T9);
                // ori $t4, $zero, 0x5a
                c.T4 = 90u; // 0x5a
                // sw $t4, 0x34($sp)
                m.WriteU32(c.SP + 52u, c.T4);
            }
        } else {
            // addiu $t4, $zero, -0x5a
            c.T4 = 4294967206u; // 0xffffffa6
            // lbu $v0, 0x6($t9)
            c.V0 = (uint)m.ReadU8(c.T9 + 6u);
            if (c.V0 == 0u) {
                // sw $t4, 0x34($sp)
                m.WriteU32(c.SP + 52u, c.T4);
            } else {
                // sw $t4, 0x34($sp)
                m.WriteU32(c.SP + 52u, c.T4);
                // ori $t7, $zero, 0x5a
                c.T7 = 90u; // 0x5a
                // sw $t7, 0x34($sp)
                m.WriteU32(c.SP + 52u, c.T7);
            }
        }
        // lui $s0, 0x800d
        c.S0 = 2148335616u;
        // addiu $s0, $s0, 0x4de0
        c.S0 = c.S0 + 19936u; // 0x4de0
        // or $a1, $s0, $zero
        c.A1 = c.S0;
        // or $a3, $zero, $zero
        c.A3 = 0u;
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // lw $a2, 0x70($sp)
        c.A2 = m.ReadU32(c.SP + 112u);
        // ori $v0, $zero, 0x3e8
        c.V0 = 1000u; // 0x3e8
        // sw $zero, 0x10($sp)
        m.WriteU32(c.SP + 16u, 0u);
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 20u, c.V0);
        // jal 0x8007fb10
        c.RA = 0x80108380;
        // func_8007FB10 gets the object, the result block at 0x800D4DE0, the passed-through A2,
        // and the offsets 0, 0, 1000 in A3, sp+0x10 and sp+0x14. Every later call uses this form,
        // and its result is always read as signed halfwords at block +8, +0xA and +0xC.
        func_8007FB10(c, m);
        // lh $v1, 0x8($s0)
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
        // lw $t7, 0x68($sp)
        c.T7 = m.ReadU32(c.SP + 104u);
        // lh $v0, 0xc($s0)
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 12u);
        // lh $a0, 0x8($t7)
        c.A0 = (uint)(short)m.ReadU16(c.T7 + 8u);
        // lh $a1, 0xc($t7)
        c.A1 = (uint)(short)m.ReadU16(c.T7 + 12u);
        // subu $a0, $v1, $a0
        c.A0 = c.V1 - c.A0;
        // subu $a1, $v0, $a1
        c.A1 = c.V0 - c.A1;
        // jal ratan2
        c.RA = 0x801083a0;
        // ratan2 gets (block+8 minus object+8, block+0xC minus object+0xC). The result is stored
        // at block+0x10 as a halfword. Its low 16 bits, sign-extended, are then passed to
        // func_80036ABC together with the halfword at 0x800D6EA8.
        ratan2(c, m);
        // lui $v1, 0x800d
        c.V1 = 2148335616u;
        // sll $a0, $v0, 16
        c.A0 = c.V0 << 16;
        // lh $a1, 0x6ea8($v1)
        c.A1 = (uint)(short)m.ReadU16(c.V1 + 28328u);
        // sra $a0, $a0, 16
        c.A0 = (uint)((int)c.A0 >> 16);
        // sh $v0, 0x10($s0)
        m.WriteU16(c.S0 + 16u, (ushort)c.V0);
        // jal 0x80036abc
        c.RA = 0x801083b8;
        func_80036ABC(c, m);
        // The absolute value is taken before the 1024 test. 0x80000000 stays negative after
        // negation, so it counts as below 1024.
        if ((int)c.V0 < 0) {
            // subu $v0, $zero, $v0
            c.V0 = 0u - c.V0;
        }
        // slti $v0, $v0, 0x400
        c.V0 = (uint)((int)c.V0 < 1024 ? 1 : 0);
        // A magnitude of 1024 or more stores 125; below 1024 stores -125. The word goes to
        // 0x800C81F0 + (A1+1)*160 + S2*4, so A1 = 0 and S2 = 1 give 0x800C8294.
        if (c.V0 == 0u) {
            // lui $a1, 0x800d
            c.A1 = 2148335616u;
            // addiu $a1, $a1, -0x7e10
            c.A1 = c.A1 - 32272u; // 0xffff81f0
            // lw $t9, 0x6c($sp)
            c.T9 = m.ReadU32(c.SP + 108u);
            // sll $v1, $s2, 2
            c.V1 = c.S2 << 2;
            // addiu $a0, $t9, 0x1
            c.A0 = c.T9 + 1u; // 0x1
            // sll $v0, $a0, 2
            c.V0 = c.A0 << 2;
            // addu $v0, $v0, $a0
            c.V0 = c.V0 + c.A0;
            // sll $v0, $v0, 5
            c.V0 = c.V0 << 5;
            // addu $v1, $v1, $v0
            c.V1 = c.V1 + c.V0;
            // addu $v1, $v1, $a1
            c.V1 = c.V1 + c.A1;
            // ori $v0, $zero, 0x7d
            c.V0 = 125u; // 0x7d
        } else {
            // lui $a1, 0x800d
            c.A1 = 2148335616u;
            // addiu $a1, $a1, -0x7e10
            c.A1 = c.A1 - 32272u; // 0xffff81f0
            // lw $t8, 0x6c($sp)
            c.T8 = m.ReadU32(c.SP + 108u);
            // sll $v1, $s2, 2
            c.V1 = c.S2 << 2;
            // addiu $a0, $t8, 0x1
            c.A0 = c.T8 + 1u; // 0x1
            // sll $v0, $a0, 2
            c.V0 = c.A0 << 2;
            // addu $v0, $v0, $a0
            c.V0 = c.V0 + c.A0;
            // sll $v0, $v0, 5
            c.V0 = c.V0 << 5;
            // addu $v1, $v1, $v0
            c.V1 = c.V1 + c.V0;
            // addu $v1, $v1, $a1
            c.V1 = c.V1 + c.A1;
            // addiu $v0, $zero, -0x7d
            c.V0 = 4294967171u; // 0xffffff83
        }
        // sw $v0, 0x0($v1)
        m.WriteU32(c.V1 + 0u, c.V0);
        // or $a1, $s2, $zero
        c.A1 = c.S2;
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // addiu $a2, $sp, 0x18
        c.A2 = c.SP + 24u;
        // jal 0x80070444
        c.RA = 0x80108438;
        // func_80070444 is called with the object, S2 and the address sp+0x18. Its return value
        // (V0, kept in S1) is the entry count for the sort. The sort reads the address of the
        // first 8-byte entry from sp+0x18 afterwards. Each entry holds a signed halfword key at +0
        // and a signed halfword at +2.
        func_80070444(c, m);
        // lui $v1, 0x800b
        c.V1 = 2148204544u;
        // lw $t4, 0x6c($sp)
        c.T4 = m.ReadU32(c.SP + 108u);
        // addiu $v1, $v1, -0x5408
        c.V1 = c.V1 - 21512u; // 0xffffabf8
        // addu $a3, $t4, $v1
        c.A3 = c.T4 + c.V1;
        // lbu $v1, 0x0($a3)
        c.V1 = (uint)m.ReadU8(c.A3 + 0u);
        // A nonzero byte at 0x800AABF8 + A1 skips the sort, the five vector copies, the count
        // write-back and the two record calls. The lists and counts from earlier calls are then
        // used as they stand. When the byte is zero it is set to 1 before func_80074938, so this
        // block runs once per index until the byte is cleared elsewhere.
        if (c.V1 != 0u) {
            // or $s1, $v0, $zero
            c.S1 = c.V0;
        } else {
            // or $s1, $v0, $zero
            c.S1 = c.V0;
            // or $a1, $s2, $zero
            c.A1 = c.S2;
            // lui $s0, 0x800d
            c.S0 = 2148335616u;
            // addiu $s0, $s0, 0x4de0
            c.S0 = c.S0 + 19936u; // 0x4de0
            // or $a2, $s0, $zero
            c.A2 = c.S0;
            // lw $a0, 0x68($sp)
            c.A0 = m.ReadU32(c.SP + 104u);
            // ori $v0, $zero, 0x1
            c.V0 = 1u; // 0x1
            // sb $v0, 0x0($a3)
            m.WriteU8(c.A3 + 0u, (byte)c.V0);
            // jal 0x80074938
            c.RA = 0x80108478;
            // The block fields are read after func_80074938(object, S2, 0x800D4DE0) returns, so S3
            // (+8), T5 (+0xA minus 1) and T6 (+0xC) reflect anything it wrote. All three counts
            // restart at zero, so the lists are rebuilt rather than extended.
            func_80074938(c, m);
            // or $fp, $zero, $zero
            c.FP = 0u;
            // sw $zero, 0x1c($sp)
            m.WriteU32(c.SP + 28u, 0u);
            // lh $v0, 0xa($s0)
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 10u);
            // or $s5, $fp, $zero
            c.S5 = c.FP;
            // sw $zero, 0x20($sp)
            m.WriteU32(c.SP + 32u, 0u);
            // lh $s3, 0x8($s0)
            c.S3 = (uint)(short)m.ReadU16(c.S0 + 8u);
            // lh $t6, 0xc($s0)
            c.T6 = (uint)(short)m.ReadU16(c.S0 + 12u);
            // With no entries (S1 <= 0) all three lists stay empty and only T5 is set. Otherwise
            // T3 is the high-list base 0x800C88A0, and A3 = A1*40 is this index's byte offset into
            // the 10-word rows that all three lists share; A1 = 2 gives an offset of 80.
            if ((int)c.S1 <= 0) {
                // addiu $t5, $v0, -0x1
                c.T5 = c.V0 - 1u; // 0xffffffff
            } else {
                // addiu $t5, $v0, -0x1
                c.T5 = c.V0 - 1u; // 0xffffffff
                // lui $v0, 0x800d
                c.V0 = 2148335616u;
                // addiu $t3, $v0, -0x7760
                c.T3 = c.V0 - 30560u; // 0xffff88a0
                // lw $t7, 0x6c($sp)
                c.T7 = m.ReadU32(c.SP + 108u);
                // lw $t1, 0x18($sp)
                c.T1 = m.ReadU32(c.SP + 24u);
                // sll $v0, $t7, 2
                c.V0 = c.T7 << 2;
                // addu $v0, $v0, $t7
                c.V0 = c.V0 + c.T7;
                // sll $a3, $v0, 3
                c.A3 = c.V0 << 3;
                // The loop makes one pass per entry, with T1 stepping 8 bytes. The key at entry+0
                // routes the entry: 6 or more goes to the high list (0x800C88A0, count FP), -6 or
                // less to the low list (0x800D4308, count sp+0x1C), and -5 through 5 to the middle
                // list (0x800C6090, count sp+0x20). The lists store entry pointers, not copies of
                // the entries.
                while (true) {
                    // lh $v1, 0x0($t1)
                    c.V1 = (uint)(short)m.ReadU16(c.T1 + 0u);
                    // slti $v0, $v1, 0x6
                    c.V0 = (uint)((int)c.V1 < 6 ? 1 : 0);
                    // Keys below 6 go to either the low list or the middle list.
                    if (c.V0 != 0u) {
                        // slti $v0, $v1, -0x5
                        c.V0 = (uint)((int)c.V1 < -5 ? 1 : 0);
                        // Keys of -6 or less go to the low list, which is sorted by the same
                        // divided key as the high list.
                        if (c.V0 != 0u) {
                            // lw $t7, 0x1c($sp)
                            c.T7 = m.ReadU32(c.SP + 28u);
                            // An empty low list takes the entry at slot 0 with no scan.
                            if ((int)c.T7 <= 0) {
                                // or $a0, $zero, $zero
                                c.A0 = 0u;
                                // lui $v0, 0x800d
                                c.V0 = 2148335616u;
                            } else {
                                // or $a0, $zero, $zero
                                c.A0 = 0u;
                                // lui $t0, 0x2aaa
                                c.T0 = 715784192u;
                                // ori $t0, $t0, 0xaaab
                                c.T0 = c.T0 | 43691u; // 0xaaab
                                // Absolute value of the new entry's key before the divide by 6.
                                // Keys are sign-extended halfwords, so the 0x80000000 negation
                                // case cannot occur.
                                if ((int)c.V1 < 0) {
                                    // subu $v1, $zero, $v1
                                    c.V1 = 0u - c.V1;
                                }
                                // mult $v1, $t0
                                long v1_p1 = (long)(int)c.V1 * (long)(int)c.T0;
                                // The sort key for the high and low lists is entry+2 + |entry+0| /
                                // 6. Multiplying by 0x2AAAAAAB and keeping HI divides by 6 with
                                // truncation. The value is non-negative after the abs above, so
                                // the subtracted sign term is always zero. Example: entry+0 = -14
                                // and entry+2 = 30 give 14/6 = 2 and a key of 32.
                                c.LO = (uint)v1_p1;
                                c.HI = (uint)(v1_p1 >> 32);
                                // lui $v0, 0x800d
                                c.V0 = 2148335616u;
                                // addiu $t2, $v0, 0x4308
                                c.T2 = c.V0 + 17160u; // 0x4308
                                // or $a1, $a3, $zero
                                c.A1 = c.A3;
                                // lh $v0, 0x2($t1)
                                c.V0 = (uint)(short)m.ReadU16(c.T1 + 2u);
                                // sra $v1, $v1, 31
                                c.V1 = (uint)((int)c.V1 >> 31);
                                // mfhi $t4
                                c.T4 = c.HI;
                                // subu $v1, $t4, $v1
                                c.V1 = c.T4 - c.V1;
                                // addu $a2, $v0, $v1
                                c.A2 = c.V0 + c.V1;
                                // This is a linear scan for the first stored entry whose key is
                                // greater than the new key. Equal keys do not stop the scan, so
                                // entries with equal keys keep their arrival order and the list
                                // stays ascending.
                                while (true) {
                                    // addu $v0, $a1, $t2
                                    c.V0 = c.A1 + c.T2;
                                    // lw $v1, 0x0($v0)
                                    c.V1 = m.ReadU32(c.V0 + 0u);
                                    // lh $v0, 0x0($v1)
                                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 0u);
                                    // The same key is recomputed from each stored entry on every
                                    // comparison rather than cached. The new-entry formula above
                                    // and this one must change together, or the list order breaks.
                                    if ((int)c.V0 < 0) {
                                        // subu $v0, $zero, $v0
                                        c.V0 = 0u - c.V0;
                                    }
                                    // mult $v0, $t0
                                    long v0_p2 = (long)(int)c.V0 * (long)(int)c.T0;
                                    c.LO = (uint)v0_p2;
                                    c.HI = (uint)(v0_p2 >> 32);
                                    // lh $v1, 0x2($v1)
                                    c.V1 = (uint)(short)m.ReadU16(c.V1 + 2u);
                                    // sra $v0, $v0, 31
                                    c.V0 = (uint)((int)c.V0 >> 31);
                                    // mfhi $t4
                                    c.T4 = c.HI;
                                    // subu $v0, $t4, $v0
                                    c.V0 = c.T4 - c.V0;
                                    // addu $v1, $v1, $v0
                                    c.V1 = c.V1 + c.V0;
                                    // slt $v1, $a2, $v1
                                    c.V1 = (uint)((int)c.A2 < (int)c.V1 ? 1 : 0);
                                    if (c.V1 != 0u) {
                                        // lui $v0, 0x800d
                                        c.V0 = 2148335616u;
                                        // A greater key was found, so the new entry is inserted at
                                        // slot A0, ahead of it.
                                        break;
                                    }
                                    // lui $v0, 0x800d
                                    c.V0 = 2148335616u;
                                    // lw $t7, 0x1c($sp)
                                    c.T7 = m.ReadU32(c.SP + 28u);
                                    // addiu $a0, $a0, 0x1
                                    c.A0 = c.A0 + 1u; // 0x1
                                    // slt $v0, $a0, $t7
                                    c.V0 = (uint)((int)c.A0 < (int)c.T7 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        // addiu $a1, $a1, 0x4
                                        c.A1 = c.A1 + 4u; // 0x4
                                        // lui $v0, 0x800d
                                        c.V0 = 2148335616u;
                                        // No greater key was found, so A0 now equals the count and
                                        // the entry is appended.
                                        break;
                                    }
                                    // addiu $a1, $a1, 0x4
                                    c.A1 = c.A1 + 4u; // 0x4
                                }
                            }
                            // addiu $v1, $v0, 0x4308
                            c.V1 = c.V0 + 17160u; // 0x4308
                            // sll $v0, $a0, 2
                            c.V0 = c.A0 << 2;
                            // addu $v0, $v0, $a3
                            c.V0 = c.V0 + c.A3;
                            // addu $v0, $v0, $v1
                            c.V0 = c.V0 + c.V1;
                            // lw $a2, 0x0($v0)
                            c.A2 = m.ReadU32(c.V0 + 0u);
                            // sw $t1, 0x0($v0)
                            m.WriteU32(c.V0 + 0u, c.T1);
                            // lw $t8, 0x1c($sp)
                            c.T8 = m.ReadU32(c.SP + 28u);
                            // addiu $a0, $a0, 0x1
                            c.A0 = c.A0 + 1u; // 0x1
                            // slt $v0, $a0, $t8
                            c.V0 = (uint)((int)c.A0 < (int)c.T8 ? 1 : 0);
                            // After the new pointer goes into slot A0, A2 carries the word it
                            // displaced. The ripple below moves that word and each later one up by
                            // one slot. The last carried word is always stored at slot A0 once the
                            // ripple ends. An append at index count therefore also writes slot
                            // count+1, so each 40-byte, 10-word row must have room for count+2
                            // words.
                            if (c.V0 == 0u) {
                                // sll $v0, $a0, 2
                                c.V0 = c.A0 << 2;
                            } else {
                                // sll $v0, $a0, 2
                                c.V0 = c.A0 << 2;
                                // or $t0, $v1, $zero
                                c.T0 = c.V1;
                                // addu $a1, $v0, $a3
                                c.A1 = c.V0 + c.A3;
                                // Each pass stores the carried word in the next slot and picks up
                                // the word it replaced. The count is re-read from sp+0x1C each
                                // pass and is only raised after the insert, so the loop stops at
                                // the old count.
                                while (true) {
                                    // addu $v0, $a1, $t0
                                    c.V0 = c.A1 + c.T0;
                                    // addiu $a1, $a1, 0x4
                                    c.A1 = c.A1 + 4u; // 0x4
                                    // lw $v1, 0x0($v0)
                                    c.V1 = m.ReadU32(c.V0 + 0u);
                                    // addiu $a0, $a0, 0x1
                                    c.A0 = c.A0 + 1u; // 0x1
                                    // sw $a2, 0x0($v0)
                                    m.WriteU32(c.V0 + 0u, c.A2);
                                    // lw $t9, 0x1c($sp)
                                    c.T9 = m.ReadU32(c.SP + 28u);
                                    // slt $v0, $a0, $t9
                                    c.V0 = (uint)((int)c.A0 < (int)c.T9 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        break;
                                    }
                                    // or $a2, $v1, $zero
                                    c.A2 = c.V1;
                                }
                                // or $a2, $v1, $zero
                                c.A2 = c.V1;
                            }
                            // lui $v1, 0x800d
                            c.V1 = 2148335616u;
                            // addiu $v1, $v1, 0x4308
                            c.V1 = c.V1 + 17160u; // 0x4308
                            // sll $v0, $a0, 2
                            c.V0 = c.A0 << 2;
                            // addu $v0, $v0, $a3
                            c.V0 = c.V0 + c.A3;
                            // addu $v0, $v0, $v1
                            c.V0 = c.V0 + c.V1;
                            // sw $a2, 0x0($v0)
                            m.WriteU32(c.V0 + 0u, c.A2);
                            // lw $t4, 0x1c($sp)
                            c.T4 = m.ReadU32(c.SP + 28u);
                            // addiu $t4, $t4, 0x1
                            c.T4 = c.T4 + 1u; // 0x1
                            // sw $t4, 0x1c($sp)
                            m.WriteU32(c.SP + 28u, c.T4);
                        } else {
                            // lw $t7, 0x20($sp)
                            c.T7 = m.ReadU32(c.SP + 32u);
                            // Middle list (keys -5 through 5), sorted by entry+2 alone with no
                            // divide term. An empty list takes slot 0 directly.
                            if ((int)c.T7 <= 0) {
                                // or $a0, $zero, $zero
                                c.A0 = 0u;
                                // lui $v0, 0x800c
                                c.V0 = 2148270080u;
                            } else {
                                // or $a0, $zero, $zero
                                c.A0 = 0u;
                                // lui $v0, 0x800c
                                c.V0 = 2148270080u;
                                // addiu $a2, $v0, 0x6090
                                c.A2 = c.V0 + 24720u; // 0x6090
                                // lh $a1, 0x2($t1)
                                c.A1 = (uint)(short)m.ReadU16(c.T1 + 2u);
                                // or $v1, $a3, $zero
                                c.V1 = c.A3;
                                // Stops at the first stored entry whose +2 is greater than the new
                                // one. Ties go after existing entries, keeping arrival order.
                                while (true) {
                                    // addu $v0, $v1, $a2
                                    c.V0 = c.V1 + c.A2;
                                    // lw $v0, 0x0($v0)
                                    c.V0 = m.ReadU32(c.V0 + 0u);
                                    // lh $v0, 0x2($v0)
                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 2u);
                                    // slt $v0, $a1, $v0
                                    c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                                    if (c.V0 != 0u) {
                                        // lui $v0, 0x800c
                                        c.V0 = 2148270080u;
                                        break;
                                    }
                                    // lui $v0, 0x800c
                                    c.V0 = 2148270080u;
                                    // lw $t8, 0x20($sp)
                                    c.T8 = m.ReadU32(c.SP + 32u);
                                    // addiu $a0, $a0, 0x1
                                    c.A0 = c.A0 + 1u; // 0x1
                                    // slt $v0, $a0, $t8
                                    c.V0 = (uint)((int)c.A0 < (int)c.T8 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        // addiu $v1, $v1, 0x4
                                        c.V1 = c.V1 + 4u; // 0x4
                                        // lui $v0, 0x800c
                                        c.V0 = 2148270080u;
                                        break;
                                    }
                                    // addiu $v1, $v1, 0x4
                                    c.V1 = c.V1 + 4u; // 0x4
                                }
                            }
                            // addiu $v1, $v0, 0x6090
                            c.V1 = c.V0 + 24720u; // 0x6090
                            // sll $v0, $a0, 2
                            c.V0 = c.A0 << 2;
                            // addu $v0, $v0, $a3
                            c.V0 = c.V0 + c.A3;
                            // addu $v0, $v0, $v1
                            c.V0 = c.V0 + c.V1;
                            // lw $a2, 0x0($v0)
                            c.A2 = m.ReadU32(c.V0 + 0u);
                            // sw $t1, 0x0($v0)
                            m.WriteU32(c.V0 + 0u, c.T1);
                            // lw $t9, 0x20($sp)
                            c.T9 = m.ReadU32(c.SP + 32u);
                            // addiu $a0, $a0, 0x1
                            c.A0 = c.A0 + 1u; // 0x1
                            // slt $v0, $a0, $t9
                            c.V0 = (uint)((int)c.A0 < (int)c.T9 ? 1 : 0);
                            // Same carry-and-ripple as the low list. An append here also writes
                            // slot count+1.
                            if (c.V0 == 0u) {
                                // sll $v0, $a0, 2
                                c.V0 = c.A0 << 2;
                            } else {
                                // sll $v0, $a0, 2
                                c.V0 = c.A0 << 2;
                                // or $t0, $v1, $zero
                                c.T0 = c.V1;
                                // addu $a1, $v0, $a3
                                c.A1 = c.V0 + c.A3;
                                // The displaced words move up one slot each until A0 reaches the
                                // old middle count in sp+0x20.
                                while (true) {
                                    // addu $v0, $a1, $t0
                                    c.V0 = c.A1 + c.T0;
                                    // addiu $a1, $a1, 0x4
                                    c.A1 = c.A1 + 4u; // 0x4
                                    // lw $v1, 0x0($v0)
                                    c.V1 = m.ReadU32(c.V0 + 0u);
                                    // addiu $a0, $a0, 0x1
                                    c.A0 = c.A0 + 1u; // 0x1
                                    // sw $a2, 0x0($v0)
                                    m.WriteU32(c.V0 + 0u, c.A2);
                                    // lw $t4, 0x20($sp)
                                    c.T4 = m.ReadU32(c.SP + 32u);
                                    // slt $v0, $a0, $t4
                                    c.V0 = (uint)((int)c.A0 < (int)c.T4 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        break;
                                    }
                                    // or $a2, $v1, $zero
                                    c.A2 = c.V1;
                                }
                                // or $a2, $v1, $zero
                                c.A2 = c.V1;
                            }
                            // lui $v1, 0x800c
                            c.V1 = 2148270080u;
                            // addiu $v1, $v1, 0x6090
                            c.V1 = c.V1 + 24720u; // 0x6090
                            // sll $v0, $a0, 2
                            c.V0 = c.A0 << 2;
                            // addu $v0, $v0, $a3
                            c.V0 = c.V0 + c.A3;
                            // addu $v0, $v0, $v1
                            c.V0 = c.V0 + c.V1;
                            // sw $a2, 0x0($v0)
                            m.WriteU32(c.V0 + 0u, c.A2);
                            // lw $t7, 0x20($sp)
                            c.T7 = m.ReadU32(c.SP + 32u);
                            // addiu $t7, $t7, 0x1
                            c.T7 = c.T7 + 1u; // 0x1
                            // sw $t7, 0x20($sp)
                            m.WriteU32(c.SP + 32u, c.T7);
                        }
                    } else {
                        // slti $v0, $v1, -0x5
                        c.V0 = (uint)((int)c.V1 < -5 ? 1 : 0);
                        // High list (keys 6 and up), with base T3 and the count kept in FP. The
                        // key and insertion rules are the same as the low list's.
                        if ((int)c.FP <= 0) {
                            // or $a0, $zero, $zero
                            c.A0 = 0u;
                            // sll $v0, $a0, 2
                            c.V0 = c.A0 << 2;
                        } else {
                            // or $a0, $zero, $zero
                            c.A0 = 0u;
                            // lui $t0, 0x2aaa
                            c.T0 = 715784192u;
                            // ori $t0, $t0, 0xaaab
                            c.T0 = c.T0 | 43691u; // 0xaaab
                            // Absolute value of the new key, ahead of the divide by 6.
                            if ((int)c.V1 >= 0) {
                                // or $v0, $v1, $zero
                                c.V0 = c.V1;
                            } else {
                                // or $v0, $v1, $zero
                                c.V0 = c.V1;
                                // subu $v0, $zero, $v0
                                c.V0 = 0u - c.V0;
                            }
                            // mult $v0, $t0
                            long t0_p3 = (long)(int)c.V0 * (long)(int)c.T0;
                            c.LO = (uint)t0_p3;
                            c.HI = (uint)(t0_p3 >> 32);
                            // or $a1, $a3, $zero
                            c.A1 = c.A3;
                            // lh $v1, 0x2($t1)
                            c.V1 = (uint)(short)m.ReadU16(c.T1 + 2u);
                            // sra $v0, $v0, 31
                            c.V0 = (uint)((int)c.V0 >> 31);
                            // mfhi $t4
                            c.T4 = c.HI;
                            // subu $v0, $t4, $v0
                            c.V0 = c.T4 - c.V0;
                            // addu $a2, $v1, $v0
                            c.A2 = c.V1 + c.V0;
                            // Scans for the first stored entry with a greater key. Ties keep
                            // arrival order.
                            while (true) {
                                // addu $v0, $a1, $t3
                                c.V0 = c.A1 + c.T3;
                                // lw $v1, 0x0($v0)
                                c.V1 = m.ReadU32(c.V0 + 0u);
                                // lh $v0, 0x0($v1)
                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0u);
                                if ((int)c.V0 < 0) {
                                    // subu $v0, $zero, $v0
                                    c.V0 = 0u - c.V0;
                                }
                                // mult $v0, $t0
                                long v0_p4 = (long)(int)c.V0 * (long)(int)c.T0;
                                c.LO = (uint)v0_p4;
                                c.HI = (uint)(v0_p4 >> 32);
                                // lh $v1, 0x2($v1)
                                c.V1 = (uint)(short)m.ReadU16(c.V1 + 2u);
                                // sra $v0, $v0, 31
                                c.V0 = (uint)((int)c.V0 >> 31);
                                // mfhi $t4
                                c.T4 = c.HI;
                                // subu $v0, $t4, $v0
                                c.V0 = c.T4 - c.V0;
                                // addu $v1, $v1, $v0
                                c.V1 = c.V1 + c.V0;
                                // slt $v1, $a2, $v1
                                c.V1 = (uint)((int)c.A2 < (int)c.V1 ? 1 : 0);
                                // A greater key was found, so the new entry is inserted at A0.
                                if (c.V1 != 0u) {
                                    // sll $v0, $a0, 2
                                    c.V0 = c.A0 << 2;
                                    break;
                                }
                                // sll $v0, $a0, 2
                                c.V0 = c.A0 << 2;
                                // addiu $a0, $a0, 0x1
                                c.A0 = c.A0 + 1u; // 0x1
                                // slt $v0, $a0, $fp
                                c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                                // The end was reached, so the entry is appended at index FP.
                                if (c.V0 == 0u) {
                                    // addiu $a1, $a1, 0x4
                                    c.A1 = c.A1 + 4u; // 0x4
                                    // sll $v0, $a0, 2
                                    c.V0 = c.A0 << 2;
                                    break;
                                }
                                // addiu $a1, $a1, 0x4
                                c.A1 = c.A1 + 4u; // 0x4
                            }
                        }
                        // addu $v0, $v0, $a3
                        c.V0 = c.V0 + c.A3;
                        // addu $v0, $v0, $t3
                        c.V0 = c.V0 + c.T3;
                        // lw $a2, 0x0($v0)
                        c.A2 = m.ReadU32(c.V0 + 0u);
                        // addiu $a0, $a0, 0x1
                        c.A0 = c.A0 + 1u; // 0x1
                        // sw $t1, 0x0($v0)
                        m.WriteU32(c.V0 + 0u, c.T1);
                        // slt $v0, $a0, $fp
                        c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                        // The displaced words ripple up one slot. The final carried word lands at
                        // slot A0, so an append also writes slot FP+1.
                        if (c.V0 == 0u) {
                            // sll $v0, $a0, 2
                            c.V0 = c.A0 << 2;
                        } else {
                            // sll $v0, $a0, 2
                            c.V0 = c.A0 << 2;
                            // addu $a1, $v0, $a3
                            c.A1 = c.V0 + c.A3;
                            while (true) {
                                // addu $v0, $a1, $t3
                                c.V0 = c.A1 + c.T3;
                                // addiu $a1, $a1, 0x4
                                c.A1 = c.A1 + 4u; // 0x4
                                // lw $v1, 0x0($v0)
                                c.V1 = m.ReadU32(c.V0 + 0u);
                                // addiu $a0, $a0, 0x1
                                c.A0 = c.A0 + 1u; // 0x1
                                // sw $a2, 0x0($v0)
                                m.WriteU32(c.V0 + 0u, c.A2);
                                // slt $v0, $a0, $fp
                                c.V0 = (uint)((int)c.A0 < (int)c.FP ? 1 : 0);
                                if (c.V0 == 0u) {
                                    break;
                                }
                                // or $a2, $v1, $zero
                                c.A2 = c.V1;
                            }
                            // or $a2, $v1, $zero
                            c.A2 = c.V1;
                        }
                        // sll $v0, $a0, 2
                        c.V0 = c.A0 << 2;
                        // addu $v0, $v0, $a3
                        c.V0 = c.V0 + c.A3;
                        // addu $v0, $v0, $t3
                        c.V0 = c.V0 + c.T3;
                        // sw $a2, 0x0($v0)
                        m.WriteU32(c.V0 + 0u, c.A2);
                        // addiu $fp, $fp, 0x1
                        c.FP = c.FP + 1u; // 0x1
                    }
                    // addiu $s5, $s5, 0x1
                    c.S5 = c.S5 + 1u; // 0x1
                    // slt $v0, $s5, $s1
                    c.V0 = (uint)((int)c.S5 < (int)c.S1 ? 1 : 0);
                    // The loop ends after S1 entries. The compare is signed, and a count of zero
                    // or less never entered the loop.
                    if (c.V0 == 0u) {
                        break;
                    }
                    // addiu $t1, $t1, 0x8
                    c.T1 = c.T1 + 8u; // 0x8
                }
                // addiu $t1, $t1, 0x8
                c.T1 = c.T1 + 8u; // 0x8
            }
            // lui $a2, 0x800d
            c.A2 = 2148335616u;
            // addiu $a2, $a2, 0x6d30
            c.A2 = c.A2 + 27952u; // 0x6d30
            // lui $t0, 0x800d
            c.T0 = 2148335616u;
            // addiu $t0, $t0, -0x7760
            c.T0 = c.T0 - 30560u; // 0xffff88a0
            // lui $t1, 0x800d
            c.T1 = 2148335616u;
            // addiu $t1, $t1, 0x5260
            c.T1 = c.T1 + 21088u; // 0x5260
            // lui $a0, 0x800c
            c.A0 = 2148270080u;
            // addiu $a0, $a0, 0x61d8
            c.A0 = c.A0 + 25048u; // 0x61d8
            // lui $a1, 0x800b
            c.A1 = 2148204544u;
            // lw $t8, 0x6c($sp)
            c.T8 = m.ReadU32(c.SP + 108u);
            // addiu $a1, $a1, 0x77b8
            c.A1 = c.A1 + 30648u; // 0x77b8
            // sll $a3, $t8, 3
            c.A3 = c.T8 << 3;
            // sll $t2, $t8, 2
            c.T2 = c.T8 << 2;
            // addu $v1, $t2, $t8
            c.V1 = c.T2 + c.T8;
            // sll $v1, $v1, 3
            c.V1 = c.V1 << 3;
            // addu $t0, $v1, $t0
            c.T0 = c.V1 + c.T0;
            // addu $a2, $a3, $a2
            c.A2 = c.A3 + c.A2;
            // lw $v0, 0x0($t0)
            c.V0 = m.ReadU32(c.T0 + 0u);
            // addu $t1, $a3, $t1
            c.T1 = c.A3 + c.T1;
            // lwl $t9, 0x3($v0)
            c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3u);
            // lwr $t9, 0x0($v0)
            c.T9 = m.ReadWordRight(c.T9, c.V0 + 0u);
            // lwl $t4, 0x7($v0)
            c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7u);
            // lwr $t4, 0x4($v0)
            c.T4 = m.ReadWordRight(c.T4, c.V0 + 4u);
            // swl $t9, 0x3($a2)
            m.WriteWordLeft(c.A2 + 3u, c.T9);
            // swr $t9, 0x0($a2)
            m.WriteWordRight(c.A2 + 0u, c.T9);
            // swl $t4, 0x7($a2)
            m.WriteWordLeft(c.A2 + 7u, c.T4);
            // swr $t4, 0x4($a2)
            m.WriteWordRight(c.A2 + 4u, c.T4);
            // lui $v0, 0x800c
            c.V0 = 2148270080u;
            // addiu $v0, $v0, 0x6090
            c.V0 = c.V0 + 24720u; // 0x6090
            // addu $v0, $v1, $v0
            c.V0 = c.V1 + c.V0;
            // lw $v0, 0x0($v0)
            c.V0 = m.ReadU32(c.V0 + 0u);
            // addu $a0, $a3, $a0
            c.A0 = c.A3 + c.A0;
            // lwl $t9, 0x3($v0)
            c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3u);
            // lwr $t9, 0x0($v0)
            c.T9 = m.ReadWordRight(c.T9, c.V0 + 0u);
            // lwl $t4, 0x7($v0)
            c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7u);
            // lwr $t4, 0x4($v0)
            c.T4 = m.ReadWordRight(c.T4, c.V0 + 4u);
            // swl $t9, 0x3($t1)
            m.WriteWordLeft(c.T1 + 3u, c.T9);
            // swr $t9, 0x0($t1)
            m.WriteWordRight(c.T1 + 0u, c.T9);
            // swl $t4, 0x7($t1)
            m.WriteWordLeft(c.T1 + 7u, c.T4);
            // swr $t4, 0x4($t1)
            m.WriteWordRight(c.T1 + 4u, c.T4);
            // lui $v0, 0x800d
            c.V0 = 2148335616u;
            // addiu $v0, $v0, 0x4308
            c.V0 = c.V0 + 17160u; // 0x4308
            // addu $v1, $v1, $v0
            c.V1 = c.V1 + c.V0;
            // lw $v0, 0x0($v1)
            c.V0 = m.ReadU32(c.V1 + 0u);
            // addu $a1, $a3, $a1
            c.A1 = c.A3 + c.A1;
            // lwl $t9, 0x3($v0)
            c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3u);
            // lwr $t9, 0x0($v0)
            c.T9 = m.ReadWordRight(c.T9, c.V0 + 0u);
            // lwl $t4, 0x7($v0)
            c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7u);
            // lwr $t4, 0x4($v0)
            c.T4 = m.ReadWordRight(c.T4, c.V0 + 4u);
            // swl $t9, 0x3($a0)
            m.WriteWordLeft(c.A0 + 3u, c.T9);
            // swr $t9, 0x0($a0)
            m.WriteWordRight(c.A0 + 0u, c.T9);
            // swl $t4, 0x7($a0)
            m.WriteWordLeft(c.A0 + 7u, c.T4);
            // swr $t4, 0x4($a0)
            m.WriteWordRight(c.A0 + 4u, c.T4);
            // lw $v0, 0x4($t0)
            c.V0 = m.ReadU32(c.T0 + 4u);
            // lui $t0, 0x800d
            c.T0 = 2148335616u;
            // addiu $t0, $t0, 0x5058
            c.T0 = c.T0 + 20568u; // 0x5058
            // lwl $t9, 0x3($v0)
            c.T9 = m.ReadWordLeft(c.T9, c.V0 + 3u);
            // lwr $t9, 0x0($v0)
            c.T9 = m.ReadWordRight(c.T9, c.V0 + 0u);
            // lwl $t4, 0x7($v0)
            c.T4 = m.ReadWordLeft(c.T4, c.V0 + 7u);
            // lwr $t4, 0x4($v0)
            c.T4 = m.ReadWordRight(c.T4, c.V0 + 4u);
            // swl $t9, 0x3($a1)
            m.WriteWordLeft(c.A1 + 3u, c.T9);
            // swr $t9, 0x0($a1)
            m.WriteWordRight(c.A1 + 0u, c.T9);
            // swl $t4, 0x7($a1)
            m.WriteWordLeft(c.A1 + 7u, c.T4);
            // swr $t4, 0x4($a1)
            m.WriteWordRight(c.A1 + 4u, c.T4);
            // lui $v0, 0x800c
            c.V0 = 2148270080u;
            // addiu $v0, $v0, 0x7f38
            c.V0 = c.V0 + 32568u; // 0x7f38
            // lw $v1, 0x4($v1)
            c.V1 = m.ReadU32(c.V1 + 4u);
            // addu $a3, $a3, $v0
            c.A3 = c.A3 + c.V0;
            // lwl $t9, 0x3($v1)
            c.T9 = m.ReadWordLeft(c.T9, c.V1 + 3u);
            // lwr $t9, 0x0($v1)
            c.T9 = m.ReadWordRight(c.T9, c.V1 + 0u);
            // lwl $t4, 0x7($v1)
            c.T4 = m.ReadWordLeft(c.T4, c.V1 + 7u);
            // lwr $t4, 0x4($v1)
            c.T4 = m.ReadWordRight(c.T4, c.V1 + 4u);
            // swl $t9, 0x3($a3)
            m.WriteWordLeft(c.A3 + 3u, c.T9);
            // swr $t9, 0x0($a3)
            m.WriteWordRight(c.A3 + 0u, c.T9);
            // swl $t4, 0x7($a3)
            m.WriteWordLeft(c.A3 + 7u, c.T4);
            // swr $t4, 0x4($a3)
            m.WriteWordRight(c.A3 + 4u, c.T4);
            // lhu $v0, 0x0($a2)
            c.V0 = (uint)m.ReadU16(c.A2 + 0u);
            // lhu $v1, 0x4($a2)
            c.V1 = (uint)m.ReadU16(c.A2 + 4u);
            // addu $v0, $v0, $s3
            c.V0 = c.V0 + c.S3;
            // sh $v0, 0x0($a2)
            m.WriteU16(c.A2 + 0u, (ushort)c.V0);
            // lhu $v0, 0x2($a2)
            c.V0 = (uint)m.ReadU16(c.A2 + 2u);
            // addu $v1, $v1, $t6
            c.V1 = c.V1 + c.T6;
            // sh $v1, 0x4($a2)
            m.WriteU16(c.A2 + 4u, (ushort)c.V1);
            // addu $v0, $v0, $t5
            c.V0 = c.V0 + c.T5;
            // sh $v0, 0x2($a2)
            m.WriteU16(c.A2 + 2u, (ushort)c.V0);
            // lhu $v0, 0x0($a0)
            c.V0 = (uint)m.ReadU16(c.A0 + 0u);
            // lhu $v1, 0x4($a0)
            c.V1 = (uint)m.ReadU16(c.A0 + 4u);
            // addu $v0, $v0, $s3
            c.V0 = c.V0 + c.S3;
            // sh $v0, 0x0($a0)
            m.WriteU16(c.A0 + 0u, (ushort)c.V0);
            // lhu $v0, 0x2($a0)
            c.V0 = (uint)m.ReadU16(c.A0 + 2u);
            // addu $v1, $v1, $t6
            c.V1 = c.V1 + c.T6;
            // sh $v1, 0x4($a0)
            m.WriteU16(c.A0 + 4u, (ushort)c.V1);
            // addu $v0, $v0, $t5
            c.V0 = c.V0 + c.T5;
            // sh $v0, 0x2($a0)
            m.WriteU16(c.A0 + 2u, (ushort)c.V0);
            // lhu $v0, 0x0($a1)
            c.V0 = (uint)m.ReadU16(c.A1 + 0u);
            // lhu $v1, 0x4($a1)
            c.V1 = (uint)m.ReadU16(c.A1 + 4u);
            // addu $v0, $v0, $s3
            c.V0 = c.V0 + c.S3;
            // sh $v0, 0x0($a1)
            m.WriteU16(c.A1 + 0u, (ushort)c.V0);
            // lhu $v0, 0x2($a1)
            c.V0 = (uint)m.ReadU16(c.A1 + 2u);
            // addu $v1, $v1, $t6
            c.V1 = c.V1 + c.T6;
            // addu $v0, $v0, $t5
            c.V0 = c.V0 + c.T5;
            // sh $v0, 0x2($a1)
            m.WriteU16(c.A1 + 2u, (ushort)c.V0);
            // sh $v1, 0x4($a1)
            m.WriteU16(c.A1 + 4u, (ushort)c.V1);
            // lhu $v0, 0x0($a3)
            c.V0 = (uint)m.ReadU16(c.A3 + 0u);
            // lw $a0, 0x68($sp)
            c.A0 = m.ReadU32(c.SP + 104u);
            // addu $v0, $v0, $s3
            c.V0 = c.V0 + c.S3;
            // sh $v0, 0x0($a3)
            m.WriteU16(c.A3 + 0u, (ushort)c.V0);
            // lhu $v0, 0x2($a3)
            c.V0 = (uint)m.ReadU16(c.A3 + 2u);
            // lhu $v1, 0x4($a3)
            c.V1 = (uint)m.ReadU16(c.A3 + 4u);
            // addu $v0, $v0, $t5
            c.V0 = c.V0 + c.T5;
            // addu $v1, $v1, $t6
            c.V1 = c.V1 + c.T6;
            // sh $v0, 0x2($a3)
            m.WriteU16(c.A3 + 2u, (ushort)c.V0);
            // lui $v0, 0x800d
            c.V0 = 2148335616u;
            // sh $v1, 0x4($a3)
            m.WriteU16(c.A3 + 4u, (ushort)c.V1);
            // lw $t9, 0x6c($sp)
            c.T9 = m.ReadU32(c.SP + 108u);
            // addiu $v0, $v0, 0x62b0
            c.V0 = c.V0 + 25264u; // 0x62b0
            // sll $s0, $t9, 4
            c.S0 = c.T9 << 4;
            // subu $s0, $s0, $t9
            c.S0 = c.S0 - c.T9;
            // sll $s0, $s0, 4
            c.S0 = c.S0 << 4;
            // addu $s0, $s0, $v0
            c.S0 = c.S0 + c.V0;
            // lhu $v0, 0x0($t1)
            c.V0 = (uint)m.ReadU16(c.T1 + 0u);
            // lhu $v1, 0x4($t1)
            c.V1 = (uint)m.ReadU16(c.T1 + 4u);
            // addu $v0, $v0, $s3
            c.V0 = c.V0 + c.S3;
            // sh $v0, 0x0($t1)
            m.WriteU16(c.T1 + 0u, (ushort)c.V0);
            // lhu $v0, 0x2($t1)
            c.V0 = (uint)m.ReadU16(c.T1 + 2u);
            // addu $v1, $v1, $t6
            c.V1 = c.V1 + c.T6;
            // sh $v1, 0x4($t1)
            m.WriteU16(c.T1 + 4u, (ushort)c.V1);
            // addu $v0, $v0, $t5
            c.V0 = c.V0 + c.T5;
            // sh $v0, 0x2($t1)
            m.WriteU16(c.T1 + 2u, (ushort)c.V0);
            // lui $v0, 0x800c
            c.V0 = 2148270080u;
            // addiu $v0, $v0, 0x62a8
            c.V0 = c.V0 + 25256u; // 0x62a8
            // addu $v0, $t2, $v0
            c.V0 = c.T2 + c.V0;
            // sw $fp, 0x0($v0)
            m.WriteU32(c.V0 + 0u, c.FP);
            // lui $v0, 0x800b
            c.V0 = 2148204544u;
            // addiu $v0, $v0, 0x7730
            c.V0 = c.V0 + 30512u; // 0x7730
            // lw $t4, 0x20($sp)
            c.T4 = m.ReadU32(c.SP + 32u);
            // addu $v0, $t2, $v0
            c.V0 = c.T2 + c.V0;
            // sw $t4, 0x0($v0)
            m.WriteU32(c.V0 + 0u, c.T4);
            // lui $v0, 0x800d
            c.V0 = 2148335616u;
            // addiu $v0, $v0, -0x7560
            c.V0 = c.V0 - 30048u; // 0xffff8aa0
            // lw $t7, 0x1c($sp)
            c.T7 = m.ReadU32(c.SP + 28u);
            // addu $t2, $t2, $v0
            c.T2 = c.T2 + c.V0;
            // sw $t7, 0x0($t2)
            m.WriteU32(c.T2 + 0u, c.T7);
            // lw $t8, 0x68($sp)
            c.T8 = m.ReadU32(c.SP + 104u);
            // sll $a1, $s2, 2
            c.A1 = c.S2 << 2;
            // lh $v1, 0x0($t8)
            c.V1 = (uint)(short)m.ReadU16(c.T8 + 0u);
            // or $a3, $s0, $zero
            c.A3 = c.S0;
            // addiu $v1, $v1, -0x1
            c.V1 = c.V1 + 4294967295u; // 0xffffffff
            // sll $v0, $v1, 2
            c.V0 = c.V1 << 2;
            // addu $v0, $v0, $v1
            c.V0 = c.V0 + c.V1;
            // sll $v0, $v0, 5
            c.V0 = c.V0 << 5;
            // addu $a1, $a1, $v0
            c.A1 = c.A1 + c.V0;
            // addu $a1, $a1, $t0
            c.A1 = c.A1 + c.T0;
            // addiu $v0, $zero, -0x1
            c.V0 = uint.MaxValue; // 0xffffffff
            // addiu $t0, $t0, -0xa0
            c.T0 = c.T0 - 160u; // 0xffffff60
            // sw $v0, 0x0($a1)
            m.WriteU32(c.A1 + 0u, c.V0);
            // lh $v0, 0x0($t8)
            c.V0 = (uint)(short)m.ReadU16(c.T8 + 0u);
            // lh $a2, 0x440($t8)
            c.A2 = (uint)(short)m.ReadU16(c.T8 + 1088u);
            // sll $a1, $v0, 2
            c.A1 = c.V0 << 2;
            // addu $a1, $a1, $v0
            c.A1 = c.A1 + c.V0;
            // sll $a1, $a1, 5
            c.A1 = c.A1 << 5;
            // addu $a1, $a1, $t0
            c.A1 = c.A1 + c.T0;
            // jal 0x80074618
            c.RA = 0x80108a64;
            // Before this call, the block above copies slots 0 and 1 of the lists into per-index
            // 8-byte records. The lwl/lwr and swl/swr pairs copy two words with no alignment
            // requirement. The copies are: high[0] to 0x800D6D30 + A1*8, middle[0] to 0x800D5260 +
            // A1*8, low[0] to 0x800C61D8 + A1*8, high[1] to 0x800B77B8 + A1*8, and low[1] to
            // 0x800C7F38 + A1*8. Each copy gets S3 added to +0, T5 to +2 and T6 to +4, with 16-bit
            // wrap. The three counts are then written back to the tables read on entry, so a later
            // call that skips the sort uses them. A word of -1 is stored at 0x800D5058 + (object+0
            // - 1)*160 + S2*4. This call receives A1 = 0x800D4FB8 + (object+0)*160, which is the
            // same row start: object+0 = 2 gives 0x800D50F8 both ways. A2 is the halfword at
            // object+0x440, and A3 is the 240-byte record 0x800D62B0 + A1*240 (A1 = 1 gives
            // 0x800D63A0).
            func_80074618(c, m);
            // or $a1, $s2, $zero
            c.A1 = c.S2;
            // or $a2, $s0, $zero
            c.A2 = c.S0;
            // lw $a0, 0x68($sp)
            c.A0 = m.ReadU32(c.SP + 104u);
            // or $a3, $zero, $zero
            c.A3 = 0u;
            // sw $zero, 0x10($sp)
            m.WriteU32(c.SP + 16u, 0u);
            // sw $zero, 0x14($sp)
            m.WriteU32(c.SP + 20u, 0u);
            // jal 0x80074874
            c.RA = 0x80108a80;
            // func_80074874 gets the object, S2, the same 240-byte record, 0 in A3 and zeros in
            // both stack argument slots.
            func_80074874(c, m);
        }
        // lui $s1, 0x800d
        c.S1 = 2148335616u;
        // addiu $s1, $s1, 0x4de0
        c.S1 = c.S1 + 19936u; // 0x4de0
        // or $a1, $s1, $zero
        c.A1 = c.S1;
        // or $a2, $zero, $zero
        c.A2 = 0u;
        // or $a3, $a2, $zero
        c.A3 = c.A2;
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // addiu $v0, $zero, -0xc8
        c.V0 = 4294967096u; // 0xffffff38
        // sw $zero, 0x10($sp)
        m.WriteU32(c.SP + 16u, 0u);
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 20u, c.V0);
        // jal 0x8007fb10
        c.RA = 0x80108aa8;
        // This part runs on every call, whether or not the sort block ran. The offsets 0, 0, -200
        // give the anchor. Block +8 and +0xC are saved at sp+0x2C and sp+0x30 and serve all three
        // chains.
        func_8007FB10(c, m);
        // lui $v0, 0x800d
        c.V0 = 2148335616u;
        // addiu $v0, $v0, 0x6d30
        c.V0 = c.V0 + 27952u; // 0x6d30
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // lw $t9, 0x6c($sp)
        c.T9 = m.ReadU32(c.SP + 108u);
        // lw $a2, 0x70($sp)
        c.A2 = m.ReadU32(c.SP + 112u);
        // sll $s2, $t9, 3
        c.S2 = c.T9 << 3;
        // addu $v0, $s2, $v0
        c.V0 = c.S2 + c.V0;
        // lh $v1, 0x2($v0)
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 2u);
        // lh $a3, 0x0($v0)
        c.A3 = (uint)(short)m.ReadU16(c.V0 + 0u);
        // sw $v1, 0x10($sp)
        m.WriteU32(c.SP + 16u, c.V1);
        // lh $v0, 0x4($v0)
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 4u);
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 20u, c.V0);
        // lh $t4, 0x8($s1)
        c.T4 = (uint)(short)m.ReadU16(c.S1 + 8u);
        // sw $t4, 0x2c($sp)
        m.WriteU32(c.SP + 44u, c.T4);
        // lh $t7, 0xc($s1)
        c.T7 = (uint)(short)m.ReadU16(c.S1 + 12u);
        // or $a1, $s1, $zero
        c.A1 = c.S1;
        // sw $t7, 0x30($sp)
        m.WriteU32(c.SP + 48u, c.T7);
        // jal 0x8007fb10
        c.RA = 0x80108af8;
        // The record at 0x800D6D30 + A1*8 (high slot 0's copy, as offset at sort time) is passed
        // as the three offsets. The result is written into the point that high slot 0 refers to,
        // at +0, +2 and +4. When the sort block was skipped, that pointer is the one stored by an
        // earlier call.
        func_8007FB10(c, m);
        // lui $v0, 0x800d
        c.V0 = 2148335616u;
        // lw $t8, 0x6c($sp)
        c.T8 = m.ReadU32(c.SP + 108u);
        // addiu $v0, $v0, -0x7760
        c.V0 = c.V0 - 30560u; // 0xffff88a0
        // sll $s0, $t8, 2
        c.S0 = c.T8 << 2;
        // addu $s0, $s0, $t8
        c.S0 = c.S0 + c.T8;
        // sll $s0, $s0, 3
        c.S0 = c.S0 << 3;
        // addu $s0, $s0, $v0
        c.S0 = c.S0 + c.V0;
        // lw $s4, 0x0($s0)
        c.S4 = m.ReadU32(c.S0 + 0u);
        // lhu $v0, 0x8($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 8u);
        // sh $v0, 0x0($s4)
        m.WriteU16(c.S4 + 0u, (ushort)c.V0);
        // lhu $v0, 0xa($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 10u);
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // sh $v0, 0x2($s4)
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        // lhu $v0, 0xc($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 12u);
        // sh $v0, 0x4($s4)
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        // lui $v0, 0x800b
        c.V0 = 2148204544u;
        // addiu $v0, $v0, 0x77b8
        c.V0 = c.V0 + 30648u; // 0x77b8
        // addu $s2, $s2, $v0
        c.S2 = c.S2 + c.V0;
        // lh $v0, 0x2($s2)
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 2u);
        // lh $a3, 0x0($s2)
        c.A3 = (uint)(short)m.ReadU16(c.S2 + 0u);
        // lw $a2, 0x70($sp)
        c.A2 = m.ReadU32(c.SP + 112u);
        // sw $v0, 0x10($sp)
        m.WriteU32(c.SP + 16u, c.V0);
        // lh $v0, 0x4($s2)
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 4u);
        // or $a1, $s1, $zero
        c.A1 = c.S1;
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 20u, c.V0);
        // jal 0x8007fb10
        c.RA = 0x80108b68;
        // Same as above for high slot 1, using the record at 0x800B77B8 + A1*8.
        func_8007FB10(c, m);
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // lw $s4, 0x4($s0)
        c.S4 = m.ReadU32(c.S0 + 4u);
        // lhu $v0, 0x8($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 8u);
        // ori $s6, $zero, 0xfa
        c.S6 = 250u; // 0xfa
        // sh $v0, 0x0($s4)
        m.WriteU16(c.S4 + 0u, (ushort)c.V0);
        // lhu $v0, 0xa($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 10u);
        // lw $a2, 0x70($sp)
        c.A2 = m.ReadU32(c.SP + 112u);
        // or $a1, $s1, $zero
        c.A1 = c.S1;
        // sh $v0, 0x2($s4)
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        // lhu $v0, 0xc($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 12u);
        // ori $a3, $zero, 0x96
        c.A3 = 150u; // 0x96
        // sh $v0, 0x4($s4)
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        // ori $t9, $zero, 0x28
        c.T9 = 40u; // 0x28
        // sw $zero, 0x10($sp)
        m.WriteU32(c.SP + 16u, 0u);
        // sw $t9, 0x14($sp)
        m.WriteU32(c.SP + 20u, c.T9);
        // jal 0x8007fb10
        c.RA = 0x80108ba8;
        // The offsets 150, 0, 40 give the high chain's target. S7 keeps block+8 and sp+0x24 keeps
        // block+0xC for the blend. S0 and S2 are the target's distance from the anchor in +8 and
        // +0xC.
        func_8007FB10(c, m);
        // lh $s7, 0x8($s1)
        c.S7 = (uint)(short)m.ReadU16(c.S1 + 8u);
        // lh $s1, 0xc($s1)
        c.S1 = (uint)(short)m.ReadU16(c.S1 + 12u);
        // lw $t4, 0x2c($sp)
        c.T4 = m.ReadU32(c.SP + 44u);
        // lw $t7, 0x30($sp)
        c.T7 = m.ReadU32(c.SP + 48u);
        // subu $s0, $s7, $t4
        c.S0 = c.S7 - c.T4;
        // subu $s2, $s1, $t7
        c.S2 = c.S1 - c.T7;
        // When both differences are zero, S0 becomes 4, so the squared sum is 16 instead of 0.
        if (c.S0 != 0u) {
            // sw $s1, 0x24($sp)
            m.WriteU32(c.SP + 36u, c.S1);
            // mult $s0, $s0
            long s0_p5 = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)s0_p5;
            c.HI = (uint)(s0_p5 >> 32);
        } else {
            // sw $s1, 0x24($sp)
            m.WriteU32(c.SP + 36u, c.S1);
            if (c.S2 != 0u) {
                // mult $s0, $s0
                long s0_p6 = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)s0_p6;
                c.HI = (uint)(s0_p6 >> 32);
            } else {
                // mult $s0, $s0
                long s0_p7 = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)s0_p7;
                c.HI = (uint)(s0_p7 >> 32);
                // addiu $s0, $zero, 0x4
                c.S0 = 4u; // 0x4
                // mult $s0, $s0
                long s0_p8 = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)s0_p8;
                c.HI = (uint)(s0_p8 >> 32);
            }
        }
        // mflo $v0
        c.V0 = c.LO;
        // mult $s2, $s2
        long s2_p9 = (long)(int)c.S2 * (long)(int)c.S2;
        c.LO = (uint)s2_p9;
        c.HI = (uint)(s2_p9 >> 32);
        // ori $s5, $zero, 0x2
        c.S5 = 2u; // 0x2
        // mflo $v1
        c.V1 = c.LO;
        // addu $a0, $v0, $v1
        c.A0 = c.V0 + c.V1;
        // jal SquareRoot0
        c.RA = 0x80108bf8;
        // SquareRoot0 receives S0*S0 + S2*S2; differences of 30 and 40 give a sum of 2500. The
        // result at sp+0x28 is the reference length for the blend weight.
        SquareRoot0(c, m);
        // sw $v0, 0x28($sp)
        m.WriteU32(c.SP + 40u, c.V0);
        // slt $v0, $s5, $fp
        c.V0 = (uint)((int)c.S5 < (int)c.FP ? 1 : 0);
        // The high chain runs only when its count is greater than 2, because slots 0 and 1 were
        // placed above. S5 indexes the point being moved. sp+0x38 starts at 0 and grows by 4 each
        // step, so the predecessor S4 is at slot S5-2. Even slots therefore follow even slots, and
        // odd slots follow odd slots. FP is the high count here: either rebuilt by the sort or
        // loaded from 0x800C62A8 on entry.
        if (c.V0 != 0u) {
            // sw $zero, 0x38($sp)
            m.WriteU32(c.SP + 56u, 0u);
            // On each step S3 is the point at high slot S5 and S4 is its predecessor two slots
            // back.
            while (true) {
                // sll $v0, $s5, 2
                c.V0 = c.S5 << 2;
                // lui $t7, 0x800d
                c.T7 = 2148335616u;
                // addiu $t7, $t7, -0x7760
                c.T7 = c.T7 - 30560u; // 0xffff88a0
                // lui $t9, 0x800d
                c.T9 = 2148335616u;
                // addiu $t9, $t9, -0x7760
                c.T9 = c.T9 - 30560u; // 0xffff88a0
                // lw $t4, 0x6c($sp)
                c.T4 = m.ReadU32(c.SP + 108u);
                // lw $t8, 0x38($sp)
                c.T8 = m.ReadU32(c.SP + 56u);
                // sll $v1, $t4, 2
                c.V1 = c.T4 << 2;
                // addu $v1, $v1, $t4
                c.V1 = c.V1 + c.T4;
                // sll $v1, $v1, 3
                c.V1 = c.V1 << 3;
                // addu $v0, $v0, $v1
                c.V0 = c.V0 + c.V1;
                // addu $v0, $v0, $t7
                c.V0 = c.V0 + c.T7;
                // addu $v1, $t8, $v1
                c.V1 = c.T8 + c.V1;
                // addu $v1, $v1, $t9
                c.V1 = c.V1 + c.T9;
                // lw $s4, 0x0($v1)
                c.S4 = m.ReadU32(c.V1 + 0u);
                // lui $v1, 0x800b
                c.V1 = 2148204544u;
                // lw $s3, 0x0($v0)
                c.S3 = m.ReadU32(c.V0 + 0u);
                // lw $t4, 0x2c($sp)
                c.T4 = m.ReadU32(c.SP + 44u);
                // lhu $v1, -0x51cc($v1)
                c.V1 = (uint)m.ReadU16(c.V1 - 20940u);
                // lw $t7, 0x30($sp)
                c.T7 = m.ReadU32(c.SP + 48u);
                // lh $v0, 0x0($s3)
                c.V0 = (uint)(short)m.ReadU16(c.S3 + 0u);
                // lh $a0, 0x4($s3)
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 4u);
                // subu $s0, $v0, $t4
                c.S0 = c.V0 - c.T4;
                // lhu $v0, 0x2($s3)
                c.V0 = (uint)m.ReadU16(c.S3 + 2u);
                // addu $v0, $v0, $v1
                c.V0 = c.V0 + c.V1;
                // sh $v0, 0x2($s3)
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                // slt $v0, $s7, $t4
                c.V0 = (uint)((int)c.S7 < (int)c.T4 ? 1 : 0);
                // Before the call below, the step halfword has been added to +2 of the point. S0
                // and S2 hold +0 and +4 minus the anchor, taken before the +0 and +4 shifts, so
                // the distance test uses the point's earlier position. The +0 shift is added when
                // S7 >= the anchor's +8 value and subtracted otherwise.
                if (c.V0 == 0u) {
                    // subu $s2, $a0, $t7
                    c.S2 = c.A0 - c.T7;
                    // jal 0x8003246c
                    c.RA = 0x80108d08;
                    // V0 from func_8003246C supplies the remainder used below. The word at
                    // 0x800AB1DC is read after the call returns.
                    func_8003246C(c, m);
                    // lui $v1, 0x800b
                    c.V1 = 2148204544u;
                    // lw $a1, -0x4e24($v1)
                    c.A1 = m.ReadU32(c.V1 - 20004u);
                    // div $zero, $a1, $s5
                    if (c.S5 != 0u) {
                        // This follows MIPS div. A zero divisor leaves LO and HI unchanged.
                        // 0x80000000 / -1 gives LO 0x80000000 and HI 0, where C# would throw an
                        // OverflowException. Both cases are then reported through Bios.Break by
                        // the checks below, after LO and HI are already settled.
                        if (c.A1 == 0x80000000u && c.S5 == 0xFFFFFFFFu) {
                            c.LO = 0x80000000u;
                            c.HI = 0x00000000u;
                        } else {
                            c.LO = (uint)((int)c.A1 / (int)c.S5);
                            c.HI = (uint)((int)c.A1 % (int)c.S5);
                        }
                    }
                    // S5 starts at 2 and only grows, so neither the zero-divisor trap nor the -1
                    // trap can fire in this division.
                    if (c.S5 == 0u) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (c.S5 != c.At) {
                        c.At = 0x80000000u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.A1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    // mflo $a1
                    c.A1 = c.LO;
                    // lui $v1, 0x6666
                    c.V1 = 1717960704u;
                    // ori $v1, $v1, 0x6667
                    c.V1 = c.V1 | 26215u; // 0x6667
                    // mult $v0, $v1
                    long v0_p10 = (long)(int)c.V0 * (long)(int)c.V1;
                    // This computes V0 % 20 in signed, truncated form. HI of V0 * 0x66666667
                    // shifted right 3, minus the sign bit, is V0/20 rounded toward zero. V0 - 20*q
                    // is then the remainder and carries V0's sign: 47 gives q 2 and r 7, while -47
                    // gives q -2 and r -7. The +0 shift is (word at 0x800AB1DC / S5) - r, so it
                    // shrinks with chain depth. Example: a word of 300 at S5 = 3 with r = 7 gives
                    // 93.
                    c.LO = (uint)v0_p10;
                    c.HI = (uint)(v0_p10 >> 32);
                    // mfhi $v1
                    c.V1 = c.HI;
                    // sra $a0, $v1, 3
                    c.A0 = (uint)((int)c.V1 >> 3);
                    // sra $v1, $v0, 31
                    c.V1 = (uint)((int)c.V0 >> 31);
                    // subu $a0, $a0, $v1
                    c.A0 = c.A0 - c.V1;
                    // sll $v1, $a0, 2
                    c.V1 = c.A0 << 2;
                    // addu $v1, $v1, $a0
                    c.V1 = c.V1 + c.A0;
                    // sll $v1, $v1, 2
                    c.V1 = c.V1 << 2;
                    // subu $v0, $v0, $v1
                    c.V0 = c.V0 - c.V1;
                    // lhu $v1, 0x0($s3)
                    c.V1 = (uint)m.ReadU16(c.S3 + 0u);
                    // subu $a1, $a1, $v0
                    c.A1 = c.A1 - c.V0;
                    // addu $v1, $v1, $a1
                    c.V1 = c.V1 + c.A1;
                } else {
                    // subu $s2, $a0, $t7
                    c.S2 = c.A0 - c.T7;
                    // jal 0x8003246c
                    c.RA = 0x80108c8c;
                    // Same computation as the other branch, except the result is subtracted from
                    // +0.
                    func_8003246C(c, m);
                    // lui $v1, 0x800b
                    c.V1 = 2148204544u;
                    // lw $a1, -0x4e24($v1)
                    c.A1 = m.ReadU32(c.V1 - 20004u);
                    // div $zero, $a1, $s5
                    if (c.S5 != 0u) {
                        if (c.A1 == 0x80000000u && c.S5 == 0xFFFFFFFFu) {
                            c.LO = 0x80000000u;
                            c.HI = 0x00000000u;
                        } else {
                            c.LO = (uint)((int)c.A1 / (int)c.S5);
                            c.HI = (uint)((int)c.A1 % (int)c.S5);
                        }
                    }
                    if (c.S5 == 0u) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (c.S5 != c.At) {
                        c.At = 0x80000000u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.A1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    // mflo $a1
                    c.A1 = c.LO;
                    // lui $v1, 0x6666
                    c.V1 = 1717960704u;
                    // ori $v1, $v1, 0x6667
                    c.V1 = c.V1 | 26215u; // 0x6667
                    // mult $v0, $v1
                    long v0_p11 = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)v0_p11;
                    c.HI = (uint)(v0_p11 >> 32);
                    // mfhi $v1
                    c.V1 = c.HI;
                    // sra $a0, $v1, 3
                    c.A0 = (uint)((int)c.V1 >> 3);
                    // sra $v1, $v0, 31
                    c.V1 = (uint)((int)c.V0 >> 31);
                    // subu $a0, $a0, $v1
                    c.A0 = c.A0 - c.V1;
                    // sll $v1, $a0, 2
                    c.V1 = c.A0 << 2;
                    // addu $v1, $v1, $a0
                    c.V1 = c.V1 + c.A0;
                    // sll $v1, $v1, 2
                    c.V1 = c.V1 << 2;
                    // subu $v0, $v0, $v1
                    c.V0 = c.V0 - c.V1;
                    // lhu $v1, 0x0($s3)
                    c.V1 = (uint)m.ReadU16(c.S3 + 0u);
                    // subu $a1, $a1, $v0
                    c.A1 = c.A1 - c.V0;
                    // subu $v1, $v1, $a1
                    c.V1 = c.V1 - c.A1;
                }
                // sh $v1, 0x0($s3)
                m.WriteU16(c.S3 + 0u, (ushort)c.V1);
                // lhu $v0, 0x4($s3)
                c.V0 = (uint)m.ReadU16(c.S3 + 4u);
                // lw $t4, 0x34($sp)
                c.T4 = m.ReadU32(c.SP + 52u);
                // addu $v0, $v0, $t4
                c.V0 = c.V0 + c.T4;
                // +4 gains sp+0x34 (±90) in both branches. The zero test on S0 then picks the
                // forced-4 case for the distance from the anchor.
                if (c.S0 != 0u) {
                    // sh $v0, 0x4($s3)
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    // mult $s0, $s0
                    long s0_p12 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)s0_p12;
                    c.HI = (uint)(s0_p12 >> 32);
                } else {
                    // sh $v0, 0x4($s3)
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    if (c.S2 != 0u) {
                        // mult $s0, $s0
                        long s0_p13 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p13;
                        c.HI = (uint)(s0_p13 >> 32);
                    } else {
                        // mult $s0, $s0
                        long s0_p14 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p14;
                        c.HI = (uint)(s0_p14 >> 32);
                        // addiu $s0, $zero, 0x4
                        c.S0 = 4u; // 0x4
                        // mult $s0, $s0
                        long s0_p15 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p15;
                        c.HI = (uint)(s0_p15 >> 32);
                    }
                }
                // mflo $v0
                c.V0 = c.LO;
                // mult $s2, $s2
                long s2_p16 = (long)(int)c.S2 * (long)(int)c.S2;
                c.LO = (uint)s2_p16;
                c.HI = (uint)(s2_p16 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // addu $a0, $v0, $v1
                c.A0 = c.V0 + c.V1;
                // jal SquareRoot0
                c.RA = 0x80108dc0;
                // A1 holds the distance of the point, before its shifts, from the anchor. S0, S1
                // and S2 are the moved point minus its predecessor.
                SquareRoot0(c, m);
                // or $a1, $v0, $zero
                c.A1 = c.V0;
                // lh $v1, 0x0($s3)
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 0u);
                // lh $a3, 0x0($s4)
                c.A3 = (uint)(short)m.ReadU16(c.S4 + 0u);
                // lh $a0, 0x2($s3)
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 2u);
                // lh $v0, 0x2($s4)
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 2u);
                // lh $a2, 0x4($s4)
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 4u);
                // lw $t4, 0x28($sp)
                c.T4 = m.ReadU32(c.SP + 40u);
                // subu $s0, $v1, $a3
                c.S0 = c.V1 - c.A3;
                // subu $s1, $a0, $v0
                c.S1 = c.A0 - c.V0;
                // addiu $v0, $t4, 0x40
                c.V0 = c.T4 + 64u; // 0x40
                // lh $v1, 0x4($s3)
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 4u);
                // slt $v0, $a1, $v0
                c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                // This blend only happens when the point, before this step's shifts, is closer to
                // the anchor than the reference length plus 64. The weight is w = ref + 64 -
                // distance, cut to 64 below, so it lies in 1..64. Each component becomes
                // (offset*(64-w) + target*w) >> 6. The target is (S7 minus the predecessor's +0,
                // 250, target +0xC minus the predecessor's +4). Example: ref 100 and distance 140
                // give w = 24, so a +0 offset of 40 with a target of 80 becomes (40*40 + 80*24) >>
                // 6 = 55. At or beyond ref + 64 the raw offset is kept unchanged.
                if (c.V0 == 0u) {
                    // subu $s2, $v1, $a2
                    c.S2 = c.V1 - c.A2;
                } else {
                    // subu $s2, $v1, $a2
                    c.S2 = c.V1 - c.A2;
                    // addiu $v0, $a1, -0x40
                    c.V0 = c.A1 - 64u; // 0xffffffc0
                    // subu $a1, $t4, $v0
                    c.A1 = c.T4 - c.V0;
                    // slti $v0, $a1, 0x41
                    c.V0 = (uint)((int)c.A1 < 65 ? 1 : 0);
                    // A weight above 64 is cut to 64, so at most the full target offset is used.
                    if (c.V0 != 0u) {
                        // ori $v0, $zero, 0x40
                        c.V0 = 64u; // 0x40
                    } else {
                        // ori $v0, $zero, 0x40
                        c.V0 = 64u; // 0x40
                        // ori $a1, $zero, 0x40
                        c.A1 = 64u; // 0x40
                    }
                    // subu $v0, $v0, $a1
                    c.V0 = c.V0 - c.A1;
                    // mult $s0, $v0
                    long s0_p17 = (long)(int)c.S0 * (long)(int)c.V0;
                    // The >> 6 steps below divide by 64 rounding toward negative infinity; -65 >>
                    // 6 is -2.
                    c.LO = (uint)s0_p17;
                    c.HI = (uint)(s0_p17 >> 32);
                    // mflo $s0
                    c.S0 = c.LO;
                    // mult $s1, $v0
                    long s1_p18 = (long)(int)c.S1 * (long)(int)c.V0;
                    c.LO = (uint)s1_p18;
                    c.HI = (uint)(s1_p18 >> 32);
                    // mflo $s1
                    c.S1 = c.LO;
                    // mult $s2, $v0
                    long s2_p19 = (long)(int)c.S2 * (long)(int)c.V0;
                    c.LO = (uint)s2_p19;
                    c.HI = (uint)(s2_p19 >> 32);
                    // mflo $s2
                    c.S2 = c.LO;
                    // subu $v0, $s7, $a3
                    c.V0 = c.S7 - c.A3;
                    // mult $v0, $a1
                    long v0_p20 = (long)(int)c.V0 * (long)(int)c.A1;
                    c.LO = (uint)v0_p20;
                    c.HI = (uint)(v0_p20 >> 32);
                    // mflo $v1
                    c.V1 = c.LO;
                    // mult $s6, $a1
                    long s6_p21 = (long)(int)c.S6 * (long)(int)c.A1;
                    c.LO = (uint)s6_p21;
                    c.HI = (uint)(s6_p21 >> 32);
                    // lw $t4, 0x24($sp)
                    c.T4 = m.ReadU32(c.SP + 36u);
                    // mflo $a0
                    c.A0 = c.LO;
                    // subu $v0, $t4, $a2
                    c.V0 = c.T4 - c.A2;
                    // mult $v0, $a1
                    long v0_p22 = (long)(int)c.V0 * (long)(int)c.A1;
                    c.LO = (uint)v0_p22;
                    c.HI = (uint)(v0_p22 >> 32);
                    // addu $s0, $s0, $v1
                    c.S0 = c.S0 + c.V1;
                    // sra $s0, $s0, 6
                    c.S0 = (uint)((int)c.S0 >> 6);
                    // addu $s1, $s1, $a0
                    c.S1 = c.S1 + c.A0;
                    // sra $s1, $s1, 6
                    c.S1 = (uint)((int)c.S1 >> 6);
                    // mflo $t0
                    c.T0 = c.LO;
                    // addu $s2, $s2, $t0
                    c.S2 = c.S2 + c.T0;
                    // sra $s2, $s2, 6
                    c.S2 = (uint)((int)c.S2 >> 6);
                }
                // andi $v0, $s5, 0x1
                c.V0 = c.S5 & 1u; // 0x1
                // On odd S5 the +0 offset is multiplied by 1.5 (S0 + (S0 >> 1)) and the +4 offset
                // is halved, before the length is taken. Even steps keep both as they are. The
                // shifts round toward negative infinity: S0 = -7 gives -7 + -4 = -11, and a +4
                // offset of -7 becomes -4. Only the high and low chains have this alternation.
                if (c.V0 == 0u) {
                    // sra $v0, $s0, 1
                    c.V0 = (uint)((int)c.S0 >> 1);
                } else {
                    // sra $v0, $s0, 1
                    c.V0 = (uint)((int)c.S0 >> 1);
                    // addu $s0, $s0, $v0
                    c.S0 = c.S0 + c.V0;
                    // sra $s2, $s2, 1
                    c.S2 = (uint)((int)c.S2 >> 1);
                }
                // When both the +0 and +2 offsets are zero, the +0 offset is set to 4. The first
                // sum passed to SquareRoot0 is then at least 16, whatever the +4 offset is.
                if (c.S0 != 0u) {
                    // mult $s0, $s0
                    long s0_p23 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)s0_p23;
                    c.HI = (uint)(s0_p23 >> 32);
                } else {
                    // mult $s0, $s0
                    long s0_p24 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)s0_p24;
                    c.HI = (uint)(s0_p24 >> 32);
                    if (c.S1 == 0u) {
                        // addiu $s0, $zero, 0x4
                        c.S0 = 4u; // 0x4
                        // mult $s0, $s0
                        long s0_p25 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p25;
                        c.HI = (uint)(s0_p25 >> 32);
                    }
                }
                // mflo $v0
                c.V0 = c.LO;
                // mult $s1, $s1
                long s1_p26 = (long)(int)c.S1 * (long)(int)c.S1;
                c.LO = (uint)s1_p26;
                c.HI = (uint)(s1_p26 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // addu $a0, $v0, $v1
                c.A0 = c.V0 + c.V1;
                // jal SquareRoot0
                c.RA = 0x80108ed0;
                // The length is built in two passes: the root of the +0 and +2 squares, then that
                // result squared plus the +4 square, through SquareRoot0 again.
                SquareRoot0(c, m);
                // mult $v0, $v0
                long v0_p27 = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)v0_p27;
                c.HI = (uint)(v0_p27 >> 32);
                // mflo $v0
                c.V0 = c.LO;
                // mult $s2, $s2
                long s2_p28 = (long)(int)c.S2 * (long)(int)c.S2;
                c.LO = (uint)s2_p28;
                c.HI = (uint)(s2_p28 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // addu $a0, $v0, $v1
                c.A0 = c.V0 + c.V1;
                // jal SquareRoot0
                c.RA = 0x80108ef0;
                SquareRoot0(c, m);
                // mult $s0, $s6
                long s0_p29 = (long)(int)c.S0 * (long)(int)c.S6;
                // Each offset component is rescaled to length 250 as component*250 / len. C# int
                // division truncates toward zero, as the MIPS div does. Example: offset (30, -40,
                // 0) with len 50 becomes (150, -200, 0). The point is then rebuilt as predecessor
                // plus this scaled offset, so every step pulls linked points back to a spacing of
                // about 250 whatever they drifted to.
                c.LO = (uint)s0_p29;
                c.HI = (uint)(s0_p29 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // or $a1, $v0, $zero
                c.A1 = c.V0;
                // div $zero, $v1, $a1
                if (c.A1 != 0u) {
                    if (c.V1 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                        c.LO = 0x80000000u;
                        c.HI = 0x00000000u;
                    } else {
                        c.LO = (uint)((int)c.V1 / (int)c.A1);
                        c.HI = (uint)((int)c.V1 % (int)c.A1);
                    }
                }
                // If len is 0, LO still holds the low word of the S0*250 product, and Bios.Break
                // is raised afterwards.
                if (c.A1 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At) {
                    c.At = 0x80000000u;
                } else {
                    c.At = 0x80000000u;
                    if (c.V1 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // mflo $v1
                c.V1 = c.LO;
                // mult $s1, $s6
                long s1_p30 = (long)(int)c.S1 * (long)(int)c.S6;
                c.LO = (uint)s1_p30;
                c.HI = (uint)(s1_p30 >> 32);
                // mflo $t0
                c.T0 = c.LO;
                // div $zero, $t0, $a1
                if (c.A1 != 0u) {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                        c.LO = 0x80000000u;
                        c.HI = 0x00000000u;
                    } else {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At) {
                    c.At = 0x80000000u;
                } else {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // mflo $a0
                c.A0 = c.LO;
                // mult $s2, $s6
                long s2_p31 = (long)(int)c.S2 * (long)(int)c.S6;
                c.LO = (uint)s2_p31;
                c.HI = (uint)(s2_p31 >> 32);
                // mflo $t0
                c.T0 = c.LO;
                // div $zero, $t0, $a1
                if (c.A1 != 0u) {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                        c.LO = 0x80000000u;
                        c.HI = 0x00000000u;
                    } else {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At) {
                    c.At = 0x80000000u;
                } else {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // mflo $a1
                c.A1 = c.LO;
                // lhu $v0, 0x0($s4)
                c.V0 = (uint)m.ReadU16(c.S4 + 0u);
                // addu $v0, $v0, $v1
                c.V0 = c.V0 + c.V1;
                // sh $v0, 0x0($s3)
                m.WriteU16(c.S3 + 0u, (ushort)c.V0);
                // lhu $v0, 0x2($s4)
                c.V0 = (uint)m.ReadU16(c.S4 + 2u);
                // addu $v0, $v0, $a0
                c.V0 = c.V0 + c.A0;
                // sh $v0, 0x2($s3)
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                // lhu $v0, 0x4($s4)
                c.V0 = (uint)m.ReadU16(c.S4 + 4u);
                // lh $v1, 0x2($s3)
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 2u);
                // addu $v0, $v0, $a1
                c.V0 = c.V0 + c.A1;
                // After the point is rebuilt, a positive +2 is cut to 0, so no step leaves +2
                // above 0. +4 is stored in both branches before that.
                if ((int)c.V1 <= 0) {
                    // sh $v0, 0x4($s3)
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                } else {
                    // sh $v0, 0x4($s3)
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    // sh $zero, 0x2($s3)
                    m.WriteU16(c.S3 + 2u, (ushort)0u);
                }
                // addiu $s5, $s5, 0x1
                c.S5 = c.S5 + 1u; // 0x1
                // lw $t4, 0x38($sp)
                c.T4 = m.ReadU32(c.SP + 56u);
                // slt $v0, $s5, $fp
                c.V0 = (uint)((int)c.S5 < (int)c.FP ? 1 : 0);
                // addiu $t4, $t4, 0x4
                c.T4 = c.T4 + 4u; // 0x4
                // S5 and the predecessor offset advance together. The loop ends when S5 reaches
                // FP.
                if (c.V0 == 0u) {
                    break;
                }
                // sw $t4, 0x38($sp)
                m.WriteU32(c.SP + 56u, c.T4);
            }
            // sw $t4, 0x38($sp)
            m.WriteU32(c.SP + 56u, c.T4);
        }
        // lui $s1, 0x800d
        c.S1 = 2148335616u;
        // lui $v0, 0x800c
        c.V0 = 2148270080u;
        // addiu $v0, $v0, 0x61d8
        c.V0 = c.V0 + 25048u; // 0x61d8
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // lw $t7, 0x6c($sp)
        c.T7 = m.ReadU32(c.SP + 108u);
        // lw $a2, 0x70($sp)
        c.A2 = m.ReadU32(c.SP + 112u);
        // sll $s2, $t7, 3
        c.S2 = c.T7 << 3;
        // addu $v0, $s2, $v0
        c.V0 = c.S2 + c.V0;
        // lh $a3, 0x0($v0)
        c.A3 = (uint)(short)m.ReadU16(c.V0 + 0u);
        // lh $v1, 0x2($v0)
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 2u);
        // addiu $s1, $s1, 0x4de0
        c.S1 = c.S1 + 19936u; // 0x4de0
        // sw $v1, 0x10($sp)
        m.WriteU32(c.SP + 16u, c.V1);
        // lh $v0, 0x4($v0)
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 4u);
        // or $a1, $s1, $zero
        c.A1 = c.S1;
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 20u, c.V0);
        // jal 0x8007fb10
        c.RA = 0x80109044;
        // Low chain, on the same scheme as the high chain. The record at 0x800C61D8 + A1*8 is
        // applied to low slot 0, and the one at 0x800C7F38 + A1*8 to low slot 1. The anchor at
        // sp+0x2C/0x30 is reused from the -200 call, not recomputed.
        func_8007FB10(c, m);
        // lui $v0, 0x800d
        c.V0 = 2148335616u;
        // lw $t8, 0x6c($sp)
        c.T8 = m.ReadU32(c.SP + 108u);
        // addiu $v0, $v0, 0x4308
        c.V0 = c.V0 + 17160u; // 0x4308
        // sll $s0, $t8, 2
        c.S0 = c.T8 << 2;
        // addu $s0, $s0, $t8
        c.S0 = c.S0 + c.T8;
        // sll $s0, $s0, 3
        c.S0 = c.S0 << 3;
        // addu $s0, $s0, $v0
        c.S0 = c.S0 + c.V0;
        // lw $s4, 0x0($s0)
        c.S4 = m.ReadU32(c.S0 + 0u);
        // lhu $v0, 0x8($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 8u);
        // sh $v0, 0x0($s4)
        m.WriteU16(c.S4 + 0u, (ushort)c.V0);
        // lhu $v0, 0xa($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 10u);
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // sh $v0, 0x2($s4)
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        // lhu $v0, 0xc($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 12u);
        // sh $v0, 0x4($s4)
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        // lui $v0, 0x800c
        c.V0 = 2148270080u;
        // addiu $v0, $v0, 0x7f38
        c.V0 = c.V0 + 32568u; // 0x7f38
        // addu $s2, $s2, $v0
        c.S2 = c.S2 + c.V0;
        // lh $v0, 0x2($s2)
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 2u);
        // lh $a3, 0x0($s2)
        c.A3 = (uint)(short)m.ReadU16(c.S2 + 0u);
        // lw $a2, 0x70($sp)
        c.A2 = m.ReadU32(c.SP + 112u);
        // sw $v0, 0x10($sp)
        m.WriteU32(c.SP + 16u, c.V0);
        // lh $v0, 0x4($s2)
        c.V0 = (uint)(short)m.ReadU16(c.S2 + 4u);
        // or $a1, $s1, $zero
        c.A1 = c.S1;
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 20u, c.V0);
        // jal 0x8007fb10
        c.RA = 0x801090b4;
        // Low slot 1 takes the result for the record at 0x800C7F38 + A1*8.
        func_8007FB10(c, m);
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // lw $s4, 0x4($s0)
        c.S4 = m.ReadU32(c.S0 + 4u);
        // lhu $v0, 0x8($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 8u);
        // ori $s6, $zero, 0xfa
        c.S6 = 250u; // 0xfa
        // sh $v0, 0x0($s4)
        m.WriteU16(c.S4 + 0u, (ushort)c.V0);
        // lhu $v0, 0xa($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 10u);
        // lw $a2, 0x70($sp)
        c.A2 = m.ReadU32(c.SP + 112u);
        // or $a1, $s1, $zero
        c.A1 = c.S1;
        // sh $v0, 0x2($s4)
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        // lhu $v0, 0xc($s1)
        c.V0 = (uint)m.ReadU16(c.S1 + 12u);
        // addiu $a3, $zero, -0x96
        c.A3 = 4294967146u; // 0xffffff6a
        // sh $v0, 0x4($s4)
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        // ori $t9, $zero, 0x28
        c.T9 = 40u; // 0x28
        // sw $zero, 0x10($sp)
        m.WriteU32(c.SP + 16u, 0u);
        // sw $t9, 0x14($sp)
        m.WriteU32(c.SP + 20u, c.T9);
        // jal 0x8007fb10
        c.RA = 0x801090f4;
        // The offsets -150, 0, 40 give the low chain's target; the first offset is the negative of
        // the high chain's 150.
        func_8007FB10(c, m);
        // lh $s7, 0x8($s1)
        c.S7 = (uint)(short)m.ReadU16(c.S1 + 8u);
        // lh $s1, 0xc($s1)
        c.S1 = (uint)(short)m.ReadU16(c.S1 + 12u);
        // lw $t4, 0x2c($sp)
        c.T4 = m.ReadU32(c.SP + 44u);
        // lw $t7, 0x30($sp)
        c.T7 = m.ReadU32(c.SP + 48u);
        // subu $s0, $s7, $t4
        c.S0 = c.S7 - c.T4;
        // subu $s2, $s1, $t7
        c.S2 = c.S1 - c.T7;
        // Same forced-4 guard, so the sum for the reference length is never zero.
        if (c.S0 != 0u) {
            // sw $s1, 0x24($sp)
            m.WriteU32(c.SP + 36u, c.S1);
            // mult $s0, $s0
            long s0_p32 = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)s0_p32;
            c.HI = (uint)(s0_p32 >> 32);
        } else {
            // sw $s1, 0x24($sp)
            m.WriteU32(c.SP + 36u, c.S1);
            if (c.S2 != 0u) {
                // mult $s0, $s0
                long s0_p33 = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)s0_p33;
                c.HI = (uint)(s0_p33 >> 32);
            } else {
                // mult $s0, $s0
                long s0_p34 = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)s0_p34;
                c.HI = (uint)(s0_p34 >> 32);
                // addiu $s0, $zero, 0x4
                c.S0 = 4u; // 0x4
                // mult $s0, $s0
                long s0_p35 = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)s0_p35;
                c.HI = (uint)(s0_p35 >> 32);
            }
        }
        // mflo $v0
        c.V0 = c.LO;
        // mult $s2, $s2
        long s2_p36 = (long)(int)c.S2 * (long)(int)c.S2;
        c.LO = (uint)s2_p36;
        c.HI = (uint)(s2_p36 >> 32);
        // mflo $v1
        c.V1 = c.LO;
        // addu $a0, $v0, $v1
        c.A0 = c.V0 + c.V1;
        // jal SquareRoot0
        c.RA = 0x80109140;
        // The low chain's reference length replaces the high chain's at sp+0x28.
        SquareRoot0(c, m);
        // lw $t4, 0x1c($sp)
        c.T4 = m.ReadU32(c.SP + 28u);
        // ori $s5, $zero, 0x2
        c.S5 = 2u; // 0x2
        // sw $v0, 0x28($sp)
        m.WriteU32(c.SP + 40u, c.V0);
        // slt $v0, $s5, $t4
        c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
        // Runs only when the low count at sp+0x1C is greater than 2. FP is reset to 0 and reused
        // as the predecessor byte offset, since the high count is no longer needed.
        if (c.V0 == 0u) {
            // lui $s0, 0x800d
            c.S0 = 2148335616u;
        } else {
            // lui $s0, 0x800d
            c.S0 = 2148335616u;
            // or $fp, $zero, $zero
            c.FP = 0u;
            // As in the high chain, S3 is low slot S5 and S4 is the slot two back. The step
            // halfword from 0x800AAE34 is added to +2 before anything else.
            while (true) {
                // sll $v0, $s5, 2
                c.V0 = c.S5 << 2;
                // lui $t8, 0x800d
                c.T8 = 2148335616u;
                // addiu $t8, $t8, 0x4308
                c.T8 = c.T8 + 17160u; // 0x4308
                // lui $t9, 0x800d
                c.T9 = 2148335616u;
                // addiu $t9, $t9, 0x4308
                c.T9 = c.T9 + 17160u; // 0x4308
                // lw $t7, 0x6c($sp)
                c.T7 = m.ReadU32(c.SP + 108u);
                // lw $t4, 0x2c($sp)
                c.T4 = m.ReadU32(c.SP + 44u);
                // sll $v1, $t7, 2
                c.V1 = c.T7 << 2;
                // addu $v1, $v1, $t7
                c.V1 = c.V1 + c.T7;
                // sll $v1, $v1, 3
                c.V1 = c.V1 << 3;
                // addu $v0, $v0, $v1
                c.V0 = c.V0 + c.V1;
                // addu $v0, $v0, $t8
                c.V0 = c.V0 + c.T8;
                // addu $v1, $fp, $v1
                c.V1 = c.FP + c.V1;
                // addu $v1, $v1, $t9
                c.V1 = c.V1 + c.T9;
                // lw $s4, 0x0($v1)
                c.S4 = m.ReadU32(c.V1 + 0u);
                // lui $v1, 0x800b
                c.V1 = 2148204544u;
                // lw $s3, 0x0($v0)
                c.S3 = m.ReadU32(c.V0 + 0u);
                // lhu $v1, -0x51cc($v1)
                c.V1 = (uint)m.ReadU16(c.V1 - 20940u);
                // lw $t7, 0x30($sp)
                c.T7 = m.ReadU32(c.SP + 48u);
                // lh $v0, 0x0($s3)
                c.V0 = (uint)(short)m.ReadU16(c.S3 + 0u);
                // lh $a0, 0x4($s3)
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 4u);
                // subu $s0, $v0, $t4
                c.S0 = c.V0 - c.T4;
                // lhu $v0, 0x2($s3)
                c.V0 = (uint)m.ReadU16(c.S3 + 2u);
                // addu $v0, $v0, $v1
                c.V0 = c.V0 + c.V1;
                // sh $v0, 0x2($s3)
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                // slt $v0, $t4, $s7
                c.V0 = (uint)((int)c.T4 < (int)c.S7 ? 1 : 0);
                // The test is the reverse of the high chain's. Here the shift is subtracted when
                // S7 <= the anchor's +8 value and added only when S7 is strictly greater. With
                // target and anchor level, this chain subtracts while the high chain adds.
                if (c.V0 == 0u) {
                    // subu $s2, $a0, $t7
                    c.S2 = c.A0 - c.T7;
                    // jal 0x8003246c
                    c.RA = 0x80109254;
                    // The +0 shift is again the word at 0x800AB1DC divided by S5, minus V0 % 20.
                    // Here this branch subtracts it.
                    func_8003246C(c, m);
                    // lui $v1, 0x800b
                    c.V1 = 2148204544u;
                    // lw $a1, -0x4e24($v1)
                    c.A1 = m.ReadU32(c.V1 - 20004u);
                    // div $zero, $a1, $s5
                    if (c.S5 != 0u) {
                        if (c.A1 == 0x80000000u && c.S5 == 0xFFFFFFFFu) {
                            c.LO = 0x80000000u;
                            c.HI = 0x00000000u;
                        } else {
                            c.LO = (uint)((int)c.A1 / (int)c.S5);
                            c.HI = (uint)((int)c.A1 % (int)c.S5);
                        }
                    }
                    if (c.S5 == 0u) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (c.S5 != c.At) {
                        c.At = 0x80000000u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.A1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    // mflo $a1
                    c.A1 = c.LO;
                    // lui $v1, 0x6666
                    c.V1 = 1717960704u;
                    // ori $v1, $v1, 0x6667
                    c.V1 = c.V1 | 26215u; // 0x6667
                    // mult $v0, $v1
                    long v0_p37 = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)v0_p37;
                    c.HI = (uint)(v0_p37 >> 32);
                    // mfhi $v1
                    c.V1 = c.HI;
                    // sra $a0, $v1, 3
                    c.A0 = (uint)((int)c.V1 >> 3);
                    // sra $v1, $v0, 31
                    c.V1 = (uint)((int)c.V0 >> 31);
                    // subu $a0, $a0, $v1
                    c.A0 = c.A0 - c.V1;
                    // sll $v1, $a0, 2
                    c.V1 = c.A0 << 2;
                    // addu $v1, $v1, $a0
                    c.V1 = c.V1 + c.A0;
                    // sll $v1, $v1, 2
                    c.V1 = c.V1 << 2;
                    // subu $v0, $v0, $v1
                    c.V0 = c.V0 - c.V1;
                    // lhu $v1, 0x0($s3)
                    c.V1 = (uint)m.ReadU16(c.S3 + 0u);
                    // subu $a1, $a1, $v0
                    c.A1 = c.A1 - c.V0;
                    // subu $v1, $v1, $a1
                    c.V1 = c.V1 - c.A1;
                } else {
                    // subu $s2, $a0, $t7
                    c.S2 = c.A0 - c.T7;
                    // jal 0x8003246c
                    c.RA = 0x801091d8;
                    func_8003246C(c, m);
                    // lui $v1, 0x800b
                    c.V1 = 2148204544u;
                    // lw $a1, -0x4e24($v1)
                    c.A1 = m.ReadU32(c.V1 - 20004u);
                    // div $zero, $a1, $s5
                    if (c.S5 != 0u) {
                        if (c.A1 == 0x80000000u && c.S5 == 0xFFFFFFFFu) {
                            c.LO = 0x80000000u;
                            c.HI = 0x00000000u;
                        } else {
                            c.LO = (uint)((int)c.A1 / (int)c.S5);
                            c.HI = (uint)((int)c.A1 % (int)c.S5);
                        }
                    }
                    if (c.S5 == 0u) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (c.S5 != c.At) {
                        c.At = 0x80000000u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.A1 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    // mflo $a1
                    c.A1 = c.LO;
                    // lui $v1, 0x6666
                    c.V1 = 1717960704u;
                    // ori $v1, $v1, 0x6667
                    c.V1 = c.V1 | 26215u; // 0x6667
                    // mult $v0, $v1
                    long v0_p38 = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)v0_p38;
                    c.HI = (uint)(v0_p38 >> 32);
                    // mfhi $v1
                    c.V1 = c.HI;
                    // sra $a0, $v1, 3
                    c.A0 = (uint)((int)c.V1 >> 3);
                    // sra $v1, $v0, 31
                    c.V1 = (uint)((int)c.V0 >> 31);
                    // subu $a0, $a0, $v1
                    c.A0 = c.A0 - c.V1;
                    // sll $v1, $a0, 2
                    c.V1 = c.A0 << 2;
                    // addu $v1, $v1, $a0
                    c.V1 = c.V1 + c.A0;
                    // sll $v1, $v1, 2
                    c.V1 = c.V1 << 2;
                    // subu $v0, $v0, $v1
                    c.V0 = c.V0 - c.V1;
                    // lhu $v1, 0x0($s3)
                    c.V1 = (uint)m.ReadU16(c.S3 + 0u);
                    // subu $a1, $a1, $v0
                    c.A1 = c.A1 - c.V0;
                    // addu $v1, $v1, $a1
                    c.V1 = c.V1 + c.A1;
                }
                // sh $v1, 0x0($s3)
                m.WriteU16(c.S3 + 0u, (ushort)c.V1);
                // lhu $v0, 0x4($s3)
                c.V0 = (uint)m.ReadU16(c.S3 + 4u);
                // lw $t4, 0x34($sp)
                c.T4 = m.ReadU32(c.SP + 52u);
                // addu $v0, $v0, $t4
                c.V0 = c.V0 + c.T4;
                // +4 gains the same ±90 from sp+0x34 as in the high chain.
                if (c.S0 != 0u) {
                    // sh $v0, 0x4($s3)
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    // mult $s0, $s0
                    long s0_p39 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)s0_p39;
                    c.HI = (uint)(s0_p39 >> 32);
                } else {
                    // sh $v0, 0x4($s3)
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    if (c.S2 != 0u) {
                        // mult $s0, $s0
                        long s0_p40 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p40;
                        c.HI = (uint)(s0_p40 >> 32);
                    } else {
                        // mult $s0, $s0
                        long s0_p41 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p41;
                        c.HI = (uint)(s0_p41 >> 32);
                        // addiu $s0, $zero, 0x4
                        c.S0 = 4u; // 0x4
                        // mult $s0, $s0
                        long s0_p42 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p42;
                        c.HI = (uint)(s0_p42 >> 32);
                    }
                }
                // mflo $v0
                c.V0 = c.LO;
                // mult $s2, $s2
                long s2_p43 = (long)(int)c.S2 * (long)(int)c.S2;
                c.LO = (uint)s2_p43;
                c.HI = (uint)(s2_p43 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // addu $a0, $v0, $v1
                c.A0 = c.V0 + c.V1;
                // jal SquareRoot0
                c.RA = 0x8010930c;
                // A1 is the distance of the point, before its shifts, from the anchor. It is
                // compared against this chain's reference length.
                SquareRoot0(c, m);
                // or $a1, $v0, $zero
                c.A1 = c.V0;
                // lh $v1, 0x0($s3)
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 0u);
                // lh $a3, 0x0($s4)
                c.A3 = (uint)(short)m.ReadU16(c.S4 + 0u);
                // lh $a0, 0x2($s3)
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 2u);
                // lh $v0, 0x2($s4)
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 2u);
                // lh $a2, 0x4($s4)
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 4u);
                // lw $t4, 0x28($sp)
                c.T4 = m.ReadU32(c.SP + 40u);
                // subu $s0, $v1, $a3
                c.S0 = c.V1 - c.A3;
                // subu $s1, $a0, $v0
                c.S1 = c.A0 - c.V0;
                // addiu $v0, $t4, 0x40
                c.V0 = c.T4 + 64u; // 0x40
                // lh $v1, 0x4($s3)
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 4u);
                // slt $v0, $a1, $v0
                c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                // Same blend as the high chain: a weight in 1..64 toward this chain's target, with
                // 250 as the +2 target.
                if (c.V0 == 0u) {
                    // subu $s2, $v1, $a2
                    c.S2 = c.V1 - c.A2;
                } else {
                    // subu $s2, $v1, $a2
                    c.S2 = c.V1 - c.A2;
                    // addiu $v0, $a1, -0x40
                    c.V0 = c.A1 - 64u; // 0xffffffc0
                    // subu $a1, $t4, $v0
                    c.A1 = c.T4 - c.V0;
                    // slti $v0, $a1, 0x41
                    c.V0 = (uint)((int)c.A1 < 65 ? 1 : 0);
                    if (c.V0 != 0u) {
                        // ori $v0, $zero, 0x40
                        c.V0 = 64u; // 0x40
                    } else {
                        // ori $v0, $zero, 0x40
                        c.V0 = 64u; // 0x40
                        // ori $a1, $zero, 0x40
                        c.A1 = 64u; // 0x40
                    }
                    // subu $v0, $v0, $a1
                    c.V0 = c.V0 - c.A1;
                    // mult $s0, $v0
                    long s0_p44 = (long)(int)c.S0 * (long)(int)c.V0;
                    c.LO = (uint)s0_p44;
                    c.HI = (uint)(s0_p44 >> 32);
                    // mflo $s0
                    c.S0 = c.LO;
                    // mult $s1, $v0
                    long s1_p45 = (long)(int)c.S1 * (long)(int)c.V0;
                    c.LO = (uint)s1_p45;
                    c.HI = (uint)(s1_p45 >> 32);
                    // mflo $s1
                    c.S1 = c.LO;
                    // mult $s2, $v0
                    long s2_p46 = (long)(int)c.S2 * (long)(int)c.V0;
                    c.LO = (uint)s2_p46;
                    c.HI = (uint)(s2_p46 >> 32);
                    // mflo $s2
                    c.S2 = c.LO;
                    // subu $v0, $s7, $a3
                    c.V0 = c.S7 - c.A3;
                    // mult $v0, $a1
                    long v0_p47 = (long)(int)c.V0 * (long)(int)c.A1;
                    c.LO = (uint)v0_p47;
                    c.HI = (uint)(v0_p47 >> 32);
                    // mflo $v1
                    c.V1 = c.LO;
                    // mult $s6, $a1
                    long s6_p48 = (long)(int)c.S6 * (long)(int)c.A1;
                    c.LO = (uint)s6_p48;
                    c.HI = (uint)(s6_p48 >> 32);
                    // lw $t4, 0x24($sp)
                    c.T4 = m.ReadU32(c.SP + 36u);
                    // mflo $a0
                    c.A0 = c.LO;
                    // subu $v0, $t4, $a2
                    c.V0 = c.T4 - c.A2;
                    // mult $v0, $a1
                    long v0_p49 = (long)(int)c.V0 * (long)(int)c.A1;
                    c.LO = (uint)v0_p49;
                    c.HI = (uint)(v0_p49 >> 32);
                    // addu $s0, $s0, $v1
                    c.S0 = c.S0 + c.V1;
                    // sra $s0, $s0, 6
                    c.S0 = (uint)((int)c.S0 >> 6);
                    // addu $s1, $s1, $a0
                    c.S1 = c.S1 + c.A0;
                    // sra $s1, $s1, 6
                    c.S1 = (uint)((int)c.S1 >> 6);
                    // mflo $t0
                    c.T0 = c.LO;
                    // addu $s2, $s2, $t0
                    c.S2 = c.S2 + c.T0;
                    // sra $s2, $s2, 6
                    c.S2 = (uint)((int)c.S2 >> 6);
                }
                // andi $v0, $s5, 0x1
                c.V0 = c.S5 & 1u; // 0x1
                // Odd steps scale +0 by 1.5 and halve +4, as in the high chain.
                if (c.V0 == 0u) {
                    // sra $v0, $s0, 1
                    c.V0 = (uint)((int)c.S0 >> 1);
                } else {
                    // sra $v0, $s0, 1
                    c.V0 = (uint)((int)c.S0 >> 1);
                    // addu $s0, $s0, $v0
                    c.S0 = c.S0 + c.V0;
                    // sra $s2, $s2, 1
                    c.S2 = (uint)((int)c.S2 >> 1);
                }
                // Zero guard before the length: a zero +0 and +2 offset pair makes +0 equal to 4.
                if (c.S0 != 0u) {
                    // mult $s0, $s0
                    long s0_p50 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)s0_p50;
                    c.HI = (uint)(s0_p50 >> 32);
                } else {
                    // mult $s0, $s0
                    long s0_p51 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)s0_p51;
                    c.HI = (uint)(s0_p51 >> 32);
                    if (c.S1 == 0u) {
                        // addiu $s0, $zero, 0x4
                        c.S0 = 4u; // 0x4
                        // mult $s0, $s0
                        long s0_p52 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p52;
                        c.HI = (uint)(s0_p52 >> 32);
                    }
                }
                // mflo $v0
                c.V0 = c.LO;
                // mult $s1, $s1
                long s1_p53 = (long)(int)c.S1 * (long)(int)c.S1;
                c.LO = (uint)s1_p53;
                c.HI = (uint)(s1_p53 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // addu $a0, $v0, $v1
                c.A0 = c.V0 + c.V1;
                // jal SquareRoot0
                c.RA = 0x8010941c;
                SquareRoot0(c, m);
                // mult $v0, $v0
                long v0_p54 = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)v0_p54;
                c.HI = (uint)(v0_p54 >> 32);
                // mflo $v0
                c.V0 = c.LO;
                // mult $s2, $s2
                long s2_p55 = (long)(int)c.S2 * (long)(int)c.S2;
                c.LO = (uint)s2_p55;
                c.HI = (uint)(s2_p55 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // addu $a0, $v0, $v1
                c.A0 = c.V0 + c.V1;
                // jal SquareRoot0
                c.RA = 0x8010943c;
                // Each component is scaled to length 250 by the three divisions below.
                SquareRoot0(c, m);
                // mult $s0, $s6
                long s0_p56 = (long)(int)c.S0 * (long)(int)c.S6;
                c.LO = (uint)s0_p56;
                c.HI = (uint)(s0_p56 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // or $a1, $v0, $zero
                c.A1 = c.V0;
                // div $zero, $v1, $a1
                if (c.A1 != 0u) {
                    if (c.V1 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                        c.LO = 0x80000000u;
                        c.HI = 0x00000000u;
                    } else {
                        c.LO = (uint)((int)c.V1 / (int)c.A1);
                        c.HI = (uint)((int)c.V1 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At) {
                    c.At = 0x80000000u;
                } else {
                    c.At = 0x80000000u;
                    if (c.V1 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // mflo $v1
                c.V1 = c.LO;
                // mult $s1, $s6
                long s1_p57 = (long)(int)c.S1 * (long)(int)c.S6;
                c.LO = (uint)s1_p57;
                c.HI = (uint)(s1_p57 >> 32);
                // mflo $t0
                c.T0 = c.LO;
                // div $zero, $t0, $a1
                if (c.A1 != 0u) {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                        c.LO = 0x80000000u;
                        c.HI = 0x00000000u;
                    } else {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At) {
                    c.At = 0x80000000u;
                } else {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // mflo $a0
                c.A0 = c.LO;
                // mult $s2, $s6
                long s2_p58 = (long)(int)c.S2 * (long)(int)c.S6;
                c.LO = (uint)s2_p58;
                c.HI = (uint)(s2_p58 >> 32);
                // mflo $t0
                c.T0 = c.LO;
                // div $zero, $t0, $a1
                if (c.A1 != 0u) {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                        c.LO = 0x80000000u;
                        c.HI = 0x00000000u;
                    } else {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At) {
                    c.At = 0x80000000u;
                } else {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // mflo $a1
                c.A1 = c.LO;
                // lhu $v0, 0x0($s4)
                c.V0 = (uint)m.ReadU16(c.S4 + 0u);
                // addu $v0, $v0, $v1
                c.V0 = c.V0 + c.V1;
                // sh $v0, 0x0($s3)
                m.WriteU16(c.S3 + 0u, (ushort)c.V0);
                // lhu $v0, 0x2($s4)
                c.V0 = (uint)m.ReadU16(c.S4 + 2u);
                // addu $v0, $v0, $a0
                c.V0 = c.V0 + c.A0;
                // sh $v0, 0x2($s3)
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                // lhu $v0, 0x4($s4)
                c.V0 = (uint)m.ReadU16(c.S4 + 4u);
                // lh $v1, 0x2($s3)
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 2u);
                // addu $v0, $v0, $a1
                c.V0 = c.V0 + c.A1;
                // A positive +2 is cut to 0, as in the high chain.
                if ((int)c.V1 <= 0) {
                    // sh $v0, 0x4($s3)
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                } else {
                    // sh $v0, 0x4($s3)
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    // sh $zero, 0x2($s3)
                    m.WriteU16(c.S3 + 2u, (ushort)0u);
                }
                // lw $t4, 0x1c($sp)
                c.T4 = m.ReadU32(c.SP + 28u);
                // addiu $s5, $s5, 0x1
                c.S5 = c.S5 + 1u; // 0x1
                // slt $v0, $s5, $t4
                c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
                // Ends when S5 reaches the low count, which is re-read from sp+0x1C on each step.
                if (c.V0 == 0u) {
                    break;
                }
                // addiu $fp, $fp, 0x4
                c.FP = c.FP + 4u; // 0x4
            }
            // addiu $fp, $fp, 0x4
            c.FP = c.FP + 4u; // 0x4
            // lui $s0, 0x800d
            c.S0 = 2148335616u;
        }
        // addiu $s0, $s0, 0x4de0
        c.S0 = c.S0 + 19936u; // 0x4de0
        // lui $t1, 0x800b
        c.T1 = 2148204544u;
        // lui $v0, 0x800d
        c.V0 = 2148335616u;
        // addiu $v0, $v0, 0x5260
        c.V0 = c.V0 + 21088u; // 0x5260
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // lw $t7, 0x6c($sp)
        c.T7 = m.ReadU32(c.SP + 108u);
        // lw $a2, 0x70($sp)
        c.A2 = m.ReadU32(c.SP + 112u);
        // sll $v1, $t7, 3
        c.V1 = c.T7 << 3;
        // addu $v1, $v1, $v0
        c.V1 = c.V1 + c.V0;
        // lh $a3, 0x0($v1)
        c.A3 = (uint)(short)m.ReadU16(c.V1 + 0u);
        // lh $t0, 0x2($v1)
        c.T0 = (uint)(short)m.ReadU16(c.V1 + 2u);
        // ori $v0, $zero, 0x78
        c.V0 = 120u; // 0x78
        // sw $v0, -0x51cc($t1)
        m.WriteU32(c.T1 - 20940u, c.V0);
        // sw $t0, 0x10($sp)
        m.WriteU32(c.SP + 16u, c.T0);
        // lh $v0, 0x4($v1)
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 4u);
        // or $a1, $s0, $zero
        c.A1 = c.S0;
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 20u, c.V0);
        // jal 0x8007fb10
        c.RA = 0x80109598;
        // Middle chain. Just before this call the word at 0x800AAE34 is set to 120, so this chain
        // steps +2 by 120, and each call of this routine starts from 160 again. Only slot 0 is
        // placed from a record (0x800D5260 + A1*8); slot 1 is moved by the loop.
        func_8007FB10(c, m);
        // lui $v1, 0x800c
        c.V1 = 2148270080u;
        // addiu $v1, $v1, 0x6090
        c.V1 = c.V1 + 24720u; // 0x6090
        // lw $t8, 0x6c($sp)
        c.T8 = m.ReadU32(c.SP + 108u);
        // lw $a0, 0x68($sp)
        c.A0 = m.ReadU32(c.SP + 104u);
        // sll $v0, $t8, 2
        c.V0 = c.T8 << 2;
        // addu $v0, $v0, $t8
        c.V0 = c.V0 + c.T8;
        // sll $v0, $v0, 3
        c.V0 = c.V0 << 3;
        // addu $v0, $v0, $v1
        c.V0 = c.V0 + c.V1;
        // lw $s4, 0x0($v0)
        c.S4 = m.ReadU32(c.V0 + 0u);
        // lhu $v0, 0x8($s0)
        c.V0 = (uint)m.ReadU16(c.S0 + 8u);
        // or $a1, $s0, $zero
        c.A1 = c.S0;
        // sh $v0, 0x0($s4)
        m.WriteU16(c.S4 + 0u, (ushort)c.V0);
        // lhu $v0, 0xa($s0)
        c.V0 = (uint)m.ReadU16(c.S0 + 10u);
        // lw $a2, 0x70($sp)
        c.A2 = m.ReadU32(c.SP + 112u);
        // ori $a3, $zero, 0x0
        c.A3 = 0u; // 0x0
        // sh $v0, 0x2($s4)
        m.WriteU16(c.S4 + 2u, (ushort)c.V0);
        // lhu $v0, 0xc($s0)
        c.V0 = (uint)m.ReadU16(c.S0 + 12u);
        // ori $t9, $zero, 0x28
        c.T9 = 40u; // 0x28
        // sh $v0, 0x4($s4)
        m.WriteU16(c.S4 + 4u, (ushort)c.V0);
        // addu $v0, $t9, $t9
        c.V0 = c.T9 + c.T9;
        // sw $zero, 0x10($sp)
        m.WriteU32(c.SP + 16u, 0u);
        // sw $v0, 0x14($sp)
        m.WriteU32(c.SP + 20u, c.V0);
        // jal 0x8007fb10
        c.RA = 0x801095f4;
        // The offsets 0, 0, 80 (40 + 40) give the middle chain's target. Its block+0xC goes to
        // sp+0x24, and S0 and S2 are measured from the same anchor.
        func_8007FB10(c, m);
        // lh $s7, 0x8($s0)
        c.S7 = (uint)(short)m.ReadU16(c.S0 + 8u);
        // lh $s0, 0xc($s0)
        c.S0 = (uint)(short)m.ReadU16(c.S0 + 12u);
        // lw $t4, 0x2c($sp)
        c.T4 = m.ReadU32(c.SP + 44u);
        // lw $t8, 0x30($sp)
        c.T8 = m.ReadU32(c.SP + 48u);
        // ori $s6, $zero, 0xfa
        c.S6 = 250u; // 0xfa
        // sw $s0, 0x24($sp)
        m.WriteU32(c.SP + 36u, c.S0);
        // lw $t7, 0x24($sp)
        c.T7 = m.ReadU32(c.SP + 36u);
        // subu $s0, $s7, $t4
        c.S0 = c.S7 - c.T4;
        // Same forced-4 guard before the reference length.
        if (c.S0 != 0u) {
            // subu $s2, $t7, $t8
            c.S2 = c.T7 - c.T8;
            // mult $s0, $s0
            long s0_p59 = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)s0_p59;
            c.HI = (uint)(s0_p59 >> 32);
        } else {
            // subu $s2, $t7, $t8
            c.S2 = c.T7 - c.T8;
            if (c.S2 != 0u) {
                // mult $s0, $s0
                long s0_p60 = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)s0_p60;
                c.HI = (uint)(s0_p60 >> 32);
            } else {
                // mult $s0, $s0
                long s0_p61 = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)s0_p61;
                c.HI = (uint)(s0_p61 >> 32);
                // addiu $s0, $zero, 0x4
                c.S0 = 4u; // 0x4
                // mult $s0, $s0
                long s0_p62 = (long)(int)c.S0 * (long)(int)c.S0;
                c.LO = (uint)s0_p62;
                c.HI = (uint)(s0_p62 >> 32);
            }
        }
        // mflo $v0
        c.V0 = c.LO;
        // mult $s2, $s2
        long s2_p63 = (long)(int)c.S2 * (long)(int)c.S2;
        c.LO = (uint)s2_p63;
        c.HI = (uint)(s2_p63 >> 32);
        // mflo $v1
        c.V1 = c.LO;
        // addu $a0, $v0, $v1
        c.A0 = c.V0 + c.V1;
        // jal SquareRoot0
        c.RA = 0x80109648;
        // The middle chain's reference length replaces the earlier one at sp+0x28.
        SquareRoot0(c, m);
        // lw $t4, 0x20($sp)
        c.T4 = m.ReadU32(c.SP + 32u);
        // ori $s5, $zero, 0x1
        c.S5 = 1u; // 0x1
        // sw $v0, 0x28($sp)
        m.WriteU32(c.SP + 40u, c.V0);
        // slt $v0, $s5, $t4
        c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
        // Runs when the middle count at sp+0x20 is greater than 1. It starts at slot 1, with the
        // predecessor one slot back (FP from 0), so every point follows the one before it.
        if (c.V0 == 0u) {
            // or $fp, $zero, $zero
            c.FP = 0u;
        } else {
            // or $fp, $zero, $zero
            c.FP = 0u;
            while (true) {
                // sll $v0, $s5, 2
                c.V0 = c.S5 << 2;
                // lui $t8, 0x800c
                c.T8 = 2148270080u;
                // addiu $t8, $t8, 0x6090
                c.T8 = c.T8 + 24720u; // 0x6090
                // lui $t9, 0x800c
                c.T9 = 2148270080u;
                // addiu $t9, $t9, 0x6090
                c.T9 = c.T9 + 24720u; // 0x6090
                // lui $a0, 0x800b
                c.A0 = 2148204544u;
                // lw $t7, 0x6c($sp)
                c.T7 = m.ReadU32(c.SP + 108u);
                // lhu $a0, -0x51cc($a0)
                c.A0 = (uint)m.ReadU16(c.A0 - 20940u);
                // sll $v1, $t7, 2
                c.V1 = c.T7 << 2;
                // addu $v1, $v1, $t7
                c.V1 = c.V1 + c.T7;
                // sll $v1, $v1, 3
                c.V1 = c.V1 << 3;
                // addu $v0, $v0, $v1
                c.V0 = c.V0 + c.V1;
                // addu $v0, $v0, $t8
                c.V0 = c.V0 + c.T8;
                // addu $v1, $fp, $v1
                c.V1 = c.FP + c.V1;
                // lw $s3, 0x0($v0)
                c.S3 = m.ReadU32(c.V0 + 0u);
                // addu $v1, $v1, $t9
                c.V1 = c.V1 + c.T9;
                // lhu $v0, 0x2($s3)
                c.V0 = (uint)m.ReadU16(c.S3 + 2u);
                // lw $s4, 0x0($v1)
                c.S4 = m.ReadU32(c.V1 + 0u);
                // addu $v0, $v0, $a0
                c.V0 = c.V0 + c.A0;
                // sh $v0, 0x2($s3)
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                // jal 0x8003246c
                c.RA = 0x801096b4;
                // Here the +0 shift is V0 % 20 alone, from -19 to 19, with no division by depth,
                // and it is added whatever side the target is on. +4 gains half of sp+0x34, which
                // is ±45 after the arithmetic shift.
                func_8003246C(c, m);
                // lui $v1, 0x6666
                c.V1 = 1717960704u;
                // ori $v1, $v1, 0x6667
                c.V1 = c.V1 | 26215u; // 0x6667
                // mult $v0, $v1
                long v0_p64 = (long)(int)c.V0 * (long)(int)c.V1;
                // Same truncated divide-by-20 remainder as in the other chains.
                c.LO = (uint)v0_p64;
                c.HI = (uint)(v0_p64 >> 32);
                // sra $v1, $v0, 31
                c.V1 = (uint)((int)c.V0 >> 31);
                // mfhi $t4
                c.T4 = c.HI;
                // sra $a0, $t4, 3
                c.A0 = (uint)((int)c.T4 >> 3);
                // subu $a0, $a0, $v1
                c.A0 = c.A0 - c.V1;
                // sll $v1, $a0, 2
                c.V1 = c.A0 << 2;
                // addu $v1, $v1, $a0
                c.V1 = c.V1 + c.A0;
                // sll $v1, $v1, 2
                c.V1 = c.V1 << 2;
                // subu $v0, $v0, $v1
                c.V0 = c.V0 - c.V1;
                // lhu $a0, 0x0($s3)
                c.A0 = (uint)m.ReadU16(c.S3 + 0u);
                // lhu $v1, 0x4($s3)
                c.V1 = (uint)m.ReadU16(c.S3 + 4u);
                // addu $a0, $a0, $v0
                c.A0 = c.A0 + c.V0;
                // sh $a0, 0x0($s3)
                m.WriteU16(c.S3 + 0u, (ushort)c.A0);
                // lw $t7, 0x34($sp)
                c.T7 = m.ReadU32(c.SP + 52u);
                // lh $a0, 0x0($s3)
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 0u);
                // lw $t8, 0x30($sp)
                c.T8 = m.ReadU32(c.SP + 48u);
                // sra $v0, $t7, 1
                c.V0 = (uint)((int)c.T7 >> 1);
                // addu $v1, $v1, $v0
                c.V1 = c.V1 + c.V0;
                // sll $v0, $v1, 16
                c.V0 = c.V1 << 16;
                // sra $v0, $v0, 16
                c.V0 = (uint)((int)c.V0 >> 16);
                // sh $v1, 0x4($s3)
                m.WriteU16(c.S3 + 4u, (ushort)c.V1);
                // lw $t9, 0x2c($sp)
                c.T9 = m.ReadU32(c.SP + 44u);
                // subu $s0, $a0, $t9
                c.S0 = c.A0 - c.T9;
                // S0 and S2 are measured after this step's shifts, unlike the other chains. The
                // new +4 is truncated to 16 bits and sign-extended first, to match the halfword
                // just stored.
                if (c.S0 != 0u) {
                    // subu $s2, $v0, $t8
                    c.S2 = c.V0 - c.T8;
                    // mult $s0, $s0
                    long s0_p65 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)s0_p65;
                    c.HI = (uint)(s0_p65 >> 32);
                } else {
                    // subu $s2, $v0, $t8
                    c.S2 = c.V0 - c.T8;
                    if (c.S2 != 0u) {
                        // mult $s0, $s0
                        long s0_p66 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p66;
                        c.HI = (uint)(s0_p66 >> 32);
                    } else {
                        // mult $s0, $s0
                        long s0_p67 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p67;
                        c.HI = (uint)(s0_p67 >> 32);
                        // addiu $s0, $zero, 0x4
                        c.S0 = 4u; // 0x4
                        // mult $s0, $s0
                        long s0_p68 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p68;
                        c.HI = (uint)(s0_p68 >> 32);
                    }
                }
                // mflo $v0
                c.V0 = c.LO;
                // mult $s2, $s2
                long s2_p69 = (long)(int)c.S2 * (long)(int)c.S2;
                c.LO = (uint)s2_p69;
                c.HI = (uint)(s2_p69 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // addu $a0, $v0, $v1
                c.A0 = c.V0 + c.V1;
                // jal SquareRoot0
                c.RA = 0x80109750;
                // A1 is the distance of the point, after its shifts, from the anchor.
                SquareRoot0(c, m);
                // or $a1, $v0, $zero
                c.A1 = c.V0;
                // lh $v1, 0x0($s3)
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 0u);
                // lh $a3, 0x0($s4)
                c.A3 = (uint)(short)m.ReadU16(c.S4 + 0u);
                // lh $a0, 0x2($s3)
                c.A0 = (uint)(short)m.ReadU16(c.S3 + 2u);
                // lh $v0, 0x2($s4)
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 2u);
                // lh $a2, 0x4($s4)
                c.A2 = (uint)(short)m.ReadU16(c.S4 + 4u);
                // lw $t4, 0x28($sp)
                c.T4 = m.ReadU32(c.SP + 40u);
                // subu $s0, $v1, $a3
                c.S0 = c.V1 - c.A3;
                // subu $s1, $a0, $v0
                c.S1 = c.A0 - c.V0;
                // addiu $v0, $t4, 0x40
                c.V0 = c.T4 + 64u; // 0x40
                // lh $v1, 0x4($s3)
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 4u);
                // slt $v0, $a1, $v0
                c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                // Same weight rule as the other chains: ref + 64 - distance, cut to 64, with 250
                // as the +2 target.
                if (c.V0 == 0u) {
                    // subu $s2, $v1, $a2
                    c.S2 = c.V1 - c.A2;
                } else {
                    // subu $s2, $v1, $a2
                    c.S2 = c.V1 - c.A2;
                    // addiu $v0, $a1, -0x40
                    c.V0 = c.A1 - 64u; // 0xffffffc0
                    // subu $a1, $t4, $v0
                    c.A1 = c.T4 - c.V0;
                    // slti $v0, $a1, 0x41
                    c.V0 = (uint)((int)c.A1 < 65 ? 1 : 0);
                    if (c.V0 != 0u) {
                        // ori $v0, $zero, 0x40
                        c.V0 = 64u; // 0x40
                    } else {
                        // ori $v0, $zero, 0x40
                        c.V0 = 64u; // 0x40
                        // ori $a1, $zero, 0x40
                        c.A1 = 64u; // 0x40
                    }
                    // subu $v0, $v0, $a1
                    c.V0 = c.V0 - c.A1;
                    // mult $s0, $v0
                    long s0_p70 = (long)(int)c.S0 * (long)(int)c.V0;
                    c.LO = (uint)s0_p70;
                    c.HI = (uint)(s0_p70 >> 32);
                    // mflo $s0
                    c.S0 = c.LO;
                    // mult $s1, $v0
                    long s1_p71 = (long)(int)c.S1 * (long)(int)c.V0;
                    c.LO = (uint)s1_p71;
                    c.HI = (uint)(s1_p71 >> 32);
                    // mflo $s1
                    c.S1 = c.LO;
                    // mult $s2, $v0
                    long s2_p72 = (long)(int)c.S2 * (long)(int)c.V0;
                    c.LO = (uint)s2_p72;
                    c.HI = (uint)(s2_p72 >> 32);
                    // mflo $s2
                    c.S2 = c.LO;
                    // subu $v0, $s7, $a3
                    c.V0 = c.S7 - c.A3;
                    // mult $v0, $a1
                    long v0_p73 = (long)(int)c.V0 * (long)(int)c.A1;
                    c.LO = (uint)v0_p73;
                    c.HI = (uint)(v0_p73 >> 32);
                    // mflo $v1
                    c.V1 = c.LO;
                    // mult $s6, $a1
                    long s6_p74 = (long)(int)c.S6 * (long)(int)c.A1;
                    c.LO = (uint)s6_p74;
                    c.HI = (uint)(s6_p74 >> 32);
                    // lw $t4, 0x24($sp)
                    c.T4 = m.ReadU32(c.SP + 36u);
                    // mflo $a0
                    c.A0 = c.LO;
                    // subu $v0, $t4, $a2
                    c.V0 = c.T4 - c.A2;
                    // mult $v0, $a1
                    long v0_p75 = (long)(int)c.V0 * (long)(int)c.A1;
                    c.LO = (uint)v0_p75;
                    c.HI = (uint)(v0_p75 >> 32);
                    // addu $s0, $s0, $v1
                    c.S0 = c.S0 + c.V1;
                    // sra $s0, $s0, 6
                    c.S0 = (uint)((int)c.S0 >> 6);
                    // addu $s1, $s1, $a0
                    c.S1 = c.S1 + c.A0;
                    // sra $s1, $s1, 6
                    c.S1 = (uint)((int)c.S1 >> 6);
                    // mflo $t0
                    c.T0 = c.LO;
                    // addu $s2, $s2, $t0
                    c.S2 = c.S2 + c.T0;
                    // sra $s2, $s2, 6
                    c.S2 = (uint)((int)c.S2 >> 6);
                }
                // There is no odd-step scaling in the middle chain. The zero guard and the
                // rescaling to 250 match the other chains.
                if (c.S0 != 0u) {
                    // mult $s0, $s0
                    long s0_p76 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)s0_p76;
                    c.HI = (uint)(s0_p76 >> 32);
                } else {
                    // mult $s0, $s0
                    long s0_p77 = (long)(int)c.S0 * (long)(int)c.S0;
                    c.LO = (uint)s0_p77;
                    c.HI = (uint)(s0_p77 >> 32);
                    if (c.S1 == 0u) {
                        // addiu $s0, $zero, 0x4
                        c.S0 = 4u; // 0x4
                        // mult $s0, $s0
                        long s0_p78 = (long)(int)c.S0 * (long)(int)c.S0;
                        c.LO = (uint)s0_p78;
                        c.HI = (uint)(s0_p78 >> 32);
                    }
                }
                // mflo $v0
                c.V0 = c.LO;
                // mult $s1, $s1
                long s1_p79 = (long)(int)c.S1 * (long)(int)c.S1;
                c.LO = (uint)s1_p79;
                c.HI = (uint)(s1_p79 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // addu $a0, $v0, $v1
                c.A0 = c.V0 + c.V1;
                // jal SquareRoot0
                c.RA = 0x8010984c;
                // The two-pass length is built as in the other chains.
                SquareRoot0(c, m);
                // mult $v0, $v0
                long v0_p80 = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)v0_p80;
                c.HI = (uint)(v0_p80 >> 32);
                // mflo $v0
                c.V0 = c.LO;
                // mult $s2, $s2
                long s2_p81 = (long)(int)c.S2 * (long)(int)c.S2;
                c.LO = (uint)s2_p81;
                c.HI = (uint)(s2_p81 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // addu $a0, $v0, $v1
                c.A0 = c.V0 + c.V1;
                // jal SquareRoot0
                c.RA = 0x8010986c;
                // The traps below raise Bios.Break when the length is 0, or when it is -1 with a
                // 0x80000000 product.
                SquareRoot0(c, m);
                // mult $s0, $s6
                long s0_p82 = (long)(int)c.S0 * (long)(int)c.S6;
                c.LO = (uint)s0_p82;
                c.HI = (uint)(s0_p82 >> 32);
                // mflo $v1
                c.V1 = c.LO;
                // or $a1, $v0, $zero
                c.A1 = c.V0;
                // div $zero, $v1, $a1
                if (c.A1 != 0u) {
                    if (c.V1 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                        c.LO = 0x80000000u;
                        c.HI = 0x00000000u;
                    } else {
                        c.LO = (uint)((int)c.V1 / (int)c.A1);
                        c.HI = (uint)((int)c.V1 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At) {
                    c.At = 0x80000000u;
                } else {
                    c.At = 0x80000000u;
                    if (c.V1 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // mflo $v1
                c.V1 = c.LO;
                // mult $s1, $s6
                long s1_p83 = (long)(int)c.S1 * (long)(int)c.S6;
                c.LO = (uint)s1_p83;
                c.HI = (uint)(s1_p83 >> 32);
                // mflo $t0
                c.T0 = c.LO;
                // div $zero, $t0, $a1
                if (c.A1 != 0u) {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                        c.LO = 0x80000000u;
                        c.HI = 0x00000000u;
                    } else {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At) {
                    c.At = 0x80000000u;
                } else {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // mflo $a0
                c.A0 = c.LO;
                // mult $s2, $s6
                long s2_p84 = (long)(int)c.S2 * (long)(int)c.S6;
                c.LO = (uint)s2_p84;
                c.HI = (uint)(s2_p84 >> 32);
                // mflo $t0
                c.T0 = c.LO;
                // div $zero, $t0, $a1
                if (c.A1 != 0u) {
                    if (c.T0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                        c.LO = 0x80000000u;
                        c.HI = 0x00000000u;
                    } else {
                        c.LO = (uint)((int)c.T0 / (int)c.A1);
                        c.HI = (uint)((int)c.T0 % (int)c.A1);
                    }
                }
                if (c.A1 == 0u) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFFu;
                if (c.A1 != c.At) {
                    c.At = 0x80000000u;
                } else {
                    c.At = 0x80000000u;
                    if (c.T0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // mflo $a1
                c.A1 = c.LO;
                // lhu $v0, 0x0($s4)
                c.V0 = (uint)m.ReadU16(c.S4 + 0u);
                // addu $v0, $v0, $v1
                c.V0 = c.V0 + c.V1;
                // sh $v0, 0x0($s3)
                m.WriteU16(c.S3 + 0u, (ushort)c.V0);
                // lhu $v0, 0x2($s4)
                c.V0 = (uint)m.ReadU16(c.S4 + 2u);
                // addu $v0, $v0, $a0
                c.V0 = c.V0 + c.A0;
                // sh $v0, 0x2($s3)
                m.WriteU16(c.S3 + 2u, (ushort)c.V0);
                // lhu $v0, 0x4($s4)
                c.V0 = (uint)m.ReadU16(c.S4 + 4u);
                // lh $v1, 0x2($s3)
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 2u);
                // addu $v0, $v0, $a1
                c.V0 = c.V0 + c.A1;
                // A positive +2 is cut to 0 here too.
                if ((int)c.V1 <= 0) {
                    // sh $v0, 0x4($s3)
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                } else {
                    // sh $v0, 0x4($s3)
                    m.WriteU16(c.S3 + 4u, (ushort)c.V0);
                    // sh $zero, 0x2($s3)
                    m.WriteU16(c.S3 + 2u, (ushort)0u);
                }
                // lw $t4, 0x20($sp)
                c.T4 = m.ReadU32(c.SP + 32u);
                // addiu $s5, $s5, 0x1
                c.S5 = c.S5 + 1u; // 0x1
                // slt $v0, $s5, $t4
                c.V0 = (uint)((int)c.S5 < (int)c.T4 ? 1 : 0);
                // The loop ends when S5 reaches the middle count from sp+0x20. FP moves on by 4 to
                // the next predecessor.
                if (c.V0 == 0u) {
                    break;
                }
                // addiu $fp, $fp, 0x4
                c.FP = c.FP + 4u; // 0x4
            }
            // addiu $fp, $fp, 0x4
            c.FP = c.FP + 4u; // 0x4
        }
        // lw $ra, 0x64($sp)
        c.RA = m.ReadU32(c.SP + 100u);
        // lw $fp, 0x60($sp)
        c.FP = m.ReadU32(c.SP + 96u);
        // lw $s7, 0x5c($sp)
        c.S7 = m.ReadU32(c.SP + 92u);
        // lw $s6, 0x58($sp)
        c.S6 = m.ReadU32(c.SP + 88u);
        // lw $s5, 0x54($sp)
        c.S5 = m.ReadU32(c.SP + 84u);
        // lw $s4, 0x50($sp)
        c.S4 = m.ReadU32(c.SP + 80u);
        // lw $s3, 0x4c($sp)
        c.S3 = m.ReadU32(c.SP + 76u);
        // lw $s2, 0x48($sp)
        c.S2 = m.ReadU32(c.SP + 72u);
        // lw $s1, 0x44($sp)
        c.S1 = m.ReadU32(c.SP + 68u);
        // lw $s0, 0x40($sp)
        c.S0 = m.ReadU32(c.SP + 64u);
        // addiu $sp, $sp, 0x68
        c.SP = c.SP + 104u;
        // jr $ra
        return;
    }
}
