/*
 * Maintains state for entries in a table of 1620-byte slots at 0x800AD330, working on a CpuContext
 * register set and an IMemory address space. func_80046A50 processes four 14-byte requests and
 * fills or resets 224-byte blocks from normalized direction vectors. func_80046CFC saves, and
 * func_80046D60 restores, the halfword at +2 of each 8-byte entry in a list that func_80070444
 * returns. func_80046DC4 starts a state block at 0x800DBC40, and func_80046FB4 advances it on each
 * call for ten steps, rewriting list entries and then restoring them. func_800471EC clears
 * per-slot byte flags.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled {
public static partial class XMenMutantAcademy2 {

    /// <summary>
    /// Makes one pass over four 14-byte request records starting at 0x800DB5A0, with S7 at the
    /// record and FP at the record's counter at +4. A record whose signed halfword at +0 is -1 is
    /// skipped; otherwise that halfword is a slot index idx. The method uses the callee-saved
    /// registers S0-S7, FP and RA, so it saves them in a 104-byte frame and restores them before
    /// returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80046A50(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80046A50);        c.SP -= 0x68;
        m.WriteU32(c.SP + 88, c.S6);
        // S6 counts processed records, from 0 to 4.
        c.S6 = 0;
        // T0 = 0x800D4DE0 is passed to func_8007FB10 as its second argument and is later read as
        // the base point whose halfwords at +8, +10 and +12 are subtracted.
        c.V0 = 0x800D0000u;
        c.T0 = (uint)(c.V0 + 0x4DE0);
        c.V0 = 0x800E0000u;
        c.V0 = (uint)(c.V0 - 0x4A60);
        m.WriteU32(c.SP + 92, c.S7);
        c.S7 = c.V0;
        m.WriteU32(c.SP + 96, c.FP);
        c.FP = (uint)(c.S7 + 4u);
        m.WriteU32(c.SP + 100, c.RA);
        m.WriteU32(c.SP + 84, c.S5);
        m.WriteU32(c.SP + 80, c.S4);
        m.WriteU32(c.SP + 76, c.S3);
        m.WriteU32(c.SP + 72, c.S2);
        m.WriteU32(c.SP + 68, c.S1);
        m.WriteU32(c.SP + 64, c.S0);
        while (true)
        {
            // Sign-extends the record's halfword at +0, so 0xFFFF compares equal to -1 and marks
            // an empty record.
            c.S0 = unchecked((uint)(short)m.ReadU16(c.S7));
            c.T1 = 0xFFFFFFFFu;
            if (c.S0 == c.T1)
            {
                c.V0 = (uint)(c.S0 << 3);
            }
            else
            {
                // Multiplies the index by 1620 using shifts: 7x, 28x, 27x, 432x, 405x, then 1620x.
                // For idx 2 this gives 3240, so A0 = 0x800AD984 + 3240.
                c.V0 = (uint)(c.S0 << 3);
                c.V0 = (uint)(c.V0 - c.S0);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.S0);
                c.A0 = (uint)(c.V0 << 4);
                c.A0 = (uint)(c.A0 - c.V0);
                c.A0 = (uint)(c.A0 << 2);
                c.T2 = 0x800B0000u;
                c.T2 = (uint)(c.T2 - 0x267C);
                c.A0 = (uint)(c.A0 + c.T2);
                // Record layout used here: +2 is the third argument to func_8007FB10; +6 is a
                // limit kept at SP+48 because T registers are not preserved across calls; +8, +10
                // and +12 go into S3-S5 for the output block.
                c.A2 = unchecked((uint)(short)m.ReadU16(c.S7 + 2));
                c.T3 = unchecked((uint)(short)m.ReadU16(c.S7 + 6));
                c.A1 = c.T0;
                m.WriteU32(c.SP + 48, c.T3);
                c.S3 = unchecked((uint)(short)m.ReadU16(c.S7 + 8));
                c.S4 = unchecked((uint)(short)m.ReadU16(c.S7 + 10));
                c.S5 = unchecked((uint)(short)m.ReadU16(c.S7 + 12));
                c.A3 = 0;
                // The two zero words at SP+16 and SP+20 are the fifth and sixth arguments, which
                // are passed on the stack. T0 is spilled to SP+56 for the same reason as the
                // limit.
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                m.WriteU32(c.SP + 56, c.T0);
                c.RA = 0x80046AFC;
                func_8007FB10(c, m);
                // Recomputes the slot as (idx+1)*1620 + 0x800AD330. This is the same address as A0
                // above, since 0x800AD330 + 1620 = 0x800AD984. S1 keeps (idx+1)*7 for the output
                // block index.
                c.V1 = (uint)(c.S0 + 1);
                c.S1 = (uint)(c.V1 << 3);
                c.S1 = (uint)(c.S1 - c.V1);
                c.V0 = (uint)(c.S1 << 2);
                c.V0 = (uint)(c.V0 - c.V1);
                c.S0 = (uint)(c.V0 << 4);
                c.S0 = (uint)(c.S0 - c.V0);
                c.S0 = (uint)(c.S0 << 2);
                c.T4 = 0x800B0000u;
                c.T4 = (uint)(c.T4 - 0x2CD0);
                c.S0 = (uint)(c.S0 + c.T4);
                c.T0 = m.ReadU32(c.SP + 56);
                // Builds a 32-bit difference vector at SP+24 from the slot's signed halfwords at
                // +8, +10 and +12 minus the base point's. On this first pass only, 1000 is taken
                // off the +10 component.
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 8));
                c.V1 = unchecked((uint)(short)m.ReadU16(c.T0 + 8));
                c.A0 = c.SP + 24u;
                c.V0 = (uint)(c.V0 - c.V1);
                m.WriteU32(c.SP + 24, c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 10));
                c.V1 = unchecked((uint)(short)m.ReadU16(c.T0 + 10));
                c.S2 = (uint)(c.SP + 40);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 - 1000);
                m.WriteU32(c.SP + 28, c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 12));
                c.V1 = unchecked((uint)(short)m.ReadU16(c.T0 + 12));
                c.A1 = c.S2;
                c.V0 = (uint)(c.V0 - c.V1);
                m.WriteU32(c.SP + 32, c.V0);
                c.RA = 0x80046B70;
                // VectorNormalS reads the vector at A0=SP+24 and writes a normalized short vector
                // to A1=SP+40, which S2 also holds.
                VectorNormalS(c, m);
                c.V1 = 0x800B0000u;
                c.V1 = (uint)(c.V1 - 0x40E8);
                // (idx+1)*7 << 5 equals (idx+1)*224, so S1 addresses a 224-byte block in the array
                // at 0x800ABF18. For example, idx 0 gives 0x800ABFF8.
                c.S1 = (uint)(c.S1 << 5);
                c.V0 = unchecked((uint)m.ReadU16(c.SP + 40));
                c.S1 = (uint)(c.S1 + c.V1);
                // Shifting left 16 and then arithmetic right 21 sign-extends the short and divides
                // it by 32, rounding toward minus infinity. For example, 4096 becomes 128 and -1
                // stays -1.
                c.V0 = (uint)(c.V0 << 16);
                c.V0 = (uint)((int)c.V0 >> 21);
                // The first pass writes the scaled direction to the words at +84, +92 and +100,
                // and the record's +8, +10 and +12 values to +108, +116 and +124. The 8-byte
                // stride leaves the words in between untouched.
                m.WriteU32(c.S1 + 84, c.V0);
                c.V0 = unchecked((uint)m.ReadU16(c.SP + 42));
                c.V0 = (uint)(c.V0 << 16);
                c.V0 = (uint)((int)c.V0 >> 21);
                m.WriteU32(c.S1 + 92, c.V0);
                c.V0 = unchecked((uint)m.ReadU16(c.SP + 44));
                m.WriteU32(c.S1 + 108, c.S3);
                m.WriteU32(c.S1 + 116, c.S4);
                m.WriteU32(c.S1 + 124, c.S5);
                c.V0 = (uint)(c.V0 << 16);
                c.V0 = (uint)((int)c.V0 >> 21);
                m.WriteU32(c.S1 + 100, c.V0);
                // Second pass: T0 is reloaded because VectorNormalS need not preserve it. The same
                // difference is taken without the 1000 offset and fills +132 to +172 in the same
                // pattern.
                c.T0 = m.ReadU32(c.SP + 56);
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 8));
                c.V1 = unchecked((uint)(short)m.ReadU16(c.T0 + 8));
                c.V0 = (uint)(c.V0 - c.V1);
                m.WriteU32(c.SP + 24, c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 10));
                c.V1 = unchecked((uint)(short)m.ReadU16(c.T0 + 10));
                c.A0 = c.SP + 24u;
                c.V0 = (uint)(c.V0 - c.V1);
                m.WriteU32(c.SP + 28, c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16(c.S0 + 12));
                c.V1 = unchecked((uint)(short)m.ReadU16(c.T0 + 12));
                c.A1 = c.S2;
                c.V0 = (uint)(c.V0 - c.V1);
                m.WriteU32(c.SP + 32, c.V0);
                c.RA = 0x80046C04;
                VectorNormalS(c, m);
                c.V0 = unchecked((uint)m.ReadU16(c.SP + 40));
                c.V0 = (uint)(c.V0 << 16);
                c.V0 = (uint)((int)c.V0 >> 21);
                m.WriteU32(c.S1 + 132, c.V0);
                c.V0 = unchecked((uint)m.ReadU16(c.SP + 42));
                c.V0 = (uint)(c.V0 << 16);
                c.V0 = (uint)((int)c.V0 >> 21);
                m.WriteU32(c.S1 + 140, c.V0);
                c.V0 = unchecked((uint)m.ReadU16(c.SP + 44));
                m.WriteU32(c.S1 + 156, c.S3);
                m.WriteU32(c.S1 + 164, c.S4);
                m.WriteU32(c.S1 + 172, c.S5);
                c.V0 = (uint)(c.V0 << 16);
                c.V0 = (uint)((int)c.V0 >> 21);
                m.WriteU32(c.S1 + 148, c.V0);
                c.V0 = 1;
                // Sets the byte at slot +5 to 1 once both passes are done.
                m.WriteU8((uint)(c.S0 + 5), unchecked((byte)c.V0));
                // Increments the record's counter at +4. When the signed result is no longer below
                // the limit from +6, the record is reset. For example, with limit 3 the counter
                // goes from 2 to 3 and the reset happens.
                c.V0 = unchecked((uint)m.ReadU16(c.FP));
                c.V0 = (uint)(c.V0 + 1);
                m.WriteU16(c.FP, unchecked((ushort)c.V0));
                c.V0 = (uint)(c.V0 << 16);
                c.V0 = (uint)((int)c.V0 >> 16);
                c.T1 = m.ReadU32(c.SP + 48);
                c.T0 = m.ReadU32(c.SP + 56);
                c.V0 = (uint)((int)c.V0 < (int)c.T1 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.T2 = 0xFFFFFFFFu;
                }
                else
                {
                    c.T2 = 0xFFFFFFFFu;
                    // Marks the record empty so that later passes skip it.
                    m.WriteU16(c.S7, unchecked((ushort)c.T2));
                    c.V0 = 0x800A0000u;
                    // Copies 224 bytes, as 14 rows of 16, from 0x8009E1A8 over the whole block at
                    // S1, replacing the values just written. The loop ends when the source pointer
                    // reaches start+0xE0.
                    c.V0 = (uint)(c.V0 - 0x1E58);
                    c.V1 = (uint)(c.V0 + 0xE0);
                    while (true)
                    {
                        c.T3 = m.ReadU32(c.V0);
                        c.T4 = m.ReadU32(c.V0 + 4);
                        c.T1 = m.ReadU32(c.V0 + 8);
                        c.T2 = m.ReadU32(c.V0 + 12);
                        m.WriteU32(c.S1, c.T3);
                        m.WriteU32(c.S1 + 4, c.T4);
                        m.WriteU32(c.S1 + 8, c.T1);
                        m.WriteU32(c.S1 + 12, c.T2);
                        c.V0 = (uint)(c.V0 + 0x10);
                        if (c.V0 == c.V1)
                            break;
                        c.S1 = (uint)(c.S1 + 0x10);
                    }
                    c.S1 = (uint)(c.S1 + 0x10);
                }
            }
            // Moves to the next 14-byte record; the loop ends when S6 reaches 4.
            c.S7 = (uint)(c.S7 + 0xE);
            c.S6 = (uint)(c.S6 + 1);
            c.V0 = (uint)((int)c.S6 < 4 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.FP = (uint)(c.FP + 0xE);
        }
        c.FP = (uint)(c.FP + 0xE);
        // Restores the callee-saved registers and releases the 104-byte frame.
        c.RA = m.ReadU32(c.SP + 100);
        c.FP = m.ReadU32(c.SP + 96);
        c.S7 = m.ReadU32(c.SP + 92);
        c.S6 = m.ReadU32(c.SP + 88);
        c.S5 = m.ReadU32(c.SP + 84);
        c.S4 = m.ReadU32(c.SP + 80);
        c.S3 = m.ReadU32(c.SP + 76);
        c.S2 = m.ReadU32(c.SP + 72);
        c.S1 = m.ReadU32(c.SP + 68);
        c.S0 = m.ReadU32(c.SP + 64);
        c.SP = (uint)(c.SP + 104);
    }

    /// <summary>
    /// Saves the halfword at +2 of each 8-byte entry in the list selected by A0. func_80070444 is
    /// called with 0x800AD330, the caller's A0 and an out pointer at SP+16; it returns a count in
    /// V0 and the list start in that word. Each value goes to 0x800DBC4A + 2*i, which func_80046D60
    /// reads back and func_80046FB4 uses as base values. A count of zero or less copies nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80046CFC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80046CFC);        c.SP -= 0x20;
        m.WriteU32(c.SP + 24, c.RA);
        c.A1 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 = (uint)(c.A0 - 0x2CD0);
        c.A2 = c.SP + 16u;
        c.RA = 0x80046D18;
        func_80070444(c, m);
        c.A2 = c.V0;
        if ((int)c.A2 <= 0)
        {
            c.A0 = 0;
        }
        else
        {
            c.A0 = 0;
            c.V0 = 0x800E0000u;
            c.A1 = (uint)(c.V0 - 0x43C0);
            while (true)
            {
                // Reads the cursor from the stack on each pass and stores it back advanced by 8,
                // so the out word always points at the next entry.
                c.V0 = m.ReadU32(c.SP + 16);
                c.A0 = (uint)(c.A0 + 1);
                c.V1 = unchecked((uint)m.ReadU16(c.V0 + 2));
                c.V0 = (uint)(c.V0 + 8);
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = (uint)((int)c.A0 < (int)c.A2 ? 1 : 0);
                // Entry i's +2 halfword lands at 0x800DBC4A + 2*i; for example, entry 3 goes to
                // 0x800DBC50.
                m.WriteU16((uint)(c.A1 + 10), unchecked((ushort)c.V1));
                if (c.V0 == 0)
                {
                    break;
                }
                c.A1 = (uint)(c.A1 + 2);
            }
            c.A1 = (uint)(c.A1 + 2);
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.SP = (uint)(c.SP + 0x20);
    }

    /// <summary>
    /// Reverses func_80046CFC. It fetches the list through func_80070444 the same way and writes
    /// each saved halfword from 0x800DBC4A + 2*i back into entry i at +2. The result is only
    /// correct if the list has the same count and order as when it was saved. A count of zero or
    /// less changes nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80046D60(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80046D60);        c.SP -= 0x20;
        m.WriteU32(c.SP + 24, c.RA);
        c.A1 = c.A0;
        c.A0 = 0x800B0000u;
        c.A0 = (uint)(c.A0 - 0x2CD0);
        c.A2 = c.SP + 16u;
        c.RA = 0x80046D7C;
        func_80070444(c, m);
        c.A2 = c.V0;
        if ((int)c.A2 <= 0)
        {
            c.A0 = 0;
        }
        else
        {
            c.A0 = 0;
            c.V0 = 0x800E0000u;
            c.A1 = (uint)(c.V0 - 0x43C0);
            while (true)
            {
                c.V1 = unchecked((uint)m.ReadU16(c.A1 + 10));
                c.V0 = m.ReadU32(c.SP + 16);
                c.A0 = (uint)(c.A0 + 1);
                m.WriteU16((uint)(c.V0 + 2), unchecked((ushort)c.V1));
                c.V0 = (uint)(c.V0 + 8);
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = (uint)((int)c.A0 < (int)c.A2 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.A1 = (uint)(c.A1 + 2);
            }
            c.A1 = (uint)(c.A1 + 2);
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.SP = (uint)(c.SP + 0x20);
    }

    /// <summary>
    /// Takes a slot index in A0, an angle offset in A1 and a radius in A2, and starts the state
    /// block at 0x800DBC40. It places a point at distance A2 from a position that func_8007FB10
    /// computes for the slot, clears the halfwords at +4 and +6, and sets the byte at +8 to 1. It
    /// then copies up to 128 entries of the current list to 0x1F800000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80046DC4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80046DC4);        c.SP -= 0x78;
        c.A3 = c.A0;
        m.WriteU32(c.SP + 104, c.S2);
        c.S2 = c.A1;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 108, c.S3);
        c.S3 = (uint)(c.V0 - 0x2CD0);
        // S1 = (A0+1)*1620 + 0x800AD330. When that slot's byte at +6 is nonzero, the angle offset
        // is negated.
        c.V1 = (uint)(c.A3 + 1);
        c.V0 = (uint)(c.V1 << 3);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V1 = (uint)(c.V0 << 4);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        m.WriteU32(c.SP + 100, c.S1);
        c.S1 = (uint)(c.V1 + c.S3);
        m.WriteU32(c.SP + 116, c.RA);
        m.WriteU32(c.SP + 112, c.S4);
        m.WriteU32(c.SP + 96, c.S0);
        c.V0 = m.ReadU8((uint)(c.S1 + 6));
        if (c.V0 == 0)
        {
            c.S4 = c.A2;
        }
        else
        {
            c.S4 = c.A2;
            c.S2 = (uint)(0 - c.S2);
        }
        // A0 = index*1620 + 0x800AD330 + 0x654. Since 0x654 is 1620, this is the same slot address
        // as S1.
        c.V0 = (uint)(c.A3 << 3);
        c.V0 = (uint)(c.V0 - c.A3);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 - c.A3);
        c.A0 = (uint)(c.V0 << 4);
        c.A0 = (uint)(c.A0 - c.V0);
        c.A0 = (uint)(c.A0 << 2);
        c.V0 = (uint)(c.S3 + 0x654);
        c.A0 = (uint)(c.A0 + c.V0);
        c.A1 = c.SP + 24u;
        c.V1 = 0x800D0000u;
        c.V1 = (uint)(c.V1 + 0x61F0);
        // The third argument is the word at 0x800D61F0 + index*80, with shifts giving 5x and then
        // 80x. SP+24 receives output that is read back at SP+32 and SP+36.
        c.V0 = (uint)(c.A3 << 2);
        c.V0 = (uint)(c.V0 + c.A3);
        c.V0 = (uint)(c.V0 << 4);
        c.V0 = (uint)(c.V0 + c.V1);
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.A2 = m.ReadU32(c.V0);
        c.A3 = 0;
        c.RA = 0x80046E7C;
        func_8007FB10(c, m);
        // The angle is the slot's signed halfword at +16 plus the offset, possibly negated.
        c.A0 = unchecked((uint)(short)m.ReadU16(c.S1 + 16));
        c.A0 = (uint)(c.A0 + c.S2);
        c.RA = 0x80046E88;
        rsin(c, m);
        // rsin and rcos return fixed-point values in which 4096 is 1.0, so the 64-bit product
        // shifted right 12 scales the radius. For example, radius 200 and sine 2048 give 100,
        // which is added to the halfword at SP+32.
        long a = (long)(int)c.S4 * (long)(int)c.V0;
        c.LO = (uint)a;
        c.HI = (uint)(a >> 32);
        c.S0 = 0x800E0000u;
        c.V0 = unchecked((uint)m.ReadU16(c.SP + 32));
        c.T0 = c.LO;
        c.V1 = (uint)((int)c.T0 >> 12);
        c.V0 = (uint)(c.V0 + c.V1);
        // The sine term becomes the halfword at +0 of the block.
        m.WriteU16((uint)(c.S0 - 0x43C0), unchecked((ushort)c.V0));
        c.A0 = unchecked((uint)(short)m.ReadU16(c.S1 + 16));
        c.S0 = (uint)(c.S0 - 0x43C0);
        c.A0 = (uint)(c.A0 + c.S2);
        c.RA = 0x80046EB4;
        rcos(c, m);
        long e = (long)(int)c.S4 * (long)(int)c.V0;
        c.LO = (uint)e;
        c.HI = (uint)(e >> 32);
        c.A0 = c.S3;
        c.V0 = 1;
        m.WriteU16((uint)(c.S0 + 4), unchecked((ushort)0));
        m.WriteU16((uint)(c.S0 + 6), unchecked((ushort)0));
        m.WriteU8((uint)(c.S0 + 8), unchecked((byte)c.V0));
        c.V0 = unchecked((uint)m.ReadU16(c.SP + 36));
        c.T0 = c.LO;
        c.V1 = (uint)((int)c.T0 >> 12);
        c.V0 = (uint)(c.V0 + c.V1);
        c.V1 = 0x800A0000u;
        // The cosine term plus the halfword at SP+36 becomes the halfword at +2.
        m.WriteU16((uint)(c.S0 + 2), unchecked((ushort)c.V0));
        c.V0 = 0x800B0000u;
        // Selects the list by taking the word at 0x800AAFC8, subtracting 4, multiplying by 4 and
        // indexing the word table at 0x8009FE48. For example, a value of 5 reads from 0x8009FE4C.
        c.V0 = m.ReadU32(c.V0 - 0x5038);
        c.V1 = (uint)(c.V1 - 0x1B8);
        c.V0 = (uint)(c.V0 - 4);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 + c.V1);
        c.A1 = m.ReadU32(c.V0);
        c.A2 = c.SP + 88u;
        c.RA = 0x80046F08;
        func_80070444(c, m);
        c.S0 = c.V0;
        if ((int)c.S0 <= 0)
        {
            c.V1 = 0;
        }
        else
        {
            c.V1 = 0;
            c.V1 = (uint)(c.V1 + 1);
            while (true)
            {
                c.V0 = (uint)((int)c.V1 < (int)c.S0 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.V1 = (uint)(c.V1 + 1);
            }
            c.V1 = (uint)(c.V1 + 1);
        }
        c.A0 = 0x800B0000u;
        c.A0 = (uint)(c.A0 - 0x2CD0);
        c.V1 = 0x800A0000u;
        c.V0 = 0x800B0000u;
        c.V0 = m.ReadU32(c.V0 - 0x5038);
        c.V1 = (uint)(c.V1 - 0x1B8);
        c.V0 = (uint)(c.V0 - 4);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 + c.V1);
        c.A1 = m.ReadU32(c.V0);
        c.A2 = c.SP + 92u;
        c.RA = 0x80046F54;
        // The list is fetched again into SP+92, but the copy length comes from the earlier count
        // in S0.
        func_80070444(c, m);
        c.A2 = c.S0;
        // This is an unsigned compare, so counts of 129 or more, and negative counts read as large
        // unsigned values, are clamped to 128 entries.
        c.V0 = (uint)(c.A2 < 129 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A2 = 128;
        }
        c.A1 = 0x1F800000u;
        c.A0 = m.ReadU32(c.SP + 92);
        // Copies 8-byte entries two words at a time to consecutive addresses starting at
        // 0x1F800000.
        while (true)
        {
            c.V0 = m.ReadU32(c.A0);
            c.V1 = m.ReadU32(c.A0 + 4);
            c.A0 = (uint)(c.A0 + 8);
            c.A2 = (uint)(c.A2 - 1);
            m.WriteU32(c.A1, c.V0);
            m.WriteU32(c.A1 + 4, c.V1);
            if (c.A2 == 0)
            {
                break;
            }
            c.A1 = (uint)(c.A1 + 8);
        }
        c.A1 = (uint)(c.A1 + 8);
        // Restores the saved registers and the 120-byte frame.
        c.RA = m.ReadU32(c.SP + 116);
        c.S4 = m.ReadU32(c.SP + 112);
        c.S3 = m.ReadU32(c.SP + 108);
        c.S2 = m.ReadU32(c.SP + 104);
        c.S1 = m.ReadU32(c.SP + 100);
        c.S0 = m.ReadU32(c.SP + 96);
        c.SP = (uint)(c.SP + 120);
    }

    /// <summary>
    /// Advances the state block at 0x800DBC40 that func_80046DC4 started, and does nothing while
    /// the block's byte at +8 is zero. Each step rewrites the +2 halfword of every list entry from
    /// the saved base values, lowering those whose func_8001DD34 result falls in a band that moves
    /// out by 32 per step. It also raises the halfword at +4, and after ten steps it restores the
    /// saved values and clears the block. Finally it copies the list to 0x1F800000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80046FB4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80046FB4);        c.SP -= 0x38;
        c.V0 = 0x800E0000u;
        m.WriteU32(c.SP + 32, c.S2);
        c.S2 = (uint)(c.V0 - 0x43BC);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 24, c.S0);
        // S2 = block+4 and S0 = block+0, where S0 later walks the saved array through S0+10. S4 =
        // block+6 holds the step counter.
        c.S0 = (uint)(c.S2 - 4);
        m.WriteU32(c.SP + 52, c.RA);
        m.WriteU32(c.SP + 48, c.S6);
        m.WriteU32(c.SP + 44, c.S5);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 28, c.S1);
        // S6 and S5 hold the point stored at block +0 and +2; they are the first two arguments to
        // func_8001DD34.
        c.S6 = unchecked((uint)(short)m.ReadU16(c.S2 - 4));
        c.V0 = m.ReadU8((uint)(c.S0 + 8));
        c.S5 = unchecked((uint)(short)m.ReadU16(c.S0 + 2));
        if (c.V0 == 0)
        {
            c.S4 = c.S2 + 2u;
        }
        else
        {
            c.S4 = c.S2 + 2u;
            c.A0 = 0x800B0000u;
            c.A0 = (uint)(c.A0 - 0x2CD0);
            c.A2 = c.SP + 16u;
            c.V1 = 0x800A0000u;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5038);
            c.V1 = (uint)(c.V1 - 0x1B8);
            c.V0 = (uint)(c.V0 - 4);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.V1);
            c.A1 = m.ReadU32(c.V0);
            c.S1 = 0;
            c.RA = 0x8004702C;
            func_80070444(c, m);
            c.S3 = c.V0;
            if ((int)c.S3 > 0)
            {
                while (true)
                {
                    c.V0 = m.ReadU32(c.SP + 16);
                    c.A0 = c.S6;
                    c.A2 = unchecked((uint)(short)m.ReadU16(c.V0));
                    c.A3 = unchecked((uint)(short)m.ReadU16(c.V0 + 4));
                    c.A1 = c.S5;
                    c.RA = 0x80047050;
                    func_8001DD34(c, m);
                    // Takes the absolute value, and the shift right by 4 then divides it by 16.
                    if ((int)c.V0 < 0)
                    {
                        c.V0 = 0 - c.V0;
                    }
                    c.A0 = unchecked((uint)(short)m.ReadU16(c.S4));
                    c.A1 = (uint)((int)c.V0 >> 4);
                    // V1 = step*32. An entry is in the band when step*32 < value < step*32 + 50;
                    // for example, step 3 gives the open range 96 to 146.
                    c.V1 = (uint)(c.A0 << 5);
                    c.V0 = (uint)((int)c.V1 < (int)c.A1 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        c.V0 = (uint)(c.V1 + 50);
                    }
                    else
                    {
                        c.V0 = (uint)(c.V1 + 50);
                        c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                        if (c.V0 == 0)
                        {
                            c.V0 = (uint)(c.A0 << 2);
                        }
                        else
                        {
                            // Inside the band the new value is saved base + step*10 - 100, with
                            // shifts giving 5x and then 10x. At step 3 this writes base - 70.
                            c.V0 = (uint)(c.A0 << 2);
                            c.V0 = (uint)(c.V0 + c.A0);
                            c.V0 = (uint)(c.V0 << 1);
                            c.V0 = (uint)(c.V0 - 100);
                            c.V1 = unchecked((uint)m.ReadU16(c.S0 + 10));
                            c.A0 = m.ReadU32(c.SP + 16);
                            c.V1 = (uint)(c.V1 + c.V0);
                            m.WriteU16((uint)(c.A0 + 2), unchecked((ushort)c.V1));
                            goto L0;
                        }
                    }
                    // Outside the band the saved base value is written back unchanged, which
                    // undoes any change made by an earlier step.
                    c.V1 = m.ReadU32(c.SP + 16);
                    c.V0 = unchecked((uint)m.ReadU16(c.S0 + 10));
                    m.WriteU16((uint)(c.V1 + 2), unchecked((ushort)c.V0));
                L0:;
                    c.V0 = m.ReadU32(c.SP + 16);
                    c.S1 = (uint)(c.S1 + 1);
                    c.V0 = (uint)(c.V0 + 8);
                    m.WriteU32(c.SP + 16, c.V0);
                    c.V0 = (uint)((int)c.S1 < (int)c.S3 ? 1 : 0);
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    // S0 moves 2 bytes per entry so that S0+10 tracks saved value i.
                    c.S0 = (uint)(c.S0 + 2);
                }
                c.S0 = (uint)(c.S0 + 2);
            }
            // The halfword at +4 grows by 175 minus the step count before increment. A signed
            // result above 4096 is reset to 0.
            c.V0 = unchecked((uint)m.ReadU16(c.S2));
            c.V1 = unchecked((uint)m.ReadU16(c.S4));
            c.V0 = (uint)(c.V0 + 175);
            c.V0 = (uint)(c.V0 - c.V1);
            m.WriteU16(c.S2, unchecked((ushort)c.V0));
            c.V0 = (uint)(c.V0 << 16);
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 0x1001 ? 1 : 0);
            if (c.V0 == 0)
            {
                m.WriteU16(c.S2, unchecked((ushort)0));
            }
            // The step counter increments. On reaching 10, func_80046D60 restores every saved +2
            // value for the same list, and the flag byte at +8 and the halfwords at +4 and +6 are
            // cleared, so later calls do nothing until the flag is set again.
            c.V0 = unchecked((uint)m.ReadU16(c.S4));
            c.V0 = (uint)(c.V0 + 1);
            m.WriteU16(c.S4, unchecked((ushort)c.V0));
            c.V0 = (uint)(c.V0 << 16);
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.A0 = 0x800B0000u;
            }
            else
            {
                c.A0 = 0x800B0000u;
                c.V0 = 0x800A0000u;
                c.V1 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V1 - 0x5038);
                c.V0 = (uint)(c.V0 - 0x1B8);
                c.V1 = (uint)(c.V1 - 4);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 + c.V0);
                c.A0 = m.ReadU32(c.V1);
                c.RA = 0x80047144;
                func_80046D60(c, m);
                c.V0 = 0x800E0000u;
                m.WriteU8((uint)(c.V0 - 0x43B8), unchecked((byte)0));
                m.WriteU16(c.S2, unchecked((ushort)0));
                m.WriteU16(c.S4, unchecked((ushort)0));
                c.A0 = 0x800B0000u;
            }
            c.A0 = (uint)(c.A0 - 0x2CD0);
            c.V1 = 0x800A0000u;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5038);
            c.V1 = (uint)(c.V1 - 0x1B8);
            c.V0 = (uint)(c.V0 - 4);
            c.V0 = (uint)(c.V0 << 2);
            c.V0 = (uint)(c.V0 + c.V1);
            c.A1 = m.ReadU32(c.V0);
            c.A2 = c.SP + 20u;
            c.RA = 0x80047184;
            func_80070444(c, m);
            // The copy length comes from the first count in S3 and is clamped to 128, as in
            // func_80046DC4.
            c.A2 = c.S3;
            c.V0 = (uint)(c.A2 < 129 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A2 = 128;
            }
            c.A1 = 0x1F800000u;
            c.A0 = m.ReadU32(c.SP + 20);
            while (true)
            {
                c.V0 = m.ReadU32(c.A0);
                c.V1 = m.ReadU32(c.A0 + 4);
                c.A0 = (uint)(c.A0 + 8);
                c.A2 = (uint)(c.A2 - 1);
                m.WriteU32(c.A1, c.V0);
                m.WriteU32(c.A1 + 4, c.V1);
                if (c.A2 == 0)
                {
                    break;
                }
                c.A1 = (uint)(c.A1 + 8);
            }
            c.A1 = (uint)(c.A1 + 8);
        }
        c.RA = m.ReadU32(c.SP + 52);
        c.S6 = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = (uint)(c.SP + 56);
    }

    /// <summary>
    /// Takes a slot index in A0 and zeroes the word at 0x800DB5D8 + A0*8 + 4. It then scans row
    /// A0+1 of two byte tables with 40-byte rows, at 0x800FDA48 and 0x800E20C0, over N columns,
    /// where N is the signed halfword at +1088 of slot A0+1 in the 0x800AD330 table. A column that
    /// is set in the first table but zero in the second is cleared in the first and sets this
    /// slot's byte at 0x800AB428 + A0 + 1 to 1. Finally it clears the slot's byte at +1483.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800471EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800471EC);        c.A3 = c.A0;
        c.A1 = (uint)(c.A3 + 1);
        c.V1 = 0x800E0000u;
        c.V1 = (uint)(c.V1 - 0x4A28);
        c.V0 = (uint)(c.A3 << 3);
        c.V0 = (uint)(c.V0 + c.V1);
        m.WriteU32(c.V0 + 4, 0);
        c.V0 = 0x800B0000u;
        c.A0 = (uint)(c.V0 - 0x2CD0);
        c.V1 = (uint)(c.A1 << 3);
        c.V1 = (uint)(c.V1 - c.A1);
        c.V1 = (uint)(c.V1 << 2);
        c.V1 = (uint)(c.V1 - c.A1);
        c.V0 = (uint)(c.V1 << 4);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 + c.A0);
        c.V0 = unchecked((uint)(short)m.ReadU16(c.V0 + 1088));
        // An N of zero or less skips the scan.
        if ((int)c.V0 <= 0)
        {
            c.A2 = 0;
        }
        else
        {
            c.A2 = 0;
            c.V0 = 0x80100000u;
            c.T4 = (uint)(c.V0 - 0x25B8);
            c.V0 = 0x800E0000u;
            c.T3 = (uint)(c.V0 + 0x20C0);
            c.T2 = 0x800B0000u;
            c.T2 = (uint)(c.T2 - 0x4BD8);
            c.T1 = 1;
            c.T0 = c.A0;
            c.V0 = (uint)(c.A1 << 2);
            while (true)
            {
                // The row offset is (A1*4 + A1) << 3 = 40*A1, plus column A2. For example, index 0
                // (A1 = 1) at column 5 gives offset 45.
                c.V0 = (uint)(c.V0 + c.A1);
                c.V0 = (uint)(c.V0 << 3);
                c.V1 = (uint)(c.A2 + c.V0);
                c.A0 = (uint)(c.V1 + c.T4);
                c.V0 = m.ReadU8(c.A0);
                if (c.V0 == 0)
                {
                    c.V0 = (uint)(c.V1 + c.T3);
                }
                else
                {
                    c.V0 = (uint)(c.V1 + c.T3);
                    c.V0 = m.ReadU8(c.V0);
                    if (c.V0 != 0)
                    {
                        c.V0 = (uint)(c.A1 + c.T2);
                    }
                    else
                    {
                        c.V0 = (uint)(c.A1 + c.T2);
                        m.WriteU8(c.A0, unchecked((byte)0));
                        m.WriteU8(c.V0, unchecked((byte)c.T1));
                    }
                }
                // N is read again from the slot on every pass, so the bound follows its current
                // value.
                c.A1 = (uint)(c.A3 + 1);
                c.V0 = (uint)(c.A1 << 3);
                c.V0 = (uint)(c.V0 - c.A1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.A1);
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.V1 = (uint)(c.V1 + c.T0);
                c.V0 = unchecked((uint)(short)m.ReadU16(c.V1 + 1088));
                c.A2 = (uint)(c.A2 + 1);
                c.V0 = (uint)((int)c.A2 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0)
                {
                    break;
                }
                c.V0 = (uint)(c.A1 << 2);
            }
            c.V0 = (uint)(c.A1 << 2);
        }
        c.A0 = 0x800B0000u;
        c.A0 = (uint)(c.A0 - 0x2CD0);
        c.V0 = (uint)(c.A3 + 1);
        c.V1 = (uint)(c.V0 << 3);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V1 = (uint)(c.V1 << 2);
        c.V1 = (uint)(c.V1 - c.V0);
        c.V0 = (uint)(c.V1 << 4);
        c.V0 = (uint)(c.V0 - c.V1);
        c.V0 = (uint)(c.V0 << 2);
        c.V0 = (uint)(c.V0 + c.A0);
        m.WriteU8((uint)(c.V0 + 1483), unchecked((byte)0));
    }
}

} // namespace Recompiled
