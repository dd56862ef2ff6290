/*
 * Manages a pool of 220 records of 64 bytes each, based at 0x800B0000 - 3352. A record's index
 * times 64 gives its offset, and a halfword at +2 equal to 0xFFFF marks it free. func_80043824 and
 * func_80043900 set the pool up, func_80043984 claims the first free record at or above the start
 * index held in [GP+0xDE0], and func_80043A9C calls each used record's handler. func_80043B50
 * frees one record, and the other methods walk the pool and free records through it by different
 * tests. [GP+0xDDC] holds the highest used index: func_80043984 raises it on a claim and
 * func_80043B50 walks it down on a free.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // func_800437DC @ 0x800437DC.
    // When [GP+0xDEC] != -1 and [GP+0xDD8] != 0, dispatches func_8006D400 on
    // the record at [0x800B0000 - 3352 + [GP+0xDEC]*0x40].
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800437DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800437DCu);
        c.SP = c.SP - 24u;
        // A0 is copied to A1, so func_8006D400 receives the record address first and the caller's
        // own argument second.
        c.A1 = c.A0;
        // [GP+0xDEC] holds a record index, and -1 means none, which skips the call.
        c.V1 = m.ReadU32(c.GP + 3564u);
        c.V0 = 0xFFFFFFFFu;
        if (c.V1 == c.V0)
        {
            // Only RA is kept in the frame, because the call below overwrites it.
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.V0 = m.ReadU32(c.GP + 3544u);
            if (c.V0 == 0u)
            {
                c.V0 = c.V1 << 6;
            }
            else
            {
                c.V0 = c.V1 << 6;
                // The record address is base + index*64. For index 3 that is 0x800AF2E8 + 192 =
                // 0x800AF3A8.
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 3352u;
                c.A0 = c.V0 + c.A0;
                c.RA = 0x80043814u; func_8006D400(c, m);
            }
        }
        // RA is reloaded on both paths, since the dispatch path replaced it.
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // func_80043824 @ 0x80043824.
    // Numbers the 220 slots of the pool with consecutive u16 ids, then runs
    // func_8004761C, func_80030434 and, when [0x800E0000 - 5120] == 4,
    // func_800619A4 on A0. Finally stores [A0] into [GP+0xDDC].
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80043824(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80043824u);
        c.SP = c.SP - 24u;
        // S0 keeps the caller's A0 across the three calls, so its old value is saved first.
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        c.V0 = 0x800B0000u;
        c.A0 = c.V0 - 3352u;
        c.V1 = 0u;
        c.A2 = 220u;
        c.A1 = 0x800B0000u;
        // The id base is an unsigned halfword, and slot i receives base + i cut to 16 bits. A base
        // of 100 gives ids 100 through 319, and a base near 0xFFFF wraps to small ids.
        c.A1 = (uint)m.ReadU16(c.A1 - 21040u);
        c.V0 = c.A2;
        m.WriteU32(c.SP + 20u, c.RA);
        c.At = 0x800B0000u;
        // The pool size 220 is also stored at 0x800B0000 - 20924, the same word func_80043900
        // writes.
        m.WriteU32(c.At - 20924u, c.V0);
        while (true)
        {
            c.V0 = c.A1 + c.V1;
            m.WriteU16(c.A0 + 0u, (ushort)(c.V0 & 0xFFFF));
            c.V1 = c.V1 + 1u;
            // A signed compare of the counter with 220 ends the loop right after slot 219 is
            // numbered.
            c.V0 = (uint)((int)c.V1 < (int)c.A2 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.A0 = c.A0 + 64u;
        }
        c.A0 = c.A0 + 64u;
        c.A0 = c.S0;
        c.RA = 0x80043878u; func_8004761C(c, m);
        c.A0 = c.S0;
        c.RA = 0x80043880u; func_80030434(c, m);
        c.V0 = 0x800E0000u;
        c.V1 = m.ReadU32(c.V0 - 5120u);
        c.V0 = 4u;
        // func_800619A4 runs only when the word at 0x800E0000 - 5120 is exactly 4.
        if (c.V1 == c.V0)
        {
            c.A0 = c.S0;
            c.RA = 0x8004389Cu; func_800619A4(c, m);
        }
        // The first word of the caller's A0 block is read only after all three calls have run. It
        // becomes the highest-used mark that func_80043984 raises and func_80043B50 lowers.
        c.V0 = m.ReadU32(c.S0);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        m.WriteU32(c.GP + 3548u, c.V0);
        c.SP = c.SP + 24u;
    }

    // func_800438B4 @ 0x800438B4.
    // Calls func_80043F94 and func_80046A50 unless [0x800B0000 - 22820] is
    // nonzero and bit 0 of [0x800B0000 - 20684] is set.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800438B4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800438B4u);
        bool skip = false;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 22820u);
        c.SP = c.SP - 24u;
        // The bit is tested only when the first word is nonzero, so a zero first word always lets
        // both calls run.
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 16u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.RA);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 20684u);
            c.V0 = c.V0 & 1u;
            skip = c.V0 != 0u;
        }
        if (!skip)
        {
            // When not skipped, func_80043F94 runs before func_80046A50.
            c.RA = 0x800438E8u; func_80043F94(c, m);
            c.RA = 0x800438F0u; func_80046A50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // func_80043900 @ 0x80043900.
    // Entry: A0 = first slot index. Stores it at [GP+0xDE0], resets every
    // slot from A0 up to 220 (flag = 1, key = 0xFFFF, handler = 0x800436F0),
    // then runs func_8004491C, func_80044DB8 and func_80044E24.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80043900(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80043900u);
        c.SP = c.SP - 24u;
        c.V0 = 0xDCu;
        c.At = 0x800B0000u;
        // This is the same pool-size word that func_80043824 sets to 220.
        m.WriteU32(c.At - 20924u, c.V0);
        // This is a signed compare. A start of 220 or more resets no slot, but the three calls
        // below still run.
        c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
        m.WriteU32(c.SP + 16u, c.RA);
        // The stored start index is where func_80043984's search and every later walk and release
        // loop over the pool begin.
        m.WriteU32(c.GP + 3552u, c.A0);
        if (c.V0 == 0u)
        {
            c.A3 = 1u;
        }
        else
        {
            c.A3 = 1u;
            c.A2 = 0xFFFFFFFFu;
            c.V0 = 0x80040000u;
            // The handler address 0x80040000 + 0x36F0 = 0x800436F0 is stored at +56, where
            // func_80043A9C reads the routine it dispatches to.
            c.A1 = c.V0 + 0x36F0u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            // The pointer starts at slot A0. For A0 = 200 the loop resets slots 200 to 219, twenty
            // in all, and leaves lower slots alone.
            c.V1 = c.A0 << 6;
            c.V1 = c.V1 + c.V0;
            while (true)
            {
                m.WriteU8(c.V1 + 4u, (byte)(c.A3 & 0xFFu));
                m.WriteU16(c.V1 + 2u, (ushort)(c.A2 & 0xFFFFu));
                m.WriteU32(c.V1 + 56u, c.A1);
                // The ids at +0 are left untouched, so the numbering from func_80043824 survives a
                // reset.
                c.A0 = c.A0 + 1u;
                c.V0 = (uint)((int)c.A0 < 220 ? 1 : 0);
                if (c.V0 == 0u) break;
                c.V1 = c.V1 + 64u;
            }
            c.V1 = c.V1 + 64u;
        }
        c.RA = 0x80043964u; func_8004491C(c, m);
        c.RA = 0x8004396Cu; func_80044DB8(c, m);
        c.RA = 0x80043974u; func_80044E24(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    // func_80043984 @ 0x80043984.
    // Looks for the first free slot (key == 0xFFFF) from [GP+0xDE0] on. On a
    // hit it sets [GP+0xDD8], raises [GP+0xDDC] if needed and calls
    // func_80048D68; otherwise it bumps [GP+0x4B4], calls func_8001F130 and
    // clears [GP+0xDD8].
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80043984(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80043984u);
        bool claimed = false;
        c.SP = c.SP - 56u;
        c.A0 = 0x800B0000u;
        // The word at 0x800B0000 - 20684 is compared signed with [GP+0x4C0]. When it is larger it
        // is copied there and [GP+0x4BC] is incremented, so that counter counts rises of this
        // value.
        c.A0 = m.ReadU32(c.A0 - 20684u);
        c.V1 = m.ReadU32(c.GP + 1216u);
        c.V0 = 5u;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 48u, c.S0);
        // Builds a five-word block on the stack holding 5 and then four zeros. Its second word
        // later takes the found index, and pointers into the block are passed to func_80048D68.
        m.WriteU32(c.SP + 24u, c.V0);
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, 0u);
        m.WriteU32(c.SP + 36u, 0u);
        c.V1 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
        if (c.V1 == 0u)
        {
            m.WriteU32(c.SP + 40u, 0u);
        }
        else
        {
            m.WriteU32(c.SP + 40u, 0u);
            c.V0 = m.ReadU32(c.GP + 1212u);
            m.WriteU32(c.GP + 1216u, c.A0);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.GP + 1212u, c.V0);
        }
        // The search starts at [GP+0xDE0]. A start of 220 or more goes straight to the miss path.
        c.A0 = m.ReadU32(c.GP + 3552u);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 3352u;
        c.V1 = c.A0 << 6;
        c.A1 = c.V1 + c.V0;
        c.S0 = c.A0;
        c.V0 = (uint)((int)c.S0 < 220 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = 0x800A0000u;
        }
        else
        {
            c.A0 = 0x800A0000u;
            while (true)
            {
                // The key is sign-extended, so 0xFFFF compares equal to 0xFFFFFFFF.
                c.V1 = (uint)(short)m.ReadU16(c.A1 + 2u);
                c.V0 = 0xFFFFFFFFu;
                if (c.V1 != c.V0)
                {
                    c.V0 = 1u;
                }
                else
                {
                    c.V0 = 1u;
                    c.V1 = m.ReadU32(c.GP + 3548u);
                    // Setting [GP+0xDD8] to 1 records a successful claim, and func_800437DC checks
                    // this flag before dispatching.
                    m.WriteU32(c.GP + 3544u, c.V0);
                    // The mark is raised only when the found index exceeds it. With mark 5,
                    // finding 9 makes it 9, while finding 3 leaves it 5.
                    c.V1 = (uint)((int)c.V1 < (int)c.S0 ? 1 : 0);
                    if (c.V1 == 0u)
                    {
                        c.A0 = c.SP + 24u;
                    }
                    else
                    {
                        c.A0 = c.SP + 24u;
                        m.WriteU32(c.GP + 3548u, c.S0);
                    }
                    // A0 to A3 point at the block's first four words. The fifth and sixth stack
                    // arguments are a pointer to the fifth word and zero.
                    c.A1 = c.SP + 28u;
                    c.V0 = c.SP + 40u;
                    c.A2 = c.SP + 32u;
                    c.A3 = c.SP + 36u;
                    // This method writes nothing into the found slot itself; only the index goes
                    // into the block.
                    m.WriteU32(c.SP + 28u, c.S0);
                    m.WriteU32(c.SP + 16u, c.V0);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.RA = 0x80043A38u; func_80048D68(c, m);
                    // After a claim, once the rise counter reaches 31 or more, the miss counter
                    // [GP+0x4B4] is cleared.
                    c.V0 = m.ReadU32(c.GP + 1212u);
                    c.V0 = (uint)((int)c.V0 < 31 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        // V0 returns the claimed index.
                        c.V0 = c.S0;
                    }
                    else
                    {
                        c.V0 = c.S0;
                        m.WriteU32(c.GP + 1204u, 0u);
                    }
                    claimed = true;
                    break;
                }
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)((int)c.S0 < 220 ? 1 : 0);
                if (c.V0 == 0u) break;
                c.A1 = c.A1 + 64u;
            }
            if (!claimed)
            {
                c.A1 = c.A1 + 64u;
                c.A0 = 0x800A0000u;
            }
        }
        if (!claimed)
        {
            // On a miss the rise counter is cleared and the miss counter is incremented. That new
            // count goes to func_8001F130 in A1, with the address 0x800A0000 - 29988 in A0.
            c.A1 = m.ReadU32(c.GP + 1204u);
            m.WriteU32(c.GP + 1212u, 0u);
            c.A1 = c.A1 + 1u;
            m.WriteU32(c.GP + 1204u, c.A1);
            c.A0 = c.A0 - 29988u;
            c.RA = 0x80043A84u; func_8001F130(c, m);
            // V0 returns -1 and [GP+0xDD8] is cleared, so func_800437DC will not dispatch.
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32(c.GP + 3544u, 0u);
        }
        c.RA = m.ReadU32(c.SP + 52u);
        c.S0 = m.ReadU32(c.SP + 48u);
        c.SP = c.SP + 56u;
    }

    // func_80043A9C @ 0x80043A9C.
    // Unless [0x800B0000 - 22820] is nonzero and bit 0 of [0x800B0000 - 20684]
    // is set, calls the handler at [slot+56] of every used slot (key != 0xFFFF)
    // from [GP+0xDE0] on, passing the slot in A0.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80043A9C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80043A9Cu);
        bool skip = false;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 22820u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 32u, c.RA);
        // S0 to S3 are saved because they hold the walk state across each dispatched handler.
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 16u, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 20684u);
            c.V0 &= 1u;
            skip = c.V0 != 0u;
        }
        if (!skip)
        {
            c.A0 = m.ReadU32(c.GP + 3552u);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            c.V1 = c.A0 << 6;
            c.S2 = c.V1 + c.V0;
            c.S1 = c.A0;
            c.V0 = (uint)((int)c.S1 < 220 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.S3 = 0xFFFFFFFFu;
            }
            else
            {
                c.S3 = 0xFFFFFFFFu;
                // S0 points at the handler word at +56, so the key is read at S0 - 54, which is +2
                // of the same slot.
                c.S0 = c.S2 + 56u;
                while (true)
                {
                    c.V0 = (uint)(short)m.ReadU16(c.S0 - 54u);
                    // S3 holds -1, the sign-extended free key, so free slots are skipped.
                    if (c.V0 != c.S3)
                    {
                        c.V0 = m.ReadU32(c.S0);
                        // Each handler receives its own slot address in A0. The target is a value
                        // read from memory, so the call goes through Dispatcher.
                        c.A0 = c.S2;
                        c.RA = 0x80043B20u; Dispatcher.Call(c, m, c.V0);
                    }
                    c.S1 = c.S1 + 1u;
                    c.S0 = c.S0 + 64u;
                    c.V0 = (uint)((int)c.S1 < 220 ? 1 : 0);
                    if (c.V0 == 0u) break;
                    c.S2 = c.S2 + 64u;
                }
                c.S2 = c.S2 + 64u;
            }
        }
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }

    // func_80043B50 @ 0x80043B50.
    // Entry: A0 = slot. Clears references to the slot (and references to free
    // slots) in the two 6-entry lists based at 0x800B0000 - 9852, marks the
    // slot free (flag = 1, key = 0xFFFF) and, if it was the highest used slot
    // at [GP+0xDDC], lowers that mark past the trailing free slots.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80043B50(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80043B50u);
        c.V0 = 0x800B0000u;
        // Two lists lie 1620 bytes apart from 0x800B0000 - 9852. A list is scanned only when its
        // halfword at +1030 is not -1.
        c.A2 = c.V0 - 9852u;
        c.A3 = 0u;
        c.T0 = 0xFFFFFFFFu;
        while (true)
        {
            c.V0 = (uint)(short)m.ReadU16(c.A2 + 1030u);
            if (c.V0 != c.T0)
            {
                c.A1 = 0u;
                c.V1 = c.A2;
                while (true)
                {
                    // Six words are checked from +1536 on. An entry equal to A0 is zeroed and then
                    // re-read, so the test below sees 0.
                    c.V0 = m.ReadU32(c.V1 + 1536u);
                    if (c.V0 == c.A0)
                    {
                        m.WriteU32(c.V1 + 1536u, 0u);
                        c.V0 = m.ReadU32(c.V1 + 1536u);
                    }
                    // An entry still set is treated as a slot address and cleared when the
                    // halfword at its +2 is the free key -1. This runs before A0 is freed, so a
                    // reference to A0 is removed only by the equality test above.
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 2u);
                    if (c.V0 == c.T0)
                    {
                        m.WriteU32(c.V1 + 1536u, 0u);
                    }
                    c.A1 = c.A1 + 1u;
                    c.V0 = (uint)((int)c.A1 < 6 ? 1 : 0);
                    if (c.V0 == 0u) break;
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
            }
            c.A3 = c.A3 + 1u;
            c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.A2 = c.A2 + 1620u;
        }
        c.A2 = c.A2 + 1620u;
        c.V0 = 1u;
        // Freeing sets the flag at +4 to 1 and the key at +2 to 0xFFFF. The id at +0 and the
        // handler at +56 keep their values.
        m.WriteU8(c.A0 + 4u, (byte)(c.V0 & 0xFF));
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.A0 + 2u, (ushort)(c.V0 & 0xFFFF));
        c.V0 = 0x800B0000u;
        c.A1 = m.ReadU32(c.GP + 3548u);
        c.V0 = c.V0 - 3352u;
        c.V1 = c.A1 << 6;
        c.V1 = c.V1 + c.V0;
        // Only freeing the slot at the mark moves the mark; freeing any other slot returns here.
        if (c.A0 != c.V1)
        {
            c.A0 = c.A0 - 64u;
            return;
        }
        c.A0 = c.A0 - 64u;
        // The mark drops by one, then keeps dropping while the next lower slot is free. Example:
        // mark 10, slot 10 freed, slots 9 and 8 free, slot 7 used; the mark goes to 9, 8 and then
        // 7, where it stops.
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 2u);
        c.V0 = c.A1 - 1u;
        m.WriteU32(c.GP + 3548u, c.V0);
        c.V0 = 0xFFFFFFFFu;
        if (c.V1 != c.V0)
        {
            c.A1 = c.V0;
            return;
        }
        c.A1 = c.V0;
        c.A0 = c.A0 - 64u;
        // Each pass lowers the mark before testing the key below it, so the walk ends at the first
        // used key, with the mark on that slot.
        while (true)
        {
            c.V0 = m.ReadU32(c.GP + 3548u);
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 2u);
            c.V0 = c.V0 - 1u;
            m.WriteU32(c.GP + 3548u, c.V0);
            if (c.V1 != c.A1) break;
            c.A0 = c.A0 - 64u;
        }
        c.A0 = c.A0 - 64u;
    }

    // func_80043C30 @ 0x80043C30.
    // Releases every slot from [GP+0xDE0] up to 220 through func_80043B50,
    // then runs func_8004491C, func_80044DB8 and func_80044E24.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80043C30(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80043C30u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.V0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.GP + 3552u);
        c.V0 = c.V0 - 3352u;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.V1 = c.A0 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = 220u;
        // S2 = 220 - start. A start of 220 or more gives zero or less and releases nothing, while
        // a start of 200 gives 20 calls.
        c.S2 = c.V0 - c.A0;
        if ((int)c.S2 <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            while (true)
            {
                // Every slot in the range is released, free or used. A free slot just has its free
                // marks rewritten and its list references cleared.
                c.A0 = c.S1;
                c.RA = 0x80043C70u; func_80043B50(c, m);
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)((int)c.S0 < (int)c.S2 ? 1 : 0);
                if (c.V0 == 0u) break;
                c.S1 = c.S1 + 64u;
            }
            c.S1 = c.S1 + 64u;
        }
        // The same three calls that end func_80043900 run here once the range is emptied.
        c.RA = 0x80043C88u; func_8004491C(c, m);
        c.RA = 0x80043C90u; func_80044DB8(c, m);
        c.RA = 0x80043C98u; func_80044E24(c, m);
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    // func_80043CB0 @ 0x80043CB0.
    // Releases through func_80043B50 every slot from [GP+0xDE0] on for which
    // func_80024698 returns zero.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80043CB0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80043CB0u);
        c.SP = c.SP - 32u;
        c.V0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.GP + 3552u);
        c.V0 = c.V0 - 3352u;
        m.WriteU32(c.SP + 24u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.V1 = c.A0 << 6;
        c.S0 = c.V1 + c.V0;
        c.S1 = c.A0;
        c.V0 = (uint)((int)c.S1 < 220 ? 1 : 0);
        if (c.V0 != 0u)
        {
            while (true)
            {
                // func_80043CB0 gets the slot address in A0, and a zero in V0 releases the slot.
                // Free slots are tested too, because the key is not checked first.
                c.A0 = c.S0;
                c.RA = 0x80043CECu; func_80024698(c, m);
                if (c.V0 == 0u)
                {
                    c.A0 = c.S0;
                    c.RA = 0x80043CFCu; func_80043B50(c, m);
                }
                c.S1 = c.S1 + 1u;
                c.V0 = (uint)((int)c.S1 < 220 ? 1 : 0);
                if (c.V0 == 0u) break;
                c.S0 = c.S0 + 64u;
            }
            c.S0 = c.S0 + 64u;
        }
        c.RA = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    // func_80043D20 @ 0x80043D20.
    // Releases every slot from [GP+0xDE0] on through func_80043B50, except the
    // slot whose index equals [0x800B0000 - 20404] while [0x800B0000 - 22368]
    // is nonzero and [0x800B0000 - 20536] == 11.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80043D20(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80043D20u);
        c.SP = c.SP - 32u;
        c.V0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.GP + 3552u);
        c.V0 = c.V0 - 3352u;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        m.WriteU32(c.SP + 16u, c.S0);
        c.V1 = c.A0 << 6;
        c.S1 = c.V1 + c.V0;
        c.S0 = c.A0;
        c.V0 = (uint)((int)c.S0 < 220 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.S2 = 11u;
        }
        else
        {
            // S2 holds the constant 11 across the release calls for the state compare.
            c.S2 = 11u;
            while (true)
            {
                bool keep = false;
                c.V0 = 0x800B0000u;
                // The three globals are read again for each slot. While the first word is zero,
                // every slot in the range is released.
                c.V0 = m.ReadU32(c.V0 - 22368u);
                if (c.V0 != 0u)
                {
                    c.V0 = 0x800B0000u;
                    c.V0 = m.ReadU32(c.V0 - 20536u);
                    if (c.V0 == c.S2)
                    {
                        c.V0 = 0x800B0000u;
                        c.V0 = m.ReadU32(c.V0 - 20404u);
                        // The kept index is compared with the loop counter, not the slot address.
                        keep = c.S0 == c.V0;
                    }
                }
                if (!keep)
                {
                    c.A0 = c.S1;
                    c.RA = 0x80043D9Cu; func_80043B50(c, m);
                }
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)((int)c.S0 < 220 ? 1 : 0);
                if (c.V0 == 0u) break;
                c.S1 = c.S1 + 64u;
            }
            c.S1 = c.S1 + 64u;
        }
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }

    // func_80043DC4 @ 0x80043DC4.
    // Entry: A0 = id. Releases through func_80043B50 every used slot from
    // [GP+0xDE0] on whose byte at +60 is nonzero and whose half at +52
    // equals the id.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80043DC4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80043DC4u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 32u, c.S4);
        // The id is held in S4 as a full 32-bit word and compared with the sign-extended halfword
        // at +52. So 0xFFFF at +52 matches only an id of -1, and 0x8000 matches only 0xFFFF8000.
        c.S4 = c.A0;
        c.V0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.GP + 3552u);
        c.V0 = c.V0 - 3352u;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.V1 = c.A0 << 6;
        c.S2 = c.V1 + c.V0;
        c.S1 = c.A0;
        c.V0 = (uint)((int)c.S1 < 220 ? 1 : 0);
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 16u, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.S0);
            c.S3 = 0xFFFFFFFFu;
            // S0 points at +52, so the key is read at S0 - 50 (+2) and the byte at S0 + 8 (+60).
            c.S0 = c.S2 + 52u;
            while (true)
            {
                c.V0 = (uint)(short)m.ReadU16(c.S0 - 50u);
                if (c.V0 != c.S3)
                {
                    c.V0 = (uint)m.ReadU8(c.S0 + 8u);
                    if (c.V0 != 0u)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S0);
                        if (c.V0 == c.S4)
                        {
                            c.A0 = c.S2;
                            c.RA = 0x80043E44u; func_80043B50(c, m);
                        }
                    }
                }
                c.S1 = c.S1 + 1u;
                c.S0 = c.S0 + 64u;
                c.V0 = (uint)((int)c.S1 < 220 ? 1 : 0);
                if (c.V0 == 0u) break;
                c.S2 = c.S2 + 64u;
            }
            c.S2 = c.S2 + 64u;
        }
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }

    // func_80043E78 @ 0x80043E78.
    // Entry: A0 = index. Looks up an entry in the table at 0x800B0000 - 11472;
    // while its key is 10, each slot from [GP+0xDE0] on is released through
    // func_80043B50 when its key matches func_80010D3C(index + 1, 9) or the
    // entry's key.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80043E78(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80043E78u);
        c.SP = c.SP - 56u;
        c.A1 = c.A0;
        c.V0 = 0x800B0000u;
        c.A0 = m.ReadU32(c.GP + 3552u);
        c.V0 = c.V0 - 3352u;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 48u, c.FP);
        m.WriteU32(c.SP + 44u, c.S7);
        m.WriteU32(c.SP + 40u, c.S6);
        m.WriteU32(c.SP + 36u, c.S5);
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 20u, c.S1);
        c.V1 = c.A0 << 6;
        c.S4 = c.V1 + c.V0;
        c.S5 = c.A0;
        c.V0 = (uint)((int)c.S5 < 220 ? 1 : 0);
        if (c.V0 == 0u)
        {
            m.WriteU32(c.SP + 16u, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 16u, c.S0);
            c.V0 = 0x800B0000u;
            // FP holds the table base. S6 = index + 1 is both the table row and the first argument
            // to func_80010D3C.
            c.FP = c.V0 - 11472u;
            c.S6 = c.A1 + 1u;
            // S7 = 27 * S6, built by shifts and subtracts: 8x - x = 7x, times 4 is 28x, minus x is
            // 27x.
            c.V0 = c.S6 << 3;
            c.V0 = c.V0 - c.S6;
            c.V0 = c.V0 << 2;
            c.S7 = c.V0 - c.S6;
            c.S1 = c.S4;
            while (true)
            {
                // Next, 15 * S7 times 4 gives 60 * S7, so the row offset is 1620 * (index + 1).
                // Index 0 lands on 0x800B0000 - 9852, the first of func_80043B50's two lists, and
                // index 1 on the second.
                c.V0 = c.S7 << 4;
                c.V0 = c.V0 - c.S7;
                c.V0 = c.V0 << 2;
                c.S2 = c.V0 + c.FP;
                // The halfword at +1030 is the field func_80043B50 tests for -1. Here only a value
                // of 10 lets the current slot be examined.
                c.S3 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                c.V0 = 10u;
                if (c.S3 == c.V0)
                {
                    c.A0 = c.S6;
                    // The slot key is read before the call, so S0 keeps it across func_80010D3C.
                    c.S0 = (uint)(short)m.ReadU16(c.S1 + 2u);
                    c.A1 = 9u;
                    c.RA = 0x80043F18u; func_80010D3C(c, m);
                    if (c.S0 == c.V0)
                    {
                        c.A0 = c.S4;
                        c.RA = 0x80043F28u; func_80043B50(c, m);
                    }
                    // The row key is read again after the call and any release, and the second
                    // test needs it still to be 10. The slot key is re-read too, so a slot freed
                    // by the first test now holds -1 and is not released twice.
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                    if (c.V1 == c.S3)
                    {
                        c.V0 = (uint)(short)m.ReadU16(c.S1 + 2u);
                        if (c.V0 == c.V1)
                        {
                            c.A0 = c.S4;
                            c.RA = 0x80043F50u; func_80043B50(c, m);
                        }
                    }
                }
                // S1 and S4 both step by 64 and point at the same slot. S1 is used for key reads
                // and S4 for releases.
                c.S1 = c.S1 + 64u;
                c.S5 = c.S5 + 1u;
                c.V0 = (uint)((int)c.S5 < 220 ? 1 : 0);
                if (c.V0 == 0u) break;
                c.S4 = c.S4 + 64u;
            }
            c.S4 = c.S4 + 64u;
        }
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
}
