/*
 * Each routine tests a state word in one 1620-byte record of a table and, on a match, runs a fixed
 * chain of configuration calls for that record. The record index arrives in S3, and every routine
 * turns it into an address in the same way. The chain always starts with func_80064470(S3). Its
 * result is kept in S2 and passed as the first argument to every later call in the chain, with S3
 * as the second argument. Each call_ routine ends by restoring S0 to S3 and RA from a 64-byte
 * stack frame at SP and then releasing that frame, so SP must point at that frame on entry. The
 * last two routines differ: one jumps on through the dispatcher, and one fills a table of words at
 * A0.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Cpu;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Runs the chain when the word at record offset 48 equals 5, with tuning values 5, 15, 2, 1
    /// and 30, then the two calls that take stack arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010B4FC(CpuContext c, IMemory m)
    {
        // Passes this routine's entry address to CallRing before any register or memory is
        // touched.
        CallRing.Enter(0x8010B4FC);
        // Base address 2148204544 - 11472 = 2148193072 (0x800AD330); each routine uses the same
        // base.
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        // Computes (S3 + 1) * 1620 with shifts and subtracts: x*8-x = 7x, 7x*4-x = 27x, 27x*16-27x
        // = 405x, and *4 gives 1620x. For S3 = 0 that is 1620; for S3 = 2 it is 4860. Record S3
        // therefore starts one stride past the base, and 32-bit wrap-around is not checked.
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        // Offset 48 in the record holds the word that selects whether the chain runs; any other
        // value skips straight to the frame restore.
        c.V1 = m.ReadU32(c.V0 + 48u);
        c.V0 = 5u;
        if (c.V1 == c.V0) {
            c.A0 = c.S3;
            // RA is loaded with a fixed link value before each call so the callee sees the return
            // address it expects.
            c.RA = 2148578624u;
            func_80064470(c, m);
            // S2 holds func_80064470's result across the chain; the later calls read it from A0,
            // so it must be copied back into A0 before each one.
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 5u;
            c.RA = 2148578644u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15u;
            c.RA = 2148578660u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.RA = 2148578676u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 1u;
            c.RA = 2148578692u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 30u;
            c.RA = 2148578708u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255u;
            c.A3 = 236u;
            c.V0 = 4u;
            // This call takes more than four arguments: A0 to A3 carry the handle, the index, 255
            // and 236, and the rest go in the outgoing stack slots at SP+16 to SP+28.
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            m.WriteU32(c.SP + 28u, 0u);
            c.RA = 2148578748u;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 12u;
            c.A3 = 0u;
            c.V0 = 13u;
            m.WriteU32(c.SP + 24u, c.V0);
            // 4294967221 is -75 as a signed 32-bit value; it goes in the slot at SP+28. The slots
            // at SP+16 to SP+36 are rewritten for this second stack-argument call, because values
            // left from the previous call would otherwise be read.
            c.V0 = 4294967221u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 28u, c.V0);
            m.WriteU32(c.SP + 32u, 0u);
            m.WriteU32(c.SP + 36u, 0u);
            c.RA = 2148580112u;
            func_80064764(c, m);
        }
        // Epilogue: reloads RA, S3, S2, S1 and S0 from SP+56 down to SP+40 and pops 64 bytes. This
        // runs whether or not the branch was taken.
        c.RA = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 64u;
    }
    /// <summary>
    /// Same shape as the routine above, but the chain runs when the offset-48 word is 4. This
    /// routine also ends with an extra func_80064878 call taking 10.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010B5EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B5EC);
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.S0 = m.ReadU32(c.V0 + 48u);
        c.V0 = 4u;
        // The selector is read into S0 and not V1, because its value is reused below as a stack
        // argument.
        if (c.S0 == c.V0) {
            c.A0 = c.S3;
            c.RA = 2148578864u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 5u;
            c.RA = 2148578884u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15u;
            c.RA = 2148578900u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.RA = 2148578916u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.RA = 2148578932u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10u;
            c.RA = 2148578948u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255u;
            c.A3 = 236u;
            // S0 can only be 4 here because of the branch test, so this stores the same 4 that the
            // other routines write through V0.
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            m.WriteU32(c.SP + 28u, 0u);
            c.RA = 2148578984u;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 12u;
            // 4294967246 is -50 in signed 32 bits. It is passed both in A3 and in the slot at
            // SP+16.
            c.A3 = 4294967246u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 13u;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = 50u;
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 28u, c.V0);
            m.WriteU32(c.SP + 32u, c.V0);
            m.WriteU32(c.SP + 36u, 0u);
            c.RA = 2148579384u;
            func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10u;
            c.RA = 2148579400u;
            // func_80064878 runs last, after both stack-argument calls, using the same handle and
            // index.
            func_80064878(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 64u;
    }
    /// <summary>
    /// Matches the routine before it except in the last stack-argument call, which puts 25 instead
    /// of 0 in the slots at SP+20 and SP+36.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010B6E0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B6E0);
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.S0 = m.ReadU32(c.V0 + 48u);
        c.V0 = 4u;
        if (c.S0 == c.V0) {
            c.A0 = c.S3;
            c.RA = 2148579108u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 5u;
            c.RA = 2148579220u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15u;
            c.RA = 2148579236u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.RA = 2148579252u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.RA = 2148579268u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10u;
            c.RA = 2148579284u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255u;
            c.A3 = 236u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            m.WriteU32(c.SP + 28u, 0u);
            c.RA = 2148579320u;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 12u;
            c.A3 = 4294967246u;
            c.V0 = c.A3;
            // V1 = 25 feeds both SP+20 and SP+36; V0 is then reused for 13 and 50, so the order of
            // the stores below matters.
            c.V1 = 25u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 13u;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = 50u;
            m.WriteU32(c.SP + 20u, c.V1);
            m.WriteU32(c.SP + 28u, c.V0);
            m.WriteU32(c.SP + 32u, c.V0);
            m.WriteU32(c.SP + 36u, c.V1);
            c.RA = 2148579384u;
            func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10u;
            c.RA = 2148579400u;
            func_80064878(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 64u;
    }
    /// <summary>
    /// Identical to call_8010B6E0 except that func_80064538 receives 6 instead of 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010B738(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B738);
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.S0 = m.ReadU32(c.V0 + 48u);
        c.V0 = 4u;
        if (c.S0 == c.V0) {
            c.A0 = c.S3;
            c.RA = 2148579196u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            // The only argument that differs from call_8010B6E0.
            c.A2 = 6u;
            c.RA = 2148579220u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15u;
            c.RA = 2148579236u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.RA = 2148579252u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.RA = 2148579268u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10u;
            c.RA = 2148579284u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255u;
            c.A3 = 236u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            m.WriteU32(c.SP + 28u, 0u);
            c.RA = 2148579320u;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 12u;
            c.A3 = 4294967246u;
            c.V0 = c.A3;
            c.V1 = 25u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 13u;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = 50u;
            m.WriteU32(c.SP + 20u, c.V1);
            m.WriteU32(c.SP + 28u, c.V0);
            m.WriteU32(c.SP + 32u, c.V0);
            m.WriteU32(c.SP + 36u, c.V1);
            c.RA = 2148579384u;
            func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10u;
            c.RA = 2148579400u;
            func_80064878(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 64u;
    }
    /// <summary>
    /// The chain runs when the offset-48 word is 2, with values 7, 15, 2, 1 and 15, and the final
    /// func_80064878 call takes 40.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010B850(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B850);
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 48u);
        c.V0 = 2u;
        if (c.V1 == c.V0) {
            c.A0 = c.S3;
            c.RA = 2148579476u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 7u;
            c.RA = 2148579496u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15u;
            c.RA = 2148579512u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.RA = 2148579528u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 1u;
            c.RA = 2148579544u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15u;
            c.RA = 2148579560u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255u;
            c.A3 = 236u;
            c.V0 = 4u;
            m.WriteU32(c.SP + 16u, c.V0);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            m.WriteU32(c.SP + 28u, 0u);
            c.RA = 2148579600u;
            func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 12u;
            c.A3 = 4294967246u;
            c.V0 = c.A3;
            c.V1 = 25u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 13u;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = 50u;
            m.WriteU32(c.SP + 20u, c.V1);
            m.WriteU32(c.SP + 28u, c.V0);
            // Unlike the two previous routines, SP+32 receives V1 (25) and not V0 (50); only SP+28
            // gets 50.
            m.WriteU32(c.SP + 32u, c.V1);
            m.WriteU32(c.SP + 36u, c.V1);
            c.RA = 2148579660u;
            func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            // 40 here, against 10 in the other routines that end with func_80064878.
            c.A2 = 40u;
            c.RA = 2148579676u;
            func_80064878(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 64u;
    }
    /// <summary>
    /// Runs when the offset-48 word is 8 or 19, and performs the whole chain twice, obtaining a
    /// fresh handle from func_80064470 each time.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010B964(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010B964);
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V1 = m.ReadU32(c.V0 + 48u);
        c.V0 = 8u;
        // The first comparison is saved in a flag because V0 is overwritten with 19 before the
        // second test. For a value of 19, matched is false and the second test succeeds.
        bool matched = c.V1 == c.V0;
        c.V0 = 19u;
        if (matched || c.V1 == c.V0) {
            c.A0 = c.S3;
            c.RA = 2148579760u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 7u;
            c.RA = 2148579780u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 20u;
            c.RA = 2148579796u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 3u;
            c.RA = 2148579812u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.RA = 2148579828u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 30u;
            c.RA = 2148579844u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255u;
            c.A3 = 236u;
            // S1 = 4 and, below, S0 = 50 are kept in saved registers so the second pass can reuse
            // them after the intervening calls; the epilogue restores the caller's values.
            c.S1 = 4u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            m.WriteU32(c.SP + 28u, 0u);
            c.RA = 2148579884u;
            func_800646D8(c, m);
            // First pass: this stack-argument call gets A2 = 2 with 3 at SP+24 and 50 at SP+32.
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.A3 = 0u;
            c.V0 = 3u;
            c.S0 = 50u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, c.V0);
            m.WriteU32(c.SP + 28u, 0u);
            m.WriteU32(c.SP + 32u, c.S0);
            m.WriteU32(c.SP + 36u, 0u);
            c.RA = 2148579936u;
            func_80064764(c, m);
            // Second pass: func_80064470 is called again and S2 is replaced, so every later call
            // in this pass uses the new handle.
            c.A0 = c.S3;
            c.RA = 2148579944u;
            func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 7u;
            c.RA = 2148579964u;
            func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 20u;
            c.RA = 2148579980u;
            func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 3u;
            c.RA = 2148579996u;
            func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2u;
            c.RA = 2148580012u;
            func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 30u;
            c.RA = 2148580028u;
            func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255u;
            c.A3 = 236u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, 0u);
            m.WriteU32(c.SP + 28u, 0u);
            c.RA = 2148580064u;
            func_800646D8(c, m);
            // Second pass: A2 = 5 and 6 at SP+24; all the other stack slots repeat the first pass.
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 5u;
            c.A3 = 0u;
            c.V0 = 6u;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            m.WriteU32(c.SP + 24u, c.V0);
            m.WriteU32(c.SP + 28u, 0u);
            m.WriteU32(c.SP + 32u, c.S0);
            m.WriteU32(c.SP + 36u, 0u);
            c.RA = 2148580112u;
            func_80064764(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 64u;
    }
    /// <summary>
    /// Reads a signed halfword from the record instead of the offset-48 word, and calls
    /// func_800644F0(S3) only when it equals 26.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010BB18(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BB18);
        c.A0 = 2148204544u;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S3 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        // The halfword at offset 1030 is sign-extended. For example, 0xFFE6 becomes -26
        // (0xFFFFFFE6) and fails the test, while only 0x001A passes.
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030u);
        c.V0 = 26u;
        if (c.V1 == c.V0) {
            c.A0 = c.S3;
            c.RA = 2148580188u;
            func_800644F0(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 64u;
    }
    /// <summary>
    /// Loads a series of signed bytes into S0 and then continues at 0x8010BBFC through the
    /// dispatcher; this routine restores no frame itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010BB78(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010BB78);
        // Each load overwrites S0, so only the sign-extended byte from the last address in the
        // series is still in S0 when control moves on.
        c.S0 = (uint)(sbyte)m.ReadU8(32700u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32708u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32724u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32716u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32736u);
        c.S0 = (uint)(sbyte)m.ReadU8(32732u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294948944u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294949656u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294949656u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294949220u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294949656u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294949656u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294949656u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294949656u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294949656u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294949656u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294947616u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294947856u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294948092u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294948332u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294948576u);
        c.S0 = (uint)(sbyte)m.ReadU8(4294948664u);
        // Control goes on by address through Dispatcher.Call rather than a direct method call; no
        // RA is set first.
        Dispatcher.Call(c, m, 0x8010BBFC);
    }
    /// <summary>
    /// Fills eleven 32-bit words at A0 (44 bytes, offsets 0 to 40): eight receive addresses in the
    /// 0x8011xxxx range and three are zeroed. A0 must point to writable memory of at least that
    /// size.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110EF0_ROG_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110EF0);
        // 2148597760 is 0x80110000; adding 3936 gives 0x80110F60, which goes at offset 0. Each
        // entry is built the same way, from this base plus its own offset.
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 3936u;
        m.WriteU32(c.A0, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 4144u;
        m.WriteU32(c.A0 + 4u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 6484u;
        m.WriteU32(c.A0 + 24u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 6248u;
        m.WriteU32(c.A0 + 28u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 4216u;
        m.WriteU32(c.A0 + 16u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 4584u;
        m.WriteU32(c.A0 + 20u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 4932u;
        m.WriteU32(c.A0 + 36u, c.V0);
        c.V0 = 2148597760u;
        c.V0 = c.V0 + 5548u;
        // Offsets 8, 12 and 32 are cleared. V0 already holds base + 5548 at this point and is
        // stored last at offset 40, so these zero stores must not reuse V0.
        m.WriteU32(c.A0 + 8u, 0u);
        m.WriteU32(c.A0 + 12u, 0u);
        m.WriteU32(c.A0 + 32u, 0u);
        m.WriteU32(c.A0 + 40u, c.V0);
    }
}
