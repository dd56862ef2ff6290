/*
 * Fills, reads and searches fixed tables in memory through a CpuContext and IMemory: arguments
 * arrive in A0–A3 (a fifth at SP+16 in the caller's frame), results come back in V0, and
 * callee-saved registers are spilled to a stack frame and restored before return. Two methods fill
 * a 1620-byte record from a divisor, two read that record's flag word +144 to pick a table word or
 * a 0/1 answer, and one steps a wrapped 16-bit field toward a target. The two search methods walk
 * four indexes, pairing 240-byte entries at 2148204544 - 18512 with 1620-byte records based at
 * 2148204544 - 11472 and indexed by index + 1. Record i + 1 there is the same memory as record i
 * filled by func_80036BF4 and func_80036C9C, whose base is 2148204544 - 9852. Each method calls
 * CallRing.Enter before touching any state.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Initializes the 1620-byte record for index A0 from A1, A2 and A3 and returns nothing useful
    /// in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036BF4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147707892u);
        c.V1 = c.A0;
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 22820u);
        // A nonzero word at 2148204544 - 22820 doubles A3 before it is used. T0 = A1 is set in
        // both arms, so it happens whichever way the test goes.
        if (c.V0 == 0u)
        {
            c.T0 = c.A1;
        }
        else
        {
            c.T0 = c.A1;
            c.A3 = c.A3 << 1;
        }

        // LO gets the signed quotient 65536 / A3, which ends up in field +76. For A3 = 4 that is
        // 16384, or 8192 once A3 has been doubled to 8.
        c.A0 = 65536u;
        if (c.A3 != 0u)
        {
            if (c.A0 == 2147483648u && c.A3 == uint.MaxValue)
            {
                c.LO = 2147483648u;
                c.HI = 0u;
            }
            else
            {
                c.LO = (uint) ((int) c.A0 / (int) c.A3);
                c.HI = (uint) ((int) c.A0 % (int) c.A3);
            }
        }

        if (c.A3 == 0u)
        {
            // With a zero divisor LO is not written and Bios.Break is called, so +76 receives
            // whatever LO held before.
            Bios.Break(c, m);
        }

        c.At = uint.MaxValue;
        if (c.A3 != c.At)
        {
            c.At = 2147483648u;
        }
        else
        {
            c.At = 2147483648u;
            if (c.A0 == c.At)
            {
                Bios.Break(c, m);
            }
        }

        c.A0 = c.LO;
        // Shift-and-subtract chain: 8x−x = 7x, ×4 = 28x, −x = 27x, ×16 = 432x, −27x = 405x, ×4 =
        // 1620x. V1 becomes A0 × 1620, the record stride, so index 2 gives byte offset 3240.
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 9852u;
        c.V1 = c.V1 + c.V0;
        // Field +144 is read before any write and copied to +156, so +156 keeps the value +144 had
        // at initialization.
        c.A1 = m.ReadU32(c.V1 + 144u);
        // The single V0 = 1 serves both +68 and +96. Fields +80, +92 and +112 are cleared, +72
        // gets the possibly doubled A3, +84 gets A2 and +88 gets the caller's A1.
        c.V0 = 1u;
        m.WriteU32(c.V1 + 68u, c.V0);
        m.WriteU32(c.V1 + 80u, 0u);
        m.WriteU32(c.V1 + 72u, c.A3);
        m.WriteU32(c.V1 + 84u, c.A2);
        m.WriteU32(c.V1 + 88u, c.T0);
        m.WriteU32(c.V1 + 92u, 0u);
        m.WriteU32(c.V1 + 96u, c.V0);
        m.WriteU32(c.V1 + 112u, 0u);
        m.WriteU32(c.V1 + 156u, c.A1);
        // A0 no longer holds the index here; it was replaced by the quotient taken from LO.
        m.WriteU32(c.V1 + 76u, c.A0);
    }

    /// <summary>
    /// Does the same initialization as func_80036BF4 with four differences. It sets +92 to 1
    /// instead of 0, clears byte +1441 and stores byte +6 minus 1 into byte +1418. It then calls
    /// func_8001D818 with A0 = record address, A1 = caller's A1, A2 = old +144 value and A3 =
    /// divisor. RA is kept in a 24-byte frame because of that call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036C9C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147708060u);
        c.SP = c.SP - 24u;
        c.T0 = c.A1;
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 22820u);
        // A1 and A2 are parked in T0 and T1 because A1 is reused as the dividend 65536 and A2
        // later receives the +144 word.
        c.T1 = c.A2;
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.A3 = c.A3 << 1;
        }

        c.A1 = 65536u;
        if (c.A3 != 0u)
        {
            if (c.A1 == 2147483648u && c.A3 == uint.MaxValue)
            {
                c.LO = 2147483648u;
                c.HI = 0u;
            }
            else
            {
                c.LO = (uint) ((int) c.A1 / (int) c.A3);
                c.HI = (uint) ((int) c.A1 % (int) c.A3);
            }
        }

        if (c.A3 == 0u)
        {
            Bios.Break(c, m);
        }

        c.At = uint.MaxValue;
        if (c.A3 != c.At)
        {
            c.At = 2147483648u;
        }
        else
        {
            c.At = 2147483648u;
            if (c.A1 == c.At)
            {
                Bios.Break(c, m);
            }
        }

        c.A1 = c.LO;
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 9852u;
        c.A0 = c.A0 + c.V0;
        c.A2 = m.ReadU32(c.A0 + 144u);
        // Byte +6 is read unsigned, so a value of 0 stores 255 into byte +1418 after the
        // subtraction.
        c.V1 = m.ReadU8(c.A0 + 6u);
        c.V0 = 1u;
        m.WriteU32(c.A0 + 68u, c.V0);
        m.WriteU32(c.A0 + 80u, 0u);
        m.WriteU32(c.A0 + 72u, c.A3);
        m.WriteU32(c.A0 + 84u, c.T1);
        m.WriteU32(c.A0 + 88u, c.T0);
        m.WriteU32(c.A0 + 92u, c.V0);
        m.WriteU32(c.A0 + 96u, c.V0);
        m.WriteU32(c.A0 + 112u, 0u);
        m.WriteU8(c.A0 + 1441u, (byte) 0);
        c.V1 = c.V1 - 1u;
        m.WriteU32(c.A0 + 156u, c.A2);
        m.WriteU8(c.A0 + 1418u, (byte) c.V1);
        m.WriteU32(c.A0 + 76u, c.A1);
        // A1 regains the caller's value only now. A0 still holds the record address computed
        // above.
        c.A1 = c.T0;
        // RA is set to the return point for the call and then reloaded from the stack, so this
        // method still returns to its own caller.
        c.RA = 2147708252u;
        func_8001D818(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Picks one word from a table of 48-byte entries at 2148204544 + 28504 and stores it in +168
    /// of the record at A0; the entry index is that record's signed halfword +1030. Halfword +1082
    /// is cleared, and +144 is copied to GP + 3468, on every path. The entry word is chosen in
    /// priority order: +40 on a global match, then +4, +24, +44 or +20 by flag bits, else +0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036D6C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147708268u);
        c.A2 = c.A0;
        c.V0 = (uint) (short) m.ReadU16(c.A2);
        c.V1 = 2148204544u;
        c.V1 = m.ReadU32(c.V1 - 21200u);
        // Signed halfword +0 minus 1 is compared with the word at 2148204544 - 21200. Only on a
        // match is the word at 2148204544 - 21240 checked, and if it is nonzero, entry word +40
        // wins before any flag test.
        c.V0 = c.V0 - 1u;
        if (c.V0 != c.V1)
        {
            m.WriteU16(c.A2 + 1082u, (ushort) 0);
        }
        else
        {
            m.WriteU16(c.A2 + 1082u, (ushort) 0);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 21240u);
            if (c.V0 == 0u)
            {
                c.V1 = 2148204544u;
            }
            else
            {
                c.V1 = 2148204544u;
                c.A0 = (uint) (short) m.ReadU16(c.A2 + 1030u);
                c.V1 = c.V1 + 28504u;
                // (A0 << 1) + A0 = 3×A0, then << 4 = 48×A0; index 5 gives byte offset 240 into the
                // table.
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.V0 = m.ReadU32(c.V0 + 40u);
                m.WriteU32(c.A2 + 168u, c.V0);
                goto L1;
            }
        }

        c.A1 = m.ReadU32(c.A2 + 144u);
        // Bit 4 of +144 selects entry word +4 regardless of any later bits.
        c.V0 = c.A1 & 4u;
        if (c.V0 == 0u)
        {
            c.V1 = 2148204544u;
        }
        else
        {
            c.V1 = 2148204544u;
            c.A0 = (uint) (short) m.ReadU16(c.A2 + 1030u);
            c.V1 = c.V1 + 28504u;
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0 + 4u);
            m.WriteU32(c.A2 + 168u, c.V0);
            goto L1;
        }

        // Bit 16 only matters when entry word +20 is nonzero. Otherwise, as when bit 16 is clear,
        // control drops to the default entry word +0 below.
        c.V0 = c.A1 & 16u;
        if (c.V0 == 0u)
        {
            c.V1 = c.V1 + 28504u;
        }
        else
        {
            c.V1 = c.V1 + 28504u;
            c.A0 = (uint) (short) m.ReadU16(c.A2 + 1030u);
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 4;
            c.V1 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V1 + 20u);
            if (c.V0 == 0u)
            {
                c.V0 = c.A1 & 32u;
            }
            else
            {
                c.V0 = c.A1 & 32u;
                // With bit 32 set and entry word +24 nonzero, that word goes straight to the store
                // at L0.
                if (c.V0 != 0u)
                {
                    c.V0 = m.ReadU32(c.V1 + 24u);
                    if (c.V0 != 0u)
                    {
                        goto L0;
                    }
                }

                c.V0 = m.ReadU32(c.A2 + 144u);
                // Bit 131072 of +144 picks entry word +44 in preference to +20.
                c.V1 = 131072u;
                c.V0 = c.V0 & c.V1;
                if (c.V0 == 0u)
                {
                    c.V1 = 2148204544u;
                }
                else
                {
                    c.V1 = 2148204544u;
                    c.A0 = (uint) (short) m.ReadU16(c.A2 + 1030u);
                    c.V1 = c.V1 + 28504u;
                    c.V0 = c.A0 << 1;
                    c.V0 = c.V0 + c.A0;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = m.ReadU32(c.V0 + 44u);
                    m.WriteU32(c.A2 + 168u, c.V0);
                    goto L1;
                }

                c.A0 = (uint) (short) m.ReadU16(c.A2 + 1030u);
                c.V1 = c.V1 + 28504u;
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.V0 = m.ReadU32(c.V0 + 20u);
                m.WriteU32(c.A2 + 168u, c.V0);
                goto L1;
            }
        }

        c.V1 = 2148204544u;
        c.A0 = (uint) (short) m.ReadU16(c.A2 + 1030u);
        c.V1 = c.V1 + 28504u;
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.V0 = m.ReadU32(c.V0);
        L0:
        m.WriteU32(c.A2 + 168u, c.V0);
        L1:
        c.V0 = m.ReadU32(c.A2 + 144u);
        m.WriteU32(c.GP + 3468u, c.V0);
    }

    /// <summary>
    /// Returns 1 or 0 in V0 for the record at A0, judged from byte +1441, words +48, +52, +64 and
    /// +144, halfword +1052, and a limit read through a pointer table. A2 carries the answer; it
    /// starts at 0 and only reaching L0 sets it to 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036EDC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147708636u);
        // A nonzero byte +1441 or a nonzero word +64 gives 0 at once.
        c.V0 = m.ReadU8(c.A0 + 1441u);
        if (c.V0 != 0u)
        {
            c.A2 = 0u;
        }
        else
        {
            c.A2 = 0u;
            c.V0 = m.ReadU32(c.A0 + 64u);
            if (c.V0 == 0u)
            {
                c.A1 = m.ReadU32(c.A0 + 144u);
                // With bit 64 of +144 set, the result is 0 unless halfword +1052 equals 6.
                c.V0 = c.A1 & 64u;
                if (c.V0 == 0u)
                {
                    c.V0 = 6u;
                }
                else
                {
                    c.V0 = 6u;
                    c.V1 = (uint) (short) m.ReadU16(c.A0 + 1052u);
                    if (c.V1 != c.V0)
                    {
                        goto L1;
                    }
                }

                // 4100 is bits 4 and 4096; either one set gives 0.
                c.V0 = c.A1 & 4100u;
                if (c.V0 != 0u)
                {
                    c.V1 = 2148270080u;
                }
                else
                {
                    c.V1 = 2148270080u;
                    // Word +52 indexes a table of 4-byte pointers at 2148270080 + 25280, and
                    // signed halfword +64 of the pointed-to structure is a limit. The answer stays
                    // 0 unless signed word +48 is below that limit: +48 = 3 with limit 5
                    // continues, +48 = 5 stops.
                    c.V0 = m.ReadU32(c.A0 + 52u);
                    c.V1 = c.V1 + 25280u;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = m.ReadU32(c.V0);
                    c.V1 = (uint) (short) m.ReadU16(c.V0 + 64u);
                    c.V0 = m.ReadU32(c.A0 + 48u);
                    c.V0 = (uint) ((int) c.V0 < (int) c.V1 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = 3276800u;
                    }
                    else
                    {
                        c.V0 = 3276800u;
                        // 3276800 covers bits 131072, 1048576 and 2097152. When only 131072 of
                        // those is set, the answer is 1.
                        c.V0 = c.A1 & c.V0;
                        c.V1 = 131072u;
                        if (c.V0 == c.V1)
                        {
                            c.V0 = c.A1 & c.V1;
                        }
                        else
                        {
                            // Otherwise bit 131072 together with halfword +1052 == 6 gives 1.
                            // Failing that, the answer is 0 only when bits 16 and 32 of +144 are
                            // exactly 16 (16 set, 32 clear), and 1 in every other case.
                            c.V0 = c.A1 & c.V1;
                            if (c.V0 == 0u)
                            {
                                c.V0 = 6u;
                            }
                            else
                            {
                                c.V0 = 6u;
                                c.V1 = (uint) (short) m.ReadU16(c.A0 + 1052u);
                                if (c.V1 == c.V0)
                                {
                                    goto L0;
                                }
                            }

                            c.V1 = c.A1 & 48u;
                            c.V0 = 16u;
                            if (c.V1 == c.V0)
                            {
                                goto L1;
                            }
                        }

                        L0:
                        c.A2 = 1u;
                    }
                }
            }
        }

        L1:
        c.V0 = c.A2;
    }

    /// <summary>
    /// Steps the signed 16-bit field +16 of the record at A1 toward A0 on a 4096-unit circle,
    /// keeping it within -2048..2048. It leaves the field alone in five cases: +144 masked by
    /// 131072|48 equals 16, halfword +1052 is 2, signed halfword +0 equals the word at 2148204544 -
    /// 21340, the byte at 2148204544 - 20736 is nonzero, or the word at 2148204544 - 22368 is
    /// nonzero. V0 is 2 on the first two exits.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036FA0(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147708832u);
        c.V0 = 131072u;
        c.V1 = m.ReadU32(c.A1 + 144u);
        c.V0 = c.V0 | 48u;
        c.V1 = c.V1 & c.V0;
        c.V0 = 16u;
        if (c.V1 == c.V0)
        {
            c.V0 = 2u;
            return;
        }

        c.V0 = 2u;
        c.T0 = (uint) (short) m.ReadU16(c.A1 + 1052u);
        if (c.T0 != c.V0)
        {
            c.V1 = (uint) (short) m.ReadU16(c.A1);
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 21340u);
            if (c.V0 != c.V1)
            {
                c.V0 = 2148204544u;
                c.V0 = m.ReadU8(c.V0 - 20736u);
                if (c.V0 == 0u)
                {
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(c.V0 - 22368u);
                    if (c.V0 == 0u)
                    {
                        c.V0 = (uint) (short) m.ReadU16(c.A1 + 16u);
                        c.A3 = m.ReadU16(c.A1 + 16u);
                        // The difference A0 − current is brought into -2048..2048 by adding 4096
                        // below -2048 and subtracting 4096 above 2048. Target 4000 with current
                        // 100 gives 3900, then -196; target 100 with current 4000 gives -3900,
                        // then 196.
                        c.A0 = c.A0 - c.V0;
                        c.V0 = (uint) ((int) c.A0 < -2048 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = (uint) ((int) c.A0 < 2049 ? 1 : 0);
                        }
                        else
                        {
                            c.V0 = (uint) ((int) c.A0 < 2049 ? 1 : 0);
                            c.A0 = c.A0 + 4096u;
                            c.V0 = (uint) ((int) c.A0 < 2049 ? 1 : 0);
                        }

                        if (c.V0 != 0u)
                        {
                            c.V0 = 2148139008u;
                        }
                        else
                        {
                            c.V0 = 2148139008u;
                            c.A0 = c.A0 - 4096u;
                        }

                        // When the word at 2148139008 - 6496 is nonzero, the step is diff >> 8.
                        // The shift is arithmetic, so -196 gives -1 and 196 gives 0. A result
                        // whose low 16 bits are zero is stored as 1 instead.
                        c.V0 = m.ReadU32(c.V0 - 6496u);
                        if (c.V0 == 0u)
                        {
                            c.V0 = (uint) ((int) c.A0 >> 8);
                        }
                        else
                        {
                            c.V0 = (uint) ((int) c.A0 >> 8);
                            c.V0 = c.A3 + c.V0;
                            m.WriteU16(c.A1 + 16u, (ushort) c.V0);
                            c.V0 = c.V0 << 16;
                            if (c.V0 != 0u)
                            {
                                c.V0 = 1u;
                                goto L1;
                            }

                            c.V0 = 1u;
                            m.WriteU16(c.A1 + 16u, (ushort) c.V0);
                            goto L1;
                        }

                        // Otherwise the field jumps to current + diff only when halfword +1052 is
                        // 3, signed A2 is below 1400 and halfword +1036 is not -1. In every other
                        // case it moves by diff >> 2, so a diff of 196 adds 49.
                        c.V0 = 3u;
                        if (c.T0 != c.V0)
                        {
                            c.V0 = (uint) ((int) c.A2 < 1400 ? 1 : 0);
                        }
                        else
                        {
                            c.V0 = (uint) ((int) c.A2 < 1400 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = uint.MaxValue;
                            }
                            else
                            {
                                c.V0 = uint.MaxValue;
                                c.V1 = (uint) (short) m.ReadU16(c.A1 + 1036u);
                                if (c.V1 != c.V0)
                                {
                                    c.V0 = c.A3 + c.A0;
                                    goto L0;
                                }

                                c.V0 = c.A3 + c.A0;
                            }
                        }

                        // The quarter step re-reads +16 instead of using A3; both hold the same
                        // halfword at this point.
                        c.V0 = m.ReadU16(c.A1 + 16u);
                        c.V1 = (uint) ((int) c.A0 >> 2);
                        c.V0 = c.V0 + c.V1;
                        L0:
                        m.WriteU16(c.A1 + 16u, (ushort) c.V0);
                        // Final wrap: a stored value below -2048 gains 4096, then one above 2048
                        // loses 4096, so 2200 becomes -1896.
                        L1:
                        c.V0 = (uint) (short) m.ReadU16(c.A1 + 16u);
                        c.V1 = m.ReadU16(c.A1 + 16u);
                        c.V0 = (uint) ((int) c.V0 < -2048 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = c.V1 + 4096u;
                        }
                        else
                        {
                            c.V0 = c.V1 + 4096u;
                            m.WriteU16(c.A1 + 16u, (ushort) c.V0);
                        }

                        c.V0 = (uint) (short) m.ReadU16(c.A1 + 16u);
                        c.V1 = m.ReadU16(c.A1 + 16u);
                        c.V0 = (uint) ((int) c.V0 < 2049 ? 1 : 0);
                        if (c.V0 != 0u)
                        {
                            c.V0 = c.V1 - 4096u;
                            return;
                        }

                        c.V0 = c.V1 - 4096u;
                        m.WriteU16(c.A1 + 16u, (ushort) c.V0);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Chooses, among indexes 0..3 other than A0, the one with the smallest signed func_8001DD34
    /// result and writes it to *A3, with a value to the pointer passed as fifth argument. The call
    /// compares the caller's entry words +0 and +8 (offset by A1 and A2) with each candidate's
    /// 240-byte entry at 2148204544 - 18512. Eligibility and a final halfword comparison come from
    /// the 1620-byte records at 2148204544 - 11472, indexed by index + 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800370D0(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147709136u);
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 28u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 44u, c.S7);
        c.S7 = c.A3;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = 0u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 48u, c.FP);
        // FP is the record base and S2 starts at 1620, so FP + S2 is the record for index S1 + 1
        // and stays in step with S1.
        c.FP = c.V0 - 11472u;
        c.V0 = 2148204544u;
        c.V0 = c.V0 - 18512u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.V0;
        m.WriteU32(c.SP + 24u, c.S2);
        c.S2 = 1620u;
        // (S3 << 4 − S3) << 4 = 240 × S3, the caller's own 240-byte entry.
        c.V0 = c.S3 << 4;
        c.V0 = c.V0 - c.S3;
        c.V0 = c.V0 << 4;
        m.WriteU32(c.SP + 32u, c.S4);
        // The fifth argument sits at SP + 72, 16 bytes into the caller's frame past this 56-byte
        // frame. A1 and A2 are spilled to the caller's slots at SP+60 and SP+64 because each loop
        // pass rereads them.
        c.S4 = m.ReadU32(c.SP + 72u);
        c.V0 = c.V0 + c.S0;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 40u, c.S6);
        m.WriteU32(c.SP + 36u, c.S5);
        m.WriteU32(c.SP + 60u, c.A1);
        m.WriteU32(c.SP + 64u, c.A2);
        c.S6 = m.ReadU32(c.V0);
        c.S5 = m.ReadU32(c.V0 + 8u);
        c.V0 = uint.MaxValue;
        // The search starts with index -1 and best 30000, so only results below 30000 (signed) are
        // recorded.
        m.WriteU32(c.S7, c.V0);
        c.V0 = 30000u;
        m.WriteU32(c.S4, c.V0);
        while (true)
        {
            if (c.S3 == c.S1)
            {
                c.V1 = c.S2 + c.FP;
            }
            else
            {
                c.V1 = c.S2 + c.FP;
                // A candidate is skipped if any of bytes +1426, +1486 or +4 of its record is
                // nonzero.
                c.V0 = m.ReadU8(c.V1 + 1426u);
                if (c.V0 == 0u)
                {
                    c.V0 = m.ReadU8(c.V1 + 1486u);
                    if (c.V0 == 0u)
                    {
                        c.V0 = m.ReadU8(c.V1 + 4u);
                        if (c.V0 == 0u)
                        {
                            c.T0 = m.ReadU32(c.SP + 60u);
                            c.A2 = m.ReadU32(c.S0);
                            c.A0 = c.S6 + c.T0;
                            c.T0 = m.ReadU32(c.SP + 64u);
                            c.A3 = m.ReadU32(c.S0 + 8u);
                            c.A1 = c.S5 + c.T0;
                            c.RA = 2147709352u;
                            func_8001DD34(c, m);
                            c.V1 = m.ReadU32(c.S4);
                            // The comparison is strict, so on a tie the earlier index is kept.
                            c.V1 = (uint) ((int) c.V0 < (int) c.V1 ? 1 : 0);
                            if (c.V1 != 0u)
                            {
                                m.WriteU32(c.S4, c.V0);
                                m.WriteU32(c.S7, c.S1);
                            }
                        }
                    }
                }
            }

            // S0 walks the 240-byte entries and S2 the 1620-byte records together; the loop ends
            // after index 3.
            c.S0 = c.S0 + 240u;
            c.S1 = c.S1 + 1u;
            c.V0 = (uint) ((int) c.S1 < 4 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }

            c.S2 = c.S2 + 1620u;
        }

        c.S2 = c.S2 + 1620u;
        c.A3 = 2148204544u;
        c.A3 = c.A3 - 11472u;
        // After the loop, func_8001DD34 is called again on halfwords +8 and +12 of the own record
        // and of the chosen record, and the result overwrites *S4 unconditionally. If nothing was
        // chosen, *S7 is still -1, so the chosen-record offset is 0, which is 2148204544 - 11472
        // itself.
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A3;
        c.A0 = (uint) (short) m.ReadU16(c.V1 + 8u);
        c.A2 = m.ReadU32(c.S7);
        c.A1 = (uint) (short) m.ReadU16(c.V1 + 12u);
        c.A2 = c.A2 + 1u;
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A3;
        c.A2 = (uint) (short) m.ReadU16(c.V1 + 8u);
        c.A3 = (uint) (short) m.ReadU16(c.V1 + 12u);
        c.RA = 2147709508u;
        func_8001DD34(c, m);
        m.WriteU32(c.S4, c.V0);
        c.RA = m.ReadU32(c.SP + 52u);
        c.FP = m.ReadU32(c.SP + 48u);
        c.S7 = m.ReadU32(c.SP + 44u);
        c.S6 = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// Like func_800370D0, chooses among indexes 0..3 other than A0 and writes the index to *A1 and
    /// the score to *A2. Here the score is func_8001DD34 plus half the magnitude of func_80036ABC,
    /// and index own +1060 is also excluded. A flag in the own record can bypass the search
    /// entirely.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80037278(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147709560u);
        c.SP = c.SP - 56u;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP + 60u, c.A1);
        c.A1 = c.V0 - 18512u;
        // A0..A2 go into the caller's slots at SP+56..64 because the argument registers are reused
        // by every call in the loop.
        m.WriteU32(c.SP + 56u, c.A0);
        c.V0 = c.A0 << 4;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.A1;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 48u, c.FP);
        m.WriteU32(c.SP + 44u, c.S7);
        m.WriteU32(c.SP + 40u, c.S6);
        m.WriteU32(c.SP + 36u, c.S5);
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU32(c.SP + 64u, c.A2);
        c.FP = m.ReadU32(c.V0);
        c.S7 = m.ReadU32(c.V0 + 8u);
        c.T0 = m.ReadU32(c.SP + 60u);
        c.V0 = uint.MaxValue;
        m.WriteU32(c.T0, c.V0);
        c.T0 = m.ReadU32(c.SP + 64u);
        c.V0 = 30000u;
        m.WriteU32(c.T0, c.V0);
        c.V0 = 2148204544u;
        c.T0 = m.ReadU32(c.SP + 56u);
        c.A3 = c.V0 - 11472u;
        // V1 = 27 × (A0 + 1), kept in S6. The ×60 chain then gives 1620 × (A0 + 1), the own record
        // offset from 2148204544 - 11472.
        c.V1 = c.T0 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = c.V0 - c.V1;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.A0 = c.V0 + c.A3;
        c.V0 = m.ReadU32(c.A0 + 144u);
        // With bit 4096 of the own +144 set, *A1 becomes the own signed halfword +1060 and the
        // search is skipped, leaving *A2 at 30000.
        c.V0 = c.V0 & 4096u;
        if (c.V0 == 0u)
        {
            c.S3 = 0u;
        }
        else
        {
            c.S3 = 0u;
            c.V0 = (uint) (short) m.ReadU16(c.A0 + 1060u);
            c.T0 = m.ReadU32(c.SP + 60u);
            m.WriteU32(c.T0, c.V0);
            goto L0;
        }

        c.S6 = c.V1;
        c.S2 = c.A1;
        c.S5 = 1620u;
        while (true)
        {
            c.T0 = m.ReadU32(c.SP + 56u);
            if (c.T0 == c.S3)
            {
                // S4 is recomputed on each pass, but since S6 never changes it is always the own
                // record.
                c.V0 = c.S6 << 4;
            }
            else
            {
                c.V0 = c.S6 << 4;
                c.V0 = c.V0 - c.S6;
                c.V0 = c.V0 << 2;
                c.T0 = 2148204544u;
                c.T0 = c.T0 - 11472u;
                c.S4 = c.V0 + c.T0;
                c.V0 = (uint) (short) m.ReadU16(c.S4 + 1060u);
                if (c.V0 == c.S3)
                {
                    c.T0 = 2148204544u;
                }
                else
                {
                    c.T0 = 2148204544u;
                    c.T0 = c.T0 - 11472u;
                    c.V1 = c.S5 + c.T0;
                    c.V0 = m.ReadU8(c.V1 + 1426u);
                    if (c.V0 == 0u)
                    {
                        c.V0 = m.ReadU8(c.V1 + 1486u);
                        if (c.V0 == 0u)
                        {
                            c.V0 = m.ReadU8(c.V1 + 4u);
                            if (c.V0 == 0u)
                            {
                                // ratan2 receives candidate +8 minus own +8 and own +0 minus
                                // candidate +0. Its result plus 1024 is passed, with the own
                                // halfword +16, to func_80036ABC.
                                c.A0 = m.ReadU32(c.S2 + 8u);
                                c.A1 = m.ReadU32(c.S2);
                                c.A0 = c.A0 - c.S7;
                                c.A1 = c.FP - c.A1;
                                c.RA = 2147709896u;
                                ratan2(c, m);
                                c.A0 = c.FP;
                                c.A1 = c.S7;
                                c.A2 = m.ReadU32(c.S2);
                                c.A3 = m.ReadU32(c.S2 + 8u);
                                c.S0 = c.V0 + 1024u;
                                c.RA = 2147709920u;
                                func_8001DD34(c, m);
                                c.S1 = c.V0;
                                c.A0 = (uint) (short) m.ReadU16(c.S4 + 16u);
                                c.A1 = c.S0;
                                c.RA = 2147709936u;
                                func_80036ABC(c, m);
                                // The absolute value is halved by an arithmetic shift and added to
                                // the func_8001DD34 result. A value of 500 with func_80036ABC
                                // giving -300 scores 500 + 150 = 650.
                                if ((int) c.V0 < 0)
                                {
                                    c.V0 = 0u - c.V0;
                                }

                                c.T0 = m.ReadU32(c.SP + 64u);
                                c.V0 = (uint) ((int) c.V0 >> 1);
                                c.V1 = m.ReadU32(c.T0);
                                c.S1 = c.S1 + c.V0;
                                // The comparison is strict, so ties keep the earlier index.
                                c.V1 = (uint) ((int) c.S1 < (int) c.V1 ? 1 : 0);
                                if (c.V1 != 0u)
                                {
                                    m.WriteU32(c.T0, c.S1);
                                    c.T0 = m.ReadU32(c.SP + 60u);
                                    m.WriteU32(c.T0, c.S3);
                                }
                            }
                        }
                    }
                }
            }

            c.S2 = c.S2 + 240u;
            c.S3 = c.S3 + 1u;
            c.V0 = (uint) ((int) c.S3 < 4 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }

            c.S5 = c.S5 + 1620u;
        }

        c.S5 = c.S5 + 1620u;
        L0:
        c.RA = m.ReadU32(c.SP + 52u);
        c.FP = m.ReadU32(c.SP + 48u);
        c.S7 = m.ReadU32(c.SP + 44u);
        c.S6 = m.ReadU32(c.SP + 40u);
        c.S5 = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// Stores the low 16 bits of A1 in halfword +366 of the structure at A0 and 0xFFFF, which reads
    /// as -1 when signed, in halfword +372.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003746C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2147710060u);
        c.V0 = uint.MaxValue;
        m.WriteU16(c.A0 + 366u, (ushort) c.A1);
        m.WriteU16(c.A0 + 372u, (ushort) c.V0);
    }
}
