/*
 * Runs one update of an input bit mask against a record in emulated memory. func_80037CC0 saves
 * the callee-saved registers in a 56-byte stack frame and, unless a global gate byte is set, runs
 * func_80037CC0_Body with A0 in S5, the record pointer A1 in S1 and the mask A2 in S2. The body
 * remaps low mask bits into high-bit pairs and gets the current bit set from func_8003747C. It
 * compares that set with the record's previous result to find changed, newly set and newly cleared
 * bits, then walks a linked list of entries from the head at record offset 168 looking for one
 * whose bit patterns and extra conditions match. A match updates the record, a per-S5 ring of 20
 * entry pointers and several global counters, and may call func_80036D6C or leave a pending value
 * that diverts the next call to func_80037884. All state lives in IMemory at fixed addresses or
 * record offsets, so fields written here (220, 228, 244, 1421, 1082) steer the next call.
 */
namespace Recompiled
{
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Memory;
    using RecompOne.Runtime.Diagnostics;

    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// NoInlining keeps this method a distinct frame in managed stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80037CC0(CpuContext c, IMemory m)
        {
            // Records entry under the address constant 0x80037CC0 before any register or memory is
            // touched.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80037CC0u);
            /* 0x80037CC0 LUI   $v0, 0x800B */
            c.V0 = 0x800B0000u;
            /* 0x80037CC4 LBU   $v0, -0x5100($v0) */
            c.V0 = (uint)m.ReadU8(c.V0 - 20736u);
            /* 0x80037CC8 ADDIU $sp, $sp, -0x38 */
            c.SP = c.SP - 56u;
            /* 0x80037CCC SW    $s5, 0x24($sp) */
            m.WriteU32(c.SP + 36u, c.S5);
            /* 0x80037CD0 MOVE  $s5, $a0 */
            c.S5 = c.A0;
            /* 0x80037CD4 SW    $s1, 0x14($sp) */
            m.WriteU32(c.SP + 20u, c.S1);
            /* 0x80037CD8 MOVE  $s1, $a1 */
            c.S1 = c.A1;
            /* 0x80037CDC SW    $s2, 0x18($sp) */
            m.WriteU32(c.SP + 24u, c.S2);
            /* 0x80037CE0 MOVE  $s2, $a2 */
            c.S2 = c.A2;
            /* 0x80037CE4 SW    $ra, 0x34($sp) */
            m.WriteU32(c.SP + 52u, c.RA);
            /* 0x80037CE8 SW    $fp, 0x30($sp) */
            m.WriteU32(c.SP + 48u, c.FP);
            /* 0x80037CEC SW    $s7, 0x2C($sp) */
            m.WriteU32(c.SP + 44u, c.S7);
            /* 0x80037CF0 SW    $s6, 0x28($sp) */
            m.WriteU32(c.SP + 40u, c.S6);
            /* 0x80037CF4 SW    $s4, 0x20($sp) */
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            // V0 holds the gate byte read from 0x800B0000 - 0x5100 (0x800AAF00). Any nonzero value
            // skips the body, so the call only saves and restores registers. S0 is saved on both
            // paths because the restore sequence below always reloads it.
            if (c.V0 != 0u)
            {
                m.WriteU32(c.SP + 16u, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 16u, c.S0);
                // The body relies on S5 = A0, S1 = A1 and S2 = A2 as set above. It may overwrite
                // any of the ten saved registers (S0–S7, FP, RA), since all of them are restored
                // afterwards.
                func_80037CC0_Body(c, m);
            }
            // Reloads RA, FP and S0–S7 from the same offsets they were stored at, so the caller
            // sees them unchanged whichever branch ran. V0, V1, A0–A3 and T0 are left as they were
            // last set.
            c.RA = m.ReadU32(c.SP + 52u);
            c.FP = m.ReadU32(c.SP + 48u);
            c.S7 = m.ReadU32(c.SP + 44u);
            c.S6 = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            // Releases the 56 bytes reserved at entry. This must come after every reload, because
            // the reloads address through SP.
            c.SP = c.SP + 56u;
        }

