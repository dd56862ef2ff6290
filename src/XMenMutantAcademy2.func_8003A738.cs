/*
 * Advances four 0x654-byte records, laid out from 0x800B0000-0x267C, by one update step, in seven
 * passes that each loop over record indices 0 to 3. A four-word flag array at SP+0x18 links the
 * passes: the second pass sets each record's flag to 1 or 0, and later passes handle only records
 * whose flag is 0, several of them setting it to 1 and clearing it again to hand the record on.
 * The first pass ticks record countdowns, the third turns a 16-bit bitmask per record into an
 * angle, state changes and calls, the fourth and fifth pick a target record index kept at +0x40C,
 * the sixth derives a speed, rotates it and adds it to the +0x8/+0xC position, and the seventh
 * calls func_80039430 on chosen records. Globals between 0x800A0000 and 0x801F0000 gate most of
 * these steps.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes no values in A0-A3: every argument register is written before it is first read. It
    /// works through the global area, the record array and GP-relative words and leaves its results
    /// in memory. S0-S7, FP and RA are spilled on entry and reloaded before SP is released, so
    /// callers see them unchanged; V0, V1, A0-A3, T0, T1, At, LO and HI end up holding scratch
    /// values.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8003A738(CpuContext c, IMemory m)
    {
        // Scratch for signed 32x32 multiplies: each product is split into LO (low 32 bits) and HI
        // (high 32 bits) in the context, and the code only ever reads LO afterwards, so each
        // product used must fit in 32 bits.
        long product;
        // Records entry into this function in the runtime's diagnostic call ring before any state
        // is changed.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8003A738);
        // Reserves a 104-byte frame: SP+0x10 is the fifth-argument slot for calls, SP+0x18..0x24
        // the four per-record flags, SP+0x28 and SP+0x2C the two words func_800370D0 writes
        // through its pointers, SP+0x30, 0x34 and 0x38 scratch words, and SP+0x40..0x64 the saved
        // registers.
        c.SP = c.SP - 104;
        c.V0 = 0x800F0000;
        c.V1 = 0x800B0000;
        // V1 receives the write index of a byte buffer (kept in the word at 0x800B0000-0x5540); V0
        // is the buffer base 0x800F0000-0xD28, and their sum below is the byte address, so an
        // index of 5 writes to base+5.
        c.V1 = m.ReadU32((c.V1) - 0x5540);
        c.V0 = (c.V0) - 0xD28;
        m.WriteU32((c.SP) + 100, c.RA);
        m.WriteU32((c.SP) + 96, c.FP);
        m.WriteU32((c.SP) + 92, c.S7);
        m.WriteU32((c.SP) + 88, c.S6);
        m.WriteU32((c.SP) + 84, c.S5);
        m.WriteU32((c.SP) + 80, c.S4);
        m.WriteU32((c.SP) + 76, c.S3);
        m.WriteU32((c.SP) + 72, c.S2);
        m.WriteU32((c.SP) + 68, c.S1);
        m.WriteU32((c.SP) + 64, c.S0);
        c.V1 = (c.V1) + c.V0;
        c.V0 = 0x31;
        // Stores the constant 0x31 at the current index; the index word is then re-read from
        // memory and incremented, so each call appends exactly one byte.
        m.WriteU8(c.V1, (byte)(c.V0));
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32((c.V0) - 0x5540);
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32((c.V1) - 0x5354);
        c.V0 = (c.V0) + 1;
        c.At = 0x800B0000;
        m.WriteU32((c.At) - 0x5540, (uint)(c.V0));
        // Saturating countdown of the global at 0x800B0000-0x5354: a zero value is left alone, any
        // other value is decremented and, if the result is negative, replaced by 0. So 3 becomes
        // 2, 1 becomes 0, and -5 becomes 0 rather than -6.
        if (c.V1 == 0) {
            c.V0 = (c.V1) - 1;
        } else {
            c.V0 = (c.V1) - 1;
            c.At = 0x800B0000;
            m.WriteU32((c.At) - 0x5354, (uint)(c.V0));
            if ((int)(c.V0) < 0) {
                c.At = 0x800B0000;
                m.WriteU32((c.At) - 0x5354, 0);
            }
        }
        // Same saturating countdown for the global at 0x800B0000-0x5118. Pass 2 reads both
        // countdowns as gates, so they are decremented before any record is looked at.
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32((c.V0) - 0x5118);
        if (c.V0 == 0) {
            c.V0 = (c.V0) - 1;
        } else {
            c.V0 = (c.V0) - 1;
            c.At = 0x800B0000;
            m.WriteU32((c.At) - 0x5118, (uint)(c.V0));
            if ((int)(c.V0) < 0) {
                c.At = 0x800B0000;
                m.WriteU32((c.At) - 0x5118, 0);
            }
        }
        // Calls func_8006A2F0 with A0 = 8 once per call, ahead of all record work.
        c.A0 = 8;
        c.RA = 0x8003A7F0;
        func_8006A2F0(c, m);
        c.V0 = 0x800B0000;
        c.V1 = 0x800B0000;
        // Pass 1 runs unless the globals at 0x800B0000-0x5924 and -0x4FF0 are both nonzero; then
        // control jumps to L5 with V0 already holding 0x800B0000, which L5 needs to rebuild S4.
        // The same pair later decides at L43 whether two per-record counters advance.
        c.V1 = m.ReadU32((c.V1) - 0x5924);
        if (c.V1 == 0) {
            c.S4 = (c.V0) - 0x267C;
        } else {
            c.S4 = (c.V0) - 0x267C;
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32((c.V0) - 0x4FF0);
            if (c.V0 != 0) {
                c.V0 = 0x800B0000;
                goto L5;
            }
            c.V0 = 0x800B0000;
        }
        // Pass 1 setup. S6 is the record index and S4 the record base; S0 = base+0x43E, so an S0
        // offset plus 0x43E gives the record offset (S0-0x22 is record +0x41C, the state
        // halfword). S2 = base-0x654 stays fixed so that S2 + (n+1)*0x654 is the base of record n.
        c.S6 = 0;
        c.S2 = (c.S4) - 0x654;
        c.S0 = (c.S4) + 0x43E;
        c.V0 = 0x800E0000;
        // S1 starts at 0x800E0000-0x7CF8 and moves 0x6E bytes per record; only its halfwords +0x52
        // and +0x54 are read, as func_80030560 arguments.
        c.S1 = (c.V0) - 0x7CF8;
        while (true) {
            // Countdown idiom used for most halfwords below: the sign-extended read only tests for
            // zero, the zero-extended read supplies the value. A zero field stays zero; any other
            // value, negative ones included, is decremented and the low 16 bits stored, so 5
            // becomes 4 and -1 becomes -2. Here it ticks record +0x490, then +0x492.
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x52);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x52);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x52, (ushort)(c.V0));
            }
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x54);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x54);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x54, (ushort)(c.V0));
            }
            // Record +0x456 and +0x45E are incremented on every pass with no limit; the 16-bit
            // store makes 0xFFFF wrap to 0.
            c.V1 = (uint)m.ReadU16((c.S0) + 0x18);
            c.V0 = (uint)m.ReadU16((c.S0) + 0x20);
            c.V1 = (c.V1) + 1;
            m.WriteU16((c.S0) + 0x18, (ushort)(c.V1));
            // Record +0xC is cleared when both +0x424 and +0x422 read -1, or otherwise when the
            // word at +0x44 is nonzero; if +0x424 is -1 but +0x422 is not, the +0x44 test still
            // decides.
            c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x1A);
            c.V0 = (c.V0) + 1;
            m.WriteU16((c.S0) + 0x20, (ushort)(c.V0));
            c.V0 = 0xFFFFFFFF;
            if (c.V1 == c.V0) {
                c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x1C);
                if (c.V0 == c.V1) {
                    goto L0;
                }
            }
            // Reached when the pair of -1 tests fails; a zero word at +0x44 skips the clear by
            // jumping to L1.
            c.V0 = m.ReadU32((c.S0) - 0x3FA);
            if (c.V0 == 0) {
                goto L1;
            }
            L0:
            m.WriteU16((c.S0) - 0x432, 0);
            L1:
            c.A2 = (uint)m.ReadU16((c.S0) + 0xD2);
            c.V0 = (uint)m.ReadU16((c.S0) + 0xD4);
            c.V0 = (c.A2 < c.V0) ? 1u : 0u;
            if (c.V0 == 0) {
                c.V0 = 0x800A0000;
            } else {
                c.V0 = 0x800A0000;
                c.A0 = m.ReadU32((c.V0) + 0x1ED8);
                c.V0 = 0xFFFFFFFF;
                if (c.A0 != c.V0) {
                    c.V0 = 0xC;
                } else {
                    c.V0 = 0xC;
                    c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x22);
                    if (c.V1 == c.V0) {
                        c.V0 = 0x9;
                    } else {
                        c.V0 = 0x9;
                        if (c.V1 == c.V0) {
                            c.V0 = 0x1B;
                        } else {
                            c.V0 = 0x1B;
                            if (c.V1 != c.V0) {
                                // The global at 0x800A1ED8 is known to be -1 on this path, so this
                                // compares record +0x422 with -1.
                                c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x1C);
                                if (c.V0 != c.A0) {
                                    c.A0 = c.S6;
                                } else {
                                    c.A0 = c.S6;
                                    c.A2 = (c.A2) + 0xF;
                                    m.WriteU16((c.S0) + 0xD2, (ushort)(c.A2));
                                    c.A2 = (c.A2) & 0xFFFF;
                                    // func_80030560 is called twice with A0 = record index: once
                                    // with the halfword at S1+0x54 and the new +0x510 value, once
                                    // with S1+0x52 and +0x512; A2 carries the top byte of each
                                    // 16-bit value.
                                    c.A1 = (uint)(short)m.ReadU16((c.S1) + 0x54);
                                    c.A2 = (c.A2) >> 8;
                                    c.RA = 0x8003A914;
                                    func_80030560(c, m);
                                    c.A0 = c.S6;
                                    c.A2 = (uint)m.ReadU16((c.S0) + 0xD4);
                                    c.A1 = (uint)(short)m.ReadU16((c.S1) + 0x52);
                                    c.A2 = (c.A2) >> 8;
                                    c.RA = 0x8003A928;
                                    func_80030560(c, m);
                                }
                            }
                        }
                    }
                }
            }
            // Further countdowns with the same idiom: halfwords +0x4A4, +0x5E0, +0x534, +0x5F8,
            // +0x5FE, +0x56E and +0x56C, bytes +0x59A, +0x599, +0x55B, +0x559 and +0x446, and the
            // word at +0x15C.
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x66);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x66);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x66, (ushort)(c.V0));
            }
            // Byte countdown: the byte is read unsigned, so it stops at 0 and never goes negative;
            // 1 becomes 0 and 0 stays 0.
            c.V0 = m.ReadU8((c.S0) + 0x15C);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x15C, (byte)(c.V0));
            }
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x1A2);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x1A2);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x1A2, (ushort)(c.V0));
            }
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0xF6);
            c.V1 = (uint)m.ReadU16((c.S0) + 0xF6);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0xF6, (ushort)(c.V0));
            }
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x1BA);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x1BA);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x1BA, (ushort)(c.V0));
            }
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x1C0);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x1C0);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x1C0, (ushort)(c.V0));
            }
            // Word-sized countdown of record +0x15C; unlike the halfword ones it works on all 32
            // bits, so a negative word keeps falling.
            c.V0 = m.ReadU32((c.S0) - 0x2E2);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU32((c.S0) - 0x2E2, (uint)(c.V0));
            }
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x130);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x130);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x130, (ushort)(c.V0));
            }
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x12E);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x12E);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x12E, (ushort)(c.V0));
            }
            c.V0 = m.ReadU8((c.S0) + 0x15B);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x15B, (byte)(c.V0));
            }
            c.V0 = m.ReadU8((c.S0) + 0x11D);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x11D, (byte)(c.V0));
            }
            c.V0 = m.ReadU8((c.S0) + 0x11B);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x11B, (byte)(c.V0));
            }
            c.V0 = m.ReadU8((c.S0) + 0x8);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x8, (byte)(c.V0));
            }
            // In state 6 only, byte +0x5A3 is set to 1 when the word at +0x30 is less than 2 plus
            // a byte read through a pointer table, and cleared otherwise. Example: a table byte of
            // 3 and +0x30 = 4 gives 4 < 5, so 1.
            c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x22);
            c.V0 = 0x6;
            if (c.V1 != c.V0) {
                c.V1 = 0x800C0000;
            } else {
                c.V1 = 0x800C0000;
                // The word at +0x34 times 4 indexes the pointer table at 0x800C62C0; V0 ends as
                // the byte at that pointer plus 0x1B.
                c.V0 = m.ReadU32((c.S0) - 0x40A);
                c.V1 = (c.V1) + 0x62C0;
                c.V0 = (c.V0) << 2;
                c.V0 = (c.V0) + c.V1;
                c.V0 = m.ReadU32(c.V0);
                c.V0 = m.ReadU8((c.V0) + 0x1B);
                c.V1 = m.ReadU32((c.S0) - 0x40E);
                c.V0 = (c.V0) + 2;
                c.V1 = (((int)(c.V1)) < ((int)(c.V0))) ? 1u : 0u;
                if (c.V1 == 0) {
                    c.V0 = 0x1;
                } else {
                    c.V0 = 0x1;
                    m.WriteU8((c.S0) + 0x165, (byte)(c.V0));
                    goto L2;
                }
                m.WriteU8((c.S0) + 0x165, 0);
            }
            // Record +0x570 counts up toward zero: only negative values are incremented, so -10
            // reaches 0 after ten passes, and zero or positive values are left alone. Pass 3
            // writes -10 here (it addresses the field as S0+0x4F8).
            L2:
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x132);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x132);
            if ((int)(c.V0) >= 0) {
                c.V0 = (c.V1) + 1;
            } else {
                c.V0 = (c.V1) + 1;
                m.WriteU16((c.S0) + 0x132, (ushort)(c.V0));
            }
            // Bytes +0x5A0 and +0x594 count down to 0.
            c.V0 = m.ReadU8((c.S0) + 0x162);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x162, (byte)(c.V0));
            }
            c.V0 = m.ReadU8((c.S0) + 0x156);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x156, (byte)(c.V0));
            }
            // Byte +0x593 counts down only while the state is 0xB; in any other state it holds its
            // value. Pass 3 tests this byte in state 0xB.
            c.A0 = m.ReadU8((c.S0) + 0x155);
            if (c.A0 == 0) {
                c.V0 = 0xB;
            } else {
                c.V0 = 0xB;
                c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x22);
                if (c.V1 != c.V0) {
                    c.V0 = (c.A0) - 1;
                } else {
                    c.V0 = (c.A0) - 1;
                    m.WriteU8((c.S0) + 0x155, (byte)(c.V0));
                }
            }
            // Halfword +0x5FC counts down; while it is nonzero pass 3 swaps pairs of bits in the
            // bitmask it reads (see L8).
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x1BE);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x1BE);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x1BE, (ushort)(c.V0));
            }
            // Bytes +0x59F, +0x59E, +0x445 and +0x444 count down to 0.
            c.V0 = m.ReadU8((c.S0) + 0x161);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x161, (byte)(c.V0));
            }
            c.V0 = m.ReadU8((c.S0) + 0x160);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x160, (byte)(c.V0));
            }
            c.V0 = m.ReadU8((c.S0) + 0x7);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x7, (byte)(c.V0));
            }
            c.V0 = m.ReadU8((c.S0) + 0x6);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x6, (byte)(c.V0));
            }
            // Byte +0x443 drives two others. If it is already 0, byte +0x442 is cleared. If it is
            // nonzero it is decremented; when that reaches 0, byte +0x444 is set to 7 (after its
            // own countdown above) and +0x442 cleared, and while it stays above 0 control jumps to
            // L3. Example: 1 becomes 0, so +0x444 = 7 and +0x442 = 0; 3 becomes 2 and nothing else
            // changes.
            c.V0 = m.ReadU8((c.S0) + 0x5);
            if (c.V0 == 0) {
                c.V0 = (c.V0) - 1;
            } else {
                c.V0 = (c.V0) - 1;
                m.WriteU8((c.S0) + 0x5, (byte)(c.V0));
                c.V0 = (c.V0) & 0xFF;
                if (c.V0 != 0) {
                    c.V0 = 0x7;
                    goto L3;
                }
                c.V0 = 0x7;
                c.V1 = m.ReadU8((c.S0) + 0x5);
                if (c.V1 != 0) {
                    m.WriteU8((c.S0) + 0x6, (byte)(c.V0));
                    goto L3;
                }
                m.WriteU8((c.S0) + 0x6, (byte)(c.V0));
            }
            m.WriteU8((c.S0) + 0x4, 0);
            // Halfword +0x544 counts down.
            L3:
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x106);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x106);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x106, (ushort)(c.V0));
            }
            // Record +0x40C holds another record's index, or -1 for none. The shift-subtract chain
            // computes (n+1)*1620, i.e. (n+1)*0x654, and adds S2 = base-0x654, giving record n's
            // base; n = 2 gives base+0xCA8. If that record's +0x450 is nonzero the countdowns of
            // +0x53C and +0x53E are skipped this pass; with -1 or a zero there they tick.
            c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x32);
            c.V0 = 0xFFFFFFFF;
            if (c.V1 == c.V0) {
                c.V0 = (c.V1) + 1;
            } else {
                c.V0 = (c.V1) + 1;
                c.V1 = (c.V0) << 3;
                c.V1 = (c.V1) - c.V0;
                c.V1 = (c.V1) << 2;
                c.V1 = (c.V1) - c.V0;
                c.V0 = (c.V1) << 4;
                c.V0 = (c.V0) - c.V1;
                c.V0 = (c.V0) << 2;
                c.V0 = (c.V0) + c.S2;
                // Reads record n's +0x450 halfword, the same field pass 3 requires to be 0 before
                // it handles a record.
                c.V0 = (uint)(short)m.ReadU16((c.V0) + 0x450);
                if (c.V0 != 0) {
                    goto L4;
                }
            }
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0xFE);
            c.V1 = (uint)m.ReadU16((c.S0) + 0xFE);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0xFE, (ushort)(c.V0));
            }
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x100);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x100);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0x100, (ushort)(c.V0));
            }
            // Halfword +0x4A6 counts down only when the state is 0.
            L4:
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x68);
            c.V1 = (uint)m.ReadU16((c.S0) + 0x68);
            if (c.V0 != 0) {
                c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x22);
                if (c.V0 != 0) {
                    c.V0 = (c.V1) - 1;
                } else {
                    c.V0 = (c.V1) - 1;
                    m.WriteU16((c.S0) + 0x68, (ushort)(c.V0));
                }
            }
            // Halfword +0x538 counts down; on the pass where its low 16 bits reach 0, +0x536 is
            // cleared as well.
            c.V0 = (uint)(short)m.ReadU16((c.S0) + 0xFA);
            c.V1 = (uint)m.ReadU16((c.S0) + 0xFA);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16((c.S0) + 0xFA, (ushort)(c.V0));
                c.V0 = (c.V0) << 16;
                if (c.V0 == 0) {
                    m.WriteU16((c.S0) + 0xF8, 0);
                }
            }
            // Halfword +0x43E (S0 itself) counts down; the pass on which it reaches 0 calls
            // func_80036D6C with A0 = record base. Pass 6 also tests +0x43E.
            c.V0 = (uint)(short)m.ReadU16(c.S0);
            c.V1 = (uint)m.ReadU16(c.S0);
            if (c.V0 == 0) {
                c.V0 = (c.V1) - 1;
            } else {
                c.V0 = (c.V1) - 1;
                m.WriteU16(c.S0, (ushort)(c.V0));
                c.V0 = (c.V0) << 16;
                if (c.V0 == 0) {
                    c.A0 = c.S4;
                    c.RA = 0x8003AC5C;
                    func_80036D6C(c, m);
                }
            }
            // Moves to the next record: S1 by 0x6E, the index by 1, S0 and S4 by the 0x654 record
            // size.
            c.S1 = (c.S1) + 0x6E;
            c.S6 = (c.S6) + 1;
            c.S0 = (c.S0) + 0x654;
            // Signed compare on the index: the body runs for indices 0, 1, 2 and 3.
            c.V0 = (((int)(c.S6)) < 4) ? 1u : 0u;
            if (c.V0 == 0) {
                break;
            }
            c.S4 = (c.S4) + 0x654;
        }
        // S4 is stepped once more after the loop, but L5 reloads it from the array base straight
        // away.
        c.S4 = (c.S4) + 0x654;
        c.V0 = 0x800B0000;
        // Pass 2 setup: S4 is record 0, A0 = base+0x140 (so A0+0x2DC is the +0x41C state), A2
        // walks the stack flags at SP+0x18 and A3 walks a four-word array at 0x800D6EE8, one word
        // per record.
        L5:
        c.S4 = (c.V0) - 0x267C;
        c.S6 = 0;
        c.A0 = (c.S4) + 0x140;
        c.A2 = (c.SP) + 0x18;
        c.V0 = 0x800D0000;
        c.A3 = (c.V0) + 0x6EE8;
        while (true) {
            // Each record's flag starts at 1, which keeps it out of pass 3; only the checks below
            // can set it to 0.
            c.V0 = 0x1;
            m.WriteU32(c.A2, (uint)(c.V0));
            // When record +0x53C has counted down to 0: +0x53A is cleared, five bytes are zeroed
            // by the inner loop, +0x5B0 is cleared, and unless the state is 8 the record's word in
            // the 0x800D6EE8 array is cleared too. Pass 4's L47 performs the same reset.
            c.V0 = (uint)(short)m.ReadU16((c.A0) + 0x3FC);
            if (c.V0 != 0) {
                c.V1 = 0x4;
            } else {
                c.V1 = 0x4;
                m.WriteU16((c.A0) + 0x3FA, 0);
                // V0 starts at base+4 and steps down by one while V1 runs from 4 to 0, so the
                // writes land on +0x5B8, +0x5B7, +0x5B6, +0x5B5 and +0x5B4.
                c.V0 = (c.S4) + (c.V1);
                while (true) {
                    m.WriteU8((c.V0) + 0x5B4, 0);
                    c.V1 = (c.V1) - 1;
                    if ((int)(c.V1) < 0) {
                        break;
                    }
                    c.V0 = (c.V0) - 1;
                }
                c.V0 = (c.V0) - 1;
                c.V1 = (uint)(short)m.ReadU16((c.A0) + 0x2DC);
                c.V0 = 0x8;
                // The state test decides only the array word; +0x5B0 is cleared in both branches.
                if (c.V1 == c.V0) {
                    m.WriteU16((c.A0) + 0x470, 0);
                } else {
                    m.WriteU16((c.A0) + 0x470, 0);
                    m.WriteU32(c.A3, 0);
                }
            }
            // A1 and V1 take the two global countdowns decremented on entry. The record keeps flag
            // 1 (jump to L6) when the -0x5118 countdown is running and the word at
            // 0x800B0000-0x52D0 equals this index, or when the -0x5354 countdown is running and
            // that word names a different index.
            c.A1 = 0x800B0000;
            c.A1 = m.ReadU32((c.A1) - 0x5118);
            if (c.A1 != 0) {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32((c.V0) - 0x52D0);
                if (c.S6 == c.V0) {
                    goto L6;
                }
            }
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32((c.V1) - 0x5354);
            if (c.V1 != 0) {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32((c.V0) - 0x52D0);
                if (c.S6 != c.V0) {
                    goto L6;
                }
            }
            // The flag can drop to 0 only when bytes +0x592 and +0x5CE are both 0, and even then
            // not if: the -0x5354 countdown runs and +0x44A is 0; the -0x5118 countdown runs and
            // +0x44A is nonzero; or both the word at +0x140 and the global at 0x800B0000-0x5130
            // are 0.
            c.V0 = m.ReadU8((c.A0) + 0x452);
            if (c.V0 == 0) {
                c.V0 = m.ReadU8((c.A0) + 0x48E);
                if (c.V0 == 0) {
                    if (c.V1 != 0) {
                        c.V0 = (uint)(short)m.ReadU16((c.A0) + 0x30A);
                        if (c.V0 == 0) {
                            goto L6;
                        }
                    }
                    if (c.A1 != 0) {
                        c.V0 = (uint)(short)m.ReadU16((c.A0) + 0x30A);
                        if (c.V0 != 0) {
                            goto L6;
                        }
                    }
                    c.V0 = m.ReadU32(c.A0);
                    if (c.V0 == 0) {
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32((c.V0) - 0x5130);
                        if (c.V0 == 0) {
                            goto L6;
                        }
                    }
                    // All gates passed: flag 0 sends the record into pass 3.
                    m.WriteU32(c.A2, 0);
                }
            }
            // L6 advances A2 (flag slot), A3 (array word), the index, A0 and S4 by one record.
            L6:
            c.A2 = (c.A2) + 0x4;
            c.A3 = (c.A3) + 0x4;
            c.S6 = (c.S6) + 1;
            c.A0 = (c.A0) + 0x654;
            c.V0 = (((int)(c.S6)) < 4) ? 1u : 0u;
            if (c.V0 == 0) {
                break;
            }
            c.S4 = (c.S4) + 0x654;
        }
        c.S4 = (c.S4) + 0x654;
        c.V0 = 0x800B0000;
        // Pass 3 setup: S4 is record 0 and S0 = base+0x78, so S0+0x3A4 is the +0x41C state,
        // S0+0x18 the +0x90 flag word and S0-0x68 the +0x10 angle. S7 holds 1, SP+0x38 holds
        // index*0xB4 for a per-record table row, and S5 walks 0x18-byte entries from 0x800C6018.
        c.S4 = (c.V0) - 0x267C;
        c.S6 = 0;
        c.S7 = 1;
        c.S0 = (c.S4) + 0x78;
        m.WriteU32((c.SP) + 0x38, 0);
        c.V0 = 0x800C0000;
        c.S5 = (c.V0) + 0x6018;
        while (true) {
            // Only records whose flag is 0 are handled; the flag is set to 1 at once and cleared
            // again at L43 on the paths that reach it, which hands the record to pass 4.
            c.V0 = (c.S6) << 2;
            c.V1 = (c.SP) + 0x18;
            c.V1 = (c.V1) + (c.V0);
            c.V0 = m.ReadU32(c.V1);
            if (c.V0 != 0) {
                c.V0 = 0x800E0000;
            } else {
                c.V0 = 0x800E0000;
                m.WriteU32(c.V1, c.S7);
                // The 16-bit bitmask for this record (S3) comes from one of two places. When the
                // global at 0x800E0000-0x1400 is 4 or 7, the global at 0x800B0000-0x5018 equals
                // index+1 and the one at -0x5108 is 0, it is the word at 0x801F4F8C. Otherwise
                // (L7) func_8006A6CC supplies it.
                c.V1 = m.ReadU32((c.V0) - 0x1400);
                c.V0 = 0x4;
                if (c.V1 == c.V0) {
                    c.V0 = 0x7;
                } else {
                    c.V0 = 0x7;
                    if (c.V1 != c.V0) {
                        c.V1 = 0x800A0000;
                        goto L7;
                    }
                    c.V1 = 0x800A0000;
                }
                // Record number match: the global holds index+1, so record 0 matches a value of 1.
                c.V1 = 0x800B0000;
                c.V1 = m.ReadU32((c.V1) - 0x5018);
                c.V0 = (c.S6) + 1;
                if (c.V0 != c.V1) {
                    c.V1 = 0x800A0000;
                } else {
                    c.V1 = 0x800A0000;
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32((c.V0) - 0x5108);
                    if (c.V0 == 0) {
                        // S3 takes the whole word, including any bits above 0xFFFF, unlike the
                        // func_8006A6CC path which keeps only 16 bits.
                        c.S3 = 0x801F0000;
                        c.S3 = m.ReadU32((c.S3) + 0x4F8C);
                        goto L8;
                    }
                }
                // L7: A0 is the word at 0x800A06CC + index*4 and A1 = 10; the low half of the
                // returned V0 becomes the bitmask.
                L7:
                c.V1 = (c.V1) + 0x6CC;
                c.V0 = (c.S6) << 2;
                c.V0 = (c.V0) + c.V1;
                c.A0 = m.ReadU32(c.V0);
                c.A1 = 0xA;
                c.RA = 0x8003AE60;
                func_8006A6CC(c, m);
                // For index 1 only, when the global at 0x800B0000-0x4F7C is nonzero, the bitmask
                // is handed to func_80033B2C and then dropped (S3 = 0).
                if (c.S6 != c.S7) {
                    c.S3 = (c.V0) & 0xFFFF;
                } else {
                    c.S3 = (c.V0) & 0xFFFF;
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32((c.V0) - 0x4F7C);
                    if (c.V0 != 0) {
                        c.A0 = c.S3;
                        c.RA = 0x8003AE84;
                        func_80033B2C(c, m);
                        c.S3 = 0;
                    }
                }
                // L8: while record +0x5FC is counting down, the bitmask keeps everything but bits
                // 0xF000, then swaps 0x2000 with 0x8000 and 0x1000 with 0x4000. Example: 0x3000
                // becomes 0xC000, and 0xA000 stays 0xA000.
                L8:
                c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x584);
                if (c.V0 == 0) {
                    c.V0 = 0xFFFF0000;
                } else {
                    // 0xFFFF0000 | 0xFFF is the mask 0xFFFF0FFF, which drops bits 0x1000-0x8000
                    // before they are re-added in swapped places.
                    c.V0 = 0xFFFF0000;
                    c.V0 = (c.V0) | 0xFFF;
                    c.V1 = c.S3;
                    c.S3 = (c.S3) & (c.V0);
                    c.V0 = (c.V1) & 0x2000;
                    if (c.V0 == 0) {
                        c.V0 = (c.V1) & 0x8000;
                    } else {
                        c.V0 = (c.V1) & 0x8000;
                        c.S3 = (c.S3) | 0x8000;
                    }
                    if (c.V0 == 0) {
                        c.V0 = (c.V1) & 0x4000;
                    } else {
                        c.V0 = (c.V1) & 0x4000;
                        c.S3 = (c.S3) | 0x2000;
                    }
                    if (c.V0 == 0) {
                        c.V0 = (c.V1) & 0x1000;
                    } else {
                        c.V0 = (c.V1) & 0x1000;
                        c.S3 = (c.S3) | 0x1000;
                    }
                    if (c.V0 != 0) {
                        c.S3 = (c.S3) | 0x4000;
                    }
                }
                c.A0 = c.S4;
                c.RA = 0x8003AEE0;
                // func_800387F0 runs for every record handled here, before the +0x450 test, with
                // A0 = record base.
                func_800387F0(c, m);
                // Everything else in this pass needs record +0x450 to be 0; otherwise the record
                // goes to L45 with its flag left at 1.
                c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x3D8);
                if (c.V0 == 0) {
                    // A nonzero bitmask while the word at +0x34 equals 4 sets byte +0x586 to 1.
                    if (c.S3 == 0) {
                        c.V0 = 0x4;
                    } else {
                        c.V0 = 0x4;
                        c.V1 = m.ReadU32((c.S0) - 0x44);
                        if (c.V1 == c.V0) {
                            m.WriteU8((c.S0) + 0x50E, (byte)(c.S7));
                        }
                    }
                    // func_80037884(index, base) is called only while the global at
                    // 0x800B0000-0x50D4 is 0.
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32((c.V0) - 0x50D4);
                    if (c.V0 != 0) {
                        c.A0 = c.S6;
                    } else {
                        c.A0 = c.S6;
                        c.A1 = c.S4;
                        c.RA = 0x8003AF28;
                        func_80037884(c, m);
                    }
                    // In state 0xB, with the global at 0x800A0000-0x1928 set, a shared counter at
                    // 0x800B0000-0x51C4 advances once per handled record; on reaching 10 it resets
                    // to 0 and func_8001DD84(index, 7) runs. Either way the whole +0x90 flag word
                    // is overwritten with 2.
                    c.V1 = (uint)(short)m.ReadU16((c.S0) + 0x3A4);
                    c.V0 = 0xB;
                    if (c.V1 != c.V0) {
                        c.V0 = 0x800A0000;
                    } else {
                        c.V0 = 0x800A0000;
                        c.V0 = m.ReadU32((c.V0) - 0x1928);
                        if (c.V0 == 0) {
                            c.V0 = 0xA;
                        } else {
                            c.V0 = 0xA;
                            c.V1 = 0x800B0000;
                            c.V1 = m.ReadU32((c.V1) - 0x51C4);
                            c.V1 = (c.V1) + 1;
                            c.At = 0x800B0000;
                            m.WriteU32((c.At) - 0x51C4, c.V1);
                            if (c.V1 != c.V0) {
                                c.T1 = 0x2;
                            } else {
                                c.T1 = 0x2;
                                c.At = 0x800B0000;
                                m.WriteU32((c.At) - 0x51C4, 0);
                                c.A0 = c.S6;
                                c.A1 = 0x7;
                                c.RA = 0x8003AF7C;
                                func_8001DD84(c, m);
                                c.T1 = 0x2;
                            }
                            m.WriteU32((c.S0) + 0x18, c.T1);
                        }
                    }
                    // When bit 0 of the global at 0x800B0000-0x51D0 is set and the bitmask shares
                    // a bit with the mask at 0x800B0000-0x50BC, bit 0x1000 adds 1000 to halfwords
                    // +0x14, +0x16 and +0x18 and bit 0x4000 subtracts 1400; both can apply in one
                    // pass. Only the first halfword is checked for the limits.
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32((c.V0) - 0x51D0);
                    c.V0 = (c.V0) & 0x1;
                    if (c.V0 != 0) {
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32((c.V0) - 0x50BC);
                        c.V0 = (c.S3) & (c.V0);
                        if (c.V0 == 0) {
                            c.V0 = (c.S3) & 0x1000;
                        } else {
                            c.V0 = (c.S3) & 0x1000;
                            if (c.V0 != 0) {
                                c.V0 = (uint)m.ReadU16((c.S0) - 0x64);
                                c.V1 = (uint)m.ReadU16((c.S0) - 0x62);
                                c.V0 = (c.V0) + 0x3E8;
                                m.WriteU16((c.S0) - 0x64, (ushort)(c.V0));
                                c.V0 = (uint)m.ReadU16((c.S0) - 0x60);
                                c.V1 = (c.V1) + 0x3E8;
                                m.WriteU16((c.S0) - 0x62, (ushort)(c.V1));
                                c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x64);
                                c.V0 = (c.V0) + 0x3E8;
                                c.V1 = (((int)(c.V1)) < 0x2711) ? 1u : 0u;
                                if (c.V1 != 0) {
                                    m.WriteU16((c.S0) - 0x60, (ushort)(c.V0));
                                } else {
                                    m.WriteU16((c.S0) - 0x60, (ushort)(c.V0));
                                    // Cap: when the first halfword reaches 10001 or more, all
                                    // three become 10000 (0x2710). Example: 9500 + 1000 = 10500,
                                    // so all three are set to 10000.
                                    c.V0 = 0x2710;
                                    m.WriteU16((c.S0) - 0x64, (ushort)(c.V0));
                                    m.WriteU16((c.S0) - 0x62, (ushort)(c.V0));
                                    m.WriteU16((c.S0) - 0x60, (ushort)(c.V0));
                                }
                            }
                            c.V0 = 0x800B0000;
                            c.V0 = m.ReadU32((c.V0) - 0x50BC);
                            c.V0 = (c.S3) & (c.V0);
                            if (c.V0 == 0) {
                                c.V0 = (c.S3) & 0x4000;
                            } else {
                                c.V0 = (c.S3) & 0x4000;
                                if (c.V0 != 0) {
                                    c.V0 = (uint)m.ReadU16((c.S0) - 0x64);
                                    c.V1 = (uint)m.ReadU16((c.S0) - 0x62);
                                    c.V0 = (c.V0) - 0x578;
                                    m.WriteU16((c.S0) - 0x64, (ushort)(c.V0));
                                    c.V0 = (uint)m.ReadU16((c.S0) - 0x60);
                                    c.V1 = (c.V1) - 0x578;
                                    m.WriteU16((c.S0) - 0x62, (ushort)(c.V1));
                                    c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x64);
                                    c.V0 = (c.V0) - 0x578;
                                    c.V1 = (((int)(c.V1)) < 0x3E8) ? 1u : 0u;
                                    if (c.V1 == 0) {
                                        m.WriteU16((c.S0) - 0x60, (ushort)(c.V0));
                                    } else {
                                        m.WriteU16((c.S0) - 0x60, (ushort)(c.V0));
                                        // Floor: when the first halfword falls below 1000, all
                                        // three are set to 1400 (0x578), not to 1000. Example:
                                        // 2000 - 1400 = 600, so all become 1400.
                                        c.V0 = 0x578;
                                        m.WriteU16((c.S0) - 0x64, (ushort)(c.V0));
                                        m.WriteU16((c.S0) - 0x62, (ushort)(c.V0));
                                        m.WriteU16((c.S0) - 0x60, (ushort)(c.V0));
                                    }
                                }
                            }
                        }
                    }
                    // func_80033864 receives the final bitmask.
                    c.A0 = c.S3;
                    c.RA = 0x8003B064;
                    func_80033864(c, m);
                    // While byte +0x596 is set, the bitmask is stored at +0xD8 and compared with
                    // the previous one at +0xE4. A change adds 2 to halfword +0x462 and an
                    // unchanged mask takes 1 off while it is positive; when a change brings it to
                    // 10 or more, the counter and byte are cleared and func_8001DE28 runs.
                    // Example: five changed passes from 0 give 2, 4, 6, 8, 10. Either way the
                    // record then ends at L45.
                    c.V0 = m.ReadU8((c.S0) + 0x51E);
                    if (c.V0 == 0) {
                        m.WriteU32((c.S0) + 0x60, c.S3);
                    } else {
                        m.WriteU32((c.S0) + 0x60, c.S3);
                        c.V0 = m.ReadU32((c.S0) + 0x6C);
                        if (c.S3 != c.V0) {
                            c.V0 = (uint)m.ReadU16((c.S0) + 0x3EA);
                            c.V0 = (c.V0) + 2;
                            m.WriteU16((c.S0) + 0x3EA, (ushort)(c.V0));
                            c.V0 = (c.V0) << 16;
                            c.V0 = (uint)(((int)(c.V0)) >> 16);
                            // The 16-bit sum is sign-extended before the test, so the limit
                            // applies to the stored value.
                            c.V0 = (((int)(c.V0)) < 10) ? 1u : 0u;
                            if (c.V0 != 0) {
                                c.A0 = c.S6;
                                goto L9;
                            }
                            c.A0 = c.S6;
                            c.A1 = 0;
                            c.A3 = m.ReadU8((c.S0) + 0x51F);
                            c.A2 = c.A1;
                            // Counter and byte +0x596 are cleared before func_8001DE28(index, 0,
                            // 0, byte +0x597) runs; the new mask is then kept at +0xE4.
                            m.WriteU16((c.S0) + 0x3EA, 0);
                            m.WriteU8((c.S0) + 0x51E, 0);
                            c.RA = 0x8003B0C0;
                            func_8001DE28(c, m);
                            m.WriteU32((c.S0) + 0x6C, c.S3);
                            goto L45;
                        }
                        // Unchanged mask: +0x462 drops by 1 only while it is positive; L9 then
                        // records the mask as the previous one.
                        c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x3EA);
                        c.V1 = (uint)m.ReadU16((c.S0) + 0x3EA);
                        if ((int)(c.V0) <= 0) {
                            c.V0 = (c.V1) - 1;
                        } else {
                            c.V0 = (c.V1) - 1;
                            m.WriteU16((c.S0) + 0x3EA, (ushort)(c.V0));
                        }
                        L9:
                        m.WriteU32((c.S0) + 0x6C, c.S3);
                        goto L45;
                    }
                    // When the GP-relative words at +0x7F8, +0x7EC and +0x810 are all 0, both low
                    // bits of the bitmask are set and the global at 0x800A0000-0x1950 is 0,
                    // VSync(2) is called eight times in a row before the record is processed
                    // further.
                    c.V0 = m.ReadU32((c.GP) + 0x7F8);
                    if (c.V0 == 0) {
                        c.V0 = m.ReadU32((c.GP) + 0x7EC);
                        if (c.V0 == 0) {
                            c.V0 = m.ReadU32((c.GP) + 0x810);
                            if (c.V0 != 0) {
                                c.V1 = (c.S3) & 0x3;
                            } else {
                                c.V1 = (c.S3) & 0x3;
                                c.V0 = 0x3;
                                if (c.V1 != c.V0) {
                                    c.V0 = 0x800A0000;
                                } else {
                                    c.V0 = 0x800A0000;
                                    c.V0 = m.ReadU32((c.V0) - 0x1950);
                                    if (c.V0 == 0) {
                                        c.A0 = 2;
                                        c.RA = 0x8003B138;
                                        VSync(c, m);
                                        c.A0 = 2;
                                        c.RA = 0x8003B140;
                                        VSync(c, m);
                                        c.A0 = 2;
                                        c.RA = 0x8003B148;
                                        VSync(c, m);
                                        c.A0 = 2;
                                        c.RA = 0x8003B150;
                                        VSync(c, m);
                                        c.A0 = 2;
                                        c.RA = 0x8003B158;
                                        VSync(c, m);
                                        c.A0 = 2;
                                        c.RA = 0x8003B160;
                                        VSync(c, m);
                                        c.A0 = 2;
                                        c.RA = 0x8003B168;
                                        VSync(c, m);
                                        c.A0 = 2;
                                        c.RA = 0x8003B170;
                                        VSync(c, m);
                                    }
                                }
                            }
                        }
                    }
                    // Stores the bitmask at +0x54E; a nonzero mask also sets +0x410 to 120 (0x78).
                    if (c.S3 == 0) {
                        m.WriteU16((c.S0) + 0x4D6, (ushort)(c.S3));
                    } else {
                        m.WriteU16((c.S0) + 0x4D6, (ushort)(c.S3));
                        c.V0 = 0x78;
                        m.WriteU16((c.S0) + 0x398, (ushort)(c.V0));
                    }
                    // Halfword +0x44C counts down; only when it is already 0 is +0x3FC cleared.
                    c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x3D4);
                    c.V1 = (uint)m.ReadU16((c.S0) + 0x3D4);
                    if (c.V0 == 0) {
                        c.V0 = (c.V1) - 1;
                    } else {
                        c.V0 = (c.V1) - 1;
                        m.WriteU16((c.S0) + 0x3D4, (ushort)(c.V0));
                        goto L10;
                    }
                    m.WriteU16((c.S0) + 0x384, 0);
                    // Turns the top four bits of the bitmask into a target angle S1, a moved flag
                    // FP and an index at SP+0x30. Pairs are tested first: 0xC000 gives 0x200 and
                    // 3, 0x6000 gives -0x200 and 1, 0x9000 gives 0x600 and 5, 0x3000 gives -0x600
                    // and 7; then singles: 0x8000 gives 0x400 and 4, 0x2000 gives -0x400 and 0.
                    // With none of them FP is 0, the index -1 and S1 keeps the +0x10 angle.
                    L10:
                    c.FP = 0;
                    c.T1 = 0xFFFFFFFF;
                    c.V1 = (c.S3) & 0xC000;
                    c.S1 = (uint)(short)m.ReadU16((c.S0) - 0x68);
                    c.V0 = 0xC000;
                    if (c.V1 != c.V0) {
                        m.WriteU32((c.SP) + 0x30, c.T1);
                    } else {
                        m.WriteU32((c.SP) + 0x30, c.T1);
                        c.S1 = 0x200;
                        c.FP = 1;
                        c.T1 = 3;
                        m.WriteU32((c.SP) + 0x30, c.T1);
                        goto L11;
                    }
                    c.V1 = (c.S3) & 0x6000;
                    c.V0 = 0x6000;
                    if (c.V1 != c.V0) {
                        c.V1 = (c.S3) & 0x9000;
                    } else {
                        c.V1 = (c.S3) & 0x9000;
                        c.S1 = 0xFFFFFE00;
                        c.FP = 1;
                        c.T1 = c.FP;
                        m.WriteU32((c.SP) + 0x30, c.T1);
                        goto L11;
                    }
                    c.V0 = 0x9000;
                    if (c.V1 != c.V0) {
                        c.V1 = (c.S3) & 0x3000;
                    } else {
                        c.V1 = (c.S3) & 0x3000;
                        c.S1 = 0x600;
                        c.FP = 1;
                        c.T1 = 5;
                        m.WriteU32((c.SP) + 0x30, c.T1);
                        goto L11;
                    }
                    c.V0 = 0x3000;
                    if (c.V1 != c.V0) {
                        c.V0 = (c.S3) & 0x8000;
                    } else {
                        c.V0 = (c.S3) & 0x8000;
                        c.S1 = 0xFFFFFA00;
                        c.FP = 1;
                        c.T1 = 7;
                        m.WriteU32((c.SP) + 0x30, c.T1);
                        goto L11;
                    }
                    if (c.V0 == 0) {
                        c.T1 = 4;
                    } else {
                        c.T1 = 4;
                        c.S1 = 0x400;
                        c.FP = 1;
                        m.WriteU32((c.SP) + 0x30, c.T1);
                        goto L11;
                    }
                    c.V0 = (c.S3) & 0x2000;
                    if (c.V0 != 0) {
                        c.S1 = 0xFFFFFC00;
                        c.FP = 1;
                        m.WriteU32((c.SP) + 0x30, 0);
                    }
                    // Byte +0x585 records FP for passes 5 and 6, and +0x556 gets the low 16 bits
                    // of the index (0xFFFF when nothing matched); pass 6 reads +0x556 back to
                    // choose a sign.
                    L11:
                    m.WriteU8((c.S0) + 0x50D, (byte)(c.FP));
                    c.T1 = (uint)m.ReadU16((c.SP) + 0x30);
                    if (c.FP == 0) {
                        m.WriteU16((c.S0) + 0x4DE, (ushort)(c.T1));
                    } else {
                        m.WriteU16((c.S0) + 0x4DE, (ushort)(c.T1));
                        // With movement, S1 is offset by the angle at 0x800D6E98+0x10 and then
                        // corrected by one whole turn of 0x1000: below -2047 it gains 0x1000, and
                        // at 0x800 or more it loses 0x1000. Example: 0x600 + 0x300 = 0x900, which
                        // becomes -0x700.
                        c.T1 = 0x800D0000;
                        c.T1 = (c.T1) + 0x6E98;
                        c.V0 = (uint)(short)m.ReadU16((c.T1) + 0x10);
                        c.S1 = (c.S1) + c.V0;
                        // The signed tests against -2047 and 0x800 pick which one-turn correction
                        // applies.
                        c.V0 = (((int)(c.S1)) < -2047) ? 1u : 0u;
                        if (c.V0 == 0) {
                            c.V0 = (((int)(c.S1)) < 0x800) ? 1u : 0u;
                        } else {
                            c.V0 = (((int)(c.S1)) < 0x800) ? 1u : 0u;
                            c.S1 = (c.S1) + 0x1000;
                            c.V0 = (((int)(c.S1)) < 0x800) ? 1u : 0u;
                        }
                        if (c.V0 == 0) {
                            c.S1 = (c.S1) - 0x1000;
                        }
                        // The corrected angle is also written to +0x172 unless bit 0x40 of the
                        // +0x90 flags is set; pass 6 sets and clears that bit.
                        c.V0 = m.ReadU32((c.S0) + 0x18);
                        c.V0 = (c.V0) & 0x40;
                        if (c.V0 == 0) {
                            m.WriteU16((c.S0) + 0xFA, (ushort)(c.S1));
                        }
                    }
                    // The stored +0x10 angle is brought down by 0x1000 when above 0x800, so 0x900
                    // becomes -0x700; +0x160 then receives S1.
                    c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x68);
                    c.V1 = (uint)m.ReadU16((c.S0) - 0x68);
                    c.V0 = (((int)(c.V0)) < 0x801) ? 1u : 0u;
                    if (c.V0 != 0) {
                        c.V0 = (c.V1) - 0x1000;
                    } else {
                        c.V0 = (c.V1) - 0x1000;
                        m.WriteU16((c.S0) - 0x68, (ushort)(c.V0));
                    }
                    // With movement, func_80036ABC(+0x10 angle, S1) gives a value D, treated as
                    // signed, that is sorted into +0x176: 513..1535 gives 3, -1535..-513 gives 4,
                    // -511..511 gives 2, anything else (including exactly 512 and -512) gives 1.
                    // Unsigned compares do the range tests: D-0x201 < 0x3FF holds only for
                    // 513..1535. Example: D = 800 gives 3, D = -100 gives 2.
                    if (c.FP == 0) {
                        m.WriteU16((c.S0) + 0xE8, (ushort)(c.S1));
                    } else {
                        m.WriteU16((c.S0) + 0xE8, (ushort)(c.S1));
                        c.A0 = (uint)(short)m.ReadU16((c.S0) - 0x68);
                        c.A1 = c.S1;
                        c.RA = 0x8003B2E8;
                        // A0 is the stored +0x10 angle after its wrap above, and A1 is the new S1.
                        func_80036ABC(c, m);
                        c.V1 = c.V0;
                        c.V0 = (c.V1) - 0x201;
                        c.V0 = (c.V0 < 0x3FF) ? 1u : 0u;
                        if (c.V0 == 0) {
                            c.V0 = 0x3;
                        } else {
                            c.V0 = 0x3;
                            m.WriteU16((c.S0) + 0xFE, (ushort)(c.V0));
                            goto L13;
                        }
                        c.V0 = (((int)(c.V1)) < -512) ? 1u : 0u;
                        if (c.V0 == 0) {
                            c.V0 = (((int)(c.V1)) < -1535) ? 1u : 0u;
                        } else {
                            c.V0 = (((int)(c.V1)) < -1535) ? 1u : 0u;
                            if (c.V0 != 0) {
                                c.V0 = (c.V1) + 0x1FF;
                                goto L12;
                            }
                            c.V0 = (c.V1) + 0x1FF;
                            c.V0 = 0x4;
                            m.WriteU16((c.S0) + 0xFE, (ushort)(c.V0));
                            goto L13;
                        }
                        c.V0 = (c.V1) + 0x1FF;
                        L12:
                        c.V0 = (c.V0 < 0x3FF) ? 1u : 0u;
                        if (c.V0 == 0) {
                            c.T1 = 0x2;
                        } else {
                            c.T1 = 0x2;
                            m.WriteU16((c.S0) + 0xFE, (ushort)(c.T1));
                            goto L13;
                        }
                        m.WriteU16((c.S0) + 0xFE, (ushort)(c.S7));
                    }
                    // L13 decides between L14 (a short path that ends the record's handling) and
                    // L17. States 9, 0xA and 0x27 go to L14; 0xC goes there when bit 4 of the
                    // +0x90 flags is set, 7 while the word at +0x30 is below 13. Otherwise a
                    // nonzero byte +0x592 means L14, and when it is 0 the global at
                    // 0x800A0000-0x1950 picks L17 if 0 and L14 if not.
                    L13:
                    c.V1 = (uint)(short)m.ReadU16((c.S0) + 0x3A4);
                    c.V0 = 0xC;
                    if (c.V1 != c.V0) {
                        c.V0 = 0x9;
                    } else {
                        c.V0 = 0x9;
                        c.V0 = m.ReadU32((c.S0) + 0x18);
                        c.V0 = (c.V0) & 0x4;
                        if (c.V0 != 0) {
                            c.V0 = 0x9;
                            goto L14;
                        }
                        c.V0 = 0x9;
                    }
                    if (c.V1 == c.V0) {
                        c.V0 = 0x7;
                    } else {
                        c.V0 = 0x7;
                        if (c.V1 != c.V0) {
                            c.V0 = 0xA;
                        } else {
                            c.V0 = 0xA;
                            // State 7 counts as a hold case only while word +0x30 is below 13
                            // (0xD).
                            c.V0 = m.ReadU32((c.S0) - 0x48);
                            c.V0 = (((int)(c.V0)) < 0xD) ? 1u : 0u;
                            if (c.V0 != 0) {
                                c.V0 = 0xA;
                                goto L14;
                            }
                            c.V0 = 0xA;
                        }
                        if (c.V1 == c.V0) {
                            c.V0 = 0x27;
                        } else {
                            c.V0 = 0x27;
                            if (c.V1 != c.V0) {
                                c.V0 = m.ReadU8((c.S0) + 0x51A);
                                if (c.V0 != 0) {
                                    c.V0 = 0x800A0000;
                                } else {
                                    c.V0 = 0x800A0000;
                                    c.V0 = m.ReadU32((c.V0) - 0x1950);
                                    if (c.V0 == 0) {
                                        c.V0 = 0xB;
                                        goto L17;
                                    }
                                    c.V0 = 0xB;
                                }
                            }
                        }
                    }
                    // L14: a negative +0x570 is reset to -10 while the bitmask is nonzero, so pass
                    // 1 lets it count up to 0 only once the mask has cleared.
                    L14:
                    c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x4F8);
                    if ((int)(c.V0) < 0) {
                        if (c.S3 == 0) {
                            c.V0 = 0xFFFFFFF6;
                        } else {
                            c.V0 = 0xFFFFFFF6;
                            m.WriteU16((c.S0) + 0x4F8, (ushort)(c.V0));
                        }
                    }
                    // In state 9 with +0x570 at 0 or above and byte +0x595 clear: a bitmask bit
                    // shared with the mask at 0x800B0000-0x50BC sets +0x570 to 5; otherwise bit
                    // 0x40 with movement copies the +0x176 value into +0x570, except that values 3
                    // and 4 are stored as 1. Without bit 0x40 the L15 step is skipped.
                    c.V1 = (uint)(short)m.ReadU16((c.S0) + 0x3A4);
                    c.V0 = 0x9;
                    if (c.V1 == c.V0) {
                        c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x4F8);
                        if ((int)(c.V0) >= 0) {
                            c.V0 = m.ReadU8((c.S0) + 0x51D);
                            if (c.V0 == 0) {
                                c.V0 = 0x800B0000;
                                c.V0 = m.ReadU32((c.V0) - 0x50BC);
                                c.V0 = (c.S3) & (c.V0);
                                if (c.V0 == 0) {
                                    c.V0 = 0x5;
                                } else {
                                    c.V0 = 0x5;
                                    m.WriteU16((c.S0) + 0x4F8, (ushort)(c.V0));
                                    goto L15;
                                }
                                c.V0 = (c.S3) & 0x40;
                                if (c.V0 == 0) {
                                    c.V1 = 0x800D0000;
                                    goto L16;
                                }
                                c.V1 = 0x800D0000;
                                if (c.FP != 0) {
                                    c.V1 = (uint)m.ReadU16((c.S0) + 0xFE);
                                    c.V0 = c.V1;
                                    c.V0 = (c.V0) - 3;
                                    c.V0 = (c.V0 < 2) ? 1u : 0u;
                                    if (c.V0 == 0) {
                                        m.WriteU16((c.S0) + 0x4F8, (ushort)(c.V1));
                                    } else {
                                        m.WriteU16((c.S0) + 0x4F8, (ushort)(c.V1));
                                        m.WriteU16((c.S0) + 0x4F8, (ushort)(c.S7));
                                    }
                                }
                                // L15: with a nonzero bitmask and the +0xA halfword below -300,
                                // +0x570 is set to -10.
                                L15:
                                if (c.S3 == 0) {
                                    c.V1 = 0x800D0000;
                                    goto L16;
                                }
                                c.V1 = 0x800D0000;
                                c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x6E);
                                // The -300 test is signed on the sign-extended +0xA halfword.
                                c.V0 = (((int)(c.V0)) < -300) ? 1u : 0u;
                                if (c.V0 == 0) {
                                    c.V0 = 0xFFFFFFF6;
                                    goto L16;
                                }
                                c.V0 = 0xFFFFFFF6;
                                m.WriteU16((c.S0) + 0x4F8, (ushort)(c.V0));
                            }
                        }
                    }
                    c.V1 = 0x800D0000;
                    // L16: clears +0x53A and this record's word in the 0x800D6EE8 array, then ends
                    // the record at L45.
                    L16:
                    c.V1 = (c.V1) + 0x6EE8;
                    c.V0 = (c.S6) << 2;
                    c.V0 = (c.V0) + c.V1;
                    m.WriteU16((c.S0) + 0x4C2, 0);
                    m.WriteU32(c.V0, 0);
                    goto L45;
                    // L17 (V0 = 0xB): other states go straight to the angle work further down. In
                    // state 0xB, with byte +0x593 clear and the +0x34 word equal to 5 or 6, a
                    // stored +0xD8 mask sharing a bit with the 0x800B0000-0x50BC mask calls
                    // func_8001DD84(index, 7) and moves to L23; otherwise the +0x176 value decides
                    // the branch.
                    L17:
                    if (c.V1 == c.V0) {
                        c.V0 = m.ReadU8((c.S0) + 0x51B);
                        if (c.V0 == 0) {
                            c.V0 = m.ReadU32((c.S0) - 0x44);
                            c.V0 = (c.V0) - 5;
                            c.V0 = (c.V0 < 2) ? 1u : 0u;
                            if (c.V0 != 0) {
                                c.V0 = m.ReadU32((c.S0) + 0x60);
                                c.V1 = 0x800B0000;
                                c.V1 = m.ReadU32((c.V1) - 0x50BC);
                                c.V0 = (c.V0) & (c.V1);
                                if (c.V0 == 0) {
                                    c.A0 = c.S6;
                                } else {
                                    c.A0 = c.S6;
                                    c.A1 = 0x7;
                                    c.RA = 0x8003B4E8;
                                    func_8001DD84(c, m);
                                    goto L23;
                                }
                                // Value 2 calls func_8001DC5C(index, 0x1C) and value 1 calls it
                                // with 0x1E (both via L19); 3 goes to L20, 4 to L21, and any other
                                // value to L23.
                                c.V1 = (uint)(short)m.ReadU16((c.S0) + 0xFE);
                                c.T1 = 0x2;
                                if (c.V1 == c.T1) {
                                    c.V0 = (((int)(c.V1)) < 3) ? 1u : 0u;
                                } else {
                                    c.V0 = (((int)(c.V1)) < 3) ? 1u : 0u;
                                    if (c.V0 == 0) {
                                        c.V0 = 0x3;
                                    } else {
                                        c.V0 = 0x3;
                                        if (c.V1 == c.S7) {
                                            c.A0 = c.S6;
                                            goto L18;
                                        }
                                        c.A0 = c.S6;
                                        goto L23;
                                    }
                                    if (c.V1 == c.V0) {
                                        c.V0 = 0x4;
                                        goto L20;
                                    }
                                    c.V0 = 0x4;
                                    if (c.V1 != c.V0) {
                                        goto L23;
                                    }
                                    goto L21;
                                    L18:
                                    c.A1 = 0x1E;
                                    goto L19;
                                }
                                c.A0 = c.S6;
                                c.A1 = 0x1C;
                                // L19 advances S5 itself because the jump to L46 skips the advance
                                // at L45, so the 0x800C6018 walk still moves one entry per record.
                                // After func_8001DC5C, the +0x90 flags become 2,
                                // func_80036D6C(base) runs, byte +0x58D is set and +0x432 cleared.
                                L19:
                                c.S5 = (c.S5) + 0x18;
                                c.RA = 0x8003B548;
                                func_8001DC5C(c, m);
                                c.A0 = c.S4;
                                c.T1 = 0x2;
                                m.WriteU32((c.S0) + 0x18, c.T1);
                                c.RA = 0x8003B558;
                                func_80036D6C(c, m);
                                m.WriteU8((c.S0) + 0x515, (byte)(c.S7));
                                m.WriteU16((c.S0) + 0x3BA, 0);
                                goto L46;
                                // L20 (value 3) and L21 (value 4) count arrivals in +0x432. The
                                // first one (0 to 1) calls func_8001DC5C(index, 7), sets byte
                                // +0x58D and writes byte +0x6 (0 here, 1 in L21); the next one (1
                                // to 2) goes to L22.
                                L20:
                                c.V0 = (uint)m.ReadU16((c.S0) + 0x3BA);
                                c.V0 = (c.V0) + 1;
                                m.WriteU16((c.S0) + 0x3BA, (ushort)(c.V0));
                                c.V0 = (c.V0) << 16;
                                c.V0 = (uint)(((int)(c.V0)) >> 16);
                                c.V0 = (((int)(c.V0)) < 2) ? 1u : 0u;
                                if (c.V0 == 0) {
                                    c.A0 = c.S6;
                                    goto L22;
                                }
                                c.A0 = c.S6;
                                c.A1 = 0x7;
                                c.RA = 0x8003B590;
                                func_8001DC5C(c, m);
                                m.WriteU8((c.S0) + 0x515, (byte)(c.S7));
                                m.WriteU8((c.S0) - 0x72, 0);
                                goto L45;
                                L21:
                                c.V0 = (uint)m.ReadU16((c.S0) + 0x3BA);
                                c.V0 = (c.V0) + 1;
                                m.WriteU16((c.S0) + 0x3BA, (ushort)(c.V0));
                                c.V0 = (c.V0) << 16;
                                c.V0 = (uint)(((int)(c.V0)) >> 16);
                                c.V0 = (((int)(c.V0)) < 2) ? 1u : 0u;
                                if (c.V0 == 0) {
                                    c.A0 = c.S6;
                                } else {
                                    c.A0 = c.S6;
                                    c.A1 = 0x7;
                                    c.RA = 0x8003B5C8;
                                    func_8001DC5C(c, m);
                                    m.WriteU8((c.S0) + 0x515, (byte)(c.S7));
                                    m.WriteU8((c.S0) - 0x72, (byte)(c.S7));
                                    goto L45;
                                }
                                L22:
                                c.A0 = c.S6;
                                c.A1 = 0x7;
                                c.RA = 0x8003B5E0;
                                func_8001DD84(c, m);
                                m.WriteU16((c.S0) + 0x3BA, 0);
                                goto L45;
                            }
                        }
                        L23:
                        c.V1 = (uint)(short)m.ReadU16((c.S0) + 0x3A4);
                        c.V0 = 0xB;
                        if (c.V1 == c.V0) {
                            c.V0 = 0x800B0000;
                            c.V0 = m.ReadU32((c.V0) - 0x52D0);
                            if (c.V0 == c.S6) {
                                c.V0 = 0x800B0000;
                                c.V0 = m.ReadU32((c.V0) - 0x52F8);
                                if (c.V0 != 0) {
                                    goto L45;
                                }
                            }
                            c.V0 = m.ReadU8((c.S0) + 0x51B);
                            if (c.V0 != 0) {
                                goto L45;
                            }
                        }
                    }
                    c.A0 = (uint)(short)m.ReadU16((c.S0) + 0xFA);
                    c.RA = 0x8003B63C;
                    rsin(c, m);
                    c.V0 = 0 - (c.V0);
                    c.A0 = (uint)(short)m.ReadU16((c.S0) + 0xFA);
                    c.S2 = (uint)(((int)(c.V0)) >> 2);
                    c.RA = 0x8003B64C;
                    rcos(c, m);
                    c.A0 = c.S6;
                    c.A1 = c.S2;
                    c.V0 = 0 - (c.V0);
                    c.A2 = (uint)(((int)(c.V0)) >> 2);
                    c.A3 = (c.SP) + 0x28;
                    c.V0 = (c.SP) + 0x2C;
                    m.WriteU32((c.SP) + 0x10, (uint)(c.V0));
                    c.RA = 0x8003B66C;
                    func_800370D0(c, m);
                    c.V1 = 0x800B0000;
                    c.V1 = (c.V1) - 0x4850;
                    c.A0 = m.ReadU32((c.SP) + 0x28);
                    c.A2 = (uint)(short)m.ReadU16((c.S0) - 0x6C);
                    c.V0 = (c.A0) << 4;
                    c.V0 = (c.V0) - c.A0;
                    c.V0 = (c.V0) << 4;
                    c.V0 = (c.V0) + c.V1;
                    c.A0 = m.ReadU32((c.V0) + 0x8);
                    c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x70);
                    c.A1 = m.ReadU32(c.V0);
                    c.A0 = (c.A0) - c.A2;
                    c.A1 = (c.V1) - c.A1;
                    c.RA = 0x8003B6A4;
                    ratan2(c, m);
                    c.A0 = 0x800C0000;
                    c.V1 = m.ReadU32((c.S0) - 0x44);
                    c.A0 = (c.A0) + 0x62C0;
                    c.V1 = (c.V1) << 2;
                    c.V1 = (c.V1) + c.A0;
                    c.V1 = m.ReadU32(c.V1);
                    c.V1 = (uint)m.ReadU16((c.V1) + 0x24);
                    c.V1 = (c.V1) & 0x44;
                    if (c.V1 == 0) {
                        c.S1 = (c.V0) + 0x400;
                    } else {
                        c.S1 = (c.V0) + 0x400;
                        c.V0 = m.ReadU32((c.S0) - 0x48);
                        c.V0 = (((int)(c.V0)) < 2) ? 1u : 0u;
                        if (c.V0 != 0) {
                            c.A0 = (uint)(short)m.ReadU16((c.S0) + 0xFA);
                            c.A1 = c.S1;
                            c.RA = 0x8003B6F4;
                            func_80036ABC(c, m);
                            if ((int)(c.V0) < 0) {
                                c.V0 = 0 - (c.V0);
                            }
                            c.V0 = (((int)(c.V0)) < 0x400) ? 1u : 0u;
                            if (c.V0 != 0) {
                                m.WriteU16((c.S0) - 0x68, (ushort)(c.S1));
                            } else {
                                c.V1 = (uint)m.ReadU16((c.S0) + 0xFA);
                                c.V0 = (c.V1) << 16;
                                c.S1 = (uint)(((int)(c.V0)) >> 16);
                                m.WriteU16((c.S0) - 0x68, (ushort)(c.V1));
                            }
                            m.WriteU16((c.S0) + 0xE8, (ushort)(c.S1));
                            c.V0 = 0x800A0000;
                            c.V0 = (uint)m.ReadU16((c.V0) - 0x1910);
                            m.WriteU16((c.S0) + 0x396, (ushort)(c.V0));
                        }
                    }
                    if (c.S3 == 0) {
                        c.A0 = c.S6;
                    } else {
                        c.A0 = c.S6;
                        c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x3A4);
                        if (c.V0 != 0) {
                            c.A1 = c.S4;
                            goto L24;
                        }
                        c.A1 = c.S4;
                        m.WriteU16((c.S0) - 0x68, (ushort)(c.S1));
                        c.A0 = c.S6;
                    }
                    c.A1 = c.S4;
                    L24:
                    c.A2 = c.S3;
                    c.RA = 0x8003B768;
                    func_8003970C(c, m);
                    c.A0 = c.S6;
                    c.A1 = c.S4;
                    c.A2 = c.S3;
                    c.RA = 0x8003B778;
                    func_80039AA4(c, m);
                    c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x52E);
                    if (c.V0 != 0) {
                        c.V0 = 0x20000;
                    } else {
                        c.V0 = 0x20000;
                        c.V1 = m.ReadU32((c.S0) + 0x18);
                        c.V0 = (c.V1) & (c.V0);
                        if (c.V0 == 0) {
                            c.V0 = 0x4;
                        } else {
                            c.V0 = 0x4;
                            c.V1 = (uint)(short)m.ReadU16((c.S0) + 0x3A4);
                            if (c.V1 != c.V0) {
                                c.V1 = 0x800A0000;
                            } else {
                                c.V1 = 0x800A0000;
                                c.A0 = 0x800B0000;
                                c.A0 = m.ReadU32((c.A0) - 0x50CC);
                                c.V0 = m.ReadU32((c.S0) + 0x4);
                                c.V1 = m.ReadU32((c.V1) - 0x18F0);
                                c.V0 = (c.A0) - c.V0;
                                c.V0 = (((int)(c.V0)) < ((int)(c.V1))) ? 1u : 0u;
                                if (c.V0 == 0) {
                                    c.S1 = 0xFFFFFFFF;
                                } else {
                                    c.S1 = 0xFFFFFFFF;
                                    c.V0 = m.ReadU32((c.S0) + 0xC);
                                    c.V0 = (c.A0) - c.V0;
                                    c.V0 = (((int)(c.V0)) < ((int)(c.V1))) ? 1u : 0u;
                                    if (c.V0 != 0) {
                                        c.A0 = (uint)(short)m.ReadU16((c.S0) + 0x100);
                                        c.A1 = (uint)(short)m.ReadU16((c.S0) + 0x102);
                                        c.RA = 0x8003B7F4;
                                        func_80036ABC(c, m);
                                        if ((int)(c.V0) < 0) {
                                            c.V0 = 0 - (c.V0);
                                        }
                                        c.V0 = (((int)(c.V0)) < 0x258) ? 1u : 0u;
                                        if (c.V0 != 0) {
                                            c.A1 = 0x1;
                                            goto L25;
                                        }
                                        c.A1 = 0x1;
                                    }
                                }
                                c.A1 = 0;
                                L25:
                                c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x6E);
                                c.V1 = 0x44C;
                                c.A0 = (c.V1) - c.V0;
                                c.V0 = (c.S3) & 0x2000;
                                c.At = 0x800B0000;
                                m.WriteU32((c.At) - 0x50D8, c.A0);
                                if (c.V0 == 0) {
                                    c.T1 = 0x800D0000;
                                } else {
                                    c.T1 = 0x800D0000;
                                    c.T1 = (c.T1) + 0x6E98;
                                    c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x70);
                                    c.V1 = (uint)(short)m.ReadU16((c.T1) + 0x8);
                                    c.V0 = (c.V0) - c.V1;
                                    c.V0 = (((int)(c.V0)) < ((int)(c.A0))) ? 1u : 0u;
                                    if (c.V0 == 0) {
                                        c.V1 = 0x300000;
                                    } else {
                                        c.V1 = 0x300000;
                                        c.V0 = m.ReadU32((c.S0) + 0x18);
                                        c.V0 = (c.V0) & (c.V1);
                                        if (c.V0 != 0) {
                                            c.V0 = (c.S3) & 0x8000;
                                            goto L27;
                                        }
                                        c.V0 = (c.S3) & 0x8000;
                                        c.V0 = (uint)m.ReadU16((c.S0) - 0x58);
                                        c.V0 = (c.V0) + 0x20;
                                        m.WriteU16((c.S0) - 0x58, (ushort)(c.V0));
                                        c.V0 = (c.V0) << 16;
                                        c.V0 = (uint)(((int)(c.V0)) >> 16);
                                        c.V0 = (((int)(c.V0)) < 0x41) ? 1u : 0u;
                                        if (c.V0 != 0) {
                                            c.V0 = 0x40;
                                        } else {
                                            c.V0 = 0x40;
                                            m.WriteU16((c.S0) - 0x58, (ushort)(c.V0));
                                        }
                                        c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x68);
                                        if ((int)(c.V0) > 0) {
                                            if (c.A1 != 0) {
                                                c.V0 = 0x200000;
                                            } else {
                                                c.V0 = 0x200000;
                                                c.V1 = m.ReadU32((c.S0) + 0x18);
                                                c.V0 = (c.V1) & (c.V0);
                                                if (c.V0 == 0) {
                                                    c.V0 = 0x80000;
                                                    goto L29;
                                                }
                                                c.V0 = 0x80000;
                                            }
                                            c.V0 = m.ReadU32((c.S0) + 0x18);
                                            c.S1 = (uint)(short)m.ReadU16(c.S5);
                                            c.V1 = 0x200000;
                                            goto L30;
                                        }
                                        if (c.A1 != 0) {
                                            c.V0 = 0x200000;
                                        } else {
                                            c.V0 = 0x200000;
                                            c.V1 = m.ReadU32((c.S0) + 0x18);
                                            c.V0 = (c.V1) & (c.V0);
                                            if (c.V0 == 0) {
                                                goto L26;
                                            }
                                        }
                                        c.V0 = m.ReadU32((c.S0) + 0x18);
                                        c.S1 = (uint)(short)m.ReadU16((c.S5) + 0x2);
                                        c.V1 = 0x200000;
                                        goto L30;
                                        L26:
                                        c.S1 = (uint)(short)m.ReadU16((c.S5) + 0xA);
                                        c.V0 = 0x80000;
                                        goto L30;
                                    }
                                }
                                c.V0 = (c.S3) & 0x8000;
                                L27:
                                if (c.V0 == 0) {
                                    c.T1 = 0x800D0000;
                                    goto L31;
                                }
                                c.T1 = 0x800D0000;
                                c.T1 = (c.T1) + 0x6E98;
                                c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x70);
                                c.V1 = (uint)(short)m.ReadU16((c.T1) + 0x8);
                                c.A0 = 0x800B0000;
                                c.A0 = m.ReadU32((c.A0) - 0x50D8);
                                c.V0 = (c.V0) - c.V1;
                                c.V0 = (((int)(c.V0)) < ((int)(c.A0))) ? 1u : 0u;
                                if (c.V0 == 0) {
                                    c.V1 = 0x300000;
                                    goto L31;
                                }
                                c.V1 = 0x300000;
                                c.V0 = m.ReadU32((c.S0) + 0x18);
                                c.V0 = (c.V0) & (c.V1);
                                if (c.V0 != 0) {
                                    c.V0 = 0x800A0000;
                                    goto L32;
                                }
                                c.V0 = 0x800A0000;
                                c.V0 = (uint)m.ReadU16((c.S0) - 0x58);
                                c.V0 = (c.V0) - 0x20;
                                m.WriteU16((c.S0) - 0x58, (ushort)(c.V0));
                                c.V0 = (c.V0) << 16;
                                c.V0 = (uint)(((int)(c.V0)) >> 16);
                                c.V0 = (((int)(c.V0)) < -64) ? 1u : 0u;
                                if (c.V0 == 0) {
                                    c.V0 = 0xFFFFFFC0;
                                } else {
                                    c.V0 = 0xFFFFFFC0;
                                    m.WriteU16((c.S0) - 0x58, (ushort)(c.V0));
                                }
                                c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x68);
                                if ((int)(c.V0) > 0) {
                                    if (c.A1 != 0) {
                                        c.V0 = 0x100000;
                                    } else {
                                        c.V0 = 0x100000;
                                        c.V1 = m.ReadU32((c.S0) + 0x18);
                                        c.V0 = (c.V1) & (c.V0);
                                        if (c.V0 == 0) {
                                            goto L28;
                                        }
                                    }
                                    c.V0 = m.ReadU32((c.S0) + 0x18);
                                    c.S1 = (uint)(short)m.ReadU16((c.S5) + 0x2);
                                    c.V1 = 0x100000;
                                    goto L30;
                                    L28:
                                    c.S1 = (uint)(short)m.ReadU16((c.S5) + 0xA);
                                    c.V0 = 0x40000;
                                    goto L30;
                                }
                                if (c.A1 != 0) {
                                    c.V0 = 0x100000;
                                } else {
                                    c.V0 = 0x100000;
                                    c.V1 = m.ReadU32((c.S0) + 0x18);
                                    c.V0 = (c.V1) & (c.V0);
                                    if (c.V0 == 0) {
                                        c.V0 = 0x40000;
                                        goto L29;
                                    }
                                    c.V0 = 0x40000;
                                }
                                c.V0 = m.ReadU32((c.S0) + 0x18);
                                c.S1 = (uint)(short)m.ReadU16(c.S5);
                                c.V1 = 0x100000;
                                goto L30;
                                L29:
                                c.S1 = (uint)(short)m.ReadU16((c.S5) + 0x8);
                                L30:
                                c.V0 = (c.V1) | (c.V0);
                                m.WriteU32((c.S0) + 0x18, c.V0);
                                goto L36;
                                L31:
                                c.V0 = 0x800A0000;
                                L32:
                                c.V1 = (uint)(short)m.ReadU16((c.S0) + 0x38E);
                                c.V0 = (c.V0) - 0x3D94;
                                c.A0 = (c.V1) << 2;
                                c.V0 = (c.A0) + c.V0;
                                c.V1 = m.ReadU32((c.S0) - 0x44);
                                c.V0 = m.ReadU32(c.V0);
                                if (c.V1 != c.V0) {
                                    c.V0 = 0x800A0000;
                                } else {
                                    c.V0 = 0x800A0000;
                                    c.V1 = 0x800E0000;
                                    c.V1 = (c.V1) - 0x4030;
                                    c.V0 = m.ReadU32((c.S0) - 0x48);
                                    c.T1 = m.ReadU32((c.SP) + 0x38);
                                    c.V0 = (c.V0) << 2;
                                    c.V0 = (c.V0) + c.T1;
                                    c.V0 = (c.V0) + c.V1;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.V0 = 0x800A0000;
                                    c.V0 = (c.V0) - 0x3914;
                                    c.V0 = (c.A0) + c.V0;
                                    c.V0 = m.ReadU32(c.V0);
                                    product = (long)(int)(c.V1) * (long)(int)(c.V0);
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x68);
                                    c.V1 = c.LO;
                                    if ((int)(c.V0) < 0) {
                                        c.V1 = (uint)(((int)(c.V1)) >> 8);
                                        goto L33;
                                    }
                                    c.V1 = (uint)(((int)(c.V1)) >> 8);
                                    m.WriteU16((c.S0) - 0x58, (ushort)(c.V1));
                                    goto L36;
                                }
                                c.V0 = (c.V0) - 0x3D04;
                                c.V0 = (c.A0) + c.V0;
                                c.V0 = m.ReadU32(c.V0);
                                if (c.V1 != c.V0) {
                                    c.V1 = 0x800E0000;
                                    goto L34;
                                }
                                c.V1 = 0x800E0000;
                                c.V1 = (c.V1) - 0x3A90;
                                c.V0 = m.ReadU32((c.S0) - 0x48);
                                c.T1 = m.ReadU32((c.SP) + 0x38);
                                c.V0 = (c.V0) << 2;
                                c.V0 = (c.V0) + c.T1;
                                c.V0 = (c.V0) + c.V1;
                                c.V1 = m.ReadU32(c.V0);
                                c.V0 = 0x800A0000;
                                c.V0 = (c.V0) - 0x3870;
                                c.V0 = (c.A0) + c.V0;
                                c.V0 = m.ReadU32(c.V0);
                                product = (long)(int)(c.V1) * (long)(int)(c.V0);
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x68);
                                c.V1 = c.LO;
                                if ((int)(c.V0) >= 0) {
                                    c.V1 = (uint)(((int)(c.V1)) >> 8);
                                } else {
                                    c.V1 = (uint)(((int)(c.V1)) >> 8);
                                    m.WriteU16((c.S0) - 0x58, (ushort)(c.V1));
                                    goto L36;
                                }
                                L33:
                                c.V0 = 0 - (c.V1);
                                m.WriteU16((c.S0) - 0x58, (ushort)(c.V0));
                                goto L36;
                                L34:
                                c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x58);
                                c.V1 = (uint)m.ReadU16((c.S0) - 0x58);
                                if ((int)(c.V0) < 0) {
                                    c.V0 = (c.V1) - 0x20;
                                } else {
                                    c.V0 = (c.V1) - 0x20;
                                    m.WriteU16((c.S0) - 0x58, (ushort)(c.V0));
                                    c.V0 = (c.V0) << 16;
                                    if ((int)(c.V0) >= 0) {
                                        c.V0 = (c.S3) & 0x4000;
                                        goto L37;
                                    }
                                    c.V0 = (c.S3) & 0x4000;
                                    c.A1 = 0xFFC30000;
                                    goto L35;
                                }
                                c.V0 = (c.V1) + 0x20;
                                m.WriteU16((c.S0) - 0x58, (ushort)(c.V0));
                                c.V0 = (c.V0) << 16;
                                if ((int)(c.V0) <= 0) {
                                    c.A1 = 0xFFC30000;
                                    goto L36;
                                }
                                c.A1 = 0xFFC30000;
                                L35:
                                c.A1 = (c.A1) | 0xFFFF;
                                c.A0 = 0x800D0000;
                                m.WriteU16((c.S0) - 0x58, 0);
                                c.V1 = (uint)(short)m.ReadU16(c.S4);
                                c.A0 = (c.A0) + 0x6B48;
                                c.V1 = (c.V1) - 1;
                                c.V0 = (c.V1) << 4;
                                c.V0 = (c.V0) - c.V1;
                                c.V0 = (c.V0) << 2;
                                c.V0 = (c.V0) + c.V1;
                                c.V0 = (c.V0) << 2;
                                c.V0 = (c.V0) + c.A0;
                                c.V1 = m.ReadU32((c.S0) + 0x18);
                                c.S1 = m.ReadU32(c.V0);
                                c.V1 = (c.V1) & (c.A1);
                                m.WriteU32((c.S0) + 0x18, c.V1);
                                L36:
                                c.V0 = (c.S3) & 0x4000;
                                L37:
                                if (c.V0 == 0) {
                                    c.V0 = (c.S3) & 0x1000;
                                } else {
                                    c.V0 = (c.S3) & 0x1000;
                                    c.V0 = (uint)m.ReadU16((c.S0) - 0x56);
                                    c.V0 = (c.V0) + 0x20;
                                    m.WriteU16((c.S0) - 0x56, (ushort)(c.V0));
                                    c.V0 = (c.V0) << 16;
                                    c.V0 = (uint)(((int)(c.V0)) >> 16);
                                    c.V0 = (((int)(c.V0)) < 0x41) ? 1u : 0u;
                                    if (c.V0 != 0) {
                                        c.V0 = 0xFFFFFFFF;
                                        goto L39;
                                    }
                                    c.V0 = 0xFFFFFFFF;
                                    c.V0 = 0x40;
                                    m.WriteU16((c.S0) - 0x56, (ushort)(c.V0));
                                    goto L38;
                                }
                                if (c.V0 != 0) {
                                    c.V0 = (uint)m.ReadU16((c.S0) - 0x56);
                                    c.V0 = (c.V0) - 0x20;
                                    m.WriteU16((c.S0) - 0x56, (ushort)(c.V0));
                                    c.V0 = (c.V0) << 16;
                                    c.V0 = (uint)(((int)(c.V0)) >> 16);
                                    c.V0 = (((int)(c.V0)) < -64) ? 1u : 0u;
                                    if (c.V0 == 0) {
                                        c.V0 = 0xFFFFFFC0;
                                    } else {
                                        c.V0 = 0xFFFFFFC0;
                                        m.WriteU16((c.S0) - 0x56, (ushort)(c.V0));
                                    }
                                } else {
                                    c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x56);
                                    c.V0 = (uint)m.ReadU16((c.S0) - 0x56);
                                    if ((int)(c.V1) > 0) {
                                        c.V0 = (c.V0) - 0x20;
                                        m.WriteU16((c.S0) - 0x56, (ushort)(c.V0));
                                        c.V0 = (c.V0) << 16;
                                        if ((int)(c.V0) >= 0) {
                                            c.V0 = 0xFFFFFFFF;
                                            goto L39;
                                        }
                                        c.V0 = 0xFFFFFFFF;
                                        m.WriteU16((c.S0) - 0x56, 0);
                                        goto L39;
                                    }
                                    if ((int)(c.V1) >= 0) {
                                        c.V0 = (c.V0) + 0x20;
                                    } else {
                                        c.V0 = (c.V0) + 0x20;
                                        m.WriteU16((c.S0) - 0x56, (ushort)(c.V0));
                                        c.V0 = (c.V0) << 16;
                                        if ((int)(c.V0) <= 0) {
                                            c.V0 = 0xFFFFFFFF;
                                            goto L39;
                                        }
                                        c.V0 = 0xFFFFFFFF;
                                        m.WriteU16((c.S0) - 0x56, 0);
                                    }
                                }
                                L38:
                                c.V0 = 0xFFFFFFFF;
                                L39:
                                if (c.S1 == c.V0) {
                                    goto L43;
                                }
                                c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x530);
                                if (c.S1 == c.V0) {
                                    c.V0 = 0x12;
                                    goto L43;
                                }
                                c.V0 = 0x12;
                                c.V1 = (uint)(short)m.ReadU16((c.S0) + 0x38E);
                                if (c.V1 != c.V0) {
                                    c.V0 = 0x3BA;
                                } else {
                                    c.V0 = 0x3BA;
                                    c.V1 = m.ReadU32((c.S0) - 0x44);
                                    if (c.V1 == c.V0) {
                                        goto L40;
                                    }
                                }
                                c.V0 = m.ReadU32((c.S0) + 0x18);
                                c.V1 = 0x300000;
                                c.V0 = (c.V0) & (c.V1);
                                if (c.V0 == 0) {
                                    c.A0 = c.S6;
                                } else {
                                    c.A0 = c.S6;
                                    c.A1 = c.S1;
                                    c.RA = 0x8003BC64;
                                    func_8001DC5C(c, m);
                                    m.WriteU16((c.S0) + 0x530, (ushort)(c.S1));
                                    goto L43;
                                }
                                c.A1 = c.S1;
                                c.A2 = 0;
                                c.A3 = 4;
                                c.RA = 0x8003BC7C;
                                func_80036B08(c, m);
                                L40:
                                m.WriteU16((c.S0) + 0x530, (ushort)(c.S1));
                                goto L43;
                            }
                            m.WriteU16((c.S0) - 0x58, 0);
                            m.WriteU16((c.S0) - 0x56, 0);
                            m.WriteU16((c.S0) + 0x530, 0);
                            goto L43;
                        }
                        c.V1 = (c.V1) & 0x30;
                        c.V0 = 0x30;
                        if (c.V1 != c.V0) {
                            c.V0 = 0x6;
                        } else {
                            c.V0 = 0x6;
                            c.V1 = (uint)(short)m.ReadU16((c.S0) + 0x3A4);
                            if (c.V1 != c.V0) {
                                c.V0 = (uint)m.ReadU16((c.S0) - 0x68);
                                c.V1 = (c.V0) & 0xFFF;
                                c.V0 = (((int)(c.V1)) < 0x800) ? 1u : 0u;
                                if (c.V0 != 0) {
                                    m.WriteU16((c.S0) - 0x68, (ushort)(c.V1));
                                } else {
                                    m.WriteU16((c.S0) - 0x68, (ushort)(c.V1));
                                    c.V0 = (c.V1) - 0x1000;
                                    m.WriteU16((c.S0) - 0x68, (ushort)(c.V0));
                                }
                                c.V1 = 0x44C;
                                c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x6E);
                                c.S1 = (uint)(short)m.ReadU16((c.S0) + 0x38E);
                                c.S2 = (c.V1) - c.V0;
                                c.V0 = (c.S3) & 0x2000;
                                if (c.V0 == 0) {
                                    c.T1 = 0x800D0000;
                                } else {
                                    c.T1 = 0x800D0000;
                                    c.T1 = (c.T1) + 0x6E98;
                                    c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x70);
                                    c.V1 = (uint)(short)m.ReadU16((c.T1) + 0x8);
                                    c.V0 = (c.V0) - c.V1;
                                    c.V0 = (((int)(c.V0)) < ((int)(c.S2))) ? 1u : 0u;
                                    if (c.V0 == 0) {
                                        c.V1 = 0x800D0000;
                                    } else {
                                        c.V1 = 0x800D0000;
                                        c.V1 = (c.V1) + 0x5330;
                                        c.V0 = (c.S1) << 1;
                                        c.V0 = (c.V0) + c.S1;
                                        c.V0 = (c.V0) << 3;
                                        c.V0 = (c.V0) + c.V1;
                                        c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x58);
                                        c.V0 = (uint)(short)m.ReadU16((c.V0) + 0x2);
                                        c.V1 = (((int)(c.V1)) < ((int)(c.V0))) ? 1u : 0u;
                                        c.V0 = (uint)m.ReadU16((c.S0) - 0x58);
                                        if (c.V1 == 0) {
                                            c.V0 = (c.V0) + 0xE;
                                        } else {
                                            c.V0 = (c.V0) + 0xE;
                                            m.WriteU16((c.S0) - 0x58, (ushort)(c.V0));
                                        }
                                        c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x3DA);
                                        c.T1 = 0x2;
                                        m.WriteU16((c.S0) + 0x41C, (ushort)(c.T1));
                                        if (c.V0 != 0) {
                                            m.WriteU16((c.S0) + 0x37A, 0);
                                        } else {
                                            m.WriteU16((c.S0) + 0x37A, 0);
                                            c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x68);
                                            if ((int)(c.V0) >= 0) {
                                                c.A0 = c.S6;
                                            } else {
                                                c.A0 = c.S6;
                                                c.A1 = 0x3A;
                                                goto L41;
                                            }
                                            c.A1 = 0x3B;
                                            L41:
                                            c.RA = 0x8003BD7C;
                                            func_8001DD84(c, m);
                                            m.WriteU16((c.S0) + 0x3A4, 0);
                                        }
                                    }
                                }
                                c.V0 = (c.S3) & 0x8000;
                                if (c.V0 == 0) {
                                    c.T1 = 0x800D0000;
                                } else {
                                    c.T1 = 0x800D0000;
                                    c.T1 = (c.T1) + 0x6E98;
                                    c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x70);
                                    c.V0 = (uint)(short)m.ReadU16((c.T1) + 0x8);
                                    c.V1 = (c.V1) - c.V0;
                                    c.V0 = 0 - (c.S2);
                                    c.V0 = (((int)(c.V0)) < ((int)(c.V1))) ? 1u : 0u;
                                    if (c.V0 == 0) {
                                        c.V1 = 0x800D0000;
                                    } else {
                                        c.V1 = 0x800D0000;
                                        c.V1 = (c.V1) + 0x5330;
                                        c.V0 = (c.S1) << 1;
                                        c.V0 = (c.V0) + c.S1;
                                        c.V0 = (c.V0) << 3;
                                        c.V0 = (c.V0) + c.V1;
                                        c.V0 = (uint)(short)m.ReadU16((c.V0) + 0x2);
                                        c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x58);
                                        c.V0 = 0 - (c.V0);
                                        c.V0 = (((int)(c.V0)) < ((int)(c.V1))) ? 1u : 0u;
                                        c.V1 = (uint)m.ReadU16((c.S0) - 0x58);
                                        if (c.V0 == 0) {
                                            c.V0 = (c.V1) - 0xE;
                                        } else {
                                            c.V0 = (c.V1) - 0xE;
                                            m.WriteU16((c.S0) - 0x58, (ushort)(c.V0));
                                        }
                                        c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x3DA);
                                        c.T1 = 0x2;
                                        m.WriteU16((c.S0) + 0x41C, (ushort)(c.T1));
                                        if (c.V0 != 0) {
                                            m.WriteU16((c.S0) + 0x37A, 0);
                                        } else {
                                            m.WriteU16((c.S0) + 0x37A, 0);
                                            c.V0 = (uint)(short)m.ReadU16((c.S0) - 0x68);
                                            if ((int)(c.V0) >= 0) {
                                                c.A0 = c.S6;
                                            } else {
                                                c.A0 = c.S6;
                                                c.A1 = 0x3B;
                                                goto L42;
                                            }
                                            c.A1 = 0x3A;
                                            L42:
                                            c.RA = 0x8003BE1C;
                                            func_8001DD84(c, m);
                                            m.WriteU16((c.S0) + 0x3A4, 0);
                                        }
                                    }
                                }
                            }
                        }
                        L43:
                        c.V0 = m.ReadU8((c.S0) + 0x4E1);
                        if (c.V0 == 0) {
                            c.V0 = 0x800B0000;
                            c.V0 = m.ReadU32((c.V0) - 0x5924);
                            if (c.V0 != 0) {
                                c.V0 = 0x800B0000;
                                c.V0 = m.ReadU32((c.V0) - 0x4FF0);
                                if (c.V0 != 0) {
                                    c.V0 = (c.S6) << 2;
                                    goto L44;
                                }
                                c.V0 = (c.S6) << 2;
                            }
                            c.V0 = m.ReadU32((c.S0) - 0x4);
                            c.V1 = m.ReadU32(c.S0);
                            c.V0 = (c.V0) + 1;
                            c.V1 = (c.V1) + 1;
                            m.WriteU32((c.S0) - 0x4, c.V0);
                            m.WriteU32(c.S0, c.V1);
                            c.V0 = (c.S6) << 2;
                            L44:
                            c.V0 = (c.SP) + (c.V0);
                            m.WriteU32((c.V0) + 0x18, 0);
                        }
                    }
                }
            }
            L45:
            c.S5 = (c.S5) + 0x18;
            L46:
            c.S6 = (c.S6) + 1;
            c.S0 = (c.S0) + 0x654;
            c.S4 = (c.S4) + 0x654;
            c.T1 = m.ReadU32((c.SP) + 0x38);
            c.V0 = (((int)(c.S6)) < 4) ? 1u : 0u;
            c.T1 = (c.T1) + 0xB4;
            if (c.V0 == 0) {
                break;
            }
            m.WriteU32((c.SP) + 0x38, c.T1);
        }
        m.WriteU32((c.SP) + 0x38, c.T1);
        c.V0 = 0x800B0000;
        c.S4 = (c.V0) - 0x267C;
        c.S6 = 0;
        c.S5 = 0xC;
        c.V0 = 0x800A0000;
        c.S7 = (c.V0) - 0x19A4;
        c.S0 = (c.S4) + 0x58D;
        c.V0 = 0x800D0000;
        c.S2 = (c.V0) + 0x6EE8;
        c.S1 = c.S6;
        while (true) {
            c.V0 = (c.SP) + (c.S1);
            c.V0 = m.ReadU32((c.V0) + 0x18);
            if (c.V0 == 0) {
                c.A0 = (uint)(short)m.ReadU16((c.S0) - 0x171);
                c.S3 = m.ReadU32((c.S0) - 0x4B5);
                if (c.A0 == c.S5) {
                    c.V0 = m.ReadU32((c.S0) - 0x4FD);
                    c.V0 = (c.V0) & 0x4;
                    if (c.V0 != 0) {
                        goto L47;
                    }
                }
                c.V1 = (uint)(short)m.ReadU16((c.S0) - 0x16B);
                c.V0 = 0xFFFFFFFF;
                if (c.V1 == c.V0) {
                    c.V0 = 0x9;
                    if (c.A0 != c.V0) {
                        c.V0 = 0x7;
                        if (c.A0 != c.V0) {
                            c.V0 = 0xA;
                        } else {
                            c.V0 = 0xA;
                            c.V0 = m.ReadU32((c.S0) - 0x55D);
                            c.V0 = (((int)(c.V0)) < 0xD) ? 1u : 0u;
                            if (c.V0 != 0) {
                                goto L47;
                            }
                            c.V0 = 0xA;
                        }
                        if (c.A0 != c.V0) {
                            c.V0 = 0x27;
                            if (c.A0 != c.V0) {
                                c.V0 = m.ReadU8((c.S0) + 0x5);
                                if (c.V0 == 0) {
                                    c.V0 = m.ReadU32((c.S7) + 0x54);
                                    if (c.V0 == 0) {
                                        goto L48;
                                    }
                                }
                            }
                        }
                    }
                }
                L47:
                m.WriteU16((c.S0) - 0x53, 0);
                c.V1 = 0x4;
                c.V0 = (c.S4) + (c.V1);
                while (true) {
                    m.WriteU8((c.V0) + 0x5B4, 0);
                    c.V1 = (c.V1) - 1;
                    if ((int)(c.V1) < 0) {
                        break;
                    }
                    c.V0 = (c.V0) - 1;
                }
                c.V0 = (c.V0) - 1;
                m.WriteU16((c.S0) + 0x23, 0);
                m.WriteU32(c.S2, 0);
                goto L50;
                L48:
                if (c.A0 != c.S5) {
                    c.A0 = c.S6;
                } else {
                    c.A0 = c.S6;
                    c.V0 = m.ReadU32((c.S0) - 0x4FD);
                    c.V0 = (c.V0) & 0x4;
                    if (c.V0 != 0) {
                        c.A1 = c.S4;
                        goto L49;
                    }
                    c.A1 = c.S4;
                    c.V0 = 0x1;
                    m.WriteU8(c.S0, (byte)(c.V0));
                    c.A0 = c.S6;
                }
                c.A1 = c.S4;
                L49:
                c.A2 = c.S3;
                c.RA = 0x8003BFD0;
                func_80037CC0(c, m);
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32((c.V0) - 0x50D4);
                if (c.V0 == 0) {
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32((c.V0) - 0x52FC);
                    if (c.V0 != 0) {
                        c.A0 = c.S6;
                    } else {
                        c.A0 = c.S6;
                        c.A1 = c.S4;
                        c.RA = 0x8003C000;
                        func_80037884(c, m);
                    }
                }
            }
            L50:
            c.S2 = (c.S2) + 0x4;
            c.S1 = (c.S1) + 0x4;
            c.S6 = (c.S6) + 1;
            c.S0 = (c.S0) + 0x654;
            c.V0 = (((int)(c.S6)) < 4) ? 1u : 0u;
            if (c.V0 == 0) {
                break;
            }
            c.S4 = (c.S4) + 0x654;
        }
        c.S4 = (c.S4) + 0x654;
        c.V0 = 0x800E0000;
        c.V1 = m.ReadU32((c.V0) - 0x1400);
        c.V0 = 0x4;
        if (c.V1 == c.V0) {
            c.V0 = 0x7;
        } else {
            c.V0 = 0x7;
            if (c.V1 != c.V0) {
                c.S6 = 0;
                goto L51;
            }
            c.S6 = 0;
        }
        c.S6 = 0;
        c.RA = 0x8003C040;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801F1680);
        L51:
        c.S3 = 0xFFFFFFFF;
        c.V0 = 0x800B0000;
        c.S7 = (c.V0) - 0x2CD0;
        c.S5 = c.S6;
        while (true) {
            c.V0 = (c.S6) << 2;
            c.V1 = (c.SP) + 0x18;
            c.V1 = (c.V1) + (c.V0);
            c.V0 = m.ReadU32(c.V1);
            if (c.V0 != 0) {
                c.V0 = 0x800B0000;
            } else {
                c.V0 = 0x800B0000;
                c.V0 = (c.V0) - 0x267C;
                c.S4 = (c.S5) + (c.V0);
                c.V0 = 0x1;
                m.WriteU32(c.V1, (uint)(c.V0));
                c.FP = m.ReadU8((c.S4) + 0x585);
                c.S1 = (uint)(short)m.ReadU16((c.S4) + 0x160);
                if (c.FP != 0) {
                    m.WriteU16((c.S4) + 0x17A, (ushort)(c.S1));
                } else {
                    c.V0 = (uint)m.ReadU16((c.S4) + 0x17A);
                    m.WriteU16((c.S4) + 0x178, (ushort)(c.V0));
                }
                c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x40C);
                if (c.V1 == c.S3) {
                    c.V1 = (c.V1) + 0x1;
                } else {
                    c.V1 = (c.V1) + 0x1;
                    c.V0 = (c.V1) << 3;
                    c.V0 = (c.V0) - c.V1;
                    c.V0 = (c.V0) << 2;
                    c.V0 = (c.V0) - c.V1;
                    c.V1 = (c.V0) << 4;
                    c.V1 = (c.V1) - c.V0;
                    c.V1 = (c.V1) << 2;
                    c.V1 = (c.V1) + c.S7;
                    c.V0 = m.ReadU8((c.V1) + 0x592);
                    if (c.V0 == 0) {
                        c.V0 = m.ReadU8((c.V1) + 0x5CE);
                        if (c.V0 == 0) {
                            goto L52;
                        }
                    }
                    m.WriteU16((c.S4) + 0x40C, (ushort)(c.S3));
                    L52:
                    c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x40C);
                    if (c.V0 != c.S3) {
                        goto L53;
                    }
                }
                c.A0 = c.S1;
                c.RA = 0x8003C10C;
                rsin(c, m);
                c.V0 = 0 - (c.V0);
                c.S2 = (uint)(((int)(c.V0)) >> 4);
                c.A0 = c.S1;
                c.RA = 0x8003C11C;
                rcos(c, m);
                c.A0 = c.S6;
                c.A1 = c.S2;
                c.V0 = 0 - (c.V0);
                c.A2 = (uint)(((int)(c.V0)) >> 4);
                c.A3 = (c.SP) + 0x28;
                c.V0 = (c.SP) + 0x2C;
                m.WriteU32((c.SP) + 0x10, (uint)(c.V0));
                c.RA = 0x8003C13C;
                func_800370D0(c, m);
                c.V0 = (uint)m.ReadU16((c.SP) + 0x28);
                m.WriteU16((c.S4) + 0x40C, (ushort)(c.V0));
                L53:
                c.V1 = (uint)m.ReadU16((c.S4) + 0x41C);
                c.V0 = (c.V1) - 0x6;
                c.V0 = (c.V0 < 0x3) ? 1u : 0u;
                if (c.V0 != 0) {
                    c.V0 = (c.V1) << 16;
                } else {
                    c.V0 = (c.V1) << 16;
                    c.A0 = (uint)(((int)(c.V0)) >> 16);
                    c.V0 = 0xC;
                    if (c.A0 == c.V0) {
                        c.V0 = 0x9;
                    } else {
                        c.V0 = 0x9;
                        if (c.A0 == c.V0) {
                            c.V1 = 0x20000;
                        } else {
                            c.V1 = 0x20000;
                            c.A1 = m.ReadU32((c.S4) + 0x90);
                            c.V1 = (c.V1) | 0x30;
                            c.V0 = 0x10;
                            c.V1 = (c.A1) & (c.V1);
                            if (c.V1 == c.V0) {
                                c.V0 = 0xB;
                            } else {
                                c.V0 = 0xB;
                                if (c.A0 == c.V0) {
                                    c.V0 = 0x1B;
                                } else {
                                    c.V0 = 0x1B;
                                    if (c.A0 != c.V0) {
                                        c.V0 = m.ReadU8((c.S4) + 0x443);
                                        if (c.V0 == 0) {
                                            c.V0 = m.ReadU8((c.S4) + 0x444);
                                            if (c.V0 != 0) {
                                                c.V0 = (c.A1) & 0x1000;
                                            } else {
                                                c.V0 = (c.A1) & 0x1000;
                                                if (c.V0 == 0) {
                                                    goto L55;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x41C);
                c.V0 = 0x6;
                if (c.V1 != c.V0) {
                    c.A0 = c.S6;
                } else {
                    c.A0 = c.S6;
                    c.A0 = c.S4;
                    c.RA = 0x8003C1E0;
                    func_80036EDC(c, m);
                    if (c.V0 == 0) {
                        c.A0 = c.S6;
                    } else {
                        c.A0 = c.S6;
                        c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x40C);
                        if (c.A0 != c.S3) {
                            m.WriteU32((c.SP) + 0x28, (uint)(c.A0));
                        } else {
                            m.WriteU32((c.SP) + 0x28, (uint)(c.A0));
                            c.V0 = m.ReadU32((c.S4) + 0x30);
                            c.V0 = (((int)(c.V0)) < 0x5) ? 1u : 0u;
                            if (c.V0 == 0) {
                                goto L59;
                            }
                            c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x8);
                            c.A1 = (uint)(short)m.ReadU16((c.S4) + 0xC);
                            if ((int)(c.A0) >= 0) {
                                c.V0 = c.A0;
                            } else {
                                c.V0 = c.A0;
                                c.V0 = 0 - (c.V0);
                            }
                            if ((int)(c.A1) >= 0) {
                                c.V1 = c.A1;
                            } else {
                                c.V1 = c.A1;
                                c.V1 = 0 - (c.V1);
                            }
                            c.V0 = (c.V0) + (c.V1);
                            c.V0 = (((int)(c.V0)) < 0x259) ? 1u : 0u;
                            if (c.V0 == 0) {
                                c.RA = 0x8003C244;
                                ratan2(c, m);
                                c.S1 = c.V0;
                                goto L54;
                            }
                            c.S1 = (uint)(short)m.ReadU16((c.S4) + 0x10);
                            goto L54;
                        }
                        c.V1 = 0x800B0000;
                        c.V1 = (c.V1) - 0x4850;
                        c.V0 = (c.A0) << 4;
                        c.V0 = (c.V0) - c.A0;
                        c.V0 = (c.V0) << 4;
                        c.V0 = (c.V0) + c.V1;
                        c.A2 = (uint)(short)m.ReadU16((c.S4) + 0xC);
                        c.A0 = m.ReadU32((c.V0) + 0x8);
                        c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x8);
                        c.A1 = m.ReadU32(c.V0);
                        c.A0 = (c.A0) - c.A2;
                        c.A1 = (c.V1) - c.A1;
                        c.RA = 0x8003C28C;
                        ratan2(c, m);
                        c.S1 = (c.V0) + 0x400;
                        L54:
                        c.V0 = m.ReadU32((c.S4) + 0x30);
                        if (c.V0 != 0) {
                            c.V0 = 0x800A0000;
                        } else {
                            c.V0 = 0x800A0000;
                            m.WriteU16((c.S4) + 0x10, (ushort)(c.S1));
                            c.A0 = c.S4;
                            c.RA = 0x8003C2AC;
                            func_80038D68(c, m);
                            c.V0 = 0x800A0000;
                        }
                        c.V0 = (uint)m.ReadU16((c.V0) - 0x1910);
                        m.WriteU16((c.S4) + 0x40E, (ushort)(c.V0));
                        goto L59;
                    }
                }
                c.A1 = 0;
                c.A2 = c.A1;
                c.A3 = (c.SP) + 0x28;
                c.V0 = (c.SP) + 0x2C;
                m.WriteU32((c.SP) + 0x10, (uint)(c.V0));
                c.RA = 0x8003C2D4;
                func_800370D0(c, m);
                c.V0 = (uint)m.ReadU16((c.SP) + 0x28);
                m.WriteU16((c.S4) + 0x40C, (ushort)(c.V0));
                goto L59;
                L55:
                c.A0 = c.S1;
                c.RA = 0x8003C2E8;
                rsin(c, m);
                c.V0 = 0 - (c.V0);
                c.S2 = (uint)(((int)(c.V0)) >> 4);
                c.A0 = c.S1;
                c.RA = 0x8003C2F8;
                rcos(c, m);
                c.A0 = c.S6;
                c.A1 = c.S2;
                c.V0 = 0 - (c.V0);
                c.A2 = (uint)(((int)(c.V0)) >> 4);
                c.A3 = (c.SP) + 0x28;
                c.V0 = (c.SP) + 0x2C;
                m.WriteU32((c.SP) + 0x10, (uint)(c.V0));
                c.RA = 0x8003C318;
                func_800370D0(c, m);
                c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x40C);
                c.V0 = m.ReadU32((c.SP) + 0x28);
                if (c.V1 == c.V0) {
                    m.WriteU16((c.S4) + 0x404, 0);
                } else {
                    m.WriteU16((c.S4) + 0x404, 0);
                    c.V0 = (uint)m.ReadU16((c.S4) + 0x40E);
                    c.V1 = 0x800A0000;
                    c.V0 = (c.V0) + 0x1;
                    m.WriteU16((c.S4) + 0x40E, (ushort)(c.V0));
                    c.V0 = (c.V0) << 16;
                    c.V1 = m.ReadU32((c.V1) - 0x1910);
                    c.V0 = (uint)(((int)(c.V0)) >> 16);
                    c.V0 = (((int)(c.V0)) < ((int)(c.V1))) ? 1u : 0u;
                    if (c.V0 == 0) {
                        c.V0 = 0x3;
                    } else {
                        c.V0 = 0x3;
                        c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x41C);
                        if (c.V1 != c.V0) {
                            goto L56;
                        }
                    }
                    c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x4A4);
                    if (c.V0 == 0) {
                        c.V0 = (uint)m.ReadU16((c.SP) + 0x28);
                        m.WriteU16((c.S4) + 0x40E, 0);
                        m.WriteU16((c.S4) + 0x40C, (ushort)(c.V0));
                        goto L57;
                    }
                    L56:
                    c.A2 = (uint)(short)m.ReadU16((c.S4) + 0x8);
                    c.T0 = (uint)(short)m.ReadU16((c.S4) + 0x40C);
                    c.A3 = (uint)(short)m.ReadU16((c.S4) + 0xC);
                    c.V1 = (c.T0) + 0x1;
                    c.V0 = (c.V1) << 3;
                    c.V0 = (c.V0) - c.V1;
                    c.V0 = (c.V0) << 2;
                    c.V0 = (c.V0) - c.V1;
                    c.V1 = (c.V0) << 4;
                    c.V1 = (c.V1) - c.V0;
                    c.V1 = (c.V1) << 2;
                    c.V1 = (c.V1) + c.S7;
                    c.A0 = (uint)(short)m.ReadU16((c.V1) + 0x8);
                    c.A1 = (uint)(short)m.ReadU16((c.V1) + 0xC);
                    m.WriteU32((c.SP) + 0x28, (uint)(c.T0));
                    c.RA = 0x8003C3C4;
                    func_8001DD34(c, m);
                    m.WriteU32((c.SP) + 0x2C, (uint)(c.V0));
                    goto L57;
                }
                m.WriteU16((c.S4) + 0x40E, 0);
                L57:
                c.A0 = c.S4;
                c.RA = 0x8003C3D8;
                func_80036EDC(c, m);
                if (c.V0 != 0) {
                    c.V1 = m.ReadU32((c.SP) + 0x28);
                    c.A1 = (uint)(short)m.ReadU16((c.S4) + 0x8);
                    c.V1 = (c.V1) + 0x1;
                    c.V0 = (c.V1) << 3;
                    c.V0 = (c.V0) - c.V1;
                    c.V0 = (c.V0) << 2;
                    c.V0 = (c.V0) - c.V1;
                    c.V1 = (c.V0) << 4;
                    c.V1 = (c.V1) - c.V0;
                    c.V1 = (c.V1) << 2;
                    c.A2 = (c.V1) + c.S7;
                    c.A3 = (uint)(short)m.ReadU16((c.A2) + 0x8);
                    c.V0 = (c.A3) - c.A1;
                    if ((int)(c.V0) < 0) {
                        c.V0 = 0 - (c.V0);
                    }
                    c.V0 = (((int)(c.V0)) < 0x81) ? 1u : 0u;
                    if (c.V0 != 0) {
                        c.V0 = 0x12;
                    } else {
                        c.V0 = 0x12;
                        c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x406);
                        if (c.A0 == c.V0) {
                            c.V0 = 0x6;
                        } else {
                            c.V0 = 0x6;
                            if (c.A0 != c.V0) {
                                c.V0 = 0x1E;
                            } else {
                                c.V0 = 0x1E;
                                c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x408);
                                c.V0 = 0x2;
                                if (c.V1 == c.V0) {
                                    c.V0 = 0x1E;
                                    goto L58;
                                }
                                c.V0 = 0x1E;
                            }
                            if (c.A0 != c.V0) {
                                c.V0 = 0x2;
                            } else {
                                c.V0 = 0x2;
                                c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x408);
                                if (c.V1 == c.V0) {
                                    goto L58;
                                }
                            }
                            c.V0 = (uint)(short)m.ReadU16((c.A2) + 0xC);
                            c.A0 = (uint)(short)m.ReadU16((c.S4) + 0xC);
                            c.A1 = (c.A1) - c.A3;
                            c.A0 = (c.V0) - c.A0;
                            c.RA = 0x8003C484;
                            ratan2(c, m);
                            c.S0 = m.ReadU32((c.SP) + 0x28);
                            if (c.S0 != c.S3) {
                                c.S1 = (c.V0) + 0x400;
                            } else {
                                c.S1 = (c.V0) + 0x400;
                                c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x8);
                                c.A1 = (uint)(short)m.ReadU16((c.S4) + 0xC);
                                c.RA = 0x8003C4A4;
                                ratan2(c, m);
                                c.V1 = m.ReadU32((c.SP) + 0x28);
                                if (c.V1 != c.S0) {
                                    c.S1 = c.V0;
                                } else {
                                    c.S1 = c.V0;
                                    c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x8);
                                    c.V1 = (uint)(short)m.ReadU16((c.S4) + 0xC);
                                    if ((int)(c.V0) < 0) {
                                        c.V0 = 0 - (c.V0);
                                    }
                                    if ((int)(c.V1) < 0) {
                                        c.V1 = 0 - (c.V1);
                                    }
                                    c.V0 = (c.V0) + (c.V1);
                                    c.V0 = (((int)(c.V0)) < 0x259) ? 1u : 0u;
                                    if (c.V0 != 0) {
                                        goto L58;
                                    }
                                }
                            }
                            c.A0 = c.S1;
                            c.A2 = m.ReadU32((c.SP) + 0x2C);
                            c.A1 = c.S4;
                            c.RA = 0x8003C4F4;
                            func_80036FA0(c, m);
                        }
                    }
                }
                L58:
                c.V0 = m.ReadU32((c.S4) + 0x90);
                c.V0 = (c.V0) & 0x10;
                if (c.V0 != 0) {
                    c.V0 = (c.S6) << 2;
                } else {
                    c.V0 = (c.S6) << 2;
                    c.V0 = (c.SP) + (c.V0);
                    m.WriteU32((c.V0) + 0x18, 0);
                }
            }
            L59:
            c.S6 = (c.S6) + 1;
            c.V0 = (((int)(c.S6)) < 4) ? 1u : 0u;
            if (c.V0 == 0) {
                break;
            }
            c.S5 = (c.S5) + 0x654;
        }
        c.S5 = (c.S5) + 0x654;
        c.S6 = 0;
        c.V0 = 0x800C0000;
        c.S7 = (c.V0) + 0x6018;
        m.WriteU32((c.SP) + 0x34, 0);
        while (true) {
            c.V0 = (c.S6) << 2;
            c.V0 = (c.SP) + (c.V0);
            c.V0 = m.ReadU32((c.V0) + 0x18);
            if (c.V0 != 0) {
                c.V0 = 0x800B0000;
            } else {
                c.V0 = 0x800B0000;
                c.T1 = m.ReadU32((c.SP) + 0x34);
                c.V0 = (c.V0) - 0x267C;
                c.S4 = (c.T1) + (c.V0);
                c.T1 = (uint)(short)m.ReadU16((c.S4) + 0x556);
                c.V0 = 0x3;
                m.WriteU32((c.SP) + 0x30, (uint)(c.T1));
                c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x41C);
                c.FP = m.ReadU8((c.S4) + 0x585);
                if (c.V1 != c.V0) {
                    c.S0 = c.V0;
                } else {
                    c.S0 = c.V0;
                    c.V1 = 0x800A0000;
                    c.A0 = 0x800B0000;
                    c.A0 = m.ReadU32((c.A0) - 0x50CC);
                    c.V0 = m.ReadU32((c.S4) + 0x7C);
                    c.V1 = m.ReadU32((c.V1) - 0x18F0);
                    c.V0 = (c.A0) - c.V0;
                    c.V0 = (((int)(c.V0)) < ((int)(c.V1))) ? 1u : 0u;
                    if (c.V0 != 0) {
                        c.V0 = m.ReadU32((c.S4) + 0x84);
                        c.V0 = (c.A0) - c.V0;
                        c.V0 = (((int)(c.V0)) < ((int)(c.V1))) ? 1u : 0u;
                        if (c.V0 != 0) {
                            c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x178);
                            c.A1 = (uint)(short)m.ReadU16((c.S4) + 0x17A);
                            c.RA = 0x8003C5BC;
                            func_80036ABC(c, m);
                            if ((int)(c.V0) < 0) {
                                c.V0 = 0 - (c.V0);
                            }
                            c.V0 = (((int)(c.V0)) < 0x258) ? 1u : 0u;
                            if (c.V0 != 0) {
                                m.WriteU8((c.S4) + 0x5A4, 0);
                            }
                        }
                    }
                    c.V0 = m.ReadU32((c.S4) + 0x30);
                    c.V0 = (((int)(c.V0)) < 0x8) ? 1u : 0u;
                    if (c.V0 != 0) {
                        goto L61;
                    }
                    if (c.FP == 0) {
                        c.T1 = 0x2;
                        goto L61;
                    }
                    c.T1 = 0x2;
                    c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x176);
                    if (c.V0 != c.T1) {
                        goto L61;
                    }
                    c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x170);
                    c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x160);
                    c.V0 = (c.V0) - c.V1;
                    if ((int)(c.V0) < 0) {
                        c.V0 = 0 - (c.V0);
                    }
                    c.V0 = (((int)(c.V0)) < 0x400) ? 1u : 0u;
                    if (c.V0 == 0) {
                        goto L61;
                    }
                    c.S0 = c.T1;
                    goto L61;
                }
                if (c.FP == 0) {
                    c.V1 = 0x800A0000;
                } else {
                    c.V1 = 0x800A0000;
                    c.A0 = 0x800B0000;
                    c.A0 = m.ReadU32((c.A0) - 0x50CC);
                    c.V0 = m.ReadU32((c.S4) + 0x7C);
                    c.V1 = m.ReadU32((c.V1) - 0x18F0);
                    c.V0 = (c.A0) - c.V0;
                    c.V0 = (((int)(c.V0)) < ((int)(c.V1))) ? 1u : 0u;
                    if (c.V0 == 0) {
                        c.S0 = 0x1;
                    } else {
                        c.S0 = 0x1;
                        c.V0 = m.ReadU32((c.S4) + 0x84);
                        c.V0 = (c.A0) - c.V0;
                        c.V0 = (((int)(c.V0)) < ((int)(c.V1))) ? 1u : 0u;
                        if (c.V0 != 0) {
                            c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x178);
                            c.A1 = (uint)(short)m.ReadU16((c.S4) + 0x17A);
                            c.RA = 0x8003C684;
                            func_80036ABC(c, m);
                            if ((int)(c.V0) < 0) {
                                c.V0 = 0 - (c.V0);
                            }
                            c.V0 = (((int)(c.V0)) < 0x258) ? 1u : 0u;
                            if (c.V0 != 0) {
                                c.A1 = c.S0;
                                goto L60;
                            }
                            c.A1 = c.S0;
                        }
                    }
                    c.A1 = 0;
                    L60:
                    if (c.A1 == 0) {
                        goto L61;
                    }
                    c.V0 = m.ReadU32((c.S4) + 0x90);
                    c.V0 = (c.V0) & 0x42;
                    if (c.V0 == 0) {
                        goto L61;
                    }
                    c.S0 = 0x3;
                    m.WriteU8((c.S4) + 0x5A4, 0);
                    goto L61;
                }
                c.S0 = 0;
                L61:
                c.A0 = m.ReadU32((c.S4) + 0x90);
                c.V0 = (c.A0) & 0x1C00;
                if (c.V0 != 0) {
                    c.T1 = 0x2;
                } else {
                    c.T1 = 0x2;
                    c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x43E);
                    c.V1 = m.ReadU32((c.S4) + 0xC0);
                    if (c.V0 != 0) {
                        c.V0 = m.ReadU32((c.S4) + 0x9C);
                        if (c.A0 == c.V0) {
                            if (c.V1 == 0) {
                                c.A0 = 0x800C0000;
                            } else {
                                c.A0 = 0x800C0000;
                                c.A0 = (c.A0) + 0x62C0;
                                c.A1 = 0xFFFFFDFF;
                                c.V1 = (uint)(short)m.ReadU16(c.V1);
                                c.V0 = m.ReadU32((c.S4) + 0x34);
                                c.V1 = (c.V1) << 2;
                                c.V1 = (c.V1) + c.A0;
                                c.V0 = (c.V0) << 2;
                                c.V0 = (c.V0) + c.A0;
                                c.V1 = m.ReadU32(c.V1);
                                c.V0 = m.ReadU32(c.V0);
                                c.V1 = (uint)m.ReadU16((c.V1) + 0x24);
                                c.V0 = (uint)m.ReadU16((c.V0) + 0x24);
                                c.V1 = (c.V1) & (c.A1);
                                c.V0 = (c.V0) & (c.A1);
                                if (c.V1 != c.V0) {
                                    goto L62;
                                }
                            }
                            c.V0 = m.ReadU32((c.S4) + 0x44);
                            if (c.V0 != 0) {
                                c.A0 = c.S6;
                                goto L63;
                            }
                            c.A0 = c.S6;
                            c.A1 = c.S4;
                            c.RA = 0x8003C760;
                            func_8001FFA8(c, m);
                            c.T1 = 0x2;
                            goto L79;
                        }
                    }
                    L62:
                    c.V0 = m.ReadU32((c.S4) + 0x44);
                    if (c.V0 == 0) {
                        c.T1 = 0x1;
                        goto L64;
                    }
                    c.T1 = 0x1;
                    L63:
                    c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x41C);
                    if (c.A0 != 0) {
                        c.V0 = 0x5;
                    } else {
                        c.V0 = 0x5;
                        c.V1 = m.ReadU32((c.S4) + 0x70);
                        if (c.V1 == c.V0) {
                            c.T1 = 0x2;
                            goto L79;
                        }
                        c.T1 = 0x2;
                    }
                    if (c.A0 != c.V0) {
                        c.T1 = 0x1;
                    } else {
                        c.T1 = 0x1;
                        c.V0 = m.ReadU32((c.S4) + 0x70);
                        if (c.V0 == 0) {
                            goto L78;
                        }
                    }
                    L64:
                    if (c.S0 == c.T1) {
                        c.V0 = (((int)(c.S0)) < 2) ? 1u : 0u;
                    } else {
                        c.V0 = (((int)(c.S0)) < 2) ? 1u : 0u;
                        if (c.V0 == 0) {
                            c.T1 = 0x2;
                        } else {
                            c.T1 = 0x2;
                            if (c.S0 == 0) {
                                c.A0 = 0x800D0000;
                                goto L65;
                            }
                            c.A0 = 0x800D0000;
                            goto L79;
                        }
                        if (c.S0 == c.T1) {
                            c.V0 = 0x3;
                            goto L77;
                        }
                        c.V0 = 0x3;
                        if (c.S0 == c.V0) {
                            c.T1 = 0x2;
                            goto L66;
                        }
                        c.T1 = 0x2;
                        goto L79;
                        L65:
                        c.V1 = (uint)(short)m.ReadU16(c.S4);
                        c.A0 = (c.A0) + 0x6B48;
                        c.V1 = (c.V1) - 1;
                        c.V0 = (c.V1) << 4;
                        c.V0 = (c.V0) - c.V1;
                        c.V0 = (c.V0) << 2;
                        c.V0 = (c.V0) + c.V1;
                        c.V0 = (c.V0) << 2;
                        c.V1 = (c.V0) + c.A0;
                        c.A0 = m.ReadU32((c.S4) + 0x34);
                        c.V0 = m.ReadU32(c.V1);
                        if (c.A0 == c.V0) {
                            c.T1 = 0x2;
                            goto L79;
                        }
                        c.T1 = 0x2;
                        c.V0 = m.ReadU32((c.S4) + 0x44);
                        if (c.V0 != 0) {
                            goto L79;
                        }
                        c.V0 = m.ReadU32((c.S4) + 0x90);
                        c.V0 = (c.V0) & 0x2;
                        if (c.V0 == 0) {
                            goto L79;
                        }
                        c.V0 = m.ReadU32((c.V1) + 0xB4);
                        if (c.A0 == c.V0) {
                            goto L79;
                        }
                        c.V0 = m.ReadU8((c.S4) + 0x443);
                        if (c.V0 == 0) {
                            c.A0 = c.S6;
                        } else {
                            c.A0 = c.S6;
                            c.A1 = 0;
                            c.A2 = c.A1;
                            c.A3 = 0xF;
                            c.RA = 0x8003C874;
                            func_8001DE28(c, m);
                            c.V0 = 0xF;
                            m.WriteU8((c.S4) + 0x445, (byte)(c.V0));
                            goto L78;
                        }
                        c.A1 = 0;
                        c.A2 = c.A1;
                        c.A3 = 0x5;
                        c.RA = 0x8003C890;
                        func_8001DE28(c, m);
                        c.T1 = 0x2;
                        goto L79;
                        L66:
                        c.V0 = (uint)m.ReadU16((c.S4) + 0x41C);
                        c.V0 = (c.V0 < 2) ? 1u : 0u;
                        if (c.V0 == 0) {
                            goto L79;
                        }
                        c.A0 = c.S4;
                        c.RA = 0x8003C8B4;
                        func_80038D68(c, m);
                        c.A0 = c.S6;
                        c.A1 = 0x3;
                        m.WriteU32((c.S4) + 0x7C, 0);
                        c.RA = 0x8003C8C4;
                        func_8001DD84(c, m);
                        c.T1 = 0x800D0000;
                        c.T1 = (c.T1) + 0x6E98;
                        c.V0 = m.ReadU32((c.S4) + 0x90);
                        c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x176);
                        c.V0 = (c.V0) | 0x40;
                        m.WriteU32((c.S4) + 0x90, c.V0);
                        c.V0 = (uint)m.ReadU16((c.S4) + 0x160);
                        c.V1 = (uint)m.ReadU16((c.T1) + 0x10);
                        c.T1 = 0x2;
                        c.V0 = (c.V0) - c.V1;
                        if (c.A0 == c.T1) {
                            m.WriteU16((c.S4) + 0x170, (ushort)(c.V0));
                        } else {
                            m.WriteU16((c.S4) + 0x170, (ushort)(c.V0));
                            c.V0 = (((int)(c.A0)) < 3) ? 1u : 0u;
                            if (c.V0 == 0) {
                                c.T1 = 0x1;
                            } else {
                                c.T1 = 0x1;
                                if (c.A0 == c.T1) {
                                    c.T1 = 0x2;
                                    goto L67;
                                }
                                c.T1 = 0x2;
                                goto L79;
                            }
                            if (c.A0 == c.S0) {
                                c.V0 = 0x4;
                                goto L68;
                            }
                            c.V0 = 0x4;
                            if (c.A0 == c.V0) {
                                c.T1 = 0x2;
                                goto L69;
                            }
                            c.T1 = 0x2;
                            goto L79;
                            L67:
                            c.A1 = (uint)(short)m.ReadU16(c.S7);
                            goto L71;
                        }
                        c.A1 = (uint)(short)m.ReadU16((c.S7) + 0x2);
                        goto L71;
                        L68:
                        c.V0 = m.ReadU8((c.S4) + 0x6);
                        if (c.V0 == 0) {
                            goto L70;
                        }
                        c.A1 = (uint)(short)m.ReadU16((c.S7) + 0x6);
                        goto L71;
                        L69:
                        c.V0 = m.ReadU8((c.S4) + 0x6);
                        if (c.V0 == 0) {
                            c.A1 = (uint)(short)m.ReadU16((c.S7) + 0x6);
                            goto L71;
                        }
                        L70:
                        c.A1 = (uint)(short)m.ReadU16((c.S7) + 0x4);
                        L71:
                        c.A0 = c.S6;
                        c.RA = 0x8003C984;
                        func_8001DC5C(c, m);
                        c.T1 = 0x2;
                        goto L79;
                    }
                    c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x41C);
                    c.T1 = 0x2;
                    if (c.V0 == c.T1) {
                        c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x10);
                        c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x160);
                        c.V0 = (c.V0) - c.V1;
                        if ((int)(c.V0) < 0) {
                            c.V0 = 0 - (c.V0);
                        }
                        c.V0 = (((int)(c.V0)) < 0x201) ? 1u : 0u;
                        if (c.V0 == 0) {
                            m.WriteU16((c.S4) + 0x41C, 0);
                        }
                    }
                    c.V0 = (uint)m.ReadU16((c.S4) + 0x41C);
                    c.V0 = (c.V0) - 1;
                    c.V0 = (c.V0 < 3) ? 1u : 0u;
                    if (c.V0 == 0) {
                        c.V0 = m.ReadU32((c.S4) + 0x90);
                        c.V0 = (c.V0) & 0x1;
                        if (c.V0 == 0) {
                            c.V0 = m.ReadU8((c.S4) + 0x58D);
                            if (c.V0 == 0) {
                                c.A0 = c.S4;
                                c.RA = 0x8003CA0C;
                                func_80038D68(c, m);
                                c.A0 = c.S6;
                                c.A1 = 0x1;
                                c.RA = 0x8003CA18;
                                func_8001DD84(c, m);
                                c.V0 = 0xFFFFFFFF;
                                m.WriteU16((c.S4) + 0x41E, (ushort)(c.V0));
                            }
                        }
                    }
                    c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x41C);
                    c.T1 = 0x1;
                    if (c.V0 != c.T1) {
                        goto L78;
                    }
                    c.V0 = m.ReadU32((c.S4) + 0x90);
                    c.V0 = (c.V0) & (c.T1);
                    if (c.V0 != 0) {
                        c.T1 = 0x2;
                        goto L79;
                    }
                    c.T1 = 0x2;
                    c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x10);
                    c.A1 = (uint)(short)m.ReadU16((c.S4) + 0x160);
                    c.RA = 0x8003CA54;
                    func_80036ABC(c, m);
                    c.A0 = m.ReadU32((c.S4) + 0x90);
                    c.V0 = (c.A0) & 0x1;
                    if (c.V0 != 0) {
                        c.T1 = 0x2;
                        goto L79;
                    }
                    c.T1 = 0x2;
                    c.V0 = 0xFFFFFFBF;
                    c.V0 = (c.A0) & (c.V0);
                    c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x176);
                    if (c.V1 == c.T1) {
                        m.WriteU32((c.S4) + 0x90, c.V0);
                    } else {
                        m.WriteU32((c.S4) + 0x90, c.V0);
                        c.V0 = (((int)(c.V1)) < 3) ? 1u : 0u;
                        if (c.V0 == 0) {
                            c.T1 = 0x1;
                        } else {
                            c.T1 = 0x1;
                            if (c.V1 == c.T1) {
                                c.T1 = 0x2;
                                goto L72;
                            }
                            c.T1 = 0x2;
                            goto L79;
                        }
                        c.V0 = 0x3;
                        if (c.V1 == c.V0) {
                            c.V0 = 0x4;
                            goto L73;
                        }
                        c.V0 = 0x4;
                        if (c.V1 == c.V0) {
                            c.T1 = 0x2;
                            goto L74;
                        }
                        c.T1 = 0x2;
                        goto L79;
                        L72:
                        c.A1 = (uint)(short)m.ReadU16((c.S7) + 0x8);
                        c.A2 = m.ReadU8((c.S7) + 0x10);
                        c.A3 = m.ReadU8((c.S7) + 0x14);
                        c.A0 = c.S4;
                        m.WriteU32((c.SP) + 0x10, 0);
                        c.RA = 0x8003CAD0;
                        func_800393C0(c, m);
                        c.T1 = 0x2;
                        goto L79;
                    }
                    c.A0 = c.S4;
                    c.A1 = (uint)(short)m.ReadU16((c.S7) + 0xA);
                    c.A2 = m.ReadU8((c.S7) + 0x11);
                    c.A3 = m.ReadU8((c.S7) + 0x15);
                    c.T1 = 0x1;
                    goto L76;
                    L73:
                    c.V0 = m.ReadU8((c.S4) + 0x6);
                    if (c.V0 == 0) {
                        c.A0 = c.S4;
                        goto L75;
                    }
                    c.A0 = c.S4;
                    c.A1 = (uint)(short)m.ReadU16((c.S7) + 0xE);
                    c.A2 = m.ReadU8((c.S7) + 0x13);
                    c.A3 = m.ReadU8((c.S7) + 0x17);
                    c.T1 = 0x2;
                    goto L76;
                    L74:
                    c.V0 = m.ReadU8((c.S4) + 0x6);
                    if (c.V0 != 0) {
                        c.A0 = c.S4;
                    } else {
                        c.A0 = c.S4;
                        c.A1 = (uint)(short)m.ReadU16((c.S7) + 0xE);
                        c.A2 = m.ReadU8((c.S7) + 0x13);
                        c.A3 = m.ReadU8((c.S7) + 0x17);
                        c.T1 = 0x2;
                        goto L76;
                    }
                    L75:
                    c.A1 = (uint)(short)m.ReadU16((c.S7) + 0xC);
                    c.A2 = m.ReadU8((c.S7) + 0x12);
                    c.A3 = m.ReadU8((c.S7) + 0x16);
                    c.T1 = 0x2;
                    L76:
                    m.WriteU32((c.SP) + 0x10, c.T1);
                    c.RA = 0x8003CB50;
                    func_800393C0(c, m);
                    c.T1 = 0x2;
                    goto L79;
                    L77:
                    c.V0 = (uint)m.ReadU16((c.S4) + 0x41C);
                    c.V0 = (c.V0) - 1;
                    c.V0 = (c.V0 < 2) ? 1u : 0u;
                    if (c.V0 != 0) {
                        c.T1 = 0x2;
                        goto L79;
                    }
                    c.T1 = 0x2;
                    c.V0 = m.ReadU32((c.S4) + 0x90);
                    c.V0 = (c.V0) & 0x1;
                    if (c.V0 != 0) {
                        goto L79;
                    }
                    c.V0 = m.ReadU8((c.S4) + 0x58D);
                    if (c.V0 != 0) {
                        goto L79;
                    }
                    c.A0 = c.S4;
                    c.RA = 0x8003CB9C;
                    func_80038D68(c, m);
                    c.A0 = c.S6;
                    c.A1 = 0x2;
                    c.RA = 0x8003CBA8;
                    func_8001DD84(c, m);
                    L78:
                    c.T1 = 0x2;
                }
                L79:
                c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x41C);
                c.A1 = m.ReadU32((c.S4) + 0x34);
                if (c.V0 == c.T1) {
                    c.S0 = 0x78;
                } else {
                    c.S0 = 0x78;
                    c.V0 = m.ReadU32((c.S4) + 0x90);
                    c.V0 = (c.V0) & 0x1;
                    if (c.V0 != 0) {
                        c.S0 = 0;
                    } else {
                        c.S0 = 0;
                        c.A0 = 0;
                        c.V0 = 0x800A0000;
                        c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x406);
                        c.V0 = (c.V0) - 0x3D94;
                        c.A3 = (c.V1) << 2;
                        c.V0 = (c.A3) + c.V0;
                        c.V1 = (uint)(short)m.ReadU16(c.S4);
                        c.V0 = m.ReadU32(c.V0);
                        if (c.A1 != c.V0) {
                            c.A2 = (c.V1) - 1;
                        } else {
                            c.A2 = (c.V1) - 1;
                            c.A1 = 0x800E0000;
                            c.A1 = (c.A1) - 0x4030;
                            c.V1 = (c.A2) << 1;
                            c.V1 = (c.V1) + c.A2;
                            c.V0 = (c.V1) << 4;
                            c.A0 = m.ReadU32((c.S4) + 0x30);
                            c.V0 = (c.V0) - c.V1;
                            c.V0 = (c.V0) + c.A0;
                            c.V0 = (c.V0) << 2;
                            c.V0 = (c.V0) + c.A1;
                            c.A0 = m.ReadU32(c.V0);
                            c.V0 = 0x800A0000;
                            c.V0 = (c.V0) - 0x3914;
                            goto L80;
                        }
                        c.V0 = 0x800A0000;
                        c.V0 = (c.V0) - 0x3D04;
                        c.V0 = (c.A3) + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        if (c.A1 != c.V0) {
                            c.V1 = (c.A2) << 1;
                        } else {
                            c.V1 = (c.A2) << 1;
                            c.A1 = 0x800E0000;
                            c.A1 = (c.A1) - 0x3A90;
                            c.V1 = (c.V1) + c.A2;
                            c.V0 = (c.V1) << 4;
                            c.A0 = m.ReadU32((c.S4) + 0x30);
                            c.V0 = (c.V0) - c.V1;
                            c.V0 = (c.V0) + c.A0;
                            c.V0 = (c.V0) << 2;
                            c.V0 = (c.V0) + c.A1;
                            c.A0 = m.ReadU32(c.V0);
                            c.V0 = 0x800A0000;
                            c.V0 = (c.V0) - 0x3870;
                            goto L80;
                        }
                        c.V0 = 0x800A0000;
                        c.V0 = (c.V0) - 0x3B54;
                        c.V0 = (c.A3) + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        if (c.A1 != c.V0) {
                            c.V1 = (c.V1) + c.A2;
                        } else {
                            c.V1 = (c.V1) + c.A2;
                            c.A1 = 0x800E0000;
                            c.A1 = (c.A1) - 0x37C0;
                            c.V0 = (c.V1) << 4;
                            c.A0 = m.ReadU32((c.S4) + 0x30);
                            c.V0 = (c.V0) - c.V1;
                            c.V0 = (c.V0) + c.A0;
                            c.V0 = (c.V0) << 2;
                            c.V0 = (c.V0) + c.A1;
                            c.A0 = m.ReadU32(c.V0);
                            c.V0 = 0x800A0000;
                            c.V0 = (c.V0) - 0x3684;
                            goto L80;
                        }
                        c.V0 = 0x800A0000;
                        c.V0 = (c.V0) - 0x3AC4;
                        c.V0 = (c.A3) + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        if (c.A1 != c.V0) {
                            c.A1 = 0x800E0000;
                            goto L81;
                        }
                        c.A1 = 0x800E0000;
                        c.A1 = (c.A1) - 0x2F50;
                        c.V1 = (c.A2) << 1;
                        c.V1 = (c.V1) + c.A2;
                        c.V0 = (c.V1) << 4;
                        c.A0 = m.ReadU32((c.S4) + 0x30);
                        c.V0 = (c.V0) - c.V1;
                        c.V0 = (c.V0) + c.A0;
                        c.V0 = (c.V0) << 2;
                        c.V0 = (c.V0) + c.A1;
                        c.A0 = m.ReadU32(c.V0);
                        c.V0 = 0x800A0000;
                        c.V0 = (c.V0) - 0x35E0;
                        L80:
                        c.V0 = (c.A3) + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        product = (long)(int)(c.A0) * (long)(int)(c.V0);
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.A0 = c.LO;
                        c.A0 = (uint)(((int)(c.A0)) >> 8);
                        L81:
                        c.V0 = m.ReadU32((c.S4) + 0x44);
                        if (c.V0 == 0) {
                            c.S0 = c.A0;
                        } else {
                            c.S0 = c.A0;
                            c.A0 = (c.A0) + 0x28;
                            c.A0 = (uint)(((int)(c.A0)) >> 1);
                            c.S0 = c.A0;
                        }
                    }
                }
                c.S5 = 0;
                c.T1 = 0x2;
                c.V1 = (uint)(short)m.ReadU16((c.S4) + 0x41C);
                c.S1 = (uint)(short)m.ReadU16((c.S4) + 0x10);
                if (c.V1 != c.T1) {
                    c.S2 = c.S5;
                } else {
                    c.S2 = c.S5;
                    if ((int)(c.S1) < 0) {
                        c.S2 = c.S0;
                        goto L82;
                    }
                    c.S2 = c.S0;
                    c.S2 = 0 - (c.S2);
                    goto L82;
                }
                c.T1 = 0x1;
                if (c.V1 != c.T1) {
                    c.V0 = 0x3;
                } else {
                    c.V0 = 0x3;
                    c.T1 = m.ReadU32((c.SP) + 0x30);
                    if (c.T1 == 0) {
                        c.S2 = c.S0;
                        goto L82;
                    }
                    c.S2 = c.S0;
                    c.S2 = 0 - (c.S2);
                    goto L82;
                }
                if (c.V1 == c.V0) {
                    c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x170);
                    c.FP = 0x1;
                    c.RA = 0x8003CDB0;
                    rsin(c, m);
                    product = (long)(int)(c.S0) * (long)(int)(c.V0);
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.A0 = (uint)(short)m.ReadU16((c.S4) + 0x170);
                    c.T1 = c.LO;
                    c.V0 = 0 - (c.T1);
                    c.S2 = (uint)(((int)(c.V0)) >> 12);
                    c.RA = 0x8003CDC8;
                    rcos(c, m);
                    product = (long)(int)(c.S0) * (long)(int)(c.V0);
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.T1 = c.LO;
                    c.V0 = 0 - (c.T1);
                    c.S5 = (uint)(((int)(c.V0)) >> 12);
                }
                L82:
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32((c.V0) - 0x54BC);
                if (c.V0 == 0) {
                    c.T1 = 0x800D0000;
                } else {
                    c.T1 = 0x800D0000;
                    c.V0 = m.ReadU32((c.S4) + 0x140);
                    if (c.V0 == 0) {
                        c.T1 = (c.T1) + 0x6E98;
                        goto L83;
                    }
                    c.T1 = (c.T1) + 0x6E98;
                    c.S1 = (uint)(short)m.ReadU16((c.S4) + 0x10);
                    c.A0 = c.S1;
                    c.RA = 0x8003CE08;
                    rcos(c, m);
                    c.A0 = c.S1;
                    c.S0 = c.V0;
                    c.RA = 0x8003CE14;
                    rsin(c, m);
                    product = (long)(int)(c.S2) * (long)(int)(c.S0);
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    product = (long)(int)(c.S5) * (long)(int)(c.V0);
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.S3 = c.S2;
                    c.A0 = c.S1;
                    c.T0 = c.LO;
                    c.V0 = (c.V1) + (c.T0);
                    c.S2 = (uint)(((int)(c.V0)) >> 12);
                    c.RA = 0x8003CE40;
                    rcos(c, m);
                    c.A0 = c.S1;
                    c.S0 = c.V0;
                    c.RA = 0x8003CE4C;
                    rsin(c, m);
                    product = (long)(int)(c.S5) * (long)(int)(c.S0);
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = c.LO;
                    product = (long)(int)(c.S3) * (long)(int)(c.V0);
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.S2 = 0 - (c.S2);
                    c.T0 = c.LO;
                    c.V0 = (c.V1) - (c.T0);
                    c.S5 = (uint)(((int)(c.V0)) >> 12);
                    c.V0 = m.ReadU32((c.S4) + 0xD8);
                    c.V0 = (c.V0) & 0x2000;
                    if (c.V0 == 0) {
                        c.S5 = 0 - (c.S5);
                    } else {
                        c.S5 = 0 - (c.S5);
                        c.V0 = (uint)m.ReadU16((c.S4) + 0x10);
                        c.V0 = (c.V0) + 0x64;
                        m.WriteU16((c.S4) + 0x10, (ushort)(c.V0));
                    }
                    c.V0 = m.ReadU32((c.S4) + 0xD8);
                    c.V0 = (c.V0) & 0x8000;
                    if (c.V0 == 0) {
                        c.T1 = 0x800D0000;
                    } else {
                        c.T1 = 0x800D0000;
                        c.V0 = (uint)m.ReadU16((c.S4) + 0x10);
                        c.V0 = (c.V0) - 0x64;
                        m.WriteU16((c.S4) + 0x10, (ushort)(c.V0));
                    }
                }
                c.T1 = (c.T1) + 0x6E98;
                L83:
                c.A0 = (uint)(short)m.ReadU16((c.T1) + 0x10);
                c.S3 = c.S2;
                c.RA = 0x8003CEC8;
                rcos(c, m);
                c.T1 = 0x800D0000;
                c.T1 = (c.T1) + 0x6E98;
                c.A0 = (uint)(short)m.ReadU16((c.T1) + 0x10);
                c.S0 = c.V0;
                c.RA = 0x8003CEDC;
                rsin(c, m);
                product = (long)(int)(c.S2) * (long)(int)(c.S0);
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.V1 = c.LO;
                product = (long)(int)(c.S5) * (long)(int)(c.V0);
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.T1 = 0x800D0000;
                c.T1 = (c.T1) + 0x6E98;
                c.A0 = (uint)(short)m.ReadU16((c.T1) + 0x10);
                c.T0 = c.LO;
                c.S1 = (c.V1) + (c.T0);
                c.RA = 0x8003CF08;
                rcos(c, m);
                c.T1 = 0x800D0000;
                c.T1 = (c.T1) + 0x6E98;
                c.A0 = (uint)(short)m.ReadU16((c.T1) + 0x10);
                c.S0 = c.V0;
                c.RA = 0x8003CF1C;
                rsin(c, m);
                product = (long)(int)(c.S5) * (long)(int)(c.S0);
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.V1 = c.LO;
                product = (long)(int)(c.S3) * (long)(int)(c.V0);
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.S2 = (uint)(((int)(c.S1)) >> 12);
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32((c.V0) - 0x5924);
                c.T0 = c.LO;
                c.V1 = (c.V1) - (c.T0);
                if (c.V0 == 0) {
                    c.S5 = (uint)(((int)(c.V1)) >> 12);
                } else {
                    c.S5 = (uint)(((int)(c.V1)) >> 12);
                    c.S2 = (uint)(((int)(c.S1)) >> 13);
                    c.S5 = (uint)(((int)(c.V1)) >> 13);
                }
                c.V0 = (uint)(short)m.ReadU16((c.S4) + 0xA);
                if (c.V0 != 0) {
                    m.WriteU16((c.S4) + 0x20, (ushort)(c.S2));
                    m.WriteU16((c.S4) + 0x24, (ushort)(c.S5));
                }
                if (c.FP != 0) {
                    if ((int)(c.S2) <= 0) {
                        c.T1 = 0x800D0000;
                    } else {
                        c.T1 = 0x800D0000;
                        c.T1 = (c.T1) + 0x6E98;
                        c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x8);
                        c.V1 = (uint)(short)m.ReadU16((c.T1) + 0x8);
                        c.V0 = (c.V0) - c.V1;
                        c.V0 = (((int)(c.V0)) < 0x44C) ? 1u : 0u;
                        c.V1 = (uint)m.ReadU16((c.S4) + 0x8);
                        if (c.V0 == 0) {
                            c.V0 = (c.V1) + c.S2;
                            goto L84;
                        }
                        c.V0 = (c.V1) + c.S2;
                        m.WriteU16((c.S4) + 0x8, (ushort)(c.V0));
                        goto L84;
                    }
                    c.T1 = (c.T1) + 0x6E98;
                    c.V0 = (uint)(short)m.ReadU16((c.S4) + 0x8);
                    c.V1 = (uint)(short)m.ReadU16((c.T1) + 0x8);
                    c.V0 = (c.V0) - c.V1;
                    c.V0 = (((int)(c.V0)) < -1099) ? 1u : 0u;
                    c.V1 = (uint)m.ReadU16((c.S4) + 0x8);
                    if (c.V0 != 0) {
                        c.V0 = (c.V1) + c.S2;
                    } else {
                        c.V0 = (c.V1) + c.S2;
                        m.WriteU16((c.S4) + 0x8, (ushort)(c.V0));
                    }
                    L84:
                    c.V0 = (uint)m.ReadU16((c.S4) + 0xC);
                    c.V0 = (c.V0) + c.S5;
                    m.WriteU16((c.S4) + 0xC, (ushort)(c.V0));
                }
            }
            c.S7 = (c.S7) + 0x18;
            c.S6 = (c.S6) + 1;
            c.T1 = m.ReadU32((c.SP) + 0x34);
            c.V0 = (((int)(c.S6)) < 4) ? 1u : 0u;
            c.T1 = (c.T1) + 0x654;
            if (c.V0 == 0) {
                break;
            }
            m.WriteU32((c.SP) + 0x34, (uint)(c.T1));
        }
        m.WriteU32((c.SP) + 0x34, (uint)(c.T1));
        c.S6 = 0;
        c.V0 = 0x800A0000;
        c.S1 = (c.V0) - 0x194C;
        c.V0 = 0x800B0000;
        c.S0 = (c.V0) - 0x267C;
        while (true) {
            c.V0 = (c.S6) << 2;
            c.V0 = (c.SP) + (c.V0);
            c.V0 = m.ReadU32((c.V0) + 0x18);
            if (c.V0 != 0) {
                c.V0 = 0x1;
            } else {
                c.V0 = 0x1;
                c.V1 = m.ReadU32((c.S1) + 0xC);
                if (c.V1 == c.V0) {
                    c.S4 = c.S0;
                } else {
                    c.S4 = c.S0;
                    c.V1 = m.ReadU32((c.S0) + 0xD8);
                    c.V0 = (c.V1) & 0x2000;
                    if (c.V0 == 0) {
                        c.V0 = (c.V1) & 0x8000;
                    } else {
                        c.V0 = (c.V1) & 0x8000;
                        c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x10);
                        if ((int)(c.V0) > 0) {
                            c.A0 = c.S6;
                            goto L85;
                        }
                        c.A0 = c.S6;
                        c.V0 = (c.V1) & 0x8000;
                    }
                    if (c.V0 == 0) {
                        goto L86;
                    }
                    c.V0 = (uint)(short)m.ReadU16((c.S0) + 0x10);
                    if ((int)(c.V0) >= 0) {
                        goto L86;
                    }
                }
                c.A0 = c.S6;
                L85:
                c.A1 = c.S4;
                c.RA = 0x8003D084;
                func_80039430(c, m);
            }
            L86:
            c.S6 = (c.S6) + 1;
            c.V0 = (((int)(c.S6)) < 4) ? 1u : 0u;
            if (c.V0 == 0) {
                break;
            }
            c.S0 = (c.S0) + 0x654;
        }
        c.S0 = (c.S0) + 0x654;
        c.RA = m.ReadU32((c.SP) + 0x64);
        c.FP = m.ReadU32((c.SP) + 0x60);
        c.S7 = m.ReadU32((c.SP) + 0x5C);
        c.S6 = m.ReadU32((c.SP) + 0x58);
        c.S5 = m.ReadU32((c.SP) + 0x54);
        c.S4 = m.ReadU32((c.SP) + 0x50);
        c.S3 = m.ReadU32((c.SP) + 0x4C);
        c.S2 = m.ReadU32((c.SP) + 0x48);
        c.S1 = m.ReadU32((c.SP) + 0x44);
        c.S0 = m.ReadU32((c.SP) + 0x40);
        c.SP = (c.SP) + 0x68;
    }
}
