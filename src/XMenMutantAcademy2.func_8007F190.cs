/*
 * Runs A1 records through the same pipelined pair of Gte commands as func_8007F09C. It drops a
 * record when all three of its result words lie beyond the same bound. A kept record has its
 * results written to output +8, +20 and +32, and its output block is pushed onto a chain whose
 * head slot in the table at A2 is chosen from the register 7 word. The bounds and the slot range
 * come from globals read once at entry. S0 is saved on the stack and restored on exit because it
 * holds the link tag.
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
        public static void func_8007F190(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8007F190u);
            c.SP = c.SP - 24;
            c.T1 = c.A0 + 4;
            c.T3 = c.A0 + 84;
            // T9 ends up as 0x00FFFFFF, the mask applied to an output block's address before that
            // address is stored in a slot.
            c.T9 = 16711680u;
            c.T9 = c.T9 | 65535u;
            m.WriteU32(c.SP + 16, c.S0);
            // S0 = 0x09000000 is OR'ed into the word a block inherits from its slot when the block
            // is linked.
            c.S0 = 150994944u;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 0x4C1C);
            c.V1 = m.ReadU32(c.GP + 1924);
            // T8 is the lowest allowed slot address (GP+4220) and T7 the highest (GP+4228). Both
            // are compared unsigned further down.
            c.T8 = m.ReadU32(c.GP + 4220);
            c.T7 = m.ReadU32(c.GP + 4228);
            // T4 is the global at 0x800B0000 - 0x4C1C shifted left 15. Compared against a halfword
            // shifted left 16, it tests that halfword against half the global. For example, 320
            // gives T4 = 160 << 16, so low halves are held against ±160.
            c.T4 = c.V0 << 15;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 0x4C64);
            if (c.V0 == 0)
            {
                // V1 is the word at GP+1924 shifted left 15. It is compared with whole signed
                // result words, which in effect bounds the upper halfword by half that word; for
                // example, 240 gives ±120.
                c.V1 = c.V1 << 15;
            }
            else
            {
                c.V1 = c.V1 << 15;
                c.T1 = c.A0 + 0x2C;
            }
            // Same counting as func_8007F09C: with N records the loop makes N-1 passes and the
            // tail takes the last one. Culled records still count.
            c.A1 = c.A1 - 1;
            c.A3 = m.ReadU32(c.T3);
            c.A0 = m.ReadU32(c.T3 + 4);
            Gte.LoadWord(0, m.ReadU32(c.A3));
            Gte.LoadWord(1, m.ReadU32(c.A3 + 4));
            c.A3 = m.ReadU32(c.T3 + 8);
            Gte.LoadWord(2, m.ReadU32(c.A0));
            Gte.LoadWord(3, m.ReadU32(c.A0 + 4));
            Gte.LoadWord(4, m.ReadU32(c.A3));
            Gte.LoadWord(5, m.ReadU32(c.A3 + 4));
            if ((int)(c.A1) <= 0)
            {
                c.T1 = c.T1 - 0x5C;
            }
            else
            {
                c.T1 = c.T1 - 0x5C;
                // T6 and T5 are the negated bounds. T2 runs 32 bytes ahead of T1, so T2-24, T2-12
                // and T2 address output +8, +20 and +32 of the current block.
                c.T6 = 0 - c.T4;
                c.T5 = 0 - c.V1;
                c.T2 = c.T1 + 32;
                c.T3 = c.T3 + 0x5C;
                do
                {
                    Gte.Execute(0x4A28_0030u);
                    c.A3 = m.ReadU32(c.T3);
                    c.V0 = m.ReadU32(c.T3 + 4);
                    Gte.LoadWord(0, m.ReadU32(c.A3));
                    Gte.LoadWord(1, m.ReadU32(c.A3 + 4));
                    c.A3 = m.ReadU32(c.T3 + 8);
                    Gte.LoadWord(2, m.ReadU32(c.V0));
                    Gte.LoadWord(3, m.ReadU32(c.V0 + 4));
                    Gte.LoadWord(4, m.ReadU32(c.A3));
                    Gte.LoadWord(5, m.ReadU32(c.A3 + 4));
                    c.T2 = c.T2 + 0x5C;
                    c.T1 = c.T1 + 0x5C;
                    c.A0 = Gte.Read(12);
                    c.A3 = Gte.Read(13);
                    c.T0 = Gte.Read(14);
                    Gte.Execute(0x4B58_002Du);
                    // A record is culled only when all three results sit on the same side of one
                    // bound. The four tests are: all low halves at or below -T4, then all at or
                    // above T4, then all whole words at or below -V1, then all at or above V1. One
                    // result inside a bound passes that test. For example, with a bound of 160,
                    // low halves -200, -170 and 50 pass the first test because 50 > -160. The V0
                    // left by each passing test is the first comparison of the next one.
                    bool culled = false;
                    c.V0 = c.A0 << 16;
                    c.V0 = (uint)((int)(c.T6) < (int)(c.V0)? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = c.A0 << 16;
                    }
                    else
                    {
                        c.V0 = c.A0 << 16;
                        c.V0 = c.A3 << 16;
                        c.V0 = (uint)((int)(c.T6) < (int)(c.V0)? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = c.A0 << 16;
                        }
                        else
                        {
                            c.V0 = c.A0 << 16;
                            c.V0 = c.T0 << 16;
                            c.V0 = (uint)((int)(c.T6) < (int)(c.V0)? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.V0 = c.A0 << 16;
                                culled = true;
                            }
                            else
                            {
                                c.V0 = c.A0 << 16;
                            }
                        }
                    }
                    if (!culled)
                    {
                        c.V0 = (uint)((int)(c.V0) < (int)(c.T4)? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.V0 = (uint)((int)(c.T5) < (int)(c.A0)? 1 : 0);
                        }
                        else
                        {
                            c.V0 = (uint)((int)(c.T5) < (int)(c.A0)? 1 : 0);
                            c.V0 = c.A3 << 16;
                            c.V0 = (uint)((int)(c.V0) < (int)(c.T4)? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)(c.T5) < (int)(c.A0)? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)(c.T5) < (int)(c.A0)? 1 : 0);
                                c.V0 = c.T0 << 16;
                                c.V0 = (uint)((int)(c.V0) < (int)(c.T4)? 1 : 0);
                                if (c.V0 == 0)
                                {
                                    c.V0 = (uint)((int)(c.T5) < (int)(c.A0)? 1 : 0);
                                    culled = true;
                                }
                                else
                                {
                                    c.V0 = (uint)((int)(c.T5) < (int)(c.A0)? 1 : 0);
                                }
                            }
                        }
                    }
                    if (!culled)
                    {
                        if (c.V0 != 0)
                        {
                            c.V0 = (uint)((int)(c.A0) < (int)(c.V1)? 1 : 0);
                        }
                        else
                        {
                            c.V0 = (uint)((int)(c.A0) < (int)(c.V1)? 1 : 0);
                            c.V0 = (uint)((int)(c.T5) < (int)(c.A3)? 1 : 0);
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)(c.A0) < (int)(c.V1)? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)(c.A0) < (int)(c.V1)? 1 : 0);
                                c.V0 = (uint)((int)(c.T5) < (int)(c.T0)? 1 : 0);
                                if (c.V0 == 0)
                                {
                                    c.V0 = (uint)((int)(c.A0) < (int)(c.V1)? 1 : 0);
                                    culled = true;
                                }
                                else
                                {
                                    c.V0 = (uint)((int)(c.A0) < (int)(c.V1)? 1 : 0);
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
                            if (c.V0 != 0)
                            {
                                c.V0 = (uint)((int)(c.T0) < (int)(c.V1)? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)(c.T0) < (int)(c.V1)? 1 : 0);
                                if (c.V0 == 0)
                                {
                                    culled = true;
                                }
                            }
                        }
                    }
                    if (culled)
                    {
                        // A culled record still uses up one count, so the number of passes does
                        // not depend on how many records are dropped.
                        c.A1 = c.A1 - 1;
                    }
                    else
                    {
                        m.WriteU32(c.T2 - 24, c.A0);
                        m.WriteU32(c.T2 - 12, c.A3);
                        m.WriteU32(c.T2, c.T0);
                        // Slot address = A2 + 4 * (register 7 word >> shift). The shift is the low
                        // 5 bits of the global at 0x800B0000 - 0x5538. For example, 400 with shift
                        // 2 gives A2 + 400.
                        c.A0 = Gte.Read(7);
                        c.V0 = 2148204544u;
                        c.V0 = m.ReadU32(c.V0 - 0x5538);
                        c.A0 = (uint)((int)(c.A0) >> (int)((int)(c.V0) & 31));
                        c.A0 = c.A0 << 2;
                        c.A0 = c.A2 + c.A0;
                        // Unsigned clamp into [T8, T7]: a slot past T7 becomes T7 and one below T8
                        // becomes T8, so every linked block lands inside the table range.
                        c.V0 = (uint)(c.T7 < c.A0? 1 : 0);
                        if (c.V0 == 0)
                        {
                            c.A3 = c.T1 & c.T9;
                        }
                        else
                        {
                            c.A3 = c.T1 & c.T9;
                            c.A0 = c.T7;
                        }
                        c.V0 = (uint)(c.A0 < c.T8? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.A0 = c.T8;
                        }
                        // This step pushes the block onto the slot's chain. The block's first word
                        // takes the slot's old content OR 0x09000000, and the slot takes the
                        // block's 24-bit masked address. The slot has to be read before it is
                        // overwritten, or the chain would be lost.
                        c.V0 = m.ReadU32(c.A0);
                        c.A1 = c.A1 - 1;
                        m.WriteU32(c.A0, c.A3);
                        c.V0 = c.V0 | c.S0;
                        m.WriteU32(c.A3, c.V0);
                    }
                    if (c.A1 == 0)
                    {
                        break;
                    }
                    c.T3 = c.T3 + 0x5C;
                } while (true);
                c.T3 = c.T3 + 0x5C;
                c.T3 = c.T3 - 0x5C;
            }
            // This tail finishes the last record. Its pointers were loaded by the final pass, or
            // before the loop when the count is 1 or less. T1 advances to that record's block.
            Gte.Execute(0x4A28_0030u);
            c.T1 = c.T1 + 0x5C;
            c.A0 = Gte.Read(12);
            c.A3 = Gte.Read(13);
            c.T0 = Gte.Read(14);
            Gte.Execute(0x4B58_002Du);
            // The last record uses strict comparisons. It is rejected when all three low halves
            // are below -T4 or all are above T4. It is then tested with whole words against the
            // fixed words 0xFF880000 and 0x00780000, which are -120 and +120 in the upper
            // halfword.
            bool rejected = false;
            c.V0 = c.A0 << 16;
            c.V1 = 0 - c.T4;
            c.V0 = (uint)((int)(c.V0) < (int)(c.V1)? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = c.A3 << 16;
            }
            else
            {
                c.V0 = c.A3 << 16;
                c.V0 = (uint)((int)(c.V0) < (int)(c.V1)? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = c.T0 << 16;
                }
                else
                {
                    c.V0 = c.T0 << 16;
                    c.V0 = (uint)((int)(c.V0) < (int)(c.V1)? 1 : 0);
                    if (c.V0 != 0)
                    {
                        rejected = true;
                    }
                }
            }
            if (!rejected)
            {
                c.V0 = c.A0 << 16;
                c.V0 = (uint)((int)(c.T4) < (int)(c.V0)? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = c.A3 << 16;
                }
                else
                {
                    c.V0 = c.A3 << 16;
                    c.V0 = (uint)((int)(c.T4) < (int)(c.V0)? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = c.T0 << 16;
                    }
                    else
                    {
                        c.V0 = c.T0 << 16;
                        c.V0 = (uint)((int)(c.T4) < (int)(c.V0)? 1 : 0);
                        if (c.V0 != 0)
                        {
                            rejected = true;
                        }
                    }
                }
            }
            if (!rejected)
            {
                c.V1 = 4287102976u;
                c.V0 = (uint)((int)(c.A0) < (int)(c.V1)? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                }
                else
                {
                    c.V0 = (uint)((int)(c.A3) < (int)(c.V1)? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)((int)(c.T0) < (int)(c.V1)? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)(c.T0) < (int)(c.V1)? 1 : 0);
                        if (c.V0 != 0)
                        {
                            rejected = true;
                        }
                    }
                }
            }
            if (!rejected)
            {
                c.V1 = 7864320u;
                c.V0 = (uint)((int)(c.V1) < (int)(c.A0)? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = (uint)((int)(c.V1) < (int)(c.A3)? 1 : 0);
                }
                else
                {
                    c.V0 = (uint)((int)(c.V1) < (int)(c.A3)? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)((int)(c.V1) < (int)(c.T0)? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)(c.V1) < (int)(c.T0)? 1 : 0);
                        if (c.V0 != 0)
                        {
                            rejected = true;
                        }
                    }
                }
            }
            // A kept last record gets the same stores, slot calculation, clamp and chain push as
            // in the loop.
            if (!rejected)
            {
                m.WriteU32(c.T1 + 8, c.A0);
                m.WriteU32(c.T1 + 20, c.A3);
                m.WriteU32(c.T1 + 32, c.T0);
                c.A0 = Gte.Read(7);
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 0x5538);
                c.A0 = (uint)((int)(c.A0) >> (int)((int)(c.V0) & 31));
                c.A0 = c.A0 << 2;
                c.A0 = c.A2 + c.A0;
                c.V0 = (uint)(c.T7 < c.A0? 1 : 0);
                if (c.V0 == 0)
                {
                    c.A3 = c.T1 & c.T9;
                }
                else
                {
                    c.A3 = c.T1 & c.T9;
                    c.A0 = c.T7;
                }
                c.V0 = (uint)(c.A0 < c.T8? 1 : 0);
                if (c.V0 != 0)
                {
                    c.A0 = c.T8;
                }
                c.V0 = m.ReadU32(c.A0);
                m.WriteU32(c.A0, c.A3);
                c.V0 = c.V0 | c.S0;
                m.WriteU32(c.A3, c.V0);
            }
            // S0 is restored from the stack slot it was saved to at entry, since it was
            // overwritten with the link tag.
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
    }
}
