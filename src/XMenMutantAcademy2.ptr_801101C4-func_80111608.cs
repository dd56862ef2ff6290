/*
 * Runs a group of routines that work on guest memory through the MIPS-style registers in
 * CpuContext, reading and writing through IMemory, and each one first records its own address with
 * CallRing.Enter. ptr_80110EF0_STO_rel2 fills a nine-word table with entry addresses, and six of
 * its seven nonzero entries are the addresses of methods here. Several routines find records of
 * 0x654 bytes at 0x800AD330 + k * 0x654 and compare signed halfwords at +8 of two records. Others
 * fill fixed tables: ptr_80111214 writes a 0xF4-byte record, and ptr_80111394 resets a 160-byte
 * slot array. ptr_801115D0 runs func_80111608 and then func_801114F0. Non-leaf routines save RA
 * and the S registers they use in a stack frame taken from SP, and restore them before returning.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Leaves S0 holding the sign-extended byte from the last read, then hands control to the code
    /// at 0x801101F0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801101C4(CpuContext c, IMemory m) /* 0x801101C4 */
    {
        CallRing.Enter(0x801101C4u);
        // The (sbyte) cast sign-extends, so a byte 0x80 becomes 0xFFFFFF80 in S0 and a byte 0x7F
        // stays 0x0000007F.
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFF8558u));
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFF8568u));
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFF857Cu));
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFF8590u));
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFF85B4u));
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFF85A0u));
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFFE7A8u));
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFFE7B0u));
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFFE7B8u));
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFFE7C0u));
        c.S0 = unchecked((uint)(int)(sbyte)m.ReadU8(0xFFFFE7C8u));
        // Dispatcher.Call runs the target with the same context and memory. This method has no
        // stack frame of its own, so nothing needs restoring afterwards.
        Dispatcher.Call(c, m, 0x801101F0u);
        return;
    }

    /// <summary>
    /// Writes nine 32-bit slots at A0. By offset /4 they are: slot 0 gets 0x80110F50, slot 1 gets
    /// 0x80111164, slot 2 gets 0, slot 3 gets 0x8011118C, slot 4 gets 0x80111214, slot 5 gets
    /// 0x80111394, slot 6 gets 0x80117C58, slot 7 gets 0x801115D0 and slot 8 gets 0. Each address
    /// is built as 0x80110000 plus a low part.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110EF0_STO_rel2(CpuContext c, IMemory m) /* 0x80110EF0 */
    {
        CallRing.Enter(0x80110EF0u);
        c.V0 = 0x80110000u;
        c.V0 += 0x0F50u;
        m.WriteU32(c.A0 + 0, c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 0x1164u;
        m.WriteU32(c.A0 + 4, c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 0x118Cu;
        m.WriteU32(c.A0 + 12, c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 0x7C58u;
        m.WriteU32(c.A0 + 24, c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 0x15D0u;
        m.WriteU32(c.A0 + 28, c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 0x1214u;
        m.WriteU32(c.A0 + 16, c.V0);
        c.V0 = 0x80110000u;
        c.V0 += 0x1394u;
        // The slots are distinct, so the write order does not matter. V0 already holds 0x80111394
        // here and only reaches slot 5 (+20) after the two zero slots are stored.
        m.WriteU32(c.A0 + 8, 0x0u);
        m.WriteU32(c.A0 + 32, 0x0u);
        m.WriteU32(c.A0 + 20, c.V0);
        return;
    }

    /// <summary>
    /// Takes a record pointer in A0 and a second argument in A1. It sets the record's flag byte at
    /// +6 and its halfword at +0x10 from how the record's signed halfword at +8 compares with the
    /// same field of another record. When the flag flips, it calls func_8001DC5C with the caller's
    /// A1 and a code chosen from +0x41C and bit 0x20000 of +0x90.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F50_STO_rel2(CpuContext c, IMemory m) /* 0x80110F50 */
    {
        CallRing.Enter(0x80110F50u);
        // Frame of 0x18 bytes that holds RA at +0x10, because the call to func_8001DC5C overwrites
        // RA.
        c.SP = unchecked(c.SP - 0x18u);
        c.A2 = c.A0;
        m.WriteU32(c.SP + 0x10, c.RA);
        // Subtracting 2 and then testing unsigned < 2 lets only the values 2 and 3 through. The
        // values 0 and 1 wrap to 0xFFFFFFFE and 0xFFFFFFFF and fail, so every other value skips
        // straight to the epilogue.
        c.V0 = m.ReadU16(c.A2 + 0x408);
        c.V0 = unchecked(c.V0 - 0x2u);
        c.V0 = (c.V0 < 0x2u) ? 1u : 0u;
        if (c.V0 != 0)
        {
            // A nonzero halfword at +0x10 means it was set earlier, so the first-time setup below
            // is skipped.
            c.V0 = unchecked((uint)(int)(short)m.ReadU16(c.A2 + 0x10));
            if (c.V0 != 0)
            {
                c.A0 = 0x800B0000u;
            }
            else
            {
                c.A0 = 0x800B0000u;
                // The shifts and subtractions compute (n + 1) * 0x654, where n is the signed
                // halfword at +0x40C: 7x, 28x, 27x, 405x, then 1620x. For n = 0 the other record
                // is 0x800AD330 + 0x654 = 0x800AD984.
                c.V1 = unchecked((uint)(int)(short)m.ReadU16(c.A2 + 0x40C));
                c.A0 = unchecked(c.A0 - 0x2CD0u);
                c.V1 = unchecked(c.V1 + 0x1u);
                c.V0 = c.V1 << 3;
                c.V0 = unchecked(c.V0 - c.V1);
                c.V0 = c.V0 << 2;
                c.V0 = unchecked(c.V0 - c.V1);
                c.V1 = c.V0 << 4;
                c.V1 = unchecked(c.V1 - c.V0);
                c.V1 = c.V1 << 2;
                c.V1 = unchecked(c.V1 + c.A0);
                c.V0 = unchecked((uint)(int)(short)m.ReadU16(c.A2 + 0x8));
                c.V1 = unchecked((uint)(int)(short)m.ReadU16(c.V1 + 0x8));
                // Signed compare: the record's +8 against the other record's +8.
                c.V0 = (((int)c.V0 < (int)c.V1)) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    // Not less: flag byte +6 = 1 and +0x10 = 0x400. Less: flag 0 and +0x10 =
                    // 0xFC00, which is -1024 as a signed halfword.
                    c.V0 = 0xFFFFFC00u;
                    c.V0 = 0x1u;
                    m.WriteU8(c.A2 + 0x6, (byte)c.V0);
                    c.V0 = 0x400u;
                }
                else
                {
                    c.V0 = 0xFFFFFC00u;
                    m.WriteU8(c.A2 + 0x6, 0);
                }
                m.WriteU16(c.A2 + 0x10, (ushort)c.V0);
            }

            // Decides whether to run the flip stage. It runs when +0x41C is 0 or 5. For any other
            // value it runs only if bit 0x20000 of the word at +0x90 is set and the two +8 values
            // are at least 129 apart.
            c.V1 = unchecked((uint)(int)(short)m.ReadU16(c.A2 + 0x41C));
            c.V0 = 0x5u;
            bool checkOwner = true;
            if (c.V1 == c.V0)
            {
                c.V1 = 0x20000u;
            }
            else if (c.V1 != 0)
            {
                c.V1 = 0x20000u;
                c.V0 = m.ReadU32(c.A2 + 0x90);
                c.V0 = c.V0 & c.V1;
                c.A0 = 0x800B0000u;
                if (c.V0 == 0)
                {
                    checkOwner = false;
                }
                else
                {
                    c.V1 = unchecked((uint)(int)(short)m.ReadU16(c.A2 + 0x40C));
                    c.A0 = unchecked(c.A0 - 0x2CD0u);
                    c.V1 = unchecked(c.V1 + 0x1u);
                    c.V0 = c.V1 << 3;
                    c.V0 = unchecked(c.V0 - c.V1);
                    c.V0 = c.V0 << 2;
                    c.V0 = unchecked(c.V0 - c.V1);
                    c.V1 = c.V0 << 4;
                    c.V1 = unchecked(c.V1 - c.V0);
                    c.V1 = c.V1 << 2;
                    c.V1 = unchecked(c.V1 + c.A0);
                    c.V0 = unchecked((uint)(int)(short)m.ReadU16(c.A2 + 0x8));
                    c.V1 = unchecked((uint)(int)(short)m.ReadU16(c.V1 + 0x8));
                    // Absolute difference of the two signed values. For 200 and 50 the result is
                    // 150, which is not below 129, so the flip stage runs. For 200 and 100 it is
                    // 100, so it does not.
                    c.V0 = unchecked(c.V0 - c.V1);
                    if (((int)c.V0 < 0))
                    {
                        c.V0 = unchecked(0u - c.V0);
                    }
                    c.V0 = (((int)c.V0 < 129)) ? 1u : 0u;
                    checkOwner = c.V0 == 0;
                }
            }

            if (checkOwner)
            {
                c.V0 = 0x800D0000u;
                // If the word at +0x34 equals the global word at 0x800D7128, nothing further
                // happens.
                c.V1 = m.ReadU32(c.A2 + 0x34);
                c.V0 = m.ReadU32(c.V0 + 0x7128);
                c.A0 = 0x800B0000u;
                if (c.V1 != c.V0)
                {
                    c.V1 = unchecked((uint)(int)(short)m.ReadU16(c.A2 + 0x40C));
                    c.A0 = unchecked(c.A0 - 0x2CD0u);
                    c.V1 = unchecked(c.V1 + 0x1u);
                    c.V0 = c.V1 << 3;
                    c.V0 = unchecked(c.V0 - c.V1);
                    c.V0 = c.V0 << 2;
                    c.V0 = unchecked(c.V0 - c.V1);
                    c.V1 = c.V0 << 4;
                    c.V1 = unchecked(c.V1 - c.V0);
                    c.V1 = c.V1 << 2;
                    c.V1 = unchecked(c.V1 + c.A0);
                    c.V0 = unchecked((uint)(int)(short)m.ReadU16(c.A2 + 0x8));
                    c.V1 = unchecked((uint)(int)(short)m.ReadU16(c.V1 + 0x8));
                    c.V0 = (((int)c.V0 < (int)c.V1)) ? 1u : 0u;
                    bool apply;
                    // Recomputes the side. It always rewrites +0x10, but it only sets apply,
                    // toggles the flag byte and loads A0 from +0x41C when the flag held the
                    // opposite value. A repeated call on the same side therefore makes no call.
                    if (c.V0 != 0)
                    {
                        c.V0 = 0xFFFFFC00u;
                        c.V1 = m.ReadU8(c.A2 + 0x6);
                        m.WriteU16(c.A2 + 0x10, (ushort)c.V0);
                        c.V0 = 0x1u;
                        apply = c.V1 == c.V0;
                        if (apply)
                        {
                            c.A0 = unchecked((uint)(int)(short)m.ReadU16(c.A2 + 0x41C));
                            m.WriteU8(c.A2 + 0x6, 0);
                        }
                    }
                    else
                    {
                        c.V0 = 0xFFFFFC00u;
                        c.V1 = m.ReadU8(c.A2 + 0x6);
                        c.V0 = 0x400u;
                        m.WriteU16(c.A2 + 0x10, (ushort)c.V0);
                        apply = c.V1 == 0;
                        if (apply)
                        {
                            c.A0 = unchecked((uint)(int)(short)m.ReadU16(c.A2 + 0x41C));
                            c.V0 = 0x1u;
                            m.WriteU8(c.A2 + 0x6, (byte)c.V0);
                        }
                    }

                    // The code starts at 0x179. When +0x41C is nonzero and bit 0x20000 of +0x90 is
                    // clear, it becomes 0x17B for value 5 and 0 for any other value, and 0
                    // suppresses the call. With the bit set, 0x179 stays.
                    if (apply)
                    {
                        uint callArg = 0x179u;
                        if (c.A0 != 0)
                        {
                            c.V0 = m.ReadU32(c.A2 + 0x90);
                            c.V1 = 0x20000u;
                            c.V0 = c.V0 & c.V1;
                            if (c.V0 == 0)
                            {
                                callArg = (c.A0 == 0x5u) ? 0x17Bu : 0u;
                            }
                            c.V0 = 0x5u;
                        }

                        // The callee receives the caller's second argument in A0 and the code in
                        // A1.
                        c.A0 = c.A1;
                        if (callArg != 0)
                        {
                            c.A1 = callArg;
                            // RA is loaded with the address after the call site before the call,
                            // so the callee sees the return address it expects.
                            c.RA = 0x80111154u; /* set manually */ func_8001DC5C(c, m);
                        }
                    }
                }
            }
        }

        // Restores RA and releases the frame. Every path, including the early skips, reaches this
        // point.
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = unchecked(c.SP + 0x18u);
        /* JR */ return;
    }

    /// <summary>
    /// Swaps the first two arguments and passes them to func_8001FFA8, so the callee gets the
    /// caller's A1 as A0 and A0 as A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111164(CpuContext c, IMemory m) /* 0x80111164 */
    {
        CallRing.Enter(0x80111164u);
        c.SP = unchecked(c.SP - 0x18u);
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 0x10, c.RA);
        c.A1 = c.V0;
        // V0 briefly holds the old A0 so the swap does not lose it.
        c.RA = 0x8011117Cu; /* set manually */ func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = unchecked(c.SP + 0x18u);
        /* JR */ return;
    }

    /// <summary>
    /// Calls func_8004B498(record, A1, 0x18, 0x19) in both cases. When the halfword at +0x408 is 2
    /// or 3, it then calls func_8004BACC(record, A1, 0xB, 0x1B). For any other value it calls
    /// func_80047960(record, 0x1B).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011118C(CpuContext c, IMemory m) /* 0x8011118C */
    {
        CallRing.Enter(0x8011118Cu);
        // Frame of 0x20 bytes that saves S0 at +0x10, S1 at +0x14 and RA at +0x18, because S0 and
        // S1 carry the arguments across the two calls.
        c.SP = unchecked(c.SP - 0x20u);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x18, c.RA);
        m.WriteU32(c.SP + 0x14, c.S1);
        // Same unsigned test as in ptr_80110F50: only the values 2 and 3 give a nonzero V0.
        c.V0 = m.ReadU16(c.S0 + 0x408);
        c.V0 = unchecked(c.V0 - 0x2u);
        c.V0 = (c.V0 < 0x2u) ? 1u : 0u;
        if (c.V0 == 0)
        {
            // A0 and A1 are reloaded from S0 and S1 to hold the same record and second argument as
            // on entry.
            c.S1 = c.A1;
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0x18u;
            c.A3 = 0x19u;
            c.RA = 0x801111F4u; /* set manually */ func_8004B498(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1Bu;
            c.RA = 0x80111200u; /* set manually */ func_80047960(c, m);
        }
        else
        {
            // In this branch A0 and A1 still hold the incoming values for the first call. S1 keeps
            // A1 so it can be passed again to func_8004BACC.
            c.S1 = c.A1;
            c.A2 = 0x18u;
            c.A3 = 0x19u;
            c.RA = 0x801111C4u; /* set manually */ func_8004B498(c, m);
            c.A0 = c.S0;
            c.A1 = c.S1;
            c.A2 = 0xBu;
            c.A3 = 0x1Bu;
            c.RA = 0x801111D8u; /* set manually */ func_8004BACC(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = unchecked(c.SP + 0x20u);
        /* JR */ return;
    }

    /// <summary>
    /// Leaf routine that fills one 0xF4-byte record in the table at 0x800D6B48, selected by the
    /// index in A0, with fixed 32-bit constants. A0 is overwritten once the address is formed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111214(CpuContext c, IMemory m) /* 0x80111214 */
    {
        CallRing.Enter(0x80111214u);
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 0x6B48u;
        // Computes A0 * 0xF4 through 15x, 60x, 61x, then 244x. For A0 = 1 the record starts at
        // 0x800D6B48 + 0xF4 = 0x800D6C3C.
        c.V0 = c.A0 << 4;
        c.V0 = unchecked(c.V0 - c.A0);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 + c.A0);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 + c.V1);
        c.V1 = 0x17Au;
        c.A2 = 0x168u;
        m.WriteU32(c.V0 + 0xE0, c.V1);
        c.V1 = 0x169u;
        m.WriteU32(c.V0 + 0x14, c.V1);
        c.V1 = 0x3u;
        m.WriteU32(c.V0 + 0x1C, c.V1);
        c.V1 = 0x16Fu;
        c.A0 = 0x170u;
        c.A1 = 0x171u;
        m.WriteU32(c.V0 + 0xA0, c.V1);
        c.V1 = 0x172u;
        m.WriteU32(c.V0 + 0xC8, c.V1);
        c.V1 = 0x174u;
        m.WriteU32(c.V0 + 0xD0, c.V1);
        c.V1 = 0x175u;
        m.WriteU32(c.V0 + 0xD4, c.V1);
        c.V1 = 0x177u;
        m.WriteU32(c.V0 + 0xDC, c.V1);
        c.V1 = 0x178u;
        m.WriteU32(c.V0 + 0x28, c.V1);
        c.V1 = 0x16Eu;
        m.WriteU32(c.V0 + 0x8, c.V1);
        c.V1 = 0x194u;
        m.WriteU32(c.V0 + 0x34, c.V1);
        c.V1 = 0x195u;
        m.WriteU32(c.V0 + 0x38, c.V1);
        c.V1 = 0x19Au;
        m.WriteU32(c.V0 + 0x3C, c.V1);
        c.V1 = 0x19Bu;
        m.WriteU32(c.V0 + 0x40, c.V1);
        c.V1 = 0x198u;
        m.WriteU32(c.V0 + 0x44, c.V1);
        c.V1 = 0x199u;
        m.WriteU32(c.V0 + 0x48, c.V1);
        c.V1 = 0x196u;
        m.WriteU32(c.V0 + 0x4C, c.V1);
        c.V1 = 0x197u;
        m.WriteU32(c.V0 + 0x50, c.V1);
        c.V1 = 0x190u;
        m.WriteU32(c.V0 + 0x54, c.V1);
        c.V1 = 0x191u;
        m.WriteU32(c.V0 + 0x58, c.V1);
        c.V1 = 0x192u;
        m.WriteU32(c.V0 + 0x5C, c.V1);
        c.V1 = 0x193u;
        m.WriteU32(c.V0 + 0x60, c.V1);
        c.V1 = 0x18Eu;
        m.WriteU32(c.V0 + 0x64, c.V1);
        c.V1 = 0x18Fu;
        m.WriteU32(c.V0 + 0x68, c.V1);
        // Registers are reused to store repeated values. 0x170 goes to +0x10, +0xCC and +0xD8;
        // 0x171 to +0xC0 and +0xC4; 0x15A to +0x74, +0x84, +0x88 and +0xB0; 0x158 to +0x70 and
        // +0x7C; 0x168 to +0x00, +0xA8, +0xAC and +0xBC.
        c.V1 = 0x156u;
        m.WriteU32(c.V0 + 0x10, c.A0);
        m.WriteU32(c.V0 + 0xCC, c.A0);
        m.WriteU32(c.V0 + 0xD8, c.A0);
        c.A0 = 0x15Au;
        m.WriteU32(c.V0 + 0x6C, c.V1);
        c.V1 = 0x157u;
        m.WriteU32(c.V0 + 0xC4, c.A1);
        m.WriteU32(c.V0 + 0xC0, c.A1);
        c.A1 = 0x158u;
        m.WriteU32(c.V0 + 0x80, c.V1);
        c.V1 = 0x15Bu;
        m.WriteU32(c.V0 + 0x00, c.A2);
        m.WriteU32(c.V0 + 0xB0, c.A0);
        m.WriteU32(c.V0 + 0x7C, c.A1);
        m.WriteU32(c.V0 + 0x8C, c.V1);
        c.V1 = 0x1BAu;
        m.WriteU32(c.V0 + 0x9C, c.V1);
        c.V1 = 0x1B0u;
        m.WriteU32(c.V0 + 0xA4, c.V1);
        c.V1 = 0x163u;
        m.WriteU32(c.V0 + 0xE4, c.V1);
        c.V1 = 0x164u;
        m.WriteU32(c.V0 + 0xE8, c.V1);
        c.V1 = 0x165u;
        m.WriteU32(c.V0 + 0xEC, c.V1);
        c.V1 = 0x1AEu;
        m.WriteU32(c.V0 + 0x88, c.A0);
        m.WriteU32(c.V0 + 0x84, c.A0);
        m.WriteU32(c.V0 + 0x70, c.A1);
        m.WriteU32(c.V0 + 0x74, c.A0);
        m.WriteU32(c.V0 + 0xA8, c.A2);
        m.WriteU32(c.V0 + 0xAC, c.A2);
        // Offset +0xB4 gets zero, and +0x1C gets 3 (written earlier). These are the only small
        // values in the record.
        m.WriteU32(c.V0 + 0xB4, 0x0u);
        m.WriteU32(c.V0 + 0xBC, c.A2);
        m.WriteU32(c.V0 + 0xF0, c.V1);
        /* JR */ return;
    }

    /// <summary>
    /// Sets up record A0 + 1 of the 0x654-byte array and resets a 30-word slot list at 0x800D57A0 +
    /// A0 * 160. Every slot is first filled with -1, and selected slots are then numbered 0 to 14.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111394(CpuContext c, IMemory m) /* 0x80111394 */
    {
        CallRing.Enter(0x80111394u);
        c.SP = unchecked(c.SP - 0x20u);
        c.A2 = c.A0;
        c.A3 = 0x800B0000u;
        c.A3 = unchecked(c.A3 - 0x2CD0u);
        // S1 and S0 both come out as 0x800AD330 + (A0 + 1) * 0x654. S1 builds it as A0 * 0x654
        // plus base + 0x654, and S0 builds it as (A0 + 1) * 0x654 plus base, so both point at the
        // same record.
        c.V0 = c.A2 << 3;
        c.V0 = unchecked(c.V0 - c.A2);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 - c.A2);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.V0 << 4;
        c.S1 = unchecked(c.S1 - c.V0);
        c.S1 = c.S1 << 2;
        c.V0 = unchecked(c.A3 + 0x654u);
        c.S1 = unchecked(c.S1 + c.V0);
        c.A0 = c.S1;
        c.A1 = 0x15u;
        c.V1 = unchecked(c.A2 + 0x1u);
        c.V0 = c.V1 << 3;
        c.V0 = unchecked(c.V0 - c.V1);
        c.V0 = c.V0 << 2;
        c.V0 = unchecked(c.V0 - c.V1);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = unchecked(c.S0 - c.V0);
        c.S0 = c.S0 << 2;
        c.S0 = unchecked(c.S0 + c.A3);
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x18, c.S2);
        // The record's first halfword receives its own array number A0 + 1.
        m.WriteU16(c.S0 + 0x0, (ushort)c.V1);
        // Computes 5 * A0 << 5 = 160 * A0. For A0 = 1 the slot list starts at 0x800D57A0 + 0xA0 =
        // 0x800D5840.
        c.V1 = c.A2 << 2;
        c.V1 = unchecked(c.V1 + c.A2);
        c.V1 = c.V1 << 5;
        c.V0 = 0x800D0000u;
        c.V0 = c.V0 + 0x57A0u;
        c.S2 = unchecked(c.V1 + c.V0);
        // Runs func_80047960 on the record with 0x15 and then with 0xF. S1 and S2 keep the record
        // and the list across both calls.
        c.RA = 0x80111424u; /* set manually */ func_80047960(c, m);
        c.A0 = c.S1;
        c.A1 = 0xFu;
        c.RA = 0x80111430u; /* set manually */ func_80047960(c, m);
        c.A0 = 0x0u;
        c.A1 = 0xFFFFFFFFu;
        c.V1 = c.S2;
        c.V0 = 0x1Eu;
        // Stores the count 30 at +0x440. The loop below reads this halfword again on every pass.
        m.WriteU16(c.S0 + 0x440, (ushort)c.V0);
        // Writes before testing, so a count of 30 fills words 0 to 29, which is 120 of the 160
        // bytes.
        while (true)
        {
            m.WriteU32(c.V1 + 0x0, c.A1);
            c.V0 = unchecked((uint)(int)(short)m.ReadU16(c.S0 + 0x440));
            c.A0 = unchecked(c.A0 + 0x1u);
            c.V0 = (((int)c.A0 < (int)c.V0)) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.V1 = unchecked(c.V1 + 0x4u);
        }
        c.V1 = unchecked(c.V1 + 0x4u);
        // Numbers selected slots. Word 0 gets 0, words 1-3 get 1-3, words 6-8 get 4-6, words 11-13
        // get 7-9, words 14 and 15 both get 10, words 18-19 get 11-12, words 20 and 21 both get
        // 13, and word 24 gets 14. All other slots keep -1.
        c.V0 = 0x1u;
        m.WriteU32(c.S2 + 0x4, c.V0);
        c.V0 = 0x2u;
        m.WriteU32(c.S2 + 0x8, c.V0);
        c.V0 = 0x3u;
        m.WriteU32(c.S2 + 0xC, c.V0);
        c.V0 = 0x4u;
        m.WriteU32(c.S2 + 0x18, c.V0);
        c.V0 = 0x5u;
        m.WriteU32(c.S2 + 0x1C, c.V0);
        c.V0 = 0x6u;
        m.WriteU32(c.S2 + 0x20, c.V0);
        c.V0 = 0x7u;
        m.WriteU32(c.S2 + 0x2C, c.V0);
        c.V0 = 0x8u;
        m.WriteU32(c.S2 + 0x30, c.V0);
        c.V0 = 0x9u;
        c.A0 = 0xAu;
        m.WriteU32(c.S2 + 0x34, c.V0);
        c.V0 = 0xBu;
        m.WriteU32(c.S2 + 0x48, c.V0);
        c.V0 = 0xCu;
        c.V1 = 0xDu;
        m.WriteU32(c.S2 + 0x4C, c.V0);
        c.V0 = 0xEu;
        m.WriteU32(c.S2 + 0x0, 0x0u);
        m.WriteU32(c.S2 + 0x3C, c.A0);
        m.WriteU32(c.S2 + 0x54, c.V1);
        m.WriteU32(c.S2 + 0x60, c.V0);
        m.WriteU32(c.S2 + 0x50, c.V1);
        m.WriteU32(c.S2 + 0x38, c.A0);
        // Restores RA and S0-S2 from the frame in the reverse of how they were saved.
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = unchecked(c.SP + 0x20u);
        /* JR */ return;
    }

    /// <summary>
    /// For records 1 and 2 of the 0x654-byte array whose signed halfword +0x406 equals 6, it picks
    /// a handler from a six-entry word table at 0x801191C4 by the halfword +0x408. Known entries
    /// write three halfwords for that record into an output area. Any other entry hands off control
    /// and ends the scan.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801114F0(CpuContext c, IMemory m) /* 0x801114F0 */
    {
        CallRing.Enter(0x801114F0u);
        c.A3 = 0x0u;
        c.V0 = 0x800B0000u;
        c.T4 = unchecked(c.V0 - 0x2CD0u);
        c.V0 = 0x80120000u;
        c.T3 = unchecked(c.V0 - 0x6E3Cu);
        c.T0 = 0x64u;
        c.T2 = 0x39u;
        c.T1 = 0x76u;
        c.V0 = 0x800E0000u;
        // The output pointer starts at 0x800DF168 and advances 6 bytes per record, one group of
        // three halfwords each.
        c.A0 = unchecked(c.V0 - 0xE98u);
        c.A2 = 0x654u;
        while (true)
        {
            // A2 is 0x654 and then 0xCA8, so A1 is record 1 and then record 2.
            c.A1 = unchecked(c.A2 + c.T4);
            c.V1 = unchecked((uint)(int)(short)m.ReadU16(c.A1 + 0x406));
            c.V0 = 0x6u;
            if (c.V1 == c.V0)
            {
                c.V1 = unchecked((uint)(int)(short)m.ReadU16(c.A1 + 0x408));
                // The sign-extended value is compared unsigned against 6, so a negative +0x408
                // looks huge and is skipped just like values of 6 and above.
                c.V0 = (c.V1 < c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    c.V0 = c.V1 << 2;
                }
                else
                {
                    c.V0 = c.V1 << 2;
                    c.V0 = unchecked(c.V0 + c.T3);
                    // Loads the table entry for index v at 0x801191C4 + v * 4. The case taken
                    // therefore depends on the table's contents in memory.
                    c.V0 = m.ReadU32(c.V0 + 0x0);
                    switch (c.V0)
                    {
                        // The writes go to +0, +2 and +4. This entry writes 100, 100, 100. The
                        // next ones write 57, 74, 41; then 57, 82, 115; then 50, 118, 128; then
                        // 154, 118, 60. 0x801115B4 writes nothing.
                        case 0x80111558u:
                            m.WriteU16(c.A0 + 0x0, (ushort)c.T0);
                            m.WriteU16(c.A0 + 0x2, (ushort)c.T0);
                            m.WriteU16(c.A0 + 0x4, (ushort)c.T0);
                            break;
                        case 0x80111568u:
                            c.V0 = 0x4Au;
                            m.WriteU16(c.A0 + 0x2, (ushort)c.V0);
                            c.V0 = 0x29u;
                            m.WriteU16(c.A0 + 0x0, (ushort)c.T2);
                            m.WriteU16(c.A0 + 0x4, (ushort)c.V0);
                            break;
                        case 0x8011157Cu:
                            c.V0 = 0x52u;
                            m.WriteU16(c.A0 + 0x2, (ushort)c.V0);
                            c.V0 = 0x73u;
                            m.WriteU16(c.A0 + 0x0, (ushort)c.T2);
                            m.WriteU16(c.A0 + 0x4, (ushort)c.V0);
                            break;
                        case 0x80111590u:
                            c.V0 = 0x32u;
                            m.WriteU16(c.A0 + 0x0, (ushort)c.V0);
                            c.V0 = 0x80u;
                            m.WriteU16(c.A0 + 0x2, (ushort)c.T1);
                            m.WriteU16(c.A0 + 0x4, (ushort)c.V0);
                            break;
                        case 0x801115A0u:
                            c.V0 = 0x9Au;
                            m.WriteU16(c.A0 + 0x0, (ushort)c.V0);
                            c.V0 = 0x3Cu;
                            m.WriteU16(c.A0 + 0x2, (ushort)c.T1);
                            m.WriteU16(c.A0 + 0x4, (ushort)c.V0);
                            break;
                        case 0x801115B4u:
                            break;
                        // These helper entries and the default return at once, so the second
                        // record is not examined when the first one takes them.
                        case 0x801177A8u:
                            call_801177A8(c, m);
                            return;
                        case 0x801177B0u:
                            call_801177B0(c, m);
                            return;
                        case 0x801177B8u:
                            call_801177B8(c, m);
                            return;
                        case 0x801177C0u:
                            call_801177C0(c, m);
                            return;
                        case 0x801177C8u:
                            call_801177C8(c, m);
                            return;
                        default:
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
            }

            // Stops after two records, when A3 reaches 2.
            c.A0 = unchecked(c.A0 + 0x6u);
            c.A3 = unchecked(c.A3 + 0x1u);
            c.V0 = (((int)c.A3 < 2)) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.A2 = unchecked(c.A2 + 0x654u);
        }

        c.A2 = unchecked(c.A2 + 0x654u);
    }

    /// <summary>
    /// Runs func_80111608 with the caller's A0 unchanged, sets two words to -1, then runs
    /// func_801114F0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801115D0(CpuContext c, IMemory m) /* 0x801115D0 */
    {
        CallRing.Enter(0x801115D0u);
        c.SP = unchecked(c.SP - 0x18u);
        m.WriteU32(c.SP + 0x10, c.RA);
        c.RA = 0x801115E0u; /* set manually */ func_80111608(c, m);
        c.V0 = 0x800B0000u;
        c.V1 = 0xFFFFFFFFu;
        // The targets are 0x800AAB88 and 0x800AAB8C. Both writes come after func_80111608 returns
        // and before func_801114F0 runs.
        m.WriteU32(unchecked(c.V0 - 0x5478u), c.V1);
        c.V0 = 0x800B0000u;
        m.WriteU32(unchecked(c.V0 - 0x5474u), c.V1);
        c.RA = 0x801115F8u; /* set manually */ func_801114F0(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP = unchecked(c.SP + 0x18u);
        /* JR */ return;
    }

    /// <summary>
    /// A0 points at a counter word. Thirteen times it calls func_80058018 with the next word from a
    /// table at 0x801191F4, a fixed pointer 0x800AB2A0 and a 44-byte slot chosen by the counter.
    /// Each time it then records the counter and increments it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111608(CpuContext c, IMemory m) /* 0x80111608 */
    {
        CallRing.Enter(0x80111608u);
        c.SP = unchecked(c.SP - 0x30u);
        m.WriteU32(c.SP + 0x1C, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = 0x0u;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 0x24, c.S5);
        // S5 = 0x800B2BA8, the slot base. S4 = 0x800DD988, the log base, with S1 starting at
        // offset 0xA4. S0 = 0x801191F4, the input word table.
        c.S5 = unchecked(c.V0 + 0x2BA8u);
        c.V0 = 0x800E0000u;
        m.WriteU32(c.SP + 0x20, c.S4);
        c.S4 = unchecked(c.V0 - 0x2678u);
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = 0xA4u;
        c.V0 = 0x80120000u;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = unchecked(c.V0 - 0x6E0Cu);
        m.WriteU32(c.SP + 0x28, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0 + 0x0);
            c.S0 = unchecked(c.S0 + 0x4u);
            c.S2 = unchecked(c.S2 + 0x1u);
            c.A1 = 0x800B0000u;
            c.V0 = m.ReadU32(c.S3 + 0x0);
            c.A1 = unchecked(c.A1 - 0x4D60u);
            // Computes the counter * 44 through 3x, 12x, 11x, then 44x. A counter of 5 gives the
            // slot 0x800B2BA8 + 220 = 0x800B2C84.
            c.A2 = c.V0 << 1;
            c.A2 = unchecked(c.A2 + c.V0);
            c.A2 = c.A2 << 2;
            c.A2 = unchecked(c.A2 - c.V0);
            c.A2 = c.A2 << 2;
            c.A2 = unchecked(c.A2 + c.S5);
            c.RA = 0x80111680u; /* set manually */ func_80058018(c, m);
            // The counter is read from memory again after the call, so any change the callee made
            // to it is what gets logged and incremented.
            c.V1 = m.ReadU32(c.S3 + 0x0);
            c.V0 = unchecked(c.S1 + c.S4);
            // The log entries run from 0x800DDA2C in steps of 4. With a start value of 5 and an
            // unchanged counter, they hold 5 through 17, and the counter ends at 18.
            m.WriteU32(c.V0 + 0x0, c.V1);
            c.V0 = m.ReadU32(c.S3 + 0x0);
            c.V0 = unchecked(c.V0 + 0x1u);
            m.WriteU32(c.S3 + 0x0, c.V0);
            // S2 counts passes, so the loop runs exactly 13 times.
            c.V0 = (((int)c.S2 < 13)) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.S1 = unchecked(c.S1 + 0x4u);
        }
        c.S1 = unchecked(c.S1 + 0x4u);
        // Restores RA and S0-S5 and releases the 0x30-byte frame.
        c.RA = m.ReadU32(c.SP + 0x28);
        c.S5 = m.ReadU32(c.SP + 0x24);
        c.S4 = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = unchecked(c.SP + 0x30u);
        /* JR */ return;
    }
}
