/*
 * These routines work on a MIPS-style register file held in CpuContext and an address space held
 * in IMemory, and each one logs its entry address in CallRing. They follow the usual convention:
 * arguments in A0–A3, the result in V0, and callee-saved registers spilled to a frame taken from
 * SP. func_80116A98 gets a slot index from func_80043984 and, unless it is -1, fills that slot's
 * 64-byte record between calls to func_8006D2C8 and func_8006D400. The ptr_ entries issue fixed
 * byte reads and then continue at a fixed address through the dispatcher, and func_801C92E4 only
 * dispatches. func_801CB02C advances a state machine by one step and returns a flag byte
 * sign-extended. Within that step it repeatedly runs handlers, chosen through an in-memory jump
 * table indexed by a record's state word, until the state is non-negative.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Addresses that ptr_80116B7C reads one signed byte from, in this order; a repeated address is
    /// read again each time it appears.
    /// </summary>
    private static readonly uint[] JumpTableReads_80116B7C =
    {
        0x6060u, 0x6078u, 0x6078u, 0x6078u, 0x6060u,
        0x6078u, 0x6078u, 0x6078u, 0x6060u, 0x6078u,
        0x6078u, 0x6078u, 0x6078u, 0x6078u, 0x6048u,
        0x6078u, 0x6060u, 0x6078u, 0x6078u, 0x6078u,
        0x6060u, 0x6078u, 0x6078u, 0x6078u, 0x6060u,
    };

    /// <summary>
    /// Addresses that ptr_801C9000 reads one signed byte from, in this order, used as full 32-bit
    /// addresses exactly as listed.
    /// </summary>
    private static readonly uint[] JumpTableReads_801C9000 =
    {
        0xFFFFB388u, 0xFFFFB3D0u, 0xFFFFB46Cu, 0xFFFFB4D0u, 0xFFFFB298u,
        0xFFFFB120u, 0xFFFFB608u, 0xFFFFB110u, 0xFFFFB284u, 0xFFFFB4C0u,
        0xFFFFB41Cu, 0xFFFFB3C8u, 0xFFFFB380u, 0xFFFFB214u, 0xFFFFB248u,
        0xFFFFB240u, 0xFFFFB214u, 0xFFFFB250u, 0xFFFFB404u, 0xFFFFB600u,
        0xFFFFB600u, 0xFFFFB600u, 0xFFFFB600u, 0xFFFFB600u, 0xFFFFB600u,
        0xFFFFB600u, 0xFFFFB6C0u, 0xFFFFB6D8u, 0xFFFFB710u, 0xFFFFB728u,
        0xFFFFB804u, 0xFFFFB73Cu, 0xFFFFB784u, 0xFFFFB7C8u, 0xFFFFB6A8u,
    };

    /// <summary>
    /// Returns in V0 the slot index from func_80043984, sign-extended from 16 bits. For any index
    /// other than -1 it initializes that slot's 64-byte record at 0x800B0000-3352+index*64.
    /// Example: a raw result of 0x0003 gives index 3 and a record 192 bytes past the base; 0xFFFF
    /// gives -1 and no record is touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80116A98(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80116A98);
        // A 32-byte frame; S0–S2 and RA are saved at offsets 16–28 and restored from the same
        // slots, so callers see them unchanged.
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 24, c.S2);
        // S2 keeps the first argument across both calls, because A0 is reused to pass the record
        // pointer.
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x80116AB4;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        // Shifting left 16 and then arithmetic-shifting right 16 sign-extends the low half, so
        // 0xFFFF becomes 0xFFFFFFFF and matches the -1 test.
        c.V0 = c.V0 << 16;
        c.S1 = (uint)((int)c.V0 >> 16);
        c.V0 = 0xFFFFFFFFu;

        // On this path V0 already holds 0xFFFFFFFF, so the method returns -1 and only records it
        // in the global word.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S1);
        }
        else
        {
            // The global word at 0x800B0000-20056 receives the result on both paths, so it always
            // holds the latest index or -1.
            m.WriteU32(c.V1 - 20056, c.S1);
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 3352;
            // Records are 64 bytes apart: the index is shifted left by 6 and added to the table
            // base 0x800B0000-3352.
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 2;
            // 0x80110000+27508 is 0x80116B74, the entry ptr_80116B74 is registered under; it is
            // stored as a word at record offset 56.
            c.V0 = 0x80110000;
            c.V0 = c.V0 + 27508;
            m.WriteU32(c.S0 + 56, c.V0);
            c.V0 = 28;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            // The callee gets the record in A0 and 2 in A1; both are loaded again afterwards
            // because argument registers are not preserved across calls.
            c.RA = 0x80116AFC;
            func_8006D2C8(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            // 512 fills the halfwords at offsets 20, 22 and 24; the 128 loaded next is the value
            // that ends up at offset 38.
            c.V0 = 512;
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            m.WriteU16(c.S0 + 22, (ushort)c.V0);
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.V0 = 128;
            m.WriteU8(c.S0 + 4, (byte)0);
            m.WriteU16(c.S0 + 8, (ushort)0);
            m.WriteU16(c.S0 + 10, (ushort)0);
            m.WriteU16(c.S0 + 12, (ushort)0);
            m.WriteU16(c.S0 + 14, (ushort)0);
            m.WriteU16(c.S0 + 16, (ushort)0);
            m.WriteU16(c.S0 + 18, (ushort)0);
            m.WriteU16(c.S0 + 32, (ushort)0);
            m.WriteU16(c.S0 + 34, (ushort)0);
            m.WriteU16(c.S0 + 36, (ushort)0);
            m.WriteU16(c.S0 + 38, (ushort)c.V0);
            m.WriteU16(c.S0 + 40, (ushort)0);
            m.WriteU16(c.S0 + 42, (ushort)0);
            // Only the low 16 bits of the saved first argument are kept, in the halfword at offset
            // 52.
            m.WriteU16(c.S0 + 52, (ushort)c.S2);
            c.RA = 0x80116B54;
            func_8006D400(c, m);
            // The slot index becomes the return value, and offset 30 is cleared only after
            // func_8006D400 has run.
            c.V0 = c.S1;
            m.WriteU16(c.S0 + 30, (ushort)0);
        }
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }

    /// <summary>
    /// Logs its entry in CallRing and returns without touching registers or memory. Its address is
    /// the word func_80116A98 stores at offset 56 of each new record.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80116B74(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80116B74);
    }

    /// <summary>
    /// Clears T4 and reads a signed byte from every address in JumpTableReads_80116B7C in order,
    /// then continues at 0x80116BE8 through the dispatcher.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80116B7C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80116B7C);
        c.T4 = 0u;
        foreach (uint address in JumpTableReads_80116B7C)
        {
            // Each read replaces S1, so after the loop S1 holds the sign-extended byte from the
            // final table address.
            c.S1 = (uint)(sbyte)m.ReadU8(address);
        }
        Dispatcher.Call(c, m, 0x80116BE8);
    }

    /// <summary>
    /// Reads a signed byte from each address in JumpTableReads_801C9000, then continues at
    /// 0x801C909C through the dispatcher. 0x801C9000 is also the base of the state table that
    /// func_801CB02C reads.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801C9000(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801C9000);
        foreach (uint address in JumpTableReads_801C9000)
        {
            // GP is replaced by every read and ends as the sign-extended byte from the last
            // address; its earlier value is not kept.
            c.GP = (uint)(sbyte)m.ReadU8(address);
        }
        Dispatcher.Call(c, m, 0x801C909C);
    }

    /// <summary>
    /// Logs its entry and passes target 0 to the dispatcher; nothing else happens here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801C92E4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801C92E4);
        Dispatcher.Call(c, m, 0u);
    }

    /// <summary>
    /// Returns in V0 the byte at 0x801E0000-10364, sign-extended. A nonzero countdown word at
    /// -10360 is decremented and ends the call, and a nonzero flag byte runs func_801CB65C instead.
    /// A zero enable byte at -10380 skips all work. Otherwise the state word at offset 4 of the
    /// record at 0x801F0000+15736 selects handlers until it is non-negative. Offsets below are
    /// relative to 0x801E0000 unless another base is named.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CB02C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CB02C);
        c.A0 = 0x801E0000u;
        c.V1 = m.ReadU32(c.A0 - 10360);
        // A 56-byte frame saving RA, FP and S0–S7 at offsets 16–52; the shared exit at the end
        // restores them.
        c.SP = c.SP - 56;
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 48, c.FP);
        m.WriteU32(c.SP + 44, c.S7);
        m.WriteU32(c.SP + 40, c.S6);
        m.WriteU32(c.SP + 36, c.S5);
        m.WriteU32(c.SP + 32, c.S4);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);

        // Example: a countdown of 3 is stored as 2 and the flag byte is returned unchanged, so
        // handlers only run once the countdown has reached zero.
        if (c.V1 != 0u)
        {
            c.V0 = 0x801E0000u;
            c.V0 = (uint)m.ReadU8(c.V0 - 10364);
            c.V1 = c.V1 - 1;
            m.WriteU32(c.A0 - 10360, c.V1);
            // Putting the byte in the top of the word lets the shared arithmetic shift at the end
            // sign-extend it, so 0xFF returns -1.
            c.V0 = c.V0 << 24;
        }
        else
        {
            c.S0 = 0x801E0000u;
            c.V0 = (uint)m.ReadU8(c.S0 - 10364);
            // The byte is re-read after func_801CB65C so the returned value reflects anything that
            // call wrote there.
            if (c.V0 != 0u)
            {
                c.V0 = 0x801E0000u;
                c.RA = 0x801CB094;
                func_801CB65C(c, m);
                c.V0 = (uint)m.ReadU8(c.S0 - 10364);
                c.V0 = c.V0 << 24;
            }
            else
            {
                c.V0 = 0x801E0000u;
                // The enable byte is read signed, so any nonzero value, positive or negative,
                // enters the state machine.
                c.V0 = (uint)(sbyte)m.ReadU8(c.V0 - 10380);
                c.A2 = 0x801F0000u;
                if (c.V0 == 0u)
                {
                    c.V0 = (uint)m.ReadU8(c.S0 - 10364);
                    c.V0 = c.V0 << 24;
                }
                else
                {
                    // S1 points at the state record, and S2 and S4–S7 all hold 0x801E0000 as bases
                    // for the globals. FP and S3 both hold 1, used in comparisons and as the flag
                    // byte's new value.
                    c.S1 = c.A2 + 15736;
                    c.S6 = 0x801E0000u;
                    c.S5 = c.A0;
                    c.S4 = c.S0;
                    c.FP = 1;
                    c.S7 = 0x801E0000u;
                    c.S2 = 0x801E0000u;
                    c.S3 = 1;
                    c.V0 = m.ReadU32(c.S1 + 4);
                    // The state is biased by 6, so states -6 through 6 map to table slots 0
                    // through 12; the unsigned compare sends every other state to the out-of-range
                    // branch.
                    c.V1 = c.V0 + 6;
                    while (true)
                    {
                        // Out of range: no handler runs and the state is left as it was.
                        if (c.V1 >= 13u)
                        {
                            c.V0 = 0x801D0000u;
                        }
                        else
                        {
                            // The slot's word is read from 0x801C9000 + 4*slot, and the cases
                            // below are keyed on the handler address it holds. Example: state -4
                            // gives slot 2 and reads 0x801C9008.
                            c.V1 = (c.V1 << 2) + (0x801D0000u - 28672u);
                            c.V0 = m.ReadU32(c.V1);
                            // A handler that picks a new state leaves it in V0 and sets this flag,
                            // so one store after the switch writes it to record offset 4.
                            bool storeState = false;
                            switch (c.V0)
                            {
                                // Clears -10376 and the countdown, sets the flag byte to 1 and
                                // loads 4 into the retry counter at -10356; the state is not
                                // changed.
                                case 0x801CB110u:
                                    c.V0 = 4;
                                    m.WriteU32(c.S6 - 10376, 0u);
                                    m.WriteU32(c.S5 - 10360, 0u);
                                    m.WriteU8(c.S4 - 10364, (byte)c.FP);
                                    m.WriteU32(c.S7 - 10356, c.V0);
                                    break;

                                case 0x801CB120u:
                                {
                                    // The retry branch is considered only when the status word at
                                    // -10368 is 2 or 1.
                                    c.V1 = m.ReadU32(c.S2 - 10368);
                                    c.V0 = 2;
                                    bool countDown = c.V1 == c.V0;
                                    if (!countDown)
                                    {
                                        c.V0 = m.ReadU32(c.S2 - 10368);
                                        countDown = c.V0 == c.S3;
                                    }
                                    if (countDown)
                                    {
                                        c.V0 = m.ReadU32(c.S7 - 10356);
                                        // The sign is tested before decrementing: a counter of 2
                                        // passes and is stored as 1, while 0 or a negative count
                                        // falls through to the checks below.
                                        bool running = (int)c.V0 > 0;
                                        c.V0 = c.V0 - 1;
                                        if (running)
                                        {
                                            // A retry stores state 1, clears -10376 and the
                                            // countdown, and sets the flag byte.
                                            m.WriteU32(c.S1 + 4, c.S3);
                                            m.WriteU32(c.S6 - 10376, 0u);
                                            m.WriteU32(c.S5 - 10360, 0u);
                                            m.WriteU8(c.S4 - 10364, (byte)c.S3);
                                            m.WriteU32(c.S7 - 10356, c.V0);
                                            break;
                                        }
                                    }

                                    // Record byte 17 takes priority: status 1 gives state 18,
                                    // status 4 gives 6, and any other status gives 15.
                                    c.V0 = (uint)m.ReadU8(c.S1 + 17);
                                    if (c.V0 != 0u)
                                    {
                                        c.V1 = m.ReadU32(c.S2 - 10368);
                                        c.V0 = c.V1 == c.S3 ? 18u : c.V1 == 4u ? 6u : 15u;
                                        storeState = true;
                                        break;
                                    }

                                    // Byte 18 comes next: status 1 gives 18 and other nonzero
                                    // status gives 15. Status 0 stores state 4 directly and sets
                                    // the word at -10352 to 3.
                                    c.V0 = (uint)m.ReadU8(c.S1 + 18);
                                    if (c.V0 != 0u)
                                    {
                                        c.V1 = m.ReadU32(c.S2 - 10368);
                                        if (c.V1 == c.S3)
                                        {
                                            c.V0 = 18u;
                                            storeState = true;
                                        }
                                        else if (c.V1 != 0u)
                                        {
                                            c.V0 = 15u;
                                            storeState = true;
                                        }
                                        else
                                        {
                                            c.V0 = 4u;
                                            c.V1 = 0x801E0000u;
                                            m.WriteU32(c.S1 + 4, c.V0);
                                            c.V0 = 3;
                                            m.WriteU32(c.V1 - 10352, c.V0);
                                        }
                                        break;
                                    }

                                    // With neither byte set, status 5 or more (unsigned) leaves
                                    // the state alone; status 0 to 4 picks a handler from a second
                                    // table at 0x801C9038.
                                    c.V0 = m.ReadU32(c.S2 - 10368);
                                    if (c.V0 >= 5u)
                                    {
                                        c.V0 = 0x801D0000u;
                                        break;
                                    }
                                    c.V1 = m.ReadU32(c.S2 - 10368);
                                    c.V1 = (c.V1 << 2) + (0x801D0000u - 28616u);
                                    c.V0 = m.ReadU32(c.V1);
                                    switch (c.V0)
                                    {
                                        // This handler tests the record's first word: 3 gives
                                        // state 8, while any other value stores state 2 and clears
                                        // -10352.
                                        case 0x801CB214u:
                                            c.A3 = 0x801F0000u;
                                            c.V1 = m.ReadU32(c.A3 + 15736);
                                            if (c.V1 == 3u)
                                            {
                                                c.V0 = 8u;
                                                storeState = true;
                                            }
                                            else
                                            {
                                                c.V0 = 2u;
                                                m.WriteU32(c.S1 + 4, c.V0);
                                                c.V0 = 0x801E0000u;
                                                m.WriteU32(c.V0 - 10352, 0u);
                                            }
                                            break;
                                        case 0x801CB240u:
                                            c.V0 = 10u;
                                            storeState = true;
                                            break;
                                        case 0x801CB248u:
                                            c.V0 = 11u;
                                            storeState = true;
                                            break;
                                        // First word 2 gives state 12, 1 or 3 gives 13, and any
                                        // other value leaves the state unchanged.
                                        case 0x801CB250u:
                                            c.T0 = 0x801F0000u;
                                            c.V1 = m.ReadU32(c.T0 + 15736);
                                            if (c.V1 == 2u)
                                            {
                                                c.V0 = 12u;
                                                storeState = true;
                                            }
                                            else
                                            {
                                                c.V0 = 13u;
                                                storeState = c.V1 == c.S3 || c.V1 == 3u;
                                            }
                                            break;
                                        // An address not handled here goes to the dispatcher, and
                                        // this method returns at once without the register restore
                                        // at the end.
                                        default:
                                            Dispatcher.Call(c, m, c.V0);
                                            return;
                                    }
                                    break;
                                }

                                // Sets -10376 to 1, clears the countdown and sets the flag byte,
                                // leaving the state as it is.
                                case 0x801CB284u:
                                    m.WriteU32(c.S6 - 10376, c.S3);
                                    m.WriteU32(c.S5 - 10360, 0u);
                                    m.WriteU8(c.S4 - 10364, (byte)c.S3);
                                    break;

                                case 0x801CB298u:
                                    // Nonzero status ends this handler: status 4 gives state 12
                                    // and any other gives 19.
                                    c.V0 = m.ReadU32(c.S2 - 10368);
                                    if (c.V0 != 0u)
                                    {
                                        c.V1 = m.ReadU32(c.S2 - 10368);
                                        c.V0 = c.V1 == 4u ? 12u : 19u;
                                        storeState = true;
                                        break;
                                    }
                                    // With status 0, func_801CBAA8 is called with A0 = 0 and its
                                    // result is kept at -10348; the sign of that result chooses
                                    // between the two mappings below.
                                    c.A0 = 0;
                                    c.RA = 0x801CB2B0;
                                    func_801CBAA8(c, m);
                                    c.V1 = 0x801E0000u;
                                    m.WriteU32(c.V1 - 10348, c.V0);
                                    // Non-negative result: first word 2 gives 17, 1 gives 3, 3
                                    // gives 7, and any other value leaves the state.
                                    if ((int)c.V0 >= 0)
                                    {
                                        c.T1 = 0x801F0000u;
                                        c.V1 = m.ReadU32(c.T1 + 15736);
                                        if (c.V1 == 2u)
                                        {
                                            c.V0 = 17u;
                                            storeState = true;
                                        }
                                        else if ((int)c.V1 < 3)
                                        {
                                            c.V0 = 3u;
                                            storeState = c.V1 == c.S3;
                                        }
                                        else
                                        {
                                            c.V0 = 7u;
                                            storeState = c.V1 == 3u;
                                        }
                                        break;
                                    }
                                    // Negative result: first word 1 or 3 gives 16. Word 2 calls
                                    // func_801CBB88 and gives 5 if it returns nonzero, 14 if it
                                    // returns zero. Other values leave the state.
                                    c.A2 = 0x801F0000u;
                                    c.V1 = m.ReadU32(c.A2 + 15736);
                                    if (c.V1 != 2u)
                                    {
                                        c.V0 = 16u;
                                        storeState = c.V1 == 3u || c.V1 == c.S3;
                                        break;
                                    }
                                    c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                                    c.RA = 0x801CB344;
                                    func_801CBB88(c, m);
                                    c.V0 = c.V0 != 0u ? 5u : 14u;
                                    storeState = true;
                                    break;

                                // Same pattern as the handler storing 1 in -10376, with 2 instead.
                                case 0x801CB380u:
                                    c.V0 = 2u;
                                    m.WriteU32(c.S6 - 10376, c.V0);
                                    m.WriteU32(c.S5 - 10360, 0u);
                                    m.WriteU8(c.S4 - 10364, (byte)c.FP);
                                    break;

                                // Status 1 gives 18, 0 gives 5 and 2 gives 10; negative or larger
                                // status leaves the state. Example: status 2 fails the first two
                                // tests and matches the last.
                                case 0x801CB388u:
                                    c.V1 = m.ReadU32(c.S2 - 10368);
                                    if (c.V1 == c.S3)
                                    {
                                        c.V0 = 18u;
                                        storeState = true;
                                    }
                                    else if ((int)c.V1 < 2)
                                    {
                                        c.V0 = 5u;
                                        storeState = c.V1 == 0u;
                                    }
                                    else
                                    {
                                        c.V0 = 10u;
                                        storeState = c.V1 == 2u;
                                    }
                                    break;

                                // Same pattern again, storing 5 in -10376.
                                case 0x801CB3C8u:
                                    c.V0 = 5u;
                                    m.WriteU32(c.S6 - 10376, c.V0);
                                    m.WriteU32(c.S5 - 10360, 0u);
                                    m.WriteU8(c.S4 - 10364, (byte)c.FP);
                                    break;

                                // Status 8 or more (unsigned, so negative values too) gives 19;
                                // status 0 to 7 selects an entry of the table at 0x801C9050.
                                case 0x801CB3D0u:
                                    c.V0 = m.ReadU32(c.S2 - 10368);
                                    if (c.V0 >= 8u)
                                    {
                                        c.V0 = 19u;
                                        storeState = true;
                                        break;
                                    }
                                    c.V1 = m.ReadU32(c.S2 - 10368);
                                    c.V1 = (c.V1 << 2) + (0x801D0000u - 28592u);
                                    c.V0 = m.ReadU32(c.V1);
                                    // That table's entries lead to state 19, to state 4 with
                                    // -10352 set to 3, or, for any other address, to the
                                    // dispatcher.
                                    if (c.V0 == 0x801CB600u)
                                    {
                                        c.V0 = 19u;
                                        storeState = true;
                                        break;
                                    }
                                    if (c.V0 != 0x801CB404u)
                                    {
                                        Dispatcher.Call(c, m, c.V0);
                                        return;
                                    }
                                    c.V0 = 4u;
                                    c.V1 = 0x801E0000u;
                                    m.WriteU32(c.S1 + 4, c.V0);
                                    c.V0 = 3;
                                    m.WriteU32(c.V1 - 10352, c.V0);
                                    break;

                                // If the record's word at offset 20 is nonzero, it is called as a
                                // function with A0 = 0x801E0000-9800 and A1 = the record's word at
                                // offset 24.
                                case 0x801CB41Cu:
                                    c.V0 = m.ReadU32(c.S1 + 20);
                                    c.A0 = 0x801E0000u;
                                    if (c.V0 != 0u)
                                    {
                                        c.A1 = m.ReadU32(c.S1 + 24);
                                        c.A0 = c.A0 - 9800;
                                        c.RA = 0x801CB438;
                                        Dispatcher.Call(c, m, c.V0);
                                    }
                                    // The word at offset 512 of the buffer at -10316 is zeroed
                                    // before func_801CBA30 runs on the buffer with A1 = 2304, and
                                    // then it receives that call's result.
                                    c.S0 = 0x801E0000u;
                                    c.S0 = c.S0 - 10316;
                                    c.A0 = c.S0;
                                    c.A1 = 2304;
                                    m.WriteU32(c.S0 + 512, 0u);
                                    c.RA = 0x801CB450;
                                    func_801CBA30(c, m);
                                    m.WriteU32(c.S0 + 512, c.V0);
                                    // Afterwards -10376 becomes 6, the countdown is cleared and
                                    // the flag byte set, with no state change.
                                    c.V0 = 6u;
                                    m.WriteU32(c.S6 - 10376, c.V0);
                                    m.WriteU32(c.S5 - 10360, 0u);
                                    m.WriteU8(c.S4 - 10364, (byte)c.FP);
                                    break;

                                case 0x801CB46Cu:
                                    // Status 1 to 3 and 5 give 19, while status 4, values above 5
                                    // and negative status leave the state. Status 0 gives 3 if the
                                    // word at -10352 is nonzero and 9 otherwise.
                                    c.V1 = m.ReadU32(c.S2 - 10368);
                                    if ((int)c.V1 >= 4)
                                    {
                                        c.V0 = 19u;
                                        storeState = c.V1 == 5u;
                                    }
                                    else if ((int)c.V1 > 0)
                                    {
                                        c.V0 = 19u;
                                        storeState = true;
                                    }
                                    else if (c.V1 != 0u)
                                    {
                                        c.V0 = 0x801E0000u;
                                    }
                                    else
                                    {
                                        c.V0 = 0x801E0000u;
                                        c.V0 = m.ReadU32(c.V0 - 10352);
                                        c.V0 = c.V0 != 0u ? 3u : 9u;
                                        storeState = true;
                                    }
                                    break;

                                // Sets -10376 to 7, clears the countdown, sets the flag byte and
                                // arms the retry counter at -10356 with 3.
                                case 0x801CB4C0u:
                                    c.V0 = 7;
                                    m.WriteU32(c.S6 - 10376, c.V0);
                                    c.V0 = 3;
                                    m.WriteU32(c.S5 - 10360, 0u);
                                    m.WriteU8(c.S4 - 10364, (byte)c.FP);
                                    m.WriteU32(c.S7 - 10356, c.V0);
                                    break;

                                case 0x801CB4D0u:
                                    // While the status is 2 and retries remain, each call spends
                                    // one retry, stores state 3 and repeats the setup above.
                                    // Example: a counter of 3 allows three such passes before
                                    // falling through.
                                    c.V1 = m.ReadU32(c.S2 - 10368);
                                    c.V0 = 2;
                                    if (c.V1 == c.V0)
                                    {
                                        c.V1 = m.ReadU32(c.S7 - 10356);
                                        c.V0 = 3;
                                        if ((int)c.V1 > 0)
                                        {
                                            m.WriteU32(c.S1 + 4, c.V0);
                                            c.V0 = 7;
                                            m.WriteU32(c.S6 - 10376, c.V0);
                                            c.V0 = c.V1 - 1;
                                            m.WriteU32(c.S5 - 10360, 0u);
                                            m.WriteU8(c.S4 - 10364, (byte)c.FP);
                                            m.WriteU32(c.S7 - 10356, c.V0);
                                            break;
                                        }
                                    }

                                    // Other nonzero status: 1 gives 4 if the word at -10352 is
                                    // positive and 19 otherwise; every other value gives 19.
                                    c.V0 = m.ReadU32(c.S2 - 10368);
                                    if (c.V0 != 0u)
                                    {
                                        c.V0 = m.ReadU32(c.S2 - 10368);
                                        if (c.V0 != c.S3)
                                        {
                                            c.V0 = 19u;
                                        }
                                        else
                                        {
                                            c.V0 = 0x801E0000u;
                                            c.V0 = m.ReadU32(c.V0 - 10352);
                                            c.V0 = (int)c.V0 > 0 ? 4u : 19u;
                                        }
                                        storeState = true;
                                        break;
                                    }

                                    // Status 0 calls func_801CBA64 on the block at
                                    // 0x801F0000+16368, which also serves as the copy source
                                    // below.
                                    c.V0 = 0x801F0000u;
                                    c.S0 = c.V0 + 16368;
                                    c.A0 = c.S0;
                                    c.RA = 0x801CB52C;
                                    func_801CBA64(c, m);
                                    c.V1 = 0x801E0000u;
                                    // A zero result spends one count from -10352: a count of 3
                                    // becomes 2 and gives state 4, while a count of 1 or less is
                                    // reset to 0 and gives state 19.
                                    if (c.V0 == 0u)
                                    {
                                        c.V0 = m.ReadU32(c.V1 - 10352);
                                        c.V0 = c.V0 - 1;
                                        if ((int)c.V0 > 0)
                                        {
                                            m.WriteU32(c.V1 - 10352, c.V0);
                                            c.V0 = 4u;
                                        }
                                        else
                                        {
                                            c.V0 = 19u;
                                            m.WriteU32(c.V1 - 10352, 0u);
                                        }
                                        storeState = true;
                                        break;
                                    }

                                    c.V0 = m.ReadU32(c.V1 - 10352);
                                    // A nonzero result with a positive count clears the count and
                                    // stores state -4. The loop picks that state up at once and
                                    // runs the handler in table slot 2 within this same call.
                                    if ((int)c.V0 > 0)
                                    {
                                        c.V0 = 0xFFFFFFFCu;
                                        m.WriteU32(c.S1 + 4, c.V0);
                                        m.WriteU32(c.V1 - 10352, 0u);
                                        break;
                                    }

                                    // Otherwise 2304 bytes are copied to the buffer at -10316 in
                                    // 16-byte chunks, 144 passes. The loop stops on equality with
                                    // the end pointer, so the size must stay a multiple of 16.
                                    c.V0 = 0x801E0000u;
                                    c.V0 = c.V0 - 10316;
                                    c.A0 = c.S0;
                                    c.V1 = c.A0 + 2304;
                                    while (true)
                                    {
                                        c.A3 = m.ReadU32(c.A0);
                                        c.T0 = m.ReadU32(c.A0 + 4);
                                        c.T1 = m.ReadU32(c.A0 + 8);
                                        c.A2 = m.ReadU32(c.A0 + 12);
                                        m.WriteU32(c.V0, c.A3);
                                        m.WriteU32(c.V0 + 4, c.T0);
                                        m.WriteU32(c.V0 + 8, c.T1);
                                        m.WriteU32(c.V0 + 12, c.A2);
                                        c.A0 = c.A0 + 16;
                                        if (c.A0 == c.V1)
                                        {
                                            break;
                                        }
                                        c.V0 = c.V0 + 16;
                                    }

                                    // The same optional callback used in the buffer setup runs
                                    // after the copy, and then the state becomes 7.
                                    c.V0 = m.ReadU32(c.S1 + 20);
                                    c.A0 = 0x801E0000u;
                                    if (c.V0 != 0u)
                                    {
                                        c.A1 = m.ReadU32(c.S1 + 24);
                                        c.A0 = c.A0 - 9800;
                                        c.RA = 0x801CB5A8;
                                        Dispatcher.Call(c, m, c.V0);
                                    }
                                    c.V0 = 7u;
                                    storeState = true;
                                    break;

                                // This handler leaves every value unchanged.
                                case 0x801CB608u:
                                    break;

                                default:
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
                            if (storeState)
                            {
                                m.WriteU32(c.S1 + 4, c.V0);
                            }
                        }

                        // A non-negative state ends the loop. A negative one, such as the -4 set
                        // above, has its handler run before this call returns.
                        c.V0 = m.ReadU32(c.S1 + 4);
                        if ((int)c.V0 >= 0)
                        {
                            break;
                        }
                        c.V1 = c.V0 + 6;
                    }
                    c.V1 = c.V0 + 6;
                    // The result is the flag byte as the handlers left it, shifted into the top
                    // byte for the sign extension at the end.
                    c.V0 = 0x801E0000u;
                    c.V0 = (uint)m.ReadU8(c.V0 - 10364);
                    c.V0 = c.V0 << 24;
                }
            }
        }

        // The arithmetic shift right by 24 sign-extends the byte held in the top of V0 on every
        // path that reaches here; the restores then mirror the prologue.
        c.V0 = (uint)((int)c.V0 >> 24);
        c.RA = m.ReadU32(c.SP + 52);
        c.FP = m.ReadU32(c.SP + 48);
        c.S7 = m.ReadU32(c.SP + 44);
        c.S6 = m.ReadU32(c.SP + 40);
        c.S5 = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 56;
    }
}
