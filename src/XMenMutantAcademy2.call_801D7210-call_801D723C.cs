/*
 * Both methods run the same state machine over 32-bit words at 2149449728 plus fixed offsets, and
 * a byte at 2149580800 - 28856. Each calls func_801D7C4C with that byte's address and the word at
 * offset 2936, then ticks a countdown at +2412. Flag bits in S2 then toggle or resolve two pairs
 * of words (+2948/+2952 and +2940/+2944). When +2408 is set and the byte is nonzero, the method
 * makes up to three func_8006BFF0 calls. call_801D7210 first calls func_80070370 and passes A2 =
 * 68, while call_801D723C skips that call and passes 66.
 */
using static RecompOne.Runtime.CodegenHelpers;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.HostStubs;
using RecompOne.Runtime.Memory;

namespace Recompiled;

#pragma warning disable CS1591

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Expects S2 to hold the flag bits tested below and S3, S4 and S5 to hold values used at the
    /// end. SP must point at a frame whose words 24–48 hold the values that are restored on exit.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_801D7210(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149413392);
        // Arguments 512 and 240 go only to func_80070370, which is called before anything else
        // here. call_801D723C has no such step.
        c.A0 = 512;
        c.A1 = 240;
        c.RA = 2149413404;
        func_80070370(c, m);
        // A0 is the byte address that is cleared at L7, tested before drawing, and stored on the
        // stack for the first func_8006BFF0 call. A1 points at the word at offset 2936 that later
        // sets the A1 argument.
        c.A0 = 2149580800u;
        c.A0 = c.A0 - 28856;
        c.A1 = 2149449728u;
        c.A1 = c.A1 + 2936;
        c.A2 = 68;
        c.RA = 2149413428;
        func_801D7C4C(c, m);
        c.V1 = 2149449728u;
        // Countdown at +2412: both branches store the decremented value. Only reaching exactly
        // zero also clears the word at -7004. A starting value of 0 wraps to 4294967295 and counts
        // on from there.
        c.V0 = (uint)(m.ReadU32((c.V1 + 2412)));
        c.V0 = c.V0 - 1;
        if(c.V0 != 0) { 
            m.WriteU32((c.V1 + 2412), c.V0);
        }
        else
        {
            m.WriteU32((c.V1 + 2412), c.V0);
            c.V0 = 2149449728u;
            m.WriteU32((c.V0 - 7004), 0);
        }
        // Bit 32768 of S2 toggles whichever pair is active. If +2948 is set, both +2952 and, when
        // +2940 is set, +2944 flip. If only +2940 is set, only +2944 flips. With both +2948 and
        // +2940 clear, control falls through to the bit 8192 test.
        c.V0 = c.S2 & 32768;
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
        }
        else
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
            if (c.V0 != 0) { c.V0 = 2149449728u; goto L0; }
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
            if (c.V0 != 0) { c.V0 = 2149449728u; goto L1; }
            c.V0 = 2149449728u;
        }
        // Bit 8192 takes the same toggle paths as bit 32768. If neither +2948 nor +2940 is set, or
        // the bit is clear, control goes to the bit 64 test at L2.
        c.V0 = c.S2 & 8192;
        if (c.V0 == 0) { c.V0 = 2149449728u; goto L2; }
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
            if (c.V0 == 0) { c.V0 = 2149449728u; goto L2; }
            c.V0 = 2149449728u;
            goto L1;
        }
        c.V0 = 2149449728u;
        // L0 flips the low bit of +2952 with XOR 1, so 0 becomes 1 and 1 becomes 0. A value of 2
        // would become 3, still nonzero.
        L0:
        c.V1 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V1 + 2952)));
        c.V0 = c.V0 ^ 1;
        m.WriteU32((c.V1 + 2952), c.V0);
        c.V0 = 2149449728u;
        L1:
        c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
        c.V1 = 2149449728u;
        if (c.V0 != 0)
        {
            c.V0 = (uint)(m.ReadU32((c.V1 + 2944)));
            c.V0 = c.V0 ^ 1;
            m.WriteU32((c.V1 + 2944), c.V0);
        }
        // Every toggle path ends by calling func_801D4480 with A0 = 6. It then skips the bit 64
        // handling and goes straight to the countdown check at L8.
        c.A0 = 6;
        c.RA = 2149414236;
        func_801D4480(c, m);
        c.V0 = 2149449728u;
        goto L8;
        L2:
        c.V0 = c.S2 & 64;
        if (c.V0 == 0) { c.V0 = 2149449728u; goto L8; }
        c.V0 = 2149449728u;
        c.A0 = 8;
        c.RA = 2149414264;
        func_801D4480(c, m);
        c.V0 = 2149449728u;
        c.V1 = (uint)(m.ReadU32((c.V0 + 2948)));
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2956), 0);
        if (c.V1 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
            if (c.V0 == 0) { c.V0 = 2149449728u; goto L6; }
            c.V0 = 2149449728u;
            goto L3;
        }
        // A pair counts as confirmed when both of its words are nonzero. Either confirmed pair
        // reaches L4, and otherwise control skips to L5.
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2952)));
        if (c.V0 != 0) { c.V0 = 2149449728u; goto L4; }
        c.V0 = 2149449728u;
        c.V0 = 2149449728u;
        L3:
        c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
        if (c.V0 == 0) { c.V0 = 2149449728u; goto L5; }
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2944)));
        if (c.V0 == 0) { c.V0 = 2149449728u; goto L5; }
        c.V0 = 2149449728u;
        L4:
        c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
        // func_801D7AF4 gets 81 only when +2948 and +2952 are both set. If only the +2940/+2944
        // pair is confirmed, it gets 79.
        c.A0 = 79;
        if (c.V0 != 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2952)));
            if (c.V0 != 0) { c.A0 = 81; }
        }
        c.RA = 2149414416;
        func_801D7AF4(c, m);
        // The +2948 pair is checked first, so if both pairs are confirmed only that one is
        // consumed. It calls func_801CB9B0 with A1 = 2, resets the countdown to 1, clears its two
        // words and sets +2956 to 1.
        L5:
        c.S1 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.S1 + 2948)));
        c.S0 = 2149449728u;
        if (c.V0 != 0)
        {
            c.V0 = (uint)(m.ReadU32((c.S0 + 2952)));
            c.A0 = 0;
            if (c.V0 != 0)
            {
                c.A1 = 2;
                c.A2 = 2149384192u;
                c.A2 = c.A2 - 8568;
                c.A3 = c.A0;
                c.RA = 2149414472;
                func_801CB9B0(c, m);
                c.V0 = 2149449728u;
                c.V1 = 1;
                m.WriteU32((c.V0 + 2412), c.V1);
                c.V0 = 2149449728u;
                m.WriteU32((c.S1 + 2948), 0);
                m.WriteU32((c.S0 + 2952), 0);
                m.WriteU32((c.V0 + 2956), c.V1);
                goto L7;
            }
        }
        // The +2940 pair does the same with A1 = 1, but leaves +2956 unchanged, since the bit 64
        // step above already cleared it.
        c.S1 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.S1 + 2940)));
        c.S0 = 2149449728u;
        if (c.V0 != 0)
        {
            c.V0 = (uint)(m.ReadU32((c.S0 + 2944)));
            c.A0 = 0;
            if (c.V0 != 0)
            {
                c.A1 = 1;
                c.A2 = 2149384192u;
                c.A2 = c.A2 - 8568;
                c.A3 = c.A0;
                c.RA = 2149414560;
                func_801CB9B0(c, m);
                c.V1 = 2149449728u;
                c.V0 = 1;
                m.WriteU32((c.V1 + 2412), c.V0);
                m.WriteU32((c.S1 + 2940), 0);
                m.WriteU32((c.S0 + 2944), 0);
                goto L7;
            }
        }
        // With no confirmed pair, every state word is cleared: -7004, both pairs, +2408 and +2956.
        // From then on the methods take only the toggle-free paths until these words are set
        // again.
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 - 7004), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2948), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2952), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2940), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2944), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2408), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2956), 0);
        goto L7;
        L6:
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2408), 0);
        L7:
        c.V0 = 2149580800u;
        m.WriteU8((c.V0 - 28856), 0);
        c.V0 = 2149449728u;
        L8:
        c.V0 = (uint)(m.ReadU32((c.V0 + 2412)));
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
            if (c.V0 == 0)
            {
                c.V0 = 2149449728u;
                c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
                if (c.V0 == 0)
                {
                    c.V1 = 2149449728u;
                    c.V0 = 183;
                    m.WriteU32((c.V1 - 7000), c.V0);
                    c.V1 = 2149449728u;
                    c.V0 = 1;
                    m.WriteU32((c.V1 - 7004), c.V0);
                }
            }
        }
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2408)));
        c.V1 = 2149580800u;
        // If +2408 is zero, the word at -7004 is cleared, which overrides the write just above,
        // and the method exits.
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
            m.WriteU32((c.V0 - 7004), 0);
            goto L13;
        }
        c.V0 = c.V1 - 28856;
        if (c.V0 == 0) { c.V0 = 2148204544u; goto L14; }
        c.V0 = 2148204544u;
        c.V0 = (uint)(m.ReadU8((c.V1 - 28856)));
        // S1 and S0 are two argument values for the last two func_8006BFF0 calls. Bit 8 of the
        // word at 2148139008 + 8224 swaps S0 for a different constant.
        c.S1 = 4288282624u;
        if (c.V0 == 0) { goto L13; }
        c.S1 = c.S1 | 48378;
        c.S0 = 4288282624u;
        c.S0 = c.S0 | 48378;
        c.V0 = 2148204544u;
        c.V1 = 2148139008u;
        c.V1 = (uint)(m.ReadU32((c.V1 + 8224)));
        c.A1 = 10;
        c.V1 = c.V1 & 8;
        // The 10 written here lasts only while the calls below run. At exit it is replaced by S5.
        m.WriteU32((c.V0 - 21836), c.A1);
        if (c.V1 != 0)
        {
            c.S0 = 4281663488u;
            c.S0 = c.S0 | 36340;
        }
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
            if (c.V0 == 0) { c.V0 = 2149449728u; goto L9; }
        }
        // When a pair is active, A1 = 29 - 10 * v, where v is the word at +2936 and the shifts
        // give (v*4 + v)*2. For v = 2, A1 = 9. For v = 3, A1 wraps to 4294967295.
        c.V0 = 2149449728u;
        c.V1 = (uint)(m.ReadU32((c.V0 + 2936)));
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 1;
        c.V1 = 29;
        c.A1 = c.V1 - c.V0;
        goto L10;
        L9:
        c.V1 = (uint)(m.ReadU32((c.V0 + 2936)));
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.A1 = c.A1 - c.V0;
        L10:
        c.A0 = 0;
        c.A2 = 8388608u;
        c.A2 = c.A2 | 32896;
        c.A3 = c.A0;
        c.V0 = 2149580800u;
        c.V0 = c.V0 - 28856;
        // The fifth argument, at SP + 16, is the buffer address passed earlier to func_801D7C4C.
        m.WriteU32((c.SP + 16), c.V0);
        c.RA = 2149414976;
        func_8006BFF0(c, m);
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
        c.V1 = 2149449728u;
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
            if (c.V0 == 0) { c.V0 = 2148204544u; goto L14; }
        }
        // After the first call, an active pair writes 178 to -7000 and 1 to -7004. With no active
        // pair, the method exits without the two later calls.
        c.V0 = 178;
        c.A0 = 2149449728u;
        m.WriteU32((c.V1 - 7000), c.V0);
        c.V0 = 2149449728u;
        c.V1 = (uint)(m.ReadU32((c.V0 + 2952)));
        c.V0 = 1;
        m.WriteU32((c.A0 - 7004), c.V0);
        // 4294967276 is -20 in two's complement. The two later calls use A0 = -20 and then 20,
        // with A1 = 33, and take S3 and S4 as their stack arguments.
        c.A0 = 4294967276u;
        if (c.V1 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2944)));
            if (c.V0 == 0) { goto L11; }
        }
        // If +2952 or +2944 is set, the call with A0 = -20 gets S0 and the call with A0 = 20 gets
        // S1. Otherwise L11 swaps them.
        c.A1 = 33;
        c.A2 = c.S0;
        c.A3 = 0;
        m.WriteU32((c.SP + 16), c.S3);
        c.RA = 2149415092;
        func_8006BFF0(c, m);
        c.A0 = 20;
        c.A1 = 33;
        c.A2 = c.S1;
        goto L12;
        L11:
        c.A1 = 33;
        c.A2 = c.S1;
        c.A3 = 0;
        m.WriteU32((c.SP + 16), c.S3);
        c.RA = 2149415128;
        func_8006BFF0(c, m);
        c.A0 = 20;
        c.A1 = 33;
        c.A2 = c.S0;
        L12:
        c.A3 = 0;
        m.WriteU32((c.SP + 16), c.S4);
        c.RA = 2149415152;
        func_8006BFF0(c, m);
        L13:
        c.V0 = 2148204544u;
        L14:
        m.WriteU32((c.V0 - 21836), c.S5);
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 56;
        return;
    }
    /// <summary>
    /// Same contract as call_801D7210: S2–S5 and a 56-byte saved frame at SP must already be set
    /// up.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_801D723C(CpuContext c, IMemory m)
    {
        CallRing.Enter(2149413436);
        // This entry point has no func_80070370 call and passes 66 instead of 68. From here on its
        // logic matches call_801D7210.
        c.A0 = 2149580800u;
        c.A0 = c.A0 - 28856;
        c.A1 = 2149449728u;
        c.A1 = c.A1 + 2936;
        c.A2 = 66;
        c.RA = 2149413460;
        func_801D7C4C(c, m);
        c.V1 = 2149449728u;
        // A starting countdown of 0 wraps to 4294967295 here too. Only a start value of 1 clears
        // -7004.
        c.V0 = (uint)(m.ReadU32((c.V1 + 2412)));
        c.V0 = c.V0 - 1;
        if(c.V0 != 0) { 
            m.WriteU32((c.V1 + 2412), c.V0);
        }
        else
        {
            m.WriteU32((c.V1 + 2412), c.V0);
            c.V0 = 2149449728u;
            m.WriteU32((c.V0 - 7004), 0);
        }
        // The toggle paths for bits 32768 and 8192 match those in call_801D7210, ending in
        // func_801D4480 with A0 = 6.
        c.V0 = c.S2 & 32768;
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
        }
        else
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
            if (c.V0 != 0) { c.V0 = 2149449728u; goto L0; }
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
            if (c.V0 != 0) { c.V0 = 2149449728u; goto L1; }
            c.V0 = 2149449728u;
        }
        c.V0 = c.S2 & 8192;
        if (c.V0 == 0) { c.V0 = 2149449728u; goto L2; }
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
            if (c.V0 == 0) { c.V0 = 2149449728u; goto L2; }
            c.V0 = 2149449728u;
            goto L1;
        }
        c.V0 = 2149449728u;
        L0:
        c.V1 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V1 + 2952)));
        c.V0 = c.V0 ^ 1;
        m.WriteU32((c.V1 + 2952), c.V0);
        c.V0 = 2149449728u;
        L1:
        c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
        c.V1 = 2149449728u;
        if (c.V0 != 0)
        {
            c.V0 = (uint)(m.ReadU32((c.V1 + 2944)));
            c.V0 = c.V0 ^ 1;
            m.WriteU32((c.V1 + 2944), c.V0);
        }
        c.A0 = 6;
        c.RA = 2149414236;
        func_801D4480(c, m);
        c.V0 = 2149449728u;
        goto L8;
        L2:
        c.V0 = c.S2 & 64;
        if (c.V0 == 0) { c.V0 = 2149449728u; goto L8; }
        c.V0 = 2149449728u;
        c.A0 = 8;
        c.RA = 2149414264;
        func_801D4480(c, m);
        c.V0 = 2149449728u;
        c.V1 = (uint)(m.ReadU32((c.V0 + 2948)));
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2956), 0);
        if (c.V1 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
            if (c.V0 == 0) { c.V0 = 2149449728u; goto L6; }
            c.V0 = 2149449728u;
            goto L3;
        }
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2952)));
        if (c.V0 != 0) { c.V0 = 2149449728u; goto L4; }
        c.V0 = 2149449728u;
        c.V0 = 2149449728u;
        L3:
        c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
        if (c.V0 == 0) { c.V0 = 2149449728u; goto L5; }
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2944)));
        if (c.V0 == 0) { c.V0 = 2149449728u; goto L5; }
        c.V0 = 2149449728u;
        L4:
        c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
        // 81 is passed only when +2948 and +2952 are both set. Any other confirmed state passes
        // 79.
        c.A0 = 79;
        if (c.V0 != 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2952)));
            if (c.V0 != 0) { c.A0 = 81; }
        }
        c.RA = 2149414416;
        func_801D7AF4(c, m);
        L5:
        c.S1 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.S1 + 2948)));
        c.S0 = 2149449728u;
        if (c.V0 != 0)
        {
            c.V0 = (uint)(m.ReadU32((c.S0 + 2952)));
            c.A0 = 0;
            if (c.V0 != 0)
            {
                c.A1 = 2;
                c.A2 = 2149384192u;
                c.A2 = c.A2 - 8568;
                c.A3 = c.A0;
                c.RA = 2149414472;
                func_801CB9B0(c, m);
                c.V0 = 2149449728u;
                c.V1 = 1;
                m.WriteU32((c.V0 + 2412), c.V1);
                c.V0 = 2149449728u;
                m.WriteU32((c.S1 + 2948), 0);
                m.WriteU32((c.S0 + 2952), 0);
                m.WriteU32((c.V0 + 2956), c.V1);
                goto L7;
            }
        }
        c.S1 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.S1 + 2940)));
        c.S0 = 2149449728u;
        if (c.V0 != 0)
        {
            c.V0 = (uint)(m.ReadU32((c.S0 + 2944)));
            c.A0 = 0;
            if (c.V0 != 0)
            {
                c.A1 = 1;
                c.A2 = 2149384192u;
                c.A2 = c.A2 - 8568;
                c.A3 = c.A0;
                c.RA = 2149414560;
                func_801CB9B0(c, m);
                c.V1 = 2149449728u;
                c.V0 = 1;
                m.WriteU32((c.V1 + 2412), c.V0);
                m.WriteU32((c.S1 + 2940), 0);
                m.WriteU32((c.S0 + 2944), 0);
                goto L7;
            }
        }
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 - 7004), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2948), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2952), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2940), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2944), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2408), 0);
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2956), 0);
        goto L7;
        L6:
        c.V0 = 2149449728u;
        m.WriteU32((c.V0 + 2408), 0);
        L7:
        c.V0 = 2149580800u;
        m.WriteU8((c.V0 - 28856), 0);
        c.V0 = 2149449728u;
        L8:
        c.V0 = (uint)(m.ReadU32((c.V0 + 2412)));
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
            if (c.V0 == 0)
            {
                c.V0 = 2149449728u;
                c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
                if (c.V0 == 0)
                {
                    c.V1 = 2149449728u;
                    c.V0 = 183;
                    m.WriteU32((c.V1 - 7000), c.V0);
                    c.V1 = 2149449728u;
                    c.V0 = 1;
                    m.WriteU32((c.V1 - 7004), c.V0);
                }
            }
        }
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2408)));
        c.V1 = 2149580800u;
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
            m.WriteU32((c.V0 - 7004), 0);
            goto L13;
        }
        c.V0 = c.V1 - 28856;
        if (c.V0 == 0) { c.V0 = 2148204544u; goto L14; }
        c.V0 = 2148204544u;
        c.V0 = (uint)(m.ReadU8((c.V1 - 28856)));
        c.S1 = 4288282624u;
        if (c.V0 == 0) { goto L13; }
        c.S1 = c.S1 | 48378;
        c.S0 = 4288282624u;
        c.S0 = c.S0 | 48378;
        c.V0 = 2148204544u;
        c.V1 = 2148139008u;
        c.V1 = (uint)(m.ReadU32((c.V1 + 8224)));
        c.A1 = 10;
        c.V1 = c.V1 & 8;
        m.WriteU32((c.V0 - 21836), c.A1);
        if (c.V1 != 0)
        {
            c.S0 = 4281663488u;
            c.S0 = c.S0 | 36340;
        }
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
            if (c.V0 == 0) { c.V0 = 2149449728u; goto L9; }
        }
        c.V0 = 2149449728u;
        // Worked example: with +2936 = 1 and an active pair, A1 = 29 - 10 = 19. With no active
        // pair it would be 10 - 5 = 5.
        c.V1 = (uint)(m.ReadU32((c.V0 + 2936)));
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 1;
        c.V1 = 29;
        c.A1 = c.V1 - c.V0;
        goto L10;
        L9:
        c.V1 = (uint)(m.ReadU32((c.V0 + 2936)));
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.A1 = c.A1 - c.V0;
        L10:
        c.A0 = 0;
        c.A2 = 8388608u;
        c.A2 = c.A2 | 32896;
        c.A3 = c.A0;
        c.V0 = 2149580800u;
        c.V0 = c.V0 - 28856;
        m.WriteU32((c.SP + 16), c.V0);
        c.RA = 2149414976;
        func_8006BFF0(c, m);
        c.V0 = 2149449728u;
        c.V0 = (uint)(m.ReadU32((c.V0 + 2948)));
        c.V1 = 2149449728u;
        if (c.V0 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2940)));
            if (c.V0 == 0) { c.V0 = 2148204544u; goto L14; }
        }
        c.V0 = 178;
        c.A0 = 2149449728u;
        m.WriteU32((c.V1 - 7000), c.V0);
        c.V0 = 2149449728u;
        c.V1 = (uint)(m.ReadU32((c.V0 + 2952)));
        c.V0 = 1;
        m.WriteU32((c.A0 - 7004), c.V0);
        // The order of the S0 and S1 values follows the same +2952/+2944 test as in call_801D7210.
        c.A0 = 4294967276u;
        if (c.V1 == 0)
        {
            c.V0 = 2149449728u;
            c.V0 = (uint)(m.ReadU32((c.V0 + 2944)));
            if (c.V0 == 0) { goto L11; }
        }
        c.A1 = 33;
        c.A2 = c.S0;
        c.A3 = 0;
        m.WriteU32((c.SP + 16), c.S3);
        c.RA = 2149415092;
        func_8006BFF0(c, m);
        c.A0 = 20;
        c.A1 = 33;
        c.A2 = c.S1;
        goto L12;
        L11:
        c.A1 = 33;
        c.A2 = c.S1;
        c.A3 = 0;
        m.WriteU32((c.SP + 16), c.S3);
        c.RA = 2149415128;
        func_8006BFF0(c, m);
        c.A0 = 20;
        c.A1 = 33;
        c.A2 = c.S0;
        L12:
        c.A3 = 0;
        m.WriteU32((c.SP + 16), c.S4);
        c.RA = 2149415152;
        func_8006BFF0(c, m);
        L13:
        c.V0 = 2148204544u;
        L14:
        m.WriteU32((c.V0 - 21836), c.S5);
        c.RA = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = c.SP + 56;
        return;
    }
}
