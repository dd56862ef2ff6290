/*
 * Three routines that work on one 1580-byte record in emulated memory, using CpuContext registers
 * for MIPS-style arguments and IMemory for all loads and stores. func_80108618 picks the record
 * from the index in A0. It sets a flag byte at +1516, a 16-bit counter at +1518 and a word at
 * +1528, then runs the same chain of setup calls twice, first with A1 = 0 and then with A1 = 1.
 * Several of those calls loop over the signed halfword count at the record's offset 0.
 * func_80108AE4 derives values for two blocks of the record from the counter. ptr_80108C20 runs
 * func_80108AE4 first and then, if the flag is set, copies three halfwords from a table lookup
 * into the record.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using Silk.NET.Input;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Workers;
using ImGuiNET;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Initialises the record at base+12936 plus 1580 times the index in A0, then configures it
    /// through two passes of calls. RA and S0–S3 are saved on entry and restored before returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108618(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148566552);
        // Reserves a 48-byte frame. SP+16 and SP+20 are the outgoing stack-argument slots for the
        // calls below, and SP+24..SP+43 hold the saved registers.
        c.SP -= 48u;
        // Builds A0*1580 from shifts and adds: 3a, then 3a+96a = 99a, times 4 = 396a, minus a =
        // 395a, times 4 = 1580a. Index 2 lands 3160 bytes past the table base.
        c.V0 = c.A0 << 1;
        c.V0 += c.A0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V1 = 2148204544u;
        c.V1 += 12936;
        // The caller's S1 is saved before the next line overwrites it. From then on S1 holds the
        // record address for the whole method.
        m.WriteU32(c.SP + 28, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 24, c.S0);
        // The flag byte at +1516 is set to 1, which ptr_80108C20 tests. The counter at +1518 is
        // cleared, and func_80108AE4 reads it.
        m.WriteU8(c.S1 + 1516, (byte)c.V0);
        c.V0 = 2148597760u;
        c.V0 -= 29980;
        m.WriteU16(c.S1 + 1518, (ushort)(0u));
        m.WriteU32(c.S1 + 1528, c.V0);
        c.RA = 2148566652u;
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.RA = 2148566664u;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148566684u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148566704u;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148566724u;
        func_800584F4(c, m);
        c.A0 = c.S1;
        c.V0 = 2148401152u;
        // Reads a word from a fixed location and scales it by 44 (3v, 12v, 11v, 44v) to pick an
        // entry in the table at base+11176. A value of 2 selects the entry 88 bytes in.
        c.V0 = m.ReadU32(c.V0 - 9620);
        c.A1 = 0u;
        c.A2 = c.V0 << 1;
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.V0 = 2148204544u;
        c.V0 += 11176;
        c.A2 = c.A2 + c.V0;
        c.RA = 2148566776u;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148566796u;
        func_8005857C(c, m);
        // The record's first halfword is read sign-extended as the element count. Zero or a
        // negative value skips the loop entirely.
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.A0 = c.S1;
            // Calls func_800586D8 once per index 0..count-1, passing the index both as a halfword
            // and as a byte. The count is re-read after each call, so the bound follows whatever
            // is stored at S1+0 at that moment.
            do
            {
                c.A1 = 0u;
                c.A2 = c.S0 & 65535u;
                c.A3 = c.S0 & 255u;
                c.RA = 2148566832u;
                func_800586D8(c, m);
                c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1u;
                c.V0 = ((int)c.S0 < (int)c.V0 ? 1u : 0u);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A0 = c.S1;
            } while (true);
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148566872u;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148566892u;
        func_80058990(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            // S2 = 0x55555556: the high word of S0*S2 is S0/3, which lets the loop compute S0 mod
            // 3 without a divide. The product is formed before the first pass and again before
            // each later pass.
            c.S2 = 1431633920u;
            c.S2 |= 21846u;
            {
                var r = (long)(int)c.S0 * (int)c.S2;
                c.LO = (uint)r;
                c.HI = (uint)(r >> 32);
            }
            do
            {
                c.A0 = c.S1;
                c.A1 = 0u;
                c.A2 = c.S0 & 65535u;
                // Subtracting the sign bit makes the high word a truncated quotient, and A3 = S0 -
                // 3*(S0/3). For S0 = 7 this gives HI = 2 and A3 = 1, so A3 cycles 0, 1, 2.
                c.V0 = (uint)((int)c.S0 >> 31);
                c.T0 = c.HI;
                c.V0 = c.T0 - c.V0;
                c.A3 = c.V0 << 1;
                c.A3 += c.V0;
                c.A3 = c.S0 - c.A3;
                c.A3 = c.A3 & 255u;
                c.RA = 2148566964u;
                func_80058AEC(c, m);
                c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1u;
                c.V0 = ((int)c.S0 < (int)c.V0 ? 1u : 0u);
                if (c.V0 == 0u)
                {
                    break;
                }
                {
                    var r = (long)(int)c.S0 * (int)c.S2;
                    c.LO = (uint)r;
                    c.HI = (uint)(r >> 32);
                }
            } while (true);
            {
                var r = (long)(int)c.S0 * (int)c.S2;
                c.LO = (uint)r;
                c.HI = (uint)(r >> 32);
            }
        }
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Zero goes into both outgoing stack-argument slots, extending func_80058C48's arguments
        // beyond A0–A3.
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 2148567012u;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 4096u;
        // func_80058F90 gets A3 = 4096, with 1000 and 4096 in the two stack slots.
        c.V0 = 1000u;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148567048u;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 2148567068u;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        // Element 0 receives 128, in A3 and in both stack slots.
        c.A3 = 128u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148567100u;
        func_80059290(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
        // Elements 1 and 2 get no call here. The loop starts at 3 and runs only while the count
        // exceeds 3.
        c.S0 = 3u;
        c.V0 = ((int)c.S0 < (int)c.V0 ? 1u : 0u);
        if (c.V0 == 0u)
        {
            c.A0 = c.S1;
        }
        else
        {
            c.A0 = c.S1;
            // S3 = -128 and S2 = -42 as unsigned words, so (S3 - S2) & 255 gives 170 for element
            // 3. S2 then grows by 42 each pass, so elements 4–7 get 128, 86, 44, 2, and element 8
            // wraps to 216.
            c.S3 = 4294967168u;
            c.S2 = 4294967254u;
            do
            {
                c.A0 = c.S1;
                c.A1 = 0u;
                c.A2 = c.S0 & 65535u;
                c.A3 = c.S3 - c.S2;
                c.A3 = c.A3 & 255u;
                m.WriteU32(c.SP + 16, c.A3);
                m.WriteU32(c.SP + 20, c.A3);
                c.RA = 2148567160u;
                func_80059290(c, m);
                c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1u;
                c.V0 = ((int)c.S0 < (int)c.V0 ? 1u : 0u);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S2 += 42u;
            } while (true);
            c.S2 += 42u;
            c.A0 = c.S1;
        }
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 1u;
        c.RA = 2148567200u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148567220u;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148567240u;
        func_800596EC(c, m);
        // The second pass repeats the sequence with A1 = 1. Its table entry is chosen by the word
        // 4 bytes after the one used in the first pass.
        c.A0 = c.S1;
        c.V0 = 2148401152u;
        c.V0 = m.ReadU32(c.V0 - 9616);
        c.A1 = 1u;
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.V0 = 2148204544u;
        c.V0 += 11176;
        c.A2 = c.A2 + c.V0;
        c.RA = 2148567292u;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148567312u;
        func_8005857C(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.A0 = c.S1;
            do
            {
                c.A1 = 1u;
                c.A2 = c.S0 & 65535u;
                c.A3 = c.S0 & 255u;
                c.RA = 2148567348u;
                func_800586D8(c, m);
                c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1u;
                c.V0 = ((int)c.S0 < (int)c.V0 ? 1u : 0u);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A0 = c.S1;
            } while (true);
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148567388u;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148567408u;
        func_80058990(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.S2 = 1431633920u;
            c.S2 |= 21846u;
            {
                var r = (long)(int)c.S0 * (int)c.S2;
                c.LO = (uint)r;
                c.HI = (uint)(r >> 32);
            }
            do
            {
                c.A0 = c.S1;
                c.A1 = 1u;
                c.A2 = c.S0 & 65535u;
                c.V0 = (uint)((int)c.S0 >> 31);
                c.T0 = c.HI;
                c.V0 = c.T0 - c.V0;
                c.A3 = c.V0 << (int)(c.A1 & 31);
                c.A3 += c.V0;
                c.A3 = c.S0 - c.A3;
                c.A3 = c.A3 & 255u;
                c.RA = 2148567480u;
                func_80058AEC(c, m);
                c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1u;
                c.V0 = ((int)c.S0 < (int)c.V0 ? 1u : 0u);
                if (c.V0 == 0u)
                {
                    break;
                }
                {
                    var r = (long)(int)c.S0 * (int)c.S2;
                    c.LO = (uint)r;
                    c.HI = (uint)(r >> 32);
                }
            } while (true);
            {
                var r = (long)(int)c.S0 * (int)c.S2;
                c.LO = (uint)r;
                c.HI = (uint)(r >> 32);
            }
        }
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 2148567528u;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 4096u;
        c.V0 = 1000u;
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148567564u;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 2u;
        c.RA = 2148567584u;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        // Element 0 gets 100 in this pass, where the first pass used 128.
        c.A3 = 100u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 2148567616u;
        func_80059290(c, m);
        c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
        c.S0 = 3u;
        c.V0 = ((int)c.S0 < (int)c.V0 ? 1u : 0u);
        if (c.V0 == 0u)
        {
            c.S3 = 100u;
        }
        else
        {
            // S2 starts at -33, so (100 - S2) & 255 gives elements 3–6 the values 133, 100, 67,
            // 34, stepping down by 33.
            c.S3 = 100u;
            c.S2 = 4294967263u;
            do
            {
                c.A0 = c.S1;
                c.A1 = 1u;
                c.A2 = c.S0 & 65535u;
                c.A3 = c.S3 - c.S2;
                c.A3 = c.A3 & 255u;
                m.WriteU32(c.SP + 16, c.A3);
                m.WriteU32(c.SP + 20, c.A3);
                c.RA = 2148567672u;
                func_80059290(c, m);
                c.V0 = (uint)(int)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1u;
                c.V0 = ((int)c.S0 < (int)c.V0 ? 1u : 0u);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S2 += 33u;
            } while (true);
            c.S2 += 33u;
        }
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A1;
        c.RA = 2148567712u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148567732u;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 2148567752u;
        func_800596EC(c, m);
        // Restores RA and S0–S3 from the frame and releases its 48 bytes.
        c.RA = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 48u;
        return;
    }

    /// <summary>
    /// Updates the record in A0 from its counter at +1518. It writes 0xFFFF to offset 0 and 1 to
    /// +1517. It stores the byte at +1518 and the counter mod 3 into two blocks 56 bytes apart
    /// (+1217/+1222 and +1273/+1278). For counters of 3 or more, it also writes a falling value to
    /// three halfwords in each block. A zero counter first calls func_800566F8 with A1 = 0; a
    /// counter of 7 or more ends with func_800573E8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108AE4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148567780);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16, c.S0);
        // The caller's S0 is saved, then S0 holds the record pointer so it survives func_800566F8
        // and func_800573E8.
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = (uint)m.ReadU16(c.S0 + 1518);
        if (c.V0 == 0u)
        {
            c.A1 = 0u;
            c.RA = 2148567820u;
            func_800566F8(c, m);
        }
        c.A0 = (uint)m.ReadU16(c.S0 + 1518);
        // A1 = 0xAAAAAAAB: the high word of the unsigned product, shifted right by 1, is
        // counter/3, and A0 - 3*(counter/3) is counter mod 3. A counter of 7 gives quotient 2 and
        // remainder 1.
        c.A1 = 2863267840u;
        c.A1 |= 43691u;
        {
            var r = (ulong)c.A0 * (uint)c.A1;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
        }
        c.V1 = (uint)m.ReadU8(c.S0 + 1518);
        c.V0 = 4294967295u;
        // Writes 0xFFFF over the halfword that func_80108618 reads as a signed count, so that
        // count reads back as -1.
        m.WriteU16(c.S0 + 0, (ushort)c.V0);
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1517, (byte)c.V0);
        m.WriteU8(c.S0 + 1217, (byte)c.V1);
        c.A2 = c.HI;
        c.V1 = c.A2 >> 1;
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V1 = c.A0;
        c.A0 = c.A0 - c.V0;
        // The remainder is stored at +1222 in both branches. Only counters of 3 or more also set
        // the three halfwords.
        c.V1 = (uint)(c.V1 < 3u ? 1 : 0);
        if (c.V1 != 0u)
        {
            m.WriteU8(c.S0 + 1222, (byte)c.A0);
        }
        else
        {
            m.WriteU8(c.S0 + 1222, (byte)c.A0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1518);
            // Computes (counter-4)*42 via 5v, 20v, 21v, 42v and subtracts it from 128. Counters 3,
            // 4, 5 give 170, 128, 86, the same values func_80108618 sends to elements 3, 4, 5 in
            // its first pass.
            c.V0 = c.V0 - 4u;
            c.V1 = c.V0 << 2;
            c.V1 += c.V0;
            c.V1 <<= 2;
            c.V1 += c.V0;
            c.V1 <<= 1;
            c.V0 = 128u;
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.S0 + 1250, (ushort)c.V0);
            m.WriteU16(c.S0 + 1252, (ushort)c.V0);
            m.WriteU16(c.S0 + 1254, (ushort)c.V0);
        }
        // A1 still holds the divide-by-3 constant because no call runs between its load and this
        // multiply. A call placed in between would require reloading A1.
        c.A0 = (uint)m.ReadU16(c.S0 + 1518);
        {
            var r = (ulong)c.A0 * (uint)c.A1;
            c.LO = (uint)r;
            c.HI = (uint)(r >> 32);
        }
        c.V0 = (uint)m.ReadU8(c.S0 + 1518);
        m.WriteU8(c.S0 + 1273, (byte)c.V0);
        c.A2 = c.HI;
        c.V1 = c.A2 >> 1;
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V1 = c.A0;
        c.A0 = c.A0 - c.V0;
        c.V1 = (uint)(c.V1 < 3u ? 1 : 0);
        if (c.V1 != 0u)
        {
            m.WriteU8(c.S0 + 1278, (byte)c.A0);
        }
        else
        {
            m.WriteU8(c.S0 + 1278, (byte)c.A0);
            c.V0 = (uint)m.ReadU16(c.S0 + 1518);
            // The second block follows the same pattern with step 33 from 100. Counters 3, 4, 5
            // give 133, 100, 67, matching the second pass of func_80108618.
            c.V0 = c.V0 - 4u;
            c.V1 = c.V0 << 5;
            c.V1 += c.V0;
            c.V0 = 100u;
            c.V0 = c.V0 - c.V1;
            m.WriteU16(c.S0 + 1306, (ushort)c.V0);
            m.WriteU16(c.S0 + 1308, (ushort)c.V0);
            m.WriteU16(c.S0 + 1310, (ushort)c.V0);
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 1518);
        // func_800573E8 runs only when the counter is 7 or more, with the sign-extended halfword
        // at +1520 in A0.
        c.V0 = (uint)(c.V0 < 7u ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = (uint)(int)(short)m.ReadU16(c.S0 + 1520);
            c.RA = 2148568080u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 24u;
        return;
    }

    /// <summary>
    /// Refreshes the record in A0 through func_80108AE4. Then, if the flag byte at +1516 is
    /// nonzero, it has func_8007FB10 fill a buffer at SP+24 from a table entry and copies three
    /// halfwords into the record at +1492, +1494 and +1496.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108C20(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148568096);
        c.SP -= 96u;
        m.WriteU32(c.SP + 88, c.S0);
        m.WriteU32(c.SP + 92, c.RA);
        // The record pointer goes into S0 and is passed unchanged in A0 to func_80108AE4. That
        // function restores S0, so the record is still addressable afterwards.
        c.S0 = c.A0;
        c.RA = 2148568116u;
        func_80108AE4(c, m);
        c.V0 = (uint)m.ReadU8(c.S0 + 1516);
        if (c.V0 == 0u)
        {
            c.A1 = c.SP + 24u;
        }
        else
        {
            c.A1 = c.SP + 24u;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852;
            // A2 = 22 and A3 = 0, plus two zero stack arguments, complete the call. A1 points the
            // output at the buffer at SP+24.
            c.A2 = 22u;
            // The entry index is the signed halfword at +1522, scaled by 1620 (7v, 28v, 27v, 432v,
            // 405v, 1620v) and added to base-9852. Index 1 selects the entry 1620 bytes in.
            c.V1 = (uint)(int)(short)m.ReadU16(c.S0 + 1522);
            c.A3 = 0u;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 <<= 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 <<= 2;
            c.A0 = c.V1 + c.A0;
            c.RA = 2148568196u;
            func_8007FB10(c, m);
            // Buffer offsets 8, 10 and 12 (SP+32..SP+36) are copied here, because the frame
            // holding the buffer is released just after.
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            m.WriteU16(c.S0 + 1492, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            m.WriteU16(c.S0 + 1494, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 36);
            m.WriteU16(c.S0 + 1496, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP += 96u;
        return;
    }
}
