/*
 * Six routines create and update 64-byte slots in a table at 0x800AF2E8. Each one reads and writes
 * registers in a CpuContext and memory through an IMemory view, takes arguments in A0–A3 (plus
 * outgoing stack words) and returns results in V0. func_80109848 and func_80109AD0 get a slot
 * number from func_80043984, where −1 means none. They publish that number at 0x800AB1A8, fill in
 * the slot's fields and store a word at slot +0x38. That word equals the CallRing id of
 * ptr_801099AC_SPI_rel1 or of ptr_80109C80, which then step one record per call and call
 * func_80043B50 on it when a counter, range or distance test fires. func_80109524 and ptr_80109690
 * share the halfword at 0x8010B7C8, and every routine except ptr_80109C80 indexes the table of
 * 0x654-byte entries at 0x800AD330.
 */
#pragma warning disable CS0164, CS0219

namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Computes two signed deltas from the halfwords in the A0 record and applies them to the slot
    /// that func_80109268 returns. The low byte of A1 selects the A1 value (1 or 3) passed to
    /// func_80010D3C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109524(CpuContext c, IMemory m)
    {
        // Logs entry with the id 0x80109524, the same number that appears in the method's name.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148570404u);
        // Reserves 0x28 bytes and saves S0–S4 and RA there; the epilogue restores them so the
        // caller sees them unchanged.
        c.SP = c.SP - 0x28u;
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x18u, c.S2);
        // S2 is a sign factor: it stays −1 unless the test below finds the 12-bit field above
        // 0x800.
        c.S2 = 0xFFFFFFFFu;
        c.A0 = 0x800B0000u;
        m.WriteU32(c.SP + 0x24u, c.RA);
        m.WriteU32(c.SP + 0x20u, c.S4);
        m.WriteU32(c.SP + 0x1Cu, c.S3);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.A2 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x0u));
        // A0 becomes 0x800AD330, the base of a table of 0x654-byte entries.
        c.A0 = c.A0 - 0x2CD0u;
        c.V0 = c.A2 + 0x1u;
        // These shifts and subtractions form (A2 + 1) * 0x654 without a multiply: x*7, then *27,
        // then *405, then *1620 = 0x654. For example, A2 = 0 gives offset 0x654.
        c.V1 = c.V0 << 0x3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 0x2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 0x4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 0x2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU16(c.V0 + 0x10u);
        // Keeps the low 12 bits of the entry's halfword at +0x10. After subtracting 0x800, the
        // signed test picks S2 = 1 only for 0x801–0xFFF, so 0x800 itself keeps −1.
        c.V0 = c.V0 & 0xFFFu;
        c.V0 = c.V0 - 0x800u;
        if ((int)c.V0 <= (int)0u)
        {
            // S4 holds the caller's A1 on both paths; only its low byte is tested later.
            c.S4 = c.A1;
        }
        else
        {
            c.S4 = c.A1;
            c.S2 = 1u;
        }
        // func_80109268 receives the entry index from +0x0, the signed halfword at +0x2 and the
        // sign factor, and returns a slot number in V0.
        c.A0 = c.A2;
        c.A1 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x2u));
        c.A2 = c.S2;
        c.RA = 0x801095A4u;
        func_80109268(c, m);
        c.S3 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // A result of −1 skips every slot write and goes straight to the epilogue.
        if (c.S3 == c.V0)
        {
            c.V0 = 0x800B0000u;
        }
        else
        {
            c.V0 = 0x800B0000u;
            // S0 = 0x800AF2E8 + slot * 64, the address of the selected 64-byte slot.
            c.V0 = c.V0 - 0xD18u;
            c.V1 = c.S3 << 0x6;
            c.S0 = c.V1 + c.V0;
            c.A0 = m.ReadU16(c.S1 + 0x8u);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x14u));
            // Slot +0xA takes the A0 record's halfword at +0x8 unchanged.
            m.WriteU16(c.S0 + 0xAu, (ushort)c.A0);
            c.V1 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x4u));
            // Delta = (rec[+4] * (slot[+0x14] << 8)) >> 12, which is the product divided by 16
            // with an arithmetic shift, then times S2. Only the low 32 bits of each 64-bit product
            // are kept. Example: 16 and 0x10 give 65536 >> 12 = 16, and S2 = −1 makes it −16.
            c.V0 = c.V0 << 0x8;
            long a = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            c.V1 = c.LO;
            c.V1 = (uint)((int)c.V1 >> 0xC);
            long b = (long)(int)c.S2 * (long)(int)c.V1;
            c.LO = (uint)b;
            c.HI = (uint)(b >> 32);
            c.V0 = m.ReadU16(c.S0 + 0x8u);
            c.V1 = c.LO;
            c.V0 = c.V0 + c.V1;
            // Slot +0x8 is advanced by the first delta, and the same delta is also stored at
            // +0x24.
            m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x14u));
            m.WriteU16(c.S0 + 0x24u, (ushort)c.V1);
            // The second delta uses the record's +0x6 with the same scaling and sign; both
            // branches below store it at +0x20.
            c.V1 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x6u));
            c.V0 = c.V0 << 0x8;
            long d = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)d;
            c.HI = (uint)(d >> 32);
            c.V1 = c.LO;
            c.V0 = (uint)((int)c.V1 >> 0xC);
            long e = (long)(int)c.S2 * (long)(int)c.V0;
            c.LO = (uint)e;
            c.HI = (uint)(e >> 32);
            c.V0 = c.S4 & 0xFFu;
            c.V1 = c.LO;
            // A nonzero low byte of the caller's A1 gives func_80010D3C A1 = 3, and zero gives A1
            // = 1. In both cases A0 is the entry index + 1.
            if (c.V0 != 0u)
            {
                m.WriteU16(c.S0 + 0x20u, (ushort)c.V1);
            }
            else
            {
                m.WriteU16(c.S0 + 0x20u, (ushort)c.V1);
                c.A0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x0u));
                c.A1 = 1u;
                c.A0 = c.A0 + c.A1;
                goto L0;
            }
            c.A0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x0u));
            c.A1 = 3u;
            c.A0 = c.A0 + 0x1u;
