/*
 * Resets and fills a 1580-byte record for a handle, and spawns two kinds of 64-byte slots whose
 * per-tick handlers move and expire them. func_8010ACE0 turns a caller index into a handle through
 * func_80057280 and clears and fills that handle's record. It also sets three per-index words in
 * the 0x80110xxx tables and returns the handle sign-extended in V0. func_8010B1E4 (through
 * func_8010AFA8) and func_8010B2DC first get a position from func_8007FB10, using the index's
 * 1620-byte record and a word from the 80-byte-stride table at 0x800D61F0. They then claim a slot
 * from func_80043984 and store a handler address at slot +56. That handler is ptr_8010B094 or
 * ptr_8010B444; on each call it steps a counter at +24 and hands the slot to func_80043B50 when
 * the counter runs out.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        // Recovered from 'func_8010ACE0'
        /// <summary>
        /// Function at address 8010ACE0
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010ACE0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010ACE0);
            // The frame is 112 bytes. S0–S4 and RA are saved at SP+88..108 and restored in the
            // same layout before return. SP+16 and SP+20 carry the fifth and sixth outgoing
            // arguments, and SP+24 is a scratch buffer that func_8007FB10 writes into.
            c.SP = c.SP - 112;
            m.WriteU32(c.SP + 100, c.S3);
            // S3 keeps the caller's A0 index for the whole function. It selects entries in the
            // 1620-byte records, the 80-byte table and the word tables at 0x80110xxx.
            c.S3 = c.A0;
            m.WriteU32(c.SP + 108, c.RA);
            m.WriteU32(c.SP + 104, c.S4);
            m.WriteU32(c.SP + 96, c.S2);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            c.RA = 0x8010AD04;
            func_80057280(c, m);
            // S4 keeps the full handle, and S1 takes its low 16 bits sign-extended for use as a
            // record number.
            c.S4 = c.V0;
            c.S1 = c.S4 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);
            // This shift-add chain multiplies S1 by 1580: 3, then 99, then 396, then 395, then
            // 1580. For example, handle 2 gives offset 3160 from base 0x800B0000+12936.
            c.S0 = c.S1 << 1;
            c.S0 = c.S0 + c.S1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S1;
            c.S0 = c.S0 << 2;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 + 12936;
            c.S0 = c.S0 + c.V0;
            // memset(record, 0, 1580) zeroes the whole record before any field below is written.
            // func_8010A5A8 then receives the handle number.
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = 1580;
            c.RA = 0x8010AD48;
            memset(c, m);
            c.A0 = c.S1;
            c.RA = 0x8010AD50;
            func_8010A5A8(c, m);
            // This chain multiplies the index by 1620 through 7, 27, 432, 405 and 1620. It yields
            // the index's record at 0x800B0000-9852 + 1620*index, so index 1 lands 1620 bytes past
            // the base.
            c.V0 = c.S3 << 3;
            c.V0 = c.V0 - c.S3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S1 = 0x800B0000;
            c.S1 = c.S1 - 9852;
            c.A0 = c.A0 + c.S1;
            c.A1 = c.SP + 24;
            // The table at 0x800D61F0 has 80 bytes per index (index*5<<4). S2 keeps index*4 for
            // the 4-byte-stride word tables used later.
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 25072;
            c.S2 = c.S3 << 2;
            c.V0 = c.S2 + c.S3;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            // The fifth and sixth arguments are zero. A2 is the word at +28 of the index's 80-byte
            // entry.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V0 + 28);
            c.A3 = 0;
            c.RA = 0x8010ADA8;
            func_8007FB10(c, m);
            // Both func_800584D4 and func_800584E4 get the freshly cleared handle record with
            // three zero arguments. A1–A3 are reloaded because a call may change argument
            // registers.
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010ADBC;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010ADD0;
            func_800584E4(c, m);
            // S1 becomes 0x800B0000-11472. Adding 1620*(index+1) to it reaches the same address as
            // 0x800B0000-9852 + 1620*index, so V1 points at the index's record again. The same
            // arithmetic recurs below and in func_8010B1E4.
            c.S1 = c.S1 - 1620;
            c.V1 = c.S3 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.S1;
            // The handle record gets the index at +1522, the handle at +1520 and 0xFF6A (-150 as
            // 16 bits) at +1512. Halfword +52 of the index's record is copied to +1532.
            m.WriteU16(c.S0 + 1522, (ushort)(c.S3));
            m.WriteU16(c.S0 + 1520, (ushort)(c.S4));
            c.A0 = (uint)(m.ReadU16(c.V1 + 52));
            c.V0 = 0xFFFFFF6A;
            m.WriteU16(c.S0 + 1512, (ushort)(c.V0));
            m.WriteU16(c.S0 + 1532, (ushort)(c.A0));
            // The low 12 bits of halfword +16, minus 2048, are positive only for 2049..4095. In
            // that case word 0x80110238+4*index gets 2048, otherwise 0. For example, 0x1801 masks
            // to 2049 and selects 2048.
            c.V0 = (uint)(m.ReadU16(c.V1 + 16));
            c.V0 = c.V0 & 4095;
            c.V0 = c.V0 - 2048;
            if ((int)c.V0 > 0)
            {
                c.V0 = 0x80110000;
                c.V0 = c.V0 + 568;
                c.V0 = c.S2 + c.V0;
                c.V1 = 2048;
                m.WriteU32(c.V0, c.V1);
            }
            else
            {
                c.V0 = 0x80110000;
                c.V0 = c.V0 + 568;
                c.V0 = c.S2 + c.V0;
                m.WriteU32(c.V0, 0);
            }
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 11472;
            c.V0 = c.S3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // Byte +6 of the index's record decides whether word 0x801103D8+4*index is set to 1 or
            // 0.
            c.V0 = (uint)(m.ReadU8(c.V0 + 6));
            if (c.V0 != 0)
            {
                c.V0 = 0x80110000;
                c.V0 = c.V0 + 984;
                c.V1 = c.S3 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = 1;
                m.WriteU32(c.V1, c.V0);
            }
            else
            {
                c.V1 = 0x80110000;
                c.V1 = c.V1 + 984;
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.V0, 0);
            }
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 11472;
            c.V0 = c.S3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The same byte +6 chooses whether S2 comes from offset 40 or offset 52 of the index's
            // 80-byte entry. func_8010B1E4 makes the identical choice.
            c.V0 = (uint)(m.ReadU8(c.V0 + 6));
            if (c.V0 != 0)
            {
                c.V1 = 0x800D0000;
                c.V1 = c.V1 + 25072;
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.S2 = m.ReadU32(c.V0 + 40);
                c.A0 = c.S3;
            }
            else
            {
                c.V1 = 0x800D0000;
                c.V1 = c.V1 + 25072;
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.S2 = m.ReadU32(c.V0 + 52);
                c.A0 = c.S3;
            }
            c.A1 = c.S2;
            c.A2 = 35;
            c.A3 = 128;
            c.V1 = 0x80110000;
            c.V1 = c.V1 + 576;
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.V1;
            c.S1 = 64;
            c.S0 = c.A3;
            // Word 0x80110240+4*index is cleared. S1=64 and S0=128 become the fifth and sixth
            // arguments of both func_8010CE7C calls, which differ only in A3: 128 first, then 64.
            m.WriteU32(c.V0, 0);
            m.WriteU32(c.SP + 16, c.S1);
            m.WriteU32(c.SP + 20, c.S0);
            c.RA = 0x8010AF5C;
            func_8010CE7C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S2;
            c.A2 = 35;
            c.A3 = c.S1;
            m.WriteU32(c.SP + 16, c.S1);
            m.WriteU32(c.SP + 20, c.S0);
            c.RA = 0x8010AF78;
            func_8010CE7C(c, m);
            c.A0 = c.S3;
            c.RA = 0x8010AF80;
            func_8010A42C(c, m);
            // The return value is the handle's low 16 bits sign-extended, taken from S4 before S4
            // is restored. For example, 0x0000FFFF returns as -1.
            c.V0 = c.S4 << 16;
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.V0 = (uint)((int)c.V0 >> 16);
            c.SP = c.SP + 112;
            return;
        }

        // Recovered from 'func_8010AFA8'
        /// <summary>
        /// Function at address 8010AFA8
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010AFA8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010AFA8);
            // A0–A3 are moved into S4, S1, S2 and S3 so they survive the call to func_80043984.
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 32, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A2;
            m.WriteU32(c.SP + 28, c.S3);
            c.S3 = c.A3;
            m.WriteU32(c.SP + 16, c.S0);
            m.WriteU32(c.SP + 36, c.RA);
            c.S0 = 0x800B0000;
            c.RA = 0x8010AFDC;
            // func_80043984 yields a slot number or 0xFFFFFFFF. The result is written to word
            // 0x800B0000-20056 before the test, so -1 is stored too, and nothing more happens in
            // that case.
            func_80043984(c, m);
            c.V1 = c.V0;
            c.V0 = 0xFFFFFFFF;
            m.WriteU32(c.S0 - 20056, c.V1);
            if (c.V1 != c.V0)
            {
                // The slot address is 0x800B0000-3352 + n*64; for example, slot 3 starts 192 bytes
                // in.
                c.V0 = 0x800B0000;
                c.V0 = c.V0 - 3352;
                c.S0 = c.V1 << 6;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 128;
                // 0x80110000-20332 equals 0x8010B094, the address of ptr_8010B094, which is stored
                // at +56 as this slot's handler.
                c.V0 = 0x80110000;
                c.V0 = c.V0 - 20332;
                m.WriteU32(c.S0 + 56, c.V0);
                // Halfword +2 is set to 25 before func_8006D58C(slot, 128, 128, 180).
                c.V0 = 25;
                c.A2 = c.A1;
                c.A3 = 180;
                m.WriteU16(c.S0 + 2, (ushort)(c.V0));
                c.RA = 0x8010B024;
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 2;
                // +20 and +22 both start at 4000, and ptr_8010B094 overwrites them on its first
                // two calls. The counter at +24 starts at 0.
                c.V0 = 4000;
                m.WriteU16(c.A0 + 20, (ushort)(c.V0));
                m.WriteU16(c.A0 + 22, (ushort)(c.V0));
                c.V0 = 0xFFFFFFCE;
                m.WriteU16(c.A0 + 32, (ushort)0);
                m.WriteU16(c.A0 + 34, (ushort)0);
                m.WriteU16(c.A0 + 36, (ushort)0);
                // The caller's A1–A3 become halfwords +8, +10 and +12, and the caller's A0 goes to
                // +52. +30 gets 0xFFCE (-50).
                m.WriteU16(c.A0 + 8, (ushort)(c.S1));
                m.WriteU16(c.A0 + 10, (ushort)(c.S2));
                m.WriteU16(c.A0 + 12, (ushort)(c.S3));
                m.WriteU16(c.A0 + 24, (ushort)0);
                m.WriteU8(c.A0 + 4, (byte)0);
                m.WriteU16(c.A0 + 14, (ushort)0);
                m.WriteU16(c.A0 + 16, (ushort)0);
                m.WriteU16(c.A0 + 18, (ushort)0);
                m.WriteU16(c.A0 + 30, (ushort)(c.V0));
                m.WriteU16(c.A0 + 52, (ushort)(c.S4));
                // func_8006D400(slot, 2) runs only after every field above is written.
                c.RA = 0x8010B074;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
            return;
        }

        // Recovered from 'ptr_8010B094'
        /// <summary>
        /// Function at address 8010B094
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010B094(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010B094);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16, c.S0);
            m.WriteU32(c.SP + 20, c.RA);
            // S0 holds the slot address passed in A0.
            c.S0 = c.A0;
            c.RA = 0x8010B0A8;
            // The result of func_8003246C is masked to 0..1023, and A1 below adds 4096, giving
            // 4096..5119. Halfword +2 is set to 28 on every call.
            func_8003246C(c, m);
            c.V1 = 28;
            c.V0 = c.V0 & 1023;
            m.WriteU16(c.S0 + 2, (ushort)(c.V1));
            // The counter at +24 is read signed. Below 2, the three words at 0x800B0000-22288,
            // -22276 and -22280 get 1, 2, and either 255 (counter 0) or 64 (counter 1). From 2 on,
            // only -22288 is cleared.
            c.V1 = (uint)(short)(m.ReadU16(c.S0 + 24));
            c.V1 = ((int)c.V1 < 2) ? 1u : 0u;
            if (c.V1 == 0)
            {
                c.A1 = c.V0 + 4096;
                c.V0 = 0x800B0000;
                m.WriteU32(c.V0 - 22288, 0);
            }
            else
            {
                c.A1 = c.V0 + 4096;
                c.V1 = 0x800B0000;
                c.V0 = 1;
                m.WriteU32(c.V1 - 22288, c.V0);
                c.V1 = 0x800B0000;
                c.A0 = (uint)(short)(m.ReadU16(c.S0 + 24));
                c.V0 = 2;
                if (c.A0 == 0)
                {
                    m.WriteU32(c.V1 - 22276, c.V0);
                    c.V1 = 0x800B0000;
                    c.V0 = 255;
                    m.WriteU32(c.V1 - 22280, c.V0);
                }
                else
                {
                    m.WriteU32(c.V1 - 22276, c.V0);
                    c.V1 = 0x800B0000;
                    c.V0 = 64;
                    m.WriteU32(c.V1 - 22280, c.V0);
                }
            }
            c.V0 = (uint)(short)(m.ReadU16(c.S0 + 24));
            c.V0 = ((int)c.V0 < 2) ? 1u : 0u;
            // On counter values 0 and 1, both +20 and +22 take the fresh 4096..5119 value.
            if (c.V0 != 0)
            {
                m.WriteU16(c.S0 + 20, (ushort)(c.A1));
                m.WriteU16(c.S0 + 22, (ushort)(c.A1));
            }
            // Subtracting 2 and comparing unsigned below 3 is true only for counter values 2, 3
            // and 4. In that range +22 drops by 1200 and is clamped to 0 when the 16-bit result
            // goes negative.
            c.V0 = (uint)(m.ReadU16(c.S0 + 24));
            c.V0 = c.V0 - 2;
            c.V0 = (c.V0 < 3) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V0 = (uint)(m.ReadU16(c.S0 + 22));
                c.V0 = c.V0 - 1200;
                m.WriteU16(c.S0 + 22, (ushort)(c.V0));
                c.V0 = c.V0 << 16;
                if ((int)c.V0 < 0)
                {
                    m.WriteU16(c.S0 + 22, (ushort)0);
                }
            }
            // From counter 4 on (4 also ran the block above), +20 grows by 2000 and +22 drops by
            // 300 with a floor of 100. Starting from 4096: 2896, 1696, then 496 and 196 at counter
            // 4, and -104 clamped to 100 at counter 5.
            c.V0 = (uint)(short)(m.ReadU16(c.S0 + 24));
            c.V0 = ((int)c.V0 < 4) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V1 = (uint)(m.ReadU16(c.S0 + 20));
                c.V0 = (uint)(m.ReadU16(c.S0 + 22));
                c.V1 = c.V1 + 2000;
                c.V0 = c.V0 - 300;
                m.WriteU16(c.S0 + 22, (ushort)(c.V0));
                c.V0 = c.V0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V0 = ((int)c.V0 < 100) ? 1u : 0u;
                if (c.V0 == 0)
                {
                    m.WriteU16(c.S0 + 20, (ushort)(c.V1));
                }
                else
                {
                    m.WriteU16(c.S0 + 20, (ushort)(c.V1));
                    c.V0 = 100;
                    m.WriteU16(c.S0 + 22, (ushort)(c.V0));
                }
            }
            // The counter is incremented and stored first. When the new value reaches 10, on the
            // tenth call, the slot is passed to func_80043B50.
            c.V0 = (uint)(m.ReadU16(c.S0 + 24));
            c.V0 = c.V0 + 1;
            m.WriteU16(c.S0 + 24, (ushort)(c.V0));
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = ((int)c.V0 < 10) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S0;
                c.RA = 0x8010B1D4;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }

        // Recovered from 'func_8010B1E4'
        /// <summary>
        /// Function at address 8010B1E4
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010B1E4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010B1E4);
            c.SP = c.SP - 104;
            m.WriteU32(c.SP + 88, c.S0);
            // S0 keeps the index and S1 keeps the caller's A1 offset.
            c.S0 = c.A0;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 11472;
            // 1620*(index+1) is added to 0x800B0000-11472 to reach the index's record. Its byte +6
            // picks word +40 or +52 of the 80-byte entry, as in func_8010ACE0.
            c.V0 = c.S0 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 96, c.RA);
            m.WriteU32(c.SP + 92, c.S1);
            c.V0 = (uint)(m.ReadU8(c.V0 + 6));
            if (c.V0 != 0)
            {
                c.S1 = c.A1;
                c.V1 = 0x800D0000;
                c.V1 = c.V1 + 25072;
                c.V0 = c.S0 << 2;
                c.V0 = c.V0 + c.S0;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.A2 = m.ReadU32(c.V0 + 40);
                c.V0 = c.S0 << 3;
            }
            else
            {
                c.S1 = c.A1;
                c.V1 = 0x800D0000;
                c.V1 = c.V1 + 25072;
                c.V0 = c.S0 << 2;
                c.V0 = c.V0 + c.S0;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.A2 = m.ReadU32(c.V0 + 52);
                c.V0 = c.S0 << 3;
            }
            // This continues from index*8 set in either branch to reach index*1620 for
            // func_8007FB10's record argument.
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 9852;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 24;
            // A3 is -50, and the fifth and sixth arguments are zero.
            c.A3 = 0xFFFFFFCE;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.RA = 0x8010B2B0;
            func_8007FB10(c, m);
            c.A0 = c.S0;
            // func_8007FB10 filled the buffer at SP+24. Its signed halfwords at buffer +8, +10 and
            // +12 become the position, with S1 added to the second. For example, 100, 200, 300
            // with A1=-40 gives 100, 160, 300. The index goes in A0 and ends up at slot +52.
            c.A1 = (uint)(short)(m.ReadU16(c.SP + 32));
            c.A2 = (uint)(short)(m.ReadU16(c.SP + 34));
            c.A3 = (uint)(short)(m.ReadU16(c.SP + 36));
            c.A2 = c.A2 + c.S1;
            c.RA = 0x8010B2C8;
            func_8010AFA8(c, m);
            c.RA = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 104;
            return;
        }

        // Recovered from 'func_8010B2DC'
        /// <summary>
        /// Function at address 8010B2DC
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010B2DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010B2DC);
            c.SP = c.SP - 112;
            m.WriteU32(c.SP + 92, c.S1);
            // S1 is the index, S2 a sub-index, S4 the value for slot +18, and S3 the starting
            // counter.
            c.S1 = c.A0;
            m.WriteU32(c.SP + 96, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 104, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 100, c.S3);
            c.S3 = c.A3;
            m.WriteU32(c.SP + 108, c.RA);
            m.WriteU32(c.SP + 88, c.S0);
            c.RA = 0x8010B30C;
            func_80043984(c, m);
            c.V1 = 0x800B0000;
            c.S0 = c.V0;
            c.V0 = 0xFFFFFFFF;
            m.WriteU32(c.V1 - 20056, c.S0);
            if (c.S0 != c.V0)
            {
                // Claiming and addressing the slot matches func_8010AFA8, including storing a -1
                // result at 0x800B0000-20056.
                c.A0 = c.S1 + 1;
                c.A1 = 3;
                c.V0 = 0x800B0000;
                c.V0 = c.V0 - 3352;
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                // 0x80110000-19388 equals 0x8010B444, the address of ptr_8010B444, which becomes
                // this slot's handler.
                c.V0 = 0x80110000;
                c.V0 = c.V0 - 19388;
                m.WriteU32(c.S0 + 56, c.V0);
                c.RA = 0x8010B348;
                // func_80010D3C(index+1, 3) supplies halfword +2, and ptr_8010B444 later
                // recomputes it with a second argument of 3..5.
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 255;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 2, (ushort)(c.V0));
                c.RA = 0x8010B360;
                func_8006D58C(c, m);
                // A2 is the word at table + 80*index + 4*sub; for example, sub 2 reads offset 8 of
                // the entry.
                c.V0 = c.S1 << 3;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000;
                c.A0 = c.A0 - 9852;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.SP + 24;
                c.A2 = 0x800D0000;
                c.A2 = c.A2 + 25072;
                c.V1 = c.S2 << 2;
                c.V0 = c.S1 << 2;
                c.V0 = c.V0 + c.S1;
                c.V0 = c.V0 << 4;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A2;
                m.WriteU32(c.SP + 16, 0);
                m.WriteU32(c.SP + 20, 0);
                c.A2 = m.ReadU32(c.V1);
                c.A3 = 0;
                c.RA = 0x8010B3C0;
                func_8007FB10(c, m);
                // The position is copied from buffer +8..+12. +20 and +22 get 3000, and +30 gets
                // 0xFFFB (-5).
                m.WriteU16(c.S0 + 32, (ushort)0);
                m.WriteU16(c.S0 + 34, (ushort)0);
                m.WriteU16(c.S0 + 36, (ushort)0);
                c.V0 = (uint)(m.ReadU16(c.SP + 32));
                c.A0 = c.S0;
                m.WriteU16(c.A0 + 8, (ushort)(c.V0));
                c.V0 = (uint)(m.ReadU16(c.SP + 34));
                c.A1 = 2;
                m.WriteU16(c.A0 + 10, (ushort)(c.V0));
                c.V1 = (uint)(m.ReadU16(c.SP + 36));
                c.V0 = 3000;
                m.WriteU16(c.A0 + 20, (ushort)(c.V0));
                m.WriteU16(c.A0 + 22, (ushort)(c.V0));
                c.V0 = 0xFFFFFFFB;
                m.WriteU16(c.A0 + 30, (ushort)(c.V0));
                // +52 packs the index in the low byte and the sub-index shifted into the high
                // byte, and only the low 16 bits are stored. Index 1 with sub 2 gives 0x0201,
                // which ptr_8010B444 unpacks.
                c.V0 = c.S2 << 8;
                c.V0 = c.S1 | c.V0;
                m.WriteU16(c.A0 + 24, (ushort)(c.S3));
                m.WriteU8(c.A0 + 4, (byte)0);
                m.WriteU16(c.A0 + 14, (ushort)0);
                m.WriteU16(c.A0 + 16, (ushort)0);
                m.WriteU16(c.A0 + 18, (ushort)(c.S4));
                m.WriteU16(c.A0 + 52, (ushort)(c.V0));
                m.WriteU16(c.A0 + 12, (ushort)(c.V1));
                c.RA = 0x8010B424;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 108);
            c.S4 = m.ReadU32(c.SP + 104);
            c.S3 = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 112;
            return;
        }

        // Recovered from 'ptr_8010B444'
        /// <summary>
        /// Function at address 8010B444
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010B444(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010B444);
            c.SP = c.SP - 104;
            m.WriteU32(c.SP + 96, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 100, c.RA);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            // Halfword +52 is unpacked: S1 is the low byte unsigned and S0 the high byte
            // sign-extended. 0x0201 gives 1 and 2, while 0xFF01 gives 1 and -1.
            c.S0 = (uint)(m.ReadU16(c.S2 + 52));
            c.S1 = c.S0 & 255;
            c.S0 = c.S0 << 16;
            c.S0 = (uint)((int)c.S0 >> 24);
            c.RA = 0x8010B474;
            func_8003246C(c, m);
            // Keeping HI of the product with 0x55555556 and subtracting the sign bit divides V0 by
            // 3, rounding toward zero. The remainder plus 3 becomes A1: V0=7 gives quotient 2,
            // remainder 1 and A1=4, while V0=-7 gives -2, -1 and A1=2.
            c.V1 = 0x55550000;
            c.V1 = c.V1 | 21846;
            {
                long product = (long)(int)c.V0 * (int)c.V1;
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            c.A0 = c.S1 + 1;
            c.A1 = (uint)((int)c.V0 >> 31);
            c.T0 = c.HI;
            c.A1 = c.T0 - c.A1;
            c.V1 = c.A1 << 1;
            c.V1 = c.V1 + c.A1;
            c.V0 = c.V0 - c.V1;
            c.A1 = c.V0 + 3;
            c.RA = 0x8010B4A4;
            func_80010D3C(c, m);
            c.V1 = c.S1 << 3;
            c.V1 = c.V1 - c.S1;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S1;
            c.A1 = c.V1 << 4;
            c.A1 = c.A1 - c.V1;
            c.A1 = c.A1 << 2;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 9852;
            c.A0 = c.A1 + c.A0;
            c.A1 = c.SP + 24;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 25072;
            // S0*4 is the word offset of the sub-index in the index's 80-byte entry. This repeats
            // func_8010B2DC's lookup, so each call reruns func_8007FB10 and refreshes +8, +10 and
            // +12.
            c.S0 = c.S0 << 2;
            m.WriteU16(c.S2 + 2, (ushort)(c.V0));
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 + c.V1;
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.S0);
            c.A3 = 0;
            c.RA = 0x8010B508;
            func_8007FB10(c, m);
            c.V0 = (uint)(m.ReadU16(c.SP + 32));
            m.WriteU16(c.S2 + 8, (ushort)(c.V0));
            c.V0 = (uint)(m.ReadU16(c.SP + 34));
            m.WriteU16(c.S2 + 10, (ushort)(c.V0));
            // The counter is decremented and stored. While it stays at 0 or above, only +12 is
            // written; once it drops below zero, the slot goes to func_80043B50. A start of N
            // gives N+1 calls, so 2 counts 1, 0, -1 and releases on the third.
            c.V0 = (uint)(m.ReadU16(c.S2 + 24));
            c.V1 = (uint)(m.ReadU16(c.SP + 36));
            c.V0 = c.V0 - 1;
            m.WriteU16(c.S2 + 24, (ushort)(c.V0));
            c.V0 = c.V0 << 16;
            if ((int)c.V0 >= 0)
            {
                m.WriteU16(c.S2 + 12, (ushort)(c.V1));
            }
            else
            {
                m.WriteU16(c.S2 + 12, (ushort)(c.V1));
                c.A0 = c.S2;
                c.RA = 0x8010B544;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 100);
            c.S2 = m.ReadU32(c.SP + 96);
            c.S1 = m.ReadU32(c.SP + 92);
            c.S0 = m.ReadU32(c.SP + 88);
            c.SP = c.SP + 104;
            return;
        }
    }
}
