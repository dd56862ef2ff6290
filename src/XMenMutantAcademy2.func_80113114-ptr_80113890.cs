/*
 * Sets up and steps records kept in emulated memory; every method takes the register context and
 * the memory interface, and passes arguments and results in A0–A3 and V0. func_80113114 takes a
 * value from func_80057280 and, unless it is -1, fills a 1580-byte record containing two 56-byte
 * sub-blocks, storing ptr_801133A0's address at record+1528. ptr_801133A0 grows some record fields
 * on each call, shrinks others while +1514 < +1518, and passes the saved value to func_800573E8
 * once a field that starts at 180 runs out. func_801134F8 and func_80113628 each get a slot number
 * from func_80043984, store it in one shared word, and fill a 64-byte slot that holds ptr_801135C8
 * or ptr_80113724; those methods pass the slot to func_80043B50 after a bounded number of calls.
 * func_80113828, func_80113854 and func_8011387C set, adjust and clear a group of globals.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using Silk.NET.Input;
using System;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Builds one record only when func_80057280 returns something other than -1 (low 16 bits,
    /// sign-extended). A0 is an index kept in S3 and A1 a value kept in S4, and both are stored in
    /// the record; on -1 it just restores registers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113114(CpuContext c, IMemory m)
    {
        // Registers entry under the method's own address, since 2148610324 is 0x80113114 in
        // decimal; each method here does the same.
        CallRing.Enter(2148610324);
        // Saves S0–S4 and RA in a 48-byte frame so the callee-saved registers used below come back
        // unchanged.
        c.SP -= 48;
        m.WriteU32(c.SP + 36, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 40, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 44, c.RA);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        c.RA = 2148610364;
        func_80057280(c, m);
        c.A3 = c.V0;
        // Shifting left then arithmetically right by 16 sign-extends the low half, so 0xFFFF
        // compares equal to -1.
        c.V0 = c.A3 << 16;
        c.A2 = (UInt32)((int)c.V0 >> 16);
        c.V0 = 0xFFFFFFFF;
        if (c.A2 == c.V0)
        {
            c.V0 = c.S3 << 3;
        }
        else
        {
            // A0 = base + 1620*S3, built as 7, 28, 27, then 27*15*4 = 1620 times S3; index 2 gives
            // base + 3240.
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544;
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            // S1 points at a block whose halfwords at +8, +10 and +12 feed func_800584D4; it is
            // kept in S1 because S registers survive calls.
            c.S1 = 2148597760;
            c.S1 = c.S1 + 14512;
            c.A1 = c.S1;
            // Record address S0 = base + 1580*A2, built as 3, 99, 396, 395, then 1580 times A2; a
            // result of 2 lands 3160 bytes past the base.
            c.S0 = c.A2 << 1;
            c.S0 = c.S0 + c.A2;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A2;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            c.V1 = 0x1;
            // The sum is 0x801133A0, the address of ptr_801133A0, stored at record+1528.
            c.V0 = 2148597760;
            c.V0 = c.V0 + 13216;
            c.S2 = 0x1;
            m.WriteU8(c.S0 + 1516, (Byte)c.V1);
            m.WriteU8(c.S0 + 1517, (Byte)c.V1);
            // V0 = table + 80*S3 (5*S3 shifted by 4); the word at +28 of that entry becomes A2 for
            // func_8007FB10.
            c.V1 = 2148335616;
            c.V1 = c.V1 + 25072;
            m.WriteU32(c.S0 + 1528, c.V0);
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            // +1518 starts at 0; ptr_801133A0 calls func_800566F8 only while it is 0 and compares
            // it with +1514.
            m.WriteU16(c.S0 + 1518, 0);
            // Saves the low 16 bits of the func_80057280 result, which ptr_801133A0 later passes
            // to func_800573E8.
            m.WriteU16(c.S0 + 1520, (UInt16)(c.A3));
            m.WriteU16(c.S0 + 0, (UInt16)(c.S2));
            m.WriteU16(c.S0 + 1208, (UInt16)(c.S2));
            m.WriteU8(c.S0 + 1568, 0);
            // The index is saved so ptr_801133A0 can rebuild the same 1620- and 80-byte table
            // addresses from the record alone.
            m.WriteU16(c.S0 + 1522, (UInt16)(c.S3));
            // SP+16 and SP+20 are the fifth and sixth arguments under the MIPS o32 convention,
            // both 0 here.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V0 + 28);
            c.A3 = 0;
            c.RA = 2148610572;
            func_8007FB10(c, m);
            c.A0 = c.S0;
            c.A1 = (UInt32)(short)m.ReadU16(c.S1 + 8);
            c.A2 = m.ReadU16(c.S1 + 10);
            c.A3 = (UInt32)(short)m.ReadU16(c.S1 + 12);
            // Adds 400 to the halfword at +10 and sign-extends to 16 bits, so 32500 becomes 32900,
            // which wraps to -32636.
            c.A2 = c.A2 + 400;
            c.A2 = c.A2 << 16;
            c.A2 = (UInt32)((int)c.A2 >> 16);
            c.RA = 2148610604;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148610624;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148610644;
            func_800584F4(c, m);
            // A2, T0, A1 and A3 hold the values written into both sub-blocks; A3 = 0xFFFFFF9C is
            // -100, stored as halfword 0xFF9C.
            c.V1 = 2148401152;
            c.V1 = c.V1 - 9848;
            c.A2 = 0xED4;
            c.T0 = 0x4;
            c.A1 = 0xB4;
            m.WriteU16(c.S0 + 1510, 0);
            m.WriteU16(c.S0 + 1512, 0);
            m.WriteU16(c.S0 + 1514, (UInt16)(c.S4));
            c.A0 = m.ReadU32(c.V1 + 420);
            c.A3 = 0xFFFFFF9C;
            // The first sub-block runs from +1212; the second, from +1268, repeats its layout 56
            // bytes later, so every write here has a twin at +56.
            m.WriteU16(c.S0 + 1224, 0);
            m.WriteU16(c.S0 + 1226, 0);
            m.WriteU16(c.S0 + 1228, 0);
            m.WriteU16(c.S0 + 1242, 0);
            m.WriteU16(c.S0 + 1244, 0);
            m.WriteU16(c.S0 + 1246, 0);
            m.WriteU16(c.S0 + 1230, 0);
            m.WriteU16(c.S0 + 1232, 0);
            m.WriteU16(c.S0 + 1234, 0);
            m.WriteU16(c.S0 + 1236, (UInt16)(c.A2));
            m.WriteU16(c.S0 + 1238, (UInt16)(c.A2));
            m.WriteU16(c.S0 + 1240, (UInt16)(c.A2));
            m.WriteU8(c.S0 + 1217, 0);
            m.WriteU8(c.S0 + 1216, 0);
            m.WriteU8(c.S0 + 1219, 0);
            m.WriteU8(c.S0 + 1218, 0);
            m.WriteU8(c.S0 + 1222, 0);
            m.WriteU8(c.S0 + 1248, (Byte)(c.T0));
            m.WriteU16(c.S0 + 1250, (UInt16)(c.A1));
            m.WriteU16(c.S0 + 1252, (UInt16)(c.A1));
            m.WriteU16(c.S0 + 1254, (UInt16)(c.A1));
            // S2 still holds 1 because S registers are preserved across the calls above.
            m.WriteU8(c.S0 + 1256, (Byte)(c.S2));
            m.WriteU8(c.S0 + 1257, 0);
            m.WriteU16(c.S0 + 1258, (UInt16)(c.A3));
            // Pointer = base + 44*index (3, 12, 11, then 44 times the word at V1+420); index 5
            // gives base + 220. The second sub-block reuses this base in A0 with the word at
            // V1+424.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.A0 = 2148204544;
            c.A0 = c.A0 + 11176;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.S0 + 1212, c.V0);
            c.V1 = m.ReadU32(c.V1 + 424);
            m.WriteU16(c.S0 + 1280, 0);
            m.WriteU16(c.S0 + 1282, 0);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.S0 + 1268, c.V0);
            m.WriteU16(c.S0 + 1284, 0);
            m.WriteU16(c.S0 + 1298, 0);
            m.WriteU16(c.S0 + 1300, 0);
            m.WriteU16(c.S0 + 1302, 0);
            m.WriteU16(c.S0 + 1286, 0);
            m.WriteU16(c.S0 + 1288, 0);
            m.WriteU16(c.S0 + 1290, 0);
            m.WriteU16(c.S0 + 1292, (UInt16)(c.A2));
            m.WriteU16(c.S0 + 1294, (UInt16)(c.A2));
            m.WriteU16(c.S0 + 1296, (UInt16)(c.A2));
            m.WriteU8(c.S0 + 1273, 0);
            m.WriteU8(c.S0 + 1272, 0);
            m.WriteU8(c.S0 + 1275, 0);
            m.WriteU8(c.S0 + 1274, 0);
            m.WriteU8(c.S0 + 1278, 0);
            m.WriteU8(c.S0 + 1304, (Byte)(c.T0));
            m.WriteU16(c.S0 + 1306, (UInt16)(c.A1));
            m.WriteU16(c.S0 + 1308, (UInt16)(c.A1));
            m.WriteU16(c.S0 + 1310, (UInt16)(c.A1));
            m.WriteU8(c.S0 + 1312, (Byte)(c.S2));
            m.WriteU8(c.S0 + 1313, 0);
            m.WriteU16(c.S0 + 1314, (UInt16)(c.A3));
        }
        // Both paths restore the saved registers and release the frame here.
        c.RA = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 48;
    }

    /// <summary>
    /// Its address is stored at record+1528 by func_80113114; A0 is that record. It repeats the
    /// setup calls to func_8007FB10 and func_800584D4, sets halfword 0 to -1 and byte +1517 to 1,
    /// then adjusts fields.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801133A0(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148610976);
        c.SP -= 40;
        m.WriteU32(c.SP + 28, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 24, c.S0);
        // func_800566F8 runs only when +1518 is 0, and gets the record in A0 because A0 is not
        // changed before the call.
        c.V0 = m.ReadU16(c.S1 + 1518);
        if (c.V0 != 0)
        {
            c.S0 = 2148597760;
        }
        else
        {
            c.S0 = 2148597760;
            c.A1 = 0;
            c.RA = 2148611020;
            func_800566F8(c, m);
            c.S0 = 2148597760;
        }
        c.S0 = c.S0 + 14512;
        c.A1 = c.S0;
        c.A3 = 0;
        c.V0 = 0xFFFFFFFF;
        m.WriteU16(c.S1 + 0, (UInt16)(c.V0));
        c.V0 = 0x1;
        c.V1 = 2148335616;
        // Reads the index saved at +1522 and rebuilds the setup addresses: 80*index for A2 and
        // 1620*index for A0.
        c.A0 = (UInt32)(short)m.ReadU16(c.S1 + 1522);
        c.V1 = c.V1 + 25072;
        m.WriteU8(c.S1 + 1517, (Byte)c.V0);
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0 + 28);
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 2148204544;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        c.RA = 2148611136;
        func_8007FB10(c, m);
        c.A0 = c.S1;
        c.A1 = (UInt32)(short)m.ReadU16(c.S0 + 8);
        c.A2 = m.ReadU16(c.S0 + 10);
        c.A3 = (UInt32)(short)m.ReadU16(c.S0 + 12);
        c.A2 = c.A2 + 400;
        c.A2 = c.A2 << 16;
        c.A2 = (UInt32)((int)c.A2 >> 16);
        c.RA = 2148611168;
        func_800584D4(c, m);
        // +1232 and +1288 are the same +20 field in each sub-block, growing by 200 and 300 per
        // call and wrapping at 16 bits.
        c.V0 = m.ReadU16(c.S1 + 1232);
        c.A0 = m.ReadU16(c.S1 + 1518);
        c.V1 = (UInt32)(short)m.ReadU16(c.S1 + 1514);
        c.V0 = c.V0 + 200;
        m.WriteU16(c.S1 + 1232, (UInt16)(c.V0));
        c.V0 = m.ReadU16(c.S1 + 1288);
        // Signed compare of sign-extended +1514 against +1518, which is read unsigned, so 0xFFFF
        // there counts as 65535.
        c.V1 = (UInt32)((Int32)c.V1 < (Int32)c.A0 ? 1 : 0);
        c.V0 = c.V0 + 300;
        if (c.V1 == 0)
        {
            m.WriteU16(c.S1 + 1288, (UInt16)(c.V0));
        }
        else
        {
            // Both branches store +1288; only this one subtracts 12 from the halfwords at
            // +1250..+1254 and their twins at +1306..+1310.
            m.WriteU16(c.S1 + 1288, (UInt16)(c.V0));
            c.V0 = m.ReadU16(c.S1 + 1250);
            c.V1 = m.ReadU16(c.S1 + 1254);
            c.V0 = c.V0 - 12;
            m.WriteU16(c.S1 + 1250, (UInt16)(c.V0));
            c.V0 = m.ReadU16(c.S1 + 1252);
            c.V1 = c.V1 - 12;
            m.WriteU16(c.S1 + 1254, (UInt16)(c.V1));
            c.V1 = m.ReadU16(c.S1 + 1308);
            c.V0 = c.V0 - 12;
            m.WriteU16(c.S1 + 1252, (UInt16)(c.V0));
            c.V0 = m.ReadU16(c.S1 + 1306);
            c.V1 = c.V1 - 12;
            m.WriteU16(c.S1 + 1308, (UInt16)(c.V1));
            c.V0 = c.V0 - 12;
            m.WriteU16(c.S1 + 1306, (UInt16)(c.V0));
            c.V0 = m.ReadU16(c.S1 + 1310);
            c.V1 = (UInt32)(short)m.ReadU16(c.S1 + 1250);
            c.V0 = c.V0 - 12;
            m.WriteU16(c.S1 + 1310, (UInt16)(c.V0));
            // +1250 starts at 180, so it reaches 0 on the 15th call that takes this branch
            // (180/12); every later such call finds it at or below 0 and calls func_800573E8
            // again.
            if ((Int32)c.V1 <= 0)
            {
                c.A0 = (UInt32)(short)m.ReadU16(c.S1 + 1520);
                c.RA = 2148611300;
                func_800573E8(c, m);
            }
        }
        c.RA = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 40;
    }

    /// <summary>
    /// Unless func_80043984 returns -1, fills the 64-byte slot at base + 64*result, puts A0 and A1
    /// at +8 and +10, stores ptr_801135C8's address at +56, then calls func_8006D58C and
    /// func_8006D400.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801134F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148611320);
        c.SP -= 32;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 28, c.RA);
        c.S0 = 2148204544;
        c.RA = 2148611356;
        func_80043984(c, m);
        c.V1 = c.V0;
        c.V0 = 0xFFFFFFFF;
        // The result is stored to the shared word even when it is -1; func_80113628 writes the
        // same word.
        m.WriteU32(c.S0 - 20056, c.V1);
        if (c.V1 != c.V0)
        {
            c.V0 = 2148204544;
            c.V0 = c.V0 - 3352;
            c.S0 = c.V1 << 6;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0xFF;
            c.V0 = 2148597760;
            // This sum is 0x801135C8, the address of ptr_801135C8.
            c.V0 = c.V0 + 13768;
            m.WriteU32(c.S0 + 56, c.V0);
            c.V0 = 0x1C;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (UInt16)(c.V0));
            c.RA = 2148611428;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x3;
            // +20 and +22 start at 4000 and +24 at 0; ptr_801135C8 lowers the first two by 400 per
            // call and counts +24 up.
            c.V0 = 4000;
            m.WriteU16(c.A0 + 20, (UInt16)(c.V0));
            m.WriteU16(c.A0 + 22, (UInt16)(c.V0));
            // 0xFFFFFFCE is -50, stored as halfword 0xFFCE.
            c.V0 = 0xFFFFFFCE;
            m.WriteU16(c.A0 + 32, 0);
            m.WriteU16(c.A0 + 34, 0);
            m.WriteU16(c.A0 + 36, 0);
            m.WriteU16(c.A0 + 8, (UInt16)(c.S1));
            m.WriteU16(c.A0 + 10, (UInt16)(c.S2));
            m.WriteU16(c.A0 + 12, 0);
            m.WriteU16(c.A0 + 24, 0);
            m.WriteU8(c.A0 + 4, 0);
            m.WriteU16(c.A0 + 14, 0);
            m.WriteU16(c.A0 + 16, 0);
            m.WriteU16(c.A0 + 18, 0);
            m.WriteU16(c.A0 + 30, (UInt16)(c.V0));
            c.RA = 2148611504;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 32;
    }

    /// <summary>
    /// A0 is a slot filled by func_801134F8. Each call lowers +20 and +22 by 400, raises +18 by 100
    /// and increments +24. From setup values the 10th call leaves +24 = 10, +20 = 0 and +18 = 1000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801135C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148611528);
        c.SP -= 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.V1 = m.ReadU16(c.A0 + 22);
        c.V0 = m.ReadU16(c.A0 + 20);
        c.V1 = c.V1 - 400;
        m.WriteU16(c.A0 + 22, (UInt16)(c.V1));
        c.V1 = m.ReadU16(c.A0 + 18);
        c.V0 = c.V0 - 400;
        m.WriteU16(c.A0 + 20, (UInt16)(c.V0));
        c.V0 = m.ReadU16(c.A0 + 24);
        c.V1 = c.V1 + 100;
        c.V0 = c.V0 + 1;
        m.WriteU16(c.A0 + 24, (UInt16)(c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = (UInt32)((int)c.V0 >> 16);
        // Once the sign-extended count reaches 10, this call and each later one pass A0, still the
        // slot, to func_80043B50.
        c.V0 = (UInt32)((Int32)c.V0 < 0xA ? 1 : 0);
        m.WriteU16(c.A0 + 18, (UInt16)(c.V1));
        if (c.V0 == 0)
        {
            c.RA = 2148611608;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Works like func_801134F8 but takes four arguments: A0 plus 1 goes to func_80010D3C, whose
    /// result is stored at +2, and A1–A3 go to +8, +10 and +12. It stores ptr_80113724's address,
    /// starts +20 and +22 at 6144, and sets +24 to 1 and +30 to 250.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113628(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148611624);
        c.SP -= 40;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 36, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 2148611672;
        func_80043984(c, m);
        c.V1 = 2148204544;
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        m.WriteU32(c.V1 - 20056, c.S0);
        if (c.S0 != c.V0)
        {
            // Sign-extends the low 16 bits of the first argument and adds 1, so 0xFFFF becomes 0.
            c.A0 = c.S1 << 16;
            c.A0 = (UInt32)((int)c.A0 >> 16);
            c.A0 = c.A0 + 1;
            c.A1 = 0x1;
            c.V0 = 2148204544;
            c.V0 = c.V0 - 3352;
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            c.V0 = 2148597760;
            // This sum is 0x80113724, the address of ptr_80113724.
            c.V0 = c.V0 + 14116;
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 2148611740;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 0xFF;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (UInt16)(c.V0));
            c.RA = 2148611764;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x3;
            c.V0 = 6144;
            m.WriteU16(c.A0 + 20, (UInt16)(c.V0));
            m.WriteU16(c.A0 + 22, (UInt16)(c.V0));
            c.V0 = 0x1;
            m.WriteU16(c.A0 + 24, (UInt16)(c.V0));
            c.V0 = 0xFA;
            m.WriteU16(c.A0 + 32, 0);
            m.WriteU16(c.A0 + 34, 0);
            m.WriteU16(c.A0 + 36, 0);
            m.WriteU16(c.A0 + 8, (UInt16)(c.S2));
            m.WriteU16(c.A0 + 10, (UInt16)(c.S3));
            m.WriteU16(c.A0 + 12, (UInt16)(c.S4));
            m.WriteU8(c.A0 + 4, 0);
            m.WriteU16(c.A0 + 14, 0);
            m.WriteU16(c.A0 + 16, 0);
            m.WriteU16(c.A0 + 18, 0);
            m.WriteU16(c.A0 + 30, (UInt16)(c.V0));
            c.RA = 2148611844;
            func_8006D400(c, m);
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
    /// A0 is a slot filled by func_80113628. While the counter at +32 is below 30, it moves +20 and
    /// +22 by 100 times the direction at +24. The direction flips to -1 once +20 reaches 8193 and
    /// back to 1 once it drops below 6144. From call 30 on, both fields lose 500 per call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113724(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148611876);
        c.SP -= 24;
        c.A1 = c.A0;
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = m.ReadU16(c.A1 + 32);
        c.V0 = c.V0 + 1;
        m.WriteU16(c.A1 + 32, (UInt16)(c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = (UInt32)((int)c.V0 >> 16);
        c.V0 = (UInt32)((Int32)c.V0 < 0x1E ? 1 : 0);
        if (c.V0 != 0)
        {
            c.V1 = (UInt32)(short)m.ReadU16(c.A1 + 24);
            c.A0 = (UInt32)(short)m.ReadU16(c.A1 + 24);
            // Step = 100*direction, built as 3d, 24d, 25d, then 100d; a direction of -1 gives
            // -100.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V1 = m.ReadU16(c.A1 + 20);
            c.V0 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.A1 + 20, (UInt16)(c.V1));
            c.V1 = m.ReadU16(c.A1 + 22);
            c.V0 = c.V0 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.A0;
            m.WriteU16(c.A1 + 22, (UInt16)(c.V1));
            c.V1 = 0x1;
            // The flip test uses the value after this call's move.
            if (c.V0 == c.V1)
            {
                c.V0 = (UInt32)(short)m.ReadU16(c.A1 + 20);
                c.V0 = (UInt32)((Int32)c.V0 < 0x2001 ? 1 : 0);
                if (c.V0 != 0)
                {
                    c.V0 = 0xFFFFFFFF;
                }
                else
                {
                    c.V0 = 0xFFFFFFFF;
                    m.WriteU16(c.A1 + 24, (UInt16)(c.V0));
                }
            }
            else
            {
                c.V0 = (UInt32)(short)m.ReadU16(c.A1 + 20);
                c.V0 = (UInt32)((Int32)c.V0 < 0x1800 ? 1 : 0);
                if (c.V0 != 0)
                {
                    m.WriteU16(c.A1 + 24, (UInt16)(c.V1));
                }
            }
        }
        else
        {
            c.V0 = m.ReadU16(c.A1 + 20);
            c.V1 = m.ReadU16(c.A1 + 22);
            c.V0 = c.V0 - 500;
            c.V1 = c.V1 - 500;
            m.WriteU16(c.A1 + 20, (UInt16)(c.V0));
            m.WriteU16(c.A1 + 22, (UInt16)(c.V1));
        }
        // Runs on every call. From setup values, +20 climbs to 8244 on call 21, falls to 7444 by
        // call 29, then drops 500 per call to -56 on call 44. That is the first value below 101,
        // so func_80043B50 gets the slot then.
        c.V0 = (UInt32)(short)m.ReadU16(c.A1 + 20);
        c.V0 = (UInt32)((Int32)c.V0 < 0x65 ? 1 : 0);
        if (c.V0 != 0)
        {
            c.A0 = c.A1;
            c.RA = 2148612120;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16);
        c.SP += 24;
    }

    /// <summary>
    /// Sets the word at base-22288 to 1 (base being 2148204544). It stores A0 sign-extended from 16
    /// bits at base-22276 and A1's low byte (0–255) at base-22280.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113828(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612136);
        c.V1 = 2148204544;
        c.V0 = 0x1;
        m.WriteU32(c.V1 - 22288, c.V0);
        c.V0 = 2148204544;
        c.A0 = c.A0 << 16;
        c.A0 = (UInt32)((int)c.A0 >> 16);
        m.WriteU32(c.V0 - 22276, c.A0);
        c.V0 = 2148204544;
        c.A1 = c.A1 & 0xFF;
        m.WriteU32(c.V0 - 22280, c.A1);
    }

    /// <summary>
    /// Sets the same word to 1 and adds A0's low byte, sign-extended, to base-22280; 0xFE subtracts
    /// 2. Nothing clamps the total.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113854(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612180);
        c.V1 = 2148204544;
        c.V0 = 0x1;
        m.WriteU32(c.V1 - 22288, c.V0);
        c.V1 = 2148204544;
        c.A0 = c.A0 << 24;
        c.V0 = m.ReadU32(c.V1 - 22280);
        c.A0 = (UInt32)((int)c.A0 >> 24);
        c.V0 = c.V0 + c.A0;
        m.WriteU32(c.V1 - 22280, c.V0);
    }

    /// <summary>
    /// Zeroes base-22280 and base-22288 and leaves base-22276 as it is.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8011387C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148612220);
        c.V0 = 2148204544;
        m.WriteU32(c.V0 - 22280, 0);
        c.V0 = 2148204544;
        m.WriteU32(c.V0 - 22288, 0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113890(CpuContext c, IMemory m)
    {
        // Clears HI and LO, then hands control to the dispatcher at 0x801138F0.
        CallRing.Enter(2148612240);
        c.HI = 0; c.LO = 0;
        Dispatcher.Call(c, m, 0x801138F0);
    }
}
