/*
 * Keeps per-record state for an array of 1620-byte records. func_8001DC5C finds record N, and when
 * the index word at offset 52 differs from the requested one it hands the record to func_8001D9BC.
 * That method reads the old and new entries of a pointer table indexed by that word, clears the
 * links held in halfwords 1058 and 1060, stores the new index and resets most fields through
 * func_8001D818. func_8001D418 derives a two-component offset from the angle at offset 16 using
 * rcos and rsin, then passes it to func_8006F00C or writes it to offset 8; func_8001D730 seeds the
 * first two records through the same func_8006F00C call. func_8001D79C and func_8001D78C fill a
 * pair of GP-relative words, and methods that call others save RA and the S registers they use in
 * a stack frame and restore them before returning.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8001D418(CpuContext c, IMemory m) {
RecompOne.Runtime.Diagnostics.CallRing.Enter(2147603480u);
// Reserves a 112-byte frame: RA and S0–S3 are saved at its top, and the buffer passed to
// func_8007FB10 starts at SP+24.
c.SP -= 112u;
c.V0 = 2148139008u;
c.V0 = m.ReadU32((ulong)(c.V0 - 6480u));
// A0 is reused below, so the record index is kept in A2.
c.A2 = c.A0;
m.WriteU32((ulong)(c.SP + 104u), c.RA);
m.WriteU32((ulong)(c.SP + 100u), c.S3);
m.WriteU32((ulong)(c.SP + 96u), c.S2);
m.WriteU32((ulong)(c.SP + 92u), c.S1);
m.WriteU32((ulong)(c.SP + 88u), c.S0);
// The body runs unless the first global word is nonzero while the second global word is zero; in
// that case only the register restores at the end run.
bool active = true;
if (c.V0 != 0u) {
    c.V0 = 2148204544u;
    c.V0 = m.ReadU32((ulong)(c.V0 - 21208u));
    active = c.V0 != 0u;
}
if (active) {
    // Multiplies the index by 1620 with shifts: 8a-a = 7a, 28a-a = 27a, 432a-27a = 405a, then
    // 1620a. Index 2 gives 3240, which is added to the table base to give the record in S1.
    c.V0 = c.A2 << 3;
    c.V0 -= c.A2;
    c.V0 <<= 2;
    c.V0 -= c.A2;
    c.V1 = c.V0 << 4;
    c.V1 -= c.V0;
    c.V1 <<= 2;
    c.V0 = 2148204544u;
    c.V0 -= 9852u;
    c.S1 = c.V1 + c.V0;
    c.V0 = unchecked((uint)-1);
    c.V1 = 2148270080u;
    m.WriteU16((ulong)(c.S1 + 1026u), (ushort)c.V0);
    // S0 keeps the base of a table of word pointers indexed by the record's word at offset 52. A
    // nonzero byte at +1 of the selected entry replaces the byte at record offset 6 with 1 - x in
    // S3.
    c.V0 = m.ReadU32((ulong)(c.S1 + 52u));
    c.S0 = c.V1 + 25280u;
    c.V0 <<= 2;
    c.V0 += c.S0;
    c.V0 = m.ReadU32((ulong)c.V0);
    c.V0 = (uint)m.ReadU8((ulong)(c.V0 + 1u));
    c.S3 = (uint)m.ReadU8((ulong)(c.S1 + 6u));
    if (c.V0 == 0u) {
        c.V0 = 1u;
    } else {
        c.V0 = 1u;
        c.S3 = c.V0 - c.S3;
    }
    // Calls func_8007FB10 with the record, the stack buffer at SP+24, the first word of the
    // 80-byte entry chosen by the index (index * 5 * 16) and zero. The zero words at SP+16 and
    // SP+20 sit in the stack slots for arguments past the fourth.
    c.A0 = c.S1;
    c.A1 = c.SP + 24u;
    c.V1 = 2148335616u;
    c.V1 += 25072u;
    c.V0 = c.A2 << 2;
    c.V0 += c.A2;
    c.V0 <<= 4;
    c.V0 += c.V1;
    m.WriteU32((ulong)(c.SP + 16u), 0u);
    m.WriteU32((ulong)(c.SP + 20u), 0u);
    c.A2 = m.ReadU32((ulong)c.V0);
    c.A3 = 0u;
    c.RA = 2147603688u;
    func_8007FB10(c, m);
    // The table entry is fetched again after the call. S2 and S0 start at zero, so every skip path
    // below leaves a zero offset.
    c.V0 = m.ReadU32((ulong)(c.S1 + 52u));
    c.S2 = 0u;
    c.V0 <<= 2;
    c.V0 += c.S0;
    c.A0 = m.ReadU32((ulong)c.V0);
    c.V1 = (uint)m.ReadU8((ulong)(c.A0 + 16u));
    c.V0 = 2u;
    c.S0 = c.S2;
    // No offset is computed when the entry's byte at +16 is 2 or 4, when bit value 4 of the word
    // at record offset 144 is set, or when the signed halfword at 1052 equals 8.
    if (c.V1 != c.V0) {
        c.V0 = 4u;
        if (c.V1 != c.V0) {
            c.V0 = m.ReadU32((ulong)(c.S1 + 144u));
            c.V0 &= 4u;
            if (c.V0 != 0u) {
                c.V0 = 8u;
            } else {
                c.V0 = 8u;
                c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1052u));
                if (c.V1 != c.V0) {
                    long product;
                    // Bit 0 of the entry's halfword at +36 picks the component pair: record
                    // halfwords 1180/1182 when set, 1176/1178 when clear.
                    c.V0 = (uint)m.ReadU16((ulong)(c.A0 + 36u));
                    c.V0 &= 1u;
                    if (c.V0 != 0u) {
                        // When S3 is nonzero, both components are negated for the first sum only;
                        // the second sum below always uses them as stored.
                        if (c.S3 != 0u) {
                            c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                            c.RA = 2147603816u;
                            rcos(c, m);
                            c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                            c.S0 = c.V0;
                            c.RA = 2147603828u;
                            rsin(c, m);
                            c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1180u));
                            c.V1 = 0u - c.V1;
                            product = (long)(int)c.V1 * (int)c.S0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1182u));
                            c.A1 = c.LO;
                            c.V1 = 0u - c.V1;
                        } else {
                            c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                            c.RA = 2147603872u;
                            rcos(c, m);
                            c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                            c.S0 = c.V0;
                            c.RA = 2147603884u;
                            rsin(c, m);
                            c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1180u));
                            product = (long)(int)c.V1 * (int)c.S0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            c.A1 = c.LO;
                            c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1182u));
                        }
                        // S2 = -((a*cos + b*sin) >> 12), where a and b are the chosen pair and the
                        // arithmetic shift divides the sum by 4096. With cos 4096, sin 0, a 100, b
                        // 50 and S3 zero, this gives S2 = -100.
                        product = (long)(int)c.V1 * (int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                        c.V1 = c.LO;
                        c.V0 = c.A1 + c.V1;
                        c.V0 = (uint)((int)c.V0 >> 12);
                        c.S2 = 0u - c.V0;
                        c.RA = 2147603936u;
                        rcos(c, m);
                        c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                        c.S0 = c.V0;
                        c.RA = 2147603948u;
                        rsin(c, m);
                        c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1182u));
                        product = (long)(int)c.V1 * (int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.A0 = c.LO;
                        c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1180u));
                        product = (long)(int)c.V1 * (int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                    } else {
                        if (c.S3 != 0u) {
                            c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                            c.RA = 2147603996u;
                            rcos(c, m);
                            c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                            c.S0 = c.V0;
                            c.RA = 2147604008u;
                            rsin(c, m);
                            c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1176u));
                            c.V1 = 0u - c.V1;
                            product = (long)(int)c.V1 * (int)c.S0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1178u));
                            c.A1 = c.LO;
                            c.V1 = 0u - c.V1;
                        } else {
                            c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                            c.RA = 2147604052u;
                            rcos(c, m);
                            c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                            c.S0 = c.V0;
                            c.RA = 2147604064u;
                            rsin(c, m);
                            c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1176u));
                            product = (long)(int)c.V1 * (int)c.S0;
                            c.LO = (uint)product;
                            c.HI = (uint)(product >> 32);
                            c.A1 = c.LO;
                            c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1178u));
                        }
                        product = (long)(int)c.V1 * (int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                        c.V1 = c.LO;
                        c.V0 = c.A1 + c.V1;
                        c.V0 = (uint)((int)c.V0 >> 12);
                        c.S2 = 0u - c.V0;
                        c.RA = 2147604116u;
                        rcos(c, m);
                        c.A0 = (uint)(short)m.ReadU16((ulong)(c.S1 + 16u));
                        c.S0 = c.V0;
                        c.RA = 2147604128u;
                        rsin(c, m);
                        c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1178u));
                        product = (long)(int)c.V1 * (int)c.S0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.A0 = c.LO;
                        c.V1 = (uint)(short)m.ReadU16((ulong)(c.S1 + 1176u));
                        product = (long)(int)c.V1 * (int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                    }
                    // S0 = -((b*cos - a*sin) >> 12), so the example above gives S0 = -50. Both
                    // results are added into the halfwords at SP+36 and SP+32 of the buffer, and
                    // the stores keep only the low 16 bits.
                    c.V1 = c.LO;
                    c.V0 = c.A0 - c.V1;
                    c.V0 = (uint)((int)c.V0 >> 12);
                    c.S0 = 0u - c.V0;
                    c.V0 = (uint)m.ReadU16((ulong)(c.SP + 36u));
                    c.V1 = (uint)m.ReadU16((ulong)(c.SP + 32u));
                    c.V0 += c.S2;
                    c.V1 += c.S0;
                    m.WriteU16((ulong)(c.SP + 36u), (ushort)c.V0);
                    m.WriteU16((ulong)(c.SP + 32u), (ushort)c.V1);
                }
            }
        }
    }
    // With a nonzero word at offset 108, the negated offsets go to func_8006F00C with the record.
    // Otherwise only the halfword at SP+32 is copied to record offset 8, and S2 is not applied
    // there.
    c.V0 = m.ReadU32((ulong)(c.S1 + 108u));
    c.A0 = c.S1;
    if (c.V0 != 0u) {
        c.A1 = 0u - c.S0;
        c.A2 = 0u - c.S2;
        c.RA = 2147604224u;
        func_8006F00C(c, m);
    } else {
        c.V0 = (uint)m.ReadU16((ulong)(c.SP + 32u));
        m.WriteU16((ulong)(c.S1 + 8u), (ushort)c.V0);
    }
}
// Reached on both the active and the skipped path, restoring what the prologue saved.
c.RA = m.ReadU32((ulong)(c.SP + 104u));
c.S3 = m.ReadU32((ulong)(c.SP + 100u));
c.S2 = m.ReadU32((ulong)(c.SP + 96u));
c.S1 = m.ReadU32((ulong)(c.SP + 92u));
c.S0 = m.ReadU32((ulong)(c.SP + 88u));
c.SP += 112u;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8001D730(CpuContext c, IMemory m) {
RecompOne.Runtime.Diagnostics.CallRing.Enter(2147604272u);
c.SP -= 24u;
            m.WriteU32((ulong)(c.SP + 16u), c.S0);
// Works on records at base+1620 and base+3240, which are indices 0 and 1 in func_8001DC5C terms.
// Halfword 8 becomes -450 and 450 and halfword 12 becomes 0, then each record goes to
// func_8006F00C with zero A1 and A2.
c.S0 = 2148204544u;
c.S0 = c.S0 - 11472u;
c.A0 = c.S0 + 1620u;
c.A1 = 0u;
c.A2 = c.A1;
// 4294966846 is 2^32 - 450, so the halfword written is -450.
c.V0 = 4294966846u;
            m.WriteU32((ulong)(c.SP + 20u), c.RA);
            m.WriteU16((ulong)(c.S0 + 1628u), (ushort)c.V0);
c.V0 = 450u;
            m.WriteU16((ulong)(c.S0 + 3248u), (ushort)c.V0);
            m.WriteU16((ulong)(c.S0 + 1632u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 3252u), (ushort)0);
c.RA = 2147604332u;
func_8006F00C(c, m);
c.A0 = c.S0 + 3240u;
c.A1 = 0u;
c.A2 = c.A1;
c.RA = 2147604348u;
func_8006F00C(c, m);
c.RA = m.ReadU32((ulong)(c.SP + 20u));
c.S0 = m.ReadU32((ulong)(c.SP + 16u));
c.SP = c.SP + 24u;
return;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8001D78C(CpuContext c, IMemory m) {
RecompOne.Runtime.Diagnostics.CallRing.Enter(2147604364u);
// Stores A1 and A2 into two consecutive GP-relative words; A0 is not read.
m.WriteU32((ulong)(c.GP + 3044u), c.A1);
            m.WriteU32((ulong)(c.GP + 3048u), c.A2);
return;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8001D79C(CpuContext c, IMemory m) {
RecompOne.Runtime.Diagnostics.CallRing.Enter(2147604380u);
c.SP -= 32u;
c.A0 = 2148204544u;
c.A0 = c.A0 - 22872u;
// 5 goes into A2, the local at SP+20 and a global word, while the local at SP+16 starts at zero.
c.A2 = 5u;
c.V0 = c.A2;
            m.WriteU32((ulong)(c.SP + 28u), c.RA);
            m.WriteU32((ulong)(c.SP + 24u), c.S0);
            m.WriteU32((ulong)(c.SP + 16u), 0u);
            m.WriteU32((ulong)(c.SP + 20u), c.V0);
c.At = 2148204544u;
            m.WriteU32((ulong)(c.At - 21040u), c.V0);
c.A1 = 0u;
c.RA = 2147604432u;
// The first call sets the GP pair to 0 and 5 before the three calls below. Those calls receive the
// address of SP+16 (kept in S0), the value stored there, and both local addresses. The final call
// replaces the pair with the two locals as they stand afterwards.
func_8001D78C(c, m);
c.S0 = c.SP + 16u;
c.A0 = c.S0;
c.RA = 2147604444u;
func_80043824(c, m);
c.A0 = m.ReadU32((ulong)(c.SP + 16u));
c.RA = 2147604456u;
func_80043900(c, m);
c.A0 = c.S0;
c.A1 = c.SP + 20u;
c.RA = 2147604468u;
func_800256C8(c, m);
c.A0 = 2148073472u;
c.A1 = m.ReadU32((ulong)(c.SP + 16u));
c.A2 = m.ReadU32((ulong)(c.SP + 20u));
c.A0 = c.A0 + 22992u;
c.RA = 2147604488u;
func_8001D78C(c, m);
c.RA = m.ReadU32((ulong)(c.SP + 28u));
c.S0 = m.ReadU32((ulong)(c.SP + 24u));
c.SP = c.SP + 32u;
return;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8001D818(CpuContext c, IMemory m) {
RecompOne.Runtime.Diagnostics.CallRing.Enter(2147604504u);
c.SP -= 24u;
            m.WriteU32((ulong)(c.SP + 16u), c.S0);
// S0 holds the record. The halfwords at 8, 10 and 12 are copied to 394, 396 and 398 before the
// long run of resets.
c.S0 = c.A0;
            m.WriteU32((ulong)(c.SP + 20u), c.RA);
c.V0 = m.ReadU16((ulong)(c.S0 + 8u));
c.V1 = m.ReadU16((ulong)(c.S0 + 10u));
c.A0 = m.ReadU16((ulong)(c.S0 + 12u));
            m.WriteU8((ulong)(c.S0 + 1492u), (byte)0);
            m.WriteU8((ulong)(c.S0 + 1430u), (byte)0);
c.A1 = 2148204544u;
c.A1 = m.ReadU32((ulong)(c.A1 - 20812u));
            m.WriteU16((ulong)(c.S0 + 1362u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1364u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1346u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 394u), (ushort)c.V0);
            m.WriteU16((ulong)(c.S0 + 396u), (ushort)c.V1);
            m.WriteU16((ulong)(c.S0 + 398u), (ushort)c.A0);
// The byte at 1415 is set to 1 when the global word loaded into A1 is nonzero and another global
// equals the signed halfword at offset 0 minus one. For example, a halfword of 3 matches a global
// of 2.
bool matched = false;
if (c.A1 != 0u) {
    c.V0 = (uint)(short)m.ReadU16((ulong)(c.S0 + 0u));
    c.V1 = 2148204544u;
    c.V1 = m.ReadU32((ulong)(c.V1 - 21192u));
    c.V0 -= 1u;
    matched = c.V1 == c.V0;
    c.V0 = 1u;
    if (matched) {
        m.WriteU8((ulong)(c.S0 + 1415u), (byte)c.V0);
    }
}
// Without a match, the byte is cleared only when the byte at 1488 is zero and the upper 16 bits of
// the word at 1484 are zero; otherwise it keeps its earlier value.
if (!matched) {
    c.V0 = (uint)m.ReadU8((ulong)(c.S0 + 1488u));
    if (c.V0 == 0u) {
        c.V0 = 2148139008u;
        c.V0 = m.ReadU32((ulong)(c.S0 + 1484u));
        c.V1 = 4294901760u;
        c.V0 &= c.V1;
        if (c.V0 == 0u) {
            m.WriteU8((ulong)(c.S0 + 1415u), (byte)0);
        }
    }
}
c.V0 = 2148139008u;
            m.WriteU16((ulong)(c.S0 + 1342u), (ushort)0);
            m.WriteU8((ulong)(c.S0 + 1091u), (byte)0);
            m.WriteU32((ulong)(c.S0 + 1152u), 0u);
            m.WriteU32((ulong)(c.S0 + 1160u), 0u);
            m.WriteU32((ulong)(c.S0 + 1156u), 0u);
            m.WriteU32((ulong)(c.S0 + 1164u), 0u);
            m.WriteU8((ulong)(c.S0 + 1368u), (byte)0);
            m.WriteU8((ulong)(c.S0 + 1416u), (byte)0);
            m.WriteU16((ulong)(c.S0 + 1014u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1016u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1056u), (ushort)0);
            m.WriteU8((ulong)(c.S0 + 1424u), (byte)0);
            m.WriteU16((ulong)(c.S0 + 1046u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1398u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1400u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1402u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1404u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1406u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1408u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1382u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1384u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1386u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 1380u), (ushort)0);
// Byte 1443 becomes 1 when the global word loaded here is nonzero, and 0 otherwise.
c.V0 = m.ReadU32((ulong)(c.V0 - 6456u));
if (c.V0 == 0u) {
c.V0 = 1u;
            m.WriteU8((ulong)(c.S0 + 1443u), (byte)0);
} else {
c.V0 = 1u;
            m.WriteU8((ulong)(c.S0 + 1443u), (byte)c.V0);
}
// memset clears the 578 bytes from offset 406 through 983. Fields outside that span, such as 988
// onward, are zeroed one by one.
c.A0 = c.S0 + 406u;
c.A1 = 0u;
c.A2 = 578u;
            m.WriteU16((ulong)(c.S0 + 404u), (ushort)0);
            m.WriteU16((ulong)(c.S0 + 388u), (ushort)0);
c.RA = 2147604796u;
            memset(c, m);
// The word at 160 is read before the resets and written back at the end, keeping only bit 0x8000.
c.V1 = m.ReadU32((ulong)(c.S0 + 160u));
c.V0 = 255u;
            // Byte 1517 is set to 255 and halfwords 1452 and 1454 to 0xFFFF, while the other
            // listed fields become zero.
            m.WriteU8((ulong)(c.S0 + 1517u), (byte)c.V0);
c.V0 = unchecked((uint)-1);
m.WriteU8((ulong)(c.S0 + 996u), (byte)0);
m.WriteU16((ulong)(c.S0 + 998u), (ushort)0);
m.WriteU16((ulong)(c.S0 + 1004u), (ushort)0);
m.WriteU16((ulong)(c.S0 + 1000u), (ushort)0);
m.WriteU16((ulong)(c.S0 + 1002u), (ushort)0);
m.WriteU8((ulong)(c.S0 + 988u), (byte)0);
m.WriteU16((ulong)(c.S0 + 1146u), (ushort)0);
m.WriteU16((ulong)(c.S0 + 1148u), (ushort)0);
m.WriteU16((ulong)(c.S0 + 1314u), (ushort)0);
m.WriteU8((ulong)(c.S0 + 1412u), (byte)0);
m.WriteU16((ulong)(c.S0 + 1006u), (ushort)0);
m.WriteU16((ulong)(c.S0 + 1524u), (ushort)0);
m.WriteU32((ulong)(c.S0 + 64u), 0u);
m.WriteU16((ulong)(c.S0 + 1350u), (ushort)0);
m.WriteU16((ulong)(c.S0 + 1352u), (ushort)0);
m.WriteU16((ulong)(c.S0 + 1206u), (ushort)0);
m.WriteU16((ulong)(c.S0 + 1394u), (ushort)0);
m.WriteU8((ulong)(c.S0 + 1496u), (byte)0);
m.WriteU16((ulong)(c.S0 + 1452u), (ushort)c.V0);
m.WriteU16((ulong)(c.S0 + 1454u), (ushort)c.V0);
m.WriteU8((ulong)(c.S0 + 1466u), (byte)0);
m.WriteU8((ulong)(c.S0 + 1445u), (byte)0);
c.V1 = c.V1 & 32768u;
m.WriteU32((ulong)(c.S0 + 160u), c.V1);
c.RA = m.ReadU32((ulong)(c.SP + 20u));
c.S0 = m.ReadU32((ulong)(c.SP + 16u));
c.SP = c.SP + 24u;
return;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8001D9BC(CpuContext c, IMemory m) {
RecompOne.Runtime.Diagnostics.CallRing.Enter(2147604924u);
c.SP -= 32u;
            m.WriteU32((ulong)(c.SP + 16u), c.S0);
// S0 is the record and S2 the requested index. S2 can be replaced below before it is stored at
// offset 52.
c.S0 = c.A0;
            m.WriteU32((ulong)(c.SP + 24u), c.S2);
c.S2 = c.A1;
c.V0 = 2148270080u;
// A0 keeps the base of the pointer table, so the entry for the new index and the entry for the old
// index at offset 52 come from the same array.
c.A0 = c.V0 + 25280u;
c.V0 = c.S2 << 2;
c.V0 += c.A0;
            m.WriteU32((ulong)(c.SP + 28u), c.RA);
            m.WriteU32((ulong)(c.SP + 20u), c.S1);
            m.WriteU8((ulong)(c.S0 + 1441u), (byte)0);
            m.WriteU32((ulong)(c.S0 + 88u), 0u);
c.V0 = m.ReadU32((ulong)(c.V0 + 0u));
c.V1 = m.ReadU8((ulong)(c.V0 + 13u));
c.V0 = (uint)(short)m.ReadU16((ulong)(c.S0 + 1030u));
// The word at 1208 is cleared only when byte 13 of the new entry equals the signed halfword at
// 1030.
if (c.V1 == c.V0) {
m.WriteU32((ulong)(c.S0 + 1208u), 0u);
}
c.V0 = m.ReadU32((ulong)(c.S0 + 52u));
c.V1 = unchecked((uint)-1);
            m.WriteU16((ulong)(c.S0 + 1026u), (ushort)c.V1);
c.V0 = c.V0 << 2;
c.V0 += c.A0;
c.V0 = m.ReadU32((ulong)(c.V0 + 0u));
c.V0 = (uint)m.ReadU8((ulong)(c.V0 + 0u));
// If the old entry's byte 0 is nonzero and the halfword at 1136 is zero, func_8001D418 runs for
// index (halfword at 0) - 1. Offset 52 has not been changed by this method at that point.
if (c.V0 == 0u) {
c.V1 = 2148270080u;
} else {
c.V1 = 2148270080u;
c.V0 = (uint)(short)m.ReadU16((ulong)(c.S0 + 1136u));
if (c.V0 == 0u) {
c.A0 = (uint)(short)m.ReadU16((ulong)(c.S0 + 0u));
c.A0 -= 1u;
c.RA = 2147605080u;
func_8001D418(c, m);
c.V1 = 2148270080u;
}
}
c.A0 = m.ReadU32((ulong)(c.S0 + 52u));
c.V1 = c.V1 + 25280u;
c.V0 = c.A0 << 2;
c.V0 += c.V1;
c.V0 = m.ReadU32((ulong)(c.V0 + 0u));
c.V0 = (uint)m.ReadU8((ulong)(c.V0 + 1u));
// When the old entry's byte 1 is nonzero, the byte at 6 flips with 1 - x in two cases: when the
// word at 48 is zero, or when func_8006D644's result, halved by an arithmetic shift, is below that
// word. func_8006D644 receives the old index in A0.
if (c.V0 != 0u) {
c.V0 = m.ReadU32((ulong)(c.S0 + 48u));
bool flip = true;
if (c.V0 != 0u) {
c.RA = 2147605148u;
func_8006D644(c, m);
c.V1 = m.ReadU32((ulong)(c.S0 + 48u));
c.V0 = (uint)((int)c.V0 >> 1);
c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
flip = c.V0 != 0u;
}
if (flip) {
c.A0 = 1u;
c.V0 = (uint)m.ReadU8((ulong)(c.S0 + 6u));
c.V1 = (uint)m.ReadU8((ulong)(c.S0 + 1418u));
c.V0 = c.A0 - c.V0;
m.WriteU8((ulong)(c.S0 + 6u), (byte)c.V0);
c.V0 = c.V0 & 255u;
// Byte 1417 then records whether the new value differs from the byte at 1418; with 1418 at 0, a
// flip from 0 to 1 sets it to 1.
if (c.V1 != c.V0) {
m.WriteU8((ulong)(c.S0 + 1417u), (byte)c.A0);
} else {
m.WriteU8((ulong)(c.S0 + 1417u), (byte)0);
}
}
}
// When the halfword at 1052 is zero and byte 1417 is 1, a nonzero word at +180 overrides the
// requested index. That word comes from a 244-byte entry indexed by (halfword at 0) - 1; 244 comes
// from ((16v - v) * 4 + v) * 4, so v = 2 lands 488 bytes in.
c.V0 = (uint)(short)m.ReadU16((ulong)(c.S0 + 1052u));
if (c.V0 != 0u) {
c.V0 = 1u;
} else {
c.V0 = 1u;
c.V1 = (uint)m.ReadU8((ulong)(c.S0 + 1417u));
if (c.V1 != c.V0) {
c.A0 = 2148335616u;
} else {
c.A0 = 2148335616u;
c.V1 = (uint)(short)m.ReadU16((ulong)(c.S0 + 0u));
c.A0 = c.A0 + 27464u;
c.V1 = c.V1 - 1u;
c.V0 = c.V1 << 4;
c.V0 = c.V0 - c.V1;
c.V0 <<= 2;
c.V0 += c.V1;
c.V0 <<= 2;
c.V0 += c.A0;
c.V0 = m.ReadU32((ulong)(c.V0 + 180u));
if (c.V0 != 0u) {
c.S2 = c.V0;
}
}
}
// Word 144 is copied to 156, and the chosen index is stored at 52 before the link cleanup.
c.V0 = m.ReadU32((ulong)(c.S0 + 144u));
m.WriteU32((ulong)(c.S0 + 156u), c.V0);
c.V0 = (uint)(short)m.ReadU16((ulong)(c.S0 + 1060u));
c.S1 = unchecked((uint)-1);
m.WriteU32((ulong)(c.S0 + 52u), c.S2);
// A halfword at 1060 other than -1 names another record. func_8003A64C receives the bit 1 <<
// (index & 31), for example 8 for index 3. That record, found at base + 1620 * (index + 1) as in
// func_8001DC5C, has its halfword at 1058 reset to -1. The word at 48 becomes zero in both
// branches.
if (c.V0 == c.S1) {
m.WriteU32((ulong)(c.S0 + 48u), 0u);
} else {
m.WriteU32((ulong)(c.S0 + 48u), 0u);
c.A0 = 1u;
c.A0 = c.A0 << ((int)c.V0 & 31);
c.RA = 2147605344u;
func_8003A64C(c, m);
c.A0 = 2148204544u;
c.V0 = (uint)(short)m.ReadU16((ulong)(c.S0 + 1060u));
c.A0 = c.A0 - 11472u;
c.V0 = c.V0 + 1u;
c.V1 = c.V0 << 3;
c.V1 = c.V1 - c.V0;
c.V1 <<= 2;
c.V1 = c.V1 - c.V0;
c.V0 = c.V1 << 4;
c.V0 = c.V0 - c.V1;
c.V0 <<= 2;
c.V0 = c.V0 + c.A0;
m.WriteU16((ulong)(c.V0 + 1058u), (ushort)c.S1);
}
// The link at 1058 is handled the same way, but it clears the other record's halfword at 1060
// instead.
c.V0 = (uint)(short)m.ReadU16((ulong)(c.S0 + 1058u));
if (c.V0 == c.S1) {
c.A0 = 1u;
} else {
c.A0 = 1u;
c.A0 = c.A0 << ((int)c.V0 & 31);
c.RA = 2147605420u;
func_8003A64C(c, m);
c.A0 = 2148204544u;
c.V0 = (uint)(short)m.ReadU16((ulong)(c.S0 + 1058u));
c.A0 = c.A0 - 11472u;
c.V0 = c.V0 + 1u;
c.V1 = c.V0 << 3;
c.V1 = c.V1 - c.V0;
c.V1 <<= 2;
c.V1 = c.V1 - c.V0;
c.V0 = c.V1 << 4;
c.V0 = c.V0 - c.V1;
c.V0 <<= 2;
c.V0 = c.V0 + c.A0;
m.WriteU16((ulong)(c.V0 + 1060u), (ushort)c.S1);
}
// Both links of this record are then set to -1, and func_8001D818 resets the remaining fields.
c.A0 = c.S0;
c.A1 = c.S2;
m.WriteU16((ulong)(c.S0 + 1060u), (ushort)c.S1);
m.WriteU16((ulong)(c.S0 + 1058u), (ushort)c.S1);
c.RA = 2147605492u;
func_8001D818(c, m);
// After the reset, byte 4 of the new entry goes to 1414. If its byte 2 is nonzero, the byte at 6
// is replaced by 1 - x and copied to 1418, and 1417 is cleared.
c.V0 = 2148270080u;
c.V0 = c.V0 + 25280u;
c.V1 = c.S2 << 2;
c.V1 = c.V1 + c.V0;
c.V0 = m.ReadU32((ulong)(c.V1 + 0u));
c.V0 = (uint)m.ReadU8((ulong)(c.V0 + 4u));
m.WriteU8((ulong)(c.S0 + 1414u), (byte)c.V0);
c.V0 = m.ReadU32((ulong)(c.V1 + 0u));
c.V0 = (uint)m.ReadU8((ulong)(c.V0 + 2u));
if (c.V0 == 0u) {
c.V0 = 1u;
} else {
c.V0 = 1u;
c.V1 = (uint)m.ReadU8((ulong)(c.S0 + 6u));
m.WriteU8((ulong)(c.S0 + 1417u), (byte)0);
c.V0 = c.V0 - c.V1;
m.WriteU8((ulong)(c.S0 + 6u), (byte)c.V0);
m.WriteU8((ulong)(c.S0 + 1418u), (byte)c.V0);
}
c.RA = m.ReadU32((ulong)(c.SP + 28u));
c.S2 = m.ReadU32((ulong)(c.SP + 24u));
c.S1 = m.ReadU32((ulong)(c.SP + 20u));
c.S0 = m.ReadU32((ulong)(c.SP + 16u));
c.SP += 32u;
return;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8001DC5C(CpuContext c, IMemory m) {
RecompOne.Runtime.Diagnostics.CallRing.Enter(2147605596u);
c.SP -= 24u;
// Locates record A0 at base + 1620 * A0 with the same shift sequence as func_8001D418, so index 1
// gives 1620.
c.V0 = (uint)(c.A0) << 3;
c.V0 -= (uint)(c.A0);
c.V0 <<= 2;
c.V0 -= (uint)(c.A0);
c.V1 = c.V0 << 4;
c.V1 -= c.V0;
c.V1 <<= 2;
c.V0 = 2148204544u;
c.V0 -= 9852u;
c.A0 = (uint)(c.V1 + c.V0);
            m.WriteU32((ulong)(c.SP + 16u), c.RA);
// Words 68 and 72 are cleared on every call. func_8001D9BC runs only when the requested index in
// A1 differs from the word at 52, with A0 now holding the record and A1 unchanged.
c.V0 = m.ReadU32((ulong)(c.A0 + 52u));
            m.WriteU32((ulong)(c.A0 + 68u), 0u);
            m.WriteU32((ulong)(c.A0 + 72u), 0u);
if (c.V0 != c.A1) {
c.RA = 2147605668u;
func_8001D9BC(c, m);
}
c.RA = m.ReadU32((ulong)(c.SP + 16u));
c.SP += 24u;
return;
}
}
