/*
 * Sets up and runs handlers for two kinds of records in the memory behind IMemory, with arguments
 * in A0..A3 and results in V0 of the CPU context. func_80116244 fills a 1580-byte slot from a
 * 1620-byte record and installs ptr_801164B0 as the slot's handler at +1528. That handler tracks a
 * computed position until the halfword at 1518 reaches the limit at 1510, then installs
 * ptr_8011666C. ptr_8011666C moves the slot with a y velocity that grows each call, and makes
 * three func_801157A4 calls once y is no longer negative. func_801167BC and func_801168F4 fill
 * 64-byte objects claimed from func_80043984 and install ptr_801168B0 or ptr_80116A0C at +56,
 * which count +32 toward the limit at +36 before calling func_80043B50. Several routines pass
 * 0x80116C40 as an output argument to func_8007FB10 or func_801145B4 and read three halfwords at
 * +8, +10, +12 right after.
 */
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Sets up one 1580-byte slot for the record index in A0, with A1 as the limit that
    /// ptr_801164B0 compares its counter against. It takes the slot number from func_80057280,
    /// fills header fields, positions the slot through func_8007FB10 and the func_800584xx setters,
    /// then seeds the block from 1212 to 1261. The handler stored at +1528 is 0x80110000 + 25776 =
    /// 0x801164B0, that is ptr_801164B0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80116244(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Each routine first passes its own address to the call ring (here 2148622916 =
        // 0x80116244), then opens a stack frame holding the S registers it uses and RA, restoring
        // them just before returning.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148622916u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 32, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 36, c.S3);
        c.S3 = c.A1;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        // V0 becomes 27*(A0+1) by shift-and-subtract, and S0 becomes 60 times that, so S0 =
        // 1620*(A0+1) + (0x800B0000 - 11472); for A0 = 2 that is 4860 bytes past the base.
        c.V1 = c.S2 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.SP + 24, c.S0);
        c.S0 = c.V0 << 4;
        c.S0 = c.S0 - c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 + c.A0;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 28, c.S1);
        c.RA = 2148622996u;
        func_80057280(c, m);
        // The result of func_80057280 is the slot number; it is sign-extended from 16 bits and
        // scaled through 3, 99, 395 to 1580, so slot 2 lands 3160 bytes past 0x800B0000 + 12936.
        c.A1 = c.V0 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        c.V1 = c.A1 << 1;
        c.V1 = c.V1 + c.A1;
        c.A0 = c.V1 << 5;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A1;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 + 12936u;
        c.S1 = c.V1 + c.A0;
        c.V1 = 1u;
        // Header fields: bytes 1516 and 1568 set to 1, the slot number at 1520, a zero counter at
        // 1518, the record index at 1522, and the record's halfword +52 copied to 1532.
        m.WriteU8(c.S1 + 1516u, (byte)c.V1);
        c.V1 = 1u;
        m.WriteU16(c.S1 + 1520u, (ushort)c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 25776u;
        m.WriteU16(c.S1 + 1518u, (ushort)0u);
        m.WriteU16(c.S1 + 0u, (ushort)c.V1);
        m.WriteU32(c.S1 + 1528u, c.V0);
        m.WriteU8(c.S1 + 1568u, (byte)c.V1);
        m.WriteU16(c.S1 + 1522u, (ushort)c.S2);
        c.V0 = (uint)m.ReadU16(c.S0 + 52);
        m.WriteU16(c.S1 + 1532u, (ushort)c.V0);
        // The record's byte +6 picks the table column kept at 1512 and the signed value at 1514:
        // zero gives column 10 and +60, nonzero gives column 13 and -60 (4294967236 as a 32-bit
        // pattern).
        c.V0 = (uint)m.ReadU8(c.S0 + 6);
        if (c.V0 == 0u)
        {
            c.V0 = 13u;
            c.V0 = 10u;
            m.WriteU16(c.S1 + 1512u, (ushort)c.V0);
            c.V0 = 60u;
        }
        else
        {
            c.V0 = 13u;
            m.WriteU16(c.S1 + 1512u, (ushort)c.V0);
            c.V0 = 4294967236u;
        }
        m.WriteU16(c.S1 + 1514u, (ushort)c.V0);
        // Recomputes 1620*A0 and adds 0x800B0000 - 9852; since -9852 = -11472 + 1620, A0 ends up
        // at the same record S0 pointed at above.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        c.S0 = 2148597760u;
        c.S0 = c.S0 + 27712u;
        c.A2 = 2148335616u;
        c.A2 = c.A2 + 25072u;
        // The word passed in A2 comes from a table at 0x800D0000 + 25072 of 80-byte rows of 4-byte
        // words, with the record index as row and the value at 1512 as column; index 1, column 10
        // is 80 + 40 = 120 bytes in.
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 1512);
        c.A3 = (uint)(short)m.ReadU16(c.S1 + 1514);
        c.V0 = c.V0 << 4;
        // The two stack words are the fifth and sixth arguments of func_8007FB10, both zero.
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.A2;
        c.A2 = m.ReadU32(c.V1 + 0);
        c.A1 = c.S0;
        c.RA = 2148623252u;
        func_8007FB10(c, m);
        // Setup order on the slot: func_80058478 with 1, func_800584D4 with the three halfwords
        // just read back, func_800584E4 with zeros, func_800584F4 with 4096 in each of three
        // arguments.
        c.A0 = c.S1;
        c.A1 = 1u;
        c.RA = 2148623264u;
        func_80058478(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
        c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
        c.A0 = c.S1;
        c.RA = 2148623284u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148623304u;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 2148623324u;
        func_800584F4(c, m);
        // The word at 0x800E0000-9480 (0x800DDAF8) indexes 44-byte entries from 0x800B0000+11176.
        // Index 3 gives +132, and that address is stored at 1212.
        c.V0 = 2148401152u;
        // The second argument is kept at 1510 as the limit and, negated, goes to 1224 below.
        m.WriteU16(c.S1 + 1510u, (ushort)c.S3);
        c.A0 = m.ReadU32(c.V0 - 9480);
        // 4294966996 stores -300 at 1232, and 4294967196 further down stores -100 at 1258.
        c.V0 = 4294966996u;
        m.WriteU16(c.S1 + 1232u, (ushort)c.V0);
        c.V0 = 6096u;
        c.V1 = 128u;
        m.WriteU16(c.S1 + 1236u, (ushort)c.V0);
        m.WriteU16(c.S1 + 1238u, (ushort)c.V0);
        m.WriteU16(c.S1 + 1240u, (ushort)c.V0);
        c.V0 = 1u;
        // Byte 1257 is set to 1 here and back to 0 at the end, and 1248 is cleared twice, so after
        // return both read 0.
        m.WriteU8(c.S1 + 1257u, (byte)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.S1 + 1250u, (ushort)c.V1);
        m.WriteU16(c.S1 + 1252u, (ushort)c.V1);
        m.WriteU16(c.S1 + 1254u, (ushort)c.V1);
        c.V1 = 2148204544u;
        c.V1 = c.V1 + 11176u;
        m.WriteU8(c.S1 + 1217u, (byte)0u);
        m.WriteU8(c.S1 + 1216u, (byte)0u);
        m.WriteU8(c.S1 + 1219u, (byte)0u);
        m.WriteU8(c.S1 + 1218u, (byte)0u);
        m.WriteU8(c.S1 + 1221u, (byte)0u);
        m.WriteU8(c.S1 + 1220u, (byte)0u);
        m.WriteU8(c.S1 + 1222u, (byte)0u);
        m.WriteU8(c.S1 + 1260u, (byte)0u);
        m.WriteU8(c.S1 + 1261u, (byte)0u);
        m.WriteU16(c.S1 + 1226u, (ushort)0u);
        m.WriteU16(c.S1 + 1228u, (ushort)0u);
        m.WriteU16(c.S1 + 1230u, (ushort)0u);
        m.WriteU16(c.S1 + 1234u, (ushort)0u);
        m.WriteU8(c.S1 + 1248u, (byte)0u);
        m.WriteU8(c.S1 + 1256u, (byte)0u);
        m.WriteU16(c.S1 + 1258u, (ushort)c.V0);
        m.WriteU8(c.S1 + 1248u, (byte)0u);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.A0 = c.S3;
        c.V0 = c.V0 + c.V1;
        // 0 - S3 negates the second argument; with A1 = 30, 1224 holds -30 (65506 as a halfword).
        c.A0 = 0u - c.A0;
        m.WriteU32(c.S1 + 1212u, c.V0);
        m.WriteU16(c.S1 + 1224u, (ushort)c.A0);
        m.WriteU8(c.S1 + 1257u, (byte)0u);
        c.RA = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 48u;
        return;
    }

    /// <summary>
    /// Per-call handler for a slot set up by func_80116244, with the slot in A0. It marks the slot
    /// (halfword 0 set to 0xFFFF, byte 1517 to 1), calls func_80072B14 and func_8007FB10 with the
    /// same record and table word func_80116244 used, and stores the resulting x, y, z as words at
    /// 1556, 1560, 1564. Once the counter at 1518 is no longer below 1510, it installs ptr_8011666C
    /// at 1528 and turns 1510 and 1512 into step values for it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801164B0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148623536u);
        c.SP = c.SP - 48u;
        m.WriteU32(c.SP + 32, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        c.V1 = (uint)m.ReadU16(c.S2 + 1518);
        c.V0 = 4294967295u;
        m.WriteU16(c.S2 + 0u, (ushort)c.V0);
        c.V0 = 1u;
        m.WriteU8(c.S2 + 1517u, (byte)c.V0);
        // Only while the counter at 1518 is zero is func_800566F8 called with the slot and 0; byte
        // 1568 is set to 1 on both paths.
        if (c.V1 != 0u)
        {
            m.WriteU8(c.S2 + 1568u, (byte)c.V0);
        }
        else
        {
            m.WriteU8(c.S2 + 1568u, (byte)c.V0);
            c.A1 = 0u;
            c.RA = 2148623600u;
            func_800566F8(c, m);
        }
        // func_80072B14 gets the record at 1620*index + (0x800B0000 - 9852) with the index from
        // 1522, the slot's area at +1536, and the table word at row 1522, column 1512; S3 keeps
        // the record base for later.
        c.A1 = c.S2 + 1536u;
        c.S1 = 2148335616u;
        c.S1 = c.S1 + 25072u;
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1512);
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 1522);
        c.V1 = c.V1 << 2;
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.S1;
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V0 = 2148204544u;
        c.S3 = c.V0 - 9852u;
        c.A2 = m.ReadU32(c.V1 + 0);
        c.A0 = c.A0 + c.S3;
        c.RA = 2148623692u;
        func_80072B14(c, m);
        c.S0 = 2148597760u;
        c.S0 = c.S0 + 27712u;
        // Record, table word and the signed value at 1514 are rebuilt from the slot fields for
        // func_8007FB10.
        c.A2 = (uint)(short)m.ReadU16(c.S2 + 1522);
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1512);
        c.A3 = (uint)(short)m.ReadU16(c.S2 + 1514);
        c.A1 = c.S0;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.V0 = c.A2 << 3;
        c.V0 = c.V0 - c.A2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A2;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.V1 = c.V1 << 2;
        c.V0 = c.A2 << 2;
        c.V0 = c.V0 + c.A2;
        c.V0 = c.V0 << 4;
        c.V1 = c.V1 + c.V0;
        c.V1 = c.V1 + c.S1;
        c.A2 = m.ReadU32(c.V1 + 0);
        c.A0 = c.A0 + c.S3;
        c.RA = 2148623788u;
        func_8007FB10(c, m);
        // The three signed halfwords at 0x80116C40 + 8, +10, +12 are widened to words at 1556,
        // 1560, 1564.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 8);
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1510);
        m.WriteU32(c.S2 + 1556u, c.V0);
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 10);
        m.WriteU32(c.S2 + 1560u, c.V0);
        c.V0 = (uint)m.ReadU16(c.S2 + 1518);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 12);
        // 1518 is read zero-extended and 1510 sign-extended, then compared as signed: with a limit
        // of 30, counts 0 to 29 keep this handler and 30 or more switch.
        c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
        if (c.V0 != 0u)
        {
            m.WriteU32(c.S2 + 1564u, c.A0);
        }
        else
        {
            m.WriteU32(c.S2 + 1564u, c.A0);
            c.V0 = 2148597760u;
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1522);
            c.V0 = c.V0 + 26220u;
            m.WriteU8(c.S2 + 1568u, (byte)0u);
            // 0x80110000 + 26220 = 0x8011666C, so ptr_8011666C becomes the slot's handler.
            m.WriteU32(c.S2 + 1528u, c.V0);
            // Reads the halfword at 1620*(index+1) + base - 1604, which is offset 16 of the
            // current record, since 1620 - 1604 = 16.
            c.A0 = c.A0 + 1u;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.A0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.S3 + c.V0;
            c.V0 = (uint)m.ReadU16(c.V0 - 1604);
            // Keeping the low 12 bits and subtracting 2048 splits 0..4095 in half: 2048..4095 give
            // +50, 0..2047 give -50 (4294967246) as the per-call x step at 1510.
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - 2048u;
            if ((int)c.V0 >= 0)
            {
                c.V0 = 50u;
            }
            else
            {
                c.V0 = 50u;
                c.V0 = 4294967246u;
            }
            m.WriteU16(c.S2 + 1510u, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.S2 + 1556);
            c.A0 = (uint)m.ReadU16(c.S2 + 1560);
            c.A1 = (uint)m.ReadU16(c.S2 + 1564);
            // 1512 now holds -100 as the first y change for ptr_8011666C, and the low halves of
            // the stored x, y, z become its working copies at 1492, 1494, 1496.
            c.V0 = 4294967196u;
            m.WriteU16(c.S2 + 1512u, (ushort)c.V0);
            m.WriteU16(c.S2 + 1492u, (ushort)c.V1);
            m.WriteU16(c.S2 + 1494u, (ushort)c.A0);
            m.WriteU16(c.S2 + 1496u, (ushort)c.A1);
        }
        c.RA = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 48u;
        return;
    }

    /// <summary>
    /// Moves a slot each call: x at 1492 by the step at 1510 while inside a range, y at 1494 by the
    /// velocity at 1512, which grows by 40 per call. When y is no longer negative it makes three
    /// func_801157A4 calls at random offsets, runs func_80023D28, func_80067F80 and func_80066E3C
    /// on one value, and passes the slot number at 1520 to func_800573E8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8011666C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148623980u);
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 32, c.S2);
        c.S2 = c.A0;
        // The range is an 8-byte entry at 0x800A0000 + 5968 picked by the word at 0x800B0000 -
        // 20536; its signed halfwords +0 and +2 act as e0 and e2.
        c.V1 = 2148139008u;
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 20536);
        c.V1 = c.V1 + 5968u;
        m.WriteU32(c.SP + 48, c.RA);
        m.WriteU32(c.SP + 44, c.S5);
        m.WriteU32(c.SP + 40, c.S4);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        c.A0 = (uint)m.ReadU16(c.S2 + 1492);
        c.V0 = c.V0 << 3;
        c.A1 = c.V0 + c.V1;
        c.V0 = (uint)(short)m.ReadU16(c.A1 + 0);
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1492);
        // x moves only while -e0 < x < e2, both strict; with e0 = 100 and e2 = 200, an x of -100
        // stays put.
        c.V0 = 0u - c.V0;
        c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
        if (c.V0 != 0u)
        {
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 2);
            c.V0 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.V0 = (uint)m.ReadU16(c.S2 + 1510);
                c.V0 = c.A0 + c.V0;
                m.WriteU16(c.S2 + 1492u, (ushort)c.V0);
            }
        }
        // The old velocity is added to y, then stored plus 40, so changes run -100, -60, -20, 20,
        // 60, 100; a y of 50 goes -50, -110, -130, -110, -50, 50 and takes the else path on the
        // sixth call.
        c.V0 = (uint)m.ReadU16(c.S2 + 1494);
        c.V1 = (uint)m.ReadU16(c.S2 + 1512);
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S2 + 1494u, (ushort)c.V0);
        c.V0 = c.V1;
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1494);
        c.V0 = c.V0 + 40u;
        if ((int)c.V1 < 0)
        {
            m.WriteU16(c.S2 + 1512u, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S2 + 1512u, (ushort)c.V0);
            // S3, S5 and S4 keep 255, 127 and 227 across the calls; S1 counts passes.
            c.S3 = 255u;
            c.S1 = 0u;
            c.S5 = 127u;
            c.S4 = 227u;
            do
            {
                c.S1 = c.S1 + 1u;
                c.RA = 2148624168u;
                // Each pass takes two func_8003246C results masked to 0..255: r - 127 (-127..128)
                // is added to the signed x for A2, r - 227 (-227..28) goes in A3, A0 and A1 both
                // get the record index, and the signed z at 1496 is the fifth argument.
                func_8003246C(c, m);
                c.S0 = (uint)(short)m.ReadU16(c.S2 + 1492);
                c.V0 = c.V0 & c.S3;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 - c.S5;
                c.RA = 2148624188u;
                func_8003246C(c, m);
                c.A2 = c.S0;
                c.V0 = c.V0 & c.S3;
                c.A3 = c.V0 - c.S4;
                c.A0 = (uint)(short)m.ReadU16(c.S2 + 1522);
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1496);
                c.A1 = c.A0;
                m.WriteU32(c.SP + 16, c.V1);
                c.RA = 2148624220u;
                func_801157A4(c, m);
                // S1 is incremented before the test, so passes run with S1 = 1, 2, 3 and the loop
                // ends after three.
                c.V0 = (int)c.S1 < 3 ? 1u : 0u;
                c.A0 = 259u;
            }
            while (c.V0 != 0u);
            c.A0 = 259u;
            c.A1 = 0u;
            c.RA = 2148624240u;
            // func_80023D28 gets 259 and 0; its result is kept in S0 and passed to func_80067F80
            // with 127, 127, then to func_80066E3C.
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 127u;
            c.A2 = c.A1;
            c.RA = 2148624260u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 2148624268u;
            func_80066E3C(c, m);
            // The slot number written at 1520 by func_80116244 goes to func_800573E8.
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 1520);
            c.RA = 2148624280u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 56u;
        return;
    }

    /// <summary>
    /// Claims an index from func_80043984 and stores it at 0x800B0000 - 20056, then fills the
    /// 64-byte object at 64*index + (0x800B0000 - 3352). A0 goes to +52 and, plus one, to
    /// func_80010D3C with 3, whose result lands at +2; A1, A2, A3 go to +8, +10, +18. The handler
    /// at +56 is 0x80110000 + 26800 = 0x801168B0, that is ptr_801168B0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801167BC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148624316u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A3;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2148624364u;
        func_80043984(c, m);
        c.V1 = 2148204544u;
        c.S0 = c.V0;
        c.V0 = 4294967295u;
        // A -1 result skips all setup, though the -1 is still stored.
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S0);
            c.A0 = c.S4 + 1u;
            c.A1 = 3u;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            // Objects are 64 bytes apart, so index 5 is 320 bytes past the base.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 26800u;
            m.WriteU32(c.S0 + 56u, c.V0);
            c.RA = 2148624424u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.V1 = 2048u;
            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            c.V0 = 5120u;
            m.WriteU8(c.S0 + 4u, (byte)0u);
            m.WriteU16(c.S0 + 8u, (ushort)c.S2);
            m.WriteU16(c.S0 + 10u, (ushort)c.S3);
            m.WriteU16(c.S0 + 12u, (ushort)0u);
            m.WriteU16(c.S0 + 14u, (ushort)0u);
            m.WriteU16(c.S0 + 16u, (ushort)0u);
            m.WriteU16(c.S0 + 18u, (ushort)c.S1);
            m.WriteU16(c.S0 + 20u, (ushort)c.V1);
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            m.WriteU16(c.S0 + 24u, (ushort)c.V1);
            m.WriteU16(c.S0 + 32u, (ushort)0u);
            m.WriteU16(c.S0 + 34u, (ushort)0u);
            // SP+56 lies 16 bytes above this 40-byte frame, the caller's fifth argument slot; it
            // becomes the limit at +36.
            c.V0 = m.ReadU32(c.SP + 56);
            c.A1 = 0u;
            m.WriteU16(c.S0 + 52u, (ushort)c.S4);
            m.WriteU16(c.S0 + 36u, (ushort)c.V0);
            c.V0 = 128u;
            m.WriteU16(c.S0 + 38u, (ushort)c.V0);
            m.WriteU16(c.S0 + 40u, (ushort)c.V0);
            m.WriteU16(c.S0 + 42u, (ushort)c.V0);
            c.RA = 2148624524u;
            func_8006D400(c, m);
            // +30 is cleared only after func_8006D400 returns.
            m.WriteU16(c.S0 + 30u, (ushort)0u);
        }
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40u;
        return;
    }

    /// <summary>
    /// Counts calls in +32 and calls func_80043B50 with the object once the sign-extended count
    /// reaches the signed limit at +36; with a limit of 3 that is the third call, and with a limit
    /// of 0 or less the first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801168B0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148624560u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = (uint)m.ReadU16(c.A0 + 32u);
        c.V1 = (uint)(short)m.ReadU16(c.A0 + 36u);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.A0 + 32u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.RA = 2148624612u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24u;
        return;
    }

    /// <summary>
    /// Same claim and index store as func_801167BC, but the object is placed at the position
    /// func_801145B4 gives for the signed low half of A0, which is kept at +52, and A1 becomes the
    /// limit at +36. The handler is 0x80110000 + 27148 = 0x80116A0C, that is ptr_80116A0C, and
    /// func_8006D2C8 and func_8006D400 are both called with 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801168F4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148624628u);
        c.SP = c.SP - 40u;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = 2148204544u;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        c.RA = 2148624672u;
        func_80043984(c, m);
        c.S2 = c.V0;
        c.V0 = 4294967295u;
        if (c.S2 == c.V0)
        {
            m.WriteU32(c.S0 - 20056, c.S2);
        }
        else
        {
            m.WriteU32(c.S0 - 20056, c.S2);
            c.A0 = c.S3 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            c.A1 = 0u;
            c.S1 = 2148597760u;
            c.S1 = c.S1 + 27712u;
            c.A2 = c.S1;
            c.RA = 2148624716u;
            func_801145B4(c, m);
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 3352u;
            c.S0 = c.S2 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 2u;
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 27148u;
            m.WriteU32(c.S0 + 56u, c.V0);
            c.V0 = 28u;
            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            c.RA = 2148624764u;
            func_8006D2C8(c, m);
            m.WriteU8(c.S0 + 4u, (byte)0u);
            c.V0 = (uint)m.ReadU16(c.S1 + 8);
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 8u, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S1 + 10);
            c.A1 = 2u;
            m.WriteU16(c.S0 + 10u, (ushort)c.V0);
            c.V1 = (uint)m.ReadU16(c.S1 + 12);
            c.V0 = 1024u;
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            // +38, +40, +42 get 125, 166, 218, where func_801167BC uses 128 for all three; +20,
            // +22, +24 get 1024 each.
            c.V0 = 125u;
            m.WriteU16(c.S0 + 38u, (ushort)c.V0);
            c.V0 = 166u;
            m.WriteU16(c.S0 + 40u, (ushort)c.V0);
            c.V0 = 218u;
            m.WriteU16(c.S0 + 14u, (ushort)0u);
            m.WriteU16(c.S0 + 16u, (ushort)0u);
            m.WriteU16(c.S0 + 18u, (ushort)0u);
            m.WriteU16(c.S0 + 32u, (ushort)0u);
            m.WriteU16(c.S0 + 34u, (ushort)0u);
            m.WriteU16(c.S0 + 36u, (ushort)c.S4);
            m.WriteU16(c.S0 + 42u, (ushort)c.V0);
            m.WriteU16(c.S0 + 52u, (ushort)c.S3);
            // z from 0x80116C40 + 12 was held in V1 across the stores above and is written to +12
            // last.
            m.WriteU16(c.S0 + 12u, (ushort)c.V1);
            c.RA = 2148624872u;
            func_8006D400(c, m);
            m.WriteU16(c.S0 + 30u, (ushort)0u);
        }
        c.RA = m.ReadU32(c.SP + 36);
        c.S4 = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40u;
        return;
    }

    /// <summary>
    /// Same count and func_80043B50 call as ptr_801168B0; after that, on every call including the
    /// one that reaches the limit, it asks func_801145B4 for the position of the value at +52 and
    /// copies x, y, z into +8, +10, +12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80116A0C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2148624908u);
        c.SP = c.SP - 32u;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.V0 = (uint)m.ReadU16(c.S1 + 32u);
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 36u);
        c.V0 = c.V0 + 1u;
        m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
        // S0 gets the upper half of 0x80116C40 on both paths, so the add after the branch yields
        // the output area either way.
        if (c.V0 != 0u)
        {
            c.S0 = 2148597760u;
        }
        else
        {
            c.S0 = 2148597760u;
            c.RA = 2148624972u;
            func_80043B50(c, m);
        }
        c.S0 = c.S0 + 27712u;
        c.A1 = 0u;
        c.A0 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.A2 = c.S0;
        c.RA = 2148624992u;
        func_801145B4(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 8);
        m.WriteU16(c.S1 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 10);
        m.WriteU16(c.S1 + 10u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 12);
        m.WriteU16(c.S1 + 12u, (ushort)c.V0);
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32u;
        return;
    }
}
