/*
 * Holds per-slot setup and per-frame logic for two slots. Each slot has a 0x654-byte record, with
 * slot i at 0x800AD330 + 0x654*(i+1), and ptr_801142CC, ptr_801080EC_WOL_rel1 and
 * func_80108248_WOL_rel1 all use that layout. ptr_80107EF0_WOL_rel1 fills a table at A0 with the
 * entry addresses of the other methods here, as passed to CallRing.Enter. ptr_801080EC_WOL_rel1
 * initialises one slot's record and its 160-byte table at 0x800D57A0. ptr_801142CC walks both
 * slots each call, running a fixed chain of routines and then acting on pairs of words at +0x34
 * and +0x30. func_80108248_WOL_rel1 writes a three-halfword entry per slot from fields +0x406 and
 * +0x408.
 */
using System.Runtime.CompilerServices;
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
 public static partial class XMenMutantAcademy2 {
/// <summary>
/// Walks slots 0 and 1 with S1 as the slot index and S2 as 0x654*(S1+1), so S0 = S2+S3 is that
/// slot's record. S3 is 0x800AD330, S4 holds 3, and S5 is the base 0x800B3288 of a table with
/// 1580-byte entries. The 0x30-byte frame keeps S0–S5 and RA because the calls below overwrite RA
/// and the loop reads S1–S5 after them.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_801142CC(CpuContext c, IMemory m) {
CallRing.Enter(0x801142CC);
    c.SP -= 0x30;
    m.WriteU32(c.SP + 0x0014, c.S1);
    c.S1 = 0x0;
    c.V0 = 0x800B0000;
    m.WriteU32(c.SP + 0x001C, c.S3);
    c.S3 = c.V0 - 0x2CD0;
    m.WriteU32(c.SP + 0x0020, c.S4);
    c.S4 = 0x3;
    c.V0 = 0x800B0000;
    m.WriteU32(c.SP + 0x0024, c.S5);
    c.S5 = c.V0 + 0x3288;
    m.WriteU32(c.SP + 0x0018, c.S2);
    c.S2 = 0x654;
    m.WriteU32(c.SP + 0x0028, c.RA);
    m.WriteU32(c.SP + 0x0010, c.S0);
    while (true) {
        c.S0 = c.S2 + c.S3;
        // A nonzero signed halfword at +0x450 skips this slot's whole body. When it is zero, the
        // body is still skipped if the words at +0x44 and +0x50 are both nonzero.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x0450);
        if (c.V0 == 0x0) {
            c.V0 = m.ReadU32(c.S0 + 0x0044);
            if (c.V0 != 0x0) {
                c.V0 = m.ReadU32(c.S0 + 0x0050);
                if (c.V0 != 0x0) {
                    goto L10;
                }
            }
            // Each of these five routines receives only the slot index in A0, and RA is set to the
            // address after each call before it is made. The second one is reached through
            // Dispatcher.Call by address rather than by a direct method call.
            c.A0 = c.S1;
            c.RA = 0x80114344;
            func_80113FD4(c, m);
            c.A0 = c.S1;
            c.RA = 0x8011434C;
            Dispatcher.Call(c, m, 0x80113794);
            c.A0 = c.S1;
            c.RA = 0x80114354;
            func_80113644(c, m);
            c.A0 = c.S1;
            c.RA = 0x8011435C;
            func_80113AD0(c, m);
            c.A0 = c.S1;
            c.RA = 0x80114364;
            func_80113900(c, m);
            // Each test below compares the word at +0x34 with one constant and the word at +0x30
            // with a second value, and acts only when both match. A0 is reloaded with S2+S3 before
            // each test. Because +0x34 can equal only one constant, at most one action runs per
            // pass unless a called routine changes +0x34 or +0x30.
            c.V1 = m.ReadU32(c.S0 + 0x0034);
            c.V0 = 0x2C1;
            if (c.V1 != c.V0) {
                c.A0 = c.S2 + c.S3;
            } else {
                c.A0 = c.S2 + c.S3;
                c.V0 = m.ReadU32(c.S0 + 0x0030);
                if (c.V0 != c.S4) {
                    c.A1 = c.S1;
                } else {
                    // For +0x34 == 0x2C1 and +0x30 == 3, func_80111DC0 gets the slot index in both
                    // A0 and A1 and 3 in A2.
                    c.A1 = c.S1;
                    c.A0 = c.S1;
                    c.A2 = 0x3;
                    c.RA = 0x80114390;
                    func_80111DC0(c, m);
                    c.A0 = c.S2 + c.S3;
                }
            }
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x2C8;
            // For 0x2C8 the action needs +0x30 == 0; func_8011250C is then called with the slot
            // index, and its V0 is overwritten right afterwards.
            if (c.V1 == c.V0) {
                c.V0 = m.ReadU32(c.A0 + 0x0030);
                if (c.V0 != 0x0) {
                    c.A0 = c.S2 + c.S3;
                    goto L0;
                }
                c.A0 = c.S2 + c.S3;
                c.A0 = c.S1;
                c.RA = 0x801143BC;
                func_8011250C(c, m);
            }
            c.A0 = c.S2 + c.S3;
L0:
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x2C9;
            if (c.V1 != c.V0) {
                c.V0 = 0x1;
            } else {
                c.V0 = 0x1;
                c.V1 = m.ReadU32(c.A0 + 0x0030);
                if (c.V1 != c.V0) {
                    c.A0 = c.S2 + c.S3;
                    goto L1;
                }
                // The V0 left by func_8011250C is scaled by 1580 (×3, ×99, ×396, −1 for 395, then
                // ×4). Index 2 therefore sets the word at 0x800B3288 + 3160 + 0x5F8 = 0x800B44D8
                // to 0x80112804.
                c.A0 = c.S2 + c.S3;
                c.A0 = c.S1;
                c.RA = 0x801143E8;
                func_8011250C(c, m);
                c.A0 = c.V0;
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V0 << 5;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.S5;
                c.V1 = 0x80110000;
                c.V1 = c.V1 + 0x2804;
                m.WriteU32(c.V0 + 0x05F8, c.V1);
            }
            c.A0 = c.S2 + c.S3;
L1:
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x2AB;
            if (c.V1 != c.V0) {
                c.V0 = 0x2;
            } else {
                c.V0 = 0x2;
                c.V1 = m.ReadU32(c.A0 + 0x0030);
                if (c.V1 != c.V0) {
                    c.A0 = c.S2 + c.S3;
                    goto L2;
                }
                // Same index*1580 store as the 0x2C9 case, here for +0x34 == 0x2AB with +0x30 ==
                // 2, and it writes 0x80112804 again.
                c.A0 = c.S2 + c.S3;
                c.A0 = c.S1;
                c.RA = 0x80114444;
                func_8011250C(c, m);
                c.A0 = c.V0;
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V0 << 5;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.S5;
                c.V1 = 0x80110000;
                c.V1 = c.V1 + 0x2804;
                m.WriteU32(c.V0 + 0x05F8, c.V1);
            }
            c.A0 = c.S2 + c.S3;
L2:
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x2A2;
            if (c.V1 != c.V0) {
                c.V0 = 0x3D;
            } else {
                c.V0 = 0x3D;
                c.V1 = m.ReadU32(c.A0 + 0x0030);
                if (c.V1 != c.V0) {
                    c.A0 = c.S2 + c.S3;
                    goto L3;
                }
                // For 0x2A2 with +0x30 == 0x3D, the same entry field receives 0x80112914 instead.
                c.A0 = c.S2 + c.S3;
                c.A0 = c.S1;
                c.RA = 0x801144A0;
                func_8011250C(c, m);
                c.A0 = c.V0;
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V0 << 5;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.S5;
                c.V1 = 0x80110000;
                c.V1 = c.V1 + 0x2914;
                m.WriteU32(c.V0 + 0x05F8, c.V1);
            }
            c.A0 = c.S2 + c.S3;
L3:
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x2C0;
            if (c.V1 == c.V0) {
                c.V0 = m.ReadU32(c.A0 + 0x0030);
                if (c.V0 != c.S4) {
                    c.A0 = c.S2 + c.S3;
                    goto L4;
                }
                // Three cases call func_80113524 with only the slot index: 0x2C0 with +0x30 == 3
                // (S4), 0x2D4 with 6, and 0x2D2 with 0xD.
                c.A0 = c.S2 + c.S3;
                c.A0 = c.S1;
                c.RA = 0x801144FC;
                func_80113524(c, m);
            }
            c.A0 = c.S2 + c.S3;
L4:
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x2D4;
            if (c.V1 != c.V0) {
                c.V0 = 0x6;
            } else {
                c.V0 = 0x6;
                c.V1 = m.ReadU32(c.A0 + 0x0030);
                if (c.V1 != c.V0) {
                    c.A0 = c.S2 + c.S3;
                    goto L5;
                }
                c.A0 = c.S2 + c.S3;
                c.A0 = c.S1;
                c.RA = 0x80114528;
                func_80113524(c, m);
            }
            c.A0 = c.S2 + c.S3;
L5:
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x2D2;
            if (c.V1 != c.V0) {
                c.V0 = 0xD;
            } else {
                c.V0 = 0xD;
                c.V1 = m.ReadU32(c.A0 + 0x0030);
                if (c.V1 != c.V0) {
                    c.A0 = c.S2 + c.S3;
                    goto L6;
                }
                c.A0 = c.S2 + c.S3;
                c.A0 = c.S1;
                c.RA = 0x80114554;
                func_80113524(c, m);
            }
            c.A0 = c.S2 + c.S3;
L6:
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x2D1;
            if (c.V1 != c.V0) {
                c.V0 = 0x1;
            } else {
                c.V0 = 0x1;
                c.V1 = m.ReadU32(c.A0 + 0x0030);
                if (c.V1 != c.V0) {
                    c.A0 = c.S2 + c.S3;
                    goto L7;
                }
                // For 0x2D1 with +0x30 == 1, 0x800AA994 is cleared, 0x800AB2B8 takes the slot
                // index, and 0x800AB2B4 takes V1, which is 1 here. The 0x2DD and 0x2E1 cases write
                // the same three globals, with 0 and 2 in the last.
                c.A0 = c.S2 + c.S3;
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 0x566C, 0x0);
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 0x4D48, c.S1);
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 0x4D4C, c.V1);
            }
            c.A0 = c.S2 + c.S3;
