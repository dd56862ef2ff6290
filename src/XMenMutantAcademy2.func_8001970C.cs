using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Takes two fighter indices in A0 and A1 and a mode code in A2. In this method the A0
        /// record is only read for the angle. All writes go to the record of the A1 fighter or to
        /// two globals. Saved registers are restored from the 0x30-byte frame on normal return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001970C(CpuContext c, IMemory m) {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001970Cu);
            c.SP -= 0x00000030u; // addiu $sp, $sp, -0x30
            m.WriteU32(c.SP + 0x00000028u, c.S6); // sw $s6, 0x28($sp)
            c.S6 = c.A0; // or $s6, $a0, $zero
            m.WriteU32(c.SP + 0x00000024u, c.S5); // sw $s5, 0x24($sp)
            c.S5 = c.A1; // or $s5, $a1, $zero
            m.WriteU32(c.SP + 0x00000014u, c.S1); // sw $s1, 0x14($sp)
            c.S1 = c.A2; // or $s1, $a2, $zero
            m.WriteU32(c.SP + 0x00000010u, c.S0); // sw $s0, 0x10($sp)
            c.S0 = 0x00000000u; // ori $s0, $zero, 0
            m.WriteU32(c.SP + 0x0000001Cu, c.S3); // sw $s3, 0x1C($sp)
            c.S3 = c.S0; // or $s3, $s0, $zero
            c.A0 = 0x80430000u; // lui $a0, 0x8043
            c.A0 = c.A0 - 0x4850u; // addiu $a0, $a0, -0x4850
            // Record for S5 in the 240-byte table at 0x8042B7B0, built as (S5*15)*16. S5 = 2 gives
            // 0x8042B990.
            c.V1 = c.S5 << 4; // sll $v1, $s5, 4
            c.V1 = c.V1 - c.S5; // subu $v1, $v1, $s5
            c.V1 = c.V1 << 4; // sll $v1, $v1, 4
            c.V1 = c.V1 + c.A0; // addu $v1, $v1, $a0
            c.V0 = c.S6 << 4; // sll $v0, $s6, 4
            c.V0 = c.V0 - c.S6; // subu $v0, $v0, $s6
            c.V0 = c.V0 << 4; // sll $v0, $v0, 4
            c.V0 = c.V0 + c.A0; // addu $v0, $v0, $a0
            m.WriteU32(c.SP + 0x0000002Cu, c.RA); // sw $ra, 0x2C($sp)
            m.WriteU32(c.SP + 0x00000020u, c.S4); // sw $s4, 0x20($sp)
            m.WriteU32(c.SP + 0x00000018u, c.S2); // sw $s2, 0x18($sp)
            c.A2 = m.ReadU32(c.V1 + 0x00000008u); // lw $a2, 8($v1)
            c.A0 = m.ReadU32(c.V0 + 0x00000008u); // lw $a0, 8($v0)
            c.V0 = m.ReadU32(c.V0 + 0x00000000u); // lw $v0, 0($v0)
            c.A1 = m.ReadU32(c.V1 + 0x00000000u); // lw $a1, 0($v1)
            // Differences of the two records' words at +8 and +0 are the ratan2 inputs; the order
            // of each subtraction sets the sign of the angle.
            c.A0 = c.A2 - c.A0; // subu $a0, $a2, $a0
            c.A1 = c.V0 - c.A1; // subu $a1, $v0, $a1
            c.RA = 0x80019788u; // jal ratan2
            ratan2(c, m);
            c.A1 = 0x80430000u; // lui $a1, 0x8043
            c.A1 = c.A1 - 0x2CD0u; // addiu $a1, $a1, -0x2CD0
            c.A0 = c.S5 + 1; // addiu $a0, $s5, 1
            // Index S5+1 into the 1620-byte records at 0x8042D330, built as 7, 27, 405 and finally
            // 1620 times (S5+1). S5 = 0 lands at 0x8042D984.
            c.V1 = c.A0 << 3; // sll $v1, $a0, 3
            c.V1 = c.V1 - c.A0; // subu $v1, $v1, $a0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 - c.A0; // subu $v1, $v1, $a0
            c.A0 = c.V1 << 4; // sll $a0, $v1, 4
            c.A0 = c.A0 - c.V1; // subu $a0, $a0, $v1
            c.A0 = c.A0 << 2; // sll $a0, $a0, 2
            c.S2 = c.A0 + c.A1; // addu $s2, $a0, $a1
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x00000010u); // lh $a0, 0x10($s2)
            // V0 here is the ratan2 result, offset by 0x400 before func_80036ABC. The return is
            // kept in S4 for the range test later.
            c.A1 = c.V0 + 0x00000400u; // addiu $a1, $v0, 0x400
            c.RA = 0x800197C0u; // jal func_80036ABC
            func_80036ABC(c, m);
            c.S4 = c.V0; // or $s4, $v0, $zero
            c.V0 = 0x0000000Bu; // ori $v0, $zero, 0xb
            // Mode codes 11 and 12 in A2 get extra work before the common path; any other value
            // goes straight there.
            if (c.S1 == c.V0) {
                goto L_80019768;
            }
            // _80019764
            c.V0 = 0x0000000Cu; // ori $v0, $zero, 0xc
            if (c.S1 == c.V0) {
                c.A0 = c.S6; // or $a0, $s6, $zero
                goto L_80019798;
            }
            // _8001976C
            c.A0 = c.S6; // or $a0, $s6, $zero
            goto L_800197C4;
