/*
 * Draws a text string as a run of sprite glyphs. The fifth argument points to the string, the
 * first two give the starting x and y, and the third is a colour; a null string pointer aborts. A
 * texture-page primitive built from GetTPage is drawn first. One sprite buffer, whose address is
 * kept at GP+0xF84, is then refilled and drawn for each code that func_8006BA54 returns, until it
 * returns 0xFF. Codes in a fixed set use a second colour chosen by the global at GP+0x700, and all
 * other codes use the argument colour.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Runtime;
using RecompOne.Runtime.Diagnostics;
using static RecompOne.Runtime.Runtime.MipsRuntime;
using Bios = Recompiled.Bios;
using Gte = RecompOne.Runtime.Gte;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006BBBC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8006BBBC);
        c.SP = c.SP - 64;
        m.WriteU32(c.SP + 28, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 44, c.S5);
        c.S5 = c.A1;
        // The fifth argument sits at SP+80, just past this 64-byte frame. The same slot later
        // serves as the string cursor, and its address is handed to func_8006BA54.
        c.V0 = m.ReadU32(c.SP + 80);
        c.A0 = c.A2;
        m.WriteU32(c.SP + 60, c.RA);
        m.WriteU32(c.SP + 56, c.FP);
        m.WriteU32(c.SP + 52, c.S7);
        m.WriteU32(c.SP + 48, c.S6);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 32, c.S2);
        if (c.V0 != 0)
        {
            m.WriteU32(c.SP + 24, c.S0);
        }
        else
        {
            // A zero string pointer is fatal: func_8001F130 is called with three fixed addresses
            // and 0x519, and the loop after it never returns.
            m.WriteU32(c.SP + 24, c.S0);
            c.A0 = 0x800A0000;
            c.A0 = c.A0 - 0x5DC8;
            c.A1 = 0x800A0000;
            c.A1 = c.A1 - 0x5D9C;
            c.A2 = 0x800A0000;
            c.A2 = c.A2 - 0x5D88;
            c.A3 = 0x519;
            c.RA = 0x8006BC1C;
            func_8001F130(c, m);
            
            while (true) { Bios.Break(c, m); }
        }
        // Colour rule: a non-negative value gives all three components its low byte. A negative
        // value is negated and split into bytes; -0x102030 gives 0x10 (kept at SP+20), 0x20 in FP
        // and 0x30 in S7.
        if ((int)c.A0 >= 0)
        {
            m.WriteU32(c.SP + 16, c.S1);
        }
        else
        {
            m.WriteU32(c.SP + 16, c.S1);
            c.V0 = 0 - c.A0;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V1 = c.V1 & 0xFF;
            m.WriteU32(c.SP + 20, c.V1);
            c.V1 = (uint)((int)c.V0 >> 8);
            c.FP = c.V1 & 0xFF;
            c.S7 = c.V0 & 0xFF;
            goto L0;
        }
        c.S7 = c.A0;
        c.FP = c.S7;
        m.WriteU32(c.SP + 20, c.S7);
        L0:
        c.A2 = m.ReadU32(c.GP + 0x700);
        c.V0 = 1;
        if (c.A2 == c.V0)
        {
            if ((int)c.A0 >= 0)
            {
                c.S2 = c.A0;
                goto L1;
            }
            c.S2 = c.A0;
            c.V0 = 0 - c.A0;
        }
        else
        {
            if (c.A2 == 0)
            {
                c.S2 = 0x80;
                goto L1;
            }
            c.S2 = 0x80;
            if ((int)c.A2 >= 0)
            {
                c.S2 = c.A2;
                goto L1;
            }
            c.S2 = c.A2;
            c.V0 = 0 - c.A2;
        }
        c.V1 = (uint)((int)c.V0 >> 16);
        c.S4 = c.V1 & 0xFF;
        c.V1 = (uint)((int)c.V0 >> 8);
        c.S3 = c.V1 & 0xFF;
        c.S2 = c.V0 & 0xFF;
        goto L2;
        L1:
        c.S3 = c.S2;
        c.S4 = c.S2;
        L2:
        c.A0 = c.SP + 80;
        c.RA = 0x8006BCB8;
        func_8006BA54(c, m);
        // A nonzero GP+0xFA4 passes its value minus one as GetTPage's second argument and also
        // triggers SetSemiTrans on the sprite below; zero passes 0 and skips SetSemiTrans.
        c.A1 = m.ReadU32(c.GP + 0xFA4);
        if (c.A1 == 0)
        {
            c.S0 = c.V0;
        }
        else
        {
            c.S0 = c.V0;
            c.A0 = 0;
            // The record at 0x800F0000-0x79E0 feeds GetTPage from its halfwords at +4 and +6 and
            // GetClut from +16 and +18. Its byte at +6 is also added to every glyph's second
            // texture byte.
            c.V0 = 0x800F0000;
            c.V0 = c.V0 - 0x79E0;
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 4);
            c.A3 = (uint)(short)m.ReadU16(c.V0 + 6);
            c.A1 = c.A1 - 1;
            goto L3;
        }
        c.A0 = 0;
        c.V0 = 0x800F0000;
        c.V0 = c.V0 - 0x79E0;
        c.A2 = (uint)(short)m.ReadU16(c.V0 + 4);
        c.A3 = (uint)(short)m.ReadU16(c.V0 + 6);
        c.A1 = c.A0;
        L3:
        c.RA = 0x8006BD04;
        GetTPage(c, m);
        // This primitive is set up and drawn once, before any glyph, even when the very first code
        // ends the string.
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 0x4CC8;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.V0 & 0xFFFF;
        c.RA = 0x8006BD1C;
        SetDrawTPage(c, m);
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 0x4CC8;
        c.RA = 0x8006BD2C;
        DrawPrim(c, m);
        // The sprite address is stored before SetSprt and reread before every field write. The one
        // buffer serves every glyph.
        c.A0 = 0x800E0000;
        c.A0 = c.A0 + 0x1FD0;
        m.WriteU32(c.GP + 0xF84, c.A0);
        c.RA = 0x8006BD40;
        SetSprt(c, m);
        c.V0 = m.ReadU32(c.GP + 0xFA4);
        if (c.V0 == 0)
        {
            c.V1 = c.S0 & 0xFF;
        }
        else
        {
            c.V1 = c.S0 & 0xFF;
            c.A0 = m.ReadU32(c.GP + 0xF84);
            c.A1 = 1;
            c.RA = 0x8006BD5C;
            SetSemiTrans(c, m);
            c.V1 = c.S0 & 0xFF;
        }
        c.V0 = 0xFF;
        // If the first code is already 0xFF, no glyph is processed.
        if (c.V1 == c.V0)
        {
            c.V0 = 0x800F0000;
        }
        else
        {
            c.V0 = 0x800F0000;
            c.S6 = c.V0 - 0x79E0;
            c.V0 = 0x18;
            while (true)
            {
                c.A0 = m.ReadU32(c.GP + 0xF84);
                c.V1 = c.S0 & 0xFF;
                // Every glyph is 24 by 19 (0x18 by 0x13), the same cell size used to compute the
                // texture offsets below.
                m.WriteU16(c.A0 + 16, (ushort)c.V0);
                c.V0 = 0x13;
                m.WriteU16(c.A0 + 18, (ushort)c.V0);
                c.V0 = 0x4C;
                // Twelve code values take the second colour (S4, S3, S2). Any other code jumps to
                // L4 and takes the argument colour from SP+20, FP and S7.
                if (c.V1 == c.V0)            { c.V0 = 0x4E; } else {
                c.V0 = 0x4E;
                if (c.V1 == c.V0)            { c.V0 = 0x4F; } else {
                c.V0 = 0x4F;
                if (c.V1 == c.V0)            { c.V0 = 0x4D; } else {
                c.V0 = 0x4D;
                if (c.V1 == c.V0)            { c.V0 = 0x56; } else {
                c.V0 = 0x56;
                if (c.V1 == c.V0)            { c.V0 = 0x55; } else {
                c.V0 = 0x55;
                if (c.V1 == c.V0)            { c.V0 = 0x54; } else {
                c.V0 = 0x54;
                if (c.V1 == c.V0)            { c.V0 = 0x53; } else {
                c.V0 = 0x53;
                if (c.V1 == c.V0)            { c.V0 = 0x57; } else {
                c.V0 = 0x57;
                if (c.V1 == c.V0)            { c.V0 = 0x59; } else {
                c.V0 = 0x59;
                if (c.V1 == c.V0)            { c.V0 = 0x58; } else {
                c.V0 = 0x58;
                if (c.V1 == c.V0)            { c.V0 = 0x5A; } else {
                c.V0 = 0x5A;
                if (c.V1 != c.V0)            { goto L4; } }}}}}}}}}}}
                c.V0 = m.ReadU32(c.GP + 0xF84);
                m.WriteU8(c.V0 + 4, (byte)c.S4);
                c.V0 = m.ReadU32(c.GP + 0xF84);
                m.WriteU8(c.V0 + 5, (byte)c.S3);
                c.V0 = m.ReadU32(c.GP + 0xF84);
                m.WriteU8(c.V0 + 6, (byte)c.S2);
                goto L5;
                L4:
                c.T0 = (uint)m.ReadU8(c.SP + 20);
                m.WriteU8(c.A0 + 4, (byte)c.T0);
                c.V0 = m.ReadU32(c.GP + 0xF84);
                m.WriteU8(c.V0 + 5, (byte)c.FP);
                c.V0 = m.ReadU32(c.GP + 0xF84);
                m.WriteU8(c.V0 + 6, (byte)c.S7);
                L5:
                c.A0 = (uint)(short)m.ReadU16(c.S6 + 16);
                c.A1 = (uint)(short)m.ReadU16(c.S6 + 18);
                c.S0 = c.S0 & 0xFF;
                c.RA = 0x8006BE44;
                GetClut(c, m);
                // Multiplying by 0xCCCCCCCD and shifting the high word right by 3 divides the
                // 8-bit code by 10. The byte at +12 becomes (code mod 10) * 24 and the byte at +13
                // becomes (code / 10) * 19 plus the record byte; code 76 gives 144 and 133 plus
                // that byte.
                c.V1 = 0xCCCCCCCD;
                ulong a = (ulong)c.S0 * c.V1;
                c.LO = (uint)a;
                c.HI = (uint)(a >> 32);
                c.A1 = m.ReadU32(c.GP + 0xF84);
                m.WriteU16(c.A1 + 14, (ushort)c.V0);
                // S1 is the current x and S5 the current y.
                m.WriteU16(c.A1 + 8, (ushort)c.S1);
                m.WriteU16(c.A1 + 10, (ushort)c.S5);
                c.T0 = c.HI;
                c.A0 = c.T0 >> 3;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 1;
                c.V0 = c.S0 - c.V0;
                c.V0 = c.V0 & 0xFF;
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 3;
                c.A0 = c.A0 & 0xFF;
                c.V0 = c.A0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 2;
                m.WriteU8(c.A1 + 12, (byte)c.V1);
                c.V1 = m.ReadU32(c.GP + 0xF84);
                c.V0 = c.V0 - c.A0;
                m.WriteU8(c.V1 + 13, (byte)c.V0);
                c.A0 = m.ReadU32(c.GP + 0xF84);
                c.V1 = (uint)m.ReadU8(c.S6 + 6);
                c.V0 = (uint)m.ReadU8(c.A0 + 13);
                c.V0 = c.V0 + c.V1;
                m.WriteU8(c.A0 + 13, (byte)c.V0);
                // A 0x0A byte just before the cursor starts a new line without drawing. x goes
                // back to the start value saved at SP+16, and y grows by GP+0x6FC.
                c.V0 = m.ReadU32(c.SP + 80);
                c.V1 = (uint)m.ReadU8(c.V0 - 1);
                c.V0 = 0xA;
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x7F;
                }
                else
                {
                    c.V0 = 0x7F;
                    c.V0 = m.ReadU32(c.GP + 0x6FC);
                    c.S1 = m.ReadU32(c.SP + 16);
                    c.S5 = c.S5 + c.V0;
                    goto L6;
                }
                // Code 0x7F is not drawn and moves x by 12. Any other code is drawn and moves x by
                // its entry in the byte table at 0x800E2028.
                if (c.S0 != c.V0)
                {
                    c.A0 = m.ReadU32(c.GP + 0xF84);
                    c.RA = 0x8006BF00;
                    DrawPrim(c, m);
                    c.V0 = 0x800E0000;
                    c.V0 = c.V0 + 0x2028;
                    c.V0 = c.S0 + c.V0;
                    c.V0 = (uint)m.ReadU8(c.V0);
                    c.S1 = c.S1 + c.V0;
                }
                else
                {
                    c.S1 = c.S1 + 0xC;
                }
                L6:
                c.A0 = c.SP + 80;
                c.RA = 0x8006BF24;
                func_8006BA54(c, m);
                c.S0 = c.V0;
                c.V1 = c.S0 & 0xFF;
                c.V0 = 0xFF;
                if (c.V1 == c.V0) { break; } c.V0 = 0x18;
            }
            c.V0 = 0x18;
        }
        c.RA = m.ReadU32(c.SP + 60);
        c.FP = m.ReadU32(c.SP + 56);
        c.S7 = m.ReadU32(c.SP + 52);
        c.S6 = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 64;
        return;
    }
}
