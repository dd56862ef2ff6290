/*
 * Sets up and updates entries of a table of 1580-byte records based at 0x800B0000+12936, plus one
 * 64-byte record type. func_8006142C gets a slot number from func_80057280, zeroes that entry, and
 * has func_80060F38 fill it; func_80060F38 also stores ptr_8006124C's address at +1528.
 * func_8006142C then copies fields into the entry from a record in a table with a 1620-byte
 * stride. ptr_80060D94 and ptr_8006124C each take an entry address in A0 and branch on the step
 * value, the halfword at +1518, changing fields over fixed step ranges and calling func_800573E8
 * with the halfword at +1520 past a limit. func_80061520 separately claims a 64-byte record from
 * func_80043984 and fills its position and timing fields.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

/// <summary>
/// Recompiled from X-Men: Mutant Academy 2
/// </summary>
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Updates the entry whose address is in A0, choosing its changes from the step value at +1518
    /// and the signed halfword at +1522, which func_8006142C sets to its first argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80060D94(CpuContext c, IMemory m) {
        CallRing.Enter(0x80060D94u);
        // Reserves a 48-byte frame. S0–S3 and RA are saved into it because the calls below
        // overwrite them, and they are restored before returning.
        c.SP -= 48u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        // The halfword at +1518 is read zero-extended as the step value. The halfword at +1522 is
        // sign-extended into S0 for the direction test and the equals-1 check further down.
        c.V0 = unchecked((uint)(ushort)m.ReadU16(c.S2 + 1518u));
        c.S0 = unchecked((uint)(short)(ushort)m.ReadU16(c.S2 + 1522u));
        // func_800566F8 runs only at step 0, with A0 still holding the entry address and A1 = 0.
        // Both branches leave V0 = 0xFFFFFFFF for the store that follows.
        if (c.V0 != 0u) {
            c.V0 = 0xFFFFFFFFu;
        } else {
            c.V0 = 0xFFFFFFFFu;
            c.A1 = 0u;
            c.RA = 0x80060DC8u;
            func_800566F8(c, m);
            c.V0 = 0xFFFFFFFFu;
        }
        // The entry's first halfword is set to 0xFFFF on every call, whatever the step.
        m.WriteU16(c.S2, unchecked((ushort)c.V0));
        c.V0 = unchecked((uint)(ushort)m.ReadU16(c.S2 + 1518u));
        c.V1 = 1u;
        // This is an unsigned compare. Steps 0..134 take the moving branch, while 135 and above
        // only set the byte at +1517 to 1.
        c.V0 = c.V0 < 135u ? 1u : 0u;
        if (c.V0 == 0u) {
            m.WriteU8(c.S2 + 1517u, unchecked((byte)c.V1));
        } else {
            m.WriteU8(c.S2 + 1517u, unchecked((byte)c.V1));
            // When +1522 is 0, the halfword at +1492 goes up by 22 per call. Any other value moves
            // it down by 22, and both directions wrap at 16 bits.
            if (c.S0 == 0u) {
                c.V0 = unchecked((uint)(ushort)m.ReadU16(c.S2 + 1492u));
                c.V0 = c.V0 + 22u;
            } else {
                c.V0 = unchecked((uint)(ushort)m.ReadU16(c.S2 + 1492u));
                c.V0 = c.V0 - 22u;
            }
            m.WriteU16(c.S2 + 1492u, unchecked((ushort)c.V0));
            // 0x24924925 (613548032 | 18725) is the reciprocal multiplier for dividing by 7. HI is
            // the high word of step × multiplier, and the subtract, shift and add steps that
            // follow turn it into floor(step/7).
            c.V1 = 613548032u;
            c.A0 = unchecked((uint)(ushort)m.ReadU16(c.S2 + 1518u));
            c.V1 = c.V1 | 18725u;
            {
                ulong prod = (ulong)c.A0 * (ulong)c.V1;
                c.LO = unchecked((uint)prod);
                c.HI = unchecked((uint)(prod >> 32));
            }
            c.V1 = c.HI;
            c.V0 = c.A0 - c.V1;
            c.V0 = c.V0 >> 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 >> 2;
            // V0 = q×8 − q = 7q, so A0 becomes step mod 7. For step 20: HI = 2, (20−2)>>1 = 9,
            // (2+9)>>2 = 2, and 20 − 14 = 6, which is stored as a byte at +1217.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.A0 - c.V0;
            m.WriteU8(c.S2 + 1217u, unchecked((byte)c.A0));
        }
        c.V0 = 1u;
        // Only when +1522 is exactly 1 is +1288 set to 0xFC00, which is −1024 as a signed
        // halfword.
        if (c.S0 != c.V0) {
            c.V0 = 0xFFFFFC00u;
        } else {
            c.V0 = 0xFFFFFC00u;
            m.WriteU16(c.S2 + 1288u, unchecked((ushort)c.V0));
        }
        c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S2 + 1518u));
        // Subtracting and then comparing unsigned makes the range test a single compare. Steps
        // 140..144 add 800 to +1294, while smaller steps wrap to large values and fail the test.
        c.V0 = c.V1 - 140u;
        c.V0 = c.V0 < 5u ? 1u : 0u;
        if (c.V0 != 0u) {
            c.V0 = unchecked((uint)(ushort)m.ReadU16(c.S2 + 1294u));
            c.V0 = c.V0 + 800u;
            m.WriteU16(c.S2 + 1294u, unchecked((ushort)c.V0));
        } else {
            c.V0 = c.V1 - 145u;
            // Masking to 16 bits applies the same trick to steps 145..147, which subtract 300 from
            // +1294. All other steps leave +1294 alone.
            c.V0 = c.V0 & 0xFFFFu;
            c.V0 = c.V0 < 3u ? 1u : 0u;
            if (c.V0 != 0u) {
                c.V0 = unchecked((uint)(ushort)m.ReadU16(c.S2 + 1294u));
                c.V0 = c.V0 - 300u;
                m.WriteU16(c.S2 + 1294u, unchecked((ushort)c.V0));
            }
        }
        c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S2 + 1518u));
        c.V0 = 140u;
        // At exactly step 140 the byte at +1313 is also cleared, alongside the first +800 add.
        if (c.V1 == c.V0) {
            m.WriteU8(c.S2 + 1313u, unchecked((byte)0u));
        }
        c.V0 = unchecked((uint)(ushort)m.ReadU16(c.S2 + 1518u));
        // Below step 163 nothing more happens. From 163 on, the loop and the func_800573E8 call
        // run on every call that sees such a step.
        c.V0 = c.V0 < 163u ? 1u : 0u;
        if (c.V0 != 0u) {
            c.S3 = 0u;
        } else {
            c.S3 = 0u;
            // S3 counts passes. The signed test S3 < 2, made after the increment, gives exactly
            // two passes.
            do {
                c.S3 = c.S3 + 1u;
                c.RA = 0x80060EC4u;
                func_8003246C(c, m);
                // Each of the three func_8003246C results is masked to three bits. A3 gets −4..3,
                // the first stack argument gets −9..−2 (negated, then minus 2), and the second
                // gets −4..3.
                c.S1 = c.V0 & 7u;
                c.S1 = c.S1 - 4u;
                c.RA = 0x80060ED0u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 7u;
                c.S0 = 0u - c.S0;
                c.S0 = c.S0 - 2u;
                c.RA = 0x80060EE0u;
                func_8003246C(c, m);
                c.A1 = 0u;
                c.V0 = c.V0 & 7u;
                c.V0 = c.V0 - 4u;
                // func_8004431C receives the sign-extended halfwords at +1492 and +1496 as A0 and
                // A2, with A1 = 0. The two extra arguments go in the outgoing slots at SP+16 and
                // SP+20.
                c.A0 = unchecked((uint)(short)(ushort)m.ReadU16(c.S2 + 1492u));
                c.A2 = unchecked((uint)(short)(ushort)m.ReadU16(c.S2 + 1496u));
                c.A3 = c.S1;
                m.WriteU32(c.SP + 16u, c.S0);
                m.WriteU32(c.SP + 20u, c.V0);
                c.RA = 0x80060F04u;
                func_8004431C(c, m);
                c.V0 = (uint)((int)c.S3 < 2 ? 1 : 0);
            } while (c.V0 != 0u);
            // func_800573E8 gets the sign-extended halfword at +1520, which func_8006142C filled
            // from the result of func_80057280.
            c.A0 = unchecked((uint)(short)(ushort)m.ReadU16(c.S2 + 1520u));
            c.RA = 0x80060F1Cu;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 48u;
        return;
    }
    /// <summary>
    /// Initializes the entry whose index is in A0. It sets byte +1516 to 1, the step value to 0,
    /// and +1528 to 0x8006124C (0x80060000 + 4684), the address of ptr_8006124C. It then configures
    /// the entry through a series of calls and makes five passes, one per sub-slot, each passing
    /// the sub-slot number in A1. func_8006142C calls it right after zeroing the entry, so any
    /// field not written here stays zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80060F38(CpuContext c, IMemory m) {
        CallRing.Enter(0x80060F38u);
        c.SP -= 80u;
        // Computes index × 1580 by shifts: 3A, then 3A + 96A = 99A, ×4 = 396A, minus A = 395A, ×4
        // = 1580A. Index 2, for example, lands 3160 bytes past 0x800B0000+12936.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 12936u;
        m.WriteU32(c.SP + 60u, c.S3);
        c.S3 = c.V0 + c.V1;
        c.A0 = c.S3;
        // A1 = 1 is both the byte written to +1516 and the second argument of func_80058418.
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 76u, c.RA);
        m.WriteU32(c.SP + 72u, c.S6);
        m.WriteU32(c.SP + 68u, c.S5);
        m.WriteU32(c.SP + 64u, c.S4);
        m.WriteU32(c.SP + 56u, c.S2);
        m.WriteU32(c.SP + 52u, c.S1);
        m.WriteU32(c.SP + 48u, c.S0);
        m.WriteU8(c.S3 + 1516u, unchecked((byte)c.V0));
        c.V0 = 0x80060000u;
        c.V0 = c.V0 + 4684u;
        m.WriteU16(c.S3 + 1518u, unchecked((ushort)0u));
        m.WriteU32(c.S3 + 1528u, c.V0);
        c.RA = 0x80060FA8u;
        func_80058418(c, m);
        c.A0 = c.S3;
        c.A1 = 5u;
        c.RA = 0x80060FB4u;
        func_80058478(c, m);
        c.A0 = c.S3;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060FC8u;
        func_800584D4(c, m);
        c.A0 = c.S3;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060FDCu;
        func_800584E4(c, m);
        c.A0 = c.S3;
        // func_800584F4 gets 4096 for all three arguments, while the two calls before it get
        // zeros.
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80060FF0u;
        func_800584F4(c, m);
        // S5 counts sub-slots 0..4 and S4 walks the per-sub-slot fields in 56-byte steps from the
        // entry base. S6 starts at −15 (0xFFFFFFF1) for the +1244 field.
        c.S5 = 0u;
        c.S6 = 0xFFFFFFF1u;
        c.S4 = c.S3;
        c.A0 = c.S3;
        while (true) {
            c.S2 = c.S5 & 0xFFFFu;
            c.V0 = 0x800E0000u;
            c.A1 = c.S2;
            c.A2 = 0x800B0000u;
            // The word at 0x800E0000−9848 selects a 44-byte record in the table at
            // 0x800B0000+11176 (3V1, 12V1, 11V1, 44V1). That record's address is passed as A2 to
            // func_80058504.
            c.V1 = m.ReadU32(c.V0 - 9848u);
            c.A2 = c.A2 + 11176u;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.A2 = c.V0 + c.A2;
            c.RA = 0x80061034u;
            func_80058504(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80061048u;
            func_8005857C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x8006105Cu;
            func_800586D8(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80061070u;
            func_80058834(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80061084u;
            func_80058990(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80061098u;
            func_80058AEC(c, m);
            c.S5 = c.S5 + 1u;
            c.RA = 0x800610A0u;
            func_8003246C(c, m);
            // Two func_8003246C results are masked to 10 bits and lowered by 512, giving S1 and S0
            // in −512..511. Sign-extended from 16 bits, they go to func_80058C48 as A3 and the
            // second stack slot, with 0 in the first slot.
            c.S1 = c.V0 & 1023u;
            c.S1 = c.S1 - 512u;
            c.RA = 0x800610ACu;
            func_8003246C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.S1 << 16;
            c.A3 = unchecked((uint)((int)c.A3 >> 16));
            c.S0 = c.V0 & 1023u;
            c.S0 = c.S0 - 512u;
            c.V0 = c.S0 << 16;
            c.V0 = unchecked((uint)((int)c.V0 >> 16));
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x800610DCu;
            func_80058C48(c, m);
            // The vector (S1, 0, S0) is written as three words at SP+24. VectorNormalS writes its
            // normalized result as shorts starting at SP+40, and only the first and third shorts
            // are used.
            c.A0 = c.SP + 24u;
            c.A1 = c.SP + 40u;
            m.WriteU32(c.SP + 24u, c.S1);
            m.WriteU32(c.SP + 28u, 0u);
            m.WriteU32(c.SP + 32u, c.S0);
            c.RA = 0x800610F4u;
            VectorNormalS(c, m);
            c.V1 = unchecked((uint)(short)(ushort)m.ReadU16(c.SP + 40u));
            // The +1244 field of this sub-slot gets S6 before it drops by 18, so sub-slots 0..4
            // receive −15, −33, −51, −69 and −87.
            m.WriteU16(c.S4 + 1244u, unchecked((ushort)c.S6));
            // Computes x × 275 by shifts (17x, 68x, 69x, 276x, 275x), then an arithmetic shift
            // right by 11, giving x×275/2048 rounded down. A component of 2048 stores 275 at
            // +1242, and the third component goes the same way to +1246.
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = unchecked((uint)((int)c.V0 >> 11));
            m.WriteU16(c.S4 + 1242u, unchecked((ushort)c.V0));
            c.V1 = unchecked((uint)(short)(ushort)m.ReadU16(c.SP + 44u));
            c.S6 = c.S6 - 18u;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = unchecked((uint)((int)c.V0 >> 11));
            m.WriteU16(c.S4 + 1246u, unchecked((ushort)c.V0));
            c.RA = 0x80061148u;
            func_8003246C(c, m);
            // Three results masked to 0..4095 are passed to func_80058DEC as A3 and the two stack
            // arguments.
            c.S1 = c.V0 & 4095u;
            c.RA = 0x80061150u;
            func_8003246C(c, m);
            c.S0 = c.V0 & 4095u;
            c.RA = 0x80061158u;
            func_8003246C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.S1;
            c.V0 = c.V0 & 4095u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x80061178u;
            func_80058DEC(c, m);
            // S4 advances only after the last per-sub-slot store, so the next pass writes 56 bytes
            // further on.
            c.S4 = c.S4 + 56u;
            c.RA = 0x80061180u;
            func_8003246C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            // ((r & 4095) + 500) × 2 gives a value in 1000..9190. It is passed to func_80058F90
            // three times, as A3 and both stack arguments.
            c.A3 = c.V0 & 4095u;
            c.A3 = c.A3 + 500u;
            c.A3 = c.A3 << 1;
            m.WriteU32(c.SP + 16u, c.A3);
            m.WriteU32(c.SP + 20u, c.A3);
            c.RA = 0x800611A4u;
            func_80058F90(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x800611B8u;
            func_80059134(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            // func_80059290 gets A3 = 100, with stack arguments 100 and 150.
            c.A3 = 100u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 150u;
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x800611DCu;
            func_80059290(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x800611F0u;
            func_80059434(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80061204u;
            func_80059590(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 0x80061218u;
            func_800596EC(c, m);
            // The signed test S5 < 5, made after its increment, ends the loop after five passes.
            c.V0 = (uint)((int)c.S5 < 5 ? 1 : 0);
            if (c.V0 == 0u) {
                break;
            }
            c.A0 = c.S3;
        }
        c.A0 = c.S3;
        c.RA = m.ReadU32(c.SP + 76u);
        c.S6 = m.ReadU32(c.SP + 72u);
        c.S5 = m.ReadU32(c.SP + 68u);
        c.S4 = m.ReadU32(c.SP + 64u);
        c.S3 = m.ReadU32(c.SP + 60u);
        c.S2 = m.ReadU32(c.SP + 56u);
        c.S1 = m.ReadU32(c.SP + 52u);
        c.S0 = m.ReadU32(c.SP + 48u);
        c.SP = c.SP + 80u;
        return;
    }
    /// <summary>
    /// This is the update routine that func_80060F38 installs at +1528. A0 is the entry address, b
    /// is the signed halfword at +1510 (set by func_8006142C) and t is the step value at +1518. It
    /// applies a change chosen by t relative to b to each of five 56-byte sub-slots. Once t reaches
    /// b+180 it resets t to 0 and calls func_800573E8 with the halfword at +1520.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8006124C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8006124Cu);
        c.SP -= 48u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 36u, c.S5);
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 16u, c.S0);
        // t is zero-extended and b sign-extended, so the signed compares below treat t as 0..65535
        // and b as −32768..32767.
        c.V0 = unchecked((uint)(ushort)m.ReadU16(c.S1 + 1518u));
        c.S3 = unchecked((uint)(short)(ushort)m.ReadU16(c.S1 + 1510u));
        // As in ptr_80060D94, func_800566F8(entry, 0) runs only when t is 0. S2, the sub-slot
        // counter, starts at 0 in both branches.
        if (c.V0 != 0u) {
            c.S2 = 0u;
        } else {
            c.S2 = 0u;
            c.A1 = 0u;
            c.RA = 0x80061288u;
            func_800566F8(c, m);
            c.S2 = 0u;
        }
        // S5 = b+159 and S4 = b+164 are the bounds of the later phases. b+145 is recomputed on
        // each pass.
        c.S5 = c.S3 + 159u;
        c.S4 = c.S3 + 164u;
        c.S0 = c.S1;
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.S1, unchecked((ushort)c.V0));
        c.V0 = 1u;
        m.WriteU8(c.S1 + 1517u, unchecked((byte)c.V0));
        // Each sub-slot's phase follows from the branches. t < b+145 changes nothing. b+145..b+159
        // jitters +1230, +1232 and +1234 by −64..63 and adds +1244 to +1226. b+160..b+164 jitters
        // them by −128..127, halves +1244 and adds the result to +1226. t > b+164 adds +1242 to
        // +1224 and +1246 to +1228. For example, b = 0 with t = 150 takes the first jitter path.
        while (true) {
            c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S1 + 1518u));
            c.V0 = c.S3 + 145u;
            c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            if (c.V0 != 0u) {
                // t < b+145 implies t < b+159, so this 1 leads to the S4 < t test below. That test
                // gives 0, and no field is touched.
                c.V0 = (uint)((int)c.V1 < (int)c.S5 ? 1 : 0);
            } else {
                c.V0 = (uint)((int)c.V1 < (int)c.S5 ? 1 : 0);
                // t in b+145..b+159 lands in the narrow jitter. t > b+159 continues into the next
                // test with V0 = 0.
                c.V0 = (uint)((int)c.S5 < (int)c.V1 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = (uint)((int)c.V1 < (int)c.S5 ? 1 : 0);
                } else {
                    c.V0 = (uint)((int)c.V1 < (int)c.S5 ? 1 : 0);
                    c.RA = 0x800612D0u;
                    func_8003246C(c, m);
                    c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1230u));
                    // Each masked result in 0..127, minus 64, gives an offset of −64..63. The
                    // offset is added to the halfword with 16-bit wrap.
                    c.V0 = c.V0 & 127u;
                    c.V1 = c.V1 - 64u;
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.S0 + 1230u, unchecked((ushort)c.V1));
                    c.RA = 0x800612E8u;
                    func_8003246C(c, m);
                    c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1232u));
                    c.V0 = c.V0 & 127u;
                    c.V1 = c.V1 - 64u;
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.S0 + 1232u, unchecked((ushort)c.V1));
                    c.RA = 0x80061300u;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 127u;
                    c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1234u));
                    c.A0 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1226u));
                    c.A1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1244u));
                    c.V1 = c.V1 - 64u;
                    c.V1 = c.V1 + c.V0;
                    c.A0 = c.A0 + c.A1;
                    m.WriteU16(c.S0 + 1234u, unchecked((ushort)c.V1));
                    m.WriteU16(c.S0 + 1226u, unchecked((ushort)c.A0));
                    goto NextSlot;
                }
            }
            if (c.V0 != 0u) {
                c.V0 = (uint)((int)c.S4 < (int)c.V1 ? 1 : 0);
            } else {
                c.V0 = (uint)((int)c.S4 < (int)c.V1 ? 1 : 0);
                // Here t ≤ b+164 means t is in b+160..b+164. Larger t keeps V0 = 1 and falls
                // through to the additions at +1224 and +1228.
                if (c.V0 == 0u) {
                    c.RA = 0x80061340u;
                    func_8003246C(c, m);
                    c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1230u));
                    c.V0 = c.V0 & 255u;
                    c.V1 = c.V1 - 128u;
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.S0 + 1230u, unchecked((ushort)c.V1));
                    c.RA = 0x80061358u;
                    func_8003246C(c, m);
                    c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1232u));
                    c.V0 = c.V0 & 255u;
                    c.V1 = c.V1 - 128u;
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.S0 + 1232u, unchecked((ushort)c.V1));
                    c.RA = 0x80061370u;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 255u;
                    c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1234u));
                    c.A0 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1244u));
                    c.V1 = c.V1 - 128u;
                    c.V1 = c.V1 + c.V0;
                    // +1244 is sign-extended and halved toward zero by adding its sign bit before
                    // the arithmetic shift: −15 becomes −7 and 15 becomes 7. The halved value is
                    // stored back and added to +1226.
                    c.A0 = c.A0 << 16;
                    c.V0 = unchecked((uint)((int)c.A0 >> 16));
                    c.A0 = c.A0 >> 31;
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S0 + 1234u, unchecked((ushort)c.V1));
                    c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1226u));
                    c.V0 = unchecked((uint)((int)c.V0 >> 1));
                    m.WriteU16(c.S0 + 1244u, unchecked((ushort)c.V0));
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.S0 + 1226u, unchecked((ushort)c.V1));
                    goto NextSlot;
                }
            }
            // This is reached with V0 = 1 only when t > b+164. +1242 and +1246, set by
            // func_80060F38, are added to +1224 and +1228.
            if (c.V0 != 0u) {
                c.V0 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1224u));
                c.A0 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1242u));
                c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1228u));
                c.A1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 1246u));
                c.V0 = c.V0 + c.A0;
                c.V1 = c.V1 + c.A1;
                m.WriteU16(c.S0 + 1224u, unchecked((ushort)c.V0));
                m.WriteU16(c.S0 + 1228u, unchecked((ushort)c.V1));
            }
        NextSlot:
            c.S2 = c.S2 + 1u;
            c.V0 = (uint)((int)c.S2 < 5 ? 1 : 0);
            if (c.V0 == 0u) {
                break;
            }
            c.S0 = c.S0 + 56u;
        }
        c.S0 = c.S0 + 56u;
        // Once t ≥ b+180, +1518 is cleared to 0 before func_800573E8 receives the signed halfword
        // at +1520.
        c.V0 = unchecked((uint)(ushort)m.ReadU16(c.S1 + 1518u));
        c.V1 = c.S3 + 180u;
        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
        if (c.V0 == 0u) {
            c.A0 = unchecked((uint)(short)(ushort)m.ReadU16(c.S1 + 1520u));
            m.WriteU16(c.S1 + 1518u, unchecked((ushort)0u));
            c.RA = 0x80061408u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
        return;
    }
    /// <summary>
    /// Creates an entry. A0, kept in S4, selects a record in the 1620-byte table, and A1, kept in
    /// S5, becomes b at +1510. The slot number comes from func_80057280, and its sign-extended low
    /// half indexes the 1580-byte table. The entry is zeroed, initialized by func_80060F38 and then
    /// given fields from the record. The slot number is returned in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8006142C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8006142Cu);
        c.SP -= 48u;
        m.WriteU32(c.SP + 32u, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 36u, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 40u, c.RA);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.RA = 0x80061458u;
        // func_80057280 is called with A0 and A1 as received. Its full result S3 is later stored
        // at +1520, while its sign-extended low half, S2, serves as the index.
        func_80057280(c, m);
        c.S3 = c.V0;
        c.S2 = c.S3 << 16;
        c.S2 = unchecked((uint)((int)c.S2 >> 16));
        // This is the same ×1580 shift sequence as in func_80060F38, so S1 is the entry address
        // that func_80060F38 recomputes from S2.
        c.S1 = c.S2 << 1;
        c.S1 = c.S1 + c.S2;
        c.V0 = c.S1 << 5;
        c.S1 = c.S1 + c.V0;
        c.S1 = c.S1 << 2;
        c.S1 = c.S1 - c.S2;
        c.S1 = c.S1 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 12936u;
        c.S1 = c.S1 + c.V0;
        // memset clears all 1580 bytes first, and func_80060F38 then writes only the fields it
        // sets.
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 1580u;
        c.RA = 0x8006149Cu;
        memset(c, m);
        c.A0 = c.S2;
        c.RA = 0x800614A4u;
        func_80060F38(c, m);
        c.A0 = c.S1;
        c.A1 = 0x800B0000u;
        c.A1 = c.A1 - 11472u;
        // Computes (A0+1) × 1620 by shifts (7v, 28v, 27v, 432v, 405v, 1620v) and adds
        // 0x800B0000−11472. Since −11472 + 1620 = −9852, this is record A0 of the table that
        // func_80061520 indexes from 0x800B0000−9852. A0 = 0, for example, gives 0x800B0000−9852.
        c.V1 = c.S4 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A1;
        // The record's signed halfwords at +8 and +12 go to func_800584D4 as A1 and A3, with A2 =
        // 0, after func_80060F38 had called it with zeros.
        c.A1 = unchecked((uint)(short)(ushort)m.ReadU16(c.S0 + 8u));
        c.A3 = unchecked((uint)(short)(ushort)m.ReadU16(c.S0 + 12u));
        c.A2 = 0u;
        c.RA = 0x800614E4u;
        func_800584D4(c, m);
        // +1522 = A0 is the value ptr_80060D94 tests: 0 moves +1492 up, and 1 sets +1288. +1520 is
        // passed back to func_800573E8, and +1510 = A1 is b for ptr_8006124C.
        m.WriteU16(c.S1 + 1522u, unchecked((ushort)c.S4));
        m.WriteU16(c.S1 + 1520u, unchecked((ushort)c.S3));
        c.V1 = unchecked((uint)(ushort)m.ReadU16(c.S0 + 52u));
        // V0 is set to the slot index before the register restore so that it is the return value.
        c.V0 = c.S2;
        m.WriteU16(c.S1 + 1510u, unchecked((ushort)c.S5));
        // +1532 copies the halfword at +52 of the same 1620-byte record.
        m.WriteU16(c.S1 + 1532u, unchecked((ushort)c.V1));
        c.RA = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 48u;
        return;
    }
    /// <summary>
    /// Claims a 64-byte record through func_80043984 and fills it from A0 (S2) and A1 (S5). The
    /// slot number goes to the word at 0x800B0000−20056 even when it is −1, and in that case
    /// nothing else is written. Otherwise the record gets a word at +56, a value at +2 chosen by
    /// the low bit of a func_8003246C result, a position from func_8007FB10 and fixed timing
    /// values, and then func_8006D400(record, 2) is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80061520(CpuContext c, IMemory m) {
        CallRing.Enter(0x80061520u);
        c.SP -= 120u;
        m.WriteU32(c.SP + 96u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 108u, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 100u, c.S3);
        // S3 = 1 when A0 is 0, and 0 otherwise. The func_80010D3C call below receives S3+1, so it
        // gets 2 or 1.
        c.S3 = c.S2 < 1u ? 1u : 0u;
        m.WriteU32(c.SP + 112u, c.RA);
        m.WriteU32(c.SP + 104u, c.S4);
        m.WriteU32(c.SP + 92u, c.S1);
        m.WriteU32(c.SP + 88u, c.S0);
        c.RA = 0x80061550u;
        func_80043984(c, m);
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 20056u, c.S1);
        if (c.S1 == c.V0) {
            c.V0 = 0x800B0000u;
        } else {
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            // Records are 64 bytes (S1 << 6) from 0x800B0000−3352. The same address is recomputed
            // after each call because V0 and V1 do not survive calls.
            c.V1 = c.S1 << 6;
            c.S0 = c.V1 + c.V0;
            c.V0 = 0x80060000u;
            c.V0 = c.V0 + 5832u;
            m.WriteU32(c.S0 + 56u, c.V0);
            c.RA = 0x80061584u;
            func_8003246C(c, m);
            // S4 = 1 when the low bit of the result is 0. In that case +2 gets the return value of
            // func_80010D3C(S3+1, 3); otherwise it gets the constant 11. S4 also picks 300 or 700
            // for +20 and +22 below.
            c.V0 = c.V0 & 1u;
            c.S4 = c.V0 < 1u ? 1u : 0u;
            if (c.S4 != 0u) {
                c.A0 = c.S3 + 1u;
                c.A1 = 3u;
                c.RA = 0x800615A4u;
                func_80010D3C(c, m);
            } else {
                c.A0 = c.S3 + 1u;
                c.V0 = 0xBu;
            }
            m.WriteU16(c.S0 + 2u, unchecked((ushort)c.V0));
            c.A0 = c.S0;
            // func_8006D58C receives the record with 255 as all three value arguments.
            c.A1 = 255u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x800615BCu;
            func_8006D58C(c, m);
            c.RA = 0x800615C4u;
            func_8003246C(c, m);
            // Computes A0 × 1620 by shifts (7a, 28a, 27a, 405a, 1620a) and adds 0x800B0000−9852.
            // This is the same record that func_8006142C reads for index A0.
            c.V1 = c.S2 << 3;
            c.V1 = c.V1 - c.S2;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S2;
            c.A1 = c.V1 << 4;
            c.A1 = c.A1 - c.V1;
            c.A1 = c.A1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.A1 + c.A0;
            c.A1 = c.SP + 24u;
            c.A3 = 0u;
            c.A2 = 0x800D0000u;
            c.A2 = c.A2 + 25072u;
            // A0 × 80 (5a << 4) indexes the table at 0x800D0000+25072. The word at +56 of that
            // 80-byte record becomes A2.
            c.V1 = c.S2 << 2;
            c.V1 = c.V1 + c.S2;
            c.V1 = c.V1 << 4;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1 + 56u);
            // S0 keeps the 0..4095 result of the func_8003246C call made before the table lookups,
            // and it is stored at +18.
            c.S0 = c.V0 & 4095u;
            c.RA = 0x80061620u;
            // func_8007FB10 gets the buffer SP+24 in A1, A3 = 0 and two zero stack arguments. The
            // halfwords it leaves at SP+32, +34 and +36 become the record's +8, +10 (less 150) and
            // +12.
            func_8007FB10(c, m);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.S1 << 6;
            c.A0 = unchecked((uint)(ushort)m.ReadU16(c.SP + 32u));
            c.V1 = c.V1 + c.V0;
            m.WriteU16(c.V1 + 8u, unchecked((ushort)c.A0));
            c.V0 = unchecked((uint)(ushort)m.ReadU16(c.SP + 34u));
            // 150 is subtracted from the second coordinate with 16-bit wrap.
            c.V0 = c.V0 - 150u;
            m.WriteU16(c.V1 + 10u, unchecked((ushort)c.V0));
            c.V0 = unchecked((uint)(ushort)m.ReadU16(c.SP + 36u));
            if (c.S4 != 0u) {
                m.WriteU16(c.V1 + 12u, unchecked((ushort)c.V0));
                c.V0 = 0x12Cu;
            } else {
                m.WriteU16(c.V1 + 12u, unchecked((ushort)c.V0));
                c.V0 = 0x2BCu;
            }
            // +20 and +22 both receive 300 (0x12C) when S4 is set, and 700 (0x2BC) otherwise.
            m.WriteU16(c.V1 + 20u, unchecked((ushort)c.V0));
            m.WriteU16(c.V1 + 22u, unchecked((ushort)c.V0));
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            c.A0 = c.S1 << 6;
            c.A0 = c.A0 + c.V0;
            c.A1 = 2u;
            // +30 gets 0xFFEC, which is −20 as a signed halfword. +24, +14, +16 and the byte at +4
            // are cleared, +52 records A0 and +36 records A1.
            c.V0 = 0xFFFFFFECu;
            m.WriteU16(c.A0 + 24u, unchecked((ushort)0u));
            m.WriteU8(c.A0 + 4u, unchecked((byte)0u));
            m.WriteU16(c.A0 + 14u, unchecked((ushort)0u));
            m.WriteU16(c.A0 + 16u, unchecked((ushort)0u));
            m.WriteU16(c.A0 + 18u, unchecked((ushort)c.S0));
            m.WriteU16(c.A0 + 30u, unchecked((ushort)c.V0));
            m.WriteU16(c.A0 + 52u, unchecked((ushort)c.S2));
            m.WriteU16(c.A0 + 36u, unchecked((ushort)c.S5));
            c.RA = 0x800616A4u;
            // func_8006D400 is called last, with the record and A1 = 2, after every field above
            // has been written.
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP = c.SP + 120u;
        return;
    }
}
