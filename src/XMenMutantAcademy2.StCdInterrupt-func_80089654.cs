/*
 * StCdInterrupt runs ServiceCdInterrupt unless the word at 2148532224+16244 equals 1.
 * ServiceCdInterrupt reads a reply through CdReady, pulls a 32-byte header into a slot of a ring
 * table and checks whether that header continues the current group. A header that passes gets a
 * 2016-byte data slot, which is handed to func_80089680, or filled by the word copier
 * func_80089654 when the word at +16264 is nonzero. In that case the source advances 2048 bytes
 * per block through the counter at +16248. All state is kept in words at fixed offsets from
 * 2148532224 and in pointers stored below 2148204544. Every exit of ServiceCdInterrupt writes a
 * code (1, or 3 to 10) to the word at 2148204544-30084, except the return on CdReady result 5 and
 * the return on a +16236 mismatch.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StCdInterrupt(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148044088u);
        // The 64-byte frame holds the saved RA at SP+56, the outgoing stack words at SP+16..24 for
        // func_80089680, the widened reply at SP+34..36, four saved bytes at SP+40..43 and the
        // CdReady reply buffer at SP+48.
        c.SP = c.SP - 64u;
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 16244u);
        // A0 = 1 is more than the comparison value: ServiceCdInterrupt later stores this same A0
        // into +16228 and into the status word on its first early exit.
        c.A0 = 1u;
        if (c.V0 == c.A0) {
            m.WriteU32(c.SP + 56u, c.RA);
        } else {
            m.WriteU32(c.SP + 56u, c.RA);
            ServiceCdInterrupt(c, m);
        }
        // Restoring RA from the frame undoes any RA values set by the calls ServiceCdInterrupt
        // makes.
        c.RA = m.ReadU32(c.SP + 56u);
        c.SP = c.SP + 64u;
    }

    /// <summary>
    /// Expects the 64-byte frame of StCdInterrupt to be already reserved and A0 to hold 1; it
    /// writes into that frame at SP+16 through SP+49.
    /// </summary>
    private static void ServiceCdInterrupt(CpuContext c, IMemory m)
    {
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 16224u);
        // When +16224 is nonzero and bit 24 (16777216) of the word behind the pointer at -30124 is
        // set, the handler records 1 in +16228 and in the status word. It bumps the block counter
        // when +16264 is nonzero and returns without calling CdReady.
        if (c.V0 != 0u) {
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 30124u);
            c.V0 = m.ReadU32(c.V0);
            c.V1 = 16777216u;
            c.V0 = c.V0 & c.V1;
            if (c.V0 != 0u) {
                c.V0 = 2148532224u;
                c.V0 = m.ReadU32(c.V0 + 16264u);
                c.At = 2148532224u;
                if (c.V0 == 0u) {
                    m.WriteU32(c.At + 16228u, c.A0);
                } else {
                    m.WriteU32(c.At + 16228u, c.A0);
                    c.V0 = 2148532224u;
                    c.V0 = m.ReadU32(c.V0 + 16248u);
                    c.V0 = c.V0 + 1u;
                    c.At = 2148532224u;
                    m.WriteU32(c.At + 16248u, c.V0);
                }
                c.At = 2148204544u;
                m.WriteU32(c.At - 30084u, c.A0);
                return;
            }
        }
        // CdReady gets SP+48 as its reply buffer, and only the first two bytes are used afterward,
        // widened to halfwords at SP+34 and SP+36. A result of 5 ends the handler with no status
        // written.
        c.A1 = c.SP + 48u;
        c.RA = 2148044228u;
        CdReady(c, m);
        c.V1 = 5u;
        if (c.V0 == c.V1) {
            return;
        }
        c.V0 = m.ReadU8(c.SP + 48u);
        c.V1 = m.ReadU8(c.SP + 49u);
        m.WriteU16(c.SP + 34u, (ushort)c.V0);
        m.WriteU16(c.SP + 36u, (ushort)c.V1);
        c.V0 = m.ReadU16(c.SP + 34u);
        // If the first reply byte has bit value 4 set, handling ends with status 3 before any ring
        // slot is touched.
        c.V0 = c.V0 & 4u;
        if (c.V0 == 0u) {
            c.V0 = 3u;
        } else {
            c.V0 = 3u;
            c.At = 2148204544u;
            m.WriteU32(c.At - 30084u, c.V0);
            return;
        }
        // The header slot address is the ring base (+16280) plus the write index (+16252) times
        // 32; for example, index 3 gives base+96. It is cached in +25528, and every later step
        // uses it as the current entry.
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 16252u);
        c.V1 = 2148532224u;
        c.V1 = m.ReadU32(c.V1 + 16280u);
        c.V0 = c.V0 << 5;
        c.V1 = c.V1 + c.V0;
        c.At = 2148532224u;
        m.WriteU32(c.At + 25528u, c.V1);
        c.V0 = m.ReadU16(c.V1);
        // A slot whose first halfword is nonzero is still in use, so status 4 is written and no
        // new header is read; the block counter at +16248 still advances when +16264 is nonzero.
        if (c.V0 != 0u) {
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(c.V0 + 16264u);
            if (c.V0 == 0u) {
                c.V0 = 4u;
            } else {
                c.V0 = 4u;
                c.V0 = 2148532224u;
                c.V0 = m.ReadU32(c.V0 + 16248u);
                c.V0 = c.V0 + 1u;
                c.At = 2148532224u;
                m.WriteU32(c.At + 16248u, c.V0);
                c.V0 = 4u;
            }
            c.At = 2148204544u;
            m.WriteU32(c.At - 30084u, c.V0);
            return;
        }

        // Clears the bytes behind the pointers at -30156 and -30144, then writes 128 to the
        // latter. It writes 133443 (131072|2371) and 4899 to the words behind -30140 and -30136.
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30156u);
        m.WriteU8(c.V0, 0);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30144u);
        m.WriteU8(c.V0, 0);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30156u);
        c.A0 = 131072u;
        m.WriteU8(c.V0, 0);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 30144u);
        c.V0 = 128u;
        m.WriteU8(c.V1, (byte)c.V0);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30140u);
        c.A0 = c.A0 | 2371u;
        m.WriteU32(c.V0, c.A0);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 30136u);
        c.V0 = 4899u;
        m.WriteU32(c.V1, c.V0);
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 25592u);
        // When +25592 is zero, four bytes are read one at a time from the pointer at -30148 into
        // SP+40..43, and eight further reads from it are discarded.
        if (c.V0 != 0u) {
            c.A0 = 0u;
        } else {
            c.A0 = 0u;
            c.A1 = c.SP + 40u;
            do {
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 30148u);
                c.V1 = c.A1 + c.A0;
                c.V0 = m.ReadU8(c.V0);
                c.A0 = c.A0 + 1u;
                m.WriteU8(c.V1, (byte)c.V0);
                c.V0 = c.A0 < 4u ? 1u : 0u;
            } while (c.V0 != 0u);
            c.A0 = 0u;
            c.V1 = 2148204544u;
            c.V1 = m.ReadU32(c.V1 - 30148u);
            do {
                c.V0 = m.ReadU8(c.V1);
                c.A0 = c.A0 + 1u;
                c.V0 = c.A0 < 8u ? 1u : 0u;
            } while (c.V0 != 0u);
        }
        // With +16264 zero, func_80089680 gets A0 = 3, A1 = entry, A2 = 0, A3 = 8 and stack words
        // 285212672, 0, 0. Otherwise func_80089654 copies 8 words into the entry from the +16264
        // value plus counter * 2048; for example, counter 2 reads from that value + 4096.
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 16264u);
        if (c.V0 == 0u) {
            c.T0 = 285212672u;
            c.A0 = 3u;
            c.A2 = 0u;
            c.A1 = 2148532224u;
            c.A1 = m.ReadU32(c.A1 + 25528u);
            c.A3 = 8u;
            m.WriteU32(c.SP + 16u, c.T0);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            c.RA = 2148044688u;
            func_80089680(c, m);
        } else {
            c.T0 = 285212672u;
            c.A2 = 8u;
            c.A3 = 0u;
            c.A1 = 2148532224u;
            c.A1 = m.ReadU32(c.A1 + 16248u);
            c.A0 = 2148532224u;
            c.A0 = m.ReadU32(c.A0 + 25528u);
            c.A1 = c.A1 << 11;
            // V0 still holds the nonzero +16264 value read just above.
            c.A1 = c.V0 + c.A1;
            c.RA = 2148044644u;
            func_80089654(c, m);
        }
        // Spins while bit 24 of the word behind the pointer at -30108 stays set; if that bit never
        // clears, this loop does not return.
        c.A0 = 2148204544u;
        c.A0 = m.ReadU32(c.A0 - 30108u);
        c.V0 = m.ReadU32(c.A0);
        c.V1 = 16777216u;
        c.V0 = c.V0 & c.V1;
        if (c.V0 == 0u) {
            c.V1 = c.A0;
        } else {
            c.V1 = c.A0;
            c.A0 = 16777216u;
            do {
                c.V0 = m.ReadU32(c.V1);
                c.V0 = c.V0 & c.A0;
            } while (c.V0 != 0u);
        }
        c.A0 = 131072u;
        c.A0 = c.A0 | 2115u;
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 25528u);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 30140u);
        // The left/right load pair reads the four bytes at SP+40..43 as one word without needing
        // alignment. The matching store pair writes them to entry+28..31, replacing the last
        // header word just transferred.
        c.A1 = m.ReadWordLeft(c.A1, c.SP + 43u);
        c.A1 = m.ReadWordRight(c.A1, c.SP + 40u);
        m.WriteWordLeft(c.V0 + 31u, c.A1);
        m.WriteWordRight(c.V0 + 28u, c.A1);
        m.WriteU32(c.V1, c.A0);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 30136u);
        c.V0 = 4901u;
        m.WriteU32(c.V1, c.V0);
        // When +16272 is 1 and +16236 is nonzero, the header halfword at +8 must equal +16236. A
        // mismatch frees the slot and returns with no status; a match clears +16272 and falls
        // through.
        c.V1 = 2148532224u;
        c.V1 = m.ReadU32(c.V1 + 16272u);
        c.V0 = 1u;
        if (c.V1 == c.V0) {
            c.A0 = 2148532224u;
            c.A0 = m.ReadU32(c.A0 + 16236u);
            if (c.A0 != 0u) {
                c.V1 = 2148532224u;
                c.V1 = m.ReadU32(c.V1 + 25528u);
                c.V0 = m.ReadU16(c.V1 + 8u);
                if (c.A0 != c.V0) {
                    m.WriteU16(c.V1, 0);
                    c.V0 = 2148532224u;
                    c.V0 = m.ReadU32(c.V0 + 16264u);
                    if (c.V0 == 0u) {
                        return;
                    }
                    c.V0 = 2148532224u;
                    c.V0 = m.ReadU32(c.V0 + 16248u);
                    c.V0 = c.V0 + 1u;
                    c.At = 2148532224u;
                    m.WriteU32(c.At + 16248u, c.V0);
                    return;
                }
                c.At = 2148532224u;
                m.WriteU32(c.At + 16272u, 0u);
            }
        }
        // A header is accepted only if its first halfword is 352 and bits 10..14 of its halfword
        // at +2 equal +16240. For example, 5120 >> 10 = 5 and 5 & 31 = 5, so +16240 must be 5.
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 25528u);
        c.V1 = m.ReadU16(c.A0);
        c.V0 = 352u;
        bool accepted = false;
        if (c.V1 == c.V0) {
            c.V0 = m.ReadU16(c.A0 + 2u);
            c.V1 = 2148532224u;
            c.V1 = m.ReadU32(c.V1 + 16240u);
            c.V0 = c.V0 >> 10;
            c.V0 = c.V0 & 31u;
            accepted = c.V0 == c.V1;
        }
        // A rejected header resets the block counter to 0 when +16264 is nonzero, rather than
        // advancing it. It then frees the slot and reports status 5.
        if (!accepted) {
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(c.V0 + 16264u);
            if (c.V0 != 0u) {
                c.At = 2148532224u;
                m.WriteU32(c.At + 16248u, 0u);
            } else {
                c.V0 = m.ReadU16(c.A0);
            }
            c.V1 = 2148532224u;
            c.V1 = m.ReadU32(c.V1 + 25528u);
            c.V0 = 5u;
            c.At = 2148204544u;
            m.WriteU32(c.At - 30084u, c.V0);
            m.WriteU16(c.V1, 0);
            return;
        }

        // The stored number at +16220 is sign-extended while the header field at +4 is
        // zero-extended, so stored values of 32768 and above never match. The header continues the
        // group if +4 matches and +16216 is either zero or equal to the field at +8.
        c.V1 = 2148532224u;
        c.V1 = (uint)(short)m.ReadU16(c.V1 + 16220u);
        c.V0 = m.ReadU16(c.A0 + 4u);
        bool continuing = false;
        if (c.V1 == c.V0) {
            c.V1 = 2148532224u;
            c.V1 = m.ReadU32(c.V1 + 16216u);
            if (c.V1 == 0u) {
                continuing = true;
            } else {
                c.V0 = m.ReadU16(c.A0 + 8u);
                continuing = c.V1 == c.V0;
            }
        }
        // A break in sequence clears +16216 and +16220 and calls init_ring_status with A0 = group
        // start (+16256) and A1 = write index minus group start. It then rewinds the write index
        // to the group start, frees the slot and reports status 6.
        if (!continuing) {
            c.A0 = 2148532224u;
            c.A0 = m.ReadU32(c.A0 + 16256u);
            c.A1 = 2148532224u;
            c.A1 = m.ReadU32(c.A1 + 16252u);
            c.At = 2148532224u;
            m.WriteU32(c.At + 16216u, 0u);
            c.At = 2148532224u;
            m.WriteU16(c.At + 16220u, 0);
            c.A1 = c.A1 - c.A0;
            c.RA = 2148045156u;
            init_ring_status(c, m);
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(c.V0 + 16256u);
            c.V1 = 2148532224u;
            c.V1 = m.ReadU32(c.V1 + 25528u);
            c.At = 2148532224u;
            m.WriteU32(c.At + 16252u, c.V0);
            m.WriteU16(c.V1, 0);
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(c.V0 + 16264u);
            if (c.V0 == 0u) {
                c.V0 = 6u;
            } else {
                c.V0 = 6u;
                c.V0 = 2148532224u;
                c.V0 = m.ReadU32(c.V0 + 16248u);
                c.V0 = c.V0 + 1u;
                c.At = 2148532224u;
                m.WriteU32(c.At + 16248u, c.V0);
                c.V0 = 6u;
            }
            c.At = 2148204544u;
            m.WriteU32(c.At - 30084u, c.V0);
            return;
        }

        // A nonzero field at +4 means a later block of a group already begun, and it goes straight
        // to status 10. A field +4 of 0 starts a group and records its +8 value in +16216.
        c.V1 = 2148532224u;
        c.V1 = m.ReadU32(c.V1 + 25528u);
        c.V0 = m.ReadU16(c.V1 + 4u);
        if (c.V0 != 0u) {
            c.V0 = 10u;
        } else {
            c.V0 = 10u;
            c.V0 = m.ReadU16(c.V1 + 8u);
            c.V1 = 2148532224u;
            c.V1 = m.ReadU32(c.V1 + 16268u);
            c.At = 2148532224u;
            m.WriteU16(c.At + 16220u, 0);
            c.V0 = c.V0 & 65535u;
            c.At = 2148532224u;
            m.WriteU32(c.At + 16216u, c.V0);
            // When +16268 is nonzero and the group's +8 value is at least that limit, the group is
            // discarded as for a sequence break and +16272 is set to 1. The routine whose address
            // is at +25524 is then called through Dispatcher if that address is nonzero, and
            // status 7 is written.
            if (c.V1 == 0u) {
                c.V0 = c.V0 < c.V1 ? 1u : 0u;
            } else {
                c.V0 = c.V0 < c.V1 ? 1u : 0u;
                if (c.V0 == 0u) {
                    c.A0 = 2148532224u;
                    c.A0 = m.ReadU32(c.A0 + 16256u);
                    c.A1 = 2148532224u;
                    c.A1 = m.ReadU32(c.A1 + 16252u);
                    c.At = 2148532224u;
                    m.WriteU32(c.At + 16216u, 0u);
                    c.At = 2148532224u;
                    m.WriteU16(c.At + 16220u, 0);
                    c.A1 = c.A1 - c.A0;
                    c.RA = 2148045360u;
                    init_ring_status(c, m);
                    c.V0 = 2148532224u;
                    c.V0 = m.ReadU32(c.V0 + 16256u);
                    c.V1 = 2148532224u;
                    c.V1 = m.ReadU32(c.V1 + 25528u);
                    c.At = 2148532224u;
                    m.WriteU32(c.At + 16252u, c.V0);
                    m.WriteU16(c.V1, 0);
                    c.V1 = 2148532224u;
                    c.V1 = m.ReadU32(c.V1 + 25524u);
                    c.V0 = 1u;
                    c.At = 2148532224u;
                    if (c.V1 == 0u) {
                        m.WriteU32(c.At + 16272u, c.V0);
                    } else {
                        m.WriteU32(c.At + 16272u, c.V0);
                        c.RA = 2148045420u;
                        Dispatcher.Call(c, m, c.V1);
                    }
                    c.V0 = 2148532224u;
                    c.V0 = m.ReadU32(c.V0 + 16264u);
                    if (c.V0 == 0u) {
                        c.V0 = 7u;
                    } else {
                        c.V0 = 7u;
                        c.V0 = 2148532224u;
                        c.V0 = m.ReadU32(c.V0 + 16248u);
                        c.V0 = c.V0 + 1u;
                        c.At = 2148532224u;
                        m.WriteU32(c.At + 16248u, c.V0);
                        c.V0 = 7u;
                    }
                    c.At = 2148204544u;
                    m.WriteU32(c.At - 30084u, c.V0);
                    return;
                }
            }
            // Free slots after the write index are capacity (+16284) minus index (+16252) minus 1;
            // for example, capacity 10, index 7 and field +6 of 3 give 2 < 3, which is not enough
            // room. The compare is unsigned, so an index at or past capacity wraps high and counts
            // as fitting.
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(c.V0 + 16284u);
            c.V1 = 2148532224u;
            c.V1 = m.ReadU32(c.V1 + 16252u);
            c.A0 = 2148532224u;
            c.A0 = m.ReadU32(c.A0 + 25528u);
            c.V0 = c.V0 - c.V1;
            c.V1 = m.ReadU16(c.A0 + 6u);
            c.V0 = c.V0 - 1u;
            c.V0 = c.V0 < c.V1 ? 1u : 0u;
            if (c.V0 != 0u) {
                c.V0 = 2148532224u;
                c.V0 = m.ReadU32(c.V0 + 16268u);
                // With +16268 zero there is no wrap: the slot is marked 1, +16272 is set, the
                // +25524 routine is called if present, and status 8 is written.
                if (c.V0 != 0u) {
                    c.V0 = 1u;
                } else {
                    c.V0 = 1u;
                    m.WriteU16(c.A0, (ushort)c.V0);
                    c.V1 = 2148532224u;
                    c.V1 = m.ReadU32(c.V1 + 25524u);
                    c.V0 = 1u;
                    c.At = 2148532224u;
                    if (c.V1 == 0u) {
                        m.WriteU32(c.At + 16272u, c.V0);
                    } else {
                        m.WriteU32(c.At + 16272u, c.V0);
                        c.RA = 2148045584u;
                        Dispatcher.Call(c, m, c.V1);
                    }
                    c.V0 = 2148532224u;
                    c.V0 = m.ReadU32(c.V0 + 16264u);
                    if (c.V0 == 0u) {
                        c.V0 = 8u;
                    } else {
                        c.V0 = 8u;
                        c.V0 = 2148532224u;
                        c.V0 = m.ReadU32(c.V0 + 16248u);
                        c.V0 = c.V0 + 1u;
                        c.At = 2148532224u;
                        m.WriteU32(c.At + 16248u, c.V0);
                        c.V0 = 8u;
                    }
                    c.At = 2148204544u;
                    m.WriteU32(c.At - 30084u, c.V0);
                    return;
                }
                c.V0 = 2148532224u;
                c.V0 = m.ReadU32(c.V0 + 16280u);
                c.V0 = (uint)(short)m.ReadU16(c.V0);
                // Wrapping needs slot 0 to be free; if its first halfword, read signed, is
                // nonzero, the current slot is freed and status 9 is written.
                if (c.V0 == 0u) {
                    c.V0 = 1u;
                } else {
                    c.V0 = 1u;
                    m.WriteU16(c.A0, 0);
                    c.V0 = 2148532224u;
                    c.V0 = m.ReadU32(c.V0 + 16264u);
                    if (c.V0 == 0u) {
                        c.V0 = 9u;
                    } else {
                        c.V0 = 9u;
                        c.V0 = 2148532224u;
                        c.V0 = m.ReadU32(c.V0 + 16248u);
                        c.V0 = c.V0 + 1u;
                        c.At = 2148532224u;
                        m.WriteU32(c.At + 16248u, c.V0);
                        c.V0 = 9u;
                    }
                    c.At = 2148204544u;
                    m.WriteU32(c.At - 30084u, c.V0);
                    return;
                }
                // To wrap, the current header is marked 1, the write index is reset to 0 and the 8
                // header words are copied to slot 0 at the ring base. Slot 0 then becomes the
                // current entry.
                m.WriteU16(c.A0, (ushort)c.V0);
                c.A1 = 2148532224u;
                c.A1 = m.ReadU32(c.A1 + 16280u);
                c.V1 = 2148532224u;
                c.V1 = m.ReadU32(c.V1 + 25528u);
                c.A0 = 0u;
                c.At = 2148532224u;
                m.WriteU32(c.At + 16252u, 0u);
                while (true) {
                    c.V0 = m.ReadU32(c.V1);
                    c.V1 = c.V1 + 4u;
                    c.A0 = c.A0 + 1u;
                    m.WriteU32(c.A1, c.V0);
                    c.V0 = c.A0 < 8u ? 1u : 0u;
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.A1 = c.A1 + 4u;
                }
                c.A1 = c.A1 + 4u;
                c.V0 = 2148532224u;
                c.V0 = m.ReadU32(c.V0 + 16280u);
                c.At = 2148532224u;
                m.WriteU32(c.At + 25528u, c.V0);
            }
            // Only the first block of a group reaches here, so +16256 keeps the index of the
            // group's first slot.
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(c.V0 + 16252u);
            c.At = 2148532224u;
            m.WriteU32(c.At + 16256u, c.V0);
            c.V0 = 10u;
        }
        // Status 10 is written before the payload transfer, and the block number at +16220 goes up
        // by one as a halfword.
        c.At = 2148204544u;
        m.WriteU32(c.At - 30084u, c.V0);
        c.V0 = 2148532224u;
        c.V0 = m.ReadU16(c.V0 + 16220u);
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 16284u);
        c.V1 = 2148532224u;
        c.V1 = m.ReadU32(c.V1 + 16280u);
        c.A1 = 2148532224u;
        c.A1 = m.ReadU32(c.A1 + 16252u);
        c.V0 = c.V0 + 1u;
        // Payload address = ring base + capacity * 32 + index * 2016, because (index << 6) - index
        // is index * 63 and << 5 multiplies by 32. For example, capacity 16 and index 2 give base
        // + 512 + 4032. The address is kept in +16276.
        c.A0 = c.A0 << 5;
        c.V1 = c.V1 + c.A0;
        c.At = 2148532224u;
        m.WriteU16(c.At + 16220u, (ushort)c.V0);
        c.V0 = c.A1 << 6;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 5;
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(c.A0 + 16224u);
        c.V1 = c.V1 + c.V0;
        c.At = 2148532224u;
        m.WriteU32(c.At + 16276u, c.V1);
        // The T0 chosen here becomes the first stack word for func_80089680. It is 289406976|256
        // when +16224 is zero, after 553779200|2115 is written behind -30140; otherwise it is
        // 285212672, after the same 133443 and 4899 writes as before.
        if (c.A0 == 0u) {
            c.T0 = 285212672u;
            c.V1 = 553779200u;
            c.V1 = c.V1 | 2115u;
            c.T0 = 289406976u;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 30140u);
            c.T0 = c.T0 | 256u;
            m.WriteU32(c.V0, c.V1);
        } else {
            c.T0 = 285212672u;
            c.V1 = 131072u;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 30140u);
            c.V1 = c.V1 | 2371u;
            m.WriteU32(c.V0, c.V1);
            c.V1 = 2148204544u;
            c.V1 = m.ReadU32(c.V1 - 30136u);
            c.V0 = 4899u;
            m.WriteU32(c.V1, c.V0);
        }
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 25528u);
        c.V1 = m.ReadU16(c.V0 + 6u);
        c.V0 = m.ReadU16(c.V0 + 4u);
        c.V1 = c.V1 - 1u;
        // A block is the last of its group when field +6 minus 1 equals field +4; for example, +6
        // = 3 makes block 2 the last.
        if (c.V1 != c.V0) {
            c.V1 = 1u;
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(c.V0 + 16264u);
            if (c.V0 == 0u) {
                c.A2 = 504u;
                c.A0 = 3u;
                c.A2 = 0u;
                c.A1 = 2148532224u;
                c.A1 = m.ReadU32(c.A1 + 16276u);
                c.A3 = 504u;
                m.WriteU32(c.SP + 16u, c.T0);
                m.WriteU32(c.SP + 20u, 0u);
                m.WriteU32(c.SP + 24u, 0u);
                c.RA = 2148046312u;
                func_80089680(c, m);
            } else {
                // The source skips 32 bytes past counter * 2048 because the header came from the
                // first 32 bytes of the same block, which leaves 2016 bytes (504 words) of payload
                // per 2048-byte block.
                c.A2 = 504u;
                c.A3 = 0u;
                c.A1 = 2148532224u;
                c.A1 = m.ReadU32(c.A1 + 16248u);
                c.A0 = 2148532224u;
                c.A0 = m.ReadU32(c.A0 + 16276u);
                c.A1 = c.A1 << 11;
                c.A1 = c.V0 + c.A1;
                c.A1 = c.A1 + 32u;
                c.RA = 2148046248u;
                func_80089654(c, m);
                c.V0 = 2148532224u;
                c.V0 = m.ReadU32(c.V0 + 16248u);
                c.V0 = c.V0 + 1u;
                c.At = 2148532224u;
                m.WriteU32(c.At + 16248u, c.V0);
            }
        } else {
            // On the last block, +16244 is set to 1, so later StCdInterrupt calls skip servicing.
            // The fifth argument becomes 1, or A3 becomes 1 for the copier, which func_80089654
            // does not read.
            c.V1 = 1u;
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(c.V0 + 16264u);
            c.At = 2148532224u;
            m.WriteU32(c.At + 16244u, c.V1);
            if (c.V0 == 0u) {
                c.A2 = 504u;
                c.A0 = 3u;
                c.A2 = 0u;
                c.A1 = 2148532224u;
                c.A1 = m.ReadU32(c.A1 + 16276u);
                c.A3 = 504u;
                m.WriteU32(c.SP + 16u, c.T0);
                m.WriteU32(c.SP + 20u, c.V1);
                m.WriteU32(c.SP + 24u, 0u);
                c.RA = 2148046156u;
                func_80089680(c, m);
            } else {
                c.A2 = 504u;
                c.A3 = 1u;
                c.A1 = 2148532224u;
                c.A1 = m.ReadU32(c.A1 + 16248u);
                c.A0 = 2148532224u;
                c.A0 = m.ReadU32(c.A0 + 16276u);
                c.A1 = c.A1 << 11;
                c.A1 = c.V0 + c.A1;
                c.A1 = c.A1 + 32u;
                c.RA = 2148046092u;
                func_80089654(c, m);
                c.V0 = 2148532224u;
                c.V0 = m.ReadU32(c.V0 + 16248u);
                c.V0 = c.V0 + 1u;
                c.At = 2148532224u;
                m.WriteU32(c.At + 16248u, c.V0);
            }
            // After the last block, the group state is cleared and +16232 becomes the expected
            // value in +16240 for the check on field +2.
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(c.V0 + 16232u);
            c.At = 2148532224u;
            m.WriteU16(c.At + 16220u, 0);
            c.At = 2148532224u;
            m.WriteU32(c.At + 16216u, 0u);
            c.At = 2148532224u;
            m.WriteU32(c.At + 16240u, c.V0);
        }
        // The filled slot is marked 3 and the write index advances by one. data_ready_callback
        // runs only when both +16264 and +16244 are nonzero.
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 30136u);
        c.V0 = 4901u;
        m.WriteU32(c.V1, c.V0);
        c.V1 = 2148532224u;
        c.V1 = m.ReadU32(c.V1 + 25528u);
        c.V0 = 3u;
        m.WriteU16(c.V1, (ushort)c.V0);
        c.V0 = 2148532224u;
        c.V0 = m.ReadU32(c.V0 + 16252u);
        c.V1 = 2148532224u;
        c.V1 = m.ReadU32(c.V1 + 16264u);
        c.V0 = c.V0 + 1u;
        c.At = 2148532224u;
        if (c.V1 == 0u) {
            m.WriteU32(c.At + 16252u, c.V0);
        } else {
            m.WriteU32(c.At + 16252u, c.V0);
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(c.V0 + 16244u);
            if (c.V0 != 0u) {
                c.RA = 2148046404u;
                data_ready_callback(c, m);
            }
        }
    }

    /// <summary>
    /// func_80089654 copies A2 words from A1 to A0 in ascending order and leaves the count in V1;
    /// A2 = 0 copies nothing. On exit, both A0 and A1 point one word past their last word, so A2 =
    /// 8 advances each by 32. A3 is not read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80089654(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148046420u);
        if (c.A2 == 0u) {
            c.V1 = 0u;
            return;
        }
        c.V1 = 0u;
        while (true) {
            c.V0 = m.ReadU32(c.A1);
            c.A1 = c.A1 + 4u;
            c.V1 = c.V1 + 1u;
            m.WriteU32(c.A0, c.V0);
            c.V0 = c.V1 < c.A2 ? 1u : 0u;
            if (c.V0 == 0u) {
                break;
            }
            c.A0 = c.A0 + 4u;
        }
        c.A0 = c.A0 + 4u;
    }

}
