/*
 * Builds and steps fixed-size records kept in a table at 0x800B3288, 1580 bytes apart.
 * func_8010ACAC takes a slot number from func_80057280, clears that record and has func_8010A7C0
 * fill its defaults. It then fills the link, table and handle fields of the record. func_8010A7C0
 * runs a fixed series of func_80058xxx/80059xxx setters twice, first with A1 = 0 and then with A1
 * = 1, and stores the address of ptr_8010ADDC in the word at +1528. ptr_8010A5DC and ptr_8010ADDC
 * take a record pointer and rewrite halfword triples from the step count at +1518. Once that count
 * reaches a limit, they pass the handle at +1520 to func_800573E8. All values move through the
 * CpuContext registers and IMemory under MIPS O32 rules: arguments in A0–A3, fifth and sixth
 * arguments at SP+16 and SP+20, results in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Endianness;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.HostApi;
using static RecompOne.Runtime.MipsScalar;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a record pointer in A0 and reads the count n at +1518, but never writes it. It fills
    /// three sub-records with triples that grow with n and triples that fade from 255. It ends by
    /// handing off the handle once n reaches 8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010A5DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A5DC);
        // The 24-byte frame saves S0 and RA, and the epilogue restores them. S0 holds the record
        // pointer across the calls.
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        c.V0 = m.ReadU16(c.S0 + 1518u);
        // A zero count takes the first-run branch: func_800566F8 gets the record, still in A0, and
        // A1 = 0.
        if (c.V0 == 0U)
        {
            c.A1 = 0u;
            c.RA = 0x8010A604u;
            func_800566F8(c,m);
        }
        c.V1 = m.ReadU16(c.S0 + 1518u);
        c.V0 = unchecked((uint)(-1));
        // These two stores run on every call, whatever n is: the halfword at +0 becomes 0xFFFF and
        // the byte at +1517 becomes 1.
        m.WriteU16(c.S0 + 0u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1517u, (byte)(c.V0 & 0xFFu));
        // Shift-add chain: 32n − n = 31n, ×4 = 124n, +n = 125n, ×4 = 500n, so A0 = 500n + 4096.
        // For example, n = 2 gives 5096.
        c.V0 = c.V1 << 5;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.A0 = c.V0 + 4096u;
        // A second chain gives 3n, 24n, 25n, ×4 = 100n for +1232 (n = 2 → 200).
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = (c.V1 < 5u) ? 1u : 0u;
        // The field groups 1232/1236–1240/1250–1254, 1288/1292–1296/1306–1310 and
        // 1348–1352/1362–1366 sit 56 bytes apart. So each block writes the matching fields of the
        // next sub-record.
        m.WriteU16(c.S0 + 1232u, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1240u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1238u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1236u, (ushort)(c.A0 & 0xFFFFu));
        // Counts below 5 keep the full value 255.
        if (c.V1 == 0U)
        {
            // (n − 5)·4 + (n − 5) = 5(n − 5), plus that ×16, gives 85(n − 5). A0 = 255 − 85(n −
            // 5), so n = 5, 6, 7, 8 yield 255, 170, 85, 0.
            c.V0 = m.ReadU16(c.S0 + 1518u);
            c.V0 = (uint)((int)c.V0 + (-5));
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 255u;
            c.A0 = c.V0 - c.V1;
        }
        else
        {
            c.A0 = 255u;
        }
        c.V1 = m.ReadU16(c.S0 + 1518u);
        m.WriteU16(c.S0 + 1254u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1252u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1250u, (ushort)(c.A0 & 0xFFFFu));
        c.V0 = c.V1 << 5;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.A0 = c.V0 + 4096u;
        // The second sub-record's byte at +1278 takes the parity of n.
        c.V0 = c.V1 & 1u;
        // Negating n first makes the same 100× chain produce −100n, which is stored as a 16-bit
        // two's-complement value (n = 2 → 0xFF38).
        c.V1 = 0u - c.V1;
        m.WriteU8(c.S0 + 1278u, (byte)(c.V0 & 0xFFu));
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V1 = m.ReadU16(c.S0 + 1518u);
        c.V0 = c.V0 << 2;
        m.WriteU16(c.S0 + 1288u, (ushort)(c.V0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1296u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1294u, (ushort)(c.A0 & 0xFFFFu));
        c.V1 = (c.V1 < 5u) ? 1u : 0u;
        m.WriteU16(c.S0 + 1292u, (ushort)(c.A0 & 0xFFFFu));
        if (c.V1 == 0U)
        {
            c.V0 = m.ReadU16(c.S0 + 1518u);
            c.V0 = (uint)((int)c.V0 + (-5));
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 255u;
            c.A0 = c.V0 - c.V1;
        }
        else
        {
            c.A0 = 255u;
        }
        c.V0 = m.ReadU16(c.S0 + 1518u);
        m.WriteU16(c.S0 + 1310u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1308u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1306u, (ushort)(c.A0 & 0xFFFFu));
        // Third sub-record: 4n + n = 5n, ×8 = 40n, −n = 39n, ×16 = 624n, +n = 625n, ×4 = 2500n,
        // then +4096. For example, n = 1 gives 6596.
        c.V1 = c.V0 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + 4096u;
        c.V0 = (c.V0 < 5u) ? 1u : 0u;
        m.WriteU16(c.S0 + 1352u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1350u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1348u, (ushort)(c.A0 & 0xFFFFu));
        if (c.V0 == 0U)
        {
            c.V0 = m.ReadU16(c.S0 + 1518u);
            c.V0 = (uint)((int)c.V0 + (-5));
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 255u;
            c.A0 = c.V0 - c.V1;
        }
        else
        {
            c.A0 = 255u;
        }
        c.V0 = m.ReadU16(c.S0 + 1518u);
        m.WriteU16(c.S0 + 1366u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1364u, (ushort)(c.A0 & 0xFFFFu));
        c.V0 = (c.V0 < 8u) ? 1u : 0u;
        m.WriteU16(c.S0 + 1362u, (ushort)(c.A0 & 0xFFFFu));
        // The end test comes only after the third fade. From n = 8 on, the sign-extended halfword
        // at +1520 goes to func_800573E8.
        if (c.V0 == 0U)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520u);
            c.RA = 0x8010A7B0u;
            func_800573E8(c,m);
        }
        // Restores RA and S0 and pops the frame. V0 holds no defined result.
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }
    /// <summary>
    /// Initializes record k, given in A0: it sets the marker and count fields and the handler word,
    /// then runs the setter series once with A1 = 0 and once with A1 = 1. The part-0 fade loop
    /// differs from the part-1 loop in its bound.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010A7C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A7C0);
        c.SP -= 48u;
        // 3k, +96k = 99k, ×4 = 396k, −k = 395k, ×4 = 1580k. Adding 0x800B0000 + 12936 gives S1 =
        // 0x800B3288 + 1580k; for example, k = 2 → 0x800B3EE0.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = (uint)((int)c.V1 + 12936);
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1u;
        c.V0 = 1u;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 24u, c.S0);
        // +1516 becomes 1 and the count at +1518 becomes 0. So ptr_8010ADDC, if run on the record
        // before the count rises, takes its first-run branch.
        m.WriteU8(c.S1 + 1516u, (byte)(c.V0 & 0xFFu));
        // 0x80110000 − 21028 = 0x8010ADDC, the entry address of ptr_8010ADDC below. That address
        // is stored as the word at +1528.
        c.V0 = 0x80110000u;
        c.V0 = (uint)((int)c.V0 + (-21028));
        m.WriteU16(c.S1 + 1518u, (ushort)(0u & 0xFFFFu));
        m.WriteU32(c.S1 + 1528u, c.V0);
        c.RA = 0x8010A824u;
        func_80058418(c,m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.RA = 0x8010A830u;
        func_80058478(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        c.RA = 0x8010A844u;
        func_800584D4(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        c.RA = 0x8010A858u;
        func_800584E4(c,m);
        c.A0 = c.S1;
        c.A1 = 4096u;
        c.A2 = 4096u;
        c.A3 = 4096u;
        c.RA = 0x8010A86Cu;
        func_800584F4(c,m);
        c.A0 = c.S1;
        // A2 points at entry v of a 44-byte table at 0x800B2BA8, where v is the word at
        // 0x800DDA84. The chain is 3v, ×4 = 12v, −v = 11v, ×4 = 44v; for example, v = 3 →
        // 0x800B2C2C.
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 9596u);
        c.A1 = 0u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = (uint)((int)c.V0 + 11176);
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8010A8A0u;
        func_80058504(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        c.RA = 0x8010A8B4u;
        func_8005857C(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        c.RA = 0x8010A8C8u;
        func_800586D8(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        c.RA = 0x8010A8DCu;
        func_80058834(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        c.RA = 0x8010A8F0u;
        func_80058990(c,m);
        // The element count is the signed halfword at +0. It is read only after the setters above
        // and is re-read on every pass, and a zero or negative count skips the loop.
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
        c.S0 = 0u;
        if ((int)c.V0 > 0)
        {
            c.A0 = c.S1;
            do
            {
                c.A1 = 0u;
                c.A2 = c.S0 & 0xFFFFu;
                // This computes the signed remainder of s by 2: add the sign bit, shift right then
                // left, and subtract. Since s is never negative here, A3 goes 0, 1, 0, 1.
                c.A3 = c.S0 >> 31;
                c.A3 = c.S0 + c.A3;
                c.A3 = unchecked((uint)((int)c.A3 >> 1));
                c.A3 = c.A3 << 1;
                c.A3 = c.S0 - c.A3;
                c.A3 = c.A3 & 0xFFu;
                c.RA = 0x8010A928u;
                func_80058AEC(c,m);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
                c.S0 = (uint)((int)c.S0 + 1);
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                c.A0 = c.S1;
            }
            while (c.V0 != 0);
        }
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        // SP+16 and SP+20 are the fifth and sixth arguments, both zeroed for func_80058C48.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010A958u;
        func_80058C48(c,m);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
        c.S0 = 0u;
        if ((int)c.V0 > 0)
        {
            // S2 is a 16.16 accumulator stepping by 100 << 16 (6553600). So element s gets a fifth
            // argument of 100·s: 0, 100, 200, and so on.
            c.S2 = c.S0;
            c.A0 = c.S1;
            do
            {
                c.A1 = 0u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = 0u;
                c.V0 = unchecked((uint)((int)c.S2 >> 16));
                m.WriteU32(c.SP + 16u, c.V0);
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 0x8010A98Cu;
                func_80058DEC(c,m);
                c.V0 = 6553600u;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
                c.S0 = (uint)((int)c.S0 + 1);
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                c.A0 = c.S1;
            }
            while (c.V0 != 0);
            // The count is re-read here. If the first test failed, V0 already holds the
            // non-positive count, so the next loop is skipped as well.
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
        }
        c.S0 = 0u;
        if ((int)c.V0 > 0)
        {
            // Both 16.16 accumulators, starting at 6000 and 5000 (393216000 and 327680000), step
            // by 200 (13107200). Element s gets A3 = 5000 + 200s, a fifth argument of 6000 + 200s
            // and a sixth of 5000 + 200s; for example, s = 2 → 5400, 6400, 5400.
            c.S3 = 393216000u;
            c.S2 = 327680000u;
            c.A0 = c.S1;
            do
            {
                c.A1 = 0u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = unchecked((uint)((int)c.S2 >> 16));
                c.V0 = unchecked((uint)((int)c.S3 >> 16));
                m.WriteU32(c.SP + 16u, c.V0);
                m.WriteU32(c.SP + 20u, c.A3);
                c.RA = 0x8010A9E0u;
                func_80058F90(c,m);
                c.V0 = 13107200u;
                c.S3 = c.S3 + c.V0;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
                c.S0 = (uint)((int)c.S0 + 1);
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                c.A0 = c.S1;
            }
            while (c.V0 != 0);
        }
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 2u;
        c.RA = 0x8010AA14u;
        func_80059134(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        // Element 0 gets 255 in A3 and in both stack arguments.
        c.A3 = 255u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x8010AA34u;
        func_80059290(c,m);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
        // Elements from 4 up, while s < count, get a value that starts at 255 (the low byte of −1)
        // and falls by 85 per element: 255, 170, 85, 0, then 171 once the byte wraps. Elements 1–3
        // are not set by this loop.
        c.S0 = 4u;
        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
        c.A0 = c.S1;
        if (c.V0 != 0U)
        {
            c.S2 = unchecked((uint)(-1));
            do
            {
                c.A0 = c.S1;
                c.A1 = 0u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.S2 & 0xFFu;
                m.WriteU32(c.SP + 16u, c.A3);
                m.WriteU32(c.SP + 20u, c.A3);
                c.RA = 0x8010AA68u;
                func_80059290(c,m);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
                c.S0 = (uint)((int)c.S0 + 1);
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                c.S2 = (uint)((int)c.S2 + (-85));
            }
            while (c.V0 != 0);
            c.A0 = c.S1;
        }
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        c.RA = 0x8010AA90u;
        func_80059434(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        c.RA = 0x8010AAA4u;
        func_80059590(c,m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0u;
        c.A3 = 0u;
        c.RA = 0x8010AAB8u;
        func_800596EC(c,m);
        c.A0 = c.S1;
        // Part 1 uses the next word, at 0x800DDA88, to pick its 44-byte entry. Shifting by A1 & 31
        // with A1 = 1 is the same ×2 step as before.
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 9592u);
        c.A1 = 1u;
        c.A2 = c.V0 << (int)((c.A1) & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = (uint)((int)c.V0 + 11176);
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8010AAECu;
        func_80058504(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        // A3 copies A2, so each of these setters gets (record, 1, 0, 0).
        c.A3 = c.A2;
        c.RA = 0x8010AB00u;
        func_8005857C(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010AB14u;
        func_800586D8(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010AB28u;
        func_80058834(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010AB3Cu;
        func_80058990(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010AB50u;
        func_80058AEC(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010AB6Cu;
        func_80058C48(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010AB88u;
        func_80058DEC(c,m);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
        c.S0 = 0u;
        if ((int)c.V0 > 0)
        {
            // Part 1's loop writes 6000 + 900s to A3 and to both stack arguments; 393216000 is
            // 6000 << 16 and 58982400 is 900 << 16. This matches the 900n + 6000 that ptr_8010ADDC
            // writes to its second triple.
            c.S2 = 393216000u;
            c.A0 = c.S1;
            do
            {
                c.A1 = 1u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = unchecked((uint)((int)c.S2 >> 16));
                m.WriteU32(c.SP + 16u, c.A3);
                m.WriteU32(c.SP + 20u, c.A3);
                c.RA = 0x8010ABB8u;
                func_80058F90(c,m);
                c.V0 = 58982400u;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
                c.S0 = (uint)((int)c.S0 + 1);
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                c.A0 = c.S1;
            }
            while (c.V0 != 0);
        }
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 2u;
        c.RA = 0x8010ABE8u;
        func_80059134(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 255u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x8010AC08u;
        func_80059290(c,m);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
        c.S0 = 4u;
        // The part-1 fade loop runs only while s < count − 1, so it covers one element fewer than
        // part 0's loop.
        c.V0 = c.V0 - 1u;
        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
        c.S2 = unchecked((uint)(-1));
        if (c.V0 != 0U)
        {
            do
            {
                c.A0 = c.S1;
                c.A1 = 1u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.S2 & 0xFFu;
                m.WriteU32(c.SP + 16u, c.A3);
                m.WriteU32(c.SP + 20u, c.A3);
                c.RA = 0x8010AC3Cu;
                func_80059290(c,m);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0u);
                c.S0 = (uint)((int)c.S0 + 1);
                c.V0 = c.V0 - 1u;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                c.S2 = (uint)((int)c.S2 + (-85));
            }
            while (c.V0 != 0);
        }
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        // A3 = A1 = 1 for func_80059434, where part 0 passed 0.
        c.A3 = c.A1;
        c.RA = 0x8010AC68u;
        func_80059434(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010AC7Cu;
        func_80059590(c,m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        // Part 1's func_800596EC call gets −100 in A3, where part 0's got 0.
        c.A3 = unchecked((uint)(-100));
        c.RA = 0x8010AC90u;
        func_800596EC(c,m);
        // Restores RA and S0–S3 and pops the 48-byte frame.
        c.RA = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
        return;
    }
    /// <summary>
    /// Takes an index a in A0 and a value in A1 that is passed on to func_8007FB10. It returns in
    /// V0 the slot number of the record it set up.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010ACAC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010ACAC);
        // Frame layout: SP+16 and SP+20 hold stack arguments, SP+24 starts a local buffer that
        // func_8007FB10 fills, and SP+88 to SP+112 hold the saved registers.
        c.SP -= 120u;
        m.WriteU32(c.SP + 92u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 108u, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 112u, c.RA);
        m.WriteU32(c.SP + 104u, c.S4);
        m.WriteU32(c.SP + 100u, c.S3);
        m.WriteU32(c.SP + 96u, c.S2);
        m.WriteU32(c.SP + 88u, c.S0);
        c.RA = 0x8010ACD8u;
        func_80057280(c,m);
        // S4 keeps the raw result for +1520. S3 is its low halfword, sign-extended, and serves as
        // the slot index.
        c.S4 = c.V0;
        c.S3 = c.S4 << 16;
        c.S3 = unchecked((uint)((int)c.S3 >> 16));
        // The same chain as in func_8010A7C0 gives S0 = 0x800B3288 + 1580·S3.
        c.S0 = c.S3 << 1;
        c.S0 = c.S0 + c.S3;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S3;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = (uint)((int)c.V0 + 12936);
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = 1580u;
        c.RA = 0x8010AD1Cu;
        // All 1580 bytes are cleared before func_8010A7C0 runs, so every field it does not set
        // starts at zero.
        memset(c,m);
        c.A0 = c.S3;
        c.RA = 0x8010AD24u;
        func_8010A7C0(c,m);
        // 8a − a = 7a, ×4 = 28a, −a = 27a, ×16 = 432a, −27a = 405a, ×4 = 1620a. So A0 points at
        // entry a of a 1620-byte table at 0x800AD984 (0x800B0000 − 9852); for example, a = 1 →
        // 0x800ADFD8.
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S2 = 0x800B0000u;
        c.S2 = (uint)((int)c.S2 + (-9852));
        c.A0 = c.A0 + c.S2;
        c.A1 = c.SP + 24u;
        c.A2 = c.S5;
        c.A3 = 0u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010AD64u;
        func_8007FB10(c,m);
        c.A0 = c.S0;
        // The signed halfwords at buffer offsets 8 and 12 (SP+32 and SP+36) go to func_800584D4 as
        // A1 and A3, with A2 = 0.
        c.A1 = (uint)(short)m.ReadU16(c.SP + 32u);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 36u);
        c.A2 = 0u;
        c.RA = 0x8010AD78u;
        func_800584D4(c,m);
        c.V0 = 1u;
        // +1522 keeps a, and +1569 is set to 1.
        m.WriteU16(c.S0 + 1522u, (ushort)(c.S1 & 0xFFFFu));
        c.S1 = (uint)((int)c.S1 + 1);
        m.WriteU8(c.S0 + 1569u, (byte)(c.V0 & 0xFFu));
        // The same ×1620 chain runs on a + 1. Subtracting 1568 then lands on offset 1620 − 1568 =
        // 52 of entry a, and that halfword is copied to +1532.
        c.V0 = c.S1 << 3;
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S2 = c.S2 + c.V1;
        m.WriteU16(c.S0 + 1520u, (ushort)(c.S4 & 0xFFFFu));
        c.V1 = m.ReadU16(c.S2 - 1568u);
        // V0 returns the sign-extended slot index, not the raw value stored at +1520.
        c.V0 = c.S3;
        m.WriteU16(c.S0 + 1532u, (ushort)(c.V1 & 0xFFFFu));
        c.RA = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 120u;
        return;
    }
    /// <summary>
    /// Uses the same per-call pattern as ptr_8010A5DC, with other constants and only two
    /// sub-records. The fades start dropping at n = 4, and the hand-off to func_800573E8 comes at n
    /// ≥ 7.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010ADDC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010ADDC);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
        if (c.V0 == 0U)
        {
            c.A1 = 0u;
            c.RA = 0x8010AE04u;
            func_800566F8(c,m);
        }
        c.V1 = m.ReadU16(c.S0 + 1518u);
        c.V0 = unchecked((uint)(-1));
        m.WriteU16(c.S0 + 0u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1517u, (byte)(c.V0 & 0xFFu));
        // 3n, ×8 = 24n, +n = 25n, ×8 = 200n, so A0 = 200n + 5000 (n = 3 → 5600). The same value is
        // computed again into V0 for +1238, so all three halfwords match.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.A0 = c.V0 + 5000u;
        c.V0 = c.V1 & 1u;
        // The parity of n goes to the byte at +1222, which is 56 bytes before +1278.
        m.WriteU8(c.S0 + 1222u, (byte)(c.V0 & 0xFFu));
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        // The same chain ending in ×4 gives 100n for +1232.
        m.WriteU16(c.S0 + 1232u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 3;
        c.V0 = (uint)((int)c.V0 + 5000);
        c.V1 = (c.V1 < 4u) ? 1u : 0u;
        m.WriteU16(c.S0 + 1240u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1236u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1238u, (ushort)(c.V0 & 0xFFFFu));
        // With the threshold at 4, the fade is 255 − 85(n − 4), so n = 4, 5, 6, 7 give 255, 170,
        // 85, 0.
        if (c.V1 == 0U)
        {
            c.V0 = m.ReadU16(c.S0 + 1518u);
            c.V0 = (uint)((int)c.V0 + (-4));
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 255u;
            c.A0 = c.V0 - c.V1;
        }
        else
        {
            c.A0 = 255u;
        }
        c.V0 = m.ReadU16(c.S0 + 1518u);
        m.WriteU16(c.S0 + 1254u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1252u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1250u, (ushort)(c.A0 & 0xFFFFu));
        // 8n − n = 7n, ×32 = 224n, +n = 225n, ×4 = 900n, then +6000. For example, n = 2 → 7800.
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 5;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + 6000u;
        c.V0 = (c.V0 < 4u) ? 1u : 0u;
        m.WriteU16(c.S0 + 1296u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1294u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1292u, (ushort)(c.A0 & 0xFFFFu));
        if (c.V0 == 0U)
        {
            c.V0 = m.ReadU16(c.S0 + 1518u);
            c.V0 = (uint)((int)c.V0 + (-4));
            c.V1 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 255u;
            c.A0 = c.V0 - c.V1;
        }
        else
        {
            c.A0 = 255u;
        }
        c.V0 = m.ReadU16(c.S0 + 1518u);
        m.WriteU16(c.S0 + 1310u, (ushort)(c.A0 & 0xFFFFu));
        m.WriteU16(c.S0 + 1308u, (ushort)(c.A0 & 0xFFFFu));
        c.V0 = (c.V0 < 7u) ? 1u : 0u;
        m.WriteU16(c.S0 + 1306u, (ushort)(c.A0 & 0xFFFFu));
        // From n = 7 on, func_800573E8 gets the sign-extended halfword at +1520. func_8010ACAC
        // stored that halfword there from func_80057280's result.
        if (c.V0 == 0U)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520u);
            c.RA = 0x8010AF38u;
            func_800573E8(c,m);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }
}
