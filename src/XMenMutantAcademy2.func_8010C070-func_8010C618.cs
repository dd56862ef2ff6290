/*
 * Sets up and steps records in a table at 0x800B3288 whose entries are 1580 bytes apart, each
 * holding five 56-byte slots from offset 1216, with arguments and results passed in CpuContext
 * registers and all state kept in IMemory. func_8010C378 takes a record index from func_80057280,
 * zeroes that record, fills it through func_8010C070, then derives a start offset and per-step
 * delta from a 1620-byte-stride table and writes each slot's position into 64-byte entries at
 * 0x800AF2E8. func_8010C070 stores 0x8010C258, the value ptr_8010C258 registers, at offset 1528.
 * ptr_8010C258 advances the record by that delta and rewrites the same entries.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Initializes record A0. The index is scaled by 1580 through shifts and subtractions (3n, 99n,
    /// 396n, 395n, then ×4), so A0 = 2 gives 0x800B3288 + 3160. Fields this method does not write
    /// keep their old contents; func_8010C378 clears the whole record with memset before calling
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C070(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C070u);
        // Reserves a 40-byte frame; S0–S3 and RA are saved because this method overwrites them and
        // restores them before returning.
        c.SP = c.SP - 40u;
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 0x3288u;
        m.WriteU32(c.SP + 20u, c.S1);
        // S1 holds the record base for the rest of the method and is passed as A0 to each setup
        // helper.
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 28u, c.S3);
        m.WriteU32(c.SP + 24u, c.S2);
        m.WriteU32(c.SP + 16u, c.S0);
        m.WriteU8(c.S1 + 1516u, (byte)(c.V0));
        c.V0 = 0x80110000u;
        // 0x80110000 − 0x3DA8 = 0x8010C258, the same value ptr_8010C258 passes to CallRing.Enter;
        // it is stored at +1528.
        c.V0 = c.V0 - 0x3DA8u;
        m.WriteU16(c.S1 + 1518u, (ushort)(0u));
        // Zeroing +1518 means ptr_8010C258 runs func_800566F8 on its next call, since it does so
        // only while that halfword is zero.
        m.WriteU8(c.S1 + 1568u, (byte)(0u));
        m.WriteU32(c.S1 + 1528u, c.V0);
        c.RA = 0x8010C0D8u;
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 5u;
        c.RA = 0x8010C0E4u;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C0F8u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C10Cu;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C120u;
        func_800584F4(c, m);
        // Slot loop: S2 counts slots, S0 walks slot bases in 56-byte steps from the record start,
        // so slot i's fields sit at record + 1216 + 56i, and S3 is the base of a 44-byte-stride
        // table.
        c.S2 = 0u;
        c.V0 = 0x800B0000u;
        c.S3 = c.V0 + 0x2BA8u;
        c.S0 = c.S1;
        while (true)
        {
            c.A0 = c.S1;
            // A1 takes the slot number before the increment below, so the helper sees 0 to 4.
            c.A1 = (c.S2 & 0xFFFFu);
            c.V0 = 0x800E0000u;
            // The word at 0x800DD988 is reread on each pass; A2 = 0x800B2BA8 + 44×word (3w, 12w,
            // 11w, then ×4), so word 2 selects 0x800B2BA8 + 88.
            c.V0 = m.ReadU32(c.V0 - 0x2678u);
            c.S2 = c.S2 + 1u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S3;
            c.RA = 0x8010C160u;
            func_80058504(c, m);
            m.WriteU8(c.S0 + 1216u, (byte)(0u));
            m.WriteU8(c.S0 + 1217u, (byte)(0u));
            m.WriteU8(c.S0 + 1219u, (byte)(0u));
            m.WriteU8(c.S0 + 1218u, (byte)(0u));
            m.WriteU8(c.S0 + 1222u, (byte)(0u));
            c.RA = 0x8010C178u;
            // Each func_8003246C result is masked and offset into a fixed range: 0x7F − 64 gives
            // −64..63 here and at +1228, and 0x1F − 16 gives −16..15 at +1246.
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x7Fu;
            c.V0 = c.V0 - 64u;
            m.WriteU16(c.S0 + 1242u, (ushort)(c.V0));
            c.RA = 0x8010C188u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x3Fu;
            // Negating and subtracting 10 gives −73..−10 at +1244. ptr_8010C258 uses this signed
            // halfword ×64 as an offset from 0x800AF2E8, so these values select entries below that
            // base; func_8010C378 replaces it with func_8010CEA8's result.
            c.V0 = 0u - c.V0;
            c.V0 = c.V0 - 10u;
            m.WriteU16(c.S0 + 1244u, (ushort)(c.V0));
            c.RA = 0x8010C19Cu;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1Fu;
            c.V0 = c.V0 - 16u;
            m.WriteU16(c.S0 + 1246u, (ushort)(c.V0));
            c.RA = 0x8010C1ACu;
            func_8003246C(c, m);
            // −256..255 for +1224 and +1226, which ptr_8010C258 adds to the record's +1492 and
            // +1494.
            c.V0 = c.V0 & 0x1FFu;
            c.V0 = c.V0 - 256u;
            m.WriteU16(c.S0 + 1224u, (ushort)(c.V0));
            c.RA = 0x8010C1BCu;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1FFu;
            c.V0 = c.V0 - 256u;
            m.WriteU16(c.S0 + 1226u, (ushort)(c.V0));
            c.RA = 0x8010C1CCu;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x7Fu;
            c.V0 = c.V0 - 64u;
            m.WriteU16(c.S0 + 1228u, (ushort)(c.V0));
            c.RA = 0x8010C1DCu;
            func_8003246C(c, m);
            // +1230, +1232 and +1234 get 0..4095; ptr_8010C258 adds 50×(slot+1) to each on every
            // call, wrapping at 16 bits.
            c.V0 = c.V0 & 0xFFFu;
            m.WriteU16(c.S0 + 1230u, (ushort)(c.V0));
            c.RA = 0x8010C1E8u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0xFFFu;
            m.WriteU16(c.S0 + 1232u, (ushort)(c.V0));
            c.RA = 0x8010C1F4u;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0xFFFu;
            m.WriteU16(c.S0 + 1234u, (ushort)(c.V0));
            c.V0 = 0x2000u;
            m.WriteU16(c.S0 + 1236u, (ushort)(c.V0));
            m.WriteU16(c.S0 + 1238u, (ushort)(c.V0));
            m.WriteU16(c.S0 + 1240u, (ushort)(c.V0));
            c.V0 = 0x64u;
            m.WriteU16(c.S0 + 1250u, (ushort)(c.V0));
            m.WriteU16(c.S0 + 1252u, (ushort)(c.V0));
            c.V0 = 0x96u;
            m.WriteU8(c.S0 + 1248u, (byte)(0u));
            m.WriteU16(c.S0 + 1254u, (ushort)(c.V0));
            m.WriteU8(c.S0 + 1256u, (byte)(0u));
            m.WriteU8(c.S0 + 1257u, (byte)(0u));
            m.WriteU16(c.S0 + 1258u, (ushort)(0u));
            // Signed compare of the already-incremented counter: the loop ends after the slot with
            // A1 = 4, so five slots are written, the last at record + 1216 + 224.
            c.V0 = ((int)c.S2 < 5) ? 1u : 0u;
            if (c.V0 == 0u) break;
            c.S0 = c.S0 + 56u;
        }
        c.S0 = c.S0 + 56u;
        c.RA = m.ReadU32(c.SP + 32u);
        c.S3 = m.ReadU32(c.SP + 28u);
        c.S2 = m.ReadU32(c.SP + 24u);
        c.S1 = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 40u;
    }

    /// <summary>
    /// One step for the record at A0. When the halfword at +1518 is 20 or more it resets that
    /// halfword and calls func_800573E8 with the signed halfword at +1520.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010C258(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C258u);
        c.SP = c.SP - 24u;
        m.WriteU32(c.SP + 16u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20u, c.RA);
        c.V0 = (uint)(m.ReadU16(c.S0 + 1518u));
        // func_800566F8(record, 0, 0) runs only while +1518 is zero; A2 ends as 0 on both paths
        // and becomes the slot counter.
        if (c.V0 != 0u)
        {
            c.A2 = 0u;
        }
        else
        {
            c.A2 = 0u;
            c.A1 = 0u;
            c.RA = 0x8010C280u;
            func_800566F8(c, m);
            c.A2 = 0u;
        }
        c.V0 = 0x800B0000u;
        // 0x800B0000 − 0xD18 = 0x800AF2E8, the base of the 64-byte entries indexed by each slot's
        // +1244.
        c.A3 = c.V0 - 0xD18u;
        c.V1 = (uint)(m.ReadU16(c.S0 + 1492u));
        c.A0 = (uint)(m.ReadU16(c.S0 + 1510u));
        c.V0 = 0xFFFFu;
        m.WriteU16(c.S0 + 0u, (ushort)(c.V0));
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1517u, (byte)(c.V0));
        // The delta is added before the loop, so every entry below uses the updated +1492. With
        // +1510 = 0xFF38 (−200) and +1492 = 1000 the sum is 0x10320, stored as 800.
        c.V1 = c.V1 + c.A0;
        m.WriteU16(c.S0 + 1492u, (ushort)(c.V1));
        c.A1 = c.A2 << 3;
        while (true)
        {
            // A1 = 56×slot (7×, then ×8) is the slot offset. A2 is incremented before V1 = 50×A2
            // (3, 24, 25, then ×2), so slot 0 gains 50 and slot 4 gains 250.
            c.A1 = c.A1 - c.A2;
            c.A1 = c.A1 << 3;
            c.A1 = c.S0 + c.A1;
            c.A2 = c.A2 + 1u;
            c.V1 = c.A2 << 1;
            c.V1 = c.V1 + c.A2;
            c.V1 = c.V1 << 3;
            c.V1 = c.V1 + c.A2;
            c.V1 = c.V1 << 1;
            c.V0 = (uint)(m.ReadU16(c.A1 + 1230u));
            c.A0 = (uint)(m.ReadU16(c.A1 + 1232u));
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.A1 + 1230u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.A1 + 1234u));
            c.A0 = c.A0 + c.V1;
            m.WriteU16(c.A1 + 1232u, (ushort)(c.A0));
            // The slot's signed +1244 shifted left by 6 picks its 64-byte entry; −10 gives
            // 0x800AF2E8 − 640.
            c.A0 = (uint)((int)(short)m.ReadU16(c.A1 + 1244u));
            c.V0 = c.V0 + c.V1;
            c.A0 = c.A0 << 6;
            m.WriteU16(c.A1 + 1234u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.S0 + 1492u));
            c.V1 = (uint)(m.ReadU16(c.A1 + 1224u));
            c.A0 = c.A0 + c.A3;
            c.V0 = c.V0 + c.V1;
            // Entry halfwords +8, +10 and +12 receive the record's +1492, +1494 and +1496 plus the
            // slot's +1224, +1226 and +1228.
            m.WriteU16(c.A0 + 8u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.S0 + 1494u));
            c.V1 = (uint)(m.ReadU16(c.A1 + 1226u));
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.A0 + 10u, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.S0 + 1496u));
            c.V1 = (uint)(m.ReadU16(c.A1 + 1228u));
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.A0 + 12u, (ushort)(c.V0));
            // A2 already holds the next slot number, so slots 0 through 4 are processed.
            c.V0 = ((int)c.A2 < 5) ? 1u : 0u;
            if (c.V0 == 0u) break;
            c.A1 = c.A2 << 3;
        }
        c.A1 = c.A2 << 3;
        c.V0 = (uint)(m.ReadU16(c.S0 + 1518u));
        // Unsigned compare: the reset branch runs when +1518 is 20 or more. This method only
        // resets that halfword; nothing in it increments it.
        c.V0 = (c.V0 < 20u) ? 1u : 0u;
        if (c.V0 == 0u)
        {
            // func_8010C378 stores the low half of func_80057280's result at +1520; it is
            // sign-extended here and passed as A0.
            c.A0 = (uint)((int)(short)m.ReadU16(c.S0 + 1520u));
            m.WriteU16(c.S0 + 1518u, (ushort)(0u));
            c.RA = 0x8010C368u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20u);
        c.S0 = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }

    /// <summary>
    /// A0 (kept in S5) picks entries in the 1620-byte table at 0x800AD330, and A1 goes to
    /// func_8007FB10 as its third argument. The index from func_80057280 is used as a signed 16-bit
    /// value throughout and returned in V0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C378(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C378u);
        // 136-byte frame: SP+16 and SP+20 carry stack arguments past A3, SP+24 is a buffer for
        // func_8007FB10, SP+88 holds the signed index across the loop, and SP+96..132 hold saved
        // registers.
        c.SP = c.SP - 136u;
        m.WriteU32(c.SP + 116u, c.S5);
        c.S5 = c.A0;
        m.WriteU32(c.SP + 104u, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 132u, c.RA);
        m.WriteU32(c.SP + 128u, c.FP);
        m.WriteU32(c.SP + 124u, c.S7);
        m.WriteU32(c.SP + 120u, c.S6);
        m.WriteU32(c.SP + 112u, c.S4);
        m.WriteU32(c.SP + 108u, c.S3);
        m.WriteU32(c.SP + 100u, c.S1);
        m.WriteU32(c.SP + 96u, c.S0);
        c.RA = 0x8010C3B0u;
        func_80057280(c, m);
        c.S7 = c.V0;
        c.S0 = c.S7 << 16;
        // Only the low 16 bits of the returned value, sign-extended, form the index; 0x00010003
        // gives index 3 and record 0x800B3288 + 4740.
        c.S0 = (uint)((int)c.S0 >> 16);
        c.V0 = c.S0 << 1;
        c.V0 = c.V0 + c.S0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 0x3288u;
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0u;
        // Clears all 1580 (0x62C) bytes of the record before func_8010C070 writes its fields.
        c.A2 = 0x62Cu;
        c.RA = 0x8010C3F4u;
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 0x8010C3FCu;
        func_8010C070(c, m);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 0x2CD0u;
        // Entry address = 0x800AD330 + 1620×(A0+1), built as 7n, 28n, 27n, 432n − 27n = 405n, then
        // ×4.
        c.V0 = c.S5 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = (uint)(m.ReadU16(c.V0 + 16u));
        // The low 12 bits of the entry's +16 halfword, minus 2048, choose the side. 0..2048 gives
        // FP = −2500 (0xFFFFF63C) and delta +200; 2049..4095 gives FP = +2500 and delta −200. For
        // 3000, 952 > 0, so FP = 2500 and +1510 = 0xFF38.
        c.V0 = c.V0 & 0xFFFu;
        c.V0 = c.V0 - 2048u;
        if ((int)c.V0 <= 0)
        {
            c.FP = 0x9C4u;
            c.FP = 0xFFFFF63Cu;
            c.V0 = 0xC8u;
        }
        else
        {
            c.FP = 0x9C4u;
            c.V0 = 0xFFFFFF38u;
        }
        // +1510 is the delta ptr_8010C258 adds to +1492 on each call.
        m.WriteU16(c.S1 + 1510u, (ushort)(c.V0));
        c.V0 = c.S5 << 3;
        c.V0 = c.V0 - c.S5;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S5;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.S1 = 0x800B0000u;
        c.S1 = c.S1 - 0x267Cu;
        // 0x800B0000 − 0x267C = 0x800AD984 = 0x800AD330 + 1620, so this is the same entry address,
        // computed from A0 × 1620.
        c.A0 = c.A0 + c.S1;
        c.A1 = c.SP + 24u;
        c.A2 = c.S2;
        c.A3 = 0u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.RA = 0x8010C494u;
        // Passes the entry, the buffer at SP+24, the caller's A1, and zeros for A3 and both stack
        // arguments; the buffer halfwords at offsets 8, 10 and 12 (SP+32, 34, 36) are read after
        // it returns.
        func_8007FB10(c, m);
        c.V1 = c.S7 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.A1 = c.V1 << 1;
        c.A1 = c.A1 + c.V1;
        c.S0 = c.A1 << 5;
        c.S0 = c.A1 + c.S0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288u;
        // S0 is the record address again, S6 the table base and S4 three times the index, kept for
        // rebuilding the record address in the loop.
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.S3 = 0u;
        c.S6 = c.V0;
        c.S4 = c.A1;
        c.A2 = (uint)((int)(short)m.ReadU16(c.SP + 34u));
        c.A1 = (uint)(m.ReadU16(c.SP + 32u));
        c.A3 = (uint)((int)(short)m.ReadU16(c.SP + 36u));
        c.S2 = c.S3;
        m.WriteU32(c.SP + 88u, c.V1);
        // The first buffer halfword is offset by FP (±2500) and truncated to signed 16 bits for
        // func_800584D4; 1000 + 2500 gives 3500. func_8010C070 called the same helper with zeros.
        c.A1 = c.A1 + c.FP;
        c.A1 = c.A1 << 16;
        c.A1 = (uint)((int)c.A1 >> 16);
        c.RA = 0x8010C4F8u;
        func_800584D4(c, m);
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        // S1 becomes 0x800AD984 + 1620×(A0+1); subtracting 0x620 (1568) lands at the entry read
        // above + 52, whose halfword is copied to +1532.
        c.S1 = c.S1 + c.V1;
        c.V0 = 0x800B0000u;
        m.WriteU16(c.S0 + 1522u, (ushort)(c.S5));
        // +1522 keeps the caller's A0 and +1520 the low half of the index, which ptr_8010C258
        // later passes to func_800573E8.
        m.WriteU16(c.S0 + 1520u, (ushort)(c.S7));
        c.V1 = (uint)(m.ReadU16(c.S1 - 0x620u));
        // From here S1 is 0x800AF2E8, the base of the 64-byte entries ptr_8010C258 also writes.
        c.S1 = c.V0 - 0xD18u;
        m.WriteU16(c.S0 + 1532u, (ushort)(c.V1));
        while (true)
        {
            c.A0 = c.S5;
            c.A1 = 0x14u;
            c.A2 = 0x19u;
            c.A3 = c.A2;
            c.V0 = c.A2;
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8010C550u;
            // Called with the same arguments (A0, 20, 25, 25 and 25 on the stack) for each slot;
            // its result replaces the slot's +1244 entry index.
            func_8010CEA8(c, m);
            c.A0 = c.S4 << 5;
            c.A0 = c.S4 + c.A0;
            c.A0 = c.A0 << 2;
            c.T0 = m.ReadU32(c.SP + 88u);
            c.S3 = c.S3 + 1u;
            // A0 = 1580×index rebuilt from S4 and the saved index (99n, 396n, 395n, ×4); A2 is the
            // slot address, with S2 advancing 56 per pass.
            c.A0 = c.A0 - c.T0;
            c.A0 = c.A0 << 2;
            c.A2 = c.S2 + c.A0;
            c.A2 = c.A2 + c.S6;
            m.WriteU16(c.A2 + 1244u, (ushort)(c.V0));
            c.V0 = c.V0 << 16;
            // Shifting left 16 then arithmetic right 10 sign-extends the 16-bit result and
            // multiplies it by 64 in one step.
            c.V0 = (uint)((int)c.V0 >> 10);
            c.A0 = c.A0 + c.S6;
            c.V0 = c.V0 + c.S1;
            c.V1 = (uint)(m.ReadU16(c.A0 + 1492u));
            c.A1 = (uint)(m.ReadU16(c.A2 + 1224u));
            c.V1 = c.V1 + c.A1;
            // Writes the same three entry halfwords as ptr_8010C258, but without its +1230
            // increments or its +1492 step.
            m.WriteU16(c.V0 + 8u, (ushort)(c.V1));
            c.V1 = (uint)((int)(short)m.ReadU16(c.A2 + 1244u));
            c.V0 = (uint)(m.ReadU16(c.A0 + 1494u));
            c.A1 = (uint)(m.ReadU16(c.A2 + 1226u));
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.S1;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.V1 + 10u, (ushort)(c.V0));
            c.V1 = (uint)((int)(short)m.ReadU16(c.A2 + 1244u));
            c.V0 = (uint)(m.ReadU16(c.A0 + 1496u));
            c.A0 = (uint)(m.ReadU16(c.A2 + 1228u));
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.S1;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V1 + 12u, (ushort)(c.V0));
            // Five passes: S3 runs 1 to 5 after its increment.
            c.V0 = ((int)c.S3 < 5) ? 1u : 0u;
            if (c.V0 == 0u) break;
            c.S2 = c.S2 + 56u;
        }
        c.S2 = c.S2 + 56u;
        c.V0 = c.S7 << 16;
        c.RA = m.ReadU32(c.SP + 132u);
        c.FP = m.ReadU32(c.SP + 128u);
        c.S7 = m.ReadU32(c.SP + 124u);
        c.S6 = m.ReadU32(c.SP + 120u);
        c.S5 = m.ReadU32(c.SP + 116u);
        c.S4 = m.ReadU32(c.SP + 112u);
        c.S3 = m.ReadU32(c.SP + 108u);
        c.S2 = m.ReadU32(c.SP + 104u);
        c.S1 = m.ReadU32(c.SP + 100u);
        c.S0 = m.ReadU32(c.SP + 96u);
        // V0 returns the index sign-extended from 16 bits, matching the record set up above.
        c.V0 = (uint)((int)c.V0 >> 16);
        c.SP = c.SP + 136u;
    }

    /// <summary>
    /// Sets up record A0 with the header writes of func_8010C070 except +1568 and a different +1528
    /// value, passing 2 instead of 5 to func_80058478. It then makes one chain of helper calls
    /// twice, for A1 = 0 and A1 = 1; the passes differ only in the func_80058C48 A3 (−350, then
    /// +350) and in fresh func_8003246C values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010C618(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010C618u);
        // 64-byte frame; SP+16 and SP+20 carry the stack arguments for func_80058C48,
        // func_80058DEC, func_80058F90 and func_80059290 and are rewritten before each of those
        // calls.
        c.SP = c.SP - 64u;
        m.WriteU32(c.SP + 24u, c.S0);
        c.S0 = c.A0 << 1;
        c.S0 = c.S0 + c.A0;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.A0;
        // Same 1580-byte scaling as func_8010C070: index 1 gives 0x800B3288 + 1580.
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 0x3288u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 1u;
        c.V0 = c.A1;
        m.WriteU32(c.SP + 56u, c.RA);
        m.WriteU32(c.SP + 52u, c.S7);
        m.WriteU32(c.SP + 48u, c.S6);
        m.WriteU32(c.SP + 44u, c.S5);
        m.WriteU32(c.SP + 40u, c.S4);
        m.WriteU32(c.SP + 36u, c.S3);
        m.WriteU32(c.SP + 32u, c.S2);
        m.WriteU32(c.SP + 28u, c.S1);
        m.WriteU8(c.S0 + 1516u, (byte)(c.V0));
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 0x361Cu;
        m.WriteU16(c.S0 + 1518u, (ushort)(0u));
        m.WriteU32(c.S0 + 1528u, c.V0);
        c.RA = 0x8010C68Cu;
        func_80058418(c, m);
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8010C698u;
        func_80058478(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C6ACu;
        func_800584D4(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C6C0u;
        func_800584E4(c, m);
        c.A0 = c.S0;
        c.A1 = 0x1000u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C6D4u;
        func_800584F4(c, m);
        c.A0 = c.S0;
        c.S7 = 0x800E0000u;
        c.A1 = 0u;
        c.S4 = 0x800B0000u;
        // S7 keeps 0x800E0000 so the word at 0x800DD988 can be reread before the second pass; each
        // pass selects the 44-byte row at 0x800B2BA8 + 44×word.
        c.V0 = m.ReadU32(c.S7 - 0x2678u);
        c.S4 = c.S4 + 0x2BA8u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S4;
        c.RA = 0x8010C708u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C71Cu;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C730u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C744u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C758u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C76Cu;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        // A3 = −350 (0xFFFFFEA2) and the second stack argument S6 = −200 (0xFFFFFF38); the second
        // pass passes +350 with the same −200.
        c.A3 = 0xFFFFFEA2u;
        c.S6 = 0xFFFFFF38u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.S6);
        c.RA = 0x8010C78Cu;
        func_80058C48(c, m);
        c.S5 = 0x96u;
        c.RA = 0x8010C794u;
        // Three func_8003246C results, each masked to 0..4095, go to func_80058DEC as A3 and the
        // two stack arguments.
        func_8003246C(c, m);
        c.S2 = c.V0 & 0xFFFu;
        c.RA = 0x8010C79Cu;
        func_8003246C(c, m);
        c.S1 = c.V0 & 0xFFFu;
        c.RA = 0x8010C7A4u;
        func_8003246C(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.S2;
        c.V0 = c.V0 & 0xFFFu;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x8010C7C4u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 0x64u;
        // S3 = 100 and S5 = 150 sit in saved registers so the second pass can reuse them after the
        // intervening calls.
        c.S3 = c.A3;
        m.WriteU32(c.SP + 16u, c.S3);
        m.WriteU32(c.SP + 20u, c.S3);
        c.RA = 0x8010C7E4u;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C7F8u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 0x64u;
        m.WriteU32(c.SP + 16u, c.S3);
        m.WriteU32(c.SP + 20u, c.S5);
        c.RA = 0x8010C814u;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C828u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C83Cu;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010C850u;
        func_800596EC(c, m);
        c.A0 = c.S0;
        c.V0 = m.ReadU32(c.S7 - 0x2678u);
        c.A1 = 1u;
        // Shifting by A1 & 31 with A1 = 1 is the same ×2 as before, so A2 = 0x800B2BA8 + 44×word
        // again.
        c.A2 = c.V0 << ((int)c.A1 & 31);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 + c.S4;
        c.RA = 0x8010C878u;
        func_80058504(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010C88Cu;
        func_8005857C(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010C8A0u;
        func_800586D8(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010C8B4u;
        func_80058834(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010C8C8u;
        func_80058990(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010C8DCu;
        func_80058AEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 0x15Eu;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, c.S6);
        c.RA = 0x8010C8F8u;
        func_80058C48(c, m);
        c.RA = 0x8010C900u;
        func_8003246C(c, m);
        c.S2 = c.V0 & 0xFFFu;
        c.RA = 0x8010C908u;
        func_8003246C(c, m);
        c.S1 = c.V0 & 0xFFFu;
        c.RA = 0x8010C910u;
        func_8003246C(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.S2;
        c.V0 = c.V0 & 0xFFFu;
        m.WriteU32(c.SP + 16u, c.S1);
        m.WriteU32(c.SP + 20u, c.V0);
        c.RA = 0x8010C930u;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 0x64u;
        m.WriteU32(c.SP + 16u, c.S3);
        m.WriteU32(c.SP + 20u, c.S3);
        c.RA = 0x8010C94Cu;
        func_80058F90(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010C960u;
        func_80059134(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 0x64u;
        m.WriteU32(c.SP + 16u, c.S3);
        m.WriteU32(c.SP + 20u, c.S5);
        c.RA = 0x8010C97Cu;
        func_80059290(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010C990u;
        func_80059434(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010C9A4u;
        func_80059590(c, m);
        c.A0 = c.S0;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x8010C9B8u;
        func_800596EC(c, m);
        // Restores the eight saved registers and releases the frame; no result is placed in V0.
        c.RA = m.ReadU32(c.SP + 56u);
        c.S7 = m.ReadU32(c.SP + 52u);
        c.S6 = m.ReadU32(c.SP + 48u);
        c.S5 = m.ReadU32(c.SP + 44u);
        c.S4 = m.ReadU32(c.SP + 40u);
        c.S3 = m.ReadU32(c.SP + 36u);
        c.S2 = m.ReadU32(c.SP + 32u);
        c.S1 = m.ReadU32(c.SP + 28u);
        c.S0 = m.ReadU32(c.SP + 24u);
        c.SP = c.SP + 64u;
    }
}
