/*
 * Routines that work on one object passed in A0 and on shared words near 0x801E0000, with
 * MIPS-style registers held in CpuContext and memory reached through IMemory. The object's signed
 * byte at +21 is a mode index that ranges over the count byte at +20. Its halfwords at +12, +14,
 * +18 and +22 supply call arguments and table indices. ptr_801DA764 resets the mode to 0 and
 * stores a slot index at 0x801E0000 + 6564, which func_801DA6E8 later reads. ptr_801D9ED4 resolves
 * an unset mode, caches a count at 0x801E0000 + 6016 and zeroes the offset at +6020; ptr_801D9FE4
 * moves the mode or sets that offset from flag bits, checking the count against 17. ptr_801DA108
 * then emits headings and up to 16 rows starting at the offset, using the same func_801CFD84 test
 * that the count is built from.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Fills in the object in A0. A mode of -1 is replaced from a global word, the count at
        /// 0x801E0000 + 6016 is computed when it still holds its -1 marker, halfword +48 is chosen
        /// from that count, and the offset word at +6020 is cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D9ED4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D9ED4u);
            // Builds a 32-byte frame and saves S0–S2 and RA, which the calls below would
            // overwrite; the same slots are reloaded before SP is restored.
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            // The byte is sign-extended, so a stored 0xFF compares equal to 0xFFFFFFFF; only that
            // value takes the else branch.
            c.V1 = (uint)(sbyte)(m.ReadU8(c.S2 + 21u));
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 != c.V0)
            {
                c.V0 = 0x801E0000u;
            }
            else
            {
                c.V0 = 0x801E0000u;
                c.V0 = 0x800E0000u;
                // Loads the global word at 0x800E0000 − 5120, which decides the new mode.
                c.V1 = m.ReadU32(c.V0 - 5120u);
                c.V0 = 2u;
                // Traced mapping: 2 is stored unchanged, 3 becomes 1, and 0, 1, negatives and
                // anything above 3 become 0.
                if (c.V1 == c.V0)
                {
                    c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                }
                else
                {
                    c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        c.V0 = 3u;
                        goto L1;
                    }
                    c.V0 = 3u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 1u;
                        goto L0;
                    }
                    c.V0 = 1u;
                    // Reached only for values greater than 3, which fall back to mode 0.
                    m.WriteU8(c.S2 + 21u, (byte)0);
                    goto L2;
                }
                m.WriteU8(c.S2 + 21u, (byte)c.V1);
                goto L2;
                L0:
                m.WriteU8(c.S2 + 21u, (byte)c.V0);
                goto L2;
                L1:
                m.WriteU8(c.S2 + 21u, (byte)0);
                L2:
                c.V0 = 0x801E0000u;
            }
            // func_801CD9E0 runs only while the word at 0x801E0000 + 6560 is zero, and it receives
            // 0x801E0000 in A0.
            c.V0 = m.ReadU32(c.V0 + 6560u);
            if (c.V0 != 0)
            {
                c.A0 = 0x801E0000u;
            }
            else
            {
                c.A0 = 0x801E0000u;
                c.RA = 0x801D9F58u;
                func_801CD9E0(c, m);
                c.A0 = 0x801E0000u;
            }
            // -1 in the count word marks it as not yet computed; any other value is reused as-is,
            // so the scan below runs only while the marker is present.
            c.V1 = m.ReadU32(c.A0 + 6016u);
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 != c.V0)
            {
                c.V0 = 0x801E0000u;
            }
            else
            {
                c.V0 = 0x801E0000u;
                m.WriteU32(c.A0 + 6016u, 0u);
                c.S0 = 0u;
                // S0 (loop index) and S1 (the 0x801E0000 base) are callee-saved registers, so they
                // survive each call to func_801CFD84.
                c.S1 = c.A0;
                while (true)
                {
                    c.A0 = c.S0;
                    c.RA = 0x801D9F80u;
                    func_801CFD84(c, m);
                    // Counts the indices for which func_801CFD84 returns zero; if it returns
                    // nonzero for three of the 18 indices, the count ends at 15.
                    if (c.V0 == 0)
                    {
                        c.V0 = m.ReadU32(c.S1 + 6016u);
                        c.V0 = c.V0 + 1;
                        m.WriteU32(c.S1 + 6016u, c.V0);
                    }
                    c.S0 = c.S0 + 1;
                    // Loops over indices 0 through 17, which is 18 calls.
                    c.V0 = (uint)((int)c.S0 < 0x12 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.V0 = 0x801E0000u;
                }
                c.V0 = 0x801E0000u;
            }
            c.V0 = m.ReadU32(c.V0 + 6016u);
            // A count below 17 stores 0xB3; a count of 17 or more stores 0xB4.
            c.V0 = (uint)((int)c.V0 < 0x11 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 0xB3u;
            }
            else
            {
                c.V0 = 0xB3u;
                c.V0 = 0xB4u;
            }
            // The chosen value goes into the object's halfword at +48.
            m.WriteU16(c.S2 + 48u, (ushort)c.V0);
            c.RA = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.V0 = 0x801E0000u;
            // Clears the word at 0x801E0000 + 6020. ptr_801DA108 uses it as its first row index,
            // so each call here restarts that walk at index 0.
            m.WriteU32(c.V0 + 6020u, 0u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Handles flag bits read from the block at 0x801E0000 − 6840. The word at +76 is tested
        /// first against 0xA000, then 0x5000; only when neither matches is bit 0x10 of the word at
        /// +68 acted on. The word at 0x801E0000 − 6996 is always cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801D9FE4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801D9FE4u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A0;
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 - 6840u;
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = m.ReadU32(c.V0 + 76u);
            c.A0 = m.ReadU32(c.V0 + 68u);
            c.V1 = 0x801E0000u;
            m.WriteU32(c.V1 - 6996u, 0u);
            // Any bit in 0xA000 changes the mode. 0x8000 steps it backward and the remaining bit
            // (0x2000) steps it forward; func_801D4480 is called with 6 before the step.
            c.V1 = c.S0 & 0xA000u;
            if (c.V1 == 0)
            {
                c.V0 = c.S0 & 0x5000u;
            }
            else
            {
                c.V0 = c.S0 & 0x5000u;
                c.A0 = 6u;
                c.RA = 0x801DA024u;
                func_801D4480(c, m);
                c.V0 = c.S0 & 0x8000u;
                if (c.V0 != 0)
                {
                    // The mode byte is read twice: sign-extended for the comparison with zero, and
                    // unsigned for the byte arithmetic.
                    c.V0 = (uint)(sbyte)(m.ReadU8(c.S1 + 21u));
                    c.V1 = (uint)(m.ReadU8(c.S1 + 21u));
                    if ((int)c.V0 <= 0)
                    {
                        // Stepping back from 0 (or a negative mode) wraps to the last mode, the
                        // count at +20 minus 1; with a count of 3, mode 0 becomes 2.
                        c.V0 = c.V1 - 1u;
                    }
                    else
                    {
                        c.V0 = c.V1 - 1u;
                        m.WriteU8(c.S1 + 21u, (byte)c.V0);
                        goto LB84;
                    }
                    c.V0 = (uint)(m.ReadU8(c.S1 + 20u));
                    c.V0 = c.V0 - 1u;
                    m.WriteU8(c.S1 + 21u, (byte)c.V0);
                    goto LB84;
                }
                c.V0 = (uint)(m.ReadU8(c.S1 + 20u));
                c.V1 = (uint)(sbyte)(m.ReadU8(c.S1 + 21u));
                c.V0 = c.V0 - 1u;
                // Stepping forward increments while the mode is below count − 1 and otherwise
                // wraps to 0; with a count of 3 the modes run 0, 1, 2, 0.
                c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                c.V0 = (uint)(m.ReadU8(c.S1 + 21u));
                if (c.V1 == 0)
                {
                    c.V0 = c.V0 + 1u;
                }
                else
                {
                    c.V0 = c.V0 + 1u;
                    m.WriteU8(c.S1 + 21u, (byte)c.V0);
                    goto LB84;
                }
                m.WriteU8(c.S1 + 21u, (byte)0);
                goto LB84;
            }
            if (c.V0 == 0)
            {
                c.V0 = 0x801E0000u;
                goto LB90;
            }
            // The count word is compared with 17; below that, the offset is left unchanged and
            // only func_801D4480(6) runs at LB84.
            c.V0 = 0x801E0000u;
            c.V1 = m.ReadU32(c.V0 + 6016u);
            c.A0 = c.V0 + 6016u;
            c.V0 = (uint)((int)c.V1 < 0x11 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = c.S0 & 0x1000u;
            }
            else
            {
                c.V0 = c.S0 & 0x1000u;
                if (c.V0 == 0)
                {
                    c.V0 = c.S0 & 0x4000u;
                }
                else
                {
                    c.V0 = c.S0 & 0x4000u;
                    // Bit 0x1000 resets the offset word at +6020 (A0 + 4) to 0 and is checked
                    // before 0x4000.
                    m.WriteU32(c.A0 + 4u, 0u);
                    goto LB84;
                }
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 - 0x10u;
                }
                else
                {
                    // Bit 0x4000 sets the offset to count − 16; a count of 18 gives offset 2 and a
                    // count of 17 gives 1.
                    c.V0 = c.V1 - 0x10u;
                    m.WriteU32(c.A0 + 4u, c.V0);
                }
            }
            LB84:
            c.A0 = 6u;
            c.RA = 0x801DA0C8u;
            func_801D4480(c, m);
            goto LBE0;
            LB90:
            c.V0 = c.A0 & 0x10u;
            if (c.V0 != 0)
            {
                c.A0 = 0xBu;
                c.RA = 0x801DA0E4u;
                func_801D4480(c, m);
                c.A0 = (uint)(m.ReadU8(c.S1 + 46u));
                c.S0 = 0x801F0000u;
                c.RA = 0x801DA0F0u;
                func_801D4B10(c, m);
                m.WriteU32(c.S0 + 30172u, c.V0);
            }
            LBE0:
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Emits output for the object in A0. For the duration, it swaps the global word at
        /// 0x800B0000 − 21828 with a constant. It makes two header calls, then one func_8006BF68
        /// call per heading entry for the current mode, then up to 16 rows. The rows run from the
        /// offset word at 0x801E0000 + 6020 through index 17. Stacked string arguments come from
        /// the word table at 0x801E0000 − 5312 (S1).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801DA108(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DA108u);
            c.SP = c.SP - 112u;
            c.V1 = 0xFF350000u;
            c.V1 = c.V1 | 0x8DF4u;
            // The object pointer goes into SP+112, the caller's argument slot just above this
            // frame. It is reloaded into T0 or T1 after calls because argument registers are not
            // preserved.
            m.WriteU32(c.SP + 112u, c.A0);
            c.A0 = 0xFFFFFF70u;
            c.A1 = 0xFFFFFFA0u;
            c.V0 = 0x800B0000u;
            c.A2 = 0x80u;
            m.WriteU32(c.SP + 76u, c.S1);
            c.S1 = 0x801E0000u;
            // The old global word is kept at SP+40 and written back before return, so the constant
            // set here does not outlive this routine.
            c.T0 = m.ReadU32(c.V0 - 21828u);
            c.T1 = m.ReadU32(c.SP + 112u);
            c.S1 = c.S1 - 5312u;
            m.WriteU32(c.SP + 108u, c.RA);
            m.WriteU32(c.SP + 104u, c.FP);
            m.WriteU32(c.SP + 100u, c.S7);
            m.WriteU32(c.SP + 96u, c.S6);
            m.WriteU32(c.SP + 92u, c.S5);
            m.WriteU32(c.SP + 88u, c.S4);
            m.WriteU32(c.SP + 84u, c.S3);
            m.WriteU32(c.SP + 80u, c.S2);
            m.WriteU32(c.SP + 72u, c.S0);
            m.WriteU32(c.V0 - 21828u, c.V1);
            m.WriteU32(c.SP + 40u, c.T0);
            // The first header's table index is mode + 110; for mode 2, that is entry 112, 448
            // bytes into the table.
            c.V0 = (uint)(sbyte)(m.ReadU8(c.T1 + 21u));
            c.S5 = (uint)(m.ReadU16(c.T1 + 14u));
            c.T0 = (uint)(m.ReadU16(c.T1 + 18u));
            c.V0 = c.V0 + 110u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S1;
            // Halfword +18 is kept at SP+56 and used later as the step between rows.
            m.WriteU16(c.SP + 56u, (ushort)c.T0);
            c.V0 = m.ReadU32(c.V0);
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 0x801E0000u;
            c.S6 = m.ReadU32(c.V0 + 6020u);
            c.A3 = 0u;
            c.RA = 0x801DA1A0u;
            func_8006C268(c, m);
            c.A0 = 0u;
            // Shifting left 16 and then arithmetic right 16 sign-extends halfword +14.
            c.S0 = c.S5 << 16;
            c.S0 = (uint)((int)c.S0 >> 16);
            c.T1 = m.ReadU32(c.SP + 112u);
            c.A1 = c.S0 - 4u;
            // The object holds one signed halfword per mode from +22 onward, so mode 2 reads +26;
            // that value selects the table entry for this call.
            c.V0 = (uint)(sbyte)(m.ReadU8(c.T1 + 21u));
            c.A2 = 0xFF7F0000u;
            c.V0 = c.V0 << 1;
            c.V0 = c.T1 + c.V0;
            c.V0 = (uint)(short)(m.ReadU16(c.V0 + 22u));
            c.A2 = c.A2 | 0x8000u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = m.ReadU32(c.V0);
            c.A3 = c.A0;
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801DA1E4u;
            func_8006BFF0(c, m);
            c.T0 = (uint)(m.ReadU16(c.SP + 56u));
            c.T1 = m.ReadU32(c.SP + 112u);
            c.V0 = c.T0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V1 = (uint)(sbyte)(m.ReadU8(c.T1 + 21u));
            // Selects the heading list. Mode 0 uses 4 entries at 0x801E0000 + 6480, mode 1 uses 2
            // at +6512, and any other mode uses 4 at +6528. Entries are 8 bytes, so the three
            // lists lie back to back up to +6560.
            if (c.V1 != 0)
            {
                c.S2 = c.S0 + c.V0;
            }
            else
            {
                c.S2 = c.S0 + c.V0;
                c.V0 = 0x801E0000u;
                c.A0 = c.V0 + 6480u;
                goto LA4C;
            }
            c.V0 = 1u;
            if (c.V1 != c.V0)
            {
                c.V0 = 0x801E0000u;
            }
            else
            {
                c.V0 = 0x801E0000u;
                c.V0 = 0x801E0000u;
                c.A0 = c.V0 + 6512u;
                c.S3 = 2u;
                goto LA80;
            }
            c.A0 = c.V0 + 6528u;
            LA4C:
            c.S3 = 4u;
            LA80:
            if (c.S3 == 0)
            {
                c.S1 = 0u;
            }
            else
            {
                c.S1 = 0u;
                c.V0 = 0x801E0000u;
                c.S4 = c.V0 - 5312u;
                c.S0 = c.A0;
                c.A1 = c.S2;
                while (true)
                {
                    c.A2 = 0xFF7F0000u;
                    c.A2 = c.A2 | 0x8000u;
                    c.A3 = 0u;
                    // Word 0 of each entry, plus 8, becomes the first argument; word 1 indexes the
                    // string table. The row code below reuses word 0 of these same entries without
                    // the +8.
                    c.A0 = m.ReadU32(c.S0);
                    c.V0 = m.ReadU32(c.S0 + 4u);
                    c.S0 = c.S0 + 8u;
                    c.S1 = c.S1 + 1u;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S4;
                    c.V0 = m.ReadU32(c.V0);
                    c.A0 = c.A0 + 8u;
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.RA = 0x801DA280u;
                    func_8006BF68(c, m);
                    c.V0 = (uint)((int)c.S1 < (int)c.S3 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.A1 = c.S2;
                }
                c.A1 = c.S2;
            }
            // Row position S2 restarts at halfword +14 plus twice halfword +18: the shift by 15
            // after 16 sign-extends and doubles. For example, 40 and 12 give 64.
            c.V0 = c.S5 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            // S5 = 0x808080 is the A2 argument for each text call in the rows.
            c.S5 = 0x800000u;
            c.S5 = c.S5 | 0x8080u;
            // SP+64 is the row label index, starting at offset + 146. SP+44 counts the rows drawn,
            // SP+48 is the loop index, and FP is that index times 4, a byte offset into the
            // per-mode id tables.
            c.T1 = c.S6 + 146u;
            c.T0 = (uint)(m.ReadU16(c.SP + 56u));
            c.S7 = 0u;
            m.WriteU32(c.SP + 44u, 0u);
            m.WriteU32(c.SP + 64u, c.T1);
            c.V1 = c.T0 << 16;
            c.V1 = (uint)((int)c.V1 >> 15);
            c.S2 = c.V0 + c.V1;
            c.T0 = 0x11u;
            // An offset above 17 skips the row loop entirely.
            c.V0 = (uint)((int)c.T0 < (int)c.S6 ? 1 : 0);
            if (c.V0 != 0)
            {
                m.WriteU32(c.SP + 48u, c.S6);
            }
            else
            {
                m.WriteU32(c.SP + 48u, c.S6);
                c.S3 = c.SP + 24u;
                c.FP = c.S6 << 2;
                while (true)
                {
                    c.T1 = m.ReadU32(c.SP + 44u);
                    // Once 16 rows have been drawn, control leaves for the epilogue even if
                    // indices remain.
                    c.V0 = (uint)((int)c.T1 < 0x10 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = 1u;
                        goto LD88;
                    }
                    c.V0 = 1u;
                    c.T0 = m.ReadU32(c.SP + 112u);
                    // The mode picks the id table: 0x800A0000 + 8360 for mode 0, + 9224 (9080 +
                    // 144) for mode 1, and + 8720 for every other mode, negatives included.
                    c.V1 = (uint)(sbyte)(m.ReadU8(c.T0 + 21u));
                    if (c.V1 == c.V0)
                    {
                        c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.V1 < 2 ? 1 : 0);
                        if (c.V0 == 0)
                        {
                            c.T1 = 0x800A0000u;
                            goto LC00;
                        }
                        c.T1 = 0x800A0000u;
                        if (c.V1 != 0)
                        {
                            c.T1 = c.T1 + 8720u;
                            goto LC20;
                        }
                        c.T1 = c.T1 + 8720u;
                        c.T1 = 0x800A0000u;
                        c.T1 = c.T1 + 8360u;
                        c.V0 = c.T1 + c.FP;
                        c.S4 = m.ReadU32(c.V0);
                        c.A0 = c.S4;
                        c.RA = 0x801DA328u;
                        // S4 is the id for this index. A nonzero func_801CFD84 result jumps to
                        // LD80, so the row is skipped without advancing S2, SP+44 or SP+64.
                        func_801CFD84(c, m);
                        c.S6 = c.V0;
                        if (c.S6 != 0)
                        {
                            c.V0 = c.S4 << 2;
                            goto LD80;
                        }
                        c.V0 = c.S4 << 2;
                        c.T0 = 0x800A0000u;
                        c.T0 = c.T0 + 8360u;
                        // The record for the id starts at table base + id*4, with values 72 bytes
                        // apart. Each positive value is printed by sprintf into the buffer at
                        // SP+24 and passed to func_8006BF68 with the matching heading entry's word
                        // 0 as A0.
                        c.S0 = c.T0 + c.V0;
                        c.A2 = m.ReadU32(c.S0 + 72u);
                        // In mode 0, a non-positive first value jumps straight to the label at
                        // LD4C, skipping the other three values.
                        if ((int)c.A2 <= 0)
                        {
                            c.V0 = 0x801E0000u;
                            goto LD4C;
                        }
                        c.V0 = 0x801E0000u;
                        c.A1 = 0x801D0000u;
                        c.A1 = c.A1 - 21092u;
                        c.S1 = m.ReadU32(c.V0 + 6480u);
                        c.A0 = c.SP + 24u;
                        c.RA = 0x801DA364u;
                        sprintf(c, m);
                        c.A1 = c.S2;
                        c.A2 = c.S5;
                        c.A3 = c.S7;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.A0 = c.S1;
                        c.RA = 0x801DA37Cu;
                        func_8006BF68(c, m);
                        c.A2 = m.ReadU32(c.S0 + 144u);
                        if ((int)c.A2 <= 0)
                        {
                            c.T1 = 0x801E0000u;
                        }
                        else
                        {
                            c.T1 = 0x801E0000u;
                            c.A1 = 0x801D0000u;
                            c.A1 = c.A1 - 21092u;
                            c.T1 = c.T1 + 6480u;
                            c.S1 = m.ReadU32(c.T1 + 8u);
                            c.A0 = c.S3;
                            c.RA = 0x801DA3A4u;
                            sprintf(c, m);
                            c.A1 = c.S2;
                            c.A2 = c.S5;
                            c.A3 = c.S7;
                            m.WriteU32(c.SP + 16u, c.S3);
                            c.A0 = c.S1;
                            c.RA = 0x801DA3BCu;
                            func_8006BF68(c, m);
                        }
                        c.A2 = m.ReadU32(c.S0 + 216u);
                        if ((int)c.A2 <= 0)
                        {
                            c.T0 = 0x801E0000u;
                        }
                        else
                        {
                            c.T0 = 0x801E0000u;
                            c.A1 = 0x801D0000u;
                            c.A1 = c.A1 - 21092u;
                            c.T0 = c.T0 + 6480u;
                            c.S1 = m.ReadU32(c.T0 + 16u);
                            c.A0 = c.S3;
                            c.RA = 0x801DA3E4u;
                            sprintf(c, m);
                            c.A1 = c.S2;
                            c.A2 = c.S5;
                            c.A3 = c.S7;
                            m.WriteU32(c.SP + 16u, c.S3);
                            c.A0 = c.S1;
                            c.RA = 0x801DA3FCu;
                            func_8006BF68(c, m);
                        }
                        c.A2 = m.ReadU32(c.S0 + 288u);
                        if ((int)c.A2 <= 0)
                        {
                            c.T1 = 0x801E0000u;
                            goto LD4C;
                        }
                        c.T1 = 0x801E0000u;
                        c.A0 = c.S3;
                        c.A1 = 0x801D0000u;
                        c.T1 = c.T1 + 6480u;
                        c.S1 = m.ReadU32(c.T1 + 24u);
                        // The fourth value uses the format at 0x801D0000 − 21088 instead of −
                        // 21092, then joins the shared call at LCB8.
                        c.A1 = c.A1 - 21088u;
                        c.RA = 0x801DA424u;
                        sprintf(c, m);
                        c.A1 = c.S2;
                        c.A2 = c.S5;
                        goto LCB8;
                    }
                    c.T0 = 0x800A0000u;
                    c.T0 = c.T0 + 9080u;
                    c.V0 = c.T0 + c.FP;
                    c.S4 = m.ReadU32(c.V0 + 144u);
                    c.A0 = c.S4;
                    c.RA = 0x801DA448u;
                    func_801CFD84(c, m);
                    c.S6 = c.V0;
                    if (c.S6 != 0)
                    {
                        c.V0 = c.S4 << 2;
                        goto LD80;
                    }
                    c.V0 = c.S4 << 2;
                    c.T1 = 0x800A0000u;
                    c.T1 = c.T1 + 9080u;
                    c.S0 = c.T1 + c.V0;
                    // Mode 1 reads values at +0 and +72 of its record, under heading entries 0 and
                    // 1. A non-positive first value skips only its own output.
                    c.A2 = m.ReadU32(c.S0);
                    if ((int)c.A2 <= 0)
                    {
                        c.T0 = 0x801D0000u;
                    }
                    else
                    {
                        c.T0 = 0x801D0000u;
                        c.A0 = c.SP + 24u;
                        c.V0 = 0x801E0000u;
                        c.S1 = m.ReadU32(c.V0 + 6512u);
                        c.A1 = c.T0 - 21092u;
                        c.RA = 0x801DA484u;
                        sprintf(c, m);
                        c.A1 = c.S2;
                        c.A2 = c.S5;
                        c.A3 = c.S7;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.A0 = c.S1;
                        c.RA = 0x801DA49Cu;
                        func_8006BF68(c, m);
                    }
                    c.A2 = m.ReadU32(c.S0 + 72u);
                    if ((int)c.A2 <= 0)
                    {
                        c.T1 = 0x801D0000u;
                        goto LD4C;
                    }
                    c.T1 = 0x801D0000u;
                    c.A0 = c.SP + 24u;
                    c.T0 = 0x801E0000u;
                    c.T0 = c.T0 + 6512u;
                    c.S1 = m.ReadU32(c.T0 + 8u);
                    c.A1 = c.T1 - 21092u;
                    c.RA = 0x801DA4C4u;
                    sprintf(c, m);
                    c.A1 = c.S2;
                    c.A2 = c.S5;
                    goto LCB8;
                    LC00:
                    c.T1 = c.T1 + 8720u;
                    LC20:
                    c.V0 = c.T1 + c.FP;
                    c.S4 = m.ReadU32(c.V0);
                    c.A0 = c.S4;
                    c.RA = 0x801DA4E4u;
                    func_801CFD84(c, m);
                    c.S6 = c.V0;
                    if (c.S6 != 0)
                    {
                        c.V0 = c.S4 << 2;
                        goto LD80;
                    }
                    c.V0 = c.S4 << 2;
                    c.T0 = 0x800A0000u;
                    c.T0 = c.T0 + 8720u;
                    c.S0 = c.T0 + c.V0;
                    // For the remaining modes, values at +72, +216 and +288 go under heading
                    // entries 0, 1 and 2. The value at +144 goes under entry 3 with the − 21088
                    // format.
                    c.A2 = m.ReadU32(c.S0 + 72u);
                    if ((int)c.A2 <= 0)
                    {
                        c.T1 = 0x801D0000u;
                    }
                    else
                    {
                        c.T1 = 0x801D0000u;
                        c.A0 = c.SP + 24u;
                        c.A1 = c.T1 - 21092u;
                        c.RA = 0x801DA518u;
                        sprintf(c, m);
                        c.A1 = c.S2;
                        c.A2 = c.S5;
                        c.T0 = 0x801E0000u;
                        c.S1 = m.ReadU32(c.T0 + 6528u);
                        c.A3 = c.S7;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.A0 = c.S1;
                        c.RA = 0x801DA538u;
                        func_8006BF68(c, m);
                    }
                    c.A2 = m.ReadU32(c.S0 + 216u);
                    if ((int)c.A2 <= 0)
                    {
                        c.T1 = 0x801D0000u;
                    }
                    else
                    {
                        c.T1 = 0x801D0000u;
                        c.A0 = c.SP + 24u;
                        c.A1 = c.T1 - 21092u;
                        c.RA = 0x801DA554u;
                        sprintf(c, m);
                        c.A1 = c.S2;
                        c.A2 = c.S5;
                        c.T0 = 0x801E0000u;
                        c.T0 = c.T0 + 6528u;
                        c.S1 = m.ReadU32(c.T0 + 8u);
                        c.A3 = c.S7;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.A0 = c.S1;
                        c.RA = 0x801DA578u;
                        func_8006BF68(c, m);
                    }
                    c.A2 = m.ReadU32(c.S0 + 288u);
                    if ((int)c.A2 <= 0)
                    {
                        c.T1 = 0x801D0000u;
                    }
                    else
                    {
                        c.T1 = 0x801D0000u;
                        c.A0 = c.SP + 24u;
                        c.A1 = c.T1 - 21092u;
                        c.RA = 0x801DA594u;
                        sprintf(c, m);
                        c.A1 = c.S2;
                        c.A2 = c.S5;
                        c.T0 = 0x801E0000u;
                        c.T0 = c.T0 + 6528u;
                        c.S1 = m.ReadU32(c.T0 + 16u);
                        c.A3 = c.S7;
                        m.WriteU32(c.SP + 16u, c.S3);
                        c.A0 = c.S1;
                        c.RA = 0x801DA5B8u;
                        func_8006BF68(c, m);
                    }
                    c.A2 = m.ReadU32(c.S0 + 144u);
                    if ((int)c.A2 <= 0)
                    {
                        goto LD4C;
                    }
                    c.A0 = c.SP + 24u;
                    c.A1 = 0x801D0000u;
                    c.A1 = c.A1 - 21088u;
                    c.RA = 0x801DA5D8u;
                    sprintf(c, m);
                    c.A1 = c.S2;
                    c.A2 = c.S5;
                    c.T1 = 0x801E0000u;
                    c.T1 = c.T1 + 6528u;
                    c.S1 = m.ReadU32(c.T1 + 24u);
                    LCB8:
                    c.A3 = c.S7;
                    m.WriteU32(c.SP + 16u, c.S3);
                    c.A0 = c.S1;
                    c.RA = 0x801DA5FCu;
                    func_8006BF68(c, m);
                    LD4C:
                    if (c.S6 == 0)
                    {
                        c.A1 = c.S2;
                        c.A2 = c.S5;
                        c.S0 = 0x801E0000u;
                        c.S0 = c.S0 - 5312u;
                        c.T0 = m.ReadU32(c.SP + 64u);
                        c.T1 = m.ReadU32(c.SP + 44u);
                        c.V0 = c.T0 << 2;
                        c.T0 = c.T0 + 1u;
                        c.T1 = c.T1 + 1u;
                        m.WriteU32(c.SP + 64u, c.T0);
                        c.T0 = m.ReadU32(c.SP + 112u);
                        c.V0 = c.V0 + c.S0;
                        m.WriteU32(c.SP + 44u, c.T1);
                        c.V0 = m.ReadU32(c.V0);
                        c.S1 = (uint)(short)(m.ReadU16(c.T0 + 12u));
                        c.A3 = c.S7;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.A0 = c.S1 + 31u;
                        c.RA = 0x801DA650u;
                        func_8006BF68(c, m);
                        c.A0 = c.S1 + 100u;
                        c.A1 = c.S2;
                        c.A2 = 0xFF7F0000u;
                        c.A2 = c.A2 | 0x8000u;
                        c.V0 = c.S4 + 1u;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S0;
                        c.V0 = m.ReadU32(c.V0);
                        c.A3 = c.S7;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.RA = 0x801DA67Cu;
                        func_8006BFF0(c, m);
                        c.T1 = (uint)(m.ReadU16(c.SP + 56u));
                        c.V0 = c.T1 << 16;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        c.S2 = c.S2 + c.V0;
                    }
                    LD80:
                    c.FP = c.FP + 4u;
                    c.T0 = m.ReadU32(c.SP + 48u);
                    c.T1 = 0x11u;
                    c.T0 = c.T0 + 1u;
                    c.V0 = (uint)((int)c.T1 < (int)c.T0 ? 1 : 0);
                    if (c.V0 != 0)
                    {
                        break;
                    }
                    m.WriteU32(c.SP + 48u, c.T0);
                }
                m.WriteU32(c.SP + 48u, c.T0);
            }
            LD88:
            c.T0 = m.ReadU32(c.SP + 40u);
            c.RA = m.ReadU32(c.SP + 108u);
            c.FP = m.ReadU32(c.SP + 104u);
            c.S7 = m.ReadU32(c.SP + 100u);
            c.S6 = m.ReadU32(c.SP + 96u);
            c.S5 = m.ReadU32(c.SP + 92u);
            c.S4 = m.ReadU32(c.SP + 88u);
            c.S3 = m.ReadU32(c.SP + 84u);
            c.S2 = m.ReadU32(c.SP + 80u);
            c.S1 = m.ReadU32(c.SP + 76u);
            c.S0 = m.ReadU32(c.SP + 72u);
            c.V0 = 0x800B0000u;
            m.WriteU32(c.V0 - 21828u, c.T0);
            c.SP = c.SP + 112u;
        }

        /// <summary>
        /// Uses the slot index stored at 0x801E0000 + 6564 to fill two slots in the block at
        /// 0x800A0000 + 8220 (V1), after storing 3 at block + 12. The selected slot (block +
        /// index*4) gets 2 at +24 and a two-step table value at +68. The other slot gets 3 at +24
        /// and -1 at +68 and +76. With index 1, the other slot is slot 0; index 0 selects slot 1 as
        /// the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DA6E8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DA6E8u);
            c.V0 = 0x801E0000u;
            c.V1 = 0x800A0000u;
            c.V1 = c.V1 + 8220u;
            c.A2 = 3u;
            c.A0 = m.ReadU32(c.V0 + 6564u);
            c.V0 = 2u;
            m.WriteU32(c.V1 + 12u, c.A2);
            c.A1 = c.A0 << 2;
            c.A3 = c.A1 + c.V1;
            // A0 is 1 only when the index is 0; shifting it left by 2 gives the other slot's byte
            // offset. Any nonzero index therefore treats slot 0 as the other slot.
            c.A0 = (uint)(c.A0 < 1u ? 1 : 0);
            c.A0 = c.A0 << ((int)c.V0 & 31);
            c.A0 = c.A0 + c.V1;
            m.WriteU32(c.A3 + 24u, c.V0);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 21948u;
            c.A1 = c.A1 + c.V0;
            c.V1 = 0x801E0000u;
            m.WriteU32(c.A0 + 24u, c.A2);
            // Reads the word at 0x800B0000 − 21948 + index*4 and uses it to index the table at
            // 0x801E0000 − 6988. The result goes to the selected slot's +68.
            c.V0 = m.ReadU32(c.A1);
            c.V1 = c.V1 - 6988u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0);
            m.WriteU32(c.A3 + 68u, c.V0);
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32(c.A0 + 68u, c.V0);
            m.WriteU32(c.A0 + 76u, c.V0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DA75C(CpuContext c, IMemory m)
        {
            // Beyond the CallRing.Enter call, this routine does nothing.
            CallRing.Enter(0x801DA75Cu);
        }

        /// <summary>
        /// Resets the object in A0 to mode 0 and stores the result of func_801D4BC0 at 0x801E0000 +
        /// 6564 for func_801DA6E8. It may zero the two words at 0x800B0000 − 21948, then calls
        /// func_801D4480 with 15.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801DA764(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DA764u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.RA);
            c.S0 = c.A0;
            c.RA = 0x801DA778u;
            func_801D4BC0(c, m);
            c.A1 = 0u;
            c.V1 = 0x800B0000u;
            c.A0 = c.V1 - 21948u;
            c.V1 = 0x801E0000u;
            m.WriteU32(c.V1 + 6564u, c.V0);
            c.V0 = 0x801F0000u;
            m.WriteU8(c.S0 + 21u, (byte)0);
            // V1 is loaded once from 0x801F0000 + 30168 and never advanced, so the same byte at V1
            // + 47 is tested on both passes.
            c.V1 = m.ReadU32(c.V0 + 30168u);
            while (true)
            {
                c.V0 = (uint)(m.ReadU8(c.V1 + 47u));
                if (c.V0 == 0)
                {
                    // When that byte is zero, the word at A0 is cleared. A0 steps 4 bytes per
                    // pass, covering the two words that func_801DA6E8 indexes by slot.
                    m.WriteU32(c.A0, 0u);
                }
                c.A1 = c.A1 + 1;
                c.V0 = (uint)((int)c.A1 < 2 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.A0 + 4;
            }
            c.A0 = c.A0 + 4;
            // A0 is then replaced by 15, the argument to func_801D4480.
            c.A0 = 15u;
            c.RA = 0x801DA7C8u;
            func_801D4480(c, m);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
        }
    }
}
