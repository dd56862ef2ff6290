/*
 * Processes two consecutive 1620-byte records, and for each one its gate fields allow, calls three
 * fixed per-record routines and then tests a long chain of code/step pairs held in the record's
 * words at +52 and +48, calling a helper with fixed arguments whenever a pair matches. Many pairs
 * are further limited to a step range and to a shared word at S7 - 20684 being a multiple of 3, 4,
 * 8 or 11. The record index in S3 reaches every helper as A0; S4 + S5 gives the record address; S6
 * and the stack slot at SP+40 step through an 80-byte block of argument words per record. Because
 * helpers may change the record, each test re-reads +52 and +48 rather than reusing earlier
 * values. Three jump-table switches pick argument sets by loaded address, and an address outside
 * their cases leaves through Dispatcher.Call and returns at once.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Inputs and results travel only through CpuContext registers and IMemory, and the MIPS stack
    /// frame is built in emulated memory at c.SP. No argument register is read before this code
    /// sets it, so everything it needs comes from fixed addresses and from the loop counters it
    /// sets up itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801154A0(CpuContext c, IMemory m)
    {
        // Passes this routine's own address to CallRing.Enter before any register or memory is
        // touched, so the call happens even when a jump-table default later leaves early.
        CallRing.Enter(0x801154A0u);
        // Reserves an 88-byte frame. SP+16 to SP+39 is the outgoing area for fifth and later
        // helper arguments, SP+40 holds a loop-carried offset, and SP+48 to SP+84 hold the ten
        // registers restored at the end.
        c.SP = (uint)(c.SP - 88u);
        // S3 is saved before it becomes the record index, 0 on the first pass and 1 on the second.
        // Every helper below receives it in A0, and many also in A1.
        m.WriteU32(c.SP + 60u, c.S3);
        c.S3 = 0x0u;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 68u, c.S5);
        // S5 is the fixed base for record addresses; the current record is always at S4 + S5, so
        // the first record lies 1620 bytes past S5 and the second 3240 bytes past it.
        c.S5 = (uint)(c.V0 - 11472u);
        m.WriteU32(c.SP + 80u, c.FP);
        // FP holds the constant 5 for the whole loop. Many checks compare the step word at +48
        // against FP instead of loading 5, so FP must not be reassigned inside the body.
        c.FP = 0x5u;
        m.WriteU32(c.SP + 76u, c.S7);
        // S7 is the upper half of the address of the shared word at S7 - 20684 that the rate gates
        // read; it stays fixed across both passes.
        c.S7 = 0x800B0000u;
        m.WriteU32(c.SP + 72u, c.S6);
        // S6 walks an array of words in 80-byte strides, one stride per record. Its words at +32,
        // +44 and +56 are passed as arguments, and one path indexes the same block through the
        // stack offset instead.
        c.S6 = 0x800D0000u;
        c.S6 = (uint)(c.S6 + 25072u);
        m.WriteU32(c.SP + 64u, c.S4);
        // S4 starts at 1620, not 0, so the first record visited is one full record past S5; it
        // grows by 1620 per pass.
        c.S4 = 0x654u;
        // RA and the other saved registers are stored because every helper call overwrites RA and
        // the body keeps its state in S0-S7 and FP, which it reads back after calls as if the
        // helpers preserved them.
        m.WriteU32(c.SP + 84u, c.RA);
        m.WriteU32(c.SP + 56u, c.S2);
        m.WriteU32(c.SP + 52u, c.S1);
        m.WriteU32(c.SP + 48u, c.S0);
        // SP+40 is an offset that grows by 80 per record, matching S6's stride; one random-style
        // lookup adds it to the array's fixed start to reach the current record's 80-byte block.
        m.WriteU32(c.SP + 40u, 0x0u);
        // Runs twice, for record indices 0 and 1; the exit test sits at the bottom, after the
        // counters advance.
        while (true)
        {
            // S0 is the current record's address. It is rebuilt from S4 + S5 many times below
            // because S0 is also used for other values, such as call results and stack arguments.
            c.S0 = (uint)(c.S4 + c.S5);
            // A nonzero halfword at +1104, of either sign after sign extension, skips every action
            // for this record; only the counters at the bottom still advance.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1104u);
            if (c.V0 == 0u)
            {
                // Second gate: the record proceeds when the word at +68 is zero, or when +68 is
                // nonzero but +80 is zero, and is skipped when both are nonzero. Example: +68 = 3
                // and +80 = 0 leave V0 = 0, so the body runs.
                c.V0 = m.ReadU32(c.S0 + 68u);
                if (c.V0 != 0u)
                {
                    c.V0 = m.ReadU32(c.S0 + 80u);
                }
                if (c.V0 == 0u)
                {
                    // These three routines run in this order for every record that passes the
                    // gates, each with only the index in A0. They come before any code/step test,
                    // so those tests see whatever the routines leave in +52 and +48.
                    c.A0 = (uint)c.S3;
                    // RA is loaded with the native return address of each call site before the
                    // call, so a callee that reads or saves RA sees the value the native code
                    // would have given it.
                    c.RA = 0x8011552Cu;
                    func_80115054(c, m);
                    c.A0 = (uint)c.S3;
                    c.RA = 0x80115534u;
                    func_80114E68(c, m);
                    c.A0 = (uint)c.S3;
                    c.RA = 0x8011553Cu;
                    func_80114AD0(c, m);
                    // From here on, +52 holds a code compared against fixed values and +48 a step
                    // checked with it. Code 0x268 at step 5 calls func_801148C0 with the index in
                    // A0 and A1 and mode 0 in A2.
                    c.V1 = m.ReadU32(c.S0 + 52u);
                    c.V0 = 0x268u;
                    if (c.V1 != c.V0)
                    {
                        // Both branches put the record address in A0 because the next test reads
                        // through A0; the matching branch rebuilds it after the call, since the
                        // call's arguments overwrite A0.
                        c.A0 = (uint)(c.S4 + c.S5);
                    }
                    else
                    {
                        c.A0 = (uint)(c.S4 + c.S5);
                        c.V0 = m.ReadU32(c.S0 + 48u);
                        if (c.V0 != c.FP)
                        {
                            c.A1 = (uint)c.S3;
                        }
                        else
                        {
                            c.A1 = (uint)c.S3;
                            c.A0 = (uint)c.S3;
                            c.A2 = 0x0u;
                            c.RA = 0x80115568u;
                            func_801148C0(c, m);
                            c.A0 = (uint)(c.S4 + c.S5);
                        }
                    }
                    // Code 0x269 at step 5 calls func_801148C0 in mode 1. Like each block, it
                    // re-reads +52 because a helper from an earlier block may have changed the
                    // record's code or step.
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x269u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.A0 + 48u);
                        if (c.V0 == c.FP)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S3;
                            c.A2 = 0x1u;
                            c.RA = 0x8011559Cu;
                            func_801148C0(c, m);
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    // Code 0x26A at step 5 calls func_801148C0 in mode 2. S0 holds the record
                    // address on both routes because the next block reads through S0.
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x26Au;
                    if (c.V1 != c.V0)
                    {
                        c.S0 = (uint)(c.S4 + c.S5);
                    }
                    else
                    {
                        c.S0 = (uint)(c.S4 + c.S5);
                        c.V0 = m.ReadU32(c.A0 + 48u);
                        if (c.V0 != c.FP)
                        {
                            c.A0 = (uint)c.S3;
                        }
                        else
                        {
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S3;
                            c.A2 = 0x2u;
                            c.RA = 0x801155CCu;
                            func_801148C0(c, m);
                            c.S0 = (uint)(c.S4 + c.S5);
                        }
                    }
                    // Code 0x274 is kept in S1 so the later test can check that the step 32 helper
                    // left the code unchanged before the rate-gated call runs.
                    c.S1 = m.ReadU32(c.S0 + 52u);
                    c.V0 = 0x274u;
                    if (c.S1 != c.V0)
                    {
                        c.A0 = (uint)(c.S4 + c.S5);
                    }
                    else
                    {
                        c.A0 = (uint)(c.S4 + c.S5);
                        c.V1 = m.ReadU32(c.S0 + 48u);
                        // Step 32 with code 0x274 calls func_801148C0 in mode 1, the same mode
                        // code 0x269 uses at step 5.
                        c.V0 = 0x20u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = (uint)c.S3;
                        }
                        else
                        {
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S3;
                            c.A2 = 0x1u;
                            c.RA = 0x801155FCu;
                            func_801148C0(c, m);
                        }
                        // The code is re-read and compared with S1 because func_801148C0 may have
                        // changed it; the range check below runs only if it is still 0x274.
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        if (c.V0 != c.S1)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                        }
                        else
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.V1 = m.ReadU32(c.S0 + 48u);
                            // Only steps 18 to 30 reach the gated call: a step below 18 takes the
                            // first branch, which calls nothing, and a step of 18 or more must
                            // also be below 31. Example: 25 passes, while 17, 31 and the step 32
                            // handled above do not.
                            c.V0 = (uint)((int)c.V1 < 18 ? 1 : 0);
                            if (c.V0 != 0u)
                            {
                                c.V0 = (uint)((int)c.V1 < 31 ? 1 : 0);
                            }
                            else
                            {
                                c.V0 = (uint)((int)c.V1 < 31 ? 1 : 0);
                                if (c.V0 != 0u)
                                {
                                    // Rate gate: the shared word at S7 - 20684 must have its low
                                    // two bits clear, so only one value in four triggers
                                    // func_80113978. Example: 8 and 12 pass, 9 to 11 do not.
                                    c.V0 = m.ReadU32(c.S7 - 20684u);
                                    c.V0 = (uint)(c.V0 & 3u);
                                    if (c.V0 == 0u)
                                    {
                                        // func_80113978 receives the index in A0 and the current
                                        // record's word at S6+56 in A1.
                                        c.A1 = m.ReadU32(c.S6 + 56u);
                                        c.A0 = (uint)c.S3;
                                        c.RA = 0x80115648u;
                                        func_80113978(c, m);
                                        c.A0 = (uint)(c.S4 + c.S5);
                                    }
                                }
                            }
                        }
                    }
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    // Code 0x22B at step 2 calls func_80111A44 with A1 = 5, A2 = 0xFFFFFE00 (-512
                    // as a signed word) and A3 = 0.
                    c.V0 = 0x22Bu;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x2u;
                    }
                    else
                    {
                        c.V0 = 0x2u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.A0 = (uint)c.S3;
                            c.A1 = 0x5u;
                            c.A2 = 0xFFFFFE00u;
                            c.A3 = 0x0u;
                            c.RA = 0x80115680u;
                            func_80111A44(c, m);
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    // Code 0x283 at step 4 makes the same func_80111A44 call as code 0x22B at step
                    // 2.
                    c.V0 = 0x283u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x4u;
                    }
                    else
                    {
                        c.V0 = 0x4u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.A0 = (uint)c.S3;
                            c.A1 = 0x5u;
                            c.A2 = 0xFFFFFE00u;
                            c.A3 = 0x0u;
                            c.RA = 0x801156B8u;
                            func_80111A44(c, m);
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    // Code 0x248 at step 5 calls func_80111A44 with A1 = 7, A2 = 390 and A3 = 80.
                    c.V0 = 0x248u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.A0 + 48u);
                        if (c.V0 == c.FP)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.A0 = (uint)c.S3;
                            c.A1 = 0x7u;
                            c.A2 = 0x186u;
                            c.A3 = 0x50u;
                            c.RA = 0x801156F0u;
                            func_80111A44(c, m);
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    // Code 0x26D at step 3 calls func_80111A44 with A1 = 10 and A2 = A3 = 0; A3 is
                    // copied from A2 after A2 is zeroed.
                    c.V0 = 0x26Du;
                    if (c.V1 != c.V0)
                    {
                        c.S0 = (uint)(c.S4 + c.S5);
                    }
                    else
                    {
                        c.S0 = (uint)(c.S4 + c.S5);
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 0x3u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = (uint)c.S3;
                        }
                        else
                        {
                            c.A0 = (uint)c.S3;
                            c.A1 = 0xAu;
                            c.A2 = 0x0u;
                            c.A3 = c.A2;
                            c.RA = 0x80115724u;
                            func_80111A44(c, m);
                            c.S0 = (uint)(c.S4 + c.S5);
                        }
                    }
                    c.V1 = m.ReadU32(c.S0 + 52u);
                    // Code 0x273 at step 12 arms a countdown kept in the record's halfwords: +1510
                    // is a state tested below for 0, 1 and 2, +1506 holds the ticks left and +1508
                    // a value passed to later calls.
                    c.V0 = 0x273u;
                    if (c.V1 != c.V0)
                    {
                        c.V1 = (uint)(c.S4 + c.S5);
                    }
                    else
                    {
                        c.V1 = (uint)(c.S4 + c.S5);
                        c.V1 = m.ReadU32(c.S0 + 48u);
                        c.V0 = 0xCu;
                        if (c.V1 != c.V0)
                        {
                            c.V1 = (uint)(c.S4 + c.S5);
                        }
                        else
                        {
                            c.V1 = (uint)(c.S4 + c.S5);
                            // If the state is not yet 1, func_80113F54 is reached through
                            // Dispatcher.Call with the index and A1 = 0. Its V0 result is stored
                            // at 0x80110000 + 25968, and the halfword read back from that same
                            // address becomes +1508. +1506 gets 300 and +1510 becomes 1.
                            c.V0 = (uint)(short)m.ReadU16(c.S0 + 1510u);
                            c.T0 = 0x1u;
                            if (c.V0 != c.T0)
                            {
                                c.A0 = (uint)c.S3;
                                c.A1 = 0x0u;
                                c.RA = 0x8011576Cu;
                                Dispatcher.Call(c, m, 0x80113F54u);
                                c.V1 = 0x80110000u;
                                m.WriteU32(c.V1 + 25968u, c.V0);
                                c.V0 = 0x12Cu;
                                c.V1 = (uint)m.ReadU16(c.V1 + 25968u);
                                c.T0 = 0x1u;
                                m.WriteU16(c.S0 + 1506u, (ushort)c.V0);
                                m.WriteU16(c.S0 + 1510u, (ushort)c.T0);
                                m.WriteU16(c.S0 + 1508u, (ushort)c.V1);
                                c.V1 = (uint)(c.S4 + c.S5);
                            }
                            else
                            {
                                // If the state is already 1, only +1506 is reset to 300, so
                                // repeated matches postpone expiry without calling func_80113F54
                                // again.
                                c.A0 = (uint)c.S3;
                                c.V0 = 0x12Cu;
                                m.WriteU16(c.S0 + 1506u, (ushort)c.V0);
                            }
                        }
                    }
                    // While +1510 is nonzero, +1506 drops by one on every pass that gets this far.
                    // Shifting left by 16 puts the halfword's sign in bit 31, so the test is a
                    // signed 16-bit compare. Example: 300 expires after 300 passes; a stored 0
                    // decrements to 0xFFFF, which reads as -1 and also expires.
                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 1510u);
                    if (c.V0 == 0u)
                    {
                        c.S0 = (uint)(c.S4 + c.S5);
                    }
                    else
                    {
                        c.S0 = (uint)(c.S4 + c.S5);
                        c.V0 = (uint)m.ReadU16(c.V1 + 1506u);
                        c.V0 = (uint)(c.V0 - 1u);
                        m.WriteU16(c.V1 + 1506u, (ushort)c.V0);
                        c.V0 = (uint)(c.V0 << 16);
                        if ((int)c.V0 <= 0)
                        {
                            // On expiry the state is cleared before func_8006193C receives +1508,
                            // sign-extended, in A0, so the countdown fires once per arming.
                            c.A0 = (uint)(short)m.ReadU16(c.V1 + 1508u);
                            m.WriteU16(c.V1 + 1510u, (ushort)0);
                            c.RA = 0x801157C8u;
                            func_8006193C(c, m);
                            c.S0 = (uint)(c.S4 + c.S5);
                        }
                    }
                    // State 2 is set back to 1 and func_80113F14 gets the saved +1508 value. +1506
                    // is not reset here, so the countdown continues from its current value.
                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 1510u);
                    c.V0 = 0x2u;
                    if (c.V1 != c.V0)
                    {
                        c.T0 = 0x1u;
                    }
                    else
                    {
                        c.T0 = 0x1u;
                        c.A0 = (uint)(short)m.ReadU16(c.S0 + 1508u);
                        m.WriteU16(c.S0 + 1510u, (ushort)c.T0);
                        c.RA = 0x801157E8u;
                        func_80113F14(c, m);
                    }
                    c.V1 = m.ReadU32(c.S0 + 52u);
                    // Code 0x227 at step 5 calls func_80111A44 with A1 = 5 and A2 = A3 = 0.
                    c.V0 = 0x227u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 48u);
                        if (c.V0 == c.FP)
                        {
                            c.S0 = (uint)(c.S4 + c.S5);
                            c.A0 = (uint)c.S3;
                            c.A1 = 0x5u;
                            c.A2 = 0x0u;
                            c.A3 = c.A2;
                            c.RA = 0x8011581Cu;
                            func_80111A44(c, m);
                        }
                    }
                    c.S0 = (uint)(c.S4 + c.S5);
                    // Codes 0x264, 0x265 and 0x266 share one pattern. At step 12, func_80112DF8
                    // gets the index twice and a mode of 0, 1 or 2. Then, if the code is unchanged
                    // and the step is below 12, the one-in-four gate calls func_80113978. Both
                    // cannot fire in one pass unless the helper lowers the step.
                    c.S1 = m.ReadU32(c.S0 + 52u);
                    c.V0 = 0x264u;
                    if (c.S1 != c.V0)
                    {
                        c.V1 = (uint)(c.S4 + c.S5);
                    }
                    else
                    {
                        c.V1 = (uint)(c.S4 + c.S5);
                        c.V1 = m.ReadU32(c.S0 + 48u);
                        c.V0 = 0xCu;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = (uint)c.S3;
                        }
                        else
                        {
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S3;
                            c.A2 = 0x0u;
                            c.RA = 0x8011584Cu;
                            func_80112DF8(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        if (c.V0 != c.S1)
                        {
                            c.V1 = (uint)(c.S4 + c.S5);
                        }
                        else
                        {
                            c.V1 = (uint)(c.S4 + c.S5);
                            c.V0 = m.ReadU32(c.S0 + 48u);
                            // The compare is signed, so a negative step also counts as below 12
                            // and passes.
                            c.V0 = (uint)((int)c.V0 < 12 ? 1 : 0);
                            if (c.V0 != 0u)
                            {
                                c.V0 = m.ReadU32(c.S7 - 20684u);
                                c.V0 = (uint)(c.V0 & 3u);
                                if (c.V0 == 0u)
                                {
                                    c.A1 = m.ReadU32(c.S6 + 56u);
                                    c.A0 = (uint)c.S3;
                                    c.RA = 0x80115890u;
                                    func_80113978(c, m);
                                    c.V1 = (uint)(c.S4 + c.S5);
                                }
                            }
                        }
                    }
                    // Subtracting 612 and testing unsigned below 3 accepts only codes 612 to 614
                    // (0x264 to 0x266) in one test; lower codes wrap to large unsigned values.
                    // Example: 0x265 gives 1 and passes; 0x263 gives 0xFFFFFFFF and fails.
                    c.V0 = m.ReadU32(c.V1 + 52u);
                    c.V0 = (uint)(c.V0 - 612u);
                    c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        c.V0 = 0x3u;
                    }
                    else
                    {
                        c.V0 = 0x3u;
                        // For those codes, step 3 calls func_80113228 with the index twice, A2 = 1
                        // and A3 = 13. Step 5, which equals FP, makes three func_80112E50 calls;
                        // steps 0 to 2 and 4 do nothing here.
                        c.V1 = m.ReadU32(c.V1 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S3;
                            c.A2 = 0x1u;
                            c.A3 = 0xDu;
                            c.RA = 0x801158E8u;
                            func_80113228(c, m);
                        }
                        else
                        {
                            c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.S0 = (uint)(c.S4 + c.S5);
                                c.A0 = (uint)c.S3;
                                if (c.V1 == c.FP)
                                {
                                    c.A1 = (uint)c.S3;
                                    // Fifth and sixth arguments go in the stack slots at SP+16 and
                                    // SP+20. The first call passes 0x1000 and 0xDAC with the word
                                    // at S6+56; the next two pass 0x1B58 and 0xBB8 with the words
                                    // at S6+44 and then S6+32, all with A3 = 11.
                                    c.V0 = 0x1000u;
                                    m.WriteU32(c.SP + 16u, c.V0);
                                    c.V0 = 0xDACu;
                                    m.WriteU32(c.SP + 20u, c.V0);
                                    c.A2 = m.ReadU32(c.S6 + 56u);
                                    c.A3 = 0xBu;
                                    c.RA = 0x80115910u;
                                    func_80112E50(c, m);
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    // S1 and S0 keep the second pair of stack arguments so they
                                    // can be stored again for the third call; this is why the
                                    // record address is rebuilt into S0 right after this block.
                                    c.S1 = 0x1B58u;
                                    c.S0 = 0xBB8u;
                                    m.WriteU32(c.SP + 16u, c.S1);
                                    m.WriteU32(c.SP + 20u, c.S0);
                                    c.A2 = m.ReadU32(c.S6 + 44u);
                                    c.A3 = 0xBu;
                                    c.RA = 0x80115934u;
                                    func_80112E50(c, m);
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    m.WriteU32(c.SP + 16u, c.S1);
                                    m.WriteU32(c.SP + 20u, c.S0);
                                    c.A2 = m.ReadU32(c.S6 + 32u);
                                    c.A3 = 0xBu;
                                    c.RA = 0x80115950u;
                                    func_80112E50(c, m);
                                }
                            }
                        }
                    }
                    c.S0 = (uint)(c.S4 + c.S5);
                    // Code 0x265 repeats the code 0x264 pattern with mode 1 for func_80112DF8.
                    c.S1 = m.ReadU32(c.S0 + 52u);
                    c.V0 = 0x265u;
                    if (c.S1 != c.V0)
                    {
                        c.V0 = 0xCu;
                    }
                    else
                    {
                        c.V0 = 0xCu;
                        c.V1 = m.ReadU32(c.S0 + 48u);
                        if (c.V1 != c.V0)
                        {
                            c.A0 = (uint)c.S3;
                        }
                        else
                        {
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S3;
                            c.A2 = 0x1u;
                            c.RA = 0x80115980u;
                            func_80112DF8(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        if (c.V0 == c.S1)
                        {
                            c.V0 = m.ReadU32(c.S0 + 48u);
                            c.V0 = (uint)((int)c.V0 < 12 ? 1 : 0);
                            if (c.V0 != 0u)
                            {
                                c.S0 = (uint)(c.S4 + c.S5);
                                c.V0 = m.ReadU32(c.S7 - 20684u);
                                c.V0 = (uint)(c.V0 & 3u);
                                if (c.V0 == 0u)
                                {
                                    c.A1 = m.ReadU32(c.S6 + 56u);
                                    c.A0 = (uint)c.S3;
                                    c.RA = 0x801159C4u;
                                    func_80113978(c, m);
                                }
                            }
                        }
                    }
                    c.S0 = (uint)(c.S4 + c.S5);
                    // Code 0x266 repeats the pattern with mode 2.
                    c.S1 = m.ReadU32(c.S0 + 52u);
                    c.V0 = 0x266u;
                    if (c.S1 != c.V0)
                    {
                        c.V0 = 0xCu;
                    }
                    else
                    {
                        c.V0 = 0xCu;
                        c.V1 = m.ReadU32(c.S0 + 48u);
                        if (c.V1 != c.V0)
                        {
                            c.A0 = (uint)c.S3;
                        }
                        else
                        {
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S3;
                            c.A2 = 0x2u;
                            c.RA = 0x801159F4u;
                            func_80112DF8(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        if (c.V0 == c.S1)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.V0 = m.ReadU32(c.S0 + 48u);
                            c.V0 = (uint)((int)c.V0 < 12 ? 1 : 0);
                            if (c.V0 != 0u)
                            {
                                c.V0 = m.ReadU32(c.S7 - 20684u);
                                c.V0 = (uint)(c.V0 & 3u);
                                if (c.V0 == 0u)
                                {
                                    c.A1 = m.ReadU32(c.S6 + 56u);
                                    c.A0 = (uint)c.S3;
                                    c.RA = 0x80115A38u;
                                    func_80113978(c, m);
                                }
                            }
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x267u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x3u;
                    }
                    else
                    {
                        c.V0 = 0x3u;
                        // Code 0x267 at step 3 calls func_801125DC with only the index.
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.A0 = (uint)c.S3;
                            c.RA = 0x80115A64u;
                            func_801125DC(c, m);
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x27Fu;
                    // Code 0x27F uses a jump table. Step minus 7, compared unsigned below 9,
                    // accepts steps 7 to 15, and the word at 0x80110000 + 25828 + 4 * (step - 7)
                    // is the native address of the branch to run. Example: step 9 reads the word 8
                    // bytes into the table.
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.A0 + 48u);
                        c.V1 = (uint)(c.V0 - 7u);
                        c.V0 = (uint)(c.V1 < 9u ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = 0x80110000u;
                        }
                        else
                        {
                            c.V0 = 0x80110000u;
                            c.V0 = (uint)(c.V0 + 25828u);
                            c.V1 = (uint)(c.V1 << 2);
                            c.V1 = (uint)(c.V1 + c.V0);
                            c.V0 = m.ReadU32(c.V1);
                            // The switch matches the loaded address against native branch targets,
                            // so which step selects which case depends on the table's contents in
                            // memory. Five cases call func_80113228 with A2 = 0 to 4 and A3 = 35,
                            // 33, 31, 29, 27; one target is the join point and calls nothing.
                            switch (c.V0)
                            {
                                case 0x80115AACu:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x0u;
                                    c.A3 = 0x23u;
                                    c.RA = 0x80115AC0u;
                                    func_80113228(c, m);
                                    // After the A2 = 0 call, func_8005E630 gets the index, the
                                    // record's signed halfwords at +8 and +12, A3 = 6000, and six
                                    // stack arguments: 6000, 255, 200, 64, 36 and -50
                                    // (0xFFFFFFCE). The record address is rebuilt in V0 because
                                    // the previous call can change temporaries.
                                    c.A0 = (uint)c.S3;
                                    c.A3 = 0x1770u;
                                    c.V0 = (uint)(c.S4 + c.S5);
                                    c.A1 = (uint)(short)m.ReadU16(c.V0 + 8u);
                                    c.A2 = (uint)(short)m.ReadU16(c.V0 + 12u);
                                    c.V0 = (uint)c.A3;
                                    m.WriteU32(c.SP + 16u, c.V0);
                                    c.V0 = 0xFFu;
                                    m.WriteU32(c.SP + 20u, c.V0);
                                    c.V0 = 0xC8u;
                                    m.WriteU32(c.SP + 24u, c.V0);
                                    c.V0 = 0x40u;
                                    m.WriteU32(c.SP + 28u, c.V0);
                                    c.V0 = 0x24u;
                                    m.WriteU32(c.SP + 32u, c.V0);
                                    c.V0 = 0xFFFFFFCEu;
                                    m.WriteU32(c.SP + 36u, c.V0);
                                    c.RA = 0x80115B08u;
                                    func_8005E630(c, m);
                                    break;
                                case 0x80115B10u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x1u;
                                    c.A3 = 0x21u;
                                    c.RA = 0x80115B64u;
                                    func_80113228(c, m);
                                    break;
                                case 0x80115B24u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x2u;
                                    c.A3 = 0x1Fu;
                                    c.RA = 0x80115B64u;
                                    func_80113228(c, m);
                                    break;
                                case 0x80115B38u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x3u;
                                    c.A3 = 0x1Du;
                                    c.RA = 0x80115B64u;
                                    func_80113228(c, m);
                                    break;
                                case 0x80115B4Cu:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x4u;
                                    c.A3 = 0x1Bu;
                                    c.RA = 0x80115B64u;
                                    func_80113228(c, m);
                                    break;
                                case 0x80115B64u:
                                    break;
                                // A table word matching no case is passed to Dispatcher.Call as a
                                // jump target and this method returns at once, so nothing after
                                // this point runs here, including the register restore at the end.
                                default:
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x277u;
                    // Code 0x277 acts only for steps 7 to 111, and only when the shared word is a
                    // multiple of 11.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = (uint)((int)c.V1 < 7 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.V0 = (uint)((int)c.V1 < 112 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = 0x2E8B0000u;
                            }
                            else
                            {
                                c.V0 = 0x2E8B0000u;
                                c.A0 = m.ReadU32(c.S7 - 20684u);
                                c.V0 = (uint)(c.V0 | 41705u);
                                // Signed division by 11 through multiply-high: HI of word *
                                // 0x2E8BA2E9, shifted right by 1 and corrected by subtracting the
                                // sign bit, is the quotient q. q * 11, built as ((q<<1)+q)<<2 - q,
                                // equals the word only for multiples of 11. Example: 22 gives HI =
                                // 4, q = 2 and 22, so it passes; 23 gives the same q and fails.
                                long product = (long)(int)c.A0 * (long)(int)c.V0;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                c.V0 = (uint)((int)c.A0 >> 31);
                                c.T0 = c.HI;
                                c.V1 = (uint)((int)c.T0 >> 1);
                                c.V1 = (uint)(c.V1 - c.V0);
                                c.V0 = (uint)(c.V1 << 1);
                                c.V0 = (uint)(c.V0 + c.V1);
                                c.V0 = (uint)(c.V0 << 2);
                                c.V0 = (uint)(c.V0 - c.V1);
                                if (c.A0 == c.V0)
                                {
                                    c.A0 = (uint)(c.S4 + c.S5);
                                    c.A1 = m.ReadU32(c.S6 + 56u);
                                    c.A0 = (uint)c.S3;
                                    c.RA = 0x80115BD8u;
                                    // func_80113978 gets the word at S6+56, and its V0 result is
                                    // kept in S0 because calling func_8003246C overwrites V0.
                                    func_80113978(c, m);
                                    c.S0 = (uint)c.V0;
                                    c.RA = 0x80115BE0u;
                                    func_8003246C(c, m);
                                    // The result of func_80113978 indexes 1580-byte entries from
                                    // 0x800B0000 + 12936: the shifts and adds build 3, 99, 396,
                                    // 395 and finally 1580 times S0. Example: result 2 gives
                                    // offset 3160, and that entry's halfword at +1500 gets the low
                                    // 12 bits (0 to 4095) of func_8003246C's result.
                                    c.A1 = 0x800B0000u;
                                    c.A1 = (uint)(c.A1 + 12936u);
                                    c.V1 = (uint)(c.S0 << 1);
                                    c.V1 = (uint)(c.V1 + c.S0);
                                    c.A0 = (uint)(c.V1 << 5);
                                    c.V1 = (uint)(c.V1 + c.A0);
                                    c.V1 = (uint)(c.V1 << 2);
                                    c.V1 = (uint)(c.V1 - c.S0);
                                    c.V1 = (uint)(c.V1 << 2);
                                    c.V1 = (uint)(c.V1 + c.A1);
                                    c.V0 = (uint)(c.V0 & 4095u);
                                    m.WriteU16(c.V1 + 1500u, (ushort)c.V0);
                                }
                            }
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x278u;
                    // Code 0x278 acts for steps 5 to 151 with the same multiple-of-11 gate, and
                    // picks its A1 argument from the record's 80-byte block using the low bits of
                    // func_8003246C's result.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = (uint)((int)c.V1 < 5 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.V0 = (uint)((int)c.V1 < 152 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = 0x2E8B0000u;
                            }
                            else
                            {
                                c.V0 = 0x2E8B0000u;
                                c.A0 = m.ReadU32(c.S7 - 20684u);
                                c.V0 = (uint)(c.V0 | 41705u);
                                long product = (long)(int)c.A0 * (long)(int)c.V0;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                c.V0 = (uint)((int)c.A0 >> 31);
                                c.T0 = c.HI;
                                c.V1 = (uint)((int)c.T0 >> 1);
                                c.V1 = (uint)(c.V1 - c.V0);
                                c.V0 = (uint)(c.V1 << 1);
                                c.V0 = (uint)(c.V0 + c.V1);
                                c.V0 = (uint)(c.V0 << 2);
                                c.V0 = (uint)(c.V0 - c.V1);
                                if (c.A0 == c.V0)
                                {
                                    c.A0 = (uint)(c.S4 + c.S5);
                                    c.RA = 0x80115C80u;
                                    func_8003246C(c, m);
                                    // The word address is the array start plus the SP+40 offset
                                    // plus 4 * (result & 15), which equals S6 + 4 * (result & 15)
                                    // for the current record. Example: result 0x2B gives 11, so
                                    // the word 44 bytes into the block is read.
                                    c.V0 = (uint)(c.V0 & 15u);
                                    c.T0 = m.ReadU32(c.SP + 40u);
                                    c.V0 = (uint)(c.V0 << 2);
                                    c.V0 = (uint)(c.V0 + c.T0);
                                    c.T0 = 0x800D0000u;
                                    c.T0 = (uint)(c.T0 + 25072u);
                                    c.V0 = (uint)(c.V0 + c.T0);
                                    c.A1 = m.ReadU32(c.V0);
                                    c.A0 = (uint)c.S3;
                                    c.RA = 0x80115CA8u;
                                    func_80113978(c, m);
                                    c.S0 = (uint)c.V0;
                                    c.RA = 0x80115CB0u;
                                    func_8003246C(c, m);
                                    c.A1 = 0x800B0000u;
                                    c.A1 = (uint)(c.A1 + 12936u);
                                    c.V1 = (uint)(c.S0 << 1);
                                    c.V1 = (uint)(c.V1 + c.S0);
                                    c.A0 = (uint)(c.V1 << 5);
                                    c.V1 = (uint)(c.V1 + c.A0);
                                    c.V1 = (uint)(c.V1 << 2);
                                    c.V1 = (uint)(c.V1 - c.S0);
                                    c.V1 = (uint)(c.V1 << 2);
                                    c.V1 = (uint)(c.V1 + c.A1);
                                    c.V0 = (uint)(c.V0 & 4095u);
                                    m.WriteU16(c.V1 + 1500u, (ushort)c.V0);
                                    // After +1500 gets the masked value, the same entry's
                                    // halfwords at +1504, +1506 and +1508 are all set to 12000
                                    // (0x2EE0).
                                    c.V0 = 0x2EE0u;
                                    m.WriteU16(c.V1 + 1504u, (ushort)c.V0);
                                    m.WriteU16(c.V1 + 1506u, (ushort)c.V0);
                                    m.WriteU16(c.V1 + 1508u, (ushort)c.V0);
                                }
                            }
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x27Bu;
                    // Code 0x27B acts for steps 5 to 32 when the shared word is a multiple of 3: q
                    // is HI of word * 0x55555556 minus the sign bit, and 3q must equal the word.
                    // Example: 9 gives q = 3 and passes; 10 also gives q = 3 and fails. It then
                    // makes the same entry write as code 0x277, without the 12000 fields.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = (uint)((int)c.V1 < 5 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.V0 = (uint)((int)c.V1 < 33 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = 0x55550000u;
                            }
                            else
                            {
                                c.V0 = 0x55550000u;
                                c.A0 = m.ReadU32(c.S7 - 20684u);
                                c.V0 = (uint)(c.V0 | 21846u);
                                long product = (long)(int)c.A0 * (long)(int)c.V0;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                c.V1 = (uint)((int)c.A0 >> 31);
                                c.T0 = c.HI;
                                c.V1 = (uint)(c.T0 - c.V1);
                                c.V0 = (uint)(c.V1 << 1);
                                c.V0 = (uint)(c.V0 + c.V1);
                                if (c.A0 == c.V0)
                                {
                                    c.A0 = (uint)(c.S4 + c.S5);
                                    c.A1 = m.ReadU32(c.S6 + 56u);
                                    c.A0 = (uint)c.S3;
                                    c.RA = 0x80115D58u;
                                    func_80113978(c, m);
                                    c.S0 = (uint)c.V0;
                                    c.RA = 0x80115D60u;
                                    func_8003246C(c, m);
                                    c.A1 = 0x800B0000u;
                                    c.A1 = (uint)(c.A1 + 12936u);
                                    c.V1 = (uint)(c.S0 << 1);
                                    c.V1 = (uint)(c.V1 + c.S0);
                                    c.A0 = (uint)(c.V1 << 5);
                                    c.V1 = (uint)(c.V1 + c.A0);
                                    c.V1 = (uint)(c.V1 << 2);
                                    c.V1 = (uint)(c.V1 - c.S0);
                                    c.V1 = (uint)(c.V1 << 2);
                                    c.V1 = (uint)(c.V1 + c.A1);
                                    c.V0 = (uint)(c.V0 & 4095u);
                                    m.WriteU16(c.V1 + 1500u, (ushort)c.V0);
                                }
                            }
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x27Du;
                    // Code 0x27D covers steps 8 to 33 with a one-in-eight gate: the shared word's
                    // low three bits must be clear before func_80113978 is called.
                    if (c.V1 != c.V0)
                    {
                        c.S0 = (uint)(c.S4 + c.S5);
                    }
                    else
                    {
                        c.S0 = (uint)(c.S4 + c.S5);
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = (uint)((int)c.V1 < 8 ? 1 : 0);
                        if (c.V0 != 0u)
                        {
                            c.V0 = (uint)((int)c.V1 < 34 ? 1 : 0);
                        }
                        else
                        {
                            c.V0 = (uint)((int)c.V1 < 34 ? 1 : 0);
                            if (c.V0 != 0u)
                            {
                                c.V0 = m.ReadU32(c.S7 - 20684u);
                                c.V0 = (uint)(c.V0 & 7u);
                                if (c.V0 == 0u)
                                {
                                    c.A1 = m.ReadU32(c.S6 + 56u);
                                    c.A0 = (uint)c.S3;
                                    c.RA = 0x80115DE0u;
                                    func_80113978(c, m);
                                    c.S0 = (uint)(c.S4 + c.S5);
                                }
                            }
                        }
                    }
                    // Code 0x275 is kept in S1. Step 5 calls func_801142C8 with the index; then,
                    // if the code still matches, steps below 9 (negative included) call
                    // func_80113978 when the shared word is a multiple of 3, and step 3 writes the
                    // three shared words below.
                    c.S1 = m.ReadU32(c.S0 + 52u);
                    c.V0 = 0x275u;
                    if (c.S1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.S0 + 48u);
                        if (c.V0 == c.FP)
                        {
                            c.A0 = (uint)c.S3;
                            c.RA = 0x80115E0Cu;
                            func_801142C8(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 52u);
                        if (c.V0 == c.S1)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.V0 = m.ReadU32(c.S0 + 48u);
                            c.V0 = (uint)((int)c.V0 < 9 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.V0 = 0x55550000u;
                            }
                            else
                            {
                                c.V0 = 0x55550000u;
                                c.A0 = m.ReadU32(c.S7 - 20684u);
                                c.V0 = (uint)(c.V0 | 21846u);
                                long product = (long)(int)c.A0 * (long)(int)c.V0;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                c.V1 = (uint)((int)c.A0 >> 31);
                                c.T0 = c.HI;
                                c.V1 = (uint)(c.T0 - c.V1);
                                c.V0 = (uint)(c.V1 << 1);
                                c.V0 = (uint)(c.V0 + c.V1);
                                if (c.A0 != c.V0)
                                {
                                    c.A0 = (uint)(c.S4 + c.S5);
                                }
                                else
                                {
                                    c.A0 = (uint)(c.S4 + c.S5);
                                    c.A1 = m.ReadU32(c.S6 + 56u);
                                    c.A0 = (uint)c.S3;
                                    c.RA = 0x80115E64u;
                                    func_80113978(c, m);
                                    c.A0 = (uint)(c.S4 + c.S5);
                                }
                            }
                            c.V1 = m.ReadU32(c.A0 + 52u);
                            c.V0 = 0x275u;
                            if (c.V1 != c.V0)
                            {
                                c.V0 = 0x3u;
                            }
                            else
                            {
                                c.V0 = 0x3u;
                                c.V1 = m.ReadU32(c.A0 + 48u);
                                if (c.V1 == c.V0)
                                {
                                    // Code 0x275 at step 3 and code 0x274 at step 4 store 0 to the
                                    // word at 0x800B0000 - 22124, the index to the word at -19784
                                    // and 0 to the word at -19788. Codes 0x281 and 0x272 at step 4
                                    // store the same but 1 at -19788. Each block writes all three
                                    // words, so the current record overwrites what the other
                                    // record stored.
                                    c.A0 = (uint)(c.S4 + c.S5);
                                    c.V0 = 0x800B0000u;
                                    m.WriteU32(c.V0 - 22124u, 0x0u);
                                    c.V0 = 0x800B0000u;
                                    m.WriteU32(c.V0 - 19784u, c.S3);
                                    c.V0 = 0x800B0000u;
                                    m.WriteU32(c.V0 - 19788u, 0x0u);
                                }
                            }
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x281u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x4u;
                    }
                    else
                    {
                        c.V0 = 0x4u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 22124u, 0x0u);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 19784u, c.S3);
                            c.V0 = 0x800B0000u;
                            c.T0 = 0x1u;
                            m.WriteU32(c.V0 - 19788u, c.T0);
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x272u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x4u;
                    }
                    else
                    {
                        c.V0 = 0x4u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 22124u, 0x0u);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 19784u, c.S3);
                            c.V0 = 0x800B0000u;
                            c.T0 = 0x1u;
                            m.WriteU32(c.V0 - 19788u, c.T0);
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x274u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x4u;
                    }
                    else
                    {
                        c.V0 = 0x4u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 22124u, 0x0u);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 19784u, c.S3);
                            c.V0 = 0x800B0000u;
                            m.WriteU32(c.V0 - 19788u, 0x0u);
                        }
                    }
                    // A second table for code 0x27F, at 0x80110000 + 25868, again covers steps 7
                    // to 15. Its five calling cases use A2 = 0 to 4 with A3 = 20, 18, 16, 14, 12.
                    // It runs after the earlier blocks, so any helper that changed the code or
                    // step in between decides whether it matches.
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x27Fu;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = m.ReadU32(c.A0 + 48u);
                        c.V1 = (uint)(c.V0 - 7u);
                        c.V0 = (uint)(c.V1 < 9u ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = 0x80110000u;
                        }
                        else
                        {
                            c.V0 = 0x80110000u;
                            c.V0 = (uint)(c.V0 + 25868u);
                            c.V1 = (uint)(c.V1 << 2);
                            c.V1 = (uint)(c.V1 + c.V0);
                            c.V0 = m.ReadU32(c.V1);
                            switch (c.V0)
                            {
                                case 0x80115FA4u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x0u;
                                    c.A3 = 0x14u;
                                    c.RA = 0x8011600Cu;
                                    func_80113228(c, m);
                                    break;
                                case 0x80115FB8u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x1u;
                                    c.A3 = 0x12u;
                                    c.RA = 0x8011600Cu;
                                    func_80113228(c, m);
                                    break;
                                case 0x80115FCCu:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x2u;
                                    c.A3 = 0x10u;
                                    c.RA = 0x8011600Cu;
                                    func_80113228(c, m);
                                    break;
                                case 0x80115FE0u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x3u;
                                    c.A3 = 0xEu;
                                    c.RA = 0x8011600Cu;
                                    func_80113228(c, m);
                                    break;
                                case 0x80115FF4u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x4u;
                                    c.A3 = 0xCu;
                                    c.RA = 0x8011600Cu;
                                    func_80113228(c, m);
                                    break;
                                case 0x8011600Cu:
                                    break;
                                // Same early exit as the first table: an unmatched address goes to
                                // Dispatcher.Call and the method returns.
                                default:
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
                        }
                    }
                    // Codes 0x281 and 0x272 at steps 10 and 13 each call func_80112DF8 with the
                    // index twice and A2 = 0, then patch a 64-byte entry; step 10 writes 0 and
                    // step 13 writes 1 into the entry's halfword at +34.
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x281u;
                    if (c.V1 != c.V0)
                    {
                        // V0 gets the next code on both routes so the shared comparison after this
                        // block tests code 0x272 whether or not the 0x281 block ran; in the
                        // matching route, +52 is re-read into V1 first.
                        c.V0 = 0x272u;
                    }
                    else
                    {
                        c.V0 = 0x272u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = 0xAu;
                        if (c.V1 != c.V0)
                        {
                            c.A1 = (uint)c.S3;
                        }
                        else
                        {
                            c.A1 = (uint)c.S3;
                            c.A0 = (uint)c.S3;
                            c.A2 = 0x0u;
                            c.RA = 0x8011603Cu;
                            func_80112DF8(c, m);
                            c.V0 = 0x800B0000u;
                            // The word at 0x800B0000 - 20056 holds an entry index, and -1 skips
                            // the patch. Otherwise the entry at 0x800B0000 - 3352 + index * 64
                            // gets the native address 0x80110000 + 11436 in its word at +56.
                            // Example: index 3 addresses the entry 192 bytes in.
                            c.V1 = m.ReadU32(c.V0 - 20056u);
                            c.V0 = 0xFFFFFFFFu;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x800B0000u;
                            }
                            else
                            {
                                c.V0 = 0x800B0000u;
                                c.V0 = (uint)(c.V0 - 3352u);
                                c.V1 = (uint)(c.V1 << 6);
                                c.V1 = (uint)(c.V1 + c.V0);
                                c.V0 = 0x80110000u;
                                c.V0 = (uint)(c.V0 + 11436u);
                                m.WriteU32(c.V1 + 56u, c.V0);
                                m.WriteU16(c.V1 + 34u, (ushort)0);
                            }
                            c.A0 = (uint)(c.S4 + c.S5);
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 0x272u;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0xAu;
                    }
                    else
                    {
                        c.V0 = 0xAu;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S3;
                            c.A2 = 0x0u;
                            c.RA = 0x801160A0u;
                            func_80112DF8(c, m);
                            c.V0 = 0x800B0000u;
                            // Same entry patch for code 0x272 at step 10, with 0 at +34.
                            c.V1 = m.ReadU32(c.V0 - 20056u);
                            c.V0 = 0xFFFFFFFFu;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x800B0000u;
                            }
                            else
                            {
                                c.V0 = 0x800B0000u;
                                c.V0 = (uint)(c.V0 - 3352u);
                                c.V1 = (uint)(c.V1 << 6);
                                c.V1 = (uint)(c.V1 + c.V0);
                                c.V0 = 0x80110000u;
                                c.V0 = (uint)(c.V0 + 11436u);
                                m.WriteU32(c.V1 + 56u, c.V0);
                                m.WriteU16(c.V1 + 34u, (ushort)0);
                            }
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    // Code 0x281 at step 13: same call and patch, but the halfword at +34 becomes
                    // 1.
                    c.V0 = 0x281u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0xDu;
                    }
                    else
                    {
                        c.V0 = 0xDu;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S3;
                            c.A2 = 0x0u;
                            c.RA = 0x80116104u;
                            func_80112DF8(c, m);
                            c.V0 = 0x800B0000u;
                            c.V1 = m.ReadU32(c.V0 - 20056u);
                            c.V0 = 0xFFFFFFFFu;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x800B0000u;
                            }
                            else
                            {
                                c.V0 = 0x800B0000u;
                                c.V0 = (uint)(c.V0 - 3352u);
                                c.V1 = (uint)(c.V1 << 6);
                                c.V1 = (uint)(c.V1 + c.V0);
                                c.V0 = 0x80110000u;
                                c.V0 = (uint)(c.V0 + 11436u);
                                m.WriteU32(c.V1 + 56u, c.V0);
                                c.T0 = 0x1u;
                                m.WriteU16(c.V1 + 34u, (ushort)c.T0);
                            }
                        }
                    }
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    // Code 0x272 at step 13 matches the code 0x281 step 13 block, writing 1 at
                    // +34.
                    c.V0 = 0x272u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0xDu;
                    }
                    else
                    {
                        c.V0 = 0xDu;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.V0)
                        {
                            c.A0 = (uint)(c.S4 + c.S5);
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S3;
                            c.A2 = 0x0u;
                            c.RA = 0x8011616Cu;
                            func_80112DF8(c, m);
                            c.V0 = 0x800B0000u;
                            c.V1 = m.ReadU32(c.V0 - 20056u);
                            c.V0 = 0xFFFFFFFFu;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 0x800B0000u;
                            }
                            else
                            {
                                c.V0 = 0x800B0000u;
                                c.V0 = (uint)(c.V0 - 3352u);
                                c.V1 = (uint)(c.V1 << 6);
                                c.V1 = (uint)(c.V1 + c.V0);
                                c.V0 = 0x80110000u;
                                c.V0 = (uint)(c.V0 + 11436u);
                                m.WriteU32(c.V1 + 56u, c.V0);
                                c.T0 = 0x1u;
                                m.WriteU16(c.V1 + 34u, (ushort)c.T0);
                            }
                        }
                    }
                    // Code 0x281 at steps 0 to 4 uses a five-entry table at 0x80110000 + 25908.
                    // The unsigned compare also rejects negative steps. Each case only loads A2 (0
                    // to 4) and A3 (40, 45, 45, 40, 38).
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x281u;
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = (uint)(c.V1 < 5u ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = 0x80110000u;
                        }
                        else
                        {
                            c.V0 = 0x80110000u;
                            c.V0 = (uint)(c.V0 + 25908u);
                            c.V1 = (uint)(c.V1 << 2);
                            c.V1 = (uint)(c.V1 + c.V0);
                            c.V0 = m.ReadU32(c.V1);
                            switch (c.V0)
                            {
                                case 0x801161E4u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x0u;
                                    c.A3 = 0x28u;
                                    break;
                                case 0x801161F8u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x1u;
                                    c.A3 = 0x2Du;
                                    break;
                                case 0x8011620Cu:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x2u;
                                    c.A3 = 0x2Du;
                                    break;
                                case 0x80116220u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x3u;
                                    c.A3 = 0x28u;
                                    break;
                                case 0x80116234u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x4u;
                                    c.A3 = 0x26u;
                                    break;
                                default:
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
                            // One func_80113228 call after the switch serves all five cases, with
                            // the index in A0 and A1.
                            c.RA = 0x8011624Cu;
                            func_80113228(c, m);
                        }
                    }
                    // Code 0x272 repeats the table pattern from 0x80110000 + 25932 with the same
                    // A2 and A3 pairs. V0 is set to 0x530 on every route so the test after this
                    // block checks code 0x530.
                    c.A0 = (uint)(c.S4 + c.S5);
                    c.V1 = m.ReadU32(c.A0 + 52u);
                    c.V0 = 0x272u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x530u;
                    }
                    else
                    {
                        c.V0 = 0x530u;
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        c.V0 = (uint)(c.V1 < 5u ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.V0 = 0x80110000u;
                        }
                        else
                        {
                            c.V0 = 0x80110000u;
                            c.V0 = (uint)(c.V0 + 25932u);
                            c.V1 = (uint)(c.V1 << 2);
                            c.V1 = (uint)(c.V1 + c.V0);
                            c.V0 = m.ReadU32(c.V1);
                            switch (c.V0)
                            {
                                case 0x80116290u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x0u;
                                    c.A3 = 0x28u;
                                    break;
                                case 0x801162A4u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x1u;
                                    c.A3 = 0x2Du;
                                    break;
                                case 0x801162B8u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x2u;
                                    c.A3 = 0x2Du;
                                    break;
                                case 0x801162CCu:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x3u;
                                    c.A3 = 0x28u;
                                    break;
                                case 0x801162E0u:
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)c.S3;
                                    c.A2 = 0x4u;
                                    c.A3 = 0x26u;
                                    break;
                                default:
                                    Dispatcher.Call(c, m, c.V0);
                                    return;
                            }
                            c.RA = 0x801162F8u;
                            func_80113228(c, m);
                            c.A0 = (uint)(c.S4 + c.S5);
                        }
                        c.V1 = m.ReadU32(c.A0 + 52u);
                        c.V0 = 0x530u;
                    }
                    // Code 0x530 acts on the other record: S2 = index ^ 1 swaps 0 and 1, so A1
                    // names the opposite record while A0 keeps the current one. Step 5 repeats the
                    // three func_80112E50 calls, step 3 calls func_80113228 with A2 = 1 and A3 =
                    // 13, and step 12 calls func_80112DF8 and then the entry patch.
                    if (c.V1 == c.V0)
                    {
                        c.V1 = m.ReadU32(c.A0 + 48u);
                        if (c.V1 == c.FP)
                        {
                            c.V0 = (uint)((int)c.V1 < 6 ? 1 : 0);
                            c.A0 = (uint)c.S3;
                            c.S2 = (uint)(c.S3 ^ 1u);
                            c.A1 = (uint)c.S2;
                            c.V0 = 0x1000u;
                            m.WriteU32(c.SP + 16u, c.V0);
                            c.V0 = 0xDACu;
                            m.WriteU32(c.SP + 20u, c.V0);
                            c.A2 = m.ReadU32(c.S6 + 56u);
                            c.A3 = 0xBu;
                            c.RA = 0x8011638Cu;
                            func_80112E50(c, m);
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S2;
                            c.S1 = 0x1B58u;
                            c.S0 = 0xBB8u;
                            m.WriteU32(c.SP + 16u, c.S1);
                            m.WriteU32(c.SP + 20u, c.S0);
                            c.A2 = m.ReadU32(c.S6 + 44u);
                            c.A3 = 0xBu;
                            c.RA = 0x801163B0u;
                            func_80112E50(c, m);
                            c.A0 = (uint)c.S3;
                            c.A1 = (uint)c.S2;
                            m.WriteU32(c.SP + 16u, c.S1);
                            m.WriteU32(c.SP + 20u, c.S0);
                            c.A2 = m.ReadU32(c.S6 + 32u);
                            c.A3 = 0xBu;
                            c.RA = 0x801163CCu;
                            func_80112E50(c, m);
                        }
                        else
                        {
                            c.V0 = (uint)((int)c.V1 < 6 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                // Only 12 is compared here: steps of 6 or more reach the step 12
                                // test, and steps below 6 reach the step 3 test.
                                c.V0 = 0x3u;
                                c.V0 = 0xCu;
                                if (c.V1 == c.V0)
                                {
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)(c.S3 ^ 1u);
                                    c.A2 = 0x0u;
                                    c.RA = 0x801163E4u;
                                    func_80112DF8(c, m);
                                    c.V0 = 0x800B0000u;
                                    c.V1 = m.ReadU32(c.V0 - 20056u);
                                    c.V0 = 0xFFFFFFFFu;
                                    if (c.V1 == c.V0)
                                    {
                                        c.V0 = 0x800B0000u;
                                    }
                                    else
                                    {
                                        c.V0 = 0x800B0000u;
                                        c.V0 = (uint)(c.V0 - 3352u);
                                        c.V1 = (uint)(c.V1 << 6);
                                        c.V1 = (uint)(c.V1 + c.V0);
                                        c.V0 = 0x80110000u;
                                        c.V0 = (uint)(c.V0 + 11436u);
                                        m.WriteU32(c.V1 + 56u, c.V0);
                                        m.WriteU16(c.V1 + 34u, (ushort)0);
                                    }
                                }
                            }
                            else
                            {
                                c.V0 = 0x3u;
                                if (c.V1 == c.V0)
                                {
                                    c.A0 = (uint)c.S3;
                                    c.A1 = (uint)(c.S3 ^ 1u);
                                    c.A2 = 0x1u;
                                    c.A3 = 0xDu;
                                    c.RA = 0x8011635Cu;
                                    func_80113228(c, m);
                                }
                            }
                        }
                        // After those calls the step is re-read through a freshly built record
                        // address, and steps below 12 with the shared word's low two bits clear
                        // call func_80113978. The code at +52 is not re-read, so this runs even if
                        // a helper changed it from 0x530.
                        c.V0 = (uint)(c.S4 + c.S5);
                        c.V0 = m.ReadU32(c.V0 + 48u);
                        c.V0 = (uint)((int)c.V0 < 12 ? 1 : 0);
                        if (c.V0 != 0u)
                        {
                            c.V0 = m.ReadU32(c.S7 - 20684u);
                            c.V0 = (uint)(c.V0 & 3u);
                            if (c.V0 == 0u)
                            {
                                c.A1 = m.ReadU32(c.S6 + 56u);
                                c.A0 = (uint)c.S3;
                                c.RA = 0x8011644Cu;
                                func_80113978(c, m);
                            }
                        }
                    }
                }
            }
            // Advance to the next record: S6 by 80, S4 by 1620 and the index by 1. T0 = stack
            // offset + 80 is computed before the exit test and written to SP+40 on both the
            // continue and the exit path.
            c.S6 = (uint)(c.S6 + 80u);
            c.S4 = (uint)(c.S4 + 1620u);
            c.S3 = (uint)(c.S3 + 1u);
            c.T0 = m.ReadU32(c.SP + 40u);
            // A signed test: the loop stops once the index reaches 2, after records 0 and 1.
            c.V0 = (uint)((int)c.S3 < 2 ? 1 : 0);
            c.T0 = (uint)(c.T0 + 80u);
            if (c.V0 == 0u)
            {
                break;
            }
            m.WriteU32(c.SP + 40u, c.T0);
        }
        // Stores the final offset, 160 after two passes, to the same slot the loop used.
        m.WriteU32(c.SP + 40u, c.T0);
        // Restores RA, FP and S0-S7 from the slots written at entry, then releases the 88-byte
        // frame, so the caller sees those registers as they were. A0-A3, V0, V1, T0, HI and LO
        // keep whatever the last helper or computation left.
        c.RA = m.ReadU32(c.SP + 84u);
        c.FP = m.ReadU32(c.SP + 80u);
        c.S7 = m.ReadU32(c.SP + 76u);
        c.S6 = m.ReadU32(c.SP + 72u);
        c.S5 = m.ReadU32(c.SP + 68u);
        c.S4 = m.ReadU32(c.SP + 64u);
        c.S3 = m.ReadU32(c.SP + 60u);
        c.S2 = m.ReadU32(c.SP + 56u);
        c.S1 = m.ReadU32(c.SP + 52u);
        c.S0 = m.ReadU32(c.SP + 48u);
        c.SP = (uint)(c.SP + 88u);
    }
}
