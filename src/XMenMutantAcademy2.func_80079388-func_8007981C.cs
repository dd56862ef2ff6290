/*
 * Three routines move per-frame state held in memory blocks, with arguments in A0–A3 and results
 * in V0. func_80079388 advances a state block's position words by their step words. When the
 * object asks for it, it also folds a rotated sum into one of the object's halfwords. It then
 * walks an array of 80-byte records and calls func_80083038 for each one that is active.
 * func_80079554 and func_8007981C both find the smallest non-negative gap between a halfword from
 * one table and the word at offset 124 of two 172-byte records, and add that gap to a chosen
 * record's word. func_80079554 uses the sum to pick a 16-byte entry and rebase that entry's
 * elements by type, while func_8007981C passes the sum on to func_800798D8.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Overlays;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Static;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Takes an object pointer in A0 (kept in S5) and a control block in A1 (kept in S4). The
    /// control block's word at 16 points to a state block (S2) and its word at 0 points to an array
    /// of 80-byte output records (S3). S0–S5 and RA are saved in a 56-byte frame and restored at
    /// the end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80079388(CpuContext c, IMemory m) {
        CallRing.Enter(RecoveredFunctions.Addr_func_80079388);
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 40u, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        c.S2 = m.ReadU32(c.S4 + 16u);
        c.S3 = m.ReadU32(c.S4 + 0u);
        // The halfwords at 58, 62 and 66 lie inside the words at 56, 60 and 64, which are advanced
        // just below. The output record therefore receives the values from before this step,
        // sign-extended into words 20, 24 and 28 past S1 (S3 plus 4).
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S2 + 58u));
        c.S1 = c.S3 + 4u;
        m.WriteU32(c.S1 + 20u, c.V0);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S2 + 62u));
        m.WriteU32(c.S1 + 24u, c.V0);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.S2 + 66u));
        c.S5 = c.A0;
        m.WriteU32(c.S1 + 28u, c.V0);
        c.V0 = m.ReadU32(c.S2 + 56u);
        c.V1 = m.ReadU32(c.S2 + 68u);
        c.A0 = m.ReadU32(c.S2 + 72u);
        c.A1 = m.ReadU32(c.S2 + 76u);
        // Each word at 56, 60 and 64 is advanced by its partner at 68, 72 and 76, with 32-bit
        // wraparound. For example, 0x00010000 plus a step of 0x00008000 gives 0x00018000.
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.S2 + 56u, c.V0);
        c.V0 = m.ReadU32(c.S2 + 60u);
        c.V1 = m.ReadU32(c.S2 + 64u);
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V1 + c.A1;
        m.WriteU32(c.S2 + 60u, c.V0);
        m.WriteU32(c.S2 + 64u, c.V1);
        c.V0 = m.ReadU32(c.S5 + 108u);
        // This block runs only when the object's word at 108 is nonzero. Otherwise the object's
        // halfword at 8 and the control block words at 44, 156 and 164 are left alone.
        if (c.V0 != 0u) {
            // The same signed halfword at 16 of the object is passed to rcos and then to rsin. The
            // rcos result is kept in S0 because the second call overwrites V0.
            c.A0 = unchecked((uint)(short)m.ReadU16(c.S5 + 16u));
            c.RA = 0x80079424u;
            rcos(c, m);
            c.A0 = unchecked((uint)(short)m.ReadU16(c.S5 + 16u));
            c.S0 = c.V0;
            c.RA = 0x80079430u;
            rsin(c, m);
            c.V1 = m.ReadU32(c.S1 + 20u);
            // Products are formed in 64 bits and mirrored into LO/HI, but only the low 32 bits are
            // used. The sum below wraps if the products exceed 32 bits.
            long a = (long)((int)c.V1) * (long)((int)c.S0);
            c.LO = (uint)a;
            c.HI = (uint)(a >> 32);
            c.A0 = c.LO;
            c.V1 = m.ReadU32(c.S1 + 28u);
            long e = (long)((int)c.V1) * (long)((int)c.V0);
            c.LO = (uint)e;
            c.HI = (uint)(e >> 32);
            // The third copied word is cleared once it has been used in the product, so the record
            // keeps the first two copied values and a zero.
            m.WriteU32(c.S1 + 28u, 0u);
            c.V0 = unchecked((uint)m.ReadU16(c.S5 + 8u));
            c.V1 = c.LO;
            c.A0 = c.A0 + c.V1;
            c.V1 = unchecked((uint)m.ReadU16(c.S4 + 156u));
            // The arithmetic shift by 12 divides the summed products by 4096, rounding toward
            // negative infinity. For example, a first copied value of 100 with an rcos result of
            // 4096 and a zero third value gives 100.
            c.A0 = unchecked((uint)((int)c.A0 >> 12));
            // Only the change since the last call is applied: the low 16 bits of the previous
            // result, stored at 156, are subtracted first. For example, a new result of 100 with
            // 60 stored turns an object halfword of 10 into 50, and 100 is stored back at 156.
            c.V1 = c.A0 - c.V1;
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S5 + 8u, unchecked((ushort)c.V0));
            // The shift pair sign-extends the 16-bit sum, so the word at 164 holds the same value
            // as the stored halfword; 0xFFFF becomes -1.
            c.V0 = c.V0 << 16;
            c.V0 = unchecked((uint)((int)c.V0 >> 16));
            m.WriteU32(c.S4 + 164u, c.V0);
            m.WriteU32(c.S4 + 156u, c.A0);
            c.V0 = unchecked((uint)(short)m.ReadU16(c.S5 + 8u));
            m.WriteU32(c.S4 + 44u, c.V0);
        }
        // The record count is the signed word at 4 of the control block. A count of zero or less
        // skips the loop entirely.
        c.V0 = m.ReadU32(c.S4 + 4u);
        if ((int)c.V0 <= 0) {
            c.S1 = 0u;
        } else {
            c.S1 = 0u;
            // S0 starts 40 bytes into the state block and moves 80 bytes per record in step with
            // S3. Record i therefore uses state bytes 32 through 55 past S2 plus 80 times i.
            c.S0 = c.S2 + 40u;
            while (true) {
                // The word table whose pointer is at 108 of the control block is indexed by record
                // number. An entry of 0xFFFFFFFF skips both the call and the step for that record.
                c.V1 = m.ReadU32(c.S4 + 108u);
                c.V0 = c.S1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V1 = m.ReadU32(c.V0 + 0u);
                c.V0 = 0xffffffffu;
                if (c.V1 != c.V0) {
                    // The signed halfwords at state offsets 34, 38 and 42 are packed into a 6-byte
                    // vector at SP+16. The vector's address goes in A0 and the current output
                    // record plus 4 goes in A1 for func_80083038.
                    c.A0 = c.SP + 16u;
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 - 6u));
                    m.WriteU16(c.SP + 16u, unchecked((ushort)c.V0));
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 - 2u));
                    m.WriteU16(c.SP + 18u, unchecked((ushort)c.V0));
                    c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 2u));
                    c.A1 = c.S3 + 4u;
                    m.WriteU16(c.SP + 20u, unchecked((ushort)c.V0));
                    c.RA = 0x800794e4u;
                    func_80083038(c, m);
                    // After the call, the words at 32, 36 and 40 are advanced by those at 44, 48
                    // and 52, in the same way the head of the state block was stepped before the
                    // loop.
                    c.V0 = m.ReadU32(c.S0 - 8u);
                    c.V1 = m.ReadU32(c.S0 + 4u);
                    c.A0 = m.ReadU32(c.S0 + 8u);
                    c.A1 = m.ReadU32(c.S0 + 12u);
                    c.V0 = c.V0 + c.V1;
                    m.WriteU32(c.S0 - 8u, c.V0);
                    c.V0 = m.ReadU32(c.S0 - 4u);
                    c.V1 = m.ReadU32(c.S0 + 0u);
                    c.V0 = c.V0 + c.A0;
                    c.V1 = c.V1 + c.A1;
                    m.WriteU32(c.S0 - 4u, c.V0);
                    m.WriteU32(c.S0 + 0u, c.V1);
                } else {
                    c.A0 = c.SP + 16u;
                }
                c.S0 = c.S0 + 80u;
                // The first word of every output record is cleared, whether or not its table entry
                // is active.
                m.WriteU32(c.S3 + 0u, 0u);
                c.V0 = m.ReadU32(c.S4 + 4u);
                c.S1 = c.S1 + 1u;
                c.V0 = ((int)c.S1 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                // S3 advances only when another pass follows. The extra advance after the loop is
                // overwritten by the register restore below.
                c.S3 = c.S3 + 80u;
            }
            c.S3 = c.S3 + 80u;
        }
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }
    /// <summary>
    /// Takes a table index in A0, a target value in A1 (kept in T2) and a record index in A2. V0
    /// becomes 0 when the computed slot exceeds the limit word, and otherwise S3 (the entry's old
    /// base value, or 0 for types outside 1–6). The handler paths that return early are the
    /// exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80079554(CpuContext c, IMemory m) {
        CallRing.Enter(RecoveredFunctions.Addr_func_80079554);
        c.SP = c.SP - 40u;
        c.T2 = c.A1;
        // A3 starts at 65536 | 34464, which is 100000. It stays at that value when no difference
        // qualifies.
        c.A3 = 65536u;
        c.A3 = c.A3 | 34464u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = 0u;
        c.V0 = 2148466688u;
        c.V0 = c.V0 - 26984u;
        // A0 becomes the address of halfword number A0 in a table of 16-bit values, and T0
        // receives that signed value.
        c.A0 = c.A0 << 1;
        c.A0 = c.A0 + c.V0;
        c.V0 = 2148466688u;
        c.T1 = c.V0 - 27504u;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.T0 = unchecked((uint)(short)m.ReadU16(c.A0 + 0u));
        // The loop visits the two 172-byte records at 172 and 344 past T1 and keeps the smallest
        // non-negative value of T0 minus the word at 124. Negative differences never replace A3.
        // For example, T0 of 500 against words 450 and 480 gives gaps of 50 and 20, so A3 becomes
        // 20.
        c.A0 = 172u;
        while (true) {
            c.V0 = c.A0 + c.T1;
            c.V0 = m.ReadU32(c.V0 + 124u);
            c.V1 = c.T0 - c.V0;
            if ((int)c.V1 < 0) {
                c.V0 = ((int)c.V1 < (int)c.A3) ? 1u : 0u;
            } else {
                c.V0 = ((int)c.V1 < (int)c.A3) ? 1u : 0u;
                if (c.V0 != 0u) {
                    c.A3 = c.V1;
                }
            }
            c.S0 = c.S0 + 1u;
            c.V0 = ((int)c.S0 < 2) ? 1u : 0u;
            if (c.V0 == 0u) {
                break;
            }
            c.A0 = c.A0 + 172u;
        }
        c.A0 = c.A0 + 172u;
        c.V1 = 2148466688u;
        c.V1 = c.V1 - 27504u;
        // The shift-and-add chain multiplies A2 by 172 through the steps 3, 12, 11, 44, 43 and 172
        // times A2. For example, A2 of 2 gives 344.
        c.V0 = c.A2 << 1;
        c.V0 = c.V0 + c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 2148204544u;
        c.A0 = m.ReadU32(c.V0 + 124u);
        c.V0 = m.ReadU32(c.V1 - 19240u);
        // The slot is the minimum gap plus the chosen record's word at 124. If the slot exceeds
        // the signed limit word read just above, the result is 0 and no entry is touched.
        c.V1 = c.A3 + c.A0;
        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
        if (c.V0 != 0u) {
            c.V0 = 0u;
        } else {
            c.V0 = 0u;
            c.V0 = 2148466688u;
            c.V0 = c.V0 + 19576u;
            // Each slot is a 16-byte entry: word 0 is a type, word 4 an element count and word 12
            // a pointer to the element data.
            c.V1 = c.V1 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 0u);
            c.A0 = m.ReadU32(c.V1 + 12u);
            c.S2 = m.ReadU32(c.V1 + 4u);
            // Subtracting 1 and comparing unsigned accepts only types 1 through 6. Type 0 wraps to
            // a huge value and, like types 7 and above, yields 0.
            c.A2 = c.V0 - 1u;
            c.V0 = (c.A2 < 6u) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.S3 = 0u;
            } else {
                c.S3 = 0u;
                c.V0 = 2148139008u;
                c.V0 = c.V0 - 22548u;
                c.V1 = c.A2 << 2;
                c.V1 = c.V1 + c.V0;
                // The handler is picked by the code address read from a word table indexed by type
                // minus 1. Each branch below matches one of those addresses.
                c.V0 = m.ReadU32(c.V1 + 0u);
                uint switchOn = c.V0;
                if (switchOn == 0x80079664u) {
                    // This rebases the halfwords at 10 in elements spaced 180 bytes apart. Every
                    // value drops by the first value minus T2, so the first becomes T2 and the
                    // rest keep their spacing. For example, 500 and 650 with T2 of 200 give 200
                    // and 350, and the first value's original 500 becomes the result.
                    c.S3 = unchecked((uint)(short)m.ReadU16(c.A0 + 10u));
                    if ((int)c.S2 <= 0) {
                        c.S0 = 0u;
                    } else {
                        c.S0 = 0u;
                        c.A1 = c.S3 - c.T2;
                        c.V1 = c.A0 + 10u;
                        while (true) {
                            c.V0 = unchecked((uint)m.ReadU16(c.V1 + 0u));
                            c.S0 = c.S0 + 1u;
                            c.V0 = c.V0 - c.A1;
                            m.WriteU16(c.V1 + 0u, unchecked((ushort)c.V0));
                            c.V0 = ((int)c.S0 < (int)c.S2) ? 1u : 0u;
                            if (c.V0 == 0u) {
                                break;
                            }
                            c.V1 = c.V1 + 180u;
                        }
                        c.V1 = c.V1 + 180u;
                        c.V0 = c.S3;
                    }
                } else if (switchOn == 0x8007969cu) {
                    // Same rebase as the 180-byte case, with elements spaced 96 bytes apart.
                    c.S3 = unchecked((uint)(short)m.ReadU16(c.A0 + 10u));
                    if ((int)c.S2 <= 0) {
                        c.S0 = 0u;
                    } else {
                        c.S0 = 0u;
                        c.A1 = c.S3 - c.T2;
                        c.V1 = c.A0 + 10u;
                        while (true) {
                            c.V0 = unchecked((uint)m.ReadU16(c.V1 + 0u));
                            c.S0 = c.S0 + 1u;
                            c.V0 = c.V0 - c.A1;
                            m.WriteU16(c.V1 + 0u, unchecked((ushort)c.V0));
                            c.V0 = ((int)c.S0 < (int)c.S2) ? 1u : 0u;
                            if (c.V0 == 0u) {
                                break;
                            }
                            c.V1 = c.V1 + 96u;
                        }
                        c.V1 = c.V1 + 96u;
                        c.V0 = c.S3;
                    }
                } else if (switchOn == 0x800796d4u) {
                    // Packed words sit 64 bytes apart, starting at the data plus 6. Bits 0–10 and
                    // bits 21–31 are each biased by -1024 and doubled, while bits 11–20 are
                    // negated and doubled. The first word's low field sets the base S3; low bits
                    // of 1124, for example, give 200.
                    c.V1 = c.A0 + 2u;
                    c.A1 = m.ReadU32(c.V1 + 4u);
                    c.S0 = 0u;
                    c.V0 = c.A1 & 2047u;
                    c.V0 = c.V0 + 4294966272u;
                    if ((int)c.S2 <= 0) {
                        c.S3 = c.V0 << 1;
                    } else {
                        c.S3 = c.V0 << 1;
                        c.S4 = c.S3 - c.T2;
                        c.S1 = c.V1 + 4u;
                        while (true) {
                            c.A1 = m.ReadU32(c.S1 + 0u);
                            c.S0 = c.S0 + 1u;
                            c.V0 = c.A1 & 2047u;
                            c.V0 = c.V0 + 4294966272u;
                            c.V0 = c.V0 << 1;
                            c.A0 = c.A1 >> 21;
                            c.A0 = c.A0 + 4294966272u;
                            c.A0 = c.A0 << 1;
                            c.A1 = c.A1 >> 11;
                            c.A1 = c.A1 & 1023u;
                            c.A1 = 0u - c.A1;
                            c.A1 = c.A1 << 1;
                            // The low field is shifted so that the first word's becomes T2.
                            // func_80074518 receives the three fields in A0, A1 and A2, and its V0
                            // replaces the packed word.
                            c.A2 = c.V0 - c.S4;
                            c.RA = 0x80079730u;
                            func_80074518(c, m);
                            m.WriteU32(c.S1 + 0u, c.V0);
                            c.V0 = ((int)c.S0 < (int)c.S2) ? 1u : 0u;
                            if (c.V0 == 0u) {
                                break;
                            }
                            c.S1 = c.S1 + 64u;
                        }
                        c.S1 = c.S1 + 64u;
                        c.V0 = c.S3;
                    }
                } else if (switchOn == 0x80079748u) {
                    // Here the count is the signed halfword at offset 0 of the data, not word 4 of
                    // the entry. The rebased halfwords sit at 14, spaced 98 bytes apart.
                    c.A2 = unchecked((uint)(short)m.ReadU16(c.A0 + 0u));
                    c.S3 = unchecked((uint)(short)m.ReadU16(c.A0 + 14u));
                    if ((int)c.A2 <= 0) {
                        c.S0 = 0u;
                    } else {
                        c.S0 = 0u;
                        c.A1 = c.S3 - c.T2;
                        c.V1 = c.A0 + 14u;
                        while (true) {
                            c.V0 = unchecked((uint)m.ReadU16(c.V1 + 0u));
                            c.S0 = c.S0 + 1u;
                            c.V0 = c.V0 - c.A1;
                            m.WriteU16(c.V1 + 0u, unchecked((ushort)c.V0));
                            c.V0 = ((int)c.S0 < (int)c.A2) ? 1u : 0u;
                            if (c.V0 == 0u) {
                                break;
                            }
                            c.V1 = c.V1 + 98u;
                        }
                        c.V1 = c.V1 + 98u;
                        c.V0 = c.S3;
                    }
                } else if (switchOn == 0x80079784u) {
                    // Here the count is the word at the data plus 2, and the packed words start at
                    // the data plus 14, spaced 68 bytes apart. The unpacking otherwise matches the
                    // 64-byte case.
                    c.V1 = c.A0 + 2u;
                    c.S2 = m.ReadU32(c.V1 + 0u);
                    c.V1 = c.V1 + 8u;
                    c.A1 = m.ReadU32(c.V1 + 4u);
                    c.S0 = 0u;
                    c.V0 = c.A1 & 2047u;
                    c.V0 = c.V0 + 4294966272u;
                    if ((int)c.S2 <= 0) {
                        c.S3 = c.V0 << 1;
                    } else {
                        c.S3 = c.V0 << 1;
                        c.S4 = c.S3 - c.T2;
                        c.S1 = c.V1 + 4u;
                        while (true) {
                            c.A1 = m.ReadU32(c.S1 + 0u);
                            c.S0 = c.S0 + 1u;
                            c.V0 = c.A1 & 2047u;
                            c.V0 = c.V0 + 4294966272u;
                            c.V0 = c.V0 << 1;
                            c.A0 = c.A1 >> 21;
                            c.A0 = c.A0 + 4294966272u;
                            c.A0 = c.A0 << 1;
                            c.A1 = c.A1 >> 11;
                            c.A1 = c.A1 & 1023u;
                            c.A1 = 0u - c.A1;
                            c.A1 = c.A1 << 1;
                            c.A2 = c.V0 - c.S4;
                            c.RA = 0x800797e8u;
                            func_80074518(c, m);
                            m.WriteU32(c.S1 + 0u, c.V0);
                            c.V0 = ((int)c.S0 < (int)c.S2) ? 1u : 0u;
                            if (c.V0 == 0u) {
                                break;
                            }
                            c.S1 = c.S1 + 68u;
                        }
                        c.S1 = c.S1 + 68u;
                    }
                } else if (switchOn == 0x80079974u) {
                    // These handlers return straight away, so the restore of RA, S0–S4 and SP at
                    // the end of this method does not run on these paths.
                    call_80079974(c, m);
                    return;
                } else if (switchOn == 0x800799a4u) {
                    call_800799A4(c, m);
                    return;
                } else if (switchOn == 0x800799d8u) {
                    call_800799D8(c, m);
                    return;
                } else if (switchOn == 0x80079a5cu) {
                    call_80079A5C(c, m);
                    return;
                } else if (switchOn == 0x80079b9cu) {
                    call_80079B9C(c, m);
                    return;
                } else {
                    // Any other table address is passed to Dispatcher.Call, which is followed by
                    // the same early return.
                    Dispatcher.Call(c, m, c.V0);
                    return;
                }
            }
            // Reached after a rebase, or with S3 still 0 for types outside 1 through 6.
            c.V0 = c.S3;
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
    /// Takes a table index in A0 and a record index in A3 and computes the same minimum gap as
    /// func_80079554, but skips records whose word at 124 is 0xFFFFFFFF. It then calls
    /// func_800798D8 with A0 set to the gap plus the word at 124 of record 172 times A3, while A1
    /// and A2 pass through unchanged. Only RA is saved, in a 24-byte frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007981C(CpuContext c, IMemory m) {
        CallRing.Enter(RecoveredFunctions.Addr_func_8007981C);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.T2 = 65536u;
        c.T2 = c.T2 | 34464u;
        c.T1 = 0u;
        c.V0 = 2148466688u;
        c.T4 = c.V0 - 27504u;
        // T3 holds 0xFFFFFFFF, the value that marks a record to skip.
        c.T3 = 0xffffffffu;
        c.V0 = 2148466688u;
        c.V0 = c.V0 - 26984u;
        c.A0 = c.A0 << 1;
        c.A0 = c.A0 + c.V0;
        c.T0 = 172u;
        while (true) {
            c.V0 = c.T0 + c.T4;
            c.V1 = m.ReadU32(c.V0 + 124u);
            if (c.V1 != c.T3) {
                c.V0 = unchecked((uint)(short)m.ReadU16(c.A0 + 0u));
                c.V1 = c.V0 - c.V1;
                if ((int)c.V1 < 0) {
                    c.V0 = ((int)c.V1 < (int)c.T2) ? 1u : 0u;
                } else {
                    c.V0 = ((int)c.V1 < (int)c.T2) ? 1u : 0u;
                    if (c.V0 != 0u) {
                        c.T2 = c.V1;
                    }
                }
            }
            c.T1 = c.T1 + 1u;
            c.V0 = ((int)c.T1 < 2) ? 1u : 0u;
            if (c.V0 == 0u) {
                break;
            }
            c.T0 = c.T0 + 172u;
        }
        c.T0 = c.T0 + 172u;
        c.V0 = 2148466688u;
        c.V0 = c.V0 - 27504u;
        // Same multiply-by-172 chain as in func_80079554; for example, A3 of 1 gives 172.
        c.V1 = c.A3 << 1;
        c.V1 = c.V1 + c.A3;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A3;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A3;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.A0 = m.ReadU32(c.V1 + 124u);
        // If no record qualified, T2 is still 100000, so A0 becomes 100000 plus the chosen
        // record's word.
        c.A0 = c.T2 + c.A0;
        c.RA = 0x800798c8u;
        func_800798D8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
