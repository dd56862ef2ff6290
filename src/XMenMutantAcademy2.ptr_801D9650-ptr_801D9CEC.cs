/*
 * Keeps a four-word record at 0x801E0BDC in step with the block at 0x800A201C. func_801D98F0 fills
 * the record, turning two block words into indices by searching the 5-word table at 0x801E0BC8 and
 * the 11-word table at 0x801E0B9C. func_801D99A4 writes the record back through the same tables.
 * ptr_801D9A08 resets the cursor byte at +0x15 of the object in A0 and reloads the record, which
 * ptr_801D9A28 then edits from flag words and ptr_801D9CEC reads. ptr_801D9CEC and ptr_801D9650
 * pass entries of the word table at 0x801E0000 - 0x14c0 to func_8006C268 and func_8006BF68, and
 * each saves and restores the word at 0x800B0000 - 0x5544 that it overwrites.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Context.R4300;
using static RecompOne.Runtime.Context.CP0;
using static RecompOne.Runtime.Context.FcrFlags;
using static RecompOne.Runtime.Helpers.MipsInfo;
using static RecompOne.Runtime.Helpers.Float;
using static RecompOne.Runtime.Helpers.Stubs;
using static RecompOne.Runtime.Helpers.Macros;
using static RecompOne.Runtime.TblWrap;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Makes two passes, S5 = 0 and 1, over the row list of the object in A0, which is kept in FP.
    /// Each pass reads words from an array starting at 0x801E0BF8 plus 4*pass. After its rows, each
    /// pass calls either func_801D9248 or func_801D8ABC for that pass.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D9650(CpuContext c, IMemory m) {
        CallRing.Enter(0x801D9650);
        // The word at 0x800B0000 - 0x5544 is saved at SP+0x30 and written back in the epilogue,
        // because the sprintf path for the matching row overwrites it.
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 0x5544);
        c.SP = c.SP - 0x70;
        m.WriteU32(c.SP + 0x68, c.FP);
        c.FP = c.A0;
        m.WriteU32(c.SP + 0x5c, c.S5);
        c.S5 = 0;
        m.WriteU32(c.SP + 0x6c, c.RA);
        m.WriteU32(c.SP + 0x64, c.S7);
        m.WriteU32(c.SP + 0x60, c.S6);
        m.WriteU32(c.SP + 0x58, c.S4);
        m.WriteU32(c.SP + 0x54, c.S3);
        m.WriteU32(c.SP + 0x50, c.S2);
        m.WriteU32(c.SP + 0x4c, c.S1);
        m.WriteU32(c.SP + 0x48, c.S0);
        m.WriteU32(c.SP + 0x30, c.V0);
        // S7 advances by 4 per pass, so pass 1 reads each of the fields it uses (+0, +8, +0x10,
        // +0x18) one word later than pass 0.
        c.V0 = 0x801E0000;
        c.S7 = c.V0 + 0xbf8;
        while (true) {
            c.V0 = m.ReadU16(c.FP + 0xe);
            c.S1 = 0;
            // S4 is the running second argument: the halfword at +0xe minus 0x78, growing by the
            // halfword at +0x12 plus one after each row. Example: 0x80 with height 0x10 gives 8,
            // then 0x19, then 0x2a.
            c.S4 = c.V0 - 0x78;
            // With S1 just zeroed this is (S5 > 0) << 8, so 0 on pass 0 and 0x100 on pass 1. It is
            // kept at SP+0x40 for func_801D9248, and the same value minus 0x100 (-0x100 or 0)
            // offsets the signed halfword at +0xc to give the first argument kept at SP+0x34.
            c.V0 = (uint)(c.S1 < c.S5 ? 1 : 0);
            c.V0 = c.V0 << 8;
            m.WriteU32(c.SP + 0x40, c.V0);
            c.V1 = (uint)(short)m.ReadU16(c.FP + 0xc);
            c.V0 = c.V0 - 0x100;
            c.V1 = c.V1 + c.V0;
            m.WriteU32(c.SP + 0x34, c.V1);
            c.V0 = m.ReadU8(c.FP + 0x14);
            c.T0 = m.ReadU16(c.FP + 0x12);
            // S6, 0x69 past the first argument, is the first argument of the extra call made for
            // rows 0 to 2.
            c.S6 = c.V1 + 0x69;
            // The row count is the byte at +0x14. When it is zero no row is processed; otherwise
            // the loop runs while S1 is below it, checked after each row.
            if (c.V0 == 0) {
                m.WriteU16(c.SP + 0x38, (ushort)(c.T0));
            } else {
                m.WriteU16(c.SP + 0x38, (ushort)(c.T0));
                // S3 stays equal to S7 for every row, so all rows compare their index against the
                // same word [S3].
                c.S3 = c.S7;
                c.S0 = 0xff9a0000;
                while (true) {
                    c.V0 = c.S1 << 1;
                    c.V0 = c.FP + c.V0;
                    c.V1 = m.ReadU32(c.S3);
                    c.A3 = (uint)(short)m.ReadU16(c.V0 + 0x16);
                    // S0 becomes 0xff9abcfa for rows whose index differs from [S3] and 0xff358df4
                    // for the row equal to it.
                    if (c.S1 != c.V1) {
                        c.S0 = c.S0 | 0xbcfa;
                    } else {
                        c.S0 = c.S0 | 0xbcfa;
                        c.S0 = 0xff350000;
                        c.S0 = c.S0 | 0x8df4;
                    }
                    c.V0 = c.S4 << 16;
                    c.S2 = (uint)((int)c.V0 >> 16);
                    c.A1 = c.S2;
                    c.A2 = c.S0;
                    // The signed halfword at FP + 0x16 + 2*row indexes the table at 0x801E0000 -
                    // 0x14c0, and the entry goes in the stack argument slot at SP+0x10.
                    c.V0 = c.A3 << 2;
                    c.T0 = 0x801E0000;
                    c.T0 = c.T0 - 0x14c0;
                    c.V0 = c.V0 + c.T0;
                    c.A0 = m.ReadU32(c.SP + 0x34);
                    c.V0 = m.ReadU32(c.V0);
                    c.A3 = 0;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.RA = 0x801d9730;
                    func_8006C268(c, m);
                    c.V0 = 1;
                    // Row 1 gets an extra call with the fixed entry at offset 0x174 (index 0x5d).
                    // Its A2 is 0x80 when the row matches [S3] and 0x40 otherwise.
                    if (c.S1 == c.V0) {
                        c.V0 = 2;
                        c.V0 = m.ReadU32(c.S3);
                        if (c.V0 != c.S1) {
                            c.S0 = 0x40;
                        } else {
                            c.S0 = 0x40;
                            c.S0 = 0x80;
                        }
                        c.A0 = c.S6;
                        c.A1 = c.S2;
                        c.A2 = c.S0;
                        c.T0 = 0x801E0000;
                        c.T0 = c.T0 - 0x14c0;
                        c.V0 = m.ReadU32(c.T0 + 0x174);
                        c.A3 = 0;
                        m.WriteU32(c.SP + 0x10, c.V0);
                        c.RA = 0x801d982c;
                        func_8006C268(c, m);
                    } else {
                        c.V0 = 2;
                        // Rows 2 and 0 build their extra entry index from the S3 array plus a
                        // base: row 2 uses [S3+0x18] + 0x90 and row 0 uses [S3+0x10] + 0x59.
                        // Example: a stored 3 on row 0 reads entry 0x5c. Rows 3 and above get only
                        // the first call.
                        if (c.S1 == c.V0 || c.S1 == 0) {
                            if (c.S1 == c.V0) {
                                c.V0 = m.ReadU32(c.S3 + 0x18);
                                c.A3 = c.V0 + 0x90;
                            } else {
                                c.V0 = m.ReadU32(c.S3 + 0x10);
                                c.A3 = c.V0 + 0x59;
                            }
                            c.V0 = m.ReadU32(c.S3);
                            if (c.S1 != c.V0) {
                                c.S0 = 0x40;
                                c.V0 = c.A3 << 2;
                                c.T0 = 0x801E0000;
                                c.T0 = c.T0 - 0x14c0;
                                c.V0 = c.V0 + c.T0;
                                c.V0 = m.ReadU32(c.V0);
                            } else {
                                // For the matching row, sprintf formats the entry into SP+0x18
                                // using the format at 0x801D0000 - 0x5274, after the word at
                                // 0x800B0000 - 0x5544 is set to 0xff358df4. That buffer then
                                // replaces the entry as the stack argument.
                                c.S0 = 0x40;
                                c.S0 = 0x80;
                                c.V1 = 0xff350000;
                                c.V1 = c.V1 | 0x8df4;
                                c.A0 = c.SP + 0x18;
                                c.A1 = 0x801D0000;
                                c.A1 = c.A1 - 0x5274;
                                c.V0 = c.A3 << 2;
                                c.T0 = 0x801E0000;
                                c.T0 = c.T0 - 0x14c0;
                                c.V0 = c.V0 + c.T0;
                                c.A2 = m.ReadU32(c.V0);
                                c.V0 = 0x800B0000;
                                m.WriteU32(c.V0 - 0x5544, c.V1);
                                c.RA = 0x801d97ec;
                                sprintf(c, m);
                                c.V0 = c.SP + 0x18;
                            }
                            m.WriteU32(c.SP + 0x10, c.V0);
                            c.A0 = c.S6;
                            c.A1 = c.S4 << 16;
                            c.A1 = (uint)((int)c.A1 >> 16);
                            c.A2 = c.S0;
                            c.A3 = 0;
                            c.RA = 0x801d982c;
                            func_8006C268(c, m);
                        }
                    }
                    // The row height is read back from SP+0x38 because T0 is reused for the table
                    // base inside the loop.
                    c.T0 = m.ReadU16(c.SP + 0x38);
                    c.V0 = c.S4 + 1;
                    c.S4 = c.T0 + c.V0;
                    c.V0 = m.ReadU8(c.FP + 0x14);
                    c.S1 = c.S1 + 1;
                    // Signed compare against the count byte, which is re-read after each row.
                    c.V0 = (uint)((int)c.S1 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0) {
                        break;
                    }
                    c.S0 = 0xff9a0000;
                }
                c.S0 = 0xff9a0000;
            }
            // A zero word at S7+8 selects func_801D9248, with A0 = the 0 or 0x100 from SP+0x40 and
            // A1 an address on a 16-byte stride. A nonzero word calls func_801D8ABC with the pass
            // number in A1.
            c.V0 = m.ReadU32(c.S7 + 8);
            if (c.V0 == 0) {
                c.A0 = 0x801E0000;
                c.V1 = m.ReadU32(c.S7 + 0x10);
                c.V0 = 4;
                // When [S7+0x10] is 4, A1 is 0x800A2088 + pass*16 instead of 0x800A1D74 +
                // value*16. Example: value 2 gives 0x800A1D94, and value 4 on pass 1 gives
                // 0x800A2098.
                if (c.V1 != c.V0) {
                    c.V1 = c.V1 << 4;
                    c.V0 = 0x800A0000;
                    c.V0 = c.V0 + 0x1d74;
                } else {
                    c.V1 = c.V1 << 4;
                    c.V1 = c.S5 << ((int)c.V0 & 0x1F);
                    c.V0 = 0x800A0000;
                    c.V0 = c.V0 + 0x2088;
                }
                c.A0 = m.ReadU32(c.SP + 0x40);
                c.A1 = c.V1 + c.V0;
                c.RA = 0x801d98a4;
                func_801D9248(c, m);
                c.S7 = c.S7 + 4;
            } else {
                c.A0 = 0x801E0000;
                c.A0 = c.A0 + 0x171c;
                c.A1 = c.S5;
                c.RA = 0x801d9868;
                func_801D8ABC(c, m);
                c.S7 = c.S7 + 4;
            }
            // Exactly two passes run; S5 gets its caller value back from the stack afterwards.
            c.S5 = c.S5 + 1;
            c.V0 = (uint)((int)c.S5 < 2 ? 1 : 0);
            if (c.V0 == 0) {
                break;
            }
            c.V0 = 0x800B0000;
        }
        c.V0 = 0x800B0000;
        c.T0 = m.ReadU32(c.SP + 0x30);
        c.RA = m.ReadU32(c.SP + 0x6c);
        c.FP = m.ReadU32(c.SP + 0x68);
        c.S7 = m.ReadU32(c.SP + 0x64);
        c.S6 = m.ReadU32(c.SP + 0x60);
        c.S5 = m.ReadU32(c.SP + 0x5c);
        c.S4 = m.ReadU32(c.SP + 0x58);
        c.S3 = m.ReadU32(c.SP + 0x54);
        c.S2 = m.ReadU32(c.SP + 0x50);
        c.S1 = m.ReadU32(c.SP + 0x4c);
        c.S0 = m.ReadU32(c.SP + 0x48);
        m.WriteU32(c.V0 - 0x5544, c.T0);
        c.SP = c.SP + 0x70;
    }

    /// <summary>
    /// Fills the record at 0x801E0BDC from the block at 0x800A201C. Fields +0 and +4 are copied
    /// from block+0x5c and block+0x60. Field +8 becomes the index of block+0x3c in the 5-word table
    /// at 0x801E0BC8, or 1 if absent. Field +0xc becomes the index of block+0x38 in the 11-word
    /// table at 0x801E0B9C, or 9 if absent.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D98F0(CpuContext c, IMemory m) {
        CallRing.Enter(0x801D98F0);
        c.A2 = 0;
        c.A1 = 0x801E0000;
        c.V0 = c.A1 + 0xbdc;
        c.T0 = c.V0;
        c.V0 = 0x801E0000;
        c.A3 = c.V0 + 0xbc8;
        c.V0 = 0x800A0000;
        c.V0 = c.V0 + 0x201c;
        c.T1 = m.ReadU32(c.V0 + 0x3c);
        c.V1 = m.ReadU32(c.V0 + 0x5c);
        c.A0 = m.ReadU32(c.V0 + 0x60);
        c.V0 = 1;
        m.WriteU32(c.T0 + 0x8, c.V0);
        m.WriteU32(c.A1 + 0xbdc, c.V1);
        m.WriteU32(c.T0 + 0x4, c.A0);
        // The scan checks all 5 entries with no early exit, so when values repeat the last
        // matching index wins.
        while (true) {
            c.V0 = m.ReadU32(c.A3);
            if (c.V0 == c.T1) {
                m.WriteU32(c.T0 + 0x8, c.A2);
            }
            c.A2 = c.A2 + 1;
            c.V0 = (uint)((int)c.A2 < 5 ? 1 : 0);
            if (c.V0 == 0) {
                break;
            }
            c.A3 = c.A3 + 4;
        }
        c.A3 = c.A3 + 4;
        c.A2 = 0;
        c.V0 = 0x801E0000;
        c.V0 = c.V0 + 0xbdc;
        c.A1 = c.V0;
        c.V0 = 0x801E0000;
        c.V1 = c.V0 + 0xb9c;
        c.V0 = 0x800A0000;
        // 0x800A2054 is block+0x38, the same word func_801D99A4 writes from the table entry chosen
        // by record+0xc.
        c.A0 = m.ReadU32(c.V0 + 0x2054);
        c.V0 = 9;
        m.WriteU32(c.A1 + 0xc, c.V0);
        // Same full scan over 11 entries; the default 9 stays only when no entry matches.
        while (true) {
            c.V0 = m.ReadU32(c.V1);
            if (c.V0 == c.A0) {
                m.WriteU32(c.A1 + 0xc, c.A2);
            }
            c.A2 = c.A2 + 1;
            c.V0 = (uint)((int)c.A2 < 11 ? 1 : 0);
            if (c.V0 == 0) {
                break;
            }
            c.V1 = c.V1 + 4;
        }
        c.V1 = c.V1 + 4;
    }

    /// <summary>
    /// Writes the record at 0x801E0BDC back into the block at 0x800A201C, the reverse of
    /// func_801D98F0. Fields +0 and +4 go straight to +0x5c and +0x60. Fields +8 and +0xc index the
    /// tables at 0x801E0BC8 and 0x801E0B9C, and those entries are stored at +0x3c and +0x38. The
    /// lookups rely on ptr_801D9A28 and func_801D98F0 keeping +8 in 0..4 and +0xc in 0..10.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D99A4(CpuContext c, IMemory m) {
        CallRing.Enter(0x801D99A4);
        c.A0 = 0x800A0000;
        c.V0 = 0x801E0000;
        c.A1 = c.V0 + 0xbdc;
        c.V0 = m.ReadU32(c.V0 + 0xbdc);
        c.V1 = m.ReadU32(c.A1 + 4);
        c.A0 = c.A0 + 0x201c;
        m.WriteU32(c.A0 + 0x60, c.V1);
        c.V1 = 0x801E0000;
        m.WriteU32(c.A0 + 0x5c, c.V0);
        c.V0 = m.ReadU32(c.A1 + 8);
        c.V1 = c.V1 + 0xbc8;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = m.ReadU32(c.V0);
        c.V1 = 0x801E0000;
        m.WriteU32(c.A0 + 0x3c, c.V0);
        c.V0 = m.ReadU32(c.A1 + 12);
        c.V1 = c.V1 + 0xb9c;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = m.ReadU32(c.V0);
        m.WriteU32(c.A0 + 0x38, c.V0);
    }

    /// <summary>
    /// Only records entry in CallRing; ptr_801D9A28 calls it on the path that leaves the record
    /// uncommitted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D9A00(CpuContext c, IMemory m) {
        CallRing.Enter(0x801D9A00);
    }

    /// <summary>
    /// Sets the cursor byte at A0+0x15 to row 0, then reloads the record through func_801D98F0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D9A08(CpuContext c, IMemory m) {
        CallRing.Enter(0x801D9A08);
        c.SP = c.SP - 0x18;
        m.WriteU32(c.SP + 0x10, c.RA);
        m.WriteU8(c.A0 + 0x15, (byte)(0));
        c.RA = 0x801d9a18;
        func_801D98F0(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }

    /// <summary>
    /// Updates the object in A0, kept in S1, from three words at 0x801E0000 - 0x1ab8: S0 = +0x4c,
    /// A1 = +0x44, A0 = +0x48. Checks run in priority order and at most one action happens: bits
    /// 0x5000 of S0 move the cursor, bits 0xa000 change the selected field, bit 0x40 of A1 commits
    /// the record, and bit 0x10 skips committing. Each action first calls func_801D4480 with its
    /// own code, 6, 7, 8 or 0xa.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D9A28(CpuContext c, IMemory m) {
        CallRing.Enter(0x801D9A28);
        c.SP = c.SP - 0x20;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A0;
        c.V0 = 0x801E0000;
        c.V0 = c.V0 - 0x1ab8;
        c.A2 = 0x801E0000;
        m.WriteU32(c.SP + 0x18, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = m.ReadU32(c.V0 + 0x4c);
        c.A1 = m.ReadU32(c.V0 + 0x44);
        c.V1 = m.ReadU32(c.A2 - 0x1b54);
        c.A0 = m.ReadU32(c.V0 + 0x48);
        // If the word at 0x801E0000 - 0x1b54 is set while the word at 0x801E0000 - 0x1bc8 is zero,
        // that flag is cleared and nothing else happens. Otherwise a zero word at +0x48 skips all
        // handling.
        if (c.V1 == 0) {
            c.V0 = 0x801E0000;
        } else {
            c.V0 = 0x801E0000;
            c.V0 = m.ReadU32(c.V0 - 0x1bc8);
        }
        if (c.V1 != 0 && c.V0 == 0) {
            m.WriteU32(c.A2 - 0x1b54, 0);
        } else if (c.A0 == 0) {
            c.V0 = c.S0 & 0x5000;
        } else {
            c.V0 = c.S0 & 0x5000;
            if (c.V0 == 0) {
                c.V0 = c.S0 & 0xa000;
                if (c.V0 == 0) {
                    // Bit 0x40 applies the record with func_801D99A4, and bit 0x10 calls the empty
                    // func_801D9A00 instead. Both first pass the byte at +0x2e to func_801D4B10
                    // and store its V0 result at 0x801F75DC.
                    c.V0 = c.A1 & 0x40;
                    if (c.V0 == 0) {
                        c.V0 = c.A1 & 0x10;
                        if (c.V0 != 0) {
                            c.A0 = 0xa;
                            c.RA = 0x801d9cc0;
                            func_801D4480(c, m);
                            c.A0 = m.ReadU8(c.S1 + 0x2e);
                            c.RA = 0x801d9ccc;
                            func_801D4B10(c, m);
                            c.V1 = 0x801F0000;
                            m.WriteU32(c.V1 + 0x75dc, c.V0);
                            c.RA = 0x801d9cd8;
                            func_801D9A00(c, m);
                        }
                    } else {
                        c.V0 = c.A1 & 0x10;
                        c.A0 = 8u;
                        c.RA = 0x801d9c90;
                        func_801D4480(c, m);
                        c.A0 = m.ReadU8(c.S1 + 0x2e);
                        c.RA = 0x801d9c9c;
                        func_801D4B10(c, m);
                        c.V1 = 0x801F0000;
                        m.WriteU32(c.V1 + 0x75dc, c.V0);
                        c.RA = 0x801d9ca8;
                        func_801D99A4(c, m);
                    }
                } else {
                    // The signed cursor picks the field and bit 0x2000 picks the direction: set
                    // means increment, clear means decrement, each wrapping within that field's
                    // range.
                    c.V0 = c.A1 & 0x40;
                    c.A0 = 7u;
                    c.RA = 0x801d9b04;
                    func_801D4480(c, m);
                    c.A0 = (uint)(sbyte)(m.ReadU8(c.S1 + 0x15));
                    c.V0 = 3;
                    // Cursor 3 treats record+4 as a 0/1 switch. With 0x2000 set, nonzero becomes 0
                    // and zero becomes 1; with it clear, zero becomes 1 and nonzero is
                    // decremented.
                    if (c.A0 == c.V0) {
                        c.V0 = 2;
                        c.V0 = c.S0 & 0x2000;
                        if (c.V0 == 0) {
                            c.V0 = 0x801E0000;
                            c.V1 = c.V0 + 0xbdc;
                            c.V0 = m.ReadU32(c.V1 + 4);
                            if (c.V0 == 0) {
                                c.V0 = c.V0 - 1;
                                c.V0 = 1;
                                m.WriteU32(c.V1 + 4, c.V0);
                            } else {
                                c.V0 = c.V0 - 1;
                                m.WriteU32(c.V1 + 4, c.V0);
                            }
                        } else {
                            c.V0 = 0x801E0000;
                            c.V1 = c.V0 + 0xbdc;
                            c.V0 = m.ReadU32(c.V1 + 4);
                            if (c.V0 == 0) {
                                c.V0 = 1;
                                m.WriteU32(c.V1 + 4, c.V0);
                            } else {
                                c.V0 = 1;
                                m.WriteU32(c.V1 + 4, 0);
                            }
                        }
                    } else {
                        c.V0 = 2;
                        // Cursor 2 keeps record+0 in 0..2. Decrementing from 0 or less stores 2,
                        // the cursor value still in A0; incrementing from 2 or more stores 0.
                        if (c.A0 == c.V0) {
                            c.V0 = c.S0 & 0x2000;
                            if (c.V0 == 0) {
                                c.V1 = 0x801E0000;
                                c.V0 = m.ReadU32(c.V1 + 0xbdc);
                                if ((int)c.V0 <= 0) {
                                    c.V0 = c.V0 - 1;
                                    m.WriteU32(c.V1 + 0xbdc, c.A0);
                                } else {
                                    c.V0 = c.V0 - 1;
                                    m.WriteU32(c.V1 + 0xbdc, c.V0);
                                }
                            } else {
                                c.V1 = 0x801E0000;
                                c.A0 = 0x801E0000;
                                c.V1 = m.ReadU32(c.A0 + 0xbdc);
                                c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                                if (c.V0 == 0) {
                                    c.V0 = c.V1 + 1;
                                    m.WriteU32(c.A0 + 0xbdc, 0);
                                } else {
                                    c.V0 = c.V1 + 1;
                                    m.WriteU32(c.A0 + 0xbdc, c.V0);
                                }
                            }
                        } else {
                            c.V0 = c.S0 & 0x2000;
                            // Cursor 0 keeps record+8 in 0..4, matching the 5-entry table.
                            // Example: 4 incremented gives 0, and 0 decremented gives 4.
                            if (c.A0 == 0) {
                                c.V0 = 1;
                                c.V0 = c.S0 & 0x2000;
                                if (c.V0 == 0) {
                                    c.V0 = 0x801E0000;
                                    c.V1 = c.V0 + 0xbdc;
                                    c.V0 = m.ReadU32(c.V1 + 8);
                                    if ((int)c.V0 <= 0) {
                                        c.V0 = c.V0 - 1;
                                        c.V0 = 4;
                                        m.WriteU32(c.V1 + 8, c.V0);
                                    } else {
                                        c.V0 = c.V0 - 1;
                                        m.WriteU32(c.V1 + 8, c.V0);
                                    }
                                } else {
                                    c.V0 = 0x801E0000;
                                    c.A0 = c.V0 + 0xbdc;
                                    c.V1 = m.ReadU32(c.A0 + 8);
                                    c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
                                    if (c.V0 == 0) {
                                        c.V0 = c.V1 + 1;
                                        m.WriteU32(c.A0 + 8, 0);
                                    } else {
                                        c.V0 = c.V1 + 1;
                                        m.WriteU32(c.A0 + 8, c.V0);
                                    }
                                }
                            } else {
                                c.V0 = 1;
                                // Cursor 1 keeps record+0xc in 0..10, matching the 11-entry table.
                                // Any other cursor value changes nothing.
                                if (c.A0 != c.V0) {
                                    c.V0 = c.S0 & 0x2000;
                                } else {
                                    c.V0 = c.S0 & 0x2000;
                                    if (c.V0 == 0) {
                                        c.V0 = 0x801E0000;
                                        c.V1 = c.V0 + 0xbdc;
                                        c.V0 = m.ReadU32(c.V1 + 0xc);
                                        if ((int)c.V0 <= 0) {
                                            c.V0 = c.V0 - 1;
                                            c.V0 = 10;
                                            m.WriteU32(c.V1 + 0xc, c.V0);
                                        } else {
                                            c.V0 = c.V0 - 1;
                                            m.WriteU32(c.V1 + 0xc, c.V0);
                                        }
                                    } else {
                                        c.V0 = 0x801E0000;
                                        c.A0 = c.V0 + 0xbdc;
                                        c.V1 = m.ReadU32(c.A0 + 0xc);
                                        c.V0 = (uint)((int)c.V1 < 10 ? 1 : 0);
                                        if (c.V0 == 0) {
                                            c.V0 = c.V1 + 1;
                                            m.WriteU32(c.A0 + 0xc, 0);
                                        } else {
                                            c.V0 = c.V1 + 1;
                                            m.WriteU32(c.A0 + 0xc, c.V0);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            } else {
                // Bit 0x1000 decrements the cursor and otherwise it is incremented, over rows 0 to
                // count-1, where count is the byte at +0x14.
                c.V0 = c.S0 & 0xa000;
                c.A0 = 6u;
                c.RA = 0x801d9a90;
                func_801D4480(c, m);
                c.V0 = c.S0 & 0x1000;
                if (c.V0 != 0) {
                    c.V0 = (uint)(sbyte)(m.ReadU8(c.S1 + 0x15));
                    c.V1 = m.ReadU8(c.S1 + 0x15);
                    // Decrementing from 0 or below wraps to count-1; with a count of 0 this stores
                    // byte 0xff, which reads back as -1.
                    if ((int)c.V0 <= 0) {
                        c.V0 = c.V1 - 1;
                        c.V0 = m.ReadU8(c.S1 + 0x14);
                        c.V0 = c.V0 - 1;
                        m.WriteU8(c.S1 + 0x15, (byte)(c.V0));
                    } else {
                        c.V0 = c.V1 - 1;
                        m.WriteU8(c.S1 + 0x15, (byte)(c.V0));
                    }
                } else {
                    c.V0 = m.ReadU8(c.S1 + 0x14);
                    c.V1 = (uint)(sbyte)(m.ReadU8(c.S1 + 0x15));
                    c.V0 = c.V0 - 1;
                    // Incrementing wraps to 0 once the signed cursor reaches count-1. Example:
                    // with count 4, cursor 3 gives 0 and cursor 2 gives 3.
                    c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                    c.V0 = m.ReadU8(c.S1 + 0x15);
                    if (c.V1 == 0) {
                        c.V0 = c.V0 + 1;
                        m.WriteU8(c.S1 + 0x15, (byte)(0));
                    } else {
                        c.V0 = c.V0 + 1;
                        m.WriteU8(c.S1 + 0x15, (byte)(c.V0));
                    }
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x20;
    }

    /// <summary>
    /// Acts only when the signed byte at 0x801E0000 - 0x14f4 is nonzero. For each row below the
    /// count byte at +0x14 of the object in A0 (S4), it makes one func_8006C268 call with the row's
    /// record value entry and one func_8006BF68 call with the row's own entry, both with the same
    /// running second argument S2. A3 is 1 (S7) in both calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D9CEC(CpuContext c, IMemory m) {
        CallRing.Enter(0x801D9CEC);
        c.V1 = 0x800B0000;
        c.V0 = 0x801E0000;
        c.V0 = (uint)(sbyte)(m.ReadU8(c.V0 - 0x14f4));
        c.T0 = m.ReadU32(c.V1 - 0x5544);
        c.SP = c.SP - 0x68;
        m.WriteU32(c.SP + 0x50, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 0x5c, c.S7);
        c.S7 = 1;
        m.WriteU32(c.SP + 0x64, c.RA);
        m.WriteU32(c.SP + 0x60, c.FP);
        m.WriteU32(c.SP + 0x58, c.S6);
        m.WriteU32(c.SP + 0x54, c.S5);
        m.WriteU32(c.SP + 0x4c, c.S3);
        m.WriteU32(c.SP + 0x48, c.S2);
        m.WriteU32(c.SP + 0x44, c.S1);
        m.WriteU32(c.SP + 0x40, c.S0);
        // The word at 0x800B0000 - 0x5544 is saved at SP+0x38 either way, but it is set to
        // 0xff358df4 and later restored only inside the nonzero branch.
        if (c.V0 == 0) {
            m.WriteU32(c.SP + 0x38, c.T0);
        } else {
            m.WriteU32(c.SP + 0x38, c.T0);
            c.V0 = 0xff350000;
            c.S6 = (uint)(short)(m.ReadU16(c.S4 + 0x12));
            c.V0 = c.V0 | 0x8df4;
            m.WriteU32(c.V1 - 0x5544, c.V0);
            c.A0 = m.ReadU8(c.S4 + 0x14);
            // S2 starts at -(height * count / 2) - 3, where height is the signed halfword at
            // +0x12; adding the sign bit before shifting by S7 (1) halves toward zero. Example:
            // height 16 with 5 rows gives 80/2 = 40, so S2 is -43, then -27, -11, 5 and 21.
            long a = (long)(int)c.S6 * (long)(int)c.A0;
            c.LO = (uint)(a);
            c.HI = (uint)(a >> 32);
            c.S0 = 0;
            c.V0 = c.LO;
            c.V1 = c.V0 >> 31;
            c.V0 = c.V0 + c.V1;
            c.V0 = (uint)((int)c.V0 >> ((int)c.S7 & 31));
            c.V0 = 0 - c.V0;
            if (c.A0 == 0) {
                c.S2 = c.V0 - 3;
            } else {
                c.S2 = c.V0 - 3;
                c.T0 = 0x801E0000;
                c.S3 = c.T0 - 0x14c0;
                c.FP = 0x801E0000;
                c.S5 = c.FP + 0xbdc;
                c.V0 = 2;
                while (true) {
                    // Each row maps to one record field plus a table base: row 0 uses field +8 +
                    // 0x28, row 1 field +0xc + 0x2d, row 2 field +0 + 0x25, and row 3 field +4 +
                    // 0x38. Example: field +8 = 2 on row 0 reads entry 0x2a.
                    if (c.S0 == c.V0) {
                        c.V0 = m.ReadU32(c.FP + 0xbdc);
                        c.V0 = c.V0 + 0x25;
                    } else {
                        c.V0 = 3;
                        if (c.S0 == c.V0) {
                            c.V0 = m.ReadU32(c.S5 + 4);
                            c.V0 = c.V0 + 0x38;
                        } else if (c.S0 == 0) {
                            c.V0 = m.ReadU32(c.S5 + 8);
                            c.V0 = c.V0 + 0x28;
                        } else {
                            c.V0 = 1;
                            c.T0 = 0x801E0000;
                            if (c.S0 == c.V0) {
                                c.V0 = m.ReadU32(c.S5 + 12);
                                c.V0 = c.V0 + 0x2d;
                            }
                        }
                    }
                    // Rows 4 and above use entry 0 of the table at 0x801E0000 - 0x14c0.
                    if (c.S0 < 4) {
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S3;
                        c.A2 = m.ReadU32(c.V0);
                    } else {
                        c.A2 = m.ReadU32(c.T0 - 0x14c0);
                    }
                    c.V0 = (uint)(sbyte)(m.ReadU8(c.S4 + 0x15));
                    // A cursor outside the rows, such as -1, matches none of them. An unmatched
                    // row passes the entry directly with A2 = 0x40 and also uses 0x40 for the
                    // second call.
                    if (c.S0 != c.V0) {
                        c.S1 = 0x40;
                        m.WriteU32(c.SP + 0x10, c.A2);
                        c.A0 = 0xa;
                        c.A1 = c.S2;
                        c.A2 = c.S1;
                    } else {
                        c.S1 = 0x40;
                        // The matching row has sprintf format the entry, its third argument still
                        // in A2, with the format at 0x801D0000 - 0x526c into SP+0x18. It then
                        // passes that buffer with A2 = 0x80 and uses 0xff358df4 for the second
                        // call.
                        c.A0 = c.SP + 0x18;
                        c.A1 = 0x801D0000;
                        c.A1 = c.A1 - 0x526c;
                        c.RA = 0x801d9e18;
                        sprintf(c, m);
                        c.S1 = 0xff350000;
                        c.S1 = c.S1 | 0x8df4;
                        c.V0 = c.SP + 0x18;
                        m.WriteU32(c.SP + 0x10, c.V0);
                        c.A0 = 0xa;
                        c.A1 = c.S2;
                        c.A2 = 0x80;
                    }
                    c.A3 = c.S7;
                    c.RA = 0x801d9e50;
                    func_8006C268(c, m);
                    // The second call takes A0 = -8 and the entry indexed by the signed halfword
                    // at S4 + 0x16 + 2*row. S2 steps by the height here, after A1 has already been
                    // loaded with the old value.
                    c.A0 = 0xfffffff8;
                    c.A1 = c.S2;
                    c.A2 = c.S1;
                    c.V0 = c.S0 << 1;
                    c.V0 = c.S4 + c.V0;
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x16);
                    c.A3 = c.S7;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = m.ReadU32(c.V0);
                    c.S2 = c.S2 + c.S6;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.RA = 0x801d9e84;
                    func_8006BF68(c, m);
                    c.V0 = m.ReadU8(c.S4 + 0x14);
                    // The count byte is re-read after each row.
                    c.S0 = c.S0 + 1;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0) {
                        break;
                    }
                    c.V0 = 2;
                }
                c.V0 = 2;
            }
            // Puts back the word saved at SP+0x38.
            c.T0 = m.ReadU32(c.SP + 0x38);
            c.V0 = 0x800B0000;
            m.WriteU32(c.V0 - 0x5544, c.T0);
        }
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.S7 = m.ReadU32(c.SP + 0x5c);
        c.S6 = m.ReadU32(c.SP + 0x58);
        c.S5 = m.ReadU32(c.SP + 0x54);
        c.S4 = m.ReadU32(c.SP + 0x50);
        c.S3 = m.ReadU32(c.SP + 0x4c);
        c.S2 = m.ReadU32(c.SP + 0x48);
        c.S1 = m.ReadU32(c.SP + 0x44);
        c.S0 = m.ReadU32(c.SP + 0x40);
        c.SP = c.SP + 0x68;
    }
}