        /// <summary>
        /// Requires S1 to point at the record, S2 to hold the input mask and S5 to hold the index
        /// compared with the global count at 0x800B0000 - 20508. Uses S0, S3, S4, S6, S7 and FP as
        /// scratch and relies on the caller to restore them.
        /// </summary>
        private static void func_80037CC0_Body(CpuContext c, IMemory m)
        {
            // If the word at 0x800AA8A0 is nonzero, processing continues only when the mode word
            // at 0x800DEC00 equals 4. Any other mode returns with nothing written.
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 22368u);
            if (c.V0 == 0u)
            {
                c.V0 = 0x800E0000u;
            }
            else
            {
                c.V0 = 0x800E0000u;
                c.V1 = m.ReadU32(c.V0 - 5120u);
                c.V0 = 4u;
                if (c.V1 != c.V0)
                {
                    return;
                }
            }
            // Remaps each low bit of S2 into a pair of bits in 0xF0, clearing the low bit each
            // time: 0x8 becomes 0x90, 0x2 becomes 0x60, 0x1 becomes 0xC0 and 0x4 becomes 0x30.
            // Example: S2 = 0x9 first becomes 0x91, then 0xD0. Bits already at 0x10 and above pass
            // through, and two low bits can OR into the same high bit.
            c.V0 = c.S2 & 8u;
            if (c.V0 == 0u)
            {
                c.V0 = 4294967287u;
            }
            else
            {
                c.V0 = 4294967287u;
                c.S2 = c.S2 & c.V0;
                c.S2 = c.S2 | 144u;
            }
            c.V0 = c.S2 & 2u;
            if (c.V0 == 0u)
            {
                c.V0 = 4294967293u;
            }
            else
            {
                c.V0 = 4294967293u;
                c.S2 = c.S2 & c.V0;
                c.S2 = c.S2 | 96u;
            }
            c.V0 = c.S2 & 1u;
            if (c.V0 == 0u)
            {
                c.V0 = 4294967294u;
            }
            else
            {
                c.V0 = 4294967294u;
                c.S2 = c.S2 & c.V0;
                c.S2 = c.S2 | 192u;
            }
            c.V0 = c.S2 & 4u;
            if (c.V0 == 0u)
            {
                c.V0 = 4294967291u;
            }
            else
            {
                c.V0 = 4294967291u;
                c.S2 = c.S2 & c.V0;
                c.S2 = c.S2 | 48u;
            }
            // The remapped mask is copied to offset 240 only if it has a bit in 0xF0; otherwise
            // the field keeps its old value. A0 starts at 0 and is set to 1 below only if a
            // combination in 0xF000 matches.
            c.V0 = c.S2 & 240u;
            if (c.V0 == 0u)
            {
                c.A0 = 0u;
            }
            else
            {
                c.A0 = 0u;
                m.WriteU32(c.S1 + 240u, c.S2);
            }
            // Tests combinations in the top nibble 0xF000 in priority order: 0xC000 gives code 3,
            // 0x6000 code 1, 0x9000 code 5, 0x3000 code 7, then 0x8000 code 4 and 0x2000 code 0.
            // Example: 0xE000 contains 0xC000, so it yields 3 before 0x6000 is checked. 0x4000 or
            // 0x1000 alone leave A0 at 0 and A1 at 0xFFFFFFFF.
            c.V0 = c.S2 & 61440u;
            if (c.V0 == 0u)
            {
                c.A1 = 4294967295u;
            }
            else
            {
                c.A1 = 4294967295u;
                c.V1 = c.S2 & 49152u;
                c.V0 = 49152u;
                if (c.V1 == c.V0)
                {
                    c.V1 = c.S2 & 24576u;
                    c.A0 = 1u;
                    c.A1 = 3u;
                }
                else
                {
                    c.V1 = c.S2 & 24576u;
                    c.V0 = 24576u;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = c.S2 & 36864u;
                        c.A0 = 1u;
                        c.A1 = c.A0;
                    }
                    else
                    {
                        c.V1 = c.S2 & 36864u;
                        c.V0 = 36864u;
                        if (c.V1 == c.V0)
                        {
                            c.V1 = c.S2 & 12288u;
                            c.A0 = 1u;
                            c.A1 = 5u;
                        }
                        else
                        {
                            c.V1 = c.S2 & 12288u;
                            c.V0 = 12288u;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = c.S2 & 32768u;
                                c.A0 = 1u;
                                c.A1 = 7u;
                            }
                            else
                            {
                                c.V0 = c.S2 & 32768u;
                                if (c.V0 != 0u)
                                {
                                    c.V0 = c.S2 & 8192u;
                                    c.A0 = 1u;
                                    c.A1 = 4u;
                                }
                                else
                                {
                                    c.V0 = c.S2 & 8192u;
                                    if (c.V0 != 0u)
                                    {
                                        c.A0 = 1u;
                                        c.A1 = 0u;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Offset 220 still holds the mask from the previous call (it is overwritten with S2
            // further down), so these tests compare old and new input. With no combination, if the
            // old mask had any 0xF000 bit, offset 124 takes the global word at 0x800AAF34.
            if (c.A0 == 0u)
            {
                c.V0 = m.ReadU32(c.S1 + 220u);
                c.V0 = c.V0 & 61440u;
                if (c.V0 != 0u)
                {
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU32(c.V0 - 20684u);
                    m.WriteU32(c.S1 + 124u, c.V0);
                }
                // ~(0 | V1) is the complement of the old mask, so V0 is the set of bits in S2 that
                // were clear on the last call. If there are any, and the old mask had neither
                // 0x4000 nor 0x1000, offset 136 moves to 140 and 136 takes the global word,
                // keeping the two most recent values.
                c.V1 = m.ReadU32(c.S1 + 220u);
                c.V0 = (uint)(~(0u | c.V1));
                c.V0 = c.S2 & c.V0;
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 & 20480u;
                }
                else
                {
                    c.V0 = c.V1 & 20480u;
                    if (c.V0 == 0u)
                    {
                        c.V0 = m.ReadU32(c.S1 + 136u);
                        c.V1 = 0x800B0000u;
                        c.V1 = m.ReadU32(c.V1 - 20684u);
                        m.WriteU32(c.S1 + 140u, c.V0);
                        m.WriteU32(c.S1 + 136u, c.V1);
                    }
                }
            }
            else
            {
                // With a matched combination, the same two-slot shift runs on offsets 128 and 132.
                // It happens only when the old mask had no 0xF000 bits, that is, on the first call
                // where the combination appears.
                c.V0 = m.ReadU32(c.S1 + 220u);
                c.V0 = c.V0 & 61440u;
                if (c.V0 == 0u)
                {
                    c.V0 = m.ReadU32(c.S1 + 128u);
                    c.V1 = 0x800B0000u;
                    c.V1 = m.ReadU32(c.V1 - 20684u);
                    m.WriteU32(c.S1 + 132u, c.V0);
                    m.WriteU32(c.S1 + 128u, c.V1);
                }
            }
            // Offset 220 is updated on both paths before any early exit. A nonzero offset 244,
            // stored when a list entry matched on an earlier call, diverts this call to
            // func_80037884 unless the global at 0x800AAF2C is nonzero. The rest of the body is
            // then skipped.
            c.V0 = m.ReadU32(c.S1 + 244u);
            if (c.V0 == 0u)
            {
                m.WriteU32(c.S1 + 220u, c.S2);
            }
            else
            {
                m.WriteU32(c.S1 + 220u, c.S2);
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 20692u);
                if (c.V0 == 0u)
                {
                    // Offset 192 points at the entry that set 244. When that entry's word at +12
                    // equals the current mask, offset 1086 is refreshed from the halfword at
                    // 0x8009E700 before the hand-off.
                    c.V0 = m.ReadU32(c.S1 + 192u);
                    c.V0 = m.ReadU32(c.V0 + 12u);
                    if (c.V0 != c.S2)
                    {
                        c.A0 = c.S5;
                    }
                    else
                    {
                        c.A0 = c.S5;
                        c.V0 = 0x800A0000u;
                        c.V0 = (uint)m.ReadU16(c.V0 - 6400u);
                        m.WriteU16(c.S1 + 1086u, (ushort)c.V0);
                    }
                    c.A1 = c.S1;
                    c.RA = 0x80037EFCu;
                    func_80037884(c, m);
                    return;
                }
            }
            // A zero halfword at 1082 calls func_8003746C on the record first. Either way,
            // func_8003747C then runs with the record and the remapped mask, and its V0 result
            // becomes S3, the bit set the rest of the body treats as current.
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 1082u);
            if (c.V0 != 0u)
            {
                c.A0 = c.S1;
            }
            else
            {
                c.A0 = c.S1;
                c.A0 = c.S1;
                c.RA = 0x80037F1Cu;
                func_8003746C(c, m);
                c.A0 = c.S1;
            }
            c.A1 = c.S2;
            c.RA = 0x80037F28u;
            func_8003747C(c, m);
            // If the list head at offset 168 is zero, func_80036D6C is called with the record. S3
            // was copied out of V0 beforehand so the call cannot disturb it.
            c.V1 = m.ReadU32(c.S1 + 168u);
            if (c.V1 != 0u)
            {
                c.S3 = c.V0;
            }
            else
            {
                c.S3 = c.V0;
                c.A0 = c.S1;
                c.RA = 0x80037F40u;
                func_80036D6C(c, m);
            }
            // A2 = previous S3 (offset 228) XOR new S3, which is the set of bits that changed
            // since the last call. Example: old 0x0030 and new 0x0050 give A2 = 0x0060, of which
            // A2 & S3 = 0x0040 is newly set.
            c.V0 = m.ReadU32(c.S1 + 228u);
            c.A2 = c.V0 ^ c.S3;
            c.V0 = 0x800E0000u;
            c.V1 = m.ReadU32(c.V0 - 5120u);
            c.V0 = 4u;
            // The logging block runs only when all of these hold: the mode is 4 or 7, S5 equals
            // the global count at 0x800AAFE4 minus one, the global at 0x800AAF2C is zero, and some
            // bit became set (A2 & S3 nonzero).
            bool isModeFour = c.V1 == c.V0;
            c.V0 = 7u;
            if (isModeFour || c.V1 == c.V0)
            {
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 20508u);
                c.V0 = c.V0 - 1u;
                if (c.S5 == c.V0)
                {
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU32(c.V0 - 20692u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = c.A2 & c.S3;
                    }
                    else
                    {
                        c.V0 = c.A2 & c.S3;
                        if (c.V0 != 0u)
                        {
                            // A nonzero word at 0x800AAF98 requests a fresh log. The write index
                            // at 0x800AADC0 and the position at 0x800AADBC go to 0, the word at
                            // 0x800AADA0 is set to 100, and the request word is cleared so this
                            // happens once.
                            c.V0 = 0x800B0000u;
                            c.V0 = m.ReadU32(c.V0 - 20584u);
                            if (c.V0 == 0u)
                            {
                                c.V1 = 100u;
                            }
                            else
                            {
                                c.V1 = 100u;
                                c.V0 = 0x800B0000u;
                                c.V0 = m.ReadU32(c.V0 - 21088u);
                                c.At = 0x800B0000u;
                                m.WriteU32(c.At - 21056u, 0u);
                                if (c.V0 != c.V1)
                                {
                                    c.At = 0x800B0000u;
                                    m.WriteU32(c.At - 21088u, c.V1);
                                }
                                c.At = 0x800B0000u;
                                m.WriteU32(c.At - 21060u, 0u);
                                c.At = 0x800B0000u;
                                m.WriteU32(c.At - 20584u, 0u);
                            }
                            // Stores S2 into the word array at 0x800D4278 at the current write
                            // index, 4 bytes per entry. For entry 0 only, if bit 0 of offset 144
                            // is set, the word at 0x800AACF8 is ORed into the stored value.
                            c.A1 = 0x800D0000u;
                            c.A0 = 0x800B0000u;
                            c.A0 = m.ReadU32(c.A0 - 21056u);
                            c.V1 = c.A1 + 17016u;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.V0 + c.V1;
                            if (c.A0 != 0u)
                            {
                                m.WriteU32(c.V0, c.S2);
                            }
                            else
                            {
                                m.WriteU32(c.V0, c.S2);
                                c.V0 = m.ReadU32(c.S1 + 144u);
                                c.V0 = c.V0 & 1u;
                                if (c.V0 != 0u)
                                {
                                    c.V0 = m.ReadU32(c.A1 + 17016u);
                                    c.V1 = 0x800B0000u;
                                    c.V1 = m.ReadU32(c.V1 - 21256u);
                                    c.V0 = c.V0 | c.V1;
                                    m.WriteU32(c.A1 + 17016u, c.V0);
                                }
                            }
                            // The write index advances only while it is below 34 (signed), so it
                            // stops at 34 and later masks keep overwriting entry 34. The array
                            // therefore uses at most 35 entries. Example: index 33 stores and
                            // becomes 34; index 34 stores and stays 34.
                            c.V1 = 0x800B0000u;
                            c.V1 = m.ReadU32(c.V1 - 21056u);
                            c.V0 = (uint)((int)c.V1 < 34 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.V1 + 1u;
                            }
                            else
                            {
                                c.V0 = c.V1 + 1u;
                                c.At = 0x800B0000u;
                                m.WriteU32(c.At - 21056u, c.V0);
                            }
                        }
                    }
                }
            }
            // When halfword 1082 is zero or below, bits 0xE000 set in S3 are added to the changed
            // set even if they did not change, so held bits in that range count as fresh. V0 is
            // reloaded so the test below sees the same halfword.
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 1082u);
            if ((int)c.V0 <= 0)
            {
                c.V0 = c.S3 & 57344u;
                c.A2 = c.A2 | c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 1082u);
            }
            // Publishes the per-call edge fields: 224 = S2, 200 = changed bits, 204 = newly set
            // (S3 & A2), 208 = newly cleared (A2 & ~S3), 212 = old 212 bits still in S3, and 228 =
            // S3 for the next XOR. When 1082 is zero, 208 and 212 are cleared instead and counter
            // 116 restarts at 0.
            m.WriteU32(c.S1 + 224u, c.S2);
            if (c.V0 != 0u)
            {
                m.WriteU32(c.S1 + 200u, c.A2);
                c.V0 = c.S3 & c.A2;
                m.WriteU32(c.S1 + 204u, c.V0);
                c.V0 = (uint)(~(0u | c.S3));
                c.V1 = m.ReadU32(c.S1 + 212u);
                c.V0 = c.A2 & c.V0;
                m.WriteU32(c.S1 + 208u, c.V0);
                m.WriteU32(c.S1 + 228u, c.S3);
                c.V1 = c.V1 & c.S3;
                m.WriteU32(c.S1 + 212u, c.V1);
            }
            else
            {
                m.WriteU32(c.S1 + 200u, c.A2);
                c.V0 = c.S3 & c.A2;
                m.WriteU32(c.S1 + 204u, c.V0);
                m.WriteU32(c.S1 + 208u, 0u);
                m.WriteU32(c.S1 + 212u, 0u);
                m.WriteU32(c.S1 + 228u, c.S3);
                m.WriteU32(c.S1 + 116u, 0u);
            }
            // S0 walks the entry list from the head at offset 168. A3 holds the newly set bits
            // that an entry's mask at +18 must cover. S4 becomes 1 once any entry covers them or
            // matches, and that suppresses the fallback reset after the loop.
            c.V0 = 1u;
            c.S0 = m.ReadU32(c.S1 + 168u);
            c.V1 = (uint)(short)m.ReadU16(c.S1);
            c.A3 = m.ReadU32(c.S1 + 204u);
            // When the record's first halfword is 1, the halfword at 0x800D4DE8 is cleared before
            // the search.
            if (c.V1 != c.V0)
            {
                c.S4 = 0u;
            }
            else
            {
                c.S4 = 0u;
                c.V0 = 0x800D0000u;
                m.WriteU16(c.V0 + 19944u, (ushort)0);
            }
            bool restart;
            do
            {
                // The outer loop only restarts the inner one after each step to a next entry. S6 =
                // 1, S7 = 0x800D5708 and FP = 0x800C8060 are reloaded each time it restarts.
                restart = false;
                c.S6 = 1u;
                c.V0 = 0x800D0000u;
                c.S7 = c.V0 + 22280u;
                c.V0 = 0x800D0000u;
                c.FP = c.V0 - 32672u;
                do
                {
                    bool keepHitFlag = false;
                    // Byte 1497 can survive only when halfword 1082 equals 1 and the entry's index
                    // at +22 is nonzero. On every other path it is cleared at the check after this
                    // block.
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 1082u);
                    if (c.V0 == c.S6)
                    {
                        c.A0 = (uint)(short)m.ReadU16(c.S0 + 22u);
                        if (c.A0 == 0u)
                        {
                            c.T0 = 0x800B0000u;
                        }
                        else
                        {
                            // Reads a short from a table of 48-byte rows at 0x800B6F58, with the
                            // row selected by halfword 1030. The row's first word points at
                            // 32-byte records indexed from 1 by the entry's +22 value, and the
                            // short is read at offset 8 of that record. Example: 1030 = 2 and
                            // index 3 read the pointer at base + 96, then the short at pointer +
                            // 72.
                            c.T0 = 0x800B0000u;
                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030u);
                            c.T0 = c.T0 + 28504u;
                            c.V0 = c.V1 << 1;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 << 4;
                            c.V0 = c.V0 + c.T0;
                            c.V1 = m.ReadU32(c.V0);
                            c.V0 = c.A0 << 5;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = (uint)(short)m.ReadU16(c.V0 - 24u);
                            c.V0 = (uint)((int)c.V0 < 1000 ? 1 : 0);
                            // A value below 1000 leaves the flag as it is. Otherwise, a nonzero
                            // word at 216 sets the flag to 1. If that word is clear, a zero flag
                            // stays zero, but a set flag is cleared and counter 116 is reset.
                            if (c.V0 != 0u)
                            {
                                keepHitFlag = true;
                            }
                            else
                            {
                                c.V0 = m.ReadU32(c.S1 + 216u);
                                if (c.V0 != 0u)
                                {
                                    m.WriteU8(c.S1 + 1497u, (byte)c.S6);
                                    keepHitFlag = true;
                                }
                                else
                                {
                                    c.V0 = (uint)m.ReadU8(c.S1 + 1497u);
                                    if (c.V0 == 0u)
                                    {
                                        keepHitFlag = true;
                                    }
                                    else
                                    {
                                        m.WriteU32(c.S1 + 116u, 0u);
                                    }
                                }
                            }
                        }
                    }
                    // Every path that did not explicitly keep byte 1497 clears it here.
                    if (!keepHitFlag)
                    {
                        m.WriteU8(c.S1 + 1497u, (byte)0);
                    }
                    // An entry is skipped when counter 116 has reached its signed threshold at +8,
                    // unless halfword 1080 or byte 1497 is nonzero. Example: counter 5 and
                    // threshold 5 skip the entry when both of those are zero.
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
                    c.V0 = m.ReadU32(c.S1 + 116u);
                    c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                    bool skipEntry = false;
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1080u);
                        if (c.V0 == 0u)
                        {
                            c.V0 = (uint)m.ReadU8(c.S1 + 1497u);
                            if (c.V0 == 0u)
                            {
                                skipEntry = true;
                            }
                        }
                    }
                    if (!skipEntry)
                    {
                        // A1 is the complement of the unsigned mask at +18, with the upper 16 bits
                        // set. If no newly set bit lies outside that mask, including when none are
                        // set, S4 becomes 1 even if the entry then fails to match.
                        c.V0 = (uint)m.ReadU16(c.S0 + 18u);
                        c.A1 = (uint)(~(0u | c.V0));
                        c.V0 = c.A3 & c.A1;
                        if (c.V0 == 0u)
                        {
                            c.S4 = 1u;
                        }
                        // First match rule: the low halfword of +12 must equal exactly the newly
                        // changed set bits outside the +18 mask, and every bit of its high
                        // halfword must be present in S3. Example: +12 = 0x00200040 needs newly
                        // set bit 0x0040, outside +18, with 0x0020 held.
                        c.A0 = m.ReadU32(c.S0 + 12u);
                        c.V0 = c.S3 & c.A2;
                        c.V0 = c.V0 & c.A1;
                        c.V1 = c.A0 & 65535u;
                        if (c.V1 != c.V0)
                        {
                            c.V1 = c.A0 >> 16;
                        }
                        else
                        {
                            c.V1 = c.A0 >> 16;
                            c.V0 = c.V1 & c.S3;
                            if (c.V0 == c.V1)
                            {
                                // Bits in the halfword at +16 act as exclusions: any of them
                                // present in S3 rejects the entry.
                                c.V0 = (uint)m.ReadU16(c.S0 + 16u);
                                c.V0 = c.V0 & c.S3;
                                if (c.V0 == 0u)
                                {
                                    // A0 counts unmet extra conditions, and the entry matches only
                                    // when A0 ends at 0. Flag 0x8000 in +6 starts the count at 1
                                    // when word 320 is nonzero.
                                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 6u);
                                    c.V0 = c.V0 & 32768u;
                                    if (c.V0 == 0u)
                                    {
                                        c.A0 = 0u;
                                    }
                                    else
                                    {
                                        c.A0 = 0u;
                                        c.V0 = m.ReadU32(c.S1 + 320u);
                                        c.A0 = (uint)(c.A0 < c.V0 ? 1 : 0);
                                    }
                                    // All further conditions apply only when the global at
                                    // 0x800AAF2C is zero. When it is nonzero, only the 0x8000
                                    // condition counts.
                                    c.V0 = 0x800B0000u;
                                    c.V0 = m.ReadU32(c.V0 - 20692u);
                                    if (c.V0 == 0u)
                                    {
                                        // With halfword 1528 nonzero, the entry's id at +0 selects
                                        // a pointer from the word table at 0x800C62C0. If that
                                        // target's byte at +8 shares a bit with halfword 1530, A0
                                        // is set to 1, replacing the count so far rather than
                                        // adding to it.
                                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1528u);
                                        if (c.V0 == 0u)
                                        {
                                            c.V1 = 0x800C0000u;
                                        }
                                        else
                                        {
                                            c.V1 = 0x800C0000u;
                                            c.V0 = (uint)(short)m.ReadU16(c.S0);
                                            c.V1 = c.V1 + 25280u;
                                            c.V0 = c.V0 << 2;
                                            c.V0 = c.V0 + c.V1;
                                            c.V1 = m.ReadU32(c.V0);
                                            c.V0 = (uint)(short)m.ReadU16(c.S1 + 1530u);
                                            c.V1 = (uint)m.ReadU8(c.V1 + 8u);
                                            c.V0 = c.V0 & c.V1;
                                            if (c.V0 != 0u)
                                            {
                                                c.A0 = 1u;
                                            }
                                        }
                                        // Flag 0x800 adds one unless halfword 1518 equals 5120 and
                                        // halfword 1512 is zero. The add-then-subtract pairs here
                                        // net to 0 or +1. Flag 0x1000 works the same way with
                                        // halfword 1520 and 7680.
                                        c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                                        c.V0 = c.V0 & 2048u;
                                        if (c.V0 == 0u)
                                        {
                                            c.V0 = 5120u;
                                        }
                                        else
                                        {
                                            c.V0 = 5120u;
                                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1518u);
                                            if (c.V1 != c.V0)
                                            {
                                                c.A0 = c.A0 + 1u;
                                            }
                                            else
                                            {
                                                c.A0 = c.A0 + 1u;
                                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 1512u);
                                                if (c.V0 == 0u)
                                                {
                                                    c.A0 = c.A0 - 1u;
                                                }
                                                else
                                                {
                                                    c.A0 = c.A0 - 1u;
                                                    c.A0 = c.A0 + 1u;
                                                }
                                            }
                                        }
                                        c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                                        c.V0 = c.V0 & 4096u;
                                        if (c.V0 == 0u)
                                        {
                                            c.V0 = 7680u;
                                        }
                                        else
                                        {
                                            c.V0 = 7680u;
                                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1520u);
                                            if (c.V1 != c.V0)
                                            {
                                                c.A0 = c.A0 + 1u;
                                            }
                                            else
                                            {
                                                c.A0 = c.A0 + 1u;
                                                c.V0 = (uint)(short)m.ReadU16(c.S1 + 1512u);
                                                if (c.V0 == 0u)
                                                {
                                                    c.A0 = c.A0 - 1u;
                                                }
                                                else
                                                {
                                                    c.A0 = c.A0 - 1u;
                                                    c.A0 = c.A0 + 1u;
                                                }
                                            }
                                        }
                                        // Flag 0x2000 adds one unless three things hold: halfword
                                        // 1522 equals 10240, the short at +4 of this S5's 20-byte
                                        // element in the table at 0x800D8430 equals 5000, and
                                        // halfword 1512 is zero. Example: S5 = 3 reads at
                                        // 0x800D8430 + 60 + 4.
                                        c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                                        c.V0 = c.V0 & 8192u;
                                        if (c.V0 == 0u)
                                        {
                                            c.V0 = 10240u;
                                        }
                                        else
                                        {
                                            c.V0 = 10240u;
                                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1522u);
                                            if (c.V1 != c.V0)
                                            {
                                                c.A0 = c.A0 + 1u;
                                            }
                                            else
                                            {
                                                c.A0 = c.A0 + 1u;
                                                c.V1 = 0x800E0000u;
                                                c.V1 = c.V1 - 31696u;
                                                c.V0 = c.S5 << 2;
                                                c.V0 = c.V0 + c.S5;
                                                c.V0 = c.V0 << 2;
                                                c.V0 = c.V0 + c.V1;
                                                c.V1 = (uint)(short)m.ReadU16(c.V0 + 4u);
                                                c.V0 = 5000u;
                                                if (c.V1 == c.V0)
                                                {
                                                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 1512u);
                                                    if (c.V0 == 0u)
                                                    {
                                                        c.A0 = c.A0 - 1u;
                                                    }
                                                    else
                                                    {
                                                        c.A0 = c.A0 - 1u;
                                                        c.A0 = c.A0 + 1u;
                                                    }
                                                }
                                            }
                                        }
                                        // Flags 0x100, 0x200 and 0x400 each require the entry's
                                        // signed value at +10 to be below word 252, 256 or 260
                                        // respectively; otherwise they add one. Example: +10 = 3
                                        // against word 252 = 3 fails and adds one.
                                        c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                                        c.V0 = c.V0 & 256u;
                                        if (c.V0 != 0u)
                                        {
                                            c.V0 = (uint)(short)m.ReadU16(c.S0 + 10u);
                                            c.V1 = m.ReadU32(c.S1 + 252u);
                                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                            if (c.V0 == 0u)
                                            {
                                                c.A0 = c.A0 + 1u;
                                            }
                                            else
                                            {
                                                c.A0 = c.A0 + 1u;
                                                c.A0 = c.A0 - 1u;
                                            }
                                        }
                                        c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                                        c.V0 = c.V0 & 512u;
                                        if (c.V0 != 0u)
                                        {
                                            c.V0 = (uint)(short)m.ReadU16(c.S0 + 10u);
                                            c.V1 = m.ReadU32(c.S1 + 256u);
                                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                            if (c.V0 == 0u)
                                            {
                                                c.A0 = c.A0 + 1u;
                                            }
                                            else
                                            {
                                                c.A0 = c.A0 + 1u;
                                                c.A0 = c.A0 - 1u;
                                            }
                                        }
                                        c.V0 = (uint)m.ReadU16(c.S0 + 6u);
                                        c.V0 = c.V0 & 1024u;
                                        if (c.V0 != 0u)
                                        {
                                            c.V0 = (uint)(short)m.ReadU16(c.S0 + 10u);
                                            c.V1 = m.ReadU32(c.S1 + 260u);
                                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                            if (c.V0 == 0u)
                                            {
                                                c.A0 = c.A0 + 1u;
                                            }
                                            else
                                            {
                                                c.A0 = c.A0 + 1u;
                                                c.A0 = c.A0 - 1u;
                                            }
                                        }
                                    }
                                    // The entry matched, so S4 = 1 and counter 116 restarts. The
                                    // two sequence blocks below run only when S5 equals the global
                                    // count at 0x800AAFE4 minus one, and they skip entries with id
                                    // -1.
                                    if (c.A0 == 0u)
                                    {
                                        c.V0 = 0x800B0000u;
                                        c.V0 = m.ReadU32(c.V0 - 20508u);
                                        c.S4 = 1u;
                                        c.V0 = c.V0 - 1u;
                                        if (c.S5 != c.V0)
                                        {
                                            m.WriteU32(c.S1 + 116u, 0u);
                                        }
                                        else
                                        {
                                            m.WriteU32(c.S1 + 116u, 0u);
                                            c.V0 = 0x800B0000u;
                                            c.V0 = m.ReadU32(c.V0 - 20692u);
                                            // With the global at 0x800AAF2C nonzero, the entry
                                            // pointer is appended to the word array at 0x800D5708
                                            // at the position held in 0x800AADBC. That position
                                            // then grows by S4, which is 1 here.
                                            if (c.V0 == 0u)
                                            {
                                                c.V0 = 4294967295u;
                                            }
                                            else
                                            {
                                                c.V0 = 4294967295u;
                                                c.V1 = (uint)(short)m.ReadU16(c.S0);
                                                if (c.V1 != c.V0)
                                                {
                                                    c.V1 = 0x800B0000u;
                                                    c.V1 = m.ReadU32(c.V1 - 21060u);
                                                    c.V0 = c.V1 << 2;
                                                    c.V0 = c.V0 + c.S7;
                                                    c.V1 = c.V1 + c.S4;
                                                    m.WriteU32(c.V0, c.S0);
                                                    c.At = 0x800B0000u;
                                                    m.WriteU32(c.At - 21060u, c.V1);
                                                }
                                            }
                                            c.V0 = 0x800B0000u;
                                            c.V0 = m.ReadU32(c.V0 - 20508u);
                                            c.V0 = c.V0 - 1u;
                                            if (c.S5 == c.V0)
                                            {
                                                // With that global zero instead, the entry's id is
                                                // compared with the id of the pointer already stored
                                                // at the current position. A mismatch resets the
                                                // position to 0. If 0x800AADA0 also holds 100, it
                                                // writes 90 to 0x800AADB0, S2 to 0x800AACD8, and the
                                                // log index from 0x800AADC0 into 0x800AADA0.
                                                c.V0 = 0x800B0000u;
                                                c.V0 = m.ReadU32(c.V0 - 20692u);
                                                if (c.V0 != 0u)
                                                {
                                                    c.V0 = 4294967295u;
                                                }
                                                else
                                                {
                                                    c.V0 = 4294967295u;
                                                    c.V1 = (uint)(short)m.ReadU16(c.S0);
                                                    if (c.V1 != c.V0)
                                                    {
                                                        c.A0 = 0x800B0000u;
                                                        c.A0 = m.ReadU32(c.A0 - 21060u);
                                                        c.V0 = c.A0 << 2;
                                                        c.V0 = c.V0 + c.S7;
                                                        c.V0 = m.ReadU32(c.V0);
                                                        c.V0 = (uint)(short)m.ReadU16(c.V0);
                                                        if (c.V0 != c.V1)
                                                        {
                                                            c.V0 = 100u;
                                                            c.V1 = 0x800B0000u;
                                                            c.V1 = m.ReadU32(c.V1 - 21088u);
                                                            if (c.V1 != c.V0)
                                                            {
                                                                c.V0 = 90u;
                                                            }
                                                            else
                                                            {
                                                                c.V0 = 90u;
                                                                c.V1 = 0x800B0000u;
                                                                c.V1 = m.ReadU32(c.V1 - 21056u);
                                                                c.At = 0x800B0000u;
                                                                m.WriteU32(c.At - 21072u, c.V0);
                                                                c.At = 0x800B0000u;
                                                                m.WriteU32(c.At - 21288u, c.S2);
                                                                c.At = 0x800B0000u;
                                                                m.WriteU32(c.At - 21088u, c.V1);
                                                            }
                                                            c.At = 0x800B0000u;
                                                            m.WriteU32(c.At - 21060u, 0u);
                                                        }
                                                        else
                                                        {
                                                            // A matching id advances the position. When the
                                                            // position reaches the count in 0x800AAD14, 4 is
                                                            // written to 0x800AACFC and the position wraps to 0.
                                                            // Example: count 3 and position 2 give 3, which
                                                            // completes the sequence.
                                                            c.V0 = 100u;
                                                            c.V1 = 0x800B0000u;
                                                            c.V1 = m.ReadU32(c.V1 - 21228u);
                                                            c.V0 = c.A0 + 1u;
                                                            c.At = 0x800B0000u;
                                                            m.WriteU32(c.At - 21060u, c.V0);
                                                            if (c.V0 != c.V1)
                                                            {
                                                                c.V0 = 4u;
                                                            }
                                                            else
                                                            {
                                                                c.V0 = 4u;
                                                                c.At = 0x800B0000u;
                                                                m.WriteU32(c.At - 21252u, c.V0);
                                                                c.At = 0x800B0000u;
                                                                m.WriteU32(c.At - 21060u, 0u);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // While byte 1421 is zero, the entry is appended to this
                                        // S5's ring of 20 word slots at 0x800C8060 + S5 * 80, at
                                        // slot 1076. Halfword 1484 adds the entry's byte +5 plus
                                        // byte +3 minus byte +2, truncated to 16 bits, and 1080
                                        // counts the appends.
                                        c.V0 = (uint)m.ReadU8(c.S1 + 1421u);
                                        if (c.V0 != 0u)
                                        {
                                            c.V0 = c.S5 << 2;
                                        }
                                        else
                                        {
                                            c.V0 = c.S5 << 2;
                                            c.V0 = c.V0 + c.S5;
                                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1076u);
                                            c.A1 = c.V0 << 4;
                                            c.V1 = c.V1 << 2;
                                            c.V1 = c.V1 + c.A1;
                                            c.V1 = c.V1 + c.FP;
                                            m.WriteU32(c.V1, c.S0);
                                            c.V1 = (uint)m.ReadU8(c.S0 + 5u);
                                            c.V0 = (uint)m.ReadU8(c.S0 + 3u);
                                            c.A0 = (uint)m.ReadU8(c.S0 + 2u);
                                            c.V1 = c.V1 + c.V0;
                                            c.V0 = (uint)m.ReadU16(c.S1 + 1484u);
                                            c.V1 = c.V1 - c.A0;
                                            c.V0 = c.V0 + c.V1;
                                            c.V1 = (uint)m.ReadU16(c.S1 + 1080u);
                                            m.WriteU16(c.S1 + 1484u, (ushort)c.V0);
                                            // The slot index wraps after 19, and the slot after
                                            // the new entry is zeroed to mark the end of the
                                            // recent run. Example: slot 19 is written, 1076
                                            // becomes 20 and resets to 0, and slot 0 is cleared.
                                            c.V0 = (uint)m.ReadU16(c.S1 + 1076u);
                                            c.V1 = c.V1 + 1u;
                                            c.V0 = c.V0 + 1u;
                                            m.WriteU16(c.S1 + 1076u, (ushort)c.V0);
                                            c.V0 = c.V0 << 16;
                                            c.V0 = (uint)((int)c.V0 >> 16);
                                            c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
                                            if (c.V0 != 0u)
                                            {
                                                m.WriteU16(c.S1 + 1080u, (ushort)c.V1);
                                            }
                                            else
                                            {
                                                m.WriteU16(c.S1 + 1080u, (ushort)c.V1);
                                                m.WriteU16(c.S1 + 1076u, (ushort)0);
                                            }
                                            c.V0 = (uint)(short)m.ReadU16(c.S1 + 1076u);
                                            c.V0 = c.V0 << 2;
                                            c.V0 = c.V0 + c.A1;
                                            c.V0 = c.V0 + c.FP;
                                            m.WriteU32(c.V0, 0u);
                                        }
                                        // A zero link at +24 ends the chain. Word 144 changes from
                                        // 1024 to 1 or from 2048 to 2 (V1 is reread after the
                                        // first write), then func_80036D6C runs on the record. A
                                        // nonzero link becomes the new list head at 168 and 1082
                                        // grows by one, so the next call searches the linked
                                        // entries.
                                        c.V1 = m.ReadU32(c.S0 + 24u);
                                        if (c.V1 == 0u)
                                        {
                                            c.V0 = 1024u;
                                            c.V1 = m.ReadU32(c.S1 + 144u);
                                            if (c.V1 != c.V0)
                                            {
                                                c.V0 = 2048u;
                                            }
                                            else
                                            {
                                                c.V0 = 2048u;
                                                m.WriteU32(c.S1 + 144u, c.S6);
                                                c.V1 = m.ReadU32(c.S1 + 144u);
                                            }
                                            if (c.V1 != c.V0)
                                            {
                                                c.V0 = 2u;
                                            }
                                            else
                                            {
                                                c.V0 = 2u;
                                                m.WriteU32(c.S1 + 144u, c.V0);
                                            }
                                            c.A0 = c.S1;
                                            c.RA = 0x800385ECu;
                                            func_80036D6C(c, m);
                                        }
                                        else
                                        {
                                            c.V0 = 1024u;
                                            c.V0 = (uint)m.ReadU16(c.S1 + 1082u);
                                            m.WriteU32(c.S1 + 168u, c.V1);
                                            c.V0 = c.V0 + 1u;
                                            m.WriteU16(c.S1 + 1082u, (ushort)c.V0);
                                        }
                                        // The consumed newly set bits move into the held set 212,
                                        // and 204 and 208 are cleared so those bits are not
                                        // counted again.
                                        c.V0 = m.ReadU32(c.S1 + 212u);
                                        c.V1 = m.ReadU32(c.S1 + 204u);
                                        m.WriteU32(c.S1 + 204u, 0u);
                                        m.WriteU32(c.S1 + 208u, 0u);
                                        c.V0 = c.V0 | c.V1;
                                        m.WriteU32(c.S1 + 212u, c.V0);
                                        // When the global at 0x800AAF2C is zero, byte 1421 is set
                                        // and the id is not -1, a pending value is recorded in 244
                                        // and the search ends. The check near the top of the next
                                        // call acts on it.
                                        c.V0 = 0x800B0000u;
                                        c.V0 = m.ReadU32(c.V0 - 20692u);
                                        c.V1 = (uint)(short)m.ReadU16(c.S0);
                                        if (c.V0 == 0u)
                                        {
                                            c.V0 = (uint)m.ReadU8(c.S1 + 1421u);
                                            if (c.V0 == 0u)
                                            {
                                                c.V0 = 4294967295u;
                                            }
                                            else
                                            {
                                                c.V0 = 4294967295u;
                                                if (c.V1 != c.V0)
                                                {
                                                    // The stored value is normally the entry id. For id
                                                    // 1317 it becomes 1347 when byte 1574 is zero, or
                                                    // the V0 result of func_8001F878 on the record when
                                                    // that byte is nonzero.
                                                    c.V0 = (uint)m.ReadU8(c.S1 + 1574u);
                                                    if (c.V0 == 0u)
                                                    {
                                                        c.A0 = c.V1;
                                                        c.V0 = 1317u;
                                                        if (c.A0 == c.V0)
                                                        {
                                                            c.A0 = 1347u;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        c.A0 = c.V1;
                                                        c.V0 = 1317u;
                                                        if (c.A0 == c.V0)
                                                        {
                                                            c.A0 = c.S1;
                                                            c.RA = 0x80038654u;
                                                            func_8001F878(c, m);
                                                            c.A0 = c.V0;
                                                        }
                                                    }
                                                    // Saves state for the hand-off: 192 = entry, 188 =
                                                    // current head, 1084 = halfword 1082, 1086 =
                                                    // halfword at 0x8009E700, 148 = word 144 and 248 =
                                                    // word 228. func_80036D6C runs after these writes.
                                                    c.V0 = m.ReadU32(c.S1 + 168u);
                                                    c.V1 = (uint)m.ReadU16(c.S1 + 1082u);
                                                    m.WriteU32(c.S1 + 244u, c.A0);
                                                    m.WriteU32(c.S1 + 192u, c.S0);
                                                    m.WriteU32(c.S1 + 188u, c.V0);
                                                    c.V0 = 0x800A0000u;
                                                    m.WriteU16(c.S1 + 1084u, (ushort)c.V1);
                                                    c.A1 = (uint)m.ReadU16(c.V0 - 6400u);
                                                    c.V0 = m.ReadU32(c.S1 + 144u);
                                                    c.V1 = m.ReadU32(c.S1 + 228u);
                                                    c.A0 = c.S1;
                                                    m.WriteU32(c.S1 + 148u, c.V0);
                                                    m.WriteU32(c.S1 + 248u, c.V1);
                                                    m.WriteU16(c.S1 + 1086u, (ushort)c.A1);
                                                    c.RA = 0x800386A8u;
                                                    func_80036D6C(c, m);
                                                    break;
                                                }
                                            }
                                        }
                                        // Every matching entry leaves the search here. A chained
                                        // entry stops at once; a terminal entry also sets byte
                                        // 1421 to 1, which stops further appends to the ring.
                                        c.V0 = m.ReadU32(c.S0 + 24u);
                                        if (c.V0 != 0u)
                                        {
                                            break;
                                        }
                                        m.WriteU8(c.S1 + 1421u, (byte)c.S6);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Moving to the next entry via +28 restarts the outer loop with the new S0. At
                    // the end of the list, if S4 is still 0 and 1082 is nonzero, the record is
                    // reset and the search restarts from the head at 168, with A2 and A3 both
                    // taken from word 204.
                    c.S0 = m.ReadU32(c.S0 + 28u);
                    if (c.S0 != 0u)
                    {
                        restart = true;
                        break;
                    }
                    if (c.S4 == 0u)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 1082u);
                        if (c.V0 != 0u)
                        {
                            c.A0 = c.S1;
                            c.RA = 0x800386F8u;
                            func_80036D6C(c, m);
                            // After func_80036D6C, counter 116 and the held set 212 are cleared.
                            // When halfword 1052 is 6 or 8, byte 1421 is also set to 1.
                            c.V1 = (uint)(short)m.ReadU16(c.S1 + 1052u);
                            c.V0 = 6u;
                            m.WriteU32(c.S1 + 116u, 0u);
                            if (c.V1 == c.V0)
                            {
                                m.WriteU32(c.S1 + 212u, 0u);
                                m.WriteU8(c.S1 + 1421u, (byte)c.S6);
                            }
                            else
                            {
                                m.WriteU32(c.S1 + 212u, 0u);
                                c.V0 = 8u;
                                if (c.V1 == c.V0)
                                {
                                    m.WriteU8(c.S1 + 1421u, (byte)c.S6);
                                }
                            }
                            c.A3 = m.ReadU32(c.S1 + 204u);
                            c.S0 = m.ReadU32(c.S1 + 168u);
                            c.A2 = c.A3;
                        }
                    }
                } while (c.S0 != 0u);
            } while (restart);
            // Runs only when no entry covered or matched the newly set bits. For the last S5, the
            // sequence position at 0x800AADBC is reset. If 0x800AADA0 also holds 100 and S2 is
            // nonzero, the same 90, S2 and log-index writes as on a sequence mismatch follow.
            if (c.S4 == 0u)
            {
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 20508u);
                c.V0 = c.V0 - 1u;
                if (c.S5 != c.V0)
                {
                    c.V0 = 100u;
                }
                else
                {
                    c.V0 = 100u;
                    c.V1 = 0x800B0000u;
                    c.V1 = m.ReadU32(c.V1 - 21088u);
                    c.At = 0x800B0000u;
                    m.WriteU32(c.At - 21060u, 0u);
                    if (c.V1 == c.V0)
                    {
                        if (c.S2 == 0u)
                        {
                            c.V0 = 90u;
                        }
                        else
                        {
                            c.V0 = 90u;
                            c.V1 = 0x800B0000u;
                            c.V1 = m.ReadU32(c.V1 - 21056u);
                            c.At = 0x800B0000u;
                            m.WriteU32(c.At - 21072u, c.V0);
                            c.At = 0x800B0000u;
                            m.WriteU32(c.At - 21288u, c.S2);
                            c.At = 0x800B0000u;
                            m.WriteU32(c.At - 21088u, c.V1);
                        }
                    }
                }
                // Applies the same reset as at the end of the list: func_80036D6C runs, counter
                // 116 and held set 212 are cleared, and byte 1421 is set to 1 when halfword 1052
                // is 6 or 8.
                c.A0 = c.S1;
                c.RA = 0x80038798u;
                func_80036D6C(c, m);
                c.V1 = (uint)(short)m.ReadU16(c.S1 + 1052u);
                c.V0 = 6u;
                m.WriteU32(c.S1 + 116u, 0u);
                if (c.V1 == c.V0)
                {
                    m.WriteU32(c.S1 + 212u, 0u);
                    c.V0 = 1u;
                    m.WriteU8(c.S1 + 1421u, (byte)c.V0);
                }
                else
                {
                    m.WriteU32(c.S1 + 212u, 0u);
                    c.V0 = 8u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 1u;
                        m.WriteU8(c.S1 + 1421u, (byte)c.V0);
                    }
                }
            }
        }
    }
}
