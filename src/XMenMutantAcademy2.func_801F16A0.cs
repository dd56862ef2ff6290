/*
 * Draws three rows through func_8006C268. Each row is a label call with a0 and a word from the
 * table at 0x8009DFB8, then a number call with a0+120 and a digit word built on the stack; a1
 * starts at the caller's a1 and grows by 13 per row. The values at 0x801F5528, 0x801F552C and
 * 0x801F5530 may first be refreshed from the record chosen by 0x800AAFE8 and tables at 0x800D6EE8
 * and 0x800D6EF8; otherwise the stored values are drawn again. Nothing is drawn when the word at
 * 0x800AA5E4 is non-zero or the word at 0x801F4EC4 is zero.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

#pragma warning disable IDE0060, CS0169

namespace Recompiled
{
    /// <summary>
    /// Draws three labels with their values: a counter capped at 99 and two values capped at 999.
    /// </summary>
    public static unsafe partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801F16A0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801F16A0U);
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0x5A1C);
            c.SP = c.SP - 64;
            m.WriteU32(c.SP + 56, c.S6);
            // a0 and a1 are kept in s6 and s0 across the calls; s0 is advanced by 13 before each
            // later row.
            c.S6 = c.A0;
            m.WriteU32(c.SP + 32, c.S0);
            c.S0 = c.A1;
            m.WriteU32(c.SP + 60, c.RA);
            m.WriteU32(c.SP + 52, c.S5);
            m.WriteU32(c.SP + 48, c.S4);
            m.WriteU32(c.SP + 44, c.S3);
            m.WriteU32(c.SP + 40, c.S2);
            // s1 is saved on both paths so the shared exit can restore it.
            if (c.V0 != 0)
            {
                m.WriteU32(c.SP + 36, c.S1);
                goto loaded_practice_hud_mgr_exit;
            }
            m.WriteU32(c.SP + 36, c.S1);
            c.V0 = 0x801F0000;
            c.V0 = m.ReadU32(c.V0 + 0x4EC4);
            if (c.V0 == 0)
            {
                c.A0 = 0x800B0000;
            }
            else
            {
                c.A0 = 0x800B0000;
                c.V0 = 0x800B0000;
                // Selects the record at 0x800AD330 + 1620 * index, the index coming from
                // 0x800AAFE8; a1 keeps the index for the table lookups below.
                c.A1 = m.ReadU32(c.V0 - 0x5018);
                c.A0 = c.A0 - 0x2CD0;
                c.V0 = c.A1 << 3;
                c.V0 = c.V0 - c.A1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A0;
                // A positive signed halfword at +0x53A becomes the counter at 0x801F5528 directly.
                // Otherwise the counter is set to 1 when +0x41C is 8, or when +0x406 is 6 and the
                // halfword at 0x800AAC2C is non-zero, and that halfword is then cleared. With none
                // of these, no value is refreshed and the stored ones are drawn.
                c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x53A);
                if ((int)c.V1 > 0)
                {
                    c.V0 = 0x801F0000;
                    m.WriteU32(c.V0 + 0x5528, c.V1);
                    goto loaded_practice_hud_mgr_8001a64;
                }
                c.V0 = 0x801F0000;
                c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x41C);
                c.V0 = 8;
                if (c.V1 == c.V0)
                {
                    c.V0 = 6;
                }
                else
                {
                    c.V0 = 6;
                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x406);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.S6;
                        goto loaded_practice_hud_mgr_8001a58;
                    }
                    c.A0 = c.S6;
                    c.V0 = 0x800B0000;
                    c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x53D4);
                    if (c.V0 == 0)
                    {
                        goto loaded_practice_hud_mgr_8001a58;
                    }
                }
                c.V1 = 0x801F0000;
                c.V0 = 1;
                m.WriteU32(c.V1 + 0x5528, c.V0);
                c.V0 = 0x800B0000;
                m.WriteU16(c.V0 - 0x53D4, (ushort)0);
            loaded_practice_hud_mgr_8001a64:
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 0x6EF8;
                c.V1 = c.A1 - 1;
                c.V1 = c.V1 << 2;
                c.V0 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V0);
                c.A0 = 0x801F0000;
                c.V0 = c.V0 + 0x80;
                c.V0 = c.V0 >> 8;
                m.WriteU32(c.A0 + 0x552C, c.V0);
                // The same rounding applied to entry index-1 of the table at 0x800D6EE8 gives the
                // value at 0x801F5530; v1 still holds (index-1)*4 from above.
                c.V0 = 0x800D0000;
                c.V0 = c.V0 + 0x6EE8;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                c.V1 = 0x801F0000;
                c.V0 = c.V0 + 0x80;
                c.V0 = c.V0 >> 8;
                m.WriteU32(c.V1 + 0x5530, c.V0);
                c.A0 = c.S6;
            loaded_practice_hud_mgr_8001a58:
                c.A1 = c.S0;
                // Every func_8006C268 call here gets a2 = 0xFFEB8800 and a3 = 1, with a fifth
                // argument in the stack slot at sp+16. That argument is a label word from
                // 0x8009DFB8 + 0xC4, +0xC8 or +0xCC, or else the address sp+24 of the digit word.
                c.A2 = 0xFFEB0000;
                c.A2 = c.A2 | 0x8800;
                c.V0 = 0x800A0000;
                c.S4 = c.V0 - 0x2048;
                c.V0 = m.ReadU32(c.S4 + 0xC4);
                c.A3 = 1;
                m.WriteU32(c.SP + 16, c.V0);
                c.RA = 0x801F17E8;
                func_8006C268(c, m);
                c.V1 = 0x801F0000;
                c.V0 = m.ReadU32(c.V1 + 0x5528);
                // Clamps the counter at 99 and writes the clamp back, so two digits always
                // suffice.
                c.V0 = (uint)((int)c.V0 < 0x64 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.S3 = 0x66660000;
                    goto loaded_practice_hud_mgr_8001ab0;
                }
                c.S3 = 0x66660000;
                c.V0 = 0x63;
                m.WriteU32(c.V1 + 0x5528, c.V0);
            loaded_practice_hud_mgr_8001ab0:
                c.V1 = m.ReadU32(c.V1 + 0x5528);
                c.S3 = c.S3 | 0x6667;
                // Divides by 10 without a divide: the high word of v * 0x66666667, shifted right
                // 2, minus the sign bit, is the truncated quotient. For 42 this gives 4, and 42 -
                // 4*10 leaves the ones digit 2.
                long practice_hud_mul = (long)(int)c.V1 * (long)(int)c.S3;
                c.LO = (uint)practice_hud_mul;
                c.HI = (uint)(practice_hud_mul >> 32);
                // The number is drawn 120 past the label's a0, with the same a1.
                c.S1 = c.S6 + 0x78;
                c.A0 = c.S1;
                c.A1 = c.S0;
                c.A2 = 0xFFEB0000;
                c.A2 = c.A2 | 0x8800;
                c.A3 = 1;
                c.S5 = 0x51EB0000;
                c.S2 = c.SP + 24;
                c.V0 = (uint)((int)c.V1 >> 31);
                c.T2 = c.HI;
                c.T0 = (uint)((int)c.T2 >> 2);
                c.T0 = c.T0 - c.V0;
                c.V0 = c.T0 << 2;
                c.V0 = c.V0 + c.T0;
                c.V0 = c.V0 << ((int)c.A3 & 31);
                c.V1 = c.V1 - c.V0;
                // Packs the digits as ('0'+ones) << 8 plus '0'+tens, leaving the upper bytes zero;
                // 42 gives 0x3234, and 7 gives 0x3730, so a leading zero is kept.
                c.V1 = c.V1 + 0x30;
                c.V1 = c.V1 << 8;
                c.V1 = c.V1 + 0x30;
                c.V1 = c.V1 + c.T0;
                m.WriteU32(c.SP + 24, c.V1);
                m.WriteU32(c.SP + 16, c.S2);
                c.RA = 0x801F1870;
                func_8006C268(c, m);
                c.S0 = c.S0 + 0xD;
                c.A0 = c.S6;
                c.A1 = c.S0;
                c.A2 = 0xFFEB0000;
                c.A2 = c.A2 | 0x8800;
                c.V0 = m.ReadU32(c.S4 + 0xC8);
                c.A3 = 1;
                m.WriteU32(c.SP + 16, c.V0);
                c.RA = 0x801F1894;
                func_8006C268(c, m);
                c.V0 = 0x801F0000;
                c.T0 = m.ReadU32(c.V0 + 0x552C);
                // Clamps the second value at 999 in memory, then takes hundreds with the same
                // trick using 0x51EB851F and a shift of 5, a division by 100; 375 gives 3.
                if ((int)c.T0 >= 0x3E8)
                {
                    c.T0 = 0x3E7;
                    m.WriteU32(c.V0 + 0x552C, c.T0);
                }
                c.S5 = c.S5 | 0x851F;
                long practice_hud_mul145d84 = (long)(int)c.T0 * (long)(int)c.S5;
                c.LO = (uint)practice_hud_mul145d84;
                c.HI = (uint)(practice_hud_mul145d84 >> 32);
                c.V0 = (uint)((int)c.T0 >> 31);
                c.T2 = c.HI;
                c.V1 = (uint)((int)c.T2 >> 5);
                c.T1 = c.V1 - c.V0;
                // 100 * hundreds is built as ((h*2+h)*8+h)*4 and subtracted, leaving the remainder
                // 75 for 375, which the divide-by-10 trick then splits into tens and ones.
                c.V0 = c.T1 << 1;
                c.V0 = c.V0 + c.T1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.T1;
                c.V0 = c.V0 << 2;
                c.T0 = c.T0 - c.V0;
                long practice_hud_mul14c20c = (long)(int)c.T0 * (long)(int)c.S3;
                c.LO = (uint)practice_hud_mul14c20c;
                c.HI = (uint)(practice_hud_mul14c20c >> 32);
                c.A0 = c.S1;
                c.A1 = c.S0;
                c.A2 = 0xFFEB0000;
                c.A2 = c.A2 | 0x8800;
                c.A3 = 1;
                c.V0 = (uint)((int)c.T0 >> 31);
                c.T2 = c.HI;
                c.V1 = (uint)((int)c.T2 >> 2);
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << ((int)c.A3 & 31);
                c.V0 = c.T0 - c.V0;
                // Packs ones in bits 16-23, tens in bits 8-15 and hundreds in bits 0-7, each plus
                // '0'; 375 gives 0x353733, and 7 gives 0x373030.
                c.V0 = c.V0 + 0x30;
                c.V0 = c.V0 << 16;
                c.V1 = c.V1 + 0x30;
                c.V1 = c.V1 << 8;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 + 0x30;
                c.V0 = c.V0 + c.T1;
                m.WriteU32(c.SP + 24, c.V0);
                m.WriteU32(c.SP + 16, c.S2);
                c.RA = 0x801F192C;
                func_8006C268(c, m);
                c.S0 = c.S0 + 0xD;
                c.A0 = c.S6;
                c.A1 = c.S0;
                c.A2 = 0xFFEB0000;
                c.A2 = c.A2 | 0x8800;
                c.V0 = m.ReadU32(c.S4 + 0xCC);
                c.A3 = 1;
                m.WriteU32(c.SP + 16, c.V0);
                c.RA = 0x801F1950;
                func_8006C268(c, m);
                c.V1 = 0x801F0000;
                c.V0 = m.ReadU32(c.V1 + 0x5530);
                // The third value gets the same clamp to 999, split and packing as the second, one
                // row lower.
                c.V0 = (uint)((int)c.V0 < 0x3E8 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = 0x3E7;
                    goto loaded_practice_hud_mgr_end;
                }
                c.V0 = 0x3E7;
                m.WriteU32(c.V1 + 0x5530, c.V0);
            loaded_practice_hud_mgr_end:
                c.T0 = m.ReadU32(c.V1 + 0x5530);
                long practice_hud_mul145700 = (long)(int)c.T0 * (long)(int)c.S5;
                c.LO = (uint)practice_hud_mul145700;
                c.HI = (uint)(practice_hud_mul145700 >> 32);
                c.V0 = (uint)((int)c.T0 >> 31);
                c.T2 = c.HI;
                c.V1 = (uint)((int)c.T2 >> 5);
                c.T1 = c.V1 - c.V0;
                c.V0 = c.T1 << 1;
                c.V0 = c.V0 + c.T1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.T1;
                c.V0 = c.V0 << 2;
                c.T0 = c.T0 - c.V0;
                long practice_hud_mul14cc80 = (long)(int)c.T0 * (long)(int)c.S3;
                c.LO = (uint)practice_hud_mul14cc80;
                c.HI = (uint)(practice_hud_mul14cc80 >> 32);
                c.A0 = c.S1;
                c.A1 = c.S0;
                c.A2 = 0xFFEB0000;
                c.A2 = c.A2 | 0x8800;
                c.A3 = 1;
                c.V0 = (uint)((int)c.T0 >> 31);
                c.T2 = c.HI;
                c.V1 = (uint)((int)c.T2 >> 2);
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << ((int)c.A3 & 31);
                c.V0 = c.T0 - c.V0;
                c.V0 = c.V0 + 0x30;
                c.V0 = c.V0 << 16;
                c.V1 = c.V1 + 0x30;
                c.V1 = c.V1 << 8;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 + 0x30;
                c.V0 = c.V0 + c.T1;
                m.WriteU32(c.SP + 24, c.V0);
                m.WriteU32(c.SP + 16, c.S2);
                c.RA = 0x801F1A00;
                func_8006C268(c, m);
            }
        loaded_practice_hud_mgr_exit:
            c.RA = m.ReadU32(c.SP + 0x3C);
            c.S6 = m.ReadU32(c.SP + 0x38);
            c.S5 = m.ReadU32(c.SP + 0x34);
            c.S4 = m.ReadU32(c.SP + 0x30);
            c.S3 = m.ReadU32(c.SP + 0x2C);
            c.S2 = m.ReadU32(c.SP + 0x28);
            c.S1 = m.ReadU32(c.SP + 0x24);
            c.S0 = m.ReadU32(c.SP + 0x20);
            c.SP = c.SP + 64;
            return;

        }
    }
}
