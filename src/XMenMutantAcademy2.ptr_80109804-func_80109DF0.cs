using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // Functions

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109804(CpuContext c, IMemory m)
    {
        // Sets up the display record passed in A0. It sets the halfword at offset 0 to 0xFFFF,
        // sets byte +1517 to 1, fills +1492..+1496 and +1240, and copies the byte at +1518 to
        // +1217. S0, S1 and RA are saved at SP+88..96 and restored before returning.
        CallRing.Enter(0x80109804);
        c.SP = c.SP - 104;
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 96, c.RA);
        m.WriteU32(c.SP + 92, c.S1);
        // When the halfword at +1518 is zero, func_800566F8 runs first. At that point A0 still
        // holds the record and A1 is 0.
        c.V0 = (uint)(m.ReadU16(c.S0 + 1518));  // V0 = u16(mem[s0 + 1518])
        // +1522 indexes two tables: records of 1620 bytes at 0x8008D984 and entries of 80 bytes at
        // 0x800661F0. Because the value is sign-extended, a negative index steps below each base.
        c.S1 = (uint)(((short)m.ReadU16(c.S0 + 1522)));  // S1 = sx(u16(mem[s0 + 1522]))
        if (c.V0 != 0)
        {
            c.V0 = c.S1 << 3;  // V0 = S1 << 3
        }
        else
        {
            c.V0 = c.S1 << 3;  // V0 = S1 << 3
            c.A1 = 0;  // A1 = 0
            c.RA = 0x80109830;
            func_800566F8(c, m);
            c.V0 = c.S1 << 3;  // V0 = S1 << 3
        }
        // This builds 1620 * S1 from shifts: 8x-x = 7x, *4 = 28x, -x = 27x, *16-27x = 405x, *4 =
        // 1620x. For example, S1 = 2 gives an offset of 3240.
        c.V0 = c.V0 - c.S1;  // V0 = V0 - S1
        c.V0 = c.V0 << 2;  // V0 = V0 << 2
        c.V0 = c.V0 - c.S1;  // V0 = V0 - S1
        c.V1 = c.V0 << 4;  // V1 = V0 << 4
        c.V1 = c.V1 - c.V0;  // V1 = V1 - V0
        c.V1 = c.V1 << 2;  // V1 = V1 << 2
        // 0x80090000 - 9852 = 0x8008D984, the base of the 1620-byte records.
        c.A0 = 0x80090000;  // A0 = 2148204544
        c.A0 = c.A0 - 9852;  // A0 = A0 - 9852
        c.A0 = c.V1 + c.A0;  // A0 = V1 + A0
        c.A1 = c.SP + 24;  // A1 = SP + 24
        c.V0 = 0xFFFFFFFF;  // V0 = 4294967295
        m.WriteU16(c.S0, (ushort)c.V0);  // mem[S0] = u16(V0)
        c.V0 = 1;  // V0 = 1
        m.WriteU8(c.S0 + 1517, (byte)c.V0);  // mem[S0 + 1517] = u8(V0)
        // 4294967266 is -30 and 4294967236 is -60. Under the MIPS o32 convention, the stack words
        // at SP+16 and SP+20 are the fifth and sixth arguments to func_8007FB10.
        c.V0 = 4294967266;  // V0 = 4294967266
        m.WriteU32(c.SP + 16, c.V0);  // mem[SP + 16] = V0
        c.V0 = 4294967236;  // V0 = 4294967236
        // 0x80060000 + 25072 = 0x800661F0, the base of the 80-byte entries.
        c.V1 = 0x80060000;  // V1 = 2148335616
        c.V1 = c.V1 + 25072;  // V1 = V1 + 25072
        m.WriteU32(c.SP + 20, c.V0);  // mem[SP + 20] = V0
        // This computes 80 * S1 as (4x + x) * 16. For example, S1 = 2 makes A2 the word at
        // 0x800661F0 + 160 + 56.
        c.V0 = c.S1 << 2;  // V0 = S1 << 2
        c.V0 = c.V0 + c.S1;  // V0 = V0 + S1
        c.V0 = c.V0 << 4;  // V0 = V0 << 4
        c.V0 = c.V0 + c.V1;  // V0 = V0 + V1
        c.A2 = m.ReadU32(c.V0 + 56);  // A2 = mem[V0 + 56]
        c.A3 = 0;  // A3 = 0
        c.RA = 0x801098A0;
        func_8007FB10(c, m);
        // SP+24 was passed to func_8007FB10 in A1. The halfwords at SP+32, +34 and +36 (buffer
        // offsets 8, 10 and 12) are read only after that call.
        c.V0 = (uint)(m.ReadU16(c.SP + 32));  // V0 = u16(mem[SP + 32])
        // +1518 is re-read after the call, so the test below sees its current value.
        c.V1 = (uint)(m.ReadU16(c.S0 + 1518));  // V1 = u16(mem[s0 + 1518])
        m.WriteU16(c.S0 + 1492, (ushort)c.V0);  // mem[S0 + 1492] = u16(V0)
        c.V0 = (uint)(m.ReadU16(c.SP + 34));  // V0 = u16(mem[SP + 34])
        m.WriteU16(c.S0 + 1494, (ushort)c.V0);  // mem[S0 + 1494] = u16(V0)
        c.V0 = (uint)(m.ReadU16(c.SP + 36));  // V0 = u16(mem[SP + 36])
        // +1240 gets 0x1000 when +1518 is zero or equals sx(mem[S0]) - 1, and 0x2000 otherwise.
        if (c.V1 == 0)
        {
            m.WriteU16(c.S0 + 1496, (ushort)c.V0);  // mem[S0 + 1496] = u16(V0)
            c.V0 = 0x1000;  // V0 = 4096
        }
        else
        {
            m.WriteU16(c.S0 + 1496, (ushort)c.V0);  // mem[S0 + 1496] = u16(V0)
            c.V0 = (uint)(((short)m.ReadU16(c.S0)));  // V0 = sx(u16(mem[S0]))
            c.V0 = c.V0 - 1;  // V0 = V0 - 1
            if (c.V1 != c.V0)
            {
                c.V0 = 0x2000;  // V0 = 8192
            }
            else
            {
                c.V0 = 0x2000;  // V0 = 8192
                c.V0 = 0x1000;  // V0 = 4096
            }
        }
        m.WriteU16(c.S0 + 1240, (ushort)c.V0);  // mem[S0 + 1240] = u16(V0)
        c.V0 = (uint)(m.ReadU16(c.S0 + 1518));  // V0 = u16(mem[s0 + 1518])
        // +1217 gets the byte at +1518 whichever branch is taken.
        c.V1 = (uint)(m.ReadU8(c.S0 + 1518));  // V1 = u8(mem[s0 + 1518])
        // The compare is unsigned. Values 0..7 skip func_800573E8; 8 and above, including values
        // with the top bit set, call it with the sign-extended halfword at +1520.
        c.V0 = (uint)(c.V0 < 8 ? 1 : 0);  // V0 = V0 < 8
        if (c.V0 != 0)
        {
            m.WriteU8(c.S0 + 1217, (byte)c.V1);  // mem[S0 + 1217] = u8(V1)
        }
        else
        {
            m.WriteU8(c.S0 + 1217, (byte)c.V1);  // mem[S0 + 1217] = u8(V1)
            c.A0 = (uint)(((short)m.ReadU16(c.S0 + 1520)));  // A0 = sx(u16(mem[s0 + 1520]))
            c.RA = 0x80109900;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 96);  // RA = mem[SP + 96]
        c.S1 = m.ReadU32(c.SP + 92);  // S1 = mem[SP + 92]
        c.S0 = m.ReadU32(c.SP + 88);  // S0 = mem[SP + 88]
        c.SP = c.SP + 104;  // SP = SP + 104
    }

    /// <summary>
    /// Does the same setup as ptr_80109804 for the record in A0, with these additions: +1568 = 1,
    /// +1232 = 2048, and a call to func_80072B14 on the same 1620-byte record. The three buffer
    /// halfwords are stored sign-extended as 32-bit words at +1556, +1560 and +1564.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109914(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109914);
        c.SP = c.SP - 112;
        m.WriteU32(c.SP + 96, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 104, c.RA);
        m.WriteU32(c.SP + 100, c.S3);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.V0 = (uint)(m.ReadU16(c.S2 + 1518));  // V0 = u16(mem[s2 + 1518])
        c.S3 = (uint)(((short)m.ReadU16(c.S2 + 1522)));  // S3 = sx(u16(mem[s2 + 1522]))
        if (c.V0 != 0)
        {
            c.V0 = c.S3 << 3;  // V0 = S3 << 3
        }
        else
        {
            c.V0 = c.S3 << 3;  // V0 = S3 << 3
            c.A1 = 0;  // A1 = 0
            c.RA = 0x80109948;
            func_800566F8(c, m);
            c.V0 = c.S3 << 3;  // V0 = S3 << 3
        }
        c.V0 = c.V0 - c.S3;  // V0 = V0 - S3
        c.V0 = c.V0 << 2;  // V0 = V0 << 2
        c.V0 = c.V0 - c.S3;  // V0 = V0 - S3
        c.S1 = c.V0 << 4;  // S1 = V0 << 4
        c.S1 = c.S1 - c.V0;  // S1 = S1 - V0
        c.S1 = c.S1 << 2;  // S1 = S1 << 2
        c.V0 = 0x80090000;  // V0 = 2148204544
        c.V0 = c.V0 - 9852;  // V0 = V0 - 9852
        c.S1 = c.S1 + c.V0;  // S1 = S1 + V0
        c.A0 = c.S1;  // A0 = S1
        c.A1 = c.SP + 24;  // A1 = SP + 24
        c.V0 = 0xFFFFFFFF;  // V0 = 4294967295
        m.WriteU16(c.S2, (ushort)c.V0);  // mem[S2] = u16(V0)
        c.V0 = 1;  // V0 = 1
        m.WriteU8(c.S2 + 1517, (byte)c.V0);  // mem[S2 + 1517] = u8(V0)
        m.WriteU8(c.S2 + 1568, (byte)c.V0);  // mem[S2 + 1568] = u8(V0)
        c.V0 = 2048;  // V0 = 2048
        m.WriteU16(c.S2 + 1232, (ushort)c.V0);  // mem[S2 + 1232] = u16(V0)
        // The fifth and sixth arguments are -30 and -60, as in ptr_80109804.
        c.V0 = 4294967266;  // V0 = 4294967266
        m.WriteU32(c.SP + 16, c.V0);  // mem[SP + 16] = V0
        c.V0 = 4294967236;  // V0 = 4294967236
        m.WriteU32(c.SP + 20, c.V0);  // mem[SP + 20] = V0
        c.V0 = 0x80060000;  // V0 = 2148335616
        c.V0 = c.V0 + 25072;  // V0 = V0 + 25072
        c.S0 = c.S3 << 2;  // S0 = S3 << 2
        c.S0 = c.S0 + c.S3;  // S0 = S0 + S3
        c.S0 = c.S0 << 4;  // S0 = S0 << 4
        c.S0 = c.S0 + c.V0;  // S0 = S0 + V0
        c.A2 = m.ReadU32(c.S0 + 56);  // A2 = mem[S0 + 56]
        c.A3 = 0;  // A3 = 0
        c.RA = 0x801099C8;
        func_8007FB10(c, m);
        // S1 and S0 are saved registers, so the record address and entry address survive
        // func_8007FB10. A2 is reloaded from memory because argument registers are not kept across
        // the call.
        c.A0 = c.S1;  // A0 = S1
        c.A2 = m.ReadU32(c.S0 + 56);  // A2 = mem[S0 + 56]
        // A1 points inside the same record, at offset +1536.
        c.A1 = c.S2 + 1536;  // A1 = S2 + 1536
        c.RA = 0x801099D8;
        func_80072B14(c, m);
        // Sign extension turns a halfword of 0xFFFF into the word 0xFFFFFFFF at +1556.
        c.V0 = (uint)(((short)m.ReadU16(c.SP + 32)));  // V0 = sx(u16(mem[SP + 32]))
        c.V1 = (uint)(m.ReadU8(c.S2 + 1518));  // V1 = u8(mem[s2 + 1518])
        m.WriteU32(c.S2 + 1556, c.V0);  // mem[S2 + 1556] = V0
        c.V0 = (uint)(((short)m.ReadU16(c.SP + 34)));  // V0 = sx(u16(mem[SP + 34]))
        m.WriteU32(c.S2 + 1560, c.V0);  // mem[S2 + 1560] = V0
        c.A0 = (uint)(((short)m.ReadU16(c.SP + 36)));  // A0 = sx(u16(mem[SP + 36]))
        c.V0 = (uint)(m.ReadU16(c.S2 + 1518));  // V0 = u16(mem[s2 + 1518])
        m.WriteU8(c.S2 + 1217, (byte)c.V1);  // mem[S2 + 1217] = u8(V1)
        c.V0 = (uint)(c.V0 < 8 ? 1 : 0);  // V0 = V0 < 8
        if (c.V0 != 0)
        {
            m.WriteU32(c.S2 + 1564, c.A0);  // mem[S2 + 1564] = A0
        }
        else
        {
            m.WriteU32(c.S2 + 1564, c.A0);  // mem[S2 + 1564] = A0
            c.A0 = (uint)(((short)m.ReadU16(c.S2 + 1520)));  // A0 = sx(u16(mem[s2 + 1520]))
            c.RA = 0x80109A14;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 104);  // RA = mem[SP + 104]
        c.S3 = m.ReadU32(c.SP + 100);  // S3 = mem[SP + 100]
        c.S2 = m.ReadU32(c.SP + 96);  // S2 = mem[SP + 96]
        c.S1 = m.ReadU32(c.SP + 92);  // S1 = mem[SP + 92]
        c.S0 = m.ReadU32(c.SP + 88);  // S0 = mem[SP + 88]
        c.SP = c.SP + 112;  // SP = SP + 112
    }

    /// <summary>
    /// Spawns an effect in a 64-byte slot. A0 is an index into the 1620-byte records, and A1..A3
    /// are passed on to func_8006D58C. The slot index from func_80043984 is stored at 0x8008B1A8
    /// even when it is -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109A30(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109A30);
        c.SP = c.SP - 120;
        m.WriteU32(c.SP + 96, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 104, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 108, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 112, c.RA);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.RA = 0x80109A64;
        func_80043984(c, m);
        c.V1 = 0x80090000;  // V1 = 2148204544
        c.S1 = c.V0;  // S1 = V0
        c.V0 = 0xFFFFFFFF;  // V0 = 4294967295
        // A return of -1 means no slot. The global still receives -1 and nothing else is written.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S1);  // mem[V1 - 20056] = S1
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S1);  // mem[V1 - 20056] = S1
            c.V0 = 0x80090000;  // V0 = 2148204544
            // A1 = 0x8008D330, exactly 1620 bytes below 0x8008D984. So record S2 + 1 from here is
            // record S2 of the table used above, and the flag read is that record's byte +6.
            c.A1 = c.V0 - 11472;  // A1 = V0 - 11472
            c.S0 = c.S2 + 1;  // S0 = S2 + 1
            c.V1 = c.S0 << 3;  // V1 = S0 << 3
            c.V1 = c.V1 - c.S0;  // V1 = V1 - S0
            c.V1 = c.V1 << 2;  // V1 = V1 << 2
            c.V1 = c.V1 - c.S0;  // V1 = V1 - S0
            c.V0 = c.V1 << 4;  // V0 = V1 << 4
            c.V0 = c.V0 - c.V1;  // V0 = V0 - V1
            c.V0 = c.V0 << 2;  // V0 = V0 << 2
            c.V0 = c.V0 + c.A1;  // V0 = V0 + A1
            c.V0 = (uint)(m.ReadU8(c.V0 + 6));  // V0 = u8(mem[V0 + 6])
            // The flag picks the word of the 80-byte entry: offset 12 when zero, offset 24
            // otherwise. For example, S2 = 1 reads 0x800661F0 + 80 + 12, or + 24.
            if (c.V0 == 0)
            {
                c.V1 = 3;  // V1 = 3
            }
            else
            {
                c.V1 = 3;  // V1 = 3
                c.V1 = 6;  // V1 = 6
            }
            c.V0 = c.S2 << 3;  // V0 = S2 << 3
            c.V0 = c.V0 - c.S2;  // V0 = V0 - S2
            c.V0 = c.V0 << 2;  // V0 = V0 << 2
            c.V0 = c.V0 - c.S2;  // V0 = V0 - S2
            c.A0 = c.V0 << 4;  // A0 = V0 << 4
            c.A0 = c.A0 - c.V0;  // A0 = A0 - V0
            c.A0 = c.A0 << 2;  // A0 = A0 << 2
            // A0 = 0x8008D330 + 1620 + 1620*S2, the same record the flag byte came from.
            c.V0 = c.A1 + 1620;  // V0 = A1 + 1620
            c.A0 = c.A0 + c.V0;  // A0 = A0 + V0
            c.A1 = c.SP + 24;  // A1 = SP + 24
            c.A2 = 0x80060000;  // A2 = 2148335616
            c.A2 = c.A2 + 25072;  // A2 = A2 + 25072
            c.V1 = c.V1 << 2;  // V1 = V1 << 2
            c.V0 = c.S2 << 2;  // V0 = S2 << 2
            c.V0 = c.V0 + c.S2;  // V0 = V0 + S2
            c.V0 = c.V0 << 4;  // V0 = V0 << 4
            c.V1 = c.V1 + c.V0;  // V1 = V1 + V0
            c.V1 = c.V1 + c.A2;  // V1 = V1 + A2
            // Here the fifth and sixth arguments to func_8007FB10 are both zero.
            m.WriteU32(c.SP + 16, 0);  // mem[SP + 16] = 0
            m.WriteU32(c.SP + 20, 0);  // mem[SP + 20] = 0
            c.A2 = m.ReadU32(c.V1);  // A2 = mem[V1]
            c.A3 = 0;  // A3 = 0
            c.RA = 0x80109B14;
            func_8007FB10(c, m);
            // A0 must take S2 + 1 here, before S0 is reused as the slot address below.
            c.A0 = c.S0;  // A0 = S0
            c.A1 = 9;  // A1 = 9
            c.V0 = 0x80090000;  // V0 = 2148204544
            c.V0 = c.V0 - 3352;  // V0 = V0 - 3352
            // Slots are 64 bytes each, starting at 0x8008F2E8 (0x80090000 - 3352). For example,
            // slot 3 is at 0x8008F3A8.
            c.S0 = c.S1 << 6;  // S0 = S1 << 6
            c.S0 = c.S0 + c.V0;  // S0 = S0 + V0
            c.V0 = 0x80240000;  // V0 = 2148597760
            c.V0 = c.V0 - 25636;  // V0 = V0 - 25636
            m.WriteU32(c.S0 + 56, c.V0);  // mem[S0 + 56] = V0
            c.RA = 0x80109B3C;
            func_80010D3C(c, m);
            c.A0 = c.S0;  // A0 = S0
            c.A1 = c.S3;  // A1 = S3
            c.A2 = c.S4;  // A2 = S4
            c.A3 = c.S5;  // A3 = S5
            // The result of func_80010D3C is stored at slot +2 before the next call replaces V0.
            m.WriteU16(c.S0 + 2, (ushort)c.V0);  // mem[S0 + 2] = u16(V0)
            c.RA = 0x80109B54;
            func_8006D58C(c, m);
            c.RA = 0x80109B5C;
            func_8003246C(c, m);
            c.A0 = c.S0;  // A0 = S0
            c.V1 = (uint)(m.ReadU16(c.SP + 32));  // V1 = u16(mem[SP + 32])
            c.A1 = 2;  // A1 = 2
            m.WriteU16(c.A0 + 8, (ushort)c.V1);  // mem[A0 + 8] = u16(V1)
            c.V1 = (uint)(m.ReadU16(c.SP + 34));  // V1 = u16(mem[SP + 34])
            // V0 still holds func_8003246C's result, because the lines in between leave V0 alone.
            // It is masked to 0..4095; for example, 0x12345 gives 0x345 (837).
            c.V0 = c.V0 & 4095;  // V0 = V0 & 4095
            m.WriteU16(c.A0 + 10, (ushort)c.V1);  // mem[A0 + 10] = u16(V1)
            c.A2 = (uint)(m.ReadU16(c.SP + 36));  // A2 = u16(mem[SP + 36])
            c.V1 = 4096;  // V1 = 4096
            m.WriteU16(c.A0 + 18, (ushort)c.V0);  // mem[A0 + 18] = u16(V0)
            // 4294967196 is -100, stored as the halfword 0xFF9C.
            c.V0 = 4294967196;  // V0 = 4294967196
            m.WriteU16(c.A0 + 30, (ushort)c.V0);  // mem[A0 + 30] = u16(V0)
            c.V0 = 1;  // V0 = 1
            m.WriteU16(c.A0 + 20, (ushort)c.V1);  // mem[A0 + 20] = u16(V1)
            m.WriteU16(c.A0 + 22, (ushort)c.V1);  // mem[A0 + 22] = u16(V1)
            m.WriteU16(c.A0 + 24, (ushort)0);  // mem[A0 + 24] = 0
            m.WriteU8(c.A0 + 4, (byte)0);  // mem[A0 + 4] = 0
            m.WriteU16(c.A0 + 14, (ushort)0);  // mem[A0 + 14] = 0
            m.WriteU16(c.A0 + 16, (ushort)0);  // mem[A0 + 16] = 0
            // +52 keeps the index given in A0; ptr_80109BDC reads it back from there.
            m.WriteU16(c.A0 + 52, (ushort)c.S2);  // mem[A0 + 52] = u16(S2)
            m.WriteU8(c.A0 + 60, (byte)c.V0);  // mem[A0 + 60] = u8(V0)
            m.WriteU16(c.A0 + 12, (ushort)c.A2);  // mem[A0 + 12] = u16(A2)
            c.RA = 0x80109BB8;
            // func_8006D400 runs last, with A0 = slot and A1 = 2, after every field above is set.
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 112);  // RA = mem[SP + 112]
        c.S5 = m.ReadU32(c.SP + 108);  // S5 = mem[SP + 108]
        c.S4 = m.ReadU32(c.SP + 104);  // S4 = mem[SP + 104]
        c.S3 = m.ReadU32(c.SP + 100);  // S3 = mem[SP + 100]
        c.S2 = m.ReadU32(c.SP + 96);  // S2 = mem[SP + 96]
        c.S1 = m.ReadU32(c.SP + 92);  // S1 = mem[SP + 92]
        c.S0 = m.ReadU32(c.SP + 88);  // S0 = mem[SP + 88]
        c.SP = c.SP + 120;  // SP = SP + 120
    }

    /// <summary>
    /// Updates the effect slot in A0. It uses two globals shared by every slot it runs on: a call
    /// counter at 0x8023B6B4 and a toggle at 0x8023B6B0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109BDC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109bdc);
        c.V0 = 0x80240000;  // V0 = 2148597760
        c.V1 = m.ReadU32(c.V0 - 18764);  // V1 = mem[V0 - 18764]
        c.SP = c.SP - 104;  // SP = SP + -104
        m.WriteU32(c.SP + 92, c.S1);  // mem[SP + 92] = S1
        c.S1 = c.A0;  // S1 = A0
        m.WriteU32(c.SP + 100, c.RA);  // mem[SP + 100] = RA
        m.WriteU32(c.SP + 96, c.S2);  // mem[SP + 96] = S2
        m.WriteU32(c.SP + 88, c.S0);  // mem[SP + 88] = S0
        c.S0 = (uint)(((short)m.ReadU16(c.S1 + 52)));  // S0 = sx(u16(mem[S1 + 52]))
        c.S2 = (uint)(((short)m.ReadU16(c.S1 + 36)));  // S2 = sx(u16(mem[S1 + 36]))
        // A new effect is spawned only when three conditions hold: the counter is a multiple of 4,
        // it is below 7 (signed), and the toggle is 0. Counting up from 0, that means counter
        // values 0 and 4.
        c.V0 = c.V1 & 3;  // V0 = V1 & 3
        if (c.V0 != 0)
        {
            c.V0 = (uint)((int)c.V1 < 7 ? 1 : 0);  // V0 = V1 < 7
        }
        else
        {
            c.V0 = (uint)((int)c.V1 < 7 ? 1 : 0);  // V0 = V1 < 7
            if (c.V0 == 0)
            {
                c.V0 = 0x80240000;  // V0 = 2148597760
            }
            else
            {
                c.V0 = 0x80240000;  // V0 = 2148597760
                c.V0 = m.ReadU32(c.V0 - 18768);  // V0 = mem[V0 - 18768]
                if (c.V0 != 0)
                {
                    c.A0 = c.S0;  // A0 = S0
                }
                else
                {
                    c.A0 = c.S0;  // A0 = S0
                    c.A1 = 0;  // A1 = 0
                    c.A2 = 255;  // A2 = 255
                    // func_80109DF0 receives the index from +52, with A1 = 0, A2 = 255 and A3 = 0.
                    c.A3 = c.A1;  // A3 = A1
                    c.RA = 0x80109C38;
                    func_80109DF0(c, m);
                }
            }
        }
        // The counter rises on every call, spawn or not. It goes back to 0 only when +24 reaches
        // 30.
        c.V1 = 0x80240000;  // V1 = 2148597760
        c.V0 = m.ReadU32(c.V1 - 18764);  // V0 = mem[V1 - 18764]
        c.V0 = c.V0 + 1;  // V0 = V0 + 1
        m.WriteU32(c.V1 - 18764, c.V0);  // mem[V1 - 18764] = V0
        c.V0 = 0x80090000;  // V0 = 2148204544
        c.A1 = c.V0 - 11472;  // A1 = V0 - 11472
        c.V0 = c.S0 + 1;  // V0 = S0 + 1
        c.V1 = c.V0 << 3;  // V1 = V0 << 3
        c.V1 = c.V1 - c.V0;  // V1 = V1 - V0
        c.V1 = c.V1 << 2;  // V1 = V1 << 2
        c.V1 = c.V1 - c.V0;  // V1 = V1 - V0
        c.V0 = c.V1 << 4;  // V0 = V1 << 4
        c.V0 = c.V0 - c.V1;  // V0 = V0 - V1
        c.V0 = c.V0 << 2;  // V0 = V0 << 2
        c.V0 = c.V0 + c.A1;  // V0 = V0 + A1
        c.V0 = (uint)(m.ReadU8(c.V0 + 6));  // V0 = u8(mem[V0 + 6])
        if (c.V0 == 0)
        {
            c.V1 = 3;  // V1 = 3
        }
        else
        {
            c.V1 = 3;  // V1 = 3
            c.V1 = 6;  // V1 = 6
        }
        // This repeats the lookup in func_80109A30: the flag byte of record +52 chooses offset 12
        // or 24 of the 80-byte entry.
        c.V0 = c.S0 << 3;  // V0 = S0 << 3
        c.V0 = c.V0 - c.S0;  // V0 = V0 - S0
        c.V0 = c.V0 << 2;  // V0 = V0 << 2
        c.V0 = c.V0 - c.S0;  // V0 = V0 - S0
        c.A0 = c.V0 << 4;  // A0 = V0 << 4
        c.A0 = c.A0 - c.V0;  // A0 = A0 - V0
        c.A0 = c.A0 << 2;  // A0 = A0 << 2
        c.V0 = c.A1 + 1620;  // V0 = A1 + 1620
        c.A0 = c.A0 + c.V0;  // A0 = A0 + V0
        c.A1 = c.SP + 24;  // A1 = SP + 24
        c.A2 = 0x80060000;  // A2 = 2148335616
        c.A2 = c.A2 + 25072;  // A2 = A2 + 25072
        c.V1 = c.V1 << 2;  // V1 = V1 << 2
        c.V0 = c.S0 << 2;  // V0 = S0 << 2
        c.V0 = c.V0 + c.S0;  // V0 = V0 + S0
        c.V0 = c.V0 << 4;  // V0 = V0 << 4
        c.V1 = c.V1 + c.V0;  // V1 = V1 + V0
        c.V1 = c.V1 + c.A2;  // V1 = V1 + A2
        m.WriteU32(c.SP + 16, 0);  // mem[SP + 16] = 0
        m.WriteU32(c.SP + 20, 0);  // mem[SP + 20] = 0
        c.A2 = m.ReadU32(c.V1);  // A2 = mem[V1]
        c.A3 = 0;  // A3 = 0
        c.RA = 0x80109CE8;
        func_8007FB10(c, m);
        c.A0 = c.S1;  // A0 = S1
        c.A1 = (uint)(m.ReadU16(c.S1 + 38));  // A1 = u16(mem[S1 + 38])
        c.V0 = (uint)(m.ReadU16(c.SP + 32));  // V0 = u16(mem[SP + 32])
        c.A2 = (uint)(m.ReadU16(c.S1 + 40));  // A2 = u16(mem[S1 + 40])
        c.A3 = (uint)(m.ReadU16(c.S1 + 42));  // A3 = u16(mem[S1 + 42])
        // Each of +38, +40 and +42 is sign-extended and reduced by its arithmetic eighth, v - (v
        // >> 3). Examples: 80 gives 70, -80 gives -70, -1 gives 0, and 7 gives 7.
        c.A1 = c.A1 << 16;  // A1 = A1 << 16
        c.V1 = (uint)((int)c.A1 >> 16);  // V1 = A1 >> 16
        c.A1 = (uint)((int)c.A1 >> 19);  // A1 = A1 >> 19
        c.A1 = c.V1 - c.A1;  // A1 = V1 - A1
        c.A2 = c.A2 << 16;  // A2 = A2 << 16
        c.V1 = (uint)((int)c.A2 >> 16);  // V1 = A2 >> 16
        c.A2 = (uint)((int)c.A2 >> 19);  // A2 = A2 >> 19
        c.A2 = c.V1 - c.A2;  // A2 = V1 - A2
        c.A3 = c.A3 << 16;  // A3 = A3 << 16
        c.V1 = (uint)((int)c.A3 >> 16);  // V1 = A3 >> 16
        m.WriteU16(c.S1 + 8, (ushort)c.V0);  // mem[S1 + 8] = u16(V0)
        c.V0 = (uint)(m.ReadU16(c.SP + 34));  // V0 = u16(mem[SP + 34])
        c.A3 = (uint)((int)c.A3 >> 19);  // A3 = A3 >> 19
        m.WriteU16(c.S1 + 10, (ushort)c.V0);  // mem[S1 + 10] = u16(V0)
        c.V0 = (uint)(m.ReadU16(c.SP + 36));  // V0 = u16(mem[SP + 36])
        c.A3 = c.V1 - c.A3;  // A3 = V1 - A3
        m.WriteU16(c.S1 + 12, (ushort)c.V0);  // mem[S1 + 12] = u16(V0)
        c.RA = 0x80109D44;
        // The reduced values go to func_8006D58C in A1..A3; this function never writes them back
        // to +38..+42.
        func_8006D58C(c, m);
        c.A1 = 0x80240000;  // A1 = 2148597760
        c.V0 = m.ReadU32(c.A1 - 18768);  // V0 = mem[A1 - 18768]
        c.A2 = 1;  // A2 = 1
        // When the toggle is 1, +8 and +12 (but not +10) are copied into the 64-byte slot indexed
        // by sx(+36). This happens before the toggle flips.
        if (c.V0 != c.A2)
        {
            c.V1 = c.S2 << 6;  // V1 = S2 << 6
        }
        else
        {
            c.V1 = c.S2 << 6;  // V1 = S2 << 6
            c.V0 = 0x80090000;  // V0 = 2148204544
            c.V0 = c.V0 - 3352;  // V0 = V0 - 3352
            c.A0 = (uint)(m.ReadU16(c.S1 + 8));  // A0 = u16(mem[S1 + 8])
            c.V1 = c.V1 + c.V0;  // V1 = V1 + V0
            m.WriteU16(c.V1 + 8, (ushort)c.A0);  // mem[V1 + 8] = u16(A0)
            c.V0 = (uint)(m.ReadU16(c.S1 + 12));  // V0 = u16(mem[S1 + 12])
            m.WriteU16(c.V1 + 12, (ushort)c.V0);  // mem[V1 + 12] = u16(V0)
            c.V0 = m.ReadU32(c.A1 - 18768);  // V0 = mem[A1 - 18768]
        }
        // The toggle flips on each call. A value of 0 becomes 1 and adds 75 to +18; any other
        // value becomes 0 and subtracts 75. Over two calls +18 returns to where it started, for
        // example 100, then 175, then 100, wrapping as a halfword.
        if (c.V0 == 0)
        {
            c.V0 = (uint)(m.ReadU16(c.S1 + 18));  // V0 = u16(mem[S1 + 18])
            m.WriteU32(c.A1 - 18768, c.A2);  // mem[A1 - 18768] = A2
            c.V0 = c.V0 + 75;  // V0 = V0 + 75
        }
        else
        {
            c.V0 = (uint)(m.ReadU16(c.S1 + 18));  // V0 = u16(mem[S1 + 18])
            m.WriteU32(c.A1 - 18768, 0);  // mem[A1 - 18768] = 0
            c.V0 = c.V0 - 75;  // V0 = V0 - 75
        }
        m.WriteU16(c.S1 + 18, (ushort)c.V0);  // mem[S1 + 18] = u16(V0)
        // +24 counts calls, and the spawners set it to 0. So the 30th call reaches 30, resets the
        // shared counter, and passes the slot to func_80043B50. The compare is signed, so a value
        // above 0x7FFF counts as negative.
        c.V0 = (uint)(m.ReadU16(c.S1 + 24));  // V0 = u16(mem[S1 + 24])
        c.V0 = c.V0 + 1;  // V0 = V0 + 1
        m.WriteU16(c.S1 + 24, (ushort)c.V0);  // mem[S1 + 24] = u16(V0)
        c.V0 = c.V0 << 16;  // V0 = V0 << 16
        c.V0 = (uint)((int)c.V0 >> 16);  // V0 = V0 >> 16
        c.V0 = (uint)((int)c.V0 < 30 ? 1 : 0);  // V0 = V0 < 30
        if (c.V0 != 0)
        {
            c.V0 = 0x80240000;  // V0 = 2148597760
        }
        else
        {
            c.V0 = 0x80240000;  // V0 = 2148597760
            m.WriteU32(c.V0 - 18764, 0);  // mem[V0 - 18764] = 0
            c.A0 = c.S1;  // A0 = S1
            c.RA = 0x80109DD8;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 100);  // RA = mem[SP + 100]
        c.S2 = m.ReadU32(c.SP + 96);  // S2 = mem[SP + 96]
        c.S1 = m.ReadU32(c.SP + 92);  // S1 = mem[SP + 92]
        c.S0 = m.ReadU32(c.SP + 88);  // S0 = mem[SP + 88]
        c.SP = c.SP + 104;  // SP = SP + 104
    }

    /// <summary>
    /// Spawns the effect that ptr_80109BDC launches. It follows func_80109A30 in slot allocation,
    /// the -1 rule and the position lookup. The differences are A1 = 10 for func_80010D3C, a
    /// different word at +56, 16384 at +20/+22, and six calls to func_8003246C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109DF0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80109DF0);
        c.SP = c.SP - 120;
        m.WriteU32(c.SP + 104, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 96, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 108, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 112, c.RA);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        c.RA = 0x80109E24;
        func_80043984(c, m);
        c.V1 = 0x80090000;  // V1 = 2148204544
        c.S0 = c.V0;  // S0 = V0
        c.V0 = 0xFFFFFFFF;  // V0 = 4294967295
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S0);  // mem[V1 - 20056] = S0
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S0);  // mem[V1 - 20056] = S0
            c.V0 = 0x80090000;  // V0 = 2148204544
            c.A1 = c.V0 - 11472;  // A1 = V0 - 11472
            c.S1 = c.S4 + 1;  // S1 = S4 + 1
            c.V1 = c.S1 << 3;  // V1 = S1 << 3
            c.V1 = c.V1 - c.S1;  // V1 = V1 - S1
            c.V1 = c.V1 << 2;  // V1 = V1 << 2
            c.V1 = c.V1 - c.S1;  // V1 = V1 - S1
            c.V0 = c.V1 << 4;  // V0 = V1 << 4
            c.V0 = c.V0 - c.V1;  // V0 = V0 - V1
            c.V0 = c.V0 << 2;  // V0 = V0 << 2
            c.V0 = c.V0 + c.A1;  // V0 = V0 + A1
            c.V0 = (uint)(m.ReadU8(c.V0 + 6));  // V0 = u8(mem[V0 + 6])
            if (c.V0 == 0)
            {
                c.V1 = 3;  // V1 = 3
            }
            else
            {
                c.V1 = 3;  // V1 = 3
                c.V1 = 6;  // V1 = 6
            }
            c.V0 = c.S4 << 3;  // V0 = S4 << 3
            c.V0 = c.V0 - c.S4;  // V0 = V0 - S4
            c.V0 = c.V0 << 2;  // V0 = V0 << 2
            c.V0 = c.V0 - c.S4;  // V0 = V0 - S4
            c.A0 = c.V0 << 4;  // A0 = V0 << 4
            c.A0 = c.A0 - c.V0;  // A0 = A0 - V0
            c.A0 = c.A0 << 2;  // A0 = A0 << 2
            c.V0 = c.A1 + 1620;  // V0 = A1 + 1620
            c.A0 = c.A0 + c.V0;  // A0 = A0 + V0
            c.A1 = c.SP + 24;  // A1 = SP + 24
            c.A2 = 0x80060000;  // A2 = 2148335616
            c.A2 = c.A2 + 25072;  // A2 = A2 + 25072
            c.V1 = c.V1 << 2;  // V1 = V1 << 2
            c.V0 = c.S4 << 2;  // V0 = S4 << 2
            c.V0 = c.V0 + c.S4;  // V0 = V0 + S4
            c.V0 = c.V0 << 4;  // V0 = V0 << 4
            c.V1 = c.V1 + c.V0;  // V1 = V1 + V0
            c.V1 = c.V1 + c.A2;  // V1 = V1 + A2
            m.WriteU32(c.SP + 16, 0);  // mem[SP + 16] = 0
            m.WriteU32(c.SP + 20, 0);  // mem[SP + 20] = 0
            c.A2 = m.ReadU32(c.V1);  // A2 = mem[V1]
            c.A3 = 0;  // A3 = 0
            c.RA = 0x80109ED4;
            func_8007FB10(c, m);
            c.A0 = c.S1;  // A0 = S1
            c.A1 = 10;  // A1 = 10
            c.V0 = 0x80090000;  // V0 = 2148204544
            c.V0 = c.V0 - 3352;  // V0 = V0 - 3352
            // From here S0 holds the slot address rather than the returned index.
            c.S0 = c.S0 << 6;  // S0 = S0 << 6
            c.S0 = c.S0 + c.V0;  // S0 = S0 + V0
            c.V0 = 0x80240000;  // V0 = 2148597760
            c.V0 = c.V0 - 24604;  // V0 = V0 - 24604
            m.WriteU32(c.S0 + 56, c.V0);  // mem[S0 + 56] = V0
            c.RA = 0x80109EFC;
            func_80010D3C(c, m);
            c.A0 = c.S0;  // A0 = S0
            c.A1 = c.S2;  // A1 = S2
            c.A2 = c.S3;  // A2 = S3
            c.A3 = c.S5;  // A3 = S5
            m.WriteU16(c.S0 + 2, (ushort)c.V0);  // mem[S0 + 2] = u16(V0)
            c.RA = 0x80109F14;
            func_8006D58C(c, m);
            c.RA = 0x80109F1C;
            func_8003246C(c, m);
            // S2 and S3 held the caller's arguments until func_8006D58C above, so they are free to
            // reuse from this point.
            c.S3 = c.V0 & 4095;  // S3 = V0 & 4095
            c.RA = 0x80109F24;
            func_8003246C(c, m);
            c.S2 = c.V0 & 4095;  // S2 = V0 & 4095
            c.RA = 0x80109F2C;
            func_8003246C(c, m);
            c.V1 = (uint)(m.ReadU16(c.SP + 32));  // V1 = u16(mem[SP + 32])
            m.WriteU16(c.S0 + 8, (ushort)c.V1);  // mem[S0 + 8] = u16(V1)
            c.V1 = (uint)(m.ReadU16(c.SP + 34));  // V1 = u16(mem[SP + 34])
            m.WriteU16(c.S0 + 10, (ushort)c.V1);  // mem[S0 + 10] = u16(V1)
            c.V1 = (uint)(m.ReadU16(c.SP + 36));  // V1 = u16(mem[SP + 36])
            // V0 still holds the third call's result, because the lines in between write only V1.
            c.S1 = c.V0 & 4095;  // S1 = V0 & 4095
            m.WriteU16(c.S0 + 12, (ushort)c.V1);  // mem[S0 + 12] = u16(V1)
            c.RA = 0x80109F54;
            func_8003246C(c, m);
            // Masking with 511 gives 0..511, and subtracting 255 gives -255..256. For example, 0
            // becomes -255, stored as 0xFF01.
            c.V0 = c.V0 & 511;  // V0 = V0 & 511
            c.V0 = c.V0 - 255;  // V0 = V0 - 255
            m.WriteU16(c.S0 + 32, (ushort)c.V0);  // mem[S0 + 32] = u16(V0)
            c.RA = 0x80109F64;
            func_8003246C(c, m);
            c.V0 = c.V0 & 511;  // V0 = V0 & 511
            c.V0 = c.V0 - 255;  // V0 = V0 - 255
            m.WriteU16(c.S0 + 34, (ushort)c.V0);  // mem[S0 + 34] = u16(V0)
            c.RA = 0x80109F74;
            func_8003246C(c, m);
            c.A0 = c.S0;  // A0 = S0
            c.A1 = 2;  // A1 = 2
            c.V0 = c.V0 & 511;  // V0 = V0 & 511
            c.V0 = c.V0 - 255;  // V0 = V0 - 255
            m.WriteU16(c.A0 + 36, (ushort)c.V0);  // mem[A0 + 36] = u16(V0)
            c.V0 = 16384;  // V0 = 16384
            m.WriteU16(c.A0 + 20, (ushort)c.V0);  // mem[A0 + 20] = u16(V0)
            m.WriteU16(c.A0 + 22, (ushort)c.V0);  // mem[A0 + 22] = u16(V0)
            c.V0 = 4294967196;  // V0 = 4294967196
            m.WriteU16(c.A0 + 30, (ushort)c.V0);  // mem[A0 + 30] = u16(V0)
            c.V0 = 1;  // V0 = 1
            m.WriteU16(c.A0 + 24, (ushort)0);  // mem[A0 + 24] = 0
            m.WriteU8(c.A0 + 4, (byte)0);  // mem[A0 + 4] = 0
            m.WriteU16(c.A0 + 14, (ushort)c.S3);  // mem[A0 + 14] = u16(S3)
            m.WriteU16(c.A0 + 16, (ushort)c.S2);  // mem[A0 + 16] = u16(S2)
            m.WriteU16(c.A0 + 18, (ushort)c.S1);  // mem[A0 + 18] = u16(S1)
            // +52 keeps the index given in A0, as in func_80109A30.
            m.WriteU16(c.A0 + 52, (ushort)c.S4);  // mem[A0 + 52] = u16(S4)
            m.WriteU8(c.A0 + 60, (byte)c.V0);  // mem[A0 + 60] = u8(V0)
            c.RA = 0x80109FC0;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 112);  // RA = mem[SP + 112]
        c.S5 = m.ReadU32(c.SP + 108);  // S5 = mem[SP + 108]
        c.S4 = m.ReadU32(c.SP + 104);  // S4 = mem[SP + 104]
        c.S3 = m.ReadU32(c.SP + 100);  // S3 = mem[SP + 100]
        c.S2 = m.ReadU32(c.SP + 96);  // S2 = mem[SP + 96]
        c.S1 = m.ReadU32(c.SP + 92);  // S1 = mem[SP + 92]
        c.S0 = m.ReadU32(c.SP + 88);  // S0 = mem[SP + 88]
        c.SP = c.SP + 120;  // SP = SP + 120
    }
}
