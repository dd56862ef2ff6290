/*
 * Sets up and animates one large record and a stream of short-lived 64-byte slots, passing
 * arguments in A0–A3 and results in V0, and saving S registers and RA in a stack frame carved from
 * SP. func_80112C5C fills a 1580-byte record chosen by func_80057280 and stores the address of
 * ptr_80112E90 in it; ptr_80112E90 then grows and fades that record's values and resets its
 * counter. func_80112F30 resets three shared bytes at 0x80110000+19508..19510 and emits one slot
 * through func_801130B4, and func_80112F8C keeps emitting jittered slots while byte 19510 stays
 * below byte 19509. Each slot holds a routine address at +56 (ptr_801131C0, or one given by the
 * caller of func_801132A4), and ptr_801131C0 and func_801133BC advance a slot per call, handing it
 * to func_80043B50 after a fixed count.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Has no effect beyond the CallRing.Enter call: no register, stack slot or memory is touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112C54(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112C54u);
    }

    /// <summary>
    /// Initialises one 1580-byte record for the index passed in A0, picked through func_80057280,
    /// fills it from tables indexed by that A0 value, and sets the halfwords and flags at
    /// +1212..+1261 to their starting values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112C5C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112C5Cu);
        // The 40-byte frame keeps S0–S2 and RA at +24..+36, and SP+16 and SP+20 hold the extra
        // stack arguments for func_8007FB10.
        c.SP = c.SP - 40u;
        m.WriteU32((uint)((int)c.SP + 32), c.S2);
        // A0 is kept in S2 because the calls below reuse A0; S2 later selects a 1620-byte entry
        // and an 80-byte entry.
        c.S2 = c.A0;
        m.WriteU32((uint)((int)c.SP + 36), c.RA);
        m.WriteU32((uint)((int)c.SP + 28), c.S1);
        m.WriteU32((uint)((int)c.SP + 24), c.S0);
        c.RA = 0x80112C78u;
        func_80057280(c, m);
        // The func_80057280 result is sign-extended from 16 bits and multiplied by 1580 through
        // shifts and adds (3x, 99x, 396x, 395x, 1580x), so a result of 2 puts the record at
        // 0x800B0000+12936+3160.
        c.A1 = c.V0 << 16;
        c.A1 = unchecked((uint)((int)c.A1 >> 16));
        c.V1 = c.A1 << 1;
        c.V1 = c.V1 + c.A1;
        c.A0 = c.V1 << 5;
        c.V1 = c.V1 + c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A1;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 12936;
        c.S1 = c.V1 + c.A0;
        // S1 stays the record base for the rest of the method, and func_80058478 receives it in A0
        // with A1 still 1.
        c.A0 = c.S1;
        c.A1 = 1u;
        c.V1 = c.A1;
        m.WriteU8((uint)((int)c.S1 + 1516), unchecked((byte)c.V1));
        c.V1 = c.A1;
        // +1520 keeps the 16-bit value returned by func_80057280, which ptr_80112E90 later passes
        // to func_800573E8.
        m.WriteU16((uint)((int)c.S1 + 1520), unchecked((ushort)c.V0));
        c.V0 = 0x80110000u;
        c.V0 = c.V0 + 11920;
        // +1518 starts at 0, and ptr_80112E90 calls func_800566F8 only while it is 0.
        m.WriteU16((uint)((int)c.S1 + 1518), unchecked((ushort)0u));
        m.WriteU16((uint)((int)c.S1 + 0), unchecked((ushort)c.V1));
        // 0x80110000+11920 equals 0x80112E90, so +1528 holds the address of ptr_80112E90.
        m.WriteU32((uint)((int)c.S1 + 1528), c.V0);
        m.WriteU16((uint)((int)c.S1 + 1522), unchecked((ushort)c.S2));
        m.WriteU8((uint)((int)c.S1 + 1568), 0);
        c.RA = 0x80112CE0u;
        func_80058478(c, m);
        // (S2+1) is multiplied by 1620 through 7x, 28x, 27x, 432x, 405x and 1620x, so S2 = 0 reads
        // entry 1 of the table at 0x800B0000-11472.
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472;
        c.V0 = c.S2 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU16((uint)((int)c.V0 + 16));
        // Only the low 12 bits of +16 count; (x-2048)<<16 is positive just when x exceeds 2048, so
        // x = 3000 passes 1024 and any x up to 2048 passes 3072, with A1 = A3 = 0 either way.
        c.V0 = c.V0 & 0xFFFu;
        c.V0 = c.V0 - 2048u;
        c.V0 = c.V0 << 16;
        if ((int)c.V0 > (int)0u)
        {
            c.A1 = 0u;
            c.A0 = c.S1;
            c.A2 = 1024u;
        }
        else
        {
            c.A1 = 0u;
            c.A0 = c.S1;
            c.A2 = 3072u;
        }
        c.A3 = c.A1;
        c.RA = 0x80112D44u;
        func_800584E4(c, m);
        // S2*1620 plus 0x800B0000-9852 is the same entry as the (S2+1)*1620 plus 0x800B0000-11472
        // used above, since 11472-9852 = 1620.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        // S0 holds the block at 0x80110000+19524 across the call: it is passed as A1, and its
        // halfwords +8, +10 and +12 are read back afterwards.
        c.S0 = 0x80110000u;
        c.S0 = c.S0 + 19524;
        c.A1 = c.S0;
        c.V0 = 400u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072;
        // The fifth and sixth arguments of func_8007FB10 go in the stack slots SP+16 (400) and
        // SP+20 (0).
        m.WriteU32((uint)((int)c.SP + 16), c.V0);
        // S2*80 (5x, then 16x) indexes 80-byte entries at 0x800D0000+25072, and the word at +28 of
        // that entry becomes A2.
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32((uint)((int)c.SP + 20), 0u);
        c.A2 = m.ReadU32((uint)((int)c.V0 + 28));
        c.A3 = 0u;
        c.RA = 0x80112DA8u;
        func_8007FB10(c, m);
        // The three halfwords are sign-extended before func_800584D4 receives them with the record
        // in A0.
        c.A1 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S0 + 8)));
        c.A2 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S0 + 10)));
        c.A3 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S0 + 12)));
        c.A0 = c.S1;
        c.RA = 0x80112DBCu;
        func_800584D4(c, m);
        // func_800584F4 gets 3072 for all three values, and +1236..+1240 are set to the same 3072
        // below; ptr_80112E90 adds 400 to each per call.
        c.A0 = c.S1;
        c.A1 = 3072u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80112DD0u;
        func_800584F4(c, m);
        // The word at 0x800E0000-9416 is loaded now and used at the end as an index into 44-byte
        // entries.
        c.V0 = 0x800E0000u;
        c.V1 = m.ReadU32((uint)((int)c.V0 - 9416));
        c.V0 = 3072u;
        m.WriteU16((uint)((int)c.S1 + 1236), unchecked((ushort)c.V0));
        m.WriteU16((uint)((int)c.S1 + 1238), unchecked((ushort)c.V0));
        m.WriteU16((uint)((int)c.S1 + 1240), unchecked((ushort)c.V0));
        c.V0 = 2u;
        m.WriteU8((uint)((int)c.S1 + 1248), unchecked((byte)c.V0));
        // +1250..+1254 start at 256, and ptr_80112E90 overwrites them with 255 minus 31 times
        // +1518.
        c.V0 = 256u;
        m.WriteU16((uint)((int)c.S1 + 1250), unchecked((ushort)c.V0));
        m.WriteU16((uint)((int)c.S1 + 1252), unchecked((ushort)c.V0));
        m.WriteU16((uint)((int)c.S1 + 1254), unchecked((ushort)c.V0));
        c.V0 = 1u;
        m.WriteU8((uint)((int)c.S1 + 1217), 0);
        m.WriteU8((uint)((int)c.S1 + 1216), 0);
        m.WriteU16((uint)((int)c.S1 + 1224), unchecked((ushort)0u));
        m.WriteU16((uint)((int)c.S1 + 1226), unchecked((ushort)0u));
        m.WriteU16((uint)((int)c.S1 + 1228), unchecked((ushort)0u));
        m.WriteU16((uint)((int)c.S1 + 1230), unchecked((ushort)0u));
        m.WriteU16((uint)((int)c.S1 + 1232), unchecked((ushort)0u));
        m.WriteU16((uint)((int)c.S1 + 1234), unchecked((ushort)0u));
        m.WriteU8((uint)((int)c.S1 + 1256), unchecked((byte)c.V0));
        m.WriteU8((uint)((int)c.S1 + 1257), 0);
        m.WriteU16((uint)((int)c.S1 + 1258), unchecked((ushort)0u));
        m.WriteU8((uint)((int)c.S1 + 1221), 0);
        m.WriteU8((uint)((int)c.S1 + 1220), 0);
        m.WriteU8((uint)((int)c.S1 + 1260), 0);
        m.WriteU8((uint)((int)c.S1 + 1261), 0);
        m.WriteU8((uint)((int)c.S1 + 1222), 0);
        m.WriteU8((uint)((int)c.S1 + 1219), 0);
        m.WriteU8((uint)((int)c.S1 + 1218), 0);
        m.WriteU8((uint)((int)c.S1 + 1217), 0);
        m.WriteU8((uint)((int)c.S1 + 1216), 0);
        // V1*44 is built as 3x, 12x, 11x and 44x, so an index of 2 stores 0x800B0000+11176+88 at
        // +1212.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 11176;
        c.V0 = c.V0 + c.V1;
        m.WriteU32((uint)((int)c.S1 + 1212), c.V0);
        // Restores the saved registers and releases the 40-byte frame, so the caller sees S0–S2
        // and RA unchanged.
        c.RA = m.ReadU32((uint)((int)c.SP + 36));
        c.S2 = m.ReadU32((uint)((int)c.SP + 32));
        c.S1 = m.ReadU32((uint)((int)c.SP + 28));
        c.S0 = m.ReadU32((uint)((int)c.SP + 24));
        c.SP = c.SP + 40;
    }

    /// <summary>
    /// Advances a record set up by func_80112C5C, whose base arrives in A0: it stores 0xFFFF at +0
    /// and 1 at +1517, adds 400 to +1236..+1240, derives +1250..+1254 from the counter at +1518,
    /// and resets that counter once it reaches 8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80112E90(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112E90u);
        c.SP = c.SP - 24u;
        m.WriteU32((uint)((int)c.SP + 16), c.S0);
        c.S0 = c.A0;
        m.WriteU32((uint)((int)c.SP + 20), c.RA);
        c.V0 = m.ReadU16((uint)((int)c.S0 + 1518));
        // func_800566F8 is called, with the record still in A0 and A1 = 0, only when +1518 is 0;
        // both paths then store 0xFFFF at +0.
        if (c.V0 != 0u)
        {
            c.V0 = 4294967295u;
        }
        else
        {
            c.V0 = 4294967295u;
            c.A1 = 0u;
            c.RA = 0x80112EB8u;
            func_800566F8(c, m);
            c.V0 = 4294967295u;
        }
        m.WriteU16((uint)((int)c.S0 + 0), unchecked((ushort)c.V0));
        c.V0 = 1u;
        m.WriteU8((uint)((int)c.S0 + 1517), unchecked((byte)c.V0));
        c.V0 = m.ReadU16((uint)((int)c.S0 + 1236));
        c.V1 = m.ReadU16((uint)((int)c.S0 + 1238));
        // A0 takes the current +1518, which this method changes only through the reset below.
        c.A0 = m.ReadU16((uint)((int)c.S0 + 1518));
        c.V0 = c.V0 + 400u;
        c.V1 = c.V1 + 400u;
        m.WriteU16((uint)((int)c.S0 + 1238), unchecked((ushort)c.V1));
        // 255 minus 31 times the counter: counter 0 gives 255, 3 gives 162 and 8 gives 7, written
        // to +1250, +1252 and +1254.
        c.V1 = c.A0 << 5;
        c.V1 = c.V1 - c.A0;
        m.WriteU16((uint)((int)c.S0 + 1236), unchecked((ushort)c.V0));
        c.V0 = m.ReadU16((uint)((int)c.S0 + 1240));
        // The halfword was zero-extended, so the signed compare never sees a negative value, and 8
        // or more takes the reset branch.
        c.A0 = (uint)((int)c.A0 < 8u ? 1 : 0);
        c.V0 = c.V0 + 400u;
        m.WriteU16((uint)((int)c.S0 + 1240), unchecked((ushort)c.V0));
        c.V0 = 255u;
        c.V0 = c.V0 - c.V1;
        m.WriteU16((uint)((int)c.S0 + 1250), unchecked((ushort)c.V0));
        m.WriteU16((uint)((int)c.S0 + 1252), unchecked((ushort)c.V0));
        if (c.A0 != 0u)
        {
            m.WriteU16((uint)((int)c.S0 + 1254), unchecked((ushort)c.V0));
        }
        else
        {
            m.WriteU16((uint)((int)c.S0 + 1254), unchecked((ushort)c.V0));
            // At 8 or more the counter returns to 0, and func_800573E8 receives the sign-extended
            // value kept at +1520.
            c.A0 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S0 + 1520)));
            m.WriteU16((uint)((int)c.S0 + 1518), unchecked((ushort)0u));
            c.RA = 0x80112F20u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32((uint)((int)c.SP + 20));
        c.S0 = m.ReadU32((uint)((int)c.SP + 16));
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Starts a burst for the object in A0: it sets +20 to 1024 and +34 to 0, zeroes the rolling
    /// index byte at 0x80110000+19508, sets the limit byte at +19509 to four times the signed +32,
    /// emits one slot through func_801130B4, and leaves the index at 1 and the count byte +19510 at
    /// 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112F30(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112F30u);
        c.SP = c.SP - 24u;
        m.WriteU32((uint)((int)c.SP + 16), c.S0);
        c.S0 = 0x80110000u;
        c.V0 = 1024u;
        m.WriteU32((uint)((int)c.SP + 20), c.RA);
        m.WriteU16((uint)((int)c.A0 + 20), unchecked((ushort)c.V0));
        c.V0 = unchecked((uint)(short)m.ReadU16((uint)((int)c.A0 + 32)));
        c.V1 = 0x80110000u;
        m.WriteU8((uint)((int)c.S0 + 19508), 0);
        m.WriteU16((uint)((int)c.A0 + 34), unchecked((ushort)0u));
        // The limit is cut to a byte, so +32 = 3 gives 12, while +32 = 64 gives 256 and stores 0.
        c.V0 = c.V0 << 2;
        m.WriteU8((uint)((int)c.V1 + 19509), unchecked((byte)c.V0));
        c.RA = 0x80112F64u;
        func_801130B4(c, m);
        c.A0 = 0x80110000u;
        // +19508 is read after the call and incremented, so the next emission by func_80112F8C
        // uses index 1.
        c.V0 = m.ReadU8((uint)((int)c.S0 + 19508));
        c.RA = m.ReadU32((uint)((int)c.SP + 20));
        c.V0 = c.V0 + 1u;
        m.WriteU8((uint)((int)c.S0 + 19508), unchecked((byte)c.V0));
        c.S0 = m.ReadU32((uint)((int)c.SP + 16));
        c.V1 = 4u;
        // The count at +19510 starts at 4 and is compared with the limit by func_80112F8C, which
        // adds 4 per emission.
        m.WriteU8((uint)((int)c.A0 + 19510), unchecked((byte)c.V1));
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Emits one more slot for the object in A0 while the count byte +19510 is below the limit byte
    /// +19509. It jitters the object's +8 and +10, stamps +34 with the rolling index and +20 with a
    /// value of 0..2047, calls func_801130B4, adds 4 to the count and steps the index.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112F8C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112F8Cu);
        c.SP = c.SP - 32u;
        m.WriteU32((uint)((int)c.SP + 24), c.S2);
        c.S2 = 0x80110000u;
        c.V0 = 0x80110000u;
        c.V1 = m.ReadU8((uint)((int)c.S2 + 19510));
        c.V0 = m.ReadU8((uint)((int)c.V0 + 19509));
        m.WriteU32((uint)((int)c.SP + 20), c.S1);
        c.S1 = c.A0;
        m.WriteU32((uint)((int)c.SP + 28), c.RA);
        // This is a signed compare of two zero-extended bytes; with limit 12 and count 4, slots
        // are emitted at counts 4 and 8 and stop at 12, unless ptr_801131C0 lowers the count in
        // between.
        c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
        if (c.V1 == 0u)
        {
            m.WriteU32((uint)((int)c.SP + 16), c.S0);
        }
        else
        {
            m.WriteU32((uint)((int)c.SP + 16), c.S0);
            // S0 becomes a sign: -1 by default, or +1 when bit 0 of the func_8003246C result is
            // clear.
            c.S0 = 4294967295u;
            c.RA = 0x80112FC4u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 1u;
            if (c.V0 == 0u)
            {
                c.S0 = 1u;
            }
            c.RA = 0x80112FDCu;
            func_8003246C(c, m);
            // The second func_8003246C result is masked with the signed +32 and 50 is added, so
            // +32 = 3 gives a step of 50..53; that step times the sign is added to +8 as a 16-bit
            // value.
            c.V1 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S1 + 32)));
            c.V0 = c.V0 & c.V1;
            c.V0 = c.V0 + 50u;
            c.V1 = c.S0 << 16;
            c.V1 = unchecked((uint)((int)c.V1 >> 16));
            { long prod0 = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)prod0; c.HI = unchecked((uint)(prod0 >> 32)); }
            // The same sign and step are drawn again for +10, and the product is taken from LO,
            // the low 32 bits of the 64-bit multiply.
            c.S0 = 4294967295u;
            c.V0 = m.ReadU16((uint)((int)c.S1 + 8));
            c.A1 = c.LO;
            c.V0 = c.V0 + c.A1;
            m.WriteU16((uint)((int)c.S1 + 8), unchecked((ushort)c.V0));
            c.RA = 0x80113010u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 1u;
            if (c.V0 == 0u)
            {
                c.S0 = 1u;
            }
            c.RA = 0x80113028u;
            func_8003246C(c, m);
            c.V1 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S1 + 32)));
            c.V0 = c.V0 & c.V1;
            c.V0 = c.V0 + 50u;
            c.V1 = c.S0 << 16;
            c.V1 = unchecked((uint)((int)c.V1 >> 16));
            { long prod1 = (long)(int)c.V0 * (long)(int)c.V1; c.LO = (uint)prod1; c.HI = unchecked((uint)(prod1 >> 32)); }
            c.S0 = 0x80110000u;
            c.V1 = m.ReadU8((uint)((int)c.S0 + 19508));
            c.V0 = m.ReadU16((uint)((int)c.S1 + 10));
            // +34 gets the rolling index, which func_801130B4 copies into the slot's +32.
            m.WriteU16((uint)((int)c.S1 + 34), unchecked((ushort)c.V1));
            c.A1 = c.LO;
            c.V0 = c.V0 + c.A1;
            m.WriteU16((uint)((int)c.S1 + 10), unchecked((ushort)c.V0));
            c.RA = 0x80113064u;
            func_8003246C(c, m);
            // The low 11 bits give 0..2047 for +20, which func_801130B4 copies into the slot's
            // +34, +20, +22 and +24.
            c.V0 = c.V0 & 0x7FFu;
            c.A0 = c.S1;
            m.WriteU16((uint)((int)c.S1 + 20), unchecked((ushort)c.V0));
            c.RA = 0x80113074u;
            func_801130B4(c, m);
            c.V0 = m.ReadU8((uint)((int)c.S2 + 19510));
            c.V1 = m.ReadU8((uint)((int)c.S0 + 19508));
            c.V0 = c.V0 + 4u;
            m.WriteU8((uint)((int)c.S2 + 19510), unchecked((byte)c.V0));
            // The index wraps to 0 after 9 instead of reaching 10, so it cycles through 0..9.
            c.V0 = 9u;
            if (c.V1 != c.V0)
            {
                c.V0 = c.V1 + 1u;
                m.WriteU8((uint)((int)c.S0 + 19508), unchecked((byte)c.V0));
            }
            else
            {
                c.V0 = c.V1 + 1u;
                m.WriteU8((uint)((int)c.S0 + 19508), 0);
            }
        }
        c.RA = m.ReadU32((uint)((int)c.SP + 28));
        c.S2 = m.ReadU32((uint)((int)c.SP + 24));
        c.S1 = m.ReadU32((uint)((int)c.SP + 20));
        c.S0 = m.ReadU32((uint)((int)c.SP + 16));
        c.SP = c.SP + 32;
    }

    /// <summary>
    /// Claims a slot through func_80043984 and, unless that returns -1, fills the 64-byte slot from
    /// the object in A0: it copies +8, +10, +12, +52, +34 and +20, stores the address of
    /// ptr_801131C0 at +56, clears +36, and sets +30 at random to 256 or -256.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801130B4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801130B4u);
        c.SP = c.SP - 32u;
        m.WriteU32((uint)((int)c.SP + 20), c.S1);
        c.S1 = c.A0;
        m.WriteU32((uint)((int)c.SP + 24), c.RA);
        m.WriteU32((uint)((int)c.SP + 16), c.S0);
        c.RA = 0x801130CCu;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 4294967295u;
        if (c.S0 == c.V0)
        {
            // The slot index, or -1 on failure, is stored at 0x800B0000-20056 on both paths.
            m.WriteU32((uint)((int)c.V1 - 20056), c.S0);
        }
        else
        {
            m.WriteU32((uint)((int)c.V1 - 20056), c.S0);
            c.A1 = 2u;
            // The slot address is index times 64 plus 0x800B0000-3352, so index 3 gives
            // 0x800B0000-3352+192.
            c.S0 = c.S0 << 6;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352;
            c.A0 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S1 + 52)));
            c.S0 = c.S0 + c.V0;
            // func_80010D3C gets the object's signed +52 plus 1, with A1 = 2, and its result is
            // stored at slot+2.
            c.A0 = c.A0 + 1u;
            c.RA = 0x80113100u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            m.WriteU16((uint)((int)c.S0 + 2), unchecked((ushort)c.V0));
            c.RA = 0x80113110u;
            func_8006D2C8(c, m);
            c.V0 = 0x80110000u;
            // 0x80110000+12736 equals 0x801131C0, so +56 holds the address of ptr_801131C0, which
            // counts the +36 that is cleared below.
            c.V0 = c.V0 + 12736;
            m.WriteU32((uint)((int)c.S0 + 56), c.V0);
            c.V0 = m.ReadU16((uint)((int)c.S1 + 52));
            m.WriteU16((uint)((int)c.S0 + 52), unchecked((ushort)c.V0));
            c.V0 = m.ReadU16((uint)((int)c.S1 + 34));
            m.WriteU16((uint)((int)c.S0 + 32), unchecked((ushort)c.V0));
            c.V0 = m.ReadU16((uint)((int)c.S1 + 20));
            m.WriteU16((uint)((int)c.S0 + 36), unchecked((ushort)0u));
            m.WriteU16((uint)((int)c.S0 + 34), unchecked((ushort)c.V0));
            c.V0 = m.ReadU16((uint)((int)c.S1 + 8));
            c.A0 = c.S0;
            m.WriteU16((uint)((int)c.S0 + 8), unchecked((ushort)c.V0));
            c.V0 = m.ReadU16((uint)((int)c.S1 + 10));
            c.A1 = 128u;
            m.WriteU16((uint)((int)c.S0 + 10), unchecked((ushort)c.V0));
            // +34 was just copied from the object's +20 and is repeated into +20, +22 and +24,
            // while +12 takes the object's +12 that A3 held.
            c.V0 = m.ReadU16((uint)((int)c.S0 + 34));
            c.A3 = m.ReadU16((uint)((int)c.S1 + 12));
            c.V1 = c.V0;
            c.A2 = c.V0;
            m.WriteU16((uint)((int)c.S0 + 24), unchecked((ushort)c.A2));
            c.A2 = c.A1;
            m.WriteU16((uint)((int)c.S0 + 12), unchecked((ushort)c.A3));
            // func_8006D58C is called with 128 for all three values, before +14, +16 and +18 are
            // cleared.
            c.A3 = c.A1;
            m.WriteU16((uint)((int)c.S0 + 20), unchecked((ushort)c.V0));
            m.WriteU16((uint)((int)c.S0 + 22), unchecked((ushort)c.V1));
            c.RA = 0x80113184u;
            func_8006D58C(c, m);
            m.WriteU16((uint)((int)c.S0 + 14), unchecked((ushort)0u));
            m.WriteU16((uint)((int)c.S0 + 16), unchecked((ushort)0u));
            m.WriteU16((uint)((int)c.S0 + 18), unchecked((ushort)0u));
            c.RA = 0x80113194u;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            // Bit 9 of a func_8003246C result picks the sign: 0x200-256 gives 256, and 0-256 gives
            // -256, stored as 0xFF00.
            c.V0 = c.V0 & 0x200u;
            c.V0 = c.V0 - 256u;
            m.WriteU16((uint)((int)c.A0 + 30), unchecked((ushort)c.V0));
            c.RA = 0x801131ACu;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32((uint)((int)c.SP + 24));
        c.S1 = m.ReadU32((uint)((int)c.SP + 20));
        c.S0 = m.ReadU32((uint)((int)c.SP + 16));
        c.SP = c.SP + 32;
    }

    /// <summary>
    /// Advances one slot filled by func_801130B4. It adds 100 to +34, or 1024 on the call where +36
    /// is 3, copies +34 into +20 and +22 and counts calls in +36. From the fourth call it shrinks
    /// +38..+42 to three quarters, and from the tenth it lowers +19510 and passes the slot to
    /// func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801131C0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801131C0u);
        c.SP = c.SP - 24u;
        m.WriteU32((uint)((int)c.SP + 16), c.S0);
        c.S0 = c.A0;
        m.WriteU32((uint)((int)c.SP + 20), c.RA);
        c.V1 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S0 + 36)));
        c.V0 = 3u;
        // +34 starts from the object's +20, gains 300 over calls 1 to 3, and then gains 1024 on
        // call 4.
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU16((uint)((int)c.S0 + 34));
            c.V0 = c.V0 + 1024u;
        }
        else
        {
            c.V0 = m.ReadU16((uint)((int)c.S0 + 34));
            c.V0 = c.V0 + 100u;
        }
        m.WriteU16((uint)((int)c.S0 + 34), unchecked((ushort)c.V0));
        c.V0 = m.ReadU16((uint)((int)c.S0 + 34));
        c.V1 = m.ReadU16((uint)((int)c.S0 + 36));
        c.A0 = c.V0;
        c.V1 = c.V1 + 1u;
        m.WriteU16((uint)((int)c.S0 + 36), unchecked((ushort)c.V1));
        c.V1 = c.V1 << 16;
        c.V1 = unchecked((uint)((int)c.V1 >> 16));
        // The test uses the incremented count, so calls 1 to 3 leave the values alone and call 4
        // and later scale them.
        c.V1 = (uint)((int)c.V1 < 4 ? 1 : 0);
        m.WriteU16((uint)((int)c.S0 + 20), unchecked((ushort)c.V0));
        if (c.V1 != 0u)
        {
            m.WriteU16((uint)((int)c.S0 + 22), unchecked((ushort)c.A0));
        }
        else
        {
            m.WriteU16((uint)((int)c.S0 + 22), unchecked((ushort)c.A0));
            c.A0 = c.S0;
            c.A1 = m.ReadU16((uint)((int)c.S0 + 38));
            c.A2 = m.ReadU16((uint)((int)c.S0 + 40));
            c.A3 = m.ReadU16((uint)((int)c.S0 + 42));
            // Each value is sign-extended from 16 bits and reduced by itself shifted
            // arithmetically right by 2, so 128 becomes 96 and -10 becomes -10-(-3) = -7.
            c.A1 = c.A1 << 16;
            c.T0 = unchecked((uint)((int)c.A1 >> 16));
            c.A1 = unchecked((uint)((int)c.A1 >> 18));
            c.A2 = c.A2 << 16;
            c.V1 = unchecked((uint)((int)c.A2 >> 16));
            c.A2 = unchecked((uint)((int)c.A2 >> 18));
            c.A3 = c.A3 << 16;
            c.V0 = unchecked((uint)((int)c.A3 >> 16));
            c.A3 = unchecked((uint)((int)c.A3 >> 18));
            c.A1 = c.T0 - c.A1;
            c.A2 = c.V1 - c.A2;
            c.A3 = c.V0 - c.A3;
            c.RA = 0x8011326Cu;
            func_8006D58C(c, m);
        }
        c.V0 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S0 + 36)));
        // Once the count reaches 10, the count byte at 0x80110000+19510 drops by 1, which reopens
        // room under the limit checked in func_80112F8C, and the slot goes to func_80043B50.
        c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V1 = 0x80110000u;
        }
        else
        {
            c.V1 = 0x80110000u;
            c.V0 = m.ReadU8((uint)((int)c.V1 + 19510));
            c.A0 = c.S0;
            c.V0 = c.V0 - 1u;
            m.WriteU8((uint)((int)c.V1 + 19510), unchecked((byte)c.V0));
            c.RA = 0x80113294u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32((uint)((int)c.SP + 20));
        c.S0 = m.ReadU32((uint)((int)c.SP + 16));
        c.SP = c.SP + 24;
    }

    /// <summary>
    /// Fills a slot like func_801130B4 does, but stores the routine address given in A1 at +56. It
    /// copies the object's +32 rather than +34 into +32, clears +4, passes A1 = 0 to func_80010D3C,
    /// and passes 4 to func_8006D400.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801132A4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801132A4u);
        c.SP = c.SP - 32u;
        m.WriteU32((uint)((int)c.SP + 20), c.S1);
        c.S1 = c.A0;
        m.WriteU32((uint)((int)c.SP + 24), c.S2);
        // A1 is kept in S2 across the calls so that it can become the slot's +56.
        c.S2 = c.A1;
        m.WriteU32((uint)((int)c.SP + 28), c.RA);
        m.WriteU32((uint)((int)c.SP + 16), c.S0);
        c.RA = 0x801132C4u;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S0 = c.V0;
        c.V0 = 4294967295u;
        if (c.S0 == c.V0)
        {
            m.WriteU32((uint)((int)c.V1 - 20056), c.S0);
        }
        else
        {
            m.WriteU32((uint)((int)c.V1 - 20056), c.S0);
            c.A1 = 0u;
            c.S0 = c.S0 << 6;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352;
            c.A0 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S1 + 52)));
            c.S0 = c.S0 + c.V0;
            c.A0 = c.A0 + 1u;
            c.RA = 0x801132F8u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            m.WriteU16((uint)((int)c.S0 + 2), unchecked((ushort)c.V0));
            c.RA = 0x80113308u;
            func_8006D2C8(c, m);
            m.WriteU32((uint)((int)c.S0 + 56), c.S2);
            c.V0 = m.ReadU16((uint)((int)c.S1 + 52));
            m.WriteU16((uint)((int)c.S0 + 52), unchecked((ushort)c.V0));
            c.V0 = m.ReadU16((uint)((int)c.S1 + 32));
            m.WriteU16((uint)((int)c.S0 + 32), unchecked((ushort)c.V0));
            c.V0 = m.ReadU16((uint)((int)c.S1 + 20));
            m.WriteU16((uint)((int)c.S0 + 36), unchecked((ushort)0u));
            m.WriteU16((uint)((int)c.S0 + 34), unchecked((ushort)c.V0));
            c.V0 = m.ReadU16((uint)((int)c.S1 + 8));
            m.WriteU16((uint)((int)c.S0 + 8), unchecked((ushort)c.V0));
            c.V0 = m.ReadU16((uint)((int)c.S1 + 10));
            c.A0 = c.S0;
            m.WriteU16((uint)((int)c.S0 + 10), unchecked((ushort)c.V0));
            c.A3 = m.ReadU16((uint)((int)c.S1 + 12));
            c.V0 = m.ReadU16((uint)((int)c.S0 + 34));
            c.A1 = 128u;
            m.WriteU16((uint)((int)c.S0 + 14), unchecked((ushort)0u));
            m.WriteU16((uint)((int)c.S0 + 16), unchecked((ushort)0u));
            m.WriteU16((uint)((int)c.S0 + 18), unchecked((ushort)0u));
            m.WriteU8((uint)((int)c.S0 + 4), 0);
            c.V1 = c.V0;
            c.A2 = c.V0;
            m.WriteU16((uint)((int)c.S0 + 20), unchecked((ushort)c.V0));
            // +30 is set to -100 (0xFF9C) before func_8006D58C runs, then replaced with the
            // object's +34 before func_8006D400 runs.
            c.V0 = 4294967196u;
            m.WriteU16((uint)((int)c.S0 + 24), unchecked((ushort)c.A2));
            c.A2 = c.A1;
            m.WriteU16((uint)((int)c.S0 + 12), unchecked((ushort)c.A3));
            c.A3 = c.A1;
            m.WriteU16((uint)((int)c.S0 + 22), unchecked((ushort)c.V1));
            m.WriteU16((uint)((int)c.S0 + 30), unchecked((ushort)c.V0));
            c.RA = 0x80113390u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.V0 = m.ReadU16((uint)((int)c.S1 + 34));
            c.A1 = 4u;
            m.WriteU16((uint)((int)c.A0 + 30), unchecked((ushort)c.V0));
            c.RA = 0x801133A4u;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32((uint)((int)c.SP + 28));
        c.S2 = m.ReadU32((uint)((int)c.SP + 24));
        c.S1 = m.ReadU32((uint)((int)c.SP + 20));
        c.S0 = m.ReadU32((uint)((int)c.SP + 16));
        c.SP = c.SP + 32;
    }

    /// <summary>
    /// Advances a slot per call: adds 100 to +34, or 1024 when the count at +36 is 4, passes the
    /// block at 0x80110000+19524 to func_80111328 and copies its +8 and +10 into the slot. It
    /// counts calls in +36, shrinks +38..+42 by 16 from the fifth call, and passes the slot to
    /// func_80043B50 from the ninth.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801133BC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801133BCu);
        c.SP = c.SP - 32u;
        m.WriteU32((uint)((int)c.SP + 20), c.S1);
        c.S1 = c.A0;
        m.WriteU32((uint)((int)c.SP + 24), c.RA);
        m.WriteU32((uint)((int)c.SP + 16), c.S0);
        c.V1 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S1 + 36)));
        c.V0 = 4u;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU16((uint)((int)c.S1 + 34));
            c.V0 = c.V0 + 1024u;
        }
        else
        {
            c.V0 = m.ReadU16((uint)((int)c.S1 + 34));
            c.V0 = c.V0 + 100u;
        }
        m.WriteU16((uint)((int)c.S1 + 34), unchecked((ushort)c.V0));
        c.A1 = 2u;
        c.S0 = 0x80110000u;
        c.S0 = c.S0 + 19524;
        c.A2 = c.S0;
        // func_80111328 gets the slot's signed +52, A1 = 2, the block address, and A3 = 25.
        c.A0 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S1 + 52)));
        c.A3 = 25u;
        c.RA = 0x80113418u;
        func_80111328(c, m);
        c.V0 = m.ReadU16((uint)((int)c.S0 + 8));
        c.A0 = m.ReadU16((uint)((int)c.S1 + 34));
        m.WriteU16((uint)((int)c.S1 + 8), unchecked((ushort)c.V0));
        // A1 holds block+10 until it is written to the slot's +10 in either branch below.
        c.A1 = m.ReadU16((uint)((int)c.S0 + 10));
        c.V0 = m.ReadU16((uint)((int)c.S1 + 36));
        c.V1 = c.A0;
        m.WriteU16((uint)((int)c.S1 + 20), unchecked((ushort)c.A0));
        m.WriteU16((uint)((int)c.S1 + 22), unchecked((ushort)c.V1));
        c.V0 = c.V0 + 1u;
        m.WriteU16((uint)((int)c.S1 + 36), unchecked((ushort)c.V0));
        c.V0 = c.V0 << 16;
        c.V0 = unchecked((uint)((int)c.V0 >> 16));
        // From count 5, +38, +40 and +42 are each lowered by 16 and passed to func_8006D58C, so
        // 128 becomes 112.
        c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
        if (c.V0 != 0u)
        {
            m.WriteU16((uint)((int)c.S1 + 10), unchecked((ushort)c.A1));
        }
        else
        {
            m.WriteU16((uint)((int)c.S1 + 10), unchecked((ushort)c.A1));
            c.A0 = c.S1;
            c.A1 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S1 + 38)));
            c.A2 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S1 + 40)));
            c.A3 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S1 + 42)));
            c.A1 = c.A1 - 16u;
            c.A2 = c.A2 - 16u;
            c.A3 = c.A3 - 16u;
            c.RA = 0x80113474u;
            func_8006D58C(c, m);
        }
        c.V0 = unchecked((uint)(short)m.ReadU16((uint)((int)c.S1 + 36)));
        // The slot is released once the count reaches 9; this routine leaves the byte at
        // 0x80110000+19510 alone.
        c.V0 = (uint)((int)c.V0 < 9 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = c.S1;
            c.RA = 0x80113490u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32((uint)((int)c.SP + 24));
        c.S1 = m.ReadU32((uint)((int)c.SP + 20));
        c.S0 = m.ReadU32((uint)((int)c.SP + 16));
        c.SP = c.SP + 32;
    }
}
