/*
 * Builds and reads per-index tables at fixed memory addresses, passing values through CpuContext
 * fields and reading and writing through IMemory. func_800725E8 walks a header block object by
 * object and groups the items returned by ReadTMD into runs of equal keys from func_80071B34. It
 * lays out records, copied arrays, run headers and item data in one caller-supplied buffer, and
 * fills the 172-byte entry chosen by its index. func_80072A28 and func_80072B14 later copy fields
 * back out of that entry's records. func_80072C00, func_80072CA0 and func_80072D2C fill 16-byte
 * slots in a shared slot table; func_800729BC copies a block into a table of 32-byte slots. The
 * bad-header, index -1 and 300-slot paths call func_8001F130 and then loop on Bios.Break forever.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Execution;
using RecompOne.Runtime.Interop;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Runtime;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Returns in V0 the address just past the last byte written to the buffer that starts at
        /// the incoming A2, or 0 when A1 is zero. A0 is an index into a table of 172-byte entries.
        /// A1 points to a header whose first word must be 65 and whose word at +8 gives the object
        /// count. Each object gets an 80-byte record, and all the records come before any object
        /// data in the buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800725E8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800725E8);
            // Opens a 216-byte frame. The incoming A0 is parked at SP+216, just above the frame,
            // and reread whenever the entry index is needed, because A0 is reused for call
            // arguments.
            c.SP = (uint)(c.SP - 216u);
            m.WriteU32(c.SP + 180u, c.S1);
            // S1 is the write cursor through the caller's buffer for the rest of the method.
            c.S1 = (uint)(int)c.A2;
            m.WriteU32(c.SP + 212u, c.RA);
            m.WriteU32(c.SP + 208u, c.FP);
            m.WriteU32(c.SP + 204u, c.S7);
            m.WriteU32(c.SP + 200u, c.S6);
            m.WriteU32(c.SP + 196u, c.S5);
            m.WriteU32(c.SP + 192u, c.S4);
            m.WriteU32(c.SP + 188u, c.S3);
            m.WriteU32(c.SP + 184u, c.S2);
            m.WriteU32(c.SP + 176u, c.S0);
            m.WriteU32((uint)((int)c.SP + 216), c.A0);
            // SP+164 holds the address of the current run header and SP+168 the number of items in
            // that run. Both carry across objects and are reset only when a new run starts.
            m.WriteU32(c.SP + 164u, 0u);
            // A zero header pointer returns 0 with nothing written.
            if (c.A1 == 0u)
            {
                m.WriteU32(c.SP + 168u, 0u);
                c.V0 = 0u;
            }
            else
            {
                m.WriteU32(c.SP + 168u, 0u);
                m.WriteU32(c.SP + 160u, c.A1);
                c.V1 = m.ReadU32(c.A1);
                c.V0 = 65u;
                // A first header word other than 65 calls func_8001F130 with 5709 and then spins
                // on Bios.Break, so only headers starting with 65 get past here.
                if (c.V1 == c.V0)
                {
                    c.A0 = 2148139008u;
                }
                else
                {
                    c.A0 = 2148139008u;
                    c.A0 = (uint)((int)c.A0 - 23752);
                    c.A1 = 2148139008u;
                    c.A1 = (uint)((int)c.A1 - 23032);
                    c.A2 = 2148139008u;
                    c.A2 = (uint)((int)c.A2 - 23688);
                    c.A3 = 5709u;
                    c.RA = 0x800725E8u + 120;
                    func_8001F130(c, m);

                    while (true)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V0 = 2148466688u;
                c.A0 = (uint)((int)c.V0 - 27504);
                c.T2 = m.ReadU32(c.SP + 216u);
                c.A1 = m.ReadU32(c.A1 + 8u);
                // Multiplies by shifting and subtracting: 2T+T=3T, 12T-T=11T, 44T-T=43T, then
                // 172T. Entry index 2 therefore lands 344 bytes past the table base.
                c.V0 = c.T2 << 1;
                c.V0 = c.V0 + c.T2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T2;
                c.V0 = c.V0 << 2;
                c.V0 = (uint)((int)c.V0 + (int)c.A0);
                // The object count is kept at SP+152 as the loop bound and is also copied to
                // entry+4. entry+16 gets the buffer start, which is where the records go.
                m.WriteU32(c.SP + 152u, c.A1);
                m.WriteU32(c.V0 + 4u, c.A1);
                c.V1 = (uint)(int)c.A1;
                m.WriteU32(c.SP + 156u, 0u);
                m.WriteU32(c.V0 + 16u, c.S1);
                // V0 = count*80 (count<<2 plus count, then <<4). With 3 objects, 240 bytes are
                // reserved for records before any object data.
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 4;
                c.T3 = m.ReadU32(c.SP + 152u);
                // With a count of zero or less, no object is processed and the cursor is returned
                // after adding count*80.
                if ((int)c.T3 <= 0)
                {
                    c.S1 = (uint)((int)c.S1 + (int)c.V0);
                }
                else
                {
                    c.S1 = (uint)((int)c.S1 + (int)c.V0);
                    // S7 is the byte offset of the current object's record within the record
                    // array, and SP+156 holds the object number.
                    c.S7 = 0u;
                    while (true)
                    {
                        c.A0 = m.ReadU32(c.SP + 160u);
                        c.A1 = m.ReadU32(c.SP + 156u);
                        // First pass: counts how many runs of equal keys this object's items form.
                        // S4 keeps the previous key, with -1 meaning none seen yet.
                        c.S4 = 4294967295u;
                        c.RA = 0x800725E8u + 248;
                        OpenTMD(c, m);
                        // OpenTMD is called with the header and the object number, and its result
                        // bounds the ReadTMD loop.
                        c.S2 = (uint)(int)c.V0;
                        c.S5 = 0u;
                        if ((int)c.S2 <= 0)
                        {
                            c.S3 = 0u;
                        }
                        else
                        {
                            c.S3 = 0u;
                            do
                            {
                                c.A0 = (uint)((int)c.SP + 32);
                                c.RA = 0x800725E8u + 272;
                                ReadTMD(c, m);
                                // Takes the byte at offset 3 of the item that ReadTMD wrote to
                                // SP+32. Together with the entry index it selects the key returned
                                // by func_80071B34.
                                c.A1 = (uint)m.ReadU8(c.SP + 35u);
                                c.A0 = m.ReadU32(c.SP + 216u);
                                c.RA = 0x800725E8u + 288;
                                func_80071B34(c, m);
                                // S5 counts key changes after the first key, so keys 3,3,5,5,3
                                // give 2 here and 3 runs after the increment below.
                                if (c.V0 == c.S4)
                                {
                                    c.T2 = 4294967295u;
                                }
                                else
                                {
                                    c.T2 = 4294967295u;
                                    if (c.S4 == c.T2)
                                    {
                                        c.S4 = (uint)(int)c.V0;
                                    }
                                    else
                                    {
                                        c.S4 = (uint)(int)c.V0;
                                        c.S5 = c.S5 + 1;
                                    }
                                }
                                c.S3 = c.S3 + 1;
                                c.V0 = ((int)c.S3 < (int)c.S2) ? 1u : 0u;
                            } while (c.V0 != 0u);
                        }
                        // S2 becomes the object's 28-byte descriptor at header+12+28*i (T2<<3
                        // minus T2 is 7i, then <<2 gives 28i). The descriptor's first word is an
                        // offset from header+12.
                        c.T3 = m.ReadU32(c.SP + 160u);
                        c.T2 = m.ReadU32(c.SP + 156u);
                        c.A0 = m.ReadU32(c.SP + 128u);
                        c.S2 = c.T3 + 12u;
                        c.V0 = c.T2 << 3;
                        c.V0 = c.V0 - c.T2;
                        c.V0 = c.V0 << 2;
                        c.S2 = (uint)((int)c.S2 + (int)c.V0);
                        c.V1 = m.ReadU32(c.S2);
                        c.V0 = c.T3 + 12u;
                        c.V0 = (uint)((int)c.V0 + (int)c.V1);
                        // Both branches add one to turn the change count into a run count, so an
                        // object with no items still counts one run. When the word at SP+128
                        // differs from the address the descriptor offset gives, func_8001F130 is
                        // called with 5756 and the entry index, and the method carries on without
                        // halting.
                        if (c.A0 == c.V0)
                        {
                            c.S5 = c.S5 + 1;
                        }
                        else
                        {
                            c.S5 = c.S5 + 1;
                            c.A0 = 2148139008u;
                            c.A0 = (uint)((int)c.A0 - 23020);
                            c.A1 = 2148139008u;
                            c.A1 = (uint)((int)c.A1 - 23688);
                            c.A3 = m.ReadU32(c.SP + 216u);
                            c.A2 = 5756u;
                            c.RA = 0x800725E8u + 404;
                            func_8001F130(c, m);
                        }
                        // Copies (descriptor word +12) times 8 bytes from the address at SP+132 to
                        // the cursor. That copy's address goes to record+16.
                        c.A0 = c.S1;
                        c.S4 = 4294967295u;
                        c.A2 = m.ReadU32(c.S2 + 12u);
                        c.A1 = m.ReadU32(c.SP + 132u);
                        c.A2 = c.A2 << 3;
                        c.RA = 0x800725E8u + 428;
                        memcpy(c, m);
                        c.T2 = 2148466688u;
                        c.T3 = m.ReadU32(c.SP + 216u);
                        c.T2 = (uint)((int)c.T2 - 27504);
                        c.S0 = c.T3 << 1;
                        c.S0 = c.S0 + c.T3;
                        c.S0 = c.S0 << 2;
                        c.S0 = c.S0 - c.T3;
                        c.S0 = c.S0 << 2;
                        c.S0 = c.S0 - c.T3;
                        c.S0 = c.S0 << 2;
                        c.S0 = (uint)((int)c.S0 + (int)c.T2);
                        // The record address is the array address in entry+16 plus S7. It is
                        // recomputed from S0 after each call because the calls overwrite V0.
                        c.V0 = m.ReadU32(c.S0 + 16u);
                        c.S3 = 0u;
                        c.V0 = (uint)((int)c.S7 + (int)c.V0);
                        m.WriteU32(c.V0 + 16u, c.S1);
                        // Second copy: (descriptor word +4) times 8 bytes from the address at
                        // SP+128, placed right after the first copy.
                        c.V0 = m.ReadU32(c.S2 + 12u);
                        c.A1 = m.ReadU32(c.SP + 128u);
                        c.A2 = m.ReadU32(c.S2 + 4u);
                        c.V0 = c.V0 << 3;
                        c.S1 = c.S1 + c.V0;
                        c.A0 = c.S1;
                        c.A2 = c.A2 << 3;
                        c.RA = 0x800725E8u + 520;
                        memcpy(c, m);
                        c.T3 = m.ReadU32(c.SP + 160u);
                        // Rewrites descriptor word 0 in the header as the second copy's offset
                        // from header+12, so later offset lookups reach the copy in the buffer.
                        // record+24 points at the same copy.
                        c.V0 = c.S1 - 12;
                        c.V0 = c.V0 - c.T3;
                        m.WriteU32(c.S2, c.V0);
                        c.V0 = m.ReadU32(c.S0 + 16u);
                        c.A0 = m.ReadU32(c.SP + 160u);
                        c.V0 = (uint)((int)c.S7 + (int)c.V0);
                        m.WriteU32(c.V0 + 24u, c.S1);
                        // The cursor moves past the second copy. Record halfword +0 gets the run
                        // count, +28 gets descriptor word +4 and +20 gets descriptor word +12.
                        c.V1 = m.ReadU32(c.S2 + 4u);
                        c.A1 = m.ReadU32(c.SP + 156u);
                        c.V0 = m.ReadU32(c.S0 + 16u);
                        c.V1 = c.V1 << 3;
                        c.S1 = c.S1 + c.V1;
                        c.V0 = (uint)((int)c.S7 + (int)c.V0);
                        m.WriteU16(c.V0, (ushort)c.S5);
                        c.V0 = m.ReadU32(c.S0 + 16u);
                        c.V1 = m.ReadU32(c.S2 + 4u);
                        c.V0 = (uint)((int)c.S7 + (int)c.V0);
                        m.WriteU32(c.V0 + 28u, c.V1);
                        c.V0 = m.ReadU32(c.S0 + 16u);
                        c.V1 = m.ReadU32(c.S2 + 12u);
                        c.V0 = (uint)((int)c.S7 + (int)c.V0);
                        m.WriteU32(c.V0 + 20u, c.V1);
                        // Second pass over the same object: the buffer first gets two pointer
                        // arrays of S5 words each (record+4 and record+12), then one 8-byte slot
                        // per item, with run headers and item data after that. With 3 runs and 10
                        // items, that is 12+12+80 bytes before the first run header.
                        c.RA = 0x800725E8u + 616;
                        OpenTMD(c, m);
                        c.S2 = (uint)(int)c.V0;
                        c.S6 = c.S1;
                        c.V0 = m.ReadU32(c.S0 + 16u);
                        c.V1 = c.S5 << 2;
                        c.V0 = (uint)((int)c.S7 + (int)c.V0);
                        m.WriteU32(c.V0 + 4u, c.S1);
                        c.S1 = (uint)((int)c.S1 + (int)c.V1);
                        c.V0 = m.ReadU32(c.S0 + 16u);
                        c.S5 = c.S1;
                        c.V0 = (uint)((int)c.S7 + (int)c.V0);
                        m.WriteU32(c.V0 + 12u, c.S1);
                        c.S1 = (uint)((int)c.S1 + (int)c.V1);
                        c.S0 = c.S1;
                        c.V0 = c.S2 << 3;
                        // S1 now starts after the item slots. S0 walks the slots, and S6 and S5
                        // walk the two pointer arrays.
                        if ((int)c.S2 <= 0)
                        {
                            c.S1 = (uint)((int)c.S1 + (int)c.V0);
                        }
                        else
                        {
                            c.S1 = (uint)((int)c.S1 + (int)c.V0);
                            // FP points at a fixed 16-byte block that is copied to SP+16 through
                            // SP+28 before every func_80071BE8 call.
                            c.V0 = 2148204544u;
                            c.FP = (uint)((int)c.V0 - 19352);
                            do
                            {
                                c.A0 = (uint)((int)c.SP + 32);
                                c.RA = 0x800725E8u + 696;
                                ReadTMD(c, m);
                                c.A1 = (uint)m.ReadU8(c.SP + 35u);
                                c.A0 = m.ReadU32(c.SP + 216u);
                                c.RA = 0x800725E8u + 712;
                                func_80071B34(c, m);
                                // A new key starts a run. The previous run's header, if there is
                                // one, receives its item count from SP+168 as a halfword. Then
                                // each pointer array gets one entry, and a 4-byte header is opened
                                // whose halfword +2 holds the key.
                                if (c.V0 == c.S4)
                                {
                                    c.T2 = 4294967295u;
                                }
                                else
                                {
                                    c.T2 = 4294967295u;
                                    if (c.S4 != c.T2)
                                    {
                                        c.T2 = (uint)m.ReadU16(c.SP + 168u);
                                        c.T3 = m.ReadU32(c.SP + 164u);
                                        m.WriteU16(c.T3, (ushort)c.T2);
                                    }
                                    m.WriteU32(c.SP + 168u, 0u);
                                    m.WriteU32(c.S6, c.S1);
                                    c.S6 = c.S6 + 4;
                                    m.WriteU32(c.S5, c.S0);
                                    c.S5 = c.S5 + 4;
                                    m.WriteU32(c.SP + 164u, c.S1);
                                    m.WriteU16(c.S1 + 2, (ushort)c.V0);
                                    c.S1 = c.S1 + 4;
                                    c.S4 = (uint)(int)c.V0;
                                }
                                // func_80071BE8 receives the item buffer, the cursor, this item's
                                // 8-byte slot and the key, and returns the advanced cursor.
                                c.A0 = (uint)((int)c.SP + 32);
                                c.A1 = (uint)(int)c.S1;
                                c.A2 = (uint)(int)c.S0;
                                c.A3 = (uint)(int)c.V0;
                                c.S0 = c.S0 + 8;
                                c.T2 = 2148204544u;
                                c.T3 = m.ReadU32(c.SP + 168u);
                                c.V0 = m.ReadU32((uint)((int)c.T2 - 19352));
                                // The run's item count grows by one per item. It is written to the
                                // run header only when the next run opens or the object ends.
                                c.T3 = c.T3 + 1;
                                m.WriteU32(c.SP + 168u, c.T3);
                                c.V1 = m.ReadU32(c.FP + 4u);
                                c.T0 = m.ReadU32(c.FP + 8u);
                                c.T1 = m.ReadU32(c.FP + 12u);
                                c.S3 = c.S3 + 1;
                                m.WriteU32(c.SP + 16u, c.V0);
                                m.WriteU32(c.SP + 20u, c.V1);
                                m.WriteU32(c.SP + 24u, c.T0);
                                m.WriteU32(c.SP + 28u, c.T1);
                                c.RA = 0x800725E8u + 856;
                                func_80071BE8(c, m);
                                c.S1 = (uint)(int)c.V0;
                                c.V0 = ((int)c.S3 < (int)c.S2) ? 1u : 0u;
                            } while (c.V0 != 0u);
                        }
                        // Closes the object's last run. This is skipped when no item produced a
                        // key other than -1.
                        c.T3 = 4294967295u;
                        if (c.S4 != c.T3)
                        {
                            c.T3 = (uint)m.ReadU16(c.SP + 168u);
                            c.T2 = m.ReadU32(c.SP + 164u);
                            m.WriteU16(c.T2, (ushort)c.T3);
                        }
                        // Moves to the next 80-byte record and the next object. The loop exits
                        // with SP+156 equal to the object count.
                        c.S7 = c.S7 + 80;
                        c.T2 = m.ReadU32(c.SP + 156u);
                        c.T3 = m.ReadU32(c.SP + 152u);
                        c.T2 = c.T2 + 1;
                        c.V0 = ((int)c.T2 < (int)c.T3) ? 1u : 0u;
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        m.WriteU32(c.SP + 156u, c.T2);
                    }
                    m.WriteU32(c.SP + 156u, c.T2);
                }
                // The final cursor becomes the return value.
                c.V0 = (uint)(int)c.S1;
            }
            // Restores every saved value and releases the 216-byte frame. Both the 0 return and
            // the cursor return pass through here.
            c.RA = m.ReadU32(c.SP + 212u);
            c.FP = m.ReadU32(c.SP + 208u);
            c.S7 = m.ReadU32(c.SP + 204u);
            c.S6 = m.ReadU32(c.SP + 200u);
            c.S5 = m.ReadU32(c.SP + 196u);
            c.S4 = m.ReadU32(c.SP + 192u);
            c.S3 = m.ReadU32(c.SP + 188u);
            c.S2 = m.ReadU32(c.SP + 184u);
            c.S1 = m.ReadU32(c.SP + 180u);
            c.S0 = m.ReadU32(c.SP + 176u);
            c.SP = (uint)(c.SP + 216u);
        }

        /// <summary>
        /// Copies 16 bytes from A1 into slot A0 of a table of 32-byte slots (slot 3 is at offset
        /// 96). Paired left/right partial-word accesses move each word whatever the alignment of
        /// either address. It then copies the halfword at +16 and clears the words at +20, +24 and
        /// +28; bytes 18 and 19 keep their old value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800729BC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800729BC);
            c.V0 = 2148466688u;
            c.V0 = (uint)((int)c.V0 - 31328);
            c.A0 = c.A0 << 5;
            c.A0 = (uint)((int)c.A0 + (int)c.V0);
            c.V1 = m.ReadWordLeft(c.V1, c.A1 + 3u);
            c.V1 = m.ReadWordRight(c.V1, c.A1 + 0u);
            c.A2 = m.ReadWordLeft(c.A2, c.A1 + 7u);
            c.A2 = m.ReadWordRight(c.A2, c.A1 + 4u);
            c.A3 = m.ReadWordLeft(c.A3, c.A1 + 11u);
            c.A3 = m.ReadWordRight(c.A3, c.A1 + 8u);
            c.T0 = m.ReadWordLeft(c.T0, c.A1 + 15u);
            c.T0 = m.ReadWordRight(c.T0, c.A1 + 12u);
            m.WriteWordLeft(c.A0 + 3u, c.V1);
            m.WriteWordRight(c.A0 + 0u, c.V1);
            m.WriteWordLeft(c.A0 + 7u, c.A2);
            m.WriteWordRight(c.A0 + 4u, c.A2);
            m.WriteWordLeft(c.A0 + 11u, c.A3);
            m.WriteWordRight(c.A0 + 8u, c.A3);
            m.WriteWordLeft(c.A0 + 15u, c.T0);
            m.WriteWordRight(c.A0 + 12u, c.T0);
            c.V1 = (uint)(short)m.ReadU16(c.A1 + 16u);
            m.WriteU16(c.A0 + 16u, (ushort)c.V1);
            m.WriteU32(c.A0 + 20u, 0u);
            m.WriteU32(c.A0 + 24u, 0u);
            m.WriteU32(c.A0 + 28u, 0u);
        }

        /// <summary>
        /// Copies three halfwords of one 80-byte record into the object at A1, at +14, +16 and +18.
        /// The entry index is the signed halfword at A0+2 and the record number is A2. An index of
        /// 5 or more, or an entry whose first word is zero, returns with nothing written. Index -1
        /// halts after two func_8001F130 calls, and other indices below 5 go on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80072A28(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80072A28);
            c.SP = (uint)(c.SP - 24u);
            m.WriteU32(c.SP + 16u, c.RA);
            c.A0 = (uint)(short)m.ReadU16(c.A0 + 2u);
            c.V0 = ((int)c.A0 < 5) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.V0 = 4294967295u;
            }
            else
            {
                c.V0 = 4294967295u;
                if (c.A0 != c.V0)
                {
                    c.V0 = 2148466688u;
                }
                else
                {
                    c.V0 = 2148466688u;
                    c.A0 = 2148139008u;
                    c.A0 = (uint)((int)c.A0 - 23676);
                    c.RA = 0x80072A28u + 48;
                    func_8001F130(c, m);
                    c.A0 = 2148139008u;
                    c.A0 = (uint)((int)c.A0 - 23752);
                    c.A1 = 2148139008u;
                    c.A2 = 2148139008u;
                    c.A1 = (uint)((int)c.A1 - 23640);
                    c.A2 = (uint)((int)c.A2 - 23688);
                    c.A3 = 6051u;
                    c.RA = 0x80072A28u + 80;
                    func_8001F130(c, m);

                    while (true)
                    {
                        Bios.Break(c, m);
                    }
                }
                // Uses the same 172*index multiply as func_800725E8, on the same table base.
                c.V0 = (uint)((int)c.V0 - 27504);
                c.V1 = c.A0 << 1;
                c.V1 = c.V1 + c.A0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.A0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.A0;
                c.V1 = c.V1 << 2;
                c.A0 = (uint)((int)c.V1 + (int)c.V0);
                c.V0 = m.ReadU32(c.A0 + 0u);
                if (c.V0 == 0u)
                {
                    c.V1 = c.A2 << 2;
                }
                else
                {
                    // The record offset A2*80 (A2<<2 plus A2, then <<4) is added to the record
                    // array address stored at entry+16, so record 2 starts 160 bytes in. Fields
                    // +34, +38 and +42 are read sign-extended and stored as halfwords.
                    c.V1 = c.A2 << 2;
                    c.V1 = c.V1 + c.A2;
                    c.V0 = m.ReadU32(c.A0 + 16u);
                    c.V1 = c.V1 << 4;
                    c.V0 = (uint)((int)c.V1 + (int)c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 34u);
                    m.WriteU16(c.A1 + 14u, (ushort)c.V0);
                    c.V0 = m.ReadU32(c.A0 + 16u);
                    c.V0 = (uint)((int)c.V1 + (int)c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 38u);
                    m.WriteU16(c.A1 + 16u, (ushort)c.V0);
                    c.V0 = m.ReadU32(c.A0 + 16u);
                    c.V1 = (uint)((int)c.V1 + (int)c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 42u);
                    m.WriteU16(c.A1 + 18u, (ushort)c.V0);
                }
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = (uint)(c.SP + 24u);
        }

        /// <summary>
        /// Copies the 32 bytes at offsets +36 through +67 of record A2 to A1, with the same index
        /// checks as func_80072A28. Here the record base is the word at entry+0, the same word
        /// tested for zero, rather than entry+16.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80072B14(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80072B14);
            c.SP = (uint)(c.SP - 24u);
            m.WriteU32(c.SP + 16u, c.RA);
            c.A0 = (uint)(short)m.ReadU16(c.A0 + 2u);
            c.V0 = ((int)c.A0 < 5) ? 1u : 0u;
            if (c.V0 == 0u)
            {
                c.V0 = 4294967295u;
            }
            else
            {
                c.V0 = 4294967295u;
                if (c.A0 != c.V0)
                {
                    c.V1 = 2148466688u;
                }
                else
                {
                    c.V1 = 2148466688u;
                    c.A0 = 2148139008u;
                    c.A0 = (uint)((int)c.A0 - 23676);
                    c.RA = 0x80072B14u + 48;
                    func_8001F130(c, m);
                    c.A0 = 2148139008u;
                    c.A0 = (uint)((int)c.A0 - 23752);
                    c.A1 = 2148139008u;
                    c.A2 = 2148139008u;
                    c.A1 = (uint)((int)c.A1 - 23640);
                    c.A2 = (uint)((int)c.A2 - 23688);
                    c.A3 = 6117u;
                    c.RA = 0x80072B14u + 80;
                    func_8001F130(c, m);

                    while (true)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V1 = (uint)((int)c.V1 - 27504);
                c.V0 = c.A0 << 1;
                c.V0 = c.V0 + c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A0;
                c.V0 = c.V0 << 2;
                c.V0 = (uint)((int)c.V0 + (int)c.V1);
                c.V1 = m.ReadU32(c.V0 + 0u);
                if (c.V1 == 0u)
                {
                    c.V0 = c.A2 << 2;
                }
                else
                {
                    c.V0 = c.A2 << 2;
                    c.V0 = c.V0 + c.A2;
                    c.V0 = c.V0 << 4;
                    c.V0 = (uint)((int)c.V0 + (int)c.V1);
                    c.T0 = m.ReadU32(c.V0 + 36u);
                    c.T1 = m.ReadU32(c.V0 + 40u);
                    c.T2 = m.ReadU32(c.V0 + 44u);
                    c.T3 = m.ReadU32(c.V0 + 48u);
                    m.WriteU32(c.A1 + 0u, c.T0);
                    m.WriteU32(c.A1 + 4u, c.T1);
                    m.WriteU32(c.A1 + 8u, c.T2);
                    m.WriteU32(c.A1 + 12u, c.T3);
                    c.T0 = m.ReadU32(c.V0 + 52u);
                    c.T1 = m.ReadU32(c.V0 + 56u);
                    c.T2 = m.ReadU32(c.V0 + 60u);
                    c.T3 = m.ReadU32(c.V0 + 64u);
                    m.WriteU32(c.A1 + 16u, c.T0);
                    m.WriteU32(c.A1 + 20u, c.T1);
                    m.WriteU32(c.A1 + 24u, c.T2);
                    m.WriteU32(c.A1 + 28u, c.T3);
                }
            }
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = (uint)(c.SP + 24u);
        }

        /// <summary>
        /// Looks up a slot number in a halfword table by A1 and fills that 16-byte slot: the two
        /// signed halfwords at A0 go to +0 and +4, and the address A0+2 goes to +12. It returns in
        /// V0 a size computed from the slot's +4 value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80072C00(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80072C00);
            c.A2 = 2148466688u;
            c.V0 = 2148466688u;
            c.V0 = (uint)((int)c.V0 - 26984);
            c.A1 = c.A1 << 1;
            c.A1 = (uint)((int)c.A1 + (int)c.V0);
            c.A2 = (uint)((int)c.A2 + 19576);
            // The slot number is reloaded from the lookup table before each store, read as a
            // sign-extended halfword and multiplied by 16.
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 0u);
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 0u);
            c.V0 = c.V0 << 4;
            c.V0 = (uint)((int)c.V0 + (int)c.A2);
            m.WriteU32(c.V0 + 0u, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 0u);
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 2u);
            c.V0 = c.V0 << 4;
            c.V0 = (uint)((int)c.V0 + (int)c.A2);
            m.WriteU32(c.V0 + 4u, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 0u);
            c.A0 = c.A0 + 2u;
            c.V0 = c.V0 << 4;
            c.V0 = (uint)((int)c.V0 + (int)c.A2);
            m.WriteU32(c.V0 + 12u, c.A0);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 0u);
            c.A0 = 1u;
            c.V0 = c.V0 << 4;
            c.V0 = (uint)((int)c.V0 + (int)c.A2);
            c.V1 = m.ReadU32(c.V0 + 0u);
            c.A1 = m.ReadU32(c.V0 + 4u);
            // When slot+0 is 1 the result is 180*n+10 (3n, then 45n, then <<2); otherwise it is
            // 96*n+10. For n=2 that gives 370 or 202.
            if (c.V1 != c.A0)
            {
                c.V1 = (uint)(int)c.A1 << (int)c.A0;
            }
            else
            {
                c.V1 = (uint)(int)c.A1 << (int)c.A0;
                c.V1 = (uint)((int)c.V1 + (int)c.A1);
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = (uint)((int)c.V0 + 10);
                return;
            }
            c.V0 = c.A1 << 1;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 5;
            c.V0 = (uint)((int)c.V0 + 10);
        }

        /// <summary>
        /// Works like func_80072C00, but leaves slot+0 unchanged, stores the halfword at A0 to
        /// slot+4 and A0 itself to slot+12, and adds 4 instead of 10. For n=2 it returns 364 when
        /// slot+0 is 1 and 196 otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80072CA0(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80072CA0);
            c.A2 = 2148466688u;
            c.V0 = 2148466688u;
            c.V0 = (uint)((int)c.V0 - 26984);
            c.A1 = c.A1 << 1;
            c.A1 = (uint)((int)c.A1 + (int)c.V0);
            c.A2 = (uint)((int)c.A2 + 19576);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 0u);
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 0u);
            c.V0 = c.V0 << 4;
            c.V0 = (uint)((int)c.V0 + (int)c.A2);
            m.WriteU32(c.V0 + 4u, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 0u);
            c.V0 = c.V0 << 4;
            c.V0 = (uint)((int)c.V0 + (int)c.A2);
            m.WriteU32(c.V0 + 12u, c.A0);
            c.V0 = (uint)(short)m.ReadU16(c.A1 + 0u);
            c.A0 = 1u;
            c.V0 = c.V0 << 4;
            c.V0 = (uint)((int)c.V0 + (int)c.A2);
            c.V1 = m.ReadU32(c.V0 + 0u);
            c.A1 = m.ReadU32(c.V0 + 4u);
            if (c.V1 != c.A0)
            {
                c.V1 = (uint)(int)c.A1 << (int)c.A0;
            }
            else
            {
                c.V1 = (uint)(int)c.A1 << (int)c.A0;
                c.V1 = (uint)((int)c.V1 + (int)c.A1);
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = (uint)((int)c.V0 + 4);
                return;
            }
            c.V0 = c.A1 << 1;
            c.V0 = c.V0 + c.A1;
            c.V0 = c.V0 << 5;
            c.V0 = (uint)((int)c.V0 + 4);
        }

        /// <summary>
        /// Turns two zero-terminated lists of offsets in the block at A0 into addresses. The list
        /// at A0 plus word 0 is relocated in place, and each entry's target fills a 16-byte slot of
        /// the table used by func_80072C00, starting at the shared counter's slot. The list at A0
        /// plus word 4 is written as addresses into a separate word table from the same counter
        /// position, and its address goes to *A1. The counter then grows by the second list's
        /// length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80072D2C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80072D2C);
            c.SP = (uint)(c.SP - 24u);
            c.T1 = (uint)(int)c.A0;
            c.V0 = 2148204544u;
            m.WriteU32(c.SP + 16u, c.RA);
            // The counter is read into T0, and only T0 advances in the first loop; the stored
            // counter does not change until the end.
            c.V1 = m.ReadU32(c.T1 + 0u);
            c.T0 = m.ReadU32(c.V0 - 19240u);
            c.V1 = (uint)((int)c.T1 + (int)c.V1);
            c.V0 = m.ReadU32(c.V1 + 0u);
            // GP+4096 keeps the first list's address, and each iteration rereads it from there.
            m.WriteU32(c.GP + 4096u, c.V1);
            // An empty list, whose first word is zero, fills no slots.
            if (c.V0 == 0u)
            {
                c.A3 = 0u;
            }
            else
            {
                c.A3 = 0u;
                c.V0 = 2148466688u;
                c.V0 = c.V0 + 19576u;
                c.V1 = c.T0 << 4;
                c.A2 = (uint)((int)c.V1 + (int)c.V0);
                while (true)
                {
                    // Each slot checks the running index against 300 before use. Reaching 300
                    // calls func_8001F130 with 6331 and halts on Bios.Break.
                    c.V0 = ((int)c.T0 < 300) ? 1u : 0u;
                    if (c.V0 != 0u)
                    {
                        c.T0 = c.T0 + 1;
                    }
                    else
                    {
                        c.T0 = c.T0 + 1;
                        c.A0 = 2148139008u;
                        c.A1 = 2148139008u;
                        c.A2 = 2148139008u;
                        c.A0 = (uint)((int)c.A0 - 23752);
                        c.A1 = (uint)((int)c.A1 - 22968);
                        c.A2 = (uint)((int)c.A2 - 23688);
                        c.A3 = 6331u;
                        c.RA = 0x80072D2Cu + 104;
                        func_8001F130(c, m);

                        while (true)
                        {
                            Bios.Break(c, m);
                        }
                    }
                    // Entries must still hold offsets from the list start, because the sum is
                    // written back: entry value 40 on a list at L becomes L+40. The target's first
                    // two signed halfwords go to slot+0 and slot+4, and target+6 goes to slot+12.
                    c.A0 = m.ReadU32(c.GP + 4096u);
                    c.V1 = (uint)((int)c.A3 + (int)c.A0);
                    c.V0 = m.ReadU32(c.V1 + 0u);
                    c.A3 = c.A3 + 4;
                    c.V0 = (uint)((int)c.V0 + (int)c.A0);
                    m.WriteU32(c.V1 + 0u, c.V0);
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 0u);
                    c.A0 = (uint)((int)c.A3 + (int)c.A0);
                    m.WriteU32(c.A2 + 0u, c.V1);
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 2u);
                    c.V0 = c.V0 + 6;
                    m.WriteU32(c.A2 + 12u, c.V0);
                    m.WriteU32(c.A2 + 4u, c.V1);
                    // A zero word after the last entry ends the list. A3 steps by 4 bytes here.
                    c.V0 = m.ReadU32(c.A0 + 0u);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.A2 = c.A2 + 16;
                }
                c.A2 = c.A2 + 16;
            }
            c.V0 = 2148466688u;
            // The second table's address is stored at GP+4144. The second list's address is stored
            // through A1, which still holds the caller's value.
            c.A2 = (uint)((int)c.V0 - 6984);
            c.V0 = 2148204544u;
            c.V1 = m.ReadU32(c.T1 + 4u);
            c.A0 = m.ReadU32(c.V0 - 19240u);
            m.WriteU32(c.GP + 4144u, c.A2);
            c.V1 = (uint)((int)c.T1 + (int)c.V1);
            m.WriteU32(c.A1 + 0u, c.V1);
            c.V0 = m.ReadU32(c.V1 + 0u);
            if (c.V0 == 0u)
            {
                c.A3 = 0u;
            }
            else
            {
                c.A3 = 0u;
                // Writes start at word counter*4 of the second table. Each entry is added to the
                // list address and written to the table, and the list itself stays unchanged. A3
                // counts entries here.
                c.V0 = c.A0 << 2;
                c.A2 = (uint)((int)c.V0 + (int)c.A2);
                c.A1 = (uint)(int)c.V1;
                c.V0 = m.ReadU32(c.A1 + 0u);
                while (true)
                {
                    c.A1 = c.A1 + 4;
                    c.A3 = c.A3 + 1;
                    c.V0 = (uint)((int)c.V1 + (int)c.V0);
                    m.WriteU32(c.A2 + 0u, c.V0);
                    c.V0 = m.ReadU32(c.A1 + 0u);
                    if (c.V0 == 0u)
                    {
                        break;
                    }
                    c.A2 = c.A2 + 4;
                }
                c.A2 = c.A2 + 4;
            }
            // The counter advances by the second list's entry count only; with 3 entries it goes
            // from 10 to 13.
            c.V1 = 2148204544u;
            c.V0 = m.ReadU32(c.V1 - 19240u);
            c.RA = m.ReadU32(c.SP + 16u);
            c.V0 = (uint)((int)c.V0 + (int)c.A3);
            m.WriteU32(c.V1 - 19240u, c.V0);
            c.SP = (uint)(c.SP + 24u);
        }
    }
}
