/*
 * Submits tables to DrawOTag, DrawOTagEnv and PutDispEnv, waits on shared counters and fills
 * records for the guest code, with every method working on one CpuContext and IMemory under MIPS
 * rules: arguments in A0–A3, results in V0, and RA and saved registers spilled to a guest stack
 * frame. Most methods share a block at 0x800F0B38 whose two 20-byte entries hold a table base (+4,
 * +24) and a head address (+16, +36), chosen by the index at GP+4064. Flags at GP+1856, GP+1860,
 * GP+1864 and GP+4072 decide whether the table at block+36 is drawn at once or left pending for a
 * later call. func_8006E7D8 and func_8006EA18 block on the counter at GP+4060, which ptr_8006EF2C
 * increments. func_8006ECD8 and func_8006EDC8 update 80-byte records reached through a table of
 * 172-byte entries.
 */
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {

        /// <summary>
        /// Sets one of two flags and then submits a pending table. With GP+1864 nonzero it calls
        /// func_8006B35C and sets GP+1860; with it zero it calls func_8006B2F8 and sets GP+1856
        /// instead. The submit needs both GP+4072 and the word at block+36 to be nonzero. It then
        /// clears GP+4072, sets GP+1864, clears GP+1860, calls func_8006B32C and passes block+36's
        /// word to DrawOTag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8006E68C(CpuContext c, IMemory m)
        {
            // CallRing.Enter records this routine's guest address on entry; every method here
            // begins the same way.
            CallRing.Enter(0x8006E68Cu);
            c.V0 = m.ReadU32(c.GP + 1864u);
            // 24-byte guest frame: RA goes to SP+20 and S0 to SP+16, and both are restored before
            // SP is released at the end.
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 20u, c.RA);
            if (c.V0 != 0u)
            {
                m.WriteU32(c.SP + 16u, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 16u, c.S0);
                // RA is loaded with the guest return address before each call, as a jump-and-link
                // would leave it.
                c.RA = 0x8006E6A8u;
                func_8006B2F8(c, m);
                c.V0 = 1u;
                m.WriteU32(c.GP + 1856u, c.V0);
                goto L0;
            }
            c.RA = 0x8006E6C0u;
            func_8006B35C(c, m);
            c.V0 = 1u;
            m.WriteU32(c.GP + 1860u, c.V0);
            // Both arms meet here. GP+4072 is the pending mark that func_8006E968 sets, and it is
            // consumed only if block+36 holds an address.
            L0:
            c.V0 = m.ReadU32(c.GP + 4072u);
            if (c.V0 == 0u)
            {
                c.V0 = 0x800F0000u;
            }
            else
            {
                c.V0 = 0x800F0000u;
                c.S0 = c.V0 + 2872u;
                c.V0 = m.ReadU32(c.S0 + 36u);
                if (c.V0 == 0u)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    // Clearing GP+4072 before the draw means a later call finds nothing pending
                    // until func_8006E968 sets it again. Setting GP+1864 to 1 sends the next call
                    // of this routine down the func_8006B35C arm.
                    m.WriteU32(c.GP + 4072u, 0u);
                    m.WriteU32(c.GP + 1864u, c.V0);
                    m.WriteU32(c.GP + 1860u, 0u);
                    c.RA = 0x8006E700u;
                    func_8006B32C(c, m);
                    c.A0 = m.ReadU32(c.S0 + 36u);
                    c.RA = 0x8006E70Cu;
                    DrawOTag(c, m);
                }
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }

        /// <summary>
        /// Flushes any pending table, then resets the pair of tables. On the pending path it waits
        /// on DrawSync before updating the flags and calling DrawOTag. It then calls func_8006B290
        /// and, if block+4 holds a base, clears 2048 words there with ClearOTagR and rewrites both
        /// head pointers. It ends by zeroing GP+4064 and storing 0xFFFFFFFF at GP+1848 and at
        /// 0x800AB348.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8006E71C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8006E71Cu);
            c.V0 = m.ReadU32(c.GP + 4072u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 20u, c.RA);
            if (c.V0 == 0u)
            {
                m.WriteU32(c.SP + 16u, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 16u, c.S0);
                c.V0 = 0x800F0000u;
                c.S0 = c.V0 + 2872u;
                c.V0 = m.ReadU32(c.S0 + 36u);
                if (c.V0 == 0u)
                {
                    c.A0 = 0u;
                }
                else
                {
                    c.A0 = 0u;
                    m.WriteU32(c.GP + 4072u, 0u);
                    c.RA = 0x8006E754u;
                    DrawSync(c, m);
                    c.V0 = 1u;
                    m.WriteU32(c.GP + 1864u, c.V0);
                    m.WriteU32(c.GP + 1860u, 0u);
                    c.RA = 0x8006E768u;
                    func_8006B32C(c, m);
                    c.A0 = m.ReadU32(c.S0 + 36u);
                    c.RA = 0x8006E774u;
                    DrawOTag(c, m);
                }
            }
            c.RA = 0x8006E77Cu;
            func_8006B290(c, m);
            c.V0 = 0x800F0000u;
            c.S0 = c.V0 + 2872u;
            // block+4 is the first table's base. If it is zero, the clear is skipped and the heads
            // at +16 and +36 keep their old values.
            c.A0 = m.ReadU32(c.S0 + 4u);
            if (c.A0 != 0u)
            {
                c.A1 = 2048u;
                c.RA = 0x8006E79Cu;
                ClearOTagR(c, m);
                c.V0 = m.ReadU32(c.S0 + 4u);
                c.V1 = m.ReadU32(c.S0 + 24u);
                // 8188 is 2047 * 4, the offset of the last word of a 2048-word table, which
                // matches the count passed to ClearOTagR; a base of 0x80100000 gives a head of
                // 0x80101FFC. Head +16 comes from base +4 and head +36 from base +24.
                c.V0 = c.V0 + 8188u;
                c.V1 = c.V1 + 8188u;
                m.WriteU32(c.S0 + 16u, c.V0);
                m.WriteU32(c.S0 + 36u, c.V1);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.V0 = 0xFFFFFFFFu;
            // Resetting GP+4064 to 0 makes func_8006EA18 use entry 0 (head at block+16).
            // func_8006E7D8 is the shown writer that sets it to 1.
            m.WriteU32(c.GP + 4064u, 0u);
            m.WriteU32(c.GP + 1848u, c.V0);
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 19640u, c.V0);
            c.SP = c.SP + 24u;
            return;
        }

        /// <summary>
        /// Waits on GP+4060 in one of three modes and stores the final multiplier at GP+4180. It
        /// then flips GP+1800 and passes the selected 20-byte entry at 0x800E8578 to PutDispEnv. If
        /// block+4 is set, it clears the table at block+24 and submits block+16 through DrawOTagEnv
        /// with the matching 92-byte record. It increments GP+4056 on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8006E7D8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8006E7D8u);
            // 32-byte frame saves RA, S1 and S0, because S1 holds the block base across the later
            // calls.
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 0x8006E7ECu;
            func_8006B25C(c, m);
            // The word at 0x8009E678 picks the wait mode. 0xFFFFFFFF waits only for GP+4060 to
            // turn positive, and 0 skips waiting. Any other value waits on GP+4112 with
            // func_8006B3C4, or, when GP+4112 is zero, on GP+4060 reaching 2.
            c.V0 = 0x800A0000u;
            c.V1 = m.ReadU32(c.V0 - 6536u);
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 != c.V0)
            {
                c.S0 = 1u;
            }
            else
            {
                c.S0 = 1u;
                c.V0 = m.ReadU32(c.GP + 4060u);
                // Signed test, so a negative count also keeps the loop spinning.
                if ((int)c.V0 > 0) goto L1;
            // Each failed poll multiplies S0 by 123 (32*S0 - S0 = 31*S0, times 4 = 124*S0, minus
            // S0), wrapping modulo 2^32. After two failed polls S0 is 15129.
            L2:
                c.V0 = c.S0 << 5;
                c.V0 = c.V0 - c.S0;
                c.V0 = c.V0 << 2;
                c.V1 = m.ReadU32(c.GP + 4060u);
                c.S0 = c.V0 - c.S0;
                if ((int)c.V1 > 0) goto L1;
                goto L2;
            }
            // In mode 0 both the wait and the reset of GP+4060 are skipped, so GP+4180 receives 1.
            if (c.V1 == 0u) goto L3;
            // With GP+4112 nonzero, the loop exits only when GP+4060 is positive and func_8006B3C4
            // returns a signed value not below GP+4112. With GP+4112 zero, it exits once GP+4060
            // is at least 2.
            L4:
            c.V0 = m.ReadU32(c.GP + 4112u);
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.GP + 4060u);
                if ((int)c.V0 <= 0) goto L5;
                c.V0 = c.S0 << 5;
                // V0 is set to 32*S0 before the call, but the comparison below uses whatever
                // func_8006B3C4 leaves in V0.
                c.RA = 0x8006E864u;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.GP + 4112u);
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                if (c.V0 != 0u) goto L5;
                c.V0 = c.S0 << 5;
                // GP+4112 is re-read after the call; if it has become 0, control falls through to
                // the GP+4060 >= 2 rule.
                if (c.V1 != 0u) goto L6;
            }
            c.V0 = m.ReadU32(c.GP + 4060u);
            c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = c.S0 << 5;
                goto L6;
            }
        L5:
            c.V0 = c.S0 << 5;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.S0 = c.V0 - c.S0;
            goto L4;
        // Every waiting exit resets GP+4060, so the next wait counts from zero.
        L6:
        L1:
            m.WriteU32(c.GP + 4060u, 0u);
        L3:
            m.WriteU32(c.GP + 4180u, c.S0);
            c.A0 = 0u;
            c.RA = 0x8006E8B4u;
            DrawSync(c, m);
            c.S0 = 1u;
            c.A0 = 0x800F0000u;
            c.V1 = m.ReadU32(c.GP + 1800u);
            c.A0 = c.A0 - 31368u;
            // GP+1800 becomes 1 minus its old value and is scaled by 20 to select one of two
            // entries at 0x800E8578. For example, an old value of 0 gives index 1 and A0 =
            // 0x800E858C.
            c.V1 = c.S0 - c.V1;
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            m.WriteU32(c.GP + 1800u, c.V1);
            c.A0 = c.V0 + c.A0;
            c.RA = 0x8006E8E0u;
            PutDispEnv(c, m);
            c.V0 = 0x800F0000u;
            c.S1 = c.V0 + 2872u;
            c.V0 = m.ReadU32(c.S1 + 4u);
            // GP+4064 becomes 1 here, so func_8006EA18 afterwards reads the head at block+36 and
            // the base at block+24.
            m.WriteU32(c.GP + 4064u, c.S0);
            // The table work needs block+4 to be set. The flip above and the counter update below
            // run either way.
            if (c.V0 != 0u)
            {
                c.RA = 0x8006E900u;
                func_8006B22C(c, m);
                c.RA = 0x8006E908u;
                func_8006B2C4(c, m);
                // The table at block+24 is cleared, while the one whose head is at block+16 is
                // submitted.
                c.A0 = m.ReadU32(c.S1 + 24u);
                c.A1 = 2048u;
                c.RA = 0x8006E914u;
                ClearOTagR(c, m);
                c.A0 = m.ReadU32(c.S1 + 16u);
                c.V0 = m.ReadU32(c.GP + 1800u);
                m.WriteU32(c.GP + 1864u, 0u);
                m.WriteU32(c.GP + 1856u, 0u);
                // S0 is 1 here, so this shift doubles: A1 = ((2v + v) * 8 - v) * 4 = 92v, which
                // picks record v of the 92-byte records at 0x800E81C0. Index 1 gives 0x800E821C.
                c.A1 = c.V0 << ((int)c.S0 & 31);
                c.A1 = c.A1 + c.V0;
                c.A1 = c.A1 << 3;
                c.A1 = c.A1 - c.V0;
                c.A1 = c.A1 << 2;
                c.V0 = 0x800F0000u;
                c.V0 = c.V0 - 32320u;
                c.A1 = c.A1 + c.V0;
                c.RA = 0x8006E948u;
                DrawOTagEnv(c, m);
            }
            // GP+4056 is incremented even when the draw step was skipped.
            c.V0 = m.ReadU32(c.GP + 4056u);
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.GP + 4056u, c.V0);
            c.SP = c.SP + 32u;
            return;
        }

        /// <summary>
        /// Optionally passes block+24's table plus 4 to func_8006B3E8 and func_8006B50C, then calls
        /// func_8006B390. If GP+1856 is set, it clears it and GP+4072, sets the flags and submits
        /// block+36 at once. Otherwise it sets GP+4072 to 1, leaving the submit to ptr_8006E68C or
        /// func_8006E71C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8006E968(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8006E968u);
            // The extra work needs three conditions: the word at 0x8009E698 nonzero, GP+2824 zero
            // and GP+1824 zero.
            c.V0 = 0x800A0000u;
            c.V0 = m.ReadU32(c.V0 - 6504u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 20u, c.RA);
            if (c.V0 == 0u)
            {
                m.WriteU32(c.SP + 16u, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 16u, c.S0);
                c.V0 = m.ReadU32(c.GP + 2824u);
                if (c.V0 == 0u)
                {
                    c.V0 = m.ReadU32(c.GP + 1824u);
                    if (c.V0 != 0u)
                    {
                        c.S0 = 0x800F0000u;
                    }
                    else
                    {
                        c.S0 = 0x800F0000u;
                        c.S0 = c.S0 + 2872u;
                        c.A0 = m.ReadU32(c.S0 + 24u);
                        c.A0 = c.A0 + 4u;
                        c.RA = 0x8006E9B0u;
                        func_8006B3E8(c, m);
                        // A0 is rebuilt rather than reused, because argument registers are not
                        // preserved across a MIPS call.
                        c.A0 = m.ReadU32(c.S0 + 24u);
                        c.A0 = c.A0 + 4u;
                        c.RA = 0x8006E9BCu;
                        func_8006B50C(c, m);
                    }
                }
            }
            c.RA = 0x8006E9C4u;
            func_8006B390(c, m);
            c.V0 = m.ReadU32(c.GP + 1856u);
            if (c.V0 == 0u)
            {
                c.V0 = 1u;
            }
            else
            {
                c.V0 = 1u;
                m.WriteU32(c.GP + 1856u, 0u);
                m.WriteU32(c.GP + 4072u, 0u);
                m.WriteU32(c.GP + 1864u, c.V0);
                m.WriteU32(c.GP + 1860u, 0u);
                c.RA = 0x8006E9ECu;
                func_8006B32C(c, m);
                c.V0 = 0x800F0000u;
                // 0x800F0B5C is block+36, the same head that ptr_8006E68C submits.
                c.A0 = m.ReadU32(c.V0 + 2908u);
                c.RA = 0x8006E9FCu;
                DrawOTag(c, m);
                goto L0;
            }
            // Only the no-draw path sets GP+4072, so one call either draws now or leaves the table
            // pending, never both.
            m.WriteU32(c.GP + 4072u, c.V0);
            L0:
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }

        /// <summary>
        /// Presents a frame in one of two ways. With GP+4148 set, it runs DrawSync and VSync, calls
        /// func_8006E628, submits the head for index GP+4064 and clears GP+4060. Otherwise it runs
        /// the same wait as func_8006E7D8 and optionally processes the current table. Under GP+4104
        /// it copies one PutDispEnv entry and one 92-byte record. It then calls func_8006E628 and
        /// func_8006B22C before submitting the current head.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8006EA18(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8006EA18u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 20u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            c.RA = 0x8006EA28u;
            func_8006B25C(c, m);
            c.V0 = m.ReadU32(c.GP + 4148u);
            if (c.V0 == 0u)
            {
                c.V0 = 0x800A0000u;
            }
            else
            {
                c.V0 = 0x800A0000u;
                c.A0 = 0u;
                c.RA = 0x8006EA40u;
                DrawSync(c, m);
                c.A0 = 0u;
                c.RA = 0x8006EA48u;
                VSync(c, m);
                c.RA = 0x8006EA50u;
                func_8006E628(c, m);
                c.V0 = 0x800F0000u;
                c.A0 = m.ReadU32(c.GP + 4064u);
                c.V0 = c.V0 + 2872u;
                // V1 = 20*index + block, so index 0 reads the head at block+16 and index 1 the
                // head at block+36.
                c.V1 = c.A0 << 2;
                c.V1 = c.V1 + c.A0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.A0 = m.ReadU32(c.V1 + 16u);
                c.RA = 0x8006EA78u;
                DrawOTag(c, m);
                // This path resets GP+4060 without waiting on it.
                m.WriteU32(c.GP + 4060u, 0u);
                goto L3;
            }
            // From here to L5 the wait matches func_8006E7D8: the mode word at 0x8009E678, a
            // factor of 123 per failed poll, and the result stored at GP+4180.
            c.V1 = m.ReadU32(c.V0 - 6536u);
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 != c.V0)
            {
                c.S0 = 1u;
            }
            else
            {
                c.S0 = 1u;
                c.V0 = m.ReadU32(c.GP + 4060u);
                if ((int)c.V0 > 0) goto L1;
            L4:
                c.V0 = c.S0 << 5;
                c.V0 = c.V0 - c.S0;
                c.V0 = c.V0 << 2;
                c.V1 = m.ReadU32(c.GP + 4060u);
                c.S0 = c.V0 - c.S0;
                if ((int)c.V1 > 0) goto L1;
                goto L4;
            }
            if (c.V1 == 0u) goto L5;
            L6:
            c.V0 = m.ReadU32(c.GP + 4112u);
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.GP + 4060u);
                if ((int)c.V0 <= 0) goto L7;
                c.V0 = c.S0 << 5;
                c.RA = 0x8006EAF8u;
                func_8006B3C4(c, m);
                c.V1 = m.ReadU32(c.GP + 4112u);
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                if (c.V0 != 0u) goto L7;
                c.V0 = c.S0 << 5;
                if (c.V1 != 0u) goto L8;
            }
            c.V0 = m.ReadU32(c.GP + 4060u);
            c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = c.S0 << 5;
                goto L8;
            }
        L7:
            c.V0 = c.S0 << 5;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.S0 = c.V0 - c.S0;
            goto L6;
        L8:
        L1:
            m.WriteU32(c.GP + 4060u, 0u);
        L5:
            m.WriteU32(c.GP + 4180u, c.S0);
            c.A0 = 0u;
            c.RA = 0x8006EB48u;
            DrawSync(c, m);
            c.V0 = 0x800A0000u;
            c.V0 = m.ReadU32(c.V0 - 6504u);
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.GP + 2824u);
                if (c.V0 == 0u)
                {
                    c.V0 = m.ReadU32(c.GP + 1824u);
                    if (c.V0 != 0u)
                    {
                        c.S0 = 0x800F0000u;
                    }
                    else
                    {
                        c.S0 = 0x800F0000u;
                        // GP+4064 is re-read for each call. Index 0 passes block+4's word plus 4,
                        // and index 1 passes block+24's word plus 4.
                        c.V1 = m.ReadU32(c.GP + 4064u);
                        c.S0 = c.S0 + 2872u;
                        c.V0 = c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S0;
                        c.A0 = m.ReadU32(c.V0 + 4u);
                        c.A0 = c.A0 + 4u;
                        c.RA = 0x8006EBA0u;
                        func_8006B3E8(c, m);
                        c.V1 = m.ReadU32(c.GP + 4064u);
                        c.V0 = c.V1 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.S0;
                        c.A0 = m.ReadU32(c.V0 + 4u);
                        c.A0 = c.A0 + 4u;
                        c.RA = 0x8006EBC4u;
                        func_8006B50C(c, m);
                    }
                }
            }
            // GP+4104 gates the two copies that follow.
            c.V0 = m.ReadU32(c.GP + 4104u);
            if (c.V0 == 0u)
            {
                c.V1 = 0x800F0000u;
            }
            else
            {
                c.V1 = 0x800F0000u;
                c.V0 = c.V1 - 31368u;
                c.T0 = c.V1 - 31368u;
                // Each word is moved as a left/right pair, so the 20-byte copy does not depend on
                // alignment. It copies the entry at 0x800E858C over the one at 0x800E8578.
                c.A1 = m.ReadWordLeft(c.A1, c.V0 + 23u);
                c.A1 = m.ReadWordRight(c.A1, c.V0 + 20u);
                c.A2 = m.ReadWordLeft(c.A2, c.V0 + 27u);
                c.A2 = m.ReadWordRight(c.A2, c.V0 + 24u);
                c.A3 = m.ReadWordLeft(c.A3, c.V0 + 31u);
                c.A3 = m.ReadWordRight(c.A3, c.V0 + 28u);
                m.WriteWordLeft(c.T0 + 3u, c.A1);
                m.WriteWordRight(c.T0 + 0u, c.A1);
                m.WriteWordLeft(c.T0 + 7u, c.A2);
                m.WriteWordRight(c.T0 + 4u, c.A2);
                m.WriteWordLeft(c.T0 + 11u, c.A3);
                m.WriteWordRight(c.T0 + 8u, c.A3);
                c.A1 = m.ReadWordLeft(c.A1, c.V0 + 35u);
                c.A1 = m.ReadWordRight(c.A1, c.V0 + 32u);
                c.A2 = m.ReadWordLeft(c.A2, c.V0 + 39u);
                c.A2 = m.ReadWordRight(c.A2, c.V0 + 36u);
                m.WriteWordLeft(c.T0 + 15u, c.A1);
                m.WriteWordRight(c.T0 + 12u, c.A1);
                m.WriteWordLeft(c.T0 + 19u, c.A2);
                m.WriteWordRight(c.T0 + 16u, c.A2);
                c.V0 = 0x800F0000u;
                c.V0 = c.V0 - 32228u;
                // The source starts at 0x800E81C0 (record 0) and the destination at 0x800E821C
                // (record 1). The loop stops when the source reaches 0x800E8210, after five
                // 16-byte blocks (80 bytes), and the 12-byte tail completes the 92 bytes.
                c.V1 = c.V0 - 92u;
                c.A0 = c.V0 - 12u;
            L9:
                c.A1 = m.ReadU32(c.V1 + 0u);
                c.A2 = m.ReadU32(c.V1 + 4u);
                c.A3 = m.ReadU32(c.V1 + 8u);
                c.T0 = m.ReadU32(c.V1 + 12u);
                m.WriteU32(c.V0 + 0u, c.A1);
                m.WriteU32(c.V0 + 4u, c.A2);
                m.WriteU32(c.V0 + 8u, c.A3);
                m.WriteU32(c.V0 + 12u, c.T0);
                c.V1 = c.V1 + 16u;
                if (c.V1 != c.A0)
                {
                    c.V0 = c.V0 + 16u;
                    goto L9;
                }
                c.V0 = c.V0 + 16u;
                c.A1 = m.ReadU32(c.V1 + 0u);
                c.A2 = m.ReadU32(c.V1 + 4u);
                c.A3 = m.ReadU32(c.V1 + 8u);
                m.WriteU32(c.V0 + 0u, c.A1);
                m.WriteU32(c.V0 + 4u, c.A2);
                m.WriteU32(c.V0 + 8u, c.A3);
                c.V0 = 0x800F0000u;
                c.V0 = c.V0 - 32320u;
                // Offsets 24 and 116 are byte 24 of record 0 and of record 1 (116 = 92 + 24); both
                // are zeroed after the copy.
                m.WriteU8(c.V0 + 24u, (byte)0);
                m.WriteU8(c.V0 + 116u, (byte)0);
            }
            c.RA = 0x8006EC98u;
            func_8006E628(c, m);
            c.RA = 0x8006ECA0u;
            func_8006B22C(c, m);
            c.V0 = 0x800F0000u;
            c.A0 = m.ReadU32(c.GP + 4064u);
            c.V0 = c.V0 + 2872u;
            c.V1 = c.A0 << 2;
            c.V1 = c.V1 + c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.A0 = m.ReadU32(c.V1 + 16u);
            c.RA = 0x8006ECC8u;
            DrawOTag(c, m);
            L3:
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }

        /// <summary>
        /// Resets an 80-byte record and seeds it from a source. The signed halfword at A0+2 indexes
        /// a table of 172-byte entries at 0x800E9490, whose first word points at an array of
        /// records, and A2 picks the record. The halfwords at A1+8, +10 and +12 are sign-extended
        /// and stored at +24/+28/+32 and again at +56/+60/+64, after words +0 and +72 are zeroed. A
        /// zero list pointer leaves memory untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8006ECD8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8006ECD8u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            // Index -1 (halfword 0xFFFF) stops here: func_8001F130 is called twice, the second
            // time with 2175 in A3, and then Bios.Break loops forever.
            c.A0 = (uint)(short)m.ReadU16(c.A0 + 2u);
            c.V0 = 0xFFFFFFFFu;
            if (c.A0 != c.V0)
            {
                c.V1 = 0x800F0000u;
            }
            else
            {
                c.V1 = 0x800F0000u;
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 23676u;
                c.RA = 0x8006ECFCu;
                func_8001F130(c, m);
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 23752u;
                c.A1 = 0x800A0000u;
                c.A2 = 0x800A0000u;
                c.A1 = c.A1 - 23640u;
                c.A2 = c.A2 - 23688u;
                c.A3 = 2175u;
                c.RA = 0x8006ED1Cu;
                func_8001F130(c, m);
                while (true) { Bios.Break(c, m); }
            }
            c.V1 = c.V1 - 27504u;
            // Multiplies by 172 with shifts: 2i+i = 3i, *4 = 12i, -i = 11i, *4 = 44i, -i = 43i, *4
            // = 172i. Index 2 gives 0x800E9490 + 344.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = m.ReadU32(c.V0 + 0u);
            if (c.V1 == 0u)
            {
                c.V0 = c.A2 << 2;
            }
            else
            {
                // A2*80 is computed as (4*A2 + A2) << 4, so record 3 starts 240 bytes into the
                // list.
                c.V0 = c.A2 << 2;
                c.V0 = c.V0 + c.A2;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.V0 + 72u, 0u);
                m.WriteU32(c.V0 + 0u, 0u);
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 8u);
                m.WriteU32(c.V0 + 24u, c.V1);
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 10u);
                m.WriteU32(c.V0 + 28u, c.V1);
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 12u);
                m.WriteU32(c.V0 + 32u, c.V1);
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 8u);
                m.WriteU32(c.V0 + 56u, c.V1);
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 10u);
                m.WriteU32(c.V0 + 60u, c.V1);
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 12u);
                m.WriteU32(c.V0 + 64u, c.V1);
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }

        /// <summary>
        /// Finds the same record as func_8006ECD8 and zeroes its first word. It copies the
        /// halfwords at A1+14, +16 and +18 into a stack vector at SP+16 and folds each toward
        /// -2047..2048 with at most one 4096 step each way. It then passes the vector and the
        /// record address plus 4 to func_80083038. Index -1 halts as in func_8006ECD8, with 2261 in
        /// A3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8006EDC8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8006EDC8u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 24u, c.RA);
            c.A0 = (uint)(short)m.ReadU16(c.A0 + 2u);
            c.V0 = 0xFFFFFFFFu;
            if (c.A0 != c.V0)
            {
                // A3 keeps the caller's A1, because A1 is reused below for the list pointer.
                c.A3 = c.A1;
            }
            else
            {
                c.A3 = c.A1;
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 23676u;
                c.RA = 0x8006EDECu;
                func_8001F130(c, m);
                c.A0 = 0x800A0000u;
                c.A0 = c.A0 - 23752u;
                c.A1 = 0x800A0000u;
                c.A1 = c.A1 - 23640u;
                c.A2 = 0x800A0000u;
                c.A2 = c.A2 - 23688u;
                c.A3 = 2261u;
                c.RA = 0x8006EE0Cu;
                func_8001F130(c, m);
                while (true) { Bios.Break(c, m); }
            }
            c.V1 = 0x800F0000u;
            c.V1 = c.V1 - 27504u;
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.A1 = m.ReadU32(c.V0 + 0u);
            if (c.A1 == 0u)
            {
                c.V0 = c.A2 << 2;
            }
            else
            {
                c.V0 = c.A2 << 2;
                c.V0 = c.V0 + c.A2;
                c.V0 = c.V0 << 4;
                // A2 now holds the record address and stays live through the folding for the final
                // argument.
                c.A2 = c.V0 + c.A1;
                m.WriteU32(c.A2 + 0u, 0u);
                c.V1 = (uint)m.ReadU16(c.A3 + 14u);
                c.V0 = c.V1 << 16;
                m.WriteU16(c.SP + 16u, (ushort)c.V1);
                c.A0 = (uint)m.ReadU16(c.A3 + 16u);
                c.V0 = (uint)((int)c.V0 >> 16);
                m.WriteU16(c.SP + 18u, (ushort)c.A0);
                c.A1 = (uint)m.ReadU16(c.A3 + 18u);
                // A value of 2048 or more loses 4096; for example, 3000 becomes -1096.
                c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    m.WriteU16(c.SP + 20u, (ushort)c.A1);
                }
                else
                {
                    m.WriteU16(c.SP + 20u, (ushort)c.A1);
                    c.V0 = c.V1 - 4096u;
                    m.WriteU16(c.SP + 16u, (ushort)c.V0);
                }
                c.V0 = c.A0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.V0 = c.A1 << 16;
                }
                else
                {
                    c.V0 = c.A1 << 16;
                    c.V0 = c.A0 - 4096u;
                    m.WriteU16(c.SP + 18u, (ushort)c.V0);
                    c.V0 = c.A1 << 16;
                }
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.V0 = c.A1 - 4096u;
                }
                else
                {
                    c.V0 = c.A1 - 4096u;
                    m.WriteU16(c.SP + 20u, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.SP + 16u);
                c.V1 = (uint)m.ReadU16(c.SP + 16u);
                // A value below -2047 gains 4096; for example, -3000 becomes 1096. Each step runs
                // once, so 2048 goes to -2048 and back to 2048, and 5000 ends at 904.
                c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 + 4096u;
                }
                else
                {
                    c.V0 = c.V1 + 4096u;
                    m.WriteU16(c.SP + 16u, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.SP + 18u);
                c.V1 = (uint)m.ReadU16(c.SP + 18u);
                c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 + 4096u;
                }
                else
                {
                    c.V0 = c.V1 + 4096u;
                    m.WriteU16(c.SP + 18u, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.SP + 20u);
                c.V1 = (uint)m.ReadU16(c.SP + 20u);
                c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 + 4096u;
                }
                else
                {
                    c.V0 = c.V1 + 4096u;
                    m.WriteU16(c.SP + 20u, (ushort)c.V0);
                }
                // The vector lives in this routine's frame and is valid only during the call.
                c.A0 = c.SP + 16u;
                c.A1 = c.A2 + 4u;
                c.RA = 0x8006EF1Cu;
                func_80083038(c, m);
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 32u;
            return;
        }

        /// <summary>
        /// Waits until GetODE returns the value stored at GP+4012, then writes a byte into a
        /// 77-byte ring at 0x800EF2D8 indexed by GP+1796. It increments GP+4060, the counter polled
        /// by func_8006E7D8 and func_8006EA18, and increments GP+4184 when GP+4108 is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8006EF2C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8006EF2Cu);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            // There is no timeout; the loop runs for as long as GetODE's result differs from
            // GP+4012.
            while (true)
            {
                c.RA = 0x8006EF3Cu;
                GetODE(c, m);
                c.V1 = m.ReadU32(c.GP + 4012u);
                if (c.V1 == c.V0) break;
                c.V1 = 0x800F0000u;
            }
            c.V1 = 0x800F0000u;
            c.V1 = c.V1 - 3368u;
            c.V0 = m.ReadU32(c.GP + 1796u);
            c.A0 = 86u;
            // The byte goes to the old index, then the index advances, and reaching 77 wraps it to
            // 0. For example, index 76 writes 0x800EF324 and resets to 0.
            c.V1 = c.V0 + c.V1;
            c.V0 = c.V0 + 1u;
            m.WriteU8(c.V1, (byte)c.A0);
            m.WriteU32(c.GP + 1796u, c.V0);
            c.V0 = (uint)((int)c.V0 < 77 ? 1 : 0);
            if (c.V0 == 0u)
            {
                m.WriteU32(c.GP + 1796u, 0u);
            }
            c.V0 = m.ReadU32(c.GP + 4060u);
            // This only increments; the waiting routines set GP+4060 back to 0 when they proceed.
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.GP + 4060u, c.V0);
            c.V0 = m.ReadU32(c.GP + 4108u);
            // GP+4184 counts the calls made while GP+4108 is zero.
            if (c.V0 == 0u)
            {
                c.V0 = m.ReadU32(c.GP + 4184u);
                c.V0 = c.V0 + 1u;
                m.WriteU32(c.GP + 4184u, c.V0);
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }
    }
}
