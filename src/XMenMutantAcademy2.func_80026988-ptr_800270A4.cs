/*
 * Creates and steps 64-byte entries in a table at 0x800B0000 - 3352, indexed by a value from
 * func_80043984. func_80026988 and func_80026F88 each fill an entry, store the address of
 * ptr_80026A98 or ptr_800270A4 at offset 56, and pass the entry to func_8006D400. The three ptr_
 * handlers take the entry in A0 and add step halfwords at offsets 32, 36 and sometimes 34 to the
 * values at 8, 12 and 10. ptr_80026B94 and ptr_800270A4 also call func_8006D58C. Each handler
 * passes the entry to func_80043B50 once a bound or count is reached. func_80026C88 separately
 * moves values in global word arrays near 0x800A0000 between limits, and feeds a stack buffer for
 * items 11 to 17.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills an entry through func_80043984 only when the returned index is not 0xFFFFFFFF, then
    /// passes the entry with 3 to func_8006D400. The low bit of a func_8003246C result picks one of
    /// two mirrored setups. In one, offset 8 starts at 4500 and offset 18 is -1024; in the other
    /// they are -4500 and 1024. Because ptr_80026A98 takes its direction from the sign of offset
    /// 18, the entry always heads toward the opposite side.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80026988(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80026988);
        // Opens a 32-byte frame for RA, S1 and S0, which are restored on both paths at the end.
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x8002699C;
        func_80043984(c, m);
        // S1 keeps the index across the later calls. 0xFFFFFFFF means no entry, and everything
        // below is skipped.
        c.S1 = c.V0;
        c.V0 = 0xFFFFFFFF;
        if (c.S1 == c.V0)
        {
            c.V0 = 0x800B0000;
        }
        else
        {
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 3352;
            c.V1 = c.S1 << 6;
            // Entry address is base + index * 64. For index 2 this is 0x800B0000 - 3352 + 128.
            c.S0 = c.V1 + c.V0;
            c.A0 = c.S0;
            c.A1 = 16;
            c.V0 = 0x80020000;
            // 0x80020000 + 27288 is 0x80026A98, the address of ptr_80026A98, which is stored in
            // the entry's offset 56.
            c.V0 = c.V0 + 27288;
            m.WriteU32(c.S0 + 56, c.V0);
            c.V0 = 100;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 0x800269E0;
            // func_8006D58C receives the entry in A0 and 16 in each of A1, A2 and A3.
            func_8006D58C(c, m);
            c.RA = 0x800269E8;
            func_8003246C(c, m);
            // Only bit 0 of the func_8003246C result is used, to choose between the two setups.
            c.V0 = c.V0 & 1;
            if (c.V0 == 0)
            {
                c.V0 = 50;
                // The 50 is replaced at once. This branch stores -50 at offset 32, -1024 at offset
                // 18, and 4500 at offset 8 after the branch.
                c.V0 = 0xFFFFFFCE;
                m.WriteU16(c.S0 + 32, (ushort)c.V0);
                c.V0 = 0xFFFFFC00;
                m.WriteU16(c.S0 + 18, (ushort)c.V0);
                c.V0 = 4500;
            }
            else
            {
                c.V0 = 50;
                m.WriteU16(c.S0 + 32, (ushort)c.V0);
                c.V0 = 1024;
                m.WriteU16(c.S0 + 18, (ushort)c.V0);
                // 0xFFFFEE6C is -4500 as a 32-bit value, the mirror of the 4500 in the other
                // branch.
                c.V0 = 0xFFFFEE6C;
            }
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.RA = 0x80026A24;
            func_8003246C(c, m);
            c.V1 = 0x800B0000;
            c.V1 = c.V1 - 3352;
            // S0 is rebuilt from S1 with the same index * 64 formula, so it is the same entry.
            c.S0 = c.S1 << 6;
            c.S0 = c.S0 + c.V1;
            c.V0 = c.V0 & 127;
            // Masking to 0..127 and subtracting 64 puts offset 36 in -64..63. A result of 200
            // gives 200 & 127 = 72, then 8.
            c.V0 = c.V0 - 64;
            m.WriteU16(c.S0 + 36, (ushort)c.V0);
            m.WriteU16(c.S0 + 10, (ushort)0);
            c.RA = 0x80026A48;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 3;
            c.V0 = c.V0 & 8191;
            // Masking to 0..8191 and subtracting 1024 puts offset 12 in -1024..7167.
            c.V0 = c.V0 - 1024;
            m.WriteU16(c.A0 + 12, (ushort)c.V0);
            c.V0 = 4096;
            // Offsets 20 and 22 both start at 4096. ptr_80026A98 rewrites them from the value at
            // offset 8.
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            c.V0 = 1024;
            m.WriteU8(c.A0 + 4, (byte)0);
            m.WriteU16(c.A0 + 14, (ushort)c.V0);
            m.WriteU16(c.A0 + 16, (ushort)0);
            m.WriteU16(c.A0 + 30, (ushort)0);
            m.WriteU16(c.A0 + 24, (ushort)0);
            c.RA = 0x80026A84;
            // func_8006D400 gets the entry in A0 and 3 in A1, after every field above has been
            // set.
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }
    /// <summary>
    /// Handler for entries set up by func_80026988. The step at offset 32 is 300 - (|x| &gt;&gt; 5)
    /// * 2, where x is offset 8; it is at least 15 and takes the sign of offset 18. For x = 4500:
    /// 4500 &gt;&gt; 5 = 140, and 300 - 280 = 20. The step is added to x, and offset 36 is added to
    /// offset 12. Offsets 20 and 22 become 10000 - 2 * |x| using the new x. Once x passes 5000 in
    /// the direction of travel, the entry goes to func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80026A98(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80026A98);
        c.SP = c.SP - 24;
        c.A1 = c.A0;
        m.WriteU32(c.SP + 16, c.RA);
        // Offset 8 is read sign-extended so the absolute value below works for negative values.
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 8);
        c.V0 = 300;
        if ((int)(c.V1) < 0)
        {
            c.V1 = 0 - c.V1;
        }
        c.V1 = (uint)((int)(c.V1) >> 5);
        c.V1 = c.V1 << 1;
        c.V0 = c.V0 - c.V1;
        m.WriteU16(c.A1 + 32, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)(c.V0) >> 16);
        // The step is compared as a signed 16-bit value. Anything under 15 is raised to 15, which
        // happens once |x| is 4576 or more.
        c.V0 = (uint)((int)(c.V0) < (int)(15) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = 15;
        }
        else
        {
            c.V0 = 15;
            m.WriteU16(c.A1 + 32, (ushort)c.V0);
        }
        c.V0 = (uint)(short)m.ReadU16(c.A1 + 18);
        // Offset 18 supplies only the direction: a negative value there makes the step negative.
        if ((int)(c.V0) < 0)
        {
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 32);
            c.V0 = 0 - c.V0;
            m.WriteU16(c.A1 + 32, (ushort)c.V0);
        }
        c.V0 = (uint)m.ReadU16(c.A1 + 8);
        c.V1 = (uint)m.ReadU16(c.A1 + 32);
        c.A0 = (uint)m.ReadU16(c.A1 + 36);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.A1 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.A1 + 12);
        // The updated offset 8 feeds the scale. At x = 1000, offsets 20 and 22 become 10000 - 2000
        // = 8000.
        c.V1 = (uint)(short)m.ReadU16(c.A1 + 8);
        c.V0 = c.V0 + c.A0;
        if ((int)(c.V1) < 0)
        {
            c.V1 = 0 - c.V1;
        }
        c.V1 = c.V1 << 1;
        m.WriteU16(c.A1 + 12, (ushort)c.V0);
        c.V0 = 10000;
        c.A0 = (uint)(short)m.ReadU16(c.A1 + 32);
        c.V0 = c.V0 - c.V1;
        m.WriteU16(c.A1 + 20, (ushort)c.V0);
        bool outOfRange;
        // The direction of the step picks the bound. A positive step triggers removal once x is
        // 5001 or more. A negative step triggers it when x is below -5000. A zero step never does.
        if ((int)(c.A0) <= 0)
        {
            m.WriteU16(c.A1 + 22, (ushort)c.V0);
            outOfRange = false;
            if ((int)(c.A0) < 0)
            {
                c.V0 = (uint)(short)m.ReadU16(c.A1 + 8);
                c.V0 = (uint)((int)(c.V0) < (int)(-5000) ? 1 : 0);
                outOfRange = c.V0 != 0;
            }
        }
        else
        {
            m.WriteU16(c.A1 + 22, (ushort)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 8);
            c.V0 = (uint)((int)(c.V0) < (int)(5001) ? 1 : 0);
            outOfRange = c.V0 == 0;
        }
        if (outOfRange)
        {
            c.A0 = c.A1;
            c.RA = 0x80026B84;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    /// <summary>
    /// Handler taking the entry in A0. While the counter at offset 24 is under 3, offsets 20 and 22
    /// grow by 1600 per call; after that they grow by 600. It adds offsets 32, 34 and 36 to 8, 10
    /// and 12, and passes three quarters of the signed values at 38, 40 and 42 to func_8006D58C. It
    /// then counts the call and hands the entry to func_80043B50 once offset 20 reaches 15000.
    /// Starting from 0, three calls reach 4800, and 17 more reach 15000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80026B94(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80026B94);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 24);
        c.V0 = (uint)((int)(c.V0) < (int)(3) ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V0 = (uint)m.ReadU16(c.S0 + 20);
            c.V1 = (uint)m.ReadU16(c.S0 + 22);
            c.V0 = c.V0 + 1600;
            c.V1 = c.V1 + 1600;
        }
        else
        {
            c.V0 = (uint)m.ReadU16(c.S0 + 20);
            c.V1 = (uint)m.ReadU16(c.S0 + 22);
            c.V0 = c.V0 + 600;
            c.V1 = c.V1 + 600;
        }
        m.WriteU16(c.S0 + 20, (ushort)c.V0);
        m.WriteU16(c.S0 + 22, (ushort)c.V1);
        c.A0 = c.S0;
        c.V0 = (uint)m.ReadU16(c.S0 + 8);
        c.A1 = (uint)m.ReadU16(c.S0 + 32);
        c.V1 = (uint)m.ReadU16(c.S0 + 10);
        c.A2 = (uint)m.ReadU16(c.S0 + 34);
        c.A3 = (uint)m.ReadU16(c.S0 + 42);
        c.V0 = c.V0 + c.A1;
        c.V1 = c.V1 + c.A2;
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 12);
        c.A3 = c.A3 << 16;
        m.WriteU16(c.S0 + 10, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S0 + 36);
        c.A1 = (uint)m.ReadU16(c.S0 + 38);
        c.A2 = (uint)m.ReadU16(c.S0 + 40);
        c.V0 = c.V0 + c.V1;
        c.A1 = c.A1 << 16;
        c.T0 = (uint)((int)(c.A1) >> 16);
        c.A1 = (uint)((int)(c.A1) >> 18);
        c.A2 = c.A2 << 16;
        c.V1 = (uint)((int)(c.A2) >> 16);
        c.A2 = (uint)((int)(c.A2) >> 18);
        m.WriteU16(c.S0 + 12, (ushort)c.V0);
        c.V0 = (uint)((int)(c.A3) >> 16);
        c.A3 = (uint)((int)(c.A3) >> 18);
        // x - (x >> 2) with an arithmetic shift. For 100 this gives 100 - 25 = 75; for -100 it
        // gives -100 + 25 = -75.
        c.A1 = c.T0 - c.A1;
        c.A2 = c.V1 - c.A2;
        c.A3 = c.V0 - c.A3;
        c.RA = 0x80026C58;
        func_8006D58C(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 24);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 20);
        c.V0 = c.V0 + 1;
        c.V1 = (uint)((int)(c.V1) < (int)(15000) ? 1 : 0);
        // The check uses offset 20 after growth. The incremented counter is stored on both paths.
        if (c.V1 != 0)
        {
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S0 + 24, (ushort)c.V0);
            c.A0 = c.S0;
            c.RA = 0x80026C78;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    /// <summary>
    /// Runs four passes for items 14 to 17, each passing the 24-byte buffer at SP + 24 and the
    /// address 0x800B0000 - 11472 to func_8007FB10, func_8006ECD8, func_80072A28 and func_8006EDC8.
    /// Items 13, 11 and 12 then go to func_8006EDC8 with the buffer left by the last pass.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80026C88(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80026C88);
        c.SP = c.SP - 160;
        m.WriteU32(c.SP + 144, c.S2);
        c.S2 = 0;
        c.V0 = 0x800B0000;
        m.WriteU32(c.SP + 148, c.S3);
        c.S3 = c.V0 - 11472;
        c.V0 = 0x80090000;
        m.WriteU32(c.SP + 152, c.RA);
        m.WriteU32(c.SP + 140, c.S1);
        m.WriteU32(c.SP + 136, c.S0);
        // Three 16-byte tables at 0x80090000 + 23888, + 23904 and + 23920 are copied word by word
        // to SP + 88, + 104 and + 120. The negations below change only these stack copies.
        c.T4 = c.V0 + 23888;
        c.T1 = m.ReadU32(c.T4);
        c.T2 = m.ReadU32(c.T4 + 4);
        c.T3 = m.ReadU32(c.T4 + 8);
        m.WriteU32(c.SP + 88, c.T1);
        m.WriteU32(c.SP + 92, c.T2);
        m.WriteU32(c.SP + 96, c.T3);
        c.T1 = m.ReadU32(c.T4 + 12);
        m.WriteU32(c.SP + 100, c.T1);
        c.V0 = 0x80090000;
        c.T4 = c.V0 + 23904;
        c.T1 = m.ReadU32(c.T4);
        c.T2 = m.ReadU32(c.T4 + 4);
        c.T3 = m.ReadU32(c.T4 + 8);
        m.WriteU32(c.SP + 104, c.T1);
        m.WriteU32(c.SP + 108, c.T2);
        m.WriteU32(c.SP + 112, c.T3);
        c.T1 = m.ReadU32(c.T4 + 12);
        m.WriteU32(c.SP + 116, c.T1);
        c.V0 = 0x80090000;
        c.T4 = c.V0 + 23920;
        c.T1 = m.ReadU32(c.T4);
        c.T2 = m.ReadU32(c.T4 + 4);
        c.T3 = m.ReadU32(c.T4 + 8);
        m.WriteU32(c.SP + 120, c.T1);
        m.WriteU32(c.SP + 124, c.T2);
        m.WriteU32(c.SP + 128, c.T3);
        c.T1 = m.ReadU32(c.T4 + 12);
        m.WriteU32(c.SP + 132, c.T1);
        c.A0 = c.S3;
        while (true)
        {
            c.A1 = c.SP + 24;
            // S1 is the item number, 14 plus the pass count, passed as A2 to each call in the
            // pass.
            c.S1 = c.S2 + 14;
            c.A2 = c.S1;
            c.A3 = 0;
            // The fifth and sixth arguments of func_8007FB10 go in the outgoing stack slots at SP
            // + 16 and SP + 20, both zero.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x80026D50;
            func_8007FB10(c, m);
            // S0 = pass * 4 indexes the word entries of the stack tables and of the global arrays.
            c.S0 = c.S2 << 2;
            c.V0 = c.SP + 88;
            c.A0 = c.V0 + c.S0;
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            c.V1 = (uint)m.ReadU16(c.A0);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.SP + 34, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)(c.V0) >> 16);
            // Buffer offset 10 stays in 0..150. Reaching 151 clamps it to 150, and going negative
            // clamps it to 0; either case negates the step word in the SP + 88 copy.
            c.V0 = (uint)((int)(c.V0) < (int)(151) ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 150;
            }
            else
            {
                c.V0 = 150;
                m.WriteU16(c.SP + 34, (ushort)c.V0);
                c.V0 = m.ReadU32(c.A0);
                c.V0 = 0 - c.V0;
                m.WriteU32(c.A0, c.V0);
            }
            c.V0 = (uint)(short)m.ReadU16(c.SP + 34);
            if ((int)(c.V0) < 0)
            {
                m.WriteU16(c.SP + 34, (ushort)0);
                c.V0 = m.ReadU32(c.A0);
                c.V0 = 0 - c.V0;
                m.WriteU32(c.A0, c.V0);
            }
            c.A0 = c.S3;
            c.A1 = c.SP + 24;
            c.A2 = c.S1;
            c.RA = 0x80026DCC;
            func_8006ECD8(c, m);
            c.A0 = c.S3;
            c.A1 = c.SP + 24;
            c.A2 = c.S1;
            c.RA = 0x80026DDC;
            func_80072A28(c, m);
            // Four-word global arrays at 0x800A0000 - 284 and - 252 are advanced by the matching
            // words at - 268 and - 236, so these values carry over between calls.
            c.V0 = 0x800A0000;
            c.V0 = c.V0 - 284;
            c.A2 = c.S0 + c.V0;
            c.V0 = 0x800A0000;
            c.V0 = c.V0 - 268;
            c.A1 = c.S0 + c.V0;
            c.V0 = m.ReadU32(c.A2);
            c.V1 = m.ReadU32(c.A1);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A2, c.V0);
            c.V0 = 0x800A0000;
            c.V0 = c.V0 - 252;
            c.A3 = c.S0 + c.V0;
            c.V0 = 0x800A0000;
            c.V0 = c.V0 - 236;
            c.T0 = c.S0 + c.V0;
            c.V0 = m.ReadU32(c.A3);
            c.V1 = m.ReadU32(c.T0);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A3, c.V0);
            c.V0 = c.SP + 104;
            c.V1 = c.V0 + c.S0;
            c.V0 = m.ReadU32(c.A2);
            c.A0 = m.ReadU32(c.V1);
            // Signed bounds from the SP + 104 copy. A value above the limit is set to the limit,
            // and one below minus the limit is set to minus the limit; either way its step word is
            // negated. With limit 100 and value 103, the value becomes 100 and the step flips.
            c.V0 = (uint)((int)(c.A0) < (int)(c.V0) ? 1 : 0);
            if (c.V0 != 0)
            {
                m.WriteU32(c.A2, c.A0);
                c.V0 = m.ReadU32(c.A1);
                c.V0 = 0 - c.V0;
                m.WriteU32(c.A1, c.V0);
            }
            c.V1 = m.ReadU32(c.V1);
            c.V0 = m.ReadU32(c.A2);
            c.V1 = 0 - c.V1;
            c.V0 = (uint)((int)(c.V0) < (int)(c.V1) ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = c.SP + 120;
            }
            else
            {
                c.V0 = c.SP + 120;
                m.WriteU32(c.A2, c.V1);
                c.V0 = m.ReadU32(c.A1);
                c.V0 = 0 - c.V0;
                m.WriteU32(c.A1, c.V0);
                c.V0 = c.SP + 120;
            }
            // The second global value is bounded the same way using the SP + 120 limits.
            c.V1 = c.V0 + c.S0;
            c.V0 = m.ReadU32(c.A3);
            c.A0 = m.ReadU32(c.V1);
            c.V0 = (uint)((int)(c.A0) < (int)(c.V0) ? 1 : 0);
            if (c.V0 != 0)
            {
                m.WriteU32(c.A3, c.A0);
                c.V0 = m.ReadU32(c.T0);
                c.V0 = 0 - c.V0;
                m.WriteU32(c.T0, c.V0);
            }
            c.V1 = m.ReadU32(c.V1);
            c.V0 = m.ReadU32(c.A3);
            c.V1 = 0 - c.V1;
            c.V0 = (uint)((int)(c.V0) < (int)(c.V1) ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A0 = c.S3;
            }
            else
            {
                c.A0 = c.S3;
                m.WriteU32(c.A3, c.V1);
                c.V0 = m.ReadU32(c.T0);
                c.V0 = 0 - c.V0;
                m.WriteU32(c.T0, c.V0);
            }
            c.A1 = c.SP + 24;
            // The halfwords at the two word addresses go into buffer offsets 14 and 18 before
            // func_8006EDC8 runs for this item.
            c.V0 = (uint)m.ReadU16(c.A2);
            c.A2 = c.S1;
            m.WriteU16(c.SP + 38, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A3);
            c.S2 = c.S2 + 1;
            m.WriteU16(c.SP + 42, (ushort)c.V0);
            c.RA = 0x80026F14;
            func_8006EDC8(c, m);
            // The loop ends after the pass for item 17.
            c.V0 = (uint)((int)(c.S2) < (int)(4) ? 1 : 0);
            if (c.V0 == 0) break;
            c.A0 = c.S3;
        }
        // Items 13, 11 and 12 reuse the last pass's buffer, with offset 18 cleared and offset 14
        // halved.
        c.A0 = c.S3;
        c.A1 = c.SP + 24;
        c.V1 = (uint)m.ReadU16(c.SP + 38);
        c.A2 = 13;
        m.WriteU16(c.SP + 42, (ushort)0);
        c.V1 = c.V1 << 16;
        c.V0 = (uint)((int)(c.V1) >> 16);
        c.V1 = c.V1 >> 31;
        c.V0 = c.V0 + c.V1;
        // Adding the sign bit before the arithmetic shift halves toward zero: -5 becomes -2, and 5
        // becomes 2.
        c.V0 = (uint)((int)(c.V0) >> 1);
        m.WriteU16(c.SP + 38, (ushort)c.V0);
        c.RA = 0x80026F4C;
        func_8006EDC8(c, m);
        c.A0 = c.S3;
        c.A1 = c.SP + 24;
        c.A2 = 11;
        c.RA = 0x80026F5C;
        func_8006EDC8(c, m);
        c.A0 = c.S3;
        c.A1 = c.SP + 24;
        c.A2 = 12;
        c.RA = 0x80026F6C;
        func_8006EDC8(c, m);
        c.RA = m.ReadU32(c.SP + 152);
        c.S3 = m.ReadU32(c.SP + 148);
        c.S2 = m.ReadU32(c.SP + 144);
        c.S1 = m.ReadU32(c.SP + 140);
        c.S0 = m.ReadU32(c.SP + 136);
        c.SP = c.SP + 160;
    }
    /// <summary>
    /// Stores the func_80043984 result at 0x800B0000 - 20056 even when it is 0xFFFFFFFF. On any
    /// other result it installs ptr_800270A4 (0x80020000 + 28836) at offset 56 and passes the
    /// fourth, fifth and sixth arguments to func_8006D58C. It places the first three arguments at
    /// offsets 8, 10 and 12, draws steps from func_8003246C, and hands the entry with 2 to
    /// func_8006D400.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80026F88(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80026F88);
        // In this 40-byte frame, the caller's fifth and sixth arguments sit at SP + 56 and SP +
        // 60.
        c.SP = c.SP - 40;
        // The four register arguments move into S2, S3, S4 and S1 so they survive the call to
        // func_80043984.
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A2;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A3;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x80026FB8;
        func_80043984(c, m);
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        c.At = 0x800B0000;
        m.WriteU32(c.At - 20056, c.S0);
        if (c.S0 == c.V0)
        {
            c.V0 = 0x800B0000;
        }
        else
        {
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 3352;
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.V0 = 0x80020000;
            c.V0 = c.V0 + 28836;
            m.WriteU32(c.S0 + 56, c.V0);
            c.V0 = 28;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.A2 = m.ReadU32(c.SP + 56);
            c.A3 = m.ReadU32(c.SP + 60);
            c.A1 = c.S1;
            c.RA = 0x80027004;
            func_8006D58C(c, m);
            c.RA = 0x8002700C;
            func_8003246C(c, m);
            // S1 is reused: after func_8006D58C it holds a func_8003246C result masked to 0..4095,
            // later stored at offset 18.
            c.S1 = c.V0 & 4095;
            c.RA = 0x80027014;
            func_8003246C(c, m);
            c.V0 = c.V0 & 127;
            c.V0 = c.V0 - 64;
            m.WriteU16(c.S0 + 32, (ushort)c.V0);
            c.RA = 0x80027024;
            func_8003246C(c, m);
            c.V0 = c.V0 & 127;
            c.V0 = 0 - c.V0;
            // Offset 34 gets -(r & 127) - 60, so a value from -60 down to -187.
            c.V0 = c.V0 - 60;
            m.WriteU16(c.S0 + 34, (ushort)c.V0);
            c.RA = 0x80027038;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            c.V0 = c.V0 & 127;
            c.V0 = c.V0 - 64;
            m.WriteU16(c.A0 + 36, (ushort)c.V0);
            c.V0 = 1000;
            m.WriteU16(c.A0 + 20, (ushort)c.V0);
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            // 0xFFFFFF9C is -100, which is stored at offset 30.
            c.V0 = 0xFFFFFF9C;
            m.WriteU16(c.A0 + 8, (ushort)c.S2);
            m.WriteU16(c.A0 + 10, (ushort)c.S3);
            m.WriteU16(c.A0 + 12, (ushort)c.S4);
            m.WriteU16(c.A0 + 24, (ushort)0);
            m.WriteU8(c.A0 + 4, (byte)0);
            m.WriteU16(c.A0 + 14, (ushort)0);
            m.WriteU16(c.A0 + 16, (ushort)0);
            m.WriteU16(c.A0 + 18, (ushort)c.S1);
            m.WriteU16(c.A0 + 30, (ushort)c.V0);
            c.RA = 0x80027084;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40;
    }
    /// <summary>
    /// Handler for entries from func_80026F88, taking the entry in A0. It passes seven eighths of
    /// the signed values at 38, 40 and 42 to func_8006D58C. It adds offset 32 to 8, offset 34 plus
    /// 12 to 10, and offset 36 to 12, then raises a negative offset 34 by 9, stopping at 0. The
    /// counter at offset 24 rises on each call, and the entry goes to func_80043B50 when it reaches
    /// 18, so a counter starting at 0 triggers on the 18th call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_800270A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800270A4);
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        c.A1 = (uint)m.ReadU16(c.S0 + 38);
        c.A2 = (uint)m.ReadU16(c.S0 + 40);
        c.A3 = (uint)m.ReadU16(c.S0 + 42);
        c.A1 = c.A1 << 16;
        c.T0 = (uint)((int)(c.A1) >> 16);
        c.A1 = (uint)((int)(c.A1) >> 19);
        c.A2 = c.A2 << 16;
        c.V1 = (uint)((int)(c.A2) >> 16);
        c.A2 = (uint)((int)(c.A2) >> 19);
        c.A3 = c.A3 << 16;
        c.V0 = (uint)((int)(c.A3) >> 16);
        c.A3 = (uint)((int)(c.A3) >> 19);
        // x - (x >> 3) with an arithmetic shift. For 80 this gives 80 - 10 = 70; for -80 it gives
        // -80 + 10 = -70.
        c.A1 = c.T0 - c.A1;
        c.A2 = c.V1 - c.A2;
        c.A3 = c.V0 - c.A3;
        c.RA = 0x800270F4;
        func_8006D58C(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 8);
        c.V1 = (uint)m.ReadU16(c.S0 + 32);
        c.A0 = (uint)m.ReadU16(c.S0 + 10);
        c.A1 = (uint)m.ReadU16(c.S0 + 36);
        c.V0 = c.V0 + c.V1;
        c.A0 = c.A0 + 12;
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 34);
        c.V1 = (uint)m.ReadU16(c.S0 + 12);
        // Offset 10 uses offset 34 before the change below. With offset 34 at -60, offset 10 moves
        // by -48.
        c.V0 = c.V0 + c.A0;
        m.WriteU16(c.S0 + 10, (ushort)c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S0 + 12, (ushort)c.V1);
        c.V1 = (uint)m.ReadU16(c.S0 + 34);
        if ((int)(c.V0) >= 0)
        {
            c.V0 = c.V1 + 9;
        }
        else
        {
            c.V0 = c.V1 + 9;
            m.WriteU16(c.S0 + 34, (ushort)c.V0);
        }
        // A value that would step past zero is held at 0: -5 becomes 4, then 0.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
        if ((int)(c.V0) > 0)
        {
            m.WriteU16(c.S0 + 34, (ushort)0);
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 + 1;
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)(c.V0) >> 16);
        // The counter is compared as a signed 16-bit value after being incremented.
        c.V0 = (uint)((int)(c.V0) < (int)(18) ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A0 = c.S0;
            c.RA = 0x8002717C;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
}
