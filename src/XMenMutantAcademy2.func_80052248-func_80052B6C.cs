/*
 * func_80052248 runs a looped list screen. Each pass it draws a title, a column of rows and a
 * footer from the string-pointer table at 0x8009DFB8. It moves the selected row, and cycles one of
 * four values copied from GP+2068..2074 into its stack frame, using bits of the 16-bit value that
 * func_8006A6CC returned on the previous pass. It leaves when func_80051C84 reports nonzero or the
 * poll value is 0x40, 0x10 or 0x800, calls func_80052B20 on both exits, and writes the values back
 * only for 0x40 with a row other than 5. func_80052B6C retries func_80051F9C until the result is
 * not -1 and clears GP+1388, the word func_80052948 needs to be zero before it draws;
 * func_80052A64 draws the same two strings without that gate, and func_80052894 chooses follow-up
 * calls from the words at 0x800DEC00 and 0x800AB2F0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled {

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Entry: A0 is an index that picks the word at 0x800A06CC + A0*4 passed to func_8006A6CC, A1
    /// (kept in FP) points to A2 word indices into the string table, and A2 is that count. Entry 0
    /// is the title, entries 1..A2-2 are rows and entry A2-1 is the footer. Returns in V0 the
    /// selected row, or -1 when func_80051C84 cancelled or the loop ended on poll value 0x10.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80052248(CpuContext c, IMemory m) {
        CallRing.Enter(0x80052248u);
        // The four values are read as signed halfwords and kept as words at SP+280, 284, 288 and
        // 292, so edits touch only this copy until the commit at the end.
        c.V0 = (uint)(short)m.ReadU16(c.GP + 2068u);
        c.V1 = (uint)(short)m.ReadU16(c.GP + 2070u);
        c.SP = (uint)((int)c.SP - 344);
        m.WriteU32(c.SP + 336u, c.FP);
        c.FP = c.A1;//addu $fp, $a1, $zero
        m.WriteU32(c.SP + 324u, c.S5);
        c.S5 = 0u;//addu $s5, $zero, $zero
        m.WriteU32(c.SP + 316u, c.S3);
        c.S3 = c.S5;//addu $s3, $s5, $zero
        // A0 and A2 are parked in the caller's argument slots above the frame (SP+344, SP+352)
        // because both registers are reused for calls and reread later.
        m.WriteU32(c.SP + 344u, c.A0);
        c.A0 = (uint)(short)m.ReadU16(c.GP + 2072u);
        c.A1 = (uint)(short)m.ReadU16(c.GP + 2074u);
        c.T0 = 1u;//addi $t0, $zero, 1
        m.WriteU32(c.SP + 312u, c.S2);
        c.S2 = c.S5;//addu $s2, $s5, $zero
        m.WriteU32(c.SP + 320u, c.S4);
        c.S4 = c.S5;//addu $s4, $s5, $zero
        m.WriteU32(c.SP + 332u, c.S7);
        c.S7 = (uint)((int)c.SP + 24);//addiu $s7, $sp, 0x18
        m.WriteU32(c.SP + 340u, c.RA);
        m.WriteU32(c.SP + 328u, c.S6);
        m.WriteU32(c.SP + 308u, c.S1);
        m.WriteU32(c.SP + 304u, c.S0);
        m.WriteU32(c.SP + 352u, c.A2);
        // SP+296 holds 1 as a first-pass flag; func_80051D1C runs once, after the first frame is
        // drawn, and the flag is then cleared.
        m.WriteU32(c.SP + 296u, c.T0);
        m.WriteU32(c.SP + 280u, c.V0);
        m.WriteU32(c.SP + 284u, c.V1);
        m.WriteU32(c.SP + 288u, c.A0);
        m.WriteU32(c.SP + 292u, c.A1);
        c.RA = 0x800522C0u;
        func_80051E54(c, m);
        c.V1 = 0x800A0000u;
        // SP+300 gets A2-2, the number of rows between title and footer; for A2 = 7 there are 5
        // rows, indices 0 to 4.
        c.T0 = m.ReadU32(c.SP + 352u);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 19556u);
        c.T0 = (uint)((int)c.T0 - 2);//addiu $t0, $t0, -2
        m.WriteU32(c.SP + 300u, c.T0);
        c.T0 = m.ReadU32(c.SP + 296u);
        // S6 is the base of the string-pointer table at 0x8009DFB8; every caption is found by
        // shifting an index left by 2 and adding S6.
        c.S6 = (uint)((int)c.V1 - 8264);//addiu $s6, $v1, -0x2048
        // The word at 0x800AB39C is replaced by 1 minus its value, so 0 becomes 1 and 1 becomes 0.
        c.V0 = (uint)((int)c.T0 - (int)c.V0);//subu $v0, $t0, $v0
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 19556u, c.V0);
        bool cancelled = false;
        // Each pass draws one frame; S4 still holds the poll value from the previous pass and is 0
        // on the first pass, so the first frame moves and edits nothing.
        do {
            c.RA = 0x800522F4u;
            func_8006E564(c, m);
            // func_80051B50 gets -125, -60, 250 and 140 on every pass, followed by func_80053078
            // with 1.
            c.A0 = 4294967171u;
            c.A1 = 4294967236u;
            c.A2 = 250u;//addiu $a2, $zero, 0xfa
            c.A3 = 140u;//addiu $a3, $zero, 0x8c
            c.RA = 0x80052308u;
            func_80051B50(c, m);
            c.A0 = 1u;//addiu $a0, $zero, 1
            c.RA = 0x80052310u;
            func_80053078(c, m);
            // Bit 0x4000 moves the selected row index S2 up by one and bit 0x1000 down by one,
            // each also calling func_80023ED8.
            c.V0 = c.S4 & 16384u;//andi $v0, $s4, 0x4000
            if (c.V0 != 0u) {
                c.S2 = (uint)((int)c.S2 + 1);//addiu $s2, $s2, 1
                c.RA = 0x80052324u;
                func_80023ED8(c, m);
            }
            c.V0 = c.S4 & 4096u;//andi $v0, $s4, 0x1000
            if (c.V0 != 0u) {
                c.S2 = (uint)((int)c.S2 - 1);//addiu $s2, $s2, -1
                c.RA = 0x80052338u;
                func_80023ED8(c, m);
            }
            // Wraparound checks exact equality only: with 5 rows, 4+1 = 5 becomes 0 and 0-1 = -1
            // becomes A2-3 = 4.
            c.T0 = m.ReadU32(c.SP + 300u);
            c.V0 = 4294967295u;
            if (c.S2 == c.T0) {
                c.S2 = 0u;//addu $s2, $zero, $zero
            }
            if (c.S2 == c.V0) {
                c.T0 = m.ReadU32(c.SP + 352u);
                c.S2 = (uint)((int)c.T0 - 3);//addiu $s2, $t0, -3
            }
            // A nonzero result from func_80051C84 leaves the loop at once, skipping drawing and
            // polling for this pass and leading to the -1 return.
            c.RA = 0x80052368u;
            func_80051C84(c, m);
            c.A0 = 0u;//addu $a0, $zero, $zero
            if (c.V0 != 0u) {
                cancelled = true;
                break;
            }
            c.A1 = 4294967241u;
            c.A2 = 120u;//addiu $a2, $zero, 0x78
            // Title: the string for FP[0] drawn by func_8006BFF0 at A1 = -55; the fifth argument
            // goes in the stack slot at SP+16, where the calling convention expects it.
            c.V0 = m.ReadU32(c.FP + 0u);
            c.A3 = 1u;//addiu $a3, $zero, 1
            c.V0 = c.V0 << 2;
            c.V0 = (uint)((int)c.V0 + (int)c.S6);//addu $v0, $v0, $s6
            c.V0 = m.ReadU32(c.V0 + 0u);
            c.S0 = c.A0;//addu $s0, $a0, $zero
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x80052398u;
            func_8006BFF0(c, m);
            // Row loop: S0 counts rows from 0 and S1 is the y value, starting at -35 and rising by
            // 14, so row 3 is drawn at -35 + 42 = 7. The body runs only when the row count is
            // positive.
            c.T0 = m.ReadU32(c.SP + 300u);
            c.S1 = 4294967261u;
            if ((int)c.T0 > 0) {
                do {
                    // Rows 1 to 4 each show a caption from FP[S0+1] at x = -120 and, at x = 20, a
                    // text for one of the four values; row 0 and rows from 5 on take the final
                    // else branch.
                    if (c.S0 == 1u) {
                        c.A0 = 4294967176u;
                        c.A1 = c.S1;
                        c.A2 = 4290707456u;
                        c.V0 = m.ReadU32(c.FP + 8u);
                        c.A2 = c.A2 | 49088u;
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.S6);
                        c.V0 = m.ReadU32(c.V0 + 0u);
                        c.A3 = 1u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.RA = 0x80052410u;
                        func_8006C268(c, m);
                        // Value 0 (SP+280) indexes the word table at 0x800A1EB8; the word found
                        // there is itself a string-table index, so the name shown is table[S6 +
                        // 4*word].
                        c.V1 = 0x800A0000u;
                        c.V0 = m.ReadU32(c.SP + 280u);
                        c.V1 = (uint)((int)c.V1 + 7864);
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.V1);
                        c.V0 = m.ReadU32(c.V0 + 0u);
                        c.T0 = 0x800B0000u;
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.S6);
                        c.A1 = m.ReadU32(c.V0 + 0u);
                        // The buffer at SP+24 starts with the two bytes copied from 0x800AA944,
                        // then strcat appends the value name and then the string at 0x800AA948.
                        c.V0 = (uint)m.ReadU16(c.T0 - 22204u);
                        c.A0 = (uint)((int)c.SP + 24);
                        m.WriteU16(c.SP + 24u, (ushort)c.V0);
                        c.RA = 0x80052448u;
                        strcat(c, m);
                        c.A0 = (uint)((int)c.SP + 24);
                        c.A1 = 0x800B0000u;
                        c.A1 = (uint)((int)c.A1 - 22200);
                        c.RA = 0x80052458u;
                        strcat(c, m);
                        // A2 starts as the value passed for unselected rows and is replaced when
                        // this row is the selected one.
                        c.A2 = 4290314240u;
                        c.A2 = c.A2 | 47616u;
                        if (c.S2 == c.S0) {
                            c.A2 = 4278190080u;
                            c.A2 = c.A2 | 256u;
                        }
                        m.WriteU32(c.SP + 16u, c.S7);
                        c.A0 = 20u;
                        c.A1 = c.S1;
                        c.A3 = 1u;
                        c.RA = 0x80052480u;
                        func_8006C268(c, m);
                        // When this row is selected, S5 becomes the number of choices this value
                        // cycles through (2 here) and S3 points to its stack copy; the edit step
                        // after the loop uses both.
                        if (c.S2 == c.S0) {
                            c.S5 = 2u;
                            c.S3 = (uint)((int)c.SP + 280);
                        }
                    } else if (c.S0 == 2u) {
                        c.A0 = 4294967176u;
                        c.A1 = c.S1;
                        c.A2 = 4290707456u;
                        c.V0 = m.ReadU32(c.FP + 12u);
                        c.A2 = c.A2 | 49088u;
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.S6);
                        c.V0 = m.ReadU32(c.V0 + 0u);
                        c.A3 = 1u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.RA = 0x800524C0u;
                        func_8006C268(c, m);
                        c.V1 = 0x800A0000u;
                        c.V0 = m.ReadU32(c.SP + 284u);
                        // Value 1 uses the word table at 0x800A1EC0 and cycles through 3 choices.
                        c.V1 = (uint)((int)c.V1 + 7872);
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.V1);
                        c.V0 = m.ReadU32(c.V0 + 0u);
                        c.T0 = 0x800B0000u;
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.S6);
                        c.A1 = m.ReadU32(c.V0 + 0u);
                        c.V0 = (uint)m.ReadU16(c.T0 - 22204u);
                        c.A0 = (uint)((int)c.SP + 24);
                        m.WriteU16(c.SP + 24u, (ushort)c.V0);
                        c.RA = 0x800524F8u;
                        strcat(c, m);
                        c.A0 = (uint)((int)c.SP + 24);
                        c.A1 = 0x800B0000u;
                        c.A1 = (uint)((int)c.A1 - 22200);
                        c.RA = 0x80052508u;
                        strcat(c, m);
                        c.A2 = 4290314240u;
                        c.A2 = c.A2 | 47616u;
                        if (c.S2 == c.S0) {
                            c.A2 = 4278190080u;
                            c.A2 = c.A2 | 256u;
                        }
                        m.WriteU32(c.SP + 16u, c.S7);
                        c.A0 = 20u;
                        c.A1 = c.S1;
                        c.A3 = 1u;
                        c.RA = 0x80052530u;
                        func_8006C268(c, m);
                        if (c.S2 == c.S0) {
                            c.S5 = 3u;
                            c.S3 = (uint)((int)c.SP + 284);
                        }
                    } else if (c.S0 == 3u) {
                        c.A0 = 4294967176u;
                        c.A1 = c.S1;
                        c.A2 = 4290707456u;
                        c.V0 = m.ReadU32(c.FP + 16u);
                        c.A2 = c.A2 | 49088u;
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.S6);
                        c.V0 = m.ReadU32(c.V0 + 0u);
                        c.A3 = 1u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.RA = 0x80052570u;
                        func_8006C268(c, m);
                        c.V1 = 0x800A0000u;
                        c.V0 = m.ReadU32(c.SP + 288u);
                        // Value 2 uses the word table at 0x800A1ECC and, like value 1, cycles
                        // through 3 choices.
                        c.V1 = (uint)((int)c.V1 + 7884);
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.V1);
                        c.V0 = m.ReadU32(c.V0 + 0u);
                        c.T0 = 0x800B0000u;
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.S6);
                        c.A1 = m.ReadU32(c.V0 + 0u);
                        c.V0 = (uint)m.ReadU16(c.T0 - 22204u);
                        c.A0 = (uint)((int)c.SP + 24);
                        m.WriteU16(c.SP + 24u, (ushort)c.V0);
                        c.RA = 0x800525A8u;
                        strcat(c, m);
                        c.A0 = (uint)((int)c.SP + 24);
                        c.A1 = 0x800B0000u;
                        c.A1 = (uint)((int)c.A1 - 22200);
                        c.RA = 0x800525B8u;
                        strcat(c, m);
                        c.A2 = 4290314240u;
                        c.A2 = c.A2 | 47616u;
                        if (c.S2 == c.S0) {
                            c.A2 = 4278190080u;
                            c.A2 = c.A2 | 256u;
                        }
                        m.WriteU32(c.SP + 16u, c.S7);
                        c.A0 = 20u;
                        c.A1 = c.S1;
                        c.A3 = 1u;
                        c.RA = 0x800525E0u;
                        func_8006C268(c, m);
                        if (c.S2 == c.S0) {
                            c.S5 = 3u;
                            c.S3 = (uint)((int)c.SP + 288);
                        }
                    } else if (c.S0 == 4u) {
                        c.A0 = 4294967176u;
                        c.A1 = c.S1;
                        c.A2 = 4290707456u;
                        c.V0 = m.ReadU32(c.FP + 20u);
                        c.A2 = c.A2 | 49088u;
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.S6);
                        c.V0 = m.ReadU32(c.V0 + 0u);
                        c.A3 = 1u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.RA = 0x8005261Cu;
                        func_8006C268(c, m);
                        // Value 3 has no name table: sprintf writes into the buffer with the
                        // format at 0x80099614 and the value plus 97 as argument, and its S5 limit
                        // is 4.
                        c.A0 = (uint)((int)c.SP + 24);
                        c.A1 = 0x800A0000u;
                        c.A2 = m.ReadU32(c.SP + 292u);
                        c.A1 = (uint)((int)c.A1 - 27124);
                        c.A2 = (uint)((int)c.A2 + 97);
                        c.RA = 0x80052634u;
                        sprintf(c, m);
                        c.A2 = 4290314240u;
                        c.A2 = c.A2 | 47616u;
                        if (c.S2 == c.S0) {
                            c.A2 = 4278190080u;
                            c.A2 = c.A2 | 256u;
                        }
                        m.WriteU32(c.SP + 16u, c.S7);
                        c.A0 = 20u;
                        c.A1 = c.S1;
                        c.A3 = 1u;
                        c.RA = 0x8005265Cu;
                        func_8006C268(c, m);
                        if (c.S2 == c.S0) {
                            c.S5 = 4u;
                            c.S3 = (uint)((int)c.SP + 292);
                        }
                    } else {
                        // Rows without a value draw FP[S0+1] through func_8006BFF0 with A0 = 0 and
                        // leave S3 and S5 unchanged.
                        c.A2 = 4290314240u;
                        c.A2 = c.A2 | 47616u;
                        if (c.S2 == c.S0) {
                            c.A2 = 4278190080u;
                            c.A2 = c.A2 | 256u;
                        }
                        c.A0 = 0u;
                        c.V0 = c.S0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.FP);
                        c.V0 = m.ReadU32(c.V0 + 4u);
                        c.A1 = c.S1;
                        c.V0 = c.V0 << 2;
                        c.V0 = (uint)((int)c.V0 + (int)c.S6);
                        c.V0 = m.ReadU32(c.V0 + 0u);
                        c.A3 = 1u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.RA = 0x800526ACu;
                        func_8006BFF0(c, m);
                    }
                    c.T0 = m.ReadU32(c.SP + 300u);
                    c.S0 = (uint)((int)c.S0 + 1);
                    c.V0 = (uint)((int)c.S0 < (int)c.T0 ? 1 : 0);
                    c.S1 = (uint)((int)c.S1 + 14);
                } while (c.V0 != 0u);
            }
            // Editing happens only for rows 1 to 4, where S3 and S5 were set while that row was
            // drawn; bit 0x2000 adds one to the stack copy and bit 0x8000 subtracts one.
            c.V0 = (uint)((int)c.S2 < 5 ? 1 : 0);//slti $v0, $s2, 5
            c.A0 = 0u;//addu $a0, $zero, $zero
            if (c.V0 != 0u && (int)c.S2 > 0) {
                c.V0 = c.S4 & 8192u;//andi $v0, $s4, 0x2000
                if (c.V0 != 0u) {
                    c.V0 = m.ReadU32(c.S3 + 0u);
                    c.V0 = c.V0 + 1u;//addiu $v0, $v0, 1
                    m.WriteU32(c.S3 + 0u, c.V0);
                    c.RA = 0x800526F0u;
                    func_80023ED8(c, m);
                }
                c.V0 = c.S4 & 32768u;//andi $v0, $s4, 0x8000
                if (c.V0 != 0u) {
                    c.V0 = m.ReadU32(c.S3 + 0u);
                    c.V0 = c.V0 - 1u;//addiu $v0, $v0, -1
                    m.WriteU32(c.S3 + 0u, c.V0);
                    c.RA = 0x80052710u;
                    func_80023ED8(c, m);
                }
                // The value wraps both ways: with S5 = 3, 2+1 = 3 becomes 0 and 0-1 = -1 becomes
                // 2.
                c.V0 = m.ReadU32(c.S3 + 0u);
                if (c.V0 == c.S5) {
                    m.WriteU32(c.S3 + 0u, 0u);
                }
                c.V1 = m.ReadU32(c.S3 + 0u);
                c.V0 = 4294967295u;
                if (c.V1 == c.V0) {
                    c.V0 = c.S5 + c.V0;//addu $v0, $s5, $v0
                    m.WriteU32(c.S3 + 0u, c.V0);
                }
            }
            // Footer: the string for FP[A2-1] drawn at A1 = 60, with A0 and A3 both 0.
            c.T0 = m.ReadU32(c.SP + 352u);
            c.A1 = 60u;//addiu $a1, $zero, 0x3c
            c.V0 = c.T0 << 2;//sll $v0, $t0, 2
            c.V0 = (uint)((int)c.V0 + (int)c.FP);//addu $v0, $v0, $fp
            c.V0 = m.ReadU32(c.V0 - 4u);
            c.A2 = 120u;//addiu $a2, $zero, 0x78
            c.V0 = c.V0 << 2;
            c.V0 = (uint)((int)c.V0 + (int)c.S6);//addu $v0, $v0, $s6
            c.V0 = m.ReadU32(c.V0 + 0u);
            c.A3 = c.A0;//addu $a3, $a0, $zero
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8005276Cu;
            func_8006BFF0(c, m);
            // First-pass work: func_80051D1C gets the original A0 and the flag is cleared so it is
            // not repeated.
            c.T0 = m.ReadU32(c.SP + 296u);
            if (c.T0 != 0u) {
                c.A0 = m.ReadU32(c.SP + 344u);
                c.RA = 0x80052788u;
                func_80051D1C(c, m);
                m.WriteU32(c.SP + 296u, 0u);
            }
            c.A0 = 17u;//addiu $a0, $zero, 0x11
            c.RA = 0x80052794u;
            func_8006A2F0(c, m);
            c.V0 = 0x800A0000u;
            // The new poll value is the low 16 bits of func_8006A6CC's result, called with the
            // word at 0x800A06CC + A0*4 and 17; it drives movement and editing on the next pass
            // and the exit test below.
            c.T0 = m.ReadU32(c.SP + 344u);
            c.V0 = (uint)((int)c.V0 + 1740);//addiu $v0, $v0, 0x6cc
            c.V1 = c.T0 << 2;//sll $v1, $t0, 2
            c.V1 = (uint)((int)c.V1 + (int)c.V0);//addu $v1, $v1, $v0
            c.A0 = m.ReadU32(c.V1 + 0u);
            c.A1 = 17u;//addiu $a1, $zero, 0x11
            c.RA = 0x800527B4u;
            func_8006A6CC(c, m);
            c.S4 = c.V0 & 65535u;//andi $s4, $v0, 0xffff
            c.A0 = 0u;//addu $a0, $zero, $zero
            c.RA = 0x800527C0u;
            VSync(c, m);
            // After VSync the word at GP+2040 must be nonzero; zero routes to Bios.Break before
            // func_8006EA18 runs.
            c.V0 = m.ReadU32(c.GP + 2040u);
            if (c.V0 == 0u) Bios.Break(c, m);
            c.RA = 0x800527DCu;
            func_8006EA18(c, m);
            // The loop ends on 0x40, 0x10 or 0x800; the V0 values set on these exits are
            // overwritten afterwards, so only S4 carries which one it was.
            c.V0 = 64u;//addiu $v0, $zero, 0x40
            if (c.S4 == c.V0) {
                c.V0 = 16u;
                break;
            }
            c.V0 = 16u;//addiu $v0, $zero, 0x10
            if (c.S4 == c.V0) {
                c.V0 = 2048u;
                break;
            }
            c.V0 = 2048u;//addiu $v0, $zero, 0x800
        } while (c.S4 != c.V0);
        // Both exits call func_80052B20; only the normal exit calls func_80023ED8 first.
        if (cancelled) {
            c.RA = 0x80052824u;
            func_80052B20(c, m);
            c.V0 = 4294967295u;
        } else {
            c.RA = 0x80052800u;
            func_80023ED8(c, m);
            c.RA = 0x80052808u;
            func_80052B20(c, m);
            c.V0 = 16u;//addiu $v0, $zero, 0x10
            // Exit 0x10 returns -1. Exit 0x40 copies the four values back to GP+2068..2074 as
            // halfwords unless the selected row is 5; 0x40 and 0x800 both return the selected row,
            // and with 0x800 the edits are dropped.
            if (c.S4 == c.V0) {
                c.V0 = 4294967295u;
            } else {
                c.V0 = 64u;//addiu $v0, $zero, 0x40
                if (c.S4 == c.V0 && c.S2 != 5u) {
                    c.V0 = (uint)m.ReadU16(c.SP + 280u);
                    c.V1 = (uint)m.ReadU16(c.SP + 284u);
                    c.A0 = (uint)m.ReadU16(c.SP + 288u);
                    c.A1 = (uint)m.ReadU16(c.SP + 292u);
                    m.WriteU16(c.GP + 2068u, (ushort)c.V0);
                    m.WriteU16(c.GP + 2070u, (ushort)c.V1);
                    m.WriteU16(c.GP + 2072u, (ushort)c.A0);
                    m.WriteU16(c.GP + 2074u, (ushort)c.A1);
                }
                c.V0 = c.S2;//addu $v0, $s2, $zero
            }
        }
        // Restores RA and the saved callee-saved registers and releases the 344-byte frame; V0
        // carries the result.
        c.RA = m.ReadU32(c.SP + 340u);
        c.FP = m.ReadU32(c.SP + 336u);
        c.S7 = m.ReadU32(c.SP + 332u);
        c.S6 = m.ReadU32(c.SP + 328u);
        c.S5 = m.ReadU32(c.SP + 324u);
        c.S4 = m.ReadU32(c.SP + 320u);
        c.S3 = m.ReadU32(c.SP + 316u);
        c.S2 = m.ReadU32(c.SP + 312u);
        c.S1 = m.ReadU32(c.SP + 308u);
        c.S0 = m.ReadU32(c.SP + 304u);
        c.SP = (uint)((int)c.SP + 344);
    }

    /// <summary>
    /// Calls func_8001F130 with the address 0x80099618, then func_80023CA8, then picks further
    /// calls from the word at 0x800DEC00 and the word at 0x800AB2F0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80052894(CpuContext c, IMemory m) {
        CallRing.Enter(0x80052894u);
        c.SP = (uint)((int)c.SP - 24);
        c.A0 = 0x800A0000u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A0 = (uint)((int)c.A0 - 27112);//addiu $a0, $a0, -0x69e8
        c.RA = 0x800528A8u;
        func_8001F130(c, m);
        c.RA = 0x800528B0u;
        func_80023CA8(c, m);
        c.V0 = 0x800E0000u;
        c.V1 = m.ReadU32(c.V0 - 5120u);
        // When the first word is 4 or 7, func_8006855C runs only if the second word is 3, and
        // func_80036330 is not reached on this branch.
        if (c.V1 == 4u || c.V1 == 7u) {
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 19728u);
            c.V0 = 3u;//addiu $v0, $zero, 3
            if (c.V1 == c.V0) {
                c.RA = 0x80052938u;
                func_8006855C(c, m);
            }
        } else {
            c.V0 = 3u;//addiu $v0, $zero, 3
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 19728u);
            // Otherwise func_8006855C runs for 3, 6 or 15, and the second word is read again
            // afterwards so a change made by that call is seen by the test for 9 that leads to
            // func_80036330.
            if (c.V1 == 3u || c.V1 == 6u || c.V1 == 15u) {
                c.RA = 0x800528F8u;
                func_8006855C(c, m);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1 - 19728u);
            }
            c.V0 = 9u;//addiu $v0, $zero, 9
            if (c.V1 == c.V0) {
                c.RA = 0x80052914u;
                func_80036330(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = (uint)((int)c.SP + 24);
    }

    /// <summary>
    /// Draws two formatted strings only when the word at GP+1388 is zero and the word at 0x800DEC00
    /// is 2; otherwise it just saves and restores registers. func_80052B6C is what clears GP+1388.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80052948(CpuContext c, IMemory m) {
        CallRing.Enter(0x80052948u);
        c.V0 = m.ReadU32(c.GP + 1388u);
        c.SP = (uint)((int)c.SP - 120);
        m.WriteU32(c.SP + 116u, c.RA);
        m.WriteU32(c.SP + 112u, c.S2);
        m.WriteU32(c.SP + 108u, c.S1);
        m.WriteU32(c.SP + 104u, c.S0);
        if (c.V0 == 0u) {
            c.V0 = 0x800E0000u;
            c.V1 = m.ReadU32(c.V0 - 5120u);
            c.V0 = 2u;//addiu $v0, $zero, 2
            if (c.V1 == c.V0) {
                c.S1 = 0x800A0000u;
                c.RA = 0x80052980u;
                // S1 is loaded before func_8002D078 and completed after it; as a callee-saved
                // register it keeps its value across the call.
                func_8002D078(c, m);
                c.A0 = (uint)((int)c.SP + 24);//addiu $a0, $sp, 0x18
                c.S1 = (uint)((int)c.S1 - 8264);//addiu $s1, $s1, -0x2048
                c.S0 = 0x800B0000u;
                // Both strings use the format at 0x800AA94C and the word at 0x8009E020 (table base
                // + 104); the first also takes the word at 0x800AAC98 and the second the word at
                // 0x800AAC9C. The buffers at SP+24 and SP+64 are 40 bytes apart.
                c.S0 = (uint)((int)c.S0 - 22196);
                c.A2 = m.ReadU32(c.S1 + 104u);
                c.A3 = 0x800B0000u;
                c.A3 = m.ReadU32(c.A3 - 21352u);
                c.A1 = c.S0;//addu $a1, $s0, $zero
                c.RA = 0x800529A4u;
                sprintf(c, m);
                c.S2 = (uint)((int)c.SP + 64);//addiu $s2, $sp, 0x40
                c.A0 = c.S2;//addu $a0, $s2, $zero
                c.A2 = m.ReadU32(c.S1 + 104u);
                c.A3 = 0x800B0000u;
                c.A3 = m.ReadU32(c.A3 - 21348u);
                c.A1 = c.S0;//addu $a1, $s0, $zero
                c.RA = 0x800529C0u;
                sprintf(c, m);
                c.RA = 0x800529C8u;
                // The pair is drawn at x = -170 and x = 165 with y = 90, once after each of two
                // func_80025050 calls, and func_8002D1F4 follows the second pair.
                func_80025050(c, m);
                c.A0 = 4294967126u;
                c.A1 = 90u;//addiu $a1, $zero, 0x5a
                c.A2 = 4278190080u;
                c.A2 = c.A2 | 256u;
                c.A3 = 1u;//addiu $a3, $zero, 1
                c.S0 = (uint)((int)c.SP + 24);//addiu $s0, $sp, 0x18
                m.WriteU32(c.SP + 16u, c.S0);
                c.RA = 0x800529E8u;
                func_8006BFF0(c, m);
                c.A0 = 165u;//addiu $a0, $zero, 0xa5
                c.A1 = 90u;//addiu $a1, $zero, 0x5a
                c.A2 = 4278190080u;
                c.A2 = c.A2 | 256u;
                c.A3 = 1u;//addiu $a3, $zero, 1
                m.WriteU32(c.SP + 16u, c.S2);
                c.RA = 0x80052A04u;
                func_8006BFF0(c, m);
                c.RA = 0x80052A0Cu;
                func_80025050(c, m);
                c.A0 = 4294967126u;
                c.A1 = 90u;//addiu $a1, $zero, 0x5a
                c.A2 = 4278190080u;
                c.A2 = c.A2 | 256u;
                c.A3 = 1u;//addiu $a3, $zero, 1
                m.WriteU32(c.SP + 16u, c.S0);
                c.RA = 0x80052A28u;
                func_8006BFF0(c, m);
                c.A0 = 165u;//addiu $a0, $zero, 0xa5
                c.A1 = 90u;//addiu $a1, $zero, 0x5a
                c.A2 = 4278190080u;
                c.A2 = c.A2 | 256u;
                c.A3 = 1u;//addiu $a3, $zero, 1
                m.WriteU32(c.SP + 16u, c.S2);
                c.RA = 0x80052A44u;
                func_8006BFF0(c, m);
                c.RA = 0x80052A4Cu;
                func_8002D1F4(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 116u);
        c.S2 = m.ReadU32(c.SP + 112u);
        c.S1 = m.ReadU32(c.SP + 108u);
        c.S0 = m.ReadU32(c.SP + 104u);
        c.SP = (uint)((int)c.SP + 120);
    }

    /// <summary>
    /// Builds and draws the same two strings as func_80052948 when the word at 0x800DEC00 is 2, but
    /// with no GP+1388 check, no surrounding calls and a single draw.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80052A64(CpuContext c, IMemory m) {
        CallRing.Enter(0x80052A64u);
        c.SP = (uint)((int)c.SP - 120);
        c.V0 = 0x800E0000u;
        c.V1 = m.ReadU32(c.V0 - 5120u);
        c.V0 = 2u;//addiu $v0, $zero, 2
        m.WriteU32(c.SP + 116u, c.RA);
        m.WriteU32(c.SP + 112u, c.S2);
        m.WriteU32(c.SP + 108u, c.S1);
        m.WriteU32(c.SP + 104u, c.S0);//sw $s0, 0x68($sp)
        if (c.V1 == c.V0) {
            c.A0 = (uint)((int)c.SP + 24);//addiu $a0, $sp, 0x18
            c.S1 = 0x800A0000u;
            c.S1 = (uint)((int)c.S1 - 8264);//addiu $s1, $s1, -0x2048
            c.S0 = 0x800B0000u;
            c.S0 = (uint)((int)c.S0 - 22196);
            c.A2 = m.ReadU32(c.S1 + 104u);
            c.A3 = 0x800B0000u;
            c.A3 = m.ReadU32(c.A3 - 21352u);
            c.A1 = c.S0;//addu $a1, $s0, $zero
            c.RA = 0x80052AB0u;
            sprintf(c, m);
            c.S2 = (uint)((int)c.SP + 64);//addiu $s2, $sp, 0x40
            c.A0 = c.S2;//addu $a0, $s2, $zero
            c.A2 = m.ReadU32(c.S1 + 104u);
            c.A3 = 0x800B0000u;
            c.A3 = m.ReadU32(c.A3 - 21348u);
            c.A1 = c.S0;//addu $a1, $s0, $zero
            c.RA = 0x80052ACCu;
            sprintf(c, m);

            c.A0 = 4294967126u;
            c.A1 = 90u;//addiu $a1, $zero, 0x5a
            c.A2 = 4278190080u;
            c.A2 = c.A2 | 256u;
            c.A3 = 1u;//addiu $a3, $zero, 1
            c.V0 = (uint)((int)c.SP + 24);//addiu $v0, $sp, 0x18
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x80052AECu;
            func_8006BFF0(c, m);
            c.A0 = 165u;//addiu $a0, $zero, 0xa5
            c.A1 = 90u;//addiu $a1, $zero, 0x5a
            c.A2 = 4278190080u;
            c.A2 = c.A2 | 256u;
            c.A3 = 1u;//addiu $a3, $zero, 1
            m.WriteU32(c.SP + 16u, c.S2);
            c.RA = 0x80052B08u;
            func_8006BFF0(c, m);
        }
        c.RA = m.ReadU32(c.SP + 116u);
        c.S2 = m.ReadU32(c.SP + 112u);
        c.S1 = m.ReadU32(c.SP + 108u);
        c.S0 = m.ReadU32(c.SP + 104u);
        c.SP = (uint)((int)c.SP + 120);
    }

    /// <summary>
    /// Clears the word at 0x800AB3C4 and calls func_800516A0. It then calls MoveImage with the
    /// record at 0x800AA93C and the signed halfwords at GP+1400 and GP+1402 as A1 and A2, and ends
    /// with func_800705A0(512, 240).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80052B20(CpuContext c, IMemory m) {
        CallRing.Enter(0x80052B20u);
        c.SP = (uint)((int)c.SP - 24);
        m.WriteU32(c.SP + 16u, c.RA);
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 19516u, 0u);
        c.RA = 0x80052B38u;
        func_800516A0(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.GP + 1400u);
        c.A2 = (uint)(short)m.ReadU16(c.GP + 1402u);
        c.A0 = 0x800B0000u;
        c.A0 = (uint)((int)c.A0 - 22212);
        c.RA = 0x80052B50u;
        MoveImage(c, m);
        c.A0 = 512u;//addiu $a0, $zero, 0x200
        c.A1 = 240u;//addiu $a1, $zero, 0xf0
        c.RA = 0x80052B5Cu;
        func_800705A0(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = (uint)((int)c.SP + 24);
    }

    /// <summary>
    /// Calls func_80051F9C with the caller's A0, the word table at 0x800A1E68 and 4, repeating
    /// while it returns -1; there is no retry limit, so it returns only once another result
    /// arrives.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80052B6C(CpuContext c, IMemory m) {
        CallRing.Enter(0x80052B6Cu);
        c.SP = (uint)((int)c.SP - 32);
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;//addu $s1, $a0, $zero
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 0x800A0000u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = 4294967295u;
        m.WriteU32(c.SP + 28u, c.RA);
        do {
            c.A0 = c.S1;//addu $a0, $s1, $zero
            c.A1 = (uint)((int)c.S2 + 7784);//addiu $a1, $s2, 0x1e68
            c.A2 = 4u;//addiu $a2, $zero, 4
            c.RA = 0x80052B9Cu;
            func_80051F9C(c, m);
            c.V1 = c.V0;//addu $v1, $v0, $zero
        } while (c.V1 == c.S0);
        // Returns 1 minus that result, so 0 gives 1 and 1 gives 0, restores A0 to the argument and
        // clears GP+1388, which func_80052948 needs to be zero before it draws.
        c.A0 = c.S1;//addu $a0, $s1, $zero
        c.V0 = 1u;//addiu $v0, $zero, 1
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.V0 = (uint)((int)c.V0 - (int)c.V1);//subu $v0, $v0, $v1
        m.WriteU32(c.GP + 1388u, 0u);
        c.SP = (uint)((int)c.SP + 32);
    }
}

} // namespace Recompiled
