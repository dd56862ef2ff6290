using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Runs the match phase set by the word at 0x800A1ED8: 0 calls func_80053EF0, 2 calls
        /// func_800544B4, 3 calls func_80054984, and any other value makes no call. It repeats that
        /// dispatch while the word at 0x800AADEC is nonzero, so it returns only once that word
        /// reads zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80053D68(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80053d68);
            c.SP -= 32; // addiu $sp, $sp, -0x20
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            m.WriteU32(c.SP + 24, c.S2); // sw $s2, 0x18($sp)
            c.S2 = c.V0 + 7896; // addiu $s2, $v0, 0x1ed8
            c.V1 = m.ReadU32(c.V0 + 7896); // lw $v1, 0x1ed8($v0)
            c.V0 = 0xFFFFFFFF; // addiu $v0, $zero, -0x1
            m.WriteU32(c.SP + 28, c.RA); // sw $ra, 0x1c($sp)
            m.WriteU32(c.SP + 20, c.S1); // sw $s1, 0x14($sp)
            m.WriteU32(c.SP + 16, c.S0); // sw $s0, 0x10($sp)
            // Phase -1 skips the input check and goes straight to dispatch.
            if (c.V1 == c.V0) goto L_80053E28;
            c.V1 = 0x800B0000; // lui $v1, 0x800b
            c.V1 = m.ReadU32(c.V1 - 19728); // lw $v1, -0x4d10($v1)
            c.V0 = 9; // addiu $v0, $zero, 0x9
            if (c.V1 != c.V0) goto L_80053DAC;
            c.A0 = 10; // addiu $a0, $zero, 0xa
            c.RA = 0x80053dac;
            func_80068D90(c, m);
        L_80053DAC:
            c.S1 = 0x800B0000; // lui $s1, 0x800b
            // The mask word at 0x800AAA94 is held in S1 and zeroed only for the three calls below.
            // Every path puts it back at L_80053E20, so those calls see zero while the stored
            // value survives.
            c.S1 = m.ReadU32(c.S1 - 21868); // lw $s1, -0x556c($s1)
            c.At = 0x800B0000; // lui $at, 0x800b
            m.WriteU32(c.At - 21868, 0); // sw $zero, -0x556c($at)
            c.A0 = 9; // addiu $a0, $zero, 0x9
            c.RA = 0x80053dc4;
            func_8006A2F0(c, m);
            c.A0 = 0; // addiu $a0, $zero, 0x0
            c.A1 = 9; // addiu $a1, $zero, 0x9
            c.RA = 0x80053dd0;
            func_8006A6CC(c, m);
            c.A0 = 1; // addiu $a0, $zero, 0x1
            c.A1 = 9; // addiu $a1, $zero, 0x9
            // Only the low 16 bits of each result count. Bit 0x40 from either call (A0 = 0 or 1)
            // is enough to go on.
            c.S0 = c.V0 & 0xFFFF; // andi $s0, $v0, 0xffff
            c.RA = 0x80053de0;
            func_8006A6CC(c, m);
            c.S0 = c.S0 & 0x40; // andi $s0, $s0, 0x40
            c.V0 = c.V0 & 0xFFFF; // andi $v0, $v0, 0xffff
            if (c.S0 != 0) goto L_80053DF8;
            c.V0 = c.V0 & 0x40; // andi $v0, $v0, 0x40
            if (c.V0 == 0) goto L_80053E20;
        L_80053DF8:
            c.V0 = m.ReadU32(c.S2 + 12); // lw $v0, 0xc($s2)
            // This is a signed test, so the stage word at +12 must be above zero and stage 0 never
            // sets the flag.
            if ((int)c.V0 <= 0) goto L_80053E20;
            c.V0 = m.ReadU32(c.S2 + 4); // lw $v0, 0x4($s2)
            // The frame counter at +4 must have reached 30; at 29 the flag stays clear.
            c.V0 = ((int)c.V0 < 0x1E) ? 1u : 0; // slti $v0, $v0, 0x1e
            if (c.V0 != 0) goto L_80053E20;
            c.V0 = 1; // addiu $v0, $zero, 0x1
            c.At = 0x800B0000; // lui $at, 0x800b
            // Setting this word to 1 keeps the dispatch loop below repeating.
            m.WriteU32(c.At - 21012, c.V0); // sw $v0, -0x5214($at)
        L_80053E20:
            c.At = 0x800B0000; // lui $at, 0x800b
            m.WriteU32(c.At - 21868, c.S1); // sw $s1, -0x556c($at)
        L_80053E28:
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            // The phase is reread on each pass, so a phase change made by a handler takes effect
            // on the next pass.
            c.V1 = m.ReadU32(c.V0 + 7896); // lw $v1, 0x1ed8($v0)
            c.V0 = 2; // addiu $v0, $zero, 0x2
            if (c.V1 == c.V0)
            {
                c.V0 = ((int)c.V1 < 3) ? 1u : 0; // slti $v0, $v1, 0x3
                goto L_80053E78;
            }
            // This compare is signed, so -1 and other negative phases fall through to L_80053E90
            // without a call, as do 1 and values above 3.
            c.V0 = ((int)c.V1 < 3) ? 1u : 0; // slti $v0, $v1, 0x3
            if (c.V0 == 0) goto L_80053E58;
            c.V0 = 3; // addiu $v0, $zero, 0x3
            if (c.V1 == 0) goto L_80053E68;
            goto L_80053E90;
        L_80053E58:
            c.V0 = 3; // addiu $v0, $zero, 0x3
            if (c.V1 != c.V0) goto L_80053E90;
            goto L_80053E88;
        L_80053E68:
            c.RA = 0x80053e70;
            func_80053EF0(c, m);
            goto L_80053E90;
        L_80053E78:
            c.RA = 0x80053e80;
            func_800544B4(c, m);
            goto L_80053E90;
        L_80053E88:
            c.RA = 0x80053e90;
            func_80054984(c, m);
        L_80053E90:
            c.V0 = 0x800B0000; // lui $v0, 0x800b
            c.V0 = m.ReadU32(c.V0 - 21012); // lw $v0, -0x5214($v0)
            if (c.V0 == 0) goto L_80053ED8;
            c.V0 = 0x800B0000; // lui $v0, 0x800b
            c.V0 = m.ReadU32(c.V0 - 19728); // lw $v0, -0x4d10($v0)
            // Subtracting 12 and testing unsigned < 4 accepts only 12..15. For example, 15 gives 3
            // and passes, while 11 wraps to 0xFFFFFFFF and fails.
            c.V0 = c.V0 - 0xC; // addiu $v0, $v0, -0xc
            c.V0 = (c.V0 < 4) ? 1u : 0; // sltiu $v0, $v0, 0x4
            // Outside 12..15 the loop goes back to dispatch without the two calls below.
            if (c.V0 == 0) goto L_80053E28;
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            c.A0 = 16; // addiu $a0, $zero, 0x10
            c.RA = 0x80053ec8;
            func_80068D90(c, m);
            c.RA = 0x80053ed0;
            func_800684EC(c, m);
            goto L_80053E28;
        L_80053ED8:
            c.RA = m.ReadU32(c.SP + 28); // lw $ra, 0x1c($sp)
            c.S2 = m.ReadU32(c.SP + 24); // lw $s2, 0x18($sp)
            c.S1 = m.ReadU32(c.SP + 20); // lw $s1, 0x14($sp)
            c.S0 = m.ReadU32(c.SP + 16); // lw $s0, 0x10($sp)
            c.SP += 32; // addiu $sp, $sp, 0x20
            return;
        }
        /// <summary>
        /// Runs one frame of phase 0. The block at 0x800A1ED8 holds a frame counter at +4, the
        /// active side at +8 and a stage at +12. Fighter records start at 0x800AD330 and are 1620
        /// bytes apart, and side n uses record n+1. Stage 0 ends at counter 150, or earlier from 40
        /// on; stage 1 only counts up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80053EF0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80053ef0);
            c.SP -= 40; // addiu $sp, $sp, -0x28
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            m.WriteU32(c.SP + 24, c.S0); // sw $s0, 0x18($sp)
            c.S0 = c.V0 + 7896; // addiu $s0, $v0, 0x1ed8
            m.WriteU32(c.SP + 32, c.RA); // sw $ra, 0x20($sp)
            m.WriteU32(c.SP + 28, c.S1); // sw $s1, 0x1c($sp)
            c.A0 = m.ReadU32(c.S0 + 8); // lw $a0, 0x8($s0)
            c.RA = 0x80053f14;
            func_80054D54(c, m);
            // The result of func_80054D54 is kept at gp+3768. It is later passed to func_8002C1E0
            // and as the fifth argument of func_8002CFA0.
            m.WriteU32(c.GP + 3768, c.V0); // sw $v0, 0xeb8($gp)
            c.V0 = m.ReadU32(c.S0 + 8); // lw $v0, 0x8($s0)
            c.V1 = m.ReadU32(c.S0 + 12); // lw $v1, 0xc($s0)
            // S1 is 1 only when the active side at +8 is 0, and 0 otherwise. For sides 0 and 1 it
            // is therefore the opposing side.
            c.S1 = (c.V0 < 1) ? 1u : 0; // sltiu $s1, $v0, 0x1
            if (c.V1 != 0) goto L_80054004;
            c.V0 = m.ReadU32(c.S0 + 4); // lw $v0, 0x4($s0)
            // This block runs only on the first frame of stage 0, when counter and stage are both
            // zero.
            if (c.V0 != 0) goto L_80054004;
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            c.A0 = c.S1; // addu $a0, $s1, $zero
            c.RA = 0x80053f44;
            func_80054D4C(c, m);
            c.A0 = 0x800B0000; // lui $a0, 0x800b
            c.A0 = c.A0 - 11472; // addiu $a0, $a0, -0x2cd0
            c.V0 = c.S1 + 1; // addiu $v0, $s1, 0x1
            // The shifts multiply by 1620: n*8-n = 7n, *4-n = 27n, *16-27n = 405n, *4 = 1620n. For
            // S1=0, record(S1+1) is 0x800AD330 + 1620 = 0x800AD984.
            c.V1 = c.V0 << 3; // sll $v1, $v0, 3
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V0 = c.V1 << 4; // sll $v0, $v1, 4
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 + c.A0; // addu $v0, $v0, $a0
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030); // lh $v1, 0x406($v0)
            c.V0 = 6; // addiu $v0, $zero, 0x6
            // The five-entry scan below runs only when the opposing side's halfword at +1030 is 6.
            if (c.V1 != c.V0) goto L_80054004;
            c.S0 = 0; // addu $s0, $zero, $zero
            c.V0 = 0x800E0000; // lui $v0, 0x800e
            c.T0 = c.V0 - 9848; // addiu $t0, $v0, -0x2678
            c.V0 = 0x800B0000; // lui $v0, 0x800b
            c.A3 = c.V0 + 11176; // addiu $a3, $v0, 0x2ba8
            c.A2 = 0x12C; // addiu $a2, $zero, 0x12c
            c.A1 = 0xFFFFFFFF; // addiu $a1, $zero, -0x1
            c.V0 = 0x800B0000; // lui $v0, 0x800b
            c.A0 = c.V0 + 12936; // addiu $a0, $v0, 0x3288
        L_80053FA4:
            c.V0 = m.ReadU32(c.T0 + 180); // lw $v0, 0xb4($t0)
            c.V1 = c.V0 << 1; // sll $v1, $v0, 1
            c.V1 = c.V1 + c.V0; // addu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V0 = m.ReadU32(c.A0 + 1212); // lw $v0, 0x4bc($a0)
            c.V1 = c.V1 + c.A3; // addu $v1, $v1, $a3
            if (c.V0 != c.V1) goto L_80053FF0;
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 1522); // lh $v0, 0x5f2($a0)
            // Every matching entry gets 300 at +1518. The halfword at +1522, read first, decides
            // where -1 is stored: gp+1996 when it is zero, gp+2000 otherwise.
            m.WriteU16(c.A0 + 1518, (ushort)(c.A2)); // sh $a2, 0x5ee($a0)
            if (c.V0 != 0) goto L_80053FEC;
            m.WriteU32(c.GP + 1996, c.A1); // sw $a1, 0x7cc($gp)
            c.A0 = c.A0 + 1580; // addiu $a0, $a0, 0x62c
            goto L_80053FF4;
        L_80053FEC:
            m.WriteU32(c.GP + 2000, c.A1); // sw $a1, 0x7d0($gp)
        L_80053FF0:
            c.A0 = c.A0 + 1580; // addiu $a0, $a0, 0x62c
        L_80053FF4:
            c.S0 = c.S0 + 1; // addiu $s0, $s0, 0x1
            c.V0 = ((int)c.S0 < 5) ? 1u : 0; // slti $v0, $s0, 0x5
            if (c.V0 != 0) goto L_80053FA4;
        L_80054004:
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            // This word is cleared on every call, before any stage logic.
            m.WriteU32(c.V0 - 6440, 0); // sw $zero, -0x1928($v0)
            // S1 is always 0 or 1 here, so exactly one of the two mask stores runs.
            if (c.S1 != 0) goto L_80054024;
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            c.V1 = m.ReadU32(c.V0 + 1740); // lw $v1, 0x6cc($v0)
            c.V0 = 1; // addiu $v0, $zero, 0x1
            // sllv uses only the low five bits of the shift. A stored shift of 3 gives mask 8, and
            // so would 35.
            c.V0 = c.V0 << (int)(c.V1 & 31); // sllv $v0, $v0, $v1
            goto L_80054040;
        L_80054024:
            c.V0 = 1; // addiu $v0, $zero, 0x1
            if (c.S1 != c.V0) goto L_80054048;
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            c.V0 = m.ReadU32(c.V0 + 1744); // lw $v0, 0x6d0($v0)
            c.V0 = c.S1 << (int)(c.V0 & 31); // sllv $v0, $s1, $v0
        L_80054040:
            c.At = 0x800B0000; // lui $at, 0x800b
            m.WriteU32(c.At - 21868, c.V0); // sw $v0, -0x556c($at)
        L_80054048:
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            c.S0 = c.V0 + 7896; // addiu $s0, $v0, 0x1ed8
            c.V1 = m.ReadU32(c.S0 + 12); // lw $v1, 0xc($s0)
            c.V0 = 1; // addiu $v0, $zero, 0x1
            // Stages other than 0 and 1 only advance the frame counter.
            if (c.V1 != 0) goto L_800541D8;
            c.V0 = m.ReadU32(c.S0 + 4); // lw $v0, 0x4($s0)
            if (c.V0 != 0) goto L_80054078;
            c.RA = 0x80054078;
            func_8005AC40(c, m);
        L_80054078:
            c.V1 = m.ReadU32(c.S0 + 4); // lw $v1, 0x4($s0)
            c.V0 = 12; // addiu $v0, $zero, 0xc
            if (c.V1 != c.V0) goto L_800540A0;
            c.V0 = m.ReadU32(c.S0 + 16); // lw $v0, 0x10($s0)
            if (c.V0 == 0) goto L_800540A0;
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            c.RA = 0x800540a0;
            func_8005C0A4(c, m);
        L_800540A0:
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            // 0x800A1EDC is the same frame counter as +4 of the block.
            c.A0 = m.ReadU32(c.V0 + 7900); // lw $a0, 0x1edc($v0)
            c.V0 = ((int)c.A0 < 5) ? 1u : 0; // slti $v0, $a0, 0x5
            if (c.V0 == 0) goto L_800540F4;
            c.V0 = 1; // addiu $v0, $zero, 0x1
            c.At = 0x800B0000; // lui $at, 0x800b
            m.WriteU32(c.At - 22288, c.V0); // sw $v0, -0x5710($at)
            c.V0 = 2; // addiu $v0, $zero, 0x2
            c.V1 = c.A0 << 1; // sll $v1, $a0, 1
            c.V1 = c.V1 + c.A0; // addu $v1, $v1, $a0
            c.At = 0x800B0000; // lui $at, 0x800b
            m.WriteU32(c.At - 22276, c.V0); // sw $v0, -0x5704($at)
            c.V0 = c.V1 << 4; // sll $v0, $v1, 4
            c.V1 = c.V1 + c.V0; // addu $v1, $v1, $v0
            c.V0 = 255; // addiu $v0, $zero, 0xff
            // The steps give 3c, then 3c + 48c = 51c, so the stored value is 255 - 51*counter:
            // 255, 204, 153, 102, 51 for counters 0 to 4. From 5 on, the flag at 0x800AA8F0 is
            // cleared instead.
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.At = 0x800B0000; // lui $at, 0x800b
            m.WriteU32(c.At - 22280, c.V0); // sw $v0, -0x5708($at)
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            goto L_80054100;
        L_800540F4:
            c.At = 0x800B0000; // lui $at, 0x800b
            m.WriteU32(c.At - 22288, 0); // sw $zero, -0x5710($at)
            c.V0 = 0x800A0000; // lui $v0, 0x800a
        L_80054100:
            c.V0 = m.ReadU32(c.V0 + 7900); // lw $v0, 0x1edc($v0)
            // During the first 20 frames each call waits through VSync(0) four extra times.
            c.V0 = ((int)c.V0 < 20) ? 1u : 0; // slti $v0, $v0, 0x14
            if (c.V0 == 0) goto L_8005412C;
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            c.S0 = 0; // addu $s0, $zero, $zero
        L_80054118:
            c.A0 = 0; // addu $a0, $zero, $zero
            c.RA = 0x80054120;
            VSync(c, m);
            c.S0 = c.S0 + 1; // addiu $s0, $s0, 0x1
            c.V0 = ((int)c.S0 < 4) ? 1u : 0; // slti $v0, $s0, 0x4
            if (c.V0 != 0)
            {
                c.V0 = 0x800A0000; // lui $v0, 0x800a
                goto L_80054118;
            }
        L_8005412C:
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            c.A0 = c.V0 + 7896; // addiu $a0, $v0, 0x1ed8
            c.V1 = m.ReadU32(c.A0 + 4); // lw $v1, 0x4($a0)
            c.V0 = ((int)c.V1 < 150) ? 1u : 0; // slti $v0, $v1, 0x96
            // At counter 150 the stage always ends; below 40 it never ends early.
            if (c.V0 == 0) goto L_800541C4;
            c.V0 = ((int)c.V1 < 40) ? 1u : 0; // slti $v0, $v1, 0x28
            if (c.V0 != 0) goto L_80054488;
            c.V1 = 0x800B0000; // lui $v1, 0x800b
            c.V0 = m.ReadU32(c.A0 + 8); // lw $v0, 0x8($a0)
            c.A1 = c.V1 - 11472; // addiu $a1, $v1, -0x2cd0
            c.V0 = c.V0 + 1; // addiu $v0, $v0, 0x1
            c.V1 = c.V0 << 3; // sll $v1, $v0, 3
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V0 = c.V1 << 4; // sll $v0, $v1, 4
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 + c.A1; // addu $v0, $v0, $a1
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 1052); // lh $v0, 0x41c($v0)
            // From 40 to 149 the stage ends early only when the active record's +1052 halfword is
            // 0 and the opposing one's is 11.
            if (c.V0 != 0) goto L_80054488;
            c.V0 = c.S1 + 1; // addiu $v0, $s1, 0x1
            c.V1 = c.V0 << 3; // sll $v1, $v0, 3
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V0 = c.V1 << 4; // sll $v0, $v1, 4
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 + c.A1; // addu $v0, $v0, $a1
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 1052); // lh $v1, 0x41c($v0)
            c.V0 = 11; // addiu $v0, $zero, 0xb
            if (c.V1 != c.V0) goto L_80054488;
            c.V1 = 0x800A0000; // lui $v1, 0x800a
        L_800541C4:
            c.V0 = m.ReadU32(c.A0 + 12); // lw $v0, 0xc($a0)
            // This resets the counter and returns without the increment at L_80054488, so the next
            // stage starts at counter 0.
            m.WriteU32(c.A0 + 4, 0); // sw $zero, 0x4($a0)
            c.V0 = c.V0 + 1; // addiu $v0, $v0, 0x1
            m.WriteU32(c.A0 + 12, c.V0); // sw $v0, 0xc($a0)
            goto L_800544A0;
        L_800541D8:
            if (c.V1 != c.V0) goto L_80054488;
            c.V1 = m.ReadU32(c.S0 + 4); // lw $v1, 0x4($s0)
            c.V0 = 0xF; // addiu $v0, $zero, 0xf
            c.At = 0x800B0000; // lui $at, 0x800b
            // Stage 1 replaces the one-hot mask with 15 on every frame.
            m.WriteU32(c.At - 21868, c.V0); // sw $v0, -0x556c($at)
            if (c.V1 != 0) goto L_80054250;
            c.V0 = 0x800B0000; // lui $v0, 0x800b
            c.RA = 0x80054200;
            func_80043CB0(c, m);
            c.RA = 0x80054208;
            func_8005FE34(c, m);
            c.RA = 0x80054210;
            func_800605D4(c, m);
            c.V0 = 0x800B0000; // lui $v0, 0x800b
            c.A0 = c.V0 - 11472; // addiu $a0, $v0, -0x2cd0
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 1628); // lh $v0, 0x65c($a0)
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 3248); // lh $v1, 0xcb0($a0)
            // This signed compare uses +8 of records 1 and 2 (sides 0 and 1). The smaller value is
            // set to -898 (0xFC7E as a halfword) and the other to 450; on a tie, side 0 gets 450.
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0; // slt $v0, $v0, $v1
            if (c.V0 == 0) goto L_8005423C;
            c.V0 = 4294966846; // addiu $v0, $zero, -0x382
            m.WriteU16(c.A0 + 1628, (ushort)c.V0); // sh $v0, 0x65c($a0)
            c.V0 = 450; // addiu $v0, $zero, 0x1c2
            goto L_80054248;
        L_8005423C:
            c.V0 = 450; // addiu $v0, $zero, 0x1c2
            m.WriteU16(c.A0 + 1628, (ushort)c.V0); // sh $v0, 0x65c($a0)
            c.V0 = 4294966846; // addiu $v0, $zero, -0x382
        L_80054248:
            m.WriteU16(c.A0 + 3248, (ushort)c.V0); // sh $v0, 0xcb0($a0)
            c.RA = 0x80054250;
            func_80053A88(c, m);
        L_80054250:
            c.V0 = 0x800B0000; // lui $v0, 0x800b
            c.V1 = 0x800A0000; // lui $v1, 0x800a
            c.A0 = c.V1 + 7896; // addiu $a0, $v1, 0x1ed8
            c.V1 = m.ReadU32(c.A0 + 4); // lw $v1, 0x4($a0)
            c.S0 = c.V0 - 11472; // addiu $s0, $v0, -0x2cd0
            // Field +10 of both side records is zeroed on every stage-1 frame.
            m.WriteU16(c.S0 + 1630, (ushort)(0)); // sh $zero, 0x65e($s0)
            m.WriteU16(c.S0 + 3250, (ushort)(0)); // sh $zero, 0xcb2($s0)
            if (c.V1 != 0) goto L_80054334;
            c.A0 = m.ReadU32(c.A0 + 8); // lw $a0, 0x8($a0)
            c.V0 = c.A0 + 1; // addiu $v0, $a0, 0x1
            c.V1 = c.V0 << 3; // sll $v1, $v0, 3
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V0 = c.V1 << 4; // sll $v0, $v1, 4
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 + c.S0; // addu $v0, $v0, $s0
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 8); // lh $v0, 0x8($v0)
            // The active side's +8 halfword, sign-extended, is kept at gp+3796 for the
            // func_8002CFA0 call below.
            m.WriteU32(c.GP + 3796, c.V0); // sw $v0, 0xed4($gp)
            c.A1 = 0; // addu $a1, $zero, $zero
            c.RA = 0x800542b0;
            func_8001DD84(c, m);
            c.V1 = c.S1 + 1; // addiu $v1, $s1, 0x1
            c.V0 = c.V1 << 3; // sll $v0, $v1, 3
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V1 = c.V0 << 4; // sll $v1, $v0, 4
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.A0 = c.V1 + c.S0; // addu $a0, $v1, $s0
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 1052); // lh $v1, 0x41c($a0)
            c.V0 = 11; // addiu $v0, $zero, 0xb
            if (c.V1 == c.V0) goto L_80054300;
            c.V0 = (uint)m.ReadU8(c.A0 + 1424); // lbu $v0, 0x590($a0)
            c.A0 = 0x800B0000; // lui $a0, 0x800b
            // A0 is already 0x800B0000 on every path into L_80054304, so the store below always
            // hits the opposing record.
            if (c.V0 != 0) goto L_80054304;
            c.A0 = c.S1; // addu $a0, $s1, $zero
            c.A1 = 11; // addiu $a1, $zero, 0xb
            c.RA = 0x80054300;
            func_8001DD84(c, m);
        L_80054300:
            c.A0 = 0x800B0000; // lui $a0, 0x800b
        L_80054304:
            c.A0 = c.A0 - 11472; // addiu $a0, $a0, -0x2cd0
            c.V1 = c.S1 + 1; // addiu $v1, $s1, 0x1
            c.V0 = c.V1 << 3; // sll $v0, $v1, 3
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V1 = c.V0 << 4; // sll $v1, $v0, 4
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 + c.A0; // addu $v1, $v1, $a0
            c.V0 = 6; // addiu $v0, $zero, 0x6
            // On counter 0 the opposing side's +1052 is set to 6 whichever branch ran. The
            // func_8001DD84 call before it is skipped when that field is already 11 or byte +1424
            // is nonzero.
            m.WriteU16(c.V1 + 1052, (ushort)(c.V0)); // sh $v0, 0x41c($v1)
        L_80054334:
            c.V0 = 0x800A0000; // lui $v0, 0x800a
            c.S0 = c.V0 + 7896; // addiu $s0, $v0, 0x1ed8
            c.V1 = m.ReadU32(c.S0 + 4); // lw $v1, 0x4($s0)
            c.V0 = 10; // addiu $v0, $zero, 0xa
            if (c.V1 != c.V0) goto L_8005439C;
            c.V0 = 80; // addiu $v0, $zero, 0x50
            c.A1 = 39; // addiu $a1, $zero, 0x27
            c.A2 = 0; // addu $a2, $zero, $zero
            c.A0 = m.ReadU32(c.S0 + 8); // lw $a0, 0x8($s0)
            c.A3 = 2; // addiu $a3, $zero, 0x2
            c.RA = 0x80054360;
            func_8001DE28(c, m);
            c.A0 = 0x800B0000; // lui $a0, 0x800b
            c.V1 = m.ReadU32(c.S0 + 8); // lw $v1, 0x8($s0)
            c.A0 = c.A0 - 11472; // addiu $a0, $a0, -0x2cd0
            c.V1 = c.V1 + 1; // addiu $v1, $v1, 0x1
            c.V0 = c.V1 << 3; // sll $v0, $v1, 3
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V1 = c.V0 << 4; // sll $v1, $v0, 4
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 + c.A0; // addu $v1, $v1, $a0
            c.V0 = 6; // addiu $v0, $zero, 0x6
            // At counter 10 the active side's +1052 is also set to 6.
            m.WriteU16(c.V1 + 1052, (ushort)(c.V0)); // sh $v0, 0x41c($v1)
            c.V1 = m.ReadU32(c.S0 + 4); // lw $v1, 0x4($s0)
        L_8005439C:
            c.V0 = 80; // addiu $v0, $zero, 0x50
            c.A1 = 0x800B0000; // lui $a1, 0x800b
            if (c.V1 != c.V0) goto L_800543B8;
            c.A0 = m.ReadU32(c.S0 + 8); // lw $a0, 0x8($s0)
            c.RA = 0x800543b4;
            func_8005B3EC(c, m);
            c.A1 = 0x800B0000; // lui $a1, 0x800b
        L_800543B8:
            c.V1 = m.ReadU32(c.S0 + 8); // lw $v1, 0x8($s0)
            c.A1 = c.A1 - 11472; // addiu $a1, $a1, -0x2cd0
            c.V1 = c.V1 + 1; // addiu $v1, $v1, 0x1
            c.V0 = c.V1 << 3; // sll $v0, $v1, 3
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.A0 = c.V0 << 4; // sll $a0, $v0, 4
            c.A0 = c.A0 - c.V0; // subu $a0, $a0, $v0
            c.A0 = c.A0 << 2; // sll $a0, $a0, 2
            c.A0 = c.A0 + c.A1; // addu $a0, $a0, $a1
            c.V1 = c.S1 + 1; // addiu $v1, $s1, 0x1
            c.V0 = c.V1 << 3; // sll $v0, $v1, 3
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2; // sll $v0, $v0, 2
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V1 = c.V0 << 4; // sll $v1, $v0, 4
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2; // sll $v1, $v1, 2
            c.V1 = c.V1 + c.A1; // addu $v1, $v1, $a1
            c.A1 = (uint)(short)m.ReadU16(c.A0 + 8); // lh $a1, 0x8($a0)
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 8); // lh $v0, 0x8($v1)
            c.A0 = m.ReadU32(c.GP + 3768); // lw $a0, 0xeb8($gp)
            // S1 becomes 1 when the active side's +8 is below the opposing side's. From here on S1
            // no longer holds the opposing side.
            c.S1 = ((int)c.A1 < (int)c.V0) ? 1u : 0; // slt $s1, $a1, $v0
            c.RA = 0x8005441c;
            func_8002C1E0(c, m);
            c.V1 = m.ReadU32(c.S0 + 4); // lw $v1, 0x4($s0)
            c.A0 = c.V0; // addu $a0, $v0, $zero
            // This caps the counter at the returned value minus one. With 60 returned, counter 75
            // passes 59 and counter 20 passes 20.
            c.V0 = ((int)c.V1 < (int)c.A0) ? 1u : 0; // slt $v0, $v1, $a0
            if (c.V0 != 0) goto L_80054434;
            c.V1 = c.A0 - 1; // addiu $v1, $a0, -0x1
        L_80054434:
            c.A0 = c.V1; // addu $a0, $v1, $zero
            c.A2 = 0; // addu $a2, $zero, $zero
            c.A1 = m.ReadU32(c.GP + 3796); // lw $a1, 0xed4($gp)
            c.V0 = m.ReadU32(c.GP + 3768); // lw $v0, 0xeb8($gp)
            c.A3 = c.S1; // addu $a3, $s1, $zero
            // The fifth argument goes at SP+16, above the 16 bytes reserved for A0–A3.
            m.WriteU32(c.SP + 16, c.V0); // sw $v0, 0x10($sp)
            c.RA = 0x80054450;
            func_8002CFA0(c, m);
            c.V0 = m.ReadU32(c.S0 + 4); // lw $v0, 0x4($s0)
            c.V0 = ((int)c.V0 < 150) ? 1u : 0; // slti $v0, $v0, 0x96
            // From counter 150 on, func_800537FC runs every frame, since stage 1 never resets the
            // counter.
            if (c.V0 != 0) goto L_80054488;
            c.V1 = 0x800A0000; // lui $v1, 0x800a
            c.V0 = 0x800B0000; // lui $v0, 0x800b
            // A nonzero word at 0x800AACEC clears the flag at 0x800AA8F0 before that call.
            c.V0 = m.ReadU32(c.V0 - 21268); // lw $v0, -0x5314($v0)
            if (c.V0 == 0) goto L_80054480;
            c.At = 0x800B0000; // lui $at, 0x800b
            m.WriteU32(c.At - 22288, 0); // sw $zero, -0x5710($at)
        L_80054480:
            c.RA = 0x80054488;
            func_800537FC(c, m);
        L_80054488:
            c.V1 = 0x800A0000; // lui $v1, 0x800a
            c.V1 = c.V1 + 7896; // addiu $v1, $v1, 0x1ed8
            c.V0 = m.ReadU32(c.V1 + 4); // lw $v0, 0x4($v1)
            c.V0 = c.V0 + 1; // addiu $v0, $v0, 0x1
            m.WriteU32(c.V1 + 4, c.V0); // sw $v0, 0x4($v1)
        L_800544A0:
            c.RA = m.ReadU32(c.SP + 32); // lw $ra, 0x20($sp)
            c.S1 = m.ReadU32(c.SP + 28); // lw $s1, 0x1c($sp)
            c.S0 = m.ReadU32(c.SP + 24); // lw $s0, 0x18($sp)
            c.SP += 40; // addiu $sp, $sp, 0x28
            return;
        }
    }
}
