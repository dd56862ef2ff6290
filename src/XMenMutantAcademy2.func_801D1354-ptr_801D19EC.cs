using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D1354(CpuContext c, IMemory m)
        {
            // Restores what func_801D13AC saved. The word at 0x801F0000+30216 goes back to
            // 0x800B0000-19500. The word at +30220 is kept at S0+28 and is the second argument to
            // func_80010AB8, with 532 as the first.
            CallRing.Enter(0x801D1354u);
            c.SP = c.SP - 24;
            c.A0 = 532;
            c.V0 = 2149515264u;
            c.V1 = m.ReadU32((uint)(c.V0 + 30216));
            c.V0 = 2148204544u;
            // sw $s0, 16($sp)
            m.WriteU32((uint)(c.SP + 16), c.S0);
            c.S0 = 2148204544u;
            m.WriteU32((uint)(c.V0 - 19500), c.V1);
            c.V0 = 2149515264u;
            c.A1 = m.ReadU32((uint)(c.V0 + 30220));
            c.S0 = c.S0 - 19352;
            // sw $ra, 20($sp)
            m.WriteU32((uint)(c.SP + 20), c.RA);
            //  sw $a1, 0x1c($s0)
            m.WriteU32((uint)(c.S0 + 28), c.A1);
            c.RA = 2149389196;
            func_80010AB8(c, m);
            // A0 is reloaded from memory because the call may change argument registers. S0 is
            // callee-saved, so the address survives the call.
            c.A0 = m.ReadU32((uint)(c.S0 + 28));
            // jal 0x80071208
            c.RA = 2149389208;
            func_80071208(c, m);
            // sw $v0, 0x1c($s0)
            m.WriteU32((uint)(c.S0 + 28), c.V0);
            // lw $ra, 0x14($sp)
            c.RA = m.ReadU32((uint)(c.SP + 20));
            // lw $s0, 0x10($sp)
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D13AC(CpuContext c, IMemory m)
        {
            // Saves the state that func_801D1354 restores. Clears the four words S0..S0+12 and the
            // word at 0x800B0000-19500. Runs the func_80010AB8/func_80071208 pair twice: first
            // with 533 and the word at 0x800B0000-19528, then with 532 and the first result. Ends
            // by setting the word at 0x800B0000-20868 to 1.
            CallRing.Enter(0x801D13ACu);
            c.SP = c.SP - 32;
            c.A0 = 533;
            c.V0 = 2148204544u;
            // sw $s0, 16($sp)
            m.WriteU32((uint)(c.SP + 16), c.S0);
            c.S0 = c.V0 - 19352;
            // sw $ra, 24($sp)
            m.WriteU32((uint)(c.SP + 24), c.RA);
            // sw $s1, 20($sp)
            m.WriteU32((uint)(c.SP + 20), c.S1);
            // sw $zero, 8($s0)
            m.WriteU32((uint)(c.S0 + 8), 0u);
            // sw $zero, 12($s0)
            m.WriteU32((uint)(c.S0 + 12), 0u);
            // V0-19352 is the same address as S0, so this clears the first of the four words.
            m.WriteU32((uint)(c.V0 - 19352), 0u);
            c.V0 = 2148204544u;
            c.A1 = m.ReadU32((uint)(c.V0 - 19528));
            c.S1 = 2148204544u;
            // sw $zero, 4($s0)
            m.WriteU32((uint)(c.S0 + 4), 0u);
            m.WriteU32((uint)(c.S1 - 19500), 0u);
            c.RA = 2149389296;
            // sw $a1, 0x1c($s0)
            m.WriteU32((uint)(c.S0 + 28), c.A1);
            func_80010AB8(c, m);
            c.A0 = m.ReadU32((uint)(c.S0 + 28));
            // jal 0x80071208
            c.RA = 2149389308;
            func_80071208(c, m);
            c.A0 = 532;
            c.A1 = c.V0;
            // This read happens after both calls, so it copies whatever they left there, not
            // necessarily the zero written above.
            c.V1 = m.ReadU32((uint)(c.S1 - 19500));
            c.V0 = 2149515264u;
            // The first pair's result is kept at 0x801F0000+30220, where func_801D1354 picks it up
            // again.
            m.WriteU32((uint)(c.V0 + 30220), c.A1);
            c.V0 = 2149515264u;
            // sw $a1, 0x1c($s0)
            m.WriteU32((uint)(c.S0 + 28), c.A1);
            m.WriteU32((uint)(c.V0 + 30216), c.V1);
            c.RA = 2149389344;
            func_80010AB8(c, m);
            c.A0 = m.ReadU32((uint)(c.S0 + 28));
            // jal 0x80071208
            c.RA = 2149389356;
            func_80071208(c, m);
            c.V1 = 2148204544u;
            // sw $v0, 0x1c($s0)
            m.WriteU32((uint)(c.S0 + 28), c.V0);
            // lw  $ra, 0x18($sp)
            c.RA = m.ReadU32((uint)(c.SP + 24));
            // lw  $s1, 0x14($sp)
            c.S1 = m.ReadU32((uint)(c.SP + 20));
            // lw  $s0, 0x10($sp)
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.V0 = 1u;
            // sw $v0, -0x5184($v1)
            m.WriteU32((uint)(c.V1 - 20868), c.V0);
            c.SP = c.SP + 32;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D1450(CpuContext c, IMemory m)
        {
            // A0 is an unchecked word index into the table at 0x801E0000-6572; index 3 clears
            // base+12. func_801D1468 arms the same entry with 16, and func_801D1484 counts it
            // down.
            CallRing.Enter(0x801D1450u);
            c.V0 = 2149449728u;
            c.V0 = c.V0 - 6572;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.V0;
            // sw $zero, 0($a0)
            m.WriteU32((uint)(c.A0), 0u);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D1468(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D1468u);
            c.V0 = 2149449728u;
            c.V0 = c.V0 - 6572;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.V0;
            c.V0 = 16;
            // sw $v0, 0($a0)
            m.WriteU32((uint)(c.A0), c.V0);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D1484(CpuContext c, IMemory m)
        {
            // Counts entry A0 down by one each time the watched word at 0x800A0000+8224 changes.
            // Returns the shared value at 0x801E0000-6560. An entry at zero or below (signed) is
            // left alone, and the last stored value is returned unchanged.
            CallRing.Enter(0x801D1484u);
            c.V0 = 2149449728u;
            c.V0 = c.V0 - 6572;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.V0;
            // lw $a1, 0($a0)
            c.A1 = m.ReadU32((uint)(c.A0));
            // blez $a1, 0x801d14f0
            if ((int)c.A1 <= 0)
            {
                c.A3 = 2149449728u;
            }
            else
            {
                c.A3 = 2149449728u;
                c.V0 = 2148139008u;
                c.A2 = c.V0 + 8220;
                // The last seen watched value is one global at -6564, shared by every index. Once
                // one entry ticks, another index sees no change until the word moves again.
                c.V1 = m.ReadU32((uint)(c.A3 - 6564));
                c.V0 = m.ReadU32((uint)(c.A2 + 4));
                // bne $v1, $v0, 0x801d14a8
                if (c.V1 == c.V0)
                {
                    c.V0 = c.A1 - 1u;
                }
                else
                {
                    c.V0 = c.A1 - 1u;
                    m.WriteU32((uint)(c.A0), c.V0);
                     // lw $v0, 4($a2)
                    c.V0 = m.ReadU32((uint)(c.A2 + 4));
                    // lw $v1, 0($a0)
                    c.V1 = m.ReadU32((uint)(c.A0));
                    c.A0 = 2149449728u;
                    m.WriteU32((uint)(c.A3 - 6564), c.V0);
                    // Computes remaining*12+63. An entry armed with 16 yields 243 on its first
                    // tick and 63 when it reaches zero.
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + 63u;
                    m.WriteU32((uint)(c.A0 - 6560), c.V0);
                }
            }
            // V0 gets this value on every path, including when nothing ticked.
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32((uint)(c.V0 - 6560));
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D14F8(CpuContext c, IMemory m)
        {
            // Reads signed halfwords h26, h28 and h30 from the record at A0 and passes seven
            // values to func_801CE5F0. Registers: A0=h26+200, A1=h28+51, A2=h26+100, A3=h28+102.
            // Stack words +16..+40: h26+100, h28, h26, h28+51, h30+1, 32 and 1. With h26=10 and
            // h28=20 the registers are 210, 71, 110 and 122.
            CallRing.Enter(0x801D14F8u);
            c.SP = c.SP - 56;
            // sw $ra, 48($sp)
            m.WriteU32((uint)(c.SP + 48), c.RA);
            // lh $t0, 0x1a($a0)
            c.T0 = (uint)(short)m.ReadU16((uint)(c.A0 + 26));
            // lh $a3, 0x1c($a0)
            c.A3 = (uint)(short)m.ReadU16((uint)(c.A0 + 28));
            // lh $v1, 0x1e($a0)
            c.V1 = (uint)(short)m.ReadU16((uint)(c.A0 + 30));
            c.V0 = 32;
            // sw $v0, 36($sp)
            m.WriteU32((uint)(c.SP + 36), c.V0);
            c.V0 = 1;
            // sw $v0, 40($sp)
            m.WriteU32((uint)(c.SP + 40), c.V0);
            c.A2 = c.T0 + 100u;
            c.A1 = c.A3 + 51u;
            // V0 still holds 1 here, so V1 becomes h30+1.
            c.V1 = c.V1 + c.V0;
            // addiu $a0, $t0, 200
            c.A0 = c.T0 + 200u;
            // sw $a3, 20($sp)
            m.WriteU32((uint)(c.SP + 20), c.A3);
            // The plain h28 was stored at sp+20 just above, before A3 is overwritten.
            c.A3 = c.A3 + 102u;
            // sw $a2, 16($sp)
            m.WriteU32((uint)(c.SP + 16), c.A2);
            // sw $t0, 24($sp)
            m.WriteU32((uint)(c.SP + 24), c.T0);
            // sw $a1, 28($sp)
            m.WriteU32((uint)(c.SP + 28), c.A1);
            // sw $v1, 32($sp)
            m.WriteU32((uint)(c.SP + 32), c.V1);
            // jal 0x801ce5f0
            c.RA = 2149389640;
            func_801CE5F0(c, m);
            // lw $ra, 48($sp)
            c.RA = m.ReadU32((uint)(c.SP + 48));
            // addiu $sp, 56
            c.SP = c.SP + 56;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D1558(CpuContext c, IMemory m)
        {
            // Takes the object pointer at A0+8 and returns it in V0. Reads its signed halfwords
            // h26, h28 and h52. Calls func_8006C268 at (h26+32, h28-1) with a packed three-byte
            // value and a table entry. Then calls func_801CE534 at (h26+10, h28+1) with 150, 16,
            // 507, 32 and 1.
            CallRing.Enter(0x801D1558u);
            c.SP = c.SP - 64;
            // sw $ra, 56($sp)
            m.WriteU32((uint)(c.SP + 56), c.RA);
            // sw $s3, 52($sp)
            m.WriteU32((uint)(c.SP + 52), c.S3);
            // sw $s2, 48($sp)
            m.WriteU32((uint)(c.SP + 48), c.S2);
            // sw $s1, 44($sp)
            m.WriteU32((uint)(c.SP + 44), c.S1);
            // sw $s0, 40($sp)
            m.WriteU32((uint)(c.SP + 40), c.S0);
            c.S1 = m.ReadU32((uint)(c.A0 + 8));
            c.A0 = c.SP + 32;
            c.A1 = 0u;
            c.V0 = (uint)(short)m.ReadU16((uint)(c.S1 + 26));
            c.V1 = (uint)(short)m.ReadU16((uint)(c.S1 + 28));
            c.S0 = (uint)(short)m.ReadU16((uint)(c.S1 + 52));
            // addiu $s2, $v0, 32
            c.S2 = c.V0 + 32u;
            c.S3 = c.V1 - 1u;
            // jal 0x801d7ef8
            c.RA = 2149389716;
            func_801D7EF8(c, m);
            // A3 stays 1 up to the func_8006C268 call and is its fourth argument.
            c.A3 = 1u;
            // bne $s0, $a3, 0x801d15b8
            if (c.S0 != c.A3)
            {
                c.T1 = 61u;
            }
            else
            {
                // When h52 is 1, the table slot is 62 and the fields are 0, 128, 0. Otherwise the
                // slot is 61 and the fields are 32, 16, 144.
                c.T1 = 61u;
                c.T1 = 62u;
                c.A2 = 0u;
                c.V1 = 128u;
                c.T0 = c.A2;
                goto L0;
            }
            c.A2 = 32u;
            c.V1 = 16u;
            c.T0 = 144u;
            L0:
            c.V0 = 2149515264u;
            c.V0 = m.ReadU32((uint)(c.V0 + 30172));
            // Signed byte at offset 21 of the record pointed to by the word at 0x801F0000+30172.
            // When it differs from h52, all three fields are halved.
            c.V0 = (uint)(sbyte)m.ReadU8((uint)(c.V0 + 21));
            // bne $v0, $s0, 0x801d162c
            if (c.V0 == c.S0)
            {
                c.V0 = c.A2 >> 31;
            }
            else
            {
                // The sign bit is added before the arithmetic shift so halving rounds toward zero.
                // These fields are never negative, so this is a plain halving: 32, 16, 144 become
                // 16, 8, 72.
                c.V0 = c.A2 >> 31;
                c.V0 = c.A2 + c.V0;
                c.A2 = (uint)((int)c.V0 >> 1);
                c.V0 = c.T0 >> 31;
                c.V0 = c.T0 + c.V0;
                c.T0 = (uint)((int)c.V0 >> 1);
                c.V0 = c.V1 >> 31;
                c.V0 = c.V1 + c.V0;
                c.V1 = (uint)((int)c.V0 >> 1);
            }
            // move $a0, $s2
            c.A0 = c.S2;
            // move $a1, $s3
            c.A1 = c.S3;
            // andi $a2, $a2, 255
            c.A2 = c.A2 & 255u;
            // sll $a2, $a2, 16
            c.A2 = c.A2 << 16;
            // andi $v0, $v1, 255
            c.V0 = c.V1 & 255u;
            // sll $v0, $v0, 8
            c.V0 = c.V0 << 8;
            // or $a2, $a2, $v0
            c.A2 = c.A2 | c.V0;
            // andi $v0, $t0, 255
            c.V0 = c.T0 & 255u;
            // or $a2, $a2, $v0
            c.A2 = c.A2 | c.V0;
            // A2 now holds the fields in bits 16-23, 8-15 and 0-7. So 32, 16, 144 packs to
            // 2101392, and 0, 128, 0 packs to 32768.
            c.V1 = 2149449728u;
            c.V1 = c.V1 - 5312;
            c.V0 = c.T1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32((uint)(c.V0));
            // The packed value is passed negated, so 32768 goes in as -32768.
            c.A2 = 0u - c.A2;
            // sw $v0, 16($sp)
            m.WriteU32((uint)(c.SP + 16), c.V0);
            // jal 0x8006c268
            c.RA = 2149389888;
            func_8006C268(c, m);
            // addiu $a0, $s2, -22
            c.A0 = c.S2 - 22u;
            c.A1 = c.S3 + 2u;
            c.A2 = 150u;
            c.A3 = 16u;
            c.V0 = 507u;
            // sw $v0, 16($sp)
            m.WriteU32((uint)(c.SP + 16), c.V0);
            c.V0 = 32u;
            // sw $v0, 20($sp)
            m.WriteU32((uint)(c.SP + 20), c.V0);
            c.V0 = 1u;
            // sw $v0, 24($sp)
            m.WriteU32((uint)(c.SP + 24), c.V0);
            // jal 0x801ce534
            c.RA = 2149389932;
            func_801CE534(c, m);
            // move $v0, $s1
            c.V0 = c.S1;
            // lw $ra, 56($sp)
            c.RA = m.ReadU32((uint)(c.SP + 56));
            // lw $s3, 52($sp)
            c.S3 = m.ReadU32((uint)(c.SP + 52));
            // lw $s2, 48($sp)
            c.S2 = m.ReadU32((uint)(c.SP + 48));
            // lw $s1, 44($sp)
            c.S1 = m.ReadU32((uint)(c.SP + 44));
            // lw $s0, 40($sp)
            c.S0 = m.ReadU32((uint)(c.SP + 40));
            c.SP = c.SP + 64;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D168C(CpuContext c, IMemory m)
        {
            // Fetches two outputs from func_801D7EF8 into sp+16 and sp+20. Calls func_8006D58C on
            // the object at A0+8, with 192 in A2 when the first output is 1 and in A3 otherwise.
            // Then derives four halfwords from the second output n.
            CallRing.Enter(0x801D168Cu);
            c.SP = c.SP - 32;
            // sw $ra, 28($sp)
            m.WriteU32((uint)(c.SP + 28), c.RA);
            // sw $s0, 24($sp)
            m.WriteU32((uint)(c.SP + 24), c.S0);
            c.S0 = m.ReadU32((uint)(c.A0 + 8));
            c.A0 = c.SP + 16;
            c.A1 = c.SP + 20;
            // jal 0x801d7ef8
            c.RA = 2149389992;
            func_801D7EF8(c, m);
            c.V1 = m.ReadU32((uint)(c.SP + 16));
            c.V0 = 1;
            // bne $v1, $v0, 0x801d16e4
            if (c.V1 != c.V0)
            {
                // move $a0, $s0
                c.A0 = c.S0;
            }
            else
            {
                // move $a0, $s0
                c.A0 = c.S0;
                c.A1 = 0u;
                c.A2 = 192u;
                c.A3 = c.A1;
                goto L0;
            }
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 192u;
            L0:
            // jal 0x8006d58c
            c.RA = 2149390044;
            func_8006D58C(c, m);
            c.V1 = m.ReadU32((uint)(c.SP + 20));
            // The shift-and-add chain leaves 195n in A0 and 390n in V1. 390n is written to +20 and
            // +22 and is truncated to 16 bits once n exceeds 168.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V1 = c.V0 << 6;
            c.A0 = c.V0 + c.V1;
            // sll $v1, $a0, 1
            c.V1 = c.A0 << 1;
            c.V0 = c.A0 << 4;
            // addu $v0, $v0, $v1
            c.V0 = c.V0 + c.V1;
            // sll $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // subu $v0, $v0, $v1
            c.V0 = c.V0 - c.V1;
            // sll $v0, $v0, 1
            c.V0 = c.V0 << 1;
            // sh $v1, 22($s0)
            m.WriteU16((uint)(c.S0 + 22), (ushort)c.V1);
            // bgez $v0, 0x801d17bc
            if ((int)c.V0 >= 0)
            {
                // sh $v1, 20($s0)
                m.WriteU16((uint)(c.S0 + 20), (ushort)c.V1);
            }
            else
            {
                // sh $v1, 20($s0)
                m.WriteU16((uint)(c.S0 + 20), (ushort)c.V1);
                c.V0 = c.V0 + 8191u;
            }
            // V0 is 27300n here. Adding 8191 to negative values makes the shift by 13 round toward
            // zero, like signed division by 8192. +26 gets the negated quotient: n=1 gives -3,
            // n=10 gives -33.
            c.V0 = (uint)((int)c.V0 >> 13);
            // subu $v0, $zero, $v0
            c.V0 = 0u - c.V0;
            // sh $v0, 26($s0)
            m.WriteU16((uint)(c.S0 + 26), (ushort)c.V0);
            // 195n*8 + 390n is 1950n, and times 8 is 15600n. +28 gets -(15600n/8192): n=1 gives
            // -1, n=10 gives -19.
            c.V0 = c.A0 << 3;
            c.V0 = c.V0 + c.V1;
            // sll $v0, $v0, 3
            c.V0 = c.V0 << 3;
            // bgez $v0, 0x801d17e8
            if ((int)c.V0 < 0)
            {
                c.V0 = c.V0 + 8191u;
            }
            c.V0 = (uint)((int)c.V0 >> 13);
            // subu $v0, $zero, $v0
            c.V0 = 0u - c.V0;
            // sh $v0, 28($s0)
            m.WriteU16((uint)(c.S0 + 28), (ushort)c.V0);
            // lw  $ra, 28($sp)
            c.RA = m.ReadU32((uint)(c.SP + 28));
            // lw  $s0, 24($sp)
            c.S0 = m.ReadU32((uint)(c.SP + 24));
            c.SP = c.SP + 32;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D175C(CpuContext c, IMemory m)
        {
            // Passes A0 through unchanged to func_801D168C.
            CallRing.Enter(0x801D175Cu);
            c.SP = c.SP - 24;
            // sw $ra, 16($sp)
            m.WriteU32((uint)(c.SP + 16), c.RA);
            // jal 0x801d168c
            c.RA = 2149390188;
            func_801D168C(c, m);
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D177C(CpuContext c, IMemory m)
        {
            // Runs func_801D168C only when the word at 0x801E0000-6768 is nonzero.
            CallRing.Enter(0x801D177Cu);
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32((uint)(c.V0 - 6768));
            c.SP = c.SP - 24;
            // beqz $v0, 0x801d17a0
            if (c.V0 == 0u)
            {
                // sw $ra, 16($sp)
                m.WriteU32((uint)(c.SP + 16), c.RA);
            }
            else
            {
                // sw $ra, 16($sp)
                m.WriteU32((uint)(c.SP + 16), c.RA);
                // jal 0x801d168c
                c.RA = 2149390232;
                func_801D168C(c, m);
            }
            // lw $ra, 16($sp)
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D17A8(CpuContext c, IMemory m)
        {
            // A1 points to a signed halfword index into the word table at 0x801E0000-5312;
            // ptr_801D1558, ptr_801D1830 and func_801D1914 read the same table. The func_8006B934
            // result is clamped to at least 111. The halfword at 0x801E0000-5706 gets (unsigned
            // halfword at 0x80200000-31510) - result + 40.
            CallRing.Enter(0x801D17A8u);
            c.SP = c.SP - 24;
            c.V0 = 2149449728u;
            // sw $ra, 16($sp)
            m.WriteU32((uint)(c.SP + 16), c.RA);
            // lh $v1, 0($a1)
            c.V1 = (uint)(short)m.ReadU16((uint)(c.A1));
            c.V0 = c.V0 - 5312;
            // sll $v1, $v1, 2
            c.V1 = c.V1 << 2;
            // addu $v1, $v1, $v0
            c.V1 = c.V1 + c.V0;
            // lw $a0, 0($v1)
            c.A0 = m.ReadU32((uint)(c.V1));
            // jal 0x8006b934
            c.RA = 2149390288;
            func_8006B934(c, m);
            // move $a0, $v0
            c.A0 = c.V0;
            // This is a signed compare, so a result of 80, or any negative one, becomes 111. With
            // 320 in the source halfword, a result of 150 stores 210 and a result of 80 stores
            // 249.
            c.V0 = (uint)((int)c.A0 < 111 ? 1 : 0);
            // beqz $v0, 0x801d17e4
            if (c.V0 == 0u)
            {
                c.V0 = 2149580800u;
            }
            else
            {
                c.V0 = 2149580800u;
                c.A0 = 111u;
            }
            c.V1 = 2149449728u;
            c.V0 = (uint)m.ReadU16((uint)(c.V0 - 31510));
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 + 40u;
            // sh $v0, -0x164a($v1)
            m.WriteU16((uint)(c.V1 - 5706), (ushort)c.V0);
            c.SP = c.SP + 24;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D1804(CpuContext c, IMemory m)
        {
            // Applies the same rule as the end of func_801D1914 to halfwords past
            // 0x801F0000+30224. +3930 gets h3866+50, and +3924 gets (h3802+30 - (h3866+50))*64.
            // With h3866=100 and h3802=200 these are 150 and 5120, and the product keeps only its
            // low 16 bits.
            CallRing.Enter(0x801D1804u);
            c.A0 = 2149515264u;
            // addiu $a0, $a0, 30224
            c.A0 = c.A0 + 30224u;
            // lh $v1, 3866($a0)
            c.V1 = (uint)(short)m.ReadU16((uint)(c.A0 + 3866));
            // lh $v0, 3802($a0)
            c.V0 = (uint)(short)m.ReadU16((uint)(c.A0 + 3802));
            // addiu $v1, $v1, 50
            c.V1 = c.V1 + 50u;
            // addiu $v0, $v0, 30
            c.V0 = c.V0 + 30u;
            // subu $v0, $v0, $v1
            c.V0 = c.V0 - c.V1;
            // sll $v0, $v0, 6
            c.V0 = c.V0 << 6;
            // sh $v1, 3930($a0)
            m.WriteU16((uint)(c.A0 + 3930), (ushort)c.V1);
            // sh $v0, 3924($a0)
            m.WriteU16((uint)(c.A0 + 3924), (ushort)c.V0);
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D1830(CpuContext c, IMemory m)
        {
            // A0 is kept in S3 so the word at A0+8 can be returned in V0. S0 and S2 address two
            // records 64 bytes apart, S2 being the lower one.
            CallRing.Enter(0x801D1830u);
            c.SP = c.SP - 56;
            // sw $s3, 44($sp)
            m.WriteU32((uint)(c.SP + 44), c.S3);
            c.S3 = c.A0;
            c.V0 = 499u;
            // sw $v0, 16($sp)
            m.WriteU32((uint)(c.SP + 16), c.V0);
            c.V0 = 32u;
            // sw $v0, 20($sp)
            m.WriteU32((uint)(c.SP + 20), c.V0);
            c.V0 = 1u;
            // sw $v0, 24($sp)
            m.WriteU32((uint)(c.SP + 24), c.V0);
            c.V0 = 2149580800u;
            // sw $s0, 32($sp)
            m.WriteU32((uint)(c.SP + 32), c.S0);
            c.S0 = c.V0 - 31472;
            // sw $s2, 40($sp)
            m.WriteU32((uint)(c.SP + 40), c.S2);
            // addiu $s2, $s0, -64
            c.S2 = c.S0 - 64u;
            // sw $ra, 48($sp)
            m.WriteU32((uint)(c.SP + 48), c.RA);
            // sw $s1, 36($sp)
            m.WriteU32((uint)(c.SP + 36), c.S1);
            // lh $v0, 26($s0)
            c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 26));
            // lh $a1, 28($s0)
            c.A1 = (uint)(short)m.ReadU16((uint)(c.S0 + 28));
            // lh $a2, 26($s2)
            c.A2 = (uint)(short)m.ReadU16((uint)(c.S2 + 26));
            // addiu $a0, $v0, 42
            c.A0 = c.V0 + 42u;
            // addiu $v0, $v0, -74
            c.V0 = c.V0 - 74u;
            // subu $a2, $a2, $v0
            c.A2 = c.A2 - c.V0;
            // A0 is h26(S0)+42, A1 is h28(S0), and A2 is h26(S2) - h26(S0) + 74.
            c.V0 = 2149515264u;
            c.S1 = m.ReadU32((uint)(c.V0 + 30172));
            // jal 0x801ce534
            c.A3 = 16u;
            c.RA = 2149390488;
            func_801CE534(c, m);
            c.V0 = 2149449728u;
            // The second call happens only when the signed byte at 0x801E0000-5712 is nonzero.
            c.V0 = (uint)(sbyte)m.ReadU8((uint)(c.V0 - 5712));
            // beqz $v0, 0x801d19a4
            if (c.V0 == 0u)
            {
                // As a signed word this is -32768.
                c.A2 = 4294934528u;
            }
            else
            {
                c.A2 = 4294934528u;
                // li  $a3, 1
                c.A3 = 1u;
                c.V1 = 2149449728u;
                c.V1 = c.V1 - 5312u;
                // lh $v0, 26($s2)
                c.V0 = (uint)(short)m.ReadU16((uint)(c.S2 + 26));
                // lh $a0, 26($s0)
                c.A0 = (uint)(short)m.ReadU16((uint)(c.S0 + 26));
                // lh $a1, 28($s0)
                c.A1 = (uint)(short)m.ReadU16((uint)(c.S0 + 28));
                c.V0 = c.V0 + 170u;
                c.A0 = c.A0 + c.V0;
                // Halves h26(S2)+170+h26(S0) toward zero; the shift count comes from A3 = 1. With
                // h26(S2)=20 and h26(S0)=100 the result is 145.
                c.V0 = c.A0 >> 31;
                c.A0 = c.A0 + c.V0;
                // The table slot is the signed halfword at offset 0 of the record pointed to by
                // the word at 0x801F0000+30172.
                c.V0 = (uint)(short)m.ReadU16((uint)(c.S1));
                c.A0 = (uint)((int)c.A0 >> ((int)c.A3 & 31));
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.A1 = c.A1 - 1u;
                c.V0 = m.ReadU32((uint)(c.V0));
                m.WriteU32((uint)(c.SP + 16), c.V0);
                // jal 0x8006bff0
                c.RA = 2149390580;
                func_8006BFF0(c, m);
            }
            // lw $v0, 8($s3)
            c.V0 = m.ReadU32((uint)(c.S3 + 8));
            c.RA = m.ReadU32((uint)(c.SP + 48));
            c.S3 = m.ReadU32((uint)(c.SP + 44));
            c.S2 = m.ReadU32((uint)(c.SP + 40));
            c.S1 = m.ReadU32((uint)(c.SP + 36));
            c.S0 = m.ReadU32((uint)(c.SP + 32));
            c.SP = c.SP + 56;
            return;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801D1914(CpuContext c, IMemory m)
        {
            // Makes A0 the current index. Clears the byte at S0+108 and records the index at
            // 0x801E0000-6556, the value ptr_801D19EC compares against. Stores the index's table
            // entry at -6548 and func_8006B9C0's result at -6552, then sets offsets 114, 1044 and
            // 1050.
            CallRing.Enter(0x801D1914u);
            c.SP = c.SP - 24;
            // sw $s0, 16($sp)
            m.WriteU32((uint)(c.SP + 16), c.S0);
            c.S0 = 2149449728u;
            c.S0 = c.S0 - 6360u;
            c.V0 = 2149449728u;
            // sw $ra, 20($sp)
            m.WriteU32((uint)(c.SP + 20), c.RA);
            // sb $zero, 108($s0)
            m.WriteU8((uint)(c.S0 + 108), (byte)0u);
            m.WriteU32((uint)(c.V0 - 6556), c.A0);
            c.V0 = 2149449728u;
            // addiu $v0, $v0, -5312
            c.V0 = c.V0 - 5312u;
            // sll $a0, $a0, 2
            c.A0 = c.A0 << 2;
            // addu $a0, $a0, $v0
            c.A0 = c.A0 + c.V0;
            // lw $a0, 0($a0)
            c.A0 = m.ReadU32((uint)(c.A0));
            c.V0 = 2149449728u;
            m.WriteU32((uint)(c.V0 - 6548), c.A0);
            // jal 0x8006b9c0
            c.RA = 2149390676;
            func_8006B9C0(c, m);
            c.V1 = 2149449728u;
            c.A0 = 2149515264u;
            // addiu $a0, $a0, 30224
            c.A0 = c.A0 + 30224u;
            m.WriteU32((uint)(c.V1 - 6552), c.V0);
            // Reads back only the halfword at the start of the stored result, as unsigned. S0+114
            // gets it plus h922 plus 74, kept to 16 bits.
            c.V0 = (uint)m.ReadU16((uint)(c.V1 - 6552));
            // lhu $v1, 922($a0)
            c.V1 = (uint)m.ReadU16((uint)(c.A0 + 922));
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 + 74u;
            // h922 is sign-extended before the 78 is added. With h922=10 and h986=100, +1050 gets
            // 88 and +1044 gets (132-88)*64 = 2816.
            c.V1 = c.V1 << 16;
            c.V1 = (uint)((int)c.V1 >> 16);
            // sh $v0, 114($s0)
            m.WriteU16((uint)(c.S0 + 114), (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16((uint)(c.A0 + 986));
            // addiu $v1, $v1, 78
            c.V1 = c.V1 + 78u;
            // sh $v1, 1050($a0)
            m.WriteU16((uint)(c.A0 + 1050), (ushort)c.V1);
            // addiu $v0, $v0, 32
            c.V0 = c.V0 + 32u;
            // subu $v0, $v0, $v1
            c.V0 = c.V0 - c.V1;
            // sll $v0, $v0, 6
            c.V0 = c.V0 << 6;
            // sh $v0, 1044($a0)
            m.WriteU16((uint)(c.A0 + 1044), (ushort)c.V0);
            // lw  $ra, 20($sp)
            c.RA = m.ReadU32((uint)(c.SP + 20));
            // lw  $s0, 16($sp)
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D19B0(CpuContext c, IMemory m)
        {
            // Clears the word at 0x801E0000-7008 and calls func_801D4480 with 18. Then makes the
            // signed halfword at A1+48 current through func_801D1914. A1 is kept in S0 because the
            // first call may change it.
            CallRing.Enter(0x801D19B0u);
            c.SP = c.SP - 24;
            // sw $s0, 16($sp)
            m.WriteU32((uint)(c.SP + 16), c.S0);
            // move $s0, $a1
            c.S0 = c.A1;
            // li  $a0, 18
            c.A0 = 18u;
            c.V0 = 2149449728u;
            // sw $ra, 20($sp)
            m.WriteU32((uint)(c.SP + 20), c.RA);
            m.WriteU32((uint)(c.V0 - 7008), 0u);
            // jal 0x801d4480
            c.RA = 2149390800;
            func_801D4480(c, m);
            // lh $a0, 0x30($s0)
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S0 + 48));
            // jal 0x801d1914
            c.RA = 2149390812;
            func_801D1914(c, m);
            // lw $ra, 0x14($sp)
            c.RA = m.ReadU32((uint)(c.SP + 20));
            // lw $s0, 0x10($sp)
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D19EC(CpuContext c, IMemory m)
        {
            // Picks an index. It is the word at 0x801E0000-7000 when either the word at -7004 or
            // the word at -6756 is nonzero. Otherwise it is the signed halfword at +48 of the
            // record pointed to by the word at 0x801F0000+30172.
            CallRing.Enter(0x801D19ECu);
            c.V0 = 2149515264u;
            c.V1 = 2149449728u;
            c.V1 = m.ReadU32((uint)(c.V1 - 7004));
            c.A0 = m.ReadU32((uint)(c.V0 + 30172));
            c.SP = c.SP - 24;
            // bnez $v1, 0x801d1a34
            if (c.V1 != 0u)
            {
                // sw $ra, 16($sp)
                m.WriteU32((uint)(c.SP + 16), c.RA);
            }
            else
            {
                // sw $ra, 16($sp)
                m.WriteU32((uint)(c.SP + 16), c.RA);
                c.V0 = 2149449728u;
                c.V0 = m.ReadU32((uint)(c.V0 - 6756));
                // beqz $v0, 0x801d1a1c
                if (c.V0 == 0u)
                {
                    c.V0 = 2149449728u;
                    goto L0;
                }
                c.V0 = 2149449728u;
            }
            c.V0 = 2149449728u;
            c.A0 = m.ReadU32((uint)(c.V0 - 7000));
            c.V0 = 2149449728u;
            goto L1;
            L0:
            // lh $a0, 48($a0)
            c.A0 = (uint)(short)m.ReadU16((uint)(c.A0 + 48));
            L1:
            c.V0 = m.ReadU32((uint)(c.V0 - 6556));
            // beq $a0, $v0, 0x801d1a54
            if (c.A0 != c.V0)
            {
                // jal 0x801d1914
                c.RA = 2149390920;
                func_801D1914(c, m);
            }
            // This is recomputed on every call, so +1044 and +1050 follow changes to h922 and h986
            // even when func_801D1914 was skipped.
            c.A0 = 2149515264u;
            // addiu $a0, $a0, 30224
            c.A0 = c.A0 + 30224u;
            // lh $v1, 922($a0)
            c.V1 = (uint)(short)m.ReadU16((uint)(c.A0 + 922));
            // lh $v0, 986($a0)
            c.V0 = (uint)(short)m.ReadU16((uint)(c.A0 + 986));
            // addiu $v1, $v1, 78
            c.V1 = c.V1 + 78u;
            // addiu $v0, $v0, 32
            c.V0 = c.V0 + 32u;
            // subu $v0, $v0, $v1
            c.V0 = c.V0 - c.V1;
            // sll $v0, $v0, 6
            c.V0 = c.V0 << 6;
            // sh $v1, 1050($a0)
            m.WriteU16((uint)(c.A0 + 1050), (ushort)c.V1);
            // sh $v0, 1044($a0)
            m.WriteU16((uint)(c.A0 + 1044), (ushort)c.V0);
            // lw $ra, 16($sp)
            c.RA = m.ReadU32((uint)(c.SP + 16));
            c.SP = c.SP + 24;
            return;
        }
    }
}
