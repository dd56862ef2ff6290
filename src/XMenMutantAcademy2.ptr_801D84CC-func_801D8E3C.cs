/*
 * Manages a per-index table of up to eight stored values kept in memory at base B (2149580800 -
 * 28792) and walks a ten-entry record table. Every method takes the CPU register state `c` and
 * memory `m`, passes arguments in A0–A3 plus outgoing stack slots from SP+16, and restores any
 * callee-saved registers it uses before returning. func_801D8674 resets one index: its count at
 * B+4i, its flag record at B+36i, its eight value slots at B+32i+80, and the counter at B+144 that
 * all indices share. func_801D8700 turns one bit of an input mask into a stored value and sets a
 * flag, and it finishes the index through func_801D85F8, which copies the slots into a 16-byte
 * row. func_801D8ABC maps each stored value to a small code and issues paired func_8006C268 calls
 * per row, while ptr_801D84CC issues four func_801CE534 calls for each of ten records.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Loops exactly ten times, with S7 counting 1..10. Each pass reads one 32-bit word from the
    /// table at S6 and one 8-byte record of four signed halfwords from S5. It then calls
    /// func_801CE534 four times with the same four values in A0–A3, the same word, and a pass
    /// number of 0, 1, 2 and 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D84CC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D84CCu);
        // Reserves a 72-byte frame. The callee-saved registers S0–S7, FP and RA go to offsets
        // 32..68, and the restore block at the end reads them back from the same offsets.
        c.SP -= 72u;
        m.WriteU32(c.SP + 60u, c.S7);
        c.S7 = 0u;
        m.WriteU32(c.SP + 64u, c.FP);
        // FP holds the constant 500, which is written to the SP+16 slot before every call.
        c.FP = 500u;
        c.V0 = 2149449728u;
        m.WriteU32(c.SP + 56u, c.S6);
        // S6 steps through 4-byte words and S5 through 8-byte records. Because 5836 - 5796 = 40,
        // which is ten words, the word table ends exactly where the record table begins.
        c.S6 = c.V0 + 5796u;
        c.V0 = 2149449728u;
        m.WriteU32(c.SP + 52u, c.S5);
        c.S5 = c.V0 + 5836u;
        m.WriteU32(c.SP + 68u, c.RA);
        m.WriteU32(c.SP + 48u, c.S4);
        m.WriteU32(c.SP + 44u, c.S3);
        m.WriteU32(c.SP + 40u, c.S2);
        m.WriteU32(c.SP + 36u, c.S1);
        m.WriteU32(c.SP + 32u, c.S0);
        do
        {
            c.S4 = m.ReadU32(c.S6);
            c.S6 += 4u;
            // The (short) casts sign-extend each halfword, so a stored 0xFFF6 arrives in its
            // register as -10 rather than 65526.
            c.S0 = (uint)(short)m.ReadU16(c.S5);
            c.S1 = (uint)(short)m.ReadU16(c.S5 + 2u);
            c.S2 = (uint)(short)m.ReadU16(c.S5 + 4u);
            c.S3 = (uint)(short)m.ReadU16(c.S5 + 6u);
            c.S5 += 8u;
            c.S7 += 1u;
            // The outgoing stack slots hold FP (500) at SP+16, the table word at SP+20 and the
            // pass number at SP+24. The first call uses pass 0.
            m.WriteU32(c.SP + 16u, c.FP);
            m.WriteU32(c.SP + 24u, 0u);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = c.S2;
            c.A3 = c.S3;
            m.WriteU32(c.SP + 20u, c.S4);
            c.RA = 0x801D8550u;
            func_801CE534(c, m);
            // A0–A3 and all three stack slots are set again before each call, so each of the four
            // calls gets the same inputs whatever the previous call left behind, and only the pass
            // number changes.
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = c.S2;
            c.A3 = c.S3;
            c.V0 = 1u;
            m.WriteU32(c.SP + 16u, c.FP);
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 24u, c.V0);
            c.RA = 0x801D8574u;
            func_801CE534(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = c.S2;
            c.A3 = c.S3;
            c.V0 = 2u;
            m.WriteU32(c.SP + 16u, c.FP);
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 24u, c.V0);
            c.RA = 0x801D8598u;
            func_801CE534(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = c.S2;
            c.A3 = c.S3;
            c.V0 = 3u;
            m.WriteU32(c.SP + 16u, c.FP);
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 24u, c.V0);
            c.RA = 0x801D85BCu;
            func_801CE534(c, m);
            // S7 is incremented before this test, so after the tenth record S7 equals 10, the
            // comparison fails and the loop ends.
            c.V0 = (uint)((int)c.S7 < 10 ? 1 : 0);
        } while (c.V0 != 0u);
        // Restores the saved registers from the frame and releases it, in the same layout they
        // were written.
        c.RA = m.ReadU32(c.SP + 68u);
        c.FP = m.ReadU32(c.SP + 64u);
        c.S7 = m.ReadU32(c.SP + 60u);
        c.S6 = m.ReadU32(c.SP + 56u);
        c.S5 = m.ReadU32(c.SP + 52u);
        c.S4 = m.ReadU32(c.SP + 48u);
        c.S3 = m.ReadU32(c.SP + 44u);
        c.S2 = m.ReadU32(c.SP + 40u);
        c.S1 = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP += 72u;
    }

    /// <summary>
    /// Copies the eight value slots of index A0 into a 16-byte row. It reads the 16 bits at the
    /// start of each 4-byte slot at B + 32i + 80, +84, …, +108 and writes them as consecutive
    /// halfwords at offsets 108..122 of the row at (2148139008 + 8220) + 16i. For i = 3 the source
    /// starts at B+176 and the destination at row base + 48 + 108.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D85F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D85F8u);
        c.A1 = 2148139008u;
        c.A1 += 8220u;
        // The source and destination strides differ: the row stride is 16 bytes (i << 4) and the
        // slot-array stride is 32 bytes (i << 5).
        c.V1 = c.A0 << 4;
        c.V0 = 2149580800u;
        c.V0 -= 28792u;
        c.A0 = c.A0 << 5;
        c.A0 += c.V0;
        // Each 4-byte slot shrinks to one 16-bit entry in the row, so any value wider than 16 bits
        // in a slot is truncated.
        c.V0 = (uint)m.ReadU16(c.A0 + 80u);
        c.V1 += c.A1;
        m.WriteU16(c.V1 + 108u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 84u);
        m.WriteU16(c.V1 + 110u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 88u);
        m.WriteU16(c.V1 + 112u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 92u);
        m.WriteU16(c.V1 + 114u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 96u);
        m.WriteU16(c.V1 + 116u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 100u);
        m.WriteU16(c.V1 + 118u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 104u);
        m.WriteU16(c.V1 + 120u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A0 + 108u);
        m.WriteU16(c.V1 + 122u, (ushort)c.V0);
    }

    /// <summary>
    /// Resets index A0 (kept in T0) so that func_801D8700 can start filling it again from a count
    /// of zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D8674(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D8674u);
        c.T0 = c.A0;
        c.A1 = 0u;
        c.V0 = 2149580800u;
        c.V0 -= 28792u;
        c.A3 = c.V0;
        // A2 = 36 * i, built as ((i << 3) + i) << 2. This is the stride of the per-index flag
        // record that func_801D8700 addresses the same way.
        c.V0 = c.T0 << 3;
        c.V0 += c.T0;
        c.A2 = c.V0 << 2;
        c.V0 = 2149449728u;
        c.V0 += 3064u;
        c.A0 = c.T0 << 2;
        c.V0 = c.A0 + c.V0;
        c.V1 = 4u;
        c.A0 += c.A3;
        // Sets the word at (2149449728 + 3064) + 4i + 16 to 4. This is the same table whose word
        // at +8 func_801D8700 tests for 1 before finishing an index.
        m.WriteU32(c.V0 + 16u, c.V1);
        // B+144 is one counter for all indices, so resetting any index also restarts the count
        // toward 60 that func_801D8700 keeps.
        m.WriteU32(c.A3 + 144u, 0u);
        // Clears the count of stored values at B + 4i, which func_801D8700 compares against 8.
        m.WriteU32(c.A0, 0u);
        // Clears the nine words from B + 36i + 8 to B + 36i + 40. This covers the flag words at
        // record offsets 12..40 that func_801D8700 sets to 1 once a bit has been taken.
        while (true)
        {
            c.V0 = c.A2 + c.A3;
            m.WriteU32(c.V0 + 8u, 0u);
            c.A1 += 1u;
            c.V0 = (uint)((int)c.A1 < 9 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A2 += 4u;
        }
        c.A2 += 4u;
        c.A1 = 0u;
        c.V0 = 2149580800u;
        c.V1 = c.V0 - 28792u;
        c.A0 = c.T0 << 5;
        // Clears the eight value slots at B + 32i + 80 through +108, the same slots that
        // func_801D8700 fills and func_801D85F8 copies.
        while (true)
        {
            c.V0 = c.A0 + c.V1;
            m.WriteU32(c.V0 + 80u, 0u);
            c.A1 += 1u;
            c.V0 = (uint)((int)c.A1 < 8 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A0 += 4u;
        }
        c.A0 += 4u;
    }

    /// <summary>
    /// Handles one input step for index i, passed in A1. The input mask is the word at C + 20i +
    /// 36, where C = 2149449728 - 6840. While fewer than eight values are stored, the first set bit
    /// whose flag is still clear is stored in the next slot. Once eight are stored, the index can
    /// be finished, and func_801D4480 is called with 8, 2 or 0 depending on the outcome.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D8700(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D8700u);
        c.SP -= 40u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = c.A1;
        c.V1 = 2149449728u;
        c.V1 -= 6840u;
        // V0 = C + 20i (built as ((4i + i) << 2)) and V1 = C + 4i. For i = 2 these are C+40 and
        // C+8.
        c.A2 = c.S2 << 2;
        c.V0 = c.A2 + c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = c.A2 + c.V1;
        c.A0 = uint.MaxValue;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        // V1 is a status word at C + 4i + 4 and A1 is the input mask at C + 20i + 36.
        c.V1 = m.ReadU32(c.V1 + 4u);
        c.A1 = m.ReadU32(c.V0 + 36u);
        // A status of 0xFFFFFFFF skips everything: no call, no store and no counter change.
        if (c.V1 == c.A0)
        {
            c.V0 = 2149580800u;
        }
        else
        {
            c.V0 = 2149580800u;
            c.S3 = c.V0 - 28792u;
            c.S0 = c.A2 + c.S3;
            // The count at B + 4i selects the path. Below 8 the method takes the bit-handling
            // chain; at 8 or more it takes the finishing path.
            c.V0 = m.ReadU32(c.S0);
            c.V0 = (uint)((int)c.V0 < 8 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = c.A1 & 128u;
            }
            else
            {
                c.V0 = c.A1 & 128u;
                // The shared counter at B+144 increases on every call with a full index. Once it
                // reaches 60 the finishing path at L0 is taken even without bit 64 in the mask.
                c.V0 = m.ReadU32(c.S3 + 144u);
                c.V0 += 1u;
                m.WriteU32(c.S3 + 144u, c.V0);
                c.V0 = (uint)((int)c.V0 < 60 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.A1 & 64u;
                }
                else
                {
                    c.V0 = c.A1 & 64u;
                    if (c.V0 != 0u)
                    {
                        c.V0 = 2149449728u;
                        goto L0;
                    }

                    c.V0 = 2149449728u;
                    // With a full index, a counter below 60 and bit 64 clear, a zero mask returns
                    // without any call. Any other mask calls func_801D4480 with A0 = 0 at L2.
                    if (c.A1 == 0u)
                    {
                        c.A0 = 0u;
                        goto L3;
                    }

                    c.A0 = 0u;
                    goto L2;
                }

                c.V0 = 2149449728u;
            L0:;
                // Finishing path. A1 = (2149449728 + 3064) + 4i. Only if the word at A1+8 equals 1
                // are that word and the word at A1 cleared, func_801D4480 called with 8, and the
                // slots copied into the row by func_801D85F8. Otherwise it returns silently.
                c.V0 += 3064u;
                c.V1 = c.S2 << 2;
                c.A1 = c.V1 + c.V0;
                c.V1 = m.ReadU32(c.A1 + 8u);
                c.V0 = 1u;
                if (c.V1 != c.V0)
                {
                    c.A0 = 8u;
                    goto L3;
                }

                c.A0 = 8u;
                m.WriteU32(c.A1 + 8u, 0u);
                m.WriteU32(c.A1, 0u);
                c.RA = 0x801D87C8u;
                func_801D4480(c, m);
                c.A0 = c.S2;
                c.RA = 0x801D87D0u;
                func_801D85F8(c, m);
                goto L3;
            }

            // The bits are tested in a fixed priority of 128, 16, 32, 64, 4, 1, 8, 2, each with
            // its own flag at record offset 12, 20, 16, 24, 28, 32, 36 or 40 of B + 36i. Only the
            // first set bit is handled per call. A mask with none of these bits returns without
            // any call.
            if (c.V0 == 0u)
            {
                c.V0 = c.S2 << 3;
            }
            else
            {
                c.V0 = c.S2 << 3;
                c.V0 += c.S2;
                c.V0 = c.V0 << 2;
                c.S1 = c.V0 + c.S3;
                c.V0 = m.ReadU32(c.S1 + 12u);
                // If this bit's flag is already set, nothing is stored and L2 calls func_801D4480
                // with A0 = 2.
                if (c.V0 != 0u)
                {
                    c.A0 = 2u;
                    goto L2;
                }

                // The 2 is replaced by 8 before the call, so a newly accepted bit always calls
                // func_801D4480 with A0 = 8.
                c.A0 = 2u;
                c.A0 = 8u;
                c.RA = 0x801D8804u;
                func_801D4480(c, m);
                c.V0 = 1u;
                m.WriteU32(c.S1 + 12u, c.V0);
                // V0 = B + 32i + 4 * count, and L1 stores the bit value at V0+80. For example,
                // with i = 1, count = 3 and mask 0x30, bit 16 wins, its flag at B+56 is set, 16 is
                // written at B+124, and the count becomes 4.
                c.V0 = m.ReadU32(c.S0);
                c.V1 = c.S2 << 5;
                c.V0 = c.V0 << 2;
                c.V0 += c.V1;
                c.V0 += c.S3;
                c.V1 = 128u;
                goto L1;
            }

            c.V0 = c.A1 & 16u;
            if (c.V0 == 0u)
            {
                c.V0 = c.S2 << 3;
            }
            else
            {
                c.V0 = c.S2 << 3;
                c.V0 += c.S2;
                c.V0 = c.V0 << 2;
                c.S1 = c.V0 + c.S3;
                c.V0 = m.ReadU32(c.S1 + 20u);
                if (c.V0 != 0u)
                {
                    c.A0 = 2u;
                    goto L2;
                }

                c.A0 = 2u;
                c.A0 = 8u;
                c.RA = 0x801D8858u;
                func_801D4480(c, m);
                c.V0 = 1u;
                m.WriteU32(c.S1 + 20u, c.V0);
                c.V0 = m.ReadU32(c.S0);
                c.V1 = c.S2 << 5;
                c.V0 = c.V0 << 2;
                c.V0 += c.V1;
                c.V0 += c.S3;
                c.V1 = 16u;
                goto L1;
            }

            c.V0 = c.A1 & 32u;
            if (c.V0 == 0u)
            {
                c.V0 = c.S2 << 3;
            }
            else
            {
                c.V0 = c.S2 << 3;
                c.V0 += c.S2;
                c.V0 = c.V0 << 2;
                c.S1 = c.V0 + c.S3;
                c.V0 = m.ReadU32(c.S1 + 16u);
                if (c.V0 != 0u)
                {
                    c.A0 = 2u;
                    goto L2;
                }

                c.A0 = 2u;
                c.A0 = 8u;
                c.RA = 0x801D88ACu;
                func_801D4480(c, m);
                c.V0 = 1u;
                m.WriteU32(c.S1 + 16u, c.V0);
                c.V0 = m.ReadU32(c.S0);
                c.V1 = c.S2 << 5;
                c.V0 = c.V0 << 2;
                c.V0 += c.V1;
                c.V0 += c.S3;
                c.V1 = 32u;
                goto L1;
            }

            c.V0 = c.A1 & 64u;
            if (c.V0 == 0u)
            {
                c.V0 = c.S2 << 3;
            }
            else
            {
                c.V0 = c.S2 << 3;
                c.V0 += c.S2;
                c.V0 = c.V0 << 2;
                c.S1 = c.V0 + c.S3;
                c.V0 = m.ReadU32(c.S1 + 24u);
                if (c.V0 != 0u)
                {
                    c.A0 = 2u;
                    goto L2;
                }

                c.A0 = 2u;
                c.A0 = 8u;
                c.RA = 0x801D8900u;
                func_801D4480(c, m);
                c.V0 = 1u;
                m.WriteU32(c.S1 + 24u, c.V0);
                c.V0 = m.ReadU32(c.S0);
                c.V1 = c.S2 << 5;
                c.V0 = c.V0 << 2;
                c.V0 += c.V1;
                c.V0 += c.S3;
                c.V1 = 64u;
                goto L1;
            }

            c.V0 = c.A1 & 4u;
            if (c.V0 == 0u)
            {
                c.V0 = c.S2 << 3;
            }
            else
            {
                c.V0 = c.S2 << 3;
                c.V0 += c.S2;
                c.V0 = c.V0 << 2;
                c.S1 = c.V0 + c.S3;
                c.V0 = m.ReadU32(c.S1 + 28u);
                if (c.V0 != 0u)
                {
                    c.A0 = 2u;
                    goto L2;
                }

                c.A0 = 2u;
                c.A0 = 8u;
                c.RA = 0x801D8954u;
                func_801D4480(c, m);
                c.V0 = 1u;
                m.WriteU32(c.S1 + 28u, c.V0);
                c.V0 = m.ReadU32(c.S0);
                c.V1 = c.S2 << 5;
                c.V0 = c.V0 << 2;
                c.V0 += c.V1;
                c.V0 += c.S3;
                c.V1 = 4u;
                goto L1;
            }

            c.V0 = c.A1 & 1u;
            if (c.V0 == 0u)
            {
                c.V0 = c.S2 << 3;
            }
            else
            {
                c.V0 = c.S2 << 3;
                c.V0 += c.S2;
                c.V0 = c.V0 << 2;
                c.S1 = c.V0 + c.S3;
                c.V0 = m.ReadU32(c.S1 + 32u);
                if (c.V0 != 0u)
                {
                    c.A0 = 2u;
                    goto L2;
                }

                c.A0 = 2u;
                c.A0 = 8u;
                c.RA = 0x801D89A8u;
                func_801D4480(c, m);
                // Bit 1 stores its value and increments the count inline instead of jumping to L1.
                // A0 already holds 1, so the effect is the same as L1 with a value of 1.
                c.A0 = 1u;
                m.WriteU32(c.S1 + 32u, c.A0);
                c.V0 = m.ReadU32(c.S0);
                c.V1 = c.S2 << 5;
                c.V0 = c.V0 << 2;
                c.V0 += c.V1;
                c.V0 += c.S3;
                m.WriteU32(c.V0 + 80u, c.A0);
                c.V0 = m.ReadU32(c.S0);
                c.V0 += c.A0;
                m.WriteU32(c.S0, c.V0);
                goto L3;
            }

            c.V0 = c.A1 & 8u;
            if (c.V0 == 0u)
            {
                c.V0 = c.S2 << 3;
            }
            else
            {
                c.V0 = c.S2 << 3;
                c.V0 += c.S2;
                c.V0 = c.V0 << 2;
                c.S1 = c.V0 + c.S3;
                c.V0 = m.ReadU32(c.S1 + 36u);
                if (c.V0 != 0u)
                {
                    c.A0 = 2u;
                    goto L2;
                }

                c.A0 = 2u;
                c.A0 = 8u;
                c.RA = 0x801D8A0Cu;
                func_801D4480(c, m);
                c.V0 = 1u;
                m.WriteU32(c.S1 + 36u, c.V0);
                c.V0 = m.ReadU32(c.S0);
                c.V1 = c.S2 << 5;
                c.V0 = c.V0 << 2;
                c.V0 += c.V1;
                c.V0 += c.S3;
                c.V1 = 8u;
                goto L1;
            }

            c.V0 = c.A1 & 2u;
            if (c.V0 == 0u)
            {
                c.V0 = c.S2 << 3;
                goto L3;
            }

            c.V0 = c.S2 << 3;
            c.V0 += c.S2;
            c.V0 = c.V0 << 2;
            c.S1 = c.V0 + c.S3;
            c.V0 = m.ReadU32(c.S1 + 40u);
            if (c.V0 != 0u)
            {
                c.A0 = 2u;
                goto L2;
            }

            c.A0 = 2u;
            c.A0 = 8u;
            c.RA = 0x801D8A60u;
            func_801D4480(c, m);
            c.V0 = 1u;
            m.WriteU32(c.S1 + 40u, c.V0);
            c.V0 = m.ReadU32(c.S0);
            c.V1 = c.S2 << 5;
            c.V0 = c.V0 << 2;
            c.V0 += c.V1;
            c.V0 += c.S3;
            c.V1 = 2u;
        // After eight accepted bits the count reaches 8, so later calls for this index take the
        // finishing path instead.
        L1:;
            m.WriteU32(c.V0 + 80u, c.V1);
            c.V0 = m.ReadU32(c.S0);
            c.V0 += 1u;
            m.WriteU32(c.S0, c.V0);
            goto L3;
        // Reached with A0 = 2 for a flag that was already set, or with A0 = 0 for a full index
        // with a nonzero mask.
        L2:;
            c.RA = 0x801D8AA0u;
            func_801D4480(c, m);
        }

    // Common exit for every path: restores the saved registers and the 40-byte frame.
    L3:;
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 40u;
    }

    /// <summary>
    /// Takes a record pointer p in A0 and an index i in A1. It first maps the eight stored values
    /// of i to codes in a local array. It then calls func_801D373C once, func_8006C268 twice for a
    /// header, and func_8006C268 twice for each of eight rows.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D8ABC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D8ABCu);
        c.SP -= 96u;
        m.WriteU32(c.SP + 80u, c.S6);
        c.S6 = 0u;
        m.WriteU32(c.SP + 64u, c.S2);
        c.S2 = 7u;
        c.V0 = c.SP + 52u;
        m.WriteU32(c.SP + 92u, c.RA);
        m.WriteU32(c.SP + 88u, c.FP);
        m.WriteU32(c.SP + 84u, c.S7);
        m.WriteU32(c.SP + 76u, c.S5);
        m.WriteU32(c.SP + 72u, c.S4);
        m.WriteU32(c.SP + 68u, c.S3);
        m.WriteU32(c.SP + 60u, c.S1);
        m.WriteU32(c.SP + 56u, c.S0);
        // A0 and A1 are stored at SP+96 and SP+100 and reread from there throughout, because T4
        // and the argument registers are reused in between.
        m.WriteU32(c.SP + 96u, c.A0);
        m.WriteU32(c.SP + 100u, c.A1);

        // Clears the eight local words from SP+52 down to SP+24. S2 runs from 7 to -1, which makes
        // eight writes.
        while (true)
        {
            m.WriteU32(c.V0, 0u);
            c.S2 -= 1u;
            if ((int)c.S2 < 0)
            {
                break;
            }

            c.V0 -= 4u;
        }

        c.V0 -= 4u;
        c.V0 = 2149580800u;
        c.T3 = c.V0 - 28792u;
        c.T1 = 8u;
        c.T0 = 2u;
        c.A3 = 1u;
        c.A2 = 4u;
        c.A0 = c.SP + 24u;
        c.T2 = c.A0;
        c.A1 = 0u;
        // For each slot k = 0..7, reads the value v at B + 32i + 4k + 80 and stores a code at SP +
        // 24 + 4k. The mapping is 1→6, 2→8, 4→5, 8→7, 16→3, 32→2, 64→4, 128→1, and any other
        // value, including 0, becomes 0.
        while (true)
        {
            c.T4 = m.ReadU32(c.SP + 100u);
            c.V0 = c.T4 << 5;
            c.V0 = c.A1 + c.V0;
            c.V0 += c.T3;
            c.V1 = m.ReadU32(c.V0 + 80u);
            // The branches split first around 8 and 32, then test equality. Each known value jumps
            // to its own store label, and every other value falls through to a store of 0.
            if (c.V1 == c.T1)
            {
                c.V0 = (uint)((int)c.V1 < 9 ? 1 : 0);
            }
            else
            {
                c.V0 = (uint)((int)c.V1 < 9 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = 32u;
                }
                else
                {
                    c.V0 = 32u;
                    if (c.V1 == c.T0)
                    {
                        c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                        goto L5;
                    }

                    c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        if (c.V1 == c.A3)
                        {
                            c.V0 = 6u;
                            goto L3;
                        }

                        c.V0 = 6u;
                        m.WriteU32(c.A0, 0u);
                        goto L6;
                    }

                    if (c.V1 == c.A2)
                    {
                        c.V0 = 5u;
                        goto L4;
                    }

                    c.V0 = 5u;
                    m.WriteU32(c.A0, 0u);
                    goto L6;
                }

                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)((int)c.V1 < 33 ? 1 : 0);
                }
                else
                {
                    c.V0 = (uint)((int)c.V1 < 33 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = 16u;
                    }
                    else
                    {
                        c.V0 = 16u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 3u;
                            goto L0;
                        }

                        c.V0 = 3u;
                        m.WriteU32(c.A0, 0u);
                        goto L6;
                    }

                    c.V0 = 64u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 128u;
                        goto L2;
                    }

                    c.V0 = 128u;
                    if (c.V1 == c.V0)
                    {
                        goto L1;
                    }

                    m.WriteU32(c.A0, 0u);
                    goto L6;
                L0:;
                    m.WriteU32(c.A0, c.V0);
                    goto L6;
                L1:;
                    m.WriteU32(c.A0, c.A3);
                    goto L6;
                }

                m.WriteU32(c.A0, c.T0);
                goto L6;
            L2:;
                m.WriteU32(c.A0, c.A2);
                goto L6;
            L3:;
                m.WriteU32(c.A0, c.V0);
                goto L6;
            L4:;
                m.WriteU32(c.A0, c.V0);
                goto L6;
            L5:;
                m.WriteU32(c.A0, c.T1);
                goto L6;
            }

            // Only v == 8 reaches this line, and it stores code 7.
            c.V0 = 7u;
            m.WriteU32(c.A0, c.V0);
        // A0 advances one word per slot, and the loop stops when it reaches SP+56, the end of the
        // eight-word local array.
        L6:;
            c.A0 += 4u;
            c.V0 = c.T2 + 32u;
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }

            c.A1 += 4u;
        }

        c.A1 += 4u;
        c.T4 = m.ReadU32(c.SP + 100u);
        c.V0 = 256u;
        // LO = i * 256 as a signed product, so S4 = (signed halfword at p+12) + 256 * (i - 1). For
        // i = 1 and p+12 = 40, S4 is 40.
        long signedProduct = (long)(int)c.T4 * (long)(int)c.V0;
        c.LO = (uint)signedProduct;
        c.HI = (uint)(signedProduct >> 32);
        c.T4 = m.ReadU32(c.SP + 96u);
        c.S2 = 0u;
        c.V1 = (uint)(short)m.ReadU16(c.T4 + 12u);
        c.S1 = (uint)m.ReadU16(c.T4 + 14u);
        c.S7 = (uint)m.ReadU16(c.T4 + 18u);
        c.V0 = 9u;
        m.WriteU32(c.SP + 16u, c.V0);
        // S0 = (unsigned halfword at p+14) - 120, truncated and sign-extended to 16 bits. A value
        // of 100 at p+14 gives -20.
        c.S0 = c.S1 - 120u;
        c.S0 = c.S0 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        // func_801D373C receives S4 - 22, S4 + 180, S0 - 5 and S0 + 130 in A0–A3, with 9 in the
        // SP+16 slot.
        c.A2 = c.S0 - 5u;
        c.A3 = c.S0 + 130u;
        c.T4 = c.LO;
        c.V0 = c.T4 - 256u;
        c.S4 = c.V1 + c.V0;
        c.S5 = c.S4 + 80u;
        c.A0 = c.S4 - 22u;
        c.A1 = c.S4 + 180u;
        c.RA = 0x801D8C74u;
        func_801D373C(c, m);
        c.A0 = c.S4;
        c.A1 = c.S0;
        c.A2 = 4282843136u;
        c.A2 = c.A2 | 49088u;
        c.A3 = c.S6;
        // FP = 2149449728 - 5312 is a word table. Its entries at +408 and +412 are passed in SP+16
        // to the two header calls at S4 and S4 + 80.
        c.V0 = 2149449728u;
        c.V0 -= 5312u;
        c.V1 = m.ReadU32(c.V0 + 408u);
        c.FP = c.V0;
        m.WriteU32(c.SP + 16u, c.V1);
        c.RA = 0x801D8CA0u;
        func_8006C268(c, m);
        c.A0 = c.S5;
        c.A1 = c.S0;
        c.A2 = 4282843136u;
        c.A2 = c.A2 | 49088u;
        c.A3 = c.S6;
        c.V0 = m.ReadU32(c.FP + 412u);
        c.S5 = c.S4 + 110u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 0x801D8CC4u;
        func_8006C268(c, m);
        // The first row value is S3 = p[18] + p[14] - 118, and each row adds p[18] + 2. With p[14]
        // = 200 and p[18] = 10 the rows fall at 92, 104, 116 and onward.
        c.S1 -= 118u;
        c.S3 = c.S7 + c.S1;

        do
        {
            // For row k, the code at SP + 24 + 4k indexes the word table at 2149449728 + 5980 to
            // give S1. The signed halfword at p + 22 + 2k indexes the FP table to give V1.
            c.V0 = c.S2 << 2;
            c.V0 = c.SP + c.V0;
            c.A0 = m.ReadU32(c.V0 + 24u);
            c.V0 = c.S2 << 1;
            c.T4 = m.ReadU32(c.SP + 96u);
            c.A0 = c.A0 << 2;
            c.V0 = c.T4 + c.V0;
            c.T4 = 2149449728u;
            c.T4 += 5980u;
            c.A0 += c.T4;
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 22u);
            c.T4 = m.ReadU32(c.SP + 100u);
            c.S1 = m.ReadU32(c.A0);
            c.V1 = c.V1 << 2;
            c.V1 += c.FP;
            c.V0 = c.T4 << 2;
            c.T4 = 2149580800u;
            c.T4 -= 28792u;
            c.V0 += c.T4;
            c.V0 = m.ReadU32(c.V0);
            c.V1 = m.ReadU32(c.V1);
            // The row whose number equals the count at B + 4i is treated differently. Its first
            // call gets 128 in A2 instead of 64, and its second call gets a varying A2.
            if (c.S2 != c.V0)
            {
                c.A0 = c.S4;
            }
            else
            {
                c.A0 = c.S4;
                c.V0 = c.S3 << 16;
                c.S0 = (uint)((int)c.V0 >> 16);
                c.A1 = c.S0;
                c.A2 = 128u;
                c.A3 = c.S6;
                m.WriteU32(c.SP + 16u, c.V1);
                c.RA = 0x801D8D44u;
                func_8006C268(c, m);
                // Computes n mod 63 for n, the word at 2148139008 + 8224. It uses the high product
                // with 0x04104105: q = (hi + ((n - hi) >> 1)) >> 5, then r = n - 63q. For n = 130,
                // q = 2, r = 4, and A2 becomes (4194304 | 16448) + 16.
                c.V1 = 68157440u;
                c.V0 = 2148139008u;
                c.A0 = m.ReadU32(c.V0 + 8224u);
                c.V1 = c.V1 | 16645u;
                ulong unsignedProduct = (ulong)c.A0 * (ulong)c.V1;
                c.LO = (uint)unsignedProduct;
                c.HI = (uint)(unsignedProduct >> 32);
                c.V1 = c.HI;
                c.V0 = c.A0 - c.V1;
                c.V0 = c.V0 >> 1;
                c.V1 += c.V0;
                c.V1 = c.V1 >> 5;
                c.V0 = c.V1 << 6;
                c.V0 -= c.V1;
                c.V1 = c.A0 - c.V0;
                // A remainder of 0 leads to the same A2 of 4194304 | 16448 as the general formula
                // would, only without the addition.
                if (c.V1 == 0u)
                {
                    c.V0 = 4194304u;
                }
                else
                {
                    c.V0 = 4194304u;
                    c.V0 = c.V0 | 16448u;
                    m.WriteU32(c.SP + 16u, c.S1);
                    c.A0 = c.S5;
                    c.A1 = c.S0;
                    c.A2 = c.V1 << 2;
                    c.A2 += c.V0;
                    c.A3 = c.S6;

                    goto L7;
                }

                m.WriteU32(c.SP + 16u, c.S1);
                c.A0 = c.S5;
                c.A1 = c.S0;
                c.A2 = 4194304u;
                c.A2 = c.A2 | 16448u;
                c.A3 = c.S6;
                goto L7;
            }

            // The other rows pass 64 with V1 in the first call and the fixed 4194304 | 16448 with
            // S1 in the second.
            c.S0 = c.S3 << 16;
            c.S0 = (uint)((int)c.S0 >> 16);
            c.A1 = c.S0;
            c.A2 = 64u;
            c.A3 = c.S6;
            m.WriteU32(c.SP + 16u, c.V1);
            c.RA = 0x801D8DD8u;
            func_8006C268(c, m);
            c.A0 = c.S5;
            c.A1 = c.S0;
            c.A2 = 4194304u;
            c.A2 = c.A2 | 16448u;
            c.A3 = c.S6;
            m.WriteU32(c.SP + 16u, c.S1);
        // The second call is shared by both cases. S2 is counted up before it, and the loop draws
        // eight rows, S2 = 0..7.
        L7:;
            c.S2 += 1u;
            c.RA = 0x801D8DF8u;
            func_8006C268(c, m);
            c.V0 = c.S3 + 2u;
            c.S3 = c.S7 + c.V0;
            c.V0 = (uint)((int)c.S2 < 8 ? 1 : 0);
        } while (c.V0 != 0u);

        // Restores the ten saved registers and the 96-byte frame.
        c.RA = m.ReadU32(c.SP + 92u);
        c.FP = m.ReadU32(c.SP + 88u);
        c.S7 = m.ReadU32(c.SP + 84u);
        c.S6 = m.ReadU32(c.SP + 80u);
        c.S5 = m.ReadU32(c.SP + 76u);
        c.S4 = m.ReadU32(c.SP + 72u);
        c.S3 = m.ReadU32(c.SP + 68u);
        c.S2 = m.ReadU32(c.SP + 64u);
        c.S1 = m.ReadU32(c.SP + 60u);
        c.S0 = m.ReadU32(c.SP + 56u);
        c.SP += 96u;
    }

    /// <summary>
    /// Does nothing beyond the CallRing.Enter call with its own address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D8E3C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D8E3Cu);
    }
}
