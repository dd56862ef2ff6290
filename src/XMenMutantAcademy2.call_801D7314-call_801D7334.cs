/*
 * Runs one of several codes through func_801D7C4C on 0x801F8F48 (with 0x801E0B78 as a second
 * argument), then runs a shared per-call update that reads input bits from S2 and a block of flag
 * words at 0x801E0B78–0x801E0B8C. The update decrements a counter at 0x801E096C. Bits of S2 either
 * toggle the flag pairs B84/B88 and B7C/B80 or run a staged confirm that calls func_801D7AF4 and
 * func_801CB9B0 and then clears flags. When the word at 0x801E0968 is set, it makes up to four
 * func_8006BFF0 calls. Both methods must be entered with SP at a 0x38-byte frame that already
 * holds saved RA and S0–S5, because each ends by reloading them. call_801D7334 differs only in
 * choosing its code from a byte at S1+0x15 and the word B8C, which the shared confirm path sets.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Runs func_801D7C4C with code 0x47, then the shared update. S2 supplies the input bits
        /// tested below, and S3, S4 and S5 are used near the end as stack arguments and as a stored
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D7314(CpuContext c, IMemory m) 
        {
            // Passes this entry point's address to CallRing before any state changes.
            CallRing.Enter(0x801D7314);
            // A0 = 0x80200000 - 0x70B8 = 0x801F8F48. This is the same address whose first byte is
            // zeroed after the confirm path and tested before drawing further down. A1 =
            // 0x801E0000 + 0xB78 = 0x801E0B78, the base of the flag block.
            c.A0 = 0x80200000;
            c.A0 = c.A0 - 0x70B8;
            c.A1 = 0x801E0000;
            c.A1 = c.A1 + 0xB78;
            // A2 = 0x47 is this entry's code; call_801D7334 passes 0x41 or 0x48 at the same call.
            c.A2 = 0x47;
            // RA is set to this call site's return address before the callee runs.
            c.RA = 0x801D732C;
            func_801D7C4C(c, m);
            // Decrements the word at 0x801E096C and stores the result on both branches. Only
            // reaching zero also clears the word at 0x801E0000 + 0xFFFFE4A4, which wraps to
            // 0x801DE4A4 in 32-bit arithmetic. Example: after a confirm sets the counter to 1, the
            // next call stores 0 and clears that word. A stored 0 becomes 0xFFFFFFFF instead and
            // clears nothing.
            c.V1 = 0x801E0000;
            c.V0 = m.ReadU32(c.V1 + 0x96C);
            c.V0 = c.V0 - 0x1;
            if(c.V0 != 0)
            {
                m.WriteU32(c.V1 + 0x96C, c.V0);
            }
            else
            {
                m.WriteU32(c.V1 + 0x96C, c.V0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xFFFFE4A4, 0);
            }
            // branch is 0 when a toggle applies to B84, 1 when it applies only to B7C, and stays 2
            // when neither flag is set or neither S2 bit is present.
            int branch = 2;
            // Bit 0x8000 of S2 is tried first. B84 is checked before B7C, so with both nonzero
            // only branch 0 is chosen.
            c.V0 = c.S2 & 0x8000;
            if(c.V0 == 0)
            {
                c.V0 = 0x801E0000;
            }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if(c.V0 != 0)
                {
                    c.V0 = 0x801E0000;
                    branch = 0;
                }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if(c.V0 != 0)
                    {
                        c.V0 = 0x801E0000;
                        branch = 1;
                    }
                    else
                    {
                        c.V0 = 0x801E0000;
                    }
                }
            }
            // Bit 0x2000 gets the same test only when the 0x8000 check chose nothing. Both checks
            // read the same flags, so either bit leads to the same branch.
            if(branch == 2)
            {
                c.V0 = c.S2 & 0x2000;
                if(c.V0 == 0)
                {
                    c.V0 = 0x801E0000;
                }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB84);
                    if(c.V0 != 0)
                    {
                        c.V0 = 0x801E0000;
                        branch = 0;
                    }
                    else
                    {
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 + 0xB7C);
                        if(c.V0 != 0)
                        {
                            c.V0 = 0x801E0000;
                            branch = 1;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                        }
                    }
                }
            }
            // A toggle skips the whole 0x40 confirm handling for this call.
            if(branch != 2)
            {
                // Branch 0 flips bit 0 of B88 (0 becomes 1, 1 becomes 0, other bits kept).
                if(branch == 0)
                {
                    c.V1 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V1 + 0xB88);
                    c.V0 = c.V0 ^ 0x1;
                    m.WriteU32(c.V1 + 0xB88, c.V0);
                    c.V0 = 0x801E0000;
                }
                // V0 is 0x801E0000 here on both paths. B80 is flipped whenever B7C is nonzero, so
                // with B84 and B7C both set a single call flips B88 and B80 together.
                c.V0 = m.ReadU32(c.V0 + 0xB7C);
                if(c.V0 == 0)
                {
                    c.V1 = 0x801E0000;
                }
                else
                {
                    c.V1 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V1 + 0xB80);
                    c.V0 = c.V0 ^ 0x1;
                    m.WriteU32(c.V1 + 0xB80, c.V0);
                }
                // func_801D4480 receives 6 after a toggle; the confirm path passes 8.
                c.A0 = 0x6;
                c.RA = 0x801D755C;
                func_801D4480(c, m);
                c.V0 = 0x801E0000;
            }
            else
            {
                // Without a toggle, bit 0x40 of S2 drives the confirm stages. Without that bit,
                // nothing in the flag block changes here.
                c.V0 = c.S2 & 0x40;
                if(c.V0 == 0)
                {
                    c.V0 = 0x801E0000;
                }
                else
                {
                    c.V0 = 0x801E0000;
                    // func_801D4480 gets 8 before any flag is examined, and B8C is cleared on both
                    // following paths.
                    c.A0 = 0x8;
                    c.RA = 0x801D7578;
                    func_801D4480(c, m);
                    c.V0 = 0x801E0000;
                    c.V1 = m.ReadU32(c.V0 + 0xB84);
                    c.V0 = 0x801E0000;
                    // step picks the stage: 3 checks the B7C/B80 pair, 4 calls func_801D7AF4, 5
                    // applies the outcome, and 6 only clears 0x801E0968. Example: with B84=1,
                    // B88=0, B7C=1, B80=1 the stages go 3, then 4 with A0 = 0x4F, then 5, where
                    // the B7C/B80 case is taken.
                    int step;
                    // With B84 set, a nonzero B88 jumps straight to 4, otherwise to 3. With B84
                    // clear, a zero B7C gives 6, otherwise 3.
                    if(c.V1 != 0)
                    {
                        m.WriteU32(c.V0 + 0xB8C, 0);
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 + 0xB88);
                        if(c.V0 != 0)
                        {
                            c.V0 = 0x801E0000;
                            step = 4;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                            c.V0 = 0x801E0000;
                            step = 3;
                        }
                    }
                    else
                    {
                        m.WriteU32(c.V0 + 0xB8C, 0);
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 + 0xB7C);
                        if(c.V0 == 0)
                        {
                            c.V0 = 0x801E0000;
                            step = 6;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                            step = 3;
                        }
                    }
                    // Stage 3 goes to 4 only when B7C and B80 are both nonzero. Otherwise it
                    // reaches 5 without calling func_801D7AF4.
                    if(step == 3)
                    {
                        c.V0 = m.ReadU32(c.V0 + 0xB7C);
                        if(c.V0 == 0)
                        {
                            c.V0 = 0x801E0000;
                            step = 5;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 + 0xB80);
                            if(c.V0 == 0)
                            {
                                c.V0 = 0x801E0000;
                                step = 5;
                            }
                            else
                            {
                                c.V0 = 0x801E0000;
                                step = 4;
                            }
                        }
                    }
                    if(step == 4)
                    {
                        // V0 is 0x801E0000 on every path into stage 4. A0 is 0x51 only when B84
                        // and B88 are both nonzero, otherwise 0x4F.
                        c.V0 = m.ReadU32(c.V0 + 0xB84);
                        if(c.V0 == 0)
                        {
                            c.A0 = 0x4F;
                        }
                        else
                        {
                            c.A0 = 0x4F;
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 + 0xB88);
                            if(c.V0 != 0)
                            {
                                c.A0 = 0x51;
                            }
                        }
                        c.RA = 0x801D7610;
                        func_801D7AF4(c, m);
                        // Stage 4 always continues into stage 5.
                        step = 5;
                    }
                    if(step == 5)
                    {
                        // Stage 5 applies at most one of three outcomes, in order: the B84/B88
                        // pair, the B7C/B80 pair, then a full reset. handled stops the later ones
                        // from running.
                        bool handled = false;
                        c.S1 = 0x801E0000;
                        c.V0 = m.ReadU32(c.S1 + 0xB84);
                        if(c.V0 == 0)
                        {
                            c.S0 = 0x801E0000;
                        }
                        else
                        {
                            c.S0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.S0 + 0xB88);
                            if(c.V0 == 0)
                            {
                                c.A0 = 0;
                            }
                            else
                            {
                                // With B84 and B88 set, func_801CB9B0 gets A0 = 0, A1 = 2, A2 =
                                // 0x801D0000 - 0x2178 = 0x801CDE88 and A3 = 0. Afterwards 96C is
                                // set to 1, both words of the pair are cleared and B8C is set to
                                // 1, which call_801D7334 tests and clears on a later call.
                                c.A0 = 0;
                                c.A1 = 0x2;
                                c.A2 = 0x801D0000;
                                c.A2 = c.A2 - 0x2178;
                                c.A3 = c.A0;
                                c.RA = 0x801D7648;
                                func_801CB9B0(c, m);
                                c.V0 = 0x801E0000;
                                c.V1 = 0x1;
                                m.WriteU32(c.V0 + 0x96C, c.V1);
                                c.V0 = 0x801E0000;
                                m.WriteU32(c.S1 + 0xB84, 0);
                                m.WriteU32(c.S0 + 0xB88, 0);
                                m.WriteU32(c.V0 + 0xB8C, c.V1);
                                handled = true;
                            }
                        }
                        if(!handled)
                        {
                            c.S1 = 0x801E0000;
                            c.V0 = m.ReadU32(c.S1 + 0xB7C);
                            if(c.V0 == 0)
                            {
                                c.S0 = 0x801E0000;
                            }
                            else
                            {
                                c.S0 = 0x801E0000;
                                c.V0 = m.ReadU32(c.S0 + 0xB80);
                                if(c.V0 == 0)
                                {
                                    c.A0 = 0;
                                }
                                else
                                {
                                    // With B7C and B80 set, the same call is made with A1 = 1. 96C
                                    // becomes 1 and that pair is cleared, but B8C stays at the 0
                                    // written above.
                                    c.A0 = 0;
                                    c.A1 = 0x1;
                                    c.A2 = 0x801D0000;
                                    c.A2 = c.A2 - 0x2178;
                                    c.A3 = c.A0;
                                    c.RA = 0x801D76A0;
                                    func_801CB9B0(c, m);
                                    c.V1 = 0x801E0000;
                                    c.V0 = 0x1;
                                    m.WriteU32(c.V1 + 0x96C, c.V0);
                                    m.WriteU32(c.S1 + 0xB7C, 0);
                                    m.WriteU32(c.S0 + 0xB80, 0);
                                    handled = true;
                                }
                            }
                        }
                        // When no pair was confirmed, clears the word at 0x801DE4A4, every flag
                        // word from B7C to B8C, and 0x801E0968. B78 is left as it is.
                        if(!handled)
                        {
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xFFFFE4A4, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xB84, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xB88, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xB7C, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xB80, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0x968, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xB8C, 0);
                        }
                    }
                    else
                    {
                        // Stage 6, reached with B84 and B7C both clear, only clears 0x801E0968 and
                        // leaves the other flags unchanged.
                        c.V0 = 0x801E0000;
                        m.WriteU32(c.V0 + 0x968, 0);
                    }
                    // Every outcome of the confirm path ends by zeroing the first byte at
                    // 0x801F8F48, which the drawing check below reads.
                    c.V0 = 0x80200000;
                    m.WriteU8(c.V0 - 0x70B8, 0);
                    c.V0 = 0x801E0000;
                }
            }
            // V0 is 0x801E0000 on every path into this read. When 96C, B84 and B7C are all zero,
            // 0xB7 is stored at 0x801DE4A8 and 1 at 0x801DE4A4.
            c.V0 = m.ReadU32(c.V0 + 0x96C);
            if(c.V0 != 0)
            {
                c.V0 = 0x801E0000;
            }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if(c.V0 != 0)
                {
                    c.V0 = 0x801E0000;
                }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if(c.V0 != 0)
                    {
                        c.V0 = 0x801E0000;
                    }
                    else
                    {
                        c.V0 = 0x801E0000;
                        c.V1 = 0x801E0000;
                        c.V0 = 0xB7;
                        m.WriteU32(c.V1 + 0xFFFFE4A8, c.V0);
                        c.V1 = 0x801E0000;
                        c.V0 = 0x1;
                        m.WriteU32(c.V1 + 0xFFFFE4A4, c.V0);
                        c.V0 = 0x801E0000;
                    }
                }
            }
            // The func_8006BFF0 calls run only when the word at 0x801E0968 is nonzero; otherwise
            // the else branch clears 0x801DE4A4. atEnd marks the paths where V0 already holds
            // 0x800B0000 for the final store.
            c.V0 = m.ReadU32(c.V0 + 0x968);
            bool atEnd = false;
            if(c.V0 != 0)
            {
                c.V1 = 0x80200000;
                c.V0 = c.V1 - 0x70B8;
                if(c.V0 == 0)
                {
                    c.V0 = 0x800B0000;
                    atEnd = true;
                }
                else
                {
                    c.V0 = 0x800B0000;
                    // A zero first byte at 0x801F8F48 skips every func_8006BFF0 call.
                    c.V0 = m.ReadU8(c.V1 - 0x70B8);
                    if(c.V0 == 0)
                    {
                        c.S1 = 0xFF9A0000;
                    }
                    else
                    {
                        // S1 and S0 both start as 0xFF9ABCFA. S0 is replaced by 0xFF358DF4 when
                        // bit 3 of the word at 0x800A2020 is set, so only the call that receives
                        // S0 can get a different value.
                        c.S1 = 0xFF9A0000;
                        c.S1 = c.S1 | 0xBCFA;
                        c.S0 = 0xFF9A0000;
                        c.S0 = c.S0 | 0xBCFA;
                        c.V0 = 0x800B0000;
                        c.V1 = 0x800A0000;
                        c.V1 = m.ReadU32(c.V1 + 0x2020);
                        // Both branches store 10 at 0x800B0000 + 0xFFFFAAB4 = 0x800AAAB4. The same
                        // address receives S5 before returning.
                        c.A1 = 0xA;
                        c.V1 = c.V1 & 0x8;
                        if(c.V1 == 0)
                        {
                            m.WriteU32(c.V0 + 0xFFFFAAB4, c.A1);
                        }
                        else
                        {
                            m.WriteU32(c.V0 + 0xFFFFAAB4, c.A1);
                            c.S0 = 0xFF350000;
                            c.S0 = c.S0 | 0x8DF4;
                        }
                        // eitherActive is true when B84 or B7C is nonzero, and it selects how A1
                        // is derived from the word at B78.
                        bool eitherActive;
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 + 0xB84);
                        if(c.V0 != 0)
                        {
                            c.V0 = 0x801E0000;
                            eitherActive = true;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 + 0xB7C);
                            if(c.V0 == 0)
                            {
                                c.V0 = 0x801E0000;
                                eitherActive = false;
                            }
                            else
                            {
                                c.V0 = 0x801E0000;
                                eitherActive = true;
                            }
                        }
                        if(eitherActive)
                        {
                            // (V1 << 2) + V1 = 5·V1, doubled to 10·V1, so A1 = 0x1D - 10·B78. With
                            // B78 = 2, A1 = 29 - 20 = 9.
                            c.V1 = m.ReadU32(c.V0 + 0xB78);
                            c.V0 = c.V1 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 << 1;
                            c.V1 = 0x1D;
                            c.A1 = c.V1 - c.V0;
                        }
                        else
                        {
                            // Here A1 = 10 - 5·B78, starting from the 10 loaded above. B78 = 2
                            // gives 0, and B78 = 3 gives -5, held as 0xFFFFFFFB.
                            c.V1 = m.ReadU32(c.V0 + 0xB78);
                            c.V0 = c.V1 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.A1 = c.A1 - c.V0;
                        }
                        // func_8006BFF0 gets A0 = 0, the A1 above, A2 = 0x00808080, A3 = 0, and
                        // the address 0x801F8F48 in the stack slot at SP+0x10.
                        c.A0 = 0;
                        c.A2 = 0x800000;
                        c.A2 = c.A2 | 0x8080;
                        c.A3 = c.A0;
                        c.V0 = 0x80200000;
                        c.V0 = c.V0 - 0x70B8;
                        m.WriteU32(c.SP + 0x10, c.V0);
                        c.RA = 0x801D7840;
                        func_8006BFF0(c, m);
                        // The flags are read again after the call. If B84 and B7C are both clear
                        // now, the two later calls are skipped and atEnd is set.
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 + 0xB84);
                        if(c.V0 != 0)
                        {
                            c.V1 = 0x801E0000;
                        }
                        else
                        {
                            c.V1 = 0x801E0000;
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 + 0xB7C);
                            if(c.V0 == 0)
                            {
                                c.V0 = 0x800B0000;
                                atEnd = true;
                            }
                            else
                            {
                                c.V0 = 0x800B0000;
                            }
                        }
                        if(!atEnd)
                        {
                            // V1 is 0x801E0000 from either path. 0xB2 is stored at 0x801DE4A8 and
                            // 1 at 0x801DE4A4 before the two further calls.
                            c.V0 = 0xB2;
                            c.A0 = 0x801E0000;
                            m.WriteU32(c.V1 + 0xFFFFE4A8, c.V0);
                            c.V0 = 0x801E0000;
                            c.V1 = m.ReadU32(c.V0 + 0xB88);
                            c.V0 = 0x1;
                            // firstHighlighted is true when B88 or B80 is nonzero, regardless of
                            // which of B84 and B7C is the active flag.
                            bool firstHighlighted = true;
                            if(c.V1 != 0)
                            {
                                m.WriteU32(c.A0 + 0xFFFFE4A4, c.V0);
                            }
                            else
                            {
                                m.WriteU32(c.A0 + 0xFFFFE4A4, c.V0);
                                c.V0 = 0x801E0000;
                                c.V0 = m.ReadU32(c.V0 + 0xB80);
                                if(c.V0 == 0)
                                {
                                    c.A0 = 0xFFFFFFEC;
                                    firstHighlighted = false;
                                }
                                else
                                {
                                    c.A0 = 0xFFFFFFEC;
                                }
                            }
                            // Two calls follow, both with A1 = 0x21 and A3 = 0: the first with A0
                            // = -20 (0xFFFFFFEC) and S3 on the stack, the second with A0 = 20 and
                            // S4. When firstHighlighted is true, S0 goes with -20 and S1 with 20;
                            // otherwise the two are swapped.
                            if(firstHighlighted)
                            {
                                c.A0 = 0xFFFFFFEC;
                                c.A1 = 0x21;
                                c.A2 = c.S0;
                                c.A3 = 0;
                                m.WriteU32(c.SP + 0x10, c.S3);
                                c.RA = 0x801D78B4;
                                func_8006BFF0(c, m);
                                c.A0 = 0x14;
                                c.A1 = 0x21;
                                c.A2 = c.S1;
                            }
                            else
                            {
                                c.A1 = 0x21;
                                c.A2 = c.S1;
                                c.A3 = 0;
                                m.WriteU32(c.SP + 0x10, c.S3);
                                c.RA = 0x801D78D8;
                                func_8006BFF0(c, m);
                                c.A0 = 0x14;
                                c.A1 = 0x21;
                                c.A2 = c.S0;
                            }
                            c.A3 = 0;
                            m.WriteU32(c.SP + 0x10, c.S4);
                            c.RA = 0x801D78F0;
                            func_8006BFF0(c, m);
                        }
                    }
                }
            }
            else
            {
                c.V1 = 0x80200000;
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xFFFFE4A4, 0);
            }
            // Every path reaches this store with V0 = 0x800B0000, so S5 always ends up at
            // 0x800AAAB4, replacing any 10 written above.
            if(!atEnd)
            {
                c.V0 = 0x800B0000;
            }
            m.WriteU32(c.V0 + 0xFFFFAAB4, c.S5);
            // Reloads RA and S0–S5 from SP+0x18 to SP+0x30 and releases 0x38 bytes. The frame must
            // already hold these values, since nothing in this method saves them.
            c.RA = m.ReadU32(c.SP + 0x30);
            c.S5 = m.ReadU32(c.SP + 0x2C);
            c.S4 = m.ReadU32(c.SP + 0x28);
            c.S3 = m.ReadU32(c.SP + 0x24);
            c.S2 = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1C);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP = c.SP + 0x38;
        }
        /// <summary>
        /// Uses the same entry frame and registers as call_801D7314 (S2 input bits, S3–S5 at the
        /// end), but first chooses the func_801D7C4C code from the byte at S1+0x15 and the word at
        /// 0x801E0B8C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801D7334(CpuContext c, IMemory m) 
        {
            CallRing.Enter(0x801D7334);
            // The byte is sign-extended, so only a stored value of exactly 1 matches. 0xFF becomes
            // 0xFFFFFFFF and does not.
            c.V1 = (uint)(sbyte)m.ReadU8(c.S1 + 0x15);
            c.V0 = 0x1;
            // confirmed needs that byte to be 1 and B8C to be nonzero. The shared update in both
            // methods sets B8C to 1 in the B84/B88 outcome of stage 5.
            bool confirmed = false;
            if(c.V1 != c.V0)
            {
                c.A0 = 0x80200000;
            }
            else
            {
                c.A0 = 0x80200000;
                c.S0 = 0x801E0000;
                c.V0 = m.ReadU32(c.S0 + 0xB8C);
                if(c.V0 != 0)
                {
                    c.A0 = c.A0 - 0x70B8;
                    confirmed = true;
                }
                else
                {
                    // A0 is reset here, so every non-confirmed path gets 0x801F8F48 from the
                    // subtraction in the else branch below.
                    c.A0 = c.A0 - 0x70B8;
                    c.A0 = 0x80200000;
                }
            }
            // The confirmed path passes code 0x41 and then clears B8C. The next call therefore
            // takes 0x48 unless another B84/B88 confirm sets B8C again.
            if(confirmed)
            {
                c.A1 = 0x801E0000;
                c.A1 = c.A1 + 0xB78;
                c.A2 = 0x41;
                c.RA = 0x801D7470;
                func_801D7C4C(c, m);
                m.WriteU32(c.S0 + 0xB8C, 0);
                c.V1 = 0x801E0000;
            }
            else
            {
                // Otherwise the code is 0x48, with the same two address arguments.
                c.A0 = c.A0 - 0x70B8;
                c.A1 = 0x801E0000;
                c.A1 = c.A1 + 0xB78;
                c.A2 = 0x48;
                c.RA = 0x801D7370;
                func_801D7C4C(c, m);
                c.V1 = 0x801E0000;
            }
            // From here on the body matches call_801D7314 and reads and writes the same addresses:
            // counter decrement, toggle, confirm stages and drawing calls.
            c.V0 = m.ReadU32(c.V1 + 0x96C);
            c.V0 = c.V0 - 0x1;
            if(c.V0 != 0)
            {
                m.WriteU32(c.V1 + 0x96C, c.V0);
            }
            else
            {
                m.WriteU32(c.V1 + 0x96C, c.V0);
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xFFFFE4A4, 0);
            }
            int branch = 2;
            // 0x8000 and then 0x2000 in S2 decide a toggle, with B84 checked ahead of B7C.
            c.V0 = c.S2 & 0x8000;
            if(c.V0 == 0)
            {
                c.V0 = 0x801E0000;
            }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if(c.V0 != 0)
                {
                    c.V0 = 0x801E0000;
                    branch = 0;
                }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if(c.V0 != 0)
                    {
                        c.V0 = 0x801E0000;
                        branch = 1;
                    }
                    else
                    {
                        c.V0 = 0x801E0000;
                    }
                }
            }
            if(branch == 2)
            {
                c.V0 = c.S2 & 0x2000;
                if(c.V0 == 0)
                {
                    c.V0 = 0x801E0000;
                }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB84);
                    if(c.V0 != 0)
                    {
                        c.V0 = 0x801E0000;
                        branch = 0;
                    }
                    else
                    {
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 + 0xB7C);
                        if(c.V0 != 0)
                        {
                            c.V0 = 0x801E0000;
                            branch = 1;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                        }
                    }
                }
            }
            if(branch != 2)
            {
                // B88 is flipped only for branch 0; B80 is flipped whenever B7C is nonzero.
                if(branch == 0)
                {
                    c.V1 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V1 + 0xB88);
                    c.V0 = c.V0 ^ 0x1;
                    m.WriteU32(c.V1 + 0xB88, c.V0);
                    c.V0 = 0x801E0000;
                }
                c.V0 = m.ReadU32(c.V0 + 0xB7C);
                if(c.V0 == 0)
                {
                    c.V1 = 0x801E0000;
                }
                else
                {
                    c.V1 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V1 + 0xB80);
                    c.V0 = c.V0 ^ 0x1;
                    m.WriteU32(c.V1 + 0xB80, c.V0);
                }
                c.A0 = 0x6;
                c.RA = 0x801D755C;
                func_801D4480(c, m);
                c.V0 = 0x801E0000;
            }
            else
            {
                // Bit 0x40 with no toggle leads into the confirm stages, where func_801D4480
                // receives 8 rather than 6.
                c.V0 = c.S2 & 0x40;
                if(c.V0 == 0)
                {
                    c.V0 = 0x801E0000;
                }
                else
                {
                    c.V0 = 0x801E0000;
                    c.A0 = 0x8;
                    c.RA = 0x801D7578;
                    func_801D4480(c, m);
                    c.V0 = 0x801E0000;
                    c.V1 = m.ReadU32(c.V0 + 0xB84);
                    c.V0 = 0x801E0000;
                    int step;
                    if(c.V1 != 0)
                    {
                        m.WriteU32(c.V0 + 0xB8C, 0);
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 + 0xB88);
                        if(c.V0 != 0)
                        {
                            c.V0 = 0x801E0000;
                            step = 4;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                            c.V0 = 0x801E0000;
                            step = 3;
                        }
                    }
                    else
                    {
                        m.WriteU32(c.V0 + 0xB8C, 0);
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 + 0xB7C);
                        if(c.V0 == 0)
                        {
                            c.V0 = 0x801E0000;
                            step = 6;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                            step = 3;
                        }
                    }
                    // Stage 3 sends the B7C/B80 pair to func_801D7AF4 only when both words are
                    // nonzero.
                    if(step == 3)
                    {
                        c.V0 = m.ReadU32(c.V0 + 0xB7C);
                        if(c.V0 == 0)
                        {
                            c.V0 = 0x801E0000;
                            step = 5;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 + 0xB80);
                            if(c.V0 == 0)
                            {
                                c.V0 = 0x801E0000;
                                step = 5;
                            }
                            else
                            {
                                c.V0 = 0x801E0000;
                                step = 4;
                            }
                        }
                    }
                    if(step == 4)
                    {
                        c.V0 = m.ReadU32(c.V0 + 0xB84);
                        if(c.V0 == 0)
                        {
                            c.A0 = 0x4F;
                        }
                        else
                        {
                            c.A0 = 0x4F;
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 + 0xB88);
                            if(c.V0 != 0)
                            {
                                c.A0 = 0x51;
                            }
                        }
                        c.RA = 0x801D7610;
                        func_801D7AF4(c, m);
                        step = 5;
                    }
                    // A B84/B88 outcome sets B8C, which the check at the top of this method
                    // consumes on the next call. The B7C/B80 outcome uses A1 = 1 and leaves B8C at
                    // 0, and neither pair leads to a full reset.
                    if(step == 5)
                    {
                        bool handled = false;
                        c.S1 = 0x801E0000;
                        c.V0 = m.ReadU32(c.S1 + 0xB84);
                        if(c.V0 == 0)
                        {
                            c.S0 = 0x801E0000;
                        }
                        else
                        {
                            c.S0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.S0 + 0xB88);
                            if(c.V0 == 0)
                            {
                                c.A0 = 0;
                            }
                            else
                            {
                                c.A0 = 0;
                                c.A1 = 0x2;
                                c.A2 = 0x801D0000;
                                c.A2 = c.A2 - 0x2178;
                                c.A3 = c.A0;
                                c.RA = 0x801D7648;
                                func_801CB9B0(c, m);
                                c.V0 = 0x801E0000;
                                c.V1 = 0x1;
                                m.WriteU32(c.V0 + 0x96C, c.V1);
                                c.V0 = 0x801E0000;
                                m.WriteU32(c.S1 + 0xB84, 0);
                                m.WriteU32(c.S0 + 0xB88, 0);
                                m.WriteU32(c.V0 + 0xB8C, c.V1);
                                handled = true;
                            }
                        }
                        if(!handled)
                        {
                            c.S1 = 0x801E0000;
                            c.V0 = m.ReadU32(c.S1 + 0xB7C);
                            if(c.V0 == 0)
                            {
                                c.S0 = 0x801E0000;
                            }
                            else
                            {
                                c.S0 = 0x801E0000;
                                c.V0 = m.ReadU32(c.S0 + 0xB80);
                                if(c.V0 == 0)
                                {
                                    c.A0 = 0;
                                }
                                else
                                {
                                    c.A0 = 0;
                                    c.A1 = 0x1;
                                    c.A2 = 0x801D0000;
                                    c.A2 = c.A2 - 0x2178;
                                    c.A3 = c.A0;
                                    c.RA = 0x801D76A0;
                                    func_801CB9B0(c, m);
                                    c.V1 = 0x801E0000;
                                    c.V0 = 0x1;
                                    m.WriteU32(c.V1 + 0x96C, c.V0);
                                    m.WriteU32(c.S1 + 0xB7C, 0);
                                    m.WriteU32(c.S0 + 0xB80, 0);
                                    handled = true;
                                }
                            }
                        }
                        if(!handled)
                        {
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xFFFFE4A4, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xB84, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xB88, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xB7C, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xB80, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0x968, 0);
                            c.V0 = 0x801E0000;
                            m.WriteU32(c.V0 + 0xB8C, 0);
                        }
                    }
                    else
                    {
                        c.V0 = 0x801E0000;
                        m.WriteU32(c.V0 + 0x968, 0);
                    }
                    // The first byte at 0x801F8F48 is zeroed after every outcome of the confirm
                    // path.
                    c.V0 = 0x80200000;
                    m.WriteU8(c.V0 - 0x70B8, 0);
                    c.V0 = 0x801E0000;
                }
            }
            // When 96C, B84 and B7C are all zero, 0xB7 is stored at 0x801DE4A8 and 1 at
            // 0x801DE4A4.
            c.V0 = m.ReadU32(c.V0 + 0x96C);
            if(c.V0 != 0)
            {
                c.V0 = 0x801E0000;
            }
            else
            {
                c.V0 = 0x801E0000;
                c.V0 = 0x801E0000;
                c.V0 = m.ReadU32(c.V0 + 0xB84);
                if(c.V0 != 0)
                {
                    c.V0 = 0x801E0000;
                }
                else
                {
                    c.V0 = 0x801E0000;
                    c.V0 = 0x801E0000;
                    c.V0 = m.ReadU32(c.V0 + 0xB7C);
                    if(c.V0 != 0)
                    {
                        c.V0 = 0x801E0000;
                    }
                    else
                    {
                        c.V0 = 0x801E0000;
                        c.V1 = 0x801E0000;
                        c.V0 = 0xB7;
                        m.WriteU32(c.V1 + 0xFFFFE4A8, c.V0);
                        c.V1 = 0x801E0000;
                        c.V0 = 0x1;
                        m.WriteU32(c.V1 + 0xFFFFE4A4, c.V0);
                        c.V0 = 0x801E0000;
                    }
                }
            }
            // The func_8006BFF0 calls depend on 0x801E0968 and on the first byte at 0x801F8F48, as
            // in call_801D7314.
            c.V0 = m.ReadU32(c.V0 + 0x968);
            bool atEnd = false;
            if(c.V0 != 0)
            {
                c.V1 = 0x80200000;
                c.V0 = c.V1 - 0x70B8;
                if(c.V0 == 0)
                {
                    c.V0 = 0x800B0000;
                    atEnd = true;
                }
                else
                {
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU8(c.V1 - 0x70B8);
                    if(c.V0 == 0)
                    {
                        c.S1 = 0xFF9A0000;
                    }
                    else
                    {
                        c.S1 = 0xFF9A0000;
                        c.S1 = c.S1 | 0xBCFA;
                        c.S0 = 0xFF9A0000;
                        c.S0 = c.S0 | 0xBCFA;
                        c.V0 = 0x800B0000;
                        c.V1 = 0x800A0000;
                        c.V1 = m.ReadU32(c.V1 + 0x2020);
                        c.A1 = 0xA;
                        c.V1 = c.V1 & 0x8;
                        if(c.V1 == 0)
                        {
                            m.WriteU32(c.V0 + 0xFFFFAAB4, c.A1);
                        }
                        else
                        {
                            m.WriteU32(c.V0 + 0xFFFFAAB4, c.A1);
                            c.S0 = 0xFF350000;
                            c.S0 = c.S0 | 0x8DF4;
                        }
                        bool eitherActive;
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 + 0xB84);
                        if(c.V0 != 0)
                        {
                            c.V0 = 0x801E0000;
                            eitherActive = true;
                        }
                        else
                        {
                            c.V0 = 0x801E0000;
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 + 0xB7C);
                            if(c.V0 == 0)
                            {
                                c.V0 = 0x801E0000;
                                eitherActive = false;
                            }
                            else
                            {
                                c.V0 = 0x801E0000;
                                eitherActive = true;
                            }
                        }
                        if(eitherActive)
                        {
                            // A1 = 29 - 10·B78 when a flag is active, and 10 - 5·B78 otherwise.
                            // Example: B78 = 1 gives 19 or 5.
                            c.V1 = m.ReadU32(c.V0 + 0xB78);
                            c.V0 = c.V1 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 << 1;
                            c.V1 = 0x1D;
                            c.A1 = c.V1 - c.V0;
                        }
                        else
                        {
                            c.V1 = m.ReadU32(c.V0 + 0xB78);
                            c.V0 = c.V1 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.A1 = c.A1 - c.V0;
                        }
                        c.A0 = 0;
                        c.A2 = 0x800000;
                        c.A2 = c.A2 | 0x8080;
                        c.A3 = c.A0;
                        c.V0 = 0x80200000;
                        c.V0 = c.V0 - 0x70B8;
                        m.WriteU32(c.SP + 0x10, c.V0);
                        c.RA = 0x801D7840;
                        func_8006BFF0(c, m);
                        c.V0 = 0x801E0000;
                        c.V0 = m.ReadU32(c.V0 + 0xB84);
                        if(c.V0 != 0)
                        {
                            c.V1 = 0x801E0000;
                        }
                        else
                        {
                            c.V1 = 0x801E0000;
                            c.V0 = 0x801E0000;
                            c.V0 = m.ReadU32(c.V0 + 0xB7C);
                            if(c.V0 == 0)
                            {
                                c.V0 = 0x800B0000;
                                atEnd = true;
                            }
                            else
                            {
                                c.V0 = 0x800B0000;
                            }
                        }
                        // 0xB2 is stored at 0x801DE4A8 only while B84 or B7C stays nonzero after
                        // the first call.
                        if(!atEnd)
                        {
                            c.V0 = 0xB2;
                            c.A0 = 0x801E0000;
                            m.WriteU32(c.V1 + 0xFFFFE4A8, c.V0);
                            c.V0 = 0x801E0000;
                            c.V1 = m.ReadU32(c.V0 + 0xB88);
                            c.V0 = 0x1;
                            bool firstHighlighted = true;
                            if(c.V1 != 0)
                            {
                                m.WriteU32(c.A0 + 0xFFFFE4A4, c.V0);
                            }
                            else
                            {
                                m.WriteU32(c.A0 + 0xFFFFE4A4, c.V0);
                                c.V0 = 0x801E0000;
                                c.V0 = m.ReadU32(c.V0 + 0xB80);
                                if(c.V0 == 0)
                                {
                                    c.A0 = 0xFFFFFFEC;
                                    firstHighlighted = false;
                                }
                                else
                                {
                                    c.A0 = 0xFFFFFFEC;
                                }
                            }
                            // B88 or B80 decides which of S0 and S1 goes with A0 = -20 and which
                            // with A0 = 20.
                            if(firstHighlighted)
                            {
                                c.A0 = 0xFFFFFFEC;
                                c.A1 = 0x21;
                                c.A2 = c.S0;
                                c.A3 = 0;
                                m.WriteU32(c.SP + 0x10, c.S3);
                                c.RA = 0x801D78B4;
                                func_8006BFF0(c, m);
                                c.A0 = 0x14;
                                c.A1 = 0x21;
                                c.A2 = c.S1;
                            }
                            else
                            {
                                c.A1 = 0x21;
                                c.A2 = c.S1;
                                c.A3 = 0;
                                m.WriteU32(c.SP + 0x10, c.S3);
                                c.RA = 0x801D78D8;
                                func_8006BFF0(c, m);
                                c.A0 = 0x14;
                                c.A1 = 0x21;
                                c.A2 = c.S0;
                            }
                            c.A3 = 0;
                            m.WriteU32(c.SP + 0x10, c.S4);
                            c.RA = 0x801D78F0;
                            func_8006BFF0(c, m);
                        }
                    }
                }
            }
            else
            {
                c.V1 = 0x80200000;
                c.V0 = 0x801E0000;
                m.WriteU32(c.V0 + 0xFFFFE4A4, 0);
            }
            if(!atEnd)
            {
                c.V0 = 0x800B0000;
            }
            // S5 always ends up at 0x800AAAB4, and the caller's 0x38-byte frame is released with
            // the saved registers reloaded.
            m.WriteU32(c.V0 + 0xFFFFAAB4, c.S5);
            c.RA = m.ReadU32(c.SP + 0x30);
            c.S5 = m.ReadU32(c.SP + 0x2C);
            c.S4 = m.ReadU32(c.SP + 0x28);
            c.S3 = m.ReadU32(c.SP + 0x24);
            c.S2 = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1C);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP = c.SP + 0x38;
        }
    }
}