L0:
            c.RA = 0x80109650u;
            func_80010D3C(c, m);
            // func_80010D3C's result goes to slot +0x2.
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0xD18u;
            // Rebuilds the slot address from S3, then copies the global halfword at 0x8010B7C8
            // into slot +0x16.
            c.V0 = c.S3 << 0x6;
            c.V1 = 0x80110000u;
            c.V1 = m.ReadU16(c.V1 - 0x4838u);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0 + 0x16u, (ushort)c.V1);
        }
        // Both the −1 path and the normal path end here, restoring the saved registers and
        // releasing the 0x28 bytes.
        c.RA = m.ReadU32(c.SP + 0x24u);
        c.S4 = m.ReadU32(c.SP + 0x20u);
        c.S3 = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x28u;
    }

    /// <summary>
    /// Steps the record in A0: it may call func_80043B50 on it, advances a counter at +0x18, calls
    /// func_80108D80, and recomputes +0x8 from the block at 0x8010B788.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109690(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148570768u);
        c.SP = c.SP - 0x28u;
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        c.S1 = c.A0;
        c.V1 = 0x800A0000u;
        c.V0 = 0x800B0000u;
        // The word at 0x800AAFC8 selects an 8-byte entry (index * 8) of the table at 0x800A1750.
        c.V0 = m.ReadU32(c.V0 - 0x5038u);
        c.V1 = c.V1 + 0x1750u;
        m.WriteU32(c.SP + 0x20u, c.RA);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.V0 = c.V0 << 0x3;
        c.A0 = c.V0 + c.V1;
        // Range test with lo = entry[+0] and hi = entry[+2]. func_80043B50 is called when rec[+8]
        // < −(lo + 500) or rec[+8] > hi + 500. For example, lo = hi = 100 keeps −600..600 without
        // a call.
        c.V0 = unchecked((uint)(short)m.ReadU16(c.A0 + 0x0u));
        c.V1 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x8u));
        c.V0 = c.V0 + 0x1F4u;
        c.V0 = 0u - c.V0;
        c.V0 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.V0 = unchecked((uint)(short)m.ReadU16(c.A0 + 0x2u));
            c.V0 = c.V0 + 0x1F4u;
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                // Inside the range, the call still happens when the signed halfword at +0x26 is
                // below 5; only a value of 5 or more jumps past it.
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x26u));
                c.V0 = (int)c.V0 < 0x5 ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    goto L0;
                }
            }
        }
        c.A0 = c.S1;
        c.RA = 0x8010970Cu;
        func_80043B50(c, m);
