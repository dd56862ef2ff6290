/*
 * Runs one pass of a per-slot decision routine over records in emulated memory. It first updates
 * the record's flag state. It then builds a list of candidate codes at S7, with the count in S3,
 * from range tests on FP, flag words and per-slot tables. It repeatedly picks an entry by a value
 * scaled from func_8003246C and runs that entry's handler, which first passes a weight check: a
 * byte at S5 halved for each matching code in a four-slot history ring at S5+40. All state arrives
 * through CpuContext registers (S2 the current 1620-byte record, S5, S7, S6, FP, V1) and frame
 * slots at SP+80 to SP+128. Successful handlers record their code in the ring and most zero S3 to
 * end the loop. Afterwards the method advances S2 and the per-slot frame slots, then either
 * tail-calls call_8003F450 or restores the saved registers and releases the 176-byte frame.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
// Function: func_80040008
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_80040008(CpuContext c, IMemory m)
{
    // Pushes code 9 into the four-entry ring at S5+40..S5+52. The slot is the counter's low two
    // bits times 4, and the counter, which arrives in V1, is incremented and saved at S5+56. For
    // example, a counter of 6 writes slot 2 at S5+48 and saves 7. Every handler below that records
    // its code uses the same push, so the ring always holds the last four recorded codes in
    // rotation.
    CallRing.Enter(0x80040008u); c.V0 = (uint)c.V1 & 3u;
    c.V1 = (uint)((uint)c.V1 + 1);
    c.V0 = (uint)((uint)c.V0 << 2);
    c.V0 = (uint)((uint)c.S5 + (uint)c.V0);
    c.T0 = (uint)9;
    m.WriteU32((uint)((uint)c.V0 + (uint)40u), c.T0);
    m.WriteU32((uint)((uint)c.S5 + (uint)56u), c.V1);
    // The record's flag word at +144 is masked with 1025 (bits 0 and 10). When both bits are
    // clear, S0 is only primed with 0x800A0000 and the whole flag-merge block, including the call
    // to func_8003970C, is skipped.
    c.V0 = m.ReadU32((uint)((uint)c.S2 + (uint)144u));
    c.V0 = (uint)((uint)c.V0 & (uint)1025);
    if (c.V0 == 0u) {
        c.S0 = (uint)0x800A0000;
    } else {
        c.S0 = (uint)0x800A0000;
        // The byte at +1440 is only written with 60 here and is otherwise just tested for zero.
        // When it is zero, the FP test result is discarded and control falls to the reset below.
        // When it is nonzero, FP below 1201, or the other record's flag word (pointer kept at
        // SP+88) equal to 1, selects the merge path instead.
        c.V0 = (uint)m.ReadU8((uint)((uint)c.S2 + (uint)1440u));
        if (c.V0 == 0u) {
            c.V0 = ((int)c.FP < 1201) ? 1u : 0u;
        } else {
            c.V0 = ((int)c.FP < 1201) ? 1u : 0u;
            // T0 is set to 1 on both outcomes because the compare that follows needs 1 as its
            // reference value.
            if (c.V0 != 0u) { c.T0 = (uint)1; goto L_MergeFlags; }
            c.T0 = (uint)1;
            // SP+88 holds a pointer to a second record. Its flag word at +144 is read here and
            // again by several later tests.
            c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)88u));
            c.V0 = m.ReadU32((uint)((uint)c.T1 + (uint)144u));
            if (c.V0 == c.T0) { goto L_MergeFlags; }
        }
        // Reset path: clears the flag accumulator at SP+100 and re-arms byte +1440 with 60. It
        // then jumps past the merge, so zero is what gets stored and passed on below.
        c.V0 = (uint)60u;
        m.WriteU32((uint)((uint)c.SP + (uint)100u), 0u);
        m.WriteU8((uint)((uint)c.S2 + (uint)1440u), (byte)c.V0);
        goto L_StoreFlags;
    // Merge path: ORs the global word at 0x800B0000-21256 into the accumulator at SP+100, so bits
    // already set there from earlier passes are kept.
    L_MergeFlags:
        c.V0 = (uint)0x800B0000;
        c.V0 = m.ReadU32((uint)((uint)c.V0 - (uint)21256u));
        c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)100u));
        c.T1 = (uint)((uint)c.T1 | (uint)c.V0);
        m.WriteU32((uint)((uint)c.SP + (uint)100u), c.T1);
    // Both paths meet here. The accumulator is copied into the record at +216 and passed to
    // func_8003970C as A2, with the slot counter from SP+80 as A0 and the record pointer S2 as A1.
    L_StoreFlags:
        c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)100u));
        m.WriteU32((uint)((uint)c.S2 + (uint)216u), c.T0);
        c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
        c.A2 = m.ReadU32((uint)((uint)c.SP + (uint)100u));
        c.A1 = (uint)c.S2;
        c.RA = (uint)0x800400ACu;
        func_8003970C(c,m);
        // S0 is set to 0x800A0000 again so the code below finds the same base whether or not this
        // block ran.
        c.S0 = (uint)0x800A0000;
    }
    // First candidate table. The record's signed short at +1030 selects a 4-byte word from the
    // table at 0x800A0000+3840. That word is saved at SP+92 and used as an upper bound for the
    // index drawn next.
    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1030u)));
    c.S0 = (uint)((uint)c.S0 + (uint)3840u);
    c.V0 = (uint)((uint)c.V0 << 2);
    c.V0 = (uint)((uint)c.V0 + (uint)c.S0);
    c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
    m.WriteU32((uint)((uint)c.SP + (uint)92u), c.V0);
    c.RA = (uint)0x800400CCu;
    func_8003246C(c,m);
    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)92u));
    // Scales the bound by the 15-bit masked result: index = (bound * (r & 32767)) >> 15, taken
    // from the low word of the 64-bit product. A bound of 10 and a masked value of 16384 give
    // 163840 >> 15 = 5. For a non-negative bound the index stays below the bound, and a bound of 0
    // gives 0.
    c.V0 = (uint)((uint)c.V0 & (uint)32767);
    {
        long __mul_result = (long)((int)c.T0) * (long)((int)(uint)c.V0);
        c.LO = (uint)(uint)__mul_result;
        c.HI = (uint)((ulong)__mul_result >> 32);
    }
    // S3 counts the 4-byte entries appended to the candidate list at S7. It starts at zero for
    // this record, and every append below stores at S7 + S3*4 and then increments S3.
    c.S3 = (uint)0u;
    c.T0 = (uint)c.LO;
    m.WriteU32((uint)((uint)c.SP + (uint)92u), c.T0);
    // The same table word is read again after the call, because V0 was overwritten by
    // func_8003246C and the zero test below needs the original bound.
    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1030u)));
    c.T1 = (uint)c.T0;
    c.V0 = (uint)((uint)c.V0 << 2);
    c.V0 = (uint)((uint)c.V0 + (uint)c.S0);
    c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
    // Arithmetic shift, so a negative product stays negative. The index is stored at SP+92 on both
    // branches, and the rest of this block only runs when the table word is nonzero.
    c.T1 = (uint)((int)c.T1 >> 15);
    if (c.V0 == 0u) {
        m.WriteU32((uint)((uint)c.SP + (uint)92u), c.T1);
    } else {
        m.WriteU32((uint)((uint)c.SP + (uint)92u), c.T1);
        // Gates before the range test. The record's short at +1052 must be 0. Its flag word at
        // +144 must equal exactly 2. The other record's word at +52 must not be 3, 4, 5 or 37. Any
        // failed test falls through to the reset of S0 and then to L_SecondTable.
        c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1052u)));
        if (c.V0 != 0u) {
            c.T0 = (uint)2;
        } else {
            c.T0 = (uint)2;
            c.V0 = m.ReadU32((uint)((uint)c.S2 + (uint)144u));
            if (c.V0 != c.T0) {
                c.T0 = (uint)3;
            } else {
                c.T0 = (uint)3;
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)88u));
                c.V1 = m.ReadU32((uint)((uint)c.T1 + (uint)52u));
                if (c.V1 == c.T0) {
                    c.T1 = (uint)4;
                } else {
                    c.T1 = (uint)4;
                    if (c.V1 == c.T1) {
                        c.V0 = (uint)5;
                    } else {
                        c.V0 = (uint)5;
                        if (c.V1 == c.V0) {
                            c.V0 = (uint)37;
                        } else {
                            c.V0 = (uint)37;
                            if (c.V1 != c.V0) {
                                // Addresses record (SP+84)+1 in the array at 0x800B0000-11472
                                // (0x800AD330), which has a stride of 1620. With n = SP+84 plus 1:
                                // n*8 - n = 7n, times 4 is 28n, minus n is 27n. The shift by T1
                                // (which holds 4) minus itself gives 405n, and times 4 gives
                                // 1620n. For SP+84 holding 0 the record starts at 0x800AD330+1620.
                                // Later reads of "the opponent record" repeat this same sequence.
                                c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                                c.V0 = (uint)((uint)c.T0 + (uint)1u);
                                c.V1 = (uint)((uint)c.V0 << 3);
                                c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                                c.V1 = (uint)((uint)c.V1 << 2);
                                c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                                c.V0 = (uint)((uint)c.V1 << ((int)c.T1 & 31));
                                c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                                c.V0 = (uint)((uint)c.V0 << 2);
                                c.T1 = (uint)0x800B0000;
                                c.T1 = (uint)((uint)c.T1 - (uint)11472u);
                                c.V0 = (uint)((uint)c.V0 + (uint)c.T1);
                                // That record's byte at +1414 must be 0, 3 or 4 for the FP range
                                // test to run. Any other value jumps straight to L_SecondTable
                                // with S0 primed.
                                c.V0 = (uint)m.ReadU8((uint)((uint)c.V0 + (uint)1414u));
                                if (c.V0 == 0u) {
                                    c.T0 = (uint)3;
                                } else {
                                    c.T0 = (uint)3;
                                    if (c.V0 != c.T0) {
                                        c.T1 = (uint)4;
                                        if (c.V0 != c.T1) { c.S0 = (uint)0x800A0000; goto L_SecondTable; }
                                        c.S0 = (uint)0x800A0000;
                                    }
                                }
                                // Range test. The word at 0x800A0000+3696, indexed by +1030,
                                // points to 10-byte entries (the index is multiplied by 5, then by
                                // 2). Entry SP+92 supplies signed shorts at +2 and +4, and FP must
                                // lie strictly between them. With bounds 200 and 900, an FP of 500
                                // passes while 200 or 900 fail.
                                c.V0 = (uint)0x800A0000;
                                c.V0 = (uint)((uint)c.V0 + (uint)3696u);
                                c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1030u)));
                                c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)92u));
                                c.V1 = (uint)((uint)c.V1 << 2);
                                c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                                c.V0 = (uint)((uint)c.T0 << 2);
                                c.V0 = (uint)((uint)c.V0 + (uint)c.T0);
                                c.V1 = m.ReadU32((uint)((uint)c.V1 + (uint)0u));
                                c.V0 = (uint)((uint)c.V0 << 1);
                                c.V1 = (uint)((uint)c.V0 + (uint)c.V1);
                                c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)2u)));
                                c.V0 = ((int)c.V0 < (int)c.FP) ? 1u : 0u;
                                if (c.V0 == 0u) { c.S0 = (uint)0x800A0000; goto L_SecondTable; }
                                c.S0 = (uint)0x800A0000;
                                c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)4u)));
                                c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                if (c.V0 == 0u) { c.V0 = (uint)((uint)c.S3 << 2); goto L_SecondTable; }
                                // On success, code 1 is appended to the list. T1 holds 1 and
                                // doubles as the increment for S3.
                                c.V0 = (uint)((uint)c.S3 << 2);
                                c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                                c.T1 = (uint)1;
                                m.WriteU32((uint)((uint)c.V0 + (uint)0u), c.T1);
                                c.S3 = (uint)((uint)c.S3 + (uint)c.T1);
                            }
                        }
                    }
                }
            }
        }
    }
    // Reached when the first block ran to completion or any of its gates failed. S0 must hold
    // 0x800A0000 before L_SecondTable adds 4772 to it.
    c.S0 = (uint)0x800A0000;
// Second candidate table. It repeats the first block using the table at 0x800A0000+4772 for the
// bound, SP+96 for the drawn index, and 0x800A0000+4628 for the 10-byte range entries.
L_SecondTable:
    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1030u)));
    c.S0 = (uint)((uint)c.S0 + (uint)4772u);
    c.V0 = (uint)((uint)c.V0 << 2);
    c.V0 = (uint)((uint)c.V0 + (uint)c.S0);
    c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
    m.WriteU32((uint)((uint)c.SP + (uint)96u), c.V0);
    c.RA = (uint)0x80040230u;
    func_8003246C(c,m);
    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)96u));
    c.V0 = (uint)((uint)c.V0 & (uint)32767);
    {
        long __mul_result = (long)((int)c.T0) * (long)((int)(uint)c.V0);
        c.LO = (uint)(uint)__mul_result;
        c.HI = (uint)((ulong)__mul_result >> 32);
    }
    c.T0 = (uint)c.LO;
    m.WriteU32((uint)((uint)c.SP + (uint)96u), c.T0);
    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1030u)));
    c.T1 = (uint)c.T0;
    c.V0 = (uint)((uint)c.V0 << 2);
    c.V0 = (uint)((uint)c.V0 + (uint)c.S0);
    c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
    c.T1 = (uint)((int)c.T1 >> 15);
    // As in the first block, the drawn index is stored either way, and the remaining gates only
    // run for a nonzero bound.
    if (c.V0 == 0u) {
        m.WriteU32((uint)((uint)c.SP + (uint)96u), c.T1);
    } else {
        m.WriteU32((uint)((uint)c.SP + (uint)96u), c.T1);
        c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1052u)));
        if (c.V0 != 0u) {
            c.T0 = (uint)2;
        } else {
            c.T0 = (uint)2;
            c.V0 = m.ReadU32((uint)((uint)c.S2 + (uint)144u));
            if (c.V0 != c.T0) {
                c.T0 = (uint)3;
            } else {
                c.T0 = (uint)3;
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)88u));
                c.V1 = m.ReadU32((uint)((uint)c.T1 + (uint)52u));
                if (c.V1 == c.T0) {
                    c.T1 = (uint)4;
                } else {
                    c.T1 = (uint)4;
                    if (c.V1 == c.T1) {
                        c.V0 = (uint)5;
                    } else {
                        c.V0 = (uint)5;
                        if (c.V1 == c.V0) {
                            c.V0 = (uint)37;
                        } else {
                            c.V0 = (uint)37;
                            if (c.V1 != c.V0) {
                                c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                                c.V0 = (uint)((uint)c.T0 + (uint)1u);
                                c.V1 = (uint)((uint)c.V0 << 3);
                                c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                                c.V1 = (uint)((uint)c.V1 << 2);
                                c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                                c.V0 = (uint)((uint)c.V1 << ((int)c.T1 & 31));
                                c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                                c.V0 = (uint)((uint)c.V0 << 2);
                                c.T1 = (uint)0x800B0000;
                                c.T1 = (uint)((uint)c.T1 - (uint)11472u);
                                c.V0 = (uint)((uint)c.V0 + (uint)c.T1);
                                // The same opponent byte at +1414 must be 0, 3 or 4. Any other
                                // value jumps to L_AfterSecondTable, skipping the range test.
                                c.V0 = (uint)m.ReadU8((uint)((uint)c.V0 + (uint)1414u));
                                if (c.V0 == 0u) {
                                    c.T0 = (uint)3;
                                } else {
                                    c.T0 = (uint)3;
                                    if (c.V0 != c.T0) {
                                        c.T1 = (uint)4;
                                        if (c.V0 != c.T1) { goto L_AfterSecondTable; }
                                    }
                                }
                                c.V0 = (uint)0x800A0000;
                                c.V0 = (uint)((uint)c.V0 + (uint)4628u);
                                c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1030u)));
                                c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)96u));
                                c.V1 = (uint)((uint)c.V1 << 2);
                                c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                                c.V0 = (uint)((uint)c.T0 << 2);
                                c.V0 = (uint)((uint)c.V0 + (uint)c.T0);
                                c.V1 = m.ReadU32((uint)((uint)c.V1 + (uint)0u));
                                c.V0 = (uint)((uint)c.V0 << 1);
                                c.V1 = (uint)((uint)c.V0 + (uint)c.V1);
                                c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)2u)));
                                // Besides FP lying strictly between the entry's +2 and +4 shorts,
                                // the second table also requires the frame word at SP+112 to be
                                // below 700.
                                c.V0 = ((int)c.V0 < (int)c.FP) ? 1u : 0u;
                                if (c.V0 != 0u) {
                                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)4u)));
                                    c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                    if (c.V0 != 0u) {
                                        c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)112u));
                                        c.V0 = ((int)c.T1 < 700) ? 1u : 0u;
                                        if (c.V0 == 0u) {
                                            // Appends code 0. Writing literal 0 into the list slot
                                            // is how this block records its candidate.
                                            c.V0 = (uint)((uint)c.S3 << 2);
                                        } else {
                                            c.V0 = (uint)((uint)c.S3 << 2);
                                            c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                                            m.WriteU32((uint)((uint)c.V0 + (uint)0u), 0u);
                                            c.S3 = (uint)((uint)c.S3 + (uint)1u);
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
// Decides whether the byte test at +1440 is reached. If the other record's flag word equals 1, or
// FP is below 850, control goes there directly. Otherwise FP must be below 100 plus the short at
// +62 of a descriptor, and a failed test jumps ahead.
L_AfterSecondTable:
    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)88u));
    c.V0 = m.ReadU32((uint)((uint)c.T0 + (uint)144u));
    c.T1 = (uint)1;
    if (c.V0 == c.T1) {
        c.V0 = ((int)c.FP < 850) ? 1u : 0u;
    } else {
        c.V0 = ((int)c.FP < 850) ? 1u : 0u;
        if (c.V0 != 0u) {
            c.A0 = (uint)0x800C0000;
        } else {
            c.A0 = (uint)0x800C0000;
            c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
            c.V0 = (uint)((uint)c.T0 + (uint)c.T1);
            c.V1 = (uint)((uint)c.V0 << 3);
            c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
            c.V1 = (uint)((uint)c.V1 << 2);
            c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
            c.V0 = (uint)((uint)c.V1 << 4);
            c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
            c.V0 = (uint)((uint)c.V0 << 2);
            c.T1 = (uint)0x800B0000;
            c.T1 = (uint)((uint)c.T1 - (uint)11472u);
            c.V0 = (uint)((uint)c.V0 + (uint)c.T1);
            // The descriptor is found by using record (SP+84)+1's word at +52 as an index into the
            // 4-byte pointer table at 0x800C0000+25280. Its short at +62, plus 100, is the FP
            // limit tested next.
            c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)52u));
            c.A0 = (uint)((uint)c.A0 + (uint)25280u);
            c.V0 = (uint)((uint)c.V0 << 2);
            c.V0 = (uint)((uint)c.V0 + (uint)c.A0);
            c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
            c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)62u)));
            c.V0 = (uint)((uint)c.V0 + (uint)100);
            c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
            if (c.V0 == 0u) { goto L_CheckState20000; }
        }
    }
    c.V0 = (uint)m.ReadU8((uint)((uint)c.S2 + (uint)1440u));
    if (c.V0 != 0u) {
        c.T1 = (uint)0x800B0000;
        c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
        c.T1 = (uint)((uint)c.T1 - (uint)11472u);
    }
// Decides whether the code-3 test runs. It runs when the other record's flag word equals 0x20000
// (131072), when FP is 851 or more, or when SP+112 is 701 or more. Only FP below 851 together with
// SP+112 below 701 skips it.
L_CheckState20000:
    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)88u));
    c.V1 = m.ReadU32((uint)((uint)c.T0 + (uint)144u));
    c.V0 = (uint)131072;
    if (c.V1 == c.V0) {
        c.V0 = ((int)c.FP < 851) ? 1u : 0u;
    } else {
        c.V0 = ((int)c.FP < 851) ? 1u : 0u;
        if (c.V0 != 0u) {
            c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)112u));
            c.V0 = ((int)c.T1 < 701) ? 1u : 0u;
            if (c.V0 != 0u) { c.T1 = (uint)0x800B0000; goto L_CheckOpponentFlags; }
            c.T1 = (uint)0x800B0000;
        }
    }
    // Appends code 3 when this record's flag word equals 2. The shift uses T0, which holds 2, so
    // the list offset is S3*4.
    c.V0 = m.ReadU32((uint)((uint)c.S2 + (uint)144u));
    c.T0 = (uint)2;
    if (c.V0 != c.T0) {
        c.T1 = (uint)0x800B0000;
    } else {
        c.T1 = (uint)0x800B0000;
        c.V0 = (uint)((uint)c.S3 << ((int)c.T0 & 31));
        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
        c.T1 = (uint)3;
        m.WriteU32((uint)((uint)c.V0 + (uint)0u), c.T1);
        c.S3 = (uint)((uint)c.S3 + (uint)1u);
        c.T1 = (uint)0x800B0000;
    }
// Addresses the opponent record again. When bit 2 of its flag word is set, no code 6 is
// considered. V1 keeps the record's address for the byte and short reads that follow.
L_CheckOpponentFlags:
    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
    c.T1 = (uint)((uint)c.T1 - (uint)11472u);
    c.V1 = (uint)((uint)c.T0 + (uint)1u);
    c.V0 = (uint)((uint)c.V1 << 3);
    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
    c.V0 = (uint)((uint)c.V0 << 2);
    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
    c.V1 = (uint)((uint)c.V0 << 4);
    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
    c.V1 = (uint)((uint)c.V1 << 2);
    c.V1 = (uint)((uint)c.V1 + (uint)c.T1);
    c.V0 = m.ReadU32((uint)((uint)c.V1 + (uint)144u));
    c.V0 = (uint)((uint)c.V0 & (uint)4u);
    if (c.V0 != 0u) {
        c.V0 = (uint)((uint)c.S3 - (uint)1u);
    } else {
        c.V0 = (uint)((uint)c.S3 - (uint)1u);
        // Code 6 needs all of the following: S6 not 7, 9, 10, 11 or 4; the opponent's bytes at
        // +1416 and +1414 both zero; FP below 900; its short at +10 zero; and SP+112 below 700.
        // Every path leaves V0 = S3-1 for the check that follows.
        c.V0 = (uint)7;
        if (c.S6 == c.V0) {
            c.T0 = (uint)9;
        } else {
            c.T0 = (uint)9;
            if (c.S6 == c.T0) {
                c.V0 = (uint)10;
            } else {
                c.V0 = (uint)10;
                if (c.S6 == c.V0) {
                    c.V0 = (uint)11;
                } else {
                    c.V0 = (uint)11;
                    if (c.S6 == c.V0) {
                        c.T1 = (uint)4;
                    } else {
                        c.T1 = (uint)4;
                        if (c.S6 == c.T1) { c.V0 = (uint)((uint)c.S3 - (uint)1u); goto L_CheckLastAction; }
                        c.V0 = (uint)((uint)c.S3 - (uint)1u);
                        c.V0 = (uint)m.ReadU8((uint)((uint)c.V1 + (uint)1416u));
                        if (c.V0 != 0u) { c.V0 = (uint)((uint)c.S3 - (uint)1u); goto L_CheckLastAction; }
                        c.V0 = (uint)((uint)c.S3 - (uint)1u);
                        c.V0 = (uint)m.ReadU8((uint)((uint)c.V1 + (uint)1414u));
                        if (c.V0 != 0u) { c.V0 = (uint)((uint)c.S3 - (uint)1u); goto L_CheckLastAction; }
                        c.V0 = (uint)((uint)c.S3 - (uint)1u);
                        c.V0 = ((int)c.FP < 900) ? 1u : 0u;
                        if (c.V0 == 0u) { c.V0 = (uint)((uint)c.S3 - (uint)1u); goto L_CheckLastAction; }
                        c.V0 = (uint)((uint)c.S3 - (uint)1u);
                        c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)10u)));
                        if (c.V0 != 0u) { c.V0 = (uint)((uint)c.S3 - (uint)1u); goto L_CheckLastAction; }
                        c.V0 = (uint)((uint)c.S3 - (uint)1u);
                        c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)112u));
                        c.V0 = ((int)c.T0 < 700) ? 1u : 0u;
                        if (c.V0 == 0u) {
                            c.V0 = (uint)((uint)c.S3 << 2);
                        } else {
                            c.V0 = (uint)((uint)c.S3 << 2);
                            c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                            c.V1 = (uint)6;
                            m.WriteU32((uint)((uint)c.V0 + (uint)0u), c.V1);
                            c.S3 = (uint)((uint)c.S3 + (uint)1u);
                        }
                    }
                }
            }
        }
        c.V0 = (uint)((uint)c.S3 - (uint)1u);
    }
// Looks at the most recently appended entry, at index S3-1. If it is 6, bit 0 of func_8003246C's
// result is set, and the record's byte +1442 is zero, that entry is replaced by 7. The code-7
// handler sets +1442 to 30, so the swap cannot happen while that byte is nonzero.
L_CheckLastAction:
    c.V0 = (uint)((uint)c.V0 << 2);
    c.S0 = (uint)((uint)c.S7 + (uint)c.V0);
    c.V1 = m.ReadU32((uint)((uint)c.S0 + (uint)0u));
    c.V0 = (uint)6;
    if (c.V1 != c.V0) {
        c.T0 = (uint)0x800B0000;
    } else {
        c.T0 = (uint)0x800B0000;
        c.RA = (uint)0x8004056Cu;
        func_8003246C(c,m);
        c.V0 = (uint)((uint)c.V0 & (uint)1u);
        if (c.V0 == 0u) {
            c.T0 = (uint)0x800B0000;
        } else {
            c.T0 = (uint)0x800B0000;
            c.V0 = (uint)m.ReadU8((uint)((uint)c.S2 + (uint)1442u));
            if (c.V0 != 0u) {
                c.V0 = (uint)7;
            } else {
                c.V0 = (uint)7;
                m.WriteU32((uint)((uint)c.S0 + (uint)0u), c.V0);
                c.T0 = (uint)0x800B0000;
            }
        }
    }
    c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
    c.T0 = (uint)((uint)c.T0 - (uint)11472u);
    c.V0 = (uint)((uint)c.T1 + (uint)1u);
    c.V1 = (uint)((uint)c.V0 << 3);
    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
    c.V1 = (uint)((uint)c.V1 << 2);
    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
    c.V0 = (uint)((uint)c.V1 << 4);
    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
    c.V0 = (uint)((uint)c.V0 << 2);
    c.V0 = (uint)((uint)c.V0 + (uint)c.T0);
    // If the opponent's byte at +1414 is 0, 3 or 4, control continues to its +1052 test. Any other
    // value jumps to L_CheckOpponentState9 with T0 primed with 0x800B0000.
    c.V0 = (uint)m.ReadU8((uint)((uint)c.V0 + (uint)1414u));
    if (c.V0 == 0u) {
        c.T1 = (uint)3;
    } else {
        c.T1 = (uint)3;
        if (c.V0 == c.T1) {
            c.T0 = (uint)4;
        } else {
            c.T0 = (uint)4;
            if (c.V0 != c.T0) { c.T0 = (uint)0x800B0000; goto L_CheckOpponentState9; }
            c.T0 = (uint)0x800B0000;
        }
    }
    c.T0 = (uint)0x800B0000;
    c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
    c.T0 = (uint)((uint)c.T0 - (uint)11472u);
    c.V0 = (uint)((uint)c.T1 + (uint)1u);
    c.V1 = (uint)((uint)c.V0 << 3);
    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
    c.V1 = (uint)((uint)c.V1 << 2);
    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
    c.V0 = (uint)((uint)c.V1 << 4);
    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
    c.V0 = (uint)((uint)c.V0 << 2);
    c.V0 = (uint)((uint)c.V0 + (uint)c.T0);
    // An opponent +1052 of 7 skips the gap test.
    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)1052u)));
    c.V0 = (uint)7;
    if (c.V1 == c.V0) {
        c.T1 = (uint)0x800B0000;
    } else {
        c.T1 = (uint)0x800B0000;
        c.T1 = (uint)((uint)c.T1 - (uint)11472u);
        // The signed shorts at 0x800AD330+1628 and +3248 are field +8 of records 1 and 2 of the
        // array (1620+8 and 3240+8). Their absolute difference is taken by negating a negative
        // result.
        c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.T1 + (uint)1628u)));
        c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.T1 + (uint)3248u)));
        c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
        if ((int)c.V0 < 0) { c.V0 = (uint)(0u - (uint)c.V0); }
        // A gap below 750, with the other record's word at +52 outside 3, 4, 5 and 37, jumps
        // straight to the range-table test. All other outcomes reach L_CheckOpponentState9.
        c.V0 = ((int)c.V0 < 750) ? 1u : 0u;
        if (c.V0 == 0u) {
            c.T1 = (uint)3;
        } else {
            c.T1 = (uint)3;
            c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)88u));
            c.V1 = m.ReadU32((uint)((uint)c.T0 + (uint)52u));
            if (c.V1 == c.T1) {
                c.T0 = (uint)4;
            } else {
                c.T0 = (uint)4;
                if (c.V1 == c.T0) {
                    c.V0 = (uint)5;
                } else {
                    c.V0 = (uint)5;
                    if (c.V1 == c.V0) {
                        c.V0 = (uint)37;
                    } else {
                        c.V0 = (uint)37;
                        if (c.V1 != c.V0) { goto L_CheckRangeTable; }
                    }
                }
            }
        }
    }
    c.T0 = (uint)0x800B0000;
L_CheckOpponentState9:
    c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
    c.T0 = (uint)((uint)c.T0 - (uint)11472u);
    c.V0 = (uint)((uint)c.T1 + (uint)1u);
    c.V1 = (uint)((uint)c.V0 << 3);
    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
    c.V1 = (uint)((uint)c.V1 << 2);
    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
    c.V0 = (uint)((uint)c.V1 << 4);
    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
    c.V0 = (uint)((uint)c.V0 << 2);
    c.V0 = (uint)((uint)c.V0 + (uint)c.T0);
    // The range-table test also runs when the opponent's short at +1052 is 9. Otherwise control
    // skips to the distance band test.
    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)1052u)));
    c.T1 = (uint)9;
    if (c.V0 != c.T1) { goto L_CheckDistanceBand; }
// Appends code 9 when all of these hold: the per-slot short at 0x800B0000-20128 plus the byte
// offset at SP+120 is nonzero; the opponent's shorts at +1058 and +1060 are both -1; this record's
// flag word is 2; and the short at +1098 of the 0x800AD330 record at offset SP+128 is zero.
L_CheckRangeTable:
    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)120u));
    c.V0 = (uint)0x800B0000;
    c.V0 = (uint)((uint)c.V0 - (uint)20128u);
    c.V0 = (uint)((uint)c.T0 + (uint)c.V0);
    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)0u)));
    if (c.V0 != 0u) {
        c.T0 = (uint)0x800B0000;
        c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
        c.T0 = (uint)((uint)c.T0 - (uint)11472u);
        c.V1 = (uint)((uint)c.T1 + (uint)1u);
        c.V0 = (uint)((uint)c.V1 << 3);
        c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
        c.V0 = (uint)((uint)c.V0 << 2);
        c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
        c.V1 = (uint)((uint)c.V0 << 4);
        c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
        c.V1 = (uint)((uint)c.V1 << 2);
        c.V1 = (uint)((uint)c.V1 + (uint)c.T0);
        c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)1058u)));
        c.V0 = (uint)0xFFFFFFFFu;
        // A signed short read of -1 is sign-extended to 0xFFFFFFFF, which is why the compare is
        // against that value. The +1060 short is then compared with A0, which still holds -1.
        if (c.A0 == c.V0) {
            c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)1060u)));
            if (c.V0 != c.A0) {
                c.T1 = (uint)2;
            } else {
                c.T1 = (uint)2;
                c.V0 = m.ReadU32((uint)((uint)c.S2 + (uint)144u));
                if (c.V0 != c.T1) {
                    c.T1 = (uint)0x800B0000;
                } else {
                    c.T1 = (uint)0x800B0000;
                    // SP+128 grows by 1620 per slot, so this reads field +1098 of the array record
                    // belonging to the current slot.
                    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)128u));
                    c.T1 = (uint)((uint)c.T1 - (uint)11472u);
                    c.V0 = (uint)((uint)c.T0 + (uint)c.T1);
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)1098u)));
                    if (c.V0 != 0u) {
                        c.V0 = (uint)((uint)c.S3 << 2);
                    } else {
                        c.V0 = (uint)((uint)c.S3 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.T0 = (uint)9;
                        m.WriteU32((uint)((uint)c.V0 + (uint)0u), c.T0);
                        c.S3 = (uint)((uint)c.S3 + (uint)1u);
                    }
                }
            }
        }
    }
// The other record's word at +52 picks the rule. The unsigned test (w-3) < 3 matches 3, 4 and 5;
// for example, 2 wraps to 0xFFFFFFFF and fails. For those values, for 37, or when FP is below 901
// or at least 1500, code 5 depends on SP+112. For other values with 901 <= FP < 1500, code 5 is
// appended unconditionally.
L_CheckDistanceBand:
    c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)88u));
    c.V1 = m.ReadU32((uint)((uint)c.T1 + (uint)52u));
    c.V0 = (uint)((uint)c.V1 - (uint)3u);
    c.V0 = (c.V0 < (uint)3) ? 1u : 0u;
    if (c.V0 != 0u) {
        c.V0 = (uint)37;
    } else {
        c.V0 = (uint)37;
        if (c.V1 == c.V0) {
            c.V0 = ((int)c.FP < 901) ? 1u : 0u;
        } else {
            c.V0 = ((int)c.FP < 901) ? 1u : 0u;
            if (c.V0 != 0u) {
                c.V0 = ((int)c.FP < 1500) ? 1u : 0u;
            } else {
                c.V0 = ((int)c.FP < 1500) ? 1u : 0u;
                if (c.V0 != 0u) { c.V0 = (uint)((uint)c.S3 << 2); goto L_AddAction5; }
                c.V0 = (uint)((uint)c.S3 << 2);
            }
        }
    }
    // Fallback rule for code 5: it is appended only when SP+112 is 701 or more. Otherwise control
    // skips to the gap test with T1 primed.
    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)112u));
    c.V0 = ((int)c.T0 < 701) ? 1u : 0u;
    if (c.V0 != 0u) { c.T1 = (uint)0x800B0000; goto L_CheckGap; }
    c.T1 = (uint)0x800B0000;
    c.V0 = (uint)((uint)c.S3 << 2);
L_AddAction5:
    c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
    c.V1 = (uint)5;
    m.WriteU32((uint)((uint)c.V0 + (uint)0u), c.V1);
    c.S3 = (uint)((uint)c.S3 + (uint)1u);
    c.T1 = (uint)0x800B0000;
// Appends code 10 when all of these hold: the record-1/record-2 gap on field +8 is below 750; the
// other record's word at +52 is not 3, 4, 5 or 37; the per-slot short at 0x800B0000-20116 plus
// SP+120 is nonzero; the opponent's +1058 and +1060 are both -1; and SP+112 is below 700.
L_CheckGap:
    c.T1 = (uint)((uint)c.T1 - (uint)11472u);
    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.T1 + (uint)1628u)));
    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.T1 + (uint)3248u)));
    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
    if ((int)c.V0 < 0) { c.V0 = (uint)(0u - (uint)c.V0); }
    c.V0 = ((int)c.V0 < 750) ? 1u : 0u;
    if (c.V0 != 0u) {
        c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)88u));
        c.V1 = m.ReadU32((uint)((uint)c.T0 + (uint)52u));
        c.T1 = (uint)3;
        if (c.V1 != c.T1) {
            c.T0 = (uint)4;
            if (c.V1 == c.T0) {
                c.V0 = (uint)5;
            } else {
                c.V0 = (uint)5;
                if (c.V1 == c.V0) {
                    c.V0 = (uint)37;
                } else {
                    c.V0 = (uint)37;
                    if (c.V1 != c.V0) {
                        c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)120u));
                        c.V0 = (uint)0x800B0000;
                        c.V0 = (uint)((uint)c.V0 - (uint)20116u);
                        c.V0 = (uint)((uint)c.T1 + (uint)c.V0);
                        c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)0u)));
                        if (c.V0 != 0u) {
                            c.T1 = (uint)0x800B0000;
                            c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                            c.T1 = (uint)((uint)c.T1 - (uint)11472u);
                            c.V1 = (uint)((uint)c.T0 + (uint)1u);
                            c.V0 = (uint)((uint)c.V1 << 3);
                            c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                            c.V0 = (uint)((uint)c.V0 << 2);
                            c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                            c.V1 = (uint)((uint)c.V0 << 4);
                            c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                            c.V1 = (uint)((uint)c.V1 << 2);
                            c.V1 = (uint)((uint)c.V1 + (uint)c.T1);
                            c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)1058u)));
                            c.V0 = (uint)0xFFFFFFFFu;
                            if (c.A0 == c.V0) {
                                c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)1060u)));
                                if (c.V0 == c.A0) {
                                    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)112u));
                                    c.V0 = ((int)c.T0 < 700) ? 1u : 0u;
                                    if (c.V0 == 0u) {
                                        c.V0 = (uint)((uint)c.S3 << 2);
                                    } else {
                                        c.V0 = (uint)((uint)c.S3 << 2);
                                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                                        c.V1 = (uint)10;
                                        m.WriteU32((uint)((uint)c.V0 + (uint)0u), c.V1);
                                        c.S3 = (uint)((uint)c.S3 + (uint)1u);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    // A nonzero word at GP+1196 enables building a transfer mask in frame byte SP+104 from three
    // signed shorts at +1518, +1520 and +1522, whose caps are 5120, 7680 and 10240. Bits 1, 2 and
    // 4 mark fields to take from; bits 8, 16 and 32 mark the field to fill. The byte is first set
    // to 0, and each passing test overwrites it, so the last passing test wins.
    c.V0 = m.ReadU32((uint)((uint)c.GP + (uint)1196u));
    if (c.V0 == 0u) {
        m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)0);
    } else {
        m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)0);
        c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1518u)));
        // When +1518 is below its cap of 5120, the tests try to fill it. Mask 12 (take +1522) is
        // chosen when +1522 plus +1518 reaches 5120. Mask 10 (take +1520) is chosen when +1520
        // plus +1518 does. Mask 14 (take both) is chosen when the three fields together reach
        // 5120. For example, +1518 = 4000 and +1522 = 2000 sum to 6000 and give 12.
        c.V0 = ((int)c.A0 < 5120) ? 1u : 0u;
        if (c.V0 != 0u) {
            c.V1 = (uint)m.ReadU16((uint)((uint)c.S2 + (uint)1522u));
            c.V0 = (uint)((uint)c.V1 - (uint)1u);
            // The unsigned test (v-1) < 10239 accepts only 1..10239: a zero field wraps to
            // 0xFFFFFFFF and fails. Empty or full +1522 values are therefore never offered as
            // sources.
            c.V0 = (c.V0 < (uint)10239) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = (uint)((uint)c.V1 << 16);
            } else {
                c.V0 = (uint)((uint)c.V1 << 16);
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V0 = (uint)((uint)c.V0 + (uint)c.A0);
                c.V0 = ((int)c.V0 < 5120) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.T1 = (uint)12;
                    m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)c.T1);
                }
            }
            c.V1 = (uint)m.ReadU16((uint)((uint)c.S2 + (uint)1520u));
            c.V0 = (uint)((uint)c.V1 - (uint)1u);
            // Same one-step range test for +1520, accepting 1..7679.
            c.V0 = (c.V0 < (uint)7679) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = (uint)((uint)c.V1 << 16);
            } else {
                c.V0 = (uint)((uint)c.V1 << 16);
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1518u)));
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                c.V0 = ((int)c.V0 < 5120) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.T0 = (uint)10;
                    m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)c.T0);
                }
            }
            c.V1 = (uint)m.ReadU16((uint)((uint)c.S2 + (uint)1522u));
            c.V0 = (uint)((uint)c.V1 - (uint)1u);
            c.V0 = (c.V0 < (uint)10239) ? 1u : 0u;
            if (c.V0 != 0u) {
                // The three-field case needs +1520 to be positive and below 7680 before summing
                // with +1522 and +1518. Its mask 14 is written only when the sum reaches 5120.
                c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1520u)));
                if ((int)c.A0 <= 0) {
                    c.V0 = ((int)c.A0 < 7680) ? 1u : 0u;
                } else {
                    c.V0 = ((int)c.A0 < 7680) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.V0 = (uint)((uint)c.V1 << 16);
                    } else {
                        c.V0 = (uint)((uint)c.V1 << 16);
                        c.V0 = (uint)((int)c.V0 >> 16);
                        c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1518u)));
                        c.V0 = (uint)((uint)c.A0 + (uint)c.V0);
                        c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                        c.V0 = ((int)c.V0 < 5120) ? 1u : 0u;
                        if (c.V0 != 0u) {
                            c.T1 = (uint)14;
                        } else {
                            c.T1 = (uint)14;
                            m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)c.T1);
                        }
                    }
                }
            }
        } else {
            // When +1518 is already at or above 5120 and +1520 is below 7680, the same pattern
            // fills +1520. Mask 20 takes +1522, mask 17 takes +1518 (when positive), and mask 21
            // takes both.
            c.A1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1520u)));
            c.V0 = ((int)c.A1 < 7680) ? 1u : 0u;
            if (c.V0 != 0u) {
                c.V1 = (uint)m.ReadU16((uint)((uint)c.S2 + (uint)1522u));
                c.V0 = (uint)((uint)c.V1 - (uint)1u);
                c.V0 = (c.V0 < (uint)10239) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.V0 = (uint)((uint)c.V1 << 16);
                } else {
                    c.V0 = (uint)((uint)c.V1 << 16);
                    c.V0 = (uint)((int)c.V0 >> 16);
                    c.V0 = (uint)((uint)c.V0 + (uint)c.A1);
                    c.V0 = ((int)c.V0 < 7680) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.T0 = (uint)20;
                        m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)c.T0);
                    }
                }
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1518u)));
                if ((int)c.V1 > 0) {
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1520u)));
                    c.V0 = (uint)((uint)c.V1 + (uint)c.V0);
                    c.V0 = ((int)c.V0 < 7680) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.T1 = (uint)17;
                        m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)c.T1);
                    }
                }
                c.V1 = (uint)m.ReadU16((uint)((uint)c.S2 + (uint)1522u));
                c.V0 = (uint)((uint)c.V1 - (uint)1u);
                c.V0 = (c.V0 < (uint)10239) ? 1u : 0u;
                if (c.V0 != 0u) {
                    c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1518u)));
                    if ((int)c.A0 <= 0) {
                        c.V0 = (uint)((uint)c.V1 << 16);
                    } else {
                        c.V0 = (uint)((uint)c.V1 << 16);
                        c.V0 = (uint)((int)c.V0 >> 16);
                        c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1520u)));
                        c.V0 = (uint)((uint)c.A0 + (uint)c.V0);
                        c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                        c.V0 = ((int)c.V0 < 7680) ? 1u : 0u;
                        if (c.V0 != 0u) {
                            c.T0 = (uint)21;
                        } else {
                            c.T0 = (uint)21;
                            m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)c.T0);
                        }
                    }
                }
            } else {
                // When +1520 is also full, +1522 is filled toward 10240. Mask 33 takes +1518, mask
                // 34 takes +1520, and mask 35 takes both; each requires the taken fields to be
                // positive and the sum to reach 10240.
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1522u)));
                c.V0 = ((int)c.V1 < 10240) ? 1u : 0u;
                if (c.V0 != 0u) {
                    if ((int)c.A0 <= 0) {
                        c.V0 = (uint)((uint)c.A0 + (uint)c.V1);
                    } else {
                        c.V0 = (uint)((uint)c.A0 + (uint)c.V1);
                        c.V0 = ((int)c.V0 < 10240) ? 1u : 0u;
                        if (c.V0 == 0u) {
                            c.T1 = (uint)33;
                            m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)c.T1);
                        }
                    }
                    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1520u)));
                    if ((int)c.V1 > 0) {
                        c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1522u)));
                        c.V0 = (uint)((uint)c.V1 + (uint)c.A0);
                        c.V0 = ((int)c.V0 < 10240) ? 1u : 0u;
                        if (c.V0 == 0u) {
                            c.T0 = (uint)34;
                            m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)c.T0);
                        }
                        c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1518u)));
                        if ((int)c.V0 <= 0) {
                            c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                        } else {
                            c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                            c.V0 = (uint)((uint)c.V0 + (uint)c.A0);
                            c.V0 = ((int)c.V0 < 10240) ? 1u : 0u;
                            if (c.V0 != 0u) {
                                c.T1 = (uint)35;
                            } else {
                                c.T1 = (uint)35;
                                m.WriteU8((uint)((uint)c.SP + (uint)104u), (byte)c.T1);
                            }
                        }
                    }
                }
            }
        }
        // Any nonzero mask appends code 11. The mask stays in SP+104 for the handler that applies
        // it.
        c.T0 = (uint)m.ReadU8((uint)((uint)c.SP + (uint)104u));
        if (c.T0 == 0u) {
            c.V0 = (uint)((uint)c.S3 << 2);
        } else {
            c.V0 = (uint)((uint)c.S3 << 2);
            c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
            c.V1 = (uint)11;
            m.WriteU32((uint)((uint)c.V0 + (uint)0u), c.V1);
            c.S3 = (uint)((uint)c.S3 + (uint)1u);
        }
    }
    // When S6 is 7 or 11, the list is emptied (S3 = 0) before code 8 is appended. Otherwise 8 goes
    // after the collected entries. Either way S3 is at least 1 when selection starts.
    c.V0 = (uint)7;
    if (c.S6 == c.V0) {
        c.V0 = (uint)11;
    } else {
        c.V0 = (uint)11;
        if (c.S6 != c.V0) { c.V0 = (uint)((uint)c.S3 << 2); goto L_AppendAction8; }
        c.V0 = (uint)((uint)c.S3 << 2);
    }
    c.S3 = (uint)0u;
    c.V0 = (uint)((uint)c.S3 << 2);
L_AppendAction8:
    c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
    c.V1 = (uint)8;
    c.S3 = (uint)((uint)c.S3 + (uint)1u);
    if (c.S3 == 0u) {
        m.WriteU32((uint)((uint)c.V0 + (uint)0u), c.V1);
    } else {
        m.WriteU32((uint)((uint)c.V0 + (uint)0u), c.V1);
        // Selection loop. It repeats until a handler zeroes S3 or the count drops to zero.
        do {
            c.RA = (uint)0x80040B40u;
            func_8003246C(c,m);
            // Picks an index below S3: ((r & 31) << 11) * S3 >> 16. With S3 = 3 and a masked value
            // of 20, 40960 * 3 = 122880, and 122880 >> 16 = 1. The largest masked value, 31, gives
            // 63488 * S3 >> 16, which is still below S3. The index is kept in S6 for removal
            // later.
            c.V0 = (uint)((uint)c.V0 & (uint)31u);
            c.V0 = (uint)((uint)c.V0 << 11);
            {
                long __mul_result = (long)((int)c.V0) * (long)((int)c.S3);
                c.LO = (uint)(uint)__mul_result;
                c.HI = (uint)((ulong)__mul_result >> 32);
            }
            c.T0 = (uint)c.LO;
            c.S6 = (uint)((int)c.T0 >> 16);
            c.V0 = (uint)((uint)c.S6 << 2);
            c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
            c.V1 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
            // Codes 0..11 index a table of 4-byte handler addresses at 0x800A0000-30300, and the
            // switch maps each address to its block below. An address not in the switch is passed
            // to Dispatcher.Call, after which this method returns. A code of 12 or more skips
            // dispatch, and the loop tests S3 again.
            c.V0 = (c.V1 < (uint)12) ? 1u : 0u;
            if (c.V0 == 0u) {
                c.V0 = (uint)0x800A0000;
            } else {
                c.V0 = (uint)0x800A0000;
                c.V0 = (uint)((uint)c.V0 - (uint)30300u);
                c.V1 = (uint)((uint)c.V1 << 2);
                c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                c.V0 = m.ReadU32((uint)((uint)c.V1 + (uint)0u));
                switch (c.V0)
                {
                    case 0x80040B8Cu:  goto L_80040B8C;
                    case 0x80040C9Cu:  goto L_80040C9C;
                    case 0x80040D98u:  goto L_80040D98;
                    case 0x80040DF8u:  goto L_80040DF8;
                    case 0x80040EA8u:  goto L_80040EA8;
                    case 0x80040EECu:  goto L_80040EEC;
                    case 0x80040FF8u:  goto L_80040FF8;
                    case 0x800410E0u:  goto L_800410E0;
                    case 0x800411B0u:  goto L_800411B0;
                    case 0x800412D4u:  goto L_800412D4;
                    case 0x80041404u:  goto L_80041404;
                    case 0x800415E8u:  goto L_800415E8;
                }
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                return;
            // Each handler starts the same way: S3 drops by one and entries S6+1..11 are copied
            // down one slot, so the list holds at most 12 entries. For S6 = 9, the loop copies
            // S7[10] to S7[9] and S7[11] to S7[10], stopping when A0 reaches 11. An S6 of 11 or
            // more copies nothing.
            L_80040B8C:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    c.V1 = (uint)((uint)c.A0 << 2);
                    while (true) {
                        c.V0 = (uint)((uint)c.A0 + (uint)1u);
                        c.A0 = (uint)c.V0;
                        c.V0 = (uint)((uint)c.A0 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                        c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                        if (c.V0 == 0u) { break; }
                        c.V1 = (uint)((uint)c.A0 << 2);
                    }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                // The weight for this handler is the byte at S5+15. It is halved (arithmetic shift
                // right by 1) once for each history-ring slot at S5+40..52 that holds 0. A weight
                // of 200 with two matching slots becomes 50.
                c.S0 = (uint)m.ReadU8((uint)((uint)c.S5 + (uint)15u));
                c.A0 = (uint)0u;
                c.V1 = (uint)c.S5;
                while (true) {
                    c.V0 = m.ReadU32((uint)((uint)c.V1 + (uint)40u));
                    if (c.V0 == 0u) { c.S0 = (uint)((int)c.S0 >> 1); }
                    c.A0 = (uint)((uint)c.A0 + (uint)1u);
                    c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
                    if (c.V0 == 0u) { break; }
                    c.V1 = (uint)((uint)c.V1 + (uint)4u);
                }
                c.V1 = (uint)((uint)c.V1 + (uint)4u);
                c.RA = (uint)0x80040C00u;
                func_8003246C(c,m);
                // The handler proceeds only if the low byte of func_8003246C's result is below the
                // weight. With a weight of 50, masked values 0..49 pass. A weight of 0 never
                // passes, and a failed check leaves S3 lowered and loops to pick again.
                c.V0 = (uint)((uint)c.V0 & (uint)255u);
                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                if (c.V0 == 0u) { c.V0 = (uint)0x800A0000; continue; }
                c.V0 = (uint)0x800A0000;
                // Uses the second candidate table's entry at the index saved in SP+96. Its shorts
                // at +6 and +8 go to A2 and A3, with A0 the slot counter from SP+80 and A1 the
                // record. FP goes to the stack argument at SP+16 and SP+84 to SP+20, then
                // func_8003EB48 is called.
                c.V0 = (uint)((uint)c.V0 + (uint)4628u);
                c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1030u)));
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)96u));
                c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                c.V1 = (uint)((uint)c.V1 << 2);
                c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                c.V0 = (uint)((uint)c.T1 << 2);
                c.V0 = (uint)((uint)c.V0 + (uint)c.T1);
                c.V1 = m.ReadU32((uint)((uint)c.V1 + (uint)0u));
                c.V0 = (uint)((uint)c.V0 << 1);
                c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                c.A2 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)6u)));
                c.A3 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)8u)));
                c.A1 = (uint)c.S2;
                m.WriteU32((uint)((uint)c.SP + (uint)16u), c.FP);
                m.WriteU32((uint)((uint)c.SP + (uint)20u), c.T0);
                c.RA = (uint)0x80040C58u;
                func_8003EB48(c,m);
                // A zero result leaves selection running. A nonzero result is success: short +1502
                // is cleared, S3 is zeroed to end the loop, 0 is pushed into the ring, and the
                // per-slot byte at 0x800B0000-20124 plus SP+80 is cleared.
                if (c.V0 == 0u) { continue; }
                m.WriteU16((uint)((uint)c.S2 + (uint)1502u), (ushort)0u);
                c.V0 = m.ReadU32((uint)((uint)c.S5 + (uint)56u));
                c.S3 = (uint)0u;
                c.V1 = (uint)((uint)c.V0 & (uint)3u);
                c.V0 = (uint)((uint)c.V0 + (uint)1u);
                c.V1 = (uint)((uint)c.V1 << 2);
                c.V1 = (uint)((uint)c.S5 + (uint)c.V1);
                m.WriteU32((uint)((uint)c.V1 + (uint)40u), (uint)0u);
                m.WriteU32((uint)((uint)c.S5 + (uint)56u), c.V0);
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                c.V0 = (uint)0x800B0000;
                c.V0 = (uint)((uint)c.V0 - (uint)20124u);
                c.V0 = (uint)((uint)c.T1 + (uint)c.V0);
                m.WriteU8((uint)((uint)c.V0 + (uint)0u), (byte)0);
                continue;
            L_80040C9C:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    c.V1 = (uint)((uint)c.A0 << 2);
                    while (true) {
                        c.V0 = (uint)((uint)c.A0 + (uint)1u);
                        c.A0 = (uint)c.V0;
                        c.V0 = (uint)((uint)c.A0 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                        c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                        if (c.V0 == 0u) { break; }
                        c.V1 = (uint)((uint)c.A0 << 2);
                    }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                // Code-1 counterpart of the block above. It uses weight byte S5+16, halved for
                // each ring slot equal to 1 (the shift amount T0 also holds 1), and the first
                // table's entries at 0x800A0000+3696 with the index from SP+92.
                c.S0 = (uint)m.ReadU8((uint)((uint)c.S5 + (uint)16u));
                c.A0 = (uint)0u;
                c.V1 = (uint)c.S5;
                while (true) {
                    c.V0 = m.ReadU32((uint)((uint)c.V1 + (uint)40u));
                    c.T0 = (uint)1;
                    if (c.V0 == c.T0) { c.S0 = (uint)((int)c.S0 >> ((int)c.T0 & 31)); }
                    c.A0 = (uint)((uint)c.A0 + (uint)1u);
                    c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
                    if (c.V0 == 0u) { break; }
                    c.V1 = (uint)((uint)c.V1 + (uint)4u);
                }
                c.V1 = (uint)((uint)c.V1 + (uint)4u);
                c.RA = (uint)0x80040D10u;
                func_8003246C(c,m);
                c.V0 = (uint)((uint)c.V0 & (uint)255u);
                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                if (c.V0 == 0u) { c.V0 = (uint)0x800A0000; continue; }
                c.V0 = (uint)0x800A0000;
                c.V0 = (uint)((uint)c.V0 + (uint)3696u);
                c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1030u)));
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)92u));
                c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                c.V1 = (uint)((uint)c.V1 << 2);
                c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                c.V0 = (uint)((uint)c.T1 << 2);
                c.V0 = (uint)((uint)c.V0 + (uint)c.T1);
                c.V1 = m.ReadU32((uint)((uint)c.V1 + (uint)0u));
                c.V0 = (uint)((uint)c.V0 << 1);
                c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                c.A2 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)6u)));
                c.A3 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)8u)));
                c.A1 = (uint)c.S2;
                m.WriteU32((uint)((uint)c.SP + (uint)16u), c.FP);
                m.WriteU32((uint)((uint)c.SP + (uint)20u), c.T0);
                c.RA = (uint)0x80040D68u;
                func_8003EB48(c,m);
                // Success clears +1502, zeroes S3 and pushes 1 into the ring. Unlike the code-0
                // handler, it leaves the byte at 0x800B0000-20124 unchanged.
                if (c.V0 == 0u) { c.T1 = (uint)1; continue; }
                c.T1 = (uint)1;
                m.WriteU16((uint)((uint)c.S2 + (uint)1502u), (ushort)0u);
                c.V1 = m.ReadU32((uint)((uint)c.S5 + (uint)56u));
                c.S3 = (uint)0u;
                c.V0 = (uint)((uint)c.V1 & (uint)3u);
                c.V1 = (uint)((uint)c.V1 + (uint)1u);
                c.V0 = (uint)((uint)c.V0 << 2);
                c.V0 = (uint)((uint)c.S5 + (uint)c.V0);
                m.WriteU32((uint)((uint)c.V0 + (uint)40u), c.T1);
                m.WriteU32((uint)((uint)c.S5 + (uint)56u), c.V1);
                continue;
            L_80040D98:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    c.V1 = (uint)((uint)c.A0 << 2);
                    while (true) {
                        c.V0 = (uint)((uint)c.A0 + (uint)1u);
                        c.A0 = (uint)c.V0;
                        c.V0 = (uint)((uint)c.A0 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                        c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                        if (c.V0 == 0u) { break; }
                        c.V1 = (uint)((uint)c.A0 << 2);
                    }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                // After removing the entry, this block only steps A0 through four iterations
                // without touching memory. It then continues the loop with S3 one lower.
                c.A0 = (uint)0u;
                c.V1 = (uint)c.S5;
                c.T0 = (uint)2;
                while (true) {
                    c.A0 = (uint)((uint)c.A0 + (uint)1u);
                    c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
                    if (c.V0 == 0u) { break; }
                    c.V1 = (uint)((uint)c.V1 + (uint)4u);
                }
                c.V1 = (uint)((uint)c.V1 + (uint)4u);
                continue;
            L_80040DF8:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    c.V1 = (uint)((uint)c.A0 << 2);
                    while (true) {
                        c.V0 = (uint)((uint)c.A0 + (uint)1u);
                        c.A0 = (uint)c.V0;
                        c.V0 = (uint)((uint)c.A0 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                        c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                        if (c.V0 == 0u) { break; }
                        c.V1 = (uint)((uint)c.A0 << 2);
                    }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                // Weight byte S5+18, halved for each ring slot equal to 3.
                c.S0 = (uint)m.ReadU8((uint)((uint)c.S5 + (uint)18u));
                c.A0 = (uint)0u;
                c.V1 = (uint)c.S5;
                while (true) {
                    c.V0 = m.ReadU32((uint)((uint)c.V1 + (uint)40u));
                    c.T1 = (uint)3;
                    if (c.V0 == c.T1) { c.S0 = (uint)((int)c.S0 >> 1); }
                    c.A0 = (uint)((uint)c.A0 + (uint)1u);
                    c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
                    if (c.V0 == 0u) { break; }
                    c.V1 = (uint)((uint)c.V1 + (uint)4u);
                }
                c.V1 = (uint)((uint)c.V1 + (uint)4u);
                c.RA = (uint)0x80040E6Cu;
                func_8003246C(c,m);
                c.V0 = (uint)((uint)c.V0 & (uint)255u);
                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                // On a passed check, func_80039AA4 is called with the slot, the record and A2 =
                // 160. Code 3 is then pushed through L_StoreHistory. S3 is left as is, so
                // selection continues with the remaining entries.
                if (c.V0 == 0u) { c.A1 = (uint)c.S2; continue; }
                c.A1 = (uint)c.S2;
                c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                c.A2 = (uint)160;
                c.RA = (uint)0x80040E88u;
                func_80039AA4(c,m);
                c.V1 = m.ReadU32((uint)((uint)c.S5 + (uint)56u));
                c.V0 = (uint)((uint)c.V1 & (uint)3u);
                c.V1 = (uint)((uint)c.V1 + (uint)1u);
                c.V0 = (uint)((uint)c.V0 << 2);
                c.V0 = (uint)((uint)c.S5 + (uint)c.V0);
                c.T0 = (uint)3;
                goto L_StoreHistory;
            // Only removes the picked entry and continues. When S6 is 11 or more it skips the copy
            // but still lowers S3.
            L_80040EA8:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) { c.S3 = (uint)((uint)c.S3 - (uint)1u); continue; }
                c.S3 = (uint)((uint)c.S3 - (uint)1u);
                c.V1 = (uint)((uint)c.A0 << 2);
                while (true) {
                    c.V0 = (uint)((uint)c.A0 + (uint)1u);
                    c.A0 = (uint)c.V0;
                    c.V0 = (uint)((uint)c.A0 << 2);
                    c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                    c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                    c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                    m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                    c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                    if (c.V0 == 0u) { break; }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                c.V1 = (uint)((uint)c.A0 << 2);
                continue;
            L_80040EEC:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    c.V1 = (uint)((uint)c.A0 << 2);
                    while (true) {
                        c.V0 = (uint)((uint)c.A0 + (uint)1u);
                        c.A0 = (uint)c.V0;
                        c.V0 = (uint)((uint)c.A0 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                        c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                        if (c.V0 == 0u) { break; }
                        c.V1 = (uint)((uint)c.A0 << 2);
                    }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                // Weight byte S5+19, halved for each ring slot equal to 5 (held in A1).
                c.S0 = (uint)m.ReadU8((uint)((uint)c.S5 + (uint)19u));
                c.A0 = (uint)0u;
                c.A1 = (uint)5;
                c.V1 = (uint)c.S5;
                while (true) {
                    c.V0 = m.ReadU32((uint)((uint)c.V1 + (uint)40u));
                    if (c.V0 == c.A1) { c.S0 = (uint)((int)c.S0 >> 1); }
                    c.A0 = (uint)((uint)c.A0 + (uint)1u);
                    c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
                    if (c.V0 == 0u) { break; }
                    c.V1 = (uint)((uint)c.V1 + (uint)4u);
                }
                c.V1 = (uint)((uint)c.V1 + (uint)4u);
                c.RA = (uint)0x80040F64u;
                func_8003246C(c,m);
                c.V0 = (uint)((uint)c.V0 & (uint)255u);
                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                if (c.V0 == 0u) { c.T0 = (uint)0x800B0000; continue; }
                c.T0 = (uint)0x800B0000;
                // Compares this record's signed short at +8 with that of record (SP+84)+1. When
                // this one is smaller, A2 is the global word at 0x800B0000-20804 plus 8192;
                // otherwise it is that word plus 32768. Either value goes to func_80039AA4 at
                // L_CallMove.
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                c.T0 = (uint)((uint)c.T0 - (uint)11472u);
                c.V1 = (uint)((uint)c.T1 + (uint)1u);
                c.V0 = (uint)((uint)c.V1 << 3);
                c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                c.V0 = (uint)((uint)c.V0 << 2);
                c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                c.V1 = (uint)((uint)c.V0 << 4);
                c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                c.V1 = (uint)((uint)c.V1 << 2);
                c.V1 = (uint)((uint)c.V1 + (uint)c.T0);
                c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)8u)));
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)8u)));
                c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.A1 = (uint)c.S2;
                } else {
                    c.A1 = (uint)c.S2;
                    c.A2 = (uint)0x800B0000;
                    c.A2 = m.ReadU32((uint)((uint)c.A2 - (uint)20804u));
                    c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                    c.A2 = (uint)((uint)c.A2 + (uint)8192u);
                    goto L_CallMove;
                }
                c.A2 = (uint)32768u;
                c.V0 = (uint)0x800B0000;
                c.V0 = m.ReadU32((uint)((uint)c.V0 - (uint)20804u));
                c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                c.A2 = (uint)((uint)c.V0 + (uint)c.A2);
            // Once its weight check passes, code 5 has no further condition. S3 is zeroed before
            // the call, +1502 is cleared afterwards, and 5 is pushed through L_StoreHistoryA0 with
            // the counter read into V0.
            L_CallMove:
                c.S3 = (uint)0u;
                c.RA = (uint)0x80040FE8u;
                func_80039AA4(c,m);
                m.WriteU16((uint)((uint)c.S2 + (uint)1502u), (ushort)0u);
                c.V0 = m.ReadU32((uint)((uint)c.S5 + (uint)56u));
                c.A0 = (uint)5;
                goto L_StoreHistoryA0;
            L_80040FF8:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    c.V1 = (uint)((uint)c.A0 << 2);
                    while (true) {
                        c.V0 = (uint)((uint)c.A0 + (uint)1u);
                        c.A0 = (uint)c.V0;
                        c.V0 = (uint)((uint)c.A0 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                        c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                        if (c.V0 == 0u) { break; }
                        c.V1 = (uint)((uint)c.A0 << 2);
                    }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                // Weight byte S5+20 is used without halving, because the countdown on A0 that
                // follows reads no ring slots.
                c.S0 = (uint)m.ReadU8((uint)((uint)c.S5 + (uint)20u));
                c.A0 = (uint)3;
                c.A0 = (uint)((uint)c.A0 - (uint)1u);
                while (true) {
                    if ((int)c.A0 < 0) { break; }
                    c.A0 = (uint)((uint)c.A0 - (uint)1u);
                }
                c.A0 = (uint)((uint)c.A0 - (uint)1u);
                c.RA = (uint)0x80041050u;
                func_8003246C(c,m);
                c.V0 = (uint)((uint)c.V0 & (uint)255u);
                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                if (c.V0 == 0u) { c.T0 = (uint)0x800B0000; continue; }
                c.T0 = (uint)0x800B0000;
                // On a passed check: clears word +244 and byte +1421, and sets A1 =
                // (0x800B0000-9852) + 1620*(SP+84). That is record (SP+84)+1 of the 0x800AD330
                // array, because -9852 = -11472 + 1620.
                c.A0 = (uint)c.S2;
                c.T0 = (uint)((uint)c.T0 - (uint)9852u);
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                c.A2 = (uint)0u;
                m.WriteU32((uint)((uint)c.S2 + (uint)244u), (uint)0u);
                c.V0 = (uint)((uint)c.T1 << 3);
                c.V0 = (uint)((uint)c.V0 - (uint)c.T1);
                c.V0 = (uint)((uint)c.V0 << 2);
                c.V0 = (uint)((uint)c.V0 - (uint)c.T1);
                c.A1 = (uint)((uint)c.V0 << 4);
                c.A1 = (uint)((uint)c.A1 - (uint)c.V0);
                c.A1 = (uint)((uint)c.A1 << 2);
                c.A1 = (uint)((uint)c.A1 + (uint)c.T0);
                c.T1 = (uint)1;
                c.At = (uint)0x800B0000;
                // The global word at 0x800B0000-21244 is 1 only while func_8003E8A8 runs and is
                // reset to 0 right after. Any change in how these calls are ordered must keep that
                // bracket intact.
                m.WriteU32((uint)((uint)c.At - (uint)21244u), c.T1);
                m.WriteU8((uint)((uint)c.S2 + (uint)1421u), (byte)0u);
                c.RA = (uint)0x800410A8u;
                func_8003E8A8(c,m);
                c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                c.At = (uint)0x800B0000;
                m.WriteU32((uint)((uint)c.At - (uint)21244u), (uint)0u);
                c.A1 = (uint)c.S2;
                c.RA = (uint)0x800410BCu;
                func_80037884(c,m);
                // The handler counts as successful only when the record's short at +1052 reads 8
                // after func_80037884. Success sets S3 = 0, clears +1502 and pushes 6; otherwise
                // selection continues.
                c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1052u)));
                c.V0 = (uint)8;
                if (c.V1 != c.V0) { continue; }
                c.S3 = (uint)0u;
                m.WriteU16((uint)((uint)c.S2 + (uint)1502u), (ushort)0u);
                c.V0 = m.ReadU32((uint)((uint)c.S5 + (uint)56u));
                c.A0 = (uint)6;
                goto L_StoreHistoryA0;
            L_800410E0:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    c.V1 = (uint)((uint)c.A0 << 2);
                    while (true) {
                        c.V0 = (uint)((uint)c.A0 + (uint)1u);
                        c.A0 = (uint)c.V0;
                        c.V0 = (uint)((uint)c.A0 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                        c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                        if (c.V0 == 0u) { break; }
                        c.V1 = (uint)((uint)c.A0 << 2);
                    }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                // Weight byte S5+21, halved for each ring slot equal to 7 (held in A1).
                c.S0 = (uint)m.ReadU8((uint)((uint)c.S5 + (uint)21u));
                c.A0 = (uint)0u;
                c.A1 = (uint)7;
                c.V1 = (uint)c.S5;
                while (true) {
                    c.V0 = m.ReadU32((uint)((uint)c.V1 + (uint)40u));
                    if (c.V0 == c.A1) { c.S0 = (uint)((int)c.S0 >> 1); }
                    c.A0 = (uint)((uint)c.A0 + (uint)1u);
                    c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
                    if (c.V0 == 0u) { break; }
                    c.V1 = (uint)((uint)c.V1 + (uint)4u);
                }
                c.V1 = (uint)((uint)c.V1 + (uint)4u);
                c.RA = (uint)0x80041158u;
                func_8003246C(c,m);
                c.V0 = (uint)((uint)c.V0 & (uint)255u);
                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                if (c.V0 == 0u) { c.A1 = (uint)c.S2; continue; }
                c.A1 = (uint)c.S2;
                c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                c.A2 = (uint)0u;
                c.RA = (uint)0x80041174u;
                // Success calls func_80037CC0 twice, with A2 = 0 and then 48. It sets byte +1442
                // to 30, which blocks the 6-to-7 swap made during list building while the byte
                // stays nonzero. It then pushes 7 without resetting S3, so selection continues.
                func_80037CC0(c,m);
                c.A1 = (uint)c.S2;
                c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                c.A2 = (uint)48;
                c.RA = (uint)0x80041184u;
                func_80037CC0(c,m);
                c.V0 = (uint)30;
                m.WriteU8((uint)((uint)c.S2 + (uint)1442u), (byte)c.V0);
                c.A0 = m.ReadU32((uint)((uint)c.S5 + (uint)56u));
                c.V1 = (uint)7;
                c.V0 = (uint)((uint)c.A0 & (uint)3u);
                c.A0 = (uint)((uint)c.A0 + (uint)1u);
                c.V0 = (uint)((uint)c.V0 << 2);
                c.V0 = (uint)((uint)c.S5 + (uint)c.V0);
                m.WriteU32((uint)((uint)c.V0 + (uint)40u), c.V1);
                m.WriteU32((uint)((uint)c.S5 + (uint)56u), c.A0);
                continue;
            L_800411B0:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    c.V1 = (uint)((uint)c.A0 << 2);
                    while (true) {
                        c.V0 = (uint)((uint)c.A0 + (uint)1u);
                        c.A0 = (uint)c.V0;
                        c.V0 = (uint)((uint)c.A0 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                        c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                        if (c.V0 == 0u) { break; }
                        c.V1 = (uint)((uint)c.A0 << 2);
                    }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                // Weight byte S5+22, halved for each slot equal to 9.
                c.S0 = (uint)m.ReadU8((uint)((uint)c.S5 + (uint)22u));
                c.A0 = (uint)0u;
                c.V1 = (uint)c.S5;
                while (true) {
                    c.V0 = m.ReadU32((uint)((uint)c.V1 + (uint)40u));
                    c.T0 = (uint)9;
                    if (c.V0 == c.T0) { c.S0 = (uint)((int)c.S0 >> 1); }
                    c.A0 = (uint)((uint)c.A0 + (uint)1u);
                    c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
                    if (c.V0 == 0u) { break; }
                    c.V1 = (uint)((uint)c.V1 + (uint)4u);
                }
                c.V1 = (uint)((uint)c.V1 + (uint)4u);
                c.RA = (uint)0x80041224u;
                func_8003246C(c,m);
                c.V0 = (uint)((uint)c.V0 & (uint)255u);
                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                if (c.V0 == 0u) { continue; }
                // A second draw. The per-slot count at 0x800B0000-20128 plus SP+120, the same
                // short that gated code 9, bounds an index computed as (count * (r & 32767)) >>
                // 15. For example, a count of 4 and a masked value of 24576 give 98304 >> 15 = 3.
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)120u));
                c.V0 = (uint)0x800B0000;
                c.V0 = (uint)((uint)c.V0 - (uint)20128u);
                c.V0 = (uint)((uint)c.T1 + (uint)c.V0);
                c.S0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)0u)));
                c.RA = (uint)0x80041250u;
                func_8003246C(c,m);
                c.V0 = (uint)((uint)c.V0 & (uint)32767);
                {
                    long __mul_result = (long)((int)c.S0) * (long)((int)(uint)c.V0);
                    c.LO = (uint)(uint)__mul_result;
                    c.HI = (uint)((ulong)__mul_result >> 32);
                }
                // A2 and A3 are the signed shorts at 2*index plus SP+124 in the arrays at
                // 0x800E0000-28680 and 0x800E0000-26280. SP+124 advances by 400 per slot. They go
                // to func_8003EB48 with the same other arguments as the code-0 and code-1
                // handlers.
                c.A1 = (uint)0x800E0000; c.A1 = (uint)((uint)c.A1 - (uint)28680u);
                c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)124u));
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                c.V0 = (uint)0x800E0000; c.V0 = (uint)((uint)c.V0 - (uint)26280u);
                c.S0 = (uint)c.LO;
                c.S0 = (uint)((int)c.S0 >> 15);
                c.V1 = (uint)((uint)c.S0 << 1);
                c.V1 = (uint)((uint)c.V1 + (uint)c.T0);
                c.A1 = (uint)((uint)c.V1 + (uint)c.A1);
                c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                c.A2 = (uint)((int)(short)m.ReadU16((uint)((uint)c.A1 + (uint)0u)));
                c.A3 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)0u)));
                c.A1 = (uint)c.S2;
                m.WriteU32((uint)((uint)c.SP + (uint)16u), c.FP);
                m.WriteU32((uint)((uint)c.SP + (uint)20u), c.T1);
                c.RA = (uint)0x800412A4u;
                func_8003EB48(c,m);
                // Success clears +1502, zeroes S3 and computes the ring slot. It then pushes 9
                // through L_StoreHistory, with T0 holding the code.
                if (c.V0 == 0u) { c.T0 = (uint)9; continue; }
                c.T0 = (uint)9;
                m.WriteU16((uint)((uint)c.S2 + (uint)1502u), (ushort)0u);
                c.V1 = m.ReadU32((uint)((uint)c.S5 + (uint)56u));
                c.S3 = (uint)0u;
                c.V0 = (uint)((uint)c.V1 & (uint)3u);
                c.V1 = (uint)((uint)c.V1 + (uint)1u);
                c.V0 = (uint)((uint)c.V0 << 2);
                c.V0 = (uint)((uint)c.S5 + (uint)c.V0);
            // Shared tail: V0 holds the ring slot address (S5 plus 4*(counter & 3)), V1 the
            // counter plus one, and T0 the code to record.
            L_StoreHistory:
                m.WriteU32((uint)((uint)c.V0 + (uint)40u), c.T0);
                m.WriteU32((uint)((uint)c.S5 + (uint)56u), c.V1);
                continue;
            L_800412D4:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    c.V1 = (uint)((uint)c.A0 << 2);
                    while (true) {
                        c.V0 = (uint)((uint)c.A0 + (uint)1u);
                        c.A0 = (uint)c.V0;
                        c.V0 = (uint)((uint)c.A0 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                        c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                        if (c.V0 == 0u) { break; }
                        c.V1 = (uint)((uint)c.A0 << 2);
                    }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                // Weight byte S5+23, halved for each slot equal to 10 (held in A1).
                c.S0 = (uint)m.ReadU8((uint)((uint)c.S5 + (uint)23u));
                c.A0 = (uint)0u;
                c.A1 = (uint)10;
                c.V1 = (uint)c.S5;
                while (true) {
                    c.V0 = m.ReadU32((uint)((uint)c.V1 + (uint)40u));
                    if (c.V0 == c.A1) { c.S0 = (uint)((int)c.S0 >> 1); }
                    c.A0 = (uint)((uint)c.A0 + (uint)1u);
                    c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
                    if (c.V0 == 0u) { break; }
                    c.V1 = (uint)((uint)c.V1 + (uint)4u);
                }
                c.V1 = (uint)((uint)c.V1 + (uint)4u);
                c.RA = (uint)0x8004134Cu;
                func_8003246C(c,m);
                c.V0 = (uint)((uint)c.V0 & (uint)255u);
                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                if (c.V0 == 0u) { continue; }
                // The bound comes from the short at 0x800B0000-20116 plus SP+120, the same one
                // that gated code 10. A zero bound still draws index 0.
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)120u));
                c.V0 = (uint)0x800B0000;
                c.V0 = (uint)((uint)c.V0 - (uint)20116u);
                c.V0 = (uint)((uint)c.T1 + (uint)c.V0);
                c.S0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)0u)));
                c.RA = (uint)0x80041378u;
                func_8003246C(c,m);
                c.V0 = (uint)((uint)c.V0 & (uint)32767);
                {
                    long __mul_result = (long)((int)c.S0) * (long)((int)(uint)c.V0);
                    c.LO = (uint)(uint)__mul_result;
                    c.HI = (uint)((ulong)__mul_result >> 32);
                }
                // The array offset here is SP+116 times 8 plus 2*index, into 0x800E0000-29080 for
                // A2 and 0x800E0000-24680 for A3. SP+116 grows by 25 per slot, which is 200 bytes
                // of offset.
                c.A1 = (uint)0x800E0000; c.A1 = (uint)((uint)c.A1 - (uint)29080u);
                c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)116u));
                c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                c.V0 = (uint)((uint)c.T0 << 3);
                c.S0 = (uint)c.LO;
                c.S0 = (uint)((int)c.S0 >> 15);
                c.V1 = (uint)((uint)c.S0 << 1);
                c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                c.A1 = (uint)((uint)c.V1 + (uint)c.A1);
                c.V0 = (uint)0x800E0000; c.V0 = (uint)((uint)c.V0 - (uint)24680u);
                c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                c.A2 = (uint)((int)(short)m.ReadU16((uint)((uint)c.A1 + (uint)0u)));
                c.A3 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)0u)));
                c.A1 = (uint)c.S2;
                m.WriteU32((uint)((uint)c.SP + (uint)16u), c.FP);
                m.WriteU32((uint)((uint)c.SP + (uint)20u), c.T1);
                c.RA = (uint)0x800413D0u;
                func_8003EB48(c,m);
                // Success zeroes S3, clears +1502 and pushes 10 via L_StoreHistoryA0.
                if (c.V0 == 0u) { continue; }
                c.S3 = (uint)0u;
                m.WriteU16((uint)((uint)c.S2 + (uint)1502u), (ushort)0u);
                c.V0 = m.ReadU32((uint)((uint)c.S5 + (uint)56u));
                c.A0 = (uint)10;
            // Shared tail with V0 holding the ring counter and A0 the code. It computes the slot
            // from the counter's low two bits, stores the code, and saves the counter plus one.
            L_StoreHistoryA0:
                c.V1 = (uint)((uint)c.V0 & (uint)3u);
                c.V0 = (uint)((uint)c.V0 + (uint)1u);
                c.V1 = (uint)((uint)c.V1 << 2);
                c.V1 = (uint)((uint)c.S5 + (uint)c.V1);
                m.WriteU32((uint)((uint)c.V1 + (uint)40u), c.A0);
                m.WriteU32((uint)((uint)c.S5 + (uint)56u), c.V0);
                continue;
            L_80041404:
                c.A0 = (uint)c.S6;
                c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    c.V1 = (uint)((uint)c.A0 << 2);
                    while (true) {
                        c.V0 = (uint)((uint)c.A0 + (uint)1u);
                        c.A0 = (uint)c.V0;
                        c.V0 = (uint)((uint)c.A0 << 2);
                        c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                        c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                        if (c.V0 == 0u) { break; }
                        c.V1 = (uint)((uint)c.A0 << 2);
                    }
                    c.V1 = (uint)((uint)c.A0 << 2);
                }
                // Weight byte S5+24, halved for each slot equal to 11 (held in A1).
                c.S0 = (uint)m.ReadU8((uint)((uint)c.S5 + (uint)24u));
                c.A0 = (uint)0u;
                c.A1 = (uint)11;
                c.V1 = (uint)c.S5;
                while (true) {
                    c.V0 = m.ReadU32((uint)((uint)c.V1 + (uint)40u));
                    if (c.V0 == c.A1) { c.S0 = (uint)((int)c.S0 >> 1); }
                    c.A0 = (uint)((uint)c.A0 + (uint)1u);
                    c.V0 = ((int)c.A0 < 4) ? 1u : 0u;
                    if (c.V0 == 0u) { break; }
                    c.V1 = (uint)((uint)c.V1 + (uint)4u);
                }
                c.V1 = (uint)((uint)c.V1 + (uint)4u);
                c.RA = (uint)0x8004147Cu;
                func_8003246C(c,m);
                c.V0 = (uint)((uint)c.V0 & (uint)255u);
                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                if (c.V0 == 0u) { continue; }
                // Applies the mask built in SP+104. A0 collects the amount taken: bits 1, 2 and 4
                // move +1518, +1520 and +1522 into A0 and zero those fields. A3, A2 and A1 keep
                // the masked bits for the remainder step.
                c.T0 = (uint)m.ReadU8((uint)((uint)c.SP + (uint)104u));
                c.A3 = (uint)((uint)c.T0 & (uint)1u);
                if (c.A3 == 0u) {
                    c.A0 = (uint)0u;
                } else {
                    c.A0 = (uint)0u;
                    c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1518u)));
                    m.WriteU16((uint)((uint)c.S2 + (uint)1518u), (ushort)0u);
                }
                c.T1 = (uint)m.ReadU8((uint)((uint)c.SP + (uint)104u));
                c.A2 = (uint)((uint)c.T1 & (uint)2u);
                if (c.A2 != 0u) {
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1520u)));
                    m.WriteU16((uint)((uint)c.S2 + (uint)1520u), (ushort)0u);
                    c.A0 = (uint)((uint)c.A0 + (uint)c.V0);
                }
                c.T0 = (uint)m.ReadU8((uint)((uint)c.SP + (uint)104u));
                c.A1 = (uint)((uint)c.T0 & (uint)4u);
                if (c.A1 != 0u) {
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1522u)));
                    m.WriteU16((uint)((uint)c.S2 + (uint)1522u), (ushort)0u);
                    c.A0 = (uint)((uint)c.A0 + (uint)c.V0);
                }
                // Bits 8, 16 and 32 set +1518, +1520 or +1522 to its cap, and A0 gains the old
                // value minus the cap, leaving what remains after the fill. Example, mask 12 with
                // +1518 = 4000 and +1522 = 3000: bit 4 takes 3000, then bit 8 gives 3000 + 4000 -
                // 5120 = 1880 and sets +1518 to 5120.
                c.T1 = (uint)m.ReadU8((uint)((uint)c.SP + (uint)104u));
                c.V0 = (uint)((uint)c.T1 & (uint)8u);
                if (c.V0 == 0u) {
                    c.V0 = (uint)5120;
                } else {
                    c.V0 = (uint)5120;
                    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1518u)));
                    m.WriteU16((uint)((uint)c.S2 + (uint)1518u), (ushort)c.V0);
                    c.A0 = (uint)((uint)c.A0 + (uint)c.V1);
                    c.A0 = (uint)((uint)c.A0 - (uint)5120u);
                }
                c.T0 = (uint)m.ReadU8((uint)((uint)c.SP + (uint)104u));
                c.V0 = (uint)((uint)c.T0 & (uint)16u);
                if (c.V0 == 0u) {
                    c.V0 = (uint)7680;
                } else {
                    c.V0 = (uint)7680;
                    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1520u)));
                    m.WriteU16((uint)((uint)c.S2 + (uint)1520u), (ushort)c.V0);
                    c.A0 = (uint)((uint)c.A0 + (uint)c.V1);
                    c.A0 = (uint)((uint)c.A0 - (uint)7680u);
                }
                c.T1 = (uint)m.ReadU8((uint)((uint)c.SP + (uint)104u));
                c.V0 = (uint)((uint)c.T1 & (uint)32u);
                if (c.V0 == 0u) {
                    c.V0 = (uint)10240;
                } else {
                    c.V0 = (uint)10240;
                    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1522u)));
                    m.WriteU16((uint)((uint)c.S2 + (uint)1522u), (ushort)c.V0);
                    c.A0 = (uint)((uint)c.A0 + (uint)c.V1);
                    c.A0 = (uint)((uint)c.A0 - (uint)10240u);
                }
                // A nonzero remainder goes back into the first taken field, checked in the order
                // +1522, +1520, +1518. In the example above, +1522 receives 1880, so the fields
                // still total 7000.
                if (c.A0 != 0u) {
                    if (c.A1 != 0u) {
                        m.WriteU16((uint)((uint)c.S2 + (uint)1522u), (ushort)c.A0);
                        c.A0 = (uint)0u;
                    }
                    if (c.A0 != 0u) {
                        if (c.A2 != 0u) {
                            m.WriteU16((uint)((uint)c.S2 + (uint)1520u), (ushort)c.A0);
                            c.A0 = (uint)0u;
                        }
                        if (c.A0 != 0u && c.A3 != 0u) {
                            m.WriteU16((uint)((uint)c.S2 + (uint)1518u), (ushort)c.A0);
                        }
                    }
                }
                // Each field is then clamped to its cap (5120, 7680, 10240). S3 becomes 0 on every
                // path, ending selection.
                c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1518u)));
                c.V0 = ((int)c.V0 < 5121) ? 1u : 0u;
                if (c.V0 != 0u) {
                    c.V0 = (uint)5120;
                } else {
                    c.V0 = (uint)5120;
                    m.WriteU16((uint)((uint)c.S2 + (uint)1518u), (ushort)c.V0);
                }
                c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1520u)));
                c.V0 = ((int)c.V0 < 7681) ? 1u : 0u;
                if (c.V0 != 0u) {
                    c.V0 = (uint)7680;
                } else {
                    c.V0 = (uint)7680;
                    m.WriteU16((uint)((uint)c.S2 + (uint)1520u), (ushort)c.V0);
                }
                c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1522u)));
                c.V0 = ((int)c.V0 < 10241) ? 1u : 0u;
                if (c.V0 != 0u) { c.S3 = (uint)0u; continue; }
                c.S3 = (uint)0u;
                c.V0 = (uint)10240;
                m.WriteU16((uint)((uint)c.S2 + (uint)1522u), (ushort)c.V0);
                continue;
            // The handler body runs only when this record's flag word has bit 1 or bit 17 set
            // (mask 0x20002). Otherwise only S3 is lowered: the list is not shifted and the same
            // entry stays in place.
            L_800415E8:
                c.V1 = (uint)131072;
                c.V0 = m.ReadU32((uint)((uint)c.S2 + (uint)144u));
                c.V1 = (uint)((uint)c.V1 | (uint)2u);
                c.V0 = (uint)((uint)c.V0 & (uint)c.V1);
                if (c.V0 == 0u) {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                } else {
                    c.S3 = (uint)((uint)c.S3 - (uint)1u);
                    // S4, the working angle, starts as the record's short at +16. A nonzero
                    // countdown at +1354 is decremented by one here; zero is left alone.
                    c.S4 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)16u)));
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1354u)));
                    c.V1 = (uint)((uint)m.ReadU16((uint)((uint)c.S2 + (uint)1354u)));
                    if (c.V0 == 0u) {
                        c.V0 = (uint)((uint)c.V1 - (uint)1u);
                    } else {
                        c.V0 = (uint)((uint)c.V1 - (uint)1u);
                        m.WriteU16((uint)((uint)c.S2 + (uint)1354u), (ushort)c.V0);
                    }
                    c.A0 = (uint)0u;
                    c.A2 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)8u)));
                    c.A3 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)12u)));
                    c.A1 = (uint)c.A0;
                    c.RA = (uint)0x8004162Cu;
                    // func_8001DD34 receives 0, 0 and the record's shorts at +8 and +12. Its
                    // result is kept in S1 for the comparison with 1201 further down.
                    func_8001DD34(c,m);
                    c.S1 = (uint)c.V0;
                    c.T1 = (uint)0x800B0000;
                    c.T1 = (uint)((uint)c.T1 - (uint)11472u);
                    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                    c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)8u)));
                    c.V1 = (uint)((uint)c.T0 + (uint)1u);
                    c.V0 = (uint)((uint)c.V1 << 3);
                    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                    c.V0 = (uint)((uint)c.V0 << 2);
                    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                    c.V1 = (uint)((uint)c.V0 << 4);
                    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                    c.V1 = (uint)((uint)c.V1 << 2);
                    c.V1 = (uint)((uint)c.V1 + (uint)c.T1);
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V1 + (uint)8u)));
                    // A2 is 1 when this record's +8 is below that of record (SP+84)+1, otherwise
                    // -1. It sets the sign of the +32 writes below.
                    c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.A2 = (uint)0xFFFFFFFFu;
                    } else {
                        c.A2 = (uint)0xFFFFFFFFu;
                        c.A2 = (uint)1u;
                    }
                    c.A1 = m.ReadU32((uint)((uint)c.S2 + (uint)144u));
                    c.V0 = (uint)131072;
                    c.V0 = (uint)((uint)c.A1 & (uint)c.V0);
                    if (c.V0 == 0u) {
                        c.V0 = (uint)0x800D0000;
                    } else {
                        c.V0 = (uint)0x800D0000;
                        // With flag bit 17 set, three conditions select a +32 rule: +8 minus the
                        // short at 0x800D0000+28320 must be below 1100 minus +10; flag bits 20 and
                        // 21 (mask 0x300000) must be clear; and +1052 must not be 6.
                        c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)28320u)));
                        c.V1 = (uint)((uint)c.A0 - (uint)c.V1);
                        c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)10u)));
                        c.V0 = (uint)1100;
                        c.V0 = (uint)((uint)c.V0 - (uint)c.A0);
                        c.V1 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
                        if (c.V1 == 0u) {
                            c.V0 = (uint)3145728;
                        } else {
                            c.V0 = (uint)3145728;
                            c.V0 = (uint)((uint)c.A1 & (uint)c.V0);
                            if (c.V0 != 0u) {
                                c.V0 = (uint)6;
                            } else {
                                c.V0 = (uint)6;
                                c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1052u)));
                                if (c.V1 != c.V0) {
                                    // The short at S5+2 and half of S5+4 bound FP. Below the
                                    // first, +32 becomes -A2*64. Above the half, it becomes A2*64.
                                    // In between, a zero +1354 countdown zeroes +32 and restarts
                                    // the countdown at 30.
                                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S5 + (uint)2u)));
                                    c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                    if (c.V0 == 0u) {
                                        c.V0 = (uint)((uint)0u - (uint)c.A2);
                                    } else {
                                        c.V0 = (uint)((uint)0u - (uint)c.A2);
                                        c.V0 = (uint)((uint)c.V0 << 6);
                                        m.WriteU16((uint)((uint)c.S2 + (uint)32u), (ushort)c.V0);
                                        goto L_CheckHeight;
                                    }
                                    // The halving adds the sign bit before the arithmetic shift,
                                    // so it rounds toward zero: 7 gives 3 and -7 gives -3.
                                    c.V0 = (uint)m.ReadU16((uint)((uint)c.S5 + (uint)4u));
                                    c.V0 = (uint)((uint)c.V0 << 16);
                                    c.V1 = (uint)((int)c.V0 >> 16);
                                    c.V0 = (uint)((uint)c.V0 >> 31);
                                    c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                                    c.V1 = (uint)((int)c.V1 >> 1);
                                    c.V1 = ((int)c.V1 < (int)c.FP) ? 1u : 0u;
                                    if (c.V1 == 0u) {
                                        c.V0 = (uint)((uint)c.A2 << 6);
                                    } else {
                                        c.V0 = (uint)((uint)c.A2 << 6);
                                        m.WriteU16((uint)((uint)c.S2 + (uint)32u), (ushort)c.V0);
                                        goto L_CheckHeight;
                                    }
                                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1354u)));
                                    if (c.V0 != 0u) {
                                        c.V0 = (uint)30;
                                    } else {
                                        c.V0 = (uint)30;
                                        m.WriteU16((uint)((uint)c.S2 + (uint)32u), (ushort)0u);
                                        m.WriteU16((uint)((uint)c.S2 + (uint)1354u), (ushort)c.V0);
                                    }
                                // When SP+112 is below 601, the handler continues without further
                                // changes. Otherwise +34 is adjusted by 32 according to how this
                                // record's +10 compares with the opponent's. The handler then
                                // continues without resetting S3.
                                L_CheckHeight:
                                    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)112u));
                                    c.V0 = ((int)c.T0 < 601) ? 1u : 0u;
                                    if (c.V0 != 0u) { c.T0 = (uint)0x800B0000; continue; }
                                    c.T0 = (uint)0x800B0000;
                                    c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                                    c.T0 = (uint)((uint)c.T0 - (uint)11472u);
                                    c.V0 = (uint)((uint)c.T1 + (uint)1u);
                                    c.V1 = (uint)((uint)c.V0 << 3);
                                    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                                    c.V1 = (uint)((uint)c.V1 << 2);
                                    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                                    c.V0 = (uint)((uint)c.V1 << 4);
                                    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                                    c.V0 = (uint)((uint)c.V0 << 2);
                                    c.V0 = (uint)((uint)c.V0 + (uint)c.T0);
                                    c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.V0 + (uint)10u)));
                                    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)10u)));
                                    c.V0 = ((int)c.V1 < (int)c.A0) ? 1u : 0u;
                                    if (c.V0 == 0u) {
                                        c.V0 = ((int)c.A0 < (int)c.V1) ? 1u : 0u;
                                    } else {
                                        c.V0 = ((int)c.A0 < (int)c.V1) ? 1u : 0u;
                                        // Raising +34 is capped: any result of 65 or more is
                                        // written back as 64.
                                        c.V0 = (uint)m.ReadU16((uint)((uint)c.S2 + (uint)34u));
                                        c.V0 = (uint)((uint)c.V0 + (uint)32u);
                                        m.WriteU16((uint)((uint)c.S2 + (uint)34u), (ushort)c.V0);
                                        c.V0 = (uint)((uint)c.V0 << 16);
                                        c.V0 = (uint)((int)c.V0 >> 16);
                                        c.V0 = ((int)c.V0 < 65) ? 1u : 0u;
                                        if (c.V0 != 0u) { c.V0 = (uint)64; continue; }
                                        c.V0 = (uint)64;
                                        m.WriteU16((uint)((uint)c.S2 + (uint)34u), (ushort)c.V0);
                                        continue;
                                    }
                                    if (c.V0 == 0u) { continue; }
                                    c.V0 = (uint)m.ReadU16((uint)((uint)c.S2 + (uint)34u));
                                    c.V0 = (uint)((uint)c.V0 - (uint)32u);
                                    m.WriteU16((uint)((uint)c.S2 + (uint)34u), (ushort)c.V0);
                                    c.V0 = (uint)((uint)c.V0 << 16);
                                    c.V0 = (uint)((int)c.V0 >> 16);
                                    c.V0 = ((int)c.V0 < 65) ? 1u : 0u;
                                    if (c.V0 != 0u) { c.V0 = (uint)0xFFFFFFC0u; continue; }
                                    c.V0 = (uint)0xFFFFFFC0u;
                                    m.WriteU16((uint)((uint)c.S2 + (uint)34u), (ushort)c.V0);
                                    continue;
                                }
                            }
                        }
                    }
                    // When +1052 is 3, the stored angle at +370 is reused, S1 becomes 3, and the
                    // move is applied directly.
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1052u)));
                    c.T1 = (uint)3;
                    if (c.V0 != c.T1) {
                        c.V0 = ((int)c.S1 < 1201) ? 1u : 0u;
                    } else {
                        c.V0 = ((int)c.S1 < 1201) ? 1u : 0u;
                        c.S4 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)370u)));
                        c.S1 = (uint)c.T1;
                        goto L_FinishMove;
                    }
                    if (c.V0 != 0u) {
                        c.A0 = (uint)0u;
                    } else {
                        c.A0 = (uint)0u;
                        c.T1 = (uint)0x800B0000;
                        c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                        c.T1 = (uint)((uint)c.T1 - (uint)11472u);
                        c.V0 = (uint)((uint)c.T0 + (uint)1u);
                        c.V1 = (uint)((uint)c.V0 << 3);
                        c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                        c.V1 = (uint)((uint)c.V1 << 2);
                        c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                        c.V0 = (uint)((uint)c.V1 << 4);
                        c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                        c.V0 = (uint)((uint)c.V0 << 2);
                        c.S0 = (uint)((uint)c.V0 + (uint)c.T1);
                        // When S1 is at least 1201, the same function is called for the opponent's
                        // +8 and +12. If that result is smaller than S1, a distance between the
                        // two records below 800 sends control to L_ChooseDirection.
                        c.A2 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S0 + (uint)8u)));
                        c.A3 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S0 + (uint)12u)));
                        c.A1 = (uint)c.A0;
                        c.RA = (uint)0x80041854u;
                        func_8001DD34(c,m);
                        c.V0 = ((int)c.V0 < (int)c.S1) ? 1u : 0u;
                        if (c.V0 != 0u) {
                            c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S0 + (uint)8u)));
                            c.A1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S0 + (uint)12u)));
                            c.A2 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)8u)));
                            c.A3 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)12u)));
                            c.RA = (uint)0x80041878u;
                            func_8001DD34(c,m);
                            c.V0 = ((int)c.V0 < 800) ? 1u : 0u;
                            if (c.V0 != 0u) { goto L_ChooseDirection; }
                        }
                    }
                    // Otherwise, a nonzero +1354 countdown also leads to L_ChooseDirection, while
                    // a zero one goes to L_CheckOpponentKind with T0 primed.
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1354u)));
                    if (c.V0 == 0u) { c.T0 = (uint)0x800B0000; goto L_CheckOpponentKind; }
                    c.T0 = (uint)0x800B0000;
                // While +1354 is nonzero, the stored angle at +370 is reused with S1 = 1. At zero,
                // the countdown is set to 30 and a new angle is chosen from the axis differences
                // to record (SP+84)+1.
                L_ChooseDirection:
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1354u)));
                    if (c.V0 == 0u) {
                        c.S1 = (uint)1;
                    } else {
                        c.S1 = (uint)1;
                        c.S4 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)370u)));
                        goto L_ApplyAngle;
                    }
                    c.V0 = (uint)30;
                    c.T1 = (uint)0x800B0000;
                    m.WriteU16((uint)((uint)c.S2 + (uint)1354u), (ushort)c.V0);
                    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                    c.T1 = (uint)((uint)c.T1 - (uint)11472u);
                    c.V0 = (uint)((uint)c.T0 + (uint)1u);
                    c.V1 = (uint)((uint)c.V0 << 3);
                    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                    c.V1 = (uint)((uint)c.V1 << 2);
                    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                    c.V0 = (uint)((uint)c.V1 << 4);
                    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                    c.V0 = (uint)((uint)c.V0 << 2);
                    c.A1 = (uint)((uint)c.V0 + (uint)c.T1);
                    // If the absolute difference on +8 is smaller than the one on +12, the sign of
                    // the opponent's +8 picks mode 1 or 2 at +1356. The +12 comparison then picks
                    // 1224 or 824, or their negatives (0xFFFFFB38 and 0xFFFFFCC8).
                    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)12u)));
                    c.A2 = (uint)((int)(short)m.ReadU16((uint)((uint)c.A1 + (uint)12u)));
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)8u)));
                    c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.A1 + (uint)8u)));
                    c.V1 = (uint)((uint)c.V1 - (uint)c.A2);
                    if ((int)c.V1 < 0) { c.V1 = (uint)(0u - (uint)c.V1); }
                    c.V0 = (uint)((uint)c.V0 - (uint)c.A0);
                    if ((int)c.V0 < 0) { c.V0 = (uint)(0u - (uint)c.V0); }
                    c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                    if (c.V0 != 0u) {
                        if ((int)c.A0 <= 0) {
                            c.T0 = (uint)2;
                        } else {
                            c.T0 = (uint)2;
                            c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)12u)));
                            m.WriteU16((uint)((uint)c.S2 + (uint)1356u), (ushort)c.S1);
                            c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.A1 + (uint)12u)));
                            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                            if (c.V0 == 0u) { c.S4 = (uint)824; goto L_StoreAngle; }
                            c.S4 = (uint)824;
                            c.S4 = (uint)1224;
                            goto L_StoreAngle;
                        }
                        c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)12u)));
                        m.WriteU16((uint)((uint)c.S2 + (uint)1356u), (ushort)c.T0);
                        c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.A1 + (uint)12u)));
                        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                        if (c.V0 == 0u) {
                            c.S4 = (uint)0xFFFFFCC8u;
                        } else {
                            c.S4 = (uint)0xFFFFFCC8u;
                            c.S4 = (uint)0xFFFFFB38u;
                        }
                    } else {
                        // Otherwise, the sign of the opponent's +12 picks mode 3 or 4. The +8
                        // comparison then picks -200 (0xFFFFFF38) or 200, or 2248 or 1848. The
                        // chosen angle is stored at +370.
                        if ((int)c.A2 <= 0) {
                            c.T1 = (uint)3;
                        } else {
                            c.T1 = (uint)3;
                            c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)8u)));
                            m.WriteU16((uint)((uint)c.S2 + (uint)1356u), (ushort)c.T1);
                            c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.A1 + (uint)8u)));
                            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                            if (c.V0 != 0u) { c.S4 = (uint)0xFFFFFF38u; goto L_StoreAngle; }
                            c.S4 = (uint)0xFFFFFF38u;
                            c.S4 = (uint)200;
                            goto L_StoreAngle;
                        }
                        c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)8u)));
                        c.T0 = (uint)4;
                        m.WriteU16((uint)((uint)c.S2 + (uint)1356u), (ushort)c.T0);
                        c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.A1 + (uint)8u)));
                        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                        if (c.V0 == 0u) {
                            c.S4 = (uint)1848;
                        } else {
                            c.S4 = (uint)1848;
                            c.S4 = (uint)2248;
                        }
                    }
                L_StoreAngle:
                    m.WriteU16((uint)((uint)c.S2 + (uint)370u), (ushort)c.S4);
                // func_80036ABC receives the short at +16 and S4, and its result V1 selects +374.
                // 513..1535 gives 3, -1535..-513 gives 4, -511..511 gives 2, and anything else,
                // including 512 and -512, gives 1.
                L_ApplyAngle:
                    c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)16u)));
                    c.A1 = (uint)c.S4;
                    c.RA = (uint)0x800419D4u;
                    func_80036ABC(c,m);
                    c.V1 = (uint)c.V0;
                    // The unsigned compares (V1-513) < 1023 and (V1+511) < 1023 each test a closed
                    // range in one step, because values below the lower bound wrap to large
                    // numbers.
                    c.V0 = (uint)((uint)c.V1 - (uint)513u);
                    c.V0 = (c.V0 < (uint)1023) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.T1 = (uint)3;
                    } else {
                        c.T1 = (uint)3;
                        m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.T1);
                        goto L_FinishMove;
                    }
                    c.V0 = ((int)c.V1 < -512) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.V0 = ((int)c.V1 < -1535) ? 1u : 0u;
                    } else {
                        c.V0 = ((int)c.V1 < -1535) ? 1u : 0u;
                        if (c.V0 != 0u) { c.V0 = (uint)((uint)c.V1 + (uint)511u); goto L_CheckDirection2; }
                        c.V0 = (uint)((uint)c.V1 + (uint)511u);
                        c.T0 = (uint)4;
                        m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.T0);
                        goto L_FinishMove;
                    }
                    c.V0 = (uint)((uint)c.V1 + (uint)511u);
                L_CheckDirection2:
                    c.V0 = (c.V0 < (uint)1023) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.T1 = (uint)2;
                    } else {
                        c.T1 = (uint)2;
                        m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.T1);
                        goto L_FinishMove;
                    }
                    c.T0 = (uint)1;
                    m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.T0);
                    goto L_FinishMove;
                // Checks whether the opponent's +1052 is 6 and bit 6 of the ushort at +36 of its
                // descriptor is set. The descriptor comes from the table at 0x800C0000+25280,
                // indexed by the opponent's word +52.
                L_CheckOpponentKind:
                    c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                    c.T0 = (uint)((uint)c.T0 - (uint)11472u);
                    c.V0 = (uint)((uint)c.T1 + (uint)1u);
                    c.V1 = (uint)((uint)c.V0 << 3);
                    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                    c.V1 = (uint)((uint)c.V1 << 2);
                    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                    c.V0 = (uint)((uint)c.V1 << 4);
                    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                    c.V0 = (uint)((uint)c.V0 << 2);
                    c.A0 = (uint)((uint)c.V0 + (uint)c.T0);
                    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.A0 + (uint)1052u)));
                    c.V0 = (uint)6;
                    if (c.V1 != c.V0) {
                        c.V1 = (uint)0x800C0000;
                    } else {
                        c.V1 = (uint)0x800C0000;
                        c.V0 = m.ReadU32((uint)((uint)c.A0 + (uint)52u));
                        c.V1 = (uint)((uint)c.V1 + (uint)25280u);
                        c.V0 = (uint)((uint)c.V0 << 2);
                        c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                        c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                        c.V0 = (uint)m.ReadU16((uint)((uint)c.V0 + (uint)36u));
                        c.V0 = (uint)((uint)c.V0 & (uint)64u);
                        if (c.V0 != 0u) {
                            c.A1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.A0 + (uint)16u)));
                            c.A0 = (uint)c.S4;
                            c.RA = (uint)0x80041AA8u;
                            func_80036ABC(c,m);
                            // If both hold, an absolute angle difference of 1901 or more sets S1 =
                            // 3 and steers 800 to one side of +16. The side is drawn from a 4-bit
                            // masked value (below 7 gives mode 3 and -800, otherwise mode 4 and
                            // +800) and saved in byte +1437.
                            if ((int)c.V0 < 0) { c.V0 = (uint)(0u - (uint)c.V0); }
                            c.V0 = ((int)c.V0 < 1901) ? 1u : 0u;
                            if (c.V0 != 0u) {
                                c.S1 = (uint)3;
                            } else {
                                c.S1 = (uint)3;
                                c.V0 = (uint)m.ReadU8((uint)((uint)c.S2 + (uint)1436u));
                                if (c.V0 != c.S1) {
                                    c.RA = (uint)0x80041AD8u;
                                    func_8003246C(c,m);
                                    c.V0 = (uint)((uint)c.V0 & (uint)15u);
                                    c.V0 = ((int)c.V0 < 7) ? 1u : 0u;
                                    if (c.V0 == 0u) {
                                        c.T1 = (uint)c.S1;
                                    } else {
                                        c.T1 = (uint)c.S1;
                                        c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)16u)));
                                        m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.S1);
                                        m.WriteU8((uint)((uint)c.S2 + (uint)1437u), (byte)c.T1);
                                        c.S4 = (uint)((uint)c.V0 - (uint)800u);
                                        goto L_StoreAngleDone;
                                    }
                                    c.T0 = (uint)4;
                                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)16u)));
                                    c.T1 = (uint)c.T0;
                                    m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.T0);
                                    m.WriteU8((uint)((uint)c.S2 + (uint)1437u), (byte)c.T1);
                                    c.S4 = (uint)((uint)c.V0 + (uint)800u);
                                    goto L_StoreAngleDone;
                                }
                                // When byte +1436 already holds 3, the side saved in +1437 is
                                // reused instead of drawing a new one. A stored 3 gives -800;
                                // anything else gives +800.
                                c.V0 = (uint)m.ReadU8((uint)((uint)c.S2 + (uint)1437u));
                                if (c.V0 != c.S1) {
                                    c.T0 = (uint)4;
                                } else {
                                    c.T0 = (uint)4;
                                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)16u)));
                                    m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.S1);
                                    c.S4 = (uint)((uint)c.V0 - (uint)800u);
                                    goto L_StoreAngleDone;
                                }
                                c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)16u)));
                                m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.T0);
                                c.S4 = (uint)((uint)c.V0 + (uint)800u);
                                goto L_StoreAngleDone;
                            }
                        }
                    }
                    // Only +1052 values 0, 1 and 3 go on. Any other value zeroes S3 and ends
                    // selection without reaching L_FinishMove.
                    c.V1 = (uint)m.ReadU16((uint)((uint)c.S2 + (uint)1052u));
                    c.V0 = (c.V1 < (uint)2) ? 1u : 0u;
                    if (c.V0 != 0u) {
                        c.V0 = (uint)((uint)c.V1 << 16);
                    } else {
                        c.V0 = (uint)((uint)c.V1 << 16);
                        c.V0 = (uint)((int)c.V0 >> 16);
                        c.T1 = (uint)3;
                        if (c.V0 != c.T1) { c.S3 = (uint)0u; continue; }
                        c.S3 = (uint)0u;
                    }
                    // Having no opponent (SP+84 equal to -1), or flag bit 0 being set, skips
                    // target planning with S1 = 0.
                    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                    c.V0 = (uint)0xFFFFFFFFu;
                    if (c.T0 == c.V0) { c.S1 = (uint)0u; goto L_FinishMove; }
                    c.S1 = (uint)0u;
                    c.V0 = m.ReadU32((uint)((uint)c.S2 + (uint)144u));
                    c.V0 = (uint)((uint)c.V0 & (uint)1u);
                    if (c.V0 != 0u) { goto L_FinishMove; }
                    // The word at GP+3508 is a countdown. A nonzero value is decremented and
                    // stored, and unless it reached 0 the current target offset at +1192 is kept.
                    c.V0 = m.ReadU32((uint)((uint)c.GP + (uint)3508u));
                    if (c.V0 == 0u) {
                        c.V0 = (uint)((uint)c.V0 - (uint)1u);
                    } else {
                        c.V0 = (uint)((uint)c.V0 - (uint)1u);
                        m.WriteU32((uint)((uint)c.GP + (uint)3508u), c.V0);
                        if (c.V0 != 0u) { c.A0 = (uint)0x800A0000; goto L_UpdateTarget; }
                        c.A0 = (uint)0x800A0000;
                    }
                    // New offset = ((S5+4 minus S5+2) * (r & 65535)) >> 16, which stays below the
                    // span when the span is positive. For example, a span of 1000 and a masked
                    // value of 32768 give 500.
                    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S5 + (uint)4u)));
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S5 + (uint)2u)));
                    c.S1 = (uint)((uint)c.V1 - (uint)c.V0);
                    c.RA = (uint)0x80041BBCu;
                    func_8003246C(c,m);
                    c.V0 = (uint)((uint)c.V0 & (uint)65535u);
                    {
                        long __mul_result = (long)((int)c.S1) * (long)((int)(uint)c.V0);
                        c.LO = (uint)(uint)__mul_result;
                        c.HI = (uint)((ulong)__mul_result >> 32);
                    }
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1192u)));
                    c.T0 = (uint)c.LO;
                    c.S1 = (uint)((int)c.T0 >> 16);
                    c.V0 = (uint)((uint)c.S1 - (uint)c.V0);
                    // The new offset replaces +1192 only if it differs from it by 301 or more.
                    // That replacement also restarts the GP+3508 countdown at 15 and sets +1502 to
                    // 1.
                    if ((int)c.V0 < 0) { c.V0 = (uint)(0u - (uint)c.V0); }
                    c.V0 = ((int)c.V0 < 301) ? 1u : 0u;
                    if (c.V0 != 0u) {
                        c.A0 = (uint)0x800A0000;
                    } else {
                        c.A0 = (uint)0x800A0000;
                        c.V0 = (uint)15;
                        c.T1 = (uint)1;
                        m.WriteU32((uint)((uint)c.GP + (uint)3508u), c.V0);
                        m.WriteU16((uint)((uint)c.S2 + (uint)1192u), (ushort)c.S1);
                        m.WriteU16((uint)((uint)c.S2 + (uint)1502u), (ushort)c.T1);
                    }
                // The target word T, at 0x800A0000-6476+116, is S5+2 plus the offset. When the
                // opponent's flag bit 2 is set, T instead starts from S5+6 and adds +1194.
                L_UpdateTarget:
                    c.S0 = (uint)((uint)c.A0 - (uint)6476u);
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S5 + (uint)2u)));
                    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1192u)));
                    c.T1 = (uint)0x800B0000;
                    c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                    m.WriteU32((uint)((uint)c.S0 + (uint)116u), c.V0);
                    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)84u));
                    c.T1 = (uint)((uint)c.T1 - (uint)11472u);
                    c.V0 = (uint)((uint)c.T0 + (uint)1u);
                    c.V1 = (uint)((uint)c.V0 << 3);
                    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                    c.V1 = (uint)((uint)c.V1 << 2);
                    c.V1 = (uint)((uint)c.V1 - (uint)c.V0);
                    c.V0 = (uint)((uint)c.V1 << 4);
                    c.V0 = (uint)((uint)c.V0 - (uint)c.V1);
                    c.V0 = (uint)((uint)c.V0 << 2);
                    c.V0 = (uint)((uint)c.V0 + (uint)c.T1);
                    c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)144u));
                    c.V0 = (uint)((uint)c.V0 & (uint)4u);
                    if (c.V0 != 0u) {
                        c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S5 + (uint)6u)));
                        m.WriteU32((uint)((uint)c.S0 + (uint)116u), c.V0);
                        c.RA = (uint)0x80041C64u;
                        func_8003246C(c,m);
                        c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S5 + (uint)12u)));
                        // +1194 is re-drawn as ((S5+8 minus S5+6) * masked value) >> 16 only when
                        // the 10-bit masked value is below the short at S5+12. Otherwise the
                        // previous +1194 is reused.
                        c.V0 = (uint)((uint)c.V0 & (uint)1023u);
                        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                        if (c.V0 != 0u) {
                            c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S5 + (uint)8u)));
                            c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S5 + (uint)6u)));
                            c.S1 = (uint)((uint)c.V1 - (uint)c.V0);
                            c.RA = (uint)0x80041C88u;
                            func_8003246C(c,m);
                            c.V0 = (uint)((uint)c.V0 & (uint)65535u);
                            {
                                long __mul_result = (long)((int)c.S1) * (long)((int)(uint)c.V0);
                                c.LO = (uint)(uint)__mul_result;
                                c.HI = (uint)((ulong)__mul_result >> 32);
                            }
                            c.T0 = (uint)c.LO;
                            c.V0 = (uint)((int)c.T0 >> 16);
                            m.WriteU16((uint)((uint)c.S2 + (uint)1194u), (ushort)c.V0);
                        }
                        c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1194u)));
                        c.V0 = m.ReadU32((uint)((uint)c.S0 + (uint)116u));
                        c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                        m.WriteU32((uint)((uint)c.S0 + (uint)116u), c.V0);
                    }
                    // S1 carries the previous move from byte +1436 only when the other record's
                    // +1052 is 1. A nonzero +1190 applies that value at once.
                    c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)88u));
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.T1 + (uint)1052u)));
                    c.T0 = (uint)1;
                    if (c.V0 != c.T0) {
                        c.S1 = (uint)0u;
                    } else {
                        c.S1 = (uint)0u;
                        c.S1 = (uint)m.ReadU8((uint)((uint)c.S2 + (uint)1436u));
                    }
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1190u)));
                    if (c.V0 != 0u) { c.V0 = (uint)0x800A0000; goto L_FinishMove; }
                    c.V0 = (uint)0x800A0000;
                    c.S0 = (uint)((uint)c.V0 - (uint)6476u);
                    // FP is compared with T. Below T-800, or from T-800 up to T-100 while +1436 is
                    // 1, the record advances with S1 = 1. At T-100 or more, or in the middle band
                    // with +1436 not 1, the far and last-seen tests decide.
                    c.V1 = m.ReadU32((uint)((uint)c.S0 + (uint)116u));
                    c.V0 = (uint)((uint)c.V1 - (uint)800u);
                    c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                    if (c.V0 != 0u) {
                        c.V0 = (uint)((uint)c.V1 - (uint)100u);
                    } else {
                        c.V0 = (uint)((uint)c.V1 - (uint)100u);
                        c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                        if (c.V0 == 0u) { c.T1 = (uint)1; goto L_CheckFar; }
                        c.T1 = (uint)1;
                        c.V0 = (uint)m.ReadU8((uint)((uint)c.S2 + (uint)1436u));
                        if (c.V0 != c.T1) { c.V0 = ((int)c.FP < 1501) ? 1u : 0u; goto L_CheckFarBranch; }
                        c.V0 = ((int)c.FP < 1501) ? 1u : 0u;
                    }
                    // S4 is turned by 2048 after func_80036ABC compares +16 with the old S4. A
                    // result in -3071..-1025 sets +374 to 2 and finishes the move.
                    c.S1 = (uint)1;
                    c.A0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)16u)));
                    c.A1 = (uint)c.S4;
                    c.S4 = (uint)((uint)c.S4 + (uint)2048u);
                    c.RA = (uint)0x80041D28u;
                    func_80036ABC(c,m);
                    c.V0 = (uint)((uint)c.V0 + (uint)3071u);
                    c.V0 = (c.V0 < (uint)2047) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.T0 = (uint)2;
                    } else {
                        c.T0 = (uint)2;
                        m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.T0);
                        goto L_FinishMove;
                    }
                    // Otherwise +374 becomes 1. FP below T-1000 upgrades S1 to 3 and stores the
                    // turned angle at +370.
                    m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.S1);
                    c.V0 = m.ReadU32((uint)((uint)c.S0 + (uint)116u));
                    c.V0 = (uint)((uint)c.V0 - (uint)1000u);
                    c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                    if (c.V0 != 0u) {
                        c.S1 = (uint)3;
                        m.WriteU16((uint)((uint)c.S2 + (uint)370u), (ushort)c.S4);
                    }
                    c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                    c.A1 = (uint)100;
                    c.RA = (uint)0x80041D70u;
                    // A nonzero func_80042E40 result, with the slot and 100 as arguments, cancels
                    // the move by setting S1 to 0.
                    func_80042E40(c,m);
                    if (c.V0 == 0u) { goto L_FinishMove; }
                    c.S1 = (uint)0u;
                    goto L_FinishMove;
                // Far test: FP below 1501 goes to the last-seen test. Otherwise a positive word at
                // +324 sets S1 = 3 and +374 = 2, keeps +16 as the angle, and stores it at +370.
                L_CheckFar:
                    c.V0 = ((int)c.FP < 1501) ? 1u : 0u;
                L_CheckFarBranch:
                    if (c.V0 != 0u) { c.V0 = (uint)0x800A0000; goto L_CheckLastSeen; }
                    c.V0 = (uint)0x800A0000;
                    c.V0 = m.ReadU32((uint)((uint)c.S2 + (uint)324u));
                    if ((int)c.V0 <= 0) { c.T1 = (uint)2; goto L_LoadBase; }
                    c.T1 = (uint)2;
                    c.S1 = (uint)3;
                    c.S4 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)16u)));
                    m.WriteU16((uint)((uint)c.S2 + (uint)374u), (ushort)c.T1);
                L_StoreAngleDone:
                    m.WriteU16((uint)((uint)c.S2 + (uint)370u), (ushort)c.S4);
                    goto L_FinishMove;
                L_LoadBase:
                    c.V0 = (uint)0x800A0000;
                // The word at 0x800A0000-6360 holds an FP recorded on an earlier pass. FP
                // exceeding it by more than 800 with +1436 not 1, or by more than 100 in the
                // remaining cases, sets S1 = 1; otherwise S1 is left as it was.
                L_CheckLastSeen:
                    c.V1 = m.ReadU32((uint)((uint)c.V0 - (uint)6360u));
                    c.V0 = (uint)((uint)c.V1 + (uint)800u);
                    c.V0 = ((int)c.V0 < (int)c.FP) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.T0 = (uint)1;
                    } else {
                        c.T0 = (uint)1;
                        c.V0 = (uint)m.ReadU8((uint)((uint)c.S2 + (uint)1436u));
                        if (c.V0 != c.T0) { goto L_SetMove; }
                    }
                    c.V0 = (uint)((uint)c.V1 + (uint)100u);
                    c.V0 = ((int)c.V0 < (int)c.FP) ? 1u : 0u;
                    if (c.V0 == 0u) { goto L_FinishMove; }
                L_SetMove:
                    c.S1 = (uint)1;
                // When FP is within 500 of +1192 either way, an other record whose +1052 is 1
                // cancels the move by setting S1 to 0.
                L_FinishMove:
                    c.V1 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1192u)));
                    c.V0 = (uint)((uint)c.V1 - (uint)500u);
                    c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                    if (c.V0 != 0u) {
                        c.V0 = (uint)((uint)c.V1 + (uint)500u);
                    } else {
                        c.V0 = (uint)((uint)c.V1 + (uint)500u);
                        c.V0 = ((int)c.V0 < (int)c.FP) ? 1u : 0u;
                        if (c.V0 != 0u) {
                            c.T0 = (uint)1;
                        } else {
                            c.T0 = (uint)1;
                            c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)88u));
                            c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.T1 + (uint)1052u)));
                            if (c.V0 == c.T0) { c.S1 = (uint)0u; }
                        }
                    }
                    // An S1 of 0 clears +1502, and whenever +1502 ends up zero the current FP is
                    // recorded into the last-seen word read by the test above.
                    if (c.S1 == 0u) {
                        m.WriteU16((uint)((uint)c.S2 + (uint)1502u), (ushort)0u);
                    }
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)1502u)));
                    if (c.V0 != 0u) {
                        c.A1 = (uint)c.S2;
                    } else {
                        c.A1 = (uint)c.S2;
                        c.V0 = (uint)0x800A0000;
                        m.WriteU32((uint)((uint)c.V0 - (uint)6360u), c.FP);
                    }
                    // Stores S1 in +1436 for the next pass and calls func_8003D15C with the slot,
                    // the record, S1 and 0. It then writes S4 to +352 and takes a scale from
                    // func_8003D748 using the record's word at +52.
                    c.A2 = (uint)c.S1;
                    c.A0 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
                    c.A3 = (uint)0u;
                    m.WriteU8((uint)((uint)c.S2 + (uint)1436u), (byte)c.S1);
                    c.RA = (uint)0x80041E68u;
                    func_8003D15C(c,m);
                    c.A1 = m.ReadU32((uint)((uint)c.S2 + (uint)52u));
                    c.A0 = (uint)c.S2;
                    m.WriteU16((uint)((uint)c.S2 + (uint)352u), (ushort)c.S4);
                    c.RA = (uint)0x80041E78u;
                    func_8003D748(c,m);
                    c.A0 = (uint)c.S4;
                    c.S0 = (uint)c.V0;
                    c.RA = (uint)0x80041E84u;
                    rsin(c,m);
                    {
                        // Step = -(scale * rsin(S4)) >> 12, or 0 when S1 is 0. For example, a
                        // scale of 64 and a result of 2048 give -131072 >> 12 = -32.
                        long __mul_result = (long)((int)c.S0) * (long)((int)(uint)c.V0);
                        c.LO = (uint)(uint)__mul_result;
                        c.HI = (uint)((ulong)__mul_result >> 32);
                    }
                    c.T0 = (uint)c.LO;
                    c.V0 = (uint)(0u - (uint)c.T0);
                    if (c.S1 != 0u) {
                        c.V1 = (uint)((int)c.V0 >> 12);
                    } else {
                        c.V1 = (uint)((int)c.V0 >> 12);
                        c.V1 = (uint)0u;
                    }
                    // The step is written to +32 only when +10 is nonzero. It is always added to
                    // the short at +8.
                    c.V0 = (uint)((int)(short)m.ReadU16((uint)((uint)c.S2 + (uint)10u)));
                    if (c.V0 != 0u) {
                        m.WriteU16((uint)((uint)c.S2 + (uint)32u), (ushort)c.V1);
                    }
                    c.V0 = (uint)m.ReadU16((uint)((uint)c.S2 + (uint)8u));
                    c.A0 = (uint)c.S6;
                    c.V0 = (uint)((uint)c.V0 + (uint)c.V1);
                    m.WriteU16((uint)((uint)c.S2 + (uint)8u), (ushort)c.V0);
                    // Removes the picked entry as every handler does and zeroes S3, ending
                    // selection after the move.
                    c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                    if (c.V0 == 0u) {
                        c.S3 = (uint)0u;
                    } else {
                        c.S3 = (uint)0u;
                        c.V1 = (uint)((uint)c.A0 << 2);
                        while (true) {
                            c.V0 = (uint)((uint)c.A0 + (uint)1u);
                            c.A0 = (uint)c.V0;
                            c.V0 = (uint)((uint)c.A0 << 2);
                            c.V0 = (uint)((uint)c.S7 + (uint)c.V0);
                            c.V0 = m.ReadU32((uint)((uint)c.V0 + (uint)0u));
                            c.V1 = (uint)((uint)c.S7 + (uint)c.V1);
                            m.WriteU32((uint)((uint)c.V1 + (uint)0u), c.V0);
                            c.V0 = ((int)c.A0 < 11) ? 1u : 0u;
                            if (c.V0 == 0u) { break; }
                            c.V1 = (uint)((uint)c.A0 << 2);
                        }
                        c.V1 = (uint)((uint)c.A0 << 2);
                        c.S3 = (uint)0u;
                    }
                }
            }
        } while (c.S3 != 0u);
    }
    // Advances to the next 1620-byte record and moves the per-slot frame offsets: SP+116 by 25,
    // SP+120 by 2, SP+124 by 400 and SP+128 by 1620. The table reads above rely on these steps
    // staying in line with the record stride.
    c.S2 = (uint)((uint)c.S2 + (uint)1620u);
    c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)116u));
    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)120u));
    c.T1 = (uint)((uint)c.T1 + (uint)25u);
    m.WriteU32((uint)((uint)c.SP + (uint)116u), c.T1);
    c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)124u));
    c.T0 = (uint)((uint)c.T0 + (uint)2u);
    m.WriteU32((uint)((uint)c.SP + (uint)120u), c.T0);
    c.T0 = m.ReadU32((uint)((uint)c.SP + (uint)128u));
    c.T1 = (uint)((uint)c.T1 + (uint)400u);
    m.WriteU32((uint)((uint)c.SP + (uint)124u), c.T1);
    c.T1 = m.ReadU32((uint)((uint)c.SP + (uint)80u));
    c.T0 = (uint)((uint)c.T0 + (uint)1620u);
    m.WriteU32((uint)((uint)c.SP + (uint)128u), c.T0);
    // The slot counter at SP+80 is incremented. While it is below 2, control passes to
    // call_8003F450 with S2 and the frame still set up.
    c.T1 = (uint)((uint)c.T1 + (uint)1u);
    c.V0 = ((int)c.T1 < 2) ? 1u : 0u;
    if (c.V0 != 0u) {
        m.WriteU32((uint)((uint)c.SP + (uint)80u), c.T1);
        call_8003F450(c,m);
        return;
    }
    m.WriteU32((uint)((uint)c.SP + (uint)80u), c.T1);
    // Otherwise the saved RA, FP, S7..S0 are restored from SP+136..SP+172 and the 176-byte frame
    // is released.
    c.RA = m.ReadU32((uint)((uint)c.SP + (uint)172u));
    c.FP = m.ReadU32((uint)((uint)c.SP + (uint)168u));
    c.S7 = m.ReadU32((uint)((uint)c.SP + (uint)164u));
    c.S6 = m.ReadU32((uint)((uint)c.SP + (uint)160u));
    c.S5 = m.ReadU32((uint)((uint)c.SP + (uint)156u));
    c.S4 = m.ReadU32((uint)((uint)c.SP + (uint)152u));
    c.S3 = m.ReadU32((uint)((uint)c.SP + (uint)148u));
    c.S2 = m.ReadU32((uint)((uint)c.SP + (uint)144u));
    c.S1 = m.ReadU32((uint)((uint)c.SP + (uint)140u));
    c.S0 = m.ReadU32((uint)((uint)c.SP + (uint)136u));
    c.SP = (uint)((uint)c.SP + (uint)176u);
}

    }
}
