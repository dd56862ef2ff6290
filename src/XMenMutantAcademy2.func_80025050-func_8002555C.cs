/*
 * Runs a sequence of calls against a CPU register context and memory, plus a set of small
 * wrappers. func_80025050 uses a word in memory to choose between two call orders. It brackets
 * several steps with readings from func_8006B3C4 and adds four times each difference to shared
 * fields. It then walks four fixed-size records and ends with calls that are switched on by flags.
 * Most other methods load fixed arguments into A0-A3, put -1 at SP+16 and call func_800675A0; the
 * rest only pass their own address to CallRing.Enter.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Saves RA and S0-S3 in a 40-byte frame and restores them before returning, so the caller's
    /// saved registers survive. The word at 0x800AAEB8 (0x800B0000 - 20808) is read twice: at entry
    /// it picks the opening call order, and near the end it picks the closing call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025050(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025050u);
        c.V0 = 0x800b0000u;
        c.V0 = m.ReadU32(c.V0 - 20808);
        c.SP -= 40;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 20, c.S1);
        m.WriteU32(c.SP + 16, c.S0);
        // Nonzero word: func_8006E71C, func_8002A1FC, a measured span, then func_80024994. Zero
        // word: func_8006E564, func_8006FC04, func_80024994 and then func_8002A1FC, with no
        // measurement.
        if (c.V0 != 0)
        {
            c.RA = 0x8002507cu; func_8006E71C(c, m);
            c.RA = 0x80025084u; func_8002A1FC(c, m);
            c.RA = 0x8002508cu; func_8006B3C4(c, m);
            c.V1 = 0x800e0000u;
            c.A0 = 0x800e0000u;
            // A0 is the word at 0x800D8938. S0 becomes 0x800D8970, the block whose +96 holds the
            // starting reading and whose +92 holds the running total.
            c.A0 = m.ReadU32(c.A0 - 30408);
            c.S0 = c.V1 - 30352;
            // Both arms save the V0 left by func_8006B3C4 at S0+96. Only a zero word runs
            // func_8006FC04 with A0 = 0x800AD330, so only then does the measured span contain
            // work.
            if (c.A0 != 0)
            {
                m.WriteU32(c.S0 + 96, c.V0);
            }
            else
            {
                m.WriteU32(c.S0 + 96, c.V0);
                c.A0 = 0x800b0000u;
                c.A0 -= 11472;
                c.RA = 0x800250b0u; func_8006FC04(c, m);
            }
            c.RA = 0x800250b8u; func_8006B3C4(c, m);
            // The second reading minus the first, shifted left by two (times four), is stored at
            // S0+48 and added to S0+92. For example, readings 100 then 130 give 30, stored as 120.
            // The subtraction is unsigned, so a second reading below the first wraps modulo 2^32.
            c.V1 = m.ReadU32(c.S0 + 96);
            c.V0 -= c.V1;
            c.V1 = m.ReadU32(c.S0 + 92);
            c.V0 <<= 2;
            m.WriteU32(c.S0 + 48, c.V0);
            c.V1 += c.V0;
            m.WriteU32(c.S0 + 92, c.V1);
            c.RA = 0x800250dcu; func_80024994(c, m);
            c.RA = 0x800250e4u; func_8006E7D8(c, m);
        }
        else
        {
            c.RA = 0x800250f4u; func_8006E564(c, m);
            c.A0 = 0x800b0000u;
            c.A0 -= 11472;
            c.RA = 0x80025100u; func_8006FC04(c, m);
            c.RA = 0x80025108u; func_80024994(c, m);
            c.RA = 0x80025110u; func_8002A1FC(c, m);
        }
        // Same bracketing, now gated by the word at S1+44 with S1 = 0x800D8908. A zero word runs
        // func_80024578, and the scaled difference goes to S0+44.
        c.RA = 0x80025118u; func_8006B3C4(c, m);
        c.V1 = 0x800e0000u;
        c.A0 = 0x800e0000u;
        c.S1 = c.A0 - 30456;
        c.A0 = m.ReadU32(c.S1 + 44);
        c.S0 = c.V1 - 30352;
        if (c.A0 != 0)
        {
            m.WriteU32(c.S0 + 96, c.V0);
        }
        else
        {
            m.WriteU32(c.S0 + 96, c.V0);
            c.RA = 0x8002513cu; func_80024578(c, m);
        }
        c.RA = 0x80025144u; func_8006B3C4(c, m);
        c.V1 = m.ReadU32(c.S0 + 96);
        c.V0 -= c.V1;
        c.V1 = m.ReadU32(c.S0 + 92);
        c.V0 <<= 2;
        m.WriteU32(c.S0 + 44, c.V0);
        c.V1 += c.V0;
        m.WriteU32(c.S0 + 92, c.V1);
        // Third bracket, gated by S1+52. A zero word runs func_80024828, and the result goes to
        // S0+52 and into the total at S0+92. Every bracket reuses S0+96 as its start slot, so the
        // brackets must stay in this order.
        c.RA = 0x80025168u; func_8006B3C4(c, m);
        c.V1 = m.ReadU32(c.S1 + 52);
        if (c.V1 != 0)
        {
            m.WriteU32(c.S0 + 96, c.V0);
        }
        else
        {
            m.WriteU32(c.S0 + 96, c.V0);
            c.RA = 0x80025180u; func_80024828(c, m);
        }
        c.RA = 0x80025188u; func_8006B3C4(c, m);
        c.V1 = m.ReadU32(c.S0 + 96);
        c.V0 -= c.V1;
        c.V1 = m.ReadU32(c.S0 + 92);
        c.V0 <<= 2;
        m.WriteU32(c.S0 + 52, c.V0);
        c.V1 += c.V0;
        m.WriteU32(c.S0 + 92, c.V1);
        c.RA = 0x800251acu; func_8005EE04(c, m);
        c.RA = 0x800251b4u; func_8004F08C(c, m);
        c.V0 = 0x800b0000u;
        // The record loop runs only when the word at 0x800AB350 is nonzero.
        c.V0 = m.ReadU32(c.V0 - 19632);
        if (c.V0 == 0)
        {
            c.V0 = 0x800b0000u;
        }
        else
        {
            c.V0 = 0x800b0000u;
            c.S2 = 0;
            // S3 = 0x800AD330. The loop visits four records of 1620 bytes each, starting at
            // S3+1620. A0 (S0+S3) and S1 both hold the current record's address, and S1 is the one
            // passed to func_8007E8F0.
            c.S3 = c.V0 - 11472;
            c.S1 = c.S3 + 1620;
            c.S0 = 1620;
            while (true)
            {
                c.A0 = c.S0 + c.S3;
                // A record is handled only if its byte at +1426 is zero, its signed halfword at
                // +1030 is not -1, and its byte at +1425 is zero. Failing any one test skips the
                // record.
                c.V0 = m.ReadU8(c.A0 + 1426);
                if (c.V0 != 0)
                {
                    c.V0 = 0xffffffffu;
                }
                else
                {
                    c.V0 = 0xffffffffu;
                    // Sign extension turns 0xFFFF into 0xFFFFFFFF, which matches V0, so that
                    // halfword value marks a record to skip.
                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 1030);
                    if (c.V1 != c.V0)
                    {
                        c.V0 = m.ReadU8(c.A0 + 1425);
                        if (c.V0 == 0)
                        {
                            c.A0 = c.S1;
                            c.RA = 0x80025214u; func_8007E8F0(c, m);
                        }
                    }
                }
                c.S1 += 1620;
                c.S2++;
                // The signed count stops the loop once S2 reaches 4, after the records at offsets
                // 1620, 3240, 4860 and 6480 from S3.
                c.V0 = (int)c.S2 < 4 ? 1u : 0u;
                if (c.V0 == 0) break;
                c.S0 += 1620;
            }
            c.S0 += 1620;
        }
        // The words at 0x800AA8A8 and 0x800AA8A4 each enable one call, independently of each
        // other.
        c.V0 = 0x800b0000u;
        c.V0 = m.ReadU32(c.V0 - 22360);
        if (c.V0 != 0)
        {
            c.RA = 0x80025244u; func_8004DC1C(c, m);
        }
        c.V0 = 0x800b0000u;
        c.V0 = m.ReadU32(c.V0 - 22364);
        if (c.V0 != 0)
        {
            c.RA = 0x80025260u; func_8004DC58(c, m);
        }
        c.V0 = 0x800b0000u;
        // Re-reads 0x800AAEB8 instead of reusing the entry value, so a change made by the calls
        // above changes which closing call runs.
        c.V0 = m.ReadU32(c.V0 - 20808);
        if (c.V0 != 0)
        {
            c.RA = 0x8002527cu; func_8006E968(c, m);
        }
        else
        {
            c.RA = 0x8002528cu; func_8006EA18(c, m);
        }
        // Restores RA and S3-S0 from the same offsets they were saved at, then releases the
        // 40-byte frame.
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP += 40;
        return;
    }

    /// <summary>
    /// Calls func_800675A0 with A0 = 0x145, A1 = A2 = 0x14 and A3 = 10, plus -1 at SP+16, the o32
    /// stack slot for a fifth argument. RA is kept in the 32-byte frame across the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800252A8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800252a8u);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x145u;
        c.A1 = 0x14u;
        c.A2 = c.A1;
        c.A3 = 0xau;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x800252ccu; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Only passes its address to CallRing.Enter and changes no registers or memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800252DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800252dcu);
        return;
    }

    /// <summary>
    /// Makes two calls to func_800675A0, both with A0 = 0x142. The first uses A1 = A2 = 0x14 and A3
    /// = 5, the second A1 = A2 = 0x2C and A3 = 3. -1 is kept in S0, whose old value is saved at
    /// SP+24, so it survives the first call. It is written to SP+16 again before the second call,
    /// whatever the first call left there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800252E4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800252e4u);
        c.SP -= 32;
        c.A0 = 0x142u;
        c.A1 = 0x14u;
        c.A2 = c.A1;
        c.A3 = 5u;
        m.WriteU32(c.SP + 24, c.S0);
        c.S0 = 0xffffffffu;
        m.WriteU32(c.SP + 28, c.RA);
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x8002530cu; func_800675A0(c, m);
        c.A0 = 0x142u;
        c.A1 = 0x2cu;
        c.A2 = c.A1;
        c.A3 = 3u;
        m.WriteU32(c.SP + 16, c.S0);
        c.RA = 0x80025324u; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Same wrapper shape as func_800252A8: A0 = 0x152, A1 = A2 = 15, A3 = 2, -1 at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025334(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025334u);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x152u;
        c.A1 = 0xfu;
        c.A2 = c.A1;
        c.A3 = 2u;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x80025358u; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Same wrapper shape: A0 = 0x156, A1 = A2 = 40, A3 = 25, -1 at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025368(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025368u);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x156u;
        c.A1 = 0x28u;
        c.A2 = c.A1;
        c.A3 = 0x19u;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x8002538cu; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Same wrapper shape: A0 = 0x14A, A1 = A2 = 26, A3 = 5, -1 at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002539C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002539cu);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x14au;
        c.A1 = 0x1au;
        c.A2 = c.A1;
        c.A3 = 5u;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x800253c0u; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Same wrapper shape: A0 = 0x15F, A1 = A2 = 50, A3 = 5, -1 at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800253D0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800253d0u);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x15fu;
        c.A1 = 0x32u;
        c.A2 = c.A1;
        c.A3 = 5u;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x800253f4u; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Same wrapper shape: A0 = 0x15B, A1 = A2 = 25, A3 = 10, -1 at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025404(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025404u);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x15bu;
        c.A1 = 0x19u;
        c.A2 = c.A1;
        c.A3 = 0xau;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x80025428u; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Only passes its address to CallRing.Enter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025438(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025438u);
        return;
    }

    /// <summary>
    /// Only passes its address to CallRing.Enter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025440(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025440u);
        return;
    }

    /// <summary>
    /// Same wrapper shape: A0 = 0x167, A1 = A2 = 32, A3 = 25, -1 at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025448(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025448u);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x167u;
        c.A1 = 0x20u;
        c.A2 = c.A1;
        c.A3 = 0x19u;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x8002546cu; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Same wrapper shape: A0 = 0x168, A1 = A2 = 25, A3 = 60, -1 at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002547C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002547cu);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x168u;
        c.A1 = 0x19u;
        c.A2 = c.A1;
        c.A3 = 0x3cu;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x800254a0u; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Same wrapper shape: A0 = 0x16D, A1 = A2 = 25, A3 = 15, -1 at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800254B0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800254b0u);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x16du;
        c.A1 = 0x19u;
        c.A2 = c.A1;
        c.A3 = 0xfu;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x800254d4u; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Only passes its address to CallRing.Enter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800254E4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800254e4u);
        return;
    }

    /// <summary>
    /// Only passes its address to CallRing.Enter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800254EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800254ecu);
        return;
    }

    /// <summary>
    /// Same wrapper shape: A0 = 0x178, A1 = A2 = 25, A3 = 15, -1 at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800254F4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800254f4u);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x178u;
        c.A1 = 0x19u;
        c.A2 = c.A1;
        c.A3 = 0xfu;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x80025518u; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Same wrapper shape: A0 = 0x17B, A1 = A2 = 50, A3 = 15, -1 at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025528(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025528u);
        c.SP -= 32;
        c.V0 = 0xffffffffu;
        c.A0 = 0x17bu;
        c.A1 = 0x32u;
        c.A2 = c.A1;
        c.A3 = 0xfu;
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 16, c.V0);
        c.RA = 0x8002554cu; func_800675A0(c, m);
        c.RA = m.ReadU32(c.SP + 24);
        c.SP += 32;
        return;
    }

    /// <summary>
    /// Only passes its address to CallRing.Enter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8002555C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8002555cu);
        return;
    }

}
