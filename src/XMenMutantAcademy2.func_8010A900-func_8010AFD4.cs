/*
 * Each method takes an index in A0 and finds entry index+1 in a table of 1620-byte records based
 * at 0x800AD330. It then tests the word at offset 52 against fixed codes and the word at offset 48
 * against a value or range, and makes a burst of calls only when both match. func_8010A900 and
 * func_8010AAD0 first call func_8007FB10 with that record, a word from an 80-byte-stride table at
 * 0x800D61F0, and a stack buffer. They then take two signed halfwords from that buffer as the base
 * coordinates for later calls. func_8010AFD4 gets values from func_80064470 and passes each one
 * through a fixed chain of setter calls. Every method follows the MIPS o32 convention on
 * CpuContext: arguments go in A0–A3 with the fifth and later at SP+16 upward, S registers and RA
 * are saved in the prologue and restored before return, and RA is set to the call-site address
 * before each call.
 */
using Recompiled;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// For index i, acts only when record i+1 has word 674 at +52 and 38 at +48. It then runs
        /// two bursts of ten func_8004431C calls each. The first burst uses the 0x800D61F0 entry's
        /// word at +12 and the second uses the word at +24. Each call jitters the buffer position
        /// with three fresh func_8003246C results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010A900(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A900);
            // The 112-byte frame holds saved S0–S3 and RA at 88..104, a scratch buffer from SP+24,
            // and outgoing fifth and sixth arguments at SP+16 and SP+20.
            c.SP = c.SP - 112;
            m.WriteU32(c.SP + 100, c.S3);
            c.S3 = c.A0;
            c.V0 = 0x800B0000;
            c.A1 = c.V0 - 0x2CD0;
            // The shifts and subtracts compute (i+1)*1620: n*8-n = 7n, *4-n = 27n, *16-27n = 405n,
            // *4 = 1620n. Example: i=2 gives 4860, so the record is at 0x800AD330+4860.
            c.V1 = c.S3 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A1;
            m.WriteU32(c.SP + 104, c.RA);
            m.WriteU32(c.SP + 96, c.S2);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            // Both tests must pass; any other value of +52 or +48 skips straight to the epilogue.
            c.V1 = m.ReadU32(c.A0 + 52);
            c.V0 = 674;
            if (c.V1 != c.V0)
            {
                c.V0 = 38;
            }
            else
            {
                c.V0 = 38;
                c.V1 = m.ReadU32(c.A0 + 48);
                if (c.V1 != c.V0)
                {
                    c.V0 = c.S3 << 3;
                }
                else
                {
                    // Rebuilds the same record address as i*1620 + (0x800AD330+0x654), because
                    // 0x654 is 1620, so this is still entry i+1.
                    c.V0 = c.S3 << 3;
                    c.V0 = c.V0 - c.S3;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S3;
                    c.A0 = c.V0 << 4;
                    c.A0 = c.A0 - c.V0;
                    c.A0 = c.A0 << 2;
                    c.V0 = c.A1 + 0x654;
                    c.A0 = c.A0 + c.V0;
                    // The buffer at SP+24 goes to func_8007FB10 as its second argument; later code
                    // reads signed halfwords at buffer offsets 8 and 12 (SP+32 and SP+36).
                    c.A1 = c.SP + 24;
                    c.A3 = 0;
                    c.V1 = 0x800D0000;
                    c.V1 = c.V1 + 0x61F0;
                    // i*80 (i*4+i, then *16) indexes the 80-byte table at 0x800D61F0. Example: i=2
                    // gives 0x800D6290, and its word at +12 becomes the third argument.
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.A2 = m.ReadU32(c.V0 + 12);
                    // S2 is the loop counter, starting at 0. It lives in a callee-saved register
                    // so it survives the calls inside the loop.
                    c.S2 = c.A3;
                    // Zeroes the fifth and sixth arguments for func_8007FB10.
                    m.WriteU32(c.SP + 16, 0);
                    m.WriteU32(c.SP + 20, 0);
                    c.RA = 0x8010A9BC;
                    func_8007FB10(c, m);
                    // S2 is bumped before the body and the loop breaks once it reaches 10, so the
                    // body runs exactly ten times.
                    while (true)
                    {
                        c.S2 = c.S2 + 1;
                        c.RA = 0x8010A9C4;
                        func_8003246C(c, m);
                        // S0 becomes the low 7 bits minus 64, so it ranges -64..63. Example: a
                        // result of 0x85 gives 5-64 = -59.
                        c.S0 = c.V0 & 0x7F;
                        c.S0 = c.S0 - 64;
                        c.RA = 0x8010A9D0;
                        func_8003246C(c, m);
                        // S1 becomes minus the low 3 bits, so it ranges 0..-7.
                        c.S1 = c.V0 & 7;
                        c.S1 = 0 - c.S1;
                        c.RA = 0x8010A9DC;
                        func_8003246C(c, m);
                        c.A1 = 0;
                        c.A3 = c.S0;
                        // The third result is reduced the same way as the first, to -64..63, and
                        // passed as the sixth argument.
                        c.V0 = c.V0 & 0x7F;
                        // The buffer halfwords are sign-extended and re-read from memory on every
                        // iteration.
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                        c.V0 = c.V0 - 64;
                        // The call receives the buffer x in A0, zero in A1, the buffer y in A2,
                        // the first jitter in A3, the 0..-7 value as the fifth argument and the
                        // second jitter as the sixth.
                        m.WriteU32(c.SP + 16, c.S1);
                        m.WriteU32(c.SP + 20, c.V0);
                        c.RA = 0x8010AA00;
                        func_8004431C(c, m);
                        c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
                        if (c.V0 == 0) break;
                        c.V0 = c.S3 << 3;
                    }
                    // S3 still holds i because it is callee-saved, so this recomputes i*1620 +
                    // 0x800AD984, the same record i+1.
                    c.V0 = c.S3 << 3;
                    c.V0 = c.V0 - c.S3;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S3;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.A0 = 0x800B0000;
                    c.A0 = c.A0 - 0x267C;
                    c.A0 = c.V1 + c.A0;
                    c.A1 = c.SP + 24;
                    c.A3 = 0;
                    c.V1 = 0x800D0000;
                    c.V1 = c.V1 + 0x61F0;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    // The second burst uses the word at +24 of the same 80-byte entry instead of
                    // +12.
                    c.A2 = m.ReadU32(c.V0 + 24);
                    c.S2 = c.A3;
                    m.WriteU32(c.SP + 16, 0);
                    m.WriteU32(c.SP + 20, 0);
                    c.RA = 0x8010AA64;
                    func_8007FB10(c, m);
                    // Same ten-iteration pattern as above, written as a do-while. S2 was reset to
                    // 0 just before it, so the count restarts.
                    do
                    {
                        c.S2 = c.S2 + 1;
                        c.RA = 0x8010AA6C;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 0x7F;
                        c.S0 = c.S0 - 64;
                        c.RA = 0x8010AA78;
                        func_8003246C(c, m);
                        c.S1 = c.V0 & 7;
                        c.S1 = 0 - c.S1;
                        c.RA = 0x8010AA84;
                        func_8003246C(c, m);
                        c.A1 = 0;
                        c.A3 = c.S0;
                        c.V0 = c.V0 & 0x7F;
                        c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                        c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                        c.V0 = c.V0 - 64;
                        m.WriteU32(c.SP + 16, c.S1);
                        m.WriteU32(c.SP + 20, c.V0);
                        c.RA = 0x8010AAA8;
                        func_8004431C(c, m);
                        c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
                    }
                    while (c.V0 != 0);
                }
            }
            // The epilogue restores RA and S0–S3 from the same slots the prologue used and
            // releases the 112-byte frame.
            c.RA = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
        }

        /// <summary>
        /// For index i, picks a signed horizontal offset from bits of record i+1 and calls
        /// func_8007FB10 with the entry's word at +28. It then checks the +52/+48 pair against
        /// seven code/range combinations. Each combination that matches issues one func_8005E164
        /// call near the buffer position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010AAD0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010AAD0);
            // The frame saves S0–S4 and RA at 88..108; outgoing arguments and the buffer at SP+24
            // sit below them.
            c.SP = c.SP - 112;
            m.WriteU32(c.SP + 104, c.S4);
            c.S4 = c.A0;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            c.V0 = c.S4 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 108, c.RA);
            m.WriteU32(c.SP + 100, c.S3);
            m.WriteU32(c.SP + 96, c.S2);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            // The halfword at +16 is masked to 12 bits (0..4095) and centered by subtracting 2048.
            // Example: 0x0A00 gives 2560-2048 = 512, and 0x1400 masks to 1024, giving -1024.
            c.V0 = (uint)m.ReadU16(c.V0 + 16);
            c.V0 = c.V0 & 0xFFF;
            c.S1 = c.V0 - 2048;
            // A positive S1 sets the x offset S3 to 200 and S2 to 1. A negative S1 sets S3 to -200
            // and S2 to -1, written as unsigned two's-complement constants.
            if ((int)c.S1 > 0)
            {
                c.S3 = 200;
                c.S2 = 1;
                c.V0 = c.S4 << 3;
            }
            else
            {
                if ((int)c.S1 >= 0)
                {
                    c.V0 = c.S4 << 3;
                }
                else
                {
                    c.V0 = c.S4 << 3;
                    c.S3 = 0xFFFFFF38;
                    c.S2 = 0xFFFFFFFF;
                }
            }
            c.V0 = c.V0 - c.S4;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S4;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            // S0 keeps 0x800AD984 in a callee-saved register so the record base can be recovered
            // after func_8007FB10 returns.
            c.S0 = 0x800B0000;
            c.S0 = c.S0 - 0x267C;
            c.A0 = c.A0 + c.S0;
            c.A1 = c.SP + 24;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 0x61F0;
            c.V0 = c.S4 << 2;
            c.V0 = c.V0 + c.S4;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            // Uses the word at +28 of the 80-byte entry for index i.
            c.A2 = m.ReadU32(c.V0 + 28);
            c.A3 = 0;
            c.RA = 0x8010ABA8;
            func_8007FB10(c, m);
            // Subtracting 0x654 (1620) turns S0 back into 0x800AD330, and the following lines
            // recompute the record i+1 address.
            c.S0 = c.S0 - 0x654;
            c.V1 = c.S4 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.S0;
            c.V1 = m.ReadU32(c.A0 + 52);
            c.V0 = 652;
            // Code 652 matches only when +48 is in 10..17. Subtracting 10 as unsigned makes values
            // below 10 wrap to huge numbers, so a single "< 8" test checks both ends. Example: 17
            // gives 7 (pass), 9 gives 0xFFFFFFFF (fail).
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48);
                c.V0 = c.V0 - 10;
                c.V0 = (uint)(c.V0 < 8 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.A0 = 0x800B0000;
                    c.RA = 0x8010AC00;
                    // The func_8003246C result is masked to 0..63 and, after the -32 below, shifts
                    // y by -32..31.
                    func_8003246C(c, m);
                    // The second argument to func_8005E164 is the constant -50. The fourth is the
                    // direction S2, and x is offset by S3.
                    c.A1 = 0xFFFFFFCE;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 0x3F;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.A0 = c.A0 + c.S3;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32;
                    c.RA = 0x8010AC24;
                    func_8005E164(c, m);
                }
            }
            // Each block recomputes the record address and re-reads +52 and +48 from memory rather
            // than reusing earlier values.
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            c.V1 = c.S4 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52);
            c.V0 = 709;
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48);
                c.V0 = c.V0 - 1;
                // Code 709 matches +48 values 1..6 by the same unsigned-wrap range test.
                c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.A0 = 0x800B0000;
                    // The sign of S1 is retested here. The offset is widened to ±400 and
                    // overwrites S3/S2, so the value carries into any later block that runs in
                    // this call.
                    if ((int)c.S1 > 0)
                    {
                        c.S3 = 400;
                        c.S2 = 1;
                    }
                    else if ((int)c.S1 < 0)
                    {
                        c.S3 = 0xFFFFFE70;
                        c.S2 = 0xFFFFFFFF;
                    }
                    c.RA = 0x8010ACA4;
                    func_8003246C(c, m);
                    c.A1 = 0xFFFFFFCE;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 0x3F;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.A0 = c.A0 + c.S3;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32;
                    c.RA = 0x8010ACC8;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            c.V1 = c.S4 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52);
            c.V0 = 710;
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48);
                c.V0 = c.V0 - 3;
                // Code 710 matches +48 values 3..9.
                c.V0 = (uint)(c.V0 < 7 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.A0 = 0x800B0000;
                    if ((int)c.S1 > 0)
                    {
                        c.S3 = 400;
                        c.S2 = 1;
                    }
                    else if ((int)c.S1 < 0)
                    {
                        c.S3 = 0xFFFFFE70;
                        c.S2 = 0xFFFFFFFF;
                    }
                    c.RA = 0x8010AD48;
                    func_8003246C(c, m);
                    c.A1 = 0xFFFFFFCE;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 0x3F;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.A0 = c.A0 + c.S3;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32;
                    c.RA = 0x8010AD6C;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            c.V1 = c.S4 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52);
            c.V0 = 711;
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32(c.A0 + 48);
                c.V0 = c.V0 - 4;
                // Code 711 matches +48 values 4..12.
                c.V0 = (uint)(c.V0 < 9 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.A0 = 0x800B0000;
                    if ((int)c.S1 > 0)
                    {
                        c.S3 = 400;
                        c.S2 = 1;
                    }
                    else if ((int)c.S1 < 0)
                    {
                        c.S3 = 0xFFFFFE70;
                        c.S2 = 0xFFFFFFFF;
                    }
                    c.RA = 0x8010ADEC;
                    func_8003246C(c, m);
                    c.A1 = 0xFFFFFFCE;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 0x3F;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.A0 = c.A0 + c.S3;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32;
                    c.RA = 0x8010AE10;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            c.V1 = c.S4 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52);
            c.V0 = 706;
            if (c.V1 == c.V0)
            {
                // Codes 706–708 accept two windows of +48. If the value is in 4..13, V0 becomes
                // v-29, which wraps to a nonzero value and passes the test below. Otherwise V0 is
                // the test (v-29) < 6, which covers 29..34. Examples: 5 and 30 pass, 20 fails.
                c.V1 = m.ReadU32(c.A0 + 48);
                c.V0 = c.V1 - 4;
                c.V0 = (uint)(c.V0 < 10 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = c.V1 - 29;
                }
                else
                {
                    c.V0 = c.V1 - 29;
                    c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
                    c.A0 = 0x800B0000;
                }
                // These blocks do not reassign S3/S2, so x uses the offset from the top of the
                // method or a ±400 left by an earlier matching block.
                if (c.V0 != 0)
                {
                    c.RA = 0x8010AE78;
                    func_8003246C(c, m);
                    c.A1 = 0xFFFFFFCE;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 0x3F;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.A0 = c.A0 + c.S3;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32;
                    c.RA = 0x8010AE9C;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            c.V1 = c.S4 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52);
            c.V0 = 707;
            // Code 707 uses the same two windows, 4..13 and 29..34.
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.A0 + 48);
                c.V0 = c.V1 - 4;
                c.V0 = (uint)(c.V0 < 10 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = c.V1 - 29;
                }
                else
                {
                    c.V0 = c.V1 - 29;
                    c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
                    c.A0 = 0x800B0000;
                }
                if (c.V0 != 0)
                {
                    c.RA = 0x8010AF04;
                    func_8003246C(c, m);
                    c.A1 = 0xFFFFFFCE;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 0x3F;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.A0 = c.A0 + c.S3;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32;
                    c.RA = 0x8010AF28;
                    func_8005E164(c, m);
                }
            }
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            c.V1 = c.S4 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            c.V1 = m.ReadU32(c.A0 + 52);
            c.V0 = 708;
            // Code 708 uses the same two windows, 4..13 and 29..34.
            if (c.V1 == c.V0)
            {
                c.V1 = m.ReadU32(c.A0 + 48);
                c.V0 = c.V1 - 4;
                c.V0 = (uint)(c.V0 < 10 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = c.V1 - 29;
                }
                else
                {
                    c.V0 = c.V1 - 29;
                    c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
                }
                if (c.V0 != 0)
                {
                    c.RA = 0x8010AF90;
                    func_8003246C(c, m);
                    c.A1 = 0xFFFFFFCE;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 0x3F;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
                    c.A0 = c.A0 + c.S3;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32;
                    c.RA = 0x8010AFB4;
                    func_8005E164(c, m);
                }
            }
            // Restores RA and S0–S4 and releases the 112-byte frame.
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
        }

        /// <summary>
        /// For index i, inspects record i+1. Code 703 with +48 equal to 0 sets up two values from
        /// func_80064470, and code 706 with +48 equal to 7 sets up one. For any other code, it
        /// calls func_800644F0(i) when the signed halfword at +1030 is 12. When 703 or 706 matches
        /// but +48 does not, nothing happens.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8010AFD4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010AFD4);
            // The 56-byte frame saves S0–S2 and RA at 40..52. It leaves SP+16..SP+36 for the six
            // stack arguments (fifth to tenth) that func_80064764 and func_800646D8 take.
            c.SP = c.SP - 56;
            m.WriteU32(c.SP + 48, c.S2);
            c.S2 = c.A0;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            c.V1 = c.S2 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A0;
            m.WriteU32(c.SP + 52, c.RA);
            m.WriteU32(c.SP + 44, c.S1);
            m.WriteU32(c.SP + 40, c.S0);
            c.A0 = m.ReadU32(c.V1 + 52);
            c.V0 = 703;
            if (c.A0 == c.V0)
            {
                c.V0 = 706;
                c.V0 = m.ReadU32(c.V1 + 48);
                // Only a +48 value of exactly 0 proceeds; the +1030 check below is not reached
                // from this branch.
                if (c.V0 == 0)
                {
                    c.A0 = c.S2;
                    c.RA = 0x8010B050;
                    // The V0 returned by func_80064470(i) is kept in callee-saved S1. It is passed
                    // as the first argument, with i as the second, to each setter in the chain.
                    func_80064470(c, m);
                    c.S1 = c.V0;
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 25;
                    c.RA = 0x8010B064;
                    func_80064538(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 25;
                    c.RA = 0x8010B074;
                    func_80064588(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 2;
                    c.RA = 0x8010B084;
                    func_800645E8(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 0;
                    c.RA = 0x8010B094;
                    func_80064638(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 0;
                    c.RA = 0x8010B0A4;
                    func_80064688(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 110;
                    c.A3 = 38;
                    // 114 is placed in callee-saved S0 so the second func_800646D8 call can reuse
                    // it as its fifth argument.
                    c.S0 = 114;
                    m.WriteU32(c.SP + 16, c.S0);
                    m.WriteU32(c.SP + 20, 0);
                    m.WriteU32(c.SP + 24, 0);
                    m.WriteU32(c.SP + 28, 0);
                    c.RA = 0x8010B0CC;
                    // Arguments: 110 in A2, 38 in A3, and 114, 0, 0, 0 as arguments five to eight.
                    func_800646D8(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 13;
                    c.A3 = 0;
                    c.V0 = 12;
                    m.WriteU32(c.SP + 16, 0);
                    m.WriteU32(c.SP + 20, 0);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0);
                    m.WriteU32(c.SP + 32, 0);
                    m.WriteU32(c.SP + 36, 0);
                    c.RA = 0x8010B0FC;
                    // Ten arguments: 13 and 0 in A2/A3, then 0, 0, 12, 0, 0, 0 from SP+16 to
                    // SP+36.
                    func_80064764(c, m);
                    c.A0 = c.S2;
                    c.RA = 0x8010B104;
                    // A second call to func_80064470(i) yields a new value in S1. It gets the same
                    // chain of settings except the final call.
                    func_80064470(c, m);
                    c.S1 = c.V0;
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 25;
                    c.RA = 0x8010B118;
                    func_80064538(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 25;
                    c.RA = 0x8010B128;
                    func_80064588(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 2;
                    c.RA = 0x8010B138;
                    func_800645E8(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 0;
                    c.RA = 0x8010B148;
                    func_80064638(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 0;
                    c.RA = 0x8010B158;
                    func_80064688(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A2 = 110;
                    c.A3 = 38;
                    m.WriteU32(c.SP + 16, c.S0);
                    m.WriteU32(c.SP + 20, 0);
                    m.WriteU32(c.SP + 24, 0);
                    m.WriteU32(c.SP + 28, 0);
                    c.RA = 0x8010B17C;
                    func_800646D8(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    // The final call for the second value uses 10 and a stack value of 9 where the
                    // first used 13 and 12.
                    c.A2 = 10;
                    c.A3 = 0;
                    c.V0 = 9;
                    m.WriteU32(c.SP + 16, 0);
                    m.WriteU32(c.SP + 20, 0);
                    m.WriteU32(c.SP + 24, c.V0);
                    m.WriteU32(c.SP + 28, 0);
                    m.WriteU32(c.SP + 32, 0);
                    m.WriteU32(c.SP + 36, 0);
                    c.RA = 0x8010B270;
                    func_80064764(c, m);
                }
            }
            else
            {
                c.V0 = 706;
                // Code 706 acts only when +48 is exactly 7.
                if (c.A0 == c.V0)
                {
                    c.A0 = 0x800B0000;
                    c.V1 = m.ReadU32(c.V1 + 48);
                    c.V0 = 7;
                    if (c.V1 == c.V0)
                    {
                        c.A0 = c.S2;
                        c.RA = 0x8010B1C0;
                        func_80064470(c, m);
                        c.S1 = c.V0;
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        // Compared with the 703 chain, this uses 9 instead of 25 for func_80064538
                        // and 1 instead of 2 for func_800645E8.
                        c.A2 = 9;
                        c.RA = 0x8010B1D4;
                        func_80064538(c, m);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 25;
                        c.RA = 0x8010B1E4;
                        func_80064588(c, m);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 1;
                        c.RA = 0x8010B1F4;
                        func_800645E8(c, m);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 0;
                        c.RA = 0x8010B204;
                        func_80064638(c, m);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 0;
                        c.RA = 0x8010B214;
                        func_80064688(c, m);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 110;
                        c.A3 = 38;
                        c.V0 = 114;
                        m.WriteU32(c.SP + 16, c.V0);
                        m.WriteU32(c.SP + 20, 0);
                        m.WriteU32(c.SP + 24, 0);
                        m.WriteU32(c.SP + 28, 0);
                        c.RA = 0x8010B23C;
                        func_800646D8(c, m);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        // The final call gets 5 and 0 in A2/A3 and stack arguments 0, 0, 6, 0, 75,
                        // 0; the slot at SP+24 is written first but the values are the same.
                        c.A2 = 5;
                        c.A3 = 0;
                        c.V0 = 6;
                        m.WriteU32(c.SP + 24, c.V0);
                        c.V0 = 75;
                        m.WriteU32(c.SP + 16, 0);
                        m.WriteU32(c.SP + 20, 0);
                        m.WriteU32(c.SP + 28, 0);
                        m.WriteU32(c.SP + 32, c.V0);
                        m.WriteU32(c.SP + 36, 0);
                        c.RA = 0x8010B270;
                        func_80064764(c, m);
                    }
                }
                else
                {
                    // Reached only when +52 is neither 703 nor 706. It recomputes the record i+1
                    // address and sign-extends the halfword at +1030.
                    c.A0 = 0x800B0000;
                    c.A0 = c.A0 - 0x2CD0;
                    c.V0 = c.S2 + 1;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.A0;
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030);
                    c.V0 = 12;
                    if (c.V1 == c.V0)
                    {
                        c.A0 = c.S2;
                        c.RA = 0x8010B2B4;
                        func_800644F0(c, m);
                    }
                }
            }
            // Restores RA and S0–S2 and releases the 56-byte frame.
            c.RA = m.ReadU32(c.SP + 52);
            c.S2 = m.ReadU32(c.SP + 48);
            c.S1 = m.ReadU32(c.SP + 44);
            c.S0 = m.ReadU32(c.SP + 40);
            c.SP = c.SP + 56;
        }
    }
}
