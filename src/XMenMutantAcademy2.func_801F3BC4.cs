/*
 * For each of the entries at 0x801F5398, whose count is read from 0x801F53B8, builds four 3-word
 * points at SP+16 and calls func_8006DD9C. The call gets those points, a 4-entry table at SP+64
 * and a zero third argument. Each 8-byte entry holds four signed halfwords x, y, w, h. The points
 * are the corners of the box x..x+w by y..y+h, shifted by (-276, -130), each with a third word of
 * 30.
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
    public static void func_801F3BC4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801F3BC4U);
        c.SP = c.SP - 136;
        c.V0 = 0x801F0000;
        m.WriteU32(c.SP + 128, c.S4);
        c.S4 = 0;
        m.WriteU32(c.SP + 120, c.S2);
        c.S2 = 30;
        m.WriteU32(c.SP + 116, c.S1);
        c.S1 = c.S4;
        c.A2 = 8;
        c.A1 = 4;
        c.A3 = c.SP + 64;
        m.WriteU32(c.SP + 124, c.S3);
        // The count is read once. A count of 0 or less (signed) skips func_8006DD9C entirely.
        c.S3 = m.ReadU32(c.V0 + 21432);
        c.A0 = c.A3;
        m.WriteU32(c.SP + 132, c.RA);
        m.WriteU32(c.SP + 112, c.S0);
        // Zeroes all three words of entries 0 and 1 of the 12-byte table at SP+64. The last word
        // of entry 1 is written after the break.
        while (true)
        {
            c.V1 = c.A3 + c.A2;
            c.A2 = c.A2 + 12;
            c.V0 = c.A3 + c.A1;
            c.A1 = c.A1 + 12;
            m.WriteU32(c.A0, 0);
            c.A0 = c.A0 + 12;
            c.S1 = c.S1 + 1;
            m.WriteU32(c.V0, 0);
            c.V0 = (uint)((int)c.S1 < 2 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }

            m.WriteU32(c.V1, 0);
        }

        m.WriteU32(c.V1, 0);
        c.S1 = 2;
        c.A3 = c.SP + 64;
        c.T0 = 64;
        c.A2 = 32;
        c.A1 = 28;
        c.A0 = c.SP + 88;
        // Entries 2 and 3 (SP+88 to SP+111) get 0, 0 and 64. Their final third word is again
        // written after the break.
        while (true)
        {
            c.V1 = c.A3 + c.A2;
            c.A2 = c.A2 + 12;
            c.V0 = c.A3 + c.A1;
            c.A1 = c.A1 + 12;
            m.WriteU32(c.A0, 0);
            c.A0 = c.A0 + 12;
            c.S1 = c.S1 + 1;
            m.WriteU32(c.V0, 0);
            c.V0 = (uint)((int)c.S1 < 4 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }

            m.WriteU32(c.V1, c.T0);
        }

        m.WriteU32(c.V1, c.T0);
        if ((int)c.S3 <= 0)
        {
            c.S1 = 0;
        }
        else
        {
            c.S1 = 0;
            c.V0 = 0x801F0000;
            c.S0 = c.V0 + 21400;
            do
            {
                // The corner order is (x, y), (x+w, y), (x, y+h), (x+w, y+h). Example: x=300,
                // y=150, w=40, h=20 gives (24,20), (64,20), (24,40), (64,40).
                c.V0 = (uint)(short)m.ReadU16(c.S0);
                c.V0 = c.V0 - 276;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 2);
                c.S1 = c.S1 + 1;
                m.WriteU32(c.SP + 24, c.S2);
                c.V0 = c.V0 - 130;
                m.WriteU32(c.SP + 20, c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 4);
                c.V1 = (uint)(short)m.ReadU16(c.S0);
                c.V0 = c.V0 - 276;
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.SP + 28, c.V1);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 2);
                c.A0 = c.SP + 16;
                m.WriteU32(c.SP + 36, c.S2);
                c.V0 = c.V0 - 130;
                m.WriteU32(c.SP + 32, c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S0);
                c.A1 = c.SP + 64;
                c.V0 = c.V0 - 276;
                m.WriteU32(c.SP + 40, c.V0);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 2);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                c.A2 = c.S4;
                m.WriteU32(c.SP + 48, c.S2);
                c.V0 = c.V0 - 130;
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.SP + 44, c.V1);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 4);
                c.V1 = (uint)(short)m.ReadU16(c.S0);
                c.V0 = c.V0 - 276;
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.SP + 52, c.V1);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 2);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 6);
                // S0 moves 8 bytes to the next entry before the call. The SP+64 table is filled
                // once and reused for every entry.
                c.S0 = c.S0 + 8;
                m.WriteU32(c.SP + 60, c.S2);
                c.V0 = c.V0 - 130;
                c.V1 = c.V1 + c.V0;
                m.WriteU32(c.SP + 56, c.V1);
                c.RA = 0x801F3D30;
                func_8006DD9C(c, m);
                c.V0 = (uint)((int)c.S1 < (int)c.S3 ? 1 : 0);
            } while (c.V0 != 0);
        }

        c.RA = m.ReadU32(c.SP + 132);
        c.S4 = m.ReadU32(c.SP + 128);
        c.S3 = m.ReadU32(c.SP + 124);
        c.S2 = m.ReadU32(c.SP + 120);
        c.S1 = m.ReadU32(c.SP + 116);
        c.S0 = m.ReadU32(c.SP + 112);
        c.SP = c.SP + 136;
    }
}