L7:
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x2DD;
            if (c.V1 == c.V0) {
                c.V0 = m.ReadU32(c.A0 + 0x0030);
                if (c.V0 != c.S4) {
                    c.A0 = c.S2 + c.S3;
                    goto L8;
                }
                c.A0 = c.S2 + c.S3;
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 0x566C, 0x0);
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 0x4D48, c.S1);
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 0x4D4C, 0x0);
            }
            c.A0 = c.S2 + c.S3;
L8:
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x2E1;
            if (c.V1 != c.V0) {
                c.V0 = 0x1;
            } else {
                c.V0 = 0x1;
                c.V1 = m.ReadU32(c.A0 + 0x0030);
                if (c.V1 != c.V0) {
                    c.A0 = c.S2 + c.S3;
                    goto L9;
                }
                c.A0 = c.S2 + c.S3;
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 0x566C, 0x0);
                c.V0 = 0x800B0000;
                c.V1 = 0x800B0000;
                m.WriteU32(c.V0 - 0x4D48, c.S1);
                c.V0 = 0x2;
                m.WriteU32(c.V1 - 0x4D4C, c.V0);
            }
            c.A0 = c.S2 + c.S3;
L9:
            c.V1 = m.ReadU32(c.A0 + 0x0034);
            c.V0 = 0x538;
            if (c.V1 == c.V0) {
                c.V0 = m.ReadU32(c.A0 + 0x0030);
                if (c.V0 != c.S4) {
                    c.A0 = c.S1;
                } else {
                    // For 0x538 with +0x30 == 3, A1 = S1 ^ 1 is the other slot's index (0 gives 1,
                    // 1 gives 0).
                    c.A0 = c.S1;
                    c.A1 = c.S1 ^ 1;
                    c.A2 = 0x3;
                    c.RA = 0x8011463C;
                    func_80111DC0(c, m);
                }
            }
        }
