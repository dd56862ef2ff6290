/*
 * Both call_ bodies reset a record of 1580 bytes chosen by the sign-extended low half of S3. They
 * pick an angle, offset a position from that record by 250 units along its cosine and sine, and
 * pass the result to func_80109774 and func_8005E630. func_80109410 claims a slot of 64 bytes
 * through func_80043984, then uses func_801092B8 to claim a second slot at the same position,
 * linking the two through field +32. ptr_801093C0 and ptr_801095D4 later read and advance the slot
 * fields these two fill: position at +8..+12, counter at +24, id at +52 and the word at +56. Every
 * method takes inputs in A0–A3 and in stack words, keeps working values in S registers and leaves
 * any result in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Has no prologue of its own. It expects the caller to have already lowered SP by 144 and
    /// saved RA and S0–S7 at SP+104..136, with S3 (record index), S5, S6 and S7 (angle, or all ones
    /// for the default) loaded; the epilogue restores them and releases the frame. It differs from
    /// call_80109050 only in passing 1024 as the sixth func_80058DEC argument and in using 1024 as
    /// the default angle.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80108FDC(CpuContext c, IMemory m) { CallRing.Enter(0x80108FDC);
        // Record address is base + 1580 * (short)S3: the shifts give 3v, then 99v, 396v, 395v and
        // finally 1580v. For example, S3 = 2 gives offset 3160.
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        // Both func_80058DEC calls get the record in A0, a selector of 0 and then 1 in A1, and
        // zeros in A2 and A3. They also get stack words 0 and 1024, which are written again before
        // the second call.
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.S1 = 1024u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 2148569132u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.S1);
        c.RA = 2148569160u;
        func_80058DEC(c, m);
        // S2 holds the angle: 1024 unless S7 supplies one.
        c.S2 = c.S1;
        c.A1 = 2148204544u;
        c.A1 = c.A1 + 12936u;
        // Recomputes the same record address into S0 after the calls.
        c.A0 = c.S3 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.S0 = c.V0 + c.A1;
        c.V0 = uint.MaxValue;
        m.WriteU16(c.S0 + 1522u, (ushort)c.S5);
        // An S7 of 0xFFFFFFFF (-1) keeps the default angle; any other value replaces it. Both
        // branches store S3 at +1520.
        if (c.S7 == c.V0) {
            m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
    } else {
        m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
        c.S2 = c.S7;
    }
    // A positive signed S6 keeps the cosine term as is and sets S4 = +200. Zero or a negative
    // value negates the cosine term and sets S4 = -200.
    if ((int)c.S6 > 0) {
        c.A0 = c.S2;
        c.RA = 2148569372u;
        rcos(c, m);
        // A0 is set again so rsin gets the same angle as rcos.
        c.A0 = c.S2;
        c.S4 = 200u;
        // Scales the cosine by 250 (32v - v = 31v, *4 = 124v, +v = 125v, *2 = 250v) and then
        // shifts right by 12 arithmetically. For example, a cosine of 4096 gives 250 and 2048
        // gives 125, which is added to the short at +1492 to give x.
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1492u);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.S1 = c.V1 + c.V0;
        c.RA = 2148569416u;
        rsin(c, m);
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
    } else {
        c.A0 = c.S2;
        c.RA = 2148569448u;
        rcos(c, m);
        c.A0 = c.S2;
        c.S4 = 4294967096u;
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
        // Negating the product puts the x offset on the opposite side.
        c.V1 = 0u - c.V1;
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1492u);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.S1 = c.V1 + c.V0;
        c.RA = 2148569496u;
        rsin(c, m);
        // The sine is negated before scaling and the product is negated again, so the y offset
        // keeps the same sign as in the positive branch.
        c.V0 = 0u - c.V0;
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
        c.V1 = 0u - c.V1;
    }
    // Both branches meet here with 250 * sin in V1. y = (V1 >> 12) + the short at +1494.
    c.V0 = (uint)(short)m.ReadU16(c.S0 + 1494u);
    c.V1 = (uint)((int)c.V1 >> 12);
    c.A2 = c.V1 + c.V0;
    c.A1 = c.S1;
    c.V1 = 2148204544u;
    c.V1 = c.V1 + 12936u;
    c.S1 = c.S3 << 16;
    c.S1 = (uint)((int)c.S1 >> 16);
    c.S0 = c.S1 << 1;
    c.S0 = c.S0 + c.S1;
    c.V0 = c.S0 << 5;
    c.S0 = c.S0 + c.V0;
    c.S0 = c.S0 << 2;
    c.S0 = c.S0 - c.S1;
    c.S0 = c.S0 << 2;
    c.S0 = c.S0 + c.V1;
    // func_80109774 receives S5, x, y, the short at +1496 and, at SP+16, the angle.
    c.A3 = (uint)(short)m.ReadU16(c.S0 + 1496u);
    c.A0 = c.S5;
    m.WriteU32(c.SP + 16u, c.S2);
    c.RA = 2148569604u;
    func_80109774(c, m);
    c.A0 = c.S5;
    // func_8005E630 gets S5, the short at +1492 shifted by S4 (±200), the short at +1496 and 6000.
    // Its stack words are 6000, 255, 64, 210, 5 and -50 (4294967246 is 2^32 - 50).
    c.A3 = 6000u;
    c.A1 = (uint)(short)m.ReadU16(c.S0 + 1492u);
    c.A2 = (uint)(short)m.ReadU16(c.S0 + 1496u);
    c.V0 = c.A3;
    m.WriteU32(c.SP + 16u, c.V0);
    c.V0 = 255u;
    m.WriteU32(c.SP + 20u, c.V0);
    c.V0 = 64u;
    m.WriteU32(c.SP + 24u, c.V0);
    c.V0 = 210u;
    m.WriteU32(c.SP + 28u, c.V0);
    c.V0 = 5u;
    m.WriteU32(c.SP + 32u, c.V0);
    c.V0 = 4294967246u;
    m.WriteU32(c.SP + 36u, c.V0);
    c.A1 = c.A1 + c.S4;
    c.RA = 2148569676u;
    func_8005E630(c, m);
    // V0 returns the sign-extended record index.
    c.V0 = c.S1;
    c.A1 = 2148204544u;
    c.A1 = c.A1 - 11472u;
    // A second table starts at base - 11472 with entries of 1620 bytes, indexed by S5 + 1 through
    // 7v, 28v, 27v, 405v and then 1620v; S5 = 0 gives offset 1620. The entry's u16 at +52 is
    // copied to the record's +1532, and the record's byte at +1569 is set to 1.
    c.V1 = c.S5 + 1u;
    c.A0 = c.V1 << 3;
    c.A0 = c.A0 - c.V1;
    c.A0 = c.A0 << 2;
    c.A0 = c.A0 - c.V1;
    c.V1 = c.A0 << 4;
    c.V1 = c.V1 - c.A0;
    c.V1 = c.V1 << 2;
    c.V1 = c.V1 + c.A1;
    c.A0 = (uint)m.ReadU16(c.V1 + 52u);
    c.V1 = 1u;
    m.WriteU8(c.S0 + 1569u, (byte)c.V1);
    m.WriteU16(c.S0 + 1532u, (ushort)c.A0);
    // Restores the registers saved in the shared frame of 144 bytes and releases it.
    c.RA = m.ReadU32(c.SP + 136u);
    c.S7 = m.ReadU32(c.SP + 132u);
    c.S6 = m.ReadU32(c.SP + 128u);
    c.S5 = m.ReadU32(c.SP + 124u);
    c.S4 = m.ReadU32(c.SP + 120u);
    c.S3 = m.ReadU32(c.SP + 116u);
    c.S2 = m.ReadU32(c.SP + 112u);
    c.S1 = m.ReadU32(c.SP + 108u);
    c.S0 = m.ReadU32(c.SP + 104u);
    c.SP = c.SP + 144u; }

    /// <summary>
    /// Follows the same sequence and frame preconditions as call_80108FDC, with three differences.
    /// The sixth func_80058DEC argument is 0, the default angle is 0, and the record's word at
    /// +1528 is set to a constant before the position is computed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80109050(CpuContext c, IMemory m) { CallRing.Enter(0x80109050);
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148569244u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 2148569272u;
        func_80058DEC(c, m);
        c.S2 = 0u;
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 29664u;
        m.WriteU32(c.S0 + 1528u, c.V0);
        c.A1 = 2148204544u;
        c.A1 = c.A1 + 12936u;
        c.A0 = c.S3 << 16;
        c.A0 = (uint)((int)c.A0 >> 16);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.S0 = c.V0 + c.A1;
        c.V0 = uint.MaxValue;
        m.WriteU16(c.S0 + 1522u, (ushort)c.S5);
        if (c.S7 == c.V0) {
            m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
    } else {
        m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
        c.S2 = c.S7;
    }
    // As above, S6 > 0 selects the +200 side; otherwise both the cosine term and S4 are negated.
    if ((int)c.S6 > 0) {
        c.A0 = c.S2;
        c.RA = 2148569372u;
        rcos(c, m);
        c.A0 = c.S2;
        c.S4 = 200u;
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1492u);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.S1 = c.V1 + c.V0;
        c.RA = 2148569416u;
        rsin(c, m);
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
    } else {
        c.A0 = c.S2;
        c.RA = 2148569448u;
        rcos(c, m);
        c.A0 = c.S2;
        c.S4 = 4294967096u;
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
        c.V1 = 0u - c.V1;
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 1492u);
        c.V1 = (uint)((int)c.V1 >> 12);
        c.S1 = c.V1 + c.V0;
        c.RA = 2148569496u;
        rsin(c, m);
        c.V0 = 0u - c.V0;
        c.V1 = c.V0 << 5;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 1;
        c.V1 = 0u - c.V1;
    }
    c.V0 = (uint)(short)m.ReadU16(c.S0 + 1494u);
    c.V1 = (uint)((int)c.V1 >> 12);
    c.A2 = c.V1 + c.V0;
    c.A1 = c.S1;
    c.V1 = 2148204544u;
    c.V1 = c.V1 + 12936u;
    c.S1 = c.S3 << 16;
    c.S1 = (uint)((int)c.S1 >> 16);
    c.S0 = c.S1 << 1;
    c.S0 = c.S0 + c.S1;
    c.V0 = c.S0 << 5;
    c.S0 = c.S0 + c.V0;
    c.S0 = c.S0 << 2;
    c.S0 = c.S0 - c.S1;
    c.S0 = c.S0 << 2;
    c.S0 = c.S0 + c.V1;
    c.A3 = (uint)(short)m.ReadU16(c.S0 + 1496u);
    c.A0 = c.S5;
    m.WriteU32(c.SP + 16u, c.S2);
    c.RA = 2148569604u;
    func_80109774(c, m);
    c.A0 = c.S5;
    c.A3 = 6000u;
    c.A1 = (uint)(short)m.ReadU16(c.S0 + 1492u);
    c.A2 = (uint)(short)m.ReadU16(c.S0 + 1496u);
    c.V0 = c.A3;
    m.WriteU32(c.SP + 16u, c.V0);
    c.V0 = 255u;
    m.WriteU32(c.SP + 20u, c.V0);
    c.V0 = 64u;
    m.WriteU32(c.SP + 24u, c.V0);
    c.V0 = 210u;
    m.WriteU32(c.SP + 28u, c.V0);
    c.V0 = 5u;
    m.WriteU32(c.SP + 32u, c.V0);
    c.V0 = 4294967246u;
    m.WriteU32(c.SP + 36u, c.V0);
    c.A1 = c.A1 + c.S4;
    c.RA = 2148569676u;
    func_8005E630(c, m);
    c.V0 = c.S1;
    c.A1 = 2148204544u;
    c.A1 = c.A1 - 11472u;
    c.V1 = c.S5 + 1u;
    c.A0 = c.V1 << 3;
    c.A0 = c.A0 - c.V1;
    c.A0 = c.A0 << 2;
    c.A0 = c.A0 - c.V1;
    c.V1 = c.A0 << 4;
    c.V1 = c.V1 - c.A0;
    c.V1 = c.V1 << 2;
    c.V1 = c.V1 + c.A1;
    c.A0 = (uint)m.ReadU16(c.V1 + 52u);
    c.V1 = 1u;
    m.WriteU8(c.S0 + 1569u, (byte)c.V1);
    m.WriteU16(c.S0 + 1532u, (ushort)c.A0);
    c.RA = m.ReadU32(c.SP + 136u);
    c.S7 = m.ReadU32(c.SP + 132u);
    c.S6 = m.ReadU32(c.SP + 128u);
    c.S5 = m.ReadU32(c.SP + 124u);
    c.S4 = m.ReadU32(c.SP + 120u);
    c.S3 = m.ReadU32(c.SP + 116u);
    c.S2 = m.ReadU32(c.SP + 112u);
    c.S1 = m.ReadU32(c.SP + 108u);
    c.S0 = m.ReadU32(c.SP + 104u);
    c.SP = c.SP + 144u; }

    /// <summary>
    /// Claims a slot with func_80043984 and, on success, sets it up at position (A1, A2, A3) for id
    /// A0 and returns the slot index in V0. On an all-ones result it returns 0 instead. In both
    /// cases the raw result is stored in the global word at base - 20056.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801092B8(CpuContext c, IMemory m) { CallRing.Enter(0x801092B8);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 2148569836u;
        func_80043984(c, m);
        c.V1 = 2148204544u;
        c.S1 = c.V0;
        c.V0 = uint.MaxValue;
        if (c.S1 == c.V0) {
            m.WriteU32(c.V1 - 20056u, c.S1);
            c.V0 = 0u;
    } else {
        m.WriteU32(c.V1 - 20056u, c.S1);
        // func_80010D3C gets id + 1 and 1, and its result goes into the halfword at +2.
        // ptr_801093C0 later repeats this call with 1 or 2 as the second argument.
        c.A0 = c.S2 + 1u;
        c.A1 = 1u;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352u;
        // Slots are 64 bytes long, starting at base - 3352; index 3 lands at +192.
        c.S0 = c.S1 << 6;
        c.S0 = c.S0 + c.V0;
        // The word at +56 becomes 2148597760 - 27712 = 0x801093C0, the value ptr_801093C0 passes
        // to CallRing.Enter.
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 27712u;
        m.WriteU32(c.S0 + 56u, c.V0);
        c.RA = 2148569896u;
        func_80010D3C(c, m);
        c.A0 = c.S0;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 2u, (ushort)c.V0);
        c.RA = 2148569920u;
        func_8006D58C(c, m);
        // Sets 4000 at +20 and +22, the position at +8..+12 and -100 (2^32 - 100) at +30. It
        // stores the id at +52 and zero in the remaining fields, so the counter at +24 that
        // ptr_801095D4 advances starts at 0. func_8006D400 is then called with the slot and 2.
        c.A0 = c.S0;
        c.A1 = 2u;
        c.V0 = 4000u;
        m.WriteU16(c.A0 + 20u, (ushort)c.V0);
        m.WriteU16(c.A0 + 22u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.A0 + 32u, (ushort)0);
        m.WriteU16(c.A0 + 34u, (ushort)0);
        m.WriteU16(c.A0 + 36u, (ushort)0);
        m.WriteU16(c.A0 + 8u, (ushort)c.S3);
        m.WriteU16(c.A0 + 10u, (ushort)c.S4);
        m.WriteU16(c.A0 + 12u, (ushort)c.S5);
        m.WriteU16(c.A0 + 24u, (ushort)0);
        m.WriteU8(c.A0 + 4u, (byte)0);
        m.WriteU16(c.A0 + 14u, (ushort)0);
        m.WriteU16(c.A0 + 16u, (ushort)0);
        m.WriteU16(c.A0 + 18u, (ushort)0);
        m.WriteU16(c.A0 + 30u, (ushort)c.V0);
        m.WriteU16(c.A0 + 52u, (ushort)c.S2);
        c.RA = 2148570000u;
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
    /// Refreshes the halfword at +2 of the slot in A0. It calls func_80010D3C with the slot's id +
    /// 1 and a value derived from the global word at base - 20684.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801093C0(CpuContext c, IMemory m) { CallRing.Enter(0x801093C0);
        c.V0 = 2148204544u;
        c.A1 = m.ReadU32(c.V0 - 20684u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 52u);
        // Takes the signed remainder of that word by 2, rounded toward zero; adding the sign bit
        // before the arithmetic shift makes -3 give -1. After the +1, the argument is 1 or 2 for
        // non-negative words and 0 or 1 for negative ones; for example, 7 gives 2.
        c.V0 = c.A1 >> 31;
        c.V0 = c.A1 + c.V0;
        c.V0 = (uint)((int)c.V0 >> 1);
        c.V0 = c.V0 << 1;
        c.A1 = c.A1 - c.V0;
        c.A0 = c.A0 + 1u;
        c.A1 = c.A1 + 1u;
        c.RA = 2148570108u;
        func_80010D3C(c, m);
        m.WriteU16(c.S0 + 2u, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u; }

    /// <summary>
    /// Builds a linked pair of slots from id A1, position A2, A3 and the fifth stack word, and an
    /// angle in the sixth stack word. A0 is passed with the new slot index to func_80013E14. If
    /// func_80043984 returns -1, nothing is built and V0 stays -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109410(CpuContext c, IMemory m) { CallRing.Enter(0x80109410);
        c.SP = c.SP - 128u;
        m.WriteU32(c.SP + 96u, c.S2);
        // After lowering the frame by 128, SP+144 and SP+148 are the caller's SP+16 and SP+20, the
        // fifth and sixth arguments.
        c.S2 = m.ReadU32(c.SP + 148u);
        m.WriteU32(c.SP + 116u, c.S7);
        c.S7 = m.ReadU32(c.SP + 144u);
        m.WriteU32(c.SP + 88u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 100u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 108u, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 112u, c.S6);
        c.S6 = c.A3;
        m.WriteU32(c.SP + 120u, c.RA);
        m.WriteU32(c.SP + 104u, c.S4);
        m.WriteU32(c.SP + 92u, c.S1);
        c.RA = 2148570196u;
        func_80043984(c, m);
        c.V1 = 2148204544u;
        c.S1 = c.V0;
        c.V0 = uint.MaxValue;
        if (c.S1 == c.V0) {
            m.WriteU32(c.V1 - 20056u, c.S1);
    } else {
        m.WriteU32(c.V1 - 20056u, c.S1);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.RA = 2148570228u;
        func_80013E14(c, m);
        // This slot differs from func_801092B8's: it gets func_80010D3C(id + 1, 0) and has +32
        // cleared first. Its +56 becomes 2148597760 - 27180 = 0x801095D4, the value ptr_801095D4
        // passes to CallRing.Enter.
        c.S0 = c.S3 + 1u;
        c.A0 = c.S0;
        c.A1 = 0u;
        c.V0 = 2148204544u;
        c.S4 = c.V0 - 3352u;
        c.V0 = c.S1 << 6;
        c.S1 = c.V0 + c.S4;
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 27180u;
        m.WriteU16(c.S1 + 32u, (ushort)0);
        m.WriteU32(c.S1 + 56u, c.V0);
        c.RA = 2148570276u;
        func_80010D3C(c, m);
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 2148570300u;
        func_8006D58C(c, m);
        // Reads the u16 at +16 of table entry id + 1, where entries are 1620 bytes from base -
        // 11472. If its low 12 bits are 2048..4095 the angle is kept; if 0..2047 it becomes 2048 -
        // angle. For example, 0x0100 with angle 300 gives 1748.
        c.V0 = 2148204544u;
        c.A1 = c.V0 - 11472u;
        c.V1 = c.S0 << 3;
        c.V1 = c.V1 - c.S0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.S0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = (uint)m.ReadU16(c.V0 + 16u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        if ((int)c.V0 >= 0) {
            c.V0 = c.S3 << 3;
    } else {
        c.V0 = c.S3 << 3;
        c.S2 = 0u - c.S2;
        c.S2 = c.S2 + 2048u;
    }
    // A0 = base - 11472 + 1620 + 1620 * id, which is the same entry id + 1. func_8007FB10 gets it
    // with the local buffer at SP+24, 22, -150 (2^32 - 150) and stack words -100 and 0.
    c.V0 = c.V0 - c.S3;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.S3;
    c.A0 = c.V0 << 4;
    c.A0 = c.A0 - c.V0;
    c.A0 = c.A0 << 2;
    c.V0 = c.A1 + 1620u;
    c.A0 = c.A0 + c.V0;
    c.A1 = c.SP + 24u;
    c.A2 = 22u;
    c.A3 = 4294967146u;
    c.S0 = 4294967196u;
    m.WriteU32(c.SP + 16u, c.S0);
    m.WriteU32(c.SP + 20u, 0u);
    c.RA = 2148570432u;
    func_8007FB10(c, m);
    // Fills the first slot much as func_801092B8 does, but stores the chosen angle at +18. It
    // never writes +16, and +32 keeps its 0 until the link is stored.
    c.A0 = c.S1;
    c.A1 = 2u;
    c.V0 = 4000u;
    m.WriteU16(c.S1 + 34u, (ushort)0);
    m.WriteU16(c.S1 + 36u, (ushort)0);
    m.WriteU16(c.S1 + 8u, (ushort)c.S5);
    m.WriteU16(c.S1 + 10u, (ushort)c.S6);
    m.WriteU16(c.S1 + 12u, (ushort)c.S7);
    m.WriteU16(c.S1 + 20u, (ushort)c.V0);
    m.WriteU16(c.S1 + 22u, (ushort)c.V0);
    m.WriteU16(c.S1 + 24u, (ushort)0);
    m.WriteU8(c.S1 + 4u, (byte)0);
    m.WriteU16(c.S1 + 14u, (ushort)0);
    m.WriteU16(c.S1 + 18u, (ushort)c.S2);
    m.WriteU16(c.S1 + 30u, (ushort)c.S0);
    m.WriteU16(c.S1 + 52u, (ushort)c.S3);
    c.RA = 2148570500u;
    func_8006D400(c, m);
    // A second slot is created at the same position with the same id. Its index goes into the
    // first slot's +32, through which ptr_801095D4 reaches it, and its +18 gets the same angle.
    // func_801092B8 returns 0 when it obtains no slot, and that 0 is then what gets stored.
    c.A0 = c.S3;
    c.A1 = c.S5;
    c.A2 = c.S6;
    c.A3 = c.S7;
    c.RA = 2148570520u;
    func_801092B8(c, m);
    m.WriteU16(c.S1 + 32u, (ushort)c.V0);
    c.V0 = c.V0 << 6;
    c.V0 = c.V0 + c.S4;
    m.WriteU16(c.V0 + 18u, (ushort)c.S2);
}
        c.RA = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 128u; }

    /// <summary>
    /// Advances the slot in A0, and the slot linked through its +32 index, by one step. On the
    /// fifth step both are passed to func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801095D4(CpuContext c, IMemory m) { CallRing.Enter(0x801095D4);
        c.SP = c.SP - 104u;
        m.WriteU32(c.SP + 92u, c.S1);
        c.S1 = c.A0;
        c.A1 = c.SP + 24u;
        c.A2 = 22u;
        c.A3 = 4294967146u;
        c.V0 = 4294967196u;
        c.A0 = 2148204544u;
        m.WriteU32(c.SP + 96u, c.RA);
        m.WriteU32(c.SP + 88u, c.S0);
        // The byte at +52 selects table entry id + 1; base - 9852 equals base - 11472 + 1620. That
        // entry goes to func_8007FB10 with the same arguments func_80109410 uses.
        c.V1 = (uint)m.ReadU8(c.S1 + 52u);
        c.S0 = (uint)(short)m.ReadU16(c.S1 + 32u);
        c.A0 = c.A0 - 9852u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        c.RA = 2148570676u;
        func_8007FB10(c, m);
        c.S0 = c.S0 << 6;
        // Fields +20 and +22 each grow by 1500 per step as 16-bit values and are copied to the
        // linked slot, so from 4000 they read 5500, then 7000.
        c.V0 = (uint)m.ReadU16(c.S1 + 20u);
        c.V1 = (uint)m.ReadU16(c.S1 + 22u);
        c.V0 = c.V0 + 1500u;
        c.V1 = c.V1 + 1500u;
        m.WriteU16(c.S1 + 20u, (ushort)c.V0);
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 3352u;
        m.WriteU16(c.S1 + 22u, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S1 + 20u);
        c.S0 = c.S0 + c.V0;
        m.WriteU16(c.S0 + 20u, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.S1 + 22u);
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        // The counter at +24 is tested before it is incremented. Steps that see 0, 1 or 2 skip
        // this; counts 3 and 4 call func_8006D58C for both slots.
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 24u);
        c.V0 = (uint)((int)c.V0 < 3 ? 1 : 0);
        if (c.V0 != 0u) {
            c.A0 = c.S1;
    } else {
        c.A0 = c.S1;
        c.A1 = (uint)m.ReadU16(c.S1 + 38u);
        c.A2 = (uint)m.ReadU16(c.S1 + 40u);
        c.A3 = (uint)m.ReadU16(c.S1 + 42u);
        // Each signed short at +38, +40 and +42 becomes v - (v >> 1) with an arithmetic shift,
        // which is half of v rounded up. For example, 128 gives 64, 101 gives 51 and -101 gives
        // -50.
        c.A1 = c.A1 << 16;
        c.V0 = (uint)((int)c.A1 >> 16);
        c.A1 = (uint)((int)c.A1 >> 17);
        c.A1 = c.V0 - c.A1;
        c.A2 = c.A2 << 16;
        c.V0 = (uint)((int)c.A2 >> 16);
        c.A2 = (uint)((int)c.A2 >> 17);
        c.A2 = c.V0 - c.A2;
        c.A3 = c.A3 << 16;
        c.V0 = (uint)((int)c.A3 >> 16);
        c.A3 = (uint)((int)c.A3 >> 17);
        c.A3 = c.V0 - c.A3;
        c.RA = 2148570820u;
        func_8006D58C(c, m);
        // The linked slot gets the same halved values, computed from this slot's fields rather
        // than its own.
        c.A0 = c.S0;
        c.A1 = (uint)m.ReadU16(c.S1 + 38u);
        c.A2 = (uint)m.ReadU16(c.S1 + 40u);
        c.A3 = (uint)m.ReadU16(c.S1 + 42u);
        c.A1 = c.A1 << 16;
        c.V0 = (uint)((int)c.A1 >> 16);
        c.A1 = (uint)((int)c.A1 >> 17);
        c.A1 = c.V0 - c.A1;
        c.A2 = c.A2 << 16;
        c.V0 = (uint)((int)c.A2 >> 16);
        c.A2 = (uint)((int)c.A2 >> 17);
        c.A2 = c.V0 - c.A2;
        c.A3 = c.A3 << 16;
        c.V0 = (uint)((int)c.A3 >> 16);
        c.A3 = (uint)((int)c.A3 >> 17);
        c.A3 = c.V0 - c.A3;
        c.RA = 2148570888u;
        func_8006D58C(c, m);
    }
    // Copies the position at +8..+12 to the linked slot on every step.
    c.V0 = (uint)m.ReadU16(c.S1 + 8u);
    m.WriteU16(c.S0 + 8u, (ushort)c.V0);
    c.V0 = (uint)m.ReadU16(c.S1 + 10u);
    m.WriteU16(c.S0 + 10u, (ushort)c.V0);
    c.V0 = (uint)m.ReadU16(c.S1 + 12u);
    m.WriteU16(c.S0 + 12u, (ushort)c.V0);
    // Increments the counter and compares its signed 16-bit value with 5. The step that reaches 5,
    // the fifth after a start at 0, calls func_80043B50 on both slots.
    c.V0 = (uint)m.ReadU16(c.S1 + 24u);
    c.V0 = c.V0 + 1u;
    m.WriteU16(c.S1 + 24u, (ushort)c.V0);
    c.V0 = c.V0 << 16;
    c.V0 = (uint)((int)c.V0 >> 16);
    c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
    if (c.V0 == 0u) {
        c.A0 = c.S1;
        c.RA = 2148570968u;
        func_80043B50(c, m);
        c.A0 = c.S0;
        c.RA = 2148570976u;
        func_80043B50(c, m);
    }
    c.RA = m.ReadU32(c.SP + 96u);
    c.S1 = m.ReadU32(c.SP + 92u);
    c.S0 = m.ReadU32(c.SP + 88u);
    c.SP = c.SP + 104u; }
}
