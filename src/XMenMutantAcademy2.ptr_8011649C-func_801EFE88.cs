/*
 * Methods here carry out machine routines on a shared register file (CpuContext) and memory
 * (IMemory). They take arguments in A0 and similar registers, return results in V0, and pass
 * control on either by direct calls or by Dispatcher.Call with a target address. func_801EFBBC
 * fills a small word table at 0x801F4FA4 and four pairs of slots, then lets bit masks chosen by a
 * per-record field override those slots. func_801EFE08 turns an index and a halfword into two
 * pointers stored in arrays at 0x800D6ED8 and 0x800D6E88. func_801EFE88 selects a 1620-byte record
 * through the word at 0x800AAFE4, calls func_80037CC0 up to four times with values chosen by its
 * A0 argument, and returns the number of calls. The methods share state only through registers and
 * memory, so argument registers must be set before each call.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Loads a run of sign-extended bytes into S1, each load replacing the last. S1 therefore
    /// reaches the next routine holding the byte at 0x62E0 extended to 32 bits (0x80 becomes
    /// 0xFFFFFF80), and control then continues at 0x80116564.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8011649C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8011649C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000012B4);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000012CC);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000012E4);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000012FC);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000132C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00001314);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000327C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000032B4);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000331C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000033A8);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00003418);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00004B64);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00004BF0);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00004C04);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00004C18);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00004C2C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005AAC);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005B64);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005B10);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005B64);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005B24);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005B64);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005B38);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005B64);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005B4C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005FA4);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000600C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005FB8);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000600C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005FCC);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000600C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005FE0);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000600C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00005FF4);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000061E4);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000061F8);
        c.S1 = (uint)(sbyte)m.ReadU8(0x0000620C);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00006220);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00006234);
        c.S1 = (uint)(sbyte)m.ReadU8(0x00006290);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000062A4);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000062B8);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000062CC);
        c.S1 = (uint)(sbyte)m.ReadU8(0x000062E0);
        Dispatcher.Call(c, m, 0x80116564);
    }
    /// <summary>
    /// Divides V0 by SP as unsigned values, putting the quotient in LO and the remainder in HI,
    /// then continues at 0x801EF004.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_801EF000(CpuContext c, IMemory m) {
        CallRing.Enter(0x801EF000);
        // A zero divisor skips the division, so LO and HI keep their earlier values instead of C#
        // throwing DivideByZeroException. For V0 = 10 and SP = 3 the result is LO = 3 and HI = 1.
        if (c.SP != 0U) {
            c.LO = c.V0 / c.SP;
            c.HI = c.V0 % c.SP;
        }
        Dispatcher.Call(c, m, 0x801EF004);
    }
    
    /// <summary>
    /// Sets up four pairs of slots in the 0x801F5xxx area, each pair holding a raw word and that
    /// word shifted left 8 with 0x2B in the low byte. The pairs are first filled from the words at
    /// 0x801F4F40..0x801F4F4C, then overwritten from a word table at 0x801F4FA4 wherever a bit of
    /// the selected mask is set. All effects are memory writes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_801EFBBC(CpuContext c, IMemory m) {
    CallRing.Enter(0x801EFBBC);
    // Four entries of the table at 0x801F4FA4 (20388 = 0x4FA4), which the loop below reads as
    // words 0..3.
    c.V1 = 0x801F0000U;
    c.V0 = 0x324CU;
    m.WriteU32(c.V1 + 0x4FA4U, c.V0);
    c.V1 = c.V1 + 20388;
    c.V0 = 0x3252U;
    m.WriteU32(c.V1 + 4, c.V0);
    c.V0 = 0x314CU;
    m.WriteU32(c.V1 + 8, c.V0);
    c.V0 = 0x3152U;
    m.WriteU32(c.V1 + 12, c.V0);
    c.V0 = 0x801F0000U;
    c.A3 = m.ReadU32(c.V0 + 0x4F40U);
    c.V1 = 0x801F0000U;
    // Paired slots use the format (value << 8) | 0x2B, so 0x314C becomes 0x314C2B. Defaults:
    // 0x4F40 feeds 0x556C/0x5574, 0x4F48 feeds 0x55F0/0x5648, 0x4F4C feeds 0x570C/0x5714 and
    // 0x4F44 feeds 0x557C/0x5610.
    c.V0 = c.A3 << 8;
    c.V0 = c.V0 | 0x2BU;
    m.WriteU32(c.V1 + 0x5574U, c.V0);
    c.V0 = 0x801F0000U;
    c.A1 = m.ReadU32(c.V0 + 0x4F48U);
    c.V1 = 0x801F0000U;
    c.V0 = c.A1 << 8;
    c.V0 = c.V0 | 0x2BU;
    m.WriteU32(c.V1 + 0x5648U, c.V0);
    c.V0 = 0x801F0000U;
    c.A0 = m.ReadU32(c.V0 + 0x4F4CU);
    c.V1 = 0x801F0000U;
    c.V0 = c.A0 << 8;
    c.V0 = c.V0 | 0x2BU;
    m.WriteU32(c.V1 + 0x5714U, c.V0);
    c.V0 = 0x801F0000U;
    c.A2 = m.ReadU32(c.V0 + 0x4F44U);
    c.V1 = 0x801F0000U;
    c.V0 = c.A2 << 8;
    c.V0 = c.V0 | 0x2BU;
    m.WriteU32(c.V1 + 0x5610U, c.V0);
    c.V0 = 0x801F0000U;
    m.WriteU32(c.V0 + 0x556CU, c.A3);
    c.V0 = 0x801F0000U;
    m.WriteU32(c.V0 + 0x55F0U, c.A1);
    c.V0 = 0x801F0000U;
    c.V1 = 0x800E0000U;
    m.WriteU32(c.V0 + 0x570CU, c.A0);
    c.V0 = 0x800B0000U;
    // Index n from the word at 0x800AAFB0 selects a 24-byte record in the array at 0x800DEC00
    // (n*2+n, then <<3, gives n*24). The record's word at +0x4C picks the mask set.
    c.A0 = m.ReadU32(c.V0 - 20560);
    c.V1 = c.V1 - 5120;
    c.V0 = c.A0 << 1;
    c.V0 = c.V0 + c.A0;
    c.V0 = c.V0 << 3;
    c.V0 = c.V0 + c.V1;
    c.V1 = m.ReadU32(c.V0 + 0x4C);
    c.V0 = 0x801F0000U;
    m.WriteU32(c.V0 + 0x557CU, c.A2);
    // The compare is unsigned, so negative values count as large and take the fallback mask set at
    // 0x800A1D74, like any value of 5 or more.
    c.V0 = (uint)(c.V1 < 5U ? 1 : 0);
    if (c.V0 == 0U) {
        c.V0 = 0x801F0000U;
        c.V0 = 0x800A0000U;
        c.A2 = c.V0 + 7540;
    } else {
        c.V0 = 0x801F0000U;
        // Switch jump table at 0x801EF010, cases: 801EFCB0, 801EFCCC, 801EFCD8, 801EFCE4, 801EFCF0
        c.V0 = c.V0 - 4080;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1);
        switch (c.V0) {
            case 0x801EFCB0U:
                // This case uses a per-index mask set at 0x800DEC18 + 16*n, with the same n as the
                // record lookup. The other cases use fixed 16-byte sets at 0x800A1D84, 0x800A1D94,
                // 0x800A1DA4 or 0x800A1D74.
                c.V0 = 0x800B0000U;
                c.V1 = m.ReadU32(c.V0 - 20560);
                c.V0 = 0x800E0000U;
                c.V0 = c.V0 - 5096;
                c.V1 = c.V1 << 4;
                c.A2 = c.V1 + c.V0;
                break;
            case 0x801EFCCCU:
                c.V0 = 0x800A0000U;
                c.A2 = c.V0 + 7556;
                break;
            case 0x801EFCD8U:
                c.V0 = 0x800A0000U;
                c.A2 = c.V0 + 7572;
                break;
            case 0x801EFCE4U:
                c.V0 = 0x800A0000U;
                c.A2 = c.V0 + 7588;
                break;
            case 0x801EFCF0U:
                c.V0 = 0x800A0000U;
                c.A2 = c.V0 + 7540;
                break;
            default:
                Dispatcher.Call(c, m, c.V0);
                return;
        }
    }
    c.A1 = 0U;
    // A2 now points at the halfword masks. The loop tests bits 0..7 of the halfwords at offsets 0,
    // 2, 6 and 8, and A3 caches the first one.
    c.A3 = (uint)((short)m.ReadU16(c.A2));
    c.T7 = 0x801F0000U;
    c.T6 = 0x801F0000U;
    c.T5 = 0x801F0000U;
    c.T4 = 0x801F0000U;
    c.T3 = 0x801F0000U;
    c.T2 = 0x801F0000U;
    c.T1 = 0x801F0000U;
    c.T0 = 0x801F0000U;
    c.V0 = 0x801F0000U;
    c.A0 = c.V0 + 20388;
    // Pass i (A1 = 0..7) reads word i from the table at 0x801F4FA4, and each mask with bit i set
    // overwrites its slot pair. Later passes overwrite earlier ones, so the highest set bit wins,
    // and a mask with no bits in 0..7 leaves the defaults. Example with the values stored above:
    // mask 0x0005 leaves 0x55F0 = word 2 (0x314C) and 0x5648 = 0x314C2B.
    while (true) {
        c.V0 = (uint)((int)c.A3 >> (int)(c.A1 & 31));
        c.V0 = c.V0 & 1U;
        if (c.V0 != 0U) {
            c.V1 = m.ReadU32(c.A0);
            c.V0 = c.V1;
            c.V0 = c.V0 << 8;
            c.V0 = c.V0 | 0x2BU;
            m.WriteU32(c.T7 + 0x55F0U, c.V1);
            m.WriteU32(c.T6 + 0x5648U, c.V0);
        }
        // The other three masks are reread from memory on every pass rather than cached.
        c.V0 = (uint)(short)m.ReadU16(c.A2 + 0x2);
        c.V0 = (uint)((int)c.V0 >> (int)(c.A1 & 31));
        c.V0 = c.V0 & 1U;
        if (c.V0 != 0U) {
            c.V1 = m.ReadU32(c.A0);
            c.V0 = c.V1;
            c.V0 = c.V0 << 8;
            c.V0 = c.V0 | 0x2BU;
            m.WriteU32(c.T5 + 0x570CU, c.V1);
            m.WriteU32(c.T4 + 0x5714U, c.V0);
        }
        c.V0 = (uint)(short)m.ReadU16(c.A2 + 0x6);
        c.V0 = (uint)((int)c.V0 >> (int)(c.A1 & 31));
        c.V0 = c.V0 & 1U;
        if (c.V0 != 0U) {
            c.V1 = m.ReadU32(c.A0);
            c.V0 = c.V1;
            c.V0 = c.V0 << 8;
            c.V0 = c.V0 | 0x2BU;
            m.WriteU32(c.T3 + 0x556CU, c.V1);
            m.WriteU32(c.T2 + 0x5574U, c.V0);
        }
        c.V0 = (uint)(short)m.ReadU16(c.A2 + 0x8);
        c.V0 = (uint)((int)c.V0 >> (int)(c.A1 & 31));
        c.V0 = c.V0 & 1U;
        if (c.V0 != 0U) {
            c.V1 = m.ReadU32(c.A0);
            c.V0 = c.V1;
            c.V0 = c.V0 << 8;
            c.V0 = c.V0 | 0x2BU;
            m.WriteU32(c.T1 + 0x557CU, c.V1);
            m.WriteU32(c.T0 + 0x5610U, c.V0);
        }
        // The loop exits after eight passes; A0 advances to the next word only when another pass
        // follows.
        c.A1 = c.A1 + 1;
        c.V0 = (uint)((int)c.A1 < 0x8 ? 1 : 0);
        if (c.V0 == 0U) {
            break;
        }
        c.A0 = c.A0 + 4;
    }
    c.A0 = c.A0 + 4;
}

/// <summary>
/// Takes index i in A0 and the signed halfword h at 0x800AAFB8 + 2*i. It stores base1[i] + 80*h + 4
/// into 0x800D6ED8 + 4*i and base2[i] + 32*h + 4 into 0x800D6E88 + 4*i, where base1 and base2 are
/// the word arrays at 0x801F55F8 and 0x801F56F8. Example: i = 1, h = 3 stores [0x801F55FC] + 244
/// and [0x801F56FC] + 100.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_801EFE08(CpuContext c, IMemory m) {
    CallRing.Enter(0x801EFE08);
    c.A2 = 0x800D0000U;
    c.A2 = c.A2 + 28376;
    c.A3 = c.A0 << 2;
    c.A2 = c.A3 + c.A2;
    c.V1 = 0x801F0000U;
    c.V1 = c.V1 + 22008;
    c.V0 = 0x800B0000U;
    c.V0 = c.V0 - 20552;
    c.A0 = c.A0 << 1;
    c.A0 = c.A0 + c.V0;
    c.V1 = c.A3 + c.V1;
    c.A1 = (uint)((short)m.ReadU16(c.A0));
    c.V1 = m.ReadU32(c.V1 + 0);
    // h*4+h, then <<4, gives 80*h, an 80-byte stride; since h is sign-extended, a negative h steps
    // back from the base.
    c.V0 = c.A1 << 2;
    c.V0 = c.V0 + c.A1;
    c.V0 = c.V0 << 4;
    c.V0 = c.V0 + 4;
    c.V1 = c.V1 + c.V0;
    c.A1 = 0x800D0000U;
    c.A1 = c.A1 + 28296;
    c.A1 = c.A3 + c.A1;
    c.V0 = 0x801F0000U;
    c.V0 = c.V0 + 22264;
    c.A3 = c.A3 + c.V0;
    m.WriteU32(c.A2 + 0, c.V1);
    // h is read again from memory after the first store, and the second stride is 32 bytes (<<5).
    c.V1 = (uint)((short)m.ReadU16(c.A0));
    c.V0 = m.ReadU32(c.A3 + 0);
    c.V1 = c.V1 << 5;
    c.V1 = c.V1 + 4;
    c.V0 = c.V0 + c.V1;
    m.WriteU32(c.A1 + 0, c.V0);
}

/// <summary>
/// Works on the record S2 = 0x800AD330 + 1620*n, where n is the word at 0x800AAFE4. It calls
/// func_80037CC0 with A0 = n - 1, A1 = the record and A2 = a chosen value, and returns in V0 how
/// many such calls it made (0, 1, 3 or 4). A0 values from -11 to -1 select a fixed action through a
/// jump table; any other value is itself passed on as A2.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_801EFE88(CpuContext c, IMemory m) {
    CallRing.Enter(0x801EFE88);
    c.V0 = 0x800B0000U;
    c.V1 = m.ReadU32(c.V0 - 20508);
    // Sets up a 48-byte frame. RA and S1..S5 are saved here, S0 later in both branches, and all
    // are restored at the end.
    c.SP = c.SP - 48;
    m.WriteU32(c.SP + 28, c.S3);
    c.S3 = 0U;
    m.WriteU32(c.SP + 40, c.RA);
    m.WriteU32(c.SP + 36, c.S5);
    m.WriteU32(c.SP + 32, c.S4);
    m.WriteU32(c.SP + 24, c.S2);
    m.WriteU32(c.SP + 20, c.S1);
    // The multiply chain runs 8n-n = 7n, <<2 = 28n, -n = 27n, then 16*27n-27n = 405n, <<2 = 1620n.
    // For n = 2, S2 = 0x800AD330 + 3240.
    c.V0 = c.V1 << 3;
    c.V0 = c.V0 - c.V1;
    c.V0 = c.V0 << 2;
    c.V0 = c.V0 - c.V1;
    c.V1 = c.V0 << 4;
    c.V1 = c.V1 - c.V0;
    c.V1 = c.V1 << 2;
    c.V0 = 0x800B0000U;
    c.V0 = c.V0 - 11472;
    c.S2 = c.V1 + c.V0;
    // A0 + 11 is below 11 (unsigned) only for A0 from -11 to -1, which become table indexes 0..10.
    // Zero, positive values and values below -11 wrap to 11 or more and take the first branch.
    c.V1 = c.A0 + 11;
    c.V0 = (uint)(c.V1 < 0xBU ? 1 : 0);
    bool runTail = false;
    if (c.V0 == 0U) {
        m.WriteU32(c.SP + 16, c.S0);
        // The mask test is skipped, and A0 goes to func_80037CC0 unchanged, when three conditions
        // hold: the record's halfword at +0x406 is 6, the word at 0x801F534C is 5, and the word at
        // 0x801F5358 is 1.
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x406);
        c.V0 = 0x6U;
        bool checkMask = true;
        if (c.V1 != c.V0) {
            c.S0 = c.A0;
            c.V0 = 0x800B0000U;
        } else {
            c.S0 = c.A0;
            c.V0 = 0x801F0000U;
            c.V1 = m.ReadU32(c.V0 + 0x534CU);
            c.V0 = 0x5U;
            if (c.V1 != c.V0) {
                c.V0 = 0x800B0000U;
            } else {
                c.V0 = 0x800B0000U;
                c.V0 = 0x801F0000U;
                c.V1 = m.ReadU32(c.V0 + 0x5358U);
                c.V0 = 0x1U;
                c.A1 = c.S2;
                if (c.V1 == c.V0) {
                    checkMask = false;
                } else {
                    c.V0 = 0x800B0000U;
                }
            }
        }
        // If A0 shares a bit with the word at 0x800AAEBC and is positive as a signed value, 0x10
        // is stored at record +0x90 and func_80036D6C runs on the record before the final call. A
        // value with the top bit set skips this even when a bit matches, and A0 is passed on
        // unchanged either way.
        if (checkMask) {
            c.V0 = m.ReadU32(c.V0 - 20804);
            c.V0 = c.S0 & c.V0;
            if (c.V0 == 0U) {
                c.A1 = c.S2;
            } else {
                c.A1 = c.S2;
                if ((int)c.S0 <= 0) {
                    c.V0 = 0x10U;
                } else {
                    c.V0 = 0x10U;
                    m.WriteU32(c.S2 + 0x90U, c.V0);
                    c.A0 = c.S2;
                    c.RA = 0x801F0198;
                    func_80036D6C(c, m);
                    c.A1 = c.S2;
                }
            }
        }
        c.A2 = c.S0;
        runTail = true;
    } else {
        m.WriteU32(c.SP + 16, c.S0);
        c.V0 = 0x801F0000U;
        c.V0 = c.V0 - 4056;
        // Switch jump table at 0x801EF028, cases: 801EFF08, 801EFF14, 801EFF20, 801EFF64, 801EFFA8, 801F002C, 801F00B0, 801F01B4
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32(c.V1 + 0);
        switch (c.V0) {
            // Stores 0x14 at record +0x30 and makes no call, so V0 = 0.
            case 0x801EFF08U:
                c.V0 = 0x14U;
                m.WriteU32(c.S2 + 0x30U, c.V0);
                break;
            // Makes one call with A2 = 0 through the shared tail, so V0 = 1.
            case 0x801EFF14U:
                c.A1 = c.S2;
                c.A2 = 0U;
                runTail = true;
                break;
            // Makes three calls, taking A2 in turn from the words at 0x801F4F00, 0x801F4F04 and
            // 0x801F4F08, so V0 = 3. A0 is rebuilt from 0x800AAFE4 and A1 reset to the record
            // before every call.
            case 0x801EFF20U:
                c.S1 = 0U;
                c.S4 = 0x800B0000U;
                c.V0 = 0x801F0000U;
                c.S0 = c.V0 + 20224;
                c.A1 = c.S2;
                while (true) {
                    c.S3 = c.S3 + 0x1;
                    c.A2 = m.ReadU32(c.S0 + 0);
                    c.S0 = c.S0 + 4;
                    c.A0 = m.ReadU32(c.S4 - 20508);
                    c.S1 = c.S1 + 0x1;
                    c.A0 = c.A0 - 1;
                    c.RA = 0x801EFF50;
                    func_80037CC0(c, m);
                    c.V0 = (uint)((int)c.S1 < 0x3 ? 1 : 0);
                    if (c.V0 == 0U) {
                        break;
                    }
                    c.A1 = c.S2;
                }
                c.A1 = c.S2;
                break;
            // Same as the previous case, using the three words at 0x801F4F0C.
            case 0x801EFF64U:
                c.S1 = 0U;
                c.S4 = 0x800B0000U;
                c.V0 = 0x801F0000U;
                c.S0 = c.V0 + 20236;
                c.A1 = c.S2;
                while (true) {
                    c.S3 = c.S3 + 0x1;
                    c.A2 = m.ReadU32(c.S0 + 0);
                    c.S0 = c.S0 + 4;
                    c.A0 = m.ReadU32(c.S4 - 20508);
                    c.S1 = c.S1 + 0x1;
                    c.A0 = c.A0 - 1;
                    c.RA = 0x801EFF94;
                    func_80037CC0(c, m);
                    c.V0 = (uint)((int)c.S1 < 0x3 ? 1 : 0);
                    if (c.V0 == 0U) {
                        break;
                    }
                    c.A1 = c.S2;
                }
                c.A1 = c.S2;
                break;
            // Reads three words w from 0x801F4F34. If w shares a bit with the word at 0x800AACF8
            // and is positive, 1 is stored at record +0x90 and func_80036D6C runs on the record.
            // The mask is then reread, and its bits are cleared from w before w goes to
            // func_80037CC0. Example: w = 0x6 with mask 0x2 after the call gives A2 = 0x4.
            case 0x801EFFA8U:
                c.S1 = 0U;
                c.S5 = 0x800B0000U;
                c.V0 = 0x801F0000U;
                c.S4 = c.V0 + 20276;
                while (true) {
                    c.S0 = m.ReadU32(c.S4);
                    c.V0 = m.ReadU32(c.S5 - 21256);
                    c.V0 = c.S0 & c.V0;
                    if (c.V0 == 0U) {
                        c.A1 = c.S2;
                    } else {
                        c.A1 = c.S2;
                        if ((int)c.S0 <= 0) {
                            c.V0 = 0x1U;
                        } else {
                            c.V0 = 0x1U;
                            c.A0 = c.S2;
                            m.WriteU32(c.S2 + 0x90U, c.V0);
                            c.RA = 0x801EFFE4;
                            func_80036D6C(c, m);
                            c.V0 = m.ReadU32(c.S5 - 21256);
                            // ~(0 | mask) equals ~mask, so every bit set in the mask, as it stands
                            // after func_80036D6C, is cleared from S0.
                            c.V0 = ~(0U | c.V0);
                            c.S0 = c.S0 & c.V0;
                            c.A1 = c.S2;
                        }
                    }
                    c.A2 = c.S0;
                    c.S3 = c.S3 + 0x1;
                    c.S4 = c.S4 + 4;
                    c.V0 = 0x800B0000U;
                    c.A0 = m.ReadU32(c.V0 - 20508);
                    c.S1 = c.S1 + 0x1;
                    c.A0 = c.A0 - 1;
                    c.RA = 0x801F0018;
                    func_80037CC0(c, m);
                    c.V0 = (uint)((int)c.S1 < 0x3 ? 1 : 0);
                    if (c.V0 == 0U) {
                        break;
                    }
                    c.V0 = c.S3;
                }
                break;
            // Same handling as the previous case, over the three words at 0x801F4F18.
            case 0x801F002CU:
                c.S1 = 0U;
                c.S5 = 0x800B0000U;
                c.V0 = 0x801F0000U;
                c.S4 = c.V0 + 20248;
                while (true) {
                    c.S0 = m.ReadU32(c.S4);
                    c.V0 = m.ReadU32(c.S5 - 21256);
                    c.V0 = c.S0 & c.V0;
                    if (c.V0 == 0U) {
                        c.A1 = c.S2;
                    } else {
                        c.A1 = c.S2;
                        if ((int)c.S0 <= 0) {
                            c.V0 = 0x1U;
                        } else {
                            c.V0 = 0x1U;
                            c.A0 = c.S2;
                            m.WriteU32(c.S2 + 0x90U, c.V0);
                            c.RA = 0x801F0068;
                            func_80036D6C(c, m);
                            c.V0 = m.ReadU32(c.S5 - 21256);
                            c.V0 = ~(0U | c.V0);
                            c.S0 = c.S0 & c.V0;
                            c.A1 = c.S2;
                        }
                    }
                    c.A2 = c.S0;
                    c.S3 = c.S3 + 0x1;
                    c.S4 = c.S4 + 4;
                    c.V0 = 0x800B0000U;
                    c.A0 = m.ReadU32(c.V0 - 20508);
                    c.S1 = c.S1 + 0x1;
                    c.A0 = c.A0 - 1;
                    c.RA = 0x801F009C;
                    func_80037CC0(c, m);
                    c.V0 = (uint)((int)c.S1 < 0x3 ? 1 : 0);
                    if (c.V0 == 0U) {
                        break;
                    }
                    c.V0 = c.S3;
                }
                break;
            // Same handling over four words at 0x801F4F24..0x801F4F30, so V0 = 4.
            case 0x801F00B0U:
                c.S1 = 0U;
                c.S5 = 0x800B0000U;
                c.V0 = 0x801F0000U;
                c.S4 = c.V0 + 20260;
                while (true) {
                    c.S0 = m.ReadU32(c.S4);
                    c.V0 = m.ReadU32(c.S5 - 21256);
                    c.V0 = c.S0 & c.V0;
                    if (c.V0 == 0U) {
                        c.A1 = c.S2;
                    } else {
                        c.A1 = c.S2;
                        if ((int)c.S0 <= 0) {
                            c.V0 = 0x1U;
                        } else {
                            c.V0 = 0x1U;
                            c.A0 = c.S2;
                            m.WriteU32(c.S2 + 0x90U, c.V0);
                            c.RA = 0x801F00EC;
                            func_80036D6C(c, m);
                            c.V0 = m.ReadU32(c.S5 - 21256);
                            c.V0 = ~(0U | c.V0);
                            c.S0 = c.S0 & c.V0;
                            c.A1 = c.S2;
                        }
                    }
                    c.A2 = c.S0;
                    c.S3 = c.S3 + 0x1;
                    c.S4 = c.S4 + 4;
                    c.V0 = 0x800B0000U;
                    c.A0 = m.ReadU32(c.V0 - 20508);
                    c.S1 = c.S1 + 0x1;
                    c.A0 = c.A0 - 1;
                    c.RA = 0x801F0120;
                    func_80037CC0(c, m);
                    c.V0 = (uint)((int)c.S1 < 0x4 ? 1 : 0);
                    if (c.V0 == 0U) {
                        break;
                    }
                    c.V0 = c.S3;
                }
                break;
            // This target is the epilogue itself: no call is made, so V0 = 0.
            case 0x801F01B4U:
                break;
            default:
                Dispatcher.Call(c, m, c.V0);
                return;
        }
    }
    // Shared last call for the first branch and the A2 = 0 case. A1 and A2 are already set, and A0
    // = n - 1 as in the loops.
    if (runTail) {
        c.V0 = 0x800B0000U;
        c.A0 = m.ReadU32(c.V0 - 20508);
        c.S3 = c.S3 + 0x1;
        c.A0 = c.A0 - 1;
        c.RA = 0x801F01B4;
        func_80037CC0(c, m);
    }
    // S3 counted each func_80037CC0 call and becomes the return value in V0 before the saved
    // registers are restored.
    c.V0 = c.S3;
    c.RA = m.ReadU32(c.SP + 40);
    c.S5 = m.ReadU32(c.SP + 36);
    c.S4 = m.ReadU32(c.SP + 32);
    c.S3 = m.ReadU32(c.SP + 28);
    c.S2 = m.ReadU32(c.SP + 24);
    c.S1 = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP = c.SP + 48;
}
} // class
