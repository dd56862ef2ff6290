/*
 * Builds and updates two kinds of fixed-stride records in emulated memory, using a CpuContext
 * register file and IMemory with MIPS-style calls: arguments in A0–A3, fifth and sixth arguments
 * at SP+16 and SP+20, results in V0, and RA and S0–S5 saved in each frame and restored before
 * return. func_8010B464 gets a record index from func_80057280, zeroes that 1580-byte record, has
 * func_8010AF48 write its defaults, then seeds it from a 1620-byte entry chosen by its first
 * argument. func_8010AF48 stores 0x8010B2D4, the number ptr_8010B2D4 passes to CallRing.Enter, and
 * ptr_8010B2D4 reads back fields 1520, 1522 and 1572 written by func_8010B464. func_8010B5E4 fills
 * a 64-byte slot and stores 0x8010B6EC, matching ptr_8010B6EC, which refreshes the slot's offset-2
 * halfword from a global counter taken modulo 3.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Initialises the record whose index arrives in A0 by writing a few header fields and then
    /// calling a fixed chain of setters on it, once with A1 = 0 and again with A1 = 1.
    /// func_8010B464 zeroes the record before calling this, so fields not written here stay 0. No
    /// value is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010AF48(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010AF48u);
        // The frame is 56 bytes. Bytes 16-23 hold the outgoing fifth and sixth arguments, and
        // bytes 24-51 hold S0-S5 and RA.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 24u, (uint)c.S0);
        // Record address = A0 * 1580 + 0x800B3288, built from shifts and adds: 3A0, 99A0, 396A0,
        // 395A0, 1580A0. For example, index 2 gives 0x800B3288 + 3160. 1580 is also the 0x62C byte
        // count that func_8010B464 clears.
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        // A1 = 1 is both the byte written at offset 1516 and the second argument of func_80058418,
        // because nothing changes it before that call.
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 48u, (uint)c.RA);
        m.WriteU32(c.SP + 44u, (uint)c.S5);
        m.WriteU32(c.SP + 40u, (uint)c.S4);
        m.WriteU32(c.SP + 36u, (uint)c.S3);
        m.WriteU32(c.SP + 32u, (uint)c.S2);
        m.WriteU32(c.SP + 28u, (uint)c.S1);
        m.WriteU8(c.S0 + 1516u, (byte)(c.V0));
        // 0x80110000 - 19756 = 0x8010B2D4, the same number ptr_8010B2D4 passes to CallRing.Enter.
        // It is stored at record offset 1528.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 19756u;
        // Offset 1518 starts at 0. ptr_8010B2D4 calls func_800566F8 only while this halfword is 0.
        m.WriteU16(c.S0 + 1518u, (ushort)(0u));
        m.WriteU32(c.S0 + 1528u, (uint)(c.V0));
        c.RA = 0x8010AFB4u;
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8010AFC0u;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010AFD4u;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010AFE8u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010AFFCu;
        func_800584F4(c, m);
        // Pass with A1 = 0. S3 (0x800B2BA8) and S4 (0x800DD988) are kept in saved registers so the
        // A1 = 1 pass can reuse them after the calls in between.
        c.A0 = c.S0;
        c.S4 = 0x800E0000u;
        c.S4 = c.S4 - 9848u;
        c.A1 = 0u;
        c.S3 = 0x800B0000u;
        c.V0 = m.ReadU32(c.S4 + 260u);
        c.S3 = c.S3 + 11176u;
        // A2 = word * 44 + 0x800B2BA8, built as 3w, 12w, 11w, 44w. For example, a word of 3 gives
        // 0x800B2BA8 + 132.
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S3;
        c.RA = 0x8010B034u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B048u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B05Cu;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B070u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B084u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B098u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Fifth and sixth arguments go in the outgoing area at SP+16 and SP+20, below the
        // saved-register slots.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010B0B4u;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // 0x400, 0x1000 and 0x80 are kept in S5, S2 and S1 so the second pass can store the same
        // stack arguments without rebuilding them.
        c.S5 = 0x400u;
        m.WriteU32(c.SP + 16u, (uint)c.S5);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010B0D4u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 0x1000u;
        c.S2 = c.A3;
        m.WriteU32(c.SP + 16u, (uint)c.S2);
        m.WriteU32(c.SP + 20u, (uint)c.S2);
        c.RA = 0x8010B0F4u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 0x8010B108u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 0x80u;
        c.S1 = c.A3;
        m.WriteU32(c.SP + 16u, (uint)c.S1);
        m.WriteU32(c.SP + 20u, (uint)c.S1);
        c.RA = 0x8010B128u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 1u;
        c.RA = 0x8010B13Cu;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B150u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B164u;
        func_800596EC(c, m);
        c.A0 = c.S0;
        // Pass with A1 = 1: the same setters in the same order, with the table index read from
        // offset 264 instead of 260. The shift by A1 & 31 is a shift by 1 here, so the product is
        // again word * 44.
        c.V0 = m.ReadU32(c.S4 + 264u);
        c.A1 = 1u;
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S3;
        c.RA = 0x8010B18Cu;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B1A0u;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B1B4u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B1C8u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B1DCu;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B1F0u;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010B20Cu;
        func_80058C48(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, (uint)c.S5);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010B228u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 0x1000u;
        m.WriteU32(c.SP + 16u, (uint)c.S2);
        m.WriteU32(c.SP + 20u, (uint)c.S2);
        c.RA = 0x8010B244u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 2u;
        c.RA = 0x8010B258u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 0x80u;
        m.WriteU32(c.SP + 16u, (uint)c.S1);
        m.WriteU32(c.SP + 20u, (uint)c.S1);
        c.RA = 0x8010B274u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A1;
        c.RA = 0x8010B288u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B29Cu;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010B2B0u;
        func_800596EC(c, m);
        // Restores RA and S0-S5. func_8010B464 still uses S1-S5 after this call returns.
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// Takes a record address in A0, laid out as func_8010AF48 builds it. It fetches data for the
    /// 1620-byte entry named at offset 1522 through func_8007FB10 and copies three result halfwords
    /// into offsets 1492-1496. It stores the offset-1518 counter and its remainder modulo 3 into
    /// bytes, then may call func_800573E8 with the offset-1520 value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B2D4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B2D4u);
        c.SP = c.SP - 112u;
        m.WriteU32(c.SP + 88u, (uint)c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 108u, (uint)c.RA);
        m.WriteU32(c.SP + 104u, (uint)c.S4);
        m.WriteU32(c.SP + 100u, (uint)c.S3);
        m.WriteU32(c.SP + 96u, (uint)c.S2);
        m.WriteU32(c.SP + 92u, (uint)c.S1);
        // S2 is the limit word at offset 1572 and S1 the sign-extended entry index at 1522;
        // func_8010B464 writes both.
        c.S2 = m.ReadU32(c.S0 + 1572u);
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        c.S1 = (uint)(int)(short)m.ReadU16(c.S0 + 1522u);
        // When the counter at 1518 is 0, func_800566F8 is called with the record still in A0 and
        // A1 = 0. Both branches compute V0 = S1 * 8, so the arithmetic below is shared.
        if (c.V0 != 0u)
        {
            c.V0 = c.S1 << 3;
        }
        else
        {
            c.V0 = c.S1 << 3;
            c.A1 = 0u;
            c.RA = 0x8010B310u;
            func_800566F8(c, m);
            c.V0 = c.S1 << 3;
        }
        // A0 = S1 * 1620 + 0x800AD984, built as 7S1, 28S1, 27S1, 432S1, 405S1, 1620S1. For
        // example, entry 1 lands at 0x800AD984 + 1620.
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = 0x800B0000u;
        c.S3 = c.V0 - 9852u;
        c.A0 = c.A0 + c.S3;
        // A1 points at a scratch buffer at SP+24 that func_8007FB10 fills. Halfwords at buffer
        // offsets 8, 10 and 12 are read back after the call.
        c.A1 = c.SP + 24u;
        // S4 = 0xFFFFFFFF supplies 0xFFFF both for record offset 0 here and for the global
        // halfword at 0x8010E77C below.
        c.S4 = 0xFFFFFFFFu;
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1517u, (byte)(c.V0));
        // The fifth argument is 0xFFFFFF74 (-140 as signed) and the sixth is 0. A2 is the word at
        // offset 28 of an 80-byte entry at S1 * 80 + 0x800D61F0.
        c.V0 = 0xFFFFFF74u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        m.WriteU16(c.S0 + 0u, (ushort)(c.S4 & 0xFFFFu));
        m.WriteU32(c.SP + 16u, (uint)c.V0);
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V0 + 28u);
        c.A3 = 0u;
        c.RA = 0x8010B37Cu;
        func_8007FB10(c, m);
        c.A0 = (uint)m.ReadU16(c.S0 + 1518u);
        // Divides by 3 without a divide instruction: HI of the unsigned product with 0xAAAAAAAB is
        // floor(n * 2 / 3), and HI >> 1 is floor(n / 3). For n = 7, q = 2 and 7 - 6 = 1 goes to
        // byte 1222. The same value is multiplied again below, so byte 1278 gets the same
        // remainder.
        c.V1 = 0xAAAAAAABu;
        ulong v1 = (ulong)c.A0 * (ulong)c.V1;
        c.LO = (uint)(v1);
        c.HI = (uint)(v1 >> 32);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        c.A1 = c.A0;
        m.WriteU16(c.S0 + 1492u, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        c.A3 = c.HI;
        m.WriteU16(c.S0 + 1494u, (ushort)(c.V0));
        c.A2 = (uint)m.ReadU16(c.SP + 36u);
        ulong a1 = (ulong)c.A1 * (ulong)c.V1;
        c.LO = (uint)(a1);
        c.HI = (uint)(a1 >> 32);
        // The byte at offset 1518 is copied unchanged into bytes 1217 and 1273.
        c.V1 = (uint)m.ReadU8(c.S0 + 1518u);
        m.WriteU16(c.S0 + 1496u, (ushort)(c.A2));
        c.V0 = c.V1;
        m.WriteU8(c.S0 + 1217u, (byte)(c.V1));
        c.V1 = c.A3 >> 1;
        m.WriteU8(c.S0 + 1273u, (byte)(c.V0));
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.A0 = c.A0 - c.V0;
        m.WriteU8(c.S0 + 1222u, (byte)(c.A0));
        c.T1 = c.HI;
        c.V1 = c.T1 >> 1;
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V1 = c.A1;
        c.A1 = c.A1 - c.V0;
        // Signed compare of the counter from 1518 (V1 holds it, copied before A1 was reduced)
        // against the limit at 1572. When the counter is at or above the limit, control always
        // goes on to func_800573E8.
        c.V1 = (int)c.V1 < (int)c.S2 ? 1u : 0u;
        bool skipUpdate = false;
        if (c.V1 == 0u)
        {
            m.WriteU8(c.S0 + 1278u, (byte)(c.A1));
        }
        else
        {
            m.WriteU8(c.S0 + 1278u, (byte)(c.A1));
            // Computes 1620 * (S1 + 1) + 0x800AD984 - 1568, which is offset 52 of entry S1 itself
            // (1620 - 1568 = 52). This is the same field whose halfword func_8010B464 copies to
            // offset 1532.
            c.V0 = c.S1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.S3 + c.V0;
            c.V1 = m.ReadU32(c.V0 - 1568u);
            c.V0 = 0x3BFu;
            // While the counter is below the limit, a word of 0x3BF or 0x3ED here skips the final
            // call; any other value falls through to it.
            if (c.V1 == c.V0)
            {
                c.V0 = 0x3EDu;
                skipUpdate = true;
            }
            else
            {
                c.V0 = 0x3EDu;
                if (c.V1 == c.V0)
                {
                    skipUpdate = true;
                }
            }
        }
        if (!skipUpdate)
        {
            // Passes the sign-extended offset-1520 value, the low half of func_80057280's result
            // stored by func_8010B464, to func_800573E8. Before the call it sets the halfword at
            // 0x8010E77C to 0xFFFF.
            c.A0 = (uint)(int)(short)m.ReadU16(c.S0 + 1520u);
            c.V0 = 0x80110000u;
            m.WriteU16(c.V0 - 6276u, (ushort)(c.S4 & 0xFFFFu));
            c.RA = 0x8010B444u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 112u;
    }

    /// <summary>
    /// Sets up one record. A0 is an index into the 1620-byte table and A1 a limit word. The record
    /// index comes from func_80057280, and its sign-extended low 16 bits are left in V0 on return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B464(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B464u);
        c.SP = c.SP - 120u;
        m.WriteU32(c.SP + 100u, (uint)c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 108u, (uint)c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 112u, (uint)c.RA);
        m.WriteU32(c.SP + 104u, (uint)c.S4);
        m.WriteU32(c.SP + 96u, (uint)c.S2);
        m.WriteU32(c.SP + 92u, (uint)c.S1);
        m.WriteU32(c.SP + 88u, (uint)c.S0);
        c.RA = 0x8010B490u;
        func_80057280(c, m);
        // Only the low 16 bits of the result matter: S2 sign-extends them into the record index,
        // and S4 keeps the raw value whose low half is stored at 1520.
        c.S4 = c.V0;
        c.V0 = c.S4 << 16;
        c.S2 = (uint)((int)c.V0 >> 16);
        c.V0 = c.S2 << 1;
        c.V0 = c.V0 + c.S2;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 12936u;
        // S1 = S2 * 1580 + 0x800B3288, the same record address func_8010AF48 derives. memset
        // clears all 0x62C = 1580 bytes first, so func_8010AF48's defaults land on a zeroed
        // record.
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0x62Cu;
        c.RA = 0x8010B4D4u;
        memset(c, m);
        c.A0 = c.S2;
        c.RA = 0x8010B4DCu;
        func_8010AF48(c, m);
        // Computes the same entry address and func_8007FB10 arguments that ptr_8010B2D4 uses, here
        // for the caller's index S3.
        c.V0 = c.S3 << 3;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S3;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 0x800B0000u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        c.A1 = c.SP + 24u;
        c.V0 = 0xFFFFFF74u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        m.WriteU32(c.SP + 16u, (uint)c.V0);
        c.V0 = c.S3 << 2;
        c.V0 = c.V0 + c.S3;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V0 + 28u);
        c.A3 = 0u;
        c.RA = 0x8010B538u;
        func_8007FB10(c, m);
        // The three sign-extended halfwords from the buffer go to func_800584D4 as A1-A3,
        // replacing the zeros func_8010AF48 passed.
        c.A1 = (uint)(int)(short)m.ReadU16(c.SP + 32u);
        c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 34u);
        c.A3 = (uint)(int)(short)m.ReadU16(c.SP + 36u);
        c.A0 = c.S1;
        c.RA = 0x8010B54Cu;
        func_800584D4(c, m);
        // S0 = 0x800AD984 - 1620 + 1620 * (S3 + 1), which equals the address of entry S3.
        c.S0 = c.S0 - 1620u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.V1 + c.S0;
        c.V0 = (uint)m.ReadU16(c.S0 + 16u);
        // Takes the low 12 bits of the halfword at entry offset 16 and subtracts 2048. Values
        // 0-2047 go negative and trigger func_800584E4(record, 0, 0x800, 0); values 2048-4095 skip
        // the call. For example, with 0x1234 the result is 0x234 - 0x800 < 0, so the call is made.
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        if ((int)c.V0 >= 0)
        {
            c.V0 = c.S2;
        }
        else
        {
            c.V0 = c.S2;
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = 0x800u;
            c.A3 = c.A1;
            c.RA = 0x8010B5A0u;
            func_800584E4(c, m);
            c.V0 = c.S2;
        }
        // Writes the fields ptr_8010B2D4 reads: entry index at 1522, low half of func_80057280's
        // result at 1520, and limit at 1572. Byte 1569 is set to 1, and entry offset 52 is copied
        // to 1532.
        m.WriteU16(c.S1 + 1522u, (ushort)(c.S3 & 0xFFFFu));
        m.WriteU16(c.S1 + 1520u, (ushort)(c.S4 & 0xFFFFu));
        m.WriteU32(c.S1 + 1572u, (uint)c.S5);
        c.A0 = (uint)m.ReadU16(c.S0 + 52u);
        c.V1 = 1u;
        m.WriteU8(c.S1 + 1569u, (byte)(c.V1));
        m.WriteU16(c.S1 + 1532u, (ushort)(c.A0));
        c.RA = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 120u;
    }

    /// <summary>
    /// Takes four arguments. A0 is kept for slot offset 52 and is also passed to func_80010D3C as
    /// A0 + 1. A1-A3 go to offsets 8, 10 and 12 as halfwords. func_80043984 supplies a slot number,
    /// which is stored in the global word at 0x800AB1A8 in both branches.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010B5E4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B5E4u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 24u, (uint)c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28u, (uint)c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32u, (uint)c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 36u, (uint)c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 40u, (uint)c.RA);
        m.WriteU32(c.SP + 20u, (uint)c.S1);
        m.WriteU32(c.SP + 16u, (uint)c.S0);
        c.RA = 0x8010B618u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // A slot number of 0xFFFFFFFF makes the method return 0 in V0 without writing any slot.
        // Otherwise it returns the slot number.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 20056u, (uint)c.S1);
            c.V0 = 0u;
        }
        else
        {
            m.WriteU32(c.V1 - 20056u, (uint)c.S1);
            c.A0 = c.S2 + 1u;
            c.A1 = 0u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            // Slot address = n * 64 + 0x800AF2E8; for example, slot 3 is 0x800AF2E8 + 192.
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            // 0x80110000 - 18708 = 0x8010B6EC, matching ptr_8010B6EC's CallRing.Enter value. It is
            // stored at slot offset 56.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 18708u;
            m.WriteU32(c.S0 + 56u, (uint)(c.V0));
            c.RA = 0x8010B654u;
            // func_80010D3C(A0 + 1, 0) gives the initial halfword at offset 2. ptr_8010B6EC later
            // recomputes it with the same first argument and a counter-derived second argument.
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x80u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2u, (ushort)(c.V0));
            c.RA = 0x8010B66Cu;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            // Writes fixed defaults: 0xFA0 (4000) at 20 and 22, 0xFF9C (-100 as a signed halfword)
            // at 30, and zeros at 4, 14-18, 24 and 32-36. All are written before
            // func_8006D400(slot, 2) is called.
            c.V0 = 0xFA0u;
            m.WriteU16(c.A0 + 20u, (ushort)(c.V0));
            m.WriteU16(c.A0 + 22u, (ushort)(c.V0));
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.A0 + 32u, (ushort)(0u));
            m.WriteU16(c.A0 + 34u, (ushort)(0u));
            m.WriteU16(c.A0 + 36u, (ushort)(0u));
            m.WriteU16(c.A0 + 8u, (ushort)(c.S3 & 0xFFFFu));
            m.WriteU16(c.A0 + 10u, (ushort)(c.S4 & 0xFFFFu));
            m.WriteU16(c.A0 + 12u, (ushort)(c.S5 & 0xFFFFu));
            m.WriteU16(c.A0 + 24u, (ushort)(0u));
            m.WriteU8(c.A0 + 4u, (byte)(0u));
            m.WriteU16(c.A0 + 14u, (ushort)(0u));
            m.WriteU16(c.A0 + 16u, (ushort)(0u));
            m.WriteU16(c.A0 + 18u, (ushort)(0u));
            m.WriteU16(c.A0 + 30u, (ushort)(c.V0));
            m.WriteU16(c.A0 + 52u, (ushort)(c.S2));
            c.RA = 0x8010B6BCu;
            func_8006D400(c, m);
            c.V0 = c.S1;
        }
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// Takes a slot address in A0 and sets its halfword at offset 2 to func_80010D3C(slot[52] + 1,
    /// counter rem 3), where counter is the signed word at 0x800AAF34.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B6EC(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010B6ECu);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, (uint)c.S0);
        c.S0 = c.A0;
        c.A0 = 0x55550000u;
        c.V0 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V0 - 20684u);
        c.A0 = c.A0 | 0x5556u;
        // Signed division by 3: HI of counter * 0x55555556, minus the sign bit, is counter / 3
        // rounded toward zero. For 7, q = 2 and the remainder is 1. For -4, HI is -2, minus -1
        // gives q = -1, and the remainder is -1, so a negative counter yields a negative second
        // argument.
        long mult = (long)(int)c.V1 * (long)(int)c.A0;
        c.LO = (uint)(mult);
        c.HI = (uint)(mult >> 32);
        m.WriteU32(c.SP + 20u, (uint)c.RA);
        // Offset 52 holds the halfword func_8010B5E4 stored from its A0; it is sign-extended here
        // before adding 1.
        c.A0 = (uint)(int)(short)m.ReadU16(c.S0 + 52u);
        c.V0 = (uint)((int)c.V1 >> 31);
        c.A0 = c.A0 + 1u;
        c.A2 = c.HI;
        c.V0 = c.A2 - c.V0;
        c.A1 = c.V0 << 1;
        c.A1 = c.A1 + c.V0;
        c.A1 = c.V1 - c.A1;
        c.RA = 0x8010B734u;
        func_80010D3C(c, m);
        m.WriteU16(c.S0 + 2u, (ushort)(c.V0));
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
