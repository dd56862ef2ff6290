/*
 * Runs a multi-sector CD read as a small state machine over one memory block, whose base is
 * 2148204544 - 29068 (called B below). It also holds thin wrappers that forward CD and VSync calls
 * to the runtime library, and helpers that dispatch through a callback table. func_8008BA5C starts
 * or restarts a read: it seeks, sets the write pointer B+8 from B+4, sets the remaining count B+20
 * from B+0, and sets the running position B+32. ptr_8008B718 handles an event code in A0 and
 * fetches data with CdGetSector or CdGetSector2; ptr_8008B98C advances B+8, B+20 and B+32 for the
 * CdGetSector2 path. Any value of B+20 below zero marks failure and triggers func_8008BA5C(1).
 * Both handlers finish the same way: they reinstall the callbacks saved in B+44 and B+48, call
 * CdControlF(9,0), set the done flag B+36, and call the word at 2148204544 - 30316 if it is
 * nonzero.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdMix(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibCd.CdMix(c, m);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdGetSector(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibCd.CdGetSector(c, m);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdDataCallback(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibCd.CdDataCallback(c, m);
        return;
    }

    // SN0: 0x8008B6E4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8008B6E4(CpuContext c, IMemory m)
    {
        // Reserves a 24-byte frame and saves S0 and RA so they can be restored after the call. S0
        // points at B+40, which holds the sync callback to reinstall.
        CallRing.Enter(0x8008B6E4);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 29028u;
        m.WriteU32(c.SP + 20u, c.RA);
        c.A0 = m.ReadU32(c.S0);
        // Moving S0 back 40 bytes makes it B itself. The store below can then clear the done flag
        // at B+36.
        c.S0 = c.S0 - 40u;
        c.RA = 2148054788u;
        CdSyncCallback(c, m);
        m.WriteU32(c.S0 + 36u, 0u);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // SN0: 0x8008B718
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8008B718(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008B718);
        // Saves A1 at B+52 at once, so the status pointer is kept even on the failure path.
        // ptr_8008B98C reads it back from B+52 and passes it on to the user callback.
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 36u, c.S1);
        c.S1 = c.A1;
        c.V1 = 2148204544u;
        c.V1 = c.V1 - 29068u;
        // Only the low byte of the event code is compared. A code other than 1 goes to L14 and
        // marks the read as failed by writing -1 into B+20.
        c.A0 = c.A0 & 255u;
        c.V0 = 1u;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 32u, c.S0);
        m.WriteU32(c.V1 + 52u, c.S1);
        if (c.A0 != c.V0) goto L14;
        c.V0 = 4294967295u;
        c.V0 = m.ReadU32(c.V1 + 20u);
        // A remaining count of zero or less means there is nothing to fetch, so the code skips
        // straight to the timeout and finish checks.
        if (((int)c.V0) <= 0) goto L1;
        c.V1 = m.ReadU32(c.V1 + 16u);
        c.V0 = 512u;
        // A block size of exactly 512 words means each block starts with a three-word header, read
        // into SP+16 before the data. Any other size reads data only.
        if (c.V1 != c.V0) goto L4;
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30312u);
        // Bit 0 of the word at 2148204544 - 30312 picks the fetch path. When it is set, the data
        // callback is cleared while the header goes through CdGetSector2 and CdDataSync. It is
        // then set back to a fixed address, so the header read does not trigger it.
        c.V0 = c.V0 & 1u;
        if (c.V0 == 0) goto L2;
        c.A0 = c.SP + 16u;
        c.A0 = 0u;
        c.RA = 2148054920u;
        CdDataCallback(c, m);
        c.A0 = c.SP + 16u;
        c.A1 = 3u;
        c.RA = 2148054932u;
        CdGetSector2(c, m);
        c.A0 = 0u;
        c.RA = 2148054940u;
        CdDataSync(c, m);
        c.A0 = 2148073472u;
        c.A0 = c.A0 - 18036u;
        c.RA = 2148054952u;
        CdDataCallback(c, m);
        goto L3;
        L2:
        c.A0 = c.SP + 16u;
        c.A1 = 3u;
        c.RA = 2148054968u;
        CdGetSector(c, m);
        L3:
        c.A0 = c.SP + 16u;
        c.RA = 2148054976u;
        // func_80087ECC turns the header into a value that is compared with the expected position
        // at B+32. On a mismatch, puts prints a message and B+20 is set to -1; S0 - 32 is B.
        func_80087ECC(c, m);
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 29036u;
        c.V1 = m.ReadU32(c.S0);
        if (c.V0 == c.V1) goto L4;
        c.A0 = 2148139008u;
        c.A0 = c.A0 - 19232u;
        c.RA = 2148055012u;
        puts(c, m);
        c.V1 = c.S0 - 32u;
        c.V0 = 4294967295u;
        m.WriteU32(c.V1 + 20u, c.V0);
        L4:
        c.V0 = 2148204544u;
        // The same bit 0 switch is used for the payload. The CdGetSector2 path does not advance
        // the buffer here; that update is the one ptr_8008B98C performs.
        c.V0 = m.ReadU32(c.V0 - 30312u);
        c.V0 = c.V0 & 1u;
        if (c.V0 == 0) goto L5;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 29060u;
        c.A0 = m.ReadU32(c.V0);
        c.A1 = m.ReadU32(c.V0 + 8u);
        c.RA = 2148055072u;
        CdGetSector2(c, m);
        goto L1;
        L5:
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 29060u;
        c.A0 = m.ReadU32(c.S0);
        c.A1 = m.ReadU32(c.S0 + 8u);
        c.RA = 2148055104u;
        // After a plain CdGetSector, A0 = S0 - 8 = B. B+8 moves forward by B+16 words, so a size
        // of 512 words advances it by 2048 bytes; B+20 drops by one and B+32 rises by one.
        CdGetSector(c, m);
        c.A0 = c.S0 - 8u;
        c.V0 = m.ReadU32(c.S0 + 8u);
        c.V1 = m.ReadU32(c.S0);
        c.V0 = c.V0 << 2;
        c.V1 = c.V1 + c.V0;
        m.WriteU32(c.A0 + 8u, c.V1);
        c.V0 = m.ReadU32(c.A0 + 20u);
        c.V0 = c.V0 - 1u;
        m.WriteU32(c.A0 + 20u, c.V0);
        c.V0 = m.ReadU32(c.A0 + 32u);
        c.V0 = c.V0 + 1u;
        m.WriteU32(c.A0 + 32u, c.V0);
        goto L1;
        L14:
        c.V0 = 4294967295u;
        m.WriteU32(c.V1 + 20u, c.V0);
        L1:
        c.A0 = 4294967295u;
        c.RA = 2148055176u;
        // VSync(-1) returns the current time count, which is stored at B+24. A negative remaining
        // count asks func_8008BA5C(1) to restart the read.
        VSync(c, m);
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 29068u;
        m.WriteU32(c.S0 + 24u, c.V0);
        c.V0 = m.ReadU32(c.S0 + 20u);
        if (((int)c.V0) >= 0) goto L6;
        c.A0 = 1u;
        c.RA = 2148055212u;
        func_8008BA5C(c, m);
        L6:
        c.A0 = 4294967295u;
        c.RA = 2148055220u;
        VSync(c, m);
        c.V1 = m.ReadU32(c.S0 + 28u);
        // Timeout test: it fails once more than 1200 counts have passed since the start time at
        // B+28. For example, a start of 1000 with a current count of 2201 gives 2200 < 2201, and
        // B+20 is forced to -1.
        c.V1 = c.V1 + 1200u;
        c.V1 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
        if (c.V1 != 0) goto L7;
        c.V0 = 4294967295u;
        goto L8;
        L7:
        c.V0 = 4294967295u;
        m.WriteU32(c.S0 + 20u, c.V0);
        L8:
        c.V0 = m.ReadU32(c.S0 + 20u);
        // A remaining count of zero means the read is complete, so it goes to finish. Otherwise
        // the timeout is checked again; only an expired one also goes to finish, and a read still
        // in progress returns.
        if (c.V0 == 0) goto L9;
        c.A0 = 4294967295u;
        c.RA = 2148055272u;
        VSync(c, m);
        c.V1 = m.ReadU32(c.S0 + 28u);
        c.V1 = c.V1 + 1200u;
        c.V1 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
        if (c.V1 == 0) goto L0;
        L9:
        c.A0 = m.ReadU32(c.S0 + 44u);
        c.RA = 2148055308u;
        CdReadyCallback(c, m);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30312u);
        c.V0 = c.V0 & 1u;
        if (c.V0 == 0) goto L10;
        c.A0 = m.ReadU32(c.S0 + 48u);
        c.RA = 2148055344u;
        CdDataCallback(c, m);
        L10:
        c.A0 = 2148073472u;
        c.A0 = c.A0 - 18716u;
        c.RA = 2148055356u;
        CdSyncCallback(c, m);
        c.A0 = 9u;
        c.A1 = 0u;
        c.RA = 2148055368u;
        CdControlF(c, m);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 30316u);
        c.V0 = 1u;
        // The done flag B+36 is set on both branches. The user callback gets A0 = 5 when B+20 is
        // nonzero (failed or timed out) or A0 = 2 on success, with A1 as the status pointer passed
        // in.
        if (c.V1 != 0) goto L11;
        m.WriteU32(c.S0 + 36u, c.V0);
        goto L0;
        L11:
        m.WriteU32(c.S0 + 36u, c.V0);
        c.V0 = m.ReadU32(c.S0 + 20u);
        if (c.V0 == 0) goto L12;
        c.A0 = 5u;
        goto L13;
        L12:
        c.A0 = 5u;
        c.A0 = 2u;
        L13:
        c.A1 = c.S1;
        c.RA = 2148055416u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V1);
        L0:
        c.RA = m.ReadU32(c.SP + 40u);
        c.S1 = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP = c.SP + 48u;
    }

    // SN0: 0x8008B98C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8008B98C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008B98C);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 29068u;
        m.WriteU32(c.SP + 20u, c.RA);
        // Advances the write pointer B+8 by B+16 words, lowers the remaining count and raises the
        // position, in the same way as the CdGetSector path of ptr_8008B718.
        c.V0 = m.ReadU32(c.S0 + 16u);
        c.V1 = m.ReadU32(c.S0 + 8u);
        c.V0 = c.V0 << 2;
        c.V1 = c.V1 + c.V0;
        m.WriteU32(c.S0 + 8u, c.V1);
        c.V0 = m.ReadU32(c.S0 + 20u);
        c.V0 = c.V0 - 1u;
        m.WriteU32(c.S0 + 20u, c.V0);
        c.V0 = m.ReadU32(c.S0 + 32u);
        c.V0 = c.V0 + 1u;
        m.WriteU32(c.S0 + 32u, c.V0);
        c.V0 = m.ReadU32(c.S0 + 20u);
        // Only the last block, where the count reaches zero, runs the finish sequence. On every
        // earlier call the function only updates the counters.
        if (c.V0 != 0) goto L0;
        c.A0 = m.ReadU32(c.S0 + 44u);
        c.RA = 2148055536u;
        CdReadyCallback(c, m);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30312u);
        c.V0 = c.V0 & 1u;
        if (c.V0 == 0) goto L1;
        c.A0 = m.ReadU32(c.S0 + 48u);
        c.RA = 2148055572u;
        CdDataCallback(c, m);
        L1:
        c.A0 = 2148073472u;
        c.A0 = c.A0 - 18716u;
        c.RA = 2148055584u;
        CdSyncCallback(c, m);
        c.A0 = 9u;
        c.A1 = 0u;
        c.RA = 2148055596u;
        CdControlF(c, m);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 30316u);
        c.V0 = 1u;
        if (c.V1 != 0) goto L2;
        m.WriteU32(c.S0 + 36u, c.V0);
        goto L0;
        L2:
        m.WriteU32(c.S0 + 36u, c.V0);
        // Unlike ptr_8008B718, this finish always reports success (A0 = 2). A1 is the status
        // pointer kept at B+52.
        c.A1 = m.ReadU32(c.S0 + 52u);
        c.A0 = 2u;
        c.RA = 2148055628u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V1);
        L0:
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // SN0: 0x8008BA5C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008BA5C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008BA5C);
        // S2 holds the retry flag from A0 for the whole call. A nonzero value forces a fresh seek,
        // and with a matching mode byte it also makes the code call CdControl(14, ...).
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A0;
        c.A0 = 0u;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        c.RA = 2148055676u;
        // All three CD callbacks are cleared first, so no handler runs while the drive is being
        // set up again. The data callback is cleared only on the bit 0 path.
        CdSyncCallback(c, m);
        c.A0 = 0u;
        c.RA = 2148055684u;
        CdReadyCallback(c, m);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30312u);
        c.V0 = c.V0 & 1u;
        if (c.V0 == 0) goto L10;
        c.A0 = 0u;
        c.RA = 2148055716u;
        CdDataCallback(c, m);
        L10:
        c.RA = 2148055724u;
        CdStatus(c, m);
        // When bit 16 of CdStatus is set, the read is not started. It issues CdControlF(1,0),
        // records the time at B+28 and returns -1 with B+20 = -1, so later timeout checks count
        // from this point.
        c.V0 = c.V0 & 16u;
        if (c.V0 == 0) goto L1;
        c.A0 = 4294967295u;
        c.RA = 2148055744u;
        VSync(c, m);
        // puts prints its message only when the low six bits of the VSync count are zero, which
        // limits how often it appears.
        c.V0 = c.V0 & 63u;
        if (c.V0 == 0) goto L2;
        c.A0 = 1u;
        goto L3;
        L2:
        c.A0 = 1u;
        c.A0 = 2148139008u;
        c.A0 = c.A0 - 19208u;
        c.RA = 2148055768u;
        puts(c, m);
        c.A0 = 1u;
        L3:
        c.A1 = 0u;
        c.RA = 2148055780u;
        CdControlF(c, m);
        c.A0 = 4294967295u;
        c.RA = 2148055788u;
        VSync(c, m);
        c.V1 = 2148204544u;
        c.V1 = c.V1 - 29068u;
        m.WriteU32(c.V1 + 28u, c.V0);
        c.V0 = 4294967295u;
        m.WriteU32(c.V1 + 20u, c.V0);
        c.V0 = m.ReadU32(c.V1 + 20u);
        goto L4;
        L1:
        if (c.S2 == 0) goto L5;
        c.A0 = 2148139008u;
        c.A0 = c.A0 - 19184u;
        c.RA = 2148055840u;
        puts(c, m);
        c.A0 = 9u;
        c.A1 = 0u;
        c.A2 = 0u;
        c.RA = 2148055856u;
        // Retry path: CdControl(9,0,0), then a CdControl(2, ...) seek to the position that
        // CdLastPos points at. A zero result from the seek goes to L0, which returns -1 with B+20
        // = -1.
        CdControl(c, m);
        c.RA = 2148055864u;
        CdLastPos(c, m);
        c.A0 = 2u;
        c.A1 = c.V0;
        c.A2 = 0u;
        c.RA = 2148055880u;
        CdControl(c, m);
        if (c.V0 == 0) goto L0;
        L5:
        c.RA = 2148055896u;
        CdFlush(c, m);
        c.S1 = 2148204544u;
        c.S1 = c.S1 - 29056u;
        c.S0 = m.ReadU32(c.S1);
        // The low byte of the word at B+12 is stored at SP+16 to be the CdControl(14, ...)
        // argument. It is also compared with the byte that func_8008BEF4 returns, so command 14 is
        // skipped only when they match and S2 is zero.
        m.WriteU8(c.SP + 16u, (byte)c.S0);
        c.S0 = c.S0 & 255u;
        c.RA = 2148055924u;
        func_8008BEF4(c, m);
        if (c.S0 != c.V0) goto L6;
        c.A0 = 14u;
        if (c.S2 == 0) goto L7;
        c.A1 = c.SP + 16u;
        c.A2 = 0u;
        c.RA = 2148055952u;
        CdControl(c, m);
        if (c.V0 != 0) goto L7;
        L0:
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 29068u;
        c.V1 = 4294967295u;
        m.WriteU32(c.V0 + 20u, c.V1);
        c.V0 = m.ReadU32(c.V0 + 20u);
        goto L4;
        L7:
        c.RA = 2148055996u;
        CdLastPos(c, m);
        c.A0 = c.V0;
        c.RA = 2148056004u;
        // The last CD position is turned by func_80087ECC into the expected header value at B+32.
        // ptr_8008B718 checks each incoming header against this value.
        func_80087ECC(c, m);
        c.A0 = 2148073472u;
        c.A0 = c.A0 - 18664u;
        c.S0 = 2148204544u;
        c.S0 = c.S0 - 29068u;
        m.WriteU32(c.S0 + 32u, c.V0);
        c.RA = 2148056028u;
        CdReadyCallback(c, m);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 30312u);
        c.V0 = c.V0 & 1u;
        if (c.V0 == 0) goto L8;
        c.A0 = 6u;
        c.A0 = 2148073472u;
        c.A0 = c.A0 - 18036u;
        c.RA = 2148056064u;
        CdDataCallback(c, m);
        c.A0 = 6u;
        goto L9;
        L8:
        c.A0 = 6u;
        L9:
        c.V0 = m.ReadU32(c.S0 + 4u);
        c.A1 = 0u;
        m.WriteU32(c.S0 + 8u, c.V0);
        c.RA = 2148056084u;
        CdControlF(c, m);
        c.V0 = m.ReadU32(c.S0);
        c.A0 = 4294967295u;
        m.WriteU32(c.S0 + 20u, c.V0);
        c.RA = 2148056100u;
        VSync(c, m);
        m.WriteU32(c.S0 + 24u, c.V0);
        c.V0 = m.ReadU32(c.S0 + 20u);
        goto L4;
        L6:
        c.A0 = 14u;
        c.A1 = c.SP + 16u;
        c.A2 = 0u;
        c.RA = 2148055952u;
        CdControl(c, m);
        if (c.V0 != 0) goto L7;
        goto L0;
        L4:
        c.RA = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdRead(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibCd.CdRead(c, m);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdReadSync(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibCd.CdReadSync(c, m);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdStatus(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibCd.CdStatus(c, m);
        return;
    }

    // SN0: 0x8008BEF4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008BEF4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008BEF4);
        c.V0 = 2148204544u;
        c.V0 = (uint)(m.ReadU8(c.V0 - 30040u));
    }

    // SN0: 0x8008BF04
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdLastPos(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008BF04);
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 30044u;
    }

    // SN0: 0x8008BF14
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdFlush(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008BF14);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 2148056868u;
        CD_flush(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdGetSector2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008BF34);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.RA = 2148056900u;
        CD_getsector2(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        // Inverts the result of CD_getsector2, so 0 becomes 1 and any nonzero value becomes 0.
        c.V0 = (c.V0 < 1u) ? 1u : 0u;
        c.SP = c.SP + 24u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CdDataSync(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibCd.CdDataSync(c, m);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void VSync(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Sdk.LibEtc.VSync(c, m);
        return;
    }

    // SN0: 0x8008C0EC
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008C0EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C0EC);
        c.SP = c.SP - 32u;
        // The wait budget is A1 << 15, so A1 = 1 allows 32768 polls. The word at 2148204544 -
        // 24588 is never written in this loop, so the loop ends early only if something else
        // changes it.
        c.A1 = c.A1 << 15;
        m.WriteU32(c.SP + 16u, c.A1);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 24588u);
        c.V0 = ((int)c.V0 < (int)c.A0) ? 1u : 0u;
        if (c.V0 != 0) goto L3;
        m.WriteU32(c.SP + 24u, c.RA);
        goto L0;
        L3:
        m.WriteU32(c.SP + 24u, c.RA);
        c.V1 = 4294967295u;
        L1:
        c.V0 = m.ReadU32(c.SP + 16u);
        c.V0 = c.V0 - 1u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = m.ReadU32(c.SP + 16u);
        // The budget counts down past zero, so -1 means it is used up. With A1 = 0 the first
        // decrement already gives -1, and puts, ChangeClearPAD(0) and ChangeClearRCnt(3,0) run at
        // once.
        if (c.V0 != c.V1) goto L2;
        c.A0 = 2148139008u;
        c.A0 = c.A0 - 19152u;
        c.RA = 2148057408u;
        puts(c, m);
        c.A0 = 0u;
        c.RA = 2148057416u;
        ChangeClearPAD(c, m);
        c.A0 = 3u;
        c.A1 = 0u;
        c.RA = 2148057428u;
        ChangeClearRCnt(c, m);
        L0:
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
        return;
        L2:
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 24588u);
        c.V0 = ((int)c.V0 < (int)c.A0) ? 1u : 0u;
        if (c.V0 != 0) goto L1;
        goto L0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ChangeClearPAD(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C184);
        // Loads T2 and T1, then dispatches to the value in T2 with T1 left for the callee.
        c.T2 = 176u;
        c.T1 = 91u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.T2);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ChangeClearRCnt(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C194);
        c.T2 = 192u;
        c.T1 = 10u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.T2);
        return;
    }

    // SN0: 0x8008C1A4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ResetCallback(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C1A4);
        // Loads the table pointer at 2148204544 - 24652 and calls its entry at offset 12.
        // InterruptCallback, DMACallback, StopCallback and the two VSync helpers use the same
        // table at offsets 8, 4, 16 and 20.
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 24652u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = m.ReadU32(c.V0 + 12u);
        c.RA = 2148057540u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // SN0: 0x8008C1D4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void InterruptCallback(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C1D4);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 24652u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = m.ReadU32(c.V0 + 8u);
        c.RA = 2148057588u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // SN0: 0x8008C204
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DMACallback(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C204);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 24652u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = m.ReadU32(c.V0 + 4u);
        c.RA = 2148057636u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // SN0: 0x8008C234
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void VSyncCallback(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C234);
        c.SP = c.SP - 24u;
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 24652u);
        // The caller's argument moves to A1 and A0 is set to 4 before calling the table's entry at
        // offset 20. VSyncCallbacks calls that same entry with A0 and A1 as they were passed.
        c.A1 = c.A0;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = m.ReadU32(c.V0 + 20u);
        c.A0 = 4u;
        c.RA = 2148057688u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // SN0: 0x8008C268
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void VSyncCallbacks(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C268);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 24652u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = m.ReadU32(c.V0 + 20u);
        c.RA = 2148057736u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // SN0: 0x8008C298
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void StopCallback(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C298);
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 24652u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = m.ReadU32(c.V0 + 16u);
        c.RA = 2148057784u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // SN0: 0x8008C2C8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CheckCallback(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C2C8);
        c.V0 = 2148204544u;
        // Returns the 16-bit value at 2148204544 - 28882, zero-extended into V0.
        c.V0 = (uint)(m.ReadU16(c.V0 - 28882u));
    }

    // SN0: 0x8008C2D8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetIntrMask(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008C2D8);
        c.V1 = 2148204544u;
        // Follows the pointer at 2148204544 - 24644 and returns the old 16-bit value found there.
        // It then writes the low 16 bits of A0 in its place.
        c.V1 = m.ReadU32(c.V1 - 24644u);
        c.V0 = (uint)(m.ReadU16(c.V1 + 0u));
        m.WriteU16(c.V1 + 0u, (ushort)(c.A0));
    }
}
