/*
 * Builds and steps 64-byte records in a table at 0x800B0000 - 3352, where slot n lives at that
 * base plus n*64. The slot number comes from func_80043984 and is also stored to the word at
 * 0x800B0000 - 20056. func_8010CAD0 and func_8010CEF4 fill a slot and store, at its offset 56, the
 * address of ptr_8010CC2C or ptr_8010D100. Those two take the record address in A0, read fresh
 * coordinates into the shared buffer at 0x80110000 - 9152, rewrite the position halfwords at 8, 10
 * and 12, and pass the record to func_80043B50 when their end test holds. func_8010CEA0,
 * func_8010CECC and func_8010CEE8 set, adjust and clear three words near 0x800B0000 - 22280.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Steps the record whose address arrives in A0. It bumps the counter at offset 32, lowers
    /// halfword 10 by 50 and raises 20, 22 and 24 by 100 each. It then passes the halfwords at 38,
    /// 40 and 42, each minus the new counter, to func_8006D58C. Example: counter 5 and halfword 38
    /// = 128 give counter 6 and A1 = 122.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010CA3C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010CA3Cu);
        // The 24-byte frame holds S0 at SP+16 and RA at SP+20. Both are reloaded before return
        // because the calls overwrite RA, and S0 must keep the record pointer across them.
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = m.ReadU16(c.S0 + 32);
        c.V1 = m.ReadU16(c.S0 + 10);
        // The three halfwords are sign-extended, so a stored 0xFFF0 becomes -16 before the counter
        // is subtracted.
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 38);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 40);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 42);
        // The increment works on the unsigned read and is stored back truncated to 16 bits. The
        // value subtracted below is reread sign-extended, so a counter of 32767 becomes -32768
        // after this step.
        c.V0++;
        m.WriteU16(c.S0 + 32, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 20);
        // Halfword 10 and the three at 20, 22 and 24 are written back truncated to 16 bits, so
        // they wrap rather than saturate.
        c.V1 -= 50;
        m.WriteU16(c.S0 + 10, (ushort)c.V1);
        c.V1 = m.ReadU16(c.S0 + 22);
        c.V0 += 100;
        m.WriteU16(c.S0 + 20, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 24);
        c.V1 += 100;
        m.WriteU16(c.S0 + 22, (ushort)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 32);
        c.V0 += 100;
        c.A1 -= c.V1;
        c.A2 -= c.V1;
        c.A3 -= c.V1;
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        // A0 still holds the record address from entry, since nothing above changes it.
        // func_8006D58C therefore receives the record plus the three adjusted values in A1 to A3.
        c.RA = 0x8010CAA8;
        func_8006D58C(c, m);
        // Offset 38 is read again after the call, so the test sees any change func_8006D58C made
        // there. A value of zero or below, taken as signed 16 bits, sends the record to
        // func_80043B50.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 38);
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S0;
            c.RA = 0x8010CAC0;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Claims a slot from func_80043984 and, unless it returns -1, fills it as a record starting at
    /// A1, A2, A3 (stored at 8, 10, 12). The record is aimed at the point func_8010B5B4 writes for
    /// the id in A0. The distance result for that point goes to offset 32, which ptr_8010CC2C later
    /// raises to the largest distance it sees.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010CAD0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010CAD0u);
        // The 48-byte frame saves S0 to S5 and RA. The four arguments move into S2 to S5 so they
        // survive the calls that follow.
        c.SP -= 48;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x8010CB04;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        // The returned slot number is written to the word at 0x800B0000 - 20056 on both branches,
        // so a failed request leaves -1 there.
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S0);
            c.A0 = c.S2 + 1;
            c.A1 = 4;
            c.V0 = 0x800B0000;
            c.V0 -= 3352;
            // Slot n's record is at 0x800B0000 - 3352 + n*64; for n = 3 that is base + 192.
            c.S0 <<= 6;
            c.S0 += c.V0;
            c.V0 = 0x80110000;
            // 0x80110000 - 13268 equals 0x8010CC2C, the entry of ptr_8010CC2C, which is what
            // offset 56 of the record receives.
            c.V0 -= 13268;
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 0x8010CB40;
            // func_80010D3C gets A0 = id + 1 and A1 = 4, and its V0 result becomes the halfword at
            // offset 2 below.
            func_80010D3C(c, m);
            c.A0 = c.S2;
            c.A1 = 2;
            c.S1 = 0x80110000;
            c.S1 -= 9152;
            c.A2 = c.S1;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            // Offsets 14 to 18 start at zero and 20, 22 and 24 at 1024; the byte at offset 4 is
            // cleared.
            c.V0 = 1024;
            m.WriteU8(c.S0 + 4, 0);
            m.WriteU16(c.S0 + 8, (ushort)c.S3);
            m.WriteU16(c.S0 + 10, (ushort)c.S4);
            m.WriteU16(c.S0 + 12, (ushort)c.S5);
            m.WriteU16(c.S0 + 14, 0);
            m.WriteU16(c.S0 + 16, 0);
            m.WriteU16(c.S0 + 18, 0);
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            m.WriteU16(c.S0 + 22, (ushort)c.V0);
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            // func_8010B5B4 gets the id in A0, 2 in A1 and the shared buffer 0x80110000 - 9152 in
            // A2. The halfwords it leaves at buffer+8, +10 and +12 are read as the target point.
            c.RA = 0x8010CB88;
            func_8010B5B4(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 8);
            c.V0 -= c.S3;
            {
                // Each axis difference is squared as a signed 64-bit product, and only the low
                // word in LO is kept. The three low words are summed in A0 for SquareRoot0, whose
                // V0 is stored at offset 32. Example: differences 30, 40 and 0 give A0 = 900 +
                // 1600 = 2500.
                long t = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)t;
                c.HI = (uint)(t >> 32);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 10);
            c.A0 = c.LO;
            c.V0 -= c.S4;
            {
                long t = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)t;
                c.HI = (uint)(t >> 32);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 12);
            c.V1 = c.LO;
            c.V0 -= c.S5;
            {
                long t = (long)(int)c.V0 * (long)(int)c.V0;
                c.LO = (uint)t;
                c.HI = (uint)(t >> 32);
            }
            c.A0 += c.V1;
            c.T1 = c.LO;
            c.A0 += c.T1;
            c.RA = 0x8010CBD0;
            SquareRoot0(c, m);
            c.A0 = c.S0;
            // func_8006D58C is called on the record with 128 in A1, A2 and A3.
            c.A1 = 128;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 32, (ushort)c.V0);
            m.WriteU16(c.S0 + 34, 0);
            m.WriteU16(c.S0 + 36, 0);
            c.RA = 0x8010CBF0;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            // Offset 52 keeps the id from A0 so ptr_8010CC2C can ask func_8010B5B4 for the same
            // target again.
            m.WriteU16(c.S0 + 52, (ushort)c.S2);
            c.RA = 0x8010CC00;
            func_8006D400(c, m);
            // Offset 30 is set to -150, stored as 0xFF6A.
            c.V0 = unchecked((uint)(int)(short)-150);
            m.WriteU16(c.S0 + 30, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 48;
    }

    /// <summary>
    /// Moves the record in A0 toward the point func_8010B5B4 returns for the id at offset 52, by 25
    /// units per call split over the axes by direction. When all three coordinates are within 10 of
    /// the target (inclusive), func_80043B50 is called first, yet the move below still runs. A
    /// distance of zero calls func_80043B50 and skips the move.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010CC2C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010CC2Cu);
        c.SP -= 40;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        c.A1 = 2;
        c.V0 = 0x80110000;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.V0 - 9152;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.A0 = (uint)(short)m.ReadU16(c.S3 + 52);
        c.A2 = c.S0;
        c.RA = 0x8010CC60;
        func_8010B5B4(c, m);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.V1 = (uint)(short)m.ReadU16(c.S3 + 8);
        c.V0 = c.A0 - 10;
        // The nested tests check x, then y, then z. A coordinate more than 10 below or above the
        // target jumps straight to the move at l0, and func_80043B50 is called only when all three
        // lie in target-10..target+10. Example: target x 100 with record x 95 passes the x test;
        // record x 89 leaves at once.
        c.V0 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
        if (c.V0 != 0)
        {
            c.V0 = c.A0 + 10;
        }
        else
        {
            c.V0 = c.A0 + 10;
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V1 = 0x80110000;
                goto l0;
            }

            c.V1 = 0x80110000;
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 10);
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 10);
            c.V0 = c.A0 - 10;
            c.V0 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V0 = c.A0 + 10;
            }
            else
            {
                c.V0 = c.A0 + 10;
                c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.V1 = 0x80110000;
                    goto l0;
                }

                c.V1 = 0x80110000;
                c.A2 = (uint)(short)m.ReadU16(c.S0 + 12);
                c.V1 = (uint)(short)m.ReadU16(c.S3 + 12);
                c.V0 = c.A2 - 10;
                c.V0 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.V0 = c.A2 + 10;
                }
                else
                {
                    c.V0 = c.A2 + 10;
                    c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                    if (c.V0 != 0)
                    {
                        c.V1 = 0x80110000;
                        goto l0;
                    }

                    c.V1 = 0x80110000;
                    c.A0 = c.S3;
                    c.RA = 0x8010CCD4;
                    func_80043B50(c, m);
                }
            }
        }

        // Every path sets V1 to 0x80110000 before l0, which subtracts 9152 so V1 points at the
        // shared target buffer.
        c.V1 = 0x80110000;
    l0:
        c.V1 -= 9152;
        c.A0 = (uint)(short)m.ReadU16(c.V1 + 8);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 8);
        // S0, S1 and S2 hold target minus record on each axis. They are kept for the step sizes
        // below after SquareRoot0 consumes the sum of their squares.
        c.S0 = c.A0 - c.V0;
        {
            long t = (long)(int)c.S0 * (long)(int)c.S0;
            c.LO = (uint)t;
            c.HI = (uint)(t >> 32);
        }
        c.A0 = (uint)(short)m.ReadU16(c.V1 + 10);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 10);
        c.A1 = c.LO;
        c.S1 = c.A0 - c.V0;
        {
            long t = (long)(int)c.S1 * (long)(int)c.S1;
            c.LO = (uint)t;
            c.HI = (uint)(t >> 32);
        }
        c.V1 = (uint)(short)m.ReadU16(c.V1 + 12);
        c.V0 = (uint)(short)m.ReadU16(c.S3 + 12);
        c.A0 = c.LO;
        c.S2 = c.V1 - c.V0;
        {
            long t = (long)(int)c.S2 * (long)(int)c.S2;
            c.LO = (uint)t;
            c.HI = (uint)(t >> 32);
        }
        c.A0 = c.A1 + c.A0;
        c.V1 = c.LO;
        c.A0 = c.A0 + c.V1;
        c.RA = 0x8010CD30;
        SquareRoot0(c, m);
        c.A3 = c.V0;
        if (c.A3 == 0)
        {
            c.A0 = c.S3;
            c.RA = 0x8010CD44;
            func_80043B50(c, m);
        }
        else
        {
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 32);
            // This method only raises offset 32. When the new distance exceeds it, the distance is
            // stored there, so it holds the largest distance seen since func_8010CAD0 wrote the
            // first one.
            c.V0 = ((int)c.V0 < (int)c.A3) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A1 = c.S0 << 1;
            }
            else
            {
                c.A1 = c.S0 << 1;
                m.WriteU16(c.S3 + 32, (ushort)c.A3);
            }

            // The shifts and adds form 25 times the x difference: 2x + x = 3x, times 8 = 24x, plus
            // x = 25x. The same pattern is used for y and z below.
            c.A1 += c.S0;
            c.A1 <<= 3;
            c.A1 += c.S0;
            if (c.A3 != 0)
            {
                // Signed division truncates toward zero, so each step is 25*difference/distance.
                // Example: differences 300, 0 and 400 with distance 500 give steps 15, 0 and 20.
                // Dividing 0x80000000 by -1 yields LO = 0x80000000 and HI = 0 and then calls
                // Bios.Break; a zero divisor leaves LO as it was and also calls Bios.Break.
                if (c.A1 == 0x80000000u && c.A3 == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0;
                }
                else
                {
                    c.LO = (uint)((int)c.A1 / (int)c.A3);
                    c.HI = (uint)((int)c.A1 % (int)c.A3);
                }
            }

            if (c.A3 == 0)
            {
                Bios.Break(c, m);
            }

            c.At = 0xFFFFFFFF;
            if (c.A3 != c.At)
            {
                c.At = 0x80000000;
            }
            else
            {
                c.At = 0x80000000;
                if (c.A1 == c.At)
                {
                    Bios.Break(c, m);
                }
            }

            c.A1 = (uint)c.LO;
            c.A2 = c.S1 << 1;
            c.A2 += c.S1;
            c.A2 <<= 3;
            c.A2 += c.S1;
            if (c.A3 != 0)
            {
                if (c.A2 == 0x80000000u && c.A3 == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0;
                }
                else
                {
                    c.LO = (uint)((int)c.A2 / (int)c.A3);
                    c.HI = (uint)((int)c.A2 % (int)c.A3);
                }
            }

            if (c.A3 == 0)
            {
                Bios.Break(c, m);
            }

            c.At = 0xFFFFFFFF;
            if (c.A3 != c.At)
            {
                c.At = 0x80000000;
            }
            else
            {
                c.At = 0x80000000;
                if (c.A2 == c.At)
                {
                    Bios.Break(c, m);
                }
            }

            c.A2 = (uint)c.LO;
            c.V1 = c.S2 << 1;
            c.V1 += c.S2;
            c.V1 <<= 3;
            c.V1 += c.S2;
            if (c.A3 != 0)
            {
                if (c.V1 == 0x80000000u && c.A3 == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0;
                }
                else
                {
                    c.LO = (uint)((int)c.V1 / (int)c.A3);
                    c.HI = (uint)((int)c.V1 % (int)c.A3);
                }
            }

            if (c.A3 == 0)
            {
                Bios.Break(c, m);
            }

            c.At = 0xFFFFFFFF;
            if (c.A3 != c.At)
            {
                c.At = 0x80000000;
            }
            else
            {
                c.At = 0x80000000;
                if (c.V1 == c.At)
                {
                    Bios.Break(c, m);
                }
            }

            c.V1 = (uint)c.LO;
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 32);
            // A3 becomes distance*128 divided by the largest distance at offset 32, read back
            // sign-extended; a zero there reaches Bios.Break. Example: distance 500 and largest
            // 1000 give 64, so func_8006D58C receives 128 - 64 = 64 on all three arguments, a
            // value that rises toward 128 as the distance shrinks.
            c.A3 <<= 7;
            if (c.V0 != 0)
            {
                if (c.A3 == 0x80000000u && c.V0 == 0xFFFFFFFFu)
                {
                    c.LO = 0x80000000u;
                    c.HI = 0;
                }
                else
                {
                    c.LO = (uint)((int)c.A3 / (int)c.V0);
                    c.HI = (uint)((int)c.A3 % (int)c.V0);
                }
            }

            if (c.V0 == 0)
            {
                Bios.Break(c, m);
            }

            c.At = 0xFFFFFFFF;
            if (c.V0 != c.At)
            {
                c.At = 0x80000000;
            }
            else
            {
                c.At = 0x80000000;
                if (c.A3 == c.At)
                {
                    Bios.Break(c, m);
                }
            }

            c.A3 = (uint)c.LO;
            // The steps are added to offsets 8, 10 and 12 with 16-bit wraparound. A0 is set to the
            // record here so it serves both as the base for the writes and as func_8006D58C's
            // first argument.
            c.V0 = m.ReadU16(c.S3 + 8);
            c.A0 = c.S3;
            c.V0 += c.A1;
            m.WriteU16(c.A0 + 8, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A0 + 10);
            c.A1 = m.ReadU16(c.A0 + 12);
            c.V0 += c.A2;
            c.A1 += c.V1;
            m.WriteU16(c.A0 + 12, (ushort)c.A1);
            c.A1 = 128;
            c.A1 -= c.A3;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.A0 + 10, (ushort)c.V0);
            c.RA = 0x8010CE84;
            func_8006D58C(c, m);
        }

        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }

    /// <summary>
    /// Sets the word at 0x800B0000 - 22288 to 1. It stores A0, sign-extended from its low 16 bits,
    /// at -22276 and A1's low byte, zero-extended, at -22280. Example: A0 = 0x0000FFFE stores -2,
    /// and A1 = 0x1FF stores 255.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010CEA0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010CEA0u);
        c.V1 = 0x800B0000;
        c.V0 = 1;
        m.WriteU32(c.V1 - 22288, c.V0);
        c.V0 = 0x800B0000;
        c.A0 <<= 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        m.WriteU32(c.V0 - 22276, c.A0);
        c.V0 = 0x800B0000;
        c.A1 &= 255;
        m.WriteU32(c.V0 - 22280, c.A1);
    }

    /// <summary>
    /// Adds A0's low byte, sign-extended, to the word at 0x800B0000 - 22280 that func_8010CEA0 set,
    /// so 0xFF subtracts 1. The sum is not masked back to a byte, so it can leave 0..255.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010CECC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010CECCu);
        c.V0 = 0x800B0000;
        c.A0 <<= 24;
        c.V1 = m.ReadU32(c.V0 - 22280);
        c.A0 = (uint)((int)c.A0 >> 24);
        c.V1 += c.A0;
        m.WriteU32(c.V0 - 22280, c.V1);
    }

    /// <summary>
    /// Clears the word at 0x800B0000 - 22288 that func_8010CEA0 sets to 1; the other two words keep
    /// their values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010CEE8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010CEE8u);
        c.V0 = 0x800B0000;
        m.WriteU32(c.V0 - 22288, 0);
    }

    /// <summary>
    /// Claims a slot like func_8010CAD0 but stores ptr_8010D100 at offset 56. It positions the
    /// record from func_8007FB10's output for the 1620-byte entry chosen by A0 and picks offsets 20
    /// and 22 from the halfword at offset 1030 of that entry. A1 feeds func_80010D3C, A2 goes to
    /// offset 32 and to func_8007FB10, A3 becomes the countdown at 24, and three more arguments
    /// come from the caller's stack.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010CEF4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010CEF4u);
        // The 120-byte frame saves S0 to S6 and RA at SP+88..116. The fifth to seventh arguments
        // sit above it at SP+136, 140 and 144, which are the caller's SP+16, 20 and 24.
        c.SP -= 120;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A1;
        m.WriteU32(c.SP + 108, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 112, c.S6);
        c.S6 = c.A3;
        m.WriteU32(c.SP + 116, c.RA);
        m.WriteU32(c.SP + 104, c.S4);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        c.RA = 0x8010CF2C;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S2 = c.V0;
        c.V0 = 0xFFFFFFFF;
        if (c.S2 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S2);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S2);
            c.A0 = c.S0 + 1;
            c.A1 = 12;
            c.V0 = 0x800B0000;
            c.V0 -= 3352;
            c.S0 = c.S2 << 6;
            c.S0 += c.V0;
            c.V0 = 0x80110000;
            // 0x80110000 - 12032 equals 0x8010D100, the entry of ptr_8010D100.
            c.V0 -= 12032;
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 0x8010CF68;
            // func_80010D3C gets A1 + 1 and 12 here, against 4 in func_8010CAD0, and its result
            // becomes the halfword at offset 2.
            func_80010D3C(c, m);
            c.A1 = m.ReadU32(c.SP + 136);
            c.A2 = m.ReadU32(c.SP + 140);
            c.A3 = m.ReadU32(c.SP + 144);
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 0x8010CF80;
            // func_8006D58C receives the record and the three stack arguments.
            func_8006D58C(c, m);
            c.S1 = 0x800B0000;
            c.RA = 0x8010CF88;
            func_8003246C(c, m);
            // The shifts compute S3*27 and then times 60, so A0 = 0x800B0000 - 9852 + S3*1620; for
            // S3 = 2 the entry is base + 3240.
            c.V1 = c.S3 << 3;
            c.V1 -= c.S3;
            c.V1 <<= 2;
            c.V1 -= c.S3;
            c.A0 = c.V1 << 4;
            c.A0 -= c.V1;
            c.A0 <<= 2;
            c.S1 -= 9852;
            c.A0 += c.S1;
            c.A1 = c.SP + 24;
            c.A2 = c.S5;
            c.A3 = 0;
            // Only the low 12 bits of func_8003246C's return are kept in S4, a range of 0 to 4095,
            // later stored at offset 18.
            c.S4 = c.V0 & 0x0FFF;
            // The zero words at SP+16 and SP+20 are func_8007FB10's fifth and sixth arguments. A1
            // = SP+24 is a local buffer whose halfwords at +8, +10 and +12 (SP+32..36) are copied
            // to the record's position.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8010CFC8;
            func_8007FB10(c, m);
            c.V0 = m.ReadU16(c.SP + 32);
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.V0 = m.ReadU16(c.SP + 34);
            m.WriteU16(c.S0 + 10, (ushort)c.V0);
            c.V0 = m.ReadU16(c.SP + 36);
            c.V1 = c.S3 + 1;
            m.WriteU16(c.S0 + 12, (ushort)c.V0);
            c.V0 = c.V1 << 3;
            c.V0 -= c.V1;
            c.V0 <<= 2;
            c.V0 -= c.V1;
            c.V1 = c.V0 << 4;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            // S1 is now the entry base for S3 + 1, so S1 - 590 reads offset 1030 of the entry for
            // S3 (1620 - 590).
            c.S1 += c.V1;
            c.V0 = m.ReadU16(c.S1 - 590);
            c.V0 -= 6;
            c.V0 <<= 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            // Subtracting 6 and comparing unsigned against 25 accepts only values 6 to 30.
            // Anything below 6 sign-extends negative and fails as a huge unsigned number; those
            // cases, like values above 30, fall to l0 with 3000.
            c.V0 = (c.V1 < 25u) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = 0x80110000;
            }
            else
            {
                c.V0 = 0x80110000;
                c.V0 -= 9340;
                c.V1 <<= 2;
                c.V1 += c.V0;
                // Index V1 selects a 4-byte word from the table at 0x80110000 - 9340. Word
                // 0x8010D048 gives 6500, 0x8010D060 gives 2500 and 0x8010D078 gives 3000. Any
                // other word is handed to Dispatcher.Call, after which the method returns at once.
                c.V0 = m.ReadU32(c.V1);
                uint dispatchKey1 = c.V0;
                if (dispatchKey1 != 0x8010D048u)
                {
                    if (dispatchKey1 != 0x8010D060u)
                    {
                        if (dispatchKey1 == 0x8010D078u)
                        {
                            goto l0;
                        }

                        Dispatcher.Call(c, m, c.V0);
                        return;
                    }
                }
                else
                {
                    c.V0 = 0x800B0000;
                    c.V0 -= 3352;
                    c.V1 = c.S2 << 6;
                    c.V1 += c.V0;
                    c.V0 = 6500;
                    goto l1;
                }

                c.V0 = 0x800B0000;
                c.V0 -= 3352;
                c.V1 = c.S2 << 6;
                c.V1 += c.V0;
                c.V0 = 2500;
                goto l1;
            }

        l0:
            c.V0 = 0x800B0000;
            c.V0 -= 3352;
            c.V1 = c.S2 << 6;
            c.V1 += c.V0;
            c.V0 = 3000;
        l1:
            m.WriteU16(c.V1 + 20, (ushort)c.V0);
            m.WriteU16(c.V1 + 22, (ushort)c.V0);
            c.V0 = 0x800B0000;
            c.V0 -= 3352;
            c.A0 = c.S2 << 6;
            c.A0 += c.V0;
            c.A1 = 2;
            // The constant truncates to the short -20, which is written to offset 30.
            c.V0 = unchecked((uint)(int)(short)4294967276);
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            c.V0 = 1;
            // These writes carry the arguments into the record for ptr_8010D100: A3 at 24 as its
            // countdown, and A0 at 52 and A2 at 32 to repeat the func_8007FB10 query. The masked
            // value at 18 is the one ptr_8010D100 moves by 75. The byte at 60 is set to 1, and
            // func_8006D400 then gets the record and 2.
            m.WriteU16(c.A0 + 24, (ushort)c.S6);
            m.WriteU8(c.A0 + 4, 0);
            m.WriteU16(c.A0 + 14, 0);
            m.WriteU16(c.A0 + 16, 0);
            m.WriteU16(c.A0 + 18, (ushort)c.S4);
            m.WriteU16(c.A0 + 52, (ushort)c.S3);
            m.WriteU16(c.A0 + 32, (ushort)c.S5);
            m.WriteU8(c.A0 + 60, (byte)c.V0);
            c.RA = 0x8010D0D8;
            func_8006D400(c, m);
        }

        c.RA = m.ReadU32(c.SP + 116);
        c.S6 = m.ReadU32(c.SP + 112);
        c.S5 = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP += 120;
    }

    /// <summary>
    /// Repositions the record in A0 from func_8007FB10's output for the entry at offset 52 and the
    /// value at offset 32. It moves offset 18 up or down by 75 and shrinks three values for
    /// func_8006D58C once the countdown at 24 is below 5. It passes the record to func_80043B50
    /// when that countdown reaches zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010D100(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010D100u);
        c.SP -= 40;
        m.WriteU32(c.SP + 28, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S0);
        c.S0 = 0x80110000;
        c.S0 -= 9152;
        c.A1 = c.S0;
        c.A3 = 0;
        c.A0 = 0x800B0000;
        m.WriteU32(c.SP + 32, c.RA);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 52);
        c.A2 = (uint)(short)m.ReadU16(c.S1 + 32);
        c.A0 -= 9852;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        // Offset 52 times 1620, built the same way as in func_8010CEF4, selects the entry at
        // 0x800B0000 - 9852 + id*1620. The output goes to the shared buffer at 0x80110000 - 9152.
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.RA = 0x8010D160;
        func_8007FB10(c, m);
        c.A0 = 0x80110000;
        c.V0 = m.ReadU16(c.S0 + 8);
        // The word at 0x80110000 - 9156 is one fixed address shared by all records. At 0 it
        // becomes 1 and offset 18 gains 75; at 1 it becomes 0 and offset 18 loses 75; any other
        // value leaves both unchanged. Consecutive calls, from whichever records run, therefore
        // alternate the direction.
        c.V1 = m.ReadU32(c.A0 - 9156);
        m.WriteU16(c.S1 + 8, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 10);
        m.WriteU16(c.S1 + 10, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 12);
        if (c.V1 != 0)
        {
            m.WriteU16(c.S1 + 12, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S1 + 12, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 18);
            c.V1 = 1;
            m.WriteU32(c.A0 - 9156, c.V1);
            c.V0 += 75;
            goto l0;
        }

        c.V0 = 1;
        if (c.V1 != c.V0)
        {
            goto l1;
        }

        c.V0 = m.ReadU16(c.S1 + 18);
        m.WriteU32(c.A0 - 9156, 0);
        c.V0 -= 75;
    l0:
        m.WriteU16(c.S1 + 18, (ushort)c.V0);
    l1:
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 24);
        // Below 5 on the signed countdown, each of offsets 38, 40 and 42 is sign-extended and
        // reduced by itself arithmetically shifted right 2. For example, 128 gives 128 - 32 = 96,
        // and -5 gives -5 - (-2) = -3. The results go to func_8006D58C, not back to the record.
        c.V0 = ((int)c.V0 < 5) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A0 = c.S1;
        }
        else
        {
            c.A0 = c.S1;
            c.A1 = m.ReadU16(c.S1 + 38);
            c.A2 = m.ReadU16(c.S1 + 40);
            c.A3 = m.ReadU16(c.S1 + 42);
            c.A1 <<= 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A1 = c.V0 - c.A1;
            c.A2 <<= 16;
            c.V0 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A2 = c.V0 - c.A2;
            c.A3 <<= 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A3 = c.V0 - c.A3;
            c.RA = 0x8010D20C;
            func_8006D58C(c, m);
        }

        // The countdown is decremented and stored as 16 bits, and shifting the result left 16
        // tests it as a signed halfword. A value of 1 becomes 0 and a stored 0 becomes -1; both
        // send the record to func_80043B50.
        c.V0 = m.ReadU16(c.S1 + 24);
        c.V0 -= 1;
        m.WriteU16(c.S1 + 24, (ushort)c.V0);
        c.V0 <<= 16;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S1;
            c.RA = 0x8010D230;
            func_80043B50(c, m);
        }

        c.RA = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 40;
    }
}
