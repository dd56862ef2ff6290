/*
 * Runs the per-slot step that func_80063C44 calls for slot A0. If the handle at the current count
 * is -1 and the slot's state is 0, it creates a record through func_80063670 and stores the
 * returned handle in that position. When count is positive, it picks one of four 4-byte entries by
 * count and copies its first three bytes to a stack buffer. It then calls func_8006C65C twice on a
 * base word S1: first with fixed arguments, then on S1+80 with a value derived from count and the
 * stack buffer. S1 comes from GP+1616 or GP+1620, chosen by the slot's word at 0x800B0000−22056.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800639A8(CpuContext c, IMemory m) {
    CallRing.Enter(0x800639A8u);
c.SP = c.SP - 112u;
    m.WriteU32(c.SP + 88u, c.S0);
    c.S0 = c.A0;
    c.V0 = c.S0 << 2;
    c.V1 = 0x800B0000u;
    c.V1 = c.V1 - 22056u;
    c.V0 = c.V0 + c.V1;
    m.WriteU32(c.SP + 108u, c.RA);
    m.WriteU32(c.SP + 104u, c.S4);
    m.WriteU32(c.SP + 100u, c.S3);
    m.WriteU32(c.SP + 96u, c.S2);
    m.WriteU32(c.SP + 92u, c.S1);
    c.V0 = m.ReadU32(c.V0);
    // A zero word selects GP+1616 and any other value GP+1620; func_80063C44 calls this only for
    // slots whose word is not -1.
    if (c.V0 == 0u) {
        c.S1 = m.ReadU32(c.GP + 1616u);
        c.T3 = c.S1;
    }
    else {
        c.S1 = m.ReadU32(c.GP + 1620u);
        c.T3 = c.S1;
    }
    c.V1 = 0x800A0000u;
    c.T1 = c.S0 << 2;
    c.V0 = 0x800B0000u;
    c.V0 = c.V0 - 22048u;
    // S3 addresses count[slot], and S2 is slot*20, the start of this slot's five handle words.
    c.S3 = c.T1 + c.V0;
    c.S4 = c.V1 + 8068u;
    c.V1 = c.T1 + c.S0;
    c.T2 = m.ReadU32(c.S3);
    c.S2 = c.V1 << 2;
    c.V0 = c.T2 << 2;
    c.V0 = c.V0 + c.S2;
    c.V0 = c.V0 + c.S4;
    c.V1 = m.ReadU32(c.V0);
    c.V0 = 0xFFFFFFFFu;
    // A record is created only when the handle at the current count is -1 and state is 0. An
    // existing handle or a non-zero state skips creation.
    if (c.V1 != c.V0) {
        c.V0 = c.S0 << 2;
    }
    else {
        c.V0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 - 22024u;
        c.V0 = c.T1 + c.V0;
        c.V0 = m.ReadU32(c.V0);
        if (c.V0 != 0u) {
            c.V0 = c.S0 << 2;
        }
        else {
            c.V0 = c.S0 << 2;
            c.A0 = c.S0;
            // Builds the func_80063670 arguments: A0 is the slot, and A1 = S1 + 23*count (2c, 3c,
            // then 24c−c), so count 2 gives S1+46. A2 is the GP+1612 word, and A3 is read from
            // 0x800A0000+8108 at the current sequence entry times 4.
            c.A1 = c.T2 << 1;
            c.T0 = 0x800A0000u;
            c.A3 = 0x800A0000u;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 22040u;
            c.V0 = c.T1 + c.V0;
            c.A3 = c.A3 - 16492u;
            c.T0 = c.T0 + 8108u;
            c.V1 = m.ReadU32(c.V0);
            c.A2 = m.ReadU32(c.GP + 1612u);
            c.V0 = c.V1 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 1;
            c.V0 = c.A1 + c.V0;
            c.V0 = c.V0 + c.A3;
            c.A1 = c.A1 + c.T2;
            c.A1 = c.A1 << 3;
            c.V0 = (uint)(short)m.ReadU16(c.V0);
            c.A1 = c.A1 - c.T2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.T0;
            c.A3 = m.ReadU32(c.V0);
            c.A1 = c.T3 + c.A1;
            c.RA = 0x80063AC0u;
            func_80063670(c, m);
            c.V1 = m.ReadU32(c.S3);
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.S2;
            c.V1 = c.V1 + c.S4;
            // Count is re-read after the call, and the returned handle (or -1) is stored at that
            // position.
            m.WriteU32(c.V1, c.V0);
            c.V0 = c.S0 << 2;
        }
    }
    c.V1 = 0x800B0000u;
    c.V1 = c.V1 - 22048u;
    c.V0 = c.V0 + c.V1;
    c.V1 = m.ReadU32(c.V0);
    // A count of 0 or less skips both func_8006C65C calls.
    if ((int)c.V1 <= 0) {
        c.V0 = 2u;
    }
    else {
        c.V0 = 2u;
        // Count picks the entry: 1 uses 0x800B0000−21996, 2 uses −21992, 3 uses −21988, and 4 or
        // more uses −21984.
        if (c.V1 == c.V0) {
            c.V0 = (uint)((int)c.V1 < (int)3u ? 1 : 0);
        }
        else {
            c.V0 = (uint)((int)c.V1 < (int)3u ? 1 : 0);
            if (c.V0 == 0u) {
                c.V0 = 1u;
            }
            else {
                c.V0 = 1u;
                if (c.V1 == c.V0) {
                    c.V0 = 0x800B0000u;
                    goto block_11;
                }
                c.V0 = 0x800B0000u;
                goto block_13;
            }
            c.V0 = 3u;
            if (c.V1 == c.V0) {
                c.V0 = 0x800B0000u;
                goto block_12;
            }
            c.V0 = 0x800B0000u;
            goto block_13;
            block_11:
            c.V0 = 0x800B0000u;
            c.T7 = c.V0 - 21996u;
            // A signed halfword and the byte after it are copied to SP+24..26, the buffer that the
            // second func_8006C65C call receives.
            c.T4 = (uint)(short)m.ReadU16(c.T7);
            c.T5 = (uint)(sbyte)m.ReadU8(c.T7 + 2u);
            m.WriteU16(c.SP + 24u, (ushort)c.T4);
            m.WriteU8(c.SP + 26u, (byte)c.T5);
            c.V0 = c.S0 << 2;
            goto block_18;
        }
        c.V0 = 0x800B0000u;
        c.T7 = c.V0 - 21992u;
        c.T4 = (uint)(short)m.ReadU16(c.T7);
        c.T5 = (uint)(sbyte)m.ReadU8(c.T7 + 2u);
        m.WriteU16(c.SP + 24u, (ushort)c.T4);
        m.WriteU8(c.SP + 26u, (byte)c.T5);
        c.V0 = c.S0 << 2;
        goto block_18;
        block_12:
        c.V0 = 0x800B0000u;
        c.T7 = c.V0 - 21988u;
        c.T4 = (uint)(short)m.ReadU16(c.T7);
        c.T5 = (uint)(sbyte)m.ReadU8(c.T7 + 2u);
        m.WriteU16(c.SP + 24u, (ushort)c.T4);
        m.WriteU8(c.SP + 26u, (byte)c.T5);
        c.V0 = c.S0 << 2;
        goto block_18;
        block_13:
        c.T7 = c.V0 - 21984u;
        c.T4 = (uint)(short)m.ReadU16(c.T7);
        c.T5 = (uint)(sbyte)m.ReadU8(c.T7 + 2u);
        m.WriteU16(c.SP + 24u, (ushort)c.T4);
        m.WriteU8(c.SP + 26u, (byte)c.T5);
        c.V0 = c.S0 << 2;
        block_18:
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 - 22048u;
        c.V0 = c.V0 + c.V1;
        c.V1 = m.ReadU32(c.V0);
        // count*64 − count is 63*count, so S0 = 255 − 63*count gives 192, 129, 66 and 3 for counts
        // 1 to 4; negative results are clamped to 0.
        c.V0 = c.V1 << 6;
        c.V0 = c.V0 - c.V1;
        c.V1 = 255u;
        c.S0 = c.V1 - c.V0;
        if ((int)c.S0 >= 0) {
            c.A0 = c.S1;
        }
        else {
            c.A0 = c.S1;
            c.S0 = 0u;
        }
        // A2 becomes 0xFF7F7F80; the fifth argument goes in the stack slot at SP+16, here the
        // address 0x800B0000−21980.
        c.A2 = 0xFF7F0000u;
        c.A2 = c.A2 | 32640u;
        c.A3 = 1u;
        c.V0 = 0x800B0000u;
        c.A1 = m.ReadU32(c.GP + 1612u);
        c.V0 = c.V0 - 21980u;
        m.WriteU32(c.SP + 16u, c.V0);
        // Both calls use the GP+1612 word plus 15 as A1.
        c.A1 = c.A1 + 15u;
        c.RA = 0x80063BF8u;
        func_8006C65C(c, m);
        c.A0 = c.S1 + 80u;
        c.V0 = 16711680u;
        // A2 = −(S0*256 + 0xFF0000); e.g. S0 = 192 gives −0xFFC000 = 0xFF004000.
        c.A2 = c.S0 << 8;
        c.A2 = c.A2 + c.V0;
        c.A2 = 0u - c.A2;
        c.A3 = 1u;
        c.A1 = m.ReadU32(c.GP + 1612u);
        c.V0 = c.SP + 24u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.A1 = c.A1 + 15u;
        c.RA = 0x80063C24u;
        func_8006C65C(c, m);
    }
    // Restores the registers saved at entry and releases the 112-byte frame.
    c.RA = m.ReadU32(c.SP + 108u);
    c.S4 = m.ReadU32(c.SP + 104u);
    c.S3 = m.ReadU32(c.SP + 100u);
    c.S2 = m.ReadU32(c.SP + 96u);
    c.S1 = m.ReadU32(c.SP + 92u);
    c.S0 = m.ReadU32(c.SP + 88u);
    c.SP = c.SP + 112u;
    }
}
