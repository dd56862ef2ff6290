/*
 * Runs one pass over two consecutive 0x654-byte records starting at 0x800AD984, with S4 as index 0
 * and then 1. Each record that passes the guard checks is dispatched on the word at record+0x34
 * (the selector) and the word at record+0x30 (the phase). Each matching selector and phase pair
 * issues a fixed sequence of calls: usually func_8007FB10 with the buffer at 0x80116C40, then
 * follow-up routines that take the index and halfwords from that buffer. Several cases also read
 * the other record (index S4^1) and its 0x50-byte entry in the table at 0x800D61F0. Shared labels
 * at the end hold the common call tails, and every path reaches NextPlayer, which advances FP, S4
 * and two stack-held offsets.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Works only through the register file c and memory m. Arguments go in A0–A3, with further
    /// arguments in stack words from SP+0x10. S0–S7, FP and RA are restored before returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801115F4(CpuContext c, IMemory m)
    {
        // Records entry into this routine with CallRing before the frame is built.
        CallRing.Enter(0x801115F4u);
        // Opens a 0x98-byte frame. Words 0x70–0x94 hold saved registers, 0x68 and 0x6C are two
        // per-pass offsets, 0x28 onward is a scratch buffer, and 0x10–0x24 carry outgoing stack
        // arguments.
        c.SP -= 0x98;
        m.WriteU32(c.SP + 0x80, c.S4);
        // S4 is the record index: 0 on the first pass and 1 on the second. S4^1 names the other
        // record throughout.
        c.S4 = 0;
        c.T1 = 0x80110000;
        m.WriteU32(c.SP + 0x88, c.S6);
        // S6 = 0x80116C40. It is passed as the second argument to func_8007FB10, and later code
        // reads its signed halfwords at +8, +A and +C.
        c.S6 = c.T1 + 0x6C40;
        // SP+0x6C starts at 0x654 and grows by 0x654 per pass. Adding it to 0x800AD330 lands on
        // the current record, the same address FP holds.
        c.T2 = 0x654;
        m.WriteU32(c.SP + 0x90, c.FP);
        // FP starts at 0x800B0000 − 0x267C = 0x800AD984 and steps by the 0x654-byte record size.
        c.FP = 0x800B0000;
        c.FP -= 0x267C;
        // Spills the callee-saved registers this routine overwrites, together with RA.
        m.WriteU32(c.SP + 0x94, c.RA);
        m.WriteU32(c.SP + 0x8C, c.S7);
        m.WriteU32(c.SP + 0x84, c.S5);
        m.WriteU32(c.SP + 0x7C, c.S3);
        m.WriteU32(c.SP + 0x78, c.S2);
        m.WriteU32(c.SP + 0x74, c.S1);
        m.WriteU32(c.SP + 0x70, c.S0);
        // SP+0x68 is the 14-byte-stride offset into the table at 0x80116C88: 0 for index 0 and 0xE
        // for index 1.
        m.WriteU32(c.SP + 0x68, 0);
        m.WriteU32(c.SP + 0x6C, c.T2);
        do
        {
            // func_801114E8 runs for every record, before any guard, with the index in A0. Each RA
            // store before a call is the return address the callee sees.
            c.A0 = c.S4;
            c.RA = 0x80111648;
            func_801114E8(c, m);
            // S0 becomes the low 12 bits of the halfword at record+0x10, minus 0x800. This gives a
            // signed value in −2048..2047, and the dash cases use only its sign.
            c.V0 = m.ReadU16(c.FP + 0x10);
            c.V1 = (uint)(short)m.ReadU16(c.FP + 0x450);
            c.V0 &= 0xFFF;
            c.S0 = c.V0 - 0x800;
            // A record with a nonzero signed halfword at +0x450 is skipped entirely.
            if (c.V1 != 0) goto NextPlayer;
            c.V0 = m.ReadU32(c.FP + 0x44);
            // S3 = record+0x2C. So S3+4 (record+0x30) is the phase compared below, and S3+8
            // (record+0x34) selects the case.
            c.S3 = c.FP + 0x2C;
            // A record is also skipped when both words at +0x44 and +0x50 are nonzero. A zero at
            // +0x44 lets it through regardless of +0x50.
            if (c.V0 != 0)
            {
                c.V0 = m.ReadU32(c.FP + 0x50);
                if (c.V0 != 0) goto NextPlayer;
            }
            // Each if-block below handles one selector value and leaves through a goto. The
            // exception is the 0x4D4 block, which falls through to a re-read.
            c.V1 = m.ReadU32(c.S3 + 0x8);

            if (c.V1 == 0x4EE)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.T1 = 0x1;
                // Phase 1 clears the word at 0x800B0000−0x566C, stores the index at −0x4D48 and
                // stores 2 at −0x4D4C. The 0x4D3, 0x4E4 and 0x4E5 cases write the same three
                // words, with 4, 0 and 1 as the last value.
                if (c.V0 == c.T1)
                {
                    c.V0 = 0x800B0000;
                    m.WriteU32(c.V0 - 0x566C, 0);
                    c.V1 = 0x800B0000;
                    m.WriteU32(c.V0 - 0x4D48, c.S4);
                    c.V0 = 0x2;
                    m.WriteU32(c.V1 - 0x4D4C, c.V0);
                }
                // The phase is re-read, and phase 4 calls func_80113DC8 with the index. Any other
                // phase does nothing further here.
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x4;
                if (c.V1 != c.V0) goto NextPlayer;
                c.A0 = c.S4;
                c.RA = 0x801116CC;
                func_80113DC8(c, m);
                goto NextPlayer;
            }

            if (c.V1 == 0x4A6)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.T2 = 0x1;
                // Only phase 1 has an effect: func_80112830 receives the index.
                if (c.V0 == c.T2)
                {
                    c.A0 = c.S4;
                    c.RA = 0x801116F4;
                    func_80112830(c, m);
                }
                goto NextPlayer;
            }

            if (c.V1 == 0x4A7)
            {
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x2;
                // A0 is loaded with the record before the phase test, so the call below uses it
                // directly. When the phase does not match, it is discarded.
                c.A0 = c.FP;
                if (c.V1 != c.V0) goto NextPlayer;
                c.A1 = c.S6;
                c.A2 = 0x10;
                // A3 = −300 and stack words 0 and −40 go to func_8007FB10, together with the
                // record, S6 and 0x10.
                c.A3 = 0xFFFFFED4;
                c.T1 = 0xFFFFFFD8;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, c.T1);
                c.RA = 0x80111730;
                func_8007FB10(c, m);
                // Sets the stack words 6000, 3, 0x80, 3, 5 at SP+0x10..0x20. V0 = −50 is stored at
                // SP+0x24 by SpawnHitEffect, and A3 stays 6000 as the fourth register argument of
                // func_8005E630.
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.T2 = 0x3;
                c.T1 = 0x80;
                m.WriteU32(c.SP + 0x10, c.V0);
                c.V0 = 0x5;
                m.WriteU32(c.SP + 0x20, c.V0);
                c.V0 = 0xFFFFFFCE;
                m.WriteU32(c.SP + 0x14, c.T2);
                m.WriteU32(c.SP + 0x18, c.T1);
                m.WriteU32(c.SP + 0x1C, c.T2);
                // SpawnHitEffect calls func_8005E630 and then func_80112AF0 with a stack argument
                // of 0. It omits the func_80114CC4 call that the strike tail adds.
                goto SpawnHitEffect;
            }

            if (c.V1 == 0x4A8)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.T1 = 0x3;
                c.A0 = c.FP;
                if (c.V0 != c.T1) goto NextPlayer;
                c.A1 = c.S6;
                c.A2 = 0x10;
                // A −350 offset, used only at phase 3.
                c.A3 = 0xFFFFFEA2;
                c.T2 = 0xFFFFFFD8;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, c.T2);
                c.RA = 0x80111794;
                func_8007FB10(c, m);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.T1 = 0x3;
                c.T2 = 0x80;
                m.WriteU32(c.SP + 0x10, c.V0);
                c.V0 = 0x5;
                m.WriteU32(c.SP + 0x20, c.V0);
                c.V0 = 0xFFFFFFCE;
                m.WriteU32(c.SP + 0x14, c.T1);
                m.WriteU32(c.SP + 0x18, c.T2);
                m.WriteU32(c.SP + 0x1C, c.T1);
                m.WriteU32(c.SP + 0x24, c.V0);
                // func_8005E630 receives the index, the halfwords at S6+8 and S6+C, and A3 = 6000.
                c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                c.A0 = c.S4;
                c.RA = 0x801117D4;
                func_8005E630(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                // This path passes −725 as the stack argument of func_80112AF0 and jumps to
                // SpawnHitFinish. That skips the zero store and func_80114CC4.
                c.V0 = 0xFFFFFD2B;
                m.WriteU32(c.SP + 0x10, c.V0);
                goto SpawnHitFinish;
            }

            if (c.V1 == 0x4C1)
            {
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x2;
                c.A0 = c.FP;
                if (c.V1 != c.V0) goto NextPlayer;
                c.A1 = c.S6;
                c.A2 = 0x10;
                c.A3 = 0xFFFFFEA2;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, 0);
                c.RA = 0x80111814;
                func_8007FB10(c, m);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.T2 = 0x3;
                c.T1 = 0x80;
                m.WriteU32(c.SP + 0x10, c.V0);
                c.V0 = 0x5;
                m.WriteU32(c.SP + 0x20, c.V0);
                c.V0 = 0xFFFFFFCE;
                m.WriteU32(c.SP + 0x14, c.T2);
                m.WriteU32(c.SP + 0x18, c.T1);
                m.WriteU32(c.SP + 0x1C, c.T2);
                m.WriteU32(c.SP + 0x24, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                c.A0 = c.S4;
                c.RA = 0x80111854;
                func_8005E630(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                // Same as the 0x4A8 sequence but with +725, and it goes to the strike finish,
                // which also calls func_80114CC4 with 4.
                c.V0 = 0x2D5;
                m.WriteU32(c.SP + 0x10, c.V0);
                goto SpawnStrikeFinish;
            }

            if (c.V1 == 0x4D3)
            {
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0xC;
                // Phases 4, 6, 9 and 12 each fire the full sequence with a stack argument of 450
                // and finish with func_80114CC4(index, 4).
                if (c.V1 == 0x4 || c.V1 == 0x6 || c.V1 == 0x9 || c.V1 == c.V0)
                {
                    c.A0 = c.FP;
                    c.A1 = c.S6;
                    c.A2 = 0x10;
                    c.A3 = 0xFFFFFEA2;
                    m.WriteU32(c.SP + 0x10, 0);
                    m.WriteU32(c.SP + 0x14, 0);
                    c.RA = 0x801118B0;
                    func_8007FB10(c, m);
                    c.A3 = 0x1770;
                    c.V0 = c.A3;
                    c.T1 = 0x3;
                    c.T2 = 0x80;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.V0 = 0x5;
                    m.WriteU32(c.SP + 0x20, c.V0);
                    c.V0 = 0xFFFFFFCE;
                    m.WriteU32(c.SP + 0x14, c.T1);
                    m.WriteU32(c.SP + 0x18, c.T2);
                    m.WriteU32(c.SP + 0x1C, c.T1);
                    m.WriteU32(c.SP + 0x24, c.V0);
                    c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                    c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                    c.A0 = c.S4;
                    c.RA = 0x801118F0;
                    func_8005E630(c, m);
                    c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                    c.V0 = 0x1C2;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                    c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                    c.A0 = c.S4;
                    c.RA = 0x8011190C;
                    func_80112AF0(c, m);
                    c.A0 = c.S4;
                    c.A1 = 0x4;
                    c.RA = 0x80111918;
                    func_80114CC4(c, m);
                }
                // The phase is re-read after the calls. Phase 1 then writes the three globals,
                // with 4 as the last value.
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.T2 = 0x1;
                if (c.V0 == c.T2)
                {
                    c.V0 = 0x800B0000;
                    m.WriteU32(c.V0 - 0x566C, 0);
                    c.V1 = 0x800B0000;
                    m.WriteU32(c.V0 - 0x4D48, c.S4);
                    c.V0 = 0x4;
                    m.WriteU32(c.V1 - 0x4D4C, c.V0);
                }
                goto NextPlayer;
            }

            if (c.V1 == 0x4D4)
            {
                c.V0 = 0x4;
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.A0 = c.S4;
                // Phase 4 calls func_80116244(index, 4). No goto follows, so control continues to
                // the re-read below.
                if (c.V1 == c.V0)
                {
                    c.A1 = c.V0;
                    c.RA = 0x80111964;
                    func_80116244(c, m);
                }
            }
            // Re-reading the selector here means a value changed by func_80116244 decides which of
            // the later cases, if any, runs for this record.
            c.V1 = m.ReadU32(c.S3 + 0x8);

            if (c.V1 == 0x4D5)
            {
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x4;
                c.A0 = c.FP;
                if (c.V1 != c.V0) goto NextPlayer;
                c.A1 = c.S6;
                c.A2 = 0x10;
                // A −400 offset, then the shared SpawnStrike tail.
                c.A3 = 0xFFFFFE70;
                goto SpawnStrike;
            }

            if (c.V1 == 0x4D6)
            {
                // The phase is loaded into S0, overwriting the sign value, so it can be stored as
                // the fifth stack word. It equals 5 whenever this path continues, which matches
                // the constant the other paths store.
                c.S0 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x5;
                c.A0 = c.FP;
                if (c.S0 != c.V0) goto NextPlayer;
                c.A1 = c.S6;
                c.A2 = 0x10;
                c.A3 = 0xFFFFFED4;
                c.T1 = 0xFFFFFFD8;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, c.T1);
                c.RA = 0x801119C8;
                func_8007FB10(c, m);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.T2 = 0x3;
                c.T1 = 0x80;
                m.WriteU32(c.SP + 0x10, c.V0);
                c.V0 = 0xFFFFFFCE;
                m.WriteU32(c.SP + 0x14, c.T2);
                m.WriteU32(c.SP + 0x18, c.T1);
                m.WriteU32(c.SP + 0x1C, c.T2);
                m.WriteU32(c.SP + 0x20, c.S0);
                // Enters after the stack-argument setup, because this path has already written
                // those words.
                goto SpawnStrikeEffect;
            }

            if (c.V1 == 0x4D7)
            {
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x8;
                // Phase 4 or phase 8 enters the SpawnStrike tail with −300.
                if (c.V1 != 0x4 && c.V1 != c.V0) goto NextPlayer;
                c.A0 = c.FP;
                c.A1 = c.S6;
                c.A2 = 0x10;
                c.A3 = 0xFFFFFED4;
                goto SpawnStrike;
            }

            if (c.V1 == 0x4E4)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.T1 = 0x1;
                if (c.V0 == c.T1)
                {
                    c.V0 -= 1;
                    c.A0 = c.S4;
                    c.A1 = c.T1;
                    c.T2 = 0x80110000;
                    c.A2 = c.T2 + 0x6C40;
                    c.RA = 0x80111ACC;
                    // func_801145B4(index, 1, 0x80116C40) runs once. Then each of five passes
                    // calls func_80115AD0 with the S6 halfwords offset by (V0 & 0x1FF) − 256,
                    // taken from three successive func_8003246C calls. Offsets span −256..255; for
                    // example, V0 = 0x2A3 gives 0xA3 − 0x100 = −93.
                    func_801145B4(c, m);
                    c.S2 = 0;
                    do
                    {
                        c.S2 += 1;
                        c.RA = 0x80111AD8;
                        func_8003246C(c, m);
                        c.S1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                        c.V0 &= 0x1FF;
                        c.S1 += c.V0;
                        c.S1 -= 0x100;
                        c.RA = 0x80111AEC;
                        func_8003246C(c, m);
                        c.S0 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                        c.V0 &= 0x1FF;
                        c.S0 += c.V0;
                        c.S0 -= 0x100;
                        c.RA = 0x80111B00;
                        func_8003246C(c, m);
                        c.A0 = c.S4;
                        c.A1 = c.S1;
                        c.A2 = c.S0;
                        c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                        c.V0 &= 0x1FF;
                        c.A3 += c.V0;
                        c.A3 -= 0x100;
                        c.RA = 0x80111B20;
                        func_80115AD0(c, m);
                        // S2 is incremented before the test, so the body runs for S2 = 1..5: five
                        // times.
                        c.V0 = (int)c.S2 < 5 ? 1u : 0u;
                    } while (c.V0 != 0);
                    // Writes the three globals, with 0 as the last value.
                    c.V0 = 0x800B0000;
                    m.WriteU32(c.V0 - 0x566C, 0);
                    m.WriteU32(c.V0 - 0x4D48, c.S4);
                    m.WriteU32(c.V0 - 0x4D4C, 0);
                    goto NextPlayer;
                }
                c.V0 -= 1;
                // The unsigned test phase − 1 < 8 accepts phases 1..8, since phase 0 wraps to
                // 0xFFFFFFFF and fails. Phase 1 already left above, so phases 2..8 run two scatter
                // passes per call.
                c.V0 = c.V0 < 8 ? 1u : 0u;
                c.A0 = c.S4;
                if (c.V0 != 0)
                {
                    c.A1 = 0x1;
                    c.T1 = 0x80110000;
                    c.A2 = c.T1 + 0x6C40;
                    c.RA = 0x80111B60;
                    func_801145B4(c, m);
                    c.S2 = 0;
                    do
                    {
                        c.S2 += 1;
                        c.RA = 0x80111B6C;
                        func_8003246C(c, m);
                        c.S1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                        c.V0 &= 0x1FF;
                        c.S1 -= 0x100;
                        c.S1 += c.V0;
                        c.RA = 0x80111B80;
                        func_8003246C(c, m);
                        c.S0 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                        c.V0 &= 0x1FF;
                        c.S0 -= 0x100;
                        c.S0 += c.V0;
                        c.RA = 0x80111B94;
                        func_8003246C(c, m);
                        c.A0 = c.S4;
                        c.A1 = c.S1;
                        c.A2 = c.S0;
                        c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                        c.V0 &= 0x1FF;
                        c.A3 -= 0x100;
                        c.A3 += c.V0;
                        c.RA = 0x80111BB4;
                        func_80115AD0(c, m);
                        // Two passes: S2 = 1 continues and S2 = 2 stops.
                        c.V0 = (int)c.S2 < 2 ? 1u : 0u;
                    } while (c.V0 != 0);
                }
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x15;
                // Phases 9, 12, 15, 18 and 21 fire the strike sequence. It ends with
                // func_80114CC4(index, 2) rather than 4.
                if (c.V1 != 0x9 && c.V1 != 0xC && c.V1 != 0xF && c.V1 != 0x12 && c.V1 != c.V0) goto NextPlayer;
                c.A0 = c.FP;
                c.A1 = c.S6;
                c.A2 = 0x10;
                c.A3 = 0xFFFFFED4;
                c.T2 = 0xFFFFFFD8;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, c.T2);
                c.RA = 0x80111C10;
                func_8007FB10(c, m);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.T1 = 0x3;
                c.T2 = 0x80;
                m.WriteU32(c.SP + 0x10, c.V0);
                c.V0 = 0x5;
                m.WriteU32(c.SP + 0x20, c.V0);
                c.V0 = 0xFFFFFFCE;
                m.WriteU32(c.SP + 0x14, c.T1);
                m.WriteU32(c.SP + 0x18, c.T2);
                m.WriteU32(c.SP + 0x1C, c.T1);
                m.WriteU32(c.SP + 0x24, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                c.A0 = c.S4;
                c.RA = 0x80111C50;
                func_8005E630(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                m.WriteU32(c.SP + 0x10, 0);
                c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                c.A0 = c.S4;
                c.RA = 0x80111C68;
                func_80112AF0(c, m);
                c.A0 = c.S4;
                c.A1 = 0x2;
                c.RA = 0x80111C74;
                func_80114CC4(c, m);
                goto NextPlayer;
            }

            if (c.V1 == 0x4E7)
            {
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x1D;
                c.A0 = c.FP;
                // Only phase 29 (0x1D) continues to the hit tail, with −300.
                if (c.V1 != c.V0) goto NextPlayer;
                c.A1 = c.S6;
                c.A2 = 0x10;
                c.A3 = 0xFFFFFED4;
                c.T2 = 0xFFFFFFD8;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, c.T2);
                c.RA = 0x80111CB0;
                func_8007FB10(c, m);
                c.A3 = 0x1770;
                c.V0 = c.A3;
                c.T1 = 0x3;
                c.T2 = 0x80;
                m.WriteU32(c.SP + 0x10, c.V0);
                c.V0 = 0x5;
                m.WriteU32(c.SP + 0x20, c.V0);
                c.V0 = 0xFFFFFFCE;
                m.WriteU32(c.SP + 0x14, c.T1);
                m.WriteU32(c.SP + 0x18, c.T2);
                m.WriteU32(c.SP + 0x1C, c.T1);
                goto SpawnHitEffect;
            }

            if (c.V1 == 0x4D8)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.T2 = 0x1;
                if (c.V0 != c.T2) goto NextPlayer;
                // The dash direction follows the sign of S0. For a masked halfword of 0x900, S0 =
                // 0x100 ≥ 0 and +550 is used; for 0x700, S0 = −0x100 and −550 is used.
                c.V0 = (int)c.S0 >= 0 ? 0x226u : 0xFFFFFDDA;
                c.A0 = c.S4;
                c.A1 = (uint)(short)m.ReadU16(c.FP + 0x8);
                c.A2 = 0x2;
                // ApplyDash adds that offset to the record's halfword at +8. A2 (2 here) is passed
                // as the third argument.
                goto ApplyDash;
            }

            if (c.V1 == 0x4D9)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.T1 = 0x1;
                if (c.V0 != c.T1) goto NextPlayer;
                // Same as 0x4D8, but with ±1500.
                c.V0 = (int)c.S0 >= 0 ? 0x5DCu : 0xFFFFFA24;
                c.A0 = c.S4;
                c.A1 = (uint)(short)m.ReadU16(c.FP + 0x8);
                c.A2 = 0x2;
                goto ApplyDash;
            }

            if (c.V1 == 0x4DA)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.T2 = 0x1;
                if (c.V0 != c.T2) goto NextPlayer;
                c.V0 = (int)c.S0 >= 0 ? 0x226u : 0xFFFFFDDA;
                c.A0 = c.S4;
                c.A1 = (uint)(short)m.ReadU16(c.FP + 0x8);
                // ±550 like 0x4D8, but with 3 as the third argument.
                c.A2 = 0x3;
                goto ApplyDash;
            }

            if (c.V1 == 0x4DB)
            {
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x9;
                c.A0 = c.FP;
                if (c.V1 != c.V0) goto NextPlayer;
                c.A1 = c.S6;
                c.A2 = 0x10;
                // Phase 9 first uses a −200 offset. func_801135D0 then gets the index and the
                // halfwords at S6+8 and S6+A. A second func_8007FB10 call with −300 follows before
                // the loop.
                c.A3 = 0xFFFFFF38;
                c.T1 = 0xFFFFFFD8;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, c.T1);
                c.RA = 0x80111DEC;
                func_8007FB10(c, m);
                c.A0 = c.S4;
                c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                c.S2 = 0;
                c.RA = 0x80111E00;
                func_801135D0(c, m);
                c.A0 = c.FP;
                c.A1 = c.S6;
                c.A2 = 0x10;
                c.A3 = 0xFFFFFED4;
                c.T2 = 0xFFFFFFD8;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, c.T2);
                c.RA = 0x80111E20;
                func_8007FB10(c, m);
                // Ten passes, each using three func_8003246C results. A3 = V0 & 0x1F (0..31),
                // stack word 0x10 = −(V0 & 0x3F) (−63..0), and stack word 0x14 = V0 & 0x1F. Each
                // pass calls func_8004431C with the S6 halfwords, then func_800436F8(0x40, 0x40,
                // 0x40).
                do
                {
                    c.S2 += 1;
                    c.RA = 0x80111E28;
                    func_8003246C(c, m);
                    c.S1 = c.V0 & 0x1F;
                    c.RA = 0x80111E30;
                    func_8003246C(c, m);
                    c.S0 = c.V0 & 0x3F;
                    c.S0 = 0u - c.S0;
                    c.RA = 0x80111E3C;
                    func_8003246C(c, m);
                    m.WriteU32(c.SP + 0x10, c.S0);
                    c.A0 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                    c.V0 &= 0x1F;
                    m.WriteU32(c.SP + 0x14, c.V0);
                    c.A1 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                    c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                    c.A3 = c.S1;
                    c.RA = 0x80111E5C;
                    func_8004431C(c, m);
                    c.A0 = 0x40;
                    c.A1 = c.A0;
                    c.A2 = c.A0;
                    c.RA = 0x80111E6C;
                    func_800436F8(c, m);
                    c.V0 = (int)c.S2 < 10 ? 1u : 0u;
                } while (c.V0 != 0);
                goto NextPlayer;
            }

            if (c.V1 == 0x4DC)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                // Phase 0 calls func_801138C4 with the index.
                if (c.V0 == 0)
                {
                    c.A0 = c.S4;
                    c.RA = 0x80111EA0;
                    func_801138C4(c, m);
                }
                goto NextPlayer;
            }
            // Re-reads the selector for the final group of cases.
            c.V1 = m.ReadU32(c.S3 + 0x8);

            if (c.V1 == 0x4E9)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.V0 -= 0x10;
                // The unsigned window phase − 0x10 < 0x24 accepts phases 16..51. Phase 15, for
                // instance, wraps to 0xFFFFFFFF and fails.
                c.V0 = c.V0 < 0x24 ? 1u : 0u;
                c.A0 = c.FP;
                if (c.V0 != 0)
                {
                    c.A1 = c.S6;
                    c.A2 = 0x10;
                    c.A3 = 0xFFFFFED4;
                    c.T1 = 0xFFFFFFD8;
                    m.WriteU32(c.SP + 0x10, 0);
                    m.WriteU32(c.SP + 0x14, c.T1);
                    c.RA = 0x80111EEC;
                    func_8007FB10(c, m);
                    // Index arithmetic: ((v<<3) − v)<<2 − v = 27v, then (27v<<4 − 27v)<<2 = 1620v
                    // = 0x654·v. So A0 is the other record; for v = 1 that is 0x800AD984 + 0x654.
                    c.V1 = c.S4 ^ 1;
                    c.V0 = c.V1 << 3;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.A0 = c.V0 << 4;
                    c.A0 -= c.V0;
                    c.A0 <<= 2;
                    c.T2 = 0x800B0000;
                    c.T2 -= 0x267C;
                    c.A0 += c.T2;
                    // The second func_8007FB10 call targets the scratch buffer at SP+0x28. That
                    // buffer is then passed with S6, 15 and 30 to func_8005ED24.
                    c.A1 = c.SP + 0x28;
                    // (v<<2 + v)<<4 = 80v selects the other index's 0x50-byte entry in the table
                    // at 0x800D61F0. Its word at +0x1C becomes A2.
                    c.V0 = c.V1 << 2;
                    c.V0 += c.V1;
                    c.V0 <<= 4;
                    c.T1 = 0x800D0000;
                    c.T1 += 0x61F0;
                    c.V0 += c.T1;
                    m.WriteU32(c.SP + 0x10, 0);
                    m.WriteU32(c.SP + 0x14, 0);
                    c.A2 = m.ReadU32(c.V0 + 0x1C);
                    c.A3 = 0;
                    c.RA = 0x80111F48;
                    func_8007FB10(c, m);
                    c.A0 = c.S6;
                    c.A1 = c.SP + 0x28;
                    c.A2 = 0xF;
                    c.A3 = 0x1E;
                    c.RA = 0x80111F5C;
                    func_8005ED24(c, m);
                }
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x10;
                c.A0 = c.S4;
                // Only phase 16 runs the calls below. A0 already holds the index.
                if (c.V1 != c.V0) goto NextPlayer;
                c.A2 = 0;
                // Stack arguments 6000, 100, 100, 0x80, 35 and −75 go with func_8005E630(index,
                // S6+8 halfword, 0, 6000).
                c.A3 = 0x1770;
                c.V0 = c.A3;
                m.WriteU32(c.SP + 0x10, c.V0);
                c.V0 = 0x64;
                c.T2 = 0x80;
                m.WriteU32(c.SP + 0x14, c.V0);
                m.WriteU32(c.SP + 0x18, c.V0);
                c.V0 = 0x23;
                m.WriteU32(c.SP + 0x1C, c.T2);
                m.WriteU32(c.SP + 0x20, c.V0);
                c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                c.V0 = 0xFFFFFFB5;
                m.WriteU32(c.SP + 0x24, c.V0);
                c.RA = 0x80111FA8;
                func_8005E630(c, m);
                // func_80115EF4 receives the other index, this index, the other entry's +0x1C word
                // and 35, with 0x80 in three stack words.
                c.A0 = c.S4 ^ 1;
                c.A1 = c.S4;
                c.T1 = 0x80;
                c.T2 = c.T1;
                c.V0 = c.A0 << 2;
                c.V0 += c.A0;
                c.V0 <<= 4;
                m.WriteU32(c.SP + 0x14, c.T2);
                c.T2 = 0x800D0000;
                c.T2 += 0x61F0;
                c.V0 += c.T2;
                m.WriteU32(c.SP + 0x10, c.T1);
                m.WriteU32(c.SP + 0x18, c.T1);
                c.A2 = m.ReadU32(c.V0 + 0x1C);
                c.A3 = 0x23;
                c.RA = 0x80111FE8;
                func_80115EF4(c, m);
                // The index is sign-extended from 16 bits before func_801168F4. For 0 or 1 this
                // leaves it unchanged.
                c.A0 = c.S4 << 16;
                c.A0 = (uint)((int)c.A0 >> 16);
                c.A1 = 0x23;
                c.RA = 0x80111FF8;
                func_801168F4(c, m);
                goto NextPlayer;
            }

            if (c.V1 == 0x4EB)
            {
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0xF;
                if (c.V1 == c.V0)
                {
                    c.A0 = c.S4;
                    c.A1 = 0;
                    c.T1 = 0x80110000;
                    c.A2 = c.T1 + 0x6C40;
                    c.RA = 0x8011202C;
                    // Phase 15 calls func_801145B4 with the index, 0 and the S6 buffer, before its
                    // loop.
                    func_801145B4(c, m);
                    c.V0 = 0x800B0000;
                    // The loop counter lives in memory at 0x800B0000−0x50D8: it is reset to 0 and
                    // incremented after each pass until it reaches 15. Callees can therefore read
                    // it, and S2 keeps its base address.
                    m.WriteU32(c.V0 - 0x50D8, 0);
                    c.S2 = c.V0;
                    do
                    {
                        c.RA = 0x80112040;
                        func_8003246C(c, m);
                        c.S1 = c.V0 & 0x1F;
                        c.RA = 0x80112048;
                        func_8003246C(c, m);
                        c.S0 = c.V0 & 0x3F;
                        c.S0 = 0u - c.S0;
                        c.RA = 0x80112054;
                        func_8003246C(c, m);
                        m.WriteU32(c.SP + 0x10, c.S0);
                        c.A0 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                        c.V0 &= 0x1F;
                        m.WriteU32(c.SP + 0x14, c.V0);
                        c.A1 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                        c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                        c.A3 = c.S1;
                        c.RA = 0x80112074;
                        func_8004431C(c, m);
                        c.A0 = 0x40;
                        c.A1 = c.A0;
                        c.A2 = c.A0;
                        c.RA = 0x80112084;
                        func_800436F8(c, m);
                        c.V0 = m.ReadU32(c.S2 - 0x50D8);
                        c.V0 += 1;
                        m.WriteU32(c.S2 - 0x50D8, c.V0);
                        c.V0 = (int)c.V0 < 15 ? 1u : 0u;
                        // A0 is reset to the index each pass, so it is ready for func_801146C4
                        // after the loop.
                        c.A0 = c.S4;
                    } while (c.V0 != 0);
                    c.T2 = 0x80110000;
                    c.A1 = c.T2 + 0x6C40;
                    c.RA = 0x801120AC;
                    func_801146C4(c, m);
                    goto NextPlayer;
                }
                // Phase 69 (0x45) sets up a move relative to the other record. The 0x526 case
                // repeats this but passes the other index as A1.
                c.V0 = 0x45;
                c.T1 = 0x800B0000;
                if (c.V1 != c.V0) goto NextPlayer;
                c.S0 = c.S4 ^ 1;
                c.V0 = c.S0 << 3;
                c.V0 -= c.S0;
                c.V0 <<= 2;
                c.V0 -= c.S0;
                c.A0 = c.V0 << 4;
                c.A0 -= c.V0;
                c.A0 <<= 2;
                c.T1 -= 0x267C;
                c.A0 += c.T1;
                c.A1 = c.S6;
                c.V0 = c.S0 << 2;
                c.V0 += c.S0;
                c.V0 <<= 4;
                c.T2 = 0x800D0000;
                c.T2 += 0x61F0;
                c.V0 += c.T2;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, 0);
                // Here A2 is the other entry's word at +0, not the +0x1C word used in the 0x4E9
                // case.
                c.A2 = m.ReadU32(c.V0);
                c.A3 = 0;
                c.RA = 0x80112114;
                func_8007FB10(c, m);
                // (S0 + 1)·0x654 + 0x800AD330 equals 0x800AD984 + S0·0x654, which is the other
                // record. SP+0x6C plus the same base is this record, and the two records'
                // halfwords at +8 are compared.
                c.S0 += 1;
                c.V0 = c.S0 << 3;
                c.V0 -= c.S0;
                c.V0 <<= 2;
                c.V0 -= c.S0;
                c.V1 = c.V0 << 4;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.T1 = 0x800B0000;
                c.T1 -= 0x2CD0;
                c.V1 += c.T1;
                c.T1 = 0x800B0000;
                c.T1 -= 0x2CD0;
                c.T2 = m.ReadU32(c.SP + 0x6C);
                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x8);
                c.A0 = c.T2 + c.T1;
                c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x8);
                c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
                // If the other record's +8 value is the smaller one, the target is the S6+8
                // halfword − 500; otherwise it is + 500.
                if (c.V0 != 0)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                    c.A2 = c.V0 - 0x1F4;
                }
                else
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                    c.A2 = c.V0 + 0x1F4;
                }
                // Limits come from an 8-byte entry at 0x800A1750, indexed by the word at
                // 0x800B0000−0x5038. The negated halfword at +0 is the lower limit and the
                // halfword at +2 is the upper. A target past either limit is pulled 50 inside:
                // with entry {1000, 1200}, target −1100 becomes −950 and target 1300 becomes 1150.
                c.V1 = 0x800A0000;
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 0x5038);
                c.V1 += 0x1750;
                c.V0 <<= 3;
                c.A0 = c.V0 + c.V1;
                c.V0 = (uint)(short)m.ReadU16(c.A0);
                c.V1 = 0u - c.V0;
                c.V0 = (int)c.A2 < (int)c.V1 ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.A2 = c.V1 + 0x32;
                }
                else
                {
                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x2);
                    c.V0 = (int)c.V1 < (int)c.A2 ? 1u : 0u;
                    if (c.V0 != 0) c.A2 = c.V1 - 0x32;
                }
                c.A0 = c.S4;
                c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                c.V0 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                c.A1 = c.S4;
                // A1 = this index. MoveToTarget puts the S6+C halfword into stack word 0x10.
                goto MoveToTarget;
            }

            if (c.V1 == 0x4E5)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.T2 = 0x1;
                // Phase 1 runs five passes with offsets (V0 & 0xFF) − 128, in −128..127, then
                // writes the three globals with 1. The phase is reloaded so the next test sees it.
                if (c.V0 == c.T2)
                {
                    c.A0 = c.S4;
                    c.A1 = c.T2;
                    c.T1 = 0x80110000;
                    c.A2 = c.T1 + 0x6C40;
                    c.RA = 0x80112210;
                    func_801145B4(c, m);
                    c.S2 = 0;
                    do
                    {
                        c.S2 += 1;
                        c.RA = 0x8011221C;
                        func_8003246C(c, m);
                        c.S1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                        c.V0 &= 0xFF;
                        c.S1 += c.V0;
                        c.S1 -= 0x80;
                        c.RA = 0x80112230;
                        func_8003246C(c, m);
                        c.S0 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                        c.V0 &= 0xFF;
                        c.S0 += c.V0;
                        c.S0 -= 0x80;
                        c.RA = 0x80112244;
                        func_8003246C(c, m);
                        c.A0 = c.S4;
                        c.A1 = c.S1;
                        c.A2 = c.S0;
                        c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                        c.V0 &= 0xFF;
                        c.A3 += c.V0;
                        c.A3 -= 0x80;
                        c.RA = 0x80112264;
                        func_80115AD0(c, m);
                        c.V0 = (int)c.S2 < 5 ? 1u : 0u;
                    } while (c.V0 != 0);
                    c.V0 = 0x800B0000;
                    m.WriteU32(c.V0 - 0x566C, 0);
                    m.WriteU32(c.V0 - 0x4D48, c.S4);
                    c.T2 = 0x1;
                    m.WriteU32(c.V0 - 0x4D4C, c.T2);
                    c.V0 = m.ReadU32(c.S3 + 0x4);
                }
                // Phases 1..5 run two passes with offsets (V0 & 0x3F) − 32, in −32..31. Phase 1
                // therefore runs both groups in the same call.
                c.V0 -= 1;
                c.V0 = c.V0 < 5 ? 1u : 0u;
                c.A0 = c.S4;
                if (c.V0 != 0)
                {
                    c.A1 = 0x1;
                    c.T1 = 0x80110000;
                    c.A2 = c.T1 + 0x6C40;
                    c.RA = 0x801122B0;
                    func_801145B4(c, m);
                    c.S2 = 0;
                    do
                    {
                        c.S2 += 1;
                        c.RA = 0x801122BC;
                        func_8003246C(c, m);
                        c.S1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                        c.V0 &= 0x3F;
                        c.S1 -= 0x20;
                        c.S1 += c.V0;
                        c.RA = 0x801122D0;
                        func_8003246C(c, m);
                        c.S0 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                        c.V0 &= 0x3F;
                        c.S0 -= 0x20;
                        c.S0 += c.V0;
                        c.RA = 0x801122E4;
                        func_8003246C(c, m);
                        c.A0 = c.S4;
                        c.A1 = c.S1;
                        c.A2 = c.S0;
                        c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                        c.V0 &= 0x3F;
                        c.A3 -= 0x20;
                        c.A3 += c.V0;
                        c.RA = 0x80112304;
                        func_80115AD0(c, m);
                        c.V0 = (int)c.S2 < 2 ? 1u : 0u;
                    } while (c.V0 != 0);
                }
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x9;
                // Phase 9 fills S6 from this index's table entry, then refills it from the other
                // record and the other entry. The first +8 halfword is kept in S0.
                if (c.V1 == c.V0)
                {
                    c.A0 = c.FP;
                    c.A1 = c.S6;
                    c.V0 = c.S4 << 2;
                    c.V0 += c.S4;
                    c.V0 <<= 4;
                    c.T2 = 0x800D0000;
                    c.T2 += 0x61F0;
                    c.V0 += c.T2;
                    m.WriteU32(c.SP + 0x10, 0);
                    m.WriteU32(c.SP + 0x14, 0);
                    c.A2 = m.ReadU32(c.V0);
                    c.A3 = 0;
                    c.RA = 0x80112354;
                    func_8007FB10(c, m);
                    c.V1 = c.S4 ^ 1;
                    c.V0 = c.V1 << 3;
                    c.V0 -= c.V1;
                    c.V0 <<= 2;
                    c.V0 -= c.V1;
                    c.A0 = c.V0 << 4;
                    c.A0 -= c.V0;
                    c.A0 <<= 2;
                    c.T1 = 0x800B0000;
                    c.T1 -= 0x267C;
                    c.A0 += c.T1;
                    c.A1 = c.S6;
                    c.V0 = c.V1 << 2;
                    c.V0 += c.V1;
                    c.V0 <<= 4;
                    c.T2 = 0x800D0000;
                    c.T2 += 0x61F0;
                    c.V0 += c.T2;
                    m.WriteU32(c.SP + 0x10, 0);
                    m.WriteU32(c.SP + 0x14, 0);
                    c.A2 = m.ReadU32(c.V0);
                    c.S0 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                    c.A3 = 0;
                    c.RA = 0x801123B4;
                    func_8007FB10(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                    c.V0 -= c.S0;
                    // Only LO of the 64-bit product is kept. The square fits there while the gap's
                    // magnitude stays below 46341.
                    long distanceSquared = (long)(int)c.V0 * (int)c.V0;
                    c.LO = (uint)distanceSquared;
                    c.HI = (uint)(distanceSquared >> 32);
                    // Midpoint calculation: the unsigned halfword plus the old signed value is cut
                    // to 16 bits by <<16 and halved by the arithmetic >>17. New 100 and old 300
                    // store 200; new −100 and old −300 store −200.
                    c.V0 = m.ReadU16(c.S6 + 0x8);
                    c.V0 += c.S0;
                    c.V0 <<= 16;
                    c.V0 = (uint)((int)c.V0 >> 17);
                    c.A0 = c.LO;
                    m.WriteU16(c.S6 + 0x8, (ushort)c.V0);
                    c.RA = 0x801123E4;
                    SquareRoot0(c, m);
                    c.V1 = 0x51EB0000;
                    c.V1 |= 0x851F;
                    c.A0 = c.S4;
                    c.A2 = 0;
                    // Multiplying by 0x51EB851F, keeping HI, shifting right by 5 and subtracting
                    // V0>>31 divides the root by 100, rounding toward zero. A3 then becomes 500
                    // times that quotient through ((q<<5 − q)<<2 + q)<<2. For example, a root of
                    // 1234 gives 12 and A3 = 6000.
                    long scaled = (long)(int)c.V0 * (int)c.V1;
                    c.LO = (uint)scaled;
                    c.HI = (uint)(scaled >> 32);
                    c.V1 = 0x1770;
                    c.T1 = 0x3;
                    c.T2 = 0x80;
                    m.WriteU32(c.SP + 0x10, c.V1);
                    // Stack words for this call are 6000, 3, 0x80, 3, 12 and −75, and A2 is 0.
                    c.V1 = 0xC;
                    m.WriteU32(c.SP + 0x20, c.V1);
                    c.V1 = 0xFFFFFFB5;
                    m.WriteU32(c.SP + 0x14, c.T1);
                    m.WriteU32(c.SP + 0x18, c.T2);
                    m.WriteU32(c.SP + 0x1C, c.T1);
                    c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                    c.V0 = (uint)((int)c.V0 >> 31);
                    m.WriteU32(c.SP + 0x24, c.V1);
                    c.T0 = c.HI;
                    c.V1 = (uint)((int)c.T0 >> 5);
                    c.V0 = c.V1 - c.V0;
                    c.A3 = c.V0 << 5;
                    c.A3 -= c.V0;
                    c.A3 <<= 2;
                    c.A3 += c.V0;
                    c.A3 <<= 2;
                    c.RA = 0x80112450;
                    func_8005E630(c, m);
                    c.V1 = m.ReadU32(c.S3 + 0x4);
                }
                // Phase 10 calls func_8007FB10 with −300, then func_80112AF0 with a stack argument
                // of 0. Finally it calls the routine at 0x80115440 through Dispatcher.Call, with
                // the index in A0.
                c.V0 = 0xA;
                c.A0 = c.FP;
                if (c.V1 != c.V0) goto NextPlayer;
                c.A1 = c.S6;
                c.A2 = 0x10;
                c.A3 = 0xFFFFFED4;
                c.T2 = 0xFFFFFFD8;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, c.T2);
                c.RA = 0x8011247C;
                func_8007FB10(c, m);
                c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                m.WriteU32(c.SP + 0x10, 0);
                c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                c.A0 = c.S4;
                c.RA = 0x80112494;
                func_80112AF0(c, m);
                c.A0 = c.S4;
                c.RA = 0x8011249C;
                Dispatcher.Call(c, m, 0x80115440u);
                goto NextPlayer;
            }

            if (c.V1 == 0x526)
            {
                c.V1 = m.ReadU32(c.S3 + 0x4);
                c.V0 = 0x45;
                c.T1 = 0x800B0000;
                if (c.V1 != c.V0) goto NextPlayer;
                c.S0 = c.S4 ^ 1;
                c.V0 = c.S0 << 3;
                c.V0 -= c.S0;
                c.V0 <<= 2;
                c.V0 -= c.S0;
                c.A0 = c.V0 << 4;
                c.A0 -= c.V0;
                c.A0 <<= 2;
                c.T1 -= 0x267C;
                c.A0 += c.T1;
                c.A1 = c.S6;
                c.V0 = c.S0 << 2;
                c.V0 += c.S0;
                c.V0 <<= 4;
                c.T2 = 0x800D0000;
                c.T2 += 0x61F0;
                c.V0 += c.T2;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, 0);
                c.A2 = m.ReadU32(c.V0);
                c.A3 = 0;
                c.RA = 0x80112514;
                func_8007FB10(c, m);
                c.S0 += 1;
                c.V0 = c.S0 << 3;
                c.V0 -= c.S0;
                c.V0 <<= 2;
                c.V0 -= c.S0;
                c.V1 = c.V0 << 4;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.T1 = 0x800B0000;
                c.T1 -= 0x2CD0;
                c.V1 += c.T1;
                c.T1 = 0x800B0000;
                c.T1 -= 0x2CD0;
                c.T2 = m.ReadU32(c.SP + 0x6C);
                c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x8);
                c.A0 = c.T2 + c.T1;
                c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x8);
                c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                    c.A2 = c.V0 - 0x1F4;
                }
                else
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S6 + 0x8);
                    c.A2 = c.V0 + 0x1F4;
                }
                c.V1 = 0x800A0000;
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 0x5038);
                c.V1 += 0x1750;
                c.V0 <<= 3;
                c.A0 = c.V0 + c.V1;
                c.V0 = (uint)(short)m.ReadU16(c.A0);
                c.V1 = 0u - c.V0;
                c.V0 = (int)c.A2 < (int)c.V1 ? 1u : 0u;
                if (c.V0 != 0)
                {
                    c.A2 = c.V1 + 0x32;
                }
                else
                {
                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 0x2);
                    c.V0 = (int)c.V1 < (int)c.A2 ? 1u : 0u;
                    if (c.V0 != 0) c.A2 = c.V1 - 0x32;
                }
                c.A0 = c.S4;
                c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xA);
                c.V0 = (uint)(short)m.ReadU16(c.S6 + 0xC);
                // The only difference from the 0x4EB phase-69 path is that A1 holds the other
                // index.
                c.A1 = c.S4 ^ 1;
                goto MoveToTarget;
            }

            if (c.V1 == 0x4BE)
            {
                c.V0 = m.ReadU32(c.S3 + 0x4);
                c.T1 = 0x800B0000;
                // Phase 0 builds this index's 14-byte entry at 0x80116C88 + SP+0x68. Later phases
                // step along it.
                if (c.V0 == 0)
                {
                    // SP+0x6C plus 0x800AD330 is this record, so the sign of its masked +0x10
                    // halfword (the same formula as S0) picks the side.
                    c.T2 = m.ReadU32(c.SP + 0x6C);
                    c.T1 -= 0x2CD0;
                    c.V0 = c.T2 + c.T1;
                    c.V0 = m.ReadU16(c.V0 + 0x10);
                    c.V0 &= 0xFFF;
                    c.V0 -= 0x800;
                    // If the sign is non-negative, the start is (3097, −2186) and the end first
                    // value is −3114. If negative, the start is (−3097, −2186) and the end value
                    // is 3114. The end second value is −483 in both cases.
                    if ((int)c.V0 >= 0)
                    {
                        c.S7 = 0xC19;
                        c.S5 = 0xFFFFF776;
                        c.A0 = 0xFFFFF3D6;
                    }
                    else
                    {
                        c.S7 = 0xFFFFF3E7;
                        c.S5 = 0xFFFFF776;
                        c.A0 = 0xC2A;
                    }
                    c.V1 = 0xFFFFFE1D;
                    // S1 and S2 are end minus start. The non-negative side gives S1 = −3114 − 3097
                    // = −6211 and S2 = −483 + 2186 = 1703.
                    c.S1 = c.A0 - c.S7;
                    c.A0 = c.S1;
                    c.S2 = c.V1 - c.S5;
                    c.A1 = c.S2;
                    c.V0 = 0x80110000;
                    c.T2 = m.ReadU32(c.SP + 0x68);
                    c.V0 += 0x6C88;
                    c.S0 = c.T2 + c.V0;
                    // Entry +4 is the step counter, reset here.
                    m.WriteU16(c.S0 + 0x4, 0);
                    c.RA = 0x80112670;
                    // ratan2 receives S1 and S2 in A0 and A1. Its result is negated and stored at
                    // entry +0.
                    ratan2(c, m);
                    long squareY = (long)(int)c.S2 * (int)c.S2;
                    c.LO = (uint)squareY;
                    c.HI = (uint)(squareY >> 32);
                    c.V1 = c.LO;
                    long squareX = (long)(int)c.S1 * (int)c.S1;
                    c.LO = (uint)squareX;
                    c.HI = (uint)(squareX >> 32);
                    c.V0 = 0u - c.V0;
                    m.WriteU16(c.S0, (ushort)c.V0);
                    c.T0 = c.LO;
                    // SquareRoot0 receives S1² + S2², truncated to the low 32 bits.
                    c.A0 = c.V1 + c.T0;
                    c.RA = 0x80112698;
                    SquareRoot0(c, m);
                    c.A1 = c.V0;
                    // Adding 63 to a negative length makes the later >>6 round toward zero.
                    c.A2 = (int)c.A1 >= 0 ? c.A1 : c.A1 + 0x3F;
                    // Direction components are in 1/4096 units: (S1<<12)/len and (S2<<12)/len.
                    // With the deltas above, the sum is 41,476,730, whose integer root is 6440.
                    // That gives −3950 and 1083, and 6440>>6 = 100 steps stored at +2.
                    c.A0 = c.S1 << 12;
                    if (c.A1 != 0)
                    {
                        // These guards follow the CPU's division rules. A zero divisor leaves LO
                        // and HI unchanged and calls Bios.Break. int.MinValue / −1, which would
                        // throw in C#, yields 0x80000000.
                        if (c.A0 == 0x80000000 && c.A1 == uint.MaxValue)
                        {
                            c.LO = 0x80000000;
                            c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.A0 / (int)c.A1);
                            c.HI = (uint)((int)c.A0 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) Bios.Break(c, m);
                    c.At = 0x80000000;
                    if (c.A1 == uint.MaxValue && c.A0 == c.At) Bios.Break(c, m);
                    c.A0 = c.LO;
                    c.V1 = c.S2 << 12;
                    if (c.A1 != 0)
                    {
                        if (c.V1 == 0x80000000 && c.A1 == uint.MaxValue)
                        {
                            c.LO = 0x80000000;
                            c.HI = 0;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.V1 / (int)c.A1);
                            c.HI = (uint)((int)c.V1 % (int)c.A1);
                        }
                    }
                    if (c.A1 == 0) Bios.Break(c, m);
                    c.At = 0x80000000;
                    if (c.A1 == uint.MaxValue && c.V1 == c.At) Bios.Break(c, m);
                    c.V1 = c.LO;
                    c.V0 = (uint)((int)c.A2 >> 6);
                    // Entry layout: +0 holds the negated ratan2 result, +2 the step count, +4 the
                    // step counter, +6 and +8 the direction, and +A and +C the start values.
                    m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
                    m.WriteU16(c.S0 + 0xA, (ushort)c.S7);
                    m.WriteU16(c.S0 + 0xC, (ushort)c.S5);
                    m.WriteU16(c.S0 + 0x6, (ushort)c.A0);
                    m.WriteU16(c.S0 + 0x8, (ushort)c.V1);
                }
                c.A0 = m.ReadU32(c.S3 + 0x4);
                // From phase 11 onward, while the phase is at most the step count + 11, each call
                // plots three steps.
                c.V0 = (int)c.A0 < 11 ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = 0x80110000;
                    c.T1 = m.ReadU32(c.SP + 0x68);
                    c.V0 += 0x6C88;
                    c.V1 = c.T1 + c.V0;
                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x2);
                    c.V0 += 0xB;
                    c.V0 = (int)c.V0 < (int)c.A0 ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.S1 = 0;
                        c.S0 = c.V1;
                        // Step i gives start + (dirX·i)<<6>>12, which is dirX·i/64 rounded down.
                        // So each step covers 64 units of the 4096-scaled direction. For example,
                        // dirX = −3950 at i = 10 gives −2,528,000 >> 12 = −618.
                        do
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x6);
                            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x4);
                            long stepX = (long)(int)c.V0 * (int)c.V1;
                            c.LO = (uint)stepX;
                            c.HI = (uint)(stepX >> 32);
                            c.T3 = c.LO;
                            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x8);
                            long stepY = (long)(int)c.V0 * (int)c.V1;
                            c.LO = (uint)stepY;
                            c.HI = (uint)(stepY >> 32);
                            c.A0 = c.S4;
                            // func_801167BC receives the index, the two stepped values, the
                            // entry's +0 value, and 45 on the stack.
                            c.T0 = (uint)(short)m.ReadU16(c.S0 + 0xC);
                            c.A3 = (uint)(short)m.ReadU16(c.S0);
                            c.V0 = 0x2D;
                            c.A1 = c.T3 << 6;
                            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0xA);
                            c.A1 = (uint)((int)c.A1 >> 12);
                            m.WriteU32(c.SP + 0x10, c.V0);
                            c.A1 += c.V1;
                            c.A2 = c.LO;
                            c.A2 <<= 6;
                            c.A2 = (uint)((int)c.A2 >> 12);
                            c.A2 += c.T0;
                            c.RA = 0x801127BC;
                            func_801167BC(c, m);
                            c.V0 = m.ReadU16(c.S0 + 0x4);
                            c.S1 += 1;
                            c.V0 += 1;
                            m.WriteU16(c.S0 + 0x4, (ushort)c.V0);
                            // Three iterations per call. The step counter at +4 is incremented in
                            // memory each time.
                            c.V0 = (int)c.S1 < 3 ? 1u : 0u;
                        } while (c.V0 != 0);
                    }
                }
            }
            goto NextPlayer;

        SpawnStrike:
            c.T1 = 0xFFFFFFD8;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, c.T1);
            c.RA = 0x80111A34;
            func_8007FB10(c, m);
            c.A3 = 0x1770;
            c.V0 = c.A3;
            c.T2 = 0x3;
            c.T1 = 0x80;
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = 0x5;
            m.WriteU32(c.SP + 0x20, c.V0);
            c.V0 = 0xFFFFFFCE;
            m.WriteU32(c.SP + 0x14, c.T2);
            m.WriteU32(c.SP + 0x18, c.T1);
            m.WriteU32(c.SP + 0x1C, c.T2);
        SpawnStrikeEffect:
            m.WriteU32(c.SP + 0x24, c.V0);
            c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
            c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xC);
            c.A0 = c.S4;
            c.RA = 0x80111A74;
            func_8005E630(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
            m.WriteU32(c.SP + 0x10, 0);
        SpawnStrikeFinish:
            c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xA);
            c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xC);
            c.A0 = c.S4;
            c.RA = 0x80111A8C;
            func_80112AF0(c, m);
            c.A0 = c.S4;
            c.A1 = 0x4;
            c.RA = 0x80111A98;
            func_80114CC4(c, m);
            goto NextPlayer;

        SpawnHitEffect:
            m.WriteU32(c.SP + 0x24, c.V0);
            c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
            c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xC);
            c.A0 = c.S4;
            c.RA = 0x80111CF0;
            func_8005E630(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.S6 + 0x8);
            m.WriteU32(c.SP + 0x10, 0);
        SpawnHitFinish:
            c.A2 = (uint)(short)m.ReadU16(c.S6 + 0xA);
            c.A3 = (uint)(short)m.ReadU16(c.S6 + 0xC);
            c.A0 = c.S4;
            c.RA = 0x80111D08;
            func_80112AF0(c, m);
            goto NextPlayer;

        ApplyDash:
            c.A1 += c.V0;
            c.RA = 0x80111DB0;
            // func_801133A8 receives the index, the adjusted +8 value, and 2 or 3.
            func_801133A8(c, m);
            goto NextPlayer;

        MoveToTarget:
            m.WriteU32(c.SP + 0x10, c.V0);
            c.RA = 0x801125E8;
            func_80114858(c, m);

        NextPlayer:
            c.FP += 0x654;
            c.S4 += 1;
            // The loop test uses the new S4, so there are only two passes: indices 0 and 1.
            c.V0 = (int)c.S4 < 2 ? 1u : 0u;
            c.T1 = m.ReadU32(c.SP + 0x68);
            c.T2 = m.ReadU32(c.SP + 0x6C);
            c.T1 += 0xE;
            c.T2 += 0x654;
            m.WriteU32(c.SP + 0x68, c.T1);
            m.WriteU32(c.SP + 0x6C, c.T2);
        } while (c.V0 != 0);
        // Restores the callee-saved registers and RA from the frame, then releases the 0x98 bytes.
        c.RA = m.ReadU32(c.SP + 0x94);
        c.FP = m.ReadU32(c.SP + 0x90);
        c.S7 = m.ReadU32(c.SP + 0x8C);
        c.S6 = m.ReadU32(c.SP + 0x88);
        c.S5 = m.ReadU32(c.SP + 0x84);
        c.S4 = m.ReadU32(c.SP + 0x80);
        c.S3 = m.ReadU32(c.SP + 0x7C);
        c.S2 = m.ReadU32(c.SP + 0x78);
        c.S1 = m.ReadU32(c.SP + 0x74);
        c.S0 = m.ReadU32(c.SP + 0x70);
        c.SP += 0x98;
    }
}
