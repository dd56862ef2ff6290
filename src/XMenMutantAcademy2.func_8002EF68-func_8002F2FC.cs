/*
 * Two routines that make a series of entries, each by calling func_80048D68 with arguments passed
 * through stack words, and then set fields of the 64-byte record that each entry ends up naming.
 * Before each call the halfword behind the pointer at GP+3372 is copied into a slot of a halfword
 * area at 2148401152 - 31992. After the call that slot value is sign-extended, shifted left by 6
 * and added to the table base 2148204544 - 3352, which selects the record to mark. Both routines
 * share that area, the record table and the structure at 2148335616 + 28424. func_8002EF68 makes
 * six entries with fixed offsets. func_8002F2FC makes three rounds of three entries from tables
 * chosen by a halfword in the shared structure.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Makes six entries in a fixed order, storing their slot values at offsets 182 to 194 of the
    /// shared halfword area and marking the records. It passes the fourth, fifth and sixth records
    /// to func_8006D58C, reads results for the fourth record through func_8006D528, and copies two
    /// of those halfwords into the area 336 bytes further on.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002EF68(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002EF68u);
        // Reserves a 96-byte frame. SP+56 to SP+92 save S0 to S7, FP and RA, which are restored at
        // the end; SP+16 to SP+52 carry call arguments and results.
        c.SP = c.SP - 96;
        c.T0 = 2010;
        m.WriteU32(c.SP + 76, c.S5);
        // S5, S6 and S7 keep the addresses of the argument words at SP+24, SP+28 and SP+32 across
        // every call, because S registers survive calls under the MIPS convention while A0 to A3
        // must be reloaded before each call.
        c.S5 = c.SP + 24;
        c.A0 = c.S5;
        m.WriteU32(c.SP + 80, c.S6);
        c.S6 = c.SP + 28;
        c.A2 = c.S6;
        m.WriteU32(c.SP + 84, c.S7);
        c.S7 = c.SP + 32;
        c.A3 = c.S7;
        c.V0 = 2148401152u;
        m.WriteU32(c.SP + 60, c.S1);
        // S1 is the base of the shared halfword area. Offsets 32 to 42 hold pairs of signed
        // halfwords, and offsets 182 to 194 receive the slot values recorded before the calls.
        c.S1 = c.V0 - 31992;
        c.V0 = 200;
        m.WriteU32(c.SP + 92, c.RA);
        m.WriteU32(c.SP + 88, c.FP);
        m.WriteU32(c.SP + 72, c.S4);
        m.WriteU32(c.SP + 68, c.S3);
        m.WriteU32(c.SP + 64, c.S2);
        m.WriteU32(c.SP + 56, c.S0);
        // Stores 200 and -102, the same amounts that are added below to the halfwords at S2 and
        // S2+2 to form the first call's pair.
        m.WriteU16(c.S1 + 32, (ushort)c.V0);
        c.V0 = 4294967194u;
        // S0 points at the structure shared with func_8002F2FC, and S2 = S0+16. The halfword at
        // S0+20 decides the flag below, and the halfwords at S2+8 and S2+10 feed the second call.
        c.S0 = 2148335616u;
        c.S0 += 28424;
        c.S2 = c.S0 + 16;
        c.A1 = m.ReadU32(c.GP + 3372);
        c.S4 = c.SP + 36;
        m.WriteU16(c.S1 + 34, (ushort)c.V0);
        // SP+36 is the word whose address, held in S4, goes out as the fifth argument. It is reset
        // to zero before every call because the callee receives its address and may change it.
        m.WriteU32(c.SP + 36, 0u);
        // Example: if the signed halfwords at S0+16 and S0+18 are 10 and 50, the words at SP+28
        // and SP+32 become 210 and -52.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 16);
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 2);
        c.V0 += 200;
        c.V1 -= 102;
        m.WriteU32(c.SP + 28, c.V0);
        m.WriteU32(c.SP + 32, c.V1);
        // The halfword behind the pointer at GP+3372 is saved at S1+182 before the call. After the
        // call, that saved value is used as the record index.
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 7;
        m.WriteU32(c.SP + 24, c.V0);
        // The fifth and sixth arguments go in the outgoing stack words SP+16 and SP+20, as the
        // MIPS O32 convention requires: the pointer to SP+36 and the value in T0.
        m.WriteU32(c.SP + 16, c.S4);
        m.WriteU32(c.SP + 20, c.T0);
        m.WriteU16(c.S1 + 182, (ushort)c.V1);
        c.RA = 2147676180u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.FP = 1;
        c.V1 = 2148204544u;
        // The sign-extended slot value times 64, plus S3, gives the record address; for example,
        // slot 3 gives S3+192. Byte 6 receives FP, which holds 1 for the rest of the function.
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 182);
        c.S3 = c.V1 - 3352;
        c.V0 <<= 6;
        c.V0 += c.S3;
        m.WriteU8(c.V0 + 6, (byte)c.FP);
        // When the halfword at S0+20 is nonzero, the byte just set to 1 is cleared again, so the
        // first record keeps byte 6 = 1 only when that halfword is zero. S0 becomes the constant
        // 16 on both paths.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 20);
        if (c.V0 == 0u)
        {
            c.S0 = 16u;
        }
        else
        {
            c.S0 = 16u;
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 182);
            c.V0 <<= 6;
            c.V0 += c.S3;
            m.WriteU8(c.V0 + 6, (byte)0);
        }

        c.T0 = 2007;
        c.A0 = c.S5;
        c.A2 = c.S6;
        c.A1 = m.ReadU32(c.GP + 3372);
        c.A3 = c.S7;
        m.WriteU32(c.SP + 36, 0u);
        // The pair is the unsigned halfwords at S2+8 and S2+10, plus 135 and minus 106, stored at
        // S1+36 and S1+38. The copies passed on the stack are sign-extended from those 16 bits,
        // and the second gets 3 more. For example, 20 and 110 give 155 and 4, and the call sees
        // 155 and 7.
        c.V0 = (uint)m.ReadU16(c.S2 + 8);
        c.V1 = (uint)m.ReadU16(c.S2 + 10);
        c.V0 += 135;
        c.V1 -= 106;
        m.WriteU16(c.S1 + 36, (ushort)c.V0);
        c.V0 <<= 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        m.WriteU16(c.S1 + 38, (ushort)c.V1);
        c.V1 <<= 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.V1 += 3;
        m.WriteU32(c.SP + 28, c.V0);
        m.WriteU32(c.SP + 32, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 8;
        m.WriteU32(c.SP + 24, c.V0);
        m.WriteU32(c.SP + 16, c.S4);
        m.WriteU32(c.SP + 20, c.T0);
        m.WriteU16(c.S1 + 186, (ushort)c.V1);
        c.RA = 2147676348u;
        XMenMutantAcademy2.func_80048D68(c, m);
        // The record made by the second call gets no byte-6 write.
        c.T0 = 2008;
        c.A0 = c.S5;
        c.A2 = c.S6;
        c.A3 = c.S7;
        c.A1 = m.ReadU32(c.GP + 3372);
        // The third call uses the fixed pair 16 and -101, stored at S1+40 and S1+42; the next
        // three calls read them back as their base.
        c.V0 = 4294967195u;
        m.WriteU16(c.S1 + 42, (ushort)c.V0);
        c.V0 = 4294967195u;
        m.WriteU16(c.S1 + 40, (ushort)c.S0);
        m.WriteU32(c.SP + 28, c.S0);
        m.WriteU32(c.SP + 32, c.V0);
        m.WriteU32(c.SP + 36, 0u);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 56;
        m.WriteU32(c.SP + 24, c.V0);
        m.WriteU32(c.SP + 16, c.S4);
        m.WriteU32(c.SP + 20, c.T0);
        m.WriteU16(c.S1 + 188, (ushort)c.V1);
        c.RA = 2147676424u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.T0 = 2010;
        c.A0 = c.S5;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 188);
        c.A2 = c.S6;
        c.V0 <<= 6;
        c.V0 += c.S3;
        m.WriteU8(c.V0 + 6, (byte)c.FP);
        c.A1 = m.ReadU32(c.GP + 3372);
        c.A3 = c.S7;
        m.WriteU32(c.SP + 36, 0u);
        // The fourth, fifth and sixth calls all use S1+40 minus 3 and S1+42 plus 2, which gives 13
        // and -99 with the values stored above.
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 40);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 42);
        c.V0 -= 3;
        c.V1 += 2;
        m.WriteU32(c.SP + 28, c.V0);
        m.WriteU32(c.SP + 32, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 60;
        m.WriteU32(c.SP + 24, c.V0);
        m.WriteU32(c.SP + 16, c.S4);
        m.WriteU32(c.SP + 20, c.T0);
        m.WriteU16(c.S1 + 190, (ushort)c.V1);
        c.RA = 2147676516u;
        XMenMutantAcademy2.func_80048D68(c, m);
        // func_8006D58C takes the fourth record's address in A0 and 75 in each of A1 to A3. The
        // fifth and sixth records are passed with 0, 255, 0 and with 255, 0, 0.
        c.A1 = 75;
        c.A2 = c.A1;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 190);
        c.A3 = c.A1;
        c.A0 <<= 6;
        c.A0 += c.S3;
        c.RA = 2147676544u;
        XMenMutantAcademy2.func_8006D58C(c, m);
        c.T0 = 2008;
        c.A0 = c.S5;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 190);
        c.A2 = c.S6;
        c.V0 <<= 6;
        c.V0 += c.S3;
        // For these three records, byte 6 is set only after func_8006D58C has returned.
        m.WriteU8(c.V0 + 6, (byte)c.FP);
        c.A1 = m.ReadU32(c.GP + 3372);
        c.A3 = c.S7;
        m.WriteU32(c.SP + 36, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 40);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 42);
        c.V0 -= 3;
        c.V1 += 2;
        m.WriteU32(c.SP + 28, c.V0);
        m.WriteU32(c.SP + 32, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 61;
        m.WriteU32(c.SP + 24, c.V0);
        m.WriteU32(c.SP + 16, c.S4);
        m.WriteU32(c.SP + 20, c.T0);
        m.WriteU16(c.S1 + 194, (ushort)c.V1);
        c.RA = 2147676636u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A1 = 0u;
        c.A2 = 255;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 194);
        c.A3 = c.A1;
        c.A0 <<= 6;
        c.A0 += c.S3;
        c.RA = 2147676664u;
        XMenMutantAcademy2.func_8006D58C(c, m);
        c.T0 = 2009;
        c.A0 = c.S5;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 194);
        c.A2 = c.S6;
        c.V0 <<= 6;
        c.V0 += c.S3;
        m.WriteU8(c.V0 + 6, (byte)c.FP);
        c.A1 = m.ReadU32(c.GP + 3372);
        c.A3 = c.S7;
        m.WriteU32(c.SP + 36, 0u);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 40);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 42);
        c.V0 -= 3;
        c.V1 += 2;
        m.WriteU32(c.SP + 28, c.V0);
        m.WriteU32(c.SP + 32, c.V1);
        c.V1 = (uint)m.ReadU16(c.A1);
        c.V0 = 62;
        m.WriteU32(c.SP + 24, c.V0);
        m.WriteU32(c.SP + 16, c.S4);
        m.WriteU32(c.SP + 20, c.T0);
        // The sixth call's slot goes to S1+192 while the fifth's went to S1+194, so offsets 190 to
        // 194 are not in call order.
        m.WriteU16(c.S1 + 192, (ushort)c.V1);
        c.RA = 2147676756u;
        XMenMutantAcademy2.func_80048D68(c, m);
        c.A1 = 255;
        c.A2 = 0u;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 192);
        c.A3 = c.A2;
        c.A0 <<= 6;
        c.A0 += c.S3;
        c.RA = 2147676784u;
        XMenMutantAcademy2.func_8006D58C(c, m);
        // func_8006D528 gets the fourth record in A0 and the addresses of SP+40, SP+44, SP+48 and,
        // as its fifth argument, SP+52. Afterwards only the halfword at SP+48 is read.
        c.A1 = c.SP + 40;
        c.A2 = c.SP + 44;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 192);
        c.A3 = c.SP + 48;
        c.V0 <<= 6;
        c.V0 += c.S3;
        m.WriteU8(c.V0 + 6, (byte)c.FP);
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 190);
        c.V0 = c.SP + 52;
        m.WriteU32(c.SP + 16, c.V0);
        c.A0 <<= 6;
        c.A0 += c.S3;
        c.RA = 2147676836u;
        XMenMutantAcademy2.func_8006D528(c, m);
        // Copies the halfword at SP+48 and halfword 26 of the fourth record into offsets 12 and 14
        // of the area at 2148401152 - 31656, which lies 336 bytes past S1.
        c.V1 = 2148401152u;
        c.V1 = c.V1 - 31656;
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 190);
        c.A0 = (uint)m.ReadU16(c.SP + 48);
        c.V0 <<= 6;
        c.V0 += c.S3;
        m.WriteU16(c.V1 + 12, (ushort)c.A0);
        c.V0 = (uint)m.ReadU16(c.V0 + 26);
        m.WriteU16(c.V1 + 14, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 92);
        c.FP = m.ReadU32(c.SP + 88);
        c.S7 = m.ReadU32(c.SP + 84);
        c.S6 = m.ReadU32(c.SP + 80);
        c.S5 = m.ReadU32(c.SP + 76);
        c.S4 = m.ReadU32(c.SP + 72);
        c.S3 = m.ReadU32(c.SP + 68);
        c.S2 = m.ReadU32(c.SP + 64);
        c.S1 = m.ReadU32(c.SP + 60);
        c.S0 = m.ReadU32(c.SP + 56);
        c.SP += 96;

    }
    /// <summary>
    /// Fills four stack tables according to the signed halfword at 2148335616 + 28452, then runs
    /// three rounds of three calls. Each round records its slot values in the shared halfword area
    /// and sets halfword 20 and flag bytes of the resulting records.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8002F2FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002F2FCu);
        // The 208-byte frame holds the tables at SP+24 to SP+112, the call words at SP+120 to
        // SP+132, kept values and pointers at SP+136 to SP+160, and saved registers at SP+168 to
        // SP+204.
        c.SP = c.SP - 208;
        c.V0 = 2148401152u;
        c.V0 -= 31992;
        // Stores 29 and -90 at offsets 44 and 46 of the area that func_8002EF68 uses as S1; every
        // call in the loop reads them back as its base pair.
        c.V1 = 29u;
        m.WriteU32(c.SP + 204, c.RA);
        m.WriteU32(c.SP + 200, c.FP);
        m.WriteU32(c.SP + 196, c.S7);
        m.WriteU32(c.SP + 192, c.S6);
        m.WriteU32(c.SP + 188, c.S5);
        m.WriteU32(c.SP + 184, c.S4);
        m.WriteU32(c.SP + 180, c.S3);
        m.WriteU32(c.SP + 176, c.S2);
        m.WriteU32(c.SP + 172, c.S1);
        m.WriteU32(c.SP + 168, c.S0);
        m.WriteU16(c.V0 + 44, (ushort)c.V1);
        c.V1 = 4294967206u;
        m.WriteU16(c.V0 + 46, (ushort)c.V1);
        c.V0 = 2148335616u;
        // This halfword lies at offset 28 of the structure that func_8002EF68 reads through S0.
        // The loop reads it again through the pointer kept at SP+148, at structure+16 plus 12.
        c.A0 = (uint)(short)m.ReadU16(c.V0 + 28452);
        c.V0 = 3;
        if (c.A0 == c.V0)
        {
            c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
            // For case 3, the tables at SP+24, SP+48, SP+72 and SP+96 get one entry per round, and
            // SP+136 and SP+140 get 65 and 66 for the round equal to the halfword minus 1, here
            // round 2.
            c.T2 = 65u;
            m.WriteU32(c.SP + 136, c.T2);
            c.T2 = 66u;
            c.V0 = 2;
            c.A0 = 7000u;
            c.V1 = 7300u;
            m.WriteU32(c.SP + 48, c.V0);
            c.V0 = 28;
            m.WriteU32(c.SP + 28, c.V0);
            m.WriteU32(c.SP + 52, c.V0);
            c.V0 = 53;
            m.WriteU32(c.SP + 32, c.V0);
            c.V0 = 51;
            m.WriteU32(c.SP + 56, c.V0);
            c.V0 = 4900u;
            m.WriteU32(c.SP + 80, c.V0);
            c.V0 = 5300u;
            m.WriteU32(c.SP + 140, c.T2);
            m.WriteU32(c.SP + 24, 0u);
            m.WriteU32(c.SP + 72, c.A0);
            m.WriteU32(c.SP + 96, c.V1);
            m.WriteU32(c.SP + 76, c.A0);
            m.WriteU32(c.SP + 100, c.V1);
            m.WriteU32(c.SP + 104, c.V0);
        }
        else
        {
            c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
            c.T2 = 63u;
            if (c.A0 == 4u)
            {
                // Case 4 fills four entries per table and the pair 67 and 68; the loop reads
                // entries 0 to 2.
                c.T2 = 67u;
                m.WriteU32(c.SP + 136, c.T2);
                c.T2 = 68u;
                c.V0 = c.T2;
                m.WriteU32(c.SP + 24, c.V0);
                c.V0 = 70;
                c.V1 = 3700u;
                m.WriteU32(c.SP + 48, c.V0);
                c.V0 = 48;
                m.WriteU32(c.SP + 28, c.V0);
                c.V0 = 50;
                m.WriteU32(c.SP + 52, c.V0);
                c.V0 = 28;
                m.WriteU32(c.SP + 32, c.V0);
                c.V0 = 30;
                m.WriteU32(c.SP + 56, c.V0);
                c.V0 = 2;
                m.WriteU32(c.SP + 36, c.V0);
                c.V0 = 7;
                m.WriteU32(c.SP + 60, c.V0);
                c.V0 = 4096u;
                m.WriteU32(c.SP + 140, c.T2);
                m.WriteU32(c.SP + 72, c.V1);
                m.WriteU32(c.SP + 96, c.V1);
                m.WriteU32(c.SP + 76, c.V1);
                m.WriteU32(c.SP + 100, c.V1);
                m.WriteU32(c.SP + 80, c.V1);
                m.WriteU32(c.SP + 104, c.V1);
                m.WriteU32(c.SP + 84, c.V0);
                m.WriteU32(c.SP + 108, c.V0);
            }
            else if (c.A0 == 5u)
            {
                // Case 5 fills five entries per table and the pair 69 and 70.
                c.V0 = 71;
                c.T2 = 69u;
                m.WriteU32(c.SP + 136, c.T2);
                c.T2 = 70u;
                m.WriteU32(c.SP + 24, c.V0);
                c.V0 = 73;
                c.V1 = 3000u;
                m.WriteU32(c.SP + 48, c.V0);
                c.V0 = 55;
                m.WriteU32(c.SP + 28, c.V0);
                c.V0 = 57;
                m.WriteU32(c.SP + 52, c.V0);
                c.V0 = 39;
                m.WriteU32(c.SP + 32, c.V0);
                c.V0 = 41;
                m.WriteU32(c.SP + 56, c.V0);
                c.V0 = 23;
                m.WriteU32(c.SP + 36, c.V0);
                c.V0 = 25;
                m.WriteU32(c.SP + 60, c.V0);
                c.V0 = 2;
                m.WriteU32(c.SP + 40, c.V0);
                c.V0 = 3200u;
                m.WriteU32(c.SP + 140, c.T2);
                m.WriteU32(c.SP + 72, c.V1);
                m.WriteU32(c.SP + 96, c.V1);
                m.WriteU32(c.SP + 76, c.V1);
                m.WriteU32(c.SP + 100, c.V1);
                m.WriteU32(c.SP + 80, c.V1);
                m.WriteU32(c.SP + 104, c.V1);
                m.WriteU32(c.SP + 84, c.V1);
                m.WriteU32(c.SP + 108, c.V1);
                m.WriteU32(c.SP + 64, c.A0);
                m.WriteU32(c.SP + 88, c.V0);
                m.WriteU32(c.SP + 112, c.V0);
            }
            else
            {
                // Any other value stores 63 and 64 at SP+136 and SP+140 and fills entries 0 and 1
                // of each table.
                m.WriteU32(c.SP + 136, c.T2);
                c.T2 = 64u;
                c.V0 = 49;
                m.WriteU32(c.SP + 24, c.V0);
                c.V0 = 54;
                m.WriteU32(c.SP + 48, c.V0);
                c.V0 = 7600u;
                m.WriteU32(c.SP + 72, c.V0);
                c.V0 = 7700u;
                m.WriteU32(c.SP + 96, c.V0);
                c.V0 = 2;
                m.WriteU32(c.SP + 28, c.V0);
                c.V0 = 7;
                m.WriteU32(c.SP + 52, c.V0);
                c.V0 = 4096u;
                m.WriteU32(c.SP + 140, c.T2);
                m.WriteU32(c.SP + 76, c.V0);
                m.WriteU32(c.SP + 100, c.V0);
            }
        }

        // S7 counts the rounds. SP+148 keeps structure+16, SP+152, SP+156 and SP+160 keep the
        // addresses of SP+120, SP+124 and SP+128 passed in A0, A2 and A3, and FP holds the record
        // table base.
        c.S7 = 0u;
        c.V1 = 2148335616u;
        c.V1 += 28424;
        c.V0 = 1u;
        c.V0 <<= 4;
        c.V0 += c.V1;
        c.T2 = c.SP + 120;
        m.WriteU32(c.SP + 152, c.T2);
        c.T2 = c.SP + 124;
        m.WriteU32(c.SP + 156, c.T2);
        c.T2 = c.SP + 128;
        m.WriteU32(c.SP + 148, c.V0);
        c.V0 = 2148204544u;
        c.FP = c.V0 - 3352;
        m.WriteU32(c.SP + 160, c.T2);
        do
        {
            // The round whose index equals the halfword at structure+28 minus 1 is special, which
            // can happen only for the values 1, 2 or 3. For example, the value 3 makes round 2
            // special.
            c.T2 = m.ReadU32(c.SP + 148);
            c.V0 = (uint)(short)m.ReadU16(c.T2 + 12);
            c.V0 -= 1;
            if (c.S7 != c.V0)
            {
                // Normal rounds pass 71 and 72 as first argument words and record their slots at
                // offsets 202, 210 and 218 of the shared area plus 2 per round. For example, round
                // 1 uses 204, 212 and 220.
                c.T1 = 71u;
                c.T2 = 72u;
                m.WriteU32(c.SP + 144, c.T2);
                c.V0 = c.S7 << 1;
                c.V1 = 2148401152u;
                c.V1 -= 31790;
                c.S4 = c.V0 + c.V1;
                c.A0 = c.V1 + 8;
                c.S5 = c.V0 + c.A0;
                c.V1 += 16;
                c.S6 = c.V0 + c.V1;
            }
            else
            {
                // The special round records its slots at offsets 196, 198 and 200 instead, and
                // takes its first words from SP+136 and SP+140, which the case above set.
                c.T1 = 71u;
                c.V0 = 2148401152u;
                c.S4 = c.V0 - 31796;
                c.S5 = c.S4 + 2;
                c.T1 = m.ReadU32(c.SP + 136);
                c.T2 = m.ReadU32(c.SP + 140);
                c.S6 = c.S4 + 4;
                m.WriteU32(c.SP + 144, c.T2);
            }

            // S2 is the round times 4 and indexes each table; round 2 reads SP+32, SP+56, SP+80
            // and SP+104.
            c.S2 = c.S7 << 2;
            c.V1 = c.SP + c.S2;
            c.T2 = 2148401152u;
            c.A0 = m.ReadU32(c.SP + 152);
            c.A2 = m.ReadU32(c.SP + 156);
            c.T2 -= 31992;
            m.WriteU32(c.SP + 132, 0u);
            // First call: SP+124 = halfword 44 plus the SP+24 entry, SP+128 = halfword 46, SP+132
            // = 0 with its address as fifth argument, and 2007 as sixth. In case 3, round 1 gives
            // 29 + 28 = 57 and -90.
            c.V0 = (uint)(short)m.ReadU16(c.T2 + 44);
            c.V1 = m.ReadU32(c.V1 + 24);
            c.A1 = (uint)(short)m.ReadU16(c.T2 + 46);
            c.A3 = m.ReadU32(c.GP + 3372);
            c.V0 += c.V1;
            m.WriteU32(c.SP + 124, c.V0);
            m.WriteU32(c.SP + 128, c.A1);
            c.V0 = (uint)m.ReadU16(c.A3);
            c.A3 = m.ReadU32(c.SP + 160);
            c.T0 = 2007;
            m.WriteU16(c.S4, (ushort)c.V0);
            c.A1 = m.ReadU32(c.GP + 3372);
            c.S3 = c.SP + 132;
            m.WriteU32(c.SP + 120, c.T1);
            m.WriteU32(c.SP + 16, c.S3);
            m.WriteU32(c.SP + 20, c.T0);
            c.RA = 2147677732u;
            XMenMutantAcademy2.func_80048D68(c, m);
            // After the call, halfword 20 of the record named by the S4 slot takes the low half of
            // the SP+72 entry, and byte 4 of that record becomes 1.
            c.V0 = c.SP + c.S2;
            c.S0 = c.SP + 48;
            c.V1 = (uint)(short)m.ReadU16(c.S4);
            c.V0 = (uint)m.ReadU16(c.V0 + 72);
            c.V1 <<= 6;
            c.V1 += c.FP;
            m.WriteU16(c.V1 + 20, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S4);
            c.S0 += c.S2;
            c.V0 <<= 6;
            c.V0 += c.FP;
            c.T2 = 1u;
            m.WriteU8(c.V0 + 4, (byte)c.T2);
            // The second and third calls share the pair halfword 44 plus the SP+48 entry and
            // halfword 46 plus 2. Their sixth arguments are 2010 and 2008, and their first word
            // comes from SP+144.
            c.T2 = 2148401152u;
            c.T2 -= 31992;
            c.V0 = (uint)(short)m.ReadU16(c.T2 + 44);
            c.V1 = m.ReadU32(c.S0);
            c.A0 = m.ReadU32(c.SP + 152);
            c.A2 = m.ReadU32(c.SP + 156);
            m.WriteU32(c.SP + 132, 0u);
            c.V0 += c.V1;
            m.WriteU32(c.SP + 124, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.T2 + 46);
            c.V1 = m.ReadU32(c.GP + 3372);
            c.V0 += 2;
            m.WriteU32(c.SP + 128, c.V0);
            c.V0 = (uint)m.ReadU16(c.V1);
            m.WriteU16(c.S5, (ushort)c.V0);
            c.A1 = m.ReadU32(c.GP + 3372);
            c.A3 = m.ReadU32(c.SP + 160);
            c.T2 = m.ReadU32(c.SP + 144);
            c.T0 = 2010;
            m.WriteU32(c.SP + 120, c.T2);
            m.WriteU32(c.SP + 16, c.S3);
            m.WriteU32(c.SP + 20, c.T0);
            c.RA = 2147677880u;
            XMenMutantAcademy2.func_80048D68(c, m);
            // The second record gets the SP+96 entry at halfword 20 before func_8006D58C runs with
            // 75, 75, 75. The third record gets the same halfword only after its call with 255,
            // 255, 0.
            c.A1 = 75;
            c.A2 = c.A1;
            c.S1 = c.SP + 96;
            c.S1 += c.S2;
            c.V0 = (uint)(short)m.ReadU16(c.S5);
            c.V1 = (uint)m.ReadU16(c.S1);
            c.V0 <<= 6;
            c.V0 += c.FP;
            m.WriteU16(c.V0 + 20, (ushort)c.V1);
            c.A0 = (uint)(short)m.ReadU16(c.S5);
            c.A3 = c.A1;
            c.A0 <<= 6;
            c.A0 += c.FP;
            c.RA = 2147677936u;
            XMenMutantAcademy2.func_8006D58C(c, m);
            c.T2 = 2148401152u;
            c.T2 -= 31992;
            c.V0 = (uint)(short)m.ReadU16(c.T2 + 44);
            c.V1 = m.ReadU32(c.S0);
            c.A0 = m.ReadU32(c.SP + 152);
            c.A2 = m.ReadU32(c.SP + 156);
            m.WriteU32(c.SP + 132, 0u);
            c.V0 += c.V1;
            m.WriteU32(c.SP + 124, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.T2 + 46);
            c.V1 = m.ReadU32(c.GP + 3372);
            c.V0 += 2;
            m.WriteU32(c.SP + 128, c.V0);
            c.V0 = (uint)m.ReadU16(c.V1);
            m.WriteU16(c.S6, (ushort)c.V0);
            c.A1 = m.ReadU32(c.GP + 3372);
            c.A3 = m.ReadU32(c.SP + 160);
            c.T2 = m.ReadU32(c.SP + 144);
            c.T0 = 2008;
            m.WriteU32(c.SP + 120, c.T2);
            m.WriteU32(c.SP + 16, c.S3);
            m.WriteU32(c.SP + 20, c.T0);
            c.RA = 2147678032u;
            XMenMutantAcademy2.func_80048D68(c, m);
            c.A1 = 255;
            c.A2 = c.A1;
            c.A0 = (uint)(short)m.ReadU16(c.S6);
            c.A3 = 0u;
            c.A0 <<= 6;
            c.A0 += c.FP;
            c.RA = 2147678060u;
            XMenMutantAcademy2.func_8006D58C(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S6);
            c.V1 = (uint)m.ReadU16(c.S1);
            c.V0 <<= 6;
            c.V0 += c.FP;
            m.WriteU16(c.V0 + 20, (ushort)c.V1);
            // In the special round, all three records just made get byte 6 set to 1; normal rounds
            // do not write byte 6 here.
            c.T2 = m.ReadU32(c.SP + 148);
            c.V0 = (uint)(short)m.ReadU16(c.T2 + 12);
            c.V0 -= 1;
            if (c.S7 == c.V0)
            {
                c.V0 = (uint)(short)m.ReadU16(c.S4);
                c.V0 <<= 6;
                c.V0 += c.FP;
                c.T2 = 1u;
                m.WriteU8(c.V0 + 6, (byte)c.T2);
                c.V0 = (uint)(short)m.ReadU16(c.S5);
                c.V0 <<= 6;
                c.V0 += c.FP;
                m.WriteU8(c.V0 + 6, (byte)c.T2);
                c.V0 = (uint)(short)m.ReadU16(c.S6);
                c.V0 <<= 6;
                c.V0 += c.FP;
                m.WriteU8(c.V0 + 6, (byte)c.T2);
            }

            // The loop runs exactly three rounds, with S7 = 0, 1 and 2.
            c.S7 += 1;
            c.V0 = ((int)c.S7 < 3) ? 1u : 0u;
        }
        while (c.V0 != 0u);

        // Restores the saved registers in reverse and releases the frame.
        c.RA = m.ReadU32(c.SP + 204);
        c.FP = m.ReadU32(c.SP + 200);
        c.S7 = m.ReadU32(c.SP + 196);
        c.S6 = m.ReadU32(c.SP + 192);
        c.S5 = m.ReadU32(c.SP + 188);
        c.S4 = m.ReadU32(c.SP + 184);
        c.S3 = m.ReadU32(c.SP + 180);
        c.S2 = m.ReadU32(c.SP + 176);
        c.S1 = m.ReadU32(c.SP + 172);
        c.S0 = m.ReadU32(c.SP + 168);
        c.SP += 208;
    }
}
