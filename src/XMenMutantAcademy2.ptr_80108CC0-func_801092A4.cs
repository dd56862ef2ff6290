/*
 * Three routines manage 0x62C-byte records in a table at 0x800B3288, each indexed by a 16-bit slot
 * number. func_8010908C gets a slot from func_80057280 and clears its record with memset. It then
 * links the record to entry A0 of a second table of 0x654-byte records at 0x800AD984, storing that
 * entry index at +0x5F2 and the slot at +0x5F0, and fills the 64-byte entry named by the word at
 * 0x800AB1A8 after each of five func_8010AB24 calls. func_801092A4 zeroes a record's counter at
 * +0x5EE and runs a fixed chain of set-up calls on it. ptr_80108CC0 takes a record pointer in A0,
 * derives byte fields from that counter, advances per-entry phases, makes calls keyed on the
 * linked entry, and resets the counter once it reaches 31; each routine passes arguments and
 * results in CpuContext registers and restores the S registers and RA it saves.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{

    /// <summary>
    /// A0 must point at a 0x62C-byte record, which S1 keeps for the whole routine. The counter at
    /// +0x5EE is read from memory again at each use rather than kept in a register.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108CC0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108CC0u);
        // Opens a 0x38-byte frame and saves RA and S0–S3, which the shared tail restores; every
        // path falls through to that tail.
        c.SP -= 0x38u;
        m.WriteU32((uint)(c.SP + 0x24u), c.S1);
        c.S1 = c.A0;
        m.WriteU32((uint)(c.SP + 0x30u), c.RA);
        m.WriteU32((uint)(c.SP + 0x2Cu), c.S3);
        m.WriteU32((uint)(c.SP + 0x28u), c.S2);
        m.WriteU32((uint)(c.SP + 0x20u), c.S0);
        c.V0 = m.ReadU16((uint)(c.S1 + 0x05EEu));
        // S2 is the signed entry index that func_8010908C stores at +0x5F2; it selects a
        // 0x654-byte record further down.
        c.S2 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x05F2u));
        // Only a zero counter triggers func_800566F8, with A0 still the record pointer and A1 = 0.
        if (c.V0 == 0)
        {
            c.A1 = 0u;
            c.RA = 0x80108CF4u;
            func_800566F8(c, m);
        }
        // The counter is fetched again after the possible call instead of reusing the earlier
        // value.
        c.V1 = m.ReadU16((uint)(c.S1 + 0x05EEu));
        c.V0 = 0xFFFFFFFFu;
        // Read as a signed halfword, the 0xFFFF stored at +0 is -1.
        m.WriteU16((uint)(c.S1 + 0x0000u), (ushort)(c.V0 & 0xFFFFu));
        c.V0 = 0x1u;
        m.WriteU8((uint)(c.S1 + 0x05EDu), (byte)(c.V0 & 0xFFu));
        // The shifts compute 250 times the counter: (32n − n)·4 = 124n, +n = 125n, ·2 = 250n; for
        // n = 7 that is 1750. The value is truncated to 16 bits at +0x4D2, and +0x4D2 is zeroed
        // again near the end, so it holds only across the calls in between.
        c.V0 = c.V1 << 5;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.V1;
        c.V0 <<= 1;
        // Counters 0 and 1 are copied as-is into the byte at +0x4C1; from 2 upward the byte gets
        // (n mod 5) + 2, which ranges from 2 to 6.
        c.V1 = (c.V1 < 0x2u) ? 1u : 0u;
        if (c.V1 == 0)
        {
            m.WriteU16((uint)(c.S1 + 0x04D2u), (ushort)(c.V0 & 0xFFFFu));
            c.V1 = m.ReadU16((uint)(c.S1 + 0x05EEu));
            // Multiplying by 0xCCCCCCCD and shifting the high word right by 2 gives n / 5 without
            // a divide, and n − 5·(n/5) is then n mod 5. For n = 7: quotient 1, remainder 2,
            // stored value 4.
            c.V0 = 0xCCCD0000u;
            c.V0 |= 0xCCCDu;
            ulong mul0 = (ulong)c.V1 * (ulong)c.V0;
            c.LO = (uint)mul0;
            c.HI = (uint)(mul0 >> 32);
            c.T1 = c.HI;
            c.A0 = c.T1 >> 2;
            c.V0 = c.A0 << 2;
            c.V0 += c.A0;
            c.V1 -= c.V0;
            c.V1 += 0x2u;
            m.WriteU8((uint)(c.S1 + 0x04C1u), (byte)(c.V1 & 0xFFu));
        }
        else
        {
            m.WriteU16((uint)(c.S1 + 0x04D2u), (ushort)(c.V0 & 0xFFFFu));
            c.V0 = m.ReadU8((uint)(c.S1 + 0x05EEu));
            m.WriteU8((uint)(c.S1 + 0x04C1u), (byte)(c.V0 & 0xFFu));
        }
        c.V0 = m.ReadU16((uint)(c.S1 + 0x05EEu));
        c.V1 = m.ReadU32((uint)(c.S1 + 0x04BCu));
        // The low two bits of the counter give a 0–3 value for +0x4C6.
        c.V0 &= 0x3u;
        m.WriteU8((uint)(c.S1 + 0x04C6u), (byte)(c.V0 & 0xFFu));
        // The pointer at +0x4BC leads to a header whose halfword at +8 is an entry count and whose
        // word at +0xC points to an array of 8-byte entries; with a zero count no entry is
        // touched.
        c.V0 = (ushort)m.ReadU16((uint)(c.V1 + 0x0008u));
        if (c.V0 == 0)
        {
            c.A1 = 0u;
        }
        else
        {
            c.A1 = 0u;
            do
            {
                // Each pass adds 1 to byte +6 of entry A1 and sets it to 0 whenever the result is
                // 6 or more, so it steps through 0–5. The header, the array pointer and the count
                // are re-read every pass, and the count is compared as signed.
                c.V1 = m.ReadU32((uint)(c.V1 + 0x000Cu));
                c.A0 = c.A1 << 3;
                c.V1 = c.A0 + c.V1;
                c.V0 = m.ReadU8((uint)(c.V1 + 0x0006u));
                c.V0 += 0x1u;
                m.WriteU8((uint)(c.V1 + 0x0006u), (byte)(c.V0 & 0xFFu));
                c.V0 = m.ReadU32((uint)(c.S1 + 0x04BCu));
                c.V0 = m.ReadU32((uint)(c.V0 + 0x000Cu));
                c.A0 += c.V0;
                c.V0 = m.ReadU8((uint)(c.A0 + 0x0006u));
                c.V0 = (c.V0 < 0x6u) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    m.WriteU8((uint)(c.A0 + 0x0006u), (byte)(0x0u & 0xFFu));
                }
                c.V1 = m.ReadU32((uint)(c.S1 + 0x04BCu));
                c.V0 = m.ReadU16((uint)(c.V1 + 0x0008u));
                c.A1 += 0x1u;
                c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
            } while (c.V0 != 0);
        }
        // Same counter rule as +0x4C1, applied to +0x4F9.
        c.V0 = m.ReadU16((uint)(c.S1 + 0x05EEu));
        c.V0 = (c.V0 < 0x2u) ? 1u : 0u;
        if (c.V0 != 0)
        {
            c.V0 = m.ReadU8((uint)(c.S1 + 0x05EEu));
            m.WriteU8((uint)(c.S1 + 0x04F9u), (byte)(c.V0 & 0xFFu));
        }
        else
        {
            c.V1 = m.ReadU16((uint)(c.S1 + 0x05EEu));
            c.V0 = 0xCCCD0000u;
            c.V0 |= 0xCCCDu;
            ulong mul1 = (ulong)c.V1 * (ulong)c.V0;
            c.LO = (uint)mul1;
            c.HI = (uint)(mul1 >> 32);
            c.T1 = c.HI;
            c.A0 = c.T1 >> 2;
            c.V0 = c.A0 << 2;
            c.V0 += c.A0;
            c.V1 -= c.V0;
            c.V1 += 0x2u;
            m.WriteU8((uint)(c.S1 + 0x04F9u), (byte)(c.V1 & 0xFFu));
        }
        // 0x24924925 is the multiplier for unsigned division by 7: q = (hi + ((n − hi) >> 1)) >>
        // 2. The byte at +0x536 then gets n − 7q, i.e. n mod 7; for n = 10, hi = 1, q = 1, and the
        // stored value is 3. Both branches below store it.
        c.V1 = 0x24920000u;
        c.A0 = m.ReadU16((uint)(c.S1 + 0x05EEu));
        c.V1 |= 0x4925u;
        ulong mul2 = (ulong)c.A0 * (ulong)c.V1;
        c.LO = (uint)mul2;
        c.HI = (uint)(mul2 >> 32);
        c.V1 = c.HI;
        c.V0 = c.A0 - c.V1;
        c.V0 >>= 1;
        c.V1 += c.V0;
        c.V1 >>= 2;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V1 = c.A0;
        c.A0 -= c.V0;
        c.V1 = (c.V1 < 0x2u) ? 1u : 0u;
        // The branch only chooses how +0x569 is filled, using the same mod 5 plus 2 rule as
        // before.
        if (c.V1 == 0)
        {
            m.WriteU8((uint)(c.S1 + 0x0536u), (byte)(c.A0 & 0xFFu));
            c.V1 = m.ReadU16((uint)(c.S1 + 0x05EEu));
            c.V0 = 0xCCCD0000u;
            c.V0 |= 0xCCCDu;
            ulong mul3 = (ulong)c.V1 * (ulong)c.V0;
            c.LO = (uint)mul3;
            c.HI = (uint)(mul3 >> 32);
            c.T1 = c.HI;
            c.A0 = c.T1 >> 2;
            c.V0 = c.A0 << 2;
            c.V0 += c.A0;
            c.V1 -= c.V0;
            c.V1 += 0x2u;
            m.WriteU8((uint)(c.S1 + 0x0569u), (byte)(c.V1 & 0xFFu));
        }
        else
        {
            m.WriteU8((uint)(c.S1 + 0x0536u), (byte)(c.A0 & 0xFFu));
            c.V0 = m.ReadU8((uint)(c.S1 + 0x05EEu));
            m.WriteU8((uint)(c.S1 + 0x0569u), (byte)(c.V0 & 0xFFu));
        }
        // Same rule again, for +0x5A1.
        c.V0 = m.ReadU16((uint)(c.S1 + 0x05EEu));
        c.V0 = (c.V0 < 0x2u) ? 1u : 0u;
        if (c.V0 != 0)
        {
            c.V0 = m.ReadU8((uint)(c.S1 + 0x05EEu));
            m.WriteU8((uint)(c.S1 + 0x05A1u), (byte)(c.V0 & 0xFFu));
        }
        else
        {
            c.V1 = m.ReadU16((uint)(c.S1 + 0x05EEu));
            c.V0 = 0xCCCD0000u;
            c.V0 |= 0xCCCDu;
            ulong mul4 = (ulong)c.V1 * (ulong)c.V0;
            c.LO = (uint)mul4;
            c.HI = (uint)(mul4 >> 32);
            c.T1 = c.HI;
            c.A0 = c.T1 >> 2;
            c.V0 = c.A0 << 2;
            c.V0 += c.A0;
            c.V1 -= c.V0;
            c.V1 += 0x2u;
            m.WriteU8((uint)(c.S1 + 0x05A1u), (byte)(c.V1 & 0xFFu));
        }
        // 27·S2, then ·15 and ·4, gives 1620·S2 (0x654), the stride of the second table; with S0 =
        // 0x800AD984, A0 becomes the address of entry S2. S3 is fixed at 0x8010BCE4.
        c.V0 = (uint)((int)c.S2 << 3);
        c.V0 -= c.S2;
        c.V0 <<= 2;
        c.V0 -= c.S2;
        c.A0 = (uint)((int)c.V0 << 4);
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S0 = 0x800B0000u;
        c.S0 -= 0x267Cu;
        c.A0 += c.S0;
        c.V0 = 0x80110000u;
        c.S3 = c.V0 - 0x431Cu;
        c.A1 = c.S3;
        c.V1 = 0x800D0000u;
        c.V0 = m.ReadU16((uint)(c.S1 + 0x05D6u));
        c.V1 += 0x61F0u;
        // The halfword at +0x5D6 is stored negated at +0x5AA before +0x5D6 is overwritten further
        // down.
        c.V0 = 0u - c.V0;
        m.WriteU16((uint)(c.S1 + 0x05AAu), (ushort)(c.V0 & 0xFFFFu));
        // 80·S2 indexes an 80-byte-stride table at 0x800D61F0, and its word at +0x38 becomes A2.
        // The words at SP+0x10 and SP+0x14 are the fifth and sixth arguments, both zero.
        c.V0 = (uint)((int)c.S2 << 2);
        c.V0 += c.S2;
        c.V0 <<= 4;
        c.V0 += c.V1;
        m.WriteU32((uint)(c.SP + 0x0010u), 0u);
        m.WriteU32((uint)(c.SP + 0x0014u), 0u);
        c.A2 = m.ReadU32((uint)(c.V0 + 0x0038u));
        c.A3 = 0u;
        c.RA = 0x80108F60u;
        func_8007FB10(c, m);
        // Adding 1620·(S2+1) and then subtracting 0x644 lands on offset 0x10 of entry S2, since
        // 0x654 − 0x644 = 0x10.
        c.V1 = (uint)((int)c.S2 + 0x1);
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = (uint)((int)c.V0 << 4);
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.S0 += c.V1;
        c.V0 = m.ReadU16((uint)(c.S0 - 0x644u));
        // The low 12 bits minus 0x800 pick the branch: 0–0x800 takes the first, 0x801–0xFFF the
        // second. The branches differ in the sign of A1 (−100 or 100). They also differ in whether
        // +0x5D4 gets the halfword at 0x8010BCEC minus or plus the word at 0x8010BCD8 shifted
        // arithmetically right by 3, and the second also writes 0x400 to +0x50A.
        c.V0 &= 0xFFFu;
        c.V0 -= 0x800u;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S2;
            c.A1 = 0xFFFFFF9Cu;
            c.A2 = 0xFFFFFE0Cu;
            c.A3 = 0x0u;
            c.V0 = 0x80110000u;
            c.V0 = m.ReadU32((uint)(c.V0 - 0x4328u));
            c.V1 = m.ReadU16((uint)(c.S3 + 0x0008u));
            c.V0 = (uint)((int)c.V0 >> 3);
            c.V1 -= c.V0;
            c.V0 = 0xFFu;
            m.WriteU16((uint)(c.S1 + 0x05D4u), (ushort)(c.V1 & 0xFFFFu));
        }
        else
        {
            c.A0 = c.S2;
            c.A1 = 0x64u;
            c.A2 = 0xFFFFFE0Cu;
            c.A3 = 0x0u;
            c.V0 = 0x80110000u;
            c.V1 = m.ReadU32((uint)(c.V0 - 0x4328u));
            c.T0 = m.ReadU16((uint)(c.S3 + 0x0008u));
            c.V0 = 0x400u;
            m.WriteU16((uint)(c.S1 + 0x050Au), (ushort)(c.V0 & 0xFFFFu));
            c.V0 = 0xFFu;
            c.V1 = (uint)((int)c.V1 >> 3);
            c.T0 += c.V1;
            m.WriteU16((uint)(c.S1 + 0x05D4u), (ushort)(c.T0 & 0xFFFFu));
        }
        // Both branches leave V0 = 0xFF, passed as the fifth argument to func_8005D6FC along with
        // A0 = S2, the chosen A1, A2 = −500 and A3 = 0.
        m.WriteU32((uint)(c.SP + 0x0010u), c.V0);
        m.WriteU32((uint)(c.SP + 0x0014u), 0u);
        m.WriteU32((uint)(c.SP + 0x0018u), 0u);
        c.RA = 0x80109008u;
        func_8005D6FC(c, m);
        c.V1 = 0x80110000u;
        c.V1 -= 0x431Cu;
        // +0x5D6 gets the halfword at 0x8010BCEE minus 80, and on either branch +0x5D8 gets the
        // halfword at 0x8010BCF0.
        c.V0 = m.ReadU16((uint)(c.V1 + 0x000Au));
        c.V0 -= 0x50u;
        m.WriteU16((uint)(c.S1 + 0x05D6u), (ushort)(c.V0 & 0xFFFFu));
        c.V1 = m.ReadU16((uint)(c.V1 + 0x000Cu));
        c.V0 = m.ReadU16((uint)(c.S1 + 0x05EEu));
        // These clear +0x4D2 and +0x50A, which were written earlier, and also +0x542.
        m.WriteU16((uint)(c.S1 + 0x04D2u), (ushort)(0u & 0xFFFFu));
        m.WriteU16((uint)(c.S1 + 0x050Au), (ushort)(0u & 0xFFFFu));
        m.WriteU16((uint)(c.S1 + 0x0542u), (ushort)(0u & 0xFFFFu));
        // Counters below 31 only store +0x5D8. From 31 on, func_8005D6FC runs again with all-zero
        // arguments, func_800573E8 gets the signed slot number from +0x5F0, and the counter
        // restarts at 0.
        c.V0 = (uint)((int)c.V0 < 0x1Fu ? 1 : 0);
        if (c.V0 != 0)
        {
            m.WriteU16((uint)(c.S1 + 0x05D8u), (ushort)(c.V1 & 0xFFFFu));
        }
        else
        {
            m.WriteU16((uint)(c.S1 + 0x05D8u), (ushort)(c.V1 & 0xFFFFu));
            c.A0 = c.S2;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32((uint)(c.SP + 0x0010u), 0u);
            m.WriteU32((uint)(c.SP + 0x0014u), 0u);
            m.WriteU32((uint)(c.SP + 0x0018u), 0u);
            c.RA = 0x80109060u;
            func_8005D6FC(c, m);
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S1 + 0x05F0u));
            c.RA = 0x8010906Cu;
            func_800573E8(c, m);
            m.WriteU16((uint)(c.S1 + 0x05EEu), (ushort)0);
        }
        c.RA = m.ReadU32((uint)(c.SP + 0x0030u));
        c.S3 = m.ReadU32((uint)(c.SP + 0x002Cu));
        c.S2 = m.ReadU32((uint)(c.SP + 0x0028u));
        c.S1 = m.ReadU32((uint)(c.SP + 0x0024u));
        c.S0 = m.ReadU32((uint)(c.SP + 0x0020u));
        c.SP += 0x38u;
    }

    /// <summary>
    /// Takes an entry index of the 0x654-byte table in A0, kept in S4. It returns in V0 the
    /// sign-extended 16-bit slot number from func_80057280, with A0 set back to the entry index.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010908C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010908Cu);
        c.SP -= 0x30u;
        m.WriteU32((uint)(c.SP + 0x20u), c.S4);
        c.S4 = c.A0;
        m.WriteU32((uint)(c.SP + 0x28u), c.RA);
        m.WriteU32((uint)(c.SP + 0x24u), c.S5);
        m.WriteU32((uint)(c.SP + 0x1Cu), c.S3);
        m.WriteU32((uint)(c.SP + 0x18u), c.S2);
        m.WriteU32((uint)(c.SP + 0x14u), c.S1);
        m.WriteU32((uint)(c.SP + 0x10u), c.S0);
        c.RA = 0x801090B4u;
        func_80057280(c, m);
        c.S3 = c.V0;
        // 1580·slot (3n·33 = 99n, then ·4 − n = 395n, then ·4) equals 0x62C, the record size. S1
        // therefore addresses the slot's record at 0x800B3288, and memset zeroes all 0x62C bytes
        // of it before anything is written.
        c.S0 = (uint)((short)(c.S3 & 0xFFFFu));
        c.V0 = (uint)((int)c.S0 << 1);
        c.V0 += c.S0;
        c.V1 = (uint)((int)c.V0 << 5);
        c.V0 += c.V1;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 -= c.S0;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V1 = 0x800B0000u;
        c.V1 += 0x3288u;
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 0x62Cu;
        c.RA = 0x801090F8u;
        memset(c, m);
        // The slot number goes through the dispatcher by address to the routine at 0x80108418,
        // after the record is cleared.
        c.A0 = c.S0;
        c.RA = 0x80109100u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80108418u);
        c.A0 = 0x800B0000u;
        c.A0 -= 0x2CD0u;
        // As in ptr_80108CC0, 1620·(S4+1) added to 0x800AD330 reaches entry S4 of the table at
        // 0x800AD984, and its halfword at +0x10 is tested. A masked value of 0–0x800 passes A2 =
        // 0x800 to func_800584E4, otherwise A2 = 0; A1 and A3 are 0 either way.
        c.V0 = (uint)((int)c.S4 + 0x1);
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = (uint)((int)c.V1 << 4);
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V0 = m.ReadU16((uint)(c.V0 + 0x0010u));
        c.V0 &= 0xFFFu;
        c.V0 -= 0x800u;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = 0x800u;
        }
        else
        {
            c.A0 = c.S1;
            c.A1 = 0u;
            c.A2 = c.A1;
        }
        c.A3 = c.A1;
        c.RA = 0x80109160u;
        func_800584E4(c, m);
        // S0 = 0x800AF2E8 is a table of 64-byte entries and S5 = 0x8010AE6C is the word stored
        // into them. S2 holds 0x800B0000 so that S2 − 0x4E58 reaches the index word at 0x800AB1A8.
        c.S1 = 0u;
        c.S2 = 0x800B0000u;
        c.V0 = 0x800B0000u;
        c.S0 = c.V0 - 0xD18u;
        c.V0 = 0x80110000u;
        c.S5 = c.V0 - 0x5194u;
        c.A1 = 0x800B0000u;
        c.A1 += 0x3288u;
        // The record address and entry S4's address are rebuilt from scratch here rather than kept
        // from before the calls.
        c.V1 = (uint)((short)(c.S3 & 0xFFFFu));
        c.A0 = c.V1 << 1;
        c.A0 += c.V1;
        c.V0 = (uint)((int)c.A0 << 5);
        c.A0 += c.V0;
        c.A0 = (uint)((int)c.A0 << 2);
        c.A0 -= c.V1;
        c.A0 = (uint)((int)c.A0 << 2);
        c.A0 += c.A1;
        c.A1 = 0x800B0000u;
        c.A1 -= 0x2CD0u;
        c.V0 = (uint)((int)c.S4 + 0x1);
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = (uint)((int)c.V1 << 4);
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A1;
        // These fields link the record back: +0x5F2 holds the entry index that ptr_80108CC0 reads
        // into S2, and +0x5F0 holds the slot number it passes to func_800573E8. +0x5FC gets a copy
        // of entry S4's halfword at +0x34, and byte +0x621 is set to 1.
        m.WriteU16((uint)(c.A0 + 0x05F2u), (ushort)(c.S4 & 0xFFFFu));
        m.WriteU16((uint)(c.A0 + 0x05F0u), (ushort)(c.S3 & 0xFFFFu));
        c.V1 = m.ReadU16((uint)(c.V0 + 0x0034u));
        c.V0 = 0x1u;
        m.WriteU8((uint)(c.A0 + 0x0621u), (byte)(c.V0 & 0xFFu));
        m.WriteU16((uint)(c.A0 + 0x05FCu), (ushort)(c.V1 & 0xFFFFu));
        c.A0 = c.S4;
        // Runs exactly five times. Each pass calls func_8010AB24 with A0 = S4, A1 = 40 and A2 =
        // −80, then reads the index word; a value of −1 means nothing is written.
        while (true)
        {
            c.A1 = 0x28u;
            c.A2 = 0xFFFFFFB0u;
            c.RA = 0x801091FCu;
            func_8010AB24(c, m);
            c.V1 = m.ReadU32((uint)(c.S2 - 0x4E58u));
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 << 6;
            }
            else
            {
                // Otherwise the entry at 0x800AF2E8 + 64·index gets S5 at +0x38 and three values
                // from func_8003246C. The low 12 bits plus 2000 go to +0x14 and +0x16 (range
                // 2000–6095), and the low 11 bits plus 1000 go to +0x22 (range 1000–3047). The
                // index word is re-read after each call.
                c.V0 = c.V1 << 6;
                c.V0 += c.S0;
                m.WriteU32((uint)(c.V0 + 0x0038u), (uint)(c.S5 & 0xFFFFFFFFu));
                c.RA = 0x80109218u;
                func_8003246C(c, m);
                c.V0 &= 0xFFFu;
                c.V1 = m.ReadU32((uint)(c.S2 - 0x4E58u));
                c.V0 += 0x7D0u;
                c.V1 = c.V1 << 6;
                c.V1 += c.S0;
                m.WriteU16((uint)(c.V1 + 0x0014u), (ushort)(c.V0 & 0xFFFFu));
                c.RA = 0x80109234u;
                func_8003246C(c, m);
                c.V0 &= 0xFFFu;
                c.V1 = m.ReadU32((uint)(c.S2 - 0x4E58u));
                c.V0 += 0x7D0u;
                c.V1 = c.V1 << 6;
                c.V1 += c.S0;
                m.WriteU16((uint)(c.V1 + 0x0016u), (ushort)(c.V0 & 0xFFFFu));
                c.RA = 0x80109250u;
                func_8003246C(c, m);
                c.V0 &= 0x7FFu;
                c.V1 = m.ReadU32((uint)(c.S2 - 0x4E58u));
                c.V0 += 0x3E8u;
                c.V1 = c.V1 << 6;
                c.V1 += c.S0;
                m.WriteU16((uint)(c.V1 + 0x0022u), (ushort)(c.V0 & 0xFFFFu));
            }
            c.S1 += 0x1u;
            c.V0 = ((int)c.S1 < 0x5) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.A0 = c.S4;
        }
        c.A0 = c.S4;
        // Shifting left by 16 and then arithmetically right by 16 sign-extends the slot number;
        // 0xFFFF becomes −1.
        c.V0 = c.S3 << 16;
        c.RA = m.ReadU32((uint)(c.SP + 0x0028u));
        c.S5 = m.ReadU32((uint)(c.SP + 0x0024u));
        c.S4 = m.ReadU32((uint)(c.SP + 0x0020u));
        c.S3 = m.ReadU32((uint)(c.SP + 0x001Cu));
        c.S2 = m.ReadU32((uint)(c.SP + 0x0018u));
        c.S1 = m.ReadU32((uint)(c.SP + 0x0014u));
        c.S0 = m.ReadU32((uint)(c.SP + 0x0010u));
        c.V0 = (uint)((int)c.V0 >> 16);
        c.SP += 0x30u;
    }

    /// <summary>
    /// Takes a slot number in A0 and prepares the 0x62C-byte record at 0x800B3288 + 1580·A0, using
    /// the same arithmetic as func_8010908C. It sets byte +0x5EC to 1, the counter at +0x5EE to 0
    /// and the word at +0x5F8 to 0x801096A8, then makes a fixed sequence of calls, each with the
    /// record in A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801092A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801092A4u);
        c.SP -= 0x28u;
        c.V0 = (uint)((int)c.A0 << 1);
        c.V0 += c.A0;
        c.V1 = (uint)((int)c.V0 << 5);
        c.V0 += c.V1;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V0 -= c.A0;
        c.V0 = (uint)((int)c.V0 << 2);
        c.V1 = 0x800B0000u;
        c.V1 += 0x3288u;
        // S2 is saved before it is overwritten with the record address, which stays in S2 across
        // every call below.
        m.WriteU32((uint)(c.SP + 0x0020u), c.S2);
        c.S2 = c.V0 + c.V1;
        c.A0 = c.S2;
        c.A1 = 0x1u;
        c.V0 = c.A1;
        m.WriteU32((uint)(c.SP + 0x0024u), c.RA);
        m.WriteU32((uint)(c.SP + 0x001Cu), c.S1);
        m.WriteU32((uint)(c.SP + 0x0018u), c.S0);
        m.WriteU8((uint)(c.S2 + 0x05ECu), (byte)(c.V0 & 0xFFu));
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 0x6958u;
        m.WriteU16((uint)(c.S2 + 0x05EEu), (ushort)0);
        m.WriteU32((uint)(c.S2 + 0x05F8u), c.V0);
        c.RA = 0x80109304u;
        func_80058418(c, m);
        c.A0 = c.S2;
        c.A1 = 0x1u;
        c.RA = 0x80109310u;
        func_80058478(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109324u;
        func_800584D4(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109338u;
        func_800584E4(c, m);
        // func_800584F4 receives 0x1000 in each of A1–A3.
        c.A0 = c.S2;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010934Cu;
        func_800584F4(c, m);
        // A2 is entry N of a 44-byte-stride table at 0x800B2BA8, where N is the word at
        // 0x800DD9C0: 3N·4 − N = 11N, and ·4 gives 44N.
        c.A0 = c.S2;
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32((uint)(c.V0 - 0x2640u));
        c.A1 = 0u;
        c.A2 = (uint)((int)c.V0 << 1);
        c.A2 += c.V0;
        c.A2 = (uint)((int)c.A2 << 2);
        c.A2 -= c.V0;
        c.A2 = (uint)((int)c.A2 << 2);
        c.V0 = 0x800B0000u;
        c.V0 += 0x2BA8u;
        c.A2 += c.V0;
        c.RA = 0x80109380u;
        func_80058504(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109394u;
        func_8005857C(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801093A8u;
        func_800586D8(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801093BCu;
        func_80058834(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801093D0u;
        func_80058990(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801093E4u;
        func_80058AEC(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // SP+0x10 and SP+0x14 carry the fifth and sixth arguments; func_80058DEC gets 0x400 and 0
        // there.
        m.WriteU32((uint)(c.SP + 0x0010u), 0u);
        m.WriteU32((uint)(c.SP + 0x0014u), 0u);
        c.RA = 0x80109400u;
        func_80058C48(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.V0 = 0x400u;
        m.WriteU32((uint)(c.SP + 0x0010u), c.V0);
        m.WriteU32((uint)(c.SP + 0x0014u), 0u);
        c.RA = 0x80109420u;
        func_80058DEC(c, m);
        // The signed halfword at +0 is an item count, and a zero or negative count skips the loop.
        // The count is re-read on each pass.
        c.V0 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x0000u)));
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            // The upper 16 bits of S1 start at 3000 and rise by 300 each pass. Items 0, 1 and 2
            // get 3000, 3300 and 3600 as A3 and as both stack arguments of func_80058F90, with A2
            // holding the item index.
            c.S1 = 0xBB80000u;
            c.A0 = c.S2;
            while (true)
            {
                c.A1 = 0u;
                c.A2 = (uint)(c.S0 & 0xFFFFu);
                c.A3 = (uint)((int)c.S1 >> 16);
                m.WriteU32((uint)(c.SP + 0x0010u), c.A3);
                m.WriteU32((uint)(c.SP + 0x0014u), c.A3);
                c.RA = 0x80109450u;
                func_80058F90(c, m);
                c.V0 = 0x12C0000u;
                c.S1 += c.V0;
                c.V0 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x0000u)));
                c.S0 += 0x1u;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.S2;
            }
            c.A0 = c.S2;
        }
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 0x2u;
        c.RA = 0x80109480u;
        func_80059134(c, m);
        // A second pass over the same count calls func_80059290 with a byte that starts at 255 and
        // drops by 31 modulo 256 per item: 255, 224, 193, and so on, wrapping from 7 to 232.
        c.V0 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x0000u)));
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.S1 = 0xFFFFFFFFu;
            while (true)
            {
                c.A0 = c.S2;
                c.A1 = 0u;
                c.A2 = (uint)(c.S0 & 0xFFFFu);
                c.A3 = (uint)(c.S1 & 0xFFu);
                m.WriteU32((uint)(c.SP + 0x0010u), c.A3);
                m.WriteU32((uint)(c.SP + 0x0014u), c.A3);
                c.RA = 0x801094B0u;
                func_80059290(c, m);
                c.V0 = (uint)(short)(m.ReadU16((uint)(c.S2 + 0x0000u)));
                c.S0 += 0x1u;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.S1 -= 0x1Fu;
            }
            c.S1 -= 0x1Fu;
        }
        // Three final calls with the record and small constant arguments finish the set-up before
        // the saved registers are restored.
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 0x1u;
        c.RA = 0x801094D8u;
        func_80059434(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801094ECu;
        func_80059590(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109500u;
        func_800596EC(c, m);
        c.RA = m.ReadU32((uint)(c.SP + 0x0024u));
        c.S2 = m.ReadU32((uint)(c.SP + 0x0020u));
        c.S1 = m.ReadU32((uint)(c.SP + 0x001Cu));
        c.S0 = m.ReadU32((uint)(c.SP + 0x0018u));
        c.SP += 0x28u;
    }
}
