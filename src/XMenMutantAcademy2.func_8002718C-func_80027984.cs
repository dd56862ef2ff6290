/*
 * Four routines run on emulated MIPS state. Every register lives in CpuContext c and every load
 * and store goes through IMemory m. Arguments travel in A0–A3, extra arguments sit at SP+16 and
 * SP+20, and results come back in V0. func_8002776C calls func_80027418 first, then drives a
 * 16-bit tick at GP+834 and a handle at GP+844, which together gate later calls. func_8002718C and
 * func_80027984 each obtain a slot index, where −1 means none, and write into a 64-byte record of
 * the table at 0x800B0000 − 3352. Branching throughout depends on masked V0 results of
 * func_8003246C and on the shared word at 0x800B0000 − 20684.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002718C(CpuContext c, IMemory m)
    {
        // CallRing.Enter receives the entry address for the runtime's diagnostics. The 48-byte
        // frame then holds RA and S0–S3, which are restored from the same slots before returning.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8002718Cu);
        c.SP -= 48;
        m.WriteU32(c.SP + 40, c.RA);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 32, c.S2);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 24, c.S0);
        // RA is loaded with the return address before each call, as a MIPS jal would do.
        c.RA = 0x800271A8u;
        func_8003246C(c, m);
        c.V0 &= 3u;
        // This block runs only when the low two bits of the func_8003246C result are zero. It
        // draws three more results to build the arguments.
        if (c.V0 == 0u)
        {
            c.RA = 0x800271BCu;
            func_8003246C(c, m);
            // S1 = (r & 2047) − 3024 lies in −3024..−977. S0 below is (r & 511) + 16744, so it
            // lies in 16744..17255.
            c.S1 = c.V0 & 2047u;
            c.S1 -= 3024u;
            c.RA = 0x800271C8u;
            func_8003246C(c, m);
            c.S0 = c.V0 & 511u;
            c.S0 += 16744u;
            c.RA = 0x800271D4u;
            func_8003246C(c, m);
            c.A0 = c.S1;
            // 4294962696 is −4600 as a signed 32-bit value. The fifth argument at SP+16 is (r &
            // 127) + 64, so 64..191, and the sixth at SP+20 is 32.
            c.A1 = 4294962696u;
            c.A2 = c.S0;
            c.A3 = 255u;
            c.V0 &= 127u;
            c.V0 += 64u;
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = 32u;
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x800271FCu;
            func_80026F88(c, m);
        }
        // The word at 0x800B0000 − 20684 is also read later here and in func_8002776C. Here
        // func_80026988 runs only when its low 7 bits are all zero: 128 or 256 qualify, 129 does
        // not.
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 20684u);
        c.V0 &= 127u;
        if (c.V0 == 0u)
        {
            c.RA = 0x8002721Cu;
            func_80026988(c, m);
        }
        c.RA = 0x80027224u;
        // func_80026C88 runs on every call, whichever branches were taken above.
        func_80026C88(c, m);
        c.RA = 0x8002722Cu;
        func_8003246C(c, m);
        c.V0 &= 63u;
        // When r & 63 is zero, a new selector r & 3 (0..3) is stored at GP+836. Otherwise the
        // previous selector stays, so the triple chosen below persists across calls.
        if (c.V0 == 0u)
        {
            c.RA = 0x80027240u;
            func_8003246C(c, m);
            c.V0 &= 3u;
            m.WriteU32(c.GP + 836, c.V0);
        }
        c.V1 = m.ReadU32(c.GP + 836);
        // V0 holds a signed compare of the selector against 2. This lets the chain below split the
        // cases: 1 first, then 0 or negative, then 2, 3, and anything else.
        c.V0 = ((int)c.V1 < (int)2 ? 1u : 0u);
        if (c.V1 == 1u)
        {
            // Selector 1 yields S3 = −3529, S2 = 6087 and S1 = −1473 in signed terms.
            c.S3 = 4294963767u;
            c.S2 = 6087u;
            c.S1 = 4294965823u;
        }
        else if (c.V0 != 0u)
        {
            c.V0 = 2u;
            // Selector 0 gives S3 = 4500 and negative selectors give 4539. Both use S2 = 5204 and
            // S1 = −1511.
            if (c.V1 == 0u)
            {
                c.S3 = 4500u;
            }
            else
            {
                c.S3 = 4539u;
            }
            c.S2 = 5204u;
            c.S1 = 4294965785u;
        }
        else
        {
            c.V0 = 3u;
            // Selector 2 gives 6533, 4878, −1115 and selector 3 gives −6989, 5200, −1152. Any
            // selector of 4 or more falls back to 4539, 5204, −1511, as for negative values.
            if (c.V1 == 2u)
            {
                c.S3 = 6533u;
                c.S2 = 4878u;
                c.S1 = 4294966181u;
            }
            else if (c.V1 == c.V0)
            {
                c.S3 = 4294960307u;
                c.S2 = 5200u;
                c.S1 = 4294966144u;
            }
            else
            {
                c.S3 = 4539u;
                c.S2 = 5204u;
                c.S1 = 4294965785u;
            }
        }
        c.V0 = 2148204544u;
        c.V0 = m.ReadU32(c.V0 - 20684u);
        c.V0 &= 1u;
        // This runs only when the shared word is even. The chosen triple becomes A0 = S3, A1 = S1,
        // A2 = S2 for func_8004431C, with A3 = (r & 7) − 4. The stack arguments are −50 and
        // another (r & 7) − 4; both jitter values lie in −4..3.
        if (c.V0 == 0u)
        {
            c.RA = 0x800272E8u;
            func_8003246C(c, m);
            c.S0 = c.V0 & 7u;
            c.S0 -= 4u;
            c.RA = 0x800272F4u;
            func_8003246C(c, m);
            c.A0 = c.S3;
            c.A1 = c.S1;
            c.A2 = c.S2;
            c.A3 = c.S0;
            c.V1 = 4294967246u;
            c.V0 &= 7u;
            c.V0 -= 4u;
            m.WriteU32(c.SP + 16, c.V1);
            m.WriteU32(c.SP + 20, c.V0);
            c.RA = 0x8002731Cu;
            func_8004431C(c, m);
            c.A0 = 0u;
            c.A1 = c.A0;
            c.RA = 0x80027328u;
            // After func_800437A0(0, 0), the word at 0x800B0000 − 20056 holds a slot index or −1.
            func_800437A0(c, m);
            c.V1 = 2148204544u;
            c.V1 = m.ReadU32(c.V1 - 20056u);
            c.V0 = 4294967295u;
            if (c.V1 == c.V0)
            {
                c.V0 = 2148204544u;
            }
            else
            {
                // For a valid index the record address is base + index × 64, with base 0x800B0000
                // − 3352; index 3, for example, gives base + 192. The value 0x80026B94 is written
                // into the record's word at offset 56, the same offset func_80027984 fills.
                c.V0 = 2148204544u;
                c.V0 -= 3352u;
                c.V1 <<= 6;
                c.V1 += c.V0;
                c.V0 = 2147614720u;
                c.V0 += 27540u;
                m.WriteU32(c.V1 + 56u, c.V0);
            }
        }
        c.RA = 0x8002735Cu;
        func_8003246C(c, m);
        c.V0 &= 1023u;
        // This runs only when r & 1023 is zero. func_80023D28(328, 0) returns a value kept in S0,
        // which is then passed to func_800680D0 with 10, to func_80067F80 with 50 and 50, and
        // finally to func_80066E3C.
        if (c.V0 != 0u)
        {
            c.A0 = 328u;
        }
        else
        {
            c.A0 = 328u;
            c.A1 = 0u;
            c.RA = 0x80027370u;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.A0 = c.S0;
            c.A1 = 10u;
            c.RA = 0x80027380u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 50u;
            c.A2 = c.A1;
            c.RA = 0x80027390u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x80027398u;
            func_80066E3C(c, m);
        }
        c.RA = 0x800273A0u;
        func_8003246C(c, m);
        c.V0 &= 511u;
        // A second, independent sequence runs when r & 511 is zero. It uses id 327 if the next
        // result's low bit is set, otherwise 326. func_800680D0 gets (r & 7) | 56, so 56..63, and
        // func_80067F80 gets 30 and 30.
        if (c.V0 == 0u)
        {
            c.RA = 0x800273B4u;
            func_8003246C(c, m);
            c.V0 &= 1u;
            if (c.V0 != 0u)
            {
                c.A0 = 327u;
            }
            else
            {
                c.A0 = 327u;
                c.A0 = 326u;
            }
            c.A1 = 0u;
            c.RA = 0x800273CCu;
            func_80023D28(c, m);
            c.S0 = c.V0;
            c.RA = 0x800273D4u;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.V0 &= 7u;
            c.A1 = c.V0 | 56u;
            c.RA = 0x800273E4u;
            func_800680D0(c, m);
            c.A0 = c.S0;
            c.A1 = 30u;
            c.A2 = c.A1;
            c.RA = 0x800273F4u;
            func_80067F80(c, m);
            c.A0 = c.S0;
            c.RA = 0x800273FCu;
            func_80066E3C(c, m);
        }
        // Restores RA and S0–S3 from the slots written at entry and pops the 48-byte frame.
        c.RA = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 48;
    }

    /// <summary>
    /// Makes two passes, S3 = 0 with key 6 and then S3 = 1 with key 7, over lists from
    /// func_80070444 and func_800704A8 for the object at 0x800B0000 − 11472. Afterwards it advances
    /// the phase word at GP+840 by 150.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80027418(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80027418u);
        c.SP -= 64;
        m.WriteU32(c.SP + 44, c.S3);
        // S3 is the pass number, 0 then 1. S5 holds the 0x800B0000 base reused for every list
        // lookup.
        c.S3 = 0u;
        m.WriteU32(c.SP + 52, c.S5);
        c.S5 = 2148204544u;
        m.WriteU32(c.SP + 56, c.RA);
        m.WriteU32(c.SP + 48, c.S4);
        m.WriteU32(c.SP + 40, c.S2);
        m.WriteU32(c.SP + 36, c.S1);
        m.WriteU32(c.SP + 32, c.S0);
        do
        {
            if (c.S3 != 0u)
            {
                c.S4 = 7u;
            }
            else
            {
                c.S4 = 7u;
                c.S4 = 6u;
            }
            // func_80070444 returns a count in V0 and writes a pointer to 8-byte entries into the
            // stack slot at SP+16. The loop below advances that slot by 8 per entry.
            c.A0 = c.S5 - 11472u;
            c.A1 = c.S4;
            c.A2 = c.SP + 16u;
            c.RA = 0x8002745Cu;
            func_80070444(c, m);
            c.S2 = c.V0;
            c.S1 = 0u;
            if ((int)c.S2 > 0)
            {
                do
                {
                    c.V0 = m.ReadU32(c.SP + 16);
                    // The rsin angle is the signed halfword at entry+4 times 16, plus the phase at
                    // GP+840. The rcos angle below is the halfword at entry+2 times 16, plus the
                    // phase, plus 20.
                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 4u);
                    c.V0 = m.ReadU32(c.GP + 840);
                    c.A0 <<= 4;
                    c.A0 += c.V0;
                    c.RA = 0x80027484u;
                    rsin(c, m);
                    c.V1 = m.ReadU32(c.SP + 16);
                    c.S0 = c.V0;
                    c.A0 = (uint)(short)m.ReadU16(c.V1 + 2u);
                    c.V1 = m.ReadU32(c.GP + 840);
                    c.A0 <<= 4;
                    c.A0 += c.V1;
                    c.A0 += 20u;
                    c.RA = 0x800274A4u;
                    rcos(c, m);
                    // Each result is multiplied by 20 using shifts and adds (x << 2, + x, << 2),
                    // then arithmetic-shifted right by 12. So 4096 maps to 20 and −2048 to −10.
                    c.A0 = c.S0 << 2;
                    c.A0 += c.S0;
                    c.A0 <<= 2;
                    c.A0 = (uint)((int)c.A0 >> 12);
                    c.V1 = c.V0 << 2;
                    c.V1 += c.V0;
                    c.V1 <<= 2;
                    c.V1 = (uint)((int)c.V1 >> 12);
                    c.A1 = m.ReadU32(c.SP + 16);
                    c.V0 = c.A0 + c.V1;
                    // The halfword at entry+0 ends as the sum of both scaled terms, minus 100 on
                    // pass 0 or plus 100 on pass 1. Terms of 20 and −10, for example, give −90 on
                    // pass 0.
                    m.WriteU16(c.A1, (ushort)c.V0);
                    if (c.S3 != 0u)
                    {
                        c.V0 += 100u;
                    }
                    else
                    {
                        c.V0 -= 100u;
                    }
                    m.WriteU16(c.A1, (ushort)c.V0);
                    c.V0 = m.ReadU32(c.SP + 16);
                    c.S1 += 1u;
                    c.V0 += 8u;
                    m.WriteU32(c.SP + 16, c.V0);
                    c.V0 = ((int)c.S1 < (int)c.S2 ? 1u : 0u);
                } while (c.V0 != 0u);
            }
            // The same lookup fills SP+20 with a list pointer. The copy count is S2, the first
            // lookup's count, treated as unsigned and capped at 128.
            c.A0 = c.S5 - 11472u;
            c.A1 = c.S4;
            c.A2 = c.SP + 20u;
            c.RA = 0x80027510u;
            func_80070444(c, m);
            c.A2 = c.S2;
            c.V0 = ((uint)c.A2 < (uint)129u ? 1u : 0u);
            if (c.V0 == 0u)
            {
                c.A2 = 128u;
            }
            // Each entry is copied as two words to the fixed address 0x1F800000, so at most 128 ×
            // 8 = 1024 bytes are written there.
            c.A1 = 528482304u;
            c.A0 = m.ReadU32(c.SP + 20);
            do
            {
                c.V0 = m.ReadU32(c.A0 + 0u);
                c.V1 = m.ReadU32(c.A0 + 4u);
                c.A0 += 8u;
                c.A2 -= 1u;
                m.WriteU32(c.A1 + 0u, c.V0);
                m.WriteU32(c.A1 + 4u, c.V1);
                c.A1 += 8u;
            } while (c.A2 != 0u);
            c.A0 = c.S5 - 11472u;
            c.A1 = c.S4;
            c.A2 = c.SP + 24u;
            c.RA = 0x80027560u;
            // func_800704A8 returns a count and writes a pointer to 92-byte entries into SP+24.
            func_800704A8(c, m);
            c.V1 = 2148204544u;
            c.V1 = m.ReadU32(c.V1 - 19556u);
            c.S0 = m.ReadU32(c.SP + 24);
            // When the word at 0x800B0000 − 19556 is zero, the byte writes target 40 bytes further
            // into each entry. The reads at offsets 80, 84 and 88 still use the unshifted pointer.
            if (c.V1 != 0u)
            {
                c.S2 = c.V0;
            }
            else
            {
                c.S2 = c.V0;
                c.S0 += 40u;
            }
            c.S1 = 0u;
            c.RA = 0x80027580u;
            func_8003246C(c, m);
            if ((int)c.S2 > 0)
            {
                // A0 points 30 bytes past the write base and moves with the entry pointer. The
                // three byte triples therefore land at write base + 4..6, + 16..18 and + 28..30.
                c.A0 = c.S0 + 30u;
                do
                {
                    if (c.S3 == 0u)
                    {
                        // Each value comes from the halfword behind the pointer at entry+80, then
                        // +84 and +88. It is v = 150 − h, arithmetic-shifted right by 2 on pass 0
                        // and used as is on pass 1.
                        c.V0 = m.ReadU32(c.SP + 24);
                        c.V0 = m.ReadU32(c.V0 + 80u);
                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0u);
                        c.V0 = 0u - c.V0;
                        c.V0 += 150u;
                        c.V1 = (uint)((int)c.V0 >> 2);
                    }
                    else
                    {
                        c.V0 = m.ReadU32(c.SP + 24);
                        c.V0 = m.ReadU32(c.V0 + 80u);
                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0u);
                        c.V0 = 0u - c.V0;
                        c.V1 = c.V0 + 150u;
                    }
                    // v is clamped to 30..200, then the triple gets v, v and v + v/4. For h = −50:
                    // pass 1 writes 200, 200, 250 and pass 0 writes 50, 50, 62. For h = 100 on
                    // pass 0, v = 12 is raised to 30, giving 30, 30, 37.
                    c.V0 = ((int)c.V1 < (int)30 ? 1u : 0u);
                    if (c.V0 == 0u)
                    {
                        c.V0 = ((int)c.V1 < (int)201 ? 1u : 0u);
                    }
                    else
                    {
                        c.V0 = ((int)c.V1 < (int)201 ? 1u : 0u);
                        c.V1 = 30u;
                        c.V0 = ((int)c.V1 < (int)201 ? 1u : 0u);
                    }
                    if (c.V0 != 0u)
                    {
                        c.V0 = (uint)((int)c.V1 >> 2);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.V1 >> 2);
                        c.V1 = 200u;
                        c.V0 = (uint)((int)c.V1 >> 2);
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU8(c.A0 - 26u, (byte)c.V1);
                    m.WriteU8(c.A0 - 25u, (byte)c.V1);
                    m.WriteU8(c.A0 - 24u, (byte)c.V0);
                    if (c.S3 != 0u)
                    {
                        c.V0 = m.ReadU32(c.SP + 24);
                        c.V0 = m.ReadU32(c.V0 + 84u);
                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0u);
                        c.V0 = 0u - c.V0;
                        c.V1 = c.V0 + 150u;
                    }
                    else
                    {
                        c.V0 = m.ReadU32(c.SP + 24);
                        c.V0 = m.ReadU32(c.V0 + 84u);
                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0u);
                        c.V0 = 0u - c.V0;
                        c.V0 += 150u;
                        c.V1 = (uint)((int)c.V0 >> 2);
                    }
                    c.V0 = ((int)c.V1 < (int)30 ? 1u : 0u);
                    if (c.V0 == 0u)
                    {
                        c.V0 = ((int)c.V1 < (int)201 ? 1u : 0u);
                    }
                    else
                    {
                        c.V0 = ((int)c.V1 < (int)201 ? 1u : 0u);
                        c.V1 = 30u;
                        c.V0 = ((int)c.V1 < (int)201 ? 1u : 0u);
                    }
                    if (c.V0 != 0u)
                    {
                        c.V0 = (uint)((int)c.V1 >> 2);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.V1 >> 2);
                        c.V1 = 200u;
                        c.V0 = (uint)((int)c.V1 >> 2);
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU8(c.A0 - 14u, (byte)c.V1);
                    m.WriteU8(c.A0 - 13u, (byte)c.V1);
                    m.WriteU8(c.A0 - 12u, (byte)c.V0);
                    if (c.S3 != 0u)
                    {
                        c.V0 = m.ReadU32(c.SP + 24);
                        c.V0 = m.ReadU32(c.V0 + 88u);
                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0u);
                        c.V0 = 0u - c.V0;
                        c.V1 = c.V0 + 150u;
                    }
                    else
                    {
                        c.V0 = m.ReadU32(c.SP + 24);
                        c.V0 = m.ReadU32(c.V0 + 88u);
                        c.V0 = (uint)(short)m.ReadU16(c.V0 + 0u);
                        c.V0 = 0u - c.V0;
                        c.V0 += 150u;
                        c.V1 = (uint)((int)c.V0 >> 2);
                    }
                    c.V0 = ((int)c.V1 < (int)30 ? 1u : 0u);
                    if (c.V0 == 0u)
                    {
                        c.V0 = ((int)c.V1 < (int)201 ? 1u : 0u);
                    }
                    else
                    {
                        c.V0 = ((int)c.V1 < (int)201 ? 1u : 0u);
                        c.V1 = 30u;
                        c.V0 = ((int)c.V1 < (int)201 ? 1u : 0u);
                    }
                    if (c.V0 != 0u)
                    {
                        c.V0 = (uint)((int)c.V1 >> 2);
                    }
                    else
                    {
                        c.V0 = (uint)((int)c.V1 >> 2);
                        c.V1 = 200u;
                        c.V0 = (uint)((int)c.V1 >> 2);
                    }
                    c.V0 = c.V1 + c.V0;
                    m.WriteU8(c.A0 - 2u, (byte)c.V1);
                    m.WriteU8(c.A0 - 1u, (byte)c.V1);
                    m.WriteU8(c.A0 + 0u, (byte)c.V0);
                    c.V0 = m.ReadU32(c.SP + 24);
                    // The entry pointer in SP+24 and the write cursor in A0 both advance by 92
                    // bytes per entry.
                    c.S1 += 1u;
                    c.V0 += 92u;
                    m.WriteU32(c.SP + 24, c.V0);
                    c.V0 = ((int)c.S1 < (int)c.S2 ? 1u : 0u);
                    c.A0 += 92u;
                } while (c.V0 != 0u);
            }
            c.S3 += 1u;
            c.V0 = ((int)c.S3 < (int)2 ? 1u : 0u);
        } while (c.V0 != 0u);
        // After both passes the phase at GP+840 grows by 150, which shifts every rsin and rcos
        // angle on the next call.
        c.V0 = m.ReadU32(c.GP + 840);
        c.RA = m.ReadU32(c.SP + 56);
        c.S5 = m.ReadU32(c.SP + 52);
        c.S4 = m.ReadU32(c.SP + 48);
        c.S3 = m.ReadU32(c.SP + 44);
        c.S2 = m.ReadU32(c.SP + 40);
        c.S1 = m.ReadU32(c.SP + 36);
        c.S0 = m.ReadU32(c.SP + 32);
        c.V0 += 150u;
        m.WriteU32(c.GP + 840, c.V0);
        c.SP += 64;
    }

    /// <summary>
    /// Runs func_80027418 and then steps the tick at GP+834. Several tick ranges each gate calls
    /// that use the handle at GP+844. A new handle and a tick reset happen whenever the shared word
    /// at 0x800B0000 − 20684 is a multiple of 800.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002776C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8002776Cu);
        c.SP -= 32;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 24, c.S0);
        c.RA = 0x8002777Cu;
        func_80027418(c, m);
        // The tick is stored as 16 bits and read back sign-extended, so counting past 32767 turns
        // it negative.
        c.V0 = (uint)m.ReadU16(c.GP + 834);
        c.V0 += 1u;
        m.WriteU16(c.GP + 834, (ushort)c.V0);
        c.V0 <<= 16;
        c.A1 = (uint)((int)c.V0 >> 16);
        // From tick 371 on, if the handle is not −1, func_80067F80(handle, 400 − tick, 400 − tick)
        // is called. Tick 380, for example, passes 20 and 20.
        c.V0 = ((int)c.A1 < (int)371 ? 1u : 0u);
        if (c.V0 != 0u)
        {
            c.V0 = 4294967295u;
        }
        else
        {
            c.V0 = 4294967295u;
            c.A0 = (uint)(short)m.ReadU16(c.GP + 844);
            if (c.A0 == c.V0)
            {
                c.V0 = 400u;
            }
            else
            {
                c.V0 = 400u;
                c.V0 -= c.A1;
                c.A1 = c.V0 << 16;
                c.A1 = (uint)((int)c.A1 >> 16);
                c.A2 = c.A1;
                c.RA = 0x800277C4u;
                func_80067F80(c, m);
            }
        }
        c.A1 = (uint)(short)m.ReadU16(c.GP + 834);
        // Below tick 50 the tick itself is passed twice, so the values rise 1, 2, … 49 as the tick
        // advances after a reset.
        c.V0 = ((int)c.A1 < (int)50 ? 1u : 0u);
        if (c.V0 == 0u)
        {
            c.V0 = 4294967295u;
        }
        else
        {
            c.V0 = 4294967295u;
            c.A0 = (uint)(short)m.ReadU16(c.GP + 844);
            if (c.A0 != c.V0)
            {
                c.A2 = c.A1;
                c.RA = 0x800277F0u;
                func_80067F80(c, m);
            }
        }
        c.V0 = (uint)m.ReadU16(c.GP + 834);
        c.V0 -= 51u;
        // Subtracting 51 and comparing unsigned against 319 selects ticks 51..369 in one test,
        // because smaller ticks wrap to large unsigned values.
        c.V0 = ((uint)c.V0 < (uint)319 ? 1u : 0u);
        if (c.V0 == 0u)
        {
            c.V0 = 4294967295u;
        }
        else
        {
            c.V0 = 4294967295u;
            c.V1 = (uint)(short)m.ReadU16(c.GP + 844);
            if (c.V1 != c.V0)
            {
                // When the low two bits of the shared word are zero, 10 is stored at 0x800B0000 −
                // 21104.
                c.V0 = 2148204544u;
                c.V0 = m.ReadU32(c.V0 - 20684u);
                c.V0 &= 3u;
                if (c.V0 != 0u)
                {
                    c.V0 = 10u;
                }
                else
                {
                    c.V0 = 10u;
                    c.At = 2148204544u;
                    m.WriteU32(c.At - 21104u, c.V0);
                }
                c.RA = 0x80027840u;
                func_8003246C(c, m);
                c.V0 &= 1u;
                // The bytes at 0x800D0000 + 24891 and + 24892 are each set from a fresh result: 1
                // when its low bit is clear, 0 when it is set.
                if (c.V0 != 0u)
                {
                    c.V0 = 2148335616u;
                    m.WriteU8(c.V0 + 24891u, (byte)0u);
                }
                else
                {
                    c.V0 = 2148335616u;
                    c.V1 = 2148335616u;
                    c.V0 = 1u;
                    m.WriteU8(c.V1 + 24891u, (byte)c.V0);
                }
                c.RA = 0x80027868u;
                func_8003246C(c, m);
                c.V0 &= 1u;
                if (c.V0 != 0u)
                {
                    c.V0 = 2148335616u;
                    m.WriteU8(c.V0 + 24892u, (byte)0u);
                }
                else
                {
                    c.V0 = 2148335616u;
                    c.V1 = 2148335616u;
                    c.V0 = 1u;
                    m.WriteU8(c.V1 + 24892u, (byte)c.V0);
                }
            }
        }
        c.V1 = (uint)(short)m.ReadU16(c.GP + 834);
        c.V0 = 370u;
        // At exactly tick 370 the same two bytes, 0x800D0000 + 24872 + 19 and + 20, are cleared.
        if (c.V1 != c.V0)
        {
            c.V0 = 1374355456u;
        }
        else
        {
            c.V0 = 1374355456u;
            c.V0 = 2148335616u;
            c.V0 += 24872u;
            m.WriteU8(c.V0 + 19u, (byte)0u);
            m.WriteU8(c.V0 + 20u, (byte)0u);
            c.V0 = 1374355456u;
        }
        c.A0 = 2148204544u;
        c.A0 = m.ReadU32(c.A0 - 20684u);
        // 0x51EB851F is assembled from its two halves. The signed product's high word, shifted
        // right by 8 and corrected by the sign bit, is the shared word divided by 800 toward zero.
        // The shifts then rebuild q × 800 (3q, 24q, 25q, 800q), so 1600 gives 2 and matches, while
        // 1650 gives 2 and 1600, which does not.
        c.V0 |= 34079u;
        long _result = (long)(int)c.A0 * (int)c.V0;
        c.LO = (uint)_result;
        c.HI = (uint)(_result >> 32);
        c.V0 = (uint)((int)c.A0 >> 31);
        c.T0 = c.HI;
        c.V1 = (uint)((int)c.T0 >> 8);
        c.V1 -= c.V0;
        c.V0 = c.V1 << 1;
        c.V0 += c.V1;
        c.V0 <<= 3;
        c.V0 += c.V1;
        c.V0 <<= 5;
        if (c.A0 != c.V0)
        {
            c.A0 = 319u;
        }
        else
        {
            // On a multiple of 800, func_800675A0(319, 20, 20, 40, 400) is called and its return
            // is kept as the handle at GP+844, and the tick restarts from 0. A return of −1 turns
            // off every handle-gated step.
            c.A0 = 319u;
            c.A1 = 20u;
            c.A2 = c.A1;
            c.V0 = 400u;
            c.A3 = 40u;
            m.WriteU32(c.SP + 16, c.V0);
            c.RA = 0x80027900u;
            func_800675A0(c, m);
            m.WriteU16(c.GP + 844, (ushort)c.V0);
            m.WriteU16(c.GP + 834, (ushort)0u);
        }
        c.V0 = (uint)(short)m.ReadU16(c.GP + 834);
        // Below tick 350, when r & 31 is zero and the handle is not −1, the 321 sequence runs.
        // func_80023D28(321, 0) is called, then its result goes to func_800680D0 with 30, to
        // func_80067F80 with 20 and 20, and to func_80066E3C.
        c.V0 = ((int)c.V0 < (int)350 ? 1u : 0u);
        if (c.V0 != 0u)
        {
            c.RA = 0x80027924u;
            func_8003246C(c, m);
            c.V0 &= 31u;
            if (c.V0 != 0u)
            {
                c.V0 = 4294967295u;
            }
            else
            {
                c.V0 = 4294967295u;
                c.V1 = (uint)(short)m.ReadU16(c.GP + 844);
                if (c.V1 != c.V0)
                {
                    c.A0 = 321u;
                    c.A1 = 0u;
                    c.RA = 0x8002794Cu;
                    func_80023D28(c, m);
                    c.S0 = c.V0;
                    c.A0 = c.S0;
                    c.A1 = 30u;
                    c.RA = 0x8002795Cu;
                    func_800680D0(c, m);
                    c.A0 = c.S0;
                    c.A1 = 20u;
                    c.A2 = c.A1;
                    c.RA = 0x8002796Cu;
                    func_80067F80(c, m);
                    c.A0 = c.S0;
                    c.RA = 0x80027974u;
                    func_80066E3C(c, m);
                }
            }
        }
        // Restores RA and S0 and pops the 32-byte frame.
        c.RA = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 32;
    }

    /// <summary>
    /// Claims a slot through func_80043984 and, unless it returns −1, fills that 64-byte record.
    /// The fields come from A0, A1, A2 and several func_8003246C results, and the record is then
    /// passed to func_8006D400.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80027984(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80027984u);
        c.SP -= 40;
        m.WriteU32(c.SP + 20, c.S1);
        // The three arguments are parked in S1, S2 and S3 so they survive the calls below. S1 is
        // reused once its value has been stored.
        c.S1 = c.A0;
        m.WriteU32(c.SP + 24, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 28, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x800279ACu;
        func_80043984(c, m);
        c.V1 = c.V0;
        c.V0 = 4294967295u;
        if (c.V1 == c.V0)
        {
            c.V0 = 2148204544u;
        }
        else
        {
            c.V0 = 2148204544u;
            // This uses the same record table as func_8002718C: base 0x800B0000 − 3352 plus index
            // × 64. Offset 56 receives 0x80027AA0 and offset 2 the halfword 15, before
            // func_8006D58C(record, 120, 255, 60) is called.
            c.V0 -= 3352u;
            c.V1 <<= 6;
            c.S0 = c.V1 + c.V0;
            c.A0 = c.S0;
            c.A1 = 120u;
            c.V0 = 2147614720u;
            c.V0 += 31392u;
            m.WriteU32(c.S0 + 56u, c.V0);
            c.V0 = 15u;
            c.A2 = 255u;
            c.A3 = 60u;
            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
            c.RA = 0x800279F0u;
            func_8006D58C(c, m);
            c.RA = 0x800279F8u;
            func_8003246C(c, m);
            c.V0 &= 8191u;
            // The arguments go to the halfwords at +8, +10 and +12. S1 then becomes (r & 8191) +
            // 6000, so 6000..14191, and is later halved into +20 and +22 as 3000..7095.
            m.WriteU16(c.S0 + 8u, (ushort)c.S1);
            c.S1 = c.V0 + 6000;
            m.WriteU16(c.S0 + 10u, (ushort)c.S2);
            m.WriteU16(c.S0 + 12u, (ushort)c.S3);
            c.RA = 0x80027A10u;
            func_8003246C(c, m);
            c.V0 &= 31u;
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
            c.V0 += 16u;
            // Offset +32 gets (r & 31) + 16, so 16..47, negated when the signed halfword at +8
            // (the first argument) is positive. For example, a first argument of 5 with r & 31 = 4
            // stores −20.
            if ((int)c.V1 <= 0)
            {
                m.WriteU16(c.S0 + 32u, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.S0 + 32u, (ushort)c.V0);
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S0 + 32u, (ushort)c.V0);
            }
            c.RA = 0x80027A34u;
            func_8003246C(c, m);
            // Offset +34 gets −(r & 3) − 5, so −5..−8, and offset +36 gets (r & 7) − 4, so −4..3.
            c.V0 &= 3u;
            c.V0 = 0u - c.V0;
            c.V0 -= 5u;
            m.WriteU16(c.S0 + 34u, (ushort)c.V0);
            c.RA = 0x80027A48u;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.V0 &= 7u;
            c.V0 -= 4u;
            m.WriteU16(c.A0 + 36u, (ushort)c.V0);
            c.V0 = c.S1 >> 1;
            m.WriteU16(c.A0 + 20u, (ushort)c.V0);
            m.WriteU16(c.A0 + 22u, (ushort)c.V0);
            // The byte at +4 and the halfwords at +14, +18, +24 and +30 are zeroed before
            // func_8006D400(record, 0).
            m.WriteU16(c.A0 + 24u, (ushort)0u);
            m.WriteU8(c.A0 + 4u, (byte)0u);
            m.WriteU16(c.A0 + 14u, (ushort)0u);
            m.WriteU16(c.A0 + 18u, (ushort)0u);
            m.WriteU16(c.A0 + 30u, (ushort)0u);
            m.WriteU16(c.A0 + 24u, (ushort)0u);
            c.RA = 0x80027A84u;
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
    }
}
