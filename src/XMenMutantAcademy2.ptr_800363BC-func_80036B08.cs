/*
 * Drives the CD side of the program, with every method working on a CpuContext register set and an
 * IMemory image and reporting its own address to CallRing.Enter first. func_80036660 reads the
 * disc's table of contents, fills a per-entry table at 0x800D8AB8 and registers ptr_800363BC and
 * ptr_8003643C as the CD sync and ready callbacks. func_80036734 clears those callbacks again. The
 * callbacks and func_80036814 share a halfword block at 0x800A0754 and the flags at GP+0x460,
 * GP+0x464 and GP+0x468; func_80036814 branches on a state word at 0x800AB2F0 and calls
 * func_8003677C to set the CD mix levels. func_80036ABC wraps a difference into one 0x1000 period,
 * and func_80036B08 sets up one 0x654-byte record.
 */
using System.Text.Json;
using System.Runtime.CompilerServices;
using Silk.NET.Input;
using ImGuiNET;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800363BC(CpuContext c, IMemory m)
    {
        // Installed as the CD sync callback by func_80036660. The low byte of A0 selects the
        // branch, and V0 comes back as 1 on every path.
        CallRing.Enter(0x800363BCu);
        // A 0x18-byte frame keeps S0 and RA, because the call to func_8008B204 overwrites RA and
        // may change S0. Both are restored before returning.
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        m.WriteU32(c.SP + 0x14, c.RA);
        c.S0 = c.A0;
        c.RA = 0x800363D0u; func_8008B204(c, m);
        // The result of func_8008B204 is kept in V1. It is only tested on the status-2 path,
        // because the other path overwrites V1 with the flag at GP+0x460.
        c.V1 = c.V0;
        c.S0 = (uint)((uint)c.S0 & 0xFFu);
        c.V0 = 0x2u;
        if (c.S0 != c.V0)
        {
            c.V0 = 0x16u;
            c.V1 = m.ReadU32(c.GP + 0x460);
            c.V0 = 0x1u;
            // Status other than 2: if GP+0x460 was not 1, GP+0x464 is cleared and halfword +6 of
            // the 0x800A0754 block (0x800A075A) becomes 0xFFFF. If it was 1, only GP+0x460 is
            // cleared. GP+0x468 is set to 1 either way.
            if (c.V1 != c.V0)
            {
                c.V1 = 0x800A0000u;
                c.V0 = 0xFFFFFFFFu;
                m.WriteU32(c.GP + 0x464, 0x0u);
                m.WriteU16(c.V1 + 0x75A, (ushort)c.V0);
                c.V0 = 0x1u;
            }
            else
            {
                c.V1 = 0x800A0000u;
                m.WriteU32(c.GP + 0x460, 0x0u);
                c.V0 = 0x1u;
            }
            m.WriteU32(c.GP + 0x468, c.V0);
        }
        else
        {
            c.V0 = 0x16u;
            // Status 2: GP+0x464 is set and GP+0x460 cleared only when func_8008B204 returned
            // 0x16. Any other result changes no memory.
            if (c.V1 != c.V0)
            {
                c.V0 = 0x1u;
            }
            else
            {
                c.V0 = 0x1u;
                m.WriteU32(c.GP + 0x464, c.V0);
                m.WriteU32(c.GP + 0x460, 0x0u);
            }
        }
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8003643C(CpuContext c, IMemory m)
    {
        // Installed as the CD ready callback by func_80036660. Codes 4 and anything other than 1
        // or 5 do nothing. Code 5 marks field +6 of the 0x800A0754 block as 0xFFFF and sets
        // GP+0x468. Code 1 handles the bytes that A1 points at.
        CallRing.Enter(0x8003643Cu);
        c.SP -= 0x28;
        c.A0 = (uint)((uint)c.A0 & 0xFFu);
        c.V0 = 0x4u;
        m.WriteU32(c.SP + 0x20, c.RA);
        m.WriteU32(c.SP + 0x1C, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        // A0 was masked to its low byte, so only 0 to 255 reach these comparisons. A2 is set to 1
        // here and doubles as the shift count for the decimal conversion below.
        if (c.A0 != c.V0)
        {
            c.A2 = 0x1u;
            if (c.A0 != c.A2)
            {
                c.V0 = 0x5u;
                c.V1 = 0x800A0000u;
                if (c.A0 == c.V0)
                {
                    c.V0 = 0xFFFFFFFFu;
                    m.WriteU16(c.V1 + 0x75A, (ushort)c.V0);
                    m.WriteU32(c.GP + 0x468, c.A2);
                }
            }
            else
            {
                c.V0 = (uint)m.ReadU8(c.A1 + 0x4);
                c.V0 = (uint)((uint)c.V0 & 0x80u);
                c.S0 = 0x800A0000u;
                // Nothing happens when bit 7 of byte A1+4 is set.
                if (c.V0 == 0u)
                {
                    c.V1 = (uint)m.ReadU8(c.A1 + 0x3);
                    c.S1 = (uint)((uint)c.S0 + 0x754);
                    // Converts a two-digit BCD byte to binary: high nibble times 10 (hi<<2 plus
                    // hi, then <<1) plus low nibble. For example 0x23 becomes 2*10+3 = 23, which
                    // is stored at halfword +0x10 of the block.
                    c.A0 = (uint)((int)c.V1 >> 4);
                    c.V0 = (uint)((uint)c.A0 << 2);
                    c.V0 = (uint)((uint)c.V0 + (uint)c.A0);
                    c.V0 = (uint)((uint)c.V0 << ((int)c.A2 & 31));
                    c.V1 = (uint)((uint)c.V1 & 0xFu);
                    c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                    m.WriteU16(c.S1 + 0x10, (ushort)c.V1);
                    c.V1 = (uint)m.ReadU8(c.A1 + 0x4);
                    // The same BCD conversion for byte A1+4, stored at halfword +0x14.
                    c.A0 = (uint)((int)c.V1 >> 4);
                    c.V0 = (uint)((uint)c.A0 << 2);
                    c.V0 = (uint)((uint)c.V0 + (uint)c.A0);
                    c.V0 = (uint)((uint)c.V0 << ((int)c.A2 & 31));
                    c.V1 = (uint)((uint)c.V1 & 0xFu);
                    c.V1 = (uint)((uint)c.V1 + (uint)c.V0);
                    m.WriteU16(c.S1 + 0x14, (ushort)c.V1);
                    c.V0 = (uint)m.ReadU8(c.A1 + 0x3);
                    // Builds a three-byte value on the stack from bytes A1+3 and A1+4 plus a zero
                    // byte and passes its address to func_80087ECC. V0 keeps that function's
                    // result through the division below.
                    m.WriteU8(c.SP + 0x10, (byte)c.V0);
                    c.V0 = (uint)m.ReadU8(c.A1 + 0x4);
                    c.A0 = (uint)((uint)c.SP + 0x10);
                    m.WriteU8(c.SP + 0x12, (byte)0x0);
                    m.WriteU8(c.SP + 0x11, (byte)c.V0);
                    c.RA = 0x800364E0u; func_80087ECC(c, m);
                    // Works out (field +8 + 1) mod (entry count + 1). The entry count is the
                    // halfword at 0x800A0754 written by func_80036660. For example, count 5 and
                    // field 5 give 6 mod 6 = 0, so the check wraps to entry 0.
                    c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x8);
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x754);
                    c.A0 = (uint)((uint)c.A0 + 0x1u);
                    c.V1 = (uint)((uint)c.V1 + 0x1u);
                    // Emulated signed divide. The quotient goes to LO and the remainder to HI only
                    // for a nonzero divisor. The INT_MIN / -1 case is given fixed results so C#
                    // does not throw.
                    if (c.V1 != 0u)
                    {
                        if (c.A0 == 0x80000000u && c.V1 == 0xFFFFFFFFu)
                        {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        }
                        else
                        {
                            c.LO = (uint)((int)c.A0 / (int)c.V1);
                            c.HI = (uint)((int)c.A0 % (int)c.V1);
                        }
                    }
                    // A zero divisor (entry count 0xFFFF) leads to Bios.Break, as does the INT_MIN
                    // / -1 case checked just after.
                    if (c.V1 == 0u)
                    {
                        Bios.Break(c, m);
                    }
                    c.At = 0xFFFFFFFFu;
                    if (c.V1 != c.At)
                    {
                        c.At = 0x80000000u;
                    }
                    else
                    {
                        c.At = 0x80000000u;
                        if (c.A0 == c.At)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    // The remainder indexes the word table at 0x800D8AB8 with a 4-byte stride.
                    // That is the table func_80036660 fills with func_80087ECC results per entry.
                    c.A1 = c.HI;
                    c.V1 = 0x800E0000u;
                    c.V1 = (uint)((uint)c.V1 - 0x7548u);
                    c.A1 = (uint)((uint)c.A1 << 2);
                    c.A1 = (uint)((uint)c.A1 + (uint)c.V1);
                    c.V1 = m.ReadU32(c.A1);
                    // Signed compare. While the current func_80087ECC result is below the table
                    // entry nothing changes. Once it reaches or passes the entry, field +6 is set
                    // to 0xFFFF and func_8003635C runs.
                    c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        c.V0 = 0xFFFFFFFFu;
                    }
                    else
                    {
                        c.V0 = 0xFFFFFFFFu;
                        m.WriteU16(c.S1 + 0x6, (ushort)c.V0);
                        c.RA = 0x80036548u; func_8003635C(c, m);
                    }
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP += 0x28;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036578(CpuContext c, IMemory m)
    {
        // Only acts when the word at GP+0x7F8 is nonzero. It then sends CdControlB command 0xE
        // with the one-byte parameter 0x80, using SP+0x10 as the parameter buffer and SP+0x18 for
        // the result.
        CallRing.Enter(0x80036578u);
        c.V0 = m.ReadU32(c.GP + 0x7F8);
        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x2C, c.RA);
        m.WriteU32(c.SP + 0x28, c.S2);
        m.WriteU32(c.SP + 0x24, c.S1);
        m.WriteU32(c.SP + 0x20, c.S0);
        if (c.V0 != 0u)
        {
            c.S2 = 0x80u;
            do
            {
                m.WriteU8(c.SP + 0x10, (byte)c.S2);
                c.A0 = 0xEu;
                c.A1 = (uint)((uint)c.SP + 0x10);
                c.A2 = (uint)((uint)c.SP + 0x18);
                c.RA = 0x800365ACu; CdControlB(c, m);
                // The CdControlB result is kept in S1. After each attempt three VSync(0) calls
                // pass (S0 counts 0, 1, 2), and the command is re-sent until CdControlB returns
                // nonzero, with no limit on attempts.
                c.S1 = c.V0;
                c.S0 = 0u;
                do
                {
                    c.A0 = 0u;
                    c.RA = 0x800365BCu; VSync(c, m);
                    c.S0 = (uint)((uint)c.S0 + 0x1u);
                    c.V0 = (uint)((int)c.S0 < 0x3 ? 1 : 0);
                } while (c.V0 != 0u);
            } while (c.S1 == 0u);
        }
        c.RA = m.ReadU32(c.SP + 0x2C);
        c.S2 = m.ReadU32(c.SP + 0x28);
        c.S1 = m.ReadU32(c.SP + 0x24);
        c.S0 = m.ReadU32(c.SP + 0x20);
        c.SP += 0x30;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800365EC(CpuContext c, IMemory m)
    {
        // Same flag check and retry loop as func_80036578, but the command 0xE parameter byte is
        // 5.
        CallRing.Enter(0x800365ECu);
        c.V0 = m.ReadU32(c.GP + 0x7F8);
        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x2C, c.RA);
        m.WriteU32(c.SP + 0x28, c.S2);
        m.WriteU32(c.SP + 0x24, c.S1);
        m.WriteU32(c.SP + 0x20, c.S0);
        if (c.V0 != 0u)
        {
            c.S2 = 0x5u;
            do
            {
                m.WriteU8(c.SP + 0x10, (byte)c.S2);
                c.A0 = 0xEu;
                c.A1 = (uint)((uint)c.SP + 0x10);
                c.A2 = (uint)((uint)c.SP + 0x18);
                c.RA = 0x80036620u; CdControlB(c, m);
                c.S1 = c.V0;
                c.S0 = 0u;
                do
                {
                    c.A0 = 0u;
                    c.RA = 0x80036630u; VSync(c, m);
                    c.S0 = (uint)((uint)c.S0 + 0x1u);
                    c.V0 = (uint)((int)c.S0 < 0x3 ? 1 : 0);
                } while (c.V0 != 0u);
            } while (c.S1 == 0u);
        }
        c.RA = m.ReadU32(c.SP + 0x2C);
        c.S2 = m.ReadU32(c.SP + 0x28);
        c.S1 = m.ReadU32(c.SP + 0x24);
        c.S0 = m.ReadU32(c.SP + 0x20);
        c.SP += 0x30;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036660(CpuContext c, IMemory m)
    {
        // A0 nonzero: reads the TOC into the buffer at 0x800D8A78 and stores CdGetToc's result as
        // the signed entry count at halfword 0x800A0754. A0 zero skips straight to installing the
        // callbacks.
        CallRing.Enter(0x80036660u);
        c.SP -= 0x28;
        m.WriteU32(c.SP + 0x20, c.RA);
        m.WriteU32(c.SP + 0x1C, c.S3);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x14, c.S1);
        m.WriteU32(c.SP + 0x10, c.S0);
        bool installCallbacks = true;
        if (c.A0 != 0u)
        {
            c.V0 = 0x800E0000u;
            c.S3 = (uint)((uint)c.V0 - 0x7588u);
            c.A0 = c.S3;
            c.RA = 0x8003668Cu; CdGetToc(c, m);
            c.S0 = 0x800A0000u;
            m.WriteU16(c.S0 + 0x754, (ushort)c.V0);
            c.V0 = (uint)((uint)c.V0 << 16);
            c.A0 = (uint)((int)c.V0 >> 16);
            // A zero count calls func_8001F130 with 0x800988AC and clears installCallbacks, so
            // neither CD callback is registered on this path.
            if (c.A0 == 0u)
            {
                c.A0 = 0x800A0000u;
                c.A0 = (uint)((uint)c.A0 - 0x7754u);
                c.RA = 0x800366B0u; func_8001F130(c, m);
                installCallbacks = false;
            }
            else
            {
                c.S2 = 0u;
                c.RA = 0x800366C0u; func_80023ADC(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x754);
                c.V0 = 0x800E0000u;
                // The re-read count is tested as a signed 16-bit value. A negative count skips the
                // loop but the callbacks are still installed.
                if ((int)(uint)(short)m.ReadU16(c.S0 + 0x754) >= 0)
                {
                    c.S1 = (uint)((uint)c.V0 - 0x7548u);
                    c.S0 = c.S3;
                    // Runs for S2 = 0 up to and including the count, so count 3 gives four passes.
                    // Each pass converts one 4-byte TOC entry with func_80087ECC and stores the
                    // result in the next word of the table at 0x800D8AB8. ptr_8003643C later
                    // indexes this table.
                    while (true)
                    {
                        c.A0 = c.S0;
                        c.RA = 0x800366E0u; func_80087ECC(c, m);
                        m.WriteU32(c.S1, c.V0);
                        c.S1 = (uint)((uint)c.S1 + 0x4u);
                        c.V0 = 0x800A0000u;
                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x754);
                        c.S2 = (uint)((uint)c.S2 + 0x1u);
                        c.V0 = (uint)((int)c.V0 < (int)c.S2 ? 1 : 0);
                        if (c.V0 != 0u)
                        {
                            break;
                        }
                        c.S0 = (uint)((uint)c.S0 + 0x4u);
                    }
                    c.S0 = (uint)((uint)c.S0 + 0x4u);
                }
            }
        }
        if (installCallbacks)
        {
            // 0x800363BC and 0x8003643C are the addresses of ptr_800363BC and ptr_8003643C,
            // registered as the sync and ready callbacks.
            c.A0 = 0x80030000u;
            c.A0 = (uint)((uint)c.A0 + 0x63BCu);
            c.RA = 0x8003670Cu; CdSyncCallback(c, m);
            c.A0 = 0x80030000u;
            c.A0 = (uint)((uint)c.A0 + 0x643Cu);
            c.RA = 0x80036718u; CdReadyCallback(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x28;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036734(CpuContext c, IMemory m)
    {
        // Passes 0 to both CdSyncCallback and CdReadyCallback, undoing the registration done in
        // func_80036660.
        CallRing.Enter(0x80036734u);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.RA);
        c.A0 = 0u;
        c.RA = 0x80036744u; CdSyncCallback(c, m);
        c.A0 = 0u;
        c.RA = 0x8003674Cu; CdReadyCallback(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003675C(CpuContext c, IMemory m)
    {
        // Only forwards to func_80036734, keeping RA in its own frame.
        CallRing.Enter(0x8003675Cu);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.RA);
        c.RA = 0x8003676Cu; func_80036734(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8003677C(CpuContext c, IMemory m)
    {
        // Sets the CD mix levels from A0. The mode is the halfword at 0x800A076C (block field
        // +0x18). Each step writes four bytes at GP+0xD84..GP+0xD87 and then calls CdMix with
        // 0x800AB140.
        CallRing.Enter(0x8003677Cu);
        c.SP -= 0x18;
        c.V0 = 0x800A0000u;
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x76C);
        c.V0 = 0x1u;
        m.WriteU32(c.SP + 0x10, c.RA);
        if (c.V1 != c.V0)
        {
            // In any mode other than 1, A0 is capped at 0x1FF and halved, and all four bytes get
            // the same value. For example 0x300 becomes 0x1FF and then 0xFF, and 0x100 becomes
            // 0x80.
            c.V0 = (uint)((int)c.A0 < 0x200 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = (uint)((int)c.A0 >> 1);
            }
            else
            {
                c.A0 = 0x1FFu;
                c.V0 = (uint)((int)c.A0 >> 1);
            }
            m.WriteU8(c.GP + 0xD86, (byte)c.V0);
            m.WriteU8(c.GP + 0xD84, (byte)c.V0);
            m.WriteU8(c.GP + 0xD87, (byte)c.V0);
            m.WriteU8(c.GP + 0xD85, (byte)c.V0);
        }
        else
        {
            // Mode 1: A0 is capped at 0xFF and written only to GP+0xD84 and GP+0xD86, while
            // GP+0xD85 and GP+0xD87 are zeroed.
            c.V0 = (uint)((int)c.A0 < 0x100 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.A0 = 0xFFu;
            }
            m.WriteU8(c.GP + 0xD86, (byte)c.A0);
            m.WriteU8(c.GP + 0xD84, (byte)c.A0);
            m.WriteU8(c.GP + 0xD87, (byte)0x0);
            m.WriteU8(c.GP + 0xD85, (byte)0x0);
        }
        c.A0 = 0x800B0000u;
        c.A0 = (uint)((uint)c.A0 - 0x4EC0u);
        c.RA = 0x800367F0u; CdMix(c, m);
        // Copies the mode at block field +0x18 into field +0x16. func_80036814 compares these two
        // fields to see whether the mode changed since the last call.
        c.V0 = 0x800A0000u;
        c.V0 = (uint)((uint)c.V0 + 0x754);
        c.V1 = (uint)m.ReadU16(c.V0 + 0x18);
        m.WriteU16(c.V0 + 0x16, (ushort)c.V1);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036814(CpuContext c, IMemory m)
    {
        // Only acts when GP+0x7F8 is nonzero. S1, S0 and S2 hold the constants 4, 7 and 8 for the
        // comparisons below. S2 also serves as the fade step.
        CallRing.Enter(0x80036814u);
        c.V0 = m.ReadU32(c.GP + 0x7F8);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = 0x8u;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x14, c.S1);
        m.WriteU32(c.SP + 0x10, c.S0);
        if (c.V0 != 0u)
        {
            c.V0 = 0x800E0000u;
            c.V0 = m.ReadU32(c.V0 - 0x1400);
            c.S1 = 0x4u;
            c.S0 = 0x7u;
            // When the word at 0x800DEC00 is 4 or 7, the mix is set with level 0 and nothing else
            // runs. Otherwise the level is block field +4 (0x800A0758), and the state word at
            // 0x800AB2F0 picks the rest.
            if (c.V0 == c.S1 || c.V0 == c.S0)
            {
                c.A0 = 0u;
                c.RA = 0x80036858u; func_8003677C(c, m);
            }
            else
            {
                c.V0 = 0x800A0000u;
                c.A0 = (uint)(short)m.ReadU16(c.V0 + 0x758);
                c.RA = 0x8003686Cu; func_8003677C(c, m);
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1 - 0x4D10);
                c.A0 = 0x3u;
                // States 3, 6 and 0xF end the method after the mix update.
                if (c.V1 == c.A0)
                {
                    c.V0 = 0x6u;
                }
                else
                {
                    c.V0 = 0xFu;
                    if (c.V1 != 0x6u && c.V1 != c.V0)
                    {
                        // State 4: if the word at 0x800AA808 is not -1, calls func_80068D90(5) and
                        // func_8006898C with that word, then resets it to -1. No later step runs
                        // in this state.
                        if (c.V1 == c.S1)
                        {
                            c.V0 = 0x800B0000u;
                            c.V0 = m.ReadU32(c.V0 - 0x57F8);
                            c.S0 = 0xFFFFFFFFu;
                            if (c.V0 != c.S0)
                            {
                                c.A0 = 0x5u;
                                c.RA = 0x800368B4u; func_80068D90(c, m);
                                c.A0 = 0x800B0000u;
                                c.A0 = m.ReadU32(c.A0 - 0x57F8);
                                c.RA = 0x800368C4u; func_8006898C(c, m);
                                c.At = 0x800B0000u;
                                m.WriteU32(c.At - 0x57F8, c.S0);
                            }
                        }
                        else
                        {
                            // State 7 calls func_80068D90(8) then func_8001E518. State 8 calls
                            // func_8001E518 only when the word at 0x800A1ED8 is not 3 (A0 still
                            // holds 3). All other states fall through to the checks below.
                            if (c.V1 == c.S0)
                            {
                                c.A0 = 0x8u;
                                c.RA = 0x800368E4u; func_80068D90(c, m);
                                c.RA = 0x8003690Cu; func_8001E518(c, m);
                            }
                            else if (c.V1 == c.S2)
                            {
                                c.V0 = 0x800A0000u;
                                c.V0 = m.ReadU32(c.V0 + 0x1ED8);
                                if (c.V0 != c.A0)
                                {
                                    c.RA = 0x8003690Cu; func_8001E518(c, m);
                                }
                            }
                            c.V0 = 0x800B0000u;
                            c.V0 = m.ReadU32(c.V0 - 0x4D10);
                            // Unsigned trick: state minus 9 is below 2 only for states 9 and 10.
                            // For any smaller state the subtraction wraps to a large value.
                            c.V0 = (uint)((uint)c.V0 - 0x9u);
                            c.V0 = (uint)((uint)c.V0 < 0x2u ? 1 : 0);
                            if (c.V0 != 0u)
                            {
                                c.V0 = 0x800E0000u;
                                c.V0 = m.ReadU32(c.V0 - 0x13EC);
                                if (c.V0 != 0u)
                                {
                                    c.V0 = 0x800A0000u;
                                    c.V0 = (uint)((uint)c.V0 + 0x754);
                                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x8);
                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x6);
                                    // Runs only when the word at 0x800DEC14 is nonzero and block
                                    // fields +8 and +6 differ. Fields +6 and +8 are the ones the
                                    // callbacks and func_8003635C work with.
                                    if (c.V1 != c.V0)
                                    {
                                        // If GP+0x460 and GP+0x464 are both zero, func_8003635C is
                                        // called. If GP+0x460 is nonzero, GP+0x464 is read again,
                                        // and only a value of 1 calls func_8003627C and clears
                                        // GP+0x464.
                                        c.V0 = m.ReadU32(c.GP + 0x460);
                                        if (c.V0 == 0u)
                                        {
                                            c.V0 = m.ReadU32(c.GP + 0x464);
                                        }
                                        if (c.V0 == 0u)
                                        {
                                            c.RA = 0x80036978u; func_8003635C(c, m);
                                        }
                                        else
                                        {
                                            c.V1 = m.ReadU32(c.GP + 0x464);
                                            c.V0 = 0x1u;
                                            if (c.V1 == c.V0)
                                            {
                                                c.RA = 0x80036998u; func_8003627C(c, m);
                                                m.WriteU32(c.GP + 0x464, 0x0u);
                                            }
                                        }
                                    }
                                }
                                c.V1 = 0x800B0000u;
                                c.V1 = m.ReadU32(c.V1 - 0x4D10);
                                c.V0 = 0xAu;
                                // State 10 lowers the level in field +4 by 8 each call. The new
                                // value is tested as a signed 16-bit number, so 4 - 8 = 0xFFFC
                                // counts as negative. A level of 20 steps to 12, then 4, then is
                                // clamped to 0.
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 0x800A0000u;
                                    c.V1 = (uint)((uint)c.V0 + 0x754);
                                    c.V0 = (uint)m.ReadU16(c.V1 + 0x4);
                                    c.V0 = (uint)((uint)c.V0 - (uint)c.S2);
                                    m.WriteU16(c.V1 + 0x4, (ushort)c.V0);
                                    c.V0 = (uint)((uint)c.V0 << 16);
                                    if ((int)c.V0 <= 0)
                                    {
                                        c.V0 = 0x800A0000u;
                                        m.WriteU16(c.V1 + 0x4, (ushort)0x0);
                                        c.A0 = 0xBu;
                                        c.A1 = 0u;
                                        c.RA = 0x800369E0u; CdControlF(c, m);
                                        c.A0 = 0x9u;
                                        c.A1 = 0u;
                                        c.RA = 0x800369ECu; CdControlF(c, m);
                                        c.A0 = 0xCu;
                                        c.A1 = 0u;
                                        c.RA = 0x800369F8u; CdControlF(c, m);
                                        c.A0 = 0xBu;
                                        c.RA = 0x80036A00u; func_80068D90(c, m);
                                    }
                                }
                            }
                            c.V0 = 0x800A0000u;
                            c.S0 = (uint)((uint)c.V0 + 0x754);
                            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x2);
                            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x4);
                            // The mix is reapplied when the level in field +4 differs from the
                            // last applied one in field +2, or when the mode fields +0x16 and
                            // +0x18 differ. A0 still holds field +4 as the new level, and field +2
                            // is updated afterwards.
                            bool mixChanged = c.V0 != c.A0;
                            if (!mixChanged)
                            {
                                c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x16);
                                c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18);
                                mixChanged = c.V1 != c.V0;
                            }
                            if (mixChanged)
                            {
                                c.RA = 0x80036A38u; func_8003677C(c, m);
                                c.V0 = (uint)m.ReadU16(c.S0 + 0x4);
                                m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
                            }
                            c.V1 = 0x800B0000u;
                            c.V1 = m.ReadU32(c.V1 - 0x4D10);
                            c.V0 = 0xCu;
                            // State 0xC stores func_80068690's result at 0x800AB2EC. It is called
                            // with 0x80010D60, 0x8009CEF0 and 0x8009CDD0. State 0xD calls
                            // func_80068D90(0xE), then func_8006898C with the word at 0x800AA808.
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0xDu;
                                c.A0 = 0x80010000u;
                                c.A0 = (uint)((uint)c.A0 + 0xD60u);
                                c.A1 = 0x800A0000u;
                                c.A1 = (uint)((uint)c.A1 - 0x3110u);
                                c.A2 = 0x800A0000u;
                                c.A2 = (uint)((uint)c.A2 - 0x3230u);
                                c.RA = 0x80036A74u; func_80068690(c, m);
                                c.At = 0x800B0000u;
                                m.WriteU32(c.At - 0x4D14, c.V0);
                            }
                            else
                            {
                                c.V0 = 0xDu;
                                if (c.V1 == c.V0)
                                {
                                    c.A0 = 0xEu;
                                    c.RA = 0x80036A94u; func_80068D90(c, m);
                                    c.A0 = 0x800B0000u;
                                    c.A0 = m.ReadU32(c.A0 - 0x57F8);
                                    c.RA = 0x80036AA4u; func_8006898C(c, m);
                                }
                            }
                        }
                    }
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036ABC(CpuContext c, IMemory m)
    {
        // Returns A0 - A1 in V0, wrapped into -2048..2048 by adding or subtracting 0x1000. Values
        // above 2048 (0x801 and up) drop by 0x1000, and values below -2048 rise by it. It uses no
        // stack frame and calls nothing.
        CallRing.Enter(0x80036ABCu);
        c.A0 = (uint)((uint)c.A0 - (uint)c.A1);
        c.V0 = (uint)((int)c.A0 < 0x801 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = (uint)((uint)c.A0 - 0x1000u);
        }
        c.V0 = (uint)((int)c.A0 < -2048 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.A0 = (uint)((uint)c.A0 + 0x1000u);
        }
        // The second pass lets differences up to about two extra periods fold in. For example
        // 10000 becomes 5904 and then 1808. A single period wraps once: 100 - 4000 = -3900 becomes
        // 196.
        c.V0 = (uint)((int)c.A0 < 0x801 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = (uint)((uint)c.A0 - 0x1000u);
        }
        c.V0 = (uint)((int)c.A0 < -2048 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.A0 = (uint)((uint)c.A0 + 0x1000u);
        }
        c.V0 = c.A0;
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80036B08(CpuContext c, IMemory m)
    {
        // When the word at 0x800AA6DC is nonzero, A3 is doubled before use. The divisor A3 must
        // then be nonzero, or Bios.Break runs.
        CallRing.Enter(0x80036B08u);
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x5924);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = (uint)c.A1;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = (uint)c.A2;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);
        if (c.V0 != 0u)
        {
            c.A3 = (uint)((uint)c.A3 << 1);
        }
        // Emulated signed divide of 0x10000 by A3. LO becomes the reciprocal stored at record
        // +0x4C: A3 = 0x100 gives 0x100, and doubled to 0x200 gives 0x80.
        c.V1 = 0x10000u;
        if (c.A3 != 0u)
        {
            if (c.V1 == 0x80000000u && c.A3 == 0xFFFFFFFFu)
            {
                c.LO = 0x80000000u;
                c.HI = 0u;
            }
            else
            {
                c.LO = (uint)((int)c.V1 / (int)c.A3);
                c.HI = (uint)((int)c.V1 % (int)c.A3);
            }
        }
        if (c.A3 == 0u)
        {
            Bios.Break(c, m);
        }
        c.At = 0xFFFFFFFFu;
        if (c.A3 != c.At)
        {
            c.At = 0x80000000u;
        }
        else
        {
            c.At = 0x80000000u;
            if (c.V1 == c.At)
            {
                Bios.Break(c, m);
            }
        }
        c.V1 = c.LO;
        // Multiplies A0 by 0x654 through shifts: 8A0-A0 = 7A0, times 4 minus A0 = 27A0, times 15 =
        // 405A0, times 4 = 1620A0. The record address is 0x800AD984 plus that, so index 2 starts
        // at 0x800AE62C.
        c.V0 = (uint)((uint)c.A0 << 3);
        c.V0 = (uint)((uint)c.V0 - (uint)c.A0);
        c.V0 = (uint)((uint)c.V0 << 2);
        c.V0 = (uint)((uint)c.V0 - (uint)c.A0);
        c.S0 = (uint)((uint)c.V0 << 4);
        c.S0 = (uint)((uint)c.S0 - (uint)c.V0);
        c.S0 = (uint)((uint)c.S0 << 2);
        c.V0 = 0x800B0000u;
        c.V0 = (uint)((uint)c.V0 - 0x267Cu);
        c.S0 = (uint)((uint)c.S0 + (uint)c.V0);
        c.A0 = (uint)c.S0;
        c.A1 = (uint)c.S1;
        // The record's word at +0x90 is copied to +0x9C and also passed on as A2. The caller's A2
        // and A1 go to +0x54 and +0x58, and the possibly doubled A3 goes to +0x48.
        c.A2 = m.ReadU32(c.S0 + 0x90);
        c.V0 = 0x1u;
        m.WriteU32(c.S0 + 0x44, c.V0);
        m.WriteU32(c.S0 + 0x50, 0x0u);
        m.WriteU32(c.S0 + 0x48, c.A3);
        m.WriteU32(c.S0 + 0x54, c.S2);
        m.WriteU32(c.S0 + 0x58, c.S1);
        m.WriteU32(c.S0 + 0x5C, 0x0u);
        m.WriteU32(c.S0 + 0x60, c.V0);
        m.WriteU32(c.S0 + 0x70, 0x0u);
        m.WriteU8(c.S0 + 0x5A1, (byte)0x0);
        m.WriteU32(c.S0 + 0x9C, c.A2);
        m.WriteU32(c.S0 + 0x4C, c.V1);
        // func_8001D818 gets the record, the caller's A1 and the +0x90 word. Then func_80033EC0
        // gets the record, A1 and the caller's A2, kept in S1 and S2 across the first call.
        c.RA = 0x80036BCCu; func_8001D818(c, m);
        c.A0 = (uint)c.S0;
        c.A1 = (uint)c.S1;
        c.A2 = (uint)c.S2;
        c.RA = 0x80036BDCu; func_80033EC0(c, m);
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
        return;
    }
}