L_80019768:
            c.V0 = 0x0000000Cu; // ori $v0, $zero, 0xc
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x00000406u); // lh $v1, 0x406($s2)
            c.V0 = 0x00000020u; // ori $v0, $zero, 0x20
            // For mode 11, the halfword at +0x406 of record S5+1 picks the func_8001DCB4 argument:
            // 0x20 gives 1575, anything else gives 4.
            if (c.V1 != c.V0) {
                goto L_800197A0;
            }
            // _80019780
            c.A0 = c.S5; // or $a0, $s5, $zero
            c.A1 = 1575; // ori $a1, $zero, 0x627
            goto L_80019788;
L_800197A0:
            c.A0 = c.S5; // or $a0, $s5, $zero
            c.A1 = 0x00000004u; // ori $a1, $zero, 4
L_80019788:
            c.A2 = 0x00000000u; // ori $a2, $zero, 0
            c.RA = 0x80019804u; // jal func_8001DCB4
            func_8001DCB4(c, m);
            c.A0 = c.S6; // or $a0, $s6, $zero
            goto L_800197C4;
L_80019798:
            c.V0 = 0x80430000u; // lui $v0, 0x8043
            c.V0 = (uint)m.ReadU8(c.V0 - 0x5100u); // lbu $v0, -0x5100($v0)
            // For mode 12 the byte at 0x8042AF00 is a latch. Only a call that finds it 0 sets it
            // to 1 and records S5 at 0x8042AD38; later calls leave both alone.
            if (c.V0 != 0) {
                goto L_800197AC;
            }
            // _800197A4
            c.V0 = 0x00000001u; // ori $v0, $zero, 1
            c.At = 0x80430000u; // lui $at, 0x8043
            m.WriteU8(c.At - 0x5100u, (byte)c.V0); // sb $v0, -0x5100($at)
            c.At = 0x80430000u; // lui $at, 0x8043
            m.WriteU32(c.At - 0x52C8u, c.S5); // sw $s5, -0x52c8($at)
            c.A0 = c.S6; // or $a0, $s6, $zero
            goto L_800197C4;
L_800197AC:
            c.V0 = 0x00000001u; // ori $v0, $zero, 1
