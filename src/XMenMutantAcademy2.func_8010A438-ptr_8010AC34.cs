/*
 * Lays chains of points along a line into a table of 64-byte entries, and sets up per-slot
 * records. func_8010A438 stores a start point at 0x8010B7D0. It then derives the delta to an end
 * point, its ratan2 angle, its SquareRoot0 length and a 4.12 unit vector into globals up to
 * 0x8010B7EC, and fills one entry of the 0x800AF2E8 table for every 256 length units, for each
 * index that func_8010A35C returns. func_8010A6A0 repeats this toward a new end point from that
 * stored start. func_8010A8B8 initialises a 1580-byte record at 0x800B3288 and stores the address
 * of ptr_8010AB38 in it; ptr_8010AB38 then takes such a record and recomputes values through
 * func_8007FB10. ptr_8010A680 and ptr_8010AC34 only forward to other functions.
 */
using System;
using System.Buffers.Binary;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Memory.ra64Func.Helpers;
using Recompiled;
using static Recompiled.RecompiledSyscalls;
using static Recompiled.Bios;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a key in A0, a start point (A1, A2) and an end point (A3, plus the fifth argument read
    /// from the caller's stack slot at SP+0x48). It then lays table entries along the segment. The
    /// start point and the derived direction stay in globals, so func_8010A6A0 can later re-aim the
    /// chain without being given the start again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A438(CpuContext c, IMemory m) {
        // Records this function's address in the diagnostic call ring before any work.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010A438u);
        unchecked {
            // Opens a 0x38-byte frame; each callee-saved register spilled here is reloaded from
            // the same slot before returning, so the caller's S0-S7, FP and RA survive the nested
            // calls.
            c.SP = c.SP - 0x38;
            m.WriteU32(c.SP + 0x1C, c.S3);
            // S3 keeps the key, and S6 and S7 the start X and Y, for use after ratan2 and
            // SquareRoot0 reuse the argument registers.
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x28, c.S6);
            c.S6 = c.A1;
            m.WriteU32(c.SP + 0x2C, c.S7);
            c.S7 = c.A2;
            // dx = end X - start X. The start goes to 0x8010B7D0/0x8010B7D4 and dx, dy to
            // 0x8010B7D8/0x8010B7DC, so the delta can be read back after the calls.
            c.A1 = c.A3 - c.S6;
            c.A0 = m.ReadU32(c.SP + 0x48);
            c.V0 = 0x80110000u;
            m.WriteU32(c.V0 - 0x4830, c.S6);
            c.V0 = c.V0 - 0x4830;
            m.WriteU32(c.SP + 0x10, c.S0);
            c.S0 = 0x80110000u;
            m.WriteU32(c.SP + 0x14, c.S1);
            c.S1 = c.S0 - 0x4828;
            m.WriteU32(c.SP + 0x34, c.RA);
            m.WriteU32(c.SP + 0x30, c.FP);
            m.WriteU32(c.SP + 0x24, c.S5);
            m.WriteU32(c.SP + 0x20, c.S4);
            m.WriteU32(c.SP + 0x18, c.S2);
            m.WriteU32(c.V0 + 0x04, c.S7);
            m.WriteU32(c.S0 - 0x4828, c.A1);
            // A0 becomes dy while A1 holds dx, so ratan2 receives (dy, dx); the low 16 bits of its
            // result are kept at 0x8010B7E8 as the angle copied into each entry.
            c.A0 = c.A0 - c.S7;
            m.WriteU32(c.S1 + 0x04, c.A0);
            c.RA = 0x8010A4A0u;
            ratan2(c, m);
            c.V1 = m.ReadU32(c.S0 - 0x4828);
            // dx*dx is formed as a 64-bit product, but only the low 32 bits in LO are used, so the
            // squared length wraps once dx*dx + dy*dy exceeds 32 bits.
            long mr0 = (long)(int)c.V1 * (long)(int)c.V1;
            c.LO = (uint)mr0;
            c.HI = (uint)(mr0 >> 32);
            c.A0 = c.LO;
            c.V1 = m.ReadU32(c.S1 + 0x04);
            long mr1 = (long)(int)c.V1 * (long)(int)c.V1;
            c.LO = (uint)mr1;
            c.HI = (uint)(mr1 >> 32);
            c.V1 = 0x80110000u;
            m.WriteU16(c.V1 - 0x4818, (ushort)c.V0);
            c.T1 = c.LO;
            c.A0 = c.A0 + c.T1;
            c.RA = 0x8010A4D0u;
            // SquareRoot0 receives dx*dx + dy*dy, and its V0 result serves as the segment length
            // and divisor below; for example, dx 3000 and dy 4000 send 25000000.
            SquareRoot0(c, m);
            c.A0 = m.ReadU32(c.S0 - 0x4828);
            // Scales dx by 4096 before dividing by the length, so the quotient is the X part of a
            // unit vector in 4.12 fixed point: dx 3000 over length 5000 gives (3000<<12)/5000 =
            // 2457.
            c.A0 = c.A0 << 12;
            // Follows the MIPS DIV rules: LO and HI change only for a nonzero divisor, and
            // 0x80000000 divided by -1 yields 0x80000000 with remainder 0 rather than throwing in
            // C#.
            if (c.V0 != 0) {
                if (c.A0 == 0x80000000u && c.V0 == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0;
                } else {
                    c.LO = (uint)((int)c.A0 / (int)c.V0);
                    c.HI = (uint)((int)c.A0 % (int)c.V0);
                }
            }
            // A zero divisor calls Bios.Break, as does 0x80000000 divided by -1 just below; in
            // those cases LO keeps whatever it held before.
            if (c.V0 == 0) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (c.V0 != c.At) {
                c.At = 0x80000000u;
            } else {
                c.At = 0x80000000u;
                if (c.A0 == c.At) {
                    Bios.Break(c, m);
                }
            }
            // dy is normalised the same way: dy 4000 over length 5000 gives (4000<<12)/5000 =
            // 3276.
            c.A0 = c.LO;
            c.V1 = m.ReadU32(c.S1 + 0x04);
            c.V1 = c.V1 << 12;
            if (c.V0 != 0) {
                if (c.V1 == 0x80000000u && c.V0 == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0;
                } else {
                    c.LO = (uint)((int)c.V1 / (int)c.V0);
                    c.HI = (uint)((int)c.V1 % (int)c.V0);
                }
            }
            if (c.V0 == 0) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (c.V0 != c.At) {
                c.At = 0x80000000u;
            } else {
                c.At = 0x80000000u;
                if (c.V1 == c.At) {
                    Bios.Break(c, m);
                }
            }
            // Stores the length at 0x8010B7EC and the unit vector (ux, uy) at
            // 0x8010B7E0/0x8010B7E4; the loop reads the vector back from memory on every pass.
            c.V1 = c.LO;
            c.A1 = c.V0;
            c.V0 = 0x80110000u;
            m.WriteU32(c.V0 - 0x4814, c.A1);
            c.V0 = 0x80110000u;
            m.WriteU32(c.V0 - 0x4820, c.A0);
            c.A0 = c.V0 - 0x4820;
            // Both branches store uy; only a negative length gets 0xFF added, so the shift by 8
            // below rounds toward zero like a signed divide by 256.
            if ((int)c.A1 >= 0) {
                m.WriteU32(c.A0 + 0x04, c.V1);
            } else {
                m.WriteU32(c.A0 + 0x04, c.V1);
                c.A1 = c.A1 + 0xFF;
            }
            // Entry count = length/256 + 1, narrowed to a signed 16-bit value: length 5000 gives
            // 19 + 1 = 20 entries and length 255 gives 1; a count of zero or less skips the loop.
            c.V0 = (uint)((int)c.A1 >> 8);
            c.V0 = c.V0 + 1;
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            if ((int)c.V1 <= 0) {
                c.S2 = 0;
            } else {
                // S2 is the running index i. The key is narrowed to signed 16 bits, and S4 holds
                // the base 0x800AF2E8 of the 64-byte entry table.
                c.S2 = 0;
                c.V0 = c.S3 << 16;
                c.S3 = (uint)((int)c.V0 >> 16);
                c.V0 = 0x800B0000u;
                c.S4 = c.V0 - 0xD18;
                c.FP = c.A0;
                c.S5 = c.V1;
                while (true) {
                    c.A0 = c.S3;
                    c.RA = 0x8010A59Cu;
                    // Each pass asks func_8010A35C for a table index for the key; a 16-bit result
                    // of 0xFFFF (-1) ends the chain before the count is reached.
                    func_8010A35C(c, m);
                    c.V0 = c.V0 << 16;
                    c.S0 = (uint)((int)c.V0 >> 16);
                    c.V0 = 0xFFFFFFFFu;
                    if (c.S0 == c.V0) {
                        break;
                    }
                    c.V0 = c.S2 << 16;
                    c.S1 = (uint)((int)c.V0 >> 16);
                    // Only the first entry (i = 0) gets halfword +0x02, set from func_80010D3C
                    // called with key + 1 and 3.
                    if (c.S1 != 0) {
                        c.V0 = 0x80110000u;
                    } else {
                        c.V0 = 0x80110000u;
                        c.A0 = c.S3 + 1;
                        c.A1 = 3;
                        c.RA = 0x8010A5CCu;
                        func_80010D3C(c, m);
                        c.V1 = c.S0 << 6;
                        c.V1 = c.V1 + c.S4;
                        m.WriteU16(c.V1 + 0x02, (ushort)c.V0);
                        c.V0 = 0x80110000u;
                    }
                    // X = start X + (ux * i << 8 >> 12), which is 256 length units per step: with
                    // ux 2457, i = 1 gives 628992 >> 12 = 153 added to the start X. The <<8 drops
                    // the product's top bits before the arithmetic shift.
                    c.V0 = m.ReadU32(c.V0 - 0x4820);
                    long mr2 = (long)(int)c.V0 * (long)(int)c.S1;
                    c.LO = (uint)mr2;
                    c.HI = (uint)(mr2 >> 32);
                    c.A0 = c.S0 << 6;
                    c.A0 = c.A0 + c.S4;
                    c.T0 = c.LO;
                    c.V0 = c.T0 << 8;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.V0 = c.S6 + c.V0;
                    m.WriteU16(c.A0 + 0x08, (ushort)c.V0);
                    c.V0 = m.ReadU32(c.FP + 0x04);
                    long mr3 = (long)(int)c.V0 * (long)(int)c.S1;
                    c.LO = (uint)mr3;
                    c.HI = (uint)(mr3 >> 32);
                    c.V1 = c.S2 + 1;
                    // Per entry: +0x08 holds X, +0x0A holds Y, +0x0C is cleared, +0x12 holds the
                    // ratan2 angle and +0x20 holds the index i.
                    m.WriteU16(c.A0 + 0x20, (ushort)c.S2);
                    c.S2 = c.V1;
                    c.V1 = c.V1 << 16;
                    c.V1 = (uint)((int)c.V1 >> 16);
                    c.V0 = 0x80110000u;
                    c.V0 = (uint)m.ReadU16(c.V0 - 0x4818);
                    // The loop continues while i + 1 is below the count, compared as signed 16-bit
                    // values; the Y write sits in both branches so the last entry gets it too.
                    c.V1 = ((int)c.V1 < (int)c.S5) ? 1u : 0u;
                    m.WriteU16(c.A0 + 0x0C, (ushort)0);
                    m.WriteU16(c.A0 + 0x12, (ushort)c.V0);
                    c.T0 = c.LO;
                    c.V0 = c.T0 << 8;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.V0 = c.S7 + c.V0;
                    if (c.V1 == 0) {
                        m.WriteU16(c.A0 + 0x0A, (ushort)c.V0);
                        break;
                    }
                    m.WriteU16(c.A0 + 0x0A, (ushort)c.V0);
                }
            }
            // Reloads the registers saved at entry and releases the frame.
            c.RA = m.ReadU32(c.SP + 0x34);
            c.FP = m.ReadU32(c.SP + 0x30);
            c.S7 = m.ReadU32(c.SP + 0x2C);
            c.S6 = m.ReadU32(c.SP + 0x28);
            c.S5 = m.ReadU32(c.SP + 0x24);
            c.S4 = m.ReadU32(c.SP + 0x20);
            c.S3 = m.ReadU32(c.SP + 0x1C);
            c.S2 = m.ReadU32(c.SP + 0x18);
            c.S1 = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP = c.SP + 0x38;
        }
    }

    /// <summary>
    /// Forwards to func_80043B50 with every argument register unchanged, keeping only RA across the
    /// call in a 0x18-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A680(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010A680u);
        c.SP = c.SP - 0x18;
        m.WriteU32(c.SP + 0x10, c.RA);
        c.RA = 0x8010A690u;
        func_80043B50(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }

    /// <summary>
    /// Re-aims the chain of func_8010A438. It takes the key in A0 and a new end point (A1, A2),
    /// reads the start point func_8010A438 stored at 0x8010B7D0, and overwrites the shared delta,
    /// angle, length and unit-vector globals. Unlike func_8010A438, it never calls func_80010D3C
    /// for the first entry, and it reads the start X and Y as halfwords inside the loop.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A6A0(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010A6A0u);
        unchecked {
            c.SP = c.SP - 0x38;
            m.WriteU32(c.SP + 0x2C, c.S7);
            c.S7 = c.A0;
            m.WriteU32(c.SP + 0x18, c.S2);
            c.S2 = 0x80110000u;
            m.WriteU32(c.SP + 0x1C, c.S3);
            c.S3 = c.S2 - 0x4830;
            m.WriteU32(c.SP + 0x30, c.RA);
            m.WriteU32(c.SP + 0x28, c.S6);
            m.WriteU32(c.SP + 0x24, c.S5);
            m.WriteU32(c.SP + 0x20, c.S4);
            m.WriteU32(c.SP + 0x14, c.S1);
            m.WriteU32(c.SP + 0x10, c.S0);
            c.V0 = m.ReadU32(c.S3 + 0x04);
            c.S0 = 0x80110000u;
            // dy = A2 - start Y and dx = A1 - start X go to the same 0x8010B7D8/0x8010B7DC slots
            // before ratan2(dy, dx).
            c.A0 = c.A2 - c.V0;
            c.V0 = m.ReadU32(c.S2 - 0x4830);
            c.S1 = c.S0 - 0x4828;
            c.A1 = c.A1 - c.V0;
            m.WriteU32(c.S0 - 0x4828, c.A1);
            m.WriteU32(c.S1 + 0x04, c.A0);
            c.RA = 0x8010A6F8u;
            ratan2(c, m);
            c.V1 = m.ReadU32(c.S0 - 0x4828);
            long mr0 = (long)(int)c.V1 * (long)(int)c.V1;
            c.LO = (uint)mr0;
            c.HI = (uint)(mr0 >> 32);
            c.A0 = c.LO;
            c.V1 = m.ReadU32(c.S1 + 0x04);
            long mr1 = (long)(int)c.V1 * (long)(int)c.V1;
            c.LO = (uint)mr1;
            c.HI = (uint)(mr1 >> 32);
            c.V1 = 0x80110000u;
            m.WriteU16(c.V1 - 0x4818, (ushort)c.V0);
            c.T0 = c.LO;
            c.A0 = c.A0 + c.T0;
            c.RA = 0x8010A728u;
            SquareRoot0(c, m);
            // Same 4.12 normalisation and Break checks as func_8010A438: each delta component
            // times 4096, divided by the SquareRoot0 length.
            c.A0 = m.ReadU32(c.S0 - 0x4828);
            c.A0 = c.A0 << 12;
            if (c.V0 != 0) {
                if (c.A0 == 0x80000000u && c.V0 == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0;
                } else {
                    c.LO = (uint)((int)c.A0 / (int)c.V0);
                    c.HI = (uint)((int)c.A0 % (int)c.V0);
                }
            }
            if (c.V0 == 0) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (c.V0 != c.At) {
                c.At = 0x80000000u;
            } else {
                c.At = 0x80000000u;
                if (c.A0 == c.At) {
                    Bios.Break(c, m);
                }
            }
            c.A0 = c.LO;
            c.V1 = m.ReadU32(c.S1 + 0x04);
            c.V1 = c.V1 << 12;
            if (c.V0 != 0) {
                if (c.V1 == 0x80000000u && c.V0 == 0xFFFFFFFFu) {
                    c.LO = 0x80000000u;
                    c.HI = 0;
                } else {
                    c.LO = (uint)((int)c.V1 / (int)c.V0);
                    c.HI = (uint)((int)c.V1 % (int)c.V0);
                }
            }
            if (c.V0 == 0) {
                Bios.Break(c, m);
            }
            c.At = 0xFFFFFFFFu;
            if (c.V0 != c.At) {
                c.At = 0x80000000u;
            } else {
                c.At = 0x80000000u;
                if (c.V1 == c.At) {
                    Bios.Break(c, m);
                }
            }
            c.V1 = c.LO;
            c.A2 = 0x80110000u;
            c.A1 = c.V0;
            c.V0 = 0x80110000u;
            m.WriteU32(c.V0 - 0x4814, c.A1);
            m.WriteU32(c.A2 - 0x4820, c.A0);
            c.A0 = c.A2 - 0x4820;
            if ((int)c.A1 >= 0) {
                m.WriteU32(c.A0 + 0x04, c.V1);
            } else {
                m.WriteU32(c.A0 + 0x04, c.V1);
                c.A1 = c.A1 + 0xFF;
            }
            // Count = length/256 + 1 is kept whole in S1. Both the zero test and the loop bound
            // compare it shifted left by 16, so only its low 16 bits count, as a signed value.
            c.V0 = (uint)((int)c.A1 >> 8);
            c.V0 = c.V0 + 1;
            c.S1 = c.V0;
            c.V0 = c.V0 << 16;
            if ((int)c.V0 <= 0) {
                c.S0 = 0;
            } else {
                c.S0 = 0;
                // Moves the global addresses into callee-saved registers so they survive
                // func_8010A35C: S5 and S4 address the start X and Y, S3 and S2 the unit vector,
                // and S6 the 64-byte entry table at 0x800AF2E8.
                c.V0 = 0x800B0000u;
                c.S6 = c.V0 - 0xD18;
                c.S5 = c.S2;
                c.S4 = c.S3;
                c.S3 = c.A2;
                c.S2 = c.A0;
                while (true) {
                    // The key is re-narrowed from S7 on each pass; a -1 index from func_8010A35C
                    // stops the filling.
                    c.A0 = c.S7 << 16;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    c.RA = 0x8010A7F8u;
                    func_8010A35C(c, m);
                    c.V0 = c.V0 << 16;
                    c.A0 = (uint)((int)c.V0 >> 16);
                    c.V0 = 0xFFFFFFFFu;
                    if (c.A0 == c.V0) {
                        break;
                    }
                    c.A1 = c.S0 << 16;
                    c.V0 = m.ReadU32(c.S3 - 0x4820);
                    c.A1 = (uint)((int)c.A1 >> 16);
                    long mr2 = (long)(int)c.V0 * (long)(int)c.A1;
                    c.LO = (uint)mr2;
                    c.HI = (uint)(mr2 >> 32);
                    c.A0 = c.A0 << 6;
                    c.A0 = c.A0 + c.S6;
                    // Adds ux * i << 8 >> 12 to the start X read as an unsigned halfword; only 16
                    // bits are stored, so the stored bits equal those func_8010A438 would write
                    // for the same values.
                    c.V1 = (uint)m.ReadU16(c.S5 - 0x4830);
                    c.A3 = c.LO;
                    c.V0 = c.A3 << 8;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.A0 + 0x08, (ushort)c.V1);
                    c.V0 = m.ReadU32(c.S2 + 0x04);
                    long mr3 = (long)(int)c.V0 * (long)(int)c.A1;
                    c.LO = (uint)mr3;
                    c.HI = (uint)(mr3 >> 32);
                    c.V1 = c.S0 + 1;
                    c.A1 = (uint)m.ReadU16(c.S4 + 0x04);
                    c.V0 = 0x80110000u;
                    m.WriteU16(c.A0 + 0x20, (ushort)c.S0);
                    c.S0 = c.V1;
                    c.V0 = (uint)m.ReadU16(c.V0 - 0x4818);
                    c.V1 = c.V1 << 16;
                    // As in func_8010A438, +0x0C is cleared, +0x12 gets the angle from 0x8010B7E8
                    // and +0x20 gets the index.
                    m.WriteU16(c.A0 + 0x0C, (ushort)0);
                    m.WriteU16(c.A0 + 0x12, (ushort)c.V0);
                    c.A3 = c.LO;
                    c.V0 = c.A3 << 8;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.A1 = c.A1 + c.V0;
                    c.V0 = c.S1 << 16;
                    c.V1 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
                    if (c.V1 == 0) {
                        m.WriteU16(c.A0 + 0x0A, (ushort)c.A1);
                        break;
                    }
                    m.WriteU16(c.A0 + 0x0A, (ushort)c.A1);
                }
            }
            c.RA = m.ReadU32(c.SP + 0x30);
            c.S7 = m.ReadU32(c.SP + 0x2C);
            c.S6 = m.ReadU32(c.SP + 0x28);
            c.S5 = m.ReadU32(c.SP + 0x24);
            c.S4 = m.ReadU32(c.SP + 0x20);
            c.S3 = m.ReadU32(c.SP + 0x1C);
            c.S2 = m.ReadU32(c.SP + 0x18);
            c.S1 = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP = c.SP + 0x38;
        }
    }

    /// <summary>
    /// Sets up a record for slot A0 with value A1. It gets a number k from func_80057280 (given A0
    /// and A1) and selects the 1580-byte record at 0x800B3288 + 1580 * k, with k sign-extended to
    /// 16 bits. It fills the record's fields, passes it to func_80058478, func_800584D4,
    /// func_800584E4 and func_800584F4, and resets a block from +0x4BC to +0x4EE.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A8B8(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010A8B8u);
        unchecked {
            c.SP = c.SP - 0x30;
            m.WriteU32(c.SP + 0x18, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x28, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 0x2C, c.RA);
            m.WriteU32(c.SP + 0x24, c.S3);
            m.WriteU32(c.SP + 0x20, c.S2);
            m.WriteU32(c.SP + 0x1C, c.S1);
            c.RA = 0x8010A8E0u;
            func_80057280(c, m);
            c.A1 = c.V0 << 16;
            c.A1 = (uint)((int)c.A1 >> 16);
            // Multiplies by 1580 using shifts and adds: 3k, 3k*32 + 3k = 99k, times 4 = 396k,
            // minus k = 395k, times 4 = 1580k; k = 2 selects 0x800B3288 + 3160.
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.A1;
            c.A0 = c.V1 << 5;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.A1;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 + 0x3288;
            c.S3 = c.V1 + c.A0;
            c.A0 = c.S3;
            c.A1 = 1;
            c.V1 = c.A1;
            // Fields set here: byte +0x5EC = 1 and halfword +0x00 = 1; +0x5F0 keeps the raw
            // func_80057280 result, later passed to func_800573E8 by ptr_8010AB38. +0x5F2 gets the
            // slot A0, and +0x5F8 gets 0x8010AB38, the address of ptr_8010AB38.
            m.WriteU8(c.S3 + 0x5EC, (byte)c.V1);
            c.V1 = c.A1;
            m.WriteU16(c.S3 + 0x5F0, (ushort)c.V0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x54C8;
            m.WriteU16(c.S3 + 0x5EE, (ushort)0);
            m.WriteU16(c.S3 + 0x00, (ushort)c.V1);
            m.WriteU32(c.S3 + 0x5F8, c.V0);
            m.WriteU8(c.S3 + 0x620, (byte)0);
            m.WriteU16(c.S3 + 0x5F2, (ushort)c.S0);
            m.WriteU16(c.S3 + 0x5FC, (ushort)0);
            c.RA = 0x8010A94Cu;
            func_80058478(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 - 0xD18;
            // Slot * 64 comes from a sign-extending shift by 10 of the value in the upper half,
            // indexing the same 64-byte table as the chain code. The byte 0x46 past that entry's
            // start selects mode 0xA when nonzero and 0xD when zero; the mode is kept at +0x5E8.
            c.V0 = c.S0 << 16;
            c.V0 = (uint)((int)c.V0 >> 10);
            c.V0 = c.V0 + c.V1;
            c.V0 = (uint)m.ReadU8(c.V0 + 0x46);
            if (c.V0 != 0) {
                c.V0 = 0xA;
            } else {
                c.V0 = 0xA;
                c.V0 = 0xD;
            }
            m.WriteU16(c.S3 + 0x5E8, (ushort)c.V0);
            // Multiplies the slot by 1620 for the 0x800AD984 table: 7s, 28s, 27s, then 27s*16 -
            // 27s = 405s, times 4 = 1620s.
            c.S0 = c.S0 << 16;
            c.S0 = (uint)((int)c.S0 >> 16);
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S2 = 0x800B0000u;
            c.S2 = c.S2 - 0x267C;
            c.A0 = c.A0 + c.S2;
            c.S1 = 0x80110000u;
            c.S1 = c.S1 - 0x4878;
            c.A1 = c.S1;
            // The word passed to func_8007FB10 comes from 0x800D61F0 + 80 * slot + 4 * mode, a row
            // of 20 words per slot; slot 1 with mode 0xD reads offset 80 + 52 = 132.
            c.A2 = 0x800D0000u;
            c.A2 = c.A2 + 0x61F0;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 0x5E8);
            c.V0 = c.V0 << 4;
            // Two zero stack arguments at SP+0x10 and SP+0x14 and A3 = -100 complete the call. A1
            // is the 0x8010B788 buffer, whose halfwords at +0x08, +0x0A and +0x0C are then passed
            // sign-extended to func_800584D4.
            m.WriteU32(c.SP + 0x10, 0u);
            m.WriteU32(c.SP + 0x14, 0u);
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0xFFFFFF9Cu;
            c.RA = 0x8010A9ECu;
            func_8007FB10(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x08);
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 0x0A);
            c.A3 = (uint)(short)m.ReadU16(c.S1 + 0x0C);
            c.A0 = c.S3;
            c.RA = 0x8010AA00u;
            func_800584D4(c, m);
            // Addresses the record of slot + 1 and steps back 0x644 (1604) bytes, which lands on
            // offset 0x10 of the slot's own 1620-byte record.
            c.S0 = c.S0 + 1;
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S2 = c.S2 + c.V1;
            c.V0 = (uint)m.ReadU16(c.S2 - 0x644);
            // The low 12 bits of that halfword choose the argument: 0x800 or less gives 0xC00, and
            // above 0x800 gives 0x400. For example, 0x1900 masks to 0x900 and selects 0x400.
            c.V0 = c.V0 & 0xFFF;
            c.V0 = c.V0 - 0x800;
            if ((int)c.V0 <= 0) {
                c.A0 = c.S3;
                c.A1 = 0;
                c.A2 = 0xC00;
            } else {
                c.A0 = c.S3;
                c.A1 = 0;
                c.A2 = 0x400;
            }
            // func_800584E4 receives the record and then 0, the chosen value and 0.
            c.A3 = c.A1;
            c.RA = 0x8010AA58u;
            func_800584E4(c, m);
            // func_800584F4 receives three equal 0x1000 arguments, which is 1.0 in the 4.12 format
            // this file uses for unit vectors.
            c.A0 = c.S3;
            c.A1 = 0x1000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AA6Cu;
            func_800584F4(c, m);
            c.V0 = 0x800E0000u;
            // A1, saved at entry, goes to +0x5E6, the field ptr_8010AB38 compares against +0x5EE.
            m.WriteU16(c.S3 + 0x5E6, (ushort)c.S4);
            m.WriteU16(c.S3 + 0x5EA, (ushort)0);
            // The word at 0x800DDB5C is read before the resets and later turned into a pointer.
            c.V1 = m.ReadU32(c.V0 - 0x24A4);
            // Resets the block from +0x4C0 to +0x4EE: three halfwords to 0x1000, three to 0x80,
            // byte +0x4E8 to 1 and every other field to zero.
            c.V0 = 0x1000;
            m.WriteU16(c.S3 + 0x4D4, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x4D6, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x4D8, (ushort)c.V0);
            c.V0 = 0x80;
            m.WriteU16(c.S3 + 0x4E2, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x4E4, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x4E6, (ushort)c.V0);
            c.V0 = 1;
            m.WriteU8(c.S3 + 0x4C1, (byte)0);
            m.WriteU8(c.S3 + 0x4C0, (byte)0);
            m.WriteU8(c.S3 + 0x4C3, (byte)0);
            m.WriteU8(c.S3 + 0x4C2, (byte)0);
            m.WriteU8(c.S3 + 0x4C5, (byte)0);
            m.WriteU8(c.S3 + 0x4C4, (byte)0);
            m.WriteU8(c.S3 + 0x4C6, (byte)0);
            m.WriteU8(c.S3 + 0x4EC, (byte)0);
            m.WriteU8(c.S3 + 0x4ED, (byte)0);
            m.WriteU16(c.S3 + 0x4C8, (ushort)0);
            m.WriteU16(c.S3 + 0x4CA, (ushort)0);
            m.WriteU16(c.S3 + 0x4CC, (ushort)0);
            m.WriteU16(c.S3 + 0x4CE, (ushort)0);
            m.WriteU16(c.S3 + 0x4D0, (ushort)0);
            m.WriteU16(c.S3 + 0x4D2, (ushort)0);
            m.WriteU16(c.S3 + 0x4DA, (ushort)0);
            m.WriteU16(c.S3 + 0x4DC, (ushort)0);
            m.WriteU16(c.S3 + 0x4DE, (ushort)0);
            m.WriteU8(c.S3 + 0x4E0, (byte)0);
            m.WriteU8(c.S3 + 0x4E8, (byte)c.V0);
            m.WriteU16(c.S3 + 0x4EA, (ushort)0);
            // Sets +0x4BC to 0x800B2BA8 + 44 * that word, computed as 3v, 12v - v = 11v, times 4;
            // a word of 3 gives 0x800B2BA8 + 132.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 0x2BA8;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.S3 + 0x4BC, c.V0);
            c.RA = m.ReadU32(c.SP + 0x2C);
            c.S4 = m.ReadU32(c.SP + 0x28);
            c.S3 = m.ReadU32(c.SP + 0x24);
            c.S2 = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1C);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP = c.SP + 0x30;
        }
    }

    /// <summary>
    /// Takes in A0 a record of the kind func_8010A8B8 fills, whose +0x5F8 holds this function's
    /// address. It sets +0x00 to 0xFFFF and +0x5ED to 1, and may call func_800566F8 and
    /// func_800573E8. It then repeats the func_8007FB10 call and copies the buffer values into the
    /// record.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010AB38(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010AB38u);
        unchecked {
            c.SP = c.SP - 0x28;
            m.WriteU32(c.SP + 0x1C, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 0x20, c.RA);
            m.WriteU32(c.SP + 0x18, c.S0);
            c.V1 = (uint)m.ReadU16(c.S1 + 0x5EE);
            c.V0 = 0xFFFFFFFFu;
            m.WriteU16(c.S1 + 0x00, (ushort)c.V0);
            c.V0 = 1;
            // func_800566F8(record, 0) runs only when halfword +0x5EE is zero, the value
            // func_8010A8B8 leaves there.
            if (c.V1 != 0) {
                m.WriteU8(c.S1 + 0x5ED, (byte)c.V0);
            } else {
                m.WriteU8(c.S1 + 0x5ED, (byte)c.V0);
                c.A1 = 0;
                c.RA = 0x8010AB6Cu;
                func_800566F8(c, m);
            }
            c.V1 = (uint)m.ReadU16(c.S1 + 0x5EE);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x5E6);
            // Signed +0x5E6 is compared with unsigned +0x5EE; only when +0x5E6 is smaller is
            // func_800573E8 called with the sign-extended +0x5F0 value.
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            if (c.V0 == 0) {
                c.S0 = 0x80110000u;
            } else {
                c.S0 = 0x80110000u;
                c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x5F0);
                c.RA = 0x8010AB90u;
                func_800573E8(c, m);
            }
            // Rebuilds the func_8010A8B8 call: the 1620-byte record for the slot at +0x5F2, the
            // word at 0x800D61F0 + 80 * slot + 4 * mode (mode from +0x5E8), A3 = -100 and two zero
            // stack arguments.
            c.S0 = c.S0 - 0x4878;
            c.A1 = c.S0;
            c.A0 = 0x800B0000u;
            c.A3 = (uint)(short)m.ReadU16(c.S1 + 0x5F2);
            c.A2 = (uint)(short)m.ReadU16(c.S1 + 0x5E8);
            c.A0 = c.A0 - 0x267C;
            m.WriteU32(c.SP + 0x10, 0u);
            m.WriteU32(c.SP + 0x14, 0u);
            c.V0 = c.A3 << 3;
            c.V0 = c.V0 - c.A3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A3;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0;
            c.A2 = c.A2 << 2;
            c.V0 = c.A3 << 2;
            c.V0 = c.V0 + c.A3;
            c.V0 = c.V0 << 4;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 + c.V1;
            c.A2 = m.ReadU32(c.A2);
            c.A3 = 0xFFFFFF9Cu;
            c.RA = 0x8010ABFCu;
            func_8007FB10(c, m);
            // Copies the three halfwords at 0x8010B788+0x08, +0x0A and +0x0C, as they stand after
            // the call, into the record's +0x5D4, +0x5D6 and +0x5D8.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x08);
            m.WriteU16(c.S1 + 0x5D4, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x0A);
            m.WriteU16(c.S1 + 0x5D6, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x0C);
            m.WriteU16(c.S1 + 0x5D8, (ushort)c.V0);
            c.RA = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1C);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP = c.SP + 0x28;
        }
    }

    /// <summary>
    /// Loads the words at 0x800AAD54, 0x800AAD5C and 0x800AAD60 into A0-A2 and calls func_8010AC6C
    /// with A3 = 0, keeping only RA in a 0x18-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010AC34(CpuContext c, IMemory m) {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010AC34u);
        c.SP = c.SP - 0x18;
        c.V0 = 0x800B0000u;
        c.V1 = 0x800B0000u;
        c.A2 = 0x800B0000u;
        c.A0 = m.ReadU32(c.V0 - 0x52AC);
        c.A1 = m.ReadU32(c.V1 - 0x52A4);
        c.A2 = m.ReadU32(c.A2 - 0x52A0);
        m.WriteU32(c.SP + 0x10, c.RA);
        c.A3 = 0u;
        c.RA = 0x8010AC5Cu;
        func_8010AC6C(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }
}
