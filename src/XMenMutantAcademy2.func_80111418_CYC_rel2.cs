/*
 * Initializes one record in a table at 0x800B3288, where records sit 1580 bytes apart and the
 * index arrives in A0, by running a fixed chain of calls on it. The record address stays in S4 for
 * the whole routine. Every call gets it in A0, a sub-index 0 through 4 in A1, and more values in
 * A2, A3 and the stack words at SP+16 and SP+20. For sub-indices 0, 1 and 2, a signed 16-bit count
 * at the record's start drives loops that repeat one call per entry. RA and S0 through S4 are
 * saved in a 48-byte frame on entry and restored before returning, so values kept in S registers
 * survive the calls.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Icache;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Util;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Expects A0 to hold the record index and SP to point at usable stack. On return the caller's
    /// RA, S0 to S4 and SP hold the values they had on entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111418_CYC_rel2(CpuContext c, IMemory m)
    {
        // Passes this routine's own address to CallRing.Enter before any register is changed.
        CallRing.Enter(0x8011_1418u);
        // Opens a 48-byte frame. Bytes 16 to 23 carry the fifth and sixth call arguments, and
        // bytes 24 to 47 hold the saved registers.
        c.SP = c.SP - 48;
        // These steps compute A0 * 1580 with shifts and adds: 2a, 3a, 96a, 99a, 396a, 395a, then
        // 1580a. For A0 = 2 the offset is 3160 (0xC58), so S4 becomes 0x800B3EE0.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B_0000u;
        c.V1 = c.V1 + 0x3288u;

        // S4 must be stored before the next line overwrites it with the record address. The other
        // saved registers are stored later because nothing changes them before then.
        m.WriteU32(c.SP + 40, c.S4);
        c.S4 = c.V0 + c.V1;
        // A0 and A1 set here are also the arguments for the call to func_80058418 below. V0 reuses
        // the 1 for the byte at offset 1516.
        c.A0 = c.S4;
        c.A1 = 1;
        c.V0 = c.A1;

        m.WriteU32(c.SP + 44, c.RA);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        m.WriteU8(c.S4 + 1516, (byte)(c.V0 & 0xFF));

        // Builds 0x80111CC0, which is stored as a word at offset 1528 of the record.
        c.V0 = 0x8011_0000u;
        c.V0 = c.V0 + 0x1CC0u;

        // Clears the halfword at offset 1518, next to the byte set at 1516.
        m.WriteU16(c.S4 + 1518, 0);
        m.WriteU32(c.S4 + 1528, c.V0);
        // Each RA assignment puts the address after the call site into the context before the
        // call. The RA saved on entry is read back at the end, so these writes do not reach the
        // caller.
        c.RA = 0x8011_1480u;
        func_80058418(c, m);
        // Every call below gets the record in A0, and A1 carries the sub-index. Here it is 0 for
        // the block that runs through func_800596EC.
        c.A0 = c.S4;
        c.A1 = 5;
        c.RA = 0x8011_148Cu;
        func_80058478(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011_14A0u;
        func_800584D4(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011_14B4u;
        func_800584E4(c, m);
        c.A0 = c.S4;
        c.A1 = 0x1000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011_14C8u;
        func_800584F4(c, m);
        c.A0 = c.S4;
        c.V0 = 0x800E_0000u;
        // Reads the word at 0x800DD9B0, which is 0x800E0000 plus the sign-extended 0xD9B0, that
        // is, minus 0x2650. The value is used as an index into the table at 0x800B2BA8.
        c.V0 = m.ReadU32(c.V0 + unchecked((uint)(short)0xD9B0));
        c.A1 = 0;
        // Computes 44 * index by way of 2v, 3v, 12v, 11v and 44v, then adds 0x800B2BA8, so A2
        // points at a 44-byte entry. Index 3 gives 0x800B2C2C.
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B_0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8011_14FCu;
        func_80058504(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011_1510u;
        func_8005857C(c, m);
        // The record's first halfword is read as a signed count. Zero, or any value with its top
        // bit set (read as negative), skips the loop and its calls entirely.
        c.V0 = unchecked(
        (uint)(int)(short)(m.ReadU16(c.S4 + 0)));
        if ((int)c.V0 > 0) {
            c.S0 = 0;
            // Calls func_800586D8 once per entry, with the entry number's low 16 bits in A2 and
            // low 8 bits in A3. The count is re-read after every call, so a callee that changes it
            // changes how many passes run.
            do {
                c.A0 = c.S4;
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S0 & 0xFF;
                c.RA = 0x8011_1534u;
                func_800586D8(c, m);
                c.V0 = unchecked(
                (uint)(int)(short)(m.ReadU16(c.S4 + 0)));
                c.S0 = c.S0 + 1;
                c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                if (c.V0 == 0) {
                    break;
                }
            } while (true);
            c.A0 = c.S4;
        } else {
            c.S0 = 0;
            c.A0 = c.S4;
        }
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011_155Cu;
        func_80058834(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011_1570u;
        func_80058990(c, m);
        c.V0 = unchecked(
        (uint)(int)(short)(m.ReadU16(c.S4 + 0)));
        if ((int)c.V0 > 0) {
            c.S0 = 0;
            do {
                // A3 ends up as the signed remainder S0 mod 4. Adding 3 to a negative S0 makes the
                // arithmetic shift round toward zero, and then the quotient times 4 is subtracted.
                // For S0 = 6: 6 >> 2 = 1, 1 << 2 = 4, 6 - 4 = 2.
                c.A3 = c.S0;
                if ((int)c.S0 < 0) {
                    c.A3 = c.S0 + 3;
                    c.A2 = c.S0 & 0xFFFF;
                } else {
                    c.A2 = c.S0 & 0xFFFF;
                }
                c.A0 = c.S4;
                c.A1 = 0;
                c.A3 = (uint)unchecked((int)c.A3 >> 2);
                c.A3 = c.A3 << 2;
                c.A3 = c.S0 - c.A3;
                c.A3 = c.A3 & 0xFF;
                c.RA = 0x8011_15ACu;
                func_80058AEC(c, m);
                c.V0 = unchecked(
                (uint)(int)(short)(m.ReadU16(c.S4 + 0)));
                c.S0 = c.S0 + 1;
                c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
            } while (c.V0 != 0);
        } else {
            c.S0 = 0;
        }
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;

        // Calls that take more than four arguments read the fifth and sixth from SP+16 and SP+20,
        // so these words are written just before each such call.
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8011_15DCu;
        func_80058C48(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // func_80058DEC gets 0x400 as its fifth argument and 0 as its sixth. Sub-indices 1 to 3
        // pass the same pair, and sub-index 4 passes 0x400 for both.
        c.V0 = 0x400;

        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8011_15FCu;
        func_80058DEC(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        // Passes 0x1000 in A3 and in both stack words. Sub-indices 1 and 3 repeat this, sub-index
        // 2 uses 0xAF0, and sub-index 4 uses 0x4000 with 0x2000 at SP+20.
        c.A3 = 0x1000;
        c.V0 = c.A3;

        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8011_161Cu;
        func_80058F90(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x2;
        c.RA = 0x8011_1630u;
        func_80059134(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        // For sub-index 0, func_80059290 gets 0x80 in A3 and in both stack words. The later
        // sub-indices pass other values here.
        c.A3 = 0x80;
        c.V0 = c.A3;

        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8011_1650u;
        func_80059290(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x1;
        c.RA = 0x8011_1664u;
        func_80059434(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011_1678u;
        func_80059590(c, m);
        c.A0 = c.S4;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011_168Cu;
        func_800596EC(c, m);
        c.A0 = c.S4;
        c.V0 = 1;

        // Sets the byte at offset 1260 to 1 after the sub-index 0 chain and before sub-index 1
        // starts.
        m.WriteU8(c.S4 + 1260, (byte)(c.V0 & 0xFF));
        c.V0 = 0x800E_0000u;
        // Uses the same 44-byte-stride lookup as sub-index 0, but the index word comes from
        // 0x800DD9B8. The shift by A1 & 31 is a shift by 1 because A1 is 1.
        c.V0 = m.ReadU32(c.V0 + unchecked((uint)(short)0xD9B8));
        c.A1 = 1;
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B_0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8011_16C8u;
        func_80058504(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_16DCu;
        func_8005857C(c, m);
        c.V0 = unchecked(
        (uint)(int)(short)(m.ReadU16(c.S4 + 0)));
        if ((int)c.V0 > 0) {
            c.S0 = 0;
            // The high word of S0 * 0x66666667, shifted right by 2, equals S0 / 10 for
            // non-negative S0. HI is computed before the loop so the first pass finds it ready for
            // S0 = 0.
            c.S1 = 0x6666_6667u;

            long tmp = unchecked((long)((long)(int)c.S0 * (long)(int)c.S1));
            c.LO = unchecked((uint)(ulong)(tmp & 0xFFFF_FFFFu));
            c.HI = unchecked((uint)(ulong)((ulong)tmp >> 32));
            do {
                c.A0 = c.S4;
                c.A1 = 1;
                c.A2 = c.S0 & 0xFFFF;
                // A3 becomes S0 mod 10. V1 is HI >> 2 minus the sign word of S0, and V1 * 5
                // shifted left by 1 gives V1 * 10. For S0 = 23: HI = 9, V1 = 2, A3 = 23 - 20 = 3.
                c.V0 = unchecked((uint)unchecked((int)c.S0 >> 31));
                c.T0 = c.HI;
                c.V1 = (uint)unchecked((int)c.T0 >> 2);
                c.V1 = c.V1 - c.V0;
                c.A3 = c.V1 << 2;
                c.A3 = c.A3 + c.V1;
                c.A3 = c.A3 << (int)(c.A1 & 31);
                c.A3 = c.S0 - c.A3;
                c.A3 = c.A3 & 0xFF;
                c.RA = 0x8011_172Cu;
                func_800586D8(c, m);
                c.V0 = unchecked(
                (uint)(int)(short)(m.ReadU16(c.S4 + 0)));
                c.S0 = c.S0 + 1;
                c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                if (c.V0 == 0) {
                    break;
                }

                // Recomputes HI and LO for the incremented S0, so the next pass reads its own
                // quotient at the top of the loop.
                long tmp2 = unchecked((long)((long)(int)c.S0 * (long)(int)c.S1));
                c.LO = unchecked((uint)(ulong)(tmp2 & 0xFFFF_FFFFu));
                c.HI = unchecked((uint)(ulong)((ulong)tmp2 >> 32));
            } while (true);
            // After the loop exits, HI and LO are left holding the product for the final S0.
            long tmp3 = unchecked((long)((long)(int)c.S0 * (long)(int)c.S1));
            c.LO = unchecked((uint)(ulong)(tmp3 & 0xFFFF_FFFFu));
            c.HI = unchecked((uint)(ulong)((ulong)tmp3 >> 32));
        } else {
            c.S0 = 0;
        }
        // For sub-index 1, each remaining call in the chain runs once, with A2 and A3 zero unless
        // set otherwise.
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1754u;
        func_80058834(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1768u;
        func_80058990(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_177Cu;
        func_80058AEC(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;

        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8011_1798u;
        func_80058C48(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.V0 = 0x400;

        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8011_17B8u;
        func_80058DEC(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x1000;
        c.V0 = c.A3;

        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8011_17D8u;
        func_80058F90(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x2;
        c.RA = 0x8011_17ECu;
        func_80059134(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0xFF;
        // For sub-index 1, func_80059290 gets 0xFF in A3 and 0x20 in both stack words.
        c.V0 = 0x20;

        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8011_180Cu;
        func_80059290(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x8011_1820u;
        func_80059434(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1834u;
        func_80059590(c, m);
        c.A0 = c.S4;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1848u;
        func_800596EC(c, m);
        c.A0 = c.S4;
        c.V0 = 0x800E_0000u;
        // The index word for sub-index 2 comes from 0x800DD9BC. With A1 = 2, both shifts by A1 &
        // 31 are shifts by 2, so A2 is again the table base plus 44 * index.
        c.V0 = m.ReadU32(c.V0 + unchecked((uint)(short)0xD9BC));
        c.A1 = 2;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << (int)(c.A1 & 31);
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << (int)(c.A1 & 31);
        c.V0 = 0x800B_0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8011_187Cu;
        func_80058504(c, m);
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1890u;
        func_8005857C(c, m);
        // Unlike sub-indices 0 and 1, sub-index 2 calls func_800586D8 once with A2 and A3 zero.
        // Its per-entry loop is over func_80058AEC instead.
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_18A4u;
        func_800586D8(c, m);
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_18B8u;
        func_80058834(c, m);
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_18CCu;
        func_80058990(c, m);
        c.V0 = unchecked(
        (uint)(int)(short)(m.ReadU16(c.S4 + 0)));
        if ((int)c.V0 > 0) {
            c.S0 = 0;
            // Computes the same mod-4 remainder as the sub-index 0 loop, with the shift amount
            // taken from A1 = 2.
            do {
                c.A3 = c.S0;
                if ((int)c.S0 < 0) {
                    c.A3 = c.S0 + 3;
                    c.A2 = c.S0 & 0xFFFF;
                } else {
                    c.A2 = c.S0 & 0xFFFF;
                }
                c.A0 = c.S4;
                c.A1 = 2;
                c.A3 = (uint)unchecked((int)c.A3 >> (int)(c.A1 & 31));
                c.A3 = c.A3 << (int)(c.A1 & 31);
                c.A3 = c.S0 - c.A3;
                c.A3 = c.A3 & 0xFF;
                c.RA = 0x8011_1908u;
                func_80058AEC(c, m);
                c.V0 = unchecked(
                (uint)(int)(short)(m.ReadU16(c.S4 + 0)));
                c.S0 = c.S0 + 1;
                c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
            } while (c.V0 != 0);
        } else {
            c.S0 = 0;
        }
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;

        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8011_1938u;
        func_80058C48(c, m);
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        // S3 keeps 0x400 across the calls that follow. It is reused as the fifth argument of
        // func_80058DEC for sub-indices 3 and 4.
        c.S3 = 0x400;

        m.WriteU32(c.SP + 16, c.S3);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8011_1958u;
        func_80058DEC(c, m);
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        // Sub-index 2 passes 0xAF0 to func_80058F90 in A3 and in both stack words.
        c.A3 = 0xAF0;
        c.V0 = c.A3;

        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8011_1978u;
        func_80058F90(c, m);
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A1;
        c.RA = 0x8011_198Cu;
        func_80059134(c, m);
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 0xFF;
        // S2 keeps 0xFF for the stack arguments of func_80059290, both here and for sub-index 3.
        c.S2 = c.A3;

        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S2);
        c.RA = 0x8011_19ACu;
        func_80059290(c, m);
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 0x1;
        c.RA = 0x8011_19C0u;
        func_80059434(c, m);
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_19D4u;
        func_80059590(c, m);
        c.A0 = c.S4;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_19E8u;
        func_800596EC(c, m);
        c.A0 = c.S4;
        // S1 = 0x800DD988 and S0 = 0x800B2BA8 are held in saved registers. Sub-indices 3 and 4
        // both read the index word at S1 + 44 (0x800DD9B4) and add 44 * index to S0.
        c.S1 = 0x800E_0000u;
        c.S1 = unchecked(c.S1 - 0x2678u);
        c.A1 = 3;
        c.S0 = 0x800B_0000u;
        c.V0 = m.ReadU32(c.S1 + 44);
        c.S0 = c.S0 + 0x2BA8u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S0;
        c.RA = 0x8011_1A20u;
        func_80058504(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1A34u;
        func_8005857C(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1A48u;
        func_800586D8(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1A5Cu;
        func_80058834(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1A70u;
        func_80058990(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1A84u;
        func_80058AEC(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;

        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8011_1AA0u;
        func_80058C48(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;

        m.WriteU32(c.SP + 16, c.S3);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8011_1ABCu;
        func_80058DEC(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = 0x1000;
        c.V0 = c.A3;

        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8011_1ADCu;
        func_80058F90(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = 0x2;
        c.RA = 0x8011_1AF0u;
        func_80059134(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = 0xFF;

        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S2);
        c.RA = 0x8011_1B0Cu;
        func_80059290(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = 0x1;
        c.RA = 0x8011_1B20u;
        func_80059434(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1B34u;
        func_80059590(c, m);
        c.A0 = c.S4;
        c.A1 = 3;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1B48u;
        func_800596EC(c, m);
        c.A0 = c.S4;
        // The index word is read again after the sub-index 3 calls rather than reused, so any
        // change a callee made to it is picked up for sub-index 4.
        c.V0 = m.ReadU32(c.S1 + 44);
        c.A1 = 4;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S0;
        c.RA = 0x8011_1B70u;
        func_80058504(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1B84u;
        func_8005857C(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1B98u;
        func_800586D8(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1BACu;
        func_80058834(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1BC0u;
        func_80058990(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1BD4u;
        func_80058AEC(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = c.A2;

        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8011_1BF0u;
        func_80058C48(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = c.A2;

        // Sub-index 4 is the only one whose func_80058DEC call also gets 0x400 as the sixth
        // argument.
        m.WriteU32(c.SP + 16, c.S3);
        m.WriteU32(c.SP + 20, c.S3);
        c.RA = 0x8011_1C0Cu;
        func_80058DEC(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        // func_80058F90 gets 0x4000 in A3 and at SP+16, but 0x2000 at SP+20.
        c.A3 = 0x4000;
        c.V0 = c.A3;

        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = 0x2000;

        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8011_1C30u;
        func_80058F90(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = 0x2;
        c.RA = 0x8011_1C44u;
        func_80059134(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        // func_80059290 gets 0x20 in A3 and 5 in both stack words.
        c.A3 = 0x20;
        c.V0 = 5;

        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x8011_1C64u;
        func_80059290(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = 0x1;
        c.RA = 0x8011_1C78u;
        func_80059434(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1C8Cu;
        func_80059590(c, m);
        c.A0 = c.S4;
        c.A1 = 4;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011_1CA0u;
        func_800596EC(c, m);
        // Restores RA and S0 to S4 from the frame, then releases it. SP is moved back last so that
        // every read still uses the frame's addresses.
        c.RA = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 48;
    }
}
