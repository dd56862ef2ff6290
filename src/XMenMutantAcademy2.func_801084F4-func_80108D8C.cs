/*
 * Sets up one 0x62C-byte record in a table at 0x800B3288 and spawns 64-byte entries in a table at
 * 0x800AF2E8. Each entry's behaviour is set by a code address stored inside it. func_80108994
 * takes a record index from func_80057280, clears that record and lets func_801084F4 fill defaults
 * for sub-slots 0 and 1. It then reads a position from a 1620-byte table and spawns an entry
 * through func_80108D8C. ptr_80108AEC rewrites per-element values from the record's counter at
 * +0x5EE. func_80108BF4 spawns an entry whose stored address is ptr_80108CDC, which ticks it for
 * twelve calls. Arguments follow the MIPS convention: A0–A3, then caller stack words from SP+0x10,
 * with the result in V0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // 801084F4 (force noinline)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801084F4(CpuContext c, IMemory m)
        {
            // Implicitly save callee-saved registers $s0-$s2
            CallRing.Enter(0x801084F4);
            // The frame holds S0–S2 and RA at 0x18–0x24, and uses SP+0x10/0x14 as the fifth and
            // sixth arguments for callees that take them.
            c.SP -= 0x28;
            // Multiplies the index in A0 by 1580 (0x62C, the record size cleared in func_80108994)
            // through shifts and adds: 3a, 99a, 396a, 395a, then 1580a. For example, index 2 gives
            // 0xC58, so the record is at 0x800B3EE0.
            c.V0 = c.A0 << 1;
            c.V0 = unchecked(c.V0 + c.A0);
            c.V1 = c.V0 << 5;
            c.V0 = unchecked(c.V0 + c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.A0);
            c.V0 = c.V0 << 2;
            c.V1 = 0x800B0000;
            c.V1 = unchecked(c.V1 + 0x3288);
            // S1 is saved before it is overwritten, because it holds the record address across
            // every call below. Callees keep S registers intact, as the functions here do.
            m.WriteU32(c.SP + 0x1C, c.S1);
            c.S1 = unchecked(c.V0 + c.V1);
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 0x24, c.RA);
            m.WriteU32(c.SP + 0x20, c.S2);
            m.WriteU32(c.SP + 0x18, c.S0);
            // Byte +0x5EC is set to 1 and the halfword counter at +0x5EE is cleared. ptr_80108AEC
            // derives all its values from that counter.
            m.WriteU8((uint)(c.S1 + 0x05EC), (byte)c.V0);
            c.V0 = 0x80110000;
            c.V0 = unchecked(c.V0 - 0x7514);
            m.WriteU16((uint)(c.S1 + 0x05EE), 0x0000);
            // 0x80110000 - 0x7514 is 0x80108AEC, the address of ptr_80108AEC in this file, stored
            // in the record at +0x5F8.
            m.WriteU32((uint)(c.S1 + 0x05F8), c.V0);
            c.RA = 0x80108554;
            // Every call below gets the record in A0. A1 is 0 for the sub-slot 0 group and 1 for
            // the later group.
            func_80058418(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000002;
            c.RA = 0x80108560;
            func_80058478(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108574;
            func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108588;
            func_800584E4(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00001000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010859C;
            // Passes 0x1000 three times to func_800584F4, where the two calls before it got zeros.
            func_800584F4(c, m);
            c.A0 = c.S1;
            c.V0 = 0x800E0000;
            // Reads the word at 0x800DDA18 and scales it by 44 (3v, 12v, 11v, 44v) into a table at
            // 0x800B2BA8. For example, a value of 3 gives 132, so the pointer is 0x800B2C2C.
            c.V0 = (uint)(int)m.ReadU32((uint)(c.V0 - 0x25E8));
            c.A1 = 0x00000000;
            c.A2 = c.V0 << 1;
            c.A2 = unchecked(c.A2 + c.V0);
            c.A2 = c.A2 << 2;
            c.A2 = unchecked(c.A2 - c.V0);
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000;
            c.V0 = unchecked(c.V0 + 0x2BA8);
            c.A2 = unchecked(c.A2 + c.V0);
            c.RA = 0x801085D0;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801085E4;
            func_8005857C(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801085F8;
            func_800586D8(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010860C;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108620;
            func_80058990(c, m);
            // The element count is the signed halfword at record+0, so zero or a negative value
            // skips the loop. ptr_80108AEC stores -1 there.
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            if (unchecked((int)c.V0) <= 0)
            {
                c.S0 = 0x00000000;
            }
            else
            {
                c.S0 = 0x00000000;
                c.A3 = c.S0;
                while (true)
                {
                    // Computes i % 4 the way signed division needs it: add 3 before the arithmetic
                    // shift for negative values. Here i counts up from 0, so the first branch is
                    // taken. For example, i=6 gives 6>>2=1, then 4, then 6-4=2.
                    if (unchecked((int)c.S0) >= 0)
                    {
                        c.A2 = c.S0 & 0xFFFF;
                    }
                    else
                    {
                        c.A2 = c.S0 & 0xFFFF;
                        c.A3 = unchecked(c.S0 + 0x00000003);
                    }
                    c.A0 = c.S1;
                    c.A1 = 0x00000000;
                    c.A3 = (uint)((int)c.A3 >> 2);
                    c.A3 = c.A3 << 2;
                    c.A3 = unchecked(c.S0 - c.A3);
                    c.A3 = c.A3 & 0xFF;
                    c.RA = 0x8010865C;
                    // Calls func_80058AEC(record, 0, i, i % 4) for each element i.
                    func_80058AEC(c, m);
                    // The bound is re-read after each call, so the loop follows whatever +0 holds
                    // after func_80058AEC returns.
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    c.V0 = unchecked((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0) break;
                    c.A3 = c.S0;
                }
                c.A3 = c.S0;
            }
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // The fifth and sixth arguments of func_80058C48 and func_80058DEC are zero stack
            // words.
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.RA = 0x8010868C;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.RA = 0x801086A8;
            func_80058DEC(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            if (unchecked((int)c.V0) <= 0)
            {
                c.S0 = 0x00000000;
            }
            else
            {
                c.S0 = 0x00000000;
                // The running value is kept in the upper 16 bits, and the arithmetic >>16 extracts
                // it. Sub-slot 0 element i gets 2000 + 1000*i: 2000, 3000, 4000 and so on. Because
                // the shift is signed, element 31 (33000) would come out as -32536.
                c.S2 = 0x07D00000;
                c.A0 = c.S1;
                while (true)
                {
                    c.A1 = 0x00000000;
                    c.A2 = c.S0 & 0xFFFF;
                    c.A3 = (uint)((int)c.S2 >> 16);
                    // The same value goes in A3 and in both stack argument words.
                    m.WriteU32(c.SP + 0x10, c.A3);
                    m.WriteU32(c.SP + 0x14, c.A3);
                    c.RA = 0x801086D8;
                    func_80058F90(c, m);
                    c.V0 = 0x03E80000;
                    c.S2 = unchecked(c.S2 + c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    c.V0 = unchecked((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0) break;
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            // func_80059134 is called with 2 as the fourth argument.
            c.A3 = 0x00000002;
            c.RA = 0x80108708;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            // Element 0 gets 0xFF in A3 and in both stack words. Elements 1 to 4 get no
            // func_80059290 call from this function.
            c.A3 = 0x000000FF;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x80108728;
            func_80059290(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            // The loop starts at element 5 and runs only if the count exceeds 5. S2 starts at -1,
            // so its low byte gives 255, then drops 0x55 per element: 255, 170, 85, 0. Element 9
            // gets 171, because -341 is 0xFFFFFEAB.
            c.S0 = 0x00000005;
            c.V0 = unchecked((int)c.S0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S1;
            }
            else
            {
                c.A0 = c.S1;
                c.S2 = 0xFFFFFFFF;
                while (true)
                {
                    c.A0 = c.S1;
                    c.A1 = 0x00000000;
                    c.A2 = c.S0 & 0xFFFF;
                    c.A3 = c.S2 & 0xFF;
                    m.WriteU32(c.SP + 0x10, c.A3);
                    m.WriteU32(c.SP + 0x14, c.A3);
                    c.RA = 0x8010875C;
                    func_80059290(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    c.V0 = unchecked((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0) break;
                    c.S2 = unchecked(c.S2 - 0x55);
                }
                c.S2 = unchecked(c.S2 - 0x55);
                c.A0 = c.S1;
            }
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108784;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80108798;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801087AC;
            func_800596EC(c, m);
            c.A0 = c.S1;
            c.V0 = 0x800E0000;
            // Reads the next word, 0x800DDA1C, and uses the same 44-byte scaling into 0x800B2BA8.
            // Shifting by A1&31 is a shift by 1, so the trace matches the sub-slot 0 one.
            c.V0 = (uint)(int)m.ReadU32((uint)(c.V0 - 0x25E4));
            c.A1 = 0x00000001;
            c.A2 = c.V0 << ((int)c.A1 & 31);
            c.A2 = unchecked(c.A2 + c.V0);
            c.A2 = c.A2 << 2;
            c.A2 = unchecked(c.A2 - c.V0);
            c.A2 = c.A2 << 2;
            c.V0 = 0x800B0000;
            c.V0 = unchecked(c.V0 + 0x2BA8);
            c.A2 = unchecked(c.A2 + c.V0);
            c.RA = 0x801087E0;
            func_80058504(c, m);
            c.A0 = c.S1;
            // Sub-slot 1 repeats the sub-slot 0 sequence from func_8005857C onward with A1 = 1,
            // with two exceptions below.
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = c.A2;
            c.RA = 0x801087F4;
            func_8005857C(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = c.A2;
            c.RA = 0x80108808;
            func_800586D8(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = c.A2;
            c.RA = 0x8010881C;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = c.A2;
            c.RA = 0x80108830;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = c.A2;
            c.RA = 0x80108844;
            // Unlike sub-slot 0, func_80058AEC is called once, with element 0 and remainder 0,
            // instead of once per element.
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.RA = 0x80108860;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.RA = 0x8010887C;
            func_80058DEC(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            if (unchecked((int)c.V0) <= 0)
            {
                c.S0 = 0x00000000;
            }
            else
            {
                c.S0 = 0x00000000;
                // Sub-slot 1 element values start at 1000 instead of 2000: 1000, 2000, 3000, with
                // the same step and sign rule.
                c.S2 = 0x03E80000;
                c.A0 = c.S1;
                while (true)
                {
                    c.A1 = 0x00000001;
                    c.A2 = c.S0 & 0xFFFF;
                    c.A3 = (uint)((int)c.S2 >> 16);
                    m.WriteU32(c.SP + 0x10, c.A3);
                    m.WriteU32(c.SP + 0x14, c.A3);
                    c.RA = 0x801088AC;
                    func_80058F90(c, m);
                    c.V0 = 0x03E80000;
                    c.S2 = unchecked(c.S2 + c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    c.V0 = unchecked((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0) break;
                    c.A0 = c.S1;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = 0x00000002;
            c.RA = 0x801088DC;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = 0x000000FF;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x801088FC;
            func_80059290(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            c.S0 = 0x00000005;
            c.V0 = unchecked((int)c.S0 < (int)c.V0) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.S2 = 0xFFFFFFFF;
            }
            else
            {
                // This is the same 255, 170, 85, 0 sequence from element 5 upward, now for
                // sub-slot 1.
                c.S2 = 0xFFFFFFFF;
                while (true)
                {
                    c.A0 = c.S1;
                    c.A1 = 0x00000001;
                    c.A2 = c.S0 & 0xFFFF;
                    c.A3 = c.S2 & 0xFF;
                    m.WriteU32(c.SP + 0x10, c.A3);
                    m.WriteU32(c.SP + 0x14, c.A3);
                    c.RA = 0x8010892C;
                    func_80059290(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = unchecked(c.S0 + 0x00000001);
                    c.V0 = unchecked((int)c.S0 < (int)c.V0) ? 1u : 0u;
                    if (c.V0 == 0) break;
                    c.S2 = unchecked(c.S2 - 0x55);
                }
                c.S2 = unchecked(c.S2 - 0x55);
            }
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = c.A2;
            c.RA = 0x80108954;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = c.A2;
            c.RA = 0x80108968;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 0x00000001;
            c.A2 = 0x00000000;
            c.A3 = c.A2;
            c.RA = 0x8010897C;
            func_800596EC(c, m);
            // Restores RA and S0–S2 from the frame before returning, as the MIPS convention
            // requires.
            c.RA = m.ReadU32(c.SP + 0x24);
            c.S2 = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1C);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP += 0x28;
            return;
        }

        // 80108994 (force noinline)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80108994(CpuContext c, IMemory m)
        {
            // Implicitly save callee-saved registers $s0-$s5
            CallRing.Enter(0x80108994);
            // The frame is 0x88 bytes. The two arguments are kept in S3 and S4, and SP+0x28 onward
            // is a local buffer that func_8007FB10 fills.
            c.SP -= 0x88;
            m.WriteU32(c.SP + 0x74, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x78, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 0x80, c.RA);
            m.WriteU32(c.SP + 0x7C, c.S5);
            m.WriteU32(c.SP + 0x70, c.S2);
            m.WriteU32(c.SP + 0x6C, c.S1);
            m.WriteU32(c.SP + 0x68, c.S0);
            c.RA = 0x801089C0;
            func_80057280(c, m);
            // The raw result is kept in S5 and stored at record+0x5F0 at the end. Only its
            // sign-extended low 16 bits, in S1, serve as the record index.
            c.S5 = c.V0;
            c.S1 = c.S5 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);
            // This is the same 1580-byte stride as func_801084F4, so S0 is the record's address.
            c.S0 = c.S1 << 1;
            c.S0 = unchecked(c.S0 + c.S1);
            c.V0 = c.S0 << 5;
            c.S0 = unchecked(c.S0 + c.V0);
            c.S0 = c.S0 << 2;
            c.S0 = unchecked(c.S0 - c.S1);
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000;
            c.V0 = unchecked(c.V0 + 0x3288);
            c.S0 = unchecked(c.S0 + c.V0);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = 0x0000062C;
            c.RA = 0x80108A04;
            // Zeroes all 0x62C bytes first. func_801084F4 then starts from a cleared record,
            // including the +0x5EE counter and the +0 count.
            memset(c, m);
            c.A0 = c.S1;
            c.RA = 0x80108A0C;
            func_801084F4(c, m);
            // Scales the first argument by 1620 (7, 28, 27, 432, 405, 1620) into a table at
            // 0x800AD984. For example, argument 1 gives 0x800ADFD8.
            c.V0 = c.S3 << 3;
            c.V0 = unchecked(c.V0 - c.S3);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 - c.S3);
            c.A0 = c.V0 << 4;
            c.A0 = unchecked(c.A0 - c.V0);
            c.A0 = c.A0 << 2;
            c.S2 = 0x800B0000;
            c.S2 = unchecked(c.S2 - 0x267C);
            c.A0 = unchecked(c.A0 + c.S2);
            c.A1 = unchecked(c.SP + 0x28);
            c.A2 = c.S4;
            c.A3 = 0x00000000;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.RA = 0x80108A4C;
            // Called as func_8007FB10(entry, buffer, second argument, 0, 0, 0). Afterward the
            // halfwords at buffer+8, +0xA and +0xC (SP+0x30/0x32/0x34) are read as signed values.
            func_8007FB10(c, m);
            c.A0 = c.S0;
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x30);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 0x34);
            c.A2 = 0x00000000;
            c.RA = 0x80108A60;
            // Overrides the zeros that func_801084F4 gave func_800584D4. It passes the first and
            // third buffer halfwords, with the middle one set to 0.
            func_800584D4(c, m);
            c.A0 = c.S3;
            c.A3 = 0x00002710;
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x30);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x34);
            c.V0 = c.A3;
            // Stack arguments five to ten for func_8005E630 are 10000, 0x40, 0x40, 0xFF, 10 and
            // -20 (0xFFFFFFEC). A0 is the first argument and A3 is 10000.
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = 0x00000040;
            m.WriteU32(c.SP + 0x14, c.V0);
            m.WriteU32(c.SP + 0x18, c.V0);
            c.V0 = 0x000000FF;
            m.WriteU32(c.SP + 0x1C, c.V0);
            c.V0 = 0x0000000A;
            m.WriteU32(c.SP + 0x20, c.V0);
            c.V0 = 0xFFFFFFEC;
            m.WriteU32(c.SP + 0x24, c.V0);
            c.RA = 0x80108AA0;
            func_8005E630(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x30);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x32);
            // Builds a 0/1 flag from the signed halfword at 0x800ADD8A. XOR with 8 is zero only
            // for 8, and the unsigned 0 < x test turns any other value into 1. For example, 8
            // gives 0, and 3 gives 11, which gives 1.
            c.A0 = (uint)(short)m.ReadU16((uint)(c.S2 + 0x0406));
            c.A3 = (uint)(short)m.ReadU16(c.SP + 0x34);
            c.A0 = c.A0 ^ 0x08;
            c.A0 = unchecked(0x00000000 < c.A0) ? 1u : 0u;
            c.RA = 0x80108ABC;
            // Spawns an entry with the flag and all three buffer halfwords.
            func_80108D8C(c, m);
            // Returns the record index: the sign-extended low half of func_80057280's result.
            c.V0 = c.S1;
            // The first argument goes to +0x5F2 and the raw index to +0x5F0. ptr_80108AEC passes
            // +0x5F0 to func_800573E8.
            m.WriteU16(c.S0 + 0x05F2, (ushort)c.S3);
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S5);
            c.RA = m.ReadU32(c.SP + 0x80);
            c.S5 = m.ReadU32(c.SP + 0x7C);
            c.S4 = m.ReadU32(c.SP + 0x78);
            c.S3 = m.ReadU32(c.SP + 0x74);
            c.S2 = m.ReadU32(c.SP + 0x70);
            c.S1 = m.ReadU32(c.SP + 0x6C);
            c.S0 = m.ReadU32(c.SP + 0x68);
            c.SP += 0x88;
            return;
        }

        // 80108AEC (force noinline)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80108AEC(CpuContext c, IMemory m)
        {
            // Implicitly save callee-saved registers $s0-$s0
            CallRing.Enter(0x80108AEC);
            c.SP -= 0x18;
            m.WriteU32(c.SP + 0x10, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x14, c.RA);
            // S0 holds the record. func_800566F8(record, 0) is called only while the counter at
            // +0x5EE is zero, and both paths leave -1 in V0.
            c.V0 = (uint)m.ReadU16((uint)(c.S0 + 0x05EE));
            if (c.V0 != 0)
            {
                c.V0 = 0xFFFFFFFF;
            }
            else
            {
                c.V0 = 0xFFFFFFFF;
                c.A1 = 0x00000000;
                c.RA = 0x80108B14;
                func_800566F8(c, m);
                c.V0 = 0xFFFFFFFF;
            }
            // Writes -1 into the count at +0. Any later read of it as a count is then negative,
            // and the element loops in func_801084F4 skip on that.
            m.WriteU16(c.S0, (ushort)c.V0);
            c.V0 = 0x00000001;
            c.V1 = (uint)m.ReadU16((uint)(c.S0 + 0x05EE));
            c.A0 = 0x000000FF;
            m.WriteU8((uint)(c.S0 + 0x05ED), (byte)c.V0);
            // With n as the counter, A2 becomes 1000n + 2000 (31n, 124n, 125n, 1000n) and A1
            // becomes 255 - 85(n-5). This matches sub-slot 0 element n in func_801084F4. For
            // example, n=5 gives 7000 and 255, and n=6 gives 8000 and 170.
            c.V0 = c.V1 << 5;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 + c.V1);
            c.V0 = c.V0 << 3;
            c.A2 = unchecked(c.V0 + 0x000007D0);
            c.V1 = unchecked(c.V1 - 0x00000005);
            c.V0 = c.V1 << 2;
            c.V0 = unchecked(c.V0 + c.V1);
            c.V1 = c.V0 << 4;
            c.V0 = unchecked(c.V0 + c.V1);
            c.V1 = (uint)m.ReadU16((uint)(c.S0 + 0x05EE));
            // For n below 5 the result exceeds 255 and is stored as a full halfword. For example,
            // n=0 gives 680.
            c.A1 = unchecked(c.A0 - c.V0);
            // Each value is stored three times, into +0x4D4/6/8 and +0x4E2/4/6.
            m.WriteU16((uint)(c.S0 + 0x04D8), (ushort)c.A2);
            m.WriteU16((uint)(c.S0 + 0x04D6), (ushort)c.A2);
            m.WriteU16((uint)(c.S0 + 0x04D4), (ushort)c.A2);
            m.WriteU16((uint)(c.S0 + 0x04E6), (ushort)c.A1);
            m.WriteU16((uint)(c.S0 + 0x04E4), (ushort)c.A1);
            m.WriteU16((uint)(c.S0 + 0x04E2), (ushort)c.A1);
            c.V0 = c.V1 << 5;
            c.V0 = unchecked(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = unchecked(c.V0 + c.V1);
            c.V0 = c.V0 << 3;
            // The second group uses 1000n + 1000, matching sub-slot 1's start, and the same fade
            // value. These go into +0x50C/E/10 and +0x51A/C/E.
            c.A2 = unchecked(c.V0 + 0x000003E8);
            c.V1 = unchecked(c.V1 - 0x00000005);
            c.V0 = c.V1 << 2;
            c.V0 = unchecked(c.V0 + c.V1);
            c.V1 = c.V0 << 4;
            c.V0 = unchecked(c.V0 + c.V1);
            c.A1 = unchecked(c.A0 - c.V0);
            c.V0 = (uint)m.ReadU16((uint)(c.S0 + 0x05EE));
            m.WriteU16((uint)(c.S0 + 0x0510), (ushort)c.A2);
            m.WriteU16((uint)(c.S0 + 0x050E), (ushort)c.A2);
            m.WriteU16((uint)(c.S0 + 0x050C), (ushort)c.A2);
            m.WriteU16((uint)(c.S0 + 0x051E), (ushort)c.A1);
            m.WriteU16((uint)(c.S0 + 0x051C), (ushort)c.A1);
            m.WriteU16((uint)(c.S0 + 0x051A), (ushort)c.A1);
            c.V1 = c.V0;
            // Byte +0x4C6 gets n & 3, the same i % 4 that func_801084F4 passes for each element.
            c.V0 = c.V0 & 0x00000003;
            c.V1 = (uint)(c.V1 < 0x00000008 ? 1 : 0);
            // From n = 8 upward, func_800573E8 also receives the signed value stored at +0x5F0 by
            // func_80108994.
            if (c.V1 != 0)
            {
                m.WriteU8((uint)(c.S0 + 0x04C6), (byte)c.V0);
            }
            else
            {
                m.WriteU8((uint)(c.S0 + 0x04C6), (byte)c.V0);
                c.A0 = (uint)(short)m.ReadU16((uint)(c.S0 + 0x05F0));
                c.RA = 0x80108BE4;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP += 0x18;
            return;
        }

        // 80108BF4 (force noinline)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80108BF4(CpuContext c, IMemory m)
        {
            // Implicitly save callee-saved registers $s0-$s4
            CallRing.Enter(0x80108BF4);
            // The four register arguments go to S1–S4. The fifth and sixth are the caller's
            // SP+0x10/0x14, seen here at SP+0x38/0x3C past this 0x28-byte frame.
            c.SP -= 0x28;
            m.WriteU32(c.SP + 0x14, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 0x18, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 0x1C, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 0x20, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 0x10, c.S0);
            m.WriteU32(c.SP + 0x24, c.RA);
            c.S0 = 0x800B0000;
            c.RA = 0x80108C28;
            // func_80043984 yields an entry index or -1. The result is stored at 0x800AB1A8 in
            // both branches, so -1 is stored too.
            func_80043984(c, m);
            c.V1 = c.V0;
            c.V0 = 0xFFFFFFFF;
            if (c.V1 == c.V0)
            {
                m.WriteU32((uint)(c.S0 - 0x4E58), c.V1);
            }
            else
            {
                m.WriteU32((uint)(c.S0 - 0x4E58), c.V1);
                c.V0 = 0x800B0000;
                c.V0 = unchecked(c.V0 - 0x0D18);
                // Entries are 64 bytes each in a table at 0x800AF2E8. For example, index 3 gives
                // 0x800AF3A8.
                c.S0 = c.V1 << 6;
                c.S0 = unchecked(c.S0 + c.V0);
                c.A0 = c.S0;
                c.V0 = 0x80110000;
                c.V0 = unchecked(c.V0 - 0x7324);
                // 0x80110000 - 0x7324 is 0x80108CDC, the address of ptr_80108CDC, stored at +0x38.
                m.WriteU32((uint)(c.S0 + 0x0038), c.V0);
                c.V0 = 0x00000019;
                c.A1 = 0x00000040;
                c.A2 = c.A1;
                c.A3 = 0x000000FF;
                // Halfword +2 gets 25, then func_8006D58C(entry, 0x40, 0x40, 0xFF) is called.
                m.WriteU16((uint)(c.S0 + 0x0002), (ushort)c.V0);
                c.RA = 0x80108C70;
                func_8006D58C(c, m);
                // Clears the tick counter at +0x18 and the fields at +0x14/+0x16. ptr_80108CDC
                // counts and advances these.
                m.WriteU16((uint)(c.S0 + 0x001E), 0x0000);
                m.WriteU8((uint)(c.S0 + 0x0004), 0x00);
                m.WriteU16((uint)(c.S0 + 0x0008), (ushort)c.S1);
                m.WriteU16((uint)(c.S0 + 0x000A), (ushort)c.S2);
                m.WriteU16((uint)(c.S0 + 0x000C), (ushort)c.S3);
                m.WriteU16((uint)(c.S0 + 0x0020), 0x0000);
                m.WriteU16((uint)(c.S0 + 0x0022), 0x0000);
                m.WriteU16((uint)(c.S0 + 0x0024), 0x0000);
                m.WriteU16((uint)(c.S0 + 0x0014), 0x0000);
                m.WriteU16((uint)(c.S0 + 0x0016), 0x0000);
                m.WriteU16((uint)(c.S0 + 0x0018), 0x0000);
                m.WriteU16((uint)(c.S0 + 0x000E), (ushort)c.S4);
                // The fifth and sixth arguments land at +0x10 and +0x12.
                c.V0 = m.ReadU32(c.SP + 0x38);
                m.WriteU16((uint)(c.S0 + 0x0010), (ushort)c.V0);
                c.V0 = m.ReadU32(c.SP + 0x3C);
                c.A0 = 0x00000002;
                m.WriteU16((uint)(c.S0 + 0x0012), (ushort)c.V0);
                c.RA = 0x80108CBC;
                // func_800437DC receives 2 in A0, not the entry.
                func_800437DC(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x24);
            c.S4 = m.ReadU32(c.SP + 0x20);
            c.S3 = m.ReadU32(c.SP + 0x1C);
            c.S2 = m.ReadU32(c.SP + 0x18);
            c.S1 = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP += 0x28;
            return;
        }

        // 80108CDC (force noinline)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80108CDC(CpuContext c, IMemory m)
        {
            // Implicitly save callee-saved registers $s0-$s0
            CallRing.Enter(0x80108CDC);
            c.SP -= 0x18;
            m.WriteU32(c.SP + 0x10, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x14, c.RA);
            // S0 holds the entry. The counter at +0x18 is 0 on the first tick after func_80108BF4,
            // so the rescale is skipped then.
            c.V0 = (uint)(short)m.ReadU16((uint)(c.S0 + 0x0018));
            if (unchecked((int)c.V0) > 0)
            {
                c.A1 = (uint)m.ReadU16((uint)(c.S0 + 0x0026));
                c.A2 = (uint)m.ReadU16((uint)(c.S0 + 0x0028));
                c.A3 = (uint)m.ReadU16((uint)(c.S0 + 0x002A));
                // Each halfword t at +0x26/+0x28/+0x2A is sign-extended, shifted right by 2 with
                // the sign kept (the >>18 of the <<16 value), and subtracted from itself, leaving
                // about 3/4 of t. For example, 255 gives 192 and 64 gives 48.
                c.A1 = c.A1 << 16;
                c.T0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 18);
                c.A2 = c.A2 << 16;
                c.V1 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 18);
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 18);
                c.A1 = unchecked(c.T0 - c.A1);
                c.A2 = unchecked(c.V1 - c.A2);
                c.A3 = unchecked(c.V0 - c.A3);
                c.RA = 0x80108D3C;
                func_8006D58C(c, m);
            }
            c.V0 = (uint)m.ReadU16((uint)(c.S0 + 0x0014));
            c.V1 = (uint)m.ReadU16((uint)(c.S0 + 0x0016));
            // Advances +0x14 and +0x16 by 2000 each, wrapping at 16 bits, and increments the
            // counter.
            c.V0 = unchecked(c.V0 + 0x000007D0);
            m.WriteU16((uint)(c.S0 + 0x0014), (ushort)c.V0);
            c.V0 = (uint)m.ReadU16((uint)(c.S0 + 0x0018));
            c.V1 = unchecked(c.V1 + 0x000007D0);
            m.WriteU16((uint)(c.S0 + 0x0016), (ushort)c.V1);
            c.V0 = unchecked(c.V0 + 0x00000001);
            m.WriteU16((uint)(c.S0 + 0x0018), (ushort)c.V0);
            // The new count is read as signed and compared with 12. Starting from 0, the twelfth
            // call reaches 12 and passes the entry to func_80043B50, and every later call with the
            // count at 12 or more does so as well.
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 0x0000000C ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A0 = c.S0;
                c.RA = 0x80108D7C;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP += 0x18;
            return;
        }

        // 80108D8C (force noinline)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80108D8C(CpuContext c, IMemory m)
        {
            // Implicitly save callee-saved registers $s0-$s4
            CallRing.Enter(0x80108D8C);
            // A0 is a flag (func_80108994 passes 0 or 1), and A1–A3 are three signed halfwords
            // that become the entry's +8/+0xA/+0xC.
            c.SP -= 0x28;
            m.WriteU32(c.SP + 0x14, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 0x18, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 0x1C, c.S3);
            c.S3 = c.A2;
            m.WriteU32(c.SP + 0x20, c.S4);
            c.S4 = c.A3;
            m.WriteU32(c.SP + 0x24, c.RA);
            m.WriteU32(c.SP + 0x10, c.S0);
            c.RA = 0x80108DBC;
            // Allocates like func_80108BF4. The result, including -1, is stored at 0x800AB1A8.
            func_80043984(c, m);
            c.V1 = 0x800B0000;
            c.S0 = c.V0;
            c.V0 = 0xFFFFFFFF;
            if (c.S0 == c.V0)
            {
                m.WriteU32((uint)(c.V1 - 0x4E58), c.S0);
            }
            else
            {
                m.WriteU32((uint)(c.V1 - 0x4E58), c.S0);
                // func_80010D3C gets flag + 1 and 0, so flag 1 passes 2. Its result is stored as
                // halfword +2, where func_80108BF4 uses a constant 25.
                c.A0 = unchecked(c.S1 + 0x00000001);
                c.A1 = 0x00000000;
                c.V0 = 0x800B0000;
                c.V0 = unchecked(c.V0 - 0x0D18);
                // This is the same 64-byte stride at 0x800AF2E8. The address 0x80108E74 is stored
                // at +0x38, the offset where func_80108BF4 stores ptr_80108CDC.
                c.S0 = c.S0 << 6;
                c.S0 = unchecked(c.S0 + c.V0);
                c.V0 = 0x80110000;
                c.V0 = unchecked(c.V0 - 0x718C);
                m.WriteU32((uint)(c.S0 + 0x0038), c.V0);
                c.RA = 0x80108DF8;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x000000FF;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16((uint)(c.S0 + 0x0002), (ushort)c.V0);
                c.RA = 0x80108E10;
                // func_8006D58C receives 255 three times, where func_80108BF4 passes 0x40, 0x40,
                // 0xFF.
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x00000002;
                // Clears the counter at +0x18 and the other fields and sets +0x1E to -100
                // (0xFF9C). Unlike func_80108BF4, +0x10 is not written here.
                c.V0 = 0xFFFFFF9C;
                m.WriteU16((uint)(c.A0 + 0x0020), 0x0000);
                m.WriteU16((uint)(c.A0 + 0x0022), 0x0000);
                m.WriteU16((uint)(c.A0 + 0x0024), 0x0000);
                m.WriteU16((uint)(c.A0 + 0x0008), (ushort)c.S2);
                m.WriteU16((uint)(c.A0 + 0x000A), (ushort)c.S3);
                m.WriteU16((uint)(c.A0 + 0x000C), (ushort)c.S4);
                m.WriteU16((uint)(c.A0 + 0x0014), 0x0000);
                m.WriteU16((uint)(c.A0 + 0x0016), 0x0000);
                m.WriteU16((uint)(c.A0 + 0x0018), 0x0000);
                m.WriteU8((uint)(c.A0 + 0x0004), 0x00);
                m.WriteU16((uint)(c.A0 + 0x000E), 0x0000);
                m.WriteU16((uint)(c.A0 + 0x0012), 0x0000);
                m.WriteU16((uint)(c.A0 + 0x001E), (ushort)c.V0);
                c.RA = 0x80108E54;
                // Calls func_8006D400(entry, 2), with the entry still in A0.
                func_8006D400(c, m);
            }
            // Restores RA and S0–S4 from the frame and releases its 0x28 bytes.
            c.RA = m.ReadU32(c.SP + 0x24);
            c.S4 = m.ReadU32(c.SP + 0x20);
            c.S3 = m.ReadU32(c.SP + 0x1C);
            c.S2 = m.ReadU32(c.SP + 0x18);
            c.S1 = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP += 0x28;
            return;
        }

    }
}
