using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Sets up one 1580-byte record in the table at 0x800B3288, chosen by the value
        /// func_80057280 returns. It stores 0x8010A664, the address of ptr_8010A664, as the handler
        /// word at 0x5F8. a0 is kept as a 16-bit signed id: it is stored at 0x5F2 and picks the
        /// 1620-byte entry at 0x800AD330 + (id + 1) * 1620. Only the low byte of a1 matters, and it
        /// picks the sign of the second 4096 passed to func_800584F4. s0 to s3, RA and SP are
        /// restored from the guest stack before return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A424(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A424u);
            // $sp = addiu $sp, $sp, -0x28
            c.SP = unchecked(c.SP + (uint)(int)-0x28);
            // sw $s0, 0x10($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x10), c.S0);
            // $s0 = $a0
            c.S0 = c.A0;
            // sw $s3, 0x1C($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x1C), c.S3);
            // $s3 = $a1
            c.S3 = c.A1;
            // sw $ra, 0x20($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x20), c.RA);
            // sw $s2, 0x18($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x18), c.S2);
            // sw $s1, 0x14($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x14), c.S1);
            // jal 0x80057280
            c.RA = 2148574280u;
            // RA is loaded with the guest return address before each call because callees store
            // c.RA into the guest stack frame. The v0 that comes back selects the record. It is
            // sign-extended from 16 bits and multiplied by 1580 through shifts and adds: 3x, plus
            // 96x gives 99x, times 4 minus x gives 395x, times 4 gives 1580x. Example: v0 = 2
            // gives 0x800B3288 + 3160 = 0x800B3EE0.
            func_80057280(c, m);
            // $a1 = sll $v0, $v0, 16
            c.A1 = c.V0 << 16;
            // $a1 = sra $a1, $a1, 16
            c.A1 = (uint)((int)c.A1 >> 16);
            // $v1 = sll $a1, $a1, 1
            c.V1 = c.A1 << 1;
            // $v1 = addu $v1, $v1, $a1
            c.V1 = unchecked(c.V1 + c.A1);
            // $a0 = sll $v1, $v1, 5
            c.A0 = c.V1 << 5;
            // $v1 = addu $v1, $v1, $a0
            c.V1 = unchecked(c.V1 + c.A0);
            // $v1 = sll $v1, $v1, 2
            c.V1 = c.V1 << 2;
            // $v1 = subu $v1, $v1, $a1
            c.V1 = unchecked(c.V1 - c.A1);
            // $v1 = sll $v1, $v1, 2
            c.V1 = c.V1 << 2;
            // $a0 = 0x800B0000
            c.A0 = 2148204544u;
            // $a0 = addiu $a0, $a0, 0x3288
            c.A0 = unchecked(c.A0 + (uint)(int)0x3288);
            // $s1 = addu $v1, $v1, $a0
            c.S1 = unchecked(c.V1 + c.A0);
            // $a0 = $s1
            c.A0 = c.S1;
            // $a1 = 1
            c.A1 = 1u;
            // $v1 = $a1
            c.V1 = c.A1;
            // sb $v1, 0x5EC($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x5EC), (byte)(c.V1 & 0xFFu));
            // $v1 = $a1
            c.V1 = c.A1;
            // sh $v0, 0x5F0($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x5F0), (ushort)(c.V0 & 0xFFFFu));
            // $v0 = 0x80110000
            c.V0 = 2148597760u;
            // $v0 = addiu $v0, $v0, -0x599C
            c.V0 = unchecked(c.V0 + (uint)(int)-0x599C);
            // sh $zero, 0x5EE($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x5EE), (ushort)0);
            // sh $v1, 0x0($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x0), (ushort)(c.V1 & 0xFFFFu));
            // sw $v0, 0x5F8($s1)
            m.WriteU32(unchecked(c.S1 + (uint)(int)0x5F8), c.V0);
            // sh $s0, 0x5F2($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x5F2), (ushort)(c.S0 & 0xFFFFu));
            // sb $v1, 0x5ED($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x5ED), (byte)(c.V1 & 0xFFu));
            // sb $zero, 0x620($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x620), (byte)0);
            // jal 0x80058478
            c.RA = 2148574388u;
            // By this point the record has 0x5EC = 1, 0x5ED = 1, the halfword at 0 = 1, 0x5EE = 0,
            // 0x5F0 = the record index and 0x5F8 = 0x8010A664. ptr_8010A664 reads 0x5EE and 0x5F0
            // and rewrites 0x0 and 0x5ED. a0 is the record and a1 is 1.
            func_80058478(c, m);
            // $a0 = 0x800B0000
            c.A0 = 2148204544u;
            // $a0 = addiu $a0, $a0, -0x2CD0
            c.A0 = unchecked(c.A0 + (uint)(int)-0x2CD0);
            // $s0 = sll $s0, $s0, 16
            c.S0 = c.S0 << 16;
            // $s0 = sra $s0, $s0, 16
            c.S0 = (uint)((int)c.S0 >> 16);
            // $v0 = addiu $s0, $s0, 0x1
            c.V0 = unchecked(c.S0 + (uint)(int)0x1);
            // $v1 = sll $v0, $v0, 3
            c.V1 = c.V0 << 3;
            // $v1 = subu $v1, $v1, $v0
            c.V1 = unchecked(c.V1 - c.V0);
            // $v1 = sll $v1, $v1, 2
            c.V1 = c.V1 << 2;
            // $v1 = subu $v1, $v1, $v0
            c.V1 = unchecked(c.V1 - c.V0);
            // $v0 = sll $v1, $v1, 4
            c.V0 = c.V1 << 4;
            // $v0 = subu $v0, $v0, $v1
            c.V0 = unchecked(c.V0 - c.V1);
            // $v0 = sll $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // $v0 = addu $v0, $v0, $a0
            c.V0 = unchecked(c.V0 + c.A0);
            // $v0 = lhu $v0, 0x10($v0)
            c.V0 = (uint)m.ReadU16(unchecked(c.V0 + (uint)(int)0x10));
            // $v0 = andi $v0, $v0, 0xFFF
            c.V0 = (uint)((c.V0 & 0xFFFu) & 0xFFFF);
            // $v0 = addiu $v0, $v0, -0x800
            c.V0 = unchecked(c.V0 + (uint)(int)-0x800);
            // blez $v0, 0x8010A618
            if ((int)c.V0 <= 0)
            {
                // $s2 = -1024
                c.S2 = 4294966272u;
            }
            else
            {
                // $s2 = -1024
                c.S2 = 4294966272u;
                // $s2 = 1024
                c.S2 = 1024u;
            }
            // $a0 = $s0
            c.A0 = c.S0;
            // $a1 = 2
            c.A1 = 2u;
            // $v0 = lui 0x8011
            c.V0 = 2148597760u;
            // $s0 = addiu $v0, $v0, -0x5360
            c.S0 = unchecked(c.V0 + (uint)(int)-0x5360);
            // $a2 = $s0
            c.A2 = c.S0;
            // jal 0x801093F4
            c.RA = 2148574492u;
            // s2 is 1024 when the 12-bit value at +0x10 of that 1620-byte entry is above 0x800,
            // and -1024 otherwise, including at exactly 0x800. Example: 0x0C00 masks to 0xC00, and
            // minus 0x800 gives 0x400 > 0, so s2 is 1024. The entry offset is built as 7x, 27x,
            // 405x, then 1620x. The call gets the sign-extended id in a0, 2 in a1 and the vector
            // at 0x8010ACA0 in a2, and s0 keeps that vector address across the call.
            func_801093F4(c, m);
            // $v0 = sll $s2, $s2, 16
            c.V0 = c.S2 << 16;
            // Shifting s2 left by 16 keeps its sign: 1024 becomes 0x04000000 and -1024 becomes
            // 0xFC000000. So the halfword at 0x8010ACA8 moves by +400 when s2 is 1024 and by -400
            // otherwise. The sum is stored back truncated to 16 bits, so it wraps on overflow.
            if ((int)c.V0 > 0)
            {
                // $v0 = lhu $v0, 0x8($s0)
                c.V0 = (uint)m.ReadU16(unchecked(c.S0 + (uint)(int)0x8));
                // $v0 = addiu $v0, $v0, 0x190
                c.V0 = unchecked(c.V0 + (uint)(int)0x190);
            }
            else
            {
                // $v0 = lhu $v0, 0x8($s0)
                c.V0 = (uint)m.ReadU16(unchecked(c.S0 + (uint)(int)0x8));
                // $v0 = addiu $v0, $v0, -0x190
                c.V0 = unchecked(c.V0 + (uint)(int)-0x190);
            }
            // sh $v0, 0x8($s0)
            m.WriteU16(unchecked(c.S0 + (uint)(int)0x8), (ushort)(c.V0 & 0xFFFFu));
            // $v0 = 0x80110000
            c.V0 = 2148597760u;
            // $v0 = addiu $v0, $v0, -0x5360
            c.V0 = unchecked(c.V0 + (uint)(int)-0x5360);
            // $a1 = lh $v0, 0x8($v0)
            c.A1 = (uint)(short)m.ReadU16(unchecked(c.V0 + (uint)(int)0x8));
            // $a2 = lh $v0, 0xA($v0)
            c.A2 = (uint)(short)m.ReadU16(unchecked(c.V0 + (uint)(int)0xA));
            // $a3 = lh $v0, 0xC($v0)
            c.A3 = (uint)(short)m.ReadU16(unchecked(c.V0 + (uint)(int)0xC));
            // $a0 = $s1
            c.A0 = c.S1;
            // jal 0x800584D4
            c.RA = 2148574560u;
            // The three signed halfwords at 0x8010ACA8, 0x8010ACAA and 0x8010ACAC are read after
            // the ±400 store, so the call sees the adjusted first value.
            func_800584D4(c, m);
            // $a0 = $s1
            c.A0 = c.S1;
            // $a1 = 0
            c.A1 = 0u;
            // $a2 = sll $s2, $s2, 16
            c.A2 = c.S2 << 16;
            // $a2 = sra $a2, $a2, 16
            c.A2 = (uint)((int)c.A2 >> 16);
            // $a3 = $a1
            c.A3 = c.A1;
            // jal 0x800584E4
            c.RA = 2148574584u;
            // a2 is s2 re-sign-extended from 16 bits, so it is exactly 1024 or -1024; a1 and a3
            // are 0.
            func_800584E4(c, m);
            // $v0 = andi $s3, $s3, 0xFF
            c.V0 = (uint)((c.S3 & 0xFFu) & 0xFFFF);
            // s3 still holds the caller's a1, and only its low byte counts. Zero passes 4096,
            // 4096, 4096 to func_800584F4; any other value passes 4096, -4096, 4096.
            if (c.V0 == 0u)
            {
                // $a0 = $s1
                c.A0 = c.S1;
                // $a1 = 4096
                c.A1 = 4096u;
                // $a2 = $a1
                c.A2 = c.A1;
            }
            else
            {
                // $a0 = $s1
                c.A0 = c.S1;
                // $a1 = 4096
                c.A1 = 4096u;
                // $a2 = -4096
                c.A2 = 4294963200u;
            }
            // $a3 = $a1
            c.A3 = c.A1;
            // jal 0x800584F4
            c.RA = 2148574624u;
            // After this call the record's state fields are reset. Each of 0x4D4 to 0x4D8 gets
            // 16384, and each of 0x4E2 to 0x4E6 gets 255, which ptr_8010A664 later halves. 0x4E0
            // gets 2, 0x4E8 gets 1, and the rest are zeroed. The word loaded from 0x800DDAD0 is
            // multiplied by 44 (3x, 12x, 11x, 44x) and added to 0x800B2BA8 to give the pointer
            // stored at 0x4BC. Example: 2 gives 0x800B2C00.
            func_800584F4(c, m);
            // $v0 = 0x800E0000
            c.V0 = 2148401152u;
            // $v1 = lw $v1, -0x2530($v0)
            c.V1 = m.ReadU32(unchecked(c.V0 + (uint)(int)-0x2530));
            // $v0 = 16384
            c.V0 = 16384u;
            // sh $v0, 0x4D4($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4D4), (ushort)(c.V0 & 0xFFFFu));
            // sh $v0, 0x4D6($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4D6), (ushort)(c.V0 & 0xFFFFu));
            // sh $v0, 0x4D8($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4D8), (ushort)(c.V0 & 0xFFFFu));
            // $v0 = 2
            c.V0 = 2u;
            // sb $v0, 0x4E0($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4E0), (byte)(c.V0 & 0xFFu));
            // $v0 = 255
            c.V0 = 255u;
            // sh $v0, 0x4E2($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4E2), (ushort)(c.V0 & 0xFFFFu));
            // sh $v0, 0x4E4($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4E4), (ushort)(c.V0 & 0xFFFFu));
            // sh $v0, 0x4E6($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4E6), (ushort)(c.V0 & 0xFFFFu));
            // $v0 = 1
            c.V0 = 1u;
            // sb $zero, 0x4C1($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4C1), (byte)0);
            // sb $zero, 0x4C0($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4C0), (byte)0);
            // sh $zero, 0x4C8($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4C8), (ushort)0);
            // sh $zero, 0x4CA($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4CA), (ushort)0);
            // sh $zero, 0x4CC($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4CC), (ushort)0);
            // sh $zero, 0x4CE($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4CE), (ushort)0);
            // sh $zero, 0x4D0($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4D0), (ushort)0);
            // sh $zero, 0x4D2($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4D2), (ushort)0);
            // sb $v0, 0x4E8($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4E8), (byte)(c.V0 & 0xFFu));
            // sb $zero, 0x4E9($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4E9), (byte)0);
            // sh $zero, 0x4EA($s1)
            m.WriteU16(unchecked(c.S1 + (uint)(int)0x4EA), (ushort)0);
            // sb $zero, 0x4C5($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4C5), (byte)0);
            // sb $zero, 0x4C4($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4C4), (byte)0);
            // sb $zero, 0x4EC($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4EC), (byte)0);
            // sb $zero, 0x4ED($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4ED), (byte)0);
            // sb $zero, 0x4C6($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4C6), (byte)0);
            // sb $zero, 0x4C3($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4C3), (byte)0);
            // sb $zero, 0x4C2($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4C2), (byte)0);
            // sb $zero, 0x4C1($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4C1), (byte)0);
            // sb $zero, 0x4C0($s1)
            m.WriteU8(unchecked(c.S1 + (uint)(int)0x4C0), (byte)0);
            // $v0 = sll $v1, $v1, 1
            c.V0 = c.V1 << 1;
            // $v0 = addu $v0, $v0, $v1
            c.V0 = unchecked(c.V0 + c.V1);
            // $v0 = sll $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // $v0 = subu $v0, $v0, $v1
            c.V0 = unchecked(c.V0 - c.V1);
            // $v0 = sll $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // $v1 = 0x800B0000
            c.V1 = 2148204544u;
            // $v1 = addiu $v1, $v1, 0x2BA8
            c.V1 = unchecked(c.V1 + (uint)(int)0x2BA8);
            // $v0 = addu $v0, $v0, $v1
            c.V0 = unchecked(c.V0 + c.V1);
            // sw $v0, 0x4BC($s1)
            m.WriteU32(unchecked(c.S1 + (uint)(int)0x4BC), c.V0);
            // $ra = lw $ra, 0x20($sp)
            c.RA = m.ReadU32(unchecked(c.SP + (uint)(int)0x20));
            // $s3 = lw $s3, 0x1C($sp)
            c.S3 = m.ReadU32(unchecked(c.SP + (uint)(int)0x1C));
            // $s2 = lw $s2, 0x18($sp)
            c.S2 = m.ReadU32(unchecked(c.SP + (uint)(int)0x18));
            // $s1 = lw $s1, 0x14($sp)
            c.S1 = m.ReadU32(unchecked(c.SP + (uint)(int)0x14));
            // $s0 = lw $s0, 0x10($sp)
            c.S0 = m.ReadU32(unchecked(c.SP + (uint)(int)0x10));
            // $sp = addiu $sp, $sp, 0x28
            c.SP = unchecked(c.SP + (uint)(int)0x28);
            return;
        }

        /// <summary>
        /// Handler whose address func_8010A424 stores at 0x5F8 of a record; a0 is that record. On
        /// every call it sets the halfword at 0 to 0xFFFF and 0x5ED to 1. It calls func_800566F8,
        /// with a0 still the record and a1 = 0, only while 0x5EE is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A664(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A664u);
            // $sp = addiu $sp, $sp, -0x18
            c.SP = unchecked(c.SP + (uint)(int)-0x18);
            // sw $s0, 0x10($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x10), c.S0);
            // $s0 = $a0
            c.S0 = c.A0;
            // sw $ra, 0x14($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x14), c.RA);
            // $v1 = lhu $v1, 0x5EE($s0)
            c.V1 = (uint)m.ReadU16(unchecked(c.S0 + (uint)(int)0x5EE));
            // $v0 = -1
            c.V0 = 4294967295u;
            // sh $v0, 0x0($s0)
            m.WriteU16(unchecked(c.S0 + (uint)(int)0x0), (ushort)(c.V0 & 0xFFFFu));
            // $v0 = 1
            c.V0 = 1u;
            // bnez $v1, 0x8010A6A0
            if (c.V1 != 0u)
            {
                // sb $v0, 0x5ED($s0)
                m.WriteU8(unchecked(c.S0 + (uint)(int)0x5ED), (byte)(c.V0 & 0xFFu));
            }
            else
            {
                // sb $v0, 0x5ED($s0)
                m.WriteU8(unchecked(c.S0 + (uint)(int)0x5ED), (byte)(c.V0 & 0xFFu));
                // $a1 = zero
                c.A1 = 0u;
                // jal 0x800566F8
                c.RA = 2148574868u;
                func_800566F8(c, m);
            }
            // $v1 = lhu $v1, 0x4E2($s0)
            c.V1 = (uint)m.ReadU16(unchecked(c.S0 + (uint)(int)0x4E2));
            // $a0 = lhu $a0, 0x4E4($s0)
            c.A0 = (uint)m.ReadU16(unchecked(c.S0 + (uint)(int)0x4E4));
            // $a1 = lhu $a1, 0x4E6($s0)
            c.A1 = (uint)m.ReadU16(unchecked(c.S0 + (uint)(int)0x4E6));
            // $v0 = sll $v1, $v1, 16
            c.V0 = c.V1 << 16;
            // $v0 = sra $v0, $v0, 17
            c.V0 = (uint)((int)c.V0 >> 17);
            // $v1 = subu $v1, $v1, $v0
            c.V1 = unchecked(c.V1 - c.V0);
            // $v0 = sll $a0, $a0, 16
            c.V0 = c.A0 << 16;
            // $v0 = sra $v0, $v0, 17
            c.V0 = (uint)((int)c.V0 >> 17);
            // $a0 = subu $a0, $a0, $v0
            c.A0 = unchecked(c.A0 - c.V0);
            // $v0 = sll $a1, $a1, 16
            c.V0 = c.A1 << 16;
            // $v0 = sra $v0, $v0, 17
            c.V0 = (uint)((int)c.V0 >> 17);
            // sh $v1, 0x4E2($s0)
            m.WriteU16(unchecked(c.S0 + (uint)(int)0x4E2), (ushort)(c.V1 & 0xFFFFu));
            // $v1 = lh $v1, 0x4E2($s0)
            c.V1 = (uint)(short)m.ReadU16(unchecked(c.S0 + (uint)(int)0x4E2));
            // $a1 = subu $a1, $a1, $v0
            c.A1 = unchecked(c.A1 - c.V0);
            // sh $a0, 0x4E4($s0)
            m.WriteU16(unchecked(c.S0 + (uint)(int)0x4E4), (ushort)(c.A0 & 0xFFFFu));
            // $v1 = slti $v1, $v1, 0xA
            c.V1 = (uint)((int)c.V1 < 10 ? 1 : 0);
            // beqz $v1, 0x8010A6F0
            if (c.V1 == 0u)
            {
                // sh $a1, 0x4E6($s0)
                m.WriteU16(unchecked(c.S0 + (uint)(int)0x4E6), (ushort)(c.A1 & 0xFFFFu));
            }
            else
            {
                // sh $a1, 0x4E6($s0)
                m.WriteU16(unchecked(c.S0 + (uint)(int)0x4E6), (ushort)(c.A1 & 0xFFFFu));
                // $a0 = lh $a0, 0x5F0($s0)
                c.A0 = (uint)(short)m.ReadU16(unchecked(c.S0 + (uint)(int)0x5F0));
                // jal 0x800573E8
                c.RA = 2148574952u;
                // Each of 0x4E2, 0x4E4 and 0x4E6 becomes x - (x >> 1), taken on its signed 16-bit
                // value, so the halved part rounds up. From the 255 set by func_8010A424 the
                // sequence is 128, 64, 32, 16, 8, 4, 2, 1, and then it stays at 1. Only 0x4E2 is
                // tested, after it is stored and read back signed. Once it is below 10 (the fifth
                // call from 255), func_800573E8 is called with the record index from 0x5F0, on
                // that call and on every later call while the value stays below 10. 0x4E6 is
                // stored before the branch, so all three fields are updated either way.
                func_800573E8(c, m);
            }
            // $ra = lw $ra, 0x14($sp)
            c.RA = m.ReadU32(unchecked(c.SP + (uint)(int)0x14));
            // $s0 = lw $s0, 0x10($sp)
            c.S0 = m.ReadU32(unchecked(c.SP + (uint)(int)0x10));
            // $sp = addiu $sp, $sp, 0x18
            c.SP = unchecked(c.SP + (uint)(int)0x18);
            return;
        }

        /// <summary>
        /// Returns 1 in v0 and ignores a0 to a3. The 16-byte stack adjustment is undone before
        /// returning, so SP is unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A6F8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A6F8u);
            // $sp = addiu $sp, $sp, -0x10
            c.SP = unchecked(c.SP + (uint)(int)-0x10);
            // $v0 = 1
            c.V0 = 1u;
            // $sp = addiu $sp, $sp, 0x10
            c.SP = unchecked(c.SP + (uint)(int)0x10);
            return;
        }

        /// <summary>
        /// Loads the words at 0x800AAD54, 0x800AAD5C and 0x800AAD60 into a0 to a2, sets a3 to 0 and
        /// calls func_8010A6F8. The v0 of 1 set there is left in place as this routine's result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A708(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A708u);
            // $sp = addiu $sp, $sp, -0x18
            c.SP = unchecked(c.SP + (uint)(int)-0x18);
            // $v0 = 0x800B0000
            c.V0 = 2148204544u;
            // $v1 = 0x800B0000
            c.V1 = 2148204544u;
            // $a2 = 0x800B0000
            c.A2 = 2148204544u;
            // $a0 = lw $a0, -0x52AC($v0)
            c.A0 = m.ReadU32(unchecked(c.V0 + (uint)(int)-0x52AC));
            // $a1 = lw $a1, -0x52A4($v1)
            c.A1 = m.ReadU32(unchecked(c.V1 + (uint)(int)-0x52A4));
            // $a2 = lw $a2, -0x52A0($a2)
            c.A2 = m.ReadU32(unchecked(c.A2 + (uint)(int)-0x52A0));
            // sw $ra, 0x10($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x10), c.RA);
            // $a3 = addiu $zero, $zero, 0x0
            c.A3 = unchecked(0u + (uint)(int)0x0);
            // jal 0x8010A6F8
            c.RA = 2148575024u;
            func_8010A6F8(c, m);
            // $ra = lw $ra, 0x10($sp)
            c.RA = m.ReadU32(unchecked(c.SP + (uint)(int)0x10));
            // $sp = addiu $sp, $sp, 0x18
            c.SP = unchecked(c.SP + (uint)(int)0x18);
            return;
        }

        /// <summary>
        /// Only passes its address to CallRing.Enter; no register or guest memory is changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A740(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A740u);
        }

        /// <summary>
        /// Spawns up to two effects for entry a0. a1 and a2 each name a slot, and -1 skips that
        /// slot. For slot s, the effect word is read from 0x800D61F0 + a0 * 80 + s * 4. The first
        /// argument is the 1620-byte entry at 0x800AD984 + a0 * 1620. This is the same table
        /// func_8010A424 uses, at index a0 + 1, since 0x800AD330 + 1620 = 0x800AD984.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A748(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A748u);
            // $sp = addiu $sp, $sp, -0x38
            c.SP = unchecked(c.SP + (uint)(int)-0x38);
            // sw $s3, 0x24($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x24), c.S3);
            // $s3 = $a0
            c.S3 = c.A0;
            // $a3 = $a1
            c.A3 = c.A1;
            // sw $s5, 0x2C($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x2C), c.S5);
            // $s5 = $a2
            c.S5 = c.A2;
            // sw $s4, 0x28($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x28), c.S4);
            // $s4 = -1
            c.S4 = 4294967295u;
            // sw $ra, 0x30($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x30), c.RA);
            // sw $s2, 0x20($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x20), c.S2);
            // sw $s1, 0x1C($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x1C), c.S1);
            // a1 was copied to a3, and s4 holds -1, so this compare skips the first slot when a1
            // is -1.
            if (c.A3 == c.S4)
            {
                // sw $s0, 0x18($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x18), c.S0);
            }
            else
            {
                // sw $s0, 0x18($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x18), c.S0);
                // $v0 = sll $s3, $s3, 3
                c.V0 = c.S3 << 3;
                // $v0 = subu $v0, $v0, $s3
                c.V0 = unchecked(c.V0 - c.S3);
                // $v0 = sll $v0, $v0, 2
                c.V0 = c.V0 << 2;
                // $v0 = subu $v0, $v0, $s3
                c.V0 = unchecked(c.V0 - c.S3);
                // $v1 = sll $v0, $v0, 4
                c.V1 = c.V0 << 4;
                // $v1 = subu $v1, $v1, $v0
                c.V1 = unchecked(c.V1 - c.V0);
                // $v1 = sll $v1, $v1, 2
                c.V1 = c.V1 << 2;
                // $a0 = 0x800B0000
                c.A0 = 2148204544u;
                // $a0 = addiu $a0, $a0, -0x267C
                c.A0 = unchecked(c.A0 + (uint)(int)-0x267C);
                // $a0 = addu $v1, $v1, $a0
                c.A0 = unchecked(c.V1 + c.A0);
                // $s2 = 0x80110000
                c.S2 = 2148597760u;
                // $s2 = addiu $s2, $s2, -0x5360
                c.S2 = unchecked(c.S2 + (uint)(int)-0x5360);
                // $a1 = $s2
                c.A1 = c.S2;
                // $a2 = 0x800D0000
                c.A2 = 2148335616u;
                // $a2 = addiu $a2, $a2, 0x61F0
                c.A2 = unchecked(c.A2 + (uint)(int)0x61F0);
                // $v1 = sll $a3, $a3, 2
                c.V1 = c.A3 << 2;
                // $v0 = sll $s3, $s3, 2
                c.V0 = c.S3 << 2;
                // $v0 = addu $v0, $v0, $s3
                c.V0 = unchecked(c.V0 + c.S3);
                // $v0 = sll $v0, $v0, 4
                c.V0 = c.V0 << 4;
                // $v1 = addu $v1, $v1, $v0
                c.V1 = unchecked(c.V1 + c.V0);
                // $v1 = addu $v1, $v1, $a2
                c.V1 = unchecked(c.V1 + c.A2);
                // sw $zero, 0x10($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x10), 0u);
                // sw $zero, 0x14($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x14), 0u);
                // $a2 = lw $a2, 0x0($v1)
                c.A2 = m.ReadU32(unchecked(c.V1 + (uint)(int)0x0));
                // $a3 = 0
                c.A3 = 0u;
                // jal 0x8007FB10
                c.RA = 2148575204u;
                // func_8007FB10 gets the entry, the vector at 0x8010ACA0, the slot's effect word
                // and a3 = 0. It also gets two stack arguments at SP+0x10 and SP+0x14, both
                // cleared to zero. Those slots lie below the saved registers and are reused for
                // the next call.
                func_8007FB10(c, m);
                // jal 0x8003246C
                c.RA = 2148575212u;
                // This draw keeps (v0 & 0xF) - 8, in -8..7, and holds it in s1 because each
                // func_8003246C call overwrites v0.
                func_8003246C(c, m);
                // $s1 = andi $v0, $v0, 0xF
                c.S1 = (uint)((c.V0 & 0xFu) & 0xFFFF);
                // $s1 = addiu $s1, $s1, -0x8
                c.S1 = unchecked(c.S1 + (uint)(int)-0x8);
                // jal 0x8003246C
                c.RA = 2148575224u;
                // This draw keeps -(v0 & 0x1F), in -31..0, and holds it in s0 until it is stored
                // at SP+0x10.
                func_8003246C(c, m);
                // $s0 = andi $v0, $v0, 0x1F
                c.S0 = (uint)((c.V0 & 0x1Fu) & 0xFFFF);
                // $s0 = subu $s0, $zero, $s0
                c.S0 = unchecked(0u - c.S0);
                // jal 0x8003246C
                c.RA = 2148575236u;
                // This draw keeps (v0 & 0xF) - 8 again, in -8..7, and it is stored at SP+0x14.
                func_8003246C(c, m);
                // $a1 = zero
                c.A1 = 0u;
                // $v0 = andi $v0, $v0, 0xF
                c.V0 = (uint)((c.V0 & 0xFu) & 0xFFFF);
                // $v0 = addiu $v0, $v0, -0x8
                c.V0 = unchecked(c.V0 + (uint)(int)-0x8);
                // sw $s0, 0x10($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x10), c.S0);
                // sw $v0, 0x14($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x14), c.V0);
                // $a0 = lh $a0, 0x8($s2)
                c.A0 = (uint)(short)m.ReadU16(unchecked(c.S2 + (uint)(int)0x8));
                // $a2 = lh $a2, 0xC($s2)
                c.A2 = (uint)(short)m.ReadU16(unchecked(c.S2 + (uint)(int)0xC));
                // $a3 = $s1
                c.A3 = c.S1;
                // jal 0x8004431C
                c.RA = 2148575272u;
                // func_8004431C takes six values. a0 and a2 hold the signed halfwords at
                // 0x8010ACA8 and 0x8010ACAC, a1 holds 0, and a3 holds the first draw. The stack
                // words at SP+0x10 and SP+0x14 hold the other two draws.
                func_8004431C(c, m);
                // $v0 = 0x800B0000
                c.V0 = 2148204544u;
                // $v1 = lw $v1, -0x4E58($v0)
                c.V1 = m.ReadU32(unchecked(c.V0 + (uint)(int)-0x4E58));
                // The word at 0x800AB1A8 is read only after func_8004431C returns. When it is not
                // -1, it indexes 64-byte entries from 0x800AF2E8, and the halfwords at +0x26,
                // +0x28 and +0x2A of that entry are set to 100. Example: 3 gives 0x800AF2E8 + 192
                // = 0x800AF3A8.
                if (c.V1 == c.S4)
                {
                    // $v0 = 0x800B0000
                    c.V0 = 2148204544u;
                }
                else
                {
                    // $v0 = 0x800B0000
                    c.V0 = 2148204544u;
                    // $v0 = addiu $v0, $v0, -0xD18
                    c.V0 = unchecked(c.V0 + (uint)(int)-0xD18);
                    // $v1 = sll $v1, $v1, 6
                    c.V1 = c.V1 << 6;
                    // $v1 = addu $v1, $v1, $v0
                    c.V1 = unchecked(c.V1 + c.V0);
                    // $v0 = 100
                    c.V0 = 100u;
                    // sh $v0, 0x26($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x26), (ushort)(c.V0 & 0xFFFFu));
                    // sh $v0, 0x28($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x28), (ushort)(c.V0 & 0xFFFFu));
                    // sh $v0, 0x2A($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x2A), (ushort)(c.V0 & 0xFFFFu));
                }
            }
            // $s4 = -1
            c.S4 = 4294967295u;
            // The second slot repeats the same steps with a2, kept in s5, and makes its own three
            // fresh draws.
            if (c.S5 == c.S4)
            {
                // $v0 = sll $s3, $s3, 3
                c.V0 = c.S3 << 3;
            }
            else
            {
                // $v0 = sll $s3, $s3, 3
                c.V0 = c.S3 << 3;
                // $v0 = subu $v0, $v0, $s3
                c.V0 = unchecked(c.V0 - c.S3);
                // $v0 = sll $v0, $v0, 2
                c.V0 = c.V0 << 2;
                // $v0 = subu $v0, $v0, $s3
                c.V0 = unchecked(c.V0 - c.S3);
                // $v1 = sll $v0, $v0, 4
                c.V1 = c.V0 << 4;
                // $v1 = subu $v1, $v1, $v0
                c.V1 = unchecked(c.V1 - c.V0);
                // $v1 = sll $v1, $v1, 2
                c.V1 = c.V1 << 2;
                // $a0 = 0x800B0000
                c.A0 = 2148204544u;
                // $a0 = addiu $a0, $a0, -0x267C
                c.A0 = unchecked(c.A0 + (uint)(int)-0x267C);
                // $a0 = addu $v1, $v1, $a0
                c.A0 = unchecked(c.V1 + c.A0);
                // $s2 = 0x80110000
                c.S2 = 2148597760u;
                // $s2 = addiu $s2, $s2, -0x5360
                c.S2 = unchecked(c.S2 + (uint)(int)-0x5360);
                // $a1 = $s2
                c.A1 = c.S2;
                // $a2 = 0x800D0000
                c.A2 = 2148335616u;
                // $a2 = addiu $a2, $a2, 0x61F0
                c.A2 = unchecked(c.A2 + (uint)(int)0x61F0);
                // $v1 = sll $s5, $s5, 2
                c.V1 = c.S5 << 2;
                // $v0 = sll $s3, $s3, 2
                c.V0 = c.S3 << 2;
                // $v0 = addu $v0, $v0, $s3
                c.V0 = unchecked(c.V0 + c.S3);
                // $v0 = sll $v0, $v0, 4
                c.V0 = c.V0 << 4;
                // $v1 = addu $v1, $v1, $v0
                c.V1 = unchecked(c.V1 + c.V0);
                // $v1 = addu $v1, $v1, $a2
                c.V1 = unchecked(c.V1 + c.A2);
                // sw $zero, 0x10($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x10), 0u);
                // sw $zero, 0x14($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x14), 0u);
                // $a2 = lw $a2, 0x0($v1)
                c.A2 = m.ReadU32(unchecked(c.V1 + (uint)(int)0x0));
                // $a3 = 0
                c.A3 = 0u;
                // jal 0x8007FB10
                c.RA = 2148575432u;
                func_8007FB10(c, m);
                // jal 0x8003246C
                c.RA = 2148575440u;
                func_8003246C(c, m);
                // $s1 = andi $v0, $v0, 0xF
                c.S1 = (uint)((c.V0 & 0xFu) & 0xFFFF);
                // $s1 = addiu $s1, $s1, -0x8
                c.S1 = unchecked(c.S1 + (uint)(int)-0x8);
                // jal 0x8003246C
                c.RA = 2148575452u;
                func_8003246C(c, m);
                // $s0 = andi $v0, $v0, 0x1F
                c.S0 = (uint)((c.V0 & 0x1Fu) & 0xFFFF);
                // $s0 = subu $s0, $zero, $s0
                c.S0 = unchecked(0u - c.S0);
                // jal 0x8003246C
                c.RA = 2148575464u;
                func_8003246C(c, m);
                // $a1 = zero
                c.A1 = 0u;
                // $v0 = andi $v0, $v0, 0xF
                c.V0 = (uint)((c.V0 & 0xFu) & 0xFFFF);
                // $v0 = addiu $v0, $v0, -0x8
                c.V0 = unchecked(c.V0 + (uint)(int)-0x8);
                // sw $s0, 0x10($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x10), c.S0);
                // sw $v0, 0x14($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x14), c.V0);
                // $a0 = lh $a0, 0x8($s2)
                c.A0 = (uint)(short)m.ReadU16(unchecked(c.S2 + (uint)(int)0x8));
                // $a2 = lh $a2, 0xC($s2)
                c.A2 = (uint)(short)m.ReadU16(unchecked(c.S2 + (uint)(int)0xC));
                // $a3 = $s1
                c.A3 = c.S1;
                // jal 0x8004431C
                c.RA = 2148575500u;
                func_8004431C(c, m);
                // $v0 = 0x800B0000
                c.V0 = 2148204544u;
                // $v1 = lw $v1, -0x4E58($v0)
                c.V1 = m.ReadU32(unchecked(c.V0 + (uint)(int)-0x4E58));
                if (c.V1 == c.S4)
                {
                    // $v0 = 0x800B0000
                    c.V0 = 2148204544u;
                }
                else
                {
                    // $v0 = 0x800B0000
                    c.V0 = 2148204544u;
                    // $v0 = addiu $v0, $v0, -0xD18
                    c.V0 = unchecked(c.V0 + (uint)(int)-0xD18);
                    // $v1 = sll $v1, $v1, 6
                    c.V1 = c.V1 << 6;
                    // $v1 = addu $v1, $v1, $v0
                    c.V1 = unchecked(c.V1 + c.V0);
                    // $v0 = 100
                    c.V0 = 100u;
                    // sh $v0, 0x26($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x26), (ushort)(c.V0 & 0xFFFFu));
                    // sh $v0, 0x28($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x28), (ushort)(c.V0 & 0xFFFFu));
                    // sh $v0, 0x2A($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x2A), (ushort)(c.V0 & 0xFFFFu));
                }
            }
            // $ra = lw $ra, 0x30($sp)
            c.RA = m.ReadU32(unchecked(c.SP + (uint)(int)0x30));
            // $s5 = lw $s5, 0x2C($sp)
            c.S5 = m.ReadU32(unchecked(c.SP + (uint)(int)0x2C));
            // $s4 = lw $s4, 0x28($sp)
            c.S4 = m.ReadU32(unchecked(c.SP + (uint)(int)0x28));
            // $s3 = lw $s3, 0x24($sp)
            c.S3 = m.ReadU32(unchecked(c.SP + (uint)(int)0x24));
            // $s2 = lw $s2, 0x20($sp)
            c.S2 = m.ReadU32(unchecked(c.SP + (uint)(int)0x20));
            // $s1 = lw $s1, 0x1C($sp)
            c.S1 = m.ReadU32(unchecked(c.SP + (uint)(int)0x1C));
            // $s0 = lw $s0, 0x18($sp)
            c.S0 = m.ReadU32(unchecked(c.SP + (uint)(int)0x18));
            // $sp = addiu $sp, $sp, 0x38
            c.SP = unchecked(c.SP + (uint)(int)0x38);
            return;
        }

        /// <summary>
        /// Spawns up to two effects beside entry a0. The side comes from the 12-bit value at +0x10
        /// of the 1620-byte entry at 0x800AD330 + (a0 + 1) * 1620. Above 0x800 gives s3 = 100 and
        /// s2 = 1; below gives s3 = -100 and s2 = -1. a1 and a2 only switch the two effects on: any
        /// value but -1 enables one. Unlike func_8010A748, the word taken from the 80-byte row at
        /// 0x800D61F0 + a0 * 80 is at a fixed offset: 0x18 for the first effect and 0xC for the
        /// second.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A960(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A960u);
            // $sp = addiu $sp, $sp, -0x38
            c.SP = unchecked(c.SP + (uint)(int)-0x38);
            // sw $s1, 0x1C($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x1C), c.S1);
            // $s1 = $a0
            c.S1 = c.A0;
            // $a0 = 0x800B0000
            c.A0 = 2148204544u;
            // $a0 = addiu $a0, $a0, -0x2CD0
            c.A0 = unchecked(c.A0 + (uint)(int)-0x2CD0);
            // $v0 = addiu $s1, $s1, 0x1
            c.V0 = unchecked(c.S1 + (uint)(int)0x1);
            // $v1 = sll $v0, $v0, 3
            c.V1 = c.V0 << 3;
            // $v1 = subu $v1, $v1, $v0
            c.V1 = unchecked(c.V1 - c.V0);
            // $v1 = sll $v1, $v1, 2
            c.V1 = c.V1 << 2;
            // $v1 = subu $v1, $v1, $v0
            c.V1 = unchecked(c.V1 - c.V0);
            // $v0 = sll $v1, $v1, 4
            c.V0 = c.V1 << 4;
            // $v0 = subu $v0, $v0, $v1
            c.V0 = unchecked(c.V0 - c.V1);
            // $v0 = sll $v0, $v0, 2
            c.V0 = c.V0 << 2;
            // $v0 = addu $v0, $v0, $a0
            c.V0 = unchecked(c.V0 + c.A0);
            // sw $ra, 0x30($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x30), c.RA);
            // sw $s5, 0x2C($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x2C), c.S5);
            // sw $s4, 0x28($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x28), c.S4);
            // sw $s3, 0x24($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x24), c.S3);
            // sw $s2, 0x20($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x20), c.S2);
            // sw $s0, 0x18($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x18), c.S0);
            // $v0 = lhu $v0, 0x10($v0)
            c.V0 = (uint)m.ReadU16(unchecked(c.V0 + (uint)(int)0x10));
            // $v0 = andi $v0, $v0, 0xFFF
            c.V0 = (uint)((c.V0 & 0xFFFu) & 0xFFFF);
            // $v0 = addiu $v0, $v0, -0x800
            c.V0 = unchecked(c.V0 + (uint)(int)-0x800);
            // blez $v0, 0x8010AA3C
            if ((int)c.V0 <= 0)
            {
                // $s5 = $a2
                c.S5 = c.A2;
                // bgez $v0, 0x8010AA48
                if ((int)c.V0 >= 0)
                {
                    // $s4 = -1
                    c.S4 = 4294967295u;
                }
                else
                {
                    // $s4 = -1
                    c.S4 = 4294967295u;
                    // $s3 = -100
                    c.S3 = 4294967196u;
                    // $s2 = -1
                    c.S2 = 4294967295u;
                    // $s4 = -1
                    c.S4 = 4294967295u;
                }
            }
            else
            {
                // $s5 = $a2
                c.S5 = c.A2;
                // $s3 = 100
                c.S3 = 100u;
                // $s2 = 1
                c.S2 = 1u;
                // $s4 = -1
                c.S4 = 4294967295u;
            }
            // The first effect is skipped only when a1 is exactly -1. a2 was moved to s5 in every
            // branch above, so it survives the calls below.
            if (c.A1 == c.S4)
            {
                // $v0 = sll $s1, $s1, 3
                c.V0 = c.S1 << 3;
            }
            else
            {
                // $v0 = sll $s1, $s1, 3
                c.V0 = c.S1 << 3;
                // $v0 = subu $v0, $v0, $s1
                c.V0 = unchecked(c.V0 - c.S1);
                // $v0 = sll $v0, $v0, 2
                c.V0 = c.V0 << 2;
                // $v0 = subu $v0, $v0, $s1
                c.V0 = unchecked(c.V0 - c.S1);
                // $v1 = sll $v0, $v0, 4
                c.V1 = c.V0 << 4;
                // $v1 = subu $v1, $v1, $v0
                c.V1 = unchecked(c.V1 - c.V0);
                // $v1 = sll $v1, $v1, 2
                c.V1 = c.V1 << 2;
                // $a0 = 0x800B0000
                c.A0 = 2148204544u;
                // $a0 = addiu $a0, $a0, -0x267C
                c.A0 = unchecked(c.A0 + (uint)(int)-0x267C);
                // $a0 = addu $v1, $v1, $a0
                c.A0 = unchecked(c.V1 + c.A0);
                // $s0 = 0x80110000
                c.S0 = 2148597760u;
                // $s0 = addiu $s0, $s0, -0x5360
                c.S0 = unchecked(c.S0 + (uint)(int)-0x5360);
                // $a1 = $s0
                c.A1 = c.S0;
                // $v1 = lui 0x800D
                c.V1 = 2148335616u;
                // $v1 = addiu $v1, $v1, 0x61F0
                c.V1 = unchecked(c.V1 + (uint)(int)0x61F0);
                // $v0 = sll $s1, $s1, 2
                c.V0 = c.S1 << 2;
                // $v0 = addu $v0, $v0, $s1
                c.V0 = unchecked(c.V0 + c.S1);
                // $v0 = sll $v0, $v0, 4
                c.V0 = c.V0 << 4;
                // $v0 = addu $v0, $v0, $v1
                c.V0 = unchecked(c.V0 + c.V1);
                // sw $zero, 0x10($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x10), 0u);
                // sw $zero, 0x14($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x14), 0u);
                // $a2 = lw $a2, 0x18($v0)
                c.A2 = m.ReadU32(unchecked(c.V0 + (uint)(int)0x18));
                // $a3 = zero
                c.A3 = 0u;
                // jal 0x8007FB10
                c.RA = 2148575820u;
                func_8007FB10(c, m);
                // jal 0x8003246C
                c.RA = 2148575828u;
                // The draw keeps v0 & 0x1F, which is 0..31. a2 becomes the signed halfword at
                // 0x8010ACAC plus the draw minus 16, so it falls within -16..+15 of that halfword.
                // a0 is the halfword at 0x8010ACA8 plus s3, a1 is -30, and a3 is s2. Example: 500
                // at 0x8010ACA8, s3 = -100 and a draw of 3 give a0 = 400 and a2 = that halfword
                // minus 13.
                func_8003246C(c, m);
                // $a1 = -30
                c.A1 = 4294967266u;
                // $a3 = $s2
                c.A3 = c.S2;
                // $v0 = andi $v0, $v0, 0x1F
                c.V0 = (uint)((c.V0 & 0x1Fu) & 0xFFFF);
                // $a0 = lh $a0, 0x8($s0)
                c.A0 = (uint)(short)m.ReadU16(unchecked(c.S0 + (uint)(int)0x8));
                // $a2 = lh $a2, 0xC($s0)
                c.A2 = (uint)(short)m.ReadU16(unchecked(c.S0 + (uint)(int)0xC));
                // $a0 = addu $a0, $a0, $s3
                c.A0 = unchecked(c.A0 + c.S3);
                // $a2 = addu $a2, $a2, $v0
                c.A2 = unchecked(c.A2 + c.V0);
                // $a2 = addiu $a2, $a2, -0x10
                c.A2 = unchecked(c.A2 + (uint)(int)-0x10);
                // jal 0x8005E164
                c.RA = 2148575864u;
                func_8005E164(c, m);
                // $v0 = 0x800B0000
                c.V0 = 2148204544u;
                // $v1 = lw $v1, -0x4E58($v0)
                c.V1 = m.ReadU32(unchecked(c.V0 + (uint)(int)-0x4E58));
                // This is the same 0x800AB1A8 check as in func_8010A748, made after func_8005E164
                // returns.
                if (c.V1 == c.S4)
                {
                    // $v0 = 0x800B0000
                    c.V0 = 2148204544u;
                }
                else
                {
                    // $v0 = 0x800B0000
                    c.V0 = 2148204544u;
                    // $v0 = addiu $v0, $v0, -0xD18
                    c.V0 = unchecked(c.V0 + (uint)(int)-0xD18);
                    // $v1 = sll $v1, $v1, 6
                    c.V1 = c.V1 << 6;
                    // $v1 = addu $v1, $v1, $v0
                    c.V1 = unchecked(c.V1 + c.V0);
                    // $v0 = 100
                    c.V0 = 100u;
                    // sh $v0, 0x26($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x26), (ushort)(c.V0 & 0xFFFFu));
                    // sh $v0, 0x28($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x28), (ushort)(c.V0 & 0xFFFFu));
                    // sh $v0, 0x2A($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x2A), (ushort)(c.V0 & 0xFFFFu));
                }
            }
            // $s4 = -1
            c.S4 = 4294967295u;
            // The second effect repeats the first with the word at +0xC. Both use the same s3 and
            // s2, so they land on the same side.
            if (c.S5 == c.S4)
            {
                // $v0 = sll $s1, $s1, 3
                c.V0 = c.S1 << 3;
            }
            else
            {
                // $v0 = sll $s1, $s1, 3
                c.V0 = c.S1 << 3;
                // $v0 = subu $v0, $v0, $s1
                c.V0 = unchecked(c.V0 - c.S1);
                // $v0 = sll $v0, $v0, 2
                c.V0 = c.V0 << 2;
                // $v0 = subu $v0, $v0, $s1
                c.V0 = unchecked(c.V0 - c.S1);
                // $v1 = sll $v0, $v0, 4
                c.V1 = c.V0 << 4;
                // $v1 = subu $v1, $v1, $v0
                c.V1 = unchecked(c.V1 - c.V0);
                // $v1 = sll $v1, $v1, 2
                c.V1 = c.V1 << 2;
                // $a0 = 0x800B0000
                c.A0 = 2148204544u;
                // $a0 = addiu $a0, $a0, -0x267C
                c.A0 = unchecked(c.A0 + (uint)(int)-0x267C);
                // $a0 = addu $v1, $v1, $a0
                c.A0 = unchecked(c.V1 + c.A0);
                // $s0 = 0x80110000
                c.S0 = 2148597760u;
                // $s0 = addiu $s0, $s0, -0x5360
                c.S0 = unchecked(c.S0 + (uint)(int)-0x5360);
                // $a1 = $s0
                c.A1 = c.S0;
                // $v1 = lui 0x800D
                c.V1 = 2148335616u;
                // $v1 = addiu $v1, $v1, 0x61F0
                c.V1 = unchecked(c.V1 + (uint)(int)0x61F0);
                // $v0 = sll $s1, $s1, 2
                c.V0 = c.S1 << 2;
                // $v0 = addu $v0, $v0, $s1
                c.V0 = unchecked(c.V0 + c.S1);
                // $v0 = sll $v0, $v0, 4
                c.V0 = c.V0 << 4;
                // $v0 = addu $v0, $v0, $v1
                c.V0 = unchecked(c.V0 + c.V1);
                // sw $zero, 0x10($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x10), 0u);
                // sw $zero, 0x14($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x14), 0u);
                // $a2 = lw $a2, 0xC($v0)
                c.A2 = m.ReadU32(unchecked(c.V0 + (uint)(int)0xC));
                // $a3 = 0
                c.A3 = 0u;
                // jal 0x8007FB10
                c.RA = 2148576016u;
                func_8007FB10(c, m);
                // jal 0x8003246C
                c.RA = 2148576024u;
                func_8003246C(c, m);
                // $a1 = -30
                c.A1 = 4294967266u;
                // $a3 = $s2
                c.A3 = c.S2;
                // $v0 = andi $v0, $v0, 0x1F
                c.V0 = (uint)((c.V0 & 0x1Fu) & 0xFFFF);
                // $a0 = lh $a0, 0x8($s0)
                c.A0 = (uint)(short)m.ReadU16(unchecked(c.S0 + (uint)(int)0x8));
                // $a2 = lh $a2, 0xC($s0)
                c.A2 = (uint)(short)m.ReadU16(unchecked(c.S0 + (uint)(int)0xC));
                // $a0 = addu $a0, $a0, $s3
                c.A0 = unchecked(c.A0 + c.S3);
                // $a2 = addu $a2, $a2, $v0
                c.A2 = unchecked(c.A2 + c.V0);
                // $a2 = addiu $a2, $a2, -0x10
                c.A2 = unchecked(c.A2 + (uint)(int)-0x10);
                // jal 0x8005E164
                c.RA = 2148576060u;
                func_8005E164(c, m);
                // $v0 = 0x800B0000
                c.V0 = 2148204544u;
                // $v1 = lw $v1, -0x4E58($v0)
                c.V1 = m.ReadU32(unchecked(c.V0 + (uint)(int)-0x4E58));
                if (c.V1 == c.S4)
                {
                    // $v0 = 0x800B0000
                    c.V0 = 2148204544u;
                }
                else
                {
                    // $v0 = 0x800B0000
                    c.V0 = 2148204544u;
                    // $v0 = addiu $v0, $v0, -0xD18
                    c.V0 = unchecked(c.V0 + (uint)(int)-0xD18);
                    // $v1 = sll $v1, $v1, 6
                    c.V1 = c.V1 << 6;
                    // $v1 = addu $v1, $v1, $v0
                    c.V1 = unchecked(c.V1 + c.V0);
                    // $v0 = 100
                    c.V0 = 100u;
                    // sh $v0, 0x26($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x26), (ushort)(c.V0 & 0xFFFFu));
                    // sh $v0, 0x28($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x28), (ushort)(c.V0 & 0xFFFFu));
                    // sh $v0, 0x2A($v1)
                    m.WriteU16(unchecked(c.V1 + (uint)(int)0x2A), (ushort)(c.V0 & 0xFFFFu));
                }
            }
            // $ra = lw $ra, 0x30($sp)
            c.RA = m.ReadU32(unchecked(c.SP + (uint)(int)0x30));
            // $s5 = lw $s5, 0x2C($sp)
            c.S5 = m.ReadU32(unchecked(c.SP + (uint)(int)0x2C));
            // $s4 = lw $s4, 0x28($sp)
            c.S4 = m.ReadU32(unchecked(c.SP + (uint)(int)0x28));
            // $s3 = lw $s3, 0x24($sp)
            c.S3 = m.ReadU32(unchecked(c.SP + (uint)(int)0x24));
            // $s2 = lw $s2, 0x20($sp)
            c.S2 = m.ReadU32(unchecked(c.SP + (uint)(int)0x20));
            // $s1 = lw $s1, 0x1C($sp)
            c.S1 = m.ReadU32(unchecked(c.SP + (uint)(int)0x1C));
            // $s0 = lw $s0, 0x18($sp)
            c.S0 = m.ReadU32(unchecked(c.SP + (uint)(int)0x18));
            // $sp = addiu $sp, $sp, 0x38
            c.SP = unchecked(c.SP + (uint)(int)0x38);
            return;
        }

        /// <summary>
        /// Initialises five 56-byte elements inside the record given in a2. s3 is -1 when the low
        /// 16 bits of a0 equal 1, and +1 otherwise. The record also gets 8192 at 0x5E0, 0x5E2 and
        /// 0x5E4, 150 at 0x5E6 and 45 at 0x5E8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010AB90(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010AB90u);
            // $sp = addiu $sp, $sp, -0x28
            c.SP = unchecked(c.SP + (uint)(int)-0x28);
            // sw $s2, 0x18($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x18), c.S2);
            // $s2 = $a2
            c.S2 = c.A2;
            // $v1 = 1
            c.V1 = 1u;
            // sw $s4, 0x20($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x20), c.S4);
            // $s4 = $a1
            c.S4 = c.A1;
            // $a0 = sll $a0, $a0, 16
            c.A0 = c.A0 << 16;
            // $a0 = sra $a0, $a0, 16
            c.A0 = (uint)((int)c.A0 >> 16);
            // $v0 = 1
            c.V0 = 1u;
            // sw $ra, 0x24($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x24), c.RA);
            // sw $s3, 0x1C($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x1C), c.S3);
            // sw $s1, 0x14($sp)
            m.WriteU32(unchecked(c.SP + (uint)(int)0x14), c.S1);
            if (c.A0 != c.V0)
            {
                // sw $s0, 0x10($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x10), c.S0);
            }
            else
            {
                // sw $s0, 0x10($sp)
                m.WriteU32(unchecked(c.SP + (uint)(int)0x10), c.S0);
                // $v1 = -1
                c.V1 = 4294967295u;
            }
            // $s1 = 0
            c.S1 = 0u;
            // $v0 = sll $v1, $v1, 16
            c.V0 = c.V1 << 16;
            // $s3 = sra $v0, $v0, 16
            c.S3 = (uint)((int)c.V0 >> 16);
            // $v0 = 8192
            c.V0 = 8192u;
            // sh $v0, 0x5E0($s2)
            m.WriteU16(unchecked(c.S2 + (uint)(int)0x5E0), (ushort)(c.V0 & 0xFFFFu));
            // sh $v0, 0x5E2($s2)
            m.WriteU16(unchecked(c.S2 + (uint)(int)0x5E2), (ushort)(c.V0 & 0xFFFFu));
            // sh $v0, 0x5E4($s2)
            m.WriteU16(unchecked(c.S2 + (uint)(int)0x5E4), (ushort)(c.V0 & 0xFFFFu));
            // $v0 = 150
            c.V0 = 150u;
            // sh $v0, 0x5E6($s2)
            m.WriteU16(unchecked(c.S2 + (uint)(int)0x5E6), (ushort)(c.V0 & 0xFFFFu));
            // $v0 = 45
            c.V0 = 45u;
            // sh $v0, 0x5E8($s2)
            m.WriteU16(unchecked(c.S2 + (uint)(int)0x5E8), (ushort)(c.V0 & 0xFFFFu));
            // Runs for element index 0 to 4. Element i starts 56 * i bytes into the record (7 * i
            // * 8), so element 4 writes its 0x4CA field at 0x4CA + 224 = 0x5AA. Each element gets
            // the low 16 bits of a1 at 0x4CA and a signed speed at 0x4DA. It also gets 0x4000
            // added to each of 0x4D4, 0x4D6 and 0x4D8, wrapping in 16 bits: 16384 becomes 32768,
            // and 49152 becomes 0.
            while (true)
            {
                // $v0 = sll $s1, $s1, 16
                c.V0 = c.S1 << 16;
                // $v0 = sra $v0, $v0, 16
                c.V0 = (uint)((int)c.V0 >> 16);
                // $s0 = sll $v0, $v0, 3
                c.S0 = c.V0 << 3;
                // $s0 = subu $s0, $s0, $v0
                c.S0 = unchecked(c.S0 - c.V0);
                // $s0 = sll $s0, $s0, 3
                c.S0 = c.S0 << 3;
                // $s0 = addu $s0, $s0, $s2
                c.S0 = unchecked(c.S0 + c.S2);
                // sh $s4, 0x4CA($s0)
                m.WriteU16(unchecked(c.S0 + (uint)(int)0x4CA), (ushort)(c.S4 & 0xFFFFu));
                // jal 0x8003246C
                c.RA = 2148576280u;
                // (v0 & 0x1F) + 25 gives 25..56, and multiplying by s3 makes it 25..56 or
                // -56..-25. Example: a draw of 7 with s3 = -1 gives -32, stored as 0xFFE0.
                func_8003246C(c, m);
                // $v0 = andi $v0, $v0, 0x1F
                c.V0 = (uint)((c.V0 & 0x1Fu) & 0xFFFF);
                // $v0 = addiu $v0, $v0, 0x19
                c.V0 = unchecked(c.V0 + (uint)(int)0x19);
                // $a0 = addiu $s1, $s1, 0x1
                c.A0 = unchecked(c.S1 + (uint)(int)0x1);
                // $s1 = $a0
                c.S1 = c.A0;
                // $a0 = sll $a0, $a0, 16
                c.A0 = c.A0 << 16;
                // $v1 = mul $v0, $v0, $s3
                long product = (long)(int)c.V0 * (long)(int)c.S3;
                // Only LO is used for the speed. HI is filled as the processor's multiply would
                // fill it, and because both factors are small it is always 0 or 0xFFFFFFFF here.
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                // $a0 = sra $a0, $a0, 16
                c.A0 = (uint)((int)c.A0 >> 16);
                // $a0 = slti $a0, $a0, 0x5
                c.A0 = (uint)((int)c.A0 < 5 ? 1 : 0);
                // $v0 = lhu $v0, 0x4D4($s0)
                c.V0 = (uint)m.ReadU16(unchecked(c.S0 + (uint)(int)0x4D4));
                // $v1 = lhu $v1, 0x4D8($s0)
                c.V1 = (uint)m.ReadU16(unchecked(c.S0 + (uint)(int)0x4D8));
                // $v0 = addiu $v0, $v0, 0x4000
                c.V0 = unchecked(c.V0 + (uint)(int)0x4000);
                // sh $v0, 0x4D4($s0)
                m.WriteU16(unchecked(c.S0 + (uint)(int)0x4D4), (ushort)(c.V0 & 0xFFFFu));
                // $v0 = lhu $v0, 0x4D6($s0)
                c.V0 = (uint)m.ReadU16(unchecked(c.S0 + (uint)(int)0x4D6));
                // $v1 = addiu $v1, $v1, 0x4000
                c.V1 = unchecked(c.V1 + (uint)(int)0x4000);
                // sh $v1, 0x4D8($s0)
                m.WriteU16(unchecked(c.S0 + (uint)(int)0x4D8), (ushort)(c.V1 & 0xFFFFu));
                // $v0 = addiu $v0, $v0, 0x4000
                c.V0 = unchecked(c.V0 + (uint)(int)0x4000);
                // sh $v0, 0x4D6($s0)
                m.WriteU16(unchecked(c.S0 + (uint)(int)0x4D6), (ushort)(c.V0 & 0xFFFFu));
                // $a3 = $lo
                c.A3 = c.LO;
                // bnez $a0, 0x8010AC28
                if (c.A0 == 0u)
                {
                    // The counter is incremented before the test, so the break comes after element
                    // 4. That element's 0x4DA store then happens after the loop, so each element
                    // gets exactly one 0x4DA write.
                    break;
                }
                // sh $a3, 0x4DA($s0)
                m.WriteU16(unchecked(c.S0 + (uint)(int)0x4DA), (ushort)(c.A3 & 0xFFFFu));
            }
            // sh $a3, 0x4DA($s0)
            m.WriteU16(unchecked(c.S0 + (uint)(int)0x4DA), (ushort)(c.A3 & 0xFFFFu));
            // $ra = lw $ra, 0x24($sp)
            c.RA = m.ReadU32(unchecked(c.SP + (uint)(int)0x24));
            // $s4 = lw $s4, 0x20($sp)
            c.S4 = m.ReadU32(unchecked(c.SP + (uint)(int)0x20));
            // $s3 = lw $s3, 0x1C($sp)
            c.S3 = m.ReadU32(unchecked(c.SP + (uint)(int)0x1C));
            // $s2 = lw $s2, 0x18($sp)
            c.S2 = m.ReadU32(unchecked(c.SP + (uint)(int)0x18));
            // $s1 = lw $s1, 0x14($sp)
            c.S1 = m.ReadU32(unchecked(c.SP + (uint)(int)0x14));
            // $s0 = lw $s0, 0x10($sp)
            c.S0 = m.ReadU32(unchecked(c.SP + (uint)(int)0x10));
            // $sp = addiu $sp, $sp, 0x28
            c.SP = unchecked(c.SP + (uint)(int)0x28);
            return;
        }

        /// <summary>
        /// Clears LO, then hands control through Dispatcher.Call to the code at 0x8010AC90, 8 bytes
        /// past this entry, with the same context and memory. That code therefore starts with LO =
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010AC88_JUG_rel1(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010AC88u);
            // $lo = 0
            c.LO = 0u;
            Dispatcher.Call(c, m, 0x8010AC90u);
        }

        /// <summary>
        /// Fills the word table at a0 with addresses near 0x80110000. It sets +0x0 = 0x80110F5C,
        /// +0x4 = 0x80110F64, +0x10 = 0x80110F8C, +0x14 = 0x801110FC, +0x18 = 0x80111728, +0x1C =
        /// 0x8011163C, +0x20 = 0x80113708 and +0x28 = 0x80111258. +0x8 and +0xC are set to zero.
        /// +0x24 is not written, so it keeps whatever the table held.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80110EF0_JUG_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80110EF0u);
            // $v0 = 0x80110000
            c.V0 = 2148597760u;
            // $v0 = addiu $v0, $v0, 0xF5C
            c.V0 = unchecked(c.V0 + (uint)(int)0xF5C);
            // sw $v0, 0x0($a0)
            m.WriteU32(unchecked(c.A0 + (uint)(int)0x0), c.V0);
            // $v0 = 0x80110000
            c.V0 = 2148597760u;
            // $v0 = addiu $v0, $v0, 0xF64
            c.V0 = unchecked(c.V0 + (uint)(int)0xF64);
            // sw $v0, 0x4($a0)
            m.WriteU32(unchecked(c.A0 + (uint)(int)0x4), c.V0);
            // $v0 = 0x80110000
            c.V0 = 2148597760u;
            // $v0 = addiu $v0, $v0, 0x1728
            c.V0 = unchecked(c.V0 + (uint)(int)0x1728);
            // sw $v0, 0x18($a0)
            m.WriteU32(unchecked(c.A0 + (uint)(int)0x18), c.V0);
            // $v0 = 0x80110000
            c.V0 = 2148597760u;
            // $v0 = addiu $v0, $v0, 0x163C
            c.V0 = unchecked(c.V0 + (uint)(int)0x163C);
            // sw $v0, 0x1C($a0)
            m.WriteU32(unchecked(c.A0 + (uint)(int)0x1C), c.V0);
            // $v0 = 0x80110000
            c.V0 = 2148597760u;
            // $v0 = addiu $v0, $v0, 0x3708
            c.V0 = unchecked(c.V0 + (uint)(int)0x3708);
            // sw $v0, 0x20($a0)
            m.WriteU32(unchecked(c.A0 + (uint)(int)0x20), c.V0);
            // $v0 = 0x80110000
            c.V0 = 2148597760u;
            // $v0 = addiu $v0, $v0, 0xF8C
            c.V0 = unchecked(c.V0 + (uint)(int)0xF8C);
            // sw $v0, 0x10($a0)
            m.WriteU32(unchecked(c.A0 + (uint)(int)0x10), c.V0);
            // $v0 = 0x80110000
            c.V0 = 2148597760u;
            // $v0 = addiu $v0, $v0, 0x10FC
            c.V0 = unchecked(c.V0 + (uint)(int)0x10FC);
            // sw $v0, 0x14($a0)
            m.WriteU32(unchecked(c.A0 + (uint)(int)0x14), c.V0);
            // $v0 = 0x80110000
            c.V0 = 2148597760u;
            // $v0 = addiu $v0, $v0, 0x1258
            c.V0 = unchecked(c.V0 + (uint)(int)0x1258);
            // sw $zero, 0x8($a0)
            m.WriteU32(unchecked(c.A0 + (uint)(int)0x8), 0u);
            // sw $zero, 0xC($a0)
            m.WriteU32(unchecked(c.A0 + (uint)(int)0xC), 0u);
            // sw $v0, 0x28($a0)
            m.WriteU32(unchecked(c.A0 + (uint)(int)0x28), c.V0);
            return;
        }

    }
}
