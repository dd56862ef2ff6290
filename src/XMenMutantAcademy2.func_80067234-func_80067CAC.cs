/*
 * Routines that run on an emulated MIPS register context `c` and memory `m`, each taking arguments
 * in A0–A3 (and a fifth one on the caller's stack), returning a value in V0, and keeping RA/FP in
 * a frame below SP. They share two per-slot tables: 16-byte records at 0x800E1820 + slot*16 and
 * 12-byte entries at 0x800E1B30 + slot*12. They also share two 24-bit slot masks at GP+0x69C and
 * GP+0x6A0. func_80067234 and func_800675A0 map a key to a slot and write a per-tick step (+2), a
 * counter (+6), a target (+0xC) and a step count (+0xE) into the slot's record. func_80067934,
 * called repeatedly, adds that step to the voice pitch until the counter reaches the count, then
 * frees the slot. func_80067BC8 resets all 24 slots and the shared GP words.
 */
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.CodeGen;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// A0 is a key. It is checked through func_800244F4 and mapped to a slot by func_80066594. The
    /// low 16 bits of A1 are a target and A3 is a step count. For a non-negative slot and a nonzero
    /// A1, it sets the slot bit in GP+0x6A0 and fills the slot's 16-byte record. V0 is 0 when
    /// func_800244F4 returns 0. Otherwise V0 is 1, even when the slot is negative or A1 is zero and
    /// nothing is written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80067234(CpuContext c, IMemory m) {
        CallRing.Enter(0x80067234);
        // The frame is 48 bytes, with RA at +44 and FP at +40. A0 and A3 are spilled to the
        // caller's argument area at FP+48 and FP+60. A1 and A2 are cut to 16 bits at FP+16 and
        // FP+18.
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 44, c.RA);
        m.WriteU32(c.SP + 40, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 48, c.A0);
        c.V0 = c.A1;
        c.V1 = c.A2;
        m.WriteU32(c.FP + 60, c.A3);
        m.WriteU16(c.FP + 16, (ushort)c.V0);
        m.WriteU16(c.FP + 18, (ushort)c.V1);
        // func_800244F4 gets the address of the spilled A0, not its value. The key is then
        // reloaded from FP+48, so func_80066594 sees whatever that word holds after the call.
        c.A0 = c.FP + 48;
        c.RA = 0x80067268;
        func_800244F4(c, m);
        // A zero result skips all table work and returns 0.
        if (c.V0 == 0) {
            c.V0 = 0;
        } else {
            c.A0 = m.ReadU32(c.FP + 48);
            c.RA = 0x80067288;
            func_80066594(c, m);
            // The slot index is kept at FP+24. All later addresses are derived from it.
            m.WriteU32(c.FP + 24, c.V0);
            c.V0 = m.ReadU32(c.FP + 24);
            c.A0 = c.V0;
            // The slot is multiplied by 3 and then by 4, giving slot*12. For example, slot 5 gives
            // 60, so the entry is at 0x800E1B30 + 0x3C = 0x800E1B6C.
            c.V1 = c.A0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x800E0000;
            c.V1 = c.V1 + 0x1B30;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.FP + 20, c.V0);
            c.V0 = m.ReadU32(c.FP + 24);
            c.V1 = c.V0;
            // The slot is multiplied by 16. Slot 5 gives 0x800E1820 + 0x50 = 0x800E1870.
            c.V0 = c.V1 << 4;
            c.V1 = 0x800E0000;
            c.V1 = c.V1 + 0x1820;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.FP + 32, c.V0);
            c.V0 = m.ReadU32(c.FP + 24);
            // The test is signed, so a negative slot skips everything below. V0 still becomes 1 at
            // the end.
            if ((int)c.V0 >= 0) {
                c.V0 = 1;
                c.V1 = m.ReadU32(c.FP + 24);
                // The one-bit slot mask; slot 5 gives 0x20. The &31 keeps the shift count in
                // 0..31, so slots above 31 would alias lower bits.
                c.V0 = c.V0 << (int)((int)c.V1 & 31);
                m.WriteU32(c.FP + 28, c.V0);
                c.V0 = (uint)(ushort)m.ReadU16(c.FP + 16);
                // When A1 is zero, GP+0x6A0 and the record stay untouched.
                if (c.V0 != 0) {
                    // func_80067934 only advances a slot whose bit is set both here and in
                    // GP+0x69C.
                    c.V0 = m.ReadU32(c.GP + 0x6A0);
                    c.V1 = m.ReadU32(c.FP + 28);
                    c.V0 = c.V0 | c.V1;
                    m.WriteU32(c.GP + 0x6A0, c.V0);
                    c.V0 = m.ReadU32(c.FP + 24);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 4;
                    c.V1 = (uint)(ushort)m.ReadU16(c.FP + 16);
                    // The target is A1<<5, stored as a halfword at record +0xC. It is cut to 16
                    // bits, so an A1 of 0x800 or more wraps; 0x800<<5 stores 0.
                    c.A0 = c.V1 << 5;
                    c.At = 0x800E0000;
                    c.At = c.At + c.V0;
                    m.WriteU16(c.At + 0x182C, (ushort)c.A0);
                    c.V0 = m.ReadU32(c.FP + 20);
                    c.V1 = (uint)(ushort)m.ReadU16(c.V0 + 8);
                    // The current value is the halfword at 12-byte entry +8, shifted down 5 so it
                    // can be compared in A1's units. The low 5 bits are dropped, so values that
                    // differ only there count as equal to A1.
                    c.V0 = c.V1 >> 5;
                    m.WriteU16(c.FP + 36, (ushort)c.V0);
                    c.V0 = (uint)(ushort)m.ReadU16(c.FP + 16);
                    c.V1 = (uint)(ushort)m.ReadU16(c.FP + 36);
                    // A1 above the current value selects the rising case.
                    c.V0 = (uint)((c.V1 < c.V0) ? 1 : 0);
                    if (c.V0 != 0) {
                        c.V0 = m.ReadU32(c.FP + 24);
                        c.V1 = c.V0;
                        c.V0 = c.V1 << 4;
                        c.V1 = (uint)(ushort)m.ReadU16(c.FP + 16);
                        c.A0 = c.V1 << 5;
                        c.V1 = m.ReadU32(c.FP + 20);
                        c.V1 = (uint)(ushort)m.ReadU16(c.V1 + 8);
                        // The numerator is the target minus the raw current value. Example: A1 =
                        // 0x100 and current = 0x1000. Then 0x1000>>5 = 0x80 < 0x100, and the
                        // numerator is 0x2000 - 0x1000 = 0x1000. With A3 = 16, the step 0x100 is
                        // stored at +2.
                        c.A0 = c.A0 - c.V1;
                        c.At = 0x800E0000;
                        c.At = c.At + c.V0;
                        m.WriteU16(c.At + 0x1822, (ushort)c.A0);
                        c.V0 = m.ReadU32(c.FP + 24);
                        c.V1 = c.V0;
                        c.V0 = c.V1 << 4;
                        c.V1 = m.ReadU32(c.FP + 24);
                        c.A0 = c.V1;
                        c.V1 = c.A0 << 4;
                        c.At = 0x800E0000;
                        c.At = c.At + c.V1;
                        // The halfword is sign-extended before dividing, so a numerator above
                        // 0x7FFF is divided as a negative number.
                        c.A0 = (uint)(short)(ushort)m.ReadU16(c.At + 0x1822);
                        c.A1 = m.ReadU32(c.FP + 60);
                        // This emulates signed division, with LO as quotient and HI as remainder.
                        // When A3 is 0, LO keeps its earlier value. The 0x80000000 / -1 case
                        // cannot arise here, because A0 came from a sign-extended halfword.
                        if (c.A1 != 0) {
                            if (c.A0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                                c.LO = 0x80000000;
                                c.HI = 0;
                            } else {
                                c.LO = (uint)((int)c.A0 / (int)c.A1);
                                c.HI = (uint)((int)c.A0 % (int)c.A1);
                            }
                        }
                        // When A3 is zero, Bios.Break is invoked. If it returns, LO is stored as
                        // it stood.
                        if (c.A1 == 0) {
                            Bios.Break(c, m);
                        }
                        // The At loads only set the scratch register. Only the -1 divisor with a
                        // 0x80000000 dividend triggers a second Bios.Break.
                        c.At = 0xFFFFFFFFu;
                        if (c.A1 != c.At) {
                            c.At = 0x80000000;
                        } else {
                            c.At = 0x80000000;
                            if (c.A0 == c.At) {
                                Bios.Break(c, m);
                            }
                        }
                        // The quotient is truncated toward zero and the remainder is dropped. For
                        // example, 0x1000 / 3 stores 0x555, and three steps add up to 0xFFF, one
                        // short of the target.
                        c.V1 = c.LO;
                        c.At = 0x800E0000;
                        c.At = c.At + c.V0;
                        m.WriteU16(c.At + 0x1822, (ushort)c.V1);
                    } else {
                        c.V0 = (uint)(ushort)m.ReadU16(c.FP + 16);
                        c.V1 = (uint)(ushort)m.ReadU16(c.FP + 36);
                        // A1 below the current value (in >>5 units) selects the falling case.
                        c.V0 = (uint)((c.V0 < c.V1) ? 1 : 0);
                        if (c.V0 != 0) {
                            c.V0 = m.ReadU32(c.FP + 24);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 4;
                            c.V1 = m.ReadU32(c.FP + 20);
                            c.A0 = (uint)(ushort)m.ReadU16(c.V1 + 8);
                            c.V1 = (uint)(ushort)m.ReadU16(c.FP + 16) << 5;
                            // The numerator here is the raw current value minus the target, which
                            // is positive. It is divided and then negated below, so +2 ends up
                            // holding a negative step.
                            c.A0 = c.A0 - c.V1;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU16(c.At + 0x1822, (ushort)c.A0);
                            c.V0 = m.ReadU32(c.FP + 24);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 4;
                            c.V1 = m.ReadU32(c.FP + 24);
                            c.A0 = c.V1;
                            c.V1 = c.A0 << 4;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V1;
                            c.A0 = (uint)(short)(ushort)m.ReadU16(c.At + 0x1822);
                            c.A1 = m.ReadU32(c.FP + 60);
                            if (c.A1 != 0) {
                                if (c.A0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                                    c.LO = 0x80000000;
                                    c.HI = 0;
                                } else {
                                    c.LO = (uint)((int)c.A0 / (int)c.A1);
                                    c.HI = (uint)((int)c.A0 % (int)c.A1);
                                }
                            }
                            if (c.A1 == 0) {
                                Bios.Break(c, m);
                            }
                            c.At = 0xFFFFFFFFu;
                            if (c.A1 != c.At) {
                                c.At = 0x80000000;
                            } else {
                                c.At = 0x80000000;
                                if (c.A0 == c.At) {
                                    Bios.Break(c, m);
                                }
                            }
                            c.V1 = c.LO;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU16(c.At + 0x1822, (ushort)c.V1);
                            c.V0 = m.ReadU32(c.FP + 24);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 4;
                            c.V1 = m.ReadU32(c.FP + 24);
                            c.A0 = c.V1;
                            c.V1 = c.A0 << 4;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V1;
                            c.A0 = (uint)(ushort)m.ReadU16(c.At + 0x1822);
                            // The negation is done on 32 bits and cut to 16 bits. Example: current
                            // 0x3000, A1 = 0x80, A3 = 8. Then (0x3000 - 0x1000) / 8 = 0x400, which
                            // is stored as 0xFC00.
                            c.V1 = 0x00000000u - c.A0;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU16(c.At + 0x1822, (ushort)c.V1);
                        } else {
                            // Equal values in >>5 units give a step of 0.
                            c.V0 = m.ReadU32(c.FP + 24);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 4;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU16(c.At + 0x1822, (ushort)0);
                        }
                    }
                    c.V0 = m.ReadU32(c.FP + 24);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 4;
                    c.At = 0x800E0000;
                    c.At = c.At + c.V0;
                    // The counter at +6 restarts at 0 each time a slide is set up.
                    m.WriteU16(c.At + 0x1826, (ushort)0);
                    c.V0 = m.ReadU32(c.FP + 24);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 4;
                    // This reads the low halfword of the spilled A3, which is the low half on a
                    // little-endian layout, as the step count at +0xE. func_80067934 steps while
                    // the counter is below this value.
                    c.V1 = (uint)(ushort)m.ReadU16(c.FP + 60);
                    c.At = 0x800E0000;
                    c.At = c.At + c.V0;
                    m.WriteU16(c.At + 0x182E, (ushort)c.V1);
                }
            }
            // 1 is returned whether or not the slot was valid or A1 was nonzero.
            c.V0 = 1;
        }
        // The epilogue restores RA and FP from the frame and releases its 48 bytes.
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 44);
        c.FP = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 48;
    }

    /// <summary>
    /// Like func_80067234, but the slot comes from func_800670A0. A1 is the start, A2 is the target
    /// in units of 128, A3 goes to func_80067F80, and the fifth stack argument is the step count.
    /// For a non-negative slot it then calls func_80067F80, func_800680D0 and func_80066E3C. V0 is
    /// 0 if the key is rejected, and otherwise the slot index, including a negative one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800675A0(CpuContext c, IMemory m) {
        CallRing.Enter(0x800675A0);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 44, c.RA);
        m.WriteU32(c.SP + 40, c.FP);
        c.FP = c.SP;
        // A1, A2 and A3 are kept as halfwords at FP+16/18/20. The fifth argument sits in the
        // caller's stack at its SP+16, which is FP+64 here.
        m.WriteU32(c.FP + 48, c.A0);
        c.V0 = c.A1;
        c.V1 = c.A2;
        c.A0 = c.A3;
        m.WriteU16(c.FP + 16, (ushort)c.V0);
        m.WriteU16(c.FP + 18, (ushort)c.V1);
        m.WriteU16(c.FP + 20, (ushort)c.A0);
        c.A0 = c.FP + 48;
        c.RA = 0x800675D8;
        func_800244F4(c, m);
        if (c.V0 == 0) {
            c.V0 = 0;
        } else {
            c.A0 = m.ReadU32(c.FP + 48);
            c.RA = 0x800675F8;
            func_800670A0(c, m);
            // The slot index at FP+28 is also the return value.
            m.WriteU32(c.FP + 28, c.V0);
            c.V0 = m.ReadU32(c.FP + 28);
            c.A0 = c.V0;
            // The 12-byte entry address is computed as in func_80067234, as slot*12 + 0x800E1B30,
            // and kept at FP+24.
            c.V1 = c.A0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x800E0000;
            c.V1 = c.V1 + 0x1B30;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.FP + 24, c.V0);
            c.V0 = m.ReadU32(c.FP + 28);
            // A negative slot skips the record and all three calls, and is returned as it is.
            if ((int)c.V0 >= 0) {
                c.V0 = 1;
                c.V1 = m.ReadU32(c.FP + 28);
                c.V0 = c.V0 << (int)((int)c.V1 & 31);
                m.WriteU32(c.FP + 32, c.V0);
                c.V0 = (uint)(ushort)m.ReadU16(c.FP + 16);
                // When A1 is zero, the slide setup is skipped, but the three calls at the end
                // still run.
                if (c.V0 != 0) {
                    c.V0 = m.ReadU32(c.GP + 0x6A0);
                    c.V1 = m.ReadU32(c.FP + 32);
                    c.V0 = c.V0 | c.V1;
                    m.WriteU32(c.GP + 0x6A0, c.V0);
                    c.V0 = m.ReadU32(c.FP + 64);
                    if ((int)c.V0 >= 0) {
                        c.V0 = m.ReadU32(c.FP + 28);
                        c.V1 = c.V0;
                        c.V0 = c.V1 << 4;
                        c.V1 = (uint)(ushort)m.ReadU16(c.FP + 18);
                        // The target is A2<<7, stored as a halfword. An A2 of 0x200 or more wraps,
                        // since 0x200<<7 = 0x10000 stores 0.
                        c.A0 = c.V1 << 7;
                        c.At = 0x800E0000;
                        c.At = c.At + c.V0;
                        m.WriteU16(c.At + 0x182C, (ushort)c.A0);
                        c.V0 = (uint)(ushort)m.ReadU16(c.FP + 18);
                        c.V1 = (uint)(ushort)m.ReadU16(c.FP + 16);
                        // Raw A1 is compared with raw A2, unscaled.
                        c.V0 = (uint)((c.V1 < c.V0) ? 1 : 0);
                        if (c.V0 != 0) {
                            c.V0 = m.ReadU32(c.FP + 28);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 4;
                            c.V1 = (uint)(ushort)m.ReadU16(c.FP + 18);
                            c.A0 = c.V1 << 7;
                            c.V1 = c.A0;
                            c.A0 = (uint)(ushort)m.ReadU16(c.FP + 16);
                            // The numerator is (A2<<7) - A1. Example: A1 = 0x20, A2 = 0x40 and a
                            // count of 8. Then 0x2000 - 0x20 = 0x1FE0, and the step is 0x3FC.
                            c.V1 = c.V1 - c.A0;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU16(c.At + 0x1822, (ushort)c.V1);
                            c.V0 = m.ReadU32(c.FP + 28);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 4;
                            c.V1 = m.ReadU32(c.FP + 28);
                            c.A0 = c.V1;
                            c.V1 = c.A0 << 4;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V1;
                            c.A0 = (uint)(short)(ushort)m.ReadU16(c.At + 0x1822);
                            c.A1 = m.ReadU32(c.FP + 64);
                            if (c.A1 != 0) {
                                if (c.A0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                                    c.LO = 0x80000000;
                                    c.HI = 0;
                                } else {
                                    c.LO = (uint)((int)c.A0 / (int)c.A1);
                                    c.HI = (uint)((int)c.A0 % (int)c.A1);
                                }
                            }
                            if (c.A1 == 0) {
                                Bios.Break(c, m);
                            }
                            c.At = 0xFFFFFFFFu;
                            if (c.A1 != c.At) {
                                c.At = 0x80000000;
                            } else {
                                c.At = 0x80000000;
                                if (c.A0 == c.At) {
                                    Bios.Break(c, m);
                                }
                            }
                            c.V1 = c.LO;
                            c.At = 0x800E0000;
                            c.At = c.At + c.V0;
                            m.WriteU16(c.At + 0x1822, (ushort)c.V1);
                        } else {
                            c.V0 = (uint)(ushort)m.ReadU16(c.FP + 18);
                            c.V1 = (uint)(ushort)m.ReadU16(c.FP + 16);
                            c.V0 = (uint)((c.V0 < c.V1) ? 1 : 0);
                            if (c.V0 != 0) {
                                c.V0 = m.ReadU32(c.FP + 28);
                                c.V1 = c.V0;
                                c.V0 = c.V1 << 4;
                                c.V1 = (uint)(ushort)m.ReadU16(c.FP + 16);
                                c.A0 = (uint)(ushort)m.ReadU16(c.FP + 18);
                                // Both values are unscaled here: A1 - A2 is divided and then
                                // negated below. Example: A1 = 0x100, A2 = 0x20 and a count of 4.
                                // Then 0xE0 / 4 = 0x38, which is stored as 0xFFC8.
                                c.V1 = c.V1 - c.A0;
                                c.At = 0x800E0000;
                                c.At = c.At + c.V0;
                                m.WriteU16(c.At + 0x1822, (ushort)c.V1);
                                c.V0 = m.ReadU32(c.FP + 28);
                                c.V1 = c.V0;
                                c.V0 = c.V1 << 4;
                                c.V1 = m.ReadU32(c.FP + 28);
                                c.A0 = c.V1;
                                c.V1 = c.A0 << 4;
                                c.At = 0x800E0000;
                                c.At = c.At + c.V1;
                                c.A0 = (uint)(short)(ushort)m.ReadU16(c.At + 0x1822);
                                c.A1 = m.ReadU32(c.FP + 64);
                                if (c.A1 != 0) {
                                    if (c.A0 == 0x80000000u && c.A1 == 0xFFFFFFFFu) {
                                        c.LO = 0x80000000;
                                        c.HI = 0;
                                    } else {
                                        c.LO = (uint)((int)c.A0 / (int)c.A1);
                                        c.HI = (uint)((int)c.A0 % (int)c.A1);
                                    }
                                }
                                if (c.A1 == 0) {
                                    Bios.Break(c, m);
                                }
                                c.At = 0xFFFFFFFFu;
                                if (c.A1 != c.At) {
                                    c.At = 0x80000000;
                                } else {
                                    c.At = 0x80000000;
                                    if (c.A0 == c.At) {
                                        Bios.Break(c, m);
                                    }
                                }
                                c.V1 = c.LO;
                                c.At = 0x800E0000;
                                c.At = c.At + c.V0;
                                m.WriteU16(c.At + 0x1822, (ushort)c.V1);
                                c.V0 = m.ReadU32(c.FP + 28);
                                c.V1 = c.V0;
                                c.V0 = c.V1 << 4;
                                c.V1 = m.ReadU32(c.FP + 28);
                                c.A0 = c.V1;
                                c.V1 = c.A0 << 4;
                                c.At = 0x800E0000;
                                c.At = c.At + c.V1;
                                c.A0 = (uint)(ushort)m.ReadU16(c.At + 0x1822);
                                c.V1 = 0x00000000u - c.A0;
                                c.At = 0x800E0000;
                                c.At = c.At + c.V0;
                                m.WriteU16(c.At + 0x1822, (ushort)c.V1);
                            } else {
                                c.V0 = (uint)(ushort)m.ReadU16(c.FP + 18);
                                c.V1 = (uint)(ushort)m.ReadU16(c.FP + 16);
                                // Equality is the only case left, and it stores a step of 0.
                                if (c.V0 == c.V1) {
                                    c.V0 = m.ReadU32(c.FP + 28);
                                    c.V1 = c.V0;
                                    c.V0 = c.V1 << 4;
                                    c.At = 0x800E0000;
                                    c.At = c.At + c.V0;
                                    m.WriteU16(c.At + 0x1822, (ushort)0);
                                }
                            }
                        }
                    }
                    // The counter reset and the count are written whatever the sign of the fifth
                    // argument.
                    c.V0 = m.ReadU32(c.FP + 28);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 4;
                    c.At = 0x800E0000;
                    c.At = c.At + c.V0;
                    m.WriteU16(c.At + 0x1826, (ushort)0);
                    c.V0 = m.ReadU32(c.FP + 28);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 4;
                    c.V1 = (uint)(ushort)m.ReadU16(c.FP + 64);
                    c.At = 0x800E0000;
                    c.At = c.At + c.V0;
                    m.WriteU16(c.At + 0x182E, (ushort)c.V1);
                }
                // A3 is sign-extended from its halfword and passed as both A1 and A2 to
                // func_80067F80.
                c.V0 = (uint)(short)(ushort)m.ReadU16(c.FP + 20);
                c.V1 = (uint)(short)(ushort)m.ReadU16(c.FP + 20);
                c.A0 = m.ReadU32(c.FP + 28);
                c.A1 = c.V0;
                c.A2 = c.V1;
                c.RA = 0x800678E8;
                func_80067F80(c, m);
                // A1 is passed zero-extended to func_800680D0. func_80066E3C then receives only
                // the slot. All three run after the record is written.
                c.V0 = (uint)(ushort)m.ReadU16(c.FP + 16);
                c.A0 = m.ReadU32(c.FP + 28);
                c.A1 = c.V0;
                c.RA = 0x800678FC;
                func_800680D0(c, m);
                c.A0 = m.ReadU32(c.FP + 28);
                c.RA = 0x80067908;
                func_80066E3C(c, m);
            }
            // The slot index becomes the return value.
            c.V1 = m.ReadU32(c.FP + 28);
            c.V0 = c.V1;
        }
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 44);
        c.FP = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 48;
    }

    /// <summary>
    /// This is a per-call update. It does nothing when GP+0x69C is zero. Each set bit among slots
    /// 0..23 is checked with SpuGetKeyStatus, where status 1 or 2 counts as active. An active slot
    /// whose bit is also in GP+0x6A0 either moves one step or finishes. An inactive slot is dropped
    /// from GP+0x69C and its 12-byte entry +4 is set to 0xFFFFFFFF, while its GP+0x6A0 bit and
    /// record are left as they are.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80067934(CpuContext c, IMemory m) {
        CallRing.Enter(0x80067934);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 44, c.RA);
        m.WriteU32(c.SP + 40, c.FP);
        c.FP = c.SP;
        c.V0 = m.ReadU32(c.GP + 0x69C);
        if (c.V0 != 0) {
            // The slot index is at FP+20, running 0..23, and its mask is at FP+16.
            m.WriteU32(c.FP + 20, (uint)0);
            while (true) {
                c.V0 = m.ReadU32(c.FP + 20);
                c.V1 = (uint)((int)c.V0 < 24 ? 1 : 0);
                if (c.V1 == 0) {
                    break;
                }
                c.V0 = 1;
                c.V1 = m.ReadU32(c.FP + 20);
                c.V0 = c.V0 << (int)((int)c.V1 & 31);
                m.WriteU32(c.FP + 16, c.V0);
                c.V0 = m.ReadU32(c.GP + 0x69C);
                c.V1 = m.ReadU32(c.FP + 16);
                c.V0 = c.V0 & c.V1;
                if (c.V0 != 0) {
                    c.A0 = m.ReadU32(c.FP + 16);
                    c.RA = 0x800679B4;
                    // SpuGetKeyStatus receives the one-bit mask, not the index. Its result is kept
                    // at FP+24.
                    SpuGetKeyStatus(c, m);
                    m.WriteU32(c.FP + 24, c.V0);
                    c.V0 = m.ReadU32(c.FP + 24);
                    c.V1 = 1;
                    // keyActive stays true for status 1, and otherwise holds whether the status is
                    // 2.
                    bool keyActive = true;
                    if (c.V0 != c.V1) {
                        c.V0 = m.ReadU32(c.FP + 24);
                        c.V1 = 2;
                        keyActive = c.V0 == c.V1;
                    }
                    if (keyActive) {
                        c.V0 = m.ReadU32(c.GP + 0x6A0);
                        // Both conditions are required: GP+0x6A0 must be nonzero and must contain
                        // this slot's bit.
                        if (c.V0 != 0) {
                            c.V0 = m.ReadU32(c.GP + 0x6A0);
                            c.V1 = m.ReadU32(c.FP + 16);
                            c.V0 = c.V0 & c.V1;
                            if (c.V0 != 0) {
                                c.V0 = m.ReadU32(c.FP + 20);
                                c.V1 = c.V0;
                                c.V0 = c.V1 << 4;
                                c.V1 = 0x800E0000;
                                c.V1 = c.V1 + 0x1820;
                                c.V0 = c.V1 + c.V0;
                                m.WriteU32(c.FP + 32, c.V0);
                                c.V1 = m.ReadU32(c.FP + 32);
                                c.V0 = (uint)(short)(ushort)m.ReadU16(c.V1 + 6);
                                c.V1 = m.ReadU32(c.FP + 32);
                                c.A0 = (uint)(ushort)m.ReadU16(c.V1 + 14);
                                // The counter is sign-extended and the count zero-extended, and
                                // they are compared as signed values. A count of 0 finishes the
                                // slot on the first pass without changing the pitch.
                                c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
                                if (c.V0 != 0) {
                                    c.V0 = c.FP + 28;
                                    c.A0 = m.ReadU32(c.FP + 20);
                                    c.A1 = c.V0;
                                    c.RA = 0x80067A68;
                                    // SpuGetVoicePitch takes the slot index, not the mask, and the
                                    // address FP+28. The halfword written there is read back.
                                    SpuGetVoicePitch(c, m);
                                    c.V0 = m.ReadU32(c.FP + 32);
                                    c.V1 = (uint)(ushort)m.ReadU16(c.FP + 28);
                                    c.V0 = (uint)(ushort)m.ReadU16(c.V0 + 2);
                                    // The step is added with 16-bit wrap, so a stored 0xFC00
                                    // lowers the pitch by 0x400. A pitch of 0x1000 with a step of
                                    // 0x100 becomes 0x1100.
                                    c.V1 = c.V1 + c.V0;
                                    m.WriteU16(c.FP + 28, (ushort)c.V1);
                                    c.V0 = (uint)(ushort)m.ReadU16(c.FP + 28);
                                    c.A0 = m.ReadU32(c.FP + 20);
                                    c.A1 = c.V0;
                                    c.RA = 0x80067A94;
                                    SpuSetVoicePitch(c, m);
                                    // Record +6 is incremented as a halfword, so each call uses up
                                    // one step.
                                    c.V1 = m.ReadU32(c.FP + 32);
                                    c.V0 = m.ReadU32(c.FP + 32);
                                    c.V1 = m.ReadU32(c.FP + 32);
                                    c.A0 = (uint)(ushort)m.ReadU16(c.V1 + 6);
                                    c.V1 = c.A0 + 1;
                                    m.WriteU16(c.V0 + 6, (ushort)c.V1);
                                } else {
                                    // When the slide is finished, record +8 is set to 0xFFFFFFFF,
                                    // the slot bit is cleared from both masks, and 12-byte entry
                                    // +4 is set to 0xFFFFFFFF. func_80066DD8 is then called with
                                    // the slot. Later calls skip this slot because its bits are
                                    // gone.
                                    c.V0 = m.ReadU32(c.FP + 20);
                                    c.V1 = c.V0;
                                    c.V0 = c.V1 << 4;
                                    c.V1 = uint.MaxValue;
                                    c.At = 0x800E0000;
                                    c.At = c.At + c.V0;
                                    m.WriteU32(c.At + 0x1828, c.V1);
                                    c.V1 = m.ReadU32(c.FP + 16);
                                    // The inverted mask clears one bit; slot 5 gives 0xFFFFFFDF.
                                    c.V0 = ~(0 | c.V1);
                                    c.V1 = m.ReadU32(c.GP + 0x6A0);
                                    c.V0 = c.V1 & c.V0;
                                    m.WriteU32(c.GP + 0x6A0, c.V0);
                                    c.V1 = m.ReadU32(c.FP + 16);
                                    c.V0 = ~(0 | c.V1);
                                    c.V1 = m.ReadU32(c.GP + 0x69C);
                                    c.V0 = c.V1 & c.V0;
                                    m.WriteU32(c.GP + 0x69C, c.V0);
                                    c.V0 = m.ReadU32(c.FP + 20);
                                    c.A0 = c.V0;
                                    // slot*12 + 0x800E1B34 addresses +4 of the 12-byte entry.
                                    c.V1 = c.A0 << 1;
                                    c.V1 = c.V1 + c.V0;
                                    c.V0 = c.V1 << 2;
                                    c.V1 = uint.MaxValue;
                                    c.At = 0x800E0000;
                                    c.At = c.At + c.V0;
                                    m.WriteU32(c.At + 0x1B34, c.V1);
                                    c.A0 = m.ReadU32(c.FP + 20);
                                    c.RA = 0x80067B48;
                                    func_80066DD8(c, m);
                                }
                            }
                        }
                    } else {
                        // For an inactive key, only GP+0x69C and the 12-byte entry are cleared.
                        // func_80066DD8 is not called.
                        c.V1 = m.ReadU32(c.FP + 16);
                        c.V0 = ~(0 | c.V1);
                        c.V1 = m.ReadU32(c.GP + 0x69C);
                        c.V0 = c.V1 & c.V0;
                        m.WriteU32(c.GP + 0x69C, c.V0);
                        c.V0 = m.ReadU32(c.FP + 20);
                        c.A0 = c.V0;
                        c.V1 = c.A0 << 1;
                        c.V1 = c.V1 + c.V0;
                        c.V0 = c.V1 << 2;
                        c.V1 = uint.MaxValue;
                        c.At = 0x800E0000;
                        c.At = c.At + c.V0;
                        m.WriteU32(c.At + 0x1B34, c.V1);
                    }
                }
                // Advance to the next slot; the loop ends after slot 23.
                c.V0 = m.ReadU32(c.FP + 20);
                c.V1 = c.V0 + 1;
                m.WriteU32(c.FP + 20, c.V1);
            }
        }
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 44);
        c.FP = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 48;
    }

    /// <summary>
    /// Resets all 24 slots. Each slot is passed to func_80066DD8, and then both 0xFFFFFFFF markers
    /// are written. Afterwards GP+0x6A0, 0x6A4, 0x69C and 0x698 are zeroed, and GP+0x6AC/0x6B0 are
    /// copied into GP+0x6B4/0x6B8. It sets no return value in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80067BC8(CpuContext c, IMemory m) {
        CallRing.Enter(0x80067BC8);
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 16, (uint)0);
        while (true) {
        c.V0 = m.ReadU32(c.FP + 16);
        c.V1 = (uint)((int)c.V0 < 24 ? 1 : 0);
            if (c.V1 == 0) {
                break;
            }
            c.A0 = m.ReadU32(c.FP + 16);
            c.RA = 0x80067C08;
            // func_80066DD8 runs before the markers are written, in the same order as the
            // finishing branch of func_80067934.
            func_80066DD8(c, m);
            c.V0 = m.ReadU32(c.FP + 16);
            c.A0 = c.V0;
            // V0 gets slot*12 for the 12-byte table. V1 gets slot*16 + 0x800E1820, whose +8 is the
            // same word func_80067934 writes at 0x800E1828 + slot*16.
            c.V1 = c.A0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = m.ReadU32(c.FP + 16);
            c.A0 = c.V1;
            c.V1 = c.A0 << 4;
            c.A0 = 0x800E0000;
            c.A0 = c.A0 + 0x1820;
            c.V1 = c.V1 + c.A0;
            c.A0 = uint.MaxValue;
            m.WriteU32(c.V1 + 8, c.A0);
            c.V1 = uint.MaxValue;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU32(c.At + 0x1B34, c.V1);
            c.V0 = m.ReadU32(c.FP + 16);
            c.V1 = c.V0 + 1;
            m.WriteU32(c.FP + 16, c.V1);
        }
        // With GP+0x69C at zero, func_80067934 returns at once until a slot bit is set again.
        m.WriteU32(c.GP + 0x6A0, (uint)0);
        m.WriteU32(c.GP + 0x6A4, (uint)0);
        m.WriteU32(c.GP + 0x69C, (uint)0);
        m.WriteU32(c.GP + 0x698, (uint)0);
        c.V0 = m.ReadU32(c.GP + 0x6AC);
        m.WriteU32(c.GP + 0x6B4, c.V0);
        c.V0 = m.ReadU32(c.GP + 0x6B0);
        m.WriteU32(c.GP + 0x6B8, c.V0);
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 28);
        c.FP = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 32;
    }

    /// <summary>
    /// A leaf routine: it saves no RA, makes no calls and returns 1 in V0 for any A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80067CAC(CpuContext c, IMemory m) {
        CallRing.Enter(0x80067CAC);
        c.SP = c.SP - 16;
        m.WriteU32(c.SP + 8, c.FP);
        c.FP = c.SP;
        // The frame is 16 bytes, so FP+16 is the caller's argument slot for A0.
        m.WriteU32(c.FP + 16, c.A0);
        c.V0 = m.ReadU32(c.FP + 16);
        c.V1 = c.V0;
        // A0*8 is added to 0x800E1020, so A0 = 3 gives 0x800E1038. The result is stored at FP+0
        // inside this frame.
        c.V0 = c.V1 << 3;
        c.V1 = 0x800E0000;
        c.V1 = c.V1 + 0x1020;
        c.V0 = c.V1 + c.V0;
        m.WriteU32(c.FP + 0, c.V0);
        c.V0 = 1;
        c.SP = c.FP;
        c.FP = m.ReadU32(c.SP + 8);
        c.SP = c.SP + 16;
    }

}
