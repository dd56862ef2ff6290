/*
 * Two setup and update pairs drive moving entries in shared memory tables. func_80114858 gets a
 * record index from func_80057280 and fills the 1580-byte record at 0x800B3288 + 1580 * index. It
 * stores the entry address of ptr_80114A5C in that record and mirrors the record's position into a
 * 64-byte slot of the table at 0x800AF2E8; ptr_80114A5C then steps the record through a
 * three-stage motion and copies the position into the slot again. func_80114CC4 takes a slot from
 * func_80043984 and fills it for one entry of a table with a 1620-byte stride. It stores the entry
 * address of ptr_80114F38 at slot offset 0x38 and sets the globals at 0x80116CA4 and 0x80116C80,
 * which ptr_80114F38 reads when it moves, pulses and emits from the slot.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Takes A0 (kept in S3, stored at +0x5F2) and A1 (kept in S4, stored at +0x5EA), plus A2
        /// and A3 for func_800584D4. A fifth argument is read from SP+0x38, which is the caller's
        /// SP+0x10 once this frame's 0x28 bytes are reserved. S0-S4 and RA are spilled to the frame
        /// and restored on both paths before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80114858(CpuContext c, IMemory m) {
            CallRing.Enter(0x80114858);
            c.SP -= 0x28u;
            m.WriteU32(c.SP + 0x0000001C, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x00000020, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 0x00000014, c.S1);
            c.S1 = c.A2;
            m.WriteU32(c.SP + 0x00000018, c.S2);
            c.S2 = c.A3;
            m.WriteU32(c.SP + 0x00000024, c.RA);
            m.WriteU32(c.SP + 0x00000010, c.S0);
            c.RA = 0x80114888;
            func_80057280(c, m);
            // func_80057280 returns the record index in V0. Only its low 16 bits, sign-extended,
            // are used, so 0xFFFF counts as -1; in that case no record is written and the function
            // just restores registers.
            c.A2 = c.V0;
            c.V0 = c.A2 << 16;
            c.V1 = unchecked((uint)(((int)(c.V0)) >> 16));
            c.V0 = 0xFFFFFFFF;
            if (c.V1 == c.V0) {
                c.S0 = c.V1 << 1;
            }
            else {
                // Computes index * 1580 with shifts and adds: 3i, 99i, 396i, 395i, then 1580i. For
                // index 2 the record starts at 0x800B3288 + 3160 = 0x800B3EE0.
                c.S0 = c.V1 << 1;
                c.S0 += c.V1;
                c.V0 = c.S0 << 5;
                c.S0 += c.V0;
                c.S0 <<= 2;
                c.S0 -= c.V1;
                c.S0 <<= 2;
                c.V0 = 0x800B0000;
                c.V0 += 0x3288;
                c.S0 += c.V0;
                c.A0 = c.S0;
                // A1 is 1 here and does double duty: it is the value written to the byte at +0x5EC
                // and the halfword at +0, and it is also the second argument passed to
                // func_80058478.
                c.A1 = 1;
                c.V0 = c.A1;
                m.WriteU8(c.S0 + 0x000005EC, (byte)c.V0);
                c.V0 = c.A1;
                m.WriteU16(c.S0 + 0x00000000, (ushort)c.V0);
                // 0x80114A5C is the entry address of ptr_80114A5C, which reads the +0x5EE, +0x5F0
                // and +0x5F2 fields written alongside it.
                c.V0 = 0x80110000;
                c.V0 += 0x4A5C;
                m.WriteU16(c.S0 + 0x000005EE, (ushort)0);
                m.WriteU16(c.S0 + 0x000005F0, (ushort)c.A2);
                m.WriteU32(c.S0 + 0x000005F8, c.V0);
                m.WriteU16(c.S0 + 0x000005F2, (ushort)c.S3);
                m.WriteU8(c.S0 + 0x00000620, (byte)0);
                c.RA = 0x801148FC;
                func_80058478(c, m);
                c.A0 = c.S0;
                // The two register arguments saved in S1 and S2 and the stack argument are each
                // sign-extended from 16 bits. They are then passed to func_800584D4 after the
                // record address.
                c.A1 = c.S1 << 16;
                c.A1 = unchecked((uint)(((int)(c.A1)) >> 16));
                c.A2 = c.S2 << 16;
                c.A3 = m.ReadU32(c.SP + 0x00000038);
                c.A2 = unchecked((uint)(((int)(c.A2)) >> 16));
                c.A3 <<= 16;
                c.A3 = unchecked((uint)(((int)(c.A3)) >> 16));
                c.RA = 0x80114920;
                func_800584D4(c, m);
                c.A0 = c.S0;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x80114934;
                func_800584E4(c, m);
                // func_800584E4 receives three zeros and func_800584F4 receives three values of
                // 0x400, each after the record address in A0.
                c.A0 = c.S0;
                c.A1 = 0x400;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x80114948;
                func_800584F4(c, m);
                // +0x5E8 starts at 150 and +0x5E6 at 0. These are the step and stage that
                // ptr_80114A5C works with, so its first call adds 150 to +0x5D6.
                c.V0 = 0x96;
                m.WriteU16(c.S0 + 0x000005E8, (ushort)c.V0);
                c.V0 = 0x800E0000;
                c.A0 = c.S3 << 16;
                c.A0 = unchecked((uint)(((int)(c.A0)) >> 16));
                m.WriteU16(c.S0 + 0x000005E6, (ushort)0);
                m.WriteU16(c.S0 + 0x000005EA, (ushort)c.S4);
                // V1 is loaded from 0x800DDAF0 (0x800E0000 - 0x2510) and is used only for the
                // +0x4BC pointer below.
                c.V1 = m.ReadU32(c.V0 - 0x2510);
                c.V0 = 0x4000;
                m.WriteU16(c.S0 + 0x000004D4, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x000004D6, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x000004D8, (ushort)c.V0);
                c.V0 = 0x80;
                m.WriteU16(c.S0 + 0x000004C8, (ushort)0);
                m.WriteU16(c.S0 + 0x000004CA, (ushort)0);
                m.WriteU16(c.S0 + 0x000004CC, (ushort)0);
                m.WriteU16(c.S0 + 0x000004CE, (ushort)0);
                m.WriteU16(c.S0 + 0x000004D0, (ushort)0);
                m.WriteU16(c.S0 + 0x000004D2, (ushort)0);
                m.WriteU16(c.S0 + 0x000004E2, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x000004E4, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x000004E6, (ushort)c.V0);
                m.WriteU8(c.S0 + 0x000004E8, (byte)0);
                m.WriteU8(c.S0 + 0x000004E9, (byte)0);
                m.WriteU8(c.S0 + 0x000004E0, (byte)0);
                m.WriteU8(c.S0 + 0x000004C5, (byte)0);
                m.WriteU8(c.S0 + 0x000004C4, (byte)0);
                m.WriteU8(c.S0 + 0x000004C3, (byte)0);
                m.WriteU8(c.S0 + 0x000004C2, (byte)0);
                m.WriteU8(c.S0 + 0x000004C1, (byte)0);
                m.WriteU8(c.S0 + 0x000004C0, (byte)0);
                // Computes V1 * 44 through 3V1, 12V1, 11V1 and 44V1. The pointer stored at +0x4BC
                // is therefore 0x800B2BA8 + 44 * V1; a loaded value of 3 gives 0x800B2C2C.
                c.V0 = c.V1 << 1;
                c.V0 += c.V1;
                c.V0 <<= 2;
                c.V0 -= c.V1;
                c.V0 <<= 2;
                c.V1 = 0x800B0000;
                c.V1 += 0x2BA8;
                c.V0 += c.V1;
                m.WriteU32(c.S0 + 0x000004BC, c.V0);
                c.RA = 0x801149EC;
                // A0 still holds the first argument sign-extended to 16 bits. The slot index
                // returned by func_80116A98 is sign-extended and kept at +0x624, where
                // ptr_80114A5C reads it again.
                func_80116A98(c, m);
                c.V0 <<= 16;
                c.V0 = unchecked((uint)(((int)(c.V0)) >> 16));
                c.A0 = 0x800B0000;
                c.A0 -= 0xD18;
                m.WriteU32(c.S0 + 0x00000624, c.V0);
                // Slots are 64 bytes in the table at 0x800AF2E8 (0x800B0000 - 0xD18), so slot 5 is
                // at 0x800AF428. The record's +0x5D4, +0x5D6 and +0x5D8 halfwords are copied to
                // slot offsets 8, 0xA and 0xC, with 35 subtracted from the middle one.
                c.V0 <<= 6;
                c.V1 = unchecked((uint)m.ReadU16(c.S0 + 0x000005D4));
                c.V0 += c.A0;
                m.WriteU16(c.V0 + 0x00000008, (ushort)c.V1);
                c.V1 = m.ReadU32(c.S0 + 0x00000624);
                c.V0 = unchecked((uint)m.ReadU16(c.S0 + 0x000005D6));
                c.V1 <<= 6;
                c.V1 += c.A0;
                c.V0 -= 0x23;
                m.WriteU16(c.V1 + 0x0000000A, (ushort)c.V0);
                c.V0 = m.ReadU32(c.S0 + 0x00000624);
                c.V1 = unchecked((uint)m.ReadU16(c.S0 + 0x000005D8));
                c.V0 <<= 6;
                c.V0 += c.A0;
                m.WriteU16(c.V0 + 0x0000000C, (ushort)c.V1);
            }
            // Both paths reach here. The saved registers are reloaded from the frame and the 0x28
            // bytes are released.
            c.RA = m.ReadU32(c.SP + 0x00000024);
            c.S4 = m.ReadU32(c.SP + 0x00000020);
            c.S3 = m.ReadU32(c.SP + 0x0000001C);
            c.S2 = m.ReadU32(c.SP + 0x00000018);
            c.S1 = m.ReadU32(c.SP + 0x00000014);
            c.S0 = m.ReadU32(c.SP + 0x00000010);
            c.SP += 0x28;
            return;
        }

        /// <summary>
        /// Takes the record address in A0 (kept in S1). Each call sets the halfword at +0 to 0xFFFF
        /// and the byte at +0x5ED to 1, and calls func_800566F8 with the record and 0 only while
        /// +0x5EE is zero. It then steps the stage and step at +0x5E6/+0x5E8 and mirrors
        /// +0x5D4..+0x5D8 into the slot from +0x624. If a table entry holds 0x7E, it makes four
        /// spread calls to func_801157A4, then calls func_80043B50 with the slot and func_800573E8
        /// with +0x5F0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80114A5C(CpuContext c, IMemory m) {
            CallRing.Enter(0x80114A5C);
            c.SP -= 0x28u;
            m.WriteU32(c.SP + 0x0000001C, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 0x00000024, c.RA);
            m.WriteU32(c.SP + 0x00000020, c.S2);
            m.WriteU32(c.SP + 0x00000018, c.S0);
            c.V1 = unchecked((uint)m.ReadU16(c.S1 + 0x000005EE));
            c.V0 = 0xFFFFFFFF;
            m.WriteU16(c.S1 + 0x00000000, (ushort)c.V0);
            c.V0 = 0x1;
            if (c.V1 != 0) {
                m.WriteU8(c.S1 + 0x000005ED, (byte)c.V0);
            }
            else {
                m.WriteU8(c.S1 + 0x000005ED, (byte)c.V0);
                c.A1 = 0;
                c.RA = 0x80114A94;
                func_800566F8(c, m);
            }
            // +0x5E8 is a signed step. A zero step skips all the stage logic, which is how the
            // stage -1 state set below stays idle.
            c.V0 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005E8))));
            c.V1 = unchecked((uint)m.ReadU16(c.S1 + 0x000005E8));
            if (c.V0 != 0) {
                c.V0 = unchecked((uint)m.ReadU16(c.S1 + 0x000005D6));
                // The new position in A0 is stored to +0x5D6 on both branches. The branches differ
                // only in whether stage 0 still needs to test that position.
                c.A0 = c.V0 + c.V1;
                c.V0 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005E6))));
                c.V1 = unchecked((uint)m.ReadU16(c.S1 + 0x000005E6));
                if (c.V0 != 0) {
                    m.WriteU16(c.S1 + 0x000005D6, (ushort)c.A0);
                }
                else {
                    m.WriteU16(c.S1 + 0x000005D6, (ushort)c.A0);
                    // Stage 0 ends when the new position, read as a signed 16-bit value, is above
                    // 0: the stage becomes 1 and the step -50. The jump to ReadStage then applies
                    // stage 1's -5 at once, leaving -55 for the next call.
                    c.V0 = c.A0 << 16;
                    if ((int)(c.V0) <= 0) {
                        c.V0 = c.V1 + 0x1;
                    }
                    else {
                        c.V0 = c.V1 + 0x1;
                        m.WriteU16(c.S1 + 0x000005E6, (ushort)c.V0);
                        c.V0 = 0xFFFFFFCE;
                        m.WriteU16(c.S1 + 0x000005E8, (ushort)c.V0);
                        goto ReadStage;
                    }
                }
                // Stage 1 ends once the position drops below -100: the stage becomes 2 with step
                // 20. ReadStage then adds stage 2's 25 in the same call, so the next step is 45.
                c.V1 = 0x1;
                c.V0 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005E6))));
                c.A0 = unchecked((uint)m.ReadU16(c.S1 + 0x000005E6));
                if (c.V0 == c.V1) {
                    c.V0 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005D6))));
                    c.V0 = unchecked((uint)(((int)(c.V0)) < -100 ? 1 : 0));
                    if (c.V0 == 0) {
                        c.V0 = c.A0 + c.V1;
                    }
                    else {
                        c.V0 = c.A0 + c.V1;
                        m.WriteU16(c.S1 + 0x000005E6, (ushort)c.V0);
                        c.V0 = 0x14;
                        m.WriteU16(c.S1 + 0x000005E8, (ushort)c.V0);
                        goto ReadStage;
                    }
                }
                c.V1 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005E6))));
                c.V0 = 0x2;
                if (c.V1 != c.V0) {
                    c.V0 = 0x1;
                    goto CheckStage;
                }
                // Stage 2 ends when the position climbs above 0. The step and position are reset
                // to 0 and the stage to -1 (0xFFFF), so later calls leave the position alone while
                // the step stays zero.
                c.V0 = 0x1;
                c.V0 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005D6))));
                // With the position still at or below 0, the jump skips the reset and lands at
                // SetOne, with V1 still holding stage 2.
                if ((int)(c.V0) <= 0) {
                    c.V0 = 0xFFFFFFFF;
                    goto SetOne;
                }
                c.V0 = 0xFFFFFFFF;
                m.WriteU16(c.S1 + 0x000005E8, (ushort)0);
                m.WriteU16(c.S1 + 0x000005E6, (ushort)c.V0);
                m.WriteU16(c.S1 + 0x000005D6, (ushort)0);
            // Rereads the stage after a transition, so the new stage's step adjustment is applied
            // in the same call.
            ReadStage:
                c.V1 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005E6))));
            SetOne:
                c.V0 = 0x1;
            // V1 holds the current stage and V0 is 1 here. Stage 1 makes the step 5 more negative
            // per call, and stage 2 then adds 25 per call. Starting from step 20 in stage 2,
            // successive calls give 45, 70 and 95.
            CheckStage:
                if (c.V1 == c.V0) {
                    c.V0 = unchecked((uint)m.ReadU16(c.S1 + 0x000005E8));
                    c.V0 -= 0x5;
                    m.WriteU16(c.S1 + 0x000005E8, (ushort)c.V0);
                }
                c.V1 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005E6))));
                c.V0 = 0x2;
                if (c.V1 != c.V0) {
                    c.V1 = 0x800B0000;
                    goto UpdateSprite;
                }
                c.V1 = 0x800B0000;
                c.V0 = unchecked((uint)m.ReadU16(c.S1 + 0x000005E8));
                c.V0 += 0x19;
                m.WriteU16(c.S1 + 0x000005E8, (ushort)c.V0);
            }
            // Reached when the step is zero. It loads the same base that the other paths set
            // before jumping to UpdateSprite.
            c.V1 = 0x800B0000;
        UpdateSprite:
            c.A0 = c.V1 - 0xD18;
            c.V0 = m.ReadU32(c.S1 + 0x00000624);
            c.V1 = unchecked((uint)m.ReadU16(c.S1 + 0x000005D4));
            c.V0 <<= 6;
            c.V0 += c.A0;
            m.WriteU16(c.V0 + 0x00000008, (ushort)c.V1);
            c.V1 = m.ReadU32(c.S1 + 0x00000624);
            c.V0 = unchecked((uint)m.ReadU16(c.S1 + 0x000005D6));
            c.V1 <<= 6;
            c.V1 += c.A0;
            c.V0 -= 0x23;
            m.WriteU16(c.V1 + 0x0000000A, (ushort)c.V0);
            c.V0 = m.ReadU32(c.S1 + 0x00000624);
            c.V1 = unchecked((uint)m.ReadU16(c.S1 + 0x000005D8));
            c.V0 <<= 6;
            c.V0 += c.A0;
            m.WriteU16(c.V0 + 0x0000000C, (ushort)c.V1);
            // When both low bits of +0x5EE are set, bit 0 of the slot's byte at +4 is flipped, so
            // it alternates on each such call.
            c.V0 = unchecked((uint)m.ReadU16(c.S1 + 0x000005EE));
            c.V1 = 0x3;
            c.V0 &= 0x3;
            if (c.V0 == c.V1) {
                c.V1 = m.ReadU32(c.S1 + 0x00000624);
                c.V1 <<= 6;
                c.V1 += c.A0;
                c.V0 = unchecked((uint)m.ReadU8(c.V1 + 0x00000004));
                c.V0 ^= 0x1;
                m.WriteU8(c.V1 + 0x00000004, (byte)c.V0);
            }
            // Addresses entry (+0x5F2) + 1 with a 1620-byte stride from 0x800AD330, built as 7n,
            // 28n, 27n, 405n, then 1620n. For +0x5F2 = 0 that is 0x800AD984, the same entry that
            // func_80114CC4 addresses for index 0.
            c.A0 = 0x800B0000;
            c.V0 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005F2))));
            c.A0 -= 0x2CD0;
            c.V0 += 0x1;
            c.V1 = c.V0 << 3;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V1 -= c.V0;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.V0 <<= 2;
            c.V0 += c.A0;
            c.V1 = m.ReadU32(c.V0 + 0x00000030);
            c.V0 = 0x7E;
            if (c.V1 != c.V0) {
                c.S2 = 0;
            }
            else {
                c.S2 = 0;
                // The counter is incremented before the test, so exactly four passes run. Each
                // pass takes the +0x5D4 value plus the low 9 bits of func_8003246C's result minus
                // 256 (range -256..255). It also lowers the +0x5D6 value by another 9-bit result
                // plus 356. Both go to func_801157A4 with +0x5F2, +0x5EA, and +0x5D8 on the stack
                // at SP+0x10.
                while (true) {
                    c.S2 += 0x1;
                    c.RA = 0x80114C44;
                    func_8003246C(c, m);
                    c.S0 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005D4))));
                    c.V0 &= 0x1FF;
                    c.S0 += c.V0;
                    c.S0 -= 0x100;
                    c.RA = 0x80114C58;
                    func_8003246C(c, m);
                    c.V0 &= 0x1FF;
                    c.A2 = c.S0;
                    c.A0 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005F2))));
                    c.A3 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005D6))));
                    c.A1 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005EA))));
                    c.V1 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005D8))));
                    c.A3 -= c.V0;
                    c.A3 -= 0x164;
                    m.WriteU32(c.SP + 0x00000010, c.V1);
                    c.RA = 0x80114C80;
                    func_801157A4(c, m);
                    c.V0 = unchecked((uint)(((int)(c.S2)) < 4 ? 1 : 0));
                    if (c.V0 == 0) {
                        break;
                    }
                    c.A0 = 0x800B0000;
                }
                // After the four passes, the slot from +0x624 goes to func_80043B50. The record
                // index saved at +0x5F0 is then passed, sign-extended, to func_800573E8.
                c.A0 = 0x800B0000;
                c.V0 = m.ReadU32(c.S1 + 0x00000624);
                c.A0 -= 0xD18;
                c.V0 <<= 6;
                c.A0 = c.V0 + c.A0;
                c.RA = 0x80114CA0;
                func_80043B50(c, m);
                c.A0 = unchecked((uint)(((short)m.ReadU16(c.S1 + 0x000005F0))));
                c.RA = 0x80114CAC;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x00000024);
            c.S2 = m.ReadU32(c.SP + 0x00000020);
            c.S1 = m.ReadU32(c.SP + 0x0000001C);
            c.S0 = m.ReadU32(c.SP + 0x00000018);
            c.SP += 0x28;
            return;
        }

        /// <summary>
        /// Takes an index in A0 (S3) and a count in A1 (S4). S2 becomes entry 0x800AD984 + 1620 *
        /// index: the stride used in ptr_80114A5C, with its +1 offset folded into the base.
        /// func_8007FB10 gets the entry, the block at 0x80116C40, 0x10 and three zeros (two of them
        /// on the stack). func_80043984 then supplies a slot index, which is stored at 0x800AB1A8
        /// and passed with the entry to func_80013E14 before the -1 test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80114CC4(CpuContext c, IMemory m) {
            CallRing.Enter(0x80114CC4);
            c.SP -= 0x30u;
            m.WriteU32(c.SP + 0x00000024, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x00000028, c.S4);
            c.S4 = c.A1;
            c.V0 = c.S3 << 3;
            c.V0 -= c.S3;
            c.V0 <<= 2;
            c.V0 -= c.S3;
            c.V1 = c.V0 << 4;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.V0 = 0x800B0000;
            c.V0 -= 0x267C;
            m.WriteU32(c.SP + 0x00000020, c.S2);
            c.S2 = c.V1 + c.V0;
            c.A0 = c.S2;
            c.V0 = 0x80110000;
            m.WriteU32(c.SP + 0x00000018, c.S0);
            c.S0 = c.V0 + 0x6C40;
            c.A1 = c.S0;
            c.A2 = 0x10;
            c.A3 = 0;
            m.WriteU32(c.SP + 0x0000002C, c.RA);
            m.WriteU32(c.SP + 0x0000001C, c.S1);
            m.WriteU32(c.SP + 0x00000010, 0);
            m.WriteU32(c.SP + 0x00000014, 0);
            c.RA = 0x80114D34;
            func_8007FB10(c, m);
            c.RA = 0x80114D3C;
            func_80043984(c, m);
            c.A0 = c.S2;
            c.S1 = c.V0;
            c.A1 = c.S1;
            c.V0 = 0x800B0000;
            m.WriteU32(c.V0 - 0x4E58, c.S1);
            c.RA = 0x80114D54;
            func_80013E14(c, m);
            c.V0 = 0xFFFFFFFF;
            // A slot index of -1 skips all slot setup, and the step and count globals keep their
            // previous values.
            if (c.S1 == c.V0) {
                c.A0 = c.S3;
            }
            else {
                c.A0 = c.S3;
                c.A1 = 0x1;
                c.A2 = c.S0;
                c.RA = 0x80114D6C;
                func_801145B4(c, m);
                // The word at entry +0x34 selects the variant. Both 0x4C1 and 0x4D3 give a step of
                // 100 at 0x80116CA4, and any other value gives 150. ptr_80114F38 multiplies this
                // step by the direction at slot +0x22.
                c.V1 = m.ReadU32(c.S2 + 0x00000034);
                c.V0 = 0x4C1;
                if (c.V1 == c.V0) {
                    c.V0 = 0x4D3;
                }
                else {
                    c.V0 = 0x4D3;
                    if (c.V1 != c.V0) {
                        c.V1 = 0x80110000;
                        goto SlowSpeed;
                    }
                    c.V1 = 0x80110000;
                }
                c.V1 = 0x80110000;
                c.V0 = 0x64;
                goto StoreSpeed;
            SlowSpeed:
                c.V0 = 0x96;
            StoreSpeed:
                m.WriteU32(c.V1 + 0x00006CA4, c.V0);
                // func_80010D3C receives index + 1 and 0, and its result goes to slot offset 2.
                // Slot offsets 8, 0xA and 0xC start as copies of the same offsets in the block at
                // 0x80116C40.
                c.A0 = c.S3 + 0x1;
                c.A1 = 0;
                c.V0 = 0x800B0000;
                c.V0 -= 0xD18;
                c.V1 = c.S1 << 6;
                c.S0 = c.V1 + c.V0;
                c.V0 = 0x80110000;
                c.V0 += 0x4F38;
                m.WriteU32(c.S0 + 0x00000038, c.V0);
                c.RA = 0x80114DC0;
                func_80010D3C(c, m);
                m.WriteU16(c.S0 + 0x00000002, (ushort)c.V0);
                c.V0 = 0x80110000;
                c.V0 += 0x6C40;
                m.WriteU8(c.S0 + 0x00000004, (byte)0);
                c.V1 = unchecked((uint)m.ReadU16(c.V0 + 0x00000008));
                m.WriteU16(c.S0 + 0x00000008, (ushort)c.V1);
                c.V1 = unchecked((uint)m.ReadU16(c.V0 + 0x0000000A));
                m.WriteU16(c.S0 + 0x0000000A, (ushort)c.V1);
                c.V1 = unchecked((uint)m.ReadU16(c.V0 + 0x0000000C));
                // Offsets 0xE-0x12 are cleared and offsets 0x14 and 0x16 are set to 0x2000.
                // ptr_80114F38 swings offset 0x14 up from this value and advances offset 0x12 from
                // zero.
                c.V0 = 0x2000;
                m.WriteU16(c.S0 + 0x0000000E, (ushort)0);
                m.WriteU16(c.S0 + 0x00000010, (ushort)0);
                m.WriteU16(c.S0 + 0x00000012, (ushort)0);
                m.WriteU16(c.S0 + 0x00000014, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x00000016, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x0000000C, (ushort)c.V1);
                // Offset 0x18 is the per-call change ptr_80114F38 adds to offset 0xA. It is 170
                // for variant 0x4C1, 90 for 0x4D3 and 0 otherwise.
                c.V1 = m.ReadU32(c.S2 + 0x00000034);
                c.V0 = 0x4C1;
                if (c.V1 != c.V0) {
                    c.V0 = 0x4D3;
                }
                else {
                    c.V0 = 0x4D3;
                    c.V0 = 0xAA;
                    m.WriteU16(c.S0 + 0x00000018, (ushort)c.V0);
                    goto SetScale;
                }
                if (c.V1 != c.V0) {
                    c.V0 = 0x5A;
                }
                else {
                    c.V0 = 0x5A;
                    m.WriteU16(c.S0 + 0x00000018, (ushort)c.V0);
                    goto SetScale;
                }
                m.WriteU16(c.S0 + 0x00000018, (ushort)0);
            SetScale:
                c.V1 = m.ReadU32(c.S2 + 0x00000034);
                c.V0 = 0x4D3;
                if (c.V1 != c.V0) {
                    c.V1 = c.S1 << 6;
                }
                else {
                    c.V1 = c.S1 << 6;
                    c.V0 = 0x800B0000;
                    c.V0 -= 0xD18;
                    c.V1 += c.V0;
                    c.V0 = 0x1F4;
                    goto StoreScale;
                }
                c.V0 = 0x800B0000;
                c.V0 -= 0xD18;
                c.V1 = c.V1 + c.V0;
                c.V0 = 0x190;
            StoreScale:
                m.WriteU16(c.V1 + 0x00000020, (ushort)c.V0);
                c.V0 = 0x800B0000;
                c.V0 -= 0xD18;
                c.V1 = c.S1 << 6;
                c.A1 = c.V1 + c.V0;
                // Offset 0x24 starts at +1000, so offset 0x14 first grows in ptr_80114F38.
                c.V0 = 0x3E8;
                c.A0 = 0x800B0000;
                c.A0 -= 0x2CD0;
                m.WriteU16(c.A1 + 0x00000024, (ushort)c.V0);
                // Offset 0x22 is a direction taken from the halfword at +0x10 of entry index + 1,
                // using the same stride. If its low 12 bits exceed 0x800 the direction is +1,
                // otherwise -1: 0x0C01 gives 0x401 > 0 and so +1, while 0x800 itself gives -1.
                c.V0 = c.S3 + 0x1;
                c.V1 = c.V0 << 3;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.V1 -= c.V0;
                c.V0 = c.V1 << 4;
                c.V0 -= c.V1;
                c.V0 <<= 2;
                c.V0 += c.A0;
                c.V0 = unchecked((uint)m.ReadU16(c.V0 + 0x00000010));
                c.V0 &= 0xFFF;
                c.V0 -= 0x800;
                if ((int)(c.V0) > 0) {
                    c.V0 = 0x1;
                }
                else {
                    c.V0 = 0x1;
                    c.V0 = 0xFFFFFFFF;
                }
                m.WriteU16(c.A1 + 0x00000022, (ushort)c.V0);
                // The slot goes to func_8006D58C with 0x60 in all three remaining arguments, and
                // gets the index at offset 0x34. It then goes to func_8006D400 with 2 and gets 100
                // at offset 0x1E. The count from A1 is kept at 0x80116C80 as the repeat count for
                // ptr_80114F38.
                c.S0 = c.S1 << 6;
                c.V0 = 0x800B0000;
                c.V0 -= 0xD18;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 0x60;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x80114EF8;
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x2;
                m.WriteU16(c.S0 + 0x00000034, (ushort)c.S3);
                c.RA = 0x80114F08;
                func_8006D400(c, m);
                c.V0 = 0x64;
                m.WriteU16(c.S0 + 0x0000001E, (ushort)c.V0);
                c.V0 = 0x80110000;
                m.WriteU32(c.V0 + 0x00006C80, c.S4);
            }
            c.RA = m.ReadU32(c.SP + 0x0000002C);
            c.S4 = m.ReadU32(c.SP + 0x00000028);
            c.S3 = m.ReadU32(c.SP + 0x00000024);
            c.S2 = m.ReadU32(c.SP + 0x00000020);
            c.S1 = m.ReadU32(c.SP + 0x0000001C);
            c.S0 = m.ReadU32(c.SP + 0x00000018);
            c.SP += 0x30;
            return;
        }

        /// <summary>
        /// Takes the slot address in A0 (S2). Each call moves offset 8 by step × direction and adds
        /// offset 0x18 to offset 0xA when it is nonzero. It swings offset 0x14, advances offset
        /// 0x12 and makes the repeat-count calls to func_80115168. While offset 0xA is not negative
        /// it calls func_80045EC0, func_801152F8 and func_80043B50. Finally it calls func_80043B50
        /// when offset 8 is outside the bounds pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80114F38(CpuContext c, IMemory m) {
            CallRing.Enter(0x80114F38);
            c.SP -= 0x40u;
            m.WriteU32(c.SP + 0x00000030, c.S2);
            c.S2 = c.A0;
            c.V0 = 0x80110000;
            m.WriteU32(c.SP + 0x00000038, c.RA);
            m.WriteU32(c.SP + 0x00000034, c.S3);
            m.WriteU32(c.SP + 0x0000002C, c.S1);
            m.WriteU32(c.SP + 0x00000028, c.S0);
            c.V1 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000022))));
            c.V0 = m.ReadU32(c.V0 + 0x00006CA4);
            {
                // A signed 32×32 multiply into HI/LO, of which only LO is used. With step 150 and
                // direction -1, offset 8 drops by 150, stored truncated to 16 bits.
                long product = ((long)((int)c.V0) * (long)((int)c.V1));
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            c.V0 = unchecked((uint)m.ReadU16(c.S2 + 0x00000008));
            c.T1 = c.LO;
            c.V0 = c.V0 + c.T1;
            m.WriteU16(c.S2 + 0x00000008, (ushort)c.V0);
            c.V0 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000018))));
            c.V1 = unchecked((uint)m.ReadU16(c.S2 + 0x00000018));
            if (c.V0 != 0) {
                c.V0 = unchecked((uint)m.ReadU16(c.S2 + 0x0000000A));
                c.V0 += c.V1;
                m.WriteU16(c.S2 + 0x0000000A, (ushort)c.V0);
            }
            // Offset 0x24 flips between +1000 and -1000. At +1000 it flips once offset 0x14, read
            // signed, is at least 0x3001; at -1000 it flips back once offset 0x14 is below 0x2000.
            // Growing from 0x2000 gives 9192, 10192, 11192, 12192 and 13192, and the flip then
            // gives 12192 on the next call.
            c.V1 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000024))));
            c.V0 = 0x3E8;
            if (c.V1 != c.V0) {
                c.V0 = 0xFFFFFC18;
            }
            else {
                c.V0 = 0xFFFFFC18;
                c.V0 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000014))));
                c.V0 = unchecked((uint)(((int)(c.V0)) < 0x3001 ? 1 : 0));
                if (c.V0 != 0) {
                    c.V0 = 0xFFFFFC18;
                }
                else {
                    c.V0 = 0xFFFFFC18;
                    c.V0 = 0xFFFFFC18;
                    goto StoreGrowth;
                }
            }
            // Values other than ±1000 in offset 0x24 are left unchanged and are still added.
            if (c.V1 != c.V0) {
                goto ApplyGrowth;
            }
            c.V0 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000014))));
            c.V0 = unchecked((uint)(((int)(c.V0)) < 0x2000 ? 1 : 0));
            if (c.V0 == 0) {
                c.V0 = 0x3E8;
                goto ApplyGrowth;
            }
            c.V0 = 0x3E8;
        StoreGrowth:
            m.WriteU16(c.S2 + 0x00000024, (ushort)c.V0);
        // Offset 0x12 gains offset 0x20 and is reduced by 0x1000 once it reaches 0x1001 or more as
        // a signed value; 0x1000 itself is kept. For example, 4000 + 400 = 4400 becomes 304.
        ApplyGrowth:
            c.V0 = unchecked((uint)m.ReadU16(c.S2 + 0x00000014));
            c.V1 = unchecked((uint)m.ReadU16(c.S2 + 0x00000024));
            c.A1 = unchecked((uint)m.ReadU16(c.S2 + 0x00000012));
            c.A0 = unchecked((uint)m.ReadU16(c.S2 + 0x00000020));
            c.V0 += c.V1;
            c.A1 += c.A0;
            m.WriteU16(c.S2 + 0x00000014, (ushort)c.V0);
            c.V0 = c.A1 << 16;
            c.V0 = unchecked((uint)(((int)(c.V0)) >> 16));
            c.V0 = unchecked((uint)(((int)(c.V0)) < 0x1001 ? 1 : 0));
            if (c.V0 != 0) {
                m.WriteU16(c.S2 + 0x00000012, (ushort)c.A1);
            }
            else {
                m.WriteU16(c.S2 + 0x00000012, (ushort)c.A1);
                c.V0 = unchecked((uint)c.A1 - 0x1000);
                m.WriteU16(c.S2 + 0x00000012, (ushort)c.V0);
            }
            // The repeat count at 0x80116C80 is reread from memory after every call, and a count
            // of zero or less skips the loop. Each pass jitters offsets 8 and 0xA by -32..31 using
            // the low 6 bits of func_8003246C's results. It passes them with offset 0x34 and 4 to
            // func_80115168.
            c.V1 = 0x80110000;
            c.V0 = m.ReadU32(c.V1 + 0x00006C80);
            if ((int)(c.V0) <= 0) {
                c.S1 = 0;
            }
            else {
                c.S1 = 0;
                c.S3 = c.V1;
                do {
                    c.S1 += 0x1;
                    c.RA = 0x8011503C;
                    func_8003246C(c, m);
                    c.S0 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000008))));
                    c.V0 &= 0x3F;
                    c.S0 -= 0x20;
                    c.S0 += c.V0;
                    c.RA = 0x80115050;
                    func_8003246C(c, m);
                    c.A1 = c.S0;
                    c.A3 = 0x4;
                    c.V0 &= 0x3F;
                    c.A2 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x0000000A))));
                    c.A0 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000034))));
                    c.A2 -= 0x20;
                    c.A2 += c.V0;
                    c.RA = 0x80115070;
                    func_80115168(c, m);
                    c.V0 = m.ReadU32(c.S3 + 0x00006C80);
                    c.V0 = unchecked((uint)(((int)(c.S1)) < (int)(c.V0) ? 1 : 0));
                } while (c.V0 != 0);
            }
            // Runs only while offset 0xA, read signed, is at least 0. func_80045EC0 gets offset 8,
            // -10, offset 0xC and a value of 10..41 (5 bits plus 10). Its stack arguments are 32,
            // 250, 32, 2 and 10..25 (4 bits plus 10). func_801152F8 then gets offset 0x34, offset
            // 8, -10 and offset 0xC, and the slot goes to func_80043B50.
            c.V0 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x0000000A))));
            if ((int)(c.V0) < 0) {
                c.V1 = 0x800A0000;
            }
            else {
                c.V1 = 0x800A0000;
                c.RA = 0x8011509C;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x1F;
                c.S0 += 0xA;
                c.RA = 0x801150A8;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFF6;
                c.A3 = c.S0;
                c.T0 = 0x20;
                c.A0 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000008))));
                c.A2 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x0000000C))));
                c.V1 = 0xFA;
                m.WriteU32(c.SP + 0x00000014, c.V1);
                c.V1 = 0x2;
                c.V0 = c.V0 & 0xF;
                c.V0 += 0xA;
                m.WriteU32(c.SP + 0x00000010, c.T0);
                m.WriteU32(c.SP + 0x00000018, c.T0);
                m.WriteU32(c.SP + 0x0000001C, c.V1);
                m.WriteU32(c.SP + 0x00000020, c.V0);
                c.RA = 0x801150E4;
                func_80045EC0(c, m);
                c.A0 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000034))));
                c.A1 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000008))));
                c.A3 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x0000000C))));
                c.A2 = 0xFFFFFFF6;
                c.RA = 0x801150F8;
                func_801152F8(c, m);
                c.A0 = c.S2;
                c.RA = 0x80115100;
                func_80043B50(c, m);
                c.V1 = 0x800A0000;
            }
            // Bounds come from an 8-byte entry at 0x800A1750, selected by the word at 0x800AAFC8.
            // If offset 8 is below the negated first halfword or above the second, the slot is
            // passed to func_80043B50. With the pair (160, 160), positions from -160 through 160
            // skip the call.
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0x5038);
            c.V1 += 0x1750;
            c.V0 <<= 3;
            c.A0 = c.V0 + c.V1;
            c.V0 = unchecked((uint)(((short)m.ReadU16(c.A0))));
            c.V1 = unchecked((uint)(((short)m.ReadU16(c.S2 + 0x00000008))));
            c.V0 = 0u - c.V0;
            c.V0 = unchecked((uint)(((int)(c.V1)) < (int)(c.V0) ? 1 : 0));
            if (c.V0 == 0) {
                c.V0 = unchecked((uint)(((short)m.ReadU16(c.A0 + 2))));
                c.V0 = unchecked((uint)(((int)(c.V0)) < (int)(c.V1) ? 1 : 0));
                if (c.V0 == 0) {
                    goto Done;
                }
            }
            c.A0 = c.S2;
            c.RA = 0x8011514C;
            func_80043B50(c, m);
        Done:
            c.RA = m.ReadU32(c.SP + 0x00000038);
            c.S3 = m.ReadU32(c.SP + 0x00000034);
            c.S2 = m.ReadU32(c.SP + 0x00000030);
            c.S1 = m.ReadU32(c.SP + 0x0000002C);
            c.S0 = m.ReadU32(c.SP + 0x00000028);
            c.SP += 0x40;
            return;
        }
    }
}
