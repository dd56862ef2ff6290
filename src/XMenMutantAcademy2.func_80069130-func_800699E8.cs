/*
 * Drives a 4-byte output record for each of up to four ports and pushes it to the pad library.
 * func_80069130 stores a 16-bit value in one of fourteen halfword slots of a 28-byte record per
 * index; the slot is chosen by a single-bit mask. func_80069778 fills a port's record: level bytes
 * at offsets 0 and 1 and a 16-bit tick count at offset 2. func_80069898 counts that tick down on
 * each call and zeroes the levels when it reaches zero, while func_800699E8 zeroes them at once;
 * both then call func_800695D4 for each port. That routine derives the pad id and hands the record
 * to PadSetAct. A port is handled only when its bit is set in both words at GP+3920 and GP+1756.
 */
namespace Recompiled
{
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Memory;

    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Stores A2's low 16 bits in the entry picked by index A0 and single-bit mask A1, and
        /// returns 0 in V0. It returns 3 and writes nothing when the mask matches none of the
        /// fourteen listed bits, for example 512, 1024 or any value with two bits set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80069130(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80069130u);
            c.SP = c.SP - 0x20u;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 24u, c.FP);
            c.FP = c.SP;
            c.V0 = c.A0;
            c.V1 = c.A1;
            c.A0 = c.A2;
            // The arguments are spilled narrowed, the index to a byte and the mask and value to
            // halfwords, so only their low bits matter below.
            m.WriteU8(c.FP + 16u, unchecked((byte)c.V0));
            m.WriteU16(c.FP + 18u, unchecked((ushort)c.V1));
            m.WriteU16(c.FP + 20u, unchecked((ushort)c.A0));
            c.V0 = m.ReadU8(c.FP + 16);
            // Indices 0 to 3 pass. For 4 or more, func_800324B8 is called with three addresses and
            // 200, and execution then goes on to the code below.
            c.V1 = (uint)(c.V0 < 4u ? 1 : 0);
            if (c.V1 == 0)
            {
                c.A0 = 2148139008u;
                c.A0 -= 24236u;
                c.A1 = 2148139008u;
                c.A1 -= 24216u;
                c.A2 = 2148139008u;
                c.A2 -= 24168u;
                c.A3 = 200u;
                c.RA = 0x80069190u;
                func_800324B8(c, m);
            }
            // Each recognised mask bit has its own 2-byte slot from 7328 to 7354. The fourteen
            // slots cover 28 bytes, the size of one per-index record.
            c.V0 = (uint)m.ReadU16(c.FP + 18);
            c.V1 = 64u;
            uint slot;
            switch (c.V0)
            {
                case 64u: slot = 7328u; break;
                case 16384u: slot = 7330u; break;
                case 32768u: slot = 7332u; break;
                case 8192u: slot = 7334u; break;
                case 16u: slot = 7336u; break;
                case 4096u: slot = 7338u; break;
                case 128u: slot = 7340u; break;
                case 32u: slot = 7342u; break;
                case 4u: slot = 7344u; break;
                case 1u: slot = 7346u; break;
                case 8u: slot = 7348u; break;
                case 2u: slot = 7350u; break;
                case 2048u: slot = 7352u; break;
                case 256u: slot = 7354u; break;
                default: slot = 0u; break;
            }
            if (slot != 0u)
            {
                c.V1 = (uint)m.ReadU8(c.FP + 16);
                c.A0 = c.V1;
                // Computes index*28 as (index*8 - index)*4. For example, index 2 gives 56, so mask
                // 16384 (slot 7330) writes at 2148401152 + 7386.
                c.V0 = c.A0 << 3;
                c.V1 = c.V0 - c.V1;
                c.V0 = c.V1 << 2;
                c.V1 = (uint)m.ReadU16(c.FP + 20);
                c.At = 2148401152u;
                c.At = c.At + c.V0;
                m.WriteU16(c.At + slot, unchecked((ushort)c.V1));
                c.V0 = 0u;
            }
            else
            {
                // V0 is the result: 0 means stored and 3 means the mask was not recognised.
                c.V0 = 3u;
            }
            // The epilogue restores FP, and RA, which the call above may have overwritten, from
            // the frame, then pops 0x20 bytes.
            c.SP = c.FP;
            c.RA = m.ReadU32(c.SP + 28);
            c.FP = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 0x20u;
        }

        /// <summary>
        /// A leaf routine with no RA save that copies its two arguments, through its own frame
        /// slots, into the words at GP+1744 and GP+1748.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80069594(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80069594u);
            c.SP = c.SP - 0x8u;
            m.WriteU32(c.SP, c.FP);
            c.FP = c.SP;
            m.WriteU32(c.FP + 8u, c.A0);
            m.WriteU32(c.FP + 12u, c.A1);
            c.V0 = m.ReadU32(c.FP + 8);
            m.WriteU32(c.GP + 1744, c.V0);
            c.V0 = m.ReadU32(c.FP + 12);
            m.WriteU32(c.GP + 1748, c.V0);
            c.SP = c.FP;
            c.FP = m.ReadU32(c.SP);
            c.SP = c.SP + 0x8u;
        }

        /// <summary>
        /// Sets up the pad on port A0, which is 0 to 3 from the callers here. A per-port flag word
        /// at 2148139008 + 9384 + 4*port stops setup from being repeated once it has succeeded. The
        /// flag is cleared again when the state reads 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800695D4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800695D4u);
            c.SP = c.SP - 0x20u;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 24u, c.FP);
            c.FP = c.SP;
            m.WriteU32(c.FP + 32u, c.A0);
            // When GP+3916 holds -1, the pad id is port<<4; otherwise it is (GP+3916 << 4) | port.
            // Port 1 gives 16 in the first case, and 33 in the second when GP+3916 is 2. The id is
            // kept at FP+16.
            c.V0 = m.ReadU32(c.GP + 3916);
            c.V1 = unchecked((uint)(-1));
            if (c.V0 == c.V1)
            {
                c.V0 = m.ReadU32(c.FP + 32);
                c.V1 = c.V0 << 4;
                m.WriteU32(c.FP + 16, c.V1);
            }
            else
            {
                c.V1 = m.ReadU32(c.GP + 3916);
                c.V0 = c.V1 << 4;
                c.V1 = m.ReadU32(c.FP + 32);
                c.V0 = c.V0 | c.V1;
                m.WriteU32(c.FP + 16, c.V0);
            }
            c.A0 = m.ReadU32(c.FP + 16);
            c.A1 = 2u;
            c.A2 = 0u;
            c.RA = 0x80069640u;
            // PadInfoMode is called with the id, 2 and 0. A zero result skips all the setup below
            // and leaves the flag as it was.
            PadInfoMode(c, m);
            if (c.V0 != 0)
            {
                c.A0 = m.ReadU32(c.FP + 16);
                c.RA = 0x80069654u;
                PadGetState(c, m);
                // The pad state is kept at FP+20. State 1 clears the port's flag, so the PadSetAct
                // step below runs again.
                m.WriteU32(c.FP + 20, c.V0);
                c.V0 = m.ReadU32(c.FP + 20);
                c.V1 = 1u;
                if (c.V0 == c.V1)
                {
                    c.V0 = m.ReadU32(c.FP + 32);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 2;
                    c.At = 2148139008u;
                    c.At = c.At + c.V0;
                    m.WriteU32(c.At + 9384u, 0u);
                }
                c.V0 = m.ReadU32(c.FP + 32);
                c.V1 = c.V0;
                c.V0 = c.V1 << 2;
                c.At = 2148139008u;
                c.At = c.At + c.V0;
                c.V1 = m.ReadU32(c.At + 9384u);
                // With the flag at 0, the port's 4-byte record at 2148401152 + 7560 + 4*port is
                // registered with PadSetAct, with length 2 covering its two level bytes.
                if (c.V1 == 0)
                {
                    c.V0 = m.ReadU32(c.FP + 32);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 2;
                    c.V1 = 2148401152u;
                    c.V1 = c.V1 + 7560u;
                    c.V0 = c.V0 + c.V1;
                    c.A0 = m.ReadU32(c.FP + 16);
                    c.A1 = c.V0;
                    c.A2 = 2u;
                    c.RA = 0x800696DCu;
                    PadSetAct(c, m);
                    c.V0 = m.ReadU32(c.FP + 20);
                    c.V1 = 2u;
                    // The flag is set only in state 2, or in state 6 once PadSetActAlign returns
                    // nonzero for the table at 2148204544 - 21848. In any other state it stays 0,
                    // so PadSetAct is sent again on every call.
                    if (c.V0 == c.V1)
                    {
                        c.V0 = m.ReadU32(c.FP + 32);
                        c.V1 = c.V0;
                        c.V0 = c.V1 << 2;
                        c.V1 = 1u;
                        c.At = 2148139008u;
                        c.At = c.At + c.V0;
                        m.WriteU32(c.At + 9384u, c.V1);
                    }
                    else
                    {
                        c.V0 = m.ReadU32(c.FP + 20);
                        c.V1 = 6u;
                        if (c.V0 == c.V1)
                        {
                            c.A0 = m.ReadU32(c.FP + 16);
                            c.A1 = 2148204544u;
                            c.A1 = c.A1 - 21848u;
                            c.RA = 0x80069738u;
                            PadSetActAlign(c, m);
                            if (c.V0 != 0)
                            {
                                c.V0 = m.ReadU32(c.FP + 32);
                                c.V1 = c.V0;
                                c.V0 = c.V1 << 2;
                                c.V1 = 1u;
                                c.At = 2148139008u;
                                c.At = c.At + c.V0;
                                m.WriteU32(c.At + 9384u, c.V1);
                            }
                        }
                    }
                }
            }
            c.SP = c.FP;
            c.RA = m.ReadU32(c.SP + 28);
            c.FP = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 0x20u;
        }

        /// <summary>
        /// Updates port A0's record only if the port's bit is set in both GP+3920 and GP+1756. A
        /// negative A1 or A2, read as signed, leaves its field untouched. A non-negative A1 sets
        /// level byte 0. A non-negative A2 sets level byte 1, but when GP+1760 is 0 it forces byte
        /// 0 to 1 instead, overriding A1. A3 always sets the tick count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80069778(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80069778u);
            c.SP = c.SP - 0x8u;
            m.WriteU32(c.SP, c.FP);
            c.FP = c.SP;
            m.WriteU32(c.FP + 8u, c.A0);
            m.WriteU32(c.FP + 12u, c.A1);
            m.WriteU32(c.FP + 16u, c.A2);
            m.WriteU32(c.FP + 20u, c.A3);
            c.V0 = m.ReadU32(c.GP + 3920);
            c.V1 = m.ReadU32(c.FP + 8);
            // The shift and AND 1 test bit A0 of the mask. The shift amount is masked to 5 bits.
            c.V0 = (uint)((int)c.V0 >> (int)(c.V1 & 31));
            c.V1 = c.V0 & 1;
            if (c.V1 != 0)
            {
                c.V0 = m.ReadU32(c.GP + 1756);
                c.V1 = m.ReadU32(c.FP + 8);
                c.V0 = (uint)((int)c.V0 >> (int)(c.V1 & 31));
                c.V1 = c.V0 & 1;
                if (c.V1 != 0)
                {
                    c.V0 = m.ReadU32(c.FP + 12);
                    if ((int)(c.V0) >= 0)
                    {
                        c.V0 = m.ReadU32(c.FP + 8);
                        c.V1 = c.V0;
                        c.V0 = c.V1 << 2;
                        // Reading one byte of the saved argument stores only 8 bits of A1. The
                        // same holds for A2 at 263, and A3 is cut to 16 bits at 272.
                        c.V1 = (uint)m.ReadU8(c.FP + 12);
                        c.At = 2148401152u;
                        c.At = c.At + c.V0;
                        m.WriteU8(c.At + 7560u, unchecked((byte)c.V1));
                    }
                    c.V0 = m.ReadU32(c.FP + 16);
                    if ((int)(c.V0) >= 0)
                    {
                        c.V0 = m.ReadU32(c.GP + 1760);
                        if (c.V0 == 0)
                        {
                            c.V0 = m.ReadU32(c.FP + 8);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 2;
                            c.V1 = 1u;
                            c.At = 2148401152u;
                            c.At = c.At + c.V0;
                            m.WriteU8(c.At + 7560u, unchecked((byte)c.V1));
                        }
                        else
                        {
                            c.V0 = m.ReadU32(c.FP + 8);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 2;
                            c.V1 = (uint)m.ReadU8(c.FP + 16);
                            c.At = 2148401152u;
                            c.At = c.At + c.V0;
                            m.WriteU8(c.At + 7561u, unchecked((byte)c.V1));
                        }
                    }
                    // For example, port 1 with A1 = -1, A2 = 200, GP+1760 nonzero and A3 = 30
                    // leaves byte +4 as it was, sets byte +5 to 200 and sets the halfword at +6 to
                    // 30.
                    c.V0 = m.ReadU32(c.FP + 8);
                    c.V1 = c.V0;
                    c.V0 = c.V1 << 2;
                    c.V1 = (uint)m.ReadU16(c.FP + 20);
                    c.At = 2148401152u;
                    c.At = c.At + c.V0;
                    m.WriteU16(c.At + 7562u, unchecked((ushort)c.V1));
                }
            }
            c.SP = c.FP;
            c.FP = m.ReadU32(c.SP);
            c.SP = c.SP + 0x8u;
        }

        /// <summary>
        /// A per-tick update for each port 0 to 3 that is enabled in both masks. A nonzero count is
        /// decremented; a count already at 0 zeroes both level bytes. The port is then refreshed
        /// through func_800695D4. A count of 2 drops to 1 and then to 0, and the levels are cleared
        /// on the third call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80069898(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80069898u);
            c.SP = c.SP - 0x20u;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 24u, c.FP);
            c.FP = c.SP;
            // The loop counter lives at FP+16 and is compared as signed against 4.
            m.WriteU32(c.FP + 16, 0u);
            while (true)
            {
                c.V0 = m.ReadU32(c.FP + 16);
                c.V1 = ((int)c.V0 < 4 ? 1u : 0u);
                if (c.V1 == 0)
                {
                    break;
                }
                c.V0 = m.ReadU32(c.GP + 3920);
                c.V1 = m.ReadU32(c.FP + 16);
                c.V0 = (uint)((int)c.V0 >> (int)(c.V1 & 31));
                c.V1 = c.V0 & 1;
                if (c.V1 != 0)
                {
                    c.V0 = m.ReadU32(c.GP + 1756);
                    c.V1 = m.ReadU32(c.FP + 16);
                    c.V0 = (uint)((int)c.V0 >> (int)(c.V1 & 31));
                    c.V1 = c.V0 & 1;
                    if (c.V1 != 0)
                    {
                        c.V0 = m.ReadU32(c.FP + 16);
                        c.V1 = c.V0;
                        c.V0 = c.V1 << 2;
                        c.At = 2148401152u;
                        c.At = c.At + c.V0;
                        c.V1 = (uint)m.ReadU16(c.At + 7562u);
                        if (c.V1 != 0)
                        {
                            // Only a nonzero count is decremented, since 0 takes the other branch,
                            // so the count stops at 0 and never wraps.
                            c.V0 = m.ReadU32(c.FP + 16);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 2;
                            c.V1 = m.ReadU32(c.FP + 16);
                            c.A0 = c.V1;
                            c.V1 = c.A0 << 2;
                            c.At = 2148401152u;
                            c.At = c.At + c.V1;
                            c.A0 = (uint)m.ReadU16(c.At + 7562u);
                            c.V1 = c.A0 - 1u;
                            c.At = 2148401152u;
                            c.At = c.At + c.V0;
                            m.WriteU16(c.At + 7562u, unchecked((ushort)c.V1));
                        }
                        else
                        {
                            c.V0 = m.ReadU32(c.FP + 16);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 2;
                            c.At = 2148401152u;
                            c.At = c.At + c.V0;
                            m.WriteU8(c.At + 7560u, unchecked((byte)0u));
                            c.V0 = m.ReadU32(c.FP + 16);
                            c.V1 = c.V0;
                            c.V0 = c.V1 << 2;
                            c.At = 2148401152u;
                            c.At = c.At + c.V0;
                            m.WriteU8(c.At + 7561u, unchecked((byte)0u));
                        }
                        // func_800695D4 runs for each enabled port on each call, whether or not
                        // its levels changed.
                        c.A0 = m.ReadU32(c.FP + 16);
                        c.RA = 0x800699B8u;
                        func_800695D4(c, m);
                    }
                }
                c.V0 = m.ReadU32(c.FP + 16);
                c.V1 = c.V0 + 1u;
                m.WriteU32(c.FP + 16, c.V1);
            }
            c.SP = c.FP;
            c.RA = m.ReadU32(c.SP + 28);
            c.FP = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 0x20u;
        }

        /// <summary>
        /// Stops each enabled port at once by zeroing both level bytes and refreshing it through
        /// func_800695D4. The tick count is left as it is, so a later func_80069898 call still
        /// counts down any remainder while the levels are already 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800699E8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x800699E8u);
            c.SP = c.SP - 0x20u;
            m.WriteU32(c.SP + 28u, c.RA);
            m.WriteU32(c.SP + 24u, c.FP);
            c.FP = c.SP;
            m.WriteU32(c.FP + 16, 0u);
            while (true)
            {
                c.V0 = m.ReadU32(c.FP + 16);
                c.V1 = ((int)c.V0 < 4 ? 1u : 0u);
                if (c.V1 == 0)
                {
                    break;
                }
                c.V0 = m.ReadU32(c.GP + 3920);
                c.V1 = m.ReadU32(c.FP + 16);
                c.V0 = (uint)((int)c.V0 >> (int)(c.V1 & 31));
                c.V1 = c.V0 & 1;
                if (c.V1 != 0)
                {
                    c.V0 = m.ReadU32(c.GP + 1756);
                    c.V1 = m.ReadU32(c.FP + 16);
                    c.V0 = (uint)((int)c.V0 >> (int)(c.V1 & 31));
                    c.V1 = c.V0 & 1;
                    if (c.V1 != 0)
                    {
                        // Both level bytes are cleared before the refresh so that PadSetAct, if it
                        // runs, is sent zero levels.
                        c.V0 = m.ReadU32(c.FP + 16);
                        c.V1 = c.V0;
                        c.V0 = c.V1 << 2;
                        c.At = 2148401152u;
                        c.At = c.At + c.V0;
                        m.WriteU8(c.At + 7560u, unchecked((byte)0u));
                        c.V0 = m.ReadU32(c.FP + 16);
                        c.V1 = c.V0;
                        c.V0 = c.V1 << 2;
                        c.At = 2148401152u;
                        c.At = c.At + c.V0;
                        m.WriteU8(c.At + 7561u, unchecked((byte)0u));
                        c.A0 = m.ReadU32(c.FP + 16);
                        c.RA = 0x80069A98u;
                        func_800695D4(c, m);
                    }
                }
                c.V0 = m.ReadU32(c.FP + 16);
                c.V1 = c.V0 + 1u;
                m.WriteU32(c.FP + 16, c.V1);
            }
            c.SP = c.FP;
            c.RA = m.ReadU32(c.SP + 28);
            c.FP = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 0x20u;
        }
    }
}