L0:
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x22u));
        // When +0x22 is nonzero and +0x16 is at least 0x67D (1661), the global halfword at
        // 0x8010B7C8 is reduced by 0xFA (250), wrapping as 16 bits.
        if (c.V0 == 0u)
        {
            c.A0 = 0x800B0000u;
        }
        else
        {
            c.A0 = 0x800B0000u;
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x16u));
            c.V0 = (int)c.V0 < 0x67D ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.V1 = 0x80110000u;
            }
            else
            {
                c.V1 = 0x80110000u;
                c.V0 = m.ReadU16(c.V1 - 0x4838u);
                c.V0 = c.V0 - 0xFAu;
                m.WriteU16(c.V1 - 0x4838u, (ushort)c.V0);
                c.A0 = 0x800B0000u;
            }
        }
        // Index = (rec[+0x34] ^ 1) sign-extended from 16 bits, plus 1, times 0x654 into the
        // 0x800AD330 table. So +0x34 = 0 reaches the entry for index 1, and 1 reaches the entry
        // for index 0.
        c.V1 = m.ReadU16(c.S1 + 0x34u);
        c.A0 = c.A0 - 0x2CD0u;
        c.V1 = c.V1 ^ 0x1u;
        c.V1 = c.V1 << 0x10;
        c.V1 = (uint)((int)c.V1 >> 0x10);
        c.V1 = c.V1 + 0x1u;
        c.V0 = c.V1 << 0x3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 0x2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 0x4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 0x2;
        c.A0 = c.V1 + c.A0;
        // The distance test runs only when that entry's halfword at +0x41C is 0x1B or its word at
        // +0x34 is 0x698; otherwise control jumps to L1.
        c.V1 = unchecked((uint)(short)m.ReadU16(c.A0 + 0x41Cu));
        c.V0 = 0x1Bu;
        if (c.V1 == c.V0)
        {
            c.V0 = 0x698u;
        }
        else
        {
            c.V0 = 0x698u;
            c.V1 = m.ReadU32(c.A0 + 0x34u);
            if (c.V1 != c.V0)
            {
                c.V0 = 0x80110000u;
                goto L1;
            }
            c.V0 = 0x80110000u;
        }
        // Takes the absolute difference of the two +0x8 values. Below 0xC8 (200), func_80043B50 is
        // called on the record, possibly a second time in this pass. Example: 300 and 150 give
        // 150, which triggers it.
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x8u));
        c.V1 = unchecked((uint)(short)m.ReadU16(c.A0 + 0x8u));
        c.V0 = c.V0 - c.V1;
        if ((int)c.V0 < 0)
        {
            c.V0 = 0u - c.V0;
        }
        c.V0 = (int)c.V0 < 0xC8 ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.V0 = 0x80110000u;
        }
        else
        {
            c.V0 = 0x80110000u;
            c.A0 = c.S1;
            c.RA = 0x801097CCu;
            func_80043B50(c, m);
            c.V0 = 0x80110000u;
        }
