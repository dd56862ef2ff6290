/*
 * Renders a zero-terminated byte string as a run of 16×11 textured sprites through the PlayStation
 * GPU library, with special byte pairs, tabs and newlines handled inline. Arguments arrive in A0
 * (x), A1 (y), A2 (colour) and A3 (mode), plus a fifth stack word holding the string pointer; a
 * mode of 1 hands the whole job to func_8006BBBC. Otherwise one texture-page primitive is drawn
 * first. A single sprite buffer in the stack frame is then refilled and drawn for each glyph, with
 * the pen x in S3 and y in S6 advancing as it goes. Glyph codes come from func_8006BBA4 or from
 * inline rules, and a width table gives each glyph's advance.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using RecompOne;
using RecompOne.Runtime;
using System.Runtime.Loader;
using RecompOne.Runtime.Loading;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Modding;
using RecompOne.Runtime.Modding.Ren;
using RecompOne.Runtime.Config;
using RecompOne.Runtime.Stack;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Diagnostics.Symbols;
using RecompOne.Runtime.Platform;
using RecompOne.Runtime.Trampolines;
using static RecompOne.Runtime.Trampolines.Trampoline;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Draws a byte string.
        /// </summary>
        /// <param name="c">The CPU context.</param>
        /// <param name="m">The memory interface.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8006C268(CpuContext c, IMemory m) {
            CallRing.Enter(0x8006C268);
            // Reserves a 0x70-byte frame, so the caller's fifth argument (the string pointer) sits
            // at SP+0x80. SP+0x38 through 0x44 hold the saved start x and the three base colour
            // bytes used by the glyph loop.
            c.SP -= (uint)0x70;
            m.WriteU32(c.SP + (uint)0x54, (uint)c.S3);
            // S3 and S6 carry the pen x and y for the rest of the function.
            c.S3 = (uint)c.A0;
            m.WriteU32(c.SP + (uint)0x60, (uint)c.S6);
            c.S6 = (uint)c.A1;
            c.T0 = (uint)c.A2;
            // Only the low byte of the mode argument is compared against 1.
            c.A3 = (uint)((uint)c.A3 & (uint)0xFF);
            m.WriteU32(c.SP + (uint)0x50, (uint)c.S2);
            c.S2 = m.ReadU32(c.SP + 0x80);
            c.V0 = 1U;
            m.WriteU32(c.SP + (uint)0x6C, (uint)c.RA);
            m.WriteU32(c.SP + (uint)0x68, (uint)c.FP);
            m.WriteU32(c.SP + (uint)0x64, (uint)c.S7);
            m.WriteU32(c.SP + (uint)0x5C, (uint)c.S5);
            m.WriteU32(c.SP + (uint)0x58, (uint)c.S4);
            m.WriteU32(c.SP + (uint)0x4C, (uint)c.S1);
            m.WriteU32(c.SP + (uint)0x48, (uint)c.S0);
            // The x is stored at SP+0x38 on both paths; in the glyph loop it is the left margin
            // that a newline returns to.
            if (c.A3 != c.V0) {
                m.WriteU32(c.SP + (uint)0x38, (uint)c.S3);
                goto L_8006C2D4;
            }
            m.WriteU32(c.SP + (uint)0x38, (uint)c.S3);
            // For mode 1 the string pointer goes into the outgoing fifth-argument slot and A0–A2
            // pass through unchanged, so func_8006BBBC receives the same five arguments; nothing
            // else here runs on that path.
            m.WriteU32(c.SP + (uint)0x10, (uint)c.S2);
            c.A3 = (uint)c.V0;
            c.RA = 0x8006C2C0;
            func_8006BBBC(c, m);
            goto L_8006C830;
L_8006C2D4:
            if ((int)c.T0 < 0) {
                c.T1 = (uint)c.T0;
                c.V0 = (uint)0U - c.T0;
                c.V1 = (uint)((int)c.V0 >> (int)(ushort)16);
                c.V1 = (uint)(c.V1 & (uint)0xFF);
                m.WriteU32(c.SP + (uint)0x3C, (uint)c.V1);
                c.V1 = (uint)((int)c.V0 >> (int)(ushort)8);
                c.V1 = (uint)(c.V1 & (uint)0xFF);
                c.V0 = (uint)(c.V0 & (uint)0xFF);
                m.WriteU32(c.SP + (uint)0x40, (uint)c.V1);
                m.WriteU32(c.SP + (uint)0x44, (uint)c.V0);
            } else {
                c.T1 = (uint)c.T0;
                m.WriteU32(c.SP + (uint)0x44, (uint)c.T0);
                m.WriteU32(c.SP + (uint)0x40, (uint)c.T1);
                m.WriteU32(c.SP + (uint)0x3C, (uint)c.T1);
            }
            // The word at GP+0x700 selects the highlight colour used for glyph codes 0x28–0x33,
            // kept in FP, S7 and S5. A value of 1 reuses the caller's colour and 0 gives level
            // 128. Any other value is decoded like the colour argument: negative means packed,
            // otherwise a single level.
            c.A2 = m.ReadU32(c.GP + (uint)0x700);
            c.V0 = 1U;
            if (c.A2 == c.V0) {
                if ((int)c.T0 >= 0) {
                    c.S5 = (uint)c.T0;
                    goto L_SameShade;
                }
                c.S5 = (uint)c.T0;
                c.V0 = (uint)0U - c.T0;
            } else {
                if (c.A2 == 0U) {
                    c.S5 = 128U;
                    goto L_SameShade;
                }
                c.S5 = 128U;
                if ((int)c.A2 >= 0) {
                    c.S5 = (uint)c.A2;
                    goto L_SameShade;
                }
                c.S5 = (uint)c.A2;
                c.V0 = (uint)0U - c.A2;
            }
            // Packed case: the same byte split as above, into FP (bits 16–23), S7 (bits 8–15) and
            // S5 (bits 0–7).
            c.V1 = (uint)((int)c.V0 >> (int)(ushort)16);
            c.FP = (uint)(c.V1 & (uint)0xFF);
            c.V1 = (uint)((int)c.V0 >> (int)(ushort)8);
            c.S7 = (uint)(c.V1 & (uint)0xFF);
            c.S5 = (uint)(c.V0 & (uint)0xFF);
            goto L_8006C34C;
L_SameShade:
            c.S7 = (uint)c.S5;
            c.FP = (uint)c.S5;
L_8006C34C:
            if (c.S2 != 0U) {
                c.A0 = 0x800A0000;
            } else {
                c.A0 = 0x800A0000;
                c.A0 = (uint)c.A0 - (uint)0x5DC8;
                c.A1 = 0x800A0000;
                c.A1 = (uint)c.A1 - (uint)0x5D9C;
                c.A2 = 0x800A0000;
                c.A2 = (uint)c.A2 - (uint)0x5D88;
                c.A3 = 0x624U;
                c.RA = 0x8006C37C;
                func_8001F130(c, m);
                while (true) {
                    Bios.Break(c, m);
                }
            }
            // The first byte is read before anything is drawn and the pointer is advanced past it,
            // so from here S2 points at the byte after the one in S4.
            c.S4 = (uint)m.ReadU8(c.S2);
            // GP+0xFA4 acts as both a flag and a blend setting. Zero gives blend rate 0 and opaque
            // sprites. A nonzero value n gives blend rate n-1 and semi-transparent sprites via
            // SetSemiTrans below.
            c.A1 = m.ReadU32(c.GP + (uint)0xFA4);
            if (c.A1 == 0U) {
                c.S2 = (uint)(c.S2 + 1U);
                c.A0 = 0U;
                c.V0 = 0x800E0000;
                c.V0 = (uint)c.V0 + (uint)0x7E80;
                // Texture page coordinates are the signed halfwords at offsets 4 and 6 of the
                // block at 0x800E7E80, which also supplies the CLUT position and the glyph row
                // base used in the loop.
                c.A2 = (uint)(short)m.ReadU16(c.V0 + (uint)4U);
                c.A3 = (uint)(short)m.ReadU16(c.V0 + (uint)6U);
                c.A1 = (uint)c.A0;
            } else {
                c.S2 = (uint)(c.S2 + 1U);
                c.A0 = 0U;
                c.V0 = 0x800E0000;
                c.V0 = (uint)c.V0 + (uint)0x7E80;
                c.A2 = (uint)(short)m.ReadU16(c.V0 + (uint)4U);
                c.A3 = (uint)(short)m.ReadU16(c.V0 + (uint)6U);
                c.A1 = (uint)(c.A1 - 1U);
            }
            c.RA = 0x8006C3D8;
            GetTPage(c, m);
            // The texture-page primitive occupies SP+0x18..0x1F and is drawn at once, before any
            // sprite, so the page is set once for the whole string; both of its flag arguments are
            // 0.
            c.A0 = c.SP + (uint)0x18;
            c.A1 = 0U;
            c.A2 = (uint)c.A1;
            c.A3 = (uint)((uint)c.V0 & (uint)0xFFFF);
            c.RA = 0x8006C3EC;
            SetDrawTPage(c, m);
            c.A0 = c.SP + (uint)0x18;
            c.RA = 0x8006C3F4;
            DrawPrim(c, m);
            // S0 points at the sprite primitive at SP+0x20; this one buffer is rewritten and
            // passed to DrawPrim for each glyph.
            c.S0 = c.SP + (uint)0x20;
            c.A0 = (uint)c.S0;
            c.RA = 0x8006C400;
            SetSprt(c, m);
            c.V0 = m.ReadU32(c.GP + (uint)0xFA4);
            if (c.V0 == 0U) {
                c.A0 = (uint)c.S0;
            } else {
                c.A0 = (uint)c.S0;
                c.A1 = 1U;
                c.RA = 0x8006C418;
                SetSemiTrans(c, m);
            }
            // An empty string draws nothing beyond the texture-page primitive.
            if (c.S4 != 0U) {
                while (true) {
                    // Each pass rewrites size (16×11), base colour from SP+0x3C/0x40/0x44, CLUT
                    // and position. Restoring the base colour here undoes any highlight applied to
                    // the previous glyph.
                    c.V0 = (uint)(0U | (uint)0x10);
                    m.WriteU16(c.S0 + (uint)0x10, (ushort)c.V0);
                    c.V0 = (uint)(0U | (uint)0xB);
                    m.WriteU16(c.S0 + (uint)0x12, (ushort)c.V0);
                    c.T1 = (uint)m.ReadU8(c.SP + (uint)0x3C);
                    m.WriteU8(c.S0 + (uint)4U, (byte)c.T1);
                    c.T1 = (uint)m.ReadU8(c.SP + (uint)0x40);
                    m.WriteU8(c.S0 + (uint)5U, (byte)c.T1);
                    c.T1 = (uint)m.ReadU8(c.SP + (uint)0x44);
                    m.WriteU8(c.S0 + (uint)6U, (byte)c.T1);
                    c.T1 = 0x800E0000;
                    c.T1 = (uint)c.T1 + (uint)0x7E80;
                    c.A0 = (uint)(short)m.ReadU16(c.T1 + (uint)0x10);
                    c.A1 = (uint)(short)m.ReadU16(c.T1 + (uint)0x12);
                    c.RA = 0x8006C46C;
                    GetClut(c, m);
                    c.V1 = (uint)(c.S4 & (uint)0xFF);
                    m.WriteU16(c.S0 + (uint)0xE, (ushort)c.V0);
                    c.V0 = (uint)(0U | (uint)0xA);
                    m.WriteU16(c.S0 + (uint)8U, (ushort)c.S3);
                    // Byte 0x0A is a newline and gets no glyph lookup. V1 becomes 0x0A, so the UV
                    // math below is computed but unused, and the newline branch near the end moves
                    // the pen.
                    if (c.V1 == c.V0) {
                        m.WriteU16(c.S0 + (uint)0xA, (ushort)c.S6);
                    } else {
                        m.WriteU16(c.S0 + (uint)0xA, (ushort)c.S6);
                        c.V0 = (uint)(0U | (uint)0x4C);
                        // Byte 0x4C followed by 0x31 or 0x32 maps straight to glyph 0x30 or 0x31,
                        // consuming the second byte. If no matching byte follows, the single byte
                        // continues to the checks below.
                        if (c.V1 != c.V0) {
                            c.V0 = (uint)(0U | (uint)0x52);
                        } else {
                            c.V0 = (uint)(0U | (uint)0x52);
                            c.V0 = (uint)m.ReadU8(c.S2);
                            c.T1 = (uint)(0U | (uint)0x31);
                            if (c.V0 == c.T1) {
                                c.T1 = (uint)(0U | (uint)0x32);
                                c.V1 = (uint)(0U | (uint)0x30);
                                c.S2 = (uint)(c.S2 + 1U);
                                goto L_8006C564;
                            }
                            c.T1 = (uint)(0U | (uint)0x32);
                            if (c.V0 == c.T1) {
                                c.V0 = (uint)(0U | (uint)0x52);
                                c.V1 = (uint)(0U | (uint)0x31);
                                c.S2 = (uint)(c.S2 + 1U);
                                goto L_8006C564;
                            }
                            c.V0 = (uint)(0U | (uint)0x52);
                        }
                        c.A0 = (uint)(c.S4 & (uint)0xFF);
                        // Byte 0x52 followed by 0x31 or 0x32 maps to glyph 0x32 or 0x33, consuming
                        // the second byte; a 0x4C never matches here and goes on to the tab test.
                        if (c.S4 == c.V0) {
                            c.V0 = (uint)m.ReadU8(c.S2);
                            c.T1 = (uint)(0U | (uint)0x31);
                            if (c.V0 == c.T1) {
                                c.T1 = (uint)(0U | (uint)0x32);
                                c.V1 = (uint)(0U | (uint)0x32);
                                c.S2 = (uint)(c.S2 + 1U);
                                goto L_8006C564;
                            }
                            c.T1 = (uint)(0U | (uint)0x32);
                            if (c.V0 == c.T1) {
                                c.V1 = (uint)(0U | (uint)0x33);
                                c.S2 = (uint)(c.S2 + 1U);
                                goto L_8006C564;
                            }
                        }
                        // Byte 0x09 is a tab: the pen x moves to the next multiple of 16, and
                        // glyph 0x7F then adds 4 more. Example: 37 + 16 - 5 = 48, then 52; a pen
                        // already at 32 goes to 48, then 52.
                        c.V0 = (uint)(0U | (uint)0x9);
                        c.V1 = (uint)(c.S3 + (uint)0x10);
                        if (c.A0 == c.V0) {
                            c.V0 = (uint)(c.S3 & (uint)0xF);
                            c.S3 = (uint)c.V1 - c.V0;
                            c.V1 = (uint)(0U | (uint)0x7F);
                            goto L_8006C564;
                        }
                        // Any other byte is passed in A0 to func_8006BBA4, and its V0 result
                        // becomes the glyph code.
                        c.RA = 0x8006C51C;
                        func_8006BBA4(c, m);
                    }
                    c.V1 = (uint)c.V0;
L_8006C564:
                    c.A0 = (uint)(c.V1 & (uint)0xFF);
                    c.V0 = (uint)(0U | (uint)0x28);
                    if (c.A0 == c.V0) {
                        c.V0 = (uint)(0U | (uint)0x2A);
                    } else {
                        c.V0 = (uint)(0U | (uint)0x2A);
                        if (c.A0 == c.V0) {
                            c.V0 = (uint)(0U | (uint)0x2B);
                        } else {
                            c.V0 = (uint)(0U | (uint)0x2B);
                            if (c.A0 == c.V0) {
                                c.V0 = (uint)(0U | (uint)0x29);
                            } else {
                                c.V0 = (uint)(0U | (uint)0x29);
                                if (c.A0 == c.V0) {
                                    c.V0 = (uint)(0U | (uint)0x2F);
                                } else {
                                    c.V0 = (uint)(0U | (uint)0x2F);
                                    if (c.A0 == c.V0) {
                                        c.V0 = (uint)(0U | (uint)0x2E);
                                    } else {
                                        c.V0 = (uint)(0U | (uint)0x2E);
                                        if (c.A0 == c.V0) {
                                            c.V0 = (uint)(0U | (uint)0x2C);
                                        } else {
                                            c.V0 = (uint)(0U | (uint)0x2C);
                                            if (c.A0 == c.V0) {
                                                c.V0 = (uint)(0U | (uint)0x2D);
                                            } else {
                                                c.V0 = (uint)(0U | (uint)0x2D);
                                                if (c.A0 == c.V0) {
                                                    c.V0 = (uint)(0U | (uint)0x30);
                                                } else {
                                                    c.V0 = (uint)(0U | (uint)0x30);
                                                    if (c.A0 == c.V0) {
                                                        c.T1 = (uint)(0U | (uint)0x32);
                                                    } else {
                                                        c.T1 = (uint)(0U | (uint)0x32);
                                                        if (c.A0 == c.T1) {
                                                            c.T1 = (uint)(0U | (uint)0x31);
                                                        } else {
                                                            c.T1 = (uint)(0U | (uint)0x31);
                                                            if (c.A0 == c.T1) {
                                                                c.V0 = (uint)(0U | (uint)0x33);
                                                            } else {
                                                                c.V0 = (uint)(0U | (uint)0x33);
                                                                if (c.A0 != c.V0) {
                                                                    c.V0 = (uint)(c.V1 & (uint)0xF);
                                                                    goto L_8006C658;
                                                                }
                                                                c.V0 = (uint)(c.V1 & (uint)0xF);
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
                    // The highlight colour overrides bytes 4–6 for this glyph only, since the next
                    // pass restores the base colour.
                    m.WriteU8(c.S0 + (uint)4U, (byte)c.FP);
                    m.WriteU8(c.S0 + (uint)5U, (byte)c.S7);
                    m.WriteU8(c.S0 + (uint)6U, (byte)c.S5);
                    c.V0 = (uint)(c.V1 & (uint)0xF);
L_8006C658:
                    c.V0 = (uint)(c.V0 << 4);
                    c.S1 = (uint)(c.V1 & (uint)0xFF);
                    c.V1 = (uint)(c.S1 >> 4);
                    m.WriteU8(c.S0 + (uint)0xC, (byte)c.V0);
                    c.V0 = (uint)(c.V1 << 1);
                    c.V0 = (uint)(c.V0 + c.V1);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.T1 = 0x800E0000;
                    c.T1 = (uint)c.T1 + (uint)0x7E80;
                    m.WriteU8(c.S0 + (uint)0xD, (byte)c.V0);
                    c.V1 = (uint)m.ReadU8(c.T1 + (uint)6U);
                    c.V0 = (uint)(c.V0 + c.V1);
                    m.WriteU8(c.S0 + (uint)0xD, (byte)c.V0);
                    c.V0 = (uint)(0U | (uint)0xA);
                    // Newline: the pen y grows by the word at GP+0x6F8 and x returns to the start
                    // x saved at SP+0x38; nothing is drawn.
                    if (c.S4 == c.V0) {
                        c.V0 = (uint)(0U | (uint)0x7F);
                        c.V0 = m.ReadU32(c.GP + (uint)0x6F8);
                        c.S3 = m.ReadU32(c.SP + (uint)0x38);
                        c.S6 = (uint)(c.S6 + c.V0);
                    } else {
                        c.V0 = (uint)(0U | (uint)0x7F);
                        // Glyph 0x7F is not drawn and advances the pen by 4. Every other code is
                        // drawn and advances by its byte in the width table at 0x800E7E30, indexed
                        // by code.
                        if (c.S1 != c.V0) {
                            c.A0 = (uint)(c.S0);
                            c.RA = 0x8006C600;
                            DrawPrim(c, m);
                            c.V0 = 0x800E0000;
                            c.V0 = (uint)c.V0 + (uint)0x7E30;
                            c.V0 = (uint)(c.S1 + c.V0);
                            c.V0 = m.ReadU8(c.V0);
                            c.S3 = (uint)(c.S3 + c.V0);
                        } else {
                            c.S3 = (uint)(c.S3 + 4U);
                        }
                    }
                    // The loop stops at a zero byte; otherwise the pointer moves past the byte
                    // just read.
                    c.S4 = (uint)m.ReadU8(c.S2);
                    if (c.S4 == 0U) {
                        break;
                    }
                    c.S2 = (uint)(c.S2 + 1U);
                }
                c.S2 = (uint)(c.S2 + 1U);
            }
L_8006C830:
            c.RA = m.ReadU32(c.SP + (uint)0x6C);
            c.FP = m.ReadU32(c.SP + (uint)0x68);
            c.S7 = m.ReadU32(c.SP + (uint)0x64);
            c.S6 = m.ReadU32(c.SP + (uint)0x60);
            c.S5 = m.ReadU32(c.SP + (uint)0x5C);
            c.S4 = m.ReadU32(c.SP + (uint)0x58);
            c.S3 = m.ReadU32(c.SP + (uint)0x54);
            c.S2 = m.ReadU32(c.SP + (uint)0x50);
            c.S1 = m.ReadU32(c.SP + (uint)0x4C);
            c.S0 = m.ReadU32(c.SP + (uint)0x48);
            c.SP += (uint)0x70;
            return;
        }
    }
}
