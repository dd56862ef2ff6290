using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Per-frame update gated by three flag words: 0x800AAD3C, 0x8009E6B0 and GP+0xd1c. If any
        /// of them is nonzero, control goes straight to the register restore and nothing else is
        /// written. The S1 store appears in both arms of the first branch because the restore at
        /// L_8002CEFC reloads S0 through S7, FP and RA unconditionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002C70C(CpuContext ____cpu_context, IMemory memory)
        {
            CallRing.Enter(0x8002C70C);
            // lui      $v0, 0x800b
            ____cpu_context.V0 = 0x800B0000;
            // lw       $v0, -0x52c4($v0)
            ____cpu_context.V0 = memory.ReadU32(____cpu_context.V0 - 21188);
            // addiu    $sp, $sp, -0x40
            ____cpu_context.SP = ____cpu_context.SP - 64;
            // sw       $s0, 0x18($sp)
            memory.WriteU32(____cpu_context.SP + 24, ____cpu_context.S0);
            // add      $s0, $zero, $zero
            ____cpu_context.S0 = 0;
            // sw       $ra, 0x3c($sp)
            memory.WriteU32(____cpu_context.SP + 60, ____cpu_context.RA);
            // sw       $fp, 0x38($sp)
            memory.WriteU32(____cpu_context.SP + 56, ____cpu_context.FP);
            // sw       $s7, 0x34($sp)
            memory.WriteU32(____cpu_context.SP + 52, ____cpu_context.S7);
            // sw       $s6, 0x30($sp)
            memory.WriteU32(____cpu_context.SP + 48, ____cpu_context.S6);
            // sw       $s5, 0x2c($sp)
            memory.WriteU32(____cpu_context.SP + 44, ____cpu_context.S5);
            // sw       $s4, 0x28($sp)
            memory.WriteU32(____cpu_context.SP + 40, ____cpu_context.S4);
            // sw       $s3, 0x24($sp)
            memory.WriteU32(____cpu_context.SP + 36, ____cpu_context.S3);
            // sw       $s2, 0x20($sp)
            memory.WriteU32(____cpu_context.SP + 32, ____cpu_context.S2);
            // bnez     $v0, L_8002CEFC
            if (____cpu_context.V0 != 0)
            {
                // sw       $s1, 0x1c($sp)
                memory.WriteU32(____cpu_context.SP + 28, ____cpu_context.S1);
            }
            else
            {
                // sw       $s1, 0x1c($sp)
                memory.WriteU32(____cpu_context.SP + 28, ____cpu_context.S1);
                // lui      $v0, 0x800a
                ____cpu_context.V0 = 0x800A0000;
                // lw       $v0, -0x1950($v0)
                ____cpu_context.V0 = memory.ReadU32(____cpu_context.V0 - 6480);
                // bnez     $v0, L_8002CEFC
                if (____cpu_context.V0 == 0)
                {
                    // lw       $v0, 0xd1c($gp)
                    ____cpu_context.V0 = memory.ReadU32(____cpu_context.GP + 3356);
                    // bnez     $v0, L_8002CEFC
                    if (____cpu_context.V0 == 0)
                    {
                        // jal      func_8002C180
                        ____cpu_context.RA = 0x8002C774;
                        // Runs only when all three flag words are zero. When GP+0xcfc is already
                        // nonzero the search is skipped. In that case S2 is the first record at
                        // 0x800AD984 and S0 stays 0, and those are the values latched further
                        // down.
                        func_8002C180(____cpu_context, memory);
                        // lui      $v0, 0x800b
                        ____cpu_context.V0 = 0x800B0000;
                        // lw       $v1, 0xcfc($gp)
                        ____cpu_context.V1 = memory.ReadU32(____cpu_context.GP + 3324);
                        // bnez     $v1, L_8002C7E4
                        if (____cpu_context.V1 != 0)
                        {
                            // addiu    $s2, $v0, -0x267c
                            ____cpu_context.S2 = (uint)((int)____cpu_context.V0 + -9852);
                        }
                        else
                        {
                            // addiu    $s2, $v0, -0x267c
                            ____cpu_context.S2 = (uint)((int)____cpu_context.V0 + -9852);
                            // lw       $v0, 0x834($gp)
                            ____cpu_context.V0 = memory.ReadU32(____cpu_context.GP + 2100);
                            // bnez     $v0, L_8002C7D4
                            if (____cpu_context.V0 == 0)
                            {
                                // add      $s1, $s0, $zero
                                ____cpu_context.S1 = ____cpu_context.S0;
                                // Walks the two 0x654-byte records starting at 0x800AD984, and
                                // only runs when GP+0x834 is zero. func_8002C5E4 is called with
                                // the record, the word at GP+0xcc0 and func_8002C5A4's result. The
                                // first record for which it returns nonzero wins, and that result
                                // is stored in GP+0xcfc.
                                while (true)
                                {
                                    // add      $a0, $s2, $zero
                                    ____cpu_context.A0 = ____cpu_context.S2;
                                    // jal      func_8002C5A4
                                    ____cpu_context.RA = 0x8002C7A4;
                                    // S0 keeps this result for the matched record. It is latched
                                    // into GP+0xd04 and compared against at L_8002C8BC.
                                    func_8002C5A4(____cpu_context, memory);
                                    // add      $s0, $v0, $zero
                                    ____cpu_context.S0 = ____cpu_context.V0;
                                    // add      $a0, $s2, $zero
                                    ____cpu_context.A0 = ____cpu_context.S2;
                                    // lw       $a1, 0xcc0($gp)
                                    ____cpu_context.A1 = memory.ReadU32(____cpu_context.GP + 3264);
                                    // add      $a2, $s0, $zero
                                    ____cpu_context.A2 = ____cpu_context.S0;
                                    // jal      func_8002C5E4
                                    ____cpu_context.RA = 0x8002C7B8;
                                    // GP+0xcfc is written on every pass, so after two misses it
                                    // holds zero.
                                    func_8002C5E4(____cpu_context, memory);
                                    // sw       $v0, 0xcfc($gp)
                                    memory.WriteU32(____cpu_context.GP + 3324, ____cpu_context.V0);
                                    // bnez     $v0, L_8002C7E4
                                    if (____cpu_context.V0 != 0)
                                    {
                                        // Leaves with S2 pointing at the matching record and S0
                                        // holding its func_8002C5A4 result.
                                        goto L_8002C7E4;
                                    }
                                    // addiu    $s1, $s1, 0x1
                                    ____cpu_context.S1 = (uint)((int)____cpu_context.S1 + 1);
                                    // slti     $v0, $s1, 0x2
                                    ____cpu_context.V0 = (int)____cpu_context.S1 < (int)2 ? 1U : 0U;
                                    // bnez     $v0, L_8002C79C
                                    if (____cpu_context.V0 == 0)
                                    {
                                        // After two misses, S2 is stepped once more, to 0x800AD984
                                        // + 2 * 0x654. On the path that follows, S2 is assigned
                                        // again before it is read.
                                        break;
                                    }
                                    // addiu    $s2, $s2, 0x654
                                    ____cpu_context.S2 = (uint)((int)____cpu_context.S2 + 1620);
                                }
                                // addiu    $s2, $s2, 0x654
                                ____cpu_context.S2 = (uint)((int)____cpu_context.S2 + 1620);
                            }
                            // lw       $v0, 0xcfc($gp)
                            ____cpu_context.V0 = memory.ReadU32(____cpu_context.GP + 3324);
                            // beqz     $v0, L_8002C8BC
                            if (____cpu_context.V0 == 0)
                            {
                                // Reached when no record matched, or when GP+0x834 was nonzero and
                                // GP+0xcfc was already zero.
                                goto L_8002C8BC;
                            }
                        }
                        // L_8002C7E4:
                        L_8002C7E4:
                        // lw       $a0, 0xcfc($gp)
                        ____cpu_context.A0 = memory.ReadU32(____cpu_context.GP + 3324);
                        // jal      func_8002CF94
                        ____cpu_context.RA = 0x8002C7F0;
                        // Entered only with GP+0xcfc nonzero. func_8002CF94 returns the word at
                        // offset 8 of that pointer. The block below runs while the counter at
                        // GP+0xd00 is strictly below that word; otherwise control falls to
                        // L_8002C8BC. Inside the block, GP+0xcac equal to -10000 means nothing is
                        // latched yet. In that case the pass copies S0 and S2 into GP+0xd04 and
                        // GP+0xcc4, and the record's +8, +0xa and +0xc halfwords into GP+0xcac,
                        // GP+0xcb0 and GP+0xcb4. It also wraps the +0x10 halfword by one step of
                        // 4096 into -2048..2048, so 3000 becomes -1096, -3000 becomes 1096, and
                        // 2048 stays 2048. GP+0xcb8 is set to 1 if the wrapped value is negative
                        // and 0 otherwise.
                        func_8002CF94(____cpu_context, memory);
                        // lw       $v1, 0xd00($gp)
                        ____cpu_context.V1 = memory.ReadU32(____cpu_context.GP + 3328);
                        // slt      $v1, $v1, $v0
                        ____cpu_context.V1 = (int)____cpu_context.V1 < (int)____cpu_context.V0 ? 1U : 0U;
                        // beqz     $v1, L_8002C8BC
                        if (____cpu_context.V1 == 0)
                        {
                            // addiu    $v0, $zero, -0x2710
                            ____cpu_context.V0 = 0xFFFFD8F0;
                        }
                        else
                        {
                            // addiu    $v0, $zero, -0x2710
                            ____cpu_context.V0 = 0xFFFFD8F0;
                            // lw       $v1, 0xcac($gp)
                            ____cpu_context.V1 = memory.ReadU32(____cpu_context.GP + 3244);
                            // bne      $v1, $v0, L_8002C870
                            if (____cpu_context.V1 == ____cpu_context.V0)
                            {
                                // lh       $a1, 0x10($s2)
                                ____cpu_context.A1 = (uint)(short)memory.ReadU16(____cpu_context.S2 + 16);
                                // lh       $v0, 0x8($s2)
                                ____cpu_context.V0 = (uint)(short)memory.ReadU16(____cpu_context.S2 + 8);
                                // lh       $v1, 0xa($s2)
                                ____cpu_context.V1 = (uint)(short)memory.ReadU16(____cpu_context.S2 + 10);
                                // lh       $a0, 0xc($s2)
                                ____cpu_context.A0 = (uint)(short)memory.ReadU16(____cpu_context.S2 + 12);
                                // sw       $s0, 0xd04($gp)
                                memory.WriteU32(____cpu_context.GP + 3332, ____cpu_context.S0);
                                // sw       $s2, 0xcc4($gp)
                                memory.WriteU32(____cpu_context.GP + 3268, ____cpu_context.S2);
                                // sw       $v0, 0xcac($gp)
                                memory.WriteU32(____cpu_context.GP + 3244, ____cpu_context.V0);
                                // slti     $v0, $a1, 0x801
                                ____cpu_context.V0 = (int)____cpu_context.A1 < (int)2049 ? 1U : 0U;
                                // sw       $v1, 0xcb0($gp)
                                memory.WriteU32(____cpu_context.GP + 3248, ____cpu_context.V1);
                                // sw       $a0, 0xcb4($gp)
                                memory.WriteU32(____cpu_context.GP + 3252, ____cpu_context.A0);
                                // bnez     $v0, L_8002C84C
                                if (____cpu_context.V0 != 0)
                                {
                                    // slti     $v0, $a1, -0x800
                                    ____cpu_context.V0 = (int)____cpu_context.A1 < (int)-2048 ? 1U : 0U;
                                }
                                else
                                {
                                    // slti     $v0, $a1, -0x800
                                    ____cpu_context.V0 = (int)____cpu_context.A1 < (int)-2048 ? 1U : 0U;
                                    // addiu    $a1, $a1, -0x1000
                                    ____cpu_context.A1 = (uint)((int)____cpu_context.A1 + -4096);
                                    // slti     $v0, $a1, -0x800
                                    ____cpu_context.V0 = (int)____cpu_context.A1 < (int)-2048 ? 1U : 0U;
                                }
                                // beqz     $v0, L_8002C858
                                if (____cpu_context.V0 != 0)
                                {
                                    // addiu    $a1, $a1, 0x1000
                                    ____cpu_context.A1 = (uint)((int)____cpu_context.A1 + 4096);
                                }
                                // bgez     $a1, L_8002C86C
                                if ((int)____cpu_context.A1 >= 0)
                                {
                                    // addiu    $v0, $zero, 0x1
                                    ____cpu_context.V0 = (uint)((int)0 + 1);
                                }
                                else
                                {
                                    // addiu    $v0, $zero, 0x1
                                    ____cpu_context.V0 = (uint)((int)0 + 1);
                                    // sw       $v0, 0xcb8($gp)
                                    memory.WriteU32(____cpu_context.GP + 3256, ____cpu_context.V0);
                                    // j        L_8002C870
                                    goto L_8002C870;
                                }
                                // sw       $zero, 0xcb8($gp)
                                memory.WriteU32(____cpu_context.GP + 3256, 0);
                            }
                            // L_8002C870:
                            L_8002C870:
                            // lw       $a0, 0xd00($gp)
                            ____cpu_context.A0 = memory.ReadU32(____cpu_context.GP + 3328);
                            // lw       $a1, 0xcac($gp)
                            ____cpu_context.A1 = memory.ReadU32(____cpu_context.GP + 3244);
                            // lw       $a3, 0xcb8($gp)
                            ____cpu_context.A3 = memory.ReadU32(____cpu_context.GP + 3256);
                            // lw       $v0, 0xcfc($gp)
                            ____cpu_context.V0 = memory.ReadU32(____cpu_context.GP + 3324);
                            // add      $a2, $zero, $zero
                            ____cpu_context.A2 = 0;
                            // sw       $zero, 0xcb0($gp)
                            memory.WriteU32(____cpu_context.GP + 3248, 0);
                            // sw       $v0, 0x10($sp)
                            memory.WriteU32(____cpu_context.SP + 16, ____cpu_context.V0);
                            // jal      func_8002CFA0
                            ____cpu_context.RA = 0x8002C890;
                            // This call gets A0 = the GP+0xd00 counter, A1 = GP+0xcac, A2 = 0, A3
                            // = GP+0xcb8, and the GP+0xcfc pointer at SP+0x10. GP+0xcb0 is zeroed
                            // just before the call and reloaded after it, then the halfword at
                            // S2+0x22 is added to it. GP+0xd18 is set to 1, so the next framing
                            // pass skips the pull loop and writes its targets directly instead of
                            // through func_8002C53C. GP+0xd00 is incremented, and the frame then
                            // returns without framing.
                            func_8002CFA0(____cpu_context, memory);
                            // lh       $a0, 0x22($s2)
                            ____cpu_context.A0 = (uint)(short)memory.ReadU16(____cpu_context.S2 + 34);
                            // addiu    $v0, $zero, 0x1
                            ____cpu_context.V0 = (uint)((int)0 + 1);
                            // sw       $v0, 0xd18($gp)
                            memory.WriteU32(____cpu_context.GP + 3352, ____cpu_context.V0);
                            // lw       $v0, 0xcb0($gp)
                            ____cpu_context.V0 = memory.ReadU32(____cpu_context.GP + 3248);
                            // lw       $v1, 0xd00($gp)
                            ____cpu_context.V1 = memory.ReadU32(____cpu_context.GP + 3328);
                            // addu     $v0, $v0, $a0
                            ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.A0);
                            // addiu    $v1, $v1, 0x1
                            ____cpu_context.V1 = (uint)((int)____cpu_context.V1 + 1);
                            // sw       $v0, 0xcb0($gp)
                            memory.WriteU32(____cpu_context.GP + 3248, ____cpu_context.V0);
                            // sw       $v1, 0xd00($gp)
                            memory.WriteU32(____cpu_context.GP + 3328, ____cpu_context.V1);
                            // j        L_8002CEFC
                            goto L_8002CEFC;
                        }
                        // L_8002C8BC:
                        L_8002C8BC:
                        // lw       $a0, 0xcc4($gp)
                        ____cpu_context.A0 = memory.ReadU32(____cpu_context.GP + 3268);
                        // jal      func_8002C5A4
                        ____cpu_context.RA = 0x8002C8C8;
                        // Rechecks the record latched in GP+0xcc4 against the value latched in
                        // GP+0xd04. If they differ, GP+0xcc0 is flipped as 1 - value (0 becomes 1,
                        // 1 becomes 0), unless GP+0xcac still holds the -10000 sentinel.
                        // func_8002C6FC is called in either case. GP+0xcac is then reset to -10000
                        // on every path through here, so the next time the block above runs, it
                        // latches again.
                        func_8002C5A4(____cpu_context, memory);
                        // lw       $v1, 0xd04($gp)
                        ____cpu_context.V1 = memory.ReadU32(____cpu_context.GP + 3332);
                        // beq      $v1, $v0, L_8002C900
                        if (____cpu_context.V1 == ____cpu_context.V0)
                        {
                            // addiu    $v0, $zero, -0x2710
                            ____cpu_context.V0 = 0xFFFFD8F0;
                        }
                        else
                        {
                            // addiu    $v0, $zero, -0x2710
                            ____cpu_context.V0 = 0xFFFFD8F0;
                            // lw       $v1, 0xcac($gp)
                            ____cpu_context.V1 = memory.ReadU32(____cpu_context.GP + 3244);
                            // beq      $v1, $v0, L_8002C8F8
                            if (____cpu_context.V1 == ____cpu_context.V0)
                            {
                                // addiu    $v0, $zero, 0x1
                                ____cpu_context.V0 = (uint)((int)0 + 1);
                            }
                            else
                            {
                                // addiu    $v0, $zero, 0x1
                                ____cpu_context.V0 = (uint)((int)0 + 1);
                                // lw       $v1, 0xcc0($gp)
                                ____cpu_context.V1 = memory.ReadU32(____cpu_context.GP + 3264);
                                // subu     $v0, $v0, $v1
                                ____cpu_context.V0 = (uint)((int)____cpu_context.V0 - (int)____cpu_context.V1);
                                // sw       $v0, 0xcc0($gp)
                                memory.WriteU32(____cpu_context.GP + 3264, ____cpu_context.V0);
                            }
                            // jal      func_8002C6FC
                            ____cpu_context.RA = 0x8002C900;
                            // Reached only when the func_8002C5A4 result differs from GP+0xd04.
                            func_8002C6FC(____cpu_context, memory);
                        }
                        // addiu    $v0, $zero, -0x2710
                        ____cpu_context.V0 = 0xFFFFD8F0;
                        // sw       $v0, 0xcac($gp)
                        memory.WriteU32(____cpu_context.GP + 3244, ____cpu_context.V0);
                        // lui      $v0, 0x800a
                        ____cpu_context.V0 = 0x800A0000;
                        // addiu    $a0, $v0, 0x1ed8
                        ____cpu_context.A0 = (uint)((int)____cpu_context.V0 + 7896);
                        // lw       $v1, 0x1ed8($v0)
                        ____cpu_context.V1 = memory.ReadU32(____cpu_context.V0 + 7896);
                        // addiu    $v0, $zero, -0x1
                        ____cpu_context.V0 = 0xFFFFFFFF;
                        // beq      $v1, $v0, L_8002C930
                        if (____cpu_context.V1 != ____cpu_context.V0)
                        {
                            // lw       $v0, 0xc($a0)
                            ____cpu_context.V0 = memory.ReadU32(____cpu_context.A0 + 12);
                            // bnez     $v0, L_8002CEFC
                            if (____cpu_context.V0 != 0)
                            {
                                // Framing continues when the word at 0x800A1ED8 is -1, or when the
                                // word 12 bytes after it is zero. Otherwise the frame ends here.
                                goto L_8002CEFC;
                            }
                        }
                        // jal      func_8002C47C
                        ____cpu_context.RA = 0x8002C938;
                        // S5 and S6 take the results of func_8002C47C and func_8002C4AC, which are
                        // read as records with signed halfwords at +8 and +0xc. S3 takes
                        // func_8002C4DC's result and FP takes func_8002C50C's.
                        func_8002C47C(____cpu_context, memory);
                        // add      $s5, $v0, $zero
                        ____cpu_context.S5 = ____cpu_context.V0;
                        // jal      func_8002C4AC
                        ____cpu_context.RA = 0x8002C940;
                        func_8002C4AC(____cpu_context, memory);
                        // add      $s6, $v0, $zero
                        ____cpu_context.S6 = ____cpu_context.V0;
                        // jal      func_8002C4DC
                        ____cpu_context.RA = 0x8002C948;
                        func_8002C4DC(____cpu_context, memory);
                        // add      $s3, $v0, $zero
                        ____cpu_context.S3 = ____cpu_context.V0;
                        // jal      func_8002C50C
                        ____cpu_context.RA = 0x8002C950;
                        // After this call, S7 becomes the midpoint of the +8 halfwords of S5 and
                        // S6. It is rounded toward zero by adding the sign bit before the shift,
                        // so -3 + 0 gives (-3 + 1) >> 1 = -1, where a plain shift would give -2.
                        func_8002C50C(____cpu_context, memory);
                        // lui      $v1, 0x800b
                        ____cpu_context.V1 = 0x800B0000;
                        // addiu    $s2, $v1, -0x267c
                        ____cpu_context.S2 = (uint)((int)____cpu_context.V1 + -9852);
                        // lh       $v1, 0x8($s5)
                        ____cpu_context.V1 = (uint)(short)memory.ReadU16(____cpu_context.S5 + 8);
                        // lh       $a0, 0x8($s6)
                        ____cpu_context.A0 = (uint)(short)memory.ReadU16(____cpu_context.S6 + 8);
                        // add      $fp, $v0, $zero
                        ____cpu_context.FP = ____cpu_context.V0;
                        // addu     $v1, $v1, $a0
                        ____cpu_context.V1 = (uint)((int)____cpu_context.V1 + (int)____cpu_context.A0);
                        // srl      $v0, $v1, 31
                        ____cpu_context.V0 = ____cpu_context.V1 >> 31;
                        // addu     $v1, $v1, $v0
                        ____cpu_context.V1 = (uint)((int)____cpu_context.V1 + (int)____cpu_context.V0);
                        // lw       $v0, 0xd18($gp)
                        ____cpu_context.V0 = memory.ReadU32(____cpu_context.GP + 3352);
                        // bnez     $v0, L_8002CB04
                        if (____cpu_context.V0 != 0)
                        {
                            // sra      $s7, $v1, 1
                            ____cpu_context.S7 = (uint)((int)____cpu_context.V1 >> 1);
                        }
                        else
                        {
                            // sra      $s7, $v1, 1
                            ____cpu_context.S7 = (uint)((int)____cpu_context.V1 >> 1);
                            // add      $s1, $zero, $zero
                            ____cpu_context.S1 = 0;
                            // lui      $v0, 0x800d
                            ____cpu_context.V0 = 0x800D0000;
                            // addiu    $s4, $v0, 0x6e98
                            ____cpu_context.S4 = (uint)((int)____cpu_context.V0 + 28312);
                            // addiu    $s0, $s2, 0x24
                            ____cpu_context.S0 = (uint)((int)____cpu_context.S2 + 36);
                            // Skipped when GP+0xd18 is set. The loop visits each of the two
                            // 0x654-byte records. S2 starts at 0x800AD984 and S0 = S2 + 0x24, so
                            // S0-0x1c is the record's +8 halfword (pos). Each pos is compared with
                            // the midpoint S7 and with cam, the halfword at 0x800D6E98+8, using a
                            // margin A1. A1 starts at 1100. When S3's +0x452 halfword is zero, A1
                            // becomes 1100 minus S3's +0xa halfword divided by 3, so 300 gives
                            // 1000 and -300 gives 1200.
                            while (true)
                            {
                                // lh       $v0, 0x452($s3)
                                ____cpu_context.V0 = (uint)(short)memory.ReadU16(____cpu_context.S3 + 1106);
                                // bnez     $v0, L_8002C9D0
                                if (____cpu_context.V0 != 0)
                                {
                                    // addiu    $a1, $zero, 0x44c
                                    ____cpu_context.A1 = (uint)((int)0 + 1100);
                                }
                                else
                                {
                                    // addiu    $a1, $zero, 0x44c
                                    ____cpu_context.A1 = (uint)((int)0 + 1100);
                                    // lui      $a0, 0x5555
                                    ____cpu_context.A0 = 1431633920;
                                    // lhu      $v0, 0xa($s3)
                                    ____cpu_context.V0 = (uint)memory.ReadU16(____cpu_context.S3 + 10);
                                    // ori      $a0, $a0, 0x5556
                                    ____cpu_context.A0 = (uint)(____cpu_context.A0 | 21846);
                                    // sll      $v0, $v0, 16
                                    ____cpu_context.V0 = (uint)(____cpu_context.V0 << 16);
                                    // sra      $v1, $v0, 16
                                    ____cpu_context.V1 = (uint)((int)____cpu_context.V0 >> 16);
                                    // mult     $v1, $a0
                                    {
                                        // The 64-bit product is split so that HI can be read. The
                                        // high word of h * 0x55555556 is h / 3 rounded down.
                                        // Subtracting the sign (the V0 >> 31 step gives -1 for
                                        // negative h) turns this into rounding toward zero, so -7
                                        // gives -3 - (-1) = -2.
                                        long mulResult = (long)(int)____cpu_context.V1 * (long)(int)____cpu_context.A0;
                                        ____cpu_context.LO = (uint)mulResult;
                                        ____cpu_context.HI = (uint)(mulResult >> 32);
                                    }
                                    // sra      $v0, $v0, 31
                                    ____cpu_context.V0 = (uint)((int)____cpu_context.V0 >> 31);
                                    // mfhi     $t2
                                    ____cpu_context.T2 = ____cpu_context.HI;
                                    // subu     $v0, $t2, $v0
                                    ____cpu_context.V0 = (uint)((int)____cpu_context.T2 - (int)____cpu_context.V0);
                                    // sll      $v0, $v0, 16
                                    ____cpu_context.V0 = (uint)(____cpu_context.V0 << 16);
                                    // sra      $v0, $v0, 16
                                    ____cpu_context.V0 = (uint)((int)____cpu_context.V0 >> 16);
                                    // subu     $a1, $a1, $v0
                                    ____cpu_context.A1 = (uint)((int)____cpu_context.A1 - (int)____cpu_context.V0);
                                }
                                // lh       $v0, 0xa($s3)
                                ____cpu_context.V0 = (uint)(short)memory.ReadU16(____cpu_context.S3 + 10);
                                // beqz     $v0, L_8002C9F0
                                if (____cpu_context.V0 != 0)
                                {
                                    // lh       $v0, -0x1a($s0)
                                    ____cpu_context.V0 = (uint)(short)memory.ReadU16(____cpu_context.S0 - 26);
                                    // beqz     $v0, L_8002CA08
                                    if (____cpu_context.V0 == 0)
                                    {
                                        // S3's +0xa halfword is nonzero and the record's is zero,
                                        // so the margin becomes 5000. The margin also becomes 5000
                                        // when the record's +0x41c halfword is 11 or 7.
                                        goto L_8002CA08;
                                    }
                                }
                                // lh       $v1, 0x3f8($s0)
                                ____cpu_context.V1 = (uint)(short)memory.ReadU16(____cpu_context.S0 + 1016);
                                // addiu    $v0, $zero, 0xb
                                ____cpu_context.V0 = (uint)((int)0 + 11);
                                // beq      $v1, $v0, L_8002CA08
                                if (____cpu_context.V1 == ____cpu_context.V0)
                                {
                                    // addiu    $v0, $zero, 0x7
                                    ____cpu_context.V0 = (uint)((int)0 + 7);
                                }
                                else
                                {
                                    // addiu    $v0, $zero, 0x7
                                    ____cpu_context.V0 = (uint)((int)0 + 7);
                                    // bne      $v1, $v0, L_8002CA0C
                                    if (____cpu_context.V1 != ____cpu_context.V0)
                                    {
                                        goto L_8002CA0C;
                                    }
                                }
                                // L_8002CA08:
                                L_8002CA08:
                                // addiu    $a1, $zero, 0x1388
                                ____cpu_context.A1 = (uint)((int)0 + 5000);
                                // L_8002CA0C:
                                L_8002CA0C:
                                // lh       $v1, -0x1c($s0)
                                ____cpu_context.V1 = (uint)(short)memory.ReadU16(____cpu_context.S0 - 28);
                                // slt      $v0, $s7, $v1
                                ____cpu_context.V0 = (int)____cpu_context.S7 < (int)____cpu_context.V1 ? 1U : 0U;
                                // beqz     $v0, L_8002CA78
                                if (____cpu_context.V0 == 0)
                                {
                                    // subu     $a2, $zero, $a1
                                    ____cpu_context.A2 = (uint)((int)0 - (int)____cpu_context.A1);
                                }
                                else
                                {
                                    // subu     $a2, $zero, $a1
                                    ____cpu_context.A2 = (uint)((int)0 - (int)____cpu_context.A1);
                                    // lh       $v0, 0x8($s4)
                                    ____cpu_context.V0 = (uint)(short)memory.ReadU16(____cpu_context.S4 + 8);
                                    // subu     $v0, $v1, $v0
                                    ____cpu_context.V0 = (uint)((int)____cpu_context.V1 - (int)____cpu_context.V0);
                                    // slt      $v0, $a1, $v0
                                    ____cpu_context.V0 = (int)____cpu_context.A1 < (int)____cpu_context.V0 ? 1U : 0U;
                                    // beqz     $v0, L_8002CAF0
                                    if (____cpu_context.V0 == 0)
                                    {
                                        // sll      $v0, $v1, 1
                                        ____cpu_context.V0 = (uint)(____cpu_context.V1 << 1);
                                        // The record is right of the midpoint but pos - cam is not
                                        // above A1, so it is left unchanged.
                                        goto L_8002CAF0;
                                    }
                                    // sll      $v0, $v1, 1
                                    ____cpu_context.V0 = (uint)(____cpu_context.V1 << 1);
                                    // addu     $v0, $v0, $v1
                                    ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.V1);
                                    // sh       $v0, -0x1c($s0)
                                    memory.WriteU16(____cpu_context.S0 - 28, (ushort)(____cpu_context.V0 & 0xFFFF));
                                    // lhu      $v1, 0x8($s4)
                                    ____cpu_context.V1 = (uint)memory.ReadU16(____cpu_context.S4 + 8);
                                    // addu     $v1, $v1, $a1
                                    ____cpu_context.V1 = (uint)((int)____cpu_context.V1 + (int)____cpu_context.A1);
                                    // addu     $v0, $v0, $v1
                                    ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.V1);
                                    // sll      $v0, $v0, 16
                                    ____cpu_context.V0 = (uint)(____cpu_context.V0 << 16);
                                    // lbu      $v1, 0x5ad($s0)
                                    ____cpu_context.V1 = (uint)memory.ReadU8(____cpu_context.S0 + 1453);
                                    // sra      $v0, $v0, 18
                                    ____cpu_context.V0 = (uint)((int)____cpu_context.V0 >> 18);
                                    // beqz     $v1, L_8002CAF0
                                    if (____cpu_context.V1 == 0)
                                    {
                                        // sh       $v0, -0x1c($s0)
                                        memory.WriteU16(____cpu_context.S0 - 28, (ushort)(____cpu_context.V0 & 0xFFFF));
                                        // A record right of the midpoint and more than A1 past cam
                                        // is pulled to (3*pos + cam + A1) / 4. The sum is cut to
                                        // 16 bits and shifted right by 2, so it rounds toward
                                        // negative: pos 4000, cam 0, A1 1100 gives 13100 >> 2 =
                                        // 3275. Because only the low 16 bits survive, the unsigned
                                        // read of cam gives the same result as a signed one. The
                                        // first store of 3*pos is overwritten. When the byte at
                                        // record +0x5d1 is zero, no follow-up check is made.
                                        goto L_8002CAF0;
                                    }
                                    // sh       $v0, -0x1c($s0)
                                    memory.WriteU16(____cpu_context.S0 - 28, (ushort)(____cpu_context.V0 & 0xFFFF));
                                    // lh       $v1, 0x8($s4)
                                    ____cpu_context.V1 = (uint)(short)memory.ReadU16(____cpu_context.S4 + 8);
                                    // subu     $v1, $v0, $v1
                                    ____cpu_context.V1 = (uint)((int)____cpu_context.V0 - (int)____cpu_context.V1);
                                    // j        L_8002CAC8
                                    // addiu    $v0, $a1, 0x12c
                                    ____cpu_context.V0 = (uint)((int)____cpu_context.A1 + 300);
                                    // With the +0x5d1 byte set, the follow-up runs if the pulled
                                    // position is still more than A1 + 300 past cam. In the
                                    // example above, 3275 > 1400.
                                    goto L_8002CAC8;
                                }
                                // lh       $v0, 0x8($s4)
                                ____cpu_context.V0 = (uint)(short)memory.ReadU16(____cpu_context.S4 + 8);
                                // subu     $v0, $v1, $v0
                                ____cpu_context.V0 = (uint)((int)____cpu_context.V1 - (int)____cpu_context.V0);
                                // slt      $v0, $v0, $a2
                                ____cpu_context.V0 = (int)____cpu_context.V0 < (int)____cpu_context.A2 ? 1U : 0U;
                                // beqz     $v0, L_8002CAF0
                                if (____cpu_context.V0 == 0)
                                {
                                    // sll      $v0, $v1, 1
                                    ____cpu_context.V0 = (uint)(____cpu_context.V1 << 1);
                                    // The record is at or left of the midpoint and pos - cam is
                                    // not below -A1, so it is left unchanged. Being exactly on the
                                    // midpoint counts as the left side.
                                    goto L_8002CAF0;
                                }
                                // sll      $v0, $v1, 1
                                ____cpu_context.V0 = (uint)(____cpu_context.V1 << 1);
                                // addu     $v0, $v0, $v1
                                ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.V1);
                                // sh       $v0, -0x1c($s0)
                                memory.WriteU16(____cpu_context.S0 - 28, (ushort)(____cpu_context.V0 & 0xFFFF));
                                // lhu      $v1, 0x8($s4)
                                ____cpu_context.V1 = (uint)memory.ReadU16(____cpu_context.S4 + 8);
                                // subu     $v1, $v1, $a1
                                ____cpu_context.V1 = (uint)((int)____cpu_context.V1 - (int)____cpu_context.A1);
                                // addu     $v0, $v0, $v1
                                ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.V1);
                                // sll      $v0, $v0, 16
                                ____cpu_context.V0 = (uint)(____cpu_context.V0 << 16);
                                // lbu      $v1, 0x5ad($s0)
                                ____cpu_context.V1 = (uint)memory.ReadU8(____cpu_context.S0 + 1453);
                                // sra      $a0, $v0, 18
                                ____cpu_context.A0 = (uint)((int)____cpu_context.V0 >> 18);
                                // beqz     $v1, L_8002CAF0
                                if (____cpu_context.V1 == 0)
                                {
                                    // sh       $a0, -0x1c($s0)
                                    memory.WriteU16(____cpu_context.S0 - 28, (ushort)(____cpu_context.A0 & 0xFFFF));
                                    // The left pull mirrors the right one with -A1, giving (3*pos
                                    // + cam - A1) / 4. For example, pos -4000, cam 0, A1 1100
                                    // gives -13100 >> 2 = -3275.
                                    goto L_8002CAF0;
                                }
                                // sh       $a0, -0x1c($s0)
                                memory.WriteU16(____cpu_context.S0 - 28, (ushort)(____cpu_context.A0 & 0xFFFF));
                                // lh       $v0, 0x8($s4)
                                ____cpu_context.V0 = (uint)(short)memory.ReadU16(____cpu_context.S4 + 8);
                                // addiu    $v1, $a2, -0x12c
                                ____cpu_context.V1 = (uint)((int)____cpu_context.A2 + -300);
                                // subu     $v0, $a0, $v0
                                ____cpu_context.V0 = (uint)((int)____cpu_context.A0 - (int)____cpu_context.V0);
                                // L_8002CAC8:
                                L_8002CAC8:
                                // slt      $v0, $v0, $v1
                                ____cpu_context.V0 = (int)____cpu_context.V0 < (int)____cpu_context.V1 ? 1U : 0U;
                                // beqz     $v0, L_8002CAF0
                                if (____cpu_context.V0 != 0)
                                {
                                    // lh       $a0, -0x4($s0)
                                    ____cpu_context.A0 = (uint)(short)memory.ReadU16(____cpu_context.S0 - 4);
                                    // lh       $a1, 0x0($s0)
                                    ____cpu_context.A1 = (uint)(short)memory.ReadU16(____cpu_context.S0 + 0);
                                    // jal      func_80020F54
                                    ____cpu_context.RA = 0x8002CAE4;
                                    // Reached only when the record, after the pull, is still more
                                    // than A1 + 300 beyond cam on its own side. This call is given
                                    // the record's +0x20 and +0x24 halfwords. Its result and the
                                    // record then go to func_80042108.
                                    func_80020F54(____cpu_context, memory);
                                    // add      $a0, $s2, $zero
                                    ____cpu_context.A0 = ____cpu_context.S2;
                                    // add      $a1, $v0, $zero
                                    ____cpu_context.A1 = ____cpu_context.V0;
                                    // jal      func_80042108
                                    ____cpu_context.RA = 0x8002CAF0;
                                    func_80042108(____cpu_context, memory);
                                }
                                // L_8002CAF0:
                                L_8002CAF0:
                                // addiu    $s1, $s1, 0x1
                                ____cpu_context.S1 = (uint)((int)____cpu_context.S1 + 1);
                                // addiu    $s0, $s0, 0x654
                                ____cpu_context.S0 = (uint)((int)____cpu_context.S0 + 1620);
                                // slti     $v0, $s1, 0x2
                                ____cpu_context.V0 = (int)____cpu_context.S1 < (int)2 ? 1U : 0U;
                                // bnez     $v0, L_8002C990
                                if (____cpu_context.V0 == 0)
                                {
                                    // After the second record, S2 is stepped once more. It is
                                    // assigned from the height computation before it is read
                                    // again.
                                    break;
                                }
                                // addiu    $s2, $s2, 0x654
                                ____cpu_context.S2 = (uint)((int)____cpu_context.S2 + 1620);
                            }
                            // addiu    $s2, $s2, 0x654
                            ____cpu_context.S2 = (uint)((int)____cpu_context.S2 + 1620);
                        }
                        // add      $a0, $s3, $zero
                        ____cpu_context.A0 = ____cpu_context.S3;
                        // lui      $s1, 0x800d
                        ____cpu_context.S1 = 0x800D0000;
                        // addiu    $s1, $s1, 0x4de0
                        ____cpu_context.S1 = (uint)((int)____cpu_context.S1 + 19936);
                        // add      $a1, $s1, $zero
                        ____cpu_context.A1 = ____cpu_context.S1;
                        // add      $a3, $zero, $zero
                        ____cpu_context.A3 = 0;
                        // lui      $s0, 0x800d
                        ____cpu_context.S0 = 0x800D0000;
                        // lh       $t0, 0x8($s5)
                        ____cpu_context.T0 = (uint)(short)memory.ReadU16(____cpu_context.S5 + 8);
                        // lh       $t1, 0x8($s6)
                        ____cpu_context.T1 = (uint)(short)memory.ReadU16(____cpu_context.S6 + 8);
                        // lh       $v1, 0x0($s3)
                        ____cpu_context.V1 = (uint)(short)memory.ReadU16(____cpu_context.S3 + 0);
                        // addiu    $s0, $s0, 0x61f0
                        ____cpu_context.S0 = (uint)((int)____cpu_context.S0 + 25072);
                        // sw       $zero, 0x10($sp)
                        memory.WriteU32(____cpu_context.SP + 16, 0);
                        // sw       $zero, 0x14($sp)
                        memory.WriteU32(____cpu_context.SP + 20, 0);
                        // addiu    $v1, $v1, -0x1
                        ____cpu_context.V1 = (uint)((int)____cpu_context.V1 + -1);
                        // sll      $v0, $v1, 2
                        ____cpu_context.V0 = (uint)(____cpu_context.V1 << 2);
                        // addu     $v0, $v0, $v1
                        ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.V1);
                        // sll      $v0, $v0, 4
                        ____cpu_context.V0 = (uint)(____cpu_context.V0 << 4);
                        // addu     $v0, $v0, $s0
                        ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.S0);
                        // addu     $t0, $t0, $t1
                        ____cpu_context.T0 = (uint)((int)____cpu_context.T0 + (int)____cpu_context.T1);
                        // lw       $a2, 0x0($v0)
                        ____cpu_context.A2 = memory.ReadU32(____cpu_context.V0 + 0);
                        // sra      $s7, $t0, 1
                        ____cpu_context.S7 = (uint)((int)____cpu_context.T0 >> 1);
                        // jal      func_8007FB10
                        ____cpu_context.RA = 0x8002CB58;
                        // Both func_8007FB10 calls use the buffer at 0x800D4DE0, zeroed stack
                        // words at SP+0x10 and SP+0x14, and a word from an 80-byte-stride table at
                        // 0x800D61F0. The table is indexed by S3's +0 halfword counted from 1, at
                        // offset (h - 1) * 5 * 16, so h = 1 reads offset 0 and h = 3 reads offset
                        // 160. S7 is recomputed from the +8 halfwords of S5 and S6, re-read here.
                        // This time it uses a plain shift that rounds toward negative, so -3 gives
                        // -2.
                        func_8007FB10(____cpu_context, memory);
                        // add      $a0, $fp, $zero
                        ____cpu_context.A0 = ____cpu_context.FP;
                        // add      $a1, $s1, $zero
                        ____cpu_context.A1 = ____cpu_context.S1;
                        // lh       $v1, 0x0($s3)
                        ____cpu_context.V1 = (uint)(short)memory.ReadU16(____cpu_context.S3 + 0);
                        // sw       $zero, 0x10($sp)
                        memory.WriteU32(____cpu_context.SP + 16, 0);
                        // sw       $zero, 0x14($sp)
                        memory.WriteU32(____cpu_context.SP + 20, 0);
                        // addiu    $v1, $v1, -0x1
                        ____cpu_context.V1 = (uint)((int)____cpu_context.V1 + -1);
                        // sll      $v0, $v1, 2
                        ____cpu_context.V0 = (uint)(____cpu_context.V1 << 2);
                        // addu     $v0, $v0, $v1
                        ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.V1);
                        // sll      $v0, $v0, 4
                        ____cpu_context.V0 = (uint)(____cpu_context.V0 << 4);
                        // addu     $v0, $v0, $s0
                        ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.S0);
                        // lw       $a2, 0x0($v0)
                        ____cpu_context.A2 = memory.ReadU32(____cpu_context.V0 + 0);
                        // lh       $s0, 0xa($s1)
                        ____cpu_context.S0 = (uint)(short)memory.ReadU16(____cpu_context.S1 + 10);
                        // add      $a3, $zero, $zero
                        ____cpu_context.A3 = 0;
                        // jal      func_8007FB10
                        ____cpu_context.RA = 0x8002CB90;
                        // This second call uses FP's result with the same table entry. S0 holds
                        // the buffer's +0xa halfword from the first call, and V1 reads it after
                        // this one. Each value is offset by 600 and capped at 0. S2 becomes their
                        // sum shifted right by 1, and S4 their absolute difference. For example,
                        // -1000 and -100 become -400 and 0, giving S2 = -200 and S4 = 400.
                        func_8007FB10(____cpu_context, memory);
                        // lh       $v1, 0xa($s1)
                        ____cpu_context.V1 = (uint)(short)memory.ReadU16(____cpu_context.S1 + 10);
                        // addiu    $s0, $s0, 0x258
                        ____cpu_context.S0 = (uint)((int)____cpu_context.S0 + 600);
                        // blez     $s0, L_8002CBA4
                        if ((int)____cpu_context.S0 <= 0)
                        {
                            // addiu    $v1, $v1, 0x258
                            ____cpu_context.V1 = (uint)((int)____cpu_context.V1 + 600);
                        }
                        else
                        {
                            // addiu    $v1, $v1, 0x258
                            ____cpu_context.V1 = (uint)((int)____cpu_context.V1 + 600);
                            // add      $s0, $zero, $zero
                            ____cpu_context.S0 = 0;
                        }
                        // blez     $v1, L_8002CBB4
                        if ((int)____cpu_context.V1 <= 0)
                        {
                            // addu     $v0, $v1, $s0
                            ____cpu_context.V0 = (uint)((int)____cpu_context.V1 + (int)____cpu_context.S0);
                        }
                        else
                        {
                            // addu     $v0, $v1, $s0
                            ____cpu_context.V0 = (uint)((int)____cpu_context.V1 + (int)____cpu_context.S0);
                            // add      $v1, $zero, $zero
                            ____cpu_context.V1 = 0;
                            // addu     $v0, $v1, $s0
                            ____cpu_context.V0 = (uint)((int)____cpu_context.V1 + (int)____cpu_context.S0);
                        }
                        // sra      $s2, $v0, 1
                        ____cpu_context.S2 = (uint)((int)____cpu_context.V0 >> 1);
                        // subu     $v0, $s0, $v1
                        ____cpu_context.V0 = (uint)((int)____cpu_context.S0 - (int)____cpu_context.V1);
                        // lh       $v1, 0x22($s3)
                        ____cpu_context.V1 = (uint)(short)memory.ReadU16(____cpu_context.S3 + 34);
                        // bgez     $v0, L_8002CBCC
                        if ((int)____cpu_context.V0 >= 0)
                        {
                            // add      $s4, $v0, $zero
                            ____cpu_context.S4 = ____cpu_context.V0;
                        }
                        else
                        {
                            // add      $s4, $v0, $zero
                            ____cpu_context.S4 = ____cpu_context.V0;
                            // subu     $s4, $zero, $s4
                            ____cpu_context.S4 = (uint)((int)0 - (int)____cpu_context.S4);
                        }
                        // bgez     $v1, L_8002CBFC
                        if ((int)____cpu_context.V1 >= 0)
                        {
                            // add      $s1, $zero, $zero
                            ____cpu_context.S1 = 0;
                        }
                        else
                        {
                            // add      $s1, $zero, $zero
                            ____cpu_context.S1 = 0;
                            // lh       $v0, 0x450($s3)
                            ____cpu_context.V0 = (uint)(short)memory.ReadU16(____cpu_context.S3 + 1104);
                            // beqz     $v0, L_8002CBF4
                            if (____cpu_context.V0 != 0)
                            {
                                // lh       $v0, 0xa($s3)
                                ____cpu_context.V0 = (uint)(short)memory.ReadU16(____cpu_context.S3 + 10);
                                // beqz     $v0, L_8002CC00
                                if (____cpu_context.V0 == 0)
                                {
                                    // lui      $v0, 0x800b
                                    ____cpu_context.V0 = 0x800B0000;
                                    // When S3's +0x22 halfword is negative, its magnitude is added
                                    // to S4. The exception is when S3's +0x450 halfword is nonzero
                                    // and its +0xa halfword is zero.
                                    goto L_8002CC00;
                                }
                                // lui      $v0, 0x800b
                                ____cpu_context.V0 = 0x800B0000;
                            }
                            // subu     $s4, $s4, $v1
                            ____cpu_context.S4 = (uint)((int)____cpu_context.S4 - (int)____cpu_context.V1);
                            // add      $s1, $zero, $zero
                            ____cpu_context.S1 = 0;
                        }
                        // lui      $v0, 0x800b
                        ____cpu_context.V0 = 0x800B0000;
                        // L_8002CC00:
                        L_8002CC00:
                        // addiu    $a1, $v0, -0x2cd0
                        ____cpu_context.A1 = (uint)((int)____cpu_context.V0 + -11472);
                        // addiu    $a0, $zero, 0x654
                        ____cpu_context.A0 = (uint)((int)0 + 1620);
                        while (true)
                        {
                            // addiu    $v1, $s1, 0x1
                            ____cpu_context.V1 = (uint)((int)____cpu_context.S1 + 1);
                            // add      $s1, $v1, $zero
                            ____cpu_context.S1 = ____cpu_context.V1;
                            // slti     $v0, $s1, 0x2
                            ____cpu_context.V0 = (int)____cpu_context.S1 < (int)2 ? 1U : 0U;
                            // bnez     $v0, L_8002CC08
                            if (____cpu_context.V0 == 0)
                            {
                                break;
                            }
                            // addiu    $a0, $a0, 0x654
                            ____cpu_context.A0 = (uint)((int)____cpu_context.A0 + 1620);
                        }
                        // addiu    $a0, $a0, 0x654
                        ____cpu_context.A0 = (uint)((int)____cpu_context.A0 + 1620);
                        // lh       $a0, 0x8($s5)
                        ____cpu_context.A0 = (uint)(short)memory.ReadU16(____cpu_context.S5 + 8);
                        // lh       $a1, 0xc($s5)
                        ____cpu_context.A1 = (uint)(short)memory.ReadU16(____cpu_context.S5 + 12);
                        // lh       $a2, 0x8($s6)
                        ____cpu_context.A2 = (uint)(short)memory.ReadU16(____cpu_context.S6 + 8);
                        // lh       $a3, 0xc($s6)
                        ____cpu_context.A3 = (uint)(short)memory.ReadU16(____cpu_context.S6 + 12);
                        // jal      func_8001DD34
                        ____cpu_context.RA = 0x8002CC34;
                        // This call gets S5's (+8, +0xc) and S6's (+8, +0xc) halfword pairs. Its
                        // result in S0 feeds both the zoom sum and the 0..100 weight below.
                        func_8001DD34(____cpu_context, memory);
                        // add      $s0, $v0, $zero
                        ____cpu_context.S0 = ____cpu_context.V0;
                        // lui      $v0, 0x800e
                        ____cpu_context.V0 = 0x800E0000;
                        // addiu    $a2, $v0, -0x7ec0
                        ____cpu_context.A2 = (uint)((int)____cpu_context.V0 + -32448);
                        // lw       $v0, 0x2c($a2)
                        ____cpu_context.V0 = memory.ReadU32(____cpu_context.A2 + 44);
                        // lw       $v1, 0x30($a2)
                        ____cpu_context.V1 = memory.ReadU32(____cpu_context.A2 + 48);
                        // addu     $a0, $v0, $s0
                        ____cpu_context.A0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.S0);
                        // mult     $a0, $v1
                        {
                            // The zoom uses words of the block at 0x800D8140, written here as fNN
                            // by offset. Only the low 32 bits of each product are kept, so
                            // products that overflow wrap. A0 becomes ((f2c + S0) * f30) >> 8 and
                            // A1 becomes ((S4 + f4c) * f50) >> 8. The same second product shifted
                            // right by 13 is also subtracted from the height below.
                            long mulResult = (long)(int)____cpu_context.A0 * (long)(int)____cpu_context.V1;
                            ____cpu_context.LO = (uint)mulResult;
                            ____cpu_context.HI = (uint)(mulResult >> 32);
                        }
                        // lw       $v0, 0x4c($a2)
                        ____cpu_context.V0 = memory.ReadU32(____cpu_context.A2 + 76);
                        // mflo     $a0
                        ____cpu_context.A0 = ____cpu_context.LO;
                        // lw       $v1, 0x50($a2)
                        ____cpu_context.V1 = memory.ReadU32(____cpu_context.A2 + 80);
                        // addu     $a1, $s4, $v0
                        ____cpu_context.A1 = (uint)((int)____cpu_context.S4 + (int)____cpu_context.V0);
                        // mult     $a1, $v1
                        {
                            long mulResult = (long)(int)____cpu_context.A1 * (long)(int)____cpu_context.V1;
                            ____cpu_context.LO = (uint)mulResult;
                            ____cpu_context.HI = (uint)(mulResult >> 32);
                        }
                        // mflo     $v1
                        ____cpu_context.V1 = ____cpu_context.LO;
                        // lw       $v0, 0x48($a2)
                        ____cpu_context.V0 = memory.ReadU32(____cpu_context.A2 + 72);
                        // mult     $s2, $v0
                        {
                            // Height S2 is ((S2 * f48) >> 8) - f44 - ((S4 + f4c) * f50 >> 13),
                            // capped so it never exceeds -f8. Zoom A0 is the larger of the two
                            // shifted products. If it is below the previous value in GP+0xca8, it
                            // eases as (A0 + 7 * previous) >> 3, so 400 after 800 gives (400 +
                            // 5600) >> 3 = 750. A larger value is taken at once. The result is
                            // then floored at f4, stored back in GP+0xca8, and negated into S4,
                            // while S3 takes the midpoint S7.
                            long mulResult = (long)(int)____cpu_context.S2 * (long)(int)____cpu_context.V0;
                            ____cpu_context.LO = (uint)mulResult;
                            ____cpu_context.HI = (uint)(mulResult >> 32);
                        }
                        // sra      $a1, $v1, 8
                        ____cpu_context.A1 = (uint)((int)____cpu_context.V1 >> 8);
                        // sra      $v1, $v1, 13
                        ____cpu_context.V1 = (uint)((int)____cpu_context.V1 >> 13);
                        // lw       $v0, 0x44($a2)
                        ____cpu_context.V0 = memory.ReadU32(____cpu_context.A2 + 68);
                        // mflo     $t0
                        ____cpu_context.T0 = ____cpu_context.LO;
                        // sra      $s2, $t0, 8
                        ____cpu_context.S2 = (uint)((int)____cpu_context.T0 >> 8);
                        // subu     $s2, $s2, $v0
                        ____cpu_context.S2 = (uint)((int)____cpu_context.S2 - (int)____cpu_context.V0);
                        // lw       $v0, 0x8($a2)
                        ____cpu_context.V0 = memory.ReadU32(____cpu_context.A2 + 8);
                        // subu     $s2, $s2, $v1
                        ____cpu_context.S2 = (uint)((int)____cpu_context.S2 - (int)____cpu_context.V1);
                        // subu     $v1, $zero, $v0
                        ____cpu_context.V1 = (uint)((int)0 - (int)____cpu_context.V0);
                        // slt      $v0, $v1, $s2
                        ____cpu_context.V0 = (int)____cpu_context.V1 < (int)____cpu_context.S2 ? 1U : 0U;
                        // beqz     $v0, L_8002CCA8
                        if (____cpu_context.V0 == 0)
                        {
                            // sra      $a0, $a0, 8
                            ____cpu_context.A0 = (uint)((int)____cpu_context.A0 >> 8);
                        }
                        else
                        {
                            // sra      $a0, $a0, 8
                            ____cpu_context.A0 = (uint)((int)____cpu_context.A0 >> 8);
                            // add      $s2, $v1, $zero
                            ____cpu_context.S2 = ____cpu_context.V1;
                        }
                        // slt      $v0, $a0, $a1
                        ____cpu_context.V0 = (int)____cpu_context.A0 < (int)____cpu_context.A1 ? 1U : 0U;
                        // beqz     $v0, L_8002CCB8
                        if (____cpu_context.V0 != 0)
                        {
                            // add      $a0, $a1, $zero
                            ____cpu_context.A0 = ____cpu_context.A1;
                        }
                        // lw       $v1, 0xca8($gp)
                        ____cpu_context.V1 = memory.ReadU32(____cpu_context.GP + 3240);
                        // slt      $v0, $a0, $v1
                        ____cpu_context.V0 = (int)____cpu_context.A0 < (int)____cpu_context.V1 ? 1U : 0U;
                        // beqz     $v0, L_8002CCD8
                        if (____cpu_context.V0 == 0)
                        {
                            // sll      $v0, $v1, 3
                            ____cpu_context.V0 = (uint)(____cpu_context.V1 << 3);
                        }
                        else
                        {
                            // sll      $v0, $v1, 3
                            ____cpu_context.V0 = (uint)(____cpu_context.V1 << 3);
                            // subu     $v0, $v0, $v1
                            ____cpu_context.V0 = (uint)((int)____cpu_context.V0 - (int)____cpu_context.V1);
                            // addu     $v0, $a0, $v0
                            ____cpu_context.V0 = (uint)((int)____cpu_context.A0 + (int)____cpu_context.V0);
                            // sra      $a0, $v0, 3
                            ____cpu_context.A0 = (uint)((int)____cpu_context.V0 >> 3);
                        }
                        // lw       $v1, 0x4($a2)
                        ____cpu_context.V1 = memory.ReadU32(____cpu_context.A2 + 4);
                        // slt      $v0, $a0, $v1
                        ____cpu_context.V0 = (int)____cpu_context.A0 < (int)____cpu_context.V1 ? 1U : 0U;
                        // beqz     $v0, L_8002CCF0
                        if (____cpu_context.V0 == 0)
                        {
                            // add      $s3, $s7, $zero
                            ____cpu_context.S3 = ____cpu_context.S7;
                        }
                        else
                        {
                            // add      $s3, $s7, $zero
                            ____cpu_context.S3 = ____cpu_context.S7;
                            // add      $a0, $v1, $zero
                            ____cpu_context.A0 = ____cpu_context.V1;
                        }
                        // subu     $s4, $zero, $a0
                        ____cpu_context.S4 = (uint)((int)0 - (int)____cpu_context.A0);
                        // lui      $v0, 0x800d
                        ____cpu_context.V0 = 0x800D0000;
                        // addiu    $s1, $v0, 0x6e98
                        ____cpu_context.S1 = (uint)((int)____cpu_context.V0 + 28312);
                        // sw       $a0, 0xca8($gp)
                        memory.WriteU32(____cpu_context.GP + 3240, ____cpu_context.A0);
                        // lh       $a0, 0x8($s1)
                        ____cpu_context.A0 = (uint)(short)memory.ReadU16(____cpu_context.S1 + 8);
                        // lh       $a1, 0xc($s1)
                        ____cpu_context.A1 = (uint)(short)memory.ReadU16(____cpu_context.S1 + 12);
                        // subu     $a0, $s3, $a0
                        ____cpu_context.A0 = (uint)((int)____cpu_context.S3 - (int)____cpu_context.A0);
                        // subu     $a1, $zero, $a1
                        ____cpu_context.A1 = (uint)((int)0 - (int)____cpu_context.A1);
                        // jal      ratan2
                        ____cpu_context.RA = 0x8002CD14;
                        // This call gets S7 minus the halfword at 0x800D6E98+8, and the negated
                        // +0xc halfword. Afterwards S0, which still holds func_8001DD34's result
                        // d, becomes (2200 - d) >> 4 clamped to 0..100. So d = 600 gives 100, d =
                        // 1400 gives 50, and any d of 2200 or more gives 0. The word at GP+0xcbc
                        // then rises by 1 per frame, up to 50, while |S4 - (+0xc halfword)| < 100.
                        // Otherwise it falls by 1, stopping at 0.
                        ratan2(____cpu_context, memory);
                        // addiu    $v0, $zero, 0x898
                        ____cpu_context.V0 = (uint)((int)0 + 2200);
                        // subu     $s0, $v0, $s0
                        ____cpu_context.S0 = (uint)((int)____cpu_context.V0 - (int)____cpu_context.S0);
                        // sra      $s0, $s0, 4
                        ____cpu_context.S0 = (uint)((int)____cpu_context.S0 >> 4);
                        // slti     $v0, $s0, 0x65
                        ____cpu_context.V0 = (int)____cpu_context.S0 < (int)101 ? 1U : 0U;
                        // bnez     $v0, L_8002CD30
                        if (____cpu_context.V0 == 0)
                        {
                            // addiu    $s0, $zero, 0x64
                            ____cpu_context.S0 = (uint)((int)0 + 100);
                        }
                        // bgtz     $s0, L_8002CD3C
                        if ((int)____cpu_context.S0 <= 0)
                        {
                            // add      $s0, $zero, $zero
                            ____cpu_context.S0 = 0;
                        }
                        // lh       $v0, 0xc($s1)
                        ____cpu_context.V0 = (uint)(short)memory.ReadU16(____cpu_context.S1 + 12);
                        // subu     $v0, $s4, $v0
                        ____cpu_context.V0 = (uint)((int)____cpu_context.S4 - (int)____cpu_context.V0);
                        // bgez     $v0, L_8002CD54
                        if ((int)____cpu_context.V0 < 0)
                        {
                            // subu     $v0, $zero, $v0
                            ____cpu_context.V0 = (uint)((int)0 - (int)____cpu_context.V0);
                        }
                        // slti     $v0, $v0, 0x64
                        ____cpu_context.V0 = (int)____cpu_context.V0 < (int)100 ? 1U : 0U;
                        // beqz     $v0, L_8002CD80
                        if (____cpu_context.V0 != 0)
                        {
                            // lw       $v1, 0xcbc($gp)
                            ____cpu_context.V1 = memory.ReadU32(____cpu_context.GP + 3260);
                            // slti     $v0, $v1, 0x32
                            ____cpu_context.V0 = (int)____cpu_context.V1 < (int)50 ? 1U : 0U;
                            // beqz     $v0, L_8002CD9C
                            if (____cpu_context.V0 == 0)
                            {
                                // addiu    $v0, $v1, 0x1
                                ____cpu_context.V0 = (uint)((int)____cpu_context.V1 + 1);
                            }
                            else
                            {
                                // addiu    $v0, $v1, 0x1
                                ____cpu_context.V0 = (uint)((int)____cpu_context.V1 + 1);
                                // sw       $v0, 0xcbc($gp)
                                memory.WriteU32(____cpu_context.GP + 3260, ____cpu_context.V0);
                            }
                        }
                        else
                        {
                            // lw       $v0, 0xcbc($gp)
                            ____cpu_context.V0 = memory.ReadU32(____cpu_context.GP + 3260);
                            // addiu    $v0, $v0, -0x1
                            ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + -1);
                            // sw       $v0, 0xcbc($gp)
                            memory.WriteU32(____cpu_context.GP + 3260, ____cpu_context.V0);
                            // bgez     $v0, L_8002CD9C
                            if ((int)____cpu_context.V0 < 0)
                            {
                                // sw       $zero, 0xcbc($gp)
                                memory.WriteU32(____cpu_context.GP + 3260, 0);
                            }
                        }
                        // lw       $v0, 0xd18($gp)
                        ____cpu_context.V0 = memory.ReadU32(____cpu_context.GP + 3352);
                        // beqz     $v0, L_8002CDCC
                        if (____cpu_context.V0 == 0)
                        {
                            // lui      $v0, 0x800d
                            ____cpu_context.V0 = 0x800D0000;
                        }
                        else
                        {
                            // lui      $v0, 0x800d
                            ____cpu_context.V0 = 0x800D0000;
                            // addiu    $v0, $v0, 0x6e98
                            ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + 28312);
                            // sw       $zero, 0xd18($gp)
                            memory.WriteU32(____cpu_context.GP + 3352, 0);
                            // sh       $s3, 0x8($v0)
                            memory.WriteU16(____cpu_context.V0 + 8, (ushort)(____cpu_context.S3 & 0xFFFF));
                            // sh       $s2, 0xa($v0)
                            memory.WriteU16(____cpu_context.V0 + 10, (ushort)(____cpu_context.S2 & 0xFFFF));
                            // sh       $s4, 0xc($v0)
                            memory.WriteU16(____cpu_context.V0 + 12, (ushort)(____cpu_context.S4 & 0xFFFF));
                            // sh       $zero, 0xe($v0)
                            memory.WriteU16(____cpu_context.V0 + 14, 0);
                            // j        L_8002CE7C
                            goto L_8002CE7C;
                        }
                        // lui      $v0, 0x800e
                        ____cpu_context.V0 = 0x800E0000;
                        // addiu    $v0, $v0, -0x7ec0
                        ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + -32448);
                        // lw       $v1, 0x14($v0)
                        ____cpu_context.V1 = memory.ReadU32(____cpu_context.V0 + 20);
                        // mult     $v1, $s0
                        {
                            // Reached only when GP+0xd18 is zero. When it is set, the flag is
                            // cleared and S3, S2 and S4 are written straight into 0x800D6E98 at
                            // +8, +0xa and +0xc, with +0xe zeroed. Here the weight S0 scales f14
                            // and f18 of the block at 0x800D8140.
                            long mulResult = (long)(int)____cpu_context.V1 * (long)(int)____cpu_context.S0;
                            ____cpu_context.LO = (uint)mulResult;
                            ____cpu_context.HI = (uint)(mulResult >> 32);
                        }
                        // mflo     $v1
                        ____cpu_context.V1 = ____cpu_context.LO;
                        // lw       $t0, 0x18($v0)
                        ____cpu_context.T0 = memory.ReadU32(____cpu_context.V0 + 24);
                        // mult     $t0, $s0
                        {
                            long mulResult = (long)(int)____cpu_context.T0 * (long)(int)____cpu_context.S0;
                            ____cpu_context.LO = (uint)mulResult;
                            ____cpu_context.HI = (uint)(mulResult >> 32);
                        }
                        // mflo     $t0
                        ____cpu_context.T0 = ____cpu_context.LO;
                        // lui      $v0, 0x51eb
                        ____cpu_context.V0 = 0x51EB0000;
                        // ori      $v0, $v0, 0x851f
                        ____cpu_context.V0 = (uint)(____cpu_context.V0 | 34079);
                        // mult     $v1, $v0
                        {
                            // The high word of x * 0x51EB851F, shifted right by 5 and corrected by
                            // the sign, is x / 100 rounded toward zero. For example, f14 = 200
                            // with S0 = 50 gives 10000 / 100 = 100. A2 becomes GP+0xcbc + f14 * S0
                            // / 100, and A3 becomes f18 * S0 / 100.
                            long mulResult = (long)(int)____cpu_context.V1 * (long)(int)____cpu_context.V0;
                            ____cpu_context.LO = (uint)mulResult;
                            ____cpu_context.HI = (uint)(mulResult >> 32);
                        }
                        // mfhi     $t1
                        ____cpu_context.T1 = ____cpu_context.HI;
                        // mult     $t0, $v0
                        {
                            long mulResult = (long)(int)____cpu_context.T0 * (long)(int)____cpu_context.V0;
                            ____cpu_context.LO = (uint)mulResult;
                            ____cpu_context.HI = (uint)(mulResult >> 32);
                        }
                        // add      $a0, $s3, $zero
                        ____cpu_context.A0 = ____cpu_context.S3;
                        // lui      $s0, 0x800d
                        ____cpu_context.S0 = 0x800D0000;
                        // addiu    $s0, $s0, 0x6e98
                        ____cpu_context.S0 = (uint)((int)____cpu_context.S0 + 28312);
                        // lh       $a1, 0x8($s0)
                        ____cpu_context.A1 = (uint)(short)memory.ReadU16(____cpu_context.S0 + 8);
                        // sra      $v1, $v1, 31
                        ____cpu_context.V1 = (uint)((int)____cpu_context.V1 >> 31);
                        // sra      $a2, $t1, 5
                        ____cpu_context.A2 = (uint)((int)____cpu_context.T1 >> 5);
                        // subu     $a2, $a2, $v1
                        ____cpu_context.A2 = (uint)((int)____cpu_context.A2 - (int)____cpu_context.V1);
                        // lw       $v0, 0xcbc($gp)
                        ____cpu_context.V0 = memory.ReadU32(____cpu_context.GP + 3260);
                        // sra      $t0, $t0, 31
                        ____cpu_context.T0 = (uint)((int)____cpu_context.T0 >> 31);
                        // addu     $a2, $v0, $a2
                        ____cpu_context.A2 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.A2);
                        // mfhi     $a3
                        ____cpu_context.A3 = ____cpu_context.HI;
                        // sra      $a3, $a3, 5
                        ____cpu_context.A3 = (uint)((int)____cpu_context.A3 >> 5);
                        // subu     $a3, $a3, $t0
                        ____cpu_context.A3 = (uint)((int)____cpu_context.A3 - (int)____cpu_context.T0);
                        // jal      func_8002C53C
                        ____cpu_context.RA = 0x8002CE44;
                        // Each of the three func_8002C53C calls takes a target, the current
                        // halfword at 0x800D6E98 (+8, +0xa or +0xc) and two further arguments.
                        // Their results replace S3, S2 and S4.
                        func_8002C53C(____cpu_context, memory);
                        // add      $s3, $v0, $zero
                        ____cpu_context.S3 = ____cpu_context.V0;
                        // add      $a0, $s2, $zero
                        ____cpu_context.A0 = ____cpu_context.S2;
                        // add      $a2, $zero, $zero
                        ____cpu_context.A2 = 0;
                        // lh       $a1, 0xa($s0)
                        ____cpu_context.A1 = (uint)(short)memory.ReadU16(____cpu_context.S0 + 10);
                        // addiu    $a3, $zero, 0x64
                        ____cpu_context.A3 = (uint)((int)0 + 100);
                        // jal      func_8002C53C
                        ____cpu_context.RA = 0x8002CE5C;
                        // The height call uses the fixed arguments 0 and 100.
                        func_8002C53C(____cpu_context, memory);
                        // add      $s2, $v0, $zero
                        ____cpu_context.S2 = ____cpu_context.V0;
                        // add      $a0, $s4, $zero
                        ____cpu_context.A0 = ____cpu_context.S4;
                        // lh       $a1, 0xc($s0)
                        ____cpu_context.A1 = (uint)(short)memory.ReadU16(____cpu_context.S0 + 12);
                        // lw       $a2, 0xcbc($gp)
                        ____cpu_context.A2 = memory.ReadU32(____cpu_context.GP + 3260);
                        // addiu    $a3, $zero, 0x64
                        ____cpu_context.A3 = (uint)((int)0 + 100);
                        // jal      func_8002C53C
                        ____cpu_context.RA = 0x8002CE74;
                        // The third call passes GP+0xcbc and 100, so it follows the counter
                        // updated above.
                        func_8002C53C(____cpu_context, memory);
                        // add      $s4, $v0, $zero
                        ____cpu_context.S4 = ____cpu_context.V0;
                        // sh       $zero, 0xe($s0)
                        memory.WriteU16(____cpu_context.S0 + 14, 0);
                        // L_8002CE7C:
                        L_8002CE7C:
                        // lui      $a0, 0x800d
                        ____cpu_context.A0 = 0x800D0000;
                        // addiu    $a0, $a0, 0x6e98
                        ____cpu_context.A0 = (uint)((int)____cpu_context.A0 + 28312);
                        // lui      $v0, 0x800e
                        ____cpu_context.V0 = 0x800E0000;
                        // addiu    $v0, $v0, -0x7ed8
                        ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + -32472);
                        // sh       $s3, 0x8($a0)
                        memory.WriteU16(____cpu_context.A0 + 8, (ushort)(____cpu_context.S3 & 0xFFFF));
                        // sh       $s2, 0xa($a0)
                        memory.WriteU16(____cpu_context.A0 + 10, (ushort)(____cpu_context.S2 & 0xFFFF));
                        // sh       $s4, 0xc($a0)
                        memory.WriteU16(____cpu_context.A0 + 12, (ushort)(____cpu_context.S4 & 0xFFFF));
                        // sh       $zero, 0x10($a0)
                        memory.WriteU16(____cpu_context.A0 + 16, 0);
                        // sw       $s7, 0xc($v0)
                        memory.WriteU32(____cpu_context.V0 + 12, ____cpu_context.S7);
                        // sw       $s2, 0x10($v0)
                        memory.WriteU32(____cpu_context.V0 + 16, ____cpu_context.S2);
                        // sw       $zero, 0x14($v0)
                        memory.WriteU32(____cpu_context.V0 + 20, 0);
                        // lui      $v0, 0x800b
                        ____cpu_context.V0 = 0x800B0000;
                        // lhu      $v0, -0x5270($v0)
                        ____cpu_context.V0 = (uint)memory.ReadU16(____cpu_context.V0 - 21104);
                        // lui      $v1, 0x800b
                        ____cpu_context.V1 = 0x800B0000;
                        // lw       $v1, -0x5270($v1)
                        ____cpu_context.V1 = memory.ReadU32(____cpu_context.V1 - 21104);
                        // addu     $v0, $s2, $v0
                        ____cpu_context.V0 = (uint)((int)____cpu_context.S2 + (int)____cpu_context.V0);
                        // subu     $v1, $zero, $v1
                        ____cpu_context.V1 = (uint)((int)0 - (int)____cpu_context.V1);
                        // sh       $v0, 0xa($a0)
                        memory.WriteU16(____cpu_context.A0 + 10, (ushort)(____cpu_context.V0 & 0xFFFF));
                        // lui      $v0, 0x800b
                        ____cpu_context.V0 = 0x800B0000;
                        // lw       $v0, -0x5178($v0)
                        ____cpu_context.V0 = memory.ReadU32(____cpu_context.V0 - 20856);
                        // sra      $v1, $v1, 1
                        ____cpu_context.V1 = (uint)((int)____cpu_context.V1 >> 1);
                        // lui      $at, 0x800b
                        ____cpu_context.At = 0x800B0000;
                        // sw       $v1, -0x5270($at)
                        memory.WriteU32(____cpu_context.At - 21104, ____cpu_context.V1);
                        // beqz     $v0, L_8002CEFC
                        if (____cpu_context.V0 == 0)
                        {
                            // lui      $a0, 0x8009
                            ____cpu_context.A0 = 0x80090000;
                        }
                        else
                        {
                            // lui      $a0, 0x8009
                            ____cpu_context.A0 = 0x80090000;
                            // addiu    $a0, $a0, 0x5eb4
                            ____cpu_context.A0 = (uint)((int)____cpu_context.A0 + 24244);
                            // add      $a2, $s3, $zero
                            ____cpu_context.A2 = ____cpu_context.S3;
                            // lui      $v0, 0x800b
                            ____cpu_context.V0 = 0x800B0000;
                            // lw       $a1, -0x264c($v0)
                            ____cpu_context.A1 = memory.ReadU32(____cpu_context.V0 - 9804);
                            // add      $a3, $s2, $zero
                            ____cpu_context.A3 = ____cpu_context.S2;
                            // sw       $s4, 0x10($sp)
                            memory.WriteU32(____cpu_context.SP + 16, ____cpu_context.S4);
                            // jal      func_8001F130
                            ____cpu_context.RA = 0x8002CEFC;
                            // Before this call, S3, S2 and S4 go to 0x800D6E98 at +8, +0xa and
                            // +0xc, with +0x10 zeroed. S7, S2 and 0 go to 0x800D8128 at +0xc,
                            // +0x10 and +0x14. The halfword at 0x800AAD90 is added into the +0xa
                            // store. The word at 0x800AAD90 is then replaced by its negation
                            // shifted right by 1, so it alternates in sign and shrinks to zero:
                            // 40, -20, 10, -5, 2, -1, 0. This call runs only when the word at
                            // 0x800AAE88 is nonzero. It gets 0x80095EB4, the word at 0x800AD9B4,
                            // S3 and S2 in registers, and S4 at SP+0x10.
                            func_8001F130(____cpu_context, memory);
                        }
                    }
                }
            }
            // L_8002CEFC:
            L_8002CEFC:
            // lw       $ra, 0x3c($sp)
            ____cpu_context.RA = memory.ReadU32(____cpu_context.SP + 60);
            // lw       $fp, 0x38($sp)
            ____cpu_context.FP = memory.ReadU32(____cpu_context.SP + 56);
            // lw       $s7, 0x34($sp)
            ____cpu_context.S7 = memory.ReadU32(____cpu_context.SP + 52);
            // lw       $s6, 0x30($sp)
            ____cpu_context.S6 = memory.ReadU32(____cpu_context.SP + 48);
            // lw       $s5, 0x2c($sp)
            ____cpu_context.S5 = memory.ReadU32(____cpu_context.SP + 44);
            // lw       $s4, 0x28($sp)
            ____cpu_context.S4 = memory.ReadU32(____cpu_context.SP + 40);
            // lw       $s3, 0x24($sp)
            ____cpu_context.S3 = memory.ReadU32(____cpu_context.SP + 36);
            // lw       $s2, 0x20($sp)
            ____cpu_context.S2 = memory.ReadU32(____cpu_context.SP + 32);
            // lw       $s1, 0x1c($sp)
            ____cpu_context.S1 = memory.ReadU32(____cpu_context.SP + 28);
            // lw       $s0, 0x18($sp)
            ____cpu_context.S0 = memory.ReadU32(____cpu_context.SP + 24);
            // jr       $ra
            // addiu    $sp, $sp, 0x40
            ____cpu_context.SP = ____cpu_context.SP + 64;
        }

        /// <summary>
        /// Sets the word at 0x800AAD2C to 10 before comparing, on every call. A0 indexes a table of
        /// word pointers at 0x800C5EA0, at offset index * 4. func_8002C230 runs, with the same A0
        /// and A1, only when the string pointed to equals the one at 0x800AA79C. A0 and A1 are kept
        /// in S0 and S1 across strcmp, which is why S0 and S1 are saved and restored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002CF2C(CpuContext ____cpu_context, IMemory memory)
        {
            CallRing.Enter(0x8002CF2C);
            // addiu    $sp, $sp, -0x20
            ____cpu_context.SP = ____cpu_context.SP - 32;
            // sw       $s0, 0x10($sp)
            memory.WriteU32(____cpu_context.SP + 16, ____cpu_context.S0);
            // add      $s0, $a0, $zero
            ____cpu_context.S0 = ____cpu_context.A0;
            // sw       $s1, 0x14($sp)
            memory.WriteU32(____cpu_context.SP + 20, ____cpu_context.S1);
            // add      $s1, $a1, $zero
            ____cpu_context.S1 = ____cpu_context.A1;
            // lui      $a1, 0x800b
            ____cpu_context.A1 = 0x800B0000;
            // lui      $v1, 0x800c
            ____cpu_context.V1 = 0x800C0000;
            // addiu    $v1, $v1, 0x5ea0
            ____cpu_context.V1 = (uint)((int)____cpu_context.V1 + 24224);
            // sll      $v0, $s0, 2
            ____cpu_context.V0 = (uint)(____cpu_context.S0 << 2);
            // addu     $v0, $v0, $v1
            ____cpu_context.V0 = (uint)((int)____cpu_context.V0 + (int)____cpu_context.V1);
            // sw       $ra, 0x18($sp)
            memory.WriteU32(____cpu_context.SP + 24, ____cpu_context.RA);
            // lw       $a0, 0x0($v0)
            ____cpu_context.A0 = memory.ReadU32(____cpu_context.V0 + 0);
            // addiu    $v0, $zero, 0xa
            ____cpu_context.V0 = (uint)((int)0 + 10);
            // lui      $at, 0x800b
            ____cpu_context.At = 0x800B0000;
            // sw       $v0, -0x52d4($at)
            memory.WriteU32(____cpu_context.At - 21204, ____cpu_context.V0);
            // addiu    $a1, $a1, -0x5864
            ____cpu_context.A1 = (uint)((int)____cpu_context.A1 + -22628);
            // jal      strcmp
            ____cpu_context.RA = 0x8002CF70;
            // strcmp returns 0 on equality, so any nonzero result skips the follow-up.
            strcmp(____cpu_context, memory);
            // bnez     $v0, L_8002CF80
            if (____cpu_context.V0 != 0)
            {
                // add      $a0, $s0, $zero
                ____cpu_context.A0 = ____cpu_context.S0;
            }
            else
            {
                // add      $a0, $s0, $zero
                ____cpu_context.A0 = ____cpu_context.S0;
                // add      $a1, $s1, $zero
                ____cpu_context.A1 = ____cpu_context.S1;
                // jal      func_8002C230
                ____cpu_context.RA = 0x8002CF80;
                func_8002C230(____cpu_context, memory);
            }
            // lw       $ra, 0x18($sp)
            ____cpu_context.RA = memory.ReadU32(____cpu_context.SP + 24);
            // lw       $s1, 0x14($sp)
            ____cpu_context.S1 = memory.ReadU32(____cpu_context.SP + 20);
            // lw       $s0, 0x10($sp)
            ____cpu_context.S0 = memory.ReadU32(____cpu_context.SP + 16);
            // jr       $ra
            // addiu    $sp, $sp, 0x20
            ____cpu_context.SP = ____cpu_context.SP + 32;
        }

        /// <summary>
        /// Leaf function with no stack frame: returns the word at offset 8 of A0 in V0. Its caller
        /// here passes only the nonzero pointer held in GP+0xcfc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8002CF94(CpuContext ____cpu_context, IMemory memory)
        {
            CallRing.Enter(0x8002CF94);
            // lw       $v0, 0x8($a0)
            ____cpu_context.V0 = memory.ReadU32(____cpu_context.A0 + 8);
        }
    }
}
