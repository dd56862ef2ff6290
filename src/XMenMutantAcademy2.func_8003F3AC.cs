using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Runs one decision pass for the two computer-controlled fighters. The pass is skipped when
    /// the word at 0x800A0000-0x1950 or the word at 0x800B0000-0x5760 is nonzero, or when the word
    /// at 0x800E0000-0x1400 is 4 or 7. Otherwise it handles fighter records 0 and 1, which are
    /// 0x654 bytes apart from 0x800B0000-0x267C. Each fighter is gated and turned, and an option
    /// list is built in the stack frame. Entries are then picked from that list until one is
    /// carried out or the list runs out. S0..S7, FP and RA are saved in a 0xB0-byte frame and
    /// reloaded at the normal exit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003F3AC(CpuContext c, IMemory m) {
        CallRing.Enter(0x8003F3ACu);
        c.V0 = 0x800A0000u;
        c.V0 = m.ReadU32(c.V0 - 0x1950u);
        // Frame layout: SP+0x10 and 0x14 hold the two stack arguments passed to func_8003EB48.
        // SP+0x18..0x47 is the option list of 12 words, based at S7. SP+0x50 holds the fighter
        // index, 0x54 the opponent index and 0x58 the opponent record. 0x5C and 0x60 hold two
        // pre-picked table indexes, 0x64 the mode word and 0x68 the meter flags. 0x70 holds the
        // +0xA gap, 0x74..0x80 are per-fighter offsets, and 0x88..0xAC hold the saved registers.
        c.SP = c.SP - 0xB0u;
        m.WriteU32(c.SP + 0xACu, c.RA);
        m.WriteU32(c.SP + 0xA8u, c.FP);
        m.WriteU32(c.SP + 0xA4u, c.S7);
        m.WriteU32(c.SP + 0xA0u, c.S6);
        m.WriteU32(c.SP + 0x9Cu, c.S5);
        m.WriteU32(c.SP + 0x98u, c.S4);
        m.WriteU32(c.SP + 0x94u, c.S3);
        m.WriteU32(c.SP + 0x90u, c.S2);
        m.WriteU32(c.SP + 0x8Cu, c.S1);
        // A nonzero word at 0x800A0000-0x1950 skips the whole pass. Only the frame setup and the
        // register reload run.
        if (c.V0 != 0u) {
            m.WriteU32(c.SP + 0x88u, c.S0);
        } else {
            m.WriteU32(c.SP + 0x88u, c.S0);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5760u);
            // A nonzero word at 0x800B0000-0x5760 also skips the whole pass.
            if (c.V0 != 0u) {
                c.V0 = 0x800E0000u;
            } else {
                c.V0 = 0x800E0000u;
                c.V1 = m.ReadU32(c.V0 - 0x1400u);
                c.V0 = 0x4u;
                // Fighters are handled only when the word at 0x800E0000-0x1400 is neither 4 nor 7.
                if (c.V1 == c.V0) {
                    c.V0 = 0x7u;
                } else {
                    c.V0 = 0x7u;
                    if (c.V1 != c.V0) {
                        // GP+0x4AC goes down by one on every pass. When the result would be
                        // negative it is set to 0x78 instead. So it runs 120, 119, ..., 0 and
                        // repeats every 121 passes. The meter flags at 1736 are only built while
                        // it is nonzero.
                        c.V0 = m.ReadU32(c.GP + 0x4ACu);
                        // SP+0x64 is cleared once per pass, not once per fighter. Unless the mode
                        // steps at 248 or 1059 write it again, the second fighter starts with the
                        // value the first fighter left there.
                        m.WriteU32(c.SP + 0x64u, 0x0u);
                        c.V0 = c.V0 - 0x1u;
                        m.WriteU32(c.GP + 0x4ACu, c.V0);
                        if ((int)c.V0 >= 0) {
                            // S7 is the base of the option list at SP+0x18 and stays fixed for the
                            // whole pass. S3 counts the entries and is reset to 0 for each fighter
                            // at 1092.
                            c.S7 = c.SP + 0x18u;
                        } else {
                            c.S7 = c.SP + 0x18u;
                            c.V0 = 0x78u;
                            m.WriteU32(c.GP + 0x4ACu, c.V0);
                        }
                        // SP+0x80 starts at 0x654, which is (fighter index + 1) * 0x654. Against
                        // the base 0x800B0000-0x2CD0 it therefore addresses the fighter's own
                        // record.
                        c.T0 = 0x654u;
                        c.S2 = 0x800B0000u;
                        c.S2 = c.S2 - 0x267Cu;
                        // SP+0x50 is the fighter index, 0 or 1. SP+0x74, 0x78 and 0x7C start at 0
                        // and grow by 25, 2 and 400 for each fighter at advanceSlot.
                        m.WriteU32(c.SP + 0x50u, 0x0u);
                        m.WriteU32(c.SP + 0x74u, 0x0u);
                        m.WriteU32(c.SP + 0x78u, 0x0u);
                        m.WriteU32(c.SP + 0x7Cu, 0x0u);
                        m.WriteU32(c.SP + 0x80u, c.T0);
                        while (true) {
                            // A nonzero word at +0x140 skips this fighter for the pass.
                            c.V0 = m.ReadU32(c.S2 + 0x140u);
                            if (c.V0 == 0u) {
                                c.V0 = 0x800B0000u;
                                // A nonzero word at 0x800B0000-0x5130 also skips the fighter. It
                                // is read again for each fighter.
                                c.V0 = m.ReadU32(c.V0 - 0x5130u);
                                if (c.V0 == 0u) {
                                    c.A0 = c.S2;
                                    c.RA = 0x8003F47Cu;
                                    func_80036D6C(c, m);
                                    c.V1 = 0x800E0000u;
                                    c.T1 = m.ReadU32(c.SP + 0x50u);
                                    c.V1 = c.V1 - 0x7BD0u;
                                    // The entry address is 0x800E0000-0x7BD0 + index*20, built as
                                    // ((i*4) + i) * 4, so fighter 1 is 20 bytes in. The entry's
                                    // +0x4 halfword is set to 0x1388 (5000) on every pass.
                                    c.V0 = c.T1 << 2;
                                    c.V0 = c.V0 + c.T1;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.V1;
                                    c.V1 = 0x1388u;
                                    m.WriteU16(c.V0 + 0x4u, (ushort)(c.V1));
                                    // S5 is this fighter's 64-byte block at 0x800D0000-0x77E0 +
                                    // index*64. This method uses these fields: halfwords at
                                    // +0x2..+0xC, threshold bytes at +0xF..+0x1A, the reload
                                    // halfword at +0x20, a countdown at +0x24, a four-slot history
                                    // ring at +0x28..+0x34, and the ring's write count at +0x38.
                                    c.V1 = c.T1 << 6;
                                    c.V0 = 0x800D0000u;
                                    c.V0 = c.V0 - 0x77E0u;
                                    c.S5 = c.V1 + c.V0;
                                    // GP+0xD9C takes the sign-extended S5+0xA halfword. After the
                                    // pass it holds the value of the last fighter handled.
                                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0xAu);
                                    m.WriteU32(c.GP + 0xD9Cu, c.V0);
                                    // +0x40C is set to the other fighter's index: 1 for fighter 0
                                    // and 0 for fighter 1. It is read back at once as the opponent
                                    // index.
                                    if (c.T1 != 0u) {
                                        c.V0 = 0x1u;
                                    } else {
                                        c.V0 = 0x1u;
                                        m.WriteU16(c.S2 + 0x40Cu, (ushort)(c.V0));
                                        goto sideSet;
                                    }
                                    m.WriteU16(c.S2 + 0x40Cu, (ushort)0);
                                sideSet:
                                    c.T1 = 0x800B0000u;
                                    c.T0 = (uint)(short)m.ReadU16(c.S2 + 0x40Cu);
                                    c.T1 = c.T1 - 0x267Cu;
                                    // Multiplies the opponent index by 0x654 using shifts. x*8 - x
                                    // gives 7x, *4 gives 28x, - x gives 27x, *16 - 27x gives 405x,
                                    // and *4 gives 1620x, which is 0x654x. For index 1 the steps
                                    // are 7, 28, 27, 405 and 1620. T1 ends as the opponent's
                                    // record address.
                                    c.V0 = c.T0 << 3;
                                    c.V0 = c.V0 - c.T0;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 - c.T0;
                                    c.V1 = c.V0 << 4;
                                    c.V1 = c.V1 - c.V0;
                                    c.V1 = c.V1 << 2;
                                    c.T1 = c.V1 + c.T1;
                                    m.WriteU32(c.SP + 0x54u, c.T0);
                                    m.WriteU32(c.SP + 0x58u, c.T1);
                                    c.V1 = m.ReadU16(c.S2 + 0x510u);
                                    // S6 holds the opponent's +0x41C state as read here for the
                                    // rest of the pass. It is not read again after the calls
                                    // below.
                                    c.S6 = (uint)(short)m.ReadU16(c.T1 + 0x41Cu);
                                    // The fighter is handled further only when three conditions
                                    // all hold. Its own +0x510 halfword must be nonzero. The
                                    // opponent's +0x510 halfword must be nonzero. The word at
                                    // 0x800B0000-0x56A8 must be above zero as a signed value.
                                    if (c.V1 != 0u) {
                                        c.A0 = m.ReadU16(c.T1 + 0x510u);
                                        if (c.A0 != 0u) {
                                            c.V0 = 0x800B0000u;
                                            c.V0 = m.ReadU32(c.V0 - 0x56A8u);
                                            if ((int)c.V0 > 0) {
                                                c.V0 = 0x800B0000u;
                                                c.V0 = m.ReadU32(c.V0 - 0x4C38u);
                                                if (c.V0 != 0u) {
                                                    // func_8004DE14 receives A1 = 1 only in one case.
                                                    // The word at 0x800B0000-0x4C38 must be zero, this
                                                    // fighter's +0x510 must be below 0x2D00, and the
                                                    // opponent's +0x510 must be above 0x8700, both read
                                                    // unsigned. Every other case passes 0.
                                                    c.V0 = (c.V1 < 0x2D00u) ? 1u : 0u;
                                                } else {
                                                    c.V0 = (c.V1 < 0x2D00u) ? 1u : 0u;
                                                    if (c.V0 == 0u) {
                                                        c.V0 = 0x8700u;
                                                    } else {
                                                        c.V0 = 0x8700u;
                                                        c.V0 = (c.V0 < c.A0) ? 1u : 0u;
                                                        if (c.V0 == 0u) {
                                                            c.A1 = 0x1u;
                                                        } else {
                                                            c.A1 = 0x1u;
                                                            c.A0 = m.ReadU32(c.SP + 0x50u);
                                                            goto stanceChosen;
                                                        }
                                                    }
                                                    c.A0 = m.ReadU32(c.SP + 0x50u);
                                                    c.A1 = 0x0u;
                                                stanceChosen:
                                                    c.RA = 0x8003F57Cu;
                                                    func_8004DE14(c, m);
                                                    c.T1 = 0x800B0000u;
                                                    c.T1 = c.T1 - 0x2CD0u;
                                                    c.T0 = m.ReadU32(c.SP + 0x54u);
                                                    c.A2 = (uint)(short)m.ReadU16(c.S2 + 0x8u);
                                                    c.A3 = (uint)(short)m.ReadU16(c.S2 + 0xCu);
                                                    // The same 0x654 multiply, but on opponent index + 1
                                                    // and against the base 0x800B0000-0x2CD0. That base
                                                    // lies exactly 0x654 below the record base, since
                                                    // 0x2CD0 - 0x654 = 0x267C, so S0 is the opponent
                                                    // record again. Every use of 0x800B0000-0x2CD0 with
                                                    // (index + 1) below follows this rule.
                                                    c.V1 = c.T0 + 0x1u;
                                                    c.V0 = c.V1 << 3;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V1 = c.V0 << 4;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.S0 = c.V1 + c.T1;
                                                    c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
                                                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
                                                    c.RA = 0x8003F5C4u;
                                                    // FP keeps the func_8001DD34 result for the two
                                                    // fighters' +0x8/+0xC pairs for the rest of the
                                                    // pass, and every range test below reads it. The
                                                    // same value is also stored at 0x800B0000-0x5094.
                                                    func_8001DD34(c, m);
                                                    c.A0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0xAu);
                                                    c.FP = c.V0;
                                                    c.At = 0x800B0000u;
                                                    m.WriteU32(c.At - 0x5094u, c.FP);
                                                    // SP+0x70 is the absolute difference of the two
                                                    // fighters' +0xA halfwords. Example: 300 and 100
                                                    // give 200. Tests below use 650, 700, 701 and 1501
                                                    // as limits on this gap.
                                                    c.A0 = c.A0 - c.V1;
                                                    if ((int)c.A0 >= 0) {
                                                        m.WriteU32(c.SP + 0x70u, c.A0);
                                                    } else {
                                                        m.WriteU32(c.SP + 0x70u, c.A0);
                                                        c.T0 = c.A0;
                                                        c.T0 = 0u - c.T0;
                                                        m.WriteU32(c.SP + 0x70u, c.T0);
                                                    }
                                                    // S4 is -0x400 when this fighter's +0x8 is below the
                                                    // opponent's, and 0x400 otherwise. Equal values give
                                                    // 0x400. S4 is the heading that the facing steps
                                                    // use.
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x8u);
                                                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
                                                    c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                                                    if (c.V0 == 0u) {
                                                        c.S4 = 0x400u;
                                                    } else {
                                                        c.S4 = 0x400u;
                                                        c.S4 = 0xFFFFFC00u;
                                                    }
                                                    // SP+0x80 against 0x800B0000-0x2CD0 gives this
                                                    // fighter's own record. The +0x10 halfword read here
                                                    // is the same one S2+0x10 reads.
                                                    c.T0 = 0x800B0000u;
                                                    c.T1 = m.ReadU32(c.SP + 0x80u);
                                                    c.T0 = c.T0 - 0x2CD0u;
                                                    c.V0 = c.T1 + c.T0;
                                                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 0x10u);
                                                    c.A1 = c.S4;
                                                    c.RA = 0x8003F628u;
                                                    func_80036ABC(c, m);
                                                    // The words at +0x74 and +0x78 of the record each go
                                                    // up by one on every pass that gets this far.
                                                    c.V0 = m.ReadU32(c.S2 + 0x74u);
                                                    c.V1 = m.ReadU32(c.S2 + 0x78u);
                                                    c.V0 = c.V0 + 0x1u;
                                                    c.V1 = c.V1 + 0x1u;
                                                    m.WriteU32(c.S2 + 0x74u, c.V0);
                                                    m.WriteU32(c.S2 + 0x78u, c.V1);
                                                    // S5+0x24 counts down once per pass. When it is
                                                    // already 0, it is reloaded from the S5+0x20
                                                    // halfword and the value 8 goes into the history
                                                    // ring.
                                                    c.V0 = m.ReadU32(c.S5 + 0x24u);
                                                    if (c.V0 != 0u) {
                                                        c.V0 = c.V0 - 0x1u;
                                                    } else {
                                                        c.V0 = c.V0 - 0x1u;
                                                        c.A0 = m.ReadU32(c.S5 + 0x38u);
                                                        c.V0 = m.ReadU16(c.S5 + 0x20u);
                                                        // The history is a four-slot ring at S5+0x28..+0x34.
                                                        // The slot is the count at S5+0x38 ANDed with 3, and
                                                        // the count then goes up by one. Example: count 5
                                                        // writes slot 1 at S5+0x2C. Every history write in
                                                        // this method follows this pattern.
                                                        c.V1 = c.A0 & 3u;
                                                        c.A0 = c.A0 + 0x1u;
                                                        c.V1 = c.V1 << 2;
                                                        c.V1 = c.S5 + c.V1;
                                                        m.WriteU32(c.S5 + 0x24u, c.V0);
                                                        c.V0 = 0x8u;
                                                        m.WriteU32(c.V1 + 0x28u, c.V0);
                                                        m.WriteU32(c.S5 + 0x38u, c.A0);
                                                        goto counterDone;
                                                    }
                                                    m.WriteU32(c.S5 + 0x24u, c.V0);
                                                counterDone:
                                                    c.T1 = m.ReadU32(c.SP + 0x50u);
                                                    c.V0 = 0x800B0000u;
                                                    c.V0 = c.V0 - 0x5628u;
                                                    c.A2 = c.T1 << 2;
                                                    c.V0 = c.A2 + c.V0;
                                                    // A word of -1 in the per-fighter table at
                                                    // 0x800B0000-0x5628 skips the mode roll. A nonzero
                                                    // byte at 0x800B0000-0x4E9C + fighter index also
                                                    // skips it.
                                                    c.V1 = m.ReadU32(c.V0);
                                                    c.V0 = 0xFFFFFFFFu;
                                                    if (c.V1 != c.V0) {
                                                        c.V0 = 0x800B0000u;
                                                        c.V0 = c.V0 - 0x4E9Cu;
                                                        c.V0 = c.T1 + c.V0;
                                                        c.V0 = m.ReadU8(c.V0);
                                                        if (c.V0 != 0u) {
                                                            c.A1 = 0x800A0000u;
                                                        } else {
                                                            c.A1 = 0x800A0000u;
                                                            c.A1 = c.A1 - 0x406Cu;
                                                            c.V1 = 0x800B0000u;
                                                            c.V1 = c.V1 - 0x5620u;
                                                            c.V0 = 0x800B0000u;
                                                            c.V0 = c.V0 - 0x5618u;
                                                            c.V0 = c.A2 + c.V0;
                                                            c.V1 = c.A2 + c.V1;
                                                            c.A0 = m.ReadU32(c.V0);
                                                            c.V1 = m.ReadU32(c.V1);
                                                            // Reads a signed halfword from the table at
                                                            // 0x800A0000-0x406C at offset (A0*5 + V1)*2. A0 and
                                                            // V1 come from the per-fighter words at
                                                            // 0x800B0000-0x5618 and 0x800B0000-0x5620. Example:
                                                            // A0 = 2 and V1 = 3 give byte offset 26.
                                                            c.V0 = c.A0 << 2;
                                                            c.V0 = c.V0 + c.A0;
                                                            c.V0 = c.V0 + c.V1;
                                                            c.V0 = c.V0 << 1;
                                                            c.V0 = c.V0 + c.A1;
                                                            c.A0 = (uint)(short)m.ReadU16(c.V0);
                                                            // Maps the halfword read at 247 to the mode word at
                                                            // SP+0x64. 0 gives 0x2000, 1 gives 0x8000, 2 gives
                                                            // 0x1000 and 3 gives 0x4000. Any other value leaves
                                                            // SP+0x64 unchanged.
                                                            c.T0 = 0x1u;
                                                            if (c.A0 == c.T0) {
                                                                c.V0 = ((int)c.A0 < 0x2) ? 1u : 0u;
                                                            } else {
                                                                c.V0 = ((int)c.A0 < 0x2) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.T1 = 0x2u;
                                                                } else {
                                                                    c.T1 = 0x2u;
                                                                    if (c.A0 == 0u) {
                                                                        c.T1 = 0x2000u;
                                                                        goto storeModeLow;
                                                                    }
                                                                    c.T1 = 0x2000u;
                                                                    goto rollAction;
                                                                }
                                                                if (c.A0 == c.T1) {
                                                                    c.T0 = 0x3u;
                                                                    goto storeModeMid;
                                                                }
                                                                c.T0 = 0x3u;
                                                                if (c.A0 == c.T0) {
                                                                    c.T0 = 0x4000u;
                                                                    goto storeModeFlag;
                                                                }
                                                                c.T0 = 0x4000u;
                                                                goto rollAction;
                                                            storeModeLow:
                                                                m.WriteU32(c.SP + 0x64u, c.T1);
                                                                goto rollAction;
                                                            }
                                                            c.T0 = 0x8000u;
                                                            goto storeModeFlag;
                                                        storeModeMid:
                                                            c.T1 = 0x1000u;
                                                            m.WriteU32(c.SP + 0x64u, c.T1);
                                                            goto rollAction;
                                                        storeModeFlag:
                                                            m.WriteU32(c.SP + 0x64u, c.T0);
                                                        rollAction:
                                                            c.RA = 0x8003F760u;
                                                            func_8003246C(c, m);
                                                            c.V1 = m.ReadU8(c.S5 + 0x19u);
                                                            c.V0 = c.V0 & 0xFFu;
                                                            c.V1 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
                                                            if (c.V1 != 0u) {
                                                                c.V1 = 0x1u;
                                                            } else {
                                                                c.V1 = 0x1u;
                                                                c.T1 = m.ReadU32(c.SP + 0x64u);
                                                                m.WriteU32(c.S2 + 0xD8u, c.T1);
                                                                c.T0 = m.ReadU32(c.SP + 0x50u);
                                                                c.V1 = 0x800B0000u;
                                                                c.V1 = c.V1 - 0x5620u;
                                                                c.V0 = c.T0 << 2;
                                                                c.V0 = c.V0 + c.V1;
                                                                c.V0 = m.ReadU32(c.V0);
                                                                c.T1 = 0x4u;
                                                                // The fighter's flag byte is set only when the word
                                                                // at 0x800B0000-0x5620 + index*4 equals 4. For any
                                                                // other value the mode roll is made again on the
                                                                // next pass.
                                                                if (c.V0 != c.T1) {
                                                                    c.V1 = 0x1u;
                                                                    goto nextFighter;
                                                                }
                                                                c.V1 = 0x1u;
                                                                c.V0 = 0x800B0000u;
                                                                c.V0 = c.V0 - 0x4E9Cu;
                                                                c.V0 = c.T0 + c.V0;
                                                                m.WriteU8(c.V0, (byte)(c.V1));
                                                                goto nextFighter;
                                                            }
                                                            // A value above the threshold sets the flag byte to
                                                            // 1 and this pass continues. The set flag skips the
                                                            // mode roll on later passes until optionAttack
                                                            // clears it.
                                                            c.V0 = 0x800B0000u;
                                                            c.V0 = c.V0 - 0x4E9Cu;
                                                            c.T0 = m.ReadU32(c.SP + 0x50u);
                                                            c.V0 = c.T0 + c.V0;
                                                            m.WriteU8(c.V0, (byte)(c.V1));
                                                        }
                                                    }
                                                    // func_80039AA4 is called with A2 = 0 on every pass
                                                    // that reaches this point.
                                                    c.A0 = m.ReadU32(c.SP + 0x50u);
                                                    c.A1 = c.S2;
                                                    c.A2 = 0x0u;
                                                    c.RA = 0x8003F7E0u;
                                                    func_80039AA4(c, m);
                                                    // This path runs when the opponent state in S6 is 9.
                                                    // If the low three bits of +0x90 are all clear, the
                                                    // table step follows directly. Otherwise a second
                                                    // func_80039AA4 call may be made, with the word at
                                                    // 0x800B0000-0x5144 as A2. That call needs SP+0x70
                                                    // of 0x5DD (1501) or more and a value below
                                                    // threshold S5+0x1A.
                                                    c.T1 = 0x9u;
                                                    if (c.S6 != c.T1) {
                                                        c.A1 = 0x800D0000u;
                                                    } else {
                                                        c.A1 = 0x800D0000u;
                                                        c.V0 = m.ReadU32(c.S2 + 0x90u);
                                                        c.V0 = c.V0 & 7u;
                                                        if (c.V0 == 0u) {
                                                            c.A1 = c.A1 - 0x7FA0u;
                                                            goto tableSelected;
                                                        }
                                                        c.A1 = c.A1 - 0x7FA0u;
                                                        c.T0 = m.ReadU32(c.SP + 0x70u);
                                                        c.V0 = ((int)c.T0 < 0x5DD) ? 1u : 0u;
                                                        if (c.V0 != 0u) {
                                                            c.A1 = 0x800D0000u;
                                                        } else {
                                                            c.A1 = 0x800D0000u;
                                                            // Each of the four history slots that holds 0xC
                                                            // halves the threshold. Example: 200 with two
                                                            // matching slots becomes 50. The same halving, each
                                                            // time for the value the option records, is used
                                                            // before every threshold test below.
                                                            c.S0 = m.ReadU8(c.S5 + 0x1Au);
                                                            c.A0 = 0x0u;
                                                            c.A1 = 0xCu;
                                                            c.V1 = c.S5;
                                                            while (true) {
                                                                c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                if (c.V0 == c.A1) {
                                                                    c.S0 = (uint)((int)c.S0 >> 1);
                                                                }
                                                                c.A0 = c.A0 + 0x1u;
                                                                c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    break;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                            }
                                                            c.V1 = c.V1 + 0x4u;
                                                            c.RA = 0x8003F850u;
                                                            func_8003246C(c, m);
                                                            c.V0 = c.V0 & 0xFFu;
                                                            c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                            if (c.V0 == 0u) {
                                                                c.A1 = 0x800D0000u;
                                                            } else {
                                                                c.A1 = 0x800D0000u;
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                c.A2 = 0x800B0000u;
                                                                c.A2 = m.ReadU32(c.A2 - 0x5144u);
                                                                c.A1 = c.S2;
                                                                c.RA = 0x8003F874u;
                                                                func_80039AA4(c, m);
                                                                c.A1 = 0x800D0000u;
                                                            }
                                                        }
                                                    }
                                                    c.A1 = c.A1 - 0x7FA0u;
                                                tableSelected:
                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x436u);
                                                    c.V1 = (uint)(short)m.ReadU16(c.S2);
                                                    c.A0 = c.A0 << 2;
                                                    c.V1 = c.V1 - 0x1u;
                                                    c.V0 = c.V1 << 2;
                                                    c.V0 = c.V0 + c.V1;
                                                    c.V0 = c.V0 << 4;
                                                    c.A0 = c.A0 + c.V0;
                                                    c.A0 = c.A0 + c.A1;
                                                    c.V0 = m.ReadU32(c.A0);
                                                    // A nonzero table word passes the fighter to
                                                    // func_80037884 and ends its pass.
                                                    if (c.V0 == 0u) {
                                                        c.V0 = 0xCu;
                                                    } else {
                                                        c.V0 = 0xCu;
                                                        c.A0 = m.ReadU32(c.SP + 0x50u);
                                                        c.A1 = c.S2;
                                                        c.RA = 0x8003F8BCu;
                                                        func_80037884(c, m);
                                                        // S2 is stepped here because advanceSlot, unlike
                                                        // nextFighter, does not move to the next record.
                                                        // Without this step the second fighter's pass would
                                                        // work on this record again. The same applies at
                                                        // 504.
                                                        c.S2 = c.S2 + 0x654u;
                                                        goto advanceSlot;
                                                    }
                                                    // States 7, 8, 9, 10 and 0xC, a nonzero byte at
                                                    // +0x592, or a nonzero word at 0x800A0000-0x1950 all
                                                    // lead to checkAnimTarget. Only the other states,
                                                    // with that byte and that word both zero, reach
                                                    // checkMoveFlags.
                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x41Cu);
                                                    if (c.V1 == c.V0) {
                                                        c.T1 = 0x9u;
                                                    } else {
                                                        c.T1 = 0x9u;
                                                        if (c.V1 == c.T1) {
                                                            c.V0 = 0x7u;
                                                        } else {
                                                            c.V0 = 0x7u;
                                                            if (c.V1 == c.V0) {
                                                                c.V0 = 0xAu;
                                                            } else {
                                                                c.V0 = 0xAu;
                                                                if (c.V1 == c.V0) {
                                                                    c.V0 = 0x8u;
                                                                } else {
                                                                    c.V0 = 0x8u;
                                                                    if (c.V1 == c.V0) {
                                                                        c.A0 = 0x800D0000u;
                                                                        goto checkAnimTarget;
                                                                    }
                                                                    c.A0 = 0x800D0000u;
                                                                    c.V0 = m.ReadU8(c.S2 + 0x592u);
                                                                    if (c.V0 != 0u) {
                                                                        c.V0 = 0x800A0000u;
                                                                        goto checkAnimTarget;
                                                                    }
                                                                    c.V0 = 0x800A0000u;
                                                                    c.V0 = m.ReadU32(c.V0 - 0x1950u);
                                                                    if (c.V0 == 0u) {
                                                                        c.V1 = 0x800C0000u;
                                                                        goto checkMoveFlags;
                                                                    }
                                                                    c.V1 = 0x800C0000u;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    c.A0 = 0x800D0000u;
                                                checkAnimTarget:
                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                    c.A0 = c.A0 + 0x6B48u;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.A0;
                                                    c.V1 = m.ReadU32(c.S2 + 0x34u);
                                                    c.V0 = m.ReadU32(c.V0 + 0xA4u);
                                                    if (c.V1 != c.V0) {
                                                        goto nextFighter;
                                                    }
                                                    c.A0 = c.S4;
                                                    goto applyFacing;
                                                checkMoveFlags:
                                                    c.V0 = m.ReadU32(c.S2 + 0x34u);
                                                    c.V1 = c.V1 + 0x62C0u;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.V1;
                                                    c.V0 = m.ReadU32(c.V0);
                                                    c.V1 = m.ReadU16(c.V0 + 0x24u);
                                                    c.V0 = c.V1 & 0x40u;
                                                    if (c.V0 == 0u) {
                                                        goto checkState;
                                                    }
                                                    c.V0 = m.ReadU32(c.S2 + 0x30u);
                                                    c.V0 = ((int)c.V0 < 0x2) ? 1u : 0u;
                                                    if (c.V0 == 0u) {
                                                        c.V0 = c.V1 & 0x10u;
                                                        goto checkState;
                                                    }
                                                    c.V0 = c.V1 & 0x10u;
                                                    if (c.V0 == 0u) {
                                                        // Sign-extending the halfword copies bit 15 into
                                                        // bits 16..31, so the & 0x20000 test is really a
                                                        // test of bit 15. Example: 0x8050 becomes 0xFFFF8050
                                                        // and passes, while 0x0050 fails. The same applies
                                                        // at 574.
                                                        c.V0 = c.V1 << 16;
                                                    } else {
                                                        c.V0 = c.V1 << 16;
                                                        c.V0 = (uint)((int)c.V0 >> 16);
                                                        c.V1 = 0x20000u;
                                                        c.V0 = c.V0 & c.V1;
                                                        if (c.V0 == 0u) {
                                                            goto checkState;
                                                        }
                                                    }
                                                    // The angle +0x172 + 0x400 is masked to 0..0xFFF
                                                    // before each call.
                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x172u);
                                                    c.A0 = c.A0 + 0x400u;
                                                    c.A0 = c.A0 & 0xFFFu;
                                                    c.RA = 0x8003F9C4u;
                                                    rcos(c, m);
                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x172u);
                                                    c.A0 = c.A0 + 0x400u;
                                                    c.A0 = c.A0 & 0xFFFu;
                                                    c.RA = 0x8003F9D8u;
                                                    rsin(c, m);
                                                    c.A0 = c.S4;
                                                applyFacing:
                                                    c.A1 = c.S2;
                                                    c.RA = 0x8003F9E4u;
                                                    func_80036FA0(c, m);
                                                    c.S2 = c.S2 + 0x654u;
                                                    goto advanceSlot;
                                                checkState:
                                                    c.V1 = m.ReadU16(c.S2 + 0x41Cu);
                                                    c.V0 = (c.V1 < 0x2u) ? 1u : 0u;
                                                    if (c.V0 != 0u) {
                                                        m.WriteU16(c.S2 + 0x404u, (ushort)0);
                                                    } else {
                                                        m.WriteU16(c.S2 + 0x404u, (ushort)0);
                                                        c.V0 = c.V1 << 16;
                                                        c.V1 = (uint)((int)c.V0 >> 16);
                                                        c.V0 = 0xCu;
                                                        if (c.V1 == c.V0) {
                                                            c.T0 = 0x9u;
                                                        } else {
                                                            c.T0 = 0x9u;
                                                            if (c.V1 == c.T0) {
                                                                c.V0 = 0x7u;
                                                            } else {
                                                                c.V0 = 0x7u;
                                                                if (c.V1 == c.V0) {
                                                                    c.V0 = 0xAu;
                                                                } else {
                                                                    c.V0 = 0xAu;
                                                                    if (c.V1 == c.V0) {
                                                                        c.A0 = c.S4;
                                                                        goto faceAndTurn;
                                                                    }
                                                                    c.A0 = c.S4;
                                                                    c.V0 = m.ReadU8(c.S2 + 0x592u);
                                                                    if (c.V0 != 0u) {
                                                                        c.S0 = 0x20000u;
                                                                        goto faceAndTurn;
                                                                    }
                                                                    c.S0 = 0x20000u;
                                                                    c.V0 = m.ReadU32(c.S2 + 0x90u);
                                                                    c.V0 = c.V0 & c.S0;
                                                                    // With bit 0x20000 of +0x90 set, every state other
                                                                    // than 6 turns at once. With the bit clear, or in
                                                                    // state 6, the func_80036EDC result decides.
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = 0x6u;
                                                                    } else {
                                                                        c.V0 = 0x6u;
                                                                        if (c.V1 != c.V0) {
                                                                            goto faceAndTurn;
                                                                        }
                                                                    }
                                                                    c.A0 = c.S2;
                                                                    c.RA = 0x8003FA60u;
                                                                    func_80036EDC(c, m);
                                                                    // A zero func_80036EDC result skips the turn. A
                                                                    // nonzero result in state 6 goes to checkAligned. In
                                                                    // other states, move flag 0x10 without bit 15 also
                                                                    // skips the turn.
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = 0x6u;
                                                                        goto afterTurn;
                                                                    }
                                                                    c.V0 = 0x6u;
                                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x41Cu);
                                                                    if (c.V1 == c.V0) {
                                                                        c.V1 = 0x800C0000u;
                                                                        goto checkAligned;
                                                                    }
                                                                    c.V1 = 0x800C0000u;
                                                                    c.V0 = m.ReadU32(c.S2 + 0x34u);
                                                                    c.V1 = c.V1 + 0x62C0u;
                                                                    c.V0 = c.V0 << 2;
                                                                    c.V0 = c.V0 + c.V1;
                                                                    c.V0 = m.ReadU32(c.V0);
                                                                    c.V1 = m.ReadU16(c.V0 + 0x24u);
                                                                    c.V0 = c.V1 & 0x10u;
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = c.V1 << 16;
                                                                    } else {
                                                                        c.V0 = c.V1 << 16;
                                                                        c.V0 = (uint)((int)c.V0 >> 16);
                                                                        c.V0 = c.V0 & c.S0;
                                                                        if (c.V0 == 0u) {
                                                                            goto afterTurn;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    c.A0 = c.S4;
                                                faceAndTurn:
                                                    c.A1 = c.S2;
                                                    c.RA = 0x8003FAC0u;
                                                    func_80036FA0(c, m);
                                                    // After facing S4, func_80038D68 runs before the
                                                    // result of func_80036ABC is classified.
                                                    c.A0 = c.S2;
                                                    c.RA = 0x8003FAC8u;
                                                    func_80038D68(c, m);
                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x10u);
                                                    c.A1 = c.S4;
                                                    c.RA = 0x8003FAD4u;
                                                    func_80036ABC(c, m);
                                                    // Sorts the func_80036ABC result into four classes
                                                    // and stores the class in +0x176. 0x201..0x5FF gives
                                                    // 3. -0x5FF..-0x201 gives 4. -0x1FF..0x1FF gives 2.
                                                    // Everything else gives 1, including exactly 0x200
                                                    // and -0x200. The unsigned test V1 - 0x201 < 0x3FF
                                                    // checks the first range in one compare. Examples:
                                                    // 0x300 gives 3, -0x100 gives 2 and 0x700 gives 1.
                                                    c.V1 = c.V0;
                                                    c.V0 = c.V1 - 0x201u;
                                                    c.V0 = (c.V0 < 0x3FFu) ? 1u : 0u;
                                                    if (c.V0 == 0u) {
                                                        c.T1 = 0x3u;
                                                    } else {
                                                        c.T1 = 0x3u;
                                                        m.WriteU16(c.S2 + 0x176u, (ushort)(c.T1));
                                                        goto afterTurn;
                                                    }
                                                    c.V0 = ((int)c.V1 < -0x200) ? 1u : 0u;
                                                    if (c.V0 == 0u) {
                                                        c.V0 = ((int)c.V1 < -0x5FF) ? 1u : 0u;
                                                    } else {
                                                        c.V0 = ((int)c.V1 < -0x5FF) ? 1u : 0u;
                                                        if (c.V0 != 0u) {
                                                            c.V0 = c.V1 + 0x1FFu;
                                                            goto sectorRight;
                                                        }
                                                        c.V0 = c.V1 + 0x1FFu;
                                                        c.T0 = 0x4u;
                                                        m.WriteU16(c.S2 + 0x176u, (ushort)(c.T0));
                                                        goto afterTurn;
                                                    }
                                                    c.V0 = c.V1 + 0x1FFu;
                                                sectorRight:
                                                    c.V0 = (c.V0 < 0x3FFu) ? 1u : 0u;
                                                    if (c.V0 == 0u) {
                                                        c.T1 = 0x2u;
                                                    } else {
                                                        c.T1 = 0x2u;
                                                        m.WriteU16(c.S2 + 0x176u, (ushort)(c.T1));
                                                        goto afterTurn;
                                                    }
                                                    c.V0 = 0x1u;
                                                    m.WriteU16(c.S2 + 0x176u, (ushort)(c.V0));
                                                afterTurn:
                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x41Cu);
                                                    c.V0 = 0x6u;
                                                    if (c.V1 == c.V0) {
                                                        c.V0 = 0x8u;
                                                    } else {
                                                        c.V0 = 0x8u;
                                                        if (c.V1 != c.V0) {
                                                            c.V0 = 0xBu;
                                                            goto checkGuard;
                                                        }
                                                        c.V0 = 0xBu;
                                                    }
                                                checkAligned:
                                                    c.A0 = c.S2;
                                                    c.RA = 0x8003FB50u;
                                                    func_80036EDC(c, m);
                                                    if (c.V0 == 0u) {
                                                        goto nextFighter;
                                                    }
                                                    c.V0 = m.ReadU32(c.S2 + 0x30u);
                                                    c.V0 = ((int)c.V0 < 0x2) ? 1u : 0u;
                                                    if (c.V0 == 0u) {
                                                        c.V0 = 0x800A0000u;
                                                    } else {
                                                        c.V0 = 0x800A0000u;
                                                        m.WriteU16(c.S2 + 0x10u, (ushort)(c.S4));
                                                        c.A0 = c.S2;
                                                        c.RA = 0x8003FB78u;
                                                        func_80038D68(c, m);
                                                        c.V0 = 0x800A0000u;
                                                    }
                                                    c.V0 = m.ReadU16(c.V0 - 0x1910u);
                                                    m.WriteU16(c.S2 + 0x40Eu, (ushort)(c.V0));
                                                    goto nextFighter;
                                                checkGuard:
                                                    if (c.V1 != c.V0) {
                                                        c.V0 = 0x20000u;
                                                    } else {
                                                        c.V0 = 0x20000u;
                                                        c.V1 = 0x800B0000u;
                                                        c.V1 = m.ReadU32(c.V1 - 0x51C4u);
                                                        c.V0 = 0xAu;
                                                        c.V1 = c.V1 + 0x1u;
                                                        c.At = 0x800B0000u;
                                                        m.WriteU32(c.At - 0x51C4u, c.V1);
                                                        if (c.V1 != c.V0) {
                                                            c.T0 = 0x2u;
                                                        } else {
                                                            c.T0 = 0x2u;
                                                            c.A0 = m.ReadU32(c.SP + 0x50u);
                                                            c.At = 0x800B0000u;
                                                            m.WriteU32(c.At - 0x51C4u, 0x0u);
                                                            c.A1 = 0x7u;
                                                            c.RA = 0x8003FBC4u;
                                                            func_8001DD84(c, m);
                                                            c.T0 = 0x2u;
                                                        }
                                                        m.WriteU32(c.S2 + 0x90u, c.T0);
                                                        goto nextFighter;
                                                    }
                                                    // This branch runs when bit 0x10 of +0x90 is set and
                                                    // bit 0x20000 is clear. With SP+0x70 below 0x2BC
                                                    // (700) it always ends the pass. With a gap of 700
                                                    // or more, control falls through to 869.
                                                    c.V1 = m.ReadU32(c.S2 + 0x90u);
                                                    c.V0 = c.V0 | 0x10u;
                                                    c.V1 = c.V1 & c.V0;
                                                    c.V0 = 0x10u;
                                                    long attackProduct, specialProduct;
                                                    if (c.V1 == c.V0) {
                                                        c.T1 = m.ReadU32(c.SP + 0x70u);
                                                        c.V0 = ((int)c.T1 < 0x2BC) ? 1u : 0u;
                                                        if (c.V0 != 0u) {
                                                            c.RA = 0x8003FC04u;
                                                            func_8003246C(c, m);
                                                            // The low bit of the func_8003246C value chooses the
                                                            // path. Bit set uses the attackProduct path, tables
                                                            // at 0x800A0000+0x14DC/0x144C. Bit clear uses the
                                                            // specialProduct path at 791.
                                                            c.V0 = c.V0 & 1u;
                                                            if (c.V0 == 0u) {
                                                                c.A0 = 0x0u;
                                                            } else {
                                                                c.A0 = 0x0u;
                                                                // Threshold byte S5+0x10, halved for each history
                                                                // slot holding 1. A value not below it ends the
                                                                // pass.
                                                                c.S0 = m.ReadU8(c.S5 + 0x10u);
                                                                c.V1 = c.S5;
                                                                while (true) {
                                                                    c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                    c.T0 = 0x1u;
                                                                    if (c.V0 == c.T0) {
                                                                        c.S0 = (uint)((int)c.S0 >> ((int)c.T0 & 31));
                                                                    }
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                c.RA = 0x8003FC44u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S0 = 0x800A0000u;
                                                                    goto nextFighter;
                                                                }
                                                                c.S0 = 0x800A0000u;
                                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                                c.S0 = c.S0 + 0x14DCu;
                                                                c.V0 = c.V0 << 2;
                                                                c.V0 = c.V0 + c.S0;
                                                                c.S1 = m.ReadU32(c.V0);
                                                                c.RA = 0x8003FC70u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0x7FFFu;
                                                                // Scales the func_8003246C value, masked to
                                                                // 0..0x7FFF, by the entry count in S1 and then drops
                                                                // 15 bits. Any positive count gives an index of
                                                                // 0..count-1. Example: count 6 with value 0x4000
                                                                // gives 98304 >> 15 = 3. The largest value, 0x7FFF,
                                                                // gives 5. The same scaling picks the entries at
                                                                // 921, 999, 1089, 1204, 2578 and 2673.
                                                                attackProduct = (long)(int)c.S1 * (long)(int)c.V0;
                                                                c.LO = (uint)attackProduct;
                                                                c.HI = (uint)(attackProduct >> 32);
                                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                                c.V1 = c.V0 << 2;
                                                                c.S0 = c.V1 + c.S0;
                                                                c.V0 = m.ReadU32(c.S0);
                                                                c.S1 = c.LO;
                                                                // A zero count at 0x800A0000+0x14DC + id*4 ends the
                                                                // pass, with the index left as 0.
                                                                if (c.V0 == 0u) {
                                                                    c.S1 = (uint)((int)c.S1 >> 15);
                                                                    goto nextFighter;
                                                                }
                                                                c.S1 = (uint)((int)c.S1 >> 15);
                                                                c.V0 = 0x800A0000u;
                                                                c.V0 = c.V0 + 0x144Cu;
                                                                c.V0 = c.V1 + c.V0;
                                                                // Entries in the list pointed to from
                                                                // 0x800A0000+0x144C are 10 bytes long, because
                                                                // index*4 + index is doubled. The halfwords at +0x6
                                                                // and +0x8 become A2 and A3. Example: index 3 starts
                                                                // at byte 30. A zero +0x6 halfword means there is
                                                                // nothing to start, and the pass ends.
                                                                c.V1 = c.S1 << 2;
                                                                c.V1 = c.V1 + c.S1;
                                                                c.V0 = m.ReadU32(c.V0);
                                                                c.V1 = c.V1 << 1;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.A2 = (uint)(short)m.ReadU16(c.V1 + 0x6u);
                                                                if (c.A2 == 0u) {
                                                                    c.A1 = c.S2;
                                                                    goto nextFighter;
                                                                }
                                                                c.A1 = c.S2;
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                c.A3 = (uint)(short)m.ReadU16(c.V1 + 0x8u);
                                                                c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                // func_8003EB48 takes two more arguments on the
                                                                // stack: SP+0x10 holds FP and SP+0x14 holds the
                                                                // opponent index. A nonzero return means the move
                                                                // went ahead. In that case +0x5DE is cleared and 1
                                                                // goes into the history.
                                                                m.WriteU32(c.SP + 0x10u, c.FP);
                                                                m.WriteU32(c.SP + 0x14u, c.T0);
                                                                c.RA = 0x8003FCE0u;
                                                                func_8003EB48(c, m);
                                                                if (c.V0 == 0u) {
                                                                    c.T1 = 0x1u;
                                                                    goto nextFighter;
                                                                }
                                                                c.T1 = 0x1u;
                                                                m.WriteU16(c.S2 + 0x5DEu, (ushort)0);
                                                                c.V1 = m.ReadU32(c.S5 + 0x38u);
                                                                c.V0 = c.V1 & 3u;
                                                                c.V1 = c.V1 + 0x1u;
                                                                c.V0 = c.V0 << 2;
                                                                c.V0 = c.S5 + c.V0;
                                                                m.WriteU32(c.V0 + 0x28u, c.T1);
                                                                m.WriteU32(c.S5 + 0x38u, c.V1);
                                                                goto nextFighter;
                                                            }
                                                            // Threshold byte S5+0x16, halved for each history
                                                            // slot holding 9.
                                                            c.S0 = m.ReadU8(c.S5 + 0x16u);
                                                            c.V1 = c.S5;
                                                            while (true) {
                                                                c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                c.T0 = 0x9u;
                                                                if (c.V0 == c.T0) {
                                                                    c.S0 = (uint)((int)c.S0 >> 1);
                                                                }
                                                                c.A0 = c.A0 + 0x1u;
                                                                c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    break;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                            }
                                                            c.V1 = c.V1 + 0x4u;
                                                            c.RA = 0x8003FD44u;
                                                            func_8003246C(c, m);
                                                            c.V0 = c.V0 & 0xFFu;
                                                            c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                            if (c.V0 == 0u) {
                                                                goto nextFighter;
                                                            }
                                                            // The halfword at 0x800B0000-0x4E98 + SP+0x78 is a
                                                            // per-fighter count, since SP+0x78 is 2 * fighter
                                                            // index. A count of 0 ends the pass. So does FP of
                                                            // 0x259 (601) or more.
                                                            c.T1 = m.ReadU32(c.SP + 0x78u);
                                                            c.V0 = 0x800B0000u;
                                                            c.V0 = c.V0 - 0x4E98u;
                                                            c.V0 = c.T1 + c.V0;
                                                            c.V1 = (uint)(short)m.ReadU16(c.V0);
                                                            if (c.V1 == 0u) {
                                                                c.V0 = ((int)c.FP < 0x259) ? 1u : 0u;
                                                                goto nextFighter;
                                                            }
                                                            c.V0 = ((int)c.FP < 0x259) ? 1u : 0u;
                                                            if (c.V0 == 0u) {
                                                                goto nextFighter;
                                                            }
                                                            c.S0 = c.V1;
                                                            c.RA = 0x8003FD84u;
                                                            func_8003246C(c, m);
                                                            c.V0 = c.V0 & 0x7FFFu;
                                                            specialProduct = (long)(int)c.S0 * (long)(int)c.V0;
                                                            c.LO = (uint)specialProduct;
                                                            c.HI = (uint)(specialProduct >> 32);
                                                            c.A1 = 0x800E0000u;
                                                            c.A1 = c.A1 - 0x6CE8u;
                                                            c.V0 = 0x800E0000u;
                                                            c.V0 = c.V0 - 0x6388u;
                                                            c.A0 = m.ReadU32(c.SP + 0x50u);
                                                            // SP+0x7C is 400 * fighter index. It is the byte
                                                            // offset of this fighter's part of the halfword
                                                            // tables at 0x800E0000-0x6CE8 and 0x800E0000-0x6388,
                                                            // and index*2 selects the pair within it. Example:
                                                            // fighter 1 with index 3 reads byte 406.
                                                            c.T0 = m.ReadU32(c.SP + 0x7Cu);
                                                            c.T1 = m.ReadU32(c.SP + 0x54u);
                                                            c.S0 = c.LO;
                                                            c.S0 = (uint)((int)c.S0 >> 15);
                                                            c.V1 = c.S0 << 1;
                                                            c.V1 = c.V1 + c.T0;
                                                            c.A1 = c.V1 + c.A1;
                                                            c.V1 = c.V1 + c.V0;
                                                            c.A2 = (uint)(short)m.ReadU16(c.A1);
                                                            c.A3 = (uint)(short)m.ReadU16(c.V1);
                                                            c.A1 = c.S2;
                                                            m.WriteU32(c.SP + 0x10u, c.FP);
                                                            m.WriteU32(c.SP + 0x14u, c.T1);
                                                            c.RA = 0x8003FDD8u;
                                                            func_8003EB48(c, m);
                                                            if (c.V0 == 0u) {
                                                                c.T0 = 0x9u;
                                                                goto nextFighter;
                                                            }
                                                            // Success records 9 in the history and ends the
                                                            // pass.
                                                            c.T0 = 0x9u;
                                                            c.V1 = m.ReadU32(c.S5 + 0x38u);
                                                            c.V0 = c.V1 & 3u;
                                                            c.V1 = c.V1 + 0x1u;
                                                            c.V0 = c.V0 << 2;
                                                            c.V0 = c.S5 + c.V0;
                                                            m.WriteU32(c.V0 + 0x28u, c.T0);
                                                            m.WriteU32(c.S5 + 0x38u, c.V1);
                                                            goto nextFighter;
                                                        }
                                                    }
                                                    // When bit 0x20000 of +0x90 is set and SP+0x70 is
                                                    // below 0x28A (650), the guard tables are tried. Any
                                                    // failure, or a gap of 650 or more, goes on to
                                                    // checkThrowFlags.
                                                    c.V0 = m.ReadU32(c.S2 + 0x90u);
                                                    c.V1 = 0x20000u;
                                                    c.V0 = c.V0 & c.V1;
                                                    long guardProduct, guardSpecialProduct;
                                                    if (c.V0 != 0u) {
                                                        c.T1 = m.ReadU32(c.SP + 0x70u);
                                                        c.V0 = ((int)c.T1 < 0x28A) ? 1u : 0u;
                                                        if (c.V0 != 0u) {
                                                            c.RA = 0x8003FE34u;
                                                            func_8003246C(c, m);
                                                            c.V0 = c.V0 & 1u;
                                                            if (c.V0 == 0u) {
                                                                c.A0 = 0x0u;
                                                            } else {
                                                                c.A0 = 0x0u;
                                                                // Threshold byte S5+0x10, halved for each history
                                                                // slot holding 1. The same test as the attack path,
                                                                // but on the guard tables.
                                                                c.S0 = m.ReadU8(c.S5 + 0x10u);
                                                                c.V1 = c.S5;
                                                                while (true) {
                                                                    c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                    c.T0 = 0x1u;
                                                                    if (c.V0 == c.T0) {
                                                                        c.S0 = (uint)((int)c.S0 >> ((int)c.T0 & 31));
                                                                    }
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                c.RA = 0x8003FE74u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.V1 = 0x800A0000u;
                                                                    goto checkThrowFlags;
                                                                }
                                                                c.V1 = 0x800A0000u;
                                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                                c.V1 = c.V1 + 0x16C0u;
                                                                c.V0 = c.V0 << 2;
                                                                c.V0 = c.V0 + c.V1;
                                                                // The count is at 0x800A0000+0x16C0 + id*4, and the
                                                                // 10-byte entries are reached through the pointer at
                                                                // 0x800A0000+0x1630 + id*4. A zero count goes to
                                                                // checkThrowFlags.
                                                                c.V0 = m.ReadU32(c.V0);
                                                                if (c.V0 == 0u) {
                                                                    goto checkThrowFlags;
                                                                }
                                                                c.S1 = c.V0;
                                                                c.RA = 0x8003FEACu;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0x7FFFu;
                                                                guardProduct = (long)(int)c.S1 * (long)(int)c.V0;
                                                                c.LO = (uint)guardProduct;
                                                                c.HI = (uint)(guardProduct >> 32);
                                                                c.V0 = 0x800A0000u;
                                                                c.V0 = c.V0 + 0x1630u;
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                                c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.V1 = m.ReadU32(c.V1);
                                                                c.S1 = c.LO;
                                                                c.S1 = (uint)((int)c.S1 >> 15);
                                                                c.V0 = c.S1 << 2;
                                                                c.V0 = c.V0 + c.S1;
                                                                c.V0 = c.V0 << 1;
                                                                c.V0 = c.V0 + c.V1;
                                                                c.A2 = (uint)(short)m.ReadU16(c.V0 + 0x6u);
                                                                c.A3 = (uint)(short)m.ReadU16(c.V0 + 0x8u);
                                                                c.A1 = c.S2;
                                                                m.WriteU32(c.SP + 0x10u, c.FP);
                                                                m.WriteU32(c.SP + 0x14u, c.T0);
                                                                c.RA = 0x8003FF04u;
                                                                func_8003EB48(c, m);
                                                                if (c.V0 == 0u) {
                                                                    c.T1 = 0x1u;
                                                                    goto checkThrowFlags;
                                                                }
                                                                c.T1 = 0x1u;
                                                                m.WriteU16(c.S2 + 0x5DEu, (ushort)0);
                                                                c.V1 = m.ReadU32(c.S5 + 0x38u);
                                                                c.V0 = c.V1 & 3u;
                                                                c.V1 = c.V1 + 0x1u;
                                                                c.V0 = c.V0 << 2;
                                                                c.V0 = c.S5 + c.V0;
                                                                m.WriteU32(c.V0 + 0x28u, c.T1);
                                                                // Unlike the branch at 693, success here does not
                                                                // end the pass. After the history write, control
                                                                // reaches checkThrowFlags.
                                                                goto storeHistoryIndex;
                                                            }
                                                            // Threshold byte S5+0x16, halved for each history
                                                            // slot holding 9. The halfword tables are at
                                                            // 0x800E0000-0x74B8 and 0x800E0000-0x69C8.
                                                            c.S0 = m.ReadU8(c.S5 + 0x16u);
                                                            c.V1 = c.S5;
                                                            while (true) {
                                                                c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                c.T0 = 0x9u;
                                                                if (c.V0 == c.T0) {
                                                                    c.S0 = (uint)((int)c.S0 >> 1);
                                                                }
                                                                c.A0 = c.A0 + 0x1u;
                                                                c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    break;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                            }
                                                            c.V1 = c.V1 + 0x4u;
                                                            c.RA = 0x8003FF64u;
                                                            func_8003246C(c, m);
                                                            c.V0 = c.V0 & 0xFFu;
                                                            c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                            if (c.V0 == 0u) {
                                                                goto checkThrowFlags;
                                                            }
                                                            c.T1 = m.ReadU32(c.SP + 0x78u);
                                                            c.V0 = 0x800B0000u;
                                                            c.V0 = c.V0 - 0x4EA4u;
                                                            c.V0 = c.T1 + c.V0;
                                                            c.V1 = (uint)(short)m.ReadU16(c.V0);
                                                            if (c.V1 != 0u) {
                                                                c.V0 = ((int)c.FP < 0x259) ? 1u : 0u;
                                                            } else {
                                                                c.V0 = ((int)c.FP < 0x259) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    goto checkThrowFlags;
                                                                }
                                                            }
                                                            c.S0 = c.V1;
                                                            c.RA = 0x8003FFA4u;
                                                            func_8003246C(c, m);
                                                            c.V0 = c.V0 & 0x7FFFu;
                                                            guardSpecialProduct = (long)(int)c.S0 * (long)(int)c.V0;
                                                            c.LO = (uint)guardSpecialProduct;
                                                            c.HI = (uint)(guardSpecialProduct >> 32);
                                                            c.A1 = 0x800E0000u;
                                                            c.A1 = c.A1 - 0x74B8u;
                                                            c.V0 = 0x800E0000u;
                                                            c.V0 = c.V0 - 0x69C8u;
                                                            c.A0 = m.ReadU32(c.SP + 0x50u);
                                                            c.T0 = m.ReadU32(c.SP + 0x7Cu);
                                                            c.T1 = m.ReadU32(c.SP + 0x54u);
                                                            c.S0 = c.LO;
                                                            c.S0 = (uint)((int)c.S0 >> 15);
                                                            c.V1 = c.S0 << 1;
                                                            c.V1 = c.V1 + c.T0;
                                                            c.A1 = c.V1 + c.A1;
                                                            c.V1 = c.V1 + c.V0;
                                                            c.A2 = (uint)(short)m.ReadU16(c.A1);
                                                            c.A3 = (uint)(short)m.ReadU16(c.V1);
                                                            c.A1 = c.S2;
                                                            m.WriteU32(c.SP + 0x10u, c.FP);
                                                            m.WriteU32(c.SP + 0x14u, c.T1);
                                                            c.RA = 0x8003FFF8u;
                                                            func_8003EB48(c, m);
                                                            if (c.V0 == 0u) {
                                                                goto checkThrowFlags;
                                                            }
                                                            c.V1 = m.ReadU32(c.S5 + 0x38u);
                                                            c.V0 = c.V1 & 3u;
                                                            c.V1 = c.V1 + 0x1u;
                                                            c.V0 = c.V0 << 2;
                                                            c.V0 = c.S5 + c.V0;
                                                            c.T0 = 0x9u;
                                                            m.WriteU32(c.V0 + 0x28u, c.T0);
                                                        storeHistoryIndex:
                                                            m.WriteU32(c.S5 + 0x38u, c.V1);
                                                        }
                                                    }
                                                checkThrowFlags:
                                                    c.V0 = m.ReadU32(c.S2 + 0x90u);
                                                    // The throw-mode step runs when either bit 0x401 of
                                                    // +0x90 is set. A zero byte at +0x5A0 is set to 60
                                                    // and the mode to 0. While the byte is nonzero, mode
                                                    // bits from the word at 0x800B0000-0x5308 are ORed
                                                    // in when FP is below 0x4B1 (1201) or the opponent's
                                                    // +0x90 is 1. Otherwise the byte is again set to 60
                                                    // and the mode to 0.
                                                    c.V0 = c.V0 & 0x401u;
                                                    if (c.V0 == 0u) {
                                                        c.S0 = 0x800A0000u;
                                                    } else {
                                                        c.S0 = 0x800A0000u;
                                                        c.V0 = m.ReadU8(c.S2 + 0x5A0u);
                                                        if (c.V0 == 0u) {
                                                            c.V0 = ((int)c.FP < 0x4B1) ? 1u : 0u;
                                                        } else {
                                                            c.V0 = ((int)c.FP < 0x4B1) ? 1u : 0u;
                                                            if (c.V0 != 0u) {
                                                                c.T0 = 0x1u;
                                                                goto addThrowMode;
                                                            }
                                                            c.T0 = 0x1u;
                                                            c.T1 = m.ReadU32(c.SP + 0x58u);
                                                            c.V0 = m.ReadU32(c.T1 + 0x90u);
                                                            if (c.V0 == c.T0) {
                                                                goto addThrowMode;
                                                            }
                                                        }
                                                        // 0x3C is 60. The mode word is cleared before it is
                                                        // stored, so +0xD8 and func_8003970C both receive 0
                                                        // on this path.
                                                        c.V0 = 0x3Cu;
                                                        m.WriteU32(c.SP + 0x64u, 0x0u);
                                                        m.WriteU8(c.S2 + 0x5A0u, (byte)(c.V0));
                                                        goto storeMode;
                                                    addThrowMode:
                                                        c.V0 = 0x800B0000u;
                                                        c.V0 = m.ReadU32(c.V0 - 0x5308u);
                                                        c.T1 = m.ReadU32(c.SP + 0x64u);
                                                        c.T1 = c.T1 | c.V0;
                                                        m.WriteU32(c.SP + 0x64u, c.T1);
                                                    storeMode:
                                                        c.T0 = m.ReadU32(c.SP + 0x64u);
                                                        m.WriteU32(c.S2 + 0xD8u, c.T0);
                                                        c.A0 = m.ReadU32(c.SP + 0x50u);
                                                        c.A2 = m.ReadU32(c.SP + 0x64u);
                                                        c.A1 = c.S2;
                                                        c.RA = 0x800400ACu;
                                                        func_8003970C(c, m);
                                                        c.S0 = 0x800A0000u;
                                                    }
                                                    // Pre-picks an index into SP+0x5C. The count word at
                                                    // 0x800A0000+0xF00 + id*4 (id from +0x406) is scaled
                                                    // by the func_8003246C value and shifted right 15,
                                                    // as at 742. optionSpecial uses this same index, so
                                                    // it is stored even when option 1 is not added. A
                                                    // zero count leaves SP+0x5C at 0 and skips the
                                                    // option.
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                    c.S0 = c.S0 + 0xF00u;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.S0;
                                                    c.V0 = m.ReadU32(c.V0);
                                                    m.WriteU32(c.SP + 0x5Cu, c.V0);
                                                    c.RA = 0x800400CCu;
                                                    func_8003246C(c, m);
                                                    c.T0 = m.ReadU32(c.SP + 0x5Cu);
                                                    c.V0 = c.V0 & 0x7FFFu;
                                                    long defenceProduct = (long)(int)c.T0 * (long)(int)c.V0;
                                                    c.LO = (uint)defenceProduct;
                                                    c.HI = (uint)(defenceProduct >> 32);
                                                    c.S3 = 0x0u;
                                                    c.T0 = c.LO;
                                                    m.WriteU32(c.SP + 0x5Cu, c.T0);
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                    c.T1 = c.T0;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.S0;
                                                    c.V0 = m.ReadU32(c.V0);
                                                    c.T1 = (uint)((int)c.T1 >> 15);
                                                    if (c.V0 == 0u) {
                                                        m.WriteU32(c.SP + 0x5Cu, c.T1);
                                                    } else {
                                                        m.WriteU32(c.SP + 0x5Cu, c.T1);
                                                        // Option 1 needs all of the following: a nonzero
                                                        // count, state 0 at +0x41C, +0x90 equal to 2, an
                                                        // opponent +0x34 other than 3, 4, 5 or 0x25, and an
                                                        // opponent byte at +0x586 of 0, 3 or 4.
                                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x41Cu);
                                                        if (c.V0 != 0u) {
                                                            c.T0 = 0x2u;
                                                        } else {
                                                            c.T0 = 0x2u;
                                                            c.V0 = m.ReadU32(c.S2 + 0x90u);
                                                            if (c.V0 != c.T0) {
                                                                c.T0 = 0x3u;
                                                            } else {
                                                                c.T0 = 0x3u;
                                                                c.T1 = m.ReadU32(c.SP + 0x58u);
                                                                c.V1 = m.ReadU32(c.T1 + 0x34u);
                                                                if (c.V1 == c.T0) {
                                                                    c.T1 = 0x4u;
                                                                } else {
                                                                    c.T1 = 0x4u;
                                                                    if (c.V1 == c.T1) {
                                                                        c.V0 = 0x5u;
                                                                    } else {
                                                                        c.V0 = 0x5u;
                                                                        if (c.V1 == c.V0) {
                                                                            c.V0 = 0x25u;
                                                                        } else {
                                                                            c.V0 = 0x25u;
                                                                            if (c.V1 != c.V0) {
                                                                                c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                                c.V0 = c.T0 + 0x1u;
                                                                                c.V1 = c.V0 << 3;
                                                                                c.V1 = c.V1 - c.V0;
                                                                                c.V1 = c.V1 << 2;
                                                                                c.V1 = c.V1 - c.V0;
                                                                                // T1 holds 4 here, so this shift is the <<4 step of
                                                                                // the 0x654 multiply. V0 ends as (opponent index +
                                                                                // 1) * 0x654. The same holds at 1250.
                                                                                c.V0 = c.V1 << ((int)c.T1 & 31);
                                                                                c.V0 = c.V0 - c.V1;
                                                                                c.V0 = c.V0 << 2;
                                                                                c.T1 = 0x800B0000u;
                                                                                c.T1 = c.T1 - 0x2CD0u;
                                                                                c.V0 = c.V0 + c.T1;
                                                                                c.V0 = m.ReadU8(c.V0 + 0x586u);
                                                                                if (c.V0 == 0u) {
                                                                                    c.T0 = 0x3u;
                                                                                } else {
                                                                                    c.T0 = 0x3u;
                                                                                    if (c.V0 != c.T0) {
                                                                                        c.T1 = 0x4u;
                                                                                        if (c.V0 != c.T1) {
                                                                                            c.S0 = 0x800A0000u;
                                                                                            goto rollDefence;
                                                                                        }
                                                                                        c.S0 = 0x800A0000u;
                                                                                    }
                                                                                }
                                                                                c.V0 = 0x800A0000u;
                                                                                c.V0 = c.V0 + 0xE70u;
                                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                                                c.T0 = m.ReadU32(c.SP + 0x5Cu);
                                                                                c.V1 = c.V1 << 2;
                                                                                c.V1 = c.V1 + c.V0;
                                                                                c.V0 = c.T0 << 2;
                                                                                c.V0 = c.V0 + c.T0;
                                                                                c.V1 = m.ReadU32(c.V1);
                                                                                c.V0 = c.V0 << 1;
                                                                                c.V1 = c.V0 + c.V1;
                                                                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x2u);
                                                                                // The entry's +0x2 and +0x4 halfwords bound FP
                                                                                // strictly, so option 1 is added only when +0x2 < FP
                                                                                // < +0x4. Example: bounds 200 and 600 accept FP from
                                                                                // 201 to 599.
                                                                                c.V0 = ((int)c.V0 < (int)c.FP) ? 1u : 0u;
                                                                                if (c.V0 == 0u) {
                                                                                    c.S0 = 0x800A0000u;
                                                                                    goto rollDefence;
                                                                                }
                                                                                c.S0 = 0x800A0000u;
                                                                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x4u);
                                                                                c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                                                                if (c.V0 == 0u) {
                                                                                    c.V0 = c.S3 << 2;
                                                                                    goto rollDefence;
                                                                                }
                                                                                c.V0 = c.S3 << 2;
                                                                                c.V0 = c.S7 + c.V0;
                                                                                c.T1 = 0x1u;
                                                                                // Appends option 1 at S7 + S3*4 and counts it. Every
                                                                                // append below uses the same pattern.
                                                                                m.WriteU32(c.V0, c.T1);
                                                                                c.S3 = c.S3 + c.T1;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    c.S0 = 0x800A0000u;
                                                // Pre-picks SP+0x60 the same way from the count
                                                // table at 0x800A0000+0x12A4. optionAttack later
                                                // uses this index in the table pointed to from
                                                // 0x800A0000+0x1214.
                                                rollDefence:
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                    c.S0 = c.S0 + 0x12A4u;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.S0;
                                                    c.V0 = m.ReadU32(c.V0);
                                                    m.WriteU32(c.SP + 0x60u, c.V0);
                                                    c.RA = 0x80040230u;
                                                    func_8003246C(c, m);
                                                    c.T0 = m.ReadU32(c.SP + 0x60u);
                                                    c.V0 = c.V0 & 0x7FFFu;
                                                    long rangeProduct = (long)(int)c.T0 * (long)(int)c.V0;
                                                    c.LO = (uint)rangeProduct;
                                                    c.HI = (uint)(rangeProduct >> 32);
                                                    c.T0 = c.LO;
                                                    m.WriteU32(c.SP + 0x60u, c.T0);
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                    c.T1 = c.T0;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.S0;
                                                    c.V0 = m.ReadU32(c.V0);
                                                    c.T1 = (uint)((int)c.T1 >> 15);
                                                    if (c.V0 == 0u) {
                                                        m.WriteU32(c.SP + 0x60u, c.T1);
                                                    } else {
                                                        m.WriteU32(c.SP + 0x60u, c.T1);
                                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x41Cu);
                                                        if (c.V0 != 0u) {
                                                            c.T0 = 0x2u;
                                                        } else {
                                                            c.T0 = 0x2u;
                                                            c.V0 = m.ReadU32(c.S2 + 0x90u);
                                                            if (c.V0 != c.T0) {
                                                                c.T0 = 0x3u;
                                                            } else {
                                                                c.T0 = 0x3u;
                                                                c.T1 = m.ReadU32(c.SP + 0x58u);
                                                                c.V1 = m.ReadU32(c.T1 + 0x34u);
                                                                if (c.V1 == c.T0) {
                                                                    c.T1 = 0x4u;
                                                                } else {
                                                                    c.T1 = 0x4u;
                                                                    if (c.V1 == c.T1) {
                                                                        c.V0 = 0x5u;
                                                                    } else {
                                                                        c.V0 = 0x5u;
                                                                        if (c.V1 == c.V0) {
                                                                            c.V0 = 0x25u;
                                                                        } else {
                                                                            c.V0 = 0x25u;
                                                                            if (c.V1 != c.V0) {
                                                                                c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                                c.V0 = c.T0 + 0x1u;
                                                                                c.V1 = c.V0 << 3;
                                                                                c.V1 = c.V1 - c.V0;
                                                                                c.V1 = c.V1 << 2;
                                                                                c.V1 = c.V1 - c.V0;
                                                                                c.V0 = c.V1 << ((int)c.T1 & 31);
                                                                                c.V0 = c.V0 - c.V1;
                                                                                c.V0 = c.V0 << 2;
                                                                                c.T1 = 0x800B0000u;
                                                                                c.T1 = c.T1 - 0x2CD0u;
                                                                                c.V0 = c.V0 + c.T1;
                                                                                c.V0 = m.ReadU8(c.V0 + 0x586u);
                                                                                if (c.V0 == 0u) {
                                                                                    c.T0 = 0x3u;
                                                                                } else {
                                                                                    c.T0 = 0x3u;
                                                                                    if (c.V0 != c.T0) {
                                                                                        c.T1 = 0x4u;
                                                                                        if (c.V0 != c.T1) {
                                                                                            goto checkRangeOptions;
                                                                                        }
                                                                                    }
                                                                                }
                                                                                c.V0 = 0x800A0000u;
                                                                                c.V0 = c.V0 + 0x1214u;
                                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                                                c.T0 = m.ReadU32(c.SP + 0x60u);
                                                                                c.V1 = c.V1 << 2;
                                                                                c.V1 = c.V1 + c.V0;
                                                                                c.V0 = c.T0 << 2;
                                                                                c.V0 = c.V0 + c.T0;
                                                                                c.V1 = m.ReadU32(c.V1);
                                                                                c.V0 = c.V0 << 1;
                                                                                c.V1 = c.V0 + c.V1;
                                                                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x2u);
                                                                                c.V0 = ((int)c.V0 < (int)c.FP) ? 1u : 0u;
                                                                                // Option 0 uses the same gates and the same strict
                                                                                // FP range as option 1, with one more condition:
                                                                                // SP+0x70 must be below 700.
                                                                                if (c.V0 != 0u) {
                                                                                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x4u);
                                                                                    c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                                                                    if (c.V0 != 0u) {
                                                                                        c.T1 = m.ReadU32(c.SP + 0x70u);
                                                                                        c.V0 = ((int)c.T1 < 0x2BC) ? 1u : 0u;
                                                                                        if (c.V0 == 0u) {
                                                                                            c.V0 = c.S3 << 2;
                                                                                        } else {
                                                                                            c.V0 = c.S3 << 2;
                                                                                            c.V0 = c.S7 + c.V0;
                                                                                            m.WriteU32(c.V0, 0x0u);
                                                                                            c.S3 = c.S3 + 0x1u;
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
                                                checkRangeOptions:
                                                    c.T0 = m.ReadU32(c.SP + 0x58u);
                                                    c.V0 = m.ReadU32(c.T0 + 0x90u);
                                                    c.T1 = 0x1u;
                                                    if (c.V0 == c.T1) {
                                                        c.V0 = ((int)c.FP < 0x352) ? 1u : 0u;
                                                    } else {
                                                        c.V0 = ((int)c.FP < 0x352) ? 1u : 0u;
                                                        if (c.V0 != 0u) {
                                                            c.A0 = 0x800C0000u;
                                                        } else {
                                                            c.A0 = 0x800C0000u;
                                                            c.T0 = m.ReadU32(c.SP + 0x54u);
                                                            c.V0 = c.T0 + c.T1;
                                                            c.V1 = c.V0 << 3;
                                                            c.V1 = c.V1 - c.V0;
                                                            c.V1 = c.V1 << 2;
                                                            c.V1 = c.V1 - c.V0;
                                                            c.V0 = c.V1 << 4;
                                                            c.V0 = c.V0 - c.V1;
                                                            c.V0 = c.V0 << 2;
                                                            c.T1 = 0x800B0000u;
                                                            c.T1 = c.T1 - 0x2CD0u;
                                                            c.V0 = c.V0 + c.T1;
                                                            c.V0 = m.ReadU32(c.V0 + 0x34u);
                                                            c.A0 = c.A0 + 0x62C0u;
                                                            c.V0 = c.V0 << 2;
                                                            c.V0 = c.V0 + c.A0;
                                                            c.V0 = m.ReadU32(c.V0);
                                                            c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x3Eu);
                                                            c.V0 = c.V0 + 0x64u;
                                                            c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                                            if (c.V0 == 0u) {
                                                                goto checkJumpRange;
                                                            }
                                                        }
                                                    }
                                                    c.V0 = m.ReadU8(c.S2 + 0x5A0u);
                                                    if (c.V0 != 0u) {
                                                        c.T1 = 0x800B0000u;
                                                        c.T0 = m.ReadU32(c.SP + 0x54u);
                                                        c.T1 = c.T1 - 0x2CD0u;
                                                    }
                                                checkJumpRange:
                                                    c.T0 = m.ReadU32(c.SP + 0x58u);
                                                    c.V1 = m.ReadU32(c.T0 + 0x90u);
                                                    c.V0 = 0x20000u;
                                                    if (c.V1 == c.V0) {
                                                        c.V0 = ((int)c.FP < 0x353) ? 1u : 0u;
                                                    } else {
                                                        c.V0 = ((int)c.FP < 0x353) ? 1u : 0u;
                                                        if (c.V0 != 0u) {
                                                            c.T1 = m.ReadU32(c.SP + 0x70u);
                                                            c.V0 = ((int)c.T1 < 0x2BD) ? 1u : 0u;
                                                            if (c.V0 != 0u) {
                                                                c.T1 = 0x800B0000u;
                                                                goto checkOpponentAir;
                                                            }
                                                            c.T1 = 0x800B0000u;
                                                        }
                                                    }
                                                    c.V0 = m.ReadU32(c.S2 + 0x90u);
                                                    c.T0 = 0x2u;
                                                    if (c.V0 != c.T0) {
                                                        c.T1 = 0x800B0000u;
                                                    } else {
                                                        c.T1 = 0x800B0000u;
                                                        c.V0 = c.S3 << ((int)c.T0 & 31);
                                                        c.V0 = c.S7 + c.V0;
                                                        c.T1 = 0x3u;
                                                        m.WriteU32(c.V0, c.T1);
                                                        c.S3 = c.S3 + 0x1u;
                                                        c.T1 = 0x800B0000u;
                                                    }
                                                checkOpponentAir:
                                                    c.T0 = m.ReadU32(c.SP + 0x54u);
                                                    c.T1 = c.T1 - 0x2CD0u;
                                                    c.V1 = c.T0 + 0x1u;
                                                    c.V0 = c.V1 << 3;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V1 = c.V0 << 4;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 + c.T1;
                                                    c.V0 = m.ReadU32(c.V1 + 0x90u);
                                                    c.V0 = c.V0 & 4u;
                                                    if (c.V0 != 0u) {
                                                        c.V0 = c.S3 - 0x1u;
                                                    } else {
                                                        c.V0 = c.S3 - 0x1u;
                                                        c.V0 = 0x7u;
                                                        if (c.S6 == c.V0) {
                                                            c.T0 = 0x9u;
                                                        } else {
                                                            c.T0 = 0x9u;
                                                            if (c.S6 == c.T0) {
                                                                c.V0 = 0xAu;
                                                            } else {
                                                                c.V0 = 0xAu;
                                                                if (c.S6 == c.V0) {
                                                                    c.V0 = 0xBu;
                                                                } else {
                                                                    c.V0 = 0xBu;
                                                                    if (c.S6 == c.V0) {
                                                                        c.T1 = 0x4u;
                                                                    } else {
                                                                        c.T1 = 0x4u;
                                                                        if (c.S6 == c.T1) {
                                                                            c.V0 = c.S3 - 0x1u;
                                                                            goto checkLastOption;
                                                                        }
                                                                        c.V0 = c.S3 - 0x1u;
                                                                        c.V0 = m.ReadU8(c.V1 + 0x588u);
                                                                        if (c.V0 != 0u) {
                                                                            c.V0 = c.S3 - 0x1u;
                                                                            goto checkLastOption;
                                                                        }
                                                                        c.V0 = c.S3 - 0x1u;
                                                                        c.V0 = m.ReadU8(c.V1 + 0x586u);
                                                                        if (c.V0 != 0u) {
                                                                            c.V0 = c.S3 - 0x1u;
                                                                            goto checkLastOption;
                                                                        }
                                                                        c.V0 = c.S3 - 0x1u;
                                                                        c.V0 = ((int)c.FP < 0x384) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            c.V0 = c.S3 - 0x1u;
                                                                            goto checkLastOption;
                                                                        }
                                                                        c.V0 = c.S3 - 0x1u;
                                                                        c.V0 = (uint)(short)m.ReadU16(c.V1 + 0xAu);
                                                                        if (c.V0 != 0u) {
                                                                            c.V0 = c.S3 - 0x1u;
                                                                            goto checkLastOption;
                                                                        }
                                                                        c.V0 = c.S3 - 0x1u;
                                                                        c.T0 = m.ReadU32(c.SP + 0x70u);
                                                                        c.V0 = ((int)c.T0 < 0x2BC) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            c.V0 = c.S3 << 2;
                                                                        } else {
                                                                            c.V0 = c.S3 << 2;
                                                                            c.V0 = c.S7 + c.V0;
                                                                            c.V1 = 0x6u;
                                                                            m.WriteU32(c.V0, c.V1);
                                                                            c.S3 = c.S3 + 0x1u;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        c.V0 = c.S3 - 0x1u;
                                                    }
                                                checkLastOption:
                                                    c.V0 = c.V0 << 2;
                                                    c.S0 = c.S7 + c.V0;
                                                    c.V1 = m.ReadU32(c.S0);
                                                    c.V0 = 0x6u;
                                                    if (c.V1 != c.V0) {
                                                        c.T0 = 0x800B0000u;
                                                    } else {
                                                        c.T0 = 0x800B0000u;
                                                        c.RA = 0x8004056Cu;
                                                        func_8003246C(c, m);
                                                        c.V0 = c.V0 & 1u;
                                                        if (c.V0 == 0u) {
                                                            c.T0 = 0x800B0000u;
                                                        } else {
                                                            c.T0 = 0x800B0000u;
                                                            // A last entry of 6 becomes 7 when the low bit of
                                                            // the func_8003246C value is 1 and the byte at
                                                            // +0x5A2 is zero.
                                                            c.V0 = m.ReadU8(c.S2 + 0x5A2u);
                                                            if (c.V0 != 0u) {
                                                                c.V0 = 0x7u;
                                                            } else {
                                                                c.V0 = 0x7u;
                                                                m.WriteU32(c.S0, c.V0);
                                                                c.T0 = 0x800B0000u;
                                                            }
                                                        }
                                                    }
                                                    c.T1 = m.ReadU32(c.SP + 0x54u);
                                                    c.T0 = c.T0 - 0x2CD0u;
                                                    c.V0 = c.T1 + 0x1u;
                                                    c.V1 = c.V0 << 3;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.T0;
                                                    // An opponent byte at +0x586 of 0, 3 or 4 leads to
                                                    // the tests below. Any other value goes to
                                                    // checkOpponentState.
                                                    c.V0 = m.ReadU8(c.V0 + 0x586u);
                                                    if (c.V0 == 0u) {
                                                        c.T1 = 0x3u;
                                                    } else {
                                                        c.T1 = 0x3u;
                                                        if (c.V0 == c.T1) {
                                                            c.T0 = 0x4u;
                                                        } else {
                                                            c.T0 = 0x4u;
                                                            if (c.V0 != c.T0) {
                                                                c.T0 = 0x800B0000u;
                                                                goto checkOpponentState;
                                                            }
                                                            c.T0 = 0x800B0000u;
                                                        }
                                                    }
                                                    c.T0 = 0x800B0000u;
                                                    c.T1 = m.ReadU32(c.SP + 0x54u);
                                                    c.T0 = c.T0 - 0x2CD0u;
                                                    c.V0 = c.T1 + 0x1u;
                                                    c.V1 = c.V0 << 3;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.T0;
                                                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x41Cu);
                                                    c.V0 = 0x7u;
                                                    // With the opponent in state 7, option 9 needs state
                                                    // 9, which cannot hold at the same time, so option 9
                                                    // is not added.
                                                    if (c.V1 == c.V0) {
                                                        c.T1 = 0x800B0000u;
                                                    } else {
                                                        c.T1 = 0x800B0000u;
                                                        c.T1 = c.T1 - 0x2CD0u;
                                                        // 0x800B0000-0x2CD0 + 0x65C is record 0 + 0x8.
                                                        // 0x800B0000-0x2CD0 + 0xCB0 is record 1 + 0x8,
                                                        // because 0xCB0 = 0x654 + 0x65C. So this is the
                                                        // absolute difference of the two fighters' +0x8
                                                        // halfwords, and it is the same for either fighter.
                                                        // Example: 1200 and 700 give 500, which passes the
                                                        // test against 0x2EE (750).
                                                        c.V0 = (uint)(short)m.ReadU16(c.T1 + 0x65Cu);
                                                        c.V1 = (uint)(short)m.ReadU16(c.T1 + 0xCB0u);
                                                        c.V0 = c.V0 - c.V1;
                                                        if ((int)c.V0 < 0) {
                                                            c.V0 = 0u - c.V0;
                                                        }
                                                        // When the +0x8 values are less than 0x2EE (750)
                                                        // apart and the opponent's +0x34 is not 3, 4, 5 or
                                                        // 0x25, option 9 is tried directly. Otherwise it
                                                        // needs the opponent to be in state 9.
                                                        c.V0 = ((int)c.V0 < 0x2EE) ? 1u : 0u;
                                                        if (c.V0 == 0u) {
                                                            c.T1 = 0x3u;
                                                        } else {
                                                            c.T1 = 0x3u;
                                                            c.T0 = m.ReadU32(c.SP + 0x58u);
                                                            c.V1 = m.ReadU32(c.T0 + 0x34u);
                                                            if (c.V1 == c.T1) {
                                                                c.T0 = 0x4u;
                                                            } else {
                                                                c.T0 = 0x4u;
                                                                if (c.V1 == c.T0) {
                                                                    c.V0 = 0x5u;
                                                                } else {
                                                                    c.V0 = 0x5u;
                                                                    if (c.V1 == c.V0) {
                                                                        c.V0 = 0x25u;
                                                                    } else {
                                                                        c.V0 = 0x25u;
                                                                        if (c.V1 != c.V0) {
                                                                            goto checkProjectile;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    c.T0 = 0x800B0000u;
                                                checkOpponentState:
                                                    c.T1 = m.ReadU32(c.SP + 0x54u);
                                                    c.T0 = c.T0 - 0x2CD0u;
                                                    c.V0 = c.T1 + 0x1u;
                                                    c.V1 = c.V0 << 3;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V1 = c.V1 << 2;
                                                    c.V1 = c.V1 - c.V0;
                                                    c.V0 = c.V1 << 4;
                                                    c.V0 = c.V0 - c.V1;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.T0;
                                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x41Cu);
                                                    c.T1 = 0x9u;
                                                    if (c.V0 != c.T1) {
                                                        goto checkDistanceOption;
                                                    }
                                                checkProjectile:
                                                    c.T0 = m.ReadU32(c.SP + 0x78u);
                                                    c.V0 = 0x800B0000u;
                                                    c.V0 = c.V0 - 0x4EA0u;
                                                    c.V0 = c.T0 + c.V0;
                                                    c.V0 = (uint)(short)m.ReadU16(c.V0);
                                                    if (c.V0 != 0u) {
                                                        c.T0 = 0x800B0000u;
                                                        c.T1 = m.ReadU32(c.SP + 0x54u);
                                                        c.T0 = c.T0 - 0x2CD0u;
                                                        c.V1 = c.T1 + 0x1u;
                                                        c.V0 = c.V1 << 3;
                                                        c.V0 = c.V0 - c.V1;
                                                        c.V0 = c.V0 << 2;
                                                        c.V0 = c.V0 - c.V1;
                                                        c.V1 = c.V0 << 4;
                                                        c.V1 = c.V1 - c.V0;
                                                        c.V1 = c.V1 << 2;
                                                        c.V1 = c.V1 + c.T0;
                                                        c.A0 = (uint)(short)m.ReadU16(c.V1 + 0x422u);
                                                        c.V0 = 0xFFFFFFFFu;
                                                        if (c.A0 == c.V0) {
                                                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x424u);
                                                            if (c.V0 != c.A0) {
                                                                c.T1 = 0x2u;
                                                            } else {
                                                                c.T1 = 0x2u;
                                                                c.V0 = m.ReadU32(c.S2 + 0x90u);
                                                                if (c.V0 != c.T1) {
                                                                    c.T1 = 0x800B0000u;
                                                                } else {
                                                                    c.T1 = 0x800B0000u;
                                                                    c.T0 = m.ReadU32(c.SP + 0x80u);
                                                                    c.T1 = c.T1 - 0x2CD0u;
                                                                    c.V0 = c.T0 + c.T1;
                                                                    // SP+0x80 against 0x800B0000-0x2CD0 is this
                                                                    // fighter's own record, so +0x44A here is the
                                                                    // fighter's own halfword.
                                                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x44Au);
                                                                    if (c.V0 != 0u) {
                                                                        c.V0 = c.S3 << 2;
                                                                    } else {
                                                                        c.V0 = c.S3 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.T0 = 0x9u;
                                                                        m.WriteU32(c.V0, c.T0);
                                                                        c.S3 = c.S3 + 0x1u;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                checkDistanceOption:
                                                    c.T1 = m.ReadU32(c.SP + 0x58u);
                                                    // Option 5: an opponent +0x34 of 3..5 or 0x25 skips
                                                    // the FP band. Otherwise FP from 0x385 (901) to
                                                    // 0x5DB (1499) adds it. Outside that band, and in
                                                    // the skip case, it is added when SP+0x70 is 0x2BD
                                                    // (701) or more.
                                                    c.V1 = m.ReadU32(c.T1 + 0x34u);
                                                    c.V0 = c.V1 - 0x3u;
                                                    c.V0 = (c.V0 < 0x3u) ? 1u : 0u;
                                                    if (c.V0 != 0u) {
                                                        c.V0 = 0x25u;
                                                    } else {
                                                        c.V0 = 0x25u;
                                                        if (c.V1 == c.V0) {
                                                            c.V0 = ((int)c.FP < 0x385) ? 1u : 0u;
                                                        } else {
                                                            c.V0 = ((int)c.FP < 0x385) ? 1u : 0u;
                                                            if (c.V0 != 0u) {
                                                                c.V0 = ((int)c.FP < 0x5DC) ? 1u : 0u;
                                                            } else {
                                                                c.V0 = ((int)c.FP < 0x5DC) ? 1u : 0u;
                                                                if (c.V0 != 0u) {
                                                                    c.V0 = c.S3 << 2;
                                                                    goto addApproach;
                                                                }
                                                                c.V0 = c.S3 << 2;
                                                            }
                                                        }
                                                    }
                                                    c.T0 = m.ReadU32(c.SP + 0x70u);
                                                    c.V0 = ((int)c.T0 < 0x2BD) ? 1u : 0u;
                                                    if (c.V0 != 0u) {
                                                        c.T1 = 0x800B0000u;
                                                        goto checkSpacing;
                                                    }
                                                    c.T1 = 0x800B0000u;
                                                    c.V0 = c.S3 << 2;
                                                addApproach:
                                                    c.V0 = c.S7 + c.V0;
                                                    c.V1 = 0x5u;
                                                    m.WriteU32(c.V0, c.V1);
                                                    c.S3 = c.S3 + 0x1u;
                                                    c.T1 = 0x800B0000u;
                                                checkSpacing:
                                                    c.T1 = c.T1 - 0x2CD0u;
                                                    c.V0 = (uint)(short)m.ReadU16(c.T1 + 0x65Cu);
                                                    c.V1 = (uint)(short)m.ReadU16(c.T1 + 0xCB0u);
                                                    c.V0 = c.V0 - c.V1;
                                                    if ((int)c.V0 < 0) {
                                                        c.V0 = 0u - c.V0;
                                                    }
                                                    c.V0 = ((int)c.V0 < 0x2EE) ? 1u : 0u;
                                                    // Option 0xA needs all of these: a +0x8 gap under
                                                    // 750; an opponent +0x34 not 3, 4, 5 or 0x25; a
                                                    // nonzero count at 0x800B0000-0x4E94 + SP+0x78;
                                                    // opponent +0x422 and +0x424 both -1; and SP+0x70
                                                    // below 700.
                                                    if (c.V0 != 0u) {
                                                        c.T0 = m.ReadU32(c.SP + 0x58u);
                                                        c.V1 = m.ReadU32(c.T0 + 0x34u);
                                                        c.T1 = 0x3u;
                                                        if (c.V1 != c.T1) {
                                                            c.T0 = 0x4u;
                                                            if (c.V1 == c.T0) {
                                                                c.V0 = 0x5u;
                                                            } else {
                                                                c.V0 = 0x5u;
                                                                if (c.V1 == c.V0) {
                                                                    c.V0 = 0x25u;
                                                                } else {
                                                                    c.V0 = 0x25u;
                                                                    if (c.V1 != c.V0) {
                                                                        c.T1 = m.ReadU32(c.SP + 0x78u);
                                                                        c.V0 = 0x800B0000u;
                                                                        c.V0 = c.V0 - 0x4E94u;
                                                                        c.V0 = c.T1 + c.V0;
                                                                        c.V0 = (uint)(short)m.ReadU16(c.V0);
                                                                        if (c.V0 != 0u) {
                                                                            c.T1 = 0x800B0000u;
                                                                            c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                            c.T1 = c.T1 - 0x2CD0u;
                                                                            c.V1 = c.T0 + 0x1u;
                                                                            c.V0 = c.V1 << 3;
                                                                            c.V0 = c.V0 - c.V1;
                                                                            c.V0 = c.V0 << 2;
                                                                            c.V0 = c.V0 - c.V1;
                                                                            c.V1 = c.V0 << 4;
                                                                            c.V1 = c.V1 - c.V0;
                                                                            c.V1 = c.V1 << 2;
                                                                            c.V1 = c.V1 + c.T1;
                                                                            c.A0 = (uint)(short)m.ReadU16(c.V1 + 0x422u);
                                                                            c.V0 = 0xFFFFFFFFu;
                                                                            if (c.A0 == c.V0) {
                                                                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x424u);
                                                                                if (c.V0 == c.A0) {
                                                                                    c.T0 = m.ReadU32(c.SP + 0x70u);
                                                                                    c.V0 = ((int)c.T0 < 0x2BC) ? 1u : 0u;
                                                                                    if (c.V0 == 0u) {
                                                                                        c.V0 = c.S3 << 2;
                                                                                    } else {
                                                                                        c.V0 = c.S3 << 2;
                                                                                        c.V0 = c.S7 + c.V0;
                                                                                        c.V1 = 0xAu;
                                                                                        m.WriteU32(c.V0, c.V1);
                                                                                        c.S3 = c.S3 + 0x1u;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Builds the meter flag byte only when GP+0x4AC is
                                                    // nonzero. That counter reads 0 on one pass in every
                                                    // 121, and on that pass no meter option is offered.
                                                    // Each flag value is stored only when the banks to
                                                    // be emptied plus the bank to be filled reach the
                                                    // fill level. So, as long as the banks do not change
                                                    // before optionMeter, its pool never goes below
                                                    // zero.
                                                    c.V0 = m.ReadU32(c.GP + 0x4ACu);
                                                    if (c.V0 == 0u) {
                                                        // SP+0x68 is cleared on both paths, so a flag byte
                                                        // never carries over from the previous fighter.
                                                        m.WriteU8(c.SP + 0x68u, (byte)0);
                                                    } else {
                                                        m.WriteU8(c.SP + 0x68u, (byte)0);
                                                        // Handles +0x5EE below 0x1400, which means filling
                                                        // it is the goal. The source banks are tried in
                                                        // order: +0x5F2 alone (0xC), +0x5F0 alone (0xA),
                                                        // then both (0xE). A later hit overwrites an earlier
                                                        // one. The unsigned "value - 1 below cap - 1" tests
                                                        // leave out banks that are 0 or already at their
                                                        // cap.
                                                        c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5EEu);
                                                        c.V0 = ((int)c.A0 < 0x1400) ? 1u : 0u;
                                                        if (c.V0 != 0u) {
                                                            c.V1 = m.ReadU16(c.S2 + 0x5F2u);
                                                            c.V0 = c.V1 - 0x1u;
                                                            c.V0 = (c.V0 < 0x27FFu) ? 1u : 0u;
                                                            if (c.V0 == 0u) {
                                                                c.V0 = c.V1 << 16;
                                                            } else {
                                                                c.V0 = c.V1 << 16;
                                                                c.V0 = (uint)((int)c.V0 >> 16);
                                                                c.V0 = c.V0 + c.A0;
                                                                c.V0 = ((int)c.V0 < 0x1400) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.T1 = 0xCu;
                                                                    m.WriteU8(c.SP + 0x68u, (byte)(c.T1));
                                                                }
                                                            }
                                                            c.V1 = m.ReadU16(c.S2 + 0x5F0u);
                                                            c.V0 = c.V1 - 0x1u;
                                                            c.V0 = (c.V0 < 0x1DFFu) ? 1u : 0u;
                                                            if (c.V0 == 0u) {
                                                                c.V0 = c.V1 << 16;
                                                            } else {
                                                                c.V0 = c.V1 << 16;
                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5EEu);
                                                                c.V0 = (uint)((int)c.V0 >> 16);
                                                                c.V0 = c.V0 + c.V1;
                                                                c.V0 = ((int)c.V0 < 0x1400) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.T0 = 0xAu;
                                                                    m.WriteU8(c.SP + 0x68u, (byte)(c.T0));
                                                                }
                                                            }
                                                            c.V1 = m.ReadU16(c.S2 + 0x5F2u);
                                                            c.V0 = c.V1 - 0x1u;
                                                            c.V0 = (c.V0 < 0x27FFu) ? 1u : 0u;
                                                            if (c.V0 != 0u) {
                                                                c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
                                                                if ((int)c.A0 <= 0) {
                                                                    c.V0 = ((int)c.A0 < 0x1E00) ? 1u : 0u;
                                                                } else {
                                                                    c.V0 = ((int)c.A0 < 0x1E00) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = c.V1 << 16;
                                                                    } else {
                                                                        c.V0 = c.V1 << 16;
                                                                        c.V0 = (uint)((int)c.V0 >> 16);
                                                                        c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5EEu);
                                                                        c.V0 = c.A0 + c.V0;
                                                                        c.V0 = c.V0 + c.V1;
                                                                        c.V0 = ((int)c.V0 < 0x1400) ? 1u : 0u;
                                                                        if (c.V0 != 0u) {
                                                                            c.T1 = 0xEu;
                                                                        } else {
                                                                            c.T1 = 0xEu;
                                                                            m.WriteU8(c.SP + 0x68u, (byte)(c.T1));
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        } else {
                                                            // Handles +0x5EE at 0x1400 or more with +0x5F0 below
                                                            // 0x1E00, so +0x5F0 is filled to 0x1E00. The sources
                                                            // tried are +0x5F2 (0x14), +0x5EE (0x11), and then
                                                            // both (0x15).
                                                            c.A1 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
                                                            c.V0 = ((int)c.A1 < 0x1E00) ? 1u : 0u;
                                                            if (c.V0 != 0u) {
                                                                c.V1 = m.ReadU16(c.S2 + 0x5F2u);
                                                                c.V0 = c.V1 - 0x1u;
                                                                c.V0 = (c.V0 < 0x27FFu) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.V0 = c.V1 << 16;
                                                                } else {
                                                                    c.V0 = c.V1 << 16;
                                                                    c.V0 = (uint)((int)c.V0 >> 16);
                                                                    c.V0 = c.V0 + c.A1;
                                                                    c.V0 = ((int)c.V0 < 0x1E00) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        c.T0 = 0x14u;
                                                                        m.WriteU8(c.SP + 0x68u, (byte)(c.T0));
                                                                    }
                                                                }
                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5EEu);
                                                                if ((int)c.V1 > 0) {
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
                                                                    c.V0 = c.V1 + c.V0;
                                                                    c.V0 = ((int)c.V0 < 0x1E00) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        c.T1 = 0x11u;
                                                                        m.WriteU8(c.SP + 0x68u, (byte)(c.T1));
                                                                    }
                                                                }
                                                                c.V1 = m.ReadU16(c.S2 + 0x5F2u);
                                                                c.V0 = c.V1 - 0x1u;
                                                                c.V0 = (c.V0 < 0x27FFu) ? 1u : 0u;
                                                                if (c.V0 != 0u) {
                                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5EEu);
                                                                    if ((int)c.A0 <= 0) {
                                                                        c.V0 = c.V1 << 16;
                                                                    } else {
                                                                        c.V0 = c.V1 << 16;
                                                                        c.V0 = (uint)((int)c.V0 >> 16);
                                                                        c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
                                                                        c.V0 = c.A0 + c.V0;
                                                                        c.V0 = c.V0 + c.V1;
                                                                        c.V0 = ((int)c.V0 < 0x1E00) ? 1u : 0u;
                                                                        if (c.V0 != 0u) {
                                                                            c.T0 = 0x15u;
                                                                        } else {
                                                                            c.T0 = 0x15u;
                                                                            m.WriteU8(c.SP + 0x68u, (byte)(c.T0));
                                                                        }
                                                                    }
                                                                }
                                                            } else {
                                                                // Handles the case where both lower banks are full
                                                                // enough and +0x5F2 is below 0x2800, so +0x5F2 is
                                                                // filled to 0x2800. The sources tried are +0x5EE
                                                                // (0x21), +0x5F0 (0x22), and then both (0x23).
                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
                                                                c.V0 = ((int)c.V1 < 0x2800) ? 1u : 0u;
                                                                if (c.V0 != 0u) {
                                                                    if ((int)c.A0 <= 0) {
                                                                        c.V0 = c.A0 + c.V1;
                                                                    } else {
                                                                        c.V0 = c.A0 + c.V1;
                                                                        c.V0 = ((int)c.V0 < 0x2800) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            c.T1 = 0x21u;
                                                                            m.WriteU8(c.SP + 0x68u, (byte)(c.T1));
                                                                        }
                                                                    }
                                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
                                                                    if ((int)c.V1 > 0) {
                                                                        c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
                                                                        c.V0 = c.V1 + c.A0;
                                                                        c.V0 = ((int)c.V0 < 0x2800) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            c.T0 = 0x22u;
                                                                            m.WriteU8(c.SP + 0x68u, (byte)(c.T0));
                                                                        }
                                                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5EEu);
                                                                        if ((int)c.V0 <= 0) {
                                                                            c.V0 = c.V0 + c.V1;
                                                                        } else {
                                                                            c.V0 = c.V0 + c.V1;
                                                                            c.V0 = c.V0 + c.A0;
                                                                            c.V0 = ((int)c.V0 < 0x2800) ? 1u : 0u;
                                                                            if (c.V0 != 0u) {
                                                                                c.T1 = 0x23u;
                                                                            } else {
                                                                                c.T1 = 0x23u;
                                                                                m.WriteU8(c.SP + 0x68u, (byte)(c.T1));
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // Any nonzero flag byte adds option 0xB.
                                                        c.T0 = m.ReadU8(c.SP + 0x68u);
                                                        if (c.T0 == 0u) {
                                                            c.V0 = c.S3 << 2;
                                                        } else {
                                                            c.V0 = c.S3 << 2;
                                                            c.V0 = c.S7 + c.V0;
                                                            c.V1 = 0xBu;
                                                            m.WriteU32(c.V0, c.V1);
                                                            c.S3 = c.S3 + 0x1u;
                                                        }
                                                    }
                                                    // Walking, value 8, is always appended last. When
                                                    // the opponent state in S6 is 7 or 0xB, the entries
                                                    // collected so far are dropped first, so walking is
                                                    // the only option.
                                                    c.V0 = 0x7u;
                                                    if (c.S6 == c.V0) {
                                                        c.V0 = 0xBu;
                                                    } else {
                                                        c.V0 = 0xBu;
                                                        if (c.S6 != c.V0) {
                                                            c.V0 = c.S3 << 2;
                                                            goto addWalk;
                                                        }
                                                        c.V0 = c.S3 << 2;
                                                    }
                                                    c.S3 = 0x0u;
                                                    c.V0 = c.S3 << 2;
                                                addWalk:
                                                    c.V0 = c.S7 + c.V0;
                                                    c.V1 = 0x8u;
                                                    // S3 is at least 1 after this increment, so the pick
                                                    // loop always runs at least once.
                                                    c.S3 = c.S3 + 0x1u;
                                                    if (c.S3 == 0u) {
                                                        m.WriteU32(c.V0, c.V1);
                                                    } else {
                                                        m.WriteU32(c.V0, c.V1);
                                                        do {
                                                            c.RA = 0x80040B40u;
                                                            func_8003246C(c, m);
                                                            // Picks a list index from the func_8003246C value.
                                                            // The value is cut to 0..31, multiplied by 2048 and
                                                            // by the entry count S3, and then shifted right 16.
                                                            // The result always falls in 0..S3-1. Example with
                                                            // S3 = 4: the value 20 gives 20*2048*4 = 163840, and
                                                            // >>16 gives 2. The top value 31 gives 253952 >> 16
                                                            // = 3.
                                                            c.V0 = c.V0 & 0x1Fu;
                                                            c.V0 = c.V0 << 11;
                                                            long pickProduct = (long)(int)c.V0 * (long)(int)c.S3;
                                                            c.LO = (uint)pickProduct;
                                                            c.HI = (uint)(pickProduct >> 32);
                                                            c.T0 = c.LO;
                                                            // The pick loop reuses S6 for the picked list index.
                                                            // The opponent state it held since the start of the
                                                            // pass is not read after this point. Every handler
                                                            // below removes entry S6 from the list before it
                                                            // does anything else.
                                                            c.S6 = (uint)((int)c.T0 >> 16);
                                                            c.V0 = c.S6 << 2;
                                                            c.V0 = c.S7 + c.V0;
                                                            c.V1 = m.ReadU32(c.V0);
                                                            // Only values below 0xC are looked up. Every value
                                                            // added above lies in 0..0xB.
                                                            c.V0 = (c.V1 < 0xCu) ? 1u : 0u;
                                                            if (c.V0 == 0u) {
                                                                c.V0 = 0x800A0000u;
                                                            } else {
                                                                c.V0 = 0x800A0000u;
                                                                c.V0 = c.V0 - 0x765Cu;
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.V0 = m.ReadU32(c.V1);
                                                                uint target = c.V0;
                                                                // The list value indexes the 12-word table at
                                                                // 0x800A0000-0x765C. Each address stored there
                                                                // selects one handler below.
                                                                if (target <= 0x80040EECu) {
                                                                    if (target <= 0x80040D98u) {
                                                                        if (target == 0x80040B8Cu) {
                                                                            goto optionAttack;
                                                                        }
                                                                        if (target == 0x80040C9Cu) {
                                                                            goto optionSpecial;
                                                                        }
                                                                        if (target == 0x80040D98u) {
                                                                            goto optionBlock;
                                                                        }
                                                                    } else {
                                                                        if (target == 0x80040DF8u) {
                                                                            goto optionThrow;
                                                                        }
                                                                        if (target == 0x80040EA8u) {
                                                                            goto optionIdle;
                                                                        }
                                                                        if (target == 0x80040EECu) {
                                                                            goto optionJump;
                                                                        }
                                                                    }
                                                                } else if (target <= 0x800411B0u) {
                                                                    if (target == 0x80040FF8u) {
                                                                        goto optionDash;
                                                                    }
                                                                    if (target == 0x800410E0u) {
                                                                        goto optionGuard;
                                                                    }
                                                                    if (target == 0x800411B0u) {
                                                                        goto optionProjectile;
                                                                    }
                                                                } else {
                                                                    if (target == 0x800412D4u) {
                                                                        goto optionSuper;
                                                                    }
                                                                    if (target == 0x80041404u) {
                                                                        goto optionMeter;
                                                                    }
                                                                    if (target == 0x800415E8u) {
                                                                        goto optionWalk;
                                                                    }
                                                                }
                                                                // Any table address not listed above is run through
                                                                // Dispatcher.Call, and the method returns straight
                                                                // after it without running the rest of this pass.
                                                                Dispatcher.Call(c, m, c.V0);
                                                                return;
                                                            optionAttack:
                                                                c.A0 = c.S6;
                                                                // Removes entry S6 by copying entries S6+1..11 down
                                                                // one place. The list has room for 12 words, and at
                                                                // most nine entries are ever added, so the copy
                                                                // stays inside the list. S3 drops by one whether or
                                                                // not the option then goes ahead. Every handler
                                                                // repeats this step.
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    c.V1 = c.A0 << 2;
                                                                    while (true) {
                                                                        c.V0 = c.A0 + 0x1u;
                                                                        c.A0 = c.V0;
                                                                        c.V0 = c.A0 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V1 = c.S7 + c.V1;
                                                                        m.WriteU32(c.V1, c.V0);
                                                                        c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            break;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                // Threshold byte S5+0xF, halved for each history
                                                                // slot holding 0. The option goes ahead only when
                                                                // the value masked to 0..255 is below it. A
                                                                // threshold of 0 never passes.
                                                                c.S0 = m.ReadU8(c.S5 + 0xFu);
                                                                c.A0 = 0x0u;
                                                                c.V1 = c.S5;
                                                                while (true) {
                                                                    c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                    if (c.V0 == 0u) {
                                                                        c.S0 = (uint)((int)c.S0 >> 1);
                                                                    }
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                c.RA = 0x80040C00u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.V0 = 0x800A0000u;
                                                                    // continue goes back to the do-while test. While S3
                                                                    // is above zero, another entry is picked from the
                                                                    // shorter list.
                                                                    continue;
                                                                }
                                                                c.V0 = 0x800A0000u;
                                                                c.V0 = c.V0 + 0x1214u;
                                                                // The attack entry is the one pre-picked into
                                                                // SP+0x60 at rollDefence, from the table pointed to
                                                                // at 0x800A0000+0x1214. It is the same entry whose
                                                                // FP range was tested before option 0 was added. Its
                                                                // +0x6 and +0x8 halfwords are the arguments.
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                                c.T1 = m.ReadU32(c.SP + 0x60u);
                                                                c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.V0 = c.T1 << 2;
                                                                c.V0 = c.V0 + c.T1;
                                                                c.V1 = m.ReadU32(c.V1);
                                                                c.V0 = c.V0 << 1;
                                                                c.V0 = c.V0 + c.V1;
                                                                c.A2 = (uint)(short)m.ReadU16(c.V0 + 0x6u);
                                                                c.A3 = (uint)(short)m.ReadU16(c.V0 + 0x8u);
                                                                c.A1 = c.S2;
                                                                m.WriteU32(c.SP + 0x10u, c.FP);
                                                                m.WriteU32(c.SP + 0x14u, c.T0);
                                                                c.RA = 0x80040C58u;
                                                                func_8003EB48(c, m);
                                                                if (c.V0 == 0u) {
                                                                    continue;
                                                                }
                                                                // On success, +0x5DE is cleared, 0 goes into the
                                                                // history and S3 = 0 ends the pick loop.
                                                                m.WriteU16(c.S2 + 0x5DEu, (ushort)0);
                                                                c.V0 = m.ReadU32(c.S5 + 0x38u);
                                                                c.S3 = 0x0u;
                                                                c.V1 = c.V0 & 3u;
                                                                c.V0 = c.V0 + 0x1u;
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.S5 + c.V1;
                                                                m.WriteU32(c.V1 + 0x28u, 0x0u);
                                                                m.WriteU32(c.S5 + 0x38u, c.V0);
                                                                // Clears this fighter's byte at 0x800B0000-0x4E9C,
                                                                // so the mode roll at rollAction runs again on the
                                                                // next pass.
                                                                c.T1 = m.ReadU32(c.SP + 0x50u);
                                                                c.V0 = 0x800B0000u;
                                                                c.V0 = c.V0 - 0x4E9Cu;
                                                                c.V0 = c.T1 + c.V0;
                                                                m.WriteU8(c.V0, (byte)0);
                                                                continue;
                                                            optionSpecial:
                                                                c.A0 = c.S6;
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    c.V1 = c.A0 << 2;
                                                                    while (true) {
                                                                        c.V0 = c.A0 + 0x1u;
                                                                        c.A0 = c.V0;
                                                                        c.V0 = c.A0 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V1 = c.S7 + c.V1;
                                                                        m.WriteU32(c.V1, c.V0);
                                                                        c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            break;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                // Threshold byte S5+0x10, halved for each history
                                                                // slot holding 1.
                                                                c.S0 = m.ReadU8(c.S5 + 0x10u);
                                                                c.A0 = 0x0u;
                                                                c.V1 = c.S5;
                                                                while (true) {
                                                                    c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                    c.T0 = 0x1u;
                                                                    if (c.V0 == c.T0) {
                                                                        c.S0 = (uint)((int)c.S0 >> ((int)c.T0 & 31));
                                                                    }
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                c.RA = 0x80040D10u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.V0 = 0x800A0000u;
                                                                    continue;
                                                                }
                                                                c.V0 = 0x800A0000u;
                                                                c.V0 = c.V0 + 0xE70u;
                                                                // The special entry is the one pre-picked into
                                                                // SP+0x5C at 1079, from the table pointed to at
                                                                // 0x800A0000+0xE70. It is the entry whose +0x2/+0x4
                                                                // range was checked before option 1 was added.
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x406u);
                                                                c.T1 = m.ReadU32(c.SP + 0x5Cu);
                                                                c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.V0 = c.T1 << 2;
                                                                c.V0 = c.V0 + c.T1;
                                                                c.V1 = m.ReadU32(c.V1);
                                                                c.V0 = c.V0 << 1;
                                                                c.V0 = c.V0 + c.V1;
                                                                c.A2 = (uint)(short)m.ReadU16(c.V0 + 0x6u);
                                                                c.A3 = (uint)(short)m.ReadU16(c.V0 + 0x8u);
                                                                c.A1 = c.S2;
                                                                m.WriteU32(c.SP + 0x10u, c.FP);
                                                                m.WriteU32(c.SP + 0x14u, c.T0);
                                                                c.RA = 0x80040D68u;
                                                                func_8003EB48(c, m);
                                                                if (c.V0 == 0u) {
                                                                    c.T1 = 0x1u;
                                                                    continue;
                                                                }
                                                                c.T1 = 0x1u;
                                                                // On success, +0x5DE is cleared, 1 goes into the
                                                                // history and the pick loop ends.
                                                                m.WriteU16(c.S2 + 0x5DEu, (ushort)0);
                                                                c.V1 = m.ReadU32(c.S5 + 0x38u);
                                                                c.S3 = 0x0u;
                                                                c.V0 = c.V1 & 3u;
                                                                c.V1 = c.V1 + 0x1u;
                                                                c.V0 = c.V0 << 2;
                                                                c.V0 = c.S5 + c.V0;
                                                                m.WriteU32(c.V0 + 0x28u, c.T1);
                                                                m.WriteU32(c.S5 + 0x38u, c.V1);
                                                                continue;
                                                            optionBlock:
                                                                c.A0 = c.S6;
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    c.V1 = c.A0 << 2;
                                                                    while (true) {
                                                                        c.V0 = c.A0 + 0x1u;
                                                                        c.A0 = c.V0;
                                                                        c.V0 = c.A0 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V1 = c.S7 + c.V1;
                                                                        m.WriteU32(c.V1, c.V0);
                                                                        c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            break;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                c.A0 = 0x0u;
                                                                c.V1 = c.S5;
                                                                c.T0 = 0x2u;
                                                                while (true) {
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                continue;
                                                            optionThrow:
                                                                c.A0 = c.S6;
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    c.V1 = c.A0 << 2;
                                                                    while (true) {
                                                                        c.V0 = c.A0 + 0x1u;
                                                                        c.A0 = c.V0;
                                                                        c.V0 = c.A0 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V1 = c.S7 + c.V1;
                                                                        m.WriteU32(c.V1, c.V0);
                                                                        c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            break;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                // Threshold byte S5+0x12, halved for each history
                                                                // slot holding 3.
                                                                c.S0 = m.ReadU8(c.S5 + 0x12u);
                                                                c.A0 = 0x0u;
                                                                c.V1 = c.S5;
                                                                while (true) {
                                                                    c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                    c.T1 = 0x3u;
                                                                    if (c.V0 == c.T1) {
                                                                        c.S0 = (uint)((int)c.S0 >> 1);
                                                                    }
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                c.RA = 0x80040E6Cu;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.A1 = c.S2;
                                                                    continue;
                                                                }
                                                                c.A1 = c.S2;
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                // A successful throw calls func_80039AA4 with 0xA0
                                                                // and records 3 in the history. S3 is not cleared,
                                                                // so the loop goes on to try the remaining entries.
                                                                c.A2 = 0xA0u;
                                                                c.RA = 0x80040E88u;
                                                                func_80039AA4(c, m);
                                                                c.V1 = m.ReadU32(c.S5 + 0x38u);
                                                                c.V0 = c.V1 & 3u;
                                                                c.V1 = c.V1 + 0x1u;
                                                                c.V0 = c.V0 << 2;
                                                                c.V0 = c.S5 + c.V0;
                                                                c.T0 = 0x3u;
                                                                goto storeHistory;
                                                            optionIdle:
                                                                c.A0 = c.S6;
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    continue;
                                                                }
                                                                c.S3 = c.S3 - 0x1u;
                                                                c.V1 = c.A0 << 2;
                                                                while (true) {
                                                                    c.V0 = c.A0 + 0x1u;
                                                                    c.A0 = c.V0;
                                                                    c.V0 = c.A0 << 2;
                                                                    c.V0 = c.S7 + c.V0;
                                                                    c.V0 = m.ReadU32(c.V0);
                                                                    c.V1 = c.S7 + c.V1;
                                                                    m.WriteU32(c.V1, c.V0);
                                                                    c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                c.V1 = c.A0 << 2;
                                                                continue;
                                                            optionJump:
                                                                c.A0 = c.S6;
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    c.V1 = c.A0 << 2;
                                                                    while (true) {
                                                                        c.V0 = c.A0 + 0x1u;
                                                                        c.A0 = c.V0;
                                                                        c.V0 = c.A0 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V1 = c.S7 + c.V1;
                                                                        m.WriteU32(c.V1, c.V0);
                                                                        c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            break;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                // Threshold byte S5+0x13, halved for each history
                                                                // slot holding 5.
                                                                c.S0 = m.ReadU8(c.S5 + 0x13u);
                                                                c.A0 = 0x0u;
                                                                c.A1 = 0x5u;
                                                                c.V1 = c.S5;
                                                                while (true) {
                                                                    c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                    if (c.V0 == c.A1) {
                                                                        c.S0 = (uint)((int)c.S0 >> 1);
                                                                    }
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                c.RA = 0x80040F64u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.T0 = 0x800B0000u;
                                                                    continue;
                                                                }
                                                                c.T0 = 0x800B0000u;
                                                                c.T1 = m.ReadU32(c.SP + 0x54u);
                                                                c.T0 = c.T0 - 0x2CD0u;
                                                                c.V1 = c.T1 + 0x1u;
                                                                c.V0 = c.V1 << 3;
                                                                c.V0 = c.V0 - c.V1;
                                                                c.V0 = c.V0 << 2;
                                                                c.V0 = c.V0 - c.V1;
                                                                c.V1 = c.V0 << 4;
                                                                c.V1 = c.V1 - c.V0;
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.V1 + c.T0;
                                                                // A2 is the word at 0x800B0000-0x5144 plus 0x2000
                                                                // when this fighter's +0x8 is below the opponent's,
                                                                // and plus 0x8000 otherwise.
                                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x8u);
                                                                c.V1 = (uint)(short)m.ReadU16(c.V1 + 0x8u);
                                                                c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.A1 = c.S2;
                                                                } else {
                                                                    c.A1 = c.S2;
                                                                    c.A2 = 0x800B0000u;
                                                                    c.A2 = m.ReadU32(c.A2 - 0x5144u);
                                                                    c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                    c.A2 = c.A2 + 0x2000u;
                                                                    goto callJump;
                                                                }
                                                                c.A2 = 0x8000u;
                                                                c.V0 = 0x800B0000u;
                                                                c.V0 = m.ReadU32(c.V0 - 0x5144u);
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                c.A2 = c.V0 + c.A2;
                                                            callJump:
                                                                c.S3 = 0x0u;
                                                                c.RA = 0x80040FE8u;
                                                                func_80039AA4(c, m);
                                                                m.WriteU16(c.S2 + 0x5DEu, (ushort)0);
                                                                c.V0 = m.ReadU32(c.S5 + 0x38u);
                                                                c.A0 = 0x5u;
                                                                goto storeHistoryMove;
                                                            optionDash:
                                                                c.A0 = c.S6;
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    c.V1 = c.A0 << 2;
                                                                    while (true) {
                                                                        c.V0 = c.A0 + 0x1u;
                                                                        c.A0 = c.V0;
                                                                        c.V0 = c.A0 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V1 = c.S7 + c.V1;
                                                                        m.WriteU32(c.V1, c.V0);
                                                                        c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            break;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                // Threshold byte S5+0x14, with no halving for
                                                                // history.
                                                                c.S0 = m.ReadU8(c.S5 + 0x14u);
                                                                c.A0 = 0x3u;
                                                                c.A0 = c.A0 - 0x1u;
                                                                while (true) {
                                                                    if ((int)c.A0 < 0) {
                                                                        break;
                                                                    }
                                                                    c.A0 = c.A0 - 0x1u;
                                                                }
                                                                c.A0 = c.A0 - 0x1u;
                                                                c.RA = 0x80041050u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.T0 = 0x800B0000u;
                                                                    continue;
                                                                }
                                                                c.T0 = 0x800B0000u;
                                                                c.A0 = c.S2;
                                                                c.T0 = c.T0 - 0x267Cu;
                                                                c.T1 = m.ReadU32(c.SP + 0x54u);
                                                                c.A2 = 0x0u;
                                                                // +0xF4 and the byte at +0x58D are cleared before
                                                                // func_8003E8A8. That call gets this record in A0,
                                                                // the opponent record in A1 (0x800B0000-0x267C +
                                                                // opponent*0x654) and 0 in A2.
                                                                m.WriteU32(c.S2 + 0xF4u, 0x0u);
                                                                c.V0 = c.T1 << 3;
                                                                c.V0 = c.V0 - c.T1;
                                                                c.V0 = c.V0 << 2;
                                                                c.V0 = c.V0 - c.T1;
                                                                c.A1 = c.V0 << 4;
                                                                c.A1 = c.A1 - c.V0;
                                                                c.A1 = c.A1 << 2;
                                                                c.A1 = c.A1 + c.T0;
                                                                c.T1 = 0x1u;
                                                                // The word at 0x800B0000-0x52FC is 1 only for the
                                                                // length of the func_8003E8A8 call and is set back
                                                                // to 0 straight after it.
                                                                c.At = 0x800B0000u;
                                                                m.WriteU32(c.At - 0x52FCu, c.T1);
                                                                m.WriteU8(c.S2 + 0x58Du, (byte)0);
                                                                c.RA = 0x800410A8u;
                                                                func_8003E8A8(c, m);
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                c.At = 0x800B0000u;
                                                                m.WriteU32(c.At - 0x52FCu, 0x0u);
                                                                c.A1 = c.S2;
                                                                c.RA = 0x800410BCu;
                                                                func_80037884(c, m);
                                                                // The dash counts as done only when the fighter's
                                                                // +0x41C state is 8 after func_80037884. In that
                                                                // case the history gets 6, +0x5DE is cleared and S3
                                                                // is cleared. Otherwise the loop tries the remaining
                                                                // entries.
                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x41Cu);
                                                                c.V0 = 0x8u;
                                                                if (c.V1 != c.V0) {
                                                                    continue;
                                                                }
                                                                c.S3 = 0x0u;
                                                                m.WriteU16(c.S2 + 0x5DEu, (ushort)0);
                                                                c.V0 = m.ReadU32(c.S5 + 0x38u);
                                                                c.A0 = 0x6u;
                                                                goto storeHistoryMove;
                                                            optionGuard:
                                                                c.A0 = c.S6;
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    c.V1 = c.A0 << 2;
                                                                    while (true) {
                                                                        c.V0 = c.A0 + 0x1u;
                                                                        c.A0 = c.V0;
                                                                        c.V0 = c.A0 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V1 = c.S7 + c.V1;
                                                                        m.WriteU32(c.V1, c.V0);
                                                                        c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            break;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                // Threshold byte S5+0x15, halved for each history
                                                                // slot holding 7.
                                                                c.S0 = m.ReadU8(c.S5 + 0x15u);
                                                                c.A0 = 0x0u;
                                                                c.A1 = 0x7u;
                                                                c.V1 = c.S5;
                                                                while (true) {
                                                                    c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                    if (c.V0 == c.A1) {
                                                                        c.S0 = (uint)((int)c.S0 >> 1);
                                                                    }
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                c.RA = 0x80041158u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.A1 = c.S2;
                                                                    continue;
                                                                }
                                                                c.A1 = c.S2;
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                c.A2 = 0x0u;
                                                                c.RA = 0x80041174u;
                                                                // func_80037CC0 is called twice, with A2 = 0 and
                                                                // then A2 = 0x30.
                                                                func_80037CC0(c, m);
                                                                c.A1 = c.S2;
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                c.A2 = 0x30u;
                                                                c.RA = 0x80041184u;
                                                                func_80037CC0(c, m);
                                                                // +0x5A2 is set to 0x1E (30). While it is nonzero, a
                                                                // final 6 in the list is not changed to 7 at 1475.
                                                                // As with the throw, success leaves S3 unchanged.
                                                                c.V0 = 0x1Eu;
                                                                m.WriteU8(c.S2 + 0x5A2u, (byte)(c.V0));
                                                                c.A0 = m.ReadU32(c.S5 + 0x38u);
                                                                c.V1 = 0x7u;
                                                                c.V0 = c.A0 & 3u;
                                                                c.A0 = c.A0 + 0x1u;
                                                                c.V0 = c.V0 << 2;
                                                                c.V0 = c.S5 + c.V0;
                                                                m.WriteU32(c.V0 + 0x28u, c.V1);
                                                                m.WriteU32(c.S5 + 0x38u, c.A0);
                                                                continue;
                                                            optionProjectile:
                                                                c.A0 = c.S6;
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    c.V1 = c.A0 << 2;
                                                                    while (true) {
                                                                        c.V0 = c.A0 + 0x1u;
                                                                        c.A0 = c.V0;
                                                                        c.V0 = c.A0 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V1 = c.S7 + c.V1;
                                                                        m.WriteU32(c.V1, c.V0);
                                                                        c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            break;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                // Threshold byte S5+0x16, halved for each history
                                                                // slot holding 9.
                                                                c.S0 = m.ReadU8(c.S5 + 0x16u);
                                                                c.A0 = 0x0u;
                                                                c.V1 = c.S5;
                                                                while (true) {
                                                                    c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                    c.T0 = 0x9u;
                                                                    if (c.V0 == c.T0) {
                                                                        c.S0 = (uint)((int)c.S0 >> 1);
                                                                    }
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                c.RA = 0x80041224u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    continue;
                                                                }
                                                                // The count is the per-fighter halfword at
                                                                // 0x800B0000-0x4EA0 + SP+0x78. The picked index
                                                                // selects halfword pairs at 0x800E0000-0x7008 and
                                                                // 0x800E0000-0x66A8, each offset by SP+0x7C (400
                                                                // bytes per fighter) plus index*2.
                                                                c.T1 = m.ReadU32(c.SP + 0x78u);
                                                                c.V0 = 0x800B0000u;
                                                                c.V0 = c.V0 - 0x4EA0u;
                                                                c.V0 = c.T1 + c.V0;
                                                                c.S0 = (uint)(short)m.ReadU16(c.V0);
                                                                c.RA = 0x80041250u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0x7FFFu;
                                                                long projectileProduct = (long)(int)c.S0 * (long)(int)c.V0;
                                                                c.LO = (uint)projectileProduct;
                                                                c.HI = (uint)(projectileProduct >> 32);
                                                                c.A1 = 0x800E0000u;
                                                                c.A1 = c.A1 - 0x7008u;
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                c.T0 = m.ReadU32(c.SP + 0x7Cu);
                                                                c.T1 = m.ReadU32(c.SP + 0x54u);
                                                                c.V0 = 0x800E0000u;
                                                                c.V0 = c.V0 - 0x66A8u;
                                                                c.S0 = c.LO;
                                                                c.S0 = (uint)((int)c.S0 >> 15);
                                                                c.V1 = c.S0 << 1;
                                                                c.V1 = c.V1 + c.T0;
                                                                c.A1 = c.V1 + c.A1;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.A2 = (uint)(short)m.ReadU16(c.A1);
                                                                c.A3 = (uint)(short)m.ReadU16(c.V1);
                                                                c.A1 = c.S2;
                                                                m.WriteU32(c.SP + 0x10u, c.FP);
                                                                m.WriteU32(c.SP + 0x14u, c.T1);
                                                                c.RA = 0x800412A4u;
                                                                func_8003EB48(c, m);
                                                                if (c.V0 == 0u) {
                                                                    c.T0 = 0x9u;
                                                                    continue;
                                                                }
                                                                // On success, 9 goes into the history, +0x5DE is
                                                                // cleared and S3 = 0 ends the loop. The throw path
                                                                // shares the history store at storeHistory.
                                                                c.T0 = 0x9u;
                                                                m.WriteU16(c.S2 + 0x5DEu, (ushort)0);
                                                                c.V1 = m.ReadU32(c.S5 + 0x38u);
                                                                c.S3 = 0x0u;
                                                                c.V0 = c.V1 & 3u;
                                                                c.V1 = c.V1 + 0x1u;
                                                                c.V0 = c.V0 << 2;
                                                                c.V0 = c.S5 + c.V0;
                                                            storeHistory:
                                                                m.WriteU32(c.V0 + 0x28u, c.T0);
                                                                m.WriteU32(c.S5 + 0x38u, c.V1);
                                                                continue;
                                                            optionSuper:
                                                                c.A0 = c.S6;
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    c.V1 = c.A0 << 2;
                                                                    while (true) {
                                                                        c.V0 = c.A0 + 0x1u;
                                                                        c.A0 = c.V0;
                                                                        c.V0 = c.A0 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V1 = c.S7 + c.V1;
                                                                        m.WriteU32(c.V1, c.V0);
                                                                        c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            break;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                // Threshold byte S5+0x17, halved for each history
                                                                // slot holding 0xA.
                                                                c.S0 = m.ReadU8(c.S5 + 0x17u);
                                                                c.A0 = 0x0u;
                                                                c.A1 = 0xAu;
                                                                c.V1 = c.S5;
                                                                while (true) {
                                                                    c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                    if (c.V0 == c.A1) {
                                                                        c.S0 = (uint)((int)c.S0 >> 1);
                                                                    }
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                c.RA = 0x8004134Cu;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    continue;
                                                                }
                                                                c.T1 = m.ReadU32(c.SP + 0x78u);
                                                                c.V0 = 0x800B0000u;
                                                                c.V0 = c.V0 - 0x4E94u;
                                                                c.V0 = c.T1 + c.V0;
                                                                c.S0 = (uint)(short)m.ReadU16(c.V0);
                                                                c.RA = 0x80041378u;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0x7FFFu;
                                                                long superProduct = (long)(int)c.S0 * (long)(int)c.V0;
                                                                c.LO = (uint)superProduct;
                                                                c.HI = (uint)(superProduct >> 32);
                                                                c.A1 = 0x800E0000u;
                                                                c.A1 = c.A1 - 0x7198u;
                                                                c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                // Super moves use SP+0x74 * 8 as the per-fighter
                                                                // offset. SP+0x74 grows by 25 per fighter, so
                                                                // fighter 1 starts 200 bytes in. The halfword tables
                                                                // are at 0x800E0000-0x7198 and 0x800E0000-0x6068,
                                                                // plus index*2.
                                                                c.T0 = m.ReadU32(c.SP + 0x74u);
                                                                c.T1 = m.ReadU32(c.SP + 0x54u);
                                                                c.V0 = c.T0 << 3;
                                                                c.S0 = c.LO;
                                                                c.S0 = (uint)((int)c.S0 >> 15);
                                                                c.V1 = c.S0 << 1;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.A1 = c.V1 + c.A1;
                                                                c.V0 = 0x800E0000u;
                                                                c.V0 = c.V0 - 0x6068u;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.A2 = (uint)(short)m.ReadU16(c.A1);
                                                                c.A3 = (uint)(short)m.ReadU16(c.V1);
                                                                c.A1 = c.S2;
                                                                m.WriteU32(c.SP + 0x10u, c.FP);
                                                                m.WriteU32(c.SP + 0x14u, c.T1);
                                                                c.RA = 0x800413D0u;
                                                                func_8003EB48(c, m);
                                                                if (c.V0 == 0u) {
                                                                    continue;
                                                                }
                                                                // On success, S3 = 0 ends the loop, +0x5DE is
                                                                // cleared and 0xA goes into the history through
                                                                // storeHistoryMove.
                                                                c.S3 = 0x0u;
                                                                m.WriteU16(c.S2 + 0x5DEu, (ushort)0);
                                                                c.V0 = m.ReadU32(c.S5 + 0x38u);
                                                                c.A0 = 0xAu;
                                                            storeHistoryMove:
                                                                c.V1 = c.V0 & 3u;
                                                                c.V0 = c.V0 + 0x1u;
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.S5 + c.V1;
                                                                m.WriteU32(c.V1 + 0x28u, c.A0);
                                                                m.WriteU32(c.S5 + 0x38u, c.V0);
                                                                continue;
                                                            optionMeter:
                                                                c.A0 = c.S6;
                                                                c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    c.V1 = c.A0 << 2;
                                                                    while (true) {
                                                                        c.V0 = c.A0 + 0x1u;
                                                                        c.A0 = c.V0;
                                                                        c.V0 = c.A0 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V1 = c.S7 + c.V1;
                                                                        m.WriteU32(c.V1, c.V0);
                                                                        c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            break;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                    }
                                                                    c.V1 = c.A0 << 2;
                                                                }
                                                                // Threshold byte S5+0x18, halved for each history
                                                                // slot holding 0xB.
                                                                c.S0 = m.ReadU8(c.S5 + 0x18u);
                                                                c.A0 = 0x0u;
                                                                c.A1 = 0xBu;
                                                                c.V1 = c.S5;
                                                                while (true) {
                                                                    c.V0 = m.ReadU32(c.V1 + 0x28u);
                                                                    if (c.V0 == c.A1) {
                                                                        c.S0 = (uint)((int)c.S0 >> 1);
                                                                    }
                                                                    c.A0 = c.A0 + 0x1u;
                                                                    c.V0 = ((int)c.A0 < 0x4) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        break;
                                                                    }
                                                                    c.V1 = c.V1 + 0x4u;
                                                                }
                                                                c.V1 = c.V1 + 0x4u;
                                                                c.RA = 0x8004147Cu;
                                                                func_8003246C(c, m);
                                                                c.V0 = c.V0 & 0xFFu;
                                                                c.V0 = ((int)c.V0 < (int)c.S0) ? 1u : 0u;
                                                                if (c.V0 == 0u) {
                                                                    continue;
                                                                }
                                                                // Carries out the meter move chosen by the flag byte
                                                                // at SP+0x68. Bits 1, 2 and 4 empty the banks at
                                                                // +0x5EE, +0x5F0 and +0x5F2 into a pool held in A0.
                                                                // Bits 8, 0x10 and 0x20 raise +0x5EE to 0x1400,
                                                                // +0x5F0 to 0x1E00 and +0x5F2 to 0x2800, and charge
                                                                // the pool the difference. A3, A2 and A1 keep the
                                                                // three emptying bits for the refund step.
                                                                c.T0 = m.ReadU8(c.SP + 0x68u);
                                                                c.A3 = c.T0 & 1u;
                                                                if (c.A3 == 0u) {
                                                                    c.A0 = 0x0u;
                                                                } else {
                                                                    c.A0 = 0x0u;
                                                                    // Bit 1: the pool starts with +0x5EE, which is
                                                                    // cleared. Without bit 1 the pool starts at 0.
                                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5EEu);
                                                                    m.WriteU16(c.S2 + 0x5EEu, (ushort)0);
                                                                }
                                                                c.T1 = m.ReadU8(c.SP + 0x68u);
                                                                c.A2 = c.T1 & 2u;
                                                                if (c.A2 != 0u) {
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
                                                                    m.WriteU16(c.S2 + 0x5F0u, (ushort)0);
                                                                    c.A0 = c.A0 + c.V0;
                                                                }
                                                                c.T0 = m.ReadU8(c.SP + 0x68u);
                                                                c.A1 = c.T0 & 4u;
                                                                if (c.A1 != 0u) {
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
                                                                    m.WriteU16(c.S2 + 0x5F2u, (ushort)0);
                                                                    c.A0 = c.A0 + c.V0;
                                                                }
                                                                c.T1 = m.ReadU8(c.SP + 0x68u);
                                                                c.V0 = c.T1 & 8u;
                                                                if (c.V0 == 0u) {
                                                                    c.V0 = 0x1400u;
                                                                } else {
                                                                    c.V0 = 0x1400u;
                                                                    // Filling charges the pool the amount needed: pool
                                                                    // += old value - cap. Example: old 0x1000 and cap
                                                                    // 0x1400 take 0x400 from the pool. The same applies
                                                                    // at 2800 and 2811.
                                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5EEu);
                                                                    m.WriteU16(c.S2 + 0x5EEu, (ushort)(c.V0));
                                                                    c.A0 = c.A0 + c.V1;
                                                                    c.A0 = c.A0 - 0x1400u;
                                                                }
                                                                c.T0 = m.ReadU8(c.SP + 0x68u);
                                                                c.V0 = c.T0 & 0x10u;
                                                                if (c.V0 == 0u) {
                                                                    c.V0 = 0x1E00u;
                                                                } else {
                                                                    c.V0 = 0x1E00u;
                                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
                                                                    m.WriteU16(c.S2 + 0x5F0u, (ushort)(c.V0));
                                                                    c.A0 = c.A0 + c.V1;
                                                                    c.A0 = c.A0 - 0x1E00u;
                                                                }
                                                                c.T1 = m.ReadU8(c.SP + 0x68u);
                                                                c.V0 = c.T1 & 0x20u;
                                                                if (c.V0 == 0u) {
                                                                    c.V0 = 0x2800u;
                                                                } else {
                                                                    c.V0 = 0x2800u;
                                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
                                                                    m.WriteU16(c.S2 + 0x5F2u, (ushort)(c.V0));
                                                                    c.A0 = c.A0 + c.V1;
                                                                    c.A0 = c.A0 - 0x2800u;
                                                                }
                                                                // Returns any pool that is left over to one emptied
                                                                // bank: +0x5F2 first, then +0x5F0, then +0x5EE. Each
                                                                // store clears A0, so only one bank receives it.
                                                                // Every flag value set before 1894 includes an
                                                                // emptying bit, so a nonzero pool always has a bank
                                                                // to go to. Example with flags 0xC, +0x5EE = 0x1000
                                                                // and +0x5F2 = 0x800: the pool takes 0x800, filling
                                                                // +0x5EE costs 0x400, and the remaining 0x400 goes
                                                                // back to +0x5F2. The total stays at 0x1800.
                                                                if (c.A0 != 0u) {
                                                                    if (c.A1 != 0u) {
                                                                        m.WriteU16(c.S2 + 0x5F2u, (ushort)(c.A0));
                                                                        c.A0 = 0x0u;
                                                                    }
                                                                    if (c.A0 != 0u) {
                                                                        if (c.A2 != 0u) {
                                                                            m.WriteU16(c.S2 + 0x5F0u, (ushort)(c.A0));
                                                                            c.A0 = 0x0u;
                                                                        }
                                                                        if (c.A0 != 0u && c.A3 != 0u) {
                                                                            m.WriteU16(c.S2 + 0x5EEu, (ushort)(c.A0));
                                                                        }
                                                                    }
                                                                }
                                                                // Caps the three banks at 0x1400, 0x1E00 and 0x2800.
                                                                // A bank above its cap loses the excess. A bank
                                                                // exactly at its cap is left unchanged.
                                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5EEu);
                                                                c.V0 = ((int)c.V0 < 0x1401) ? 1u : 0u;
                                                                if (c.V0 != 0u) {
                                                                    c.V0 = 0x1400u;
                                                                } else {
                                                                    c.V0 = 0x1400u;
                                                                    m.WriteU16(c.S2 + 0x5EEu, (ushort)(c.V0));
                                                                }
                                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0u);
                                                                c.V0 = ((int)c.V0 < 0x1E01) ? 1u : 0u;
                                                                if (c.V0 != 0u) {
                                                                    c.V0 = 0x1E00u;
                                                                } else {
                                                                    c.V0 = 0x1E00u;
                                                                    m.WriteU16(c.S2 + 0x5F0u, (ushort)(c.V0));
                                                                }
                                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5F2u);
                                                                c.V0 = ((int)c.V0 < 0x2801) ? 1u : 0u;
                                                                if (c.V0 != 0u) {
                                                                    // S3 is 0 on every path, so the meter option ends
                                                                    // the pick loop whether or not a bank was capped.
                                                                    c.S3 = 0x0u;
                                                                    continue;
                                                                }
                                                                c.S3 = 0x0u;
                                                                c.V0 = 0x2800u;
                                                                m.WriteU16(c.S2 + 0x5F2u, (ushort)(c.V0));
                                                                continue;
                                                            optionWalk:
                                                                c.V1 = 0x20000u;
                                                                c.V0 = m.ReadU32(c.S2 + 0x90u);
                                                                c.V1 = c.V1 | 2u;
                                                                c.V0 = c.V0 & c.V1;
                                                                if (c.V0 == 0u) {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                } else {
                                                                    c.S3 = c.S3 - 0x1u;
                                                                    // S4 starts as the current +0x10 heading. The
                                                                    // branches below replace it only when they choose a
                                                                    // new heading.
                                                                    c.S4 = (uint)(short)m.ReadU16(c.S2 + 0x10u);
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x54Au);
                                                                    // +0x54A counts down by one per walk pick while it
                                                                    // is nonzero. At zero it stays at zero.
                                                                    c.V1 = m.ReadU16(c.S2 + 0x54Au);
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = c.V1 - 0x1u;
                                                                    } else {
                                                                        c.V0 = c.V1 - 0x1u;
                                                                        m.WriteU16(c.S2 + 0x54Au, (ushort)(c.V0));
                                                                    }
                                                                    c.A0 = 0x0u;
                                                                    // S1 is func_8001DD34 with (0, 0) and this fighter's
                                                                    // +0x8/+0xC. At 3050 it is compared with the same
                                                                    // call for the opponent.
                                                                    c.A2 = (uint)(short)m.ReadU16(c.S2 + 0x8u);
                                                                    c.A3 = (uint)(short)m.ReadU16(c.S2 + 0xCu);
                                                                    c.A1 = c.A0;
                                                                    c.RA = 0x8004162Cu;
                                                                    func_8001DD34(c, m);
                                                                    c.S1 = c.V0;
                                                                    c.T1 = 0x800B0000u;
                                                                    c.T1 = c.T1 - 0x2CD0u;
                                                                    c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x8u);
                                                                    c.V1 = c.T0 + 0x1u;
                                                                    c.V0 = c.V1 << 3;
                                                                    c.V0 = c.V0 - c.V1;
                                                                    c.V0 = c.V0 << 2;
                                                                    c.V0 = c.V0 - c.V1;
                                                                    c.V1 = c.V0 << 4;
                                                                    c.V1 = c.V1 - c.V0;
                                                                    c.V1 = c.V1 << 2;
                                                                    c.V1 = c.V1 + c.T1;
                                                                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x8u);
                                                                    // A2 is +1 when this fighter's +0x8 is below the
                                                                    // opponent's, and -1 otherwise. It sets the sign of
                                                                    // the +0x20 writes below.
                                                                    c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        c.A2 = 0xFFFFFFFFu;
                                                                    } else {
                                                                        c.A2 = 0xFFFFFFFFu;
                                                                        c.A2 = 0x1u;
                                                                    }
                                                                    c.A1 = m.ReadU32(c.S2 + 0x90u);
                                                                    c.V0 = 0x20000u;
                                                                    c.V0 = c.A1 & c.V0;
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = 0x800D0000u;
                                                                    } else {
                                                                        c.V0 = 0x800D0000u;
                                                                        // This branch sets +0x20 and ends with continue only
                                                                        // under all of these: +0x8 minus the halfword at
                                                                        // 0x800D0000+0x6EA0 is below 0x44C minus +0xA, bits
                                                                        // 0x300000 of +0x90 are clear, and the state is not
                                                                        // 6. Otherwise control goes to 3019.
                                                                        c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x6EA0u);
                                                                        c.V1 = c.A0 - c.V1;
                                                                        c.A0 = (uint)(short)m.ReadU16(c.S2 + 0xAu);
                                                                        c.V0 = 0x44Cu;
                                                                        c.V0 = c.V0 - c.A0;
                                                                        c.V1 = ((int)c.V1 < (int)c.V0) ? 1u : 0u;
                                                                        if (c.V1 == 0u) {
                                                                            c.V0 = 0x300000u;
                                                                        } else {
                                                                            c.V0 = 0x300000u;
                                                                            c.V0 = c.A1 & c.V0;
                                                                            if (c.V0 != 0u) {
                                                                                c.V0 = 0x6u;
                                                                            } else {
                                                                                c.V0 = 0x6u;
                                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x41Cu);
                                                                                if (c.V1 != c.V0) {
                                                                                    // When FP is below the S5+0x2 halfword, -A2 * 64 is
                                                                                    // written to +0x20. Example: A2 = 1 gives -64,
                                                                                    // written as 0xFFC0.
                                                                                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x2u);
                                                                                    c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                                                                    if (c.V0 == 0u) {
                                                                                        c.V0 = 0u - c.A2;
                                                                                    } else {
                                                                                        c.V0 = 0u - c.A2;
                                                                                        c.V0 = c.V0 << 6;
                                                                                        m.WriteU16(c.S2 + 0x20u, (ushort)(c.V0));
                                                                                        goto checkVerticalDrift;
                                                                                    }
                                                                                    // Takes half of the signed S5+0x4 halfword, rounded
                                                                                    // toward zero by adding the sign bit before the
                                                                                    // shift. Example: 7 gives 3 and -7 gives -3. When FP
                                                                                    // is above that half, A2 * 64 is written to +0x20.
                                                                                    c.V0 = m.ReadU16(c.S5 + 0x4u);
                                                                                    c.V0 = c.V0 << 16;
                                                                                    c.V1 = (uint)((int)c.V0 >> 16);
                                                                                    c.V0 = c.V0 >> 31;
                                                                                    c.V1 = c.V1 + c.V0;
                                                                                    c.V1 = (uint)((int)c.V1 >> 1);
                                                                                    c.V1 = ((int)c.V1 < (int)c.FP) ? 1u : 0u;
                                                                                    if (c.V1 == 0u) {
                                                                                        c.V0 = c.A2 << 6;
                                                                                    } else {
                                                                                        c.V0 = c.A2 << 6;
                                                                                        m.WriteU16(c.S2 + 0x20u, (ushort)(c.V0));
                                                                                        goto checkVerticalDrift;
                                                                                    }
                                                                                    // Between the two limits, +0x20 is cleared and
                                                                                    // +0x54A is set to 30, but only when +0x54A is
                                                                                    // already 0.
                                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x54Au);
                                                                                    if (c.V0 != 0u) {
                                                                                        c.V0 = 0x1Eu;
                                                                                    } else {
                                                                                        c.V0 = 0x1Eu;
                                                                                        m.WriteU16(c.S2 + 0x20u, (ushort)0);
                                                                                        m.WriteU16(c.S2 + 0x54Au, (ushort)(c.V0));
                                                                                    }
                                                                                checkVerticalDrift:
                                                                                    c.T0 = m.ReadU32(c.SP + 0x70u);
                                                                                    c.V0 = ((int)c.T0 < 0x259) ? 1u : 0u;
                                                                                    if (c.V0 != 0u) {
                                                                                        c.T0 = 0x800B0000u;
                                                                                        continue;
                                                                                    }
                                                                                    c.T0 = 0x800B0000u;
                                                                                    c.T1 = m.ReadU32(c.SP + 0x54u);
                                                                                    c.T0 = c.T0 - 0x2CD0u;
                                                                                    c.V0 = c.T1 + 0x1u;
                                                                                    c.V1 = c.V0 << 3;
                                                                                    c.V1 = c.V1 - c.V0;
                                                                                    c.V1 = c.V1 << 2;
                                                                                    c.V1 = c.V1 - c.V0;
                                                                                    c.V0 = c.V1 << 4;
                                                                                    c.V0 = c.V0 - c.V1;
                                                                                    c.V0 = c.V0 << 2;
                                                                                    c.V0 = c.V0 + c.T0;
                                                                                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 0xAu);
                                                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0xAu);
                                                                                    c.V0 = ((int)c.V1 < (int)c.A0) ? 1u : 0u;
                                                                                    if (c.V0 == 0u) {
                                                                                        c.V0 = ((int)c.A0 < (int)c.V1) ? 1u : 0u;
                                                                                    } else {
                                                                                        c.V0 = ((int)c.A0 < (int)c.V1) ? 1u : 0u;
                                                                                        c.V0 = m.ReadU16(c.S2 + 0x22u);
                                                                                        c.V0 = c.V0 + 0x20u;
                                                                                        m.WriteU16(c.S2 + 0x22u, (ushort)(c.V0));
                                                                                        c.V0 = c.V0 << 16;
                                                                                        c.V0 = (uint)((int)c.V0 >> 16);
                                                                                        c.V0 = ((int)c.V0 < 0x41) ? 1u : 0u;
                                                                                        if (c.V0 != 0u) {
                                                                                            c.V0 = 0x40u;
                                                                                            continue;
                                                                                        }
                                                                                        c.V0 = 0x40u;
                                                                                        m.WriteU16(c.S2 + 0x22u, (ushort)(c.V0));
                                                                                        continue;
                                                                                    }
                                                                                    if (c.V0 == 0u) {
                                                                                        continue;
                                                                                    }
                                                                                    c.V0 = m.ReadU16(c.S2 + 0x22u);
                                                                                    c.V0 = c.V0 - 0x20u;
                                                                                    m.WriteU16(c.S2 + 0x22u, (ushort)(c.V0));
                                                                                    c.V0 = c.V0 << 16;
                                                                                    c.V0 = (uint)((int)c.V0 >> 16);
                                                                                    c.V0 = ((int)c.V0 < 0x41) ? 1u : 0u;
                                                                                    if (c.V0 != 0u) {
                                                                                        c.V0 = 0xFFFFFFC0u;
                                                                                        continue;
                                                                                    }
                                                                                    c.V0 = 0xFFFFFFC0u;
                                                                                    m.WriteU16(c.S2 + 0x22u, (ushort)(c.V0));
                                                                                    continue;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // State 3 keeps the heading in +0x172 and moves with
                                                                    // S1 = 3.
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x41Cu);
                                                                    c.T1 = 0x3u;
                                                                    if (c.V0 != c.T1) {
                                                                        // When S1 from 2880 is 0x4B1 (1201) or more, the
                                                                        // opponent's func_8001DD34 value is compared with
                                                                        // it. If the opponent's is smaller and the call on
                                                                        // both fighters gives under 0x320 (800), setApproach
                                                                        // is taken.
                                                                        c.V0 = ((int)c.S1 < 0x4B1) ? 1u : 0u;
                                                                    } else {
                                                                        c.V0 = ((int)c.S1 < 0x4B1) ? 1u : 0u;
                                                                        c.S4 = (uint)(short)m.ReadU16(c.S2 + 0x172u);
                                                                        c.S1 = c.T1;
                                                                        goto applyWalk;
                                                                    }
                                                                    if (c.V0 != 0u) {
                                                                        c.A0 = 0x0u;
                                                                    } else {
                                                                        c.A0 = 0x0u;
                                                                        c.T1 = 0x800B0000u;
                                                                        c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                        c.T1 = c.T1 - 0x2CD0u;
                                                                        c.V0 = c.T0 + 0x1u;
                                                                        c.V1 = c.V0 << 3;
                                                                        c.V1 = c.V1 - c.V0;
                                                                        c.V1 = c.V1 << 2;
                                                                        c.V1 = c.V1 - c.V0;
                                                                        c.V0 = c.V1 << 4;
                                                                        c.V0 = c.V0 - c.V1;
                                                                        c.V0 = c.V0 << 2;
                                                                        c.S0 = c.V0 + c.T1;
                                                                        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
                                                                        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
                                                                        c.A1 = c.A0;
                                                                        c.RA = 0x80041854u;
                                                                        func_8001DD34(c, m);
                                                                        c.V0 = ((int)c.V0 < (int)c.S1) ? 1u : 0u;
                                                                        if (c.V0 != 0u) {
                                                                            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
                                                                            c.A1 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
                                                                            c.A2 = (uint)(short)m.ReadU16(c.S2 + 0x8u);
                                                                            c.A3 = (uint)(short)m.ReadU16(c.S2 + 0xCu);
                                                                            c.RA = 0x80041878u;
                                                                            func_8001DD34(c, m);
                                                                            c.V0 = ((int)c.V0 < 0x320) ? 1u : 0u;
                                                                            if (c.V0 != 0u) {
                                                                                goto setApproach;
                                                                            }
                                                                        }
                                                                    }
                                                                    // Otherwise, a running +0x54A timer still goes to
                                                                    // setApproach, and a zero timer goes to
                                                                    // checkOpponentSpecial.
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x54Au);
                                                                    if (c.V0 == 0u) {
                                                                        c.T0 = 0x800B0000u;
                                                                        goto checkOpponentSpecial;
                                                                    }
                                                                    c.T0 = 0x800B0000u;
                                                                setApproach:
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x54Au);
                                                                    if (c.V0 == 0u) {
                                                                        c.S1 = 0x1u;
                                                                    } else {
                                                                        c.S1 = 0x1u;
                                                                        c.S4 = (uint)(short)m.ReadU16(c.S2 + 0x172u);
                                                                        goto turnToHeading;
                                                                    }
                                                                    c.V0 = 0x1Eu;
                                                                    c.T1 = 0x800B0000u;
                                                                    m.WriteU16(c.S2 + 0x54Au, (ushort)(c.V0));
                                                                    c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                    c.T1 = c.T1 - 0x2CD0u;
                                                                    c.V0 = c.T0 + 0x1u;
                                                                    c.V1 = c.V0 << 3;
                                                                    c.V1 = c.V1 - c.V0;
                                                                    c.V1 = c.V1 << 2;
                                                                    c.V1 = c.V1 - c.V0;
                                                                    c.V0 = c.V1 << 4;
                                                                    c.V0 = c.V0 - c.V1;
                                                                    c.V0 = c.V0 << 2;
                                                                    c.A1 = c.V0 + c.T1;
                                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0xCu);
                                                                    c.A2 = (uint)(short)m.ReadU16(c.A1 + 0xCu);
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x8u);
                                                                    c.A0 = (uint)(short)m.ReadU16(c.A1 + 0x8u);
                                                                    c.V1 = c.V1 - c.A2;
                                                                    if ((int)c.V1 < 0) {
                                                                        c.V1 = 0u - c.V1;
                                                                    }
                                                                    c.V0 = c.V0 - c.A0;
                                                                    if ((int)c.V0 < 0) {
                                                                        c.V0 = 0u - c.V0;
                                                                    }
                                                                    // The heading is built on the axis with the larger
                                                                    // difference. When |dx| < |dz|, the sign of the
                                                                    // opponent's +0x8 picks a base of 0x400 or -0x400
                                                                    // and sets +0x54C to 1 or 2. Otherwise the sign of
                                                                    // the opponent's +0xC picks a base of 0 or 0x800 and
                                                                    // sets +0x54C to 3 or 4. 0xC8 is then added or taken
                                                                    // away, depending on the other coordinate. Example:
                                                                    // 0x338 and 0x4C8 are 0x400 minus and plus 0xC8.
                                                                    c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                                                                    if (c.V0 != 0u) {
                                                                        // A zero or negative opponent +0x8 takes the second
                                                                        // case; only values above 0 give +0x54C = 1.
                                                                        if ((int)c.A0 <= 0) {
                                                                            c.T0 = 0x2u;
                                                                        } else {
                                                                            c.T0 = 0x2u;
                                                                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0xCu);
                                                                            m.WriteU16(c.S2 + 0x54Cu, (ushort)(c.S1));
                                                                            c.V1 = (uint)(short)m.ReadU16(c.A1 + 0xCu);
                                                                            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                                                                            if (c.V0 == 0u) {
                                                                                c.S4 = 0x338u;
                                                                                goto storeHeading;
                                                                            }
                                                                            c.S4 = 0x338u;
                                                                            c.S4 = 0x4C8u;
                                                                            goto storeHeading;
                                                                        }
                                                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 0xCu);
                                                                        m.WriteU16(c.S2 + 0x54Cu, (ushort)(c.T0));
                                                                        c.V1 = (uint)(short)m.ReadU16(c.A1 + 0xCu);
                                                                        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            c.S4 = 0xFFFFFCC8u;
                                                                        } else {
                                                                            c.S4 = 0xFFFFFCC8u;
                                                                            c.S4 = 0xFFFFFB38u;
                                                                        }
                                                                    } else {
                                                                        if ((int)c.A2 <= 0) {
                                                                            c.T1 = 0x3u;
                                                                        } else {
                                                                            c.T1 = 0x3u;
                                                                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x8u);
                                                                            m.WriteU16(c.S2 + 0x54Cu, (ushort)(c.T1));
                                                                            c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x8u);
                                                                            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                                                                            if (c.V0 != 0u) {
                                                                                c.S4 = 0xFFFFFF38u;
                                                                                goto storeHeading;
                                                                            }
                                                                            c.S4 = 0xFFFFFF38u;
                                                                            c.S4 = 0xC8u;
                                                                            goto storeHeading;
                                                                        }
                                                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x8u);
                                                                        c.T0 = 0x4u;
                                                                        m.WriteU16(c.S2 + 0x54Cu, (ushort)(c.T0));
                                                                        c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x8u);
                                                                        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            c.S4 = 0x738u;
                                                                        } else {
                                                                            c.S4 = 0x738u;
                                                                            c.S4 = 0x8C8u;
                                                                        }
                                                                    }
                                                                storeHeading:
                                                                    m.WriteU16(c.S2 + 0x172u, (ushort)(c.S4));
                                                                turnToHeading:
                                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x10u);
                                                                    c.A1 = c.S4;
                                                                    c.RA = 0x800419D4u;
                                                                    func_80036ABC(c, m);
                                                                    c.V1 = c.V0;
                                                                    // Uses the same four-way split as at 596, this time
                                                                    // against the chosen heading S4. 0x201..0x5FF gives
                                                                    // 3, -0x5FF..-0x201 gives 4, -0x1FF..0x1FF gives 2,
                                                                    // and anything else gives 1. Every class then goes
                                                                    // on to applyWalk.
                                                                    c.V0 = c.V1 - 0x201u;
                                                                    c.V0 = (c.V0 < 0x3FFu) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        c.T1 = 0x3u;
                                                                    } else {
                                                                        c.T1 = 0x3u;
                                                                        m.WriteU16(c.S2 + 0x176u, (ushort)(c.T1));
                                                                        goto applyWalk;
                                                                    }
                                                                    c.V0 = ((int)c.V1 < -0x200) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = ((int)c.V1 < -0x5FF) ? 1u : 0u;
                                                                    } else {
                                                                        c.V0 = ((int)c.V1 < -0x5FF) ? 1u : 0u;
                                                                        if (c.V0 != 0u) {
                                                                            c.V0 = c.V1 + 0x1FFu;
                                                                            goto sectorLeft;
                                                                        }
                                                                        c.V0 = c.V1 + 0x1FFu;
                                                                        c.T0 = 0x4u;
                                                                        m.WriteU16(c.S2 + 0x176u, (ushort)(c.T0));
                                                                        goto applyWalk;
                                                                    }
                                                                    c.V0 = c.V1 + 0x1FFu;
                                                                sectorLeft:
                                                                    c.V0 = (c.V0 < 0x3FFu) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        c.T1 = 0x2u;
                                                                    } else {
                                                                        c.T1 = 0x2u;
                                                                        m.WriteU16(c.S2 + 0x176u, (ushort)(c.T1));
                                                                        goto applyWalk;
                                                                    }
                                                                    c.T0 = 0x1u;
                                                                    m.WriteU16(c.S2 + 0x176u, (ushort)(c.T0));
                                                                    goto applyWalk;
                                                                checkOpponentSpecial:
                                                                    c.T1 = m.ReadU32(c.SP + 0x54u);
                                                                    c.T0 = c.T0 - 0x2CD0u;
                                                                    c.V0 = c.T1 + 0x1u;
                                                                    c.V1 = c.V0 << 3;
                                                                    c.V1 = c.V1 - c.V0;
                                                                    c.V1 = c.V1 << 2;
                                                                    c.V1 = c.V1 - c.V0;
                                                                    c.V0 = c.V1 << 4;
                                                                    c.V0 = c.V0 - c.V1;
                                                                    c.V0 = c.V0 << 2;
                                                                    c.A0 = c.V0 + c.T0;
                                                                    // This runs when the opponent is in state 6 with
                                                                    // move flag 0x40 and the size of func_80036ABC(S4,
                                                                    // opponent +0x10) is 0x76D (1901) or more. The
                                                                    // fighter then takes the heading +0x10 moved 0x320
                                                                    // to one side and moves with S1 = 3.
                                                                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x41Cu);
                                                                    c.V0 = 0x6u;
                                                                    if (c.V1 != c.V0) {
                                                                        c.V1 = 0x800C0000u;
                                                                    } else {
                                                                        c.V1 = 0x800C0000u;
                                                                        c.V0 = m.ReadU32(c.A0 + 0x34u);
                                                                        c.V1 = c.V1 + 0x62C0u;
                                                                        c.V0 = c.V0 << 2;
                                                                        c.V0 = c.V0 + c.V1;
                                                                        c.V0 = m.ReadU32(c.V0);
                                                                        c.V0 = m.ReadU16(c.V0 + 0x24u);
                                                                        c.V0 = c.V0 & 0x40u;
                                                                        if (c.V0 != 0u) {
                                                                            c.A1 = (uint)(short)m.ReadU16(c.A0 + 0x10u);
                                                                            c.A0 = c.S4;
                                                                            c.RA = 0x80041AA8u;
                                                                            func_80036ABC(c, m);
                                                                            if ((int)c.V0 < 0) {
                                                                                c.V0 = 0u - c.V0;
                                                                            }
                                                                            c.V0 = ((int)c.V0 < 0x76D) ? 1u : 0u;
                                                                            if (c.V0 != 0u) {
                                                                                c.S1 = 0x3u;
                                                                            } else {
                                                                                c.S1 = 0x3u;
                                                                                c.V0 = m.ReadU8(c.S2 + 0x59Cu);
                                                                                if (c.V0 != c.S1) {
                                                                                    c.RA = 0x80041AD8u;
                                                                                    func_8003246C(c, m);
                                                                                    c.V0 = c.V0 & 0xFu;
                                                                                    // The side is chosen only when +0x59C is not 3. A
                                                                                    // func_8003246C value masked to 0..15 that is below
                                                                                    // 7 (7 of the 16 values) gives -0x320 and class 3.
                                                                                    // Otherwise it gives +0x320 and class 4. +0x59D
                                                                                    // remembers the choice.
                                                                                    c.V0 = ((int)c.V0 < 0x7) ? 1u : 0u;
                                                                                    if (c.V0 == 0u) {
                                                                                        c.T1 = c.S1;
                                                                                    } else {
                                                                                        c.T1 = c.S1;
                                                                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x10u);
                                                                                        m.WriteU16(c.S2 + 0x176u, (ushort)(c.S1));
                                                                                        m.WriteU8(c.S2 + 0x59Du, (byte)(c.T1));
                                                                                        c.S4 = c.V0 - 0x320u;
                                                                                        goto storeTurnHeading;
                                                                                    }
                                                                                    c.T0 = 0x4u;
                                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x10u);
                                                                                    c.T1 = c.T0;
                                                                                    m.WriteU16(c.S2 + 0x176u, (ushort)(c.T0));
                                                                                    m.WriteU8(c.S2 + 0x59Du, (byte)(c.T1));
                                                                                    c.S4 = c.V0 + 0x320u;
                                                                                    goto storeTurnHeading;
                                                                                }
                                                                                // With +0x59C at 3, the side stored in +0x59D is
                                                                                // used again: 3 turns by -0x320, and any other value
                                                                                // by +0x320.
                                                                                c.V0 = m.ReadU8(c.S2 + 0x59Du);
                                                                                if (c.V0 != c.S1) {
                                                                                    c.T0 = 0x4u;
                                                                                } else {
                                                                                    c.T0 = 0x4u;
                                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x10u);
                                                                                    m.WriteU16(c.S2 + 0x176u, (ushort)(c.S1));
                                                                                    c.S4 = c.V0 - 0x320u;
                                                                                    goto storeTurnHeading;
                                                                                }
                                                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x10u);
                                                                                m.WriteU16(c.S2 + 0x176u, (ushort)(c.T0));
                                                                                c.S4 = c.V0 + 0x320u;
                                                                                goto storeTurnHeading;
                                                                            }
                                                                        }
                                                                    }
                                                                    // States other than 0, 1 and 3 end the pick loop
                                                                    // here without moving.
                                                                    c.V1 = m.ReadU16(c.S2 + 0x41Cu);
                                                                    c.V0 = (c.V1 < 0x2u) ? 1u : 0u;
                                                                    if (c.V0 != 0u) {
                                                                        c.V0 = c.V1 << 16;
                                                                    } else {
                                                                        c.V0 = c.V1 << 16;
                                                                        c.V0 = (uint)((int)c.V0 >> 16);
                                                                        c.T1 = 0x3u;
                                                                        if (c.V0 != c.T1) {
                                                                            c.S3 = 0x0u;
                                                                            continue;
                                                                        }
                                                                        c.S3 = 0x0u;
                                                                    }
                                                                    c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                    c.V0 = 0xFFFFFFFFu;
                                                                    if (c.T0 == c.V0) {
                                                                        c.S1 = 0x0u;
                                                                        goto applyWalk;
                                                                    }
                                                                    c.S1 = 0x0u;
                                                                    // Bit 1 of +0x90 goes to applyWalk with S1 = 0 and
                                                                    // skips the target update.
                                                                    c.V0 = m.ReadU32(c.S2 + 0x90u);
                                                                    c.V0 = c.V0 & 1u;
                                                                    if (c.V0 != 0u) {
                                                                        goto applyWalk;
                                                                    }
                                                                    // GP+0xDB4 is a countdown shared by both fighters.
                                                                    // While it stays above zero the offset in +0x4A8 is
                                                                    // kept. At zero a new offset is drawn on each pass
                                                                    // until one is accepted.
                                                                    c.V0 = m.ReadU32(c.GP + 0xDB4u);
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = c.V0 - 0x1u;
                                                                    } else {
                                                                        c.V0 = c.V0 - 0x1u;
                                                                        m.WriteU32(c.GP + 0xDB4u, c.V0);
                                                                        if (c.V0 != 0u) {
                                                                            c.A0 = 0x800A0000u;
                                                                            goto computeTarget;
                                                                        }
                                                                        c.A0 = 0x800A0000u;
                                                                    }
                                                                    // The new offset falls in 0 up to (S5+0x4 - S5+0x2)
                                                                    // - 1: the 16-bit masked value times the range,
                                                                    // shifted right 16. Example: a range of 400 with
                                                                    // value 0x8000 gives 200.
                                                                    c.V1 = (uint)(short)m.ReadU16(c.S5 + 0x4u);
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x2u);
                                                                    c.S1 = c.V1 - c.V0;
                                                                    c.RA = 0x80041BBCu;
                                                                    func_8003246C(c, m);
                                                                    c.V0 = c.V0 & 0xFFFFu;
                                                                    long offsetProduct = (long)(int)c.S1 * (long)(int)c.V0;
                                                                    c.LO = (uint)offsetProduct;
                                                                    c.HI = (uint)(offsetProduct >> 32);
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x4A8u);
                                                                    c.T0 = c.LO;
                                                                    c.S1 = (uint)((int)c.T0 >> 16);
                                                                    c.V0 = c.S1 - c.V0;
                                                                    if ((int)c.V0 < 0) {
                                                                        c.V0 = 0u - c.V0;
                                                                    }
                                                                    // The new offset is kept only when it differs from
                                                                    // the old one by 0x12D (301) or more. In that case
                                                                    // the countdown restarts at 15 and +0x5DE is set to
                                                                    // 1.
                                                                    c.V0 = ((int)c.V0 < 0x12D) ? 1u : 0u;
                                                                    if (c.V0 != 0u) {
                                                                        c.A0 = 0x800A0000u;
                                                                    } else {
                                                                        c.A0 = 0x800A0000u;
                                                                        c.V0 = 0xFu;
                                                                        c.T1 = 0x1u;
                                                                        m.WriteU32(c.GP + 0xDB4u, c.V0);
                                                                        m.WriteU16(c.S2 + 0x4A8u, (ushort)(c.S1));
                                                                        m.WriteU16(c.S2 + 0x5DEu, (ushort)(c.T1));
                                                                    }
                                                                computeTarget:
                                                                    c.S0 = c.A0 - 0x194Cu;
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x2u);
                                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x4A8u);
                                                                    c.T1 = 0x800B0000u;
                                                                    c.V0 = c.V0 + c.V1;
                                                                    m.WriteU32(c.S0 + 0x74u, c.V0);
                                                                    c.T0 = m.ReadU32(c.SP + 0x54u);
                                                                    c.T1 = c.T1 - 0x2CD0u;
                                                                    c.V0 = c.T0 + 0x1u;
                                                                    c.V1 = c.V0 << 3;
                                                                    c.V1 = c.V1 - c.V0;
                                                                    c.V1 = c.V1 << 2;
                                                                    c.V1 = c.V1 - c.V0;
                                                                    c.V0 = c.V1 << 4;
                                                                    c.V0 = c.V0 - c.V1;
                                                                    c.V0 = c.V0 << 2;
                                                                    c.V0 = c.V0 + c.T1;
                                                                    c.V0 = m.ReadU32(c.V0 + 0x90u);
                                                                    c.V0 = c.V0 & 4u;
                                                                    long stepProduct;
                                                                    // Opponent +0x90 bit 4 replaces the base with S5+0x6
                                                                    // and adds a second offset held in +0x4AA. That
                                                                    // offset is redrawn in 0..(S5+0x8 - S5+0x6)-1, but
                                                                    // only when the value masked to 0..0x3FF is below
                                                                    // S5+0xC.
                                                                    if (c.V0 != 0u) {
                                                                        c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x6u);
                                                                        m.WriteU32(c.S0 + 0x74u, c.V0);
                                                                        c.RA = 0x80041C64u;
                                                                        func_8003246C(c, m);
                                                                        c.V1 = (uint)(short)m.ReadU16(c.S5 + 0xCu);
                                                                        c.V0 = c.V0 & 0x3FFu;
                                                                        c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0u;
                                                                        if (c.V0 != 0u) {
                                                                            c.V1 = (uint)(short)m.ReadU16(c.S5 + 0x8u);
                                                                            c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x6u);
                                                                            c.S1 = c.V1 - c.V0;
                                                                            c.RA = 0x80041C88u;
                                                                            func_8003246C(c, m);
                                                                            c.V0 = c.V0 & 0xFFFFu;
                                                                            stepProduct = (long)(int)c.S1 * (long)(int)c.V0;
                                                                            c.LO = (uint)stepProduct;
                                                                            c.HI = (uint)(stepProduct >> 32);
                                                                            c.T0 = c.LO;
                                                                            c.V0 = (uint)((int)c.T0 >> 16);
                                                                            m.WriteU16(c.S2 + 0x4AAu, (ushort)(c.V0));
                                                                        }
                                                                        c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x4AAu);
                                                                        c.V0 = m.ReadU32(c.S0 + 0x74u);
                                                                        c.V0 = c.V0 + c.V1;
                                                                        m.WriteU32(c.S0 + 0x74u, c.V0);
                                                                    }
                                                                    // S1 starts at 0, or at the previous pass's value
                                                                    // from +0x59C when the opponent's state is 1.
                                                                    c.T1 = m.ReadU32(c.SP + 0x58u);
                                                                    c.V0 = (uint)(short)m.ReadU16(c.T1 + 0x41Cu);
                                                                    c.T0 = 0x1u;
                                                                    if (c.V0 != c.T0) {
                                                                        c.S1 = 0x0u;
                                                                    } else {
                                                                        c.S1 = 0x0u;
                                                                        c.S1 = m.ReadU8(c.S2 + 0x59Cu);
                                                                    }
                                                                    // A nonzero +0x4A6 skips the target comparison and
                                                                    // goes to applyWalk with that S1.
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x4A6u);
                                                                    if (c.V0 != 0u) {
                                                                        c.V0 = 0x800A0000u;
                                                                        goto applyWalk;
                                                                    }
                                                                    c.V0 = 0x800A0000u;
                                                                    c.S0 = c.V0 - 0x194Cu;
                                                                    c.V1 = m.ReadU32(c.S0 + 0x74u);
                                                                    // Tests FP against bands around the target T held in
                                                                    // that word. Below T - 0x320 (800), S1 is always set
                                                                    // to 1. From T - 800 up to T - 0x64 (100), S1 is set
                                                                    // to 1 only when +0x59C, the previous pass's S1, is
                                                                    // already 1. Example with T = 1000: FP = 150 starts
                                                                    // movement, and FP = 500 keeps it only if it was
                                                                    // already moving.
                                                                    c.V0 = c.V1 - 0x320u;
                                                                    c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                                                    if (c.V0 != 0u) {
                                                                        c.V0 = c.V1 - 0x64u;
                                                                    } else {
                                                                        c.V0 = c.V1 - 0x64u;
                                                                        c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                                                        if (c.V0 == 0u) {
                                                                            c.T1 = 0x1u;
                                                                            goto checkFar;
                                                                        }
                                                                        c.T1 = 0x1u;
                                                                        c.V0 = m.ReadU8(c.S2 + 0x59Cu);
                                                                        if (c.V0 != c.T1) {
                                                                            c.V0 = ((int)c.FP < 0x5DD) ? 1u : 0u;
                                                                            goto checkFarResult;
                                                                        }
                                                                        c.V0 = ((int)c.FP < 0x5DD) ? 1u : 0u;
                                                                    }
                                                                    // S4 gains 0x800, but func_80036ABC is called with
                                                                    // the old S4. +0x172 takes the new value only at
                                                                    // 3455.
                                                                    c.S1 = 0x1u;
                                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x10u);
                                                                    c.A1 = c.S4;
                                                                    c.S4 = c.S4 + 0x800u;
                                                                    c.RA = 0x80041D28u;
                                                                    func_80036ABC(c, m);
                                                                    // Adding 0xBFF and testing unsigned below 0x7FF
                                                                    // accepts only results from -0xBFF to -0x401. Those
                                                                    // results store 2 in +0x176 and skip the rest.
                                                                    // Example: -0x600 becomes 0x5FF and gives 2. The
                                                                    // result 0 becomes 0xBFF, which falls through to
                                                                    // class 1.
                                                                    c.V0 = c.V0 + 0xBFFu;
                                                                    c.V0 = (c.V0 < 0x7FFu) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        c.T0 = 0x2u;
                                                                    } else {
                                                                        c.T0 = 0x2u;
                                                                        m.WriteU16(c.S2 + 0x176u, (ushort)(c.T0));
                                                                        goto applyWalk;
                                                                    }
                                                                    m.WriteU16(c.S2 + 0x176u, (ushort)(c.S1));
                                                                    c.V0 = m.ReadU32(c.S0 + 0x74u);
                                                                    // More than 0x3E8 (1000) below the target, S1
                                                                    // becomes 3 and +0x172 takes the turned S4.
                                                                    c.V0 = c.V0 - 0x3E8u;
                                                                    c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                                                    if (c.V0 != 0u) {
                                                                        c.S1 = 0x3u;
                                                                        m.WriteU16(c.S2 + 0x172u, (ushort)(c.S4));
                                                                    }
                                                                    c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                    c.A1 = 0x64u;
                                                                    c.RA = 0x80041D70u;
                                                                    // A nonzero result from func_80042E40(index, 100)
                                                                    // cancels the movement by setting S1 = 0.
                                                                    func_80042E40(c, m);
                                                                    if (c.V0 == 0u) {
                                                                        goto applyWalk;
                                                                    }
                                                                    c.S1 = 0x0u;
                                                                    goto applyWalk;
                                                                checkFar:
                                                                    c.V0 = ((int)c.FP < 0x5DD) ? 1u : 0u;
                                                                checkFarResult:
                                                                    if (c.V0 != 0u) {
                                                                        c.V0 = 0x800A0000u;
                                                                        goto readLastDistance;
                                                                    }
                                                                    c.V0 = 0x800A0000u;
                                                                    // FP of 0x5DD (1501) or more, together with a
                                                                    // positive +0x144 word, sets S1 to 3, copies the
                                                                    // heading from +0x10 and sets +0x176 to 2.
                                                                    c.V0 = m.ReadU32(c.S2 + 0x144u);
                                                                    if ((int)c.V0 <= 0) {
                                                                        c.T1 = 0x2u;
                                                                        goto checkLastDistance;
                                                                    }
                                                                    c.T1 = 0x2u;
                                                                    c.S1 = 0x3u;
                                                                    c.S4 = (uint)(short)m.ReadU16(c.S2 + 0x10u);
                                                                    m.WriteU16(c.S2 + 0x176u, (ushort)(c.T1));
                                                                storeTurnHeading:
                                                                    m.WriteU16(c.S2 + 0x172u, (ushort)(c.S4));
                                                                    goto applyWalk;
                                                                checkLastDistance:
                                                                    c.V0 = 0x800A0000u;
                                                                readLastDistance:
                                                                    c.V1 = m.ReadU32(c.V0 - 0x18D8u);
                                                                    c.V0 = c.V1 + 0x320u;
                                                                    c.V0 = ((int)c.V0 < (int)c.FP) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        c.T0 = 0x1u;
                                                                    } else {
                                                                        c.T0 = 0x1u;
                                                                        c.V0 = m.ReadU8(c.S2 + 0x59Cu);
                                                                        if (c.V0 != c.T0) {
                                                                            goto walkForward;
                                                                        }
                                                                    }
                                                                    c.V0 = c.V1 + 0x64u;
                                                                    c.V0 = ((int)c.V0 < (int)c.FP) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        goto applyWalk;
                                                                    }
                                                                walkForward:
                                                                    c.S1 = 0x1u;
                                                                applyWalk:
                                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x4A8u);
                                                                    c.V0 = c.V1 - 0x1F4u;
                                                                    c.V0 = ((int)c.FP < (int)c.V0) ? 1u : 0u;
                                                                    if (c.V0 != 0u) {
                                                                        c.V0 = c.V1 + 0x1F4u;
                                                                    } else {
                                                                        c.V0 = c.V1 + 0x1F4u;
                                                                        c.V0 = ((int)c.V0 < (int)c.FP) ? 1u : 0u;
                                                                        if (c.V0 != 0u) {
                                                                            c.T0 = 0x1u;
                                                                        } else {
                                                                            c.T0 = 0x1u;
                                                                            c.T1 = m.ReadU32(c.SP + 0x58u);
                                                                            c.V0 = (uint)(short)m.ReadU16(c.T1 + 0x41Cu);
                                                                            if (c.V0 == c.T0) {
                                                                                c.S1 = 0x0u;
                                                                            }
                                                                        }
                                                                    }
                                                                    if (c.S1 == 0u) {
                                                                        // No movement also clears +0x5DE.
                                                                        m.WriteU16(c.S2 + 0x5DEu, (ushort)0);
                                                                    }
                                                                    // When +0x5DE is zero, FP overwrites the target word
                                                                    // at 0x800A0000-0x18D8. When +0x5DE is nonzero, the
                                                                    // word keeps the value computeTarget gave it.
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5DEu);
                                                                    if (c.V0 != 0u) {
                                                                        c.A1 = c.S2;
                                                                    } else {
                                                                        c.A1 = c.S2;
                                                                        c.V0 = 0x800A0000u;
                                                                        m.WriteU32(c.V0 - 0x18D8u, c.FP);
                                                                    }
                                                                    c.A2 = c.S1;
                                                                    c.A0 = m.ReadU32(c.SP + 0x50u);
                                                                    c.A3 = 0x0u;
                                                                    // +0x59C records this pass's S1 before func_8003D15C
                                                                    // runs. Later passes read it back at 3405, 3427,
                                                                    // 3496 and in checkOpponentSpecial.
                                                                    m.WriteU8(c.S2 + 0x59Cu, (byte)(c.S1));
                                                                    c.RA = 0x80041E68u;
                                                                    func_8003D15C(c, m);
                                                                    c.A1 = m.ReadU32(c.S2 + 0x34u);
                                                                    c.A0 = c.S2;
                                                                    // +0x160 takes the final heading S4. func_8003D748
                                                                    // receives this record and its +0x34 word.
                                                                    m.WriteU16(c.S2 + 0x160u, (ushort)(c.S4));
                                                                    c.RA = 0x80041E78u;
                                                                    func_8003D748(c, m);
                                                                    c.A0 = c.S4;
                                                                    c.S0 = c.V0;
                                                                    c.RA = 0x80041E84u;
                                                                    rsin(c, m);
                                                                    // Step = -(S0 * rsin(S4)) >> 12, which divides by
                                                                    // 4096. Example: S0 = 32 with rsin returning 2048
                                                                    // gives -65536 >> 12 = -16. S1 = 0 forces the step
                                                                    // to 0, so +0x8 does not change.
                                                                    long walkProduct = (long)(int)c.S0 * (long)(int)c.V0;
                                                                    c.LO = (uint)walkProduct;
                                                                    c.HI = (uint)(walkProduct >> 32);
                                                                    c.T0 = c.LO;
                                                                    c.V0 = 0u - c.T0;
                                                                    if (c.S1 != 0u) {
                                                                        c.V1 = (uint)((int)c.V0 >> 12);
                                                                    } else {
                                                                        c.V1 = (uint)((int)c.V0 >> 12);
                                                                        c.V1 = 0x0u;
                                                                    }
                                                                    // +0x20 takes the step only while the +0xA halfword
                                                                    // is nonzero. +0x8 is advanced by the step on every
                                                                    // path.
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 0xAu);
                                                                    if (c.V0 != 0u) {
                                                                        m.WriteU16(c.S2 + 0x20u, (ushort)(c.V1));
                                                                    }
                                                                    c.V0 = m.ReadU16(c.S2 + 0x8u);
                                                                    c.A0 = c.S6;
                                                                    c.V0 = c.V0 + c.V1;
                                                                    m.WriteU16(c.S2 + 0x8u, (ushort)(c.V0));
                                                                    // Removes the picked entry and sets S3 to 0, so the
                                                                    // pick loop ends after a walk.
                                                                    c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                    if (c.V0 == 0u) {
                                                                        c.S3 = 0x0u;
                                                                    } else {
                                                                        c.S3 = 0x0u;
                                                                        c.V1 = c.A0 << 2;
                                                                        while (true) {
                                                                            c.V0 = c.A0 + 0x1u;
                                                                            c.A0 = c.V0;
                                                                            c.V0 = c.A0 << 2;
                                                                            c.V0 = c.S7 + c.V0;
                                                                            c.V0 = m.ReadU32(c.V0);
                                                                            c.V1 = c.S7 + c.V1;
                                                                            m.WriteU32(c.V1, c.V0);
                                                                            c.V0 = ((int)c.A0 < 0xB) ? 1u : 0u;
                                                                            if (c.V0 == 0u) {
                                                                                break;
                                                                            }
                                                                            c.V1 = c.A0 << 2;
                                                                        }
                                                                        c.V1 = c.A0 << 2;
                                                                        c.S3 = 0x0u;
                                                                    }
                                                                }
                                                            }
                                                        } while (c.S3 != 0u);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        // Steps S2 to the next fighter record. Branches that have already stepped
                        // S2 jump to advanceSlot instead.
                        nextFighter:
                            c.S2 = c.S2 + 0x654u;
                        advanceSlot:
                            c.T1 = m.ReadU32(c.SP + 0x74u);
                            c.T0 = m.ReadU32(c.SP + 0x78u);
                            c.T1 = c.T1 + 0x19u;
                            m.WriteU32(c.SP + 0x74u, c.T1);
                            c.T1 = m.ReadU32(c.SP + 0x7Cu);
                            c.T0 = c.T0 + 0x2u;
                            m.WriteU32(c.SP + 0x78u, c.T0);
                            c.T0 = m.ReadU32(c.SP + 0x80u);
                            c.T1 = c.T1 + 0x190u;
                            m.WriteU32(c.SP + 0x7Cu, c.T1);
                            c.T1 = m.ReadU32(c.SP + 0x50u);
                            c.T0 = c.T0 + 0x654u;
                            m.WriteU32(c.SP + 0x80u, c.T0);
                            c.T1 = c.T1 + 0x1u;
                            // Exactly two fighters are handled, with indexes 0 and 1.
                            c.V0 = ((int)c.T1 < 0x2) ? 1u : 0u;
                            if (c.V0 == 0u) {
                                break;
                            }
                            m.WriteU32(c.SP + 0x50u, c.T1);
                        }
                        m.WriteU32(c.SP + 0x50u, c.T1);
                    }
                }
            }
        }
        // Reloads the registers saved on entry and frees the 0xB0-byte frame.
        c.RA = m.ReadU32(c.SP + 0xACu);
        c.FP = m.ReadU32(c.SP + 0xA8u);
        c.S7 = m.ReadU32(c.SP + 0xA4u);
        c.S6 = m.ReadU32(c.SP + 0xA0u);
        c.S5 = m.ReadU32(c.SP + 0x9Cu);
        c.S4 = m.ReadU32(c.SP + 0x98u);
        c.S3 = m.ReadU32(c.SP + 0x94u);
        c.S2 = m.ReadU32(c.SP + 0x90u);
        c.S1 = m.ReadU32(c.SP + 0x8Cu);
        c.S0 = m.ReadU32(c.SP + 0x88u);
        c.SP = c.SP + 0xB0u;
    }
}
