/*
 * func_8007D674 picks a 172-byte record by index and, from an 80-byte sub-record, finds the vector
 * entry nearest a caller's three-halfword point. It measures distance with SquareRoot0 and accepts
 * only results below 3. It then walks a list of object pointers and finds, in each type-2 object's
 * 92-byte entries, the first word that maps to the chosen index. The entry address and a slot code
 * 1–3 go out through two pointers the caller passes on the stack, and V0 returns 1, or 0 when
 * nothing was close enough. func_8007D9B0 and func_8007DA7C store constants into two adjacent
 * 16-word tables; the first fills all 32 words and the second only the first ten of each table.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Inputs: A0 selects the 172-byte record, A1 and A3 are indices compared against each other,
    /// A2 points at three 16-bit components, and the caller's fifth and sixth stack arguments are
    /// the address and slot-code output pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007D674(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007D674u);
        // The 88-byte frame holds saved registers at SP+48..84 and scratch at SP+16..40, so the
        // caller's stack arguments land at SP+104 and SP+108.
        c.SP = unchecked(c.SP - 88u);
        c.T0 = c.A1;
        m.WriteU32(unchecked(c.SP + 64u), c.S4);
        c.S4 = c.A2;
        m.WriteU32(unchecked(c.SP + 72u), c.S6);
        c.S6 = c.A3;
        // A2 is the running best distance, seeded at 3 so only SquareRoot0 results of 0, 1 or 2
        // can be accepted.
        c.A2 = 3u;
        c.V1 = 2148466688u;
        c.V1 = unchecked(c.V1 - 27504u);
        // Shift/add chain for 172*A0; for A0=2 it runs 4, 6, 24, 22, 88, 86, 344.
        c.V0 = unchecked(c.A0 << 1);
        c.V0 = unchecked(c.V0 + c.A0);
        c.V0 = unchecked(c.V0 << 2);
        c.V0 = unchecked(c.V0 - c.A0);
        c.V0 = unchecked(c.V0 << 2);
        c.V0 = unchecked(c.V0 - c.A0);
        c.V0 = unchecked(c.V0 << 2);
        c.V0 = unchecked(c.V0 + c.V1);
        // V1 becomes 80*A3, e.g. A3=3 gives 15 then 240, the offset of that sub-record.
        c.V1 = unchecked(c.S6 << 2);
        c.V1 = unchecked(c.V1 + c.S6);
        c.V1 = unchecked(c.V1 << 4);
        m.WriteU32(unchecked(c.SP + 84u), c.RA);
        m.WriteU32(unchecked(c.SP + 80u), c.FP);
        m.WriteU32(unchecked(c.SP + 76u), c.S7);
        m.WriteU32(unchecked(c.SP + 68u), c.S5);
        m.WriteU32(unchecked(c.SP + 60u), c.S3);
        m.WriteU32(unchecked(c.SP + 56u), c.S2);
        m.WriteU32(unchecked(c.SP + 52u), c.S1);
        m.WriteU32(unchecked(c.SP + 48u), c.S0);
        // Sub-record fields: +0 signed halfword count for the second pass, +4 pointer list, +24
        // entry array with 8-byte stride, +28 entry count.
        c.A0 = m.ReadU32(c.V0 + 16u);
        c.S7 = m.ReadU32(unchecked(c.SP + 104u));
        c.S5 = m.ReadU32(unchecked(c.SP + 108u));
        c.V1 = unchecked(c.V1 + c.A0);
        c.T3 = m.ReadU32(c.V1 + 4u);
        c.A0 = m.ReadU32(c.V1 + 24u);
        c.T6 = m.ReadU32(c.V1 + 28u);
        // S2 = -1 marks that no entry has been accepted yet; it is the value tested after the
        // scan.
        c.S2 = 4294967295u;
        m.WriteU32(unchecked(c.SP + 24u), c.T6);
        unchecked
        {
            // The second-pass count is kept on the stack because V1 and T6 are reused before it is
            // needed.
            c.V1 = (uint)(short)m.ReadU16(c.V1);
        }
        m.WriteU32(unchecked(c.SP + 28u), c.V1);
        c.FP = m.ReadU32(c.V0 + 104u);
        // A zero or negative entry count skips the scan, leaves S2 at -1 and so makes the method
        // return 0.
        if ((int)c.T6 <= 0)
        {
            c.S1 = 0;
        }
        else
        {
            c.S1 = 0;
            c.V0 = unchecked(c.T0 << 1);
            c.V0 = unchecked(c.V0 + c.T0);
            c.V0 = unchecked(c.V0 << 1);
            // FP points at an array of 6-byte vectors; S3 = FP + 6*A1 stays fixed for the whole
            // scan.
            c.S3 = unchecked(c.V0 + c.FP);
            c.S0 = c.A0;
            while (true)
            {
                // When A3 < A1 (signed) the difference is point + FP[A1] - entry; otherwise it is
                // point - (entry + FP[A3]).
                c.V0 = unchecked((uint)((int)c.S6 < (int)c.T0 ? 1 : 0));
                if (c.V0 != 0)
                {
                    c.V0 = unchecked((uint)m.ReadU16(c.S4));
                    c.V1 = unchecked((uint)m.ReadU16(c.S3));
                    c.A0 = unchecked((uint)m.ReadU16(c.S0));
                    c.V0 = unchecked(c.V0 + c.V1);
                    c.V0 = unchecked(c.V0 - c.A0);
                    m.WriteU16(unchecked(c.SP + 16u), (ushort)c.V0);
                    c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S4 + 2u)));
                    c.V1 = unchecked((uint)m.ReadU16(unchecked(c.S3 + 2u)));
                    c.A0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 2u)));
                    c.V0 = unchecked(c.V0 + c.V1);
                    c.V0 = unchecked(c.V0 - c.A0);
                    m.WriteU16(unchecked(c.SP + 18u), (ushort)c.V0);
                    c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S4 + 4u)));
                    c.V1 = unchecked((uint)m.ReadU16(unchecked(c.S3 + 4u)));
                    c.A0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 4u)));
                    c.V0 = unchecked(c.V0 + c.V1);
                    c.V0 = unchecked(c.V0 - c.A0);
                }
                else
                {
                    c.A0 = unchecked(c.S6 << 1);
                    c.A0 = unchecked(c.A0 + c.S6);
                    c.A0 = unchecked(c.A0 << 1);
                    c.A0 = unchecked(c.A0 + c.FP);
                    c.V1 = unchecked((uint)m.ReadU16(c.S0));
                    c.A1 = unchecked((uint)m.ReadU16(c.A0));
                    c.V0 = unchecked((uint)m.ReadU16(c.S4));
                    c.V1 = unchecked(c.V1 + c.A1);
                    c.V0 = unchecked(c.V0 - c.V1);
                    m.WriteU16(unchecked(c.SP + 16u), (ushort)c.V0);
                    c.V1 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 2u)));
                    c.A1 = unchecked((uint)m.ReadU16(unchecked(c.A0 + 2u)));
                    c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S4 + 2u)));
                    c.V1 = unchecked(c.V1 + c.A1);
                    c.V0 = unchecked(c.V0 - c.V1);
                    m.WriteU16(unchecked(c.SP + 18u), (ushort)c.V0);
                    c.V1 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 4u)));
                    c.A0 = unchecked((uint)m.ReadU16(unchecked(c.A0 + 4u)));
                    c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S4 + 4u)));
                    c.V1 = unchecked(c.V1 + c.A0);
                    c.V0 = unchecked(c.V0 - c.V1);
                }
                // Each component is stored as 16 bits and re-read sign-extended, so it wraps into
                // -32768..32767; 5 - 10 becomes 0xFFFB, read back as -5.
                m.WriteU16(unchecked(c.SP + 20u), (ushort)c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.SP + 16u)));
                {
                    // The square is formed in 64 bits the way a MIPS mult fills HI:LO, and only LO
                    // is used in the sum.
                    var l = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)l;
                    c.HI = (uint)(l >> 32);
                }
                c.A0 = c.LO;
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.SP + 18u)));
                {
                    var l = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)l;
                    c.HI = (uint)(l >> 32);
                }
                c.V1 = c.LO;
                c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.SP + 20u)));
                {
                    var l = (long)(int)c.V0 * (long)(int)c.V0;
                    c.LO = (uint)l;
                    c.HI = (uint)(l >> 32);
                }
                // A2, T0 and T3 are spilled because SquareRoot0 is not relied on to preserve them;
                // RA holds the return address the call expects.
                m.WriteU32(unchecked(c.SP + 32u), c.A2);
                m.WriteU32(unchecked(c.SP + 36u), c.T0);
                m.WriteU32(unchecked(c.SP + 40u), c.T3);
                c.A0 = unchecked(c.A0 + c.V1);
                c.T1 = c.LO;
                // A0 = dx² + dy² + dz², the argument SquareRoot0 takes; its result comes back in
                // V0.
                c.A0 = unchecked(c.A0 + c.T1);
                c.RA = 2147997736u;
                SquareRoot0(c, m);
                c.A1 = c.V0;
                c.A2 = m.ReadU32(unchecked(c.SP + 32u));
                c.T0 = m.ReadU32(unchecked(c.SP + 36u));
                c.T3 = m.ReadU32(unchecked(c.SP + 40u));
                // Signed strict less-than, so on equal distances the earlier entry index stays the
                // best.
                c.V0 = unchecked((uint)((int)c.A1 < (int)c.A2 ? 1 : 0));
                if (c.V0 != 0)
                {
                    c.A2 = c.A1;
                    c.S2 = c.S1;
                }
                // The count is reloaded because T6 is not kept across the call.
                c.T6 = m.ReadU32(unchecked(c.SP + 24u));
                c.S1 = unchecked(c.S1 + 1u);
                c.V0 = unchecked((uint)((int)c.S1 < (int)c.T6 ? 1 : 0));
                if (c.V0 == 0)
                {
                    break;
                }
                c.S0 = unchecked(c.S0 + 8u);
            }
            c.S0 = unchecked(c.S0 + 8u);
        }
        // With no accepted entry V0 = 0 and neither output pointer is written.
        c.V0 = 4294967295u;
        if (c.S2 == c.V0)
        {
            c.V0 = 0;
        }
        else
        {
            c.V0 = 0;
            c.T6 = m.ReadU32(unchecked(c.SP + 28u));
            // A zero or negative second-pass count skips the object walk, yet the method still
            // returns 1 with the outputs left unwritten.
            if ((int)c.T6 <= 0)
            {
                c.S1 = 0;
            }
            else
            {
                c.S1 = 0;
                // T2, T5 and T4 are slot codes 2, 1 and 3 (T2 also the type tested); T1 is the
                // constant added to each word before it is compared.
                c.T2 = 2u;
                c.T1 = 3766484992u;
                c.T5 = 1u;
                c.T4 = 3u;
                while (true)
                {
                    // T3 steps through 4-byte object pointers; each object's header word has its
                    // entry count in the low 16 bits and its type in bits 16–18.
                    c.V1 = m.ReadU32(c.T3);
                    c.V0 = m.ReadU32(c.V1);
                    c.T0 = unchecked(c.V0 & 65535u);
                    c.V0 = unchecked((uint)((int)c.V0 >> 16));
                    c.V0 = unchecked(c.V0 & 7u);
                    if (c.V0 != c.T2)
                    {
                        c.A2 = unchecked(c.V1 + 4u);
                    }
                    else
                    {
                        c.A2 = unchecked(c.V1 + 4u);
                        // The slot output is cleared first so that a zero after the scan means no
                        // entry in this object matched.
                        m.WriteU32(c.S5, 0);
                        if (c.T0 == 0)
                        {
                            c.A3 = 0;
                        }
                        else
                        {
                            c.A3 = 0;
                            // Entries start at object+4 and are 92 bytes long, so A0-8, A0-4 and
                            // A0 read an entry's words at offsets 80, 84 and 88, while A2 tracks
                            // the entry's start.
                            c.A0 = unchecked(c.V1 + 92u);
                            while (true)
                            {
                                c.V0 = m.ReadU32(unchecked(c.A0 - 8u));
                                c.V1 = m.ReadU32(unchecked(c.A0 - 4u));
                                // Each word plus T1 is arithmetically shifted right by 3 and
                                // compared with the chosen index S2.
                                c.V0 = unchecked(c.V0 + c.T1);
                                c.A1 = (uint)((int)c.V0 >> 3);
                                c.V1 = unchecked(c.V1 + c.T1);
                                c.V0 = m.ReadU32(c.A0);
                                c.V1 = (uint)((int)c.V1 >> 3);
                                c.V0 = unchecked(c.V0 + c.T1);
                                // The three words are tested in order, so the first match writes
                                // this entry's address and slot code 1, 2 or 3 and ends the entry
                                // scan.
                                if (c.A1 != c.S2)
                                {
                                    c.V0 = (uint)((int)c.V0 >> 3);
                                }
                                else
                                {
                                    c.V0 = (uint)((int)c.V0 >> 3);
                                    m.WriteU32(c.S7, c.A2);
                                    m.WriteU32(c.S5, c.T5);
                                    break;
                                }
                                if (c.V1 == c.S2)
                                {
                                    m.WriteU32(c.S7, c.A2);
                                    m.WriteU32(c.S5, c.T2);
                                    break;
                                }
                                if (c.V0 == c.S2)
                                {
                                    m.WriteU32(c.S7, c.A2);
                                    m.WriteU32(c.S5, c.T4);
                                    break;
                                }
                                c.A0 = unchecked(c.A0 + 92u);
                                c.A3 = unchecked(c.A3 + 1u);
                                c.V0 = unchecked((uint)((int)c.A3 < (int)c.T0 ? 1 : 0));
                                // A3 counts entries against the header's count, and A2 advances
                                // with A0 so it keeps pointing at the current entry.
                                if (c.V0 == 0)
                                {
                                    c.A2 = unchecked(c.A2 + 92u);
                                    break;
                                }
                                c.A2 = unchecked(c.A2 + 92u);
                            }
                        }
                        // A type-2 object with no matching entry falls through to the failing path
                        // below.
                        c.V0 = m.ReadU32(c.S5);
                        if (c.V0 != 0)
                        {
                            c.A0 = 2148139008u;
                        }
                        else
                        {
                            c.A0 = 2148139008u;
                            c.A0 = unchecked(c.A0 - 22416u);
                            c.A1 = 2148139008u;
                            c.A2 = 2148204544u;
                            c.A1 = unchecked(c.A1 - 22372u);
                            c.A2 = unchecked(c.A2 - 21684u);
                            // func_8001F130 gets three fixed addresses and 1531, then Bios.Break
                            // runs forever, so this path never returns to the caller.
                            c.A3 = 1531u;
                            c.RA = 2147998044u;
                            func_8001F130(c, m);
                            while (true)
                            {
                                Bios.Break(c, m);
                            }
                        }
                    }
                    // The walk goes on after a match, so a later type-2 object resets the slot and
                    // overwrites both outputs; the last one wins.
                    c.T6 = m.ReadU32(unchecked(c.SP + 28u));
                    c.S1 = unchecked(c.S1 + 1u);
                    c.V0 = unchecked((uint)((int)c.S1 < (int)c.T6 ? 1 : 0));
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.T3 = unchecked(c.T3 + 4u);
                }
                c.T3 = unchecked(c.T3 + 4u);
            }
            // Reaching here means an entry was accepted, so V0 = 1.
            c.V0 = 1u;
        }
        // Callee-saved registers and SP are restored from the frame set up at entry.
        c.RA = m.ReadU32(unchecked(c.SP + 84u));
        c.FP = m.ReadU32(unchecked(c.SP + 80u));
        c.S7 = m.ReadU32(unchecked(c.SP + 76u));
        c.S6 = m.ReadU32(unchecked(c.SP + 72u));
        c.S5 = m.ReadU32(unchecked(c.SP + 68u));
        c.S4 = m.ReadU32(unchecked(c.SP + 64u));
        c.S3 = m.ReadU32(unchecked(c.SP + 60u));
        c.S2 = m.ReadU32(unchecked(c.SP + 56u));
        c.S1 = m.ReadU32(unchecked(c.SP + 52u));
        c.S0 = m.ReadU32(unchecked(c.SP + 48u));
        c.SP = unchecked(c.SP + 88u);
    }

    /// <summary>
    /// Writes two adjacent 16-word tables: the table at base+10180 gets
    /// 7,14,13,10,13,10,11,8,2,5,1,4,11,8,0,0 and the table at base+10244 gets
    /// 0,7,12,9,12,9,12,9,3,6,2,5,7,7,1,4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007D9B0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007D9B0u);
        c.V0 = 2148139008u;
        c.A1 = 7u;
        // V0 is moved to the table start only after the first store, so the first word goes to
        // base+10180 directly.
        m.WriteU32(unchecked(c.V0 + 10180u), c.A1);
        c.V0 = unchecked(c.V0 + 10180u);
        c.V1 = 14u;
        c.A0 = 13u;
        m.WriteU32(unchecked(c.V0 + 4u), c.V1);
        c.V1 = 10u;
        m.WriteU32(unchecked(c.V0 + 8u), c.A0);
        m.WriteU32(unchecked(c.V0 + 16u), c.A0);
        c.A0 = 11u;
        m.WriteU32(unchecked(c.V0 + 12u), c.V1);
        m.WriteU32(unchecked(c.V0 + 20u), c.V1);
        c.V1 = 8u;
        c.T0 = 2u;
        c.A2 = 5u;
        c.T1 = 1u;
        c.A3 = 4u;
        m.WriteU32(unchecked(c.V0 + 24u), c.A0);
        m.WriteU32(unchecked(c.V0 + 28u), c.V1);
        m.WriteU32(unchecked(c.V0 + 32u), c.T0);
        m.WriteU32(unchecked(c.V0 + 36u), c.A2);
        m.WriteU32(unchecked(c.V0 + 40u), c.T1);
        m.WriteU32(unchecked(c.V0 + 44u), c.A3);
        m.WriteU32(unchecked(c.V0 + 48u), c.A0);
        m.WriteU32(unchecked(c.V0 + 52u), c.V1);
        m.WriteU32(unchecked(c.V0 + 56u), 0u);
        m.WriteU32(unchecked(c.V0 + 60u), 0u);
        c.V0 = 2148139008u;
        m.WriteU32(unchecked(c.V0 + 10244u), 0u);
        // base+10244 is 64 bytes past base+10180, directly after the 16th word of the first table.
        c.V0 = unchecked(c.V0 + 10244u);
        c.A0 = 12u;
        c.V1 = 9u;
        m.WriteU32(unchecked(c.V0 + 12u), c.V1);
        m.WriteU32(unchecked(c.V0 + 20u), c.V1);
        m.WriteU32(unchecked(c.V0 + 28u), c.V1);
        c.V1 = 3u;
        m.WriteU32(unchecked(c.V0 + 32u), c.V1);
        c.V1 = 6u;
        m.WriteU32(unchecked(c.V0 + 4u), c.A1);
        m.WriteU32(unchecked(c.V0 + 8u), c.A0);
        m.WriteU32(unchecked(c.V0 + 16u), c.A0);
        m.WriteU32(unchecked(c.V0 + 24u), c.A0);
        m.WriteU32(unchecked(c.V0 + 36u), c.V1);
        m.WriteU32(unchecked(c.V0 + 40u), c.T0);
        m.WriteU32(unchecked(c.V0 + 44u), c.A2);
        m.WriteU32(unchecked(c.V0 + 48u), c.A1);
        m.WriteU32(unchecked(c.V0 + 52u), c.A1);
        m.WriteU32(unchecked(c.V0 + 56u), c.T1);
        m.WriteU32(unchecked(c.V0 + 60u), c.A3);
    }

    /// <summary>
    /// Matches func_8007D9B0 in words 0–7 of both tables, writes 11,8 and 7,7 as words 8–9, and
    /// leaves words 10–15 of each table as they were.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007DA7C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8007DA7Cu);
        c.V0 = 2148139008u;
        c.A1 = 7u;
        m.WriteU32(unchecked(c.V0 + 10180u), c.A1);
        c.V0 = unchecked(c.V0 + 10180u);
        c.V1 = 14u;
        c.A0 = 13u;
        m.WriteU32(unchecked(c.V0 + 4u), c.V1);
        c.V1 = 10u;
        m.WriteU32(unchecked(c.V0 + 8u), c.A0);
        m.WriteU32(unchecked(c.V0 + 16u), c.A0);
        c.A0 = 11u;
        m.WriteU32(unchecked(c.V0 + 12u), c.V1);
        m.WriteU32(unchecked(c.V0 + 20u), c.V1);
        c.V1 = 8u;
        m.WriteU32(unchecked(c.V0 + 24u), c.A0);
        m.WriteU32(unchecked(c.V0 + 28u), c.V1);
        m.WriteU32(unchecked(c.V0 + 32u), c.A0);
        m.WriteU32(unchecked(c.V0 + 36u), c.V1);
        // The second table again starts 64 bytes after the first; here only its words 0–9 are
        // written.
        c.V0 = 2148139008u;
        m.WriteU32(unchecked(c.V0 + 10244u), 0u);
        c.V0 = unchecked(c.V0 + 10244u);
        c.A0 = 12u;
        c.V1 = 9u;
        m.WriteU32(unchecked(c.V0 + 4u), c.A1);
        m.WriteU32(unchecked(c.V0 + 8u), c.A0);
        m.WriteU32(unchecked(c.V0 + 12u), c.V1);
        m.WriteU32(unchecked(c.V0 + 16u), c.A0);
        m.WriteU32(unchecked(c.V0 + 20u), c.V1);
        m.WriteU32(unchecked(c.V0 + 24u), c.A0);
        m.WriteU32(unchecked(c.V0 + 28u), c.V1);
        m.WriteU32(unchecked(c.V0 + 32u), c.A1);
        m.WriteU32(unchecked(c.V0 + 36u), c.A1);
    }
}
