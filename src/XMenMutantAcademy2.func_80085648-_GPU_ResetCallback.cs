/*
 * Manages a 64-entry ring of deferred calls, 96 bytes per entry from 0x80102748, with its write
 * index at 0x800B0000-30372 and its read index at 0x800B0000-30368, both kept modulo 64 by masking
 * with 0x3F. func_8008569C, also reached through ptr_80085678, either runs a submitted function at
 * once or stores it in the ring and installs func_8008594C through DMACallback(2, ...).
 * func_8008594C pops and runs entries in order while bit 0x1000000 of the word behind the pointer
 * at 0x800B0000-30392 stays clear. Index updates happen between SetIntrMask(0) and a restore of
 * the mask saved in a global, and func_80085E24 arms a timeout that func_80085E58 checks. On
 * expiry func_80085E58 empties the ring and writes the same reset sequence func_80085BAC uses,
 * while ptr_80085CE8 waits on or reports the queue.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Writes A0 with bit 0x10000000 set to the word behind the pointer at 0x800B0000-30404, then
    /// leaves in V0 the low 24 bits of the word behind the pointer at 0x800B0000-30408;
    /// func_80085F9C starts the same way with A0 = 7.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80085648(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80085648u);
        c.V0 = 0x10000000u;
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30404u);
        c.A0 = c.A0 | c.V0;
        m.WriteU32(c.V1, c.A0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 30408u);
        c.V1 = 0xFF0000u;
        c.V0 = m.ReadU32(c.V0);
        c.V1 = c.V1 | 0xFFFFu;
        c.V0 = c.V0 & c.V1;
    }

    /// <summary>
    /// Submits a call without copying data: the caller's A2 moves to A3 as the second argument and
    /// the byte count becomes 0, so func_8008569C stores A1 itself as the first argument; its V0
    /// result passes through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80085678(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80085678u);
        c.SP = c.SP - 24;
        m.WriteU32((c.SP + 0x10), c.RA);
        c.A3 = c.A2;
        c.A2 = 0x0u;
        c.RA = 0x8008568Cu;
        func_8008569C(c, m);
        c.RA = m.ReadU32((c.SP + 0x10));
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Runs or queues the function at A0 with arguments A1 and A3, where A2 is a byte count of data
    /// at A1 to copy into the entry. Returns -1 if the timeout fires while the ring is full, 0 when
    /// the call ran at once, otherwise the number of entries queued after adding this one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008569C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008569Cu);
        // The frame saves S0-S3 and RA because the arguments live in S3 (function), S0 (data or
        // argument), S1 (byte count) and S2 (second argument) across the calls below.
        c.SP = c.SP - 40;
        m.WriteU32((c.SP + 0x1C), c.S3);
        c.S3 = c.A0;
        m.WriteU32((c.SP + 0x10), c.S0);
        c.S0 = c.A1;
        m.WriteU32((c.SP + 0x14), c.S1);
        c.S1 = c.A2;
        m.WriteU32((c.SP + 0x18), c.S2);
        m.WriteU32((c.SP + 0x20), c.RA);
        c.S2 = c.A3;
        c.RA = 0x800856C8u;
        // Arms the deadline and counter before any waiting, so func_80085E58 measures from this
        // submit.
        func_80085E24(c, m);
        goto checkQueueFull;
        waitForSlot:;
        c.RA = 0x800856D8u;
        // Ring full: a nonzero V0 from func_80085E58 means the timeout fired and the ring was
        // reset, so give up with -1; otherwise drain with func_8008594C and test again.
        func_80085E58(c, m);
        if (c.V0 != 0x0u)
        {
            c.V0 = 0xFFFFFFFFu;
            goto epilogue;
        }
        c.V0 = 0xFFFFFFFFu;
        c.RA = 0x800856E8u;
        func_8008594C(c, m);
        checkQueueFull:;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 30372u);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30368u);
        // The ring is full when advancing the write index lands on the read index, e.g. write 63,
        // read 0: (63+1)&63 = 0, so one of the 64 slots always stays unused.
        c.V0 = c.V0 + 1;
        c.V0 = c.V0 & 0x3Fu;
        if (c.V0 == c.V1) goto waitForSlot;
        c.A0 = 0;
        c.RA = 0x80085710u;
        // Interrupts stay masked until the index work is done; the value SetIntrMask leaves in V0
        // is kept at 0x800B0000-30364 and restored on both the immediate and the queued exit.
        SetIntrMask(c, m);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 30668u;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 30364u, c.V0);
        // Every submit sets the word at 0x800B0000-30660 to 1, which lets func_8008594C run the
        // hook stored at 0x800B0000-30656 once the ring empties. A zero byte at 0x800B0000-30667
        // forces the immediate path.
        c.V1 = (uint)m.ReadU8(c.A0 + 1u);
        c.V0 = 1;
        if (c.V1 == 0x0u)
        {
            m.WriteU32((c.A0 + 0x8), c.V0);
        }
        else
        {
            m.WriteU32((c.A0 + 0x8), c.V0);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 30372u);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30368u);
            // Queue instead of running now when entries are already pending, which keeps order.
            // Also queue when bit 0x1000000 of the word behind 0x800B0000-30392 is set, or when
            // the hook word at 0x800B0000-30656 is nonzero.
            if (c.V1 != c.V0) goto enqueue;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30392u);
            c.V0 = m.ReadU32(c.V0);
            c.V1 = 0x1000000u;
            c.V0 = c.V0 & c.V1;
            if (c.V0 != 0x0u) goto enqueue;
            c.V0 = m.ReadU32((c.A0 + 0xC));
            if (c.V0 != 0x0u) goto enqueue;
        }
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30404u);
        c.A0 = 0x4000000u;
        // Immediate path: busy-wait with interrupts masked until bit 0x4000000 of the word behind
        // 0x800B0000-30404 is set.
        do
        {
            c.V0 = m.ReadU32(c.V1);
            c.V0 = c.V0 & c.A0;
        } while (c.V0 == 0);
        c.A0 = c.S0;
        c.A1 = c.S2;
        c.RA = 0x800857A8u;
        // Calls the submitted function with A0 = data and A1 = second argument, then restores the
        // saved mask and returns 0.
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.S3);
        c.A0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.A0 - 30364u);
        c.RA = 0x800857B8u;
        SetIntrMask(c, m);
        c.V0 = 0x0u;
        goto epilogue;
        enqueue:;
        c.A1 = 0x80080000u;
        c.A1 = c.A1 + 22860u;
        c.A0 = 2u;
        c.RA = 0x800857D0u;
        // Passes 2 and 0x80080000 + 22860 = 0x8008594C, the address in func_8008594C's name, to
        // DMACallback so the ring can be drained from that callback.
        DMACallback(c, m);
        if (c.S1 == 0x0u)
        {
            c.A2 = 0x0u;
        }
        else
        {
            c.A2 = 0x0u;
            // Entry i sits (i*3)<<5 = 96*i bytes from 0x80102748: word 0 is the function, word 4
            // the first argument, word 8 the second, and copied data starts at offset 12
            // (0x80102754).
            c.T0 = 0x80100000u;
            c.T0 = c.T0 + 10068u;
            c.A3 = c.S0;
            c.V0 = c.S1;
            while (true)
            {
                // Word count is the byte count divided by 4, rounding toward zero; the +3 corrects
                // negatives before the arithmetic shift. So 10 bytes copies 2 words and drops 2
                // bytes, and a negative count copies nothing.
                if ((int)c.V0 < 0)
                {
                    c.V0 = c.V0 + 3;
                }
                c.V0 = (uint)((int)c.V0 >> 2);
                c.V0 = (uint)((int)c.A2 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0x0u)
                {
                    c.A0 = c.A2 << 2;
                    break;
                }
                c.A0 = c.A2 << 2;
                // Copies one word per pass from the caller's buffer, with A3 advancing by 4, into
                // the head entry at entry + 12 + 4*A2.
                c.A1 = m.ReadU32(c.A3);
                c.A3 = c.A3 + 4;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1 - 30372u);
                c.A2 = c.A2 + 1;
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 5;
                c.V0 = c.V0 + c.T0;
                c.A0 = c.A0 + c.V0;
                m.WriteU32(c.A0, c.A1);
                c.V0 = c.S1;
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30372u);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 30372u);
            c.A0 = c.V0 << 1;
            c.A0 = c.A0 + c.V0;
            c.A0 = c.A0 << 5;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 5;
            c.V1 = 0x80100000u;
            c.V1 = c.V1 + 10068u;
            c.V0 = c.V0 + c.V1;
            c.At = 0x80100000u;
            c.At = c.At + c.A0;
            // With copied data, the entry's first argument points at its own data area (entry +
            // 12) rather than at the caller's buffer.
            m.WriteU32(c.At + 10060u, c.V0);
            goto storeCallback;
        }
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30372u);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.At = 0x80100000u;
        c.At = c.At + c.V0;
        // With a zero byte count, the caller's A1 value is stored as the first argument as it is.
        m.WriteU32(c.At + 10060u, c.S0);
        storeCallback:;
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30372u);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.At = 0x80100000u;
        c.At = c.At + c.V0;
        m.WriteU32(c.At + 10064u, c.S2);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30372u);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 5;
        c.At = 0x80100000u;
        c.At = c.At + c.V0;
        // The function word is written last, and then the write index advances modulo 64, which is
        // what makes func_8008594C reach this entry.
        m.WriteU32(c.At + 10056u, c.S3);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 30372u);
        c.A0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.A0 - 30364u);
        c.V0 = c.V0 + 1;
        c.V0 = c.V0 & 0x3Fu;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 30372u, c.V0);
        c.RA = 0x8008590Cu;
        // Restores the mask saved at 0x800B0000-30364 and then drains right away, so a freshly
        // queued entry can run before this returns.
        SetIntrMask(c, m);
        c.RA = 0x80085914u;
        func_8008594C(c, m);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 30372u);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30368u);
        // Result is the count of entries still queued, e.g. write 2, read 60: (2-60)&63 = 6.
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 & 0x3Fu;
        epilogue:;
        // Epilogue shared by the -1, 0 and queued exits; V0 carries the result.
        c.RA = m.ReadU32((c.SP + 0x20));
        c.S3 = m.ReadU32((c.SP + 0x1C));
        c.S2 = m.ReadU32((c.SP + 0x18));
        c.S1 = m.ReadU32((c.SP + 0x14));
        c.S0 = m.ReadU32((c.SP + 0x10));
        c.SP = c.SP + 40;
    }

    /// <summary>
    /// Runs entries from the read index until it reaches the write index or bit 0x1000000 of the
    /// word behind 0x800B0000-30392 is set, then may run the hook at 0x800B0000-30656. Returns 1 at
    /// once if that bit is already set, otherwise the number of entries left.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008594C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008594Cu);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 30392u);
        c.SP = c.SP - 32;
        m.WriteU32((c.SP + 0x18), c.RA);
        m.WriteU32((c.SP + 0x14), c.S1);
        m.WriteU32((c.SP + 0x10), c.S0);
        c.V0 = m.ReadU32(c.V0);
        c.S0 = 0x1000000u;
        c.V0 = c.V0 & c.S0;
        if (c.V0 != 0x0u)
        {
            c.V0 = 1;
        }
        else
        {
            c.V0 = 1;
            c.A0 = 0;
            c.RA = 0x80085980u;
            // Interrupts are masked for the whole drain; the value SetIntrMask leaves in V0 goes
            // to 0x800B0000-30360, a slot separate from the submit path's.
            SetIntrMask(c, m);
            c.A0 = 0x800B0000u;
            c.A0 = m.ReadU32(c.A0 - 30372u);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 30368u);
            c.At = 0x800B0000u;
            if (c.A0 == c.V1)
            {
                m.WriteU32(c.At - 30360u, c.V0);
            }
            else
            {
                m.WriteU32(c.At - 30360u, c.V0);
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 30392u);
                c.V0 = m.ReadU32(c.V0);
                c.V0 = c.V0 & c.S0;
                if (c.V0 == 0x0u)
                {
                    c.S1 = 0x4000000u;
                    c.S0 = 0x1000000u;
                    do
                    {
                        c.V0 = 0x800B0000u;
                        c.V0 = m.ReadU32(c.V0 - 30368u);
                        c.V1 = 0x800B0000u;
                        c.V1 = m.ReadU32(c.V1 - 30372u);
                        c.V0 = c.V0 + 1;
                        c.V0 = c.V0 & 0x3Fu;
                        // Before the last pending entry runs, DMACallback is called with 2 and 0,
                        // unless the hook word at 0x800B0000-30656 is nonzero.
                        if (c.V0 == c.V1)
                        {
                            c.V0 = 0x800B0000u;
                            c.V0 = m.ReadU32(c.V0 - 30656u);
                            if (c.V0 != 0x0u)
                            {
                                c.A0 = 2u;
                            }
                            else
                            {
                                c.A0 = 2u;
                                c.A1 = 0;
                                c.RA = 0x80085A00u;
                                DMACallback(c, m);
                            }
                        }
                        c.V1 = 0x800B0000u;
                        c.V1 = m.ReadU32(c.V1 - 30404u);
                        c.V0 = m.ReadU32(c.V1);
                        c.V0 = c.V0 & c.S1;
                        if (c.V0 != 0x0u)
                        {
                            c.A0 = 0x4000000u;
                        }
                        else
                        {
                            c.A0 = 0x4000000u;
                            // Each entry waits for bit 0x4000000 of the word behind
                            // 0x800B0000-30404, as the immediate path in func_8008569C does.
                            do
                            {
                                c.V0 = m.ReadU32(c.V1);
                                c.V0 = c.V0 & c.A0;
                            } while (c.V0 == 0);
                        }
                        c.A1 = 0x800B0000u;
                        c.A1 = m.ReadU32(c.A1 - 30368u);
                        c.V1 = 0x800B0000u;
                        c.V1 = m.ReadU32(c.V1 - 30368u);
                        c.V0 = c.V1 << 1;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = c.V0 << 5;
                        c.V1 = c.A1 << 1;
                        c.V1 = c.V1 + c.A1;
                        c.A0 = 0x80100000u;
                        c.A0 = c.A0 + c.V0;
                        // Loads the entry at the read index: word 4 into A0, word 8 into A1 and
                        // word 0 as the target; the index is reread for each field but stays the
                        // same.
                        c.A0 = m.ReadU32(c.A0 + 10060);
                        c.A1 = 0x800B0000u;
                        c.A1 = m.ReadU32(c.A1 - 30368);
                        c.V1 = c.V1 << 5;
                        c.V0 = c.A1 << 1;
                        c.V0 = c.V0 + c.A1;
                        c.V0 = c.V0 << 5;
                        c.A1 = 0x80100000u;
                        c.A1 = c.A1 + c.V0;
                        c.A1 = m.ReadU32(c.A1 + 10064u);
                        c.V0 = 0x80100000u;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = m.ReadU32(c.V0 + 10056u);
                        c.RA = 0x80085AA4u;
                        // The read index advances only after the call returns, so an entry still
                        // counts as pending while it runs.
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                        c.V0 = 0x800B0000u;
                        c.V0 = m.ReadU32(c.V0 - 30368u);
                        c.V0 = c.V0 + 1;
                        c.V0 = c.V0 & 0x3Fu;
                        c.At = 0x800B0000u;
                        m.WriteU32(c.At - 30368u, c.V0);
                        c.V1 = 0x800B0000u;
                        c.V1 = m.ReadU32(c.V1 - 30372u);
                        c.V0 = 0x800B0000u;
                        c.V0 = m.ReadU32(c.V0 - 30368u);
                        // Stops when the ring is empty, or after any entry that leaves bit
                        // 0x1000000 set; the rest stay queued for the next drain.
                        if (c.V1 == c.V0) break;
                        c.V0 = 0x800B0000u;
                        c.V0 = m.ReadU32(c.V0 - 30392u);
                        c.V0 = m.ReadU32(c.V0);
                        c.V0 = c.V0 & c.S0;
                    } while (c.V0 == 0x0u);
                }
            }
            c.A0 = 0x800B0000u;
            c.A0 = m.ReadU32(c.A0 - 30360u);
            c.RA = 0x80085B0Cu;
            // The mask saved on entry is restored before the hook runs.
            SetIntrMask(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 30372u);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30368u);
            if (c.V1 == c.V0)
            {
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 30392u);
                c.V0 = m.ReadU32(c.V0);
                c.V1 = 0x1000000u;
                c.V0 = c.V0 & c.V1;
                if (c.V0 == 0x0u)
                {
                    c.V1 = 0x800B0000u;
                    c.V1 = c.V1 - 30660;
                    c.V0 = m.ReadU32(c.V1);
                    // The hook runs once per set flag: the flag at 0x800B0000-30660 is cleared
                    // before the call, but only when the hook word is nonzero; with a zero hook
                    // the flag stays set.
                    if (c.V0 != 0x0u)
                    {
                        c.A0 = m.ReadU32((c.V1 + 0x4));
                        if (c.A0 == 0x0u)
                        {
                            c.V0 = c.V1 - 8;
                        }
                        else
                        {
                            c.V0 = c.V1 - 8;
                            m.WriteU32((c.V0 + 0x8), 0x0u);
                            c.RA = 0x80085B7Cu;
                            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.A0);
                        }
                    }
                }
            }
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30372u);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 30368u);
            // Returns (write - read) & 63, which is zero when fully drained.
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 & 0x3Fu;
        }
        c.RA = m.ReadU32((c.SP + 0x18));
        c.S1 = m.ReadU32((c.SP + 0x14));
        c.S0 = m.ReadU32((c.SP + 0x10));
        c.SP = c.SP + 32;
    }

    /// <summary>
    /// Empties the ring and then acts on mode A0 &amp; 7. Modes 0 and 5 write the clearing
    /// sequence, modes 1 and 3 write 0x2000000 then 0x1000000, and modes 2, 4, 6 and 7 only empty
    /// the ring. Mode 0 also runs func_80085F9C and returns its result, and every other mode
    /// returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80085BAC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80085BACu);
        c.SP = c.SP - 24;
        m.WriteU32((c.SP + 0x10), c.S0);
        c.S0 = c.A0;
        m.WriteU32((c.SP + 0x14), c.RA);
        c.A0 = 0x0u;
        c.RA = 0x80085BC4u;
        SetIntrMask(c, m);
        c.At = 0x800B0000u;
        // Zeroing both indices with interrupts masked drops every pending entry without running
        // it; the prior mask goes to 0x800B0000-30356.
        m.WriteU32(c.At - 30368u, 0x0u);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30368u);
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 30356u, c.V0);
        c.V0 = 1;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 30372u, c.V1);
        c.V1 = c.S0 & 0x7u;
        // Mode 1 falls through to the command sequence, 3 reaches it by the inner test, 0 and 5 go
        // to the clearing sequence, and anything else goes straight to restoring the mask.
        if (c.V1 == c.V0)
        {
            c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
            if (c.V0 == 0x0u)
            {
                c.V0 = 3u;
            }
            else
            {
                c.V0 = 3u;
                if (c.V1 != 0x0u) goto restoreMask;
                goto resetWithClear;
            }
            if (c.V1 == c.V0)
            {
                c.V0 = 5u;
                goto resetCommands;
            }
            c.V0 = 5u;
            if (c.V1 != c.V0) goto restoreMask;
            resetWithClear:;
            // Both sequences begin alike: 0x401 goes to the word behind 0x800B0000-30392, and bit
            // 0x800 is ORed into the word behind 0x800B0000-30376.
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 30392u);
            c.V0 = 0x401u;
            m.WriteU32(c.V1, c.V0);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 30376u);
            c.A0 = 0x80100000u;
            // func_80086064 receives the ring base 0x80102748, 0 and 0x1800, and 0x1800 is 6144
            // bytes, exactly 64 entries of 96 bytes.
            c.A0 = c.A0 + 10056u;
            c.V0 = m.ReadU32(c.V1);
            c.A1 = 0x0u;
            c.V0 = c.V0 | 0x800u;
            m.WriteU32(c.V1, c.V0);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30404u);
            c.A2 = 0x1800u;
            m.WriteU32(c.V0, 0x0u);
            c.RA = 0x80085C60u;
            func_80086064(c, m);
            goto restoreMask;
        }
        resetCommands:;
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30392u);
        c.V0 = 0x401u;
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30376u);
        c.V0 = m.ReadU32(c.V1);
        c.V0 = c.V0 | 0x800u;
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30404u);
        // Same order func_80085E58 uses after a timeout: 0x2000000 first, then 0x1000000, to the
        // word behind 0x800B0000-30404.
        c.V0 = 0x2000000u;
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30404u);
        c.V0 = 0x1000000u;
        m.WriteU32(c.V1, c.V0);
        restoreMask:;
        c.A0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.A0 - 30356u);
        c.RA = 0x80085CC4u;
        SetIntrMask(c, m);
        // Only mode 0 calls func_80085F9C, passing the full A0 so its bit 0x8 reaches that
        // routine.
        c.V0 = c.S0 & 0x7u;
        if (c.V0 != 0x0u)
        {
            c.V0 = 0x0u;
        }
        else
        {
            c.V0 = 0x0u;
            c.A0 = c.S0;
            c.RA = 0x80085CD8u;
            func_80085F9C(c, m);
        }
        c.RA = m.ReadU32((c.SP + 0x14));
        c.S0 = m.ReadU32((c.SP + 0x10));
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// With A0 = 0, waits until the ring is empty and the status bits pass, returning 0, or -1 if
    /// the timeout fires first. With A0 nonzero, drains once without waiting and returns the count
    /// pending beforehand, or 1 when that count is 0 and the bits do not pass.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80085CE8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80085CE8u);
        c.SP = c.SP - 24;
        m.WriteU32((c.SP + 0x14), c.RA);
        if (c.A0 != 0x0u)
        {
            m.WriteU32((c.SP + 0x10), c.S0);
        }
        else
        {
            m.WriteU32((c.SP + 0x10), c.S0);
            c.RA = 0x80085D00u;
            func_80085E24(c, m);
            goto checkPending;
            drainQueue:;
            c.RA = 0x80085D10u;
            func_8008594C(c, m);
            c.RA = 0x80085D18u;
            // Every drain pass is followed by a timeout check, so a ring that never empties ends
            // with -1 after func_80085E58 resets it.
            func_80085E58(c, m);
            if (c.V0 != 0x0u)
            {
                c.V0 = 0xFFFFFFFFu;
                goto epilogue;
            }
            c.V0 = 0xFFFFFFFFu;
            checkPending:;
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 30372u);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30368u);
            if (c.V1 != c.V0) goto drainQueue;
            goto checkBusy;
            pollTimeout:;
            c.RA = 0x80085D4Cu;
            func_80085E58(c, m);
            if (c.V0 != 0x0u)
            {
                c.V0 = 0xFFFFFFFFu;
                goto epilogue;
            }
            c.V0 = 0xFFFFFFFFu;
            checkBusy:;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30392u);
            c.V0 = m.ReadU32(c.V0);
            c.V1 = 0x1000000u;
            c.V0 = c.V0 & c.V1;
            // Keeps polling while bit 0x1000000 behind 0x800B0000-30392 is set or bit 0x4000000
            // behind 0x800B0000-30404 is clear; only when neither holds does it return 0.
            if (c.V0 != 0x0u) goto pollTimeout;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30404u);
            c.V0 = m.ReadU32(c.V0);
            c.V1 = 0x4000000u;
            c.V0 = c.V0 & c.V1;
            if (c.V0 == 0x0u)
            {
                c.V0 = 0;
                goto pollTimeout;
            }
            c.V0 = 0;
            goto epilogue;
        }
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 30372u);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30368u);
        c.V0 = c.V0 - c.V1;
        // S0 is the count before draining, e.g. write 5, read 2 gives 3, and that value is
        // returned even if the drain ran all three.
        c.S0 = c.V0 & 0x3Fu;
        if (c.S0 != 0x0u)
        {
            c.RA = 0x80085DC8u;
            func_8008594C(c, m);
        }
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 30392u);
        c.V0 = m.ReadU32(c.V0);
        c.V1 = 0x1000000u;
        c.V0 = c.V0 & c.V1;
        if (c.V0 == 0x0u)
        {
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30404u);
            c.V0 = m.ReadU32(c.V0);
            c.V1 = 0x4000000u;
            c.V0 = c.V0 & c.V1;
            if (c.V0 != 0x0u)
            {
                c.V0 = c.S0;
                goto epilogue;
            }
            c.V0 = c.S0;
        }
        // When bit 0x1000000 is set or bit 0x4000000 is clear, a zero count is reported as 1, so 0
        // never comes back in that state.
        if (c.S0 != 0x0u)
        {
            c.V0 = c.S0;
        }
        else
        {
            c.V0 = c.S0;
            c.V0 = 1;
        }
        epilogue:;
        c.RA = m.ReadU32((c.SP + 0x14));
        c.S0 = m.ReadU32((c.SP + 0x10));
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// The deadline at 0x800B0000-30352 becomes VSync(-1)'s result plus 240, and the check counter
    /// at 0x800B0000-30348 is zeroed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80085E24(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80085E24u);
        c.SP = c.SP - 24;
        m.WriteU32((c.SP + 0x10), c.RA);
        c.A0 = 0xFFFFFFFFu;
        c.RA = 0x80085E34u;
        VSync(c, m);
        c.V0 = c.V0 + 240;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 30352u, c.V0);
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 30348u, 0x0u);
        c.RA = m.ReadU32((c.SP + 0x10));
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Returns 0 until the timeout fires, then -1. It fires when the deadline is less, as signed
    /// values, than VSync(-1)'s result, or when the counter, bumped on each call that passes the
    /// deadline test, has already exceeded 0xF0000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80085E58(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80085E58u);
        c.SP = c.SP - 32;
        m.WriteU32((c.SP + 0x18), c.RA);
        c.A0 = 0xFFFFFFFFu;
        c.RA = 0x80085E68u;
        VSync(c, m);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30352u);
        c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
        if (c.V1 == 0x0u)
        {
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 - 30348u;
            c.V0 = m.ReadU32(c.V1);
            c.A0 = c.V0;
            c.V0 = c.V0 + 1;
            m.WriteU32(c.V1, c.V0);
            c.V0 = 0xF0000u;
            // The counter is compared before its increment, so from 0 the 983042nd passing call,
            // with old value 0xF0001, is the first to fire.
            c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
            if (c.V0 == 0x0u) goto notTimedOut;
        }
        c.A2 = 0x800B0000u;
        c.A2 = m.ReadU32(c.A2 - 30404u);
        c.A0 = 0x800A0000u;
        c.A0 = c.A0 - 21008u;
        c.V0 = m.ReadU32(c.A2);
        c.A1 = 0x800B0000u;
        c.A1 = m.ReadU32(c.A1 - 30372);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 30400u);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30368);
        c.V0 = m.ReadU32(c.V0);
        c.A1 = c.A1 - c.V1;
        m.WriteU32((c.SP + 0x10), c.V0);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 30392u);
        c.A2 = m.ReadU32(c.A2);
        c.A3 = m.ReadU32(c.V0);
        c.A1 = c.A1 & 0x3Fu;
        c.RA = 0x80085EFCu;
        // Hands func_8001F130 a fixed address in A0 and the pending count in A1. It also gets the
        // words behind 0x800B0000-30404 and -30392 in A2 and A3, plus the word behind -30400 at SP
        // + 0x10.
        func_8001F130(c, m);
        c.A0 = 0x0u;
        c.RA = 0x80085F04u;
        SetIntrMask(c, m);
        c.At = 0x800B0000u;
        // Zeroes both indices with interrupts masked, dropping queued entries unrun, then writes
        // the same sequence as func_80085BAC modes 1 and 3.
        m.WriteU32(c.At - 30368u, 0x0u);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30368u);
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 30356u, c.V0);
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 30372u, c.V1);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30392u);
        c.V0 = 0x401u;
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30376u);
        c.V0 = m.ReadU32(c.V1);
        c.V0 = c.V0 | 0x800u;
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30404u);
        c.V0 = 0x2000000u;
        m.WriteU32(c.V1, c.V0);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 30404u);
        c.V0 = 0x1000000u;
        m.WriteU32(c.V1, c.V0);
        c.A0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.A0 - 30356u);
        c.RA = 0x80085F80u;
        SetIntrMask(c, m);
        c.V0 = 0xFFFFFFFFu;
        goto epilogue;
        notTimedOut:;
        c.V0 = 0;
        epilogue:;
        c.RA = m.ReadU32((c.SP + 0x18));
        c.SP = c.SP + 32;
    }

    /// <summary>
    /// Writes 0x10000007 to the word behind 0x800B0000-30404 and tests the low 24 bits of the word
    /// behind 0x800B0000-30408. If they are not 2, it writes (the -30404 word &amp; 0x3FFF) |
    /// 0xE1001000 through the -30408 pointer and returns 0. If they are 2, it returns 2 after
    /// writing 0x9000001 when A0 has bit 0x8, or 1 otherwise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80085F9C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80085F9Cu);
        c.V1 = 0x10000000u;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 30404u);
        c.V1 = c.V1 | 0x7u;
        m.WriteU32(c.V0, c.V1);
        c.A1 = 0x800B0000u;
        c.A1 = m.ReadU32(c.A1 - 30408u);
        c.V1 = 0xFF0000u;
        c.V0 = m.ReadU32(c.A1);
        c.V1 = c.V1 | 0xFFFFu;
        c.V0 = c.V0 & c.V1;
        c.V1 = 0x2u;
        if (c.V0 == c.V1)
        {
            c.V1 = 0xE1000000u;
        }
        else
        {
            c.V1 = 0xE1000000u;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 30404u);
            c.V0 = m.ReadU32(c.V0);
            c.V1 = c.V1 | 0x1000u;
            c.V0 = c.V0 & 0x3FFFu;
            c.V0 = c.V0 | c.V1;
            m.WriteU32(c.A1, c.V0);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 30408u);
            c.V0 = 0x0u;
            c.V1 = m.ReadU32(c.V1);
            return;
        }
        c.V0 = c.A0 & 0x8u;
        if (c.V0 == 0x0u)
        {
            c.A0 = 0x9000000u;
        }
        else
        {
            c.A0 = 0x9000000u;
            c.A0 = c.A0 | 0x1u;
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 30404u);
            c.V0 = 0x2u;
            m.WriteU32(c.V1, c.A0);
            return;
        }
        c.V0 = 1;
    }

    /// <summary>
    /// Reinstalls func_8008594C through DMACallback with 2 and the same address 0x8008594C that
    /// func_8008569C's queueing path passes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _GPU_ResetCallback(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008603Cu);
        c.SP = c.SP - 24;
        m.WriteU32((c.SP + 0x10), c.RA);
        c.A1 = 0x80080000u;
        c.A1 = c.A1 + 22860u;
        c.A0 = 2u;
        c.RA = 0x80086054u;
        DMACallback(c, m);
        c.RA = m.ReadU32((c.SP + 0x10));
        c.SP = c.SP + 24;
    }
}
