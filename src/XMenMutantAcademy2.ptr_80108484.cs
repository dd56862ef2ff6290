/*
 * Runs a two-pass loop over slots 0 and 1. Each slot pairs a 1620-byte record starting at
 * 0x800AD984 with an 80-byte record starting at 0x800D61F0. A slot that passes two skip checks
 * gets a call to func_8010AD18, and then the routine reads an event code and a counter from the
 * record and, when they match hard-coded pairs, makes that case's calls. Many cases run
 * func_8007FB10 on the block at 0x8010B788, against either this slot's record or the opposite
 * slot's (index XOR 1), and then pass the block's halfwords from before and after that call to
 * func_8010A438. A shared signed halfword at 0x8010B768 feeds several of those calls and is reset,
 * lowered by 150 or set to -2000 at fixed counter values.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Takes no inputs in A0-A3; everything comes from fixed addresses and the slot loop, and every
    /// callee-saved register it uses is spilled on entry and restored before return.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108484(CpuContext c, IMemory m)
    {
        // Records entry with this routine's own address before the frame is built.
        CallRing.Enter(0x8010_8484u);
        // 80-byte frame: SP+16, +20 and +24 are outgoing slots for the fifth to seventh arguments
        // of callees, SP+32 holds the current 80-byte record pointer, and SP+40 to +76 hold saved
        // registers.
        c.SP -= 80u;
        m.WriteU32(c.SP + 60u, c.S5);
        // S5 is the slot index, 0 on the first pass and 1 on the second.
        c.S5 = 0u;
        c.V0 = 0x8011_0000u;
        m.WriteU32(c.SP + 56u, c.S4);
        // S4 = 0x80110000 - 18552 = 0x8010B788; its signed halfwords at +8, +10 and +12 are read
        // around the func_8007FB10 calls and passed to later callees.
        c.S4 = c.V0 - 18552u;
        c.T0 = 0x8011_0000u;
        m.WriteU32(c.SP + 68u, c.S7);
        // S7 = 0x80110000 - 18568 = 0x8010B778, a four-halfword block that case 0x697 fills and
        // counts down.
        c.S7 = c.T0 - 18568u;
        m.WriteU32(c.SP + 64u, c.S6);
        // S6 starts at 0 and gains 0x10000 once per slot, so S6 >> 16 equals the slot index and is
        // what many callees receive in A0.
        c.S6 = c.S5;
        c.T0 = 0x800D_0000u;
        // 0x800D0000 + 25072 = 0x800D61F0, the first 80-byte record; it lives at SP+32 because T0
        // is reused as scratch throughout.
        c.T0 = c.T0 + 25072u;
        m.WriteU32(c.SP + 72u, c.FP);
        c.FP = 0x800B_0000u;
        // 0x800B0000 - 9852 = 0x800AD984, the first 1620-byte record; FP advances by 1620 per
        // slot.
        c.FP = c.FP - 9852u;
        m.WriteU32(c.SP + 76u, c.RA);
        m.WriteU32(c.SP + 52u, c.S3);
        m.WriteU32(c.SP + 48u, c.S2);
        m.WriteU32(c.SP + 44u, c.S1);
        m.WriteU32(c.SP + 40u, c.S0);
        // Initial record pointer; every later use reloads it from SP+32.
        m.WriteU32(c.SP + 32u, c.T0);
    // A nonzero signed halfword at record+1104 skips the slot without calling anything.
    L_8010_84DC:
        c.V0 = (uint)(short)m.ReadU16(c.FP + 1104u);
        if (c.V0 != 0) { c.S3 = c.FP + 44u; goto L_8010_8D2C; }
        // S3 = record+44, so S3+4 is the counter and S3+8 the event code tested below.
        c.S3 = c.FP + 44u;
        // Second skip check: the slot is skipped only when both words at +68 and +80 are nonzero;
        // when +68 is zero, +80 is not read.
        c.V0 = m.ReadU32(c.FP + 68u);
        if (c.V0 == 0) goto L_8010_850C;
        c.V0 = m.ReadU32(c.FP + 80u);
        if (c.V0 != 0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
    // func_8010AD18 runs for every slot that passes both checks, and the code and counter are read
    // from memory after it returns, so the dispatch sees anything it changed.
    L_8010_850C:
        c.A0 = c.S5;
        c.RA = 0x8010_8514u; func_8010AD18(c, m);
        // Dispatch is a chain of equality tests on the code, each case acting only at specific
        // counter values; codes not matched here fall to the second chain at L_8010_8A70.
        c.V1 = m.ReadU32(c.S3 + 8u);
        c.V0 = 0x677u;
        if (c.V1 != c.V0) { c.V0 = 0x6B3u; goto L_8010_85DC; }
        c.V0 = 0x6B3u;
        c.V0 = m.ReadU32(c.S3 + 4u);
        c.T0 = 1u;
        // Case 0x677: counter 1 runs two func_8007FB10 calls on this slot's record; any other
        // counter goes to the range test at L_8010_8598.
        if (c.V0 != c.T0) { c.V0 = c.V0 - 2u; goto L_8010_8598; }
        c.V0 = c.V0 - 2u;
        c.A0 = c.FP;
        c.A1 = c.S4;
        // First call: A0 this record, A1 the block, A2 the word at 80-byte record+28, A3 0, fifth
        // argument 0x834, sixth 0.
        c.T0 = m.ReadU32(c.SP + 32u);
        c.V0 = 0x834u;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.T0 + 28u);
        c.A3 = 0u;
        c.RA = 0x8010_8558u; func_8007FB10(c, m);
        c.A0 = c.FP;
        c.A1 = c.S4;
        c.T0 = m.ReadU32(c.SP + 32u);
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        // The block's halfwords at +8 and +10 are captured before the second call, so
        // func_8010A438 later gets the before pair in A1/A2 and the after pair in A3 and the fifth
        // argument.
        c.S0 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.A2 = m.ReadU32(c.T0 + 52u);
        c.S1 = (uint)(short)m.ReadU16(c.S4 + 10u);
        // Second call uses the word at 80-byte record+52 and A3 = 100.
        c.A3 = 0x64u;
        c.RA = 0x8010_8580u; func_8007FB10(c, m);
        c.A0 = (uint)(((int)c.S6) >> 16);
        c.A1 = c.S0;
        c.A3 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 10u);
        c.A2 = c.S1;
        // Goes to the shared tail that stores the fifth argument and calls func_8010A438.
        goto L_8010_8D24;
    // Unsigned test of counter-2 against 47 accepts only counters 2 through 48; counters 0 and 1
    // wrap to huge values and are rejected.
    L_8010_8598:
        c.V0 = (uint)(c.V0 < 47u ? 1 : 0);
        if (c.V0 == 0) { c.A0 = c.FP; goto L_8010_8D2C; }
        c.A0 = c.FP;
        c.A1 = c.S4;
        c.T0 = m.ReadU32(c.SP + 32u);
        // This single call uses fifth argument 0x6E, then func_8010A6A0 gets the slot index and
        // the block's current +8 and +10 halfwords.
        c.V0 = 0x6Eu;
        m.WriteU32(c.SP + 16u, c.V0);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.T0 + 28u);
        c.A3 = 0u;
        c.RA = 0x8010_85C4u; func_8007FB10(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.A2 = (uint)(short)m.ReadU16(c.S4 + 10u);
        c.A0 = (uint)(((int)c.S6) >> 16);
        c.RA = 0x8010_85D4u; func_8010A6A0(c, m);
        c.V0 = 0x10000u;
        goto L_8010_8D30;
    // Case 0x6B3.
    L_8010_85DC:
        if (c.V1 != c.V0) { c.V0 = 0x696u; goto L_8010_86D4; }
        c.V0 = 0x696u;
        c.V1 = m.ReadU32(c.S3 + 4u);
        c.V0 = 3u;
        // Counter 3 calls func_8010A8B8(index, 0x2B); the counter is reloaded afterwards because
        // V1 is not preserved across the call.
        if (c.V1 != c.V0) { c.V0 = 0x1Bu; goto L_8010_8608; }
        c.V0 = 0x1Bu;
        c.A0 = (uint)(((int)c.S6) >> 16);
        c.A1 = 0x2Bu;
        c.RA = 0x8010_8600u; func_8010A8B8(c, m);
        c.V1 = m.ReadU32(c.S3 + 4u);
        c.V0 = 0x1Bu;
    // Counter 27: func_8007FB10 with A3 = 0xFFFFFF9C (-100), then func_8005F1DC on the three
    // halfwords at block+8, +10 and +12.
    L_8010_8608:
        if (c.V1 != c.V0) { c.V0 = c.V1 - 28u; goto L_8010_86A0; }
        c.V0 = c.V1 - 28u;
        c.A0 = c.FP;
        c.T0 = m.ReadU32(c.SP + 32u);
        c.A1 = c.S4;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.T0 + 52u);
        c.A3 = 0xFFFFFF9Cu;
        c.RA = 0x8010_8630u; func_8007FB10(c, m);
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.A1 = (uint)(short)m.ReadU16(c.S4 + 10u);
        c.A2 = (uint)(short)m.ReadU16(c.S4 + 12u);
        // S2 counts the passes of the loop below.
        c.S2 = 0u;
        c.RA = 0x8010_8644u; func_8005F1DC(c, m);
    // Each pass takes three values from func_8003246C, masks each to 0..4095, and passes them with
    // the block's three halfwords to func_8005ED54 as A3, fifth and sixth arguments, with seventh
    // argument 1.
    L_8010_8644:
        c.S2 = c.S2 + 1u;
        c.RA = 0x8010_864Cu; func_8003246C(c, m);
        c.S0 = c.V0 & 0xFFFu;
        c.RA = 0x8010_8654u; func_8003246C(c, m);
        c.S1 = c.V0 & 0xFFFu;
        c.RA = 0x8010_865Cu; func_8003246C(c, m);
        c.V0 = c.V0 & 0xFFFu;
        m.WriteU32(c.SP + 16u, c.S1);
        c.A0 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.T0 = 1u;
        m.WriteU32(c.SP + 20u, c.V0);
        m.WriteU32(c.SP + 24u, c.T0);
        c.A1 = (uint)(short)m.ReadU16(c.S4 + 10u);
        c.A2 = (uint)(short)m.ReadU16(c.S4 + 12u);
        c.A3 = c.S0;
        c.RA = 0x8010_8684u; func_8005ED54(c, m);
        // Signed test after the increment: passes run at S2 = 1, 2 and 3, and the loop exits once
        // S2 reaches 3.
        c.V0 = (uint)(((int)c.S2) < 3 ? 1 : 0);
        if (c.V0 != 0) { c.A0 = 2u; goto L_8010_8644; }
        c.A0 = 2u;
        c.A1 = 0xFFu;
        // After the three passes, func_8010B5B0(2, 0xFF).
        c.RA = 0x8010_8698u; func_8010B5B0(c, m);
        c.V0 = 0x10000u;
        goto L_8010_8D30;
    // Counters 28 through 32 (counter-28 unsigned below 5) call func_8010B5DC(-42); only counter
    // 33 reaches func_8010B624.
    L_8010_86A0:
        c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
        if (c.V0 == 0) { c.V0 = 0x21u; goto L_8010_86BC; }
        c.V0 = 0x21u;
        c.A0 = 0xFFFFFFD6u;
        c.RA = 0x8010_86B4u; func_8010B5DC(c, m);
        c.V0 = 0x10000u;
        goto L_8010_8D30;
    L_8010_86BC:
        if (c.V1 != c.V0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
        c.RA = 0x8010_86CCu; func_8010B624(c, m);
        c.V0 = 0x10000u;
        goto L_8010_8D30;
    // Case 0x696: counter 3 calls func_80108F3C(index, 10, 120, 0) with fifth argument 0.
    L_8010_86D4:
        if (c.V1 != c.V0) { c.V0 = 0x697u; goto L_8010_870C; }
        c.V0 = 0x697u;
        c.V1 = m.ReadU32(c.S3 + 4u);
        c.V0 = 3u;
        if (c.V1 != c.V0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
        m.WriteU32(c.SP + 16u, 0u);
        c.A0 = c.S5;
        c.A1 = 0xAu;
        c.A2 = 0x78u;
        c.A3 = 0u;
        c.RA = 0x8010_8704u; func_80108F3C(c, m);
        c.V0 = 0x10000u;
        goto L_8010_8D30;
    // Case 0x697: counter 7 fills the S7 block and calls func_80109394.
    L_8010_870C:
        if (c.V1 != c.V0) { c.V0 = 0x698u; goto L_8010_87D8; }
        c.V0 = 0x698u;
        c.V1 = m.ReadU32(c.S3 + 4u);
        c.V0 = 7u;
        if (c.V1 != c.V0) { c.A0 = c.S7; goto L_8010_876C; }
        c.A0 = c.S7;
        c.T0 = 0x8011_0000u;
        c.V0 = 0xAu;
        // 0x80110000 - 18568 is the same address as S7, so the slot index goes in its first
        // halfword; +2, +4 and +6 then get 10, 0 and 1.
        m.WriteU16(c.T0 - 18568u, (ushort)c.S5);
        c.T0 = 1u;
        m.WriteU16(c.S7 + 2u, (ushort)c.V0);
        m.WriteU16(c.S7 + 4u, (ushort)0);
        m.WriteU16(c.S7 + 6u, (ushort)c.T0);
        c.RA = 0x8010_8744u; func_80109394(c, m);
        goto L_8010_8754;
    L_8010_874C:
        c.A1 = 0u;
        c.RA = 0x8010_8754u; func_80109524(c, m);
    // Countdown on S7+4: decrement, shift left 16 and test the sign, so func_80109524(S7, 0) runs
    // while the 16-bit value is still 0 or more; if func_80109394 leaves n there it runs n times,
    // and with 0 it runs none.
    L_8010_8754:
        c.V0 = (uint)m.ReadU16(c.S7 + 4u);
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S7 + 4u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        if (((int)c.V0) >= 0) { c.A0 = c.S7; goto L_8010_874C; }
        c.A0 = c.S7;
    // Counters 8 through 13 (counter-8 unsigned below 6) run a second countdown that first resets
    // S7+4 to 0.
    L_8010_876C:
        c.V0 = m.ReadU32(c.S3 + 4u);
        c.V0 = c.V0 - 8u;
        c.V0 = (uint)(c.V0 < 6u ? 1 : 0);
        if (c.V0 == 0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
        m.WriteU16(c.S7 + 4u, (ushort)0);
    // A1 is 1 only on the call made while S7+4 is 0 and the counter is exactly 13 (XOR with 13,
    // then unsigned below 1); every other call gets 0.
    L_8010_8784:
        c.V0 = (uint)(short)m.ReadU16(c.S7 + 4u);
        if (c.V0 != 0) { c.A1 = 0u; goto L_8010_87AC; }
        c.A1 = 0u;
        c.V0 = m.ReadU32(c.S3 + 4u);
        c.V0 = c.V0 ^ 13u;
        c.V0 = (uint)(c.V0 < 1u ? 1 : 0);
        c.A1 = c.V0;
    L_8010_87AC:
        c.A0 = c.S7;
        c.RA = 0x8010_87B8u; func_80109524(c, m);
        c.V0 = (uint)m.ReadU16(c.S7 + 4u);
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S7 + 4u, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        if (((int)c.V0) >= 0) { c.V0 = 0x10000u; goto L_8010_8784; }
        c.V0 = 0x10000u;
        // This case adds 0x10000 to S6 itself and jumps past the shared add, so the index still
        // advances exactly once.
        c.S6 = c.S6 + c.V0;
        goto L_8010_8D34;
    // Case 0x698: counter 0 calls func_80109D78(index, 0x2C, 0x23).
    L_8010_87D8:
        if (c.V1 != c.V0) { c.V0 = 0x694u; goto L_8010_880C; }
        c.V0 = 0x694u;
        c.V0 = m.ReadU32(c.S3 + 4u);
        if (c.V0 != 0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
        c.A0 = (uint)(((int)c.S6) >> 16);
        c.A1 = 0x2Cu;
        c.A2 = 0x23u;
        c.RA = 0x8010_8804u; func_80109D78(c, m);
        c.V0 = 0x10000u;
        goto L_8010_8D30;
    // Case 0x694: counter 1 calls func_80108F3C(index, 13, 75, 75) with fifth argument 1.
    L_8010_880C:
        if (c.V1 != c.V0) { c.V0 = 0x695u; goto L_8010_8844; }
        c.V0 = 0x695u;
        c.V0 = m.ReadU32(c.S3 + 4u);
        c.T0 = 1u;
        if (c.V0 != c.T0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
        m.WriteU32(c.SP + 16u, c.T0);
        c.A0 = c.S5;
        c.A1 = 0xDu;
        c.A2 = 0x4Bu;
        c.A3 = c.A2;
        c.RA = 0x8010_883Cu; func_80108F3C(c, m);
        c.V0 = 0x10000u;
        goto L_8010_8D30;
    // Case 0x695: counter 1 calls func_80108F3C(index, 10, 40, 110) with fifth argument 2.
    L_8010_8844:
        if (c.V1 != c.V0) { c.V0 = 0x6AFu; goto L_8010_8880; }
        c.V0 = 0x6AFu;
        c.V0 = m.ReadU32(c.S3 + 4u);
        c.T0 = 1u;
        if (c.V0 != c.T0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
        c.V0 = 2u;
        m.WriteU32(c.SP + 16u, c.V0);
        c.A0 = c.S5;
        c.A1 = 0xAu;
        c.A2 = 0x28u;
        c.A3 = 0x6Eu;
        c.RA = 0x8010_8878u; func_80108F3C(c, m);
        c.V0 = 0x10000u;
        goto L_8010_8D30;
    // Case 0x6AF; any other code jumps to the second chain.
    L_8010_8880:
        if (c.V1 != c.V0) { c.V0 = 6u; goto L_8010_8A70; }
        c.V0 = 6u;
        c.V1 = m.ReadU32(c.S3 + 4u);
        // Counter 6 first clears the shared signed halfword at 0x8010B768 (0x80110000 - 18584).
        if (c.V1 != c.V0) { c.V0 = c.V1 - 4u; goto L_8010_88A4; }
        c.V0 = c.V1 - 4u;
        c.T0 = 0x8011_0000u;
        m.WriteU16(c.T0 - 18584u, (ushort)0);
        c.V1 = m.ReadU32(c.S3 + 4u);
        c.V0 = c.V1 - 4u;
    // Counters 4 through 14 work on the opposite slot's record; from counter 8 the shared halfword
    // is lowered by 150 first, so if counters 8 to 14 each come once after the reset it runs from
    // -150 to -1050.
    L_8010_88A4:
        c.V0 = (uint)(c.V0 < 11u ? 1 : 0);
        if (c.V0 == 0) { c.V0 = (uint)(((int)c.V1) < 8 ? 1 : 0); goto L_8010_8978; }
        c.V0 = (uint)(((int)c.V1) < 8 ? 1 : 0);
        if (c.V0 != 0) { c.S2 = (uint)(((int)c.S6) >> 16); goto L_8010_88C8; }
        c.S2 = (uint)(((int)c.S6) >> 16);
        c.T0 = 0x8011_0000u;
        c.V0 = (uint)m.ReadU16(c.T0 - 18584u);
        c.V0 = c.V0 - 150u;
        m.WriteU16(c.T0 - 18584u, (ushort)c.V0);
    L_8010_88C8:
        c.A0 = c.S2;
        c.A1 = 0xDu;
        c.A2 = 0u;
        c.A3 = c.S4;
        c.V0 = 4u;
        m.WriteU32(c.SP + 16u, c.V0);
        // func_80108D80(index, 13, 0, block, fifth argument 4) runs before the call on the
        // opposite record.
        c.RA = 0x8010_88F0u; func_80108D80(c, m);
        // V1 = index XOR 1, and the shifts and subtractions give V1*1620 (V1*7, *4-V1 = 27, *16-27
        // = 405, *4 = 1620), so slot 0 targets 0x800ADFD8 and slot 1 targets 0x800AD984.
        c.V1 = c.S5 ^ 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.T0 = 0x800B_0000u;
        c.T0 = c.T0 - 9852u;
        c.A0 = c.A0 + c.T0;
        c.A1 = c.S4;
        c.T0 = 0x8011_0000u;
        c.V0 = (uint)(short)m.ReadU16(c.T0 - 18584u);
        c.T0 = 0x800D_0000u;
        c.T0 = c.T0 + 25072u;
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 16u, c.V0);
        // Same idea for the 80-byte record: (V1*4 + V1)*16 = 80*V1 from 0x800D61F0; its +28 word
        // is A2 and the shared halfword the fifth argument.
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.T0;
        c.A2 = m.ReadU32(c.V0 + 28u);
        c.S0 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.S1 = (uint)(short)m.ReadU16(c.S4 + 10u);
        c.A3 = 0u;
        c.RA = 0x8010_895Cu; func_8007FB10(c, m);
        c.A0 = c.S2;
        c.A1 = c.S0;
        c.A3 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 10u);
        c.A2 = c.S1;
        m.WriteU32(c.SP + 16u, c.V0);
        // Reports index, before pair and after pair to func_8010A438.
        c.RA = 0x8010_8978u; func_8010A438(c, m);
    // Counter 6 also calls func_80109D78(opposite index, 0x40, 0x3C); the shift pair sign-extends
    // the low 16 bits, which leaves 0 or 1 unchanged.
    L_8010_8978:
        c.V1 = m.ReadU32(c.S3 + 4u);
        c.V0 = 6u;
        if (c.V1 != c.V0) { c.V0 = c.V1 - 8u; goto L_8010_89A8; }
        c.V0 = c.V1 - 8u;
        c.A0 = c.S5 ^ 1u;
        c.A0 = c.A0 << 16;
        c.A0 = (uint)(((int)c.A0) >> 16);
        c.A1 = 0x40u;
        c.A2 = 0x3Cu;
        c.RA = 0x8010_89A0u; func_80109D78(c, m);
        c.V1 = m.ReadU32(c.S3 + 4u);
        c.V0 = c.V1 - 8u;
    // Counters 8 through 70 make two more calls on the opposite record; from 16 on, the shared
    // halfword is set to 0xF830 (-2000 as a signed halfword) instead of being lowered.
    L_8010_89A8:
        c.V0 = (uint)(c.V0 < 63u ? 1 : 0);
        if (c.V0 == 0) { c.V0 = (uint)(((int)c.V1) < 16 ? 1 : 0); goto L_8010_8A70; }
        c.V0 = (uint)(((int)c.V1) < 16 ? 1 : 0);
        if (c.V0 != 0) { c.V1 = c.S5 ^ 1u; goto L_8010_89C8; }
        c.V1 = c.S5 ^ 1u;
        c.V0 = 0xFFFFF830u;
        c.T0 = 0x8011_0000u;
        m.WriteU16(c.T0 - 18584u, (ushort)c.V0);
    L_8010_89C8:
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.T0 = 0x800B_0000u;
        c.T0 = c.T0 - 9852u;
        c.S1 = c.S1 + c.T0;
        c.A0 = c.S1;
        c.A1 = c.S4;
        c.S0 = c.V1 << 2;
        c.S0 = c.S0 + c.V1;
        c.S0 = c.S0 << 4;
        c.T0 = 0x800D_0000u;
        c.T0 = c.T0 + 25072u;
        c.S0 = c.S0 + c.T0;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        // The first call takes the 80-byte record's +56 word with zero fifth and sixth arguments;
        // the second takes +28 with the shared halfword.
        c.A2 = m.ReadU32(c.S0 + 56u);
        c.A3 = 0u;
        c.RA = 0x8010_8A28u; func_8007FB10(c, m);
        c.A0 = c.S1;
        c.A1 = c.S4;
        c.T0 = 0x8011_0000u;
        c.V0 = (uint)(short)m.ReadU16(c.T0 - 18584u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 16u, c.V0);
        c.A2 = m.ReadU32(c.S0 + 28u);
        c.S0 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.S1 = (uint)(short)m.ReadU16(c.S4 + 10u);
        c.A3 = 0u;
        c.RA = 0x8010_8A54u; func_8007FB10(c, m);
        c.A0 = (uint)(((int)c.S6) >> 16);
        c.A1 = c.S0;
        c.A3 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 10u);
        c.A2 = c.S1;
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 0x8010_8A70u; func_8010A438(c, m);
    // Second chain, reached by codes not handled above and after case 0x6AF's work; the code is
    // reread from memory.
    L_8010_8A70:
        c.V1 = m.ReadU32(c.S3 + 8u);
        c.V0 = 0x6A8u;
        if (c.V1 != c.V0) { c.V0 = 0x6AAu; goto L_8010_8AE8; }
        c.V0 = 0x6AAu;
        // Case 0x6A8: counter 1 zeroes the word at 0x800AA994, stores the slot index at 0x800AB2B8
        // and zeroes 0x800AB2B4.
        c.V0 = m.ReadU32(c.S3 + 4u);
        c.T0 = 1u;
        if (c.V0 != c.T0) { c.V0 = 0x800B_0000u; goto L_8010_8AA4; }
        c.V0 = 0x800B_0000u;
        m.WriteU32(c.V0 - 22124u, 0u);
        c.V0 = 0x800B_0000u;
        m.WriteU32(c.V0 - 19784u, c.S5);
        c.V0 = 0x800B_0000u;
        m.WriteU32(c.V0 - 19788u, 0u);
    L_8010_8AA4:
        c.V1 = m.ReadU32(c.S3 + 4u);
        c.V0 = 6u;
        // Counter 6 calls func_80109848(index) and then ends the slot.
        if (c.V1 != c.V0) goto L_8010_8ABC;
        c.A0 = (uint)(((int)c.S6) >> 16);
        c.RA = 0x8010_8ABCu; func_80109848(c, m);
    L_8010_8ABC:
        c.V0 = m.ReadU32(c.S3 + 4u);
        c.T0 = 1u;
        if (c.V0 != c.T0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
        c.V0 = 0x800B_0000u;
        m.WriteU32(c.V0 - 22124u, 0u);
        c.V0 = 0x800B_0000u;
        m.WriteU32(c.V0 - 19784u, c.S5);
        c.V0 = 0x800B_0000u;
        m.WriteU32(c.V0 - 19788u, 0u);
        goto L_8010_8D2C;
    // Case 0x6AA: counter 0 stores 0, index and 1 in the same three words.
    L_8010_8AE8:
        if (c.V1 != c.V0) { c.V0 = 0x6B4u; goto L_8010_8B20; }
        c.V0 = 0x6B4u;
        c.V0 = m.ReadU32(c.S3 + 4u);
        if (c.V0 != 0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
        c.V0 = 0x800B_0000u;
        m.WriteU32(c.V0 - 22124u, 0u);
        c.V0 = 0x800B_0000u;
        m.WriteU32(c.V0 - 19784u, c.S5);
        c.V0 = 0x800B_0000u;
        c.T0 = 1u;
        m.WriteU32(c.V0 - 19788u, c.T0);
        goto L_8010_8D2C;
    // Case 0x6B4: counter 0 stores 0, index and 2 there and also clears the shared halfword at
    // 0x8010B768.
    L_8010_8B20:
        if (c.V1 != c.V0) { c.V0 = 0x6B5u; goto L_8010_8B60; }
        c.V0 = 0x6B5u;
        c.V0 = m.ReadU32(c.S3 + 4u);
        if (c.V0 != 0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
        c.T0 = 0x8011_0000u;
        c.V0 = 0x800B_0000u;
        m.WriteU32(c.V0 - 22124u, 0u);
        c.V0 = 0x800B_0000u;
        c.V1 = 0x800B_0000u;
        m.WriteU32(c.V0 - 19784u, c.S5);
        c.V0 = 2u;
        m.WriteU16(c.T0 - 18584u, (ushort)0);
        m.WriteU32(c.V1 - 19788u, c.V0);
        goto L_8010_8D2C;
    // Case 0x6B5: counters 19 through 30 call func_80108D80 with fifth argument 1, then run
    // func_8007FB10 on the opposite record with the shared halfword.
    L_8010_8B60:
        if (c.V1 != c.V0) { c.V0 = 0x10000u; goto L_8010_8D30; }
        c.V0 = 0x10000u;
        c.V0 = m.ReadU32(c.S3 + 4u);
        c.V0 = c.V0 - 19u;
        c.V0 = (uint)(c.V0 < 12u ? 1 : 0);
        if (c.V0 == 0) { c.S2 = (uint)(((int)c.S6) >> 16); goto L_8010_8C34; }
        c.S2 = (uint)(((int)c.S6) >> 16);
        c.A0 = c.S2;
        c.A1 = 0xDu;
        c.A2 = 0u;
        c.A3 = c.S4;
        c.T0 = 1u;
        m.WriteU32(c.SP + 16u, c.T0);
        c.RA = 0x8010_8B9Cu; func_80108D80(c, m);
        c.V1 = c.S5 ^ 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.A0 = c.V0 << 4;
        c.A0 = c.A0 - c.V0;
        c.A0 = c.A0 << 2;
        c.T0 = 0x800B_0000u;
        c.T0 = c.T0 - 9852u;
        c.A0 = c.A0 + c.T0;
        c.A1 = c.S4;
        c.T0 = 0x8011_0000u;
        c.A3 = 0u;
        c.V0 = (uint)(short)m.ReadU16(c.T0 - 18584u);
        c.T0 = 0x800D_0000u;
        c.T0 = c.T0 + 25072u;
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 16u, c.V0);
        c.V0 = c.V1 << 2;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.T0;
        c.A2 = m.ReadU32(c.V0 + 28u);
        // The before pair goes through halfwords at 0x8010B782 and 0x8010B784, just below the
        // block, and is read back sign-extended for func_8010A438.
        c.V0 = (uint)m.ReadU16(c.S4 + 8u);
        c.S1 = 0x8011_0000u;
        m.WriteU16(c.S1 - 18558u, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S4 + 10u);
        c.S0 = 0x8011_0000u;
        m.WriteU16(c.S0 - 18556u, (ushort)c.V0);
        c.RA = 0x8010_8C18u; func_8007FB10(c, m);
        c.A1 = (uint)(short)m.ReadU16(c.S1 - 18558u);
        c.A2 = (uint)(short)m.ReadU16(c.S0 - 18556u);
        c.A3 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 10u);
        c.A0 = c.S2;
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 0x8010_8C34u; func_8010A438(c, m);
    // Counter 22 calls func_80109D78(opposite index, 0x2D, 0x26).
    L_8010_8C34:
        c.V1 = m.ReadU32(c.S3 + 4u);
        c.V0 = 0x16u;
        if (c.V1 != c.V0) { c.A0 = c.S5 ^ 1u; goto L_8010_8C58; }
        c.A0 = c.S5 ^ 1u;
        c.A0 = c.A0 << 16;
        c.A0 = (uint)(((int)c.A0) >> 16);
        c.A1 = 0x2Du;
        c.A2 = 0x26u;
        c.RA = 0x8010_8C58u; func_80109D78(c, m);
    // Counters 25 through 66 lower the shared halfword by 150 and store it before two calls on the
    // opposite record; the second call reads the stored value.
    L_8010_8C58:
        c.V0 = m.ReadU32(c.S3 + 4u);
        c.V0 = c.V0 - 25u;
        c.V0 = (uint)(c.V0 < 42u ? 1 : 0);
        if (c.V0 == 0) { c.V1 = c.S5 ^ 1u; goto L_8010_8D2C; }
        c.V1 = c.S5 ^ 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.V1;
        c.S1 = c.V0 << 4;
        c.S1 = c.S1 - c.V0;
        c.S1 = c.S1 << 2;
        c.T0 = 0x800B_0000u;
        c.T0 = c.T0 - 9852u;
        c.S1 = c.S1 + c.T0;
        c.A0 = c.S1;
        c.A1 = c.S4;
        c.S0 = c.V1 << 2;
        c.S0 = c.S0 + c.V1;
        c.S0 = c.S0 << 4;
        c.T0 = 0x800D_0000u;
        c.T0 = c.T0 + 25072u;
        c.S0 = c.S0 + c.T0;
        c.T0 = 0x8011_0000u;
        c.V0 = (uint)m.ReadU16(c.T0 - 18584u);
        c.A3 = 0u;
        m.WriteU32(c.SP + 16u, 0u);
        m.WriteU32(c.SP + 20u, 0u);
        c.A2 = m.ReadU32(c.S0 + 56u);
        c.V0 = c.V0 - 150u;
        m.WriteU16(c.T0 - 18584u, (ushort)c.V0);
        c.RA = 0x8010_8CDCu; func_8007FB10(c, m);
        c.A0 = c.S1;
        c.A1 = c.S4;
        c.T0 = 0x8011_0000u;
        c.V0 = (uint)(short)m.ReadU16(c.T0 - 18584u);
        m.WriteU32(c.SP + 20u, 0u);
        m.WriteU32(c.SP + 16u, c.V0);
        c.A2 = m.ReadU32(c.S0 + 28u);
        // These halfwords are read unsigned and sign-extended by the shift pairs below, matching
        // the signed reads in other cases.
        c.S0 = (uint)m.ReadU16(c.S4 + 8u);
        c.S1 = (uint)m.ReadU16(c.S4 + 10u);
        c.A3 = 0u;
        c.RA = 0x8010_8D08u; func_8007FB10(c, m);
        c.A0 = (uint)(((int)c.S6) >> 16);
        c.S0 = c.S0 << 16;
        c.A1 = (uint)(((int)c.S0) >> 16);
        c.S1 = c.S1 << 16;
        c.A3 = (uint)(short)m.ReadU16(c.S4 + 8u);
        c.V0 = (uint)(short)m.ReadU16(c.S4 + 10u);
        c.A2 = (uint)(((int)c.S1) >> 16);
    // Shared tail: the fifth argument holds the after value at +10, and func_8010A438 gets index,
    // before pair, and after values at +8 and +10.
    L_8010_8D24:
        m.WriteU32(c.SP + 16u, c.V0);
        c.RA = 0x8010_8D2Cu; func_8010A438(c, m);
    // Common end of a slot's work: V0 = 0x10000 is added to S6 just below.
    L_8010_8D2C:
        c.V0 = 0x10000u;
    L_8010_8D30:
        c.S6 = c.S6 + c.V0;
    // Next slot: FP advances by 1620 and the SP+32 pointer by 80, and the loop stops once S5
    // reaches 2.
    L_8010_8D34:
        c.FP = c.FP + 1620u;
        c.S5 = c.S5 + 1u;
        c.T0 = m.ReadU32(c.SP + 32u);
        c.V0 = (uint)(((int)c.S5) < 2 ? 1 : 0);
        c.T0 = c.T0 + 80u;
        if (c.V0 != 0) { m.WriteU32(c.SP + 32u, c.T0); goto L_8010_84DC; }
        m.WriteU32(c.SP + 32u, c.T0);
        // Restores the saved registers and pops the 80-byte frame.
        c.RA = m.ReadU32(c.SP + 76u);
        c.FP = m.ReadU32(c.SP + 72u);
        c.S7 = m.ReadU32(c.SP + 68u);
        c.S6 = m.ReadU32(c.SP + 64u);
        c.S5 = m.ReadU32(c.SP + 60u);
        c.S4 = m.ReadU32(c.SP + 56u);
        c.S3 = m.ReadU32(c.SP + 52u);
        c.S2 = m.ReadU32(c.SP + 48u);
        c.S1 = m.ReadU32(c.SP + 44u);
        c.S0 = m.ReadU32(c.SP + 40u);
        c.SP = c.SP + 80u;
        return;
    }
}
