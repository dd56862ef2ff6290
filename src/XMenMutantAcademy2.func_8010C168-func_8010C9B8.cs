/*
 * Sets up two kinds of records in emulated MIPS memory and provides the routines that later work
 * on them, all through the shared CpuContext registers and IMemory. func_8010C168 and
 * func_8010C7A4 claim 64-byte slots in the table at 0x800AF2E8 through func_80043984, then fill
 * the fields either directly or through func_8010C9B8, and store a routine address at +0x38. For
 * func_8010C168 that address is 0x8010C25C, the entry of ptr_8010C25C, which counts down +0x24 and
 * passes scaled values to func_8006D58C. func_8010C440_FOR_rel1 fills a 1580-byte record based at
 * 0x800B3288 and stores 0x8010C6C0, the entry of ptr_8010C6C0, at +0x5F8. ptr_8010C408 loads three
 * global words and hands them to func_8010C2F8, which makes ten rounds of calls using values
 * masked from func_8003246C. Arguments arrive in A0..A3 and in stack slots from SP+0x10 upward,
 * and the routines save and restore the S registers they use.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Claims a slot from func_80043984 and, unless it returns -1, initializes the 64-byte record.
    /// A0 is kept in S3; it becomes +0x34 and, as A0+1, the first argument of func_80010D3C. A1 and
    /// A2 become +0x8 and +0xA. A3 becomes the countdown at +0x24 that ptr_8010C25C reads. The slot
    /// result is written to the word at 0x800AB1A8 on both paths, so a failed claim leaves
    /// 0xFFFFFFFF there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C168(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C168);
        // Reserves a 0x28-byte frame. S0..S4 and RA are saved at SP+0x10..SP+0x24 and reloaded
        // from the same slots before SP is released, so callers see those registers unchanged.
        c.SP -= 0x28;
        m.WriteU32(c.SP + 0x1C, c.S3);
        // The arguments are moved into S registers because the calls below overwrite A0..A3 and
        // V0.
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.A2;
        m.WriteU32(c.SP + 0x20, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 0x24, c.RA);
        m.WriteU32(c.SP + 0x10, c.S0);
        // RA is set to the address just past the call, as MIPS jal does, so the callee can save
        // and restore it as a real return address.
        c.RA = 0x8010C198;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        // func_80043984 gives -1 when no slot is free; then only the global is written and no
        // record is touched.
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 0x4E58, c.S0);
            c.A0 = c.S3 + 1;
            c.A1 = 4;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 3352;
            // The slot index times 64, plus 0x800AF2E8, gives the record address. For example,
            // slot 3 gives 0x800AF2E8 + 192 = 0x800AF3A8.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            // 0x80110000 - 15780 is 0x8010C25C, the entry address of ptr_8010C25C, so the record
            // carries that routine's address at +0x38.
            c.V0 = 0x80110000;
            c.V0 = c.V0 - 15780;
            m.WriteU32(c.S0 + 0x38, c.V0);
            c.RA = 0x8010C1D4;
            // Called with A0+1 and 4; its V0 is stored as the halfword +0x2 after it returns.
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x80;
            m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
            // 0x400 goes into the three halfwords +0x14, +0x16 and +0x18, where func_8010C9B8
            // writes 0x1000 instead.
            c.V0 = 0x400;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU8(c.S0 + 0x4, 0);
            m.WriteU16(c.S0 + 0x8, (ushort)c.S1);
            m.WriteU16(c.S0 + 0xA, (ushort)c.S2);
            m.WriteU16(c.S0 + 0xC, 0);
            m.WriteU16(c.S0 + 0xE, 0);
            m.WriteU16(c.S0 + 0x10, 0);
            m.WriteU16(c.S0 + 0x12, 0);
            m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x20, 0);
            m.WriteU16(c.S0 + 0x22, 0);
            // The caller's A3 becomes the signed countdown at +0x24, which ptr_8010C25C decrements
            // on each call.
            m.WriteU16(c.S0 + 0x24, (ushort)c.S4);
            c.RA = 0x8010C224;
            // func_8006D58C receives the record and three 0x80 values.
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x2;
            // +0x34 is written before func_8006D400 runs, so that call already sees it set.
            m.WriteU16(c.S0 + 0x34, (ushort)c.S3);
            c.RA = 0x8010C234;
            func_8006D400(c, m);
            c.V0 = 0xFFFFFF6A;
            // 0xFFFFFF6A truncated to 16 bits is 0xFF6A, which reads as -150 when signed.
            m.WriteU16(c.S0 + 0x1E, (ushort)c.V0);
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
    /// Takes a record built by func_8010C168 in A0. When the signed countdown at +0x24 is zero, it
    /// first calls func_80043B50 with the record. Then, if the countdown is below 3, it passes
    /// three scaled halfwords to func_8006D58C, and finally it decrements +0x24 by one. A start
    /// value of 5 skips the scaling at 5, 4 and 3. It scales at 2, 1 and 0 (unless func_80043B50
    /// changes +0x24), and again on every later call, because 0 wraps to -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010C25C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C25C);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        // Sign-extends the halfword so that counts that have wrapped below zero compare as
        // negative.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x24);
        if (c.V0 != 0)
        {
            c.V0 = ((int)c.V0 < 3) ? 1u : 0;
        }
        else
        {
            // This path reads +0x24 again after func_80043B50 and recomputes the <3 flag from the
            // new value.
            c.V0 = ((int)c.V0 < 3) ? 1u : 0;
            c.RA = 0x8010C284;
            func_80043B50(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x24);
            c.V0 = ((int)c.V0 < 3) ? 1u : 0;
        }
        if (c.V0 == 0)
        {
            c.A0 = c.S0;
        }
        else
        {
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S0 + 0x26);
            c.A2 = (uint)m.ReadU16(c.S0 + 0x28);
            c.A3 = (uint)m.ReadU16(c.S0 + 0x2A);
            // Each value x is sign-extended and reduced to x - (x >> 2) with an arithmetic shift,
            // about three quarters. For example, 128 gives 128 - 32 = 96, and -5 gives -5 - (-2) =
            // -3.
            c.A1 = c.A1 << 16;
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
            c.RA = 0x8010C2D8;
            func_8006D58C(c, m);
        }
        // Decremented as an unsigned halfword on every call, so 0 becomes 0xFFFF, which the signed
        // read above treats as -1.
        c.V0 = m.ReadU16(c.S0 + 0x24);
        c.V0 = c.V0 - 1;
        m.WriteU16(c.S0 + 0x24, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    /// <summary>
    /// Runs ten rounds of three calls each. The arguments come from A1, A2 and A3 (kept in S4..S6)
    /// and from return values of func_8003246C masked into fixed ranges. V0 is always 1 on return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C2F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C2F8);
        c.SP -= 0x50;
        m.WriteU32(c.SP + 0x38, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 0x3C, c.S5);
        c.S5 = c.A2;
        m.WriteU32(c.SP + 0x40, c.S6);
        c.S6 = c.A3;
        m.WriteU32(c.SP + 0x44, c.S7);
        // S7 holds the round limit of 10, and S3 holds the constant 0x20 that is passed twice on
        // the stack; both are loaded once, before the loop.
        c.S7 = 0xA;
        m.WriteU32(c.SP + 0x30, c.S2);
        c.S2 = 0;
        m.WriteU32(c.SP + 0x34, c.S3);
        c.S3 = 0x20;
        m.WriteU32(c.SP + 0x48, c.RA);
        m.WriteU32(c.SP + 0x2C, c.S1);
        m.WriteU32(c.SP + 0x28, c.S0);
        while (true)
        {
            // S2 is incremented before the body, so the body runs for S2 = 1 through 10, ten times
            // in all.
            c.S2 = c.S2 + 1;
            c.RA = 0x8010C340;
            func_8003246C(c, m);
            c.S0 = c.V0;
            // (v & 31) + 10 falls in 10..41 and becomes the fourth argument of func_80045EC0.
            c.S0 = c.S0 & 31;
            c.S0 = c.S0 + 10;
            c.RA = 0x8010C34C;
            func_8003246C(c, m);
            c.A0 = c.S4;
            c.A1 = c.S5;
            c.A2 = c.S6;
            c.A3 = c.S0;
            // The stack arguments at SP+0x10..SP+0x20 are 0x20, 0xFA, 0x20, 1 and (v & 15) + 10,
            // which falls in 10..25.
            c.V1 = 0xFA;
            m.WriteU32(c.SP + 0x14, c.V1);
            c.V1 = 1;
            c.V0 = c.V0 & 15;
            c.V0 = c.V0 + 10;
            m.WriteU32(c.SP + 0x10, c.S3);
            m.WriteU32(c.SP + 0x18, c.S3);
            m.WriteU32(c.SP + 0x1C, c.V1);
            m.WriteU32(c.SP + 0x20, c.V0);
            c.RA = 0x8010C384;
            func_80045EC0(c, m);
            c.RA = 0x8010C38C;
            func_8003246C(c, m);
            c.S1 = c.V0;
            c.S1 = c.S1 & 31;
            c.RA = 0x8010C394;
            func_8003246C(c, m);
            c.S0 = c.V0;
            c.S0 = c.S0 & 63;
            // Negating v & 63 gives 0 down to -63, the fifth argument of func_8004431C; the fourth
            // and sixth arguments are each in 0..31.
            c.S0 = 0x0 - c.S0;
            c.RA = 0x8010C3A0;
            func_8003246C(c, m);
            c.A0 = c.S4;
            c.A1 = c.S5;
            c.A2 = c.S6;
            c.A3 = c.S1;
            c.V0 = c.V0 & 31;
            m.WriteU32(c.SP + 0x10, c.S0);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x8010C3C0;
            func_8004431C(c, m);
            // func_800436F8 receives 0x40, 0xC8 and 0x40 in every round.
            c.A0 = 0x40;
            c.A1 = 0xC8;
            c.A2 = c.A0;
            c.RA = 0x8010C3D0;
            func_800436F8(c, m);
            // Signed compare against 10; the V0 = 1 set on the continuing path is overwritten in
            // the next round.
            c.V0 = ((int)c.S2 < (int)c.S7) ? 1u : 0;
            if (c.V0 == 0)
            {
                break;
            }
            c.V0 = 1;
        }
        c.V0 = 1;
        c.RA = m.ReadU32(c.SP + 0x48);
        c.S7 = m.ReadU32(c.SP + 0x44);
        c.S6 = m.ReadU32(c.SP + 0x40);
        c.S5 = m.ReadU32(c.SP + 0x3C);
        c.S4 = m.ReadU32(c.SP + 0x38);
        c.S3 = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP += 0x50;
    }

    /// <summary>
    /// Loads the words at 0x800AAD54, 0x800AAD5C and 0x800AAD60 into A0..A2, clears A3, and calls
    /// func_8010C2F8, leaving that routine's V0 of 1 in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010C408(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C408);
        c.SP -= 0x18;
        c.V0 = 0x800B0000;
        c.V1 = 0x800B0000;
        c.A2 = 0x800B0000;
        c.A0 = m.ReadU32(c.V0 - 0x52AC);
        c.A1 = m.ReadU32(c.V1 - 0x52A4);
        c.A2 = m.ReadU32(c.A2 - 0x52A0);
        // Only RA is saved, after the loads, because this routine touches no S register.
        m.WriteU32(c.SP + 0x10, c.RA);
        c.A3 = 0;
        c.RA = 0x8010C430;
        func_8010C2F8(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    /// <summary>
    /// Takes an id in A0 (kept in S2) and gets an index from func_80057280. It fills the record at
    /// 0x800B3288 + 1580 * index with flags, the index at +0x5F0, the id at +0x5F2 and the address
    /// of ptr_8010C6C0 at +0x5F8. It also fills two 0x38-byte sub-blocks based at +0x4BC and
    /// +0x4F4, which receive the same field layout. Two halfwords come from the 1620-byte entry for
    /// id + 1 in the table at 0x800AD330.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C440_FOR_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C440);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x14, c.S1);
        m.WriteU32(c.SP + 0x10, c.S0);
        c.RA = 0x8010C45C;
        func_80057280(c, m);
        c.A0 = c.S2;
        c.A1 = 1;
        c.S0 = 0x80110000;
        // 0x80110000 - 9152 is 0x8010DC40. It is passed to func_8010B5B4 in A2, and its halfwords
        // at +0x8, +0xA and +0xC are later passed to func_800584D4.
        c.S0 = c.S0 - 9152;
        c.A2 = c.S0;
        // The index is sign-extended from 16 bits and multiplied by 1580 with shifts: 3t, plus 96t
        // gives 99t, times 4 gives 396t, minus t gives 395t, times 4 gives 1580t. Index 2 gives
        // 3160, so the record sits at 0x800B3288 + 0xC58 = 0x800B3EE0.
        c.T0 = c.V0 << 16;
        c.T0 = (uint)((int)c.T0 >> 16);
        c.V1 = c.T0 << ((int)c.A1 & 31);
        c.V1 = c.V1 + c.T0;
        c.A3 = c.V1 << 5;
        c.V1 = c.V1 + c.A3;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.T0;
        c.V1 = c.V1 << 2;
        c.A3 = 0x800B0000;
        c.A3 = c.A3 + 12936;
        c.S1 = c.V1 + c.A3;
        // The value 1 from A1 goes to +0x5EC as a byte and to +0x0 as a halfword; ptr_8010C6C0
        // later sets +0x0 to 0xFFFF.
        c.V1 = c.A1;
        m.WriteU8(c.S1 + 0x5EC, (byte)c.V1);
        c.V1 = c.A1;
        m.WriteU16(c.S1 + 0x5F0, (ushort)c.V0);
        // 0x80110000 - 14656 is 0x8010C6C0, the entry of ptr_8010C6C0.
        c.V0 = 0x80110000;
        c.V0 = c.V0 - 14656;
        m.WriteU16(c.S1 + 0x5EE, 0);
        m.WriteU16(c.S1, (ushort)c.V1);
        m.WriteU32(c.S1 + 0x5F8, c.V0);
        m.WriteU16(c.S1 + 0x5F2, (ushort)c.S2);
        m.WriteU8(c.S1 + 0x620, 0);
        c.RA = 0x8010C4D0;
        // Called with A0 = id, A1 = 1, A2 = 0x8010DC40 and A3 = 0x800B3288, the record table base.
        // A3 was reloaded with that base after the multiply used it as scratch.
        func_8010B5B4(c, m);
        c.A0 = c.S1;
        c.A1 = 0x2;
        c.RA = 0x8010C4DC;
        func_80058478(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x8);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xA);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 0xC);
        c.A0 = c.S1;
        c.RA = 0x8010C4F0;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C504;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 0xC00;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C518;
        func_800584F4(c, m);
        c.V0 = 0x800E0000;
        c.A0 = 0x800B0000;
        m.WriteU16(c.S1 + 0x5E6, (ushort)0);
        m.WriteU16(c.S1 + 0x5E8, (ushort)0);
        m.WriteU16(c.S1 + 0x5EA, (ushort)0);
        // The global word at 0x800DDAFC selects a 44-byte entry of the table at 0x800B2BA8,
        // computed as v*3, times 4, minus v, times 4, which is 44v. For example, v = 3 gives
        // 0x800B2C2C, whose address goes to +0x4BC.
        c.V1 = m.ReadU32(c.V0 - 9476);
        c.A0 = c.A0 - 11472;
        m.WriteU16(c.S1 + 0x4C8, (ushort)0);
        m.WriteU16(c.S1 + 0x4CA, (ushort)0);
        m.WriteU16(c.S1 + 0x4CC, (ushort)0);
        m.WriteU16(c.S1 + 0x4CE, (ushort)0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 + 11176;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.S1 + 0x4BC, c.V0);
        // (id + 1) * 1620 by shifts: 7n, 28n, 27n, 432n, 405n, then 1620n. Adding 0x800AD330
        // reaches the entry for id + 1.
        c.V0 = c.S2 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)m.ReadU16(c.V0 + 0x10);
        // Keeps the low 12 bits of the entry's halfword at +0x10 and tests them against 2048.
        // Above 2048 gives 0x400, and 2048 or below gives 0xC00. For example, 0x0900 leaves 256 >
        // 0 and picks 0x400, while 0x0800 leaves 0 and picks 0xC00.
        c.V0 = c.V0 & 4095;
        c.V0 = c.V0 - 2048;
        c.V0 = c.V0 << 16;
        if ((int)c.V0 > 0)
        {
            c.V0 = 0x400;
        }
        else
        {
            c.V0 = 0x400;
            c.V0 = 0xC00;
        }
        m.WriteU16(c.S1 + 0x4D0, (ushort)c.V0);
        // These constants are shared by both sub-blocks, relative to each base: 0x1000 in three
        // halfwords at +0x18..+0x1C, 0x80 in three at +0x26..+0x2A, byte 1 at +0x2C, byte 2 at
        // +0x24 and 100 at +0x2E.
        c.A2 = 0x1000;
        c.A1 = 0x80;
        c.A3 = 1;
        c.T1 = 2;
        c.T0 = 0x64;
        c.A0 = 0x800B0000;
        c.A0 = c.A0 - 11472;
        c.V0 = c.S2 + 1;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.S1 + 0x4D2, (ushort)0);
        m.WriteU16(c.S1 + 0x4D4, (ushort)c.A2);
        m.WriteU16(c.S1 + 0x4D6, (ushort)c.A2);
        m.WriteU16(c.S1 + 0x4D8, (ushort)c.A2);
        m.WriteU16(c.S1 + 0x4E2, (ushort)c.A1);
        m.WriteU16(c.S1 + 0x4E4, (ushort)c.A1);
        m.WriteU16(c.S1 + 0x4E6, (ushort)c.A1);
        m.WriteU8(c.S1 + 0x4C1, (byte)0);
        m.WriteU8(c.S1 + 0x4C0, (byte)0);
        m.WriteU8(c.S1 + 0x4E8, (byte)c.A3);
        m.WriteU8(c.S1 + 0x4E9, (byte)0);
        m.WriteU8(c.S1 + 0x4E0, (byte)c.T1);
        m.WriteU16(c.S1 + 0x4EA, (ushort)c.T0);
        // Halfword +0x34 of the id + 1 entry is copied to +0x5FC.
        c.V0 = m.ReadU16(c.V0 + 0x34);
        m.WriteU8(c.S1 + 0x621, (byte)c.A3);
        m.WriteU16(c.S1 + 0x5FC, (ushort)c.V0);
        c.V0 = 0x800E0000;
        // The second sub-block takes its table pointer from the next global word, at 0x800DDB00,
        // with the same 44-byte stride. It also copies +0x4D0 into +0x508, so both sub-blocks
        // share that 0x400 or 0xC00 value.
        c.V1 = m.ReadU32(c.V0 - 0x2500);
        c.V0 = (uint)m.ReadU16(c.S1 + 0x4D0);
        m.WriteU16(c.S1 + 0x500, (ushort)0);
        m.WriteU16(c.S1 + 0x502, (ushort)0);
        m.WriteU16(c.S1 + 0x504, (ushort)0);
        m.WriteU16(c.S1 + 0x506, (ushort)0);
        m.WriteU16(c.S1 + 0x50A, (ushort)0);
        m.WriteU16(c.S1 + 0x50C, (ushort)c.A2);
        m.WriteU16(c.S1 + 0x50E, (ushort)c.A2);
        m.WriteU16(c.S1 + 0x510, (ushort)c.A2);
        m.WriteU16(c.S1 + 0x51A, (ushort)c.A1);
        m.WriteU16(c.S1 + 0x51C, (ushort)c.A1);
        m.WriteU16(c.S1 + 0x51E, (ushort)c.A1);
        m.WriteU8(c.S1 + 0x4F9, (byte)0);
        m.WriteU8(c.S1 + 0x4F8, (byte)0);
        m.WriteU16(c.S1 + 0x508, (ushort)c.V0);
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000;
        c.V1 = c.V1 + 11176;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.S1 + 0x4F4, c.V0);
        m.WriteU8(c.S1 + 0x520, (byte)c.A3);
        m.WriteU8(c.S1 + 0x521, (byte)0);
        m.WriteU8(c.S1 + 0x518, (byte)c.T1);
        m.WriteU16(c.S1 + 0x522, (ushort)c.T0);
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
    }

    /// <summary>
    /// Works on a record built by func_8010C440_FOR_rel1, passed in A0. Each call sets +0x0 to
    /// 0xFFFF and byte +0x5ED to 1, increments byte +0x4C1, and advances +0x506 by 250 modulo 4096.
    /// It calls func_800566F8 (record, 0) only while the counter at +0x5EE is 0. While +0x5EE is
    /// below 3 it increments byte +0x4F9; from 3 on it instead lowers +0x51A..+0x51E by 12 and
    /// +0x50C by 300. From 12 on it also calls func_800573E8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010C6C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C6C0);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        c.V1 = m.ReadU16(c.S0 + 0x5EE);
        c.V0 = 0xFFFFFFFF;
        m.WriteU16(c.S0, (ushort)c.V0);
        c.V0 = 1;
        if (c.V1 != 0)
        {
            m.WriteU8(c.S0 + 0x5ED, (byte)c.V0);
        }
        else
        {
            m.WriteU8(c.S0 + 0x5ED, (byte)c.V0);
            c.A1 = 0;
            c.RA = 0x8010C6F0;
            func_800566F8(c, m);
        }
        c.V0 = m.ReadU8(c.S0 + 0x4C1);
        c.V1 = m.ReadU16(c.S0 + 0x5EE);
        c.V0 = c.V0 + 1;
        // Unsigned compare, so the counter is taken as 0..65535.
        c.V1 = (c.V1 < 3) ? 1u : 0;
        if (c.V1 == 0)
        {
            m.WriteU8(c.S0 + 0x4C1, (byte)c.V0);
            c.V0 = m.ReadU16(c.S0 + 0x51A);
            c.V1 = m.ReadU16(c.S0 + 0x51C);
            // The subtractions are done in 32 bits and truncated on store, so a field smaller than
            // its step wraps modulo 65536.
            c.V0 = c.V0 - 0xC;
            m.WriteU16(c.S0 + 0x51A, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 0x51E);
            c.V1 = c.V1 - 0xC;
            m.WriteU16(c.S0 + 0x51C, (ushort)c.V1);
            c.V1 = m.ReadU16(c.S0 + 0x50C);
            c.V0 = c.V0 - 0xC;
            c.V1 = c.V1 - 0x12C;
            m.WriteU16(c.S0 + 0x51E, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x50C, (ushort)c.V1);
        }
        else
        {
            m.WriteU8(c.S0 + 0x4C1, (byte)c.V0);
            c.V0 = m.ReadU8(c.S0 + 0x4F9);
            c.V0 = c.V0 + 1;
            m.WriteU8(c.S0 + 0x4F9, (byte)c.V0);
        }
        c.V1 = m.ReadU16(c.S0 + 0x506);
        // Adds 250 and wraps into 0..4095. When the signed sum reaches 0x1000, the stored value
        // becomes old - 0xF05, which equals old + 250 - 4096. For example, 4000 becomes 4250 and
        // is replaced by 155.
        c.V0 = c.V1 + 0xFA;
        m.WriteU16(c.S0 + 0x506, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = ((int)c.V0 < 0x1000) ? 1u : 0;
        if (c.V0 != 0)
        {
            c.V0 = c.V1 - 0xF05;
        }
        else
        {
            c.V0 = c.V1 - 0xF05;
            m.WriteU16(c.S0 + 0x506, (ushort)c.V0);
        }
        c.V0 = m.ReadU16(c.S0 + 0x5EE);
        c.V0 = (c.V0 < 0xC) ? 1u : 0;
        if (c.V0 == 0)
        {
            // +0x5F0 holds the index that func_8010C440_FOR_rel1 got from func_80057280.
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0);
            c.RA = 0x8010C794;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    /// <summary>
    /// Calls func_8005E630, then claims up to two 64-byte slots the way func_8010C168 does. Each
    /// slot is initialized through func_8010C9B8 with A0, A2, A3 and the fifth argument. The first
    /// slot gets func_80010D3C(A1 + 1, 10), A1 = 2 for func_8006D400 and a sixth argument of 50.
    /// The second gets func_80010D3C(A1 + 1, 11), A1 = 3 and 5. Both get 0x8010CA3C at +0x38 and
    /// 100 * (S4 + 1) at +0x1E, using S4 as it stands on entry. The second claim is tried only when
    /// the first succeeds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C7A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C7A4);
        c.SP -= 0x50;
        m.WriteU32(c.SP + 0x34, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 0x28, c.S0);
        c.S0 = c.A1;
        m.WriteU32(c.SP + 0x44, c.S7);
        c.S7 = c.A2;
        c.A1 = c.S7;
        // A3 is stored in the caller's argument area at SP+0x5C so that both func_8010C9B8 calls
        // can reload it. The fifth argument is read from SP+0x60, just above this 0x50 frame.
        m.WriteU32(c.SP + 0x5C, c.A3);
        // Arguments for func_8005E630: A0, A2 (A1), the fifth argument (A2) and 6000 (0x1770) in
        // A3. On the stack it gets 6000 at SP+0x10, 0x100 at SP+0x14..SP+0x1C, 5 at SP+0x20 and
        // -50 (0xFFFFFFCE) at SP+0x24.
        c.A3 = 0x1770;
        m.WriteU32(c.SP + 0x40, c.S6);
        c.S6 = m.ReadU32(c.SP + 0x60);
        c.V0 = c.A3;
        m.WriteU32(c.SP + 0x10, c.V0);
        c.V0 = 0x100;
        c.V1 = 5;
        m.WriteU32(c.SP + 0x14, c.V0);
        m.WriteU32(c.SP + 0x18, c.V0);
        m.WriteU32(c.SP + 0x1C, c.V0);
        c.V0 = 0xFFFFFFCE;
        m.WriteU32(c.SP + 0x4C, c.RA);
        m.WriteU32(c.SP + 0x48, c.FP);
        m.WriteU32(c.SP + 0x3C, c.S5);
        m.WriteU32(c.SP + 0x38, c.S4);
        m.WriteU32(c.SP + 0x30, c.S2);
        m.WriteU32(c.SP + 0x2C, c.S1);
        m.WriteU32(c.SP + 0x20, c.V1);
        m.WriteU32(c.SP + 0x24, c.V0);
        c.A2 = c.S6;
        c.RA = 0x8010C81C;
        func_8005E630(c, m);
        c.RA = 0x8010C824;
        func_80043984(c, m);
        c.S2 = c.V0;
        c.V1 = 0x800B0000;
        // The slot result is written to 0x800AB1A8 before the -1 test, as in func_8010C168.
        m.WriteU32(c.V1 - 0x4E58, c.S2);
        c.V1 = 0xFFFFFFFF;
        if (c.S2 == c.V1)
        {
            c.S1 = c.S2 << 6;
        }
        else
        {
            c.S1 = c.S2 << 6;
            c.V1 = 0x800B0000;
            c.V1 = c.V1 - 3352;
            c.S1 = c.S1 + c.V1;
            c.A0 = c.S1;
            c.A1 = c.S3;
            c.A2 = c.S7;
            c.A3 = m.ReadU32(c.SP + 0x5C);
            // This becomes the sixth argument of func_8010C9B8, which stores it at +0x20; the
            // second record gets 5 instead.
            c.V0 = 0x32;
            m.WriteU32(c.SP + 0x10, c.S6);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x8010C868;
            func_8010C9B8(c, m);
            c.S5 = c.S0 + 1;
            c.A0 = c.S5;
            c.A1 = 0xA;
            c.V0 = 0x80110000;
            // 0x80110000 - 13764 is 0x8010CA3C. It is kept in FP so the second record gets the
            // same address at +0x38.
            c.FP = c.V0 - 13764;
            m.WriteU32(c.S1 + 0x38, c.FP);
            c.RA = 0x8010C884;
            func_80010D3C(c, m);
            c.A0 = c.S1;
            c.A1 = 0x2;
            m.WriteU16(c.S1 + 0x2, (ushort)c.V0);
            c.RA = 0x8010C894;
            func_8006D400(c, m);
            // S3 * 1620 + 0x800AD984, by the same shift chain as func_8010C440_FOR_rel1. Since
            // 0x800AD984 = 0x800AD330 + 1620, this is that table's entry for S3 + 1.
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 9852;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = c.S2;
            c.A2 = 0x4D8;
            // S4 * 25 * 4 + 100 equals 100 * (S4 + 1); S4 = 2 gives 300, which is stored at +0x1E
            // of both records.
            c.V0 = c.S4 << 1;
            c.V0 = c.V0 + c.S4;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.S4;
            c.V0 = c.V0 << 2;
            c.S4 = c.V0 + 100;
            m.WriteU16(c.S1 + 0x1E, (ushort)c.S4);
            // func_80013E74 is called four times on the same table entry with the first slot
            // index, passing 0x4D8, 0x4D9, 0x4DA and 0x4D4 in turn.
            c.RA = 0x8010C8E8;
            func_80013E74(c, m);
            c.A0 = c.S0;
            c.A1 = c.S2;
            c.A2 = 0x4D9;
            c.RA = 0x8010C8F8;
            func_80013E74(c, m);
            c.A0 = c.S0;
            c.A1 = c.S2;
            c.A2 = 0x4DA;
            c.RA = 0x8010C908;
            func_80013E74(c, m);
            c.A0 = c.S0;
            c.A1 = c.S2;
            c.A2 = 0x4D4;
            c.RA = 0x8010C918;
            func_80013E74(c, m);
            c.RA = 0x8010C920;
            // The second slot claim; its result overwrites S2 and the global at 0x800AB1A8.
            func_80043984(c, m);
            c.S2 = c.V0;
            c.V1 = 0x800B0000;
            m.WriteU32(c.V1 - 0x4E58, c.S2);
            c.V1 = 0xFFFFFFFF;
            if (c.S2 == c.V1)
            {
                c.S0 = c.S2 << 6;
            }
            else
            {
                c.S0 = c.S2 << 6;
                c.V1 = 0x800B0000;
                c.V1 = c.V1 - 3352;
                c.S0 = c.S0 + c.V1;
                c.A0 = c.S0;
                c.A1 = c.S3;
                c.A2 = c.S7;
                c.A3 = m.ReadU32(c.SP + 0x5C);
                c.V1 = 5;
                m.WriteU32(c.SP + 0x10, c.S6);
                m.WriteU32(c.SP + 0x14, c.V1);
                c.RA = 0x8010C964;
                func_8010C9B8(c, m);
                c.A0 = c.S5;
                c.A1 = 0xB;
                m.WriteU32(c.S0 + 0x38, c.FP);
                c.RA = 0x8010C974;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x3;
                m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
                c.RA = 0x8010C984;
                func_8006D400(c, m);
                m.WriteU16(c.S0 + 0x1E, (ushort)c.S4);
            }
        }
        c.RA = m.ReadU32(c.SP + 0x4C);
        c.FP = m.ReadU32(c.SP + 0x48);
        c.S7 = m.ReadU32(c.SP + 0x44);
        c.S6 = m.ReadU32(c.SP + 0x40);
        c.S5 = m.ReadU32(c.SP + 0x3C);
        c.S4 = m.ReadU32(c.SP + 0x38);
        c.S3 = m.ReadU32(c.SP + 0x34);
        c.S2 = m.ReadU32(c.SP + 0x30);
        c.S1 = m.ReadU32(c.SP + 0x2C);
        c.S0 = m.ReadU32(c.SP + 0x28);
        c.SP += 0x50;
    }

    /// <summary>
    /// Fills a 64-byte record given in A0. A2 and A3 go to +0x8 and +0xA. The fifth and sixth
    /// arguments, read at SP+0x30 and SP+0x34 (the caller's SP+0x10 and SP+0x14), go to +0xC and
    /// +0x20. +0x14..+0x18 are set to 0x1000, and +0x4, +0xE..+0x12, +0x22 and +0x24 are cleared.
    /// It then calls func_8006D58C with the record and three 0x80 values, and only afterwards
    /// stores A1 at +0x34.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C9B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C9B8);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A1;
        c.V0 = 0x1000;
        // The stack arguments are loaded before A0 is reused to pass the record.
        c.V1 = m.ReadU32(c.SP + 0x30);
        c.A0 = m.ReadU32(c.SP + 0x34);
        c.A1 = 0x80;
        m.WriteU32(c.SP + 0x18, c.RA);
        m.WriteU16(c.S0 + 0x8, (ushort)c.A2);
        c.A2 = c.A1;
        m.WriteU16(c.S0 + 0xA, (ushort)c.A3);
        c.A3 = c.A1;
        m.WriteU8(c.S0 + 0x4, 0);
        m.WriteU16(c.S0 + 0xE, 0);
        m.WriteU16(c.S0 + 0x10, 0);
        m.WriteU16(c.S0 + 0x12, 0);
        m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x22, 0);
        m.WriteU16(c.S0 + 0x24, 0);
        m.WriteU16(c.S0 + 0x20, (ushort)c.A0);
        c.A0 = c.S0;
        m.WriteU16(c.S0 + 0xC, (ushort)c.V1);
        c.RA = 0x8010CA24;
        func_8006D58C(c, m);
        m.WriteU16(c.S0 + 0x34, (ushort)c.S1);
        c.RA = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x20;
    }

}