L_800197C4:
            c.A1 = c.S5; // or $a1, $s5, $zero
            c.RA = 0x8001983Cu; // jal func_80018E98
            func_80018E98(c, m);
            c.A1 = 0x80440000u; // lui $a1, 0x8044
            // A nonzero result from func_80018E98 replaces the mode in S1; zero keeps the A2
            // value.
            if (c.V0 != 0) {
                c.S1 = c.V0; // or $s1, $v0, $zero
            }
            c.A0 = 0x80430000u; // lui $a0, 0x8043
            c.A0 = c.A0 - 0x2CD0u; // addiu $a0, $a0, -0x2CD0
            c.V0 = c.S5 + 1; // addiu $v0, $s5, 1
            c.V1 = c.V0 << 3; // sll $v1, $v0, 3
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V0 = c.V1 << 4; // sll $v0, $v1, 4
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 + c.A0; // addu $v0, $v0, $a0
            // Word +0x34 of record S5+1 indexes a pointer table at 0x800462C0. Bit 0 of the
            // halfword at +0x24 of the entry it points to enables the remapping below.
            c.V0 = m.ReadU32(c.V0 + 0x00000034u); // lw $v0, 0x34($v0)
            c.A1 = c.A1 + 0x62C0u; // addiu $a1, $a1, 0x62c0
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 + c.A1; // addu $v0, $v0, $a1
            c.V0 = m.ReadU32(c.V0 + 0x00000000u); // lw $v0, 0($v0)
            c.V0 = (uint)m.ReadU16(c.V0 + 0x00000024u); // lhu $v0, 0x24($v0)
            c.V0 = c.V0 & 0x00000001u; // andi $v0, $v0, 1
            // With the bit clear S1 is kept as is; the slti result is overwritten at L_800198B0.
            if (c.V0 == 0) {
                c.V0 = (uint)((int)c.S1 < 5 ? 1 : 0); // slti $v0, $s1, 5
                goto L_800198B0;
            }
            // _80019808
            c.V0 = (uint)((int)c.S1 < 5 ? 1 : 0); // slti $v0, $s1, 5
            if (c.V0 == 0) {
                c.V0 = (uint)((int)c.S1 < 3 ? 1 : 0); // slti $v0, $s1, 3
                goto L_80019838;
            }
            // _80019810
            c.V0 = (uint)((int)c.S1 < 3 ? 1 : 0); // slti $v0, $s1, 3
            if (c.V0 == 0) {
                c.V0 = 0x00000001u; // ori $v0, $zero, 1
                goto L_80019870;
            }
            // _80019818
            c.V0 = 0x00000001u; // ori $v0, $zero, 1
            if (c.S1 == c.V0) {
                c.V0 = c.S4 + 1535; // addiu $v0, $s4, 0x5ff
                goto L_80019884;
            }
            // _80019820
            c.V0 = c.S4 + 1535; // addiu $v0, $s4, 0x5ff
            // Unsigned compare of S4 + 1535 against 0xBFF accepts S4 from -1535 to 1535 only; S4 =
            // -1536 wraps to 0xFFFFFFFF and fails. The result picks which jump table is used.
            c.V0 = (uint)(c.V0 < 0x00000BFFu ? 1 : 0); // sltiu $v0, $v0, 0xbff
            goto L_80019928;
L_80019838:
            c.V0 = 0x00000005u; // ori $v0, $zero, 5
            if (c.S1 == c.V0) {
                c.V0 = c.S4 + 1535; // addiu $v0, $s4, 0x5ff
                goto L_80019874;
            }
            // _80019840
            c.V0 = c.S4 + 1535; // addiu $v0, $s4, 0x5ff
            c.V0 = (uint)(c.V0 < 0x00000BFFu ? 1 : 0); // sltiu $v0, $v0, 0xbff
            goto L_80019928;
L_80019884:
            c.S1 = 0x00000008u; // ori $s1, $zero, 8
            goto L_800198B0;
L_80019870:
            c.S1 = 0x00000009u; // ori $s1, $zero, 9
            goto L_800198B0;
L_80019874:
            c.S1 = 0x0000000Au; // ori $s1, $zero, 0xa
L_800198B0:
            c.V0 = c.S4 + 1535; // addiu $v0, $s4, 0x5ff
            c.V0 = (uint)(c.V0 < 0x00000BFFu ? 1 : 0); // sltiu $v0, $v0, 0xbff
L_80019928:
            c.V1 = c.S1 - 1; // addiu $v1, $s1, -1
            if (c.V0 != 0) {
                goto L_8001992C;
            }
            // V1 = S1 - 1 must be below 10 unsigned, so only codes 1 to 10 reach a table; 0 wraps,
            // and anything outside that range leaves S0 at 0, so no pair is started.
            c.V0 = (uint)(c.V1 < 10 ? 1 : 0); // sltiu $v0, $v1, 0xa
            if (c.V0 == 0) {
                c.V0 = 0x80090000u; // lui $v0, 0x8009
                goto L_80019668;
            }
            // _80019934
            c.V0 = 0x80090000u; // lui $v0, 0x8009
            // This table is used when S4 is out of range. It holds 10 words and ends where the
            // in-range table at 0x80095A30 begins.
            c.V0 = c.V0 + 0x5A08u; // addiu $v0, $v0, 0x5a08
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 + c.V0; // addu $v1, $v1, $v0
            c.V0 = m.ReadU32(c.V1 + 0x00000000u); // lw $v0, 0($v1)
            // Switch jump target: jr $v0
            switch (c.V0) {
                // Only the out-of-range table can select the 13/14 pair.
                case 0x80019920u: goto L_80019600;
                case 0x80019954u: goto L_8001960C;
                case 0x80019960u: goto L_80019618;
                case 0x8001996Cu: goto L_80019624;
                case 0x80019978u: goto L_80019630;
                case 0x80019984u: goto L_8001963C;
                case 0x80019990u: goto L_80019648;
                case 0x80019998u: goto L_80019668;
                default: break;
            }
            {
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                return;
            }
