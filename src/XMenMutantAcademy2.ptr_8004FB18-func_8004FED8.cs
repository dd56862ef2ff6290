/*
 * These routines share a one-word status flag at GP+0x550 and a base structure at 0x800DDBE0, with
 * arguments passed in A0–A3 and results in V0. func_8004FBF0, func_8004FC58, func_8004FCDC and
 * func_8004FD0C each pass that base through helper calls, store -1 into the word at offset 4 of
 * the returned pointer, then call func_8004FDA8, which raises the flag to 1. func_8004FBB8 keeps
 * calling func_8004FEE4 for as long as the flag stays 1. ptr_8004FB18 copies 4000 bytes into a
 * fixed buffer, and func_8004FDC8 builds a growing prefix of a text string in a scratch buffer.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Copies 4000 bytes from the address in A0 to 0x800AC378, moving 16 bytes per pass. Afterwards
    /// A0 and V0 both equal the source end, and V1 equals the destination end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8004FB18(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004FB18u);
        c.V0 = 0x800B0000u;
        c.V1 = c.V0 - 15496u;
        // Goes to zero only when both the source and the destination are 4-byte aligned, which
        // lets the aligned word loop below run. If either address is misaligned, the byte-tolerant
        // loop runs instead.
        c.V0 = (uint)((c.A0 | c.V1) & 3u);
        if (c.V0 == 0u)
        {
            c.V0 = unchecked(c.A0 + 4000u);
        }
        else
        {
            c.V0 = unchecked(c.A0 + 4000u);
            while (true)
            {
                // Each left/right pair gathers one 32-bit little-endian word from any byte
                // address. The left access covers the high bytes ending at offset 3, and the right
                // access merges the low bytes starting at offset 0.
                c.A1 = (uint)m.ReadWordLeft(c.A1, unchecked(c.A0 + 3u));
                c.A1 = (uint)m.ReadWordRight(c.A1, c.A0);
                c.A2 = (uint)m.ReadWordLeft(c.A2, unchecked(c.A0 + 7u));
                c.A2 = (uint)m.ReadWordRight(c.A2, unchecked(c.A0 + 4u));
                c.A3 = (uint)m.ReadWordLeft(c.A3, unchecked(c.A0 + 11u));
                c.A3 = (uint)m.ReadWordRight(c.A3, unchecked(c.A0 + 8u));
                c.T0 = (uint)m.ReadWordLeft(c.T0, unchecked(c.A0 + 15u));
                c.T0 = (uint)m.ReadWordRight(c.T0, unchecked(c.A0 + 12u));
                m.WriteWordLeft(unchecked(c.V1 + 3u), (uint)c.A1);
                m.WriteWordRight(c.V1, (uint)c.A1);
                m.WriteWordLeft(unchecked(c.V1 + 7u), (uint)c.A2);
                m.WriteWordRight(unchecked(c.V1 + 4u), (uint)c.A2);
                m.WriteWordLeft(unchecked(c.V1 + 11u), (uint)c.A3);
                m.WriteWordRight(unchecked(c.V1 + 8u), (uint)c.A3);
                m.WriteWordLeft(unchecked(c.V1 + 15u), (uint)c.T0);
                m.WriteWordRight(unchecked(c.V1 + 12u), (uint)c.T0);
                c.A0 = unchecked(c.A0 + 16u);
                // The source advances by 16 against an end mark 4000 bytes ahead, and 4000 is a
                // multiple of 16. That makes exactly 250 passes, and the destination step is
                // skipped on the last one.
                if (c.A0 == c.V0) break;
                c.V1 = unchecked(c.V1 + 16u);
            }
            // This catches up the destination step that the break skipped, so V1 ends 4000 bytes
            // past its start, for example 0x800AD318.
            c.V1 = unchecked(c.V1 + 16u);
            return;
        }
        while (true)
        {
            // The aligned path does the same 250 passes of four words. The signed round trip
            // through int leaves each 32-bit value unchanged.
            c.A1 = unchecked((uint)((int)m.ReadU32(c.A0)));
            c.A2 = unchecked((uint)((int)m.ReadU32(unchecked(c.A0 + 4u))));
            c.A3 = unchecked((uint)((int)m.ReadU32(unchecked(c.A0 + 8u))));
            c.T0 = unchecked((uint)((int)m.ReadU32(unchecked(c.A0 + 12u))));
            m.WriteU32(c.V1, (uint)c.A1);
            m.WriteU32(unchecked(c.V1 + 4u), (uint)c.A2);
            m.WriteU32(unchecked(c.V1 + 8u), (uint)c.A3);
            m.WriteU32(unchecked(c.V1 + 12u), (uint)c.T0);
            c.A0 = unchecked(c.A0 + 16u);
            if (c.A0 == c.V0) break;
            c.V1 = unchecked(c.V1 + 16u);
        }
        c.V1 = unchecked(c.V1 + 16u);
    }

    /// <summary>
    /// Saves S0 and RA in a 24-byte frame, then runs func_8004FEE4 at least once and repeats it
    /// while the flag at GP+0x550 reads exactly 1. Any other value, including 0, ends the wait.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004FBB8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004FBB8u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = 1u;
        m.WriteU32(c.SP + 20u, c.RA);
        do
        {
            c.RA = 0x8004FBD0u;
            func_8004FEE4(c, m);
            c.V0 = m.ReadU32(unchecked(c.GP + (uint)(short)0x550u));
        } while (c.V0 == c.S0);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Threads the base 0x800DDBE0 through a chain of helpers, each result in V0 becoming the next
    /// A0. The final call also receives 0x29C and, in A2, the address 0x8004FB18 of ptr_8004FB18
    /// with A3 = 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004FBF0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004FBF0u);
        c.SP = c.SP - 24u;
        c.A0 = 0x800E0000u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A0 = c.A0 - 9248u;
        c.RA = 0x8004FC04u;
        func_8004F6EC(c, m);
        c.A0 = c.V0;
        c.A1 = 0x23u;
        c.A2 = 0x298u;
        c.RA = 0x8004FC14u;
        func_8004FAB4(c, m);
        c.A0 = c.V0;
        c.RA = 0x8004FC1Cu;
        func_8004FAD4(c, m);
        c.A0 = c.V0;
        c.RA = 0x8004FC24u;
        func_8004F714(c, m);
        c.A0 = c.V0;
        c.A1 = 0x29Cu;
        c.A2 = 0x80050000u;
        c.A2 = c.A2 - 1256u;
        c.A3 = 0u;
        c.RA = 0x8004FC3Cu;
        func_8004F9C0(c, m);
        // The -1 is stored into the record pointed to by func_8004F9C0's result, not into the
        // base. func_8004FDA8 then sets the flag.
        c.V1 = 0xFFFFFFFFu;
        m.WriteU32(unchecked(c.V0 + 4u), (uint)c.V1);
        c.RA = 0x8004FC48u;
        func_8004FDA8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Acts only when the word at 0x800DEC00 is 4 or 7 and the word at 0x800AAF40 is zero. Every
    /// other combination just clears the flag at GP+0x550 to 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004FC58(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004FC58u);
        c.SP = c.SP - 24u;
        c.V0 = 0x800E0000u;
        c.A0 = c.V0 - 9248u;
        c.V0 = 0x800E0000u;
        c.V1 = m.ReadU32(unchecked(c.V0 - 5120u));
        c.V0 = 4u;
        m.WriteU32(c.SP + 16u, c.RA);
        bool matched = c.V1 == c.V0;
        if (!matched)
        {
            c.V0 = 7u;
            matched = c.V1 == c.V0;
        }
        bool started = false;
        if (matched)
        {
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 20672u));
            c.A1 = 0x18u;
            if (c.V0 == 0u)
            {
                c.A2 = 0u;
                c.A3 = c.A2;
                c.RA = 0x8004FCA4u;
                func_8004F9C0(c, m);
                // With A0 = V0 - 28, the stores land at V0 - 12 (0x801EF000) and at V0 + 4 (-1).
                // That second offset is the same one the sibling routines mark.
                c.A0 = unchecked(c.V0 - 28u);
                c.V0 = 0x801F0000u;
                c.V0 = c.V0 - 4096u;
                m.WriteU32(unchecked(c.A0 + 16u), (uint)c.V0);
                c.V0 = unchecked(0u - 1u);
                m.WriteU32(unchecked(c.A0 + 32u), (uint)c.V0);
                c.RA = 0x8004FCC0u;
                func_8004FDA8(c, m);
                started = true;
            }
        }
        if (!started)
        {
            m.WriteU32(unchecked(c.GP + (uint)(short)0x550u), 0u);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004FCDC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004FCDCu);
        c.SP = c.SP - 24u;
        c.A0 = 0x800E0000u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A0 = c.A0 - 9248u;
        c.RA = 0x8004FCF0u;
        func_8004F798(c, m);
        c.V1 = unchecked(0u - 1u);
        m.WriteU32(unchecked(c.V0 + 4u), (uint)c.V1);
        c.RA = 0x8004FCFCu;
        func_8004FDA8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// Takes an index in A0 and looks up a 1620-byte record in the table at 0x800AD984. If the
    /// record's halfword at 1030 is -1, it clears the flag to 0. Otherwise it passes the index and
    /// the sign-extended halfwords at 1030 and 1032 to func_8004F9E0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004FD0C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004FD0Cu);
        c.SP = c.SP - 32u;
        c.A1 = c.A0;
        c.V0 = 0x800E0000u;
        c.A0 = c.V0 - 9248u;
        // The shift-and-subtract sequence works out to index × 1620: 8i−i = 7i, ×4 = 28i, −i =
        // 27i, then ×16−1 = 405i, ×4 = 1620i. For example, index 2 gives offset 3240.
        c.V0 = c.A1 << 3;
        c.V0 = c.V0 - c.A1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 9852u;
        c.V1 = c.V1 + c.V0;
        m.WriteU32(c.SP + 24u, c.RA);
        c.A2 = (uint)(short)m.ReadU16(unchecked(c.V1 + 1030u));
        c.V0 = unchecked(0u - 1u);
        if (c.A2 != c.V0)
        {
            if (c.A1 == 0u)
            {
                c.A1 = 0u;
                c.A3 = (uint)(short)m.ReadU16(unchecked(c.V1 + 1032u));
                c.V0 = 28u;
            }
            else
            {
                c.A3 = (uint)(short)m.ReadU16(unchecked(c.V1 + 1032u));
            }
            // This fifth argument goes on the stack at SP+16. It is 28 for index 0; for any other
            // index it is the table base left in V0 above.
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8004FD7Cu;
            func_8004F9E0(c, m);
            c.A0 = c.V0;
            c.V0 = unchecked(0u - 1u);
            m.WriteU32(unchecked(c.A0 + 4u), (uint)c.V0);
            c.RA = 0x8004FD8Cu;
            func_8004FDA8(c, m);
        }
        else
        {
            m.WriteU32(unchecked(c.GP + (uint)(short)0x550u), 0u);
        }
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// Marks the flag at GP+0x550 as 1, records 0x800DDBE0 at GP+0xE80 and zeroes GP+0xE88. It uses
    /// no stack frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004FDA8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004FDA8u);
        c.V0 = 1u;
        m.WriteU32(unchecked(c.GP + (uint)(short)0x550u), (uint)c.V0);
        c.V0 = 0x800E0000u;
        c.V0 = c.V0 - 9248u;
        m.WriteU32(unchecked(c.GP + (uint)(short)0xE80u), (uint)c.V0);
        m.WriteU32(unchecked(c.GP + (uint)(short)0xE88u), 0u);
    }

    /// <summary>
    /// Does nothing unless the word at 0x800AAD24 is nonzero. When enabled, it advances a character
    /// count held at 0x800AAD0C and wraps that count at the end of the string pointed to by
    /// 0x8009E088.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004FDC8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004FDC8u);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(unchecked(c.V0 - 21212u));
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 28u, c.RA);
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 24u, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 24u, c.S0);
            c.A0 = unchecked(0u - 1u);
            c.RA = 0x8004FDE8u;
            VSync(c, m);
            c.V1 = m.ReadU32(unchecked(c.GP + (uint)(short)0xE6Cu));
            c.V1 = unchecked(c.V1 + 2u);
            // A signed test of stored + 2 < VSync(-1). With a stored value of 100, a result of 103
            // steps forward and a result of 102 does not.
            c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            if (c.V1 == 0u)
            {
                c.V0 = 0x800A0000u;
            }
            else
            {
                c.V0 = 0x800A0000u;
                c.S0 = 0x800C0000u;
                c.S0 = c.S0 + 25088u;
                c.A1 = m.ReadU32(unchecked(c.V0 - 8056u));
                c.A0 = c.S0;
                c.RA = 0x8004FE14u;
                strcpy(c, m);
                c.A0 = 210u;
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(unchecked(c.V0 - 21236u));
                c.A1 = 400u;
                c.V0 = c.V0 + c.S0;
                // Cuts the copy after `count` characters, so each step exposes one more character
                // of the source string.
                m.WriteU8(c.V0, (byte)0u);
                c.A2 = 0x800B0000u;
                c.A2 = m.ReadU32(unchecked(c.A2 - 20792u));
                c.A3 = 1u;
                m.WriteU32(c.SP + 16u, c.S0);
                c.RA = 0x8004FE40u;
                func_8006C268(c, m);
                c.A0 = c.S0;
                c.A1 = 0x800B0000u;
                c.A1 = c.A1 - 22252u;
                c.RA = 0x8004FE50u;
                strcat(c, m);
                c.A0 = unchecked(0u - 1u);
                c.RA = 0x8004FE58u;
                VSync(c, m);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(unchecked(c.V1 - 21236u));
                // Saves the second VSync(-1) result as the new reference for the gap test, then
                // adds one to the count.
                m.WriteU32(unchecked(c.GP + (uint)(short)0xE6Cu), (uint)c.V0);
                c.V1 = unchecked(c.V1 + 1u);
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 21236u), (uint)c.V1);
            }
            c.V0 = 0x800A0000u;
            c.A0 = m.ReadU32(unchecked(c.V0 - 8056u));
            c.RA = 0x8004FE80u;
            strlen(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(unchecked(c.V1 - 21236u));
            c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            // When the count has reached the string length, it resets to 0 and the word at
            // 0x800AAEC8 grows by 50. Values that reach 250 or more are replaced with 50, so 200
            // becomes 250 and then 50.
            if (c.V1 == 0u)
            {
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(unchecked(c.V0 - 20792u));
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 21236u), 0u);
                c.V0 = unchecked(c.V0 + 50u);
                c.At = 0x800B0000u;
                m.WriteU32(unchecked(c.At - 20792u), (uint)c.V0);
                c.V0 = (uint)((int)c.V0 < 250 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.V0 = 50u;
                }
                else
                {
                    c.V0 = 50u;
                    c.At = 0x800B0000u;
                    m.WriteU32(unchecked(c.At - 20792u), (uint)c.V0);
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }

    /// <summary>
    /// Sets V0 to 1 when A0 is 30 or 31, and to 0 otherwise. Because the test is unsigned, A0 = 29
    /// wraps to 0xFFFFFFFF and fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8004FED8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8004FED8u);
        c.V0 = c.A0 - 30u;
        c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
    }
}
