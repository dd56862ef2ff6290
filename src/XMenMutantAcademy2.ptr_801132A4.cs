using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// This is the per-frame effect pass over both fighter slots. For each slot it reads the move
    /// ID at +0x34 and the frame counter at +0x30, and on set frames it triggers effect, movement
    /// and flag calls. Moves are tested in a fixed order. S0–S7, FP and RA are saved on entry and
    /// restored on exit. Arguments go in A0–A3, with the fifth and later ones at SP+16 and up.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801132A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801132A4u); // 2148610724
        // The frame is 152 bytes. SP+0x10..0x24 hold outgoing arguments five and up. SP+0x28
        // receives the func_8007FB10 output. SP+0x68 holds the slot offset. SP+0x70..0x94 save
        // S0–S7, FP and RA.
        c.SP -= 152u;                 // addiu $sp, $sp, -0x98
        m.WriteU32(c.SP + 120u, c.S2);   // sw $s2, 0x78($sp)
        // S2 is the slot index, 0 or 1. It is the first argument to the per-slot helpers and the
        // value stored by the outcome writes.
        c.S2 = 0u;                  // addu $s2, $zero, $zero
        c.V0 = 2148204544u;         // lui $v0, 0x800b
        m.WriteU32(c.SP + 136u, c.S6);   // sw $s6, 0x88($sp)
        // S6 = 0x800B0000 - 0x2CD0 = 0x800AD330. Slot records are 1620 bytes apart and start one
        // stride past this base: slot 0 is at 0x800AD984 and slot 1 at 0x800ADFD8.
        c.S6 = c.V0 - 11472u;       // addiu $s6, $v0, -0x2cd0
        c.V0 = 2148204544u;         // lui $v0, 0x800b
        m.WriteU32(c.SP + 140u, c.S7);   // sw $s7, 0x8c($sp)
        // S7 = 0x800B3288. This is the base of the 1580-byte records selected by the index
        // func_80111CB8 returns.
        c.S7 = c.V0 + 12936u;       // addiu $s7, $v0, 0x3288
        m.WriteU32(c.SP + 132u, c.S5);   // sw $s5, 0x84($sp)
        // S5 starts at one stride (1620), so S5 + S6 is slot 0's record.
        c.S5 = 1620u;               // addiu $s5, $zero, 0x654
        m.WriteU32(c.SP + 148u, c.RA);   // sw $ra, 0x94($sp)
        m.WriteU32(c.SP + 144u, c.FP);   // sw $fp, 0x90($sp)
        m.WriteU32(c.SP + 128u, c.S4);   // sw $s4, 0x80($sp)
        m.WriteU32(c.SP + 124u, c.S3);   // sw $s3, 0x7c($sp)
        m.WriteU32(c.SP + 116u, c.S1);   // sw $s1, 0x74($sp)
        m.WriteU32(c.SP + 112u, c.S0);   // sw $s0, 0x70($sp)
        // SP+0x68 holds slot * 1620. Under the MIPS convention T0 does not survive calls, so the
        // offset lives in the frame and is reloaded into T0 before each use. S6 + 1620 + that
        // offset equals S5 + S6, the same record address.
        m.WriteU32(c.SP + 104u, 0u); // sw $zero, 0x68($sp)
        for (;;)
        {
            // The slot record address is S6 + S5, where S5 = 1620 * (slot + 1).
            c.V1 = c.S5 + c.S6;         // addu $v1, $s5, $s6
            // A nonzero signed halfword at +0x450 skips every step for this slot in this pass.
            // Only the loop counters still advance.
            c.V0 = (uint)(short)(m.ReadU16(c.V1 + 1104u)); // lh $v0, 0x450($v1)
            if (c.V0 != 0u) goto nextSlot;
            // The slot is also skipped when both +0x44 and +0x50 are nonzero. A zero in either
            // field lets it through.
            c.V0 = m.ReadU32(c.V1 + 68u); // lw $v0, 0x44($v1)
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.V1 + 80u); // lw $v0, 0x50($v1)
                if (c.V0 != 0u) goto nextSlot;
            }
            c.V1 = m.ReadU32(c.V1 + 52u); // lw $v1, 0x34($v1)
            c.V0 = c.V1 - 798u;        // addiu $v0, $v1, -0x31e
            // One unsigned compare tests for moves 798 through 801. A move below 798 wraps to a
            // huge value: 797 - 798 gives 0xFFFFFFFF and fails, while 801 gives 3 and passes.
            c.V0 = (uint)(c.V0 < 4u ? 1 : 0); // sltiu $v0, $v0, 4
            // This chain only decides whether the default call below runs. Moves 798–801, 805,
            // 806, 807, 815, 816, 818, 822, 824 and 828 skip it. Every other move gets
            // func_801127DC(slot, 0) here. Moves 814, 817, 780 and 750 are not in the list, so on
            // their active frames they get both this call and their own.
            if (c.V0 != 0u) c.V0 = 805u;
            else if (c.V1 == 805u) c.V0 = 806u;
            else if (c.V1 == 806u) c.V0 = 807u;
            else if (c.V1 == 807u) c.V0 = 816u;
            else if (c.V1 == 816u) c.V0 = 815u;
            else if (c.V1 == 815u) c.V0 = 818u;
            else if (c.V1 == 818u) c.V0 = 822u;
            else if (c.V1 == 822u) c.V0 = 824u;
            else if (c.V1 == 824u) c.V0 = 828u;
            else
            {
                c.V0 = 828u;                // addiu $v0, $zero, 0x33c
                c.A0 = c.S2;                // addu $a0, $zero, $s2
                if (c.V1 != c.V0)
                {
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.RA = 0x80113388u;             // jal func_801127DC
                    func_801127DC(c, m);
                }
            }
            // func_80112B98(slot) runs for every slot not skipped above, before any move-specific
            // step.
            c.A0 = c.S2;                // addu $a0, $zero, $s2
            c.RA = 0x80113390u;             // jal func_80112B98
            func_80112B98(c, m);

            c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
            c.V1 = m.ReadU32(c.A0 + 52u); // lw $v1, 0x34($a0)
            c.V0 = 769u;                // addiu $v0, $zero, 0x301
            c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.A0 + 48u); // lw $v1, 0x30($a0)
                // Move 769 uses a signed compare, so a negative counter also takes the before-54
                // path. Before frame 54, func_80047960(record, 22) runs each frame. On frame 54,
                // func_800479BC(record, 22) runs once. After 54 nothing happens.
                c.V0 = (uint)((int)c.V1 < (int)54u ? 1 : 0); // slti $v0, $v1, 0x36
                c.A0 = c.S6 + 1620u;       // addiu $a0, $s6, 0x654
                if (c.V0 != 0u)
                {
                    c.T0 = m.ReadU32(c.SP + 104u); // lw $t0, 0x68($sp)
                    c.A1 = 22u;                 // addiu $a1, $zero, 0x16
                    // Record address = S6 + 1620 + slot * 1620, the same value as S5 + S6.
                    c.A0 = c.T0 + c.A0;        // addu $a0, $t0, $a0
                    c.RA = 0x801133C8u;             // jal func_80047960
                    func_80047960(c, m);
                    c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
                }
                else
                {
                    c.V0 = 54u;                 // addiu $v0, $zero, 0x36
                    if (c.V1 == c.V0)
                    {
                        c.A0 = c.S6 + 1620u;       // addiu $a0, $s6, 0x654
                        c.T0 = m.ReadU32(c.SP + 104u); // lw $t0, 0x68($sp)
                        c.A1 = 22u;                 // addiu $a1, $zero, 0x16
                        c.A0 = c.T0 + c.A0;        // addu $a0, $t0, $a0
                        c.RA = 0x801133F0u;             // jal func_800479BC
                        func_800479BC(c, m);
                        c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
                    }
                }
            }

            c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
            c.V0 = 799u;                // addiu $v0, $zero, 0x31f
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                // For move 799 from frame 5 on, func_801127DC runs every frame with flag 0 through
                // frame 8 and flag 1 from frame 9. Frame 5 alone also calls func_80111CB8(slot, 0,
                // -1).
                c.V0 = (uint)((int)c.V1 < (int)5u ? 1 : 0); // slti $v0, $v1, 5
                if (c.V0 != 0u)
                {
                    c.V0 = 5u;                  // addiu $v0, $zero, 0x5
                }
                else
                {
                    c.V0 = 5u;                  // addiu $v0, $zero, 0x5
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 0u;                  // addu $a1, $zero, $zero
                        // 0xFFFFFFFF is -1 as the third argument.
                        c.A2 = 0xFFFFFFFFu;             // addiu $a2, $zero, -0x1
                        c.RA = 0x8011342Cu;             // jal func_80111CB8
                        func_80111CB8(c, m);
                    }
                    c.V0 = m.ReadU32(c.S0 + 48u); // lw $v0, 0x30($s0)
                    c.V0 = (uint)((int)c.V0 < (int)9u ? 1 : 0); // slti $v0, $v0, 9
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    // A1 becomes 1 once frame >= 9, because slti yields 0 from then on.
                    c.A1 = c.V0 == 0u ? 1u : 0u;
                    c.RA = 0x80113454u;             // jal func_801127DC
                    func_801127DC(c, m);
                }
            }

            c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
            c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
            c.V0 = 798u;                // addiu $v0, $zero, 0x31e
            if (c.V1 != c.V0)
            {
                // Both arms leave 800 in V0 for the shared move-800 test below.
                c.V0 = 800u;                // addiu $v0, $zero, 0x320
            }
            else
            {
                c.V0 = 800u;                // addiu $v0, $zero, 0x320
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                // Move 798 starts at frame 8. It calls func_80111CB8(slot, 7, -1) on frame 8 only,
                // and the flag turns on at 12.
                c.V0 = (uint)((int)c.V1 < (int)8u ? 1 : 0); // slti $v0, $v1, 8
                if (c.V0 != 0u)
                {
                    c.V0 = 8u;                  // addiu $v0, $zero, 0x8
                }
                else
                {
                    c.V0 = 8u;                  // addiu $v0, $zero, 0x8
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 7u;                  // addiu $a1, $zero, 0x7
                        c.A2 = 0xFFFFFFFFu;             // addiu $a2, $zero, -0x1
                        c.RA = 0x80113490u;             // jal func_80111CB8
                        func_80111CB8(c, m);
                    }
                    c.V0 = m.ReadU32(c.S0 + 48u); // lw $v0, 0x30($s0)
                    c.V0 = (uint)((int)c.V0 < (int)12u ? 1 : 0); // slti $v0, $v0, 0xc
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = c.V0 == 0u ? 1u : 0u;
                    c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
                    c.RA = 0x801134B8u;             // jal func_801127DC
                    func_801127DC(c, m);
                }
                c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
                // The move is reread because the calls above can change it. The 800 test then sees
                // the current value, so one pass can run more than one move's handler.
                c.V0 = 800u;                // addiu $v0, $zero, 0x320
            }
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                // Move 800 starts at frame 7. It calls func_80111CB8(slot, 1, -1) on frame 7, and
                // the flag turns on at 11.
                c.V0 = (uint)((int)c.V1 < (int)7u ? 1 : 0); // slti $v0, $v1, 7
                if (c.V0 != 0u)
                {
                    c.V0 = 7u;                  // addiu $v0, $zero, 0x7
                }
                else
                {
                    c.V0 = 7u;                  // addiu $v0, $zero, 0x7
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                        c.A2 = 0xFFFFFFFFu;             // addiu $a2, $zero, -0x1
                        c.RA = 0x801134F0u;             // jal func_80111CB8
                        func_80111CB8(c, m);
                    }
                    c.V0 = m.ReadU32(c.S0 + 48u); // lw $v0, 0x30($s0)
                    c.V0 = (uint)((int)c.V0 < (int)11u ? 1 : 0); // slti $v0, $v0, 0xb
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = c.V0 == 0u ? 1u : 0u;
                    c.RA = 0x80113518u;             // jal func_801127DC
                    func_801127DC(c, m);
                }
            }

            c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
            c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
            c.V0 = 801u;                // addiu $v0, $zero, 0x321
            if (c.V1 != c.V0)
            {
                // Both arms leave 805 in V0 for the shared move-805 test below.
                c.V0 = 805u;                // addiu $v0, $zero, 0x325
            }
            else
            {
                c.V0 = 805u;                // addiu $v0, $zero, 0x325
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                // Move 801 starts at frame 8. It calls func_80111CB8(slot, 2, -1) on frame 8, and
                // the flag turns on at 13.
                c.V0 = (uint)((int)c.V1 < (int)8u ? 1 : 0); // slti $v0, $v1, 8
                if (c.V0 != 0u)
                {
                    c.V0 = 8u;                  // addiu $v0, $zero, 0x8
                }
                else
                {
                    c.V0 = 8u;                  // addiu $v0, $zero, 0x8
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 2u;                  // addiu $a1, $zero, 0x2
                        c.A2 = 0xFFFFFFFFu;             // addiu $a2, $zero, -0x1
                        c.RA = 0x80113554u;             // jal func_80111CB8
                        func_80111CB8(c, m);
                    }
                    c.V0 = m.ReadU32(c.S0 + 48u); // lw $v0, 0x30($s0)
                    c.V0 = (uint)((int)c.V0 < (int)13u ? 1 : 0); // slti $v0, $v0, 0xd
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = c.V0 == 0u ? 1u : 0u;
                    c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
                    c.RA = 0x8011357Cu;             // jal func_801127DC
                    func_801127DC(c, m);
                }
                c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
                c.V0 = 805u;                // addiu $v0, $zero, 0x325
            }
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                // Move 805 enters at frame 10 but calls func_80111CB8(slot, 3, -1) on frame 11.
                // Frame 10 gets only the func_801127DC call. The flag turns on at 19.
                c.V0 = (uint)((int)c.V1 < (int)10u ? 1 : 0); // slti $v0, $v1, 0xa
                if (c.V0 != 0u)
                {
                    c.V0 = 11u;                 // addiu $v0, $zero, 0xb
                }
                else
                {
                    c.V0 = 11u;                 // addiu $v0, $zero, 0xb
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 3u;                  // addiu $a1, $zero, 0x3
                        c.A2 = 0xFFFFFFFFu;             // addiu $a2, $zero, -0x1
                        c.RA = 0x801135B4u;             // jal func_80111CB8
                        func_80111CB8(c, m);
                    }
                    c.V0 = m.ReadU32(c.S0 + 48u); // lw $v0, 0x30($s0)
                    c.V0 = (uint)((int)c.V0 < (int)19u ? 1 : 0); // slti $v0, $v0, 0x13
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = c.V0 == 0u ? 1u : 0u;
                    c.RA = 0x801135DCu;             // jal func_801127DC
                    func_801127DC(c, m);
                }
            }

            c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
            c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
            c.V0 = 806u;                // addiu $v0, $zero, 0x326
            if (c.V1 != c.V0)
            {
                c.V0 = 807u;                // addiu $v0, $zero, 0x327
            }
            else
            {
                c.V0 = 807u;                // addiu $v0, $zero, 0x327
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                // Move 806 enters at frame 12 and calls func_80111CB8(slot, 4, -1) on frame 13.
                // The flag turns on at 20.
                c.V0 = (uint)((int)c.V1 < (int)12u ? 1 : 0); // slti $v0, $v1, 0xc
                if (c.V0 != 0u)
                {
                    c.V0 = 13u;                 // addiu $v0, $zero, 0xd
                }
                else
                {
                    c.V0 = 13u;                 // addiu $v0, $zero, 0xd
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 4u;                  // addiu $a1, $zero, 0x4
                        c.A2 = 0xFFFFFFFFu;             // addiu $a2, $zero, -0x1
                        c.RA = 0x80113618u;             // jal func_80111CB8
                        func_80111CB8(c, m);
                    }
                    c.V0 = m.ReadU32(c.S0 + 48u); // lw $v0, 0x30($s0)
                    c.V0 = (uint)((int)c.V0 < (int)20u ? 1 : 0); // slti $v0, $v0, 0x14
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = c.V0 == 0u ? 1u : 0u;
                    c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
                    c.RA = 0x80113640u;             // jal func_801127DC
                    func_801127DC(c, m);
                }
                c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
                c.V0 = 807u;                // addiu $v0, $zero, 0x327
            }
            c.S3 = c.S5 + c.S6;         // addu $s3, $s5, $s6
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                // Move 807 enters at frame 14 and calls func_80111CB8(slot, 5, -1) on frame 15.
                // The flag turns on at 22.
                c.V0 = (uint)((int)c.V1 < (int)14u ? 1 : 0); // slti $v0, $v1, 0xe
                if (c.V0 != 0u)
                {
                    c.V0 = 15u;                 // addiu $v0, $zero, 0xf
                }
                else
                {
                    c.V0 = 15u;                 // addiu $v0, $zero, 0xf
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 5u;                  // addiu $a1, $zero, 0x5
                        c.A2 = 0xFFFFFFFFu;             // addiu $a2, $zero, -0x1
                        c.RA = 0x80113678u;             // jal func_80111CB8
                        func_80111CB8(c, m);
                    }
                    c.V0 = m.ReadU32(c.S0 + 48u); // lw $v0, 0x30($s0)
                    c.V0 = (uint)((int)c.V0 < (int)22u ? 1 : 0); // slti $v0, $v0, 0x16
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = c.V0 == 0u ? 1u : 0u;
                    c.S3 = c.S5 + c.S6;         // addu $s3, $s5, $s6
                    c.RA = 0x801136A0u;             // jal func_801127DC
                    func_801127DC(c, m);
                }
            }

            // S3 and S4 are callee-saved, so the record address and the 822 move ID outlive the
            // calls in this block.
            c.S4 = m.ReadU32(c.S3 + 52u); // lw $s4, 0x34($s3)
            c.V0 = 822u;                // addiu $v0, $zero, 0x336
            c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
            if (c.S4 == c.V0)
            {
                // Move 822 calls func_80111CB8(slot, 6, -1) on frames 34 and 35, followed by the
                // paired func_80058DEC calls with 1024. From frame 33 on, func_801127DC runs with
                // flag 0 on frame 33 and flag 1 after.
                c.V0 = m.ReadU32(c.S3 + 48u); // lw $v0, 0x30($s3)
                // This unsigned range test passes only frames 34 and 35. 33 - 34 wraps high and
                // fails, and 35 - 34 = 1 passes. Each frame that meets the test fires again.
                c.V0 = c.V0 - 34u;         // addiu $v0, $v0, -0x22
                c.V0 = (uint)(c.V0 < 2u ? 1 : 0); // sltiu $v0, $v0, 2
                c.A0 = c.S2;                // addu $a0, $zero, $s2
                if (c.V0 != 0u)
                {
                    c.A1 = 6u;                  // addiu $a1, $zero, 0x6
                    c.A2 = 0xFFFFFFFFu;             // addiu $a2, $zero, -0x1
                    c.RA = 0x801136D4u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    // Scales the index returned by func_80111CB8 by 1580. The steps are 3v, then
                    // 3v + 96v = 99v, then times 4 = 396v, minus v = 395v, then times 4 = 1580v.
                    // With v = 2 the record is at S7 + 3160. The same sequence recurs in every
                    // case below that takes an index.
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 1024u;               // addiu $s1, $zero, 0x400
                    // Under the MIPS o32 convention, the fifth and sixth arguments go on the stack
                    // at SP+16 and SP+20. Here they are 0 and 1024.
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                    c.RA = 0x80113718u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    // The second call repeats the first with A1 = 1, so index 0 and index 1 of the
                    // same record get the same stack arguments.
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                    c.RA = 0x80113734u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                }
                // The move is reread after the calls. The follow-up runs only while it is still
                // the value kept in S4.
                c.V0 = m.ReadU32(c.S3 + 52u); // lw $v0, 0x34($s3)
                c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
                if (c.V0 == c.S4)
                {
                    c.V1 = m.ReadU32(c.S3 + 48u); // lw $v1, 0x30($s3)
                    c.V0 = (uint)((int)c.V1 < (int)33u ? 1 : 0); // slti $v0, $v1, 0x21
                    if (c.V0 != 0u)
                    {
                        c.V0 = 33u;                 // addiu $v0, $zero, 0x21
                    }
                    else
                    {
                        c.V0 = 33u;                 // addiu $v0, $zero, 0x21
                        c.A0 = c.S2;                // addu $a0, $zero, $s2
                        // Frame 33 passes flag 0; frame 34 and later pass flag 1.
                        c.A1 = c.V1 != c.V0 ? 1u : 0u;
                        c.RA = 0x80113774u;             // jal func_801127DC
                        func_801127DC(c, m);
                        c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
                    }
                }
            }

            c.V1 = m.ReadU32(c.A0 + 52u); // lw $v1, 0x34($a0)
            // Move 824 acts only on frame 29. It gets an index from func_80111CB8(slot, 5, -1) and
            // then makes both func_80058DEC calls with -824 (0xFFFFFCC8).
            c.V0 = 824u;                // addiu $v0, $zero, 0x338
            if (c.V1 != c.V0)
            {
                c.V0 = 29u;                 // addiu $v0, $zero, 0x1d
            }
            else
            {
                c.V0 = 29u;                 // addiu $v0, $zero, 0x1d
                c.V1 = m.ReadU32(c.A0 + 48u); // lw $v1, 0x30($a0)
                if (c.V1 == c.V0)
                {
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 5u;                  // addiu $a1, $zero, 0x5
                    c.A2 = 0xFFFFFFFFu;             // addiu $a2, $zero, -0x1
                    c.RA = 0x801137A8u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 4294966472u;         // addiu $s1, $zero, -0x338
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                    c.RA = 0x801137ECu;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                    c.RA = 0x80113808u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                }
            }
            c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6

            c.V1 = m.ReadU32(c.A0 + 52u); // lw $v1, 0x34($a0)
            c.V0 = 828u;                // addiu $v0, $zero, 0x33c
            c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.A0 + 48u); // lw $v1, 0x30($a0)
                c.V0 = 15u;                 // addiu $v0, $zero, 0xf
                if (c.V1 == c.V0)
                {
                    c.V0 = 30u;                 // addiu $v0, $zero, 0x1e
                }
                else
                {
                    c.V0 = 30u;                 // addiu $v0, $zero, 0x1e
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 44u;                 // addiu $v0, $zero, 0x2c
                    }
                    else
                    {
                        c.V0 = 44u;                 // addiu $v0, $zero, 0x2c
                        c.S3 = c.S5 + c.S6;         // addu $s3, $s5, $s6
                        // Only frames 15, 30 and 44 run the block above the label. Any other frame
                        // jumps past it to the frame-66 check.
                        if (c.V1 != c.V0) goto checkFinisherFrames;
                    }
                }
                c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                c.V0 = (uint)m.ReadU8(c.V0 + 6u); // lbu $v0, 0x6($v0)
                // The default is -400 (0xFFFFFE70). A nonzero byte at +6 flips it to +400.
                c.FP = 4294966896u;         // addiu $fp, $zero, -0x190
                if (c.V0 != 0u)
                {
                    c.FP = 400u;                // addiu $fp, $zero, 0x190
                }
                // This calls func_8007FB10(record, SP+0x28, 22, ±400, 0, -40), which fills the
                // buffer read back below.
                c.A0 = c.S6 + 1620u;       // addiu $a0, $s6, 0x654
                c.A1 = c.SP + 40u;         // addiu $a1, $sp, 0x28
                c.A2 = 22u;                 // addiu $a2, $zero, 0x16
                c.A3 = c.FP;                // addu $a3, $zero, $fp
                c.T0 = m.ReadU32(c.SP + 104u); // lw $t0, 0x68($sp)
                c.V0 = 4294967256u;         // addiu $v0, $zero, -0x28
                m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                m.WriteU32(c.SP + 20u, c.V0);    // sw $v0, 0x14($sp)
                c.A0 = c.T0 + c.A0;        // addu $a0, $t0, $a0
                // This call must come before the halfword reads, because they take its output from
                // the frame buffer.
                c.RA = 0x8011387Cu;             // jal func_8007FB10
                func_8007FB10(c, m);
                c.A0 = c.S2;                // addu $a0, $zero, $s2
                // Three signed halfwords are read back from buffer offsets 8, 10 and 12 (SP+0x30,
                // 0x32, 0x34). lh sign-extends each one.
                c.A1 = (uint)(short)m.ReadU16(c.SP + 48u); // lh $a1, 0x30($sp)
                c.A2 = (uint)(short)m.ReadU16(c.SP + 50u); // lh $a2, 0x32($sp)
                c.A3 = (uint)(short)m.ReadU16(c.SP + 52u); // lh $a3, 0x34($sp)
                // The fifth argument to func_80112774 is -512.
                c.V0 = 4294966784u;         // addiu $v0, $zero, -0x200
                m.WriteU32(c.SP + 16u, c.V0);    // sw $v0, 0x10($sp)
                c.RA = 0x80113898u;             // jal func_80112774
                func_80112774(c, m);
                c.S3 = c.S5 + c.S6;         // addu $s3, $s5, $s6
            // Both paths reach this label, so S3 must hold the record address here.
            checkFinisherFrames:
                c.S4 = m.ReadU32(c.S3 + 52u); // lw $s4, 0x34($s3)
                c.V0 = 828u;                // addiu $v0, $zero, 0x33c
                c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
                if (c.S4 == c.V0)
                {
                    c.V1 = m.ReadU32(c.S3 + 48u); // lw $v1, 0x30($s3)
                    c.V0 = 66u;                 // addiu $v0, $zero, 0x42
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    // On frame 66, this gets an index from func_80111CB8(slot, 1, -1) and makes
                    // the paired func_80058DEC calls with -700 (0xFFFFFD44).
                    if (c.V1 == c.V0)
                    {
                        c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                        c.A2 = 0xFFFFFFFFu;             // addiu $a2, $zero, -0x1
                        c.RA = 0x801138C8u;             // jal func_80111CB8
                        func_80111CB8(c, m);
                        c.V1 = c.V0;                // addu $v1, $zero, $v0
                        c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                        c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                        c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                        c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                        c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                        c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                        c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                        c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                        c.A0 = c.S0;                // addu $a0, $zero, $s0
                        c.A1 = 0u;                  // addu $a1, $zero, $zero
                        c.A2 = c.A1;                // addu $a2, $zero, $a1
                        c.A3 = c.A1;                // addu $a3, $zero, $a1
                        c.S1 = 4294966596u;         // addiu $s1, $zero, -0x2bc
                        m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                        m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                        c.RA = 0x8011390Cu;             // jal func_80058DEC
                        func_80058DEC(c, m);
                        c.A0 = c.S0;                // addu $a0, $zero, $s0
                        c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                        c.A2 = 0u;                  // addu $a2, $zero, $zero
                        c.A3 = c.A2;                // addu $a3, $zero, $a2
                        m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                        m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                        c.RA = 0x80113928u;             // jal func_80058DEC
                        func_80058DEC(c, m);
                    }
                    c.V0 = m.ReadU32(c.S3 + 52u); // lw $v0, 0x34($s3)
                    c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
                    if (c.V0 == c.S4)
                    {
                        c.V1 = m.ReadU32(c.S3 + 48u); // lw $v1, 0x30($s3)
                        // From frame 14 on, func_801127DC runs with flag 0 on frame 14 and flag 1
                        // after.
                        c.V0 = (uint)((int)c.V1 < (int)14u ? 1 : 0); // slti $v0, $v1, 0xe
                        if (c.V0 != 0u)
                        {
                            c.V0 = 14u;                 // addiu $v0, $zero, 0xe
                        }
                        else
                        {
                            c.V0 = 14u;                 // addiu $v0, $zero, 0xe
                            c.A0 = c.S2;                // addu $a0, $zero, $s2
                            c.A1 = c.V1 != c.V0 ? 1u : 0u;
                            c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
                            c.RA = 0x80113968u;             // jal func_801127DC
                            func_801127DC(c, m);
                        }
                    }
                }
            }

            c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
            c.V0 = 817u;                // addiu $v0, $zero, 0x331
            c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                // Move 817 does nothing below frame 3.
                c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.V0 = 4u;                  // addiu $v0, $zero, 0x4
                }
                else
                {
                    c.V0 = 4u;                  // addiu $v0, $zero, 0x4
                    // Only frame 4 places the effect. Frames 3 and up still reach the
                    // func_801127DC call below.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                    }
                    else
                    {
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                        c.A0 = c.S6 + 1620u;       // addiu $a0, $s6, 0x654
                        c.A1 = c.SP + 40u;         // addiu $a1, $sp, 0x28
                        c.A2 = 22u;                 // addiu $a2, $zero, 0x16
                        c.T0 = m.ReadU32(c.SP + 104u); // lw $t0, 0x68($sp)
                        // Move 817 passes 0 for the fourth, fifth and sixth arguments, where move
                        // 828 passes ±400, 0 and -40.
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A0 = c.T0 + c.A0;        // addu $a0, $t0, $a0
                        c.RA = 0x801139B8u;             // jal func_8007FB10
                        func_8007FB10(c, m);
                        // This keeps the low 12 bits of the halfword at +16 and subtracts 2048, so
                        // the sign shows which side of 2048 the value lies on. For example, 3000
                        // gives 952 and 1000 gives -1048.
                        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                        c.V0 = c.V0 & 4095u;
                        c.V0 = c.V0 - 2048u;
                        // A positive result picks -300 and a negative one +300. At exactly 2048
                        // neither branch runs, so FP keeps whatever it held before. That value can
                        // come from an earlier move in this pass, from the other slot, or from the
                        // caller.
                        if ((int)c.V0 > 0) c.FP = 4294966996u;
                        else if ((int)c.V0 < 0) c.FP = 300u;
                        c.A0 = c.S2;                // addu $a0, $zero, $s2
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 48u); // lh $a1, 0x30($sp)
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 50u); // lh $a2, 0x32($sp)
                        c.A3 = (uint)(short)m.ReadU16(c.SP + 52u); // lh $a3, 0x34($sp)
                        c.V0 = 2048u;
                        m.WriteU32(c.SP + 16u, c.V0);    // sw $v0, 0x10($sp)
                        // The first halfword is shifted by FP and the second lowered by 50 before
                        // func_80112774. The fifth argument is 2048.
                        c.A1 = c.A1 + c.FP;
                        c.A2 = c.A2 - 50u;
                        c.RA = 0x80113A08u;             // jal func_80112774
                        func_80112774(c, m);
                        c.A0 = c.S2;                // addu $a0, $zero, $s2
                        // This calls func_8005E630(slot, first + FP, third, 6000) with stack
                        // arguments 6000, 255, 64, 210, 5 and -50.
                        c.A3 = 6000u;
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 48u); // lh $a1, 0x30($sp)
                        // A2 takes the third halfword, so the middle one is not passed to
                        // func_8005E630.
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16u, c.V0);    // sw $v0, 0x10($sp)
                        c.V0 = 255u;
                        m.WriteU32(c.SP + 20u, c.V0);    // sw $v0, 0x14($sp)
                        c.V0 = 64u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 210u;
                        m.WriteU32(c.SP + 28u, c.V0);
                        c.V0 = 5u;                  // addiu $v0, $zero, 0x5
                        c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                        m.WriteU32(c.SP + 32u, c.V0);
                        m.WriteU32(c.SP + 36u, c.T0);
                        c.A1 = c.A1 + c.FP;
                        c.RA = 0x80113A50u;
                        func_8005E630(c, m);
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                    }
                    c.V1 = m.ReadU32(c.V0 + 48u);
                    c.V0 = 3u;                  // addiu $v0, $zero, 0x3
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    // The flag is 0 on frame 3 and 1 from frame 4 on.
                    c.A1 = c.V1 != c.V0 ? 1u : 0u;
                    c.RA = 0x80113A78u;             // jal func_801127DC
                    func_801127DC(c, m);
                    c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
                }
            }

            // Move 816 calls func_801127DC every frame, with the flag on from frame 35. Frames 35
            // to 99 then index a jump table.
            c.V1 = m.ReadU32(c.A0 + 52u); // lw $v1, 0x34($a0)
            c.V0 = 816u;                // addiu $v0, $zero, 0x330
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48u);
                c.V0 = (uint)((int)c.V0 < (int)35u ? 1 : 0); // slti $v0, $v0, 0x23
                c.A0 = c.S2;                // addu $a0, $zero, $s2
                c.A1 = c.V0 == 0u ? 1u : 0u;
                c.RA = 0x80113AB4u;             // jal func_801127DC
                func_801127DC(c, m);
                c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                c.V0 = m.ReadU32(c.V0 + 48u); // lw $v0, 0x30($v0)
                c.V1 = c.V0 - 35u;         // addiu $v1, $v0, -0x23
                // This unsigned test selects frames 35 to 99. Below 35, frame - 35 wraps high and
                // fails. Frame 100 gives 65, which also fails.
                c.V0 = (uint)(c.V1 < 65u ? 1 : 0); // sltiu $v0, $v1, 0x41
                c.V0 = 2148597760u;         // lui $v0, 0x8011
                // The range test is repeated here because V0 now holds the table's upper half.
                if ((uint)(c.V1 < 65u ? 1 : 0) != 0u)
                {
                    // The table starts at 0x80110000 + 0x4B78 = 0x80114B78, with one word per
                    // frame. Frame 40 reads 0x80114B78 + 5 * 4 = 0x80114B8C.
                    c.V0 = c.V0 + 19320u;   // addiu $v0, $v0, 0x4b78
                    c.V1 = c.V1 << 2;           // sll $v1, $v1, 2
                    c.V1 = c.V1 + c.V0;        // addu $v1, $v1, $v0
                    c.V0 = m.ReadU32(c.V1); // lw $v0, 0x0($v1)
                    uint target = c.V0;
                    // The table words are code addresses. These nested compares are a binary
                    // search that maps each known address to its label below. The table has 65
                    // entries and only eleven targets, so many frames share a target.
                    if (target <= 2148613212u) {
                        if (target <= 2148612920u) {
                            if (target == 2148612844u) goto L_80113AEC;
                            if (target == 2148612920u) goto L_80113B38;
                        } else {
                            if (target == 2148613028u) goto L_80113BA4;
                            if (target == 2148613136u) goto L_80113C10;
                            if (target == 2148613212u) goto L_80113C5C;
                        }
                    } else if (target <= 2148613472u) {
                        if (target == 2148613288u) goto L_80113CA8;
                        if (target == 2148613396u) goto L_80113D14;
                        if (target == 2148613472u) goto L_80113D60;
                    } else {
                        if (target == 2148613592u) goto L_80113DD8;
                        if (target == 2148613716u) goto L_80113E54;
                        if (target == 2148613732u) goto L_80113E64;
                    }
                    // A table word that matches no label is passed to Dispatcher.Call, and this
                    // routine returns right after. No later slot is processed in that call.
                    Dispatcher.Call(c, m, c.V0);
                    return;

                // Each case calls func_80111CB8(slot, 0, d) and passes the returned index to both
                // func_80058DEC calls with the same d as the sixth argument. In label order d is
                // 50, -50, -50, -200, 50, -50, -100, -300 and -20.
                L_80113AEC:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 50u;                 // addiu $a2, $zero, 0x32
                    c.RA = 0x80113AFCu;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 50u;                 // addiu $s1, $zero, 0x32
                    // Cases that jump to this tail share both func_80058DEC calls, with S1 as the
                    // sixth argument.
                    goto moveBothS1_816;

                L_80113B38:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967246u;         // addiu $a2, $zero, -0x32
                    c.RA = 0x80113B48u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.T0);    // sw $t0, 0x14($sp)
                    c.RA = 0x80113B8Cu;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    // These cases make the first func_80058DEC call inline and share only the
                    // second, with T0 as the sixth argument.
                    goto moveSecondT0_816;

                L_80113BA4:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967246u;         // addiu $a2, $zero, -0x32
                    c.RA = 0x80113BB4u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.T0);    // sw $t0, 0x14($sp)
                    c.RA = 0x80113BF8u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    goto moveSecondT0_816;

                L_80113C10:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967096u;         // addiu $a2, $zero, -0xc8
                    c.RA = 0x80113C20u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 4294967096u;         // addiu $s1, $zero, -0xc8
                    goto moveBothS1_816;

                L_80113C5C:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 50u;                 // addiu $a2, $zero, 0x32
                    c.RA = 0x80113C6Cu;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 50u;                 // addiu $s1, $zero, 0x32
                    goto moveBothS1_816;

                L_80113CA8:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967246u;         // addiu $a2, $zero, -0x32
                    c.RA = 0x80113CB8u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.T0);    // sw $t0, 0x14($sp)
                    c.RA = 0x80113CFCu;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    goto moveSecondT0_816;

                L_80113D14:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967196u;         // addiu $a2, $zero, -0x64
                    c.RA = 0x80113D24u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 4294967196u;         // addiu $s1, $zero, -0x64
                    goto moveBothS1_816;

                L_80113D60:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294966996u;         // addiu $a2, $zero, -0x12c
                    c.RA = 0x80113D70u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 4294966996u;         // addiu $s1, $zero, -0x12c
                // This shared tail needs S0 to hold the S7 record, S1 the sixth argument, and
                // A0–A3 set by the case.
                moveBothS1_816:
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                    c.RA = 0x80113DB4u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                    c.RA = 0x80113DD0u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
                    // A0 already holds the record, so the reset at L_80113E64 is skipped.
                    goto check815;

                L_80113DD8:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967276u;         // addiu $a2, $zero, -0x14
                    c.RA = 0x80113DE8u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.T0);    // sw $t0, 0x14($sp)
                    c.RA = 0x80113E2Cu;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                moveSecondT0_816:
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.T0);    // sw $t0, 0x14($sp)
                    c.RA = 0x80113E4Cu;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
                    goto check815;

                // This target only calls func_80111CB8(slot, 0, 0) and then falls into the common
                // reset.
                L_80113E54:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;
                    c.RA = 0x80113E64u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                }
            }
        // Control also arrives here when the move is not 816 or the frame is outside 35 to 99.
        L_80113E64:
            c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
        // The 816 and 815 tests run in sequence. If the 816 calls leave the move at 815, the 815
        // block runs in the same pass.
        check815:
            c.V1 = m.ReadU32(c.A0 + 52u); // lw $v1, 0x34($a0)
            c.V0 = 815u;                // addiu $v0, $zero, 0x32f
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48u);
                // Move 815 mirrors 816. It has its own table and uses the same offsets for each
                // case in label order.
                c.V0 = (uint)((int)c.V0 < (int)35u ? 1 : 0); // slti $v0, $v0, 0x23
                c.A0 = c.S2;                // addu $a0, $zero, $s2
                c.A1 = c.V0 == 0u ? 1u : 0u;
                c.RA = 0x80113EA0u;             // jal func_801127DC
                func_801127DC(c, m);
                c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                c.V0 = m.ReadU32(c.V0 + 48u); // lw $v0, 0x30($v0)
                c.V1 = c.V0 - 35u;         // addiu $v1, $v0, -0x23
                c.V0 = (uint)(c.V1 < 65u ? 1 : 0); // sltiu $v0, $v1, 0x41
                bool inTable = c.V0 != 0u;
                c.V0 = 2148597760u;         // lui $v0, 0x8011
                if (inTable)
                {
                    // 0x80110000 + 19584 = 0x80114C80. Frame 35 reads the first word.
                    c.V0 = c.V0 + 19584u;
                    c.V1 = c.V1 << 2;           // sll $v1, $v1, 2
                    c.V1 = c.V1 + c.V0;        // addu $v1, $v1, $v0
                    c.V0 = m.ReadU32(c.V1); // lw $v0, 0x0($v1)
                    uint target = c.V0;
                    if (target <= 2148614216u) {
                        if (target <= 2148613924u) {
                            if (target == 2148613848u) goto L_80113ED8;
                            if (target == 2148613924u) goto L_80113F24;
                        } else {
                            if (target == 2148614032u) goto L_80113F90;
                            if (target == 2148614140u) goto L_80113FFC;
                            if (target == 2148614216u) goto L_80114048;
                        }
                    } else if (target <= 2148614476u) {
                        if (target == 2148614292u) goto L_80114094;
                        if (target == 2148614400u) goto L_80114100;
                        if (target == 2148614476u) goto L_8011414C;
                    } else {
                        if (target == 2148614596u) goto L_801141C4;
                        if (target == 2148614720u) goto L_80114240;
                        if (target == 2148614736u) goto L_80114250;
                    }
                    Dispatcher.Call(c, m, c.V0);
                    return;

                L_80113ED8:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 50u;                 // addiu $a2, $zero, 0x32
                    c.RA = 0x80113EE8u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 50u;                 // addiu $s1, $zero, 0x32
                    goto moveBothS1_815;

                L_80113F24:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967246u;         // addiu $a2, $zero, -0x32
                    c.RA = 0x80113F34u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.T0);    // sw $t0, 0x14($sp)
                    c.RA = 0x80113F78u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    goto moveSecondT0_815;

                L_80113F90:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967246u;         // addiu $a2, $zero, -0x32
                    c.RA = 0x80113FA0u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.T0);    // sw $t0, 0x14($sp)
                    c.RA = 0x80113FE4u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    goto moveSecondT0_815;

                L_80113FFC:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967096u;         // addiu $a2, $zero, -0xc8
                    c.RA = 0x8011400Cu;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 4294967096u;         // addiu $s1, $zero, -0xc8
                    goto moveBothS1_815;

                L_80114048:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 50u;                 // addiu $a2, $zero, 0x32
                    c.RA = 0x80114058u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 50u;                 // addiu $s1, $zero, 0x32
                    goto moveBothS1_815;

                L_80114094:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967246u;         // addiu $a2, $zero, -0x32
                    c.RA = 0x801140A4u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.T0);    // sw $t0, 0x14($sp)
                    c.RA = 0x801140E8u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                    goto moveSecondT0_815;

                L_80114100:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967196u;         // addiu $a2, $zero, -0x64
                    c.RA = 0x80114110u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 4294967196u;         // addiu $s1, $zero, -0x64
                    goto moveBothS1_815;

                L_8011414C:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294966996u;         // addiu $a2, $zero, -0x12c
                    c.RA = 0x8011415Cu;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.S1 = 4294966996u;         // addiu $s1, $zero, -0x12c
                // This tail makes the same pair of calls as the 816 tail, then continues at the
                // 818 test.
                moveBothS1_815:
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                    c.RA = 0x801141A0u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                    c.RA = 0x801141BCu;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
                    // After any 815 case, control continues at the 818 test.
                    goto check818;

                L_801141C4:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967276u;         // addiu $a2, $zero, -0x14
                    c.RA = 0x801141D4u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.T0);    // sw $t0, 0x14($sp)
                    c.RA = 0x80114218u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                moveSecondT0_815:
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.T0);    // sw $t0, 0x14($sp)
                    c.RA = 0x80114238u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
                    goto check818;

                L_80114240:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;
                    c.RA = 0x80114250u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                }
            }
        L_80114250:
            c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
        check818:
            c.V1 = m.ReadU32(c.A0 + 52u); // lw $v1, 0x34($a0)
            c.V0 = 818u;                // addiu $v0, $zero, 0x332
            c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
            // Move 818 turns the flag on at frame 50, and frames 50 to 74 index a third table.
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48u);
                c.V0 = (uint)((int)c.V0 < 50 ? 1 : 0);
                c.A0 = c.S2;                // addu $a0, $zero, $s2
                c.A1 = c.V0 == 0u ? 1u : 0u;
                c.RA = 0x8011428Cu;             // jal func_801127DC
                func_801127DC(c, m);
                c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                c.V0 = m.ReadU32(c.V0 + 48u); // lw $v0, 0x30($v0)
                c.V1 = c.V0 - 50u;
                // 50 - 50 = 0 passes and 75 - 50 = 25 fails. Frames below 50 wrap high and also
                // fail.
                c.V0 = (uint)(c.V1 < 25u ? 1 : 0);
                bool inTable = c.V0 != 0u;
                c.V0 = 2148597760u;         // lui $v0, 0x8011
                if (inTable)
                {
                    // 0x80110000 + 19848 = 0x80114D88.
                    c.V0 = c.V0 + 19848u;
                    c.V1 = c.V1 << 2;           // sll $v1, $v1, 2
                    c.V1 = c.V1 + c.V0;        // addu $v1, $v1, $v0
                    c.V0 = m.ReadU32(c.V1); // lw $v0, 0x0($v1)
                    uint target = c.V0;
                    if (target <= 2148615172u) {
                        if (target <= 2148614932u) {
                            if (target == 2148614852u) goto L_801142C4;
                            if (target == 2148614932u) goto L_80114314;
                        } else {
                            if (target == 2148615012u) goto L_80114364;
                            if (target == 2148615092u) goto L_801143B4;
                            if (target == 2148615172u) goto L_80114404;
                        }
                    } else if (target <= 2148615332u) {
                        if (target == 2148615252u) goto L_80114454;
                        if (target == 2148615332u) goto L_801144A4;
                    } else {
                        if (target == 2148615412u) goto L_801144F4;
                        // One table word points at the end of this block, so that frame does
                        // nothing beyond the flag call.
                        if (target == 2148615492u) goto L_80114544;
                        if (target == 2148615608u) goto L_801145B8;
                    }
                    Dispatcher.Call(c, m, c.V0);
                    return;

                // In the 818 cases, the offset given to func_80111CB8 and the sixth argument of
                // func_80058DEC differ. S1 is -20 minus a step that grows by 50 per case, running
                // from -70 to -470 in label order.
                L_801142C4:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    // A2 = A1 = 0, so the offset given to func_80111CB8 is 0.
                    c.A2 = c.A1;
                    c.RA = 0x801142D4u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    // 4294967276 is -20 in two's complement, so S1 = -20 - 50 = -70 (0xFFFFFFBA).
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    c.S1 = c.T0 - 50u;
                    goto moveBothS1_818;

                L_80114314:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 50u;                 // addiu $a2, $zero, 0x32
                    c.RA = 0x80114324u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    c.S1 = c.T0 - 100u;
                    goto moveBothS1_818;

                L_80114364:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967246u;         // addiu $a2, $zero, -0x32
                    c.RA = 0x80114374u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    c.S1 = c.T0 - 150u;
                    goto moveBothS1_818;

                L_801143B4:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;
                    c.RA = 0x801143C4u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    c.S1 = c.T0 - 200u;
                    goto moveBothS1_818;

                L_80114404:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;
                    c.RA = 0x80114414u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    c.S1 = c.T0 - 250u;
                    goto moveBothS1_818;

                L_80114454:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967246u;         // addiu $a2, $zero, -0x32
                    c.RA = 0x80114464u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    c.S1 = c.T0 - 300u;
                    goto moveBothS1_818;

                L_801144A4:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967096u;         // addiu $a2, $zero, -0xc8
                    c.RA = 0x801144B4u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    c.S1 = c.T0 - 350u;
                    goto moveBothS1_818;

                L_801144F4:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = 4294967276u;         // addiu $a2, $zero, -0x14
                    c.RA = 0x80114504u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    c.S1 = c.T0 - 400u;
                    goto moveBothS1_818;

                L_80114544:
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;
                    c.RA = 0x80114554u;             // jal func_80111CB8
                    func_80111CB8(c, m);
                    c.V1 = c.V0;                // addu $v1, $zero, $v0
                    c.S0 = c.V1 << 1;           // sll $s0, $v1, 1
                    c.S0 = c.S0 + c.V1;        // addu $s0, $s0, $v1
                    c.V0 = c.S0 << 5;           // sll $v0, $s0, 5
                    c.S0 = c.S0 + c.V0;        // addu $s0, $s0, $v0
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 - c.V1;        // subu $s0, $s0, $v1
                    c.S0 = c.S0 << 2;           // sll $s0, $s0, 2
                    c.S0 = c.S0 + c.S7;        // addu $s0, $s0, $s7
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 0u;                  // addu $a1, $zero, $zero
                    c.A2 = c.A1;                // addu $a2, $zero, $a1
                    c.A3 = c.A1;                // addu $a3, $zero, $a1
                    c.T0 = 4294967276u;         // addiu $t0, $zero, -0x14
                    c.S1 = c.T0 - 450u;
                moveBothS1_818:
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                    c.RA = 0x8011459Cu;             // jal func_80058DEC
                    func_80058DEC(c, m);
                    c.A0 = c.S0;                // addu $a0, $zero, $s0
                    c.A1 = 1u;                  // addiu $a1, $zero, 0x1
                    c.A2 = 0u;                  // addu $a2, $zero, $zero
                    c.A3 = c.A2;                // addu $a3, $zero, $a2
                    m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                    m.WriteU32(c.SP + 20u, c.S1);    // sw $s1, 0x14($sp)
                    c.RA = 0x801145B8u;             // jal func_80058DEC
                    func_80058DEC(c, m);
                }
            // Every 818 path reaches this label, as do frames outside 50 to 74. S0 is reset to the
            // record for the 814 test.
            L_801145B8:
                c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
            }

            c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
            c.V0 = 814u;
            if (c.V1 == c.V0)
            {
                // Move 814 starts at frame 2. Its effect fires only on frame 2, and the flag turns
                // on at 8.
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.V0 = 2u;
                }
                else
                {
                    c.V0 = 2u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                    }
                    else
                    {
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                        c.A0 = c.S6 + 1620u;       // addiu $a0, $s6, 0x654
                        c.A1 = c.SP + 40u;         // addiu $a1, $sp, 0x28
                        c.A2 = 22u;                 // addiu $a2, $zero, 0x16
                        c.T0 = m.ReadU32(c.SP + 104u); // lw $t0, 0x68($sp)
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A0 = c.T0 + c.A0;        // addu $a0, $t0, $a0
                        c.RA = 0x8011460Cu;             // jal func_8007FB10
                        func_8007FB10(c, m);
                        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                        c.V0 = c.V0 & 4095u;
                        c.V0 = c.V0 - 2048u;
                        // This is the move-817 angle test with the signs reversed: positive gives
                        // +325 and negative gives -325 (0xFFFFFEBB). At exactly 2048 FP is left as
                        // it was.
                        if ((int)c.V0 > 0) c.FP = 325u;
                        else if ((int)c.V0 < 0) c.FP = 4294966971u;
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 48u); // lh $a1, 0x30($sp)
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 50u); // lh $a2, 0x32($sp)
                        c.A3 = (uint)(short)m.ReadU16(c.SP + 52u); // lh $a3, 0x34($sp)
                        c.A0 = c.S2;                // addu $a0, $zero, $s2
                        // The fifth argument here is 0, where move 817 passes 2048.
                        m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                        c.A1 = c.A1 + c.FP;
                        c.A2 = c.A2 - 50u;
                        c.RA = 0x80114658u;             // jal func_80112774
                        func_80112774(c, m);
                        c.A0 = c.S2;                // addu $a0, $zero, $s2
                        c.A3 = 6000u;
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 48u); // lh $a1, 0x30($sp)
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16u, c.V0);    // sw $v0, 0x10($sp)
                        c.V0 = 255u;
                        m.WriteU32(c.SP + 20u, c.V0);    // sw $v0, 0x14($sp)
                        c.V0 = 64u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 210u;
                        m.WriteU32(c.SP + 28u, c.V0);
                        c.V0 = 5u;                  // addiu $v0, $zero, 0x5
                        c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                        m.WriteU32(c.SP + 32u, c.V0);
                        m.WriteU32(c.SP + 36u, c.T0);
                        c.A1 = c.A1 + c.FP;
                        c.RA = 0x801146A0u;
                        func_8005E630(c, m);
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                    }
                    // Frames 2 through 7 pass flag 0; frame 8 and later pass 1.
                    c.V0 = m.ReadU32(c.V0 + 48u); // lw $v0, 0x30($v0)
                    c.V0 = (uint)((int)c.V0 < 8 ? 1 : 0);
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = c.V0 == 0u ? 1u : 0u;
                    c.RA = 0x801146CCu;             // jal func_801127DC
                    func_801127DC(c, m);
                }
            }

            c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
            c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
            // Move 780 enters at frame 2 but places its effect only on frame 3. Frame 2 gets only
            // func_801127DC(slot, 0).
            c.V0 = 780u;
            if (c.V1 != c.V0)
            {
                // This arm preloads 750 for the shared test below when the move is not 780.
                c.V0 = 750u;
            }
            else
            {
                c.V0 = 750u;
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.V0 = 3u;                  // addiu $v0, $zero, 0x3
                }
                else
                {
                    c.V0 = 3u;                  // addiu $v0, $zero, 0x3
                    if (c.V1 != c.V0)
                    {
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                    }
                    else
                    {
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                        c.A0 = c.S6 + 1620u;       // addiu $a0, $s6, 0x654
                        c.A1 = c.SP + 40u;         // addiu $a1, $sp, 0x28
                        c.A2 = 22u;                 // addiu $a2, $zero, 0x16
                        c.T0 = m.ReadU32(c.SP + 104u); // lw $t0, 0x68($sp)
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A0 = c.T0 + c.A0;        // addu $a0, $t0, $a0
                        c.RA = 0x80114720u;             // jal func_8007FB10
                        func_8007FB10(c, m);
                        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                        c.V0 = c.V0 & 4095u;
                        c.V0 = c.V0 - 2048u;
                        // Move 780 uses an offset of ±150 (0xFFFFFF6A for -150).
                        if ((int)c.V0 > 0) c.FP = 150u;
                        else if ((int)c.V0 < 0) c.FP = 4294967146u;
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 48u); // lh $a1, 0x30($sp)
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 50u); // lh $a2, 0x32($sp)
                        c.A3 = (uint)(short)m.ReadU16(c.SP + 52u); // lh $a3, 0x34($sp)
                        c.A0 = c.S2;                // addu $a0, $zero, $s2
                        m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                        c.A1 = c.A1 + c.FP;
                        c.A2 = c.A2 - 50u;
                        c.RA = 0x8011476Cu;             // jal func_80112774
                        func_80112774(c, m);
                        c.A0 = c.S2;                // addu $a0, $zero, $s2
                        c.A3 = 6000u;
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 48u); // lh $a1, 0x30($sp)
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16u, c.V0);    // sw $v0, 0x10($sp)
                        c.V0 = 255u;
                        m.WriteU32(c.SP + 20u, c.V0);    // sw $v0, 0x14($sp)
                        c.V0 = 64u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 210u;
                        m.WriteU32(c.SP + 28u, c.V0);
                        c.V0 = 5u;                  // addiu $v0, $zero, 0x5
                        c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                        m.WriteU32(c.SP + 32u, c.V0);
                        m.WriteU32(c.SP + 36u, c.T0);
                        c.A1 = c.A1 + c.FP;
                        c.RA = 0x801147B4u;
                        func_8005E630(c, m);
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                    }
                    c.V0 = m.ReadU32(c.V0 + 48u); // lw $v0, 0x30($v0)
                    c.V0 = (uint)((int)c.V0 < (int)9u ? 1 : 0); // slti $v0, $v0, 9
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = c.V0 == 0u ? 1u : 0u;
                    // S0 is reset before the call so the reread of +0x34 after it uses the record
                    // address.
                    c.S0 = c.S5 + c.S6;         // addu $s0, $s5, $s6
                    c.RA = 0x801147E0u;             // jal func_801127DC
                    func_801127DC(c, m);
                }
                // The move is reread after the calls, and the shared test compares it with 750.
                c.V1 = m.ReadU32(c.S0 + 52u); // lw $v1, 0x34($s0)
                c.V0 = 750u;
            }
            c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.S0 + 48u); // lw $v1, 0x30($s0)
                // Move 750 waits until frame 3 for both the effect and the func_801127DC call, and
                // its flag turns on at 9.
                c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.V0 = 3u;                  // addiu $v0, $zero, 0x3
                }
                else
                {
                    c.V0 = 3u;                  // addiu $v0, $zero, 0x3
                    if (c.V1 != c.V0)
                    {
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                    }
                    else
                    {
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                        c.A0 = c.S6 + 1620u;       // addiu $a0, $s6, 0x654
                        c.A1 = c.SP + 40u;         // addiu $a1, $sp, 0x28
                        c.A2 = 22u;                 // addiu $a2, $zero, 0x16
                        c.T0 = m.ReadU32(c.SP + 104u); // lw $t0, 0x68($sp)
                        c.A3 = 0u;
                        m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A0 = c.T0 + c.A0;        // addu $a0, $t0, $a0
                        c.RA = 0x80114830u;             // jal func_8007FB10
                        func_8007FB10(c, m);
                        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                        c.V0 = c.V0 & 4095u;
                        c.V0 = c.V0 - 2048u;
                        // Move 750 uses an offset of ±325, the same as move 814.
                        if ((int)c.V0 > 0) c.FP = 325u;
                        else if ((int)c.V0 < 0) c.FP = 4294966971u;
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 48u); // lh $a1, 0x30($sp)
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 50u); // lh $a2, 0x32($sp)
                        c.A3 = (uint)(short)m.ReadU16(c.SP + 52u); // lh $a3, 0x34($sp)
                        c.A0 = c.S2;                // addu $a0, $zero, $s2
                        m.WriteU32(c.SP + 16u, 0u);  // sw $zero, 0x10($sp)
                        c.A1 = c.A1 + c.FP;
                        c.A2 = c.A2 - 50u;
                        c.RA = 0x8011487Cu;             // jal func_80112774
                        func_80112774(c, m);
                        c.A0 = c.S2;                // addu $a0, $zero, $s2
                        c.A3 = 6000u;
                        c.A1 = (uint)(short)m.ReadU16(c.SP + 48u); // lh $a1, 0x30($sp)
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16u, c.V0);    // sw $v0, 0x10($sp)
                        c.V0 = 255u;
                        m.WriteU32(c.SP + 20u, c.V0);    // sw $v0, 0x14($sp)
                        c.V0 = 64u;
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 210u;
                        m.WriteU32(c.SP + 28u, c.V0);
                        c.V0 = 5u;                  // addiu $v0, $zero, 0x5
                        c.T0 = 4294967246u;         // addiu $t0, $zero, -0x32
                        m.WriteU32(c.SP + 32u, c.V0);
                        m.WriteU32(c.SP + 36u, c.T0);
                        c.A1 = c.A1 + c.FP;
                        c.RA = 0x801148C4u;
                        func_8005E630(c, m);
                        c.V0 = c.S5 + c.S6;         // addu $v0, $s5, $s6
                    }
                    c.V0 = m.ReadU32(c.V0 + 48u); // lw $v0, 0x30($v0)
                    c.V0 = (uint)((int)c.V0 < (int)9u ? 1 : 0); // slti $v0, $v0, 9
                    c.A0 = c.S2;                // addu $a0, $zero, $s2
                    c.A1 = c.V0 == 0u ? 1u : 0u;
                    c.RA = 0x801148F0u;             // jal func_801127DC
                    func_801127DC(c, m);
                    c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6
                }
            }

            c.V1 = m.ReadU32(c.A0 + 52u); // lw $v1, 0x34($a0)
            c.V0 = 816u;                // addiu $v0, $zero, 0x330
            if (c.V1 != c.V0)
            {
                c.V0 = 4u;                  // addiu $v0, $zero, 0x4
            }
            else
            {
                c.V0 = 4u;                  // addiu $v0, $zero, 0x4
                c.V1 = m.ReadU32(c.A0 + 48u); // lw $v1, 0x30($a0)
                // Move 816 acts here only on frame 4.
                if (c.V1 == c.V0)
                {
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                    // Three words are written. 0 goes to 0x800B0000 - 0x566C = 0x800AA994. The
                    // slot index goes to 0x800AB2B8. A code goes to 0x800AB2B4, which move 816
                    // sets to 1. Slot 1 runs after slot 0, so if both hit in the same pass, slot
                    // 1's values remain.
                    m.WriteU32(c.V0 - 22124u, 0u); // sw $zero, -0x566c($v0)
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                    c.V1 = 2148204544u;         // lui $v1, 0x800b
                    m.WriteU32(c.V0 - 19784u, c.S2); // sw $s2, -0x4d48($v0)
                    c.V0 = 1u;                  // addiu $v0, $zero, 0x1
                    m.WriteU32(c.V1 - 19788u, c.V0); // sw $v0, -0x4d4c($v1)
                }
            }
            c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6

            c.V1 = m.ReadU32(c.A0 + 52u); // lw $v1, 0x34($a0)
            c.V0 = 815u;                // addiu $v0, $zero, 0x32f
            if (c.V1 != c.V0)
            {
                c.V0 = 4u;                  // addiu $v0, $zero, 0x4
            }
            else
            {
                c.V0 = 4u;                  // addiu $v0, $zero, 0x4
                c.V1 = m.ReadU32(c.A0 + 48u); // lw $v1, 0x30($a0)
                if (c.V1 == c.V0)
                {
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                    m.WriteU32(c.V0 - 22124u, 0u); // sw $zero, -0x566c($v0)
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                    m.WriteU32(c.V0 - 19784u, c.S2); // sw $s2, -0x4d48($v0)
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                    // V1 is 4 here because it just matched, so move 815 stores 4 where move 816
                    // stores 1.
                    m.WriteU32(c.V0 - 19788u, c.V1); // sw $v1, -0x4d4c($v0)
                }
            }
            c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6

            c.V1 = m.ReadU32(c.A0 + 52u); // lw $v1, 0x34($a0)
            c.V0 = 827u;                // addiu $v0, $zero, 0x33b
            if (c.V1 != c.V0)
            {
                c.V0 = 3u;                  // addiu $v0, $zero, 0x3
            }
            else
            {
                c.V0 = 3u;                  // addiu $v0, $zero, 0x3
                c.V1 = m.ReadU32(c.A0 + 48u); // lw $v1, 0x30($a0)
                // Move 827 on frame 3 stores 0 as the code.
                if (c.V1 == c.V0)
                {
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                    m.WriteU32(c.V0 - 22124u, 0u); // sw $zero, -0x566c($v0)
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                    m.WriteU32(c.V0 - 19784u, c.S2); // sw $s2, -0x4d48($v0)
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                    m.WriteU32(c.V0 - 19788u, 0u); // sw $zero, -0x4d4c($v0)
                }
            }
            c.A0 = c.S5 + c.S6;         // addu $a0, $s5, $s6

            c.V1 = m.ReadU32(c.A0 + 52u); // lw $v1, 0x34($a0)
            c.V0 = 817u;                // addiu $v0, $zero, 0x331
            if (c.V1 != c.V0)
            {
                c.V0 = 1u;                  // addiu $v0, $zero, 0x1
            }
            else
            {
                c.V0 = 1u;                  // addiu $v0, $zero, 0x1
                c.V1 = m.ReadU32(c.A0 + 48u); // lw $v1, 0x30($a0)
                if (c.V1 != c.V0)
                {
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                }
                else
                {
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                    m.WriteU32(c.V0 - 22124u, 0u); // sw $zero, -0x566c($v0)
                    c.V0 = 2148204544u;         // lui $v0, 0x800b
                    c.V1 = 2148204544u;         // lui $v1, 0x800b
                    m.WriteU32(c.V0 - 19784u, c.S2); // sw $s2, -0x4d48($v0)
                    c.V0 = 2u;                  // addiu $v0, $zero, 0x2
                    // Move 817 on frame 1 stores 2 as the code.
                    m.WriteU32(c.V1 - 19788u, c.V0); // sw $v0, -0x4d4c($v1)
                }
            }

        // Skipped slots land here too, so both counters always advance.
        nextSlot:
            c.S5 = c.S5 + 1620u;       // addiu $s5, $s5, 0x654
            c.S2 = c.S2 + 1u;           // addiu $s2, $s2, 0x1
            c.T0 = m.ReadU32(c.SP + 104u); // lw $t0, 0x68($sp)
            // The loop runs exactly for slots 0 and 1. The index, S5 and the saved offset each
            // step once per pass, keeping the two record-address forms equal.
            c.V0 = (uint)((int)c.S2 < (int)2u ? 1 : 0); // slti $v0, $s2, 0x2
            c.T0 = c.T0 + 1620u;       // addiu $t0, $t0, 0x654
            m.WriteU32(c.SP + 104u, c.T0);   // sw $t0, 0x68($sp)
            if (c.V0 == 0u) break;
        }

        // This restores the callee-saved registers so the caller sees them unchanged.
        c.RA = m.ReadU32(c.SP + 148u); // lw $ra, 0x94($sp)
        c.FP = m.ReadU32(c.SP + 144u); // lw $fp, 0x90($sp)
        c.S7 = m.ReadU32(c.SP + 140u); // lw $s7, 0x8c($sp)
        c.S6 = m.ReadU32(c.SP + 136u); // lw $s6, 0x88($sp)
        c.S5 = m.ReadU32(c.SP + 132u); // lw $s5, 0x84($sp)
        c.S4 = m.ReadU32(c.SP + 128u); // lw $s4, 0x80($sp)
        c.S3 = m.ReadU32(c.SP + 124u); // lw $s3, 0x7c($sp)
        c.S2 = m.ReadU32(c.SP + 120u); // lw $s2, 0x78($sp)
        c.S1 = m.ReadU32(c.SP + 116u); // lw $s1, 0x74($sp)
        c.S0 = m.ReadU32(c.SP + 112u); // lw $s0, 0x70($sp)
        c.SP = c.SP + 152u;           // addiu $sp, $sp, 0x98
        return;
    }
}
