/*
 * Builds, scores and reads a 40-byte status record at 0x801E75E0. Its first 18 bytes hold
 * per-index bit flags, and the next 22 bytes (offsets 0x12 to 0x27) hold single-byte values.
 * func_801CF780 and func_801CF90C clear and refill the record, score it with func_801CF6DC, and
 * keep the score in the word at 0x800A202C; func_801CF90C also compares the new score with the
 * kept one and may call func_801D4480 first. func_801CFD84, func_801CFD9C, func_801CFDC0 and
 * call_801CFDE8 read single flags or values back out, and func_801CF604 steps a state word through
 * a jump table. Arguments travel in A0 to A3, results in V0, and each frame is carved from c.SP.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Calls func_801CBDA0 and then func_801CF510, passing the caller's registers straight
        /// through. Its own return address is kept in a 24-byte stack frame because both calls
        /// overwrite RA.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CF5DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801CF5DCu);
            c.SP -= 24;
            m.WriteU32(c.SP + 16u, c.RA);
            // Before each call RA is loaded with the address after the call site, as a MIPS jal
            // would do, so a callee that saves and restores RA hands back a consistent value.
            c.RA = 0x801CF5ECu;
            func_801CBDA0(c, m);
            c.RA = 0x801CF5F4u;
            func_801CF510(c, m);
            // RA and the stack pointer are restored together; the frame must be popped by exactly
            // the 24 bytes pushed.
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP += 24;
            return;
        }

        /// <summary>
        /// Runs one step of a state machine keyed by the word at 0x800DEC00 (0x800E0000 - 0x1400).
        /// Values 0 to 7 pick an entry from an eight-word table of code addresses at 0x801C91E4,
        /// and the switch runs the code at that address; any value of 8 or more only builds and
        /// pops the frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CF604(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801CF604u);
            c.V0 = 0x800E0000u;
            c.V1 = m.ReadU32(c.V0 - 0x1400u);
            c.SP -= 24;
            // The compare is unsigned, so a negative state word reads as a large value and also
            // takes the do-nothing path.
            c.V0 = (c.V1 < 8u) ? 1u : 0u;
            // RA is stored on both paths so the shared epilogue can reload it whichever way the
            // bounds check goes.
            if (c.V0 == 0u)
            {
                m.WriteU32(c.SP + 16u, c.RA);
            }
            else
            {
                m.WriteU32(c.SP + 16u, c.RA);
                c.V0 = 0x801D0000u;
                c.V0 -= 28188u;
                // The state value times 4 is the byte offset of its word in the table; state 3,
                // for example, reads 0x801C91F0.
                c.V1 <<= 2;
                c.V1 += c.V0;
                c.V0 = m.ReadU32(c.V1 + 0x0);
                // The table holds raw code addresses, so each known target is a case here; an
                // address not listed goes through Dispatcher.Call.
                switch (c.V0)
                {
                    // The first time this state runs, the word at +0x38 of the block at 0x800DEC00
                    // is still zero, so it is set to 1 and +0x3C is set to 0x80. Later runs leave
                    // both words alone, and func_801CF5DC runs either way.
                    case 0x801CF63Cu:
                        c.V0 = 0x800E0000u;
                        c.V1 = c.V0 - 0x1400u;
                        c.V0 = m.ReadU32(c.V1 + 0x38u);
                        if (c.V0 != 0u)
                        {
                            c.V0 = 1u;
                        }
                        else
                        {
                            c.V0 = 1u;
                            m.WriteU32(c.V1 + 0x38u, c.V0);
                            c.V0 = 0x80u;
                            m.WriteU32(c.V1 + 0x3Cu, c.V0);
                        }
                        c.RA = 0x801CF668u;
                        func_801CF5DC(c, m);
                        break;
                    // Uses the counter word at 0x800AADE8, and a zero counter skips everything.
                    // Otherwise (counter - 1) mod 18 picks a signed halfword from the table at
                    // 0x801DE5A0, which is passed in A0 to func_801CF598; then func_801CF598 is
                    // called a second time with A0 = 3.
                    case 0x801CF670u:
                        c.V0 = 0x800B0000u;
                        c.V1 = m.ReadU32(c.V0 - 0x5218u);
                        if (c.V1 == 0u)
                        {
                            c.V0 = 0x38E30000u;
                        }
                        else
                        {
                            c.V0 = 0x38E30000u;
                            c.V0 |= 0x8E39u;
                            c.V1 -= 1u;
                            // Multiplying by 0x38E38E39, keeping the high 32 bits and shifting
                            // right by 2 gives the unsigned quotient by 18. For a counter of 20:
                            // V1 = 19, HI = 4, quotient 1.
                            ulong ddR1 = (ulong)c.V1 * c.V0;
                            c.LO = (uint)ddR1;
                            c.HI = (uint)(ddR1 >> 32);
                            c.A1 = c.HI;
                            c.A0 = c.A1 >> 2;
                            // q*8 + q doubled is q*18, so A0 ends up as the remainder: 19 - 18 =
                            // 1, which selects the halfword at byte offset 2 of the table.
                            c.V0 = c.A0 << 3;
                            c.V0 += c.A0;
                            c.V0 <<= 1;
                            c.A0 = c.V1 - c.V0;
                            c.V1 = 0x801E0000u;
                            c.V1 -= 0x1A60u;
                            c.V0 = c.A0 << 1;
                            c.V0 += c.V1;
                            // The halfword is sign-extended before it is handed to func_801CF598.
                            c.A0 = (uint)(short)m.ReadU16(c.V0 + 0x0);
                            c.RA = 0x801CF6C4u;
                            func_801CF598(c, m);
                            c.A0 = 3u;
                            c.RA = 0x801CF6CCu;
                            func_801CF598(c, m);
                        }
                        break;
                    // This target has no work of its own and goes straight to the shared epilogue.
                    case 0x801CF6CCu:
                        break;
                    // These five targets are the bit readers that func_801CFDC0's table also uses;
                    // control passes to the matching method and this method returns straight after
                    // it.
                    case 0x801CFDE8u:
                        call_801CFDE8(c, m);
                        return;
                    case 0x801CFE08u:
                        call_801CFE08(c, m);
                        return;
                    case 0x801CFE28u:
                        call_801CFE28(c, m);
                        return;
                    case 0x801CFE48u:
                        call_801CFE48(c, m);
                        return;
                    case 0x801CFE68u:
                        call_801CFE68(c, m);
                        return;
                    // Any other table address runs through Dispatcher.Call, with the address in
                    // V0.
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            // Only the 0x801CF63C, 0x801CF670 and 0x801CF6CC targets and out-of-range states reach
            // this epilogue.
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP += 24;
            return;
        }

        /// <summary>
        /// Scores the 40-byte record whose address is in A0. The score is the number of set bits in
        /// its first 18 bytes plus the number of nonzero bytes among the 22 at offsets 0x12 to
        /// 0x27, returned in V0. The maximum is 18*8 + 22 = 166; a cleared record with only byte
        /// 0x27 set to 1 scores 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CF6DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801CF6DCu);
            c.A1 = 0u;
            c.A2 = c.A1;
            // Bits 0 to 6 of each byte are added inside the loop. Bit 7 is added at the top of the
            // next pass, or after the loop exits for the last byte, so all eight bits of all 18
            // bytes are counted.
            do
            {
                c.V0 = c.A0 + c.A2;
                c.V1 = (uint)(m.ReadU8(c.V0 + 0x0));
                c.A2 = c.A2 + 1u;
                c.V0 = c.V1 & 1u;
                c.A1 += c.V0;
                c.V1 &= 0xFFu;
                c.V0 = c.V1 >> 1;
                c.V0 &= 1u;
                c.A1 += c.V0;
                c.V0 = c.V1 >> 2;
                c.V0 &= 1u;
                c.A1 += c.V0;
                c.V0 = c.V1 >> 3;
                c.V0 &= 1u;
                c.A1 += c.V0;
                c.V0 = c.V1 >> 4;
                c.V0 &= 1u;
                c.A1 += c.V0;
                c.V0 = c.V1 >> 5;
                c.V0 &= 1u;
                c.A1 += c.V0;
                c.V0 = c.V1 >> 6;
                c.V0 &= 1u;
                c.A1 += c.V0;
                c.V1 >>= 7;
                // A2 has already been incremented, so the loop stops after byte 17.
                c.V0 = (c.A2 < 18u) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }

                c.A1 += c.V1;
            }
            while (true);
            c.A1 += c.V1;
            c.A2 = 0u;
            c.V0 = c.A0 + c.A2;
            do
            {
                // Each byte is sign-extended and then compared unsigned against zero, so negative
                // values count as well as positive ones; only zero bytes are skipped.
                c.V0 = (uint)((int)(sbyte)m.ReadU8(c.V0 + 0x12u));
                c.A2 = c.A2 + 1u;
                c.V0 = (0u < c.V0) ? 1u : 0u;
                c.A1 += c.V0;
                // A2 runs from 0 to 21, covering offsets 0x12 through 0x27.
                c.V0 = (c.A2 < 0x16u) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }

                c.V0 = c.A0 + c.A2;
            }
            while (true);
            c.V0 = c.A0 + c.A2;
            c.V0 = c.A1;
            return;
        }

        /// <summary>
        /// Rebuilds the record at 0x801E75E0 from scratch. It clears all 40 bytes, sets byte 0x27
        /// to 1, and fills bits 1 to 5 of each of the 18 flag bytes from func_800511F8. It then
        /// scores the record with func_801CF6DC and stores the score at 0x800A202C. S0 to S5 are
        /// saved in the 48-byte frame and restored before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CF780(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801CF780u);
            c.SP -= 48;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = 0x801E0000u;
            c.S0 += 0x75E0u;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.V0 = 0x800E0000u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = 1u;
            c.A2 = 0x28u;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            // The halfword at 0x800DEFF8 is set to 1 before the clear; it lies outside the 40-byte
            // record, so the memset does not undo it.
            m.WriteU16(c.V0 - 0x1008u, (ushort)c.S1);
            c.RA = 0x801CF7C4u;
            // memset takes the destination in A0, the fill byte in A1 and the length in A2; 0x28
            // covers the whole 40-byte record.
            memset(c, m);
            c.S4 = 0u;
            c.S5 = c.S0;
            // Byte 0x27 lies in the value area, so every rebuilt record scores at least 1.
            m.WriteU8(c.S5 + 0x27u, (byte)(c.S1) );
            while (true)
            {
                // S4 is the flag index 0 to 17 and S3 the address of its byte. For each bit k from
                // 1 to 5, func_800511F8 is called with A0 = index and A1 = k - 1, and bit k is set
                // if it was already set or the call returned 0. The masks 0xFD, 0xFB, 0xF7, 0xEF
                // and 0xDF keep the byte's other bits.
                c.A0 = c.S4;
                c.S3 = c.S4 + c.S5;
                c.S1 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.A1 = 0u;
                c.S1 >>= 1;
                c.S1 &= 1u;
                c.RA = 0x801CF7ECu;
                func_800511F8(c, m);
                c.A0 = c.S4;
                c.A1 = 1u;
                // The unsigned test V0 < 1 turns a zero return into 1 and any other return into 0.
                c.V0 = (c.V0 < 1u) ? 1u : 0u;
                c.S1 |= c.V0;
                c.S0 = (uint)(m.ReadU8(c.S3 + 0x0));
                // A1 already holds the next call's argument, which equals the position of the bit
                // being written, so it doubles as the shift amount.
                c.S1 <<= (int)(c.A1 & 0x1Fu);
                c.S0 &= 0xFDu;
                c.S0 |= c.S1;
                m.WriteU8(c.S3 + 0x0, (byte)(c.S0) );
                c.S0 >>= 2;
                // A1 is 1 here, so this masks the value down to a single bit.
                c.S0 &= c.A1;
                c.RA = 0x801CF81Cu;
                func_800511F8(c, m);
                c.A0 = c.S4;
                c.A1 = 2u;
                c.V0 = (c.V0 < 1u) ? 1u : 0u;
                c.S0 |= c.V0;
                c.S1 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.S0 <<= (int)(c.A1 & 0x1Fu);
                c.S1 &= 0xFBu;
                c.S1 |= c.S0;
                m.WriteU8(c.S3 + 0x0, (byte)(c.S1) );
                c.S1 >>= 3;
                c.S1 &= 1u;
                c.RA = 0x801CF84Cu;
                func_800511F8(c, m);
                c.A0 = c.S4;
                c.A1 = 3u;
                c.V0 = (c.V0 < 1u) ? 1u : 0u;
                c.S1 |= c.V0;
                c.S2 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.S1 <<= (int)(c.A1 & 0x1Fu);
                c.S2 &= 0xF7u;
                c.S2 |= c.S1;
                m.WriteU8(c.S3 + 0x0, (byte)(c.S2) );
                c.S2 >>= 4;
                c.S2 &= 1u;
                c.RA = 0x801CF87Cu;
                func_800511F8(c, m);
                c.A0 = c.S4;
                c.A1 = 4u;
                // The index is bumped before the last call, but A0 already holds the old index, so
                // the fifth call still works on the current byte.
                c.S4 = c.S4 + 1u;
                c.V0 = (c.V0 < 1u) ? 1u : 0u;
                c.S2 |= c.V0;
                c.S0 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.S2 <<= (int)(c.A1 & 0x1Fu);
                c.S0 &= 0xEFu;
                c.S0 |= c.S2;
                m.WriteU8(c.S3 + 0x0, (byte)(c.S0) );
                c.S0 >>= 5;
                c.S0 &= 1u;
                c.RA = 0x801CF8B0u;
                func_800511F8(c, m);
                c.V0 = (c.V0 < 1u) ? 1u : 0u;
                c.S0 |= c.V0;
                c.V0 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.S0 <<= 5;
                c.V0 &= 0xDFu;
                c.V0 |= c.S0;
                m.WriteU8(c.S3 + 0x0, (byte)(c.V0) );
                // The loop stops after index 17, so it never touches the 22-byte value area.
                c.V0 = (c.S4 < 0x12u) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }

                c.A0 = 0x801E0000u;
            }
            c.A0 = 0x801E0000u;
            c.A0 += 0x75E0u;
            c.RA = 0x801CF8E0u;
            // The score that func_801CF6DC returns in V0 survives the register restores and
            // becomes the kept score at 0x800A202C, which func_801CF90C later compares against.
            func_801CF6DC(c, m);
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.V1 = 0x800A0000u;
            m.WriteU32(c.V1 + 0x202Cu, c.V0);
            c.SP += 48;
            return;
        }

        /// <summary>
        /// Refreshes the record at 0x801E75E0 from words in the block at 0x800DEC74 and bytes at
        /// 0x800E1008; A0 is a flag. If the signed halfword at 0x800DEC74 + 0x384 is nonzero, the
        /// work goes to func_801CF780 instead. Otherwise it clears the record, sets bits 0 to 6 of
        /// each flag byte, copies bit 0 into the value area, sets byte 0x26, rescores, and updates
        /// the kept score.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CF90C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801CF90Cu);
            c.SP -= 56;
            c.V0 = 0x800E0000u;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.V0 - 0x138Cu;
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 48u, c.FP);
            m.WriteU32(c.SP + 44u, c.S7);
            m.WriteU32(c.SP + 40u, c.S6);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            // A0 is parked at SP+56, above this frame, so it can be read back after the loop has
            // reused A0.
            m.WriteU32(c.SP + 56u, c.A0);
            c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x384u);
            if (c.V0 == 0u)
            {
                // FP points at a table of eight-byte entries at 0x800DEEB4, and entry i is read at
                // FP + i*8.
                c.FP = c.S5 + 0x240u;
            }
            else
            {
                c.FP = c.S5 + 0x240u;
                c.RA = 0x801CF95Cu;
                // This path returns right after func_801CF780, so neither the score comparison
                // below nor func_801D4480 runs.
                func_801CF780(c, m);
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
                c.SP += 56;
                return;
            }
            c.S0 = 0x801E0000u;
            c.S0 += 0x75E0u;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = 0x28u;
            c.RA = 0x801CF97Cu;
            memset(c, m);
            c.V0 = 1u;
            m.WriteU8(c.S0 + 0x27u, (byte)(c.V0) );
            c.S4 = 0u;
            c.S7 = c.S0;
            c.V0 = 0x800E0000u;
            // S6 walks the byte array at 0x800E1008 one byte per flag index, in step with S4.
            c.S6 = c.V0 + 0x1008u;
            while (true)
            {
                // Indices 0 to 9 set bit 4 when their 0x800E1008 byte is below 8. Indices 3, 4 and
                // 8 also set bit 5 when the signed word at FP + index*8 is below 20.
                c.V0 = (c.S4 < 0xAu) ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.S3 = c.S4 + c.S7;
                    c.V1 = (uint)(m.ReadU8(c.S6 + 0x0));
                    c.V0 = (uint)(m.ReadU8(c.S3 + 0x0));
                    c.V1 = (c.V1 < 8u) ? 1u : 0u;
                    c.V1 <<= 4;
                    c.V0 &= 0xEFu;
                    c.A0 = c.V0 | c.V1;
                    c.V0 = c.S4 - 3u;
                    // The unsigned test S4 - 3 < 2 holds only for S4 = 3 or 4; index 8 is tested
                    // separately below.
                    c.V0 = (c.V0 < 2u) ? 1u : 0u;
                    m.WriteU8(c.S3 + 0x0, (byte)(c.A0) );
                    bool updateBit5 = c.V0 != 0u;
                    if (!updateBit5)
                    {
                        c.V0 = 8u;
                        updateBit5 = c.S4 == c.V0;
                    }
                    if (updateBit5)
                    {
                        c.V0 = c.S4 << 3;
                        c.V0 += c.FP;
                        c.V1 = m.ReadU32(c.V0 + 0x0);
                        c.V0 = c.A0 & 0xDFu;
                        c.V1 = ((int)c.V1 < 20) ? 1u : 0u;
                        c.V1 <<= 5;
                        c.V0 |= c.V1;
                        m.WriteU8(c.S3 + 0x0, (byte)(c.V0) );
                    }
                }
                else
                {
                    // Indices 10 to 15 set bit 3 from their 0x800E1008 byte in the same way. Index
                    // 15 also sets bit 4 when the signed word at FP + 0x78 (entry 15) is below 20,
                    // and indices 16 and 17 skip both tests.
                    c.S3 = c.S4 + c.S7;
                    c.V0 = c.S4 - 10u;
                    c.V0 = (c.V0 < 6u) ? 1u : 0u;
                    if (c.V0 != 0u)
                    {
                        c.A0 = c.S4;
                        c.V0 = (uint)(m.ReadU8(c.S6 + 0x0));
                        c.V1 = (uint)(m.ReadU8(c.S3 + 0x0));
                        c.V0 = (c.V0 < 8u) ? 1u : 0u;
                        c.V0 <<= 3;
                        c.V1 &= 0xF7u;
                        c.A0 = c.V1 | c.V0;
                        c.V0 = 0xFu;
                        m.WriteU8(c.S3 + 0x0, (byte)(c.A0) );
                        if (c.S4 == c.V0)
                        {
                            c.V1 = m.ReadU32(c.FP + 0x78u);
                            c.V0 = c.A0 & 0xEFu;
                            c.V1 = ((int)c.V1 < 20) ? 1u : 0u;
                            c.V1 <<= 4;
                            c.V0 |= c.V1;
                            m.WriteU8(c.S3 + 0x0, (byte)(c.V0) );
                        }
                    }
                }
                // This is the same bit 1 to 5 merge as in func_801CF780: each bit is ORed with
                // (func_800511F8(index, bit - 1) == 0), so bits 3 to 5 set above stay set.
                c.A0 = c.S4;
                c.S1 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.A1 = 0u;
                c.S1 >>= 1;
                c.S1 &= 1u;
                c.RA = 0x801CFA54u;
                func_800511F8(c, m);
                c.A0 = c.S4;
                c.A1 = 1u;
                c.V0 = (c.V0 < 1u) ? 1u : 0u;
                c.S1 |= c.V0;
                c.S0 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.S1 <<= (int)(c.A1 & 0x1Fu);
                c.S0 &= 0xFDu;
                c.S0 |= c.S1;
                m.WriteU8(c.S3 + 0x0, (byte)(c.S0) );
                c.S0 >>= 2;
                c.S0 &= c.A1;
                c.RA = 0x801CFA84u;
                func_800511F8(c, m);
                c.A0 = c.S4;
                c.A1 = 2u;
                c.V0 = (c.V0 < 1u) ? 1u : 0u;
                c.S0 |= c.V0;
                c.S1 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.S0 <<= (int)(c.A1 & 0x1Fu);
                c.S1 &= 0xFBu;
                c.S1 |= c.S0;
                m.WriteU8(c.S3 + 0x0, (byte)(c.S1) );
                c.S1 >>= 3;
                c.S1 &= 1u;
                c.RA = 0x801CFAB4u;
                func_800511F8(c, m);
                c.A0 = c.S4;
                c.A1 = 3u;
                c.V0 = (c.V0 < 1u) ? 1u : 0u;
                c.S1 |= c.V0;
                c.S2 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.S1 <<= (int)(c.A1 & 0x1Fu);
                c.S2 &= 0xF7u;
                c.S2 |= c.S1;
                m.WriteU8(c.S3 + 0x0, (byte)(c.S2) );
                c.S2 >>= 4;
                c.S2 &= 1u;
                c.RA = 0x801CFAE4u;
                func_800511F8(c, m);
                c.A0 = c.S4;
                c.A1 = 4u;
                c.V0 = (c.V0 < 1u) ? 1u : 0u;
                c.S2 |= c.V0;
                c.S0 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.S2 <<= (int)(c.A1 & 0x1Fu);
                c.S0 &= 0xEFu;
                c.S0 |= c.S2;
                m.WriteU8(c.S3 + 0x0, (byte)(c.S0) );
                c.S0 >>= 5;
                c.S0 &= 1u;
                c.RA = 0x801CFB14u;
                func_800511F8(c, m);
                c.V0 = (c.V0 < 1u) ? 1u : 0u;
                c.S0 |= c.V0;
                c.V0 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.S0 <<= 5;
                c.V0 &= 0xDFu;
                c.A0 = c.V0 | c.S0;
                m.WriteU8(c.S3 + 0x0, (byte)(c.A0) );
                // Bit 0 is set only for indices 10, 15, 16 and 17; for every other index it stays
                // clear from the memset.
                bool updateBit0 = true;
                // For index 15, bit 0 is set when the signed word at S5+0x1C is 0 or negative.
                if (c.S4 == 0xFu)
                {
                    c.V1 = m.ReadU32(c.S5 + 0x1Cu);
                    c.V0 = c.A0 & 0xFEu;
                    c.V1 = ((int)c.V1 < 1) ? 1u : 0u;
                }
                else if (c.S4 == 0xAu)
                {
                    // For index 10, bit 0 starts set. It is cleared only when all 15 words from
                    // S5+8 onward in steps of 0x14, skipping S5+0xD0, are positive; the first word
                    // that is 0 or negative leaves it set.
                    c.V1 = 1u;
                    c.V0 = m.ReadU32(c.S5 + 8u);
                    if ((int)c.V0 > 0)
                    {
                        c.V0 = m.ReadU32(c.S5 + 0x1Cu);
                        if ((int)c.V0 > 0)
                        {
                            c.V0 = m.ReadU32(c.S5 + 0x30u);
                            if ((int)c.V0 > 0)
                            {
                                c.V0 = m.ReadU32(c.S5 + 0x44u);
                                if ((int)c.V0 > 0)
                                {
                                    c.V0 = m.ReadU32(c.S5 + 0x58u);
                                    if ((int)c.V0 > 0)
                                    {
                                        c.V0 = m.ReadU32(c.S5 + 0x6Cu);
                                        if ((int)c.V0 > 0)
                                        {
                                            c.V0 = m.ReadU32(c.S5 + 0x80u);
                                            if ((int)c.V0 > 0)
                                            {
                                                c.V0 = m.ReadU32(c.S5 + 0x94u);
                                                if ((int)c.V0 > 0)
                                                {
                                                    c.V0 = m.ReadU32(c.S5 + 0xA8u);
                                                    if ((int)c.V0 > 0)
                                                    {
                                                        c.V0 = m.ReadU32(c.S5 + 0xBCu);
                                                        if ((int)c.V0 > 0)
                                                        {
                                                            c.V0 = m.ReadU32(c.S5 + 0xE4u);
                                                            if ((int)c.V0 > 0)
                                                            {
                                                                c.V0 = m.ReadU32(c.S5 + 0xF8u);
                                                                if ((int)c.V0 > 0)
                                                                {
                                                                    c.V0 = m.ReadU32(c.S5 + 0x10Cu);
                                                                    if ((int)c.V0 > 0)
                                                                    {
                                                                        c.V0 = m.ReadU32(c.S5 + 0x120u);
                                                                        if ((int)c.V0 > 0)
                                                                        {
                                                                            c.V0 = m.ReadU32(c.S5 + 0x134u);
                                                                            if ((int)c.V0 > 0)
                                                                            {
                                                                                c.V1 = 0u;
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
                                    }
                                }
                            }
                        }
                    }
                    // The byte is read back from memory here, where the bit 1 to 5 writes have
                    // already landed.
                    c.V0 = (uint)(m.ReadU8(c.S3 + 0x0));
                    c.V0 &= 0xFEu;
                }
                else if (c.S4 == 0x10u)
                {
                    // For index 16, bit 0 is set when the signed word at S5+0xD0, the one index 10
                    // skips, is 0 or negative.
                    c.V1 = m.ReadU32(c.S5 + 0xD0u);
                    c.V0 = c.A0 & 0xFEu;
                    c.V1 = ((int)c.V1 < 1) ? 1u : 0u;
                }
                else if (c.S4 == 0x11u)
                {
                    // For index 17, the halfword at 0x800DEFF4 is sign-extended but compared
                    // unsigned against 1, so bit 0 is set only when it is exactly zero.
                    c.V0 = 0x800E0000u;
                    c.V1 = (uint)(short)m.ReadU16(c.V0 - 0x100Cu);
                    c.V0 = c.A0 & 0xFEu;
                    c.V1 = (c.V1 < 1u) ? 1u : 0u;
                }
                else
                {
                    // Both paths leave S4*4 in V0 for the address step below.
                    c.V0 = c.S4 << 2;
                    updateBit0 = false;
                }
                if (updateBit0)
                {
                    c.V0 |= c.V1;
                    m.WriteU8(c.S3 + 0x0, (byte)(c.V0) );
                    c.V0 = c.S4 << 2;
                }
                // (S4*4 + S4)*4 = S4*20, so bit 6 tests the signed word at S5 + 8 + S4*20 (for
                // index 10 that is S5+0xD0). Bit 6 is set when that word is 0 or negative.
                c.V0 += c.S4;
                c.V0 <<= 2;
                c.V0 += c.S5;
                c.V1 = m.ReadU32(c.V0 + 0x8u);
                c.V0 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.V1 = ((int)c.V1 < 1) ? 1u : 0u;
                c.V1 <<= 6;
                c.V0 &= 0xBFu;
                c.V0 |= c.V1;
                m.WriteU8(c.S3 + 0x0, (byte)(c.V0) );
                // Indices 0 to 15 also copy bit 0 into the value area: func_80050FEC(index)
                // returns an offset, and bit 0 is written to byte 0x12 + that offset of the
                // record.
                c.V0 = (c.S4 < 0x10u) ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.A0 = c.S4;
                    c.RA = 0x801CFCCCu;
                    func_80050FEC(c, m);
                    c.V1 = (uint)(m.ReadU8(c.S3 + 0x0));
                    c.V0 += c.S7;
                    c.V1 &= 1u;
                    m.WriteU8(c.V0 + 0x12u, (byte)(c.V1) );
                }
                c.V0 = (uint)(m.ReadU8(c.S3 + 0x0));
                c.S4 = c.S4 + 1u;
                // Bit 7 of every flag byte is cleared here, so func_801CF6DC never counts it.
                c.V0 &= 0x7Fu;
                m.WriteU8(c.S3 + 0x0, (byte)(c.V0) );
                c.V0 = (c.S4 < 0x12u) ? 1u : 0u;
                if (c.V0 == 0u)
                {
                    break;
                }

                c.S6 = c.S6 + 1u;
            }
            c.S6 = c.S6 + 1u;
            // Byte 0x26 of the record becomes 1 when the signed word at 0x800DEFD8 is below 11,
            // and 0 otherwise.
            c.A0 = 0x801E0000u;
            c.A3 = 0x800E0000u;
            c.A3 -= 0x10BCu;
            c.V0 = m.ReadU32(c.A3 + 0x94u);
            c.A0 += 0x75E0u;
            c.V0 = ((int)c.V0 < 11) ? 1u : 0u;
            m.WriteU8(c.A0 + 0x26u, (byte)(c.V0) );
            c.RA = 0x801CFD18u;
            func_801CF6DC(c, m);
            c.V1 = 0x800A0000u;
            c.V1 = m.ReadU32(c.V1 + 0x202Cu);
            c.S0 = c.V0;
            // The kept score changes only when the new one differs. If the caller's flag is
            // nonzero and the score went down (signed compare), func_801D4480 is called with A0 =
            // 22 before the new score is stored. For example, with a kept score of 30 and flag 1:
            // a new score of 28 triggers the call and then stores 28, while 31 is stored with no
            // call.
            if (c.S0 != c.V1)
            {
                c.A3 = m.ReadU32(c.SP + 56u);
                c.V0 = ((int)c.S0 < (int)c.V1) ? 1u : 0u;
                if (c.A3 != 0u && c.V0 != 0u)
                {
                    c.V0 = 0x800A0000u;
                    c.A0 = 22u;
                    c.RA = 0x801CFD4Cu;
                    func_801D4480(c, m);
                }
                c.V0 = 0x800A0000u;
                m.WriteU32(c.V0 + 0x202Cu, c.S0);
            }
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
            c.SP += 56;
            return;
        }

        /// <summary>
        /// Returns bit 0 of flag byte A0 of the record. Indices 0 to 17 address the flag bytes, and
        /// A0 is added to the base as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CFD84(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801CFD84u);
            c.V0 = 0x801E0000u;
            c.V0 += 0x75E0u;
            c.A0 += c.V0;
            c.V0 = (uint)(m.ReadU8(c.A0 + 0x0));
            c.V0 &= 1u;
            return;
        }

        /// <summary>
        /// Returns the sign-extended value byte at offset 0x12 + A0 when A0 is below 22 (unsigned
        /// compare), and 1 for any larger A0. For example, A0 = 4 reads offset 0x16.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CFD9C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801CFD9Cu);
            c.V0 = (c.A0 < 0x16u) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.V1 = 1u;
            }
            else
            {
                c.V1 = 1u;
                c.V0 = 0x801E0000u;
                c.V0 += 0x75E0u;
                c.V0 = c.A0 + c.V0;
                c.V1 = (uint)((int)(sbyte)m.ReadU8(c.V0 + 0x12u));
            }
            c.V0 = c.V1;
            return;
        }

        /// <summary>
        /// Returns one flag bit of byte A0, with A1 choosing the code through a five-word table of
        /// addresses at 0x801C9204, 32 bytes past the eight-word table used by func_801CF604. Any
        /// A1 of 5 or more returns 1. The five listed targets each return one of bits 1 to 5, and
        /// any other table address runs through Dispatcher.Call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CFDC0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801CFDC0u);
            c.V0 = (c.A1 < 5u) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.V0 = 0x801D0000u;
            }
            else
            {
                c.V0 = 0x801D0000u;
                c.V0 -= 28156u;
                // A1*4 selects the table word; A1 = 2, for example, reads 0x801C920C.
                c.V1 = c.A1 << 2;
                c.V1 += c.V0;
                c.V0 = m.ReadU32(c.V1 + 0x0);
                switch (c.V0)
                {
                    case 0x801CFDE8u:
                        c.V0 = 0x801E0000u;
                        c.V0 += 0x75E0u;
                        c.V0 = c.A0 + c.V0;
                        c.V0 = (uint)(m.ReadU8(c.V0 + 0x0));
                        c.V0 = c.V0 >> 1;
                        c.V0 = c.V0 & 1u;
                        return;
                    case 0x801CFE08u:
                        c.V0 = 0x801E0000u;
                        c.V0 += 0x75E0u;
                        c.V0 = c.A0 + c.V0;
                        c.V0 = (uint)(m.ReadU8(c.V0 + 0x0));
                        c.V0 = c.V0 >> 2;
                        c.V0 = c.V0 & 1u;
                        return;
                    case 0x801CFE28u:
                        c.V0 = 0x801E0000u;
                        c.V0 += 0x75E0u;
                        c.V0 = c.A0 + c.V0;
                        c.V0 = (uint)(m.ReadU8(c.V0 + 0x0));
                        c.V0 = c.V0 >> 3;
                        c.V0 = c.V0 & 1u;
                        return;
                    case 0x801CFE48u:
                        c.V0 = 0x801E0000u;
                        c.V0 += 0x75E0u;
                        c.V0 = c.A0 + c.V0;
                        c.V0 = (uint)(m.ReadU8(c.V0 + 0x0));
                        c.V0 = c.V0 >> 4;
                        c.V0 = c.V0 & 1u;
                        return;
                    case 0x801CFE68u:
                        c.V0 = 0x801E0000u;
                        c.V0 += 0x75E0u;
                        c.V0 = c.A0 + c.V0;
                        c.V0 = (uint)(m.ReadU8(c.V0 + 0x0));
                        c.V0 = c.V0 >> 5;
                        c.V0 = c.V0 & 1u;
                        return;
                    default:
                        Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            c.V0 = 1u;
            return;
        }

        /// <summary>
        /// Stand-alone form of the first target in func_801CFDC0: it returns bit 1 of flag byte A0,
        /// so a byte of 0x06 gives 1. func_801CF604's switch also reaches it directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801CFDE8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801CFDE8u);
            c.V0 = 0x801E0000u;
            c.V0 += 0x75E0u;
            c.V0 = c.A0 + c.V0;
            c.V0 = (uint)(m.ReadU8(c.V0 + 0x0));
            c.V0 = c.V0 >> 1;
            c.V0 = c.V0 & 1u;
            return;
        }
    }
}
