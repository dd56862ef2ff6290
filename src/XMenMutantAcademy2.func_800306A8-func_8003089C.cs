/*
 * Updates 64-byte records in the array at 0x800B0000 - 3352, picking them through sign-extended
 * halfword indices stored in 110-byte rows of the table at 0x800E0000 - 31992, with the first
 * argument as row and the second as column. func_800306A8 hands one record and four stack slots to
 * func_8006D528, replaces the third slot with an even, scaled value derived from a 10-byte entry
 * of the table at 0x800E0000 - 31608 and its third argument, then passes all four slot values to
 * func_8006D47C; for row 0 (before that call) and row 1 (after it) it also writes halfword +26 of
 * the record from the same entry. func_8003089C uses that same 10-byte entry as a per-call counter
 * at halfword +6. From that counter and the global word at 0x800B0000 - 20684 it sets levels
 * through func_8006D58C and adjusts halfwords and byte flags of up to six records. Column 2 takes
 * an extra path that also reads tables at 0x800B0000 - 11472 and 0x800E0000 - 31696.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800306A8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800306A8);
            // Reserves a 72-byte frame: S0–S5 and RA are saved at SP+40..64, SP+16 is the fifth
            // outgoing argument slot, and SP+24, +28, +32 and +36 are four word slots shared by
            // both calls below.
            c.SP -= 72;
            m.WriteU32((c.SP + 44), c.S1);
            // The arguments move into S1 (row), S2 (column) and S5 (scale) so they survive the
            // calls.
            c.S1 = c.A0;
            m.WriteU32((c.SP + 48), c.S2);
            c.S2 = c.A1;
            m.WriteU32((c.SP + 60), c.S5);
            c.S5 = c.A2;
            c.A1 = c.SP + 24;
            c.A2 = c.SP + 28;
            c.A3 = c.SP + 32;
            c.V1 = 0x800E0000;
            c.V1 -= 31992;
            // Computes (S1*55 + S2)*2 with shifts and subtracts, because rows of the table at
            // 0x800E0000 - 31992 are 55 halfwords wide; e.g. S1 = 1, S2 = 3 gives byte offset 116.
            c.V0 = c.S1 << 3;
            c.V0 -= c.S1;
            c.V0 <<= 3;
            c.V0 -= c.S1;
            c.V0 += c.S2;
            c.V0 <<= 1;
            c.V0 += c.V1;
            m.WriteU32((c.SP + 64), c.RA);
            m.WriteU32((c.SP + 56), c.S4);
            m.WriteU32((c.SP + 52), c.S3);
            m.WriteU32((c.SP + 40), c.S0);
            // The sign-extended halfword at +160 of that row position is a record index, so S3 =
            // 0x800B0000 - 3352 + index*64.
            c.S4 = (uint)(short)(m.ReadU16((c.V0 + 160)));
            c.V0 = c.SP + 36;
            m.WriteU32((c.SP + 16), c.V0);
            c.V0 = 0x800B0000;
            c.V0 -= 3352;
            c.V1 = c.S4 << 6;
            c.S3 = c.V1 + c.V0;
            c.A0 = c.S3;
            // func_8006D528 gets the record in A0, the addresses of slots SP+24, +28 and +32 in
            // A1–A3, and the address of SP+36 through the SP+16 argument slot; these slots are
            // read back later.
            c.RA = 0x80030728; // 0x80030720: jal 0x8006D528
            func_8006D528(c, m);
            // Entry address = 0x800E0000 - 31608 + 30*S1 + 10*S2, so entries are 10 bytes wide; A0
            // keeps 10*S2 and A1 keeps the base for the row-0 case below.
            c.V0 = 0x800E0000;
            c.A1 = (uint)(c.V0 - 31608);
            c.V0 = c.S2 << 2;
            c.V0 += c.S2;
            c.A0 = c.V0 << 1;
            c.V0 = c.S1 << 4;
            c.V0 -= c.S1;
            c.V0 <<= 1;
            c.V0 = c.A0 + c.V0;
            c.V0 += c.A1;
            c.V0 = (uint)(short)(m.ReadU16(c.V0));
            // Signed product of the table value and the scale; only the low 32 bits are used.
            long t64 = (long)(int)c.V0 * (int)c.S5;
            c.LO = (uint)t64;
            c.HI = (uint)(t64 >> 32);
            c.V0 = c.LO;
            // Multiplying by 0x51EB851F, shifting HI right by 6 and subtracting the sign bit is
            // signed division by 200, truncating toward zero: a table value of 100 with scale 150
            // gives 15000 / 200 = 75.
            c.V1 = 0x51EB0000;
            c.V1 |= 0x851F;
            long t65 = (long)(int)c.V0 * (int)c.V1;
            c.LO = (uint)t65;
            c.HI = (uint)(t65 >> 32);
            c.V0 = (uint)((int)c.V0 >> 31);
            c.V1 = c.HI;
            c.V1 = (uint)((int)c.V1 >> 6);
            c.V1 -= c.V0;
            // An odd quotient is raised by one, so the value stored at SP+32 is even (75 becomes
            // 76, -3 becomes -2). This overwrites what func_8006D528 left in that slot.
            c.V0 = c.V1 & 1;
            if (c.V0 == 0)
            {
                m.WriteU32((c.SP + 32), c.V1);
            }
            else
            {
                m.WriteU32((c.SP + 32), c.V1);
                c.V0 = c.V1 + 1;
                m.WriteU32((c.SP + 32), c.V0);
            }
            // S0 keeps this even value. The branches below change only the stored slot, except for
            // the S5 < 200 decrement of S0.
            c.S0 = m.ReadU32((c.SP + 32));
            // For row 0, record offset +26 is set from the second halfword of the entry (base +
            // 10*S2 + 2). Column 1 with a zero result is raised to 2.
            if (c.S1 == 0)
            {
                c.V0 = 1;
                c.V0 = c.A0 + c.A1;
                c.V0 = (uint)m.ReadU16((c.V0 + 2));
                m.WriteU16((c.S3 + 26), (ushort)c.V0);
                c.V0 = 1;
                if (c.S2 == c.V0 && c.S0 == 0)
                {
                    c.V0 = 2;
                    m.WriteU32((c.SP + 32), c.V0);
                }
            }
            else
            {
                c.V0 = 1;
                // For a nonzero row and column 1, the slot is forced to 2 when S0 <= 0 and is then
                // incremented, so S0 = -4 stores 3. A scale below 200 also lowers S0 by one, which
                // matters only for the row-1 write at the end.
                if (c.S2 == c.V0)
                {
                    if ((int)c.S0 <= 0)
                    {
                        c.V0 = 2;
                        m.WriteU32((c.SP + 32), c.V0);
                    }
                    c.V0 = (uint)((int)c.S5 < 200 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.S0 = c.S0 - 1;
                    }
                    c.V0 = m.ReadU32((c.SP + 32));
                    c.V0 = c.V0 + 1;
                    m.WriteU32((c.SP + 32), c.V0);
                }
                else
                {
                    // Other columns store S0 - 2 with a floor of 2: S0 = 10 gives 8, and S0 = 4
                    // gives 2.
                    c.V0 = c.S0 - 2;
                    m.WriteU32((c.SP + 32), c.V0);
                    if ((int)c.V0 <= 0)
                    {
                        c.V0 = 2;
                        m.WriteU32((c.SP + 32), c.V0);
                    }
                }
            }
            c.V1 = c.S4 << 6;
            c.V0 = 0x800B0000;
            c.V0 -= 3352;
            // S3 is rebuilt from the preserved S4 and points to the same record as before the
            // first call.
            c.S3 = c.V1 + c.V0;
            c.A1 = m.ReadU32((c.SP + 24));
            c.A2 = m.ReadU32((c.SP + 28));
            // The four slot values now go by value to func_8006D47C, the fourth one through the
            // fifth-argument stack slot.
            c.A3 = m.ReadU32((c.SP + 32));
            c.V0 = m.ReadU32((c.SP + 36));
            c.A0 = c.S3;
            m.WriteU32((c.SP + 16), c.V0);
            c.RA = 0x8003083C; // 0x80030834: jal 0x8006D47C
            func_8006D47C(c, m);
            c.V0 = 1;
            c.V1 = 0x800E0000;
            // Row 1 only: record +26 becomes second + 2*(first - S0), where both halfwords come
            // from the entry at base + 10*S2 + 30. E.g. first 10, S0 6 and second 100 give 108,
            // truncated to 16 bits.
            if (c.S1 == c.V0)
            {
                c.V1 = (uint)(c.V1 - 31608);
                c.V0 = c.S2 << 2;
                c.V0 += c.S2;
                c.V0 <<= 1;
                c.V0 += 30;
                c.V0 += c.V1;
                c.V1 = (uint)(m.ReadU16(c.V0));
                c.V0 = (uint)(m.ReadU16((c.V0 + 2)));
                c.V1 -= c.S0;
                c.V1 <<= 1;
                c.V0 += c.V1;
                m.WriteU16((c.S3 + 26), (ushort)c.V0);
            }
            // Restores RA and S0–S5 from the frame and releases its 72 bytes.
            c.RA = m.ReadU32((c.SP + 64));
            c.S5 = m.ReadU32((c.SP + 60));
            c.S4 = m.ReadU32((c.SP + 56));
            c.S3 = m.ReadU32((c.SP + 52));
            c.S2 = m.ReadU32((c.SP + 48));
            c.S1 = m.ReadU32((c.SP + 44));
            c.S0 = m.ReadU32((c.SP + 40));
            c.SP += 72;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8003089C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8003089C);
            // Reserves a 64-byte frame for S0–S7, FP and RA. SP+16 doubles as a spare slot for one
            // record pointer because every saved register is in use.
            c.SP -= 64;
            m.WriteU32((c.SP + 36), c.S3);
            c.S3 = c.A0;
            m.WriteU32((c.SP + 44), c.S5);
            c.S5 = c.A1;
            m.WriteU32((c.SP + 48), c.S6);
            // S6 is a flag that is set to 1 only on the declining path of the column-2 branch; it
            // later decides byte +4 of the S4 record.
            c.S6 = 0;
            // S1 = 0x800E0000 - 31608 + 30*S3 + 10*S5, the same 10-byte entry the first routine
            // reads. Its halfword at +6 serves as a counter here and its byte at +4 is set below.
            c.A1 = c.S3 << 4;
            c.A1 -= c.S3;
            c.A1 <<= 1;
            c.V1 = c.S5 << 2;
            c.V1 += c.S5;
            c.V1 <<= 1;
            c.V0 = 0x800E0000;
            c.V0 = (uint)(c.V0 - 31608);
            c.V1 += c.V0;
            c.A3 = 0x800E0000;
            c.A3 = (uint)(c.A3 - 31992);
            // The row start is 0x800E0000 - 31992 + 110*S3; A0 = row start + 2*S5 and V0 = row
            // start.
            c.A0 = c.S5 << 1;
            c.V0 = c.S3 << 3;
            c.V0 -= c.S3;
            c.V0 <<= 3;
            c.V0 -= c.S3;
            c.V0 <<= 1;
            c.A0 = c.A0 + c.V0;
            c.A0 = c.A0 + c.A3;
            m.WriteU32((c.SP + 28), c.S1);
            c.S1 = c.A1 + c.V1;
            c.A1 = 0x800B0000;
            c.A1 -= 3352;
            c.V0 = c.V0 + c.A3;
            m.WriteU32((c.SP + 60), c.RA);
            m.WriteU32((c.SP + 56), c.FP);
            m.WriteU32((c.SP + 52), c.S7);
            m.WriteU32((c.SP + 40), c.S4);
            m.WriteU32((c.SP + 32), c.S2);
            m.WriteU32((c.SP + 24), c.S0);
            // Six sign-extended halfwords become record pointers (index*64 + 0x800B0000 - 3352).
            // The column-dependent ones at +160 and +172 give S2 and S0; the fixed ones at +178,
            // +180, +122 and +124 give S4, S7, SP+16 and FP.
            c.A2 = (uint)(short)(m.ReadU16((c.A0 + 160)));
            c.A0 = (uint)(short)(m.ReadU16((c.A0 + 172)));
            c.V1 = (uint)(short)(m.ReadU16((c.V0 + 178)));
            c.A2 <<= 6;
            c.S2 = c.A2 + c.A1;
            c.A0 <<= 6;
            c.S0 = c.A0 + c.A1;
            c.V1 <<= 6;
            c.S4 = c.V1 + c.A1;
            c.A0 = (uint)(short)(m.ReadU16((c.V0 + 180)));
            c.V1 = (uint)(short)(m.ReadU16((c.V0 + 122)));
            c.A0 <<= 6;
            c.S7 = c.A0 + c.A1;
            c.V1 <<= 6;
            c.A0 = (uint)(short)(m.ReadU16((c.V0 + 124)));
            c.V1 += c.A1;
            m.WriteU32((c.SP + 16), c.V1);
            c.V0 = (uint)(short)(m.ReadU16((c.S1 + 6)));
            c.A0 <<= 6;
            // While the entry counter is below 5, the S2 record is passed to func_8006D58C with
            // 255, 255, 255, but only when the global word at 0x800B0000 - 20684 is odd.
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            c.FP = c.A0 + c.A1;
            if (c.V0 != 0)
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32((c.V0 - 20684));
                c.V0 = c.V0 & 1;
                c.A0 = c.S2;
                if (c.V0 != 0)
                {
                    c.A1 = 255;
                    c.A2 = c.A1;
                    c.A3 = c.A1;
                    c.RA = 0x800309B0; // 0x800309A8: jal 0x8006D58C
                    func_8006D58C(c, m);
                }
            }
            c.V0 = 2;
            c.A0 = 0x800B0000;
            // Columns other than 2 lower halfword +28 of the S0 record by 7 per call, with a floor
            // of 92 (96 becomes 89, which is then set to 92).
            if (c.S5 != c.V0)
            {
                c.V0 = (uint)m.ReadU16((c.S0 + 28));
                c.V0 -= 7;
                m.WriteU16((c.S0 + 28), (ushort)c.V0);
                c.V0 <<= 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V0 = (uint)((int)c.V0 < 92 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = 92;
                    m.WriteU16((c.S0 + 28), (ushort)c.V0);
                }
            }
            else
            {
                // A0 = 0x800B0000 - 11472 + 1620*(S3+1); the shifts multiply (S3+1) by 27 and then
                // by 60, so S3 = 0 gives offset 1620.
                c.A0 = (uint)(c.A0 - 11472);
                c.V1 = c.S3 + 1;
                c.V0 = c.V1 << 3;
                c.V0 -= c.V1;
                c.V0 <<= 2;
                c.V0 -= c.V1;
                c.V1 = c.V0 << 4;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.A0 = c.V1 + c.A0;
                c.V0 = (uint)(short)(m.ReadU16((c.A0 + 1514)));
                c.V0 = (uint)((int)c.V0 < 5000 ? 1 : 0);
                // rising is true only when the halfword at A0+1514 and the halfword at 0x800E0000
                // - 31696 + 20*S3 + 4 are both below 5000, and either the word at 0x800B0000 -
                // 20996 or the word at A0+320 is zero.
                bool rising = false;
                if (c.V0 != 0)
                {
                    c.V0 = 0x800E0000;
                    c.V0 = (uint)(c.V0 - 31696);
                    c.V1 = c.S3 << 2;
                    c.V1 += c.S3;
                    c.V1 <<= 2;
                    c.V1 += c.V0;
                    c.V0 = (uint)(short)(m.ReadU16((c.V1 + 4)));
                    c.V0 = (uint)((int)c.V0 < 5000 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32((c.V0 - 20996));
                        if (c.V0 == 0)
                        {
                            rising = true;
                        }
                        else
                        {
                            c.V0 = m.ReadU32((c.A0 + 320));
                            rising = c.V0 == 0;
                        }
                    }
                }
                if (rising)
                {
                    // On the rising path, +28 grows by 3 per call with a cap of 150 (149 becomes
                    // 152, which is then set to 150).
                    c.V0 = (uint)m.ReadU16((c.S0 + 28));
                    c.V0 = c.V0 + 3;
                    m.WriteU16((c.S0 + 28), (ushort)c.V0);
                    c.V0 <<= 16;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    c.V0 = (uint)((int)c.V0 < 151 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = 150;
                        m.WriteU16((c.S0 + 28), (ushort)c.V0);
                    }
                }
                else
                {
                    // On the declining path, +28 drops by 7 and S6 is set. At the floor of 92 the
                    // S2 record gets 128, 0, 0, and if the entry counter is 301 or more it is
                    // reset to 20 and byte +4 of the entry becomes 4.
                    c.V0 = (uint)m.ReadU16((c.S0 + 28));
                    c.V0 -= 7;
                    m.WriteU16((c.S0 + 28), (ushort)c.V0);
                    c.V0 <<= 16;
                    c.V0 = (uint)((int)c.V0 >> 16);
                    c.V0 = (uint)((int)c.V0 < 92 ? 1 : 0);
                    c.S6 = 1;
                    if (c.V0 != 0)
                    {
                        c.A0 = c.S2;
                        c.A1 = 128;
                        c.A2 = 0;
                        c.A3 = c.A2;
                        c.V0 = 92;
                        m.WriteU16((c.S0 + 28), (ushort)c.V0);
                        c.RA = 0x80030AB0; // 0x80030AA8: jal 0x8006D58C
                        func_8006D58C(c, m);
                        c.V0 = (uint)(short)(m.ReadU16((c.S1 + 6)));
                        c.V0 = (uint)((int)c.V0 < 301 ? 1 : 0);
                        if (c.V0 == 0)
                        {
                            c.V0 = 20;
                            m.WriteU16((c.S1 + 6), (ushort)c.V0);
                            c.V0 = 4;
                            m.WriteU8((c.S1 + 4), (byte)c.V0);
                        }
                    }
                    else
                    {
                        // Above the floor, the counter is reset to 20 and the S2 record gets 255,
                        // 255, 255 when the global word is a multiple of 5, otherwise 128, 0, 0.
                        // Here 0x66666667 with HI >> 1 minus the sign divides by 5; e.g. 23 gives
                        // 4, and 4*5 = 20 is not 23.
                        c.V0 = 0x66660000;
                        c.A0 = 0x800B0000;
                        c.A0 = m.ReadU32((c.A0 - 20684));
                        c.V0 |= 0x6667;
                        long t120 = (long)(int)c.A0 * (int)c.V0;
                        c.LO = (uint)t120;
                        c.HI = (uint)(t120 >> 32);
                        c.V0 = 20;
                        m.WriteU16((c.S1 + 6), (ushort)c.V0);
                        c.V0 = (uint)((int)c.A0 >> 31);
                        c.T0 = c.HI;
                        c.V1 = (uint)((int)c.T0 >> 1);
                        c.V1 -= c.V0;
                        c.V0 = c.V1 << 2;
                        c.V0 += c.V1;
                        if (c.A0 == c.V0)
                        {
                            c.A0 = c.S2;
                            c.A1 = 255;
                            c.A2 = c.A1;
                            c.A3 = c.A1;
                            c.RA = 0x80030B24; // 0x80030B1C: jal 0x8006D58C
                            func_8006D58C(c, m);
                        }
                        else
                        {
                            c.A0 = c.S2;
                            c.A1 = 128;
                            c.A2 = 0;
                            c.A3 = c.A2;
                            c.RA = 0x80030B3C; // 0x80030B34: jal 0x8006D58C
                            func_8006D58C(c, m);
                        }
                    }
                }
            }
            // Multiplying by 0x88888889, adding the dividend to HI and shifting right by 4 divides
            // by 30, so V1 ends as the signed remainder r of the global word mod 30.
            c.V0 = 0x88880000;
            c.A0 = 0x800B0000;
            c.A0 = m.ReadU32((c.A0 - 20684));
            c.V0 |= 0x8889;
            long t127 = (long)(int)c.A0 * (int)c.V0;
            c.LO = (uint)t127;
            c.HI = (uint)(t127 >> 32);
            c.V1 = (uint)((int)c.A0 >> 31);
            c.T0 = c.HI;
            c.V0 = c.T0 + c.A0;
            c.V0 = (uint)((int)c.V0 >> 4);
            c.V1 = c.V0 - c.V1;
            c.V0 = c.V1 << 4;
            c.V0 -= c.V1;
            c.V0 <<= 1;
            c.V1 = c.A0 - c.V0;
            c.V0 = (uint)((int)c.V1 < 15 ? 1 : 0);
            // For r from 0 to 14 the level rises as 128 + 8r (128 to 240); for r from 15 to 29 it
            // falls as 255 - 8(r-15) (255 to 143). E.g. r = 20 gives 215. A negative remainder
            // takes the first formula and falls below 128. The level fills A1–A3 for the S0
            // record.
            if (c.V0 != 0)
            {
                c.V0 = c.V1 << 3;
                c.A1 = c.V0 + 128;
            }
            else
            {
                c.V0 = c.V1 - 15;
                c.V0 <<= 3;
                c.V1 = 255;
                c.A1 = c.V1 - c.V0;
            }
            c.A0 = c.S0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80030BDC; // 0x80030BD4: jal 0x8006D58C
            func_8006D58C(c, m);
            c.V0 = 2;
            // Everything up to the counter update runs for column 2 only.
            if (c.S5 == c.V0)
            {
                c.V0 = (uint)(short)(m.ReadU16((c.S1 + 6)));
                c.A0 = 0x800B0000;
                // When the entry counter reads zero, the halfword at A0+1514 is cleared and 1 is
                // written to the first halfword of the 20-byte entry for S3 at 0x800E0000 - 31696.
                if (c.V0 == 0)
                {
                    c.A0 = (uint)(c.A0 - 11472);
                    c.V0 = c.S3 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 -= c.V0;
                    c.V1 <<= 2;
                    c.V1 -= c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 += c.A0;
                    c.V1 = 0x800E0000;
                    c.V1 = (uint)(c.V1 - 31696);
                    m.WriteU16((c.V0 + 1514), (ushort)0);
                    c.V0 = c.S3 << 2;
                    c.V0 += c.S3;
                    c.V0 <<= 2;
                    c.V0 += c.V1;
                    c.V1 = 1;
                    m.WriteU16(c.V0, (ushort)c.V1);
                }
                c.V0 = 1;
                // Byte +4 of the S4 record mirrors S6, while the S7, SP+16 and FP records always
                // get 1 there.
                if (c.S6 != 0)
                {
                    m.WriteU8((c.S4 + 4), (byte)c.V0);
                }
                else
                {
                    m.WriteU8((c.S4 + 4), (byte)0);
                }
                m.WriteU8((c.S7 + 4), (byte)c.V0);
                c.T0 = m.ReadU32((c.SP + 16));
                // 0x2AAAAAAB's high word minus the sign divides by 6. Halfword +2 of the S4 record
                // gets 89 for remainders below 3 and 90 otherwise, e.g. 7 mod 6 = 1 gives 89.
                c.V1 = 0x2AAA0000;
                m.WriteU8((c.T0 + 4), (byte)c.V0);
                m.WriteU8((c.FP + 4), (byte)c.V0);
                c.A0 = 0x800B0000;
                c.A0 = m.ReadU32((c.A0 - 20684));
                c.V1 |= 0xAAAB;
                long t140 = (long)(int)c.A0 * (int)c.V1;
                c.LO = (uint)t140;
                c.HI = (uint)(t140 >> 32);
                c.V1 = (uint)((int)c.A0 >> 31);
                c.T0 = c.HI;
                c.V1 = c.T0 - c.V1;
                c.V0 = c.V1 << 1;
                c.V0 += c.V1;
                c.V0 <<= 1;
                c.A0 -= c.V0;
                c.A0 = (uint)((int)c.A0 < 3 ? 1 : 0);
                c.V0 = 89;
                if (c.A0 == 0)
                {
                    c.V0 = 90;
                }
                m.WriteU16((c.S4 + 2), (ushort)c.V0);
                // Divides by 10 with 0x66666667 and HI >> 2. Halfword +28 of the S7 record becomes
                // the halfword at GP+3384 plus the global word mod 10, so a base of 40 and a word
                // of 123 give 43.
                c.V0 = 0x66660000;
                c.A0 = 0x800B0000;
                c.A0 = m.ReadU32((c.A0 - 20684));
                c.V0 |= 0x6667;
                long t150 = (long)(int)c.A0 * (int)c.V0;
                c.LO = (uint)t150;
                c.HI = (uint)(t150 >> 32);
                c.V0 = (uint)((int)c.A0 >> 31);
                c.T0 = c.HI;
                c.V1 = (uint)((int)c.T0 >> 2);
                c.V1 -= c.V0;
                c.V0 = c.V1 << 2;
                c.V0 += c.V1;
                c.V0 <<= 1;
                c.V1 = (uint)(m.ReadU16((c.GP + 3384)));
                c.A0 -= c.V0;
                c.V1 += c.A0;
                m.WriteU16((c.S7 + 28), (ushort)c.V1);
            }
            // The entry counter at S1+6 advances by one per call and goes back to 20 once it would
            // pass 15000 (15000 becomes 15001, which is stored as 20).
            c.V0 = (uint)m.ReadU16((c.S1 + 6));
            c.V0 = c.V0 + 1;
            m.WriteU16((c.S1 + 6), (ushort)c.V0);
            c.V0 <<= 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 15001 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 20;
            }
            else
            {
                c.V0 = 20;
                m.WriteU16((c.S1 + 6), (ushort)c.V0);
            }
            // Restores S0–S7, FP and RA and releases the 64-byte frame.
            c.RA = m.ReadU32((c.SP + 60));
            c.FP = m.ReadU32((c.SP + 56));
            c.S7 = m.ReadU32((c.SP + 52));
            c.S6 = m.ReadU32((c.SP + 48));
            c.S5 = m.ReadU32((c.SP + 44));
            c.S4 = m.ReadU32((c.SP + 40));
            c.S3 = m.ReadU32((c.SP + 36));
            c.S2 = m.ReadU32((c.SP + 32));
            c.S1 = m.ReadU32((c.SP + 28));
            c.S0 = m.ReadU32((c.SP + 24));
            c.SP += 64;
        }
    }
}
