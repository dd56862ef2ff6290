/*
 * Handlers that work on a register context c and memory m. They read a selection index and a flag
 * word from fixed tables, move a wrapping cursor kept in a shared structure, and draw a column of
 * entries through func_8006BFF0. They also update shared words that later calls read. ptr_801D5690
 * stores the index at 2149449728-2208, which func_801D560C and ptr_801D5704 then use. ptr_801D59B8
 * writes 7 to 2149449728-7020, which sends its later calls to func_801D5C40. ptr_801D58D8 sets
 * byte flags spaced 64 apart, and func_801D57D4 clears eight of them. Each method that calls
 * others lowers SP, saves RA and the S registers it uses, and restores them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Reads a flag word for the current entry and acts on the first matching test. Bits 0x5000
    /// either call func_801D4480(0) or step a wrapping cursor and call func_801D4480(6). Bits 224
    /// or bit 16 are only tested when no 0x5000 bit is set. The word at 2149449728-6996 is cleared
    /// whenever the flag word is nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D534C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D534Cu);
        c.SP -= 24u;
        c.V0 = 2149449728u;
        c.V1 = 2149449728u;
        c.V0 = m.ReadU32(c.V0 - 3740u);
        c.V1 = c.V1 - 6840u;
        m.WriteU32(c.SP + 20u, c.RA);
        m.WriteU32(c.SP + 16u, c.S0);
        // Entry address is table + idx*20, built as ((idx<<2)+idx)<<2. For idx 3 that is 60, so
        // the flag word is read at base-6840+60+36. S0 keeps idx*4 for the bit-16 branch below.
        c.S0 = c.V0 << 2;
        c.V0 = c.S0 + c.V0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = m.ReadU32(c.V0 + 36u);
        c.V0 = 2149449728u;
        // A zero flag word only clears the word at -6996 and skips every other branch.
        if (c.V1 == 0u)
        {
            m.WriteU32(c.V0 - 6996u, 0u);
        }
        else
        {
            m.WriteU32(c.V0 - 6996u, 0u);
            c.V0 = c.V1 & 20480u;
            if (c.V0 == 0u)
            {
                c.V0 = 2149449728u;
            }
            else
            {
                c.V0 = 2149449728u;
                // When the word at -3732 is nonzero, the cursor is left alone and only
                // func_801D4480(0) runs.
                c.V0 = m.ReadU32(c.V0 - 3732u);
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 & 4096u;
                }
                else
                {
                    c.V0 = c.V1 & 4096u;
                    c.A0 = 0u;
                    c.RA = 0x801d53acu;
                    func_801D4480(c, m);
                    goto L_801D5440;
                }
                if (c.V0 == 0u)
                {
                    c.V0 = 2149449728u;
                }
                else
                {
                    c.V0 = 2149449728u;
                    // Decrement with wrap-around on the halfword at +10 of the structure pointed
                    // to from -2216. The count is the halfword at +8. With count 4 and cursor 0,
                    // the signed test sends it to count-1 = 3.
                    c.V1 = m.ReadU32(c.V0 - 2216u);
                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 10u);
                    c.A0 = (uint)m.ReadU16(c.V1 + 10u);
                    if ((int)c.V0 <= 0)
                    {
                        c.V0 = c.A0 - 1u;
                    }
                    else
                    {
                        c.V0 = c.A0 - 1u;
                        m.WriteU16(c.V1 + 10u, (ushort)c.V0);
                        goto L_801D5430;
                    }
                    c.V0 = (uint)m.ReadU16(c.V1 + 8u);
                    c.V0 = c.V0 - 1u;
                    m.WriteU16(c.V1 + 10u, (ushort)c.V0);
                    goto L_801D5430;
                }
                // Increment with wrap-around on the same cursor. It steps up while cursor <
                // count-1 (signed), otherwise it resets to 0. With count 4, cursor 3 becomes 0.
                c.A0 = m.ReadU32(c.V0 - 2216u);
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 8u);
                c.V1 = (uint)(short)m.ReadU16(c.A0 + 10u);
                c.V0 = c.V0 - 1u;
                c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                c.V0 = (uint)m.ReadU16(c.A0 + 10u);
                if (c.V1 == 0u)
                {
                    c.V0 = c.V0 + 1u;
                }
                else
                {
                    c.V0 = c.V0 + 1u;
                    m.WriteU16(c.A0 + 10u, (ushort)c.V0);
                    goto L_801D5430;
                }
                m.WriteU16(c.A0 + 10u, (ushort)0);
            L_801D5430:
                c.A0 = 6u;
                c.RA = 0x801d5428u;
                func_801D4480(c, m);
                goto L_801D5440;
            }
            // Bits in 224 call func_801D4480(8), then store 7 at -3736 if the cursor is nonzero
            // and 4 if it is zero. After that they call func_801D500C and clear -7028.
            c.V0 = c.V1 & 224u;
            if (c.V0 == 0u)
            {
                c.V0 = c.V1 & 16u;
            }
            else
            {
                c.V0 = c.V1 & 16u;
                c.A0 = 8u;
                c.RA = 0x801d5444u;
                func_801D4480(c, m);
                c.V0 = 2149449728u;
                c.V0 = m.ReadU32(c.V0 - 2216u);
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 10u);
                if (c.V0 != 0u)
                {
                    c.V1 = 2149449728u;
                }
                else
                {
                    c.V1 = 2149449728u;
                    c.V0 = 4u;
                    goto L_801D54f8;
                }
                c.V0 = 7u;
            L_801D54f8:
                m.WriteU32(c.V1 - 3736u, c.V0);
                c.RA = 0x801d5474u;
                func_801D500C(c, m);
                c.V0 = 2149449728u;
                m.WriteU32(c.V0 - 7028u, 0u);
                goto L_801D5440;
            }
            if (c.V0 != 0u)
            {
                // Bit 16 sets word idx in the array at 2149449728-7020, using the idx*4 held in
                // S0. It also writes byte 1 and stores halfword 174 at -2252.
                c.A0 = 10u;
                c.RA = 0x801d5490u;
                func_801D4480(c, m);
                c.V0 = 2149449728u;
                c.V0 = c.V0 - 7020u;
                c.V0 = c.S0 + c.V0;
                c.V1 = 1u;
                m.WriteU32(c.V0, c.V1);
                c.V0 = 2149580800u;
                m.WriteU8(c.V0 - 29676u, (byte)c.V1);
                c.V1 = 2149449728u;
                c.V0 = 174u;
                m.WriteU16(c.V1 - 2252u, (ushort)c.V0);
            }
        }
    L_801D5440:
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    
    /// <summary>
    /// Draws from the structure at 2149449728-2212. Its halfword +0 is S2 (x), +2 is S1 (y), +6 is
    /// S3 (step), +8 is a count, +10 is the selected index, and from +12 there is an array of table
    /// indices.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D54C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D54C8u);
        c.V1 = 2149449728u;
        c.A3 = m.ReadU32(c.V1 - 2212u);
        c.SP -= 56u;
        m.WriteU32(c.SP + 48u, c.S6);
        c.S6 = 1u;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        // The loads are sign-extended, so negative positions and steps are kept.
        c.S1 = (uint)(short)m.ReadU16(c.A3 + 2u);
        c.V0 = (uint)m.ReadU16(c.A3 + 6u);
        c.S2 = (uint)(short)m.ReadU16(c.A3 + 0u);
        c.A1 = c.V0 << 16;
        c.V0 = 2149449728u;
        c.V0 = m.ReadU32(c.V0 - 3732u);
        if (c.V0 == 0u)
        {
            c.S3 = (uint)((int)c.A1 >> 16);
        }
        else
        {
            c.S3 = (uint)((int)c.A1 >> 16);
            c.A0 = c.S2;
            // Adds the sign bit before the arithmetic shift by 1 so the halving of S3 rounds
            // toward zero. For -5: -5+1 = -4, then >>1 = -2.
            c.A1 = (uint)(int)c.A1 >> 31;
            c.A1 = c.S3 + c.A1;
            c.A1 = (uint)((int)c.A1 >> ((int)c.S6 & 31));
            c.A1 = c.S1 + c.A1;
            // When the word at -3732 is nonzero, a single call draws the entry named by halfword
            // +14. It is placed at y + step/2 and uses the combined constant in A2.
            c.A2 = 4281663488u;
            c.A2 = c.A2 | 36340u;
            c.V1 = 2149449728u;
            c.V0 = (uint)(short)m.ReadU16(c.A3 + 14u);
            c.V1 = c.V1 - 5312u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = m.ReadU32(c.V0);
            c.A3 = c.S6;
            // The stack slot at SP+16 carries the fifth argument to func_8006BFF0, a word looked
            // up in the table at 2149449728-5312.
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801d555cu;
            func_8006BFF0(c, m);
            goto L_801D55C0;
        }
        c.V0 = (uint)(short)m.ReadU16(c.A3 + 8u);
        // A count of zero or less draws nothing.
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.V0 = 2149449728u;
            c.S5 = c.V0 - 5312u;
            c.S4 = c.V1;
            while (true)
            {
                c.V0 = c.S0 << 1;
                // The structure pointer is reloaded from memory on every pass, as is the count
                // below, rather than kept in registers across the call.
                c.V1 = m.ReadU32(c.S4 - 2212u);
                c.V0 = c.V1 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 12u);
                c.V1 = (uint)(short)m.ReadU16(c.V1 + 10u);
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.S5;
                c.V0 = m.ReadU32(c.V0);
                // The selected row (i equal to the halfword at +10) gets the combined constant in
                // A2; every other row gets 64.
                if (c.S0 != c.V1)
                {
                    c.A2 = 64u;
                }
                else
                {
                    c.A2 = 64u;
                    c.A2 = 4281663488u;
                    c.A2 = c.A2 | 36340u;
                }
                c.A0 = c.S2;
                c.A1 = c.S1;
                c.A3 = c.S6;
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 0x801d55c8u;
                func_8006BFF0(c, m);
                c.V0 = m.ReadU32(c.S4 - 2212u);
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 8u);
                c.S0 = c.S0 + 1u;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                // Each following row moves down by the step. For y 40 and step 16, rows are drawn
                // at 40, 56, 72 and so on.
                c.S1 = c.S1 + c.S3;
            }
            c.S1 = c.S1 + c.S3;
        }
    L_801D55C0:
        c.RA = m.ReadU32(c.SP + 52u);
        c.S6 = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 56u;
    }
    
    /// <summary>
    /// Updates a two-slot block at 2148139008+8220, using the side index from 2149449728-2208. It
    /// sets +12 to 1, the chosen slot's +24 word to 2, and the other slot's +24 word to 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D560C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D560Cu);
        c.V0 = 2149449728u;
        c.V1 = 2148139008u;
        c.V1 = c.V1 + 8220u;
        c.A0 = m.ReadU32(c.V0 - 2208u);
        c.V0 = 1u;
        m.WriteU32(c.V1 + 12u, c.V0);
        c.V0 = 2u;
        c.A1 = c.A0 << 2;
        c.A2 = c.A1 + c.V1;
        // The other slot is (idx<1 ? 1 : 0)*4. Index 0 therefore pairs with offset 4, and any
        // nonzero index pairs with offset 0.
        c.A0 = (uint)(c.A0 < 1u ? 1 : 0);
        c.A0 = c.A0 << ((int)c.V0 & 31);
        c.A0 = c.A0 + c.V1;
        m.WriteU32(c.A2 + 24u, c.V0);
        c.V0 = 3u;
        m.WriteU32(c.A0 + 24u, c.V0);
        c.V0 = 2148204544u;
        // Word idx of the array at 2148204544-21948 is itself an index into the table at
        // 2149449728-6988. The looked-up value goes to the chosen slot's +68 word.
        c.V0 = c.V0 - 21948u;
        c.A1 = c.A1 + c.V0;
        c.V1 = 2149449728u;
        c.V0 = m.ReadU32(c.A1);
        c.V1 = c.V1 - 6988u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = m.ReadU32(c.V0);
        m.WriteU32(c.A2 + 68u, c.V0);
        // The other slot gets uint.MaxValue at both +68 and +76.
        c.V0 = uint.MaxValue;
        m.WriteU32(c.A0 + 68u, c.V0);
        m.WriteU32(c.A0 + 76u, c.V0);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D5684(CpuContext c, IMemory m)
    {
        // Clears the word at 2148139008+8232, the same word (base 8220 + 12) that func_801D560C
        // sets to 1.
        CallRing.Enter(0x801D5684u);
        c.V0 = 2148139008u;
        m.WriteU32(c.V0 + 8232u, 0u);
    }
    
    /// <summary>
    /// Sets up state for the object in A0. It stores the result of func_801D4BC0 as the side index
    /// at -2208, clears the object's byte +21, then calls func_801D4480(12).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D5690(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801D5690u);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU32(c.SP + 20u, c.RA);
        c.S0 = c.A0;
        c.RA = 0x801d56a4u;
        func_801D4BC0(c, m);
        c.A1 = 0u;
        c.V1 = 2148204544u;
        c.A0 = c.V1 - 21948u;
        c.V1 = 2149449728u;
        m.WriteU32(c.V1 - 2208u, c.V0);
        c.V0 = 2149515264u;
        m.WriteU8(c.S0 + 21u, (byte)0);
        c.V1 = m.ReadU32(c.V0 + 30168u);
        // Runs for two entries of the array at 2148204544-21948. The tested byte (+47 of the
        // object pointed to by the word at 2149515264+30168) does not change between passes, so
        // either both entries are cleared or neither is.
        while (true)
        {
            c.V0 = (uint)m.ReadU8(c.V1 + 47u);
            if (c.V0 == 0u)
            {
                m.WriteU32(c.A0, 0u);
            }
            c.A1 = c.A1 + 1u;
            c.V0 = (uint)((int)c.A1 < 2 ? 1 : 0);
            if (c.V0 == 0u)
            {
                break;
            }
            c.A0 = c.A0 + 4u;
        }
        c.A0 = c.A0 + 4u;
        c.A0 = 12u;
        c.RA = 0x801d56f4u;
        func_801D4480(c, m);
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D5704(CpuContext c, IMemory m)
    {
        // Does nothing while the signed word at -5316 is positive. Otherwise it calls
        // func_801CFED0 and func_801D0074 for the side index, then acts on the flag bits of that
        // index's entry.
        CallRing.Enter(0x801D5704u);
        c.SP -= 32u;
        m.WriteU32(c.SP + 24u, c.S2);
        c.V0 = 2149449728u;
        c.V1 = 2149449728u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = m.ReadU32(c.V0 - 2208u);
        c.V1 = c.V1 - 6840u;
        m.WriteU32(c.SP + 28u, c.RA);
        m.WriteU32(c.SP + 20u, c.S1);
        // Same idx*20 entry layout as func_801D534C, indexed by the side index instead.
        c.V0 = c.S0 << 2;
        c.V0 = c.V0 + c.S0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.V1 = 2149449728u;
        c.V1 = m.ReadU32(c.V1 - 5316u);
        c.S1 = m.ReadU32(c.V0 + 36u);
        if ((int)c.V1 > 0)
        {
            c.S2 = c.A0;
        }
        else
        {
            c.S2 = c.A0;
            c.V0 = 2149449728u;
            m.WriteU32(c.V0 - 6996u, 0u);
            c.A0 = c.S0;
            c.RA = 0x801d575cu;
            func_801CFED0(c, m);
            c.A0 = c.S0;
            c.RA = 0x801d5764u;
            func_801D0074(c, m);
            c.V0 = c.S1 & 224u;
            if (c.V0 == 0u)
            {
                c.V0 = c.S1 & 16u;
            }
            else
            {
                c.V0 = c.S1 & 16u;
                c.A0 = c.S0;
                c.RA = 0x801d5778u;
                // Only a nonzero result from func_801D01D4 clears -7028 and reruns func_801D560C.
                func_801D01D4(c, m);
                if (c.V0 == 0u)
                {
                    c.V0 = 2149449728u;
                    goto after_2;
                }
                c.V0 = 2149449728u;
                m.WriteU32(c.V0 - 7028u, 0u);
                c.RA = 0x801d5788u;
                func_801D560C(c, m);
                goto after_2;
            }
            if (c.V0 != 0u)
            {
                // S2 still holds the A0 argument here, so the byte read is the argument object's
                // +46.
                c.A0 = (uint)m.ReadU8(c.S2 + 46u);
                c.RA = 0x801d57a4u;
                func_801D4B10(c, m);
                c.A0 = 11u;
                c.V1 = 2149515264u;
                // The result of func_801D4B10 is stored before func_801D4480(11) runs, and
                // func_801D5684 then clears the word func_801D560C set to 1.
                m.WriteU32(c.V1 + 30172u, c.V0);
                c.RA = 0x801d57b4u;
                func_801D4480(c, m);
                c.RA = 0x801d57bcu;
                func_801D5684(c, m);
            }
        }
    after_2:
        c.RA = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 32u;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D57D4(CpuContext c, IMemory m)
    {
        // Clears the eight bytes at base+1734 through base+2182, spaced 64 apart. These are the
        // same bytes ptr_801D58D8 sets to 1.
        CallRing.Enter(0x801D57D4u);
        c.V0 = 2149515264u;
        c.V0 = c.V0 + 30224u;
        m.WriteU8(c.V0 + 1734u, (byte)0);
        m.WriteU8(c.V0 + 1798u, (byte)0);
        m.WriteU8(c.V0 + 1862u, (byte)0);
        m.WriteU8(c.V0 + 1926u, (byte)0);
        m.WriteU8(c.V0 + 1990u, (byte)0);
        m.WriteU8(c.V0 + 2054u, (byte)0);
        m.WriteU8(c.V0 + 2118u, (byte)0);
        m.WriteU8(c.V0 + 2182u, (byte)0);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D5800(CpuContext c, IMemory m)
    {
        // Looks up entry A0+338 of the word table at 2149449728-5312. For A0 2 that is index 340,
        // byte offset 1360. The word found is passed as A2 to func_801CE978, with A1 set to
        // uint.MaxValue.
        CallRing.Enter(0x801D5800u);
        c.SP -= 24u;
        c.V0 = c.A0 + 338u;
        c.A0 = 2149580800u;
        c.V1 = 2149449728u;
        c.V1 = c.V1 - 5312u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.A0 = c.A0 - 28912u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.A2 = m.ReadU32(c.V0);
        c.A1 = uint.MaxValue;
        c.RA = 0x801d5830u;
        func_801CE978(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D5840(CpuContext c, IMemory m)
    {
        // Like func_801D5800, but the base index is the word at +20 of the structure pointed to
        // from 2149449728+676, and A0 is added to it.
        CallRing.Enter(0x801D5840u);
        c.SP -= 24u;
        c.V0 = 2149449728u;
        c.V1 = 2149449728u;
        c.V0 = m.ReadU32(c.V0 + 676u);
        c.V1 = c.V1 - 5312u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = m.ReadU32(c.V0 + 20u);
        c.A1 = uint.MaxValue;
        c.V0 = c.V0 + c.A0;
        c.A0 = 2149580800u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0);
        c.A0 = c.A0 - 28912u;
        c.RA = 0x801d587cu;
        func_801CE978(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801D588C(CpuContext c, IMemory m)
    {
        // Same as func_801D5840 but takes its base index from +24 of that structure.
        CallRing.Enter(0x801D588Cu);
        c.SP -= 24u;
        c.V0 = 2149449728u;
        c.V1 = 2149449728u;
        c.V0 = m.ReadU32(c.V0 + 676u);
        c.V1 = c.V1 - 5312u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V0 = m.ReadU32(c.V0 + 24u);
        c.A1 = uint.MaxValue;
        c.V0 = c.V0 + c.A0;
        c.A0 = 2149580800u;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0);
        c.A0 = c.A0 - 28912u;
        c.RA = 0x801d58c8u;
        func_801CE978(c, m);
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D58D8(CpuContext c, IMemory m)
    {
        // Resets the shared state for the object in A0. It clears byte +21, sets both +24 slot
        // words to uint.MaxValue and stores 1 and 0 at -7020 and -7016. It also sets the first two
        // words of the array at 2148204544-21948 to 0 and uint.MaxValue.
        CallRing.Enter(0x801D58D8u);
        c.SP -= 40u;
        c.V0 = 2148139008u;
        c.V0 = c.V0 + 8220u;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 32u, c.S0);
        m.WriteU8(c.A0 + 21u, (byte)0);
        c.A0 = uint.MaxValue;
        c.V1 = 2149449728u;
        c.S0 = 1u;
        m.WriteU32(c.V0 + 24u, c.A0);
        m.WriteU32(c.V0 + 28u, c.A0);
        c.V0 = 2148204544u;
        m.WriteU32(c.V1 - 7020u, c.S0);
        c.V1 = c.V1 - 7020u;
        m.WriteU32(c.V0 - 21948u, 0u);
        c.V0 = c.V0 - 21948u;
        m.WriteU32(c.V1 + 4u, 0u);
        m.WriteU32(c.V0 + 4u, c.A0);
        c.RA = 0x801d5924u;
        func_801D5DCC(c, m);
        c.V1 = 4281663488u;
        c.V1 = c.V1 | 36340u;
        c.A0 = 2149580800u;
        c.V0 = 2149449728u;
        c.A0 = c.A0 - 28912u;
        c.A1 = uint.MaxValue;
        // A2 and A3 are -206 and -30 as signed values. Three more arguments go in stack slots
        // SP+16 to SP+24: the combined constant, 0, and the word at -3960.
        c.A2 = 4294967090u;
        c.V0 = m.ReadU32(c.V0 - 3960u);
        c.A3 = 4294967266u;
        m.WriteU32(c.SP + 16u, c.V1);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, c.V0);
        c.RA = 0x801d5958u;
        func_801CE9C8(c, m);
        c.A0 = 14u;
        c.RA = 0x801d5960u;
        func_801D4480(c, m);
        // Sets sixteen bytes spaced 64 apart, starting at base+1478. The first four and last four
        // become 0, and the middle eight become 1 (S0).
        c.V0 = 2149515264u;
        c.V0 = c.V0 + 30224u;
        m.WriteU8(c.V0 + 1478u, (byte)0);
        m.WriteU8(c.V0 + 1542u, (byte)0);
        m.WriteU8(c.V0 + 1606u, (byte)0);
        m.WriteU8(c.V0 + 1670u, (byte)0);
        m.WriteU8(c.V0 + 1734u, (byte)c.S0);
        m.WriteU8(c.V0 + 1798u, (byte)c.S0);
        m.WriteU8(c.V0 + 1862u, (byte)c.S0);
        m.WriteU8(c.V0 + 1926u, (byte)c.S0);
        m.WriteU8(c.V0 + 1990u, (byte)c.S0);
        m.WriteU8(c.V0 + 2054u, (byte)c.S0);
        m.WriteU8(c.V0 + 2118u, (byte)c.S0);
        m.WriteU8(c.V0 + 2182u, (byte)c.S0);
        m.WriteU8(c.V0 + 2246u, (byte)0);
        m.WriteU8(c.V0 + 2310u, (byte)0);
        m.WriteU8(c.V0 + 2374u, (byte)0);
        m.WriteU8(c.V0 + 2438u, (byte)0);
        c.RA = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP = c.SP + 40u;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801D59B8(CpuContext c, IMemory m)
    {
        // Does nothing while the signed word at -5316 is positive. Otherwise it uses the flag word
        // read from -6772 before the test. If the word at +684 is 1, or the word at -7020 is 7, it
        // hands off to func_801D61D8 or func_801D5C40 alone.
        CallRing.Enter(0x801D59B8u);
        c.SP -= 40u;
        c.V1 = 2149449728u;
        c.V1 = m.ReadU32(c.V1 - 5316u);
        c.V0 = 2149449728u;
        m.WriteU32(c.SP + 20u, c.S1);
        c.S1 = m.ReadU32(c.V0 - 6772u);
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 32u, c.S4);
        m.WriteU32(c.SP + 28u, c.S3);
        if ((int)c.V1 > 0)
        {
            m.WriteU32(c.SP + 24u, c.S2);
        }
        else
        {
            m.WriteU32(c.SP + 24u, c.S2);
            c.V0 = 2149449728u;
            m.WriteU32(c.V0 - 6996u, 0u);
            c.V0 = 2149449728u;
            c.V1 = m.ReadU32(c.V0 + 684u);
            c.V0 = 1u;
            if (c.V1 != c.V0)
            {
                c.S4 = 2149449728u;
            }
            else
            {
                c.S4 = 2149449728u;
                c.RA = 0x801d5a10u;
                func_801D61D8(c, m);
                goto after_4;
            }
            c.V0 = m.ReadU32(c.S4 - 7020u);
            c.S3 = 7u;
            if (c.V0 == c.S3)
            {
                c.RA = 0x801d5a30u;
                func_801D5C40(c, m);
            }
            else
            {
                c.A0 = uint.MaxValue;
                c.RA = 0x801d5a40u;
                func_801CFED0(c, m);
                c.A0 = uint.MaxValue;
                c.RA = 0x801d5a48u;
                func_801D0074(c, m);
                c.A0 = 2148204544u;
                c.V1 = (uint)(sbyte)m.ReadU8(c.S0 + 21u);
                c.V0 = m.ReadU32(c.A0 - 21948u);
                // Resyncs when the object's signed byte +21 differs from word 0 of the array at
                // 2148204544-21948. The low byte of that word is copied in, its table entry at
                // -6988 goes to func_801D5800, and func_801D5DCC runs.
                if (c.V1 == c.V0)
                {
                    c.V1 = 2149449728u;
                }
                else
                {
                    c.V1 = 2149449728u;
                    c.V0 = (uint)m.ReadU8(c.A0 - 21948u);
                    c.V1 = c.V1 - 6988u;
                    m.WriteU8(c.S0 + 21u, (byte)c.V0);
                    // (v<<24)>>22 sign-extends the byte and multiplies by 4. Byte 3 gives offset
                    // 12.
                    c.V0 = c.V0 << 24;
                    c.V0 = (uint)((int)c.V0 >> 22);
                    c.V0 = c.V0 + c.V1;
                    c.A0 = m.ReadU32(c.V0);
                    c.RA = 0x801d5a84u;
                    func_801D5800(c, m);
                    c.RA = 0x801d5a8cu;
                    func_801D5DCC(c, m);
                }
                c.V0 = c.S1 & 224u;
                if (c.V0 == 0u)
                {
                    c.V0 = c.S1 & 16u;
                }
                else
                {
                    c.V0 = c.S1 & 16u;
                    c.S1 = 2149449728u;
                    c.S2 = c.S1 + 668u;
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 6u);
                    // A signed count at +6 of the structure at +668 that is zero or less only
                    // calls func_801D4480(2).
                    if ((int)c.V0 > 0)
                    {
                        c.V1 = 2149449728u;
                    }
                    else
                    {
                        c.V1 = 2149449728u;
                        c.A0 = 2u;
                        c.RA = 0x801d5ab8u;
                        func_801D4480(c, m);
                        goto after_4;
                    }
                    c.S0 = 2149449728u;
                    c.S0 = c.S0 + 604u;
                    c.V0 = (uint)(sbyte)m.ReadU8(c.S0 + 21u);
                    c.V1 = c.V1 - 6988u;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.A1 = m.ReadU32(c.V0);
                    c.A0 = 9u;
                    c.RA = 0x801d5ae4u;
                    func_801D4450(c, m);
                    c.A2 = 0u;
                    c.A1 = 0u;
                    c.V1 = 2149449728u;
                    // Storing 7 at -7020 routes the next call to func_801D5C40. The cursor
                    // halfword at +668 is reset to 0 before the search.
                    m.WriteU32(c.S4 - 7020u, c.S3);
                    m.WriteU16(c.S1 + 668u, (ushort)0);
                    c.A0 = (uint)(sbyte)m.ReadU8(c.S0 + 21u);
                    c.V1 = c.V1 + 1168u;
                    // Record address is 1168-base + byte*28, built as ((b<<3)-b)<<2. Byte 2 gives
                    // 56. Its word +8 points to 3-byte items.
                    c.V0 = c.A0 << 3;
                    c.V0 = c.V0 - c.A0;
                    c.V0 = c.V0 << 2;
                    c.A0 = c.V0 + c.V1;
                    c.V0 = m.ReadU32(c.A0 + 8u);
                    c.A3 = c.S1;
                    c.V0 = (uint)(sbyte)m.ReadU8(c.V0 + 2u);
                    if (c.V0 == 0u)
                    {
                        c.T0 = c.S2;
                    }
                    else
                    {
                        c.T0 = c.S2;
                        // Steps the cursor forward, wrapping to 0 at count-1 (the halfword at +4),
                        // until an item has byte +2 equal to zero. With items [1,1,0], the cursor
                        // goes 1 and then 2 and stops.
                        do
                        {
                            c.V0 = (uint)(short)m.ReadU16(c.T0 + 4u);
                            c.V0 = c.V0 - 1u;
                            c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = c.A2 + 1u;
                            }
                            else
                            {
                                c.V0 = c.A2 + 1u;
                                m.WriteU16(c.A3 + 668u, (ushort)c.V0);
                                goto L_801D5b7c;
                            }
                            m.WriteU16(c.A3 + 668u, (ushort)0);
                        L_801D5b7c:
                            c.A1 = (uint)(short)m.ReadU16(c.A3 + 668u);
                            c.V1 = m.ReadU32(c.A0 + 8u);
                            c.V0 = c.A1 << 1;
                            c.V0 = c.V0 + c.A1;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = (uint)(sbyte)m.ReadU8(c.V0 + 2u);
                            c.A2 = (uint)m.ReadU16(c.A3 + 668u);
                        } while (c.V0 != 0u);
                    }
                    c.S0 = 2149449728u;
                    c.A0 = (uint)(short)m.ReadU16(c.S0 + 668u);
                    c.S0 = c.S0 + 668u;
                    c.RA = 0x801d5b80u;
                    func_801D5840(c, m);
                    // The halfword at +670 is copied to +652 and also passed, sign-extended, to
                    // func_801D1914.
                    c.V1 = (uint)m.ReadU16(c.S0 + 2u);
                    c.V0 = 2149449728u;
                    c.A0 = c.V1 << 16;
                    c.A0 = (uint)((int)c.A0 >> 16);
                    m.WriteU16(c.V0 + 652u, (ushort)c.V1);
                    c.RA = 0x801d5b98u;
                    func_801D1914(c, m);
                    goto after_4;
                }
                if (c.V0 != 0u)
                {
                    c.A0 = 11u;
                    c.RA = 0x801d5bb0u;
                    func_801D4480(c, m);
                    c.RA = 0x801d5bb8u;
                    func_801D57D4(c, m);
                    // S0 still holds the A0 argument in this branch, so byte +46 comes from the
                    // object passed in, as in ptr_801D5704.
                    c.A0 = (uint)m.ReadU8(c.S0 + 46u);
                    c.S0 = 2149515264u;
                    c.RA = 0x801d5bc4u;
                    func_801D4B10(c, m);
                    m.WriteU32(c.S0 + 30172u, c.V0);
                }
            }
        }
    after_4:
        c.RA = m.ReadU32(c.SP + 36u);
        c.S4 = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }
}
