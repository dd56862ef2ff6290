/*
 * Runs a polling loop and several helpers over shared globals in the 0x801F0000 region.
 * func_801CCFA8 temporarily overrides two words at 0x800B0000 and gets a selector through
 * func_801CD0A4. It then redraws with func_801CD194 once per VSync until func_8006A6CC reports bit
 * 0x40, or until 180 passes go by with no nonzero result, and finally restores the two words.
 * func_801CD40C appends values to a five-word buffer with a halfword count, func_801CD478 clears
 * that buffer, and func_801CD4A0 compares a full buffer with one of several stored five-word
 * sequences. func_801CD2FC advances a counter against a limit, and func_801CD580 and the call_
 * helpers dispatch on table entries, with the helpers popping the 24-byte frame that func_801CD580
 * builds.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Saves S0-S4 and RA in a 48-byte frame, runs the polling loop, then puts back both overridden
    /// globals and all saved registers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CCFA8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CCFA8);
        c.SP = (uint)(c.SP - 48);
        c.A0 = 0;
        c.V1 = 0x800B0000;
        // The old word at 0x800B0000-21828 is kept in S4 (and the one at -21836 in S3) before
        // being overwritten with 128 and 12; both are written back after the loop.
        m.WriteU32(c.SP + 40, c.S4);
        c.S4 = m.ReadU32(c.V1 - 21828);
        c.V0 = 128;
        m.WriteU32(c.V1 - 21828, c.V0);
        c.V1 = 0x800B0000;
        m.WriteU32(c.SP + 36, c.S3);
        c.S3 = m.ReadU32(c.V1 - 21836);
        c.V0 = 12;
        m.WriteU32(c.SP + 44, c.RA);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        m.WriteU32(c.V1 - 21836, c.V0);
        c.RA = 0x801CCFEC;
        func_801CD194(c, m);
        // func_801CD0A4 gets SP+16 as an out pointer, and for some table cases it stores a code
        // there; each loop pass then passes that word to func_801CD194.
        c.A0 = (uint)(c.SP + 16);
        c.RA = 0x801CCFF4;
        func_801CD0A4(c, m);
        // S1 counts passes since the last nonzero poll result; S2 is the exit flag.
        c.S1 = 0;
        c.S2 = c.S1;
        while (true) {
            c.A0 = m.ReadU32(c.SP + 16);
            c.S0 = 0;
            c.RA = 0x801CD008;
            func_801CD194(c, m);
            c.A0 = c.S0;
            c.RA = 0x801CD010;
            VSync(c, m);
            c.A0 = 5;
            c.RA = 0x801CD018;
            func_8006A2F0(c, m);
            c.A0 = c.S0;
            // Polls indices 0 and 1 with A1 = 5, stopping early at the first nonzero result.
            while (true) {
                c.A1 = 5;
                c.RA = 0x801CD024;
                func_8006A6CC(c, m);
                c.V1 = c.V0 & 0xFFFF;
                c.V0 = c.V1 & 64;
                // Bit 0x40 in the low 16 bits ends the whole loop right after this pass.
                if (c.V0 != 0) {
                    c.S2 = 1;
                goto L_0;
                }
                // Any other nonzero result sets S1 to 0, and the increment at L_0 then makes it 1,
                // so the 180-pass limit starts over.
                if (c.V1 != 0) {
                    c.S1 = 0;
                goto L_0;
                }
                c.S0 += 1;
                c.V0 = (int)c.S0 < 2 ? 1u : 0u;
                if (c.V0 == 0) {
                    break;
                }
                c.A0 = c.S0;
            }
            c.A0 = c.S0;
            L_0:
            c.S1 += 1;
            // With every poll returning 0, the loop ends after exactly 180 passes.
            c.V0 = (int)c.S1 < 180 ? 1u : 0u;
            if (c.V0 == 0) {
                c.S2 = 1;
            }
            if (c.S2 != 0) {
                break;
            }
            c.V0 = 0x800B0000;
        }
        c.V0 = 0x800B0000;
        c.RA = m.ReadU32(c.SP + 44);
        m.WriteU32(c.V0 - 21828, c.S4);
        c.S4 = m.ReadU32(c.SP + 40);
        c.V0 = 0x800B0000;
        m.WriteU32(c.V0 - 21836, c.S3);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = (uint)(c.SP + 48);
    }

    /// <summary>
    /// Waits until func_801CB02C returns 0 with the word at 0x801F0000+15740 at least 7, maps that
    /// word through a table to a code written to *A0, and returns 1 in V0 only when the word equals
    /// 7.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CD0A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD0A4);
        c.V0 = 0x801E0000;
        // The byte is read as signed, and only a zero value makes func_801CBA20 run before
        // func_801CB94C.
        c.V0 = (uint)(sbyte)m.ReadU8(c.V0 - 10380);
        c.SP = (uint)(c.SP - 32);
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        if (c.V0 != 0) {
            m.WriteU32(c.SP + 16, c.S0);
        } else {
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x801CD0CC;
            func_801CBA20(c, m);
        }
        c.A0 = 0;
        c.A1 = 0x801D0000 - 8980;
        c.A2 = c.A0;
        c.RA = 0x801CD0E0;
        func_801CB94C(c, m);
        c.V0 = 0x801F0000;
        c.S0 = (uint)(c.V0 + 15736);
        // Each pass redraws with func_801CD194(78) and calls func_801CB02C; a nonzero result or a
        // word at S0+4 (+15740) below 7 repeats the pass.
        while (true) {
            c.A0 = 78;
            c.RA = 0x801CD0F0;
            func_801CD194(c, m);
            c.RA = 0x801CD0F8;
            func_801CB02C(c, m);
            if (c.V0 == 0) {
                c.V0 = m.ReadU32(c.S0 + 4);
                c.V0 = (int)c.V0 < 7 ? 1u : 0u;
                if (c.V0 == 0) {
                    break;
                }
                c.V0 = 0x801F0000;
            }
        }
        c.V0 = 0x801F0000;
        c.V0 = m.ReadU32(c.V0 + 15740);
        // Subtracting 7 and comparing unsigned against 13 accepts only 7..19; for example 5
        // becomes 0xFFFFFFFE and skips the table and the write.
        c.V1 = (uint)(c.V0 - 7);
        c.V0 = c.V1 < 13u ? 1u : 0u;
        if (c.V0 == 0) {
            c.V0 = 0x801D0000;
        } else {
            c.V0 = 0x801D0000 - 28344;
            c.V1 <<= 2;
            c.V1 += c.V0;
            // The entry at table base + (value-7)*4 picks the case: five targets store 83, 73, 70,
            // 63 or 77 to *S1, one target jumps past the write to L_6, and any other value goes to
            // Dispatcher.Call and returns at once.
            c.V0 = m.ReadU32(c.V1);
            uint a = c.V0;
            if (a <= 2149372248u) {
                if (a == 2149372232u) goto L_0;
                if (a == 2149372240u) goto L_1;
                if (a == 2149372248u) goto L_2;
            } else {
                if (a == 2149372256u) goto L_3;
                if (a == 2149372264u) goto L_4;
                if (a == 2149372272u) goto L_6;
            }
            Dispatcher.Call(c, m, c.V0);
            return;
            L_0:
            c.V0 = 83;
            goto L_5;
            L_1:
            c.V0 = 73;
            goto L_5;
            L_2:
            c.V0 = 70;
            goto L_5;
            L_3:
            c.V0 = 63;
            goto L_5;
            L_4:
            c.V0 = 77;
            L_5:
            m.WriteU32(c.S1, c.V0);
        }
        L_6:
        c.V0 = 0x801F0000;
        c.V0 = m.ReadU32(c.V0 + 15740);
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        // XOR with 7 gives 0 only for 7, and 0 < 1 sets V0 to 1; any other value yields 0.
        c.V0 = c.V0 ^ 7;
        c.V0 = c.V0 < 1u ? 1u : 0u;
        c.SP = (uint)(c.SP + 32);
    }

    /// <summary>
    /// Takes a selector in A0 (kept in S3), runs func_80072E64 over eight 64-byte blocks, then
    /// issues func_8006BFF0 calls that depend on the selector, all between func_801CE934 and
    /// func_801CE958.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CD194(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD194);
        c.SP = (uint)(c.SP - 48);
        m.WriteU32(c.SP + 36, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        c.RA = 0x801CD1B4;
        func_801CE934(c, m);
        c.S2 = 0;
        c.V0 = 0x801F0000;
        c.V0 += 30224;
        // S0 starts at +30224 and S1 256 bytes later; four passes step each by 64, so the
        // addresses are +30224..+30416 and +30480..+30672.
        c.S1 = (uint)(c.V0 + 256);
        c.S0 = c.V0;
        while (true) {
            c.A0 = c.S0;
            c.RA = 0x801CD1D0;
            func_80072E64(c, m);
            c.A0 = c.S1;
            c.RA = 0x801CD1D8;
            func_80072E64(c, m);
            c.S1 += 64;
            c.S2 += 1;
            c.V0 = (int)c.S2 < 4 ? 1u : 0u;
            if (c.V0 == 0) {
                break;
            }
            c.S0 += 64;
        }
        c.S0 += 64;
        // Selector 0 makes no func_8006BFF0 calls.
        if (c.S3 == 0) {
            c.V0 = 78;
        } else {
            c.V0 = 78;
            if (c.S3 != c.V0) {
                c.V1 = 0x88880000;
            } else {
                c.V1 = 0x88880000;
                // For 78, both calls take their fifth argument at SP+16, as the MIPS convention
                // passes it, from offsets 320 and 328 of the table at 0x801E0000-5312.
                c.A0 = 0;
                c.A1 = 0xFFFFFFD8;
                c.A2 = 0xFF7F0000;
                c.A2 |= 0x8000;
                c.S0 = 0x801E0000;
                c.S0 -= 5312;
                c.V0 = m.ReadU32(c.S0 + 320);
                c.A3 = c.A0;
                m.WriteU32(c.SP + 16, c.V0);
                c.RA = 0x801CD224;
                func_8006BFF0(c, m);
                c.A0 = 0;
                c.A1 = c.A0;
                c.A2 = 0xFF7F0000;
                c.V0 = m.ReadU32(c.S0 + 328);
                c.A2 |= 0x8000;
                goto L_0;
            }
            c.V0 = 0x801F0000;
            // The counter at +18872 goes up on every call with a selector other than 0 or 78.
            c.A0 = m.ReadU32(c.V0 + 18872);
            c.V1 |= 0x8889;
            c.A0 += 1;
            // Multiplying by 0x88888889, keeping HI, adding the dividend, shifting by 3 and
            // subtracting the sign bit yields counter/15, and A0 - q*15 is the remainder. Counter
            // 22 gives q=1 and r=7, so S1 = 0xFF7F8000, while 23 gives r=8 and S1 = 0xFFBFC000; of
            // every 15 counts, 8 use the first value and 7 the second.
            long a = (long)(int)c.A0 * (long)(int)c.V1; c.LO = (uint)a; c.HI = (uint)((ulong)a >> 32);
            c.S1 = 0xFFBF0000;
            m.WriteU32(c.V0 + 18872, c.A0);
            c.V0 = (uint)((int)c.A0 >> 31);
            c.T0 = c.HI;
            c.V1 = (uint)(c.T0 + c.A0);
            c.V1 = (uint)((int)c.V1 >> 3);
            c.V1 = (uint)(c.V1 - c.V0);
            c.V0 = c.V1 << 4;
            c.V0 = (uint)(c.V0 - c.V1);
            c.A0 = (uint)(c.A0 - c.V0);
            c.A0 = (int)c.A0 < 8 ? 1u : 0u;
            if (c.A0 == 0) {
                c.S1 |= 0xC000;
            } else {
                c.S1 |= 0xC000;
                c.S1 = 0xFF7F0000;
                c.S1 |= 0x8000;
            }
            c.A0 = 0;
            c.A1 = 0xFFFFFFD8;
            c.A2 = 0xFF7F0000;
            c.A2 |= 0x8000;
            c.S0 = 0x801E0000;
            c.S0 -= 5312;
            // The first call's fifth argument is the table word at selector*4; for example,
            // selector 3 reads offset 12.
            c.V0 = c.S3 << 2;
            c.V0 += c.S0;
            c.V0 = m.ReadU32(c.V0);
            c.A3 = c.A0;
            m.WriteU32(c.SP + 16, c.V0);
            c.RA = 0x801CD2BC;
            func_8006BFF0(c, m);
            c.A0 = 0;
            c.A1 = c.A0;
            c.A2 = c.S1;
            // The second call uses the word at offset 724 and the A2 value chosen from the
            // counter.
            c.V0 = m.ReadU32(c.S0 + 724);
            L_0:
            c.A3 = c.A0;
            m.WriteU32(c.SP + 16, c.V0);
            c.RA = 0x801CD2D8;
            func_8006BFF0(c, m);
        }
        c.RA = 0x801CD2E0;
        func_801CE958(c, m);
        c.RA = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = (uint)(c.SP + 48);
    }

    /// <summary>
    /// Advances a counter at 0x801E0000-7280 against 30 times a limit stored at 0x800B0000-20936,
    /// and when it passes that threshold, resets it and steps a four-state field at
    /// 0x800A0000+8220+20.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CD2FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD2FC);
        c.V0 = 0x801F0000;
        c.V0 = m.ReadU32(c.V0 + 30172);
        c.SP = (uint)(c.SP - 24);
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        // A nonzero byte at offset 47 of the structure pointed to by the word at +30172 skips all
        // the work.
        c.V0 = (uint)m.ReadU8(c.V0 + 47);
        if (c.V0 != 0) {
            c.V0 = 0x800A0000;
        } else {
            c.V0 = 0x800A0000;
            c.A2 = c.V0 + 8220;
            // A2 is the base 0x800A0000+8220; a zero word at A2+96 also skips everything.
            c.V0 = m.ReadU32(c.A2 + 96);
            if (c.V0 == 0) {
                c.V0 = 0x801E0000;
            } else {
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 - 6760);
                if (c.V0 != 0) {
                    c.A1 = 0x801E0000;
                } else {
                    // When the word at 0x801E0000-6760 is zero, the counter is held at 0 and the
                    // limit reset to 30.
                    c.A1 = 0x801E0000;
                    c.V0 = 0x801E0000;
                    c.V1 = 0x800B0000;
                    m.WriteU32(c.V0 - 7280, 0);
                    c.V0 = 30;
                    m.WriteU32(c.V1 - 20936, c.V0);
                    goto L_1;
                }
                c.S0 = 0x800B0000;
                c.V0 = m.ReadU32(c.A1 - 7280);
                c.A0 = m.ReadU32(c.S0 - 20936);
                c.V0 += 1;
                // Computes (limit<<4 - limit)<<1 = limit*30; with limit 30 the branch fires when
                // the counter reaches 901, and with limit 5 at 151.
                c.V1 = c.A0 << 4;
                c.V1 = (uint)(c.V1 - c.A0);
                c.V1 <<= 1;
                c.V1 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
                if (c.V1 == 0) {
                    m.WriteU32(c.A1 - 7280, c.V0);
                } else {
                    m.WriteU32(c.A1 - 7280, c.V0);
                    c.V0 = m.ReadU32(c.A2 + 20);
                    // A nonzero state at A2+20 clears the counter and the word at 0x801E0000-7028,
                    // and writes 6 to A2+12.
                    if (c.V0 != 0) {
                        m.WriteU32(c.A1 - 7280, 0);
                    } else {
                        m.WriteU32(c.A1 - 7280, 0);
                        // State 0 calls func_801CF598(2) and picks the next limit: 5 when the word
                        // at 0x801E0000-7304 is 1, else 30. It also zeroes 0x800A0000+8232, which
                        // is the same A2+12 field.
                        c.A0 = 2;
                        c.RA = 0x801CD39C;
                        func_801CF598(c, m);
                        c.V0 = 0x801E0000;
                        c.V1 = m.ReadU32(c.V0 - 7304);
                        c.V0 = 1;
                        if (c.V1 != c.V0) {
                            c.V0 = 30;
                        } else {
                            c.V0 = 30;
                            c.V0 = 5;
                        }
                        m.WriteU32(c.S0 - 20936, c.V0);
                        c.V0 = 0x800A0000;
                        m.WriteU32(c.V0 + 8232, 0);
                        goto L_0;
                    }
                    c.V0 = 0x801E0000;
                    m.WriteU32(c.V0 - 7028, 0);
                    c.V0 = 6;
                    m.WriteU32(c.A2 + 12, c.V0);
                    L_0:
                    c.V0 = 0x800A0000;
                    c.A0 = c.V0 + 8220;
                    c.V1 = m.ReadU32(c.A0 + 20);
                    c.V0 = (int)c.V1 < 3 ? 1u : 0u;
                    if (c.V0 != 0) {
                        c.V0 = (uint)(c.V1 + 1);
                    } else {
                        c.V0 = (uint)(c.V1 + 1);
                        m.WriteU32(c.A0 + 20, 0);
                    goto L_1;
                    }
                    m.WriteU32(c.A0 + 20, c.V0);
                }
            }
        }
        L_1:
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = (uint)(c.SP + 24);
    }

    /// <summary>
    /// Stores nonzero A0 in a buffer of words at 0x801F0000+18880 indexed by the signed halfword
    /// count at +18876, collapsing immediate repeats and clamping the count at 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CD40C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD40C);
        // A zero value is never stored.
        if (c.A0 == 0) {
            c.V0 = 0x801F0000;
            return;
        }
        c.V0 = 0x801F0000;
        c.A2 = 0x801F0000;
        c.A3 = (uint)(c.V0 + 18880);
        c.V1 = (uint)(short)m.ReadU16(c.A2 + 18876);
        c.A1 = m.ReadU16(c.A2 + 18876);
        c.V0 = c.V1 << 2;
        c.V0 += c.A3;
        if (c.V1 == 0) {
            // The value always goes into slot[count]; when the previous slot already holds it, the
            // count stays put, so a repeat is kept once.
            m.WriteU32(c.V0, c.A0);
        } else {
            m.WriteU32(c.V0, c.A0);
            c.V0 = c.V1 - 1;
            c.V0 <<= 2;
            c.V0 += c.A3;
            c.V0 = m.ReadU32(c.V0);
            if (c.A0 == c.V0) goto L_0;
        }
        // Pushing A,B,C,D,E,F from count 0 leaves A,B,C,D,F with count 4: once the count is 4,
        // each new value overwrites slot 4.
        c.V0 = (uint)(c.A1 + 1);
        m.WriteU16(c.A2 + 18876, (ushort)c.V0);
        c.V0 = (uint)(c.V0 << 16); c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (int)c.V0 < 4 ? 1u : 0u;
        if (c.V0 != 0) {
            c.V0 = 4;
            return;
        }
        c.V0 = 4;
        m.WriteU16(c.A2 + 18876, (ushort)c.V0);
        L_0: ;
    }

    /// <summary>
    /// Clears the five buffer words, from +18896 down to +18880; V1 runs from 4 to 0, and the loop
    /// stops when it goes negative.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CD478(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD478);
        c.V1 = 4;
        c.V0 = 0x801F0000;
        c.V0 += 18880;
        c.V0 += 16;
        while (true) {
            m.WriteU32(c.V0, 0);
            c.V1 -= 1;
            if ((int)c.V1 < 0) {
                break;
            }
            c.V0 -= 4;
        }
        c.V0 -= 4;
    }

    /// <summary>
    /// Chooses a stored five-word sequence (or a helper) from A0 through a table, then returns 1 in
    /// V0 only when the buffer count is 4 and all five buffer words match the sequence.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CD4A0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD4A0);
        // Indices below 8 (unsigned) use the table at 0x801D0000-28288; any larger A0 goes
        // directly to L_18 and the sequence at 0x801E0000-7272.
        c.V0 = c.A0 < 8u ? 1u : 0u;
        if (c.V0 == 0) {
            c.V0 = 0x801D0000;
        } else {
            c.V0 = 0x801D0000 - 28288;
            c.V1 = c.A0 << 2;
            c.V1 += c.V0;
            c.V0 = m.ReadU32(c.V1);
            uint a = c.V0;
            // Seven targets select sequences 20 bytes (five words) apart, from 0x801E0000-7252 to
            // -7132, and one selects -7272. The helper targets call their call_ function and
            // return, and any other value goes to Dispatcher.Call.
            if (a <= 2149373368u) {
                if (a <= 2149373164u) {
                    if (a <= 2149373140u) {
                        if (a == 2149373128u) goto L_11;
                        if (a == 2149373140u) goto L_12;
                        goto L_10;
                    }
                    if (a == 2149373152u) goto L_13;
                    if (a == 2149373164u) goto L_14;
                    goto L_10;
                }
                if (a <= 2149373188u) {
                    if (a == 2149373176u) goto L_15;
                    if (a == 2149373188u) goto L_16;
                    goto L_10;
                }
                if (a == 2149373200u) goto L_17;
                if (a == 2149373212u) goto L_18;
                if (a == 2149373368u) goto L_0;
                goto L_10;
            }
            if (a <= 2149374328u) {
                if (a <= 2149373408u) {
                    if (a == 2149373384u) goto L_2;
                    if (a == 2149373408u) goto L_3;
                    goto L_10;
                }
                if (a == 2149373428u) goto L_1;
                if (a == 2149374328u) goto L_9;
                goto L_10;
            }
            if (a <= 2149374360u) {
                if (a == 2149374344u) goto L_4;
                if (a == 2149374360u) goto L_5;
                goto L_10;
            }
            if (a == 2149374376u) goto L_6;
            if (a == 2149374392u) goto L_7;
            if (a == 2149374400u) goto L_8;
            goto L_10;
            L_0:
            call_801CD5B8(c, m);
            return;
            L_1:
            call_801CD5F4(c, m);
            return;
            L_2:
            call_801CD5C8(c, m);
            return;
            L_3:
            call_801CD5E0(c, m);
            return;
            L_4:
            call_801CD988(c, m);
            return;
            L_5:
            call_801CD998(c, m);
            return;
            L_6:
            call_801CD9A8(c, m);
            return;
            L_7:
            call_801CD9B8(c, m);
            return;
            L_8:
            call_801CD9C0(c, m);
            return;
            L_9:
            call_801CD978(c, m);
            return;
            L_10:
            Dispatcher.Call(c, m, c.V0);
            return;
            L_11:
            c.V0 = 0x801E0000;
            c.A0 = c.V0 - 7252;
            goto L_19;
            L_12:
            c.V0 = 0x801E0000;
            c.A0 = c.V0 - 7232;
            goto L_19;
            L_13:
            c.V0 = 0x801E0000;
            c.A0 = c.V0 - 7212;
            goto L_19;
            L_14:
            c.V0 = 0x801E0000;
            c.A0 = c.V0 - 7192;
            goto L_19;
            L_15:
            c.V0 = 0x801E0000;
            c.A0 = c.V0 - 7172;
            goto L_19;
            L_16:
            c.V0 = 0x801E0000;
            c.A0 = c.V0 - 7152;
            goto L_19;
            L_17:
            c.V0 = 0x801E0000;
            c.A0 = c.V0 - 7132;
            goto L_19;
        }
        L_18:
        c.V0 = 0x801E0000;
        c.A0 = c.V0 - 7272;
        L_19:
        c.V0 = 0x801F0000;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 18876);
        c.V0 = 4;
        if (c.V1 != c.V0) {
            c.A2 = 0;
        } else {
            c.A2 = 0;
            c.A1 = c.A0;
            c.V0 = 0x801F0000;
            c.A0 = (uint)(c.V0 + 18880);
            // Compares buffer word i with sequence word i for i = 0..4, returning 0 at the first
            // mismatch.
            while (true) {
                c.V1 = m.ReadU32(c.A0);
                c.V0 = m.ReadU32(c.A1);
                if (c.V1 != c.V0) {
                    c.A1 += 4;
                    goto L_20;
                }
                c.A1 += 4;
                c.A2 += 1;
                c.V0 = (int)c.A2 < 5 ? 1u : 0u;
                if (c.V0 == 0) {
                    break;
                }
                c.A0 += 4;
            }
            c.A0 += 4;
            c.V0 = 1;
            return;
            L_20:
            c.V0 = 0;
            return;
        }
        c.V0 = 0;
    }

    /// <summary>
    /// Dispatches through the table at 0x801D0000-28256 on the signed halfword at 0x801F0000+18900,
    /// inside a 24-byte frame with RA saved at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CD580(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD580);
        c.V0 = 0x801F0000;
        // The value is sign-extended but compared unsigned, so a negative one counts as at least 8
        // and nothing is dispatched.
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 18900);
        c.SP = (uint)(c.SP - 24);
        c.V0 = c.V1 < 8u ? 1u : 0u;
        if (c.V0 == 0) {
            m.WriteU32(c.SP + 16, c.RA);
        } else {
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = 0x801D0000;
            c.V0 = (uint)(c.V0 - 28256);
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V0 = m.ReadU32(c.V1);
            uint a = c.V0;
            if (a <= 2149374328u) {
                if (a <= 2149373384u) {
                    if (a == 2149373368u) goto L_7;
                    if (a == 2149373384u) goto L_8;
                    goto L_6;
                }
                if (a == 2149373408u) goto L_9;
                if (a == 2149373428u) goto L_10;
                if (a == 2149374328u) goto L_5;
                goto L_6;
            }
            if (a <= 2149374360u) {
                if (a == 2149374344u) goto L_0;
                if (a == 2149374360u) goto L_1;
                goto L_6;
            }
            if (a == 2149374376u) goto L_2;
            if (a == 2149374392u) goto L_3;
            if (a == 2149374400u) goto L_4;
            goto L_6;
            L_0:
            call_801CD988(c, m);
            return;
            L_1:
            call_801CD998(c, m);
            return;
            L_2:
            call_801CD9A8(c, m);
            return;
            L_3:
            call_801CD9B8(c, m);
            return;
            L_4:
            call_801CD9C0(c, m);
            return;
            L_5:
            call_801CD978(c, m);
            return;
            L_6:
            Dispatcher.Call(c, m, c.V0);
            return;
            L_7:
            c.RA = 0x801CD5C0;
            func_801CF780(c, m);
            goto L_10;
            L_8:
            c.V0 = 9;
            c.V0 -= 1;
            while (true) {
                if ((int)c.V0 < 0) {
                    break;
                }
                c.V0 -= 1;
            }
            c.V0 -= 1;
            c.V0 += 1;
            goto L_10;
            L_9:
            c.V0 = 9;
            c.V0 -= 1;
            while (true) {
                if ((int)c.V0 < 0) {
                    break;
                }
                c.V0 -= 1;
            }
            c.V0 -= 1;
            c.V0 += 1;
        }
        L_10:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = (uint)(c.SP + 24);
    }

    /// <summary>
    /// Calls func_801CF780, then reloads RA from SP+16 and pops 24 bytes, which matches the frame
    /// func_801CD580 sets up.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801CD5B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD5B8);
        c.RA = 0x801CD5C0;
        func_801CF780(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = (uint)(c.SP + 24);
    }

    /// <summary>
    /// Runs the same countdown as L_8 in func_801CD580, leaving V0 = 0xFFFFFFFF, then pops the
    /// 24-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801CD5C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD5C8);
        c.V0 = 9;
        c.V0 -= 1;
        while (true) {
            if ((int)c.V0 < 0) {
                break;
            }
            c.V0 -= 1;
        }
        c.V0 -= 1;
        c.V0 += 1;
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = (uint)(c.SP + 24);
    }

    /// <summary>
    /// Identical to call_801CD5C8: the countdown leaves V0 = 0xFFFFFFFF, then the 24-byte frame is
    /// popped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801CD5E0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD5E0);
        c.V0 = 9;
        c.V0 -= 1;
        while (true) {
            if ((int)c.V0 < 0) {
                break;
            }
            c.V0 -= 1;
        }
        c.V0 -= 1;
        c.V0 += 1;
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = (uint)(c.SP + 24);
    }

    /// <summary>
    /// Only reloads RA from SP+16 and pops the 24-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801CD5F4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CD5F4);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = (uint)(c.SP + 24);
    }
}