// Both the body and its skips arrive here. The signed test ends the loop once S1 reaches 2, so
// exactly slots 0 and 1 are visited.
L10:
        c.S1 = c.S1 + 0x1;
        c.V0 = ((int)c.S1 < 0x2) ? 1u : 0u;
        if (c.V0 == 0) break;
        c.S2 = c.S2 + 0x654;
    }
    // S2 gets one more stride, but the restores below replace it along with the other saved
    // registers and SP.
    c.S2 = c.S2 + 0x654;
    c.RA = m.ReadU32(c.SP + 0x0028);
    c.S5 = m.ReadU32(c.SP + 0x0024);
    c.S4 = m.ReadU32(c.SP + 0x0020);
    c.S3 = m.ReadU32(c.SP + 0x001C);
    c.S2 = m.ReadU32(c.SP + 0x0018);
    c.S1 = m.ReadU32(c.SP + 0x0014);
    c.S0 = m.ReadU32(c.SP + 0x0010);
    c.SP = c.SP + 0x30;
}
/// <summary>
/// Loads twelve sign-extended bytes from fixed low addresses into S1 in turn, each replacing the
/// last. S1 therefore holds the byte from 0x14AC when control passes to 0x801146A0 through
/// Dispatcher.Call.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80114670(CpuContext c, IMemory m) {
CallRing.Enter(0x80114670);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x1264);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x127C);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x1294);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x12A4);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x12D4);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x12BC);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x14D0);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x14F8);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x1520);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x1464);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x1488);
    c.S1 = (uint)(int)(sbyte)m.ReadU8(0x14AC);
    Dispatcher.Call(c, m, 0x801146A0);
}

