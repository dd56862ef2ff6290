/*
 * Creates and steps two kinds of records held in IMemory through the CpuContext registers: 64-byte
 * entries at 0x800AF2E8 and 1580-byte slots at 0x800B3288. func_80114EB4 creates two 64-byte
 * entries through func_80114CA8. func_80114CA8 claims an index from func_80043984, fills the
 * entry's fields and per-step amounts, and stores the entry address of ptr_80114DBC at +0x38.
 * ptr_80114DBC then advances that entry on each call and hands it to func_80043B50 once its
 * counter reaches 10. func_80115440_SAB_rel2 clears the slot numbered by func_80057280 and fills
 * it through func_80115034, which stores the entry address of ptr_80115318 for moving the slot and
 * its three sub-entries. Both creators take a sign from the halfword at +0x10 of the 1620-byte
 * record at 0x800AD330 + 1620*(index+1).
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes A0-A3 plus three stack words (the caller's SP+0x10, +0x14 and +0x18, seen here at
    /// SP+0x40, +0x44 and +0x48) and fills one 64-byte entry. If func_80043984 yields -1, it
    /// returns without filling anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114CA8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80114CA8u);
        // Frame of 0x30 bytes. S0-S5 and RA are stored here and reloaded at the end, so the caller
        // sees them unchanged.
        c.SP -= 0x30;
        m.WriteU32(c.SP + 0x24, c.S5);
        // Third stack argument. A nonzero value selects the extra setup of +0x10 and +6 further
        // down.
        c.S5 = m.ReadU32(c.SP + 0x48);
        m.WriteU32(c.SP + 0x14, c.S1);
        // The arguments are kept in S registers because the calls below may overwrite A0-A3.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x18, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x1C, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x20, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 0x10, c.S0);
        m.WriteU32(c.SP + 0x28, c.RA);
        c.S0 = 0x800B0000;
        c.RA = 0x80114CE4;
        func_80043984(c, m);
        c.V1 = c.V0;
        c.V0 = 0xFFFFFFFF;
        // The result of func_80043984 is stored at 0x800AB1A8 in both branches, so a -1 is
        // recorded as well.
        if (c.V1 == c.V0)
        {
            m.WriteU32(c.S0 - 0x4E58, c.V1);
        }
        else
        {
            m.WriteU32(c.S0 - 0x4E58, c.V1);
            c.V0 = 0x800B0000;
            c.V0 -= 0xD18;
            c.V1 <<= 6;
            // Entry address is 0x800AF2E8 + index*64. For example, index 3 gives 0x800AF3A8.
            c.S0 = c.V1 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0xFF;
            c.V0 = 0x80110000;
            c.V0 += 0x4DBC;
            // 0x80114DBC is the entry address of ptr_80114DBC, which reads back the fields set
            // here.
            m.WriteU32(c.S0 + 0x38, c.V0);
            c.V0 = 0x1F;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
            c.RA = 0x80114D2C;
            // Called with the entry and 0xFF in A1-A3. ptr_80114DBC later calls it with three
            // values derived from +0x26, +0x28 and +0x2A.
            func_8006D58C(c, m);
            // +8, +0xA and +0xC take the low halves of A0-A2. +0x20, +0x22 and +0x24 take the
            // amounts ptr_80114DBC adds to them on each step: A3 and the first two stack
            // arguments.
            m.WriteU16(c.S0 + 0x8, (ushort)c.S1);
            m.WriteU16(c.S0 + 0xA, (ushort)c.S2);
            m.WriteU16(c.S0 + 0xC, (ushort)c.S3);
            m.WriteU16(c.S0 + 0x20, (ushort)c.S4);
            c.V0 = m.ReadU32(c.SP + 0x40);
            m.WriteU16(c.S0 + 0x22, (ushort)c.V0);
            c.V0 = m.ReadU32(c.SP + 0x44);
            // +0x18 is the counter that ptr_80114DBC compares with 10, so it must start at zero.
            m.WriteU16(c.S0 + 0x18, (ushort)0x0);
            m.WriteU8(c.S0 + 0x4, (byte)0x0);
            m.WriteU16(c.S0 + 0xE, (ushort)0x0);
            m.WriteU16(c.S0 + 0x10, (ushort)0x0);
            m.WriteU16(c.S0 + 0x12, (ushort)0x0);
            m.WriteU16(c.S0 + 0x24, (ushort)c.V0);
            // 2000 goes to both +0x14 and +0x16. ptr_80114DBC grows them by 500 and 800 per call.
            c.V0 = 0x7D0;
            m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
            c.V0 = 0x32;
            // +0x1E is 50 in both branches. Only a nonzero flag also sets +0x10 to 0x800 and byte
            // +6 to 1; otherwise both stay at the zero written above.
            if (c.S5 == 0)
            {
                m.WriteU16(c.S0 + 0x1E, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.S0 + 0x1E, (ushort)c.V0);
                c.V0 = 0x800;
                m.WriteU16(c.S0 + 0x10, (ushort)c.V0);
                c.V0 = 0x1;
                m.WriteU8(c.S0 + 0x6, (byte)c.V0);
            }

            c.A0 = c.S0;
            c.A1 = 0x2;
            c.RA = 0x80114D98;
            // Passes the filled entry with 2 as the second argument.
            func_8006D400(c, m);
        }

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
    /// Steps one 64-byte entry filled by func_80114CA8. A0 is the entry and is still in A0 at the
    /// func_8006D58C call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114DBC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80114DBCu);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        // Each of +8, +0xA and +0xC gets its amount from +0x20, +0x22 and +0x24 added, with 16-bit
        // wraparound.
        c.V0 = m.ReadU16(c.S0 + 0x8);
        c.V1 = m.ReadU16(c.S0 + 0x20);
        c.A1 = m.ReadU16(c.S0 + 0x22);
        c.A2 = m.ReadU16(c.S0 + 0x24);
        c.A3 = m.ReadU16(c.S0 + 0x2A);
        c.V0 += c.V1;
        c.A3 <<= 16;
        m.WriteU16(c.S0 + 0x8, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 0xA);
        c.V1 = m.ReadU16(c.S0 + 0xC);
        c.V0 += c.A1;
        m.WriteU16(c.S0 + 0xA, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 0x14);
        c.V1 += c.A2;
        m.WriteU16(c.S0 + 0xC, (ushort)c.V1);
        c.V1 = m.ReadU16(c.S0 + 0x16);
        c.A1 = m.ReadU16(c.S0 + 0x26);
        c.A2 = m.ReadU16(c.S0 + 0x28);
        // +0x14 grows by 500 and +0x16 by 800 per call. Starting from 2000, they read 2500 and
        // 2800 after the first call.
        c.V0 += 0x1F4;
        c.V1 += 0x320;
        m.WriteU16(c.S0 + 0x16, (ushort)c.V1);
        c.V1 <<= 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
        // V0 = -((25 * signed +0x16) >> 9), using an arithmetic shift. For 2800, 70000 >> 9 = 136,
        // so +0xA becomes -136, replacing the sum stored above.
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 <<= 3;
        c.V0 += c.V1;
        c.V0 = (uint)((int)c.V0 >> 9);
        c.V0 = 0 - c.V0;
        // Each of +0x26, +0x28 and +0x2A is sign-extended as x and reduced to x - (x >> 2). For
        // example, 255 becomes 255 - 63 = 192, and -8 becomes -8 - (-2) = -6.
        c.A1 <<= 16;
        c.T0 = (uint)((int)c.A1 >> 16);
        c.A1 = (uint)((int)c.A1 >> 18);
        c.A2 <<= 16;
        c.V1 = (uint)((int)c.A2 >> 16);
        c.A2 = (uint)((int)c.A2 >> 18);
        m.WriteU16(c.S0 + 0xA, (ushort)c.V0);
        c.V0 = (uint)((int)c.A3 >> 16);
        c.A3 = (uint)((int)c.A3 >> 18);
        c.A1 = c.T0 - c.A1;
        c.A2 = c.V1 - c.A2;
        c.A3 = c.V0 - c.A3;
        c.RA = 0x80114E78;
        func_8006D58C(c, m);
        // func_80114CA8 zeroed +0x18, so the tenth call raises it to 10. From then on, every call
        // on which the signed counter is 10 or more passes the entry to func_80043B50.
        c.V0 = m.ReadU16(c.S0 + 0x18);
        c.V0 += 0x1;
        m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
        c.V0 <<= 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A0 = c.S0;
            c.RA = 0x80114EA4;
            func_80043B50(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    /// <summary>
    /// Takes an index in A0 and creates two entries through func_80114CA8. Their placement comes
    /// from the buffer filled via func_8007FB10, and their direction comes from record index+1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80114EB4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80114EB4u);
        c.SP -= 0x78;
        m.WriteU32(c.SP + 0x64, c.S1);
        c.S1 = c.A0;
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        // Record address is 0x800AD330 + 1620*(A0+1). The steps compute (7v)*4 - v = 27v, then
        // 27v*15*4 = 1620v. For A0 = 0 the address is 0x800AD984.
        c.V0 = c.S1 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        m.WriteU32(c.SP + 0x70, c.RA);
        m.WriteU32(c.SP + 0x6C, c.S3);
        m.WriteU32(c.SP + 0x68, c.S2);
        m.WriteU32(c.SP + 0x60, c.S0);
        c.V0 = m.ReadU8(c.V0 + 0x6);
        // Byte +6 of that record picks which word of entry 0x800D61F0 + 80*A0 becomes A2: +0x34
        // when the byte is zero, +0x28 otherwise.
        if (c.V0 == 0)
        {
            c.S2 = 0;
            c.V1 = 0x800D0000;
            c.V1 += 0x61F0;
            c.V0 = c.S1 << 2;
            c.V0 += c.S1;
            c.V0 <<= 4;
            c.V0 += c.V1;
            c.A2 = m.ReadU32(c.V0 + 0x34);
            c.V0 = c.S1 << 3;
        }
        else
        {
            c.S2 = 0;
            c.V1 = 0x800D0000;
            c.V1 += 0x61F0;
            c.V0 = c.S1 << 2;
            c.V0 += c.S1;
            c.V0 <<= 4;
            c.V0 += c.V1;
            c.A2 = m.ReadU32(c.V0 + 0x28);
            c.V0 = c.S1 << 3;
        }

        // Recomputes 1620*A0 and adds 0x800AD984, so func_8007FB10 gets the same record 0x800AD330
        // + 1620*(A0+1). It also receives SP+0x20 as A1, with A3 and both stack words zero.
        c.V0 -= c.S1;
        c.V0 <<= 2;
        c.V0 -= c.S1;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S0 = 0x800B0000;
        c.S0 -= 0x267C;
        c.A0 += c.S0;
        c.A1 = c.SP + 0x20;
        c.A3 = 0;
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x80114F88;
        func_8007FB10(c, m);
        c.V1 = c.S1 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        // S0 now equals 0x800AD330 + 1620*(A0+2), so S0 - 0x644 is offset +0x10 of record A0+1.
        c.S0 += c.V1;
        c.V0 = m.ReadU16(c.S0 - 0x644);
        c.S1 = 0;
        c.V0 &= 0xFFF;
        // The low 12 bits minus 0x800 leave S3 negative for 0..0x7FF and non-negative for
        // 0x800..0xFFF.
        c.S3 = c.V0 - 0x800;
        // Runs exactly twice: S1 is reused as a counter from 0, and the loop ends when it reaches
        // 2.
        do
        {
            c.RA = 0x80114FC4;
            func_8003246C(c, m);
            c.V0 &= 0x3F;
            // From the masked func_8003246C results, S0 falls in 10..73 and V0 in -20..-5.
            c.S0 = c.V0 + 0xA;
            c.RA = 0x80114FD0;
            func_8003246C(c, m);
            c.V0 &= 0xF;
            c.V0 = 0 - c.V0;
            // When S3 is negative, the amount for +0x20 is negated and S2 is set to 1. Nothing
            // clears S2, so it stays 1 for the second pass.
            if ((int)c.S3 >= 0)
            {
                c.V0 -= 5;
            }
            else
            {
                c.V0 -= 5;
                c.S0 = 0 - c.S0;
                c.S2 = 1;
            }

            // Mapping to func_80114CA8: the halfwords at SP+0x28 and SP+0x2C (buffer offsets 8 and
            // 0xC) become +8 and +0xC, and -50 becomes +0xA. S0 becomes +0x20, and the stack words
            // V0, 0 and S2 become +0x22, +0x24 and the flag.
            c.A1 = unchecked((uint)-50);
            c.A3 = c.S0;
            c.A0 = (uint)(short)m.ReadU16(c.SP + 0x28);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x2C);
            c.S1 += 1;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, 0);
            m.WriteU32(c.SP + 0x18, c.S2);
            c.RA = 0x8011500C;
            func_80114CA8(c, m);
            c.V0 = (uint)((int)c.S1 < 0x2 ? 1 : 0);
        } while (c.V0 != 0);

        c.RA = m.ReadU32(c.SP + 0x70);
        c.S3 = m.ReadU32(c.SP + 0x6C);
        c.S2 = m.ReadU32(c.SP + 0x68);
        c.S1 = m.ReadU32(c.SP + 0x64);
        c.S0 = m.ReadU32(c.SP + 0x60);
        c.SP += 0x78;
    }

    /// <summary>
    /// Fills the 1580-byte slot numbered A0 at 0x800B3288 + 1580*A0, including its three 56-byte
    /// sub-entries. S3 holds the slot address for every call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80115034(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80115034u);
        c.SP -= 0x38;
        // Computes ((3a)*33*4 - a)*4 = 1580a. For example, slot 1 is at 0x800B38B4.
        c.V0 = c.A0 << 1;
        c.V0 += c.A0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.A0;
        c.V0 <<= 2;
        c.V1 = 0x800B0000;
        c.V1 += 0x3288;
        m.WriteU32(c.SP + 0x24, c.S3);
        c.S3 = c.V0 + c.V1;
        c.A0 = c.S3;
        c.A1 = 1;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 0x30, c.RA);
        m.WriteU32(c.SP + 0x2C, c.S5);
        m.WriteU32(c.SP + 0x28, c.S4);
        m.WriteU32(c.SP + 0x20, c.S2);
        m.WriteU32(c.SP + 0x1C, c.S1);
        m.WriteU32(c.SP + 0x18, c.S0);
        // Byte +0x5EC is set to 1, and A1 holds the same 1 for func_80058418. +0x5EE is cleared,
        // and +0x5F8 gets 0x80115318, the entry address of ptr_80115318.
        m.WriteU8(c.S3 + 0x5EC, (byte)c.V0);
        c.V0 = 0x80110000;
        c.V0 += 0x5318;
        m.WriteU16(c.S3 + 0x5EE, (ushort)0x0);
        m.WriteU32(c.S3 + 0x5F8, c.V0);
        c.RA = 0x801150A0;
        func_80058418(c, m);
        c.A0 = c.S3;
        c.A1 = 3;
        c.RA = 0x801150AC;
        func_80058478(c, m);
        c.A0 = c.S3;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801150C0;
        func_800584D4(c, m);
        c.A0 = c.S3;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801150D4;
        func_800584E4(c, m);
        c.A0 = c.S3;
        c.A1 = 0x1000;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801150E8;
        func_800584F4(c, m);
        // S5 counts sub-entries 0..2, and the loop stops once it reaches 3. S2, its low 16 bits,
        // is passed as A1. S4 walks the slot in 56-byte steps for the per-sub-entry fields.
        c.S5 = 0;
        c.S4 = c.S3;
        c.A0 = c.S3;
        while (true)
        {
            c.S2 = c.S5 & 0xFFFF;
            c.A1 = c.S2;
            c.V0 = 0x800E0000;
            c.S5 += 0x1;
            c.A2 = 0x800B0000;
            // A2 = 0x800B2BA8 + 44*w, where w is the word at 0x800DD988, reread on each pass. For
            // example, w = 2 gives 0x800B2C00.
            c.V1 = m.ReadU32(c.V0 - 0x2678);
            c.A2 += 0x2BA8;
            c.V0 = c.V1 << 1;
            c.V0 += c.V1;
            c.V0 <<= 2;
            c.V0 -= c.V1;
            c.V0 <<= 2;
            c.A2 = c.V0 + c.A2;
            c.RA = 0x8011512C;
            func_80058504(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80115140;
            func_8005857C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80115154;
            func_800586D8(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80115168;
            func_80058834(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8011517C;
            func_80058990(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x80115190;
            func_80058AEC(c, m);
            c.RA = 0x80115198;
            func_8003246C(c, m);
            c.V0 &= 0x1F;
            c.V0 -= 0x10;
            // The fields at S4 + 0x4DA, +0x4DC and +0x4DE take -16..15, -41..-10 and -16..15.
            // ptr_80115318 adds the first two to +0x4C8 and +0x4CA on each call.
            m.WriteU16(c.S4 + 0x4DA, (ushort)c.V0);
            c.RA = 0x801151A8;
            func_8003246C(c, m);
            c.V0 &= 0x1F;
            c.V0 = 0 - c.V0;
            c.V0 -= 0xA;
            m.WriteU16(c.S4 + 0x4DC, (ushort)c.V0);
            c.RA = 0x801151BC;
            func_8003246C(c, m);
            c.V0 &= 0x1F;
            c.V0 -= 0x10;
            m.WriteU16(c.S4 + 0x4DE, (ushort)c.V0);
            c.RA = 0x801151CC;
            func_8003246C(c, m);
            // S1 and S0 become signed values in -32..31. The third value is (r & 0x20) - 0x20, so
            // it is only ever 0 or -32. They reach func_80058C48 as A3 and the two stack words.
            c.S1 = c.V0 & 0x3F;
            c.S1 -= 0x20;
            c.S1 <<= 16;
            c.S1 = (uint)((int)c.S1 >> 16);
            c.RA = 0x801151E0;
            func_8003246C(c, m);
            c.S0 = c.V0 & 0x3F;
            c.S0 -= 0x20;
            c.S0 <<= 16;
            c.S0 = (uint)((int)c.S0 >> 16);
            c.RA = 0x801151F4;
            func_8003246C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.S1;
            c.V0 &= 0x20;
            c.V0 -= 0x20;
            c.V0 <<= 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            m.WriteU32(c.SP + 0x10, c.S0);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x80115220;
            func_80058C48(c, m);
            // S4 advances only after the +0x4DA..+0x4DE stores, so sub-entry i writes at slot +
            // 56*i.
            c.S4 += 0x38;
            c.RA = 0x80115228;
            func_8003246C(c, m);
            // Three 12-bit values 0..0xFFF go to func_80058DEC. The calls after it use the fixed
            // values 0x2000, zero and 0xE4 in A3 and both stack words.
            c.S1 = c.V0 & 0xFFF;
            c.RA = 0x80115230;
            func_8003246C(c, m);
            c.S0 = c.V0 & 0xFFF;
            c.RA = 0x80115238;
            func_8003246C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.S1;
            c.V0 &= 0xFFF;
            m.WriteU32(c.SP + 0x10, c.S0);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x80115258;
            func_80058DEC(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = 0x2000;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x80115278;
            func_80058F90(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x8011528C;
            func_80059134(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = 0xE4;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, c.V0);
            c.RA = 0x801152AC;
            func_80059290(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x801152C0;
            func_80059434(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x801152D4;
            func_80059590(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x801152E8;
            func_800596EC(c, m);
            c.V0 = (uint)((int)c.S5 < 0x3 ? 1 : 0);
            if (c.V0 == 0) break;
            c.A0 = c.S3;
        }

        c.A0 = c.S3;
        c.RA = m.ReadU32(c.SP + 0x30);
        c.S5 = m.ReadU32(c.SP + 0x2C);
        c.S4 = m.ReadU32(c.SP + 0x28);
        c.S3 = m.ReadU32(c.SP + 0x24);
        c.S2 = m.ReadU32(c.SP + 0x20);
        c.S1 = m.ReadU32(c.SP + 0x1C);
        c.S0 = m.ReadU32(c.SP + 0x18);
        c.SP += 0x38;
    }

    /// <summary>
    /// Steps a 1580-byte slot set up by func_80115034 and func_80115440_SAB_rel2. A0 is the slot
    /// address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80115318(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80115318u);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14, c.RA);
        c.V0 = m.ReadU16(c.S0 + 0x5EE);
        // func_800566F8 is called, with A1 and A2 zero, only when the halfword at +0x5EE is zero.
        // A2 is reset to 0 on both paths because it becomes the loop index.
        if (c.V0 != 0)
        {
            c.A2 = 0;
        }
        else
        {
            c.A2 = 0;
            c.A1 = 0;
            c.RA = 0x80115340;
            func_800566F8(c, m);
            c.A2 = 0;
        }

        c.V0 = 0xFFFFFFFF;
        // +0 becomes 0xFFFF and byte +0x5ED becomes 1 on every call.
        m.WriteU16(c.S0 + 0x0, (ushort)c.V0);
        c.V0 = 0x1;
        m.WriteU8(c.S0 + 0x5ED, (byte)c.V0);
        c.V0 = m.ReadU16(c.S0 + 0x5D4);
        c.A0 = m.ReadU16(c.S0 + 0x5E6);
        c.V1 = m.ReadU16(c.S0 + 0x5D6);
        c.A1 = m.ReadU16(c.S0 + 0x5E8);
        // Adds +0x5E6 to +0x5D4 and +0x5E8 to +0x5D6. These are the ±50 and -10 stored by
        // func_80115440_SAB_rel2.
        c.V0 += c.A0;
        c.V1 += c.A1;
        m.WriteU16(c.S0 + 0x5D4, (ushort)c.V0);
        m.WriteU16(c.S0 + 0x5D6, (ushort)c.V1);
        // Visits sub-entries 0..2 at slot + 56*i. A2 is incremented early, so within a pass it
        // holds i+1.
        while (true)
        {
            c.A0 = c.A2 << 3;
            c.A0 -= c.A2;
            c.A0 <<= 3;
            c.A0 = c.S0 + c.A0;
            c.A1 = c.A2 + 0x1;
            c.A2 = c.A1;
            c.V0 = m.ReadU16(c.A0 + 0x4C8);
            c.V1 = m.ReadU16(c.A0 + 0x4DA);
            c.A1 = m.ReadU16(c.A0 + 0x4DC);
            c.V0 += c.V1;
            m.WriteU16(c.A0 + 0x4C8, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A0 + 0x4CA);
            c.V1 = m.ReadU16(c.A0 + 0x4D4);
            c.V0 += c.A1;
            m.WriteU16(c.A0 + 0x4CA, (ushort)c.V0);
            c.V0 = m.ReadU16(c.A0 + 0x4D6);
            // +0x4D4, +0x4D6 and +0x4D8 each drop by 450 per call, with 16-bit wraparound.
            c.V1 -= 450;
            m.WriteU16(c.A0 + 0x4D4, (ushort)c.V1);
            c.V1 = m.ReadU16(c.A0 + 0x4D8);
            c.A1 = m.ReadU16(c.A0 + 0x4D2);
            c.V0 -= 450;
            c.V1 -= 450;
            m.WriteU16(c.A0 + 0x4D6, (ushort)c.V0);
            // V0 = ((3k)*8 + k)*2 = 50k for k = i+1, and is added to +0x4CE, +0x4D0 and +0x4D2.
            // That adds 50, 100 and 150 for sub-entries 0, 1 and 2.
            c.V0 = c.A2 << 1;
            c.V0 += c.A2;
            c.V0 <<= 3;
            c.V0 += c.A2;
            m.WriteU16(c.A0 + 0x4D8, (ushort)c.V1);
            c.V1 = m.ReadU16(c.A0 + 0x4CE);
            c.V0 <<= 1;
            c.V1 += c.V0;
            m.WriteU16(c.A0 + 0x4CE, (ushort)c.V1);
            c.V1 = m.ReadU16(c.A0 + 0x4D0);
            c.A1 += c.V0;
            m.WriteU16(c.A0 + 0x4D2, (ushort)c.A1);
            c.V1 += c.V0;
            c.V0 = (uint)((int)c.A2 < 0x3 ? 1 : 0);
            // The loop exits before storing +0x4D0, so the store after the loop completes the last
            // sub-entry.
            if (c.V0 == 0) break;
            m.WriteU16(c.A0 + 0x4D0, (ushort)c.V1);
        }

        m.WriteU16(c.A0 + 0x4D0, (ushort)c.V1);
        c.V0 = m.ReadU16(c.S0 + 0x5EE);
        // Unsigned test: once +0x5EE is 13 or more, it is cleared and the signed halfword at
        // +0x5F0 goes to func_800573E8. func_80115440_SAB_rel2 stores the func_80057280 result
        // there. This routine never increments +0x5EE itself.
        c.V0 = (uint)(c.V0 < 0xD ? 1 : 0);
        if (c.V0 == 0)
        {
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0);
            m.WriteU16(c.S0 + 0x5EE, (ushort)0x0);
            c.RA = 0x80115430;
            func_800573E8(c, m);
        }

        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    /// <summary>
    /// Takes an index in A0 and a value in A1, fills the slot numbered by func_80057280, and
    /// returns that number sign-extended in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80115440_SAB_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80115440u);
        c.SP -= 0x78;
        m.WriteU32(c.SP + 0x68, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 0x6C, c.S5);
        c.S5 = c.A1;
        m.WriteU32(c.SP + 0x70, c.RA);
        m.WriteU32(c.SP + 0x64, c.S3);
        m.WriteU32(c.SP + 0x60, c.S2);
        m.WriteU32(c.SP + 0x5C, c.S1);
        m.WriteU32(c.SP + 0x58, c.S0);
        c.RA = 0x8011546C;
        func_80057280(c, m);
        c.S3 = c.V0;
        // Slot address is 0x800B3288 + 1580*n, where n is the signed low half of the result.
        // memset clears 0x62C = 1580 bytes, exactly one slot, before func_80115034 refills it.
        c.S0 = c.S3 << 16;
        c.S0 = (uint)((int)c.S0 >> 16);
        c.V0 = c.S0 << 1;
        c.V0 += c.S0;
        c.V1 = c.V0 << 5;
        c.V0 += c.V1;
        c.V0 <<= 2;
        c.V0 -= c.S0;
        c.V0 <<= 2;
        c.V1 = 0x800B0000;
        c.V1 += 0x3288;
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0;
        c.A2 = 0x62C;
        c.RA = 0x801154B0;
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 0x801154B8;
        func_80115034(c, m);
        c.A0 = 0x800B0000;
        c.A0 -= 0x2CD0;
        c.V0 = c.S4 + 1;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        // Reads halfword +0x10 of record 0x800AD330 + 1620*(A0+1). A 12-bit value above 0x800 puts
        // +50 in +0x5E6, and 0x800 or below puts -50. For example, 0x900 gives +50 and 0x800 gives
        // -50.
        c.V0 = m.ReadU16(c.V0 + 0x10);
        c.V0 &= 0xFFF;
        c.V0 -= 0x800;
        if ((int)c.V0 > 0)
        {
            c.V0 = 0x32;
        }
        else
        {
            c.V0 = unchecked((uint)0x32);
            c.V0 = unchecked((uint)-50);
        }

        m.WriteU16(c.S1 + 0x5E6, (ushort)c.V0);
        c.V0 = c.S4 << 3;
        c.V0 -= c.S4;
        c.V0 <<= 2;
        c.V0 -= c.S4;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S2 = 0x800B0000;
        c.S2 -= 0x267C;
        c.A0 += c.S2;
        // func_8007FB10 gets record 0x800AD330 + 1620*(A0+1), buffer SP+0x18, and this function's
        // A1 as its third argument.
        c.A1 = c.SP + 0x18;
        c.A2 = c.S5;
        c.A3 = 0;
        c.V1 = 0x800B0000;
        c.V1 += 0x3288;
        // S0 is recomputed to the same slot address because S1 was overwritten above. S1 keeps the
        // signed slot number as the return value.
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)c.S1 >> 16);
        c.S0 = c.S1 << 1;
        c.S0 += c.S1;
        c.V0 = c.S0 << 5;
        c.S0 += c.V0;
        c.S0 <<= 2;
        c.S0 -= c.S1;
        c.S0 <<= 2;
        c.S0 += c.V1;
        // +0x5E8 = -10, the amount ptr_80115318 adds to +0x5D6 on each call.
        c.V0 = unchecked((uint)-10);
        m.WriteU16(c.S0 + 0x5E8, (ushort)c.V0);
        m.WriteU32(c.SP + 0x10, 0);
        m.WriteU32(c.SP + 0x14, 0);
        c.RA = 0x8011557C;
        func_8007FB10(c, m);
        // The signed halfwords at buffer offsets 8, 0xA and 0xC go to func_800584D4, replacing the
        // zeros that func_80115034 passed.
        c.A1 = (uint)(short)m.ReadU16(c.SP + 0x20);
        c.A2 = (uint)(short)m.ReadU16(c.SP + 0x22);
        c.A3 = (uint)(short)m.ReadU16(c.SP + 0x24);
        c.A0 = c.S0;
        c.RA = 0x80115590;
        func_800584D4(c, m);
        c.V1 = c.S4 + 1;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        // S2 becomes 0x800AD330 + 1620*(A0+2), so S2 - 0x620 is offset +0x34 of record A0+1, which
        // is copied to +0x5FC.
        c.S2 += c.V1;
        // +0x5F2 keeps the index argument. +0x5F0 keeps the func_80057280 result, which
        // ptr_80115318 later passes to func_800573E8.
        m.WriteU16(c.S0 + 0x5F2, (ushort)c.S4);
        m.WriteU16(c.S0 + 0x5F0, (ushort)c.S3);
        c.V1 = m.ReadU16(c.S2 - 0x620);
        c.V0 = c.S1;
        m.WriteU16(c.S0 + 0x5FC, (ushort)c.V1);
        c.RA = m.ReadU32(c.SP + 0x70);
        c.S5 = m.ReadU32(c.SP + 0x6C);
        c.S4 = m.ReadU32(c.SP + 0x68);
        c.S3 = m.ReadU32(c.SP + 0x64);
        c.S2 = m.ReadU32(c.SP + 0x60);
        c.S1 = m.ReadU32(c.SP + 0x5C);
        c.S0 = m.ReadU32(c.SP + 0x58);
        c.SP += 0x78;
    }
}
