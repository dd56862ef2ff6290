/*
 * Sets up and advances two kinds of records kept in fixed memory tables, with registers held in a
 * shared CpuContext: arguments arrive in A0–A3, results leave in V0, and fifth and sixth arguments
 * sit at SP+0x10 and SP+0x14. func_8010A9F4 fills a 1580-byte record at 0x800B3288 and stores the
 * address of ptr_8010AC2C at its +0x5F8, and func_8010AE80 fills a 64-byte record at 0x800AF2E8
 * and stores the address of ptr_8010B034 at its +0x38. Each ptr_ routine reads fields its setup
 * wrote, so setup must run first. The other three helpers each read a flag or value from a table
 * of 1620-byte entries at 0x800AD330, at entry index A0+1. Both record kinds call func_8007FB10 to
 * fill a buffer at 0x8010BF7C and then copy the halfwords at +8, +0xA and +0xC out of it.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Picks 0xA or 0xD from the flag byte at +6 of entry A0+1 and the value in A1. The result is
    /// 0xA when "flag nonzero" and "A1 == 0xD" are both true or both false, and 0xD otherwise. For
    /// example, flag 0 with A1 = 5 gives 0xA, and flag 1 with A1 = 5 gives 0xD. V1 ends as 0xD on
    /// every path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A940(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A940);
        // A1 is needed below as the table base, so the caller's value moves to A2 first.
        c.A2 = c.A1;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 0x2CD0;
        c.A0 = c.A0 + 1;
        // These shifts and subtracts build (A0+1)*1620 without a multiply: 7, 28, 27, 432, 405,
        // 1620 times the index. With A0 = 0 the entry is 0x800AD330 + 1620 = 0x800AD984.
        c.V1 = c.A0 << 3;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = m.ReadU8((c.V0) + 6);
        if (c.V0 != 0U)
        {
            c.V1 = 0xD;
            if (c.A2 == c.V1)
            {
                c.V0 = 0xA;
                return;
            }
            c.V0 = 0xA;
            c.V0 = c.V1;
        }
        else
        {
            c.V1 = 0xD;
            c.V0 = 0xD;
            c.V1 = c.V0;
            if (c.A2 != c.V1)
            {
                c.V0 = 0xA;
            }
        }
    }

    /// <summary>
    /// Returns 0x400 in V0 when the flag byte at +6 of entry A0+1 is nonzero, and 0xC00 when it is
    /// zero. It uses the same index arithmetic as func_8010A940 and overwrites A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A9AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A9AC);
        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 0x2CD0;
        c.A0 = c.A0 + 1;
        c.V1 = c.A0 << 3;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V1 = m.ReadU8((c.V0) + 6);
        if (c.V1 != 0U)
        {
            c.V0 = 0x400;
            return;
        }
        c.V0 = 0x400;
        c.V0 = 0xC00;
    }

    /// <summary>
    /// Takes an entry index in A0, a column in A1 and a halfword in A2. It gets a slot from
    /// func_80057280, builds the 1580-byte record for that slot and returns the slot,
    /// sign-extended, in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A9F4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A9F4);
        // The calls below reuse the same context registers, so S0–S6 and RA are saved in a
        // 0x38-byte frame and reloaded at the end.
        c.SP = c.SP - 0x38;
        m.WriteU32((c.SP) + 0x20, c.S2);
        c.S2 = c.A0;
        m.WriteU32((c.SP) + 0x2C, c.S5);
        c.S5 = c.A1;
        m.WriteU32((c.SP) + 0x30, c.S6);
        c.S6 = c.A2;
        c.V0 = 0x80110000;
        m.WriteU32((c.SP) + 0x34, c.RA);
        m.WriteU32((c.SP) + 0x28, c.S4);
        m.WriteU32((c.SP) + 0x24, c.S3);
        m.WriteU32((c.SP) + 0x1C, c.S1);
        m.WriteU32((c.SP) + 0x18, c.S0);
        // The word at 0x8010BE38 is cleared before func_80057280 runs.
        m.WriteU32((c.V0) - 0x41C8, 0U);
        c.RA = 0x8010AA30;
        func_80057280(c, m);
        // Keeps only the low 16 bits of the returned slot, as a signed value. The stride is built
        // as 3, 99, 396, 395, then 1580 times the slot, so slot 2 lands at 0x800B3288 + 3160.
        c.S3 = c.V0 << 16;
        c.S3 = (uint)((int)c.S3 >> 16);
        c.S0 = c.S3 << 1;
        c.S0 = c.S0 + c.S3;
        c.V1 = c.S0 << 5;
        c.S0 = c.S0 + c.V1;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S3;
        c.S0 = c.S0 << 2;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 + 0x3288;
        c.S0 = c.S0 + c.V1;
        c.A0 = c.S0;
        c.A1 = 1;
        c.V1 = c.A1;
        c.S4 = c.A1;
        // The raw slot is kept at +0x5F0, and ptr_8010AC2C later passes it to func_800573E8.
        m.WriteU16((c.S0) + 0x5F0, (ushort)c.V0);
        // 0x80110000 - 0x53D4 is 0x8010AC2C, the address of ptr_8010AC2C, which is stored at
        // +0x5F8.
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 0x53D4;
        m.WriteU8((c.S0) + 0x5EC, (byte)c.V1);
        m.WriteU16((c.S0) + 0x5EE, 0);
        m.WriteU16((c.S0) + 0x0, (ushort)c.S4);
        m.WriteU32((c.S0) + 0x5F8, c.V0);
        m.WriteU16((c.S0) + 0x5F2, (ushort)c.S2);
        m.WriteU8((c.S0) + 0x620, (byte)c.S4);
        c.RA = 0x8010AA98;
        func_80058478(c, m);
        // A0 becomes 0x800AD984 + 1620*S2, the same entry that func_8010A940, func_8010A9AC and
        // func_8010ADE4 reach through index S2+1.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        c.S1 = 0x80110000;
        c.S1 = c.S1 - 0x4084;
        c.A1 = c.S1;
        c.A2 = 0x800D0000;
        c.A2 = c.A2 + 0x61F0;
        // The table at 0x800D61F0 holds 80 bytes (20 words) per entry index, picked by S2 and
        // indexed by S5. For example, S2 = 1 and S5 = 3 read the word at 0x800D61F0 + 80 + 12.
        c.V1 = c.S5 << 2;
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        // These two stack words are the fifth and sixth arguments. A3 is -25 here, while
        // ptr_8010AC2C passes 0.
        m.WriteU32((c.SP) + 0x10, 0U);
        m.WriteU32((c.SP) + 0x14, 0U);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = 4294967271;
        c.RA = 0x8010AB00;
        func_8007FB10(c, m);
        // func_8007FB10 wrote its output into the buffer at 0x8010BF7C, and its three signed
        // halfwords are passed on to func_800584D4.
        c.A1 = (uint)(short)m.ReadU16((c.S1) + 0x8);
        c.A2 = (uint)(short)m.ReadU16((c.S1) + 0xA);
        c.A3 = (uint)(short)m.ReadU16((c.S1) + 0xC);
        c.A0 = c.S0;
        c.RA = 0x8010AB14;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010AB28;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 0x1000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010AB3C;
        func_800584F4(c, m);
        c.V0 = 0x800E0000;
        m.WriteU16((c.S0) + 0x5E6, (ushort)c.S6);
        m.WriteU16((c.S0) + 0x5E8, (ushort)c.S5);
        m.WriteU16((c.S0) + 0x5EA, 0);
        m.WriteU32((c.S0) + 0x5F4, 0U);
        m.WriteU16((c.S0) + 0x5FE, 0);
        // The word at 0x800DDB50 picks a 44-byte entry of the table at 0x800B2BA8, built as 3, 12,
        // 11, then 44 times the value. The entry's address is kept at +0x4BC.
        c.V1 = m.ReadU32(c.V0 - 0x24B0);
        c.A0 = c.S2;
        m.WriteU8((c.S0) + 0x4C1, (byte)0);
        m.WriteU8((c.S0) + 0x4C0, (byte)0);
        m.WriteU16((c.S0) + 0x4C8, 0);
        m.WriteU16((c.S0) + 0x4CA, 0);
        m.WriteU16((c.S0) + 0x4CC, 0);
        m.WriteU16((c.S0) + 0x4CE, 0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 + 0x2BA8;
        c.V0 = c.V0 + c.V1;
        m.WriteU32((c.S0) + 0x4BC, c.V0);
        c.RA = 0x8010AB9C;
        // A0 still holds S2, so +0x4D0 gets 0x400 or 0xC00 from the flag of entry S2+1.
        func_8010A9AC(c, m);
        m.WriteU16((c.S0) + 0x4D0, (ushort)c.V0);
        // V0 is set to the slot here and nothing below changes it, so the caller receives the
        // slot.
        c.V0 = c.S3;
        c.V1 = 5000;
        m.WriteU16((c.S0) + 0x4D4, (ushort)c.V1);
        m.WriteU16((c.S0) + 0x4D6, (ushort)c.V1);
        m.WriteU16((c.S0) + 0x4D8, (ushort)c.V1);
        c.V1 = 2;
        m.WriteU8((c.S0) + 0x4E0, (byte)c.V1);
        c.V1 = 128;
        m.WriteU16((c.S0) + 0x4D2, 0);
        m.WriteU16((c.S0) + 0x4E2, (ushort)c.V1);
        m.WriteU16((c.S0) + 0x4E4, (ushort)c.V1);
        m.WriteU16((c.S0) + 0x4E6, (ushort)c.V1);
        m.WriteU8((c.S0) + 0x4E8, (byte)c.S4);
        m.WriteU8((c.S0) + 0x4E9, (byte)0);
        m.WriteU16((c.S0) + 0x4EA, (ushort)0);
        m.WriteU8((c.S0) + 0x4C5, (byte)0);
        m.WriteU8((c.S0) + 0x4C4, (byte)0);
        m.WriteU32((c.S0) + 0x4F0, 0U);
        m.WriteU8((c.S0) + 0x4EC, (byte)0);
        m.WriteU8((c.S0) + 0x4ED, (byte)0);
        m.WriteU8((c.S0) + 0x4C6, (byte)0);
        m.WriteU8((c.S0) + 0x4C3, (byte)0);
        m.WriteU8((c.S0) + 0x4C2, (byte)0);
        m.WriteU8((c.S0) + 0x4C1, (byte)0);
        m.WriteU8((c.S0) + 0x4C0, (byte)0);
        // Reloads the saved registers in the reverse of the prologue, then frees the frame.
        c.RA = m.ReadU32((c.SP) + 0x34);
        c.S6 = m.ReadU32((c.SP) + 0x30);
        c.S5 = m.ReadU32((c.SP) + 0x2C);
        c.S4 = m.ReadU32((c.SP) + 0x28);
        c.S3 = m.ReadU32((c.SP) + 0x24);
        c.S2 = m.ReadU32((c.SP) + 0x20);
        c.S1 = m.ReadU32((c.SP) + 0x1C);
        c.S0 = m.ReadU32((c.SP) + 0x18);
        c.SP = c.SP + 0x38;
    }

    /// <summary>
    /// Runs once for each call on a record built by func_8010A9F4, which is passed in A0. It
    /// refreshes the data derived from the table, steps two wrapping counters and may call
    /// func_800573E8 with the record's slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010AC2C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010AC2C);
        c.SP = c.SP - 0x30;
        m.WriteU32((c.SP) + 0x24, c.S3);
        c.S3 = c.A0;
        m.WriteU32((c.SP) + 0x28, c.RA);
        m.WriteU32((c.SP) + 0x20, c.S2);
        m.WriteU32((c.SP) + 0x1C, c.S1);
        m.WriteU32((c.SP) + 0x18, c.S0);
        // A0 still points at the record, so func_800566F8 gets the record and 0, but only while
        // the halfword at +0x5EE is zero.
        c.V0 = (uint)m.ReadU16((c.S3) + 0x5EE);
        if (c.V0 != 0U)
        {
            c.S2 = 0x80110000;
        }
        else
        {
            c.S2 = 0x80110000;
            c.A1 = 0;
            c.RA = 0x8010AC60;
            func_800566F8(c, m);
            c.S2 = 0x80110000;
        }
        c.S2 = c.S2 - 0x4084;
        c.A1 = c.S2;
        // The halfword at +0 becomes 0xFFFF here, where setup had set it to 1.
        c.V0 = 4294967295;
        m.WriteU16((c.S3) + 0x0, (ushort)c.V0);
        c.V0 = 1;
        c.S1 = 0x800B0000;
        c.S1 = c.S1 - 0x267C;
        c.S0 = 0x800D0000;
        c.S0 = c.S0 + 0x61F0;
        c.A2 = (uint)(short)m.ReadU16((c.S3) + 0x5F2);
        c.V1 = (uint)(short)m.ReadU16((c.S3) + 0x5E8);
        // The index at +0x5F2 and column at +0x5E8 rebuild the same entry and table word that
        // setup used, but A3 is 0 instead of -25.
        c.A3 = 0;
        m.WriteU8((c.S3) + 0x5ED, (byte)c.V0);
        m.WriteU8((c.S3) + 0x620, (byte)c.V0);
        m.WriteU32((c.SP) + 0x10, 0U);
        m.WriteU32((c.SP) + 0x14, 0U);
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V1 = c.V1 << 2;
        c.V0 = c.A2 << 2;
        c.V0 = c.V0 + c.A2;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.S0;
        c.A2 = m.ReadU32(c.V1);
        c.A0 = c.A0 + c.S1;
        c.RA = 0x8010ACE4;
        func_8007FB10(c, m);
        // The second call writes into the record at +0x600. The index, entry and table word are
        // recomputed from the record because the first call may have changed the argument
        // registers.
        c.A1 = c.S3 + 0x600;
        c.V1 = (uint)(short)m.ReadU16((c.S3) + 0x5E8);
        c.A0 = (uint)(short)m.ReadU16((c.S3) + 0x5F2);
        c.V1 = c.V1 << 2;
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.S0;
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.A2 = m.ReadU32(c.V1);
        c.A0 = c.A0 + c.S1;
        c.RA = 0x8010AD30;
        func_80072B14(c, m);
        // The three buffer halfwords are stored sign-extended as 32-bit words at +0x614, +0x618
        // and +0x61C.
        c.V0 = (uint)(short)m.ReadU16((c.S2) + 0x8);
        m.WriteU32((c.S3) + 0x614, c.V0);
        c.V0 = (uint)(short)m.ReadU16((c.S2) + 0xA);
        m.WriteU32((c.S3) + 0x618, c.V0);
        // The byte at +0x4C6 counts 0, 1, 2 and wraps. From 2 it becomes 3, fails the "< 3" test
        // and is reset to 0.
        c.V0 = (uint)m.ReadU8((c.S3) + 0x4C6);
        c.V1 = (uint)(short)m.ReadU16((c.S2) + 0xC);
        c.V0 = c.V0 + 1;
        m.WriteU8((c.S3) + 0x4C6, (byte)c.V0);
        c.V0 = c.V0 & 0xFF;
        c.V0 = (uint)(c.V0 < 3U ? 1 : 0);
        if (c.V0 != 0U)
        {
            m.WriteU32((c.S3) + 0x61C, c.V1);
        }
        else
        {
            m.WriteU32((c.S3) + 0x61C, c.V1);
            m.WriteU8((c.S3) + 0x4C6, (byte)0);
        }
        // The byte at +0x4C1 wraps the same way at 8, so it cycles through 0–7.
        c.V0 = (uint)m.ReadU8((c.S3) + 0x4C1);
        c.V0 = c.V0 + 1;
        m.WriteU8((c.S3) + 0x4C1, (byte)c.V0);
        c.V0 = c.V0 & 0xFF;
        c.V0 = (uint)(c.V0 < 8U ? 1 : 0);
        if (c.V0 == 0U)
        {
            m.WriteU8((c.S3) + 0x4C1, (byte)0);
        }
        // +0x5E6 is sign-extended while +0x5EE is zero-extended. func_800573E8 runs when the two
        // match, or when func_8010ADE4 returns 0 for the record's index.
        c.V1 = (uint)(short)m.ReadU16((c.S3) + 0x5E6);
        c.V0 = (uint)m.ReadU16((c.S3) + 0x5EE);
        bool keep = false;
        if (c.V1 != c.V0)
        {
            c.A0 = (uint)(short)m.ReadU16((c.S3) + 0x5F2);
            c.RA = 0x8010ADB0;
            func_8010ADE4(c, m);
            c.V0 = c.V0 & 0xFF;
            keep = c.V0 != 0U;
        }
        if (!keep)
        {
            c.A0 = (uint)(short)m.ReadU16((c.S3) + 0x5F0);
            c.RA = 0x8010ADC8;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32((c.SP) + 0x28);
        c.S3 = m.ReadU32((c.SP) + 0x24);
        c.S2 = m.ReadU32((c.SP) + 0x20);
        c.S1 = m.ReadU32((c.SP) + 0x1C);
        c.S0 = m.ReadU32((c.SP) + 0x18);
        c.SP = c.SP + 0x30;
    }

    /// <summary>
    /// Returns 1 in V0 when the word at +0x34 of entry A0+1 equals any one of ten listed values,
    /// from 0x5CF to 0x60B. Otherwise it returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010ADE4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010ADE4);
        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 0x2CD0;
        // A0 is first reduced to its low 16 bits, sign-extended. A value of 0xFFFF therefore
        // becomes -1 and selects entry 0 at 0x800AD330.
        c.A0 = c.A0 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.A0 = c.A0 + 1;
        c.V1 = c.A0 << 3;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V1 = m.ReadU32((c.V0) + 0x34);
        c.V0 = 0x5CF;
        if (c.V1 == c.V0)
        {
            c.V0 = 0x5D4;
        }
        else
        {
            c.V0 = 0x5D4;
            if (c.V1 == c.V0)
            {
                c.V0 = 0x5E7;
            }
            else
            {
                c.V0 = 0x5E7;
                if (c.V1 == c.V0)
                {
                    c.V0 = 0x5E8;
                }
                else
                {
                    c.V0 = 0x5E8;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 0x5E9;
                    }
                    else
                    {
                        c.V0 = 0x5E9;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 0x5EA;
                        }
                        else
                        {
                            c.V0 = 0x5EA;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x5EB;
                            }
                            else
                            {
                                c.V0 = 0x5EB;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 0x5F4;
                                }
                                else
                                {
                                    c.V0 = 0x5F4;
                                    if (c.V1 == c.V0)
                                    {
                                        c.V0 = 0x5FD;
                                    }
                                    else
                                    {
                                        c.V0 = 0x5FD;
                                        if (c.V1 == c.V0)
                                        {
                                            c.V0 = 0x60B;
                                        }
                                        else
                                        {
                                            c.V0 = 0x60B;
                                            if (c.V1 != c.V0)
                                            {
                                                c.V0 = 0;
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        c.V0 = 1;
    }

    /// <summary>
    /// Takes an entry index in A0, a bound selector in A1 and a countdown in A2, and builds a
    /// 64-byte record in the slot returned by func_80043984.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010AE80(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010AE80);
        c.SP = c.SP - 0x38;
        m.WriteU32((c.SP) + 0x24, c.S3);
        c.S3 = c.A0;
        m.WriteU32((c.SP) + 0x28, c.S4);
        c.S4 = c.A1;
        m.WriteU32((c.SP) + 0x2C, c.S5);
        c.S5 = c.A2;
        m.WriteU32((c.SP) + 0x30, c.RA);
        m.WriteU32((c.SP) + 0x20, c.S2);
        m.WriteU32((c.SP) + 0x1C, c.S1);
        m.WriteU32((c.SP) + 0x18, c.S0);
        c.RA = 0x8010AEB0;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S1 = c.V0;
        c.V0 = 4294967295;
        // A slot of -1 means nothing is built. The slot is stored at 0x800AB1A8 in either case,
        // and on failure V0 is left as -1.
        if (c.S1 == c.V0)
        {
            m.WriteU32((c.V1) - 0x4E58, c.S1);
        }
        else
        {
            m.WriteU32((c.V1) - 0x4E58, c.S1);
            c.A0 = c.S4 + 1;
            c.A1 = 2;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 0xD18;
            // Each slot is 64 bytes, so slot 3 is at 0x800AF2E8 + 192.
            c.S1 = c.S1 << 6;
            c.S1 = c.S1 + c.V0;
            // 0x80110000 - 0x4FCC is 0x8010B034, the per-call routine stored at +0x38.
            c.V0 = 0x80110000;
            c.V0 = c.V0 - 0x4FCC;
            m.WriteU32((c.S1) + 0x38, c.V0);
            c.RA = 0x8010AEEC;
            func_80010D3C(c, m);
            c.A2 = 0x800B0000;
            c.A2 = c.A2 - 0x2CD0;
            c.V1 = c.S3 << 3;
            c.V1 = c.V1 - c.S3;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S3;
            c.A0 = c.V1 << 4;
            c.A0 = c.A0 - c.V1;
            c.A0 = c.A0 << 2;
            c.V1 = c.A2 + 0x654;
            c.A0 = c.A0 + c.V1;
            c.S2 = 0x80110000;
            c.S2 = c.S2 - 0x4084;
            c.A1 = c.S2;
            c.A3 = 0;
            // The halfword at +0x2 starts one above func_80010D3C(A1+1, 2), which is the lower
            // bound ptr_8010B034 steps back to.
            c.V0 = c.V0 + 1;
            m.WriteU16((c.S1) + 0x2, (ushort)c.V0);
            c.V0 = c.S3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A2;
            m.WriteU8((c.S1) + 0x4, (byte)0);
            // The halfword at +0x10 of entry S3+1 feeds the value built below.
            c.S0 = (uint)m.ReadU16((c.V0) + 0x10);
            // The fifth and sixth arguments are -40 and -178, the same ones ptr_8010B034 passes.
            c.V0 = 4294967256;
            m.WriteU32((c.SP) + 0x10, c.V0);
            c.V0 = 4294967118;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 0x61F0;
            m.WriteU32((c.SP) + 0x14, c.V0);
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            // Offset 0x38 reads word 14 of this entry index's 20-word row in the 0x800D61F0 table.
            c.A2 = m.ReadU32((c.V0) + 0x38);
            // This makes S0 equal 0x800 when the low 12 bits are at most 0x800, and 0 otherwise.
            // For 0x400: 0x400 - 0x800 is negative, so the test gives 1 and the shift gives 0x800.
            // For 0xC00: the difference is 0x400, so S0 becomes 0.
            c.S0 = c.S0 & 0xFFF;
            c.S0 = c.S0 - 0x800;
            c.S0 = (uint)((int)c.S0 < 1 ? 1 : 0);
            c.S0 = c.S0 << 11;
            c.RA = 0x8010AF9C;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16((c.S2) + 0x8);
            c.A0 = c.S1;
            m.WriteU16((c.S1) + 0x8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16((c.S2) + 0xA);
            c.A1 = 2;
            // The second coordinate is stored 128 lower. ptr_8010B034 makes the same adjustment.
            c.V0 = c.V0 - 128;
            m.WriteU16((c.S1) + 0xA, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16((c.S2) + 0xC);
            c.V0 = 8192;
            m.WriteU16((c.S1) + 0x14, (ushort)c.V0);
            m.WriteU16((c.S1) + 0x16, (ushort)c.V0);
            m.WriteU16((c.S1) + 0x18, (ushort)c.V0);
            c.V0 = 1;
            m.WriteU16((c.S1) + 0xE, 0);
            m.WriteU16((c.S1) + 0x10, (ushort)c.S0);
            m.WriteU16((c.S1) + 0x12, 0);
            // +0x20 is the countdown, +0x22 selects the bounds, +0x24 = 1 starts the step
            // direction upward, and +0x34 keeps the entry index.
            m.WriteU16((c.S1) + 0x20, (ushort)c.S5);
            m.WriteU16((c.S1) + 0x22, (ushort)c.S4);
            m.WriteU16((c.S1) + 0x24, (ushort)c.V0);
            m.WriteU16((c.S1) + 0x34, (ushort)c.S3);
            m.WriteU16((c.S1) + 0xC, (ushort)c.V1);
            c.RA = 0x8010AFF4;
            func_8006D400(c, m);
            c.A0 = c.S1;
            c.A1 = 128;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010B008;
            func_8006D58C(c, m);
            // +0x1E gets the low 16 bits 0xFF6A, which is -150 as a signed halfword.
            c.V0 = 4294967146;
            m.WriteU16((c.S1) + 0x1E, (ushort)c.V0);
        }
        c.RA = m.ReadU32((c.SP) + 0x30);
        c.S5 = m.ReadU32((c.SP) + 0x2C);
        c.S4 = m.ReadU32((c.SP) + 0x28);
        c.S3 = m.ReadU32((c.SP) + 0x24);
        c.S2 = m.ReadU32((c.SP) + 0x20);
        c.S1 = m.ReadU32((c.SP) + 0x1C);
        c.S0 = m.ReadU32((c.SP) + 0x18);
        c.SP = c.SP + 0x38;
    }

    /// <summary>
    /// Runs once for each call on a 64-byte record from func_8010AE80. It refreshes the position
    /// from the table and bounces +0x2 between two bounds. When the countdown reaches zero it calls
    /// func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010B034(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B034);
        c.SP = c.SP - 0x28;
        m.WriteU32((c.SP) + 0x1C, c.S1);
        c.S1 = c.A0;
        m.WriteU32((c.SP) + 0x18, c.S0);
        c.S0 = 0x80110000;
        c.S0 = c.S0 - 0x4084;
        c.A1 = c.S0;
        c.A3 = 0;
        c.V1 = 0x800D0000;
        c.V1 = c.V1 + 0x61F0;
        m.WriteU32((c.SP) + 0x20, c.RA);
        // The countdown at +0x20 is decremented now and tested at the end.
        c.V0 = (uint)m.ReadU16((c.S1) + 0x20);
        c.A0 = (uint)(short)m.ReadU16((c.S1) + 0x34);
        c.V0 = c.V0 - 1;
        m.WriteU16((c.S1) + 0x20, (ushort)c.V0);
        c.V0 = 4294967256;
        m.WriteU32((c.SP) + 0x10, c.V0);
        c.V0 = 4294967118;
        m.WriteU32((c.SP) + 0x14, c.V0);
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32((c.V0) + 0x38);
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 0x267C;
        c.A0 = c.V1 + c.A0;
        c.RA = 0x8010B0C0;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16((c.S0) + 0x8);
        m.WriteU16((c.S1) + 0x8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16((c.S0) + 0xA);
        c.V1 = (uint)(short)m.ReadU16((c.S1) + 0x24);
        c.V0 = c.V0 - 128;
        m.WriteU16((c.S1) + 0xA, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16((c.S0) + 0xC);
        // While +0x24 is 0, +0x2 steps down until it equals func_80010D3C(+0x22 + 1, 2), then
        // +0x24 becomes 1. While +0x24 is 1, +0x2 steps up until it equals func_80010D3C(..., 4),
        // then +0x24 becomes 0. The test runs before the step, so with an upper bound of 7 the
        // value goes 6, then 7, then 6.
        if (c.V1 == 0U)
        {
            m.WriteU16((c.S1) + 0xC, (ushort)c.V0);
            c.A1 = 2;
            c.A0 = (uint)(short)m.ReadU16((c.S1) + 0x22);
            c.S0 = (uint)(short)m.ReadU16((c.S1) + 0x2);
            c.A0 = c.A0 + 1;
            c.RA = 0x8010B130;
            func_80010D3C(c, m);
            if (c.S0 != c.V0)
            {
                c.V1 = 1;
                c.V0 = (uint)m.ReadU16((c.S1) + 0x2);
                c.V0 = c.V0 - 1;
            }
            else
            {
                c.V1 = 1;
                c.V0 = (uint)m.ReadU16((c.S1) + 0x2);
                m.WriteU16((c.S1) + 0x24, (ushort)c.V1);
                c.V0 = c.V0 + 1;
            }
        }
        else
        {
            m.WriteU16((c.S1) + 0xC, (ushort)c.V0);
            c.A1 = 4;
            c.A0 = (uint)(short)m.ReadU16((c.S1) + 0x22);
            c.S0 = (uint)(short)m.ReadU16((c.S1) + 0x2);
            c.A0 = c.A0 + 1;
            c.RA = 0x8010B0FC;
            func_80010D3C(c, m);
            if (c.S0 == c.V0)
            {
                c.V0 = (uint)m.ReadU16((c.S1) + 0x2);
                m.WriteU16((c.S1) + 0x24, (ushort)0);
                c.V0 = c.V0 - 1;
            }
            else
            {
                c.V0 = (uint)m.ReadU16((c.S1) + 0x2);
                c.V0 = c.V0 + 1;
            }
        }
        // Stores the new value from whichever branch ran.
        m.WriteU16((c.S1) + 0x2, (ushort)c.V0);
        c.A0 = c.S1;
        c.A1 = 128;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010B16C;
        func_8006D58C(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.RA = 0x8010B178;
        func_8006D400(c, m);
        // A countdown set to 3 at setup reaches 0 on the third call. A countdown of 0 wraps to
        // 0xFFFF (signed -1) and does not trigger.
        c.V0 = (uint)(short)m.ReadU16((c.S1) + 0x20);
        if (c.V0 == 0U)
        {
            c.A0 = c.S1;
            c.RA = 0x8010B190;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32((c.SP) + 0x20);
        c.S1 = m.ReadU32((c.SP) + 0x1C);
        c.S0 = m.ReadU32((c.SP) + 0x18);
        c.SP = c.SP + 0x28;
    }
}
