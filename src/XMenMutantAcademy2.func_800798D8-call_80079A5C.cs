/*
 * Turns one 16-byte table entry into a run of 32-bit words in a caller buffer. func_800798D8 takes
 * an entry index in A0, an output pointer in A1 and a signed bound in A2, then reads the entry's
 * selector, count and data pointer. It looks the selector up in a jump table and switches on the
 * address it finds. The cases copy and clear signed halfwords at fixed strides, unpack 32-bit
 * words holding three bit fields, or linearly interpolate between table rows for each output
 * index. Each call_ method repeats one case body and ends with func_800798D8's 40-byte frame
 * restore, so it needs SP, S3, S4 and T0 set as func_800798D8 leaves them.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Services;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes A0 as the table index, A1 as the output pointer and A2 as a signed upper bound on the
    /// entry's count. S0–S4 and RA are kept in a 40-byte frame. Each handled case writes its words
    /// to successive 4-byte slots starting at A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800798D8(CpuContext c, IMemory m)
    {
        // Passes this entry address to CallRing before doing any other work.
        CallRing.Enter(0x_8007_98d8);
        // Reserves the 40-byte frame. RA and S0–S4 are stored at offsets 36 down to 16 and
        // reloaded at the end, in the layout the call_ methods also expect.
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.V0 = 0x_800f_0000u;
        c.V0 = c.V0 + 19576u;
        // Index times 16 plus the table base: each entry is 16 bytes, so index 3 lands 48 bytes
        // past the base. Offsets 0 (selector), 4 (count) and 12 (data pointer) are read; offset 8
        // is not.
        c.A0 = c.A0 << 4;
        c.A0 = c.A0 + c.V0;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.S4 = m.ReadU32(c.A0 + 4u);
        c.T0 = m.ReadU32(c.A0 + 12u);
        c.V0 = m.ReadU32(c.A0);
        // Signed test count < A2. If the count is equal or larger, the path below runs and no
        // decoding happens; for example, count 8 with bound 8 takes it.
        c.A2 = (uint)((int)c.S4 < (int)c.A2 ? 1 : 0);
        c.S3 = c.A1;
        if (c.A2 == 0u)
        {
            // func_8001F130 gets three addresses and a constant in A0–A3. Execution then spins on
            // Bios.Break forever, so this method never returns normally on that path.
            c.A0 = 0x_800a_0000u;
            c.A0 = c.A0 - 22680u;
            c.A1 = 0x_800a_0000u;
            c.A1 = c.A1 - 22636u;
            c.A2 = 0x_800a_0000u;
            c.A2 = c.A2 - 22612u;
            c.A3 = 3529u;
            c.RA = 0x_8007_993c;
            func_8001F130(c, m);
            while (true) { Bios.Break(c, m); }
        }
        // The selector minus 2 is compared unsigned against 5, so only selectors 2 to 6 index the
        // jump table. Selectors 0 and 1 wrap to huge values and, like 7 or more, go straight to
        // the restore with nothing written.
        c.V1 = c.V0 - 2u;
        c.V0 = (uint)(c.V1 < 5u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x_800a_0000u;
        }
        else
        {
            // Reads the word at table base + (selector - 2) * 4 and switches on that address;
            // selector 4, for example, reads the third slot.
            c.V0 = 0x_800a_0000u;
            c.V0 = c.V0 - 22524u;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            switch (c.V0)
            {
                // Copies S4 signed halfwords found 10 bytes into each 180-byte record, widening
                // each one to a 32-bit output word and zeroing the source. T0 advances with the
                // records, so after the loop it points just past the last one, where the next pass
                // begins.
                case 0x_8007_9974u:
                    c.S0 = 0u;
                    if ((int)c.S4 > 0)
                    {
                        c.V1 = c.T0 + 10u;
                        do
                        {
                            c.T0 = c.T0 + 180u;
                            c.V0 = (uint)(short)(m.ReadU16(c.V1));
                            c.S0 = c.S0 + 1u;
                            m.WriteU32(c.S3, c.V0);
                            c.S3 = c.S3 + 4u;
                            m.WriteU16(c.V1, 0);
                            c.V0 = (uint)((int)c.S0 < (int)c.S4 ? 1 : 0);
                            c.V1 = c.V1 + 180u;
                        } while (c.V0 != 0u);
                    }
                    // Falls into the 96-byte pass, so this selector writes 2 * S4 words. With S4 =
                    // 2 and T0 = 0x1000, it reads 0x100A and 0x10BE; T0 becomes 0x1168, and the
                    // second pass reads 0x1172 and 0x11D2.
                    goto case 0x_8007_99a4u;
                // Performs the same copy-and-clear with a 96-byte stride from T0 + 10. T0 is not
                // advanced in this pass.
                case 0x_8007_99a4u:
                    c.S0 = 0u;
                    if ((int)c.S4 > 0)
                    {
                        c.V1 = c.T0 + 10u;
                        do
                        {
                            c.V0 = (uint)(short)(m.ReadU16(c.V1));
                            c.S0 = c.S0 + 1u;
                            m.WriteU32(c.S3, c.V0);
                            c.S3 = c.S3 + 4u;
                            m.WriteU16(c.V1, 0);
                            c.V0 = (uint)((int)c.S0 < (int)c.S4 ? 1 : 0);
                            c.V1 = c.V1 + 96u;
                        } while (c.V0 != 0u);
                    }
                    break;
                // The word two bytes before the data pointer is the row parameter, and zero is
                // replaced by 15. Rows are parameter * 4 + 4 bytes long (64 for 15), and the first
                // packed word sits 6 bytes past the data pointer.
                case 0x_8007_99d8u:
                    c.T0 = c.T0 + 2u;
                    c.T2 = m.ReadU32(c.T0 - 4u);
                    if (c.T2 == 0u)
                    {
                        c.T2 = 15u;
                    }
                    c.S0 = 0u;
                    if ((int)c.S4 > 0)
                    {
                        c.V0 = c.T2 << 2;
                        c.S2 = c.V0 + 4u;
                        c.S1 = c.T0 + 4u;
                        do
                        {
                            c.A2 = 0u;
                            c.V1 = m.ReadU32(c.S1);
                            c.S0 = c.S0 + 1u;
                            // Bits 0–10 minus 1024, then doubled, become the output word: 1030
                            // gives 12, and 0 gives -2048.
                            c.V0 = c.V1 & 2047u;
                            c.V0 = c.V0 - 1024u;
                            c.V0 = c.V0 << 1;
                            m.WriteU32(c.S3, c.V0);
                            c.S3 = c.S3 + 4u;
                            // Bits 21–31 minus 1024, doubled, go to A0. Bits 11–20, negated and
                            // doubled, go to A1, and A2 is zero. For fields 1100 and 5 that gives
                            // A0 = 152 and A1 = -10.
                            c.A0 = c.V1 >> 21;
                            c.A0 = c.A0 - 1024u;
                            c.A0 = c.A0 << 1;
                            c.A1 = c.V1 >> 11;
                            c.A1 = c.A1 & 1023u;
                            c.A1 = 0u - c.A1;
                            c.A1 = c.A1 << 1;
                            c.RA = 0x_8007_9a44;
                            func_80074518(c, m);
                            // The helper's V0 replaces the packed word, so its fields are gone
                            // after this pass; the low field has to be written out before this
                            // store.
                            m.WriteU32(c.S1, c.V0);
                            c.V0 = (uint)((int)c.S0 < (int)c.S4 ? 1 : 0);
                            c.S1 = c.S1 + c.S2;
                        } while (c.V0 != 0u);
                    }
                    break;
                // Handles halfword rows. The signed halfword two bytes before T0 is the row
                // parameter (zero becomes 15), and the stride is parameter * 6 + 8 (98 for 15). T0
                // ends at the row count, and rows start at T0 + 2.
                case 0x_8007_9a5cu:
                    c.T0 = c.T0 - 2u;
                    c.T2 = (uint)(short)(m.ReadU16(c.T0));
                    c.A1 = c.T0 + 2u;
                    if (c.T2 == 0u)
                    {
                        c.T2 = 15u;
                    }
                    c.T0 = c.A1;
                    // A3 runs over output indexes 0 to S4 - 1. T0 stays fixed, so every index
                    // searches the same row table.
                    c.A3 = 0u;
                    if ((int)c.S4 > 0)
                    {
                        c.V0 = c.T2 << 1;
                        c.V0 = c.V0 + c.T2;
                        c.V0 = c.V0 << 1;
                        c.T1 = c.V0 + 8u;
                        do
                        {
                            c.V1 = (uint)(short)(m.ReadU16(c.T0));
                            c.A1 = c.T0 + 2u;
                            c.A0 = c.A1;
                            // Scans at most count - 1 rows. A0 trails on the last row whose key is
                            // below A3, and A1 stops on the first row whose key is not below it,
                            // or on row count - 1. If the first key already reaches A3, both
                            // pointers stay on row 0.
                            c.V1 = c.V1 - 1u;
                            c.S0 = 0u;
                            if ((int)c.V1 > 0)
                            {
                                while (true)
                                {
                                    c.V0 = (uint)(short)(m.ReadU16(c.A1));
                                    c.V0 = (uint)((int)c.V0 < (int)c.A3 ? 1 : 0);
                                    if (c.V0 == 0u) break;
                                    c.A0 = c.A1;
                                    c.S0 = c.S0 + 1u;
                                    c.V0 = (uint)((int)c.S0 < (int)c.V1 ? 1 : 0);
                                    c.A1 = c.A1 + c.T1;
                                    if (c.V0 == 0u) break;
                                }
                            }
                            c.V1 = (uint)(short)(m.ReadU16(c.A0));
                            c.A0 = c.A0 + 2u;
                            c.V0 = (uint)(short)(m.ReadU16(c.A1));
                            c.A1 = c.A1 + 2u;
                            // A2 is the key gap and V1 is A3's distance past the lower key. Equal
                            // keys, including both pointers on one row, take the upper row's
                            // offset-12 value directly.
                            c.A2 = c.V0 - c.V1;
                            c.V1 = c.A3 - c.V1;
                            if (c.A2 == 0u)
                            {
                                c.A0 = (uint)(short)(m.ReadU16(c.A1 + 10u));
                            }
                            else
                            {
                                // Otherwise the result is lower + (upper - lower) * (A3 - key0) /
                                // gap. Only the low 32 bits of the 64-bit product are divided,
                                // signed and truncating, and the gap is nonzero here. With keys 0
                                // and 10, values 100 and 200, and A3 = 4: 100 * 4 / 10 = 40,
                                // giving 140.
                                c.A0 = (uint)(short)(m.ReadU16(c.A0 + 10u));
                                c.V0 = (uint)(short)(m.ReadU16(c.A1 + 10u));
                                c.V0 = c.V0 - c.A0;
                                { long p = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
                                c.V1 = c.LO;
                                // Dividing 0x80000000 by -1 yields 0x80000000, and that same pair
                                // of operands then reaches Bios.Break below.
                                if (c.V1 == 2147483648u && c.A2 == 0xFFFFFFFFu) { c.LO = 2147483648u; c.HI = 0u; } else { c.LO = (uint)((int)c.V1 / (int)c.A2); c.HI = (uint)((int)c.V1 % (int)c.A2); }
                                c.At = 0xFFFFFFFFu;
                                if (c.A2 != c.At)
                                {
                                    c.At = 0x_8000_0000u;
                                }
                                else
                                {
                                    c.At = 0x_8000_0000u;
                                    if (c.V1 == c.At) Bios.Break(c, m);
                                }
                                c.V0 = c.LO;
                                c.A0 = c.A0 + c.V0;
                            }
                            m.WriteU32(c.S3, c.A0);
                            c.A3 = c.A3 + 1u;
                            c.V0 = (uint)((int)c.A3 < (int)c.S4 ? 1 : 0);
                            c.S3 = c.S3 + 4u;
                        } while (c.V0 != 0u);
                    }
                    // After all outputs are written, zeroes the offset-12 halfword of each of the
                    // count rows. That is the value field read above, so this must come after the
                    // interpolation loop.
                    c.V1 = (uint)(short)(m.ReadU16(c.T0));
                    c.A1 = c.T0 + 2u;
                    c.S0 = 0u;
                    if ((int)c.V1 > 0)
                    {
                        c.V0 = c.T2 << 1;
                        c.V0 = c.V0 + c.T2;
                        c.V0 = c.V0 << 1;
                        c.A0 = c.V0 + 8u;
                        do
                        {
                            m.WriteU16(c.A1 + 12u, 0);
                            c.S0 = c.S0 + 1u;
                            c.V0 = (uint)((int)c.S0 < (int)c.V1 ? 1 : 0);
                            c.A1 = c.A1 + c.A0;
                        } while (c.V0 != 0u);
                    }
                    break;
                // Word-sized interpolation. The word at T0 - 2 is the row parameter (zero becomes
                // 15), and the stride is parameter * 4 + 8. The row count sits at T0 + 2, and rows
                // follow it.
                case 0x_8007_9b9cu:
                    c.A0 = c.T0 - 2u;
                    c.T2 = m.ReadU32(c.A0);
                    c.A0 = c.A0 + 4u;
                    if (c.T2 == 0u)
                    {
                        c.T2 = 15u;
                    }
                    c.T0 = c.A0;
                    c.A3 = 0u;
                    if ((int)c.S4 > 0)
                    {
                        c.V0 = c.T2 << 2;
                        c.T3 = c.V0 + 8u;
                        do
                        {
                            c.A0 = c.T0;
                            c.S2 = m.ReadU32(c.A0);
                            c.A0 = c.A0 + 4u;
                            c.A1 = c.A0;
                            // Here A0 leads and A1 trails, the reverse of the halfword case; the
                            // bracketing rule is the same.
                            c.V1 = c.S2 - 1u;
                            c.S0 = 0u;
                            if ((int)c.V1 > 0)
                            {
                                while (true)
                                {
                                    c.V0 = m.ReadU32(c.A0);
                                    c.V0 = (uint)((int)c.V0 < (int)c.A3 ? 1 : 0);
                                    if (c.V0 == 0u) break;
                                    c.A1 = c.A0;
                                    c.S0 = c.S0 + 1u;
                                    c.V0 = (uint)((int)c.S0 < (int)c.V1 ? 1 : 0);
                                    c.A0 = c.A0 + c.T3;
                                    if (c.V0 == 0u) break;
                                }
                            }
                            c.V1 = m.ReadU32(c.A1);
                            c.A1 = c.A1 + 4u;
                            c.V0 = m.ReadU32(c.A0);
                            c.A0 = c.A0 + 4u;
                            c.A2 = c.V0 - c.V1;
                            c.T1 = c.A3 - c.V1;
                            // Row values are packed words at row offset 8, decoded as (bits 0–10 -
                            // 1024) * 2. Equal keys take the leading row's decoded value.
                            if (c.A2 == 0u)
                            {
                                c.V1 = m.ReadU32(c.A0 + 4u);
                                c.V0 = c.V1 & 2047u;
                                c.V0 = c.V0 - 1024u;
                                c.V0 = c.V0 << 1;
                            }
                            else
                            {
                                // Interpolates decoded values as trailing + (leading - trailing) *
                                // (A3 - key0) / gap, using the same truncated product and signed
                                // division as the halfword case.
                                c.V1 = m.ReadU32(c.A0 + 4u);
                                c.V0 = c.V1 & 2047u;
                                c.V0 = c.V0 - 1024u;
                                c.V1 = m.ReadU32(c.A1 + 4u);
                                c.V0 = c.V0 << 1;
                                c.V1 = c.V1 & 2047u;
                                c.V1 = c.V1 - 1024u;
                                c.V1 = c.V1 << 1;
                                c.V0 = c.V0 - c.V1;
                                { long p = (long)(int)c.V0 * (long)(int)c.T1; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
                                c.T1 = c.LO;
                                if (c.T1 == 2147483648u && c.A2 == 0xFFFFFFFFu) { c.LO = 2147483648u; c.HI = 0u; } else { c.LO = (uint)((int)c.T1 / (int)c.A2); c.HI = (uint)((int)c.T1 % (int)c.A2); }
                                c.At = 0xFFFFFFFFu;
                                if (c.A2 != c.At)
                                {
                                    c.At = 0x_8000_0000u;
                                }
                                else
                                {
                                    c.At = 0x_8000_0000u;
                                    if (c.T1 == c.At) Bios.Break(c, m);
                                }
                                c.V0 = c.LO;
                                c.V0 = c.V1 + c.V0;
                            }
                            m.WriteU32(c.S3, c.V0);
                            c.A3 = c.A3 + 1u;
                            c.V0 = (uint)((int)c.A3 < (int)c.S4 ? 1 : 0);
                            c.S3 = c.S3 + 4u;
                        } while (c.V0 != 0u);
                    }
                    // Second pass over every row: the same offset-8 packed words go through
                    // func_80074518 and are replaced by its V0. This must follow the
                    // interpolation, which reads their low 11 bits. S3 is reused as the stride
                    // because output is finished.
                    c.A0 = c.T0;
                    c.S2 = m.ReadU32(c.A0);
                    c.A0 = c.A0 + 8u;
                    c.S0 = 0u;
                    if ((int)c.S2 > 0)
                    {
                        c.V0 = c.T2 << 2;
                        c.S3 = c.V0 + 8u;
                        c.S1 = c.A0 + 4u;
                        do
                        {
                            c.A2 = 0u;
                            c.V1 = m.ReadU32(c.S1);
                            c.S0 = c.S0 + 1u;
                            c.A0 = c.V1 >> 21;
                            c.A0 = c.A0 - 1024u;
                            c.A0 = c.A0 << 1;
                            c.A1 = c.V1 >> 11;
                            c.A1 = c.A1 & 1023u;
                            c.A1 = 0u - c.A1;
                            c.A1 = c.A1 << 1;
                            c.RA = 0x_8007_9d0c;
                            func_80074518(c, m);
                            m.WriteU32(c.S1, c.V0);
                            c.V0 = (uint)((int)c.S0 < (int)c.S2 ? 1 : 0);
                            c.S1 = c.S1 + c.S3;
                        } while (c.V0 != 0u);
                    }
                    break;
                // Any other table address is passed to Dispatcher.Call, and the method returns
                // without running the restore below.
                default:
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        // Reloads RA and S0–S4 and releases the 40 bytes; selectors outside 2–6 also come here.
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
    /// <summary>
    /// Runs the 180-byte then 96-byte copy-and-clear passes, then the frame restore. Expects T0 as
    /// the data pointer, S3 as the output pointer, S4 as the count, and SP at func_800798D8's saved
    /// frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80079974(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x_8007_9974);
        c.S0 = 0u;
        if ((int)c.S4 > 0)
        {
            c.V1 = c.T0 + 10u;
            do
            {
                // T0 moves with the records so that the 96-byte pass starts just after the last
                // 180-byte record.
                c.T0 = c.T0 + 180u;
                c.V0 = (uint)(short)(m.ReadU16(c.V1));
                c.S0 = c.S0 + 1u;
                m.WriteU32(c.S3, c.V0);
                c.S3 = c.S3 + 4u;
                m.WriteU16(c.V1, 0);
                c.V0 = (uint)((int)c.S0 < (int)c.S4 ? 1 : 0);
                c.V1 = c.V1 + 180u;
            } while (c.V0 != 0u);
        }
        c.S0 = 0u;
        if ((int)c.S4 > 0)
        {
            c.V1 = c.T0 + 10u;
            do
            {
                c.V0 = (uint)(short)(m.ReadU16(c.V1));
                c.S0 = c.S0 + 1u;
                m.WriteU32(c.S3, c.V0);
                c.S3 = c.S3 + 4u;
                m.WriteU16(c.V1, 0);
                c.V0 = (uint)((int)c.S0 < (int)c.S4 ? 1 : 0);
                c.V1 = c.V1 + 96u;
            } while (c.V0 != 0u);
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
    /// <summary>
    /// Runs only the 96-byte copy-and-clear pass, writing S4 words from T0 + 10 onward, then the
    /// same frame restore.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800799A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x_8007_99a4);
        c.S0 = 0u;
        if ((int)c.S4 > 0)
        {
            c.V1 = c.T0 + 10u;
            do
            {
                c.V0 = (uint)(short)(m.ReadU16(c.V1));
                c.S0 = c.S0 + 1u;
                m.WriteU32(c.S3, c.V0);
                c.S3 = c.S3 + 4u;
                m.WriteU16(c.V1, 0);
                c.V0 = (uint)((int)c.S0 < (int)c.S4 ? 1 : 0);
                c.V1 = c.V1 + 96u;
            } while (c.V0 != 0u);
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
    /// <summary>
    /// Runs only the packed-word case: for each row, the low field goes to output and the upper
    /// fields go through func_80074518, with the result stored back. Ends with the frame restore.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_800799D8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x_8007_99d8);
        c.T0 = c.T0 + 2u;
        c.T2 = m.ReadU32(c.T0 - 4u);
        if (c.T2 == 0u)
        {
            c.T2 = 15u;
        }
        c.S0 = 0u;
        if ((int)c.S4 > 0)
        {
            c.V0 = c.T2 << 2;
            c.S2 = c.V0 + 4u;
            c.S1 = c.T0 + 4u;
            do
            {
                c.A2 = 0u;
                c.V1 = m.ReadU32(c.S1);
                c.S0 = c.S0 + 1u;
                c.V0 = c.V1 & 2047u;
                c.V0 = c.V0 - 1024u;
                c.V0 = c.V0 << 1;
                m.WriteU32(c.S3, c.V0);
                c.S3 = c.S3 + 4u;
                c.A0 = c.V1 >> 21;
                c.A0 = c.A0 - 1024u;
                c.A0 = c.A0 << 1;
                c.A1 = c.V1 >> 11;
                c.A1 = c.A1 & 1023u;
                c.A1 = 0u - c.A1;
                c.A1 = c.A1 << 1;
                c.RA = 0x_8007_9a44;
                func_80074518(c, m);
                m.WriteU32(c.S1, c.V0);
                c.V0 = (uint)((int)c.S0 < (int)c.S4 ? 1 : 0);
                c.S1 = c.S1 + c.S2;
            } while (c.V0 != 0u);
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
    /// <summary>
    /// Runs only the halfword interpolation case, including the final zeroing of each row's
    /// offset-12 value, then the frame restore.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80079A5C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x_8007_9a5c);
        c.T0 = c.T0 - 2u;
        c.T2 = (uint)(short)(m.ReadU16(c.T0));
        c.A1 = c.T0 + 2u;
        if (c.T2 == 0u)
        {
            c.T2 = 15u;
        }
        c.T0 = c.A1;
        c.A3 = 0u;
        if ((int)c.S4 > 0)
        {
            c.V0 = c.T2 << 1;
            c.V0 = c.V0 + c.T2;
            c.V0 = c.V0 << 1;
            c.T1 = c.V0 + 8u;
            do
            {
                c.V1 = (uint)(short)(m.ReadU16(c.T0));
                c.A1 = c.T0 + 2u;
                c.A0 = c.A1;
                c.V1 = c.V1 - 1u;
                c.S0 = 0u;
                if ((int)c.V1 > 0)
                {
                    while (true)
                    {
                        c.V0 = (uint)(short)(m.ReadU16(c.A1));
                        c.V0 = (uint)((int)c.V0 < (int)c.A3 ? 1 : 0);
                        if (c.V0 == 0u) break;
                        c.A0 = c.A1;
                        c.S0 = c.S0 + 1u;
                        c.V0 = (uint)((int)c.S0 < (int)c.V1 ? 1 : 0);
                        c.A1 = c.A1 + c.T1;
                        if (c.V0 == 0u) break;
                    }
                }
                c.V1 = (uint)(short)(m.ReadU16(c.A0));
                c.A0 = c.A0 + 2u;
                c.V0 = (uint)(short)(m.ReadU16(c.A1));
                c.A1 = c.A1 + 2u;
                c.A2 = c.V0 - c.V1;
                c.V1 = c.A3 - c.V1;
                if (c.A2 == 0u)
                {
                    c.A0 = (uint)(short)(m.ReadU16(c.A1 + 10u));
                }
                else
                {
                    c.A0 = (uint)(short)(m.ReadU16(c.A0 + 10u));
                    c.V0 = (uint)(short)(m.ReadU16(c.A1 + 10u));
                    c.V0 = c.V0 - c.A0;
                    { long p = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
                    c.V1 = c.LO;
                    if (c.V1 == 2147483648u && c.A2 == 0xFFFFFFFFu) { c.LO = 2147483648u; c.HI = 0u; } else { c.LO = (uint)((int)c.V1 / (int)c.A2); c.HI = (uint)((int)c.V1 % (int)c.A2); }
                    c.At = 0xFFFFFFFFu;
                    if (c.A2 != c.At)
                    {
                        c.At = 0x_8000_0000u;
                    }
                    else
                    {
                        c.At = 0x_8000_0000u;
                        if (c.V1 == c.At) Bios.Break(c, m);
                    }
                    c.V0 = c.LO;
                    c.A0 = c.A0 + c.V0;
                }
                m.WriteU32(c.S3, c.A0);
                c.A3 = c.A3 + 1u;
                c.V0 = (uint)((int)c.A3 < (int)c.S4 ? 1 : 0);
                c.S3 = c.S3 + 4u;
            } while (c.V0 != 0u);
        }
        // The zeroing covers the count rows read again from T0, not the S4 outputs.
        c.V1 = (uint)(short)(m.ReadU16(c.T0));
        c.A1 = c.T0 + 2u;
        c.S0 = 0u;
        if ((int)c.V1 > 0)
        {
            c.V0 = c.T2 << 1;
            c.V0 = c.V0 + c.T2;
            c.V0 = c.V0 << 1;
            c.A0 = c.V0 + 8u;
            do
            {
                m.WriteU16(c.A1 + 12u, 0);
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)((int)c.S0 < (int)c.V1 ? 1 : 0);
                c.A1 = c.A1 + c.A0;
            } while (c.V0 != 0u);
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
}
