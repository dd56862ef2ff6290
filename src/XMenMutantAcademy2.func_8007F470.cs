/*
 * Variant of func_8007F190 that also skips a record when the signed word in Gte register 24,
 * produced by command 0x4B40_0006, is zero or negative. Records are transformed one step ahead.
 * Each pass loads record k+1 into registers 0 to 5, tests record k, and issues record k+1's
 * transform on every path, whether the record is culled, skipped by register 24 or kept. Kept
 * records get results at output +8, +20 and +32 and are pushed onto a slot chain from A2 using a
 * fixed shift of 3. A slot above the word at GP+4228 is clamped to it, and a slot not above the
 * word at GP+4220 is not linked at all. S0 and S1 are saved on the stack and restored at exit.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8007F470(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8007F470u);
            c.SP = c.SP - 24;
            c.T2 = c.A0 + 4;
            c.T4 = c.A0 + 84;
            c.T9 = 16711680u;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 0x4C1C);
            c.V1 = m.ReadU32(c.GP + 1924);
            c.T9 = c.T9 | 65535u;
            m.WriteU32(c.SP + 20, c.S1);
            // S1 = 0x09000000 is the tag OR'ed into the word a linked block inherits from its
            // slot. S1 and S0 are saved first because both are reused here.
            c.S1 = 150994944u;
            m.WriteU32(c.SP + 16, c.S0);
            // S0 is the slot lower limit (GP+4220) and T8 the upper limit (GP+4228). Both are
            // compared unsigned.
            c.S0 = m.ReadU32(c.GP + 4220);
            c.T8 = m.ReadU32(c.GP + 4228);
            // T5 bounds low halves the same way T4 does in func_8007F190: a global of 320 gives T5
            // = 160 << 16, so low halves are tested against ±160. V1 bounds whole words.
            c.T5 = c.V0 << 15;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 0x4C64);
            if (c.V0 == 0)
            {
                c.V1 = c.V1 << 15;
            }
            else
            {
                c.V1 = c.V1 << 15;
                c.T2 = c.A0 + 0x2C;
            }
            // With N records, A1 = N-1 loop passes plus the tail. A count of 1 or less skips the
            // loop and the tail handles the single loaded record.
            c.A1 = c.A1 - 1;
            c.A0 = m.ReadU32(c.T4);
            c.V0 = m.ReadU32(c.T4 + 4);
            Gte.LoadWord(0, m.ReadU32(c.A0));
            Gte.LoadWord(1, m.ReadU32(c.A0 + 4));
            c.A0 = m.ReadU32(c.T4 + 8);
            Gte.LoadWord(2, m.ReadU32(c.V0));
            Gte.LoadWord(3, m.ReadU32(c.V0 + 4));
            Gte.LoadWord(4, m.ReadU32(c.A0));
            Gte.LoadWord(5, m.ReadU32(c.A0 + 4));
            // T2 is pulled back one stride so the += 0x5C inside each pass lands on record k's
            // block. Record 0 is transformed here so the first pass has results to test.
            c.T2 = c.T2 - 0x5C;
            Gte.Execute(0x4A28_0030u);
            if ((int)(c.A1) > 0)
            {
                // T7 and T6 hold the negated bounds. T3 runs 32 bytes ahead of T2, so T3-24, T3-12
                // and T3 address output +8, +20 and +32. T4 moves to record 1's pointers.
                c.T7 = 0 - c.T5;
                c.T6 = 0 - c.V1;
                c.T3 = c.T2 + 32;
                c.T4 = c.T4 + 0x5C;
                do
                {
                    c.A0 = m.ReadU32(c.T4);
                    c.V0 = m.ReadU32(c.T4 + 4);
                    Gte.LoadWord(0, m.ReadU32(c.A0));
                    Gte.LoadWord(1, m.ReadU32(c.A0 + 4));
                    c.A0 = m.ReadU32(c.T4 + 8);
                    Gte.LoadWord(2, m.ReadU32(c.V0));
                    Gte.LoadWord(3, m.ReadU32(c.V0 + 4));
                    Gte.LoadWord(4, m.ReadU32(c.A0));
                    Gte.LoadWord(5, m.ReadU32(c.A0 + 4));
                    // Command 0x4B40_0006 is issued after record k+1's inputs are loaded but
                    // before record k+1's transform. The register 24 value read next therefore
                    // belongs to record k, the record most recently transformed.
                    Gte.Execute(0x4B40_0006u);
                    c.T3 = c.T3 + 0x5C;
                    c.T2 = c.T2 + 0x5C;
                    c.A0 = Gte.Read(24);
                    bool culled = false;
                    // A positive register 24 sends record k through the bound tests. Zero or
                    // negative skips it without writing its block; the else branch then issues
                    // record k+1's transform, and the count drops at the bottom of the pass.
                    if ((int)(c.A0) > 0)
                    {
                        c.A3 = Gte.Read(12);
                        c.T0 = Gte.Read(13);
                        c.T1 = Gte.Read(14);
                        // Registers 12 to 14 are read before the averaging command. These are
                        // record k's results, which are both tested here and stored below.
                        Gte.Execute(0x4B58_002Du);
                        // The four culling tests match func_8007F190: all low halves at or below
                        // -T5, all at or above T5, all whole words at or below -V1, or all at or
                        // above V1. Each culling exit decrements A1 and issues record k+1's
                        // transform itself, because it skips the common tail of the pass.
                        c.V0 = c.A3 << 16;
                        c.V0 = (uint)((int)(c.T7) < (int)(c.V0)? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = c.A3 << 16;
                        }
                        else
                        {
                            c.V0 = c.A3 << 16;
                            c.V0 = c.T0 << 16;
                            c.V0 = (uint)((int)(c.T7) < (int)(c.V0)? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = c.A3 << 16;
                            }
                            else
                            {
                                c.V0 = c.A3 << 16;
                                c.V0 = c.T1 << 16;
                                c.V0 = (uint)((int)(c.T7) < (int)(c.V0)? 1 : 0);
                                if (c.V0 != 0)
                                {
                                    c.V0 = c.A3 << 16;
                                }
                                else
                                {
                                    c.V0 = c.A3 << 16;
                                    c.A1 = c.A1 - 1;
                                    Gte.Execute(0x4A28_0030u);
                                    culled = true;
                                }
                            }
                        }
                        if (!culled)
                        {
                            c.V0 = (uint)((int)(c.V0) < (int)(c.T5)? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)(c.T6) < (int)(c.A3)? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)(c.T6) < (int)(c.A3)? 1 : 0);
                                c.V0 = c.T0 << 16;
                                c.V0 = (uint)((int)(c.V0) < (int)(c.T5)? 1 : 0);
                                if (c.V0 != 0)
                                {
                                    c.V0 = (uint)((int)(c.T6) < (int)(c.A3)? 1 : 0);
                                }
                                else
                                {
                                    c.V0 = (uint)((int)(c.T6) < (int)(c.A3)? 1 : 0);
                                    c.V0 = c.T1 << 16;
                                    c.V0 = (uint)((int)(c.V0) < (int)(c.T5)? 1 : 0);
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = (uint)((int)(c.T6) < (int)(c.A3)? 1 : 0);
                                    }
                                    else
                                    {
                                        c.V0 = (uint)((int)(c.T6) < (int)(c.A3)? 1 : 0);
                                        c.A1 = c.A1 - 1;
                                        Gte.Execute(0x4A28_0030u);
                                        culled = true;
                                    }
                                }
                            }
                        }
                        if (!culled)
                        {
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                                c.V0 = (uint)((int)(c.T6) < (int)(c.T0)? 1 : 0);
                                if (c.V0 != 0)
                                {
                                    c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                                }
                                else
                                {
                                    c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                                    c.V0 = (uint)((int)(c.T6) < (int)(c.T1)? 1 : 0);
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                                    }
                                    else
                                    {
                                        c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                                        c.A1 = c.A1 - 1;
                                        Gte.Execute(0x4A28_0030u);
                                        culled = true;
                                    }
                                }
                            }
                        }
                        if (!culled)
                        {
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)(c.T0) < (int)(c.V1)? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)(c.T0) < (int)(c.V1)? 1 : 0);
                                if (c.V0 != 0)
                                {
                                    c.V0 = (uint)((int)(c.T1) < (int)(c.V1)? 1 : 0);
                                }
                                else
                                {
                                    c.V0 = (uint)((int)(c.T1) < (int)(c.V1)? 1 : 0);
                                    if (c.V0 == 0)
                                    {
                                        c.A1 = c.A1 - 1;
                                        Gte.Execute(0x4A28_0030u);
                                        culled = true;
                                    }
                                }
                            }
                        }
                        if (!culled)
                        {
                            // Kept record: the three results go to output +8, +20 and +32 of
                            // record k's block.
                            m.WriteU32(c.T3 - 24, c.A3);
                            m.WriteU32(c.T3 - 12, c.T0);
                            m.WriteU32(c.T3, c.T1);
                            // Register 7 has to be read before the next transform is issued. Only
                            // after that read is record k+1 transformed.
                            c.V0 = Gte.Read(7);
                            Gte.Execute(0x4A28_0030u);
                            // Slot address = A2 + 4 * (register 7 word >> 3), an arithmetic shift.
                            // For example, 800 gives 100 and then A2 + 400.
                            c.V0 = (uint)((int)(c.V0) >> 3);
                            c.V0 = c.V0 << 2;
                            c.A0 = c.A2 + c.V0;
                            // A slot at or above T8 becomes T8 (unsigned), so the chain head never
                            // goes past the upper limit.
                            c.V0 = (uint)(c.A0 < c.T8? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.A3 = c.T2 & c.T9;
                            }
                            else
                            {
                                c.A3 = c.T2 & c.T9;
                                c.A0 = c.T8;
                            }
                            // The block is linked only when its slot lies strictly above S0. A
                            // slot at or below it leaves the block unlinked, although its results
                            // were already stored. Linking copies the slot's old content OR
                            // 0x09000000 into the block's first word, then stores the block's
                            // masked address in the slot.
                            c.V0 = (uint)(c.S0 < c.A0? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = m.ReadU32(c.A0);
                                m.WriteU32(c.A0, c.A3);
                                c.V0 = c.V0 | c.S1;
                                m.WriteU32(c.A3, c.V0);
                            }
                        }
                    }
                    else
                    {
                        Gte.Execute(0x4A28_0030u);
                    }
                    // Only the kept path and the register 24 skip reach here with culled false.
                    // Culled paths have already decremented, so each pass uses exactly one count.
                    if (!culled)
                    {
                        c.A1 = c.A1 - 1;
                    }
                    if (c.A1 == 0)
                    {
                        break;
                    }
                    c.T4 = c.T4 + 0x5C;
                } while (true);
                c.T4 = c.T4 + 0x5C;
                c.T4 = c.T4 - 0x5C;
            }
            // This tail tests the last record, whose transform was issued either by the final pass
            // or before the loop. T2 advances to that record's block.
            Gte.Execute(0x4B40_0006u);
            c.T2 = c.T2 + 0x5C;
            c.A0 = Gte.Read(24);
            if ((int)(c.A0) > 0)
            {
                // The last record is rejected when all low halves are strictly below -T5 or
                // strictly above T5, or when all whole words are at or below -V1 or at or above
                // V1. Each passing test leaves in V0 the first comparison of the next test.
                bool rejected = false;
                c.A3 = Gte.Read(12);
                c.T0 = Gte.Read(13);
                c.T1 = Gte.Read(14);
                Gte.Execute(0x4B58_002Du);
                c.V0 = c.A3 << 16;
                c.A0 = 0 - c.T5;
                c.V0 = (uint)((int)(c.V0) < (int)(c.A0)? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = c.T0 << 16;
                }
                else
                {
                    c.V0 = c.T0 << 16;
                    c.V0 = (uint)((int)(c.V0) < (int)(c.A0)? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = c.T1 << 16;
                    }
                    else
                    {
                        c.V0 = c.T1 << 16;
                        c.V0 = (uint)((int)(c.V0) < (int)(c.A0)? 1 : 0);
                        if (c.V0 != 0)
                        {
                            rejected = true;
                        }
                    }
                }
                if (!rejected)
                {
                    c.V0 = c.A3 << 16;
                    c.V0 = (uint)((int)(c.T5) < (int)(c.V0)? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = c.T0 << 16;
                    }
                    else
                    {
                        c.V0 = c.T0 << 16;
                        c.V0 = (uint)((int)(c.T5) < (int)(c.V0)? 1 : 0);
                        if (c.V0 == 0)
                        {
                            c.V0 = c.T1 << 16;
                        }
                        else
                        {
                            c.V0 = c.T1 << 16;
                            c.V0 = (uint)((int)(c.T5) < (int)(c.V0)? 1 : 0);
                            if (c.V0 != 0)
                            {
                                rejected = true;
                            }
                        }
                    }
                }
                if (!rejected)
                {
                    c.A0 = 0 - c.V1;
                    c.V0 = (uint)((int)(c.A0) < (int)(c.A3)? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                        c.V0 = (uint)((int)(c.A0) < (int)(c.T0)? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                        }
                        else
                        {
                            c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                            c.V0 = (uint)((int)(c.A0) < (int)(c.T1)? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                                rejected = true;
                            }
                            else
                            {
                                c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                            }
                        }
                    }
                }
                if (!rejected)
                {
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)((int)(c.T0) < (int)(c.V1)? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)(c.T0) < (int)(c.V1)? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = (uint)((int)(c.T1) < (int)(c.V1)? 1 : 0);
                        }
                        else
                        {
                            c.V0 = (uint)((int)(c.T1) < (int)(c.V1)? 1 : 0);
                            if (c.V0 == 0)
                            {
                                rejected = true;
                            }
                        }
                    }
                }
                if (!rejected)
                {
                    m.WriteU32(c.T2 + 8, c.A3);
                    m.WriteU32(c.T2 + 20, c.T0);
                    m.WriteU32(c.T2 + 32, c.T1);
                    c.V0 = Gte.Read(7);
                    c.V0 = (uint)((int)(c.V0) >> 3);
                    c.V0 = c.V0 << 2;
                    c.A0 = c.A2 + c.V0;
                    // The same slot rule applies here, written in the other order. A slot above T8
                    // becomes T8, and the block is linked when the slot is at or above S0.
                    c.V0 = (uint)(c.T8 < c.A0? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.A3 = c.T2 & c.T9;
                    }
                    else
                    {
                        c.A3 = c.T2 & c.T9;
                        c.A0 = c.T8;
                    }
                    c.V0 = (uint)(c.A0 < c.S0? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = m.ReadU32(c.A0);
                        m.WriteU32(c.A0, c.A3);
                        c.V0 = c.V0 | c.S1;
                        m.WriteU32(c.A3, c.V0);
                    }
                }
            }
            // S1 and S0 are restored from the stack slots saved at entry.
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
    }
}
