/*
 * Validates and indexes blocks laid out in memory, and turns per-element coordinate data into
 * packed bytes. Every block starts with a header: two 32-bit tag words with a word equal to 3
 * between them, halfword fields at +12 and +16, and a halfword table at +20. A shared cursor word,
 * passed by address, hands out space in order. func_80057B78 and func_80057DEC reserve 16-byte
 * entry arrays from the cursor and handle one block per entry. func_80057C5C reserves entries and
 * output areas, then has func_800576C0 fill them. Arguments arrive in A0–A3, results return in V0,
 * and the S registers and RA are saved on the stack and restored before each return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// func_80057610: A0 points at a block. The word at +0 must equal 1245795141 (1245773824 OR
        /// 21317), the word at +4 must equal 3, and the word at +8 must equal 1247106643. Each
        /// failed check calls func_800324B8 with a per-check A0 and A3, then carries on. V0 returns
        /// the block's halfword at +16, sign-extended; func_80057C5C stores it in entry field +2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80057610(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80057610u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            // S0 holds the block pointer across the calls because A0 is reused for the failure
            // arguments. The caller's S0 was saved at SP+16 first and is put back before
            // returning.
            c.S0 = c.A0;
            // The 32-bit constant is built in two steps: the upper half here, then the low 16 bits
            // ORed in just before the compare.
            c.V1 = 1245773824u;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V0 = m.ReadU32(c.S0);
            c.V1 = c.V1 | 21317u;
            if (c.V0 == c.V1)
            {
                c.A0 = 0x800A0000u;
            }
            else
            {
                // Failure-call arguments: A1 is 0x800A0000 − 26532 in every check of every method
                // here, A2 is fixed per method (−26416 in this one), and A0 and A3 change per
                // check.
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 26552u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 26416u;
                c.A3 = 0x00000061u;
                c.RA = 0x80057650u;
                func_800324B8(c, m);
            }
            c.V1 = m.ReadU32(c.S0 + 4u);
            c.V0 = 0x00000003u;
            if (c.V1 == c.V0)
            {
                c.A0 = 0x800A0000u;
            }
            else
            {
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 26504u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 26416u;
                c.A3 = 0x00000063u;
                c.RA = 0x8005767Cu;
                func_800324B8(c, m);
            }
            c.V1 = 1247084544u;
            c.V0 = m.ReadU32(c.S0 + 8u);
            c.V1 = c.V1 | 22099u;
            if (c.V0 == c.V1)
            {
                c.A0 = 0x800A0000u;
            }
            else
            {
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 26392u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 26416u;
                c.A3 = 0x00000065u;
                c.RA = 0x800576ACu;
                func_800324B8(c, m);
            }
            // Read as a halfword and sign-extended, so values of 0x8000 and up come back negative
            // in V0.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 16u);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }

        /// <summary>
        /// func_800576C0: A0 = block, A1 = descriptor (the one func_80057C5C passes), A2 = entry
        /// index. It runs the same three header checks as func_80057610, then requires block word
        /// +12 to equal the descriptor's halfword at +8. Next it fills entry A2 of the descriptor's
        /// 16-byte entry array (pointer at descriptor +20). Finally it converts the block's
        /// coordinate pairs into bytes, written through the output pointer already stored at entry
        /// +8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800576C0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800576C0u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 28u, c.S3);
            c.V1 = 1245773824u;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = m.ReadU32(c.S2);
            c.V1 = c.V1 | 21317u;
            if (c.V0 == c.V1)
            {
                // S3 keeps the entry index. It is set in both branches because A2 is overwritten
                // when a check fails.
                c.S3 = c.A2;
            }
            else
            {
                c.S3 = c.A2;
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 26552u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 26372u;
                c.A3 = 0x00000079u;
                c.RA = 0x80057714u;
                func_800324B8(c, m);
            }
            c.V1 = m.ReadU32(c.S2 + 4u);
            c.V0 = 0x00000003u;
            if (c.V1 == c.V0)
            {
                c.A0 = 0x800A0000u;
            }
            else
            {
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 26504u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 26372u;
                c.A3 = 0x0000007Bu;
                c.RA = 0x80057740u;
                func_800324B8(c, m);
            }
            c.V1 = 1247084544u;
            c.V0 = m.ReadU32(c.S2 + 8u);
            c.V1 = c.V1 | 22099u;
            if (c.V0 == c.V1)
            {
                c.A0 = 0x800A0000u;
            }
            else
            {
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 26392u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 26372u;
                c.A3 = 0x0000007Du;
                c.RA = 0x80057770u;
                func_800324B8(c, m);
            }
            // Fourth check: block word +12 against descriptor halfword +8. That same halfword is
            // the inner loop's element count below.
            c.V1 = m.ReadU32(c.S2 + 12u);
            c.V0 = (uint)m.ReadU16(c.S1 + 8u);
            if (c.V1 == c.V0)
            {
                c.A0 = 0x800A0000u;
            }
            else
            {
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 26352u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 26372u;
                c.A3 = 0x00000080u;
                c.RA = 0x800577A0u;
                func_800324B8(c, m);
            }
            // Entry address = pointer at descriptor +20 plus index×16. Shifting left 16 and then
            // arithmetically right 12 sign-extends the index's low 16 bits and multiplies by 16,
            // so index 3 gives offset 48.
            c.V0 = c.S3 << 16;
            c.V0 = (uint)((int)c.V0 >> 12);
            c.V1 = m.ReadU32(c.S1 + 20u);
            // Entry +2 gets the block's halfword count from +16, and entry +4 gets the address of
            // the halfword table at block +20.
            c.A0 = (uint)m.ReadU16(c.S2 + 16u);
            c.A1 = c.V1 + c.V0;
            m.WriteU16(c.A1 + 2u, (ushort)c.A0);
            c.V0 = c.A0 & 65535u;
            c.A0 = c.S2 + 20u;
            c.V0 = c.V0 << 1;
            c.V1 = (uint)m.ReadU16(c.A1 + 2u);
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.A1 + 4u, c.A0);
            // Reads the table's last halfword (at +20 + 2×count − 2) and stores it plus 1 at entry
            // +0. With a count of 0 this reads the halfword at block +18.
            c.V0 = (uint)m.ReadU16(c.V0 - 2u);
            // Word offset of the data past the header: 5 header words plus the halfword table
            // rounded up to whole words, i.e. 5 + ceil(count/2). For count 3: 3>>1 = 1, odd, so
            // 1+6 = 7 words, giving block +28 (20 header bytes, 6 table bytes, 2 padding).
            c.A2 = c.V1 >> 1;
            c.A0 = c.A2 + 5u;
            c.V0 = c.V0 + 1u;
            c.V1 = c.V1 & 1u;
            if (c.V1 == 0u)
            {
                m.WriteU16(c.A1 + 0u, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.A1 + 0u, (ushort)c.V0);
                c.A0 = c.A2 + 6u;
            }
            // Sign-extend and multiply by 4 to get the byte offset. T7 keeps this offset so each
            // outer pass can restart the element data at the same place.
            c.V0 = c.A0 << 16;
            c.V1 = (uint)((int)c.V0 >> 14);
            c.T4 = c.S2 + c.V1;
            c.V0 = (uint)m.ReadU16(c.S1 + 32u);
            // T5 is the output cursor taken from entry +8. func_80057C5C reserved 6 × (descriptor
            // +32) × (descriptor +8) bytes there, which is exactly what these loops write.
            c.T5 = m.ReadU32(c.A1 + 8u);
            if (c.V0 == 0u)
            {
                c.T6 = 0u;
            }
            else
            {
                // Outer loop: one pass per record, with T6 running from 0 up to the halfword at
                // descriptor +32. Each record is 16 bytes in the array whose pointer sits at
                // descriptor +36. Every pass reads the same element data but applies that record's
                // fields.
                c.T6 = 0u;
                c.T7 = c.V1;
                while (true)
                {
                    c.V0 = (uint)m.ReadU16(c.S1 + 8u);
                    if (c.V0 == 0u)
                    {
                        c.T3 = 0u;
                    }
                    else
                    {
                        // Inner loop: one 12-byte element per pass, with T3 running up to
                        // descriptor +8. T4 walks the element's three halfword pairs, T0 = T4+10
                        // addresses them from the end, and T1 = T5+5 addresses the six output
                        // bytes from the end.
                        c.T3 = 0u;
                        c.T2 = c.T6 << 4;
                        c.T1 = c.T5 + 5u;
                        c.T0 = c.T4 + 10u;
                        while (true)
                        {
                            // Shift amount from record +12: a value of 4 gives S0 = 2, and 8 gives
                            // S0 = 1. Any other value leaves S0 as it was. S0 shifts the record's
                            // +4 width and +0 base, but not its +6 height or +2 base.
                            c.V0 = m.ReadU32(c.S1 + 36u);
                            c.V0 = c.T2 + c.V0;
                            c.V1 = (uint)m.ReadU16(c.V0 + 12u);
                            c.V0 = 0x00000004u;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x00000008u;
                                c.S0 = 0x00000002u;
                            }
                            else
                            {
                                c.V0 = 0x00000008u;
                                if (c.V1 == c.V0)
                                {
                                    c.S0 = 0x00000001u;
                                }
                            }
                            c.A1 = m.ReadU32(c.S1 + 36u);
                            c.A1 = c.T2 + c.A1;
                            // First pair: u at T4+0, v at T4+2. u is a fraction with 12 bits after
                            // the point (4096 = 1.0). It scales the shifted record width, is
                            // rounded by adding 2048 before the right shift by 12, and is added to
                            // the shifted record +0 minus 1.
                            c.V0 = (uint)m.ReadU16(c.A1 + 4u);
                            c.V1 = (uint)m.ReadU16(c.T4 + 0u);
                            c.V0 = c.V0 << ((int)c.S0 & 31);
                            { long _lr = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)_lr; c.HI = (uint)(_lr >> 32); }
                            c.A2 = (uint)m.ReadU16(c.A1 + 6u);
                            c.S3 = c.LO;
                            c.V0 = (uint)m.ReadU16(c.T0 - 8u);
                            { long _lr = (long)(int)c.A2 * (long)(int)c.V0; c.LO = (uint)_lr; c.HI = (uint)(_lr >> 32); }
                            c.V1 = (uint)m.ReadU16(c.A1 + 0u);
                            c.V1 = c.V1 << ((int)c.S0 & 31);
                            // Example with S0 = 1, width 64, base 10, u = 2048: 128×2048 = 262144,
                            // +2048 = 264192, >>12 = 64, so A3 = 20+64−1 = 83. With height 64,
                            // base 30, v = 1024: 64×1024>>12 = 16, so A0 = 30+48−1 = 77.
                            c.V0 = c.S3 + 2048u;
                            c.V0 = (uint)((int)c.V0 >> 12);
                            c.V1 = c.V1 + c.V0;
                            c.V1 = c.V1 - 1u;
                            c.A3 = c.V1;
                            c.V1 = c.V1 << 16;
                            c.V0 = (uint)m.ReadU16(c.A1 + 2u);
                            c.A0 = c.LO;
                            c.A0 = (uint)((int)c.A0 >> 12);
                            c.A2 = c.A2 - c.A0;
                            c.V0 = c.V0 + c.A2;
                            c.V0 = c.V0 - 1u;
                            // A result with bit 15 set (negative as a 16-bit number) becomes 0.
                            // Results above 255 are not clamped; only their low byte is stored.
                            if ((int)c.V1 >= 0)
                            {
                                c.A0 = c.V0;
                            }
                            else
                            {
                                c.A0 = c.V0;
                                c.A3 = 0u;
                            }
                            c.V0 = c.V0 << 16;
                            if ((int)c.V0 < 0)
                            {
                                c.A0 = 0u;
                            }
                            // This pair's two results go to bytes 0 and 1 of the element's 6-byte
                            // output group.
                            m.WriteU8(c.T5 + 0u, (byte)(c.A3 & 0xFF));
                            m.WriteU8(c.T1 - 4u, (byte)(c.A0 & 0xFF));
                            // Second pair (T4+4, T4+6), same formulas, written to output bytes 2
                            // and 3. The record address is fetched again through descriptor +36
                            // for each pair.
                            c.A1 = m.ReadU32(c.S1 + 36u);
                            c.A1 = c.T2 + c.A1;
                            c.V0 = (uint)m.ReadU16(c.A1 + 4u);
                            c.V1 = (uint)m.ReadU16(c.T0 - 6u);
                            c.V0 = c.V0 << ((int)c.S0 & 31);
                            { long _lr = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)_lr; c.HI = (uint)(_lr >> 32); }
                            c.A2 = (uint)m.ReadU16(c.A1 + 6u);
                            c.S3 = c.LO;
                            c.V0 = (uint)m.ReadU16(c.T0 - 4u);
                            { long _lr = (long)(int)c.A2 * (long)(int)c.V0; c.LO = (uint)_lr; c.HI = (uint)(_lr >> 32); }
                            c.V1 = (uint)m.ReadU16(c.A1 + 0u);
                            c.V1 = c.V1 << ((int)c.S0 & 31);
                            c.V0 = c.S3 + 2048u;
                            c.V0 = (uint)((int)c.V0 >> 12);
                            c.V1 = c.V1 + c.V0;
                            c.V1 = c.V1 - 1u;
                            c.A3 = c.V1;
                            c.V1 = c.V1 << 16;
                            c.V0 = (uint)m.ReadU16(c.A1 + 2u);
                            c.A0 = c.LO;
                            c.A0 = (uint)((int)c.A0 >> 12);
                            c.A2 = c.A2 - c.A0;
                            c.V0 = c.V0 + c.A2;
                            c.V0 = c.V0 - 1u;
                            if ((int)c.V1 >= 0)
                            {
                                c.A0 = c.V0;
                            }
                            else
                            {
                                c.A0 = c.V0;
                                c.A3 = 0u;
                            }
                            c.V0 = c.V0 << 16;
                            if ((int)c.V0 < 0)
                            {
                                c.A0 = 0u;
                            }
                            m.WriteU8(c.T1 - 3u, (byte)(c.A3 & 0xFF));
                            m.WriteU8(c.T1 - 2u, (byte)(c.A0 & 0xFF));
                            // Third pair (T4+8, T4+10), written to output bytes 4 and 5.
                            c.A1 = m.ReadU32(c.S1 + 36u);
                            c.A1 = c.T2 + c.A1;
                            c.V0 = (uint)m.ReadU16(c.A1 + 4u);
                            c.V1 = (uint)m.ReadU16(c.T0 - 2u);
                            c.V0 = c.V0 << ((int)c.S0 & 31);
                            { long _lr = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)_lr; c.HI = (uint)(_lr >> 32); }
                            c.A2 = (uint)m.ReadU16(c.A1 + 6u);
                            c.S3 = c.LO;
                            c.V0 = (uint)m.ReadU16(c.T0 + 0u);
                            { long _lr = (long)(int)c.A2 * (long)(int)c.V0; c.LO = (uint)_lr; c.HI = (uint)(_lr >> 32); }
                            c.V1 = (uint)m.ReadU16(c.A1 + 0u);
                            c.V1 = c.V1 << ((int)c.S0 & 31);
                            c.V0 = c.S3 + 2048u;
                            c.V0 = (uint)((int)c.V0 >> 12);
                            c.V1 = c.V1 + c.V0;
                            c.V1 = c.V1 - 1u;
                            c.A3 = c.V1;
                            c.V1 = c.V1 << 16;
                            c.V0 = (uint)m.ReadU16(c.A1 + 2u);
                            c.A0 = c.LO;
                            c.A0 = (uint)((int)c.A0 >> 12);
                            c.A2 = c.A2 - c.A0;
                            c.V0 = c.V0 + c.A2;
                            c.V0 = c.V0 - 1u;
                            if ((int)c.V1 >= 0)
                            {
                                c.A0 = c.V0;
                            }
                            else
                            {
                                c.A0 = c.V0;
                                c.A3 = 0u;
                            }
                            c.V0 = c.V0 << 16;
                            if ((int)c.V0 < 0)
                            {
                                c.A0 = 0u;
                            }
                            // Move to the next 12-byte element and the next 6-byte output group.
                            // T5 gets its +6 on both the continue path and the exit path, so it
                            // ends just past the last group written.
                            c.T0 = c.T0 + 12u;
                            c.T4 = c.T4 + 12u;
                            m.WriteU8(c.T1 - 1u, (byte)(c.A3 & 0xFF));
                            m.WriteU8(c.T1 + 0u, (byte)(c.A0 & 0xFF));
                            c.T1 = c.T1 + 6u;
                            c.V0 = (uint)m.ReadU16(c.S1 + 8u);
                            c.T3 = c.T3 + 1u;
                            c.V0 = (uint)((int)c.T3 < (int)c.V0 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                break;
                            }
                            c.T5 = c.T5 + 6u;
                        }
                        c.T5 = c.T5 + 6u;
                    }
                    c.V0 = (uint)m.ReadU16(c.S1 + 32u);
                    c.T6 = c.T6 + 1u;
                    c.V0 = (uint)((int)c.T6 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    // Rewind T4 to the start of the element data for the next record. T5 is not
                    // rewound, so each record's output follows the previous one.
                    c.T4 = c.S2 + c.T7;
                }
                c.T4 = c.S2 + c.T7;
            }
            c.RA = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
            return;
        }

        /// <summary>
        /// func_80057A64: A0 = block, A1 = 16-byte entry to fill. The first two header checks match
        /// func_80057610, but the word at +8 must equal 1245925196. The entry is filled like
        /// func_800576C0's: +0 = last table halfword plus 1, +2 = count, +4 = table address. Entry
        /// +8 receives the address of the data past the padded table, rather than being read as an
        /// output pointer. V0 returns the block's +12 halfword, sign-extended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80057A64(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80057A64u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20u, c.S1);
            c.V1 = 1245773824u;
            m.WriteU32(c.SP + 24u, c.RA);
            c.V0 = m.ReadU32(c.S0);
            c.V1 = c.V1 | 21317u;
            if (c.V0 == c.V1)
            {
                // S1 keeps the entry pointer. It is set in both branches because A1 is reused for
                // the failure call.
                c.S1 = c.A1;
            }
            else
            {
                c.S1 = c.A1;
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 26552u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 26324u;
                c.A3 = 0x000000E2u;
                c.RA = 0x80057AACu;
                func_800324B8(c, m);
            }
            c.V1 = m.ReadU32(c.S0 + 4u);
            c.V0 = 0x00000003u;
            if (c.V1 == c.V0)
            {
                c.A0 = 0x800A0000u;
            }
            else
            {
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 26504u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 26324u;
                c.A3 = 0x000000E4u;
                c.RA = 0x80057AD8u;
                func_800324B8(c, m);
            }
            c.V1 = 1245904896u;
            c.V0 = m.ReadU32(c.S0 + 8u);
            c.V1 = c.V1 | 20300u;
            if (c.V0 == c.V1)
            {
                c.A0 = 0x800A0000u;
            }
            else
            {
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 26300u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 26532u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 26324u;
                c.A3 = 0x000000E6u;
                c.RA = 0x80057B08u;
                func_800324B8(c, m);
            }
            // V0 = table count from +16, and A2 = the +12 halfword that is returned at the end.
            c.V0 = (uint)m.ReadU16(c.S0 + 16u);
            c.A2 = (uint)m.ReadU16(c.S0 + 12u);
            c.A0 = c.S0 + 20u;
            m.WriteU32(c.S1 + 4u, c.A0);
            m.WriteU16(c.S1 + 2u, (ushort)c.V0);
            c.V0 = c.V0 & 65535u;
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = (uint)m.ReadU16(c.S1 + 2u);
            c.V0 = (uint)m.ReadU16(c.V0 - 2u);
            // Same data-offset rule as func_800576C0: 5 + ceil(count/2) words. Count 4 gives 2+5 =
            // 7 words, i.e. block +28.
            c.A1 = c.V1 >> 1;
            c.A0 = c.A1 + 5u;
            c.V0 = c.V0 + 1u;
            c.V1 = c.V1 & 1u;
            if (c.V1 == 0u)
            {
                m.WriteU16(c.S1 + 0u, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.S1 + 0u, (ushort)c.V0);
                c.A0 = c.A1 + 6u;
            }
            c.V0 = c.A0 << 16;
            c.V0 = (uint)((int)c.V0 >> 14);
            c.V0 = c.S0 + c.V0;
            m.WriteU32(c.S1 + 8u, c.V0);
            // The return value is finished only after the restores; those restores load RA, S0 and
            // S1 and leave V0 alone.
            c.V0 = c.A2 << 16;
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.V0 = (uint)((int)c.V0 >> 16);
            c.SP = c.SP + 32u;
            return;
        }

        /// <summary>
        /// func_80057B78: A0 = byte length, A1 = address of the cursor word, A2 = structure to
        /// fill. The cursor's value B marks a section start, and the cursor first moves to B +
        /// length. The section's halfword count (B +4) goes to A2 +2, the moved cursor goes to A2
        /// +4 as an entry array, and the cursor then advances count×16 bytes to reserve it.
        /// Example: B = 0x1000, length 0x40, count 2 puts the entries at 0x1040 and leaves the
        /// cursor at 0x1060.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80057B78(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80057B78u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            // The structure pointer was moved to S2 first, so A2 can now hold B.
            c.A2 = m.ReadU32(c.A1 + 0u);
            c.A0 = c.A2 + c.A0;
            m.WriteU32(c.A1 + 0u, c.A0);
            c.V0 = (uint)m.ReadU16(c.A2 + 4u);
            // B +0 holds the offset, from B, of a table of 32-bit block offsets. S3 = B + that
            // offset, and each table value is relative to S3.
            c.A0 = m.ReadU32(c.A2 + 0u);
            m.WriteU16(c.S2 + 2u, (ushort)c.V0);
            c.V0 = m.ReadU32(c.A1 + 0u);
            c.S0 = 0u;
            m.WriteU32(c.S2 + 4u, c.V0);
            c.V0 = (uint)m.ReadU16(c.S2 + 2u);
            c.V1 = m.ReadU32(c.A1 + 0u);
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            m.WriteU32(c.A1 + 0u, c.V1);
            c.V0 = (uint)m.ReadU16(c.S2 + 2u);
            if (c.V0 == 0u)
            {
                c.S3 = c.A2 + c.A0;
            }
            else
            {
                c.S3 = c.A2 + c.A0;
                c.S1 = c.S3;
                while (true)
                {
                    // Calls func_800574FC with A0 = S3 + table[i] and A1 = entry array + i×16. Its
                    // V0, sign-extended from 16 bits, must equal the halfword at A2 +0; otherwise
                    // func_800324B8 is called and the loop continues.
                    c.A1 = c.S0 << 4;
                    c.A0 = m.ReadU32(c.S1 + 0u);
                    c.V0 = m.ReadU32(c.S2 + 4u);
                    c.A0 = c.S3 + c.A0;
                    c.A1 = c.V0 + c.A1;
                    c.RA = 0x80057BFCu;
                    func_800574FC(c, m);
                    c.V0 = c.V0 << 16;
                    c.V1 = (uint)m.ReadU16(c.S2 + 0u);
                    c.V0 = (uint)((int)c.V0 >> 16);
                    if (c.V0 == c.V1)
                    {
                        c.A0 = 0x800A0000u;
                    }
                    else
                    {
                        c.A0 = 0x800A0000u;
                        c.A0 = c.A0 - 26280u;
                        c.A1 = 0x800A0000u;
                        c.A1 = c.A1 - 26532u;
                        c.A2 = 0x800A0000u;
                        c.A2 = c.A2 - 26248u;
                        c.A3 = 0x0000011Bu;
                        c.RA = 0x80057C2Cu;
                        func_800324B8(c, m);
                    }
                    c.V0 = (uint)m.ReadU16(c.S2 + 2u);
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.S1 = c.S1 + 4u;
                }
                c.S1 = c.S1 + 4u;
            }
            c.RA = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
            return;
        }

        /// <summary>
        /// func_80057C5C: A1 = address of the cursor word, A2 = section base, A3 = descriptor, kept
        /// in S3 and handed to func_800576C0. It makes three passes over the section's blocks:
        /// reserve entries and record each block's count, then reserve each entry's output space,
        /// then fill entries and output. The second pass must come before the third because
        /// func_800576C0 reads entry +8, which only the second pass sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80057C5C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80057C5Cu);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 32u, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 36u, c.S5);
            c.S5 = c.A2;
            c.A1 = c.S5;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            // Section base +4 is the block count, stored at descriptor +16. Base +0 is the offset,
            // from the base, of the table of block offsets.
            c.V0 = (uint)m.ReadU16(c.A1 + 4u);
            c.A0 = m.ReadU32(c.A1 + 0u);
            c.S3 = c.A3;
            m.WriteU16(c.S3 + 16u, (ushort)c.V0);
            // The entry array starts at the current cursor and is recorded at descriptor +20. The
            // cursor then advances count×16 bytes.
            c.V0 = m.ReadU32(c.S4 + 0u);
            c.S0 = 0u;
            m.WriteU32(c.S3 + 20u, c.V0);
            c.V0 = (uint)m.ReadU16(c.S3 + 16u);
            c.V1 = m.ReadU32(c.S4 + 0u);
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            m.WriteU32(c.S4 + 0u, c.V1);
            c.V0 = (uint)m.ReadU16(c.S3 + 16u);
            if (c.V0 == 0u)
            {
                c.S2 = c.A1 + c.A0;
            }
            else
            {
                c.S2 = c.A1 + c.A0;
                c.S1 = c.S2;
                // First pass: func_80057610 checks block i, and its returned count is stored at
                // entry i +2. The index in S0 survives the call because func_80057610 saves and
                // restores S0.
                do
                {
                    c.A0 = m.ReadU32(c.S1 + 0u);
                    c.S1 = c.S1 + 4u;
                    c.A0 = c.S2 + c.A0;
                    c.RA = 0x80057CDCu;
                    func_80057610(c, m);
                    c.A0 = m.ReadU32(c.S3 + 20u);
                    c.V1 = c.S0 << 4;
                    c.V1 = c.V1 + c.A0;
                    m.WriteU16(c.V1 + 2u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S3 + 16u);
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                } while (c.V0 != 0u);
                // Re-read the count so V0 holds it after pass one. When the count was 0, V0 is
                // already 0 and the next two passes are skipped.
                c.V0 = (uint)m.ReadU16(c.S3 + 16u);
            }
            if (c.V0 == 0u)
            {
                c.S0 = 0u;
            }
            else
            {
                c.S0 = 0u;
                c.V0 = c.S0 << 4;
                while (true)
                {
                    // Second pass: entry i +8 gets the current cursor, and the cursor then moves 6
                    // × (descriptor +32) × (descriptor +8) bytes. That is six bytes per element
                    // per record, e.g. 2 records × 10 elements = 120 bytes.
                    c.V1 = m.ReadU32(c.S3 + 20u);
                    c.A0 = m.ReadU32(c.S4 + 0u);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU32(c.V0 + 8u, c.A0);
                    c.V1 = (uint)m.ReadU16(c.S3 + 32u);
                    // 6×n is formed as ((n<<1)+n)<<1.
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V1 = (uint)m.ReadU16(c.S3 + 8u);
                    c.V0 = c.V0 << 1;
                    { long _lr = (long)(int)c.V1 * (long)(int)c.V0; c.LO = (uint)_lr; c.HI = (uint)(_lr >> 32); }
                    c.V0 = m.ReadU32(c.S4 + 0u);
                    c.T0 = c.LO;
                    c.V0 = c.V0 + c.T0;
                    m.WriteU32(c.S4 + 0u, c.V0);
                    c.V0 = (uint)m.ReadU16(c.S3 + 16u);
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.V0 = c.S0 << 4;
                }
                c.V0 = c.S0 << 4;
            }
            c.A1 = c.S5;
            c.S0 = 0u;
            // Round the cursor up to a multiple of 4: 0x112 + 3 = 0x115, and masking the low two
            // bits gives 0x114; an already aligned value is unchanged. This happens once after all
            // entries, so individual output areas may start unaligned.
            c.V0 = m.ReadU32(c.S4 + 0u);
            c.V1 = 4294967292u;
            c.V0 = c.V0 + 3u;
            c.V0 = c.V0 & c.V1;
            m.WriteU32(c.S4 + 0u, c.V0);
            c.V0 = m.ReadU32(c.A1 + 0u);
            c.V1 = (uint)m.ReadU16(c.S3 + 16u);
            if (c.V1 == 0u)
            {
                c.S2 = c.A1 + c.V0;
            }
            else
            {
                c.S2 = c.A1 + c.V0;
                c.S1 = c.S2;
                // Third pass: func_800576C0 receives block i, the descriptor, and index i
                // sign-extended from 16 bits.
                do
                {
                    c.A0 = m.ReadU32(c.S1 + 0u);
                    c.S1 = c.S1 + 4u;
                    c.A2 = c.S0 << 16;
                    c.A1 = c.S3;
                    c.A2 = (uint)((int)c.A2 >> 16);
                    c.A0 = c.S2 + c.A0;
                    c.RA = 0x80057DB4u;
                    func_800576C0(c, m);
                    c.V0 = (uint)m.ReadU16(c.S3 + 16u);
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                } while (c.V0 != 0u);
            }
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
            return;
        }

        /// <summary>
        /// func_80057DEC: same steps as func_80057B78 but with other fields: A0 = byte length, A1 =
        /// cursor word address, A2 = structure. The count goes to A2 +24 and the entry array to A2
        /// +28. Each block goes to func_80057A64, whose returned +12 halfword must equal the
        /// halfword at A2 +8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80057DEC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80057DECu);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            // Cursor value B is the section start. The cursor moves to B + length, and then past
            // count×16 bytes of entries.
            c.A2 = m.ReadU32(c.A1 + 0u);
            c.A0 = c.A2 + c.A0;
            m.WriteU32(c.A1 + 0u, c.A0);
            c.V0 = (uint)m.ReadU16(c.A2 + 4u);
            c.A0 = m.ReadU32(c.A2 + 0u);
            m.WriteU16(c.S2 + 24u, (ushort)c.V0);
            c.V0 = m.ReadU32(c.A1 + 0u);
            c.S0 = 0u;
            m.WriteU32(c.S2 + 28u, c.V0);
            c.V0 = (uint)m.ReadU16(c.S2 + 24u);
            c.V1 = m.ReadU32(c.A1 + 0u);
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            m.WriteU32(c.A1 + 0u, c.V1);
            c.V0 = (uint)m.ReadU16(c.S2 + 24u);
            if (c.V0 == 0u)
            {
                c.S3 = c.A2 + c.A0;
            }
            else
            {
                c.S3 = c.A2 + c.A0;
                c.S1 = c.S3;
                while (true)
                {
                    // Block i = S3 + table[i], and entry i = array + i×16. S0 and S1 survive the
                    // call because func_80057A64 saves and restores both.
                    c.A1 = c.S0 << 4;
                    c.A0 = m.ReadU32(c.S1 + 0u);
                    c.V0 = m.ReadU32(c.S2 + 28u);
                    c.A0 = c.S3 + c.A0;
                    c.A1 = c.V0 + c.A1;
                    c.RA = 0x80057E70u;
                    func_80057A64(c, m);
                    c.V0 = c.V0 << 16;
                    c.V1 = (uint)m.ReadU16(c.S2 + 8u);
                    c.V0 = (uint)((int)c.V0 >> 16);
                    // On a mismatch, func_800324B8 is called and the loop moves on to the next
                    // block.
                    if (c.V0 == c.V1)
                    {
                        c.A0 = 0x800A0000u;
                    }
                    else
                    {
                        c.A0 = 0x800A0000u;
                        c.A0 = c.A0 - 26232u;
                        c.A1 = 0x800A0000u;
                        c.A1 = c.A1 - 26532u;
                        c.A2 = 0x800A0000u;
                        c.A2 = c.A2 - 26200u;
                        c.A3 = 0x00000175u;
                        c.RA = 0x80057EA0u;
                        func_800324B8(c, m);
                    }
                    c.V0 = (uint)m.ReadU16(c.S2 + 24u);
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.S1 = c.S1 + 4u;
                }
                c.S1 = c.S1 + 4u;
            }
            c.RA = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
            return;
        }
    }
}
