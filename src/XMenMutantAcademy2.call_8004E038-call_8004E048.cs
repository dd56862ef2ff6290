/*
 * Three routines, identical except for the factor each stores first, update a record addressed by
 * A1 in emulated memory. Each writes its factor (155, 165 or 175) into the byte at A1+14. Then,
 * depending on the flag byte at GP+3660, it either scales the bytes at A1+15 through A1+26 and the
 * word at A1+28 by that factor over 256, or overwrites the first 64 bytes of the record with a
 * block copied from 0x800A1800. Both paths then pick a 1620-byte entry from a table at 0x800AD330
 * by 2 minus S1 and test its word at +52 against six fixed codes, raising the word at A1+60 by 100
 * (below 4000) or lowering it by 50 (floored at 0). That word is then added into the word at
 * A1+28, and the routine releases a 32-byte stack frame, reloading RA, S1 and S0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Uses the factor 155, so each scaled byte keeps about 155/256, roughly 60 percent, of its
        /// value. It reads A1, GP, S1 and SP from the context and leaves its results in the record
        /// at A1 and in the reloaded registers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004E038(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004E038u);
            c.V0 = 155u;
            // The factor is stored into the record before any scaling, and the multiplies below
            // take it from A1+14 (re-read several times) rather than from the constant.
            m.WriteU8(c.A1 + 14u, (byte)c.V0);
            c.V0 = (uint)m.ReadU8(c.GP + 3660u);
            // A nonzero flag byte at GP+3660 skips all scaling and takes the block-copy path at
            // L0x1d0; zero falls through to the scaling below.
            if (c.V0 != 0u) goto L0x1d0;
            c.V1 = c.A1;
            c.V1 = (uint)m.ReadU8(c.A1 + 15u);
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp373 = 0;
            // Each field is multiplied as a signed 32-bit value into a 64-bit product, with LO
            // taking the low half and HI the high half as the CPU multiply unit does; only LO is
            // used afterwards. For a byte field the product is at most 255*255 = 65025, so HI
            // stays 0.
            multmp373 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp373 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp373 >> 32) & 0xFFFFFFFFu;
            // Each LO must be copied out before the next multiply overwrites it; the products are
            // parked in A0, A2, T3, T1, S0, T4, T5, T2, T0 and A3 until the stores further down.
            c.A0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 16u);
            long multmp374 = 0;
            multmp374 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp374 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp374 >> 32) & 0xFFFFFFFFu;
            c.A2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 17u);
            long multmp381 = 0;
            multmp381 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp381 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp381 >> 32) & 0xFFFFFFFFu;
            c.T3 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 18u);
            long multmp383 = 0;
            multmp383 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp383 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp383 >> 32) & 0xFFFFFFFFu;
            c.V1 = c.V0;
            c.T1 = c.LO;
            // The word at A1+28 is scaled by the same factor but as a full signed 32-bit value; a
            // large word can give a product wider than 32 bits, and only its low half in LO is
            // kept.
            c.V0 = (uint)m.ReadU32(c.A1 + 28u);
            long multmp386 = 0;
            multmp386 = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)multmp386 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp386 >> 32) & 0xFFFFFFFFu;
            c.V1 = (uint)m.ReadU8(c.A1 + 19u);
            c.S0 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp387 = 0;
            multmp387 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp387 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp387 >> 32) & 0xFFFFFFFFu;
            c.T4 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 20u);
            long multmp388 = 0;
            multmp388 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp388 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp388 >> 32) & 0xFFFFFFFFu;
            c.T5 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 21u);
            long multmp396 = 0;
            multmp396 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp396 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp396 >> 32) & 0xFFFFFFFFu;
            c.T2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 22u);
            long multmp398 = 0;
            multmp398 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp398 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp398 >> 32) & 0xFFFFFFFFu;
            c.T0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 23u);
            long multmp404 = 0;
            multmp404 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp404 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp404 >> 32) & 0xFFFFFFFFu;
            // Shifting right by 8 divides by 256, rounding down: with factor 155 a byte of 200
            // gives 200*155 = 31000, and 31000 >> 8 = 121. This shift runs while the A1+23 product
            // still sits in LO.
            c.V0 = (uint)((int)c.A0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 24u);
            // Every field is read before its scaled result is written back, so no field is scaled
            // twice within one call.
            m.WriteU8(c.A1 + 15u, (byte)c.V0);
            c.A3 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp407 = 0;
            multmp407 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)multmp407 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp407 >> 32) & 0xFFFFFFFFu;
            c.V1 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 16u, (byte)c.V1);
            c.V0 = (uint)((int)c.T3 >> 8);
            m.WriteU8(c.A1 + 17u, (byte)c.V0);
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 18u, (byte)c.V0);
            c.V0 = (uint)((int)c.S0 >> 8);
            // The byte at A1+25 is loaded now, but its multiply waits until the pending A1+24
            // product has been taken out of LO.
            c.A0 = (uint)m.ReadU8(c.A1 + 25u);
            // The scaled A1+28 word is cut to its low 8 bits before being stored back as a full
            // word: 1000 with factor 155 gives 155000 >> 8 = 605, and 605 & 0xFF = 93. A negative
            // word keeps its sign through the arithmetic shift but still ends in 0..255 after the
            // mask.
            c.V0 = c.V0 & 0xFFu;
            m.WriteU32(c.A1 + 28u, c.V0);
            // A2 takes the A1+24 product here; the next multiply for A1+25 would otherwise
            // overwrite it.
            c.A2 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            c.V1 = (uint)((int)c.T4 >> 8);
            long multmp415 = 0;
            multmp415 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)multmp415 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp415 >> 32) & 0xFFFFFFFFu;
            m.WriteU8(c.A1 + 19u, (byte)c.V1);
            c.V0 = (uint)((int)c.T5 >> 8);
            m.WriteU8(c.A1 + 20u, (byte)c.V0);
            c.V0 = (uint)((int)c.T2 >> 8);
            m.WriteU8(c.A1 + 21u, (byte)c.V0);
            c.V0 = (uint)((int)c.T0 >> 8);
            m.WriteU8(c.A1 + 22u, (byte)c.V0);
            c.V0 = (uint)((int)c.A3 >> 8);
            m.WriteU8(c.A1 + 23u, (byte)c.V0);
            c.V0 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 24u, (byte)c.V0);
            // T1 is reused for the A1+25 product; its earlier A1+18 result was already stored.
            c.T1 = c.LO;
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 25u, (byte)c.V0);
            // A1+26 is scaled last and on its own, after all the other fields have been written.
            c.V1 = (uint)m.ReadU8(c.A1 + 26u);
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp421 = 0;
            multmp421 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp421 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp421 >> 32) & 0xFFFFFFFFu;
            c.V0 = c.LO;
            c.V0 = (uint)((int)c.V0 >> 8);
            m.WriteU8(c.A1 + 26u, (byte)c.V0);
            // The scaling path skips the block copy and joins the copy path at the shared tail
            // L0x22C.
            goto L0x22C;
            L0x1d0:
            c.V1 = c.A1;
            // The source starts at 0x800A0000 + 6144 = 0x800A1800, and A0 marks its end 64 bytes
            // later.
            c.V0 = 0x800A0000u;
            c.V0 = c.V0 + 6144u;
            c.A0 = c.V0 + 64u;
            // Each pass moves 16 bytes as four words, so the loop runs 4 times and overwrites A1+0
            // through A1+63. This replaces the factor just written at A1+14, and also the words at
            // A1+28 and A1+60 that the tail then reads, with the copied values.
            do {
                c.T6 = m.ReadU32(c.V0 + 0u);
                c.T7 = m.ReadU32(c.V0 + 4u);
                c.T8 = m.ReadU32(c.V0 + 8u);
                c.T9 = m.ReadU32(c.V0 + 12u);
                m.WriteU32(c.V1 + 0u, c.T6);
                m.WriteU32(c.V1 + 4u, c.T7);
                m.WriteU32(c.V1 + 8u, c.T8);
                m.WriteU32(c.V1 + 12u, c.T9);
                c.V0 = c.V0 + 16u;
                // The source pointer is checked against the end before the destination advances,
                // so the destination is advanced once more after the break.
                if (c.V0 == c.A0) break;
                c.V1 = c.V1 + 16u;
            } while(true);
            c.V1 = c.V1 + 16u;
            L0x22C:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            c.V0 = 2u;
            // The shifts and subtractions multiply (2 - S1) by 1620: 8x - x = 7x, 4*7x - x = 27x,
            // 16*27x - 27x = 405x, 4*405x = 1620x. With S1 = 1 the entry starts at 0x800AD330 +
            // 1620; with S1 = 2 it starts at the base itself.
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The word at +52 of the chosen entry is compared with six codes. Any match takes the
            // raising branch L0x9760; any other value takes the lowering branch L0x970C.
            c.V1 = (uint)m.ReadU32(c.V0 + 52u);
            c.V0 = 215u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1164u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 522u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1527u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1528u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1530u;
            if (c.V1 == c.V0) goto L0x9760;
            goto L0x970C;
            L0x9760:
            c.V1 = (uint)m.ReadU32(c.A1 + 60u);
            // The test is signed, so a value below 4000 (negative ones included) gets 100 added
            // and stored. The word can therefore climb to at most 4099, reached from 3999.
            c.V0 = (uint)(((int)c.V1 < 4000) ? 1 : 0);
            if (c.V0 != 0u) goto L0x976C;
            // At 4000 or above the sum is formed in V0 but not stored, so the word at A1+60 keeps
            // its value.
            c.V0 = c.V1 + 100u;
            goto L0x9780;
            L0x976C:
            c.V0 = c.V1 + 100u;
            m.WriteU32(c.A1 + 60u, c.V0);
            goto L0x9780;
            L0x970C:
            c.V0 = (uint)m.ReadU32(c.A1 + 60u);
            c.V0 = c.V0 - 50u;
            // The result is tested as signed. 80 - 50 = 30 is stored as is, while 30 - 50 = -20 is
            // written and then replaced by 0 at once, so the word never stays below 0 on this
            // path.
            if ((int)c.V0 >= 0) goto L0x9770;
            m.WriteU32(c.A1 + 60u, c.V0);
            m.WriteU32(c.A1 + 60u, 0u);
            goto L0x9780;
            L0x9770:
            m.WriteU32(c.A1 + 60u, c.V0);
            L0x9780:
            c.V0 = (uint)m.ReadU32(c.A1 + 28u);
            c.V1 = (uint)m.ReadU32(c.A1 + 60u);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 28u, c.V0);
            // Reloads RA, S1 and S0 from their slots at SP+24, SP+20 and SP+16 and releases 32
            // bytes of stack. S0, used here as scratch for the scaled A1+28 word, regains its
            // saved value.
            c.RA = (uint)m.ReadU32(c.SP + 24u);
            c.S1 = (uint)m.ReadU32(c.SP + 20u);
            c.S0 = (uint)m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Performs the same steps as call_8004E038 but with factor 165, keeping about 64 percent
        /// of each field: a byte of 200 becomes 200*165 = 33000, and 33000 &gt;&gt; 8 = 128.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004E040(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004E040u);
            c.V0 = 165u;
            m.WriteU8(c.A1 + 14u, (byte)c.V0);
            c.V0 = (uint)m.ReadU8(c.GP + 3660u);
            // When the flag byte at GP+3660 is nonzero, the block copy also replaces the 165 just
            // written at A1+14.
            if (c.V0 != 0u) goto L0x1d0;
            c.V1 = c.A1;
            c.V1 = (uint)m.ReadU8(c.A1 + 15u);
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp448 = 0;
            multmp448 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp448 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp448 >> 32) & 0xFFFFFFFFu;
            c.A0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 16u);
            long multmp449 = 0;
            multmp449 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp449 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp449 >> 32) & 0xFFFFFFFFu;
            c.A2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 17u);
            long multmp456 = 0;
            multmp456 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp456 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp456 >> 32) & 0xFFFFFFFFu;
            c.T3 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 18u);
            long multmp458 = 0;
            multmp458 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp458 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp458 >> 32) & 0xFFFFFFFFu;
            c.V1 = c.V0;
            c.T1 = c.LO;
            // Word example with this factor: 1000*165 = 165000, and 165000 >> 8 = 644, which the
            // 0xFF mask at the store reduces to 132.
            c.V0 = (uint)m.ReadU32(c.A1 + 28u);
            long multmp461 = 0;
            multmp461 = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)multmp461 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp461 >> 32) & 0xFFFFFFFFu;
            c.V1 = (uint)m.ReadU8(c.A1 + 19u);
            c.S0 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp462 = 0;
            multmp462 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp462 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp462 >> 32) & 0xFFFFFFFFu;
            c.T4 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 20u);
            long multmp463 = 0;
            multmp463 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp463 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp463 >> 32) & 0xFFFFFFFFu;
            c.T5 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 21u);
            long multmp472 = 0;
            multmp472 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp472 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp472 >> 32) & 0xFFFFFFFFu;
            c.T2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 22u);
            long multmp474 = 0;
            multmp474 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp474 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp474 >> 32) & 0xFFFFFFFFu;
            c.T0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 23u);
            long multmp480 = 0;
            multmp480 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp480 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp480 >> 32) & 0xFFFFFFFFu;
            c.V0 = (uint)((int)c.A0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 24u);
            m.WriteU8(c.A1 + 15u, (byte)c.V0);
            // A3 holds the A1+23 product before the A1+24 multiply replaces LO; every LO in this
            // run is taken out before the next multiply, as in call_8004E038.
            c.A3 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp483 = 0;
            multmp483 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)multmp483 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp483 >> 32) & 0xFFFFFFFFu;
            c.V1 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 16u, (byte)c.V1);
            c.V0 = (uint)((int)c.T3 >> 8);
            m.WriteU8(c.A1 + 17u, (byte)c.V0);
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 18u, (byte)c.V0);
            c.V0 = (uint)((int)c.S0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 25u);
            c.V0 = c.V0 & 0xFFu;
            m.WriteU32(c.A1 + 28u, c.V0);
            c.A2 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            c.V1 = (uint)((int)c.T4 >> 8);
            long multmp491 = 0;
            multmp491 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)multmp491 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp491 >> 32) & 0xFFFFFFFFu;
            m.WriteU8(c.A1 + 19u, (byte)c.V1);
            c.V0 = (uint)((int)c.T5 >> 8);
            m.WriteU8(c.A1 + 20u, (byte)c.V0);
            c.V0 = (uint)((int)c.T2 >> 8);
            m.WriteU8(c.A1 + 21u, (byte)c.V0);
            c.V0 = (uint)((int)c.T0 >> 8);
            m.WriteU8(c.A1 + 22u, (byte)c.V0);
            c.V0 = (uint)((int)c.A3 >> 8);
            m.WriteU8(c.A1 + 23u, (byte)c.V0);
            c.V0 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 24u, (byte)c.V0);
            c.T1 = c.LO;
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 25u, (byte)c.V0);
            c.V1 = (uint)m.ReadU8(c.A1 + 26u);
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp497 = 0;
            multmp497 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp497 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp497 >> 32) & 0xFFFFFFFFu;
            c.V0 = c.LO;
            c.V0 = (uint)((int)c.V0 >> 8);
            m.WriteU8(c.A1 + 26u, (byte)c.V0);
            goto L0x22C;
            L0x1d0:
            c.V1 = c.A1;
            // Same four 16-byte passes from 0x800A1800 into the record at A1.
            c.V0 = 0x800A0000u;
            c.V0 = c.V0 + 6144u;
            c.A0 = c.V0 + 64u;
            do {
                c.T6 = m.ReadU32(c.V0 + 0u);
                c.T7 = m.ReadU32(c.V0 + 4u);
                c.T8 = m.ReadU32(c.V0 + 8u);
                c.T9 = m.ReadU32(c.V0 + 12u);
                m.WriteU32(c.V1 + 0u, c.T6);
                m.WriteU32(c.V1 + 4u, c.T7);
                m.WriteU32(c.V1 + 8u, c.T8);
                m.WriteU32(c.V1 + 12u, c.T9);
                c.V0 = c.V0 + 16u;
                if (c.V0 == c.A0) break;
                c.V1 = c.V1 + 16u;
            } while(true);
            c.V1 = c.V1 + 16u;
            L0x22C:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            c.V0 = 2u;
            // Entry index example: S1 = 0 selects the entry 2*1620 = 3240 bytes past 0x800AD330.
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = (uint)m.ReadU32(c.V0 + 52u);
            c.V0 = 215u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1164u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 522u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1527u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1528u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1530u;
            if (c.V1 == c.V0) goto L0x9760;
            goto L0x970C;
            L0x9760:
            c.V1 = (uint)m.ReadU32(c.A1 + 60u);
            // Example on the raising branch: 3950 rises to 4050, and the next call finds 4050, not
            // below 4000, and leaves it there.
            c.V0 = (uint)(((int)c.V1 < 4000) ? 1 : 0);
            if (c.V0 != 0u) goto L0x976C;
            c.V0 = c.V1 + 100u;
            goto L0x9780;
            L0x976C:
            c.V0 = c.V1 + 100u;
            m.WriteU32(c.A1 + 60u, c.V0);
            goto L0x9780;
            L0x970C:
            c.V0 = (uint)m.ReadU32(c.A1 + 60u);
            c.V0 = c.V0 - 50u;
            // Example on the lowering branch: 120 becomes 70, then 20, and then 0 on the third
            // call, because 20 - 50 = -30 is replaced by 0.
            if ((int)c.V0 >= 0) goto L0x9770;
            m.WriteU32(c.A1 + 60u, c.V0);
            m.WriteU32(c.A1 + 60u, 0u);
            goto L0x9780;
            L0x9770:
            m.WriteU32(c.A1 + 60u, c.V0);
            L0x9780:
            c.V0 = (uint)m.ReadU32(c.A1 + 28u);
            c.V1 = (uint)m.ReadU32(c.A1 + 60u);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 28u, c.V0);
            // Restores the same saved registers and the 32-byte frame as the other two routines.
            c.RA = (uint)m.ReadU32(c.SP + 24u);
            c.S1 = (uint)m.ReadU32(c.SP + 20u);
            c.S0 = (uint)m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Performs the same steps as call_8004E038 but with factor 175, keeping about 68 percent:
        /// a byte of 200 becomes 200*175 = 35000, and 35000 &gt;&gt; 8 = 136.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004E048(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004E048u);
            c.V0 = 175u;
            // 175 is the largest of the three factors, yet even the 255*175 = 44625 product still
            // shifts down to 174, within a byte.
            m.WriteU8(c.A1 + 14u, (byte)c.V0);
            c.V0 = (uint)m.ReadU8(c.GP + 3660u);
            // Both paths share one tail; only the zero flag at GP+3660 lets the 175 factor take
            // effect.
            if (c.V0 != 0u) goto L0x1d0;
            c.V1 = c.A1;
            c.V1 = (uint)m.ReadU8(c.A1 + 15u);
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp523 = 0;
            multmp523 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp523 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp523 >> 32) & 0xFFFFFFFFu;
            c.A0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 16u);
            long multmp524 = 0;
            multmp524 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp524 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp524 >> 32) & 0xFFFFFFFFu;
            c.A2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 17u);
            long multmp531 = 0;
            multmp531 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp531 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp531 >> 32) & 0xFFFFFFFFu;
            c.T3 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 18u);
            long multmp533 = 0;
            multmp533 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp533 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp533 >> 32) & 0xFFFFFFFFu;
            c.V1 = c.V0;
            c.T1 = c.LO;
            // Word example with this factor: 1000*175 = 175000, and 175000 >> 8 = 683, which the
            // mask at the store reduces to 171.
            c.V0 = (uint)m.ReadU32(c.A1 + 28u);
            long multmp536 = 0;
            multmp536 = (long)(int)c.V0 * (long)(int)c.V1;
            c.LO = (uint)multmp536 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp536 >> 32) & 0xFFFFFFFFu;
            c.V1 = (uint)m.ReadU8(c.A1 + 19u);
            c.S0 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp537 = 0;
            multmp537 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp537 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp537 >> 32) & 0xFFFFFFFFu;
            c.T4 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 20u);
            long multmp538 = 0;
            multmp538 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp538 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp538 >> 32) & 0xFFFFFFFFu;
            c.T5 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 21u);
            long multmp547 = 0;
            multmp547 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp547 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp547 >> 32) & 0xFFFFFFFFu;
            c.T2 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 22u);
            long multmp549 = 0;
            multmp549 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp549 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp549 >> 32) & 0xFFFFFFFFu;
            c.T0 = c.LO;
            c.V1 = (uint)m.ReadU8(c.A1 + 23u);
            long multmp555 = 0;
            multmp555 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp555 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp555 >> 32) & 0xFFFFFFFFu;
            c.V0 = (uint)((int)c.A0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 24u);
            m.WriteU8(c.A1 + 15u, (byte)c.V0);
            c.A3 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp558 = 0;
            multmp558 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)multmp558 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp558 >> 32) & 0xFFFFFFFFu;
            c.V1 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 16u, (byte)c.V1);
            c.V0 = (uint)((int)c.T3 >> 8);
            m.WriteU8(c.A1 + 17u, (byte)c.V0);
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 18u, (byte)c.V0);
            c.V0 = (uint)((int)c.S0 >> 8);
            c.A0 = (uint)m.ReadU8(c.A1 + 25u);
            c.V0 = c.V0 & 0xFFu;
            // The scaled word is stored as a full 32-bit value even though only its low byte
            // survives the mask.
            m.WriteU32(c.A1 + 28u, c.V0);
            c.A2 = c.LO;
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            c.V1 = (uint)((int)c.T4 >> 8);
            long multmp566 = 0;
            multmp566 = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)multmp566 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp566 >> 32) & 0xFFFFFFFFu;
            m.WriteU8(c.A1 + 19u, (byte)c.V1);
            c.V0 = (uint)((int)c.T5 >> 8);
            m.WriteU8(c.A1 + 20u, (byte)c.V0);
            c.V0 = (uint)((int)c.T2 >> 8);
            m.WriteU8(c.A1 + 21u, (byte)c.V0);
            c.V0 = (uint)((int)c.T0 >> 8);
            m.WriteU8(c.A1 + 22u, (byte)c.V0);
            c.V0 = (uint)((int)c.A3 >> 8);
            m.WriteU8(c.A1 + 23u, (byte)c.V0);
            c.V0 = (uint)((int)c.A2 >> 8);
            m.WriteU8(c.A1 + 24u, (byte)c.V0);
            c.T1 = c.LO;
            c.V0 = (uint)((int)c.T1 >> 8);
            m.WriteU8(c.A1 + 25u, (byte)c.V0);
            c.V1 = (uint)m.ReadU8(c.A1 + 26u);
            c.V0 = (uint)m.ReadU8(c.A1 + 14u);
            long multmp572 = 0;
            multmp572 = (long)(int)c.V1 * (long)(int)c.V0;
            c.LO = (uint)multmp572 & 0xFFFFFFFFu;
            c.HI = (uint)(multmp572 >> 32) & 0xFFFFFFFFu;
            c.V0 = c.LO;
            c.V0 = (uint)((int)c.V0 >> 8);
            m.WriteU8(c.A1 + 26u, (byte)c.V0);
            goto L0x22C;
            L0x1d0:
            c.V1 = c.A1;
            // The copy source and length are the same as in the other two routines, so the copy
            // result does not depend on the factor.
            c.V0 = 0x800A0000u;
            c.V0 = c.V0 + 6144u;
            c.A0 = c.V0 + 64u;
            do {
                c.T6 = m.ReadU32(c.V0 + 0u);
                c.T7 = m.ReadU32(c.V0 + 4u);
                c.T8 = m.ReadU32(c.V0 + 8u);
                c.T9 = m.ReadU32(c.V0 + 12u);
                m.WriteU32(c.V1 + 0u, c.T6);
                m.WriteU32(c.V1 + 4u, c.T7);
                m.WriteU32(c.V1 + 8u, c.T8);
                m.WriteU32(c.V1 + 12u, c.T9);
                c.V0 = c.V0 + 16u;
                if (c.V0 == c.A0) break;
                c.V1 = c.V1 + 16u;
            } while(true);
            c.V1 = c.V1 + 16u;
            L0x22C:
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 11472u;
            c.V0 = 2u;
            // The entry offset wraps as unsigned arithmetic; with S1 = 1 it is 1620, and with S1 =
            // 2 it is 0.
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The six codes and both branches below match those in the other two routines.
            c.V1 = (uint)m.ReadU32(c.V0 + 52u);
            c.V0 = 215u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1164u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 522u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1527u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1528u;
            if (c.V1 == c.V0) goto L0x9760;
            c.V0 = 1530u;
            if (c.V1 == c.V0) goto L0x9760;
            goto L0x970C;
            L0x9760:
            c.V1 = (uint)m.ReadU32(c.A1 + 60u);
            // Raising stops at the first value of 4000 or more, so repeated calls settle between
            // 4000 and 4099 when starting from 0 or above.
            c.V0 = (uint)(((int)c.V1 < 4000) ? 1 : 0);
            if (c.V0 != 0u) goto L0x976C;
            c.V0 = c.V1 + 100u;
            goto L0x9780;
            L0x976C:
            c.V0 = c.V1 + 100u;
            m.WriteU32(c.A1 + 60u, c.V0);
            goto L0x9780;
            L0x970C:
            c.V0 = (uint)m.ReadU32(c.A1 + 60u);
            c.V0 = c.V0 - 50u;
            // A drop below zero is clamped to 0; from 50 the result is exactly 0 and is stored
            // unchanged.
            if ((int)c.V0 >= 0) goto L0x9770;
            m.WriteU32(c.A1 + 60u, c.V0);
            m.WriteU32(c.A1 + 60u, 0u);
            goto L0x9780;
            L0x9770:
            m.WriteU32(c.A1 + 60u, c.V0);
            L0x9780:
            c.V0 = (uint)m.ReadU32(c.A1 + 28u);
            c.V1 = (uint)m.ReadU32(c.A1 + 60u);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 28u, c.V0);
            // S1, which chose the table entry, is reloaded here, after its last use.
            c.RA = (uint)m.ReadU32(c.SP + 24u);
            c.S1 = (uint)m.ReadU32(c.SP + 20u);
            c.S0 = (uint)m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }
    }
}
