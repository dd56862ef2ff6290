/*
 * Builds and updates records held in fixed-stride tables of emulated memory. Arguments pass
 * MIPS-style in A0–A3, with further ones at SP+16 upward, and results come back in V0; every S
 * register a method changes is saved and restored. func_801131E8 takes a slot index from
 * func_80043984, fills a 64-byte record and stores the entry address of ptr_80113364 in it;
 * ptr_80113364 then advances that record and counts it down. func_80113510 and func_80113838 take
 * a handle from func_80057280 and fill a 1580-byte record with two 56-byte sub-blocks;
 * func_80113510 stores the address of ptr_8011373C, which rescales those sub-blocks from a
 * counter. func_80113838 also files its record in a per-slot pointer table that func_80113A48
 * reads back.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Sets up one 64-byte record. A0 selects a table entry passed to func_8007FB10, A1 becomes
        /// the countdown at +32 and A2 the per-step increment at +34. If func_80043984 returns -1,
        /// only that -1 is written to the global at 0x800B0000-20056 and nothing else is done.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801131E8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801131E8u);
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 36, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 40, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 44, c.S5);
            c.S5 = c.A2;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = 0x800B0000u;
            m.WriteU32(c.SP + 48, c.RA);
            m.WriteU32(c.SP + 32, c.S2);
            m.WriteU32(c.SP + 28, c.S1);
            c.RA = 0x8011321Cu;
            func_80043984(c, m);
            c.S2 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            // Both branches store the result at the same global, since S0 still holds 0x800B0000
            // here; only a valid index goes on to build the record.
            if (c.S2 == c.V0)
            {
                m.WriteU32(c.S0 - 20056, c.S2);
            }
            else
            {
                m.WriteU32(c.S0 - 20056, c.S2);
                // A0 = table base + 1620*S3: the shifts give 7, 28, 27, 405 and finally 1620 times
                // S3, so index 2 lands 3240 bytes past 0x800B0000-9852.
                c.V0 = c.S3 << 3;
                c.V0 = c.V0 - c.S3;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S3;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 = c.A0 - 9852u;
                c.A0 = c.V1 + c.A0;
                c.S1 = 0x80110000u;
                c.S1 = c.S1 + 19560u;
                c.A1 = c.S1;
                // The stack slots at SP+16 and SP+20 carry 0 and -100 as the fifth and sixth
                // arguments of func_8007FB10.
                c.V0 = 0xFFFFFF9Cu;
                c.V1 = 0x800D0000u;
                c.V1 = c.V1 + 25072u;
                m.WriteU32(c.SP + 20, c.V0);
                // 80*S3 indexes the 0x800D0000+25072 table; the word at offset 56 of that 80-byte
                // entry becomes A2.
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.SP + 16, 0u);
                c.A2 = m.ReadU32(c.V0 + 56);
                c.A3 = 0u;
                c.RA = 0x80113290u;
                func_8007FB10(c, m);
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 3352u;
                // The record lives at 0x800B0000-3352 + 64*index, so index 3 gives an address 192
                // bytes in.
                c.S0 = c.S2 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                // 0x80110000+13156 equals 0x80113364, the entry address of ptr_80113364, kept at
                // +56 of the record.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 13156u;
                m.WriteU32(c.S0 + 56, c.V0);
                c.V0 = 28u;
                // A1 is set to 256 here and copied into A2 and A3 below, so func_8006D58C receives
                // (record, 256, 256, 256).
                c.A1 = 256u;
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                m.WriteU8(c.S0 + 4, (byte)0u);
                // +8, +10 and +12 copy the three halfwords at 0x80110000+19560 +8/+10/+12, the
                // same block passed to func_8007FB10 as A1.
                c.V0 = m.ReadU16(c.S1 + 8);
                c.A2 = c.A1;
                m.WriteU16(c.S0 + 8, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S1 + 10);
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 10, (ushort)c.V0);
                c.V1 = m.ReadU16(c.S1 + 12);
                // +20, +22 and +24 start at 1024 and +14..+18 at 0; ptr_80113364 adds the +34 step
                // to +20..+24 on each call.
                c.V0 = 1024u;
                m.WriteU16(c.S0 + 14, (ushort)0);
                m.WriteU16(c.S0 + 16, (ushort)0);
                m.WriteU16(c.S0 + 18, (ushort)0);
                m.WriteU16(c.S0 + 20, (ushort)c.V0);
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                m.WriteU16(c.S0 + 24, (ushort)c.V0);
                m.WriteU16(c.S0 + 32, (ushort)c.S4);
                m.WriteU16(c.S0 + 34, (ushort)c.S5);
                m.WriteU16(c.S0 + 36, (ushort)0);
                m.WriteU16(c.S0 + 12, (ushort)c.V1);
                c.RA = 0x8011330Cu;
                func_8006D58C(c, m);
                // A signed multiply by 0x55555556 keeps the high word, then subtracting the sign
                // bit truncates toward zero, so +52 = (2*A1)/3: A1 = 30 gives 60/3 = 20, and A1 =
                // -3 gives -6/3 = -2.
                c.V1 = 0x55550000u;
                c.V1 = c.V1 | 0x5556u;
                c.V0 = c.S4 << 1;
                var product = (long)((int)c.V0) * (long)((int)c.V1);
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
                c.A0 = c.S0;
                c.A1 = 2u;
                c.V0 = (uint)((int)c.V0 >> 31);
                c.T0 = c.HI;
                c.V0 = c.T0 - c.V0;
                m.WriteU16(c.S0 + 52, (ushort)c.V0);
                c.RA = 0x80113338u;
                func_8006D400(c, m);
                // 0xFFFFFE0C truncated to 16 bits stores -500 at +30.
                c.V0 = 0xFFFFFE0Cu;
                m.WriteU16(c.S0 + 30, (ushort)c.V0);
            }
            c.RA = m.ReadU32(c.SP + 48);
            c.S5 = m.ReadU32(c.SP + 44);
            c.S4 = m.ReadU32(c.SP + 40);
            c.S3 = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 56;
        }

        /// <summary>
        /// Steps one 64-byte record whose address arrives in A0. It adds the halfword at +34 to
        /// each of +20, +22 and +24 with 16-bit wraparound and may call func_8006D58C. It then
        /// counts +32 down and hands the record to func_80043B50 when it reaches zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80113364(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113364u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = m.ReadU16(c.S0 + 20);
            c.A0 = m.ReadU16(c.S0 + 34);
            c.V1 = m.ReadU16(c.S0 + 22);
            c.A1 = c.A0;
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.S0 + 22, (ushort)c.V1);
            c.V1 = m.ReadU16(c.S0 + 24);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 52);
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            // func_8006D58C runs only while the signed halfword at +36 is below the signed limit
            // at +52; the store to +24 sits in both branches, so it happens either way.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 36);
            c.V1 = c.V1 + c.A0;
            c.V0 = (((int)c.V0 < (int)c.A1) ? 1u : 0u);
            if (c.V0 == 0u)
            {
                m.WriteU16(c.S0 + 24, (ushort)c.V1);
            }
            else
            {
                m.WriteU16(c.S0 + 24, (ushort)c.V1);
                c.A0 = c.S0;
                c.A1 = m.ReadU16(c.S0 + 38);
                c.A2 = m.ReadU16(c.S0 + 40);
                c.A3 = m.ReadU16(c.S0 + 42);
                // Each of +38, +40 and +42 is sign-extended, then reduced by itself shifted right
                // two bits (an arithmetic shift, so it floors): 100 becomes 100-25 = 75 and -100
                // becomes -100-(-25) = -75.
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
                c.RA = 0x801133F4u;
                func_8006D58C(c, m);
            }
            // Only the low 16 bits of the decremented count are tested, so a count of 1 triggers
            // func_80043B50 on this call, while a count of 0 wraps to 0xFFFF and does not.
            c.V0 = m.ReadU16(c.S0 + 32);
            c.V0 = c.V0 - 1u;
            m.WriteU16(c.S0 + 32, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            if (c.V0 == 0u)
            {
                c.A0 = c.S0;
                c.RA = 0x80113418u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Calls func_8007FB10 for the table entry selected by A0 the same way func_801131E8 does
        /// (fifth argument 0, sixth -100). It then calls func_8005D6FC twice, first with A0 = 0 and
        /// then with 1. Each call passes the sign-extended halfwords at 0x80110000+19560 +8/+10/+12
        /// and stack arguments 108, 208 and 246.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113428(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113428u);
            c.SP = c.SP - 56u;
            c.A2 = c.A0;
            c.V0 = c.A2 << 3;
            c.V0 = c.V0 - c.A2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A2;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            m.WriteU32(c.SP + 32, c.S0);
            c.S0 = 0x80110000u;
            c.S0 = c.S0 + 19560u;
            c.A1 = c.S0;
            c.V0 = 0xFFFFFF9Cu;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u;
            m.WriteU32(c.SP + 20, c.V0);
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.A2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 48, c.RA);
            m.WriteU32(c.SP + 44, c.S3);
            m.WriteU32(c.SP + 40, c.S2);
            m.WriteU32(c.SP + 36, c.S1);
            m.WriteU32(c.SP + 16, 0u);
            c.A2 = m.ReadU32(c.V0 + 56);
            c.A3 = 0u;
            c.RA = 0x801134A8u;
            func_8007FB10(c, m);
            c.S3 = 108u;
            c.S2 = 208u;
            m.WriteU32(c.SP + 16, c.S3);
            m.WriteU32(c.SP + 20, c.S2);
            // S0 keeps the 0x80110000+19560 block across the first call, so the second call reads
            // the same three halfwords.
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
            c.S1 = 246u;
            m.WriteU32(c.SP + 24, c.S1);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.A0 = 0u;
            c.RA = 0x801134D4u;
            func_8005D6FC(c, m);
            c.A1 = (uint)(short)m.ReadU16(c.S0 + 8);
            // The three stack arguments are written again before the second call instead of
            // relying on the slots keeping their values.
            m.WriteU32(c.SP + 16, c.S3);
            m.WriteU32(c.SP + 20, c.S2);
            m.WriteU32(c.SP + 24, c.S1);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 10);
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 12);
            c.A0 = 1u;
            c.RA = 0x801134F4u;
            func_8005D6FC(c, m);
            c.RA = m.ReadU32(c.SP + 48);
            c.S3 = m.ReadU32(c.SP + 44);
            c.S2 = m.ReadU32(c.SP + 40);
            c.S1 = m.ReadU32(c.SP + 36);
            c.S0 = m.ReadU32(c.SP + 32);
            c.SP = c.SP + 56;
        }

        /// <summary>
        /// Sets up a 1580-byte record for slot A0 using a handle from func_80057280 and stores the
        /// entry address of ptr_8011373C at +1528. It passes the record to func_80058478 with 2,
        /// then to func_800584D4, func_800584E4 and func_800584F4, and fills its two 56-byte
        /// sub-blocks at +1212 and +1268.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113510(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113510u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 32, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 40, c.RA);
            m.WriteU32(c.SP + 36, c.S3);
            m.WriteU32(c.SP + 28, c.S1);
            m.WriteU32(c.SP + 24, c.S0);
            c.RA = 0x80113530u;
            func_80057280(c, m);
            // The handle is sign-extended from 16 bits and scaled by 1580 (3, 99, 396, 395, then
            // 1580 times); handle 2 puts the record 3160 bytes past 0x800B0000+12936.
            c.A0 = c.V0 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V1 = c.S0 << 5;
            c.S0 = c.S0 + c.V1;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 12936u;
            c.S0 = c.S0 + c.V1;
            c.A0 = c.S0;
            c.A1 = 2u;
            c.V1 = 1u;
            c.S3 = 1u;
            // +1520 keeps the handle itself, which ptr_8011373C later passes to func_800573E8;
            // +1518 starts at 0 and is the counter ptr_8011373C scales from.
            m.WriteU16(c.S0 + 1520, (ushort)c.V0);
            c.V0 = 0x80110000u;
            // 0x80110000+14140 equals 0x8011373C, the entry address of ptr_8011373C.
            c.V0 = c.V0 + 14140u;
            m.WriteU8(c.S0 + 1516, (byte)c.V1);
            m.WriteU16(c.S0 + 1518, (ushort)0);
            m.WriteU16(c.S0 + 0, (ushort)c.S3);
            m.WriteU32(c.S0 + 1528, c.V0);
            m.WriteU16(c.S0 + 1522, (ushort)c.S2);
            m.WriteU8(c.S0 + 1568, (byte)0u);
            c.RA = 0x80113598u;
            func_80058478(c, m);
            // Uses the same 1620-byte-stride table and 80-byte entry as func_801131E8, but A2 is
            // read from offset 28 of the entry and both stack arguments are 0.
            c.V0 = c.S2 << 3;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            c.S1 = 0x80110000u;
            c.S1 = c.S1 + 19560u;
            c.A1 = c.S1;
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 25072u;
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 16, 0u);
            m.WriteU32(c.SP + 20, 0u);
            c.A2 = m.ReadU32(c.V0 + 28);
            c.A3 = 0u;
            c.RA = 0x801135F8u;
            func_8007FB10(c, m);
            c.A0 = c.S0;
            // A2 is 0 here, while A1 and A3 are the sign-extended halfwords +8 and +12 of the
            // 0x80110000+19560 block.
            c.A1 = (uint)(short)m.ReadU16(c.S1 + 8);
            c.A3 = (uint)(short)m.ReadU16(c.S1 + 12);
            c.A2 = 0u;
            c.RA = 0x8011360Cu;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113620u;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1000u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113634u;
            func_800584F4(c, m);
            // A3 stays at 0x800E0000-9848 so its words at +400 and +404 can pick each sub-block's
            // table entry. A1 = 1000, A2 = 255, T0 = 2 and S3 = 1 are the values repeated into
            // both sub-blocks.
            c.A3 = 0x800E0000u;
            c.A3 = c.A3 - 9848u;
            c.A1 = 0x3E8u;
            c.T0 = 2u;
            c.A2 = 0xFFu;
            c.A0 = 0x800B0000u;
            c.V1 = m.ReadU32(c.A3 + 400);
            c.A0 = c.A0 + 11176u;
            m.WriteU8(c.S0 + 1217, (byte)0u);
            m.WriteU8(c.S0 + 1216, (byte)0u);
            m.WriteU16(c.S0 + 1224, (ushort)0);
            m.WriteU16(c.S0 + 1226, (ushort)0);
            m.WriteU16(c.S0 + 1228, (ushort)0);
            m.WriteU16(c.S0 + 1230, (ushort)0);
            m.WriteU16(c.S0 + 1232, (ushort)0);
            m.WriteU16(c.S0 + 1234, (ushort)0);
            m.WriteU16(c.S0 + 1236, (ushort)c.A1);
            m.WriteU16(c.S0 + 1238, (ushort)c.A1);
            m.WriteU16(c.S0 + 1240, (ushort)c.A1);
            m.WriteU8(c.S0 + 1248, (byte)c.T0);
            m.WriteU16(c.S0 + 1250, (ushort)c.A2);
            m.WriteU16(c.S0 + 1252, (ushort)c.A2);
            m.WriteU16(c.S0 + 1254, (ushort)c.A2);
            m.WriteU8(c.S0 + 1256, (byte)c.S3);
            m.WriteU8(c.S0 + 1257, (byte)0u);
            m.WriteU16(c.S0 + 1258, (ushort)0);
            // The sub-block pointer at +1212 is 0x800B0000+11176 + 44*word (3, 12, 11, then 44
            // times), so a word of 5 points 220 bytes in.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.S0 + 1212, c.V0);
            c.V1 = m.ReadU32(c.A3 + 404);
            m.WriteU8(c.S0 + 1273, (byte)0u);
            m.WriteU8(c.S0 + 1272, (byte)0u);
            m.WriteU16(c.S0 + 1280, (ushort)0);
            m.WriteU16(c.S0 + 1282, (ushort)0);
            m.WriteU16(c.S0 + 1284, (ushort)0);
            m.WriteU16(c.S0 + 1286, (ushort)0);
            m.WriteU16(c.S0 + 1288, (ushort)0);
            m.WriteU16(c.S0 + 1290, (ushort)0);
            m.WriteU16(c.S0 + 1292, (ushort)c.A1);
            m.WriteU16(c.S0 + 1294, (ushort)c.A1);
            m.WriteU16(c.S0 + 1296, (ushort)c.A1);
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The second sub-block, 56 bytes after the first, gets the same layout: its entry is
            // chosen by the word at +404, with 1000 in its three halfwords at +24, 255 in those at
            // +38, and 2 and 1 in its bytes at +36 and +44.
            m.WriteU32(c.S0 + 1268, c.V0);
            m.WriteU8(c.S0 + 1304, (byte)c.T0);
            m.WriteU16(c.S0 + 1306, (ushort)c.A2);
            m.WriteU16(c.S0 + 1308, (ushort)c.A2);
            m.WriteU16(c.S0 + 1310, (ushort)c.A2);
            m.WriteU8(c.S0 + 1312, (byte)c.S3);
            m.WriteU8(c.S0 + 1313, (byte)0u);
            m.WriteU16(c.S0 + 1314, (ushort)0);
            c.RA = m.ReadU32(c.SP + 40);
            c.S3 = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 48;
        }

        /// <summary>
        /// Per-step routine for a 1580-byte record in A0. It sets +0 to 0xFFFF and +1517 to 1,
        /// rescales both sub-blocks from the counter t at +1518, and calls func_800573E8 with the
        /// handle at +1520 once t is 8 or more. When t is 0 it first calls func_800566F8 with the
        /// record and 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8011373C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8011373Cu);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = m.ReadU16(c.S0 + 1518);
            if (c.V0 != 0u)
            {
                // V0 is set to -1 on both paths, so the halfword stored at +0 is 0xFFFF whether or
                // not func_800566F8 ran.
                c.V0 = 0xFFFFFFFFu;
            }
            else
            {
                c.V0 = 0xFFFFFFFFu;
                c.A1 = 0u;
                c.RA = 0x80113764u;
                func_800566F8(c, m);
                c.V0 = 0xFFFFFFFFu;
            }
            m.WriteU16(c.S0 + 0, (ushort)c.V0);
            c.V0 = 1u;
            c.V1 = m.ReadU16(c.S0 + 1518);
            c.A0 = 255u;
            m.WriteU8(c.S0 + 1517, (byte)c.V0);
            // The shifts build 31t, 124t, 125t, then 1000t plus 2000, so the three halfwords at
            // +1236 become 1000t+2000; t = 2 gives 4000.
            c.V0 = c.V1 << 5;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + 0x000007D0u;
            // The +1250 halfwords get 255 - 85*(t-5), built as 5(t-5) and 80(t-5) summed to
            // 85(t-5): t = 5 gives 255, t = 8 gives 0, and t = 2 gives 510.
            c.V1 = c.V1 - 5u;
            m.WriteU16(c.S0 + 1240, (ushort)c.V0);
            m.WriteU16(c.S0 + 1238, (ushort)c.V0);
            m.WriteU16(c.S0 + 1236, (ushort)c.V0);
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.V1 = m.ReadU16(c.S0 + 1518);
            c.V0 = c.A0 - c.V0;
            m.WriteU16(c.S0 + 1254, (ushort)c.V0);
            m.WriteU16(c.S0 + 1252, (ushort)c.V0);
            m.WriteU16(c.S0 + 1250, (ushort)c.V0);
            // The second sub-block uses the same formulas with 1000 in place of 2000, so t = 2
            // gives 3000 at +1292; t is reread from +1518 because V1 was reused.
            c.V0 = c.V1 << 5;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + 0x000003E8u;
            c.V1 = c.V1 - 5u;
            m.WriteU16(c.S0 + 1296, (ushort)c.V0);
            m.WriteU16(c.S0 + 1294, (ushort)c.V0);
            m.WriteU16(c.S0 + 1292, (ushort)c.V0);
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            c.V1 = m.ReadU16(c.S0 + 1518);
            c.A0 = c.A0 - c.V0;
            m.WriteU16(c.S0 + 1310, (ushort)c.A0);
            m.WriteU16(c.S0 + 1308, (ushort)c.A0);
            // The test is unsigned, so any t below 8 skips func_800573E8 and t of 8 or more calls
            // it; the +1306 store is in both branches.
            c.V1 = ((c.V1 < 8u) ? 1u : 0u);
            if (c.V1 != 0u)
            {
                m.WriteU16(c.S0 + 1306, (ushort)c.A0);
            }
            else
            {
                m.WriteU16(c.S0 + 1306, (ushort)c.A0);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520);
                c.RA = 0x80113828u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Sets up a 1580-byte record like func_80113510 for the handle returned by func_80057280,
        /// keeping A0 as S2 and A1 as a position S1 in small global tables. The record's address
        /// goes into the word table at 0x80110000+19632 + 4*S1, the byte at 0x80110000+19626 + S1
        /// is cleared, and S1 is also stored at +1510.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113838(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113838u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            c.RA = 0x80113858u;
            func_80057280(c, m);
            c.A0 = c.V0 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V1 = c.S0 << 5;
            c.S0 = c.S0 + c.V1;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 + 12936u;
            c.S0 = c.S0 + c.V1;
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0x80110000u;
            c.A2 = c.A2 + 19632u;
            c.V1 = c.S1 << (int)c.A1;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.V1, c.S0);
            c.V1 = 0x80110000u;
            c.V1 = c.V1 + 19626u;
            c.V1 = c.S1 + c.V1;
            m.WriteU8(c.V1, (byte)0u);
            c.V1 = 1u;
            m.WriteU8(c.S0 + 1516, (byte)c.V1);
            c.V1 = 1u;
            m.WriteU16(c.S0 + 1520, (ushort)c.V0);
            // +1528 gets a different address here than in func_80113510.
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 15704u;
            m.WriteU16(c.S0 + 1518, (ushort)0);
            m.WriteU16(c.S0 + 0, (ushort)c.V1);
            m.WriteU32(c.S0 + 1528, c.V0);
            m.WriteU16(c.S0 + 1522, (ushort)c.S2);
            m.WriteU8(c.S0 + 1568, (byte)0u);
            m.WriteU16(c.S0 + 1510, (ushort)c.S1);
            c.RA = 0x801138E8u;
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x801138FCu;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113910u;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 0x1000u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80113924u;
            func_800584F4(c, m);
            // A1 counts loop passes and A2 = 1 fills two bytes, while T0 and A3 give the same
            // 44-byte-stride lookup as func_80113510. A0 points at entry S2+1 of the
            // 1620-byte-stride table, so S2 = 0 gives 1620 bytes past 0x800B0000-11472.
            c.A1 = 0u;
            c.V0 = 0x800E0000u;
            c.T0 = c.V0 - 9848u;
            c.V0 = 0x800B0000u;
            c.A3 = c.V0 + 11176u;
            c.A2 = 1u;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            c.S2 = c.S2 + 1u;
            c.V0 = c.S2 << 3;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A0;
            // Two passes, for A1 = 0 and 1, fill the sub-blocks at +1212 and +1268, and S0 moves
            // on by 56 only when another pass follows. Both passes use the word at +408 and the
            // same A0 entry, so the two sub-blocks get the same values.
            while (true)
            {
                c.V0 = m.ReadU32(c.T0 + 408);
                m.WriteU8(c.S0 + 1257, (byte)c.A2);
                m.WriteU16(c.S0 + 1224, (ushort)0);
                m.WriteU16(c.S0 + 1226, (ushort)0);
                m.WriteU16(c.S0 + 1228, (ushort)0);
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A3;
                m.WriteU32(c.S0 + 1212, c.V1);
                c.V0 = m.ReadU16(c.A0 + 16);
                // With r as the low 12 bits of the halfword at +16 of that entry, +20 of the
                // sub-block ends as r-0x800 when r is at least 0x800 and as 0x1000-r otherwise: r
                // = 0x900 stores 0x100, and r = 0x100 stores 0xF00.
                c.V0 = c.V0 & 0xFFFu;
                c.V0 = c.V0 - 0x800u;
                m.WriteU16(c.S0 + 1232, (ushort)c.V0);
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                if ((int)c.V0 >= (int)0)
                {
                    c.V0 = 0u - c.V0;
                }
                else
                {
                    c.V0 = 0u - c.V0;
                    c.V0 = c.V0 + 0x800u;
                    m.WriteU16(c.S0 + 1232, (ushort)c.V0);
                }
                // The halfwords at +24 get 750, those at +38 get 128, and bytes +44 and +45 get 1.
                // Bytes +4..+9 and halfwords +12..+18, +22, +30..+34 and +46 are cleared.
                c.V0 = 0x2EEu;
                m.WriteU16(c.S0 + 1236, (ushort)c.V0);
                m.WriteU16(c.S0 + 1238, (ushort)c.V0);
                m.WriteU16(c.S0 + 1240, (ushort)c.V0);
                c.V0 = 2u;
                m.WriteU8(c.S0 + 1248, (byte)c.V0);
                c.V0 = 0x80u;
                m.WriteU16(c.S0 + 1230, (ushort)0);
                m.WriteU16(c.S0 + 1234, (ushort)0);
                m.WriteU16(c.S0 + 1242, (ushort)0);
                m.WriteU16(c.S0 + 1244, (ushort)0);
                m.WriteU16(c.S0 + 1246, (ushort)0);
                m.WriteU16(c.S0 + 1250, (ushort)c.V0);
                m.WriteU16(c.S0 + 1252, (ushort)c.V0);
                m.WriteU16(c.S0 + 1254, (ushort)c.V0);
                m.WriteU8(c.S0 + 1256, (byte)c.A2);
                m.WriteU16(c.S0 + 1258, (ushort)0);
                m.WriteU8(c.S0 + 1221, (byte)0u);
                m.WriteU8(c.S0 + 1220, (byte)0u);
                m.WriteU8(c.S0 + 1219, (byte)0u);
                m.WriteU8(c.S0 + 1218, (byte)0u);
                m.WriteU8(c.S0 + 1217, (byte)0u);
                m.WriteU8(c.S0 + 1216, (byte)0u);
                c.A1 = c.A1 + 1u;
                c.V0 = (((int)c.A1 < 2) ? 1u : 0u);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.S0 = c.S0 + 56u;
            }
            c.S0 = c.S0 + 56u;
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }

        /// <summary>
        /// Works on slot A0. If the byte at 0x80110000+19640 + A0 is nonzero, it only sets the byte
        /// at 0x80110000+19626 + A0 to 1. Otherwise it loads the record pointer at 0x80110000+19632
        /// + 4*A0, the table func_80113838 writes, and passes that record's handle at +1520 to
        /// func_800573E8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113A48(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113A48u);
            c.SP = c.SP - 24u;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 + 19640u;
            c.V0 = c.A0 + c.V0;
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = m.ReadU8(c.V0);
            if (c.V0 != 0u)
            {
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 19626u;
                c.V0 = c.A0 + c.V0;
                c.V1 = 1u;
                m.WriteU8(c.V0, (byte)c.V1);
            }
            else
            {
                c.V0 = 0x80110000u;
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 19632u;
                c.V1 = c.A0 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                c.A0 = (uint)(short)m.ReadU16(c.V0 + 1520);
                c.RA = 0x80113A90u;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
    }
}
