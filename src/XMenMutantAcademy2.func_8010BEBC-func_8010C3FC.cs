/*
 * Sets up and updates fixed-size 1580-byte records held in an array based at 0x800B0000+12936.
 * func_8010C3FC gets a slot number from func_80057280 and zeroes that slot's record. It then has
 * func_8010BEBC fill default fields and two parameter groups. Next it applies values from a
 * 1620-byte table entry chosen by its first argument, and stores the entry index, the slot result
 * and its second argument in the record. ptr_8010C244 takes a record pointer and updates byte
 * fields from the halfword counter at +1518, re-reads three halfwords for the same table entry,
 * and calls func_800573E8 once the counter reaches the limit at +1572. func_8010BEBC stores the
 * address of ptr_8010C244 in each record at +1528.
 */
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Fills default fields of the record for slot A0, then configures two groups through a
        /// fixed chain of func_8005xxxx setters: first with A1 = 0, then with A1 = 1. Every setter
        /// is passed the record pointer in A0. RA and S0–S4 are spilled to a 48-byte frame and
        /// restored at the end, and V0 is left as the last callee set it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010BEBC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010BEBCu);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 24u, c.S0);
            // The shifts and adds give S0 = 1580 * A0: 3A0, plus 96A0 gives 99A0, times 4 is
            // 396A0, minus A0 is 395A0, times 4 is 1580A0. Slot 2 lands 3160 bytes past the array
            // base, matching the 1580 bytes cleared per record in func_8010C3FC.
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
            // S0 is callee-saved, so it keeps the record pointer across every call below and is
            // copied back into A0 before each one.
            c.A0 = c.S0;
            c.A1 = 1u;
            c.V0 = c.A1;
            // RA and S1–S4 are saved here, before the first call can change them; S0 was already
            // stored above.
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 40u, c.S4);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU8(c.S0 + 1516u, (byte)(c.V0));
            // 0x80110000 - 15804 equals 0x8010C244, the address of ptr_8010C244, stored as a word
            // at record offset 1528. The byte at +1516 is set to 1 and the counter at +1518 to 0.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 15804u;
            m.WriteU16(c.S0 + 1518u, (ushort)(0u));
            m.WriteU32(c.S0 + 1528u, c.V0);
            c.RA = 0x8010BF24u;
            func_80058418(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.RA = 0x8010BF30u;
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010BF44u;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010BF58u;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010BF6Cu;
            func_800584F4(c, m);
            c.A0 = c.S0;
            c.S3 = 0x800E0000u;
            c.S3 = c.S3 - 9848u;
            c.A1 = 0u;
            c.S2 = 0x800B0000u;
            // The group-0 setter gets a pointer into a table of 44-byte entries at
            // 0x800B0000+11176, indexed by the word at S3+192. The arithmetic computes 11 * V0,
            // then times 4 is 44 * V0, so index 3 gives offset 132.
            c.V0 = m.ReadU32(c.S3 + 192u);
            c.S2 = c.S2 + 11176u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S2;
            c.RA = 0x8010BFA4u;
            func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010BFB8u;
            func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010BFCCu;
            func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010BFE0u;
            func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010BFF4u;
            func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010C008u;
            func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Under the MIPS o32 convention SP+16 and SP+20 carry the fifth and sixth arguments;
            // they are rewritten before each call that takes them.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x8010C024u;
            func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // S4 = 1024 and S1 = 4096 sit in callee-saved registers, so the group-1 calls below
            // can pass the same stack arguments again without recomputing them.
            c.S4 = 1024u;
            m.WriteU32(c.SP + 16u, c.S4);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x8010C044u;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 4096u;
            c.S1 = c.A3;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 0x8010C064u;
            func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 2u;
            c.RA = 0x8010C078u;
            func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 128u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x8010C098u;
            func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 1u;
            c.RA = 0x8010C0ACu;
            func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010C0C0u;
            func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010C0D4u;
            func_800596EC(c, m);
            c.A0 = c.S0;
            // Group 1 repeats the same call sequence with A1 = 1, using the 44-byte entry indexed
            // by the word at S3+196. Shifting by A1, which is 1 here, is the same as the shift by
            // 1 used in group 0. Apart from the table index, the only different argument is 60
            // instead of 128 for func_80059290.
            c.V0 = m.ReadU32(c.S3 + 196u);
            c.A1 = 1u;
            c.A2 = c.V0 << (int)c.A1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S2;
            c.RA = 0x8010C0FCu;
            func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8010C110u;
            func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8010C124u;
            func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8010C138u;
            func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8010C14Cu;
            func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8010C160u;
            func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x8010C17Cu;
            func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, c.S4);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 0x8010C198u;
            func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 4096u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 0x8010C1B4u;
            func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 2u;
            c.RA = 0x8010C1C8u;
            func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 60u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x8010C1E8u;
            func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A1;
            c.RA = 0x8010C1FCu;
            func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8010C210u;
            func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8010C224u;
            func_800596EC(c, m);
            // Restores RA and S0–S4 from the frame and pops the 48 bytes.
            c.RA = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 48u;
            return;
        }

        /// <summary>
        /// Takes a record pointer in A0. S1 is the sign-extended table-entry index at +1522 and S2
        /// the limit word at +1572, both stored by func_8010C3FC. It always writes 0xFFFF to the
        /// record's first halfword and 1 to the byte at +1517, and fills +1217, +1273 and +1222
        /// from the counter at +1518. It then copies three halfwords obtained through func_8007FB10
        /// into +1492, +1494 and +1496.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010C244(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010C244u);
            c.SP = c.SP - 104u;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 100u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            c.S1 = unchecked((uint)(short)m.ReadU16(c.S0 + 1522u));
            c.V0 = (uint)(m.ReadU16(c.S0 + 1518u));
            c.S2 = m.ReadU32(c.S0 + 1572u);
            // func_800566F8 is called with the record and A1 = 0 only when the counter at +1518 is
            // zero. Both paths end with V0 = 0xFFFFFFFF, whose low halfword goes to offset 0.
            if (c.V0 != 0)
            {
                c.V0 = 0xFFFFFFFFu;
            }
            else
            {
                c.V0 = 0xFFFFFFFFu;
                c.A1 = 0u;
                c.RA = 0x8010C278u;
                func_800566F8(c, m);
                c.V0 = 0xFFFFFFFFu;
            }
            m.WriteU16(c.S0, (ushort)(c.V0));
            c.V0 = 1u;
            m.WriteU8(c.S0 + 1517u, (byte)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.S0 + 1518u));
            c.V1 = c.V0;
            // The counter is re-read after the optional call. +1222 receives its low two bits in
            // both branches, so a counter of 14 stores 2.
            c.V0 = c.V0 & 3;
            c.V1 = (c.V1 < 19 ? 1u : 0u);
            // Counters of 19 and above are stored as 4 + (counter mod 15). Below 19, the counter's
            // low byte is stored as it is at both +1217 and +1273.
            if (c.V1 == 0)
            {
                m.WriteU8(c.S0 + 1222u, (byte)(c.V0));
                c.A0 = (uint)(m.ReadU16(c.S0 + 1518u));
                // Multiplying by 0x88888889 and shifting HI right by 3 gives floor(counter / 15)
                // for any 16-bit counter. For counter 40: 40 / 15 = 2, 2 * 16 - 2 = 30, 40 - 30 =
                // 10, plus 4 gives 14. Counter 19 gives 4 + 4 = 8.
                c.V0 = 0x88880000u;
                c.V0 = c.V0 | 0x8889;
                {
                    ulong a = (ulong)c.A0 * (ulong)c.V0;
                    c.LO = (uint)a;
                    c.HI = (uint)(a >> 32);
                }
                c.V1 = c.HI;
                // A1 holds the counter as it was before A0 changes, so the second multiply
                // produces the same quotient. +1273 therefore receives the same value as +1217.
                c.A1 = c.A0;
                {
                    ulong a = (ulong)c.A1 * (ulong)c.V0;
                    c.LO = (uint)a;
                    c.HI = (uint)(a >> 32);
                }
                c.V1 = c.V1 >> 3;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 + 4u;
                m.WriteU8(c.S0 + 1217u, (byte)(c.A0));
                c.A2 = c.HI;
                c.V1 = c.A2 >> 3;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.A1 = c.A1 - c.V0;
                c.A1 = c.A1 + 4u;
                m.WriteU8(c.S0 + 1273u, (byte)(c.A1));
            }
            else
            {
                m.WriteU8(c.S0 + 1222u, (byte)(c.V0));
                c.V0 = (uint)(m.ReadU8(c.S0 + 1518u));
                c.V1 = c.V0;
                m.WriteU8(c.S0 + 1217u, (byte)(c.V0));
                m.WriteU8(c.S0 + 1273u, (byte)(c.V1));
            }
            // A1 is the base 0x800B0000 - 11472 of a table with 1620-byte entries. With n = S1 +
            // 1, V0 grows through 7n, 27n, 405n and 1620n. Entry index 0 thus sits 1620 bytes past
            // the base.
            c.V0 = 0x800B0000u;
            c.A1 = c.V0 - 11472u;
            c.V0 = c.S1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = (uint)(m.ReadU8(c.V0 + 6u));
            // A nonzero byte at entry offset 6 selects column 10 instead of 13 in the word table
            // read below.
            if (c.V0 == 0)
            {
                c.V1 = 13u;
            }
            else
            {
                c.V1 = 13u;
                c.V1 = 10u;
            }
            // A0 recomputes the same entry address as 1620 * S1 + base + 1620.
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620u;
            c.A0 = c.A0 + c.V0;
            // A1 points at a stack buffer at SP+24. A2 is loaded from 0x800D0000+25072 + 80 * S1 +
            // 4 * column, so index 1 with column 10 reads offset 120.
            c.A1 = c.SP + 24u;
            c.A2 = 0x800D0000u;
            c.A2 = c.A2 + 25072u;
            c.V1 = c.V1 << 2;
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 0x8010C3ACu;
            func_8007FB10(c, m);
            // func_8007FB10 leaves halfwords at buffer offsets 8, 10 and 12, which are copied to
            // +1492, +1494 and +1496.
            c.V0 = (uint)(m.ReadU16(c.SP + 32u));
            m.WriteU16(c.S0 + 1492u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.SP + 34u));
            m.WriteU16(c.S0 + 1494u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.S0 + 1518u));
            c.V1 = (uint)(m.ReadU16(c.SP + 36u));
            // The counter is compared signed against the limit at +1572. Once counter >= limit,
            // func_800573E8 is also called with the sign-extended halfword at +1520, which
            // func_8010C3FC took from func_80057280's result.
            c.V0 = ((int)c.V0 < (int)c.S2 ? 1u : 0u);
            if (c.V0 != 0)
            {
                m.WriteU16(c.S0 + 1496u, (ushort)(c.V1));
            }
            else
            {
                m.WriteU16(c.S0 + 1496u, (ushort)(c.V1));
                c.A0 = (uint)unchecked((short)m.ReadU16(c.S0 + 1520u));
                c.RA = 0x8010C3E4u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 104u;
            return;
        }

        /// <summary>
        /// Initialises one record. A0 is the table-entry index, and A1 a word kept at +1572 that
        /// ptr_8010C244 compares against its counter. The record slot comes from func_80057280: its
        /// low 16 bits, sign-extended, select the record and are returned in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010C3FC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010C3FCu);
            c.SP = c.SP - 120u;
            m.WriteU32(c.SP + 96u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 108u, c.S5);
            c.S5 = c.A1;
            m.WriteU32(c.SP + 112u, c.RA);
            m.WriteU32(c.SP + 104u, c.S4);
            m.WriteU32(c.SP + 100u, c.S3);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            c.RA = 0x8010C428u;
            func_80057280(c, m);
            c.S4 = c.V0;
            // Shifting left then arithmetic-right by 16 sign-extends the low halfword, so a result
            // of 0x00010003 gives slot 3.
            c.V0 = c.S4 << 16;
            c.S3 = (uint)((int)c.V0 >> 16);
            c.V0 = c.S3 << 1;
            c.V0 = c.V0 + c.S3;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 12936u;
            c.S0 = c.V0 + c.V1;
            // All 1580 bytes of the record are zeroed before func_8010BEBC writes its defaults, so
            // fields that no later step writes stay zero.
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = 1580u;
            c.RA = 0x8010C46Cu;
            memset(c, m);
            c.A0 = c.S3;
            c.RA = 0x8010C474u;
            func_8010BEBC(c, m);
            // Same table lookup as in ptr_8010C244. S1 keeps the entry address 1620 * (A0 + 1) +
            // base for the reads at offsets 6, 16 and 52.
            c.V0 = 0x800B0000u;
            c.A1 = c.V0 - 11472u;
            c.V1 = c.S2 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S1 = c.V1 + c.A1;
            c.V0 = (uint)(m.ReadU8(c.S1 + 6u));
            if (c.V0 == 0)
            {
                c.V1 = 13u;
            }
            else
            {
                c.V1 = 13u;
                c.V1 = 10u;
            }
            c.V0 = c.S2 << 3;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620u;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 24u;
            c.A2 = 0x800D0000u;
            c.A2 = c.A2 + 25072u;
            c.V1 = c.V1 << 2;
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 0x8010C510u;
            func_8007FB10(c, m);
            // The three halfwords from the buffer are sign-extended and passed with the record to
            // func_800584D4, the same setter func_8010BEBC called with zeros.
            c.A1 = unchecked((uint)(short)(m.ReadU16(c.SP + 32u)));
            c.A2 = unchecked((uint)(short)(m.ReadU16(c.SP + 34u)));
            c.A3 = unchecked((uint)(short)(m.ReadU16(c.SP + 36u)));
            c.A0 = c.S0;
            c.RA = 0x8010C524u;
            func_800584D4(c, m);
            // The halfword at entry offset 16 is masked to 12 bits. Values below 2048 make V0
            // negative and trigger func_800584E4(record, 0, 2048, 0). For 0x0300, 768 - 2048 is
            // negative and the call happens; 0x0900 skips it.
            c.V0 = (uint)(m.ReadU16(c.S1 + 16u));
            c.V0 = c.V0 & 4095;
            c.V0 = c.V0 - 2048u;
            if ((int)c.V0 >= 0)
            {
                c.A0 = c.S0;
            }
            else
            {
                c.A0 = c.S0;
                c.A1 = 0u;
                c.A2 = 2048u;
                c.A3 = c.A1;
                c.RA = 0x8010C54Cu;
                func_800584E4(c, m);
            }
            // Stored after all setup calls: +1522 gets the entry index, +1520 the raw
            // func_80057280 result, +1572 the A1 limit, and +1532 the halfword at entry offset 52.
            // V0 returns the sign-extended slot number.
            m.WriteU16(c.S0 + 1522u, (ushort)(c.S2));
            m.WriteU16(c.S0 + 1520u, (ushort)(c.S4));
            c.V1 = (uint)(m.ReadU16(c.S1 + 52u));
            c.V0 = c.S3;
            m.WriteU32(c.S0 + 1572u, c.S5);
            m.WriteU16(c.S0 + 1532u, (ushort)(c.V1));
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
    }
}
