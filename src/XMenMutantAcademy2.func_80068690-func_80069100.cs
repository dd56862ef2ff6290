/*
 * Controls CD reading for a table of entries and sets up controller input, sharing state through
 * fixed memory words and a status word at GP+0xF34. func_80068690 pauses the drive, records two
 * table base addresses from its second and third arguments, and installs its first argument as the
 * CD ready callback, keeping the previous callback at GP+0xF30. On later calls in status 12 it
 * runs a two-step retry that ends in status 13. func_8006898C has to run after those bases are
 * stored: it reads entry A0 from both tables, sets the filter, position and read command, and
 * returns the end minus start span. func_80068D90 is the only code here that writes the status
 * word, and the pad helpers start controller communication, fill four 28-byte records of
 * single-bit values and stop communication.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Helpers;
using static RecompOne.Runtime.Wrappers.Kernel;
using static RecompOne.Runtime.Wrappers.Pad;
using static RecompOne.Runtime.Wrappers.Syscalls;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Installs the CD ready callback passed in A0 and pauses the drive, storing A1 and A2 as the
    /// bases of the two 16-byte entry tables that func_8006898C reads. Returns in V0 the callback
    /// held at GP+0xF30 (the one replaced by the last install), or 0 when either gate word at
    /// 0x800DEC10 or 0x800ADDF8 is zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80068690(CpuContext c, IMemory m) {
        CallRing.Enter(0x80068690);
        // The frame is 0x20 bytes, and the three arguments are spilled to the caller's slots at
        // FP+0x20..0x28 so they survive the library calls below.
        c.SP = c.SP - 0x20;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x18, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 0x20, c.A0);
        m.WriteU32(c.FP + 0x24, c.A1);
        m.WriteU32(c.FP + 0x28, c.A2);
        // The gate word at 0x800E0000-0x13F0 is 0x800DEC10. When it is zero this branch only
        // advances the status word and returns 0 without touching the drive.
        c.V0 = 0x800E0000;
        c.V0 = m.ReadU32(c.V0 - 0x13F0);
        if (c.V0 == 0) {
            // Status 0 becomes 1 and status 12 becomes 13. Any other status is left as it is.
            c.V0 = m.ReadU32(c.GP + 0xF34);
            if (c.V0 == 0) {
                c.A0 = 0x1;                                     // a0 = 00000001
                c.RA = 0x800686DC;
                func_80068D90(c, m);
            } else {
                c.V0 = m.ReadU32(c.GP + 0xF34);
                c.V1 = 0xC;                                     // $v1 = 0000000C
                if (c.V0 == c.V1) {
                    c.A0 = 0xD;                                 // a0 = 0000000D
                    c.RA = 0x80068700;
                    func_80068D90(c, m);
                }
            }
            c.V0 = 0;                                           // $v0 = 00000000
        } else {
            // The second gate is at 0x800B0000-0x5208 = 0x800ADDF8. If it is zero the call also
            // returns 0 and issues no drive commands.
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0x5208);
            if (c.V0 == 0) {
                c.V0 = 0;                                       // $v0 = 00000000
            } else {
                // This flag stays true in every case except the two retry steps below, which sends
                // control to the full restart after the nested ifs.
                bool restartRead = true;
                c.V0 = 0x800E0000;
                // If the word at 0x800DEC00 equals 4, the retry logic is skipped and the full
                // restart always runs.
                c.V0 = m.ReadU32(c.V0 - 0x1400);
                c.V1 = 0x4;                                     // $v1 = 00000004
                if (c.V0 != c.V1) {
                    c.V0 = m.ReadU32(c.GP + 0xF34);
                    c.V1 = 0xC;                                 // $v1 = 0000000C
                    if (c.V0 == c.V1) {
                        // The retry counter at GP+0xF38 is only checked while the status is 12. A
                        // value of 1 resends the mode, 2 waits and then restarts, and any other
                        // value (such as 0) falls through to the full restart.
                        c.V0 = m.ReadU32(c.GP + 0xF38);
                        c.V1 = 0x1;                             // $v1 = 00000001
                        if (c.V0 != c.V1) {
                            c.V1 = 0x2;                         // $v1 = 00000002
                            if (c.V0 == c.V1) {
                                restartRead = false;
                                c.V0 = 0x800B0000;
                                // Takes the word at 0x800AAF34 minus the copy that step 1 saved at
                                // GP+0xF2C. Because the compare is signed, a difference below 2
                                // (including a negative one) just returns the current callback.
                                // Example: saved 100 and now 101 gives 1 and returns; now 102
                                // gives 2 and restarts.
                                c.V0 = m.ReadU32(c.V0 - 0x50CC);
                                c.V1 = m.ReadU32(c.GP + 0xF2C);
                                c.V0 = c.V0 - c.V1;
                                c.V1 = ((int)c.V0 < 2) ? 1u : 0u;
                                if (c.V1 != 0) {
                                    c.V1 = m.ReadU32(c.GP + 0xF30);
                                    c.V0 = c.V1;
                                } else {
                                    // This is the same restart as the generic path below but
                                    // without the mode resend and VSync waits. It also clears the
                                    // retry counter and moves the status from 12 to 13.
                                    c.A0 = 0x9;                 // a0 = 00000009
                                    c.A1 = 0;                   // a1 = 00000000
                                    c.RA = 0x80068804;
                                    // Sends CdlPause (9) with no parameter block.
                                    CdControlF(c, m);
                                    c.V0 = m.ReadU32(c.FP + 0x24);
                                    m.WriteU32(c.GP + 0x6C0, c.V0);
                                    c.V0 = m.ReadU32(c.FP + 0x28);
                                    m.WriteU32(c.GP + 0x6C4, c.V0);
                                    c.V0 = 0x6E70;              // $v0 = 00006E70
                                    c.At = 0x800E0000;
                                    // The halfword at 0x800E19A6 is reset to 0x6E70. func_8006898C
                                    // later overwrites it with an entry's end value.
                                    m.WriteU16(c.At + 0x19A6, (ushort)c.V0);
                                    // GP+0x6C8 is cleared here and set to 1 by func_8006898C once
                                    // a read is issued.
                                    m.WriteU32(c.GP + 0x6C8, 0);
                                    c.RA = 0x80068834;
                                    // The callback swap is enclosed in a critical section so no
                                    // interrupt runs while the callback is replaced.
                                    // CdReadyCallback returns the previous callback, which is
                                    // stored at GP+0xF30 and becomes the result.
                                    EnterCriticalSection(c, m);
                                    c.A0 = m.ReadU32(c.FP + 0x20);
                                    c.RA = 0x80068840;
                                    CdReadyCallback(c, m);
                                    m.WriteU32(c.GP + 0xF30, c.V0);
                                    c.RA = 0x8006884C;
                                    ExitCriticalSection(c, m);
                                    // Clearing the counter means a later status-12 call takes the
                                    // full restart path, because a counter of 0 matches neither
                                    // retry step.
                                    m.WriteU32(c.GP + 0xF38, 0);
                                    c.A0 = 0xD;                 // a0 = 0000000D
                                    c.RA = 0x8006885C;
                                    func_80068D90(c, m);
                                    c.V1 = m.ReadU32(c.GP + 0xF30);
                                    c.V0 = c.V1;
                                }
                            }
                        } else {
                            restartRead = false;
                            // Step 1 resends CdlSetmode (0x0E) with mode byte 0xE8 from the stack.
                            // It then stamps the current 0x800AAF34 value into GP+0xF2C and bumps
                            // the counter to 2, so the next call takes the wait-then-restart
                            // branch.
                            c.V0 = 0xE8;                        // $v0 = 000000E8
                            m.WriteU8(c.FP + 0x10, (byte)c.V0);
                            c.A0 = 0xE;                         // a0 = 0000000E
                            c.A1 = c.FP + 0x10;
                            c.RA = 0x8006878C;
                            CdControlF(c, m);
                            c.V0 = 0x800B0000;
                            c.V0 = m.ReadU32(c.V0 - 0x50CC);
                            m.WriteU32(c.GP + 0xF2C, c.V0);
                            c.V0 = m.ReadU32(c.GP + 0xF38);
                            c.V1 = c.V0 + 0x1;
                            m.WriteU32(c.GP + 0xF38, c.V1);
                            c.V1 = m.ReadU32(c.GP + 0xF30);
                            c.V0 = c.V1;
                        }
                    }
                }
                // The full restart sets the mode, waits three vertical syncs through VSync(0),
                // pauses the drive, records the table bases, swaps the callback, and then moves
                // status 0 to 1.
                if (restartRead) {
                    c.V0 = 0xE8;                                // $v0 = 000000E8
                    m.WriteU8(c.FP + 0x10, (byte)c.V0);
                    c.A0 = 0xE;                                 // a0 = 0000000E
                    c.A1 = c.FP + 0x10;
                    c.RA = 0x80068890;
                    CdControlF(c, m);
                    c.A0 = 0;                                   // a0 = 00000000
                    c.RA = 0x8006889C;
                    VSync(c, m);
                    c.A0 = 0;                                   // a0 = 00000000
                    c.RA = 0x800688A8;
                    VSync(c, m);
                    c.A0 = 0;                                   // a0 = 00000000
                    c.RA = 0x800688B4;
                    VSync(c, m);
                    c.A0 = 0x9;                                 // a0 = 00000009
                    c.A1 = 0;                                   // a1 = 00000000
                    c.RA = 0x800688C4;
                    CdControlF(c, m);
                    // A1 and A2 from the argument slots become the table bases at GP+0x6C0 and
                    // GP+0x6C4 that func_8006898C reads.
                    c.V0 = m.ReadU32(c.FP + 0x24);
                    m.WriteU32(c.GP + 0x6C0, c.V0);
                    c.V0 = m.ReadU32(c.FP + 0x28);
                    m.WriteU32(c.GP + 0x6C4, c.V0);
                    c.V0 = 0x6E70;                              // $v0 = 00006E70
                    c.At = 0x800E0000;
                    m.WriteU16(c.At + 0x19A6, (ushort)c.V0);
                    m.WriteU32(c.GP + 0x6C8, 0);
                    c.RA = 0x800688F4;
                    EnterCriticalSection(c, m);
                    c.A0 = m.ReadU32(c.FP + 0x20);
                    c.RA = 0x80068900;
                    CdReadyCallback(c, m);
                    m.WriteU32(c.GP + 0xF30, c.V0);
                    c.RA = 0x8006890C;
                    ExitCriticalSection(c, m);
                    c.V0 = 0x800E0000;
                    c.V0 = m.ReadU32(c.V0 - 0x1400);
                    c.V1 = 0x4;                                 // $v1 = 00000004
                    // Both arms do the same thing: only status 0 is advanced, to 1, whatever the
                    // word at 0x800DEC00 holds.
                    if (c.V0 != c.V1) {
                        c.V0 = m.ReadU32(c.GP + 0xF34);
                        if (c.V0 == 0) {
                            c.A0 = 0x1;                         // a0 = 00000001
                            c.RA = 0x8006893C;
                            func_80068D90(c, m);
                        }
                    } else {
                        c.V0 = m.ReadU32(c.GP + 0xF34);
                        if (c.V0 == 0) {
                            c.A0 = 0x1;                         // a0 = 00000001
                            c.RA = 0x80068960;
                            func_80068D90(c, m);
                        }
                    }
                    // Returns the callback that was replaced.
                    c.V1 = m.ReadU32(c.GP + 0xF30);
                    c.V0 = c.V1;
                }
            }
        }
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.FP = m.ReadU32(c.SP + 0x18);
        c.SP = c.SP + 0x20;
    }
    /// <summary>
    /// Starts a CD read of table entry A0 and returns in V0 the end value minus the start value. It
    /// returns 0 when a gate is closed or the status word is not one that allows a start. It
    /// depends on func_80068690 having stored the table bases at GP+0x6C0 and GP+0x6C4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006898C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8006898C);
        c.SP = c.SP - 0x30;
        m.WriteU32(c.SP + 0x2C, c.RA);
        m.WriteU32(c.SP + 0x28, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 0x30, c.A0);
        // With the 0x800DEC10 gate at zero no read starts: status 2, 5 and 14 step to 4, 7 and 16,
        // and V0 is 0. When 0x800DEC00 is 4, only status 2 steps (to 4) and V0 is 0x14 (20).
        c.V0 = 0x800E0000;
        c.V0 = m.ReadU32(c.V0 - 0x13F0);
        if (c.V0 == 0) {
            c.V0 = 0x800E0000;
            c.V0 = m.ReadU32(c.V0 - 0x1400);
            c.V1 = 0x4;                                         // $v1 = 00000004
            if (c.V0 != c.V1) {
                c.V0 = m.ReadU32(c.GP + 0xF34);
                c.V1 = 0x2;                                     // $v1 = 00000002
                if (c.V0 == c.V1) {
                    c.A0 = 0x4;                                 // a0 = 00000004
                    c.RA = 0x800689E4;
                    func_80068D90(c, m);
                } else {
                    c.V0 = m.ReadU32(c.GP + 0xF34);
                    c.V1 = 0x5;                                 // $v1 = 00000005
                    if (c.V0 == c.V1) {
                        c.A0 = 0x7;                             // a0 = 00000007
                        c.RA = 0x80068A08;
                        func_80068D90(c, m);
                    } else {
                        c.V0 = m.ReadU32(c.GP + 0xF34);
                        c.V1 = 0xE;                             // $v1 = 0000000E
                        if (c.V0 == c.V1) {
                            c.A0 = 0x10;                        // a0 = 00000010
                            c.RA = 0x80068A2C;
                            func_80068D90(c, m);
                        }
                    }
                }
                c.V0 = 0;                                       // $v0 = 00000000
            } else {
                c.V0 = m.ReadU32(c.GP + 0xF34);
                c.V1 = 0x2;                                     // $v1 = 00000002
                if (c.V0 == c.V1) {
                    c.A0 = 0x4;                                 // a0 = 00000004
                    c.RA = 0x80068A5C;
                    func_80068D90(c, m);
                }
                c.V0 = 0x14;                                    // $v0 = 00000014
            }
        } else {
            // With the 0x800ADDF8 gate set, status 2, 5 and 14 step to 3, 6 and 15 and start the
            // read. When 0x800DEC00 is 4, only status 2 qualifies. Any other status returns 0 and
            // leaves the drive untouched.
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0x5208);
            if (c.V0 == 0) {
                c.V0 = 0;                                       // $v0 = 00000000
            } else {
                // Only the branches that advanced the status set this flag, so the read setup
                // below runs exactly when a start status was matched.
                bool startPlay = false;
                c.V0 = 0x800E0000;
                c.V0 = m.ReadU32(c.V0 - 0x1400);
                c.V1 = 0x4;                                     // $v1 = 00000004
                if (c.V0 != c.V1) {
                    c.V0 = m.ReadU32(c.GP + 0xF34);
                    c.V1 = 0x2;                                 // $v1 = 00000002
                    if (c.V0 == c.V1) {
                        c.A0 = 0x3;                             // a0 = 00000003
                        c.RA = 0x80068AB8;
                        func_80068D90(c, m);
                        startPlay = true;
                    } else {
                        c.V0 = m.ReadU32(c.GP + 0xF34);
                        c.V1 = 0x5;                             // $v1 = 00000005
                        if (c.V0 == c.V1) {
                            c.A0 = 0x6;                         // a0 = 00000006
                            c.RA = 0x80068ADC;
                            func_80068D90(c, m);
                            startPlay = true;
                        } else {
                            c.V0 = m.ReadU32(c.GP + 0xF34);
                            c.V1 = 0xE;                         // $v1 = 0000000E
                            if (c.V0 == c.V1) {
                                c.A0 = 0xF;                     // a0 = 0000000F
                                c.RA = 0x80068B00;
                                func_80068D90(c, m);
                                startPlay = true;
                            } else {
                                c.V0 = 0;                       // $v0 = 00000000
                            }
                        }
                    }
                } else {
                    c.V0 = m.ReadU32(c.GP + 0xF34);
                    c.V1 = 0x2;                                 // $v1 = 00000002
                    if (c.V0 == c.V1) {
                        c.A0 = 0x3;                             // a0 = 00000003
                        c.RA = 0x80068B38;
                        func_80068D90(c, m);
                        startPlay = true;
                    } else {
                        c.V0 = 0;                               // $v0 = 00000000
                    }
                }
                if (startPlay) {
                    // The first entry is table1 + index*16. The halfword at entry+2, times 16,
                    // picks a second entry in table2, and the start value is the sum of the
                    // halfwords at +4 in both. Example: index 3 is 48 bytes into table1; if +2
                    // holds 5, the second entry is 80 bytes into table2; +4 values of 100 and 2000
                    // give a start of 2100.
                    c.V0 = m.ReadU32(c.FP + 0x30);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 4;
                    c.V1 = m.ReadU32(c.GP + 0x6C0);
                    c.V0 = c.V0 + c.V1;
                    c.V1 = m.ReadU32(c.FP + 0x30);
                    c.A0 = c.V1;
                    c.V1 = c.A0 << 4;
                    c.A0 = m.ReadU32(c.GP + 0x6C0);
                    c.V1 = c.V1 + c.A0;
                    c.A0 = (uint)m.ReadU16(c.V1 + 2);
                    c.V1 = c.A0;
                    c.A0 = c.V1 << 4;
                    c.A1 = m.ReadU32(c.GP + 0x6C4);
                    c.V1 = c.A0 + c.A1;
                    c.V0 = (uint)m.ReadU16(c.V0 + 4);
                    c.V1 = (uint)m.ReadU16(c.V1 + 4);
                    c.V0 = c.V0 + c.V1;
                    c.V1 = c.V0;
                    // The sum is stored as a halfword, so it wraps at 65536. It is kept on the
                    // stack for the position and the returned span, and also published at
                    // 0x800E19A4.
                    m.WriteU16(c.FP + 0x10, (ushort)c.V1);
                    c.At = 0x800E0000;
                    m.WriteU16(c.At + 0x19A4, (ushort)c.V1);
                    // The end value uses the same two entries, adding their halfwords at offset 6.
                    // It is stored at FP+0x12 and at 0x800E19A6.
                    c.V0 = m.ReadU32(c.FP + 0x30);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 4;
                    c.V1 = m.ReadU32(c.GP + 0x6C0);
                    c.V0 = c.V0 + c.V1;
                    c.V1 = m.ReadU32(c.FP + 0x30);
                    c.A0 = c.V1;
                    c.V1 = c.A0 << 4;
                    c.A0 = m.ReadU32(c.GP + 0x6C0);
                    c.V1 = c.V1 + c.A0;
                    c.A0 = (uint)m.ReadU16(c.V1 + 2);
                    c.V1 = c.A0;
                    c.A0 = c.V1 << 4;
                    c.A1 = m.ReadU32(c.GP + 0x6C4);
                    c.V1 = c.A0 + c.A1;
                    c.V0 = (uint)m.ReadU16(c.V0 + 6);
                    c.V1 = (uint)m.ReadU16(c.V1 + 6);
                    c.V0 = c.V0 + c.V1;
                    c.V1 = c.V0;
                    m.WriteU16(c.FP + 0x12, (ushort)c.V1);
                    c.At = 0x800E0000;
                    m.WriteU16(c.At + 0x19A6, (ushort)c.V1);
                    // The low halfword of the index goes to 0x800E19A2, the entry's first halfword
                    // to 0x800E19A0, and the entry's word at offset 8 to 0x800E19A8.
                    c.V0 = (uint)m.ReadU16(c.FP + 0x30);
                    c.At = 0x800E0000;
                    m.WriteU16(c.At + 0x19A2, (ushort)c.V0);
                    c.V0 = m.ReadU32(c.FP + 0x30);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 4;
                    c.V1 = m.ReadU32(c.GP + 0x6C0);
                    c.V0 = c.V0 + c.V1;
                    c.V1 = (uint)m.ReadU16(c.V0);
                    c.At = 0x800E0000;
                    m.WriteU16(c.At + 0x19A0, (ushort)c.V1);
                    c.V0 = m.ReadU32(c.FP + 0x30);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 4;
                    c.V1 = m.ReadU32(c.GP + 0x6C0);
                    c.V0 = c.V0 + c.V1;
                    c.V1 = m.ReadU32(c.V0 + 8);
                    c.At = 0x800E0000;
                    m.WriteU32(c.At + 0x19A8, c.V1);
                    // CdlSetfilter (0x0D) takes two bytes built in the argument slot: 1, then the
                    // first byte of the halfword just stored at 0x800E19A0.
                    c.V0 = 0x1;                                 // $v0 = 00000001
                    m.WriteU8(c.FP + 0x20, (byte)c.V0);
                    c.V0 = 0x800E0000;
                    c.V0 = (uint)m.ReadU8(c.V0 + 0x19A0);
                    m.WriteU8(c.FP + 0x21, (byte)c.V0);
                    c.V0 = c.FP + 0x20;
                    c.A0 = 0xD;                                 // a0 = 0000000D
                    c.A1 = c.V0;
                    c.RA = 0x80068CBC;
                    CdControlF(c, m);
                    // Converts the start value into a CD position at FP+0x18 for the CdlReadS
                    // command below, and also keeps the start at GP+0x6BC.
                    c.V0 = (uint)m.ReadU16(c.FP + 0x10);
                    c.V1 = c.FP + 0x18;
                    c.A0 = c.V0;
                    c.A1 = c.V1;
                    c.RA = 0x80068CD4;
                    CdIntToPos(c, m);
                    c.V0 = (uint)m.ReadU16(c.FP + 0x10);
                    m.WriteU32(c.GP + 0x6BC, c.V0);
                    // Sends CdlDemute (0x0C). Setting GP+0x6C8 to 1 afterwards marks a read as
                    // started; func_80068690 clears it.
                    c.A0 = 0xC;                                 // a0 = 0000000C
                    c.A1 = 0;                                   // a1 = 00000000
                    c.RA = 0x80068CF0;
                    CdControlF(c, m);
                    c.V0 = 0x1;                                 // $v0 = 00000001
                    m.WriteU32(c.GP + 0x6C8, c.V0);
                    // Divides (word at GP+0x690 << 7) by 30 as signed integers: it takes the high
                    // word of the product with 0x88888889, adds the dividend, shifts right
                    // arithmetically by 4, and subtracts the sign bit so the result truncates
                    // toward zero. Example: 15 << 7 = 1920, the high word is -896, -896 + 1920 =
                    // 1024, and 1024 >> 4 = 64.
                    c.V0 = m.ReadU32(c.GP + 0x690);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 7;
                    c.V1 = 0x88880000;
                    c.V1 = c.V1 | 0x8889;
                    long product = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.A2 = c.HI;
                    c.V1 = c.A2 + c.V0;
                    c.A0 = (uint)((int)c.V1 >> 4);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.V0 = c.A0 - c.V1;
                    c.At = 0x800A0000;
                    // The quotient is stored as a halfword at 0x800A0758 and read back
                    // sign-extended as the argument to func_8003677C.
                    m.WriteU16(c.At + 0x758, (ushort)c.V0);
                    c.V0 = 0x800A0000;
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x758);
                    c.A0 = c.V0;
                    c.RA = 0x80068D48;
                    func_8003677C(c, m);
                    // Sends CdlReadS (0x1B) using the position built by CdIntToPos.
                    c.V0 = c.FP + 0x18;
                    c.A0 = 0x1B;                                // a0 = 0000001B
                    c.A1 = c.V0;
                    c.RA = 0x80068D5C;
                    CdControlF(c, m);
                    // Returns end minus start from the stack halfwords, computed in 32 bits.
                    // Example: start 2100 and end 2400 return 300.
                    c.V1 = (uint)m.ReadU16(c.FP + 0x12);
                    c.V0 = (uint)m.ReadU16(c.FP + 0x10);
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1;
                }
            }
        }
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x2C);
        c.FP = m.ReadU32(c.SP + 0x28);
        c.SP = c.SP + 0x30;
    }
    /// <summary>
    /// Sets the shared status word at GP+0xF34 to A0, which is how the two CD functions step their
    /// state (for example 12 to 13 or 2 to 3). It makes no calls and has no result, so it saves
    /// only FP.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80068D90(CpuContext c, IMemory m) {
        CallRing.Enter(0x80068D90);
        c.SP = c.SP - 0x8;
        m.WriteU32(c.SP + 0x0, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 0x8, c.A0);
        c.V0 = m.ReadU32(c.FP + 0x8);
        m.WriteU32(c.GP + 0xF34, c.V0);
        c.SP = c.FP;
        c.FP = m.ReadU32(c.SP + 0x0);
        c.SP = c.SP + 0x8;
    }
    /// <summary>
    /// Starts controller communication: PadInitMtap is given buffers at 0x800E1D30 and 0x800E1D52,
    /// 0x22 (34) bytes apart, before PadStartCom is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80068DC0(CpuContext c, IMemory m) {
        CallRing.Enter(0x80068DC0);
        c.SP = c.SP - 0x18;
        m.WriteU32(c.SP + 0x14, c.RA);
        m.WriteU32(c.SP + 0x10, c.FP);
        c.FP = c.SP;
        c.A0 = 0x800E0000;
        c.A0 = c.A0 + 0x1D30;
        c.A1 = 0x800E0000;
        c.A1 = c.A1 + 0x1D52;
        c.RA = 0x80068DE8;
        PadInitMtap(c, m);
        c.RA = 0x80068DF0;
        PadStartCom(c, m);
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x14);
        c.FP = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }
    /// <summary>
    /// Starts pad communication through func_80068DC0, then fills four 28-byte records at
    /// 0x800E1CA0 and clears one 4-byte record per slot at 0x800E1D88. Returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80068E08(CpuContext c, IMemory m) {
        CallRing.Enter(0x80068E08);
        c.SP = c.SP - 0x20;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x18, c.FP);
        c.FP = c.SP;
        c.RA = 0x80068E20;
        func_80068DC0(c, m);
        // The loop counter i is a stack halfword at FP+0x10 and runs from 0 to 3.
        m.WriteU16(c.FP + 0x10, (ushort)0);
        while (true) {
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.V1 = (c.V0 < 0x4) ? 1u : 0u;
            if (c.V1 == 0) break;
            // The record offset is ((i << 3) - i) << 2 = i*28. Example: i = 2 gives 56 (0x38), so
            // that record spans 0x800E1CD8 to 0x800E1CF3.
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x1000;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            // Every record gets the same fourteen halfwords at offsets 0x00 to 0x1A, and each
            // value is a different power of two.
            m.WriteU16(c.At + 0x1CA0, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x4000;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CA2, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x8000;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CA4, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x2000;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CA6, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x10;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CA8, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x40;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CAA, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x80;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CAC, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x20;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CAE, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x4;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CB0, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x1;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CB2, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x8;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CB4, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x2;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CB6, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x800;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CB8, (ushort)c.V1);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = 0x100;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1CBA, (ushort)c.V1);
            // The second table has a 4-byte stride (i << 2): two zero bytes then a zero halfword
            // at 0x800E1D88 + i*4, so 16 bytes are cleared in all.
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.V1 = c.V0;
            c.V0 = c.V1 << 2;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU8(c.At + 0x1D88, (byte)0);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.V1 = c.V0;
            c.V0 = c.V1 << 2;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU8(c.At + 0x1D89, (byte)0);
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.V1 = c.V0;
            c.V0 = c.V1 << 2;
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU16(c.At + 0x1D8A, (ushort)0);
            // The counter is incremented as a halfword, and the loop exits once it reads 4.
            c.V0 = (uint)m.ReadU16(c.FP + 0x10);
            c.V1 = c.V0 + 0x1;
            m.WriteU16(c.FP + 0x10, (ushort)c.V1);
        }
        // Returns 0 in V0 once all four slots are set.
        c.V0 = 0;                                           // $v0 = 00000000
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.FP = m.ReadU32(c.SP + 0x18);
        c.SP = c.SP + 0x20;
    }
    /// <summary>
    /// Stops the controller communication that func_80068DC0 started, by calling PadStopCom. It
    /// takes no arguments and sets no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80069100(CpuContext c, IMemory m) {
        CallRing.Enter(0x80069100);
        c.SP = c.SP - 0x18;
        m.WriteU32(c.SP + 0x14, c.RA);
        m.WriteU32(c.SP + 0x10, c.FP);
        c.FP = c.SP;
        c.RA = 0x80069118;
        PadStopCom(c, m);
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x14);
        c.FP = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x18;
    }
}
