using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Per-frame step for the record at A0. It moves 0x8 by 0x20 and 0xA by 0x22, adds 9 to 0x22,
    /// points 0x12 along the step just taken, and changes 0x14/0x16 by the count at 0x18. Once 0xA
    /// is no longer negative, it passes 0x34, 0x8 and 0xC to func_80108F5C and hands the record to
    /// func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801087F0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801087F0);
        c.SP -= 0x00000020; // addiu $sp, $sp, -0x20
        m.WriteU32(c.SP + 0x00000010, c.S0); // sw $s0, 0x10($sp)
        c.S0 = c.A0; // or $s0, $a0, $zero
        m.WriteU32(c.SP + 0x00000018, c.RA); // sw $ra, 0x18($sp)
        m.WriteU32(c.SP + 0x00000014, c.S1); // sw $s1, 0x14($sp)
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000008); // lhu $v0, 0x8($s0)
        c.V1 = (uint)m.ReadU16(c.S0 + 0x00000020); // lhu $v1, 0x20($s0)
        // Old 0x8 and 0xA are kept as signed values so that this frame's step can be measured
        // after the move.
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x00000008); // lh $a2, 0x8($s0)
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x0000000A); // lh $a1, 0xA($s0)
        c.A0 = (uint)m.ReadU16(c.S0 + 0x00000022); // lhu $a0, 0x22($s0)
        // 0x34 is kept in S1 because it is only needed after the calls below, as the first
        // argument to func_80108F5C.
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x00000034); // lh $s1, 0x34($s0)
        unchecked
        {
            c.V0 = c.V0 + c.V1; // addu $v0, $v0, $v1
        } // End unchecked
        c.V1 = c.A0; // or $v1, $a0, $zero
        unchecked
        {
            m.WriteU16(c.S0 + 0x00000008, (ushort)c.V0); // sh $v0, 0x8($s0)
            c.V0 = (uint)m.ReadU16(c.S0 + 0x0000000A); // lhu $v0, 0xA($s0)
            // 0xA moves by the value 0x22 had before the +9. With 0x22 = -100, the record moves
            // -100 and 0x22 becomes -91.
            c.V1 = c.V1 + 0x00000009; // addiu $v1, $v1, 0x9
            m.WriteU16(c.S0 + 0x00000022, (ushort)c.V1); // sh $v1, 0x22($s0)
            c.V0 = c.V0 + c.A0; // addu $v0, $v0, $a0
            m.WriteU16(c.S0 + 0x0000000A, (ushort)c.V0); // sh $v0, 0xA($s0)
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x00000008); // lh $v0, 0x8($s0)
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x0000000A); // lh $v1, 0xA($s0)
            c.V0 = c.V0 - c.A2; // subu $v0, $v0, $a2
        } // End unchecked
        // A zero step in 0x8 is replaced by 0x7FFFFFFF, so ratan2 never receives zero as its
        // second argument here. The first argument is the step in 0xA.
        if (c.V0 != 0)
        {
            c.A0 = c.V1 - c.A1; // subu $a0, $v1, $a1
        }
        else
        {
            c.A0 = c.V1 - c.A1; // subu $a0, $v1, $a1
            c.V0 = 0x7FFF0000; // lui $v0, 0x7fff
            c.V0 = c.V0 | 0x0000FFFF; // ori $v0, $v0, 0xffff
        }
        c.A1 = c.V0; // or $a1, $v0, $zero
        c.RA = 0x80108860;
        ratan2(c, m);
        // 0x20 is read again because V1 is not preserved across a call under the MIPS calling
        // convention.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x00000020); // lh $v1, 0x20($s0)
        if ((int)c.V1 >= 0)
        {
            m.WriteU16(c.S0 + 0x00000012, (ushort)c.V0); // sh $v0, 0x12($s0)
        }
        else
        {
            m.WriteU16(c.S0 + 0x00000012, (ushort)c.V0); // sh $v0, 0x12($s0)
            // When 0x20 is negative, the angle is sign-extended from 16 bits and mirrored to 0x800
            // - angle. For example, 0x100 becomes 0x700 and -0x100 becomes 0x900.
            c.V0 <<= 16;
            unchecked
            {
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V0 = 0 - c.V0;
                c.V0 = c.V0 + 0x00000800;
                m.WriteU16(c.S0 + 0x00000012, (ushort)c.V0); // sh $v0, 0x12($s0)
            } // End unchecked
        }
        // Size schedule by the signed count at 0x18. Below 4: 0x14 += 75 and 0x16 += 30. From 4 to
        // 9: 0x14 -= 250 and 0x16 += 325. From 10 on: unchanged. Starting both at 2000, they are
        // 2300 and 2120 after four calls, and 800 and 4070 after ten.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x00000018); // lh $v1, 0x18($s0)
        c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = (uint)((int)c.V1 < 0xA ? 1 : 0); // slti $v0, $v1, 0xa
            if (c.V0 != 0)
            {
                c.V0 = (uint)m.ReadU16(c.S0 + 0x00000014); // lhu $v0, 0x14($s0)
                c.V1 = (uint)m.ReadU16(c.S0 + 0x00000016); // lhu $v1, 0x16($s0)
                unchecked
                {
                    c.V0 = c.V0 - 0x000000FA; // addiu $v0, $v0, -0xfa
                    c.V1 = c.V1 + 0x00000145; // addiu $v1, $v1, 0x145
                } // End unchecked
                m.WriteU16(c.S0 + 0x00000014, (ushort)c.V0); // sh $v0, 0x14($s0)
                m.WriteU16(c.S0 + 0x00000016, (ushort)c.V1); // sh $v1, 0x16($s0)
            }
        }
        else
        {
            c.V0 = (uint)((int)c.V1 < 0xA ? 1 : 0); // slti $v0, $v1, 0xa
            c.V0 = (uint)m.ReadU16(c.S0 + 0x00000014); // lhu $v0, 0x14($s0)
            c.V1 = (uint)m.ReadU16(c.S0 + 0x00000016); // lhu $v1, 0x16($s0)
            unchecked
            {
                c.V0 = c.V0 + 0x0000004B; // addiu $v0, $v0, 0x4b
                c.V1 = c.V1 + 0x0000001E; // addiu $v1, $v1, 0x1e
            } // End unchecked
            m.WriteU16(c.S0 + 0x00000014, (ushort)c.V0); // sh $v0, 0x14($s0)
            m.WriteU16(c.S0 + 0x00000016, (ushort)c.V1); // sh $v1, 0x16($s0)
        }
        // The count is stored as 16 bits. Past 32767 its signed read is negative, which falls back
        // into the first branch.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000018); // lhu $v0, 0x18($s0)
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x0000000A); // lh $v1, 0xA($s0)
        unchecked
        {
            c.V0 = c.V0 + 0x00000001; // addiu $v0, $v0, 0x1
        } // End unchecked
        m.WriteU16(c.S0 + 0x00000018, (ushort)c.V0); // sh $v0, 0x18($s0)
        // Tests 0xA as stored after this call's move, so the record ends on the first call where
        // 0xA reaches 0 or more.
        if ((int)c.V1 >= 0)
        {
            // Arguments are A0 = 0x34, A1 = the new 0x8, A2 = 0, A3 = 0xC.
            c.A0 = c.S1; // or $a0, $s1, $zero
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x00000008); // lh $a1, 0x8($s0)
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x0000000C); // lh $a3, 0xC($s0)
            c.A2 = 0x00000000; // or $a2, $zero, $zero
            c.RA = 0x801088F4;
            func_80108F5C(c, m);
            c.A0 = c.S0; // or $a0, $s0, $zero
            c.RA = 0x801088FC;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x00000018); // lw $ra, 0x18($sp)
        c.S1 = m.ReadU32(c.SP + 0x00000014); // lw $s1, 0x14($sp)
        c.S0 = m.ReadU32(c.SP + 0x00000010); // lw $s0, 0x10($sp)
        c.SP += 0x00000020;
    }

    /// <summary>
    /// Takes a record from func_80043984, with A0 passed on unchanged, and sets it up. A2 and A3 go
    /// to 0x8 and 0xA, the fifth stack argument to 0xC, and the sixth to 0x20. Returns the record
    /// index in V0, or -1 when func_80043984 gives -1, in which case nothing is written to a
    /// record.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108910(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80108910);
        c.SP -= 0x00000028; // addiu $sp, $sp, -0x28
        m.WriteU32(c.SP + 0x00000018, c.S2); // sw $s2, 0x18($sp)
        // 0x3C and 0x38 above this 0x28-byte frame are the caller's slots 0x14 and 0x10, the sixth
        // and fifth arguments.
        c.S2 = m.ReadU32(c.SP + 0x0000003C); // lw $s2, 0x3c($sp)
        m.WriteU32(c.SP + 0x00000010, c.S0); // sw $s0, 0x10($sp)
        c.S0 = c.A1; // or $s0, $a1, $zero
        m.WriteU32(c.SP + 0x0000001C, c.S3); // sw $s3, 0x1c($sp)
        c.S3 = c.A2; // or $s3, $a2, $zero
        m.WriteU32(c.SP + 0x00000020, c.S4); // sw $s4, 0x20($sp)
        c.S4 = c.A3; // or $s4, $a3, $zero
        m.WriteU32(c.SP + 0x00000024, c.RA); // sw $ra, 0x24($sp)
        m.WriteU32(c.SP + 0x00000014, c.S1); // sw $s1, 0x14($sp)
        c.RA = 0x80108940;
        func_80043984(c, m);
        c.V1 = 0x801E0000; // lui $v1, 0x801e
        c.S1 = c.V0; // or $s1, $v0, $zero
        c.V0 = 0xFFFFFFFF; // addiu $v0, $zero, -0x1
        // The index, -1 included, is written to 0x801DB1A8 on both paths, so that word always
        // holds the latest result.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 0x00004E58, c.S1); // sw $s1, -0x4e58($v1)
        }
        else
        {
            m.WriteU32(c.V1 - 0x00004E58, c.S1); // sw $s1, -0x4e58($v1)
            c.A0 = c.S0 + 0x00000001; // addiu $a0, $s0, 0x1
            c.A1 = 0x00000001; // addiu $a1, $zero, 0x1
            c.V0 = 0x801E0000; // lui $v0, 0x801e
            // Records are 64 bytes each, starting at 0x801DF2E8; index 3 is at 0x801DF3E8.
            c.V0 = c.V0 - 0x00000D18; // addiu $v0, $v0, -0xd18
            c.V1 = c.S1 << 6;
            c.S0 = c.V1 + c.V0; // addu $s0, $v1, $v0
            c.V0 = 0x80110000; // lui $v0, 0x8011
            // 0x80110000 - 0x75D0 is 0x80108A30, the address of ptr_80108A30, the routine that
            // steps this kind of record.
            c.V0 = c.V0 - 0x000075D0; // addiu $v0, $v0, -0x75d0
            unchecked
            {
                m.WriteU32(c.S0 + 0x00000038, c.V0); // sw $v0, 0x38($s0)
                c.RA = 0x8010897C;
            } // End unchecked
            func_80010D3C(c, m);
            c.A0 = c.S0; // or $a0, $s0, $zero
            c.A1 = 0x00000080; // addiu $a1, $zero, 0x80
            c.A2 = c.A1; // or $a2, $a1, $zero
            c.A3 = c.A1; // or $a3, $a1, $zero
            m.WriteU16(c.S0 + 0x00000002, (ushort)c.V0); // sh $v0, 0x2($s0)
            c.RA = 0x80108994;
            func_8006D58C(c, m);
            // The sign of the sixth argument, which is also the 0x20 step, sets byte 0x6 (1 when
            // negative, else 0) and 0x10 (0x800 when negative, else 0).
            if ((int)c.S2 >= 0)
            {
                c.V0 = 0x00000001; // addiu $v0, $zero, 0x1
                m.WriteU8(c.S0 + 0x00000006, (byte)0x00); // sb $zero, 0x6($s0)
                m.WriteU16(c.S0 + 0x00000010, (ushort)0x0000); // sh $zero, 0x10($s0)
            }
            else
            {
                c.V0 = 0x00000001; // addiu $v0, $zero, 0x1
                m.WriteU8(c.S0 + 0x00000006, (byte)c.V0); // sb $v0, 0x6($s0)
                c.V0 = 0x00000800;
                m.WriteU16(c.S0 + 0x00000010, (ushort)c.V0); // sh $v0, 0x10($s0)
            }
            // A0 is rebuilt from S1 and equals S0.
            c.V0 = 0x801E0000; // lui $v0, 0x801e
            c.V0 = c.V0 - 0x00000D18; // addiu $v0, $v0, -0xd18
            c.A0 = c.S1 << 6;
            c.A0 = c.A0 + c.V0;
            unchecked
            {
                m.WriteU16(c.A0 + 0x00000008, (ushort)c.S3); // sh $s3, 0x8($a0)
                m.WriteU16(c.A0 + 0x0000000A, (ushort)c.S4); // sh $s4, 0xA($a0)
                c.V0 = m.ReadU32(c.SP + 0x00000038); // lw $v0, 0x38($sp)
                c.A1 = 0x00000002; // addiu $a1, $zero, 0x2
                m.WriteU16(c.A0 + 0x00000020, (ushort)c.S2); // sh $s2, 0x20($a0)
                m.WriteU16(c.A0 + 0x00000022, (ushort)0x0000); // sh $zero, 0x22($a0)
            } // End unchecked
            m.WriteU16(c.A0 + 0x00000024, (ushort)0x0000); // sh $zero, 0x24($a0)
            m.WriteU16(c.A0 + 0x00000018, (ushort)0x0000); // sh $zero, 0x18($a0)
            m.WriteU8(c.A0 + 0x00000004, (byte)0x00); // sb $zero, 0x4($a0)
            m.WriteU16(c.A0 + 0x0000000E, (ushort)0x0000); // sh $zero, 0xE($a0)
            m.WriteU16(c.A0 + 0x00000012, (ushort)0x0000); // sh $zero, 0x12($a0)
            m.WriteU16(c.A0 + 0x0000000C, (ushort)c.V0); // sh $v0, 0xC($a0)
            c.V0 = 0x000007D0; // ori $v0, $zero, 0x7d0
            m.WriteU16(c.A0 + 0x00000014, (ushort)c.V0); // sh $v0, 0x14($a0)
            m.WriteU16(c.A0 + 0x00000016, (ushort)c.V0); // sh $v0, 0x16($a0)
            c.V0 = 0xFFFFFF9C; // addiu $v0, $zero, -0x64
            m.WriteU16(c.A0 + 0x0000001E, (ushort)c.V0); // sh $v0, 0x1e($a0)
            c.RA = 0x80108A0C;
            func_8006D400(c, m);
            // Returns the index that was taken.
            c.V0 = c.S1; // or $v0, $s1, $zero
        }
        c.RA = m.ReadU32(c.SP + 0x00000024); // lw $ra, 0x24($sp)
        c.S4 = m.ReadU32(c.SP + 0x00000020); // lw $s4, 0x20($sp)
        c.S3 = m.ReadU32(c.SP + 0x0000001C); // lw $s3, 0x1c($sp)
        c.S2 = m.ReadU32(c.SP + 0x00000018); // lw $s2, 0x18($sp)
        c.S1 = m.ReadU32(c.SP + 0x00000014); // lw $s1, 0x14($sp)
        c.S0 = m.ReadU32(c.SP + 0x00000010); // lw $s0, 0x10($sp)
        c.SP += 0x00000028;
    }

    /// <summary>
    /// Per-frame step. It adds 0x20 to 0x8. From the fourth call on (count at 0x18 of 3 or more),
    /// it takes 200 off 0x14 and 0x16. Once 0x14 is below 100, it ends the record through
    /// func_80043B50. With the 2000 set at spawn, that happens on the 13th call, when the count
    /// read is 12 and 0x14 reaches 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108A30(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80108A30);
        c.SP -= 0x00000018; // addiu $sp, $sp, -0x18
        c.A1 = c.A0; // or $a1, $a0, $zero
        m.WriteU32(c.SP + 0x00000010, c.RA); // sw $ra, 0x10($sp)
        c.V0 = (uint)m.ReadU16(c.A1 + 0x00000008); // lhu $v0, 0x8($a1)
        c.A0 = (uint)m.ReadU16(c.A1 + 0x00000020); // lhu $a0, 0x20($a1)
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x00000018); // lh $v1, 0x18($a1)
        c.V0 = c.V0 + c.A0; // addu $v0, $v0, $a0
        c.V1 = (uint)((int)c.V1 < 0x00000003 ? 1 : 0);
        if (c.V1 != 0)
        {
            m.WriteU16(c.A1 + 0x00000008, (ushort)c.V0); // sh $v0, 0x8($a1)
        }
        else
        {
            m.WriteU16(c.A1 + 0x00000008, (ushort)c.V0); // sh $v0, 0x8($a1)
            c.V0 = (uint)m.ReadU16(c.A1 + 0x00000014); // lhu $v0, 0x14($a1)
            c.V1 = (uint)m.ReadU16(c.A1 + 0x00000016); // lhu $v1, 0x16($a1)
            unchecked
            {
                c.V0 = c.V0 - 0x000000C8; // addiu $v0, $v0, -0xc8
                c.V1 = c.V1 - 0x000000C8; // addiu $v1, $v1, -0xc8
            } // End unchecked
            m.WriteU16(c.A1 + 0x00000014, (ushort)c.V0); // sh $v0, 0x14($a1)
            m.WriteU16(c.A1 + 0x00000016, (ushort)c.V1); // sh $v1, 0x16($a1)
        }
        c.V0 = (uint)m.ReadU16(c.A1 + 0x00000018); // lhu $v0, 0x18($a1)
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x00000014); // lh $v1, 0x14($a1)
        unchecked
        {
            c.V0 = c.V0 + 0x00000001; // addiu $v0, $v0, 0x1
        } // End unchecked
        // Tests 0x14 after this call's shrink. The count is stored before func_80043B50 is called,
        // on both paths.
        c.V1 = (uint)((int)c.V1 < 0x00000064 ? 1 : 0);
        if (c.V1 == 0)
        {
            m.WriteU16(c.A1 + 0x00000018, (ushort)c.V0); // sh $v0, 0x18($a1)
        }
        else
        {
            m.WriteU16(c.A1 + 0x00000018, (ushort)c.V0); // sh $v0, 0x18($a1)
            c.A0 = c.A1; // or $a0, $a1, $zero
            c.RA = 0x80108A90;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x00000010); // lw $ra, 0x10($sp)
        c.SP += 0x00000018;
    }

    /// <summary>
    /// Same setup as func_80108910, except that func_80010D3C gets 2 as its second argument and
    /// 0x38 holds 0x80108BC0 (0x80110000 - 0x7440), the address of ptr_80108BC0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108AA0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80108AA0);
        c.SP -= 0x00000028; // addiu $sp, $sp, -0x28
        m.WriteU32(c.SP + 0x00000018, c.S2); // sw $s2, 0x18($sp)
        c.S2 = m.ReadU32(c.SP + 0x0000003C); // lw $s2, 0x3c($sp)
        m.WriteU32(c.SP + 0x00000010, c.S0); // sw $s0, 0x10($sp)
        c.S0 = c.A1; // or $s0, $a1, $zero
        m.WriteU32(c.SP + 0x0000001C, c.S3); // sw $s3, 0x1c($sp)
        c.S3 = c.A2; // or $s3, $a2, $zero
        m.WriteU32(c.SP + 0x00000020, c.S4); // sw $s4, 0x20($sp)
        c.S4 = c.A3; // or $s4, $a3, $zero
        m.WriteU32(c.SP + 0x00000024, c.RA); // sw $ra, 0x24($sp)
        m.WriteU32(c.SP + 0x00000014, c.S1); // sw $s1, 0x14($sp)
        c.RA = 0x80108AD0;
        func_80043984(c, m);
        c.V1 = 0x801E0000; // lui $v1, 0x801e
        c.S1 = c.V0; // or $s1, $v0, $zero
        c.V0 = 0xFFFFFFFF; // addiu $v0, $zero, -0x1
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 0x00004E58, c.S1); // sw $s1, -0x4e58($v1)
        }
        else
        {
            m.WriteU32(c.V1 - 0x00004E58, c.S1); // sw $s1, -0x4e58($v1)
            c.A0 = c.S0 + 0x00000001; // addiu $a0, $s0, 0x1
            c.A1 = 0x00000002; // addiu $a1, $zero, 0x2
            c.V0 = 0x801E0000; // lui $v0, 0x801e
            c.V0 = c.V0 - 0x00000D18; // addiu $v0, $v0, -0xd18
            c.V1 = c.S1 << 6;
            c.S0 = c.V1 + c.V0; // addu $s0, $v1, $v0
            c.V0 = 0x80110000; // lui $v0, 0x8011
            c.V0 = c.V0 - 0x00007440; // addiu $v0, $v0, -0x7440
            unchecked
            {
                m.WriteU32(c.S0 + 0x00000038, c.V0); // sw $v0, 0x38($s0)
                c.RA = 0x80108B0C;
            } // End unchecked
            func_80010D3C(c, m);
            c.A0 = c.S0; // or $a0, $s0, $zero
            c.A1 = 0x00000080; // addiu $a1, $zero, 0x80
            c.A2 = c.A1; // or $a2, $a1, $zero
            c.A3 = c.A1; // or $a3, $a1, $zero
            m.WriteU16(c.S0 + 0x00000002, (ushort)c.V0); // sh $v0, 0x2($s0)
            c.RA = 0x80108B24;
            func_8006D58C(c, m);
            if ((int)c.S2 >= 0)
            {
                c.V0 = 0x00000001; // addiu $v0, $zero, 0x1
                m.WriteU8(c.S0 + 0x00000006, (byte)0x00); // sb $zero, 0x6($s0)
                m.WriteU16(c.S0 + 0x00000010, (ushort)0x0000); // sh $zero, 0x10($s0)
            }
            else
            {
                c.V0 = 0x00000001; // addiu $v0, $zero, 0x1
                m.WriteU8(c.S0 + 0x00000006, (byte)c.V0); // sb $v0, 0x6($s0)
                c.V0 = 0x00000800;
                m.WriteU16(c.S0 + 0x00000010, (ushort)c.V0); // sh $v0, 0x10($s0)
            }
            c.V0 = 0x801E0000; // lui $v0, 0x801e
            c.V0 = c.V0 - 0x00000D18; // addiu $v0, $v0, -0xd18
            c.A0 = c.S1 << 6;
            c.A0 = c.A0 + c.V0;
            unchecked
            {
                m.WriteU16(c.A0 + 0x00000008, (ushort)c.S3); // sh $s3, 0x8($a0)
                m.WriteU16(c.A0 + 0x0000000A, (ushort)c.S4); // sh $s4, 0xA($a0)
                c.V0 = m.ReadU32(c.SP + 0x00000038); // lw $v0, 0x38($sp)
                c.A1 = 0x00000002; // addiu $a1, $zero, 0x2
                m.WriteU16(c.A0 + 0x00000020, (ushort)c.S2); // sh $s2, 0x20($a0)
                m.WriteU16(c.A0 + 0x00000022, (ushort)0x0000); // sh $zero, 0x22($a0)
            } // End unchecked
            m.WriteU16(c.A0 + 0x00000024, (ushort)0x0000); // sh $zero, 0x24($a0)
            m.WriteU16(c.A0 + 0x00000018, (ushort)0x0000); // sh $zero, 0x18($a0)
            m.WriteU8(c.A0 + 0x00000004, (byte)0x00); // sb $zero, 0x4($a0)
            m.WriteU16(c.A0 + 0x0000000E, (ushort)0x0000); // sh $zero, 0xE($a0)
            m.WriteU16(c.A0 + 0x00000012, (ushort)0x0000); // sh $zero, 0x12($a0)
            unchecked
            {
                m.WriteU16(c.A0 + 0x0000000C, (ushort)c.V0); // sh $v0, 0xC($a0)
                c.V0 = 0x000007D0; // ori $v0, $zero, 0x7d0
                m.WriteU16(c.A0 + 0x00000014, (ushort)c.V0); // sh $v0, 0x14($a0)
                m.WriteU16(c.A0 + 0x00000016, (ushort)c.V0); // sh $v0, 0x16($a0)
                c.V0 = 0xFFFFFF9C; // addiu $v0, $zero, -0x64
                m.WriteU16(c.A0 + 0x0000001E, (ushort)c.V0); // sh $v0, 0x1e($a0)
                c.RA = 0x80108B9C;
            } // End unchecked
            func_8006D400(c, m);
            c.V0 = c.S1; // or $v0, $s1, $zero
        }
        c.RA = m.ReadU32(c.SP + 0x00000024); // lw $ra, 0x24($sp)
        c.S4 = m.ReadU32(c.SP + 0x00000020); // lw $s4, 0x20($sp)
        c.S3 = m.ReadU32(c.SP + 0x0000001C); // lw $s3, 0x1c($sp)
        c.S2 = m.ReadU32(c.SP + 0x00000018); // lw $s2, 0x18($sp)
        c.S1 = m.ReadU32(c.SP + 0x00000014); // lw $s1, 0x14($sp)
        c.S0 = m.ReadU32(c.SP + 0x00000010); // lw $s0, 0x10($sp)
        c.SP += 0x00000028;
    }

    /// <summary>
    /// Same steps and end test as ptr_80108A30.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108BC0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80108BC0);
        c.SP -= 0x00000018; // addiu $sp, $sp, -0x18
        c.A1 = c.A0; // or $a1, $a0, $zero
        m.WriteU32(c.SP + 0x00000010, c.RA); // sw $ra, 0x10($sp)
        c.V0 = (uint)m.ReadU16(c.A1 + 0x00000008); // lhu $v0, 0x8($a1)
        c.A0 = (uint)m.ReadU16(c.A1 + 0x00000020); // lhu $a0, 0x20($a1)
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x00000018); // lh $v1, 0x18($a1)
        c.V0 = c.V0 + c.A0; // addu $v0, $v0, $a0
        c.V1 = (uint)((int)c.V1 < 0x00000003 ? 1 : 0);
        if (c.V1 != 0)
        {
            m.WriteU16(c.A1 + 0x00000008, (ushort)c.V0); // sh $v0, 0x8($a1)
        }
        else
        {
            m.WriteU16(c.A1 + 0x00000008, (ushort)c.V0); // sh $v0, 0x8($a1)
            c.V0 = (uint)m.ReadU16(c.A1 + 0x00000014); // lhu $v0, 0x14($a1)
            c.V1 = (uint)m.ReadU16(c.A1 + 0x00000016); // lhu $v1, 0x16($a1)
            unchecked
            {
                c.V0 = c.V0 - 0x000000C8; // addiu $v0, $v0, -0xc8
                c.V1 = c.V1 - 0x000000C8; // addiu $v1, $v1, -0xc8
            } // End unchecked
            m.WriteU16(c.A1 + 0x00000014, (ushort)c.V0); // sh $v0, 0x14($a1)
            m.WriteU16(c.A1 + 0x00000016, (ushort)c.V1); // sh $v1, 0x16($a1)
        }
        c.V0 = (uint)m.ReadU16(c.A1 + 0x00000018); // lhu $v0, 0x18($a1)
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x00000014); // lh $v1, 0x14($a1)
        unchecked
        {
            c.V0 = c.V0 + 0x00000001; // addiu $v0, $v0, 0x1
        } // End unchecked
        c.V1 = (uint)((int)c.V1 < 0x00000064 ? 1 : 0);
        if (c.V1 == 0)
        {
            m.WriteU16(c.A1 + 0x00000018, (ushort)c.V0); // sh $v0, 0x18($a1)
        }
        else
        {
            m.WriteU16(c.A1 + 0x00000018, (ushort)c.V0); // sh $v0, 0x18($a1)
            c.A0 = c.A1; // or $a0, $a1, $zero
            c.RA = 0x80108C20;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x00000010); // lw $ra, 0x10($sp)
        c.SP += 0x00000018;
    }

    /// <summary>
    /// Sets up a record stepped by ptr_80108D30 (0x80110000 - 0x72D0 = 0x80108D30). A2, A3 and the
    /// fifth stack argument go to 0x8, 0xA and 0xC; the sixth to eighth go to 0x20, 0x22 and 0x24.
    /// No index is returned; it is only left at 0x801DB1A8, as -1 when no record was given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108C30(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80108C30);
        c.SP -= 0x00000028; // addiu $sp, $sp, -0x28
        m.WriteU32(c.SP + 0x00000014, c.S1); // sw $s1, 0x14($sp)
        c.S1 = c.A1; // or $s1, $a1, $zero
        m.WriteU32(c.SP + 0x00000018, c.S2); // sw $s2, 0x18($sp)
        c.S2 = c.A2; // or $s2, $a2, $zero
        m.WriteU32(c.SP + 0x0000001C, c.S3); // sw $s3, 0x1c($sp)
        c.S3 = c.A3; // or $s3, $a3, $zero
        m.WriteU32(c.SP + 0x00000020, c.RA); // sw $ra, 0x20($sp)
        m.WriteU32(c.SP + 0x00000010, c.S0); // sw $s0, 0x10($sp)
        c.RA = 0x80108C58;
        func_80043984(c, m);
        c.V1 = 0x801E0000; // lui $v1, 0x801e
        c.S0 = c.V0; // or $s0, $v0, $zero
        c.V0 = 0xFFFFFFFF; // addiu $v0, $zero, -0x1
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 0x00004E58, c.S0); // sw $s0, -0x4e58($v1)
        }
        else
        {
            m.WriteU32(c.V1 - 0x00004E58, c.S0); // sw $s0, -0x4e58($v1)
            c.A0 = c.S1 + 0x00000001; // addiu $a0, $s1, 0x1
            c.A1 = 0x00000007; // addiu $a1, $zero, 0x7
            c.V0 = 0x801E0000; // lui $v0, 0x801e
            c.V0 = c.V0 - 0x00000D18; // addiu $v0, $v0, -0xd18
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000; // lui $v0, 0x8011
            c.V0 = c.V0 - 0x000072D0; // addiu $v0, $v0, -0x72d0
            unchecked
            {
                m.WriteU32(c.S0 + 0x00000038, c.V0); // sw $v0, 0x38($s0)
                c.RA = 0x80108C94;
            } // End unchecked
            func_80010D3C(c, m);
            c.A0 = c.S0; // or $a0, $s0, $zero
            c.A1 = 0x00000080; // addiu $a1, $zero, 0x80
            c.A2 = c.A1; // or $a2, $a1, $zero
            c.A3 = c.A1; // or $a3, $a1, $zero
            m.WriteU16(c.S0 + 0x00000002, (ushort)c.V0); // sh $v0, 0x2($s0)
            c.RA = 0x80108CAC;
            func_8006D58C(c, m);
            c.RA = 0x80108CB4;
            func_8003246C(c, m);
            c.A0 = c.S0; // or $a0, $s0, $zero
            unchecked
            {
                m.WriteU16(c.A0 + 0x00000008, (ushort)c.S2); // sh $s2, 0x8($a0)
                m.WriteU16(c.A0 + 0x0000000A, (ushort)c.S3); // sh $s3, 0xA($a0)
                c.V1 = m.ReadU32(c.SP + 0x00000038); // lw $v1, 0x38($sp)
                m.WriteU16(c.A0 + 0x0000000C, (ushort)c.V1); // sh $v1, 0xC($a0)
                c.V1 = m.ReadU32(c.SP + 0x0000003C); // lw $v1, 0x3c($sp)
                c.A1 = 0x00000002; // addiu $a1, $zero, 0x2
                m.WriteU16(c.A0 + 0x00000020, (ushort)c.V1); // sh $v1, 0x20($a0)
                c.V1 = m.ReadU32(c.SP + 0x00000040); // lw $v1, 0x40($sp)
                // Size comes from the value returned by func_8003246C: (v & 0x3FF) + 800, so
                // 800..1823, with the same value in 0x14 and 0x16.
                c.V0 = c.V0 & 0x000003FF;
                m.WriteU16(c.A0 + 0x00000022, (ushort)c.V1); // sh $v1, 0x22($a0)
                c.V1 = m.ReadU32(c.SP + 0x00000044); // lw $v1, 0x44($sp)
                c.V0 = c.V0 + 0x00000320;
                m.WriteU16(c.A0 + 0x00000014, (ushort)c.V0); // sh $v0, 0x14($a0)
                m.WriteU16(c.A0 + 0x00000016, (ushort)c.V0); // sh $v0, 0x16($a0)
                c.V0 = 0xFFFFFF9C; // addiu $v0, $zero, -0x64
                m.WriteU16(c.A0 + 0x00000018, (ushort)0x0000); // sh $zero, 0x18($a0)
                m.WriteU8(c.A0 + 0x00000004, (byte)0x00); // sb $zero, 0x4($a0)
                m.WriteU16(c.A0 + 0x0000000E, (ushort)0x0000); // sh $zero, 0xE($a0)
                m.WriteU16(c.A0 + 0x00000012, (ushort)0x0000); // sh $zero, 0x12($a0)
                m.WriteU16(c.A0 + 0x0000001E, (ushort)c.V0); // sh $v0, 0x1e($a0)
                m.WriteU16(c.A0 + 0x00000024, (ushort)c.V1); // sh $v1, 0x24($a0)
                c.RA = 0x80108D14;
            } // End unchecked
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x00000020); // lw $ra, 0x20($sp)
        c.S3 = m.ReadU32(c.SP + 0x0000001C); // lw $s3, 0x1c($sp)
        c.S2 = m.ReadU32(c.SP + 0x00000018); // lw $s2, 0x18($sp)
        c.S1 = m.ReadU32(c.SP + 0x00000014); // lw $s1, 0x14($sp)
        c.S0 = m.ReadU32(c.SP + 0x00000010); // lw $s0, 0x10($sp)
        c.SP += 0x00000028;
    }

    /// <summary>
    /// Per-frame step: adds 0x20, 0x22 and 0x24 to 0x8, 0xA and 0xC, then adds 9 to 0x22 and takes
    /// 50 off 0x14 and 0x16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108D30(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80108D30);
        c.SP -= 0x00000018; // addiu $sp, $sp, -0x18
        c.A2 = c.A0; // or $a2, $a0, $zero
        m.WriteU32(c.SP + 0x00000010, c.RA); // sw $ra, 0x10($sp)
        c.V0 = (uint)m.ReadU16(c.A2 + 0x00000008); // lhu $v0, 0x8($a2)
        c.V1 = (uint)m.ReadU16(c.A2 + 0x00000020); // lhu $v1, 0x20($a2)
        c.A0 = (uint)m.ReadU16(c.A2 + 0x00000022); // lhu $a0, 0x22($a2)
        c.A1 = (uint)m.ReadU16(c.A2 + 0x00000024); // lhu $a1, 0x24($a2)
        unchecked
        {
            c.V0 = c.V0 + c.V1; // addu $v0, $v0, $v1
            m.WriteU16(c.A2 + 0x00000008, (ushort)c.V0); // sh $v0, 0x8($a2)
            c.V0 = (uint)m.ReadU16(c.A2 + 0x0000000A); // lhu $v0, 0xA($a2)
            c.V1 = (uint)m.ReadU16(c.A2 + 0x0000000C); // lhu $v1, 0xC($a2)
            c.V0 = c.V0 + c.A0; // addu $v0, $v0, $a0
            c.V1 = c.V1 + c.A1; // addu $v1, $v1, $a1
            m.WriteU16(c.A2 + 0x0000000A, (ushort)c.V0); // sh $v0, 0xA($a2)
            c.V0 = c.A0; // or $v0, $a0, $zero
            m.WriteU16(c.A2 + 0x0000000C, (ushort)c.V1); // sh $v1, 0xC($a2)
            c.V1 = (uint)m.ReadU16(c.A2 + 0x00000014); // lhu $v1, 0x14($a2)
            c.V0 = c.V0 + 0x00000009; // addiu $v0, $v0, 0x9
            m.WriteU16(c.A2 + 0x00000022, (ushort)c.V0); // sh $v0, 0x22($a2)
            c.V0 = (uint)m.ReadU16(c.A2 + 0x00000016); // lhu $v0, 0x16($a2)
            c.V1 = c.V1 - 0x00000032; // addiu $v1, $v1, -0x32
            m.WriteU16(c.A2 + 0x00000014, (ushort)c.V1); // sh $v1, 0x14($a2)
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 0x0000000A); // lh $v1, 0xA($a2)
            c.V0 = c.V0 - 0x00000032; // addiu $v0, $v0, -0x32
        } // End unchecked
        m.WriteU16(c.A2 + 0x00000016, (ushort)c.V0); // sh $v0, 0x16($a2)
        // Ends when 0xA is 0 or more, or when 0x14 goes negative; 0x14 is only read while 0xA is
        // still negative. Size 800 ends on the 17th call at -50, and size 1823 on the 37th at -27,
        // unless 0xA ends it first.
        if ((int)c.V1 < 0)
        {
            c.V0 = (uint)(short)m.ReadU16(c.A2 + 0x00000014); // lh $v0, 0x14($a2)
        }
        if ((int)c.V1 >= 0 || (int)c.V0 < 0)
        {
            c.A0 = c.A2; // or $a0, $a2, $zero
            c.RA = 0x80108DB0;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x00000010); // lw $ra, 0x10($sp)
        c.SP += 0x00000018;
    }

    /// <summary>
    /// Spawns ten pieces through func_80108C30 at a position worked out from block n (A0). A1 is
    /// passed through, and A2 chooses the spread, with 3 selecting the wider one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108DC0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80108DC0);
        c.SP -= 0x00000080; // addiu $sp, $sp, -0x80
        m.WriteU32(c.SP + 0x00000070, c.S4); // sw $s4, 0x70($sp)
        c.S4 = c.A0; // or $s4, $a0, $zero
        m.WriteU32(c.SP + 0x00000074, c.S5); // sw $s5, 0x74($sp)
        c.S5 = c.A1; // or $s5, $a1, $zero
        m.WriteU32(c.SP + 0x00000078, c.S6); // sw $s6, 0x78($sp)
        c.S6 = c.A2; // or $s6, $a2, $zero
        // Computes n * 1620 (0x654) from A0 with shifts: 8n-n=7n, 7n*4-n=27n, 27n*16-27n=405n,
        // 405n*4=1620n. S0 is then block n of 1620-byte blocks starting at 0x801DD984; for n=2
        // that is 0x801DD984+0xCA8.
        c.V0 = c.S4 << 3;
        unchecked
        {
            c.V0 = c.V0 - c.S4;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S4;
            m.WriteU32(c.SP + 0x00000060, c.S0); // sw $s0, 0x60($sp)
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            m.WriteU32(c.SP + 0x00000064, c.S1); // sw $s1, 0x64($sp)
            c.S1 = 0x801E0000; // lui $s1, 0x801e
            c.S1 = c.S1 - 0x0000267C; // addiu $s1, $s1, -0x267c
            c.S0 = c.S0 + c.S1; // addu $s0, $s0, $s1
            c.A0 = c.S0; // or $a0, $s0, $zero
            c.A1 = c.S4; // or $a1, $s4, $zero
            c.A2 = c.S5; // or $a2, $s5, $zero
            c.A3 = c.S6; // or $a3, $s6, $zero
            m.WriteU32(c.SP + 0x0000007C, c.RA); // sw $ra, 0x7c($sp)
            m.WriteU32(c.SP + 0x0000006C, c.S3); // sw $s3, 0x6c($sp)
            m.WriteU32(c.SP + 0x00000068, c.S2); // sw $s2, 0x68($sp)
            c.RA = 0x80108E2C;
        } // End unchecked
        // func_801083DC receives the block address, n, A1 and A2.
        func_801083DC(c, m);
        c.A0 = c.S0; // or $a0, $s0, $zero
        c.A1 = c.SP + 0x00000020; // addiu $a1, $sp, 0x20
        c.V0 = 0xFFFFFFCE; // addiu $v0, $zero, -0x32
        c.V1 = 0x800D0000; // lui $v1, 0x800d
        c.V1 = c.V1 + 0x000061F0; // addiu $v1, $v1, 0x61f0
        m.WriteU32(c.SP + 0x00000014, c.V0); // sw $v0, 0x14($sp)
        // Indexes a table of 80-byte entries at 0x800D61F0 (n*5*16). The word at +0x38 of entry n
        // goes to func_8007FB10 as A2. Stack words 0x10 = 0 and 0x14 = -50 are its fifth and sixth
        // arguments. SP+0x20 is an output area whose signed halfwords at +8, +0xA and +0xC are
        // later read as the spawn position.
        c.V0 = c.S4 << 2;
        unchecked
        {
            c.V0 = c.V0 + c.S4; // addu $v0, $v0, $s4
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1; // addu $v0, $v0, $v1
            m.WriteU32(c.SP + 0x00000010, 0x00000000); // sw $zero, 0x10($sp)
            c.A2 = m.ReadU32(c.V0 + 0x00000038); // lw $a2, 0x38($v0)
            c.A3 = 0x00000000; // or $a3, $zero, $zero
            c.RA = 0x80108E64;
        } // End unchecked
        func_8007FB10(c, m);
        unchecked
        {
            // Recomputes 1620*(n+1) and adds it to the base still held in S1. The read at -0x644
            // (1604) therefore lands at +0x10 inside block n, since 1620-1604=16.
            c.V1 = c.S4 + 0x00000001; // addiu $v1, $s4, 0x1
            c.V0 = c.V1 << 3;
        } // End unchecked
        c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
        unchecked
        {
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1; // subu $v0, $v0, $v1
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0; // subu $v1, $v1, $v0
            c.V1 = c.V1 << 2;
            c.S1 = c.S1 + c.V1; // addu $s1, $s1, $v1
            c.V0 = (uint)m.ReadU16(c.S1 - 0x00000644); // lhu $v0, -0x644($s1)
            c.S2 = 0x00000000; // or $s2, $zero, $zero
        } // End unchecked
        // S3 = (field & 0xFFF) - 0x800, in -2048..2047. Only its sign is used in the loop, where
        // it makes every sideways speed positive or every one negative. It has to be taken here,
        // because S1, which held the block address, is reused for that speed inside the loop.
        c.V0 = c.V0 & 0x00000FFF;
        c.S3 = c.V0 - 0x00000800; // addiu $s3, $v0, -0x800
        // Runs exactly ten times: S2 is bumped before the test and ends at 10. Each pass calls
        // func_80108C30 whether or not an earlier call got a record, so fewer than ten pieces may
        // be set up.
        do
        {
            c.V0 = 0x00000003; // addiu $v0, $zero, 0x3
            // Mode 3 gives a sideways speed of 0..63 and a 0x22 speed of (v & 0x7F) - 100, that is
            // -100..27. Any other mode gives 0..31 sideways and -127..0 for 0x22.
            if (c.S6 == c.V0)
            {
                c.RA = 0x80108EAC;
                func_8003246C(c, m);
                if ((int)c.S3 >= 0)
                {
                    c.S1 = c.V0 & 0x0000003F;
                }
                else
                {
                    c.S1 = c.V0 & 0x0000003F;
                    unchecked
                    {
                        c.S1 = 0 - c.S1;
                    } // End unchecked
                }
                c.RA = 0x80108EC0;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x0000007F;
                unchecked
                {
                    c.S0 = c.S0 - 0x00000064; // addiu $s0, $s0, -0x64
                } // End unchecked
            }
            else
            {
                c.RA = 0x80108ED4;
                func_8003246C(c, m);
                if ((int)c.S3 >= 0)
                {
                    c.S1 = c.V0 & 0x0000001F;
                }
                else
                {
                    c.S1 = c.V0 & 0x0000001F;
                    unchecked
                    {
                        c.S1 = 0 - c.S1;
                    } // End unchecked
                }
                c.RA = 0x80108EE8;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x0000007F;
                unchecked
                {
                    c.S0 = 0 - c.S0;
                } // End unchecked
            }
            unchecked
            {
                c.S2 = c.S2 + 0x00000001; // addiu $s2, $s2, 0x1
            } // End unchecked
            c.RA = 0x80108EF8;
            func_8003246C(c, m);
            unchecked
            {
                c.A0 = c.S4; // or $a0, $s4, $zero
                c.A1 = c.S5; // or $a1, $s5, $zero
                c.V0 = c.V0 & 0x00000007;
                c.A2 = (uint)(short)m.ReadU16(c.SP + 0x00000028); // lh $a2, 0x28($sp)
                c.A3 = (uint)(short)m.ReadU16(c.SP + 0x0000002A); // lh $a3, 0x2a($sp)
                c.V1 = (uint)(short)m.ReadU16(c.SP + 0x0000002C); // lh $v1, 0x2c($sp)
                // v & 7 minus 4 gives -4..3 for the speed stored at 0x24.
                c.V0 = c.V0 - 0x00000004; // addiu $v0, $v0, -0x4
                // Stack slots 0x10..0x1C become func_80108C30's fifth to eighth arguments: the
                // position for 0xC, then the speeds it stores at 0x20, 0x22 and 0x24.
                m.WriteU32(c.SP + 0x00000014, c.S1); // sw $s1, 0x14($sp)
                m.WriteU32(c.SP + 0x00000018, c.S0); // sw $s0, 0x18($sp)
                m.WriteU32(c.SP + 0x0000001C, c.V0); // sw $v0, 0x1c($sp)
                m.WriteU32(c.SP + 0x00000010, c.V1); // sw $v1, 0x10($sp)
                c.RA = 0x80108F28;
            } // End unchecked
            func_80108C30(c, m);
            c.V0 = (uint)((int)c.S2 < 0x0000000A ? 1 : 0); // slti $v0, $s2, 0xa
        } while (c.V0 != 0);
        c.RA = m.ReadU32(c.SP + 0x0000007C); // lw $ra, 0x7c($sp)
        c.S6 = m.ReadU32(c.SP + 0x00000078); // lw $s6, 0x78($sp)
        c.S5 = m.ReadU32(c.SP + 0x00000074); // lw $s5, 0x74($sp)
        c.S4 = m.ReadU32(c.SP + 0x00000070); // lw $s4, 0x70($sp)
        c.S3 = m.ReadU32(c.SP + 0x0000006C); // lw $s3, 0x6c($sp)
        c.S2 = m.ReadU32(c.SP + 0x00000068); // lw $s2, 0x68($sp)
        c.S1 = m.ReadU32(c.SP + 0x00000064); // lw $s1, 0x64($sp)
        c.S0 = m.ReadU32(c.SP + 0x00000060); // lw $s0, 0x60($sp)
        c.SP += 0x00000080;
    }

    /// <summary>
    /// Forwards A0..A3 unchanged to func_8010906C; the frame only keeps RA.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108F5C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80108F5C);
        c.SP -= 0x00000018; // addiu $sp, $sp, -0x18
        m.WriteU32(c.SP + 0x00000010, c.RA); // sw $ra, 0x10($sp)
        c.RA = 0x80108F6C;
        func_8010906C(c, m);
        c.RA = m.ReadU32(c.SP + 0x00000010); // lw $ra, 0x10($sp)
        c.SP += 0x00000018;
    }
}
