/*
 * Nine routines each fill one 64-byte record in emulated memory, using fixed constants and values
 * the caller has already placed in CPU context registers, then either go on to the next record or
 * unwind the stack frame. Each one first stores T0 as a halfword at A2 and then writes fields at
 * negative offsets from A0, from A0-54 to A0-20, plus the word at A0 itself. Afterwards it moves
 * A0 and A2 forward by 64 and increments the counter in S7. While S7 is below 2 it adds 1620 to S1
 * and hands off to call_8004E43C; otherwise it restores S0 through S7 from a 32-byte stack frame
 * and releases that frame. The routines differ only in which constants and registers go into which
 * fields.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Execution;
using RecompOne.Runtime.Faults;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Startup;
using RecompOne.Runtime.Trace;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// First variant: 1100 and 3000 go into the halfwords at A0-54 and A0-52, and the remaining
    /// fields come from constants and from T3, A3, T1, S2 and several byte-sized registers.
    /// NoInlining makes each routine keep its own method frame instead of being merged into its
    /// caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E8AC(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // Passes this routine's entry address to CallRing.Enter before any register or memory is
        // changed.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8004E8ACu);
        c.V0 = 1100u;
        // Only the low 16 bits of T0 are stored at A2. A2 is a separate cursor from A0, and both
        // advance by the same 64-byte stride at the end.
        m.WriteU16(c.A2, unchecked((ushort)(c.T0 + 0u)));
        m.WriteU16((c.A0 - 54u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 3000u;
        m.WriteU16((c.A0 - 52u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 16u;
        m.WriteU8((c.A0 - 39u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 64u;
        m.WriteU8((c.A0 - 38u), unchecked((byte)(c.V0 + 0u)));
        // 175 is stored as a full 32-bit word, so all four bytes from A0-28 to A0-25 are set.
        c.V0 = 175u;
        m.WriteU32((c.A0 - 28u), unchecked((uint)(c.V0 + 0u)));
        c.V0 = 165u;
        m.WriteU8((c.A0 - 34u), unchecked((byte)(c.V0 + 0u)));
        // V0 gets 10 here but is not stored until the halfword at A0-24. None of the register
        // stores in between use V0, so reusing V0 in that span would change that field.
        c.V0 = 10u;
        m.WriteU16((c.A0 - 50u), unchecked((ushort)(c.T3 + 0u)));
        m.WriteU16((c.A0 - 48u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 46u), unchecked((ushort)(c.T1 + 0u)));
        m.WriteU16((c.A0 - 44u), unchecked((ushort)(c.S2 + 0u)));
        // The unchecked casts keep only each register's low byte; for example, a T8 of 300 stores
        // 44. T8 fills both A0-41 and A0-33, and T6 fills A0-40, A0-31 and A0-30.
        m.WriteU8((c.A0 - 41u), unchecked((byte)(c.T8 + 0u)));
        m.WriteU8((c.A0 - 40u), unchecked((byte)(c.T6 + 0u)));
        m.WriteU8((c.A0 - 37u), unchecked((byte)(c.T7 + 0u)));
        m.WriteU8((c.A0 - 36u), unchecked((byte)(c.S0 + 0u)));
        m.WriteU8((c.A0 - 35u), unchecked((byte)(c.S3 + 0u)));
        m.WriteU8((c.A0 - 33u), unchecked((byte)(c.T8 + 0u)));
        m.WriteU8((c.A0 - 32u), unchecked((byte)(c.T5 + 0u)));
        m.WriteU8((c.A0 - 31u), unchecked((byte)(c.T6 + 0u)));
        m.WriteU8((c.A0 - 30u), unchecked((byte)(c.T6 + 0u)));
        m.WriteU16((c.A0 - 24u), unchecked((ushort)(c.V0 + 0u)));
        // This clears the word at A0-20. Of the range A0-54 to A0-17, only bytes A0-42, A0-29,
        // A0-22 and A0-21 are left untouched and keep their previous contents.
        m.WriteU32((c.A0 - 20u), unchecked((uint)(0u + 0u)));
        // V1 counts passes and A1 holds the fill value 255. Because V1 is incremented before the
        // test, the passes run with V1 = 1, 2 and 3, and the loop exits when V1 reaches 4, after
        // three stores of 255 to the word at A0.
        c.V1 = 0u;
        c.A1 = 255u;
        while (true)
        {
            c.V1 = unchecked(c.V1 + 1u);
            c.V0 = unchecked(((int)c.V1 < (int)4u ? 1u : 0u));
            if ((uint)c.V0 == 0)
            {
                break;
            }
            m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        }
        // After the loop, one more 255 is stored and then 0 is written to the same word, so the
        // word at A0 ends up holding 0.
        m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        m.WriteU32(c.A0, unchecked((uint)(0u + 0u)));
        // S7 counts the records built in this sequence. A0 and A2 then step 64 bytes, so the next
        // record's fields sit at the same offsets from the new pointers.
        c.S7 = unchecked(c.S7 + 1u);
        c.A0 = unchecked(c.A0 + 64u);
        c.A2 = unchecked(c.A2 + 64u);
        // This is a signed test. If S7 was 0 on entry it is now 1, so another record follows
        // through call_8004E43C. If it was 1 it is now 2, and the frame is unwound. A negative S7
        // also counts as below 2.
        c.V0 = unchecked(((int)c.S7 < (int)2u ? 1u : 0u));
        if ((uint)c.V0 != 0)
        {
            // S1 moves up by 1620 before call_8004E43C handles the next record. Returning right
            // after the call means nothing more in this routine runs after it.
            c.S1 = unchecked(c.S1 + 1620u);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = unchecked(c.S1 + 1620u);
        // Reloads S7 down to S0 from the eight words at SP+28 down to SP+0, then drops the 32-byte
        // frame, so the caller must have saved them in that layout. V0 is left at 0 by the failed
        // S7 test.
        c.S7 = m.ReadU32((c.SP + 28u));
        c.S6 = m.ReadU32((c.SP + 24u));
        c.S5 = m.ReadU32((c.SP + 20u));
        c.S4 = m.ReadU32((c.SP + 16u));
        c.S3 = m.ReadU32((c.SP + 12u));
        c.S2 = m.ReadU32((c.SP + 8u));
        c.S1 = m.ReadU32((c.SP + 4u));
        c.S0 = m.ReadU32((c.SP + 0u));
        c.SP = unchecked(c.SP + 32u);
    }

    /// <summary>
    /// Variant with 600 and 1500 in the first two halfwords. T2 supplies both the halfword at A0-44
    /// and the byte at A0-39, and the rest of the flow matches call_8004E8AC.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E91C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8004E91Cu);
        c.V0 = 600u;
        m.WriteU16(c.A2, unchecked((ushort)(c.T0 + 0u)));
        m.WriteU16((c.A0 - 54u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 1500u;
        m.WriteU16((c.A0 - 52u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 120u;
        m.WriteU8((c.A0 - 41u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 180u;
        m.WriteU8((c.A0 - 40u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 180u;
        m.WriteU32((c.A0 - 28u), unchecked((uint)(c.V0 + 0u)));
        c.V0 = 70u;
        m.WriteU8((c.A0 - 37u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 145u;
        m.WriteU8((c.A0 - 34u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 10u;
        m.WriteU8((c.A0 - 32u), unchecked((byte)(c.V0 + 0u)));
        // 135 stays in V0 until the byte store at A0-31. Unlike call_8004E8AC, A0-24 takes T7
        // instead of V0.
        c.V0 = 135u;
        m.WriteU16((c.A0 - 50u), unchecked((ushort)(c.T3 + 0u)));
        m.WriteU16((c.A0 - 48u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 46u), unchecked((ushort)(c.T1 + 0u)));
        m.WriteU16((c.A0 - 44u), unchecked((ushort)(c.T2 + 0u)));
        m.WriteU8((c.A0 - 39u), unchecked((byte)(c.T2 + 0u)));
        // The byte at A0-38 is set to 0 rather than taken from a register.
        m.WriteU8((c.A0 - 38u), unchecked((byte)(0u + 0u)));
        m.WriteU8((c.A0 - 36u), unchecked((byte)(c.S0 + 0u)));
        m.WriteU8((c.A0 - 35u), unchecked((byte)(c.S3 + 0u)));
        m.WriteU8((c.A0 - 33u), unchecked((byte)(c.T9 + 0u)));
        m.WriteU8((c.A0 - 31u), unchecked((byte)(c.V0 + 0u)));
        m.WriteU8((c.A0 - 30u), unchecked((byte)(c.S4 + 0u)));
        m.WriteU16((c.A0 - 24u), unchecked((ushort)(c.T7 + 0u)));
        m.WriteU32((c.A0 - 20u), unchecked((uint)(0u + 0u)));
        c.V1 = 0u;
        c.A1 = 255u;
        // Three passes store 255 at A0 (V1 = 1, 2, 3), and the stores after the loop leave that
        // word at 0.
        while (true)
        {
            c.V1 = unchecked(c.V1 + 1u);
            c.V0 = unchecked(((int)c.V1 < (int)4u ? 1u : 0u));
            if ((uint)c.V0 == 0)
            {
                break;
            }
            m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        }
        m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        m.WriteU32(c.A0, unchecked((uint)(0u + 0u)));
        // If S7 goes from 0 to 1, control passes to call_8004E43C with A0, A2 and S1 advanced. If
        // it goes from 1 to 2, control falls through to the frame restore.
        c.S7 = unchecked(c.S7 + 1u);
        c.A0 = unchecked(c.A0 + 64u);
        c.A2 = unchecked(c.A2 + 64u);
        c.V0 = unchecked(((int)c.S7 < (int)2u ? 1u : 0u));
        if ((uint)c.V0 != 0)
        {
            c.S1 = unchecked(c.S1 + 1620u);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = unchecked(c.S1 + 1620u);
        c.S7 = m.ReadU32((c.SP + 28u));
        c.S6 = m.ReadU32((c.SP + 24u));
        c.S5 = m.ReadU32((c.SP + 20u));
        c.S4 = m.ReadU32((c.SP + 16u));
        c.S3 = m.ReadU32((c.SP + 12u));
        c.S2 = m.ReadU32((c.SP + 8u));
        c.S1 = m.ReadU32((c.SP + 4u));
        c.S0 = m.ReadU32((c.SP + 0u));
        c.SP = unchecked(c.SP + 32u);
    }

    /// <summary>
    /// Variant that writes A3 to both A0-52 and A0-48 and T4 to both A0-37 and A0-35. A0-54 gets
    /// 600 and A0-44 gets 45.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E998(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8004E998u);
        c.V0 = 600u;
        m.WriteU16(c.A2, unchecked((ushort)(c.T0 + 0u)));
        m.WriteU16((c.A0 - 54u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 45u;
        m.WriteU16((c.A0 - 44u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 165u;
        m.WriteU8((c.A0 - 40u), unchecked((byte)(c.V0 + 0u)));
        // 190 is used twice: as the 32-bit word at A0-28 and as a byte at A0-34. It fits in 8
        // bits, so the byte cast stores it unchanged.
        c.V0 = 190u;
        m.WriteU32((c.A0 - 28u), unchecked((uint)(c.V0 + 0u)));
        m.WriteU8((c.A0 - 34u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 130u;
        m.WriteU8((c.A0 - 33u), unchecked((byte)(c.V0 + 0u)));
        // 30 stays in V0 until the halfword store at A0-24, after the register-sourced fields.
        c.V0 = 30u;
        m.WriteU16((c.A0 - 52u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 50u), unchecked((ushort)(c.T3 + 0u)));
        m.WriteU16((c.A0 - 48u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 46u), unchecked((ushort)(c.T1 + 0u)));
        m.WriteU8((c.A0 - 41u), unchecked((byte)(c.S3 + 0u)));
        m.WriteU8((c.A0 - 39u), unchecked((byte)(c.T2 + 0u)));
        m.WriteU8((c.A0 - 38u), unchecked((byte)(0u + 0u)));
        m.WriteU8((c.A0 - 37u), unchecked((byte)(c.T4 + 0u)));
        m.WriteU8((c.A0 - 36u), unchecked((byte)(c.S0 + 0u)));
        m.WriteU8((c.A0 - 35u), unchecked((byte)(c.T4 + 0u)));
        m.WriteU8((c.A0 - 32u), unchecked((byte)(c.T7 + 0u)));
        // T9's low byte is stored at both A0-31 and A0-30.
        m.WriteU8((c.A0 - 31u), unchecked((byte)(c.T9 + 0u)));
        m.WriteU8((c.A0 - 30u), unchecked((byte)(c.T9 + 0u)));
        m.WriteU16((c.A0 - 24u), unchecked((ushort)(c.V0 + 0u)));
        m.WriteU32((c.A0 - 20u), unchecked((uint)(0u + 0u)));
        c.V1 = 0u;
        c.A1 = 255u;
        while (true)
        {
            c.V1 = unchecked(c.V1 + 1u);
            c.V0 = unchecked(((int)c.V1 < (int)4u ? 1u : 0u));
            if ((uint)c.V0 == 0)
            {
                break;
            }
            m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        }
        m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        m.WriteU32(c.A0, unchecked((uint)(0u + 0u)));
        // The record step is the same as in the other variants: S7 is incremented, and A0 and A2
        // move 64 bytes before the S7 test picks the next path.
        c.S7 = unchecked(c.S7 + 1u);
        c.A0 = unchecked(c.A0 + 64u);
        c.A2 = unchecked(c.A2 + 64u);
        c.V0 = unchecked(((int)c.S7 < (int)2u ? 1u : 0u));
        if ((uint)c.V0 != 0)
        {
            c.S1 = unchecked(c.S1 + 1620u);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = unchecked(c.S1 + 1620u);
        c.S7 = m.ReadU32((c.SP + 28u));
        c.S6 = m.ReadU32((c.SP + 24u));
        c.S5 = m.ReadU32((c.SP + 20u));
        c.S4 = m.ReadU32((c.SP + 16u));
        c.S3 = m.ReadU32((c.SP + 12u));
        c.S2 = m.ReadU32((c.SP + 8u));
        c.S1 = m.ReadU32((c.SP + 4u));
        c.S0 = m.ReadU32((c.SP + 0u));
        c.SP = unchecked(c.SP + 32u);
    }

    /// <summary>
    /// Variant with 1100 at A0-54, A3 at both A0-52 and A0-48, S6 at A0-36, and T5 at both A0-39
    /// and A0-32. Otherwise the flow matches call_8004E8AC.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004EA04(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8004EA04u);
        c.V0 = 1100u;
        m.WriteU16(c.A2, unchecked((ushort)(c.T0 + 0u)));
        m.WriteU16((c.A0 - 54u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 105u;
        m.WriteU8((c.A0 - 41u), unchecked((byte)(c.V0 + 0u)));
        // 165 fills the whole word at A0-28. The byte constants from 105 to 180 all fit in 8 bits,
        // so the casts keep them as written.
        c.V0 = 165u;
        m.WriteU32((c.A0 - 28u), unchecked((uint)(c.V0 + 0u)));
        c.V0 = 45u;
        m.WriteU8((c.A0 - 37u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 155u;
        m.WriteU8((c.A0 - 34u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 125u;
        m.WriteU8((c.A0 - 33u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 180u;
        m.WriteU8((c.A0 - 31u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 150u;
        m.WriteU8((c.A0 - 30u), unchecked((byte)(c.V0 + 0u)));
        // 10 is held in V0 for the halfword at A0-24.
        c.V0 = 10u;
        m.WriteU16((c.A0 - 52u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 50u), unchecked((ushort)(c.T3 + 0u)));
        m.WriteU16((c.A0 - 48u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 46u), unchecked((ushort)(c.T1 + 0u)));
        m.WriteU16((c.A0 - 44u), unchecked((ushort)(c.S2 + 0u)));
        m.WriteU8((c.A0 - 40u), unchecked((byte)(c.T6 + 0u)));
        m.WriteU8((c.A0 - 39u), unchecked((byte)(c.T5 + 0u)));
        m.WriteU8((c.A0 - 38u), unchecked((byte)(0u + 0u)));
        m.WriteU8((c.A0 - 36u), unchecked((byte)(c.S6 + 0u)));
        m.WriteU8((c.A0 - 35u), unchecked((byte)(c.T4 + 0u)));
        m.WriteU8((c.A0 - 32u), unchecked((byte)(c.T5 + 0u)));
        m.WriteU16((c.A0 - 24u), unchecked((ushort)(c.V0 + 0u)));
        m.WriteU32((c.A0 - 20u), unchecked((uint)(0u + 0u)));
        c.V1 = 0u;
        c.A1 = 255u;
        // The loop exits on the fourth increment, after three stores of 255 to the word at A0.
        while (true)
        {
            c.V1 = unchecked(c.V1 + 1u);
            c.V0 = unchecked(((int)c.V1 < (int)4u ? 1u : 0u));
            if ((uint)c.V0 == 0)
            {
                break;
            }
            m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        }
        m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        m.WriteU32(c.A0, unchecked((uint)(0u + 0u)));
        c.S7 = unchecked(c.S7 + 1u);
        c.A0 = unchecked(c.A0 + 64u);
        c.A2 = unchecked(c.A2 + 64u);
        // If S7 is now below 2, the routine hands off to call_8004E43C. At 2 or more it reloads S0
        // through S7 and pops 32 bytes.
        c.V0 = unchecked(((int)c.S7 < (int)2u ? 1u : 0u));
        if ((uint)c.V0 != 0)
        {
            c.S1 = unchecked(c.S1 + 1620u);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = unchecked(c.S1 + 1620u);
        c.S7 = m.ReadU32((c.SP + 28u));
        c.S6 = m.ReadU32((c.SP + 24u));
        c.S5 = m.ReadU32((c.SP + 20u));
        c.S4 = m.ReadU32((c.SP + 16u));
        c.S3 = m.ReadU32((c.SP + 12u));
        c.S2 = m.ReadU32((c.SP + 8u));
        c.S1 = m.ReadU32((c.SP + 4u));
        c.S0 = m.ReadU32((c.SP + 0u));
        c.SP = unchecked(c.SP + 32u);
    }

    /// <summary>
    /// Variant that also sets V1 = 35 at the start. It uses that value for the halfword at A0-44
    /// and the byte at A0-36 before V1 becomes the loop counter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004EA7C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8004EA7Cu);
        c.V0 = 600u;
        c.V1 = 35u;
        m.WriteU16(c.A2, unchecked((ushort)(c.T0 + 0u)));
        m.WriteU16((c.A0 - 54u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 130u;
        m.WriteU8((c.A0 - 40u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 60u;
        m.WriteU8((c.A0 - 38u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 105u;
        m.WriteU8((c.A0 - 37u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 145u;
        m.WriteU8((c.A0 - 34u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 165u;
        m.WriteU8((c.A0 - 33u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 175u;
        m.WriteU8((c.A0 - 31u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 30u;
        m.WriteU16((c.A0 - 52u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 50u), unchecked((ushort)(c.T3 + 0u)));
        m.WriteU16((c.A0 - 48u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 46u), unchecked((ushort)(c.T1 + 0u)));
        m.WriteU16((c.A0 - 44u), unchecked((ushort)(c.V1 + 0u)));
        m.WriteU8((c.A0 - 41u), unchecked((byte)(c.T8 + 0u)));
        m.WriteU8((c.A0 - 39u), unchecked((byte)(c.T5 + 0u)));
        // The word at A0-28 comes from S4, and S4's low byte also goes to A0-30, so both fields
        // depend on S4 as the caller set it.
        m.WriteU32((c.A0 - 28u), unchecked((uint)(c.S4 + 0u)));
        m.WriteU8((c.A0 - 36u), unchecked((byte)(c.V1 + 0u)));
        m.WriteU8((c.A0 - 35u), unchecked((byte)(c.T4 + 0u)));
        m.WriteU8((c.A0 - 32u), unchecked((byte)(c.T7 + 0u)));
        m.WriteU8((c.A0 - 30u), unchecked((byte)(c.S4 + 0u)));
        m.WriteU16((c.A0 - 24u), unchecked((ushort)(c.V0 + 0u)));
        m.WriteU32((c.A0 - 20u), unchecked((uint)(0u + 0u)));
        // Setting V1 back to 0 discards the 35 used above. The loop then makes three stores of 255
        // before the final store of 0 at A0.
        c.V1 = 0u;
        c.A1 = 255u;
        while (true)
        {
            c.V1 = unchecked(c.V1 + 1u);
            c.V0 = unchecked(((int)c.V1 < (int)4u ? 1u : 0u));
            if ((uint)c.V0 == 0)
            {
                break;
            }
            m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        }
        m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        m.WriteU32(c.A0, unchecked((uint)(0u + 0u)));
        c.S7 = unchecked(c.S7 + 1u);
        c.A0 = unchecked(c.A0 + 64u);
        c.A2 = unchecked(c.A2 + 64u);
        // If S7 has counted fewer than two records, the routine continues through call_8004E43C.
        // Otherwise the saved registers are restored and SP moves up by 32.
        c.V0 = unchecked(((int)c.S7 < (int)2u ? 1u : 0u));
        if ((uint)c.V0 != 0)
        {
            c.S1 = unchecked(c.S1 + 1620u);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = unchecked(c.S1 + 1620u);
        c.S7 = m.ReadU32((c.SP + 28u));
        c.S6 = m.ReadU32((c.SP + 24u));
        c.S5 = m.ReadU32((c.SP + 20u));
        c.S4 = m.ReadU32((c.SP + 16u));
        c.S3 = m.ReadU32((c.SP + 12u));
        c.S2 = m.ReadU32((c.SP + 8u));
        c.S1 = m.ReadU32((c.SP + 4u));
        c.S0 = m.ReadU32((c.SP + 0u));
        c.SP = unchecked(c.SP + 32u);
    }

    /// <summary>
    /// Variant with 750 at A0-54 and 35 at A0-44. Most byte fields are constants, and T5 is used
    /// for both A0-39 and A0-36.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004EAF4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8004EAF4u);
        c.V0 = 750u;
        m.WriteU16(c.A2, unchecked((ushort)(c.T0 + 0u)));
        m.WriteU16((c.A0 - 54u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 35u;
        m.WriteU16((c.A0 - 44u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 90u;
        m.WriteU8((c.A0 - 41u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 135u;
        m.WriteU8((c.A0 - 40u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 55u;
        m.WriteU8((c.A0 - 37u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 145u;
        m.WriteU8((c.A0 - 34u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 130u;
        m.WriteU8((c.A0 - 33u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 50u;
        m.WriteU8((c.A0 - 32u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 190u;
        m.WriteU8((c.A0 - 31u), unchecked((byte)(c.V0 + 0u)));
        // 180 stays in V0 and is later written as the byte at A0-30, while A0-24 takes T7.
        c.V0 = 180u;
        m.WriteU16((c.A0 - 52u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 50u), unchecked((ushort)(c.T3 + 0u)));
        m.WriteU16((c.A0 - 48u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 46u), unchecked((ushort)(c.T1 + 0u)));
        m.WriteU8((c.A0 - 39u), unchecked((byte)(c.T5 + 0u)));
        m.WriteU8((c.A0 - 38u), unchecked((byte)(0u + 0u)));
        // S4 supplies the full 32-bit word at A0-28.
        m.WriteU32((c.A0 - 28u), unchecked((uint)(c.S4 + 0u)));
        m.WriteU8((c.A0 - 36u), unchecked((byte)(c.T5 + 0u)));
        m.WriteU8((c.A0 - 35u), unchecked((byte)(c.T4 + 0u)));
        m.WriteU8((c.A0 - 30u), unchecked((byte)(c.V0 + 0u)));
        m.WriteU16((c.A0 - 24u), unchecked((ushort)(c.T7 + 0u)));
        m.WriteU32((c.A0 - 20u), unchecked((uint)(0u + 0u)));
        c.V1 = 0u;
        c.A1 = 255u;
        while (true)
        {
            c.V1 = unchecked(c.V1 + 1u);
            c.V0 = unchecked(((int)c.V1 < (int)4u ? 1u : 0u));
            if ((uint)c.V0 == 0)
            {
                break;
            }
            m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        }
        m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        m.WriteU32(c.A0, unchecked((uint)(0u + 0u)));
        // S7, A0 and A2 advance as in the other variants, so on the hand-off path call_8004E43C
        // sees the next 64-byte slot.
        c.S7 = unchecked(c.S7 + 1u);
        c.A0 = unchecked(c.A0 + 64u);
        c.A2 = unchecked(c.A2 + 64u);
        c.V0 = unchecked(((int)c.S7 < (int)2u ? 1u : 0u));
        if ((uint)c.V0 != 0)
        {
            c.S1 = unchecked(c.S1 + 1620u);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = unchecked(c.S1 + 1620u);
        c.S7 = m.ReadU32((c.SP + 28u));
        c.S6 = m.ReadU32((c.SP + 24u));
        c.S5 = m.ReadU32((c.SP + 20u));
        c.S4 = m.ReadU32((c.SP + 16u));
        c.S3 = m.ReadU32((c.SP + 12u));
        c.S2 = m.ReadU32((c.SP + 8u));
        c.S1 = m.ReadU32((c.SP + 4u));
        c.S0 = m.ReadU32((c.SP + 0u));
        c.SP = unchecked(c.SP + 32u);
    }

    /// <summary>
    /// Variant with 600 and 1500 in the first two halfwords, 45 at A0-44 and 190 as the word at
    /// A0-28. T6 fills three byte fields: A0-37, A0-34 and A0-31.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004EB74(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8004EB74u);
        c.V0 = 600u;
        m.WriteU16(c.A2, unchecked((ushort)(c.T0 + 0u)));
        m.WriteU16((c.A0 - 54u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 1500u;
        m.WriteU16((c.A0 - 52u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 45u;
        m.WriteU16((c.A0 - 44u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 50u;
        m.WriteU8((c.A0 - 39u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 190u;
        m.WriteU32((c.A0 - 28u), unchecked((uint)(c.V0 + 0u)));
        c.V0 = 135u;
        m.WriteU8((c.A0 - 33u), unchecked((byte)(c.V0 + 0u)));
        // 30 stays in V0 and becomes the halfword at A0-24 after the register-sourced bytes.
        c.V0 = 30u;
        m.WriteU16((c.A0 - 50u), unchecked((ushort)(c.T3 + 0u)));
        m.WriteU16((c.A0 - 48u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 46u), unchecked((ushort)(c.T1 + 0u)));
        m.WriteU8((c.A0 - 41u), unchecked((byte)(c.S3 + 0u)));
        // S3 and S5 supply the bytes at A0-41 and A0-40, and only their low 8 bits are kept. A0-38
        // is set to 0 just below.
        m.WriteU8((c.A0 - 40u), unchecked((byte)(c.S5 + 0u)));
        m.WriteU8((c.A0 - 38u), unchecked((byte)(0u + 0u)));
        m.WriteU8((c.A0 - 37u), unchecked((byte)(c.T6 + 0u)));
        m.WriteU8((c.A0 - 36u), unchecked((byte)(c.S0 + 0u)));
        m.WriteU8((c.A0 - 35u), unchecked((byte)(c.T8 + 0u)));
        m.WriteU8((c.A0 - 34u), unchecked((byte)(c.T6 + 0u)));
        m.WriteU8((c.A0 - 32u), unchecked((byte)(c.T7 + 0u)));
        m.WriteU8((c.A0 - 31u), unchecked((byte)(c.T6 + 0u)));
        m.WriteU8((c.A0 - 30u), unchecked((byte)(c.T9 + 0u)));
        m.WriteU16((c.A0 - 24u), unchecked((ushort)(c.V0 + 0u)));
        m.WriteU32((c.A0 - 20u), unchecked((uint)(0u + 0u)));
        c.V1 = 0u;
        c.A1 = 255u;
        while (true)
        {
            c.V1 = unchecked(c.V1 + 1u);
            c.V0 = unchecked(((int)c.V1 < (int)4u ? 1u : 0u));
            if ((uint)c.V0 == 0)
            {
                break;
            }
            m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        }
        m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        m.WriteU32(c.A0, unchecked((uint)(0u + 0u)));
        c.S7 = unchecked(c.S7 + 1u);
        c.A0 = unchecked(c.A0 + 64u);
        c.A2 = unchecked(c.A2 + 64u);
        // This is a signed S7 test. An entry value of 0 leads to another record, and an entry
        // value of 1 leads to the 32-byte frame restore.
        c.V0 = unchecked(((int)c.S7 < (int)2u ? 1u : 0u));
        if ((uint)c.V0 != 0)
        {
            c.S1 = unchecked(c.S1 + 1620u);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = unchecked(c.S1 + 1620u);
        c.S7 = m.ReadU32((c.SP + 28u));
        c.S6 = m.ReadU32((c.SP + 24u));
        c.S5 = m.ReadU32((c.SP + 20u));
        c.S4 = m.ReadU32((c.SP + 16u));
        c.S3 = m.ReadU32((c.SP + 12u));
        c.S2 = m.ReadU32((c.SP + 8u));
        c.S1 = m.ReadU32((c.SP + 4u));
        c.S0 = m.ReadU32((c.SP + 0u));
        c.SP = unchecked(c.SP + 32u);
    }

    /// <summary>
    /// Variant with 1100 and 3000 in the first two halfwords. V1 = 5 feeds both A0-44 and A0-24,
    /// and T0 is stored twice: as the halfword at A2 and as the byte at A0-32.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004EBE4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8004EBE4u);
        c.V0 = 1100u;
        m.WriteU16(c.A2, unchecked((ushort)(c.T0 + 0u)));
        m.WriteU16((c.A0 - 54u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 3000u;
        c.V1 = 5u;
        m.WriteU16((c.A0 - 52u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 225u;
        m.WriteU8((c.A0 - 40u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 160u;
        m.WriteU32((c.A0 - 28u), unchecked((uint)(c.V0 + 0u)));
        c.V0 = 65u;
        m.WriteU8((c.A0 - 35u), unchecked((byte)(c.V0 + 0u)));
        // 254 fits in a byte, so it is stored at A0-31 as it is. Both A0-38 and A0-37 are set to 0
        // further down.
        c.V0 = 254u;
        m.WriteU8((c.A0 - 31u), unchecked((byte)(c.V0 + 0u)));
        // 150 stays in V0 for the byte store at A0-30.
        c.V0 = 150u;
        m.WriteU16((c.A0 - 50u), unchecked((ushort)(c.T3 + 0u)));
        m.WriteU16((c.A0 - 48u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 46u), unchecked((ushort)(c.T1 + 0u)));
        m.WriteU16((c.A0 - 44u), unchecked((ushort)(c.V1 + 0u)));
        m.WriteU8((c.A0 - 41u), unchecked((byte)(c.T4 + 0u)));
        m.WriteU8((c.A0 - 39u), unchecked((byte)(c.T2 + 0u)));
        m.WriteU8((c.A0 - 38u), unchecked((byte)(0u + 0u)));
        m.WriteU8((c.A0 - 37u), unchecked((byte)(0u + 0u)));
        // T2's low byte supplies A0-39, A0-36 and A0-34.
        m.WriteU8((c.A0 - 36u), unchecked((byte)(c.T2 + 0u)));
        m.WriteU8((c.A0 - 34u), unchecked((byte)(c.T2 + 0u)));
        m.WriteU8((c.A0 - 33u), unchecked((byte)(c.T5 + 0u)));
        m.WriteU8((c.A0 - 32u), unchecked((byte)(c.T0 + 0u)));
        m.WriteU8((c.A0 - 30u), unchecked((byte)(c.V0 + 0u)));
        m.WriteU16((c.A0 - 24u), unchecked((ushort)(c.V1 + 0u)));
        m.WriteU32((c.A0 - 20u), unchecked((uint)(0u + 0u)));
        // V1 becomes the loop counter only after its value of 5 has been written to A0-44 and
        // A0-24.
        c.V1 = 0u;
        c.A1 = 255u;
        while (true)
        {
            c.V1 = unchecked(c.V1 + 1u);
            c.V0 = unchecked(((int)c.V1 < (int)4u ? 1u : 0u));
            if ((uint)c.V0 == 0)
            {
                break;
            }
            m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        }
        m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        m.WriteU32(c.A0, unchecked((uint)(0u + 0u)));
        c.S7 = unchecked(c.S7 + 1u);
        c.A0 = unchecked(c.A0 + 64u);
        c.A2 = unchecked(c.A2 + 64u);
        // If S7 is below 2, control goes on to call_8004E43C for the next record. Otherwise the
        // frame is restored.
        c.V0 = unchecked(((int)c.S7 < (int)2u ? 1u : 0u));
        if ((uint)c.V0 != 0)
        {
            c.S1 = unchecked(c.S1 + 1620u);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = unchecked(c.S1 + 1620u);
        c.S7 = m.ReadU32((c.SP + 28u));
        c.S6 = m.ReadU32((c.SP + 24u));
        c.S5 = m.ReadU32((c.SP + 20u));
        c.S4 = m.ReadU32((c.SP + 16u));
        c.S3 = m.ReadU32((c.SP + 12u));
        c.S2 = m.ReadU32((c.SP + 8u));
        c.S1 = m.ReadU32((c.SP + 4u));
        c.S0 = m.ReadU32((c.SP + 0u));
        c.SP = unchecked(c.SP + 32u);
    }

    /// <summary>
    /// Variant with 600, 2000 and 45 in the halfwords at A0-54, A0-52 and A0-44, and 160 as the
    /// word at A0-28. T2 supplies both A0-39 and A0-36.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004EC5C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8004EC5Cu);
        c.V0 = 600u;
        m.WriteU16(c.A2, unchecked((ushort)(c.T0 + 0u)));
        m.WriteU16((c.A0 - 54u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 2000u;
        m.WriteU16((c.A0 - 52u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 45u;
        m.WriteU16((c.A0 - 44u), unchecked((ushort)(c.V0 + 0u)));
        c.V0 = 125u;
        m.WriteU8((c.A0 - 40u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 160u;
        m.WriteU32((c.A0 - 28u), unchecked((uint)(c.V0 + 0u)));
        c.V0 = 90u;
        m.WriteU8((c.A0 - 37u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 65u;
        m.WriteU8((c.A0 - 35u), unchecked((byte)(c.V0 + 0u)));
        // 130 is kept in V0 for two byte stores in a row, at A0-34 and A0-33.
        c.V0 = 130u;
        m.WriteU8((c.A0 - 34u), unchecked((byte)(c.V0 + 0u)));
        m.WriteU8((c.A0 - 33u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 120u;
        m.WriteU8((c.A0 - 31u), unchecked((byte)(c.V0 + 0u)));
        c.V0 = 165u;
        m.WriteU8((c.A0 - 30u), unchecked((byte)(c.V0 + 0u)));
        // 30 stays in V0 for the halfword at A0-24.
        c.V0 = 30u;
        m.WriteU16((c.A0 - 50u), unchecked((ushort)(c.T3 + 0u)));
        m.WriteU16((c.A0 - 48u), unchecked((ushort)(c.A3 + 0u)));
        m.WriteU16((c.A0 - 46u), unchecked((ushort)(c.T1 + 0u)));
        m.WriteU8((c.A0 - 41u), unchecked((byte)(c.T8 + 0u)));
        m.WriteU8((c.A0 - 39u), unchecked((byte)(c.T2 + 0u)));
        m.WriteU8((c.A0 - 38u), unchecked((byte)(0u + 0u)));
        m.WriteU8((c.A0 - 36u), unchecked((byte)(c.T2 + 0u)));
        m.WriteU8((c.A0 - 32u), unchecked((byte)(c.T7 + 0u)));
        m.WriteU16((c.A0 - 24u), unchecked((ushort)(c.V0 + 0u)));
        m.WriteU32((c.A0 - 20u), unchecked((uint)(0u + 0u)));
        c.V1 = 0u;
        c.A1 = 255u;
        // Passes with V1 = 1, 2 and 3 store 255 at A0, and the loop exits once V1 reaches 4.
        while (true)
        {
            c.V1 = unchecked(c.V1 + 1u);
            c.V0 = unchecked(((int)c.V1 < (int)4u ? 1u : 0u));
            if ((uint)c.V0 == 0)
            {
                break;
            }
            m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        }
        m.WriteU32(c.A0, unchecked((uint)(c.A1 + 0u)));
        m.WriteU32(c.A0, unchecked((uint)(0u + 0u)));
        c.S7 = unchecked(c.S7 + 1u);
        c.A0 = unchecked(c.A0 + 64u);
        c.A2 = unchecked(c.A2 + 64u);
        // If S7 is below 2, control passes to call_8004E43C with S1 raised by 1620. Otherwise S0
        // through S7 are reloaded from SP+0 to SP+28, SP goes up by 32, and V0 is left at 0 by the
        // comparison.
        c.V0 = unchecked(((int)c.S7 < (int)2u ? 1u : 0u));
        if ((uint)c.V0 != 0)
        {
            c.S1 = unchecked(c.S1 + 1620u);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = unchecked(c.S1 + 1620u);
        c.S7 = m.ReadU32((c.SP + 28u));
        c.S6 = m.ReadU32((c.SP + 24u));
        c.S5 = m.ReadU32((c.SP + 20u));
        c.S4 = m.ReadU32((c.SP + 16u));
        c.S3 = m.ReadU32((c.SP + 12u));
        c.S2 = m.ReadU32((c.SP + 8u));
        c.S1 = m.ReadU32((c.SP + 4u));
        c.S0 = m.ReadU32((c.SP + 0u));
        c.SP = unchecked(c.SP + 32u);
    }
}
