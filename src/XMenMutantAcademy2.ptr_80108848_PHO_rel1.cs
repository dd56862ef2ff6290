/*
 * Updates a record passed in A0. Its byte +52 holds a table index n, and its signed halfwords +32
 * and +36 hold slot numbers of the 64-byte records at 2148204544 minus 3352. func_8007FB10
 * produces a position from entry n of the 1620-stride table at 2148204544 minus 9852 and from one
 * word of an 80-byte entry. The position goes to the record's +8, +10 (plus its +34) and +12, +20
 * and +22 get a random 4000 to 5023, and the position is copied into the records of both slots. A
 * countdown at +24 and a word in the table entry then decide whether func_80043B50 is called on
 * this record and on the slot +32 record.
 */
namespace Recompiled;

using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    // Recompiled: 80108848
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80108848_PHO_rel1(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        CallRing.Enter(0x80108848u);
        c.SP = c.SP - 112;
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        c.A0 = 2148204544;
        m.WriteU32(c.SP + 104, c.RA);
        m.WriteU32(c.SP + 100, c.S3);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        c.S1 = (uint)m.ReadU8(c.S0 + 52);
        c.A0 = c.A0 - 11472;
        c.V0 = c.S1 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        // Entry n+1 of the minus-11472 table equals entry n of the minus-9852 table, since the
        // bases differ by 1620. Its byte +6 chooses the branch.
        c.V0 = (uint)m.ReadU8(c.V0 + 6);
        c.S2 = (uint)(short)m.ReadU16(c.S0 + 32);
        // A zero byte takes word +48 of the 80-byte entry with A3 = 4294966996, which is -300. A
        // nonzero byte takes word +36 with A3 = 300.
        if (c.V0 == 0u)
        {
            c.V1 = 2148335616;
        }
        else
        {
            c.V1 = 2148335616;
            c.V1 = c.V1 + 25072;
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 36);
            c.A3 = 300;
            goto L_801088EC;
        }
        c.V1 = c.V1 + 25072;
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0 + 48);
        c.A3 = 4294966996;
        L_801088EC:
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = 2148204544;
        c.S3 = c.V0 - 9852;
        c.A0 = c.A0 + c.S3;
        // The fifth-argument slot gets -100 and the sixth gets 0, while A1 points func_8007FB10 at
        // the buffer at SP+24.
        c.V0 = 4294967196;
        c.A1 = c.SP + 24;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 2148567324u;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.SP + 32);
        // The buffer's +10 halfword is added to the record's +34 before being stored at +10; the
        // other two halfwords are copied unchanged.
        c.V1 = (uint)m.ReadU16(c.S0 + 34);
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S0 + 10, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 36);
        m.WriteU16(c.S0 + 12, (ushort)c.V0);
        c.RA = 2148567364u;
        func_8003246C(c, m);
        // Masking to 10 bits and adding 4000 gives 4000 to 5023, so a random 100 puts 4100 in both
        // +20 and +22.
        c.V0 = c.V0 & 1023u;
        c.V0 = c.V0 + 4000u;
        c.A0 = 2148204544;
        c.A0 = c.A0 - 3352;
        m.WriteU16(c.S0 + 20, (ushort)c.V0);
        m.WriteU16(c.S0 + 22, (ushort)c.V0);
        // S2 turns from a slot number into a record address, slot*64 plus the base, so slot 5 is
        // 320 bytes in.
        c.V0 = c.S2 << 6;
        c.V1 = (uint)m.ReadU16(c.S0 + 8);
        c.S2 = c.V0 + c.A0;
        m.WriteU16(c.S2 + 8, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S0 + 10);
        m.WriteU16(c.S2 + 10, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 12);
        m.WriteU16(c.S2 + 12, (ushort)c.V0);
        // The slot +36 record receives only +8 and +12; its +10 is left as it was.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 36);
        c.V1 = (uint)m.ReadU16(c.S0 + 8);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.V0 + 8, (ushort)c.V1);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 36);
        c.V1 = (uint)m.ReadU16(c.S0 + 12);
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.V0 + 12, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S0 + 24);
        // The 16-bit counter at +24 drops by one. Shifting left 16 exposes bit 15 as the sign, so
        // going from 0 to 65535 (-1) goes straight to the func_80043B50 calls.
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        if ((int)c.V0 < 0)
        {
            c.V0 = c.S1 + 1u;
        }
        else
        {
            c.V0 = c.S1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.S3 + c.V0;
            // S3 + (n+1)*1620 - 1568 is byte +52 of entry n in the minus-9852 table.
            c.V1 = m.ReadU32(c.V0 - 1568);
            c.V0 = 555;
            // If that word is 555, 643, 584, 621 or 551, the routine returns without calling
            // func_80043B50.
            if (c.V1 == c.V0)
            {
                c.V0 = 643;
                goto L_80108A50;
            }
            c.V0 = 643;
            if (c.V1 == c.V0)
            {
                c.V0 = 584;
                goto L_80108A50;
            }
            c.V0 = 584;
            if (c.V1 == c.V0)
            {
                c.V0 = 621;
                goto L_80108A50;
            }
            c.V0 = 621;
            if (c.V1 == c.V0)
            {
                c.V0 = 551;
                goto L_80108A50;
            }
            c.V0 = 551;
            if (c.V1 == c.V0)
            {
                goto L_80108A50;
            }
        }
        // Reached when the counter goes below zero or the word matches none of the five values.
        // This record, then the slot +32 record, is passed to func_80043B50.
        c.A0 = c.S0;
        c.RA = 2148567584u;
        func_80043B50(c, m);
        c.A0 = c.S2;
        c.RA = 2148567592u;
        func_80043B50(c, m);
        L_80108A50:
        c.RA = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112;
        return;
    }
}