L1:
        c.S0 = 0x80110000u;
        c.S0 = c.S0 - 0x4878u;
        c.A1 = 0xAu;
        c.A2 = 0u;
        c.A3 = c.S0;
        c.V1 = m.ReadU16(c.V0 - 0x4838u);
        c.V0 = m.ReadU16(c.S1 + 0x18u);
        c.A0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x34u));
        // The counter at +0x18 is incremented before it is used as a multiplier below.
        c.V0 = c.V0 + 0x1u;
        m.WriteU16(c.S1 + 0x18u, (ushort)c.V0);
        c.V0 = 0x3u;
        m.WriteU16(c.S1 + 0x16u, (ushort)c.V1);
        // The fifth argument, 3, goes in the outgoing stack slot at SP+0x10. A0 is the signed
        // +0x34, A1 = 10, A2 = 0 and A3 = 0x8010B788.
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.RA = 0x80109808u;
        func_80108D80(c, m);
        // New +0x8 = block[+0x8] + rec[+0x24] + rec[+0x20] * rec[+0x18], truncated to 16 bits. For
        // example, 100 + 4 + 2 * 3 = 110.
        c.V1 = m.ReadU16(c.S1 + 0x20u);
        c.V0 = m.ReadU16(c.S1 + 0x18u);
        long c_ = (long)(int)c.V1 * (long)(int)c.V0;
        c.LO = (uint)c_;
        c.HI = (uint)(c_ >> 32);
        c.V0 = m.ReadU16(c.S0 + 0x8u);
        c.V1 = m.ReadU16(c.S1 + 0x24u);
        c.V0 = c.V0 + c.V1;
        c.T0 = c.LO;
        c.V0 = c.V0 + c.T0;
        m.WriteU16(c.S1 + 0x8u, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 0x28u;
    }

    /// <summary>
    /// Sets up a slot for entry index A0 and stores 0x801099AC, the CallRing id of
    /// ptr_801099AC_SPI_rel1, at slot +0x38.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109848(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148571208u);
        c.SP = c.SP - 0x30u;
        m.WriteU32(c.SP + 0x24u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x28u, c.RA);
        m.WriteU32(c.SP + 0x20u, c.S2);
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.RA = 0x80109868u;
        // func_80043984 returns a slot number or −1. The result is written to 0x800AB1A8 on both
        // paths, so a failure is published as −1.
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S0);
            // S1 is A0 sign-extended from 16 bits; func_80010D3C gets S1 + 1 and A1 = 0.
            c.S1 = c.S3 << 0x10;
            c.S1 = (uint)((int)c.S1 >> 0x10);
            c.A0 = c.S1 + 0x1u;
            c.A1 = 0u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0xD18u;
            c.S0 = c.S0 << 0x6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x6654u;
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.RA = 0x801098ACu;
            func_80010D3C(c, m);
            // A0 = 0x800AD984 + S1 * 0x654. Because 0x800AD984 = 0x800AD330 + 0x654, this is the
            // same entry other routines reach as (index + 1) * 0x654.
            c.V1 = c.S1 << 0x3;
            c.V1 = c.V1 - c.S1;
            c.V1 = c.V1 << 0x2;
            c.V1 = c.V1 - c.S1;
            c.A1 = c.V1 << 0x4;
            c.A1 = c.A1 - c.V1;
            c.A1 = c.A1 << 0x2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x267Cu;
            c.A0 = c.A1 + c.A0;
            c.S2 = 0x80110000u;
            c.S2 = c.S2 - 0x4878u;
            c.A1 = c.S2;
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            // func_8007FB10 gets A1 = 0x8010B788, A2 = the word at +0x38 of an 80-byte entry (S1 *
            // 80) in the table at 0x800D61F0, A3 = 0, and stack arguments −100 and 0. The
            // halfwords at 0x8010B788 +0x8, +0xA and +0xC are read right after it.
            c.V0 = 0xFFFFFF9Cu;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 0x61F0u;
            m.WriteU8(c.S0 + 0x4u, (byte)0);
            m.WriteU32(c.SP + 0x10u, c.V0);
            c.V0 = c.S1 << 0x2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 0x4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x14u, 0u);
            c.A2 = m.ReadU32(c.V0 + 0x38u);
            c.A3 = 0u;
            c.RA = 0x80109918u;
            func_8007FB10(c, m);
            c.A0 = c.S0;
            c.A1 = 0x80u;
            c.V0 = m.ReadU16(c.S2 + 0x8u);
            c.A2 = c.A1;
            m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S2 + 0xAu);
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0xAu, (ushort)c.V0);
            c.V1 = m.ReadU16(c.S2 + 0xCu);
            // Sets the starting values: +0x22 = 0xAF (175), +0x24 = 0x4B (75), +0x20 = 0 (the
            // counter ptr_801099AC_SPI_rel1 increments), +0xE..+0x12 = 0 and +0x14..+0x18 =
            // 0x1400. +0xC gets the block's +0xC plus 500.
            c.V0 = 0xAFu;
            m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
            c.V0 = 0x4Bu;
            m.WriteU16(c.S0 + 0x24u, (ushort)c.V0);
            c.V0 = 0x1400u;
            m.WriteU16(c.S0 + 0x20u, (ushort)0);
            m.WriteU16(c.S0 + 0xEu, (ushort)0);
            m.WriteU16(c.S0 + 0x10u, (ushort)0);
            m.WriteU16(c.S0 + 0x12u, (ushort)0);
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            c.V1 = c.V1 + 0x1F4u;
            m.WriteU16(c.S0 + 0xCu, (ushort)c.V1);
            c.RA = 0x80109978u;
            // func_8006D58C is called with the slot and 0x80 in A1–A3, then func_8006D400 with the
            // slot and 2. +0x34 keeps the low 16 bits of the caller's A0, and +0x1E is set to 10.
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x2u;
            m.WriteU16(c.S0 + 0x34u, (ushort)c.S3);
            c.RA = 0x80109988u;
            func_8006D400(c, m);
            c.V0 = 0xAu;
            m.WriteU16(c.S0 + 0x1Eu, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 0x28u);
        c.S3 = m.ReadU32(c.SP + 0x24u);
        c.S2 = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 0x30u;
    }

    /// <summary>
    /// Steps the record in A0. It calls func_80043B50 once its +0x20 counter is 15 or more,
    /// refreshes +0x8, +0xA and +0xC through func_8007FB10, and swings +0x14 and +0x16 by ±175.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801099AC_SPI_rel1(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148571564u);
        c.SP = c.SP - 0x28u;
        m.WriteU32(c.SP + 0x1Cu, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x20u, c.RA);
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x20u));
        // The counter is tested before it is incremented, so a record that starts at 0 first
        // triggers the call on its 16th run.
        c.V0 = (int)c.V0 < 0xFu ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.RA = 0x801099DCu;
            func_80043B50(c, m);
        }
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x267Cu;
        c.S0 = 0x80110000u;
        c.S0 = c.S0 - 0x4878u;
        // A1 is the signed +0x34 index. The code then builds the same A0, A2, A3 and stack
        // arguments (−100 and 0) that func_80109848 uses for func_8007FB10.
        c.A1 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x34u));
        c.A3 = 0u;
        c.V0 = c.A1 << 0x3;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 0x2;
        c.V0 = c.V0 - c.A1;
        c.V1 = c.V0 << 0x4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 0x2;
        c.A0 = c.V1 + c.A0;
        c.V1 = 0x800D0000u;
        c.V0 = m.ReadU16(c.S1 + 0x20u);
        c.V1 = c.V1 + 0x61F0u;
        c.V0 = c.V0 + 0x1u;
        m.WriteU16(c.S1 + 0x20u, (ushort)c.V0);
        c.V0 = 0xFFFFFF9Cu;
        m.WriteU32(c.SP + 0x10u, c.V0);
        c.V0 = c.A1 << 0x2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 0x4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 0x14u, 0u);
        c.A2 = m.ReadU32(c.V0 + 0x38u);
        c.A1 = c.S0;
        c.RA = 0x80109A50u;
        func_8007FB10(c, m);
        c.V0 = m.ReadU16(c.S0 + 0x8u);
        m.WriteU16(c.S1 + 0x8u, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 0xAu);
        m.WriteU16(c.S1 + 0xAu, (ushort)c.V0);
        // Thresholds are tested before the add. +0x14 at 0x15F5 (5621) or more sets the step to
        // −175 (0xFF51), and below 0x120C (4620) sets it to +175. Starting from 0x1400 the
        // sequence runs 5120, 5295, 5470, 5645, then down to 4595, then back up.
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x14u));
        c.V1 = m.ReadU16(c.S0 + 0xCu);
        c.V0 = (int)c.V0 < 0x15F5 ? 1u : 0u;
        if (c.V0 != 0u)
        {
            m.WriteU16(c.S1 + 0xCu, (ushort)c.V1);
        }
        else
        {
            m.WriteU16(c.S1 + 0xCu, (ushort)c.V1);
            c.V0 = 0xFFFFFF51u;
            m.WriteU16(c.S1 + 0x22u, (ushort)c.V0);
        }
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S1 + 0x14u));
        c.V0 = (int)c.V0 < 0x120C ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.V0 = 0xAFu;
        }
        else
        {
            c.V0 = 0xAFu;
            m.WriteU16(c.S1 + 0x22u, (ushort)c.V0);
        }
        // +0x16 receives the same step as +0x14; both additions wrap at 16 bits.
        c.V0 = m.ReadU16(c.S1 + 0x14u);
        c.A0 = m.ReadU16(c.S1 + 0x22u);
        c.V1 = m.ReadU16(c.S1 + 0x16u);
        c.A1 = c.A0;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S1 + 0x14u, (ushort)c.V0);
        m.WriteU16(c.S1 + 0x16u, (ushort)c.V1);
        c.RA = m.ReadU32(c.SP + 0x20u);
        c.S1 = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 0x28u;
    }

    /// <summary>
    /// Sets up a slot like func_80109848, but A1–A3 go to +0x8, +0xA and +0xC and two stack
    /// arguments go to +0x20 and +0x22. The word at +0x38 is 0x80109C80, the CallRing id of
    /// ptr_80109C80.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109AD0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148571856u);
        c.SP = c.SP - 0x30u;
        m.WriteU32(c.SP + 0x20u, c.S4);
        // The two stack arguments sit at the caller's SP+0x10 and SP+0x14, which are SP+0x40 and
        // SP+0x44 after the 0x30-byte frame.
        c.S4 = m.ReadU32(c.SP + 0x40u);
        m.WriteU32(c.SP + 0x24u, c.S5);
        c.S5 = m.ReadU32(c.SP + 0x44u);
        m.WriteU32(c.SP + 0x28u, c.S6);
        c.S6 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 0x18u, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 0x1Cu, c.S3);
        c.S3 = c.A3;
        m.WriteU32(c.SP + 0x2Cu, c.RA);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x80109B10u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 0x4E58u, c.S0);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0xD18u;
            c.S0 = c.S0 << 0x6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 0x6380u;
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.RA = 0x80109B44u;
            // Each func_8003246C result feeds one field. Here its low bit makes A1 5 or 6 for
            // func_80010D3C, with A0 = (A0 ^ 1) sign-extended plus 1.
            func_8003246C(c, m);
            c.A0 = c.S6 ^ 0x1u;
            c.A0 = c.A0 << 0x10;
            c.A0 = (uint)((int)c.A0 >> 0x10);
            c.A0 = c.A0 + 0x1u;
            c.V0 = c.V0 & 0x1u;
            c.A1 = c.V0 + 0x5u;
            c.RA = 0x80109B60u;
            func_80010D3C(c, m);
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            m.WriteU8(c.S0 + 0x4u, (byte)0);
            m.WriteU16(c.S0 + 0x8u, (ushort)c.S1);
            m.WriteU16(c.S0 + 0xAu, (ushort)c.S2);
            m.WriteU16(c.S0 + 0xCu, (ushort)c.S3);
            m.WriteU16(c.S0 + 0x20u, (ushort)c.S4);
            m.WriteU16(c.S0 + 0x22u, (ushort)c.S5);
            c.RA = 0x80109B80u;
            func_8003246C(c, m);
            // +0x24 = (result & 0x3F) − 0x80, which lies from −128 to −65.
            c.V0 = c.V0 & 0x3Fu;
            c.V0 = c.V0 - 0x80u;
            m.WriteU16(c.S0 + 0x24u, (ushort)c.V0);
            m.WriteU16(c.S0 + 0xEu, (ushort)0);
            m.WriteU16(c.S0 + 0x10u, (ushort)0);
            m.WriteU16(c.S0 + 0x12u, (ushort)0);
            c.RA = 0x80109B9Cu;
            func_8003246C(c, m);
            // S1 = 0x80200803 acts as a reciprocal: HI of r * S1, plus r, shifted right 9, minus
            // the sign bit gives r / 1023 truncated toward zero. Subtracting q * 1023 leaves r %
            // 1023, and 512 is added. Example: r = 2000 gives q = 1, remainder 977, stored value
            // 1489.
            c.S1 = 0x80200000u;
            c.S1 = c.S1 | 0x803u;
            long a = (long)(int)c.V0 * (long)(int)c.S1;
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            c.V1 = (uint)((int)c.V0 >> 0x1F);
            c.T0 = c.HI;
            c.A0 = c.T0 + c.V0;
            c.A0 = (uint)((int)c.A0 >> 0x9);
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 0xA;
            c.V1 = c.V1 - c.A0;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + 0x200u;
            m.WriteU16(c.S0 + 0x14u, (ushort)c.V0);
            c.RA = 0x80109BD4u;
            func_8003246C(c, m);
            long b = (long)(int)c.V0 * (long)(int)c.S1;
            c.LO = (uint)b;
            c.HI = (uint)(b >> 32);
            c.V1 = (uint)((int)c.V0 >> 0x1F);
            c.T0 = c.HI;
            c.A0 = c.T0 + c.V0;
            c.A0 = (uint)((int)c.A0 >> 0x9);
            c.A0 = c.A0 - c.V1;
            c.V1 = c.A0 << 0xA;
            c.V1 = c.V1 - c.A0;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + 0x200u;
            m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
            c.RA = 0x80109C04u;
            func_8003246C(c, m);
            long d = (long)(int)c.V0 * (long)(int)c.S1;
            c.LO = (uint)d;
            c.HI = (uint)(d >> 32);
            c.A0 = c.S0;
            c.A1 = 0x80u;
            c.V1 = (uint)((int)c.V0 >> 0x1F);
            c.A3 = c.A1;
            c.T0 = c.HI;
            c.A2 = c.T0 + c.V0;
            c.A2 = (uint)((int)c.A2 >> 0x9);
            c.A2 = c.A2 - c.V1;
            c.V1 = c.A2 << 0xA;
            c.V1 = c.V1 - c.A2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 + 0x200u;
            c.A2 = c.A1;
            m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
            c.RA = 0x80109C44u;
            // Finishes with the same calls as func_80109848, but +0x34 takes the caller's A0 and
            // +0x1E is cleared to 0 instead of 10.
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x2u;
            m.WriteU16(c.S0 + 0x34u, (ushort)c.S6);
            c.RA = 0x80109C54u;
            func_8006D400(c, m);
            m.WriteU16(c.S0 + 0x1Eu, (ushort)0);
        }
        // Restores S0–S6 and RA and releases the 0x30 bytes on both paths.
        c.RA = m.ReadU32(c.SP + 0x2Cu);
        c.S6 = m.ReadU32(c.SP + 0x28u);
        c.S5 = m.ReadU32(c.SP + 0x24u);
        c.S4 = m.ReadU32(c.SP + 0x20u);
        c.S3 = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x30u;
    }

    /// <summary>
    /// Each call moves the record in A0 by its step fields: +0x8 += +0x20, +0xA += +0x22 and +0x12
    /// += +0x24. It then updates the +0x22 step and decides whether to call func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109C80(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148572288u);
        c.SP = c.SP - 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        c.V0 = m.ReadU16(c.S0 + 0x8u);
        c.V1 = m.ReadU16(c.S0 + 0x20u);
        c.A0 = m.ReadU16(c.S0 + 0x22u);
        c.A1 = m.ReadU16(c.S0 + 0x24u);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S0 + 0x8u, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 0xAu);
        c.V1 = m.ReadU16(c.S0 + 0x12u);
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.S0 + 0xAu, (ushort)c.V0);
        // The step at +0x22 is read before its update. A positive old step grows by 2, and a zero
        // or negative one grows by 7. For example, −10 becomes −3 and 1 becomes 3.
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x22u));
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S0 + 0x12u, (ushort)c.V1);
        if ((int)c.V0 <= 0)
        {
            c.V1 = c.A0;
        }
        else
        {
            c.V1 = c.A0;
            c.V0 = c.V1 + 0x2u;
            goto L0;
        }
        c.V0 = c.V1 + 0x7u;
