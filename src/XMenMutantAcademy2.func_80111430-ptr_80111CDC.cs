/*
 * Builds and animates records in fixed-stride tables; each routine takes arguments in A0–A3 (extra
 * ones at SP+0x10 onward), returns in V0, and saves and restores the S registers and RA it uses.
 * func_80111994 gets a slot from func_80057280, clears that slot's 0x62C-byte record at 0x800B3288
 * and has func_801114F4 fill both of its halves, using two indices that func_80111430 stores.
 * func_801114F4 stores ptr_80111AEC's address in the record. func_80111BF4 fills a 64-byte entry
 * and stores ptr_80111CDC's address in it; ptr_80111CDC steps the entry once per call and hands it
 * to func_80043B50 on the twelfth.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Runs three rounds. Each passes the next word of the table at 0x80113E44 in A0, 0x800AB2A0 in
    /// A1 and 0x800B2BA8 + 44 × counter in A2 to func_80058018, then stores the counter in the next
    /// slot from 0x800DDA18 and increments the word A0 points to. With a starting counter of 7 the
    /// slots get 7, 8 and 9 and the counter ends at 10. func_801114F4 reads back the first two
    /// slots (0x800E0000 − 0x25E8 and − 0x25E4).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111430(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111430);
        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x1C, c.S3);
        // S3 holds the caller's pointer to the shared counter word; the counter is reread from
        // memory after func_80058018 rather than kept in a register.
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 0x24, c.S5);
        c.S5 = c.V0 + 0x2BA8;
        c.V0 = 0x800E0000;
        m.WriteU32(c.SP + 0x20, c.S4);
        // S4 + S1 starts at 0x800DD988 + 0x90 = 0x800DDA18, the first of three 4-byte output
        // slots.
        c.S4 = c.V0 - 0x2678;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = 0x90;
        c.V0 = 0x80110000;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.V0 + 0x3E44;
        m.WriteU32(c.SP + 0x28, c.RA);
        while (true)
        {
            c.A0 = m.ReadU32(c.S0 + 0x00000000);
            c.S0 += 4;
            c.S2 = c.S2 + 1;
            c.A1 = 0x800B0000;
            c.V0 = m.ReadU32(c.S3 + 0x00000000);
            c.A1 -= 0x4D60;
            // A2 = counter × 44: 2c + c = 3c, ×4 = 12c, −c = 11c, ×4 = 44c; for c = 3 that is 132,
            // so A2 = 0x800B2BA8 + 0x84.
            c.A2 = c.V0 << 1;
            c.A2 += c.V0;
            c.A2 <<= 2;
            c.A2 -= c.V0;
            c.A2 <<= 2;
            c.A2 += c.S5;
            c.RA = 0x801114A8;
            func_80058018(c, m);
            c.V1 = m.ReadU32(c.S3 + 0x00000000);
            c.V0 = c.S1 + c.S4;
            m.WriteU32(c.V0 + 0x00000000, c.V1);
            c.V0 = m.ReadU32(c.S3 + 0x00000000);
            c.V0 += 1;
            m.WriteU32(c.S3 + 0x00000000, c.V0);
            // S2 was incremented before the call, so the loop exits after the third round.
            c.V0 = ((int)c.S2 < 3) ? 1u : 0u;
            if (c.V0 == 0)
            {
                break;
            }
            c.S1 = c.S1 + 4;
        }
        c.S1 = c.S1 + 4;
        c.RA = m.ReadU32(c.SP + 0x28);
        c.S5 = m.ReadU32(c.SP + 0x24);
        c.S4 = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x30;
    }
    /// <summary>
    /// Fills record A0 of the table at 0x800B3288 (stride 0x62C) by calling a fixed series of
    /// setters on its two halves, first with A1 = 0 and then with A1 = 1. Several steps loop over
    /// the element count, the signed halfword at record offset 0, which is reread after every call;
    /// a count of zero or less skips those loops. The record address stays in S1 for every call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801114F4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801114F4);
        c.SP -= 0x28;
        // The shifts compute index × 0x62C: 3a, 3a + 96a = 99a, ×4 = 396a, −a = 395a, ×4 = 1580a.
        // Index 2 gives 0xC58, so that record sits at 0x800B3EE0.
        c.V0 = c.A0 << 1;
        c.V0 += c.A0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V1 = 0x800B0000;
        c.V1 += 0x3288;
        m.WriteU32(c.SP + 0x1C, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x24, c.RA);
        m.WriteU32(c.SP + 0x20, c.S2);
        m.WriteU32(c.SP + 0x18, c.S0);
        // Sets byte 0x5EC to 1 and clears the halfword at 0x5EE, which ptr_80111AEC later reads as
        // its step number.
        m.WriteU8(c.S1 + 0x000005EC, unchecked((byte)c.V0));
        c.V0 = 0x80110000;
        c.V0 += 0x1AEC;
        m.WriteU16(c.S1 + 0x000005EE, unchecked((ushort)0x0000));
        // 0x80111AEC is the value ptr_80111AEC passes to CallRing.Enter; it is stored at offset
        // 0x5F8.
        m.WriteU32(c.S1 + 0x000005F8, c.V0);
        c.RA = 0x80111554;
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 2;
        c.RA = 0x80111560;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80111574;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80111588;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011159C;
        func_800584F4(c, m);
        c.A0 = c.S1;
        // Reads the index func_80111430 stored in its first slot (0x800DDA18) and passes
        // 0x800B2BA8 + 44 × index, the same entry that func_80111430 handed to func_80058018 in
        // that round.
        c.V0 = 0x800E0000;
        c.V0 = m.ReadU32(c.V0 - 0x25E8);
        c.A1 = 0;
        c.A2 = c.V0 << 1;
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.V0 = 0x800B0000;
        c.V0 += 0x2BA8;
        c.A2 += c.V0;
        c.RA = 0x801115D0;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801115E4;
        func_8005857C(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801115F8;
        func_800586D8(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8011160C;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80111620;
        func_80058990(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x00000000);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            c.A3 = c.S0;
            while (true)
            {
                // The +3 for a negative S0 makes the shift below divide by 4 rounding toward zero;
                // S0 starts at 0 and only counts up here.
                if ((int)c.S0 < 0)
                {
                    c.A2 = c.S0 & 0xFFFF;
                    c.A3 = c.S0 + 3;
                }
                else
                {
                    c.A2 = c.S0 & 0xFFFF;
                }
                c.A0 = c.S1;
                c.A1 = 0;
                // A3 = S0 − (S0 / 4) × 4, that is S0 mod 4: for S0 = 6, 6 >> 2 = 1, ×4 = 4, 6 − 4
                // = 2. Each element i gets func_80058AEC(record, 0, i, i mod 4).
                c.A3 = (uint)((int)c.A3 >> 2);
                c.A3 <<= 2;
                c.A3 = c.S0 - c.A3;
                c.A3 = c.A3 & 0xFF;
                c.RA = 0x8011165C;
                func_80058AEC(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x00000000);
                c.S0 = c.S0 + 1;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A3 = c.S0;
            }
            c.A3 = c.S0;
        }
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        // The fifth and sixth arguments go in the stack slots at SP+0x10 and SP+0x14; both are
        // zero here.
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x8011168C;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x801116A8;
        func_80058DEC(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x00000000);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            // S2 holds the value in its upper 16 bits, so >> 16 gives 2000 for element 0, and each
            // 0x3E80000 step adds 1000: 2000, 3000, 4000 and so on, passed as A3 and both stack
            // arguments.
            c.S2 = 0x7D00000;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = (uint)((int)c.S2 >> 16);
                m.WriteU32(c.SP + 0x10, c.A3);
                m.WriteU32(c.SP + 0x14, c.A3);
                c.RA = 0x801116D8;
                func_80058F90(c, m);
                c.V0 = 0x3E80000;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x00000000);
                c.S0 = c.S0 + 1;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 2;
        c.RA = 0x80111708;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0xFF;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x80111728;
        func_80059290(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x00000000);
        // Only elements from index 5 up get a call in this loop, each with the low byte of S2,
        // which falls by 0x55 per element: 0xFF, 0xAA, 0x55, 0x00, then it wraps to 0xAB for
        // element 9.
        c.S0 = 5;
        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A0 = c.S1;
        }
        else
        {
            c.A0 = c.S1;
            c.S2 = 0xFFFFFFFF;
            while (true)
            {
                c.A0 = c.S1;
                c.A1 = 0;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S2 & 0xFF;
                m.WriteU32(c.SP + 0x10, c.A3);
                m.WriteU32(c.SP + 0x14, c.A3);
                c.RA = 0x8011175C;
                func_80059290(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x00000000);
                c.S0 = c.S0 + 1;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.S2 = c.S2 - 0x55;
            }
            c.S2 = c.S2 - 0x55;
            c.A0 = c.S1;
        }
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80111784;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80111798;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801117AC;
        func_800596EC(c, m);
        // The second half repeats the sequence with A1 = 1, using the index in the second slot
        // (0x800DDA1C); the shift by A1 = 1 is the same ×2 as above, so A2 is again 0x800B2BA8 +
        // 44 × index.
        c.A0 = c.S1;
        c.V0 = 0x800E0000;
        c.V0 = m.ReadU32(c.V0 - 0x25E4);
        c.A1 = 1;
        c.A2 = c.V0 << (int)(((uint)c.A1) & 31);
        c.A2 += c.V0;
        c.A2 <<= 2;
        c.A2 -= c.V0;
        c.A2 <<= 2;
        c.V0 = 0x800B0000;
        c.V0 += 0x2BA8;
        c.A2 += c.V0;
        c.RA = 0x801117E0;
        func_80058504(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x801117F4;
        func_8005857C(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80111808;
        func_800586D8(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011181C;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80111830;
        func_80058990(c, m);
        // Unlike the first half, only element 0 is passed to func_80058AEC here, with 0 as the
        // last argument.
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80111844;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x80111860;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x8011187C;
        func_80058DEC(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x00000000);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0;
        }
        else
        {
            c.S0 = 0;
            // Starts one step lower than the first half, so element values run 1000, 2000, 3000
            // and so on.
            c.S2 = 0x3E80000;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 1;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = (uint)((int)c.S2 >> 16);
                m.WriteU32(c.SP + 0x10, c.A3);
                m.WriteU32(c.SP + 0x14, c.A3);
                c.RA = 0x801118AC;
                func_80058F90(c, m);
                c.V0 = 0x3E80000;
                c.S2 = c.S2 + c.V0;
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x00000000);
                c.S0 = c.S0 + 1;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 2;
        c.RA = 0x801118DC;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0xFF;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10, c.V0);
        m.WriteU32(c.SP + 0x14, c.V0);
        c.RA = 0x801118FC;
        func_80059290(c, m);
        c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x00000000);
        c.S0 = 5;
        c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.S2 = 0xFFFFFFFF;
        }
        else
        {
            c.S2 = 0xFFFFFFFF;
            while (true)
            {
                c.A0 = c.S1;
                c.A1 = 1;
                c.A2 = c.S0 & 0xFFFF;
                c.A3 = c.S2 & 0xFF;
                m.WriteU32(c.SP + 0x10, c.A3);
                m.WriteU32(c.SP + 0x14, c.A3);
                c.RA = 0x8011192C;
                func_80059290(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x00000000);
                c.S0 = c.S0 + 1;
                c.V0 = ((int)c.S0 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    break;
                }
                c.S2 = c.S2 - 0x55;
            }
            c.S2 = c.S2 - 0x55;
        }
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80111954;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x80111968;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        c.RA = 0x8011197C;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP += 0x28;
    }
    /// <summary>
    /// Gets a slot number from func_80057280, clears and initialises that slot's record, then sets
    /// its position from data that func_8007FB10 writes into a buffer at SP+0x28 and passes that
    /// data on to func_8005E630 and func_80111D8C. A0 is an entry index into the 1620-byte-stride
    /// table at 0x800AD984, and A1 is passed on to func_8007FB10. Returns in V0 the slot number
    /// sign-extended from its low 16 bits; the raw result of func_80057280 and A0 are kept at
    /// record offsets 0x5F0 and 0x5F2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111994(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111994);
        c.SP -= 0x88;
        m.WriteU32(c.SP + 0x74, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x78, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 0x80, c.RA);
        m.WriteU32(c.SP + 0x7C, c.S5);
        m.WriteU32(c.SP + 0x70, c.S2);
        m.WriteU32(c.SP + 0x6C, c.S1);
        m.WriteU32(c.SP + 0x68, c.S0);
        c.RA = 0x801119C0;
        func_80057280(c, m);
        c.S5 = c.V0;
        // Only the low 16 bits of the slot are used, sign-extended: a result of 0x00010003 gives
        // slot 3.
        c.S1 = c.S5 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 += c.S1;
        c.V0 = c.S0 << 5;
        c.S0 += c.V0;
        c.S0 <<= 2;
        c.S0 -= c.S1;
        c.S0 <<= 2;
        c.V0 = 0x800B0000;
        c.V0 += 0x3288;
        c.S0 += c.V0;
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = 0x62C;
        c.RA = 0x80111A04;
        // Clears all 0x62C bytes before func_801114F4 fills the record, so every field it doesn't
        // set starts at zero.
        memset(c, m);
        c.A0 = c.S1;
        c.RA = 0x80111A0C;
        func_801114F4(c, m);
        // A0 × 1620 (0x654): 8a − a = 7a, ×4 = 28a, −a = 27a, ×16 − 27a = 405a, ×4 = 1620a. Entry
        // 1 is at 0x800AD984 + 0x654 = 0x800ADFD8.
        c.V0 = c.S3 << 3;
        c.V0 -= c.S3;
        c.V0 <<= 2;
        c.V0 -= c.S3;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S2 = 0x800B0000;
        c.S2 -= 0x267C;
        c.A0 += c.S2;
        c.A1 = c.SP + 0x28;
        c.A2 = c.S4;
        c.A3 = 0;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x80111A4C;
        func_8007FB10(c, m);
        c.A0 = c.S0;
        // The halfwords at buffer offsets 8, 10 and 12 (SP+0x30, 0x32, 0x34) are read as signed.
        // The first and third go to func_800584D4 as A1 and A3 with 0 between, replacing the zeros
        // func_801114F4 passed.
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x30);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 0x34);
        c.A2 = 0;
        c.RA = 0x80111A60;
        func_800584D4(c, m);
        c.A0 = c.S3;
        c.A3 = 0x2710;
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x30);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x34);
        c.V0 = c.A3;
        // The stack arguments for func_8005E630 are 10000 (also in A3), 0x40, 0x40, 0xFF, 10 and
        // −20, after A0 and the two buffer values.
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = 0x40;
        m.WriteU32(c.SP + 0x14, c.V0);
        m.WriteU32(c.SP + 0x18, c.V0);
        c.V0 = 0xFF;
        m.WriteU32(c.SP + 0x1C, c.V0);
        c.V0 = 0xA;
        m.WriteU32(c.SP + 0x20, c.V0);
        c.V0 = unchecked((uint)-20);
        m.WriteU32(c.SP + 0x24, c.V0);
        c.RA = 0x80111AA0;
        func_8005E630(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x30);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x32);
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x00000406);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 0x34);
        // A0 becomes 1 when the halfword at 0x800AD984 + 0x406 differs from 8, and 0 when it
        // equals 8: the XOR leaves zero only on a match, and the unsigned 0 < A0 test turns any
        // nonzero value into 1. This address is fixed and does not depend on the entry index.
        c.A0 = c.A0 ^ (byte)0x08;
        c.A0 = ((uint)0 < c.A0) ? 1u : 0u;
        c.RA = 0x80111ABC;
        func_80111D8C(c, m);
        c.V0 = c.S1;
        // ptr_80111AEC later passes the signed halfword at 0x5F0 to func_800573E8.
        m.WriteU16(c.S0 + 0x000005F2, unchecked((ushort)c.S3));
        m.WriteU16(c.S0 + 0x000005F0, unchecked((ushort)c.S5));
        c.RA = m.ReadU32(c.SP + 0x80);
        c.S5 = m.ReadU32(c.SP + 0x7C);
        c.S4 = m.ReadU32(c.SP + 0x78);
        c.S3 = m.ReadU32(c.SP + 0x74);
        c.S2 = m.ReadU32(c.SP + 0x70);
        c.S1 = m.ReadU32(c.SP + 0x6C);
        c.S0 = m.ReadU32(c.SP + 0x68);
        c.SP += 0x88;
    }
    /// <summary>
    /// Applies step n, the halfword at offset 0x5EE, to record A0. It sets the element count at
    /// offset 0 to 0xFFFF (−1 when read as signed) and byte 0x5ED to 1, writes three copies each of
    /// two derived values into both halves, and stores n mod 4 at 0x4C6. At step 0 it first calls
    /// func_800566F8(record, 0); at step 8 or more it calls func_800573E8 with the slot kept at
    /// 0x5F0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111AEC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111AEC);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        c.V0 = (uint)m.ReadU16(c.S0 + 0x000005EE);
        if (c.V0 != 0)
        {
            c.V0 = unchecked((uint)-1);
        }
        else
        {
            c.V0 = unchecked((uint)-1);
            c.A1 = 0;
            c.RA = 0x80111B14;
            func_800566F8(c, m);
            c.V0 = unchecked((uint)-1);
        }
        m.WriteU16(c.S0 + 0x00000000, unchecked((ushort)c.V0));
        c.V0 = 1;
        c.V1 = (uint)m.ReadU16(c.S0 + 0x000005EE);
        c.A0 = 0xFF;
        m.WriteU8(c.S0 + 0x000005ED, unchecked((byte)c.V0));
        // First half: 1000n + 2000 goes to 0x4D4–0x4D8 (31n, ×4 = 124n, +n = 125n, ×8 = 1000n),
        // and 255 − 85(n − 5) goes to 0x4E2–0x4E6. For n = 5 these are 7000 and 255, for n = 6
        // they are 8000 and 170, and for n = 0 they are 2000 and 680.
        c.V0 = c.V1 << 5;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.V1;
        c.V0 <<= 3;
        c.A2 = c.V0 + 0x7D0;
        c.V1 = c.V1 - 0x5;
        c.V0 = c.V1 << 2;
        c.V0 += c.V1;
        c.V1 = c.V0 << 4;
        c.V0 += c.V1;
        c.V1 = (uint)m.ReadU16(c.S0 + 0x000005EE);
        c.A1 = c.A0 - c.V0;
        m.WriteU16(c.S0 + 0x000004D8, unchecked((ushort)c.A2));
        m.WriteU16(c.S0 + 0x000004D6, unchecked((ushort)c.A2));
        m.WriteU16(c.S0 + 0x000004D4, unchecked((ushort)c.A2));
        m.WriteU16(c.S0 + 0x000004E6, unchecked((ushort)c.A1));
        m.WriteU16(c.S0 + 0x000004E4, unchecked((ushort)c.A1));
        m.WriteU16(c.S0 + 0x000004E2, unchecked((ushort)c.A1));
        // The second half uses 1000n + 1000 at 0x50C–0x510. This is the value func_801114F4 passes
        // to func_80058F90 for element n of the second half, as 1000n + 2000 is for the first.
        c.V0 = c.V1 << 5;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.V1;
        c.V0 <<= 3;
        c.A2 = c.V0 + 0x3E8;
        c.V1 = c.V1 - 0x5;
        c.V0 = c.V1 << 2;
        c.V0 += c.V1;
        c.V1 = c.V0 << 4;
        c.V0 += c.V1;
        c.A1 = c.A0 - c.V0;
        c.V0 = (uint)m.ReadU16(c.S0 + 0x000005EE);
        m.WriteU16(c.S0 + 0x00000510, unchecked((ushort)c.A2));
        m.WriteU16(c.S0 + 0x0000050E, unchecked((ushort)c.A2));
        m.WriteU16(c.S0 + 0x0000050C, unchecked((ushort)c.A2));
        m.WriteU16(c.S0 + 0x0000051E, unchecked((ushort)c.A1));
        m.WriteU16(c.S0 + 0x0000051C, unchecked((ushort)c.A1));
        m.WriteU16(c.S0 + 0x0000051A, unchecked((ushort)c.A1));
        c.V1 = c.V0;
        c.V0 = c.V0 & 3u;
        // Unsigned compare of the zero-extended step number: steps 0–7 only store the byte, while
        // 8 and up also call func_800573E8.
        c.V1 = (c.V1 < 8) ? 1u : 0u;
        if (c.V1 != 0)
        {
            m.WriteU8(c.S0 + 0x000004C6, unchecked((byte)c.V0));
        }
        else
        {
            m.WriteU8(c.S0 + 0x000004C6, unchecked((byte)c.V0));
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x000005F0);
            c.RA = 0x80111BE4;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }
    /// <summary>
    /// Claims an entry through func_80043984 and stores the result, −1 included, at 0x800AB1A8; on
    /// −1 nothing else is written. Otherwise it fills the 64-byte entry at 0x800AF2E8 + index × 64:
    /// ptr_80111CDC's address at 0x38, 0x19 at 2, A0–A2 at 8/0xA/0xC, A3 at 0xE and the fifth and
    /// sixth arguments at 0x10/0x12. It zeroes the fields at 0x14–0x18 and 0x20–0x24, then calls
    /// func_800437DC with A0 = 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111BF4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111BF4);
        c.SP -= 0x28;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x1C, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x20, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 0x10, c.S0);
        m.WriteU32(c.SP + 0x24, c.RA);
        c.S0 = 0x800B0000;
        c.RA = 0x80111C28;
        func_80043984(c, m);
        c.V1 = c.V0;
        c.V0 = unchecked((uint)-1);
        if (c.V1 == c.V0)
        {
            m.WriteU32(c.S0 - 0x4E58, c.V1);
        }
        else
        {
            m.WriteU32(c.S0 - 0x4E58, c.V1);
            c.V0 = 0x800B0000;
            c.V0 -= 0xD18;
            // Index 3 gives 0x800AF2E8 + 0xC0 = 0x800AF3A8.
            c.S0 = c.V1 << 6;
            c.S0 += c.V0;
            c.A0 = c.S0;
            c.V0 = 0x80110000;
            c.V0 += 0x1CDC;
            m.WriteU32(c.S0 + 0x00000038, c.V0);
            c.V0 = 0x19;
            c.A1 = 0x40;
            c.A2 = c.A1;
            c.A3 = 0xFF;
            m.WriteU16(c.S0 + 0x00000002, unchecked((ushort)c.V0));
            c.RA = 0x80111C70;
            func_8006D58C(c, m);
            m.WriteU16(c.S0 + 0x0000001E, unchecked((ushort)0x0000));
            m.WriteU8(c.S0 + 0x00000004, unchecked((byte)0x00));
            m.WriteU16(c.S0 + 0x00000008, unchecked((ushort)c.S1));
            m.WriteU16(c.S0 + 0x0000000A, unchecked((ushort)c.S2));
            m.WriteU16(c.S0 + 0x0000000C, unchecked((ushort)c.S3));
            m.WriteU16(c.S0 + 0x00000020, unchecked((ushort)0x0000));
            m.WriteU16(c.S0 + 0x00000022, unchecked((ushort)0x0000));
            m.WriteU16(c.S0 + 0x00000024, unchecked((ushort)0x0000));
            // Zeroing 0x18 matters because ptr_80111CDC counts its calls there: its first call
            // after setup skips the scaling step, and its twelfth passes the entry to
            // func_80043B50.
            m.WriteU16(c.S0 + 0x00000014, unchecked((ushort)0x0000));
            m.WriteU16(c.S0 + 0x00000016, unchecked((ushort)0x0000));
            m.WriteU16(c.S0 + 0x00000018, unchecked((ushort)0x0000));
            m.WriteU16(c.S0 + 0x0000000E, unchecked((ushort)c.S4));
            // The caller's fifth and sixth arguments sit just above this 0x28-byte frame, at
            // SP+0x38 and SP+0x3C.
            c.V0 = m.ReadU32(c.SP + 0x38);
            m.WriteU16(c.S0 + 0x00000010, unchecked((ushort)c.V0));
            c.V0 = m.ReadU32(c.SP + 0x3C);
            c.A0 = 0x2;
            m.WriteU16(c.S0 + 0x00000012, unchecked((ushort)c.V0));
            c.RA = 0x80111CBC;
            func_800437DC(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x24);
        c.S4 = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x28;
    }
    /// <summary>
    /// On each call for entry A0: when the counter at 0x18 is positive, it passes v − (v &gt;&gt;
    /// 2) for the signed halfwords at 0x26, 0x28 and 0x2A to func_8006D58C. It then adds 2000 to
    /// the halfwords at 0x14 and 0x16 and increments the counter, calling func_80043B50 once the
    /// counter reaches 12 or more.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111CDC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111CDC);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x00000018);
        if ((int)c.V0 > 0)
        {
            c.A1 = (uint)m.ReadU16(c.S0 + 0x00000026);
            c.A2 = (uint)m.ReadU16(c.S0 + 0x00000028);
            c.A3 = (uint)m.ReadU16(c.S0 + 0x0000002A);
            // Shifting left 16 and then arithmetic right 18 gives the sign-extended value divided
            // by 4, rounded down, so each result is about three quarters of v: 100 gives 100 − 25
            // = 75, −100 gives −100 + 25 = −75, and −1 gives −1 − (−1) = 0.
            c.A1 <<= 16;
            c.T0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A1 = c.T0 - c.A1;
            c.A2 = c.V1 - c.A2;
            c.A3 = c.V0 - c.A3;
            c.RA = 0x80111D3C;
            func_8006D58C(c, m);
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000014);
        c.V1 = (uint)m.ReadU16(c.S0 + 0x00000016);
        // These adds wrap at 16 bits when stored: 64000 + 2000 stores 464.
        c.V0 = c.V0 + 0x7D0;
        m.WriteU16(c.S0 + 0x00000014, unchecked((ushort)c.V0));
        c.V0 = (uint)m.ReadU16(c.S0 + 0x00000018);
        c.V1 = c.V1 + 0x7D0;
        m.WriteU16(c.S0 + 0x00000016, unchecked((ushort)c.V1));
        c.V0 = c.V0 + 1;
        m.WriteU16(c.S0 + 0x00000018, unchecked((ushort)c.V0));
        // The counter is compared as a signed 16-bit value after the increment. Starting from 0,
        // the call happens when it reaches 12, and any later call that finds it at 12 or above
        // also makes it.
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = ((int)c.V0 < 12) ? 1u : 0u;
        if (c.V0 == 0)
        {
            c.A0 = c.S0;
            c.RA = 0x80111D7C;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }
}
