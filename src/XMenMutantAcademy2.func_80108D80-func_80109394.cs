/*
 * Creates and runs 64-byte records in a table at 0x800AF2E8, at slot*64, where func_80043984
 * supplies the slot. func_80109394 reads a small parameter block, takes a direction of +1 or -1
 * from a 1620-byte entry of the table at 0x800AD330, and calls func_80109268, which claims a slot,
 * fills the record and returns the slot or -1. func_80108F3C is a second creator that stores
 * ptr_80109124's address at record offset 0x38. Both creators first call func_80108D80 to fill a
 * buffer at 0x8010B788, then copy its halfwords at 8, 0xA and 0xC into the record. ptr_80109124
 * adds field 0x20 to 0x8 and 0x22 to 0xA, hands the record to func_80043B50 under its end
 * conditions, and swings field 0x16 between two thresholds.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
namespace Recompiled;
public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a signed 16-bit index in A0, a selector in A1, an output pointer in A3 and a pair
    /// index as the first stack argument. It calls func_8007FB10 with the index+1 entry address,
    /// the output pointer, a word chosen by index and selector, and one x,y pair from a five-pair
    /// stack copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80108D80(CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80108D80u);
        c.SP = c.SP-0x38u;
        // A2 takes the selector from A1, so whatever the caller put in A2 is discarded.
        c.A2 = c.A1;
        c.V0 = 0x80110000u;
        c.T0 = c.A0;
        c.A1 = 0x800B0000u;
        c.A1 = c.A1-0x2CD0u;
        // The index is sign-extended and incremented, because this code reads entry index+1 of the
        // 0x800AD330 table.
        c.A0 = c.A0<<16;
        c.A0 = unchecked((uint)((int)c.A0>>16));
        c.A0 = c.A0+0x1u;
        // V1 = 27*(index+1), computed as (n*8 - n)*4 - n. It is later multiplied by 60 to give the
        // 1620-byte (0x654) entry stride.
        c.V1 = c.A0<<3;
        c.V1 = c.V1-c.A0;
        c.V1 = c.V1<<2;
        c.V1 = c.V1-c.A0;
        m.WriteU32(c.SP+0x30u, c.RA);
        // Copies 20 bytes from 0x8010B6BC to SP+0x18..0x2B with unaligned left/right word pairs.
        // This gives five halfword pairs, so only pair indexes 0..4 fall inside the copy.
        c.T6 = c.V0-0x4944u;
        c.T3 = m.ReadWordLeft(c.T3, c.T6+0x3u);
        c.T3 = m.ReadWordRight(c.T3, c.T6);
        c.T4 = m.ReadWordLeft(c.T4, c.T6+0x7u);
        c.T4 = m.ReadWordRight(c.T4, c.T6+0x4u);
        c.T5 = m.ReadWordLeft(c.T5, c.T6+0xBu);
        c.T5 = m.ReadWordRight(c.T5, c.T6+0x8u);
        m.WriteWordLeft(c.SP+0x1Bu, c.T3);
        m.WriteWordRight(c.SP+0x18u, c.T3);
        m.WriteWordLeft(c.SP+0x1Fu, c.T4);
        m.WriteWordRight(c.SP+0x1Cu, c.T4);
        m.WriteWordLeft(c.SP+0x23u, c.T5);
        m.WriteWordRight(c.SP+0x20u, c.T5);
        c.T3 = m.ReadWordLeft(c.T3, c.T6+0xFu);
        c.T3 = m.ReadWordRight(c.T3, c.T6+0xCu);
        c.T4 = m.ReadWordLeft(c.T4, c.T6+0x13u);
        c.T4 = m.ReadWordRight(c.T4, c.T6+0x10u);
        m.WriteWordLeft(c.SP+0x27u, c.T3);
        m.WriteWordRight(c.SP+0x24u, c.T3);
        m.WriteWordLeft(c.SP+0x2Bu, c.T4);
        m.WriteWordRight(c.SP+0x28u, c.T4);
        // V0 = 60*V1 + 0x800AD330 = 1620*(index+1) + 0x800AD330. The byte at offset 6 of that
        // entry decides whether the selector is kept.
        c.V0 = c.V1<<4;
        c.V0 = c.V0-c.V1;
        c.V0 = c.V0<<2;
        c.V0 = c.V0+c.A1;
        c.V0 = (uint)m.ReadU8(c.V0+0x6u);
        // SP+0x48 is the caller's first stack argument (SP+0x10 before this frame's 0x38 bytes),
        // the pair index.
        c.A0 = (uint)m.ReadU16(c.SP+0x48u);
        // When the byte is zero, the caller's selector stays in T1 unchanged.
        if (c.V0 == 0u)
        {
            c.T2 = c.A3;
            c.T1 = c.A2;
        }
        else
        {
            c.T2 = c.A3;
            // When the byte is nonzero, the selector is replaced: 13 becomes 10 and any other
            // value becomes 13, so a selector of 5 ends up as 13.
            c.V0 = c.A2<<16;
            c.V0 = unchecked((uint)((int)c.V0>>16));
            c.V1 = 0xDu;
            if (c.V0 != c.V1)
            {
                c.T1 = 0xDu;
            }
            else
            {
                c.T1 = 0xDu;
                c.T1 = 0xAu;
            }
        }

        c.V0 = c.T1<<16;
        c.V0 = unchecked((uint)((int)c.V0>>16));
        c.V1 = 0xAu;
        // The x of the chosen pair is negated unless the final selector is 10. For a pair (40, 7),
        // A3 becomes -40 with selector 13 and 40 with selector 10, while y stays 7.
        if (c.V0 != c.V1)
        {
            c.V0 = c.A0<<16;
            c.V0 = unchecked((uint)((int)c.V0>>16));
            // Pair i reads x at SP+0x18+4i and y at SP+0x18+4i+2, as zero-extended halfwords that
            // are sign-extended just before the call.
            c.A0 = c.V0<<2;
            c.V1 = c.SP+0x18u;
            c.A0 = c.V1+c.A0;
            c.V0 = c.V0<<2;
            c.V0 = c.V0|0x2u;
            c.V1 = c.V1+c.V0;
            c.V0 = (uint)m.ReadU16(c.A0);
            c.V1 = (uint)m.ReadU16(c.V1);
            c.A3 = 0u-c.V0;
            c.V0 = c.V1<<16;
        }
        else
        {
            c.V0 = c.A0<<16;
            c.V0 = unchecked((uint)((int)c.V0>>16));
            c.V1 = c.V0<<2;
            c.A0 = c.SP+0x18u;
            c.V1 = c.A0+c.V1;
            c.V0 = c.V0<<2;
            c.V0 = c.V0|0x2u;
            c.A0 = c.A0+c.V0;
            c.A3 = (uint)m.ReadU16(c.V1);
            c.V1 = (uint)m.ReadU16(c.A0);
            c.V0 = c.V1<<16;
        }

        // The sign-extended y becomes func_8007FB10's first stack argument.
        c.V0 = unchecked((uint)((int)c.V0>>16));
        c.A1 = c.T0<<16;
        c.A1 = unchecked((uint)((int)c.A1>>16));
        m.WriteU32(c.SP+0x10u, c.V0);
        // A0 = 1620*index + 0x800AD984. Since 0x800AD984 is 0x800AD330 + 0x654, this is the same
        // index+1 entry tested above.
        c.V0 = c.A1<<3;
        c.V0 = c.V0-c.A1;
        c.V0 = c.V0<<2;
        c.V0 = c.V0-c.A1;
        c.A0 = c.V0<<4;
        c.A0 = c.A0-c.V0;
        c.A0 = c.A0<<2;
        c.T0 = 0x800B0000u;
        c.T0 = c.T0-0x267Cu;
        c.A2 = 0x800D0000u;
        c.A2 = c.A2+0x61F0u;
        // A2 is the word at 0x800D61F0 + 80*index + 4*selector, so each index owns twenty words.
        // Index 2 with selector 13 reads offset 160 + 52.
        c.V1 = c.T1<<16;
        c.V1 = unchecked((uint)((int)c.V1>>14));
        c.V0 = c.A1<<2;
        c.V0 = c.V0+c.A1;
        c.V0 = c.V0<<4;
        c.V1 = c.V1+c.V0;
        c.V1 = c.V1+c.A2;
        c.A3 = c.A3<<16;
        c.A0 = c.A0+c.T0;
        // The caller's A3 pointer goes to func_8007FB10 as A1, and the second stack argument is
        // zero.
        c.A1 = c.T2;
        m.WriteU32(c.SP+0x14u, 0u);
        c.A2 = m.ReadU32(c.V1);
        c.A3 = unchecked((uint)((int)c.A3>>16));
        c.RA = 0x80108F2Cu;
        // V0 is not written after this call, so func_8007FB10's V0 reaches this function's caller.
        func_8007FB10(c, m);
        c.RA = m.ReadU32(c.SP+0x30u);
        c.SP = c.SP+0x38u;
        return;
    }

    /// <summary>
    /// Takes an id in A0, a selector in A1, a multiplier in A2, a value in A3 and a pair index on
    /// the stack. On a successful slot claim it fills the record and stores ptr_80109124's address
    /// at its offset 0x38.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80108F3C(CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80108F3Cu);
        c.SP = c.SP-0x40u;
        m.WriteU32(c.SP+0x28u, c.S4);
        // SP+0x50 is the caller's first stack argument, 0x10 past the caller's SP.
        c.S4 = m.ReadU32(c.SP+0x50u);
        m.WriteU32(c.SP+0x24u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP+0x2Cu, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP+0x30u, c.S6);
        c.S6 = c.A2;
        m.WriteU32(c.SP+0x34u, c.S7);
        c.S7 = c.A3;
        m.WriteU32(c.SP+0x38u, c.RA);
        m.WriteU32(c.SP+0x20u, c.S2);
        m.WriteU32(c.SP+0x1Cu, c.S1);
        m.WriteU32(c.SP+0x18u, c.S0);
        c.RA = 0x80108F7Cu;
        // This is called with the incoming A0..A3 still in place. Its V0 is used as a slot index,
        // with -1 meaning no slot.
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // The result is stored at 0x800AB1A8 on both paths, including -1. On -1 nothing else is
        // written.
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1-0x4E58u, c.S0);
        }
        else
        {
            m.WriteU32(c.V1-0x4E58u, c.S0);
            c.V0 = 0x800B0000u;
            c.A1 = c.V0-0x2CD0u;
            c.S1 = c.S3+0x1u;
            c.V1 = c.S1<<3;
            c.V1 = c.V1-c.S1;
            c.V1 = c.V1<<2;
            c.V1 = c.V1-c.S1;
            c.V0 = c.V1<<4;
            c.V0 = c.V0-c.V1;
            c.V0 = c.V0<<2;
            c.V0 = c.V0+c.A1;
            // The direction comes from entry id+1: take the low 12 bits of its 0x10 halfword and
            // subtract 0x800. A result above zero gives +1, otherwise -1; for example 0x0900 gives
            // +1 and 0x0800 gives -1.
            c.V0 = (uint)m.ReadU16(c.V0+0x10u);
            c.V0 = c.V0&0xFFFu;
            c.V0 = c.V0-0x800u;
            if ((int)c.V0<=0)
            {
                c.S2 = 0xFFFFFFFFu;
            }
            else
            {
                c.S2 = 0xFFFFFFFFu;
                c.S2 = 0x1u;
            }

            c.V0 = c.S3<<3;
            c.V0 = c.V0-c.S3;
            c.V0 = c.V0<<2;
            c.V0 = c.V0-c.S3;
            // A0 = 1620*id + 0x800AD984 is entry id+1 again, passed with the slot to
            // func_80013E14.
            c.A0 = c.V0<<4;
            c.A0 = c.A0-c.V0;
            c.A0 = c.A0<<2;
            c.V0 = c.A1+0x654u;
            c.A0 = c.A0+c.V0;
            c.A1 = c.S0;
            c.RA = 0x80109004u;
            func_80013E14(c, m);
            c.A0 = c.S1;
            c.A1 = 0x4u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0-0xD18u;
            // The record sits at slot*64 + 0x800AF2E8. Offset 0x38 receives 0x80109124, the
            // address of ptr_80109124 below.
            c.S0 = c.S0<<6;
            c.S0 = c.S0+c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0-0x6EDCu;
            m.WriteU32(c.S0+0x38u, c.V0);
            c.RA = 0x8010902Cu;
            // Calls func_80010D3C(id+1, 4). Its V0 is saved only as the halfword at record+2.
            func_80010D3C(c, m);
            c.A0 = c.S3<<16;
            c.A0 = unchecked((uint)((int)c.A0>>16));
            c.A1 = c.S5<<16;
            c.A1 = unchecked((uint)((int)c.A1>>16));
            c.A2 = 0u;
            c.S1 = 0x80110000u;
            c.S1 = c.S1-0x4878u;
            c.A3 = c.S1;
            m.WriteU16(c.S0+0x2u, (ushort)c.V0);
            c.V0 = c.S4<<16;
            c.V0 = unchecked((uint)((int)c.V0>>16));
            m.WriteU8(c.S0+0x4u, (byte)0);
            m.WriteU32(c.SP+0x10u, c.V0);
            c.RA = 0x80109064u;
            // Calls func_80108D80(id, selector, 0, buffer 0x8010B788) with the stack argument as
            // the pair index. The record copies the buffer's halfwords at 8, 0xA and 0xC right
            // after.
            func_80108D80(c, m);
            // Direction times A2, which becomes record+0x20; for example direction -1 and A2 = 30
            // gives -30 (0xFFE2).
            long a = (long)(int)c.S2*(long)(int)c.S6;
            c.LO = (uint)(a);
            c.HI = (uint)((a)>>32);
            c.V0 = (uint)m.ReadU16(c.S1+0x8u);
            m.WriteU16(c.S0+0x8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1+0xAu);
            m.WriteU16(c.S0+0xAu, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1+0xCu);
            // The values at 0x22 and 0x20 are re-read sign-extended and passed to ratan2 as its
            // first and second arguments. The result is stored at record+0x12.
            m.WriteU16(c.S0+0x22u, (ushort)c.S7);
            c.A0 = (uint)(short)m.ReadU16(c.S0+0x22u);
            c.T0 = c.LO;
            m.WriteU16(c.S0+0x20u, (ushort)c.T0);
            c.A1 = (uint)(short)m.ReadU16(c.S0+0x20u);
            // record+0x24 keeps the direction as 0x0001 or 0xFFFF, which ptr_80109124 multiplies
            // by every call.
            m.WriteU16(c.S0+0x24u, (ushort)c.S2);
            m.WriteU16(c.S0+0xEu, (ushort)0x0);
            m.WriteU16(c.S0+0x10u, (ushort)0x0);
            m.WriteU16(c.S0+0xCu, (ushort)c.V0);
            c.RA = 0x801090ACu;
            ratan2(c, m);
            c.A0 = c.S0;
            c.A1 = 0x80u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0+0x12u, (ushort)c.V0);
            c.V0 = 0x1400u;
            m.WriteU16(c.S0+0x14u, (ushort)c.V0);
            // record+0x16 = direction*2560, computed as (d*4+d)<<9, giving 0x0A00 or 0xF600.
            // record+0x18 starts at 0xAF, the step that ptr_80109124 adds to 0x16.
            c.V0 = c.S2<<2;
            c.V0 = c.V0+c.S2;
            c.V0 = c.V0<<9;
            m.WriteU16(c.S0+0x16u, (ushort)c.V0);
            c.V0 = 0xAFu;
            m.WriteU16(c.S0+0x18u, (ushort)c.V0);
            c.RA = 0x801090E4u;
            // func_8006D58C gets the record and three 0x80 arguments. The id is then stored at
            // record+0x34 before func_8006D400(record, 0), and record+0x1E is cleared last.
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x0u;
            m.WriteU16(c.S0+0x34u, (ushort)c.S3);
            c.RA = 0x801090F4u;
            func_8006D400(c, m);
            m.WriteU16(c.S0+0x1Eu, (ushort)0x0);
        }

        c.RA = m.ReadU32(c.SP+0x38u);
        c.S7 = m.ReadU32(c.SP+0x34u);
        c.S6 = m.ReadU32(c.SP+0x30u);
        c.S5 = m.ReadU32(c.SP+0x2Cu);
        c.S4 = m.ReadU32(c.SP+0x28u);
        c.S3 = m.ReadU32(c.SP+0x24u);
        c.S2 = m.ReadU32(c.SP+0x20u);
        c.S1 = m.ReadU32(c.SP+0x1Cu);
        c.S0 = m.ReadU32(c.SP+0x18u);
        c.SP = c.SP+0x40u;
        return;
    }

    /// <summary>
    /// Takes the record address in A0 and keeps it in S0 across its calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_80109124(CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80109124u);
        c.SP = c.SP-0x18u;
        m.WriteU32(c.SP+0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP+0x14u, c.RA);
        c.V1 = (uint)m.ReadU16(c.S0+0x8u);
        c.A0 = (uint)m.ReadU16(c.S0+0x20u);
        c.V0 = (uint)m.ReadU16(c.S0+0xAu);
        c.A1 = (uint)m.ReadU16(c.S0+0x22u);
        // Adds field 0x20 to 0x8 and field 0x22 to 0xA, with 16-bit wraparound. While the new 0xA
        // is negative, the next step is skipped.
        c.V1 = c.V1+c.A0;
        c.V0 = c.V0+c.A1;
        m.WriteU16(c.S0+0xAu, (ushort)c.V0);
        c.V0 = c.V0<<16;
        if ((int)c.V0<0)
        {
            m.WriteU16(c.S0+0x8u, (ushort)c.V1);
        }
        else
        {
            // Once 0xA is zero or more, func_8010AC6C gets the record's id from 0x34, the new 0x8
            // value and two zeros. Then the record is passed to func_80043B50.
            m.WriteU16(c.S0+0x8u, (ushort)c.V1);
            c.A2 = 0x0u;
            c.A0 = (uint)(short)m.ReadU16(c.S0+0x34u);
            c.A1 = (uint)(short)m.ReadU16(c.S0+0x8u);
            c.A3 = c.A2;
            c.RA = 0x80109170u;
            func_8010AC6C(c, m);
            c.A0 = c.S0;
            c.RA = 0x80109178u;
            func_80043B50(c, m);
        }

        // Limits come from an 8-byte entry of the table at 0x800A1750, chosen by the word at
        // 0x800AAFC8. The record goes to func_80043B50 if field 0x8 is below -(h0+500) or above
        // h1+500; with h0=100 and h1=300 the allowed range is -600..800.
        c.V1 = 0x800A0000u;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0-0x5038u);
        c.V1 = c.V1+0x1750u;
        c.V0 = c.V0<<3;
        c.A0 = c.V0+c.V1;
        c.V0 = (uint)(short)m.ReadU16(c.A0);
        c.V1 = (uint)(short)m.ReadU16(c.S0+0x8u);
        c.V0 = c.V0+0x1F4u;
        c.V0 = 0x0u-c.V0;
        c.V0 = unchecked((uint)((int)c.V1<(int)c.V0?1:0));
        if (c.V0 == 0u)
        {
            c.V0 = (uint)(short)m.ReadU16(c.A0+0x2u);
            c.V0 = c.V0+0x1F4u;
            c.V0 = unchecked((uint)((int)c.V0<(int)c.V1?1:0));
        }

        if (c.V0 != 0u)
        {
            c.A0 = c.S0;
            c.RA = 0x801091CCu;
            func_80043B50(c, m);
        }

        // Field 0x16 is multiplied by the direction in 0x24. Both halfwords are read
        // zero-extended, but the low 16 bits kept still match the signed product, so 0xF600*0xFFFF
        // keeps 0x0A00.
        c.V0 = (uint)m.ReadU16(c.S0+0x16u);
        c.V1 = (uint)m.ReadU16(c.S0+0x24u);
        long a = (long)(int)c.V0*(long)(int)c.V1;
        c.LO = (uint)(a);
        c.HI = (uint)((a)>>32);
        c.V0 = c.LO;
        m.WriteU16(c.S0+0x16u, (ushort)c.V0);
        c.V0 = c.V0<<16;
        c.V0 = unchecked((uint)((int)c.V0>>16));
        // At 0xAC8 or more the step in 0x18 becomes -0xAF. Below 0x939 it becomes 175*direction,
        // from ((d*3)*4 - d)*16 - d. Between the two thresholds it is kept.
        c.V0 = unchecked((uint)((int)c.V0<0xAC8?1:0));
        if (c.V0 != 0u)
        {
            c.V0 = 0xFFFFFF51u;
        }
        else
        {
            c.V0 = 0xFFFFFF51u;
            m.WriteU16(c.S0+0x18u, (ushort)c.V0);
        }

        c.V0 = (uint)(short)m.ReadU16(c.S0+0x16u);
        c.V0 = unchecked((uint)((int)c.V0<0x939?1:0));
        if (c.V0 != 0u)
        {
            c.V1 = (uint)(short)m.ReadU16(c.S0+0x24u);
            c.V0 = c.V1<<1;
            c.V0 = c.V0+c.V1;
            c.V0 = c.V0<<2;
            c.V0 = c.V0-c.V1;
            c.V0 = c.V0<<4;
            c.V0 = c.V0-c.V1;
            m.WriteU16(c.S0+0x18u, (ushort)c.V0);
        }

        // Field 0x16 becomes value*direction + step. With direction +1 from 0x0A00 and step 0xAF
        // it goes 0xAAF, 0xB5E, then the step flips and it goes 0xAAF, 0xA00, 0x951, 0x8A2, where
        // the step flips back.
        c.V0 = (uint)m.ReadU16(c.S0+0x16u);
        c.V1 = (uint)m.ReadU16(c.S0+0x24u);
        long e = (long)(int)c.V0*(long)(int)c.V1;
        c.LO = (uint)(e);
        c.HI = (uint)((e)>>32);
        c.V1 = (uint)m.ReadU16(c.S0+0x18u);
        c.V0 = c.LO;
        m.WriteU16(c.S0+0x16u, (ushort)c.V0);
        c.V0 = c.V0+c.V1;
        m.WriteU16(c.S0+0x16u, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP+0x14u);
        c.S0 = m.ReadU32(c.SP+0x10u);
        c.SP = c.SP+0x18u;
        return;
    }

    /// <summary>
    /// Takes an id in A0, a selector in A1 and a direction in A2. It returns the claimed slot in
    /// V0, or -1, and on success stores 0x80109690 at record+0x38.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80109268(CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80109268u);
        c.SP = c.SP-0x30u;
        m.WriteU32(c.SP+0x28u, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP+0x18u, c.S0);
        c.S0 = c.A1;
        m.WriteU32(c.SP+0x24u, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP+0x2Cu, c.RA);
        m.WriteU32(c.SP+0x20u, c.S2);
        m.WriteU32(c.SP+0x1Cu, c.S1);
        c.RA = 0x80109294u;
        // Claims a slot the same way as func_80108F3C and stores the result at 0x800AB1A8. On -1,
        // V0 already holds -1 for the return.
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S2 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        if (c.S2 == c.V0)
        {
            m.WriteU32(c.V1-0x4E58u, c.S2);
        }
        else
        {
            m.WriteU32(c.V1-0x4E58u, c.S2);
            c.A0 = c.S4<<16;
            c.A0 = unchecked((uint)((int)c.A0>>16));
            c.A1 = c.S0<<16;
            c.A1 = unchecked((uint)((int)c.A1>>16));
            c.A2 = 0u;
            c.S1 = 0x80110000u;
            c.S1 = c.S1-0x4878u;
            c.A3 = c.S1;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0-0xD18u;
            c.S0 = c.S2<<6;
            c.S0 = c.S0+c.V0;
            c.V0 = 0x80110000u;
            c.V0 = c.V0-0x6970u;
            m.WriteU32(c.S0+0x38u, c.V0);
            c.V0 = 0x3u;
            m.WriteU8(c.S0+0x4u, (byte)0);
            // Pair index 3 is passed as func_80108D80's stack argument, with A2 = 0 and the
            // 0x8010B788 buffer as output.
            m.WriteU32(c.SP+0x10u, c.V0);
            c.RA = 0x801092F4u;
            func_80108D80(c, m);
            c.A0 = c.S0;
            c.A1 = 0x80u;
            c.V0 = (uint)m.ReadU16(c.S1+0x8u);
            c.A2 = c.A1;
            m.WriteU16(c.S0+0x8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1+0xAu);
            c.A3 = c.A1;
            m.WriteU16(c.S0+0xAu, (ushort)c.V0);
            // record+0x20 = 125*A2, computed as (v*32 - v)*4 + v; A2 = -1 gives -125 (0xFF83).
            c.V0 = c.S3<<5;
            c.V0 = c.V0-c.S3;
            c.V0 = c.V0<<2;
            c.V1 = (uint)m.ReadU16(c.S1+0xCu);
            c.V0 = c.V0+c.S3;
            m.WriteU16(c.S0+0x20u, (ushort)c.V0);
            // Fixed starting values: 0x14 = 0xA00 and 0x16 = 0xC80, while 0x22, 0x24, 0xE, 0x10,
            // 0x12 and 0x18 are zeroed. 0xC comes from the buffer.
            c.V0 = 0xA00u;
            m.WriteU16(c.S0+0x14u, (ushort)c.V0);
            c.V0 = 0xC80u;
            m.WriteU16(c.S0+0x22u, (ushort)0x0);
            m.WriteU16(c.S0+0x24u, (ushort)0x0);
            m.WriteU16(c.S0+0xEu, (ushort)0x0);
            m.WriteU16(c.S0+0x10u, (ushort)0x0);
            m.WriteU16(c.S0+0x12u, (ushort)0x0);
            m.WriteU16(c.S0+0x16u, (ushort)c.V0);
            m.WriteU16(c.S0+0x18u, (ushort)0x0);
            m.WriteU16(c.S0+0xCu, (ushort)c.V1);
            c.RA = 0x8010935Cu;
            // Same tail as func_80108F3C: func_8006D58C with three 0x80s, the id into 0x34 and
            // func_8006D400(record, 0). V0 is set to the slot before 0x1E is cleared.
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x0u;
            m.WriteU16(c.S0+0x34u, (ushort)c.S4);
            c.RA = 0x8010936Cu;
            func_8006D400(c, m);
            c.V0 = c.S2;
            m.WriteU16(c.S0+0x1Eu, (ushort)0x0);
        }

        c.RA = m.ReadU32(c.SP+0x2Cu);
        c.S4 = m.ReadU32(c.SP+0x28u);
        c.S3 = m.ReadU32(c.SP+0x24u);
        c.S2 = m.ReadU32(c.SP+0x20u);
        c.S1 = m.ReadU32(c.SP+0x1Cu);
        c.S0 = m.ReadU32(c.SP+0x18u);
        c.SP = c.SP+0x30u;
        return;
    }

    /// <summary>
    /// A0 points to a block of signed halfwords: id at 0, selector at 2, and multipliers at 4 and
    /// 6, with a result written to offset 8. It creates a record through func_80109268, then
    /// overwrites that record's fields 0x8, 0x20, 0x22 and 0x24.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80109394(CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80109394u);
        c.SP = c.SP-0x28u;
        m.WriteU32(c.SP+0x18u, c.S2);
        c.S2 = c.A0;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP+0x20u, c.RA);
        m.WriteU32(c.SP+0x1Cu, c.S3);
        m.WriteU32(c.SP+0x14u, c.S1);
        m.WriteU32(c.SP+0x10u, c.S0);
        // The direction comes from entry id+1 exactly as in func_80108F3C: +1 when the low 12 bits
        // of its 0x10 halfword exceed 0x800, else -1.
        c.A0 = (uint)(short)m.ReadU16(c.S2);
        c.S3 = c.V0-0x2CD0u;
        c.V0 = c.A0+0x1u;
        c.V1 = c.V0<<3;
        c.V1 = c.V1-c.V0;
        c.V1 = c.V1<<2;
        c.V1 = c.V1-c.V0;
        c.V0 = c.V1<<4;
        c.V0 = c.V0-c.V1;
        c.V0 = c.V0<<2;
        c.V0 = c.V0+c.S3;
        c.V0 = (uint)m.ReadU16(c.V0+0x10u);
        c.V0 = c.V0&0xFFFu;
        c.V0 = c.V0-0x800u;
        if ((int)c.V0<=0)
        {
            c.S1 = 0xFFFFFFFFu;
        }
        else
        {
            c.S1 = 0xFFFFFFFFu;
            c.S1 = 0x1u;
        }

        c.A1 = (uint)(short)m.ReadU16(c.S2+0x2u);
        c.A2 = c.S1;
        c.RA = 0x80109408u;
        // Calls func_80109268(id, selector, direction). A returned slot of -1 skips all remaining
        // writes.
        func_80109268(c, m);
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        if (c.S0 == c.V0)
        {
            c.A1 = c.S0;
        }
        else
        {
            c.A1 = c.S0;
            c.V1 = (uint)(short)m.ReadU16(c.S2);
            c.V0 = c.V1<<3;
            c.V0 = c.V0-c.V1;
            c.V0 = c.V0<<2;
            c.V0 = c.V0-c.V1;
            c.A0 = c.V0<<4;
            c.A0 = c.A0-c.V0;
            c.A0 = c.A0<<2;
            c.V0 = c.S3+0x654u;
            // func_80013E14 gets entry id+1 (1620*id + 0x800AD984) and the slot, as in
            // func_80108F3C.
            c.A0 = c.A0+c.V0;
            c.RA = 0x80109448u;
            func_80013E14(c, m);
            c.A0 = 0x80110000u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0-0xD18u;
            c.V1 = c.S0<<6;
            c.A1 = c.V1+c.V0;
            c.V1 = (uint)m.ReadU16(c.A1+0xAu);
            c.V0 = 0xA00u;
            // Stores 0xA00 at 0x8010B7C8 and copies the record's 0xA field into block offset 8.
            // record+0x10 becomes 0x800 for direction -1 and 0 for +1.
            m.WriteU16(c.A0-0x4838u, (ushort)c.V0);
            if ((int)c.S1<=0)
            {
                m.WriteU16(c.S2+0x8u, (ushort)c.V1);
                c.V0 = 0x800u;
                m.WriteU16(c.A1+0x10u, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.S2+0x8u, (ushort)c.V1);
                m.WriteU16(c.A1+0x10u, (ushort)0x0);
            }

            c.V0 = 0x800B0000u;
            c.V0 = c.V0-0xD18u;
            c.S0 = c.S0<<6;
            c.S0 = c.S0+c.V0;
            c.V0 = 0x1u;
            // record+0x22, zeroed by func_80109268, is set to 1.
            m.WriteU16(c.S0+0x22u, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0+0x14u);
            c.V1 = (uint)(short)m.ReadU16(c.S2+0x4u);
            // Scales block[4] as block[4]*(field 0x14 << 8) >> 12. With 0x14 at 0xA00 this is
            // block[4]*160, floored by the arithmetic shift. block[4] = 3 gives 480, so direction
            // -1 subtracts 480 from record+8.
            c.V0 = c.V0<<8;
            long a = (long)(int)c.V1*(long)(int)c.V0;
            c.LO = (uint)(a);
            c.HI = (uint)((a)>>32);
            c.V1 = c.LO;
            c.V1 = unchecked((uint)((int)c.V1>>12));
            long e = (long)(int)c.S1*(long)(int)c.V1;
            c.LO = (uint)(e);
            c.HI = (uint)((e)>>32);
            c.V0 = (uint)m.ReadU16(c.S0+0x8u);
            c.V1 = c.LO;
            c.V0 = c.V0+c.V1;
            m.WriteU16(c.S0+0x8u, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S0+0x14u);
            // record+0x24 receives the signed scaled value, not the ±1 that func_80108F3C stores
            // there.
            m.WriteU16(c.S0+0x24u, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.S2+0x6u);
            c.V0 = c.V0<<8;
            // record+0x20 = direction * ((block[6]*(field 0x14 << 8)) >> 12), which replaces the
            // 125*direction set by func_80109268.
            long g = (long)(int)c.V1*(long)(int)c.V0;
            c.LO = (uint)(g);
            c.HI = (uint)((g)>>32);
            c.V1 = c.LO;
            c.V0 = unchecked((uint)((int)c.V1>>12));
            long h = (long)(int)c.S1*(long)(int)c.V0;
            c.LO = (uint)(h);
            c.HI = (uint)((h)>>32);
            c.V1 = c.LO;
            m.WriteU16(c.S0+0x20u, (ushort)c.V1);
            c.A0 = (uint)(short)m.ReadU16(c.S2);
            c.A1 = 0x2u;
            c.A0 = c.A0+0x1u;
            c.RA = 0x80109504u;
            // Calls func_80010D3C(id+1, 2) and stores its V0 at record+2, as func_80108F3C does
            // with 4.
            func_80010D3C(c, m);
            m.WriteU16(c.S0+0x2u, (ushort)c.V0);
        }

        c.RA = m.ReadU32(c.SP+0x20u);
        c.S3 = m.ReadU32(c.SP+0x1Cu);
        c.S2 = m.ReadU32(c.SP+0x18u);
        c.S1 = m.ReadU32(c.SP+0x14u);
        c.S0 = m.ReadU32(c.SP+0x10u);
        c.SP = c.SP+0x28u;
        return;
    }
}
