/*
 * Sets up and updates 64-byte records held in slots at 0x800B0000-3352. func_80109104 and
 * func_801092C4 get a slot index from func_80043984 and stop if it returns -1. Otherwise they
 * reset the slot with func_801093F8 and call func_8007FB10 on an entry of a 1620-byte table at
 * 0x800B0000-9852. They then copy a position from the scratch block at 0x80110000-22352 and store
 * the address of ptr_801096F8 or ptr_801097C8 in the slot's word at +56. The ptr_ methods each
 * take a record in A0, advance its position, counters or colour, and call func_80043B50 on it once
 * a bound is passed. func_8010946C shifts two slots' halfwords at +34 and +36. Every method uses
 * the emulated MIPS convention: arguments in A0–A3, S registers and RA saved in a stack frame and
 * restored on the way out.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;


public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes A0 as an index into the 1620-byte and 80-byte tables, A1 as a multiplier for the step
    /// at +32, A2 as the step at +34 and A3 as a size flag. Returns the new slot index in V0, or 0
    /// when func_80043984 yields -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109104(CpuContext c, IMemory m)
    {
        unchecked
        {
            CallRing.Enter(2148569348u);

            // The 64-byte frame holds the caller's S0–S7 and RA. Offsets 16 and 20 are kept free
            // as the fifth and sixth stack arguments for func_8007FB10.
            c.SP -= 64;
            m.WriteU32(c.SP + 32, c.S2);
            // Arguments move into S registers so they outlive the calls below, which may overwrite
            // A0–A3.
            c.S2 = c.A0;
            m.WriteU32(c.SP + 44, c.S5);
            c.S5 = c.A1;
            m.WriteU32(c.SP + 48, c.S6);
            c.S6 = c.A2;
            m.WriteU32(c.SP + 52, c.S7);
            c.S7 = c.A3;
            m.WriteU32(c.SP + 56, c.RA);
            m.WriteU32(c.SP + 40, c.S4);
            m.WriteU32(c.SP + 36, c.S3);
            m.WriteU32(c.SP + 28, c.S1);
            m.WriteU32(c.SP + 24, c.S0);
            c.RA = 2148569408u;
            func_80043984(c, m);
            c.V1 = 2148204544u;
            c.S3 = c.V0;
            c.V0 = uint.MaxValue;
            // The raw result of func_80043984, including -1, is kept in the global word at
            // 0x800B0000-20056. func_801092C4 writes the same word.
            m.WriteU32(c.V1 - 20056, c.S3);
            if (c.S3 == c.V0)
            {
                c.V0 = 0;
            }
            else
            {
                // Each slot is 64 bytes, so slot 3 starts at 0x800B0000-3352+192.
                c.V1 = c.S3 << 6;
                c.V0 = 2148204544u;
                c.V0 -= 3352;
                c.S1 = c.V1 + c.V0;
                c.A0 = c.S1;
                c.A1 = c.S2;
                c.RA = 2148569464u;
                func_801093F8(c, m);
                // Multiplies S2 by 1620 with shifts: 8x-x gives 7x, times 4 gives 28x, minus x
                // gives 27x; 16·27x-27x gives 405x, times 4 gives 1620x. For S2 = 2 the record is
                // at base+3240.
                c.V0 = c.S2 << 3;
                c.V0 -= c.S2;
                c.V0 <<= 2;
                c.V0 -= c.S2;
                c.V1 = c.V0 << 4;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.S0 = 2148204544u;
                c.S0 -= 9852;
                c.S4 = c.V1 + c.S0;
                c.A0 = c.S4;
                c.A1 = c.S3;
                c.RA = 2148569516u;
                func_80013E14(c, m);
                // 0x80110000-26888 equals 0x801096F8, the entry of ptr_801096F8, and is stored in
                // the slot's word at +56.
                c.V0 = 2148597760u;
                c.V0 -= 26888;
                // The same 1620 multiply for S2+1 lands at base+1620·(S2+1). Subtracting 1614
                // reads the byte at offset 6 of record S2. If that byte is zero A3 is +50,
                // otherwise -50 (4294967246).
                c.V1 = c.S2 + 1;
                m.WriteU32(c.S1 + 56, c.V0);
                c.V0 = c.V1 << 3;
                c.V0 -= c.V1;
                c.V0 <<= 2;
                c.V0 -= c.V1;
                c.V1 = c.V0 << 4;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.S0 += c.V1;
                c.V0 = (uint)m.ReadU8(c.S0 - 1614);
                if (c.V0 == 0)
                    c.A3 = 50;
                else
                    c.A3 = 4294967246u;
                c.A0 = c.S4;
                c.S0 = 2148597760u;
                c.S0 -= 22352;
                // 4294967231 is -65 and goes in the fifth stack argument. The sixth is 0.
                c.V0 = 4294967231u;
                c.V1 = 2148335616u;
                c.V1 += 25072;
                m.WriteU32(c.SP + 16, c.V0);
                // 80-byte stride (S2·5·16). For S2 = 1 this reads the word at
                // 0x800D0000+25072+80+56, which becomes A2.
                c.V0 = c.S2 << 2;
                c.V0 += c.S2;
                c.V0 <<= 4;
                c.V0 += c.V1;
                m.WriteU32(c.SP + 20, 0);
                c.A2 = m.ReadU32(c.V0 + 56);
                c.A1 = c.S0;
                c.RA = 2148569644u;
                func_8007FB10(c, m);
                // Halfwords +8, +10 and +12 of the scratch block are copied into the slot.
                // ptr_801096F8 later moves +8 and +10 by the steps at +32 and +34.
                c.V0 = (uint)m.ReadU16(c.S0 + 8);
                m.WriteU16(c.S1 + 8, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 10);
                m.WriteU16(c.S1 + 10, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S0 + 12);
                c.A0 = c.S2;
                m.WriteU16(c.S1 + 12, (ushort)c.V0);
                c.RA = 2148569684u;
                func_80108F20(c, m);
                // Signed 64-bit product of func_80108F20's result and A1, also left in LO/HI. Only
                // the low 16 bits land at +32, so 3·-2 = -6 is stored as 0xFFFA.
                var tmp = (long)(int)c.V0 * (long)(int)c.S5;
                c.LO = (uint)tmp;
                c.HI = (uint)(tmp >> 32);
                m.WriteU16(c.S1 + 34, (ushort)c.S6);
                // The slot's own index is kept at +36.
                m.WriteU16(c.S1 + 36, (ushort)c.S3);
                c.T0 = c.LO;
                m.WriteU16(c.S1 + 32, (ushort)c.T0);
                // A3 selects the sizes: zero gives +20 and +22 = 5120 with +24 = 4096, otherwise
                // 8192 and 6144. ptr_801096F8 lowers +20 and +22 by 256 while they exceed +24, so
                // 5120 reaches 4096 after four calls.
                if (c.S7 == 0)
                {
                    c.V0 = 5120;
                    m.WriteU16(c.S1 + 20, (ushort)c.V0);
                    m.WriteU16(c.S1 + 22, (ushort)c.V0);
                    c.V0 = 4096;
                }
                else
                {
                    c.V0 = 8192;
                    m.WriteU16(c.S1 + 20, (ushort)c.V0);
                    m.WriteU16(c.S1 + 22, (ushort)c.V0);
                    c.V0 = 6144;
                }
                m.WriteU16(c.S1 + 24, (ushort)c.V0);
                // Success returns the slot index. Slot 0 is therefore returned the same way as the
                // failure value.
                c.V0 = c.S3;
            }

            c.RA = m.ReadU32(c.SP + 56);
            c.S7 = m.ReadU32(c.SP + 52);
            c.S6 = m.ReadU32(c.SP + 48);
            c.S5 = m.ReadU32(c.SP + 44);
            c.S4 = m.ReadU32(c.SP + 40);
            c.S3 = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP += 64;
        }
        return;
    }
    /// <summary>
    /// Takes A0 as the table index and A1 as the centre of a counter window. Sets up a slot whose
    /// handler at +56 is ptr_801097C8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801092C4(CpuContext c, IMemory m)
    {
        unchecked
        {
            CallRing.Enter(2148569796u);

            c.SP -= 48;
            m.WriteU32(c.SP + 32, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 36, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = 2148204544u;
            m.WriteU32(c.SP + 40, c.RA);
            m.WriteU32(c.SP + 28, c.S1);
            c.RA = 2148569836u;
            func_80043984(c, m);
            c.V1 = c.V0;
            c.V0 = uint.MaxValue;
            // Same global as in func_80109104, written even when the result is -1.
            m.WriteU32(c.S0 - 20056, c.V1);
            if (c.V1 != c.V0)
            {
                c.S0 = c.V1 << 6;
                c.V0 = 2148204544u;
                c.V0 -= 3352;
                c.S0 += c.V0;
                c.A0 = c.S0;
                // The reset gets A0 XOR 1, so +52 first holds the paired index (0↔1, 2↔3). This is
                // overwritten with A0 further down.
                c.A1 = c.S2 ^ 1;
                c.RA = 2148569880u;
                func_801093F8(c, m);
                c.V1 = 2148204544u;
                // -11472+1620 equals -9852, so A0 addresses the same 1620-byte table entry that
                // func_80109104 uses for this index.
                c.V1 -= 11472;
                c.V0 = c.S2 << 3;
                c.V0 -= c.S2;
                c.V0 <<= 2;
                c.V0 -= c.S2;
                c.A0 = c.V0 << 4;
                c.A0 -= c.V0;
                c.A0 <<= 2;
                c.V1 += 1620;
                c.A0 += c.V1;
                c.S1 = 2148597760u;
                c.S1 -= 22352;
                c.A1 = c.S1;
                // 0x80110000-26680 equals 0x801097C8, the entry of ptr_801097C8.
                c.V0 = 2148597760u;
                c.V0 -= 26680;
                m.WriteU32(c.S0 + 56, c.V0);
                c.V0 = 4294967231u;
                c.V1 = 2148335616u;
                c.V1 += 25072;
                m.WriteU32(c.SP + 16, c.V0);
                c.V0 = c.S2 << 2;
                c.V0 += c.S2;
                c.V0 <<= 4;
                c.V0 += c.V1;
                m.WriteU32(c.SP + 20, 0);
                c.A2 = m.ReadU32(c.V0 + 56);
                // Unlike func_80109104, A3 is fixed at 0 here. The stack arguments are again -65
                // and 0.
                c.A3 = 0;
                c.RA = 2148569996u;
                func_8007FB10(c, m);
                c.V0 = (uint)m.ReadU16(c.S1 + 8);
                m.WriteU16(c.S0 + 8, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.S1 + 10);
                m.WriteU16(c.S0 + 10, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.S1 + 12);
                // +34 = A1-2 and +36 = A1+2 bound the counter at +32, which starts at 0. With A1 =
                // 10, ptr_801097C8 begins fading at count 8 and calls func_80043B50 at count 12.
                c.V0 = c.S3 - 2;
                m.WriteU16(c.S0 + 34, (ushort)c.V0);
                c.V0 = c.S3 + 2;
                m.WriteU16(c.S0 + 36, (ushort)c.V0);
                c.V0 = 5120;
                m.WriteU16(c.S0 + 20, (ushort)c.V0);
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                // +30 becomes 50. The shift count at +24 and the counter at +32 start at 0.
                c.V0 = 50;
                m.WriteU16(c.S0 + 32, 0);
                m.WriteU16(c.S0 + 24, 0);
                m.WriteU16(c.S0 + 30, (ushort)c.V0);
                // Replaces the XOR-ed index written by func_801093F8, so the handlers read the
                // caller's index from +52.
                m.WriteU16(c.S0 + 52, (ushort)c.S2);
                m.WriteU16(c.S0 + 12, (ushort)c.V1);
            }

            c.RA = m.ReadU32(c.SP + 40);
            c.S3 = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP += 48;
        }
        return;
    }
    /// <summary>
    /// Resets the record at A0, storing A1 at +52 and func_80010D3C(A1+1, 0) at +2. It also clears
    /// +14, +16, +18, the byte at +4 and +30, and makes two calls: func_8006D58C with 128, 128, 128
    /// and func_8006D400 with 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801093F8(CpuContext c, IMemory m)
    {
        unchecked
        {
            CallRing.Enter(2148570104u);

            c.SP -= 32;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A1;
            // Passes A1+1, so index 0 becomes 1. Only the low 16 bits of the result are kept at
            // +2.
            c.A0 = c.S1 + 1;
            m.WriteU32(c.SP + 24, c.RA);
            c.A1 = 0;
            c.RA = 2148570140u;
            func_80010D3C(c, m);
            c.A0 = c.S0;
            // A1 is set to 128 first and then copied into A2 and A3, so all three values are 128.
            c.A1 = 128;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            m.WriteU16(c.S0 + 14, 0);
            m.WriteU16(c.S0 + 16, 0);
            m.WriteU16(c.S0 + 18, 0);
            m.WriteU16(c.S0 + 52, (ushort)c.S1);
            c.RA = 2148570180u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            c.RA = 2148570192u;
            func_8006D400(c, m);
            // The byte at +4 and halfword +30 are cleared after the two calls.
            m.WriteU8(c.S0 + 4, 0);
            m.WriteU16(c.S0 + 30, 0);
            c.RA = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 32;
        }
        return;
    }
    /// <summary>
    /// A0 points to two consecutive words, each a slot index. Each slot gets func_8006D58C(128,
    /// 128, 128) and has A1 added to its halfwords +34 and +36.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010946C(CpuContext c, IMemory m)
    {
        unchecked
        {
            CallRing.Enter(2148570220u);

            c.SP -= 40;
            m.WriteU32(c.SP + 28, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = 0;
            c.V0 = 2148204544u;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.V0 - 3352;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 32, c.RA);

            while (true)
            {
                c.A1 = 128;
                c.A2 = c.A1;
                c.A0 = m.ReadU32(c.S0);
                c.A3 = c.A1;
                // Slot index times 64 plus the slot base gives the record address, as in
                // func_80109104.
                c.A0 <<= 6;
                c.A0 += c.S2;
                c.RA = 2148570292u;
                func_8006D58C(c, m);
                c.V1 = m.ReadU32(c.S0);
                c.V1 <<= 6;
                c.V1 += c.S2;
                c.V0 = (uint)m.ReadU16(c.V1 + 34);
                // The sum is stored as 16 bits, so it wraps: 0xFFFF+2 becomes 1.
                c.V0 += c.S3;
                m.WriteU16(c.V1 + 34, (ushort)c.V0);
                c.V1 = m.ReadU32(c.S0);
                c.S1 += 1;
                c.V1 <<= 6;
                c.V1 += c.S2;
                c.V0 = (uint)m.ReadU16(c.V1 + 36);
                c.V0 += c.S3;
                m.WriteU16(c.V1 + 36, (ushort)c.V0);
                // Runs exactly twice. The pointer moves 4 bytes to the second word only when the
                // loop continues.
                c.V0 = (int)c.S1 < 2 ? 1u : 0u;
                if (c.V0 == 0)
                    break;
                c.S0 += 4;
            }

            c.RA = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP += 40;
        }
        return;
    }
    /// <summary>
    /// Handler for a record in A0. It refreshes the position from func_8007FB10 and counts +32 up.
    /// From +34 on it scales the values at +38/+40/+42 and raises the shift at +24. It makes two
    /// func_8005D6FC calls, and once +32 reaches +36 it calls func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010951C(CpuContext c, IMemory m)
    {
        unchecked
        {
            CallRing.Enter(2148570396u);

            c.SP -= 56;
            m.WriteU32(c.SP + 44, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 32, c.S0);
            c.S0 = 2148597760u;
            c.S0 -= 22352;
            c.A1 = c.S0;
            c.A3 = 0;
            c.V0 = 4294967231u;
            c.V1 = 2148335616u;
            m.WriteU32(c.SP + 48, c.RA);
            m.WriteU32(c.SP + 40, c.S2);
            m.WriteU32(c.SP + 36, c.S1);
            // The signed index at +52 selects both the 80-byte entry for A2 and the 1620-byte
            // record for A0, as in func_80109104.
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 52);
            c.V1 += 25072;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0);
            c.V0 = c.A0 << 2;
            c.V0 += c.A0;
            c.V0 <<= 4;
            c.V0 += c.V1;
            c.A2 = m.ReadU32(c.V0 + 56);
            c.V0 = c.A0 << 3;
            c.V0 -= c.A0;
            c.V0 <<= 2;
            c.V0 -= c.A0;
            c.V1 = c.V0 << 4;
            c.V1 -= c.V0;
            c.V1 <<= 2;
            c.A0 = 2148204544u;
            c.A0 -= 9852;
            c.A0 = c.V1 + c.A0;
            c.RA = 2148570528u;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 8);
            c.V1 = (uint)m.ReadU16(c.S3 + 18);
            m.WriteU16(c.S3 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 10);
            m.WriteU16(c.S3 + 10, (ushort)c.V0);
            c.A0 = (uint)m.ReadU16(c.S0 + 12);
            c.V0 = (uint)m.ReadU16(c.S3 + 32);
            // +18 gains 75 on every call and wraps at 16 bits.
            c.V1 += 75;
            m.WriteU16(c.S3 + 18, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 34);
            // Increments the counter at +32, then sign-extends it by <<16 and >>16 so the
            // comparison with +34 is a signed 16-bit one.
            c.V0 += 1;
            m.WriteU16(c.S3 + 32, (ushort)c.V0);
            c.V0 <<= 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            m.WriteU16(c.S3 + 12, (ushort)c.A0);
            // Runs on every call once the counter is at least +34, not just the first one.
            if (c.V0 == 0)
            {
                c.A0 = c.S3;
                c.A1 = (uint)m.ReadU16(c.S3 + 38);
                c.A2 = (uint)m.ReadU16(c.S3 + 40);
                c.A3 = (uint)m.ReadU16(c.S3 + 42);
                // Each of +38, +40, +42 is sign-extended, and its arithmetic >>2 is subtracted,
                // giving x-(x>>2): 128 → 96, -5 → -5-(-2) = -3.
                c.A1 <<= 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 18);
                c.A1 = c.V0 - c.A1;
                c.A2 <<= 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 18);
                c.A2 = c.V0 - c.A2;
                c.A3 <<= 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 18);
                c.A3 = c.V0 - c.A3;
                c.RA = 2148570668u;
                func_8006D58C(c, m);
                c.V0 = (uint)m.ReadU16(c.S3 + 24);
                c.V0 += 1;
                // Bumps the shift count at +24 after the scaled func_8005D6FC call, dimming the
                // later colour arguments.
                m.WriteU16(c.S3 + 24, (ushort)c.V0);
            }

            // First func_8005D6FC call, with A0 = 0, the position from +8/+10/+12, and 48, 240,
            // 255 each shifted right by +24. A shift of 2 gives 12, 60, 63. A C# int shift uses
            // only the low five bits of the count.
            c.A0 = 0;
            c.S0 = 48;
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S3 + 10);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 24);
            c.A3 = (uint)(short)m.ReadU16(c.S3 + 12);
            c.V0 = (uint)((int)c.S0 >> (int)c.V0);
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 24);
            c.S1 = 240;
            c.V0 = (uint)((int)c.S1 >> (int)c.V0);
            m.WriteU32(c.SP + 20, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 24);
            c.S2 = 255;
            c.V0 = (uint)((int)c.S2 >> (int)c.V0);
            m.WriteU32(c.SP + 24, c.V0);
            c.RA = 2148570752u;
            func_8005D6FC(c, m);
            // The second call rebuilds the same arguments from the record and the constants in
            // S0–S2, differing only in A0 = 1.
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S3 + 10);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 24);
            c.A3 = (uint)(short)m.ReadU16(c.S3 + 12);
            c.S0 = (uint)((int)c.S0 >> (int)c.V0);
            m.WriteU32(c.SP + 16, c.S0);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 24);
            c.S1 = (uint)((int)c.S1 >> (int)c.V0);
            m.WriteU32(c.SP + 20, c.S1);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 24);
            c.A0 = 1;
            c.S2 = (uint)((int)c.S2 >> (int)c.V0);
            m.WriteU32(c.SP + 24, c.S2);
            c.RA = 2148570812u;
            func_8005D6FC(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 32);
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 36);
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            // Once the counter reaches the limit at +36 the record is passed to func_80043B50.
            if (c.V0 == 0)
            {
                c.A0 = c.S3;
                c.RA = 2148570844u;
                func_80043B50(c, m);
            }

            c.RA = m.ReadU32(c.SP + 48);
            c.S3 = m.ReadU32(c.SP + 44);
            c.S2 = m.ReadU32(c.SP + 40);
            c.S1 = m.ReadU32(c.SP + 36);
            c.S0 = m.ReadU32(c.SP + 32);
            c.SP += 56;
        }
        return;
    }
    /// <summary>
    /// Handler for a record in A0. It adds the steps at +32/+34 to the position at +8/+10, raises
    /// +18 by 75 and shrinks +20/+22 toward +24. It calls func_80043B50 when the position at +8
    /// leaves a range read from a table.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801096F8(CpuContext c, IMemory m)
    {
        unchecked
        {
            CallRing.Enter(2148570872u);

            // Only RA is saved because no S registers are used.
            c.SP -= 24;
            c.A2 = c.A0;
            m.WriteU32(c.SP + 16, c.RA);
            c.V0 = (uint)m.ReadU16(c.A2 + 8);
            c.A0 = (uint)m.ReadU16(c.A2 + 32);
            c.V1 = (uint)m.ReadU16(c.A2 + 10);
            c.A1 = (uint)m.ReadU16(c.A2 + 34);
            // 16-bit additions, so the position wraps rather than saturating.
            c.V0 += c.A0;
            m.WriteU16(c.A2 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A2 + 18);
            c.A0 = (uint)(short)m.ReadU16(c.A2 + 20);
            c.V1 += c.A1;
            m.WriteU16(c.A2 + 10, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 24);
            c.V0 += 75;
            // Signed compare of +24 against +20. +20 drops by 256 only while +24 is smaller, e.g.
            // 8192 stops at 6144 after eight calls.
            c.V1 = (int)c.V1 < (int)c.A0 ? 1u : 0u;
            m.WriteU16(c.A2 + 18, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.A2 + 20);
            c.V0 -= 256;
            if (c.V1 != 0)
                m.WriteU16(c.A2 + 20, (ushort)c.V0);

            c.V1 = (uint)(short)m.ReadU16(c.A2 + 22);
            c.V0 = (uint)(short)m.ReadU16(c.A2 + 24);
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            c.V1 = (uint)m.ReadU16(c.A2 + 22);
            // Both branches compute +22-256, but only the taken-when-less branch stores it, so +22
            // behaves like +20.
            if (c.V0 == 0)
            {
                c.V0 = c.V1 - 256;
            }
            else
            {
                c.V0 = c.V1 - 256;
                m.WriteU16(c.A2 + 22, (ushort)c.V0);
            }

            // The global word at 0x800B0000-20536 selects an 8-byte entry at 0x800A0000+5968.
            // Index 3 reads offset 24.
            c.V1 = 2148139008u;
            c.V0 = 2148204544u;
            c.V0 = m.ReadU32(c.V0 - 20536);
            c.V1 += 5968;
            c.V0 <<= 3;
            c.A0 = c.V0 + c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.A0);
            c.V1 = (uint)(short)m.ReadU16(c.A2 + 8);
            c.V0 = 0u - c.V0;
            // The position at +8 is out of range if it is below the negated first halfword or
            // above the second. With 160 and 160, -161 and 161 are out while -160 and 160 stay.
            c.V0 = (int)c.V1 < (int)c.V0 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 2);
                c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            }
            if (c.V0 != 0)
            {
                c.A0 = c.A2;
                c.RA = 2148571064u;
                func_80043B50(c, m);
            }

            c.RA = m.ReadU32(c.SP + 16);
            c.SP += 24;
        }
        return;
    }
    /// <summary>
    /// Same steps as ptr_8010951C without the two func_8005D6FC calls, and with the 1620-byte
    /// record reached as -11472+1620. For a record from func_801092C4 with A1 = 10, scaling runs at
    /// counts 8 through 12, and count 12 also calls func_80043B50.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801097C8(CpuContext c, IMemory m)
    {
        unchecked
        {
            CallRing.Enter(2148571080u);

            c.SP -= 40;
            m.WriteU32(c.SP + 28, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = 2148597760u;
            c.S0 -= 22352;
            c.A1 = c.S0;
            c.A3 = 0;
            c.V0 = 4294967231u;
            c.V1 = 2148335616u;
            m.WriteU32(c.SP + 32, c.RA);
            c.A0 = (uint)(short)m.ReadU16(c.S1 + 52);
            c.V1 += 25072;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, 0);
            c.V0 = c.A0 << 2;
            c.V0 += c.A0;
            c.V0 <<= 4;
            c.V0 += c.V1;
            c.V1 = 2148204544u;
            c.V1 -= 11472;
            c.A2 = m.ReadU32(c.V0 + 56);
            c.V0 = c.A0 << 3;
            c.V0 -= c.A0;
            c.V0 <<= 2;
            c.V0 -= c.A0;
            c.A0 = c.V0 << 4;
            c.A0 -= c.V0;
            c.A0 <<= 2;
            c.V1 += 1620;
            c.A0 += c.V1;
            c.RA = 2148571208u;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.S0 + 8);
            c.V1 = (uint)m.ReadU16(c.S1 + 18);
            m.WriteU16(c.S1 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 10);
            m.WriteU16(c.S1 + 10, (ushort)c.V0);
            c.A0 = (uint)m.ReadU16(c.S0 + 12);
            c.V0 = (uint)m.ReadU16(c.S1 + 32);
            c.V1 += 75;
            m.WriteU16(c.S1 + 18, (ushort)c.V1);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 34);
            c.V0 += 1;
            m.WriteU16(c.S1 + 32, (ushort)c.V0);
            c.V0 <<= 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            m.WriteU16(c.S1 + 12, (ushort)c.A0);
            if (c.V0 == 0)
            {
                c.A0 = c.S1;
                c.A1 = (uint)m.ReadU16(c.S1 + 38);
                c.A2 = (uint)m.ReadU16(c.S1 + 40);
                c.A3 = (uint)m.ReadU16(c.S1 + 42);
                // Same x-(x>>2) scaling as in ptr_8010951C, so 128 → 96 on each call past +34.
                c.A1 <<= 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 18);
                c.A1 = c.V0 - c.A1;
                c.A2 <<= 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 18);
                c.A2 = c.V0 - c.A2;
                c.A3 <<= 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 18);
                c.A3 = c.V0 - c.A3;
                c.RA = 2148571348u;
                func_8006D58C(c, m);
                c.V0 = (uint)m.ReadU16(c.S1 + 24);
                c.V0 += 1;
                m.WriteU16(c.S1 + 24, (ushort)c.V0);
            }

            // Checked after the scaling, so on the call that reaches +36 the record is both scaled
            // and passed to func_80043B50.
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32);
            c.V1 = (uint)(short)m.ReadU16(c.S1 + 36);
            c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.S1;
                c.RA = 2148571396u;
                func_80043B50(c, m);
            }

            c.RA = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP += 40;
        }
        return;
    }
}
