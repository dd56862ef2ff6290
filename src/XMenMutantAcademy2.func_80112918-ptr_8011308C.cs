using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // 0x80112918
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112918(CpuContext c, IMemory m)
    {
        // Spawns up to two effects for player A0, using ids A1 and A2. An id equal to -1 skips its
        // block. Both blocks are the same apart from the id, and both use the x offset in S3 and
        // the direction in S2.
        CallRing.Enter(0x80112918u);
        // The 0x38-byte frame holds S0-S5 and RA at 0x18-0x30. The words at 0x10 and 0x14 carry
        // the fifth and sixth arguments to func_8007FB10.
        c.SP -= 0x38;
        m.WriteU32(c.SP + 0x1C, c.S1);                     // sw    $s1, 0x1C($sp)
        c.S1 = c.A0;                                       // or    $s1, $a0, $zero
        // A1 is moved to A3 because A1 is reloaded with the scratch address before the call.
        c.A3 = c.A1;                                       // or    $a3, $a1, $zero
        c.A0 = (0x800B0000u) - (0x2CD0);                   // lui/addiu
        c.V0 = c.S1 + 0x1;                                 // addiu $v0, $s1, 0x1

        // Record address is 0x800AD330 + (player+1) * 0x654. The shifts build 7, 27, 405 and then
        // 1620 = 0x654 times the index. Player 0 lands at 0x800AD984, player 1 at 0x800ADFD8.
        c.V1 = c.V0 << 3;                                  // sll   $v1, $v0, 3
        c.V1 = c.V1 - c.V0;                                // subu  $v1, $v1, $v0
        c.V1 = c.V1 << 2;                                  // sll   $v1, $v1, 2
        c.V1 = c.V1 - c.V0;                                // subu  $v1, $v1, $v0
        c.V0 = c.V1 << 4;                                  // sll   $v0, $v1, 4
        c.V0 = c.V0 - c.V1;                                // subu  $v0, $v0, $v1
        c.V0 = c.V0 << 2;                                  // sll   $v0, $v0, 2
        c.V0 = c.V0 + c.A0;                                // addu  $v0, $v0, $a0
        m.WriteU32(c.SP + 0x30, c.RA);                     // sw    $ra, 0x30($sp)
        m.WriteU32(c.SP + 0x2C, c.S5);                     // sw    $s5, 0x2C($sp)
        m.WriteU32(c.SP + 0x28, c.S4);                     // sw    $s4, 0x28($sp)
        m.WriteU32(c.SP + 0x24, c.S3);                     // sw    $s3, 0x24($sp)
        m.WriteU32(c.SP + 0x20, c.S2);                     // sw    $s2, 0x20($sp)
        m.WriteU32(c.SP + 0x18, c.S0);                     // sw    $s0, 0x18($sp)
        c.V0 = m.ReadU16(c.V0 + 0x10);                     // lhu   $v0, 0x10($v0)
        c.V0 = c.V0 & 0xFFF;                               // andi  $v0, $v0, 0xFFF
        c.V0 = c.V0 - 0x800;                               // addiu $v0, $v0, -0x800
        // A2 is kept in S5 because the first block overwrites A2 before the second id is needed.
        c.S5 = c.A2;                                       // or    $s5, $a2, $zero
        // The sign of (halfword & 0xFFF) - 0x800 picks the side. Above 0x800 gives an x offset of
        // +100 and a direction of +1. Below 0x800 gives -100 and -1. Exactly 0x800 sets neither,
        // so S3 and S2 keep the values they held on entry.
        if ((int)c.V0 > 0)
        {
            c.S3 = 0x64;                                   // addiu $s3, $zero, 0x64
            c.S2 = 0x1;                                    // addiu $s2, $zero, 0x1
        }
        else if ((int)c.V0 < 0)
        {
            c.S3 = 0xFFFFFF9C;                             // addiu $s3, $zero, -0x64
            c.S2 = 0xFFFFFFFF;                             // addiu $s2, $zero, -0x1
        }
        c.S4 = 0xFFFFFFFF;                                 // addiu $s4, $zero, -0x1

        c.V0 = c.S1 << 3;                                  // sll   $v0, $s1, 3
        if (c.A3 != c.S4)                                  // beq   $a3, $s4, L2
        {
            c.V0 = c.V0 - c.S1;                            // subu  $v0, $v0, $s1
            c.V0 = c.V0 << 2;                              // sll   $v0, $v0, 2
            c.V0 = c.V0 - c.S1;                            // subu  $v0, $v0, $s1
            c.V1 = c.V0 << 4;                              // sll   $v1, $v0, 4
            c.V1 = c.V1 - c.V0;                            // subu  $v1, $v1, $v0
            c.V1 = c.V1 << 2;                              // sll   $v1, $v1, 2
            // This is the same record as above, since 0x800AD984 + s1*0x654 equals 0x800AD330 +
            // (s1+1)*0x654.
            c.A0 = (0x800B0000u) - (0x267C);               // lui/addiu
            c.A0 = c.V1 + c.A0;                            // addu  $a0, $v1, $a0
            // The scratch block at 0x801138B0 goes to func_8007FB10 as its second argument. Its
            // halfwords at +8 and +0xC are read after the calls return.
            c.S0 = (0x80110000u) + (0x38B0);               // lui/addiu
            c.A1 = c.S0;                                   // or    $a1, $s0, $zero
            c.A2 = c.A3;                                   // or    $a2, $a3, $zero
            c.A3 = 0x0;                                    // or    $a3, $zero, $zero
            m.WriteU32(c.SP + 0x10, 0x0);                  // sw    $zero, 0x10($sp)
            m.WriteU32(c.SP + 0x14, 0x0);                  // sw    $zero, 0x14($sp)
            c.RA = 0x801129F0u;                            // lui/addiu
            func_8007FB10(c, m);                           // jal   0x8007FB10
            c.RA = 0x801129F8u;                            // lui/addiu
            func_8003246C(c, m);                           // jal   0x8003246C
            // Arguments to func_8005E164 are built here. A0 is scratch x (+8) plus S3, and A1 is
            // -30. A2 is scratch +0xC plus the low five bits of func_8003246C's result minus 16,
            // so the added term runs -16..+15. A3 is S2.
            c.A1 = 0xFFFFFFE2;                             // addiu $a1, $zero, -0x1E
            c.A3 = c.S2;                                   // or    $a3, $s2, $zero
            c.V0 = c.V0 & 0x1F;                            // andi  $v0, $v0, 0x1F
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);       // lh    $a0, 0x8($s0)
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);      // lh    $a2, 0xC($s0)
            c.A0 = c.A0 + c.S3;                            // addu  $a0, $a0, $s3
            c.A2 = c.A2 + c.V0;                            // addu  $a2, $a2, $v0
            c.A2 = c.A2 - 0x10;                            // addiu $a2, $a2, -0x10
            c.RA = 0x80112A1Cu;                            // lui/addiu
            func_8005E164(c, m);                           // jal   0x8005E164
            c.V0 = 0x800B0000u;                            // lui   $v0, 0x800B
            // The word at 0x800AB1A8 indexes 64-byte entries at 0x800AF2E8, and -1 leaves them
            // untouched. For example, index 2 writes 100 at 0x800AF368 + 0x26, +0x28 and +0x2A.
            c.V1 = m.ReadU32(c.V0 - 0x4E58);               // lw    $v1, -0x4E58($v0)
            if (c.V1 != c.S4)                              // beq   $v1, $s4, L2
            {
                c.V0 = c.V0 - 0xD18;                       // addiu $v0, $v0, -0xD18
                c.V1 = c.V1 << 6;                          // sll   $v1, $v1, 6
                c.V1 = c.V1 + c.V0;                        // addu  $v1, $v1, $v0
                c.V0 = 0x64;                               // addiu $v0, $zero, 0x64
                m.WriteU16(c.V1 + 0x26, (ushort)c.V0);     // sh    $v0, 0x26($v1)
                m.WriteU16(c.V1 + 0x28, (ushort)c.V0);     // sh    $v0, 0x28($v1)
                m.WriteU16(c.V1 + 0x2A, (ushort)c.V0);     // sh    $v0, 0x2A($v1)
            }
        }
        // S4 is set to -1 again before the second sentinel test.
        c.S4 = 0xFFFFFFFF;                                 // addiu $s4, $zero, -0x1
        c.V0 = c.S1 << 3;                                  // sll   $v0, $s1, 3
        if (c.S5 != c.S4)                                  // beq   $s5, $s4, L3
        {
            c.V0 = c.V0 - c.S1;                            // subu  $v0, $v0, $s1
            c.V0 = c.V0 << 2;                              // sll   $v0, $v0, 2
            c.V0 = c.V0 - c.S1;                            // subu  $v0, $v0, $s1
            c.V1 = c.V0 << 4;                              // sll   $v1, $v0, 4
            c.V1 = c.V1 - c.V0;                            // subu  $v1, $v1, $v0
            c.V1 = c.V1 << 2;                              // sll   $v1, $v1, 2
            c.A0 = (0x800B0000u) - (0x267C);               // lui/addiu
            c.A0 = c.V1 + c.A0;                            // addu  $a0, $v1, $a0
            c.S0 = (0x80110000u) + (0x38B0);               // lui/addiu
            c.A1 = c.S0;                                   // or    $a1, $s0, $zero
            c.A2 = c.S5;                                   // or    $a2, $s5, $zero
            c.A3 = 0x0;                                    // or    $a3, $zero, $zero
            m.WriteU32(c.SP + 0x10, 0x0);                  // sw    $zero, 0x10($sp)
            m.WriteU32(c.SP + 0x14, 0x0);                  // sw    $zero, 0x14($sp)
            c.RA = 0x80112A9Cu;                            // lui/addiu
            func_8007FB10(c, m);                           // jal   0x8007FB10
            c.RA = 0x80112AA4u;                            // lui/addiu
            func_8003246C(c, m);                           // jal   0x8003246C
            c.A1 = 0xFFFFFFE2;                             // addiu $a1, $zero, -0x1E
            c.A3 = c.S2;                                   // or    $a3, $s2, $zero
            c.V0 = c.V0 & 0x1F;                            // andi  $v0, $v0, 0x1F
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);       // lh    $a0, 0x8($s0)
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);      // lh    $a2, 0xC($s0)
            c.A0 = c.A0 + c.S3;                            // addu  $a0, $a0, $s3
            c.A2 = c.A2 + c.V0;                            // addu  $a2, $a2, $v0
            c.A2 = c.A2 - 0x10;                            // addiu $a2, $a2, -0x10
            c.RA = 0x80112AC8u;                            // lui/addiu
            func_8005E164(c, m);                           // jal   0x8005E164
            c.V0 = 0x800B0000u;                            // lui   $v0, 0x800B
            c.V1 = m.ReadU32(c.V0 - 0x4E58);               // lw    $v1, -0x4E58($v0)
            if (c.V1 != c.S4)                              // beq   $v1, $s4, L3
            {
                c.V0 = c.V0 - 0xD18;                       // addiu $v0, $v0, -0xD18
                c.V1 = c.V1 << 6;                          // sll   $v1, $v1, 6
                c.V1 = c.V1 + c.V0;                        // addu  $v1, $v1, $v0
                c.V0 = 0x64;                               // addiu $v0, $zero, 0x64
                m.WriteU16(c.V1 + 0x26, (ushort)c.V0);     // sh    $v0, 0x26($v1)
                m.WriteU16(c.V1 + 0x28, (ushort)c.V0);     // sh    $v0, 0x28($v1)
                m.WriteU16(c.V1 + 0x2A, (ushort)c.V0);     // sh    $v0, 0x2A($v1)
            }
        }
        c.RA = m.ReadU32(c.SP + 0x30);                     // lw    $ra, 0x30($sp)
        c.S5 = m.ReadU32(c.SP + 0x2C);                     // lw    $s5, 0x2C($sp)
        c.S4 = m.ReadU32(c.SP + 0x28);                     // lw    $s4, 0x28($sp)
        c.S3 = m.ReadU32(c.SP + 0x24);                     // lw    $s3, 0x24($sp)
        c.S2 = m.ReadU32(c.SP + 0x20);                     // lw    $s2, 0x20($sp)
        c.S1 = m.ReadU32(c.SP + 0x1C);                     // lw    $s1, 0x1C($sp)
        c.S0 = m.ReadU32(c.SP + 0x18);                     // lw    $s0, 0x18($sp)
        c.SP += 0x38;                                      // addiu $sp, $sp, 0x38
    }

    // 0x80112B1C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112B1C(CpuContext c, IMemory m)
    {
        // Takes an effect slot from func_80057280 for player A0 and resets its fields. Returns in
        // V0 the slot as a sign-extended 16-bit index, or -1 when none was given. Nothing is
        // written when there is no slot.
        CallRing.Enter(0x80112B1Cu);
        c.SP -= 0x28;                                      // addiu $sp, $sp, -0x28
        m.WriteU32(c.SP + 0x1C, c.S3);                     // sw    $s3, 0x1C($sp)
        c.S3 = c.A0;                                       // or    $s3, $a0, $zero
        m.WriteU32(c.SP + 0x20, c.RA);                     // sw    $ra, 0x20($sp)
        m.WriteU32(c.SP + 0x18, c.S2);                     // sw    $s2, 0x18($sp)
        m.WriteU32(c.SP + 0x14, c.S1);                     // sw    $s1, 0x14($sp)
        m.WriteU32(c.SP + 0x10, c.S0);                     // sw    $s0, 0x10($sp)
        c.RA = 0x80112B3Cu;                                // lui/addiu
        func_80057280(c, m);                               // jal   0x80057280
        c.V1 = c.V0;                                       // or    $v1, $v0, $zero
        c.V0 = c.V1 << 16;                                 // sll   $v0, $v1, 16
        // Only the low 16 bits count. A raw result whose low half is 0xFFFF is treated as no slot,
        // even when the upper half is not 0xFFFF.
        c.S2 = (uint)((int)c.V0 >> 16);                    // sra   $s2, $v0, 16
        c.V0 = 0xFFFFFFFF;                                 // addiu $v0, $zero, -0x1
        c.S0 = c.S2 << 1;                                  // sll   $s0, $s2, 1
        if (c.S2 != c.V0)                                  // beq   $s2, $v0, L4
        {
            // Slot stride is 0x62C. The steps give 3, 99, 395 and then 1580 times the slot, added
            // to 0x800B3288. Slot 2 lands at 0x800B3EE0.
            c.S0 = c.S0 + c.S2;                            // addu  $s0, $s0, $s2
            c.V0 = c.S0 << 5;                              // sll   $v0, $s0, 5
            c.S0 = c.S0 + c.V0;                            // addu  $s0, $s0, $v0
            c.S0 = c.S0 << 2;                              // sll   $s0, $s0, 2
            c.S0 = c.S0 - c.S2;                            // subu  $s0, $s0, $s2
            c.S0 = c.S0 << 2;                              // sll   $s0, $s0, 2
            c.V0 = 0x800B0000u;                            // lui   $v0, 0x800B
            c.V0 = c.V0 + 0x3288;                          // addiu $v0, $v0, 0x3288
            c.S0 = c.S0 + c.V0;                            // addu  $s0, $s0, $v0
            c.A0 = c.S0;                                   // or    $a0, $s0, $zero
            c.A1 = 0x0;                                    // or    $a1, $zero, $zero
            c.A2 = 0x400;                                  // ori   $a2, $zero, 0x400
            c.V0 = 0x1;                                    // addiu $v0, $zero, 0x1
            c.S1 = 0x1;                                    // addiu $s1, $zero, 0x1
            c.A3 = 0x800B0000u;                            // lui   $a3, 0x800B
            c.A3 = c.A3 - 0x2CD0;                          // addiu $a3, $a3, -0x2CD0
            m.WriteU8(c.S0 + 0x5EC, (byte)c.V0);           // sb    $v0, 0x5EC($s0)
            m.WriteU8(c.S0 + 0x5ED, (byte)c.V0);           // sb    $v0, 0x5ED($s0)
            c.V0 = c.S3 + 0x1;                             // addiu $v0, $s3, 0x1
            // 0x5F0 keeps the low 16 bits of func_80057280's raw result. Both per-frame handlers
            // pass it to func_800573E8 when the effect ends.
            m.WriteU16(c.S0 + 0x5F0, (ushort)c.V1);        // sh    $v1, 0x5F0($s0)
            c.V1 = c.V0 << 3;                              // sll   $v1, $v0, 3
            c.V1 = c.V1 - c.V0;                            // subu  $v1, $v1, $v0
            c.V1 = c.V1 << 2;                              // sll   $v1, $v1, 2
            c.V1 = c.V1 - c.V0;                            // subu  $v1, $v1, $v0
            c.V0 = c.V1 << 4;                              // sll   $v0, $v1, 4
            c.V0 = c.V0 - c.V1;                            // subu  $v0, $v0, $v1
            c.V0 = c.V0 << 2;                              // sll   $v0, $v0, 2
            c.V0 = c.V0 + c.A3;                            // addu  $v0, $v0, $a3
            // 0x5EE starts at zero. The handlers call func_800566F8 only while it is zero, and
            // ptr_8011308C compares it against 0x5E6.
            m.WriteU16(c.S0 + 0x5EE, (ushort)0x0);         // sh    $zero, 0x5EE($s0)
            m.WriteU16(c.S0 + 0x0, (ushort)c.S1);          // sh    $s1, 0x0($s0)
            m.WriteU16(c.S0 + 0x4B8, (ushort)c.S1);        // sh    $s1, 0x4B8($s0)
            m.WriteU8(c.S0 + 0x620, (byte)0x0);            // sb    $zero, 0x620($s0)
            m.WriteU16(c.S0 + 0x5F2, (ushort)c.S3);        // sh    $s3, 0x5F2($s0)
            // 0x5FC copies halfword +0x34 of the player's record, found with the same (player+1) *
            // 0x654 indexing.
            c.V0 = (uint)m.ReadU16(c.V0 + 0x34);           // lhu   $v0, 0x34($v0)
            c.A3 = c.A1;                                   // or    $a3, $a1, $zero
            m.WriteU16(c.S0 + 0x5FC, (ushort)c.V0);        // sh    $v0, 0x5FC($s0)
            c.RA = 0x80112BE8u;                            // lui/addiu
            // Each of these two calls runs twice with identical arguments, in this order.
            // func_800584E4 gets (slot, 0, 0x400, 0) and func_800584F4 gets (slot, 0x1000, 0x1000,
            // 0x1000).
            func_800584E4(c, m);                           // jal   0x800584E4
            c.A0 = c.S0;                                   // or    $a0, $s0, $zero
            c.A1 = 0x1000;                                 // ori   $a1, $zero, 0x1000
            c.A2 = c.A1;                                   // or    $a2, $a1, $zero
            c.A3 = c.A1;                                   // or    $a3, $a1, $zero
            c.RA = 0x80112BFCu;                            // lui/addiu
            func_800584F4(c, m);                           // jal   0x800584F4
            c.A0 = c.S0;                                   // or    $a0, $s0, $zero
            c.A1 = 0x0;                                    // or    $a1, $zero, $zero
            c.A2 = 0x400;                                  // ori   $a2, $zero, 0x400
            c.A3 = c.A1;                                   // or    $a3, $a1, $zero
            c.RA = 0x80112C10u;                            // lui/addiu
            func_800584E4(c, m);                           // jal   0x800584E4
            c.A0 = c.S0;                                   // or    $a0, $s0, $zero
            c.A1 = 0x1000;                                 // ori   $a1, $zero, 0x1000
            c.A2 = c.A1;                                   // or    $a2, $a1, $zero
            c.A3 = c.A1;                                   // or    $a3, $a1, $zero
            c.RA = 0x80112C24u;                            // lui/addiu
            func_800584F4(c, m);                           // jal   0x800584F4
            c.V0 = 0x800E0000u;                            // lui   $v0, 0x800E
            c.A0 = m.ReadU32(c.V0 - 0x24D8);               // lw    $a0, -0x24D8($v0)
            // V0 returns the sign-extended slot. On the path with no slot it still holds the -1
            // set above.
            c.V0 = c.S2;                                   // or    $v0, $s2, $zero
            c.V1 = 0x80;                                   // ori   $v1, $zero, 0x80
            m.WriteU16(c.S0 + 0x4C8, (ushort)0x0);         // sh    $zero, 0x4C8($s0)
            m.WriteU16(c.S0 + 0x4CA, (ushort)0x0);         // sh    $zero, 0x4CA($s0)
            m.WriteU16(c.S0 + 0x4CC, (ushort)0x0);         // sh    $zero, 0x4CC($s0)
            m.WriteU16(c.S0 + 0x4DA, (ushort)0x0);         // sh    $zero, 0x4DA($s0)
            m.WriteU16(c.S0 + 0x4DC, (ushort)0x0);         // sh    $zero, 0x4DC($s0)
            m.WriteU16(c.S0 + 0x4DE, (ushort)0x0);         // sh    $zero, 0x4DE($s0)
            m.WriteU16(c.S0 + 0x4CE, (ushort)0x0);         // sh    $zero, 0x4CE($s0)
            m.WriteU16(c.S0 + 0x4D0, (ushort)0x0);         // sh    $zero, 0x4D0($s0)
            m.WriteU16(c.S0 + 0x4D2, (ushort)0x0);         // sh    $zero, 0x4D2($s0)
            m.WriteU16(c.S0 + 0x4D4, (ushort)0x0);         // sh    $zero, 0x4D4($s0)
            m.WriteU16(c.S0 + 0x4D6, (ushort)0x0);         // sh    $zero, 0x4D6($s0)
            m.WriteU16(c.S0 + 0x4D8, (ushort)0x0);         // sh    $zero, 0x4D8($s0)
            m.WriteU8(c.S0 + 0x4C1, (byte)0x0);            // sb    $zero, 0x4C1($s0)
            m.WriteU8(c.S0 + 0x4C0, (byte)0x0);            // sb    $zero, 0x4C0($s0)
            m.WriteU8(c.S0 + 0x4C3, (byte)0x0);            // sb    $zero, 0x4C3($s0)
            m.WriteU8(c.S0 + 0x4C2, (byte)0x0);            // sb    $zero, 0x4C2($s0)
            m.WriteU8(c.S0 + 0x4C6, (byte)0x0);            // sb    $zero, 0x4C6($s0)
            m.WriteU8(c.S0 + 0x4E0, (byte)0x0);            // sb    $zero, 0x4E0($s0)
            // The three halfwords 0x4E2, 0x4E4 and 0x4E6 are each set to 0x80.
            m.WriteU16(c.S0 + 0x4E2, (ushort)c.V1);        // sh    $v1, 0x4E2($s0)
            m.WriteU16(c.S0 + 0x4E4, (ushort)c.V1);        // sh    $v1, 0x4E4($s0)
            m.WriteU16(c.S0 + 0x4E6, (ushort)c.V1);        // sh    $v1, 0x4E6($s0)
            m.WriteU8(c.S0 + 0x4E8, (byte)c.S1);           // sb    $s1, 0x4E8($s0)
            m.WriteU8(c.S0 + 0x4E9, (byte)0x0);            // sb    $zero, 0x4E9($s0)
            m.WriteU16(c.S0 + 0x4EA, (ushort)0x0);         // sh    $zero, 0x4EA($s0)
            m.WriteU8(c.S0 + 0x4ED, (byte)c.S1);           // sb    $s1, 0x4ED($s0)
            // The word at 0x800DDB28 indexes 44-byte entries at 0x800B2BA8 (11 * 4 per step), and
            // the entry address goes to 0x4BC. Index 3 gives 0x800B2C2C.
            c.V1 = c.A0 << 1;                              // sll   $v1, $a0, 1
            c.V1 = c.V1 + c.A0;                            // addu  $v1, $v1, $a0
            c.V1 = c.V1 << 2;                              // sll   $v1, $v1, 2
            c.V1 = c.V1 - c.A0;                            // subu  $v1, $v1, $a0
            c.V1 = c.V1 << 2;                              // sll   $v1, $v1, 2
            c.A0 = 0x800B0000u;                            // lui   $a0, 0x800B
            c.A0 = c.A0 + 0x2BA8;                          // addiu $a0, $a0, 0x2BA8
            c.V1 = c.V1 + c.A0;                            // addu  $v1, $v1, $a0
            m.WriteU32(c.S0 + 0x4BC, c.V1);                // sw    $v1, 0x4BC($s0)
        }
        c.RA = m.ReadU32(c.SP + 0x20);                     // lw    $ra, 0x20($sp)
        c.S3 = m.ReadU32(c.SP + 0x1C);                     // lw    $s3, 0x1C($sp)
        c.S2 = m.ReadU32(c.SP + 0x18);                     // lw    $s2, 0x18($sp)
        c.S1 = m.ReadU32(c.SP + 0x14);                     // lw    $s1, 0x14($sp)
        c.S0 = m.ReadU32(c.SP + 0x10);                     // lw    $s0, 0x10($sp)
        c.SP += 0x28;                                      // addiu $sp, $sp, 0x28
    }

    // 0x80112CD8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112CD8(CpuContext c, IMemory m)
    {
        // Spawns a moving effect for player A0. A1 multiplies the func_80111F20 result to give the
        // x step, A2 is the y step, and A3 is stored at 0x5EA. The effect is run each frame by
        // ptr_80112E78.
        CallRing.Enter(0x80112CD8u);
        c.SP -= 0x38;                                      // addiu $sp, $sp, -0x38
        m.WriteU32(c.SP + 0x18, c.S0);                     // sw    $s0, 0x18($sp)
        c.S0 = c.A0;                                       // or    $s0, $a0, $zero
        m.WriteU32(c.SP + 0x2C, c.S5);                     // sw    $s5, 0x2C($sp)
        c.S5 = c.A1;                                       // or    $s5, $a1, $zero
        m.WriteU32(c.SP + 0x28, c.S4);                     // sw    $s4, 0x28($sp)
        c.S4 = c.A2;                                       // or    $s4, $a2, $zero
        m.WriteU32(c.SP + 0x24, c.S3);                     // sw    $s3, 0x24($sp)
        c.S3 = c.A3;                                       // or    $s3, $a3, $zero
        m.WriteU32(c.SP + 0x30, c.RA);                     // sw    $ra, 0x30($sp)
        m.WriteU32(c.SP + 0x20, c.S2);                     // sw    $s2, 0x20($sp)
        m.WriteU32(c.SP + 0x1C, c.S1);                     // sw    $s1, 0x1C($sp)
        c.RA = 0x80112D0Cu;                                // lui/addiu
        func_80112B1C(c, m);                               // jal   0x80112B1C
        // The slot is taken as signed 16 bits, and -1 means nothing was spawned. The offset
        // defaults to +50.
        c.V0 = c.V0 << 16;                                 // sll   $v0, $v0, 16
        c.V1 = (uint)((int)c.V0 >> 16);                    // sra   $v1, $v0, 16
        c.V0 = 0xFFFFFFFF;                                 // addiu $v0, $zero, -0x1
        c.A3 = 0x32;                                       // addiu $a3, $zero, 0x32
        if (c.V1 != c.V0)                                  // beq   $v1, $v0, L5
        {
            c.A0 = c.V1 << 1;                              // sll   $a0, $v1, 1
            c.A0 = c.A0 + c.V1;                            // addu  $a0, $a0, $v1
            c.V0 = c.A0 << 5;                              // sll   $v0, $a0, 5
            c.A0 = c.A0 + c.V0;                            // addu  $a0, $a0, $v0
            c.A0 = c.A0 << 2;                              // sll   $a0, $a0, 2
            c.A0 = c.A0 - c.V1;                            // subu  $a0, $a0, $v1
            c.A0 = c.A0 << 2;                              // sll   $a0, $a0, 2
            c.A1 = 0x800B0000u;                            // lui   $a1, 0x800B
            c.A1 = c.A1 + 0x3288;                          // addiu $a1, $a1, 0x3288
            c.V0 = 0x800B0000u;                            // lui   $v0, 0x800B
            c.A2 = c.V0 - 0x2CD0;                          // addiu $a2, $v0, -0x2CD0
            c.V0 = c.S0 + 0x1;                             // addiu $v0, $s0, 0x1
            c.V1 = c.V0 << 3;                              // sll   $v1, $v0, 3
            c.V1 = c.V1 - c.V0;                            // subu  $v1, $v1, $v0
            c.V1 = c.V1 << 2;                              // sll   $v1, $v1, 2
            c.V1 = c.V1 - c.V0;                            // subu  $v1, $v1, $v0
            c.V0 = c.V1 << 4;                              // sll   $v0, $v1, 4
            c.V0 = c.V0 - c.V1;                            // subu  $v0, $v0, $v1
            c.V0 = c.V0 << 2;                              // sll   $v0, $v0, 2
            c.V0 = c.V0 + c.A2;                            // addu  $v0, $v0, $a2
            c.V0 = m.ReadU8(c.V0 + 0x6);                   // lbu   $v0, 0x6($v0)
            c.S2 = c.A0 + c.A1;                            // addu  $s2, $a0, $a1
            // A nonzero byte at +6 of the player's record flips the offset to -50.
            if (c.V0 != 0x0)                               // beqz  $v0, L6
            {
                c.A3 = 0xFFFFFFCE;                         // addiu $a3, $zero, -0x32
            }

            c.V0 = c.S0 << 3;                              // sll   $v0, $s0, 3
            c.V0 = c.V0 - c.S0;                            // subu  $v0, $v0, $s0
            c.V0 = c.V0 << 2;                              // sll   $v0, $v0, 2
            c.V0 = c.V0 - c.S0;                            // subu  $v0, $v0, $s0
            c.A0 = c.V0 << 4;                              // sll   $a0, $v0, 4
            c.A0 = c.A0 - c.V0;                            // subu  $a0, $a0, $v0
            c.A0 = c.A0 << 2;                              // sll   $a0, $a0, 2
            // Uses the player's own record: 0x800AD330 + 0x654 + s0*0x654.
            c.V0 = c.A2 + 0x654;                           // addiu $v0, $a2, 0x654
            c.A0 = c.A0 + c.V0;                            // addu  $a0, $a0, $v0
            c.S1 = (0x80110000u) + (0x38B0);               // lui/addiu
            c.A1 = c.S1;                                   // or    $a1, $s1, $zero
            // The fifth argument is -0x41 and the sixth is 0. A2 comes from word +0x38 of the
            // player's 0x50-byte entry at 0x800D61F0, which for player 1 is 0x800D6240.
            c.V0 = 0xFFFFFFBF;                             // addiu $v0, $zero, -0x41
            c.V1 = 0x800D0000u;                            // lui   $v1, 0x800D
            c.V1 = c.V1 + 0x61F0;                          // addiu $v1, $v1, 0x61F0
            m.WriteU32(c.SP + 0x10, c.V0);                 // sw    $v0, 0x10($sp)
            c.V0 = c.S0 << 2;                              // sll   $v0, $s0, 2
            c.V0 = c.V0 + c.S0;                            // addu  $v0, $v0, $s0
            c.V0 = c.V0 << 4;                              // sll   $v0, $v0, 4
            c.V0 = c.V0 + c.V1;                            // addu  $v0, $v0, $v1
            // The 16-bit sign extension leaves ±50 unchanged.
            c.A3 = c.A3 << 16;                             // sll   $a3, $a3, 16
            m.WriteU32(c.SP + 0x14, 0x0);                  // sw    $zero, 0x14($sp)
            c.A2 = m.ReadU32(c.V0 + 0x38);                 // lw    $a2, 0x38($v0)
            c.A3 = (uint)((int)c.A3 >> 16);                // sra   $a3, $a3, 16
            c.RA = 0x80112DE8u;                            // lui/addiu
            func_8007FB10(c, m);                           // jal   0x8007FB10
            c.A0 = c.S0;                                   // or    $a0, $s0, $zero
            c.V0 = (0x80110000u) + (0x2E78);               // lui/addiu
            m.WriteU32(c.S2 + 0x5F8, c.V0);                // sw    $v0, 0x5F8($s2)
            c.RA = 0x80112DFCu;                            // lui/addiu
            func_80111F20(c, m);                           // jal   0x80111F20
            // The func_80111F20 result is used as a signed 16-bit value.
            c.S0 = c.V0 << 16;                             // sll   $s0, $v0, 16
            c.S0 = (uint)((int)c.S0 >> 16);                // sra   $s0, $s0, 16
            // Only LO is used; HI is filled but not read here. For example, A1 = 3 and a result of
            // -2 give LO 0xFFFFFFFA, so the x step stored at 0x5E6 is 0xFFFA.
            long product = (long)(int)c.S5 * (long)(int)c.S0; // mult  $s5, $s0
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.A0 = c.S2;                                   // or    $a0, $s2, $zero
            c.A2 = (uint)m.ReadU16(c.S1 + 10);             // lhu   $a2, 0xA($s1)
            c.A3 = (uint)(short)m.ReadU16(c.S1 + 12);      // lh    $a3, 0xC($s1)
            c.A1 = (uint)m.ReadU16(c.S1 + 8);              // lhu   $a1, 0x8($s1)
            // y is halfword +0xA minus A2, truncated to signed 16 bits. For example, 0x40 - 0x50
            // gives 0xFFF0, which is -16.
            c.A2 = c.A2 - c.S4;                            // subu  $a2, $a2, $s4
            c.A2 = c.A2 << 16;                             // sll   $a2, $a2, 16
            c.A2 = (uint)((int)c.A2 >> 16);                // sra   $a2, $a2, 16
            c.S0 = c.LO;
            // x starts exactly one x step behind the scratch x, and y one y step behind the
            // scratch y. For example, with a step of -6 and a scratch x of 0x100, x is 0x106.
            c.A1 = c.A1 - c.S0;                            // subu  $a1, $a1, $s0
            c.A1 = c.A1 << 16;                             // sll   $a1, $a1, 16
            c.A1 = (uint)((int)c.A1 >> 16);                // sra   $a1, $a1, 16
            c.RA = 0x80112E38u;                            // lui/addiu
            func_800584D4(c, m);                           // jal   0x800584D4
            // Start scale is 0x1400. ptr_80112E78 lowers 0x4D6 and 0x4D8 by 0x100 per frame:
            // 0x1300, 0x1200, 0x1100, 0x1000. It then holds, so the shrink takes four frames. It
            // never touches 0x4D4, which stays at 0x1400.
            c.V0 = 0x1400;                                 // ori   $v0, $zero, 0x1400
            m.WriteU16(c.S2 + 0x5E6, (ushort)c.S0);        // sh    $s0, 0x5E6($s2)
            m.WriteU16(c.S2 + 0x5E8, (ushort)c.S4);        // sh    $s4, 0x5E8($s2)
            m.WriteU16(c.S2 + 0x5EA, (ushort)c.S3);        // sh    $s3, 0x5EA($s2)
            m.WriteU16(c.S2 + 0x4D4, (ushort)c.V0);        // sh    $v0, 0x4D4($s2)
            m.WriteU16(c.S2 + 0x4D6, (ushort)c.V0);        // sh    $v0, 0x4D6($s2)
            m.WriteU16(c.S2 + 0x4D8, (ushort)c.V0);        // sh    $v0, 0x4D8($s2)
        }
        c.RA = m.ReadU32(c.SP + 0x30);                     // lw    $ra, 0x30($sp)
        c.S5 = m.ReadU32(c.SP + 0x2C);                     // lw    $s5, 0x2C($sp)
        c.S4 = m.ReadU32(c.SP + 0x28);                     // lw    $s4, 0x28($sp)
        c.S3 = m.ReadU32(c.SP + 0x24);                     // lw    $s3, 0x24($sp)
        c.S2 = m.ReadU32(c.SP + 0x20);                     // lw    $s2, 0x20($sp)
        c.S1 = m.ReadU32(c.SP + 0x1C);                     // lw    $s1, 0x1C($sp)
        c.S0 = m.ReadU32(c.SP + 0x18);                     // lw    $s0, 0x18($sp)
        c.SP += 0x38;                                      // addiu $sp, $sp, 0x38
    }

    // 0x80112E78
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112E78(CpuContext c, IMemory m)
    {
        // Per-frame handler for effects from func_80112CD8, with A0 the effect slot. It adds the
        // stored steps to 0x5D4 and 0x5D6 and shrinks two scale fields toward 0x1000. Once x
        // leaves the current bounds entry, it hands the slot id to func_800573E8.
        CallRing.Enter(0x80112E78u);
        c.SP -= 0x18;                                      // addiu $sp, $sp, -0x18
        m.WriteU32(c.SP + 0x10, c.S0);                     // sw    $s0, 0x10($sp)
        c.S0 = c.A0;                                       // or    $s0, $a0, $zero
        m.WriteU32(c.SP + 0x14, c.RA);                     // sw    $ra, 0x14($sp)
        c.V0 = m.ReadU16(c.S0 + 0x5EE);                    // lhu   $v0, 0x5EE($s0)
        // func_800566F8(slot, 0) runs only while 0x5EE is zero.
        if (c.V0 == 0x0)                                   // bnez  $v0, L7
        {
            c.A1 = 0x0;                                    // or    $a1, $zero, $zero
            c.RA = 0x80112EA0u;                            // lui/addiu
            func_800566F8(c, m);                           // jal   0x800566F8
        }
        c.V1 = (uint)m.ReadU16(c.S0 + 0x5D4);              // lhu   $v1, 0x5D4($s0)
        c.A0 = (uint)m.ReadU16(c.S0 + 0x5E6);              // lhu   $a0, 0x5E6($s0)
        c.V0 = 0xFFFFFFFF;                                 // addiu $v0, $zero, -0x1
        // 0x0 is set to 0xFFFF and 0x5ED to 1 on every frame, whatever their earlier values.
        m.WriteU16(c.S0 + 0x0, (ushort)c.V0);              // sh    $v0, 0x0($s0)
        c.V0 = 0x1;                                        // addiu $v0, $zero, 0x1
        m.WriteU8(c.S0 + 0x5ED, (byte)c.V0);               // sb    $v0, 0x5ED($s0)
        // The byte at 0x4C1 cycles with period 20. It is stored incremented first, and a value of
        // 20 is then reset to 0, so it runs 0..19.
        c.V0 = (uint)m.ReadU8(c.S0 + 0x4C1);               // lbu   $v0, 0x4C1($s0)
        // x at 0x5D4 gains the step at 0x5E6, and y at 0x5D6 gains the step at 0x5E8. Both wrap at
        // 16 bits.
        c.V1 = c.V1 + c.A0;                                // addu  $v1, $v1, $a0
        c.V0 = c.V0 + 0x1;                                 // addiu $v0, $v0, 0x1
        m.WriteU8(c.S0 + 0x4C1, (byte)c.V0);               // sb    $v0, 0x4C1($s0)
        c.V0 = c.V0 & 0xFF;                                // andi  $v0, $v0, 0xFF
        m.WriteU16(c.S0 + 0x5D4, (ushort)c.V1);            // sh    $v1, 0x5D4($s0)
        c.V1 = (uint)m.ReadU16(c.S0 + 0x5D6);              // lhu   $v1, 0x5D6($s0)
        c.A0 = (uint)m.ReadU16(c.S0 + 0x5E8);              // lhu   $a0, 0x5E8($s0)
        c.V0 = (uint)(c.V0 < 0x14 ? 1 : 0);                // sltiu $v0, $v0, 0x14
        c.V1 = c.V1 + c.A0;                                // addu  $v1, $v1, $a0
        m.WriteU16(c.S0 + 0x5D6, (ushort)c.V1);            // sh    $v1, 0x5D6($s0)
        if (c.V0 == 0x0)                                   // bnez  $v0, L8
        {
            m.WriteU8(c.S0 + 0x4C1, (byte)0x0);            // sb    $zero, 0x4C1($s0)
        }
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x4D8);       // lh    $v0, 0x4D8($s0)
        c.V1 = (uint)m.ReadU16(c.S0 + 0x4D8);              // lhu   $v1, 0x4D8($s0)
        // A field is kept when its signed value is at most 0x1000 (4096). Values with the top bit
        // set read as negative and are also kept, so only 0x1001..0x7FFF shrink.
        c.V0 = (uint)((int)c.V0 < 4097 ? 1 : 0);           // slti  $v0, $v0, 0x1001
        bool keepScale = c.V0 != 0x0;                      // bnez  $v0, L9
        c.V0 = c.V1 - 0x100;                               // addiu $v0, $v1, -0x100
        if (!keepScale)
        {
            m.WriteU16(c.S0 + 0x4D8, (ushort)c.V0);        // sh    $v0, 0x4D8($s0)
        }
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x4D6);       // lh    $v0, 0x4D6($s0)
        c.V1 = (uint)m.ReadU16(c.S0 + 0x4D6);              // lhu   $v1, 0x4D6($s0)
        c.V0 = (uint)((int)c.V0 < 4097 ? 1 : 0);           // slti  $v0, $v0, 0x1001
        keepScale = c.V0 != 0x0;                           // bnez  $v0, L10
        c.V0 = c.V1 - 0x100;                               // addiu $v0, $v1, -0x100
        if (!keepScale)
        {
            m.WriteU16(c.S0 + 0x4D6, (ushort)c.V0);        // sh    $v0, 0x4D6($s0)
        }
        // The word at 0x800AAFC8 picks an 8-byte entry at 0x800A1750. Halfword 0 is negated to
        // give the lower x limit, and halfword 2 is the upper limit. For an entry {0x200, 0x180},
        // the effect ends when x < -0x200 or x > 0x180. An x equal to a limit stays.
        c.V1 = (0x800A0000u);                              // lui   $v1, 0x800A
        c.V0 = 0x800B0000u;                                // lui   $v0, 0x800B
        c.V0 = m.ReadU32(c.V0 - 0x5038);                   // lw    $v0, -0x5038($v0)
        c.V1 = c.V1 + 0x1750;                              // addiu $v1, $v1, 0x1750
        c.V0 = c.V0 << 3;                                  // sll   $v0, $v0, 3
        c.A0 = c.V0 + c.V1;                                // addu  $a0, $v0, $v1
        c.V0 = (uint)(short)m.ReadU16(c.A0);               // lh    $v0, 0x0($a0)
        // x is read after this frame's advance, so the test uses the new position.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x5D4);       // lh    $v1, 0x5D4($s0)
        c.V0 = 0x0 - c.V0;                                 // subu  $v0, $zero, $v0
        c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);      // slt   $v0, $v1, $v0
        // The upper-limit test runs only when x is not below the lower limit.
        if (c.V0 == 0x0)                                   // beqz  $v0, L11
        {
            c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x2);     // lh    $v0, 0x2($a0)
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);  // slt   $v0, $v0, $v1
        }
        if (c.V0 != 0x0)                                   // beqz  $v0, L12
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0);   // lh    $a0, 0x5F0($s0)
            c.RA = 0x80112F6Cu;                            // lui/addiu
            func_800573E8(c, m);                           // jal   0x800573E8
        }
        c.RA = m.ReadU32(c.SP + 0x14);                     // lw    $ra, 0x14($sp)
        c.S0 = m.ReadU32(c.SP + 0x10);                     // lw    $s0, 0x10($sp)
        c.SP += 0x18;                                      // addiu $sp, $sp, 0x18
    }

    // 0x80112F7C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112F7C(CpuContext c, IMemory m)
    {
        // Spawns an effect on the opponent of player A0. A0 ^ 1 swaps 0 and 1. A1 goes to 0x5E6,
        // the value ptr_8011308C compares with 0x5EE.
        CallRing.Enter(0x80112F7Cu);
        c.SP -= 0x28;                                      // addiu $sp, $sp, -0x28
        m.WriteU32(c.SP + 0x18, c.S0);                     // sw    $s0, 0x18($sp)
        c.S0 = c.A0;                                       // or    $s0, $a0, $zero
        m.WriteU32(c.SP + 0x20, c.S2);                     // sw    $s2, 0x20($sp)
        c.S2 = c.A1;                                       // or    $s2, $a1, $zero
        m.WriteU32(c.SP + 0x24, c.RA);                     // sw    $ra, 0x24($sp)
        m.WriteU32(c.SP + 0x1C, c.S1);                     // sw    $s1, 0x1C($sp)
        c.RA = 0x80112F9Cu;                                // lui/addiu
        func_80112B1C(c, m);                               // jal   0x80112B1C
        c.V0 = c.V0 << 16;                                 // sll   $v0, $v0, 16
        c.T0 = (uint)((int)c.V0 >> 16);                    // sra   $t0, $v0, 16
        c.V0 = 0xFFFFFFFF;                                 // addiu $v0, $zero, -0x1
        c.A2 = c.S0 ^ 1;                                   // xori  $a2, $s0, 0x1
        if (c.T0 != c.V0)                                  // beq   $t0, $v0, L13
        {
            c.V0 = c.A2 << 3;                              // sll   $v0, $a2, 3
            c.V0 = c.V0 - c.A2;                            // subu  $v0, $v0, $a2
            c.V0 = c.V0 << 2;                              // sll   $v0, $v0, 2
            c.V0 = c.V0 - c.A2;                            // subu  $v0, $v0, $a2
            c.V1 = c.V0 << 4;                              // sll   $v1, $v0, 4
            c.V1 = c.V1 - c.V0;                            // subu  $v1, $v1, $v0
            c.V1 = c.V1 << 2;                              // sll   $v1, $v1, 2
            // Uses the opponent's record, 0x800AD984 + opp*0x654. A2 comes from word +0x1C of the
            // opponent's 0x50-byte entry at 0x800D61F0.
            c.A0 = (0x800B0000u) - (0x267C);               // lui/addiu
            c.A0 = c.V1 + c.A0;                            // addu  $a0, $v1, $a0
            c.S1 = (0x80110000u) + (0x38B0);               // lui/addiu
            c.A1 = c.S1;                                   // or    $a1, $s1, $zero
            c.A3 = 0x0;                                    // or    $a3, $zero, $zero
            c.V1 = 0x800D0000u;                            // lui   $v1, 0x800D
            c.V1 = c.V1 + 0x61F0;                          // addiu $v1, $v1, 0x61F0
            c.V0 = c.A2 << 2;                              // sll   $v0, $a2, 2
            c.V0 = c.V0 + c.A2;                            // addu  $v0, $v0, $a2
            c.V0 = c.V0 << 4;                              // sll   $v0, $v0, 4
            c.V0 = c.V0 + c.V1;                            // addu  $v0, $v0, $v1
            c.S0 = c.T0 << 1;                              // sll   $s0, $t0, 1
            c.S0 = c.S0 + c.T0;                            // addu  $s0, $s0, $t0
            m.WriteU32(c.SP + 0x10, 0x0);                  // sw    $zero, 0x10($sp)
            m.WriteU32(c.SP + 0x14, 0x0);                  // sw    $zero, 0x14($sp)
            c.A2 = m.ReadU32(c.V0 + 0x1C);                 // lw    $a2, 0x1C($v0)
            c.V0 = c.S0 << 5;                              // sll   $v0, $s0, 5
            c.S0 = c.S0 + c.V0;                            // addu  $s0, $s0, $v0
            c.S0 = c.S0 << 2;                              // sll   $s0, $s0, 2
            c.S0 = c.S0 - c.T0;                            // subu  $s0, $s0, $t0
            c.S0 = c.S0 << 2;                              // sll   $s0, $s0, 2
            c.V0 = 0x800B0000u;                            // lui   $v0, 0x800B
            c.V0 = c.V0 + 0x3288;                          // addiu $v0, $v0, 0x3288
            c.S0 = c.S0 + c.V0;                            // addu  $s0, $s0, $v0
            c.RA = 0x80113038u;                            // lui/addiu
            func_8007FB10(c, m);                           // jal   0x8007FB10
            // The position is copied from the scratch block with no offset.
            c.A1 = (uint)(short)m.ReadU16(c.S1 + 8);       // lh    $a1, 0x8($s1)
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 10);      // lh    $a2, 0xA($s1)
            c.A3 = (uint)(short)m.ReadU16(c.S1 + 12);      // lh    $a3, 0xC($s1)
            c.A0 = c.S0;                                   // or    $a0, $s0, $zero
            c.RA = 0x8011304Cu;                            // lui/addiu
            func_800584D4(c, m);                           // jal   0x800584D4
            c.V0 = 0x80110000u;                            // lui   $v0, 0x8011
            c.V0 = c.V0 + 0x308C;                          // addiu $v0, $v0, 0x308C
            m.WriteU32(c.S0 + 0x5F8, c.V0);                // sw    $v0, 0x5F8($s0)
            // Scale is 0x4000 on all three axes. ptr_8011308C never changes it.
            c.V0 = 0x4000;                                 // ori   $v0, $zero, 0x4000
            m.WriteU16(c.S0 + 0x5E6, (ushort)c.S2);        // sh    $s2, 0x5E6($s0)
            // Both steps are zero. ptr_8011308C does not read them.
            m.WriteU16(c.S0 + 0x5E8, (ushort)0x0);         // sh    $zero, 0x5E8($s0)
            m.WriteU16(c.S0 + 0x5EA, (ushort)0x0);         // sh    $zero, 0x5EA($s0)
            m.WriteU16(c.S0 + 0x4D4, (ushort)c.V0);        // sh    $v0, 0x4D4($s0)
            m.WriteU16(c.S0 + 0x4D6, (ushort)c.V0);        // sh    $v0, 0x4D6($s0)
            m.WriteU16(c.S0 + 0x4D8, (ushort)c.V0);        // sh    $v0, 0x4D8($s0)
        }
        c.RA = m.ReadU32(c.SP + 0x24);                     // lw    $ra, 0x24($sp)
        c.S2 = m.ReadU32(c.SP + 0x20);                     // lw    $s2, 0x20($sp)
        c.S1 = m.ReadU32(c.SP + 0x1C);                     // lw    $s1, 0x1C($sp)
        c.S0 = m.ReadU32(c.SP + 0x18);                     // lw    $s0, 0x18($sp)
        c.SP += 0x28;                                      // addiu $sp, $sp, 0x28
    }

    // 0x8011308C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011308C(CpuContext c, IMemory m)
    {
        // Per-frame handler for effects from func_80112F7C. It neither moves nor scales the
        // effect. It hands the slot id to func_800573E8 once 0x5EE equals 0x5E6.
        CallRing.Enter(0x8011308Cu);
        c.SP -= 0x18;                                      // addiu $sp, $sp, -0x18
        m.WriteU32(c.SP + 0x10, c.S0);                     // sw    $s0, 0x10($sp)
        c.S0 = c.A0;                                       // or    $s0, $a0, $zero
        m.WriteU32(c.SP + 0x14, c.RA);                     // sw    $ra, 0x14($sp)
        c.V0 = m.ReadU16(c.S0 + 0x5EE);                    // lhu   $v0, 0x5EE($s0)
        if (c.V0 == 0x0)                                   // bnez  $v0, L14
        {
            c.A1 = 0x0;                                    // or    $a1, $zero, $zero
            c.RA = 0x801130B4u;                            // lui/addiu
            func_800566F8(c, m);                           // jal   0x800566F8
        }
        c.V0 = 0xFFFFFFFF;                                 // addiu $v0, $zero, -0x1
        m.WriteU16(c.S0 + 0x0, (ushort)c.V0);              // sh    $v0, 0x0($s0)
        // Same 0..19 counter as in ptr_80112E78.
        c.V0 = (uint)m.ReadU8(c.S0 + 0x4C1);               // lbu   $v0, 0x4C1($s0)
        c.V1 = 0x1;                                        // addiu $v1, $zero, 0x1
        m.WriteU8(c.S0 + 0x5ED, (byte)c.V1);               // sb    $v1, 0x5ED($s0)
        c.V0 = c.V0 + 0x1;                                 // addiu $v0, $v0, 0x1
        m.WriteU8(c.S0 + 0x4C1, (byte)c.V0);               // sb    $v0, 0x4C1($s0)
        c.V0 = c.V0 & 0xFF;                                // andi  $v0, $v0, 0xFF
        c.V0 = (uint)(c.V0 < 0x14 ? 1 : 0);                // sltiu $v0, $v0, 0x14
        if (c.V0 == 0x0)                                   // bnez  $v0, L15
        {
            m.WriteU8(c.S0 + 0x4C1, (byte)0x0);            // sb    $zero, 0x4C1($s0)
        }
        // 0x5EE is read zero-extended and 0x5E6 sign-extended, so a 0x5E6 of 0x8000 or above can
        // never match and this check never ends the effect. With 0x5E6 = 0 it matches on the first
        // frame if 0x5EE still holds the zero written by func_80112B1C.
        c.V1 = (uint)m.ReadU16(c.S0 + 0x5EE);              // lhu   $v1, 0x5EE($s0)
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5E6);       // lh    $v0, 0x5E6($s0)
        if (c.V1 == c.V0)                                  // bne   $v1, $v0, L16
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0);   // lh    $a0, 0x5F0($s0)
            c.RA = 0x80113104u;                            // lui/addiu
            func_800573E8(c, m);                           // jal   0x800573E8
        }
        c.RA = m.ReadU32(c.SP + 0x14);                     // lw    $ra, 0x14($sp)
        c.S0 = m.ReadU32(c.SP + 0x10);                     // lw    $s0, 0x10($sp)
        c.SP += 0x18;                                      // addiu $sp, $sp, 0x18
    }
}