/// <summary>
/// Fills nine words at A0. +0x00, +0x04, +0x10, +0x14 and +0x1C receive 0x80107F48, 0x80107F50,
/// 0x80107F78, 0x801080EC and 0x80108334, matching the CallRing.Enter addresses of the methods in
/// this class. +0x18 receives 0x8010A33C, and +0x08, +0x0C and +0x20 are zeroed, so A0 must point
/// at 0x24 writable bytes.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107EF0_WOL_rel1(CpuContext c, IMemory m) {
CallRing.Enter(0x80107EF0);
    c.V0 = 0x80100000;
    c.V0 = c.V0 + 0x7F48;
    m.WriteU32(c.A0 + 0x0000, c.V0);
    c.V0 = 0x80100000;
    c.V0 = c.V0 + 0x7F50;
    m.WriteU32(c.A0 + 0x0004, c.V0);
    c.V0 = 0x80110000;
    c.V0 = c.V0 - 0x5CC4;
    m.WriteU32(c.A0 + 0x0018, c.V0);
    c.V0 = 0x80110000;
    c.V0 = c.V0 - 0x7CCC;
    m.WriteU32(c.A0 + 0x001C, c.V0);
    c.V0 = 0x80100000;
    c.V0 = c.V0 + 0x7F78;
    m.WriteU32(c.A0 + 0x0010, c.V0);
    c.V0 = 0x80110000;
    // 0x80110000 - 0x7F14 = 0x801080EC; it is stored to +0x14 after the zero stores and stays in
    // V0 on return.
    c.V0 = c.V0 - 0x7F14;
    m.WriteU32(c.A0 + 0x0008, 0x0);
    m.WriteU32(c.A0 + 0x000C, 0x0);
    m.WriteU32(c.A0 + 0x0020, 0x0);
    m.WriteU32(c.A0 + 0x0014, c.V0);
}

/// <summary>
/// Does nothing beyond CallRing.Enter, leaving every register and all memory unchanged.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107F48_WOL_rel1(CpuContext c, IMemory m) {
CallRing.Enter(0x80107F48);
}

