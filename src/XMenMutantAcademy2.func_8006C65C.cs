/*
 * Draws a zero-terminated byte string as a row of 16×11 textured sprites linked into one
 * ordering-table entry, working on a CpuContext register file and IMemory. Arguments arrive in A0
 * (x), A1 (y), A2 (colour), A3 (mode) and a fifth word at SP+104 (the string pointer); mode 1
 * passes everything to func_8006CC3C instead. Otherwise it picks the sprite and draw-mode pools
 * for the current buffer index and sets a texture page. Then, for each byte, it maps the character
 * to a glyph cell, fills a pool sprite, links it and advances x by a per-glyph width. The pool
 * cursors at GP+3976 and GP+3984 and the cached index at GP+3980 persist between calls, and
 * overrunning a pool halts in a Bios.Break loop.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8006C65C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8006C65C);
            // Opens an 88-byte frame in which S0–S7, FP and RA are saved and later reloaded by the
            // epilogue, so the caller sees them unchanged; the caller's fifth argument is
            // therefore found at SP+104.
            c.SP = c.SP - 88;
            m.WriteU32(c.SP + 60, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 80, c.FP);
            c.FP = c.A1;
            c.T0 = c.A2;
            // Only the low byte of the mode counts, so a mode of 0x101 also takes the mode-1 path.
            c.A3 = c.A3 & 255;
            m.WriteU32(c.SP + 52, c.S1);
            c.S1 = m.ReadU32(c.SP + 104);
            c.V0 = 1;
            m.WriteU32(c.SP + 84, c.RA);
            m.WriteU32(c.SP + 76, c.S7);
            m.WriteU32(c.SP + 72, c.S6);
            m.WriteU32(c.SP + 68, c.S5);
            m.WriteU32(c.SP + 64, c.S4);
            m.WriteU32(c.SP + 56, c.S2);
            if (c.A3 == c.V0)
            {
                m.WriteU32(c.SP + 48, c.S0);
                // Re-passes the string pointer as the fifth stack argument, so func_8006CC3C
                // receives A0–A2 unchanged, A3 = 1 and the same string.
                m.WriteU32(c.SP + 16, c.S1);
                c.A3 = c.V0;
                c.RA = 0x8006C6B0;
                func_8006CC3C(c, m);
            }
            else
            {
                m.WriteU32(c.SP + 48, c.S0);
                // S2 is the next free 20-byte sprite slot and S7 the next free 8-byte draw-mode
                // slot, both carried over from earlier calls; they are recomputed below when no
                // pool is set yet or the buffer index changed.
                c.S2 = m.ReadU32(c.GP + 3976);
                c.S7 = m.ReadU32(c.GP + 3984);
                // Keeps the starting x so a newline can return to it.
                m.WriteU32(c.SP + 24, c.S3);
                // A non-negative colour is one grey level: only the first byte of each saved word
                // is read later, so its low byte serves as red, green and blue. A negative colour
                // is a negated packed 0xRRGGBB, e.g. -0x102030 gives red 0x10, green 0x20 and blue
                // 0x30.
                if ((int)c.T0 >= 0)
                {
                    m.WriteU32(c.SP + 36, c.T0);
                    c.T1 = c.T0;
                    m.WriteU32(c.SP + 32, c.T1);
                    m.WriteU32(c.SP + 28, c.T1);
                }
                else
                {
                    c.V0 = 0 - c.T0;
                    c.V1 = (uint)((int)(c.V0) >> 16);
                    c.V1 = c.V1 & 255;
                    m.WriteU32(c.SP + 28, c.V1);
                    c.V1 = (uint)((int)(c.V0) >> 8);
                    c.V1 = c.V1 & 255;
                    c.V0 = c.V0 & 255;
                    m.WriteU32(c.SP + 32, c.V1);
                    m.WriteU32(c.SP + 36, c.V0);
                }

                // GP+1792 selects the highlight colour for glyphs 40–51: 0 gives grey 128, 1
                // reuses the main colour, and any other value is decoded with the same sign rule,
                // leaving the blue byte (or the whole non-negative value) in S6 and red and green
                // at SP+40 and SP+44.
                c.A2 = m.ReadU32(c.GP + 1792);
                c.V0 = 1;
                if (c.A2 == 0)
                {
                    c.S6 = 128;
                    c.T1 = c.S6;
                    m.WriteU32(c.SP + 44, c.T1);
                    m.WriteU32(c.SP + 40, c.T1);
                }
                else
                {
                    c.S6 = c.A2 == c.V0 ? c.T0 : c.A2;
                    if ((int)c.S6 >= 0)
                    {
                        m.WriteU32(c.SP + 44, c.S6);
                        m.WriteU32(c.SP + 40, c.S6);
                    }
                    else
                    {
                        c.V0 = 0 - c.S6;
                        c.V1 = (uint)((int)(c.V0) >> 16);
                        c.V1 = c.V1 & 255;
                        m.WriteU32(c.SP + 40, c.V1);
                        c.V1 = (uint)((int)(c.V0) >> 8);
                        c.V1 = c.V1 & 255;
                        c.S6 = c.V0 & 255;
                        m.WriteU32(c.SP + 44, c.V1);
                    }
                }

                c.A0 = 0x800A0000;
                // A null string pointer is fatal: func_8001F130 receives three fixed addresses and
                // the number 1728, then Bios.Break repeats forever and the function never returns.
                if (c.S1 == 0)
                {
                    c.A0 = c.A0 - 24008;
                    c.A1 = 0x800A0000;
                    c.A1 = c.A1 - 23964;
                    c.A2 = 0x800A0000;
                    c.A2 = c.A2 - 23944;
                    c.A3 = 1728;
                    c.RA = 0x8006C790;
                    func_8001F130(c, m);
                    while (true)
                    {
                        Bios.Break(c, m);
                    }
                }

                // S4 holds the current byte and S1 already points past it; every later read takes
                // the next byte from S1.
                c.S4 = (uint)m.ReadU8(c.S1);
                c.S1 = c.S1 + 1;
                // The cached pools are kept only if a sprite cursor exists and the index saved at
                // GP+3980 equals the current index word at 0x800B0000-19556.
                if (c.S2 != 0)
                {
                    c.V1 = m.ReadU32(c.GP + 3980);
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 - 19556);
                }
                // Short-circuit evaluation keeps V1 and V0 from being compared when they were not
                // loaded.
                if (c.S2 == 0 || c.V1 != c.V0)
                {
                    c.V1 = 0x800E0000;
                    c.A0 = 0x800B0000;
                    c.A0 = m.ReadU32(c.A0 - 19556);
                    c.V1 = c.V1 + 8504;
                    // Shift-and-add multiplies the index by 2000 (32a−a = 31a, ×4 = 124a, +a =
                    // 125a, ×16 = 2000a), so buffer 1's sprite pool starts at 0x800E2138+2000; the
                    // lines after compute 400×index the same way for the draw-mode pool at
                    // 0x800E7EA0.
                    c.V0 = c.A0 << 5;
                    c.V0 = c.V0 - c.A0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = c.V0 << 4;
                    c.S2 = c.V0 + c.V1;
                    c.V0 = c.A0 << 1;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = c.V0 << 3;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = c.V0 << 4;
                    c.V1 = 0x800E0000;
                    c.V1 = c.V1 + 32416;
                    c.S7 = c.V0 + c.V1;
                    m.WriteU32(c.GP + 3980, c.A0);
                }

                // GetTPage is given a 4-bit texture mode (A0 = 0), a blend rate of GP+4004 minus
                // one (0 when GP+4004 is 0), and the page x and y halfwords at 0x800E7E80+4 and
                // +6.
                c.A1 = m.ReadU32(c.GP + 4004);
                c.A0 = 0;
                c.V0 = 0x800E0000;
                c.V0 = c.V0 + 32384;
                c.A2 = (uint)((int)(short)m.ReadU16(c.V0 + 4));
                c.A3 = (uint)((int)(short)m.ReadU16(c.V0 + 6));
                if (c.A1 == 0)
                {
                    c.A1 = c.A0;
                }
                else
                {
                    c.A1 = c.A1 - 1;
                }

                c.RA = 0x8006C850;
                GetTPage(c, m);
                // The page value goes into draw-mode slot S7 with both flag arguments 0.
                c.A0 = c.S7;
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = c.V0 & 0xFFFF;
                c.RA = 0x8006C864;
                SetDrawTPage(c, m);
                // The depth at GP+3992 is clamped in memory to at most 2048; the compare is
                // signed, so 3000 becomes 2048 while negative values pass unchanged.
                c.V0 = m.ReadU32(c.GP + 3992);
                c.V0 = (uint)((int)(c.V0) < 2049 ? 1 : 0);
                c.A0 = 0x800F0000;
                if (c.V0 == 0)
                {
                    c.V0 = 2048;
                    m.WriteU32(c.GP + 3992, c.V0);
                }
                // Each buffer has a 20-byte record at 0x800F0B38 whose word at +4 is the
                // ordering-table base; S5 = base + depth×4 + 4, so depth 10 gives base+44, the
                // entry every primitive below is linked into.
                c.V1 = 0x800B0000;
                c.V1 = m.ReadU32(c.V1 - 19556);
                c.A0 = c.A0 + 2872;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V1 = m.ReadU32(c.GP + 3992);
                c.V0 = m.ReadU32(c.V0 + 4);
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + 4;
                c.S5 = c.V0 + c.V1;

                if (c.S4 != 0)
                {
                    // S0 points 13 bytes into the sprite so its fields sit at small offsets: S0-9
                    // to S0-7 colour, S0-5 and S0-3 x and y, S0-1 and S0 texture u and v, S0+1
                    // CLUT, S0+3 and S0+5 width and height.
                    c.S0 = c.S2 + 13;
                    do
                    {
                        // Emission stops once the slot reaches 1980 bytes into this buffer's pool
                        // (0x800E28F4 + 2000×index), leaving the rest of the string undrawn; the
                        // cursor is still saved after the loop.
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 19556);
                        c.V1 = c.V0 << 5;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = c.V1 << 4;
                        c.V0 = 0x800E0000;
                        c.V0 = c.V0 + 10484;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = (uint)(c.S2 < c.V1 ? 1 : 0);
                        if (c.V1 == 0)
                        {
                            c.A0 = 0xFF0000;
                            break;
                        }
                        c.A0 = 0xFF0000;
                        c.A0 = c.S2;
                        c.RA = 0x8006C8F8;
                        // SetSprt prepares the slot, and semi-transparency is switched on when
                        // GP+4004 is non-zero, the same value that set the blend rate.
                        SetSprt(c, m);
                        c.V0 = m.ReadU32(c.GP + 4004);
                        c.A0 = c.S2;
                        if (c.V0 != 0)
                        {
                            c.A1 = 1;
                            c.RA = 0x8006C910;
                            SetSemiTrans(c, m);
                        }
                        // Every glyph cell is 16 wide and 11 tall, matching the u and v stepping
                        // below.
                        c.V0 = 16;
                        m.WriteU16(c.S0 + 3, (ushort)c.V0);
                        c.V0 = 11;
                        m.WriteU16(c.S0 + 5, (ushort)c.V0);
                        // The colour bytes are the first bytes of the words saved on the stack
                        // earlier.
                        c.T1 = (uint)m.ReadU8(c.SP + 28);
                        m.WriteU8(c.S0 - 9, (byte)c.T1);
                        c.T1 = (uint)m.ReadU8(c.SP + 32);
                        m.WriteU8(c.S0 - 8, (byte)c.T1);
                        c.T1 = (uint)m.ReadU8(c.SP + 36);
                        m.WriteU8(c.S0 - 7, (byte)c.T1);
                        c.T1 = 0x800E0000;
                        c.T1 = c.T1 + 32384;
                        // The CLUT position comes from the halfwords at 0x800E7E80+16 and +18.
                        c.A0 = (uint)((int)(short)m.ReadU16(c.T1 + 16));
                        c.A1 = (uint)((int)(short)m.ReadU16(c.T1 + 18));
                        c.RA = 0x8006C95C;
                        GetClut(c, m);
                        m.WriteU16(c.S0 + 1, (ushort)c.V0);
                        c.V0 = 76;
                        m.WriteU16(c.S0 - 5, (ushort)c.S3);
                        m.WriteU16(c.S0 - 3, (ushort)c.FP);

                        // Two-byte sequences fold into one glyph: byte 76 ('L') followed by '1' or
                        // '2' gives glyph 48 or 49, byte 82 ('R') followed by '1' or '2' gives 50
                        // or 51, and the digit is consumed; mapped records that V1 already holds
                        // the glyph.
                        bool mapped = false;
                        if (c.S4 != c.V0)
                        {
                            c.V0 = 82;
                        }
                        else
                        {
                            c.V1 = (uint)m.ReadU8(c.S1);
                            c.T1 = 49;
                            c.V0 = 50;
                            if (c.V1 == c.T1)
                            {
                                c.V1 = 48;
                                c.S1 = c.S1 + 1;
                                mapped = true;
                            }
                            else if (c.V1 == c.V0)
                            {
                                c.V0 = 82;
                                c.V1 = 49;
                                c.S1 = c.S1 + 1;
                                mapped = true;
                            }
                            else
                            {
                                c.V0 = 82;
                            }
                        }

                        if (!mapped)
                        {
                            // A0 carries the character code into the tab test and into
                            // func_8006BBA4.
                            c.A0 = c.S4 & 255;
                            if (c.S4 == c.V0)
                            {
                                c.V1 = (uint)m.ReadU8(c.S1);
                                c.T1 = 49;
                                c.V0 = 50;
                                if (c.V1 == c.T1)
                                {
                                    c.V1 = 50;
                                    c.S1 = c.S1 + 1;
                                    mapped = true;
                                }
                                else if (c.V1 == c.V0)
                                {
                                    c.V1 = 51;
                                    c.S1 = c.S1 + 1;
                                    mapped = true;
                                }
                            }
                        }

                        if (!mapped)
                        {
                            // Byte 9 (tab) rounds x up to the next multiple of 16 and always moves
                            // at least one step: 37 and 32 both become 48. It then takes glyph
                            // 127, which adds 4 more below and is not linked, so 37 ends at 52.
                            // Any other byte becomes the glyph returned in V0 by func_8006BBA4.
                            c.V0 = 9;
                            c.V1 = c.S3 + 16;
                            if (c.A0 == c.V0)
                            {
                                c.V0 = c.S3 & 15;
                                c.S3 = c.V1 - c.V0;
                                c.V1 = 127;
                            }
                            else
                            {
                                c.RA = 0x8006CA00;
                                func_8006BBA4(c, m);
                                c.V1 = c.V0;
                            }
                        }

                        // Glyphs 40–51, which include the four folded pairs, are recoloured with
                        // the highlight colour.
                        c.A0 = c.V1 & 255;
                        if (c.A0 >= 40 && c.A0 <= 51)
                        {
                            c.T1 = (uint)m.ReadU8(c.SP + 40);
                            m.WriteU8(c.S0 - 9, (byte)c.T1);
                            c.T1 = (uint)m.ReadU8(c.SP + 44);
                            m.WriteU8(c.S0 - 7, (byte)c.S6);
                            m.WriteU8(c.S0 - 8, (byte)c.T1);
                        }
                        // Glyphs index a 16-column sheet: u = (glyph & 15)×16 and v = (glyph >>
                        // 4)×11 plus the byte at 0x800E7E80+6. Glyph 49 gives u 16 and v 33 plus
                        // that byte, and both values are stored as single bytes that wrap past
                        // 255.
                        c.V0 = c.V1 & 15;
                        c.V0 = c.V0 << 4;
                        c.A2 = c.V1 & 255;
                        c.V1 = c.A2 >> 4;
                        m.WriteU8(c.S0 - 1, (byte)c.V0);
                        c.V0 = c.V1 << 1;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.T1 = 0x800E0000;
                        c.T1 = c.T1 + 32384;
                        m.WriteU8(c.S0, (byte)c.V0);
                        c.V1 = (uint)m.ReadU8(c.T1 + 6);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU8(c.S0, (byte)c.V0);
                        // A newline byte (10) moves y down by the line step at GP+1784 and returns
                        // x to the saved start; its sprite slot is filled but never linked.
                        c.V0 = 10;
                        if (c.S4 == c.V0)
                        {
                            c.V0 = m.ReadU32(c.GP + 1784);
                            c.S3 = m.ReadU32(c.SP + 24);
                            c.FP = c.FP + c.V0;
                        }
                        else
                        {
                            c.V0 = 127;
                            c.A0 = 0xFF0000;
                            // Glyph 127 only advances x by 4 and is also left unlinked.
                            if (c.A2 == c.V0)
                            {
                                c.S3 = c.S3 + 4;
                            }
                            else
                            {
                                // Links the sprite at the head of the ordering-table entry: its
                                // tag takes the entry's 24-bit next pointer while keeping its own
                                // top byte, and the entry's low 24 bits then point at the sprite.
                                c.A0 = c.A0 | 0xFFFF;
                                c.A1 = 0xFF000000;
                                c.V1 = m.ReadU32(c.S2);
                                c.V0 = m.ReadU32(c.S5);
                                c.V1 = c.V1 & c.A1;
                                c.V0 = c.V0 & c.A0;
                                c.V1 = c.V1 | c.V0;
                                m.WriteU32(c.S2, c.V1);
                                c.V0 = m.ReadU32(c.S5);
                                c.A0 = c.S2 & c.A0;
                                c.V0 = c.V0 & c.A1;
                                c.V0 = c.V0 | c.A0;
                                m.WriteU32(c.S5, c.V0);
                                // x advances by the glyph's width byte in the table at 0x800E7E50.
                                c.V0 = 0x800E0000;
                                c.V0 = c.V0 + 32304;
                                c.V0 = c.A2 + c.V0;
                                c.V0 = (uint)m.ReadU8(c.V0);
                                c.S3 = c.S3 + c.V0;
                            }
                        }

                        // Each character, including a folded pair, a newline or glyph 127, uses
                        // one 20-byte slot whether or not it was linked.
                        c.S4 = (uint)m.ReadU8(c.S1);
                        c.S1 = c.S1 + 1;
                        c.S2 = c.S2 + 20;
                        c.V0 = 0x800E0000;
                        c.V0 = c.V0 + 12504;
                        c.V0 = (uint)(c.S2 < c.V0 ? 1 : 0);
                        c.S0 = c.S0 + 20;
                        // Past 0x800E30D8, the end of both 2000-byte pools, func_8001F130 receives
                        // the number 1845 and execution stops in Bios.Break.
                        if (c.V0 == 0)
                        {
                            c.A0 = 0x800A0000;
                            c.A0 = c.A0 - 24008;
                            c.A1 = 0x800A0000;
                            c.A1 = c.A1 - 23892;
                            c.A2 = 0x800A0000;
                            c.A2 = c.A2 - 23944;
                            c.A3 = 1845;
                            c.RA = 0x8006CB78;
                            func_8001F130(c, m);
                            while (true)
                            {
                                Bios.Break(c, m);
                            }
                        }
                    } while (c.S4 != 0);
                }

                // The draw-mode primitive is linked last, so it sits at the entry's head ahead of
                // every sprite this call linked.
                c.A0 = 0xFF0000;
                c.A0 = c.A0 | 0xFFFF;
                c.V1 = m.ReadU32(c.S7);
                c.V0 = m.ReadU32(c.S5);
                c.A1 = 0xFF000000;
                // Stores the sprite cursor for the next call, even when the loop stopped early on
                // a full pool.
                m.WriteU32(c.GP + 3976, c.S2);
                c.V1 = c.V1 & c.A1;
                c.V0 = c.V0 & c.A0;
                c.V1 = c.V1 | c.V0;
                c.A0 = c.S7 & c.A0;
                m.WriteU32(c.S7, c.V1);
                c.V0 = m.ReadU32(c.S5);
                // Each call uses exactly one 8-byte draw-mode slot.
                c.S7 = c.S7 + 8;
                m.WriteU32(c.GP + 3984, c.S7);
                c.V0 = c.V0 & c.A1;
                c.V0 = c.V0 | c.A0;
                m.WriteU32(c.S5, c.V0);
                // The draw-mode cursor must stay below 0x800E81C0, two 400-byte pools past
                // 0x800E7EA0; otherwise func_8001F130 receives 1853 and execution halts.
                c.V0 = 0x800F0000;
                c.V0 = c.V0 - 32320;
                c.V0 = (uint)(c.S7 < c.V0 ? 1 : 0);
                c.A0 = 0x800A0000;
                if (c.V0 == 0)
                {
                    c.A0 = c.A0 - 24008;
                    c.A1 = 0x800A0000;
                    c.A1 = c.A1 - 23852;
                    c.A2 = 0x800A0000;
                    c.A2 = c.A2 - 23944;
                    c.A3 = 1853;
                    c.RA = 0x8006CC00;
                    func_8001F130(c, m);
                    while (true)
                    {
                        Bios.Break(c, m);
                    }
                }
            }

            // Both paths end here; the mode-1 path arrives as soon as func_8006CC3C returns.
            c.RA = m.ReadU32(c.SP + 84);
            c.FP = m.ReadU32(c.SP + 80);
            c.S7 = m.ReadU32(c.SP + 76);
            c.S6 = m.ReadU32(c.SP + 72);
            c.S5 = m.ReadU32(c.SP + 68);
            c.S4 = m.ReadU32(c.SP + 64);
            c.S3 = m.ReadU32(c.SP + 60);
            c.S2 = m.ReadU32(c.SP + 56);
            c.S1 = m.ReadU32(c.SP + 52);
            c.S0 = m.ReadU32(c.SP + 48);
            c.SP = c.SP + 88;
        }
    }
}
