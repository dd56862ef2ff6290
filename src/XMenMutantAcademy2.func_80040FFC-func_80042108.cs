/*
 * Runs per-frame game logic on the CPU context's registers and memory; each method reads arguments
 * from A0–A3 and saved registers and updates the same context in place. func_80040FFC and
 * func_80041004 make one pass of a two-level loop over 1620-byte records: shift a word table,
 * compare a call result with a byte limit, run two calls on the current record, then continue
 * through call_80040B38 or call_8003F450 or unwind a 0xB0-byte frame. func_80042108 checks an
 * object's state bytes and, when it acts, adjusts fields and calls func_80041F7C. func_80041F7C
 * reads an 80-byte-stride table, chooses arguments for func_8005CA74 from a marker test, and ends
 * with func_80024300. func_80041FFC runs the tail of func_80041F7C on a frame that must already
 * exist.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Preconditions: S7 holds the word table, S5 and S2 point at the structures read below, S3 is
    /// the remaining inner-pass count, and SP already carries a 0xB0-byte frame with saved
    /// registers at 0x88–0xAC, because the epilogue pops that frame without having pushed it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80040FFC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80040FFCu);
        // If A0 is already 11 or more, the shift is skipped entirely.
        c.V0 = (uint)((int)c.A0 < 0xB ? 1 : 0);
        // S3 is decremented before the work and tested at the end, so a pass entered with S3 == 1
        // is the last, unless the state-8 case below ends the loop earlier.
        c.S3 = c.S3 - 1u;
        if (c.V0 != 0u)
        {
            // Shift the slot table down by one entry.
            c.V1 = c.A0 << 2;
            // Each step copies slot A0+1 into slot A0 and advances: A0 = 9 copies slot 10 into 9,
            // then slot 11 into 10, and stops at A0 = 11, leaving slot 11's word in both 10 and
            // 11.
            do
            {
                c.V0 = c.A0 + 1u;
                c.A0 = c.V0;
                c.V0 = c.A0 << 2;
                c.V0 = c.S7 + c.V0;
                c.V0 = m.ReadU32(c.V0);
                c.V1 = c.S7 + c.V1;
                m.WriteU32(c.V1, c.V0);
                c.V0 = (uint)((int)c.A0 < 0xB ? 1 : 0);
                c.V1 = c.A0 << 2;
            } while (c.V0 != 0u);
        }
        c.S0 = (uint)m.ReadU8(c.S5 + 0x14u);
        c.A0 = 3u;
        c.A0 = c.A0 - 1u;
        // The countdown only changes A0: three decrements leave it at -1, and the next decrement
        // passes -2 (0xFFFFFFFE) to func_8003246C.
        while ((int)c.A0 >= 0)
        {
            c.A0 = c.A0 - 1u;
        }
        c.A0 = c.A0 - 1u;
        c.RA = 0x80041050u;
        func_8003246C(c, m);
        // Only the low byte of the result is used, in a signed compare against the limit byte in
        // S0: with a limit of 5, a result of 3 enters the branch and a result of 5 does not.
        c.V0 = c.V0 & 0xFFu;
        c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
        c.T0 = 0x800B0000u;
        if (c.V0 != 0u)
        {
            c.A0 = c.S2;
            c.T0 = c.T0 - 0x267Cu;
            c.T1 = m.ReadU32(c.SP + 0x54u);
            c.A2 = 0u;
            m.WriteU32(c.S2 + 0xF4u, 0u);
            // A1 = 0x800AD984 + index * 1620, where index is the word at SP+0x54: 7x, then 28x,
            // then 27x, then 405x, then 1620x. Index 2 gives base + 3240. 1620 is 0x654, the
            // stride S2 advances by below.
            c.V0 = c.T1 << 3;
            c.V0 = c.V0 - c.T1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.T1;
            c.A1 = c.V0 << 4;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.T0;
            c.T1 = 1u;
            c.At = 0x800B0000u;
            // The word at 0x800B0000 - 0x52FC is 1 only while func_8003E8A8 runs and is cleared as
            // soon as it returns.
            m.WriteU32(c.At - 0x52FCu, c.T1);
            m.WriteU8(c.S2 + 0x58Du, 0);
            c.RA = 0x800410A8u;
            func_8003E8A8(c, m);
            // func_80037884 receives the outer counter at SP+0x50 in A0 and the current record in
            // A1.
            c.A0 = m.ReadU32(c.SP + 0x50u);
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 0x52FCu, 0u);
            c.A1 = c.S2;
            c.RA = 0x800410BCu;
            func_80037884(c, m);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x41Cu);
            c.V0 = 8u;
            // A sign-extended state of 8 at +0x41C ends the inner loop by zeroing S3.
            if (c.V1 == c.V0)
            {
                c.S3 = 0u;
                m.WriteU16(c.S2 + 0x5DEu, 0);
                c.V0 = m.ReadU32(c.S5 + 0x38u);
                c.A0 = 6u;
                // The 6 goes into a four-word ring at S5+0x28, indexed by the counter at S5+0x38
                // modulo 4. A counter of 5 writes S5+0x2C and becomes 6. The stored counter is
                // never masked.
                c.V1 = c.V0 & 3u;
                c.V0 = c.V0 + 1u;
                c.V1 = c.V1 << 2;
                c.V1 = c.S5 + c.V1;
                m.WriteU32(c.V1 + 0x28u, c.A0);
                m.WriteU32(c.S5 + 0x38u, c.V0);
            }
        }
        if (c.S3 != 0u)
        {
            // call_80040B38 continues the inner loop with the registers exactly as they are now.
            call_80040B38(c, m);
            return;
        }
        // Outer step: S2 moves to the next 1620-byte record, and the frame locals at 0x74, 0x78,
        // 0x7C and 0x80 advance by 25, 2, 400 and 0x654.
        c.S2 = c.S2 + 0x654u;
        c.T1 = m.ReadU32(c.SP + 0x74u);
        c.T0 = m.ReadU32(c.SP + 0x78u);
        c.T1 = c.T1 + 0x19u;
        m.WriteU32(c.SP + 0x74u, c.T1);
        c.T1 = m.ReadU32(c.SP + 0x7Cu);
        c.T0 = c.T0 + 2u;
        m.WriteU32(c.SP + 0x78u, c.T0);
        c.T0 = m.ReadU32(c.SP + 0x80u);
        c.T1 = c.T1 + 0x190u;
        m.WriteU32(c.SP + 0x7Cu, c.T1);
        c.T1 = m.ReadU32(c.SP + 0x50u);
        c.T0 = c.T0 + 0x654u;
        m.WriteU32(c.SP + 0x80u, c.T0);
        c.T1 = c.T1 + 1u;
        // The outer counter continues while it stays below 2 after incrementing: 0 becomes 1 and
        // loops through call_8003F450; 1 becomes 2 and falls through to the epilogue.
        c.V0 = (uint)((int)c.T1 < 2 ? 1 : 0);
        m.WriteU32(c.SP + 0x50u, c.T1);
        if (c.V0 != 0u)
        {
            call_8003F450(c, m);
            return;
        }
        c.RA = m.ReadU32(c.SP + 0xACu);
        c.FP = m.ReadU32(c.SP + 0xA8u);
        c.S7 = m.ReadU32(c.SP + 0xA4u);
        c.S6 = m.ReadU32(c.SP + 0xA0u);
        c.S5 = m.ReadU32(c.SP + 0x9Cu);
        c.S4 = m.ReadU32(c.SP + 0x98u);
        c.S3 = m.ReadU32(c.SP + 0x94u);
        c.S2 = m.ReadU32(c.SP + 0x90u);
        c.S1 = m.ReadU32(c.SP + 0x8Cu);
        c.S0 = m.ReadU32(c.SP + 0x88u);
        c.SP = c.SP + 0xB0u;
    }

    /// <summary>
    /// Same pass as func_80040FFC, entered past its A0 &lt; 11 guard, so the shift runs at least
    /// once: with A0 &gt;= 11 on entry it still copies slot A0+1 into slot A0 before stopping. Its
    /// other preconditions and exits match func_80040FFC.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80041004(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80041004u);
        c.S3 = c.S3 - 1u;
        c.V1 = c.A0 << 2;
        do
        {
            c.V0 = c.A0 + 1u;
            c.A0 = c.V0;
            c.V0 = c.A0 << 2;
            c.V0 = c.S7 + c.V0;
            c.V0 = m.ReadU32(c.V0);
            c.V1 = c.S7 + c.V1;
            m.WriteU32(c.V1, c.V0);
            c.V0 = (uint)((int)c.A0 < 0xB ? 1 : 0);
            c.V1 = c.A0 << 2;
        } while (c.V0 != 0u);
        c.S0 = (uint)m.ReadU8(c.S5 + 0x14u);
        c.A0 = 3u;
        c.A0 = c.A0 - 1u;
        while ((int)c.A0 >= 0)
        {
            c.A0 = c.A0 - 1u;
        }
        c.A0 = c.A0 - 1u;
        c.RA = 0x80041050u;
        func_8003246C(c, m);
        c.V0 = c.V0 & 0xFFu;
        c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
        c.T0 = 0x800B0000u;
        if (c.V0 != 0u)
        {
            c.A0 = c.S2;
            c.T0 = c.T0 - 0x267Cu;
            c.T1 = m.ReadU32(c.SP + 0x54u);
            c.A2 = 0u;
            m.WriteU32(c.S2 + 0xF4u, 0u);
            c.V0 = c.T1 << 3;
            c.V0 = c.V0 - c.T1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.T1;
            c.A1 = c.V0 << 4;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.T0;
            c.T1 = 1u;
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 0x52FCu, c.T1);
            m.WriteU8(c.S2 + 0x58Du, 0);
            c.RA = 0x800410A8u;
            func_8003E8A8(c, m);
            c.A0 = m.ReadU32(c.SP + 0x50u);
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 0x52FCu, 0u);
            c.A1 = c.S2;
            c.RA = 0x800410BCu;
            func_80037884(c, m);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x41Cu);
            c.V0 = 8u;
            if (c.V1 == c.V0)
            {
                c.S3 = 0u;
                m.WriteU16(c.S2 + 0x5DEu, 0);
                c.V0 = m.ReadU32(c.S5 + 0x38u);
                c.A0 = 6u;
                c.V1 = c.V0 & 3u;
                c.V0 = c.V0 + 1u;
                c.V1 = c.V1 << 2;
                c.V1 = c.S5 + c.V1;
                m.WriteU32(c.V1 + 0x28u, c.A0);
                m.WriteU32(c.S5 + 0x38u, c.V0);
            }
        }
        if (c.S3 != 0u)
        {
            call_80040B38(c, m);
            return;
        }
        c.S2 = c.S2 + 0x654u;
        c.T1 = m.ReadU32(c.SP + 0x74u);
        c.T0 = m.ReadU32(c.SP + 0x78u);
        c.T1 = c.T1 + 0x19u;
        m.WriteU32(c.SP + 0x74u, c.T1);
        c.T1 = m.ReadU32(c.SP + 0x7Cu);
        c.T0 = c.T0 + 2u;
        m.WriteU32(c.SP + 0x78u, c.T0);
        c.T0 = m.ReadU32(c.SP + 0x80u);
        c.T1 = c.T1 + 0x190u;
        m.WriteU32(c.SP + 0x7Cu, c.T1);
        c.T1 = m.ReadU32(c.SP + 0x50u);
        c.T0 = c.T0 + 0x654u;
        m.WriteU32(c.SP + 0x80u, c.T0);
        c.T1 = c.T1 + 1u;
        c.V0 = (uint)((int)c.T1 < 2 ? 1 : 0);
        m.WriteU32(c.SP + 0x50u, c.T1);
        if (c.V0 != 0u)
        {
            call_8003F450(c, m);
            return;
        }
        c.RA = m.ReadU32(c.SP + 0xACu);
        c.FP = m.ReadU32(c.SP + 0xA8u);
        c.S7 = m.ReadU32(c.SP + 0xA4u);
        c.S6 = m.ReadU32(c.SP + 0xA0u);
        c.S5 = m.ReadU32(c.SP + 0x9Cu);
        c.S4 = m.ReadU32(c.SP + 0x98u);
        c.S3 = m.ReadU32(c.SP + 0x94u);
        c.S2 = m.ReadU32(c.SP + 0x90u);
        c.S1 = m.ReadU32(c.SP + 0x8Cu);
        c.S0 = m.ReadU32(c.SP + 0x88u);
        c.SP = c.SP + 0xB0u;
    }

    /// <summary>
    /// Works on the object at A0, kept in S0, inside a 0x20-byte frame that saves S0 at +0x18 and
    /// RA at +0x1C. func_80041FFC expects this same frame layout.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80041F7C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80041F7Cu);
        c.SP = c.SP - 0x20u;
        m.WriteU32(c.SP + 0x18u, c.S0);
        c.S0 = c.A0;
        c.A1 = 0x800B0000u;
        c.A1 = c.A1 + 0x7778u;
        c.V0 = 0x96u;
        c.V1 = 0x800D0000u;
        m.WriteU32(c.SP + 0x1Cu, c.RA);
        c.A2 = (uint)(short)m.ReadU16(c.S0);
        c.V1 = c.V1 + 0x61F0u;
        // SP+0x10 and SP+0x14 are the fifth and sixth argument slots for func_8007FB10, holding 0
        // and 150.
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, c.V0);
        // A2 = word at 0x800D61F0 + (id - 1) * 80 + 0x38, where id is the signed halfword at
        // offset 0 and (x*4 + x)*16 = 80x. For id 3 the read is at 0x800D61F0 + 160 + 0x38.
        c.A2 = c.A2 - 1u;
        c.V0 = c.A2 << 2;
        c.V0 = c.V0 + c.A2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0 + 0x38u);
        c.A3 = 0u;
        c.RA = 0x80041FCCu;
        func_8007FB10(c, m);
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x5038u);

        // Only these modes store a new camera target.
        bool storeTarget = true;
        // The mode word at 0x800B0000 - 0x5038 stores a target when it is 4, 12, 29 or 10. Any
        // other mode keeps the values already at GP+0xDBC to GP+0xDC4.
        c.V0 = 4u;
        if (c.V1 == c.V0)
        {
            c.V0 = 0xCu;
        }
        else
        {
            c.V0 = 0xCu;
            if (c.V1 == c.V0)
            {
                c.V0 = 0x1Du;
            }
            else
            {
                c.V0 = 0x1Du;
                if (c.V1 == c.V0)
                {
                    c.V0 = 0xAu;
                }
                else
                {
                    c.V0 = 0xAu;
                    storeTarget = c.V1 == c.V0;
                }
            }
        }
        if (storeTarget)
        {
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x7778u;
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x8u);
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 0xCu);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10u);
            m.WriteU32(c.GP + 0xDC0u, c.V1);
            m.WriteU32(c.GP + 0xDC4u, c.V0);
            // GP+0xDBC takes the object's halfword +0x10, which func_80042108 writes just before
            // calling here.
            m.WriteU32(c.GP + 0xDBCu, c.A0);
        }
        c.V1 = 0x0ACD0000u;

        c.A0 = m.ReadU32(c.GP + 0xDC0u);
        c.V1 = c.V1 | 0xCACEu;
        // fullUpdate is true when GP+0xDC0 or GP+0xDC4 equals 0x0ACDCACE. When neither does, A0
        // keeps the stored GP+0xDC0 word as the first argument to func_8005CA74.
        bool fullUpdate = true;
        c.V0 = 0x800B0000u;
        if (c.A0 != c.V1)
        {
            c.V0 = m.ReadU32(c.GP + 0xDC4u);
            fullUpdate = c.V0 == c.V1;
            c.V0 = 0x800B0000u;
        }
        if (fullUpdate)
        {
            c.V0 = c.V0 + 0x7778u;
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 0x8u);
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0xAu);
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 0xCu);
            c.RA = 0x80042054u;
            func_8005CA74(c, m);
            c.V0 = m.ReadU32(c.S0 + 0x140u);
            c.A1 = uint.MaxValue;
            // func_80069778 runs only when the word at +0x140 is nonzero. It receives A0 = word at
            // 0x800A06CC + (id - 1) * 4, A1 = -1, A2 = 250 and A3 = 5; adding uint.MaxValue
            // performs the id - 1.
            if (c.V0 != 0u)
            {
                c.A2 = 0xFAu;
                c.V1 = 0x800A0000u;
                c.V0 = (uint)(short)m.ReadU16(c.S0);
                c.V1 = c.V1 + 0x6CCu;
                c.V0 = c.V0 + c.A1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.A0 = m.ReadU32(c.V0);
                c.A3 = 5u;
                c.RA = 0x8004208Cu;
                func_80069778(c, m);
            }
            c.A0 = c.S0;
            c.RA = 0x80042094u;
            func_80024300(c, m);
            // In this branch +0x20 and +0x24 are cleared after func_80024300. In the else branch
            // they are cleared before func_80069778 and func_80024300 run.
            m.WriteU16(c.S0 + 0x20u, 0);
            m.WriteU16(c.S0 + 0x24u, 0);
        }
        else
        {
            c.V0 = c.V0 + 0x7778u;
            // A0 still holds the stored GP+0xDC0 word from the marker test, so only A1 and A2 are
            // reloaded.
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0xAu);
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 0xCu);
            c.RA = 0x800420B4u;
            func_8005CA74(c, m);
            c.V0 = m.ReadU32(c.S0 + 0x140u);
            m.WriteU16(c.S0 + 0x20u, 0);
            m.WriteU16(c.S0 + 0x24u, 0);
            if (c.V0 != 0u)
            {
                c.A1 = uint.MaxValue;
                c.A2 = 0xFAu;
                c.V1 = 0x800A0000u;
                c.V0 = (uint)(short)m.ReadU16(c.S0);
                c.V1 = c.V1 + 0x6CCu;
                c.V0 = c.V0 + c.A1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.A0 = m.ReadU32(c.V0);
                c.A3 = 5u;
                c.RA = 0x800420F0u;
                func_80069778(c, m);
            }
            c.A0 = c.S0;
            c.RA = 0x800420F8u;
            func_80024300(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// Always stores the target, then runs the rest of func_80041F7C. Requires V0 = 0x800B0000, S0
    /// = the object, and a live 0x20-byte frame with S0 at SP+0x18 and RA at SP+0x1C, which it
    /// restores and pops without having created.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80041FFC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80041FFCu);
        c.V0 = c.V0 + 0x7778u;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x8u);
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0xCu);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x10u);
        m.WriteU32(c.GP + 0xDC0u, c.V1);
        m.WriteU32(c.GP + 0xDC4u, c.V0);
        m.WriteU32(c.GP + 0xDBCu, c.A0);
        c.V1 = 0x0ACD0000u;
        // GP+0xDC0 is read straight back after the store, so fullUpdate depends on the halfword
        // just copied from +8, or on GP+0xDC4 holding the marker.
        c.A0 = m.ReadU32(c.GP + 0xDC0u);
        c.V1 = c.V1 | 0xCACEu;
        bool fullUpdate = true;
        c.V0 = 0x800B0000u;
        if (c.A0 != c.V1)
        {
            c.V0 = m.ReadU32(c.GP + 0xDC4u);
            fullUpdate = c.V0 == c.V1;
            c.V0 = 0x800B0000u;
        }
        if (fullUpdate)
        {
            c.V0 = c.V0 + 0x7778u;
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 0x8u);
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0xAu);
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 0xCu);
            c.RA = 0x80042054u;
            func_8005CA74(c, m);
            c.V0 = m.ReadU32(c.S0 + 0x140u);
            c.A1 = uint.MaxValue;
            if (c.V0 != 0u)
            {
                c.A2 = 0xFAu;
                c.V1 = 0x800A0000u;
                c.V0 = (uint)(short)m.ReadU16(c.S0);
                c.V1 = c.V1 + 0x6CCu;
                c.V0 = c.V0 + c.A1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.A0 = m.ReadU32(c.V0);
                c.A3 = 5u;
                c.RA = 0x8004208Cu;
                func_80069778(c, m);
            }
            c.A0 = c.S0;
            c.RA = 0x80042094u;
            func_80024300(c, m);
            m.WriteU16(c.S0 + 0x20u, 0);
            m.WriteU16(c.S0 + 0x24u, 0);
        }
        else
        {
            c.V0 = c.V0 + 0x7778u;
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0xAu);
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 0xCu);
            c.RA = 0x800420B4u;
            func_8005CA74(c, m);
            c.V0 = m.ReadU32(c.S0 + 0x140u);
            m.WriteU16(c.S0 + 0x20u, 0);
            m.WriteU16(c.S0 + 0x24u, 0);
            if (c.V0 != 0u)
            {
                c.A1 = uint.MaxValue;
                c.A2 = 0xFAu;
                c.V1 = 0x800A0000u;
                c.V0 = (uint)(short)m.ReadU16(c.S0);
                c.V1 = c.V1 + 0x6CCu;
                c.V0 = c.V0 + c.A1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.A0 = m.ReadU32(c.V0);
                c.A3 = 5u;
                c.RA = 0x800420F0u;
                func_80069778(c, m);
            }
            c.A0 = c.S0;
            c.RA = 0x800420F8u;
            func_80024300(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        c.S0 = m.ReadU32(c.SP + 0x18u);
        c.SP = c.SP + 0x20u;
    }

    /// <summary>
    /// Acts only when halfwords +0x424 and +0x422 are both -1, after clearing bytes +0x5D2 and
    /// +0x5D3 on every call. The 0x20-byte frame saves S0, S1 and RA at +0x10, +0x14 and +0x18.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80042108(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80042108u);
        c.SP = c.SP - 0x20u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x18u, c.RA);
        m.WriteU32(c.SP + 0x14u, c.S1);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x424u);
        c.V0 = uint.MaxValue;
        m.WriteU8(c.S0 + 0x5D2u, 0);
        m.WriteU8(c.S0 + 0x5D3u, 0);
        if (c.V1 == c.V0)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x422u);
            if (c.V0 == c.V1)
            {
                // finished is set only when +0x5CE is 0, +0x5D0 is 1 and +0x5D1 is 0, and it skips
                // every later write.
                bool finished = false;
                c.V0 = (uint)m.ReadU8(c.S0 + 0x5CEu);
                if (c.V0 != 0u)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    c.S1 = (uint)m.ReadU8(c.S0 + 0x5D0u);
                    if (c.S1 == c.V0)
                    {
                        c.V0 = (uint)m.ReadU8(c.S0 + 0x5D1u);
                        if (c.V0 == 0u)
                        {
                            finished = true;
                        }
                        else
                        {
                            // A func_8001768C result of 2 or more latches +0x5CE to the 1 held in
                            // S1; execution continues below either way.
                            c.RA = 0x80042178u;
                            func_8001768C(c, m);
                            c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                m.WriteU8(c.S0 + 0x5CEu, (byte)c.S1);
                            }
                        }
                    }
                }
                if (!finished)
                {
                    c.V1 = (uint)m.ReadU8(c.S0 + 0x5D1u);
                    if (c.V1 != 0u)
                    {
                        // The rest needs +0x5D1 nonzero and the signed halfword +0xA below -100;
                        // exactly -100 does nothing.
                        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
                        c.V0 = (uint)((int)c.V0 < -100 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = 1u;
                        }
                        else
                        {
                            c.V0 = 1u;
                            // func_8001DC5C gets A0 = id - 1 and A1 = 0x29 when +0x5D1 is 1,
                            // otherwise 0x2A.
                            c.A1 = 0x2Au;
                            bool writeHeight = false;
                            if (c.V1 == c.V0)
                            {
                                c.A0 = (uint)(short)m.ReadU16(c.S0);
                                c.A1 = 0x29u;
                                c.A0 = c.A0 - 1u;
                                c.RA = 0x800421C4u;
                                func_8001DC5C(c, m);
                                c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x406u);
                                c.V0 = 0x14u;
                                // Clamp on +0xA: when +0x406 is 20, any value of -799 or more
                                // becomes -800. Otherwise, or if the value is below -799, any
                                // value of -649 or more becomes -650. So -700 becomes -800 only
                                // when +0x406 is 20, and -900 stays.
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
                                    c.V0 = (uint)((int)c.V0 < -799 ? 1 : 0);
                                    writeHeight = c.V0 == 0u;
                                    c.V0 = 0xFFFFFCE0u;
                                }
                                if (!writeHeight)
                                {
                                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
                                    c.V0 = (uint)((int)c.V0 < -649 ? 1 : 0);
                                    if (c.V0 == 0u)
                                    {
                                        c.V0 = 0xFFFFFD76u;
                                        writeHeight = true;
                                    }
                                }
                                if (writeHeight)
                                {
                                    m.WriteU16(c.S0 + 0xAu, (ushort)c.V0);
                                }
                                c.V0 = 0xFFFFFFF6u;
                                // With +0x5D1 == 1, +0x22 becomes -10 and +0x452 gets 4; the other
                                // case gives -15 and 10.
                                m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
                                c.V0 = 4u;
                            }
                            else
                            {
                                c.A0 = (uint)(short)m.ReadU16(c.S0);
                                c.A0 = c.A0 - 1u;
                                c.RA = 0x80042220u;
                                func_8001DC5C(c, m);
                                c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x406u);
                                c.V0 = 0x14u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
                                    c.V0 = (uint)((int)c.V0 < -799 ? 1 : 0);
                                    writeHeight = c.V0 == 0u;
                                    c.V0 = 0xFFFFFCE0u;
                                }
                                if (!writeHeight)
                                {
                                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xAu);
                                    c.V0 = (uint)((int)c.V0 < -649 ? 1 : 0);
                                    if (c.V0 == 0u)
                                    {
                                        c.V0 = 0xFFFFFD76u;
                                        writeHeight = true;
                                    }
                                }
                                if (writeHeight)
                                {
                                    m.WriteU16(c.S0 + 0xAu, (ushort)c.V0);
                                }
                                c.V0 = 0xFFFFFFF1u;
                                m.WriteU16(c.S0 + 0x22u, (ushort)c.V0);
                                c.V0 = 0xAu;
                            }
                            m.WriteU16(c.S0 + 0x452u, (ushort)c.V0);
                            c.V0 = 1u;
                            // +0x5D1 moves into +0x5D5 and is cleared, so this path needs +0x5D1
                            // set again before it can repeat.
                            m.WriteU8(c.S0 + 0x586u, (byte)c.V0);
                            c.V0 = (uint)m.ReadU8(c.S0 + 0x5D1u);
                            c.A0 = c.S0;
                            m.WriteU8(c.S0 + 0x5D1u, 0);
                            m.WriteU8(c.S0 + 0x5D5u, (byte)c.V0);
                            c.RA = 0x8004228Cu;
                            func_80042630(c, m);
                            c.A0 = c.S0;
                            // The value func_80042630 returns becomes halfword +0x10, which
                            // func_80041F7C copies to GP+0xDBC in its target-storing modes.
                            m.WriteU16(c.A0 + 0x10u, (ushort)c.V0);
                            c.V0 = 0xFFFFFFE2u;
                            c.At = 0x800B0000u;
                            // Before func_80041F7C runs, the word at 0x800B0000 - 0x5270 is set to
                            // -30 and state +0x41C to 9.
                            m.WriteU32(c.At - 0x5270u, c.V0);
                            c.V0 = 9u;
                            m.WriteU16(c.A0 + 0x41Cu, (ushort)c.V0);
                            c.RA = 0x800422ACu;
                            func_80041F7C(c, m);
                        }
                    }
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP = c.SP + 0x20u;
    }
}
