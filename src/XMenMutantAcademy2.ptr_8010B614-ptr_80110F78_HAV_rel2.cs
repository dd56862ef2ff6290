using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{



    /// <summary>
    /// Update routine for the object at a0 (kept in S1). It sets +0x0 to 0xFFFF and +0x5ed and
    /// +0x620 to 1, then calls func_80108328 and func_80108534. It copies the shared block's
    /// halfwords +8, +0xa and +0xc into the words +0x614, +0x618 and +0x61c, and bumps the byte
    /// counters +0x4c1 and +0x4f9, which wrap from 255 to 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B614(CpuContext c, IMemory m)
    {
        // The address given to CallRing.Enter is this routine's entry address, the same as its
        // name suffix. Keep them equal.
        CallRing.Enter(0x8010B614u);
        /* addiu $sp, $sp, -0x20 */
        c.SP = unchecked(c.SP + (uint)-0x20);
        /* sw $s1, 0x14($sp) */
        m.WriteU32(unchecked(c.SP + 0x14), c.S1);
        /* or $s1, $a0, $zero */
        c.S1 = c.A0;
        /* sw $s0, 0x10($sp) */
        m.WriteU32(unchecked(c.SP + 0x10), c.S0);
        /* lui $s0, 0x8011 */
        c.S0 = unchecked(0x8011u << 16);
        /* addiu $s0, $s0, -0x43bc */
        c.S0 = unchecked(c.S0 + (uint)-0x43bc);
        /* addiu $a2, $s0, 0 */
        c.A2 = unchecked(c.S0);
        /* addiu $v0, $zero, -0x1 */
        c.V0 = unchecked(0x0 + (uint)-0x1);
        /* sw $ra, 0x1c($sp) */
        m.WriteU32(unchecked(c.SP + 0x1c), c.RA);
        /* sw $s2, 0x18($sp) */
        m.WriteU32(unchecked(c.SP + 0x18), c.S2);
        /* lh $a0, 0x5f2($s1) */
        c.A0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5f2)));
        /* lh $a1, 0x5e6($s1) */
        c.A1 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5e6)));
        /* lh $a3, 0x5e8($s1) */
        c.A3 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5e8)));
        /* addiu $s2, $zero, 0x1 */
        c.S2 = unchecked(0x0 + 0x1);
        /* sh $v0, 0x0($s1) */
        m.WriteU16(unchecked(c.S1 + 0x0), unchecked((ushort)c.V0));
        /* sb $s2, 0x5ed($s1) */
        m.WriteU8(unchecked(c.S1 + 0x5ed), unchecked((byte)c.S2));
        /* sb $s2, 0x620($s1) */
        m.WriteU8(unchecked(c.S1 + 0x620), unchecked((byte)c.S2));
        /* jal 0x80108328 */
        c.RA = 0x8010B65Cu;
        // a0 = +0x5f2, a1 = +0x5e6 and a3 = +0x5e8, all sign-extended. a2 is the shared block at
        // 0x8010BC44.
        func_80108328(c, m);
        /* lh $a0, 0x5f2($s1) */
        c.A0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5f2)));
        /* lh $a1, 0x5e6($s1) */
        c.A1 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5e6)));
        /* addiu $a2, $s1, 0x600 */
        c.A2 = unchecked(c.S1 + 0x600);
        /* jal 0x80108534 */
        c.RA = 0x8010B66Cu;
        // +0x5f2 and +0x5e6 are loaded again because A0 and A1 are not preserved across calls. a2
        // is the object's +0x600. The block halfwords copied next are read only after both calls
        // return.
        func_80108534(c, m);
        /* lh $v0, 0x8($s0) */
        c.V0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S0 + 0x8)));
        /* lhu $v1, 0x5ee($s1) */
        c.V1 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S1 + 0x5ee)));
        /* sw $v0, 0x614($s1) */
        m.WriteU32(unchecked(c.S1 + 0x614), c.V0);
        /* lh $v0, 0xa($s0) */
        c.V0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S0 + 0xa)));
        /* sw $v0, 0x618($s1) */
        m.WriteU32(unchecked(c.S1 + 0x618), c.V0);
        /* lbu $v0, 0x4c1($s1) */
        c.V0 = unchecked((uint)(byte)m.ReadU8(unchecked(c.S1 + 0x4c1)));
        /* lh $a0, 0xc($s0) */
        c.A0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S0 + 0xc)));
        /* addiu $v0, $v0, 0x1 */
        c.V0 = unchecked(c.V0 + 0x1);
        /* sb $v0, 0x4c1($s1) */
        m.WriteU8(unchecked(c.S1 + 0x4c1), unchecked((byte)c.V0));
        /* lbu $v0, 0x4f9($s1) */
        c.V0 = unchecked((uint)(byte)m.ReadU8(unchecked(c.S1 + 0x4f9)));
        /* sltiu $v1, $v1, 0x7 */
        c.V1 = unchecked((uint)(c.V1 < 0x7u ? 1 : 0));
        /* sw $a0, 0x61c($s1) */
        m.WriteU32(unchecked(c.S1 + 0x61c), c.A0);
        /* addiu $v0, $v0, 0x1 */
        c.V0 = unchecked(c.V0 + 0x1);
        /* beq $v1, $zero, .L8010B704 */
        if (c.V1 == 0u) {
            /* sb $v0, 0x4f9($s1) */
            m.WriteU8(unchecked(c.S1 + 0x4f9), unchecked((byte)c.V0));
        } else {
            /* sb $v0, 0x4f9($s1) */
            m.WriteU8(unchecked(c.S1 + 0x4f9), unchecked((byte)c.V0));
            /* lui $a0, 0x800b */
            c.A0 = unchecked(0x800bu << 16);
            /* lh $v0, 0x5f2($s1) */
            c.V0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5f2)));
            /* addiu $a0, $a0, -0x2cd0 */
            c.A0 = unchecked(c.A0 + (uint)-0x2cd0);
            /* addiu $v0, $v0, 0x1 */
            c.V0 = unchecked(c.V0 + 0x1);
            /* sll $v1, $v0, 3 */
            c.V1 = unchecked(0x0 + (c.V0 << 3));
            /* subu $v1, $v1, $v0 */
            c.V1 = unchecked(c.V1 - c.V0);
            /* sll $v1, $v1, 2 */
            c.V1 = unchecked(0x0 + (c.V1 << 2));
            /* subu $v1, $v1, $v0 */
            c.V1 = unchecked(c.V1 - c.V0);
            /* sll $v0, $v1, 4 */
            c.V0 = unchecked(0x0 + (c.V1 << 4));
            /* subu $v0, $v0, $v1 */
            c.V0 = unchecked(c.V0 - c.V1);
            /* sll $v0, $v0, 2 */
            c.V0 = unchecked(0x0 + (c.V0 << 2));
            /* addu $v0, $v0, $a0 */
            c.V0 = unchecked(c.V0 + c.A0);
            /* lw $v1, 0x34($v0) */
            c.V1 = unchecked((uint)m.ReadU32(unchecked(c.V0 + 0x34)));
            /* addiu $v0, $v1, -0x591 */
            c.V0 = unchecked(c.V1 + (uint)-0x591);
            /* sltiu $v0, $v0, 0x2 */
            c.V0 = unchecked((uint)(c.V0 < 0x2u ? 1 : 0));
            /* bne $v0, $zero, .L8010B714 */
            if (c.V0 != 0u) {
                /* addiu $v0, $zero, 0x57b */
                c.V0 = unchecked(0x0 + 0x57b);
                // While +0x5ee is below 7, the word at +0x34 of entry (+0x5f2)+1 in the 1620-byte
                // table at 0x800AD330 is checked (7n, 27n, 405n, then ×4). If it is 0x591, 0x592,
                // 0x57b or 0x5aa, the flag writes and func_800573E8 are skipped. The first two are
                // one unsigned test: 0x592 − 0x591 = 1 passes, while 0x590 − 0x591 wraps to
                // 0xFFFFFFFF and fails. Each goto repeats the constant load because the branch
                // delay slot runs on both paths.
                goto L_8010B714;
            }
            /* addiu $v0, $zero, 0x57b */
            c.V0 = unchecked(0x0 + 0x57b);
            /* beq $v1, $v0, .L8010B714 */
            if (c.V1 == c.V0) {
                /* addiu $v0, $zero, 0x5aa */
                c.V0 = unchecked(0x0 + 0x5aa);
                // 0x57b is the second value that skips; 0x5aa follows.
                goto L_8010B714;
            }
            /* addiu $v0, $zero, 0x5aa */
            c.V0 = unchecked(0x0 + 0x5aa);
            /* beq $v1, $v0, .L8010B714 */
            if (c.V1 == c.V0) {
                goto L_8010B714;
            }
        }
        /* lh $a0, 0x5f0($s1) */
        c.A0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5f0)));
        /* sb $s2, 0x4e9($s1) */
        m.WriteU8(unchecked(c.S1 + 0x4e9), unchecked((byte)c.S2));
        /* sb $s2, 0x521($s1) */
        m.WriteU8(unchecked(c.S1 + 0x521), unchecked((byte)c.S2));
        /* jal 0x800573e8 */
        c.RA = 0x8010B714u;
        // Reached when +0x5ee is 7 or more, or when the entry word matches none of the four
        // values. +0x4e9 and +0x521 are set from S2, which still holds 1 because S registers
        // survive calls, and func_800573E8 gets the signed +0x5f0.
        func_800573E8(c, m);
        // Both paths meet here. RA and S0–S2 come back from the same frame offsets they were saved
        // to, so these must match the prologue.
        L_8010B714:
        /* lw $ra, 0x1c($sp) */
        c.RA = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x1c)));
        /* lw $s2, 0x18($sp) */
        c.S2 = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x18)));
        /* lw $s1, 0x14($sp) */
        c.S1 = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x14)));
        /* lw $s0, 0x10($sp) */
        c.S0 = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x10)));
        /* addiu $sp, $sp, 0x20 */
        c.SP = unchecked(c.SP + 0x20);
        
        return;
    }

    /// <summary>
    /// Same shape as ptr_8010B614, but a3 is fixed at −0x4b (−75) instead of the object's +0x5e8,
    /// and there is no table check. S2 is unused, so only RA, S0 and S1 are saved, with RA at
    /// +0x18.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B72C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B72Cu);
        /* addiu $sp, $sp, -0x20 */
        c.SP = unchecked(c.SP + (uint)-0x20);
        /* sw $s1, 0x14($sp) */
        m.WriteU32(unchecked(c.SP + 0x14), c.S1);
        /* or $s1, $a0, $zero */
        c.S1 = c.A0;
        /* sw $s0, 0x10($sp) */
        m.WriteU32(unchecked(c.SP + 0x10), c.S0);
        /* lui $s0, 0x8011 */
        c.S0 = unchecked(0x8011u << 16);
        /* addiu $s0, $s0, -0x43bc */
        c.S0 = unchecked(c.S0 + (uint)-0x43bc);
        /* addiu $a2, $s0, 0 */
        c.A2 = unchecked(c.S0);
        /* addiu $v0, $zero, -0x1 */
        c.V0 = unchecked(0x0 + (uint)-0x1);
        /* sw $ra, 0x18($sp) */
        m.WriteU32(unchecked(c.SP + 0x18), c.RA);
        /* sh $v0, 0x0($s1) */
        m.WriteU16(unchecked(c.S1 + 0x0), unchecked((ushort)c.V0));
        /* addiu $v0, $zero, 0x1 */
        c.V0 = unchecked(0x0 + 0x1);
        /* lh $a0, 0x5f2($s1) */
        c.A0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5f2)));
        /* lh $a1, 0x5e6($s1) */
        c.A1 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5e6)));
        /* addiu $a3, $zero, -0x4b */
        c.A3 = unchecked(0x0 + (uint)-0x4b);
        /* sb $v0, 0x5ed($s1) */
        m.WriteU8(unchecked(c.S1 + 0x5ed), unchecked((byte)c.V0));
        /* sb $v0, 0x620($s1) */
        m.WriteU8(unchecked(c.S1 + 0x620), unchecked((byte)c.V0));
        /* jal 0x80108328 */
        c.RA = 0x8010B770u;
        func_80108328(c, m);
        /* lh $a0, 0x5f2($s1) */
        c.A0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5f2)));
        /* lh $a1, 0x5e6($s1) */
        c.A1 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5e6)));
        /* addiu $a2, $s1, 0x600 */
        c.A2 = unchecked(c.S1 + 0x600);
        /* jal 0x80108534 */
        c.RA = 0x8010B780u;
        func_80108534(c, m);
        /* lh $v0, 0x8($s0) */
        c.V0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S0 + 0x8)));
        /* lbu $v1, 0x4f9($s1) */
        c.V1 = unchecked((uint)(byte)m.ReadU8(unchecked(c.S1 + 0x4f9)));
        /* sw $v0, 0x614($s1) */
        m.WriteU32(unchecked(c.S1 + 0x614), c.V0);
        /* lh $v0, 0xa($s0) */
        c.V0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S0 + 0xa)));
        /* lh $a0, 0xc($s0) */
        c.A0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S0 + 0xc)));
        /* sw $v0, 0x618($s1) */
        m.WriteU32(unchecked(c.S1 + 0x618), c.V0);
        /* lbu $v0, 0x4c1($s1) */
        c.V0 = unchecked((uint)(byte)m.ReadU8(unchecked(c.S1 + 0x4c1)));
        /* addiu $v1, $v1, 0x1 */
        c.V1 = unchecked(c.V1 + 0x1);
        /* sb $v1, 0x4f9($s1) */
        m.WriteU8(unchecked(c.S1 + 0x4f9), unchecked((byte)c.V1));
        /* addiu $v0, $v0, 0x1 */
        c.V0 = unchecked(c.V0 + 0x1);
        /* sb $v0, 0x4c1($s1) */
        m.WriteU8(unchecked(c.S1 + 0x4c1), unchecked((byte)c.V0));
        /* andi $v1, $v0, 0xff */
        c.V1 = unchecked((uint)(c.V0 & 0xff));
        /* addiu $v0, $zero, 0x7 */
        c.V0 = unchecked(0x0 + 0x7);
        /* bne $v1, $v0, .L8010B7C4 */
        if (c.V1 != c.V0) {
            /* sw $a0, 0x61c($s1) */
            m.WriteU32(unchecked(c.S1 + 0x61c), c.A0);
            // When the incremented +0x4c1 is exactly 7, both +0x4c1 and +0x4f9 are set to 6, so
            // +0x4c1 sticks at 6: 6 → 7 → 6. +0x4f9 is pulled to 6 at that moment whatever it
            // held, so 11 becomes 6. A counter at 255 wraps to 0 and does not match 7. The +0x61c
            // store appears on both paths because it sits in the delay slot.
            goto L_8010B7C4;
        }
        /* sw $a0, 0x61c($s1) */
        m.WriteU32(unchecked(c.S1 + 0x61c), c.A0);
        /* addiu $v0, $zero, 0x6 */
        c.V0 = unchecked(0x0 + 0x6);
        /* sb $v0, 0x4c1($s1) */
        m.WriteU8(unchecked(c.S1 + 0x4c1), unchecked((byte)c.V0));
        /* sb $v0, 0x4f9($s1) */
        m.WriteU8(unchecked(c.S1 + 0x4f9), unchecked((byte)c.V0));
        L_8010B7C4:
        /* lhu $v0, 0x5ee($s1) */
        c.V0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S1 + 0x5ee)));
        /* sltiu $v0, $v0, 0x1c */
        c.V0 = unchecked((uint)(c.V0 < 0x1cu ? 1 : 0));
        /* bne $v0, $zero, .L8010B7EC */
        if (c.V0 == 0u) {
            /* lh $a0, 0x5f0($s1) */
            c.A0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S1 + 0x5f0)));
            /* jal 0x800573e8 */
            c.RA = 0x8010B7ECu;
            // Runs on each call that finds +0x5ee at 28 (0x1c) or more. This routine never clears
            // +0x5ee, unlike ptr_8010BAC8.
            func_800573E8(c, m);
        }
        /* lw $ra, 0x18($sp) */
        c.RA = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x18)));
        /* lw $s1, 0x14($sp) */
        c.S1 = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x14)));
        /* lw $s0, 0x10($sp) */
        c.S0 = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x10)));
        /* addiu $sp, $sp, 0x20 */
        c.SP = unchecked(c.SP + 0x20);
        
        return;
    }

    /// <summary>
    /// Sets up one effect object. The slot comes from func_80057280, a0 (kept in S2 across the
    /// calls) is stored at +0x5f2, and +0x5f8 gets 0x8010BAC8, the entry address of ptr_8010BAC8
    /// below. +0x5ee is left at 0, so the first run of ptr_8010BAC8 calls func_800566F8. +0x5fc
    /// takes the halfword at +0x34 of entry a0+1 in the 1620-byte-stride table at 0x800AD330. With
    /// a0 = 0 that entry starts at 0x800AD984. ptr_8010B614 reads the same entry through +0x5f2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B800(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B800u);
        /* addiu $sp, $sp, -0x20 */
        c.SP = unchecked(c.SP + (uint)-0x20);
        /* sw $s2, 0x18($sp) */
        m.WriteU32(unchecked(c.SP + 0x18), c.S2);
        /* or $s2, $a0, $zero */
        c.S2 = c.A0;
        /* addiu $a1, $zero, 0x3 */
        c.A1 = unchecked(0x0 + 0x3);
        /* lui $v0, 0x8011 */
        c.V0 = unchecked(0x8011u << 16);
        /* sw $s1, 0x14($sp) */
        m.WriteU32(unchecked(c.SP + 0x14), c.S1);
        /* addiu $s1, $v0, -0x43bc */
        c.S1 = unchecked(c.V0 + (uint)-0x43bc);
        /* addiu $a2, $s1, 0 */
        c.A2 = unchecked(c.S1);
        /* addiu $a3, $zero, 0x19 */
        c.A3 = unchecked(0x0 + 0x19);
        /* sw $ra, 0x1c($sp) */
        m.WriteU32(unchecked(c.SP + 0x1c), c.RA);
        /* sw $s0, 0x10($sp) */
        m.WriteU32(unchecked(c.SP + 0x10), c.S0);
        /* jal 0x80108328 */
        c.RA = 0x8010B830u;
        // a1 = 3, a2 = the shared block at 0x8010BC44, a3 = 0x19. The argument is copied to S2
        // first because A0 is not preserved across calls.
        func_80108328(c, m);
        /* jal 0x80057280 */
        c.RA = 0x8010B838u;
        // Only the low 16 bits of V0, sign-extended, choose the slot. The object base is
        // 0x800B3288 plus 1580 per slot (((n·3)·32 + 3n)·4 − n, times 4), so slot 2 gives
        // 0x800B3EE0 and 0xFFFF gives −1, one stride below the base. The same V0 is stored at
        // +0x5f0, which the update routines later pass to func_800573E8.
        func_80057280(c, m);
        /* sll $a1, $v0, 16 */
        c.A1 = unchecked(0x0 + (c.V0 << 16));
        /* sra $a1, $a1, 16 */
        c.A1 = unchecked((uint)((int)(c.A1) >> 16));
        /* sll $v1, $a1, 1 */
        c.V1 = unchecked(0x0 + (c.A1 << 1));
        /* addu $v1, $v1, $a1 */
        c.V1 = unchecked(c.V1 + c.A1);
        /* sll $a0, $v1, 5 */
        c.A0 = unchecked(0x0 + (c.V1 << 5));
        /* addu $v1, $v1, $a0 */
        c.V1 = unchecked(c.V1 + c.A0);
        /* sll $v1, $v1, 2 */
        c.V1 = unchecked(0x0 + (c.V1 << 2));
        /* subu $v1, $v1, $a1 */
        c.V1 = unchecked(c.V1 - c.A1);
        /* sll $v1, $v1, 2 */
        c.V1 = unchecked(0x0 + (c.V1 << 2));
        /* lui $a0, 0x800b */
        c.A0 = unchecked(0x800bu << 16);
        /* addiu $a0, $a0, 0x3288 */
        c.A0 = unchecked(c.A0 + 0x3288);
        /* addu $s0, $v1, $a0 */
        c.S0 = unchecked(c.V1 + c.A0);
        /* addiu $a0, $s0, 0 */
        c.A0 = unchecked(c.S0);
        /* addiu $a1, $zero, 0x2 */
        c.A1 = unchecked(0x0 + 0x2);
        /* addiu $v1, $zero, 0x1 */
        c.V1 = unchecked(0x0 + 0x1);
        /* sb $v1, 0x5ec($s0) */
        m.WriteU8(unchecked(c.S0 + 0x5ec), unchecked((byte)c.V1));
        /* addiu $v1, $zero, 0x1 */
        c.V1 = unchecked(0x0 + 0x1);
        /* sh $v0, 0x5f0($s0) */
        m.WriteU16(unchecked(c.S0 + 0x5f0), unchecked((ushort)c.V0));
        /* lui $v0, 0x8011 */
        c.V0 = unchecked(0x8011u << 16);
        /* addiu $v0, $v0, -0x4538 */
        c.V0 = unchecked(c.V0 + (uint)-0x4538);
        /* sh $zero, 0x5ee($s0) */
        m.WriteU16(unchecked(c.S0 + 0x5ee), unchecked((ushort)0x0u));
        /* sh $v1, 0x0($s0) */
        m.WriteU16(unchecked(c.S0 + 0x0), unchecked((ushort)c.V1));
        /* sw $v0, 0x5f8($s0) */
        m.WriteU32(unchecked(c.S0 + 0x5f8), c.V0);
        /* sh $s2, 0x5f2($s0) */
        m.WriteU16(unchecked(c.S0 + 0x5f2), unchecked((ushort)c.S2));
        /* sb $zero, 0x620($s0) */
        m.WriteU8(unchecked(c.S0 + 0x620), unchecked((byte)0x0u));
        /* jal 0x80058478 */
        c.RA = 0x8010B8A0u;
        // The header fields are written before this call: +0x0 = 1, +0x5ec = 1, +0x5ee = 0, +0x5f0
        // = slot value, +0x5f2 = argument, +0x620 = 0. a1 is 2.
        func_80058478(c, m);
        /* or $a0, $s2, $zero */
        c.A0 = c.S2;
        /* jal 0x8010abd0 */
        c.RA = 0x8010B8A8u;
        // func_8010ABD0's result, read as signed 16 bits, picks the direction. 0x400 lowers the
        // halfword at 0x8010BC4C (shared block +8) by 50; any other value raises it by 50,
        // wrapping at 16 bits. The change stays in the shared block, so spawns add up: two spawns
        // that do not return 0x400 add 100.
        func_8010ABD0(c, m);
        /* or $a2, $v0, $zero */
        c.A2 = c.V0;
        /* sll $v0, $a2, 16 */
        c.V0 = unchecked(0x0 + (c.A2 << 16));
        /* sra $v0, $v0, 16 */
        c.V0 = unchecked((uint)((int)(c.V0) >> 16));
        /* addiu $v1, $zero, 0x400 */
        c.V1 = unchecked(0x0 + 0x400);
        /* beq $v0, $v1, .L8010B90C */
        if (c.V0 == c.V1) {
            /* lhu $v0, 0x8($s1) */
            c.V0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S1 + 0x8)));
            /* addiu $v0, $v0, -0x32 */
            c.V0 = unchecked(c.V0 + (uint)-0x32);
        } else {
            /* lhu $v0, 0x8($s1) */
            c.V0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S1 + 0x8)));
            /* addiu $v0, $v0, 0x32 */
            c.V0 = unchecked(c.V0 + 0x32);
        }
        /* sh $v0, 0x8($s1) */
        m.WriteU16(unchecked(c.S1 + 0x8), unchecked((ushort)c.V0));
        /* or $a0, $s0, $zero */
        c.A0 = c.S0;
        /* addiu $a1, $zero, 0x0 */
        c.A1 = unchecked(0x0 + 0x0);
        /* sll $a2, $a2, 16 */
        c.A2 = unchecked(0x0 + (c.A2 << 16));
        /* sra $a2, $a2, 16 */
        c.A2 = unchecked((uint)((int)(c.A2) >> 16));
        /* or $a3, $a1, $zero */
        c.A3 = c.A1;
        /* jal 0x800584e4 */
        c.RA = 0x8010B8F4u;
        // a1 and a3 are 0. a2 is the func_8010ABD0 result sign-extended again, because A2 itself
        // was kept unshifted for this call.
        func_800584E4(c, m);
        /* lui $v0, 0x8011 */
        c.V0 = unchecked(0x8011u << 16);
        /* addiu $v0, $v0, -0x43bc */
        c.V0 = unchecked(c.V0 + (uint)-0x43bc);
        /* lh $a1, 0x8($v0) */
        c.A1 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.V0 + 0x8)));
        /* lh $a2, 0xa($v0) */
        c.A2 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.V0 + 0xa)));
        /* lh $a3, 0xc($v0) */
        c.A3 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.V0 + 0xc)));
        /* or $a0, $s0, $zero */
        c.A0 = c.S0;
        /* jal 0x800584d4 */
        c.RA = 0x8010B910u;
        // Passes the shared block's three halfwords sign-extended. They are taken after the ±50
        // step above, so that step must stay ahead of this call.
        func_800584D4(c, m);
        /* or $a0, $s0, $zero */
        c.A0 = c.S0;
        /* addiu $a1, $zero, 0x1000 */
        c.A1 = unchecked(0x0 + 0x1000);
        /* or $a2, $a1, $zero */
        c.A2 = c.A1;
        /* or $a3, $a1, $zero */
        c.A3 = c.A1;
        /* jal 0x800584f4 */
        c.RA = 0x8010B924u;
        // From here func_8010B800 fills two records inside the object, 0x38 bytes apart and given
        // the same layout. Every offset written in the first has a partner 0x38 higher in the
        // second: +0x4c1/+0x4f9, +0x4d4/+0x50c, +0x4e0/+0x518, +0x4e2/+0x51a, +0x4e9/+0x521. The
        // update routines also change them in pairs (+0x4c1 with +0x4f9, +0x4e9 with +0x521,
        // +0x4e2.. with +0x51a..), so keep the pairing when changing either. The colour halfwords
        // start at 0x58, 0xf8, 0xf8 in the first record and 0x80, 0x80, 0x80 in the second. +0x4bc
        // and +0x4f4 point into the table at 0x800B2BA8, whose entries are 44 bytes apart
        // (((n·3)·4 − n)·4). They are indexed by the words at 0x800DD988+0x1bc and +0x1c0, so
        // index 3 gives 0x800B2C2C.
        func_800584F4(c, m);
        /* lui $v1, 0x800e */
        c.V1 = unchecked(0x800eu << 16);
        /* addiu $v1, $v1, -0x2678 */
        c.V1 = unchecked(c.V1 + (uint)-0x2678);
        /* addiu $a1, $zero, 0x1000 */
        c.A1 = unchecked(0x0 + 0x1000);
        /* addiu $a3, $zero, 0x2 */
        c.A3 = unchecked(0x0 + 0x2);
        /* lw $a0, 0x1bc($v1) */
        c.A0 = unchecked((uint)m.ReadU32(unchecked(c.V1 + 0x1bc)));
        /* addiu $v0, $zero, 0x58 */
        c.V0 = unchecked(0x0 + 0x58);
        /* sh $v0, 0x4e2($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4e2), unchecked((ushort)c.V0));
        /* addiu $v0, $zero, 0xf8 */
        c.V0 = unchecked(0x0 + 0xf8);
        /* addiu $a2, $zero, 0x1 */
        c.A2 = unchecked(0x0 + 0x1);
        /* sh $v0, 0x4e4($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4e4), unchecked((ushort)c.V0));
        /* sh $v0, 0x4e6($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4e6), unchecked((ushort)c.V0));
        /* addiu $v0, $zero, -0x96 */
        c.V0 = unchecked(0x0 + (uint)-0x96);
        /* sb $zero, 0x4c1($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4c1), unchecked((byte)0x0u));
        /* sb $zero, 0x4c0($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4c0), unchecked((byte)0x0u));
        /* sh $zero, 0x4c8($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4c8), unchecked((ushort)0x0u));
        /* sh $zero, 0x4ca($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4ca), unchecked((ushort)0x0u));
        /* sh $zero, 0x4cc($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4cc), unchecked((ushort)0x0u));
        /* sh $zero, 0x4ce($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4ce), unchecked((ushort)0x0u));
        /* sh $zero, 0x4d0($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4d0), unchecked((ushort)0x0u));
        /* sh $zero, 0x4d2($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4d2), unchecked((ushort)0x0u));
        /* sh $a1, 0x4d4($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4d4), unchecked((ushort)c.A1));
        /* sh $a1, 0x4d6($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4d6), unchecked((ushort)c.A1));
        /* sh $a1, 0x4d8($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4d8), unchecked((ushort)c.A1));
        /* sb $a3, 0x4e0($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4e0), unchecked((byte)c.A3));
        /* sb $a2, 0x4e8($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4e8), unchecked((byte)c.A2));
        /* sb $zero, 0x4e9($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4e9), unchecked((byte)0x0u));
        /* sh $v0, 0x4ea($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4ea), unchecked((ushort)c.V0));
        /* sb $zero, 0x4c5($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4c5), unchecked((byte)0x0u));
        /* sb $zero, 0x4c4($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4c4), unchecked((byte)0x0u));
        /* sb $zero, 0x4ec($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4ec), unchecked((byte)0x0u));
        /* sb $zero, 0x4ed($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4ed), unchecked((byte)0x0u));
        /* sb $zero, 0x4c6($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4c6), unchecked((byte)0x0u));
        /* sb $zero, 0x4c3($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4c3), unchecked((byte)0x0u));
        /* sb $zero, 0x4c2($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4c2), unchecked((byte)0x0u));
        /* sb $zero, 0x4c1($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4c1), unchecked((byte)0x0u));
        /* sb $zero, 0x4c0($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4c0), unchecked((byte)0x0u));
        /* sll $v0, $a0, 1 */
        c.V0 = unchecked(0x0 + (c.A0 << 1));
        /* addu $v0, $v0, $a0 */
        c.V0 = unchecked(c.V0 + c.A0);
        /* sll $v0, $v0, 2 */
        c.V0 = unchecked(0x0 + (c.V0 << 2));
        /* subu $v0, $v0, $a0 */
        c.V0 = unchecked(c.V0 - c.A0);
        /* sll $v0, $v0, 2 */
        c.V0 = unchecked(0x0 + (c.V0 << 2));
        /* lui $a0, 0x800b */
        c.A0 = unchecked(0x800bu << 16);
        /* addiu $a0, $a0, 0x2ba8 */
        c.A0 = unchecked(c.A0 + 0x2ba8);
        /* addu $v0, $v0, $a0 */
        c.V0 = unchecked(c.V0 + c.A0);
        /* sw $v0, 0x4bc($s0) */
        m.WriteU32(unchecked(c.S0 + 0x4bc), c.V0);
        /* lw $v1, 0x1c0($v1) */
        c.V1 = unchecked((uint)m.ReadU32(unchecked(c.V1 + 0x1c0)));
        /* sb $zero, 0x4f9($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4f9), unchecked((byte)0x0u));
        /* sb $zero, 0x4f8($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4f8), unchecked((byte)0x0u));
        /* sll $v0, $v1, 1 */
        c.V0 = unchecked(0x0 + (c.V1 << 1));
        /* addu $v0, $v0, $v1 */
        c.V0 = unchecked(c.V0 + c.V1);
        /* sll $v0, $v0, 2 */
        c.V0 = unchecked(0x0 + (c.V0 << 2));
        /* subu $v0, $v0, $v1 */
        c.V0 = unchecked(c.V0 - c.V1);
        /* sll $v0, $v0, 2 */
        c.V0 = unchecked(0x0 + (c.V0 << 2));
        /* addu $v0, $v0, $a0 */
        c.V0 = unchecked(c.V0 + c.A0);
        /* sw $v0, 0x4f4($s0) */
        m.WriteU32(unchecked(c.S0 + 0x4f4), c.V0);
        /* addiu $v0, $zero, 0x80 */
        c.V0 = unchecked(0x0 + 0x80);
        /* sh $zero, 0x500($s0) */
        m.WriteU16(unchecked(c.S0 + 0x500), unchecked((ushort)0x0u));
        /* sh $v0, 0x51a($s0) */
        m.WriteU16(unchecked(c.S0 + 0x51a), unchecked((ushort)c.V0));
        /* sh $v0, 0x51c($s0) */
        m.WriteU16(unchecked(c.S0 + 0x51c), unchecked((ushort)c.V0));
        /* sh $v0, 0x51e($s0) */
        m.WriteU16(unchecked(c.S0 + 0x51e), unchecked((ushort)c.V0));
        /* addiu $v0, $zero, -0xa0 */
        c.V0 = unchecked(0x0 + (uint)-0xa0);
        /* lui $a0, 0x800b */
        c.A0 = unchecked(0x800bu << 16);
        /* addiu $a0, $a0, -0x2cd0 */
        c.A0 = unchecked(c.A0 + (uint)-0x2cd0);
        /* addiu $v1, $s2, 0x1 */
        c.V1 = unchecked(c.S2 + 0x1);
        /* sh $v0, 0x522($s0) */
        m.WriteU16(unchecked(c.S0 + 0x522), unchecked((ushort)c.V0));
        /* sll $v0, $v1, 3 */
        c.V0 = unchecked(0x0 + (c.V1 << 3));
        /* subu $v0, $v0, $v1 */
        c.V0 = unchecked(c.V0 - c.V1);
        /* sll $v0, $v0, 2 */
        c.V0 = unchecked(0x0 + (c.V0 << 2));
        /* subu $v0, $v0, $v1 */
        c.V0 = unchecked(c.V0 - c.V1);
        /* sll $v1, $v0, 4 */
        c.V1 = unchecked(0x0 + (c.V0 << 4));
        /* subu $v1, $v1, $v0 */
        c.V1 = unchecked(c.V1 - c.V0);
        /* sll $v1, $v1, 2 */
        c.V1 = unchecked(0x0 + (c.V1 << 2));
        /* addu $v1, $v1, $a0 */
        c.V1 = unchecked(c.V1 + c.A0);
        /* sh $zero, 0x502($s0) */
        m.WriteU16(unchecked(c.S0 + 0x502), unchecked((ushort)0x0u));
        /* sh $zero, 0x504($s0) */
        m.WriteU16(unchecked(c.S0 + 0x504), unchecked((ushort)0x0u));
        /* sh $zero, 0x506($s0) */
        m.WriteU16(unchecked(c.S0 + 0x506), unchecked((ushort)0x0u));
        /* sh $zero, 0x508($s0) */
        m.WriteU16(unchecked(c.S0 + 0x508), unchecked((ushort)0x0u));
        /* sh $zero, 0x50a($s0) */
        m.WriteU16(unchecked(c.S0 + 0x50a), unchecked((ushort)0x0u));
        /* sh $a1, 0x50c($s0) */
        m.WriteU16(unchecked(c.S0 + 0x50c), unchecked((ushort)c.A1));
        /* sh $a1, 0x50e($s0) */
        m.WriteU16(unchecked(c.S0 + 0x50e), unchecked((ushort)c.A1));
        /* sh $a1, 0x510($s0) */
        m.WriteU16(unchecked(c.S0 + 0x510), unchecked((ushort)c.A1));
        /* sb $a3, 0x518($s0) */
        m.WriteU8(unchecked(c.S0 + 0x518), unchecked((byte)c.A3));
        /* sb $a2, 0x520($s0) */
        m.WriteU8(unchecked(c.S0 + 0x520), unchecked((byte)c.A2));
        /* sb $zero, 0x521($s0) */
        m.WriteU8(unchecked(c.S0 + 0x521), unchecked((byte)0x0u));
        /* sb $zero, 0x4fd($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4fd), unchecked((byte)0x0u));
        /* sb $zero, 0x4fc($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4fc), unchecked((byte)0x0u));
        /* sb $zero, 0x524($s0) */
        m.WriteU8(unchecked(c.S0 + 0x524), unchecked((byte)0x0u));
        /* sb $zero, 0x525($s0) */
        m.WriteU8(unchecked(c.S0 + 0x525), unchecked((byte)0x0u));
        /* sb $zero, 0x4fe($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4fe), unchecked((byte)0x0u));
        /* sb $zero, 0x4fb($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4fb), unchecked((byte)0x0u));
        /* sb $zero, 0x4fa($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4fa), unchecked((byte)0x0u));
        /* sb $zero, 0x4f9($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4f9), unchecked((byte)0x0u));
        /* sb $zero, 0x4f8($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4f8), unchecked((byte)0x0u));
        /* lhu $v0, 0x34($v1) */
        c.V0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.V1 + 0x34)));
        /* sb $a2, 0x621($s0) */
        m.WriteU8(unchecked(c.S0 + 0x621), unchecked((byte)c.A2));
        /* sh $v0, 0x5fc($s0) */
        m.WriteU16(unchecked(c.S0 + 0x5fc), unchecked((ushort)c.V0));
        /* lhu $v0, 0x34($v1) */
        c.V0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.V1 + 0x34)));
        /* sh $v0, 0x5fc($s0) */
        m.WriteU16(unchecked(c.S0 + 0x5fc), unchecked((ushort)c.V0));
        /* lw $ra, 0x1c($sp) */
        c.RA = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x1c)));
        /* lw $s2, 0x18($sp) */
        c.S2 = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x18)));
        /* lw $s1, 0x14($sp) */
        c.S1 = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x14)));
        /* lw $s0, 0x10($sp) */
        c.S0 = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x10)));
        /* addiu $sp, $sp, 0x20 */
        c.SP = unchecked(c.SP + 0x20);
        
        return;
    }

    /// <summary>
    /// Update routine whose address func_8010B800 stores at +0x5f8. It sets +0x0 to 0xFFFF and
    /// +0x5ed to 1 and bumps +0x4c1 and +0x4f9. From +0x5ee = 19 it quarters the six colour
    /// halfwords; from 22 it clears +0x5ee and calls func_800573E8 with +0x5f0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010BAC8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BAC8u);
        /* addiu $sp, $sp, -0x18 */
        c.SP = unchecked(c.SP + (uint)-0x18);
        /* sw $s0, 0x10($sp) */
        m.WriteU32(unchecked(c.SP + 0x10), c.S0);
        /* or $s0, $a0, $zero */
        c.S0 = c.A0;
        /* sw $ra, 0x14($sp) */
        m.WriteU32(unchecked(c.SP + 0x14), c.RA);
        /* lhu $v0, 0x5ee($s0) */
        c.V0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S0 + 0x5ee)));
        /* bne $v0, $zero, .L8010BB18 */
        if (c.V0 != 0u) {
            /* addiu $v0, $zero, -0x1 */
            c.V0 = unchecked(0x0 + (uint)-0x1);
            // func_8010B800 and the reset at the end of this routine both leave +0x5ee at 0, so
            // the next call after either one runs func_800566F8 with the object in a0 and 0 in a1.
            // The −1 load is repeated because it is the delay-slot instruction.
            goto L_8010BB18;
        }
        /* addiu $v0, $zero, -0x1 */
        c.V0 = unchecked(0x0 + (uint)-0x1);
        /* addiu $a1, $zero, 0x0 */
        c.A1 = unchecked(0x0 + 0x0);
        /* jal 0x800566f8 */
        c.RA = 0x8010BAF0u;
        func_800566F8(c, m);
        /* addiu $v0, $zero, -0x1 */
        c.V0 = unchecked(0x0 + (uint)-0x1);
        L_8010BB18:
        /* sh $v0, 0x0($s0) */
        m.WriteU16(unchecked(c.S0 + 0x0), unchecked((ushort)c.V0));
        /* lbu $v0, 0x4c1($s0) */
        c.V0 = unchecked((uint)(byte)m.ReadU8(unchecked(c.S0 + 0x4c1)));
        /* addiu $v1, $zero, 0x1 */
        c.V1 = unchecked(0x0 + 0x1);
        /* sb $v1, 0x5ed($s0) */
        m.WriteU8(unchecked(c.S0 + 0x5ed), unchecked((byte)c.V1));
        /* lhu $v1, 0x5ee($s0) */
        c.V1 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S0 + 0x5ee)));
        /* addiu $v0, $v0, 0x1 */
        c.V0 = unchecked(c.V0 + 0x1);
        /* sb $v0, 0x4c1($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4c1), unchecked((byte)c.V0));
        /* lbu $v0, 0x4f9($s0) */
        c.V0 = unchecked((uint)(byte)m.ReadU8(unchecked(c.S0 + 0x4f9)));
        /* sltiu $v1, $v1, 0x13 */
        c.V1 = unchecked((uint)(c.V1 < 0x13u ? 1 : 0));
        /* addiu $v0, $v0, 0x1 */
        c.V0 = unchecked(c.V0 + 0x1);
        /* bne $v1, $zero, .L8010BB90 */
        if (c.V1 != 0u) {
            /* sb $v0, 0x4f9($s0) */
            m.WriteU8(unchecked(c.S0 + 0x4f9), unchecked((byte)c.V0));
            // Scaling runs only when +0x5ee is 19 (0x13) or more. Each of +0x4e2, +0x4e4, +0x4e6,
            // +0x51a, +0x51c and +0x51e is sign-extended from 16 bits and shifted right by 2, an
            // arithmetic quarter rounding toward minus infinity. From the start values, 248 goes
            // 62, 15, 3, 0; 88 goes 22, 5, 1, 0; 128 goes 32, 8, 2, 0. −5 becomes −2.
            goto L_8010BB90;
        }
        /* sb $v0, 0x4f9($s0) */
        m.WriteU8(unchecked(c.S0 + 0x4f9), unchecked((byte)c.V0));
        /* lhu $v0, 0x4e2($s0) */
        c.V0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S0 + 0x4e2)));
        /* lhu $v1, 0x4e4($s0) */
        c.V1 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S0 + 0x4e4)));
        /* lhu $a0, 0x51c($s0) */
        c.A0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S0 + 0x51c)));
        /* sll $v0, $v0, 16 */
        c.V0 = unchecked(0x0 + (c.V0 << 16));
        /* sra $v0, $v0, 18 */
        c.V0 = unchecked((uint)((int)(c.V0) >> 18));
        /* sll $v1, $v1, 16 */
        c.V1 = unchecked(0x0 + (c.V1 << 16));
        /* sra $v1, $v1, 18 */
        c.V1 = unchecked((uint)((int)(c.V1) >> 18));
        /* sh $v0, 0x4e2($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4e2), unchecked((ushort)c.V0));
        /* lhu $v0, 0x4e6($s0) */
        c.V0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S0 + 0x4e6)));
        /* sll $a0, $a0, 16 */
        c.A0 = unchecked(0x0 + (c.A0 << 16));
        /* sh $v1, 0x4e4($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4e4), unchecked((ushort)c.V1));
        /* lhu $v1, 0x51a($s0) */
        c.V1 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S0 + 0x51a)));
        /* sra $a0, $a0, 18 */
        c.A0 = unchecked((uint)((int)(c.A0) >> 18));
        /* sh $a0, 0x51c($s0) */
        m.WriteU16(unchecked(c.S0 + 0x51c), unchecked((ushort)c.A0));
        /* sll $v0, $v0, 16 */
        c.V0 = unchecked(0x0 + (c.V0 << 16));
        /* sra $v0, $v0, 18 */
        c.V0 = unchecked((uint)((int)(c.V0) >> 18));
        /* sll $v1, $v1, 16 */
        c.V1 = unchecked(0x0 + (c.V1 << 16));
        /* sh $v0, 0x4e6($s0) */
        m.WriteU16(unchecked(c.S0 + 0x4e6), unchecked((ushort)c.V0));
        /* lhu $v0, 0x51e($s0) */
        c.V0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S0 + 0x51e)));
        /* sra $v1, $v1, 18 */
        c.V1 = unchecked((uint)((int)(c.V1) >> 18));
        /* sh $v1, 0x51a($s0) */
        m.WriteU16(unchecked(c.S0 + 0x51a), unchecked((ushort)c.V1));
        /* sll $v0, $v0, 16 */
        c.V0 = unchecked(0x0 + (c.V0 << 16));
        /* sra $v0, $v0, 18 */
        c.V0 = unchecked((uint)((int)(c.V0) >> 18));
        /* sh $v0, 0x51e($s0) */
        m.WriteU16(unchecked(c.S0 + 0x51e), unchecked((ushort)c.V0));
        // Both paths meet here. +0x5ee values 19 to 21 scale but skip the reset below.
        L_8010BB90:
        /* lhu $v0, 0x5ee($s0) */
        c.V0 = unchecked((uint)(ushort)m.ReadU16(unchecked(c.S0 + 0x5ee)));
        /* sltiu $v0, $v0, 0x16 */
        c.V0 = unchecked((uint)(c.V0 < 0x16u ? 1 : 0));
        /* bne $v0, $zero, .L8010BBA4 */
        if (c.V0 == 0u) {
            /* lh $a0, 0x5f0($s0) */
            c.A0 = unchecked((uint)(int)(short)m.ReadU16(unchecked(c.S0 + 0x5f0)));
            /* sh $zero, 0x5ee($s0) */
            m.WriteU16(unchecked(c.S0 + 0x5ee), unchecked((ushort)0x0u));
            /* jal 0x800573e8 */
            c.RA = 0x8010BBA4u;
            // +0x5f0 is loaded and +0x5ee zeroed before this call, so a later call runs
            // func_800566F8 again.
            func_800573E8(c, m);
        }
        /* lw $ra, 0x14($sp) */
        c.RA = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x14)));
        /* lw $s0, 0x10($sp) */
        c.S0 = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x10)));
        /* addiu $sp, $sp, 0x18 */
        c.SP = unchecked(c.SP + 0x18);
        
        return;
    }

    /// <summary>
    /// Sets the shared state. The word at 0x800AA8F0 becomes 1 and 0x800AA8FC gets a0 sign-extended
    /// from its low 16 bits, so 0x8000 becomes −32768. 0x800AA8F8 gets the low byte of a1, 0 to
    /// 255, so 0x1FF stores 0xFF.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BBB4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BBB4u);
        /* lui $v1, 0x800b */
        c.V1 = unchecked(0x800bu << 16);
        /* addiu $v0, $zero, 0x1 */
        c.V0 = unchecked(0x0 + 0x1);
        /* sw $v0, -0x5710($v1) */
        m.WriteU32(unchecked(c.V1 + (uint)-0x5710), c.V0);
        /* lui $v0, 0x800b */
        c.V0 = unchecked(0x800bu << 16);
        /* sll $a0, $a0, 16 */
        c.A0 = unchecked(0x0 + (c.A0 << 16));
        /* sra $a0, $a0, 16 */
        c.A0 = unchecked((uint)((int)(c.A0) >> 16));
        /* sw $a0, -0x5704($v0) */
        m.WriteU32(unchecked(c.V0 + (uint)-0x5704), c.A0);
        /* lui $v0, 0x800b */
        c.V0 = unchecked(0x800bu << 16);
        /* andi $a1, $a1, 0xff */
        c.A1 = unchecked((uint)(c.A1 & 0xff));
        /* sw $a1, -0x5708($v0) */
        m.WriteU32(unchecked(c.V0 + (uint)-0x5708), c.A1);
        /* jr $ra */
        return;
    }

    /// <summary>
    /// Sets 0x800AA8F0 to 1 and adds the low byte of a0, read as signed, to the word at 0x800AA8F8:
    /// 0xFF subtracts 1, 0x7F adds 127, 0x80 subtracts 128. The sum wraps as an unsigned 32-bit
    /// value, so 0 plus 0xFF gives 0xFFFFFFFF.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BBE0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BBE0u);
        /* lui $v1, 0x800b */
        c.V1 = unchecked(0x800bu << 16);
        /* addiu $v0, $zero, 0x1 */
        c.V0 = unchecked(0x0 + 0x1);
        /* sw $v0, -0x5710($v1) */
        m.WriteU32(unchecked(c.V1 + (uint)-0x5710), c.V0);
        /* lui $v1, 0x800b */
        c.V1 = unchecked(0x800bu << 16);
        /* sll $a0, $a0, 24 */
        c.A0 = unchecked(0x0 + (c.A0 << 24));
        /* lw $v0, -0x5708($v1) */
        c.V0 = unchecked((uint)m.ReadU32(unchecked(c.V1 + (uint)-0x5708)));
        /* sra $a0, $a0, 24 */
        c.A0 = unchecked((uint)((int)(c.A0) >> 24));
        /* addu $v0, $v0, $a0 */
        c.V0 = unchecked(c.V0 + c.A0);
        /* sw $v0, -0x5708($v1) */
        m.WriteU32(unchecked(c.V1 + (uint)-0x5708), c.V0);
        /* jr $ra */
        return;
    }

    /// <summary>
    /// Zeroes 0x800AA8F8 and 0x800AA8F0. The word at 0x800AA8FC, set by func_8010BBB4, keeps its
    /// value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010BC08(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BC08u);
        /* lui $v0, 0x800b */
        c.V0 = unchecked(0x800bu << 16);
        /* sw $zero, -0x5708($v0) */
        m.WriteU32(unchecked(c.V0 + (uint)-0x5708), unchecked(0x0u));
        /* lui $v0, 0x800b */
        c.V0 = unchecked(0x800bu << 16);
        /* sw $zero, -0x5710($v0) */
        m.WriteU32(unchecked(c.V0 + (uint)-0x5710), unchecked(0x0u));
        /* jr $ra */
        return;
    }

    /// <summary>
    /// Fills a nine-word table at a0. +0x0, +0x4 and +0x10 get 0x80110F48, 0x80110F50 and
    /// 0x80110F78, the entry addresses of the three routines below. +0x14, +0x18 and +0x1c get
    /// 0x801110E8, 0x8011167C and 0x80111244, and +0x8, +0xc and +0x20 are zeroed. All nine slots
    /// are written, so nothing from the table's old contents survives.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110EF0_HAV_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110EF0u);
        /* lui $v0, 0x8011 */
        c.V0 = unchecked(0x8011u << 16);
        /* addiu $v0, $v0, 0xf48 */
        c.V0 = unchecked(c.V0 + 0xf48);
        /* sw $v0, 0x0($a0) */
        m.WriteU32(unchecked(c.A0 + 0x0), c.V0);
        /* lui $v0, 0x8011 */
        c.V0 = unchecked(0x8011u << 16);
        /* addiu $v0, $v0, 0xf50 */
        c.V0 = unchecked(c.V0 + 0xf50);
        /* sw $v0, 0x4($a0) */
        m.WriteU32(unchecked(c.A0 + 0x4), c.V0);
        /* lui $v0, 0x8011 */
        c.V0 = unchecked(0x8011u << 16);
        /* addiu $v0, $v0, 0x167c */
        c.V0 = unchecked(c.V0 + 0x167c);
        /* sw $v0, 0x18($a0) */
        m.WriteU32(unchecked(c.A0 + 0x18), c.V0);
        /* lui $v0, 0x8011 */
        c.V0 = unchecked(0x8011u << 16);
        /* addiu $v0, $v0, 0x1244 */
        c.V0 = unchecked(c.V0 + 0x1244);
        /* sw $v0, 0x1c($a0) */
        m.WriteU32(unchecked(c.A0 + 0x1c), c.V0);
        /* lui $v0, 0x8011 */
        c.V0 = unchecked(0x8011u << 16);
        /* addiu $v0, $v0, 0xf78 */
        c.V0 = unchecked(c.V0 + 0xf78);
        /* sw $v0, 0x10($a0) */
        m.WriteU32(unchecked(c.A0 + 0x10), c.V0);
        /* lui $v0, 0x8011 */
        c.V0 = unchecked(0x8011u << 16);
        /* addiu $v0, $v0, 0x10e8 */
        c.V0 = unchecked(c.V0 + 0x10e8);
        /* sw $zero, 0x8($a0) */
        m.WriteU32(unchecked(c.A0 + 0x8), unchecked(0x0u));
        /* sw $zero, 0xc($a0) */
        m.WriteU32(unchecked(c.A0 + 0xc), unchecked(0x0u));
        /* sw $zero, 0x20($a0) */
        m.WriteU32(unchecked(c.A0 + 0x20), unchecked(0x0u));
        /* sw $v0, 0x14($a0) */
        m.WriteU32(unchecked(c.A0 + 0x14), c.V0);
        /* jr $ra */
        return;
    }

    /// <summary>
    /// Returns at once without touching registers or memory. Its address fills slot +0x0 of the
    /// table built by ptr_80110EF0_HAV_rel2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F48_HAV_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110F48u);
        /* jr $ra */
        return;
    }

    /// <summary>
    /// Swaps a0 and a1, so func_8001FFA8 gets (a1, a0); a2 and a3 pass through unchanged. RA is
    /// saved because the jal overwrites it, and the callee's V0 is left for the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F50_HAV_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110F50u);
        /* addiu $sp, $sp, -0x18 */
        c.SP = unchecked(c.SP + (uint)-0x18);
        /* or $v0, $a0, $zero */
        c.V0 = c.A0;
        /* or $a0, $a1, $zero */
        c.A0 = c.A1;
        /* sw $ra, 0x10($sp) */
        m.WriteU32(unchecked(c.SP + 0x10), c.RA);
        /* or $a1, $v0, $zero */
        c.A1 = c.V0;
        /* jal 0x8001ffa8 */
        c.RA = 0x80110F68u;
        func_8001FFA8(c, m);
        /* lw $ra, 0x10($sp) */
        c.RA = unchecked((uint)m.ReadU32(unchecked(c.SP + 0x10)));
        /* addiu $sp, $sp, 0x18 */
        c.SP = unchecked(c.SP + 0x18);
        
        /* jr $ra */
        return;
    }

    /// <summary>
    /// Fills entry a0 of the table at 0x800D6B48, whose entries are 244 bytes (61 words) apart:
    /// ((a0·15)·4 + a0)·4, so entry 1 starts at 0x800D6C3C. Nothing limits a0, and the address
    /// wraps modulo 2^32. Only the listed words are written, up to +0xf0, the last word of an
    /// entry; others such as +0x4, +0xc and +0x78 keep what they held. Some numbers go to several
    /// slots: 0x569 to +0x0, +0xa8, +0xac and +0xbc; 0x560 to +0x74, +0x84, +0x88 and +0xb0; 0x571
    /// to +0x10, +0xcc and +0xd8. +0x1c gets 3, and +0xb4 and +0xe4 to +0xec get 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F78_HAV_rel2(CpuContext c, IMemory m)
    {
        // Loads and stores are interleaved, and A0, A1 and V1 are reloaded partway through, A0
        // losing the index once the entry address is formed. Moving a store past a reload changes
        // which number lands in its slot.
        CallRing.Enter(0x80110F78u);
        /* lui $v1, 0x800d */
        c.V1 = unchecked(0x800du << 16);
        /* addiu $v1, $v1, 0x6b48 */
        c.V1 = unchecked(c.V1 + 0x6b48);
        /* sll $v0, $a0, 4 */
        c.V0 = unchecked(0x0 + (c.A0 << 4));
        /* subu $v0, $v0, $a0 */
        c.V0 = unchecked(c.V0 - c.A0);
        /* sll $v0, $v0, 2 */
        c.V0 = unchecked(0x0 + (c.V0 << 2));
        /* addu $v0, $v0, $a0 */
        c.V0 = unchecked(c.V0 + c.A0);
        /* sll $v0, $v0, 2 */
        c.V0 = unchecked(0x0 + (c.V0 << 2));
        /* addu $v0, $v0, $v1 */
        c.V0 = unchecked(c.V0 + c.V1);
        /* addiu $v1, $zero, 0x57b */
        c.V1 = unchecked(0x0 + 0x57b);
        /* addiu $a2, $zero, 0x569 */
        c.A2 = unchecked(0x0 + 0x569);
        /* sw $v1, 0xe0($v0) */
        m.WriteU32(unchecked(c.V0 + 0xe0), c.V1);
        /* addiu $v1, $zero, 0x56a */
        c.V1 = unchecked(0x0 + 0x56a);
        /* sw $v1, 0x14($v0) */
        m.WriteU32(unchecked(c.V0 + 0x14), c.V1);
        /* addiu $v1, $zero, 0x3 */
        c.V1 = unchecked(0x0 + 0x3);
        /* sw $v1, 0x1c($v0) */
        m.WriteU32(unchecked(c.V0 + 0x1c), c.V1);
        /* addiu $v1, $zero, 0x570 */
        c.V1 = unchecked(0x0 + 0x570);
        /* addiu $a0, $zero, 0x571 */
        c.A0 = unchecked(0x0 + 0x571);
        /* addiu $a1, $zero, 0x572 */
        c.A1 = unchecked(0x0 + 0x572);
        /* sw $v1, 0xa0($v0) */
        m.WriteU32(unchecked(c.V0 + 0xa0), c.V1);
        /* addiu $v1, $zero, 0x573 */
        c.V1 = unchecked(0x0 + 0x573);
        /* sw $v1, 0xc8($v0) */
        m.WriteU32(unchecked(c.V0 + 0xc8), c.V1);
        /* addiu $v1, $zero, 0x575 */
        c.V1 = unchecked(0x0 + 0x575);
        /* sw $v1, 0xd0($v0) */
        m.WriteU32(unchecked(c.V0 + 0xd0), c.V1);
        /* addiu $v1, $zero, 0x576 */
        c.V1 = unchecked(0x0 + 0x576);
        /* sw $v1, 0xd4($v0) */
        m.WriteU32(unchecked(c.V0 + 0xd4), c.V1);
        /* addiu $v1, $zero, 0x578 */
        c.V1 = unchecked(0x0 + 0x578);
        /* sw $v1, 0xdc($v0) */
        m.WriteU32(unchecked(c.V0 + 0xdc), c.V1);
        /* addiu $v1, $zero, 0x579 */
        c.V1 = unchecked(0x0 + 0x579);
        /* sw $v1, 0x28($v0) */
        m.WriteU32(unchecked(c.V0 + 0x28), c.V1);
        /* addiu $v1, $zero, 0x56f */
        c.V1 = unchecked(0x0 + 0x56f);
        /* sw $v1, 0x8($v0) */
        m.WriteU32(unchecked(c.V0 + 0x8), c.V1);
        /* addiu $v1, $zero, 0x589 */
        c.V1 = unchecked(0x0 + 0x589);
        /* sw $v1, 0x34($v0) */
        m.WriteU32(unchecked(c.V0 + 0x34), c.V1);
        /* addiu $v1, $zero, 0x58a */
        c.V1 = unchecked(0x0 + 0x58a);
        /* sw $v1, 0x38($v0) */
        m.WriteU32(unchecked(c.V0 + 0x38), c.V1);
        /* addiu $v1, $zero, 0x58f */
        c.V1 = unchecked(0x0 + 0x58f);
        /* sw $v1, 0x3c($v0) */
        m.WriteU32(unchecked(c.V0 + 0x3c), c.V1);
        /* addiu $v1, $zero, 0x590 */
        c.V1 = unchecked(0x0 + 0x590);
        /* sw $v1, 0x40($v0) */
        m.WriteU32(unchecked(c.V0 + 0x40), c.V1);
        /* addiu $v1, $zero, 0x58d */
        c.V1 = unchecked(0x0 + 0x58d);
        /* sw $v1, 0x44($v0) */
        m.WriteU32(unchecked(c.V0 + 0x44), c.V1);
        /* addiu $v1, $zero, 0x58e */
        c.V1 = unchecked(0x0 + 0x58e);
        /* sw $v1, 0x48($v0) */
        m.WriteU32(unchecked(c.V0 + 0x48), c.V1);
        /* addiu $v1, $zero, 0x58b */
        c.V1 = unchecked(0x0 + 0x58b);
        /* sw $v1, 0x4c($v0) */
        m.WriteU32(unchecked(c.V0 + 0x4c), c.V1);
        /* addiu $v1, $zero, 0x58c */
        c.V1 = unchecked(0x0 + 0x58c);
        /* sw $v1, 0x50($v0) */
        m.WriteU32(unchecked(c.V0 + 0x50), c.V1);
        /* addiu $v1, $zero, 0x585 */
        c.V1 = unchecked(0x0 + 0x585);
        /* sw $v1, 0x54($v0) */
        m.WriteU32(unchecked(c.V0 + 0x54), c.V1);
        /* addiu $v1, $zero, 0x586 */
        c.V1 = unchecked(0x0 + 0x586);
        /* sw $v1, 0x58($v0) */
        m.WriteU32(unchecked(c.V0 + 0x58), c.V1);
        /* addiu $v1, $zero, 0x587 */
        c.V1 = unchecked(0x0 + 0x587);
        /* sw $v1, 0x5c($v0) */
        m.WriteU32(unchecked(c.V0 + 0x5c), c.V1);
        /* addiu $v1, $zero, 0x588 */
        c.V1 = unchecked(0x0 + 0x588);
        /* sw $v1, 0x60($v0) */
        m.WriteU32(unchecked(c.V0 + 0x60), c.V1);
        /* addiu $v1, $zero, 0x583 */
        c.V1 = unchecked(0x0 + 0x583);
        /* sw $v1, 0x64($v0) */
        m.WriteU32(unchecked(c.V0 + 0x64), c.V1);
        /* addiu $v1, $zero, 0x584 */
        c.V1 = unchecked(0x0 + 0x584);
        /* sw $v1, 0x68($v0) */
        m.WriteU32(unchecked(c.V0 + 0x68), c.V1);
        /* addiu $v1, $zero, 0x55c */
        c.V1 = unchecked(0x0 + 0x55c);
        /* sw $a0, 0x10($v0) */
        m.WriteU32(unchecked(c.V0 + 0x10), c.A0);
        /* sw $a0, 0xcc($v0) */
        m.WriteU32(unchecked(c.V0 + 0xcc), c.A0);
        /* sw $a0, 0xd8($v0) */
        m.WriteU32(unchecked(c.V0 + 0xd8), c.A0);
        /* addiu $a0, $zero, 0x560 */
        c.A0 = unchecked(0x0 + 0x560);
        /* sw $a1, 0xc4($v0) */
        m.WriteU32(unchecked(c.V0 + 0xc4), c.A1);
        /* sw $a1, 0xc0($v0) */
        m.WriteU32(unchecked(c.V0 + 0xc0), c.A1);
        /* addiu $a1, $zero, 0x55e */
        c.A1 = unchecked(0x0 + 0x55e);
        /* sw $v1, 0x6c($v0) */
        m.WriteU32(unchecked(c.V0 + 0x6c), c.V1);
        /* sw $v1, 0x80($v0) */
        m.WriteU32(unchecked(c.V0 + 0x80), c.V1);
        /* addiu $v1, $zero, 0x561 */
        c.V1 = unchecked(0x0 + 0x561);
        /* sw $a2, 0x0($v0) */
        m.WriteU32(unchecked(c.V0 + 0x0), c.A2);
        /* sw $a0, 0xb0($v0) */
        m.WriteU32(unchecked(c.V0 + 0xb0), c.A0);
        /* sw $a1, 0x7c($v0) */
        m.WriteU32(unchecked(c.V0 + 0x7c), c.A1);
        /* sw $v1, 0x8c($v0) */
        m.WriteU32(unchecked(c.V0 + 0x8c), c.V1);
        /* addiu $v1, $zero, 0x5ae */
        c.V1 = unchecked(0x0 + 0x5ae);
        /* sw $v1, 0x9c($v0) */
        m.WriteU32(unchecked(c.V0 + 0x9c), c.V1);
        /* addiu $v1, $zero, 0x5a7 */
        c.V1 = unchecked(0x0 + 0x5a7);
        /* sw $v1, 0xa4($v0) */
        m.WriteU32(unchecked(c.V0 + 0xa4), c.V1);
        /* addiu $v1, $zero, 0x5a5 */
        c.V1 = unchecked(0x0 + 0x5a5);
        /* sw $a0, 0x88($v0) */
        m.WriteU32(unchecked(c.V0 + 0x88), c.A0);
        /* sw $a0, 0x84($v0) */
        m.WriteU32(unchecked(c.V0 + 0x84), c.A0);
        /* sw $a1, 0x70($v0) */
        m.WriteU32(unchecked(c.V0 + 0x70), c.A1);
        /* sw $a0, 0x74($v0) */
        m.WriteU32(unchecked(c.V0 + 0x74), c.A0);
        /* sw $a2, 0xa8($v0) */
        m.WriteU32(unchecked(c.V0 + 0xa8), c.A2);
        /* sw $a2, 0xac($v0) */
        m.WriteU32(unchecked(c.V0 + 0xac), c.A2);
        /* sw $zero, 0xb4($v0) */
        m.WriteU32(unchecked(c.V0 + 0xb4), unchecked(0x0u));
        /* sw $a2, 0xbc($v0) */
        m.WriteU32(unchecked(c.V0 + 0xbc), c.A2);
        /* sw $zero, 0xe4($v0) */
        m.WriteU32(unchecked(c.V0 + 0xe4), unchecked(0x0u));
        /* sw $zero, 0xe8($v0) */
        m.WriteU32(unchecked(c.V0 + 0xe8), unchecked(0x0u));
        /* sw $zero, 0xec($v0) */
        m.WriteU32(unchecked(c.V0 + 0xec), unchecked(0x0u));
        /* sw $v1, 0xf0($v0) */
        m.WriteU32(unchecked(c.V0 + 0xf0), c.V1);
        /* jr $ra */
        return;
    }

}
