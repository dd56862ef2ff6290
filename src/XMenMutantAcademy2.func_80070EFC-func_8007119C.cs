/*
 * Turns a flag-driven header of offsets into absolute pointers, maintains a shared table of 1800
 * 16-bit entries, and rewrites a run of 16-bit values in place. func_80070FE4 resets the table so
 * that each entry holds its own index. func_8007100C and func_800710E8 then overwrite index ranges
 * with consecutive numbers. Both leave the last number written in the word at GP+4052, so
 * func_800710E8 continues counting from where the previous fill stopped. An end index of 1800 or
 * more takes an error path that formats a message into a stack buffer, calls func_8001F130 twice
 * and then loops on a break forever.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// A0 points at a header whose word 0 holds flags and whose later words are byte offsets
    /// relative to A0; the resolved pointers go into the structure at A1. A2 is the word index of
    /// the next offset to consume, so which offset lands in which field depends on which flags are
    /// set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80070EFC(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x80070EFCu);
        // Field 0 of the output keeps the header address itself.
        m.WriteU32(c.A1, c.A0);
        c.A3 = m.ReadU32(c.A0);
        c.V0 = c.A3 & 2048u;
        // Bit 2048 decides whether the offset in word 1 goes to field 20 or field 4; the other
        // field gets 0xFFFFFFFF.
        if (c.V0 == 0u)
        {
            c.A2 = 2u;
            c.V0 = m.ReadU32(c.A0 + 4u);
            c.V1 = 0xFFFFFFFFu;
            m.WriteU32(c.A1 + 4u, c.V1);
            c.V0 = c.A0 + c.V0;
            m.WriteU32(c.A1 + 20u, c.V0);
        }
        else
        {
            c.A2 = 2u;
            c.V0 = m.ReadU32(c.A0 + 4u);
            c.V1 = 0xFFFFFFFFu;
            m.WriteU32(c.A1 + 20u, c.V1);
            c.V0 = c.A0 + c.V0;
            m.WriteU32(c.A1 + 4u, c.V0);
        }
        c.V0 = c.A3 & 512u;
        // When bit 512 is clear, the delay-slot shift is discarded, field 12 gets 0xFFFFFFFF and
        // A2 does not advance.
        if (c.V0 == 0u)
        {
            // SLL V0,A2,2 — delay slot
            c.V0 = c.A2 << 2;
            c.V0 = 0xFFFFFFFFu;
        }
        else
        {
            // SLL V0,A2,2 — delay slot
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = m.ReadU32(c.V0);
            c.A2 = c.A2 + 1u;
            c.V0 = c.A0 + c.V0;
        }
        m.WriteU32(c.A1 + 12u, c.V0);
        // Field 8 is always filled from word A2, and A2 moves past it in the next branch's delay
        // slot.
        c.V0 = c.A2 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU32(c.V0);
        c.V0 = c.A0 + c.V0;
        m.WriteU32(c.A1 + 8u, c.V0);
        c.V0 = c.A3 & 256u;
        // A missing bit 256 stores 0 here, not 0xFFFFFFFF as the other optional fields do.
        if (c.V0 == 0u)
        {
            // ADDIU A2,A2,1 — delay slot
            c.A2 = c.A2 + 1u;
            m.WriteU32(c.A1 + 16u, 0u);
        }
        else
        {
            // ADDIU A2,A2,1 — delay slot
            c.A2 = c.A2 + 1u;
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = m.ReadU32(c.V0);
            c.A2 = c.A2 + 1u;
            c.V0 = c.A0 + c.V0;
            m.WriteU32(c.A1 + 16u, c.V0);
        }
        c.V0 = c.A3 & 1024u;
        if (c.V0 == 0u)
        {
            // SLL V0,A2,2 — delay slot
            c.V0 = c.A2 << 2;
            c.V0 = 0xFFFFFFFFu;
        }
        else
        {
            // SLL V0,A2,2 — delay slot
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = m.ReadU32(c.V0);
            c.A2 = c.A2 + 1u;
            c.V0 = c.A0 + c.V0;
        }
        m.WriteU32(c.A1 + 24u, c.V0);
        // Field 28 points just past the last offset consumed. With bits 512, 256 and 1024 all set,
        // words 1 to 5 are used, so it is A0 + 24. With none of them set, only words 1 and 2 are
        // used, giving A0 + 12.
        c.V0 = c.A2 << 2;
        c.V0 = c.A0 + c.V0;
        m.WriteU32(c.A1 + 28u, c.V0);
    }

    /// <summary>
    /// Writes entry i = i for i from 1799 down to 0, starting at base + 3598 (1799 * 2). The loop
    /// stops after writing 0, so exactly 1800 halfwords are written.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80070FE4(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x80070FE4u);
        c.V1 = 1799u;
        c.V0 = 2148466688u;
        c.V0 = c.V0 - 26984u;
        c.V0 = c.V0 + 3598u;
        while (true)
        {
            m.WriteU16(c.V0, (ushort)c.V1);
            c.V1 = c.V1 - 1u;
            if ((int)c.V1 < 0) break;
            c.V0 = c.V0 - 2u;
        }
        // ADDIU V0,V0,-2 — delay slot
        c.V0 = c.V0 - 2u;
    }

    /// <summary>
    /// A0 selects a record, A1 and A2 bound the half-open index range [A1, A2), and the word at
    /// offset 124 of the record is the value written at index A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007100C(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8007100Cu);
        // ADDIU SP,SP,-80 — delay slot
        c.SP = c.SP - 80u;
        c.V1 = 2148466688u;
        c.V1 = c.V1 - 27504u;
        // The shift-and-add chain multiplies A0 by 172, stepping through 3, 12, 11, 44, 43 and 172
        // times A0.
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 72u, c.RA);
        c.A3 = m.ReadU32(c.V0 + 124u);
        c.V0 = 0xFFFFFFFFu;
        // A record value of 0xFFFFFFFF leaves the table and the counter untouched.
        if (c.A3 == c.V0)
        {
            // SLTI V0,A2,1800 — delay slot
            c.V0 = (int)c.A2 < 1800 ? 1u : 0u;
        }
        else
        {
            // SLTI V0,A2,1800 — delay slot
            c.V0 = (int)c.A2 < 1800 ? 1u : 0u;
            // An end index of 1800 or more leads to the error path, which never returns.
            if (c.V0 != 0u)
            {
                c.V1 = 0u;
            }
            else
            {
                c.V1 = 0u;
                c.A0 = c.SP + 16u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 23192u;
                c.RA = 2147946596u;
                sprintf(c, m);
                c.A0 = c.SP + 16u;
                c.RA = 2147946604u;
                func_8001F130(c, m);
                c.A0 = 2148139008u;
                c.A0 = c.A0 - 23752u;
                c.A1 = 2148139008u;
                c.A1 = c.A1 - 23172u;
                c.A2 = 2148139008u;
                c.A2 = c.A2 - 23688u;
                c.A3 = 4408u;
                c.RA = 2147946636u;
                func_8001F130(c, m);
                while (true)
                {
                    Bios.Break(c, m);
                }
            }
            c.V0 = 2148466688u;
            c.A0 = c.V0 - 26984u;
            // Scans all 1800 indices but writes only those inside [A1, A2). Example: with A1 = 10,
            // A2 = 13 and a record value of 100, entries 10, 11 and 12 become 100, 101 and 102,
            // and 102 is left in GP+4052.
            while (true)
            {
                c.V0 = (int)c.V1 < (int)c.A1 ? 1u : 0u;
                if (c.V0 != 0u)
                {
                    c.V0 = (int)c.V1 < (int)c.A2 ? 1u : 0u;
                }
                else
                {
                    c.V0 = (int)c.V1 < (int)c.A2 ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        c.V0 = c.V1 - c.A1;
                    }
                    else
                    {
                        c.V0 = c.V1 - c.A1;
                        c.V0 = c.V0 + c.A3;
                        m.WriteU16(c.A0, (ushort)c.V0);
                        c.V0 = c.V0 << 16;
                        // The counter holds the written value sign-extended from 16 bits, so
                        // values above 32767 are stored as negative numbers.
                        c.V0 = (uint)((int)c.V0 >> 16);
                        m.WriteU32(c.GP + 4052u, c.V0);
                    }
                }
                c.V1 = c.V1 + 1u;
                // SLTI V0,V1,1800 — delay slot
                c.V0 = (int)c.V1 < 1800 ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.A0 = c.A0 + 2u;
            }
            c.A0 = c.A0 + 2u;
        }
        c.RA = m.ReadU32(c.SP + 72u);
        c.SP = c.SP + 80u;
    }

    /// <summary>
    /// Fills [A0, A1) the same way as func_8007100C, but numbers from the counter at GP+4052 plus
    /// one. Example: with the counter at 102, A0 = 20 and A1 = 23, entries 20 to 22 become 103, 104
    /// and 105, and the counter becomes 105.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800710E8(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x800710E8u);
        // ADDIU SP,SP,-56 — delay slot
        c.SP = c.SP - 56u;
        c.A2 = c.A1;
        // SLTI V0,A2,1800 — delay slot
        c.V0 = (int)c.A2 < 1800 ? 1u : 0u;
        if (c.V0 != 0u)
        {
            m.WriteU32(c.SP + 48u, c.RA);
        }
        else
        {
            m.WriteU32(c.SP + 48u, c.RA);
            c.A0 = c.SP + 16u;
            c.A1 = 2148139008u;
            c.A1 = c.A1 - 23192u;
            c.RA = 2147946764u;
            sprintf(c, m);
            c.A0 = c.SP + 16u;
            c.RA = 2147946772u;
            func_8001F130(c, m);
            c.A0 = 2148139008u;
            c.A0 = c.A0 - 23752u;
            c.A1 = 2148139008u;
            c.A1 = c.A1 - 23172u;
            c.A2 = 2148139008u;
            c.A2 = c.A2 - 23688u;
            c.A3 = 4433u;
            c.RA = 2147946804u;
            func_8001F130(c, m);
            while (true)
            {
                Bios.Break(c, m);
            }
        }
        c.V0 = m.ReadU32(c.GP + 4052u);
        c.A1 = c.A0;
        c.A3 = c.V0 + 1u;
        c.V0 = (int)c.A1 < (int)c.A2 ? 1u : 0u;
        // When the start index is not below the end index, nothing is written and the counter
        // keeps its value.
        if (c.V0 == 0u)
        {
            c.V0 = 2148466688u;
        }
        else
        {
            c.V0 = 2148466688u;
            c.V0 = c.V0 - 26984u;
            // SLL V1,A1,1 — delay slot
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.V0;
            while (true)
            {
                c.V0 = c.A1 - c.A0;
                // ADDU V0,V0,A3 — delay slot
                c.V0 = c.V0 + c.A3;
                m.WriteU16(c.V1, (ushort)c.V0);
                c.A1 = c.A1 + 1u;
                // SLL V0,V0,16 — delay slot
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                m.WriteU32(c.GP + 4052u, c.V0);
                c.V0 = (int)c.A1 < (int)c.A2 ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.V1 = c.V1 + 2u;
            }
            c.V1 = c.V1 + 2u;
        }
        c.RA = m.ReadU32(c.SP + 48u);
        // ADDIU SP,SP,56 — delay slot
        c.SP = c.SP + 56u;
    }

    /// <summary>
    /// A0 points at a block with flags in word 0 and, at offset 24, the address of a run of 16-bit
    /// values that is rewritten in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007119C(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8007119Cu);
        c.V1 = m.ReadU32(c.A0);
        c.V0 = c.V1 & 1024u;
        // When bit 1024 is set, the function returns at once, with the low two flag bits in V0.
        if (c.V0 != 0u)
        {
            c.V0 = c.V1 & 3u;
            return;
        }
        c.V0 = c.V1 & 3u;
        // Nonzero low flag bits select 256 entries; zero selects 16.
        if (c.V0 != 0u)
        {
            c.A1 = 256u;
        }
        else
        {
            c.A1 = 256u;
            c.A1 = 16u;
        }
        c.A0 = m.ReadU32(c.A0 + 24u);
        if (c.A1 == 0u)
        {
            c.V1 = 0u;
            return;
        }
        c.V1 = 0u;
        c.A2 = 31775u;
        while (true)
        {
            c.V0 = (uint)m.ReadU16(c.A0);
            c.V0 = c.V0 & 32767u;
            // Each value is compared against 31775 with bit 15 cleared. A match is stored as 0,
            // and any other value is stored with bit 15 set. Both paths first write the masked
            // value before the final write.
            if (c.V0 != c.A2)
            {
                m.WriteU16(c.A0, (ushort)c.V0);
                c.V0 = c.V0 | 32768u;
                m.WriteU16(c.A0, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.A0, (ushort)c.V0);
                m.WriteU16(c.A0, (ushort)0);
            }
            c.V1 = c.V1 + 1u;
            c.V0 = (int)c.V1 < (int)c.A1 ? 1u : 0u;
            if (c.V0 == 0u) break;
            c.A0 = c.A0 + 2u;
        }
        c.A0 = c.A0 + 2u;
    }

}