/// <summary>
/// Calls func_8001FFA8 with A0 and A1 swapped, using V0 as the temporary. RA is kept in a 0x18-byte
/// frame across the call, and whatever func_8001FFA8 leaves in V0 stays there.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107F50_WOL_rel1(CpuContext c, IMemory m) {
CallRing.Enter(0x80107F50);
    c.SP -= 0x18;
    c.V0 = c.A0;
    c.A0 = c.A1;
    m.WriteU32(c.SP + 0x0010, c.RA);
    c.A1 = c.V0;
    c.RA = 0x80107F68;
    func_8001FFA8(c, m);
    c.RA = m.ReadU32(c.SP + 0x0010);
    c.SP = c.SP + 0x18;
}

/// <summary>
/// Fills record A0 of an array of 244-byte (0xF4) records at 0x800D6B48 with fixed word values. The
/// shifts build A0*244 via 16, 15, 60, 61 and ×4, so A0 = 2 gives 0x800D6D30. The highest field
/// written is +0xF0, the record's last word.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80107F78_WOL_rel1(CpuContext c, IMemory m) {
CallRing.Enter(0x80107F78);
    c.V1 = 0x800D0000;
    c.V1 = c.V1 + 0x6B48;
    c.V0 = c.A0 << 4;
    c.V0 = c.V0 - c.A0;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.A0;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 + c.V1;
    // Repeated values sit in A0, A1 and A2 and are stored several times: 0x9D at +0x00, +0xA8,
    // +0xAC and +0xBC, 0xA5 at +0x10, +0xCC and +0xD8, and 0xA6 at +0xC0 and +0xC4. The caller's
    // arguments in these registers are lost.
    c.V1 = 0xAE;
    c.A2 = 0x9D;
    m.WriteU32(c.V0 + 0x00E0, c.V1);
    c.V1 = 0x9E;
    m.WriteU32(c.V0 + 0x0014, c.V1);
    c.V1 = 0x3;
    m.WriteU32(c.V0 + 0x001C, c.V1);
    c.V1 = 0xA4;
    c.A0 = 0xA5;
    c.A1 = 0xA6;
    m.WriteU32(c.V0 + 0x00A0, c.V1);
    c.V1 = 0xA7;
    m.WriteU32(c.V0 + 0x00C8, c.V1);
    c.V1 = 0xA9;
    m.WriteU32(c.V0 + 0x00D0, c.V1);
    c.V1 = 0xAA;
    m.WriteU32(c.V0 + 0x00D4, c.V1);
    c.V1 = 0xAC;
    m.WriteU32(c.V0 + 0x00DC, c.V1);
    c.V1 = 0xAD;
    m.WriteU32(c.V0 + 0x0028, c.V1);
    c.V1 = 0xA3;
    m.WriteU32(c.V0 + 0x0008, c.V1);
    c.V1 = 0xC5;
    m.WriteU32(c.V0 + 0x0034, c.V1);
    c.V1 = 0xC6;
    m.WriteU32(c.V0 + 0x0038, c.V1);
    c.V1 = 0xCB;
    m.WriteU32(c.V0 + 0x003C, c.V1);
    c.V1 = 0xCC;
    m.WriteU32(c.V0 + 0x0040, c.V1);
    c.V1 = 0xC9;
    m.WriteU32(c.V0 + 0x0044, c.V1);
    c.V1 = 0xCA;
    m.WriteU32(c.V0 + 0x0048, c.V1);
    c.V1 = 0xC7;
    m.WriteU32(c.V0 + 0x004C, c.V1);
    c.V1 = 0xC8;
    m.WriteU32(c.V0 + 0x0050, c.V1);
    c.V1 = 0xC1;
    m.WriteU32(c.V0 + 0x0054, c.V1);
    c.V1 = 0xC2;
    m.WriteU32(c.V0 + 0x0058, c.V1);
    c.V1 = 0xC3;
    m.WriteU32(c.V0 + 0x005C, c.V1);
    c.V1 = 0xC4;
    m.WriteU32(c.V0 + 0x0060, c.V1);
    c.V1 = 0xBF;
    m.WriteU32(c.V0 + 0x0064, c.V1);
    c.V1 = 0xC0;
    m.WriteU32(c.V0 + 0x0068, c.V1);
    c.V1 = 0x90;
    m.WriteU32(c.V0 + 0x0010, c.A0);
    m.WriteU32(c.V0 + 0x00CC, c.A0);
    m.WriteU32(c.V0 + 0x00D8, c.A0);
    // A0 and A1 are reloaded: 0x94 then goes to +0xB0, +0x84, +0x88 and +0x74, and 0x92 goes to
    // +0x7C and +0x70.
    c.A0 = 0x94;
    m.WriteU32(c.V0 + 0x006C, c.V1);
    c.V1 = 0x91;
    m.WriteU32(c.V0 + 0x00C4, c.A1);
    m.WriteU32(c.V0 + 0x00C0, c.A1);
    c.A1 = 0x92;
    m.WriteU32(c.V0 + 0x0080, c.V1);
    c.V1 = 0x95;
    m.WriteU32(c.V0 + 0x0000, c.A2);
    m.WriteU32(c.V0 + 0x00B0, c.A0);
    m.WriteU32(c.V0 + 0x007C, c.A1);
    m.WriteU32(c.V0 + 0x008C, c.V1);
    c.V1 = 0xEB;
    m.WriteU32(c.V0 + 0x009C, c.V1);
    c.V1 = 0xE0;
    m.WriteU32(c.V0 + 0x00A4, c.V1);
    c.V1 = 0xDE;
    m.WriteU32(c.V0 + 0x0088, c.A0);
    m.WriteU32(c.V0 + 0x0084, c.A0);
    m.WriteU32(c.V0 + 0x0070, c.A1);
    m.WriteU32(c.V0 + 0x0074, c.A0);
    m.WriteU32(c.V0 + 0x00A8, c.A2);
    m.WriteU32(c.V0 + 0x00AC, c.A2);
    m.WriteU32(c.V0 + 0x00B4, 0x0);
    m.WriteU32(c.V0 + 0x00BC, c.A2);
    m.WriteU32(c.V0 + 0x00E4, 0x0);
    m.WriteU32(c.V0 + 0x00E8, 0x0);
    m.WriteU32(c.V0 + 0x00EC, 0x0);
    m.WriteU32(c.V0 + 0x00F0, c.V1);
}

