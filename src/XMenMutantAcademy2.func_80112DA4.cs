/*
 * Initializes the 1580-byte record for slot A0 in a table at 0x800B0000 + 12936, then configures
 * it through a fixed series of func_8005xxxx calls, each given the record pointer in A0. It first
 * sets a few header fields, then runs three similar passes with A1 = 0, 1 and 2. Each pass selects
 * a 44-byte table entry using one word of a three-word array, then loops over indices up to the
 * halfword count at offset 0 of the record, passing values that grow with the index. The count is
 * re-read after every call in a loop, so the loops follow whatever value the callees leave at
 * offset 0. The callee-saved S0–S2 and RA are kept in a 40-byte frame and restored at the end.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.DynamicRecomp;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112DA4(CpuContext c, IMemory m)
        {
            // Passes this routine's own guest address to CallRing before any other work.
            CallRing.Enter(0x80112DA4);

            // Reserves a 40-byte frame. Offsets 16 and 20 carry the fifth and sixth arguments of
            // later calls, and offsets 24–36 hold the saved S0, S1, S2 and RA.
            c.SP = c.SP - 40;
            // Multiplies the slot index a by 1580 using shifts and adds: 2a, 3a, 96a, 99a, 396a,
            // 395a, then 1580a. For A0 = 2 the offset is 3160.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V0 << 5;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            // Builds the table base 0x800B0000 + 12936. S1 below becomes base + 1580 × index, and
            // every call in this routine receives that record pointer in A0.
            c.V1 = 2148204544;
            c.V1 = (uint)((int)c.V1 + 12936);
            // S1 is saved before it is overwritten because it is callee-saved and is restored on
            // exit.
            m.WriteU32(c.SP + 28, c.S1);
            c.S1 = c.V0 + c.V1;
            c.A0 = c.S1;
            // A1 = 1 is both the byte stored at offset 1516 and the second argument that
            // func_80058418 still sees in A1.
            c.A1 = 1;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 36, c.RA);
            m.WriteU32(c.SP + 32, c.S2);
            m.WriteU32(c.SP + 24, c.S0);
            m.WriteU8(c.S1 + 1516, (byte)c.V0);
            // Stores the constant 0x80110000 + 13788 as a word at offset 1528, after clearing the
            // halfword at offset 1518.
            c.V0 = 2148597760;
            c.V0 = (uint)((int)c.V0 + 13788);
            m.WriteU16(c.S1 + 1518, (ushort)0);
            m.WriteU32(c.S1 + 1528, c.V0);
            // Each call site first sets RA to the guest address just after it, so a callee that
            // saves or inspects RA sees a matching return point.
            c.RA = 0x80112DA4 + 96;
            func_80058418(c, m);
            c.A0 = c.S1;
            c.A1 = 3;
            c.RA = 0x80112DA4 + 108;
            func_80058478(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 128;
            func_800584D4(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 148;
            func_800584E4(c, m);
            c.A0 = c.S1;
            // Passes 4096 in all three of A1–A3, whereas the two calls above pass zeros.
            c.A1 = 4096;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 168;
            func_800584F4(c, m);
            c.A0 = c.S1;
            // Loads the first word of a three-word array at 0x800E0000 - 9608. Passes 1 and 2 read
            // the words at -9604 and -9600.
            c.V0 = 2148401152;
            c.V0 = m.ReadU32(c.V0 - 9608);
            c.A1 = 0;
            // Turns that word v into the address 44·v + (0x800B0000 + 11176) via 2v, 3v, 12v, 11v,
            // then 44v. For example, v = 3 gives an offset of 132.
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 2148204544;
            c.V0 = (uint)((int)c.V0 + 11176);
            c.A2 = c.A2 + c.V0;
            c.RA = 0x80112DA4 + 220;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 240;
            func_8005857C(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 260;
            func_800586D8(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 280;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 300;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 320;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Frame offsets 16 and 20 hold the fifth and sixth arguments, and both are zero for
            // func_80058C48.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x80112DA4 + 348;
            func_80058C48(c, m);
            // The sign-extended halfword at offset 0 of the record bounds the per-index loops. A
            // zero or negative value skips the loop and leaves S0 = 0.
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                c.S2 = c.S0;
                c.A0 = c.S1;
                // Calls func_80058DEC once per index i with A2 = i, A3 = 0 and a fifth argument of
                // 100·i.
                do
                {
                    c.A1 = 0;
                    c.A2 = c.S0 & 65535;
                    c.A3 = c.A1;
                    // S2 keeps 100·i in its upper 16 bits, so the arithmetic shift recovers it. At
                    // i = 2, S2 = 13107200 and the argument is 200.
                    c.V0 = (uint)((int)c.S2 >> 16);
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0);
                    c.RA = 0x80112DA4 + 400;
                    func_80058DEC(c, m);
                    c.V0 = 6553600;
                    c.S2 = c.S2 + c.V0;
                    // The count is read again after each call, so the loop ends on whatever value
                    // sits at offset 0 at that moment.
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.A0 = c.S1;
                } while (true);
                // Re-reads the count for the next loop. On the empty path, V0 still holds the same
                // nonpositive value read above.
                c.A0 = c.S1;
                c.V0 = (uint)(short)m.ReadU16(c.S1);
            }
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                // S2 starts at 4096 << 16 and rises by 500 << 16 per step. Index i therefore gets
                // 4096 + 500·i (4596 at i = 1) in A3 and in both stack arguments.
                c.S2 = c.S0 + 268435456;
                c.A0 = c.S1;
                do
                {
                    c.A1 = 0;
                    c.A2 = c.S0 & 65535;
                    c.A3 = (uint)((int)c.S2 >> 16);
                    m.WriteU32(c.SP + 16, c.A3);
                    m.WriteU32(c.SP + 20, c.A3);
                    c.RA = 0x80112DA4 + 476;
                    func_80058F90(c, m);
                    c.V0 = 32768000;
                    c.S2 = c.S2 + c.V0;
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.A0 = c.S1;
                } while (true);
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 2;
            c.RA = 0x80112DA4 + 524;
            // All three passes give func_80059134 a fourth argument of 2.
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = 255;
            c.V0 = c.A3;
            // Index 0 gets 255 in A3 and in both stack arguments of func_80059290.
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80112DA4 + 556;
            func_80059290(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            // The next loop starts at index 5 and runs only if the count exceeds 5, so indices 1
            // to 4 get no func_80059290 call in this pass.
            c.S0 = 5;
            c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S1;
            }
            else
            {
                c.A0 = c.S1;
                // S2 starts at all ones and drops by 85 each step. Its low byte gives 255, 170,
                // 85, 0 for indices 5 to 8, then wraps to 171, and the same byte goes into A3 and
                // both stack slots.
                c.S2 = uint.MaxValue;
                do
                {
                    c.A0 = c.S1;
                    c.A1 = 0;
                    c.A2 = c.S0 & 65535;
                    c.A3 = c.S2 & 255;
                    m.WriteU32(c.SP + 16, c.A3);
                    m.WriteU32(c.SP + 20, c.A3);
                    c.RA = 0x80112DA4 + 608;
                    func_80059290(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.S2 = c.S2 - 85;
                } while (true);
                c.S2 = c.S2 - 85;
                c.A0 = c.S1;
            }
            // Pass 0 ends with func_80059434, func_80059590 and func_800596EC, each given zeros in
            // A1–A3.
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 648;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 668;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 688;
            func_800596EC(c, m);
            c.A0 = c.S1;
            // Pass 1 takes its 44-byte entry from the second array word and repeats the setup
            // calls with A1 = 1.
            c.V0 = 2148401152;
            c.V0 = m.ReadU32(c.V0 - 9604);
            c.A1 = 1;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.V0 = 2148204544;
            c.V0 = (uint)((int)c.V0 + 11176);
            c.A2 = c.A2 + c.V0;
            c.RA = 0x80112DA4 + 740;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 760;
            func_8005857C(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 780;
            func_800586D8(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 800;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 820;
            func_80058990(c, m);
            // Unlike pass 0, pass 1 calls func_80058AEC once per index instead of once with zeros.
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                c.A0 = c.S1;
                do
                {
                    c.A1 = 1;
                    c.A2 = c.S0 & 65535;
                    // Computes i mod 2 with signed rounding toward zero (add the sign bit, halve,
                    // double, subtract). For example, i = 3 gives 3 - 2 = 1, so A3 alternates 0,
                    // 1, 0 across indices.
                    c.A3 = c.S0 >> 31;
                    c.A3 = c.S0 + c.A3;
                    c.A3 = (uint)((int)c.A3 >> ((int)c.A1 & 31));
                    c.A3 = c.A3 << ((int)c.A1 & 31);
                    c.A3 = c.S0 - c.A3;
                    c.A3 = c.A3 & 255;
                    c.RA = 0x80112DA4 + 876;
                    func_80058AEC(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.A0 = c.S1;
                } while (true);
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x80112DA4 + 924;
            func_80058C48(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                c.S2 = c.S0;
                c.A0 = c.S1;
                do
                {
                    c.A1 = 1;
                    c.A2 = c.S0 & 65535;
                    c.A3 = 0;
                    c.V0 = (uint)((int)c.S2 >> 16);
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, 0);
                    c.RA = 0x80112DA4 + 976;
                    func_80058DEC(c, m);
                    // Adding 0xFF9C0000 subtracts 100 << 16, so the fifth argument of
                    // func_80058DEC runs 0, -100, -200. At i = 1, the arithmetic shift of
                    // 0xFF9C0000 yields -100.
                    c.V0 = 4288413696;
                    c.S2 = c.S2 + c.V0;
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.A0 = c.S1;
                } while (true);
                c.A0 = c.S1;
                c.V0 = (uint)(short)m.ReadU16(c.S1);
            }
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                // Uses the same 4096 + 500·i sequence as pass 0.
                c.S2 = c.S0 + 268435456;
                c.A0 = c.S1;
                do
                {
                    c.A1 = 1;
                    c.A2 = c.S0 & 65535;
                    c.A3 = (uint)((int)c.S2 >> 16);
                    m.WriteU32(c.SP + 16, c.A3);
                    m.WriteU32(c.SP + 20, c.A3);
                    c.RA = 0x80112DA4 + 1052;
                    func_80058F90(c, m);
                    c.V0 = 32768000;
                    c.S2 = c.S2 + c.V0;
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.A0 = c.S1;
                } while (true);
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 2;
            c.RA = 0x80112DA4 + 1100;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = 255;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80112DA4 + 1132;
            func_80059290(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            c.S0 = 5;
            c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S1;
            }
            else
            {
                c.A0 = c.S1;
                c.S2 = uint.MaxValue;
                do
                {
                    c.A0 = c.S1;
                    c.A1 = 1;
                    c.A2 = c.S0 & 65535;
                    c.A3 = c.S2 & 255;
                    m.WriteU32(c.SP + 16, c.A3);
                    m.WriteU32(c.SP + 20, c.A3);
                    c.RA = 0x80112DA4 + 1184;
                    func_80059290(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.S2 = c.S2 - 85;
                } while (true);
                c.S2 = c.S2 - 85;
                c.A0 = c.S1;
            }
            // Here A3 = A1 = 1, so func_80059434 gets 1 as its fourth argument, where pass 0 gave
            // 0.
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 1224;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 1244;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 1;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 1264;
            func_800596EC(c, m);
            c.A0 = c.S1;
            // Pass 2 reads the third array word. The shifts by A1 & 31 are shifts by 2, so the
            // entry offset is still 44·v.
            c.V0 = 2148401152;
            c.V0 = m.ReadU32(c.V0 - 9600);
            c.A1 = 2;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << ((int)c.A1 & 31);
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << ((int)c.A1 & 31);
            c.V0 = 2148204544;
            c.V0 = (uint)((int)c.V0 + 11176);
            c.A2 = c.A2 + c.V0;
            c.RA = 0x80112DA4 + 1316;
            func_80058504(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 1336;
            func_8005857C(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 1356;
            func_800586D8(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 1376;
            func_80058834(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 1396;
            func_80058990(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 1416;
            func_80058AEC(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x80112DA4 + 1444;
            func_80058C48(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            // Pass 2 calls func_80058DEC only once, for index 0 with zero arguments, instead of
            // once per index.
            c.RA = 0x80112DA4 + 1472;
            func_80058DEC(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            if ((int)c.V0 <= 0)
            {
                c.S0 = 0;
            }
            else
            {
                c.S0 = 0;
                // The func_80058F90 values in this pass step by 2500 << 16, giving 4096 + 2500·i
                // (6596 at i = 1).
                c.S2 = c.S0 + 268435456;
                c.A0 = c.S1;
                do
                {
                    c.A1 = 2;
                    c.A2 = c.S0 & 65535;
                    c.A3 = (uint)((int)c.S2 >> 16);
                    m.WriteU32(c.SP + 16, c.A3);
                    m.WriteU32(c.SP + 20, c.A3);
                    c.RA = 0x80112DA4 + 1520;
                    func_80058F90(c, m);
                    c.V0 = 163840000;
                    c.S2 = c.S2 + c.V0;
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.A0 = c.S1;
                } while (true);
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            // A3 = A1 = 2, which matches the 2 given to func_80059134 in the other passes.
            c.A3 = c.A1;
            c.RA = 0x80112DA4 + 1568;
            func_80059134(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = 255;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x80112DA4 + 1600;
            func_80059290(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S1);
            c.S0 = 5;
            c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.S2 = uint.MaxValue;
            }
            else
            {
                c.S2 = uint.MaxValue;
                do
                {
                    c.A0 = c.S1;
                    c.A1 = 2;
                    c.A2 = c.S0 & 65535;
                    c.A3 = c.S2 & 255;
                    m.WriteU32(c.SP + 16, c.A3);
                    m.WriteU32(c.SP + 20, c.A3);
                    c.RA = 0x80112DA4 + 1648;
                    func_80059290(c, m);
                    c.V0 = (uint)(short)m.ReadU16(c.S1);
                    c.S0 = c.S0 + 1;
                    c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.S2 = c.S2 - 85;
                } while (true);
                c.S2 = c.S2 - 85;
            }
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            // As in pass 1, func_80059434 gets 1 as its fourth argument.
            c.A3 = 1;
            c.RA = 0x80112DA4 + 1688;
            func_80059434(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 1708;
            func_80059590(c, m);
            c.A0 = c.S1;
            c.A1 = 2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80112DA4 + 1728;
            func_800596EC(c, m);
            // Restores RA and the callee-saved S0–S2 from the frame and releases its 40 bytes.
            c.RA = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 40;
        }
    }
}
