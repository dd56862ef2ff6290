/*
 * These routines work on a register context c and memory m. Arguments arrive in A0 to A3, results
 * return in V0, and the callee-saved registers a routine uses are kept in a stack frame carved
 * from SP. One routine runs a fixed two-index setup, and another fills a record according to a
 * mode, partly from the low four bits of a value returned by func_8003246C. The rest share a
 * 20-slot ring per row: a record keeps an end index at 0x434, a start index at 0x436 and a count
 * at 0x438, and a separate table holds 80 bytes of slots per row. func_8003EB48 checks a second
 * record, builds a chain of entries into a scratch slot array and passes flag and counter gates,
 * then pushes each entry into the ring using func_8003EA30 and func_8003EA68.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Runs two rounds, index 0 then 1, passing the index in A0 first to func_8003D900 and then to
    /// func_8003DD84, and finishes with one call to func_8004E2E8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003E860(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8003E860u);
        // The 24-byte frame keeps the caller's S0 at +16 and RA at +20, which lets S0 serve as the
        // loop index across the calls.
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = 0;
        m.WriteU32(c.SP + 20, c.RA);
        do {
            c.A0 = c.S0;
            c.RA = 0x8003E878u;
            func_8003D900(c, m);
            c.A0 = c.S0;
            c.RA = 0x8003E880u;
            func_8003DD84(c, m);
            c.S0++;
            // The loop exits once S0 reaches 2, so the index passed is 0 on the first pass and 1
            // on the second.
            c.V0 = (int)(c.S0) < (int)(2) ? 1u : 0u;
        } while (c.V0 != 0);
        c.RA = 0x8003E898u;
        func_8004E2E8(c, m);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Sets up the record at A0 according to a mode in A2; A1 points at a halfword that only mode 3
    /// uses. S0 holds the record's first halfword minus one and goes in A0 to every func_80037CC0
    /// call, with the record in A1 and a value in A2. Modes 1 and 2 write fixed bytes into the
    /// record instead, and negative modes and modes above 3 change nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003E8A8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8003E8A8u);
        c.SP -= 40;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 16, c.S0);
        // The halfword is sign-extended before the subtraction, so a stored 0 gives S0 =
        // 0xFFFFFFFF.
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0);
        c.S2 = c.A2;
        c.S0 = (uint)c.V0 - 1;
        c.RA = 0x8003E8D8u;
        // A0 still holds the record pointer here. Only the low four bits of the returned value are
        // kept, giving a choice value of 0..15 in V1.
        func_8003246C(c, m);
        c.V1 = (uint)c.V0 & 15;
        c.V0 = (int)(c.S2) < (int)(3) ? 1u : 0u;
        if (c.V0 != 0)
        {
            // Modes 1 and 2 jump to the byte-writing block, mode 0 tests the choice value against
            // 6, and negative modes go straight to the exit.
            if ((int)(c.S2) > 0) { goto L_80011590; }
            if (c.S2 == (uint)0)
            {
                c.V0 = (int)(c.V1) < (int)(6) ? 1u : 0u;
                goto L_80011560;
            }
            c.V0 = (int)(c.V1) < (int)(6) ? 1u : 0u;
            goto L_800115DC;
        }
        // From here the mode is 3 or more, and only exactly 3 does further work.
        c.V0 = 3;
        if (c.S2 == c.V0)
        {
            c.A0 = c.S0;
            goto L_800115A8;
        }
        c.A0 = c.S0;
        goto L_800115DC;
        // In mode 0 every branch first calls func_80037CC0 with A2 = 0, then calls it again with a
        // second value picked by the choice value: below 6 gives 0xC0, 6 to 10 gives 0x20C0, and
        // 11 to 15 gives 0x80C0. For example, a choice of 7 fails the first test and passes the
        // second, so 0x20C0 is used.
        L_80011560:
        if (c.V0 == 0)
        {
            c.A0 = c.S0;
        }
        else
        {
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0;
            c.RA = 0x8003E928u;
            func_80037CC0(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0xC0u;
            c.RA = 0x8003E938u;
            func_80037CC0(c, m);
            goto L_800115DC;
        }
        c.V0 = (int)(c.V1) < (int)(11) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A1 = c.S1;
        }
        else
        {
            c.A1 = c.S1;
            c.A2 = 0;
            c.RA = 0x8003E954u;
            func_80037CC0(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0x20C0u;
            c.RA = 0x8003E964u;
            func_80037CC0(c, m);
            goto L_800115DC;
        }
        c.A0 = c.S0;
        c.A2 = 0;
        c.RA = 0x8003E978u;
        func_80037CC0(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0x80C0u;
        c.RA = 0x8003E988u;
        func_80037CC0(c, m);
        goto L_800115DC;
        // For modes 1 and 2, byte 0x447 is set to 1 and byte 0x444 to 0. Byte 0x442 then gets 2
        // for mode 1 or 4 for mode 2, and byte 0x443 gets 8.
        L_80011590:
        c.V0 = 1;
        m.WriteU8(c.S1 + 0x447, (byte)c.V0);
        c.V0 = 1;
        if (c.S2 != c.V0)
        {
            m.WriteU8(c.S1 + 0x444, (byte)0);
        }
        else
        {
            m.WriteU8(c.S1 + 0x444, (byte)0);
            c.V0 = 2;
            goto L_800115B0;
        }
        c.V0 = 4;
        L_800115B0:
        m.WriteU8(c.S1 + 0x442, (byte)c.V0);
        c.V0 = 8;
        m.WriteU8(c.S1 + 0x443, (byte)c.V0);
        goto L_800115DC;
        // Mode 3 calls func_80037CC0 with A2 = 0 and draws a fresh choice value from
        // func_8003246C. It then calls func_80037CC0 again with 16 when that value is below 7, or
        // with 64 otherwise.
        L_800115A8:
        c.A1 = c.S1;
        c.A2 = 0;
        c.RA = 0x8003E9CCu;
        func_80037CC0(c, m);
        c.RA = 0x8003E9D4u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 15;
        c.V0 = (int)(c.V0) < (int)(7) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A0 = c.S0;
        }
        else
        {
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 16;
            goto L_800115D8;
        }
        c.A1 = c.S1;
        c.A2 = 64;
        L_800115D8:
        c.RA = 0x8003EA00u;
        func_80037CC0(c, m);
        c.A0 = c.S0;
        // The halfword that A1 pointed to is sign-extended and reduced by one, then passed with S0
        // and the record to func_8003F124; a stored 5 becomes 4.
        c.A2 = (uint)(short)m.ReadU16(c.S3 + 0);
        c.A1 = c.S1;
        c.A2 = c.A2 - 1;
        c.RA = 0x8003EA14u;
        func_8003F124(c, m);
        // All paths meet here to restore S0 to S3 and RA from the 40-byte frame.
        L_800115DC:
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }

    /// <summary>
    /// Walks a 20-position ring index held in the record at A0, where the halfword at 0x436 is the
    /// start and the one at 0x434 the end. When the two are equal it returns at once with A0 set to
    /// the end value. Otherwise it steps forward from start + 1, wrapping to 0 whenever the index
    /// reaches 20, until the index equals the end, and leaves V1 one past it. Nothing is written to
    /// memory, and the walk ends only if the end value lies in 0..19.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003EA30(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8003EA30u);
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x436);
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x434);
        if (c.V1 == c.V0)
        {
            c.A0 = c.V0;
            return;
        }
        c.A0 = c.V0;
        c.V1 = c.V1 + 1;
        // For example, start 18 and end 1 visit 19, then 20 wraps to 0, then 1 matches, and V1
        // finishes at 2.
        L_80011650:
        c.V0 = (int)(c.V1) < (int)(20) ? 1u : 0u;
        if (c.V0 == 0) { c.V1 = 0; }
        if (c.V1 == c.A0) { goto L_8001166C; }
        c.V1 = c.V1 + 1;
        goto L_80011650;
        L_8001166C:
        c.V1 = c.V1 + 1;
    }

    /// <summary>
    /// Decides whether the value in A1 lies below a limit computed from the record at A0. V0 is 1
    /// only when A1 is below the limit (signed compare), the second bound in A2 is negative and the
    /// record's halfword at 0x438 is zero; in every other case V0 is 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003EA68(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8003EA68u);
        c.SP -= 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 16, c.S0);
        // A nonzero word at 0x44 takes the limit from a per-type table entry and forces A2 to -1.
        // Otherwise both the limit and A2 come from func_8006D644 and the entry, each reduced by
        // the word at 0x30.
        c.V0 = m.ReadU32(c.S1 + 0x44);
        if (c.V0 == 0)
        {
            c.S2 = c.A1;
        }
        else
        {
            c.S2 = c.A1;
            // The type index at 0x58 is scaled by 4 to pick a pointer from a word table. The limit
            // is that entry's byte at 0x1B, minus the word at 0x54, plus the word at 0x48; for
            // example, a byte of 10 with 4 and 2 gives a limit of 8.
            c.V1 = 0x800C0000u;
            c.V1 = c.V1 + 0x62C0;
            c.S0 = m.ReadU32(c.S1 + 0x58);
            c.A2 = 0xFFFFFFFF;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0);
            c.V1 = m.ReadU32(c.S1 + 0x54);
            c.V0 = m.ReadU8(c.V0 + 0x1B);
            c.A0 = m.ReadU32(c.S1 + 0x48);
            c.V0 = c.V0 - c.V1;
            c.A1 = c.V0 + c.A0;
            goto L_800116E4;
        }
        // func_8006D644 receives the type index from 0x34 in A0. Its result minus the word at 0x30
        // becomes the limit, and the entry's byte at 0x1C minus the same word becomes A2.
        c.S0 = m.ReadU32(c.S1 + 0x34);
        c.A0 = c.S0;
        c.RA = 0x8003EAD0u;
        func_8006D644(c, m);
        c.A0 = 0x800C0000u;
        c.A0 = c.A0 + 0x62C0;
        c.V1 = c.S0 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = m.ReadU32(c.V1);
        c.A0 = m.ReadU32(c.S1 + 0x30);
        c.V1 = m.ReadU8(c.V1 + 0x1C);
        c.A1 = c.V0 - c.A0;
        c.A2 = c.V1 - c.A0;
        L_800116E4:
        c.V0 = m.ReadU8(c.S1 + 0x558);
        if (c.V0 == 0)
        {
            c.V0 = (int)(c.S2) < (int)(c.A1) ? 1u : 0u;
        }
        else
        {
            c.V0 = (int)(c.S2) < (int)(c.A1) ? 1u : 0u;
            c.A1 = c.A1 + 3;
            c.V0 = (int)(c.S2) < (int)(c.A1) ? 1u : 0u;
        }
        // An A2 of zero or above returns 0; a negative A2 leaves only the 0x438 check.
        if (c.V0 != 0)
        {
            if ((int)(c.A2) >= 0)
            {
                c.V0 = 0;
                goto L_80011764;
            }
            c.V0 = 0;
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 0x438);
            if (c.V1 == 0)
            {
                c.V0 = 1;
                goto L_80011764;
            }
            c.V0 = 1;
        }
        // This point is reached when A1 is not below the limit or when the 0x438 halfword is
        // nonzero, and both cases return 0.
        c.V0 = 0;
        L_80011764:
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
    }

    /// <summary>
    /// Tries to move a chain of entries into the ring of the record at A1, kept in S4. A0 (in S7)
    /// is a row index, A2 (in S0) a starting entry index and A3 (in FP) an entry count, and a
    /// further stack argument picks a second record in S2 and a row in S6. V0 is 0 when any check
    /// rejects and 1 after all FP entries are pushed. A rejection inside the final loop returns 0
    /// without undoing the slots pushed in earlier iterations.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003EB48(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8003EB48u);
        c.SP -= 56;
        m.WriteU32(c.SP + 44, c.S7);
        c.S7 = c.A0;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A2;
        m.WriteU32(c.SP + 48, c.FP);
        c.FP = c.A3;
        m.WriteU32(c.SP + 36, c.S5);
        c.S5 = 0;
        c.A1 = 0x800B0000u;
        c.A1 = c.A1 - 0x267C;
        c.A2 = 0x800D0000u;
        m.WriteU32(c.SP + 40, c.S6);
        // The incoming SP lies 56 bytes above the new one, so this reads the caller's stack word
        // at offset 20.
        c.S6 = m.ReadU32(c.SP + 0x4C);
        c.A2 = c.A2 - 0x7FA0;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        // Shift-and-subtract multiplies S6 by 1620: 8x - x = 7x, times 4 gives 28x, minus x gives
        // 27x, and then times 15 and times 4. A0 gets the byte offset of record S6 in the table
        // based at A1; for S6 = 2 that offset is 3240.
        c.V0 = c.S6 << 3;
        c.V0 = c.V0 - c.S6;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S6;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        // The same product for S6 + 1, less 0x21E, lands on offset 0x436 of record S6 (1620 - 542
        // = 1078 = 0x436), so V1 gets that record's ring start index.
        c.V0 = c.S6 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.A1 + c.V0;
        c.V1 = (uint)(short)m.ReadU16(c.V0 - 0x21E);
        // Row S6 of the ring table is 80 bytes, or 20 word slots, and the start index times 4
        // selects the slot. A nonzero slot falls through to the return-0 path.
        c.V0 = c.S6 << 2;
        c.V0 = c.V0 + c.S6;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        c.V0 = m.ReadU32(c.V1);
        if (c.V0 != 0)
        {
            c.S2 = c.A0 + c.A1;
        }
        else
        {
            c.S2 = c.A0 + c.A1;
            // S2 is record S6. A zero word at its offset 0xF4 skips the item scan below.
            c.A0 = m.ReadU32(c.S2 + 0xF4);
            if (c.A0 == 0)
            {
                c.T1 = 0;
            }
            else
            {
                c.T1 = 0;
                c.V1 = 0x800C0000u;
                c.V0 = m.ReadU32(c.S2 + 0x34);
                c.V1 = c.V1 + 0x62C0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V1 = m.ReadU32(c.V0);
                // The table entry for S2's type gives a count at 0x2A and a first index at 0x28.
                // The loop scans 12-byte items (index * 3 * 4) from that first index, in the array
                // whose base is the word at 0xC4.
                c.T0 = (uint)(short)m.ReadU16(c.V1 + 0x2A);
                c.T4 = (uint)(short)m.ReadU16(c.V1 + 0x28);
                c.V0 = (int)(c.T1) < (int)(c.T0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.A3 = c.T1;
                }
                else
                {
                    c.A3 = c.T1;
                    c.T3 = m.ReadU32(c.S2 + 0xC4);
                    c.T2 = c.A0;
                    c.T5 = 47;
                    c.V0 = c.T4 + c.A3;
                    while (true)
                    {
                        c.V1 = c.V0 << 1;
                        c.V1 = c.V1 + c.V0;
                        c.V1 = c.V1 << 2;
                        c.A0 = c.V1 + c.T3;
                        c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x4);
                        // An item blocks the move (T1 = 1) only when all of the following hold:
                        // its key at +4 equals the 0xF4 word, and the record's word at 0x30 lies
                        // within the item's range from +0 to +2. Any +7 flag must also be
                        // satisfied. Finally, its byte at +6 must exceed the halfword at 0x450
                        // and, when the word at 0x44 is nonzero, also exceed the word at 0x48.
                        if (c.V0 == c.T2)
                        {
                            c.A2 = (uint)(short)m.ReadU16(c.A0 + 0x0);
                            c.V1 = m.ReadU32(c.S2 + 0x30);
                            c.V0 = (int)(c.V1) < (int)(c.A2) ? 1u : 0u;
                            if (c.V0 == 0)
                            {
                                c.A1 = (uint)(short)m.ReadU16(c.A0 + 0x2);
                                c.V0 = (int)(c.A1) < (int)(c.V1) ? 1u : 0u;
                                if (c.V0 == 0)
                                {
                                    c.V0 = m.ReadU8(c.A0 + 0x7);
                                    if (c.V0 == 0)
                                    {
                                        // With the +7 flag set, the item qualifies only if 47
                                        // minus the range width is below the halfword at 0x53E;
                                        // for a range of 10..30, 47 - 20 = 27 must be less than
                                        // that halfword.
                                        c.V0 = c.A1 - c.A2;
                                    }
                                    else
                                    {
                                        c.V0 = c.A1 - c.A2;
                                        c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x53E);
                                        c.V0 = c.T5 - c.V0;
                                        c.V0 = (int)(c.V0) < (int)(c.V1) ? 1u : 0u;
                                        if (c.V0 == 0) { goto L_800117A4; }
                                    }
                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x450);
                                    c.V1 = m.ReadU8(c.A0 + 0x6);
                                    c.V0 = (int)(c.V0) < (int)(c.V1) ? 1u : 0u;
                                    if (c.V0 != 0)
                                    {
                                        c.V0 = m.ReadU32(c.S2 + 0x44);
                                        if (c.V0 != 0)
                                        {
                                            c.V0 = m.ReadU32(c.S2 + 0x48);
                                            c.V0 = (int)(c.V0) < (int)(c.V1) ? 1u : 0u;
                                            if (c.V0 == 0) { goto L_800117A4; }
                                        }
                                        c.T1 = 1;
                                        goto L_800117BC;
                                    }
                                }
                            }
                        }
                        L_800117A4:
                        c.A3 = c.A3 + 1;
                        c.V0 = (int)(c.A3) < (int)(c.T0) ? 1u : 0u;
                        if (c.V0 == 0) { break; }
                        c.V0 = c.T4 + c.A3;
                    }
                    c.V0 = c.T4 + c.A3;
                }
                L_800117BC:
                if (c.T1 != 0)
                {
                    c.V0 = 0;
                    goto L_80011AAC;
                }
                c.V0 = 0;
            }
            // S3 counts accepted entries. func_80036D6C is called with S4 before the chain is
            // built.
            c.S3 = 0;
            c.A0 = c.S4;
            c.RA = 0x8003ED30u;
            func_80036D6C(c, m);
            // The halfword at 0x406 of S4 selects a 48-byte table row whose first word is the base
            // of an array of 32-byte entries. S0 starts at the entry given by the A2 argument.
            c.S1 = (uint)c.FP - 1;
            c.V0 = 0x800B0000u;
            c.V1 = (uint)(short)m.ReadU16(c.S4 + 0x406);
            c.A0 = c.V0 + 0x6F58;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0);
            c.V0 = c.S0 << 5;
            // With FP at zero or below, nothing is collected and S3 stays 0.
            if ((int)(c.S1) < 0)
            {
                c.S0 = c.V1 + c.V0;
            }
            else
            {
                c.S0 = c.V1 + c.V0;
                c.A1 = c.A0;
                c.A3 = 0xFFFFFFFF;
                c.A2 = c.S1;
                c.V0 = 0x800E0000u;
                c.V0 = c.V0 - 0x7508;
                c.V1 = c.S1 << 2;
                c.A0 = c.V1 + c.V0;
                // Fills a scratch slot array from slot FP-1 down to slot 0. Each step stores S0,
                // then moves to the entry named by the halfword at +0x16 of the stored entry, read
                // as a 1-based index. For example, FP = 3 with start entry 5 stores entry 5 in
                // slot 2, its link in slot 1 and that entry's link in slot 0.
                while (true)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x406);
                    c.V1 = c.V0 << 1;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 << 4;
                    c.V1 = c.V1 + c.A1;
                    c.V0 = m.ReadU32(c.V1);
                    c.V0 = c.V0 - 0x20;
                    // A link of 0 points one entry before the base, and meeting that position
                    // returns 0.
                    if (c.S0 == c.V0)
                    {
                        c.V0 = 0;
                        goto L_80011AAC;
                    }
                    c.V0 = 0;
                    // An entry whose first halfword is -1 is stored but not counted. Any other
                    // entry is counted, except that from the second step on it is skipped when the
                    // previously stored entry's byte at +5 is below 4.
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x0);
                    if (c.V0 != c.A3)
                    {
                        if (c.S1 != c.A2)
                        {
                            c.V0 = m.ReadU8(c.S5 + 0x5);
                            c.V0 = c.V0 < 4 ? 1u : 0u;
                            if (c.V0 != 0)
                            {
                                c.S5 = c.S0;
                                goto L_800118E0;
                            }
                            c.S5 = c.S0;
                        }
                        c.S3 = c.S3 + 1;
                    }
                    c.S5 = c.S0;
                    L_800118E0:
                    m.WriteU32(c.A0 + 0x0, c.S0);
                    c.A0 = c.A0 - 4;
                    c.V1 = (uint)(short)m.ReadU16(c.S4 + 0x406);
                    c.S1 = c.S1 - 1;
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.A1;
                    c.V1 = (uint)(short)m.ReadU16(c.S5 + 0x16);
                    c.V0 = m.ReadU32(c.V0);
                    c.V1 = c.V1 << 5;
                    c.V1 = c.V1 - 0x20;
                    if ((int)(c.S1) < 0) { break; }
                    c.S0 = c.V0 + c.V1;
                }
                c.S0 = c.V0 + c.V1;
            }
            // If the count exceeds the word at GP+0xD9C, the routine returns 0.
            c.V0 = m.ReadU32(c.GP + 0xD9C);
            c.V0 = (int)(c.V0) < (int)(c.S3) ? 1u : 0u;
            if (c.V0 == 0)
            {
                // Finds the first slot, counting up from 0, whose entry's first halfword is not
                // -1. When all FP slots hold -1 entries, the routine returns 0.
                if ((int)(c.FP) <= 0)
                {
                    c.S1 = 0;
                }
                else
                {
                    c.S1 = 0;
                    c.A0 = 0xFFFFFFFF;
                    c.V0 = 0x800E0000u;
                    c.V1 = c.V0 - 0x7508;
                    while (true)
                    {
                        c.V0 = m.ReadU32(c.V1 + 0x00);
                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x0);
                        if (c.V0 != c.A0) { goto L_80011A5C; }
                        c.S1 = c.S1 + 1;
                        c.V0 = (int)(c.S1) < (int)(c.FP) ? 1u : 0u;
                        if (c.V0 == 0) { break; }
                        c.V1 = c.V1 + 4;
                    }
                    c.V1 = c.V1 + 4;
                }
                L_80011A5C:
                if (c.S1 == c.FP)
                {
                    c.V0 = 0;
                    goto L_80011AAC;
                }
                c.V0 = 0;
                c.V0 = 0x800E0000u;
                c.S5 = c.V0 - 0x7508;
                c.V0 = c.S1 << 2;
                c.V0 = c.V0 + c.S5;
                c.A0 = 0x800C0000u;
                c.A0 = c.A0 + 0x62C0;
                // That entry's first halfword indexes the word table of type entries, and the
                // resulting pointer in S1 supplies the byte at 0x1B used below. Bit value 4 of
                // S2's word at 0x90 must be clear to continue; if it is set, the routine returns
                // 0.
                c.V0 = m.ReadU32(c.V0 + 0x0);
                c.V1 = m.ReadU32(c.S2 + 0x90);
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x0);
                c.V1 = c.V1 & 4;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.S1 = m.ReadU32(c.V0 + 0x0);
                if (c.V1 == 0)
                {
                    c.V1 = 0x800B0000u;
                    goto L_80011B10;
                }
                c.V1 = 0x800B0000u;
            }
        }
        // This is the shared reject exit, which sets V0 to 0.
        L_80011ADC:
        c.V0 = 0;
        goto L_80011AAC;
        // Rows of the table used here are 240 bytes (x * 15 * 16). func_8001DD34 receives words +0
        // and +8 of row S7 in A0 and A1, and words +0 and +8 of row S6, offset by S2's halfwords
        // at 0x20 and 0x24, in A2 and A3.
        L_80011B10:
        c.V1 = c.V1 - 0x4850;
        c.V0 = c.S7 << 4;
        c.S3 = c.V0 - c.S7;
        c.V0 = c.S3 << 4;
        c.V0 = c.V0 + c.V1;
        c.A0 = m.ReadU32(c.V0 + 0x0);
        c.A1 = m.ReadU32(c.V0 + 0x8);
        c.V0 = c.S6 << 4;
        c.V0 = c.V0 - c.S6;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.T0 = (uint)(short)m.ReadU16(c.S2 + 0x20);
        c.A2 = m.ReadU32(c.V0 + 0x0);
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x24);
        c.A3 = m.ReadU32(c.V0 + 0x8);
        c.A2 = c.A2 + c.T0;
        c.A3 = c.A3 + c.V1;
        c.RA = 0x8003EEF8u;
        func_8001DD34(c, m);
        c.A0 = c.S2;
        c.A1 = m.ReadU8(c.S1 + 0x1B);
        c.S0 = c.V0;
        c.RA = 0x8003EF08u;
        // func_8003EA68 is called with record S2 and the type entry's byte at 0x1B.
        func_8003EA68(c, m);
        if ((int)(c.FP) <= 0)
        {
            c.S1 = 0;
        }
        else
        {
            c.S1 = 0;
            // Pushes the FP slots in order. S3 points at a 30-byte block for row S7, and S5 at the
            // ring table base.
            c.S6 = c.S5;
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 - 0x7B78;
            c.V1 = c.S3 << 1;
            c.S3 = c.V1 + c.V0;
            c.V0 = 0x800D0000u;
            c.S5 = c.V0 - 0x7FA0;
            c.V0 = c.S1 << 2;
            while (true)
            {
                c.V0 = c.V0 + c.S6;
                c.S0 = m.ReadU32(c.V0 + 0x0);
                // Flag bits 0x800, 0x1000 and 0x2000 at +6 pair with counters in S4 at 0x5EE,
                // 0x5F0 and 0x5F2 and with targets 0x1400, 0x1E00 and 0x2800. A set bit whose
                // counter equals its target resets that counter to 0 and writes 4 and 0x14 into
                // the row's block, while a set bit whose counter differs sets A0 to 1. A0 ends
                // with the outcome of the last set bit, and an A0 of 1 returns 0.
                c.V0 = m.ReadU16(c.S0 + 0x6);
                c.V0 = c.V0 & 0x800;
                if (c.V0 == 0)
                {
                    c.A0 = 0;
                }
                else
                {
                    c.A0 = 0;
                    c.V1 = (uint)(short)m.ReadU16(c.S4 + 0x5EE);
                    c.V0 = 0x1400;
                    if (c.V1 != c.V0)
                    {
                        c.A0 = 1;
                    }
                    else
                    {
                        c.A0 = 1;
                        c.A0 = 0;
                        c.V0 = 4;
                        m.WriteU8(c.S3 + 0x4, (byte)c.V0);
                        c.V0 = 0x14;
                        m.WriteU16(c.S3 + 0x6, (ushort)c.V0);
                        m.WriteU16(c.S4 + 0x5EE, (ushort)0);
                    }
                }
                c.V0 = m.ReadU16(c.S0 + 0x6);
                c.V0 = c.V0 & 0x1000;
                if (c.V0 == 0)
                {
                    c.V0 = 0x1E00;
                }
                else
                {
                    c.V0 = 0x1E00;
                    c.V1 = (uint)(short)m.ReadU16(c.S4 + 0x5F0);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = 1;
                    }
                    else
                    {
                        c.A0 = 1;
                        c.A0 = 0;
                        c.V0 = 4;
                        m.WriteU8(c.S3 + 0xE, (byte)c.V0);
                        c.V0 = 0x14;
                        m.WriteU16(c.S3 + 0x10, (ushort)c.V0);
                        m.WriteU16(c.S4 + 0x5F0, (ushort)0);
                    }
                }
                c.V0 = m.ReadU16(c.S0 + 0x6);
                c.V0 = c.V0 & 0x2000;
                if (c.V0 == 0)
                {
                    c.V0 = 0x2800;
                }
                else
                {
                    c.V0 = 0x2800;
                    c.V1 = (uint)(short)m.ReadU16(c.S4 + 0x5F2);
                    if (c.V1 != c.V0)
                    {
                        c.A0 = 1;
                    }
                    else
                    {
                        c.A0 = 1;
                        c.A0 = 0;
                        c.V0 = 4;
                        m.WriteU8(c.S3 + 0x18, (byte)c.V0);
                        c.V0 = 0x14;
                        // The third bit also writes 3 into a halfword table with 20 bytes per row,
                        // at row S7.
                        c.V1 = 0x800E0000u;
                        c.V1 = c.V1 - 0x7BD0;
                        m.WriteU16(c.S3 + 0x1A, (ushort)c.V0);
                        c.V0 = c.S7 << 2;
                        c.V0 = c.V0 + c.S7;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V1 = 3;
                        m.WriteU16(c.V0 + 0x0, (ushort)c.V1);
                        m.WriteU16(c.S4 + 0x5F2, (ushort)0);
                    }
                }
                if (c.A0 != 0)
                {
                    c.A0 = c.S4;
                    goto L_80011ADC;
                }
                c.A0 = c.S4;
                // S2 becomes S7 * 80, the ring row offset, and the entry is stored at the slot
                // given by S4's halfword at 0x434. func_8003EA30 is then called with S4, with
                // 0x3A4 in A1.
                c.A1 = 0x3A4;
                c.V0 = c.S7 << 2;
                c.V0 = c.V0 + c.S7;
                c.V1 = (uint)(short)m.ReadU16(c.S4 + 0x434);
                c.S2 = c.V0 << 4;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.S2;
                c.V1 = c.V1 + c.S5;
                m.WriteU32(c.V1 + 0x0, c.S0);
                c.RA = 0x8003F040u;
                func_8003EA30(c, m);
                // The halfword at 0x5CC grows by the entry's byte at +5 plus its byte at +3 minus
                // its byte at +2; bytes of 6, 2 and 3 add 5.
                c.V1 = m.ReadU8(c.S0 + 0x5);
                c.V0 = m.ReadU8(c.S0 + 0x3);
                c.A0 = m.ReadU8(c.S0 + 0x2);
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU16(c.S4 + 0x5CC);
                c.V1 = c.V1 - c.A0;
                c.V0 = c.V0 + c.V1;
                c.V1 = m.ReadU16(c.S4 + 0x438);
                m.WriteU16(c.S4 + 0x5CC, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S4 + 0x434);
                // The halfword at 0x438 counts pushed entries. The one at 0x434 advances and wraps
                // to 0 once it reaches 20, matching the 20 slots per row.
                c.V1 = c.V1 + 1;
                c.V0 = c.V0 + 1;
                m.WriteU16(c.S4 + 0x434, (ushort)c.V0);
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)(c.V0) >> 16);
                c.V0 = (int)(c.V0) < (int)(20) ? 1u : 0u;
                if (c.V0 != 0)
                {
                    m.WriteU16(c.S4 + 0x438, (ushort)c.V1);
                }
                else
                {
                    m.WriteU16(c.S4 + 0x438, (ushort)c.V1);
                    m.WriteU16(c.S4 + 0x434, (ushort)0);
                }
                // The slot at the new 0x434 position is cleared, so after each push the slot
                // following the newest entry holds 0. This is the kind of slot the start-index
                // check near the top of this routine reads.
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x434);
                c.S1 = c.S1 + 1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.S2;
                c.V0 = c.V0 + c.S5;
                m.WriteU32(c.V0 + 0x0, 0);
                c.V0 = (int)(c.S1) < (int)(c.FP) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.V0 = c.S1 << 2;
            }
            c.V0 = c.S1 << 2;
        }
        c.A0 = c.S7;
        c.A1 = c.S4;
        c.V0 = 4;
        // After all pushes, byte 0x59A is set to 4 and func_80037884 runs with S7 and S4.
        m.WriteU8(c.S4 + 0x59A, (byte)c.V0);
        c.RA = 0x8003F0C4u;
        func_80037884(c, m);
        // When S4's word at 0x144 is zero, its halfword at 0x4A6 is loaded from a table with 64
        // bytes per row, at row S7. Either way the result is 1.
        c.V0 = m.ReadU32(c.S4 + 0x144);
        if (c.V0 != 0)
        {
            c.V0 = 1;
        }
        else
        {
            c.V0 = 1;
            c.V0 = 0x800D0000u;
            c.V0 = c.V0 - 0x77E0;
            c.V1 = c.S7 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU16(c.V1 + 0x00);
            m.WriteU16(c.S4 + 0x4A6, (ushort)c.V0);
            c.V0 = 1;
        }
        // The common exit restores RA, FP and S0 to S7 and releases the 56-byte frame.
        L_80011AAC:
        c.RA = m.ReadU32(c.SP + 52);
        c.FP = m.ReadU32(c.SP + 48);
        c.S7 = m.ReadU32(c.SP + 44);
        c.S6 = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 56;
    }
}
