/*
 * Processes the entry whose index arrives in A0, in a table of 1620-byte records starting at
 * 0x800AD984, with S6 pointing at that entry. Three gate checks come first, on a global word and
 * byte and on the entry's own fields. If they pass, the other indices are listed in a stack array,
 * each is given a score from func_8001DD34 plus half the absolute result of func_80036ABC applied
 * to a ratan2 angle, and the list is sorted by ascending score. The list is then walked in that
 * order, and each index is filtered against fields of both records. For each index that passes, 20
 * numbered slots are tried: pairs of func_8001B73C queries pick one of three call sequences, and
 * func_8001C7C8 follows whenever func_8001BFA8 returns zero. Unless an early exit fires, a
 * countdown at offset 1330 clears the mask at offset 1014 when it reaches zero.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>function at 0x8001CA2C</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001CA2C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001CA2Cu);
            // Reserves an 88-byte frame. Offsets 16 to 28 hold a four-word index list, 32 to 44
            // hold four scores addressed by index, and 48 to 84 keep the saved registers that are
            // restored at the end.
            c.SP -= 88u;
            m.WriteU32(c.SP + 64u, c.S4);
            // S4 keeps the incoming index for the whole routine and is passed as the first
            // argument to almost every callee below.
            c.S4 = c.A0;
            c.V0 = c.S4 << 3;
            c.V0 = c.V0 - c.S4;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S4;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x800B0000u;
            c.A1 = 0x800B0000u;
            // This global word at 0x800AAD08 is read again deep inside the slot loop. Here a
            // nonzero value switches on the extra byte test.
            c.A1 = m.ReadU32(c.A1 - 0x52F8u);
            c.V0 = c.V0 - 0x267Cu;
            m.WriteU32(c.SP + 72u, c.S6);
            c.S6 = c.V1 + c.V0;
            m.WriteU32(c.SP + 84u, c.RA);
            m.WriteU32(c.SP + 80u, c.FP);
            m.WriteU32(c.SP + 76u, c.S7);
            m.WriteU32(c.SP + 68u, c.S5);
            m.WriteU32(c.SP + 60u, c.S3);
            m.WriteU32(c.SP + 56u, c.S2);
            m.WriteU32(c.SP + 52u, c.S1);
            m.WriteU32(c.SP + 48u, c.S0);
            if (c.A1 != 0u)
            {
                c.V0 = 0x800B0000u;
                c.V0 = (uint)m.ReadU8(c.V0 - 0x5100u);
            }
            bool active = c.A1 == 0u || c.V0 == 0u;
            if (active)
            {
                c.A0 = 0x800D0000u;
                c.V1 = (uint)(short)m.ReadU16(c.S6 + 0u);
                c.A0 = c.A0 + 0x6B48u;
                c.V1 = c.V1 - 1u;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V1 = m.ReadU32(c.S6 + 52u);
                c.V0 = m.ReadU32(c.V0 + 164u);
                // When the global word is zero, the entry's word at offset 52 must differ from the
                // table entry's word at offset 164. When the word is nonzero, this test is
                // skipped.
                active = c.V1 != c.V0 || c.A1 != 0u;
            }
            if (active)
            {
                // A signed value of -1 at offset 1030 stops the routine. The same halfword later
                // indexes two word tables.
                c.V1 = (uint)(short)m.ReadU16(c.S6 + 1030u);
                c.V0 = 0xFFFFFFFFu;
                active = c.V1 != c.V0;
            }
            // Only when all three checks pass does the body run; otherwise the routine just
            // restores registers and returns.
            if (active)
            {
                // The halfword at offset 1360 is cleared before func_8001C0B4 receives the index.
                m.WriteU16(c.S6 + 1360u, (ushort)0);
                c.A0 = c.S4;
                c.RA = 0x8001CB04u; func_8001C0B4(c, m);
                // Writes 3, 2, 1 and 0 into SP+28 down to SP+16. The loop stops after the counter
                // goes negative, once 0 has been stored at SP+16.
                c.S7 = 3u;
                c.V0 = c.SP + 28u;
                while (true)
                {
                    m.WriteU32(c.V0 + 0u, c.S7);
                    c.S7 = c.S7 - 1u;
                    if ((int)c.S7 < 0) break;
                    c.V0 = c.V0 - 4u;
                }
                c.V0 = c.V0 - 4u;
                // Any slot holding the incoming index is swapped with the last slot, leaving the
                // other three indices in SP+16 to SP+24. For example, index 1 turns [0,1,2,3] into
                // [0,3,2,1]. An index outside 0 to 3 leaves the list unchanged.
                c.S7 = 0u;
                c.V1 = c.SP + 16u;
                while (true)
                {
                    c.V0 = m.ReadU32(c.V1 + 0u);
                    if (c.V0 == c.S4)
                    {
                        c.V0 = m.ReadU32(c.SP + 28u);
                        m.WriteU32(c.V1 + 0u, c.V0);
                        m.WriteU32(c.SP + 28u, c.S4);
                    }
                    c.S7 = c.S7 + 1u;
                    c.V0 = (uint)((int)c.S7 < 4 ? 1 : 0);
                    if (c.V0 == 0u) break;
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
                c.S7 = 0u;
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 0x4850u;
                c.FP = c.V0;
                c.V0 = c.S4 << 4;
                c.V0 = c.V0 - c.S4;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.FP;
                c.S5 = m.ReadU32(c.V0 + 0u);
                c.S3 = m.ReadU32(c.V0 + 8u);
                // Three passes over the first three slots. Each score is stored at SP+32 +
                // 4*index, so the score array is addressed by index rather than by slot.
                while (true)
                {
                    c.A0 = c.S5;
                    c.V0 = c.S7 << 2;
                    c.V0 = c.SP + c.V0;
                    // S1 is the other index for this pass, and A2 and A3 become words 0 and 8 of
                    // its 240-byte entry.
                    c.S1 = m.ReadU32(c.V0 + 16u);
                    c.A1 = c.S3;
                    c.V0 = c.S1 << 4;
                    c.V0 = c.V0 - c.S1;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.FP;
                    c.A2 = m.ReadU32(c.V0 + 0u);
                    c.A3 = m.ReadU32(c.V0 + 8u);
                    // S7 is advanced before the calls, so the code that follows sees pass number
                    // plus one.
                    c.V0 = c.S7 + 1u;
                    c.S7 = c.V0;
                    // func_8001DD34 gets the incoming entry's two words in A0 and A1 and the other
                    // entry's two words in A2 and A3. Its result is the base score stored at SP+32
                    // + 4*S1.
                    c.RA = 0x8001CBB4u; func_8001DD34(c, m);
                    c.S1 = c.S1 << 2;
                    c.S2 = c.SP + 32u;
                    c.S1 = c.S2 + c.S1;
                    m.WriteU32(c.S1 + 0u, c.V0);
                    // Multiplies the advanced S7 by 1620 and adds 0x800AD330, which is exactly one
                    // stride (0x654) below the S6 table. S0 is therefore the record whose index
                    // equals the pass number 0 to 2; for pass 0, S7 is 1, giving 0x800AD984.
                    c.V0 = c.S7 << 3;
                    c.V0 = c.V0 - c.S7;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S7;
                    c.S0 = c.V0 << 4;
                    c.S0 = c.S0 - c.V0;
                    c.S0 = c.S0 << 2;
                    c.T0 = 0x800B0000u;
                    c.T0 = c.T0 - 0x2CD0u;
                    c.S0 = c.S0 + c.T0;
                    // ratan2 receives two differences: the record's halfword at offset 12 minus
                    // S3, and S5 minus the record's halfword at offset 8.
                    c.A0 = (uint)(short)m.ReadU16(c.S0 + 12u);
                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 8u);
                    c.A0 = c.A0 - c.S3;
                    c.A1 = c.S5 - c.A1;
                    c.RA = 0x8001CC00u; ratan2(c, m);
                    c.A0 = (uint)(short)m.ReadU16(c.S0 + 16u);
                    // 1024 is added to the angle, which is passed to func_80036ABC together with
                    // the record's signed halfword at offset 16.
                    c.A1 = c.V0 + 1024u;
                    c.RA = 0x8001CC0Cu; func_80036ABC(c, m);
                    // The result is made non-negative and then halved with an arithmetic shift
                    // before it is added to the score, so -300 adds 150.
                    if ((int)c.V0 < 0)
                    {
                        c.V0 = 0u - c.V0;
                    }
                    c.V1 = m.ReadU32(c.S1 + 0u);
                    c.V0 = (uint)((int)c.V0 >> 1);
                    c.V1 = c.V1 + c.V0;
                    c.V0 = (uint)((int)c.S7 < 3 ? 1 : 0);
                    if (c.V0 == 0u) break;
                    m.WriteU32(c.S1 + 0u, c.V1);
                }
                m.WriteU32(c.S1 + 0u, c.V1);
                // Sorts the three slots by their scores using signed comparisons. Each pass
                // compares slots 0/1 and then 1/2, swapping when the later score is strictly
                // lower, which gives ascending order with ties left as they were.
                c.S1 = c.S2;
                c.A3 = 1u;
                while (true)
                {
                    // Example with scores idx0=50, idx3=30, idx2=10 and list [0,3,2]. Pass one
                    // swaps twice to give [3,2,0]. Pass two swaps 3 and 2 to give [2,3,0]. Pass
                    // three makes no swap, so the loop stops.
                    c.A2 = m.ReadU32(c.SP + 16u);
                    c.A1 = m.ReadU32(c.SP + 20u);
                    c.V1 = c.A2 << 2;
                    c.V1 = c.S1 + c.V1;
                    c.V0 = c.A1 << 2;
                    c.V0 = c.S1 + c.V0;
                    c.V1 = m.ReadU32(c.V1 + 0u);
                    c.V0 = m.ReadU32(c.V0 + 0u);
                    c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                    // A0 records whether this pass swapped anything. A3 stays 1 so the test at the
                    // bottom can compare against it.
                    c.A0 = 0u;
                    if (c.V0 != 0u)
                    {
                        c.A0 = 1u;
                        m.WriteU32(c.SP + 16u, c.A1);
                        m.WriteU32(c.SP + 20u, c.A2);
                    }
                    c.A2 = m.ReadU32(c.SP + 20u);
                    c.A1 = m.ReadU32(c.SP + 24u);
                    c.V1 = c.A2 << 2;
                    c.V1 = c.S1 + c.V1;
                    c.V0 = c.A1 << 2;
                    c.V0 = c.S1 + c.V0;
                    c.V1 = m.ReadU32(c.V1 + 0u);
                    c.V0 = m.ReadU32(c.V0 + 0u);
                    c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        c.A0 = 1u;
                        m.WriteU32(c.SP + 20u, c.A1);
                        m.WriteU32(c.SP + 24u, c.A2);
                    }
                    // A pass with no swap leaves A0 at 0 and ends the sort.
                    if (c.A0 != c.A3) break;
                    c.T0 = 0x800B0000u;
                }
                // FP is reset to 0x800AD330, one stride below the record table. S5 is set to 27
                // times (index+1), so 60*S5+FP lands on S6 again; for index 0, 60*27=1620 gives
                // 0x800AD984.
                c.T0 = 0x800B0000u;
                c.S7 = 0u;
                c.T0 = c.T0 - 0x267Cu;
                c.FP = c.T0 - 0x654u;
                c.V1 = c.S4 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.S5 = c.V0 - c.V1;
                c.V0 = c.S7 << 2;
                bool leave = false;
                // Visits the sorted slots with the lowest score first. A failed filter skips
                // straight to the next slot.
                while (true)
                {
                    c.V0 = c.SP + c.V0;
                    c.T0 = 0x800B0000u;
                    c.T0 = c.T0 - 0x267Cu;
                    c.S1 = m.ReadU32(c.V0 + 16u);
                    // A0 is the incoming record's state word at offset 52, which several filters
                    // below compare against constants.
                    c.A0 = m.ReadU32(c.S6 + 52u);
                    c.V0 = c.S1 << 3;
                    c.V0 = c.V0 - c.S1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    // Unsigned subtraction puts the state in range only for 0x3DC to 0x3DE,
                    // because smaller values wrap to large numbers and fail the < 3 test.
                    c.V0 = c.A0 - 0x3DCu;
                    c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                    c.A1 = c.V1 + c.T0;
                    // eligible carries every filter result. Once it is false, all later blocks in
                    // this pass are skipped.
                    bool eligible = true;
                    if (c.V0 != 0u)
                    {
                        // In that state range, the other record needs a non-negative halfword at
                        // offset 10, a halfword at offset 1174 other than 1 (V0 is set to 1 just
                        // before the compare), and a zero byte at offset 988.
                        c.V0 = (uint)(short)m.ReadU16(c.A1 + 10u);
                        eligible = (int)c.V0 >= 0;
                        c.V0 = 1u;
                        if (eligible)
                        {
                            c.V1 = (uint)(short)m.ReadU16(c.A1 + 1174u);
                            eligible = c.V1 != c.V0;
                            if (eligible)
                            {
                                c.V0 = (uint)m.ReadU8(c.A1 + 988u);
                                eligible = c.V0 == 0u;
                            }
                        }
                    }
                    if (eligible)
                    {
                        // When the incoming state is 0x3E7 and the other record's state word is
                        // 0x3BB, the slot loop ends at once and no further slots are visited.
                        c.V0 = 0x3E7u;
                        if (c.A0 == c.V0)
                        {
                            // (S1+1)*1620 + FP is the other index's main record again, reached
                            // through the lowered base.
                            c.V0 = c.S1 + 1u;
                            c.V1 = c.V0 << 3;
                            c.V1 = c.V1 - c.V0;
                            c.V1 = c.V1 << 2;
                            c.V1 = c.V1 - c.V0;
                            c.V0 = c.V1 << 4;
                            c.V0 = c.V0 - c.V1;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 + c.FP;
                            c.V1 = m.ReadU32(c.V0 + 52u);
                            c.V0 = 0x3BBu;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = c.S1 + 1u;
                                leave = true;
                                break;
                            }
                        }
                        c.V0 = c.S1 + 1u;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.FP;
                        // The other record's byte at offset 1426 must be zero.
                        c.V0 = (uint)m.ReadU8(c.V0 + 1426u);
                        eligible = c.V0 == 0u;
                    }
                    if (eligible)
                    {
                        // If func_8001A6BC on the incoming record returns nonzero and that
                        // record's byte at offset 1441 is zero, its halfword at offset 1098 must
                        // be nonzero. A zero result or a nonzero byte lets the slot pass.
                        c.A0 = c.S6;
                        c.RA = 0x8001CDC0u; func_8001A6BC(c, m);
                        // S1+1 is prepared before the inner tests so the next block can use it
                        // even when those tests are skipped.
                        c.V1 = c.S1 + 1u;
                        if (c.V0 != 0u)
                        {
                            c.V0 = (uint)m.ReadU8(c.S6 + 1441u);
                            if (c.V0 == 0u)
                            {
                                c.V0 = (uint)(short)m.ReadU16(c.S6 + 1098u);
                                eligible = c.V0 != 0u;
                            }
                        }
                    }
                    if (eligible)
                    {
                        // Same 27x and 1620x construction: V1 becomes the other record, and S2
                        // keeps it later.
                        c.V0 = c.V1 << 3;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = c.V0 << 4;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.FP;
                        c.A0 = (uint)(short)m.ReadU16(c.V1 + 1052u);
                        // The other record's signed halfword at offset 1052 must be neither 11 nor
                        // 7.
                        eligible = c.A0 != 0xBu && c.A0 != 7u;
                    }
                    if (eligible)
                    {
                        // Bit S1 of the incoming record's halfword at offset 1014 must be clear.
                        // The arithmetic shift of the sign-extended value picks that bit for S1
                        // below 16.
                        c.V0 = (uint)(short)m.ReadU16(c.S6 + 1014u);
                        c.V0 = (uint)((int)c.V0 >> ((int)c.S1 & 31));
                        c.V0 = c.V0 & 1u;
                        c.T0 = 0x800C0000u;
                        eligible = c.V0 == 0u;
                    }
                    if (eligible)
                    {
                        // Uses the incoming state word times 4 as an index into the pointer table
                        // at 0x800C62C0. If the pointed object's halfword at offset 38 is nonzero,
                        // it must equal the other record's state word; zero places no requirement.
                        c.V0 = m.ReadU32(c.S6 + 52u);
                        c.T0 = c.T0 + 0x62C0u;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.T0;
                        c.V0 = m.ReadU32(c.V0 + 0u);
                        c.A0 = (uint)(short)m.ReadU16(c.V0 + 38u);
                        // S0 is zeroed here as the slot counter for the inner loop.
                        c.S0 = 0u;
                        if (c.A0 != 0u)
                        {
                            c.V0 = m.ReadU32(c.V1 + 52u);
                            eligible = c.A0 == c.V0;
                        }
                    }
                    if (eligible)
                    {
                        // S2 holds the other record across all the calls in the loop.
                        c.S2 = c.V1;
                        // Tries slot numbers 0 to 19 in turn. Every slot runs through to the
                        // bottom, even after func_8001C7C8 has been called.
                        do
                        {
                            // The bit S1 test at offset 1014 is repeated on every iteration, not
                            // only once before the loop.
                            c.V0 = (uint)(short)m.ReadU16(c.S6 + 1014u);
                            c.V0 = (uint)((int)c.V0 >> ((int)c.S1 & 31));
                            c.V0 = c.V0 & 1u;
                            bool act = c.V0 == 0u;
                            if (act)
                            {
                                // Slot S0 is tried only when bit S0 of the incoming record's word
                                // at offset 160 is set.
                                c.V0 = m.ReadU32(c.S6 + 160u);
                                c.V0 = (uint)((int)c.V0 >> ((int)c.S0 & 31));
                                c.V0 = c.V0 & 1u;
                                act = c.V0 != 0u;
                            }
                            if (act)
                            {
                                // Publishes the halfword at offset 1352 to the global at
                                // 0x800AAF88 before the queries, using 300 when that halfword is
                                // zero.
                                c.V0 = (uint)(short)m.ReadU16(c.S6 + 1352u);
                                if (c.V0 == 0u)
                                {
                                    c.V0 = 0x12Cu;
                                }
                                c.At = 0x800B0000u;
                                m.WriteU32(c.At - 0x5078u, c.V0);
                                // The global at 0x800AAE1C gets the halfword at offset 1350 when
                                // nonzero. Otherwise it gets a word from a table indexed by the
                                // halfword at offset 1030, which was checked earlier not to be -1.
                                c.V0 = (uint)(short)m.ReadU16(c.S6 + 1350u);
                                if (c.V0 == 0u)
                                {
                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                                    c.V0 = 0xCu;
                                    // The other record's halfword at offset 1052 chooses the
                                    // table: 0x8009BBA8 when it is 12, and 0x8009BB04 otherwise.
                                    // An offset-1030 value of 2 reads the word 8 bytes in.
                                    if (c.V1 == c.V0)
                                    {
                                        c.V0 = 0x800A0000u;
                                        c.V1 = (uint)(short)m.ReadU16(c.S6 + 1030u);
                                        c.V0 = c.V0 - 0x4458u;
                                    }
                                    else
                                    {
                                        c.V0 = 0x800A0000u;
                                        c.V1 = (uint)(short)m.ReadU16(c.S6 + 1030u);
                                        c.V0 = c.V0 - 0x44FCu;
                                    }
                                    c.V1 = c.V1 << 2;
                                    c.V1 = c.V1 + c.V0;
                                    c.V0 = m.ReadU32(c.V1 + 0u);
                                }
                                c.At = 0x800B0000u;
                                m.WriteU32(c.At - 0x51E4u, c.V0);
                                c.A0 = c.S4;
                                c.A1 = c.S0;
                                c.A2 = c.S1;
                                // Copies the 16-bit value at offset 52 to offset 1396 before the
                                // queries.
                                c.V0 = (uint)m.ReadU16(c.S6 + 52u);
                                c.A3 = 0u;
                                m.WriteU16(c.S6 + 1396u, (ushort)c.V0);
                                // func_8001B73C is asked twice with the same index, slot and other
                                // index, using codes 0 and 14. The first result goes into S3 and
                                // the second into A0, and together they choose the branch below.
                                c.RA = 0x8001CF28u; func_8001B73C(c, m);
                                c.A0 = c.S4;
                                c.A1 = c.S0;
                                c.A2 = c.S1;
                                c.A3 = 0xEu;
                                c.S3 = c.V0;
                                c.RA = 0x8001CF40u; func_8001B73C(c, m);
                                c.T0 = 0x800C0000u;
                                // A further gate applies when bit 0 of halfword 36 in the other
                                // state's pointer entry is set and the incoming state's entry has
                                // a nonzero byte at offset 9. Then the global word at 0x800AAD08
                                // must be nonzero and the index must equal the word at 0x800AAD30;
                                // in every other case act stays true.
                                c.V1 = m.ReadU32(c.S2 + 52u);
                                c.T0 = c.T0 + 0x62C0u;
                                c.V1 = c.V1 << 2;
                                c.V1 = c.V1 + c.T0;
                                c.V1 = m.ReadU32(c.V1 + 0u);
                                c.V1 = (uint)m.ReadU16(c.V1 + 36u);
                                c.V1 = c.V1 & 1u;
                                c.A0 = c.V0;
                                if (c.V1 != 0u)
                                {
                                    c.T0 = 0x800C0000u;
                                    c.V0 = m.ReadU32(c.S6 + 52u);
                                    c.T0 = c.T0 + 0x62C0u;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.T0;
                                    c.V0 = m.ReadU32(c.V0 + 0u);
                                    c.V0 = (uint)m.ReadU8(c.V0 + 9u);
                                    if (c.V0 != 0u)
                                    {
                                        c.V0 = 0x800B0000u;
                                        c.V0 = m.ReadU32(c.V0 - 0x52F8u);
                                        act = c.V0 != 0u;
                                        if (act)
                                        {
                                            c.V0 = 0x800B0000u;
                                            c.V0 = m.ReadU32(c.V0 - 0x52D0u);
                                            act = c.S4 == c.V0;
                                        }
                                    }
                                }
                            }
                            if (act)
                            {
                                bool finish = false;
                                // Branch choice: S3 nonzero with A0 zero, or with the halfword at
                                // 0x800C7F02 at or above -599, takes the first sequence. Otherwise
                                // a nonzero A0 takes the second, and both results zero takes the
                                // third.
                                bool altPath = c.S3 == 0u;
                                if (!altPath)
                                {
                                    c.V0 = 0x800C0000u;
                                    if (c.A0 != 0u)
                                    {
                                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x7F02u);
                                        c.V0 = (uint)((int)c.V0 < -599 ? 1 : 0);
                                        altPath = c.V0 != 0u;
                                    }
                                }
                                if (!altPath)
                                {
                                    c.V0 = c.S5 << 4;
                                    c.V0 = c.V0 - c.S5;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.FP;
                                    c.V1 = m.ReadU32(c.V0 + 52u);
                                    // Only states 0x69, 0x6A, 0x7B, 0x591, 0x592 and 0x5A3 apply a
                                    // position test; any other state keeps go true.
                                    c.V0 = c.V1 - 0x69u;
                                    c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                                    bool go = true;
                                    if (c.V0 != 0u || c.V1 == 0x7Bu || c.V1 == 0x591u || c.V1 == 0x592u || c.V1 == 0x5A3u)
                                    {
                                        c.V0 = c.S5 << 4;
                                        c.V0 = c.V0 - c.S5;
                                        c.V0 = c.V0 << 2;
                                        c.V1 = c.V0 + c.FP;
                                        // If the incoming halfword at offset 16 is zero or
                                        // negative, the other record's halfword at offset 8 must
                                        // be at least the incoming one; if it is positive, it must
                                        // be at most that value. Example: values -5, 100 and other
                                        // 90 clear go.
                                        c.V0 = (uint)(short)m.ReadU16(c.V1 + 16u);
                                        if ((int)c.V0 <= 0)
                                        {
                                            c.V1 = (uint)(short)m.ReadU16(c.V1 + 8u);
                                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                        }
                                        else
                                        {
                                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 8u);
                                            c.V1 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                        }
                                        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                        go = c.V0 == 0u;
                                    }
                                    if (go)
                                    {
                                        c.A0 = c.S4;
                                        c.A1 = c.S1;
                                        c.A2 = c.S0;
                                        // A nonzero result from func_8001BFA8 ends this slot
                                        // without further calls and without func_8001C7C8.
                                        c.RA = 0x8001D08Cu; func_8001BFA8(c, m);
                                        c.A0 = c.S4;
                                        if (c.V0 == 0u)
                                        {
                                            c.A1 = c.S0;
                                            c.A2 = c.S1;
                                            c.A3 = 0u;
                                            // Code 0 is passed to func_8001A7C0. Only a zero
                                            // result leads to func_8001970C and func_80023F28 with
                                            // code 4, but finish is set either way.
                                            c.RA = 0x8001D0A4u; func_8001A7C0(c, m);
                                            c.A0 = c.S4;
                                            if (c.V0 == 0u)
                                            {
                                                c.A1 = c.S1;
                                                c.A2 = 4u;
                                                c.RA = 0x8001D0B8u; func_8001970C(c, m);
                                                c.A0 = c.S4;
                                                c.A1 = c.S1;
                                                c.A2 = c.S0;
                                                c.A3 = 4u;
                                                c.RA = 0x8001D0CCu; func_80023F28(c, m);
                                                c.A0 = c.S4;
                                            }
                                            finish = true;
                                        }
                                    }
                                }
                                else if (c.A0 != 0u)
                                {
                                    // The second sequence repeats the same state list and position
                                    // test before calling func_8001BFA8.
                                    c.V0 = c.S5 << 4;
                                    c.V0 = c.V0 - c.S5;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.FP;
                                    c.V1 = m.ReadU32(c.V0 + 52u);
                                    c.V0 = c.V1 - 0x69u;
                                    c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                                    bool go = true;
                                    if (c.V0 != 0u || c.V1 == 0x7Bu || c.V1 == 0x591u || c.V1 == 0x592u || c.V1 == 0x5A3u)
                                    {
                                        c.V0 = c.S5 << 4;
                                        c.V0 = c.V0 - c.S5;
                                        c.V0 = c.V0 << 2;
                                        c.V1 = c.V0 + c.FP;
                                        c.V0 = (uint)(short)m.ReadU16(c.V1 + 16u);
                                        if ((int)c.V0 <= 0)
                                        {
                                            c.V1 = (uint)(short)m.ReadU16(c.V1 + 8u);
                                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                        }
                                        else
                                        {
                                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 8u);
                                            c.V1 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                        }
                                        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                        go = c.V0 == 0u;
                                    }
                                    c.A0 = c.S4;
                                    if (go)
                                    {
                                        c.A1 = c.S1;
                                        c.A2 = c.S0;
                                        c.RA = 0x8001D178u; func_8001BFA8(c, m);
                                        c.A0 = c.S4;
                                        if (c.V0 == 0u)
                                        {
                                            c.A1 = c.S0;
                                            c.A2 = c.S1;
                                            // This sequence uses code 14 for func_8001A7C0 and
                                            // code 3 for the follow-up calls.
                                            c.A3 = 0xEu;
                                            c.RA = 0x8001D190u; func_8001A7C0(c, m);
                                            c.A0 = c.S4;
                                            if (c.V0 == 0u)
                                            {
                                                c.A1 = c.S1;
                                                c.A2 = 3u;
                                                c.RA = 0x8001D1A4u; func_8001970C(c, m);
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1020u);
                                                c.V1 = (uint)m.ReadU16(c.S2 + 1020u);
                                                c.V0 = (uint)((int)c.V0 < 3 ? 1 : 0);
                                                if (c.V0 == 0u)
                                                {
                                                    c.V0 = c.V1 + 1u;
                                                }
                                                else
                                                {
                                                    c.V0 = c.V1 + 1u;
                                                    m.WriteU16(c.S2 + 1020u, (ushort)c.V0);
                                                }
                                                // 20 is written to the other record's halfword at
                                                // offset 1100 before func_80023F28 runs.
                                                c.V0 = 0x14u;
                                                m.WriteU16(c.S2 + 1100u, (ushort)c.V0);
                                                c.A0 = c.S4;
                                                c.A1 = c.S1;
                                                c.A2 = c.S0;
                                                c.A3 = 3u;
                                                c.RA = 0x8001D1D8u; func_80023F28(c, m);
                                                c.A0 = c.S4;
                                            }
                                            finish = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // Third sequence, reached when both queries returned zero. It
                                    // asks func_8001B73C with codes 5 and 2 when the other
                                    // record's halfword at offset 10 is nonzero, or with codes 6
                                    // and 3 when it is zero. A yes answer counts only if a bit in
                                    // the other record's word at offset 160 is clear.
                                    bool approach = false;
                                    bool tryGuard = true;
                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 10u);
                                    if (c.V0 != 0u)
                                    {
                                        c.A0 = c.S4;
                                        c.A1 = c.S0;
                                        c.A2 = c.S1;
                                        c.A3 = 5u;
                                        c.RA = 0x8001D200u; func_8001B73C(c, m);
                                        c.A0 = c.S4;
                                        if (c.V0 != 0u)
                                        {
                                            c.V0 = m.ReadU32(c.S2 + 160u);
                                            c.V0 = c.V0 & 0x40u;
                                            approach = c.V0 == 0u;
                                            c.V0 = c.S5 << 4;
                                        }
                                        if (!approach)
                                        {
                                            c.A1 = c.S0;
                                            c.A2 = c.S1;
                                            c.A3 = 2u;
                                            c.RA = 0x8001D22Cu; func_8001B73C(c, m);
                                            if (c.V0 != 0u)
                                            {
                                                c.V0 = m.ReadU32(c.S2 + 160u);
                                                c.V0 = c.V0 & 8u;
                                                approach = c.V0 == 0u;
                                                c.V0 = c.S5 << 4;
                                            }
                                            if (!approach)
                                            {
                                                // The halfword at offset 10 is read again after the
                                                // calls, and a zero value there lets codes 6 and 3
                                                // be tried as well.
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 10u);
                                                tryGuard = c.V0 == 0u;
                                            }
                                        }
                                    }
                                    if (!approach && tryGuard)
                                    {
                                        c.A0 = c.S4;
                                        c.A1 = c.S0;
                                        c.A2 = c.S1;
                                        c.A3 = 6u;
                                        c.RA = 0x8001D26Cu; func_8001B73C(c, m);
                                        c.A0 = c.S4;
                                        if (c.V0 != 0u)
                                        {
                                            c.V0 = m.ReadU32(c.S2 + 160u);
                                            c.V0 = c.V0 & 0x40u;
                                            approach = c.V0 == 0u;
                                            c.V0 = c.S5 << 4;
                                        }
                                        if (!approach)
                                        {
                                            c.A1 = c.S0;
                                            c.A2 = c.S1;
                                            c.A3 = 3u;
                                            c.RA = 0x8001D298u; func_8001B73C(c, m);
                                            if (c.V0 != 0u)
                                            {
                                                c.V0 = m.ReadU32(c.S2 + 160u);
                                                c.V0 = c.V0 & 8u;
                                                approach = c.V0 == 0u;
                                                c.V0 = c.S5 << 4;
                                            }
                                        }
                                    }
                                    if (approach)
                                    {
                                        // Completes 60*S5+FP from the V0 preloaded where approach
                                        // was set, giving the incoming record's state word.
                                        c.V0 = c.V0 - c.S5;
                                        c.V0 = c.V0 << 2;
                                        c.V0 = c.V0 + c.FP;
                                        c.V1 = m.ReadU32(c.V0 + 52u);
                                        c.V0 = c.V1 - 0x69u;
                                        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                                        bool go = true;
                                        if (c.V0 != 0u || c.V1 == 0x7Bu || c.V1 == 0x591u || c.V1 == 0x592u || c.V1 == 0x5A3u)
                                        {
                                            c.V0 = c.S5 << 4;
                                            c.V0 = c.V0 - c.S5;
                                            c.V0 = c.V0 << 2;
                                            c.V1 = c.V0 + c.FP;
                                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 16u);
                                            if ((int)c.V0 <= 0)
                                            {
                                                c.V1 = (uint)(short)m.ReadU16(c.V1 + 8u);
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                            }
                                            else
                                            {
                                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 8u);
                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                            }
                                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                            go = c.V0 == 0u;
                                        }
                                        c.A0 = c.S4;
                                        if (go)
                                        {
                                            c.A1 = c.S1;
                                            c.A2 = c.S0;
                                            c.RA = 0x8001D350u; func_8001BFA8(c, m);
                                            c.A0 = c.S4;
                                            if (c.V0 == 0u)
                                            {
                                                c.A1 = c.S0;
                                                // The fourth argument to func_8001A7C0 is read from
                                                // the global word at 0x800AACD0.
                                                c.A3 = 0x800B0000u;
                                                c.A3 = m.ReadU32(c.A3 - 0x5330u);
                                                c.A2 = c.S1;
                                                c.RA = 0x8001D36Cu; func_8001A7C0(c, m);
                                                c.A0 = c.S4;
                                                if (c.V0 == 0u)
                                                {
                                                    c.A1 = c.S1;
                                                    c.A2 = c.S0;
                                                    c.A3 = 5u;
                                                    // Here func_80023F28 runs before func_8001970C, both
                                                    // with code 5, which is the reverse of the other two
                                                    // sequences.
                                                    c.RA = 0x8001D384u; func_80023F28(c, m);
                                                    c.A0 = c.S4;
                                                    c.A1 = c.S1;
                                                    c.A2 = 5u;
                                                    c.RA = 0x8001D394u; func_8001970C(c, m);
                                                    c.A0 = c.S4;
                                                }
                                                finish = true;
                                            }
                                        }
                                    }
                                }
                                // func_8001C7C8 gets the index and the other index. A0 was set to
                                // S4 in every branch before finish could become true.
                                if (finish)
                                {
                                    c.A1 = c.S1;
                                    c.RA = 0x8001D3A0u; func_8001C7C8(c, m);
                                }
                            }
                            // Slot numbers run from 0 to 19, for 20 tries per eligible other
                            // index.
                            c.S0 = c.S0 + 1u;
                            c.V0 = (uint)((int)c.S0 < 20 ? 1 : 0);
                        } while (c.V0 != 0u);
                    }
                    // Moves to the next of the three sorted slots.
                    c.S7 = c.S7 + 1u;
                    c.V0 = (uint)((int)c.S7 < 3 ? 1 : 0);
                    if (c.V0 == 0u) break;
                    c.V0 = c.S7 << 2;
                }
                // The countdown runs only when the slot loop finished without the early exit.
                if (!leave)
                {
                    c.V0 = c.S7 << 2;
                    // A zero halfword at offset 1330 is left as it is. A nonzero one is
                    // decremented and stored, and when its low 16 bits reach zero the mask at
                    // offset 1014 is cleared; so 1 clears the mask and 5 becomes 4.
                    c.V1 = (uint)m.ReadU16(c.S6 + 1330u);
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 1330u);
                    if (c.V0 == 0u)
                    {
                        c.V0 = c.V1 - 1u;
                    }
                    else
                    {
                        c.V0 = c.V1 - 1u;
                        m.WriteU16(c.S6 + 1330u, (ushort)c.V0);
                        c.V0 = c.V0 << 16;
                        if (c.V0 == 0u)
                        {
                            m.WriteU16(c.S6 + 1014u, (ushort)0);
                        }
                    }
                }
            }
            // Restores every saved register from the frame and releases the 88 bytes on all paths,
            // including the early return.
            c.RA = m.ReadU32(c.SP + 84u);
            c.FP = m.ReadU32(c.SP + 80u);
            c.S7 = m.ReadU32(c.SP + 76u);
            c.S6 = m.ReadU32(c.SP + 72u);
            c.S5 = m.ReadU32(c.SP + 68u);
            c.S4 = m.ReadU32(c.SP + 64u);
            c.S3 = m.ReadU32(c.SP + 60u);
            c.S2 = m.ReadU32(c.SP + 56u);
            c.S1 = m.ReadU32(c.SP + 52u);
            c.S0 = m.ReadU32(c.SP + 48u);
            c.SP += 88u;
        }
    }
}
