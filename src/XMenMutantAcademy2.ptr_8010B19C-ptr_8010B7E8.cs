/*
 * This code builds and drives an effect made of a 1580-byte slot and two 64-byte entries.
 * func_8010B2C8 claims a slot id from func_80057280, clears the slot, and fills it from record S1
 * of a 1620-byte table through func_8007FB10 and func_800584D4. It then creates two entries
 * through func_8010B6F4 and keeps their indices at slot+1572 and slot+1576. It also stores into
 * the slot and the entries values equal to the addresses that ptr_8010B520 and ptr_8010B7E8 pass
 * to CallRing.Enter. On each call, ptr_8010B520 moves the slot and copies its position into both
 * entries. ptr_8010B7E8 wobbles one entry, shrinks it during its last ticks and hands it to
 * func_80043B50 when its timer runs out. ptr_8010B19C places an object from the same 80-byte and
 * 1620-byte tables. Every method follows MIPS conventions: arguments in A0–A3 and in stack words
 * from SP+16, results in V0, and S registers saved in the frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B19C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B19Cu);
        // Reserves a 96-byte frame. S0 and RA are saved at SP+88 and SP+92 and restored before
        // returning, so the caller's S0 survives.
        c.SP = c.SP - 96u;
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        c.A1 = c.SP + 24u;
        c.A3 = 0u;
        c.V1 = 2148335616u;
        m.WriteU32(c.SP + 92, c.RA);
        // The sign-extended halfword at object+52 is an index into two tables: one with 80-byte
        // records and one with 1620-byte records.
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 52);
        c.V1 = c.V1 + 25072u;
        // These are the fifth and sixth arguments of func_8007FB10, both zero.
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        // Computes index*80 as (i*5)<<4, so A2 is the first word of an 80-byte record. For
        // example, index 2 reads base+160.
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0);
        // Builds index*1620 with shifts only: 7i, then 27i, then 405i, then times 4 gives 1620i.
        // A0 is the record in the table at 2148204544−9852.
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        c.RA = 2148577800u;
        // Fills the buffer at SP+24. Its halfwords at SP+32, SP+34 and SP+36 (buffer offsets 8, 10
        // and 12) are read below.
        func_8007FB10(c, m);
        c.A0 = (uint)m.ReadU16(c.SP + 32);
        // Shifting left 16 and then arithmetically right 18 sign-extends the halfword and divides
        // it by 4, rounding down. For example, 0xFFF8 (−8) becomes −2.
        c.A0 = c.A0 << 16;
        c.A0 = (uint)((int)c.A0 >> 18);
        c.RA = 2148577820u;
        rsin(c, m);
        // Multiplies the rsin result by 450 (7v, then 225v, then 450v) and shifts right 12 to undo
        // the 4096 scale. For example, 2048 gives 225, so the offset stays within about ±450.
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 5;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
        c.V0 = (uint)m.ReadU16(c.SP + 32);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        c.A0 = (uint)m.ReadU16(c.SP + 32);
        c.A0 = c.A0 << 16;
        c.A0 = (uint)((int)c.A0 >> 18);
        c.RA = 2148577876u;
        rcos(c, m);
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 5;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
        c.V0 = (uint)m.ReadU16(c.SP + 34);
        c.V1 = (uint)((int)c.V1 >> 12);
        // The Y field at +10 subtracts the cosine term, while X at +8 adds the sine term. Z at +12
        // is copied unchanged.
        c.V0 = c.V0 - c.V1;
        m.WriteU16(c.S0 + 10, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 36);
        m.WriteU16(c.S0 + 12, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 32);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 18);
        // Field +18 is the same quarter-scaled value as the angle, minus 550.
        c.V0 = c.V0 - 550u;
        m.WriteU16(c.S0 + 18, (ushort)c.V0);
        c.RA = 2148577952u;
        func_8003246C(c, m);
        c.A0 = c.S0;
        // The low six bits plus 32 give a value from 32 to 95. func_8006D58C receives it as three
        // equal arguments, with S0 as the object.
        c.A1 = c.V0 & 63u;
        c.A1 = c.A1 + 32u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148577976u;
        func_8006D58C(c, m);
        c.RA = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 96u;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B2C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B2C8u);
        // Reserves a 120-byte frame and saves RA and S0–S4. The S registers carry the slot, the
        // record and the slot id across all the calls below.
        c.SP = c.SP - 120u;
        m.WriteU32(c.SP + 100, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 116, c.RA);
        m.WriteU32(c.SP + 112, c.S4);
        m.WriteU32(c.SP + 108, c.S3);
        m.WriteU32(c.SP + 104, c.S2);
        m.WriteU32(c.SP + 96, c.S0);
        c.RA = 2148578028u;
        func_80057280(c, m);
        // S4 keeps the raw result of func_80057280. Its low 16 bits, sign-extended, are the slot
        // id used everywhere below.
        c.S4 = c.V0;
        c.S0 = c.S4 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        // Computes slot id*1580 as 3s, 99s, 396s, 395s, then 1580s. memset zeroes exactly one
        // slot; for example, id 1 clears base+1580 to base+3159.
        c.A0 = c.S0 << 1;
        c.A0 = c.A0 + c.S0;
        c.V0 = c.A0 << 5;
        c.A0 = c.A0 + c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.S0;
        c.A0 = c.A0 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 + 12936u;
        c.A0 = c.A0 + c.V0;
        c.A1 = 0u;
        c.A2 = 1580u;
        c.RA = 2148578092u;
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 2148578100u;
        func_8010AA78(c, m);
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        // The address −11472 + 1620*(S1+1) equals −9852 + 1620*S1. This tests byte 6 of the same
        // record that is later passed to func_8007FB10.
        c.V0 = c.S1 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)m.ReadU8(c.V0 + 6);
        // If byte 6 is zero, the third argument is word +52 of 80-byte record S1; otherwise it is
        // word +40.
        if (c.V0 == 0u)
        {
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 25072u;
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 52);
        }
        else
        {
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 25072u;
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.A2 = m.ReadU32(c.V0 + 40);
        }
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        // The buffer is at SP+32. Its halfwords at SP+40, SP+42 and SP+44 (offsets 8, 10 and 12)
        // become the three arguments of func_800584D4.
        c.A1 = c.SP + 32u;
        c.A3 = 0u;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 2148578276u;
        func_8007FB10(c, m);
        // The slot address is recomputed because the called methods overwrite A and V registers.
        // S2 holds it for the rest of the method.
        c.V0 = c.S4 << 16;
        c.S3 = (uint)((int)c.V0 >> 16);
        c.V0 = c.S3 << 1;
        c.V0 = c.V0 + c.S3;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 12936u;
        c.S2 = c.V0 + c.V1;
        c.A1 = (uint)(short)m.ReadU16(c.SP + 40);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 42);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 44);
        c.A0 = c.S2;
        c.RA = 2148578344u;
        func_800584D4(c, m);
        c.A3 = 30u;
        // S0 moves down by 1620, so adding 1620*(S1+1) lands on record S1 again. T0 takes that
        // record's +52 halfword.
        c.S0 = c.S0 - 1620u;
        c.V1 = c.S1 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.S0;
        c.V0 = 2148597760u;
        // The slot records its record index at +1522 and its slot id at +1520. ptr_8010B520 later
        // passes the +1520 value to func_800573E8.
        m.WriteU16(c.S2 + 1522u, (ushort)c.S1);
        m.WriteU16(c.S2 + 1520u, (ushort)c.S4);
        c.T0 = (uint)m.ReadU16(c.V1 + 52);
        c.V0 = c.V0 - 19168u;
        // This value equals 0x8010B520, the address that ptr_8010B520 passes to CallRing.Enter.
        m.WriteU32(c.S2 + 1528u, c.V0);
        // Sets a step of 80 at +1510. ptr_8010B520 adds it to +1492 on every call, and it is
        // negated below when the angle is negative.
        c.V0 = 80u;
        m.WriteU16(c.S2 + 1510u, (ushort)c.V0);
        c.V0 = 255u;
        m.WriteU16(c.S2 + 1250u, (ushort)c.V0);
        m.WriteU16(c.S2 + 1252u, (ushort)c.V0);
        m.WriteU16(c.S2 + 1254u, (ushort)c.V0);
        c.V0 = 1u;
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 1492);
        c.A1 = (uint)(short)m.ReadU16(c.S2 + 1494);
        c.A2 = (uint)(short)m.ReadU16(c.S2 + 1496);
        c.S0 = 64u;
        m.WriteU8(c.S2 + 1256, (byte)c.V0);
        m.WriteU16(c.S2 + 1532, (ushort)c.T0);
        c.S1 = (uint)m.ReadU16(c.V1 + 16);
        c.V0 = 16u;
        // Stack arguments for the first entry are 64, 64 and 16; for the second they are 64, 0 and
        // 64. A3 is 30 for both calls.
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 20, c.S0);
        m.WriteU32(c.SP + 24, c.V0);
        // Masking with 4095 and subtracting 2048 maps 0–4095 to −2048 to 2047. For example, 1000
        // becomes −1048, which makes the step −80.
        c.S1 = c.S1 & 4095u;
        c.S1 = c.S1 - 2048u;
        c.RA = 2148578496u;
        func_8010B6F4(c, m);
        // The coordinates are read again because the call overwrites A0–A2. S0–S2 survive because
        // func_8010B6F4 restores them.
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 1492);
        c.A1 = (uint)(short)m.ReadU16(c.S2 + 1494);
        c.A2 = (uint)(short)m.ReadU16(c.S2 + 1496);
        c.A3 = 30u;
        // The first entry index, or −1 if func_8010B6F4 failed, goes to +1572. The second goes to
        // +1576 on both branches below.
        m.WriteU32(c.S2 + 1572, c.V0);
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 20, 0u);
        m.WriteU32(c.SP + 24, c.S0);
        c.RA = 2148578532u;
        func_8010B6F4(c, m);
        if ((int)c.S1 >= 0)
        {
            m.WriteU32(c.S2 + 1576, c.V0);
        }
        else
        {
            m.WriteU32(c.S2 + 1576, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1510);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S2 + 1510, (ushort)c.V0);
        }
        // Returns the sign-extended slot id.
        c.V0 = c.S3;
        c.RA = m.ReadU32(c.SP + 116);
        c.S4 = m.ReadU32(c.SP + 112);
        c.S3 = m.ReadU32(c.SP + 108);
        c.S2 = m.ReadU32(c.SP + 104);
        c.S1 = m.ReadU32(c.SP + 100);
        c.S0 = m.ReadU32(c.SP + 96);
        c.SP = c.SP + 120u;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B520(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B520u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        // Loads the two entry indices that func_8010B2C8 stored. The counter at +1518 decides each
        // phase below.
        c.S1 = m.ReadU32(c.S0 + 1572);
        c.V0 = (uint)m.ReadU16(c.S0 + 1518);
        c.S2 = m.ReadU32(c.S0 + 1576);
        // func_800566F8(slot, 0) runs only while the counter is zero. Both paths then write 0xFFFF
        // to the slot's first halfword.
        if (c.V0 != 0u)
        {
            c.V0 = 4294967295u;
        }
        else
        {
            c.V0 = 4294967295u;
            c.A1 = 0u;
            c.RA = 2148578644u;
            func_800566F8(c, m);
            c.V0 = 4294967295u;
        }
        m.WriteU16(c.S0, (ushort)c.V0);
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1517, (byte)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 1492);
        c.A0 = (uint)m.ReadU16(c.S0 + 1510);
        c.V1 = (uint)m.ReadU16(c.S0 + 1518);
        // Adds the ±80 step to X at +1492. The sum is stored on both branches.
        c.V0 = c.V0 + c.A0;
        c.V1 = (uint)(c.V1 < 5u ? 1 : 0);
        if (c.V1 == 0u)
        {
            m.WriteU16(c.S0 + 1492, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S0 + 1492, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.S0 + 1518);
            // While the counter is below 5, fields +1236, +1238 and +1240 are set to 200c+100. For
            // example, c=3 gives 700.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + 100u;
            m.WriteU16(c.S0 + 1236, (ushort)c.V0);
            m.WriteU16(c.S0 + 1238, (ushort)c.V0);
            m.WriteU16(c.S0 + 1240, (ushort)c.V0);
        }
        c.A0 = (uint)m.ReadU16(c.S0 + 1518);
        // Multiplying by 0xAAAAAAAB and keeping HI gives about 2c/3; shifting right 3 gives c/12.
        // A0 then becomes c mod 12. For example, c=14 gives HI=9, quotient 1, remainder 2.
        c.V0 = 2863267840u;
        c.V0 = c.V0 | 43691u;
        unchecked
        {
            ulong product = (ulong)c.A0 * (ulong)c.V0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
        }
        c.A2 = c.HI;
        c.V1 = c.A2 >> 3;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 & 65535u;
        c.V0 = (uint)((int)c.A0 < 3 ? 1 : 0);
        bool belowThree = c.V0 != 0u;
        c.V0 = (uint)((int)c.A0 < 9 ? 1 : 0);
        // For remainders 3 to 8, +1506 drops by 500 and +1504 rises by 500. Otherwise the changes
        // are reversed, so the direction flips every six counts.
        if (!belowThree && c.V0 != 0u)
        {
            c.V0 = (uint)m.ReadU16(c.S0 + 1506);
            c.V1 = (uint)m.ReadU16(c.S0 + 1504);
            c.V0 = c.V0 - 500u;
            c.V1 = c.V1 + 500u;
        }
        else
        {
            c.V0 = (uint)m.ReadU16(c.S0 + 1506);
            c.V1 = (uint)m.ReadU16(c.S0 + 1504);
            c.V0 = c.V0 + 500u;
            c.V1 = c.V1 - 500u;
        }
        m.WriteU16(c.S0 + 1506, (ushort)c.V0);
        m.WriteU16(c.S0 + 1504, (ushort)c.V1);
        // Uses the same 64-byte entry table as func_8010B6F4 (index<<6) and copies the slot's X, Y
        // and Z into both entries at +8, +10 and +12.
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 3352u;
        c.V0 = c.S1 << 6;
        c.V1 = (uint)m.ReadU16(c.S0 + 1492);
        c.A1 = c.V0 + c.A0;
        m.WriteU16(c.A1 + 8, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S0 + 1494);
        m.WriteU16(c.A1 + 10, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 1496);
        m.WriteU16(c.A1 + 12, (ushort)c.V0);
        c.V0 = c.S2 << 6;
        c.V1 = (uint)m.ReadU16(c.S0 + 1492);
        c.S1 = c.V0 + c.A0;
        m.WriteU16(c.S1 + 8, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S0 + 1494);
        m.WriteU16(c.S1 + 10, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 1496);
        m.WriteU16(c.S1 + 12, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 1518);
        // Sets each entry's +24 timer to 150 minus the counter. For example, c=4 gives 146, and
        // the timer falls below 5 once c passes 145.
        c.V1 = 150u;
        c.V0 = c.V1 - c.V0;
        m.WriteU16(c.A1 + 24, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 1518);
        c.V1 = c.V1 - c.V0;
        m.WriteU16(c.S1 + 24, (ushort)c.V1);
        // Fields +1230 and +1234 gain 1000 and +1232 gains 400 on each call, wrapping at 16 bits.
        c.V0 = (uint)m.ReadU16(c.S0 + 1230);
        c.V1 = (uint)m.ReadU16(c.S0 + 1232);
        c.V0 = c.V0 + 1000u;
        m.WriteU16(c.S0 + 1230, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 1234);
        c.V1 = c.V1 + 400u;
        m.WriteU16(c.S0 + 1232, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S0 + 1518);
        c.V0 = c.V0 + 1000u;
        // Once the counter reaches 151, both entries go to func_80043B50 and the slot id goes to
        // func_800573E8.
        c.V1 = (uint)(c.V1 < 151u ? 1 : 0);
        if (c.V1 != 0u)
        {
            m.WriteU16(c.S0 + 1234, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S0 + 1234, (ushort)c.V0);
            c.A0 = c.A1;
            c.RA = 2148579016u;
            func_80043B50(c, m);
            c.A0 = c.S1;
            c.RA = 2148579024u;
            func_80043B50(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520);
            c.RA = 2148579036u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32u;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B6F4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B6F4u);
        // Reserves a 48-byte frame and keeps A0–A3 in S2–S5. The caller's stack arguments at its
        // SP+16, SP+20 and SP+24 are now at SP+64, SP+68 and SP+72.
        c.SP = c.SP - 48u;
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
        c.RA = 2148579112u;
        // The result is an entry index or −1. It is stored to the global word on both branches.
        func_80043984(c, m);
        c.V1 = 2148204544u;
        c.S1 = c.V0;
        c.V0 = 4294967295u;
        // On −1, V0 still holds −1 as the return value and no entry is touched.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S1);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S1);
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 2148597760u;
            c.A1 = m.ReadU32(c.SP + 64);
            c.V0 = c.V0 - 18456u;
            // This value equals 0x8010B7E8, the address that ptr_8010B7E8 passes to
            // CallRing.Enter.
            m.WriteU32(c.S0 + 56, c.V0);
            c.V0 = 11u;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.A2 = m.ReadU32(c.SP + 68);
            c.A3 = m.ReadU32(c.SP + 72);
            c.A0 = c.S0;
            c.RA = 2148579188u;
            // Passes the three stack values to func_8006D58C with the entry.
            func_8006D58C(c, m);
            c.RA = 2148579196u;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.V1 = 3000u;
            // Keeps the low 12 bits of the func_8003246C result, 0 to 4095, in field +18.
            c.V0 = c.V0 & 4095u;
            m.WriteU16(c.A0 + 18, (ushort)c.V0);
            // 4294967276 stored as a halfword is −20, which goes to +30.
            c.V0 = 4294967276u;
            m.WriteU16(c.A0 + 8, (ushort)c.S2);
            m.WriteU16(c.A0 + 10, (ushort)c.S3);
            m.WriteU16(c.A0 + 12, (ushort)c.S4);
            m.WriteU16(c.A0 + 20, (ushort)c.V1);
            m.WriteU16(c.A0 + 22, (ushort)c.V1);
            // Field +24 receives the A3 argument, which is 30 when called from func_8010B2C8.
            m.WriteU16(c.A0 + 24, (ushort)c.S5);
            m.WriteU8(c.A0 + 4, (byte)0);
            m.WriteU16(c.A0 + 14, (ushort)0);
            m.WriteU16(c.A0 + 16, (ushort)0);
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            c.RA = 2148579264u;
            func_8006D400(c, m);
            // Returns the entry index.
            c.V0 = c.S1;
        }
        c.RA = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 48u;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B7E8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B7E8u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        c.A0 = 2148597760u;
        // This global word is shared by every call. When it is 0, it becomes 1 and +18 rises by
        // 75. When it is 1, it becomes 0 and +18 drops by 75. Any other value changes nothing.
        c.V1 = m.ReadU32(c.A0 - 10900);
        if (c.V1 != 0u)
        {
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = 1u;
            if (c.V1 == c.V0)
            {
                c.V0 = (uint)m.ReadU16(c.S0 + 18);
                m.WriteU32(c.A0 - 10900, 0u);
                c.V0 = c.V0 - 75u;
                m.WriteU16(c.S0 + 18, (ushort)c.V0);
            }
        }
        else
        {
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = (uint)m.ReadU16(c.S0 + 18);
            c.V1 = 1u;
            m.WriteU32(c.A0 - 10900, c.V1);
            c.V0 = c.V0 + 75u;
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
        }
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
        // While the timer at +24 is below 5, the halfwords at +38, +40 and +42 each give v−(v>>2)
        // to func_8006D58C. For example, 64 gives 48; if the fields follow, successive values are
        // 36, then 27.
        c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = c.S0;
        }
        else
        {
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S0 + 38);
            c.A1 = c.A1 << 16;
            c.T0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A2 = (uint)m.ReadU16(c.S0 + 40);
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A3 = (uint)m.ReadU16(c.S0 + 42);
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A1 = c.T0 - c.A1;
            c.A2 = c.V1 - c.A2;
            c.A3 = c.V0 - c.A3;
            c.RA = 2148579468u;
            func_8006D58C(c, m);
        }
        // Decrements the timer and stores it. If the new value is 0 or less as a signed 16-bit
        // number, the entry goes to func_80043B50; for example, 1 becomes 0 and ends the entry.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S0;
            c.RA = 2148579504u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24u;
        return;
    }
}
