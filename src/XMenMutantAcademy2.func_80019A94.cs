/*
 * Runs one routine against guest memory through a CPU register context and returns 1 or 0 in V0.
 * It takes two record indices in A0 and A1, a flag word in A2, a value in A3 and a fifth stacked
 * argument. Each index selects a 1620-byte record in one table: S5 points at the A0 record and S4
 * at the A1 record, and most reads and writes go through these two pointers. After a run of
 * early-out checks it either calls func_800334EC and sets up fields of both records, or goes down
 * a longer path that calls several helpers and copies values from the A0 record into the A1
 * record. Saved registers, RA and FP are spilled to a 0x40-byte frame at entry and restored at
 * L_Exit, which every return passes through.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;
using ImGuiNET;
using System.Numerics;
using Silk.NET.Input;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Stack;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80019A94(CpuContext c, IMemory m) {
            // CallRing receives this routine's address before any register or memory is changed.
            CallRing.Enter(0x80019A94);
            // Reserves a 0x40-byte frame. Offsets 0x18 to 0x3C hold saved registers, 0x10 and 0x14
            // are stack-argument slots for callees, and 0x4C and 0x50 lie in the caller's frame.
            c.SP = c.SP - 0x40;
            // Incoming A0, A1 and A2 move into S7, S6 and S0 so they survive the helper calls;
            // each register's old value is saved first.
            m.WriteU32(c.SP + 0x34, c.S7);
            c.S7 = c.A0;
            m.WriteU32(c.SP + 0x30, c.S6);
            c.S6 = c.A1;
            m.WriteU32(c.SP + 0x18, c.S0);
            c.S0 = c.A2;
            // Multiplies the A0 index by 1620 with shifts and subtractions: 8x-x=7x, 28x, 27x,
            // 16*27x-27x=405x, then times 4 gives 1620x. Index 2 gives an offset of 3240.
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A1 = c.V0 << 4;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x267C;
            // Applies the same 1620 multiplication to the A1 index, so S4 addresses the A1 record
            // in the table whose base was just built in A0.
            c.V0 = c.S6 << 3;
            c.V0 = c.V0 - c.S6;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S6;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            m.WriteU32(c.SP + 0x28, c.S4);
            c.S4 = c.V1 + c.A0;
            m.WriteU32(c.SP + 0x2C, c.S5);
            m.WriteU32(c.SP + 0x3C, c.RA);
            m.WriteU32(c.SP + 0x38, c.FP);
            m.WriteU32(c.SP + 0x24, c.S3);
            m.WriteU32(c.SP + 0x20, c.S2);
            m.WriteU32(c.SP + 0x1C, c.S1);
            // A3 is spilled into the caller's slot at SP+0x4C. That slot later holds the value
            // passed to func_8001DC5C, and it can be replaced by -1 or by func_80018660's result.
            m.WriteU32(c.SP + 0x4C, c.A3);
            c.V0 = (uint)m.ReadU8(c.S4 + 0x586);
            // SP+0x50 is the caller's fifth argument. S2 keeps it as a word index into a table row
            // and as an argument to func_80018660, until S2 is reused for 0xFA.
            c.S2 = m.ReadU32(c.SP + 0x50);
            // Subtracting 3 and then doing an unsigned compare with 2 matches byte values 3 and 4
            // in one test. A value of 2 wraps to 0xFFFFFFFF and fails. A match skips everything
            // and returns 0.
            c.V0 = c.V0 - 0x3;
            c.V0 = (uint)(c.V0 < 0x2 ? 1 : 0);
            if (c.V0 != 0) {
                c.S5 = c.A1 + c.A0;
            } else {
                c.S5 = c.A1 + c.A0;
                // A nonzero byte at 0x446 of the A1 record ends the routine with 0.
                c.V0 = (uint)m.ReadU8(c.S4 + 0x446);
                if (c.V0 != 0) {
                    c.V0 = 0;
                    goto L_Exit;
                }
                c.V0 = 0;
                // The helper test runs only when the word at 0x140 is zero and both 0x30 bits of
                // the word at 0x90 are clear.
                c.V0 = m.ReadU32(c.S4 + 0x140);
                if (c.V0 == 0) {
                    c.V0 = m.ReadU32(c.S4 + 0x90);
                    c.V0 = c.V0 & 0x30;
                    if (c.V0 == 0) {
                        c.RA = 0x80019B68;
                        // Only the low byte of func_8003246C's result is used. It must be below
                        // the word at offset 0x1C of a 64-byte row chosen by the A1 index, or the
                        // routine returns 0.
                        func_8003246C(c, m);
                        c.A0 = 0x800D0000;
                        c.A0 = c.A0 - 0x77E0;
                        c.V1 = c.S6 << 6;
                        c.V1 = c.V1 + c.A0;
                        c.V1 = m.ReadU32(c.V1 + 0x1C);
                        c.V0 = c.V0 & 0xFF;
                        c.V0 = (uint)(c.V0 < c.V1 ? 1 : 0);
                        if (c.V0 == 0) {
                            c.V0 = 0;
                            goto L_Exit;
                        }
                        c.V0 = 0;
                    }
                }
                // A2 acts as a flag for L_CheckEnter. It stays 0 unless func_800334EC is reached,
                // so each early way out of this chain arrives there with 0.
                c.V0 = (uint)m.ReadU8(c.S4 + 0x59F);
                if (c.V0 != 0) {
                    c.A2 = 0;
                } else {
                    c.A2 = 0;
                    c.V0 = 0x800E0000;
                    c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x1590);
                    if (c.V0 == 0) {
                        c.V0 = 0x800B0000;
                        // When the word at 0x800B0000-0x52F8 is nonzero and the word at -0x52D0
                        // equals the A0 index, the chain is skipped. The same pair is tested again
                        // after L_CheckEnter, where this match returns 0.
                        c.V0 = m.ReadU32(c.V0 - 0x52F8);
                        if (c.V0 != 0) {
                            c.V0 = 0x800B0000;
                            c.V0 = m.ReadU32(c.V0 - 0x52D0);
                            if (c.S7 == c.V0) goto L_CheckEnter;
                        }
                        // The halfwords at 0x424 and 0x422 of the A0 record must both read -1,
                        // compared sign-extended against 0xFFFFFFFF.
                        c.V1 = (uint)(short)m.ReadU16(c.S5 + 0x424);
                        c.V0 = 0xFFFFFFFF;
                        if (c.V1 == c.V0) {
                            c.A1 = (uint)(short)m.ReadU16(c.S5 + 0x422);
                            if (c.A1 != c.V1) {
                                c.V0 = 0x800D0000;
                            } else {
                                c.V0 = 0x800D0000;
                                c.V0 = c.V0 + 0x6F08;
                                // The A1 record's halfword at 0x5F6 is compared with offset 0xC of
                                // a 16-byte row chosen by the A1 index, and equal values stop the
                                // chain. After a successful call, 0x5F6 is incremented at
                                // L_CheckEnter.
                                c.V1 = c.S6 << 4;
                                c.V1 = c.V1 + c.V0;
                                c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x5F6);
                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0xC);
                                if (c.A0 != c.V0) {
                                    c.V0 = (uint)m.ReadU8(c.S4 + 0x442);
                                    if (c.V0 != 0) {
                                        c.V1 = (uint)(short)m.ReadU16(c.S5 + 0xC);
                                        // A1 still holds the -1 read from 0x422, so 0xFFFF is
                                        // stored at 0x402 of the A0 record.
                                        m.WriteU16(c.S5 + 0x402, (ushort)c.A1);
                                        m.WriteU16(c.S5 + 0x450, (ushort)0);
                                        c.A0 = (uint)(short)m.ReadU16(c.S4 + 0xC);
                                        c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
                                        c.A1 = (uint)(short)m.ReadU16(c.S5 + 0x8);
                                        // ratan2 receives two differences: the halfwords at 0xC
                                        // (A0 record minus A1 record) and at 0x8 (A1 record minus
                                        // A0 record). 0x400 is added to its result before it is
                                        // stored at 0x10 of the A1 record.
                                        c.A0 = c.V1 - c.A0;
                                        c.A1 = c.V0 - c.A1;
                                        c.RA = 0x80019C4C;
                                        ratan2(c, m);
                                        c.V0 = c.V0 + 0x400;
                                        m.WriteU16(c.S4 + 0x10, (ushort)c.V0);
                                        // Bit 1 of the incoming flag word picks descriptor offset
                                        // 0x46 when set or 0x44 when clear. A zero value there
                                        // falls back to word 0xA8 (set) or 0xAC (clear) of a
                                        // 244-byte row.
                                        c.V0 = c.S0 & 0x2;
                                        if (c.V0 != 0) {
                                            c.V0 = 0x800C0000;
                                        } else {
                                            c.V0 = 0x800C0000;
                                            // The A1 record's word at 0x34 indexes a 4-byte
                                            // pointer table at 0x800C62C0, and the pointer found
                                            // there is read as a descriptor.
                                            c.V1 = m.ReadU32(c.S4 + 0x34);
                                            c.V0 = c.V0 + 0x62C0;
                                            c.V1 = c.V1 << 2;
                                            c.V1 = c.V1 + c.V0;
                                            c.V0 = m.ReadU32(c.V1);
                                            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x44);
                                            if (c.A1 == 0) {
                                                c.A0 = c.S6;
                                            } else {
                                                c.A0 = c.S6;
                                                m.WriteU32(c.SP + 0x10, 0);
                                                c.A2 = 0;
                                                goto L_SetupCall;
                                            }
                                            c.A1 = 0x800D0000;
                                            c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x0);
                                            c.A1 = c.A1 + 0x6B48;
                                            m.WriteU32(c.SP + 0x10, 0);
                                            // The row index is the A1 record's first halfword
                                            // minus 1, scaled by 244: 15v, 60v, 61v, 244v. A
                                            // halfword of 3 selects offset 488.
                                            c.V0 = c.V0 - 0x1;
                                            c.V1 = c.V0 << 4;
                                            c.V1 = c.V1 - c.V0;
                                            c.V1 = c.V1 << 2;
                                            c.V1 = c.V1 + c.V0;
                                            c.V1 = c.V1 << 2;
                                            c.V1 = c.V1 + c.A1;
                                            c.A1 = m.ReadU32(c.V1 + 0xAC);
                                            c.A2 = 0;
                                            goto L_SetupCall;
                                        }
                                        c.V1 = m.ReadU32(c.S4 + 0x34);
                                        c.V0 = c.V0 + 0x62C0;
                                        c.V1 = c.V1 << 2;
                                        c.V1 = c.V1 + c.V0;
                                        c.V0 = m.ReadU32(c.V1);
                                        c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x46);
                                        if (c.A1 == 0) {
                                            c.A0 = c.S6;
                                        } else {
                                            c.A0 = c.S6;
                                            m.WriteU32(c.SP + 0x10, 0);
                                            c.A2 = 0;
                                            goto L_SetupCall;
                                        }
                                        c.A2 = 0;
                                        c.A1 = 0x800D0000;
                                        c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x0);
                                        c.A1 = c.A1 + 0x6B48;
                                        m.WriteU32(c.SP + 0x10, 0);
                                        c.V0 = c.V0 - 0x1;
                                        c.V1 = c.V0 << 4;
                                        c.V1 = c.V1 - c.V0;
                                        c.V1 = c.V1 << 2;
                                        c.V1 = c.V1 + c.V0;
                                        c.V1 = c.V1 << 2;
                                        c.V1 = c.V1 + c.A1;
                                        c.A1 = m.ReadU32(c.V1 + 0xA8);
                                    // Every route here arrives with A2 = 0, copied into A3, and
                                    // with zero in the stack slot at SP+0x10; A0 is the A1 index.
                                    // Setting A2 to 1 afterwards sends L_CheckEnter into its setup
                                    // branch.
                                    L_SetupCall:
                                        c.A3 = c.A2;
                                        c.RA = 0x80019D3C;
                                        func_800334EC(c, m);
                                        c.A2 = 0x1;
                                    }
                                }
                            }
                        }
                    }
                }
            L_CheckEnter:
                if (c.A2 == 0) {
                    c.V0 = 0x6A9;
                } else {
                    c.V0 = 0x6A9;
                    // A value of 0x6A9 in the A1 record's word at 0x34 suppresses the increment of
                    // its halfword at 0x5F6.
                    c.V1 = m.ReadU32(c.S4 + 0x34);
                    if (c.V1 == c.V0) {
                        c.A0 = 0x1;
                    } else {
                        c.A0 = 0x1;
                        c.V0 = (uint)m.ReadU16(c.S4 + 0x5F6);
                        c.V0 = c.V0 + 0x1;
                        m.WriteU16(c.S4 + 0x5F6, (ushort)c.V0);
                    }
                    // A0 becomes a one-bit mask for the A0 index (index 2 gives 4), passed to
                    // func_8003A64C. C# masks the shift count to its low five bits.
                    c.A0 = c.A0 << (int)c.S7;
                    c.V0 = 0x11;
                    m.WriteU8(c.S4 + 0x444, (byte)c.V0);
                    c.V0 = 0x1;
                    m.WriteU8(c.S4 + 0x5A1, (byte)c.V0);
                    c.V0 = 0x6;
                    // S0 is a base exactly 1620 bytes below the record table, so indexing it with
                    // the A0 index plus 1 lands on the A0 record. The A0 record's 0x41C therefore
                    // becomes 0xC while the A1 record's 0x41C becomes 6.
                    c.S0 = 0x800B0000;
                    c.S0 = c.S0 - 0x2CD0;
                    c.V1 = c.S7 + 0x1;
                    m.WriteU16(c.S4 + 0x41C, (ushort)c.V0);
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.S0;
                    c.V0 = 0xC;
                    m.WriteU8(c.S4 + 0x442, (byte)0);
                    m.WriteU8(c.S4 + 0x443, (byte)0);
                    // Offset 0x40C of the A1 record stores the A0 index.
                    m.WriteU16(c.S4 + 0x40C, (ushort)c.S7);
                    m.WriteU16(c.S4 + 0x40E, (ushort)0);
                    m.WriteU16(c.V1 + 0x41C, (ushort)c.V0);
                    c.RA = 0x80019DCC;
                    func_8003A64C(c, m);
                    c.V0 = c.S6 << 3;
                    c.V0 = c.V0 - c.S6;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S6;
                    c.A0 = c.V0 << 4;
                    c.A0 = c.A0 - c.V0;
                    c.A0 = c.A0 << 2;
                    // Adding 0x654 (1620) restores the table base, so A0 becomes the A1 record's
                    // address, the same value S4 holds.
                    c.S0 = c.S0 + 0x654;
                    c.A0 = c.A0 + c.S0;
                    c.A1 = 0x800D0000;
                    c.A1 = c.A1 + 0x4DE0;
                    c.V1 = 0x800D0000;
                    c.V1 = c.V1 + 0x61F0;
                    // A2 is the first word of an 80-byte row chosen by the A1 index (5x shifted
                    // left by 4). The stack slots at 0x10 and 0x14 pass two zero arguments.
                    c.V0 = c.S6 << 2;
                    c.V0 = c.V0 + c.S6;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    m.WriteU32(c.SP + 0x10, 0);
                    m.WriteU32(c.SP + 0x14, 0);
                    c.A2 = m.ReadU32(c.V0);
                    c.A3 = 0;
                    c.RA = 0x80019E24;
                    func_8007FB10(c, m);
                    // Clears the five bytes 0x5B4 to 0x5B8 of the A0 record while V1 counts down
                    // from 4. The loop exits after the write made with V1 at 0, once V1 drops to
                    // -1.
                    c.V1 = 0x4;
                    c.V0 = c.S5 + c.V1;
                    m.WriteU16(c.S5 + 0x53A, (ushort)0);
                    while (true) {
                        m.WriteU8(c.V0 + 0x5B4, (byte)0);
                        c.V1 = c.V1 - 0x1;
                        if ((int)c.V1 < 0) break;
                        c.V0 = c.V0 - 0x1;
                    }
                    c.V0 = c.V0 - 0x1;
                    c.V0 = 0x1;
                    c.A0 = 0x800D0000;
                    c.A0 = c.A0 + 0x6EE8;
                    c.V1 = c.S7 << 2;
                    c.V1 = c.V1 + c.A0;
                    // Before returning 1, this path zeroes the A0 index's word in the table at
                    // 0x800D6EE8 and the halfword at 0x5B0.
                    m.WriteU16(c.S5 + 0x5B0, (ushort)0);
                    m.WriteU32(c.V1, 0);
                    goto L_Exit;
                }
                // SP+0x4C becomes -1 if the A1 record's byte 0x442 is nonzero, if its 0x41C is
                // 0xC, or if the A0 record's byte 0x5A1 is nonzero. Otherwise it keeps the
                // caller's A3.
                c.V0 = (uint)m.ReadU8(c.S4 + 0x442);
                if (c.V0 != 0) {
                    c.T0 = 0xFFFFFFFF;
                } else {
                    c.T0 = 0xFFFFFFFF;
                    c.V1 = (uint)(short)m.ReadU16(c.S4 + 0x41C);
                    c.V0 = 0xC;
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)m.ReadU8(c.S5 + 0x5A1);
                        if (c.V0 == 0) goto L_SkipStore;
                    }
                }
                m.WriteU32(c.SP + 0x4C, c.T0);
            L_SkipStore:
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 0x52F8);
                if (c.V0 != 0) {
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 - 0x52D0);
                    if (c.S7 == c.V0) {
                        c.V0 = 0;
                        goto L_Exit;
                    }
                    c.V0 = 0;
                }
                // A -1 here, whether stored above or passed in A3, returns 0. The rest of the
                // routine runs only for other values.
                c.T0 = m.ReadU32(c.SP + 0x4C);
                c.V0 = 0xFFFFFFFF;
                if (c.T0 == c.V0) {
                    c.V0 = 0x1B;
                } else {
                    c.V0 = 0x1B;
                    // 0x1B goes into the A1 record's 0x41C before the helpers run. Near the end it
                    // is replaced by 0xC only when func_80018660 returned nonzero.
                    m.WriteU16(c.S4 + 0x41C, (ushort)c.V0);
                    c.A0 = c.S7;
                    c.A1 = c.S6;
                    c.RA = 0x80019EDC;
                    func_80018C9C(c, m);
                    c.A0 = c.S7;
                    c.A1 = c.S6;
                    c.A2 = c.S2;
                    c.RA = 0x80019EEC;
                    // func_80018660 receives both indices and the fifth argument. A nonzero result
                    // is kept in FP and replaces the value in SP+0x4C.
                    func_80018660(c, m);
                    c.FP = c.V0;
                    if (c.FP != 0) {
                        m.WriteU32(c.SP + 0x4C, c.FP);
                    }
                    // Byte 0x559 of the A1 record ends up as the A0 record's byte 0x558 when that
                    // is nonzero, and as 4 otherwise; the FP and 0x57A tests below store 4 on
                    // every route.
                    c.V0 = (uint)m.ReadU8(c.S5 + 0x558);
                    if (c.V0 == 0) {
                        c.A1 = 0x4;
                    } else {
                        c.A1 = 0x4;
                        m.WriteU8(c.S4 + 0x559, (byte)c.V0);
                        goto L_ResetBuffers;
                    }
                    if (c.FP != 0) {
                        m.WriteU8(c.S4 + 0x559, (byte)c.A1);
                    } else {
                        m.WriteU8(c.S4 + 0x559, (byte)c.A1);
                        c.A0 = 0x800B0000;
                        // Uses the same base-minus-one-stride addressing as L_CheckEnter, so this
                        // reads halfword 0x57A of the A0 record.
                        c.A0 = c.A0 - 0x2CD0;
                        c.V0 = c.S7 + 0x1;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x57A);
                        if (c.V0 == 0) goto L_ResetBuffers;
                    }
                    m.WriteU8(c.S4 + 0x559, (byte)c.A1);
                L_ResetBuffers:
                    m.WriteU16(c.S5 + 0x53A, (ushort)0);
                    // Performs the same five-byte clear of 0x5B4 to 0x5B8 as the other path.
                    c.V1 = 0x4;
                    c.V0 = c.S5 + c.V1;
                    while (true) {
                        m.WriteU8(c.V0 + 0x5B4, (byte)0);
                        c.V1 = c.V1 - 0x1;
                        if ((int)c.V1 < 0) break;
                        c.V0 = c.V0 - 0x1;
                    }
                    c.V0 = c.V0 - 0x1;
                    c.V0 = c.S6 << 3;
                    c.V0 = c.V0 - c.S6;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S6;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.A0 = 0x800B0000;
                    c.A0 = c.A0 - 0x267C;
                    c.A0 = c.V1 + c.A0;
                    c.S1 = 0x800D0000;
                    c.S1 = c.S1 + 0x4DE0;
                    c.A1 = c.S1;
                    c.V1 = 0x800D0000;
                    c.V1 = c.V1 + 0x6EE8;
                    c.V0 = c.S7 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.A2 = 0x800D0000;
                    c.A2 = c.A2 + 0x61F0;
                    // Unlike the earlier call, A2 is word number S2 within the A1 index's 80-byte
                    // row, at 0x800D61F0 + 80*index + 4*S2. An A1 index of 1 with S2 = 2 reads
                    // offset 88.
                    c.V1 = c.S2 << 2;
                    m.WriteU16(c.S5 + 0x5B0, (ushort)0);
                    m.WriteU32(c.V0, 0);
                    c.V0 = c.S6 << 2;
                    c.V0 = c.V0 + c.S6;
                    c.V0 = c.V0 << 4;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 + c.A2;
                    m.WriteU32(c.SP + 0x10, 0);
                    m.WriteU32(c.SP + 0x14, 0);
                    c.A2 = m.ReadU32(c.V1);
                    c.A3 = 0;
                    c.RA = 0x80019FF8;
                    func_8007FB10(c, m);
                    // func_8005C768 is called twice with the same three halfwords and stack
                    // arguments 0x80 and 0xFA. Only A3 differs: 0xFA on the first call, 0x80 on
                    // the second. The halfwords are read again after the first call.
                    c.A3 = 0xFA;
                    c.S3 = 0x80;
                    c.S2 = c.A3;
                    c.S0 = 0x800C0000;
                    m.WriteU32(c.SP + 0x10, c.S3);
                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x8);
                    c.S0 = c.S0 + 0x7EF8;
                    m.WriteU32(c.SP + 0x14, c.S2);
                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 0xA);
                    c.A2 = (uint)(short)m.ReadU16(c.S1 + 0xC);
                    c.RA = 0x8001A028;
                    func_8005C768(c, m);
                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x8);
                    m.WriteU32(c.SP + 0x10, c.S3);
                    m.WriteU32(c.SP + 0x14, c.S2);
                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 0xA);
                    c.A2 = (uint)(short)m.ReadU16(c.S1 + 0xC);
                    c.A3 = c.S3;
                    c.RA = 0x8001A044;
                    func_8005C768(c, m);
                    // Halfword 0x55C of the A1 record is set to 1 only when func_80018660 returned
                    // zero. It is cleared at the end if 0x510 is zero.
                    if (c.FP != 0) {
                        c.A0 = c.S7;
                    } else {
                        c.A0 = c.S7;
                        c.V0 = 0x1;
                        m.WriteU16(c.S4 + 0x55C, (ushort)c.V0);
                    }
                    c.A1 = c.S6;
                    c.RA = 0x8001A05C;
                    // func_8001885C's result replaces the incoming flag word in S0, so every later
                    // bit 1 test refers to this result.
                    func_8001885C(c, m);
                    c.A0 = 0x1;
                    c.A1 = c.S7;
                    c.A2 = c.S6;
                    c.S0 = c.V0;
                    c.RA = 0x8001A070;
                    func_8001807C(c, m);
                    // The copy block runs if the A1 record's 0xA is negative, its 0x496 is 1, its
                    // byte 0x3DC is nonzero, or the A0 record's 0x57A is nonzero. If none of these
                    // holds, control goes to L_CheckFlags.
                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 0xA);
                    if ((int)c.V0 < 0) {
                        c.V0 = 0x1;
                    } else {
                        c.V0 = 0x1;
                        c.V1 = (uint)(short)m.ReadU16(c.S4 + 0x496);
                        if (c.V1 != c.V0) {
                            c.V0 = (uint)m.ReadU8(c.S4 + 0x3DC);
                            if (c.V0 == 0) {
                                c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x57A);
                                if (c.V0 == 0) {
                                    c.V1 = 0x800C0000;
                                    goto L_CheckFlags;
                                }
                                c.V1 = 0x800C0000;
                            }
                        }
                    }
                    // Signed reads decide whether to copy and unsigned reads supply the value. A
                    // nonzero 0x57E is stored negated at the A0 record's own 0x22, and a nonzero
                    // 0x580 at its own 0x452.
                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x57E);
                    c.V1 = (uint)m.ReadU16(c.S5 + 0x57E);
                    if (c.V0 == 0) {
                        c.V0 = 0u - c.V1;
                    } else {
                        c.V0 = 0u - c.V1;
                        m.WriteU16(c.S5 + 0x22, (ushort)c.V0);
                    }
                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x580);
                    c.V1 = (uint)m.ReadU16(c.S5 + 0x580);
                    if (c.V0 != 0) {
                        m.WriteU16(c.S5 + 0x452, (ushort)c.V1);
                    }
                    // Within this block the A1 record unconditionally gets the negated 0x578 at
                    // 0x22 and the raw 0x57A at 0x452. A 0x57A of exactly 1 also sets byte 0x5D3.
                    c.V0 = (uint)m.ReadU16(c.S5 + 0x578);
                    c.V0 = 0u - c.V0;
                    m.WriteU16(c.S4 + 0x22, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S5 + 0x57A);
                    c.V1 = 0x1;
                    m.WriteU16(c.S4 + 0x452, (ushort)c.V0);
                    c.V0 = c.V0 << 16;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (c.V0 != c.V1) {
                        c.V0 = c.S0 & 0x2;
                    } else {
                        c.V0 = c.S0 & 0x2;
                        m.WriteU8(c.S4 + 0x5D3, (byte)c.V1);
                    }
                    // With bit 1 set, the A1 record's 0xA becomes the A0 record's 0xA minus its
                    // 0x576, lowered by another 0x100 when 0x406 is 0x14. For example, 0x500 and
                    // 0x80 give 0x480, or 0x380 in that case.
                    if (c.V0 != 0) {
                        c.V1 = (uint)m.ReadU16(c.S5 + 0xA);
                        c.V0 = (uint)m.ReadU16(c.S5 + 0x576);
                        c.A0 = c.V1 - c.V0;
                        c.V1 = (uint)(short)m.ReadU16(c.S4 + 0x406);
                        c.V0 = 0x14;
                        if (c.V1 != c.V0) {
                            m.WriteU16(c.S4 + 0xA, (ushort)c.A0);
                            goto L_HeightDone;
                        }
                        m.WriteU16(c.S4 + 0xA, (ushort)c.A0);
                        c.V0 = c.A0 - 0x100;
                    } else {
                        // With bit 1 clear, a nonnegative 0xA is replaced by the negated 0x576
                        // when 0x496 is not 1 and byte 0x3DC is zero. Otherwise 0x576 is
                        // subtracted from the current 0xA.
                        c.V0 = (uint)(short)m.ReadU16(c.S4 + 0xA);
                        if ((int)c.V0 >= 0) {
                            c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x496);
                            if (c.V0 != c.V1) {
                                c.V0 = (uint)m.ReadU8(c.S4 + 0x3DC);
                                if (c.V0 == 0) goto L_NegateHeight;
                            }
                        }
                        c.V0 = (uint)m.ReadU16(c.S4 + 0xA);
                        c.V1 = (uint)m.ReadU16(c.S5 + 0x576);
                        c.V0 = c.V0 - c.V1;
                        goto L_StoreHeight;
                    L_NegateHeight:
                        c.V0 = (uint)m.ReadU16(c.S5 + 0x576);
                        c.V0 = 0u - c.V0;
                    }
                L_StoreHeight:
                    m.WriteU16(c.S4 + 0xA, (ushort)c.V0);
                L_HeightDone:
                    c.V1 = 0x800C0000;
                L_CheckFlags:
                    c.V0 = m.ReadU32(c.S4 + 0x34);
                    c.V1 = c.V1 + 0x62C0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = m.ReadU32(c.V0);
                    c.V0 = (uint)m.ReadU16(c.V0 + 0x24);
                    c.V0 = c.V0 & 0x10;
                    if (c.V0 == 0) {
                        c.V0 = c.S0 & 0x2;
                    } else {
                        c.V0 = c.S0 & 0x2;
                        if (c.V0 != 0) {
                            c.A0 = (uint)m.ReadU16(c.S4 + 0xA);
                            c.V1 = (uint)(short)m.ReadU16(c.S4 + 0x406);
                            c.V0 = c.A0 + 0x2BC;
                            m.WriteU16(c.S4 + 0xA, (ushort)c.V0);
                            c.V0 = 0x14;
                            if (c.V1 != c.V0) {
                                c.V0 = c.A0 + 0x1BC;
                            } else {
                                c.V0 = c.A0 + 0x1BC;
                                m.WriteU16(c.S4 + 0xA, (ushort)c.V0);
                            }
                        }
                    }
                    // func_8001DC5C receives the A1 index and the SP+0x4C value, which is either
                    // the caller's A3 or func_80018660's nonzero result.
                    c.A1 = m.ReadU32(c.SP + 0x4C);
                    c.A0 = c.S6;
                    c.RA = 0x8001A1EC;
                    func_8001DC5C(c, m);
                    // A nonzero 0x5FE in the A0 record calls func_800177D8 with A1 set to 0x100
                    // plus a quarter of 0x47C. When 0x47C is zero, the A0 descriptor's byte at 0xC
                    // shifted left by 8 is used instead: byte 4 gives 1024/4 + 256 = 512.
                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x5FE);
                    if (c.V0 != 0) {
                        c.A1 = (uint)(short)m.ReadU16(c.S5 + 0x47C);
                        if (c.A1 != 0) {
                            c.A1 = (uint)((int)c.A1 >> 2);
                        } else {
                            c.A1 = (uint)((int)c.A1 >> 2);
                            c.V1 = 0x800C0000;
                            c.V0 = m.ReadU32(c.S5 + 0x34);
                            c.V1 = c.V1 + 0x62C0;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = m.ReadU32(c.V0);
                            c.V0 = (uint)m.ReadU8(c.V0 + 0xC);
                            c.A1 = c.V0 << 8;
                            c.A1 = (uint)((int)c.A1 >> 2);
                        }
                        c.A0 = c.S7;
                        c.A1 = c.A1 + 0x100;
                        c.A2 = c.S6;
                        c.A3 = 0;
                        c.RA = 0x8001A24C;
                        func_800177D8(c, m);
                    }
                    // The global word at GP+0x2E8 is 1 only while the second func_800177D8 call
                    // runs, which passes 0x47A and A3 = 1. It is zeroed afterwards.
                    c.A1 = (uint)(short)m.ReadU16(c.S5 + 0x47A);
                    if (c.A1 == 0) {
                        c.A0 = c.S7;
                    } else {
                        c.A0 = c.S7;
                        c.A3 = 0x1;
                        c.V0 = c.A3;
                        m.WriteU32(c.GP + 0x2E8, c.V0);
                        c.A2 = c.S6;
                        c.RA = 0x8001A270;
                        func_800177D8(c, m);
                        m.WriteU32(c.GP + 0x2E8, 0);
                    }
                    if (c.FP == 0) {
                        c.V0 = 0xC;
                    } else {
                        c.V0 = 0xC;
                        m.WriteU16(c.S4 + 0x41C, (ushort)c.V0);
                    }
                    // This path returns 1. Halfword 0x55C of the A1 record is cleared only when
                    // its 0x510 is zero.
                    c.V0 = (uint)m.ReadU16(c.S4 + 0x510);
                    if (c.V0 != 0) {
                        c.V0 = 0x1;
                        goto L_Exit;
                    }
                    c.V0 = 0x1;
                    m.WriteU16(c.S4 + 0x55C, (ushort)0);
                    goto L_Exit;
                }
            }
            // Reached from the early byte-3-or-4 match and from a -1 in SP+0x4C, both of which
            // return 0.
            c.V0 = 0;
        L_Exit:
            c.RA = m.ReadU32(c.SP + 0x3C);
            c.FP = m.ReadU32(c.SP + 0x38);
            c.S7 = m.ReadU32(c.SP + 0x34);
            c.S6 = m.ReadU32(c.SP + 0x30);
            c.S5 = m.ReadU32(c.SP + 0x2C);
            c.S4 = m.ReadU32(c.SP + 0x28);
            c.S3 = m.ReadU32(c.SP + 0x24);
            c.S2 = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1C);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP = c.SP + 0x40;
        }
    }
}
