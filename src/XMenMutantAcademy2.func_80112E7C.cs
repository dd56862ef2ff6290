/*
 * Takes an index in A0 and uses it to pick a 1620-byte record and an 80-byte record. A 12-bit
 * field of the first record selects a sign and a ±300 offset. A word from the second record is
 * passed to func_8007FB10 together with a stack buffer. The word at +52 of the first record is
 * then tested against 174, 220, 208, 209 and 210. Each match whose +48 word falls in a listed
 * range calls func_8003246C and then func_8005E164, built from the halfwords at SP+32 and SP+36.
 * The record address is recomputed before each test because the calls may overwrite the registers
 * that held it.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112E7C(CpuContext c, IMemory m) {
        // Records the entry address with the diagnostics call ring before any register or memory
        // is changed.
        CallRing.Enter(0x80112E7Cu);
        // Adding 0xFFFFFF90 wraps to SP-0x70, a 112-byte frame. Callee-saved registers go at
        // 88..108, the buffer for func_8007FB10 starts at 24, and the words at 16 and 20 are extra
        // stack arguments.
        c.SP = (c.SP + 0xFFFFFF90u);
        m.WriteU32(c.SP + 100u, c.S3);
        // S3 keeps the incoming index for the whole function, since A0 is reused for addresses and
        // call arguments.
        c.S3 = (c.A0 | 0u);
        c.A0 = unchecked(0x800B0000u);
        c.A0 = (uint)((int)c.A0 + -0x2CD0);
        // Multiplies n = S3+1 by 1620 using shifts and subtractions: 8n-n=7n, 28n-n=27n,
        // 432n-27n=405n, then times 4. For index 0 this gives 0x800AD330 + 1620.
        c.V0 = (uint)((int)c.S3 + 1);
        c.V1 = (c.V0 << 3);
        c.V1 = (c.V1 - c.V0);
        c.V1 = (c.V1 << 2);
        c.V1 = (c.V1 - c.V0);
        c.V0 = (c.V1 << 4);
        c.V0 = (c.V0 - c.V1);
        c.V0 = (c.V0 << 2);
        c.V0 = (uint)((int)c.V0 + (int)c.A0);
        m.WriteU32(c.SP + 108u, c.RA);
        m.WriteU32(c.SP + 104u, c.S4);
        m.WriteU32(c.SP + 96u, c.S2);
        m.WriteU32(c.SP + 92u, c.S1);
        m.WriteU32(c.SP + 88u, c.S0);
        c.V0 = m.ReadU16(c.V0 + 16u);
        // Keeps the low 12 bits (0..4095) and centres them on 2048, so the sign of the result
        // picks the direction. For example, 0x0900 gives 256, which is positive.
        c.V0 = (c.V0 & 4095u);
        c.V0 = (uint)((int)c.V0 + -2048);
        if ((int)c.V0 > 0) {
            // Positive result: the offset is +300 and the sign is +1.
            c.S4 = (300u | 0u);
            c.S2 = (1u | 0u);
        } else {
            // A result of exactly zero jumps past the setting of S4 and S2, leaving them with the
            // values they had on entry.
            if ((int)c.V0 >= 0) {
                c.V0 = (c.S3 << 3);
                goto L0;
            }
            c.V0 = (c.S3 << 3);
            // Negative result: these unsigned constants are -300 and -1 in two's complement.
            c.S4 = (4294966996u | 0u);
            c.S2 = (4294967295u | 0u);
        }
        c.V0 = (c.S3 << 3);
        L0:
        c.V0 = (c.V0 - c.S3);
        c.V0 = (c.V0 << 2);
        c.V0 = (c.V0 - c.S3);
        c.A0 = (c.V0 << 4);
        c.A0 = (c.A0 - c.V0);
        c.A0 = (c.A0 << 2);
        c.S0 = unchecked(0x800B0000u);
        c.S0 = (uint)((int)c.S0 + -0x267C);
        c.A0 = (uint)((int)c.A0 + (int)c.S0);
        // A1 points at the stack buffer whose halfwords at SP+32 and SP+36 are read after the
        // call.
        c.A1 = (uint)((int)c.SP + 24);
        c.V1 = unchecked(0x800D0000u);
        c.V1 = (uint)((int)c.V1 + 0x61F0);
        // Indexes the table at 0x800D61F0 with an 80-byte stride: (4n+n)<<4 = 80n. The word at +28
        // of that entry becomes A2.
        c.V0 = (c.S3 << 2);
        c.V0 = (uint)((int)c.V0 + (int)c.S3);
        c.V0 = (c.V0 << 4);
        c.V0 = (uint)((int)c.V0 + (int)c.V1);
        // Zeroes the two stack-passed arguments, and A3 below, before calling func_8007FB10.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32((uint)((int)c.V0 + 28));
        c.A3 = (0u | 0u);
        c.RA = 0x80112F54u;
        func_8007FB10(c, m);
        // Lowering S0 by 0x654 (1620) gives 0x800AD330, the base used for every later record
        // lookup.
        c.S0 = (uint)((int)c.S0 + -0x654);
        c.V1 = (uint)((int)c.S3 + 1);
        c.V0 = (c.V1 << 3);
        c.V0 = (c.V0 - c.V1);
        c.V0 = (c.V0 << 2);
        c.V0 = (c.V0 - c.V1);
        c.V1 = (c.V0 << 4);
        c.V1 = (c.V1 - c.V0);
        c.V1 = (c.V1 << 2);
        c.A0 = (uint)((int)c.V1 + (int)c.S0);
        c.V1 = m.ReadU32(c.A0 + 52u);
        c.V0 = (174u | 0u);
        if (c.V1 == c.V0) {
            c.V0 = m.ReadU32(c.A0 + 48u);
            // Subtracting and then comparing unsigned tests 5 <= value <= 11 in one step. A value
            // of 4 becomes 0xFFFFFFFF and fails.
            c.V0 = (uint)((int)c.V0 + -5);
            c.V0 = (uint)(c.V0 < 7u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = unchecked(0x800B0000u);
                goto L2;
            }
            c.A0 = unchecked(0x800B0000u);
            c.RA = 0x80112FACu;
            func_8003246C(c, m);
            // Arguments for func_8005E164: A1 = -50 and A3 = direction sign. A0 = the SP+32
            // halfword plus ±300. A2 = the SP+36 halfword plus (V0 & 63) - 32, a jitter in
            // -32..31.
            c.A1 = (4294967246u | 0u);
            c.A3 = (c.S2 | 0u);
            c.V0 = (c.V0 & 63u);
            c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A0 = (uint)((int)c.A0 + (int)c.S4);
            c.A2 = (uint)((int)c.A2 + (int)c.V0);
            c.A2 = (uint)((int)c.A2 + -32);
            c.RA = 0x80112FD0u;
            func_8005E164(c, m);
        }
        c.A0 = unchecked(0x800B0000u);
        L2:
        c.A0 = (uint)((int)c.A0 + -0x2CD0);
        c.V1 = (uint)((int)c.S3 + 1);
        c.V0 = (c.V1 << 3);
        c.V0 = (c.V0 - c.V1);
        c.V0 = (c.V0 << 2);
        c.V0 = (c.V0 - c.V1);
        c.V1 = (c.V0 << 4);
        c.V1 = (c.V1 - c.V0);
        c.V1 = (c.V1 << 2);
        c.A0 = (uint)((int)c.V1 + (int)c.A0);
        c.V1 = m.ReadU32(c.A0 + 52u);
        c.V0 = (220u | 0u);
        if (c.V1 == c.V0) {
            c.V0 = m.ReadU32(c.A0 + 48u);
            // The same test for the value 220, with the +48 word in 4..9.
            c.V0 = (uint)((int)c.V0 + -4);
            c.V0 = (uint)(c.V0 < 6u ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = unchecked(0x800B0000u);
                goto L3;
            }
            c.A0 = unchecked(0x800B0000u);
            c.RA = 0x8011302Cu;
            func_8003246C(c, m);
            c.A1 = (4294967246u | 0u);
            c.A3 = (c.S2 | 0u);
            c.V0 = (c.V0 & 63u);
            c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A0 = (uint)((int)c.A0 + (int)c.S4);
            c.A2 = (uint)((int)c.A2 + (int)c.V0);
            c.A2 = (uint)((int)c.A2 + -32);
            c.RA = 0x80113050u;
            func_8005E164(c, m);
        }
        c.A0 = unchecked(0x800B0000u);
        L3:
        c.A0 = (uint)((int)c.A0 + -0x2CD0);
        c.V1 = (uint)((int)c.S3 + 1);
        c.V0 = (c.V1 << 3);
        c.V0 = (c.V0 - c.V1);
        c.V0 = (c.V0 << 2);
        c.V0 = (c.V0 - c.V1);
        c.V1 = (c.V0 << 4);
        c.V1 = (c.V1 - c.V0);
        c.V1 = (c.V1 << 2);
        c.S0 = (uint)((int)c.V1 + (int)c.A0);
        // S1 and S0 are callee-saved, so the matched +52 word and the record address survive the
        // calls that follow.
        c.S1 = m.ReadU32(c.S0 + 52u);
        c.V0 = (208u | 0u);
        if (c.S1 != c.V0) {
            c.A0 = unchecked(0x800B0000u);
        } else {
            c.A0 = unchecked(0x800B0000u);
            c.V0 = m.ReadU32(c.S0 + 48u);
            // A +48 word in 0..2 leads to the same call pattern as the earlier checks, using the
            // ±300 offset.
            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
            if (c.V0 != 0u) {
                c.RA = 0x801130A8u;
                func_8003246C(c, m);
                c.A1 = (4294967246u | 0u);
                c.A3 = (c.S2 | 0u);
                c.V0 = (c.V0 & 63u);
                c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                c.A0 = (uint)((int)c.A0 + (int)c.S4);
                c.A2 = (uint)((int)c.A2 + (int)c.V0);
                c.A2 = (uint)((int)c.A2 + -32);
                c.RA = 0x801130CCu;
                func_8005E164(c, m);
            }
            // The +52 word is reloaded after the call. The second range is tried only while it
            // still equals the value matched above.
            c.V0 = m.ReadU32(c.S0 + 52u);
            if (c.V0 != c.S1) {
                c.A0 = unchecked(0x800B0000u);
            } else {
                c.A0 = unchecked(0x800B0000u);
                c.V0 = m.ReadU32(c.S0 + 48u);
                c.V0 = (uint)((int)c.V0 + -15);
                // The second range for 208 is 15..18.
                c.V0 = (uint)(c.V0 < 4u ? 1 : 0);
                if (c.V0 != 0u) {
                    c.RA = 0x801130FCu;
                    func_8003246C(c, m);
                    c.A1 = (4294967246u | 0u);
                    c.A3 = (c.S2 | 0u);
                    c.V0 = (c.V0 & 63u);
                    c.V1 = m.ReadU32(c.S0 + 48u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    // The horizontal offset is 50*(value-14), built as ((2v+v)<<3 + v)<<1. For
                    // example, 15 gives 50 and 18 gives 200. It is added to the SP+32 halfword
                    // without S4, while A3 still carries the sign.
                    c.V1 = (uint)((int)c.V1 + -14);
                    c.A0 = (c.V1 << 1);
                    c.A0 = (uint)((int)c.A0 + (int)c.V1);
                    c.A0 = (c.A0 << 3);
                    c.A0 = (uint)((int)c.A0 + (int)c.V1);
                    c.A0 = (c.A0 << 1);
                    c.A2 = (uint)((int)c.A2 + (int)c.V0);
                    c.V1 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)((int)c.A2 + -32);
                    c.A0 = (uint)((int)c.V1 + (int)c.A0);
                    c.RA = 0x8011313Cu;
                    func_8005E164(c, m);
                    // Resets A0 to the upper half, matching the other paths into the next block.
                    c.A0 = unchecked(0x800B0000u);
                }
            }
        }
        c.A0 = (uint)((int)c.A0 + -0x2CD0);
        c.V1 = (uint)((int)c.S3 + 1);
        c.V0 = (c.V1 << 3);
        c.V0 = (c.V0 - c.V1);
        c.V0 = (c.V0 << 2);
        c.V0 = (c.V0 - c.V1);
        c.V1 = (c.V0 << 4);
        c.V1 = (c.V1 - c.V0);
        c.V1 = (c.V1 << 2);
        c.S0 = (uint)((int)c.V1 + (int)c.A0);
        c.S1 = m.ReadU32(c.S0 + 52u);
        // For the value 209: the same pair of checks, with a second range of 17..20 and an offset
        // of 50*(value-16).
        c.V0 = (209u | 0u);
        if (c.S1 != c.V0) {
            c.A0 = unchecked(0x800B0000u);
        } else {
            c.A0 = unchecked(0x800B0000u);
            c.V0 = m.ReadU32(c.S0 + 48u);
            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
            if (c.V0 != 0u) {
                c.RA = 0x80113194u;
                func_8003246C(c, m);
                c.A1 = (4294967246u | 0u);
                c.A3 = (c.S2 | 0u);
                c.V0 = (c.V0 & 63u);
                c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                c.A0 = (uint)((int)c.A0 + (int)c.S4);
                c.A2 = (uint)((int)c.A2 + (int)c.V0);
                c.A2 = (uint)((int)c.A2 + -32);
                c.RA = 0x801131B8u;
                func_8005E164(c, m);
            }
            c.V0 = m.ReadU32(c.S0 + 52u);
            if (c.V0 != c.S1) {
                c.A0 = unchecked(0x800B0000u);
            } else {
                c.A0 = unchecked(0x800B0000u);
                c.V0 = m.ReadU32(c.S0 + 48u);
                c.V0 = (uint)((int)c.V0 + -17);
                c.V0 = (uint)(c.V0 < 4u ? 1 : 0);
                if (c.V0 != 0u) {
                    c.RA = 0x801131E8u;
                    func_8003246C(c, m);
                    c.A1 = (4294967246u | 0u);
                    c.A3 = (c.S2 | 0u);
                    c.V0 = (c.V0 & 63u);
                    c.V1 = m.ReadU32(c.S0 + 48u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.V1 = (uint)((int)c.V1 + -16);
                    c.A0 = (c.V1 << 1);
                    c.A0 = (uint)((int)c.A0 + (int)c.V1);
                    c.A0 = (c.A0 << 3);
                    c.A0 = (uint)((int)c.A0 + (int)c.V1);
                    c.A0 = (c.A0 << 1);
                    c.A2 = (uint)((int)c.A2 + (int)c.V0);
                    c.V1 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)((int)c.A2 + -32);
                    c.A0 = (uint)((int)c.V1 + (int)c.A0);
                    c.RA = 0x80113228u;
                    func_8005E164(c, m);
                    c.A0 = unchecked(0x800B0000u);
                }
            }
        }
        c.A0 = (uint)((int)c.A0 + -0x2CD0);
        c.V1 = (uint)((int)c.S3 + 1);
        c.V0 = (c.V1 << 3);
        c.V0 = (c.V0 - c.V1);
        c.V0 = (c.V0 << 2);
        c.V0 = (c.V0 - c.V1);
        c.V1 = (c.V0 << 4);
        c.V1 = (c.V1 - c.V0);
        c.V1 = (c.V1 << 2);
        c.S0 = (uint)((int)c.V1 + (int)c.A0);
        c.S1 = m.ReadU32(c.S0 + 52u);
        // For the value 210: ranges 0..2 and 19..22, with an offset of 50*(value-18).
        c.V0 = (210u | 0u);
        if (c.S1 == c.V0) {
            c.V0 = m.ReadU32(c.S0 + 48u);
            c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
            if (c.V0 != 0u) {
                c.RA = 0x80113280u;
                func_8003246C(c, m);
                c.A1 = (4294967246u | 0u);
                c.A3 = (c.S2 | 0u);
                c.V0 = (c.V0 & 63u);
                c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
                c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                c.A0 = (uint)((int)c.A0 + (int)c.S4);
                c.A2 = (uint)((int)c.A2 + (int)c.V0);
                c.A2 = (uint)((int)c.A2 + -32);
                c.RA = 0x801132A4u;
                func_8005E164(c, m);
            }
            c.V0 = m.ReadU32(c.S0 + 52u);
            if (c.V0 == c.S1) {
                c.V0 = m.ReadU32(c.S0 + 48u);
                c.V0 = (uint)((int)c.V0 + -19);
                c.V0 = (uint)(c.V0 < 4u ? 1 : 0);
                if (c.V0 != 0u) {
                    c.RA = 0x801132D4u;
                    func_8003246C(c, m);
                    c.A1 = (4294967246u | 0u);
                    c.A3 = (c.S2 | 0u);
                    c.V0 = (c.V0 & 63u);
                    c.V1 = m.ReadU32(c.S0 + 48u);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
                    c.V1 = (uint)((int)c.V1 + -18);
                    c.A0 = (c.V1 << 1);
                    c.A0 = (uint)((int)c.A0 + (int)c.V1);
                    c.A0 = (c.A0 << 3);
                    c.A0 = (uint)((int)c.A0 + (int)c.V1);
                    c.A0 = (c.A0 << 1);
                    c.A2 = (uint)((int)c.A2 + (int)c.V0);
                    c.V1 = (uint)(short)m.ReadU16(c.SP + 32u);
                    c.A2 = (uint)((int)c.A2 + -32);
                    c.A0 = (uint)((int)c.V1 + (int)c.A0);
                    c.RA = 0x80113314u;
                    func_8005E164(c, m);
                }
            }
        }
        // Restores RA and the callee-saved registers from the frame, then releases the 112 bytes.
        c.RA = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = (c.SP + 0x70u);
        return;
    }

}
