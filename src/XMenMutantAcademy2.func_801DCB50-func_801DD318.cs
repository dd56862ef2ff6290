/*
 * Manages an eight-slot circular queue of 24-byte records at 0x801F90A0. A head index at
 * 0x801F9160, a current-slot index at 0x801F9164 and a count at 0x801F9168 track the queue, and a
 * separate eight-entry history ring of 16-byte entries sits at 0x801F9170. func_801DD0F4 applies
 * an event of kind 2 or 5 to the current record: it either advances the current slot, rewinds it
 * to the head for a repeat, or logs completion, runs the record's callback and pops the finished
 * run with func_801DCD54. func_801DCE94 drains the whole queue, and only after every slot is
 * cleared does it call one callback per run of same-key records. func_801DCB50 and func_801DCBE4
 * unpack a flag byte and an 8-byte block into globals near 0x801F3BA0.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Unpacks the block at A1 via func_801DCBE4, then reacts to the flag byte that call stored
        /// at 0x801F3BA8. A0 is cut to a byte, and both arguments are kept in S0/S1 because they
        /// are passed again to the optional hook at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DCB50(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DCB50u);
            c.SP -= 32u;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = (c.A0 & 0xFFu);
            m.WriteU32(c.SP + 24u, c.RA);
            c.A0 = c.S0;
            c.RA = 0x801DCB70u;
            func_801DCBE4(c, m);
            // 0x801F3BA8 holds the raw flag byte func_801DCBE4 just wrote. When its bit 0x10 is
            // set, the words 2 and 12 are stored 8 and 12 bytes past it; a flag byte of 0x12 takes
            // this path, 0x02 does not.
            c.V1 = 0x801F0000u;
            c.V1 += 0x3BA8u;
            c.V0 = m.ReadU8(c.V1);
            c.V0 = c.V0 & 0x10u;
            if (c.V0 == 0u)
            {
                c.V0 = 2u;
            }
            else
            {
                c.V0 = 2u;
                m.WriteU32(c.V1 + 8u, c.V0);
                c.V0 = 0xCu;
                m.WriteU32(c.V1 + 12u, c.V0);
            }
            // The word at 0x801F9058 is a routine address. It is called with the original byte and
            // pointer only when it is nonzero and the word at 0x801F3B90 is also nonzero;
            // otherwise nothing more happens.
            c.V0 = 0x80200000u;
            c.V0 = m.ReadU32(c.V0 - 0x6FA8u);
            if (c.V0 != 0u)
            {
                c.V0 = m.ReadU32(c.V1 - 0x18u);
                if (c.V0 == 0u)
                {
                    c.A0 = c.S0;
                }
                else
                {
                    c.A0 = c.S0;
                    c.V0 = 0x80200000u;
                    c.V0 = m.ReadU32(c.V0 - 0x6FA8u);
                    c.A1 = c.S1;
                    c.RA = 0x801DCBD0u;
                    Dispatcher.Call(c, m, c.V0);
                }
            }
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 32u;
        }
        /// <summary>
        /// Finds a flag byte inside the block at A1, spreads four of its bits into separate bytes,
        /// then copies the block's first 8 bytes to 0x801F3BA0. For kind 5 the flag byte is the
        /// block's first byte. For other kinds its position comes from a word table at 0x801F3C60,
        /// indexed by the byte at 0x801F3B94.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DCBE4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DCBE4u);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.A0 = (c.A0 & 0xFFu);
            c.V0 = 5u;
            if (c.A0 == c.V0)
            {
                c.A2 = c.A1;
                c.V0 = 0u;
                c.V0 = c.A2 + c.V0;
            }
            else
            {
                c.A2 = c.A1;
                c.V0 = 0x801F0000u;
                c.V0 = m.ReadU8(c.V0 + 0x3B94u);
                c.V0 = c.V0 << 2;
                c.At = 0x801F0000u;
                c.At = c.At + c.V0;
                // The table entry is a 1-based offset, so an entry of 3 selects the byte at A1+2.
                // When the entry minus one is negative as a signed value, as for an entry of 0,
                // the routine returns A1-1 in V0 without reading or writing anything.
                c.V0 = m.ReadU32(c.At + 0x3C60u);
                c.V0 -= 1u;
                if ((int)c.V0 < 0)
                {
                    c.V0 = c.A2 + c.V0;
                    c.RA = m.ReadU32(c.SP + 16u);
                    c.SP += 24u;
                    return;
                }
                c.V0 = c.A2 + c.V0;
            }
            c.A1 = m.ReadU8(c.V0);
            c.A0 = 0x801F0000u;
            c.A0 = c.A0 + 0x3BC4u;
            // Bits 7, 6, 5 and 1 go to 0x801F3BC4..0x801F3BC7 as 0 or 1 each. Bits 4, 3, 2 and 0
            // survive only in the full byte written 0x1C lower. Example: 0xA2 gives 1, 0, 1, 1.
            c.V1 = c.A1 & 0xFFu;
            c.V0 = c.V1 >> 7;
            m.WriteU8(c.A0, (byte)c.V0);
            c.V0 = c.V1 >> 6;
            c.V0 = c.V0 & 1u;
            m.WriteU8(c.A0 + 0x1u, (byte)c.V0);
            c.V0 = c.V1 >> 5;
            c.V0 = c.V0 & 1u;
            c.V1 = c.V1 >> 1;
            c.V1 = c.V1 & 1u;
            m.WriteU8(c.A0 + 2u, (byte)c.V0);
            m.WriteU8(c.A0 + 3u, (byte)c.V1);
            m.WriteU8(c.A0 - 0x1Cu, (byte)c.A1);
            // The 8-byte copy starts at the block itself, not at the flag byte, and lands at
            // 0x801F3BA0..0x801F3BA7, just below the stored flag byte, so the two do not overlap.
            c.A0 = c.A0 - 0x24u;
            c.A1 = c.A2;
            c.RA = 0x801DCC84u;
            func_801DCCDC(c, m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }
        /// <summary>
        /// Copies exactly 4 bytes from A1 to A0 when both are nonzero, leaving 4 in V1 and A0 just
        /// past the last byte written. With A1 zero it writes only one zero byte, and only if A0 is
        /// nonzero. With A0 zero and A1 nonzero nothing is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DCC94(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DCC94u);
            if (c.A1 != 0u)
            {
                if (c.A0 == 0u)
                {
                    c.V1 = 0u;
                    return;
                }
                c.V1 = 0u;
                while (true)
                {
                    c.V0 = m.ReadU8(c.A1);
                    c.A1++;
                    c.V1 += 1u;
                    m.WriteU8(c.A0, (byte)c.V0);
                    c.V0 = ((int)c.V1 < (int)4u ? 1u : 0u);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.A0++;
                }
                c.A0++;
                return;
            }
            if (c.A0 != 0u)
            {
                m.WriteU8(c.A0, (byte)0);
            }
        }
        /// <summary>
        /// Same contract as func_801DCC94 but for 8 bytes. The queue, history and global buffers in
        /// this class all receive their 8-byte blocks through it, and a null source stores a single
        /// zero byte at the destination instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DCCDC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DCCDCu);
            if (c.A1 != 0u)
            {
                if (c.A0 == 0u)
                {
                    c.V1 = 0u;
                    return;
                }
                c.V1 = 0u;
                while (true)
                {
                    c.V0 = m.ReadU8(c.A1);
                    c.A1++;
                    c.V1 += 1u;
                    m.WriteU8(c.A0, (byte)c.V0);
                    c.V0 = ((int)c.V1 < (int)8u ? 1u : 0u);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.A0++;
                }
                c.A0++;
                return;
            }
            if (c.A0 != 0u)
            {
                m.WriteU8(c.A0, (byte)0);
            }
        }
        /// <summary>
        /// Clears one 24-byte queue record at A0: the key word at 0, the byte at 4, the bytes at 5
        /// through 8 and the words at 12, 16 and 20. Bytes 9 to 11 are left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DCD24(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DCD24u);
            c.V1 = 3u;
            c.V0 = c.A0 + 3u;
            m.WriteU32(c.A0, 0u);
            m.WriteU8(c.A0 + 4u, (byte)0);
            // V0 starts at A0+3 and each pass writes V0+5, so the four passes clear offsets 8, 7,
            // 6 and 5, stopping when the counter drops from 0 to -1.
            while (true)
            {
                m.WriteU8(c.V0 + 5u, (byte)0);
                c.V1 -= 1u;
                if ((int)c.V1 < 0)
                {
                    break;
                }
                c.V0 -= 1u;
            }
            c.V0 -= 1u;
            m.WriteU32(c.A0 + 12u, 0u);
            m.WriteU32(c.A0 + 16u, 0u);
            m.WriteU32(c.A0 + 20u, 0u);
        }
        /// <summary>
        /// Pops from the queue head every consecutive record whose key word (offset 0) equals the
        /// head's key on entry. It stops early when the count at 0x801F9168 reaches zero.
        /// Afterwards the current-slot index at 0x801F9164 is set to the new head, so the next
        /// event targets the first remaining record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DCD54(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DCD54u);
            c.V0 = 0x80200000u;
            c.V0 = c.V0 - 0x6EA0u;
            // T0 points at the count, A3 at the record array (192 bytes before the head word, 8
            // records of 24), and A1 at the head index. A2 keeps the head key for the loop
            // condition.
            c.T0 = c.V0 + 8u;
            c.A3 = c.V0 - 192u;
            c.V1 = m.ReadU32(c.V0);
            c.A1 = c.V0;
            // A record offset is index*24, computed as ((i<<1)+i)<<3; index 5 gives 120.
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.A2 = 0x80200000u;
            c.A2 = c.A2 + c.V0;
            c.A2 = m.ReadU32(c.A2 - 0x6F60u);
            do
            {
                c.V0 = m.ReadU32(c.T0);
                if ((int)c.V0 <= 0)
                {
                    break;
                }
                c.V1 = 0x80200000u;
                c.V1 = m.ReadU32(c.V1 - 0x6EA0u);
                c.A0 = 3u;
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.A3;
                c.V1 = c.V0 + 3u;
                // Same field clearing as func_801DCD24, done in place on the head record.
                m.WriteU32(c.V0, 0u);
                m.WriteU8(c.V0 + 4u, (byte)0);
                while (true)
                {
                    m.WriteU8(c.V1 + 5u, (byte)0);
                    c.A0 -= 1u;
                    if ((int)c.A0 < 0)
                    {
                        break;
                    }
                    c.V1 -= 1u;
                }
                c.V1 -= 1u;
                m.WriteU32(c.V0 + 12u, 0u);
                m.WriteU32(c.V0 + 16u, 0u);
                m.WriteU32(c.V0 + 20u, 0u);
                // The head advances and wraps at 8, so head 7 becomes 0. The count drops after
                // each removal, and the loop ends when the new head's key differs, so a run of
                // records sharing one key leaves together.
                c.V0 = m.ReadU32(c.A1);
                c.V0 += 1u;
                m.WriteU32(c.A1, c.V0);
                c.V0 = ((int)c.V0 < (int)8u ? 1u : 0u);
                if (c.V0 == 0u)
                {
                    m.WriteU32(c.A1, 0u);
                }
                c.V0 = m.ReadU32(c.A1 + 8u);
                c.V1 = m.ReadU32(c.A1);
                c.V0 -= 1u;
                m.WriteU32(c.A1 + 8u, c.V0);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 3;
                c.At = 0x80200000u;
                c.At = c.At + c.V0;
                c.V0 = m.ReadU32(c.At - 0x6F60u);
            }
            while (c.V0 == c.A2);
            c.V1 = 0x80200000u;
            c.V1 = c.V1 - 0x6E9Cu;
            c.V0 = m.ReadU32(c.V1 - 0x4u);
            m.WriteU32(c.V1, c.V0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DCE40(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DCE40u);
            c.V1 = 0x80200000u;
            c.V1 = c.V1 - 0x6E98u;
            c.A0 = m.ReadU32(c.V1);
            c.V0 = ((int)c.A0 < (int)8u ? 1u : 0u);
            if (c.V0 == 0u)
            {
                c.V0 = 0u;
                return;
            }
            c.V0 = 0u;
            c.V0 = m.ReadU32(c.V1 - 0x8u);
            c.A0 = c.V0 + c.A0;
            c.V0 = ((int)c.A0 < (int)8u ? 1u : 0u);
            if (c.V0 != 0u)
            {
                c.V0 = c.A0 << 1;
            }
            else
            {
                c.V0 = c.A0 << 1;
                c.A0 -= 8u;
                c.V0 = c.A0 << 1;
            }
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 3;
            c.V1 = c.V1 - 0xC8u;
            c.V0 = c.V0 + c.V1;
        }
        /// <summary>
        /// Drains the queue in order from the head. It logs records to the history ring, gathers
        /// (key, callback) pairs into a 64-byte stack array, empties all queue state, and only then
        /// calls the gathered callbacks. Because the queue is cleared first, records that a
        /// callback adds are not wiped by this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DCE94(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DCE94u);
            c.SP -= 120u;
            m.WriteU32(c.SP + 108u, c.S7);
            c.S7 = c.A1;
            m.WriteU32(c.SP + 104u, c.S6);
            c.S6 = c.A0;
            m.WriteU32(c.SP + 84u, c.S1);
            c.S1 = 0u;
            c.V1 = c.SP + 16u;
            m.WriteU32(c.SP + 116u, c.RA);
            m.WriteU32(c.SP + 112u, c.FP);
            m.WriteU32(c.SP + 100u, c.S5);
            m.WriteU32(c.SP + 96u, c.S4);
            m.WriteU32(c.SP + 92u, c.S3);
            m.WriteU32(c.SP + 88u, c.S2);
            m.WriteU32(c.SP + 80u, c.S0);
            // Zeroes the eight 8-byte pairs at SP+16..SP+79 that will hold the callback list.
            while (true)
            {
                m.WriteU32(c.V1, 0u);
                m.WriteU32(c.V1 + 4u, 0u);
                c.S1 += 1u;
                c.V0 = ((int)c.S1 < (int)8u ? 1u : 0u);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.V1 += 8u;
            }
            c.V1 += 8u;
            c.V1 = 0x80200000u;
            c.V1 = c.V1 - 0x6EA0u;
            c.A0 = 0u;
            // S5 is the index of the last gathered pair, with -1 meaning none. S4 and S3 walk the
            // slots from the head as an index and a byte offset.
            c.S5 = uint.MaxValue;
            c.V0 = m.ReadU32(c.V1 + 8u);
            c.S4 = m.ReadU32(c.V1);
            if ((int)c.V0 <= 0)
            {
                c.S1 = 0u;
            }
            else
            {
                c.S1 = 0u;
                c.FP = c.SP + 16u;
                c.V0 = c.S4 << 1;
                c.V0 = c.V0 + c.S4;
                c.S3 = c.V0 << 3;
                c.S2 = c.SP + 8u;
                do
                {
                    c.S0 = 0x80200000u;
                    c.S0 = c.S0 + c.S3;
                    c.S0 = m.ReadU32(c.S0 - 0x6F60u);
                    // A0 holds the previous key, starting at 0, so func_801DD318 logs a record
                    // only when its key differs from the one before. A run of same-key records
                    // produces one history entry, and a leading key of 0 is not logged.
                    if (c.S0 == c.A0)
                    {
                        c.A1 = c.S6 & 0xFFu;
                    }
                    else
                    {
                        c.A1 = c.S6 & 0xFFu;
                        c.A0 = c.S0;
                        c.A2 = c.S7;
                        c.RA = 0x801DCF40u;
                        func_801DD318(c, m);
                        c.A0 = c.S0;
                    }
                    c.V1 = 0x80200000u;
                    c.V1 = c.V1 + c.S3;
                    // Offset 16 of the record is a callback address. A nonzero one is added unless
                    // its key equals the key of the last pair added. The first pair goes to SP+16
                    // because S2 is redirected there.
                    c.V1 = m.ReadU32(c.V1 - 0x6F50u);
                    if (c.V1 == 0u)
                    {
                        c.A3 = uint.MaxValue;
                    }
                    else
                    {
                        c.A3 = uint.MaxValue;
                        if (c.S5 == c.A3)
                        {
                            c.S2 = c.FP;
                            c.S5 = 0u;
                            m.WriteU32(c.SP + 16u, c.S0);
                            m.WriteU32(c.S2 + 4u, c.V1);
                        }
                        else
                        {
                            c.V0 = m.ReadU32(c.S2);
                            if (c.V0 != c.S0)
                            {
                                c.S2 += 8u;
                                c.S5 += 1u;
                                m.WriteU32(c.S2, c.S0);
                                m.WriteU32(c.S2 + 4u, c.V1);
                            }
                        }
                    }
                    // The slot index wraps from 8 to 0 and its offset is reset to match. The loop
                    // runs count times, re-reading the count from 0x801F9168 on each pass.
                    c.S4 += 1u;
                    c.V0 = ((int)c.S4 < (int)8u ? 1u : 0u);
                    if (c.V0 != 0u)
                    {
                        c.S3 = c.S3 + 24u;
                    }
                    else
                    {
                        c.S3 = c.S3 + 24u;
                        c.S3 = 0u;
                        c.S4 = 0u;
                    }
                    c.V0 = 0x80200000u;
                    c.V0 = m.ReadU32(c.V0 - 0x6E98u);
                    c.S1 += 1u;
                    c.V0 = ((int)c.S1 < (int)c.V0 ? 1u : 0u);
                }
                while (c.V0 != 0u);
            }
            // Resets the count, the current slot and the head to 0, then clears all eight records
            // with the same field pattern as func_801DCD24.
            c.A1 = 0u;
            c.A0 = 0x80200000u;
            c.A0 = c.A0 - 0x6F60u;
            c.At = 0x80200000u;
            m.WriteU32(c.At - 0x6E98u, 0u);
            c.At = 0x80200000u;
            m.WriteU32(c.At - 0x6E9Cu, 0u);
            c.At = 0x80200000u;
            m.WriteU32(c.At - 0x6EA0u, 0u);
            while (true)
            {
                c.V1 = 3u;
                c.V0 = c.A0 + 3u;
                m.WriteU32(c.A0, 0u);
                m.WriteU8(c.A0 + 4u, (byte)0);
                while (true)
                {
                    m.WriteU8(c.V0 + 5u, (byte)0);
                    c.V1 -= 1u;
                    if ((int)c.V1 < 0)
                    {
                        break;
                    }
                    c.V0 -= 1u;
                }
                c.V0 -= 1u;
                m.WriteU32(c.A0 + 12u, 0u);
                m.WriteU32(c.A0 + 16u, 0u);
                m.WriteU32(c.A0 + 20u, 0u);
                c.A1 += 1u;
                c.V0 = ((int)c.A1 < (int)8u ? 1u : 0u);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A0 = c.A0 + 24u;
            }
            c.A0 = c.A0 + 24u;
            // Calls pairs 0 through S5 in the order collected. A0 is reloaded from the low byte of
            // S6 and A1 from S7 before each call.
            if ((int)c.S5 < 0)
            {
                c.S1 = 0u;
            }
            else
            {
                c.S1 = 0u;
                c.S0 = c.SP + 16u;
                c.A0 = c.S6 & 0xFFu;
                while (true)
                {
                    c.A1 = c.S7;
                    c.V0 = m.ReadU32(c.S0 + 4u);
                    c.S0 = c.S0 + 8u;
                    c.S1 += 1u;
                    c.RA = 0x801DD048u;
                    Dispatcher.Call(c, m, c.V0);
                    c.V0 = ((int)c.S5 < (int)c.S1 ? 1u : 0u);
                    if (c.V0 != 0u)
                    {
                        break;
                    }
                    c.A0 = c.S6 & 0xFFu;
                }
                c.A0 = c.S6 & 0xFFu;
            }
            c.RA = m.ReadU32(c.SP + 116u);
            c.FP = m.ReadU32(c.SP + 112u);
            c.S7 = m.ReadU32(c.SP + 108u);
            c.S6 = m.ReadU32(c.SP + 104u);
            c.S5 = m.ReadU32(c.SP + 100u);
            c.S4 = m.ReadU32(c.SP + 96u);
            c.S3 = m.ReadU32(c.SP + 92u);
            c.S2 = m.ReadU32(c.SP + 88u);
            c.S1 = m.ReadU32(c.SP + 84u);
            c.S0 = m.ReadU32(c.SP + 80u);
            c.SP += 120u;
        }
        /// <summary>
        /// Returns 1 in V0 only when func_801DC050(0) yields 1, the current record has a nonzero
        /// key, and func_801DBFD4 returns nonzero for that record's byte at offset 4 and word at
        /// offset 12. Otherwise it returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DD084(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DD084u);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.RA);
            c.A0 = 0u;
            c.RA = 0x801DD094u;
            func_801DC050(c, m);
            c.V1 = 1u;
            if (c.V0 != c.V1)
            {
                c.V0 = 0u;
            }
            else
            {
                c.V0 = 0u;
                c.V1 = 0x80200000u;
                c.V1 = c.V1 - 0x6E9Cu;
                c.A0 = m.ReadU32(c.V1);
                // 196 bytes below the current-slot word is the record array, so V1 becomes the
                // current record's address.
                c.V1 = c.V1 - 196u;
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 3;
                c.V1 = c.V0 + c.V1;
                c.V0 = m.ReadU32(c.V1);
                if (c.V0 == 0u)
                {
                    c.V0 = 0u;
                }
                else
                {
                    c.V0 = 0u;
                    c.A0 = m.ReadU8(c.V1 + 4u);
                    c.A1 = m.ReadU32(c.V1 + 12u);
                    c.RA = 0x801DD0E0u;
                    func_801DBFD4(c, m);
                    // An unsigned comparison, so any nonzero result, including one with the top
                    // bit set, becomes 1.
                    c.V0 = (0u < c.V0 ? 1u : 0u);
                }
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }
        /// <summary>
        /// Handles an event whose kind is the byte in A0, with an 8-byte block at A1, for the
        /// current record. When that record's key is nonzero, the key, kind and block are copied to
        /// 0x801F9070..0x801F907C; kinds 2 and 5 then update the queue, while other kinds change
        /// nothing more. An optional hook follows, and the current record may then be started
        /// through func_801DBFD4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DD0F4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DD0F4u);
            c.SP -= 40u;
            c.A2 = c.A0;
            m.WriteU32(c.SP + 20u, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 24u, c.S2);
            c.S2 = 0x80200000u;
            c.S2 = c.S2 - 0x6E9Cu;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 16u, c.S0);
            c.V1 = m.ReadU32(c.S2);
            c.S3 = c.S2 - 196u;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 3;
            c.S0 = c.V0 + c.S3;
            c.V1 = m.ReadU32(c.S0);
            if (c.V1 == 0u)
            {
                c.S4 = c.A2;
            }
            else
            {
                c.S4 = c.A2;
                c.V0 = 0x80200000u;
                c.V0 = c.V0 - 0x6F90u;
                c.A0 = c.V0 + 5u;
                m.WriteU32(c.V0, c.V1);
                m.WriteU8(c.V0 + 4u, (byte)c.A2);
                c.RA = 0x801DD160u;
                func_801DCCDC(c, m);
                // Kind 2: if the next slot (current+1, wrapping at 8) holds a different key, the
                // current run is complete. Otherwise the current index simply moves to that slot;
                // for example, current 7 compares with slot 0 and, on a match, becomes 0.
                c.V1 = c.S4 & 0xFFu;
                c.V0 = 2u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 5u;
                    c.V0 = m.ReadU32(c.S2);
                    c.A1 = c.V0 + 1u;
                    c.A2 = ((int)c.A1 < (int)8u ? 1u : 0u);
                    if (c.A2 != 0u)
                    {
                        c.V1 = c.A1;
                    }
                    else
                    {
                        c.V1 = c.A1;
                        c.V1 = 0u;
                    }
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 3;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = m.ReadU32(c.V0);
                    c.A0 = m.ReadU32(c.S0);
                    if (c.V0 != c.A0)
                    {
                        // On completion the key is logged with kind 2, and the record's offset-16
                        // callback is called with A0 = 2 and A1 = the block when it is nonzero.
                        // func_801DCD54 then pops the run sharing the head's key and resets the
                        // current index to the new head.
                        c.A1 = 2u;
                        c.A2 = c.S1;
                        c.RA = 0x801DD1CCu;
                        func_801DD318(c, m);
                        c.V0 = m.ReadU32(c.S0 + 16u);
                        c.A0 = 2u;
                        if (c.V0 != 0u)
                        {
                            c.A1 = c.S1;
                            c.RA = 0x801DD254u;
                            Dispatcher.Call(c, m, c.V0);
                        }
                        c.RA = 0x801DD25Cu;
                        func_801DCD54(c, m);
                    }
                    else if (c.A2 != 0u)
                    {
                        m.WriteU32(c.S2, c.A1);
                    }
                    else
                    {
                        m.WriteU32(c.S2, c.A1);
                        m.WriteU32(c.S2, 0u);
                    }
                }
                else
                {
                    c.V0 = 5u;
                    if (c.V1 == c.V0)
                    {
                        // Kind 5 treats offset 20 as a repeat counter. At -1 the run repeats
                        // without end; a positive counter is decremented; in both cases the
                        // current index rewinds to the head. At 0 or below -1 the run completes as
                        // for kind 2, but with kind 5; a counter of 2 rewinds twice and completes
                        // on the third event.
                        c.V1 = m.ReadU32(c.S0 + 20u);
                        c.V0 = uint.MaxValue;
                        if ((int)c.V1 <= 0)
                        {
                            c.A1 = 5u;
                        }
                        if ((int)c.V1 <= 0 && c.V1 != c.V0)
                        {
                            c.A0 = m.ReadU32(c.S0);
                            c.A2 = c.S1;
                            c.RA = 0x801DD23Cu;
                            func_801DD318(c, m);
                            c.V0 = m.ReadU32(c.S0 + 16u);
                            c.A0 = 5u;
                            if (c.V0 != 0u)
                            {
                                c.A1 = c.S1;
                                c.RA = 0x801DD254u;
                                Dispatcher.Call(c, m, c.V0);
                            }
                            c.RA = 0x801DD25Cu;
                            func_801DCD54(c, m);
                        }
                        else
                        {
                            // S3+0xC0 is 0x801F9160, the head index.
                            c.V0 = m.ReadU32(c.S3 + 0xC0u);
                            m.WriteU32(c.S2, c.V0);
                            c.V1 = m.ReadU32(c.S0 + 20u);
                            c.V0 = uint.MaxValue;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = c.V1 - 1u;
                            }
                            else
                            {
                                c.V0 = c.V1 - 1u;
                                m.WriteU32(c.S0 + 20u, c.V0);
                            }
                        }
                    }
                }
            }
            // The word at 0x801F9040 is an optional hook. It is called with the event kind and
            // block whenever it is nonzero, even when the current record's key was zero.
            c.V0 = 0x80200000u;
            c.V0 = m.ReadU32(c.V0 - 0x6FC0u);
            if (c.V0 == 0u)
            {
                c.A0 = c.S4 & 0xFFu;
            }
            else
            {
                c.A0 = c.S4 & 0xFFu;
                c.A1 = c.S1;
                c.RA = 0x801DD278u;
                Dispatcher.Call(c, m, c.V0);
            }
            // func_801DC050(0) is checked both before and after reading the count. Only when both
            // calls return 1 and the count is positive is the current record passed to
            // func_801DBFD4 with its offset-4 byte and offset-12 word, and only if its key is
            // nonzero.
            c.A0 = 0u;
            c.RA = 0x801DD280u;
            func_801DC050(c, m);
            c.S0 = c.V0;
            c.V0 = 1u;
            if (c.S0 == c.V0)
            {
                c.S1 = 0x80200000u;
                c.S1 = c.S1 - 0x6E98u;
                c.V0 = m.ReadU32(c.S1);
                if ((int)c.V0 > 0)
                {
                    c.A0 = 0u;
                    c.RA = 0x801DD2B0u;
                    func_801DC050(c, m);
                    if (c.V0 == c.S0)
                    {
                        c.V1 = 0x80200000u;
                        c.V1 = m.ReadU32(c.V1 - 0x6E9Cu);
                        c.V0 = c.V1 << 1;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = c.V0 << 3;
                        c.V1 = c.S1 - 0xC8u;
                        c.V1 = c.V0 + c.V1;
                        c.V0 = m.ReadU32(c.V1);
                        if (c.V0 != 0u)
                        {
                            c.A0 = m.ReadU8(c.V1 + 4u);
                            c.A1 = m.ReadU32(c.V1 + 12u);
                            c.RA = 0x801DD2F8u;
                            func_801DBFD4(c, m);
                        }
                    }
                }
            }
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 40u;
        }
        /// <summary>
        /// Appends to the eight-entry history ring at 0x801F9170. Each 16-byte entry holds the key
        /// from A0 at offset 0, the kind byte from A1 at offset 4 and 8 bytes copied from A2 at
        /// offset 5. The write index at 0x801F91F0, just past the ring, then wraps from 8 to 0, so
        /// the ninth entry overwrites the first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DD318(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801DD318u);
            c.SP -= 24u;
            m.WriteU32(c.SP + 16u, c.S0);
            c.S0 = 0x80200000u;
            c.S0 = c.S0 - 0x6E10u;
            m.WriteU32(c.SP + 20u, c.RA);
            c.V0 = m.ReadU32(c.S0);
            c.V0 = c.V0 << 4;
            c.At = 0x80200000u;
            c.At = c.At + c.V0;
            m.WriteU32(c.At - 0x6E90u, c.A0);
            c.V0 = m.ReadU32(c.S0);
            c.V0 = c.V0 << 4;
            c.At = 0x80200000u;
            c.At = c.At + c.V0;
            m.WriteU8(c.At - 0x6E8Cu, (byte)c.A1);
            // 0x801F91F0 minus 0x7B is 0x801F9175, offset 5 of entry 0; index 3 gives 0x801F91A5.
            // A null A2 leaves only a zero byte there.
            c.V0 = c.S0 - 0x7Bu;
            c.A0 = m.ReadU32(c.S0);
            c.A1 = c.A2;
            c.A0 = c.A0 << 4;
            c.A0 = c.A0 + c.V0;
            c.RA = 0x801DD374u;
            func_801DCCDC(c, m);
            c.V0 = m.ReadU32(c.S0);
            c.V0 = c.V0 + 1u;
            m.WriteU32(c.S0, c.V0);
            c.V0 = ((int)c.V0 < (int)8u ? 1u : 0u);
            if (c.V0 == 0u)
            {
                m.WriteU32(c.S0, 0u);
            }
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP += 24u;
        }
    }
}