L0:
        m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
        // func_8006D58C is called only while the new step is positive and +0xA is at least −499.
        // It receives the halfwords at +0x26, +0x28 and +0x2A each reduced by x − (x >> 2) with
        // sign extension; for example, 128 becomes 96 and 3 stays 3.
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x22u));
        if ((int)c.V0 > 0)
        {
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0xAu));
            c.V0 = (int)c.V0 < -499 ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.A0 = c.S0;
            }
            else
            {
                c.A0 = c.S0;
                c.A1 = m.ReadU16(c.S0 + 0x26u);
                c.A2 = m.ReadU16(c.S0 + 0x28u);
                c.A3 = m.ReadU16(c.S0 + 0x2Au);
                c.A1 = c.A1 << 0x10;
                c.T0 = (uint)((int)c.A1 >> 0x10);
                c.A1 = (uint)((int)c.A1 >> 0x12);
                c.A2 = c.A2 << 0x10;
                c.V1 = (uint)((int)c.A2 >> 0x10);
                c.A2 = (uint)((int)c.A2 >> 0x12);
                c.A3 = c.A3 << 0x10;
                c.V0 = (uint)((int)c.A3 >> 0x10);
                c.A3 = (uint)((int)c.A3 >> 0x12);
                c.A1 = c.T0 - c.A1;
                c.A2 = c.V1 - c.A2;
                c.A3 = c.V0 - c.A3;
                c.RA = 0x80109D40u;
                func_8006D58C(c, m);
            }
        }
        // func_80043B50 is skipped only when +0xA is negative and +0x26 is positive; in every
        // other case it is called with the record.
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0xAu));
        if ((int)c.V0 < 0)
        {
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 0x26u));
            if ((int)c.V0 > 0)
            {
                goto L1;
            }
        }
        c.A0 = c.S0;
        c.RA = 0x80109D68u;
        func_80043B50(c, m);
L1:
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x18u;
    }
}
