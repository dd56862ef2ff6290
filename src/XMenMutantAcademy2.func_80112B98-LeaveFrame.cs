/*
 * Runs the effect phase chosen for one slot, whose index arrives in A0. The choice comes from a
 * code word read from that slot's record and looked up in a jump table. func_80112B98 builds a
 * 56-byte stack frame, saves S0, S1 and RA, and keeps the index in S1 for every later step. The
 * call_ entries run a single phase inside a frame already laid out that way. Each phase checks the
 * record's state word, creates a handle into S0, configures it through a fixed chain of calls and
 * submits it with stack-passed arguments.
 */
namespace Recompiled;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80112B98(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112B98u);
        // The frame holds outgoing stack arguments at SP+16 to SP+36, and the saved S0, S1 and RA
        // at SP+40, 44 and 48, so argument writes never reach the saved registers.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 44u, c.S1);
        // LoadSlotAddress overwrites A0, so the index is copied to S1 first; the record address
        // comes back in V0.
        c.S1 = c.A0;
        LoadSlotAddress(c);
        m.WriteU32(c.SP + 48u, c.RA);
        m.WriteU32(c.SP + 40u, c.S0);
        c.V0 = m.ReadU32(c.V0 + 52u);
        // Subtracting 747 and comparing unsigned accepts only codes 747 to 813, because smaller
        // codes wrap to huge values; codes outside that range skip straight to LeaveFrame.
        c.V1 = c.V0 - 747u;
        c.V0 = (uint)((c.V1 < 67u) ? 1 : 0);
        if (c.V0 == 0u)
        {
            c.V0 = 0x80110000u;
        }
        else
        {
            c.V0 = 0x80110000u;
            // The table starts at 0x80110000 + 19048 = 0x80114A68, so a code of 750 gives V1 = 3
            // and reads the word at 0x80114A74.
            c.V0 = c.V0 + 19048u;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            switch (c.V0)
            {
                case 0x80112C0Cu:
                    PhaseAt80112C0C(c, m);
                    break;
                case 0x80112CECu:
                    PhaseAt80112CEC(c, m);
                    break;
                case 0x80112DDCu:
                    PhaseAt80112DDC(c, m);
                    break;
                case 0x80112ECCu:
                    PhaseAt80112ECC(c, m);
                    break;
                case 0x80112FBCu:
                    PhaseAt80112FBC(c, m);
                    break;
                case 0x801130ACu:
                    PhaseAt801130AC(c, m);
                    break;
                case 0x8011319Cu:
                    PhaseAt8011319C(c, m);
                    break;
                // This table value runs no phase; it is also the return address that SubmitEffect
                // sets.
                case 0x80113290u:
                    break;
                default:
                    // Any other table value is reached through Dispatcher, and this method then
                    // returns without running LeaveFrame.
                    Dispatcher.Call(c, m, c.V0);
                    return;
            }
        }
        LeaveFrame(c, m);
        return;
    }

    /// <summary>
    /// Builds no frame, so SP must already point at a frame laid out as func_80112B98 lays it out,
    /// with the index in S1; LeaveFrame then pops it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80112C0C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112C0Cu);
        PhaseAt80112C0C(c, m);
        LeaveFrame(c, m);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80112ECC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112ECCu);
        PhaseAt80112ECC(c, m);
        LeaveFrame(c, m);
        return;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80112FBC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80112FBCu);
        PhaseAt80112FBC(c, m);
        LeaveFrame(c, m);
        return;
    }

    private static void PhaseAt80112C0C(CpuContext c, IMemory m)
    {
        // A phase acts only when the record's state word equals the value passed; otherwise
        // nothing is configured or submitted.
        if (!BeginPhase(c, m, 1u)) { return; }
        ConfigureEffect(c, m, 0x80112C50u, 10u, 15u, 1u, 0u, 10u);
        SubmitTimedEffect(c, m, 50u);
    }

    private static void PhaseAt80112CEC(CpuContext c, IMemory m)
    {
        if (!BeginPhase(c, m, 3u)) { return; }
        ConfigureEffect(c, m, 0x80112D30u, 8u, 15u, 2u, 0u, 0u);
        SubmitOffsetEffect(c, m);
    }

    private static void PhaseAt80112DDC(CpuContext c, IMemory m)
    {
        if (!BeginPhase(c, m, 1u)) { return; }
        ConfigureEffect(c, m, 0x80112E20u, 4u, 15u, 1u, 0u, 0u);
        SubmitOffsetEffect(c, m);
    }

    private static void PhaseAt80112ECC(CpuContext c, IMemory m)
    {
        if (!BeginPhase(c, m, 1u)) { return; }
        ConfigureEffect(c, m, 0x80112F10u, 4u, 15u, 1u, 0u, 0u);
        SubmitOffsetEffect(c, m);
    }

    private static void PhaseAt80112FBC(CpuContext c, IMemory m)
    {
        if (!BeginPhase(c, m, 1u)) { return; }
        ConfigureEffect(c, m, 0x80113000u, 4u, 15u, 1u, 0u, 0u);
        SubmitOffsetEffect(c, m);
    }

    private static void PhaseAt801130AC(CpuContext c, IMemory m)
    {
        if (!BeginPhase(c, m, 2u)) { return; }
        ConfigureEffect(c, m, 0x801130F0u, 8u, 25u, 1u, 0u, 0u);
        SubmitOffsetEffect(c, m);
    }

    private static void PhaseAt8011319C(CpuContext c, IMemory m)
    {
        if (!BeginPhase(c, m, 6u)) { return; }
        ConfigureEffect(c, m, 0x801131E0u, 7u, 25u, 1u, 0u, 10u);
        SubmitTimedEffect(c, m, 75u);
    }

    /// <summary>
    /// Computes 0x800AD330 + 1620 * (S1 + 1) using shifts and subtracts: 8n - n = 7n, 28n - n =
    /// 27n, 432n - 27n = 405n, then 405n * 4 = 1620n. For S1 = 0 the record starts at 0x800AD330 +
    /// 1620. A0 and V1 are clobbered.
    /// </summary>
    private static void LoadSlotAddress(CpuContext c)
    {
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472u;
        c.V0 = c.S1 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
    }

    /// <summary>
    /// Compares the word at offset 48 of the slot record; V1 and V0 are left holding the two
    /// compared values.
    /// </summary>
    private static bool BeginPhase(CpuContext c, IMemory m, uint expectedState)
    {
        LoadSlotAddress(c);
        c.V1 = m.ReadU32(c.V0 + 48u);
        c.V0 = expectedState;
        return c.V1 == c.V0;
    }

    /// <summary>
    /// func_80064470 turns the index into a handle kept in S0, and every later call gets that
    /// handle in A0 and the index in A1. Each call's RA is returnBase plus a fixed offset, so each
    /// phase passes its own set of return addresses.
    /// </summary>
    private static void ConfigureEffect(CpuContext c, IMemory m, uint returnBase, uint first, uint second, uint third, uint fourth, uint fifth)
    {
        c.A0 = c.S1;
        c.RA = returnBase;
        func_80064470(c, m);
        c.S0 = c.V0;
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = first;
        c.RA = returnBase + 0x14u;
        func_80064538(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = second;
        c.RA = returnBase + 0x24u;
        func_80064588(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = third;
        c.RA = returnBase + 0x34u;
        func_800645E8(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = fourth;
        c.RA = returnBase + 0x44u;
        func_80064638(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = fifth;
        c.RA = returnBase + 0x54u;
        func_80064688(c, m);
        c.A0 = c.S0;
        c.A1 = c.S1;
        // The last call gets 0xA4 in A2, in A3 and in the first stack slot, with the next three
        // stack slots zeroed.
        c.A2 = 0xa4u;
        c.A3 = c.A2;
        c.V0 = c.A2;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 24u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        c.RA = returnBase + 0x7Cu;
        func_800646D8(c, m);
    }

    /// <summary>
    /// Puts 3 at SP+24 and the duration at SP+32, for example 50 from PhaseAt80112C0C and 75 from
    /// PhaseAt8011319C.
    /// </summary>
    private static void SubmitTimedEffect(CpuContext c, IMemory m, uint duration)
    {
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 2u;
        c.A3 = 0u;
        c.V0 = 3u;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = duration;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 28u, 0u);
        m.WriteU32(c.SP + 32u, c.V0);
        SubmitEffect(c, m);
    }

    /// <summary>
    /// Puts 0xD at SP+24, and 0xFFFFFF06, which is -250 as a signed word, at SP+28.
    /// </summary>
    private static void SubmitOffsetEffect(CpuContext c, IMemory m)
    {
        c.A0 = c.S0;
        c.A1 = c.S1;
        c.A2 = 0xcu;
        c.A3 = 0u;
        c.V0 = 0xdu;
        m.WriteU32(c.SP + 24u, c.V0);
        c.V0 = 0xffffff06u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 28u, c.V0);
        m.WriteU32(c.SP + 32u, 0u);
        SubmitEffect(c, m);
    }

    private static void SubmitEffect(CpuContext c, IMemory m)
    {
        // SP+36 is zeroed here for both submit paths.
        m.WriteU32(c.SP + 36u, 0u);
        c.RA = 0x80113290u;
        func_80064764(c, m);
    }

    /// <summary>
    /// Reads back RA, S1 and S0 from the slots func_80112B98 filled and releases the 56 bytes, so
    /// it must run only once per frame.
    /// </summary>
    private static void LeaveFrame(CpuContext c, IMemory m)
    {
        c.RA = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 56u;
    }
}
