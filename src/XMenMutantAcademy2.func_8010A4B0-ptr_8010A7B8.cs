/*
 * Three routines work on records 1580 bytes apart, starting at 0x800B3288. func_8010A5A8 sets up
 * record A0. It zeroes the halfword at +0x5EE (called the count below) and stores 0x8010A7B8 at
 * +0x5F8, which is the entry address ptr_8010A7B8 reports. ptr_8010A7B8 performs one step for the
 * record it gets in A0. It places three halfwords at +0x5D4..+0x5D8 from a buffer filled by
 * func_8007FB10, orbits them with rcos/rsin from count 30, links two entries at count 30 and
 * resets per-slot words from count 301. It sometimes calls func_8010A4B0, which picks one of three
 * ids and sets up the object returned for it. Arguments go in A0–A3, with further ones in stack
 * words from SP+0x10.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Reduces the V0 left by func_8003246C modulo 3 to pick id 0x6A, 0x6B or 0x6C, and passes it
    /// with A1 = 0 to func_80023D28. The returned value is kept in S0 and handed to func_800680D0,
    /// func_80067F80 and func_80066E3C. S0 is therefore saved at SP+0x10 and restored before
    /// return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A4B0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A4B0u);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 0x14u, c.RA);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x8010A4C0u;
        func_8003246C(c, m);
        // 0x55555556 is the signed divide-by-3 multiplier: HI holds V0/3 rounded down, and
        // subtracting the sign word (0 or −1) rounds toward zero. For V0 = 7, HI = 2, so A0 = 7 −
        // 3·2 = 1.
        c.V1 = 0x55550000u;
        c.V1 = c.V1 | 0x5556u;
        long mult = (long)(int)c.V0 * (long)(int)c.V1;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
        c.V1 = (uint)((int)c.V0 >> 31);
        c.A3 = c.HI;
        c.A0 = c.A3 - c.V1;
        c.V1 = c.A0 << 1;
        c.V1 = c.V1 + c.A0;
        c.A0 = c.V0 - c.V1;
        c.V0 = 1u;
        // Remainder 1 gives 0x6B, 2 gives 0x6C and 0 gives 0x6A. A negative V0 leaves a remainder
        // of −1 or −2, which matches none of the tests, so S0 keeps the value it had on entry.
        if (c.A0 == c.V0)
        {
            c.V0 = (uint)((int)c.A0 < 2 ? 1 : 0);
            c.S0 = 0x6Bu;
        }
        else
        {
            c.V0 = (uint)((int)c.A0 < 2 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 2u;
                if (c.A0 == c.V0)
                {
                    c.S0 = 0x6Cu;
                }
            }
            else
            {
                c.V0 = 2u;
                if (c.A0 == 0)
                {
                    c.S0 = 0x6Au;
                }
            }
        }
        c.A0 = c.S0;
        c.A1 = 0u;
        c.RA = 0x8010A538u;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.RA = 0x8010A540u;
        func_8003246C(c, m);
        // 0x51EB851F with a further arithmetic shift of 3 divides by 25, and the quotient times 25
        // is built as (q·3)·8 + q. For V0 = 103, q = 4 and the result is 103 − 100 + 0x37 = 58, so
        // non-negative inputs yield 55 to 79.
        c.V1 = 0x51EB0000u;
        c.V1 = c.V1 | 0x851Fu;
        long mult2 = (long)(int)c.V0 * (long)(int)c.V1;
        c.LO = (uint)mult2;
        c.HI = (uint)(mult2 >> 32);
        c.A0 = c.S0;
        c.V1 = (uint)((int)c.V0 >> 31);
        c.A3 = c.HI;
        c.A1 = (uint)((int)c.A3 >> 3);
        c.A1 = c.A1 - c.V1;
        c.V1 = c.A1 << 1;
        c.V1 = c.V1 + c.A1;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A1;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 + 0x37u;
        c.A1 = c.V0 & 0xFFFFu;
        c.RA = 0x8010A580u;
        func_800680D0(c, m);
        c.A0 = c.S0;
        // The same value 0x19 goes in both A1 and A2, with the object from func_80023D28 in A0.
        c.A1 = 0x19u;
        c.A2 = c.A1;
        c.RA = 0x8010A590u;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x8010A598u;
        func_80066E3C(c, m);
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 24u;
        return;
    }

    /// <summary>
    /// Sets up record A0 and then configures it through a fixed series of calls into the
    /// 0x80058418–0x800596EC group. Each call gets the record address in A0, and most get zero
    /// arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A5A8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A5A8u);
        c.SP = c.SP - 0x20u;
        m.WriteU32(c.SP + 0x18u, c.S0);
        // Builds A0·1580 with shifts: 3A0, plus 96A0 gives 99A0, times 4 gives 396A0, minus A0
        // gives 395A0, times 4 gives 1580A0. Record 2 thus starts at 0x800B3288 + 0xC58.
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x1Cu, c.RA);
        // Marks +0x5EC with 1 and zeroes the count at +0x5EE, which ptr_8010A7B8 compares with 0,
        // 10, 30, 40 and 301. It then stores 0x80110000 − 0x5848 = 0x8010A7B8 at +0x5F8.
        m.WriteU8(c.S0 + 0x05ECu, (byte)c.V0);
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 0x5848u;
        m.WriteU16(c.S0 + 0x05EEu, (ushort)0u);
        m.WriteU32(c.S0 + 0x05F8u, c.V0);
        c.RA = 0x8010A600u;
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.RA = 0x8010A60Cu;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A620u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A634u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A648u;
        func_800584F4(c, m);
        c.A0 = c.S0;
        // The word at 0x800DDA3C selects an entry of a 44-byte table at 0x800B2BA8. A2 = v·3·4 − v
        // = 11v, then times 4 gives 44v. For v = 2, A2 = 0x800B2BA8 + 88.
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 0x25C4u);
        c.A1 = 0u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8010A67Cu;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A690u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A6A4u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A6B8u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A6CCu;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A6E0u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The calls from here on take six arguments. The fifth and sixth go in the stack words at
        // SP+0x10 and SP+0x14, which is why the frame reserves space below the saved S0.
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x8010A6FCu;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x8010A718u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        // 0xCE4 is passed as the fourth, fifth and sixth argument.
        c.A3 = 0xCE4u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10u, c.V0);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x8010A738u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 0x8010A74Cu;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        // 0xFF is likewise passed as the fourth, fifth and sixth argument.
        c.A3 = 0xFFu;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10u, c.V0);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.RA = 0x8010A76Cu;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A780u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A794u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010A7A8u;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 32u;
        return;
    }

    /// <summary>
    /// Runs one step for the record at A0, kept in S2 across every call. The signed slot index at
    /// +0x5F2 (S3) picks the row of each per-slot table, and S4 = S3·4 addresses the word tables at
    /// 0x80110238 and 0x80110240. The count at +0x5EE is only read here, never written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A7B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A7B8u);
        c.SP = c.SP - 0x78u;
        m.WriteU32(c.SP + 0x68u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x74u, c.RA);
        m.WriteU32(c.SP + 0x70u, c.S4);
        m.WriteU32(c.SP + 0x6Cu, c.S3);
        m.WriteU32(c.SP + 0x64u, c.S1);
        m.WriteU32(c.SP + 0x60u, c.S0);
        c.V0 = (uint)m.ReadU16(c.S2 + 0x05EEu);
        c.S3 = (uint)(short)m.ReadU16(c.S2 + 0x05F2u);
        // At count 0 only, func_800566F8 is called with the record still in A0 and A1 = 0.
        if (c.V0 == 0u)
        {
            c.A1 = 0u;
            c.RA = 0x8010A7F0u;
            func_800566F8(c, m);
        }
        c.A0 = (uint)m.ReadU16(c.S2 + 0x05EEu);
        // An unsigned multiply by 0xAAAAAAAB, with HI shifted right by 1, gives count/3, so A0
        // becomes count mod 3. Count 14 gives 4, and 14 − 12 = 2 is stored at +0x4C6 in both
        // branches below.
        c.V0 = 0xAAAA0000u;
        c.V0 = c.V0 | 0xAAABu;
        ulong mult = (ulong)c.A0 * (ulong)c.V0;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
        c.V0 = 0xFFFFFFFFu;
        // Every step writes 0xFFFF to the record's first halfword and 1 to the byte at +0x5ED.
        m.WriteU16(c.S2, (ushort)c.V0);
        c.V0 = 1u;
        m.WriteU8(c.S2 + 0x05EDu, (byte)c.V0);
        c.T0 = c.HI;
        c.V1 = c.T0 >> 1;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V1 = (uint)m.ReadU16(c.S2 + 0x05EEu);
        c.A0 = c.A0 - c.V0;
        // Subtracting 10 and comparing unsigned against 20 tests 10 ≤ count ≤ 29 in one step,
        // because smaller counts wrap to large values. Outside that range the column is 7.
        c.V1 = c.V1 - 0xAu;
        c.V1 = (uint)(c.V1 < 20u ? 1 : 0);
        if (c.V1 == 0)
        {
            m.WriteU8(c.S2 + 0x04C6u, (byte)c.A0);
            c.A3 = 7u;
        }
        else
        {
            m.WriteU8(c.S2 + 0x04C6u, (byte)c.A0);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            // 1620·(S3+1) from 0x800AD330 lands on the same 1620-byte entry as 1620·S3 from
            // 0x800AD984, which is passed to func_8007FB10 below, because the bases differ by
            // 0x654 = 1620. Byte 6 of that entry chooses column 13 when zero and 10 otherwise.
            c.V0 = c.S3 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU8(c.V0 + 0x0006u);
            if (c.V0 == 0)
            {
                c.A3 = 0xDu;
            }
            else
            {
                c.A3 = 0xAu;
            }
        }
        // A2 comes from a table at 0x800D61F0 with 20 words per slot, at 0x800D61F0 + 80·S3 +
        // 4·column. For slot 1 and column 10 that is offset 120. func_8007FB10 fills the buffer at
        // SP+0x20, and its halfwords at offsets 8, 10 and 12 are read below.
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x267Cu;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 0x20u;
        c.A2 = 0x800D0000u;
        c.A2 = c.A2 + 0x61F0u;
        c.V1 = c.A3 << 2;
        c.S4 = c.S3 << 2;
        c.V0 = c.S4 + c.S3;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 0u;
        c.RA = 0x8010A8E0u;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.S2 + 0x05EEu);
        // Below count 30 the three buffer halfwords are copied unchanged. From 30 on, the first
        // and third are offset around a circle and the middle one by +0x5E8.
        c.V0 = (uint)(c.V0 < 30u ? 1 : 0);
        if (c.V0 == 0)
        {
            // S0 addresses the slot's angle word at 0x80110238 + 4·S3. rcos and rsin read it, and
            // it is advanced at the end of this branch.
            c.S0 = 0x80110000u;
            c.S0 = c.S0 + 0x238u;
            c.S0 = c.S4 + c.S0;
            c.A0 = m.ReadU32(c.S0);
            c.RA = 0x8010A92Cu;
            rcos(c, m);
            // Multiplies the rcos result by 275 (16v + v, times 4 plus v, times 4 minus v), then
            // shifts right by 12. A result of 4096 adds 275 to the buffer value, and −4096
            // subtracts 275.
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = (uint)m.ReadU16(c.SP + 0x28u);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S2 + 0x05D4u, (ushort)c.V0);
            c.A0 = m.ReadU32(c.S0);
            c.RA = 0x8010A960u;
            rsin(c, m);
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = (uint)m.ReadU16(c.SP + 0x2Cu);
            c.V1 = (uint)((int)c.V1 >> 12);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S2 + 0x05D8u, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.SP + 0x2Au);
            c.V0 = (uint)m.ReadU16(c.S2 + 0x05E8u);
            c.A1 = c.V1 + c.V0;
            c.V1 = (uint)m.ReadU16(c.S2 + 0x05EEu);
            c.V0 = 0x1Eu;
            // At count 30 exactly, func_8010D238 is called twice with the new position, 0x10E and
            // stack arguments (0x80, 0x40, 0x80), then (0x40, 0x40, 0x80). The two V0 results are
            // stored at +0x624 and +0x628. 0x10E = 270 equals the 300 − count value written into
            // those entries below.
            if (c.V1 != c.V0)
            {
                m.WriteU16(c.S2 + 0x05D6u, (ushort)c.A1);
            }
            else
            {
                m.WriteU16(c.S2 + 0x05D6u, (ushort)c.A1);
                c.A1 = c.A1 << 16;
                c.A1 = (uint)((int)c.A1 >> 16);
                c.A3 = 0x10Eu;
                c.S1 = 0x80u;
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x05D4u);
                c.A2 = (uint)(short)m.ReadU16(c.S2 + 0x05D8u);
                c.S0 = 0x40u;
                m.WriteU32(c.SP + 0x10u, c.S1);
                m.WriteU32(c.SP + 0x14u, c.S0);
                m.WriteU32(c.SP + 0x18u, c.S1);
                c.RA = 0x8010A9D4u;
                func_8010D238(c, m);
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x05D4u);
                c.A1 = (uint)(short)m.ReadU16(c.S2 + 0x05D6u);
                c.A2 = (uint)(short)m.ReadU16(c.S2 + 0x05D8u);
                c.A3 = 0x10Eu;
                m.WriteU32(c.S2 + 0x0624u, c.V0);
                m.WriteU32(c.SP + 0x10u, c.S0);
                m.WriteU32(c.SP + 0x14u, c.S0);
                m.WriteU32(c.SP + 0x18u, c.S1);
                c.RA = 0x8010A9F8u;
                func_8010D238(c, m);
                m.WriteU32(c.S2 + 0x0628u, c.V0);
            }
            // The indices at +0x624 and +0x628 select 64-byte entries at 0x800AF2E8 (index shifted
            // left by 6). Each step copies the three position halfwords to entry offsets 8, 10 and
            // 12, and writes 300 − count at offset 24. At count 40 that value is 260, and it
            // reaches 0 at count 300.
            c.A1 = 0x800B0000u;
            c.A1 = c.A1 - 0xD18u;
            c.A0 = 0x12Cu;
            c.V0 = m.ReadU32(c.S2 + 0x0624u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x05D4u);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 0x0008u, (ushort)c.V1);
            c.V0 = m.ReadU32(c.S2 + 0x0624u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x05D6u);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 0x000Au, (ushort)c.V1);
            c.V0 = m.ReadU32(c.S2 + 0x0624u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x05D8u);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 0x000Cu, (ushort)c.V1);
            c.V0 = m.ReadU32(c.S2 + 0x0628u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x05D4u);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 0x0008u, (ushort)c.V1);
            c.V0 = m.ReadU32(c.S2 + 0x0628u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x05D6u);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 0x000Au, (ushort)c.V1);
            c.V0 = m.ReadU32(c.S2 + 0x0628u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x05D8u);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V0 + 0x000Cu, (ushort)c.V1);
            c.V1 = m.ReadU32(c.S2 + 0x0624u);
            c.V0 = (uint)m.ReadU16(c.S2 + 0x05EEu);
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.A0 - c.V0;
            m.WriteU16(c.V1 + 0x0018u, (ushort)c.V0);
            c.V0 = m.ReadU32(c.S2 + 0x0628u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x05EEu);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A1;
            c.A0 = c.A0 - c.V1;
            m.WriteU16(c.V0 + 0x0018u, (ushort)c.A0);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x240u;
            c.V0 = c.S4 + c.V0;
            c.V0 = m.ReadU32(c.V0);
            // The slot word at 0x80110240 + 4·S3 is a direction flag: 0 raises +0x5E8 by 20, and
            // nonzero lowers it by 20.
            if (c.V0 == 0)
            {
                c.V0 = (uint)m.ReadU16(c.S2 + 0x05E8u);
                c.V0 = c.V0 + 0x14u;
            }
            else
            {
                c.V0 = (uint)m.ReadU16(c.S2 + 0x05E8u);
                c.V0 = c.V0 - 0x14u;
            }
            m.WriteU16(c.S2 + 0x05E8u, (ushort)c.V0);
            // Reaching 500 or more sets the flag to 1, and reaching −500 or less clears it.
            // Starting from 0 with the flag clear, the offset climbs 20, 40 … 500, falls back to
            // −500 and repeats. Between the limits the flag is left unchanged.
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x05E8u);
            c.V0 = (uint)((int)c.V1 < 500 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = (uint)((int)c.V1 < -499 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V1 = 0x80110000u;
                }
                else
                {
                    c.V1 = 0x80110000u;
                    c.V1 = c.V1 + 0x240u;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.V1;
                    m.WriteU32(c.V0, 0u);
                }
            }
            else
            {
                c.V0 = (uint)((int)c.V1 < -499 ? 1 : 0);
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x240u;
                c.V1 = c.S3 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = 1u;
                m.WriteU32(c.V1, c.V0);
            }
            // The angle step is 50 for counts 30–39 and 150 from 40 on. It is negated when the
            // word at 0x801103D8 + 4·S3 is nonzero. A1 keeps 4·S3 to address the angle word the
            // step is added to.
            c.V0 = (uint)m.ReadU16(c.S2 + 0x05EEu);
            c.V0 = (uint)(c.V0 < 40u ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x3D8u;
                c.A1 = c.S3 << 2;
                c.V0 = c.A1 + c.V0;
                c.V0 = m.ReadU32(c.V0);
                if (c.V0 != 0)
                {
                    c.A0 = 0xFFFFFF6Au;
                }
                else
                {
                    c.A0 = 0xFFFFFF6Au;
                    c.A0 = 0x96u;
                }
            }
            else
            {
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x3D8u;
                c.A1 = c.S3 << 2;
                c.V0 = c.A1 + c.V0;
                c.V0 = m.ReadU32(c.V0);
                if (c.V0 != 0)
                {
                    c.A0 = 0xFFFFFFCEu;
                }
                else
                {
                    c.A0 = 0xFFFFFFCEu;
                    c.A0 = 0x32u;
                }
            }
            c.V1 = 0x80110000u;
            c.V1 = c.V1 + 0x238u;
            c.V1 = c.A1 + c.V1;
            c.V0 = m.ReadU32(c.V1);
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.V1, c.V0);
        }
        else
        {
            c.S0 = 0x80110000u;
            c.V0 = (uint)m.ReadU16(c.SP + 0x28u);
            m.WriteU16(c.S2 + 0x05D4u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 0x2Au);
            m.WriteU16(c.S2 + 0x05D6u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 0x2Cu);
            m.WriteU16(c.S2 + 0x05D8u, (ushort)c.V0);
        }
        // count − 10 < 17 unsigned selects counts 10 to 26. In that range the halfwords at +0x4D4,
        // +0x4D6 and +0x4D8 each drop by 130 per step, wrapping as 16-bit values.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x05EEu);
        c.V0 = c.V0 - 0xAu;
        c.V0 = (uint)(c.V0 < 17u ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A0 = c.S3;
        }
        else
        {
            c.A0 = c.S3;
            c.V0 = (uint)m.ReadU16(c.S2 + 0x04D4u);
            c.V1 = (uint)m.ReadU16(c.S2 + 0x04D8u);
            c.V0 = c.V0 - 0x82u;
            m.WriteU16(c.S2 + 0x04D4u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S2 + 0x04D6u);
            c.V1 = c.V1 - 0x82u;
            m.WriteU16(c.S2 + 0x04D8u, (ushort)c.V1);
            c.V0 = c.V0 - 0x82u;
            m.WriteU16(c.S2 + 0x04D6u, (ushort)c.V0);
        }
        // func_8005D6FC receives the slot index in A0, the signed position in A1–A3, and 0x40,
        // 0x40, 0xFF as stack arguments. Before that call, +0x5DA grows by 1000 and +0x5DE by 500,
        // both wrapping at 16 bits.
        c.A1 = (uint)(short)m.ReadU16(c.S2 + 0x05D4u);
        c.A2 = (uint)(short)m.ReadU16(c.S2 + 0x05D6u);
        c.A3 = (uint)(short)m.ReadU16(c.S2 + 0x05D8u);
        c.V0 = (uint)m.ReadU16(c.S2 + 0x05DAu);
        c.V1 = (uint)m.ReadU16(c.S2 + 0x05DEu);
        c.V0 = c.V0 + 0x3E8u;
        c.V1 = c.V1 + 0x1F4u;
        m.WriteU16(c.S2 + 0x05DAu, (ushort)c.V0);
        c.V0 = 0x40u;
        m.WriteU16(c.S2 + 0x05DEu, (ushort)c.V1);
        m.WriteU32(c.SP + 0x10u, c.V0);
        m.WriteU32(c.SP + 0x14u, c.V0);
        c.V0 = 0xFFu;
        m.WriteU32(c.SP + 0x18u, c.V0);
        c.RA = 0x8010AC1Cu;
        func_8005D6FC(c, m);
        // func_8010A4B0 runs only when the low seven bits of the word at 0x800AAF34 are zero,
        // which is one value in every 128.
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x50CCu);
        c.V0 = c.V0 & 0x7Fu;
        if (c.V0 == 0)
        {
            c.RA = 0x8010AC3Cu;
            func_8010A4B0(c, m);
        }
        // On any step with count 301 or more, −1 is written to 0x800AAB8C for a nonzero slot or to
        // 0x800AAB88 for slot 0. The slot's signed halfword from 0x800AABB0 goes to func_80066DD8.
        // The slot's angle is reset to 0x800 and its flag to 0, and func_800573E8 gets the signed
        // halfword at +0x5F0.
        c.V0 = (uint)m.ReadU16(c.S2 + 0x05EEu);
        c.V0 = (uint)(c.V0 < 0x12Du ? 1 : 0);
        if (c.V0 == 0)
        {
            if (c.S3 != 0u)
            {
                c.V1 = 0x800B0000u;
                c.V0 = 0xFFFFFFFFu;
                m.WriteU32(c.V1 - 0x5474u, c.V0);
            }
            else
            {
                c.V1 = 0x800B0000u;
                c.V1 = 0x800B0000u;
                c.V0 = 0xFFFFFFFFu;
                m.WriteU32(c.V1 - 0x5478u, c.V0);
            }
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 - 0x5450u;
            c.V0 = c.S3 << 1;
            c.V0 = c.V0 + c.V1;
            c.A0 = (uint)(short)m.ReadU16(c.V0);
            c.RA = 0x8010AC8Cu;
            func_80066DD8(c, m);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x238u;
            c.A0 = c.S3 << 2;
            c.V0 = c.A0 + c.V0;
            c.V1 = 0x800u;
            m.WriteU32(c.V0, c.V1);
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 0x240u;
            c.A0 = c.A0 + c.V0;
            m.WriteU32(c.A0, 0u);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x05F0u);
            c.RA = 0x8010ACC0u;
            func_800573E8(c, m);
        }
        // Restores RA and S0–S4 from the 0x78-byte frame. S2–S4 hold the record, the slot and
        // slot·4 across every call above, so they must come back for the caller.
        c.RA = m.ReadU32(c.SP + 0x74u);
        c.S4 = m.ReadU32(c.SP + 0x70u);
        c.S3 = m.ReadU32(c.SP + 0x6Cu);
        c.S2 = m.ReadU32(c.SP + 0x68u);
        c.S1 = m.ReadU32(c.SP + 0x64u);
        c.S0 = m.ReadU32(c.SP + 0x60u);
        c.SP = c.SP + 120u;
        return;
    }
}
