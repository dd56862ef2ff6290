/*
 * Five routines act on a record passed in A0, whose byte at +20 is an entry count and whose signed
 * byte at +21 is a current index, and share state in the words 0x801E0964 to 0x801E0974.
 * ptr_801D6DCC resets the index and clears that state. ptr_801D6E40 reads the mask word at
 * 0x801DE58C either to move the index with wrap-around or to set 0x801E0968 and start a sequence.
 * Once 0x801E0968 is set, ptr_801D6E40 passes each later call to func_801D6FE0, which steps that
 * sequence through func_801D710C, func_801D791C and func_801D7AF4. func_801D6B18 walks count
 * entries centred on the index and passes each to func_8006C12C with values derived from a
 * distance. Each routine saves RA and any S registers it uses on its own stack frame and restores
 * them before returning.
 */
namespace Recompiled;

using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Takes the record in A0 (kept in S1) and a byte argument in A1 (kept in S4, of which only the
    /// low 8 bits are passed on). With count = byte +20, offsets S0 run from -floor(count/2) up to
    /// ceil(count/2)-1, which is count passes in all. Count 5 gives -2..2 and count 4 gives -2..1.
    /// A count of 0 skips the loop entirely.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D6B18(CpuContext c, IMemory m) {
        CallRing.Enter(2149411608u);
        c.SP = c.SP - 64;
        m.WriteU32(c.SP + 28, c.S1); // sw       $s1, 0x1C($sp) # STACK_OFF_28
        c.S1 = c.A0;
        m.WriteU32(c.SP + 40, c.S4); // sw       $s4, 0x28($sp) # STACK_OFF_40
        c.S4 = c.A1;
        c.A2 = 0x800B0000u;
        c.V0 = 2;
        m.WriteU32(c.SP + 60, c.RA); // sw       $ra, 0x3C($sp) # STACK_OFF_60
        m.WriteU32(c.SP + 56, c.FP); // sw       $fp, 0x38($sp) # STACK_OFF_56
        m.WriteU32(c.SP + 52, c.S7); // sw       $s7, 0x34($sp) # STACK_OFF_52
        m.WriteU32(c.SP + 48, c.S6); // sw       $s6, 0x30($sp) # STACK_OFF_48
        m.WriteU32(c.SP + 44, c.S5); // sw       $s5, 0x2C($sp) # STACK_OFF_44
        m.WriteU32(c.SP + 36, c.S3); // sw       $s3, 0x24($sp) # STACK_OFF_36
        m.WriteU32(c.SP + 32, c.S2); // sw       $s2, 0x20($sp) # STACK_OFF_32
        m.WriteU32(c.SP + 24, c.S0); // sw       $s0, 0x18($sp) # STACK_OFF_24
        // The word at 0x800AB360 starts at 2 here, and each pass rewrites it to 0 or 2 before
        // func_8006C12C is called.
        m.WriteU32(c.A2 - 19616, c.V0); // sw       $v0, -0x4CA0($a2)
        c.V0 = m.ReadU16(c.S1 + 18); // lhu      $v0, 0x12($s1)
        c.A0 = m.ReadU8(c.S1 + 20); // lbu      $a0, 0x14($s1)
        c.V1 = (uint)(sbyte)m.ReadU8(c.S1 + 21); // lb       $v1, 0x15($s1)
        // S7 is the divisor for the distance scale below: the halfword at +18 plus 2,
        // sign-extended from 16 bits when used.
        c.S7 = c.V0 + 2;
        c.V0 = c.A0 >> 1;
        c.S0 = 0u - c.V0;
        c.V0 = 0x801F0000u;
        // S6 = index + count keeps the dividend index+count+offset at least count-floor(count/2)
        // for an index in 0..count-1. That keeps it positive, so the C# remainder is a valid slot.
        c.S6 = c.V1 + c.A0;
        c.V0 = m.ReadU16(c.V0 + 31340); // lhu      $v0, 0x7A6C($v0)
        c.V1 = c.A0 & 1;
        // The halfword at 0x801F7A6C minus 125, with its low 16 bits sign-extended, becomes the
        // base S5 that is added to each entry's table word.
        c.A1 = c.V0 - 125;
        c.V0 = c.A0 >> 1;
        c.V0 = c.V0 + c.V1;
        // This is the loop guard S0 < ceil(count/2), computed as (count>>1)+(count&1).
        c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
        if (c.V0 == 0) {
            c.V0 = c.A1 << 16;
        }
        else {
            c.V0 = c.A1 << 16;
            c.S5 = (uint)((int)c.V0 >> 16);
            c.V0 = 0x80200000u;
            // FP points at a word table at 0x801F8F28 that is indexed by slot.
            c.FP = c.V0 - 28888; // addiu      $fp, $v0, -0x70d8
            c.S3 = c.A2;
            c.S2 = 0x800B0000u;
            c.V0 = c.S6 + c.S0;
            while(true) {
                // Slot = (index + count + offset) mod count, taken from HI. These checks reproduce
                // the MIPS divide: LO gets the quotient and HI the remainder, and Bios.Break runs
                // for a zero divisor or for 0x80000000 divided by -1.
                if (c.A0 != 0) {
                    if (c.V0 == 0x80000000 && c.A0 == 0xFFFFFFFF) {
                        c.LO = 0x80000000;
                        c.HI = 0;
                    }
                    else {
                        c.LO = (uint)((int)c.V0 / (int)c.A0);
                        c.HI = (uint)((int)c.V0 % (int)c.A0);
                    }
                }
                if (c.A0 == 0) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFF;
                if (c.A0 != c.At) {
                    c.At = 0x80000000;
                }
                else {
                    c.At = 0x80000000;
                    if (c.V0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                c.V1 = c.HI;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.FP;
                c.V1 = 0x801E0000u;
                // A0 = table[slot]. The difference d between the word at 0x801E068C and A0 is
                // multiplied by 10 as (d*4+d)*2 and then made non-negative.
                c.A0 = m.ReadU32(c.V0);
                c.V0 = m.ReadU32(c.V1 + 1676);
                c.V0 = c.V0 - c.A0;
                c.V1 = c.V0 << 2;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 1;
                if ((int)c.V1 < 0) {
                    c.V1 = 0 - c.V1;
                }
                c.V0 = c.S7 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                if (c.V0 != 0) {
                    if (c.V1 == 0x80000000 && c.V0 == 0xFFFFFFFF) {
                        c.LO = 0x80000000;
                        c.HI = 0;
                    }
                    else {
                        c.LO = (uint)((int)c.V1 / (int)c.V0);
                        c.HI = (uint)((int)c.V1 % (int)c.V0);
                    }
                }
                if (c.V0 == 0) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFF;
                if (c.V0 != c.At) {
                    c.At = 0x80000000;
                }
                else {
                    c.At = 0x80000000;
                    if (c.V1 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                // A3 = |d*10| / S7, truncated. For example, d = -7 and a halfword +18 of 3 give
                // 70/5 = 14.
                c.A3 = c.LO;
                // For A3 = 0, A2 is 0x80 if the signed byte at record+38+index is nonzero, and
                // otherwise ends as 0x20 in the branch below. For A3 from 1 to 14, A2 = 128/A3 +
                // 20, so A3 = 4 gives 52. For A3 of 15 or more, A2 = 0.
                if (c.A3 != 0) {
                    // A1 = S5 + table[slot] is the second argument for func_8006C12C.
                    c.A1 = c.S5 + c.A0;
                }
                else {
                    c.A1 = c.S5 + c.A0;
                    c.V0 = (uint)(sbyte)m.ReadU8(c.S1 + 21); // lb       $v0, 0x15($s1)
                    c.V0 = c.S1 + c.V0;
                    c.V0 = (uint)(sbyte)m.ReadU8(c.V0 + 38); // lb       $v0, 0x26($v0)
                    if (c.V0 != 0) {
                        c.A2 = 0x80;
                        goto l0;
                    }
                    c.A2 = 0x80;
                }
                c.V0 = (uint)((int)c.A3 < 15 ? 1 : 0);
                if (c.V0 == 0) {
                    c.A2 = 0;
                }
                else {
                    c.A2 = 0;
                    if (c.A3 != 0) {
                        c.V0 = 0x80;
                    }
                    else {
                        c.V0 = 0x80;
                        c.A2 = 0x20;
                        goto l0;
                    }
                    if (c.A3 != 0) {
                        if (c.V0 == 0x80000000 && c.A3 == 0xFFFFFFFF) {
                            c.LO = 0x80000000;
                            c.HI = 0;
                        }
                        else {
                            c.LO = (uint)((int)c.V0 / (int)c.A3);
                            c.HI = (uint)((int)c.V0 % (int)c.A3);
                        }
                    }
                    if (c.A3 == 0) {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFF;
                    if (c.A3 != c.At) {
                        c.At = 0x80000000;
                    }
                    else {
                        c.At = 0x80000000;
                        if (c.V0 == c.At) {
                            Bios.Break(c, m);
                        }
                    }
                    c.V0 = c.LO;
                    c.A2 = c.V0 + 20;
                }
                l0:
                c.V0 = (uint)(sbyte)m.ReadU8(c.S1 + 21); // lb       $v0, 0x15($s1)
                c.V1 = m.ReadU8(c.S1 + 20); // lbu      $v1, 0x14($s1)
                c.V0 = c.S0 + c.V0;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 - 1;
                if (c.V1 != 0) {
                    if (c.V0 == 0x80000000 && c.V1 == 0xFFFFFFFF) {
                        c.LO = 0x80000000;
                        c.HI = 0;
                    }
                    else {
                        c.LO = (uint)((int)c.V0 / (int)c.V1);
                        c.HI = (uint)((int)c.V0 % (int)c.V1);
                    }
                }
                if (c.V1 == 0) {
                    Bios.Break(c, m);
                }
                c.At = 0xFFFFFFFF;
                if (c.V1 != c.At) {
                    c.At = 0x80000000;
                }
                else {
                    c.At = 0x80000000;
                    if (c.V0 == c.At) {
                        Bios.Break(c, m);
                    }
                }
                c.A0 = c.HI;
                c.V0 = c.A0 << 1;
                c.V0 = c.S1 + c.V0;
                c.V1 = (uint)(short)m.ReadU16(c.V0 + 22); // lh       $v1, 0x16($v0)
                c.V0 = 0x801E0000u;
                c.V0 = c.V0 - 5312; // addiu      $v0, $v0, -0x14C0
                c.A0 = c.S1 + c.A0;
                // The halfword is scaled by 4 to index the word table at 0x801DEB40, and that word
                // becomes the stack argument at SP+16.
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = (uint)(sbyte)m.ReadU8(c.A0 + 38); // lb       $v0, 0x26($a0)
                c.V1 = m.ReadU32(c.V1);
                // With a zero flag, entries with A3 of 11 or more are skipped, and the rest use A2
                // = 0x20 and set 0x800AB360 to 2. With a nonzero flag, A3 = 0 gives A2 =
                // 0xFF358DF4 and 0x800AB360 = 0, while any other A3 keeps A2 from above with
                // 0x800AB360 = 2.
                if (c.V0 == 0) {
                    c.V0 = (uint)((int)c.A3 < 11 ? 1 : 0);
                }
                else {
                    c.V0 = (uint)((int)c.A3 < 11 ? 1 : 0);
                    if (c.A3 != 0) {
                        c.A0 = 0;
                        goto l1;
                    }
                    c.A0 = 0;
                    c.A2 = 0xFF350000u;
                    c.A2 = c.A2 | 0x8DF4;
                    c.A3 = c.S4 & 255;
                    c.V0 = 333;
                    m.WriteU32(c.S3 - 19616, 0u); // sw       $zero, -0x4CA0($s3)
                    goto l2;
                }
                if (c.V0 == 0) {
                    c.A0 = 0;
                    goto l3;
                }
                c.A0 = 0;
                c.A2 = 0x20;
                l1:
                c.A3 = c.S4 & 255;
                c.V0 = 2;
                m.WriteU32(c.S3 - 19616, c.V0); // sw       $v0, -0x4CA0($s3)
                c.V0 = 333;
                l2:
                m.WriteU32(c.S2 - 19628, c.V0); // sw       $v0, -0x4CAC($s2)
                m.WriteU32(c.SP + 16, c.V1); // sw       $v1, 0x10($sp) # STACK_OFF_16
                c.RA = 0x801D6D7Cu;
                func_8006C12C(c, m);
                l3:
                c.A0 = m.ReadU8(c.S1 + 20); // lbu      $a0, 0x14($s1)
                c.S0 = c.S0 + 1;
                c.V0 = c.A0 >> 1;
                c.V1 = c.A0 & 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) {
                    break;
                }
                c.V0 = c.S6 + c.S0;
            }
            c.V0 = c.S6 + c.S0;
        }
        c.RA = m.ReadU32(c.SP + 60); // lw       $ra, 0x3C($sp) # STACK_OFF_60
        c.FP = m.ReadU32(c.SP + 56); // lw       $fp, 0x38($sp) # STACK_OFF_56
        c.S7 = m.ReadU32(c.SP + 52); // lw       $s7, 0x34($sp) # STACK_OFF_52
        c.S6 = m.ReadU32(c.SP + 48); // lw       $s6, 0x30($sp) # STACK_OFF_48
        c.S5 = m.ReadU32(c.SP + 44); // lw       $s5, 0x2C($sp) # STACK_OFF_44
        c.S4 = m.ReadU32(c.SP + 40); // lw       $s4, 0x28($sp) # STACK_OFF_40
        c.S3 = m.ReadU32(c.SP + 36); // lw       $s3, 0x24($sp) # STACK_OFF_36
        c.S2 = m.ReadU32(c.SP + 32); // lw       $s2, 0x20($sp) # STACK_OFF_32
        c.S1 = m.ReadU32(c.SP + 28); // lw       $s1, 0x1C($sp) # STACK_OFF_28
        c.S0 = m.ReadU32(c.SP + 24); // lw       $s0, 0x18($sp) # STACK_OFF_24
        c.SP = c.SP + 64;
        return;
    }

    /// <summary>
    /// Clears 0x801E0968, so the next ptr_801D6E40 call tests the mask bits instead of forwarding
    /// to func_801D6FE0. It also sets 0x801E0964 to -1, zeroes the countdown 0x801E0974 and the
    /// result word 0x801E0970, and puts the index back at 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D6DCC(CpuContext c, IMemory m) {
        CallRing.Enter(2149412300u);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0); // sw       $s0, 0x10($sp) # STACK_OFF_16
        c.S0 = c.A0;
        c.A0 = 0xFFFFFFFF;
        m.WriteU32(c.SP + 20, c.RA); // sw       $ra, 0x14($sp) # STACK_OFF_20
        m.WriteU8(c.S0 + 21, 0); // sb       $zero, 0x15($s0)
        c.RA = 0x801D6DE8u;
        func_801D4C50(c, m);
        c.V1 = 0x801E0000u;
        c.V0 = 0xFFFFFFFF;
        m.WriteU32(c.V1 + 2404, c.V0); // sw       $v0, 0x964($v1)
        c.V0 = 0x801E0000u;
        m.WriteU32(c.V0 + 2408, 0u); // sw       $zero, 0x968($v0)
        c.V0 = 0x801E0000u;
        m.WriteU32(c.V0 + 2412, 0u); // sw       $zero, 0x96C($v0)
        c.V0 = 0x801E0000u;
        m.WriteU32(c.V0 + 2416, 0u); // sw       $zero, 0x970($v0)
        c.V0 = 0x801E0000u;
        m.WriteU32(c.V0 + 2420, 0u); // sw       $zero, 0x974($v0)
        c.V0 = 0x801E0000u;
        c.V0 = m.ReadU16(c.V0 - 5336); // lhu      $v0, -0x14D8($v0)
        c.V0 = c.V0 - 3;
        // The value is stored as 16 bits, so a source halfword below 3 wraps: 1 gives 0xFFFE.
        m.WriteU16(c.S0 + 14, (ushort)c.V0); // sh       $v0, 0xE($s0)
        c.RA = m.ReadU32(c.SP + 20); // lw       $ra, 0x14($sp) # STACK_OFF_20
        c.S0 = m.ReadU32(c.SP + 16); // lw       $s0, 0x10($sp) # STACK_OFF_16
        c.V1 = 0x801E0000u;
        m.WriteU32(c.V1 - 6996, 0u); // sw       $zero, -0x1B54($v1)
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// While 0x801E0968 is nonzero this only calls func_801D6FE0 with the same record. Otherwise it
    /// tests the mask word at 0x801DE58C: bits 0x5000 move the index, bit 0x40 starts the sequence,
    /// and bit 0x10 calls func_801D4B10. A zero mask returns at once.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D6E40(CpuContext c, IMemory m) {
        CallRing.Enter(2149412416u);
        c.SP = c.SP - 32;
        c.V1 = 0x801E0000u;
        m.WriteU32(c.SP + 20, c.S1); // sw       $s1, 0x14($sp) # STACK_OFF_20
        c.S1 = 0x801E0000u;
        c.V0 = m.ReadU32(c.S1 + 2408); // lw       $v0, 0x968($s1)
        c.V1 = m.ReadU32(c.V1 - 6772); // lw       $v1, -0x1A74($v1)
        m.WriteU32(c.SP + 16, c.S0); // sw       $s0, 0x10($sp) # STACK_OFF_16
        c.S0 = c.A0;
        if (c.V0 == 0) {
            m.WriteU32(c.SP + 24, c.RA); // sw       $ra, 0x18($sp) # STACK_OFF_24
        }
        else {
            m.WriteU32(c.SP + 24, c.RA); // sw       $ra, 0x18($sp) # STACK_OFF_24
            c.RA = 0x801D6E70u;
            func_801D6FE0(c, m);
            goto l2;
        }
        if (c.V1 == 0) {
            c.V0 = c.V1 & 20480;
        }
        else {
            // 0x5000 covers bits 0x1000 and 0x4000. Bit 0x1000 is tested first, so when both are
            // set the index moves down.
            c.V0 = c.V1 & 20480;
            if (c.V0 == 0) {
                c.V0 = c.V1 & 4096;
            }
            else {
                c.V0 = c.V1 & 4096;
                if (c.V0 != 0) {
                    c.V0 = (uint)(sbyte)m.ReadU8(c.S0 + 21); // lb       $v0, 0x15($s0)
                    c.V1 = m.ReadU8(c.S0 + 21); // lbu      $v1, 0x15($s0)
                    // Moving down, an index above 0 drops by one and index 0 wraps to count-1
                    // (count 4 gives 3).
                    if ((int)c.V0 <= 0) {
                        c.V0 = c.V1 - 1;
                    }
                    else {
                        c.V0 = c.V1 - 1;
                        m.WriteU8(c.S0 + 21, (byte)c.V0); // sb       $v0, 0x15($s0)
                        goto l0;
                    }
                    c.V0 = m.ReadU8(c.S0 + 20); // lbu      $v0, 0x14($s0)
                    c.V0 = c.V0 - 1;
                    m.WriteU8(c.S0 + 21, (byte)c.V0); // sb       $v0, 0x15($s0)
                }
                else {
                    // Moving up, an index below count-1 rises by one and otherwise wraps to 0.
                    c.V0 = m.ReadU8(c.S0 + 20); // lbu      $v0, 0x14($s0)
                    c.V1 = (uint)(sbyte)m.ReadU8(c.S0 + 21); // lb       $v1, 0x15($s0)
                    c.V0 = c.V0 - 1;
                    c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                    c.V0 = m.ReadU8(c.S0 + 21); // lbu      $v0, 0x15($s0)
                    if (c.V1 == 0) {
                        c.V0 = c.V0 + 1;
                    }
                    else {
                        c.V0 = c.V0 + 1;
                        m.WriteU8(c.S0 + 21, (byte)c.V0); // sb       $v0, 0x15($s0)
                        goto l0;
                    }
                    m.WriteU8(c.S0 + 21, 0); // sb       $zero, 0x15($s0)
                }
                l0:
                c.A0 = 6;
                goto l1;
            }
            // Bit 0x40 is tested before 0x10, so 0x40 wins when both are set.
            c.V0 = c.V1 & 64;
            if (c.V0 == 0) {
                c.V0 = c.V1 & 16;
            }
            else {
                c.V0 = c.V1 & 16;
                c.A0 = 0x40;
                c.RA = 0x801D6F00u;
                func_801CF17C(c, m);
                c.V1 = 0x801E0000u;
                // The result of func_801CF17C with A0 = 0x40 is kept at 0x801E0964. It is the A1
                // later passed to func_801D710C and func_801D791C, and 0x801E0970 is cleared for
                // the new sequence.
                m.WriteU32(c.V1 + 2404, c.V0); // sw       $v0, 0x964($v1)
                c.V0 = 0x801E0000u;
                m.WriteU32(c.V0 + 2416, 0u); // sw       $zero, 0x970($v0)
                c.V0 = (uint)(sbyte)m.ReadU8(c.S0 + 21); // lb       $v0, 0x15($s0)
                // Only at index 0 is func_801CB94C called, with A0 = A2 = 0 and A1 = 0x801CDCEC,
                // and 0x801E0974 set to 1 as the countdown that func_801D6FE0 decrements.
                if (c.V0 != 0) {
                    c.A0 = 8;
                }
                else {
                    c.A0 = 8;
                    c.A0 = 0;
                    c.A1 = 0x801D0000u;
                    c.A1 = c.A1 - 8980; // addiu      $a1, $a1, -0x2314
                    c.A2 = c.A0;
                    c.RA = 0x801D6F34u;
                    func_801CB94C(c, m);
                    c.V1 = 0x801E0000u;
                    c.V0 = 1;
                    m.WriteU32(c.V1 + 2420, c.V0); // sw       $v0, 0x974($v1)
                    c.A0 = 8;
                }
                c.V1 = 1;
                c.V0 = 0x801E0000u;
                // Setting 0x801E0968 to 1 routes later calls to func_801D6FE0, and 0x801E096C is
                // set to 1 as well.
                m.WriteU32(c.S1 + 2408, c.V1); // sw       $v1, 0x968($s1)
                m.WriteU32(c.V0 + 2412, c.V1); // sw       $v1, 0x96C($v0)
                c.RA = 0x801D6F58u;
                func_801D4480(c, m);
                // These arguments are set after func_801D4480 returns. Byte 4 of 0x801F8C50 is
                // cleared, and func_801D3A24 gets 0x801F8C50 and 0x801DEB30, the byte that
                // func_801D6FE0 requires to be at least 2.
                c.A0 = 0x80200000u;
                c.A0 = c.A0 - 29616; // addiu      $a0, $a0, -0x73B0
                c.A1 = 0x801E0000u;
                c.A1 = c.A1 - 5328; // addiu      $a1, $a1, -0x14D0
                m.WriteU8(c.A0 + 4, 0); // sb       $zero, 4($a0)
                c.RA = 0x801D6F70u;
                func_801D3A24(c, m);
                goto l2;
            }
            if (c.V0 == 0) {
                goto l2;
            }
            // For bit 0x10, func_801D4B10 gets the byte at +46 and its result goes to 0x801F75DC.
            // Then func_801D4480 runs with A0 = 11.
            c.A0 = m.ReadU8(c.S0 + 46); // lbu      $a0, 0x2E($s0)
            c.RA = 0x801D6F8Cu;
            func_801D4B10(c, m);
            c.A0 = 11;
            c.V1 = 0x801F0000u;
            m.WriteU32(c.V1 + 30172, c.V0); // sw       $v0, 0x75DC($v1)
            l1:
            c.RA = 0x801D6FA0u;
            func_801D4480(c, m);
        }
        l2:
        c.RA = m.ReadU32(c.SP + 24); // lw       $ra, 0x18($sp) # STACK_OFF_24
        c.S1 = m.ReadU32(c.SP + 20); // lw       $s1, 0x14($sp) # STACK_OFF_20
        c.S0 = m.ReadU32(c.SP + 16); // lw       $s0, 0x10($sp) # STACK_OFF_16
        c.SP = c.SP + 32;
        return;
    }

    /// <summary>
    /// Calls func_801D4880 with the caller's A0 unchanged and A1 = 1 when the signed byte at
    /// 0x801DEB24 is nonzero. Otherwise it only builds and drops its frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D6FB4(CpuContext c, IMemory m) {
        CallRing.Enter(2149412788u);
        c.V0 = 0x801E0000u;
        c.V0 = (uint)(sbyte)m.ReadU8(c.V0 - 5340); // lb       $v0, -0x14DC($v0)
        c.SP = c.SP - 24;
        if (c.V0 == 0) {
            m.WriteU32(c.SP + 16, c.RA); // sw       $ra, 0x10($sp) # STACK_OFF_16
        }
        else {
            m.WriteU32(c.SP + 16, c.RA); // sw       $ra, 0x10($sp) # STACK_OFF_16
            c.A1 = 1;
            c.RA = 0x801D6FD0u;
            func_801D4880(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16); // lw       $ra, 0x10($sp) # STACK_OFF_16
        c.SP = c.SP + 24;
        return;
    }

    /// <summary>
    /// Steps the sequence started by ptr_801D6E40. It does nothing unless the signed byte at
    /// 0x801DEB30 is at least 2 and 0x801E0968 is nonzero. The path taken then depends on the
    /// record's index byte +21 and on the words 0x801E0970 and 0x801E0974.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D6FE0(CpuContext c, IMemory m) {
        CallRing.Enter(2149412832u);
        c.V0 = 0x801E0000u;
        c.V0 = (uint)(sbyte)m.ReadU8(c.V0 - 5328); // lb       $v0, -0x14D0($v0)
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 16, c.S0); // sw       $s0, 0x10($sp) # STACK_OFF_16
        c.S0 = c.A0;
        m.WriteU32(c.SP + 24, c.RA); // sw       $ra, 0x18($sp) # STACK_OFF_24
        c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
        if (c.V0 != 0) {
            m.WriteU32(c.SP + 20, c.S1); // sw       $s1, 0x14($sp) # STACK_OFF_20
        }
        else {
            m.WriteU32(c.SP + 20, c.S1); // sw       $s1, 0x14($sp) # STACK_OFF_20
            c.V0 = 0x801E0000u;
            c.V0 = m.ReadU32(c.V0 + 2408); // lw       $v0, 0x968($v0)
            if (c.V0 != 0) {
                // At index 0, while 0x801E0974 is nonzero it is decremented and func_801D7AF4 gets
                // 80. Once it is 0, func_801D710C gets the record and 0x801E0964. Starting from 1,
                // the first call decrements and the second calls func_801D710C.
                c.V1 = (uint)(sbyte)m.ReadU8(c.S0 + 21); // lb       $v1, 0x15($s0)
                if (c.V1 != 0) {
                    c.V0 = 1;
                }
                else {
                    c.V0 = 1;
                    c.V1 = 0x801E0000u;
                    c.V0 = m.ReadU32(c.V1 + 2420); // lw       $v0, 0x974($v1)
                    if (c.V0 == 0) {
                        c.V0 = c.V0 - 1;
                    }
                    else {
                        c.V0 = c.V0 - 1;
                        m.WriteU32(c.V1 + 2420, c.V0); // sw       $v0, 0x974($v1)
                        c.A0 = 80;
                        goto l0;
                    }
                    c.V0 = 0x801E0000u;
                    c.A1 = m.ReadU32(c.V0 + 2404); // lw       $a1, 0x964($v0)
                    c.A0 = c.S0;
                    c.RA = 0x801D7058u;
                    func_801D710C(c, m);
                    goto l1;
                }
                // At index 1 with 0x801E0970 equal to 1, func_801D710C runs first. Other indexes
                // skip it.
                if (c.V1 != c.V0) {
                    c.V0 = 0x801E0000u;
                }
                else {
                    c.V0 = 0x801E0000u;
                    c.V0 = 0x801E0000u;
                    c.V0 = m.ReadU32(c.V0 + 2416); // lw       $v0, 0x970($v0)
                    if (c.V0 != c.V1) {
                        c.V0 = 0x801E0000u;
                    }
                    else {
                        c.V0 = 0x801E0000u;
                        c.V0 = 0x801E0000u;
                        c.A1 = m.ReadU32(c.V0 + 2404); // lw       $a1, 0x964($v0)
                        c.A0 = c.S0;
                        c.RA = 0x801D708Cu;
                        func_801D710C(c, m);
                        c.V0 = 0x801E0000u;
                    }
                }
                // 0x801E0968 is reread after the possible call to func_801D710C rather than
                // reusing the earlier value.
                c.V0 = m.ReadU32(c.V0 + 2408); // lw       $v0, 0x968($v0)
                if (c.V0 == 0) {
                    c.V0 = 1;
                    goto l1;
                }
                c.V0 = 1;
                // Only index 1 with 0x801E0968 set and 0x801E0970 zero goes on. Then 178 goes to
                // 0x801DE4A8 and the index to 0x801DE4A4 before func_801D791C runs with the record
                // and 0x801E0964.
                c.A2 = (uint)(sbyte)m.ReadU8(c.S0 + 21); // lb       $a2, 0x15($s0)
                if (c.A2 != c.V0) {
                    c.S1 = 0x801E0000u;
                    goto l1;
                }
                c.S1 = 0x801E0000u;
                c.V0 = m.ReadU32(c.S1 + 2416); // lw       $v0, 0x970($s1)
                if (c.V0 != 0) {
                    c.A0 = c.S0;
                    goto l1;
                }
                c.A0 = c.S0;
                c.V0 = 0x801E0000u;
                c.V1 = 0x801E0000u;
                c.A1 = m.ReadU32(c.V0 + 2404); // lw       $a1, 0x964($v0)
                c.V0 = 178;
                c.S0 = 0x801E0000u;
                m.WriteU32(c.V1 - 7000, c.V0); // sw       $v0, -0x1B58($v1)
                m.WriteU32(c.S0 - 7004, c.A2); // sw       $a2, -0x1B5C($s0)
                c.RA = 0x801D70E0u;
                func_801D791C(c, m);
                // The result is stored in 0x801E0970 either way. When it is nonzero, 0x801DE4A4 is
                // cleared and func_801D7AF4 gets 79. A result of 1 sends the next call at index 1
                // to func_801D710C.
                if (c.V0 == 0) {
                    m.WriteU32(c.S1 + 2416, c.V0); // sw       $v0, 0x970($s1)
                    goto l1;
                }
                m.WriteU32(c.S1 + 2416, c.V0); // sw       $v0, 0x970($s1)
                m.WriteU32(c.S0 - 7004, 0u); // sw       $zero, -0x1B5C($s0)
                c.A0 = 79;
                l0:
                c.RA = 0x801D70F8u;
                func_801D7AF4(c, m);
            }
        }
        l1:
        c.RA = m.ReadU32(c.SP + 24); // lw       $ra, 0x18($sp) # STACK_OFF_24
        c.S1 = m.ReadU32(c.SP + 20); // lw       $s1, 0x14($sp) # STACK_OFF_20
        c.S0 = m.ReadU32(c.SP + 16); // lw       $s0, 0x10($sp) # STACK_OFF_16
        c.SP = c.SP + 32;
        return;
    }
}
