/*
 * Two routines work on fixed tables in memory through a shared CPU context, whose registers carry
 * the arguments and results. func_8004B498 takes an object pointer, an index and two more
 * arguments. The first time it sees an index, it builds a list of record pointers sorted by the
 * halfword at offset 2 of each record, and caches the list length and an 8-byte snapshot of each
 * record. On every call it then pulls each listed record toward the coordinates held at
 * 0x800D4DE0, using a fixed-point weight that shrinks along the list. func_8004B950 keeps a global
 * value within 70..110 and runs a per-slot handler for two 1620-byte slots.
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
        /// A0 is an object pointer kept in S5, A1 an index kept in S3, and A3 is kept in S0. A2 is
        /// spilled to the caller's argument slot at SP+80 and reread for every func_8007FB10 call.
        /// The 72-byte frame holds the saved registers at 32..68 and a word at SP+24 that is read
        /// afterwards as the base address of the 8-byte records counted by func_80070444.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004B498(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004B498u);
            c.SP = c.SP - 72u;
            m.WriteU32(c.SP + 52u, c.S5);
            c.S5 = c.A0;
            m.WriteU32(c.SP + 44u, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 32u, c.S0);
            c.S0 = c.A3;
            // Sets a byte to 1 at 0x800F0BD0 + S0 + 40*(index+1), in rows of 40 bytes. For index 0
            // and S0 = 2 the address is 0x800F0BD0 + 42.
            c.A0 = c.S3 + 1u;
            c.V1 = 0x800F0000u;
            c.V1 = c.V1 + 3024u;
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 3;
            c.V0 = c.S0 + c.V0;
            c.V0 = c.V0 + c.V1;
            c.V1 = 1u;
            m.WriteU32(c.SP + 68u, c.RA);
            m.WriteU32(c.SP + 64u, c.FP);
            m.WriteU32(c.SP + 60u, c.S7);
            m.WriteU32(c.SP + 56u, c.S6);
            m.WriteU32(c.SP + 48u, c.S4);
            m.WriteU32(c.SP + 40u, c.S2);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 80u, c.A2);
            m.WriteU8(c.V0, (byte)c.V1);
            c.V1 = 0x800C0000u;
            c.V1 = c.V1 + 25232u;
            // S2 starts as the cached list length for this index, taken from the word table at
            // 0x800C6290. It is replaced only when the list is built below.
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.V1;
            c.S2 = m.ReadU32(c.V0);
            // Chooses a preparatory call. If the byte at S5+1482 is 1, func_80047960(S5, S0) runs
            // directly. Otherwise func_80047A10(S5, A2) is called first, and func_80047960 runs
            // only if it returns nonzero.
            c.V1 = (uint)m.ReadU8(c.S5 + 1482u);
            c.V0 = 1u;
            if (c.V1 == c.V0)
            {
                c.A0 = c.S5;
            }
            else
            {
                c.A0 = c.S5;
                c.A1 = m.ReadU32(c.SP + 80u);
                c.A0 = c.S5;
                c.RA = 0x8004B52Cu;
                func_80047A10(c, m);
                if (c.V0 == 0u)
                {
                    c.A0 = c.S5;
                    goto L0;
                }

                c.A0 = c.S5;
            }

            c.A1 = c.S0;
            c.RA = 0x8004B53Cu;
            func_80047960(c, m);
            c.A0 = c.S5;
            goto L1;
            // Reached when func_80047A10 returned zero. A nonzero byte at S5+1482 skips both
            // helpers; a zero byte runs func_800479BC(S5, S0) instead.
            L0:
            c.V0 = (uint)m.ReadU8(c.S5 + 1482u);
            if (c.V0 != 0u)
            {
                c.A1 = c.S0;
                goto L2;
            }

            c.A1 = c.S0;
            c.A0 = c.S5;
            c.A1 = c.S0;
            c.RA = 0x8004B560u;
            func_800479BC(c, m);
            c.A0 = c.S5;
            L1:
            c.A1 = c.S0;
            // All paths meet here. func_80070444(S5, S0, SP+24) returns a record count, kept in
            // S4, and leaves the record base in the word at SP+24.
            L2:
            c.A2 = c.SP + 24u;
            c.RA = 0x8004B570u;
            func_80070444(c, m);
            // The byte flag at 0x800AAC10 + index guards the one-time build. It is set to 1 before
            // building, so later calls for the same index reuse the cached list, count and
            // snapshots.
            c.V1 = 0x800B0000u;
            c.V1 = c.V1 - 21488u;
            c.T0 = c.S3 + c.V1;
            c.V1 = (uint)m.ReadU8(c.T0);
            if (c.V1 != 0u)
            {
                c.S4 = c.V0;
            }
            else
            {
                c.S4 = c.V0;
                c.A0 = c.S5;
                c.A1 = c.S0;
                // Prepares func_80074874(S5, S0, 0x800D62B0 + 240*index, 0) with two zero stack
                // arguments; index 2 passes 0x800D6490. Before the call, the word at 0x800D5058 +
                // 160*index + 4*S0 is set to all ones. From here on, S0 holds 5*index.
                c.V0 = c.S3 << 4;
                c.V0 = c.V0 - c.S3;
                c.V0 = c.V0 << 4;
                c.A2 = 0x800D0000u;
                c.A2 = c.A2 + 25264u;
                c.A2 = c.V0 + c.A2;
                c.A3 = 0u;
                c.V0 = 1u;
                m.WriteU8(c.T0, (byte)c.V0);
                c.T0 = 0x800D0000u;
                c.T0 = c.T0 + 20568u;
                c.V1 = c.A1 << 2;
                c.V0 = c.S3 << 2;
                c.S0 = c.V0 + c.S3;
                c.V0 = c.S0 << 5;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.T0;
                c.V0 = 0xFFFFFFFFu;
                m.WriteU32(c.V1, c.V0);
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.RA = 0x8004B5ECu;
                func_80074874(c, m);
                // Insertion sort. Each of the S4 records at base + 8*i is placed into the pointer
                // row at 0x800C8678 + 84*index (T1 = 21*index words). The row is kept ascending by
                // the signed halfword at offset 2 of each pointed-to record. S2 counts the entries
                // inserted so far.
                c.S1 = 0u;
                if ((int)c.S4 <= 0)
                {
                    c.S2 = c.S1;
                }
                else
                {
                    c.S2 = c.S1;
                    c.V0 = 0x800D0000u;
                    c.T0 = c.V0 - 31112u;
                    c.V0 = c.S0 << 2;
                    c.T1 = c.V0 + c.S3;
                    c.A3 = c.S1;
                    while (true)
                    {
                        if ((int)c.S2 <= 0)
                        {
                            c.A0 = 0u;
                        }
                        else
                        {
                            c.A0 = 0u;
                            c.V0 = m.ReadU32(c.SP + 24u);
                            c.V1 = c.T1 << 2;
                            c.V0 = c.A3 + c.V0;
                            c.A1 = (uint)(short)m.ReadU16(c.V0 + 2u);
                            // Linear search for the first slot whose record has a larger halfword.
                            // The comparison is strict, so a new record goes after any existing
                            // ones with the same value, and equal keys keep their arrival order.
                            // If no record is larger, A0 ends equal to S2 and the record is
                            // appended.
                            while (true)
                            {
                                c.V0 = c.V1 + c.T0;
                                c.V0 = m.ReadU32(c.V0);
                                c.V0 = (uint)(short)m.ReadU16(c.V0 + 2u);
                                c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
                                if (c.V0 != 0u)
                                {
                                    c.V0 = c.A0 << 2;
                                    goto L3;
                                }

                                c.V0 = c.A0 << 2;
                                c.A0 = c.A0 + 1u;
                                c.V0 = (uint)((int)c.A0 < (int)c.S2 ? 1 : 0);
                                if (c.V0 == 0u)
                                {
                                    break;
                                }

                                c.V1 = c.V1 + 4u;
                            }

                            c.V1 = c.V1 + 4u;
                        }

                        // Stores the new pointer in slot A0 and carries each displaced pointer one
                        // slot up until the old end is filled. Example: with keys 5 and 9 stored
                        // and a new 7, A0 = 1, so 7 is written to slot 1 and 9 moves to slot 2.
                        c.V0 = c.A0 << 2;
                        L3:
                        c.A0 = c.A0 + 1u;
                        c.A1 = c.T1 << 2;
                        c.V0 = c.V0 + c.A1;
                        c.V0 = c.V0 + c.T0;
                        c.V1 = m.ReadU32(c.SP + 24u);
                        c.A2 = m.ReadU32(c.V0);
                        c.V1 = c.V1 + c.A3;
                        m.WriteU32(c.V0, c.V1);
                        c.V0 = (uint)((int)c.A0 < (int)c.S2 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = c.A0 << 2;
                        }
                        else
                        {
                            c.V0 = c.A0 << 2;
                            c.A1 = c.V0 + c.A1;
                            while (true)
                            {
                                c.V0 = c.A1 + c.T0;
                                c.A1 = c.A1 + 4u;
                                c.V1 = m.ReadU32(c.V0);
                                c.A0 = c.A0 + 1u;
                                m.WriteU32(c.V0, c.A2);
                                c.V0 = (uint)((int)c.A0 < (int)c.S2 ? 1 : 0);
                                if (c.V0 == 0u)
                                {
                                    break;
                                }

                                c.A2 = c.V1;
                            }

                            c.A2 = c.V1;
                        }

                        // Final store of the last displaced pointer (or the new pointer on append)
                        // into slot S2. The list then grows by one.
                        c.V0 = c.T1 + c.A0;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.T0;
                        m.WriteU32(c.V0, c.A2);
                        c.S2 = c.S2 + 1u;
                        c.S1 = c.S1 + 1u;
                        c.V0 = (uint)((int)c.S1 < (int)c.S4 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            break;
                        }

                        c.A3 = c.A3 + 8u;
                    }

                    c.A3 = c.A3 + 8u;
                }

                // Copies the first 8 bytes of every listed record into 0x800D6800 + 168*index +
                // 8*i. It uses unaligned left/right word pairs, so the source records need no
                // 4-byte alignment.
                if ((int)c.S2 <= 0)
                {
                    c.S1 = 0u;
                }
                else
                {
                    c.S1 = 0u;
                    c.V0 = 0x800D0000u;
                    c.A3 = c.V0 + 26624u;
                    c.V0 = 0x800D0000u;
                    c.A2 = c.V0 - 31112u;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.A1 = c.V0 << 2;
                    c.A0 = c.V0 << 3;
                    while (true)
                    {
                        c.V0 = c.A1 + c.A2;
                        c.A1 = c.A1 + 4u;
                        c.V1 = c.A0 + c.A3;
                        c.V0 = m.ReadU32(c.V0);
                        c.S1 = c.S1 + 1u;
                        c.T2 = m.ReadWordLeft(c.T2, c.V0 + 3u);
                        c.T2 = m.ReadWordRight(c.T2, c.V0);
                        c.T3 = m.ReadWordLeft(c.T3, c.V0 + 7u);
                        c.T3 = m.ReadWordRight(c.T3, c.V0 + 4u);
                        m.WriteWordLeft(c.V1 + 3u, c.T2);
                        m.WriteWordRight(c.V1, c.T2);
                        m.WriteWordLeft(c.V1 + 7u, c.T3);
                        m.WriteWordRight(c.V1 + 4u, c.T3);
                        c.V0 = (uint)((int)c.S1 < (int)c.S2 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            break;
                        }

                        c.A0 = c.A0 + 8u;
                    }

                    c.A0 = c.A0 + 8u;
                }

                // Clears the three halfwords at 0x800D4DE0 + 8, +10 and +12, which the code below
                // uses as target coordinates. It then caches the list length at 0x800C6290 +
                // 4*index.
                c.V0 = 0x800D0000u;
                c.V0 = c.V0 + 19936u;
                c.V1 = 0x800C0000u;
                c.V1 = c.V1 + 25232u;
                m.WriteU16(c.V0 + 8u, (ushort)0);
                m.WriteU16(c.V0 + 10u, (ushort)0);
                m.WriteU16(c.V0 + 12u, (ushort)0);
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.V0, c.S2);
            }

            // Runs on every call. Writes 30 to 0x800AAE34, which is rewritten on exit, then calls
            // func_8007FB10(S5, 0x800D4DE0, A2, 0) with stack arguments 0 and 1000.
            c.A0 = c.S5;
            c.V0 = 0x800D0000u;
            c.S4 = c.V0 + 19936u;
            c.A1 = c.S4;
            c.A3 = 0u;
            c.A2 = m.ReadU32(c.SP + 80u);
            c.V0 = 30u;
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 20940u, c.V0);
            c.V0 = 1000u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x8004B798u;
            func_8007FB10(c, m);
            c.S1 = 0u;
            // ratan2 gets the difference of the offset-8 halfwords (0x800D4DE0 minus S5) as its
            // first argument and the difference of the offset-12 halfwords as its second. The
            // angle is stored at 0x800D4DE0 + 16. Sign-extended from 16 bits, it is also passed
            // with the halfword at 0x800D6EA8 to func_80036ABC.
            c.V1 = (uint)(short)m.ReadU16(c.S4 + 8u);
            c.A0 = (uint)(short)m.ReadU16(c.S5 + 8u);
            c.V0 = (uint)(short)m.ReadU16(c.S4 + 12u);
            c.A1 = (uint)(short)m.ReadU16(c.S5 + 12u);
            c.A0 = c.V1 - c.A0;
            c.A1 = c.V0 - c.A1;
            c.RA = 0x8004B7B8u;
            ratan2(c, m);
            c.V1 = 0x800D0000u;
            c.A0 = c.V0 << 16;
            c.A1 = (uint)(short)m.ReadU16(c.V1 + 28328u);
            c.A0 = (uint)((int)c.A0 >> 16);
            m.WriteU16(c.S4 + 16u, (ushort)c.V0);
            c.RA = 0x8004B7D0u;
            func_80036ABC(c, m);
            // S0 becomes 21*index and S3 becomes 168*index, the word and byte offsets of this
            // index's pointer row and snapshot row. The three halfwords of the first snapshot feed
            // another func_8007FB10 call.
            c.V1 = 0x800D0000u;
            c.V1 = c.V1 + 26624u;
            c.V0 = c.S3 << 2;
            c.V0 = c.V0 + c.S3;
            c.V0 = c.V0 << 2;
            c.S0 = c.V0 + c.S3;
            c.S3 = c.S0 << 3;
            c.V1 = c.S3 + c.V1;
            c.A3 = (uint)(short)m.ReadU16(c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 2u);
            c.A2 = m.ReadU32(c.SP + 80u);
            c.A0 = c.S5;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 4u);
            c.A1 = c.S4;
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 0x8004B814u;
            func_8007FB10(c, m);
            // Pulls each listed record toward the coordinates at 0x800D4DE0. Each record first
            // gets a func_8007FB10 call with its own snapshot. A positive halfword at offset 2 is
            // reset to 0 before the pull.
            c.V0 = 0x800D0000u;
            if ((int)c.S2 <= 0)
            {
                c.V0 = c.V0 - 31112u;
            }
            else
            {
                c.V0 = c.V0 - 31112u;
                c.FP = c.V0;
                c.S7 = c.S0;
                c.S6 = c.S3;
                c.S3 = c.S1;
                while (true)
                {
                    c.V0 = c.S7 + c.S1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.FP;
                    c.S0 = m.ReadU32(c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 2u);
                    if ((int)c.V0 <= 0)
                    {
                        c.V1 = 0x800D0000u;
                    }
                    else
                    {
                        c.V1 = 0x800D0000u;
                        m.WriteU16(c.S0 + 2u, (ushort)0);
                    }

                    c.V1 = c.V1 + 26624u;
                    c.V0 = c.S1 << 3;
                    c.V0 = c.V0 + c.S6;
                    c.V0 = c.V0 + c.V1;
                    c.A3 = (uint)(short)m.ReadU16(c.V0);
                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 2u);
                    c.A2 = m.ReadU32(c.SP + 80u);
                    c.A0 = c.S5;
                    m.WriteU32(c.SP + 16u, c.V1);
                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 4u);
                    c.A1 = c.S4;
                    m.WriteU32(c.SP + 20u, c.V0);
                    c.RA = 0x8004B88Cu;
                    func_8007FB10(c, m);
                    c.V1 = 4096u;
                    c.A2 = (uint)(short)m.ReadU16(c.S4 + 8u);
                    c.V0 = (uint)(short)m.ReadU16(c.S0);
                    c.V1 = c.V1 - c.S3;
                    c.A2 = c.A2 - c.V0;
                    // The weight 4096 - 200*i is 12-bit fixed point, where 4096 means the full
                    // distance. Each axis gets (target - current) * weight >> 12 added. Example: i
                    // = 1 gives a weight of 3896, so a gap of 100 adds 100*3896 >> 12 = 95. Only
                    // the low word of each product is used.
                    long productX = (long)(int)c.A2 * (long)(int)c.V1;
                    c.LO = (uint)productX;
                    c.HI = (uint)(productX >> 32);
                    c.A1 = (uint)(short)m.ReadU16(c.S4 + 10u);
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 2u);
                    c.A2 = c.LO;
                    c.A1 = c.A1 - c.V0;
                    long productY = (long)(int)c.A1 * (long)(int)c.V1;
                    c.LO = (uint)productY;
                    c.HI = (uint)(productY >> 32);
                    c.A0 = (uint)(short)m.ReadU16(c.S4 + 12u);
                    c.V0 = (uint)(short)m.ReadU16(c.S0 + 4u);
                    c.A1 = c.LO;
                    c.S1 = c.S1 + 1u;
                    c.A0 = c.A0 - c.V0;
                    long productZ = (long)(int)c.A0 * (long)(int)c.V1;
                    c.LO = (uint)productZ;
                    c.HI = (uint)(productZ >> 32);
                    c.S3 = c.S3 + 200u;
                    c.V0 = (uint)m.ReadU16(c.S0);
                    c.A2 = (uint)((int)c.A2 >> 12);
                    c.V0 = c.V0 + c.A2;
                    m.WriteU16(c.S0, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S0 + 2u);
                    c.A1 = (uint)((int)c.A1 >> 12);
                    c.V0 = c.V0 + c.A1;
                    m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                    c.V0 = (uint)((int)c.S1 < (int)c.S2 ? 1 : 0);
                    c.V1 = (uint)m.ReadU16(c.S0 + 4u);
                    c.A0 = c.LO;
                    c.A0 = (uint)((int)c.A0 >> 12);
                    c.V1 = c.V1 + c.A0;
                    // The z sum for the current record is stored after the loop test, so the last
                    // record's z is written after the break.
                    if (c.V0 == 0u)
                    {
                        break;
                    }

                    m.WriteU16(c.S0 + 4u, (ushort)c.V1);
                }

                m.WriteU16(c.S0 + 4u, (ushort)c.V1);
            }

            // Restores the saved registers and writes 30 to 0x800AAE34 again before releasing the
            // frame.
            c.RA = m.ReadU32(c.SP + 68u);
            c.FP = m.ReadU32(c.SP + 64u);
            c.S7 = m.ReadU32(c.SP + 60u);
            c.S6 = m.ReadU32(c.SP + 56u);
            c.S5 = m.ReadU32(c.SP + 52u);
            c.S4 = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.V0 = 30u;
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 20940u, c.V0);
            c.SP = c.SP + 72u;
        }

        /// <summary>
        /// When the word at 0x800AACB4 is nonzero, this does nothing beyond saving and restoring
        /// registers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004B950(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8004B950u);
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 21324u);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 36u, c.RA);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            if (c.V0 != 0u)
            {
                m.WriteU32(c.SP + 16u, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 16u, c.S0);
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 20684u);
                c.V0 = c.V0 & 15u;
                // The step at GP+3612 is refreshed only when the low four bits of the word at
                // 0x800AAF34 are zero. The new step comes from func_8003246C's result taken modulo
                // 10.
                if (c.V0 == 0u)
                {
                    c.RA = 0x8004B998u;
                    func_8003246C(c, m);
                    // Multiplying by 0x66666667, keeping HI >> 2 and subtracting the sign bit
                    // gives the truncating quotient by 10. The remainder is then value -
                    // 10*quotient. Example: 37 gives HI = 14, quotient 3, remainder 7.
                    c.V1 = 0x66660000u;
                    c.V1 = c.V1 | 26215u;
                    long product = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)product;
                    c.HI = (uint)(product >> 32);
                    c.V1 = (uint)((int)c.V0 >> 31);
                    c.A2 = c.HI;
                    c.A0 = (uint)((int)c.A2 >> 2);
                    c.A1 = c.A0 - c.V1;
                    c.V1 = c.A1 << 2;
                    c.V1 = c.V1 + c.A1;
                    c.V1 = c.V1 << 1;
                    c.A0 = m.ReadU32(c.GP + 3612u);
                    // A non-negative current step is replaced by the negated remainder, and a
                    // negative step by the remainder itself. So the step's sign flips at each
                    // refresh for a non-negative result; for example, step 4 and remainder 7 give
                    // -7.
                    if ((int)c.A0 >= 0)
                    {
                        c.A1 = c.V0 - c.V1;
                    }
                    else
                    {
                        c.A1 = c.V0 - c.V1;
                        m.WriteU32(c.GP + 3612u, c.A1);
                        goto L0;
                    }

                    c.V0 = 0u - c.A1;
                    m.WriteU32(c.GP + 3612u, c.V0);
                }

                // Adds the step to the word at GP+3616 on every call and clamps the sum to
                // 70..110. For example, 105 plus 7 gives 112, which is stored as 110.
                L0:
                c.V0 = m.ReadU32(c.GP + 3616u);
                c.V1 = m.ReadU32(c.GP + 3612u);
                c.V0 = c.V0 + c.V1;
                m.WriteU32(c.GP + 3616u, c.V0);
                c.V0 = (uint)((int)c.V0 < 111 ? 1 : 0);
                if (c.V0 != 0u)
                {
                    c.V0 = 110u;
                }
                else
                {
                    c.V0 = 110u;
                    m.WriteU32(c.GP + 3616u, c.V0);
                }

                c.V0 = m.ReadU32(c.GP + 3616u);
                c.V0 = (uint)((int)c.V0 < 70 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    c.V0 = 70u;
                }
                else
                {
                    c.V0 = 70u;
                    m.WriteU32(c.GP + 3616u, c.V0);
                }

                // Walks two 1620-byte slots starting at 0x800AD984, with S0 = 0 and 1. A slot
                // whose byte at +4 is zero runs a handler chosen by the signed halfword at +1030.
                // The handler is the word at +12 of that entry's 56-byte record at 0x800D43D0, or,
                // if that is zero, the word at 0x800B29E8 + 4*entry when nonzero. It is called
                // through Dispatcher.Call with the slot address and slot number.
                c.V0 = 0x800B0000u;
                c.S2 = c.V0 - 9852u;
                c.S0 = 0u;
                c.V0 = 0x800D0000u;
                c.S4 = c.V0 + 17360u;
                c.V0 = 0x800B0000u;
                c.S3 = c.V0 + 10728u;
                c.S1 = c.S2 + 1030u;
                while (true)
                {
                    c.V0 = (uint)m.ReadU8(c.S1 - 1026u);
                    if (c.V0 == 0u)
                    {
                        c.V1 = (uint)(short)m.ReadU16(c.S1);
                        c.V0 = c.V1 << 3;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 3;
                        c.V0 = c.V0 + c.S4;
                        c.V0 = m.ReadU32(c.V0 + 12u);
                        if (c.V0 != 0u)
                        {
                            c.A0 = c.S2;
                        }
                        else
                        {
                            c.A0 = c.S2;
                            c.V0 = c.V1 << 2;
                            c.V0 = c.V0 + c.S3;
                            c.V0 = m.ReadU32(c.V0);
                            if (c.V0 == 0u)
                            {
                                goto L1;
                            }
                        }

                        c.A1 = c.S0;
                        c.RA = 0x8004BA98u;
                        Dispatcher.Call(c, m, c.V0);
                    }

                    L1:
                    c.S1 = c.S1 + 1620u;
                    c.S0 = c.S0 + 1u;
                    c.V0 = (uint)((int)c.S0 < 2 ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        break;
                    }

                    c.S2 = c.S2 + 1620u;
                }

                c.S2 = c.S2 + 1620u;
            }

            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }

    }
}
