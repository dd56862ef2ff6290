/*
 * Drives byte-by-byte exchanges through a memory-mapped device whose base pointer is stored at
 * 0x800AA38C, together with a word reached through the pointer at 0x800AA388, whose bit 0x80 is
 * polled and cleared by writing 0xFFFFFF7F. Most routines take a context record in A0, keep it in
 * S0 and return their result in V0, and those that call others save RA and S registers in a stack
 * frame that they restore before leaving. _padInitSioMode sets up the device registers, drains a
 * per-index counter table through a function pointer, and when status bit 0x200 stays set it
 * writes the bytes 1, 0x42 and 1 in turn. func_800934D0 advances through a handler table indexed
 * by the counter at 0x800AA358, and _padSioRW and _padSioRW2 each send one byte and append the
 * byte read back to the buffer at record+60, using the index byte at record+68. Waits go through
 * _padSetRC2wait and _padChkRC2wait, and _padSioRW records halfwords from 0x1F801120 and
 * 0x1F801124 that _padSioRW2 later measures against.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Initializes the device for the record in A0, which is kept in S0. Returns 0 in V0
        /// whenever the 0x200 exchange path runs to its end or stops early. Otherwise it returns 1
        /// unless both record bytes +80 and +55 are nonzero, in which case it returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padInitSioMode(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8009319Cu);
            // Uses a 32-byte frame in which S0, S1 and RA sit at +16, +20 and +24. Every path ends
            // at L4, which restores them.
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            c.V1 = 0x800b0000u;
            // V1 is the device base pointer. Registers are reached by halfword offsets from it: +4
            // is polled for status bits, and +8, +10 and +14 are written.
            c.V1 = m.ReadU32(c.V1 - 0x5c74u);
            c.V0 = 0x40u;
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 20u, c.S1);
            // The halfword at +10 receives 0x40 and then 0 before +8 and +14 are set. The pair of
            // writes has to stay in this order.
            m.WriteU16(c.V1 + 10u, (ushort)c.V0);
            c.V0 = 0xdu;
            m.WriteU16(c.V1 + 10u, (ushort)0u);
            m.WriteU16(c.V1 + 8u, (ushort)c.V0);
            c.V0 = 0x88u;
            m.WriteU16(c.V1 + 14u, (ushort)c.V0);
            // Picks the argument for _padSetRC2wait. Record byte +232 equal to 8 gives 0x50, and
            // any other value gives 0x91.
            c.V1 = (uint)m.ReadU8(c.S0 + 232u);
            c.V0 = 8u;
            if (c.V1 != c.V0) {
                c.A0 = 0x91u;
            } else {
                c.A0 = 0x91u;
                c.A0 = 0x50u;
            }
            c.RA = 0x800931f0u;
            _padSetRC2wait(c, m);
            c.V0 = 0x800b0000u;
            // The word at 0x800AA354 is an index. A nonzero index writes 0x3003 to +10, and zero
            // writes 0x1003.
            c.V0 = m.ReadU32(c.V0 - 0x5cacu);
            c.A0 = 0x800b0000u;
            c.A0 = m.ReadU32(c.A0 - 0x5c74u);
            if (c.V0 == 0u) {
                c.V1 = 0x1003u;
            } else {
                c.V1 = 0x1003u;
                c.V1 = 0x3003u;
            }
            c.V0 = c.V0 << 2;
            m.WriteU16(c.A0 + 10u, (ushort)c.V1);
            c.At = 0x800b0000u;
            c.At = c.At + c.V0;
            // The index times 4 selects a signed count from the word table at 0x800AA36C. For
            // example, index 1 reads 0x800AA370.
            c.V0 = m.ReadU32(c.At - 0x5c94u);
            c.V1 = 0x800b0000u;
            // A negative count skips the whole drain-and-reset block and goes straight to the
            // status check.
            if ((int)c.V0 < 0) {
                c.V1 = c.V1 - 0x5c94u;
            } else {
                c.V1 = c.V1 - 0x5c94u;
                if ((int)c.V0 > 0) {
                    c.S1 = c.V1;
                    // Each pass decrements the count in memory before calling the pointer at
                    // 0x800AA334. The call gets A0 = word at record+12 plus (count-1)*240, because
                    // the shifts compute ((n<<4)-n)<<4. A count of 3 therefore makes calls with
                    // offsets 480, 240 and 0. The table slot is looked up again from the index
                    // after each call.
                    do {
                        c.V1 = 0x800b0000u;
                        c.V1 = m.ReadU32(c.V1 - 0x5cacu);
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.S1;
                        c.V0 = m.ReadU32(c.V1);
                        c.V0 = c.V0 - 1u;
                        c.A0 = c.V0 << 4;
                        c.A0 = c.A0 - c.V0;
                        c.A0 = c.A0 << 4;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = m.ReadU32(c.S0 + 12u);
                        c.V1 = 0x800b0000u;
                        c.V1 = m.ReadU32(c.V1 - 0x5cccu);
                        c.A0 = c.V0 + c.A0;
                        c.RA = 0x80093280u;
                        Dispatcher.Call(c, m, c.V1);
                        c.V0 = 0x800b0000u;
                        c.V0 = m.ReadU32(c.V0 - 0x5cacu);
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S1;
                        c.V0 = m.ReadU32(c.V0);
                    } while ((int)c.V0 > 0);
                }
                c.V0 = 0x800b0000u;
                c.V0 = m.ReadU32(c.V0 - 0x5cacu);
                c.V1 = 0x800b0000u;
                c.V1 = c.V1 - 0x5c94u;
                c.V0 = c.V0 << 2;
                c.A1 = c.V0 + c.V1;
                // After draining, or when the count started at 0, a zero slot is set to -1. The
                // pointers at 0x800AA334 and then 0x800AA338 are then called with the record. A
                // slot that is nonzero here is left unchanged.
                c.V0 = m.ReadU32(c.A1);
                if (c.V0 != 0u) {
                    c.V1 = 0xffffffffu;
                } else {
                    c.V1 = 0xffffffffu;
                    c.A0 = c.S0;
                    c.V0 = 0x800b0000u;
                    c.V0 = m.ReadU32(c.V0 - 0x5cccu);
                    m.WriteU32(c.A1, c.V1);
                    c.RA = 0x800932e4u;
                    Dispatcher.Call(c, m, c.V0);
                    c.V0 = 0x800b0000u;
                    c.V0 = m.ReadU32(c.V0 - 0x5cc8u);
                    c.A0 = c.S0;
                    c.RA = 0x800932f8u;
                    Dispatcher.Call(c, m, c.V0);
                }
            }
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 0x5c74u);
            c.V0 = (uint)m.ReadU16(c.V1 + 4u);
            // The path depends on status bit 0x200. If it is clear, the code goes straight to
            // computing the return value. If it is set, 0x10 is ORed into +10 and the bit is read
            // again.
            c.V0 = c.V0 & 0x200u;
            if (c.V0 != 0u) {
                c.V0 = (uint)m.ReadU16(c.V1 + 10u);
                c.V0 = c.V0 | 0x10u;
                m.WriteU16(c.V1 + 10u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.V1 + 4u);
                c.V0 = c.V0 & 0x200u;
                if (c.V0 == 0u) {
                    // If bit 0x200 has cleared after the OR, the code falls through and writes
                    // 0xFFFFFF7F through the pointer at 0x800AA388, then computes the return
                    // value.
                    c.V0 = 0xffffff7fu;
                } else {
                    c.V0 = 0xffffff7fu;
                    // Spins until _padChkRC2wait returns nonzero, with no limit on the number of
                    // passes. A0 = 0x7D0 (2000) is the value for the next _padSetRC2wait.
                    while (true) {
                        c.RA = 0x80093344u;
                        _padChkRC2wait(c, m);
                        if (c.V0 != 0u) {
                            break;
                        }
                        c.A0 = 0x7d0u;
                    }
                    c.A0 = 0x7d0u;
                    c.V1 = 0x800b0000u;
                    c.V1 = m.ReadU32(c.V1 - 0x5c74u);
                    c.V0 = 1u;
                    // This is the first of three byte writes to the base: 1, then 0x42, then 1.
                    // For each one it sets a wait and calls _padClrIntSio0, whose 0 result aborts
                    // with V0 = 0. It then waits for status bit 1 and reads one byte back. That
                    // byte is overwritten without being used.
                    m.WriteU8(c.V1, (byte)c.V0);
                    c.RA = 0x80093360u;
                    _padSetRC2wait(c, m);
                    c.RA = 0x80093368u;
                    _padClrIntSio0(c, m);
                    if (c.V0 == 0u) {
                        c.V0 = 0u;
                        goto L4;
                    }
                    c.V0 = 0u;
                    c.RA = 0x80093378u;
                    _padWaitRXready(c, m);
                    c.V0 = 0x800b0000u;
                    c.V0 = m.ReadU32(c.V0 - 0x5c74u);
                    c.A0 = 0x1aeu;
                    c.V0 = (uint)m.ReadU8(c.V0);
                    c.RA = 0x80093390u;
                    // Arms a 0x1AE (430) wait, and the poll loop below re-arms with 0x3C (60) on
                    // each miss.
                    _padSetRC2wait(c, m);
                    goto L1;
                L0:
                    c.RA = 0x800933a0u;
                    _padChkRC2wait(c, m);
                    if (c.V0 != 0u) {
                        c.V0 = 0u;
                        goto L4;
                    }
                    c.V0 = 0u;
                L1:
                    c.V0 = 0x800b0000u;
                    // Polls bit 0x80 of the word at the pointer from 0x800AA388. Each miss checks
                    // the wait, and a nonzero _padChkRC2wait abandons the exchange with V0 = 0.
                    c.V0 = m.ReadU32(c.V0 - 0x5c78u);
                    c.V0 = m.ReadU32(c.V0);
                    c.V0 = c.V0 & 0x80u;
                    if (c.V0 == 0u) {
                        c.A0 = 0x3cu;
                        goto L0;
                    }
                    c.A0 = 0x3cu;
                    c.V1 = 0x800b0000u;
                    c.V1 = m.ReadU32(c.V1 - 0x5c74u);
                    c.V0 = 0x42u;
                    // Sends the second byte, 0x42, once bit 0x80 has appeared.
                    m.WriteU8(c.V1, (byte)c.V0);
                    c.RA = 0x800933dcu;
                    _padSetRC2wait(c, m);
                    c.RA = 0x800933e4u;
                    _padClrIntSio0(c, m);
                    if (c.V0 == 0u) {
                        c.V0 = 0u;
                        goto L4;
                    }
                    c.V0 = 0u;
                    c.RA = 0x800933f4u;
                    _padWaitRXready(c, m);
                    c.V0 = 0x800b0000u;
                    c.V0 = m.ReadU32(c.V0 - 0x5c74u);
                    c.A0 = 0x1aeu;
                    c.V0 = (uint)m.ReadU8(c.V0);
                    c.RA = 0x8009340cu;
                    _padSetRC2wait(c, m);
                    goto L3;
                L2:
                    c.RA = 0x8009341cu;
                    _padChkRC2wait(c, m);
                    if (c.V0 != 0u) {
                        c.V0 = 0u;
                        goto L4;
                    }
                    c.V0 = 0u;
                L3:
                    c.V0 = 0x800b0000u;
                    c.V0 = m.ReadU32(c.V0 - 0x5c78u);
                    c.V0 = m.ReadU32(c.V0);
                    c.V0 = c.V0 & 0x80u;
                    if (c.V0 == 0u) {
                        c.A0 = 0x3cu;
                        goto L2;
                    }
                    c.A0 = 0x3cu;
                    c.V1 = 0x800b0000u;
                    c.V1 = m.ReadU32(c.V1 - 0x5c74u);
                    c.V0 = 1u;
                    // Sends the third byte. After its read-back the function returns 0 without
                    // computing the record-based result below.
                    m.WriteU8(c.V1, (byte)c.V0);
                    c.RA = 0x80093458u;
                    _padSetRC2wait(c, m);
                    c.RA = 0x80093460u;
                    _padClrIntSio0(c, m);
                    if (c.V0 == 0u) {
                        c.V0 = 0u;
                        goto L4;
                    }
                    c.V0 = 0u;
                    c.RA = 0x80093470u;
                    _padWaitRXready(c, m);
                    c.V1 = 0x800b0000u;
                    c.V1 = m.ReadU32(c.V1 - 0x5c74u);
                    c.V0 = 0u;
                    c.V1 = (uint)m.ReadU8(c.V1);
                    goto L4;
                }
                c.V1 = 0x800b0000u;
                c.V1 = m.ReadU32(c.V1 - 0x5c78u);
                m.WriteU32(c.V1, c.V0);
            }
            c.V0 = (uint)m.ReadU8(c.S0 + 80u);
            // This is the normal result. Byte +80 equal to 0 gives 1. Otherwise the result is 1
            // only when byte +55, which _padSetCmd stores, is 0.
            if (c.V0 == 0u) {
                c.V0 = 1u;
            } else {
                c.V0 = 1u;
                c.V1 = (uint)m.ReadU8(c.S0 + 55u);
                if (c.V1 != 0u) {
                    c.V0 = 0u;
                } else {
                    c.V0 = 0u;
                    c.V0 = 1u;
                }
            }
        L4:
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Runs the next handler from the function table at 0x800AA39C, using the counter at
        /// 0x800AA358 as the index, with the record in A0 kept in S0. The counter is incremented in
        /// memory before the handler runs. A negative handler result is passed to the pointer at
        /// 0x800AA314. V0 ends as the counter minus 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800934D0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800934D0u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            c.A1 = 0x800b0000u;
            c.A1 = c.A1 - 0x5ca8u;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V1 = m.ReadU32(c.A1);
            c.V0 = c.V1 << 2;
            c.At = 0x800b0000u;
            c.At = c.At + c.V0;
            // For example, a counter of 2 calls the entry at 0x800AA3A4 and leaves the counter at
            // 3.
            c.V0 = m.ReadU32(c.At - 0x5c64u);
            c.V1 = c.V1 + 1u;
            m.WriteU32(c.A1, c.V1);
            c.RA = 0x8009350cu;
            Dispatcher.Call(c, m, c.V0);
            // The handler's V0 becomes A0. That is why the negative path below passes the
            // handler's own result to the pointer at 0x800AA314.
            c.A0 = c.V0;
            if ((int)c.A0 >= 0) {
                c.V1 = 0x800b0000u;
                c.V1 = m.ReadU32(c.V1 - 0x5ca8u);
                // A re-read counter of 0 skips the wait-and-clear step entirely.
                if (c.V1 == 0u) {
                    c.V0 = 3u;
                } else {
                    c.V0 = 3u;
                    // At counter 3, a leading byte of 0x80 in the buffer at record+60 skips the
                    // wait-and-clear step.
                    if (c.V1 == c.V0) {
                        c.V0 = m.ReadU32(c.S0 + 60u);
                        c.V1 = (uint)m.ReadU8(c.V0);
                        c.V0 = 0x80u;
                        if (c.V1 == c.V0) {
                            goto L0;
                        }
                    }
                    // Arms a 60-unit wait and calls _padClrIntSio0. If that returns 0, the pointer
                    // at 0x800AA314 is called with -3 (0xFFFFFFFD).
                    c.A0 = 0x3cu;
                    c.RA = 0x80093554u;
                    _padSetRC2wait(c, m);
                    c.RA = 0x8009355cu;
                    _padClrIntSio0(c, m);
                    if (c.V0 == 0u) {
                        c.V0 = 0x800b0000u;
                        c.V0 = m.ReadU32(c.V0 - 0x5cecu);
                        c.A0 = 0xfffffffdu;
                        c.RA = 0x80093578u;
                        Dispatcher.Call(c, m, c.V0);
                    }
                L0:
                    c.V1 = 0x800b0000u;
                    c.V1 = m.ReadU32(c.V1 - 0x5ca8u);
                }
                // A counter of 5 or more is stored back as counter-1, so the next call repeats the
                // same table entry. For example, 5 is stored as 4, and the next call runs entry 4
                // again and sets the counter back to 5.
                c.V0 = (uint)((int)c.V1 < 5 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = c.V1 - 1u;
                } else {
                    c.V0 = c.V1 - 1u;
                    c.At = 0x800b0000u;
                    m.WriteU32(c.At - 0x5ca8u, c.V0);
                }
            } else {
                c.V0 = 0x800b0000u;
                c.V0 = m.ReadU32(c.V0 - 0x5cecu);
                c.RA = 0x800935b0u;
                Dispatcher.Call(c, m, c.V0);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Exchanges one byte for the record in A0, sending the low byte of A1 (kept in S3), and
        /// returns the byte read from the base before the send. A negative A1 resets the buffer
        /// state instead. An exchange that ends without status bit 0x80 being seen returns -20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padSioRW(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800935C0u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 24u, c.S2);
            // The negative path sets the index byte +68 to 0xFF and the count byte +69 to 1. It
            // stores ~A1 into the buffer at record+64 and waits for status bit 0. It then spins on
            // _padChkRC2wait, writes ~A1 to the base, and returns the byte read before any of
            // these writes. For example, A1 = -2 gives 1.
            if ((int)c.S3 >= 0) {
                m.WriteU32(c.SP + 20u, c.S1);
            } else {
                m.WriteU32(c.SP + 20u, c.S1);
                c.V0 = 0x800b0000u;
                c.V0 = m.ReadU32(c.V0 - 0x5c74u);
                c.V1 = m.ReadU32(c.S0 + 64u);
                c.A0 = (uint)m.ReadU8(c.V0);
                c.V0 = 0xffu;
                m.WriteU8(c.S0 + 68u, (byte)c.V0);
                c.V0 = 1u;
                m.WriteU8(c.S0 + 69u, (byte)c.V0);
                c.V0 = ~(0u | c.S3);
                m.WriteU8(c.V1, (byte)c.V0);
                c.V1 = 0x800b0000u;
                c.V1 = m.ReadU32(c.V1 - 0x5c74u);
                c.V0 = (uint)m.ReadU16(c.V1 + 4u);
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u) {
                    c.S1 = c.A0 & 0xffu;
                } else {
                    c.S1 = c.A0 & 0xffu;
                    do {
                        c.V0 = (uint)m.ReadU16(c.V1 + 4u);
                        c.V0 = c.V0 & 1u;
                    } while (c.V0 == 0u);
                }
                while (true) {
                    c.RA = 0x80093648u;
                    _padChkRC2wait(c, m);
                    if (c.V0 != 0u) {
                        break;
                    }
                    c.V0 = ~(0u | c.S3);
                }
                c.V0 = ~(0u | c.S3);
                c.V1 = 0x800b0000u;
                c.V1 = m.ReadU32(c.V1 - 0x5c74u);
                m.WriteU8(c.V1, (byte)c.V0);
                c.V0 = c.S1;
                goto L1;
            }
            c.V0 = m.ReadU32(c.S0 + 60u);
            c.V0 = (uint)m.ReadU8(c.V0);
            c.V1 = 8u;
            // S2 becomes 0x22 only when the buffer's first byte has high nibble 8 and the index
            // byte is 9 or more. Any other case gives 0x88. For example, 0x83 with index 9 gives
            // 0x22.
            c.V0 = (uint)((int)c.V0 >> 4);
            if (c.V0 != c.V1) {
                c.S2 = 0x88u;
            } else {
                c.S2 = 0x88u;
                c.V0 = (uint)m.ReadU8(c.S0 + 68u);
                c.V0 = (uint)(c.V0 < 9u ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = 0x1f800000u;
                    goto L0;
                }
                c.V0 = 0x1f800000u;
                c.S2 = 0x22u;
            }
            c.V0 = 0x1f800000u;
        L0:
            c.V0 = c.V0 | 0x1120u;
            c.V1 = 0x1f800000u;
            c.V1 = c.V1 | 0x1124u;
            // Saves the halfwords at 0x1F801120 and 0x1F801124 to 0x8010728C and 0x80107294, with
            // 0x1AE at 0x80107290. _padSioRW2 reads 0x8010728C and 0x80107290 as its starting
            // point and limit.
            c.A1 = (uint)m.ReadU16(c.V0);
            c.A2 = 0x800b0000u;
            c.A2 = m.ReadU32(c.A2 - 0x5c74u);
            c.A0 = (uint)m.ReadU16(c.V1);
            c.V1 = (uint)m.ReadU16(c.A2 + 4u);
            c.V0 = 0x1aeu;
            c.At = 0x80100000u;
            m.WriteU32(c.At + 0x7290u, c.V0);
            c.At = 0x80100000u;
            m.WriteU32(c.At + 0x728cu, c.A1);
            c.At = 0x80100000u;
            m.WriteU32(c.At + 0x7294u, c.A0);
            // Spins until status bit 1 is set, with no limit on the number of passes.
            c.V1 = c.V1 & 2u;
            if (c.V1 != 0u) {
                c.V1 = c.A2;
            } else {
                c.V1 = c.A2;
                do {
                    c.V0 = (uint)m.ReadU16(c.V1 + 4u);
                    c.V0 = c.V0 & 2u;
                } while (c.V0 == 0u);
            }
            c.V0 = 0x800b0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5c74u);
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 0x5c78u);
            // The byte read here is the return value and is saved into the buffer. It is read
            // before this call's byte is written to the base.
            c.A0 = (uint)m.ReadU8(c.V0);
            m.WriteU16(c.V0 + 14u, (ushort)c.S2);
            c.V0 = m.ReadU32(c.V1);
            c.V0 = c.V0 & 0x80u;
            // Waits for bit 0x80 through the pointer from 0x800AA388. If _padChkRC2wait returns
            // nonzero first, the function returns 0xFFFFFFEC (-20) without sending S3 or touching
            // the buffer.
            if (c.V0 != 0u) {
                c.S1 = c.A0 & 0xffu;
            } else {
                c.S1 = c.A0 & 0xffu;
                do {
                    c.RA = 0x80093730u;
                    _padChkRC2wait(c, m);
                    if (c.V0 != 0u) {
                        c.V0 = 0xffffffecu;
                        goto L1;
                    }
                    c.V0 = 0xffffffecu;
                    c.V0 = 0x800b0000u;
                    c.V0 = m.ReadU32(c.V0 - 0x5c78u);
                    c.V0 = m.ReadU32(c.V0);
                    c.V0 = c.V0 & 0x80u;
                } while (c.V0 == 0u);
            }
            c.V0 = 0x800b0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5c74u);
            m.WriteU8(c.V0, (byte)c.S3);
            c.V0 = 0x22u;
            // Only the 0x22 mode clears bit 0x80 with 0xFFFFFF7F and ORs 0x10 into +10.
            if (c.S2 != c.V0) {
                c.V0 = 0xffffff7fu;
            } else {
                c.V0 = 0xffffff7fu;
                c.V1 = 0x800b0000u;
                c.V1 = m.ReadU32(c.V1 - 0x5c78u);
                c.A0 = 0x800b0000u;
                c.A0 = m.ReadU32(c.A0 - 0x5c74u);
                m.WriteU32(c.V1, c.V0);
                c.V0 = (uint)m.ReadU16(c.A0 + 10u);
                c.V0 = c.V0 | 0x10u;
                m.WriteU16(c.A0 + 10u, (ushort)c.V0);
            }
            // Increments the count byte +69 and stores the read byte at record+60
            // buffer[index+68], then increments the index. Both are single bytes, so 255+1 wraps
            // to 0.
            c.V0 = (uint)m.ReadU8(c.S0 + 69u);
            c.A0 = (uint)m.ReadU8(c.S0 + 68u);
            c.V1 = m.ReadU32(c.S0 + 60u);
            c.V0 = c.V0 + 1u;
            c.V1 = c.V1 + c.A0;
            m.WriteU8(c.S0 + 69u, (byte)c.V0);
            m.WriteU8(c.V1, (byte)c.S1);
            c.V0 = (uint)m.ReadU8(c.S0 + 68u);
            c.V0 = c.V0 + 1u;
            m.WriteU8(c.S0 + 68u, (byte)c.V0);
            c.V0 = c.S1;
        L1:
            c.RA = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Performs a variant of the one-byte exchange. It reads the incoming byte first, then
        /// waits for bit 0x80 under a deadline measured from the halfwords that _padSioRW saved.
        /// After that it sends A1 and records the byte read. It returns that byte, or -2
        /// (0xFFFFFFFE) when the deadline passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padSioRW2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800937E4u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 28u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            c.V0 = m.ReadU32(c.S0 + 60u);
            c.V0 = (uint)m.ReadU8(c.V0);
            c.V1 = 8u;
            // Uses the same 0x22/0x88 choice as _padSioRW. It is based on the buffer's first byte
            // and the index byte +68 being 9 or more.
            c.V0 = (uint)((int)c.V0 >> 4);
            if (c.V0 != c.V1) {
                c.S1 = 0x88u;
            } else {
                c.S1 = 0x88u;
                c.V0 = (uint)m.ReadU8(c.S0 + 68u);
                c.V0 = (uint)(c.V0 < 9u ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S1 = 0x22u;
                }
            }
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 0x5c74u);
            // There is no limit on this spin for status bit 1. The wait of 0x190 (400) is armed
            // after it.
            do {
                c.V0 = (uint)m.ReadU16(c.V1 + 4u);
                c.V0 = c.V0 & 2u;
            } while (c.V0 == 0u);
            c.A0 = 0x190u;
            c.RA = 0x80093860u;
            _padSetRC2wait(c, m);
            c.A0 = 0x800b0000u;
            c.A0 = m.ReadU32(c.A0 - 0x5c74u);
            c.V0 = (uint)m.ReadU8(c.A0);
            c.V1 = (uint)m.ReadU8(c.S0 + 68u);
            // At index 0, a read byte whose high nibble is 8 writes 0x22 to +14 instead of S1. For
            // example, a byte of 0x81 at index 0 gives 0x22.
            if (c.V1 != 0u) {
                c.S2 = c.V0 & 0xffu;
            } else {
                c.S2 = c.V0 & 0xffu;
                c.V1 = (uint)((int)c.S2 >> 4);
                c.V0 = 8u;
                if (c.V1 == c.V0) {
                    c.V0 = 0x22u;
                    goto L0;
                }
                c.V0 = 0x22u;
            }
            m.WriteU16(c.A0 + 14u, (ushort)c.S1);
            goto L1;
        L0:
            m.WriteU16(c.A0 + 14u, (ushort)c.V0);
        L1:
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 0x5c78u);
            c.V0 = m.ReadU32(c.V1);
            c.V0 = c.V0 & 0x80u;
            if (c.V0 == 0u) {
                c.A3 = 0x1f800000u;
                c.A3 = c.A3 | 0x1124u;
                c.T1 = 0x1f800000u;
                c.T1 = c.T1 | 0x1120u;
                c.A2 = 0x1f800000u;
                c.A2 = c.A2 | 0x1128u;
                c.T2 = 0x10000u;
                c.T0 = c.V1;
                c.A0 = 0x80100000u;
                // A0 is the start halfword saved by _padSioRW, and A1 is the limit, 0x1AE. The
                // first read of 0x1F801124 on each pass is discarded.
                c.A0 = m.ReadU32(c.A0 + 0x728cu);
                c.A1 = 0x80100000u;
                c.A1 = m.ReadU32(c.A1 + 0x7290u);
                do {
                    c.V0 = (uint)m.ReadU16(c.A3);
                    c.V0 = (uint)m.ReadU16(c.T1);
                    c.V1 = c.V0 & 0xffffu;
                    c.V0 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
                    // A current halfword below the start is treated as having wrapped. The code
                    // adds the nonzero halfword at 0x1F801128, or 0x10000 when that halfword is
                    // zero. For example, a start of 0xFF00 with a current of 0x0100 gives 0x10100,
                    // so 0x200 has elapsed.
                    if (c.V0 != 0u) {
                        c.V0 = (uint)m.ReadU16(c.A2);
                        if (c.V0 != 0u) {
                            c.V0 = (uint)m.ReadU16(c.A2);
                            c.V1 = c.V0 + c.V1;
                        } else {
                            c.V1 = c.V1 + c.T2;
                        }
                    }
                    c.V0 = (uint)m.ReadU16(c.A3);
                    c.V0 = c.V0 & 0x200u;
                    // When status bit 0x200 is set, the elapsed value is compared to the limit
                    // directly. Otherwise it is shifted right by 3 first. From the example, 0x200
                    // (512) fails against 430 in the direct case, but 512>>3 = 64 passes.
                    if (c.V0 == 0u) {
                        c.V0 = c.V1 - c.A0;
                    } else {
                        c.V0 = c.V1 - c.A0;
                        c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.V0 = 0xfffffffeu;
                            goto L2;
                        }
                        c.V0 = 0xfffffffeu;
                        goto L3;
                    }
                    c.V0 = (uint)((int)c.V0 >> 3);
                    c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.V0 = 0xfffffffeu;
                        goto L3;
                    }
                    c.V0 = 0xfffffffeu;
                L2:
                    c.V0 = m.ReadU32(c.T0);
                    c.V0 = c.V0 & 0x80u;
                } while (c.V0 == 0u);
            }
            c.V1 = (uint)m.ReadU8(c.S0 + 232u);
            c.V0 = 8u;
            // Unless record byte +232 is 8, a counter value of 2 at 0x800AA358 arms a 60-unit wait
            // and spins until it completes.
            if (c.V1 == c.V0) {
                c.V0 = 2u;
            } else {
                c.V0 = 2u;
                c.V1 = 0x800b0000u;
                c.V1 = m.ReadU32(c.V1 - 0x5ca8u);
                if (c.V1 == c.V0) {
                    c.A0 = 0x3cu;
                    c.RA = 0x800939a4u;
                    _padSetRC2wait(c, m);
                    do {
                        c.RA = 0x800939acu;
                        _padChkRC2wait(c, m);
                    } while (c.V0 == 0u);
                }
            }
            c.V0 = 0x800b0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5c74u);
            m.WriteU8(c.V0, (byte)c.S3);
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 0x5ca8u);
            c.V0 = 3u;
            // When the counter is 3 and the read byte is 0x80, bit 0x80 is cleared and 0x10 is
            // ORed into +10.
            if (c.V1 != c.V0) {
                c.V0 = 0x80u;
            } else {
                c.V0 = 0x80u;
                if (c.S2 != c.V0) {
                    c.V0 = 0xffffff7fu;
                } else {
                    c.V0 = 0xffffff7fu;
                    c.V1 = 0x800b0000u;
                    c.V1 = m.ReadU32(c.V1 - 0x5c78u);
                    c.A0 = 0x800b0000u;
                    c.A0 = m.ReadU32(c.A0 - 0x5c74u);
                    m.WriteU32(c.V1, c.V0);
                    c.V0 = (uint)m.ReadU16(c.A0 + 10u);
                    c.V0 = c.V0 | 0x10u;
                    m.WriteU16(c.A0 + 10u, (ushort)c.V0);
                }
            }
            c.V0 = (uint)m.ReadU8(c.S0 + 69u);
            c.V1 = (uint)m.ReadU8(c.S0 + 68u);
            c.V0 = c.V0 + 1u;
            m.WriteU8(c.S0 + 69u, (byte)c.V0);
            c.V0 = 0xffu;
            // Index 0xFF, as left by the negative path of _padSioRW, skips the buffer store. The
            // index still increments and wraps to 0.
            if (c.V1 != c.V0) {
                c.V1 = (uint)m.ReadU8(c.S0 + 68u);
                c.V0 = m.ReadU32(c.S0 + 60u);
                c.V0 = c.V0 + c.V1;
                m.WriteU8(c.V0, (byte)c.S2);
            }
            c.V1 = (uint)m.ReadU8(c.S0 + 68u);
            c.V0 = c.S2;
            c.V1 = c.V1 + 1u;
            m.WriteU8(c.S0 + 68u, (byte)c.V1);
        L3:
            c.RA = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }

        /// <summary>
        /// Writes 0xFFFFFF7F through the pointer from 0x800AA388, then waits for status bit 0x80 at
        /// base+4 to clear. It returns 0 if _padChkRC2wait reports nonzero first. Otherwise it ORs
        /// 0x10 into +10 and returns 1. Callers treat 0 as a reason to abandon their exchange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padClrIntSio0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80093A60u);
            c.SP = c.SP - 24u;
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 0x5c78u);
            c.A0 = 0x800b0000u;
            c.A0 = m.ReadU32(c.A0 - 0x5c74u);
            c.V0 = 0xffffff7fu;
            m.WriteU32(c.SP + 16u, c.RA);
            // This write happens before the status loop, so it runs even when the function returns
            // 0.
            m.WriteU32(c.V1, c.V0);
            c.V0 = (uint)m.ReadU16(c.A0 + 4u);
            c.V0 = c.V0 & 0x80u;
            if (c.V0 != 0u) {
                do {
                    c.RA = 0x80093a9cu;
                    _padChkRC2wait(c, m);
                    if (c.V0 != 0u) {
                        c.V0 = 0u;
                        goto L0;
                    }
                    c.V0 = 0u;
                    c.V0 = 0x800b0000u;
                    c.V0 = m.ReadU32(c.V0 - 0x5c74u);
                    c.V0 = (uint)m.ReadU16(c.V0 + 4u);
                    c.V0 = c.V0 & 0x80u;
                } while (c.V0 != 0u);
            }
            c.A0 = 0x800b0000u;
            c.A0 = m.ReadU32(c.A0 - 0x5c74u);
            c.V1 = (uint)m.ReadU16(c.A0 + 10u);
            c.V0 = 1u;
            c.V1 = c.V1 | 0x10u;
            m.WriteU16(c.A0 + 10u, (ushort)c.V1);
        L0:
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }

        /// <summary>
        /// Spins with no limit until status bit 1 at base+4 is set. The base pointer is read once,
        /// so a change to 0x800AA38C during the spin is not seen. V0 is left holding the masked
        /// bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padWaitRXready(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80093AF0u);
            c.V1 = 0x800b0000u;
            c.V1 = m.ReadU32(c.V1 - 0x5c74u);
            do {
                c.V0 = (uint)m.ReadU16(c.V1 + 4u);
                c.V0 = c.V0 & 2u;
            } while (c.V0 == 0u);
        }

        /// <summary>
        /// Stores the fields of the record in A0: the A1 byte at +55, the A2 word at +44 and the A3
        /// byte at +54. Byte +55 is the one _padInitSioMode tests when choosing its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padSetCmd(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80093B18u);
            m.WriteU8(c.A0 + 55u, (byte)c.A1);
            m.WriteU32(c.A0 + 44u, c.A2);
            m.WriteU8(c.A0 + 54u, (byte)c.A3);
        }

        /// <summary>
        /// Chooses a call from record byte +70, keeping the record in A0 for each one. The value 2
        /// calls func_800943E8. The value 3 calls func_800943FC with A1 set to byte +228. The value
        /// 4 calls func_8009443C with A1 set to byte +71. Any other value does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void _padSendAtLoadInfo(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80093B28u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.V1 = (uint)m.ReadU8(c.A0 + 70u);
            c.V0 = 3u;
            // The checks run in this order: 3 first, then values of 4 or more are matched against
            // 4, then values below 4 are matched against 2. The byte is between 0 and 255, so the
            // signed compare cannot see a negative value.
            if (c.V1 == c.V0) {
                c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
            } else {
                c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.V0 = 2u;
                } else {
                    c.V0 = 2u;
                    if (c.V1 != c.V0) {
                        goto L2;
                    }
                    goto L0;
                }
                c.V0 = 4u;
                if (c.V1 != c.V0) {
                    goto L2;
                }
                goto L1;
            L0:
                c.RA = 0x80093b74u;
                func_800943E8(c, m);
                goto L2;
            }
            c.A1 = (uint)m.ReadU8(c.A0 + 228u);
            c.RA = 0x80093b88u;
            func_800943FC(c, m);
            goto L2;
        L1:
            c.A1 = (uint)m.ReadU8(c.A0 + 71u);
            c.RA = 0x80093b9cu;
            func_8009443C(c, m);
        L2:
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
    }
}
