/*
 * Starts, advances and ends two numbered slots (0 and 1) held inside objects reached through the
 * pointer table at 0x80114CB0, and sets up entries in the 64-byte table at 0x800AF2E8.
 * func_80113AB8 chooses a slot, sets that slot's mask bit from 0x80114C5C in the per-index flag
 * byte at 0x80114CB8 and seeds the slot's halfwords. ptr_80113D58 then raises and decays those
 * halfwords for each slot whose bit is set, and after ten calls hands the slot to func_80113CBC,
 * which clears the bit. func_80113F9C fills a 64-byte entry and stores ptr_801141C4's address in
 * it; ptr_801141C4 refreshes that entry and counts it down. Both refresh paths read halfwords 8,
 * 10 and 12 of the block at 0x80114C68 right after calling func_8007FB10. The remaining three
 * methods set, adjust and clear a flag and a capped value in words below 0x800B0000.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Starts slot A0 for pointer-table index A1. The object's halfword at +1522 selects a
    /// 1620-byte record n, and when byte 6 of that record is nonzero the slot is swapped. The
    /// chosen slot's fields, 56 bytes apart per slot, are then seeded for ptr_80113D58.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113AB8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113AB8u);
        c.SP -= 40u;
        m.WriteU32(c.SP + 32u, c.S2);
        c.S2 = c.A0;
        c.V1 = 0x80114CB0u;
        c.V0 = (c.A1 << 2) + c.V1;
        m.WriteU32(c.SP + 36u, c.RA);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        c.V0 = m.ReadU32(c.V0);
        c.A0 = 0x800AD330u;
        // 0x800AD330 + 1620*(n+1) equals 0x800AD984 + 1620*n, so this reads byte 6 of the same
        // record n that func_8007FB10 receives below. The shifts build 1620 as 7*4-1=27, then
        // 27*15=405, then 405*4.
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 1522u) + 1u;
        c.V1 = (c.V0 << 3) - c.V0;
        c.V1 = (c.V1 << 2) - c.V0;
        c.V0 = (c.V1 << 4) - c.V1;
        c.V0 = (c.V0 << 2) + c.A0;
        c.V0 = m.ReadU8(c.V0 + 6u);
        if (c.V0 != 0u)
        {
            // With A0=0 this gives 1, with A0=1 it gives 0, and any other value gives 1. The
            // result picks the mask, the table word and the field group used below.
            c.S2 = c.S2 != 1u ? 1u : 0u;
        }

        c.A0 = c.A1 + 0x80114CB8u;
        c.V0 = c.S2 + 0x80114C5Cu;
        c.S0 = c.A1 << 2;
        c.A1 = 0x800AD984u;
        c.S1 = 0x80114C68u;
        c.V1 = m.ReadU8(c.A0);
        c.V0 = m.ReadU8(c.V0);
        c.V1 |= c.V0;
        c.V0 = 0x80114CB0u;
        c.S0 += c.V0;
        c.V0 = 0x80114C60u;
        // Sets the slot's bit in the index's flag byte. ptr_80113D58 tests this bit and
        // func_80113CBC clears it.
        m.WriteU8(c.A0, (byte)c.V1);
        c.V1 = (c.S2 << 2) + c.V0;
        // The slot's word from 0x80114C60 picks one of the 20 words in record n's 80-byte row at
        // 0x800D61F0. For example, n=2 and word 3 give 0x800D61F0+160+12.
        c.A2 = m.ReadU32(c.V1);
        c.V1 = 0x800D61F0u;
        c.A0 = m.ReadU32(c.S0);
        c.A3 = (uint)(short)m.ReadU16(c.A0 + 1522u);
        c.A2 <<= 2;
        // The two zero words at SP+16 and SP+20 are the fifth and sixth arguments to
        // func_8007FB10. They follow A0 (record n), A1 (the 0x80114C68 block), A2 (the table word)
        // and A3=0.
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.V0 = (c.A3 << 3) - c.A3;
        c.V0 = (c.V0 << 2) - c.A3;
        c.A0 = (c.V0 << 4) - c.V0;
        c.A0 <<= 2;
        c.V0 = ((c.A3 << 2) + c.A3) << 4;
        c.A2 += c.V0;
        c.A2 += c.V1;
        c.A0 += c.A1;
        c.A1 = c.S1;
        c.A2 = m.ReadU32(c.A2);
        c.A3 = 0u;
        c.RA = 0x80113BECu;
        func_8007FB10(c, m);

        // The field offset is slot*56, so slot 1's field at 1224 sits at 1280.
        c.V1 = ((c.S2 << 3) - c.S2) << 3;
        c.V0 = m.ReadU32(c.S0) + c.V1;
        m.WriteU8(c.V0 + 1257u, 0);
        c.V0 = m.ReadU32(c.S0) + c.V1;
        // Copies halfwords 8, 10 and 12 of the block, as they stand after the call, into the
        // slot's fields at +1224, +1226 and +1228.
        c.A0 = m.ReadU16(c.S1 + 8u);
        m.WriteU16(c.V0 + 1224u, (ushort)c.A0);
        c.V0 = m.ReadU32(c.S0) + c.V1;
        c.A0 = m.ReadU16(c.S1 + 10u);
        m.WriteU16(c.V0 + 1226u, (ushort)c.A0);
        c.V0 = m.ReadU32(c.S0) + c.V1;
        c.A0 = m.ReadU16(c.S1 + 12u);
        m.WriteU16(c.V0 + 1228u, (ushort)c.A0);
        c.V0 = m.ReadU32(c.S0) + c.V1;
        // Resets the slot's call counter; ptr_80113D58 ends the slot when this counter reaches 10.
        m.WriteU16(c.V0 + 1242u, 0);
        // These are start values that ptr_80113D58 raises by 250 per call, so 750 grows to 3250
        // over the ten calls a slot lasts.
        c.A0 = 750u;
        c.V0 = m.ReadU32(c.S0) + c.V1;
        m.WriteU16(c.V0 + 1236u, (ushort)c.A0);
        c.V0 = m.ReadU32(c.S0) + c.V1;
        m.WriteU16(c.V0 + 1238u, (ushort)c.A0);
        c.V0 = m.ReadU32(c.S0) + c.V1;
        m.WriteU16(c.V0 + 1240u, (ushort)c.A0);
        // These are start values that ptr_80113D58 halves from the slot's fourth call on: 128
        // falls through 64, 32 and so on to 1 by the tenth call.
        c.A0 = 128u;
        c.V0 = m.ReadU32(c.S0) + c.V1;
        m.WriteU16(c.V0 + 1250u, (ushort)c.A0);
        c.V0 = m.ReadU32(c.S0) + c.V1;
        m.WriteU16(c.V0 + 1252u, (ushort)c.A0);
        c.V0 = m.ReadU32(c.S0) + c.V1;
        m.WriteU16(c.V0 + 1254u, (ushort)c.A0);

        c.RA = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP += 40u;
    }

    /// <summary>
    /// Ends slot A0 for index A1, undoing the OR done in func_80113AB8. When the byte at
    /// 0x80114CAA+A1 is nonzero, it also calls func_800573E8 with the object's signed halfword at
    /// +1520.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113CBC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113CBCu);
        c.SP -= 24u;
        c.V0 = 0x80114CB0u;
        c.V1 = c.A1 << 2;
        c.A3 = c.V1 + c.V0;
        // A0*56 selects the slot's field group, the same stride func_80113AB8 uses.
        c.V0 = ((c.A0 << 3) - c.A0) << 3;
        c.A2 = 0x80114CB8u;
        m.WriteU32(c.SP + 16u, c.RA);
        c.V1 = m.ReadU32(c.A3);
        c.A2 = c.A1 + c.A2;
        c.V1 += c.V0;
        c.V0 = 0x80114C5Cu;
        c.A0 += c.V0;
        m.WriteU8(c.V1 + 1257u, 0);
        c.V0 = m.ReadU8(c.A0);
        c.V1 = m.ReadU8(c.A2);
        // ANDing with the inverted mask clears only the bits set in this slot's mask byte.
        c.V0 = ~c.V0;
        c.V1 &= c.V0;
        c.V0 = 0x80114CAAu;
        c.A1 += c.V0;
        m.WriteU8(c.A2, (byte)c.V1);
        c.V0 = m.ReadU8(c.A1);
        if (c.V0 != 0u)
        {
            c.V0 = m.ReadU32(c.A3);
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 1520u);
            c.RA = 0x80113D48u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }

    /// <summary>
    /// Handles one object (A0): writes 0xFFFF to its halfword at +0, sets byte +1517 to 1, calls
    /// func_800566F8 when the halfword at +1518 is zero, then advances each active slot. A slot is
    /// active when its mask bit is set in the flag byte for the index at +1510. Slot 1 is handled
    /// before slot 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80113D58(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113D58u);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        c.V1 = m.ReadU16(c.S0 + 1518u);
        c.V0 = uint.MaxValue;
        m.WriteU16(c.S0, (ushort)c.V0);
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1517u, (byte)c.V0);
        if (c.V1 == 0u)
        {
            c.A1 = 0u;
            c.RA = 0x80113D88u;
            // A0 still holds the object here, so func_800566F8 receives the object with A1=0.
            func_800566F8(c, m);
        }

        c.V0 = 0x80114CB8u;
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 1510u);
        c.A0 = 0x80110000u;
        c.V1 += c.V0;
        c.V0 = m.ReadU8(c.V1);
        // 0x80110000+19549 is 0x80114C5D, the slot-1 mask byte. This block therefore works on the
        // slot-1 fields at +1292..+1310, which are the slot-0 offsets plus 56.
        c.V1 = m.ReadU8(c.A0 + 19549u);
        c.V0 &= c.V1;
        if (c.V0 != 0u)
        {
            c.V0 = m.ReadU16(c.S0 + 1292u);
            c.V1 = m.ReadU16(c.S0 + 1294u);
            c.V0 += 250u;
            m.WriteU16(c.S0 + 1292u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 1296u);
            c.V1 += 250u;
            m.WriteU16(c.S0 + 1294u, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 1298u);
            c.V0 += 250u;
            // Decay begins only once the counter at +1298 is 3 or more, that is, from the slot's
            // fourth call.
            c.V1 = (int)c.V1 < 3 ? 1u : 0u;
            m.WriteU16(c.S0 + 1296u, (ushort)c.V0);
            if (c.V1 == 0u)
            {
                c.V1 = m.ReadU16(c.S0 + 1306u);
                c.A0 = m.ReadU16(c.S0 + 1308u);
                // Each value loses half of itself, using an arithmetic shift of its signed 16-bit
                // form: 128 becomes 64, 1 stays 1, and -5 becomes -2.
                c.V0 = (uint)((int)(c.V1 << 16) >> 17);
                c.V1 -= c.V0;
                c.V0 = (uint)((int)(c.A0 << 16) >> 17);
                m.WriteU16(c.S0 + 1306u, (ushort)c.V1);
                c.V1 = m.ReadU16(c.S0 + 1310u);
                c.A0 -= c.V0;
                m.WriteU16(c.S0 + 1308u, (ushort)c.A0);
                c.V0 = (uint)((int)(c.V1 << 16) >> 17);
                c.V1 -= c.V0;
                m.WriteU16(c.S0 + 1310u, (ushort)c.V1);
            }
            c.V0 = m.ReadU16(c.S0 + 1298u) + 1u;
            m.WriteU16(c.S0 + 1298u, (ushort)c.V0);
            // The counter is tested after the increment, as signed 16-bit. The tenth call takes it
            // to 10 and ends slot 1 through func_80113CBC with A0=1.
            c.V0 = (uint)((int)(c.V0 << 16) >> 16);
            c.V0 = (int)c.V0 < 10 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 1510u);
                c.A0 = 1u;
                c.RA = 0x80113E50u;
                func_80113CBC(c, m);
            }
        }

        c.V0 = 0x80114CB8u;
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 1510u);
        c.A0 = 0x80110000u;
        c.V1 += c.V0;
        c.V0 = m.ReadU8(c.V1);
        // 0x80114C5C is the slot-0 mask byte. This block repeats the steps above on the slot-0
        // fields at +1236..+1254 and ends slot 0 with A0=0.
        c.V1 = m.ReadU8(c.A0 + 19548u);
        c.V0 &= c.V1;
        if (c.V0 != 0u)
        {
            c.V0 = m.ReadU16(c.S0 + 1236u);
            c.V1 = m.ReadU16(c.S0 + 1238u);
            c.V0 += 250u;
            m.WriteU16(c.S0 + 1236u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 1240u);
            c.V1 += 250u;
            m.WriteU16(c.S0 + 1238u, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 1242u);
            c.V0 += 250u;
            c.V1 = (int)c.V1 < 3 ? 1u : 0u;
            m.WriteU16(c.S0 + 1240u, (ushort)c.V0);
            if (c.V1 == 0u)
            {
                c.V1 = m.ReadU16(c.S0 + 1250u);
                c.A0 = m.ReadU16(c.S0 + 1252u);
                c.V0 = (uint)((int)(c.V1 << 16) >> 17);
                c.V1 -= c.V0;
                c.V0 = (uint)((int)(c.A0 << 16) >> 17);
                m.WriteU16(c.S0 + 1250u, (ushort)c.V1);
                c.V1 = m.ReadU16(c.S0 + 1254u);
                c.A0 -= c.V0;
                m.WriteU16(c.S0 + 1252u, (ushort)c.A0);
                c.V0 = (uint)((int)(c.V1 << 16) >> 17);
                c.V1 -= c.V0;
                m.WriteU16(c.S0 + 1254u, (ushort)c.V1);
            }
            c.V0 = m.ReadU16(c.S0 + 1242u) + 1u;
            m.WriteU16(c.S0 + 1242u, (ushort)c.V0);
            c.V0 = (uint)((int)(c.V0 << 16) >> 16);
            c.V0 = (int)c.V0 < 10 ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 1510u);
                c.A0 = 0u;
                c.RA = 0x80113F18u;
                func_80113CBC(c, m);
            }
        }

        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }

    /// <summary>
    /// Sets the word at 0x800B0000-22288 to 1. It stores A0's low 16 bits, sign-extended, at -22276
    /// and A1's low byte at -22280. func_80113F90 clears the first word, and func_80113F54_ROG_rel2
    /// adjusts the -22280 value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113F28(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113F28u);
        c.V1 = 0x800B0000u;
        c.V0 = 1u;
        m.WriteU32(c.V1 - 22288u, c.V0);
        c.V0 = 0x800B0000u;
        c.A0 = (uint)((int)(c.A0 << 16) >> 16);
        m.WriteU32(c.V0 - 22276u, c.A0);
        c.A1 &= 255u;
        m.WriteU32(c.V0 - 22280u, c.A1);
    }

    /// <summary>
    /// Adds a signed byte delta to the value at 0x800B0000-22280, capped at 255: 200 with +60 gives
    /// 255, while 200 with -30 gives 170. The cap test uses the signed halfword read from that
    /// address, while the add uses the whole word.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113F54_ROG_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113F54u);
        c.V1 = 0x800B0000u;
        c.V0 = (uint)(short)m.ReadU16(c.V1 - 22280u);
        // Sign-extends the low byte, so 0xFF counts as -1 and 0x7F as 127.
        c.A0 = (uint)((int)(c.A0 << 24) >> 24);
        c.V0 = c.A0 + c.V0;
        c.V0 = (int)c.V0 < 256 ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.V0 = 255u;
            m.WriteU32(c.V1 - 22280u, c.V0);
            return;
        }
        c.V0 = m.ReadU32(c.V1 - 22280u) + c.A0;
        m.WriteU32(c.V1 - 22280u, c.V0);
    }

    /// <summary>
    /// Clears the word that func_80113F28 sets to 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113F90(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113F90u);
        c.V0 = 0x800B0000u;
        m.WriteU32(c.V0 - 22288u, 0u);
    }

    /// <summary>
    /// Calls func_80043984 with A0 and A1 unchanged and stores its result at 0x800B0000-20056.
    /// Unless the result is 0xFFFFFFFF, it fills the 64-byte entry at 0x800AF2E8+result*64 for
    /// record A0, with A1 as the countdown that ptr_801141C4 decrements.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80113F9C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80113F9Cu);
        c.SP -= 56u;
        m.WriteU32(c.SP + 44u, c.S5);
        c.S5 = c.A0;
        m.WriteU32(c.SP + 48u, c.S6);
        c.S6 = c.A1;
        m.WriteU32(c.SP + 52u, c.RA);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU32(c.SP + 24u, c.S0);
        c.RA = 0x80113FCCu;
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.S4 = c.V0;
        c.V0 = uint.MaxValue;
        m.WriteU32(c.V1 - 20056u, c.S4);
        if (c.S4 != c.V0)
        {
            c.A0 = 0x800AD330u;
            c.V0 = c.S5 + 1u;
            c.V1 = (c.V0 << 3) - c.V0;
            c.V1 = (c.V1 << 2) - c.V0;
            c.V0 = (c.V1 << 4) - c.V1;
            c.V0 = (c.V0 << 2) + c.A0;
            c.V0 = m.ReadU8(c.V0 + 6u);
            c.V1 = (c.S4 << 6) + 0x800AF2E8u;
            // Byte 6 of record A0, addressed the same way as in func_80113AB8, selects row word 10
            // when set and 13 when clear. ptr_801141C4 reads this choice back from +34.
            c.V0 = c.V0 != 0u ? 10u : 13u;
            m.WriteU16(c.V1 + 34u, (ushort)c.V0);

            c.V0 = (c.S5 << 3) - c.S5;
            c.V0 = (c.V0 << 2) - c.S5;
            c.A0 = (c.V0 << 4) - c.V0;
            c.A0 <<= 2;
            c.S2 = 0x800AD984u;
            c.A0 += c.S2;
            c.S1 = 0x80114C68u;
            c.V0 = 0x800AF2E8u;
            c.V1 = c.S4 << 6;
            c.S3 = c.V1 + c.V0;
            c.A1 = c.S1;
            c.A2 = 0x800D61F0u;
            c.V0 = (c.S5 << 2) + c.S5;
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 34u);
            c.V0 <<= 4;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.V1 = (c.V1 << 2) + c.V0 + c.A2;
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 0x801140C0u;
            func_8007FB10(c, m);

            c.S0 = c.S5 + 1u;
            c.A0 = c.S0;
            c.A1 = 3u;
            c.V0 = 0x801141C4u;
            // 0x801141C4 is the value ptr_801141C4 passes to CallRing.Enter, so this word at +56
            // refers to that method.
            m.WriteU32(c.S3 + 56u, c.V0);
            c.RA = 0x801140DCu;
            // func_80010D3C receives A0+1 and 3, and its returned V0 is stored at +2.
            func_80010D3C(c, m);
            m.WriteU16(c.S3 + 2u, (ushort)c.V0);
            m.WriteU8(c.S3 + 4u, 0);
            c.V0 = m.ReadU16(c.S1 + 8u);
            m.WriteU16(c.S3 + 8u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 10u);
            m.WriteU16(c.S3 + 10u, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 12u);
            m.WriteU16(c.S3 + 14u, 0);
            m.WriteU16(c.S3 + 16u, 0);
            m.WriteU16(c.S3 + 12u, (ushort)c.V0);

            c.V0 = (c.S0 << 3) - c.S0;
            c.V0 = (c.V0 << 2) - c.S0;
            c.V1 = (c.V0 << 4) - c.V0;
            c.V1 <<= 2;
            c.S2 += c.V1;
            // Offset -1604 from record A0+1 lands on halfword 16 of record A0 (1620-1604=16). Low
            // 12 bits above 2048 give 512; otherwise the result is 1536, so 3000 gives 512, while
            // 2048 and 1000 give 1536.
            c.V0 = m.ReadU16(c.S2 - 1604u) & 4095u;
            c.V0 -= 2048u;
            c.V0 = (int)c.V0 > 0 ? 512u : 1536u;
            m.WriteU16(c.S3 + 18u, (ushort)c.V0);

            // S0 is recomputed to the same entry address as S3 and serves as the first argument of
            // both calls below.
            c.S0 = (c.S4 << 6) + 0x800AF2E8u;
            c.A0 = c.S0;
            c.A1 = 256u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.V0 = 4096u;
            m.WriteU16(c.S0 + 20u, (ushort)c.V0);
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            // The low 16 bits of A1 become the countdown at +24.
            m.WriteU16(c.S0 + 24u, (ushort)c.S6);
            m.WriteU16(c.S0 + 36u, 0);
            c.RA = 0x80114184u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            // +52 keeps record A0 so that ptr_801141C4 can rebuild the same func_8007FB10
            // arguments.
            m.WriteU16(c.S0 + 52u, (ushort)c.S5);
            c.RA = 0x80114194u;
            func_8006D400(c, m);
            // 0xFFFFFE0C is stored as the halfword 0xFE0C, which reads as -500 when treated as
            // signed.
            c.V0 = 0xFFFFFE0Cu;
            m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        }
        c.RA = m.ReadU32(c.SP + 52u);
        c.S6 = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP += 56u;
    }

    /// <summary>
    /// Handles one 64-byte entry (A0). It reruns func_8007FB10 with the entry's record (+52) and
    /// row word (+34), then copies halfwords 8, 10 and 12 of the block into the entry. It then
    /// decrements +24 and calls func_80043B50 with the entry when the halfword goes from 0 to -1: a
    /// countdown of 3 triggers on the fourth call, and 0 triggers on the first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801141C4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801141C4u);
        c.SP -= 40u;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.A0;
        c.A0 = 0x800AD984u;
        m.WriteU32(c.SP + 24u, c.S0);
        c.S0 = 0x80114C68u;
        m.WriteU32(c.SP + 32u, c.RA);
        c.A1 = (uint)(short)m.ReadU16(c.S1 + 52u);
        c.A2 = (uint)(short)m.ReadU16(c.S1 + 34u);
        c.A3 = 0u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.V0 = (c.A1 << 3) - c.A1;
        c.V0 = (c.V0 << 2) - c.A1;
        c.V1 = (c.V0 << 4) - c.V0;
        c.V1 <<= 2;
        c.A0 = c.V1 + c.A0;
        c.V1 = 0x800D61F0u;
        // Uses the same row addressing as func_80113F9C: record*80 plus word*4 into the table at
        // 0x800D61F0.
        c.A2 <<= 2;
        c.V0 = ((c.A1 << 2) + c.A1) << 4;
        c.A2 += c.V0;
        c.A2 += c.V1;
        c.A2 = m.ReadU32(c.A2);
        c.A1 = c.S0;
        c.RA = 0x80114248u;
        func_8007FB10(c, m);

        c.V0 = m.ReadU16(c.S0 + 8u);
        m.WriteU16(c.S1 + 8u, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S0 + 10u);
        m.WriteU16(c.S1 + 10u, (ushort)c.V0);
        c.V0 = m.ReadU16(c.S1 + 24u);
        c.V1 = m.ReadU16(c.S0 + 12u);
        c.V0 -= 1u;
        m.WriteU16(c.S1 + 24u, (ushort)c.V0);
        // The compare uses the signed 16-bit form, so a stored 0xFFFF counts as -1.
        c.V0 = (uint)((int)(c.V0 << 16) >> 16);
        m.WriteU16(c.S1 + 12u, (ushort)c.V1);
        c.V1 = uint.MaxValue;
        if (c.V0 == c.V1)
        {
            c.A0 = c.S1;
            c.RA = 0x80114290u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP += 40u;
    }
}
