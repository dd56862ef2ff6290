/*
 * Four entry points each fill one 64-byte record, chosen by S2 from a table based at 0x800B0000
 * minus 3352. They differ only in the starting halfwords at +32 and +34, the word stored at +56,
 * and whether S6 is forced to 1. All four then run the same tail: they call helpers keyed by S7
 * and S5, and read a 12-bit value from a 1620-byte entry for S5 to decide whether to mirror the
 * sign of +32 and of two amounts derived from it. The tail then fills position and timer fields
 * and pops a 128-byte frame whose saved registers must already be in place. ptr_80108758 is a
 * per-call step that advances such a record's fields and calls func_80043B50 once its counter at
 * +24 reaches 30.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Entry with no prologue: it expects SP to point at a 128-byte frame holding RA at +120 and S0
    /// through S7 at +88 to +116, and it reads S2, S5, S6 and S7 as inputs. Unlike the other three
    /// entries it keeps S6 as passed, so the two helper calls near the end run only when S6 arrives
    /// as zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801084AC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801084ACu);
        // The record address is base plus S2 times 64 (the shift by 6); for example, S2 = 3 gives
        // base + 192.
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.V1 += c.V0;
        c.V0 = 180u;
        // 180 is the starting signed halfword at +32; the tail derives S4 and S3 from it and may
        // negate it.
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        // 0x80110000 minus 30888 is 0x80108758; the other three entries store 0x80110000 minus
        // 30736 instead.
        c.V0 = 0x80110000u;
        c.V0 -= 30888u;
        m.WriteU32(c.V1 + 56u, c.V0);
        // func_80010D3C gets S7 + 1 and 0, and its V0 result is stored at record +2 once it
        // returns.
        c.A0 = c.S7 + 1u;
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = (uint)m.ReadU16(c.S1 + 32u);
        c.A1 = 0u;
        // Shifting left 16 and then arithmetic right 16 sign-extends the halfword, while
        // arithmetic right 18 gives that value shifted down by 2, so S4 = v - (v >> 2); for 180
        // that is 180 - 45 = 135, and S3 later becomes 125.
        c.V0 <<= 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 >> 18);
        c.S4 = c.V1 - c.V0;
        // RA holds the return address a MIPS jal would leave for this call; it is reloaded before
        // each later call and restored from the frame at the end.
        c.RA = 0x8010859Cu;
        func_80010D3C(c, m);
        // func_8006D58C gets the record address plus three arguments of 128; the +2 store sits
        // between argument setup and the call, so it lands before func_8006D58C runs.
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x801085B4u;
        func_8006D58C(c, m);
        // The shift-and-subtract chain computes 1620 * S5: 8S5 - S5 = 7S5, times 4 is 28S5, minus
        // S5 is 27S5, times 15 (x16 - x) is 405S5, times 4 is 1620S5. A0 is thus entry S5 of a
        // 1620-byte-stride table at 0x800B0000 minus 9852; S5 = 2 gives base + 3240.
        c.V0 = c.S5 << 3;
        c.V0 -= c.S5;
        c.V0 <<= 2;
        c.V0 -= c.S5;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S0 = 0x800B0000u;
        c.S0 -= 9852u;
        c.A0 += c.S0;
        // A1 passes the stack buffer at SP+24; the halfwords read later at SP+32, SP+34 and SP+36
        // lie at offsets 8, 10 and 12 inside it.
        c.A1 = c.SP + 24u;
        // The fifth and sixth arguments go in the MIPS stack slots: SP+16 gets 0 and SP+20 gets
        // -50, written as 4294967246.
        c.V0 = 4294967246u;
        c.V1 = 0x800D0000u;
        c.V1 += 25072u;
        m.WriteU32(c.SP + 20u, c.V0);
        // 5 * S5 shifted left 4 is 80 * S5, so A2 is the word at +56 of entry S5 in an
        // 80-byte-stride table at 0x800D0000 plus 25072.
        c.V0 = c.S5 << 2;
        c.V0 += c.S5;
        c.V0 <<= 4;
        c.V0 += c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 0x80108610u;
        func_8007FB10(c, m);
        // This repeats the 1620 multiply for S5 + 1; subtracting 1604 then lands on offset 16 of
        // entry S5 (1620 - 1604 = 16), the same entry passed to func_8007FB10.
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.S0 += c.V1;
        c.V0 = (uint)m.ReadU16(c.S0 - 1604u);
        // Only the low 12 bits count. The first branch runs when they exceed 2048 (3000 gives
        // 952), and the mirrored branch runs for 0 through 2048, including exactly 2048.
        c.V0 &= 4095u;
        c.V0 -= 2048u;
        // S3 is taken before the branch, so in the mirrored case it becomes -(S4 - 10); with 180
        // the pair is -135 and -125.
        c.S3 = c.S4 - 10u;
        if ((int)c.V0 > 0)
        {
            m.WriteU8(c.S1 + 6u, 0);
            m.WriteU16(c.S1 + 16u, 0);
        }
        else
        {
            // Mirrored: both derived amounts and the halfword at +32 change sign, +6 becomes 1 and
            // +16 becomes 2048, so 180 at +32 turns into -180 (0xFF4C).
            c.S4 = 0u - c.S4;
            c.S3 = 0u - c.S3;
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        }
        // S0 is reset to the record address because it last pointed into the 1620-byte table.
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        // +36 is cleared first so it stays 0 whenever the S6 test skips func_80108AA0.
        m.WriteU16(c.S0 + 36u, 0);
        // Buffer halfwords are copied to +8, +10 and +12; the third is held in V1 and stored only
        // after the constant fields.
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        // Starting values: +20 = 4000, +22 = 1500, counter +24 = 0, byte +4 = 0, +30 = -100
        // (0xFF9C from 4294967196), and +52 keeps the low 16 bits of S5.
        c.V0 = 4000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.S0 + 24u, 0);
        m.WriteU8(c.S0 + 4u, 0);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        m.WriteU16(c.S0 + 52u, (ushort)c.S5);
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        // Both helpers get S5, S7 and the three sign-extended buffer halfwords, the third through
        // stack slot SP+16; the first gets S4 and the second S3 in slot SP+20, and their V0
        // results go to +26 and +36.
        if (c.S6 == 0u)
        {
            c.A0 = c.S5;
            c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801086F8u;
            func_80108910(c, m);
            c.A0 = c.S5;
            m.WriteU16(c.S0 + 26u, (ushort)c.V0);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S3);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8010871Cu;
            func_80108AA0(c, m);
            m.WriteU16(c.S0 + 36u, (ushort)c.V0);
        }
        // func_8006D400 gets the record address and 2 only after every field, including the
        // S6-dependent ones, is filled.
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8010872Cu;
        func_8006D400(c, m);
        // Restores RA and S0 through S7 from frame offsets +88 to +120 and releases 128 bytes;
        // nothing in this method pushed that frame.
        c.RA = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP += 128u;
    }

    /// <summary>
    /// Same tail as call_801084AC, but S6 is forced to 1, so the func_80108910 and func_80108AA0
    /// calls are skipped, +26 keeps its prior value and +36 stays 0. Entry values are +32 = 50 and
    /// +34 = -50, and +56 gets 0x80110000 minus 30736.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801084D0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801084D0u);
        c.S6 = 1u;
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.V1 += c.V0;
        c.V0 = 50u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        // 4294967246 truncates to 0xFFCE, which is -50 as a signed halfword; call_801084AC leaves
        // +34 unwritten.
        c.V0 = 4294967246u;
        m.WriteU16(c.V1 + 34u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 -= 30736u;
        m.WriteU32(c.V1 + 56u, c.V0);
        c.A0 = c.S7 + 1u;
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = (uint)m.ReadU16(c.S1 + 32u);
        c.A1 = 0u;
        // For 50, the shift by 2 gives 12, so S4 = 38 and S3 = 28, or -38 and -28 if mirrored.
        c.V0 <<= 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 >> 18);
        c.S4 = c.V1 - c.V0;
        c.RA = 0x8010859Cu;
        func_80010D3C(c, m);
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x801085B4u;
        func_8006D58C(c, m);
        c.V0 = c.S5 << 3;
        c.V0 -= c.S5;
        c.V0 <<= 2;
        c.V0 -= c.S5;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S0 = 0x800B0000u;
        c.S0 -= 9852u;
        c.A0 += c.S0;
        c.A1 = c.SP + 24u;
        c.V0 = 4294967246u;
        c.V1 = 0x800D0000u;
        c.V1 += 25072u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = c.S5 << 2;
        c.V0 += c.S5;
        c.V0 <<= 4;
        c.V0 += c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 0x80108610u;
        func_8007FB10(c, m);
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.S0 += c.V1;
        // Offset 16 of entry S5 in the 1620-byte table, as in the other entries.
        c.V0 = (uint)m.ReadU16(c.S0 - 1604u);
        c.V0 &= 4095u;
        c.V0 -= 2048u;
        c.S3 = c.S4 - 10u;
        if ((int)c.V0 > 0)
        {
            m.WriteU8(c.S1 + 6u, 0);
            m.WriteU16(c.S1 + 16u, 0);
        }
        else
        {
            // Only +32 is negated here; +34 keeps the -50 written at entry.
            c.S4 = 0u - c.S4;
            c.S3 = 0u - c.S3;
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        }
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 36u, 0);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        c.V0 = 4000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.S0 + 24u, 0);
        m.WriteU8(c.S0 + 4u, 0);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        m.WriteU16(c.S0 + 52u, (ushort)c.S5);
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        // With S6 set to 1 at entry, this test is false unless a helper above changes S6.
        if (c.S6 == 0u)
        {
            c.A0 = c.S5;
            c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801086F8u;
            func_80108910(c, m);
            c.A0 = c.S5;
            m.WriteU16(c.S0 + 26u, (ushort)c.V0);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S3);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8010871Cu;
            func_80108AA0(c, m);
            m.WriteU16(c.S0 + 36u, (ushort)c.V0);
        }
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8010872Cu;
        func_8006D400(c, m);
        // Same 128-byte frame unwind as the other entries.
        c.RA = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP += 128u;
    }

    /// <summary>
    /// Variant with S6 forced to 1, +32 = 70 and +34 = -60 (4294967236 truncated), sharing the tail
    /// and the 0x80110000 minus 30736 word at +56 with call_801084D0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801084F8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801084F8u);
        c.S6 = 1u;
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.V1 += c.V0;
        c.V0 = 70u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 4294967236u;
        m.WriteU16(c.V1 + 34u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 -= 30736u;
        m.WriteU32(c.V1 + 56u, c.V0);
        c.A0 = c.S7 + 1u;
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = (uint)m.ReadU16(c.S1 + 32u);
        c.A1 = 0u;
        // For 70, the shift by 2 gives 17, so S4 = 53 and S3 = 43 before any mirroring.
        c.V0 <<= 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 >> 18);
        c.S4 = c.V1 - c.V0;
        c.RA = 0x8010859Cu;
        func_80010D3C(c, m);
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x801085B4u;
        func_8006D58C(c, m);
        c.V0 = c.S5 << 3;
        c.V0 -= c.S5;
        c.V0 <<= 2;
        c.V0 -= c.S5;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S0 = 0x800B0000u;
        c.S0 -= 9852u;
        c.A0 += c.S0;
        c.A1 = c.SP + 24u;
        c.V0 = 4294967246u;
        c.V1 = 0x800D0000u;
        c.V1 += 25072u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = c.S5 << 2;
        c.V0 += c.S5;
        c.V0 <<= 4;
        c.V0 += c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 0x80108610u;
        func_8007FB10(c, m);
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.S0 += c.V1;
        c.V0 = (uint)m.ReadU16(c.S0 - 1604u);
        c.V0 &= 4095u;
        c.V0 -= 2048u;
        c.S3 = c.S4 - 10u;
        if ((int)c.V0 > 0)
        {
            m.WriteU8(c.S1 + 6u, 0);
            m.WriteU16(c.S1 + 16u, 0);
        }
        else
        {
            // Mirrored: +32 becomes -70 while +34 stays -60.
            c.S4 = 0u - c.S4;
            c.S3 = 0u - c.S3;
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        }
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 36u, 0);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        c.V0 = 4000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.S0 + 24u, 0);
        m.WriteU8(c.S0 + 4u, 0);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        m.WriteU16(c.S0 + 52u, (ushort)c.S5);
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        if (c.S6 == 0u)
        {
            c.A0 = c.S5;
            c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801086F8u;
            func_80108910(c, m);
            c.A0 = c.S5;
            m.WriteU16(c.S0 + 26u, (ushort)c.V0);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S3);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8010871Cu;
            func_80108AA0(c, m);
            m.WriteU16(c.S0 + 36u, (ushort)c.V0);
        }
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8010872Cu;
        func_8006D400(c, m);
        c.RA = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP += 128u;
    }

    /// <summary>
    /// Variant with S6 forced to 1, +32 = 90 and +34 = -70 (4294967226 truncated); otherwise
    /// identical to call_801084F8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80108520(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108520u);
        c.S6 = 1u;
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.V1 += c.V0;
        c.V0 = 90u;
        m.WriteU16(c.V1 + 32u, (ushort)c.V0);
        c.V0 = 4294967226u;
        m.WriteU16(c.V1 + 34u, (ushort)c.V0);
        c.V0 = 0x80110000u;
        c.V0 -= 30736u;
        m.WriteU32(c.V1 + 56u, c.V0);
        c.A0 = c.S7 + 1u;
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.S1 = c.V1 + c.V0;
        c.V0 = (uint)m.ReadU16(c.S1 + 32u);
        c.A1 = 0u;
        // For 90, the shift by 2 gives 22, so S4 = 68 and S3 = 58 before any mirroring.
        c.V0 <<= 16;
        c.V1 = (uint)((int)c.V0 >> 16);
        c.V0 = (uint)((int)c.V0 >> 18);
        c.S4 = c.V1 - c.V0;
        c.RA = 0x8010859Cu;
        func_80010D3C(c, m);
        c.A0 = c.S1;
        c.A1 = 128u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU16(c.S1 + 2u, (ushort)c.V0);
        c.RA = 0x801085B4u;
        func_8006D58C(c, m);
        c.V0 = c.S5 << 3;
        c.V0 -= c.S5;
        c.V0 <<= 2;
        c.V0 -= c.S5;
        c.A0 = c.V0 << 4;
        c.A0 -= c.V0;
        c.A0 <<= 2;
        c.S0 = 0x800B0000u;
        c.S0 -= 9852u;
        c.A0 += c.S0;
        c.A1 = c.SP + 24u;
        c.V0 = 4294967246u;
        c.V1 = 0x800D0000u;
        c.V1 += 25072u;
        m.WriteU32(c.SP + 20u, c.V0);
        c.V0 = c.S5 << 2;
        c.V0 += c.S5;
        c.V0 <<= 4;
        c.V0 += c.V1;
        m.WriteU32(c.SP + 16u, 0u);
        c.A2 = m.ReadU32(c.V0 + 56u);
        c.A3 = 0u;
        c.RA = 0x80108610u;
        func_8007FB10(c, m);
        c.V1 = c.S5 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 -= c.V1;
        c.V1 = c.V0 << 4;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.S0 += c.V1;
        c.V0 = (uint)m.ReadU16(c.S0 - 1604u);
        c.V0 &= 4095u;
        c.V0 -= 2048u;
        c.S3 = c.S4 - 10u;
        if ((int)c.V0 > 0)
        {
            m.WriteU8(c.S1 + 6u, 0);
            m.WriteU16(c.S1 + 16u, 0);
        }
        else
        {
            // Mirrored: +32 becomes -90 while +34 stays -70.
            c.S4 = 0u - c.S4;
            c.S3 = 0u - c.S3;
            c.V0 = 1u;
            m.WriteU8(c.S1 + 6u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S1 + 32u);
            c.V1 = 2048u;
            m.WriteU16(c.S1 + 16u, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S1 + 32u, (ushort)c.V0);
        }
        c.V0 = 0x800B0000u;
        c.V0 -= 3352u;
        c.V1 = c.S2 << 6;
        c.S0 = c.V1 + c.V0;
        m.WriteU16(c.S0 + 36u, 0);
        c.V0 = (uint)m.ReadU16(c.SP + 32u);
        m.WriteU16(c.S0 + 8u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34u);
        m.WriteU16(c.S0 + 10u, (ushort)c.V0);
        c.V1 = (uint)m.ReadU16(c.SP + 36u);
        c.V0 = 4000u;
        m.WriteU16(c.S0 + 20u, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.S0 + 22u, (ushort)c.V0);
        c.V0 = 4294967196u;
        m.WriteU16(c.S0 + 24u, 0);
        m.WriteU8(c.S0 + 4u, 0);
        m.WriteU16(c.S0 + 30u, (ushort)c.V0);
        m.WriteU16(c.S0 + 52u, (ushort)c.S5);
        m.WriteU16(c.S0 + 12u, (ushort)c.V1);
        if (c.S6 == 0u)
        {
            c.A0 = c.S5;
            c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S4);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x801086F8u;
            func_80108910(c, m);
            c.A0 = c.S5;
            m.WriteU16(c.S0 + 26u, (ushort)c.V0);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 32u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 34u);
            c.V0 = (uint)(short)m.ReadU16(c.SP + 36u);
            c.A1 = c.S7;
            m.WriteU32(c.SP + 20u, c.S3);
            m.WriteU32(c.SP + 16u, c.V0);
            c.RA = 0x8010871Cu;
            func_80108AA0(c, m);
            m.WriteU16(c.S0 + 36u, (ushort)c.V0);
        }
        c.A0 = c.S0;
        c.A1 = 2u;
        c.RA = 0x8010872Cu;
        func_8006D400(c, m);
        c.RA = m.ReadU32(c.SP + 120u);
        c.S7 = m.ReadU32(c.SP + 116u);
        c.S6 = m.ReadU32(c.SP + 112u);
        c.S5 = m.ReadU32(c.SP + 108u);
        c.S4 = m.ReadU32(c.SP + 104u);
        c.S3 = m.ReadU32(c.SP + 100u);
        c.S2 = m.ReadU32(c.SP + 96u);
        c.S1 = m.ReadU32(c.SP + 92u);
        c.S0 = m.ReadU32(c.SP + 88u);
        c.SP += 128u;
    }

    /// <summary>
    /// Advances the record at A0 by one step: +8 grows by +32, and +20 and +22 change by amounts
    /// chosen from the signed counter at +24. The counter then increments, and func_80043B50 runs
    /// on each call whose new counter is 30 or more. The 24-byte frame saves RA because RA is
    /// overwritten before that call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108758(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80108758u);
        c.SP -= 24u;
        m.WriteU32(c.SP + 16u, c.RA);
        // The halfword sum wraps at 16 bits; +8 = 65530 plus +32 = 10 stores 4.
        c.V0 = (uint)m.ReadU16(c.A0 + 8u);
        c.V1 = (uint)m.ReadU16(c.A0 + 32u);
        c.A1 = (uint)(short)m.ReadU16(c.A0 + 24u);
        c.V0 += c.V1;
        m.WriteU16(c.A0 + 8u, (ushort)c.V0);
        // Counter 0 through 3: +20 grows by 75 and +22 by 30 per call; starting from 4000 and 1500
        // as set above, four calls reach 4300 and 1620.
        c.V0 = (int)c.A1 < 4 ? 1u : 0u;
        if (c.V0 != 0u)
        {
            c.V0 = (int)c.A1 < 10 ? 1u : 0u;
            c.V0 = (uint)m.ReadU16(c.A0 + 20u);
            c.V1 = (uint)m.ReadU16(c.A0 + 22u);
            c.V0 += 75u;
            c.V1 += 30u;
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            m.WriteU16(c.A0 + 22u, (ushort)c.V1);
        }
        else
        {
            // Counter 4 through 9: +20 drops by 250 and +22 rises by 325, so six such calls move
            // 4300 and 1620 to 2800 and 3570; at 10 and above neither field changes.
            c.V0 = (int)c.A1 < 10 ? 1u : 0u;
            if (c.V0 != 0u)
            {
                c.V0 = (uint)m.ReadU16(c.A0 + 20u);
                c.V1 = (uint)m.ReadU16(c.A0 + 22u);
                c.V0 -= 250u;
                c.V1 += 325u;
                m.WriteU16(c.A0 + 20u, (ushort)c.V0);
                m.WriteU16(c.A0 + 22u, (ushort)c.V1);
            }
        }
        // The incremented counter is stored before the test, so the call that reads 29 stores 30
        // and is the first to reach func_80043B50, with A0 still the record and A1 the counter
        // from before the increment.
        c.V0 = (uint)m.ReadU16(c.A0 + 24u);
        c.V0 += 1u;
        m.WriteU16(c.A0 + 24u, (ushort)c.V0);
        c.V0 <<= 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.V0 = (int)c.V0 < 30 ? 1u : 0u;
        if (c.V0 == 0u)
        {
            c.RA = 0x801087E0u;
            func_80043B50(c, m);
        }
        // Restores RA saved at entry and releases the 24-byte frame.
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP += 24u;
    }
}
