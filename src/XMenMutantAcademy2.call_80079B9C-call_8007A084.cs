namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Interpolates a track of word keys into S4 output words at S3, one word per frame index.
        /// It then rewrites every key's packed word through func_80074518. T0, S3 and S4 are
        /// inputs. No frame is pushed here. The 0x28-byte frame popped at the end must already hold
        /// RA and S0 to S4 at SP+0x10 to SP+0x24, the layout func_80079D3C saves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_80079B9C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80079B9Cu);

            // addiu $a0, $t0, -0x2
            c.A0 = unchecked(c.T0 + 0xFFFFFFFE);
            // lw $t2, 0x0($a0)
            c.T2 = m.ReadU32(c.A0 + 0x00000000u);
            // T2 is the number of extra words per key, read from the word that starts two bytes
            // before T0. A zero there stands for 15.
            if (c.T2 != 0x00000000u) {
                // addiu $a0, $a0, 0x4
                c.A0 = unchecked(c.A0 + 0x00000004);
            }
            else {
                // addiu $a0, $a0, 0x4
                c.A0 = unchecked(c.A0 + 0x00000004);
                // ori $t2, $zero, 0xf
                c.T2 = 0x0000000Fu | 0;
            }
            // addu $t0, $a0, $zero
            c.T0 = c.A0;
            // With S4 at zero or below, no frame is written and S3 is left as it was. Otherwise
            // the key stride is T3 = T2*4 + 8. For example, T2 = 3 gives 20 bytes, and T2 = 15
            // gives 68 bytes (0x44), the stride call_8007A084 uses.
            if ((int)(c.S4) <= 0)
            {
                // addu $a3, $zero, $zero
                c.A3 = 0x00000000u;
            }
            else
            {
                // addu $a3, $zero, $zero
                c.A3 = 0x00000000u;
                // sll $v0, $t2, 2
                c.V0 = unchecked(c.T2 << 2);
                // addiu $t3, $v0, 0x8
                c.T3 = unchecked(c.V0 + 0x00000008);
                // A3 runs over frames 0 to S4-1. Every frame rescans the keys from the first one,
                // so no position carries over between frames.
                while (true)
                {
                    // addu $a0, $t0, $zero
                    c.A0 = c.T0;
                    // lw $s2, 0x0($a0)
                    c.S2 = m.ReadU32(c.A0 + 0x00000000u);
                    // addiu $a0, $a0, 0x4
                    c.A0 = unchecked(c.A0 + 0x00000004);
                    // addu $a1, $a0, $zero
                    c.A1 = c.A0;
                    // addiu $v1, $s2, -0x1
                    c.V1 = unchecked((uint)((int)c.S2 + -1));
                    // A key count of 1 or less makes V1 <= 0. This leaves A0 and A1 both on the
                    // first key, which the zero-span branch then handles.
                    if ((int)(c.V1) <= 0)
                    {
                        // addu $s0, $zero, $zero
                        c.S0 = 0x00000000u;
                    }
                    else
                    {
                        // addu $s0, $zero, $zero
                        c.S0 = 0x00000000u;
                        // The scan stops at the first key whose time is not below frame A3,
                        // leaving A0 there and A1 on the key before. If every earlier key is below
                        // the frame, it stops on key count-1. Times compare as signed ints.
                        while (true)
                        {
                            // lw $v0, 0x0($a0)
                            c.V0 = m.ReadU32(c.A0 + 0x00000000u);
                            c.V0 = (uint)((int)(c.V0) < (int)(c.A3) ? 1 : 0);
                            if (c.V0 == 0x00000000u) {
                                // A first key already at or past the frame leaves A1 equal to A0,
                                // so the span comes out zero.
                                goto L_80079C30;
                            }
                            // addu $a1, $a0, $zero
                            c.A1 = c.A0;
                            // addiu $s0, $s0, 0x1
                            c.S0 = unchecked(c.S0 + 0x00000001);
                            // slt $v0, $s0, $v1
                            c.V0 = (uint)((int)(c.S0) < (int)(c.V1) ? 1 : 0);
                            if (c.V0 == 0x00000000u) {
                                break;
                            }
                            // addu $a0, $a0, $t3
                            c.A0 = unchecked(c.A0 + c.T3);
                        }
                        // addu $a0, $a0, $t3
                        c.A0 = unchecked(c.A0 + c.T3);
                    }
                    // Key layout: time word at +0, packed value word at +8. A1 is the earlier key
                    // and A0 the later one.
                    L_80079C30: ;
                    // lw $v1, 0x0($a1)
                    c.V1 = m.ReadU32(c.A1 + 0x00000000u);
                    // addiu $a1, $a1, 0x4
                    c.A1 = unchecked(c.A1 + 0x00000004);
                    // lw $v0, 0x0($a0)
                    c.V0 = m.ReadU32(c.A0 + 0x00000000u);
                    // addiu $a0, $a0, 0x4
                    c.A0 = unchecked(c.A0 + 0x00000004);
                    // subu $a2, $v0, $v1
                    c.A2 = unchecked(c.V0 - c.V1);
                    // A zero span (equal times, or both pointers on one key) takes the later key's
                    // value unscaled and skips the divide below. The value is the low 11 bits
                    // minus 0x400, doubled: 0x7FF gives 2046, 0x400 gives 0, and 0 gives -2048.
                    if (c.A2 != 0x00000000u) {
                        // subu $t1, $a3, $v1
                        c.T1 = unchecked(c.A3 - c.V1);
                    }
                    else {
                        // subu $t1, $a3, $v1
                        c.T1 = unchecked(c.A3 - c.V1);
                        // lw $v1, 0x4($a0)
                        c.V1 = m.ReadU32(c.A0 + 0x00000004u);
                        // andi $v0, $v1, 0x7ff
                        c.V0 = (c.V1 & 0x000007FFu);
                        // addiu $v0, $v0, -0x400
                        c.V0 = unchecked(c.V0 + 0xFFFFFC00);
                        // sll $v0, $v0, 1
                        c.V0 = unchecked(c.V0 << 1);
                        goto L_80079CE8;
                    }
                    // lw $v1, 0x4($a0)
                    c.V1 = m.ReadU32(c.A0 + 0x00000004u);
                    // andi $v0, $v1, 0x7ff
                    c.V0 = (c.V1 & 0x000007FFu);
                    // addiu $v0, $v0, -0x400
                    c.V0 = unchecked(c.V0 + 0xFFFFFC00);
                    // lw $v1, 0x4($a1)
                    c.V1 = m.ReadU32(c.A1 + 0x00000004u);
                    // sll $v0, $v0, 1
                    c.V0 = unchecked(c.V0 << 1);
                    // andi $v1, $v1, 0x7ff
                    c.V1 = (c.V1 & 0x000007FFu);
                    // addiu $v1, $v1, -0x400
                    c.V1 = unchecked(c.V1 + 0xFFFFFC00);
                    // sll $v1, $v1, 1
                    c.V1 = unchecked(c.V1 << 1);
                    // subu $v0, $v0, $v1
                    c.V0 = unchecked(c.V0 - c.V1);
                    // mult $v0, $t1
                    {
                        // The product is formed as a signed 64-bit value split into HI and LO, but
                        // only LO is used afterwards. A (later - earlier) * elapsed product beyond
                        // the int range therefore wraps before the divide.
                        long _p = (long)(int)(c.V0) * (long)(int)(c.T1);
                        c.LO = (uint)_p;
                        c.HI = (uint)(_p >> 32);
                    }
                    // mflo $t1
                    c.T1 = c.LO;
                    // div $zero, $t1, $a2
                    if (c.A2 != 0x00000000u) {
                        // In C#, int.MinValue / -1 throws, so that one pair is given LO =
                        // 0x80000000 and HI = 0 by hand.
                        if (c.T1 == 0x80000000u && c.A2 == 0xFFFFFFFFu) {
                            c.LO = 0x80000000u;
                            c.HI = 0x00000000u;
                        }
                        else {
                            // C# int division truncates toward zero, so -7/2 gives -3. Example:
                            // keys at times 10 and 20 with fields 0x500 (512) and 0x300 (-512), at
                            // frame 15. The result is (-1024*5)/10 = -512, plus 512 gives 0.
                            c.LO = (uint)((int)(c.T1) / (int)(c.A2));
                            c.HI = (uint)((int)(c.T1) % (int)(c.A2));
                        }
                    }
                    // A zero divisor leaves LO and HI untouched and goes to Bios.Break with code
                    // 7. Code 6 below is used for 0x80000000 / -1.
                    if (c.A2 == 0x00000000u) {
                        // break 7
                        Bios.Break(c, m);
                    }
                    // li $at, 0xffffffff
                    c.At = 0xFFFFFFFFu;
                    if (c.A2 != c.At) {
                        // li $at, 0x80000000
                        c.At = 0x80000000u;
                    }
                    else {
                        // li $at, 0x80000000
                        c.At = 0x80000000u;
                        if (c.T1 == c.At) {
                            // break 6
                            Bios.Break(c, m);
                        }
                    }
                    // mflo $v0
                    c.V0 = c.LO;
                    // addu $v0, $v1, $v0
                    c.V0 = unchecked(c.V1 + c.V0);
                    // Both the zero-span and the interpolated paths store their value here.
                    L_80079CE8: ;
                    // sw $v0, 0x0($s3)
                    m.WriteU32(c.S3 + 0x00000000u, c.V0);
                    // addiu $a3, $a3, 0x1
                    c.A3 = unchecked(c.A3 + 0x00000001);
                    // slt $v0, $a3, $s4
                    c.V0 = (uint)((int)(c.A3) < (int)(c.S4) ? 1 : 0);
                    // S3 ends one word past the last write. For example, S4 = 3 writes S3, S3+4
                    // and S3+8 and leaves S3+12.
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addiu $s3, $s3, 0x4
                    c.S3 = unchecked(c.S3 + 0x00000004);
                }
                // addiu $s3, $s3, 0x4
                c.S3 = unchecked(c.S3 + 0x00000004);
            }
            // addu $a0, $t0, $zero
            c.A0 = c.T0;
            // lw $s2, 0x0($a0)
            c.S2 = m.ReadU32(c.A0 + 0x00000000u);
            // addiu $a0, $a0, 0x8
            c.A0 = unchecked(c.A0 + 0x00000008);
            // T0 was not advanced, so this pass re-reads the same key count. It visits the same
            // value words at key+8 with the same T2*4+8 stride.
            if ((int)(c.S2) <= 0)
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
            }
            else
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
                // sll $v0, $t2, 2
                c.V0 = unchecked(c.T2 << 2);
                // addiu $s3, $v0, 0x8
                c.S3 = unchecked(c.V0 + 0x00000008);
                // addiu $s1, $a0, 0x4
                c.S1 = unchecked(c.A0 + 0x00000004);
                // Each value word is split into two fields. Bits 31..21, minus 0x400 and doubled,
                // go to A0. Bits 20..11, negated and doubled, go to A1. A2 is 0. For example,
                // 0x80100400 gives A0 = 0 and A1 = -1024. The low 11 bits used by the first pass
                // are not passed on.
                while (true)
                {
                    // addu $a2, $zero, $zero
                    c.A2 = 0x00000000u;
                    // lw $v1, 0x0($s1)
                    c.V1 = m.ReadU32(c.S1 + 0x00000000u);
                    // addiu $s0, $s0, 0x1
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    // srl $a0, $v1, 21
                    c.A0 = (c.V1 >> 21);
                    // addiu $a0, $a0, -0x400
                    c.A0 = unchecked(c.A0 + 0xFFFFFC00);
                    // sll $a0, $a0, 1
                    c.A0 = unchecked(c.A0 << 1);
                    // srl $a1, $v1, 11
                    c.A1 = (c.V1 >> 11);
                    // andi $a1, $a1, 0x3ff
                    c.A1 = (c.A1 & 0x000003FFu);
                    // subu $a1, $zero, $a1
                    c.A1 = unchecked(0x00000000u - c.A1);
                    // sll $a1, $a1, 1
                    c.A1 = unchecked(c.A1 << 1);
                    // jal func_80074518
                    c.RA = 0x80079D0Cu;
                    // The result overwrites the packed word in place, so this pass has to follow
                    // the interpolation above. A second run over the same keys would read these
                    // results as packed input.
                    func_80074518(c, m);
                    // sw $v0, 0x0($s1)
                    m.WriteU32(c.S1 + 0x00000000u, c.V0);
                    // slt $v0, $s0, $s2
                    c.V0 = (uint)((int)(c.S0) < (int)(c.S2) ? 1 : 0);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addu $s1, $s1, $s3
                    c.S1 = unchecked(c.S1 + c.S3);
                }
                // addu $s1, $s1, $s3
                c.S1 = unchecked(c.S1 + c.S3);
            }
            // Restores RA and S0 to S4 from the 0x28-byte frame at SP and drops it.
            c.RA = m.ReadU32(c.SP + 0x00000024u);
            c.S4 = m.ReadU32(c.SP + 0x00000020u);
            c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
            c.S2 = m.ReadU32(c.SP + 0x00000018u);
            c.S1 = m.ReadU32(c.SP + 0x00000014u);
            c.S0 = m.ReadU32(c.SP + 0x00000010u);
            c.SP = unchecked(c.SP + 0x28);
            return;
        }

        /// <summary>
        /// A0 picks a 16-byte record through a table of signed halfwords. Record word 0 is a type,
        /// word 1 (A2) scales the sizes below, and word 3 (S0) is a data pointer. Types 2 to 7
        /// select a handler from a table of 4-byte code addresses. Some handlers finish in another
        /// routine. The others locate the entries that follow the data, and V0 returns an entry
        /// address or 0. A1 is kept in S4 as the entry count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80079D3C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80079D3Cu);

            // addiu $sp, $sp, -0x28
            c.SP = unchecked(c.SP + 0xFFFFFFD8);
            // sw $s4, 0x20($sp)
            m.WriteU32(c.SP + 0x00000020u, c.S4);
            // lui $v0, 0x800f
            c.V0 = 0x800F0000u;
            // addiu $v0, $v0, -0x6968
            c.V0 = unchecked(c.V0 + 0xFFFF9698);
            // sll $a0, $a0, 1
            c.A0 = unchecked(c.A0 << 1);
            // addu $a0, $a0, $v0
            c.A0 = unchecked(c.A0 + c.V0);
            // lui $v1, 0x800f
            c.V1 = 0x800F0000u;
            // sw $ra, 0x24($sp)
            m.WriteU32(c.SP + 0x00000024u, c.RA);
            // sw $s3, 0x1c($sp)
            m.WriteU32(c.SP + 0x0000001Cu, c.S3);
            // sw $s2, 0x18($sp)
            m.WriteU32(c.SP + 0x00000018u, c.S2);
            // sw $s1, 0x14($sp)
            m.WriteU32(c.SP + 0x00000014u, c.S1);
            // sw $s0, 0x10($sp)
            m.WriteU32(c.SP + 0x00000010u, c.S0);
            // lh $v0, 0x0($a0)
            c.V0 = unchecked((uint)(short)m.ReadU16(c.A0 + 0x00000000u));
            // addiu $v1, $v1, 0x4c78
            c.V1 = unchecked(c.V1 + 0x00004C78);
            // sll $v0, $v0, 4
            c.V0 = unchecked(c.V0 << 4);
            // addu $v0, $v0, $v1
            c.V0 = unchecked(c.V0 + c.V1);
            // lw $s0, 0xc($v0)
            c.S0 = m.ReadU32(c.V0 + 0x0000000Cu);
            // lw $a2, 0x4($v0)
            c.A2 = m.ReadU32(c.V0 + 0x00000004u);
            // lh $a0, -0x2($s0)
            c.A0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0xFFFFFFFE));
            // lw $v0, 0x0($v0)
            c.V0 = m.ReadU32(c.V0 + 0x00000000u);
            // The signed halfword just before the data pointer is a count; zero stands for 15, as
            // in call_80079B9C.
            if (c.A0 != 0x00000000u) {
                // addu $s4, $a1, $zero
                c.S4 = c.A1;
            }
            else {
                // addu $s4, $a1, $zero
                c.S4 = c.A1;
                // ori $a0, $zero, 0xf
                c.A0 = 0x0000000Fu | 0;
            }
            // addiu $v1, $v0, -0x2
            c.V1 = unchecked(c.V0 + 0xFFFFFFFE);
            // sltiu $v0, $v1, 0x6
            c.V0 = (uint)(c.V1 < 0x00000006u ? 1 : 0);
            // V1 = type - 2 is compared unsigned, so types 0 and 1 wrap to large values and fail
            // like types 8 and up. For example, type 1 gives 0xFFFFFFFF and type 8 gives 6. All of
            // these return 0.
            if (c.V0 == 0x00000000u) {
                // addu $a1, $s0, $zero
                c.A1 = c.S0;
            }
            else {
                // addu $a1, $s0, $zero
                c.A1 = c.S0;
                // lui $v0, 0x800a
                c.V0 = 0x800A0000u;
                // addiu $v0, $v0, -0x57e4
                c.V0 = unchecked(c.V0 + 0xFFFFA81C);
                // sll $v1, $v1, 2
                c.V1 = unchecked(c.V1 << 2);
                // addu $v1, $v1, $v0
                c.V1 = unchecked(c.V1 + c.V0);
                // lw $v0, 0x0($v1)
                c.V0 = m.ReadU32(c.V1 + 0x00000000u);
                // The table word is a code address. Known targets jump to the labels below. Any
                // other value, including one that misses every check inside a range, goes to
                // Dispatcher.Call with that address in V0.
                uint __sw_val = c.V0;
                if (__sw_val <= 0x80079E48u) {
                    if (__sw_val <= 0x80079DE4u) {
                        if (__sw_val == 0x80079DC8u) {
                            goto L_80079DC8;
                        }
                        if (__sw_val == 0x80079DE4u) {
                            goto L_80079DE4;
                        }
                    }
                    else {
                        if (__sw_val == 0x80079E04u) {
                            goto L_80079E04;
                        }
                        if (__sw_val == 0x80079E20u) {
                            goto L_80079E20;
                        }
                        if (__sw_val == 0x80079E48u) {
                            goto L_80079E48;
                        }
                    }
                }
                else {
                    if (__sw_val <= 0x80079FE8u) {
                        if (__sw_val == 0x80079E58u) {
                            goto L_80079E58;
                        }
                        if (__sw_val == 0x80079FB8u) {
                            goto L_80079FB8;
                        }
                        if (__sw_val == 0x80079FE8u) {
                            goto L_80079FE8;
                        }
                        goto L_dispatch;
                    }
                    if (__sw_val == 0x8007A01Cu) {
                        goto L_8007A01C;
                    }
                    if (__sw_val == 0x8007A084u) {
                        goto L_8007A084;
                    }
                    if (__sw_val == 0x8007A180u) {
                        goto L_8007A180;
                    }
                    goto L_dispatch;
                    // These targets finish in separate routines that pop this method's 0x28-byte
                    // frame themselves, so L_return must not run after them.
                    L_80079FB8: ;
                    ptr_80079FB8(c, m);
                    return;
                    L_80079FE8: ;
                    call_80079FE8(c, m);
                    return;
                    L_8007A01C: ;
                    call_8007A01C(c, m);
                    return;
                    L_8007A084: ;
                    call_8007A084(c, m);
                    return;
                    L_8007A180: ;
                    call_8007A180(c, m);
                    return;
                }
                // After the call by address, this method returns without running its own epilogue.
                L_dispatch: ;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                return;
                // Adds A0*A2*12 bytes to A1, then falls into L_80079DE4's sum. For A0 = 15 and A2
                // = 2, that is 360 here plus 192 below, 552 bytes in all.
                L_80079DC8: ;
                // sll $v0, $a2, 1
                c.V0 = unchecked(c.A2 << 1);
                // addu $v0, $v0, $a2
                c.V0 = unchecked(c.V0 + c.A2);
                // sll $v0, $v0, 1
                c.V0 = unchecked(c.V0 << 1);
                // mult $a0, $v0
                {
                    long _p = (long)(int)(c.A0) * (long)(int)(c.V0);
                    c.LO = (uint)_p;
                    c.HI = (uint)(_p >> 32);
                }
                // mflo $a3
                c.A3 = c.LO;
                // sll $v0, $a3, 1
                c.V0 = unchecked(c.A3 << 1);
                // addu $a1, $a1, $v0
                c.A1 = unchecked(c.A1 + c.V0);
                // S0 = A1 + (3*A0 + 3)*A2*2. For A0 = 15 and A2 = 2 this adds 48*2*2 = 192.
                L_80079DE4: ;
                // sll $v0, $a0, 1
                c.V0 = unchecked(c.A0 << 1);
                // addu $v0, $v0, $a0
                c.V0 = unchecked(c.V0 + c.A0);
                // addiu $v0, $v0, 0x3
                c.V0 = unchecked(c.V0 + 0x00000003);
                // mult $v0, $a2
                {
                    long _p = (long)(int)(c.V0) * (long)(int)(c.A2);
                    c.LO = (uint)_p;
                    c.HI = (uint)(_p >> 32);
                }
                // mflo $a3
                c.A3 = c.LO;
                // sll $v0, $a3, 1
                c.V0 = unchecked(c.A3 << 1);
                // addu $s0, $a1, $v0
                c.S0 = unchecked(c.A1 + c.V0);
                goto L_align;
                // S0 = A1 + 2 + (A0 + 1)*A2*4. For A0 = 15 and A2 = 2 this adds 2 + 128 = 130,
                // which L_align rounds to 132.
                L_80079E04: ;
                // addiu $v0, $a0, 0x1
                c.V0 = unchecked(c.A0 + 0x00000001);
                // mult $v0, $a2
                {
                    long _p = (long)(int)(c.V0) * (long)(int)(c.A2);
                    c.LO = (uint)_p;
                    c.HI = (uint)(_p >> 32);
                }
                // addiu $s0, $a1, 0x2
                c.S0 = unchecked(c.A1 + 0x00000002);
                // mflo $a3
                c.A3 = c.LO;
                // sll $v0, $a3, 2
                c.V0 = unchecked(c.A3 << 2);
                // addu $s0, $s0, $v0
                c.S0 = unchecked(c.S0 + c.V0);
                goto L_align;
                // The factor here is the signed halfword h at A1, not A2. S0 = A1 + 2 + (3*A0 +
                // 4)*h*2, so A0 = 15 and h = 3 add 2 + 294 = 296.
                L_80079E20: ;
                // lh $v1, 0x0($a1)
                c.V1 = unchecked((uint)(short)m.ReadU16(c.A1 + 0x00000000u));
                // sll $v0, $a0, 1
                c.V0 = unchecked(c.A0 << 1);
                // addu $v0, $v0, $a0
                c.V0 = unchecked(c.V0 + c.A0);
                // addiu $v0, $v0, 0x4
                c.V0 = unchecked(c.V0 + 0x00000004);
                // mult $v0, $v1
                {
                    long _p = (long)(int)(c.V0) * (long)(int)(c.V1);
                    c.LO = (uint)_p;
                    c.HI = (uint)(_p >> 32);
                }
                // addiu $v1, $a1, 0x2
                c.V1 = unchecked(c.A1 + 0x00000002);
                // mflo $a3
                c.A3 = c.LO;
                // sll $v0, $a3, 1
                c.V0 = unchecked(c.A3 << 1);
                // addu $s0, $v1, $v0
                c.S0 = unchecked(c.V1 + c.V0);
                goto L_align;
                // The factor is the word w at A1+2. S0 = old A1 + 6 + (A0 + 2)*w*4, so A0 = 15 and
                // w = 1 add 6 + 68 = 74, aligned to 76.
                L_80079E48: ;
                // addiu $a1, $a1, 0x2
                c.A1 = unchecked(c.A1 + 0x00000002);
                // lw $v1, 0x0($a1)
                c.V1 = m.ReadU32(c.A1 + 0x00000000u);
                // addiu $v0, $a0, 0x2
                c.V0 = unchecked(c.A0 + 0x00000002);
                goto L_multiply;
                // Same as L_80079E48 but with A0 + 3. A0 = 15 and w = 1 add 6 + 72 = 78, aligned
                // to 80.
                L_80079E58: ;
                // addiu $a1, $a1, 0x2
                c.A1 = unchecked(c.A1 + 0x00000002);
                // lw $v1, 0x0($a1)
                c.V1 = m.ReadU32(c.A1 + 0x00000000u);
                // addiu $v0, $a0, 0x3
                c.V0 = unchecked(c.A0 + 0x00000003);
                L_multiply: ;
                // mult $v0, $v1
                {
                    long _p = (long)(int)(c.V0) * (long)(int)(c.V1);
                    c.LO = (uint)_p;
                    c.HI = (uint)(_p >> 32);
                }
                // addiu $v1, $a1, 0x4
                c.V1 = unchecked(c.A1 + 0x00000004);
                // mflo $a3
                c.A3 = c.LO;
                // sll $v0, $a3, 2
                c.V0 = unchecked(c.A3 << 2);
                // addu $s0, $v1, $v0
                c.S0 = unchecked(c.V1 + c.V0);
                goto L_align;
            }
            // Types outside 2 to 7 and the search below reach this point; V0 = 0 means no entry.
            L_notfound: ;
            // addu $v0, $zero, $zero
            c.V0 = 0x00000000u;
            goto L_return;
            // Rounds S0 up to a multiple of 4: an offset of 0x82 becomes 0x84, and 0x84 stays.
            L_align: ;
            // addiu $s0, $s0, 0x3
            c.S0 = unchecked(c.S0 + 0x00000003);
            // addiu $v0, $zero, -0x4
            c.V0 = 0xFFFFFFFCu;
            // and $s0, $s0, $v0
            c.S0 = (c.S0 & c.V0);
            // With S4 <= 0 the walk is skipped and only the entry at S0 is compared. Each step
            // covers 12 + A2*12 bytes, rounded up to a word. For example, A2 = 2 moves S0 from
            // 0x100 to 0x124.
            if ((int)(c.S4) <= 0)
            {
                // addu $s1, $zero, $zero
                c.S1 = 0x00000000u;
            }
            else
            {
                // addu $s1, $zero, $zero
                c.S1 = 0x00000000u;
                // lui $s3, 0x800b
                c.S3 = 0x800B0000u;
                // sll $v0, $a2, 1
                c.V0 = unchecked(c.A2 << 1);
                // addu $v0, $v0, $a2
                c.V0 = unchecked(c.V0 + c.A2);
                // sll $s2, $v0, 2
                c.S2 = unchecked(c.V0 << 2);
                // addiu $a0, $s3, -0x54d0
                c.A0 = unchecked(c.S3 + 0xFFFFAB30);
                // A0 is reloaded with the same fixed string address before every strcmp call,
                // because argument registers are not preserved across a call.
                while (true)
                {
                    // addu $a1, $s0, $zero
                    c.A1 = c.S0;
                    // jal strcmp
                    c.RA = 0x80079EB4u;
                    strcmp(c, m);
                    if (c.V0 != 0x00000000u) {
                        // addiu $s0, $s0, 0xc
                        c.S0 = unchecked(c.S0 + 0x0000000C);
                        goto L_notfound;
                    }
                    // addiu $s0, $s0, 0xc
                    c.S0 = unchecked(c.S0 + 0x0000000C);
                    // addu $s0, $s0, $s2
                    c.S0 = unchecked(c.S0 + c.S2);
                    // addiu $s0, $s0, 0x3
                    c.S0 = unchecked(c.S0 + 0x00000003);
                    // addiu $v0, $zero, -0x4
                    c.V0 = 0xFFFFFFFCu;
                    // and $s0, $s0, $v0
                    c.S0 = (c.S0 & c.V0);
                    // addiu $s1, $s1, 0x1
                    c.S1 = unchecked(c.S1 + 0x00000001);
                    // slt $v0, $s1, $s4
                    c.V0 = (uint)((int)(c.S1) < (int)(c.S4) ? 1 : 0);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addiu $a0, $s3, -0x54d0
                    c.A0 = unchecked(c.S3 + 0xFFFFAB30);
                }
                // addiu $a0, $s3, -0x54d0
                c.A0 = unchecked(c.S3 + 0xFFFFAB30);
            }
            // lui $a0, 0x800b
            c.A0 = 0x800B0000u;
            // addiu $a0, $a0, -0x54d0
            c.A0 = unchecked(c.A0 + 0xFFFFAB30);
            // addu $a1, $s0, $zero
            c.A1 = c.S0;
            // jal strcmp
            c.RA = 0x80079EECu;
            // The final comparison is made at the entry reached after S4 steps, and its result
            // alone decides the return value.
            strcmp(c, m);
            // addu $v1, $v0, $zero
            c.V1 = c.V0;
            // A zero result returns the entry address S0 in V0; any other result returns 0.
            if (c.V1 != 0x00000000u) {
                // addu $v0, $zero, $zero
                c.V0 = 0x00000000u;
            }
            else {
                // addu $v0, $zero, $zero
                c.V0 = 0x00000000u;
                // addu $v0, $zero, $s0
                c.V0 = c.S0;
            }
            // Common epilogue for the found and not-found paths.
            L_return: ;
            // lw $ra, 0x24($sp)
            c.RA = m.ReadU32(c.SP + 0x00000024u);
            // lw $s4, 0x20($sp)
            c.S4 = m.ReadU32(c.SP + 0x00000020u);
            // lw $s3, 0x1c($sp)
            c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
            // lw $s2, 0x18($sp)
            c.S2 = m.ReadU32(c.SP + 0x00000018u);
            // lw $s1, 0x14($sp)
            c.S1 = m.ReadU32(c.SP + 0x00000014u);
            // lw $s0, 0x10($sp)
            c.S0 = m.ReadU32(c.SP + 0x00000010u);
            // addiu $sp, $sp, 0x28
            c.SP = unchecked(c.SP + 0x28);
            return;
        }

        /// <summary>
        /// Resets two consecutive blocks of S4 entries starting at T1: first 180-byte (0xB4)
        /// entries, then 96-byte (0x60) entries. For each entry, the signed halfword at +6 is
        /// written to S3 as a sign-extended word, and the halfword at +10 is cleared. S3 gains 2*S4
        /// words. The routine then pops the 0x28-byte frame at SP.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80079FB8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80079FB8u);

            // T1 moves 0xB4 per entry in the first block, so the second block starts at T1 +
            // S4*0xB4. For example, S4 = 2 puts the second block's entries at T1+360 and T1+456.
            // S4 <= 0 writes nothing and leaves S3 unchanged.
            if ((int)(c.S4) <= 0)
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
            }
            else
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
                // addiu $v1, $t1, 0xa
                c.V1 = unchecked(c.T1 + 0x0000000A);
                while (true)
                {
                    // addiu $t1, $t1, 0xb4
                    c.T1 = unchecked(c.T1 + 0x000000B4);
                    // lh $v0, -0x4($v1)
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 - 0x00000004u));
                    // addiu $s0, $s0, 0x1
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    // sw $v0, 0x0($s3)
                    m.WriteU32(c.S3 + 0x00000000u, c.V0);
                    // addiu $s3, $s3, 0x4
                    c.S3 = unchecked(c.S3 + 0x00000004);
                    // sh $zero, 0x0($v1)
                    m.WriteU16(c.V1 + 0x00000000u, (ushort)(0));
                    // slt $v0, $s0, $s4
                    c.V0 = (uint)((int)(c.S0) < (int)(c.S4) ? 1 : 0);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addiu $v1, $v1, 0xb4
                    c.V1 = unchecked(c.V1 + 0x000000B4);
                }
                // addiu $v1, $v1, 0xb4
                c.V1 = unchecked(c.V1 + 0x000000B4);
            }
            if ((int)(c.S4) <= 0)
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
            }
            else
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
                // addiu $v1, $t1, 0xa
                c.V1 = unchecked(c.T1 + 0x0000000A);
                while (true)
                {
                    // lh $v0, -0x4($v1)
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 - 0x00000004u));
                    // addiu $s0, $s0, 0x1
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    // sw $v0, 0x0($s3)
                    m.WriteU32(c.S3 + 0x00000000u, c.V0);
                    // addiu $s3, $s3, 0x4
                    c.S3 = unchecked(c.S3 + 0x00000004);
                    // sh $zero, 0x0($v1)
                    m.WriteU16(c.V1 + 0x00000000u, (ushort)(0));
                    // slt $v0, $s0, $s4
                    c.V0 = (uint)((int)(c.S0) < (int)(c.S4) ? 1 : 0);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addiu $v1, $v1, 0x60
                    c.V1 = unchecked(c.V1 + 0x00000060);
                }
                // addiu $v1, $v1, 0x60
                c.V1 = unchecked(c.V1 + 0x00000060);
            }
            // lw $ra, 0x24($sp)
            c.RA = m.ReadU32(c.SP + 0x00000024u);
            // lw $s4, 0x20($sp)
            c.S4 = m.ReadU32(c.SP + 0x00000020u);
            // lw $s3, 0x1c($sp)
            c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
            // lw $s2, 0x18($sp)
            c.S2 = m.ReadU32(c.SP + 0x00000018u);
            // lw $s1, 0x14($sp)
            c.S1 = m.ReadU32(c.SP + 0x00000014u);
            // lw $s0, 0x10($sp)
            c.S0 = m.ReadU32(c.SP + 0x00000010u);
            // addiu $sp, $sp, 0x28
            c.SP = unchecked(c.SP + 0x28);
            return;
        }

        /// <summary>
        /// Same reset as the second block of ptr_80079FB8 only: S4 entries of 96 bytes from T1,
        /// copying +6 out to S3 and clearing +10. It then pops the 0x28-byte frame at SP.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_80079FE8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80079FE8u);

            if ((int)(c.S4) <= 0)
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
            }
            else
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
                // addiu $v1, $t1, 0xa
                c.V1 = unchecked(c.T1 + 0x0000000A);
                while (true)
                {
                    // lh $v0, -0x4($v1)
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 - 0x00000004u));
                    // addiu $s0, $s0, 0x1
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    // sw $v0, 0x0($s3)
                    m.WriteU32(c.S3 + 0x00000000u, c.V0);
                    // addiu $s3, $s3, 0x4
                    c.S3 = unchecked(c.S3 + 0x00000004);
                    // sh $zero, 0x0($v1)
                    m.WriteU16(c.V1 + 0x00000000u, (ushort)(0));
                    // slt $v0, $s0, $s4
                    c.V0 = (uint)((int)(c.S0) < (int)(c.S4) ? 1 : 0);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addiu $v1, $v1, 0x60
                    c.V1 = unchecked(c.V1 + 0x00000060);
                }
                // addiu $v1, $v1, 0x60
                c.V1 = unchecked(c.V1 + 0x00000060);
            }
            // lw $ra, 0x24($sp)
            c.RA = m.ReadU32(c.SP + 0x00000024u);
            // lw $s4, 0x20($sp)
            c.S4 = m.ReadU32(c.SP + 0x00000020u);
            // lw $s3, 0x1c($sp)
            c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
            // lw $s2, 0x18($sp)
            c.S2 = m.ReadU32(c.SP + 0x00000018u);
            // lw $s1, 0x14($sp)
            c.S1 = m.ReadU32(c.SP + 0x00000014u);
            // lw $s0, 0x10($sp)
            c.S0 = m.ReadU32(c.SP + 0x00000010u);
            // addiu $sp, $sp, 0x28
            c.SP = unchecked(c.SP + 0x28);
            return;
        }

        /// <summary>
        /// For S4 entries of 64 bytes (0x40) with a packed word at T1+6, it first writes the top
        /// 11-bit field, minus 0x400 and doubled, to S3. It then passes A0 = 0, the negated doubled
        /// middle field in A1, and the low field minus 0x400 doubled in A2 to func_80074518. For
        /// example, 0x80100400 writes 0 and passes A1 = -1024, A2 = 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_8007A01C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8007A01Cu);

            // addiu $t1, $t1, 0x2
            c.T1 = unchecked(c.T1 + 0x00000002);
            if ((int)(c.S4) <= 0)
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
            }
            else
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
                // addiu $s1, $t1, 0x4
                c.S1 = unchecked(c.T1 + 0x00000004);
                // The top field is copied out before func_80074518's result overwrites the packed
                // word, so a second run would read the rewritten word.
                while (true)
                {
                    // addu $a0, $zero, $zero
                    c.A0 = 0x00000000u;
                    // lw $v1, 0x0($s1)
                    c.V1 = m.ReadU32(c.S1 + 0x00000000u);
                    // addiu $s0, $s0, 0x1
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    // srl $v0, $v1, 21
                    c.V0 = (c.V1 >> 21);
                    // addiu $v0, $v0, -0x400
                    c.V0 = unchecked(c.V0 + 0xFFFFFC00);
                    // sll $v0, $v0, 1
                    c.V0 = unchecked(c.V0 << 1);
                    // sw $v0, 0x0($s3)
                    m.WriteU32(c.S3 + 0x00000000u, c.V0);
                    // addiu $s3, $s3, 0x4
                    c.S3 = unchecked(c.S3 + 0x00000004);
                    // srl $a1, $v1, 11
                    c.A1 = (c.V1 >> 11);
                    // andi $a1, $a1, 0x3ff
                    c.A1 = (c.A1 & 0x000003FFu);
                    // subu $a1, $zero, $a1
                    c.A1 = unchecked(0x00000000u - c.A1);
                    // sll $a1, $a1, 1
                    c.A1 = unchecked(c.A1 << 1);
                    // andi $a2, $v1, 0x7ff
                    c.A2 = (c.V1 & 0x000007FFu);
                    // addiu $a2, $a2, -0x400
                    c.A2 = unchecked(c.A2 + 0xFFFFFC00);
                    // sll $a2, $a2, 1
                    c.A2 = unchecked(c.A2 << 1);
                    // jal func_80074518
                    c.RA = 0x8007A06Cu;
                    func_80074518(c, m);
                    // sw $v0, 0x0($s1)
                    m.WriteU32(c.S1 + 0x00000000u, c.V0);
                    // slt $v0, $s0, $s4
                    c.V0 = (uint)((int)(c.S0) < (int)(c.S4) ? 1 : 0);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addiu $s1, $s1, 0x40
                    c.S1 = unchecked(c.S1 + 0x00000040);
                }
                // addiu $s1, $s1, 0x40
                c.S1 = unchecked(c.S1 + 0x00000040);
            }
            // Restores RA and S0 to S4 from the 0x28-byte frame at SP and drops it; no frame is
            // pushed in this routine.
            c.RA = m.ReadU32(c.SP + 0x00000024u);
            c.S4 = m.ReadU32(c.SP + 0x00000020u);
            c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
            c.S2 = m.ReadU32(c.SP + 0x00000018u);
            c.S1 = m.ReadU32(c.SP + 0x00000014u);
            c.S0 = m.ReadU32(c.SP + 0x00000010u);
            c.SP = unchecked(c.SP + 0x28);
            return;
        }

        /// <summary>
        /// Runs four passes over data at T1, all driven by the frame count S4, with output
        /// continuing at S3. Pass 1 interpolates halfword keys into S4 words. Pass 2 clears every
        /// halfword key's value. Pass 3 interpolates the top field of 68-byte word keys into S4
        /// more words. Pass 4 rewrites those keys' packed words through func_80074518. S3 gains
        /// 2*S4 words.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void call_8007A084(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8007A084u);

            // Halfword track: a signed count at T1, then 98-byte (0x62) keys from T1+2. Each key
            // has a time at +0 and a value at +8, both signed halfwords.
            if ((int)(c.S4) <= 0)
            {
                // addu $a3, $zero, $zero
                c.A3 = 0x00000000u;
            }
            else
            {
                // addu $a3, $zero, $zero
                c.A3 = 0x00000000u;
                while (true)
                {
                    // lh $v1, 0x0($t1)
                    c.V1 = unchecked((uint)(short)m.ReadU16(c.T1 + 0x00000000u));
                    // addiu $a1, $t1, 0x2
                    c.A1 = unchecked(c.T1 + 0x00000002);
                    // addu $a0, $a1, $zero
                    c.A0 = c.A1;
                    // addiu $v1, $v1, -0x1
                    c.V1 = unchecked(c.V1 + 0xFFFFFFFF);
                    // A count of 1 or less leaves A0 and A1 on the first key, which gives a zero
                    // span.
                    if ((int)(c.V1) <= 0)
                    {
                        // addu $s0, $zero, $zero
                        c.S0 = 0x00000000u;
                    }
                    else
                    {
                        // addu $s0, $zero, $zero
                        c.S0 = 0x00000000u;
                        // Same scan as in call_80079B9C. It stops on the first key whose time is
                        // not below frame A3, with A1 on the key before.
                        while (true)
                        {
                            // lh $v0, 0x0($a1)
                            c.V0 = unchecked((uint)(short)m.ReadU16(c.A1 + 0x00000000u));
                            c.V0 = (uint)((int)(c.V0) < (int)(c.A3) ? 1 : 0);
                            if (c.V0 == 0x00000000u) {
                                goto L_8007A144;
                            }
                            // addu $a0, $a1, $zero
                            c.A0 = c.A1;
                            // addiu $s0, $s0, 0x1
                            c.S0 = unchecked(c.S0 + 0x00000001);
                            // slt $v0, $s0, $v1
                            c.V0 = (uint)((int)(c.S0) < (int)(c.V1) ? 1 : 0);
                            if (c.V0 == 0x00000000u) {
                                break;
                            }
                            // addiu $a1, $a1, 0x62
                            c.A1 = unchecked(c.A1 + 0x00000062);
                        }
                        // addiu $a1, $a1, 0x62
                        c.A1 = unchecked(c.A1 + 0x00000062);
                    }
                    L_8007A144: ;
                    // lh $v1, 0x0($a0)
                    c.V1 = unchecked((uint)(short)m.ReadU16(c.A0 + 0x00000000u));
                    // addiu $a0, $a0, 0x2
                    c.A0 = unchecked(c.A0 + 0x00000002);
                    // lh $v0, 0x0($a1)
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.A1 + 0x00000000u));
                    // addiu $a1, $a1, 0x2
                    c.A1 = unchecked(c.A1 + 0x00000002);
                    // subu $a2, $v0, $v1
                    c.A2 = unchecked(c.V0 - c.V1);
                    // A zero span stores the later key's value unscaled and skips the divide.
                    if (c.A2 != 0x00000000u) {
                        // subu $v1, $a3, $v1
                        c.V1 = unchecked(c.A3 - c.V1);
                    }
                    else {
                        // subu $v1, $a3, $v1
                        c.V1 = unchecked(c.A3 - c.V1);
                        // lh $a0, 0x6($a1)
                        c.A0 = unchecked((uint)(short)m.ReadU16(c.A1 + 0x00000006u));
                        // sw $a0, 0x0($s3)
                        m.WriteU32(c.S3 + 0x00000000u, c.A0);
                        goto L_8007A1B8;
                    }
                    // lh $a0, 0x6($a0)
                    c.A0 = unchecked((uint)(short)m.ReadU16(c.A0 + 0x00000006u));
                    // lh $v0, 0x6($a1)
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.A1 + 0x00000006u));
                    // subu $v0, $v0, $a0
                    c.V0 = unchecked(c.V0 - c.A0);
                    // mult $v0, $v1
                    {
                        // Example: keys at times 0 and 8 with values 100 and 200, at frame 2. The
                        // result is (100*2)/8 = 25, so 125 is stored.
                        long _p = (long)(int)(c.V0) * (long)(int)(c.V1);
                        c.LO = (uint)_p;
                        c.HI = (uint)(_p >> 32);
                    }
                    // mflo $v1
                    c.V1 = c.LO;
                    // div $zero, $v1, $a2
                    if (c.A2 != 0x00000000u) {
                        // In C#, int.MinValue / -1 throws, so that pair is set by hand.
                        if (c.V1 == 0x80000000u && c.A2 == 0xFFFFFFFFu) {
                            c.LO = 0x80000000u;
                            c.HI = 0x00000000u;
                        }
                        else {
                            c.LO = (uint)((int)(c.V1) / (int)(c.A2));
                            c.HI = (uint)((int)(c.V1) % (int)(c.A2));
                        }
                    }
                    if (c.A2 == 0x00000000u) {
                        // break 7
                        Bios.Break(c, m);
                    }
                    // li $at, 0xffffffff
                    c.At = 0xFFFFFFFFu;
                    if (c.A2 != c.At) {
                        // li $at, 0x80000000
                        c.At = 0x80000000u;
                    }
                    else {
                        // li $at, 0x80000000
                        c.At = 0x80000000u;
                        if (c.V1 == c.At) {
                            // break 6
                            Bios.Break(c, m);
                        }
                    }
                    // mflo $v0
                    c.V0 = c.LO;
                    // addu $a0, $a0, $v0
                    c.A0 = unchecked(c.A0 + c.V0);
                    // sw $a0, 0x0($s3)
                    m.WriteU32(c.S3 + 0x00000000u, c.A0);
                    L_8007A1B8: ;
                    // addiu $a3, $a3, 0x1
                    c.A3 = unchecked(c.A3 + 0x00000001);
                    // slt $v0, $a3, $s4
                    c.V0 = (uint)((int)(c.A3) < (int)(c.S4) ? 1 : 0);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addiu $s3, $s3, 0x4
                    c.S3 = unchecked(c.S3 + 0x00000004);
                }
                // addiu $s3, $s3, 0x4
                c.S3 = unchecked(c.S3 + 0x00000004);
            }
            // lh $v1, 0x0($t1)
            c.V1 = unchecked((uint)(short)m.ReadU16(c.T1 + 0x00000000u));
            // addiu $a1, $t1, 0x2
            c.A1 = unchecked(c.T1 + 0x00000002);
            // This pass runs after pass 1, so the interpolation reads the values before they are
            // zeroed. It clears the halfword at key+8 for every key.
            if ((int)(c.V1) <= 0)
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
            }
            else
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
                while (true)
                {
                    // sh $zero, 0x8($a1)
                    m.WriteU16(c.A1 + 0x00000008u, (ushort)(0));
                    // addiu $s0, $s0, 0x1
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    // slt $v0, $s0, $v1
                    c.V0 = (uint)((int)(c.S0) < (int)(c.V1) ? 1 : 0);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addiu $a1, $a1, 0x62
                    c.A1 = unchecked(c.A1 + 0x00000062);
                }
                // addiu $a1, $a1, 0x62
                c.A1 = unchecked(c.A1 + 0x00000062);
            }
            // addiu $t1, $t1, 0x2
            c.T1 = unchecked(c.T1 + 0x00000002);
            // Word track: a count word at the new T1, then 68-byte (0x44) keys from T1+4. Each key
            // has a time word at +0 and a packed word at +8. T0 is the frame index, and A3 holds
            // the span.
            if ((int)(c.S4) <= 0)
            {
                // addu $t0, $zero, $zero
                c.T0 = 0x00000000u;
            }
            else
            {
                // addu $t0, $zero, $zero
                c.T0 = 0x00000000u;
                while (true)
                {
                    // addu $a1, $t1, $zero
                    c.A1 = c.T1;
                    // lw $s2, 0x0($a1)
                    c.S2 = m.ReadU32(c.A1 + 0x00000000u);
                    // addiu $a1, $a1, 0x4
                    c.A1 = unchecked(c.A1 + 0x00000004);
                    // addu $a2, $a1, $zero
                    c.A2 = c.A1;
                    // addiu $v1, $s2, -0x1
                    c.V1 = unchecked((uint)((int)c.S2 + -1));
                    // A count of 1 or less leaves A1 and A2 on the first key, which gives a zero
                    // span.
                    if ((int)(c.V1) <= 0)
                    {
                        // addu $s0, $zero, $zero
                        c.S0 = 0x00000000u;
                    }
                    else
                    {
                        // addu $s0, $zero, $zero
                        c.S0 = 0x00000000u;
                        while (true)
                        {
                            // lw $v0, 0x0($a1)
                            c.V0 = m.ReadU32(c.A1 + 0x00000000u);
                            c.V0 = (uint)((int)(c.V0) < (int)(c.T0) ? 1 : 0);
                            if (c.V0 == 0x00000000u) {
                                goto L_8007A41C;
                            }
                            // addu $a2, $a1, $zero
                            c.A2 = c.A1;
                            // addiu $s0, $s0, 0x1
                            c.S0 = unchecked(c.S0 + 0x00000001);
                            // slt $v0, $s0, $v1
                            c.V0 = (uint)((int)(c.S0) < (int)(c.V1) ? 1 : 0);
                            if (c.V0 == 0x00000000u) {
                                break;
                            }
                            // addiu $a1, $a1, 0x44
                            c.A1 = unchecked(c.A1 + 0x00000044);
                        }
                        // addiu $a1, $a1, 0x44
                        c.A1 = unchecked(c.A1 + 0x00000044);
                    }
                    L_8007A41C: ;
                    // lw $v1, 0x0($a2)
                    c.V1 = m.ReadU32(c.A2 + 0x00000000u);
                    // addiu $a2, $a2, 0x4
                    c.A2 = unchecked(c.A2 + 0x00000004);
                    // lw $v0, 0x0($a1)
                    c.V0 = m.ReadU32(c.A1 + 0x00000000u);
                    // addiu $a1, $a1, 0x4
                    c.A1 = unchecked(c.A1 + 0x00000004);
                    // subu $a3, $v0, $v1
                    c.A3 = unchecked(c.V0 - c.V1);
                    // A zero span stores the later key's top field, decoded but not scaled.
                    if (c.A3 != 0x00000000u) {
                        // subu $a0, $t0, $v1
                        c.A0 = unchecked(c.T0 - c.V1);
                    }
                    else {
                        // subu $a0, $t0, $v1
                        c.A0 = unchecked(c.T0 - c.V1);
                        // lw $v1, 0x4($a1)
                        c.V1 = m.ReadU32(c.A1 + 0x00000004u);
                        // srl $v0, $v1, 21
                        c.V0 = (c.V1 >> 21);
                        // addiu $v0, $v0, -0x400
                        c.V0 = unchecked(c.V0 + 0xFFFFFC00);
                        // sll $v0, $v0, 1
                        c.V0 = unchecked(c.V0 << 1);
                        goto L_8007A4E8;
                    }
                    // lw $v1, 0x4($a1)
                    c.V1 = m.ReadU32(c.A1 + 0x00000004u);
                    // srl $v0, $v1, 21
                    c.V0 = (c.V1 >> 21);
                    // addiu $v0, $v0, -0x400
                    c.V0 = unchecked(c.V0 + 0xFFFFFC00);
                    // lw $v1, 0x4($a2)
                    c.V1 = m.ReadU32(c.A2 + 0x00000004u);
                    // sll $v0, $v0, 1
                    c.V0 = unchecked(c.V0 << 1);
                    // srl $v1, $v1, 21
                    c.V1 = (c.V1 >> 21);
                    // addiu $v1, $v1, -0x400
                    c.V1 = unchecked(c.V1 + 0xFFFFFC00);
                    // sll $v1, $v1, 1
                    c.V1 = unchecked(c.V1 << 1);
                    // subu $v0, $v0, $v1
                    c.V0 = unchecked(c.V0 - c.V1);
                    // mult $v0, $a0
                    {
                        // This pass interpolates the top 11-bit field (bits 31..21, minus 0x400,
                        // doubled), not the low field that call_80079B9C uses. For example,
                        // 0xA0000000 decodes to (0x500 - 0x400)*2 = 512.
                        long _p = (long)(int)(c.V0) * (long)(int)(c.A0);
                        c.LO = (uint)_p;
                        c.HI = (uint)(_p >> 32);
                    }
                    // mflo $t3
                    c.T3 = c.LO;
                    // div $zero, $t3, $a3
                    if (c.A3 != 0x00000000u) {
                        // In C#, int.MinValue / -1 throws, so that pair is set by hand.
                        if (c.T3 == 0x80000000u && c.A3 == 0xFFFFFFFFu) {
                            c.LO = 0x80000000u;
                            c.HI = 0x00000000u;
                        }
                        else {
                            c.LO = (uint)((int)(c.T3) / (int)(c.A3));
                            c.HI = (uint)((int)(c.T3) % (int)(c.A3));
                        }
                    }
                    if (c.A3 == 0x00000000u) {
                        // break 7
                        Bios.Break(c, m);
                    }
                    // li $at, 0xffffffff
                    c.At = 0xFFFFFFFFu;
                    if (c.A3 != c.At) {
                        // li $at, 0x80000000
                        c.At = 0x80000000u;
                    }
                    else {
                        // li $at, 0x80000000
                        c.At = 0x80000000u;
                        if (c.T3 == c.At) {
                            // break 6
                            Bios.Break(c, m);
                        }
                    }
                    // mflo $v0
                    c.V0 = c.LO;
                    // addu $v0, $v1, $v0
                    c.V0 = unchecked(c.V1 + c.V0);
                    L_8007A4E8: ;
                    // sw $v0, 0x0($s3)
                    m.WriteU32(c.S3 + 0x00000000u, c.V0);
                    // addiu $t0, $t0, 0x1
                    c.T0 = unchecked(c.T0 + 0x00000001);
                    // slt $v0, $t0, $s4
                    c.V0 = (uint)((int)(c.T0) < (int)(c.S4) ? 1 : 0);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addiu $s3, $s3, 0x4
                    c.S3 = unchecked(c.S3 + 0x00000004);
                }
                // addiu $s3, $s3, 0x4
                c.S3 = unchecked(c.S3 + 0x00000004);
            }
            // addu $a1, $t1, $zero
            c.A1 = c.T1;
            // lw $s2, 0x0($a1)
            c.S2 = m.ReadU32(c.A1 + 0x00000000u);
            // addiu $a1, $a1, 0x8
            c.A1 = unchecked(c.A1 + 0x00000008);
            // The packed words are rewritten only after pass 3 has read their top fields. A0 is
            // passed as 0, A1 as the negated doubled middle field, and A2 as the low field minus
            // 0x400, doubled.
            if ((int)(c.S2) <= 0)
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
            }
            else
            {
                // addu $s0, $zero, $zero
                c.S0 = 0x00000000u;
                // addiu $s1, $a1, 0x4
                c.S1 = unchecked(c.A1 + 0x00000004);
                while (true)
                {
                    // addu $a0, $zero, $zero
                    c.A0 = 0x00000000u;
                    // lw $v1, 0x0($s1)
                    c.V1 = m.ReadU32(c.S1 + 0x00000000u);
                    // addiu $s0, $s0, 0x1
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    // srl $a1, $v1, 11
                    c.A1 = (c.V1 >> 11);
                    // andi $a1, $a1, 0x3ff
                    c.A1 = (c.A1 & 0x000003FFu);
                    // subu $a1, $zero, $a1
                    c.A1 = unchecked(0x00000000u - c.A1);
                    // sll $a1, $a1, 1
                    c.A1 = unchecked(c.A1 << 1);
                    // andi $a2, $v1, 0x7ff
                    c.A2 = (c.V1 & 0x000007FFu);
                    // addiu $a2, $a2, -0x400
                    c.A2 = unchecked(c.A2 + 0xFFFFFC00);
                    // sll $a2, $a2, 1
                    c.A2 = unchecked(c.A2 << 1);
                    // jal func_80074518
                    c.RA = 0x8007A2C8u;
                    // The result overwrites the packed word, so running these passes again would
                    // read the rewritten words.
                    func_80074518(c, m);
                    // sw $v0, 0x0($s1)
                    m.WriteU32(c.S1 + 0x00000000u, c.V0);
                    // slt $v0, $s0, $s2
                    c.V0 = (uint)((int)(c.S0) < (int)(c.S2) ? 1 : 0);
                    if (c.V0 == 0x00000000u) {
                        break;
                    }
                    // addiu $s1, $s1, 0x44
                    c.S1 = unchecked(c.S1 + 0x00000044);
                }
                // addiu $s1, $s1, 0x44
                c.S1 = unchecked(c.S1 + 0x00000044);
            }
            // Restores RA and S0 to S4 from the 0x28-byte frame at SP and drops it; no frame is
            // pushed in this routine.
            c.RA = m.ReadU32(c.SP + 0x00000024u);
            c.S4 = m.ReadU32(c.SP + 0x00000020u);
            c.S3 = m.ReadU32(c.SP + 0x0000001Cu);
            c.S2 = m.ReadU32(c.SP + 0x00000018u);
            c.S1 = m.ReadU32(c.SP + 0x00000014u);
            c.S0 = m.ReadU32(c.SP + 0x00000010u);
            c.SP = unchecked(c.SP + 0x28);
            return;
        }
    }
}
