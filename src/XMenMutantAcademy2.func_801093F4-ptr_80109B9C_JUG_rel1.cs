/*
 * Creates and updates objects kept in 64-byte slots at 0x800B0000-3352, each positioned from an
 * entry in a table with a 1620-byte stride. func_801093F4 turns a table index and flag bits into a
 * point written to a scratch vector at 0x80110000-21344, which every other method then copies into
 * a slot. func_8010962C and func_80109850 claim a slot through func_80043984 and fill its
 * position, sizes and counters; func_80109960 and func_80109B3C build on func_80109850 and store
 * at slot offset 56 the address of one of the ptr_ methods. Each ptr_ method takes a slot address,
 * refreshes its position through func_801093F4, counts down the halfword at +36 and calls
 * func_80043B50 on the slot once that count is zero or below. Two of them also make three
 * position-jittered calls to func_80109C98 per call.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Passes table entry A0+1 and the output pointer A2 to func_8007FB10 once for each of bits 0
    /// and 1 of A1, with a different column choice for each bit. When both bits are set, the three
    /// halfwords at A2+8, +10 and +12 end up as the average of the two results. When neither bit is
    /// set, no call is made and A2 is not touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801093F4(CpuContext c, IMemory m) // 0x801093F4
    {
        CallRing.Enter(0x801093F4);

        // Builds a 0x38-byte frame that saves S0-S5 and RA. S0, S2 and S1 hold the index, the flag
        // bits and the output pointer across the calls below.
        c.SP -= 0x38;
        m.WriteU32(0x00000018 + c.SP, c.S0);
        c.S0 = c.A0;
        m.WriteU32(0x00000020 + c.SP, c.S2);
        c.S2 = c.A1;
        m.WriteU32(0x0000001C + c.SP, c.S1);
        c.S1 = c.A2;
        c.V0 = c.S2 & 1u;
        m.WriteU32(0x00000030 + c.SP, c.RA);
        m.WriteU32(0x0000002C + c.SP, c.S5);
        m.WriteU32(0x00000028 + c.SP, c.S4);
        if (c.V0 == 0u)
        {
            m.WriteU32(0x00000024 + c.SP, c.S3);
        }
        else
        {
            m.WriteU32(0x00000024 + c.SP, c.S3);
            c.V0 = 0x800B0000;
            c.A1 = c.V0 - 11472;
            // The entry address is base + (A0+1)*1620. The shift-and-subtract chain multiplies by
            // 7, then 27, then 405, then 1620, so A0=0 gives the entry at base+1620.
            c.V0 = c.S0 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = (uint)m.ReadU8(c.V0 + 6);
            // When byte +6 of the entry is nonzero, column 0xD is chosen; when it is zero, 0xA is
            // chosen. The bit 1 branch below uses the opposite pairing.
            if (c.V0 == 0u)
            {
                c.V1 = 0xA;
            }
            else
            {
                c.V1 = 0xA;
                c.V1 = 0xD;
            }
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            // A0 is recomputed as base+1620+S0*1620, which is the same entry address as above. It
            // becomes the first argument of func_8007FB10.
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.S1;
            c.A2 = 0x800D0000;
            c.A2 = c.A2 + 25072;
            // The word is read from 0x800D0000+25072 + S0*80 + column*4, a layout of 80-byte rows
            // of 4-byte columns. For example, index 2 with column 0xA reads offset 160+40=200.
            c.V1 = c.V1 << 2;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            // Two zero stack words and A3=0 complete the arguments to func_8007FB10.
            m.WriteU32(0x00000010 + c.SP, 0u);
            m.WriteU32(0x00000014 + c.SP, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 0x801094C4;
            func_8007FB10(c, m);
        }
        // When both bits are set, the halfwords at S1+8, +10 and +12 are read after the first
        // lookup and kept sign-extended in S3-S5. This happens before the second lookup can change
        // them.
        c.V1 = c.S2 & 3u;
        c.V0 = 3u;
        if (c.V1 != c.V0)
        {
            c.V0 = c.S2 & 2u;
        }
        else
        {
            c.V0 = c.S2 & 2u;
            c.S3 = (uint)(short)m.ReadU16(c.S1 + 8);
            c.S4 = (uint)(short)m.ReadU16(c.S1 + 10);
            c.S5 = (uint)(short)m.ReadU16(c.S1 + 12);
        }
        if (c.V0 == 0u)
        {
            c.V0 = 0x800B0000;
        }
        else
        {
            c.V0 = 0x800B0000;
            c.A1 = c.V0 - 11472;
            c.V0 = c.S0 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = (uint)m.ReadU8(c.V0 + 6);
            // This is the reversed selection: a zero byte +6 gives 0xD and a nonzero byte gives
            // 0xA.
            if (c.V0 == 0u)
            {
                c.V1 = 0xD;
            }
            else
            {
                c.V1 = 0xD;
                c.V1 = 0xA;
            }
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 1620;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.S1;
            c.A2 = 0x800D0000;
            c.A2 = c.A2 + 25072;
            c.V1 = c.V1 << 2;
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(0x00000010 + c.SP, 0u);
            m.WriteU32(0x00000014 + c.SP, 0u);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0u;
            c.RA = 0x80109580;
            func_8007FB10(c, m);
        }
        // When both bits are set, each component becomes (saved + current) shifted right
        // arithmetically. For example, 100 and 200 give 150, while -3 and 0 give -2 because the
        // shift rounds toward negative.
        c.V1 = c.S2 & 3u;
        c.V0 = 3u;
        if (c.V1 == c.V0)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 8);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 10);
            c.V0 = c.S3 + c.V0;
            c.V0 = (uint)((int)c.V0 >> 1);
            c.V1 = c.S4 + c.V1;
            m.WriteU16(c.S1 + 8, (ushort)(c.V0));
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 12);
            c.V1 = (uint)((int)c.V1 >> 1);
            m.WriteU16(c.S1 + 10, (ushort)(c.V1));
            c.V0 = c.S5 + c.V0;
            c.V0 = (uint)((int)c.V0 >> 1);
            m.WriteU16(c.S1 + 12, (ushort)(c.V0));
        }
        c.RA = m.ReadU32(0x00000030 + c.SP);
        c.S5 = m.ReadU32(0x0000002C + c.SP);
        c.S4 = m.ReadU32(0x00000028 + c.SP);
        c.S3 = m.ReadU32(0x00000024 + c.SP);
        c.S2 = m.ReadU32(0x00000020 + c.SP);
        c.S1 = m.ReadU32(0x0000001C + c.SP);
        c.S0 = m.ReadU32(0x00000018 + c.SP);
        c.SP += 0x38;
        return;
    }

    /// <summary>
    /// Returns 0x800 in V0 when the low 12 bits of halfword +16 of table entry A0+1 are below 2048,
    /// and 0 otherwise. It does this by spreading the sign bit of (value-2048): 0x300 gives 0x800
    /// and 0x900 gives 0. It uses no stack frame and returns with A0 incremented and A1
    /// overwritten.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801095E4(CpuContext c, IMemory m) // 0x801095E4
    {
        CallRing.Enter(0x801095E4);

        c.A1 = 0x800B0000;
        c.A1 = c.A1 - 11472;
        c.A0 = c.A0 + 1;
        c.V1 = c.A0 << 3;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.A0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A1;
        c.V0 = (uint)m.ReadU16(c.V0 + 16);
        c.V0 = c.V0 & 0xFFF;
        c.V0 = c.V0 - 2048;
        c.V0 = (uint)((int)c.V0 >> 31);
        c.V0 = c.V0 & 0x800;
    }

    /// <summary>
    /// Claims a slot and, if one is free, ties it to table index A0. Argument A1 is stored at +32,
    /// A2 at +34 as the flags for func_801093F4, and A3 at +36 as the countdown. The routine
    /// address at +56 is then set to ptr_8010975C and +30 is set to 20.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010962C(CpuContext c, IMemory m) // 0x8010962C
    {
        CallRing.Enter(0x8010962C);

        c.SP -= 0x30;
        m.WriteU32(0x00000018 + c.SP, c.S2);
        c.S2 = c.A0;
        m.WriteU32(0x0000001C + c.SP, c.S3);
        c.S3 = c.A1;
        m.WriteU32(0x00000020 + c.SP, c.S4);
        c.S4 = c.A2;
        m.WriteU32(0x00000024 + c.SP, c.S5);
        c.S5 = c.A3;
        m.WriteU32(0x00000028 + c.SP, c.RA);
        m.WriteU32(0x00000014 + c.SP, c.S1);
        m.WriteU32(0x00000010 + c.SP, c.S0);
        c.RA = 0x80109660;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S0 = c.V0;
        c.V0 = uint.MaxValue;
        // func_80043984 returns -1 when no slot is claimed. Its result is stored in the word at
        // 0x800B0000-20056 in both cases, and on failure nothing else is written.
        if (c.S0 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S0);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S0);
            c.A0 = c.S3 + 1;
            c.A1 = 2u;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 3352;
            // Slots are 64 bytes long starting at 0x800B0000-3352, so index 3 lives at base+192.
            c.S0 = c.S0 << 6;
            c.S0 = c.S0 + c.V0;
            // 0x80110000-26788 equals 0x8010975C, the address of ptr_8010975C, and is stored at
            // +56.
            c.V0 = 0x80110000;
            c.V0 = c.V0 - 26788;
            m.WriteU32(c.S0 + 56, c.V0);
            c.RA = 0x8010969C;
            // func_80010D3C receives the original A1 plus 1, and 2; its result becomes halfword
            // +2.
            func_80010D3C(c, m);
            c.A0 = c.S2;
            c.A1 = c.S4;
            c.S1 = 0x80110000;
            c.S1 = c.S1 - 21344;
            c.A2 = c.S1;
            m.WriteU16(c.S0 + 2, (ushort)(c.V0));
            c.RA = 0x801096B8;
            // Fills the scratch vector, then copies its three halfwords into the slot position at
            // +8, +10 and +12.
            func_801093F4(c, m);
            m.WriteU8(c.S0 + 4, (byte)0u);
            c.V0 = (uint)m.ReadU16(c.S1 + 8);
            m.WriteU16(c.S0 + 8, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.S1 + 10);
            m.WriteU16(c.S0 + 10, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.S1 + 12);
            c.A0 = c.S2;
            m.WriteU16(c.S0 + 14, (ushort)0u);
            m.WriteU16(c.S0 + 12, (ushort)(c.V0));
            c.RA = 0x801096E8;
            // Halfword +16 receives 0x800 or 0 from func_801095E4 for the same index, and +14 and
            // +18 are set to zero.
            func_801095E4(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            m.WriteU16(c.S0 + 16, (ushort)(c.V0));
            // Halfwords +20, +22 and +24 all start at 5120.
            c.V0 = 5120u;
            m.WriteU16(c.S0 + 18, (ushort)0u);
            m.WriteU16(c.S0 + 20, (ushort)(c.V0));
            m.WriteU16(c.S0 + 22, (ushort)(c.V0));
            m.WriteU16(c.S0 + 24, (ushort)(c.V0));
            m.WriteU16(c.S0 + 32, (ushort)(c.S3));
            m.WriteU16(c.S0 + 34, (ushort)(c.S4));
            m.WriteU16(c.S0 + 36, (ushort)(c.S5));
            m.WriteU16(c.S0 + 52, (ushort)(c.S2));
            c.RA = 0x8010971C;
            // func_8006D400 is called with the slot and 2, then func_8006D58C with the slot and 64
            // for each of its other three arguments.
            func_8006D400(c, m);
            c.A0 = c.S0;
            c.A1 = 64u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80109730;
            func_8006D58C(c, m);
            c.V0 = 20u;
            m.WriteU16(c.S0 + 30, (ushort)(c.V0));
        }
        c.RA = m.ReadU32(0x00000028 + c.SP);
        c.S5 = m.ReadU32(0x00000024 + c.SP);
        c.S4 = m.ReadU32(0x00000020 + c.SP);
        c.S3 = m.ReadU32(0x0000001C + c.SP);
        c.S2 = m.ReadU32(0x00000018 + c.SP);
        c.S1 = m.ReadU32(0x00000014 + c.SP);
        c.S0 = m.ReadU32(0x00000010 + c.SP);
        c.SP += 0x30;
    }

    /// <summary>
    /// Takes a slot address in A0. Refreshes the slot position from func_801093F4 using the stored
    /// index at +52 and flags at +34, counts down +36, and makes three calls to func_80109C98
    /// around the new position.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010975C(CpuContext c, IMemory m) // 0x8010975C
    {
        CallRing.Enter(0x8010975C);

        c.SP -= 0x30;
        m.WriteU32(0x00000020 + c.SP, c.S2);
        c.S2 = c.A0;
        m.WriteU32(0x00000018 + c.SP, c.S0);
        c.S0 = 0x80110000;
        c.S0 = c.S0 - 21344;
        m.WriteU32(0x00000028 + c.SP, c.RA);
        m.WriteU32(0x00000024 + c.SP, c.S3);
        m.WriteU32(0x0000001C + c.SP, c.S1);
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 52);
        c.A1 = (uint)(short)m.ReadU16(c.S2 + 34);
        c.A2 = c.S0;
        c.RA = 0x80109790;
        func_801093F4(c, m);
        c.V0 = (uint)m.ReadU16(c.S0 + 8);
        m.WriteU16(c.S2 + 8, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.S0 + 10);
        m.WriteU16(c.S2 + 10, (ushort)(c.V0));
        // The countdown at +36 is decremented and tested as a signed 16-bit value by shifting it
        // into the top half. A value of 2 becomes 1 and only +12 is written. A value of 1 becomes
        // 0, and 0 becomes 0xFFFF (-1), and both of these lead to a call to func_80043B50 with the
        // slot.
        c.V0 = (uint)m.ReadU16(c.S2 + 36);
        c.V1 = (uint)m.ReadU16(c.S0 + 12);
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S2 + 36, (ushort)(c.V0));
        c.V0 = c.V0 << 16;
        if ((int)c.V0 > 0)
        {
            m.WriteU16(c.S2 + 12, (ushort)(c.V1));
        }
        else
        {
            // The position at +12 is written before func_80043B50 runs, and the loop below still
            // runs after that call.
            m.WriteU16(c.S2 + 12, (ushort)(c.V1));
            c.A0 = c.S2;
            c.RA = 0x801097CC;
            func_80043B50(c, m);
        }
        // The loop runs exactly three times: S3 takes the values 1, 2 and 3, and the loop stops
        // once S3 is no longer below 3.
        c.S3 = 0u;
        do
        {
            c.S3 = c.S3 + 1u;
            c.RA = 0x801097D8;
            // Each component is offset by the low byte of a func_8003246C result minus 127, giving
            // a range of -127 to +128. A byte value of 127 leaves the component unchanged.
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.S2 + 8);
            c.V0 = c.V0 & 0xFF;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 - 127u;
            c.RA = 0x801097EC;
            func_8003246C(c, m);
            c.S1 = (uint)(short)m.ReadU16(c.S2 + 10);
            c.V0 = c.V0 & 0xFF;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 - 127u;
            c.RA = 0x80109800;
            func_8003246C(c, m);
            c.A2 = c.S0;
            c.V0 = c.V0 & 0xFF;
            c.A3 = c.S1;
            // func_80109C98 receives the index at +52, the halfword at +32, the jittered x and y
            // in A2 and A3, and the jittered z as the stack word at SP+0x10.
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 52);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 12);
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 32);
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 - 127u;
            m.WriteU32(0x00000010 + c.SP, c.V1);
            c.RA = 0x80109828;
            func_80109C98(c, m);
            c.V0 = (uint)((int)c.S3 < 3 ? 1 : 0);
        } while (c.V0 != 0u);
        c.RA = m.ReadU32(0x00000028 + c.SP);
        c.S3 = m.ReadU32(0x00000024 + c.SP);
        c.S2 = m.ReadU32(0x00000020 + c.SP);
        c.S1 = m.ReadU32(0x0000001C + c.SP);
        c.S0 = m.ReadU32(0x00000018 + c.SP);
        c.SP += 0x30;
    }

    /// <summary>
    /// Sets up a slot the same way as func_8010962C, with A0 as the table index, A1 as the flags at
    /// +34 and A2 as the countdown at +36. It differs in that func_80010D3C is passed 0, +32
    /// becomes -400, +16 is zeroed, and neither +56 nor +30 is written. The slot index is returned
    /// in V0, or -1 when no slot was claimed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109850(CpuContext c, IMemory m) // 0x80109850
    {
        CallRing.Enter(0x80109850);

        c.SP -= 0x30;
        m.WriteU32(0x0000001C + c.SP, c.S3);
        c.S3 = c.A0;
        m.WriteU32(0x00000020 + c.SP, c.S4);
        c.S4 = c.A1;
        m.WriteU32(0x00000024 + c.SP, c.S5);
        c.S5 = c.A2;
        m.WriteU32(0x00000028 + c.SP, c.RA);
        m.WriteU32(0x00000018 + c.SP, c.S2);
        m.WriteU32(0x00000014 + c.SP, c.S1);
        m.WriteU32(0x00000010 + c.SP, c.S0);
        c.RA = 0x80109880;
        func_80043984(c, m);
        c.V1 = 0x800B0000;
        c.S2 = c.V0;
        c.V0 = uint.MaxValue;
        if (c.S2 == c.V0)
        {
            m.WriteU32(c.V1 - 20056, c.S2);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.S2);
            // func_80010D3C receives A0+1 and 0, and its result is stored in +2.
            c.A0 = c.S3 + 1;
            c.A1 = 0u;
            c.RA = 0x801098A0;
            func_80010D3C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S4;
            c.S1 = 0x80110000;
            c.S1 = c.S1 - 21344;
            c.A2 = c.S1;
            c.V1 = 0x800B0000;
            c.V1 = c.V1 - 3352;
            c.S0 = c.S2 << 6;
            c.S0 = c.S0 + c.V1;
            m.WriteU16(c.S0 + 2, (ushort)(c.V0));
            c.RA = 0x801098CC;
            func_801093F4(c, m);
            m.WriteU8(c.S0 + 4, (byte)0u);
            c.V0 = (uint)m.ReadU16(c.S1 + 8);
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 8, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.S1 + 10);
            c.A1 = 2u;
            m.WriteU16(c.S0 + 10, (ushort)(c.V0));
            c.V1 = (uint)m.ReadU16(c.S1 + 12);
            c.V0 = 5120u;
            m.WriteU16(c.S0 + 20, (ushort)(c.V0));
            m.WriteU16(c.S0 + 22, (ushort)(c.V0));
            m.WriteU16(c.S0 + 24, (ushort)(c.V0));
            // 4294966896 stored as a halfword is 0xFE70, which is -400 as a signed value. This is
            // the starting step that ptr_801099BC and ptr_80109B9C_JUG_rel1 compare against at
            // +32.
            c.V0 = 4294966896u;
            m.WriteU16(c.S0 + 14, (ushort)0u);
            m.WriteU16(c.S0 + 16, (ushort)0u);
            m.WriteU16(c.S0 + 18, (ushort)0u);
            m.WriteU16(c.S0 + 32, (ushort)(c.V0));
            m.WriteU16(c.S0 + 34, (ushort)(c.S4));
            m.WriteU16(c.S0 + 36, (ushort)(c.S5));
            m.WriteU16(c.S0 + 52, (ushort)(c.S3));
            m.WriteU16(c.S0 + 12, (ushort)(c.V1));
            c.RA = 0x80109924;
            func_8006D400(c, m);
            c.A0 = c.S0;
            c.A1 = 64u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x80109938;
            func_8006D58C(c, m);
            // The slot index is returned so that func_80109960 and func_80109B3C can finish
            // filling the slot.
            c.V0 = c.S2;
        }
        c.RA = m.ReadU32(0x00000028 + c.SP);
        c.S5 = m.ReadU32(0x00000024 + c.SP);
        c.S4 = m.ReadU32(0x00000020 + c.SP);
        c.S3 = m.ReadU32(0x0000001C + c.SP);
        c.S2 = m.ReadU32(0x00000018 + c.SP);
        c.S1 = m.ReadU32(0x00000014 + c.SP);
        c.S0 = m.ReadU32(0x00000010 + c.SP);
        c.SP += 0x30;
    }

    /// <summary>
    /// Creates a slot through func_80109850 using the caller's A0-A2. It then stores ptr_801099BC
    /// (0x80110000-26180) at +56, sets +30 to 20, and adds 100 to halfword +12.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109960(CpuContext c, IMemory m) // 0x80109960
    {
        CallRing.Enter(0x80109960);

        c.SP -= 0x18;
        m.WriteU32(0x00000010 + c.SP, c.RA);
        c.RA = 0x80109970;
        func_80109850(c, m);
        c.A0 = c.V0;
        c.V0 = uint.MaxValue;
        // When the result is -1, no slot fields are written.
        if (c.A0 == c.V0)
        {
            c.V0 = 0x800B0000;
        }
        else
        {
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 3352;
            // Converts the index into a slot address as base + index*64.
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.V0;
            c.V0 = 0x80110000;
            c.V0 = c.V0 - 26180;
            m.WriteU32(c.A0 + 56, c.V0);
            c.V0 = (uint)m.ReadU16(c.A0 + 12);
            c.V1 = 20u;
            m.WriteU16(c.A0 + 30, (ushort)(c.V1));
            c.V0 = c.V0 + 100u;
            m.WriteU16(c.A0 + 12, (ushort)(c.V0));
        }
        c.RA = m.ReadU32(0x00000010 + c.SP);
        c.SP += 0x18;
    }

    /// <summary>
    /// Takes a slot address in A0. Refreshes the slot from func_801093F4 and swings the step at +32
    /// between -400 and +400, adding it to +20, +22 and +24. It then copies x and y, sets z to the
    /// scratch z minus 100, counts down +36, and makes three jittered calls to func_80109C98.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801099BC(CpuContext c, IMemory m) // 0x801099BC
    {
        CallRing.Enter(0x801099BC);

        c.SP -= 0x30;
        m.WriteU32(0x00000020 + c.SP, c.S2);
        c.S2 = c.A0;
        c.A2 = 0x80110000;
        m.WriteU32(0x00000028 + c.SP, c.RA);
        m.WriteU32(0x00000024 + c.SP, c.S3);
        m.WriteU32(0x0000001C + c.SP, c.S1);
        m.WriteU32(0x00000018 + c.SP, c.S0);
        c.A0 = (uint)(short)m.ReadU16(c.S2 + 52);
        c.A1 = (uint)(short)m.ReadU16(c.S2 + 34);
        c.A2 = c.A2 - 21344;
        c.RA = 0x801099EC;
        func_801093F4(c, m);
        // A step of -400 flips to +400 once +20 drops below 4645, and a step of +400 flips to -400
        // once +20 reaches 5596. The second test sees a flip made by the first within the same
        // call. Starting from 5120 with -400, +20 goes 4720, 4320, then turns and climbs 4720,
        // 5120, 5520, 5920, then turns back, so it stays between 4320 and 5920.
        c.V1 = (uint)(short)m.ReadU16(c.S2 + 32);
        c.V0 = 4294966896u;
        if (c.V1 != c.V0)
        {
            c.V0 = 400u;
        }
        else
        {
            c.V0 = 400u;
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 20);
            c.V0 = (uint)((int)c.V0 < 4645 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 400u;
            }
            else
            {
                c.V0 = 400u;
                m.WriteU16(c.S2 + 32, (ushort)(c.V0));
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 32);
            }
            c.V0 = 400u;
        }
        if (c.V1 == c.V0)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 20);
            c.V0 = (uint)((int)c.V0 < 5596 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 4294966896u;
            }
            else
            {
                c.V0 = 4294966896u;
                m.WriteU16(c.S2 + 32, (ushort)(c.V0));
            }
        }
        // The same step is added to all three halfwords, wrapping at 16 bits, but only +20 decides
        // when the step turns around.
        c.V0 = (uint)m.ReadU16(c.S2 + 20);
        c.V1 = (uint)m.ReadU16(c.S2 + 32);
        c.V0 = c.V0 + c.V1;
        c.A0 = c.V1;
        c.A1 = c.A0;
        m.WriteU16(c.S2 + 20, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.S2 + 22);
        c.V1 = (uint)m.ReadU16(c.S2 + 24);
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S2 + 24, (ushort)(c.V1));
        c.V1 = 0x80110000;
        c.V1 = c.V1 - 21344;
        m.WriteU16(c.S2 + 22, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.V1 + 8);
        m.WriteU16(c.S2 + 8, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.V1 + 10);
        m.WriteU16(c.S2 + 10, (ushort)(c.V0));
        // The countdown at +36 behaves as in ptr_8010975C. The z written to +12 is the scratch z
        // minus 100.
        c.V0 = (uint)m.ReadU16(c.S2 + 36);
        c.V1 = (uint)m.ReadU16(c.V1 + 12);
        c.V0 = c.V0 - 1u;
        c.V1 = c.V1 - 100u;
        m.WriteU16(c.S2 + 36, (ushort)(c.V0));
        c.V0 = c.V0 << 16;
        if ((int)c.V0 > 0)
        {
            m.WriteU16(c.S2 + 12, (ushort)(c.V1));
        }
        else
        {
            m.WriteU16(c.S2 + 12, (ushort)(c.V1));
            c.A0 = c.S2;
            c.RA = 0x80109AB8;
            func_80043B50(c, m);
        }
        // The loop runs three times as in ptr_8010975C, except that y uses nine bits minus 256,
        // giving a range of -256 to +255. func_80109C98 also receives the index at +52 as both of
        // its first two arguments.
        c.S3 = 0u;
        do
        {
            c.S3 = c.S3 + 1u;
            c.RA = 0x80109AC4;
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.S2 + 8);
            c.V0 = c.V0 & 0xFF;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 - 127u;
            c.RA = 0x80109AD8;
            func_8003246C(c, m);
            c.S1 = (uint)(short)m.ReadU16(c.S2 + 10);
            c.V0 = c.V0 & 0x1FF;
            c.S1 = c.S1 + c.V0;
            c.S1 = c.S1 - 256u;
            c.RA = 0x80109AEC;
            func_8003246C(c, m);
            c.A2 = c.S0;
            c.V0 = c.V0 & 0xFF;
            c.A3 = c.S1;
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 52);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 12);
            c.A1 = c.A0;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 - 127u;
            m.WriteU32(0x00000010 + c.SP, c.V1);
            c.RA = 0x80109B14;
            func_80109C98(c, m);
            c.V0 = (uint)((int)c.S3 < 3 ? 1 : 0);
        } while (c.V0 != 0u);
        c.RA = m.ReadU32(0x00000028 + c.SP);
        c.S3 = m.ReadU32(0x00000024 + c.SP);
        c.S2 = m.ReadU32(0x00000020 + c.SP);
        c.S1 = m.ReadU32(0x0000001C + c.SP);
        c.S0 = m.ReadU32(0x00000018 + c.SP);
        c.SP += 0x30;
    }

    /// <summary>
    /// Creates a slot through func_80109850, then stores ptr_80109B9C_JUG_rel1 (0x80110000-25700)
    /// at +56 and sets +30 to 0xFF9C, which is -100 as a halfword. It calls func_8006D58C again
    /// with the slot and 48 three times, after the call with 64s that func_80109850 already made.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109B3C(CpuContext c, IMemory m) // 0x80109B3C
    {
        CallRing.Enter(0x80109B3C);

        c.SP -= 0x18;
        m.WriteU32(0x00000010 + c.SP, c.RA);
        c.RA = 0x80109B4C;
        func_80109850(c, m);
        c.A0 = c.V0;
        c.V0 = uint.MaxValue;
        if (c.A0 == c.V0)
        {
            c.V0 = 0x800B0000;
        }
        else
        {
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 3352;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.V0;
            c.A1 = 48u;
            c.A2 = c.A1;
            c.V0 = 0x80110000;
            c.V0 = c.V0 - 25700;
            m.WriteU32(c.A0 + 56, c.V0);
            c.V0 = 4294967196u;
            c.A3 = c.A1;
            m.WriteU16(c.A0 + 30, (ushort)(c.V0));
            c.RA = 0x80109B8C;
            func_8006D58C(c, m);
        }
        c.RA = m.ReadU32(0x00000010 + c.SP);
        c.SP += 0x18;
    }

    /// <summary>
    /// Takes a slot address in A0. Applies the same step swing at +32 and the same growth of +20,
    /// +22 and +24 as ptr_801099BC, and copies the scratch x, y and z without any offset. It counts
    /// down +36 and calls func_80043B50 once the count is zero or below, and it makes no calls to
    /// func_80109C98.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109B9C_JUG_rel1(CpuContext c, IMemory m) // 0x80109B9C
    {
        CallRing.Enter(0x80109B9C);

        c.SP -= 0x18;
        m.WriteU32(0x00000010 + c.SP, c.S0);
        c.S0 = c.A0;
        c.A2 = 0x80110000;
        m.WriteU32(0x00000014 + c.SP, c.RA);
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 52);
        c.A1 = (uint)(short)m.ReadU16(c.S0 + 34);
        c.A2 = c.A2 - 21344;
        c.RA = 0x80109BC0;
        func_801093F4(c, m);
        // A step other than -400 or 400 passes through both tests unchanged and is still added to
        // the three halfwords below.
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 32);
        c.V0 = 4294966896u;
        if (c.V1 != c.V0)
        {
            c.V0 = 400u;
        }
        else
        {
            c.V0 = 400u;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 20);
            c.V0 = (uint)((int)c.V0 < 4645 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 400u;
            }
            else
            {
                c.V0 = 400u;
                m.WriteU16(c.S0 + 32, (ushort)(c.V0));
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 32);
            }
            c.V0 = 400u;
        }
        if (c.V1 == c.V0)
        {
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 20);
            c.V0 = (uint)((int)c.V0 < 5596 ? 1 : 0);
            if (c.V0 != 0u)
            {
                c.V0 = 4294966896u;
            }
            else
            {
                c.V0 = 4294966896u;
                m.WriteU16(c.S0 + 32, (ushort)(c.V0));
            }
        }
        c.V0 = (uint)m.ReadU16(c.S0 + 20);
        c.V1 = (uint)m.ReadU16(c.S0 + 32);
        c.V0 = c.V0 + c.V1;
        c.A0 = c.V1;
        c.A1 = c.A0;
        m.WriteU16(c.S0 + 20, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.S0 + 22);
        c.V1 = (uint)m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V1 + c.A1;
        m.WriteU16(c.S0 + 24, (ushort)(c.V1));
        c.V1 = 0x80110000;
        c.V1 = c.V1 - 21344;
        m.WriteU16(c.S0 + 22, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.V1 + 8);
        m.WriteU16(c.S0 + 8, (ushort)(c.V0));
        c.V0 = (uint)m.ReadU16(c.V1 + 10);
        m.WriteU16(c.S0 + 10, (ushort)(c.V0));
        // The countdown behaves as in ptr_8010975C, and func_80043B50 runs only after z has been
        // written.
        c.V0 = (uint)m.ReadU16(c.S0 + 36);
        c.V1 = (uint)m.ReadU16(c.V1 + 12);
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S0 + 36, (ushort)(c.V0));
        c.V0 = c.V0 << 16;
        if ((int)c.V0 > 0)
        {
            m.WriteU16(c.S0 + 12, (ushort)(c.V1));
        }
        else
        {
            m.WriteU16(c.S0 + 12, (ushort)(c.V1));
            c.A0 = c.S0;
            c.RA = 0x80109C88;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(0x00000014 + c.SP);
        c.S0 = m.ReadU32(0x00000010 + c.SP);
        c.SP += 0x18;
    }
}
