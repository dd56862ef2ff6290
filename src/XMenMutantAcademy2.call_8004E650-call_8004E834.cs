/*
 * Each of the five methods writes one record at A0 and one 16-bit value at A2 in the same pattern.
 * The low 16 bits of T0 go to A2, constants and register values fill fields from A0 - 54 to A0 -
 * 20, and the word at A0 receives four stores of 255 and then zero. Afterwards S7 is incremented,
 * A0 and A2 step by 64 and S1 by 1620. While the signed S7 is below 2 control tail-calls
 * call_8004E43C; otherwise S0–S7 are reloaded from SP to SP + 28 and SP rises by 32.
 */
namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Sets 550 and 1500 at A0 - 54 and A0 - 52, a run of three constant bytes 95, 115 and 70 at A0
    /// - 41 to A0 - 39, 180 as the 32-bit field at A0 - 28, and 30 at A0 - 24. T4's low byte fills
    /// both A0 - 35 and A0 - 33.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E650(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        // 2147804752 is 0x8004E650, as in the method name, and the call ring records it before any
        // store.
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147804752u);
        c.V0 = 550u;
        m.WriteU16(c.A2, (ushort)c.T0);
        m.WriteU16(c.A0 - 54, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.A0 - 52, (ushort)c.V0);
        c.V0 = 95u;
        m.WriteU8(c.A0 - 41, (byte)c.V0);
        c.V0 = 115u;
        m.WriteU8(c.A0 - 40, (byte)c.V0);
        c.V0 = 70u;
        m.WriteU8(c.A0 - 39, (byte)c.V0);
        c.V0 = 180u;
        m.WriteU32(c.A0 - 28, (uint)(c.V0));
        c.V0 = 160u;
        m.WriteU8(c.A0 - 34, (byte)c.V0);
        c.V0 = 150u;
        m.WriteU8(c.A0 - 31, (byte)c.V0);
        c.V0 = 30u;
        m.WriteU16(c.A0 - 50, (ushort)c.T3);
        m.WriteU16(c.A0 - 48, (ushort)c.A3);
        m.WriteU16(c.A0 - 46, (ushort)c.T1);
        m.WriteU16(c.A0 - 44, (ushort)c.T2);
        // A0 - 38 is cleared here, as in every method of this file except call_8004E6C8, which
        // stores 64 there.
        m.WriteU8(c.A0 - 38, (byte)0);
        m.WriteU8(c.A0 - 37, (byte)c.T8);
        m.WriteU8(c.A0 - 36, (byte)c.T5);
        m.WriteU8(c.A0 - 35, (byte)c.T4);
        m.WriteU8(c.A0 - 33, (byte)c.T4);
        m.WriteU8(c.A0 - 32, (byte)c.S6);
        m.WriteU8(c.A0 - 30, (byte)c.T9);
        m.WriteU16(c.A0 - 24, (ushort)c.V0);
        m.WriteU32(c.A0 - 20, (uint)(0));
        // The counter is raised before the test, so 255 is stored at A0 for V1 = 1, 2 and 3 and
        // the loop ends at V1 = 4.
        c.V1 = 0u;
        c.A1 = 255u;
        do
        {
        c.V1 = (uint)((uint)(c.V1) + 1);
        c.V0 = (uint)((int)((int)(c.V1)) < 4 ? 1 : 0);
        if (c.V0 == 0u) break;
        m.WriteU32(c.A0, (uint)(c.A1));
        }
        while (true);
        m.WriteU32(c.A0, (uint)(c.A1));
        m.WriteU32(c.A0, (uint)(0));
        // With S7 = 0 on entry it becomes 1 and the next record goes to call_8004E43C; at S7 = 1
        // it becomes 2 and the saved registers are restored.
        c.S7 = (uint)((uint)(c.S7) + 1);
        c.A0 = (uint)((uint)(c.A0) + 64);
        c.A2 = (uint)((uint)(c.A2) + 64);
        c.V0 = (uint)((int)((int)(c.S7)) < 2 ? 1 : 0);
        if (c.V0 != 0) {
            c.S1 = (uint)((uint)(c.S1) + 1620);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = (uint)((uint)(c.S1) + 1620);
        c.S7 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 28))));
        c.S6 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 24))));
        c.S5 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 20))));
        c.S4 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 16))));
        c.S3 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 12))));
        c.S2 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 8))));
        c.S1 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 4))));
        c.S0 = (uint)(m.ReadU32((uint)((int)((int)(c.SP)))));
        c.SP = (uint)((uint)(c.SP) + 32);
    }

    /// <summary>
    /// The only method here that uses V1 before the loop: it holds 25 for both the 16-bit field at
    /// A0 - 44 and the byte at A0 - 36, and is then reset to 0 as the loop counter. A3 fills A0 -
    /// 52 and A0 - 48, and 64 replaces the zero the other methods put at A0 - 38.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E6C8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147804872u);
        c.V0 = 1000u;
        m.WriteU16(c.A2, (ushort)c.T0);
        m.WriteU16(c.A0 - 54, (ushort)c.V0);
        c.V0 = 800u;
        c.V1 = 25u;
        m.WriteU16(c.A0 - 50, (ushort)c.V0);
        c.V0 = 105u;
        m.WriteU8(c.A0 - 40, (byte)c.V0);
        c.V0 = 64u;
        m.WriteU8(c.A0 - 38, (byte)c.V0);
        c.V0 = 165u;
        m.WriteU32(c.A0 - 28, (uint)(c.V0));
        c.V0 = 50u;
        m.WriteU8(c.A0 - 37, (byte)c.V0);
        c.V0 = 160u;
        m.WriteU8(c.A0 - 34, (byte)c.V0);
        c.V0 = 138u;
        m.WriteU8(c.A0 - 33, (byte)c.V0);
        c.V0 = 190u;
        m.WriteU8(c.A0 - 31, (byte)c.V0);
        // 150 waits in V0 for the byte store at A0 - 30, while A0 - 24 takes S2 instead of a
        // constant.
        c.V0 = 150u;
        m.WriteU16(c.A0 - 52, (ushort)c.A3);
        m.WriteU16(c.A0 - 48, (ushort)c.A3);
        m.WriteU16(c.A0 - 46, (ushort)c.T1);
        m.WriteU16(c.A0 - 44, (ushort)c.V1);
        m.WriteU8(c.A0 - 41, (byte)c.T4);
        m.WriteU8(c.A0 - 39, (byte)c.S0);
        m.WriteU8(c.A0 - 36, (byte)c.V1);
        m.WriteU8(c.A0 - 35, (byte)c.S3);
        m.WriteU8(c.A0 - 32, (byte)c.T5);
        m.WriteU8(c.A0 - 30, (byte)c.V0);
        m.WriteU16(c.A0 - 24, (ushort)c.S2);
        m.WriteU32(c.A0 - 20, (uint)(0));
        // V1's value 25 is no longer needed once both of its fields are written, so the counter
        // can start from 0.
        c.V1 = 0u;
        c.A1 = 255u;
        do
        {
        c.V1 = (uint)((uint)(c.V1) + 1);
        c.V0 = (uint)((int)((int)(c.V1)) < 4 ? 1 : 0);
        if (c.V0 == 0u) break;
        m.WriteU32(c.A0, (uint)(c.A1));
        }
        while (true);
        m.WriteU32(c.A0, (uint)(c.A1));
        m.WriteU32(c.A0, (uint)(0));
        // A0 and A2 advance 64 bytes, more than the 58 bytes from A0 - 54 to A0 + 3 that each
        // record touches.
        c.S7 = (uint)((uint)(c.S7) + 1);
        c.A0 = (uint)((uint)(c.A0) + 64);
        c.A2 = (uint)((uint)(c.A2) + 64);
        c.V0 = (uint)((int)((int)(c.S7)) < 2 ? 1 : 0);
        if (c.V0 != 0) {
            c.S1 = (uint)((uint)(c.S1) + 1620);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = (uint)((uint)(c.S1) + 1620);
        c.S7 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 28))));
        c.S6 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 24))));
        c.S5 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 20))));
        c.S4 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 16))));
        c.S3 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 12))));
        c.S2 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 8))));
        c.S1 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 4))));
        c.S0 = (uint)(m.ReadU32((uint)((int)((int)(c.SP)))));
        c.SP = (uint)((uint)(c.SP) + 32);
    }

    /// <summary>
    /// Sets 600 and 1700 at A0 - 54 and A0 - 52, 45 as the 16-bit field at A0 - 44, 70 at A0 - 39
    /// and 165 as the 32-bit field at A0 - 28. T4's low byte fills four bytes, at A0 - 40, A0 - 37,
    /// A0 - 35 and A0 - 31, and S2 fills A0 - 24.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E74C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147805004u);
        c.V0 = 600u;
        m.WriteU16(c.A2, (ushort)c.T0);
        m.WriteU16(c.A0 - 54, (ushort)c.V0);
        c.V0 = 1700u;
        m.WriteU16(c.A0 - 52, (ushort)c.V0);
        c.V0 = 45u;
        m.WriteU16(c.A0 - 44, (ushort)c.V0);
        c.V0 = 70u;
        m.WriteU8(c.A0 - 39, (byte)c.V0);
        c.V0 = 165u;
        m.WriteU32(c.A0 - 28, (uint)(c.V0));
        c.V0 = 190u;
        m.WriteU8(c.A0 - 34, (byte)c.V0);
        // 138 is loaded before the register stores and reaches memory only as the byte at A0 - 33.
        c.V0 = 138u;
        m.WriteU16(c.A0 - 50, (ushort)c.T3);
        m.WriteU16(c.A0 - 48, (ushort)c.A3);
        m.WriteU16(c.A0 - 46, (ushort)c.T1);
        m.WriteU8(c.A0 - 41, (byte)c.T8);
        m.WriteU8(c.A0 - 40, (byte)c.T4);
        m.WriteU8(c.A0 - 38, (byte)0);
        m.WriteU8(c.A0 - 37, (byte)c.T4);
        m.WriteU8(c.A0 - 36, (byte)c.T5);
        m.WriteU8(c.A0 - 35, (byte)c.T4);
        m.WriteU8(c.A0 - 33, (byte)c.V0);
        m.WriteU8(c.A0 - 32, (byte)c.T7);
        m.WriteU8(c.A0 - 31, (byte)c.T4);
        m.WriteU8(c.A0 - 30, (byte)c.T9);
        m.WriteU16(c.A0 - 24, (ushort)c.S2);
        m.WriteU32(c.A0 - 20, (uint)(0));
        c.V1 = 0u;
        c.A1 = 255u;
        do
        {
        c.V1 = (uint)((uint)(c.V1) + 1);
        c.V0 = (uint)((int)((int)(c.V1)) < 4 ? 1 : 0);
        if (c.V0 == 0u) break;
        m.WriteU32(c.A0, (uint)(c.A1));
        }
        while (true);
        // Four stores of 255 at A0 in all, three from the loop and this one, then zero.
        m.WriteU32(c.A0, (uint)(c.A1));
        m.WriteU32(c.A0, (uint)(0));
        c.S7 = (uint)((uint)(c.S7) + 1);
        c.A0 = (uint)((uint)(c.A0) + 64);
        c.A2 = (uint)((uint)(c.A2) + 64);
        // The compare is signed, so a value of S7 at or above 0x80000000 reads as negative and
        // also takes the call_8004E43C path.
        c.V0 = (uint)((int)((int)(c.S7)) < 2 ? 1 : 0);
        if (c.V0 != 0) {
            c.S1 = (uint)((uint)(c.S1) + 1620);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = (uint)((uint)(c.S1) + 1620);
        c.S7 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 28))));
        c.S6 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 24))));
        c.S5 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 20))));
        c.S4 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 16))));
        c.S3 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 12))));
        c.S2 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 8))));
        c.S1 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 4))));
        c.S0 = (uint)(m.ReadU32((uint)((int)((int)(c.SP)))));
        c.SP = (uint)((uint)(c.SP) + 32);
    }

    /// <summary>
    /// Among the fields from A0 - 54 to A0 - 44, only A0 - 54 gets a constant (1100), and A3 fills
    /// both A0 - 52 and A0 - 48. The bytes are 16 at A0 - 39, 150, 160 and 130 at A0 - 35 to A0 -
    /// 33, and 180 at A0 - 30, with 175 as the 32-bit field at A0 - 28 and 10 at A0 - 24.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E7C0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147805120u);
        c.V0 = 1100u;
        m.WriteU16(c.A2, (ushort)c.T0);
        m.WriteU16(c.A0 - 54, (ushort)c.V0);
        c.V0 = 16u;
        m.WriteU8(c.A0 - 39, (byte)c.V0);
        c.V0 = 175u;
        m.WriteU32(c.A0 - 28, (uint)(c.V0));
        c.V0 = 150u;
        m.WriteU8(c.A0 - 35, (byte)c.V0);
        c.V0 = 160u;
        m.WriteU8(c.A0 - 34, (byte)c.V0);
        c.V0 = 130u;
        m.WriteU8(c.A0 - 33, (byte)c.V0);
        c.V0 = 180u;
        m.WriteU8(c.A0 - 30, (byte)c.V0);
        c.V0 = 10u;
        m.WriteU16(c.A0 - 52, (ushort)c.A3);
        m.WriteU16(c.A0 - 50, (ushort)c.T3);
        m.WriteU16(c.A0 - 48, (ushort)c.A3);
        m.WriteU16(c.A0 - 46, (ushort)c.T1);
        m.WriteU16(c.A0 - 44, (ushort)c.T7);
        // T6's low byte goes both to A0 - 40 and A0 - 31, and S6, which is reloaded from SP + 24
        // at the end, is stored at A0 - 36 before that.
        m.WriteU8(c.A0 - 41, (byte)c.T4);
        m.WriteU8(c.A0 - 40, (byte)c.T6);
        m.WriteU8(c.A0 - 38, (byte)0);
        m.WriteU8(c.A0 - 37, (byte)c.S0);
        m.WriteU8(c.A0 - 36, (byte)c.S6);
        m.WriteU8(c.A0 - 32, (byte)c.T2);
        m.WriteU8(c.A0 - 31, (byte)c.T6);
        m.WriteU16(c.A0 - 24, (ushort)c.V0);
        m.WriteU32(c.A0 - 20, (uint)(0));
        c.V1 = 0u;
        c.A1 = 255u;
        do
        {
        c.V1 = (uint)((uint)(c.V1) + 1);
        c.V0 = (uint)((int)((int)(c.V1)) < 4 ? 1 : 0);
        if (c.V0 == 0u) break;
        m.WriteU32(c.A0, (uint)(c.A1));
        }
        while (true);
        m.WriteU32(c.A0, (uint)(c.A1));
        m.WriteU32(c.A0, (uint)(0));
        c.S7 = (uint)((uint)(c.S7) + 1);
        c.A0 = (uint)((uint)(c.A0) + 64);
        c.A2 = (uint)((uint)(c.A2) + 64);
        c.V0 = (uint)((int)((int)(c.S7)) < 2 ? 1 : 0);
        if (c.V0 != 0) {
            c.S1 = (uint)((uint)(c.S1) + 1620);
            call_8004E43C(c, m);
            return;
        }
        // Reached only when S7 is 2 or more as a signed value; S0–S7 come back from SP + 0 to SP +
        // 28 before SP is raised by 32.
        c.S1 = (uint)((uint)(c.S1) + 1620);
        c.S7 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 28))));
        c.S6 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 24))));
        c.S5 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 20))));
        c.S4 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 16))));
        c.S3 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 12))));
        c.S2 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 8))));
        c.S1 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 4))));
        c.S0 = (uint)(m.ReadU32((uint)((int)((int)(c.SP)))));
        c.SP = (uint)((uint)(c.SP) + 32);
    }

    /// <summary>
    /// Matches call_8004E650 in 550, 1500 and 30 at A0 - 54, A0 - 52 and A0 - 24. It adds 45 as the
    /// 16-bit field at A0 - 44 and 190 as the 32-bit field at A0 - 28, with bytes 115, 65, 135 and
    /// 225 at A0 - 40, A0 - 35, A0 - 33 and A0 - 31.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8004E834(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(2147805236u);
        c.V0 = 550u;
        m.WriteU16(c.A2, (ushort)c.T0);
        m.WriteU16(c.A0 - 54, (ushort)c.V0);
        c.V0 = 1500u;
        m.WriteU16(c.A0 - 52, (ushort)c.V0);
        c.V0 = 45u;
        m.WriteU16(c.A0 - 44, (ushort)c.V0);
        c.V0 = 115u;
        m.WriteU8(c.A0 - 40, (byte)c.V0);
        c.V0 = 190u;
        m.WriteU32(c.A0 - 28, (uint)(c.V0));
        c.V0 = 65u;
        m.WriteU8(c.A0 - 35, (byte)c.V0);
        c.V0 = 135u;
        m.WriteU8(c.A0 - 33, (byte)c.V0);
        c.V0 = 225u;
        m.WriteU8(c.A0 - 31, (byte)c.V0);
        c.V0 = 30u;
        m.WriteU16(c.A0 - 50, (ushort)c.T3);
        m.WriteU16(c.A0 - 48, (ushort)c.A3);
        m.WriteU16(c.A0 - 46, (ushort)c.T1);
        // Unlike call_8004E650, each register here fills only one byte field: S3, S0, T4, T2, S4,
        // T5 and T6.
        m.WriteU8(c.A0 - 41, (byte)c.S3);
        m.WriteU8(c.A0 - 39, (byte)c.S0);
        m.WriteU8(c.A0 - 38, (byte)0);
        m.WriteU8(c.A0 - 37, (byte)c.T4);
        m.WriteU8(c.A0 - 36, (byte)c.T2);
        m.WriteU8(c.A0 - 34, (byte)c.S4);
        m.WriteU8(c.A0 - 32, (byte)c.T5);
        m.WriteU8(c.A0 - 30, (byte)c.T6);
        m.WriteU16(c.A0 - 24, (ushort)c.V0);
        m.WriteU32(c.A0 - 20, (uint)(0));
        c.V1 = 0u;
        c.A1 = 255u;
        do
        {
        c.V1 = (uint)((uint)(c.V1) + 1);
        c.V0 = (uint)((int)((int)(c.V1)) < 4 ? 1 : 0);
        if (c.V0 == 0u) break;
        m.WriteU32(c.A0, (uint)(c.A1));
        }
        while (true);
        m.WriteU32(c.A0, (uint)(c.A1));
        m.WriteU32(c.A0, (uint)(0));
        c.S7 = (uint)((uint)(c.S7) + 1);
        c.A0 = (uint)((uint)(c.A0) + 64);
        c.A2 = (uint)((uint)(c.A2) + 64);
        c.V0 = (uint)((int)((int)(c.S7)) < 2 ? 1 : 0);
        // S1 rises by 1620 per record on both branches, so with S7 = 0 on entry call_8004E43C sees
        // S1 one step on.
        if (c.V0 != 0) {
            c.S1 = (uint)((uint)(c.S1) + 1620);
            call_8004E43C(c, m);
            return;
        }
        c.S1 = (uint)((uint)(c.S1) + 1620);
        c.S7 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 28))));
        c.S6 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 24))));
        c.S5 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 20))));
        c.S4 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 16))));
        c.S3 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 12))));
        c.S2 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 8))));
        c.S1 = (uint)(m.ReadU32((uint)((int)((int)(c.SP) + 4))));
        c.S0 = (uint)(m.ReadU32((uint)((int)((int)(c.SP)))));
        c.SP = (uint)((uint)(c.SP) + 32);
    }
}
