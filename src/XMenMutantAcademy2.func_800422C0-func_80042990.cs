using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using Silk.NET.Input;
using ImGuiNET;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {

        // Function: func_800422C0
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800422C0(CpuContext c, IMemory m)
        {
            // Moves fighter record A0 by -A1 on x and -A2 on z, together with its 240-byte entry,
            // its 64-byte entry and up to two linked records. The whole move is skipped when the
            // word at 0x80170000-0x5760 is nonzero.
            CallRing.Enter(0x800422C0u);
            c.V0 = 0x80170000u;
            c.V0 = m.ReadU32(c.V0 - 0x5760);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A2;
            if (c.V0 != 0u)
            {
                m.WriteU32(c.SP + 28, c.RA);
            }
            else
            {
                m.WriteU32(c.SP + 28, c.RA);
                c.V1 = 0x80170000u;                                      // lui $v1, 0x8017
                c.V1 = c.V1 - 0x4850;                                    // addiu $v1, $v1, -0x4850
                // The fighter's x and z are halfwords, so the subtraction wraps modulo 65536. The
                // 240-byte entry keeps 32-bit words at +0 and +8, which do not wrap at the same
                // point.
                c.V0 = (uint)(m.ReadU16(c.S0 + 8u));           // lhu $v0, 8($s0)
                // The first halfword minus one selects both the 240-byte entry at
                // 0x80170000-0x4850 and the 64-byte entry at 0x80180000+0x7F60. A first halfword
                // of 0 gives index -1, an address before both tables, so it must be at least 1.
                c.A1 = (uint)(short)(m.ReadU16(c.S0));         // lh $a1, 0($s0)
                c.V0 = c.V0 - c.S1;                                      // subu $v0, $v0, $s1
                m.WriteU16(c.S0 + 8u, (ushort)c.V0);           // sh $v0, 8($s0)
                c.V0 = (uint)(m.ReadU16(c.S0 + 12u));          // lhu $v0, 0xc($s0)
                c.A1 = c.A1 - 1u;                                        // addiu $a1, $a1, -1
                c.V0 = c.V0 - c.S2;                                      // subu $v0, $v0, $s2
                m.WriteU16(c.S0 + 12u, (ushort)c.V0);          // sh $v0, 0xc($s0)
                // This computes index*240 as (16a-a)*16. For example, a first halfword of 2 gives
                // index 1 and offset 240, and index<<6 gives 64.
                c.V0 = c.A1 << 4;                                        // sll $v0, $a1, 4
                c.V0 = c.V0 - c.A1;                                      // subu $v0, $v0, $a1
                c.V0 = c.V0 << 4;                                        // sll $v0, $v0, 4
                c.V0 = c.V0 + c.V1;                                      // addu $v0, $v0, $v1
                c.A1 = c.A1 << 6;                                        // sll $a1, $a1, 6
                c.V1 = m.ReadU32(c.V0);                        // lw $v1, 0($v0)
                c.A0 = m.ReadU32(c.V0 + 8u);                   // lw $a0, 8($v0)
                c.V1 = c.V1 - c.S1;                                      // subu $v1, $v1, $s1
                c.A0 = c.A0 - c.S2;                                      // subu $a0, $a0, $s2
                m.WriteU32(c.V0, c.V1);                        // sw $v1, 0($v0)
                m.WriteU32(c.V0 + 8u, c.A0);                   // sw $a0, 8($v0)
                c.V0 = 0x80180000u;                                      // lui $v0, 0x8018
                c.V0 = c.V0 + 0x7F60;                                    // addiu $v0, $v0, 0x7f60
                c.A1 = c.A1 + c.V0;                                      // addu $a1, $a1, $v0
                c.V0 = (uint)(m.ReadU16(c.A1 + 8u));           // lhu $v0, 8($a1)
                c.V1 = (uint)(m.ReadU16(c.A1 + 12u));          // lhu $v1, 0xc($a1)
                c.V0 = c.V0 - c.S1;                                      // subu $v0, $v0, $s1
                c.V1 = c.V1 - c.S2;                                      // subu $v1, $v1, $s2
                m.WriteU16(c.A1 + 8u, (ushort)c.V0);           // sh $v0, 8($a1)
                m.WriteU16(c.A1 + 12u, (ushort)c.V1);          // sh $v1, 0xc($a1)
                // A value of 1 in the halfword at +0x452 is promoted to 2; any other value stays.
                c.V1 = (uint)(short)(m.ReadU16(c.S0 + 1106u)); // lh $v1, 0x452($s0)
                c.V0 = 0x00000001u;                                      // ori $v0, $zero, 1
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x00000002u;                                  // ori $v0, $zero, 2
                }
                else
                {
                    c.V0 = 0x00000002u;                                  // ori $v0, $zero, 2
                    m.WriteU16(c.S0 + 1106u, (ushort)c.V0);    // sh $v0, 0x452($s0)
                }
                // func_80020F54 gets the signed halfwords at +0x20 and +0x24, and its V0 goes to
                // func_80042108 with the fighter. Both calls run after the positions have moved.
                c.A0 = (uint)(short)(m.ReadU16(c.S0 + 32u));   // lh $a0, 0x20($s0)
                c.A1 = (uint)(short)(m.ReadU16(c.S0 + 36u));   // lh $a1, 0x24($s0)
                c.RA = 0x80042388u;
                func_80020F54(c, m);
                c.A0 = c.S0;                                             // addu $a0, $s0, $zero
                c.A1 = c.V0;                                             // addu $a1, $v0, $zero
                c.RA = 0x80042394u;
                func_80042108(c, m);
                // Linked records named by the halfwords at +0x424 and +0x422 move by the same x
                // and z, and -1 means none. Index n addresses (n+1)*0x654 from 0x80170000-0x2CD0,
                // so n = 0 gives offset 0x654.
                c.V1 = (uint)(short)(m.ReadU16(c.S0 + 1060u)); // lh $v1, 0x424($s0)
                // A1 holds -1 for both link tests, so nothing between them may reuse it.
                c.A1 = 0xFFFFFFFFu;
                if (c.V1 == c.A1)
                {
                    c.A0 = 0x80170000u;                                  // lui $a0, 0x8017
                }
                else
                {
                    c.A0 = 0x80170000u;                                  // lui $a0, 0x8017
                    c.A0 = c.A0 - 0x2CD0;                                // addiu $a0, $a0, -0x2cd0
                    c.V1 = c.V1 + 1;                                     // addiu $v1, $v1, 1
                    c.V0 = c.V1 << 3;                                    // sll $v0, $v1, 3
                    c.V0 = c.V0 - c.V1;                                  // subu $v0, $v0, $v1
                    c.V0 = c.V0 << 2;                                    // sll $v0, $v0, 2
                    c.V0 = c.V0 - c.V1;                                  // subu $v0, $v0, $v1
                    c.V1 = c.V0 << 4;                                    // sll $v1, $v0, 4
                    c.V1 = c.V1 - c.V0;                                  // subu $v1, $v1, $v0
                    c.V1 = c.V1 << 2;                                    // sll $v1, $v1, 2
                    c.V1 = c.V1 + c.A0;                                  // addu $v1, $v1, $a0
                    c.V0 = (uint)(m.ReadU16(c.V1 + 8u));       // lhu $v0, 8($v1)
                    c.V0 = c.V0 - c.S1;                                  // subu $v0, $v0, $s1
                    m.WriteU16(c.V1 + 8u, (ushort)c.V0);       // sh $v0, 8($v1)
                    c.V1 = (uint)(short)(m.ReadU16(c.S0 + 1060u)); // lh $v1, 0x424($s0)
                    c.V1 = c.V1 + 1;                                     // addiu $v1, $v1, 1
                    c.V0 = c.V1 << 3;                                    // sll $v0, $v1, 3
                    c.V0 = c.V0 - c.V1;                                  // subu $v0, $v0, $v1
                    c.V0 = c.V0 << 2;                                    // sll $v0, $v0, 2
                    c.V0 = c.V0 - c.V1;                                  // subu $v0, $v0, $v1
                    c.V1 = c.V0 << 4;                                    // sll $v1, $v0, 4
                    c.V1 = c.V1 - c.V0;                                  // subu $v1, $v1, $v0
                    c.V1 = c.V1 << 2;                                    // sll $v1, $v1, 2
                    c.V1 = c.V1 + c.A0;                                  // addu $v1, $v1, $a0
                    c.V0 = (uint)(m.ReadU16(c.V1 + 12u));      // lhu $v0, 0xc($v1)
                    c.V0 = c.V0 - c.S2;                                  // subu $v0, $v0, $s2
                    m.WriteU16(c.V1 + 12u, (ushort)c.V0);      // sh $v0, 0xc($v1)
                }
                c.V1 = (uint)(short)(m.ReadU16(c.S0 + 1058u)); // lh $v1, 0x422($s0)
                if (c.V1 == c.A1)
                {
                    c.A0 = 0x80170000u;                                  // lui $a0, 0x8017
                }
                else
                {
                    c.A0 = 0x80170000u;                                  // lui $a0, 0x8017
                    c.A0 = c.A0 - 0x2CD0;                                // addiu $a0, $a0, -0x2cd0
                    c.V1 = c.V1 + 1;                                     // addiu $v1, $v1, 1
                    c.V0 = c.V1 << 3;                                    // sll $v0, $v1, 3
                    c.V0 = c.V0 - c.V1;                                  // subu $v0, $v0, $v1
                    c.V0 = c.V0 << 2;                                    // sll $v0, $v0, 2
                    c.V0 = c.V0 - c.V1;                                  // subu $v0, $v0, $v1
                    c.V1 = c.V0 << 4;                                    // sll $v1, $v0, 4
                    c.V1 = c.V1 - c.V0;                                  // subu $v1, $v1, $v0
                    c.V1 = c.V1 << 2;                                    // sll $v1, $v1, 2
                    c.V1 = c.V1 + c.A0;                                  // addu $v1, $v1, $a0
                    c.V0 = (uint)(m.ReadU16(c.V1 + 8u));       // lhu $v0, 8($v1)
                    c.V0 = c.V0 - c.S1;                                  // subu $v0, $v0, $s1
                    m.WriteU16(c.V1 + 8u, (ushort)c.V0);       // sh $v0, 8($v1)
                    c.V1 = (uint)(short)(m.ReadU16(c.S0 + 1058u)); // lh $v1, 0x422($s0)
                    c.V1 = c.V1 + 1;                                     // addiu $v1, $v1, 1
                    c.V0 = c.V1 << 3;                                    // sll $v0, $v1, 3
                    c.V0 = c.V0 - c.V1;                                  // subu $v0, $v0, $v1
                    c.V0 = c.V0 << 2;                                    // sll $v0, $v0, 2
                    c.V0 = c.V0 - c.V1;                                  // subu $v0, $v0, $v1
                    c.V1 = c.V0 << 4;                                    // sll $v1, $v0, 4
                    c.V1 = c.V1 - c.V0;                                  // subu $v1, $v1, $v0
                    c.V1 = c.V1 << 2;                                    // sll $v1, $v1, 2
                    c.V1 = c.V1 + c.A0;                                  // addu $v1, $v1, $a0
                    c.V0 = (uint)(m.ReadU16(c.V1 + 12u));      // lhu $v0, 0xc($v1)
                    c.V0 = c.V0 - c.S2;                                  // subu $v0, $v0, $s2
                    m.WriteU16(c.V1 + 12u, (ushort)c.V0);      // sh $v0, 0xc($v1)
                }
                // Every push that is not gated off stores 0x5A (90) in the byte at +0x599,
                // whatever the shift, even zero.
                c.V0 = 0x5Au;                                            // ori $v0, $zero, 0x5a
                m.WriteU8(c.S0 + 1433u, (byte)c.V0);           // sb $v0, 0x599($s0)
            }
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32u;
            return;
        }

        // Function: func_800424BC
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800424BC(CpuContext c, IMemory m)
        {
            // Pushes a fighter back along x. A0 is the fighter record, A2 its x and A1 the limit
            // term; x moves by A1 + A2 and z does not move. When the stage gates match, it also
            // sets the facing halfword at A0+16.
            CallRing.Enter(0x800424BCu);
            c.SP = c.SP - 24u;
            c.V1 = 0x0ACD0000u;                                      // lui $v1, 0xacd
            c.V1 = c.V1 | 0xCACE;                                    // ori $v1, $v1, 0xcace
            c.V0 = 0x00000400u;                                      // ori $v0, $zero, 0x400
            m.WriteU32(c.GP + 3516, c.V0);                 // sw $v0, 3516($gp)
            // GP+3520 becomes -A1 moved by 0xC8 (200). A1 = 500 gives -300, A1 = -500 gives 300,
            // and A1 = 0 gives -200. This routine never reads GP+3520 or GP+3524 back; only the
            // halfword at GP+3516 is read.
            c.V0 = 0u - c.A1;                                        // subu $v0, $zero, $a1
            m.WriteU32(c.SP + 16, c.RA);
            m.WriteU32(c.GP + 3520, c.V0);                 // sw $v0, 3520($gp)
            m.WriteU32(c.GP + 3524, c.V1);                 // sw $v1, 3524($gp)
            if ((int)c.V0 < 0)
            {
                c.V0 = c.V0 + 0xC8;                                  // addiu $v0, $v0, 0xc8
            }
            else
            {
                c.V0 = c.V0 - 0xC8;                                  // addiu $v0, $v0, -0xc8
            }
            m.WriteU32(c.GP + 3520, c.V0);                 // sw $v0, 3520($gp)
            c.V0 = 0x80170000u;                                      // lui $v0, 0x8017
            c.V0 = m.ReadU32(c.V0 - 0x52B0);               // lw $v0, -0x52b0($v0)
            if (c.V0 != 0u)
            {
                c.V0 = 0x80170000u;                                  // lui $v0, 0x8017
                c.V0 = (uint)(m.ReadU8(c.V0 - 0x5100));    // lbu $v0, -0x5100($v0)
                if (c.V0 != 0u)
                {
                    c.V0 = 0x80170000u;                              // lui $v0, 0x8017
                    c.V0 = m.ReadU32(c.V0 - 0x52C8);       // lw $v0, -0x52c8($v0)
                    // Facing is written only when both gate globals are nonzero and the fighter's
                    // first halfword equals the word at 0x80170000-0x52C8 plus one.
                    c.V1 = (uint)(short)(m.ReadU16(c.A0)); // lh $v1, 0($a0)
                    c.V0 = c.V0 + 1;                                 // addiu $v0, $v0, 1
                    if (c.V0 == c.V1)
                    {
                        // The facing is the value stored at GP+3516 (0x400) when A1 <= 0, and that
                        // value plus 0x800 when A1 > 0. Pushes from the two opposite limits
                        // therefore give facings 0x800 apart.
                        if ((int)c.A1 <= 0)
                        {
                            c.V0 = (uint)(m.ReadU16(c.GP + 3516)); // lhu $v0, 3516($gp)
                            m.WriteU16(c.A0 + 16u, (ushort)c.V0);  // sh $v0, 0x10($a0)
                        }
                        else
                        {
                            c.V0 = (uint)(m.ReadU16(c.GP + 3516)); // lhu $v0, 3516($gp)
                            c.V0 = c.V0 + 0x800;                     // addiu $v0, $v0, 0x800
                            m.WriteU16(c.A0 + 16u, (ushort)c.V0);  // sh $v0, 0x10($a0)
                        }
                    }
                }
            }
            // The sum is formed after the facing test, which looks at A1 on its own. A2 is zeroed
            // so func_800422C0 moves no z.
            c.A1 = c.A2 + c.A1;                                      // addu $a1, $a2, $a1
            c.A2 = 0u;                                               // ori $a2, $zero, 0
            c.RA = 0x80042568u;
            func_800422C0(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24u;
            return;
        }

        // Function: func_80042578
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80042578(CpuContext c, IMemory m)
        {
            // This is the z counterpart of func_800424BC. A3 keeps the limit term, z moves by A2 +
            // A3 and x by zero. The GP+3516 base is 0 here, so the facing becomes 0 or 0x800.
            CallRing.Enter(0x80042578u);
            c.SP = c.SP - 24u;
            // A1 is copied to A3 because A1 is overwritten with 0, the x shift, before the call.
            c.A3 = c.A1;                                             // addu $a3, $a1, $zero
            c.V0 = 0x0ACD0000u;                                      // lui $v0, 0xacd
            c.V0 = c.V0 | 0xCACE;                                    // ori $v0, $v0, 0xcace
            m.WriteU32(c.GP + 3520, c.V0);                 // sw $v0, 3520($gp)
            // Here the ±0xC8 adjusted value goes to GP+3524 and the constant to GP+3520, the
            // reverse of func_800424BC.
            c.V0 = 0u - c.A3;                                        // subu $v0, $zero, $a3
            m.WriteU32(c.SP + 16, c.RA);
            m.WriteU32(c.GP + 3516, 0u);                   // sw $zero, 3516($gp)
            m.WriteU32(c.GP + 3524, c.V0);                 // sw $v0, 3524($gp)
            if ((int)c.V0 < 0)
            {
                c.V0 = c.V0 + 0xC8;                                  // addiu $v0, $v0, 0xc8
            }
            else
            {
                c.V0 = c.V0 - 0xC8;                                  // addiu $v0, $v0, -0xc8
            }
            m.WriteU32(c.GP + 3524, c.V0);                 // sw $v0, 3524($gp)
            c.V0 = 0x80170000u;                                      // lui $v0, 0x8017
            c.V0 = m.ReadU32(c.V0 - 0x52B0);               // lw $v0, -0x52b0($v0)
            if (c.V0 == 0u)
            {
                c.A1 = 0u;                                           // ori $a1, $zero, 0
            }
            else
            {
                c.A1 = 0u;                                           // ori $a1, $zero, 0
                c.V0 = 0x80170000u;                                  // lui $v0, 0x8017
                c.V0 = (uint)(m.ReadU8(c.V0 - 0x5100));    // lbu $v0, -0x5100($v0)
                if (c.V0 != 0u)
                {
                    c.V0 = 0x80170000u;                              // lui $v0, 0x8017
                    c.V0 = m.ReadU32(c.V0 - 0x52C8);       // lw $v0, -0x52c8($v0)
                    c.V1 = (uint)(short)(m.ReadU16(c.A0)); // lh $v1, 0($a0)
                    c.V0 = c.V0 + 1;                                 // addiu $v0, $v0, 1
                    if (c.V0 == c.V1)
                    {
                        if ((int)c.A3 <= 0)
                        {
                            c.V0 = (uint)(m.ReadU16(c.GP + 3516)); // lhu $v0, 3516($gp)
                            m.WriteU16(c.A0 + 16u, (ushort)c.V0);  // sh $v0, 0x10($a0)
                        }
                        else
                        {
                            c.V0 = (uint)(m.ReadU16(c.GP + 3516)); // lhu $v0, 3516($gp)
                            c.V0 = c.V0 + 0x800;                     // addiu $v0, $v0, 0x800
                            m.WriteU16(c.A0 + 16u, (ushort)c.V0);  // sh $v0, 0x10($a0)
                        }
                    }
                }
            }
            c.A2 = c.A2 + c.A3;                                      // addu $a2, $a2, $a3
            c.RA = 0x80042620u;
            func_800422C0(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24u;
            return;
        }

        // Function: func_80042630
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80042630(CpuContext c, IMemory m)
        {
            // Picks a facing angle in V0 from the object's x (+8) and z (+12). Stage values 4..29
            // go through the jump table. All other stages, and table entries that point at
            // 0x80042684, use the four-way snap below.
            CallRing.Enter(0x80042630u);
            c.V0 = 0x80170000u;                                      // lui $v0, 0x8017
            c.V0 = m.ReadU32(c.V0 - 0x5038);               // lw $v0, -0x5038($v0)
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16, c.RA);
            c.A2 = (uint)(short)(m.ReadU16(c.A0 + 8u));    // lh $a2, 8($a0)
            c.A1 = (uint)(short)(m.ReadU16(c.A0 + 12u));   // lh $a1, 0xc($a0)
            // Subtracting first and then comparing unsigned makes one test cover 4 <= stage <= 29.
            // Stage 3 becomes 0xFFFFFFFF and fails.
            c.V1 = c.V0 - 4u;                                        // addiu $v1, $v0, -4
            c.V0 = (uint)(c.V1 < 0x1Au ? 1u : 0u);                   // sltiu $v0, $v1, 0x1a
            bool angleDone = false;
            if (c.V0 == 0u)
            {
                c.V0 = 0x80160000u;
            }
            else
            {
                c.V0 = 0x80160000u;
                c.V0 = c.V0 - 0x75F4;
                // The table at 0x80160000-0x75F4 holds one 4-byte code address per stage, starting
                // at stage 4. Addresses not listed below go to the dispatcher.
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                switch (c.V0)
                {
                    case 0x80042674u:
                        // ratan2 receives x in A0 and z in A1, and its V0 is kept as the result.
                        c.A0 = c.A2;                                     // addu $a0, $a2, $zero
                        c.RA = 0x8004267Cu;
                        ratan2(c, m);
                        angleDone = true;
                        break;
                    case 0x80042684u:
                        break;
                    case 0x80042EA0u:
                        ptr_80042EA0(c, m);
                        return;
                    case 0x80042EB0u:
                        call_80042EB0(c, m);
                        return;
                    case 0x80042EC0u:
                        call_80042EC0(c, m);
                        return;
                    case 0x80042ED0u:
                        call_80042ED0(c, m);
                        return;
                    case 0x80042EDCu:
                        call_80042EDC(c, m);
                        return;
                    default:
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            if (!angleDone)
            {
                // Both inputs are sign-extended halfwords, so negating -32768 gives 32768 without
                // overflow.
                if ((int)c.A2 >= 0)
                {
                    c.V1 = c.A2;                                     // addu $v1, $a2, $zero
                }
                else
                {
                    c.V1 = c.A2;                                     // addu $v1, $a2, $zero
                    c.V1 = 0u - c.V1;                                // subu $v1, $zero, $v1
                }
                if ((int)c.A1 >= 0)
                {
                    c.V0 = c.A1;                                     // addu $v0, $a1, $zero
                }
                else
                {
                    c.V0 = c.A1;                                     // addu $v0, $a1, $zero
                    c.V0 = 0u - c.V0;                                // subu $v0, $zero, $v0
                }
                // When |z| < |x| the result is 0x400 for x > 0 and -0x400 (0xFFFFFC00) otherwise.
                // Otherwise it is 0x800 for z <= 0 and 0 for z > 0. Ties and x = z = 0 take the z
                // branch and give 0x800. For example, x 300 and z -100 give 0x400, while x 50 and
                // z -200 give 0x800.
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);   // slt $v0, $v0, $v1
                if (c.V0 != 0u)
                {
                    c.V0 = (uint)((int)c.A1 < 1 ? 1 : 0);        // slti $v0, $a1, 1
                    if ((int)c.A2 > 0)
                    {
                        c.V0 = 0x00000400u;                          // ori $v0, $zero, 0x400
                    }
                    else
                    {
                        c.V0 = 0x00000400u;                          // ori $v0, $zero, 0x400
                        c.V0 = 0xFFFFFC00u;
                    }
                }
                else
                {
                    c.V0 = (uint)((int)c.A1 < 1 ? 1 : 0);        // slti $v0, $a1, 1
                    // (z < 1) << 11 turns the 0/1 test into 0 or 0x800.
                    c.V0 = c.V0 << 11;                               // sll $v0, $v0, 0xb
                }
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24u;
            return;
        }

        // Function: func_800426CC
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800426CC(CpuContext c, IMemory m)
        {
            // For each of two fighters, fills 15 points of 16 bytes in the table at
            // 0x80170000-0x4850, 240 bytes per fighter, with one func_8007FB10 call per point.
            CallRing.Enter(0x800426CCu);
            c.SP = c.SP - 72u;
            c.V0 = 0x80170000u;                                      // lui $v0, 0x8017
            m.WriteU32(c.SP + 52, c.S5);
            // S5 walks records from 0x80170000-0x267C in steps of 0x654. S2 = S5+8, so offsets
            // taken from S2 are 8 less than the record offsets.
            c.S5 = c.V0 - 0x267C;                                    // addiu $s5, $v0, -0x267c
            m.WriteU32(c.SP + 64, c.FP);
            c.FP = 0u;                                               // addu $fp, $zero, $zero
            c.T0 = 0x80170000u;                                      // lui $t0, 0x8017
            m.WriteU32(c.SP + 44, c.S3);
            c.S3 = c.T0 + 0x7778;                                    // addiu $s3, $t0, 0x7778
            m.WriteU32(c.SP + 40, c.S2);
            c.S2 = c.S5 + 8u;                                        // addiu $s2, $s5, 8
            m.WriteU32(c.SP + 56, c.S6);
            c.S6 = c.FP;                                             // addu $s6, $fp, $zero
            m.WriteU32(c.SP + 60, c.S7);
            c.S7 = c.FP;                                             // addu $s7, $fp, $zero
            m.WriteU32(c.SP + 68, c.RA);
            m.WriteU32(c.SP + 48, c.S4);
            m.WriteU32(c.SP + 36, c.S1);
            m.WriteU32(c.SP + 32, c.S0);
            while (true)
            {
                // A nonzero byte at S2+0x58A skips this fighter entirely, and its 15 points keep
                // their old values.
                c.V0 = (uint)(m.ReadU8(c.S2 + 1418u));     // lbu $v0, 0x58a($s2)
                if (c.V0 != 0u)
                {
                    c.V0 = 0x80170000u;                              // lui $v0, 0x8017
                }
                else
                {
                    c.V0 = 0x80170000u;                              // lui $v0, 0x8017
                    c.V0 = c.V0 - 0x4850;                            // addiu $v0, $v0, -0x4850
                    c.S4 = c.S7 + c.V0;                              // addu $s4, $s7, $v0
                    c.S1 = 0u;                                       // addu $s1, $zero, $zero
                    c.T0 = 0x80190000u;                              // lui $t0, 0x8019
                    c.T0 = c.T0 + 0x61F0;                            // addiu $t0, $t0, 0x61f0
                    // The word list at 0x80190000+0x61F0 advances 0x50 per fighter, and point S1
                    // reads word S1*4 of it. S6 and this pointer are kept on the stack across the
                    // calls.
                    c.T0 = c.S6 + c.T0;                              // addu $t0, $s6, $t0
                    c.S0 = c.S4 + 4;                                 // addiu $s0, $s4, 4
                    m.WriteU32(c.SP + 24, c.S6);
                    m.WriteU32(c.SP + 28, c.T0);
                    while (true)
                    {
                        c.V1 = (uint)(short)(m.ReadU16(c.S2 + 1022u)); // lh $v1, 0x3fe($s2)
                        c.T0 = 0x00000014u;                          // ori $t0, $zero, 0x14
                        c.V0 = 0x00000020u;                          // ori $v0, $zero, 0x20
                        // Point 0 is special only when the halfword at S2+0x3FE is 0x14 or 0x20.
                        // It still uses the list's first word, then its x is moved by a step.
                        bool firstOnly = c.V1 == c.T0 || c.V1 == c.V0;
                        c.A0 = c.S5;                                 // addu $a0, $s5, $zero
                        if (firstOnly && c.S1 == 0u)
                        {
                            c.T0 = m.ReadU32(c.SP + 28);
                            c.A1 = c.S3;                             // addu $a1, $s3, $zero
                            m.WriteU32(c.SP + 16, 0u);     // sw $zero, 0x10($sp)
                            m.WriteU32(c.SP + 20, 0u);     // sw $zero, 0x14($sp)
                            c.A2 = m.ReadU32(c.T0);        // lw $a2, 0($t0)
                            c.A3 = 0u;                               // ori $a3, $zero, 0
                            c.RA = 0x80042788u;
                            func_8007FB10(c, m);           // jal func_8007FB10
                            c.V0 = (uint)(short)(m.ReadU16(c.S2 + 1022u)); // lh $v0, 0x3fe($s2)
                            c.T0 = 0x00000014u;                      // ori $t0, $zero, 0x14
                            c.A1 = 0x0000007Du;                      // ori $a1, $zero, 0x7d
                            // State 0x20 lowers the +10 halfword by 100 and uses a step of 125
                            // (0x7D). State 0x14 keeps the height and uses 92 (0x5C) when the word
                            // at S2+0x2C is 0x43E or 0x43F, and 192 (0xC0) otherwise.
                            if (c.V0 != c.T0)
                            {
                                c.V0 = (uint)(m.ReadU16(c.S3 + 10u)); // lhu $v0, 0xa($s3)
                                c.V0 = c.V0 - 0x64;                  // addiu $v0, $v0, -0x64
                                m.WriteU16(c.S3 + 10u, (ushort)c.V0); // sh $v0, 0xa($s3)
                            }
                            else
                            {
                                c.V0 = (uint)(m.ReadU32(c.S2 + 44u)); // lw $v0, 0x2c($s2)
                                c.V0 = c.V0 - 0x43E;                 // addiu $v0, $v0, -0x43e
                                // Subtracting and then comparing unsigned below 2 matches exactly
                                // 0x43E and 0x43F.
                                c.V0 = (uint)(c.V0 < 2u ? 1 : 0);    // sltiu $v0, $v0, 2
                                c.A1 = 0x000000C0u;                  // ori $a1, $zero, 0xc0
                                if (c.V0 != 0u)
                                {
                                    c.A1 = 0x0000005Cu;              // ori $a1, $zero, 0x5c
                                }
                            }
                            c.A0 = 0x80170000u;                      // lui $a0, 0x8017
                            // The other record comes from the index at S2+0x404, plus one, with
                            // stride 0x654. The step is added when own x is below that record's x,
                            // and subtracted otherwise, including when they are equal.
                            c.V1 = (uint)(short)(m.ReadU16(c.S2 + 1028u)); // lh $v1, 0x404($s2)
                            c.A0 = c.A0 - 0x2CD0;                    // addiu $a0, $a0, -0x2cd0
                            c.V1 = c.V1 + 1;                         // addiu $v1, $v1, 1
                            c.V0 = c.V1 << 3;                        // sll $v0, $v1, 3
                            c.V0 = c.V0 - c.V1;                      // subu $v0, $v0, $v1
                            c.V0 = c.V0 << 2;                        // sll $v0, $v0, 2
                            c.V0 = c.V0 - c.V1;                      // subu $v0, $v0, $v1
                            c.V1 = c.V0 << 4;                        // sll $v1, $v0, 4
                            c.V1 = c.V1 - c.V0;                      // subu $v1, $v1, $v0
                            c.V1 = c.V1 << 2;                        // sll $v1, $v1, 2
                            c.V1 = c.V1 + c.A0;                      // addu $v1, $v1, $a0
                            c.V0 = (uint)(short)(m.ReadU16(c.S2)); // lh $v0, 0($s2)
                            c.V1 = (uint)(short)(m.ReadU16(c.V1 + 8u)); // lh $v1, 8($v1)
                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0); // slt $v0, $v0, $v1
                            if (c.V0 != 0u)
                            {
                                c.V0 = (uint)(m.ReadU16(c.S3 + 8u)); // lhu $v0, 8($s3)
                                c.V0 = c.V0 + c.A1;                  // addu $v0, $v0, $a1
                                m.WriteU16(c.S3 + 8u, (ushort)c.V0); // sh $v0, 8($s3)
                            }
                            else
                            {
                                c.V0 = (uint)(m.ReadU16(c.S3 + 8u)); // lhu $v0, 8($s3)
                                c.V0 = c.V0 - c.A1;                  // subu $v0, $v0, $a1
                                m.WriteU16(c.S3 + 8u, (ushort)c.V0); // sh $v0, 8($s3)
                            }
                        }
                        else
                        {
                            c.T0 = 0x80170000u;                      // lui $t0, 0x8017
                            c.A1 = c.T0 + 0x7778;                    // addiu $a1, $t0, 0x7778
                            c.T0 = m.ReadU32(c.SP + 24);
                            c.V0 = c.S1 << 2;                        // sll $v0, $s1, 2
                            m.WriteU32(c.SP + 16, 0u);     // sw $zero, 0x10($sp)
                            m.WriteU32(c.SP + 20, 0u);     // sw $zero, 0x14($sp)
                            c.V0 = c.V0 + c.T0;                      // addu $v0, $v0, $t0
                            c.T0 = 0x80190000u;                      // lui $t0, 0x8019
                            c.T0 = c.T0 + 0x61F0;                    // addiu $t0, $t0, 0x61f0
                            c.V0 = c.V0 + c.T0;                      // addu $v0, $v0, $t0
                            c.A2 = m.ReadU32(c.V0);        // lw $a2, 0($v0)
                            c.A3 = 0u;                               // ori $a3, $zero, 0
                            c.RA = 0x8004286Cu;
                            func_8007FB10(c, m);           // jal func_8007FB10
                        }
                        // The halfwords at buffer +8, +10 and +12 are sign-extended into words at
                        // +0, +4 and +8 of the entry, with S0 kept at S4 + 4.
                        c.V0 = (uint)(short)(m.ReadU16(c.S3 + 8u)); // lh $v0, 8($s3)
                        m.WriteU32(c.S4, c.V0);            // sw $v0, 0($s4)
                        c.V0 = (uint)(short)(m.ReadU16(c.S3 + 10u)); // lh $v0, 0xa($s3)
                        m.WriteU32(c.S0, c.V0);            // sw $v0, 0($s0)
                        c.V0 = (uint)(short)(m.ReadU16(c.S3 + 12u)); // lh $v0, 0xc($s3)
                        m.WriteU32(c.S0 + 4u, c.V0);       // sw $v0, 4($s0)
                        c.V0 = 0x0000000Eu;                          // ori $v0, $zero, 0xe
                        // Point 14, the last one, has its +4 word lowered by 0x50 (80) after the
                        // copy.
                        if (c.S1 == c.V0)
                        {
                            c.V0 = m.ReadU32(c.S0);        // lw $v0, 0($s0)
                            c.V0 = c.V0 - 0x50;                      // addiu $v0, $v0, -0x50
                            m.WriteU32(c.S0, c.V0);        // sw $v0, 0($s0)
                        }
                        c.S0 = c.S0 + 0x10;                          // addiu $s0, $s0, 0x10
                        c.S1 = c.S1 + 1;                             // addiu $s1, $s1, 1
                        // S1 runs 0..14 and S4/S0 advance 16 each time, which matches the 240-byte
                        // per-fighter stride in S7.
                        c.V0 = (uint)((int)c.S1 < 0xF ? 1 : 0);  // slti $v0, $s1, 0xf
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        c.S4 = c.S4 + 0x10;                          // addiu $s4, $s4, 0x10
                    }
                    c.S4 = c.S4 + 0x10;                              // addiu $s4, $s4, 0x10
                }
                c.S6 = c.S6 + 0x50;                                  // addiu $s6, $s6, 0x50
                c.S7 = c.S7 + 0xF0;                                  // addiu $s7, $s7, 0xf0
                c.FP = c.FP + 1;                                     // addiu $fp, $fp, 1
                c.S2 = c.S2 + 0x654;                                 // addiu $s2, $s2, 0x654
                // FP counts fighters, and the loop ends after exactly two.
                c.V0 = (uint)((int)c.FP < 2 ? 1 : 0);            // slti $v0, $fp, 2
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S5 = c.S5 + 0x654;                                 // addiu $s5, $s5, 0x654
            }
            c.S5 = c.S5 + 0x654;                                     // addiu $s5, $s5, 0x654
            c.RA = m.ReadU32(c.SP + 68);
            c.FP = m.ReadU32(c.SP + 64);
            c.S7 = m.ReadU32(c.SP + 60);
            c.S6 = m.ReadU32(c.SP + 56);
            c.S5 = m.ReadU32(c.SP + 52);
            c.S4 = m.ReadU32(c.SP + 48);
            c.S3 = m.ReadU32(c.SP + 44);
            c.S2 = m.ReadU32(c.SP + 40);
            c.S1 = m.ReadU32(c.SP + 36);
            c.S0 = m.ReadU32(c.SP + 32);
            c.SP = c.SP + 72u;
            return;
        }

        // Function: func_8004290C
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004290C(CpuContext c, IMemory m)
        {
            // Returns 1 in V0 when the distance computed from func_8007FB10's buffer for fighter
            // A0 and argument A1 exceeds 1700, and 0 otherwise. The 96-byte frame holds that
            // buffer at SP+24 and the two zero stack arguments at SP+16 and SP+20.
            CallRing.Enter(0x8004290Cu);
            c.SP = c.SP - 96u;
            c.A2 = c.A1;                                             // addu $a2, $a1, $zero
            // This shift-and-subtract chain multiplies A0 by 0x654 (1620): 8a-a = 7a, then 4*7a-a
            // = 27a, then 16*27a-27a = 405a, then 4*405a = 1620a. For A0 = 1 the offset is 0x654.
            c.V0 = c.A0 << 3;                                        // sll $v0, $a0, 3
            c.V0 = c.V0 - c.A0;                                      // subu $v0, $v0, $a0
            c.V0 = c.V0 << 2;                                        // sll $v0, $v0, 2
            c.V0 = c.V0 - c.A0;                                      // subu $v0, $v0, $a0
            c.V1 = c.V0 << 4;                                        // sll $v1, $v0, 4
            c.V1 = c.V1 - c.V0;                                      // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2;                                        // sll $v1, $v1, 2
            c.A0 = 0x80170000u;                                      // lui $a0, 0x8017
            // Since -0x267C = -0x2CD0 + 0x654, record n from this base is the same memory as
            // record n+1 from the 0x80170000-0x2CD0 base used by the other routines.
            c.A0 = c.A0 - 0x267C;                                    // addiu $a0, $a0, -0x267c
            c.A0 = c.V1 + c.A0;                                      // addu $a0, $v1, $a0
            c.A1 = c.SP + 24u;                                       // addiu $a1, $sp, 0x18
            c.A3 = 0u;                                               // ori $a3, $zero, 0
            m.WriteU32(c.SP + 88, c.RA);
            m.WriteU32(c.SP + 16, 0u);                     // sw $zero, 0x10($sp)
            m.WriteU32(c.SP + 20, 0u);                     // sw $zero, 0x14($sp)
            c.RA = 0x80042954u;
            func_8007FB10(c, m);                           // jal func_8007FB10
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 32u));   // lh $v0, 0x20($sp)
            // The distance uses only the halfwords at buffer +8 and +12 (SP+32 and SP+36) and
            // skips the one at +10. Each square is at most 32768*32768 = 2^30, so the uint sum of
            // the two low words is at most 2^31 and does not wrap.
            long squareX = (long)(int)c.V0 * (long)(int)c.V0;
            c.LO = (uint)squareX;
            c.HI = (uint)(squareX >> 32);
            c.V1 = c.LO;                                             // mflo $v1
            c.V0 = (uint)(short)(m.ReadU16(c.SP + 36u));   // lh $v0, 0x24($sp)
            long squareZ = (long)(int)c.V0 * (long)(int)c.V0;
            c.LO = (uint)squareZ;
            c.HI = (uint)(squareZ >> 32);
            c.T1 = c.LO;                                             // mflo $t1
            c.A0 = c.V1 + c.T1;                                      // addu $a0, $v1, $t1
            c.RA = 0x8004297Cu;
            SquareRoot0(c, m);
            c.V1 = 0x000006A4u;                                      // ori $v1, $zero, 0x6a4
            c.RA = m.ReadU32(c.SP + 88);
            // V0 is 1 only when the root is strictly above 0x6A4 (1700). For example, offsets 1200
            // and 1300 give 1440000 + 1690000 = 3130000, whose root is about 1769, so the result
            // is 1. A root of exactly 1700 gives 0.
            c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);    // slt $v0, $v1, $v0
            c.SP = c.SP + 96u;
            return;
        }

        // Function: func_80042990
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80042990(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80042990u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A0;                                             // addu $s1, $a0, $zero
            c.V0 = 0x80170000u;                                      // lui $v0, 0x8017
            m.WriteU32(c.SP + 32, c.S4);
            c.S4 = c.V0 - 0x2CD0;                                    // addiu $s4, $v0, -0x2cd0
            c.V1 = c.S1 + 1;                                         // addiu $v1, $s1, 1
            c.V0 = c.V1 << 3;                                        // sll $v0, $v1, 3
            c.V0 = c.V0 - c.V1;                                      // subu $v0, $v0, $v1
            c.V0 = c.V0 << 2;                                        // sll $v0, $v0, 2
            c.V0 = c.V0 - c.V1;                                      // subu $v0, $v0, $v1
            c.V1 = c.V0 << 4;                                        // sll $v1, $v0, 4
            c.V1 = c.V1 - c.V0;                                      // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2;                                        // sll $v1, $v1, 2
            c.V1 = c.V1 + c.S4;                                      // addu $v1, $v1, $s4
            c.A0 = 0x80160000u;                                      // lui $a0, 0x8016
            c.V0 = 0x80170000u;                                      // lui $v0, 0x8017
            c.V0 = m.ReadU32(c.V0 - 0x5038);               // lw $v0, -0x5038($v0)
            c.A0 = c.A0 + 0x1750;                                    // addiu $a0, $a0, 0x1750
            m.WriteU32(c.SP + 44, c.RA);
            m.WriteU32(c.SP + 40, c.S6);
            m.WriteU32(c.SP + 36, c.S5);
            m.WriteU32(c.SP + 28, c.S3);
            m.WriteU32(c.SP + 24, c.S2);
            m.WriteU32(c.SP + 16, c.S0);
            // Own x and z are read once here from record S1+1. All four tests below compare these
            // entry values, so a push made by an earlier test does not change what a later test
            // sees.
            c.S0 = (uint)(short)(m.ReadU16(c.V1 + 8u));    // lh $s0, 8($v1)
            c.S2 = (uint)(short)(m.ReadU16(c.V1 + 12u));   // lh $s2, 0xc($v1)
            // The stage word at 0x80170000-0x5038 selects an 8-byte entry of four signed halfwords
            // at 0x80161750. It is only scaled by 8, so it must index a valid entry.
            c.V0 = c.V0 << 3;                                        // sll $v0, $v0, 3
            c.V0 = c.V0 + c.A0;                                      // addu $v0, $v0, $a0
            c.A1 = (uint)(short)(m.ReadU16(c.V0));         // lh $a1, 0($v0)
            c.S3 = (uint)(short)(m.ReadU16(c.V0 + 2u));    // lh $s3, 2($v0)
            c.S5 = (uint)(short)(m.ReadU16(c.V0 + 4u));    // lh $s5, 4($v0)
            c.S6 = (uint)(short)(m.ReadU16(c.V0 + 6u));    // lh $s6, 6($v0)
            // This is the left limit. The first halfword is stored positive and negated here, so x
            // < -first triggers a push. With A1 = first and A2 = x, func_800424BC shifts by x +
            // first, which leaves x at exactly -first. For example, first 1000 and x -1150 give a
            // shift of -150, and x becomes -1000.
            c.A0 = 0u - c.A1;                                        // subu $a0, $zero, $a1
            c.A0 = (uint)((int)c.S0 < (int)c.A0 ? 1 : 0);    // slt $a0, $s0, $a0
            if (c.A0 == 0u)
            {
                c.V0 = c.S1 << 3;                                    // sll $v0, $s1, 3
            }
            else
            {
                c.V0 = c.S1 << 3;                                    // sll $v0, $s1, 3
                c.V0 = c.V0 - c.S1;                                  // subu $v0, $v0, $s1
                c.V0 = c.V0 << 2;                                    // sll $v0, $v0, 2
                c.V0 = c.V0 - c.S1;                                  // subu $v0, $v0, $s1
                c.A0 = c.V0 << 4;                                    // sll $a0, $v0, 4
                c.A0 = c.A0 - c.V0;                                  // subu $a0, $a0, $v0
                c.A0 = c.A0 << 2;                                    // sll $a0, $a0, 2
                // A0 becomes S1*0x654 + S4 + 0x654, the same record the positions were read from.
                c.V0 = c.S4 + 0x654;                                 // addiu $v0, $s4, 0x654
                c.A0 = c.A0 + c.V0;                                  // addu $a0, $a0, $v0
                c.A2 = c.S0;                                         // addu $a2, $s0, $zero
                c.RA = 0x80042A4Cu;
                func_800424BC(c, m);
            }
            // This is the right limit: x > second triggers it. A1 = -second gives a shift of x -
            // second, which leaves x at second.
            c.V0 = (uint)((int)c.S3 < (int)c.S0 ? 1 : 0);    // slt $v0, $s3, $s0
            if (c.V0 == 0u)
            {
                c.V0 = c.S1 << 3;                                    // sll $v0, $s1, 3
            }
            else
            {
                c.V0 = c.S1 << 3;                                    // sll $v0, $s1, 3
                c.V0 = c.V0 - c.S1;                                  // subu $v0, $v0, $s1
                c.V0 = c.V0 << 2;                                    // sll $v0, $v0, 2
                c.V0 = c.V0 - c.S1;                                  // subu $v0, $v0, $s1
                c.A0 = c.V0 << 4;                                    // sll $a0, $v0, 4
                c.A0 = c.A0 - c.V0;                                  // subu $a0, $a0, $v0
                c.A0 = c.A0 << 2;                                    // sll $a0, $a0, 2
                c.V0 = c.S4 + 0x654;                                 // addiu $v0, $s4, 0x654
                c.A0 = c.A0 + c.V0;                                  // addu $a0, $a0, $v0
                c.A1 = 0u - c.S3;                                    // subu $a1, $zero, $s3
                c.A2 = c.S0;                                         // addu $a2, $s0, $zero
                c.RA = 0x80042A84u;
                func_800424BC(c, m);
            }
            // This is the far z limit: z > third triggers it. func_80042578 shifts z by z - third,
            // which leaves z at third.
            c.V0 = (uint)((int)c.S5 < (int)c.S2 ? 1 : 0);    // slt $v0, $s5, $s2
            if (c.V0 == 0u)
            {
                c.V0 = c.S1 << 3;                                    // sll $v0, $s1, 3
            }
            else
            {
                c.V0 = c.S1 << 3;                                    // sll $v0, $s1, 3
                c.V0 = c.V0 - c.S1;                                  // subu $v0, $v0, $s1
                c.V0 = c.V0 << 2;                                    // sll $v0, $v0, 2
                c.V0 = c.V0 - c.S1;                                  // subu $v0, $v0, $s1
                c.A0 = c.V0 << 4;                                    // sll $a0, $v0, 4
                c.A0 = c.A0 - c.V0;                                  // subu $a0, $a0, $v0
                c.A0 = c.A0 << 2;                                    // sll $a0, $a0, 2
                c.V0 = c.S4 + 0x654;                                 // addiu $v0, $s4, 0x654
                c.A0 = c.A0 + c.V0;                                  // addu $a0, $a0, $v0
                c.A1 = 0u - c.S5;                                    // subu $a1, $zero, $s5
                c.A2 = c.S2;                                         // addu $a2, $s2, $zero
                c.RA = 0x80042ABCu;
                func_80042578(c, m);
            }
            // This is the near z limit: z < -fourth triggers it. A shift of z + fourth leaves z at
            // -fourth.
            c.V0 = 0u - c.S6;                                        // subu $v0, $zero, $s6
            c.V0 = (uint)((int)c.S2 < (int)c.V0 ? 1 : 0);    // slt $v0, $s2, $v0
            if (c.V0 == 0u)
            {
                c.V0 = c.S1 << 3;                                    // sll $v0, $s1, 3
            }
            else
            {
                c.V0 = c.S1 << 3;                                    // sll $v0, $s1, 3
                c.V0 = c.V0 - c.S1;                                  // subu $v0, $v0, $s1
                c.V0 = c.V0 << 2;                                    // sll $v0, $v0, 2
                c.V0 = c.V0 - c.S1;                                  // subu $v0, $v0, $s1
                c.A0 = c.V0 << 4;                                    // sll $a0, $v0, 4
                c.A0 = c.A0 - c.V0;                                  // subu $a0, $a0, $v0
                c.A0 = c.A0 << 2;                                    // sll $a0, $a0, 2
                c.V0 = c.S4 + 0x654;                                 // addiu $v0, $s4, 0x654
                c.A0 = c.A0 + c.V0;                                  // addu $a0, $a0, $v0
                c.A1 = c.S6;                                         // addu $a1, $s6, $zero
                c.A2 = c.S2;                                         // addu $a2, $s2, $zero
                c.RA = 0x80042AF8u;
                func_80042578(c, m);
            }
            c.RA = m.ReadU32(c.SP + 44);
            c.S6 = m.ReadU32(c.SP + 40);
            c.S5 = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 48u;
            return;
        }
    }
}
