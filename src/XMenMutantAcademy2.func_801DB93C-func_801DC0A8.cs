/*
 * Drives memory-mapped words reached through pointers stored at 2149449728 plus fixed offsets,
 * decodes a resumable bitstream into 16-bit output, and issues commands through CD_flush and
 * CD_cw, keeping their state near 2149515264+15252. Methods pass arguments in A0 and A1 and
 * results in V0 through the shared CpuContext, and those that make calls save RA and the S
 * registers they use in a stack frame. func_801DB93C and func_801DB9CC first wait through
 * func_801DBA58 or func_801DBAEC, which call func_801DBB98 to rewrite the control words when the
 * wait times out. func_801DBC1C sets the output length that func_801DBC4C reads on each call, and
 * func_801DBC4C returns 1 with its state saved when output fills, so a later call with A0 = 0
 * continues. func_801DBFD4 and func_801DC068 both end in func_801DC0A8, which sets the countdown
 * word both of them test before acting.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Waits through func_801DBA58, then fills four pointed-to words: A0 is a buffer whose
        /// first word is written on its own and whose data address is A0+4, and A1 becomes
        /// (A1&gt;&gt;5)&lt;&lt;16 | 32. Example: A1 = 2048 gives 64, then 4194304, then 4194336.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB93C(CpuContext c, IMemory m) {
            CallRing.Enter(2149431612u);
            // The 32-byte frame holds S0, S1 and RA, because the call below shares the same
            // registers; all three are restored before return.
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 24u, c.RA);
            c.S0 = c.A1;
            c.RA = 2149431640u;
            // The V0 from the wait is not tested here, so the writes below also run after a
            // timeout.
            func_801DBA58(c, m);
            c.V1 = 2149449728u;
            c.V1 = m.ReadU32(c.V1 + 10992u);
            c.S0 = c.S0 >> 5;
            c.V0 = m.ReadU32(c.V1);
            c.S0 = c.S0 << 16;
            // OR keeps the other bits of the target word and sets only the bits of 136 (bits 3 and
            // 7).
            c.V0 = c.V0 | 136u;
            m.WriteU32(c.V1, c.V0);
            c.V1 = 2149449728u;
            c.V1 = m.ReadU32(c.V1 + 10936u);
            c.V0 = c.S1 + 4u;
            m.WriteU32(c.V1, c.V0);
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32(c.V0 + 10940u);
            c.S0 = c.S0 | 32u;
            m.WriteU32(c.V0, c.S0);
            c.V1 = 2149449728u;
            c.V1 = m.ReadU32(c.V1 + 10984u);
            c.V0 = m.ReadU32(c.S1);
            c.A0 = 16777216u;
            m.WriteU32(c.V1, c.V0);
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32(c.V0 + 10944u);
            // 16777216 | 513 = 16777729 is written last, after the other three words are in place.
            c.A0 = c.A0 | 513u;
            m.WriteU32(c.V0, c.A0);
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
            return;
        }
        
        /// <summary>
        /// Mirrors func_801DB93C but waits through func_801DBAEC and passes A0 itself to the +10948
        /// target without a header word. A1 is encoded the same way: (A1&gt;&gt;5)&lt;&lt;16 | 32.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB9CC(CpuContext c, IMemory m) {
            CallRing.Enter(2149431756u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 24u, c.RA);
            c.S0 = c.A1;
            c.RA = 2149431784u;
            func_801DBAEC(c, m);
            c.V1 = 2149449728u;
            c.V1 = m.ReadU32(c.V1 + 10992u);
            c.V0 = m.ReadU32(c.V1);
            c.S0 = c.S0 >> 5;
            c.V0 = c.V0 | 136u;
            m.WriteU32(c.V1, c.V0);
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32(c.V0 + 10956u);
            c.S0 = c.S0 << 16;
            // The +10956 target is cleared before the other words change and gets 16777216 | 512 =
            // 16777728 only at the end.
            m.WriteU32(c.V0, 0u);
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32(c.V0 + 10948u);
            c.S0 = c.S0 | 32u;
            m.WriteU32(c.V0, c.S1);
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32(c.V0 + 10952u);
            c.V1 = 16777216u;
            m.WriteU32(c.V0, c.S0);
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32(c.V0 + 10956u);
            c.V1 = c.V1 | 512u;
            m.WriteU32(c.V0, c.V1);
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
            return;
        }
        
        /// <summary>
        /// Polls bit 29 (536870912) of the word behind the pointer at +10988. Returns V0 = 0 if the
        /// bit is already clear or clears within the budget. Otherwise it calls func_801DBB98 with
        /// A0 = 2149384192 - 20952 and returns V0 = 4294967295 (-1).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DBA58(CpuContext c, IMemory m) {
            CallRing.Enter(2149431896u);
            c.SP = c.SP - 32u;
            c.V1 = 2149449728u;
            c.V1 = m.ReadU32(c.V1 + 10988u);
            c.V0 = 1048576u;
            m.WriteU32(c.SP + 24u, c.RA);
            // The 1048576-pass budget lives in the stack slot at SP+16, and each pass stores and
            // rereads it there instead of keeping it in a register.
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = m.ReadU32(c.V1);
            c.V1 = 536870912u;
            c.V0 = c.V0 & c.V1;
            if (c.V0 == 0u) {
                c.V0 = 0u;
            } else {
                c.V0 = 0u;
                c.A0 = 4294967295u;
                while (true) {
                    c.V0 = m.ReadU32(c.SP + 16u);
                    c.V0 = c.V0 - 1u;
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.V0 = m.ReadU32(c.SP + 16u);
                    // Zero minus one wraps to 4294967295, so the timeout fires on the 1048577th
                    // decrement, one pass after the count reaches zero.
                    if (c.V0 == c.A0) {
                        c.A0 = 2149384192u;
                        c.A0 = c.A0 - 20952u;
                        c.RA = 2149431988u;
                        func_801DBB98(c, m);
                        c.V0 = 4294967295u;
                        goto L1;
                    }
                    c.V0 = 2149449728u;
                    c.V0 = m.ReadU32(c.V0 + 10988u);
                    c.V0 = m.ReadU32(c.V0);
                    c.V0 = c.V0 & c.V1;
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V0 = 0u;
                }
                c.V0 = 0u;
            }
L1:
            c.RA = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 32u;
            return;
        }
        
        /// <summary>
        /// Same wait as func_801DBA58 but on bit 24 (16777216) of the word behind the pointer at
        /// +10956, and it passes A0 = 2149384192 - 20936 to func_801DBB98 on timeout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DBAEC(CpuContext c, IMemory m) {
            CallRing.Enter(2149432044u);
            c.SP = c.SP - 32u;
            c.V1 = 2149449728u;
            c.V1 = m.ReadU32(c.V1 + 10956u);
            c.V0 = 1048576u;
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = m.ReadU32(c.V1);
            c.V1 = 16777216u;
            c.V0 = c.V0 & c.V1;
            if (c.V0 == 0u) {
                c.V0 = 0u;
            } else {
                c.V0 = 0u;
                c.A0 = 4294967295u;
                while (true) {
                    c.V0 = m.ReadU32(c.SP + 16u);
                    c.V0 = c.V0 - 1u;
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.V0 = m.ReadU32(c.SP + 16u);
                    if (c.V0 == c.A0) {
                        c.A0 = 2149384192u;
                        c.A0 = c.A0 - 20936u;
                        c.RA = 2149432136u;
                        func_801DBB98(c, m);
                        c.V0 = 4294967295u;
                        goto L1;
                    }
                    c.V0 = 2149449728u;
                    c.V0 = m.ReadU32(c.V0 + 10956u);
                    c.V0 = m.ReadU32(c.V0);
                    c.V0 = c.V0 & c.V1;
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V0 = 0u;
                }
                c.V0 = 0u;
            }
L1:
            c.RA = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 32u;
            return;
        }
        
        /// <summary>
        /// Leaves in V0 the current word behind the pointer at +10988, the same word func_801DBA58
        /// polls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DBB80(CpuContext c, IMemory m) {
            CallRing.Enter(2149432192u);
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32(c.V0 + 10988u);
            c.V0 = m.ReadU32(c.V0);
        }
        
        /// <summary>
        /// Timeout handler for both waits: passes the caller's A0 as A1, with A0 = 2149384192 -
        /// 20920, to func_8001F130. It then writes 2147483648 to the +10988 target, zero to the
        /// +10944 and +10956 targets, and 1610612736 to the +10988 target. Returns V0 = 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DBB98(CpuContext c, IMemory m) {
            CallRing.Enter(2149432216u);
            c.SP = c.SP - 24u;
            c.A1 = c.A0;
            c.A0 = 2149384192u;
            c.A0 = c.A0 - 20920u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.RA = 2149432244u;
            func_8001F130(c, m);
            c.V1 = 2149449728u;
            c.V1 = m.ReadU32(c.V1 + 10988u);
            c.V0 = 2147483648u;
            m.WriteU32(c.V1, c.V0);
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32(c.V0 + 10944u);
            m.WriteU32(c.V0, 0u);
            c.V0 = 2149449728u;
            c.V0 = m.ReadU32(c.V0 + 10956u);
            m.WriteU32(c.V0, 0u);
            c.V0 = 0u;
            c.V1 = 2149449728u;
            c.V1 = m.ReadU32(c.V1 + 10956u);
            c.A0 = 2149449728u;
            c.A0 = m.ReadU32(c.A0 + 10988u);
            c.V1 = m.ReadU32(c.V1);
            c.V1 = 1610612736u;
            m.WriteU32(c.A0, c.V1);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }
        
        /// <summary>
        /// Stores the length that func_801DBC4C turns into its output limit at 2149449728+11000 and
        /// returns the old value in V0. A0 above 1 (signed) stores A0*2; 0, 1 or a negative value
        /// stores 16777215. Example: A0 = 2 stores 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DBC1C(CpuContext c, IMemory m) {
            CallRing.Enter(2149432348u);
            c.T0 = 2149449728u;
            c.T0 = c.T0 + 11000u;
            c.At = c.A0 - 1u;
            if ((int)(c.At) <= 0) {
                c.V0 = m.ReadU32(c.T0);
            } else {
                c.V0 = m.ReadU32(c.T0);
                c.At = c.A0 << 1;
                m.WriteU32(c.T0, c.At);
                return;
            }
            c.At = 16711680u;
            c.At = c.At | 65535u;
            m.WriteU32(c.T0, c.At);
            return;
        }
        
        /// <summary>
        /// Decodes a bitstream into 16-bit halfwords. A nonzero A0 starts a new stream at A0,
        /// writing to A1. A0 = 0 resumes from the nine words saved at 2149449728+11004. Returns V0
        /// = 1 when the output limit (A1 plus twice the word at +11000) is reached, with state
        /// saved. Returns V0 = 0 when an end marker is met, after padding the output with 65024 up
        /// to the end pointer at +11040.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DBC4C(CpuContext c, IMemory m) {
            CallRing.Enter(2149432396u);
            c.T0 = 2149449728u;
            c.T0 = c.T0 + 11000u;
            // A2 table: 8-byte entries indexed by the top 13 window bits, with 4-byte block-start
            // tables 1024 and 2048 bytes below it. A3 table: 4-byte entries indexed by 9 bits
            // after an 8-bit escape.
            c.A2 = 2149449728u;
            c.A2 = c.A2 + 13096u;
            c.A3 = 2149515264u;
            c.A3 = c.A3 + 13096u;
            if (c.A0 != 0u) {
                c.T1 = m.ReadU32(c.T0);
            } else {
                c.T1 = m.ReadU32(c.T0);
                // Resume path reloads in the order L6 stores them: input pointer A0, output
                // pointer A1, bit window V0, bit count V1, then T4, T5, T7, T8 and T9.
                c.T0 = 2149449728u;
                c.T0 = c.T0 + 11004u;
                c.A0 = m.ReadU32(c.T0);
                c.A1 = m.ReadU32(c.T0 + 4u);
                c.V0 = m.ReadU32(c.T0 + 8u);
                c.V1 = m.ReadU32(c.T0 + 12u);
                c.T4 = m.ReadU32(c.T0 + 16u);
                c.T5 = m.ReadU32(c.T0 + 20u);
                c.T7 = m.ReadU32(c.T0 + 24u);
                c.T8 = m.ReadU32(c.T0 + 28u);
                c.T9 = m.ReadU32(c.T0 + 32u);
                // The limit is recomputed from the restored output pointer, so a length set
                // through func_801DBC1C between calls applies to the next chunk.
                c.T1 = c.T1 + c.T1;
                c.T6 = c.A1 + c.T1;
                goto L3;
            }
            // A new stream starts with the three running sums T7, T8 and T9 and the block counter
            // T5 at zero.
            c.T5 = 0u;
            c.T7 = 0u;
            c.T8 = 0u;
            c.T9 = 0u;
            c.T1 = c.T1 + c.T1;
            c.T6 = c.A1 + c.T1;
            // 12-byte header. The word at 0 is copied to the output unchanged. The u16 at 4
            // becomes T4, shifted left 10 and ORed into each block's first value. The u16 at 6
            // picks the mode. The u16s at 8 and 10 form the first 32 window bits.
            c.T1 = m.ReadU32(c.A0);
            c.T4 = (uint)m.ReadU16(c.A0 + 4u);
            c.T2 = (uint)m.ReadU16(c.A0 + 6u);
            c.V0 = (uint)m.ReadU16(c.A0 + 8u);
            c.V1 = (uint)m.ReadU16(c.A0 + 10u);
            // A mode field of 3 or more sets T5 = 1, giving table-driven block starts with running
            // sums. Below 3, T5 stays 0 and each block starts with a raw 10-bit value.
            c.T2 = c.T2 - 3u;
            if ((int)(c.T2) < 0) {
                c.T4 = c.T4 << 10;
            } else {
                c.T4 = c.T4 << 10;
                c.T5 = 1u;
            }
            c.A0 = c.A0 + 12u;
            c.V0 = c.V0 << 16;
            c.V0 = c.V0 | c.V1;
            c.V1 = 0u;
            m.WriteU32(c.A1, c.T1);
            // End pointer: the header's low 16 bits count 4-byte units past A1+4. Example: low
            // half 100 gives A1 + 404, kept at +11040 for the padding loop.
            c.T1 = c.T1 & 65535u;
            c.T1 = c.T1 << 2;
            c.T1 = c.T1 + 4u;
            c.T1 = c.T1 + c.A1;
            c.T0 = 2149449728u;
            c.T0 = c.T0 + 11040u;
            m.WriteU32(c.T0, c.T1);
            // A1 now points at the last halfword written, and L0 steps it forward before writing.
            c.A1 = c.A1 + 2u;
// L0 reads each block's first value. The top 10 bits are tested first against the end marker: 1023
// when T5 is nonzero, 511 when T5 is 0.
L0:
            if (c.T5 == 0u) {
                c.T0 = c.V0 >> 22;
            } else {
                c.T0 = c.V0 >> 22;
                c.At = c.T0 ^ 1023u;
                if (c.At == 0u) {
                    c.A1 = c.A1 + 2u;
                    goto L5;
                }
                c.A1 = c.A1 + 2u;
                c.At = c.T5 - 3u;
                if ((int)(c.At) < 0) {
                    // T5 of 1 or 2 uses the table 1024 bytes below A2; 3 to 6 use the one 2048
                    // bytes below.
                    c.At = c.A2 - 1024u;
                } else {
                    c.At = c.A2 - 1024u;
                    c.At = c.At - 1024u;
                }
                // The top 8 bits pick an entry. Its first u16 is the code length to drop, and its
                // second is the count of extra bits that follow.
                c.T0 = c.V0 >> 24;
                c.T0 = c.T0 << 2;
                c.T0 = c.T0 + c.At;
                c.T1 = (uint)m.ReadU16(c.T0);
                c.T2 = (uint)m.ReadU16(c.T0 + 2u);
                c.T0 = 0u;
                if (c.T2 == 0u) {
                    c.V0 = c.V0 << ((int)(c.T1) & 31);
                } else {
                    // T0 takes the top T2 extra bits. If the leading one is 0, 2^T2 - 1 is
                    // subtracted. Example: T2 = 3 with bits 010 gives 2 - 7 = -5, and 110 stays 6.
                    c.V0 = c.V0 << ((int)(c.T1) & 31);
                    c.At = 32u;
                    c.At = c.At - c.T2;
                    c.T0 = c.V0 >> ((int)(c.At) & 31);
                    if ((int)(c.V0) < 0) {
                        c.V0 = c.V0 << ((int)(c.T2) & 31);
                    } else {
                        c.V0 = c.V0 << ((int)(c.T2) & 31);
                        c.T3 = 4294967295u;
                        c.T3 = c.T3 >> ((int)(c.At) & 31);
                        c.T0 = c.T0 - c.T3;
                    }
                    c.V1 = c.V1 + c.T2;
                }
                c.V1 = c.V1 + c.T1;
                // V1 counts bits used from the current halfword. Once it reaches 16, V1 drops to
                // the remainder and the next input halfword is ORed in shifted by V1. Example: V1
                // = 12 plus 6 gives 18, so V1 becomes 2 and the new halfword shifts left 2 beneath
                // the unread bits.
                c.At = c.V1 & 16u;
                if (c.At == 0u) {
                    c.V1 = c.V1 & 15u;
                } else {
                    c.V1 = c.V1 & 15u;
                    c.T1 = (uint)m.ReadU16(c.A0);
                    c.A0 = c.A0 + 2u;
                    c.T1 = c.T1 << ((int)(c.V1) & 31);
                    c.V0 = c.V0 | c.T1;
                }
                // Running sum choice: T5 = 1 adds into T7, 2 into T8, and 3 to 6 into T9. The
                // updated sum is the value written.
                c.At = c.T5 - 2u;
                if ((int)(c.At) > 0) {
                    c.T1 = c.T9 + c.T0;
                } else {
                    c.T1 = c.T9 + c.T0;
                    if (c.At == 0u) {
                        c.T1 = c.T8 + c.T0;
                    } else {
                        c.T1 = c.T8 + c.T0;
                        c.T1 = c.T7 + c.T0;
                        c.T7 = c.T7 + c.T0;
                        goto L1;
                    }
                    c.T8 = c.T8 + c.T0;
                    goto L1;
                }
                c.T9 = c.T9 + c.T0;
L1:
                c.T1 = c.T1 << 2;
                c.T1 = c.T1 & 1023u;
                c.T1 = c.T4 | c.T1;
                // T5 runs 1 to 6; reaching 7 takes it back to 1.
                c.T5 = c.T5 + 1u;
                c.At = c.T5 - 7u;
                if (c.At != 0u) {
                    m.WriteU16(c.A1, (ushort)c.T1);
                    goto L2;
                }
                m.WriteU16(c.A1, (ushort)c.T1);
                c.T5 = c.T5 - 6u;
                goto L2;
            }
            // Raw mode: the 10 bits are consumed and written ORed with T4, unless they equal 511.
            c.At = c.T0 ^ 511u;
            if (c.At == 0u) {
                c.A1 = c.A1 + 2u;
                goto L5;
            }
            c.A1 = c.A1 + 2u;
            c.V0 = c.V0 << 10;
            c.V1 = c.V1 + 10u;
            c.At = c.V1 & 16u;
            if (c.At == 0u) {
                c.V1 = c.V1 & 15u;
            } else {
                c.V1 = c.V1 & 15u;
                c.T1 = (uint)m.ReadU16(c.A0);
                c.A0 = c.A0 + 2u;
                c.T1 = c.T1 << ((int)(c.V1) & 31);
                c.V0 = c.V0 | c.T1;
            }
            c.T0 = c.T4 | c.T0;
            m.WriteU16(c.A1, (ushort)c.T0);
L2:
            c.At = c.A1 - c.T6;
            if ((int)(c.At) >= 0) {
                c.A1 = c.A1 + 2u;
                goto L6;
            }
            c.A1 = c.A1 + 2u;
L3:
            while (true) {
                // Main loop: top 13 bits pick an 8-byte A2 entry. A nonzero first word gives the
                // bit length in its low byte and a halfword in its high half. The second word
                // holds up to two more halfwords, low then high, where zero means none.
                c.T0 = c.V0 >> 19;
                c.T0 = c.T0 << 3;
                c.T0 = c.T0 + c.A2;
                c.T1 = m.ReadU32(c.T0);
                if (c.T1 != 0u) {
                    c.At = c.T1 & 255u;
                } else {
                    // A zero entry is an escape: 8 bits are dropped and the next 9 bits pick an A3
                    // entry, which yields one halfword (T3 = 0).
                    c.At = c.T1 & 255u;
                    c.V0 = c.V0 << 8;
                    c.V1 = c.V1 + 8u;
                    c.At = c.V1 & 16u;
                    if (c.At == 0u) {
                        c.V1 = c.V1 & 15u;
                    } else {
                        c.V1 = c.V1 & 15u;
                        c.T0 = (uint)m.ReadU16(c.A0);
                        c.A0 = c.A0 + 2u;
                        c.T0 = c.T0 << ((int)(c.V1) & 31);
                        c.V0 = c.V0 | c.T0;
                    }
                    c.T0 = c.V0 >> 23;
                    c.T0 = c.T0 << 2;
                    c.T0 = c.T0 + c.A3;
                    c.T1 = m.ReadU32(c.T0);
                    c.T3 = 0u;
                    c.At = c.T1 & 255u;
                    goto L4;
                }
                c.T3 = m.ReadU32(c.T0 + 4u);
L4:
                c.V0 = c.V0 << ((int)(c.At) & 31);
                c.V1 = c.V1 + c.At;
                c.At = c.V1 & 16u;
                if (c.At == 0u) {
                    c.V1 = c.V1 & 15u;
                } else {
                    c.V1 = c.V1 & 15u;
                    c.T0 = (uint)m.ReadU16(c.A0);
                    c.A0 = c.A0 + 2u;
                    c.T0 = c.T0 << ((int)(c.V1) & 31);
                    c.V0 = c.V0 | c.T0;
                }
                // Each produced halfword is tested. 31775 sends the next 16 raw bits to the output
                // at the loop's end. 65024 is written and ends the block, returning to L0.
                c.T1 = c.T1 >> 16;
                c.At = c.T1 ^ 31775u;
                if (c.At == 0u) {
                    c.At = c.T1 ^ 65024u;
                } else {
                    c.At = c.T1 ^ 65024u;
                    if (c.At == 0u) {
                        m.WriteU16(c.A1, (ushort)c.T1);
                        goto L0;
                    }
                    // Inside this loop A1 points at the next free slot and advances after each
                    // write. The 65024 branches skip that step to match the pre-increment in L0.
                    m.WriteU16(c.A1, (ushort)c.T1);
                    if (c.T3 == 0u) {
                        c.A1 = c.A1 + 2u;
                        continue;
                    }
                    c.A1 = c.A1 + 2u;
                    c.T2 = c.T3 & 65535u;
                    c.At = c.T2 ^ 31775u;
                    if (c.At == 0u) {
                        c.At = c.T2 ^ 65024u;
                    } else {
                        c.At = c.T2 ^ 65024u;
                        if (c.At == 0u) {
                            m.WriteU16(c.A1, (ushort)c.T2);
                            goto L0;
                        }
                        m.WriteU16(c.A1, (ushort)c.T2);
                        c.T2 = c.T3 >> 16;
                        if (c.T2 == 0u) {
                            c.A1 = c.A1 + 2u;
                            continue;
                        }
                        c.A1 = c.A1 + 2u;
                        c.At = c.T2 ^ 31775u;
                        if (c.At == 0u) {
                            c.At = c.T2 ^ 65024u;
                        } else {
                            c.At = c.T2 ^ 65024u;
                            if (c.At == 0u) {
                                m.WriteU16(c.A1, (ushort)c.T2);
                                goto L0;
                            }
                            m.WriteU16(c.A1, (ushort)c.T2);
                            c.A1 = c.A1 + 2u;
                            continue;
                        }
                    }
                }
                // The raw 16 bits are written and replaced by a fresh input halfword shifted by
                // V1, so V1 is unchanged.
                c.T0 = c.V0 >> 16;
                m.WriteU16(c.A1, (ushort)c.T0);
                c.A1 = c.A1 + 2u;
                c.T0 = (uint)m.ReadU16(c.A0);
                c.A0 = c.A0 + 2u;
                c.V0 = c.V0 << 16;
                c.T0 = c.T0 << ((int)(c.V1) & 31);
                c.V0 = c.V0 | c.T0;
            }
// Pads from A1 to the end pointer with 65024, writing nothing if A1 is already at or past it, then
// returns 0.
L5:
            c.T0 = 2149449728u;
            c.T0 = c.T0 + 11040u;
            c.T1 = m.ReadU32(c.T0);
            c.T0 = 65024u;
            while (true) {
                c.At = c.A1 - c.T1;
                if ((int)(c.At) >= 0) {
                    break;
                }
                m.WriteU16(c.A1, (ushort)c.T0);
                c.A1 = c.A1 + 2u;
            }
            c.V0 = 0u;
            return;
// Saves the nine words in the order the resume path reads them. V0 = 1 means a call with A0 = 0
// continues.
L6:
            c.T0 = 2149449728u;
            c.T0 = c.T0 + 11004u;
            m.WriteU32(c.T0, c.A0);
            m.WriteU32(c.T0 + 4u, c.A1);
            m.WriteU32(c.T0 + 8u, c.V0);
            m.WriteU32(c.T0 + 12u, c.V1);
            m.WriteU32(c.T0 + 16u, c.T4);
            m.WriteU32(c.T0 + 20u, c.T5);
            m.WriteU32(c.T0 + 24u, c.T7);
            m.WriteU32(c.T0 + 28u, c.T8);
            m.WriteU32(c.T0 + 32u, c.T9);
            c.V0 = 1u;
            return;
        }
        
        /// <summary>
        /// Swaps A0 into the word at 2149580800 - 28604 and returns its previous value in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DBF9C(CpuContext c, IMemory m) {
            CallRing.Enter(2149433244u);
            c.V1 = 2149580800u;
            c.V1 = c.V1 - 28604u;
            c.V0 = m.ReadU32(c.V1);
            m.WriteU32(c.V1, c.A0);
            return;
        }
        
        /// <summary>
        /// Calls DMACallback with A0 = 3 and the caller's A0 as A1, saving RA around the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DBFB0(CpuContext c, IMemory m) {
            CallRing.Enter(2149433264u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.A1 = c.A0;
            c.A0 = 3u;
            c.RA = 2149433284u;
            DMACallback(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }
        
        /// <summary>
        /// Returns 0 without acting while the word at 2149515264+15316 is positive. Otherwise it
        /// needs a nonzero word at 15248 and the word at 15280 equal to 1. It then writes 31 at
        /// 15276, 2 at 15280 and 11 at 15284, and sends A0 &amp; 255 through func_801DC0A8, whose
        /// V0 it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DBFD4(CpuContext c, IMemory m) {
            CallRing.Enter(2149433300u);
            c.SP = c.SP - 24u;
            c.A2 = 2149515264u;
            c.A2 = c.A2 + 15316u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.V0 = m.ReadU32(c.A2);
            if ((int)(c.V0) > 0) {
                c.V0 = 0u;
            } else {
                c.V0 = 0u;
                c.V0 = m.ReadU32(c.A2 - 68u);
                if (c.V0 == 0u) {
                    c.A3 = c.A2 - 68u;
                } else {
                    c.A3 = c.A2 - 68u;
                    c.V1 = m.ReadU32(c.A2 - 36u);
                    c.V0 = 1u;
                    if (c.V1 != c.V0) {
                        c.V0 = 0u;
                        goto L0;
                    }
                    c.V0 = 0u;
                    c.V0 = 31u;
                    m.WriteU32(c.A3 + 28u, c.V0);
                    // Setting 15280 to 2 makes the equals-1 test fail on later calls until that
                    // word is set back to 1.
                    c.V0 = 2u;
                    m.WriteU32(c.A2 - 36u, c.V0);
                    c.V0 = 11u;
                    c.A0 = c.A0 & 255u;
                    m.WriteU32(c.A3 + 36u, c.V0);
                    c.RA = 2149433396u;
                    func_801DC0A8(c, m);
                    goto L0;
                }
                c.V0 = 0u;
            }
L0:
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }
        
        /// <summary>
        /// Returns in V0 the word at 2149515264 + 15280 + 4*A0. Example: A0 = 0 reads 15280, the
        /// word func_801DBFD4 tests, and A0 = 1 reads 15284.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DC050(CpuContext c, IMemory m) {
            CallRing.Enter(2149433424u);
            c.A0 = c.A0 << 2;
            c.V0 = 2149515264u;
            c.V0 = c.V0 + c.A0;
            c.V0 = m.ReadU32(c.V0 + 15280u);
            return;
        }
        
        /// <summary>
        /// Same positive-countdown gate as func_801DBFD4, returning 0 while it holds. Otherwise it
        /// writes 32 at 15276 and sends A0 &amp; 255 through func_801DC0A8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DC068(CpuContext c, IMemory m) {
            CallRing.Enter(2149433448u);
            c.SP = c.SP - 24u;
            c.V1 = 2149515264u;
            c.V1 = c.V1 + 15316u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.V0 = m.ReadU32(c.V1);
            if ((int)(c.V0) > 0) {
                c.V0 = 0u;
            } else {
                c.V0 = 0u;
                c.V0 = 32u;
                m.WriteU32(c.V1 - 40u, c.V0);
                c.A0 = c.A0 & 255u;
                c.RA = 2149433496u;
                func_801DC0A8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }
        
        /// <summary>
        /// Sends command byte A0, with optional parameter source A1, through CD_flush and then
        /// CD_cw, recording state in the block at 2149515264+15252. Returns V0 = 1 when CD_cw
        /// leaves 0 in V0, and 0 otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DC0A8(CpuContext c, IMemory m) {
            CallRing.Enter(2149433512u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 2149433544u;
            CD_flush(c, m);
            c.S1 = 2149515264u;
            c.S1 = c.S1 + 15252u;
            if (c.S2 == 0u) {
                // The command byte goes to 15252. When A1 is nonzero, address 15253 and A1 are
                // passed to func_801DCC94 and 15260 holds 15253; otherwise 15260 holds 0. That
                // word becomes CD_cw's second argument.
                m.WriteU8(c.S1, (byte)c.S0);
            } else {
                m.WriteU8(c.S1, (byte)c.S0);
                c.S0 = c.S1 + 1u;
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.RA = 2149433576u;
                func_801DCC94(c, m);
                m.WriteU32(c.S1 + 8u, c.S0);
                goto L0;
            }
            m.WriteU32(c.S1 + 8u, 0u);
L0:
            c.A0 = 2149515264u;
            c.A0 = c.A0 + 15316u;
            // The command byte just stored (15316 - 64) indexes a word table at 15328. A nonzero
            // entry n gives n*60 (shift 4, subtract n, shift 2), and zero gives 30. Example: n = 2
            // gives 120. The result at 15316 is the countdown both callers gate on.
            c.V0 = (uint)(byte)m.ReadU8(c.A0 - 64u);
            c.V0 = c.V0 << 2;
            c.V1 = 2149515264u;
            c.V1 = c.V1 + c.V0;
            c.V1 = m.ReadU32(c.V1 + 15328u);
            if (c.V1 == 0u) {
                c.V0 = c.V1 << 4;
            } else {
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                goto L1;
            }
            c.V0 = 30u;
L1:
            c.V1 = 2149515264u;
            c.V1 = c.V1 + 15320u;
            m.WriteU32(c.A0, c.V0);
            // Command 7 becomes 1 when the byte at 15303 is 1, and command 8 becomes 1 when it is
            // not. Either replacement zeroes 15260, so CD_cw gets no parameter pointer. The word
            // at 15320 is zeroed in every case.
            c.A0 = (uint)(byte)m.ReadU8(c.V1 - 68u);
            c.V0 = 7u;
            if (c.A0 == c.V0) {
                m.WriteU32(c.V1, 0u);
            } else {
                m.WriteU32(c.V1, 0u);
                c.V0 = 8u;
                if (c.A0 == c.V0) {
                    c.A0 = 1u;
                    goto L2;
                }
                c.A0 = 1u;
                goto L4;
            }
            c.A0 = (uint)(byte)m.ReadU8(c.V1 - 17u);
            c.V0 = 1u;
            if (c.A0 != c.V0) {
                goto L4;
            }
            m.WriteU8(c.V1 - 68u, (byte)c.A0);
            goto L3;
L2:
            c.V0 = (uint)(byte)m.ReadU8(c.V1 - 17u);
            if (c.V0 == c.A0) {
                goto L4;
            }
            m.WriteU8(c.V1 - 68u, (byte)c.A0);
L3:
            m.WriteU32(c.V1 - 60u, 0u);
L4:
            c.S0 = 2149515264u;
            c.S0 = c.S0 + 15252u;
            c.A2 = 0u;
            // CD_cw receives the possibly replaced command, the parameter pointer or 0, then 0 and
            // 1.
            c.A0 = (uint)(byte)m.ReadU8(c.S0);
            c.A1 = m.ReadU32(c.S0 + 8u);
            c.A3 = 1u;
            c.RA = 2149433772u;
            CD_cw(c, m);
            // A zero V0 from CD_cw records the command at 15292 and returns 1. A nonzero V0 zeroes
            // 15316 and 15320, which lifts the callers' gate, and returns 0.
            if (c.V0 != 0u) {
                c.V0 = 0u;
            } else {
                c.V0 = 0u;
                c.V1 = (uint)(byte)m.ReadU8(c.S0);
                c.V0 = 1u;
                m.WriteU8(c.S0 + 40u, (byte)c.V1);
                goto L5;
            }
            m.WriteU32(c.S0 + 68u, 0u);
            m.WriteU32(c.S0 + 64u, 0u);
L5:
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
            return;
        }
    }
}
