/*
 * Updates state kept in two fixed tables. One table holds 110-byte records at 0x800D8308 made of
 * signed halfword indices. The other is an array of 64-byte entries at 0x800AF2E8, and those
 * indices select its entries. func_80030D48 walks the three slots of one record and scales a byte
 * from a 60-byte-stride table at 0x800AD330 by 200 over a per-slot divisor. It then updates a
 * per-slot flag byte and, depending on that byte, either raises a capped counter or calls
 * func_8003089C. func_800310B4 passes 4 or 0 to func_8006D400 for a run of entries and for two
 * more entries. func_8003120C and func_800312A0 write byte 4 of entries chosen by halfwords at
 * record offset 144, bounded by half the word at 0x800AA954 plus one.
 */
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // 0x80030D48: func_80030D48
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80030D48(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80030D48);
        // Reserves an 80-byte frame that saves S0–S7, FP and RA, which are restored at the end;
        // stack slots 16–32 hold locals.
        c.SP = c.SP - 80;
        m.WriteU32(c.SP + 64, c.S6);
        c.S6 = c.A0;
        m.WriteU32(c.SP + 48, c.S2);
        c.S2 = 0u;
        m.WriteU32(c.SP + 56, c.S4);
        c.S4 = c.S2;
        m.WriteU32(c.SP + 44, c.S1);
        c.S1 = c.S2;
        m.WriteU32(c.SP + 72, c.FP);
        c.FP = 1u;
        c.V1 = c.S6 + c.FP;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        m.WriteU32(c.SP + 60, c.S5);
        c.S5 = c.V0 - c.V1;
        // V0 = ((S6*8-S6)*8-S6)<<1 = 110*S6, the byte offset of record S6 at 0x800D8308; FP holds
        // 1 here, so the shift is by one.
        c.V0 = c.S6 << 3;
        c.V0 = c.V0 - c.S6;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 - c.S6;
        c.V0 = c.V0 << ((int)(c.FP) & 31);
        c.T0 = 2148401152u;
        c.T0 = c.T0 - 31992;
        c.V0 = c.V0 + c.T0;
        c.T0 = 2148204544u;
        m.WriteU32(c.SP + 76, c.RA);
        m.WriteU32(c.SP + 68, c.S7);
        m.WriteU32(c.SP + 52, c.S3);
        m.WriteU32(c.SP + 40, c.S0);
        c.V1 = (uint)((short)m.ReadU16(c.V0 + 178));
        c.T0 = c.T0 - 3352;
        // Slot 32 holds 10*S1, the byte offset of the current slot's 10-byte element, and grows by
        // 10 per pass.
        m.WriteU32(c.SP + 32, 0u);
        c.A0 = (uint)((short)m.ReadU16(c.V0 + 180));
        c.V1 = c.V1 << 6;
        c.T0 = c.V1 + c.T0;
        c.A0 = c.A0 << 6;
        m.WriteU32(c.SP + 16, c.T0);
        c.T0 = 2148204544u;
        c.T0 = c.T0 - 3352;
        c.V1 = (uint)((short)m.ReadU16(c.V0 + 122));
        c.T0 = c.A0 + c.T0;
        m.WriteU32(c.SP + 20, c.T0);
        c.T0 = 2148204544u;
        c.T0 = c.T0 - 3352;
        c.V0 = (uint)((short)m.ReadU16(c.V0 + 124));
        c.V1 = c.V1 << 6;
        c.T0 = c.V1 + c.T0;
        c.V0 = c.V0 << 6;
        m.WriteU32(c.SP + 24, c.T0);
        c.T0 = 2148204544u;
        c.T0 = c.T0 - 3352;
        c.T0 = c.V0 + c.T0;
        m.WriteU32(c.SP + 28, c.T0);
        // One pass per slot S1 = 0, 1, 2; S1 starts at 0 (copied from S2) and the loop ends once
        // it reaches 3.
        while (true)
        {
            // S0 = 30*S6 + 10*S1 + 0x800D8488 gives one 10-byte element per slot, three per
            // record; its byte 4 holds the flag bits tested below.
            c.A1 = c.S6 << 4;
            c.A1 = c.A1 - c.S6;
            c.A1 = c.A1 << 1;
            c.A0 = 2148401152u;
            c.A0 = c.A0 - 31608;
            c.V0 = c.S6 << 3;
            c.V0 = c.V0 - c.S6;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 - c.S6;
            // (55*S6 + S1)*2 indexes halfword S1 inside the record, so offsets 160, 166 and 172
            // read three arrays of three halfwords, each turned into an entry address (V1, S7,
            // S3); for example, S6=1, S1=2 reads 0x800D8308+114+160.
            c.V0 = c.V0 + c.S1;
            c.T0 = m.ReadU32(c.SP + 32);
            c.V0 = c.V0 << 1;
            c.A0 = c.T0 + c.A0;
            c.T0 = 2148401152u;
            c.T0 = c.T0 - 31992;
            c.V0 = c.V0 + c.T0;
            c.S0 = c.A1 + c.A0;
            c.T0 = 2148204544u;
            c.T0 = c.T0 - 3352;
            c.V1 = (uint)((short)m.ReadU16(c.V0 + 160));
            c.A0 = (uint)((short)m.ReadU16(c.V0 + 166));
            c.V0 = (uint)((short)m.ReadU16(c.V0 + 172));
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.T0;
            c.A0 = c.A0 << 6;
            c.T0 = 2148204544u;
            c.T0 = c.T0 - 3352;
            c.S7 = c.A0 + c.T0;
            c.V0 = c.V0 << 6;
            c.T0 = 2148204544u;
            c.T0 = c.T0 - 3352;
            uint statOffset = 0u;
            uint statLimit = 0u;
            // The slot picks the halfword offset inside the 0x800AD330 row and the divisor: slot 0
            // uses 1518 and 20, slot 1 uses 1520 and 30, slot 2 uses 1522 and 40.
            if (c.S1 == c.FP)
            {
                c.S3 = c.V0 + c.T0;
                statOffset = 1520u;
                statLimit = 30u;
            }
            else
            {
                c.S3 = c.V0 + c.T0;
                c.V0 = (uint)((int)(c.S1) < 2 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = 2u;
                    if (c.S1 == c.V0)
                    {
                        statOffset = 1522u;
                        statLimit = 40u;
                    }
                }
                else
                {
                    c.V0 = 2u;
                    if (c.S1 == 0)
                    {
                        statOffset = 1518u;
                        statLimit = 20u;
                    }
                }
                c.S2 = (uint)((int)(c.S2) >> 8);
            }
            if (statOffset != 0u)
            {
                c.V0 = c.S5 << 4;
                c.V0 = c.V0 - c.S5;
                c.V0 = c.V0 << 2;
                c.T0 = 2148204544u;
                c.T0 = c.T0 - 11472;
                c.V0 = c.V0 + c.T0;
                // Reads 0x800AD330 + 60*S5 + offset, sign-extended and shifted right 8
                // arithmetically, so S2 is the signed high byte of that halfword.
                c.S2 = (uint)((short)m.ReadU16(c.V0 + statOffset));
                c.S4 = statLimit;
                c.S2 = (uint)((int)(c.S2) >> 8);
            }
            // Calls func_8006D58C with the slot's first entry and the arguments 150, 0, 0.
            c.A0 = c.V1;
            c.A1 = 150u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2147684176u;
            func_8006D58C(c, m);
            // A2 = ((S2*3)*8 + S2)*8 = 200*S2; for example, S2=15 on slot 1 gives 3000, and
            // 3000/30 = 100.
            c.A2 = c.S2 << 1;
            c.A2 = c.A2 + c.S2;
            c.A2 = c.A2 << 3;
            c.A2 = c.A2 + c.S2;
            c.A2 = c.A2 << 3;
            // Signed division into LO and HI; a 0x80000000 by -1 division gets a fixed result, and
            // a zero divisor calls Bios.Break. Inside this loop S4 is always 20, 30 or 40, so
            // neither case arises.
            if (c.S4 != 0u)
            {
                if (c.A2 == 2147483648u && c.S4 == 4294967295u)
                {
                    c.LO = 2147483648u;
                    c.HI = 0u;
                }
                else
                {
                    c.LO = (uint)((int)(c.A2) / (int)(c.S4));
                    c.HI = (uint)((int)(c.A2) % (int)(c.S4));
                }
            }
            if (c.S4 == 0u)
            {
                Bios.Break(c, m);
            }
            c.At = 4294967295u;
            if (c.S4 != c.At)
            {
                c.At = 2147483648u;
            }
            else
            {
                c.At = 2147483648u;
                if (c.A2 == c.At)
                {
                    Bios.Break(c, m);
                }
            }
            // Passes the quotient 200*S2/S4, the record index and the slot to func_800306A8.
            c.A2 = c.LO;
            c.A0 = c.S6;
            c.A1 = c.S1;
            c.RA = 2147684252u;
            func_800306A8(c, m);
            // Bit 3 (value 8) of the element's flag byte is read before it is changed below: when
            // set, byte 4 of the S7 entry is cleared, otherwise it is set to 1.
            c.V0 = (uint)(m.ReadU8(c.S0 + 4));
            c.V0 = c.V0 & 8u;
            if (c.V0 != 0u)
            {
                m.WriteU8(c.S7 + 4, 0x0);
            }
            else
            {
                m.WriteU8(c.S7 + 4, (byte)c.FP);
            }
            c.V1 = (uint)(m.ReadU8(c.S0 + 4));
            // When S2 is below the divisor, bits 3 and 1 are cleared (mask 0xF5); the first store
            // is overwritten by the second.
            c.V0 = (uint)((int)(c.S2) < (int)(c.S4) ? 1 : 0);
            c.A0 = c.V1 & 247u;
            if (c.V0 != 0u)
            {
                m.WriteU8(c.S0 + 4, (byte)c.A0);
                c.V0 = c.V1 & 245u;
                m.WriteU8(c.S0 + 4, (byte)c.V0);
            }
            else
            {
                // Otherwise bit 3 is cleared; only if bit 1 was clear is it set and the halfword
                // at element+6 reset to 0, so that reset happens once per change of bit 1.
                m.WriteU8(c.S0 + 4, (byte)c.A0);
                c.V0 = c.V1 & 2u;
                if (c.V0 != 0u)
                {
                    c.V0 = c.A0 | 2u;
                }
                else
                {
                    c.V0 = c.A0 | 2u;
                    m.WriteU8(c.S0 + 4, (byte)c.V0);
                    m.WriteU16(c.S0 + 6, 0x0);
                }
            }
            c.V0 = (uint)(m.ReadU8(c.S0 + 4));
            c.V0 = c.V0 & 2u;
            // With bit 1 clear, halfword 28 of the S3 entry grows by 3 and is held at 150 once its
            // signed value passes 150 (149 becomes 152, stored as 150); then byte 4 of the four
            // saved entries is set to 1.
            if (c.V0 == 0u)
            {
                c.A0 = c.S6;
                c.V0 = (uint)(m.ReadU16(c.S3 + 28));
                c.V0 = c.V0 + 3u;
                m.WriteU16(c.S3 + 28, (ushort)(c.V0));
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)(c.V0) >> 16);
                c.V0 = (uint)((int)(c.V0) < 151 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.V0 = 150u;
                }
                else
                {
                    c.V0 = 150u;
                    m.WriteU16(c.S3 + 28, (ushort)(c.V0));
                }
                c.T0 = m.ReadU32(c.SP + 16);
                m.WriteU8(c.T0 + 4, (byte)c.FP);
                c.T0 = m.ReadU32(c.SP + 20);
                m.WriteU8(c.T0 + 4, (byte)c.FP);
                c.T0 = m.ReadU32(c.SP + 24);
                m.WriteU8(c.T0 + 4, (byte)c.FP);
                c.T0 = m.ReadU32(c.SP + 28);
                m.WriteU8(c.T0 + 4, (byte)c.FP);
                c.S1 = c.S1 + 1u;
            }
            else
            {
                // With bit 1 set, func_8003089C receives the record index and slot instead.
                c.A0 = c.S6;
                c.A1 = c.S1;
                c.RA = 2147684364u;
                func_8003089C(c, m);
                c.S1 = c.S1 + 1u;
            }
            c.T0 = m.ReadU32(c.SP + 32);
            c.V0 = (uint)((int)(c.S1) < 3 ? 1 : 0);
            c.T0 = c.T0 + 10u;
            if (c.V0 == 0u)
            {
                break;
            }
            m.WriteU32(c.SP + 32, c.T0);
        }
        m.WriteU32(c.SP + 32, c.T0);
        c.RA = m.ReadU32(c.SP + 76);
        c.FP = m.ReadU32(c.SP + 72);
        c.S7 = m.ReadU32(c.SP + 68);
        c.S6 = m.ReadU32(c.SP + 64);
        c.S5 = m.ReadU32(c.SP + 60);
        c.S4 = m.ReadU32(c.SP + 56);
        c.S3 = m.ReadU32(c.SP + 52);
        c.S2 = m.ReadU32(c.SP + 48);
        c.S1 = m.ReadU32(c.SP + 44);
        c.S0 = m.ReadU32(c.SP + 40);
        c.SP = c.SP + 80;
    }
    // 0x800310B4: func_800310B4
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800310B4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800310B4);
        c.SP = c.SP - 48;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        c.V0 = 2148401152u;
        c.V0 = c.V0 - 31992;
        // V1 = 110*A0 + 0x800D8308, the same record layout used by func_80030D48.
        c.V1 = c.S3 << 3;
        c.V1 = c.V1 - c.S3;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 - c.S3;
        c.V1 = c.V1 << 1;
        c.V1 = c.V1 + c.V0;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352;
        m.WriteU32(c.SP + 36, c.S5);
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 32, c.S4);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        // Halfwords 154 and 180 give the first and last entry index of a run; S0 starts at the
        // first entry's address.
        c.A2 = (uint)((short)m.ReadU16(c.V1 + 154));
        c.S2 = (uint)((short)m.ReadU16(c.V1 + 180));
        c.A0 = c.A2 << 6;
        c.S0 = c.A0 + c.V0;
        c.S1 = c.A2;
        // If last < first (signed), no entry in the run is touched.
        c.V0 = (uint)((int)(c.S2) < (int)(c.S1) ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.S5 = c.A1;
        }
        else
        {
            c.S5 = c.A1;
            // Only the low byte of A1 counts: nonzero passes 4 to func_8006D400, zero passes 0,
            // for each entry from first to last inclusive, stepping 64 bytes; indices 5 to 7 give
            // three calls.
            c.S4 = c.S5 & 255u;
            while (true)
            {
                if (c.S4 == 0u)
                {
                    c.A0 = c.S0;
                    c.A1 = 0u;
                }
                else
                {
                    c.A0 = c.S0;
                    c.A1 = 4u;
                }
                // S1 is advanced before the call, so the test S2 < S1 exits right after the last
                // index is handled.
                c.S1 = c.S1 + 1u;
                c.RA = 2147684672u;
                func_8006D400(c, m);
                c.V0 = (uint)((int)(c.S2) < (int)(c.S1) ? 1 : 0);
                if (c.V0 != 0u)
                {
                    break;
                }
                c.S0 = c.S0 + 64u;
            }
            c.S0 = c.S0 + 64u;
        }
        // The same 4-or-0 choice is applied to the entries named by record halfwords 122 and 124;
        // the second call is shared after the branch, with S1 as the array base.
        c.V0 = c.S5 & 255u;
        if (c.V0 != 0u)
        {
            c.V0 = 2148401152u;
            c.V0 = c.V0 - 31992;
            c.S0 = c.S3 << 3;
            c.S0 = c.S0 - c.S3;
            c.S0 = c.S0 << 3;
            c.S0 = c.S0 - c.S3;
            c.S0 = c.S0 << 1;
            c.S0 = c.S0 + c.V0;
            c.A1 = 4u;
            c.S1 = 2148204544u;
            c.A0 = (uint)((short)m.ReadU16(c.S0 + 122));
            c.S1 = c.S1 - 3352;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S1;
            c.RA = 2147684752u;
            func_8006D400(c, m);
            c.A0 = (uint)((short)m.ReadU16(c.S0 + 124));
            c.A1 = 4u;
        }
        else
        {
            c.V0 = 2148401152u;
            c.V0 = c.V0 - 31992;
            c.S0 = c.S3 << 3;
            c.S0 = c.S0 - c.S3;
            c.S0 = c.S0 << 3;
            c.S0 = c.S0 - c.S3;
            c.S0 = c.S0 << 1;
            c.S0 = c.S0 + c.V0;
            c.A1 = 0u;
            c.S1 = 2148204544u;
            c.A0 = (uint)((short)m.ReadU16(c.S0 + 122));
            c.S1 = c.S1 - 3352;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S1;
            c.RA = 2147684820u;
            func_8006D400(c, m);
            c.A0 = (uint)((short)m.ReadU16(c.S0 + 124));
            c.A1 = 0u;
        }
        c.A0 = c.A0 << 6;
        c.A0 = c.A0 + c.S1;
        c.RA = 2147684840u;
        func_8006D400(c, m);
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 48;
    }
    // 0x8003120C: func_8003120C
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8003120C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8003120C);
        c.SP = c.SP - 24;
        c.V1 = 2148204544u;
        // Reads the signed word at 0x800AA954, whose half plus one bounds the accepted positions.
        c.V1 = m.ReadU32(c.V1 - 22188);
        c.A2 = c.A1;
        c.V0 = (uint)((int)(c.V1) >> 1);
        c.V0 = c.V0 + 1u;
        // Position A1 is used only if A1 < (word>>1)+1 signed and the word is positive; word 4
        // accepts positions up to 2, and otherwise nothing is written.
        c.V0 = (uint)((int)(c.A2) < (int)(c.V0) ? 1 : 0);
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 16, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16, c.RA);
            if ((int)(c.V1) <= 0)
            {
                c.A1 = 2148204544u;
            }
            else
            {
                c.A1 = 2148204544u;
                c.V1 = 2148401152u;
                c.V1 = c.V1 - 31992;
                // Halfword 144 + 2*A1 of record A0 names an entry; its byte 4 is cleared and
                // func_8006D58C gets that entry with 128, 128, 128.
                c.V0 = c.A0 << 3;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 + c.A2;
                c.V0 = c.V0 << 1;
                c.V0 = c.V0 + c.V1;
                c.V1 = (uint)((short)m.ReadU16(c.V0 + 144));
                c.A1 = c.A1 - 3352;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.A1;
                m.WriteU8(c.V1 + 4, 0x0);
                c.A0 = (uint)((short)m.ReadU16(c.V0 + 144));
                c.A0 = c.A0 << 6;
                c.A0 = c.A0 + c.A1;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 2147685008u;
                func_8006D58C(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    // 0x800312A0: func_800312A0
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_800312A0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800312A0);
        c.V0 = 2148204544u;
        // Returns with A0 = 0 when (word>>1)+1 from 0x800AA954 is not positive.
        c.V0 = m.ReadU32(c.V0 - 22188);
        c.V0 = (uint)((int)(c.V0) >> 1);
        c.V0 = c.V0 + 1u;
        if ((int)(c.V0) <= 0)
        {
            c.A0 = 0u;
            return;
        }
        c.A0 = 0u;
        c.V0 = 2148204544u;
        c.A2 = c.V0 - 3352;
        c.A1 = 1u;
        c.V0 = 2148401152u;
        c.V1 = c.V0 - 31992;
        // For each index A0 from 0, byte 4 is set to 1 in the entries named by halfword 144+2*A0
        // of record 0 and halfword 254+2*A0, the same offset in record 1 (254 = 144 + 110).
        while (true)
        {
            c.V0 = (uint)((short)m.ReadU16(c.V1 + 144));
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A2;
            m.WriteU8(c.V0 + 4, (byte)c.A1);
            c.V0 = (uint)((short)m.ReadU16(c.V1 + 254));
            c.A0 = c.A0 + 1u;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A2;
            m.WriteU8(c.V0 + 4, (byte)c.A1);
            // The bound is recomputed from memory on every pass; word 4 gives three passes and six
            // entries written, and A0 holds the pass count at exit.
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 22188);
            c.V0 = (uint)((int)(c.V0) >> 1);
            c.V0 = c.V0 + 1u;
            c.V0 = (uint)((int)(c.A0) < (int)(c.V0) ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.V1 = c.V1 + 2u;
        }
        c.V1 = c.V1 + 2u;
    }
}
