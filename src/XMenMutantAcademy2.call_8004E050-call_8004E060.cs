/*
 * Three entry points apply the same update to a record addressed by A1 and differ only in the
 * scale byte each stores at offset 14: 185, 200 or 210. When the byte at GP+3660 is nonzero, the
 * first 64 bytes of the record are overwritten from a fixed source block. Otherwise the bytes at
 * offsets 15 through 26 and the word at 28 are scaled by that byte over 256. Each method then
 * reads a word from a table with a 1620-byte stride, indexed by 2 - S1, and uses it to raise the
 * word at offset 60 by 100 (while below 4000) or lower it by 50 (clamped at zero). Finally the
 * word at 60 is added into the word at 28, and RA, S1 and S0 are reloaded from a 32-byte stack
 * frame.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Rescales the record at A1 by 185/256, or refreshes it from the fixed block, then adjusts
        /// the word at 60 and adds it into the word at 28. A1 must address a writable record of at
        /// least 64 bytes, because the copy path writes offsets 0 to 63. S1 must hold the table
        /// selector, and SP must already address the frame this method releases at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004E050(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // CallRing.Enter runs first, with a constant that differs for each method, before any
            // guest memory is read or written.
            CallRing.Enter(2147803216u);
            // The scale is stored into the record before the branch. The scaling path reloads it
            // from offset 14 for each product, so offset 14 acts as the multiplier for every step
            // below.
            c.V0 = 185u;
            m.WriteU8(c.A1 + 14u, (byte)c.V0);
            // The flag byte at GP+3660 picks the path: nonzero copies a fixed block over the
            // record, zero rescales the record in place.
            c.V0 = (uint)(int)(m.ReadU8(c.GP + 3660u));
            if(c.V0 != 0u)
            {
                // V1 walks the destination, which is the record, and V0 walks the source. A0 marks
                // the source end 64 bytes past its start, so the loop body runs exactly four
                // times.
                c.V1 = c.A1;
                c.V0 = 2148139008u;
                c.V0 = c.V0 + 6144u;
                c.A0 = c.V0 + 64u;
                // Each pass moves 16 bytes as four words. The copy covers offsets 0 to 63, so it
                // replaces the 185 just written at offset 14, as well as the words at 28 and 60
                // that the later steps read.
                while (true)
                {
                    c.T6 = m.ReadU32(c.V0);
                    c.T7 = m.ReadU32(c.V0 + 4u);
                    c.T8 = m.ReadU32(c.V0 + 8u);
                    c.T9 = m.ReadU32(c.V0 + 12u);
                    m.WriteU32(c.V1, c.T6);
                    m.WriteU32(c.V1 + 4u, c.T7);
                    m.WriteU32(c.V1 + 8u, c.T8);
                    m.WriteU32(c.V1 + 12u, c.T9);
                    c.V0 = c.V0 + 16u;
                    // The exit test comes before the destination advance, so on exit V1 still
                    // points at the last 16-byte chunk written.
                    if(c.V0 == c.A0) break;
                    c.V1 = c.V1 + 16u;
                }
                c.V1 = c.V1 + 16u;
            }
            else
            {
                // Each byte at offsets 15 to 26 is multiplied by the scale and shifted right by 8,
                // which scales it by 185/256. For example, a stored 200 gives 200*185 = 37000, and
                // 37000 >> 8 = 144. Both factors are at most 255, so any nonzero byte comes out
                // smaller than before.
                c.V1 = c.A1;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 15u));
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                // Products are formed as 64-bit values and split into LO and HI the way a multiply
                // unit reports them. Only LO is used afterwards; for the byte-by-byte products HI
                // is always zero.
                long scaled15 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled15;
                c.HI = (uint)(scaled15 >> 32);
                c.A0 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 16u));
                long scaled16 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled16;
                c.HI = (uint)(scaled16 >> 32);
                c.A2 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 17u));
                long scaled17 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled17;
                c.HI = (uint)(scaled17 >> 32);
                c.T3 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 18u));
                long scaled18 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled18;
                c.HI = (uint)(scaled18 >> 32);
                // V1 takes the scale so the word at offset 28 can be multiplied by it. That word
                // is read whole and treated as signed, so its product can be far larger than a
                // byte.
                c.V1 = c.V0;
                c.T1 = c.LO;
                c.V0 = m.ReadU32(c.A1 + 28u);
                // The scaled word is later shifted and masked to its low 8 bits. For example,
                // 1000*185 = 185000, 185000 >> 8 = 722, and 722 & 255 = 210 is what gets stored.
                long scaled28 = (long)(int)(c.V0) * (long)(int)(c.V1);
                c.LO = (uint)scaled28;
                c.HI = (uint)(scaled28 >> 32);
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 19u));
                c.S0 = c.LO;
                // The scale is reloaded from offset 14 because V0 was just used to hold the word
                // at 28. Offset 14 still holds 185, since nothing writes it on this path.
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled19 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled19;
                c.HI = (uint)(scaled19 >> 32);
                c.T4 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 20u));
                long scaled20 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled20;
                c.HI = (uint)(scaled20 >> 32);
                c.T5 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 21u));
                long scaled21 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled21;
                c.HI = (uint)(scaled21 >> 32);
                c.T2 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 22u));
                long scaled22 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled22;
                c.HI = (uint)(scaled22 >> 32);
                c.T0 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 23u));
                long scaled23 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled23;
                c.HI = (uint)(scaled23 >> 32);
                // From here reads and writes are interleaved, but each source byte is read into a
                // register before its own offset is written, so no result feeds into another. The
                // shift is arithmetic, and because the products are nonnegative it equals division
                // by 256 rounded down.
                c.V0 = (uint)((int)(c.A0) >> 8);
                c.A0 = (uint)(int)(m.ReadU8(c.A1 + 24u));
                m.WriteU8(c.A1 + 15u, (byte)c.V0);
                c.A3 = c.LO;
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled24 = (long)(int)(c.A0) * (long)(int)(c.V0);
                c.LO = (uint)scaled24;
                c.HI = (uint)(scaled24 >> 32);
                c.V1 = (uint)((int)(c.A2) >> 8);
                m.WriteU8(c.A1 + 16u, (byte)c.V1);
                c.V0 = (uint)((int)(c.T3) >> 8);
                m.WriteU8(c.A1 + 17u, (byte)c.V0);
                c.V0 = (uint)((int)(c.T1) >> 8);
                m.WriteU8(c.A1 + 18u, (byte)c.V0);
                c.V0 = (uint)((int)(c.S0) >> 8);
                c.A0 = (uint)(int)(m.ReadU8(c.A1 + 25u));
                c.V0 = c.V0 & 255u;
                // The word at 28 is rewritten as a full 32-bit value that holds only the masked
                // low byte, so its upper 24 bits become zero.
                m.WriteU32(c.A1 + 28u, c.V0);
                c.A2 = c.LO;
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                c.V1 = (uint)((int)(c.T4) >> 8);
                long scaled25 = (long)(int)(c.A0) * (long)(int)(c.V0);
                c.LO = (uint)scaled25;
                c.HI = (uint)(scaled25 >> 32);
                m.WriteU8(c.A1 + 19u, (byte)c.V1);
                c.V0 = (uint)((int)(c.T5) >> 8);
                m.WriteU8(c.A1 + 20u, (byte)c.V0);
                c.V0 = (uint)((int)(c.T2) >> 8);
                m.WriteU8(c.A1 + 21u, (byte)c.V0);
                c.V0 = (uint)((int)(c.T0) >> 8);
                m.WriteU8(c.A1 + 22u, (byte)c.V0);
                c.V0 = (uint)((int)(c.A3) >> 8);
                m.WriteU8(c.A1 + 23u, (byte)c.V0);
                c.V0 = (uint)((int)(c.A2) >> 8);
                m.WriteU8(c.A1 + 24u, (byte)c.V0);
                // The product for offset 25 was started before the writes to offsets 19 through
                // 24. LO still holds it because no multiply runs in between.
                c.T1 = c.LO;
                c.V0 = (uint)((int)(c.T1) >> 8);
                m.WriteU8(c.A1 + 25u, (byte)c.V0);
                // Offset 26 is scaled last and separately, with its own read of the scale from
                // offset 14.
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 26u));
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled26 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled26;
                c.HI = (uint)(scaled26 >> 32);
                c.V0 = c.LO;
                c.V0 = (uint)((int)(c.V0) >> 8);
                m.WriteU8(c.A1 + 26u, (byte)c.V0);
            }
            // A0 is the fixed base of a table. The shift-and-subtract chain multiplies V0 = 2 - S1
            // by 1620 (times 7, then 27, then 405, then times 4). With S1 = 1 the entry starts
            // 1620 bytes past the base; with S1 = 2 it starts at the base itself.
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V0 = 2u;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // The word at offset 52 of the chosen entry is compared with six constants. A match on
            // any of them takes the raising path for offset 60; any other value takes the lowering
            // path.
            c.V1 = m.ReadU32(c.V0 + 52u);
            c.V0 = 215u;
            bool boosted = c.V1 == c.V0;
            c.V0 = 1164u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 522u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 1527u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 1528u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 1530u;
            boosted = boosted || c.V1 == c.V0;
            if(boosted)
            {
                // The raising path adds 100 only while the stored value, read as signed, is below
                // 4000. At 4000 or more the sum is computed but not written, so the value stops
                // changing. Starting from 3950, one call gives 4050, and later calls leave it
                // there.
                c.V1 = m.ReadU32(c.A1 + 60u);
                c.V0 = (uint)((int)(c.V1) < 4000 ? 1 : 0);
                if(c.V0 == 0u)
                {
                    c.V0 = c.V1 + 100u;
                }
                else
                {
                    c.V0 = c.V1 + 100u;
                    m.WriteU32(c.A1 + 60u, c.V0);
                }
            }
            else
            {
                // The lowering path subtracts 50 and stores the result, then overwrites it with 0
                // if the signed result went negative. For example, 120 becomes 70, while 30
                // becomes -20 and is clamped to 0.
                c.V0 = m.ReadU32(c.A1 + 60u);
                c.V0 = c.V0 - 50u;
                if((int)(c.V0) >= 0)
                {
                    m.WriteU32(c.A1 + 60u, c.V0);
                }
                else
                {
                    m.WriteU32(c.A1 + 60u, c.V0);
                    m.WriteU32(c.A1 + 60u, 0u);
                }
            }
            // The adjusted word at 60 is added to the word at 28 with 32-bit wraparound. On the
            // scaling path the word at 28 holds at most 255 before this add; on the copy path it
            // holds whatever the source block supplied.
            c.V0 = m.ReadU32(c.A1 + 28u);
            c.V1 = m.ReadU32(c.A1 + 60u);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 28u, c.V0);
            // RA, S1 and S0 are reloaded from SP+24, +20 and +16, and the 32-byte frame is
            // released. This method never stores them, so on entry SP must already address a frame
            // holding the caller's values. S0 needs restoring because the scaling path overwrote
            // it.
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Follows the same steps as call_8004E050, with 200 as the scale, so each scaled byte
        /// becomes value*200 &gt;&gt; 8. For example, a byte of 255 gives 51000 &gt;&gt; 8 = 199.
        /// It has the same preconditions on A1, S1 and SP.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004E058(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // This method's own CallRing constant is recorded before the record is touched.
            CallRing.Enter(2147803224u);
            // With scale 200, a byte of 128 becomes 128*200 = 25600, and 25600 >> 8 = 100.
            c.V0 = 200u;
            m.WriteU8(c.A1 + 14u, (byte)c.V0);
            // A nonzero flag byte at GP+3660 selects the 64-byte copy; zero selects in-place
            // scaling.
            c.V0 = (uint)(int)(m.ReadU8(c.GP + 3660u));
            if(c.V0 != 0u)
            {
                c.V1 = c.A1;
                c.V0 = 2148139008u;
                c.V0 = c.V0 + 6144u;
                c.A0 = c.V0 + 64u;
                // The four-pass copy covers offsets 0 to 63 of the record, so it also replaces the
                // 200 just stored at offset 14.
                while (true)
                {
                    c.T6 = m.ReadU32(c.V0);
                    c.T7 = m.ReadU32(c.V0 + 4u);
                    c.T8 = m.ReadU32(c.V0 + 8u);
                    c.T9 = m.ReadU32(c.V0 + 12u);
                    m.WriteU32(c.V1, c.T6);
                    m.WriteU32(c.V1 + 4u, c.T7);
                    m.WriteU32(c.V1 + 8u, c.T8);
                    m.WriteU32(c.V1 + 12u, c.T9);
                    c.V0 = c.V0 + 16u;
                    if(c.V0 == c.A0) break;
                    c.V1 = c.V1 + 16u;
                }
                c.V1 = c.V1 + 16u;
            }
            else
            {
                // Each byte from offset 15 to 26 is read before its own offset is rewritten, so
                // every result uses the original byte and the unchanged scale at offset 14.
                c.V1 = c.A1;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 15u));
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled15 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled15;
                c.HI = (uint)(scaled15 >> 32);
                c.A0 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 16u));
                long scaled16 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled16;
                c.HI = (uint)(scaled16 >> 32);
                c.A2 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 17u));
                long scaled17 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled17;
                c.HI = (uint)(scaled17 >> 32);
                c.T3 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 18u));
                long scaled18 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled18;
                c.HI = (uint)(scaled18 >> 32);
                c.V1 = c.V0;
                c.T1 = c.LO;
                // The word at 28 is scaled and then masked to a byte. For example, 1000*200 =
                // 200000, 200000 >> 8 = 781, and 781 & 255 = 13.
                c.V0 = m.ReadU32(c.A1 + 28u);
                long scaled28 = (long)(int)(c.V0) * (long)(int)(c.V1);
                c.LO = (uint)scaled28;
                c.HI = (uint)(scaled28 >> 32);
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 19u));
                c.S0 = c.LO;
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled19 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled19;
                c.HI = (uint)(scaled19 >> 32);
                c.T4 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 20u));
                long scaled20 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled20;
                c.HI = (uint)(scaled20 >> 32);
                c.T5 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 21u));
                long scaled21 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled21;
                c.HI = (uint)(scaled21 >> 32);
                c.T2 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 22u));
                long scaled22 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled22;
                c.HI = (uint)(scaled22 >> 32);
                c.T0 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 23u));
                long scaled23 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled23;
                c.HI = (uint)(scaled23 >> 32);
                c.V0 = (uint)((int)(c.A0) >> 8);
                c.A0 = (uint)(int)(m.ReadU8(c.A1 + 24u));
                m.WriteU8(c.A1 + 15u, (byte)c.V0);
                c.A3 = c.LO;
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled24 = (long)(int)(c.A0) * (long)(int)(c.V0);
                c.LO = (uint)scaled24;
                c.HI = (uint)(scaled24 >> 32);
                c.V1 = (uint)((int)(c.A2) >> 8);
                m.WriteU8(c.A1 + 16u, (byte)c.V1);
                c.V0 = (uint)((int)(c.T3) >> 8);
                m.WriteU8(c.A1 + 17u, (byte)c.V0);
                c.V0 = (uint)((int)(c.T1) >> 8);
                m.WriteU8(c.A1 + 18u, (byte)c.V0);
                c.V0 = (uint)((int)(c.S0) >> 8);
                c.A0 = (uint)(int)(m.ReadU8(c.A1 + 25u));
                c.V0 = c.V0 & 255u;
                m.WriteU32(c.A1 + 28u, c.V0);
                c.A2 = c.LO;
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                c.V1 = (uint)((int)(c.T4) >> 8);
                long scaled25 = (long)(int)(c.A0) * (long)(int)(c.V0);
                c.LO = (uint)scaled25;
                c.HI = (uint)(scaled25 >> 32);
                m.WriteU8(c.A1 + 19u, (byte)c.V1);
                c.V0 = (uint)((int)(c.T5) >> 8);
                m.WriteU8(c.A1 + 20u, (byte)c.V0);
                c.V0 = (uint)((int)(c.T2) >> 8);
                m.WriteU8(c.A1 + 21u, (byte)c.V0);
                c.V0 = (uint)((int)(c.T0) >> 8);
                m.WriteU8(c.A1 + 22u, (byte)c.V0);
                c.V0 = (uint)((int)(c.A3) >> 8);
                m.WriteU8(c.A1 + 23u, (byte)c.V0);
                c.V0 = (uint)((int)(c.A2) >> 8);
                m.WriteU8(c.A1 + 24u, (byte)c.V0);
                c.T1 = c.LO;
                c.V0 = (uint)((int)(c.T1) >> 8);
                m.WriteU8(c.A1 + 25u, (byte)c.V0);
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 26u));
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled26 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled26;
                c.HI = (uint)(scaled26 >> 32);
                c.V0 = c.LO;
                c.V0 = (uint)((int)(c.V0) >> 8);
                m.WriteU8(c.A1 + 26u, (byte)c.V0);
            }
            // The same 1620-byte-stride lookup as above, indexed by 2 - S1, selects the entry
            // whose word at offset 52 decides the direction.
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V0 = 2u;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 52u);
            c.V0 = 215u;
            bool boosted = c.V1 == c.V0;
            c.V0 = 1164u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 522u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 1527u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 1528u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 1530u;
            boosted = boosted || c.V1 == c.V0;
            // The word at 60 is raised by 100 only while it is below 4000 as a signed value;
            // otherwise it is left as it was.
            if(boosted)
            {
                c.V1 = m.ReadU32(c.A1 + 60u);
                c.V0 = (uint)((int)(c.V1) < 4000 ? 1 : 0);
                if(c.V0 == 0u)
                {
                    c.V0 = c.V1 + 100u;
                }
                else
                {
                    c.V0 = c.V1 + 100u;
                    m.WriteU32(c.A1 + 60u, c.V0);
                }
            }
            else
            {
                // The word at 60 is lowered by 50, and a negative signed result is replaced with
                // 0.
                c.V0 = m.ReadU32(c.A1 + 60u);
                c.V0 = c.V0 - 50u;
                if((int)(c.V0) >= 0)
                {
                    m.WriteU32(c.A1 + 60u, c.V0);
                }
                else
                {
                    m.WriteU32(c.A1 + 60u, c.V0);
                    m.WriteU32(c.A1 + 60u, 0u);
                }
            }
            // The adjusted word at 60 is added into the word at 28, and then the frame at SP is
            // unwound as in call_8004E050.
            c.V0 = m.ReadU32(c.A1 + 28u);
            c.V1 = m.ReadU32(c.A1 + 60u);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 28u, c.V0);
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }

        /// <summary>
        /// Follows the same steps as call_8004E050, with 210 as the scale, the largest of the
        /// three, so each scaled byte keeps about 82 percent of its value. For example, a byte of
        /// 255 gives 53550 &gt;&gt; 8 = 209. It has the same preconditions on A1, S1 and SP.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004E060(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // This method's own CallRing constant is recorded before any guest memory is accessed.
            CallRing.Enter(2147803232u);
            // With scale 210, a byte of 100 becomes 100*210 = 21000, and 21000 >> 8 = 82.
            c.V0 = 210u;
            m.WriteU8(c.A1 + 14u, (byte)c.V0);
            // The flag byte at GP+3660 chooses between overwriting the first 64 bytes and scaling
            // them.
            c.V0 = (uint)(int)(m.ReadU8(c.GP + 3660u));
            if(c.V0 != 0u)
            {
                c.V1 = c.A1;
                c.V0 = 2148139008u;
                c.V0 = c.V0 + 6144u;
                c.A0 = c.V0 + 64u;
                // The copy moves 16 bytes per pass for four passes and overwrites offset 14, 28
                // and 60 along with the rest.
                while (true)
                {
                    c.T6 = m.ReadU32(c.V0);
                    c.T7 = m.ReadU32(c.V0 + 4u);
                    c.T8 = m.ReadU32(c.V0 + 8u);
                    c.T9 = m.ReadU32(c.V0 + 12u);
                    m.WriteU32(c.V1, c.T6);
                    m.WriteU32(c.V1 + 4u, c.T7);
                    m.WriteU32(c.V1 + 8u, c.T8);
                    m.WriteU32(c.V1 + 12u, c.T9);
                    c.V0 = c.V0 + 16u;
                    if(c.V0 == c.A0) break;
                    c.V1 = c.V1 + 16u;
                }
                c.V1 = c.V1 + 16u;
            }
            else
            {
                // The bytes at 15 to 26 are each scaled by the value at offset 14, which stays 210
                // throughout because this path never writes offset 14.
                c.V1 = c.A1;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 15u));
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled15 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled15;
                c.HI = (uint)(scaled15 >> 32);
                c.A0 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 16u));
                long scaled16 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled16;
                c.HI = (uint)(scaled16 >> 32);
                c.A2 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 17u));
                long scaled17 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled17;
                c.HI = (uint)(scaled17 >> 32);
                c.T3 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 18u));
                long scaled18 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled18;
                c.HI = (uint)(scaled18 >> 32);
                c.V1 = c.V0;
                c.T1 = c.LO;
                // The word at 28 is scaled and masked to a byte. For example, 1000*210 = 210000,
                // 210000 >> 8 = 820, and 820 & 255 = 52.
                c.V0 = m.ReadU32(c.A1 + 28u);
                long scaled28 = (long)(int)(c.V0) * (long)(int)(c.V1);
                c.LO = (uint)scaled28;
                c.HI = (uint)(scaled28 >> 32);
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 19u));
                c.S0 = c.LO;
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled19 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled19;
                c.HI = (uint)(scaled19 >> 32);
                c.T4 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 20u));
                long scaled20 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled20;
                c.HI = (uint)(scaled20 >> 32);
                c.T5 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 21u));
                long scaled21 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled21;
                c.HI = (uint)(scaled21 >> 32);
                c.T2 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 22u));
                long scaled22 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled22;
                c.HI = (uint)(scaled22 >> 32);
                c.T0 = c.LO;
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 23u));
                long scaled23 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled23;
                c.HI = (uint)(scaled23 >> 32);
                c.V0 = (uint)((int)(c.A0) >> 8);
                c.A0 = (uint)(int)(m.ReadU8(c.A1 + 24u));
                m.WriteU8(c.A1 + 15u, (byte)c.V0);
                c.A3 = c.LO;
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled24 = (long)(int)(c.A0) * (long)(int)(c.V0);
                c.LO = (uint)scaled24;
                c.HI = (uint)(scaled24 >> 32);
                c.V1 = (uint)((int)(c.A2) >> 8);
                m.WriteU8(c.A1 + 16u, (byte)c.V1);
                c.V0 = (uint)((int)(c.T3) >> 8);
                m.WriteU8(c.A1 + 17u, (byte)c.V0);
                c.V0 = (uint)((int)(c.T1) >> 8);
                m.WriteU8(c.A1 + 18u, (byte)c.V0);
                c.V0 = (uint)((int)(c.S0) >> 8);
                c.A0 = (uint)(int)(m.ReadU8(c.A1 + 25u));
                c.V0 = c.V0 & 255u;
                m.WriteU32(c.A1 + 28u, c.V0);
                c.A2 = c.LO;
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                c.V1 = (uint)((int)(c.T4) >> 8);
                long scaled25 = (long)(int)(c.A0) * (long)(int)(c.V0);
                c.LO = (uint)scaled25;
                c.HI = (uint)(scaled25 >> 32);
                m.WriteU8(c.A1 + 19u, (byte)c.V1);
                c.V0 = (uint)((int)(c.T5) >> 8);
                m.WriteU8(c.A1 + 20u, (byte)c.V0);
                c.V0 = (uint)((int)(c.T2) >> 8);
                m.WriteU8(c.A1 + 21u, (byte)c.V0);
                c.V0 = (uint)((int)(c.T0) >> 8);
                m.WriteU8(c.A1 + 22u, (byte)c.V0);
                c.V0 = (uint)((int)(c.A3) >> 8);
                m.WriteU8(c.A1 + 23u, (byte)c.V0);
                c.V0 = (uint)((int)(c.A2) >> 8);
                m.WriteU8(c.A1 + 24u, (byte)c.V0);
                c.T1 = c.LO;
                c.V0 = (uint)((int)(c.T1) >> 8);
                m.WriteU8(c.A1 + 25u, (byte)c.V0);
                c.V1 = (uint)(int)(m.ReadU8(c.A1 + 26u));
                c.V0 = (uint)(int)(m.ReadU8(c.A1 + 14u));
                long scaled26 = (long)(int)(c.V1) * (long)(int)(c.V0);
                c.LO = (uint)scaled26;
                c.HI = (uint)(scaled26 >> 32);
                c.V0 = c.LO;
                c.V0 = (uint)((int)(c.V0) >> 8);
                m.WriteU8(c.A1 + 26u, (byte)c.V0);
            }
            // The index 2 - S1 is multiplied by 1620 through shifts and subtractions and added to
            // the fixed table base to locate the entry.
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V0 = 2u;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V1 = m.ReadU32(c.V0 + 52u);
            c.V0 = 215u;
            bool boosted = c.V1 == c.V0;
            c.V0 = 1164u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 522u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 1527u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 1528u;
            boosted = boosted || c.V1 == c.V0;
            c.V0 = 1530u;
            boosted = boosted || c.V1 == c.V0;
            // A match against any of the six constants raises the word at 60; any other value
            // lowers it.
            if(boosted)
            {
                // The increase of 100 is written only while the stored value is below 4000; a
                // value of 3999 becomes 4099 and then stops changing.
                c.V1 = m.ReadU32(c.A1 + 60u);
                c.V0 = (uint)((int)(c.V1) < 4000 ? 1 : 0);
                if(c.V0 == 0u)
                {
                    c.V0 = c.V1 + 100u;
                }
                else
                {
                    c.V0 = c.V1 + 100u;
                    m.WriteU32(c.A1 + 60u, c.V0);
                }
            }
            else
            {
                // The decrease of 50 is clamped at zero: 40 becomes -10 on the first store and is
                // then overwritten with 0.
                c.V0 = m.ReadU32(c.A1 + 60u);
                c.V0 = c.V0 - 50u;
                if((int)(c.V0) >= 0)
                {
                    m.WriteU32(c.A1 + 60u, c.V0);
                }
                else
                {
                    m.WriteU32(c.A1 + 60u, c.V0);
                    m.WriteU32(c.A1 + 60u, 0u);
                }
            }
            // The word at 28 gains the adjusted word at 60, and then RA, S1 and S0 are restored
            // before the 32-byte frame is popped.
            c.V0 = m.ReadU32(c.A1 + 28u);
            c.V1 = m.ReadU32(c.A1 + 60u);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.A1 + 28u, c.V0);
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }
    }
}
