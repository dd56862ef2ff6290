/*
 * Keeps three groups of records in emulated memory. Arguments arrive in the CpuContext registers
 * A0–A3, results leave in V0, and RA/S0 are saved on the SP stack around nested calls. Two 16-byte
 * entries at 0x800DF130 and two 12-byte entries at 0x800DF150 share one lifecycle: a setup method
 * sets an active flag, a countdown of 40 and a start value. An update method, called repeatedly,
 * then moves that value 30 or 60 per call toward a target, passes it to func_8006C65C, and clears
 * the flag once the countdown goes negative. The region at 0x800DF178 holds groups of two
 * 0x7A4-byte slots, which the remaining methods search, claim and write single fields in.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Helpers;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;
public static unsafe partial class XMenMutantAcademy2 {
    /// <summary>
    /// Sets up the 16-byte entry for index A0 from a value in A1, compared as signed. Values below
    /// 4 change nothing. Otherwise the entry gets flag 1 at +0, countdown 40 at +4, and start value
    /// 300 at +0xC for a nonzero index or -800 for index 0. It also gets a code at +8 chosen by
    /// bands of three: 4–6 gives 13, 7–9 gives 14, up to 31–33 giving 22; then 34–98 gives 23 and
    /// 99 or more gives 24. Example: A0=1, A1=20 writes to 0x800DF140 with code 18.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80063CF8(CpuContext c, IMemory m) {
        CallRing.Enter(0x80063CF8u);
        // For A1 below 4 every later test is true, so control passes each link of the chain and
        // reaches the early return at the end without writing anything.
        c.V0 = ((int)c.A1 < (int)0x4u ? 1u : 0u);
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0x63u ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0x63u ? 1u : 0u);
            // The entry address is 0x800DF130 plus A0*16.
            c.V0 = 0x800E0000u;
            c.V1 = c.V0 + 0xFFFFF130u;
            c.V0 = c.A0 << 4;
            c.A2 = c.V0 + c.V1;
            c.V0 = 0x1u;
            m.WriteU32(c.A2 + 0x0u, c.V0);
            c.V0 = 0x28u;
            if (c.A0 != 0u) {
                m.WriteU32(c.A2 + 0x4u, c.V0);
                c.V0 = 0x12Cu;
                m.WriteU32(c.A2 + 0xCu, c.V0);
            } else {
                m.WriteU32(c.A2 + 0x4u, c.V0);
                c.V0 = 0xFFFFFCE0u;
                // V1 is the table base, which equals the entry address when A0 is 0, so this is
                // the same +0xC field; 0xFFFFFCE0 is -800 as a signed word.
                m.WriteU32(c.V1 + 0xCu, c.V0);
            }
            c.V0 = ((int)c.A1 < (int)0x63u ? 1u : 0u);
        }
        // Each link tests the bound loaded by the previous one. If A1 is at or above it, the
        // matching code is written to +8 and the method returns; otherwise the next lower bound is
        // loaded.
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0x22u ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0x22u ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x18u;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0x1Fu ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0x1Fu ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x17u;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0x1Cu ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0x1Cu ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x16u;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0x19u ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0x19u ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x15u;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0x16u ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0x16u ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x14u;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0x13u ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0x13u ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x13u;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0x10u ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0x10u ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x12u;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0xDu ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0xDu ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x11u;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0xAu ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0xAu ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x10u;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0x7u ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0x7u ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0xFu;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        if (c.V0 != 0u) {
            c.V0 = ((int)c.A1 < (int)0x4u ? 1u : 0u);
        } else {
            c.V0 = ((int)c.A1 < (int)0x4u ? 1u : 0u);
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 + 0xFFFFF130u;
            c.V1 = c.A0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0xEu;
            m.WriteU32(c.V1 + 0x8u, c.V0);
            return;
        }
        // After setup A1 is at least 4, so this test is true only when setup was skipped.
        if (c.V0 != 0u) {
            c.V0 = 0x800E0000u;
            return;
        }
        // A1 in 4..6 ends here with code 13, the lowest.
        c.V0 = 0x800E0000u;
        c.V0 = c.V0 + 0xFFFFF130u;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V0 = 0xDu;
        m.WriteU32(c.V1 + 0x8u, c.V0);
    }
    /// <summary>
    /// Per-call update of 16-byte entry A0; does nothing while the flag at +0 is zero. While the
    /// countdown at +4 is 39 or more it only decrements it. Below that it moves +0xC 30 toward a
    /// target, calls func_8006C65C, and decrements again, clearing the flag when the countdown
    /// drops below 0. From the 40 set at setup, two calls only count down, then 39 calls (countdown
    /// 38 to 0) reach func_8006C65C before the flag clears.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80063EF0(CpuContext c, IMemory m) {
        CallRing.Enter(0x80063EF0u);
        // Reserves 32 bytes: RA and S0 are saved at +28 and +24 because func_8006C65C is called,
        // and +16 carries that call's fifth argument.
        c.SP = c.SP - 32u;
        c.V0 = 0x800E0000u;
        c.V0 = c.V0 + 0xFFFFF130u;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 + c.V0;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S0);
        c.V0 = m.ReadU32(c.V1 + 0x0u);
        if (c.V0 == 0u) {
            c.A1 = 0u;
        } else {
            c.A1 = 0u;
            c.A2 = m.ReadU32(c.V1 + 0x4u);
            // Signed compare; a countdown of 39 or more takes the waiting branch.
            c.V0 = ((int)c.A2 < (int)0x27u ? 1u : 0u);
            if (c.V0 == 0u) {
                c.V0 = c.A2 + 0xFFFFFFFFu;
                m.WriteU32(c.V1 + 0x4u, c.V0);
            } else {
                c.V0 = c.A2 + 0xFFFFFFFFu;
                c.V0 = m.ReadU32(c.V1 + 0x8u);
                // Codes 13..24 become 0..11. The unsigned compare below 12 rejects every other
                // code, including those under 13, which wrap to large values, and that leaves the
                // target A1 at 0.
                c.V1 = c.V0 + 0xFFFFFFF3u;
                c.V0 = (uint)((uint)(c.V1) < (uint)(0xCu) ? 1 : 0);
                if (c.V0 == 0u) {
                    c.V0 = 0x800A0000u;
                } else {
                    c.V0 = 0x800A0000u;
                    // The word at 0x80099E7C + (code-13)*4 is a jump-table target. Each known
                    // target stands for one 4-byte field of a 48-byte per-index row, so the switch
                    // turns it into that field's offset.
                    c.V0 = c.V0 + 0xFFFF9E7Cu;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = m.ReadU32(c.V1 + 0x0u);
                    uint fieldOffset;
                    switch (c.V0) {
                        case 0x80063F6Cu: fieldOffset = 0x0u; break;
                        case 0x80063F90u: fieldOffset = 0x4u; break;
                        case 0x80063FB4u: fieldOffset = 0x8u; break;
                        case 0x80063FD8u: fieldOffset = 0xCu; break;
                        case 0x80063FFCu: fieldOffset = 0x10u; break;
                        case 0x80064020u: fieldOffset = 0x14u; break;
                        case 0x80064044u: fieldOffset = 0x18u; break;
                        case 0x80064068u: fieldOffset = 0x1Cu; break;
                        case 0x8006408Cu: fieldOffset = 0x20u; break;
                        case 0x800640B0u: fieldOffset = 0x24u; break;
                        case 0x800640D4u: fieldOffset = 0x28u; break;
                        case 0x800640F8u: fieldOffset = 0x2Cu; break;
                        // A target outside the twelve known addresses is handed to
                        // Dispatcher.Call, and this method returns straight after it.
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                    c.V1 = 0x800A0000u;
                    c.V1 = c.V1 + 0x1FBCu;
                    // The row address is 0x800A1FBC + A0*48, built as ((A0*2+A0)<<4); for A0=1 the
                    // row starts at 0x800A1FEC.
                    c.V0 = c.A0 << 1;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.A1 = m.ReadU32(c.V0 + fieldOffset);
                }
                // A nonzero index moves +0xC down by 30 and index 0 moves it up by 30, matching
                // the start values 300 and -800 set during setup.
                if (c.A0 != 0u) {
                    c.V1 = c.A0 << 4;
                    c.V0 = 0x800E0000u;
                    c.V0 = c.V0 + 0xFFFFF130u;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = m.ReadU32(c.V1 + 0xCu);
                    c.V0 = c.V0 - 0x1Eu;
                    m.WriteU32(c.V1 + 0xCu, c.V0);
                    // A value no longer above the target is replaced by the target, so it never
                    // overshoots; e.g. 300 toward 200 goes 270, 240, 210, 200.
                    c.V0 = ((int)c.A1 < (int)c.V0 ? 1u : 0u);
                } else {
                    c.V1 = c.A0 << 4;
                    c.V0 = 0x800E0000u;
                    // With A0 equal to 0 the table base is the entry address.
                    c.V1 = c.V0 + 0xFFFFF130u;
                    c.V0 = m.ReadU32(c.V1 + 0xCu);
                    c.V0 = c.V0 + 0x1Eu;
                    m.WriteU32(c.V1 + 0xCu, c.V0);
                    // This clamps in the other direction: a value that reaches or passes the
                    // target is set to the target.
                    c.V0 = ((int)c.V0 < (int)c.A1 ? 1u : 0u);
                }
                if (c.V0 == 0u) {
                    m.WriteU32(c.V1 + 0xCu, c.A1);
                }
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 + 0xFFFFAF34u);
                // The low two bits of the word at 0x800AAF34 pick 0x20 when either is set and 0x80
                // when both are clear.
                c.V0 = c.V0 & 3u;
                if (c.V0 != 0u) {
                    c.A1 = 0u + 0x20u;
                } else {
                    c.A1 = 0u + 0x20u;
                    c.A1 = 0u + 0x80u;
                }
                c.A2 = 0x800000u;
                c.V0 = 0x800E0000u;
                c.V0 = c.V0 + 0xFFFFF130u;
                c.V1 = c.A0 << 4;
                c.S0 = c.V1 + c.V0;
                c.V1 = 0x800A0000u;
                c.V1 = c.V1 + 0xFFFFDFB8u;
                c.A2 = c.A2 | 0x8000u;
                // A2 is negated next, giving -0x808020 or -0x808080.
                c.A2 = c.A1 + c.A2;
                c.V0 = m.ReadU32(c.S0 + 0x8u);
                // 0xFFFFFFC7 is -57 as a signed word.
                c.A1 = 0u + 0xFFFFFFC7u;
                // The code at +8 indexes a word table at 0x8009DFB8; the word read is stored at
                // SP+16 as the fifth argument.
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = m.ReadU32(c.V0 + 0x0u);
                c.A2 = 0u - c.A2;
                m.WriteU32(c.SP + 16u, c.V0);
                // A0 carries the current +0xC value and A3 is 1 for the call.
                c.A0 = m.ReadU32(c.S0 + 0xCu);
                c.A3 = 0u + 0x1u;
                c.RA = 0x800641D0u;
                func_8006C65C(c, m);
                // The first negative countdown clears the flag at +0, so later calls skip this
                // entry entirely.
                c.V0 = m.ReadU32(c.S0 + 0x4u);
                c.V0 = c.V0 + 0xFFFFFFFFu;
                if ((int)c.V0 >= 0) {
                    m.WriteU32(c.S0 + 0x4u, c.V0);
                } else {
                    m.WriteU32(c.S0 + 0x4u, c.V0);
                    m.WriteU32(c.S0 + 0x0u, 0u);
                }
            }
        }
        // Restores the caller's RA and S0 on every path that reaches here.
        c.RA = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    /// <summary>
    /// Clears the flag and countdown of both 16-byte entries (offsets 0x10 and 0x14 belong to entry
    /// 1), and zeroes fields in records of stride 0x654 in the region at 0x800AD330.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800641F8(CpuContext c, IMemory m) {
        CallRing.Enter(0x800641F8u);
        c.A1 = 0u;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0xFFFFD330u;
        c.A2 = c.V0;
        c.A0 = 0u + 0x654u;
        c.V1 = 0x800E0000u;
        c.V0 = c.V1 + 0xFFFFF130u;
        m.WriteU32(c.V0 + 0x4u, 0u);
        // V1 + 0xFFFFF130 is the table base itself, so this is entry 0's flag.
        m.WriteU32(c.V1 + 0xFFFFF130u, 0u);
        m.WriteU32(c.V0 + 0x14u, 0u);
        m.WriteU32(c.V0 + 0x10u, 0u);
        // 0xB8E and 0x11E2 sit 0x53A into the records at 0x654 and 0xCA8.
        m.WriteU16(c.A2 + 0xB8Eu, (ushort)0);
        m.WriteU16(c.A2 + 0x11E2u, (ushort)0);
        // The outer loop runs for A1 = 0 and 1 with A0 = 0x654 and then 0xCA8. The inner loop
        // zeroes five bytes at record + 0x5B4, i.e. 0x800AD330 + 0xC08..0xC0C and +
        // 0x125C..0x1260.
        while (true) {
            c.V1 = 0u;
            c.V0 = c.V1 + c.A0;
            while (true) {
                // V0 holds V1 + A0 at the start of each pass, so adding A2 gives the byte's full
                // address.
                c.V0 = c.V0 + c.A2;
                m.WriteU8(c.V0 + 0x5B4u, (byte)0);
                c.V1 = c.V1 + 0x1u;
                c.V0 = ((int)c.V1 < (int)0x5u ? 1u : 0u);
                if (c.V0 == 0u) {
                    break;
                }
                c.V0 = c.V1 + c.A0;
            }
            c.V0 = c.V1 + c.A0;
            c.A1 = c.A1 + 0x1u;
            c.V0 = ((int)c.A1 < (int)0x2u ? 1u : 0u);
            if (c.V0 == 0u) {
                break;
            }
            c.A0 = c.A0 + 0x654u;
        }
        // The loop exits with A1 equal to 2.
        c.A0 = c.A0 + 0x654u;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 0xFFFFD330u;
        // This chain computes (A1+1)*0x654: 3*8-3=21, 21*4-3=81, 81*16-81=1215,
        // 1215*4=4860=0x12FC. The halfword cleared is therefore at 0x800AD330 + 0x12FC + 0x5B0.
        c.V0 = c.A1 + 0x1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.V0 + 0x5B0u, (ushort)0);
        return;
    }
    /// <summary>
    /// Sets up 12-byte entry A0 at 0x800DF150 + A0*12 the same way as the 16-byte setup, without a
    /// code. It sets flag 1, countdown 40 at +4, and a start value at +8 of 300 for a nonzero index
    /// or -800 for index 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80064290(CpuContext c, IMemory m) {
        CallRing.Enter(0x80064290u);
        c.V0 = 0x800E0000u;
        c.A1 = c.V0 + 0xFFFFF150u;
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = c.V0 + c.A1;
        c.V0 = 0x1u;
        m.WriteU32(c.V1 + 0x0u, c.V0);
        c.V0 = 0x28u;
        if (c.A0 != 0u) {
            m.WriteU32(c.V1 + 0x4u, c.V0);
            c.V0 = 0x12Cu;
            m.WriteU32(c.V1 + 0x8u, c.V0);
        } else {
            m.WriteU32(c.V1 + 0x4u, c.V0);
            c.V0 = 0xFFFFFCE0u;
            // A1 holds the base, which is entry 0 when A0 is 0.
            m.WriteU32(c.A1 + 0x8u, c.V0);
        }
        return;
    }
    /// <summary>
    /// Update for 12-byte entry A0, with the same phases as func_80063EF0. It steps the value at +8
    /// by 60 and takes its target from the word at 0x800AAA2C + A0*4. Index 0 climbs toward the
    /// target and other indexes descend; both stop exactly on it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800642D4(CpuContext c, IMemory m) {
        CallRing.Enter(0x800642D4u);
        c.SP = c.SP - 32u;
        c.V0 = 0x800E0000u;
        c.A2 = c.V0 + 0xFFFFF150u;
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.A1 = c.V0 + c.A2;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S0);
        c.V0 = m.ReadU32(c.A1 + 0x0u);
        if (c.V0 != 0u) {
            c.V1 = m.ReadU32(c.A1 + 0x4u);
            c.V0 = ((int)c.V1 < (int)0x27u ? 1u : 0u);
            if (c.V0 == 0u) {
                c.V0 = c.A0 << 2;
                // Only the decrement matters in this waiting branch; the countdown falls from 40
                // to 38 over two calls.
                c.V0 = c.V1 - 0x1u;
                m.WriteU32(c.A1 + 0x4u, c.V0);
            } else {
                c.V0 = c.A0 << 2;
                c.V1 = 0x800B0000u;
                c.V1 = c.V1 + 0xFFFFAA2Cu;
                c.V0 = c.V0 + c.V1;
                c.V1 = m.ReadU32(c.V0 + 0x0u);
                if (c.A0 == 0u) {
                    // A2 is the base, equal to entry 0 here since A0 is 0.
                    c.V0 = m.ReadU32(c.A2 + 0x8u);
                    c.V0 = c.V0 + 0x3Cu;
                    m.WriteU32(c.A2 + 0x8u, c.V0);
                    // A result no longer below the target is clamped to it; e.g. -800 toward -500
                    // goes -740, -680, -620, -560, -500.
                    c.V0 = ((int)c.V0 < (int)c.V1 ? 1u : 0u);
                    if (c.V0 == 0u) {
                        m.WriteU32(c.A2 + 0x8u, c.V1);
                    }
                } else {
                    c.V0 = m.ReadU32(c.A1 + 0x8u);
                    c.V0 = c.V0 - 0x3Cu;
                    m.WriteU32(c.A1 + 0x8u, c.V0);
                    c.V0 = ((int)c.V1 < (int)c.V0 ? 1u : 0u);
                    if (c.V0 == 0u) {
                        m.WriteU32(c.A1 + 0x8u, c.V1);
                    }
                }
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 + 0xFFFFAF34u);
                c.V0 = c.V0 & 3u;
                if (c.V0 != 0u) {
                    c.A1 = 0u + 0x20u;
                } else {
                    c.A1 = 0u + 0x20u;
                    c.A1 = 0u + 0x80u;
                }
                c.A2 = 0x800000u;
                c.V0 = 0x800A0000u;
                c.A2 = c.A2 | 0x8000u;
                c.V1 = 0x800E0000u;
                c.V1 = c.V1 + 0xFFFFF150u;
                c.A2 = c.A1 + c.A2;
                // 0xFFFFFFD8 is -40 as a signed word, passed in A1.
                c.A1 = 0u + 0xFFFFFFD8u;
                // The fifth argument is one fixed word at 0x8009E01C, not a table entry chosen by
                // a code.
                c.V0 = m.ReadU32(c.V0 + 0xFFFFE01Cu);
                c.A2 = 0u - c.A2;
                m.WriteU32(c.SP + 16u, c.V0);
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 2;
                // S0 is rebuilt as the entry address so the countdown can be updated after the
                // call.
                c.S0 = c.V0 + c.V1;
                c.A0 = m.ReadU32(c.S0 + 0x8u);
                c.A3 = 0u + 0x1u;
                c.RA = 0x800643E4u;
                func_8006C65C(c, m);
                c.V0 = m.ReadU32(c.S0 + 0x4u);
                c.V0 = c.V0 + 0xFFFFFFFFu;
                if ((int)c.V0 >= 0) {
                    m.WriteU32(c.S0 + 0x4u, c.V0);
                } else {
                    m.WriteU32(c.S0 + 0x4u, c.V0);
                    m.WriteU32(c.S0 + 0x0u, 0u);
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    /// <summary>
    /// Only registers its entry address with CallRing; it touches no registers or memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006440C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8006440Cu);
    }
    /// <summary>
    /// Finds the first free slot in group A0 of the region at 0x800DF178; each group is 0xF48 bytes
    /// holding two 0x7A4-byte slots. A slot is free when its byte at +0x20 is zero. V0 returns 0 or
    /// 1 for the free slot, or 0xFFFFFFFF (-1) when both are taken.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80064414(CpuContext c, IMemory m) {
        CallRing.Enter(0x80064414u);
        c.A1 = 0u;
        c.V0 = 0x800E0000u;
        c.A2 = c.V0 + 0xFFFFF178u;
        // This chain computes A0*3912 (15, 60, 61, 488, 489 times A0, then *8); 3912 is twice
        // 0x7A4.
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 3;
        while (true) {
            c.V0 = c.V1 + c.A2;
            c.V0 = (uint)m.ReadU8(c.V0 + 0x20u);
            if (c.V0 == 0u) {
                c.V0 = c.A1;
                return;
            }
            c.V0 = c.A1;
            c.A1 = c.A1 + 0x1u;
            c.V0 = ((int)c.A1 < (int)0x2u ? 1u : 0u);
            if (c.V0 == 0u) {
                break;
            }
            // Advances to the second slot of the group.
            c.V1 = c.V1 + 0x7A4u;
        }
        c.V1 = c.V1 + 0x7A4u;
        c.V0 = 0xFFFFFFFFu;
    }
    /// <summary>
    /// Claims a slot in group A0. It keeps A0 in S0 across func_80064414, then uses the returned
    /// slot index to set +0x20 to 1, clear the halfword at +2 and set +0x22 to 40. Example: group 1
    /// with only slot 1 free writes at 0x800DF178 + 3912 + 1956 = 0x800DF178 + 0x16EC.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80064470(CpuContext c, IMemory m) {
        CallRing.Enter(0x80064470u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU32(c.SP + 20u, c.RA);
        c.S0 = c.A0;

        c.RA = 0x80064484u;
        func_80064414(c, m);
        // Computes slot*1956 with the same chain, ending in *4 instead of *8.
        c.A1 = c.V0 << 4;
        c.A1 = c.A1 - c.V0;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 + c.V0;
        c.A1 = c.A1 << 3;
        c.A1 = c.A1 + c.V0;
        c.A1 = c.A1 << 2;
        c.V1 = c.S0 << 4;
        c.V1 = c.V1 - c.S0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.S0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.S0;
        c.V1 = c.V1 << 3;
        c.A0 = c.A1 + c.V1;
        c.A1 = 0x800E0000u;
        c.A1 = c.A1 + 0xFFFFF178u;
        c.A0 = c.A0 + c.A1;
        c.V1 = 0x1u;
        m.WriteU8(c.A0 + 0x20u, (byte)c.V1);
        c.V1 = 0x28u;
        m.WriteU16(c.A0 + 0x2u, (ushort)0);
        m.WriteU8(c.A0 + 0x22u, (byte)c.V1);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }
    /// <summary>
    /// Zeroes the halfword at +0 of both slots in group A0, leaving the byte at +0x20 as it is.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800644F0(CpuContext c, IMemory m) {
        CallRing.Enter(0x800644F0u);
        c.A1 = 0u;
        c.V0 = 0x800E0000u;
        c.A2 = c.V0 + 0xFFFFF178u;
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 3;
        while (true) {
            c.V0 = c.V1 + c.A2;
            m.WriteU16(c.V0 + 0x0u, (ushort)0);
            c.A1 = c.A1 + 0x1u;
            c.V0 = ((int)c.A1 < (int)0x2u ? 1u : 0u);
            if (c.V0 == 0u) {
                break;
            }
            c.V1 = c.V1 + 0x7A4u;
        }
        c.V1 = c.V1 + 0x7A4u;
        return;
    }
    /// <summary>
    /// Stores the low 16 bits of A2 at +0 of one slot. Here A0 is the slot (times 1956) and A1 the
    /// group (times 3912), the reverse of the order func_80064470 takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80064538(CpuContext c, IMemory m) {
        CallRing.Enter(0x80064538u);
        c.A3 = 0x800E0000u;
        c.A3 = c.A3 + 0xFFFFF178u;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V0 = c.A1 << 4;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A3;
        m.WriteU16(c.V1 + 0x0u, (ushort)c.A2);
        return;
    }
    /// <summary>
    /// Stores A2 as a byte at +0x21 of slot A0 in group A1 after capping it at 20 with a signed
    /// compare. For example, 35 is stored as 20, while a negative value passes the cap and keeps
    /// only its low byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80064588(CpuContext c, IMemory m) {
        CallRing.Enter(0x80064588u);
        c.V0 = ((int)c.A2 < (int)0x15u ? 1u : 0u);
        if (c.V0 != 0u) {
            c.A3 = 0u + c.A0;
        } else {
            c.A3 = 0u + c.A0;
            c.A2 = 0x14u;
        }
        c.A0 = 0x800E0000u;
        c.A0 = c.A0 + 0xFFFFF178u;
        c.V1 = c.A3 << 4;
        c.V1 = c.V1 - c.A3;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A3;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A3;
        c.V1 = c.V1 << 2;
        c.V0 = c.A1 << 4;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 + c.A1;
        c.V0 = c.V0 << 3;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A0;
        m.WriteU8(c.V1 + 0x21u, (byte)c.A2);
        return;
    }
}
