// XMenMutantAcademy2_8011208C — ghidra_8011208C
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// These methods set up and advance per-slot state kept in 1580-byte slots in an array at
    /// 0x800B3288, following the MIPS register convention: arguments in A0–A3 and at SP+16 onward,
    /// results in V0, and S registers saved and restored around each body. func_8011208C obtains a
    /// slot number from func_80057280, clears that slot and stores the slot number at offset 1520
    /// and a record index at 1522. ptr_80111CC0 receives a slot address in A0 and uses those two
    /// fields, together with the halfword counter at 1518 that func_801122A4 resets to 0.
    /// ptr_80111CC0 and func_8011208C both read the same 1620-byte records at 0x800AD984 by that
    /// record index.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111CC0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111CC0u);
        // The 56-byte frame holds RA and S0–S3 at SP+32..48, and the epilogue reloads them from
        // the same offsets, so the two must change together.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 36u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 44u, c.S3);
        m.WriteU32(c.SP + 40u, c.S2);
        m.WriteU32(c.SP + 32u, c.S0);
        // The halfword at 1518 acts as a counter for the branches below. The halfword at 1522 is
        // sign-extended into S2 as the record index written by func_8011208C.
        c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
        c.S2 = (uint)(short)m.ReadU16(c.S1 + 1522u);
        // A zero counter triggers func_800566F8(slot, 0) first, and the counter is read again
        // afterwards at 33 rather than reusing V0.
        if (c.V0 == 0u)
        {
            c.A1 = 0u;
            c.RA = 0x80111CF4u;
            func_800566F8(c, m);
        }
        c.V1 = (uint)m.ReadU16(c.S1 + 1518u);
        c.V0 = uint.MaxValue;
        // This sets halfword 0 of the slot to 0xFFFF. func_801122A4 reads the same halfword as a
        // signed count, where it is -1, so its loops do not run.
        m.WriteU16(c.S1, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = 1u;
        m.WriteU8(c.S1 + 1517u, (byte)(c.V0 & 0xFFu));
        // The shift chain computes 250 × counter as ((c·31)·4 + c)·2. For example, counter 3 gives
        // 750, kept as 16 bits at 1234.
        c.V0 = c.V1 << 5;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 1;
        // Counters 0 and 1 are copied as they are, and larger counters become counter mod 5 plus
        // 2. Byte 1217 therefore holds 0–6.
        c.V1 = (uint)(c.V1 < 2u ? 1 : 0);
        m.WriteU16(c.S1 + 1234u, (ushort)(c.V0 & 0xFFFFu));
        if (c.V1 != 0u)
        {
            c.V0 = (uint)m.ReadU8(c.S1 + 1518u);
            m.WriteU8(c.S1 + 1217u, (byte)(c.V0 & 0xFFu));
        }
        else
        {
            c.V1 = (uint)m.ReadU16(c.S1 + 1518u);
            c.V0 = 0xCCCC0000u;
            c.V0 = c.V0 | 0xCCCDu;
            ulong product = (ulong)c.V1 * (ulong)c.V0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.T1 = c.HI;
            c.A0 = c.T1 >> 2;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 + 2u;
            m.WriteU8(c.S1 + 1217u, (byte)(c.V1 & 0xFFu));
        }
        c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
        // The word at 1212 points to a table whose halfword at +8 is an entry count and whose word
        // at +12 points to 8-byte entries. A zero count skips the do-while, which would otherwise
        // run once.
        c.V1 = m.ReadU32(c.S1 + 1212u);
        c.V0 = c.V0 & 3u;
        m.WriteU8(c.S1 + 1222u, (byte)(c.V0 & 0xFFu));
        c.V0 = (uint)m.ReadU16(c.V1 + 8u);
        c.A1 = 0u;
        if (c.V0 != 0u)
        {
            do
            {
                // Each entry's byte at +6 is incremented and wrapped to 0 on reaching 6, so it
                // cycles 0→5. The table pointer and count are fetched from memory again on each
                // pass.
                c.V1 = m.ReadU32(c.V1 + 12u);
                c.A0 = c.A1 << 3;
                c.V1 = c.A0 + c.V1;
                c.V0 = (uint)m.ReadU8(c.V1 + 6u);
                c.V0 = c.V0 + 1u;
                m.WriteU8(c.V1 + 6u, (byte)(c.V0 & 0xFFu));
                c.V0 = m.ReadU32(c.S1 + 1212u);
                c.V0 = m.ReadU32(c.V0 + 12u);
                c.A0 = c.A0 + c.V0;
                c.V0 = (uint)m.ReadU8(c.A0 + 6u);
                c.V0 = (uint)(c.V0 < 6u ? 1 : 0);
                if (c.V0 == 0u)
                {
                    m.WriteU8(c.A0 + 6u, (byte)0);
                }
                c.V1 = m.ReadU32(c.S1 + 1212u);
                c.V0 = (uint)m.ReadU16(c.V1 + 8u);
                c.A1 = c.A1 + 1u;
                // The loop index is compared against the count as a signed value.
                c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
            } while (c.V0 != 0u);
        }
        c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V0 = (uint)m.ReadU8(c.S1 + 1518u);
            m.WriteU8(c.S1 + 1273u, (byte)(c.V0 & 0xFFu));
        }
        else
        {
            c.V1 = (uint)m.ReadU16(c.S1 + 1518u);
            c.V0 = 0xCCCC0000u;
            c.V0 = c.V0 | 0xCCCDu;
            ulong product = (ulong)c.V1 * (ulong)c.V0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.T1 = c.HI;
            c.A0 = c.T1 >> 2;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 + 2u;
            m.WriteU8(c.S1 + 1273u, (byte)(c.V1 & 0xFFu));
        }
        // This is n/7 by multiplying with 0x24924925 plus the correction q = (hi + ((n − hi) >>
        // 1)) >> 2, then n − 7q. For example, n = 10 gives q = 1 and stores 3 at 1334, with no
        // small-counter case and no +2.
        c.V1 = 0x24920000u;
        c.A0 = (uint)m.ReadU16(c.S1 + 1518u);
        c.V1 = c.V1 | 0x4925u;
        ulong sevenProduct = (ulong)c.A0 * (ulong)c.V1;
        c.LO = (uint)sevenProduct;
        c.HI = (uint)(sevenProduct >> 32);
        c.V1 = c.HI;
        c.V0 = c.A0 - c.V1;
        c.V0 = c.V0 >> 1;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 >> 2;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.A0;
        c.A0 = c.A0 - c.V0;
        // The under-2 flag computed here decides the branch for byte 1385.
        c.V1 = (uint)(c.V1 < 2u ? 1 : 0);
        m.WriteU8(c.S1 + 1334u, (byte)(c.A0 & 0xFFu));
        if (c.V1 != 0u)
        {
            c.V0 = (uint)m.ReadU8(c.S1 + 1518u);
            m.WriteU8(c.S1 + 1385u, (byte)(c.V0 & 0xFFu));
        }
        else
        {
            c.V1 = (uint)m.ReadU16(c.S1 + 1518u);
            c.V0 = 0xCCCC0000u;
            c.V0 = c.V0 | 0xCCCDu;
            ulong product = (ulong)c.V1 * (ulong)c.V0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.T1 = c.HI;
            c.A0 = c.T1 >> 2;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 + 2u;
            m.WriteU8(c.S1 + 1385u, (byte)(c.V1 & 0xFFu));
        }
        c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V0 = (uint)m.ReadU8(c.S1 + 1518u);
            m.WriteU8(c.S1 + 1441u, (byte)(c.V0 & 0xFFu));
        }
        else
        {
            c.V1 = (uint)m.ReadU16(c.S1 + 1518u);
            c.V0 = 0xCCCC0000u;
            c.V0 = c.V0 | 0xCCCDu;
            ulong product = (ulong)c.V1 * (ulong)c.V0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.T1 = c.HI;
            c.A0 = c.T1 >> 2;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 + 2u;
            m.WriteU8(c.S1 + 1441u, (byte)(c.V1 & 0xFFu));
        }
        // The shifts build 1620·S2 (7, 28, 27, 405, then 1620 times), giving record address
        // 0x800AD984 + 1620·S2 in A0. For example, index 2 gives 0x800AD984 + 3240.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S0 = 0x800B0000u;
        c.S0 = c.S0 - 9852u;
        c.A0 = c.A0 + c.S0;
        c.V0 = 0x80110000u;
        c.S3 = c.V0 + 19684u;
        c.A1 = c.S3;
        // The table at 0x800D61F0 has 80-byte entries indexed by S2, and the word at +56 of the
        // chosen entry becomes A2 for func_8007FB10. A1 is the block at 0x80114CE4, whose
        // halfwords at +8, +10 and +12 are read later.
        c.V1 = 0x800D0000u;
        c.V0 = (uint)m.ReadU16(c.S1 + 1494u);
        c.V1 = c.V1 + 25072u;
        c.V0 = 0u - c.V0;
        m.WriteU16(c.S1 + 1450u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        // SP+16 and SP+20 are the fifth and sixth arguments, set to zero here.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 0x80111F60u;
        func_8007FB10(c, m);
        // This adds 1620·(S2+1) and then reads at −1604, which lands on offset 16 of record S2.
        // That is the same halfword func_8011208C tests.
        c.V1 = c.S2 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.S0 = c.S0 + c.V1;
        c.V0 = (uint)m.ReadU16(c.S0 - 1604u);
        // Keeping 12 bits and subtracting 2048 sends values 0–2048 to the first branch and
        // 2049–4095 to the second. For example, 3000 gives 952, which is positive, so the second
        // branch runs.
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        c.A0 = c.S2;
        if ((int)c.V0 <= 0)
        {
            // Both branches pass A2 = −500 and A3 = 0 but pass A1 as −100 or +100. Halfword 1492
            // becomes the halfword at 0x80114CEC minus or plus the word at 0x80114CD8 shifted
            // arithmetically right by 3; for example, a word of 80 contributes 10.
            c.A1 = 4294967196u;
            c.A2 = 4294966796u;
            c.A3 = 0u;
            c.V0 = 0x80110000u;
            c.V0 = m.ReadU32(c.V0 + 19672u);
            c.V1 = (uint)m.ReadU16(c.S3 + 8u);
            c.V0 = (uint)((int)c.V0 >> 3);
            c.V1 = c.V1 - c.V0;
            c.V0 = 255u;
            m.WriteU16(c.S1 + 1492u, (ushort)(c.V1 & 0xFFFFu));
        }
        else
        {
            c.A1 = 100u;
            c.A2 = 4294966796u;
            c.A3 = 0u;
            c.V0 = 0x80110000u;
            c.V1 = m.ReadU32(c.V0 + 19672u);
            c.T0 = (uint)m.ReadU16(c.S3 + 8u);
            c.V0 = 1024u;
            m.WriteU16(c.S1 + 1290u, (ushort)(c.V0 & 0xFFFFu));
            c.V0 = 255u;
            c.V1 = (uint)((int)c.V1 >> 3);
            c.T0 = c.T0 + c.V1;
            m.WriteU16(c.S1 + 1492u, (ushort)(c.T0 & 0xFFFFu));
        }
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        c.RA = 0x80112008u;
        func_8005D6FC(c, m);
        // Halfword 1494 takes the halfword at 0x80114CEE minus 80, and 1496 takes the one at
        // 0x80114CF0.
        c.V1 = 0x80110000u;
        c.V1 = c.V1 + 19684u;
        c.V0 = (uint)m.ReadU16(c.V1 + 10u);
        c.V0 = c.V0 - 80u;
        m.WriteU16(c.S1 + 1494u, (ushort)(c.V0 & 0xFFFFu));
        c.V1 = (uint)m.ReadU16(c.V1 + 12u);
        c.V0 = (uint)m.ReadU16(c.S1 + 1518u);
        // Offsets 1234, 1290 and 1346 are cleared only after both calls have seen their values.
        m.WriteU16(c.S1 + 1234u, (ushort)0);
        m.WriteU16(c.S1 + 1290u, (ushort)0);
        m.WriteU16(c.S1 + 1346u, (ushort)0);
        // A counter of 31 or more calls func_8005D6FC again with all-zero arguments, then
        // func_800573E8 with the slot number from 1520, then resets the counter to 0. A counter of
        // 30 skips all of this.
        c.V0 = (uint)(c.V0 < 31u ? 1 : 0);
        m.WriteU16(c.S1 + 1496u, (ushort)(c.V1 & 0xFFFFu));
        if (c.V0 == 0u)
        {
            c.A0 = c.S2;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            c.RA = 0x80112060u;
            func_8005D6FC(c, m);
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 1520u);
            c.RA = 0x8011206Cu;
            func_800573E8(c, m);
            m.WriteU16(c.S1 + 1518u, (ushort)0);
        }
        // The epilogue reloads exactly the registers saved at entry.
        c.RA = m.ReadU32(c.SP + 48u);
        c.S3 = m.ReadU32(c.SP + 44u);
        c.S2 = m.ReadU32(c.SP + 40u);
        c.S1 = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// This method takes a record index in A0 and claims a slot from func_80057280. It zeroes the
    /// slot, runs the routine at 0x80111418 with the slot number, links the slot to the record and
    /// makes five func_80113B24 calls. It returns the slot number sign-extended in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011208C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8011208Cu);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 36u, c.S5);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x801120B4u;
        func_80057280(c, m);
        // S3 keeps the raw result, and S0 is its low 16 bits sign-extended. The shifts build
        // 1580·s (3, 99, 396, 395, then 1580 times); for example, slot 2 gives 0x800B3288 + 3160.
        c.S3 = c.V0;
        c.S0 = c.S3 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        c.V0 = c.S0 << 1;
        c.V0 = c.V0 + c.S0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 12936u;
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0u;
        // Every byte of the slot is zeroed, so any field not written below starts at 0.
        c.A2 = 0u + 1580u;
        c.RA = 0x801120F8u;
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 0x80112100u;
        // The dispatcher runs the code at 0x80111418 with A0 set to the slot number.
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80111418u);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S4 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)m.ReadU16(c.V0 + 16u);
        c.V0 = c.V0 & 4095u;
        c.V0 = c.V0 - 2048u;
        c.A0 = c.S1;
        if ((int)c.V0 <= 0)
        {
            c.A1 = 0u;
            c.A2 = 0u + 2048u;
        }
        else
        {
            c.A1 = 0u;
            c.A2 = c.A1;
        }
        c.A3 = c.A1;
        c.RA = 0x80112160u;
        func_800584E4(c, m);
        // The loop keeps the upper half of the global at 0x800AB1A8 in S2, the base 0x800AF2E8 of
        // 64-byte entries in S0, and the value 0x80113E6C in S5.
        c.S1 = 0u;
        c.S2 = 0x800B0000u;
        c.V0 = 0x800B0000u;
        c.S0 = c.V0 - 3352u;
        c.V0 = 0x80110000u;
        c.S5 = c.V0 + 15980u;
        c.A1 = 0x800B0000u;
        c.A1 = c.A1 + 12936u;
        // The slot address is rebuilt from S3 because the calls above overwrote A0.
        c.V1 = c.S3 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.A0 = c.V1 << 1;
        c.A0 = c.A0 + c.V1;
        c.V0 = c.A0 << 5;
        c.A0 = c.A0 + c.V0;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 + c.A1;
        c.A1 = 0x800B0000u;
        c.A1 = c.A1 - 11472u;
        c.V0 = c.S4 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        // The record index goes to 1522 and the slot number to 1520, which are the fields
        // ptr_80111CC0 reads. Byte 1569 is set to 1, and 1532 copies the record's halfword at +52.
        m.WriteU16(c.A0 + 1522u, (ushort)(c.S4 & 0xFFFFu));
        m.WriteU16(c.A0 + 1520u, (ushort)(c.S3 & 0xFFFFu));
        c.V1 = (uint)m.ReadU16(c.V0 + 52u);
        c.V0 = 0u + 1u;
        m.WriteU8(c.A0 + 1569u, (byte)(c.V0 & 0xFFu));
        m.WriteU16(c.A0 + 1532u, (ushort)(c.V1 & 0xFFFFu));
        c.A0 = c.S4;
        // S1 counts 0–4, so the body runs five times, each time calling func_80113B24(S4, 40,
        // −80).
        while (true)
        {
            c.A1 = 40u;
            c.A2 = 4294967216u;
            c.RA = 0x801121FCu;
            func_80113B24(c, m);
            // The word at 0x800AB1A8 selects a 64-byte entry at 0x800AF2E8. A value of −1 skips
            // the entry.
            c.V1 = m.ReadU32(c.S2 - 20056u);
            c.V0 = 0u + 4294967295u;
            if (c.V1 == c.V0)
            {
                c.V0 = c.V1 << 6;
            }
            else
            {
                c.V0 = c.V1 << 6;
                c.V0 = c.V0 + c.S0;
                m.WriteU32(c.V0 + 56u, c.S5);
                c.RA = 0x80112218u;
                // Each func_8003246C result is masked and offset. Offsets +20 and +22 get
                // 2000–6095 and +34 gets 1000–3047; for example, 5000 becomes 904 + 2000 = 2904.
                func_8003246C(c, m);
                c.V0 = c.V0 & 4095u;
                // The entry index is read from memory again after each call before the entry
                // address is formed.
                c.V1 = m.ReadU32(c.S2 - 20056u);
                c.V0 = c.V0 + 2000u;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.S0;
                m.WriteU16(c.V1 + 20u, (ushort)(c.V0 & 0xFFFFu));
                c.RA = 0x80112234u;
                func_8003246C(c, m);
                c.V0 = c.V0 & 4095u;
                c.V1 = m.ReadU32(c.S2 - 20056u);
                c.V0 = c.V0 + 2000u;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.S0;
                m.WriteU16(c.V1 + 22u, (ushort)(c.V0 & 0xFFFFu));
                c.RA = 0x80112250u;
                func_8003246C(c, m);
                c.V0 = c.V0 & 2047u;
                c.V1 = m.ReadU32(c.S2 - 20056u);
                c.V0 = c.V0 + 1000u;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.S0;
                m.WriteU16(c.V1 + 34u, (ushort)(c.V0 & 0xFFFFu));
            }
            c.S1 = c.S1 + 1u;
            c.V0 = (uint)((int)c.S1 < 5 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A0 = c.S4;
        }
        c.A0 = c.S4;
        // V0 returns the slot number sign-extended from 16 bits, so 0x00010003 returns 3.
        c.V0 = c.S3 << 16;
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.V0 = (uint)((int)c.V0 >> 16);
        c.SP = c.SP + 48u;
    }

    /// <summary>
    /// This method initialises slot A0 by setting byte 1516 to 1, the counter at 1518 to 0 and the
    /// word at 1528 to 0x801126A8. It then calls a fixed series of func_80058xxx/func_80059xxx
    /// routines with the slot address in A0, two of them once per count entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801122A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801122A4u);
        c.SP = c.SP - 40u;
        // This uses the same 1580·s address calculation as func_8011208C.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 12936u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.V0 + c.V1;
        c.A0 = c.S2;
        c.A1 = 0u + 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        m.WriteU8(c.S2 + 1516u, (byte)(c.V0 & 0xFFu));
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 9896u;
        // A zero counter is the case in which ptr_80111CC0 calls func_800566F8.
        m.WriteU16(c.S2 + 1518u, (ushort)(0 & 0xFFFFu));
        m.WriteU32(c.S2 + 1528u, c.V0);
        c.RA = 0x80112304u;
        func_80058418(c, m);
        c.A0 = c.S2;
        c.A1 = 1u;
        c.RA = 0x80112310u;
        func_80058478(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112324u;
        func_800584D4(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112338u;
        func_800584E4(c, m);
        c.A0 = c.S2;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011234Cu;
        func_800584F4(c, m);
        c.A0 = c.S2;
        c.V0 = 0x800E0000u;
        // The word at 0x800DD9C0 is scaled by 44 (3v, 12v, 11v, 44v) and added to 0x800B2BA8 to
        // form A2. For example, a value of 2 gives 0x800B2BA8 + 88.
        c.V0 = m.ReadU32(c.V0 - 9792u);
        c.A1 = 0u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 11176u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x80112380u;
        func_80058504(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112394u;
        func_8005857C(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801123A8u;
        func_800586D8(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801123BCu;
        func_80058834(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801123D0u;
        func_80058990(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801123E4u;
        func_80058AEC(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Zero is passed as the fifth and sixth arguments here, and the next call gets 1024 and 0.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80112400u;
        func_80058C48(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.V0 = 1024u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x80112420u;
        func_80058DEC(c, m);
        // Halfword 0 of the slot is a signed count, and zero or negative skips the loop. The count
        // is fetched again on each pass.
        c.V0 = (uint)(short)m.ReadU16(c.S2);
        c.S0 = 0u;
        if ((int)c.V0 > 0)
        {
            // S1 holds a value in its upper 16 bits that starts at 3000 and rises by 300. A3 and
            // the fifth and sixth arguments get 3000, 3300, 3600 and so on, and A2 gets the loop
            // index.
            c.S1 = 0x0BB80000u;
            do
            {
                c.A0 = c.S2;
                c.A1 = 0u;
                c.A2 = c.S0 & 65535u;
                c.A3 = (uint)((int)c.S1 >> 16);
                m.WriteU32(c.SP + 16u, c.A3);
                m.WriteU32(c.SP + 20u, c.A3);
                c.RA = 0x80112450u;
                func_80058F90(c, m);
                c.V0 = 0x012C0000u;
                c.S1 = c.S1 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.S2);
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
            } while (c.V0 != 0u);
        }
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 0x80112480u;
        func_80059134(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S2);
        c.S0 = 0u;
        if ((int)c.V0 > 0)
        {
            // S1 starts at −1 and drops by 31 each pass, so the low byte gives 255, 224, 193, and
            // so on. After eight steps the byte is 7, and then it wraps to 232.
            c.S1 = uint.MaxValue;
            do
            {
                c.A0 = c.S2;
                c.A1 = 0u;
                c.A2 = c.S0 & 65535u;
                c.A3 = c.S1 & 255u;
                m.WriteU32(c.SP + 16u, c.A3);
                m.WriteU32(c.SP + 20u, c.A3);
                c.RA = 0x801124B0u;
                func_80059290(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S2);
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                c.S1 = c.S1 - 31u;
            } while (c.V0 != 0u);
        }
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 1u;
        c.RA = 0x801124D8u;
        func_80059434(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801124ECu;
        func_80059590(c, m);
        c.A0 = c.S2;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112500u;
        func_800596EC(c, m);
        // The epilogue reloads RA and S0–S2 from the offsets used at entry.
        c.RA = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
    }
}