/// <summary>
/// Initialises slot A0. S1 and S0 are computed differently but both equal 0x800AD330 +
/// 0x654*(A0+1): S1 from 1620*A0 plus 0x654, and S0 from 1620*(A0+1), via ×7, ×28, ×27, ×432, ×405
/// and ×4. For A0 = 1 both are 0x800ADFD8, and S2 = 0x800D57A0 + 160*A0 = 0x800D5840.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_801080EC_WOL_rel1(CpuContext c, IMemory m) {
CallRing.Enter(0x801080EC);
    c.SP -= 0x20;
    c.A2 = c.A0;
    c.A3 = 0x800B0000;
    c.A3 = c.A3 - 0x2CD0;
    c.V0 = c.A2 << 3;
    c.V0 = c.V0 - c.A2;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.A2;
    m.WriteU32(c.SP + 0x0014, c.S1);
    c.S1 = c.V0 << 4;
    c.S1 = c.S1 - c.V0;
    c.S1 = c.S1 << 2;
    c.V0 = c.A3 + 0x654;
    c.S1 = c.S1 + c.V0;
    c.A0 = c.S1;
    c.A1 = 0x15;
    c.V1 = c.A2 + 0x1;
    c.V0 = c.V1 << 3;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.V1;
    m.WriteU32(c.SP + 0x0010, c.S0);
    c.S0 = c.V0 << 4;
    c.S0 = c.S0 - c.V0;
    c.S0 = c.S0 << 2;
    c.S0 = c.S0 + c.A3;
    m.WriteU32(c.SP + 0x001C, c.RA);
    m.WriteU32(c.SP + 0x0018, c.S2);
    // The record's first halfword receives A0+1, truncated to 16 bits.
    m.WriteU16(c.S0 + 0x0000, (ushort)c.V1);
    c.V1 = c.A2 << 2;
    c.V1 = c.V1 + c.A2;
    c.V1 = c.V1 << 5;
    c.V0 = 0x800D0000;
    c.V0 = c.V0 + 0x57A0;
    c.S2 = c.V1 + c.V0;
    c.RA = 0x8010817C;
    // func_80047960 runs twice on the record, with 0x15 and then 0xE in A1. A0 is reloaded from S1
    // before the second call because the first may change it.
    func_80047960(c, m);
    c.A0 = c.S1;
    c.A1 = 0xE;
    c.RA = 0x80108188;
    func_80047960(c, m);
    c.A0 = 0x0;
    c.A1 = uint.MaxValue;
    c.V1 = c.S2;
    c.V0 = 0x1E;
    // The count 30 is stored at +0x440 and re-read, sign-extended, on every pass. Because the loop
    // stores before testing, it fills 30 words (S2+0x00 through S2+0x74) with 0xFFFFFFFF.
    m.WriteU16(c.S0 + 0x0440, (ushort)c.V0);
    while (true) {
        m.WriteU32(c.V1 + 0x0000, c.A1);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x0440);
        c.A0 = c.A0 + 0x1;
        c.V0 = ((int)c.A0 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0) break;
        c.V1 = c.V1 + 0x4;
    }
    // Selected words are then overwritten: +0x00 becomes 0, and the others take 1 to 14 in rising
    // offset order, with 10 at +0x38 and +0x3C and 13 at +0x54 and +0x58. Unlisted words such as
    // +0x10, +0x14 and +0x24 stay 0xFFFFFFFF.
    c.V1 = c.V1 + 0x4;
    c.V0 = 0x1;
    m.WriteU32(c.S2 + 0x0004, c.V0);
    c.V0 = 0x2;
    m.WriteU32(c.S2 + 0x0008, c.V0);
    c.V0 = 0x3;
    m.WriteU32(c.S2 + 0x000C, c.V0);
    c.V0 = 0x4;
    m.WriteU32(c.S2 + 0x0018, c.V0);
    c.V0 = 0x5;
    m.WriteU32(c.S2 + 0x001C, c.V0);
    c.V0 = 0x6;
    m.WriteU32(c.S2 + 0x0020, c.V0);
    c.V0 = 0x7;
    m.WriteU32(c.S2 + 0x002C, c.V0);
    c.V0 = 0x8;
    m.WriteU32(c.S2 + 0x0030, c.V0);
    c.V0 = 0x9;
    c.A0 = 0xA;
    m.WriteU32(c.S2 + 0x0034, c.V0);
    c.V0 = 0xB;
    m.WriteU32(c.S2 + 0x004C, c.V0);
    c.V0 = 0xC;
    c.V1 = 0xD;
    m.WriteU32(c.S2 + 0x0050, c.V0);
    c.V0 = 0xE;
    m.WriteU32(c.S2 + 0x0000, 0x0);
    m.WriteU32(c.S2 + 0x003C, c.A0);
    m.WriteU32(c.S2 + 0x0058, c.V1);
    m.WriteU32(c.S2 + 0x0068, c.V0);
    m.WriteU32(c.S2 + 0x0054, c.V1);
    m.WriteU32(c.S2 + 0x0038, c.A0);
    c.RA = m.ReadU32(c.SP + 0x001C);
    c.S2 = m.ReadU32(c.SP + 0x0018);
    c.S1 = m.ReadU32(c.SP + 0x0014);
    c.S0 = m.ReadU32(c.SP + 0x0010);
    c.SP = c.SP + 0x20;
}
/// <summary>
/// For slots 0 and 1 (A3), A1 is the record at 0x800AD330 + 0x654*(slot+1), and A0 steps through
/// 6-byte entries from 0x800DF168, so slot 1's entry is at 0x800DF16E. An entry is written only
/// when the record's halfword at +0x406 equals 2.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void func_80108248_WOL_rel1(CpuContext c, IMemory m) {
CallRing.Enter(0x80108248);
    c.A3 = 0x0;
    c.V0 = 0x800B0000;
    c.T2 = c.V0 - 0x2CD0;
    c.V0 = 0x80110000;
    c.T1 = c.V0 - 0x52AC;
    c.T0 = 0x1C;
    c.V0 = 0x800E0000;
    c.A0 = c.V0 - 0x0E98;
    c.A2 = 0x654;
