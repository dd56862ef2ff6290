/*
 * Sets up and then drives one 1580-byte record in a table based at 0x800B3288. func_801086CC picks
 * the record by the index in A0 and writes 1 to its byte at offset 1516. It clears the halfword at
 * offset 1518, stores the address of ptr_80108A94 at offset 1528, and runs the same chain of setup
 * calls twice, first with A1 = 0 and then with A1 = 1. ptr_80108A94 takes a record in A0 and
 * treats the halfword at 1518 as a step number. It writes values that depend on the step, calls
 * func_8010D238 at step 3 and func_8010D404 at step 12, and from step 12 on clears the step and
 * calls func_800573E8. Both methods pass arguments in A0..A3 and in stack slots from SP+16, and
 * restore the S registers they use before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
    /// <summary>
    /// Keeps the record address in S1 across every call, which is why S1 is saved to the frame
    /// first and restored at the end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801086CC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801086CCu);
        // Reserves a 40-byte frame. SP+16 and SP+20 carry the fifth and sixth arguments of later
        // calls, and SP+24..32 hold the saved S0, S1 and RA.
        c.SP = c.SP - 40u;
        // Shifts and adds compute A0 * 1580 without a multiply: 3A, then 3A + 96A = 99A, times 4 =
        // 396A, minus A = 395A, times 4 = 1580A. For A0 = 2 the offset is 3160, so the record sits
        // at 0x800B3288 + 0xC58 = 0x800B3EE0.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 0x3288u;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 24u, c.S0);
        // V0 equals A1 here, so the byte at offset 1516 becomes 1.
        m.WriteU8(c.S1 + 1516u, (byte)(uint)(c.V0));
        // 0x80110000 - 0x756C = 0x80108A94, the address of ptr_80108A94. It is stored at offset
        // 1528 just after the halfword at 1518 is cleared, so that method first sees step 0.
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 0x756Cu;
        m.WriteU16(c.S1 + 1518u, (ushort)0u);
        m.WriteU32(c.S1 + 1528u, c.V0);
        c.RA = 0x80108728u;
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.RA = 0x80108734u;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80108748u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010875Cu;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80108770u;
        func_800584F4(c, m);
        // The third argument of func_80058504 points into a table of 44-byte entries at
        // 0x800B2BA8, indexed by the word at 0x800DDA2C: x*3, then *4 = 12x, then -x = 11x, then
        // *4 = 44x. Index 2 gives 0x800B2BA8 + 88.
        c.A0 = c.S1;
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 9684u);
        c.A1 = 0u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x801087A4u;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801087B8u;
        func_8005857C(c, m);
        // The signed halfword at offset 0 counts the calls to func_800586D8. It is re-read after
        // each call, so a change made by the callee is honoured. Zero or a negative value skips
        // the loop, and the 0xFFFF that ptr_80108A94 writes there reads as -1.
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        if ((int)(c.V0) <= 0) {
            c.S0 = 0u;
        }
        else {
            c.S0 = 0u;
            c.A0 = c.S1;
            while (true) {
                c.A1 = 0u;
                // A2 gets the loop index cut to 16 bits and A3 the same index cut to 8 bits.
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.S0 & 0xFFu;
                c.RA = 0x801087DC;
                func_800586D8(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1u;
                c.V0 = ((int)(c.S0) < (int)(c.V0)) ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80108804;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80108818;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010882C;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // Zeroes the fifth and sixth argument slots for func_80058C48. Later calls store their own
        // values in the same two slots.
        m.WriteU32(c.SP + 16u, 0);
        m.WriteU32(c.SP + 20u, 0);
        c.RA = 0x80108848;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.V0 = 1024u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0);
        c.RA = 0x80108868;
        func_80058DEC(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 4096u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x80108888;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 0x8010889C;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        // Besides A1 and the table index, this is the only argument that differs between the
        // passes: 255 here and 64 in the second pass.
        c.A3 = 255u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x801088BC;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 1u;
        c.RA = 0x801088D0u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801088E4u;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801088F8u;
        func_800596EC(c, m);
        // The second pass repeats the chain with A1 = 1, and its table index comes from the word 8
        // bytes further on, at 0x800DDA34.
        c.A0 = c.S1;
        c.V0 = 0x800E0000u;
        c.V0 = m.ReadU32(c.V0 - 9676u);
        c.A1 = 1u;
        // A1 is 1 at this point, so the shift is x << 1 as in the first pass, and A2 again equals
        // 0x800B2BA8 + 44x.
        c.A2 = c.V0 << (int)(c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x2BA8u;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x8010892Cu;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80108940;
        func_8005857C(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1);
        if ((int)(c.V0) <= 0) {
            c.S0 = 0u;
        }
        else {
            c.S0 = 0u;
            c.A0 = c.S1;
            while (true) {
                c.A1 = 1u;
                c.A2 = c.S0 & 0xFFFFu;
                c.A3 = c.S0 & 0xFFu;
                c.RA = 0x80108964;
                func_800586D8(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1);
                c.S0 = c.S0 + 1u;
                c.V0 = ((int)(c.S0) < (int)(c.V0)) ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010898Cu;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801089A0u;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801089B4u;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16u, 0);
        m.WriteU32(c.SP + 20u, 0);
        c.RA = 0x801089D0;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.V0 = 1024u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0);
        c.RA = 0x801089F0;
        func_80058DEC(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 4096u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x80108A10;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 2u;
        c.RA = 0x80108A24;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 64u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x80108A44;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A1;
        c.RA = 0x80108A58u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80108A6Cu;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80108A80u;
        func_800596EC(c, m);
        // Restores the caller's RA, S1 and S0 and pops the frame.
        c.RA = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 40u;
        return;
    }

    /// <summary>
    /// Takes a record address in A0 and keeps it in S5. It never increments the halfword at offset
    /// 1518. It only reads it and clears it once it reaches 12 or more.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108A94(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108A94u);
        // Uses a 64-byte frame: SP+16..24 carry stack arguments, and SP+32..60 save S0-S6 and RA.
        c.SP = c.SP - 64u;
        m.WriteU32(c.SP + 52u, c.S5);
        c.S5 = c.A0;
        m.WriteU32(c.SP + 60u, c.RA);
        m.WriteU32(c.SP + 56u, c.S6);
        m.WriteU32(c.SP + 48u, c.S4);
        m.WriteU32(c.SP + 44u, c.S3);
        m.WriteU32(c.SP + 40u, c.S2);
        m.WriteU32(c.SP + 36u, c.S1);
        m.WriteU32(c.SP + 32u, c.S0);
        c.V0 = (uint)m.ReadU16(c.S5 + 1518u);
        // S6 = 20 is the iteration count and divisor of the step-12 loop.
        c.S6 = 20u;
        // At step 0, calls func_800566F8 with the record still in A0 and A1 = 0.
        if (c.V0 == 0u) {
            c.A1 = 0u;
            c.RA = 0x80108AD4;
            func_800566F8(c, m);
        }
        // On every call the halfword at offset 0 becomes 0xFFFF, which func_801086CC's loops read
        // as -1, and the byte at 1517 becomes 1.
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.S5 + 0u, (ushort)(c.V0 & 0xFFFFu));
        c.V0 = (uint)m.ReadU16(c.S5 + 1518u);
        c.V1 = 1u;
        c.V0 = (c.V0 < 3u) ? 1u : 0u;
        m.WriteU8(c.S5 + 1517u, (byte)c.V1);
        // Steps 0..2 pass through unchanged. From step 3 on, the value becomes (step mod 7) + 3,
        // so it stays within 3..9.
        if (c.V0 != 0u) {
            c.A0 = (uint)m.ReadU16(c.S5 + 1518u);
        }
        else {
            // The high word of step * 0x24924925 feeds ((n - hi) >> 1 + hi) >> 2, which gives
            // floor(n / 7), and n - 7q is the remainder. For n = 10: hi = 1, (9 >> 1) + 1 = 5, 5
            // >> 2 = 1, 10 - 7 = 3, so the result is 6.
            c.V1 = 613548032u;
            c.A0 = (uint)m.ReadU16(c.S5 + 1518u);
            c.V1 = c.V1 | 18725u;
            {
                ulong _prod = (ulong)((uint)c.A0) * (ulong)((uint)c.V1);
                c.LO = (uint)_prod;
                c.HI = (uint)(_prod >> 32);
            }
            c.V1 = (uint)c.HI;
            c.V0 = c.A0 - c.V1;
            c.V0 = c.V0 >> 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 >> 2;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 & 0xFFFFu;
            c.A0 = c.A0 + 3u;
        }
        c.V0 = (uint)m.ReadU16(c.S5 + 1518u);
        // Writes the same byte to offsets 1217 and 1273.
        m.WriteU8(c.S5 + 1217u, (byte)(uint)(c.A0));
        c.V0 = (c.V0 < 7u) ? 1u : 0u;
        m.WriteU8(c.S5 + 1273u, (byte)(uint)(c.A0));
        // From step 7 on, the halfwords at 1250, 1252 and 1254 get (step - 5) * 64 capped at 255.
        // Step 7 gives 128, step 8 gives 192, and step 9 and later give 255.
        if (c.V0 == 0u) {
            c.V0 = (uint)m.ReadU16(c.S5 + 1518u);
            c.V0 = c.V0 - 5u;
            c.V1 = c.V0 << 6;
            c.V0 = ((int)(c.V1) < 256) ? 1u : 0u;
            if (c.V0 == 0u) c.V1 = 0xFFu;
            m.WriteU16(c.S5 + 1250u, (ushort)(c.V1 & 0xFFFFu));
            m.WriteU16(c.S5 + 1252u, (ushort)(c.V1 & 0xFFFFu));
            m.WriteU16(c.S5 + 1254u, (ushort)(c.V1 & 0xFFFFu));
        }
        c.V1 = (uint)m.ReadU16(c.S5 + 1518u);
        c.V0 = 3u;
        // At step 3 only, makes two calls to func_8010D238 with A0 = signed halfword at 1492 minus
        // 30, A1 = -875, A2 = 0 and A3 = 10. The stack arguments are 128, 64, 128 for the first
        // call and 64, 64, 128 for the second.
        if (c.V1 == c.V0) {
            c.V0 = 12u;
            c.A1 = 0xFFFFFC95u;
            c.A2 = 0u;
            c.A3 = 10u;
            c.S1 = 128u;
            c.A0 = (uint)(short)m.ReadU16(c.S5 + 1492u);
            c.S0 = 64u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S0);
            m.WriteU32(c.SP + 24u, c.S1);
            c.A0 = c.A0 - 30u;
            c.RA = 0x80108BAC;
            func_8010D238(c, m);
            c.S3 = 0x800B0000u;
            // After each call, checks the word at 0x800AB1A8. Unless it is -1, it indexes 64-byte
            // entries at 0x800AF2E8, and the halfwords at entry offsets 20 and 22 are both set to
            // 2000.
            c.V1 = m.ReadU32(c.S3 - 20056u);
            c.S2 = 0xFFFFFFFFu;
            c.V0 = 0x800B0000u;
            if (c.V1 != c.S2) {
                c.V0 = c.V0 - 3352u;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 2000u;
                m.WriteU16(c.V1 + 20u, (ushort)(c.V0 & 0xFFFFu));
                m.WriteU16(c.V1 + 22u, (ushort)(c.V0 & 0xFFFFu));
            }
            c.A1 = 0xFFFFFC95u;
            c.A2 = 0u;
            c.A0 = (uint)(short)m.ReadU16(c.S5 + 1492u);
            c.A3 = 10u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.S0);
            m.WriteU32(c.SP + 24u, c.S1);
            c.A0 = c.A0 - 30u;
            c.RA = 0x80108BFC;
            func_8010D238(c, m);
            c.V1 = m.ReadU32(c.S3 - 20056u);
            c.V0 = 0x800B0000u;
            if (c.V1 != c.S2) {
                c.V0 = c.V0 - 3352u;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 2000u;
                m.WriteU16(c.V1 + 20u, (ushort)(c.V0 & 0xFFFFu));
                m.WriteU16(c.V1 + 22u, (ushort)(c.V0 & 0xFFFFu));
            }
            // Re-reads the step so V1 holds it for the step-12 test. On the other path, V1 already
            // holds the value read before the step-3 block.
            c.V1 = (uint)m.ReadU16(c.S5 + 1518u);
        }
        c.V0 = 12u;
        if (c.V1 == c.V0) {
            // At step 12, makes twenty calls to func_8010D404. S3 starts at 0 and drops by 875
            // each pass, and S2 = S3 / 20 truncated toward zero: 0, -43, -87 and so on.
            c.S4 = 0u;
            if (c.S6 != 0u) {
                c.S3 = c.S4;
                do {
                    if (c.S6 != 0u) {
                        // The signed divide handles the INT_MIN / -1 case separately, so C# does
                        // not throw. The checks after it call Bios.Break on a zero divisor or that
                        // overflow, and with S6 fixed at 20 neither fires.
                        if (c.S3 == 0x80000000u && c.S6 == 0xFFFFFFFFu) {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.S3 / (int)c.S6);
                            c.HI = (uint)((int)c.S3 % (int)c.S6);
                        }
                    }
                    if (c.S6 == 0u) Bios.Break(c, m);
                    c.At = 0xFFFFFFFFu;
                    if (c.S6 == c.At) {
                        c.At = 0x80000000u;
                        if (c.S3 == c.At) Bios.Break(c, m);
                    }
                    else {
                        c.At = 0x80000000u;
                    }
                    c.S2 = c.LO;
                    c.S3 = c.S3 - 875u;
                    c.RA = 0x80108C74;
                    func_8003246C(c, m);
                    c.S4 = c.S4 + 1u;
                    c.S0 = c.V0;
                    // rsin gets S2 * 4. Its result r becomes (100 * r) >> 12 with an arithmetic
                    // shift, built as 3r, 24r, 25r, 100r. For example, r = 4096 gives 100 and r =
                    // -2048 gives -50.
                    c.A0 = c.S2 << 2;
                    c.RA = 0x80108C84;
                    rsin(c, m);
                    c.S0 = c.S0 & 63u;
                    c.V1 = c.V0 << 1;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 << 3;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = (uint)((int)c.V1 >> 12);
                    // A0 becomes the signed halfword at 1492, plus the first func_8003246C result
                    // masked to 0..63, minus (the scaled value + 32).
                    c.S1 = (uint)(short)m.ReadU16(c.S5 + 1492u);
                    c.V1 = c.V1 + 32u;
                    c.S1 = c.S1 + c.S0;
                    c.S1 = c.S1 - c.V1;
                    c.RA = 0x80108CB4;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 15u;
                    // A1 becomes S2 plus the second result masked to 0..15, minus 8, a spread of
                    // -8..+7.
                    c.S2 = c.S2 + c.V0;
                    c.S2 = c.S2 - 8u;
                    c.RA = 0x80108CC4;
                    func_8003246C(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S2;
                    c.A3 = 64u;
                    // A2 becomes the signed halfword at 1496 plus the third result masked to
                    // 0..63, minus 32, a spread of -32..+31. The stack arguments are 64 and 255.
                    c.A2 = (uint)(short)m.ReadU16(c.S5 + 1496u);
                    c.V1 = c.A3;
                    m.WriteU32(c.SP + 16u, c.V1);
                    c.V1 = 255u;
                    c.V0 = c.V0 & 63u;
                    m.WriteU32(c.SP + 20u, c.V1);
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 32u;
                    c.RA = 0x80108CF4;
                    func_8010D404(c, m);
                    c.V0 = ((int)(c.S4) < (int)(c.S6)) ? 1u : 0u;
                } while (c.V0 != 0u);
            }
        }
        // Once the step reaches 12 or more, clears it to 0 and calls func_800573E8 with the signed
        // halfword at offset 1520.
        c.V0 = (uint)m.ReadU16(c.S5 + 1518u);
        c.V0 = (c.V0 < 12u) ? 1u : 0u;
        if (c.V0 == 0u) {
            c.A0 = (uint)(short)m.ReadU16(c.S5 + 1520u);
            m.WriteU16(c.S5 + 1518u, (ushort)0u);
            c.RA = 0x80108D20;
            func_800573E8(c, m);
        }
        // Restores RA and S0-S6 from the frame and pops it.
        c.RA = m.ReadU32(c.SP + 60u);
        c.S6 = m.ReadU32(c.SP + 56u);
        c.S5 = m.ReadU32(c.SP + 52u);
        c.S4 = m.ReadU32(c.SP + 48u);
        c.S3 = m.ReadU32(c.SP + 44u);
        c.S2 = m.ReadU32(c.SP + 40u);
        c.S1 = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP = c.SP + 64u;
        return;
    }
    }
}
