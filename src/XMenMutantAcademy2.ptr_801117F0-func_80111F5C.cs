/*
 * Creates and steps short-lived objects kept in 64-byte slots that start at 0x800B0000 - 3352.
 * Each spawner gets a slot index from func_80043984 and records it in the global at 0x800B0000 -
 * 20056. It then stores one of the step routines' addresses at slot offset 56, fills the slot's
 * halfwords and passes the slot to func_8006D400. Each step routine adds the rates at 32 and up to
 * the halfwords at 8 and up, changes the pair at 20/22, and passes the slot to func_80043B50 once
 * a position or counter test passes. func_80111DC0 fires ten such spawns around one entry of a
 * table of 1620-byte records.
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
    /// Advances the slot at A0 by one step. It adds the halfword at 32 to the one at 8 and the
    /// halfword at 34 to the one at 10, then adds 9 to the one at 34, so the second rate grows on
    /// every call. The step's movement delta goes through ratan2 and the result is stored at 18.
    /// The pair at 20/22 changes according to the counter at 24. While the signed value at 10 is
    /// non-negative, the slot then goes to func_80111F5C and func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801117F0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801117F0u);
        c.SP -= 32;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        // A2 and A1 keep the signed halfwords at 8 and 10 from before the adds, so the deltas
        // below are exactly this step's movement.
        c.V0 = m.ReadU16(c.S0 + 8);
        c.V1 = m.ReadU16(c.S0 + 32);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 10);
        c.A0 = m.ReadU16(c.S0 + 34);
        // S1 holds the sign-extended halfword at 52 across the ratan2 call; it later becomes the
        // first argument of func_80111F5C.
        c.S1 = (uint)(short)m.ReadU16(c.S0 + 52);
        c.V0 += c.V1;
        c.V1 = c.A0;
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 10);
        // The value at 34 is added to 10 before the 9 is added, so the move uses the old rate: a
        // rate of 3 moves 10 by 3 and leaves 12 for the next step.
        c.V1 += 9;
        m.WriteU16(c.S0 + 34, (ushort)c.V1);
        c.V0 += c.A0;
        m.WriteU16(c.S0 + 10, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 10);
        // V0 becomes the x delta. When it is zero, A1 gets 0x7FFFFFFF instead, so ratan2 never
        // gets a zero second argument from here; A0 is the y delta on both paths.
        c.V0 -= c.A2;
        if (c.V0 != 0)
        {
            c.A0 = c.V1 - c.A1;
        }
        else
        {
            c.A0 = c.V1 - c.A1;
            c.V0 = 0x7FFF0000u;
            c.V0 |= 0xFFFFu;
        }
        c.A1 = c.V0;
        c.RA = 0x80111860u;
        ratan2(c, m);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 32);
        // When the signed rate at 32 is negative, the value at 18 becomes 2048 minus the
        // sign-extended low 16 bits of the result, so a result of 300 is stored as 1748.
        if ((int)c.V1 >= 0)
        {
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
            c.V0 <<= 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = 0 - c.V0;
            c.V0 += 2048;
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
        }
        // The counter at 24 picks the change to 20/22: below 4 adds 75 and 30, 4 to 9 subtracts
        // 250 from 20 and adds 325 to 22, and 10 or more leaves both alone.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 24);
        c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = (uint)((int)c.V1 < 10 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)c.V1 < 10 ? 1 : 0);
            c.V0 = m.ReadU16(c.S0 + 20);
            c.V1 = m.ReadU16(c.S0 + 22);
            c.V0 += 75;
            c.V1 += 30;
            goto L0;
        }
        if (c.V0 == 0)
        {
            goto L1;
        }
        c.V0 = m.ReadU16(c.S0 + 20);
        c.V1 = m.ReadU16(c.S0 + 22);
        c.V0 -= 250;
        c.V1 += 325;
        L0:
        m.WriteU16(c.S0 + 20, (ushort)c.V0);
        m.WriteU16(c.S0 + 22, (ushort)c.V1);
        L1:
        c.V0 = m.ReadU16(c.S0 + 24);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 10);
        c.V0 += 1;
        // A negative signed value at 10 ends the step after the counter is stored. Otherwise
        // func_80111F5C gets the value from 52, the signed halfword at 8, zero and the signed
        // halfword at 12, and func_80043B50 then gets the slot.
        if ((int)c.V1 < 0)
        {
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.A0 = c.S1;
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.A2 = 0;
            c.RA = 0x801118F4u;
            func_80111F5C(c, m);
            c.A0 = c.S0;
            c.RA = 0x801118FCu;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
    }

    /// <summary>
    /// Claims a slot to be stepped by ptr_80111A30. A0 goes unchanged to func_80043984, and A1 plus
    /// one goes with 1 to func_80010D3C, whose result is stored at 2. A2 and A3 become the
    /// halfwords at 8 and 10. The fifth and sixth arguments, at SP+56 and SP+60 after the 40-byte
    /// frame drop, become 12 and 32. Returns the slot index in V0, or -1 when no slot is claimed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111910(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111910u);
        c.SP -= 40;
        m.WriteU32(c.SP + 24, c.S2);
        // S2 is the sixth argument, the rate for 32; its sign also decides the byte at 6 and the
        // halfword at 16.
        c.S2 = m.ReadU32(c.SP + 60);
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A1;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80111940u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        // The index is stored in the global at 0x800B0000 - 20056 even when it is -1, so readers
        // of that global see -1 after a failed claim.
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S1);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S1);
            c.A0 = c.S0 + 1;
            c.A1 = 1;
            c.V0 = 0x800B0000u;
            c.V0 -= 3352;
            // Slots are 64 bytes, so index 3 gives 0x800B0000 - 3352 + 192.
            c.V1 = c.S1 << 6;
            c.S0 = c.V1 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 += 6704;
            // 0x80110000 + 6704 is 0x80111A30, the address of ptr_80111A30, which is stored at
            // offset 56.
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 0x8011197Cu;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 128;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 0x80111994u;
            func_8006D58C(c, m);
            // A negative sixth argument sets byte 6 to 1 and halfword 16 to 2048; otherwise both
            // are set to zero.
            if ((int)c.S2 >= 0)
            {
                c.V0 = 1;
            }
            else
            {
                c.V0 = 1;
                m.WriteU8(c.S0 + 6, (byte)c.V0);
                c.V0 = 2048;
                m.WriteU16(c.S0 + 16, (ushort)c.V0);
                goto L0;
            }
            m.WriteU8(c.S0 + 6, (byte)0);
            m.WriteU16(c.S0 + 16, 0);
            L0:
            c.V0 = 0x800B0000u;
            c.V0 -= 3352;
            c.A0 = c.S1 << 6;
            c.A0 += c.V0;
            m.WriteU16(c.A0 + 8, (ushort)c.S3);
            m.WriteU16(c.A0 + 10, (ushort)c.S4);
            c.V0 = m.ReadU32(c.SP + 56);
            c.A1 = 2;
            m.WriteU16(c.A0 + 32, (ushort)c.S2);
            m.WriteU16(c.A0 + 34, 0);
            m.WriteU16(c.A0 + 36, 0);
            m.WriteU16(c.A0 + 24, 0);
            m.WriteU8(c.A0 + 4, (byte)0);
            m.WriteU16(c.A0 + 14, 0);
            m.WriteU16(c.A0 + 18, 0);
            m.WriteU16(c.A0 + 12, (ushort)c.V0);
            // Halfwords 20 and 22 both start at 2000 and halfword 30 at -100; ptr_80111A30 counts
            // 20 down from this start.
            c.V0 = 2000;
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            // func_8006D400 is called with the slot and 2 only after every field is written.
            c.RA = 0x80111A0Cu;
            func_8006D400(c, m);
            c.V0 = c.S1;
        }
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }

    /// <summary>
    /// Steps a slot made by func_80111910. It adds the rate at 32 to 8, subtracts 200 from both 20
    /// and 22 once the counter at 24 is 3 or more, and increments the counter. When signed 20 is
    /// below 100, the slot goes to func_80043B50. From the spawner's 2000, counters 0 to 2 leave 20
    /// alone and 1800, 1600 and so on follow, so the test first passes at counter 12, when 20
    /// reaches 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111A30(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111A30u);
        c.SP -= 24;
        c.A1 = c.A0;
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = m.ReadU16(c.A1 + 8);
        c.A0 = m.ReadU16(c.A1 + 32);
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 24);
        c.V0 += c.A0;
        c.V1 = (uint)((int)c.V1 < 3 ? 1 : 0);
        if (c.V1 != 0)
        {
            m.WriteU16(c.A1 + 8, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.A1 + 8, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A1 + 20);
            c.V1 = m.ReadU16(c.A1 + 22);
            c.V0 -= 200;
            c.V1 -= 200;
            m.WriteU16(c.A1 + 20, (ushort)c.V0);
            m.WriteU16(c.A1 + 22, (ushort)c.V1);
        }
        c.V0 = m.ReadU16(c.A1 + 24);
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 20);
        c.V0 += 1;
        // The test reads 20 after this call's decrease, so the shrink and the check take effect in
        // the same step.
        c.V1 = (uint)((int)c.V1 < 100 ? 1 : 0);
        if (c.V1 == 0)
        {
            m.WriteU16(c.A1 + 24, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.A1 + 24, (ushort)c.V0);
            c.A0 = c.A1;
            c.RA = 0x80111A90u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Same setup as func_80111910, except that func_80010D3C gets 2 instead of 1. Offset 56 gets
    /// 0x80110000 + 7104, which is 0x80111BC0, so ptr_80111BC0 steps the slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111AA0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111AA0u);
        c.SP -= 40;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = m.ReadU32(c.SP + 60);
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A1;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 0x80111AD0u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        if (c.S1 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S1);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S1);
            c.A0 = c.S0 + 1;
            c.A1 = 2;
            c.V0 = 0x800B0000u;
            c.V0 -= 3352;
            c.V1 = c.S1 << 6;
            c.S0 = c.V1 + c.V0;
            c.V0 = 0x80110000u;
            c.V0 += 7104;
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 0x80111B0Cu;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 128;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 0x80111B24u;
            func_8006D58C(c, m);
            if ((int)c.S2 >= 0)
            {
                c.V0 = 1;
            }
            else
            {
                c.V0 = 1;
                m.WriteU8(c.S0 + 6, (byte)c.V0);
                c.V0 = 2048;
                m.WriteU16(c.S0 + 16, (ushort)c.V0);
                goto L0;
            }
            m.WriteU8(c.S0 + 6, (byte)0);
            m.WriteU16(c.S0 + 16, 0);
            L0:
            c.V0 = 0x800B0000u;
            c.V0 -= 3352;
            c.A0 = c.S1 << 6;
            c.A0 += c.V0;
            m.WriteU16(c.A0 + 8, (ushort)c.S3);
            m.WriteU16(c.A0 + 10, (ushort)c.S4);
            c.V0 = m.ReadU32(c.SP + 56);
            c.A1 = 2;
            m.WriteU16(c.A0 + 32, (ushort)c.S2);
            m.WriteU16(c.A0 + 34, 0);
            m.WriteU16(c.A0 + 36, 0);
            m.WriteU16(c.A0 + 24, 0);
            m.WriteU8(c.A0 + 4, (byte)0);
            m.WriteU16(c.A0 + 14, 0);
            m.WriteU16(c.A0 + 18, 0);
            m.WriteU16(c.A0 + 12, (ushort)c.V0);
            c.V0 = 2000;
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            c.RA = 0x80111B9Cu;
            func_8006D400(c, m);
            c.V0 = c.S1;
        }
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }

    /// <summary>
    /// Same step as ptr_80111A30, applied to slots made by func_80111AA0: with 20 starting at 2000,
    /// func_80043B50 is first called at counter 12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111BC0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111BC0u);
        c.SP -= 24;
        c.A1 = c.A0;
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = m.ReadU16(c.A1 + 8);
        c.A0 = m.ReadU16(c.A1 + 32);
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 24);
        c.V0 += c.A0;
        c.V1 = (uint)((int)c.V1 < 3 ? 1 : 0);
        if (c.V1 != 0)
        {
            m.WriteU16(c.A1 + 8, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.A1 + 8, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A1 + 20);
            c.V1 = m.ReadU16(c.A1 + 22);
            c.V0 -= 200;
            c.V1 -= 200;
            m.WriteU16(c.A1 + 20, (ushort)c.V0);
            m.WriteU16(c.A1 + 22, (ushort)c.V1);
        }
        c.V0 = m.ReadU16(c.A1 + 24);
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 20);
        c.V0 += 1;
        c.V1 = (uint)((int)c.V1 < 100 ? 1 : 0);
        if (c.V1 == 0)
        {
            m.WriteU16(c.A1 + 24, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.A1 + 24, (ushort)c.V0);
            c.A0 = c.A1;
            c.RA = 0x80111C20u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Claims a slot for ptr_80111D30 (0x80110000 + 7472 is 0x80111D30) from eight arguments. A0
    /// goes to func_80043984, and A1 plus one goes with 7 to func_80010D3C. A2 and A3 set 8 and 10,
    /// and the stack arguments at SP+56, +60, +64 and +68 set 12, 32, 34 and 36. Unlike the other
    /// spawners, it does not load the index into V0 on success and does not write byte 6 or
    /// halfword 16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111C30(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111C30u);
        c.SP -= 40;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A3;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x80111C58u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S0);
            c.A0 = c.S1 + 1;
            c.A1 = 7;
            c.V0 = 0x800B0000u;
            c.V0 -= 3352;
            c.S0 = c.S0 << 6;
            c.S0 += c.V0;
            c.V0 = 0x80110000u;
            c.V0 += 7472;
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 0x80111C94u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 128;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 0x80111CACu;
            func_8006D58C(c, m);
            c.RA = 0x80111CB4u;
            // The result of func_8003246C, masked to 0..1023 plus 800, sets both 20 and 22, so
            // they start between 800 and 1823.
            func_8003246C(c, m);
            c.A0 = c.S0;
            m.WriteU16(c.A0 + 8, (ushort)c.S2);
            m.WriteU16(c.A0 + 10, (ushort)c.S3);
            c.V1 = m.ReadU32(c.SP + 56);
            m.WriteU16(c.A0 + 12, (ushort)c.V1);
            c.V1 = m.ReadU32(c.SP + 60);
            c.A1 = 2;
            m.WriteU16(c.A0 + 32, (ushort)c.V1);
            c.V1 = m.ReadU32(c.SP + 64);
            c.V0 &= 1023;
            m.WriteU16(c.A0 + 34, (ushort)c.V1);
            c.V1 = m.ReadU32(c.SP + 68);
            c.V0 += 800;
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.A0 + 24, 0);
            m.WriteU8(c.A0 + 4, (byte)0);
            m.WriteU16(c.A0 + 14, 0);
            m.WriteU16(c.A0 + 18, 0);
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            m.WriteU16(c.A0 + 36, (ushort)c.V1);
            c.RA = 0x80111D14u;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }

    /// <summary>
    /// Steps a slot made by func_80111C30. It adds 32 to 8, 34 to 10 and 36 to 12, then adds 9 to
    /// 34 and subtracts 50 from both 20 and 22. The slot goes to func_80043B50 when signed 10 is
    /// non-negative, or when 10 is negative and signed 20 is also below zero. Starting from 800,
    /// the value at 20 first goes negative on the 17th call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111D30(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111D30u);
        c.SP -= 24;
        c.A2 = c.A0;
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = m.ReadU16(c.A2 + 8);
        c.V1 = m.ReadU16(c.A2 + 32);
        c.A0 = m.ReadU16(c.A2 + 34);
        c.A1 = m.ReadU16(c.A2 + 36);
        c.V0 += c.V1;
        m.WriteU16(c.A2 + 8, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A2 + 10);
        c.V1 = m.ReadU16(c.A2 + 12);
        c.V0 += c.A0;
        c.V1 += c.A1;
        m.WriteU16(c.A2 + 10, (ushort)c.V0);
        c.V0 = c.A0;
        m.WriteU16(c.A2 + 12, (ushort)c.V1);
        c.V1 = m.ReadU16(c.A2 + 20);
        c.V0 += 9;
        m.WriteU16(c.A2 + 34, (ushort)c.V0);
        c.V0 = m.ReadU16(c.A2 + 22);
        c.V1 -= 50;
        m.WriteU16(c.A2 + 20, (ushort)c.V1);
        c.V1 = (uint)(short)m.ReadU16(c.A2 + 10);
        c.V0 -= 50;
        if ((int)c.V1 >= 0)
        {
            m.WriteU16(c.A2 + 22, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.A2 + 22, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.A2 + 20);
            // With 10 negative, a non-negative 20 skips func_80043B50 and ends the step.
            if ((int)c.V0 >= 0)
            {
                goto L0;
            }
        }
        c.A0 = c.A2;
        c.RA = 0x80111DB0u;
        func_80043B50(c, m);
        L0:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Fires ten spawns through func_80111C30 from record A0 of a table of 1620-byte records at
    /// 0x800B0000 - 9852. func_801113DC and then func_8007FB10 run on the record first. Each spawn
    /// takes its 8/10/12 values from halfwords 8, 10 and 12 of the buffer at SP+32 and its three
    /// rates from func_8003246C. A1 is passed on unchanged, and A2 chooses the rate ranges.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111DC0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111DC0u);
        c.SP -= 128;
        m.WriteU32(c.SP + 112, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 116, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 120, c.S6);
        c.S6 = c.A2;
        // The shifts compute 27 * A0 and then 60 times that, so S0 is the base plus 1620 * A0;
        // index 2 gives base + 3240.
        c.V0 = c.S4 << 3;
        c.V0 -= c.S4;
        c.V0 <<= 2;
        c.V0 -= c.S4;
        m.WriteU32(c.SP + 96, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 -= c.V0;
        c.S0 <<= 2;
        m.WriteU32(c.SP + 100, c.S1);
        c.S1 = 0x800B0000u;
        c.S1 -= 9852;
        c.S0 += c.S1;
        c.A0 = c.S0;
        c.A1 = c.S4;
        c.A2 = c.S5;
        c.A3 = c.S6;
        m.WriteU32(c.SP + 124, c.RA);
        m.WriteU32(c.SP + 108, c.S3);
        m.WriteU32(c.SP + 104, c.S2);
        c.RA = 0x80111E2Cu;
        func_801113DC(c, m);
        c.A0 = c.S0;
        c.A1 = c.SP + 32;
        c.V0 = 0xFFFFFFCEu;
        // func_8007FB10 gets the record, the buffer at SP+32, and the word at offset 56 of an
        // 80-byte entry at 0x800D0000 + 25072 indexed by A0. It also gets A3 = 0 and stack
        // arguments 0 and -50.
        c.V1 = 0x800D0000u;
        c.V1 += 25072;
        m.WriteU32(c.SP + 20, c.V0);
        c.V0 = c.S4 << 2;
        c.V0 += c.S4;
        c.V0 <<= 4;
        c.V0 += c.V1;
        m.WriteU32(c.SP + 16, 0);
        c.A2 = m.ReadU32(c.V0 + 56);
        c.A3 = 0;
        c.RA = 0x80111E64u;
        func_8007FB10(c, m);
        // Computes 1620 * (A0 + 1), so S1 - 1604 is offset 16 of this record. Its low 12 bits
        // minus 2048 give S3, whose sign sets the sign of every spawn's rate at 32.
        c.V1 = c.S4 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.S1 += c.V1;
        c.V0 = m.ReadU16(c.S1 - 1604);
        c.S2 = 0;
        c.V0 &= 4095;
        c.S3 = c.V0 - 0x800u;
        do
        {
            // When A2 is 3, the rate for 32 has magnitude 0..63 and the rate for 34 is (0..127) -
            // 100, which is -100..27. Otherwise the magnitude is 0..31 and the rate for 34 is
            // -127..0.
            c.V0 = 3;
            if (c.S6 == c.V0)
            {
                c.RA = 0x80111EACu;
                func_8003246C(c, m);
                if ((int)c.S3 >= 0)
                {
                    c.S1 = c.V0 & 63;
                }
                else
                {
                    c.S1 = c.V0 & 63;
                    c.S1 = 0 - c.S1;
                }
                c.RA = 0x80111EC0u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 127;
                c.S0 -= 100;
            }
            else
            {
                c.RA = 0x80111ED4u;
                func_8003246C(c, m);
                if ((int)c.S3 >= 0)
                {
                    c.S1 = c.V0 & 31;
                }
                else
                {
                    c.S1 = c.V0 & 31;
                    c.S1 = 0 - c.S1;
                }
                c.RA = 0x80111EE8u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 127;
                c.S0 = 0 - c.S0;
            }
            // S2 is incremented before the spawn, and the loop repeats while it is below 10, which
            // gives exactly ten spawns.
            c.S2 += 1;
            c.RA = 0x80111EF8u;
            func_8003246C(c, m);
            c.A0 = c.S4;
            c.A1 = c.S5;
            // The third value, masked to 0..7 minus 4, becomes the rate for 36 in -4..3. SP+16 to
            // SP+28 hold func_80111C30's fifth to eighth arguments: the buffer's halfword at 12,
            // then the rates for 32, 34 and 36.
            c.V0 &= 7;
            c.A2 = (uint)(short)m.ReadU16(c.SP + 40);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 42);
            c.V1 = (uint)(short)m.ReadU16(c.SP + 44);
            c.V0 -= 4;
            m.WriteU32(c.SP + 20, c.S1);
            m.WriteU32(c.SP + 24, c.S0);
            m.WriteU32(c.SP + 28, c.V0);
            m.WriteU32(c.SP + 16, c.V1);
            c.RA = 0x80111F28u;
            func_80111C30(c, m);
            c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
        } while (c.V0 != 0);
        c.RA = m.ReadU32(c.SP + 124);
        c.S6 = m.ReadU32(c.SP + 120);
        c.S5 = m.ReadU32(c.SP + 116);
        c.S4 = m.ReadU32(c.SP + 112);
        c.S3 = m.ReadU32(c.SP + 108);
        c.S2 = m.ReadU32(c.SP + 104);
        c.S1 = m.ReadU32(c.SP + 100);
        c.S0 = m.ReadU32(c.SP + 96);
        c.SP += 128;
    }

    /// <summary>
    /// Passes its arguments and result through to func_8011206C unchanged, saving only RA around
    /// the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80111F5C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111F5Cu);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.RA = 0x80111F6Cu;
        func_8011206C(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }
}