// Every case sets S3 = S0 + 1. S0 goes to func_8001DD84 and S3 to func_8001DE28, both for fighter
// S5.
L_80019600:
            c.S0 = 0x0000000Du; // ori $s0, $zero, 0xd
            c.S3 = 0x0000000Eu; // ori $s3, $zero, 0xe
            goto L_80019668;
L_8001992C:
            c.V0 = (uint)(c.V1 < 10 ? 1 : 0); // sltiu $v0, $v1, 0xa
            if (c.V0 == 0) {
                c.V0 = 0x80090000u; // lui $v0, 0x8009
                goto L_80019668;
            }
            c.V0 = 0x80090000u; // lui $v0, 0x8009
            c.V0 = c.V0 + 0x5A30u; // addiu $v0, $v0, 0x5a30
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 + c.V0; // addu $v1, $v1, $v0
            c.V0 = m.ReadU32(c.V1 + 0x00000000u); // lw $v0, 0($v1)
            // Switch jump target: jr $v0
            switch (c.V0) {
                case 0x80019954u: goto L_8001960C;
                case 0x80019960u: goto L_80019618;
                case 0x8001996Cu: goto L_80019624;
                case 0x80019978u: goto L_80019630;
                case 0x80019984u: goto L_8001963C;
                case 0x80019990u: goto L_80019648;
                case 0x80019998u: goto L_80019668;
                default: break;
            }
            {
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                return;
            }
L_8001960C:
            c.S0 = 0x00000013u; // ori $s0, $zero, 0x13
            c.S3 = 0x00000014u; // ori $s3, $zero, 0x14
            goto L_80019668;
L_80019618:
            c.S0 = 0x0000000Fu; // ori $s0, $zero, 0xf
            c.S3 = 0x00000010u; // ori $s3, $zero, 0x10
            goto L_80019668;
L_80019624:
            c.S0 = 0x00000011u; // ori $s0, $zero, 0x11
            c.S3 = 0x00000012u; // ori $s3, $zero, 0x12
            goto L_80019668;
L_80019630:
            c.S0 = 0x00000017u; // ori $s0, $zero, 0x17
            c.S3 = 0x00000018u; // ori $s3, $zero, 0x18
            goto L_80019668;
L_8001963C:
            c.S0 = 0x00000015u; // ori $s0, $zero, 0x15
            c.S3 = 0x00000016u; // ori $s3, $zero, 0x16
            goto L_80019668;
L_80019648:
            c.S0 = 0x00000019u; // ori $s0, $zero, 0x19
            c.S3 = 0x0000001Au; // ori $s3, $zero, 0x1a
