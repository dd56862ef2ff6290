/*
 * Works on a CPU register set (CpuContext) and an IMemory address space: each method takes
 * arguments in A0–A3, plus a fifth at SP + 16, and keeps its return address and saved S registers
 * in a stack frame written to memory. The two practice methods branch on a shared mode word at
 * 2149515264 (called base below) + 22376. Mode 1 sets four words. Modes 0 and 2 scan a
 * zero-terminated byte sequence, store a size derived from it, and call a helper when the word at
 * base + 22512 is zero; mode 2 also updates an 18-byte table. The run of short methods each clear
 * one register and hand control to the dispatcher. The ptr_ methods fill a nine-slot address
 * table, update fields of a record against a partner record in the same 1620-byte-stride table the
 * mode 2 code indexes, and reorder two arguments before a call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Runs one of three paths chosen by the mode word. Mode 1 only stores fixed values. Modes 0
    /// and 2 count bytes of value 10 in a byte sequence, store (count + 5) * 8 as a size, and may
    /// call func_8006C65C. Mode 2 then checks and rewrites one entry of a byte table selected from
    /// the current record's +1030 halfword, calling func_80068D90 and func_801F2260 for certain
    /// entry values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F4A68_practice(CpuContext c, IMemory m)
    {
        // Registers entry with the diagnostics call ring before any register or memory is touched.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149534312u);
        // Opens a 56-byte frame. RA and S5..S1 are stored at offsets 48 down to 28, and S0 is
        // stored at 24 inside each top-level branch. The epilogue reads all seven back before SP
        // is raised again, so S0–S5 may be used freely below.
        c.SP = c.SP - 56u;
        // A1 is the counter for the byte scan below; it must start at zero because the mode 0 and
        // mode 2 loops only ever increment it.
        c.A1 = 0u;
        c.V0 = 2149515264u;
        // The mode word decides the path. It is 1 for the reset stores, 0 or 2 for the scan. Any
        // other value, negative or 3 and up, reaches the epilogue having only set A2.
        c.V1 = m.ReadU32((c.V0 + 22376u));
        // A0 = 1 serves both as the value compared with the mode and as the flag value stored to a
        // word below 2148204544 in every path that stores a flag.
        c.A0 = 1u;
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        if (c.V1 == c.A0)
        {
            // Mode 1 clears the words at 2148204544 - 21004 and - 21868, and stores 48 in the same
            // size slot (base + 22504) that modes 0 and 2 fill with a computed value. It also
            // stores 1 at 2148204544 - 21576.
            m.WriteU32(c.SP + 24u, c.S0);
            c.V0 = 2148204544u;
            m.WriteU32((c.V0 - 21004u), 0u);
            c.V0 = 2148204544u;
            c.V1 = 2149515264u;
            m.WriteU32((c.V0 - 21868u), 0u);
            c.V0 = 48u;
            m.WriteU32((c.V1 + 22504u), c.V0);
            c.V0 = 2148204544u;
            m.WriteU32((c.V0 - 21576u), c.A0);
        }
        else
        {
            m.WriteU32(c.SP + 24u, c.S0);
            // Signed compare, so a negative mode takes this branch and then fails the == 0 test,
            // doing nothing but setting A2.
            c.V0 = (uint)(((int)(c.V1)) < 2 ? 1 : 0);
            if (c.V0 != 0)
            {
                if (c.V1 == 0u)
                {
                    c.A2 = 10u;
                    c.V0 = 2149515264u;
                    // The word at base + 21312 is a pointer to a pointer. The flag is stored
                    // first, then the second read gives the start of the byte sequence to scan.
                    c.V1 = m.ReadU32((c.V0 + 21312u));
                    c.V0 = 2148204544u;
                    m.WriteU32((c.V0 - 21004u), c.A0);
                    c.V1 = m.ReadU32(c.V1);
                    // Walks bytes until a zero byte, counting those equal to A2 (10). The pointer
                    // advances past every byte, including the terminator. Example: bytes 65, 10,
                    // 66, 10, 0 leave A1 = 2.
                    while (true)
                    {
                        c.V0 = (uint)m.ReadU8((c.V1));
                        c.V0 = c.V0 & 255u;
                        if (c.V0 != c.A2)
                        {
                            c.V1 = c.V1 + 1u;
                        }
                        else
                        {
                            c.V1 = c.V1 + 1u;
                            c.A1 = c.A1 + 1u;
                        }
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        c.V0 = 2149515264u;
                    }
                    c.V0 = 2149515264u;
                    // Size = (count + 5) * 8, so the example count 2 gives 56 and a sequence with
                    // no 10s gives 40. It is written to base + 22456 + 48 on both branches.
                    c.A1 = c.A1 + 5u;
                    c.V0 = c.V0 + 22456u;
                    c.A0 = m.ReadU32((c.V0 + 56u));
                    c.V1 = (uint)(c.A1 << 3);
                    // The word at base + 22512 gates the call: func_8006C65C runs only when it is
                    // zero. Its arguments are A0 = -202 as a signed value, A1 = size - 108 (56 -
                    // 108 = -52 in the example), A2 = 110, A3 = 0, and the word at base + 21288 as
                    // the fifth, stack-passed argument at SP + 16.
                    if (c.A0 != 0u)
                    {
                        m.WriteU32((c.V0 + 48u), c.V1);
                    }
                    else
                    {
                        m.WriteU32((c.V0 + 48u), c.V1);
                        c.A0 = 4294967094u;
                        c.A1 = c.V1;
                        c.A1 = c.A1 - 108u;
                        c.A2 = 110u;
                        c.V0 = 2149515264u;
                        c.V0 = m.ReadU32((c.V0 + 21288u));
                        c.A3 = 0u;
                        m.WriteU32((c.SP + 16u), c.V0);
                        c.RA = 2149534528u;
                        func_8006C65C(c, m);
                    }
                }
                else
                {
                    c.A2 = 10u;
                }
            }
            else
            {
                c.V0 = 2u;
                if (c.V1 == c.V0)
                {
                    // Mode 2 repeats the mode 0 scan, store and call, but takes its pointer from
                    // base + 21344. It then goes on to the table update below.
                    c.A2 = 10u;
                    c.V0 = 2149515264u;
                    c.V1 = m.ReadU32((c.V0 + 21344u));
                    c.V0 = 2148204544u;
                    m.WriteU32((c.V0 - 21004u), c.A0);
                    c.V1 = m.ReadU32(c.V1);
                    while (true)
                    {
                        c.V0 = (uint)m.ReadU8((c.V1));
                        c.V0 = c.V0 & 255u;
                        if (c.V0 != c.A2)
                        {
                            c.V1 = c.V1 + 1u;
                        }
                        else
                        {
                            c.V1 = c.V1 + 1u;
                            c.A1 = c.A1 + 1u;
                        }
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        c.V0 = 2149515264u;
                    }
                    c.V0 = 2149515264u;
                    c.A1 = c.A1 + 5u;
                    c.V0 = c.V0 + 22456u;
                    c.A0 = m.ReadU32((c.V0 + 56u));
                    c.V1 = (uint)(c.A1 << 3);
                    if (c.A0 != 0u)
                    {
                        m.WriteU32((c.V0 + 48u), c.V1);
                    }
                    else
                    {
                        m.WriteU32((c.V0 + 48u), c.V1);
                        c.A0 = 4294967094u;
                        c.A1 = c.V1;
                        c.A1 = c.A1 - 108u;
                        c.A2 = 110u;
                        c.V0 = 2149515264u;
                        c.V0 = m.ReadU32((c.V0 + 21288u));
                        c.A3 = 0u;
                        m.WriteU32((c.SP + 16u), c.V0);
                        c.RA = 2149534692u;
                        func_8006C65C(c, m);
                    }
                    c.V0 = 2149515264u;
                    // When the word at base + 21324 is 6, func_80068D90 is called with A0 = 2,
                    // then func_8003246C. After that, func_801F2260 gets A0 = 1 if the low bit of
                    // that result is clear and A0 = 0 if it is set.
                    c.V1 = m.ReadU32((c.V0 + 21324u));
                    c.V0 = 6u;
                    if (c.V1 != c.V0)
                    {
                        c.S0 = 954400768u;
                    }
                    else
                    {
                        // S0 holds the high half of a 32-bit multiplier that is completed with |
                        // 36409 below. Every branch sets the same value, so the arithmetic after
                        // the join sees it either way.
                        c.S0 = 954400768u;
                        c.A0 = 2u;
                        c.RA = 2149534720u;
                        func_80068D90(c, m);
                        c.RA = 2149534728u;
                        func_8003246C(c, m);
                        c.V0 = c.V0 & 1u;
                        if (c.V0 == 0u)
                        {
                            c.A0 = 1u;
                        }
                        else
                        {
                            c.A0 = 1u;
                            c.A0 = 0u;
                        }
                        c.S0 = 954400768u;
                        c.RA = 2149534752u;
                        func_801F2260(c, m);
                    }
                    // S1 and S3 stay live across the calls below: S1 - 20508 holds a record index,
                    // and S3 is the base of a table of 1620-byte records.
                    c.V1 = 2148204544u;
                    c.S1 = 2148204544u;
                    c.V0 = m.ReadU32((c.S1 - 20508u));
                    c.S3 = c.V1 - 11472u;
                    // The shifts and subtractions multiply the index by 1620: 8x - x = 7x, then
                    // 28x, 27x, 432x - 27x = 405x, and finally 1620x. Index 2 reaches S3 + 3240.
                    c.V1 = (uint)(c.V0 << 3);
                    c.V1 = c.V1 - c.V0;
                    c.V1 = (uint)(c.V1 << 2);
                    c.V1 = c.V1 - c.V0;
                    c.V0 = (uint)(c.V1 << 4);
                    c.V0 = c.V0 - c.V1;
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = c.V0 + c.S3;
                    // Reads the halfword at +1030 of that record. Shifting left 16 and
                    // arithmetically right 17 yields it sign-extended and halved, so 40 becomes 20
                    // and -3 becomes -2.
                    c.V0 = (uint)m.ReadU16((c.V0 + 1030u));
                    c.S0 = c.S0 | 36409u;
                    c.V0 = (uint)(c.V0 << 16);
                    c.V0 = (uint)(((int)(c.V0)) >> 17);
                    c.V0 = (uint)(c.V0 << 16);
                    c.A0 = (uint)(((int)(c.V0)) >> 16);
                    // The signed high word of value * S0, shifted right by 2 and corrected by
                    // subtracting the sign mask, gives the value divided by 18, truncated toward
                    // zero. The next steps subtract 18 times that quotient. For 20: the high word
                    // is 4, 4 >> 2 = 1, and 20 - 18 = 2.
                    long product = (long)(int)c.A0 * (long)(int)c.S0;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.S5 = 2149515264u;
                    c.V1 = 2148401152u;
                    c.S2 = c.V1 + 4104u;
                    c.V0 = (uint)(((int)(c.V0)) >> 31);
                    c.T0 = c.HI;
                    c.V1 = (uint)(((int)(c.T0)) >> 2);
                    c.V1 = c.V1 - c.V0;
                    c.V0 = (uint)(c.V1 << 3);
                    c.V0 = c.V0 + c.V1;
                    c.V0 = (uint)(c.V0 << 1);
                    c.A0 = c.A0 - c.V0;
                    // The remainder is re-sign-extended and added to S2 (2148401152 + 4104). For a
                    // non-negative halved value it is 0..17, selecting one byte of an 18-byte
                    // table.
                    c.A0 = (uint)(c.A0 << 16);
                    c.A0 = (uint)(((int)(c.A0)) >> 16);
                    c.A0 = c.A0 + c.S2;
                    c.V0 = m.ReadU32((c.S5 + 21324u));
                    c.V1 = (uint)m.ReadU8((c.A0));
                    c.V0 = c.V0 + 1u;
                    // Continues only when the table byte is at most the word at base + 21324,
                    // tested as byte < word + 1 signed. Otherwise S4 is set and the method goes
                    // straight to the epilogue.
                    c.V0 = (uint)(((int)(c.V1)) < ((int)(c.V0)) ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.S4 = 5u;
                    }
                    else
                    {
                        c.S4 = 5u;
                        // A table entry of 5 triggers func_80068D90(2) and then func_801F2260(2).
                        if (c.V1 == c.S4)
                        {
                            c.A0 = 2u;
                            c.RA = 2149534924u;
                            func_80068D90(c, m);
                            c.A0 = 2u;
                            c.RA = 2149534932u;
                            func_801F2260(c, m);
                        }
                        // The index word and table entry are read again after each possible call,
                        // so any change the called code makes to them is seen by the next test.
                        c.V0 = m.ReadU32((c.S1 - 20508u));
                        c.V1 = (uint)(c.V0 << 3);
                        c.V1 = c.V1 - c.V0;
                        c.V1 = (uint)(c.V1 << 2);
                        c.V1 = c.V1 - c.V0;
                        c.V0 = (uint)(c.V1 << 4);
                        c.V0 = c.V0 - c.V1;
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = c.V0 + c.S3;
                        c.V0 = (uint)m.ReadU16((c.V0 + 1030u));
                        c.V0 = (uint)(c.V0 << 16);
                        c.V0 = (uint)(((int)(c.V0)) >> 17);
                        c.V0 = (uint)(c.V0 << 16);
                        c.V1 = (uint)(((int)(c.V0)) >> 16);
                        long secondProduct = (long)(int)c.V1 * (long)(int)c.S0;
                        c.LO = (uint)secondProduct;
                        c.HI = (uint)(secondProduct >> 32);
                        c.V0 = (uint)(((int)(c.V0)) >> 31);
                        c.T0 = c.HI;
                        c.A0 = (uint)(((int)(c.T0)) >> 2);
                        c.A0 = c.A0 - c.V0;
                        c.V0 = (uint)(c.A0 << 3);
                        c.V0 = c.V0 + c.A0;
                        c.V0 = (uint)(c.V0 << 1);
                        c.V1 = c.V1 - c.V0;
                        c.V1 = (uint)(c.V1 << 16);
                        c.V1 = (uint)(((int)(c.V1)) >> 16);
                        c.V1 = c.V1 + c.S2;
                        c.V1 = (uint)m.ReadU8((c.V1));
                        c.V0 = 3u;
                        // An entry of 3 triggers func_80068D90(2) and then func_801F2260(6).
                        if (c.V1 == c.V0)
                        {
                            c.A0 = 2u;
                            c.RA = 2149535068u;
                            func_80068D90(c, m);
                            c.A0 = 6u;
                            c.RA = 2149535076u;
                            func_801F2260(c, m);
                        }
                        c.V0 = m.ReadU32((c.S1 - 20508u));
                        c.V1 = (uint)(c.V0 << 3);
                        c.V1 = c.V1 - c.V0;
                        c.V1 = (uint)(c.V1 << 2);
                        c.V1 = c.V1 - c.V0;
                        c.V0 = (uint)(c.V1 << 4);
                        c.V0 = c.V0 - c.V1;
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = c.V0 + c.S3;
                        c.V0 = (uint)m.ReadU16((c.V0 + 1030u));
                        c.V0 = (uint)(c.V0 << 16);
                        c.V0 = (uint)(((int)(c.V0)) >> 17);
                        c.V0 = (uint)(c.V0 << 16);
                        c.A0 = (uint)(((int)(c.V0)) >> 16);
                        long thirdProduct = (long)(int)c.A0 * (long)(int)c.S0;
                        c.LO = (uint)thirdProduct;
                        c.HI = (uint)(thirdProduct >> 32);
                        c.V0 = (uint)(((int)(c.V0)) >> 31);
                        c.T0 = c.HI;
                        c.V1 = (uint)(((int)(c.T0)) >> 2);
                        c.V1 = c.V1 - c.V0;
                        c.V0 = (uint)(c.V1 << 3);
                        c.V0 = c.V0 + c.V1;
                        c.V0 = (uint)(c.V0 << 1);
                        c.A0 = c.A0 - c.V0;
                        c.A0 = (uint)(c.A0 << 16);
                        c.A0 = (uint)(((int)(c.A0)) >> 16);
                        c.V1 = c.A0 + c.S2;
                        c.V0 = (uint)m.ReadU8((c.V1));
                        // The entry address is always written: an entry now equal to 5 becomes 8.
                        // Any other entry becomes the byte at base + 21324 plus one, so with that
                        // byte at 2 the entry becomes 3.
                        if (c.V0 == c.S4)
                        {
                            c.V0 = 8u;
                        }
                        else
                        {
                            c.V0 = 8u;
                            c.V0 = (uint)m.ReadU8((c.S5 + 21324u));
                            c.V0 = c.V0 + 1u;
                        }
                        m.WriteU8((c.V1), (byte)c.V0);
                    }
                }
                else
                {
                    c.A2 = 10u;
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }
    /// <summary>
    /// Uses the same mode word as func_801F4A68_practice; mode 1 and any mode other than 0 or 2 do
    /// nothing. For mode 0 or 2, when the word at base + 22512 is zero, it calls func_8006C268 with
    /// A0 = -202, A1 = -84, A2 = 110 and A3 = 0. The stack argument is the start of the same byte
    /// sequence the scan walks: from base + 21312 for mode 0, or base + 21344 for mode 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F4E18_practice(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149535256u);
        // 32-byte frame. RA goes to SP + 24 on every path and is the only register restored.
        c.SP = c.SP - 32u;
        c.V0 = 2149515264u;
        c.V1 = m.ReadU32((c.V0 + 22376u));
        c.V0 = 1u;
        if (c.V1 == c.V0)
        {
            m.WriteU32(c.SP + 24u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 24u, c.RA);
            c.V0 = (uint)(((int)(c.V1)) < 2 ? 1 : 0);
            if (c.V0 != 0)
            {
                if (c.V1 == 0u)
                {
                    c.V0 = 2149515264u;
                    c.V0 = m.ReadU32((c.V0 + 22512u));
                    if (c.V0 != 0u)
                    {
                        c.A0 = 4294967094u;
                    }
                    else
                    {
                        c.A0 = 4294967094u;
                        c.V0 = 2149515264u;
                        c.V0 = m.ReadU32((c.V0 + 21312u));
                        c.A1 = 4294967212u;
                        c.A2 = 110u;
                        c.V0 = m.ReadU32(c.V0);
                        c.A3 = 0u;
                        // The fifth argument goes in the outgoing area at SP + 16, with A0–A3
                        // holding the first four.
                        m.WriteU32((c.SP + 16u), c.V0);
                        c.RA = 2149535408u;
                        func_8006C268(c, m);
                    }
                }
                else
                {
                    c.V0 = 2149515264u;
                }
            }
            else
            {
                c.V0 = 2u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 2149515264u;
                    c.V0 = m.ReadU32((c.V0 + 22512u));
                    if (c.V0 != 0u)
                    {
                        c.A0 = 4294967094u;
                    }
                    else
                    {
                        c.A0 = 4294967094u;
                        c.A1 = 4294967212u;
                        c.V0 = 2149515264u;
                        c.V0 = m.ReadU32((c.V0 + 21344u));
                        c.A2 = 110u;
                        c.V0 = m.ReadU32(c.V0);
                        c.A3 = 0u;
                        m.WriteU32((c.SP + 16u), c.V0);
                        c.RA = 2149535408u;
                        func_8006C268(c, m);
                    }
                }
                else
                {
                    c.V0 = 2149515264u;
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 32u;
    }
    /// <summary>
    /// Clears V0 and then passes control to the dispatcher with target 0; this method does no work
    /// after that call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F4FE8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149535720u);
        c.V0 = 0u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0u);
        return;
    }
    /// <summary>
    /// Same shape as func_801F4FE8, except that T0 rather than V0 is cleared before the dispatcher
    /// call with target 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F4FF8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149535736u);
        c.T0 = 0u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0u);
        return;
    }
    /// <summary>
    /// Identical to func_801F4FE8: V0 is zeroed, then control goes to the dispatcher with target 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F5010(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149535760u);
        c.V0 = 0u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0u);
        return;
    }
    /// <summary>
    /// Identical to func_801F4FF8: T0 is zeroed before the dispatcher call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F5020(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149535776u);
        c.T0 = 0u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0u);
        return;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F5038(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149535800u);
        c.V0 = 0u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0u);
        return;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F5048(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149535816u);
        c.T0 = 0u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0u);
        return;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F5060(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149535840u);
        c.V0 = 0u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0u);
        return;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F5070(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149535856u);
        c.T0 = 0u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0u);
        return;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801F5088(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2149535880u);
        c.V0 = 0u;
        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0u);
        return;
    }
    /// <summary>
    /// Fills nine consecutive 32-bit slots at the address in A0 (offsets 0 to 32). Offset 8 is set
    /// to zero, and every other slot gets a fixed value formed as a constant plus a signed offset.
    /// Nothing is read, so a repeated call rewrites the same values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107EF0_PSY_rel1(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148564720u);
        c.V0 = 2148532224u;
        c.V0 = c.V0 + 32600u;
        m.WriteU32(c.A0, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 32272u;
        m.WriteU32(c.A0 + 4u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 26196u;
        m.WriteU32(c.A0 + 12u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 24956u;
        m.WriteU32(c.A0 + 24u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 25200u;
        m.WriteU32(c.A0 + 28u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 19332u;
        m.WriteU32(c.A0 + 32u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 - 26148u;
        m.WriteU32(c.A0 + 16u, c.V0);
        c.V0 = 2148597760u;
        // V0 is computed before the zero store to offset 8 and stored to offset 20 after it; the
        // two stores do not depend on each other.
        c.V0 = c.V0 - 25780u;
        m.WriteU32(c.A0 + 8u, 0u);
        m.WriteU32(c.A0 + 20u, c.V0);
    }
    /// <summary>
    /// Updates the record at A0, kept in A2. When its word at +52 is 1548, it sets +10 from a
    /// partner record's +10, adjusted by -100 unless a per-state table entry clears it. When its
    /// halfword at +1032 is 2, it sets +16 to 1024 or -1024 and byte +6 to 1 or 0 by comparing its
    /// +8 halfword with another record's. It calls func_8001DC5C with a code when byte +6 flips.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F58_PSY_rel1(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148564824u);
        c.SP = c.SP - 24u;
        c.A2 = c.A0;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V1 = m.ReadU32((c.A2 + 52u));
        c.V0 = 1548u;
        if (c.V1 != c.V0)
        {
            // A3 = -100 is the default adjustment added to +10 below; only one state-table target
            // clears it.
            c.A3 = 4294967196u;
        }
        else
        {
            c.A3 = 4294967196u;
            // The state at +1030 is read as a signed halfword but bounds-checked unsigned, so only
            // 0..32 index the 33-entry table. Negative or larger values keep A3 = -100 and go
            // straight to the +10 update.
            c.V1 = (uint)(short)m.ReadU16((c.A2 + 1030u));
            c.V0 = (uint)(c.V1 < 33u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 2148597760u;
            }
            else
            {
                c.V0 = 2148597760u;
                c.V0 = c.V0 - 17004u;
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32((c.V1));
                // Each table word is a code address. Two targets continue here, one of them
                // clearing A3. The listed ones run a helper and return at once, and any other goes
                // through the dispatcher and returns. For all of those, the +10 update and the
                // later section do not run.
                switch (c.V0)
                {
                    case 2148564900u:
                        c.A3 = 0u;
                        break;
                    case 2148564904u:
                        break;
                    case 2148572428u:
                        call_80109D0C(c, m);
                        return;
                    case 2148572452u:
                        call_80109D24(c, m);
                        return;
                    case 2148572468u:
                        call_80109D34(c, m);
                        return;
                    case 2148572484u:
                        call_80109D44(c, m);
                        return;
                    case 2148572508u:
                        call_80109D5C(c, m);
                        return;
                    case 2148572532u:
                        call_80109D74(c, m);
                        return;
                    default:
                        RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                        return;
                }
            }
            // The partner index is the halfword at +0 XOR 3 (0 ↔ 3, 1 ↔ 2), scaled by the
            // 1620-byte stride into the table at 2148204544 - 11472. The partner's +10 halfword
            // plus A3 is stored as this record's +10. Example: index 1 selects record 2 at +3240.
            c.A0 = 2148204544u;
            c.V0 = (uint)m.ReadU16((c.A2));
            c.A0 = c.A0 - 11472u;
            c.V0 = c.V0 ^ 3u;
            c.V0 = (uint)(c.V0 << 16);
            c.V0 = (uint)(((int)(c.V0)) >> 16);
            c.V1 = (uint)(c.V0 << 3);
            c.V1 = c.V1 - c.V0;
            c.V1 = (uint)(c.V1 << 2);
            c.V1 = c.V1 - c.V0;
            c.V0 = (uint)(c.V1 << 4);
            c.V0 = c.V0 - c.V1;
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU16((c.V0 + 10u));
            c.V0 = c.V0 + c.A3;
            m.WriteU16((c.A2 + 10u), (ushort)c.V0);
        }
        // The rest runs only when the halfword at +1032 is 2, whether or not the +10 update ran.
        c.V1 = (uint)(short)m.ReadU16((c.A2 + 1032u));
        c.V0 = 2u;
        if (c.V1 == c.V0)
        {
            // When +16 is zero it is initialised. The comparison record is the one at index
            // (halfword +1036) + 1. If this record's +8 is at least that record's +8, byte +6
            // becomes 1 and +16 becomes 1024. Otherwise +6 becomes 0 and +16 becomes -1024, stored
            // as its low 16 bits.
            c.V0 = (uint)(short)m.ReadU16((c.A2 + 16u));
            if (c.V0 != 0u)
            {
                c.A0 = 2148204544u;
            }
            else
            {
                c.A0 = 2148204544u;
                c.V1 = (uint)(short)m.ReadU16((c.A2 + 1036u));
                c.A0 = c.A0 - 11472u;
                c.V1 = c.V1 + 1u;
                // Same ×1620 sequence as above, applied to the index plus one; +1036 = 0 gives the
                // record at +1620.
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A0;
                c.V0 = (uint)(short)m.ReadU16((c.A2 + 8u));
                c.V1 = (uint)(short)m.ReadU16((c.V1 + 8u));
                c.V0 = (uint)(((int)(c.V0)) < (int)c.V1 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = 4294966272u;
                    c.V0 = 1u;
                    m.WriteU8((c.A2 + 6u), (byte)c.V0);
                    c.V0 = 1024u;
                }
                else
                {
                    c.V0 = 4294966272u;
                    m.WriteU8((c.A2 + 6u), (byte)0);
                }
                m.WriteU16((c.A2 + 16u), (ushort)c.V0);
            }
            // Decides whether to skip the rest. A +1052 value of 0 or 5 never skips. Any other
            // value skips unless bit 131072 of the word at +144 is set and the +8 distance to the
            // comparison record is 129 or more. For example, a distance of 100 skips and a
            // distance of 200 proceeds.
            c.V1 = (uint)(short)m.ReadU16((c.A2 + 1052u));
            bool skipUpdate = false;
            if (c.V1 == 0u)
            {
                c.V0 = 5u;
            }
            else
            {
                c.V0 = 5u;
                if (c.V1 == c.V0)
                {
                    c.V1 = 131072u;
                }
                else
                {
                    c.V1 = 131072u;
                    c.V0 = m.ReadU32((c.A2 + 144u));
                    c.V0 = c.V0 & c.V1;
                    if (c.V0 == 0u)
                    {
                        c.A0 = 2148204544u;
                        skipUpdate = true;
                    }
                    else
                    {
                        c.A0 = 2148204544u;
                        c.V1 = (uint)(short)m.ReadU16((c.A2 + 1036u));
                        c.A0 = c.A0 - 11472u;
                        c.V1 = c.V1 + 1u;
                        c.V0 = c.V1 << 3;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.V1;
                        c.V1 = c.V0 << 4;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.A0;
                        c.V0 = (uint)(short)m.ReadU16((c.A2 + 8u));
                        c.V1 = (uint)(short)m.ReadU16((c.V1 + 8u));
                        c.V0 = c.V0 - c.V1;
                        if ((int)c.V0 < 0)
                        {
                            // Absolute difference, so the test gives the same answer whichever
                            // record has the larger +8.
                            c.V0 = 0u - c.V0;
                        }
                        c.V0 = (uint)(((int)(c.V0)) < 129 ? 1 : 0);
                        skipUpdate = c.V0 != 0u;
                    }
                }
            }
            if (!skipUpdate)
            {
                // Nothing more happens when this record's +52 word equals the word at 2148401152 -
                // 30712.
                c.V0 = 2148401152u;
                c.V1 = m.ReadU32((c.A2 + 52u));
                c.V0 = m.ReadU32((c.V0 - 30712u));
                if (c.V1 == c.V0)
                {
                    c.A0 = 2148204544u;
                }
                else
                {
                    bool compareKind = false;
                    bool callHandler = false;
                    c.A0 = 2148204544u;
                    c.V1 = (uint)(short)m.ReadU16((c.A2 + 1036u));
                    c.A0 = c.A0 - 11472u;
                    c.V1 = c.V1 + 1u;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V0 = (uint)(short)m.ReadU16((c.A2 + 8u));
                    c.V1 = (uint)(short)m.ReadU16((c.V1 + 8u));
                    // Same comparison as the initialisation: at or beyond the other record's +8
                    // selects 1024, behind selects -1024. +16 is rewritten each time, but byte +6
                    // changes only on a flip: 0 to 1 in this branch, 1 to 0 in the other.
                    c.V0 = (uint)(((int)(c.V0)) < (int)c.V1 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = 4294966272u;
                        c.V1 = (uint)m.ReadU8((c.A2 + 6u));
                        c.V0 = 1024u;
                        if (c.V1 != 0u)
                        {
                            m.WriteU16((c.A2 + 16u), (ushort)c.V0);
                        }
                        else
                        {
                            m.WriteU16((c.A2 + 16u), (ushort)c.V0);
                            // On a flip, the code is chosen from +1052. A value of 0, or bit
                            // 131072 set at +144, gives 1486. Otherwise compareKind sends it to
                            // the check below.
                            c.A0 = (uint)(short)m.ReadU16((c.A2 + 1052u));
                            c.V0 = 1u;
                            if (c.A0 == 0u)
                            {
                                m.WriteU8((c.A2 + 6u), (byte)c.V0);
                            }
                            else
                            {
                                m.WriteU8((c.A2 + 6u), (byte)c.V0);
                                c.V0 = m.ReadU32((c.A2 + 144u));
                                c.V1 = 131072u;
                                c.V0 = c.V0 & c.V1;
                                compareKind = c.V0 == 0u;
                                c.V0 = 5u;
                            }
                            if (!compareKind)
                            {
                                // func_8001DC5C receives this method's incoming A1, which is never
                                // changed before here, as its first argument and the code as its
                                // second.
                                c.A0 = c.A1;
                                c.A1 = 1486u;
                                callHandler = true;
                            }
                        }
                    }
                    else
                    {
                        c.V0 = 4294966272u;
                        c.V1 = (uint)m.ReadU8((c.A2 + 6u));
                        m.WriteU16((c.A2 + 16u), (ushort)c.V0);
                        c.V0 = 1u;
                        if (c.V1 == c.V0)
                        {
                            c.A0 = (uint)(short)m.ReadU16((c.A2 + 1052u));
                            if (c.A0 == 0u)
                            {
                                m.WriteU8((c.A2 + 6u), (byte)0);
                            }
                            else
                            {
                                m.WriteU8((c.A2 + 6u), (byte)0);
                                c.V0 = m.ReadU32((c.A2 + 144u));
                                c.V1 = 131072u;
                                c.V0 = c.V0 & c.V1;
                                compareKind = c.V0 == 0u;
                                c.V0 = 5u;
                            }
                            if (!compareKind)
                            {
                                c.A0 = c.A1;
                                c.A1 = 1486u;
                                callHandler = true;
                            }
                        }
                    }
                    // With bit 131072 clear, the call is made with code 1488 only when +1052 is 5;
                    // any other value leaves the handler uncalled.
                    if (compareKind)
                    {
                        if (c.A0 != c.V0)
                        {
                            c.A0 = c.A1;
                        }
                        else
                        {
                            c.A0 = c.A1;
                            c.A1 = 1488u;
                            callHandler = true;
                        }
                    }
                    if (callHandler)
                    {
                        c.RA = 2148565472u;
                        func_8001DC5C(c, m);
                    }
                }
            }
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }
    /// <summary>
    /// Swaps the first two arguments, A0 and A1, using V0 as the temporary, then calls
    /// func_8001FFA8. RA is kept in a 24-byte frame around the call, and whatever the callee leaves
    /// in the result registers is passed on unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801081F0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148565488u);
        c.SP = c.SP - 24u;
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A1 = c.V0;
        c.RA = 2148565512u;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
        return;
    }
}
