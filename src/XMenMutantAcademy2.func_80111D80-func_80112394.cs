/*
 * Sets up and updates 64-byte records at 0x800AF2E8 + slot * 64, where the slot comes from
 * func_80043984 and is also stored at 0x800AB1A8 (0x800B0000 - 20056). func_80111F3C and
 * func_80112268 each claim a slot and fill its halfword fields. Each first calls func_80111D80,
 * then copies three halfwords back from the 0x80114788 address it passed in, and stores a handler
 * address at record +56. func_80111F3C stores the address of ptr_80112124, which on each call adds
 * +32/+34 to +8/+10, checks +8 against a bounds table and swings +22 up and down. func_80112394
 * reads a block of halfwords, builds a record through func_80112268 and then overwrites its step
 * fields. Per-index data sits in 1620-byte entries from 0x800AD330.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime;

// Recompiled functions from section: XMenMA2
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// 0x80111D80 // VRAM 0x80111D80 // 1 calls
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111D80(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111D80);
            // The frame is 56 bytes, so the caller's fifth argument at its SP+16 is read here at
            // SP+72.
            c.SP = c.SP - 56;
            // The incoming A1 is kept in A2 and the incoming A2 is discarded; the kept value
            // becomes the word index T1 when the entry flag is zero.
            c.A2 = (uint)(int)c.A1;
            c.V0 = 2148597760u; // 0x80110000
            // T0 keeps the incoming index so the same entry address can be rebuilt after the
            // branches.
            c.T0 = (uint)(int)c.A0;
            c.A1 = 2148204544u; // 0x800B0000
            c.A1 = c.A1 - (uint)11472; // 0x800B0000 - 11472 = 0x800AD330
            // V1 = 27 * (signed low 16 bits of index + 1), using (x*8 - x)*4 - x; the *60 below
            // completes 1620 * (index + 1). Example: index 0 gives 27, then 1620, so the flag byte
            // is read at 0x800AD330 + 1620 + 6.
            c.A0 = c.A0 << 16;
            c.A0 = (uint)((int)c.A0 >> 16);
            c.A0 = c.A0 + 1u;
            c.V1 = c.A0 << 3;
            c.V1 = c.V1 - (uint)c.A0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - (uint)c.A0;
            m.WriteU32(c.SP + 48u, c.RA);
            // Copies 20 bytes from 0x801146BC to SP+24..SP+43 with unaligned left/right word reads
            // and writes, so neither address has to be 4-byte aligned; the copy is then read as
            // five pairs of halfwords.
            c.T6 = c.V0 + (uint)18108; // 0x80110000 + 18108 = 0x801146BC
            c.T3 = m.ReadWordLeft(c.T3, c.T6 + 3u);
            c.T3 = m.ReadWordRight(c.T3, c.T6);
            c.T4 = m.ReadWordLeft(c.T4, c.T6 + 7u);
            c.T4 = m.ReadWordRight(c.T4, c.T6 + 4u);
            c.T5 = m.ReadWordLeft(c.T5, c.T6 + 11u);
            c.T5 = m.ReadWordRight(c.T5, c.T6 + 8u);
            m.WriteWordLeft(c.SP + 27u, c.T3);
            m.WriteWordRight(c.SP + 24u, c.T3);
            m.WriteWordLeft(c.SP + 31u, c.T4);
            m.WriteWordRight(c.SP + 28u, c.T4);
            m.WriteWordLeft(c.SP + 35u, c.T5);
            m.WriteWordRight(c.SP + 32u, c.T5);
            c.T3 = m.ReadWordLeft(c.T3, c.T6 + 15u);
            c.T3 = m.ReadWordRight(c.T3, c.T6 + 12u);
            c.T4 = m.ReadWordLeft(c.T4, c.T6 + 19u);
            c.T4 = m.ReadWordRight(c.T4, c.T6 + 16u);
            m.WriteWordLeft(c.SP + 39u, c.T3);
            m.WriteWordRight(c.SP + 36u, c.T3);
            m.WriteWordLeft(c.SP + 43u, c.T4);
            m.WriteWordRight(c.SP + 40u, c.T4);
            // (V1*16 - V1)*4 = 60 * V1, giving the 1620-byte stride of the entry table.
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - (uint)c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + (uint)c.A1;
            // The flag byte at entry +6 decides whether the incoming value is used directly as T1
            // (flag zero) or is replaced by 13 or 10.
            c.V0 = (uint)m.ReadU8(c.V0 + 6u);
            // Low halfword of the fifth argument, later sign-extended to pick a pair from the
            // stack copy.
            c.A0 = (uint)m.ReadU16(c.SP + 72u);
            if (c.V0 == 0)
            {
                c.T2 = (uint)(int)c.A3;
                c.T1 = (uint)(int)c.A2;
            }
            else
            {
                c.T2 = (uint)(int)c.A3;
                c.V0 = c.A2 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V1 = 13u;
                // Only an incoming value of exactly 13 (signed low 16 bits) maps to 10; every
                // other value, including 10, maps to 13.
                if (c.V0 != c.V1)
                {
                    c.T1 = 13u;
                }
                else
                {
                    c.T1 = 10u;
                }
            }
            c.V0 = c.T1 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V1 = 10u;
            // Both branches pick pair k as halfwords at SP+24 + 4k and SP+24 + 4k + 2; when T1 is
            // not 10 the first one is negated before being passed, when T1 is 10 it passes
            // unchanged. Example: k = 3 reads bytes 12 and 14 of the copied table.
            if (c.V0 != c.V1)
            {
                c.V0 = c.A0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.A0 = c.V0 << 2;
                c.V1 = c.SP + 24u;
                c.A0 = c.V1 + c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 | 2u;
                c.V1 = c.V1 + c.V0;
                c.V0 = (uint)m.ReadU16(c.A0);
                c.V1 = (uint)m.ReadU16(c.V1);
                c.A3 = 0u - c.V0;
                c.V0 = c.V1 << 16;
            }
            else
            {
                c.V0 = c.A0 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V1 = c.V0 << 2;
                c.A0 = c.SP + 24u;
                c.V1 = c.A0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 | 2u;
                c.A0 = c.A0 + c.V0;
                c.A3 = (uint)m.ReadU16(c.V1);
                c.V1 = (uint)m.ReadU16(c.A0);
                c.V0 = c.V1 << 16;
            }
            // The signed second halfword becomes the fifth argument at SP+16; SP+20 is set to 0 as
            // the sixth.
            c.V0 = (uint)((int)c.V0 >> 16);
            c.A1 = c.T0 << 16;
            c.A1 = (uint)((int)c.A1 >> 16);
            m.WriteU32(c.SP + 16u, c.V0);
            // A0 = 0x800AD984 + 1620 * index, the same entry as above since 0x800AD984 is
            // 0x800AD330 + 1620.
            c.V0 = c.A1 << 3;
            c.V0 = c.V0 - (uint)c.A1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - (uint)c.A1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - (uint)c.V0;
            c.A0 = c.A0 << 2;
            c.T0 = 2148204544u; // 800B0000
            c.T0 = c.T0 - (uint)9852; // 0x800B0000 - 9852 = 0x800AD984
            c.A2 = 2148335616u; // 800D0000
            c.A2 = c.A2 + (uint)25072; // 0x800D0000 + 25072 = 0x800D61F0
            // V1 = 0x800D61F0 + 80 * index + 4 * T1, a 20-word row per index with T1 picking the
            // word. Example: index 2, T1 = 13 gives 0x800D61F0 + 160 + 52 = 0x800D62C4.
            c.V1 = c.T1 << 16;
            c.V1 = (uint)((int)c.V1 >> 14);
            c.V0 = c.A1 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            c.A3 = c.A3 << 16;
            c.A0 = c.A0 + c.T0;
            // The incoming A3 is passed as A1, the loaded row word as A2 and the signed, possibly
            // negated first halfword as A3.
            c.A1 = (uint)(int)c.T2;
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = (uint)((int)c.A3 >> 16);
            c.RA = 2148605740u;
            // RA is reloaded from the frame afterwards because this call overwrote it.
            func_8007FB10(c, m);
            c.RA = m.ReadU32(c.SP + 48u);
            c.SP = c.SP + 56u;
            return;
        }


        /// <summary>
        /// 0x80111F3C // VRAM 0x80111F3C // 7 calls
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111F3C(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111F3C);
            // S0-S7 and RA are saved; incoming A0-A3 move to S3, S5, S6, S7 and the fifth argument
            // (SP+80 in this 64-byte frame) to S4 so they survive the calls.
            c.SP = c.SP - 64;
            m.WriteU32(c.SP + 40u, c.S4);
            c.S4 = m.ReadU32(c.SP + 80u);
            m.WriteU32(c.SP + 36u, c.S3);
            c.S3 = (uint)(int)c.A0;
            m.WriteU32(c.SP + 44u, c.S5);
            c.S5 = (uint)(int)c.A1;
            m.WriteU32(c.SP + 48u, c.S6);
            c.S6 = (uint)(int)c.A2;
            m.WriteU32(c.SP + 52u, c.S7);
            c.S7 = (uint)(int)c.A3;
            m.WriteU32(c.SP + 56u, c.RA);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            m.WriteU32(c.SP + 24u, c.S0);
            c.RA = 2148605820u;
            // func_80043984 yields a slot or -1; the result is stored at 0x800AB1A8 in both
            // branches, and on -1 nothing else is done.
            func_80043984(c, m);
            c.V1 = 2148204544u; // 0x800B0000
            c.S0 = (uint)(int)c.V0;
            c.V0 = uint.MaxValue;
            if (c.S0 == c.V0)
            {
                m.WriteU32(c.V1 - 20056u, (uint)c.S0);
            }
            else
            {
                m.WriteU32(c.V1 - 20056u, (uint)c.S0);
                c.V0 = 2148204544u; // 0x800B0000
                c.A1 = c.V0 - (uint)11472; // 0x800B0000 - 11472 = 0x800AD330
                // S1 = index + 1; the 27 and 60 multiplies give 1620 * (index + 1), the entry
                // func_80111D80 also reads.
                c.S1 = c.S3 + 1u;
                c.V1 = c.S1 << 3;
                c.V1 = c.V1 - (uint)c.S1;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - (uint)c.S1;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - (uint)c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A1;
                uint _tmp_v0_v0_plus_16 = c.V0 + (uint)16;
                c.V0 = (uint)m.ReadU16(_tmp_v0_v0_plus_16);
                // Low 12 bits of entry +16 minus 2048 set S2 = 1 when they exceed 2048, else -1.
                // Example: 0x0900 leaves 256 so S2 = 1; 0x0800 leaves 0 and 0x1100 masks to 0x100,
                // both giving -1. S2 is the sign used for +32, +36 and +22 below.
                c.V0 = c.V0 & 4095u;
                c.V0 = c.V0 - (uint)2048;
                if ((int)c.V0 <= 0)
                {
                    c.S2 = uint.MaxValue;
                }
                else
                {
                    c.S2 = 1u;
                }
                // A0 rebuilds the same entry as 1620 * index + 0x800AD330 + 1620, and A1 carries
                // the slot.
                c.V0 = c.S3 << 3;
                c.V0 = c.V0 - (uint)c.S3;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - (uint)c.S3;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - (uint)c.V0;
                c.A0 = c.A0 << 2;
                c.V0 = c.A1 + (uint)1620;
                c.A0 = c.A0 + c.V0;
                c.A1 = (uint)(int)c.S0;
                c.RA = 2148605956u;
                func_80013E14(c, m);
                c.A0 = (uint)(int)c.S1;
                c.A1 = 4u;
                c.V0 = 2148204544u; // 0x800B0000
                c.V0 = c.V0 - (uint)3352; // 0x800B0000 - 3352 = 0x800AF2E8
                // Record address is slot * 64 + 0x800AF2E8, so each slot owns 64 bytes.
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 2148597760u; // 0x80110000
                c.V0 = c.V0 + (uint)8484; // 0x80110000 + 8484 = 0x80112124
                // 0x80112124 is the entry address of ptr_80112124 in this file, stored at record
                // +56.
                m.WriteU32(c.S0 + 56u, c.V0);
                c.RA = 2148605996u;
                // func_80010D3C(index + 1, 4); its V0 is left untouched until it is stored as a
                // halfword at record +2.
                func_80010D3C(c, m);
                // func_80111D80 gets index, incoming A1 as its T1 candidate, A2 = 0 (which it
                // overwrites), A3 = 0x80114788 and incoming fifth argument at SP+16 as the pair
                // index.
                c.A0 = c.S3 << 16;
                c.A0 = (uint)((int)c.A0 >> 16);
                c.A1 = c.S5 << 16;
                c.A1 = (uint)((int)c.A1 >> 16);
                c.A2 = 0u;
                c.S1 = 2148597760u; // 0x80110000
                c.S1 = c.S1 + (uint)18312; // 0x80110000 + 18312 = 0x80114788
                c.A3 = c.S1;
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                c.V0 = c.S4 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                m.WriteU8(c.S0 + 4u, (byte)0);
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 2148606052u;
                func_80111D80(c, m);
                {
                    // LO = S2 * incoming A2, signed; nothing in between writes LO, so it is read
                    // after the calls and stored at +32.
                    long _product = (long)(int)c.S2 * (long)(int)c.S6;
                    c.LO = (uint)_product;
                    c.HI = (uint)(_product >> 32);
                }
                // Halfwords +8, +10 and +12 of the 0x80114788 buffer go to the same record
                // offsets, +12 being stored last.
                c.V0 = (uint)m.ReadU16(c.S1 + 8u);
                m.WriteU16(c.S0 + 8u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 10u);
                m.WriteU16(c.S0 + 10u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 12u);
                // +34 = incoming A3, +32 = low 16 bits of S2 * incoming A2, +36 = S2; the stored
                // +34 and +32 are reloaded signed as ratan2's two arguments, and its result goes
                // to +18.
                m.WriteU16(c.S0 + 34u, (ushort)c.S7);
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 34u);
                c.T0 = c.LO;
                m.WriteU16(c.S0 + 32u, (ushort)c.T0);
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 32u);
                m.WriteU16(c.S0 + 36u, (ushort)c.S2);
                m.WriteU16(c.S0 + 14u, (ushort)0);
                m.WriteU16(c.S0 + 16u, (ushort)0);
                m.WriteU16(c.S0 + 12u, (ushort)c.V0);
                c.RA = 2148606124u;
                ratan2(c, m);
                c.A0 = c.S0;
                c.A1 = 128u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 18u, (ushort)c.V0);
                // +20 = 5120, +22 = ((S2*4 + S2) << 9) = S2 * 2560, so 2560 or -2560, and +24 =
                // 175; ptr_80112124 changes +22 and +24 from these starting values.
                c.V0 = 5120u;
                m.WriteU16(c.S0 + 20u, (ushort)c.V0);
                c.V0 = c.S2 << 2;
                c.V0 = c.V0 + c.S2;
                c.V0 = c.V0 << 9;
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                c.V0 = 175u;
                m.WriteU16(c.S0 + 24u, (ushort)c.V0);
                c.RA = 2148606180u;
                // func_8006D58C(record, 128, 128, 128).
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 0u;
                // +52 holds the index before func_8006D400(record, 0); ptr_80112124 reads it back
                // as func_80113C6C's first argument.
                m.WriteU16(c.S0 + 52u, (ushort)c.S3);
                c.RA = 2148606196u;
                func_8006D400(c, m);
                m.WriteU16(c.S0 + 30u, (ushort)0);
            }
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
            return;
        }


        /// <summary>
        /// 0x80112124 // VRAM 0x80112124 // 3 calls
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112124(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112124);
            c.SP = c.SP - 24;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = (uint)(int)c.A0;
            m.WriteU32(c.SP + 20u, c.RA);
            // +8 += +32 and +10 += +34 as 16-bit sums; +10 is stored first and its new sign picks
            // the branch.
            c.V1 = (uint)m.ReadU16(c.S0 + 8u);
            c.A0 = (uint)m.ReadU16(c.S0 + 32u);
            c.V0 = (uint)m.ReadU16(c.S0 + 10u);
            c.A1 = (uint)m.ReadU16(c.S0 + 34u);
            c.V1 = c.V1 + c.A0;
            c.V0 = c.V0 + c.A1;
            m.WriteU16(c.S0 + 10u, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            // While +10 is negative as a signed halfword only +8 is stored; once it is zero or
            // more, func_80113C6C(+52, +8, 0, 0) and func_80043B50(record) also run.
            if ((int)c.V0 < 0)
            {
                m.WriteU16(c.S0 + 8u, (ushort)c.V1);
            }
            else
            {
                m.WriteU16(c.S0 + 8u, (ushort)c.V1);
                c.A2 = 0u;
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 52u);
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 8u);
                c.A3 = c.A2;
                c.RA = 2148606320u;
                func_80113C6C(c, m);
                c.A0 = c.S0;
                c.RA = 2148606328u;
                func_80043B50(c, m);
            }
            // The word at 0x800AAFC8 indexes 8-byte entries at 0x800A1750, whose signed halfwords
            // at +0 (lo) and +2 (hi) bound +8.
            c.V1 = 2148139008u; // 0x800A0000
            c.V0 = 2148204544u; // 0x800B0000
            c.V0 = m.ReadU32(c.V0 - 20536u);
            c.V1 = c.V1 + (uint)5968; // 0x800A0000 + 5968 = 0x800A1750
            c.V0 = c.V0 << 3;
            c.A0 = c.V0 + c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.A0);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
            // func_80043B50 runs when +8 < -(lo + 500) or, only if that test fails, when +8 > hi +
            // 500. Example: lo = 100, hi = 300 leaves -600..800 without the call; this can follow
            // the call made above.
            c.V0 = c.V0 + (uint)500;
            c.V0 = 0u - c.V0;
            c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 2u);
                c.V0 = c.V0 + (uint)500;
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            }
            if (c.V0 != 0)
            {
                c.A0 = c.S0;
                c.RA = 2148606412u;
                func_80043B50(c, m);
            }
            // +22 = low 16 bits of +22 * +36; the reads are zero-extended but the low 16 bits
            // match the signed product. Example: +22 = -2560, +36 = -1 gives 2560.
            c.V0 = (uint)m.ReadU16(c.S0 + 22u);
            c.V1 = (uint)m.ReadU16(c.S0 + 36u);
            {
                long _product = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)_product;
                c.HI = (uint)(_product >> 32);
            }
            c.V0 = c.LO;
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            // A product of 2760 or more sets +24 to -175 (0xFFFFFF51); below 2361 sets +24 to 175
            // * +36; in between +24 keeps its value. The -175 load in the other branch writes
            // nothing.
            c.V0 = (uint)((int)c.V0 < 2760 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 4294967121u;
            }
            else
            {
                c.V0 = 4294967121u;
                m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 22u);
            c.V0 = (uint)((int)c.V0 < 2361 ? 1 : 0);
            if (c.V0 != 0)
            {
                // ((V1*3) << 2) - V1 = 11 * V1, then << 4 and - V1 gives 175 * V1.
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 36u);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - (uint)c.V1;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 - (uint)c.V1;
                m.WriteU16(c.S0 + 24u, (ushort)c.V0);
            }
            // Multiplying by +36 again restores the sign for +36 = ±1, then +24 is added. From +22
            // = 2560, +24 = 175, +36 = 1: 2735, 2910, then +24 flips to -175: 2735, 2560, 2385,
            // 2210, then +24 flips to 175: 2385, so +22 swings between 2210 and 2910.
            c.V0 = (uint)m.ReadU16(c.S0 + 22u);
            c.V1 = (uint)m.ReadU16(c.S0 + 36u);
            {
                long _product = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)_product;
                c.HI = (uint)(_product >> 32);
            }
            c.V1 = (uint)m.ReadU16(c.S0 + 24u);
            c.V0 = c.LO;
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 22u, (ushort)c.V0);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }


        /// <summary>
        /// 0x80112268 // VRAM 0x80112268 // 4 calls
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112268(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112268);
            // Incoming A0, A1, A2 are kept in S4, S0, S3; V0 returns the slot or -1.
            c.SP = c.SP - 48;
            m.WriteU32(c.SP + 40u, c.S4);
            c.S4 = (uint)(int)c.A0;
            m.WriteU32(c.SP + 24u, c.S0);
            c.S0 = (uint)(int)c.A1;
            m.WriteU32(c.SP + 36u, c.S3);
            c.S3 = (uint)(int)c.A2;
            m.WriteU32(c.SP + 44u, c.RA);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            c.RA = 2148606612u;
            // The slot from func_80043984 is stored at 0x800AB1A8 in both branches; on -1, V0
            // still holds -1 on return.
            func_80043984(c, m);
            c.V1 = 2148204544u; // 0x800B0000
            c.S2 = (uint)(int)c.V0;
            c.V0 = uint.MaxValue;
            if (c.S2 == c.V0)
            {
                m.WriteU32(c.V1 - 20056u, (uint)c.S2);
            }
            else
            {
                m.WriteU32(c.V1 - 20056u, (uint)c.S2);
                // func_80111D80 gets index, incoming A1 as its T1 candidate, A3 = 0x80114788 and a
                // fixed pair index 3 at SP+16, selecting bytes 12 and 14 of the 0x801146BC copy.
                c.A0 = c.S4 << 16;
                c.A0 = (uint)((int)c.A0 >> 16);
                c.A1 = c.S0 << 16;
                c.A1 = (uint)((int)c.A1 >> 16);
                c.A2 = 0u;
                c.S1 = 2148597760u; // 0x80110000
                c.S1 = c.S1 + (uint)18312; // 0x80110000 + 18312 = 0x80114788
                c.A3 = c.S1;
                c.V0 = 2148204544u; // 0x800B0000
                c.V0 = c.V0 - (uint)3352; // 0x800B0000 - 3352 = 0x800AF2E8
                // Record address is slot * 64 + 0x800AF2E8; +56 receives 0x80112690 rather than
                // the ptr_80112124 address func_80111F3C stores.
                c.S0 = c.S2 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 2148597760u; // 0x80110000
                c.V0 = c.V0 + (uint)9872; // 0x80110000 + 9872 = 0x80112690
                m.WriteU32(c.S0 + 56u, c.V0);
                c.V0 = 3u;
                m.WriteU8(c.S0 + 4u, (byte)0);
                m.WriteU32(c.SP + 16u, c.V0);
                c.RA = 2148606708u;
                func_80111D80(c, m);
                c.A0 = c.S0;
                c.A1 = 128u;
                c.V0 = (uint)m.ReadU16(c.S1 + 8u);
                c.A2 = (uint)(int)c.A1;
                m.WriteU16(c.S0 + 8u, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 10u);
                c.A3 = (uint)(int)c.A1;
                m.WriteU16(c.S0 + 10u, (ushort)c.V0);
                // +32 = (((A2 << 5) - A2) << 2) + A2 = 125 * incoming A2; A2 = -1 gives -125.
                c.V0 = c.S3 << 5;
                c.V0 = c.V0 - (uint)c.S3;
                c.V0 = c.V0 << 2;
                c.V1 = (uint)m.ReadU16(c.S1 + 12u);
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.S0 + 32u, (ushort)c.V0);
                // Fixed starting fields: +20 = 2560, +22 = 3200 and +34, +36, +14, +16, +18, +24 =
                // 0, while +8, +10, +12 come from the buffer.
                c.V0 = 2560u;
                m.WriteU16(c.S0 + 20u, (ushort)c.V0);
                c.V0 = 3200u;
                m.WriteU16(c.S0 + 34u, (ushort)0);
                m.WriteU16(c.S0 + 36u, (ushort)0);
                m.WriteU16(c.S0 + 14u, (ushort)0);
                m.WriteU16(c.S0 + 16u, (ushort)0);
                m.WriteU16(c.S0 + 18u, (ushort)0);
                m.WriteU16(c.S0 + 22u, (ushort)c.V0);
                m.WriteU16(c.S0 + 24u, (ushort)0);
                m.WriteU16(c.S0 + 12u, (ushort)c.V1);
                c.RA = 2148606812u;
                func_8006D58C(c, m);
                c.A0 = c.S0;
                c.A1 = 0u;
                // +52 = index is stored before func_8006D400(record, 0) runs.
                m.WriteU16(c.S0 + 52u, (ushort)c.S4);
                c.RA = 2148606828u;
                func_8006D400(c, m);
                // V0 is set to the slot as the return value; +30 is cleared after.
                c.V0 = (uint)(int)c.S2;
                m.WriteU16(c.S0 + 30u, (ushort)0);
            }
            c.RA = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 48u;
            return;
        }


        /// <summary>
        /// 0x80112394 // VRAM 0x80112394 // 3 calls
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80112394(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112394);
            c.SP = c.SP - 40;
            m.WriteU32(c.SP + 24u, c.S2);
            // S2 points to a block of signed halfwords: +0 index, +2 passed on, +4 and +6 scaled
            // into the record, +8 written back.
            c.S2 = (uint)(int)c.A0;
            c.V0 = 2148204544u; // 0x800B0000
            m.WriteU32(c.SP + 32u, c.RA);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            c.A0 = (uint)(short)m.ReadU16(c.S2);
            // S3 = 0x800AD330; the same 1620 * (index + 1) entry and 12-bit test as func_80111F3C
            // give S1 = 1 or -1.
            c.S3 = c.V0 - (uint)11472; // 0x800B0000 - 11472 = 0x800AD330
            c.V0 = c.A0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - (uint)c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - (uint)c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - (uint)c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + (uint)c.S3;
            c.V0 = (uint)m.ReadU16(c.V0 + 16u);
            c.V0 = c.V0 & 4095u;
            c.V0 = c.V0 - (uint)2048;
            if ((int)c.V0 <= 0)
            {
                c.S1 = uint.MaxValue;
            }
            else
            {
                // The first assignment is overwritten; this branch ends with S1 = 1.
                c.S1 = uint.MaxValue;
                c.S1 = 1u;
            }
            // func_80112268(index, block +2, S1), so the new record's +32 starts at ±125.
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 2u);
            c.A2 = c.S1;
            c.RA = 2148606984u;
            func_80112268(c, m);
            c.S0 = (uint)c.V0;
            c.V0 = uint.MaxValue;
            // On -1 nothing else is written.
            if (c.S0 == c.V0)
            {
                c.A1 = c.S0;
            }
            else
            {
                c.A1 = c.S0;
                c.V1 = (uint)(short)m.ReadU16(c.S2);
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - (uint)c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - (uint)c.V1;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - (uint)c.V0;
                c.A0 = c.A0 << 2;
                // func_80013E14(entry for index, slot), the same pairing func_80111F3C uses.
                c.V0 = c.S3 + (uint)1620;
                c.A0 = c.A0 + c.V0;
                c.RA = 2148607048u;
                func_80013E14(c, m);
                c.A0 = 2148597760u;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - (uint)3352;
                // A1 = record address; V1 = its +10 halfword, read before any write here.
                c.V1 = c.S0 << 6;
                c.A1 = c.V1 + c.V0;
                c.V1 = (uint)m.ReadU16(c.A1 + 10u);
                c.V0 = 2560u;
                // Writes 2560 to 0x801147C8 (0x80110000 + 18376), 64 bytes past the 0x80114788
                // address given to func_80111D80.
                m.WriteU16(c.A0 + 18376u, (ushort)c.V0);
                // Both branches copy record +10 into block +8; record +16 becomes 2048 when S1 is
                // -1 and 0 when it is 1.
                if ((int)c.S1 <= 0)
                {
                    m.WriteU16(c.S2 + 8u, (ushort)c.V1);
                    c.V0 = 2048u;
                    m.WriteU16(c.A1 + 16u, (ushort)c.V0);
                }
                else
                {
                    m.WriteU16(c.S2 + 8u, (ushort)c.V1);
                    m.WriteU16(c.A1 + 16u, (ushort)0);
                }
                c.V0 = 2148204544u;
                c.V0 = c.V0 - (uint)3352;
                c.S0 = c.S0 << 6;
                c.S0 = c.S0 + c.V0;
                // +34 = 1 replaces the 0 set by func_80112268.
                c.V0 = 1u;
                m.WriteU16(c.S0 + 34u, (ushort)c.V0);
                // Step = ((block +4) * (record +20 << 8)) >> 12 on the low 32 bits, i.e. value *
                // +20 / 16 rounded down, then times S1; it is added to +8 and stored at +36.
                // Example: +20 = 2560, block +4 = 16, S1 = -1: 10485760 >> 12 = 2560, so +8 drops
                // by 2560 and +36 = -2560.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 20u);
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 4u);
                c.V0 = c.V0 << 8;
                {
                    long _product = (long)(int)c.V1 * (long)(int)c.V0;
                    c.LO = (uint)_product;
                    c.HI = (uint)(_product >> 32);
                }
                c.V1 = c.LO;
                c.V1 = (uint)((int)c.V1 >> 12);
                {
                    long _product = (long)(int)c.S1 * (long)(int)c.V1;
                    c.LO = (uint)_product;
                    c.HI = (uint)(_product >> 32);
                }
                c.V0 = (uint)m.ReadU16(c.S0 + 8u);
                c.V1 = c.LO;
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.S0 + 8u, (ushort)c.V0);
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 20u);
                m.WriteU16(c.S0 + 36u, (ushort)c.V1);
                // The same scaling of block +6 goes to +32, replacing the ±125 func_80112268
                // wrote.
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 6u);
                c.V0 = c.V0 << 8;
                {
                    long _product = (long)(int)c.V1 * (long)(int)c.V0;
                    c.LO = (uint)_product;
                    c.HI = (uint)(_product >> 32);
                }
                c.V1 = c.LO;
                c.V0 = (uint)((int)c.V1 >> 12);
                {
                    long _product = (long)(int)c.S1 * (long)(int)c.V0;
                    c.LO = (uint)_product;
                    c.HI = (uint)(_product >> 32);
                }
                c.V1 = c.LO;
                m.WriteU16(c.S0 + 32u, (ushort)c.V1);
                // func_80010D3C(index + 1, 2); its result goes to record +2, as func_80111F3C does
                // with argument 4.
                c.A0 = (uint)(short)m.ReadU16(c.S2);
                c.A1 = 2u;
                c.A0 = c.A0 + 1u;
                c.RA = 2148607236u;
                func_80010D3C(c, m);
                m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            }
            c.RA = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
            return;
        }
    }
}