L_80019668:
            if (c.S0 == 0) {
                c.A0 = c.S6; // or $a0, $s6, $zero
                goto L_800198B4;
            }
            // _80019670
            c.A0 = c.S6; // or $a0, $s6, $zero
            c.A1 = c.S5; // or $a1, $s5, $zero
            c.RA = 0x800199A8u; // jal func_80018EE4
            func_80018EE4(c, m);
            c.A0 = c.S6; // or $a0, $s6, $zero
            c.A1 = c.S5; // or $a1, $s5, $zero
            c.S1 = c.V0; // or $s1, $v0, $zero
            c.RA = 0x800199B8u; // jal func_80018F2C
            func_80018F2C(c, m);
            c.A0 = c.S5; // or $a0, $s5, $zero
            // A1 must take the chosen id before S0 is reused as the record pointer a few lines
            // down; moving the copy after that point would pass a record address instead.
            c.A1 = c.S0; // or $a1, $s0, $zero
            c.S2 = c.V0; // or $s2, $v0, $zero
            c.A2 = 0x80430000u; // lui $a2, 0x8043
            c.A2 = c.A2 - 0x2CD0u; // addiu $a2, $a2, -0x2CD0
            c.V1 = c.S5 + 1; // addiu $v1, $s5, 1
            c.V0 = c.V1 << 3; // sll $v0, $v1, 3
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.S0 = c.V0 << 4; // sll $s0, $v0, 4
            c.S0 = c.S0 - c.V0; // subu $s0, $s0, $v0
            c.S0 = c.S0 << 2; // sll $s0, $s0, 2
            c.S0 = c.S0 + c.A2; // addu $s0, $s0, $a2
            c.V0 = c.S2 + 1; // addiu $v0, $s2, 1
            c.V0 = c.S1 + c.V0; // addu $v0, $s1, $v0
            // Stores S1 + S2 + 1 from the two calls above. Results 3 and 4 give 8.
            m.WriteU16(c.S0 + 0x00000538u, (ushort)c.V0); // sh $v0, 0x538($s0)
            c.V0 = 0x00000001u; // ori $v0, $zero, 1
            // +0x470 is 1 only while func_8001DD84 and func_8001DE28 run; the shared tail sets it
            // back to 0.
            m.WriteU16(c.S0 + 0x00000470u, (ushort)c.V0); // sh $v0, 0x470($s0)
            c.RA = 0x80019A08u; // jal func_8001DD84
            func_8001DD84(c, m);
            c.A0 = c.S5; // or $a0, $s5, $zero
            c.A1 = c.S3; // or $a1, $s3, $zero
            c.A2 = 0x00000000u; // ori $a2, $zero, 0
            c.A3 = c.S1; // or $a3, $s1, $zero
            // +0x30 is cleared before func_8001DE28 runs, not after.
            m.WriteU32(c.S0 + 0x00000030u, 0u); // sw $zero, 0x30($s0)
            c.RA = 0x80019A20u; // jal func_8001DE28
            func_8001DE28(c, m);
            c.V0 = 0x00000002u; // ori $v0, $zero, 2
            m.WriteU8(c.S0 + 0x000005D4u, (byte)c.V0); // sb $v0, 0x5d4($s0)
            m.WriteU16(c.S0 + 0x0000046Au, (ushort)c.S1); // sh $s1, 0x46a($s0)
            m.WriteU16(c.S0 + 0x0000046Cu, (ushort)c.S2); // sh $s2, 0x46c($s0)
            m.WriteU16(c.S0 + 0x00000468u, (ushort)c.S3); // sh $s3, 0x468($s0)
L_800198B4:
            c.A0 = 0x80430000u; // lui $a0, 0x8043
            c.A0 = c.A0 - 0x2CD0u; // addiu $a0, $a0, -0x2cd0
            c.V1 = c.S5 + 1; // addiu $v1, $s5, 1
            c.V0 = c.V1 << 3; // sll $v0, $v1, 3
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V1 = c.V0 << 4; // sll $v1, $v0, 4
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 + c.A0; // addu $v1, $v1, $a0
            c.V0 = 0x0000000Cu; // ori $v0, $zero, 0xc
            m.WriteU16(c.V1 + 0x0000041Cu, (ushort)c.V0); // sh $v0, 0x41c($v1)
            m.WriteU16(c.V1 + 0x00000470u, (ushort)0); // sh $zero, 0x470($v1)
            c.RA = m.ReadU32(c.SP + 0x0000002Cu); // lw $ra, 0x2C($sp)
            c.S6 = m.ReadU32(c.SP + 0x00000028u); // lw $s6, 0x28($sp)
            c.S5 = m.ReadU32(c.SP + 0x00000024u); // lw $s5, 0x24($sp)
            c.S4 = m.ReadU32(c.SP + 0x00000020u); // lw $s4, 0x20($sp)
            c.S3 = m.ReadU32(c.SP + 0x0000001Cu); // lw $s3, 0x1C($sp)
            c.S2 = m.ReadU32(c.SP + 0x00000018u); // lw $s2, 0x18($sp)
            c.S1 = m.ReadU32(c.SP + 0x00000014u); // lw $s1, 0x14($sp)
            c.S0 = m.ReadU32(c.SP + 0x00000010u); // lw $s0, 0x10($sp)
            c.SP += 0x00000030u; // addiu $sp, $sp, 0x30
            return;
        }
    }
}