L0:
    c.A1 = c.A2 + c.T2;
    c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x0406);
    c.V0 = 0x2;
    if (c.V1 == c.V0) {
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 0x0408);
        // The unsigned compare with 6 also rejects negative +0x408 values, since sign extension
        // makes them large. Out-of-range values leave the entry untouched.
        c.V0 = (c.V1 < 0x6) ? 1u : 0u;
        if (c.V0 == 0) {
            c.V0 = c.V1 << 2;
        } else {
            // Reads a word at 0x8010AD54 + value*4 and branches on it. A word matching none of the
            // six cases goes through Dispatcher.Call, and the method then returns at once,
            // skipping any remaining slot.
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.T1;
            c.V0 = m.ReadU32(c.V0 + 0x0000);
            // switch statement
            switch (c.V0) {
                case 0x801082A8u: goto L1;
                case 0x801082C0u: goto L2;
                case 0x801082D8u: goto L3;
                case 0x801082F0u: goto L4;
                case 0x80108300u: goto L5;
                case 0x80108318u: goto L7;
            }
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
            return;
L1:
            c.V0 = 0x2F;
            m.WriteU16(c.A0 + 0x0000, (ushort)c.V0);
            c.V0 = 0x61;
            m.WriteU16(c.A0 + 0x0002, (ushort)c.V0);
            c.V0 = 0xB1;
            goto L6;
L2:
            c.V0 = 0x78;
            m.WriteU16(c.A0 + 0x0000, (ushort)c.V0);
            c.V0 = 0x40;
            m.WriteU16(c.A0 + 0x0002, (ushort)c.V0);
            c.V0 = 0x1A;
            goto L6;
L3:
            c.V0 = 0x60;
            m.WriteU16(c.A0 + 0x0000, (ushort)c.V0);
            c.V0 = 0x6A;
            m.WriteU16(c.A0 + 0x0002, (ushort)c.V0);
            c.V0 = 0x74;
            goto L6;
// This case writes 0x1C to all three halfwords. The 0x80108318 case jumps straight to the slot
// advance and writes nothing.
L4:
            m.WriteU16(c.A0 + 0x0000, (ushort)c.T0);
            m.WriteU16(c.A0 + 0x0002, (ushort)c.T0);
            m.WriteU16(c.A0 + 0x0004, (ushort)c.T0);
            goto L7;
L5:
            c.V0 = 0xD2;
            m.WriteU16(c.A0 + 0x0000, (ushort)c.V0);
            c.V0 = 0x9B;
            m.WriteU16(c.A0 + 0x0002, (ushort)c.V0);
            c.V0 = 0x64;
// The three cases that branch here store their third halfword from V0.
L6:
            m.WriteU16(c.A0 + 0x0004, (ushort)c.V0);
        }
    }
// Each slot moves A0 by one 6-byte entry and A2 by one record stride, and the signed test stops
// after slot 1.
L7:
    c.A0 = c.A0 + 0x6;
    c.A3 = c.A3 + 0x1;
    c.V0 = ((int)c.A3 < 0x2) ? 1u : 0u;
    if (c.V0 == 0) goto done_2;
    c.A2 = c.A2 + 0x654;
    goto L0;
done_2:
    c.A2 = c.A2 + 0x654;
}
/// <summary>
/// Keeps RA in a 0x18-byte frame while the code at 0x80108354 runs through Dispatcher.Call, then
/// restores RA and SP.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_80108334(CpuContext c, IMemory m) {
CallRing.Enter(0x80108334);
    c.SP -= 0x18;
    m.WriteU32(c.SP + 0x0010, c.RA);
    c.RA = 0x80108344;
    Dispatcher.Call(c, m, 0x80108354);
    c.RA = m.ReadU32(c.SP + 0x0010);
    c.SP = c.SP + 0x18;
}
}
}
