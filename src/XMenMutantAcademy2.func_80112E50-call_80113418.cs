/*
 * Creates and updates 64-byte records in a slot table at 0x800B0000-3352, each linked to an entry
 * of a 1620-byte-stride table at 0x800B0000-9852. func_80112E50 gets a slot from func_80043984 and
 * fills that record from its arguments and from func_8007FB10's output. ptr_80112F98 and
 * ptr_801130B8 take a record in A0, refresh its halfwords 8, 10 and 12, count record+24 down and
 * may pass the record to func_80043B50. func_80113228 picks a jump-table target and creates one to
 * four records from an 80-byte entry at 0x800D0000+25072. The call_ methods repeat those target
 * bodies inside func_80113228's stack frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes a table index in A0, a value in A1, a value for func_8007FB10 in A2, a countdown in A3
    /// and two more words at the caller's SP+16 and SP+20. It returns in V0 the new slot index, or
    /// -1 when func_80043984 gives -1. Callee-saved S0 to S4 and RA are kept in the 112-byte frame
    /// so the arguments survive the nested calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112E50(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112E50u);
        c.SP -= 112;
        // Each argument moves into a saved register because A0 to A3 are overwritten by every
        // nested call below.
        m.WriteU32(c.SP + 96, c.S2); c.S2 = c.A0;
        m.WriteU32(c.SP + 88, c.S0); c.S0 = c.A1;
        m.WriteU32(c.SP + 100, c.S3); c.S3 = c.A2;
        m.WriteU32(c.SP + 104, c.S4); c.S4 = c.A3;
        m.WriteU32(c.SP + 108, c.RA);
        m.WriteU32(c.SP + 92, c.S1);
        c.RA = 0x80112E80u;
        // The result is the slot number. It is sign-extended so that a -1 from func_80043984
        // compares equal to the all-ones value set next.
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S1 = (uint)(int)c.V0;
        c.V0 = unchecked((uint)-1);
        // Both branches store the slot, including -1, in the word at 0x800B0000-20056. On -1
        // nothing else is written, and V0 still holds -1 as the return value.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S1);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S1);
            // func_80010D3C receives A1+1 and 9, and its 16-bit result is kept at record+2.
            c.A0 = (uint)(int)(c.S0 + 1);
            c.A1 = 9u;
            c.RA = 0x80112EA0u;
            func_80010D3C(c, m);
            c.V1 = 0x800B0000u;
            c.V1 = (uint)(int)(c.V1 - 3352);
            // The record address is base + slot*64; for example, slot 3 gives 0x800B0000-3352+192.
            c.S0 = c.S1 << 6;
            c.S0 = (uint)(int)(c.S0 + c.V1);
            c.A0 = c.S0;
            c.A1 = 128u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.V0 = 0x80110000u;
            // 0x80110000+12184 equals 0x80112F98, the address of ptr_80112F98, so that routine is
            // stored in the record's word at +56.
            c.V0 = (uint)(int)(c.V0 + 12184);
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 0x80112ED4u;
            // func_8006D58C is called with the record and three values of 128. The update routines
            // later call it with 25 times the countdown.
            func_8006D58C(c, m);
            // Shifts and subtracts compute A0*1620 without a multiply: 8x-x=7x, then 28x, then
            // 27x, then 27x*16-27x=405x, and times 4 gives 1620x. Index 2 therefore selects
            // 0x800B0000-9852+3240.
            c.V0 = c.S2 << 3;
            c.V0 = (uint)(int)(c.V0 - c.S2);
            c.V0 = c.V0 << 2;
            c.V0 = (uint)(int)(c.V0 - c.S2);
            c.V1 = c.V0 << 4;
            c.V1 = (uint)(int)(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = (uint)(int)(c.A0 - 9852);
            c.A0 = (uint)(int)(c.V1 + c.A0);
            // func_8007FB10 writes its results into the buffer at SP+24, and the halfwords at
            // buffer offsets 8, 10 and 12 (SP+32, 34, 36) are read back afterwards. The two stack
            // argument words are zeroed first.
            c.A1 = c.SP + 24u;
            c.A2 = c.S3;
            c.A3 = 0u;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.RA = 0x80112F14u;
            func_8007FB10(c, m);
            // Record+32 keeps the A2 value so the update routines can pass it to func_8007FB10
            // again. Halfwords +34 and +36 start at 0 and are added there as offsets.
            m.WriteU16(c.S0 + 32, (ushort)(uint)(int)c.S3);
            m.WriteU16(c.S0 + 34, (ushort)(uint)(int)0);
            m.WriteU16(c.S0 + 36, (ushort)(uint)(int)0);
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            c.A0 = c.S0;
            // The second output halfword is stored 50 lower. The update routines subtract the same
            // 50, so with zero offsets a refresh reproduces this value.
            c.V0 = (uint)(int)(c.V0 - 50);
            m.WriteU16(c.A0 + 10, (ushort)c.V0);
            // SP+128 and SP+132 are the caller's SP+16 and SP+20, because this frame is 112 bytes;
            // they become halfwords +20 and +22.
            c.V0 = m.ReadU32(c.SP + 128);
            c.V1 = (uint)m.ReadU16(c.SP + 36);
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            c.V0 = m.ReadU32(c.SP + 132);
            c.A1 = 2u;
            // Record+24 is the countdown that the update routines decrement, +52 is the table
            // index they reuse, and +30 is fixed at 50.
            m.WriteU16(c.A0 + 24, (ushort)(uint)(int)c.S4);
            m.WriteU8(c.A0 + 4, (byte)(uint)(int)0);
            m.WriteU16(c.A0 + 14, (ushort)(uint)(int)0);
            m.WriteU16(c.A0 + 52, (ushort)(uint)(int)c.S2);
            m.WriteU16(c.A0 + 12, (ushort)c.V1);
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            c.V0 = 50u;
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            c.RA = 0x80112F74u;
            // The record is passed to func_8006D400 with A1=2 before the slot index is returned in
            // V0.
            func_8006D400(c, m);
            c.V0 = c.S1;
        }
        // The epilogue restores S0 to S4 and RA from the offsets used by the prologue and releases
        // the 112 bytes.
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112;
    }

    /// <summary>
    /// Update routine for one record, passed in A0 and held in S0 throughout. It refreshes
    /// halfwords 8, 10 and 12 from func_8007FB10 and scales the record through func_8006D58C while
    /// its countdown is below 5. It then decrements the countdown and hands the record to
    /// func_80043B50 once the count goes negative.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112F98(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112F98u);
        c.SP -= 96;
        m.WriteU32(c.SP + 88, c.S0); c.S0 = c.A0;
        // 0x2AAAAAAB is the reciprocal used to divide the global word at 0x800B0000-20684 by 6
        // without a divide instruction.
        c.A2 = 0x2AAA0000u;
        c.A2 = (uint)(c.A2 | 43691);
        c.A1 = c.SP + 24u;
        c.A3 = 0u;
        c.V0 = 1u;
        c.A0 = 0x800B0000u;
        c.T0 = m.ReadU32(c.A0 - 20684);
        c.A0 = 0x800B0000u;
        c.A0 = (uint)(int)(c.A0 - 9852);
        m.WriteU32(c.SP + 92, c.RA);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 52);
        // The 64-bit signed product keeps its high word, which is T0/6 before the sign correction
        // applied below.
        long mult = (long)(int)c.T0 * (int)c.A2;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
        // Record+44 is set to 1 on every update.
        m.WriteU32(c.S0 + 44, c.V0);
        c.V0 = c.V1 << 3;
        c.V0 = (uint)(int)(c.V0 - c.V1);
        c.V0 = c.V0 << 2;
        c.V0 = (uint)(int)(c.V0 - c.V1);
        c.V1 = c.V0 << 4;
        c.V1 = (uint)(int)(c.V1 - c.V0);
        c.V1 = c.V1 << 2;
        c.A0 = c.V1 + c.A0;
        // Subtracting T0>>31 (0 or -1) rounds the quotient toward zero, and T0 - 6*q then leaves
        // the remainder. For example, 13 gives q=2 and remainder 1, and -7 gives q=-1 and
        // remainder -1. The remainder goes to record+48.
        c.V1 = (uint)((int)c.T0 >> 31);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 32);
        c.T1 = c.HI;
        c.V1 = (uint)(int)(c.T1 - c.V1);
        c.V0 = c.V1 << 1;
        c.V0 = (uint)(int)(c.V0 + c.V1);
        c.V0 = c.V0 << 1;
        c.T0 = (uint)(int)(c.T0 - c.V0);
        m.WriteU32(c.S0 + 48, c.T0);
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 0x80113028u;
        // This uses the same table entry (index at record+52) and A2 (record+32) as at creation,
        // and the output again lands at SP+24.
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.SP + 32);
        c.V1 = (uint)m.ReadU16(c.S0 + 34);
        // The record's offsets are added to the output halfwords: +8 = out8 + record+34, +10 =
        // out10 + record+36 - 50, and +12 = out12 unchanged.
        c.V0 = (uint)(int)(c.V0 + c.V1);
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 36);
        c.V1 = (uint)m.ReadU16(c.SP + 34);
        c.V0 = (uint)(int)(c.V0 - 50);
        c.V1 = (uint)(int)(c.V1 + c.V0);
        m.WriteU16(c.S0 + 10, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.SP + 36);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 24);
        m.WriteU16(c.S0 + 12, (ushort)c.V0);
        // The countdown is read as signed before the decrement, so only values below 5, including
        // negatives, reach func_8006D58C.
        c.V0 = ((int)c.V1 < 5) ? 1U : 0U;
        if (c.V0 == 0UL)
        {
            c.A0 = c.S0;
        }
        else
        {
            c.A0 = c.S0;
            // This computes 3n, then 24n, then 25n. A countdown of 4 passes 100 in A1, A2 and A3,
            // and a countdown of 0 passes 0.
            c.A1 = c.V1 << 1;
            c.A1 = (uint)(int)(c.A1 + c.V1);
            c.A1 = c.A1 << 3;
            c.A1 = (uint)(int)(c.A1 + c.V1);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113084u;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 24);
        c.V0 = (uint)(int)(c.V0 - 1);
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        // Shifting the new 16-bit count into the top half tests its bit 15. A count that was 0
        // becomes 0xFFFF, reads as negative and triggers func_80043B50.
        c.V0 = c.V0 << 16;
        if ((int)c.V0 < 0)
        {
            c.A0 = c.S0;
            c.RA = 0x801130A8u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 96;
    }

    /// <summary>
    /// Performs the same refresh, scaling and countdown as ptr_80112F98, with one more test before
    /// func_80043B50. While the count is still non-negative, the record is passed on only if a word
    /// in its table entry is outside a small set of values. S1 and S2 are saved in the 104-byte
    /// frame as well.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801130B8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801130B8u);
        c.SP -= 104;
        m.WriteU32(c.SP + 88, c.S0); c.S0 = c.A0;
        c.A0 = 0x2AAA0000u;
        c.A0 = (uint)(c.A0 | 43691);
        c.A1 = c.SP + 24u;
        c.A3 = 0u;
        c.V1 = 0x800B0000u;
        m.WriteU32(c.SP + 100, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        // S1 holds the table index and S2 (set below) the table base. Both are needed after
        // func_8007FB10 and func_8006D58C return, which is why they live in saved registers.
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 52);
        c.T0 = m.ReadU32(c.V1 - 20684);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 32);
        c.V0 = 1u;
        m.WriteU32(c.S0 + 44, c.V0);
        // Division by 6 of the global word, as in ptr_80112F98; the remainder is stored at
        // record+48.
        long mult = (long)(int)c.T0 * (int)c.A0;
        c.LO = (uint)mult;
        c.HI = (uint)(mult >> 32);
        c.V0 = c.S1 << 3;
        c.V0 = (uint)(int)(c.V0 - c.S1);
        c.V0 = c.V0 << 2;
        c.V0 = (uint)(int)(c.V0 - c.S1);
        c.A0 = c.V0 << 4;
        c.A0 = (uint)(int)(c.A0 - c.V0);
        c.A0 = c.A0 << 2;
        c.V0 = 0x800B0000u;
        c.S2 = (uint)(int)(c.V0 - 9852);
        c.A0 = (uint)(int)(c.A0 + c.S2);
        c.V1 = (uint)((int)c.T0 >> 31);
        c.T1 = c.HI;
        c.V1 = (uint)(int)(c.T1 - c.V1);
        c.V0 = c.V1 << 1;
        c.V0 = (uint)(int)(c.V0 + c.V1);
        c.V0 = c.V0 << 1;
        c.T0 = (uint)(int)(c.T0 - c.V0);
        m.WriteU32(c.S0 + 48, c.T0);
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 0x80113150u;
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.SP + 32);
        c.V1 = (uint)m.ReadU16(c.S0 + 34);
        c.V0 = (uint)(int)(c.V0 + c.V1);
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 36);
        c.V1 = (uint)m.ReadU16(c.SP + 34);
        c.V0 = (uint)(int)(c.V0 - 50);
        c.V1 = (uint)(int)(c.V1 + c.V0);
        m.WriteU16(c.S0 + 10, (ushort)c.V1);
        c.V0 = (uint)m.ReadU16(c.SP + 36);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 24);
        m.WriteU16(c.S0 + 12, (ushort)c.V0);
        c.V0 = ((int)c.V1 < 5) ? 1U : 0U;
        if (c.V0 == 0UL)
        {
            c.A0 = c.S0;
        }
        else
        {
            c.A0 = c.S0;
            c.A1 = c.V1 << 1;
            c.A1 = (uint)(int)(c.A1 + c.V1);
            c.A1 = c.A1 << 3;
            c.A1 = (uint)(int)(c.A1 + c.V1);
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801131ACu;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 24);
        c.V0 = (uint)(int)(c.V0 - 1);
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        // A negative count keeps doCall true and reaches func_80043B50.
        bool doCall = true;
        if ((int)c.V0 < 0)
        {
            c.V0 = c.S1 + 1;
        }
        else
        {
            // The address of entry S1+1 minus 1568 equals entry S1 plus 52, so the word read is at
            // offset 52 of the record's own table entry. Index 0 reads 0x800B0000-9852+52.
            c.V0 = c.S1 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = (uint)(int)(c.V1 - c.V0);
            c.V1 = c.V1 << 2;
            c.V1 = (uint)(int)(c.V1 - c.V0);
            c.V0 = c.V1 << 4;
            c.V0 = (uint)(int)(c.V0 - c.V1);
            c.V0 = c.V0 << 2;
            c.V0 = (uint)(int)(c.S2 + c.V0);
            c.V1 = m.ReadU32(c.V0 - 1568);
            c.V0 = c.V1 - 616;
            // In this unsigned compare, only 616, 617 and 618 give V1-616 below 3; smaller values
            // wrap to large numbers. Those three values and 628 skip func_80043B50, and any other
            // value calls it even though the count has not run out.
            c.V0 = (c.V0 < 3) ? 1U : 0U;
            if (c.V0 != 0UL)
            {
                c.V0 = 628u;
                doCall = false;
            }
            else
            {
                c.V0 = 628u;
                if (c.V1 == c.V0) doCall = false;
            }
        }
        if (doCall)
        {
            c.A0 = c.S0;
            c.RA = 0x80113210u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 104;
    }

    /// <summary>
    /// Takes an index in A0 into the 80-byte table at 0x800D0000+25072, a value in A1 passed
    /// through, a selector in A2 and a countdown in A3. Selectors 0 to 4 read a target from the
    /// jump table at 0x80110000+25780 and run the matching body, which calls func_80112E50 one to
    /// four times. Selectors 5 and up, including negatives read as unsigned, do nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113228(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80113228u);
        c.SP -= 56;
        m.WriteU32(c.SP + 36, c.S3); c.S3 = c.A0;
        m.WriteU32(c.SP + 40, c.S4); c.S4 = c.A1;
        m.WriteU32(c.SP + 44, c.S5); c.S5 = c.A3;
        // The test is unsigned, so only 0 to 4 index the five-word jump table.
        c.V0 = (c.A2 < 5) ? 1U : 0U;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        if (c.V0 == 0UL)
        {
            m.WriteU32(c.SP + 24, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 24, c.S0);
            c.V0 = 0x80110000u;
            c.V0 = (uint)(int)(c.V0 + 25780);
            // The selector times 4 indexes the word table, and each word is matched against the
            // case addresses below.
            c.V1 = c.A2 << 2;
            c.V1 = (uint)(int)(c.V1 + c.V0);
            c.V0 = m.ReadU32(c.V1);
            // Each case sets func_80112E50's stack arguments at SP+16 and SP+20, which that method
            // reads as its SP+128 and SP+132. The final call of each case is left to the shared
            // code after the switch.
            switch (c.V0) {
                case 0x8011327Cu:
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.V0 = 0x800D0000u;
                    c.V0 = (uint)(int)(c.V0 + 25072);
                    // The entry address is 80*index, computed as (4x+x)*16. The first word of the
                    // entry is passed as A2, with 6000 for both stack words.
                    c.V1 = c.A0 << 2;
                    c.V1 = (uint)(int)(c.V1 + c.A0);
                    c.V1 = c.V1 << 4;
                    c.V1 = (uint)(int)(c.V1 + c.V0);
                    c.A2 = m.ReadU32(c.V1);
                    c.V0 = 6000u;
                    m.WriteU32(c.SP + 16, c.V0);
                    m.WriteU32(c.SP + 20, c.V0);
                    break;
                case 0x801132B4u:
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.V0 = 0x800D0000u;
                    c.V0 = (uint)(int)(c.V0 + 25072);
                    // S0 keeps the entry address, and S1 and S2 keep the stack values across
                    // calls, since func_80112E50 restores saved registers. This case uses words
                    // +28, +4 and +16 with 4096 and 3500.
                    c.S0 = c.S3 << 2;
                    c.S0 = (uint)(int)(c.S0 + c.S3);
                    c.S0 = c.S0 << 4;
                    c.S0 = (uint)(int)(c.S0 + c.V0);
                    c.S2 = 4096u;
                    c.A2 = m.ReadU32(c.S0 + 28);
                    c.S1 = 3500u;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    c.RA = 0x801132F0u;
                    func_80112E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A2 = m.ReadU32(c.S0 + 4);
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    c.RA = 0x8011330Cu;
                    func_80112E50(c, m);
                    c.A0 = c.S3;
                    c.A2 = m.ReadU32(c.S0 + 16);
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    break;
                case 0x8011331Cu:
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.V0 = 0x800D0000u;
                    c.V0 = (uint)(int)(c.V0 + 25072);
                    c.S0 = c.S3 << 2;
                    c.S0 = (uint)(int)(c.S0 + c.S3);
                    c.S0 = c.S0 << 4;
                    c.S0 = (uint)(int)(c.S0 + c.V0);
                    // Words +44 and +32 use 7000 and 3000, then words +8 and +20 use 4096 and
                    // 4000.
                    c.S2 = 7000u;
                    c.A2 = m.ReadU32(c.S0 + 44);
                    c.S1 = 3000u;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    c.RA = 0x80113358u;
                    func_80112E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A2 = m.ReadU32(c.S0 + 32);
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    c.RA = 0x80113374u;
                    func_80112E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.S2 = 4096u;
                    c.A2 = m.ReadU32(c.S0 + 8);
                    c.S1 = 4000u;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    c.RA = 0x80113398u;
                    func_80112E50(c, m);
                    c.A0 = c.S3;
                    c.A2 = m.ReadU32(c.S0 + 20);
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    break;
                case 0x801133A8u:
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.V0 = 0x800D0000u;
                    c.V0 = (uint)(int)(c.V0 + 25072);
                    c.S0 = c.S3 << 2;
                    c.S0 = (uint)(int)(c.S0 + c.S3);
                    c.S0 = c.S0 << 4;
                    c.S0 = (uint)(int)(c.S0 + c.V0);
                    // Word +56 uses 4096 and 3500, then words +48 and +36 use 7000 and 2500.
                    c.A2 = m.ReadU32(c.S0 + 56);
                    c.V0 = 4096u;
                    m.WriteU32(c.SP + 16, c.V0);
                    c.V0 = 3500u;
                    m.WriteU32(c.SP + 20, c.V0);
                    c.RA = 0x801133E4u;
                    func_80112E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.S2 = 7000u;
                    c.A2 = m.ReadU32(c.S0 + 48);
                    c.S1 = 2500u;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    c.RA = 0x80113408u;
                    func_80112E50(c, m);
                    c.A0 = c.S3;
                    c.A2 = m.ReadU32(c.S0 + 36);
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    break;
                case 0x80113418u:
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.V0 = 0x800D0000u;
                    c.V0 = (uint)(int)(c.V0 + 25072);
                    c.S0 = c.S3 << 2;
                    c.S0 = (uint)(int)(c.S0 + c.S3);
                    c.S0 = c.S0 << 4;
                    c.S0 = (uint)(int)(c.S0 + c.V0);
                    // Words +52 and +40 use 6000 and 4000, then words +12 and +24 use 3000 and
                    // 5000. Across the five cases, every word from +0 to +56 of the entry is used
                    // exactly once.
                    c.S2 = 6000u;
                    c.A2 = m.ReadU32(c.S0 + 52);
                    c.S1 = 4000u;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    c.RA = 0x80113454u;
                    func_80112E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A2 = m.ReadU32(c.S0 + 40);
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    c.RA = 0x80113470u;
                    func_80112E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A3 = c.S5;
                    c.S2 = 3000u;
                    c.A2 = m.ReadU32(c.S0 + 12);
                    c.S1 = 5000u;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    c.RA = 0x80113494u;
                    func_80112E50(c, m);
                    c.A0 = c.S3;
                    c.A1 = c.S4;
                    c.A2 = m.ReadU32(c.S0 + 24);
                    c.A3 = c.S5;
                    m.WriteU32(c.SP + 16, c.S2);
                    m.WriteU32(c.SP + 20, c.S1);
                    break;
                default:
                    // A target that matches none of the five case addresses goes to
                    // Dispatcher.Call, and the method returns at once.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
            c.RA = 0x801134B4u;
            // This is the shared final call of every case, made with the arguments the case left
            // in A0 to A3 and on the stack.
            func_80112E50(c, m);
        }
        // Restores the six saved registers and RA from the 56-byte frame; the call_ methods reuse
        // these exact offsets.
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 56;
    }

    /// <summary>
    /// Runs the body of case 0x8011327C on its own. It expects func_80113228's 56-byte frame to be
    /// active and S3, S4 and S5 to hold that method's A0, A1 and A3. It finishes with that method's
    /// epilogue, restoring from SP+24 to SP+48 and popping 56 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8011327C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8011327Cu);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.V0 = 0x800D0000u;
        c.V0 = (uint)(int)(c.V0 + 25072);
        c.V1 = c.A0 << 2;
        c.V1 = (uint)(int)(c.V1 + c.A0);
        c.V1 = c.V1 << 4;
        c.V1 = (uint)(int)(c.V1 + c.V0);
        c.A2 = m.ReadU32(c.V1);
        c.V0 = 6000u;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x801134B4u;
        func_80112E50(c, m);
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 56;
    }

    /// <summary>
    /// Has the same entry contract as call_8011327C and repeats case 0x801132B4, including its last
    /// call and the shared epilogue.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801132B4(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x801132B4u);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.V0 = 0x800D0000u;
        c.V0 = (uint)(int)(c.V0 + 25072);
        c.S0 = c.S3 << 2;
        c.S0 = (uint)(int)(c.S0 + c.S3);
        c.S0 = c.S0 << 4;
        c.S0 = (uint)(int)(c.S0 + c.V0);
        c.S2 = 4096u;
        c.A2 = m.ReadU32(c.S0 + 28);
        c.S1 = 3500u;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x801132F0u;
        func_80112E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = m.ReadU32(c.S0 + 4);
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x8011330Cu;
        func_80112E50(c, m);
        c.A0 = c.S3;
        c.A2 = m.ReadU32(c.S0 + 16);
        c.A1 = c.S4;
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x801134B4u;
        func_80112E50(c, m);
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 56;
    }

    /// <summary>
    /// Has the same contract and repeats case 0x8011331C: four func_80112E50 calls from entry words
    /// +44, +32, +8 and +20.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8011331C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8011331Cu);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.V0 = 0x800D0000u;
        c.V0 = (uint)(int)(c.V0 + 25072);
        c.S0 = c.S3 << 2;
        c.S0 = (uint)(int)(c.S0 + c.S3);
        c.S0 = c.S0 << 4;
        c.S0 = (uint)(int)(c.S0 + c.V0);
        c.S2 = 7000u;
        c.A2 = m.ReadU32(c.S0 + 44);
        c.S1 = 3000u;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80113358u;
        func_80112E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = m.ReadU32(c.S0 + 32);
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80113374u;
        func_80112E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.S2 = 4096u;
        c.A2 = m.ReadU32(c.S0 + 8);
        c.S1 = 4000u;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80113398u;
        func_80112E50(c, m);
        c.A0 = c.S3;
        c.A2 = m.ReadU32(c.S0 + 20);
        c.A1 = c.S4;
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x801134B4u;
        func_80112E50(c, m);
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 56;
    }

    /// <summary>
    /// Has the same contract and repeats case 0x80113418, whose four calls use entry words +52,
    /// +40, +12 and +24.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80113418(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80113418u);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.V0 = 0x800D0000u;
        c.V0 = (uint)(int)(c.V0 + 25072);
        c.S0 = c.S3 << 2;
        c.S0 = (uint)(int)(c.S0 + c.S3);
        c.S0 = c.S0 << 4;
        c.S0 = (uint)(int)(c.S0 + c.V0);
        c.S2 = 6000u;
        c.A2 = m.ReadU32(c.S0 + 52);
        c.S1 = 4000u;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80113454u;
        func_80112E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = m.ReadU32(c.S0 + 40);
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80113470u;
        func_80112E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A3 = c.S5;
        c.S2 = 3000u;
        c.A2 = m.ReadU32(c.S0 + 12);
        c.S1 = 5000u;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80113494u;
        func_80112E50(c, m);
        c.A0 = c.S3;
        c.A1 = c.S4;
        c.A2 = m.ReadU32(c.S0 + 24);
        c.A3 = c.S5;
        m.WriteU32(c.SP + 16, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x801134B4u;
        func_80112E50(c, m);
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 56;
    }
}
