/*
 * Groups routines that work on a shared CPU context c and memory m, each starting with
 * CallRing.Enter and its own address. Each call_ routine finds a 1620-byte record picked by S3+1
 * and tests one field against a constant. On a match, most of them take a value from func_80064470
 * into S2 and pass it, with S3 and per-routine constants, through the same ordered chain of helper
 * calls. All of them then restore S0–S3 and RA from a 64-byte frame that must already exist. The
 * ptr_ routines fill a nine-word address table, clear three fields of a 224-byte entry, forward a
 * call with swapped arguments, or hand control to the dispatcher.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Runs the setup chain for the S3 record when its field at +48 equals 5, ending with
    /// func_80064764 and with no func_80064878 step. On either path it then unwinds the 64-byte
    /// frame, so S3 and the slots SP+40..56 must be valid on entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801144FC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148615420U);
        // The table base is 2148204544 - 11472 = 2148193072. The shifts and subtractions below
        // multiply S3+1 by 1620 without a multiply: 7x, 28x, 27x, then 15*27 = 405x, then 4*405 =
        // 1620x. For S3 = 0 the record starts at 2148193072 + 1620 = 2148194692, and for S3 = 2 it
        // starts at 2148193072 + 4860 = 2148197932.
        c.A0 = 2148204544U;
        c.A0 -= 11472U;
        c.V0 = c.S3 + 1U;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        // The 32-bit field at offset 48 of the record decides whether anything is set up. Any
        // value other than 5 goes straight to the frame teardown.
        c.V1 = m.ReadU32(c.V0 + 48U);
        c.V0 = 5U;
        if (c.V1 == c.V0)
        {
            c.A0 = c.S3;
            c.RA = 2148615488U;
            // func_80064470 takes the record index in A0. Its V0 result is copied to S2, which
            // every later call receives as A0, with S3 as A1; keeping it in S2 rather than V0
            // holds it across the calls.
            Recompiled.XMenMutantAcademy2.func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 5U;
            c.RA = 2148615508U;
            // Each helper in the chain gets one constant in A2, here 5, 15, 2, 1 and 30 in turn.
            // Every setup chain in this group calls the helpers in this same order.
            Recompiled.XMenMutantAcademy2.func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15U;
            c.RA = 2148615524U;
            Recompiled.XMenMutantAcademy2.func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2U;
            c.RA = 2148615540U;
            Recompiled.XMenMutantAcademy2.func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 1U;
            c.RA = 2148615556U;
            Recompiled.XMenMutantAcademy2.func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 30U;
            c.RA = 2148615572U;
            Recompiled.XMenMutantAcademy2.func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            // func_800646D8 takes 255 and 236 in A2 and A3, and four more words in the stack slots
            // SP+16..28, here 4, 0, 0, 0. The stack slots carry the arguments past the fourth, so
            // they must be written before the call.
            c.A2 = 255U;
            c.A3 = 236U;
            c.V0 = 4U;
            m.WriteU32(c.SP + 16U, c.V0);
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 24U, 0U);
            m.WriteU32(c.SP + 28U, 0U);
            c.RA = 2148615612U;
            Recompiled.XMenMutantAcademy2.func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 12U;
            c.A3 = 0U;
            c.V0 = 13U;
            m.WriteU32(c.SP + 24U, c.V0);
            // 4294967221 is 2^32 - 75, which is -75 as a signed word, stored at SP+28. With A2 =
            // 12 and A3 = 0, the slots SP+16..36 hold 0, 0, 13, -75, 0, 0 for func_80064764.
            c.V0 = 4294967221U;
            m.WriteU32(c.SP + 16U, 0U);
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 28U, c.V0);
            m.WriteU32(c.SP + 32U, 0U);
            m.WriteU32(c.SP + 36U, 0U);
            c.RA = 2148616976U;
            Recompiled.XMenMutantAcademy2.func_80064764(c, m);
        }
        // This epilogue is shared by every call_ routine. It reloads RA and S3..S0 from SP+56 down
        // to SP+40 and pops 64 bytes. The branch above never touches those slots, because its
        // stack writes end below SP+40.
        c.RA = m.ReadU32(c.SP + 56U);
        c.S3 = m.ReadU32(c.SP + 52U);
        c.S2 = m.ReadU32(c.SP + 48U);
        c.S1 = m.ReadU32(c.SP + 44U);
        c.S0 = m.ReadU32(c.SP + 40U);
        c.SP += 64U;
    }

    /// <summary>
    /// Uses the same record lookup as call_801144FC, but loads the field at +48 into S0 and
    /// requires it to equal 4. The chain uses 5, 15, 2, 2 and 10, and ends with an extra
    /// func_80064878 call that takes 10.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801145EC(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148615660U);
        c.A0 = 2148204544U;
        c.A0 -= 11472U;
        c.V0 = c.S3 + 1U;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        // The field is loaded into S0 so the matched value stays available. Inside the branch S0
        // is known to be 4 and is written directly as the first stack word for func_800646D8. The
        // epilogue reloads S0 from SP+40, so its entry value is not lost.
        c.S0 = m.ReadU32(c.V0 + 48U);
        c.V0 = 4U;
        if (c.S0 == c.V0)
        {
            c.A0 = c.S3;
            c.RA = 2148615728U;
            Recompiled.XMenMutantAcademy2.func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 5U;
            c.RA = 2148615748U;
            Recompiled.XMenMutantAcademy2.func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15U;
            c.RA = 2148615764U;
            Recompiled.XMenMutantAcademy2.func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2U;
            c.RA = 2148615780U;
            Recompiled.XMenMutantAcademy2.func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2U;
            c.RA = 2148615796U;
            Recompiled.XMenMutantAcademy2.func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10U;
            c.RA = 2148615812U;
            Recompiled.XMenMutantAcademy2.func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255U;
            c.A3 = 236U;
            m.WriteU32(c.SP + 16U, c.S0);
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 24U, 0U);
            m.WriteU32(c.SP + 28U, 0U);
            c.RA = 2148615848U;
            Recompiled.XMenMutantAcademy2.func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 12U;
            // 4294967246 is -50 as a signed word. It goes in A3 and also in SP+16, while SP+24
            // gets 13 and both SP+28 and SP+32 get 50 from the reused V0.
            c.A3 = 4294967246U;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16U, c.V0);
            c.V0 = 13U;
            m.WriteU32(c.SP + 24U, c.V0);
            c.V0 = 50U;
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 28U, c.V0);
            m.WriteU32(c.SP + 32U, c.V0);
            m.WriteU32(c.SP + 36U, 0U);
            c.RA = 2148616248U;
            Recompiled.XMenMutantAcademy2.func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            // func_80064878 closes the chain with A2 = 10. call_801144FC has no such step.
            c.A2 = 10U;
            c.RA = 2148616264U;
            Recompiled.XMenMutantAcademy2.func_80064878(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56U);
        c.S3 = m.ReadU32(c.SP + 52U);
        c.S2 = m.ReadU32(c.SP + 48U);
        c.S1 = m.ReadU32(c.SP + 44U);
        c.S0 = m.ReadU32(c.SP + 40U);
        c.SP += 64U;
    }

    /// <summary>
    /// Uses the same test (field +48 equals 4) and the same chain as call_801145EC, except that
    /// SP+20 and SP+36 for func_80064764 hold 25 instead of 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_801146E0(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148615904U);
        c.A0 = 2148204544U;
        c.A0 -= 11472U;
        c.V0 = c.S3 + 1U;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.S0 = m.ReadU32(c.V0 + 48U);
        c.V0 = 4U;
        if (c.S0 == c.V0)
        {
            c.A0 = c.S3;
            c.RA = 2148615972U;
            Recompiled.XMenMutantAcademy2.func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 5U;
            c.RA = 2148616084U;
            Recompiled.XMenMutantAcademy2.func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15U;
            c.RA = 2148616100U;
            Recompiled.XMenMutantAcademy2.func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2U;
            c.RA = 2148616116U;
            Recompiled.XMenMutantAcademy2.func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2U;
            c.RA = 2148616132U;
            Recompiled.XMenMutantAcademy2.func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10U;
            c.RA = 2148616148U;
            Recompiled.XMenMutantAcademy2.func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255U;
            c.A3 = 236U;
            m.WriteU32(c.SP + 16U, c.S0);
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 24U, 0U);
            m.WriteU32(c.SP + 28U, 0U);
            c.RA = 2148616184U;
            Recompiled.XMenMutantAcademy2.func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 12U;
            c.A3 = 4294967246U;
            c.V0 = c.A3;
            // V1 = 25 feeds both SP+20 and SP+36, SP+16 gets -50, and SP+28 and SP+32 get 50. The
            // extra words are therefore -50, 25, 13, 50, 50, 25.
            c.V1 = 25U;
            m.WriteU32(c.SP + 16U, c.V0);
            c.V0 = 13U;
            m.WriteU32(c.SP + 24U, c.V0);
            c.V0 = 50U;
            m.WriteU32(c.SP + 20U, c.V1);
            m.WriteU32(c.SP + 28U, c.V0);
            m.WriteU32(c.SP + 32U, c.V0);
            m.WriteU32(c.SP + 36U, c.V1);
            c.RA = 2148616248U;
            Recompiled.XMenMutantAcademy2.func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10U;
            c.RA = 2148616264U;
            Recompiled.XMenMutantAcademy2.func_80064878(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56U);
        c.S3 = m.ReadU32(c.SP + 52U);
        c.S2 = m.ReadU32(c.SP + 48U);
        c.S1 = m.ReadU32(c.SP + 44U);
        c.S0 = m.ReadU32(c.SP + 40U);
        c.SP += 64U;
    }

    /// <summary>
    /// Same as call_801146E0 except that func_80064538 receives 6 instead of 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80114738(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148615992U);
        c.A0 = 2148204544U;
        c.A0 -= 11472U;
        c.V0 = c.S3 + 1U;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.S0 = m.ReadU32(c.V0 + 48U);
        c.V0 = 4U;
        if (c.S0 == c.V0)
        {
            c.A0 = c.S3;
            c.RA = 2148616060U;
            Recompiled.XMenMutantAcademy2.func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            // This 6 is the only constant that differs from call_801146E0.
            c.A2 = 6U;
            c.RA = 2148616084U;
            Recompiled.XMenMutantAcademy2.func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15U;
            c.RA = 2148616100U;
            Recompiled.XMenMutantAcademy2.func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2U;
            c.RA = 2148616116U;
            Recompiled.XMenMutantAcademy2.func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2U;
            c.RA = 2148616132U;
            Recompiled.XMenMutantAcademy2.func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10U;
            c.RA = 2148616148U;
            Recompiled.XMenMutantAcademy2.func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255U;
            c.A3 = 236U;
            m.WriteU32(c.SP + 16U, c.S0);
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 24U, 0U);
            m.WriteU32(c.SP + 28U, 0U);
            c.RA = 2148616184U;
            Recompiled.XMenMutantAcademy2.func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 12U;
            c.A3 = 4294967246U;
            c.V0 = c.A3;
            c.V1 = 25U;
            m.WriteU32(c.SP + 16U, c.V0);
            c.V0 = 13U;
            m.WriteU32(c.SP + 24U, c.V0);
            c.V0 = 50U;
            m.WriteU32(c.SP + 20U, c.V1);
            m.WriteU32(c.SP + 28U, c.V0);
            m.WriteU32(c.SP + 32U, c.V0);
            m.WriteU32(c.SP + 36U, c.V1);
            c.RA = 2148616248U;
            Recompiled.XMenMutantAcademy2.func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 10U;
            c.RA = 2148616264U;
            Recompiled.XMenMutantAcademy2.func_80064878(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56U);
        c.S3 = m.ReadU32(c.SP + 52U);
        c.S2 = m.ReadU32(c.SP + 48U);
        c.S1 = m.ReadU32(c.SP + 44U);
        c.S0 = m.ReadU32(c.SP + 40U);
        c.SP += 64U;
    }

    /// <summary>
    /// Runs the chain when the field at +48 equals 2. The constants are 7, 15, 2, 1 and 15,
    /// func_800646D8 gets a first stack word of 4, and a final func_80064878 call takes 40.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80114850(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148616272U);
        c.A0 = 2148204544U;
        c.A0 -= 11472U;
        c.V0 = c.S3 + 1U;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 48U);
        c.V0 = 2U;
        if (c.V1 == c.V0)
        {
            c.A0 = c.S3;
            c.RA = 2148616340U;
            Recompiled.XMenMutantAcademy2.func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 7U;
            c.RA = 2148616360U;
            Recompiled.XMenMutantAcademy2.func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15U;
            c.RA = 2148616376U;
            Recompiled.XMenMutantAcademy2.func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2U;
            c.RA = 2148616392U;
            Recompiled.XMenMutantAcademy2.func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 1U;
            c.RA = 2148616408U;
            Recompiled.XMenMutantAcademy2.func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 15U;
            c.RA = 2148616424U;
            Recompiled.XMenMutantAcademy2.func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255U;
            c.A3 = 236U;
            c.V0 = 4U;
            m.WriteU32(c.SP + 16U, c.V0);
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 24U, 0U);
            m.WriteU32(c.SP + 28U, 0U);
            c.RA = 2148616464U;
            Recompiled.XMenMutantAcademy2.func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 12U;
            c.A3 = 4294967246U;
            c.V0 = c.A3;
            c.V1 = 25U;
            m.WriteU32(c.SP + 16U, c.V0);
            c.V0 = 13U;
            m.WriteU32(c.SP + 24U, c.V0);
            c.V0 = 50U;
            m.WriteU32(c.SP + 20U, c.V1);
            m.WriteU32(c.SP + 28U, c.V0);
            // Unlike the state-4 routines, SP+32 gets 25 from V1 rather than 50. After A3 = -50,
            // the extra words are -50, 25, 13, 50, 25, 25.
            m.WriteU32(c.SP + 32U, c.V1);
            m.WriteU32(c.SP + 36U, c.V1);
            c.RA = 2148616524U;
            Recompiled.XMenMutantAcademy2.func_80064764(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 40U;
            c.RA = 2148616540U;
            Recompiled.XMenMutantAcademy2.func_80064878(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56U);
        c.S3 = m.ReadU32(c.SP + 52U);
        c.S2 = m.ReadU32(c.SP + 48U);
        c.S1 = m.ReadU32(c.SP + 44U);
        c.S0 = m.ReadU32(c.SP + 40U);
        c.SP += 64U;
    }

    /// <summary>
    /// Accepts two states in the +48 field, 8 or 19, and runs the setup chain twice. Each pass gets
    /// a new S2 from func_80064470, and neither pass has a func_80064878 step.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80114964(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148616548U);
        c.A0 = 2148204544U;
        c.A0 -= 11472U;
        c.V0 = c.S3 + 1U;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        c.V1 = m.ReadU32(c.V0 + 48U);
        c.V0 = 8U;
        // The first comparison is saved in matched because V0 is reused for the second constant.
        // The branch runs if the field is 8 or 19; any other value falls through to the epilogue.
        bool matched = c.V1 == c.V0;
        c.V0 = 19U;
        if (matched || c.V1 == c.V0)
        {
            c.A0 = c.S3;
            c.RA = 2148616624U;
            Recompiled.XMenMutantAcademy2.func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 7U;
            c.RA = 2148616644U;
            Recompiled.XMenMutantAcademy2.func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 20U;
            c.RA = 2148616660U;
            Recompiled.XMenMutantAcademy2.func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 3U;
            c.RA = 2148616676U;
            Recompiled.XMenMutantAcademy2.func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2U;
            c.RA = 2148616692U;
            Recompiled.XMenMutantAcademy2.func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 30U;
            c.RA = 2148616708U;
            Recompiled.XMenMutantAcademy2.func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255U;
            c.A3 = 236U;
            // S1 = 4, and later S0 = 50, are kept in saved registers so the second pass can reuse
            // them after the calls in between. The epilogue reloads both.
            c.S1 = 4U;
            m.WriteU32(c.SP + 16U, c.S1);
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 24U, 0U);
            m.WriteU32(c.SP + 28U, 0U);
            c.RA = 2148616748U;
            Recompiled.XMenMutantAcademy2.func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            // The first pass gives func_80064764 A2 = 2 and SP+24 = 3; the second pass gives A2 =
            // 5 and SP+24 = 6. Both passes put 0 in A3, 50 in SP+32 and 0 in the other slots.
            c.A2 = 2U;
            c.A3 = 0U;
            c.V0 = 3U;
            c.S0 = 50U;
            m.WriteU32(c.SP + 16U, 0U);
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 24U, c.V0);
            m.WriteU32(c.SP + 28U, 0U);
            m.WriteU32(c.SP + 32U, c.S0);
            m.WriteU32(c.SP + 36U, 0U);
            c.RA = 2148616800U;
            Recompiled.XMenMutantAcademy2.func_80064764(c, m);
            c.A0 = c.S3;
            c.RA = 2148616808U;
            // A second func_80064470 call replaces S2, so the calls in the second pass receive the
            // new result, not the first one.
            Recompiled.XMenMutantAcademy2.func_80064470(c, m);
            c.S2 = c.V0;
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 7U;
            c.RA = 2148616828U;
            Recompiled.XMenMutantAcademy2.func_80064538(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 20U;
            c.RA = 2148616844U;
            Recompiled.XMenMutantAcademy2.func_80064588(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 3U;
            c.RA = 2148616860U;
            Recompiled.XMenMutantAcademy2.func_800645E8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 2U;
            c.RA = 2148616876U;
            Recompiled.XMenMutantAcademy2.func_80064638(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 30U;
            c.RA = 2148616892U;
            Recompiled.XMenMutantAcademy2.func_80064688(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 255U;
            c.A3 = 236U;
            m.WriteU32(c.SP + 16U, c.S1);
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 24U, 0U);
            m.WriteU32(c.SP + 28U, 0U);
            c.RA = 2148616928U;
            Recompiled.XMenMutantAcademy2.func_800646D8(c, m);
            c.A0 = c.S2;
            c.A1 = c.S3;
            c.A2 = 5U;
            c.A3 = 0U;
            c.V0 = 6U;
            m.WriteU32(c.SP + 16U, 0U);
            m.WriteU32(c.SP + 20U, 0U);
            m.WriteU32(c.SP + 24U, c.V0);
            m.WriteU32(c.SP + 28U, 0U);
            m.WriteU32(c.SP + 32U, c.S0);
            m.WriteU32(c.SP + 36U, 0U);
            c.RA = 2148616976U;
            Recompiled.XMenMutantAcademy2.func_80064764(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56U);
        c.S3 = m.ReadU32(c.SP + 52U);
        c.S2 = m.ReadU32(c.SP + 48U);
        c.S1 = m.ReadU32(c.SP + 44U);
        c.S0 = m.ReadU32(c.SP + 40U);
        c.SP += 64U;
    }

    /// <summary>
    /// Uses the same 1620-byte record stride but tests a 16-bit field at offset 1030 against 26. On
    /// a match it calls only func_800644F0, with the record index in A0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80114B18(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148616984U);
        c.A0 = 2148204544U;
        c.A0 -= 11472U;
        c.V0 = c.S3 + 1U;
        c.V1 = c.V0 << 3;
        c.V1 -= c.V0;
        c.V1 <<= 2;
        c.V1 -= c.V0;
        c.V0 = c.V1 << 4;
        c.V0 -= c.V1;
        c.V0 <<= 2;
        c.V0 += c.A0;
        // The halfword is sign-extended through short, so a stored 0xFFFF reads as 4294967295.
        // Only the exact value 26 triggers the call.
        c.V1 = (uint)(short)m.ReadU16(c.V0 + 1030U);
        c.V0 = 26U;
        if (c.V1 == c.V0)
        {
            c.A0 = c.S3;
            c.RA = 2148617052U;
            Recompiled.XMenMutantAcademy2.func_800644F0(c, m);
        }
        c.RA = m.ReadU32(c.SP + 56U);
        c.S3 = m.ReadU32(c.SP + 52U);
        c.S2 = m.ReadU32(c.SP + 48U);
        c.S1 = m.ReadU32(c.SP + 44U);
        c.S0 = m.ReadU32(c.SP + 40U);
        c.SP += 64U;
    }

    /// <summary>
    /// Performs a run of signed byte reads into S1 and then passes control to the dispatcher at
    /// 2148617276. Each read replaces the one before, so S1 holds the sign-extended byte from
    /// address 18232 when the dispatch happens.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80114B78(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148617080U);
        // Each ReadU8 result is cast through sbyte. A byte of 128 or more therefore becomes a
        // value from 4294967168 up to 4294967295.
        c.S1 = (uint)(sbyte)m.ReadU8(4028U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4036U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4052U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4044U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4064U);
        c.S1 = (uint)(sbyte)m.ReadU8(4060U);
        c.S1 = (uint)(sbyte)m.ReadU8(18512U);
        c.S1 = (uint)(sbyte)m.ReadU8(19224U);
        c.S1 = (uint)(sbyte)m.ReadU8(19224U);
        c.S1 = (uint)(sbyte)m.ReadU8(18788U);
        c.S1 = (uint)(sbyte)m.ReadU8(19224U);
        c.S1 = (uint)(sbyte)m.ReadU8(19224U);
        c.S1 = (uint)(sbyte)m.ReadU8(19224U);
        c.S1 = (uint)(sbyte)m.ReadU8(19224U);
        c.S1 = (uint)(sbyte)m.ReadU8(19224U);
        c.S1 = (uint)(sbyte)m.ReadU8(19224U);
        c.S1 = (uint)(sbyte)m.ReadU8(17184U);
        c.S1 = (uint)(sbyte)m.ReadU8(17424U);
        c.S1 = (uint)(sbyte)m.ReadU8(17660U);
        c.S1 = (uint)(sbyte)m.ReadU8(17900U);
        c.S1 = (uint)(sbyte)m.ReadU8(18144U);
        c.S1 = (uint)(sbyte)m.ReadU8(18232U);
        // Control leaves through Dispatcher.Call, with the target named only by its address. No
        // epilogue runs here, so SP is unchanged.
        Dispatcher.Call(c, m, 2148617276U);
    }

    /// <summary>
    /// Fills a nine-word table at A0 (offsets 0 to 32) with seven fixed addresses and two zero
    /// words. It leaves A0 and SP unchanged, sets up no frame and calls nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107EF0_SAB_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148564720U);
        // 2148532224 + 32592 = 2148564816 and 2148532224 + 32652 = 2148564876. These are the
        // values that ptr_80107F50_SAB_rel1 and ptr_80107F8C_SAB_rel1 pass to CallRing.Enter, so
        // slots 0 and 4 match those two routines' entry addresses.
        c.V0 = 2148532224U;
        c.V0 += 32592U;
        m.WriteU32(c.A0 + 0U, c.V0);
        c.V0 = 2148532224U;
        c.V0 += 32652U;
        m.WriteU32(c.A0 + 4U, c.V0);
        // The other entries subtract from 2148597760: -27540 gives 2148570220 for slot 12, -13944
        // gives 2148583816 for slot 24, -26516 gives 2148571244 for slot 28, -27476 gives
        // 2148570284 for slot 16, and -27104 gives 2148570656 for slot 20.
        c.V0 = 2148597760U;
        c.V0 -= 27540U;
        m.WriteU32(c.A0 + 12U, c.V0);
        c.V0 = 2148597760U;
        c.V0 -= 13944U;
        m.WriteU32(c.A0 + 24U, c.V0);
        c.V0 = 2148597760U;
        c.V0 -= 26516U;
        m.WriteU32(c.A0 + 28U, c.V0);
        c.V0 = 2148597760U;
        c.V0 -= 27476U;
        m.WriteU32(c.A0 + 16U, c.V0);
        c.V0 = 2148597760U;
        c.V0 -= 27104U;
        // Slots 8 and 32 are cleared, and slot 20 is written last from the V0 computed just
        // before. V0 is left holding that value.
        m.WriteU32(c.A0 + 8U, 0U);
        m.WriteU32(c.A0 + 32U, 0U);
        m.WriteU32(c.A0 + 20U, c.V0);
    }

    /// <summary>
    /// Takes a pointer in A0 and an index in A1. If the signed halfword at A0+1534 is nonzero, it
    /// zeroes the words at offsets 12, 20 and 28 of a 224-byte entry in a table at 2148187928; if
    /// the halfword is zero, it returns without writing anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F50_SAB_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148564816U);
        c.V0 = (uint)(short)m.ReadU16(c.A0 + 1534U);
        if (c.V0 == 0U)
        {
            // On the zero path A0 is left holding 2148204544 and no memory is changed.
            c.A0 = 2148204544U;
            return;
        }

        // The entry address is 2148204544 - 16616 + 224*(A1+1) = 2148187928 + 224*(A1+1). The code
        // forms (A1+1)*7 by shift and subtract, then shifts left by 5 to get *224. A1 = 0 gives
        // 2148188152, and A1 = 3 gives 2148188824. A0 is overwritten here, so the incoming pointer
        // is used only for the halfword test.
        c.A0 = 2148204544U;
        c.A0 -= 16616U;
        c.V1 = c.A1 + 1U;
        c.V0 = c.V1 << 3;
        c.V0 -= c.V1;
        c.V0 <<= 5;
        c.V0 += c.A0;
        m.WriteU32(c.V0 + 12U, 0U);
        m.WriteU32(c.V0 + 20U, 0U);
        m.WriteU32(c.V0 + 28U, 0U);
    }

    /// <summary>
    /// Forwards to func_8001FFA8 with A0 and A1 exchanged, inside a 24-byte frame that preserves
    /// only RA.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80107F8C_SAB_rel1(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148564876U);
        c.SP -= 24U;
        // V0 holds the incoming A0 during the swap, so A0 gets the old A1 and A1 gets the old A0.
        // A2 and A3 pass through unchanged.
        c.V0 = c.A0;
        c.A0 = c.A1;
        // RA is saved before the call because the nested call sets RA. It is reloaded from SP+16
        // afterwards, so the caller's return address is kept.
        m.WriteU32(c.SP + 16U, c.RA);
        c.A1 = c.V0;
        c.RA = 2148564900U;
        Recompiled.XMenMutantAcademy2.func_8001FFA8(c, m);
        c.RA = m.ReadU32(c.SP + 16U);
        c.SP += 24U;
    }
}
