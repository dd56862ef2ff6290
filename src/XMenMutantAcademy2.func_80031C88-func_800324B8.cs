/*
 * Game helpers written against an emulated MIPS register set (c) and memory (m). A two-slot table
 * of 16-byte popup records at 0x800D8468 is armed by func_80031C88, drawn and counted down by
 * func_80031CB0, and cleared by func_80031E08. func_80031E2C sets flag bytes in a 64-byte-stride
 * table at 0x800AF2E8 from counts held in other tables. func_80031F88 branches on the mode word at
 * 0x800DEC00, calls those helpers for indices 0 and 1, and draws a counter through func_800322C8
 * or its own copy of that logic. func_80032408 seeds 256 words at 0x800D84C8 with rand(),
 * func_8003246C draws values from them by XOR, and func_800324B8 loops drawing two text lines
 * until a check from its 61st pass on lets it leave. Arguments travel in A0–A3 plus stack slot
 * SP+0x10, results come back in V0, and S registers are spilled on entry and restored before
 * return.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Arms popup slot A0. The record at 0x800D8468 + A0*16 gets value A1 at +0, active flag 1 at
    /// +4 and countdown 60 at +0xC. For A0 = 1 the record is 0x800D8478.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80031C88(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80031C88); // func_80031C88
        // 0x800E0000 - 0x7B98 = 0x800D8468 is the base of the 16-byte slot records, and the shift
        // by 4 that follows turns the slot index into a byte offset.
        c.V0 = 0x800E0000;
        c.V0 = c.V0 - 0x7B98;
        c.A0 = c.A0 << 0x4;
        c.A0 = c.A0 + c.V0;
        c.V0 = 1;
        m.WriteU32(c.A0 + 0x4, c.V0);
        c.V0 = 0x3C;
        m.WriteU32(c.A0 + 0x0, c.A1);
        m.WriteU32(c.A0 + 0xC, c.V0);
    }

    /// <summary>
    /// Draws and ages popup slot A0, but only while its active flag at +4 is set; an inactive slot
    /// makes no calls and only restores registers. Slot 0 uses -220 (0xFFFFFF24) and -70
    /// (0xFFFFFFBA) as the first two draw arguments, slot 1 uses 180 and -70, and any other slot
    /// number keeps 0 and 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80031CB0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80031CB0); // func_80031CB0
        // A 0x130-byte frame. The formatted text buffer lives at SP+0x18, and SP+0x10 carries the
        // fifth (stack) argument for func_8006C65C.
        c.SP = c.SP - 0x130;
        m.WriteU32(c.SP + 0x128, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 0x124, c.S3);
        c.S3 = 0;
        c.V0 = 0x800E0000;
        c.V0 = c.V0 - 0x7B98;
        c.V1 = c.S4 << 0x4;
        c.V1 = c.V1 + c.V0;
        m.WriteU32(c.SP + 0x12C, c.RA);
        m.WriteU32(c.SP + 0x120, c.S2);
        m.WriteU32(c.SP + 0x11C, c.S1);
        m.WriteU32(c.SP + 0x118, c.S0);
        c.V0 = m.ReadU32(c.V1 + 0x4);
        // Inactive slot: S2 stays 0 and only the epilogue runs.
        if (c.V0 == 0)
        {
            c.S2 = c.S3;
        }
        else
        {
            c.S2 = c.S3;
            // Slot 0 falls through to S3 = -220, slot 1 jumps to L0 for S3 = 180, and any other
            // slot goes straight to L2 with S3 and S2 still 0.
            if (c.S4 == 0)
            {
                c.V0 = 1;
            }
            else
            {
                c.V0 = 1;
                if (c.S4 == c.V0)
                {
                    c.A0 = c.SP + 0x18;
                    goto L0;
                }
                c.A0 = c.SP + 0x18;
                c.V0 = 0x800E0000;
                goto L2;
            }
            c.S3 = 0xFFFFFF24;
            goto L1;
            L0:
            c.S3 = 0xB4;
            L1:
            c.S2 = 0xFFFFFFBA;
            c.A0 = c.SP + 0x18;
            c.V0 = 0x800E0000;
            L2:
            c.V0 = c.V0 - 0x7B98;
            c.V1 = c.S4 << 0x4;
            c.S1 = c.V1 + c.V0;
            c.A1 = 0x800B0000;
            // sprintf(buffer at SP+0x18, format string at 0x800AA7AC, slot value) writes the
            // stored value as text.
            c.A2 = m.ReadU32(c.S1);
            c.A1 = c.A1 - 0x5854;
            c.RA = 0x80031D40;
            sprintf(c, m);
            // S0 = 255 - value*16, clamped to 0 when negative. Value 3 gives 207; value 16 gives
            // -1, which becomes 0.
            c.V0 = m.ReadU32(c.S1);
            c.V1 = 0xFF;
            c.V0 = c.V0 << 0x4;
            c.S0 = c.V1 - c.V0;
            if ((int)c.S0 < 0)
            {
                c.S0 = 0;
            }
            c.A0 = c.SP + 0x18;
            c.RA = 0x80031D64;
            // func_8006B934 is given the buffer. Its V0 result plus 2 is subtracted from S3, so
            // the first draw's first argument sits that many units below the second draw's.
            func_8006B934(c, m);
            c.V0 = c.V0 + 0x2;
            c.A0 = c.S3 - c.V0;
            c.A1 = c.S2;
            // A2 = -((S0 << 8) + 0xFF0000). With S0 = 207 this is -(0xFFCF00) = 0xFF003100, so
            // this argument follows the slot value through S0.
            c.V0 = 0xFF0000;
            c.A2 = c.S0 << 0x8;
            c.A2 = c.A2 + c.V0;
            c.A2 = 0 - c.A2;
            c.A3 = 1;
            c.V0 = c.SP + 0x18;
            m.WriteU32(c.SP + 0x10, c.V0);
            c.RA = 0x80031D90;
            func_8006C65C(c, m);
            // The second draw reuses S3 and S2 with a fixed A2 of 0xFF7F7F80 and the string at
            // 0x800AA7B0 as its stack argument.
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0xFF7F0000;
            c.A2 = c.A2 | 0x7F80;
            c.A3 = 1;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 0x5850;
            m.WriteU32(c.SP + 0x10, c.V0);
            c.RA = 0x80031DB4;
            func_8006C65C(c, m);
            // When the countdown reads exactly 40, func_80063CF8 receives the slot index and
            // value. After arming with 60 that is the 21st draw, and because the check runs before
            // the decrement it fires once per arming.
            c.V1 = m.ReadU32(c.S1 + 0xC);
            c.V0 = 0x28;
            if (c.V1 == c.V0)
            {
                c.A1 = m.ReadU32(c.S1);
                c.A0 = c.S4;
                c.RA = 0x80031DD0;
                func_80063CF8(c, m);
            }
            // The decremented countdown is stored even when it goes negative. The call that finds
            // 0 stores -1 and clears the active flag, so an armed slot is drawn 61 times.
            c.V0 = m.ReadU32(c.S1 + 0xC);
            c.V0 = c.V0 - 1;
            if ((int)c.V0 >= 0)
            {
                m.WriteU32(c.S1 + 0xC, c.V0);
            }
            else
            {
                m.WriteU32(c.S1 + 0xC, c.V0);
                m.WriteU32(c.S1 + 0x4, 0);
            }
        }
        // Restore the callee-saved registers and RA spilled in the prologue, then release the
        // frame.
        c.RA = m.ReadU32(c.SP + 0x12C);
        c.S4 = m.ReadU32(c.SP + 0x128);
        c.S3 = m.ReadU32(c.SP + 0x124);
        c.S2 = m.ReadU32(c.SP + 0x120);
        c.S1 = m.ReadU32(c.SP + 0x11C);
        c.S0 = m.ReadU32(c.SP + 0x118);
        c.SP = c.SP + 0x130;
    }

    /// <summary>
    /// Zeroes value (+0), active flag (+4) and countdown (+0xC) of both popup slots: slot 0 at
    /// 0x800D8468, and slot 1 through offsets +0x10, +0x14 and +0x1C. The +8 words are not written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80031E08(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80031E08); // func_80031E08
        c.V1 = 0x800E0000;
        c.V0 = c.V1 - 0x7B98;
        m.WriteU32(c.V0 + 0xC, 0);
        m.WriteU32(c.V0 + 0x4, 0);
        m.WriteU32(c.V1 - 0x7B98, 0);
        m.WriteU32(c.V0 + 0x1C, 0);
        m.WriteU32(c.V0 + 0x14, 0);
        m.WriteU32(c.V0 + 0x10, 0);
    }

    /// <summary>
    /// For index A0, sets byte +4 to 1 or 0 in entries of the 64-byte table at 0x800AF2E8. The
    /// shown count T0 is the signed halfword at +0x5F6 of 1620-byte record A0+1 at 0x800AD330. The
    /// list length N is the signed halfword at +0xC of 16-byte entry A0 at 0x800D6F08. Entry
    /// indices come from 110-byte block A0 at 0x800D8308: N-1 halfwords starting at +0x6C, plus one
    /// at +0x5A.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80031E2C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80031E2C); // func_80031E2C
        c.A3 = c.A0;
        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 0x2CD0;
        // Shift-and-subtract multiply. V0 becomes 7*V1 and then 27*V1; V1 becomes 15*27 = 405
        // times that base and then 1620*(A0+1). For A0 = 0 the record starts 0x654 bytes past
        // 0x800AD330.
        c.V1 = c.A3 + 1;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x800D0000;
        c.V0 = c.V0 + 0x6F08;
        c.A0 = c.A3 << 4;
        c.A0 = c.A0 + c.V0;
        c.V1 = c.V1 + c.A1;
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 0xC);
        c.T0 = (uint)(short)m.ReadU16(c.V1 + 0x5F6);
        c.V0 = c.V0 - 1;
        // When N - 1 <= 0 (N is 0 or 1) the loop is skipped and only the +0x5A entry is handled.
        if ((int)c.V0 <= 0)
        {
            c.A2 = 0;
        }
        else
        {
            c.A2 = 0;
            c.V0 = 0x800B0000;
            c.T2 = c.V0 - 0xD18;
            c.V0 = 0x800E0000;
            c.T1 = c.V0 - 0x7CF8;
            // A1 = 110*A0 (8A0 - A0 = 7A0, times 8 = 56A0, minus A0 = 55A0, doubled), the byte
            // offset of this index's block.
            c.V0 = c.A3 << 3;
            c.V0 = c.V0 - c.A3;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 - c.A3;
            c.A1 = c.V0 << 1;
            while (true)
            {
                // Loop item i (A2) gets 1 while i < T0 and 0 otherwise. For example, with N = 5
                // and T0 = 3, items 0–2 get 1 and item 3 gets 0.
                c.V0 = (uint)((int)c.A2 < (int)c.T0 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = c.A1 + c.T1;
                }
                else
                {
                    c.V0 = c.A1 + c.T1;
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x6C);
                    c.V1 = 1;
                    // An entry index times 64, added to 0x800AF2E8, addresses that entry; the flag
                    // is its byte +4.
                    c.V0 = c.V0 << 6;
                    c.V0 = c.V0 + c.T2;
                    m.WriteU8(c.V0 + 4, (byte)c.V1);
                    goto L0;
                }
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x6C);
                c.V0 = c.V0 << 6;
                c.V0 = c.V0 + c.T2;
                m.WriteU8(c.V0 + 4, (byte)0);
                L0:
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 0xC);
                c.A2 = c.A2 + 1;
                c.V0 = c.V0 - 1;
                // The loop covers i = 0..N-2 and rereads N at +0xC on every pass.
                c.V0 = (uint)((int)c.A2 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A1 = c.A1 + 2;
            }
            c.A1 = c.A1 + 2;
        }
        c.V0 = 0x800D0000;
        c.V0 = c.V0 + 0x6F08;
        c.V1 = c.A3 << 4;
        c.V1 = c.V1 + c.V0;
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 0xC);
        // The +0x5A entry gets 1 only when T0 equals N exactly. With N = 5 that needs T0 = 5, and
        // then every loop item was set to 1 as well.
        if (c.T0 != c.V0)
        {
            c.A0 = 0x800B0000;
        }
        else
        {
            c.A0 = 0x800B0000;
            c.V1 = 0x800E0000;
            c.V1 = c.V1 - 0x7CF8;
            c.V0 = c.A3 << 3;
            c.V0 = c.V0 - c.A3;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 - c.A3;
            c.V0 = c.V0 << 1;
            c.V0 = c.V0 + c.V1;
            c.A0 = c.A0 - 0xD18;
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x5A);
            c.V1 = 1;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.A0;
            m.WriteU8(c.V0 + 4, (byte)c.V1);
            return;
        }
        c.V1 = 0x800E0000;
        c.V1 = c.V1 - 0x7CF8;
        c.V0 = c.A3 << 3;
        c.V0 = c.V0 - c.A3;
        c.V0 = c.V0 << 3;
        c.V0 = c.V0 - c.A3;
        c.V0 = c.V0 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x5A);
        c.A0 = c.A0 - 0xD18;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.A0;
        m.WriteU8(c.V0 + 4, (byte)0);
    }

    /// <summary>
    /// Branches on the mode word at 0x800DEC00 and the flag word at 0x800AAD78. If the mode is
    /// neither 4 nor 7 and the flag is nonzero, it only calls func_8002D028. Otherwise it stores
    /// 2000 at 0x800AB354, runs func_80031E2C for 0 and 1, and handles the mode 4 or mode 7 extras.
    /// If the flag is still zero afterwards, it draws the counter and popup slots and zeroes
    /// 0x800AB354 again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80031F88(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80031F88); // func_80031F88
        c.SP = c.SP - 0x128;
        c.V0 = 0x800E0000;
        c.V1 = m.ReadU32(c.V0 - 0x1400);
        c.A0 = 4;
        m.WriteU32(c.SP + 0x124, c.RA);
        m.WriteU32(c.SP + 0x120, c.S2);
        m.WriteU32(c.SP + 0x11C, c.S1);
        // Mode 4 and mode 7 both reach L0 with V0 = 2000 (0x7D0).
        if (c.V1 == c.A0)
        {
            m.WriteU32(c.SP + 0x118, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 0x118, c.S0);
            c.V0 = 7;
            if (c.V1 == c.V0)
            {
                c.V0 = 0x7D0;
                goto L0;
            }
            c.V0 = 0x7D0;
            if (c.V1 == c.A0)
            {
                goto L0;
            }
            // For other modes, a zero word at 0x800AAD78 still leads to L0, while a nonzero word
            // calls func_8002D028 and returns.
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 0x5288);
            if (c.V0 == 0)
            {
                c.V0 = 0x7D0;
                goto L0;
            }
            c.V0 = 0x7D0;
            c.RA = 0x80031FDC;
            func_8002D028(c, m);
            goto L3;
        }
        c.V0 = 0x7D0;
        L0:
        c.At = 0x800B0000;
        m.WriteU32(c.At - 0x4CAC, c.V0);
        c.A0 = 0;
        c.RA = 0x80031FF8;
        func_80031E2C(c, m);
        c.A0 = 1;
        c.RA = 0x80032000;
        func_80031E2C(c, m);
        // The mode word is read again after the two func_80031E2C calls.
        c.V0 = 0x800E0000;
        c.V1 = m.ReadU32(c.V0 - 0x1400);
        c.V0 = 4;
        if (c.V1 != c.V0)
        {
            c.V0 = 7;
        }
        else
        {
            c.V0 = 7;
            c.RA = 0x8003201C;
            // In mode 4 the routine at 0x801F229C is called through Dispatcher. Any V0 other than
            // 5 returns right after func_8002D028 and func_800322C8; a result of 5 also runs the
            // lookup below.
            Dispatcher.Call(c, m, 0x801F229C);
            c.V1 = 5;
            if (c.V0 != c.V1)
            {
                c.RA = 0x80032030;
                func_8002D028(c, m);
                c.RA = 0x80032038;
                func_800322C8(c, m);
                goto L3;
            }
            c.RA = 0x80032048;
            func_8002D028(c, m);
            c.RA = 0x80032050;
            func_800322C8(c, m);
            c.V1 = 0x800E0000;
            c.A0 = 0x800B0000;
            // Let k be the word at 0x800AAFE4 minus 1. The unsigned halfword at the start of
            // 20-byte record k at 0x800D8430 becomes A1 for func_80031BF8, with A0 = k. A word of
            // 3 gives k = 2 and record 0x800D8458.
            c.A0 = m.ReadU32(c.A0 - 0x501C);
            c.V1 = c.V1 - 0x7BD0;
            c.A0 = c.A0 - 1;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.A1 = (uint)m.ReadU16(c.V0 + 0x0);
            c.RA = 0x80032080;
            func_80031BF8(c, m);
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 0x501C);
            // func_8002D0C4 then receives 0 when the word at 0x800AAFE4 is 1, and 1 otherwise.
            c.V0 = 1;
            if (c.V1 == c.V0)
            {
                c.A0 = 0;
                goto L1;
            }
            c.A0 = 0;
            c.A0 = 1;
            goto L1;
        }
        // Modes other than 4 and 7 skip straight to L2.
        if (c.V1 != c.V0)
        {
            goto L2;
        }
        c.RA = 0x800320AC;
        func_8002D028(c, m);
        c.RA = 0x800320B4;
        func_800322C8(c, m);
        c.V1 = 0x800E0000;
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 - 0x501C);
        c.V1 = c.V1 - 0x7BD0;
        c.A0 = c.A0 - 1;
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.A1 = (uint)m.ReadU16(c.V0 + 0x0);
        c.RA = 0x800320E4;
        func_80031BF8(c, m);
        // In mode 7, func_8002D0C4(k) runs only when the signed halfword at GP+0x81A is 0 or 2;
        // any other value skips to L2.
        c.V1 = (uint)(short)m.ReadU16(c.GP + 0x81A);
        if (c.V1 == 0)
        {
            c.V0 = 2;
        }
        else
        {
            c.V0 = 2;
            if (c.V1 != c.V0)
            {
                goto L2;
            }
        }
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 - 0x501C);
        c.A0 = c.A0 - 1;
        L1:
        c.RA = 0x80032114;
        func_8002D0C4(c, m);
        L2:
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 0x5288);
        if (c.V0 == 0)
        {
            // func_80030D48 runs for 0 and for 1 only when the word at GP+0xD30 is zero.
            c.V0 = m.ReadU32(c.GP + 0xD30);
            if (c.V0 != 0)
            {
                c.A0 = 0;
            }
            else
            {
                c.A0 = 0;
                c.A0 = 0;
                c.RA = 0x80032140;
                func_80030D48(c, m);
                c.A0 = 1;
                c.RA = 0x80032148;
                func_80030D48(c, m);
                c.A0 = 0;
            }
            c.V0 = 0x800E0000;
            // func_80031BF8(0, u16 at 0x800D8430). Outside mode 4 it is called again with 1 and
            // the u16 at record +0x14 (0x800D8444).
            c.A1 = (uint)m.ReadU16(c.V0 - 0x7BD0);
            c.S2 = c.V0 - 0x7BD0;
            c.RA = 0x8003215C;
            func_80031BF8(c, m);
            c.S1 = 0x800E0000;
            c.V0 = m.ReadU32(c.S1 - 0x1400);
            c.S0 = 4;
            if (c.V0 != c.S0)
            {
                c.A1 = (uint)m.ReadU16(c.S2 + 0x14);
                c.A0 = 1;
                c.RA = 0x8003217C;
                func_80031BF8(c, m);
                c.V0 = m.ReadU32(c.S1 - 0x1400);
                if (c.V0 != c.S0)
                {
                    c.A1 = 0x800B0000;
                    // The counter at 0x800AA958 is handled only while it is below 100, compared as
                    // signed.
                    c.A1 = m.ReadU32(c.A1 - 0x56A8);
                    c.V0 = (uint)((int)c.A1 < 100 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = 0x88880000;
                    }
                    else
                    {
                        c.V0 = 0x88880000;
                        // Signed division by 30 via multiply-high. As a signed value 0x88888889 is
                        // about -0.4667*2^32, so HI + A0 is about 0.5333*A0; shifting right by 4
                        // gives A0/30, and subtracting the sign bit truncates toward zero. V0 ends
                        // as 30*(A0/30): for 95 that is 90, which does not equal A0.
                        c.A0 = 0x800B0000;
                        c.A0 = m.ReadU32(c.A0 - 0x50CC);
                        c.V0 = c.V0 | 0x8889;
                        long product = (long)(int)c.A0 * (long)(int)c.V0;
                        c.LO = (uint)product;
                        c.HI = (uint)(product >> 32);
                        c.V0 = (uint)((int)c.A0 >> 31);
                        c.T0 = c.HI;
                        c.V1 = c.T0 + c.A0;
                        c.V1 = (uint)((int)c.V1 >> (int)(c.S0 & 0x1F));
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << (int)(c.S0 & 0x1F);
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 1;
                        // The counter is decremented only when the word at 0x800AAF34 is a
                        // multiple of 30 and the word at 0x800AB3C8 is not 1. The below-100 test
                        // used the value read before this decrement.
                        if (c.A0 != c.V0)
                        {
                            c.A0 = c.SP + 0x18;
                        }
                        else
                        {
                            c.A0 = c.SP + 0x18;
                            c.V1 = 0x800B0000;
                            c.V1 = m.ReadU32(c.V1 - 0x4C38);
                            c.V0 = 1;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = c.A1 - 1;
                            }
                            else
                            {
                                c.V0 = c.A1 - 1;
                                c.At = 0x800B0000;
                                m.WriteU32(c.At - 0x56A8, c.V0);
                                c.A0 = c.SP + 0x18;
                            }
                        }
                        // The counter is read again and formatted with the format string at
                        // 0x800AA7AC into SP+0x18.
                        c.A1 = 0x800B0000;
                        c.A2 = 0x800B0000;
                        c.A2 = m.ReadU32(c.A2 - 0x56A8);
                        c.A1 = c.A1 - 0x5854;
                        c.RA = 0x80032210;
                        sprintf(c, m);
                        c.V1 = 0x800B0000;
                        c.V1 = m.ReadU32(c.V1 - 0x56A8);
                        // Offset added to the first draw argument: 15 when the counter is below
                        // 10, 12 for 10–19, and 7 for 20 and up (25 gives 7).
                        c.V0 = (uint)((int)c.V1 < 10 ? 1 : 0);
                        if (c.V0 != 0)
                        {
                            c.A3 = 15;
                        }
                        else
                        {
                            c.A3 = 15;
                            c.V0 = (uint)((int)c.V1 < 20 ? 1 : 0);
                            if (c.V0 == 0)
                            {
                                c.A3 = 7;
                            }
                            else
                            {
                                c.A3 = 7;
                                c.A3 = 12;
                            }
                        }
                        c.A2 = 128;
                        c.V0 = c.SP + 0x18;
                        m.WriteU32(c.SP + 0x10, c.V0);
                        c.V0 = 0x800E0000;
                        c.V1 = c.V0 - 0x7CF8;
                        // The arguments to func_8006C65C are: s16 at 0x800D8308 plus the offset,
                        // s16 at 0x800D830A plus 6, 128, 1, and the buffer.
                        c.A0 = (uint)(short)m.ReadU16(c.V0 - 0x7CF8);
                        c.A1 = (uint)(short)m.ReadU16(c.V1 + 0x2);
                        c.A0 = c.A0 + c.A3;
                        c.A1 = c.A1 + 0x6;
                        c.A3 = 1;
                        c.RA = 0x80032264;
                        func_8006C65C(c, m);
                    }
                }
            }
            // Popup slot 0 is drawn and aged, then func_80063EF0 and func_800642D4 run with 0.
            // Outside mode 4 the same three calls are repeated with 1.
            c.A0 = 0;
            c.RA = 0x8003226C;
            func_80031CB0(c, m);
            c.A0 = 0;
            c.RA = 0x80032274;
            func_80063EF0(c, m);
            c.A0 = 0;
            c.RA = 0x8003227C;
            func_800642D4(c, m);
            c.V0 = 0x800E0000;
            c.V1 = m.ReadU32(c.V0 - 0x1400);
            c.V0 = 4;
            if (c.V1 != c.V0)
            {
                c.A0 = 1;
                c.RA = 0x80032298;
                func_80031CB0(c, m);
                c.A0 = 1;
                c.RA = 0x800322A0;
                func_80063EF0(c, m);
                c.A0 = 1;
                c.RA = 0x800322A8;
                func_800642D4(c, m);
            }
            // Zeroes the word that L0 set to 2000.
            c.At = 0x800B0000;
            m.WriteU32(c.At - 0x4CAC, 0);
        }
        L3:
        c.RA = m.ReadU32(c.SP + 0x124);
        c.S2 = m.ReadU32(c.SP + 0x120);
        c.S1 = m.ReadU32(c.SP + 0x11C);
        c.S0 = m.ReadU32(c.SP + 0x118);
        c.SP = c.SP + 0x128;
    }

    /// <summary>
    /// Sets byte +4 of the 64-byte entry at 0x800AF2E8 chosen by the signed halfword at 0x800D834C.
    /// If the halfword at GP+0xD34 is nonzero, or the mode word is 7, the byte is set to 1 and
    /// nothing else happens. Otherwise the byte is cleared and the same divide-by-30 decrement,
    /// format and draw as in func_80031F88 run, without the below-100 check.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800322C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800322C8); // func_800322C8
        c.V0 = (uint)(short)m.ReadU16(c.GP + 0xD34);
        c.SP = c.SP - 0x120;
        if (c.V0 != 0)
        {
            m.WriteU32(c.SP + 0x118, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 0x118, c.RA);
            c.V0 = 0x800E0000;
            c.V1 = m.ReadU32(c.V0 - 0x1400);
            c.V0 = 7;
            if (c.V1 != c.V0)
            {
                c.A1 = 0x88880000;
                goto L0;
            }
            c.A1 = 0x88880000;
        }
        c.V1 = 0x800B0000;
        c.V0 = 0x800E0000;
        c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x7CB4);
        c.V1 = c.V1 - 0xD18;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.V1;
        c.V1 = 1;
        m.WriteU8(c.V0 + 0x4, (byte)c.V1);
        goto L1;
        L0:
        c.V1 = 0x800B0000;
        c.V0 = 0x800E0000;
        c.V0 = (uint)(short)m.ReadU16(c.V0 - 0x7CB4);
        c.V1 = c.V1 - 0xD18;
        c.V0 = c.V0 << 6;
        c.V0 = c.V0 + c.V1;
        m.WriteU8(c.V0 + 0x4, (byte)0);
        // The same divide-by-30 test as in func_80031F88, with the shift of 4 written as an
        // immediate. For example, a word of 60 gives 2 and 60, so the decrement path is taken.
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 - 0x50CC);
        c.A1 = c.A1 | 0x8889;
        long product = (long)(int)c.A0 * (long)(int)c.A1;
        c.LO = (uint)product;
        c.HI = (uint)(product >> 32);
        c.V0 = (uint)((int)c.A0 >> 31);
        c.T0 = c.HI;
        c.V1 = c.T0 + c.A0;
        c.V1 = (uint)((int)c.V1 >> 4);
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 1;
        if (c.A0 != c.V0)
        {
            c.A0 = c.SP + 0x18;
        }
        else
        {
            c.A0 = c.SP + 0x18;
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 0x4C38);
            c.V0 = 1;
            // The decrement runs only when the word at 0x800AB3C8 is not 1.
            if (c.V1 != c.V0)
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 0x56A8);
                c.V0 = c.V0 - 1;
                c.At = 0x800B0000;
                m.WriteU32(c.At - 0x56A8, c.V0);
            }
        }
        c.A1 = 0x800B0000;
        c.A2 = 0x800B0000;
        c.A2 = m.ReadU32(c.A2 - 0x56A8);
        c.A1 = c.A1 - 0x5854;
        c.RA = 0x800323A4;
        sprintf(c, m);
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 - 0x56A8);
        // The offset choice is the same: 15 below 10, 12 for 10–19, and 7 otherwise.
        c.V0 = (uint)((int)c.V1 < 10 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.A3 = 15;
        }
        else
        {
            c.A3 = 15;
            c.V0 = (uint)((int)c.V1 < 20 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A3 = 7;
            }
            else
            {
                c.A3 = 7;
                c.A3 = 12;
            }
        }
        c.A2 = 128;
        c.V0 = c.SP + 0x18;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = 0x800E0000;
        c.V1 = c.V0 - 0x7CF8;
        c.A0 = (uint)(short)m.ReadU16(c.V0 - 0x7CF8);
        c.A1 = (uint)(short)m.ReadU16(c.V1 + 0x2);
        c.A0 = c.A0 + c.A3;
        c.A1 = c.A1 + 0x6;
        c.A3 = 1;
        c.RA = 0x800323F8;
        func_8006C65C(c, m);
        L1:
        c.RA = m.ReadU32(c.SP + 0x118);
        c.SP = c.SP + 0x120;
    }

    /// <summary>
    /// Fills the 256-word table at 0x800D84C8 with rand() plus the word at 0x800DEB20 (0x800DE798 +
    /// 0x388). S1 counts 1..256 and the exit test comes after each store, so exactly 256 words are
    /// written, the last at 0x800D88C4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80032408(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80032408); // func_80032408
        c.SP = c.SP - 0x20;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = 0;
        c.V0 = 0x800E0000;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.V0 - 0x1868;
        c.V0 = 0x800E0000;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.V0 - 0x7B38;
        m.WriteU32(c.SP + 0x1C, c.RA);
        while (true)
        {
            c.S1 = c.S1 + 1;
            c.RA = 0x80032438;
            // rand() leaves its result in V0, and the base word is reread before each store.
            rand(c, m);
            c.V1 = m.ReadU32(c.S2 + 0x388);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.S0, c.V0);
            c.V0 = (uint)((int)c.S1 < 256 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.S0 = c.S0 + 4;
        }
        c.S0 = c.S0 + 4;
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x20;
    }

    /// <summary>
    /// Draws from the table at 0x800D84C8. With i at GP+0x3FC and j at GP+0x400, it sets table[i]
    /// ^= table[j] and leaves the result in V0 for the caller. Both indices are stored back plus
    /// one, masked with 0xFF so 255 wraps to 0. The old i and j are used unmasked as offsets, so
    /// they must already be in 0..255. Example: i = 255 and j = 10 update table[255] and leave i =
    /// 0, j = 11.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003246C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8003246C); // func_8003246C
        c.A1 = m.ReadU32(c.GP + 0x3FC);
        c.A0 = m.ReadU32(c.GP + 0x400);
        c.V0 = c.A1 + 1;
        c.V0 = c.V0 & 0xFF;
        m.WriteU32(c.GP + 0x3FC, c.V0);
        c.V0 = 0x800E0000;
        c.V0 = c.V0 - 0x7B38;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 + c.V0;
        c.V1 = c.A0 << 2;
        c.V1 = c.V1 + c.V0;
        c.A0 = c.A0 + 1;
        c.V0 = m.ReadU32(c.A1 + 0x0);
        c.V1 = m.ReadU32(c.V1 + 0x0);
        c.A0 = c.A0 & 0xFF;
        m.WriteU32(c.GP + 0x400, c.A0);
        c.V0 = c.V0 ^ c.V1;
        m.WriteU32(c.A1 + 0x0, c.V0);
    }

    /// <summary>
    /// Saves A0–A3 in S2–S5, calls SetDispMask(1), then loops. Each pass runs func_8006E564, then
    /// func_8006BFF0(0, 0x14, 0x80, 0) with A0 as the stack argument. Next it formats the string at
    /// 0x80095FF8 with A1, A2 and A3 into the buffer at 0x800C5E50. That buffer goes to
    /// func_8006BFF0(0, 0x1E, 0x80, 0), and func_80033874 ends the pass.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800324B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800324B8); // func_800324B8
        c.SP = c.SP - 0x38;
        m.WriteU32(c.SP + 0x20, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x24, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x28, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 0x2C, c.S5);
        c.S5 = c.A3;
        m.WriteU32(c.SP + 0x18, c.S0);
        c.S0 = 0;
        c.A0 = 1;
        m.WriteU32(c.SP + 0x30, c.RA);
        m.WriteU32(c.SP + 0x1C, c.S1);
        c.RA = 0x800324F4;
        SetDispMask(c, m);
        c.V0 = 0x800C0000;
        c.S1 = c.V0 + 0x5E50;
        while (true)
        {
            c.S0 = c.S0 + 1;
            c.RA = 0x80032504;
            func_8006E564(c, m);
            c.A0 = 0;
            c.A1 = 0x14;
            c.A2 = 0x80;
            c.A3 = c.A0;
            m.WriteU32(c.SP + 0x10, c.S2);
            c.RA = 0x8003251C;
            func_8006BFF0(c, m);
            c.A0 = c.S1;
            c.A1 = 0x80090000;
            c.A1 = c.A1 + 0x5FF8;
            c.A2 = c.S3;
            c.A3 = c.S4;
            m.WriteU32(c.SP + 0x10, c.S5);
            c.RA = 0x80032538;
            sprintf(c, m);
            c.A0 = 0;
            c.A1 = 0x1E;
            c.A2 = 0x80;
            c.A3 = c.A0;
            m.WriteU32(c.SP + 0x10, c.S1);
            c.RA = 0x80032550;
            func_8006BFF0(c, m);
            c.RA = 0x80032558;
            func_80033874(c, m);
            // The exit test runs only once the pass count S0 reaches 61, so the first 60 passes
            // always continue. From then on func_8006A2F0(8) runs, and a nonzero low 16 bits from
            // func_8006A6CC(0, 5) calls func_8006EA18 and ends the loop.
            c.V0 = (uint)((int)c.S0 < 61 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A0 = 8;
                c.RA = 0x8003256C;
                func_8006A2F0(c, m);
                c.A0 = 0;
                c.A1 = 5;
                c.RA = 0x80032578;
                func_8006A6CC(c, m);
                c.V0 = c.V0 & 0xFFFF;
                if (c.V0 != 0)
                {
                    c.RA = 0x8003258C;
                    func_8006EA18(c, m);
                    break;
                }
            }
            // On passes that do not exit, Bios.Break runs when the word at GP+0x7F8 is zero, and
            // func_8006EA18 runs before the next pass.
            c.V0 = m.ReadU32(c.GP + 0x7F8);
            if (c.V0 == 0)
            {
                Bios.Break(c, m);
            }
            c.RA = 0x800325B0;
            func_8006EA18(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x30);
        c.S5 = m.ReadU32(c.SP + 0x2C);
        c.S4 = m.ReadU32(c.SP + 0x28);
        c.S3 = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP = c.SP + 0x38;
    }
}
