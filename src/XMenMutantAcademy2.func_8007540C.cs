/*
 * Poses a set of parts for one animation frame. A1 selects a 16-byte entry in the table at
 * 0x800F4C78, whose word at +0xC points to clip data, and A0 picks the frame within that clip. The
 * code then walks [A2+4] parts. For each part it decodes a packed rotation word into a three-short
 * vector, stores the vector as 16.16 values, and passes it to func_80083038. When [A2+0x88] is
 * zero, it also writes a decoded translation for part 0. Parts whose channel index is -1 copy
 * three shorts from the array at [A2+0x68] instead. A nonzero [A2+0x80] selects the index table at
 * [A2+0x70] and negates some decoded axes; otherwise the table at [A2+0x6C] is used.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007540C(CpuContext c, IMemory m) {
    CallRing.Enter(0x8007540C);
    // The 0x40-byte frame holds the saved registers at SP+0x18..0x3C and, at SP+0x10..0x15, the
    // three-short vector whose address is passed to func_80083038.
    c.SP = c.SP-0x40;
    c.V0 = 0x800F0000u;
    c.V0 = c.V0 + 0x4c78u;
    c.A1 = c.A1 << 4;
    c.A1 = c.A1 + c.V0;
    m.WriteU32(c.SP + 0x3C, c.RA);
    m.WriteU32(c.SP + 0x38, c.FP);
    m.WriteU32(c.SP + 0x34, c.S7);
    m.WriteU32(c.SP + 0x30, c.S6);
    m.WriteU32(c.SP + 0x2C, c.S5);
    m.WriteU32(c.SP + 0x28, c.S4);
    m.WriteU32(c.SP + 0x24, c.S3);
    m.WriteU32(c.SP + 0x20, c.S2);
    m.WriteU32(c.SP + 0x1C, c.S1);
    m.WriteU32(c.SP + 0x18, c.S0);
    c.S5 = m.ReadU32(c.A1 + 0xC);
    c.S5 = c.S5 - 0x2;
    // The halfword just before the clip pointer holds the number of words per frame minus one; a
    // zero there is treated as 15, giving 16 words.
    c.V0 = (uint)(short)m.ReadU16(c.S5 + 0x0);
    if ( c.V0 != 0u) {
        c.S7 = c.A2;
    } else {
        c.S7 = c.A2;
        c.V0 = 0xF;
    }
    c.V0 = c.V0 + 0x1;
    // Frame offset is A0 times the words per frame. Example: header 0 and A0 = 2 give LO = 32, so
    // S5 moves 128 bytes past the clip pointer plus 2.
    long result_mult1 = (long)(int)c.A0 * (long)(int)c.V0;
    c.LO = (uint)result_mult1;
    c.HI = (uint)(result_mult1 >> 32);
    c.S5 = c.S5 + 0x4;
    c.S2 = m.ReadU32(c.S7 + 0);
    c.S6 = m.ReadU32(c.S7 + 0x68);
    // FP is kept for the whole call; only when it is zero does part 0 also get a root translation.
    c.FP = m.ReadU32(c.S7 + 0x88);
    c.T0 = c.LO;
    c.V0 = c.T0 << 2;
    c.S5 = c.S5 + c.V0;
    c.V0 = m.ReadU32(c.S7 + 0x80);
    c.V1 = m.ReadU32(c.S7 + 0x10);
    // Both branches run the same loop; they differ in which index table they use and in which axes
    // are negated.
    if (c.V0 != 0u) {
        c.V0 = m.ReadU32(c.S7 + 0x4);
        if ((int)c.V0 <= 0) {
            c.S1 = 0u;
        } else {
            c.S1 = 0u;
            // S3 steps through 0x50-byte records from [A2+0x10] at offset 0x28. S0 and S2 step
            // through 0x50-byte records from [A2] (S0 at +0x20). S4 stays 4 bytes ahead of S6 in
            // the 6-byte fallback triples.
            c.S3 = c.V1 + 0x28;
            c.S0 = c.S2 + 0x20;
            c.S4 = c.S6 + 0x4;
            do {
                c.V0 = m.ReadU32(c.S7 + 0x70);
                c.V1 = c.S1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V1 = m.ReadU32(c.V1);
                c.V0 = 0xFFFFFFFFu;
                // A channel index of -1 means the part has no animated data and takes the fallback
                // triple.
                if (c.V1 != c.V0) {
                    c.A1 = c.S2 + 0x4;
                    // Word 1 of every frame is the translation, so positive indices skip it. Index
                    // 0 reads word 0 and index 3 reads word 4.
                    if ((int)c.V1 <= 0) {
                        c.V0 = c.V1 << 2;
                    } else {
                        c.V0 = c.V1 << 2;
                        c.V1 = c.V1 + 0x1;
                        c.V0 = c.V1 << 2;
                    }
                    c.V0 = c.V0 + c.S5;
                    c.A0 = m.ReadU32(c.V0 + 0x0);
                    c.A0 = c.A0 << 2;
                    // The word holds three signed 10-bit fields at bits 29..20, 19..10 and 9..0,
                    // each scaled by 4. Example: 0x00100C01 decodes to 4, 12, 4, and a field of
                    // 0x3FF decodes to -4.
                    c.V1 = (uint)((int)c.A0 >> 22);
                    c.A3 = c.V1 << 2;
                    c.A0 = c.A0 << 10;
                    c.V0 = (uint)((int)c.A0 >> 22);
                    c.A2 = c.V0 << 2;
                    c.A0 = c.A0 << 10;
                    c.A0 = (uint)((int)c.A0 >> 20);
                    // In this branch the second and third components are negated before being
                    // stored.
                    c.V0 = 0u - c.A2;
                    m.WriteU16(c.SP + 0x12, (ushort)c.V0);
                    c.V0 = 0u - c.A0;
                    c.V1 = c.V1 << 18;
                    m.WriteU16(c.SP + 0x10, (ushort)c.A3);
                    m.WriteU16(c.SP + 0x14, (ushort)c.V0);
                    // The values go out as 16.16. Reading them back through the stack sign-extends
                    // the 16-bit truncation, so these match the vector handed to func_80083038.
                    m.WriteU32(c.S3 - 8, c.V1);
                    c.V0 = (uint)(short)m.ReadU16(c.SP + 0x12);
                    c.V0 = c.V0 << 16;
                    m.WriteU32(c.S3 - 4, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.SP + 0x14);
                    c.A0 = c.SP + 0x10;
                    c.V0 = c.V0 << 16;
                    m.WriteU32(c.S3, c.V0);
                    c.RA = 0x80075574;
                    // A0 is the stack vector and A1 is the current [A2] record plus 4.
                    func_80083038(c, m);
                    if (c.S1 == 0u && c.FP == 0u) {
                        c.V1 = m.ReadU32(c.S5 + 0x4);
                        // In the translation word, X comes from bits 31..21 and Z from bits 10..0,
                        // each biased by 0x400. Y comes from bits 20..11 and is negated, and all
                        // three are doubled. Example: X bits of 0x401 give 2, which this branch
                        // then negates; Z bits of 0x3FF give -2.
                        c.V0 = c.V1 >> 21;
                        c.V0 = c.V0 - 0x400;
                        c.A3 = c.V0 << 1;
                        c.V0 = c.V1 >> 11;
                        c.V0 = c.V0 & 0x3FF;
                        c.V0 = 0u - c.V0;
                        c.A2 = c.V0 << 1;
                        c.V0 = c.V1 & 0x7FF;
                        c.V0 = c.V0 - 0x400;
                        c.A0 = c.V0 << 1;
                        c.V0 = 0u - c.A3;
                        m.WriteU32(c.S0 - 8, c.V0);
                        m.WriteU32(c.S0 - 4, c.A2);
                        m.WriteU32(c.S0, c.A0);
                    }
                    // In this branch, word 0 of the record is cleared for every part that had a
                    // channel.
                    m.WriteU32(c.S2 + 0x0, 0u);
                } else {
                    c.A1 = c.S2 + 0x4;
                    // The fallback copies three signed shorts unchanged into record offsets 0x18,
                    // 0x1C and 0x20.
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x0);
                    m.WriteU32(c.S0 - 8, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S4 - 2);
                    m.WriteU32(c.S0 - 4, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x0);
                    m.WriteU32(c.S0, c.V0);
                }
                c.S1 = c.S1 + 0x1;
                c.S4 = c.S4 + 0x6;
                c.S6 = c.S6 + 0x6;
                c.S0 = c.S0 + 0x50;
                c.S2 = c.S2 + 0x50;
                c.V0 = m.ReadU32(c.S7 + 0x4);
                // The count at [A2+4] is reread on each pass and compared as signed, so a count of
                // zero or less runs no iterations.
                c.V0 = ((int)c.S1 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.S3 = c.S3 + 0x50;
            } while (true);
            c.S3 = c.S3 + 0x50;
        }
    } else {
        c.V0 = m.ReadU32(c.S7 + 0x4);
        if ((int)c.V0 <= 0) {
            c.S1 = 0u;
        } else {
            c.S1 = 0u;
            c.S3 = c.V1 + 0x28;
            c.S0 = c.S2 + 0x20;
            c.S4 = c.S6 + 0x4;
            do {
                // This branch takes indices from [A2+0x6C] and, apart from the fixed Y negation in
                // the translation, keeps decoded values as stored.
                c.V0 = m.ReadU32(c.S7 + 0x6C);
                c.V1 = c.S1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V1 = m.ReadU32(c.V1);
                c.V0 = 0xFFFFFFFFu;
                if (c.V1 != c.V0) {
                    c.A1 = c.S2 + 0x4;
                    if ((int)c.V1 <= 0) {
                        c.V0 = c.V1 << 2;
                    } else {
                        c.V0 = c.V1 << 2;
                        c.V1 = c.V1 + 0x1;
                        c.V0 = c.V1 << 2;
                    }
                    c.V0 = c.V0 + c.S5;
                    c.A0 = m.ReadU32(c.V0 + 0x0);
                    c.A0 = c.A0 << 2;
                    c.V1 = (uint)((int)c.A0 >> 22);
                    c.A3 = c.V1 << 2;
                    c.A0 = c.A0 << 10;
                    c.V0 = (uint)((int)c.A0 >> 22);
                    c.A2 = c.V0 << 2;
                    c.A0 = c.A0 << 10;
                    c.A0 = (uint)((int)c.A0 >> 20);
                    c.V1 = c.V1 << 18;
                    m.WriteU16(c.SP + 0x10, (ushort)c.A3);
                    m.WriteU16(c.SP + 0x12, (ushort)c.A2);
                    m.WriteU16(c.SP + 0x14, (ushort)c.A0);
                    m.WriteU32(c.S3 - 8, c.V1);
                    c.V0 = (uint)(short)m.ReadU16(c.SP + 0x12);
                    c.V0 = c.V0 << 16;
                    m.WriteU32(c.S3 - 4, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.SP + 0x14);
                    c.A0 = c.SP + 0x10;
                    c.V0 = c.V0 << 16;
                    m.WriteU32(c.S3, c.V0);
                    c.RA = 0x800756C8;
                    func_80083038(c, m);
                    // Here word 0 of the record is cleared only for part 0, and only when FP is
                    // zero.
                    if (c.S1 == 0u && c.FP == 0u) {
                        c.V1 = m.ReadU32(c.S5 + 0x4);
                        c.V0 = c.V1 >> 21;
                        c.V0 = c.V0 - 0x400;
                        c.A3 = c.V0 << 1;
                        c.V0 = c.V1 >> 11;
                        c.V0 = c.V0 & 0x3FF;
                        c.V0 = 0u - c.V0;
                        c.A2 = c.V0 << 1;
                        c.V0 = c.V1 & 0x7FF;
                        c.V0 = c.V0 - 0x400;
                        c.A0 = c.V0 << 1;
                        m.WriteU32(c.S0 - 8, c.A3);
                        m.WriteU32(c.S0 - 4, c.A2);
                        m.WriteU32(c.S0, c.A0);
                        m.WriteU32(c.S2 + 0x0, 0u);
                    }
                } else {
                    c.A1 = c.S2 + 0x4;
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x0);
                    m.WriteU32(c.S0 - 8, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S4 - 2);
                    m.WriteU32(c.S0 - 4, c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S4 + 0x0);
                    m.WriteU32(c.S0, c.V0);
                }
                c.S1 = c.S1 + 0x1;
                c.S4 = c.S4 + 0x6;
                c.S6 = c.S6 + 0x6;
                c.S0 = c.S0 + 0x50;
                c.S2 = c.S2 + 0x50;
                c.V0 = m.ReadU32(c.S7 + 0x4);
                c.V0 = ((int)c.S1 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.S3 = c.S3 + 0x50;
            } while (true);
            c.S3 = c.S3 + 0x50;
        }
    }
    // Callee-saved registers and RA are restored from the frame, mirroring the spills at entry.
    c.RA = m.ReadU32(c.SP + 0x3C);
    c.FP = m.ReadU32(c.SP + 0x38);
    c.S7 = m.ReadU32(c.SP + 0x34);
    c.S6 = m.ReadU32(c.SP + 0x30);
    c.S5 = m.ReadU32(c.SP + 0x2C);
    c.S4 = m.ReadU32(c.SP + 0x28);
    c.S3 = m.ReadU32(c.SP + 0x24);
    c.S2 = m.ReadU32(c.SP + 0x20);
    c.S1 = m.ReadU32(c.SP + 0x1C);
    c.S0 = m.ReadU32(c.SP + 0x18);
    c.SP = c.SP + 0x40;
}
}
