/*
 * Picks a mode from a word in memory and applies it. func_80025A40 reads that word and, when it
 * lies in 4..21, looks up a code address in a jump table. That address leads to one of three
 * things: a 224-byte table copy into a shared working buffer, one of several other handlers, or
 * the dynamic dispatcher. After a copy, the mode number is stored at GP+3220. FinishModeChange
 * then passes three words from the working buffer to func_8007055C and pops the 24-byte stack
 * frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // 0x80025A40: func
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80025A40(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025A40u);
        c.V0 = 0x800B0000u;
        // The 32-bit word at 0x800B0000 - 20536 selects the case.
        c.V0 = m.ReadU32(c.V0 - 20536u);
        c.SP = c.SP - 24u;
        c.V1 = c.V0 - 4u;
        // Unsigned compare after subtracting 4, so only stored values 4..21 pass. For example, 2
        // wraps to 0xFFFFFFFE and 25 gives 21, and both go straight to FinishModeChange.
        c.V0 = c.V1 < 18u ? 1u : 0u;
        // Saves the return address in the 24-byte frame; FinishModeChange reloads it from SP+16
        // and releases the frame.
        m.WriteU32(c.SP + 16u, c.RA);
        if (c.V0 != 0)
        {
            c.V0 = 0x80090000u;
            c.V0 = c.V0 + 24152u;
            c.V1 = c.V1 << 2;
            // Jump table base 0x80095E58 plus index times 4; for example, stored value 21 gives
            // index 17 and entry 0x80095E9C.
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            // Each table entry is a code address: known ones run inline cases, and any other goes
            // to Dispatcher.Call.
            switch (c.V0)
            {
                case 0x80025A7Cu: CopyModeTable(c, m, 5220u, 27u); break;
                case 0x80025AC4u: CopyModeTable(c, m, 4996u, 41u); break;
                case 0x80025B0Cu: CopyModeTable(c, m, 4772u, 18u); break;
                case 0x80025B54u: CopyModeTable(c, m, 4548u, 16u); break;
                case 0x80025B9Cu: CopyModeTable(c, m, 4324u, 24u); break;
                case 0x80025BE4u: CopyModeTable(c, m, 4100u, 25u); break;
                case 0x80025C2Cu: CopyModeTable(c, m, 3876u, 26u); break;
                case 0x80025C74u: CopyModeTable(c, m, 3652u, 2u); break;
                case 0x80025CBCu: CopyModeTable(c, m, 3428u, 33u); break;
                case 0x80025D04u: CopyModeTable(c, m, 3204u, 23u); break;
                case 0x80025D4Cu: CopyModeTable(c, m, 2308u, 38u); break;
                case 0x80025D94u: CopyModeTable(c, m, 2084u, 10u); break;
                case 0x80025DDCu: CopyModeTable(c, m, 1860u, 41u); break;
                case 0x80025E24u: CopyModeTable(c, m, 1636u, 29u); break;
                case 0x80025E6Cu: CopyModeTable(c, m, 1412u, 44u); break;
                case 0x80025EB4u: CopyModeTable(c, m, 1188u, 27u); break;
                case 0x80025EFCu: CopyModeTable(c, m, 964u, 38u); break;
                case 0x80025F44u: CopyModeTable(c, m, 740u, 38u); break;
                // These handlers return directly, so neither the mode store nor FinishModeChange
                // runs for them.
                case 0x80029824u:
                    call_80029824(c, m);
                    return;
                case 0x80029850u:
                    call_80029850(c, m);
                    return;
                case 0x80029888u:
                    call_80029888(c, m);
                    return;
                case 0x80029894u:
                    call_80029894(c, m);
                    return;
                case 0x800298A0u:
                    call_800298A0(c, m);
                    return;
                default:
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }
            // Reached only after a CopyModeTable case, with V0 holding the mode number it set.
            m.WriteU32(c.GP + 3220u, c.V0);
        }
        FinishModeChange(c, m);
    }

    /// <summary>
    /// Runs a single case of the switch. It reserves no frame, yet FinishModeChange adds 24 to SP
    /// and reloads RA from SP+16, so the caller's 24-byte frame must already be in place; the other
    /// call_ methods below share this rule.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80025A7C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025A7Cu);
        CopyModeTable(c, m, 5220u, 27u);
        m.WriteU32(c.GP + 3220u, c.V0);
        FinishModeChange(c, m);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80025AC4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025AC4u);
        CopyModeTable(c, m, 4996u, 41u);
        m.WriteU32(c.GP + 3220u, c.V0);
        FinishModeChange(c, m);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80025B0C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025B0Cu);
        CopyModeTable(c, m, 4772u, 18u);
        m.WriteU32(c.GP + 3220u, c.V0);
        FinishModeChange(c, m);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80025B54(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025B54u);
        CopyModeTable(c, m, 4548u, 16u);
        m.WriteU32(c.GP + 3220u, c.V0);
        FinishModeChange(c, m);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80025B9C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80025B9Cu);
        CopyModeTable(c, m, 4324u, 24u);
        m.WriteU32(c.GP + 3220u, c.V0);
        FinishModeChange(c, m);
    }

    // Copies a 224-byte table found sourceOffset bytes below 0x800A0000 into the
    // working buffer at 0x800A0000 - 7768, then leaves the mode number in V0.
    private static void CopyModeTable(CpuContext c, IMemory m, uint sourceOffset, uint mode)
    {
        c.V0 = 0x800A0000u;
        c.V1 = c.V0 - 7768u;
        c.V0 = 0x800A0000u;
        c.V0 = c.V0 - sourceOffset;
        // End is 224 bytes past the source. The loop moves 16 bytes per pass for 14 passes and
        // stops on exact equality, which holds because 224 is a multiple of 16. For example,
        // offset 5220 copies 0x8009EB9C up to 0x8009EC7C. A3 and T0 to T2 are overwritten.
        c.A0 = c.V0 + 224u;
        do
        {
            c.A3 = m.ReadU32(c.V0);
            c.T0 = m.ReadU32(c.V0 + 4u);
            c.T1 = m.ReadU32(c.V0 + 8u);
            c.T2 = m.ReadU32(c.V0 + 12u);
            m.WriteU32(c.V1, c.A3);
            m.WriteU32(c.V1 + 4u, c.T0);
            m.WriteU32(c.V1 + 8u, c.T1);
            m.WriteU32(c.V1 + 12u, c.T2);
            c.V0 = c.V0 + 16u;
            c.V1 = c.V1 + 16u;
        }
        while (c.V0 != c.A0);
        // The mode number comes back in V0 for the caller to store at GP+3220.
        c.V0 = mode;
    }

    /// <summary>
    /// Passes the words at offsets 204, 212 and 220 of the working buffer, the tail of the 224-byte
    /// copy, as the three arguments to func_8007055C, then pops the frame func_80025A40 set up.
    /// </summary>
    private static void FinishModeChange(CpuContext c, IMemory m)
    {
        c.V0 = 0x800A0000u;
        c.V0 = c.V0 - 7768u;
        c.A0 = m.ReadU32(c.V0 + 204u);
        c.A1 = m.ReadU32(c.V0 + 212u);
        c.A2 = m.ReadU32(c.V0 + 220u);
        c.RA = 0x80025FA8u;
        func_8007055C(c, m);
        // SP still points at the frame, so this reloads the return address saved on entry.
        c.RA = m.ReadU32(c.SP + 16u);
        c.SP = c.SP + 24u;
    }
}
