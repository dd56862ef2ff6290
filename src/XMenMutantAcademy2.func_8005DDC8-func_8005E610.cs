/*
 * Runs a counter-driven sequence and a set of per-index helpers over shared tables in memory.
 * func_8005DDC8 is called repeatedly with an index in A0. The counter at GP+0x5D8 decides which
 * steps run on each call, then advances by one and returns to -1 after passing 30. func_8005E14C
 * performs the same rewind of that counter and of the words at GP+0xEF4 and GP+0xEF8.
 * func_8005E164 fills a 64-byte slot whose +0x38 word is set to 0x8005E248, the address in
 * ptr_8005E248's name, and ptr_8005E248 steps such a slot for ten calls before handing it to
 * func_80043B50. func_8005E354, func_8005E400 and func_8005E51C work on a table with a 1620-byte
 * stride starting at 0x800AD984, whose signed halfword at +0x440 is an index's item count;
 * func_8005E5F0 and func_8005E610 are thin wrappers.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8005DDC8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005DDC8u);
        // Reserves a 0x70-byte frame whose top words hold RA and S0-S3 until the end, while
        // SP+0x10 and SP+0x14 carry stacked call arguments and SP+0x18 is the buffer handed to
        // func_8007FB10.
        c.SP -= 0x70u;
        m.WriteU32(c.SP + 0x64u, c.S3);
        c.S3 = c.A0;
        c.V1 = 0x800B0000u;
        c.V1 = m.ReadU32(c.V1 - 0x5038u);
        c.V0 = 0x6u;
        m.WriteU32(c.SP + 0x68u, c.RA);
        m.WriteU32(c.SP + 0x60u, c.S2);
        m.WriteU32(c.SP + 0x5Cu, c.S1);
        // When the word at 0x800B0000-0x5038 equals 6, GP+0xEF4 is set to 1, which later skips
        // func_80047B68 and func_80047CB4; otherwise GP+0xEF4 keeps what it held.
        if (c.V1 != c.V0)
        {
            m.WriteU32(c.SP + 0x58u, c.S0);
        }
        else
        {
            m.WriteU32(c.SP + 0x58u, c.S0);
            c.V0 = 0x1u;
            m.WriteU32(c.GP + 0xEF4u, c.V0);
        }
        // Builds 1620*S3: S3*8-S3 = 7*S3, times 4 = 28*S3, minus S3 = 27*S3, times 16 minus itself
        // = 405*S3, times 4 = 1620*S3; index 2 lands 3240 bytes past 0x800AD984.
        c.V0 = c.S3 << 3;
        c.V0 -= c.S3;
        c.V0 <<= 2;
        c.V0 -= c.S3;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.A0 = 0x800B0000u;
        c.A0 -= 0x267Cu;
        c.A0 = c.V1 + c.A0;
        c.A1 = c.SP + 0x18u;
        c.V1 = 0x800D0000u;
        c.V1 += 0x61F0u;
        // A second table uses an 80-byte stride (S3*5*16) from 0x800D61F0; its word at +0x1C is
        // the third argument here and is also passed to func_8005D86C below.
        c.V0 = c.S3 << 2;
        c.V0 += c.S3;
        c.V0 <<= 4;
        c.V0 += c.V1;
        // Both stacked arguments are zero; the signed halfwords at SP+0x20, +0x22 and +0x24 of the
        // buffer are read after this call and reused below.
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.A2 = m.ReadU32(c.V0 + 0x1Cu);
        c.A3 = 0u;
        c.RA = 0x8005DE54u;
        func_8007FB10(c, m);
        // The counter is compared signed, so the rewound value -1 also counts as below 20.
        c.V0 = m.ReadU32(c.GP + 0x5D8u);
        c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
        if (c.V0 != 0u)
        {
            // Five passes, each drawing three func_8003246C results: (r&0x3F)-16 gives -16..47,
            // (r&0x3F)-32 gives -32..31 and (r&0x1F)-16 gives -16..15. These go with the three
            // buffer halfwords to func_8004431C, followed by func_800436F8(0x3C, 0x3C, 0xFF) and
            // func_800437DC(2).
            c.S2 = 0;
            do
            {
                c.S2++;
                c.RA = 0x8005DE74u;
                func_8003246C(c, m);
                c.S0 = c.V0 & 0x3Fu;
                c.S0 -= 0x10u;
                c.RA = 0x8005DE80u;
                func_8003246C(c, m);
                c.S1 = c.V0 & 0x3Fu;
                c.S1 -= 0x20u;
                c.RA = 0x8005DE8Cu;
                func_8003246C(c, m);
                c.A3 = c.S0;
                c.V0 &= 0x1Fu;
                c.A0 = (uint)(short)m.ReadU16(c.SP + 0x20u);
                c.A1 = (uint)(short)m.ReadU16(c.SP + 0x22u);
                c.A2 = (uint)(short)m.ReadU16(c.SP + 0x24u);
                c.V0 -= 0x10u;
                m.WriteU32(c.SP + 0x10u, c.S1);
                m.WriteU32(c.SP + 0x14u, c.V0);
                c.RA = 0x8005DEB0u;
                func_8004431C(c, m);
                c.A0 = 0x3Cu;
                c.A1 = c.A0;
                c.A2 = 0xFFu;
                c.RA = 0x8005DEC0u;
                func_800436F8(c, m);
                c.A0 = 0x2u;
                c.RA = 0x8005DEC8u;
                func_800437DC(c, m);
                c.V0 = (uint)((int)c.S2 < 5 ? 1 : 0);
            } while (c.V0 != 0u);
        }
        // Only on step 0: if GP+0xEF8 is 2 or 3 (the unsigned test (v-2)<2 covers both bounds),
        // func_8005A624's result selects a 1580-byte record from 0x800B3288 whose +0x5F8 word is
        // set. Either way the word at 0x800B0000-0x4C38 becomes 1.
        c.V0 = m.ReadU32(c.GP + 0x5D8u);
        if (c.V0 != 0u)
        {
            c.V0 &= 0x3u;
        }
        else
        {
            c.V0 &= 0x3u;
            c.V0 = m.ReadU32(c.GP + 0xEF8u);
            c.V0 -= 0x2u;
            c.V0 = (uint)(c.V0 < 2u ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 0x1u;
            }
            else
            {
                c.V0 = 0x1u;
                c.RA = 0x8005DF04u;
                func_8005A624(c, m);
                c.A1 = 0x800B0000u;
                c.A1 += 0x3288u;
                // Computes 1580*V0: 3*V0 plus 96*V0 is 99*V0, times 4 is 396*V0, minus V0 is
                // 395*V0, times 4 is 1580*V0.
                c.V1 = c.V0 << 1;
                c.V1 += c.V0;
                c.A0 = c.V1 << 5;
                c.V1 += c.A0;
                c.V1 <<= 2;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.V1 += c.A1;
                c.V0 = 0x80060000u;
                c.V0 -= 0x57A0u;
                m.WriteU32(c.V1 + 0x5F8u, c.V0);
                c.V0 = 0x1u;
            }
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 0x4C38u, c.V0);
            c.V0 = m.ReadU32(c.GP + 0x5D8u);
            c.V0 &= 0x3u;
        }
        // Runs when the counter is a multiple of four (0, 4, ... 28; -1 gives 3 and is skipped).
        // It calls func_8005DC60 with the first buffer halfword offset by -256..255 and the second
        // by -512..511, from masked func_8003246C results.
        if (c.V0 == 0u)
        {
            c.RA = 0x8005DF60u;
            func_8003246C(c, m);
            c.S0 = (uint)(short)m.ReadU16(c.SP + 0x20u);
            c.V0 &= 0x1FFu;
            c.S0 += c.V0;
            c.S0 -= 0x100u;
            c.RA = 0x8005DF74u;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.V0 &= 0x3FFu;
            c.A1 = (uint)(short)m.ReadU16(c.SP + 0x22u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 0x24u);
            c.A1 += c.V0;
            c.A1 -= 0x200u;
            c.RA = 0x8005DF90u;
            func_8005DC60(c, m);
        }
        // Step 0 makes ten func_8005D86C calls here and, being below 20 too, two more in the next
        // block, twelve in all; other steps below 20 make only two.
        c.V0 = m.ReadU32(c.GP + 0x5D8u);
        if (c.V0 != 0u)
        {
            c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
            c.S2 = 0u;
            c.V1 = 0x800D0000u;
            c.V1 += 0x61F0u;
            c.V0 = c.S3 << 2;
            c.V0 += c.S3;
            c.V0 <<= 4;
            c.S0 = c.V0 + c.V1;
            c.A0 = c.S3;
            while (true)
            {
                c.A2 = 0x3Cu;
                c.A3 = c.A2;
                c.V0 = 0x80u;
                m.WriteU32(c.SP + 0x10u, c.V0);
                c.A1 = m.ReadU32(c.S0 + 0x1Cu);
                c.S2++;
                c.RA = 0x8005DFDCu;
                func_8005D86C(c, m);
                c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A0 = c.S3;
            }
            c.A0 = c.S3;
            c.V0 = m.ReadU32(c.GP + 0x5D8u);
            c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
        }
        if (c.V0 == 0u)
        {
            c.V1 = 0x800D0000u;
        }
        else
        {
            c.V1 = 0x800D0000u;
            c.S2 = 0u;
            c.V1 += 0x61F0u;
            c.V0 = c.S3 << 2;
            c.V0 += c.S3;
            c.V0 <<= 4;
            c.S0 = c.V0 + c.V1;
            c.A0 = c.S3;
            while (true)
            {
                c.A2 = 0x3Cu;
                c.A3 = c.A2;
                c.V0 = 0x80u;
                m.WriteU32(c.SP + 0x10u, c.V0);
                c.A1 = m.ReadU32(c.S0 + 0x1Cu);
                c.S2++;
                c.RA = 0x8005E034u;
                func_8005D86C(c, m);
                c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A0 = c.S3;
            }
            c.A0 = c.S3;
        }
        // The word at 0x800B0000-0x5710 is 1 only after a step-0 call that found the word at
        // 0x800B0000-0x578C zero, a path that also stores 2 and 0xFF beside it; every other call
        // clears it.
        bool flagWritten = false;
        c.V0 = m.ReadU32(c.GP + 0x5D8u);
        if (c.V0 == 0u)
        {
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x578Cu);
            if (c.V0 != 0u)
            {
                c.V0 = 0x1u;
            }
            else
            {
                c.V0 = 0x1u;
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 0x5710u, c.V0);
                c.V0 = 0x2u;
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 0x5704u, c.V0);
                c.V0 = 0xFFu;
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 0x5708u, c.V0);
                flagWritten = true;
            }
        }
        if (!flagWritten)
        {
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 0x5710u, 0u);
        }
        // On step 2, func_80047B68 runs unless GP+0xEF4 is set.
        c.V1 = m.ReadU32(c.GP + 0x5D8u);
        c.V0 = 0x2u;
        if (c.V1 == c.V0)
        {
            c.V0 = m.ReadU32(c.GP + 0xEF4u);
            if (c.V0 == 0u)
            {
                c.RA = 0x8005E0BCu;
                func_80047B68(c, m);
            }
        }
        // A cycle runs from -1 through 30, 32 calls. Once the stored value reaches 31 it is
        // rewound to -1 and GP+0xEF4 and GP+0xEF8 are cleared, with func_80047CB4 called first
        // when GP+0xEF4 is zero.
        c.V0 = m.ReadU32(c.GP + 0x5D8u);
        c.V0 += 0x1u;
        m.WriteU32(c.GP + 0x5D8u, c.V0);
        c.V0 = (uint)((int)c.V0 < 31 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = m.ReadU32(c.GP + 0xEF4u);
            if (c.V0 != 0u)
            {
                c.V0 = 0xFFFFFFFFu;
            }
            else
            {
                c.V0 = 0xFFFFFFFFu;
                c.RA = 0x8005E0F0u;
                func_80047CB4(c, m);
                c.V0 = 0xFFFFFFFFu;
            }
            m.WriteU32(c.GP + 0x5D8u, c.V0);
            c.V0 = 0x800E0000u;
            c.V1 = m.ReadU32(c.V0 - 0x1400u);
            c.V0 = 0x4u;
            m.WriteU32(c.GP + 0xEF4u, 0u);
            m.WriteU32(c.GP + 0xEF8u, 0u);
            // The word at 0x800B0000-0x4C38 set on step 0 is cleared at cycle end, unless the word
            // at 0x800E0000-0x1400 is 4 and the dispatched call at 0x801F229C returns 5 in V0.
            bool keepState = false;
            if (c.V1 == c.V0)
            {
                c.RA = 0x8005E11Cu;
                Dispatcher.Call(c, m, 0x801F229Cu);
                c.V1 = 0x5u;
                keepState = c.V0 == c.V1;
            }
            if (!keepState)
            {
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 0x4C38u, 0u);
            }
        }
        c.RA = m.ReadU32(c.SP + 0x68u);
        c.S3 = m.ReadU32(c.SP + 0x64u);
        c.S2 = m.ReadU32(c.SP + 0x60u);
        c.S1 = m.ReadU32(c.SP + 0x5Cu);
        c.S0 = m.ReadU32(c.SP + 0x58u);
        c.SP += 0x70u;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8005E14C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005E14Cu);
        // Sets the counter read by func_8005DDC8 to -1, so its next call starts a new 32-call
        // cycle; unlike that method's end-of-cycle path this calls nothing and leaves the word at
        // 0x800B0000-0x4C38 alone.
        c.V0 = 0xFFFFFFFFu;
        m.WriteU32(c.GP + 0x5D8u, c.V0);
        m.WriteU32(c.GP + 0xEF4u, 0u);
        m.WriteU32(c.GP + 0xEF8u, 0u);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8005E164(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005E164u);
        c.SP -= 0x28u;
        m.WriteU32(c.SP + 0x14u, c.S1);
        // The four arguments are kept in S1-S4 because func_80043984 runs before they are used.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x18u, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 0x1Cu, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x20u, c.S4);
        c.S4 = c.A3;
        m.WriteU32(c.SP + 0x24u, c.RA);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x8005E194u;
        // func_80043984's result is stored at 0x800B0000-0x4E58 in every case; -1 means no slot,
        // and the method returns without writing one.
        func_80043984(c, m);
        c.S0 = c.V0;
        c.V0 = 0xFFFFFFFFu;
        c.At = 0x800B0000u;
        m.WriteU32(c.At - 0x4E58u, c.S0);
        if (c.S0 == c.V0)
        {
            c.V0 = 0x800B0000u;
        }
        else
        {
            c.V0 = 0x800B0000u;
            c.V0 -= 0xD18u;
            // The slot address is 0x800B0000-0xD18 plus index*64.
            c.S0 <<= 6;
            c.S0 += c.V0;
            c.A0 = c.S0;
            c.A1 = 0x40u;
            c.V0 = 0x80060000u;
            c.V0 -= 0x1DB8u;
            // The stored value 0x8005E248 matches ptr_8005E248's name, and that method reads the
            // +0x8, +0xA, +0x16, +0x18 and +0x34 fields set here.
            m.WriteU32(c.S0 + 0x38u, c.V0);
            c.V0 = 0x1Bu;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16(c.S0 + 0x2u, (ushort)c.V0);
            c.RA = 0x8005E1E0u;
            func_8006D58C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x2u;
            c.V0 = 0xDACu;
            // Starting state: +0x16 is 2000 and +0x1E is -100 (0xFFFFFF9C cut to 16 bits).
            // Arguments A0-A2 go to +0x8, +0xA and +0xC and the +0x18 tick counter starts at 0. A3
            // goes to +0x34, whose sign picks which way ptr_8005E248 moves +0x8.
            m.WriteU16(c.A0 + 0x14u, (ushort)c.V0);
            c.V0 = 0x7D0u;
            m.WriteU16(c.A0 + 0x16u, (ushort)c.V0);
            c.V0 = 0xFFFFFF9Cu;
            m.WriteU16(c.A0 + 0x8u, (ushort)c.S1);
            m.WriteU16(c.A0 + 0xAu, (ushort)c.S2);
            m.WriteU16(c.A0 + 0xCu, (ushort)c.S3);
            m.WriteU16(c.A0 + 0x18u, (ushort)0u);
            m.WriteU8(c.A0 + 0x4u, (byte)0u);
            m.WriteU16(c.A0 + 0xEu, (ushort)0u);
            m.WriteU16(c.A0 + 0x10u, (ushort)0u);
            m.WriteU16(c.A0 + 0x12u, (ushort)0u);
            m.WriteU16(c.A0 + 0x1Eu, (ushort)c.V0);
            m.WriteU16(c.A0 + 0x34u, (ushort)c.S4);
            c.RA = 0x8005E228u;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x24u);
        c.S4 = m.ReadU32(c.SP + 0x20u);
        c.S3 = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x28u;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ptr_8005E248(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005E248u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 0x14u, c.RA);
        // Each halfword at +0x26, +0x28 and +0x2A is sign-extended and reduced by itself shifted
        // right 3 arithmetically, v minus floor(v/8): 800 becomes 700 and -9 becomes -9-(-2) = -7.
        // The results go to func_8006D58C with the slot.
        c.A1 = (uint)m.ReadU16(c.S0 + 0x26u);
        c.A2 = (uint)m.ReadU16(c.S0 + 0x28u);
        c.A3 = (uint)m.ReadU16(c.S0 + 0x2Au);
        c.A1 <<= 16;
        c.T0 = (uint)((int)c.A1 >> 16);
        c.A1 = (uint)((int)c.A1 >> 19);
        c.A2 <<= 16;
        c.V1 = (uint)((int)c.A2 >> 16);
        c.A2 = (uint)((int)c.A2 >> 19);
        c.A3 <<= 16;
        c.V0 = (uint)((int)c.A3 >> 16);
        c.A3 = (uint)((int)c.A3 >> 19);
        c.A1 = c.T0 - c.A1;
        c.A2 = c.V1 - c.A2;
        c.A3 = c.V0 - c.A3;
        c.RA = 0x8005E298u;
        func_8006D58C(c, m);
        // For the first five calls (+0x18 below 5) +0x16 rises by 800 and +0xA drops by 16, then
        // +0x16 falls by 1100 and +0xA rises by 24. From 2000, +0x16 goes up to 6000 and down to
        // 500, and +0xA ends 40 above its start.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18u);
        c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
        if (c.V0 != 0u)
        {
            c.V0 = (uint)m.ReadU16(c.S0 + 0x16u);
            c.V1 = (uint)m.ReadU16(c.S0 + 0xAu);
            c.V0 += 0x320u;
            c.V1 -= 0x10u;
        }
        else
        {
            c.V0 = (uint)m.ReadU16(c.S0 + 0x16u);
            c.V1 = (uint)m.ReadU16(c.S0 + 0xAu);
            c.V0 -= 0x44Cu;
            c.V1 += 0x18u;
        }
        m.WriteU16(c.S0 + 0x16u, (ushort)c.V0);
        m.WriteU16(c.S0 + 0xAu, (ushort)c.V1);
        // Each call moves +0x8 by 0..15 (func_8003246C result masked with 0xF), downward when the
        // +0x34 halfword is negative and upward when it is zero or positive.
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x34u);
        if ((int)c.V0 < 0)
        {
            c.RA = 0x8005E2F0u;
            func_8003246C(c, m);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x8u);
            c.V0 &= 0xFu;
            c.V1 -= c.V0;
        }
        else
        {
            c.RA = 0x8005E308u;
            func_8003246C(c, m);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x8u);
            c.V0 &= 0xFu;
            c.V1 += c.V0;
        }
        m.WriteU16(c.S0 + 0x8u, (ushort)c.V1);
        // The tick counter is stored before the compare, so the tenth call, which brings it to 10,
        // passes the slot to func_80043B50.
        c.V0 = (uint)m.ReadU16(c.S0 + 0x18u);
        c.V0 += 0x1u;
        m.WriteU16(c.S0 + 0x18u, (ushort)c.V0);
        c.V0 <<= 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A0 = c.S0;
            c.RA = 0x8005E344u;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8005E354(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005E354u);
        // T0 plus 1620*(A0+1) equals 0x800AD984 plus 1620*A0 (0x2CD0-0x654 = 0x267C), so the
        // halfword at +0x440 is the item count of entry A0 in the table func_8005E400 uses.
        c.V0 = 0x800B0000u;
        c.T0 = c.V0 - 0x2CD0u;
        c.A3 = c.A0 + 0x1u;
        c.V1 = c.A3 << 3;
        c.V1 -= c.A3;
        c.V1 <<= 2;
        c.V1 -= c.A3;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.T0;
        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x440u);
        if ((int)c.V0 <= 0)
        {
            c.A2 = 0u;
        }
        else
        {
            c.A2 = 0u;
            c.V0 = 0x80100000u;
            c.T1 = c.V0 - 0x25B8u;
            c.V0 = c.A3 << 2;
            // Writes the byte in A1 to positions 0..count-1 of row A0+1 among 40-byte rows from
            // 0x80100000-0x25B8 (A3*5*8 = 40*A3); a count of zero or less writes none, and the
            // count is re-read every pass.
            while (true)
            {
                c.V0 += c.A3;
                c.V0 <<= 3;
                c.V0 = c.A2 + c.V0;
                c.V0 += c.T1;
                m.WriteU8(c.V0, (byte)c.A1);
                c.V0 = c.A3;
                c.V1 = c.V0 << 3;
                c.V1 -= c.V0;
                c.V1 <<= 2;
                c.V1 -= c.V0;
                c.V0 = c.V1 << 4;
                c.V0 -= c.V1;
                c.V0 <<= 2;
                c.V0 += c.T0;
                c.V0 = (uint)(short)m.ReadU16(c.V0 + 0x440u);
                c.A2++;
                c.V0 = (uint)((int)c.A2 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.V0 = c.A3 << 2;
            }
            c.V0 = c.A3 << 2;
        }
        // Byte A0 of the array at 0x800B0000-0x4BD7 is set to 1 whether or not the loop ran.
        c.V0 = 0x800B0000u;
        c.V0 -= 0x4BD7u;
        c.V0 = c.A0 + c.V0;
        c.V1 = 0x1u;
        m.WriteU8(c.V0, (byte)c.V1);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8005E400(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005E400u);
        // A0 (kept in S2) is the table index, A1 (S3) an item number passed to func_8007FB10 and
        // func_8007F96C, and A2 and A3 (S0, S5) are two reference values.
        c.SP -= 0x78u;
        m.WriteU32(c.SP + 0x60u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x64u, c.S3);
        c.S3 = c.A1;
        m.WriteU32(c.SP + 0x58u, c.S0);
        c.S0 = c.A2;
        m.WriteU32(c.SP + 0x6Cu, c.S5);
        c.S5 = c.A3;
        c.V0 = c.S2 << 3;
        c.V0 -= c.S2;
        c.V0 <<= 2;
        c.V0 -= c.S2;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 0x68u, c.S4);
        c.S4 = c.V0 - 0x267Cu;
        m.WriteU32(c.SP + 0x5Cu, c.S1);
        c.S1 = c.V1 + c.S4;
        c.A0 = c.S1;
        c.A1 = c.SP + 0x18u;
        c.A2 = c.S3;
        c.A3 = 0u;
        m.WriteU32(c.SP + 0x70u, c.RA);
        m.WriteU32(c.SP + 0x10u, 0u);
        m.WriteU32(c.SP + 0x14u, 0u);
        c.RA = 0x8005E474u;
        func_8007FB10(c, m);
        // The halfword at SP+0x22 of the func_8007FB10 buffer is compared with A2: a distance of
        // 128 or more gives a base of 64, a smaller one gives half the distance.
        c.V1 = (uint)(short)m.ReadU16(c.SP + 0x22u);
        c.S0 = c.V1 - c.S0;
        if ((int)c.S0 < 0)
        {
            c.S0 = 0u - c.S0;
        }
        c.V0 = (uint)((int)c.S0 < 128 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.A2 = 0x40u;
        }
        else
        {
            c.A2 = 0x40u;
            c.A2 = (uint)((int)c.S0 >> 1);
        }
        // Its distance d from A3 adds 127-d when d is below 128. Example: halfword 100, A2 40 and
        // A3 -20 give base 30 and d 120, so 30+127-120 = 37; if both distances are 128 or more the
        // result is 64.
        c.V0 = c.V1 - c.S5;
        if ((int)c.V0 >= 0)
        {
            c.S0 = c.V0;
        }
        else
        {
            c.S0 = c.V0;
            c.S0 = 0u - c.S0;
        }
        c.V0 = (uint)((int)c.S0 < 128 ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = c.A2 + 0x7Fu;
        }
        else
        {
            c.V0 = c.A2 + 0x7Fu;
            c.A2 = c.V0 - c.S0;
        }
        c.A0 = c.S1;
        c.A1 = c.S3;
        c.A3 = c.A2;
        // The value is passed three times, in A2, A3 and the stacked fifth argument.
        m.WriteU32(c.SP + 0x10u, c.A2);
        c.RA = 0x8005E4D0u;
        func_8007F96C(c, m);
        // 1620*(S2+1) from 0x800AD984 minus 0x64F lands at offset 5 of entry S2 (0x654-0x64F = 5),
        // and that byte is cleared.
        c.V0 = c.S2 + 0x1u;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 = c.S4 + c.V0;
        m.WriteU8(c.V0 - 0x64Fu, (byte)0u);
        c.RA = m.ReadU32(c.SP + 0x70u);
        c.S5 = m.ReadU32(c.SP + 0x6Cu);
        c.S4 = m.ReadU32(c.SP + 0x68u);
        c.S3 = m.ReadU32(c.SP + 0x64u);
        c.S2 = m.ReadU32(c.SP + 0x60u);
        c.S1 = m.ReadU32(c.SP + 0x5Cu);
        c.S0 = m.ReadU32(c.SP + 0x58u);
        c.SP += 0x78u;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8005E51C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005E51Cu);
        c.SP -= 0x20u;
        m.WriteU32(c.SP + 0x18u, c.S2);
        c.S2 = c.A0;
        // Starts by writing 2 to each item byte of the index through func_8005E354, which also
        // sets the index's flag byte to 1.
        c.A1 = 0x2u;
        m.WriteU32(c.SP + 0x1Cu, c.RA);
        m.WriteU32(c.SP + 0x14u, c.S1);
        m.WriteU32(c.SP + 0x10u, c.S0);
        c.RA = 0x8005E53Cu;
        func_8005E354(c, m);
        c.A0 = 0x800B0000u;
        c.A0 -= 0x2CD0u;
        // Uses the same entry-S2 count lookup as func_8005E354; S1 keeps the entry address so the
        // count is re-read after each func_8005E400 call.
        c.V1 = c.S2 + 0x1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 += c.A0;
        c.V0 = (uint)(short)m.ReadU16(c.V1 + 0x440u);
        if ((int)c.V0 <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.S1 = c.V1;
            c.A0 = c.S2;
            while (true)
            {
                // Each item is passed to func_8005E400 with the current GP+0x5E4 and GP+0x5E8
                // words as its two reference values.
                c.A2 = m.ReadU32(c.GP + 0x5E4u);
                c.A3 = m.ReadU32(c.GP + 0x5E8u);
                c.A1 = c.S0;
                c.RA = 0x8005E590u;
                func_8005E400(c, m);
                c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x440u);
                c.S0++;
                c.V0 = (uint)((int)c.S0 < (int)c.V0 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                c.A0 = c.S2;
            }
            c.A0 = c.S2;
        }
        // GP+0x5E4 then rises by 20 and GP+0x5E8 falls by 20. A GP+0x5E4 above zero is reset to
        // -1500 (0xFFFFFA24), so it cycles from -1500 to 0. A GP+0x5E8 below -1500 is reset to 0:
        // -1500 becomes -1520, then 0.
        c.V0 = m.ReadU32(c.GP + 0x5E4u);
        c.V1 = m.ReadU32(c.GP + 0x5E8u);
        c.V0 += 0x14u;
        c.V1 -= 0x14u;
        m.WriteU32(c.GP + 0x5E4u, c.V0);
        m.WriteU32(c.GP + 0x5E8u, c.V1);
        if ((int)c.V0 <= 0)
        {
            c.V0 = 0xFFFFFA24u;
        }
        else
        {
            c.V0 = 0xFFFFFA24u;
            m.WriteU32(c.GP + 0x5E4u, c.V0);
        }
        c.V0 = (uint)((int)c.V1 < -0x5DC ? 1 : 0);
        if (c.V0 != 0u)
        {
            m.WriteU32(c.GP + 0x5E8u, 0u);
        }
        c.RA = m.ReadU32(c.SP + 0x1Cu);
        c.S2 = m.ReadU32(c.SP + 0x18u);
        c.S1 = m.ReadU32(c.SP + 0x14u);
        c.S0 = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x20u;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8005E5F0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005E5F0u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.RA);
        // With A0 unchanged as the index, writes 2 to each of its item bytes through
        // func_8005E354.
        c.A1 = 0x2u;
        c.RA = 0x8005E600u;
        func_8005E354(c, m);
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_8005E610(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8005E610u);
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.RA);
        // Passes A0 unchanged to func_8005E51C.
        c.RA = 0x8005E620u;
        func_8005E51C(c, m);
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
    }
}
