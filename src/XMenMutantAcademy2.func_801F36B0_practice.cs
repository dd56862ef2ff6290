/*
 * Runs a frame loop, or returns 0 at once when the word at 0x800AAD40 is nonzero. Before the loop
 * it resets a group of globals and sets up two records in the 1620-byte table at 0x800AD330. Each
 * frame then runs a fixed series of calls, including func_801F3BC4, reads a value from
 * func_8006A6CC and passes it to func_801F345C. The loop ends on a value of 64, after waiting for
 * func_8006A6CC with argument 9 to report zero. It also ends on 16 when func_80051F9C returns 1.
 * Both exits share a teardown. The result is 0 for the 16 exit and 1 for the 64 exit.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.N64.Funcs;
using static RecompOne.Runtime.N64.GTE;
using static Recompiled.Bios;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F36B0_practice(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F3690U);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 21184);
        c.SP = c.SP - 56;
        m.WriteU32(c.SP + 44, c.S5);
        // S5 keeps the argument. It selects the word at 0x800A06CC + 4*S5 that is passed to
        // func_8006A6CC, and it is also passed to func_80051F9C.
        c.S5 = c.A0;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        if (c.V0 != 0)
        {
            m.WriteU32(c.SP + 24, c.S0);
            c.V0 = 0;
        }
        else
        {
            m.WriteU32(c.SP + 24, c.S0);
            // S0 is 1 for the flag writes that follow. It is reset to 0 before the loop, where it
            // holds each frame's value.
            c.S0 = 1;
            c.RA = 0x801F36C8;
            func_8002D028(c, m);
            c.A0 = 30;
            c.A1 = 20;
            c.RA = 0x801F36D4;
            func_80069594(c, m);
            c.V0 = 0x801F0000;
            m.WriteU32(c.V0 + 22480, 0);
            c.V0 = 0x800B0000;
            m.WriteU32(c.V0 - 21868, 0);
            c.V0 = 0x800B0000;
            // 0x800AA8F0 holds 1 until the teardown clears it. 0x800AA8F8 starts at 0 and is
            // stepped each frame. 0x800AA8FC is set to 3, and 0x800A1848 holds 100 until the
            // teardown.
            m.WriteU32(c.V0 - 22288, c.S0);
            c.V0 = 0x800B0000;
            c.V1 = 0x800B0000;
            m.WriteU32(c.V0 - 22280, 0);
            c.V0 = 3;
            m.WriteU32(c.V1 - 22276, c.V0);
            c.V1 = 0x800A0000;
            c.V0 = 100;
            m.WriteU32(c.V1 + 6216, c.V0);
            c.RA = 0x801F3710;
            func_801F2AC8(c, m);
            c.RA = 0x801F3718;
            func_80023CC8(c, m);
            c.V0 = 0x800B0000;
            c.V1 = m.ReadU32(c.V0 - 21000);
            c.V0 = 0x800B0000;
            m.WriteU32(c.V0 - 19512, c.S0);
            bool skipFlagCheck = false;
            // When the word at 0x800AADF8 is zero, the calls below are skipped and only the
            // 0x801F5368 check runs.
            if (c.V1 == 0)
            {
                c.V0 = 0x801F0000;
            }
            else
            {
                c.V0 = 0x801F0000;
                c.A0 = 0;
                c.RA = 0x801F3738;
                func_80068D90(c, m);
                c.A0 = 0x801F0000;
                c.A0 = c.A0 + 12492;
                c.A1 = 0x800A0000;
                c.A1 = c.A1 - 18240;
                c.A2 = 0x800A0000;
                c.A2 = c.A2 - 18256;
                c.RA = 0x801F3754;
                // The last address, 0x8009B8B0, is the base of the table that
                // func_801F363C_practice writes sector numbers into.
                func_80068690(c, m);
                c.V1 = 0x801F0000;
                c.A0 = m.ReadU32(c.V1 + 21352);
                c.V1 = 0x800B0000;
                // V0 at this point is whatever func_80068690 left in it, because nothing reloads
                // 0x801F0000 after the calls. If 0x801F5368 reads zero here, the later check is
                // skipped and 0x801F5A8C is left unchanged.
                if (c.A0 == 0)
                {
                    m.WriteU32(c.V1 - 19732, c.V0);
                    skipFlagCheck = true;
                }
                else
                {
                    m.WriteU32(c.V1 - 19732, c.V0);
                    c.A0 = 2;
                    c.RA = 0x801F3770;
                    func_80068D90(c, m);
                    c.A0 = 7;
                    c.RA = 0x801F3778;
                    func_801F2260(c, m);
                    c.V0 = 0x801F0000;
                }
            }

            // 0x801F5A8C is set to 1 when 0x801F5368 is nonzero. In the loop, this makes the first
            // value of 64 count as 0, and the flag is then cleared.
            if (!skipFlagCheck)
            {
                c.V0 = m.ReadU32(c.V0 + 21352);
                if (c.V0 == 0)
                {
                    c.V0 = 0x801F0000;
                }
                else
                {
                    c.V0 = 0x801F0000;
                    m.WriteU32(c.V0 + 23180, c.S0);
                }
            }

            c.S0 = 0;
            c.A0 = c.S0;
            c.RA = 0x801F379C;
            DrawSync(c, m);
            // -237 and -90 are passed here and again to func_801F3D5C on every frame.
            c.A0 = 0xFFFFFF13;
            c.A1 = 0xFFFFFFA6;
            c.A2 = 472;
            c.A3 = 200;
            c.RA = 0x801F37B0;
            func_801F2F88(c, m);
            c.S4 = 0x800B0000;
            c.V0 = 0x800A0000;
            c.V0 = c.V0 + 1740;
            c.V1 = c.S5 << 2;
            c.S1 = c.V1 + c.V0;
            c.S2 = 1;
            c.V0 = 0x800A0000;
            c.S3 = c.V0 - 8264;
            c.V0 = 0x801F0000;
            c.V1 = 0x801F0000;
            m.WriteU8(c.V0 + 21773, 0);
            c.V0 = 32;
            c.A3 = 0x800B0000;
            m.WriteU8(c.V1 + 21774, (byte)c.V0);
            c.V0 = 0x800B0000;
            c.V1 = m.ReadU32(c.V0 - 20508);
            c.A3 = c.A3 - 11472;
            // Two records are chosen by the indexes at 0x800AAFE4 and 0x800AAFE8, using the same
            // multiply-by-1620 as func_801F345C. The first gets halfword +8 set to -260 and +16
            // set to -1024; the second gets 650 and 1024.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A1 = c.V0 << 4;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A3;
            c.V0 = 0x800B0000;
            c.V1 = m.ReadU32(c.V0 - 20504);
            c.V0 = 4294967036;
            m.WriteU16(c.A1 + 8, (ushort)c.V0);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.A3;
            c.V0 = 650;
            m.WriteU16(c.A0 + 8, (ushort)c.V0);
            // The midpoint of the two +8 values goes to 0x800D6EA0. Adding the sign bit before the
            // shift by S2 (1) rounds toward zero: -260 + 650 = 390, plus 0, shifted once gives
            // 195.
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 8);
            c.A2 = 0x800D0000;
            c.V0 = c.V0 + 650;
            c.V1 = c.V0 >> 31;
            c.V0 = c.V0 + c.V1;
            c.V0 = (uint)((int)c.V0 >> ((int)c.S2 & 31));
            m.WriteU16(c.A2 + 28320, (ushort)c.V0);
            c.V0 = 4294966272;
            m.WriteU16(c.A1 + 16, (ushort)c.V0);
            c.V0 = 1024;
            m.WriteU16(c.A0 + 16, (ushort)c.V0);
            // Offsets 1624 and 3244 are byte 4 of the records at indexes 1 and 2.
            m.WriteU8(c.A3 + 1624, 0);
            m.WriteU8(c.A3 + 3244, 0);
            c.V0 = 16;
            while (true)
            {
                // S0 starts at 0, so at least one frame always runs. The loop leaves here only
                // when the previous frame ended with S0 equal to 16.
                if (c.S0 == c.V0)
                {
                    break;
                }

                // The counter grows by 10 per frame while below 160, so from 0 it reaches 160
                // after 16 frames and then stays there.
                c.V1 = m.ReadU32(c.S4 - 22280);
                c.V0 = (uint)((int)c.V1 < 160 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 + 10;
                }
                else
                {
                    c.V0 = c.V1 + 10;
                    m.WriteU32(c.S4 - 22280, c.V0);
                }

                c.RA = 0x801F38AC;
                func_8006E71C(c, m);
                c.RA = 0x801F38B4;
                func_801F24F0(c, m);
                c.A0 = 0xFFFFFF13;
                c.A1 = 0xFFFFFFA6;
                c.RA = 0x801F38C0;
                func_801F3D5C(c, m);
                c.A0 = 0x800B0000;
                c.A0 = c.A0 - 11472;
                c.RA = 0x801F38CC;
                func_8006FC04(c, m);
                c.RA = 0x801F38D4;
                func_8006E7D8(c, m);
                c.RA = 0x801F38DC;
                func_801F3BC4(c, m);
                c.A0 = 17;
                c.RA = 0x801F38E4;
                func_8006A2F0(c, m);
                c.A0 = m.ReadU32(c.S1);
                c.A1 = 17;
                c.RA = 0x801F38F0;
                func_8006A6CC(c, m);
                // Only the low 16 bits of func_8006A6CC's result are kept.
                c.S0 = c.V0 & 65535U;
                c.V0 = 64;
                if (c.S0 != c.V0)
                {
                    // A value of 64 while 0x801F5A8C is set clears the flag and turns this frame's
                    // value into 0.
                    c.V1 = 0x801F0000;
                }
                else
                {
                    c.V1 = 0x801F0000;
                    c.V0 = m.ReadU32(c.V1 + 23180);
                    if (c.V0 != 0)
                    {
                        m.WriteU32(c.V1 + 23180, 0);
                        c.S0 = 0;
                    }
                }

                c.A0 = c.S0;
                c.RA = 0x801F3920;
                func_801F345C(c, m);
                // func_801F345C returns 0 only for exactly 64, which takes this exit.
                if (c.V0 == 0)
                {
                    // Repeats func_8006A2F0 and func_8006A6CC with 9 until the low 16 bits are
                    // zero. The exit state is then written and the frame loop ends with S0 = 0, so
                    // the function returns 1.
                    while (true)
                    {
                        c.A0 = 9;
                        c.RA = 0x801F3930;
                        func_8006A2F0(c, m);
                        c.A0 = m.ReadU32(c.S1);
                        c.A1 = 9;
                        c.RA = 0x801F393C;
                        func_8006A6CC(c, m);
                        c.S0 = c.V0 & 65535U;
                        if (c.S0 == 0)
                        {
                            break;
                        }

                        c.V1 = 0x800B0000;
                    }

                    c.V1 = 0x800B0000;
                    c.V0 = 15;
                    m.WriteU32(c.V1 - 21868, c.V0);
                    c.V0 = 0x801F0000;
                    m.WriteU32(c.V0 + 21356, c.S2);
                    c.V0 = 0x801F0000;
                    m.WriteU32(c.V0 + 22376, 0);
                    c.V0 = 0x801F0000;
                    m.WriteU32(c.V0 + 21336, 0);
                    c.RA = 0x801F396C;
                    func_801F23D4(c, m);
                    c.V0 = 0x800B0000;
                    m.WriteU16(c.V0 - 20240, (ushort)c.S2);
                    break;
                }

                c.RA = 0x801F3980;
                func_80024828(c, m);
                c.RA = 0x801F3988;
                func_8006E968(c, m);
                c.A0 = 0;
                c.RA = 0x801F3990;
                DrawSync(c, m);
                c.A0 = 0;
                c.RA = 0x801F3998;
                VSync(c, m);
                c.V0 = 16;
                // A value of 16 calls func_80051F9C with S5, 0x800A1E88 and 4. Only a result of 1
                // keeps S0 at 16, which ends the loop at its top; any other result clears S0 and
                // the loop goes on.
                if (c.S0 != c.V0)
                {
                    c.V0 = 0x800B0000;
                }
                else
                {
                    c.V0 = 0x800B0000;
                    c.RA = 0x801F39AC;
                    func_8006E564(c, m);
                    c.RA = 0x801F39B4;
                    func_8006EA18(c, m);
                    c.A0 = c.S5;
                    c.A1 = 0x800A0000;
                    c.A1 = c.A1 + 7816;
                    c.A2 = 4;
                    c.RA = 0x801F39C8;
                    func_80051F9C(c, m);
                    if (c.V0 != c.S2)
                    {
                        c.S0 = 0;
                    }
                    else
                    {
                        // The display is masked with SetDispMask(0), two
                        // func_8006E564/func_8006EA18 pairs run, and the display is re-enabled.
                        // func_8006BFF0 then runs twice with the word at 0x8009DFE8 as its stack
                        // argument at SP+16.
                        c.A0 = 0;
                        c.RA = 0x801F39E0;
                        VSync(c, m);
                        c.A0 = 0;
                        c.RA = 0x801F39E8;
                        SetDispMask(c, m);
                        c.RA = 0x801F39F0;
                        func_8006E564(c, m);
                        c.RA = 0x801F39F8;
                        func_8006EA18(c, m);
                        c.RA = 0x801F3A00;
                        func_8006E564(c, m);
                        c.RA = 0x801F3A08;
                        func_8006EA18(c, m);
                        c.A0 = 1;
                        c.RA = 0x801F3A10;
                        SetDispMask(c, m);
                        c.A0 = 0;
                        c.A1 = c.A0;
                        c.A2 = 0xFFB90000;
                        c.A2 = c.A2 | 34816;
                        c.V0 = m.ReadU32(c.S3 + 48);
                        c.A3 = 1;
                        m.WriteU32(c.SP + 16, c.V0);
                        c.RA = 0x801F3A30;
                        func_8006BFF0(c, m);
                        c.A0 = 0;
                        c.A1 = c.A0;
                        c.A2 = 0xFFB90000;
                        c.A2 = c.A2 | 34816;
                        c.V0 = m.ReadU32(c.S3 + 48);
                        c.A3 = 1;
                        m.WriteU32(c.SP + 16, c.V0);
                        c.RA = 0x801F3A50;
                        func_8006BFF0(c, m);
                    }

                    c.V0 = 0x800B0000;
                    // 0x800AA928 is cleared on every value-16 frame, whatever func_80051F9C
                    // returned.
                    m.WriteU32(c.V0 - 22232, 0);
                    c.V0 = 0x800B0000;
                }

                // A zero word at 0x800AABB4 triggers Break on every frame it is seen.
                c.V0 = m.ReadU32(c.V0 - 21580);
                if (c.V0 != 0)
                {
                    c.V0 = 64;
                }
                else
                {
                    c.V0 = 64;
                    Break(c, m);
                    c.V0 = 64;
                }

                if (c.S0 == c.V0)
                {
                    c.V0 = 16;
                    break;
                }

                c.V0 = 16;
            }

            c.RA = 0x801F3A84;
            // Teardown shared by both exits. After these calls, 0x800AA8F0 and 0x800AABB8 are
            // cleared, 0x800AA8F8 is set to 128 and 0x800AA8FC to 3.
            func_801F3034(c, m);
            c.RA = 0x801F3A8C;
            func_801F2D54(c, m);
            c.RA = 0x801F3A94;
            func_80023CA8(c, m);
            c.RA = 0x801F3A9C;
            func_80036330(c, m);
            c.V0 = 0x800B0000;
            c.V1 = 0x800B0000;
            m.WriteU32(c.V0 - 22288, 0);
            c.V0 = 128;
            m.WriteU32(c.V1 - 22280, c.V0);
            c.V1 = 0x800B0000;
            c.V0 = 3;
            m.WriteU32(c.V1 - 22276, c.V0);
            c.V0 = 0x800B0000;
            c.A3 = 0x800B0000;
            m.WriteU32(c.V0 - 21576, 0);
            c.V0 = 0x800B0000;
            // The record setup from before the loop is repeated, so 0x800D6EA0 again gets 195.
            c.V1 = m.ReadU32(c.V0 - 20508);
            c.A3 = c.A3 - 11472;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A1 = c.V0 << 4;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A3;
            c.V0 = 0x800B0000;
            c.V1 = m.ReadU32(c.V0 - 20504);
            c.V0 = 4294967036;
            m.WriteU16(c.A1 + 8, (ushort)c.V0);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.A3;
            c.V0 = 650;
            m.WriteU16(c.A0 + 8, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 8);
            c.A2 = 0x800D0000;
            c.V0 = c.V0 + 650;
            c.V1 = c.V0 >> 31;
            c.V0 = c.V0 + c.V1;
            c.V0 = (uint)((int)c.V0 >> 1);
            m.WriteU16(c.A2 + 28320, (ushort)c.V0);
            c.V0 = 4294966272;
            m.WriteU16(c.A1 + 16, (ushort)c.V0);
            c.V0 = 1024;
            m.WriteU16(c.A0 + 16, (ushort)c.V0);
            c.V0 = 0x800A0000;
            m.WriteU8(c.A3 + 1624, 0);
            m.WriteU8(c.A3 + 3244, 0);
            // 0x800A1848 returns to 0 after holding 100 for the whole loop.
            m.WriteU32(c.V0 + 6216, 0);
            c.V0 = 16;
            // Only the 16 exit sets 0x800AABD8 to 1 and returns 0. The 64 exit returns 1.
            if (c.S0 != c.V0)
            {
                c.V0 = 1;
            }
            else
            {
                c.V0 = 1;
                c.V1 = 0x800B0000;
                m.WriteU32(c.V1 - 21544, c.V0);
                c.V0 = 0;
            }
        }

        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 56;
    }
}
