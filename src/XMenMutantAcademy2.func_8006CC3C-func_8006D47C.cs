/*
 * Builds textured sprite records for a stream of byte codes and links them into a list that hangs
 * off a slot word, plus small helpers nearby. func_8006CC3C reads one code at a time through
 * func_8006BA54 and fills 20-byte records in a 2000-byte block chosen by the index word at
 * 0x800B0000-19556. It moves a pen position as it goes, links an 8-byte draw-mode record in front
 * of the sprites, and saves both buffer cursors to GP+3976 and GP+3984 for the next call. The
 * other methods do a table lookup, unpack a flagged header, bump-allocate memory, and write fields
 * into 44-byte records while setting bits in an 88-byte entry.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Kernel;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Recompiler;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Arguments: A0 is the value written at record +8, A1 the value written at +10, A2 a colour,
    /// and the word at SP+96 (the caller's SP+16) is the code-stream pointer. A non-negative A2 is
    /// a grey level used for all three channels. A negative A2 is negated and split into bytes, so
    /// -0x204060 gives 0x20, 0x40, 0x60 at record +4, +5, +6.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006CC3C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006CC3Cu);
        // In this 80-byte frame the caller's stack arguments sit at SP+96 and up, and SP+84 is the
        // caller's home slot for A1.
        c.SP = c.SP - 80u;
        c.V0 = m.ReadU32(c.SP + 96);
        m.WriteU32(c.SP + 44, c.S1);
        // S1 and S6 resume from the saved sprite and draw-mode cursors. A zero S1 forces both back
        // to the block start further down.
        c.S1 = m.ReadU32(c.GP + 3976);
        m.WriteU32(c.SP + 56, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 64, c.S6);
        c.S6 = m.ReadU32(c.GP + 3984);
        c.A0 = c.A2;
        m.WriteU32(c.SP + 76, c.RA);
        m.WriteU32(c.SP + 72, c.FP);
        m.WriteU32(c.SP + 68, c.S7);
        m.WriteU32(c.SP + 60, c.S5);
        m.WriteU32(c.SP + 52, c.S3);
        m.WriteU32(c.SP + 48, c.S2);
        m.WriteU32(c.SP + 40, c.S0);
        // A1 stays in memory because a later step adds GP+1788 to it in place.
        m.WriteU32(c.SP + 84, c.A1);
        // The primary colour triple goes to SP+20/24/28. SP+16 keeps the starting A0 so the pen
        // can return to it later.
        if ((int)c.A0 >= 0) {
            m.WriteU32(c.SP + 16, c.S4);
        } else {
            m.WriteU32(c.SP + 16, c.S4);
            c.V0 = 0u - c.A0;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V1 = c.V1 & 0xFFu;
            m.WriteU32(c.SP + 20, c.V1);
            c.V1 = (uint)((int)c.V0 >> 8);
            c.V1 = c.V1 & 0xFFu;
            c.V0 = c.V0 & 0xFFu;
            m.WriteU32(c.SP + 24, c.V1);
            m.WriteU32(c.SP + 28, c.V0);
            goto L_2;
        }
        m.WriteU32(c.SP + 28, c.A0);
        c.T0 = c.A0;
        m.WriteU32(c.SP + 24, c.T0);
        m.WriteU32(c.SP + 20, c.T0);
        // GP+1792 selects the alternate triple (SP+32, FP, S5). A value of 1 reuses the A2 colour
        // argument, 0 gives grey 0x80, and any other value is itself a colour with the same sign
        // rule as A2.
        L_2:
        c.A2 = m.ReadU32(c.GP + 1792);
        c.V0 = 1u;
        if (c.A2 == c.V0) {
            if ((int)c.A0 >= 0) {
                c.S5 = c.A0;
                goto L_1;
            }
            c.S5 = c.A0;
            c.V0 = 0u - c.A0;
        } else {
            // S5 is preset to 0x80 here, but the GP value then replaces it.
            if (c.A2 != 0u) {
                c.S5 = 0x80u;
            } else {
                c.S5 = 0x80u;
                c.FP = c.S5;
                c.T0 = c.S5;
                m.WriteU32(c.SP + 32, c.T0);
                goto L_26;
            }
            if ((int)c.A2 >= 0) {
                c.S5 = c.A2;
                goto L_1;
            }
            c.S5 = c.A2;
            c.V0 = 0u - c.A2;
        }
        // Negative colour: bits 16–23 go to SP+32, bits 8–15 to FP, and the low byte to S5.
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V1 = c.V1 & 0xFFu;
        m.WriteU32(c.SP + 32, c.V1);
        c.V1 = (uint)((int)c.V0 >> 8);
        c.FP = c.V1 & 0xFFu;
        c.S5 = c.V0 & 0xFFu;
        goto L_26;
        L_1:
        c.FP = c.S5;
        m.WriteU32(c.SP + 32, c.S5);
        L_26:
        c.V0 = m.ReadU32(c.SP + 96);
        if (c.V0 != 0) {
            c.A0 = 0x800A0000u;
        } else {
            c.A0 = 0x800A0000u;
            c.A0 = c.A0 - 24008;
            c.A1 = 0x800A0000u;
            c.A1 = c.A1 - 23964;
            c.A2 = 0x800A0000u;
            c.A2 = c.A2 - 23944;
            c.A3 = 1885;
            c.RA = 0x8006CD54u;
            func_8001F130(c, m);
            while (true) {
                Bios.Break(c, m);
            }
        }
        // Gets the first code. func_8006BA54 receives the pointer's stack address rather than its
        // value.
        c.A0 = c.SP + 96u;
        c.RA = 0x8006CD68u;
        func_8006BA54(c, m);
        // The cursors are kept only when S1 is non-zero and GP+3980 still equals the current block
        // index. Otherwise both restart at that block's start, and the new index is stored.
        if (c.S1 == 0) {
            c.S2 = c.V0;
        } else {
            c.S2 = c.V0;
            c.V1 = m.ReadU32(c.GP + 3980);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 19556u);
            if (c.V1 == c.V0) {
                goto L_3;
            }
        }
        c.V1 = 0x800E0000u;
        c.A0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.A0 - 19556u);
        c.V1 = c.V1 + 8504;
        // The shift-add chain computes 2000*i, so i=1 puts S1 at 0x800E0000+8504+2000.
        c.V0 = c.A0 << 5;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.S1 = c.V0 + c.V1;
        // The same pattern computes 400*i for the draw-mode cursor S6.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V1 = 0x800E0000u;
        c.V1 = c.V1 + 32416;
        c.S6 = c.V0 + c.V1;
        m.WriteU32(c.GP + 3980, c.A0);
        L_3:
        c.A1 = m.ReadU32(c.GP + 4004);
        if (c.A1 == 0) {
            c.A0 = 0;
        } else {
            c.A0 = 0;
            c.V0 = 0x800F0000u;
            c.V0 = c.V0 - 31200;
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 4);
            c.A3 = (uint)(short)m.ReadU16(c.V0 + 6);
            c.A1 = c.A1 - 1u;
            goto L_4;
        }
        c.V0 = 0x800F0000u;
        c.V0 = c.V0 - 31200;
        c.A2 = (uint)(short)m.ReadU16(c.V0 + 4);
        c.A3 = (uint)(short)m.ReadU16(c.V0 + 6);
        c.A1 = c.A0;
        L_4:
        c.RA = 0x8006CE18u;
        // SetDrawTPage then fills the record at S6, using the low 16 bits of the page value
        // returned here.
        GetTPage(c, m);
        c.A0 = c.S6;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.V0 & 65535;
        c.RA = 0x8006CE2Cu;
        SetDrawTPage(c, m);
        // S3 is the list slot: the word at +4 of the 20-byte entry for the block index at
        // 0x800F0000+2872, plus 4*GP[3992]+4. For example, index 1 with GP[3992]=2 reads entry +24
        // and gives pointer+12.
        c.A0 = 0x800F0000u;
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 19556u);
        c.A0 = c.A0 + 2872;
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.GP + 3992);
        c.V0 = m.ReadU32(c.V0 + 4);
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + 4;
        c.S3 = c.V0 + c.V1;
        // Code 0xFF ends the stream. If the first code is already 0xFF, no sprite is built but the
        // draw-mode record is still linked.
        c.V1 = c.S2 & 0xFFu;
        c.V0 = 0xFFu;
        if (c.V1 == c.V0) {
            c.A0 = 0xFF0000u;
        } else {
            c.A0 = 0xFF0000u;
            // S7 = 0xFFFFFF masks the 24-bit link field of a list word.
            c.S7 = 0xFF0000u;
            c.S7 = c.S7 | 0xFFFFu;
            // With S0 = S1+13, S0-9..-7 address record +4..+6, S0-5 is +8, S0-3 is +10, S0-1 is
            // +12, S0 is +13, S0+1 is +14, S0+3 is +16 and S0+5 is +18.
            c.S0 = c.S1 + 13;
            do {
                // Soft limit of 99 records (1980 bytes) per block. Once it is reached, the loop
                // jumps to L_8 and the rest of the stream is left unread.
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 19556u);
                c.V1 = c.V0 << 5;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 4;
                c.V0 = 0x800E0000u;
                c.V0 = c.V0 + 10484;
                c.V1 = c.V1 + c.V0;
                c.V1 = (uint)(c.S1 < c.V1 ? 1 : 0);
                if (c.V1 == 0) {
                    c.A0 = 0xFF0000u;
                    goto L_8;
                }
                c.A0 = 0xFF0000u;
                c.A0 = c.S1;
                c.RA = 0x8006CEBCu;
                // SetSprt initialises the record at S1. SetSemiTrans runs only when GP+4004 is
                // set.
                SetSprt(c, m);
                c.V0 = m.ReadU32(c.GP + 4004);
                if (c.V0 != 0) {
                    c.A0 = c.S1;
                    c.A1 = 1;
                    c.RA = 0x8006CED4u;
                    SetSemiTrans(c, m);
                } else {
                    c.A0 = c.S1;
                }
                // Each sprite gets width 24 at +16 and height 19 at +18.
                c.V0 = 24;
                m.WriteU16(c.S0 + 3, (ushort)c.V0);
                c.V0 = 19;
                // The twelve codes in this chain take the alternate colour triple. Any other code
                // reaches L_5 and takes the primary one.
                c.V1 = c.S2 & 0xFFu;
                m.WriteU16(c.S0 + 5, (ushort)c.V0);
                c.V0 = 76;
                if (c.V1 == c.V0) {
                    c.V0 = 78;
                } else {
                    c.V0 = 78;
                    if (c.V1 == c.V0) {
                        c.V0 = 79;
                    } else {
                        c.V0 = 79;
                        if (c.V1 == c.V0) {
                            c.V0 = 77;
                        } else {
                            c.V0 = 77;
                            if (c.V1 == c.V0) {
                                c.V0 = 86;
                            } else {
                                c.V0 = 86;
                                if (c.V1 == c.V0) {
                                    c.V0 = 85;
                                } else {
                                    c.V0 = 85;
                                    if (c.V1 == c.V0) {
                                        c.V0 = 84;
                                    } else {
                                        c.V0 = 84;
                                        if (c.V1 == c.V0) {
                                            c.V0 = 83;
                                        } else {
                                            c.V0 = 83;
                                            if (c.V1 == c.V0) {
                                                c.V0 = 87;
                                            } else {
                                                c.V0 = 87;
                                                if (c.V1 == c.V0) {
                                                    c.V0 = 89;
                                                } else {
                                                    c.V0 = 89;
                                                    if (c.V1 == c.V0) {
                                                        c.V0 = 88;
                                                    } else {
                                                        c.V0 = 88;
                                                        if (c.V1 == c.V0) {
                                                            c.V0 = 90;
                                                        } else {
                                                            c.V0 = 90;
                                                            if (c.V1 != c.V0) {
                                                                goto L_5;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                c.T0 = (uint)m.ReadU8(c.SP + 32);
                m.WriteU8(c.S0 - 8, (byte)c.FP);
                m.WriteU8(c.S0 - 7, (byte)c.S5);
                m.WriteU8(c.S0 - 9, (byte)c.T0);
                goto L_6;
                L_5:
                c.T0 = (uint)m.ReadU8(c.SP + 20);
                m.WriteU8(c.S0 - 9, (byte)c.T0);
                c.T0 = (uint)m.ReadU8(c.SP + 24);
                m.WriteU8(c.S0 - 8, (byte)c.T0);
                c.T0 = (uint)m.ReadU8(c.SP + 28);
                m.WriteU8(c.S0 - 7, (byte)c.T0);
                L_6:
                c.T0 = 0x800F0000u;
                c.T0 = c.T0 - 31200;
                c.A0 = (uint)(short)m.ReadU16(c.T0 + 16);
                c.A1 = (uint)(short)m.ReadU16(c.T0 + 18);
                c.RA = 0x8006CF9Cu;
                // GetClut takes coordinates from +16/+18 of the 0x800F0000-31200 record, and its
                // result is stored at +14.
                GetClut(c, m);
                c.A1 = c.S2 & 0xFFu;
                // Multiplying by 0xCCCCCCCD and shifting the high word right by 3 yields code/10.
                // Code 57 gives quotient 5 and remainder 7.
                c.V1 = 0xCCCC0000u;
                c.V1 = c.V1 | 0xCCCDu;
                ulong a = (ulong)c.A1 * (ulong)c.V1;
                c.LO = (uint)a;
                c.HI = (uint)(a >> 32);
                m.WriteU16(c.S0 + 1, (ushort)c.V0);
                m.WriteU16(c.S0 - 5, (ushort)c.S4);
                c.T0 = (uint)m.ReadU16(c.SP + 84);
                m.WriteU16(c.S0 - 3, (ushort)c.T0);
                c.T0 = c.HI;
                c.A0 = c.T0 >> 3;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 1;
                c.V0 = c.A1 - c.V0;
                c.V0 = c.V0 & 0xFFu;
                // The remainder times 24 goes to +12. The quotient times 19, plus byte +6 of the
                // 0x800F0000-31200 record, goes to +13. Code 57 gives 168 and 95 plus that byte,
                // each wrapping at 256.
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 3;
                c.A0 = c.A0 & 0xFFu;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.T0 = 0x800F0000u;
                c.T0 = c.T0 - 31200;
                m.WriteU8(c.S0 - 1, (byte)c.V1);
                m.WriteU8(c.S0, (byte)c.V0);
                c.V1 = (uint)m.ReadU8(c.T0 + 6);
                c.V0 = c.V0 + c.V1;
                m.WriteU8(c.S0, (byte)c.V0);
                // If the byte just before the stream pointer is 10, the pen returns to its start
                // value and SP+84 grows by GP+1788. That record is filled but not linked, yet S1
                // still advances by 20.
                c.V0 = m.ReadU32(c.SP + 96);
                c.V1 = (uint)m.ReadU8(c.V0 - 1);
                c.V0 = 10u;
                if (c.V1 != c.V0) {
                    c.V0 = 127u;
                } else {
                    c.V0 = 127u;
                    c.V0 = m.ReadU32(c.GP + 1788);
                    c.T0 = m.ReadU32(c.SP + 84);
                    c.S4 = m.ReadU32(c.SP + 16);
                    c.T0 = c.T0 + c.V0;
                    m.WriteU32(c.SP + 84, c.T0);
                    goto L_7;
                }
                // Code 127 advances the pen by 12 without linking its record.
                if (c.A1 == c.V0) {
                    c.A0 = 0xFF000000u;
                } else {
                    // Puts the sprite at the head of the slot's list. The record takes the slot's
                    // old 24-bit link, then the slot points at the record, and the top byte of
                    // each word is kept.
                    c.A0 = 0xFF000000u;
                    c.V1 = m.ReadU32(c.S1);
                    c.V0 = m.ReadU32(c.S3);
                    c.V1 = c.V1 & c.A0;
                    c.V0 = c.V0 & c.S7;
                    c.V1 = c.V1 | c.V0;
                    m.WriteU32(c.S1, c.V1);
                    c.V0 = m.ReadU32(c.S3);
                    c.V1 = c.S1 & c.S7;
                    c.V0 = c.V0 & c.A0;
                    c.V0 = c.V0 | c.V1;
                    m.WriteU32(c.S3, c.V0);
                    // Other codes advance the pen by the byte at 0x800E0000+8232 indexed by the
                    // code.
                    c.V0 = 0x800E0000u;
                    c.V0 = c.V0 + 8232;
                    c.V0 = c.A1 + c.V0;
                    c.V0 = (uint)m.ReadU8(c.V0);
                    c.S4 = c.S4 + c.V0;
                    goto L_7;
                }
                c.S4 = c.S4 + 12;
                L_7:
                c.A0 = c.SP + 96u;
                c.RA = 0x8006D0A4u;
                func_8006BA54(c, m);
                c.S2 = c.V0;
                // Hard limit: reaching 0x800E0000+12504, the end of two 2000-byte blocks, is fatal
                // with 1972.
                c.S1 = c.S1 + 20;
                c.V0 = 0x800E0000u;
                c.V0 = c.V0 + 12504;
                c.V0 = (uint)(c.S1 < c.V0 ? 1 : 0);
                if (c.V0 != 0) {
                    c.S0 = c.S0 + 20;
                } else {
                    c.S0 = c.S0 + 20;
                    c.A0 = 0x800A0000u;
                    c.A0 = c.A0 - 24008;
                    c.A1 = 0x800A0000u;
                    c.A1 = c.A1 - 23892;
                    c.A2 = 0x800A0000u;
                    c.A2 = c.A2 - 23944;
                    c.A3 = 1972;
                    c.RA = 0x8006D0E0u;
                    func_8001F130(c, m);
                    while (true) {
                        Bios.Break(c, m);
                    }
                }
                // The loop repeats until func_8006BA54 returns a code whose low byte is 0xFF.
                c.V1 = c.S2 & 0xFFu;
                c.V0 = 0xFFu;
                if (c.V1 == c.V0) {
                    break;
                }
                c.A0 = 0xFF0000u;
            } while (true);
            c.A0 = 0xFF0000u;
        }
        L_8:
        c.A0 = c.A0 | 0xFFFFu;
        c.A1 = 0xFF000000u;
        c.V1 = m.ReadU32(c.S6);
        c.V0 = m.ReadU32(c.S3);
        c.V1 = c.V1 & c.A1;
        c.V0 = c.V0 & c.A0;
        c.V1 = c.V1 | c.V0;
        c.A0 = c.S6 & c.A0;
        m.WriteU32(c.S6, c.V1);
        c.V0 = m.ReadU32(c.S3);
        // S6 advances by 8. Reaching 0x800F0000-32320, two 400-byte blocks past 0x800E0000+32416,
        // is fatal with 1977.
        c.S6 = c.S6 + 8;
        c.V0 = c.V0 & c.A1;
        c.V0 = c.V0 | c.A0;
        m.WriteU32(c.S3, c.V0);
        c.V0 = 0x800F0000u;
        c.V0 = c.V0 - 32320;
        c.V0 = (uint)(c.S6 < c.V0 ? 1 : 0);
        if (c.V0 != 0) {
            c.A0 = 0x800A0000u;
        } else {
            c.A0 = 0x800A0000u;
            c.A0 = c.A0 - 24008;
            c.A1 = 0x800A0000u;
            c.A1 = c.A1 - 23852;
            c.A2 = 0x800A0000u;
            c.A2 = c.A2 - 23944;
            c.A3 = 1977;
            c.RA = 0x8006D164u;
            func_8001F130(c, m);
            while (true) {
                Bios.Break(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 76);
        c.FP = m.ReadU32(c.SP + 72);
        c.S7 = m.ReadU32(c.SP + 68);
        // Both cursors are stored back so the next call appends after these records.
        m.WriteU32(c.GP + 3984, c.S6);
        c.S6 = m.ReadU32(c.SP + 64);
        c.S5 = m.ReadU32(c.SP + 60);
        c.S4 = m.ReadU32(c.SP + 56);
        c.S3 = m.ReadU32(c.SP + 52);
        c.S2 = m.ReadU32(c.SP + 48);
        m.WriteU32(c.GP + 3976, c.S1);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 80;
    }

    /// <summary>
    /// Returns in V0 the word at +4 of the 20-byte entry in the 0x800F0000+2872 table selected by
    /// GP+4064. For example, GP+4064 = 3 reads 0x800F0000+2872+64.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D1A8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D1A8u);
        c.V0 = 0x800F0000u;
        c.A0 = m.ReadU32(c.GP + 4064);
        c.V0 = c.V0 + 2872;
        c.V1 = c.A0 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1 + 4);
        return;
    }

    /// <summary>
    /// Unpacks the header at A0 into the record at A1. The flags word is copied to A1+0, and if its
    /// bit 3 is set an optional section comes before the main one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D1D0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D1D0u);
        c.A2 = m.ReadU32(c.A0);
        c.A0 = c.A0 + 4;
        c.V0 = c.A2 & 8;
        if (c.V0 == 0) {
            m.WriteU32(c.A1, c.A2);
        } else {
            m.WriteU32(c.A1, c.A2);
            c.V0 = (uint)m.ReadU16(c.A0 + 4);
            c.A2 = m.ReadU32(c.A0);
            m.WriteU16(c.A1 + 16, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A0 + 6);
            m.WriteU16(c.A1 + 18, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A0 + 8);
            m.WriteU16(c.A1 + 20, (ushort)c.V0);
            c.V0 = c.A0 + 12;
            c.V1 = (uint)m.ReadU16(c.A0 + 10);
            c.A0 = c.A0 + c.A2;
            m.WriteU32(c.A1 + 24, c.V0);
            m.WriteU16(c.A1 + 22, (ushort)c.V1);
            goto L_0;
        }
        // Without bit 3 the optional fields are zeroed, so A1+24 reads as zero.
        m.WriteU16(c.A1 + 16, (ushort)0);
        m.WriteU16(c.A1 + 18, (ushort)0);
        m.WriteU16(c.A1 + 20, (ushort)0);
        m.WriteU16(c.A1 + 22, (ushort)0);
        m.WriteU32(c.A1 + 24, 0u);
        // Main section: halfwords +4..+10 go to A1+4..+10 and section+12 goes to A1+12. This
        // section's first word is never read.
        L_0:
        c.V0 = (uint)m.ReadU16(c.A0 + 4);
        m.WriteU16(c.A1 + 4, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 6);
        m.WriteU16(c.A1 + 6, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 8);
        m.WriteU16(c.A1 + 8, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.A0 + 10);
        c.V0 = c.A0 + 12;
        m.WriteU32(c.A1 + 12, c.V0);
        m.WriteU16(c.A1 + 10, (ushort)c.V1);
        return;
    }

    /// <summary>
    /// Bump allocator: returns in V0 the cursor at (0x800B0000-19352)+28 and advances it by A0
    /// bytes. The cursor is still updated when the new end passes 0x801FD8F0. In that case A0 is
    /// stored at SP+16 and func_8001F130 gets A3 = end+0x7FE00000, so end 0x801FE000 gives
    /// 0xFFFFE000, and the old cursor is still returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D26C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D26Cu);
        c.SP = c.SP - 32u;
        c.V1 = 0x801F0000u;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 19352;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S0);
        c.S0 = m.ReadU32(c.V0 + 28);
        c.V1 = c.V1 | 0xD8F0u;
        c.T0 = c.S0 + c.A0;
        c.V1 = (uint)(c.V1 < c.T0 ? 1 : 0);
        if (c.V1 == 0) {
            m.WriteU32(c.V0 + 28, c.T0);
        } else {
            m.WriteU32(c.V0 + 28, c.T0);
            m.WriteU32(c.SP + 16, c.A0);
            c.A0 = 0x800A0000u;
            c.A3 = 0x7FE00000u;
            c.A0 = c.A0 - 23808;
            c.A3 = c.T0 + c.A3;
            c.RA = 0x8006D2B4u;
            func_8001F130(c, m);
        }
        c.V0 = c.S0;
        c.RA = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 32;
        return;
    }

    /// <summary>
    /// The last four methods share a pattern. The halfword at A0+2 minus GP[1816] picks a 44-byte
    /// record at 0x800F0000-3288, and the signed halfword at A0 picks an 88-byte entry at
    /// 0x800E0000+12504. Both words at +80 and +84 of that entry get one bit OR'd in. Here the low
    /// byte of A1 goes to record+0 and the bit is 0x10000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D2C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D2C8u);
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 2);
        c.V0 = m.ReadU32(c.GP + 1816);
        c.V1 = c.V1 - c.V0;
        // ((3x)<<2 - x)<<2 = 44x, so an offset of 2 from GP[1816] lands at base+88.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800F0000u;
        c.V1 = c.V1 - 3288;
        c.V0 = c.V0 + c.V1;
        m.WriteU8(c.V0, (byte)c.A1);
        c.A1 = 0x800E0000u;
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.A1 = c.A1 + 12504;
        // ((3x)<<2 - x)<<3 = 88x, so index 2 is base+176.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V1 = m.ReadU32(c.V0 + 80);
        c.A2 = 0x10000u;
        c.V1 = c.V1 | c.A2;
        m.WriteU32(c.V0 + 80, c.V1);
        // The entry index is read again from A0 for the +84 word.
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V1 = m.ReadU32(c.V0 + 84);
        c.V1 = c.V1 | c.A2;
        m.WriteU32(c.V0 + 84, c.V1);
        return;
    }

    /// <summary>
    /// Stores the low halfword of A1 at record+12 and sets bit 0x20000 in both entry words. Only
    /// the field and the bit differ from func_8006D2C8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D364(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D364u);
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 2);
        c.V0 = m.ReadU32(c.GP + 1816);
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800F0000u;
        c.V1 = c.V1 - 3288;
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.V0 + 12, (ushort)c.A1);
        c.A1 = 0x800E0000u;
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.A1 = c.A1 + 12504;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V1 = m.ReadU32(c.V0 + 80);
        c.A2 = 0x20000u;
        c.V1 = c.V1 | c.A2;
        m.WriteU32(c.V0 + 80, c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V1 = m.ReadU32(c.V0 + 84);
        c.V1 = c.V1 | c.A2;
        m.WriteU32(c.V0 + 84, c.V1);
        return;
    }

    /// <summary>
    /// No 44-byte record here. Byte A0+7 keeps bits 0x8F and takes A1&lt;&lt;4, so 0xF5 with A1=2
    /// becomes 0xA5, and A1 from 0 to 7 maps onto bits 4–6. Bit 0x40000 is then set in both entry
    /// words.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D400(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D400u);
        c.A1 = c.A1 << 4;
        c.V0 = (uint)m.ReadU8(c.A0 + 7);
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.V0 = c.V0 & 0x8Fu;
        c.V0 = c.V0 | c.A1;
        c.A1 = 0x800E0000u;
        c.A1 = c.A1 + 12504;
        m.WriteU8(c.A0 + 7, (byte)c.V0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V1 = m.ReadU32(c.V0 + 80);
        c.A2 = 0x40000u;
        c.V1 = c.V1 | c.A2;
        m.WriteU32(c.V0 + 80, c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V1 = m.ReadU32(c.V0 + 84);
        c.V1 = c.V1 | c.A2;
        m.WriteU32(c.V0 + 84, c.V1);
        return;
    }

    /// <summary>
    /// Writes four halfwords at record+14..+20: A1, A2, A3 halved by arithmetic shift (-5 becomes
    /// -3), and the fifth argument read from SP+16. It then sets bit 0x80000 in both entry words.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006D47C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006D47Cu);
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 2);
        c.V1 = m.ReadU32(c.GP + 1816);
        c.A3 = (uint)((int)c.A3 >> 1);
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 1;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x800F0000u;
        c.V0 = c.V0 - 3288;
        c.V1 = c.V1 + c.V0;
        m.WriteU16(c.V1 + 14, (ushort)c.A1);
        m.WriteU16(c.V1 + 16, (ushort)c.A2);
        c.V0 = m.ReadU32(c.SP + 16);
        c.A1 = 0x800E0000u;
        m.WriteU16(c.V1 + 18, (ushort)c.A3);
        m.WriteU16(c.V1 + 20, (ushort)c.V0);
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.A1 = c.A1 + 12504;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V1 = m.ReadU32(c.V0 + 80);
        c.A2 = 0x80000u;
        c.V1 = c.V1 | c.A2;
        m.WriteU32(c.V0 + 80, c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.A0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V1 = m.ReadU32(c.V0 + 84);
        c.V1 = c.V1 | c.A2;
        m.WriteU32(c.V0 + 84, c.V1);
        return;
    }
}
