/*
 * These methods work on a CpuContext register set and an IMemory address space. Arguments go in A0
 * and A1, results come back in V0, and the S registers and RA are saved on a stack frame and
 * restored before return. Most of them index a table of 1620-byte entries that starts at
 * 0x800B0000-11472. Several of them get a handle from func_80023D28, and only when it is
 * non-negative pass it in A0 to func_800680D0, func_80067F80 and func_80066E3C, in that order or
 * with the first two swapped. The last two methods are predicates: they return 1 or 0 in V0 and
 * call nothing, apart from the default dispatch in func_80024698.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using System.Runtime.CompilerServices;
namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// With odds taken from func_8003246C, picks a value from a row of a range table chosen by
    /// entry A0, and starts a func_80023D28 handle for it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002401C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8002401C);
        // Opens a 32-byte frame and saves RA, S1 and S0 at offsets 24, 20 and 16; the epilogue
        // reloads them from the same slots.
        c.SP = c.SP - 32;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 11472;
        // The shifts and subtractions compute A0*1620: 7A0, 27A0, 432A0, 405A0, then 1620A0. For
        // example, A0=2 gives an offset of 3240.
        c.V1 = c.A0 << 3;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        // The signed halfword at +1030 of the entry selects a row in the table read below.
        c.S0 = (uint)(short)m.ReadU16(c.V0 + 1030);
        c.RA = 0x80024060;
        func_8003246C(c, m);
        c.V1 = 0x51EB0000;
        c.V1 = c.V1 | 34079;
        {
            var lo = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)lo;
            c.HI = (uint)(lo >> 32);
        }
        // V1 is -1 for a negative V0, so subtracting it moves the quotient up by one and truncates
        // it toward zero.
        c.V1 = (uint)((int)c.V0 >> 31);
        c.A3 = c.HI;
        c.A0 = (uint)((int)c.A3 >> 5);
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 1;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 3;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V0 = c.V0 - c.V1;
        // The comparison is signed, so a negative remainder from a negative V0 also passes.
        c.V0 = (uint)((int)c.V0 < 35 ? 1 : 0);
        if (c.V0 == 0) {
            c.V0 = 0x800A0000;
        } else {
            c.V0 = 0x800A0000;
            c.V0 = c.V0 - 10320;
            // Rows are 4 bytes at 0x800A0000-10320, indexed by S0, and hold two signed halfwords.
            // S0 becomes the first halfword and S1 the sum of both.
            c.V1 = c.S0 << 2;
            c.V1 = c.V1 + c.V0;
            c.S0 = (uint)(short)m.ReadU16(c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 2);
            c.S1 = c.S0 + c.V0;
            // A zero sum skips the whole request.
            if (c.S1 != 0) {
                c.RA = 0x800240CC;
                func_8003246C(c, m);
                // V1 equals the second halfword, since it is the sum minus the first. A new
                // func_8003246C result is divided by it, and only the remainder in HI is used.
                c.V1 = c.S1 - c.S0;
                if (c.V1 != 0) {
                    if (c.V0 == 0x80000000 && c.V1 == 0xFFFFFFFF) {
                        c.LO = 0x80000000;
                        c.HI = 0;
                    } else {
                        c.LO = (uint)((int)c.V0 / (int)c.V1);
                        c.HI = (uint)((int)c.V0 % (int)c.V1);
                    }
                }
                if (c.V1 == 0) { Bios.Break(c, m); }
                c.At = 0xFFFFFFFF;
                if (c.V1 != c.At) {
                    c.At = 0x80000000;
                } else {
                    c.At = 0x80000000;
                    if (c.V0 == c.At) { Bios.Break(c, m); }
                }
                // A0 = first halfword + remainder. For example, a row of (10, 4) and a draw of 23
                // gives 23%4=3, so A0=13. A negative draw gives a negative remainder, because C# %
                // keeps the dividend's sign.
                c.A0 = c.HI;
                c.A1 = 0;
                c.A0 = c.S0 + c.A0;
                c.RA = 0x80024108;
                func_80023D28(c, m);
                c.S0 = c.V0;
                // A negative handle means nothing was obtained, so the three follow-up calls are
                // skipped.
                if ((int)c.S0 >= 0) {
                    c.A0 = c.S0;
                    // The handle gets 0x3C from func_800680D0, then 0x64 in both A1 and A2 from
                    // func_80067F80, before func_80066E3C.
                    c.A1 = 0x3C;
                    c.RA = 0x80024120;
                    func_800680D0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 0x64;
                    c.A2 = c.A1;
                    c.RA = 0x80024130;
                    func_80067F80(c, m);
                    c.A0 = c.S0;
                    c.RA = 0x80024138;
                    func_80066E3C(c, m);
                }
            }
        }
        // Restores the saved registers and pops the 32-byte frame.
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }
    /// <summary>
    /// Processes a list of packed request words stored in entry A0, gating each one on a random
    /// draw, then copies a global word into the following entry at +1292.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002414C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8002414C);
        // Opens a 56-byte frame that holds RA and S0 through S7.
        c.SP = c.SP - 56;
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        // The base 0x800B0000-9852 is exactly 1620 above the base used by func_8002401C, so entry
        // A0 here is the same memory as entry A0+1 there.
        c.V0 = 0x800B0000;
        c.V0 = c.V0 - 9852;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.V1 + c.V0;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 44, c.S7);
        m.WriteU32(c.SP + 40, c.S6);
        m.WriteU32(c.SP + 36, c.S5);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        // This signed halfword at +1394 is the length of the word list at +1252. A zero length
        // runs a fallback request first.
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 1394);
        if (c.V0 != 0) {
            // S7 keeps the caller's A1 for the final store, because A1 is overwritten by the
            // calls.
            c.S7 = c.A1;
        } else {
            c.S7 = c.A1;
            c.V0 = 0x800A0000;
            // The fallback request id is a global halfword and its func_800680D0 argument is a
            // global byte. func_80067F80 with 0x3C, 0x3C runs before it here.
            c.A0 = (uint)m.ReadU16(c.V0 - 6648);
            c.V0 = 0x800A0000;
            c.S2 = (uint)m.ReadU8(c.V0 - 6644);
            c.A1 = 0;
            c.RA = 0x800241C4;
            func_80023D28(c, m);
            c.S0 = c.V0;
            if ((int)c.S0 < 0) {
                c.A0 = c.S0;
            } else {
                c.A0 = c.S0;
                c.A1 = 0x3C;
                c.A2 = c.A1;
                c.RA = 0x800241DC;
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.RA = 0x800241E8;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.RA = 0x800241F0;
                func_80066E3C(c, m);
            }
            // The count is read again after the fallback calls, so the loop below uses its current
            // value.
            c.V0 = (uint)(short)m.ReadU16(c.S4 + 1394);
        }
        // The test is signed, so a zero or negative count skips the loop.
        if ((int)c.V0 <= 0) {
            c.S3 = 0;
        } else {
            c.S3 = 0;
            c.S5 = c.S4;
            while (true) {
                // Each word unpacks into four fields: bits 0-7 are the request id, bits 8-15 the
                // func_800680D0 argument, bits 16-23 both func_80067F80 arguments, and bits 25-30
                // a threshold. For example, 0x06503C12 gives 0x12, 0x3C, 0x50 and 3.
                c.S0 = m.ReadU32(c.S5 + 1252);
                c.V0 = (uint)((int)c.S0 >> 8);
                c.S2 = c.V0 & 0xFF;
                c.S1 = c.S0 & 0xFF;
                c.V0 = (uint)((int)c.S0 >> 16);
                c.S6 = c.V0 & 0xFF;
                // Masking with 0x3F after the arithmetic shift removes the sign bits, so bit 31
                // never reaches the threshold.
                c.S0 = (uint)((int)c.S0 >> 25);
                c.S0 = c.S0 & 0x3F;
                c.RA = 0x8002422C;
                func_8003246C(c, m);
                // The request runs only when the draw's low 6 bits (0-63) are at least the
                // threshold. A threshold of 0 always passes, and 63 passes only on a draw of 63.
                c.V0 = c.V0 & 0x3F;
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 != 0) {
                    c.A0 = c.S1;
                } else {
                    c.A0 = c.S1;
                    // Unlike the other callers of func_80023D28, this one passes the entry address
                    // as the second argument instead of 0.
                    c.A1 = c.S4;
                    c.RA = 0x80024244;
                    func_80023D28(c, m);
                    c.S0 = c.V0;
                    if ((int)c.S0 >= 0) {
                        c.A1 = c.S2;
                        c.A0 = c.S0;
                        // A zero field in bits 8-15 is replaced by 0x3C.
                        if (c.S2 == 0) {
                            c.A1 = 0x3C;
                        }
                        c.RA = 0x80024270;
                        func_800680D0(c, m);
                        c.A0 = c.S0;
                        c.A1 = c.S6;
                        c.A2 = c.A1;
                        c.RA = 0x80024280;
                        func_80067F80(c, m);
                        c.A0 = c.S0;
                        c.RA = 0x80024288;
                        func_80066E3C(c, m);
                    }
                }
                // The count is re-read on every pass, and the loop ends once S3 reaches it.
                c.V0 = (uint)(short)m.ReadU16(c.S4 + 1394);
                c.S3 = c.S3 + 1;
                c.V0 = (uint)((int)c.S3 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0) { break; }
                c.S5 = c.S5 + 4;
            }
            c.S5 = c.S5 + 4;
        }
        // The target is base + 1620*(S7+1) + 1292, which is the same address as entry S7 of the S4
        // table at +1292. For example, S7=0 gives 0x800B0000-11472+2912.
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472;
        c.V1 = c.S7 + 1;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 20684);
        c.V1 = c.V1 + c.A0;
        m.WriteU32(c.V1 + 1292, c.V0);
        c.RA = m.ReadU32(c.SP + 48);
        c.S7 = m.ReadU32(c.SP + 44);
        c.S6 = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 56;
    }
    /// <summary>
    /// Issues four fixed requests in a row: ids 0, 8, 0 and 2, each with a second argument of 0.
    /// Their func_800680D0 values are 0x1E, 0x32, 0x3C and 0x14, and their func_80067F80 pairs are
    /// 0x28, 0x41, 0x46 and 0x28.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80024300(CpuContext c, IMemory m) {
        CallRing.Enter(0x80024300);
        c.SP = c.SP - 24;
        c.A0 = 0;
        c.A1 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x80024318;
        func_80023D28(c, m);
        // Each handle goes straight to the three follow-up calls, with no sign test on it.
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x1E;
        c.RA = 0x80024328;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x28;
        c.A2 = c.A1;
        c.RA = 0x80024338;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x80024340;
        func_80066E3C(c, m);
        // The second request uses id 8. S0 is overwritten with each new handle because the earlier
        // ones are no longer needed.
        c.A0 = 8;
        c.A1 = 0;
        c.RA = 0x8002434C;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x32;
        c.RA = 0x8002435C;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x41;
        c.A2 = c.A1;
        c.RA = 0x8002436C;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x80024374;
        func_80066E3C(c, m);
        c.A0 = 0;
        c.A1 = c.A0;
        c.RA = 0x80024380;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x3C;
        c.RA = 0x80024390;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x46;
        c.A2 = c.A1;
        c.RA = 0x800243A0;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x800243A8;
        func_80066E3C(c, m);
        c.A0 = 2;
        c.A1 = 0;
        c.RA = 0x800243B4;
        func_80023D28(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = 0x14;
        c.RA = 0x800243C4;
        func_800680D0(c, m);
        c.A0 = c.S0;
        c.A1 = 0x28;
        c.A2 = c.A1;
        c.RA = 0x800243D4;
        func_80067F80(c, m);
        c.A0 = c.S0;
        c.RA = 0x800243DC;
        func_80066E3C(c, m);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    /// <summary>
    /// Requests id 0x14 with the caller's A0 as the second argument, then applies 0x28 and the pair
    /// 0x14, 0x14 if the handle is non-negative.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800243EC(CpuContext c, IMemory m) {
        CallRing.Enter(0x800243EC);
        c.SP = c.SP - 24;
        c.A1 = c.A0;
        c.A0 = 0x14;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x80024404;
        func_80023D28(c, m);
        c.S0 = c.V0;
        if ((int)c.S0 >= 0) {
            c.A0 = c.S0;
            c.A1 = 0x28;
            c.RA = 0x8002441C;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 0x14;
            c.A2 = c.A1;
            c.RA = 0x8002442C;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80024434;
            func_80066E3C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    /// <summary>
    /// Same pattern as func_800243EC, but with id 6, 0x3C and the pair 0x23, 0x23.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80024444(CpuContext c, IMemory m) {
        CallRing.Enter(0x80024444);
        c.SP = c.SP - 24;
        c.A1 = c.A0;
        c.A0 = 6;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x8002445C;
        func_80023D28(c, m);
        c.S0 = c.V0;
        if ((int)c.S0 >= 0) {
            c.A0 = c.S0;
            c.A1 = 0x3C;
            c.RA = 0x80024474;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 0x23;
            c.A2 = c.A1;
            c.RA = 0x80024484;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x8002448C;
            func_80066E3C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    /// <summary>
    /// Same pattern again, with id 0x16, 0x3C and the pair 0x23, 0x23.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002449C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8002449C);
        c.SP = c.SP - 24;
        c.A1 = c.A0;
        c.A0 = 0x16;
        m.WriteU32(c.SP + 20, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x800244B4;
        func_80023D28(c, m);
        c.S0 = c.V0;
        if ((int)c.S0 >= 0) {
            c.A0 = c.S0;
            c.A1 = 0x3C;
            c.RA = 0x800244CC;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 0x23;
            c.A2 = c.A1;
            c.RA = 0x800244DC;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x800244E4;
            func_80066E3C(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    /// <summary>
    /// A leaf with no frame: V0 is 1 when the word at A0 is below 0x17E (382) as an unsigned value,
    /// and 0 otherwise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800244F4(CpuContext c, IMemory m) {
        CallRing.Enter(0x800244F4);
        c.V0 = m.ReadU32(c.A0);
        c.V0 = (uint)(c.V0 < 0x17E ? 1 : 0);
    }
    /// <summary>
    /// For four consecutive entries of the table at 0x800B0000-9852, temporarily adds the halfword
    /// at +1208 to the halfword at +10 while func_8007A45C runs on that entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80024500(CpuContext c, IMemory m) {
        CallRing.Enter(0x80024500);
        c.SP = c.SP - 32;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.V0 - 9852;
        m.WriteU32(c.SP + 24, c.S2);
        // S2 counts from 1 and the loop stops when it reaches 5, so exactly four entries are
        // handled, at offsets 0, 1620, 3240 and 4860.
        c.S2 = 1;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.S1 + 10;
        m.WriteU32(c.SP + 28, c.RA);
        while (true) {
            // A0 takes the entry address before S1 moves on to the next entry.
            c.A0 = c.S1;
            c.V0 = (uint)m.ReadU16(c.S0);
            c.V1 = (uint)m.ReadU16(c.S0 + 1198);
            c.S1 = c.S1 + 1620;
            c.V0 = c.V0 + c.V1;
            // The sum is stored as 16 bits and wraps. For example, 0xFFF0 + 0x20 is stored as
            // 0x0010.
            m.WriteU16(c.S0, (ushort)c.V0);
            c.RA = 0x80024540;
            func_8007A45C(c, m);
            // Both halfwords are read again after the call, and the subtraction restores the +10
            // value only if func_8007A45C changed neither of them.
            c.V0 = (uint)m.ReadU16(c.S0);
            c.V1 = (uint)m.ReadU16(c.S0 + 1198);
            c.S2 = c.S2 + 1;
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.S0, (ushort)c.V0);
            c.V0 = (uint)((int)c.S2 < 5 ? 1 : 0);
            if (c.V0 == 0) { break; }
            c.S0 = c.S0 + 1620;
        }
        c.S0 = c.S0 + 1620;
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }
    /// <summary>
    /// Calls func_80036274, then walks entries 1-4 of the 1620-byte table at 0x800B0000-11472. For
    /// each one it may update two global timing words and calls func_8006FC04 when a flag byte is
    /// zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80024578(CpuContext c, IMemory m) {
        CallRing.Enter(0x80024578);
        c.SP = c.SP - 40;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.V0 - 11472;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 32, c.S4);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x800245A0;
        func_80036274(c, m);
        c.S0 = 0;
        c.V0 = 0x800F0000;
        c.S3 = c.V0 - 3368;
        c.V0 = 0x800E0000;
        c.S2 = c.V0 - 30352;
        c.V0 = 0x800E0000;
        c.S4 = c.V0 - 30456;
        while (true) {
            // Index 0 does nothing, but S1 still advances, so the work touches entries 1 to 4.
            if (c.S0 != 0) {
                c.A0 = 0x800B0000;
                // The two bytes just before the address (global pointer + S3) are tested against
                // 0x56 and 0x32, and a word at 0x800B0000-22820 must be zero before the timing
                // block runs.
                c.A0 = m.ReadU32(c.A0 - 21824);
                c.V0 = c.A0 + c.S3;
                c.V1 = (uint)m.ReadU8(c.V0 - 1);
                c.V0 = 0x56;
                if (c.V1 != c.V0) {
                    c.V0 = c.A0 + c.S3;
                } else {
                    c.V0 = c.A0 + c.S3;
                    c.V1 = (uint)m.ReadU8(c.V0 - 2);
                    c.V0 = 0x32;
                    if (c.V1 != c.V0) {
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 22820);
                        if (c.V0 == 0) {
                            c.RA = 0x80024610;
                            // The first func_8006B3C4 result is stored at +96. func_80038E18 runs
                            // only when the word at S4+8 is zero.
                            func_8006B3C4(c, m);
                            c.V1 = m.ReadU32(c.S4 + 8);
                            if (c.V1 != 0) {
                                m.WriteU32(c.S2 + 96, c.V0);
                            } else {
                                m.WriteU32(c.S2 + 96, c.V0);
                                c.RA = 0x80024628;
                                func_80038E18(c, m);
                            }
                            // The second result minus the stored one, times 4, is written to +8
                            // and added to +92. For example, readings of 1000 and 1010 store 40
                            // and add 40.
                            c.RA = 0x80024630;
                            func_8006B3C4(c, m);
                            c.V1 = m.ReadU32(c.S2 + 96);
                            c.V0 = c.V0 - c.V1;
                            c.V1 = m.ReadU32(c.S2 + 92);
                            c.V0 = c.V0 << 2;
                            m.WriteU32(c.S2 + 8, c.V0);
                            c.V1 = c.V1 + c.V0;
                            m.WriteU32(c.S2 + 92, c.V1);
                        }
                    }
                }
                // A zero byte at +1425 of the current entry triggers func_8006FC04 with that entry
                // address.
                c.V0 = (uint)m.ReadU8(c.S1 + 1425);
                if (c.V0 == 0) {
                    c.A0 = c.S1;
                    c.RA = 0x80024668;
                    func_8006FC04(c, m);
                }
            }
            c.S0 = c.S0 + 1;
            c.V0 = (uint)((int)c.S0 < 5 ? 1 : 0);
            if (c.V0 == 0) { break; }
            c.S1 = c.S1 + 1620;
        }
        c.S1 = c.S1 + 1620;
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40;
    }
    /// <summary>
    /// Selects a test on the object at A0 according to the global mode word at 0x800B0000-20536,
    /// and returns 1 or 0 in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80024698(CpuContext c, IMemory m) {
        CallRing.Enter(0x80024698);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 20536);
        // Subtracting 5 and comparing unsigned below 16 accepts only modes 5-20. Smaller modes
        // wrap to large values and, like larger ones, fall through to return 0.
        c.V1 = c.V0 - 5;
        c.V0 = (uint)(c.V1 < 0x10u ? 1 : 0);
        if (c.V0 == 0) {
            c.V0 = 0x80090000;
        } else {
            c.V0 = 0x80090000;
            // The case target is a 4-byte word read from a table at 0x80090000+23824, indexed by
            // mode-5. An unknown target goes to Dispatcher.Call.
            c.V0 = c.V0 + 23824;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            switch (c.V0) {
                // Returns 1 when the unsigned halfword at +2 is 100 or 101. Otherwise it returns
                // whether the word at +56 equals 0x80020000+26528.
                case 0x800246D0:
                    c.V0 = (uint)m.ReadU16(c.A0 + 2);
                    c.V0 = c.V0 - 100;
                    c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
                    if (c.V0 != 0) {
                        c.V0 = 0x80020000;
                        c.V0 = 1;
                    } else {
                        c.V0 = 0x80020000;
                        c.V1 = m.ReadU32(c.A0 + 56);
                        c.V0 = c.V0 + 26528;
                        c.V0 = (uint)(c.V1 == c.V0 ? 1 : 0);
                    }
                    return;
                case 0x80024708:
                    // Returns 1 when the word at +56 matches either of two fixed addresses.
                    c.A0 = m.ReadU32(c.A0 + 56);
                    c.V0 = 0x80030000;
                    c.V0 = c.V0 - 25688;
                    if (c.A0 == c.V0) {
                        c.V0 = 0x80030000;
                        c.V0 = 1;
                        return;
                    }
                    c.V0 = 0x80030000;
                    c.V0 = c.V0 - 24564;
                    c.V0 = (uint)(c.A0 == c.V0 ? 1 : 0);
                    return;
                case 0x80024730:
                    // Returns 1 when the word at +56 matches a fixed address, or when the signed
                    // halfword at +0 equals the global word at 0x800B0000-20404.
                    c.V1 = m.ReadU32(c.A0 + 56);
                    c.V0 = 0x80030000;
                    c.V0 = c.V0 - 27192;
                    if (c.V1 == c.V0) {
                        c.V0 = 1;
                        return;
                    }
                    c.V1 = (uint)(short)m.ReadU16(c.A0);
                    c.V0 = 0x800B0000;
                    c.V0 = m.ReadU32(c.V0 - 20404);
                    c.V0 = (uint)(c.V1 == c.V0 ? 1 : 0);
                    return;
                case 0x80024764:
                    // The net result is 1 only when the signed halfword at +2 is 0x13, 0x14 or
                    // 0x19 and the halfword at +52 is 0xFFFF. That halfword sign-extends to
                    // 0xFFFFFFFF, so it compares equal to -1.
                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 2);
                    c.V0 = 0x13;
                    if (c.V1 != c.V0) {
                        c.V0 = 0x14;
                    } else {
                        c.V0 = 0x14;
                        c.V1 = (uint)(short)m.ReadU16(c.A0 + 52);
                        c.V0 = 0xFFFFFFFF;
                        if (c.V1 == c.V0) {
                            c.V0 = 0x14;
                            c.V0 = 1;
                            return;
                        }
                        c.V0 = 0x14;
                        c.V1 = (uint)(short)m.ReadU16(c.A0 + 2);
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = 0xFFFFFFFF;
                    } else {
                        c.V0 = 0xFFFFFFFF;
                        c.V1 = (uint)(short)m.ReadU16(c.A0 + 52);
                        if (c.V1 == c.V0) {
                            c.V0 = 1;
                            return;
                        }
                    }
                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 2);
                    c.V0 = 0x19;
                    if (c.V1 != c.V0) {
                        c.V1 = 0xFFFFFFFF;
                        c.V0 = 0;
                        return;
                    }
                    c.V1 = 0xFFFFFFFF;
                    c.A0 = (uint)(short)m.ReadU16(c.A0 + 52);
                    if (c.A0 == c.V1) {
                        c.V0 = 1;
                        return;
                    }
                    c.V0 = 1;
                    c.V0 = 0;
                    return;
                case 0x800247CC:
                    // Returns 1 when the halfword at +52 is 0x63 or the halfword at +2 is 0x69.
                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 52);
                    c.V0 = 0x63;
                    if (c.V1 == c.V0) {
                        c.V0 = 0x69;
                        c.V0 = 1;
                        return;
                    }
                    c.V0 = 0x69;
                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 2);
                    c.V0 = (uint)(c.V1 == c.V0 ? 1 : 0);
                    return;
                case 0x800247F4:
                    // XOR followed by an unsigned "< 1" yields 1 only when the two values are
                    // equal, so this is the test for +52 == 0x63.
                    c.V0 = (uint)(short)m.ReadU16(c.A0 + 52);
                    c.V0 = c.V0 ^ 0x63;
                    c.V0 = (uint)(c.V0 < 1u ? 1 : 0);
                    return;
                case 0x80024808:
                    // The same equality trick, testing the signed halfword at +2 against 0x64.
                    c.V0 = (uint)(short)m.ReadU16(c.A0 + 2);
                    c.V0 = c.V0 ^ 0x64;
                    c.V0 = (uint)(c.V0 < 1u ? 1 : 0);
                    return;
                case 0x8002481C:
                    // This target has no test of its own and leaves through the return 0 at the
                    // end.
                    break;
                default:
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        c.V0 = 0;
    }
}
