/*
 * Walks a short run of 1620-byte records in emulated memory. For each record whose word at offset
 * 320 is zero, it fills a block of halfword, byte and word fields just below an output cursor. The
 * values come from one of many inline blocks, chosen by a 35-entry table of code addresses indexed
 * by the record's signed halfword at offset 1030. S1 points at the current record, A0 and A2 are
 * output cursors that advance 64 bytes per pass, and S7 counts passes until it reaches 2. A3,
 * T0–T9, S0 and S2–S6 are only read here, so the caller must load them first; the cases copy their
 * low bits into fields. After the loop, S0–S7 are reloaded from the 32-byte frame at SP and that
 * frame is popped.
 */
namespace Recompiled
{
    using System.Runtime.CompilerServices;
    using RecompOne.Runtime.Context;
    using RecompOne.Runtime.Diagnostics;
    using RecompOne.Runtime.Dispatch;
    using RecompOne.Runtime.Memory;

    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes every input through the CpuContext registers and the IMemory view, and leaves its
        /// results as memory stores plus the reloaded S registers and SP. NoInlining keeps the JIT
        /// from merging this large body into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8004E43C(CpuContext c, IMemory m)  // func_8004E43C
        {
            // Records entry under the routine's own address 0x8004E43C before any register or
            // memory is touched, including on passes that later leave early through Dispatcher.
            CallRing.Enter(0x8004E43Cu);
            // The exit test sits at the bottom, after the counters advance, so at least one pass
            // always runs. For example, entering with S7 = 5 still processes one record, then S7
            // becomes 6, which fails the < 2 test, and the loop ends.
            while (true)
            {
                // A nonzero word at record offset 320 skips the table lookup, the field stores and
                // the stores at A0 for this record. A0, A2, S7 and S1 still advance below.
                c.V0 = m.ReadU32(c.S1 + 320u);
                if (c.V0 == 0u)
                {
                    // The halfword at offset 1030 is sign-extended, so 0xFFFF becomes 0xFFFFFFFF.
                    // The unsigned compare on the next line then treats every negative index like
                    // one that is too large.
                    c.V1 = (uint)(short)m.ReadU16(c.S1 + 1030u);
                    // Only indices 0 through 34 reach the table. Indices of 35 or more, and
                    // negative ones, take the branch below that writes no fields and go straight
                    // to the A0-20 and A0 stores.
                    c.V0 = (uint)(c.V1 < 35u ? 1 : 0);
                    if (c.V0 == 0u)
                    {
                        // Out-of-range index: V0 gets the same upper constant as the in-range path
                        // but is overwritten by the counter test in the store loop before anything
                        // reads it.
                        c.V0 = 2148139008u;
                    }
                    else
                    {
                        // The table base is 0x80090000 - 29528 = 0x80088CA8, and entries are 4
                        // bytes. Index 3 therefore shifts to 12 and reads the word at 0x80088CA8 +
                        // 12 = 0x80088CB4.
                        c.V0 = 2148139008u;
                        c.V0 = c.V0 - 29528u;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.V0;
                        // The table holds code addresses, and the switch matches the stored
                        // address, not the index. Two indices holding the same address produce
                        // identical field values.
                        c.V0 = m.ReadU32(c.V1);
                        // The match is on the full 32-bit address. Nineteen addresses have inline
                        // blocks; eighteen store fields and one stores nothing.
                        switch (c.V0)
                        {
                            // Constants 1000 at -54 and 800 at -50, and bytes 140, 105 and 50 at
                            // -34, -33 and -32. The halfwords at -52 and -48 both take A3.
                            case 0x8004E47Cu:
                            {
                                // The halfword at -54 always gets a case-specific constant, here
                                // 1000. Across the field-writing cases it is one of 550, 600, 750,
                                // 1000 or 1100.
                                c.V0 = 1000u;
                                // Every field-writing case first stores T0's low halfword at A2,
                                // the second cursor, before filling the block below A0.
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 800u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.V0);
                                c.V0 = 140u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 105u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 50u;
                                m.WriteU8(c.A0 - 32u, (byte)c.V0);
                                // The 190 loaded here is stored only at -30 further down; none of
                                // the register stores in between touch V0.
                                c.V0 = 190u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                // The halfword at -46 takes T1 in every field-writing case.
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.T7);
                                // Byte fields keep only the low 8 bits of their source, so S3
                                // holding 0x1234 would store 0x34.
                                m.WriteU8(c.A0 - 41u, (byte)c.S3);
                                m.WriteU8(c.A0 - 40u, (byte)c.S5);
                                m.WriteU8(c.A0 - 39u, (byte)c.S0);
                                // The byte at -38 is cleared here. Fourteen of the eighteen
                                // field-writing cases write 0 there; the others store 64, 60 or
                                // T8's low byte.
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                // This case stores S4 whole in the word at -28, where most cases
                                // store a constant such as 200, 190 or 165.
                                m.WriteU32(c.A0 - 28u, c.S4);
                                m.WriteU8(c.A0 - 37u, (byte)c.S0);
                                m.WriteU8(c.A0 - 36u, (byte)c.S6);
                                m.WriteU8(c.A0 - 35u, (byte)c.T9);
                                m.WriteU8(c.A0 - 31u, (byte)c.T6);
                                m.WriteU8(c.A0 - 30u, (byte)c.V0);
                                // The halfword at -24 gets S2 here. Other cases put 5, 10, 30, S2
                                // or T7 there.
                                m.WriteU16(c.A0 - 24u, (ushort)c.S2);
                                break;
                            }
                            // Constants 550 at -54, 1500 at -52 and 1000 at -48, and the constant
                            // 200 in the word at -28. The halfword at -50 comes from T3, and T2
                            // supplies both the halfword at -44 and the byte at -41.
                            case 0x8004E4E4u:
                            {
                                c.V0 = 550u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 1500u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 1000u;
                                m.WriteU16(c.A0 - 48u, (ushort)c.V0);
                                c.V0 = 70u;
                                m.WriteU8(c.A0 - 39u, (byte)c.V0);
                                c.V0 = 200u;
                                // Inside the case blocks, -28 is the only word-sized field, so the
                                // 200 fills the four bytes -28 through -25.
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 50u;
                                m.WriteU8(c.A0 - 36u, (byte)c.V0);
                                c.V0 = 64u;
                                m.WriteU8(c.A0 - 35u, (byte)c.V0);
                                c.V0 = 190u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 90u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 225u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                // V0 keeps the 30 across the register stores that follow, and it
                                // ends up in the halfword at -24.
                                c.V0 = 30u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.T2);
                                m.WriteU8(c.A0 - 41u, (byte)c.T2);
                                m.WriteU8(c.A0 - 40u, (byte)c.S5);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 37u, (byte)c.S5);
                                m.WriteU8(c.A0 - 32u, (byte)c.T5);
                                m.WriteU8(c.A0 - 30u, (byte)c.T9);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // 1100 and 3000 at -54 and -52, byte 195 at -40 and 215 in the word at
                            // -28. T8's low byte is written at both -41 and -34.
                            case 0x8004E564u:
                            {
                                c.V0 = 1100u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 3000u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 195u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 215u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 32u;
                                m.WriteU8(c.A0 - 37u, (byte)c.V0);
                                c.V0 = 130u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 155u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                c.V0 = 10u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.S2);
                                m.WriteU8(c.A0 - 41u, (byte)c.T8);
                                m.WriteU8(c.A0 - 39u, (byte)c.T2);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 36u, (byte)c.T7);
                                m.WriteU8(c.A0 - 35u, (byte)c.T9);
                                m.WriteU8(c.A0 - 34u, (byte)c.T8);
                                m.WriteU8(c.A0 - 32u, (byte)c.S6);
                                m.WriteU8(c.A0 - 30u, (byte)c.T6);
                                // The closing 10 held in V0 lands at -24, as in several of the
                                // 1100-based cases.
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // Shares 1100/3000 and the closing 10 with the previous case but uses
                            // 175 at -40 and 190 at -28. It stores T8 rather than 0 at -38.
                            case 0x8004E5D8u:
                            {
                                c.V0 = 1100u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 3000u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 175u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 190u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 64u;
                                m.WriteU8(c.A0 - 35u, (byte)c.V0);
                                c.V0 = 140u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 180u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                c.V0 = 150u;
                                m.WriteU8(c.A0 - 30u, (byte)c.V0);
                                c.V0 = 10u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.S2);
                                m.WriteU8(c.A0 - 41u, (byte)c.S5);
                                m.WriteU8(c.A0 - 39u, (byte)c.T5);
                                m.WriteU8(c.A0 - 38u, (byte)c.T8);
                                m.WriteU8(c.A0 - 37u, (byte)c.T2);
                                m.WriteU8(c.A0 - 36u, (byte)c.T5);
                                m.WriteU8(c.A0 - 33u, (byte)c.S5);
                                m.WriteU8(c.A0 - 32u, (byte)c.T2);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // Fills -41, -40 and -39 from the constants 95, 115 and 70 rather than
                            // from registers. T4's low byte fills both -35 and -33.
                            case 0x8004E650u:
                            {
                                c.V0 = 550u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 1500u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 95u;
                                m.WriteU8(c.A0 - 41u, (byte)c.V0);
                                c.V0 = 115u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 70u;
                                m.WriteU8(c.A0 - 39u, (byte)c.V0);
                                c.V0 = 180u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 160u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 150u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                c.V0 = 30u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.T2);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 37u, (byte)c.T8);
                                m.WriteU8(c.A0 - 36u, (byte)c.T5);
                                m.WriteU8(c.A0 - 35u, (byte)c.T4);
                                m.WriteU8(c.A0 - 33u, (byte)c.T4);
                                m.WriteU8(c.A0 - 32u, (byte)c.S6);
                                m.WriteU8(c.A0 - 30u, (byte)c.T9);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // V1 is reused as a local holding 25, which goes to the halfword at
                            // -44 and the byte at -36. The byte at -38 gets 64 instead of 0, and
                            // -50 gets 800 instead of T3.
                            case 0x8004E6C8u:
                            {
                                c.V0 = 1000u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 800u;
                                c.V1 = 25u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.V0);
                                c.V0 = 105u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 64u;
                                m.WriteU8(c.A0 - 38u, (byte)c.V0);
                                c.V0 = 165u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 50u;
                                m.WriteU8(c.A0 - 37u, (byte)c.V0);
                                c.V0 = 160u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 138u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 190u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                // This 150 reaches only the byte at -30; the halfword at -24 takes
                                // S2 instead of a V0 constant.
                                c.V0 = 150u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.V1);
                                m.WriteU8(c.A0 - 41u, (byte)c.T4);
                                m.WriteU8(c.A0 - 39u, (byte)c.S0);
                                m.WriteU8(c.A0 - 36u, (byte)c.V1);
                                m.WriteU8(c.A0 - 35u, (byte)c.S3);
                                m.WriteU8(c.A0 - 32u, (byte)c.T5);
                                m.WriteU8(c.A0 - 30u, (byte)c.V0);
                                m.WriteU16(c.A0 - 24u, (ushort)c.S2);
                                break;
                            }
                            // Stores 600/1700 at -54/-52 and a constant 45 at -44. V0's last
                            // value, 138, goes to -33, and T4 fills four bytes: -40, -37, -35 and
                            // -31.
                            case 0x8004E74Cu:
                            {
                                c.V0 = 600u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 1700u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 45u;
                                m.WriteU16(c.A0 - 44u, (ushort)c.V0);
                                c.V0 = 70u;
                                m.WriteU8(c.A0 - 39u, (byte)c.V0);
                                c.V0 = 165u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 190u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 138u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU8(c.A0 - 41u, (byte)c.T8);
                                m.WriteU8(c.A0 - 40u, (byte)c.T4);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 37u, (byte)c.T4);
                                m.WriteU8(c.A0 - 36u, (byte)c.T5);
                                m.WriteU8(c.A0 - 35u, (byte)c.T4);
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                m.WriteU8(c.A0 - 32u, (byte)c.T7);
                                m.WriteU8(c.A0 - 31u, (byte)c.T4);
                                m.WriteU8(c.A0 - 30u, (byte)c.T9);
                                m.WriteU16(c.A0 - 24u, (ushort)c.S2);
                                break;
                            }
                            // No constant at -52 here: both -52 and -48 come from A3. The byte at
                            // -39 gets 16 and the word at -28 gets 175.
                            case 0x8004E7C0u:
                            {
                                c.V0 = 1100u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 16u;
                                m.WriteU8(c.A0 - 39u, (byte)c.V0);
                                c.V0 = 175u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 150u;
                                m.WriteU8(c.A0 - 35u, (byte)c.V0);
                                c.V0 = 160u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 130u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 180u;
                                m.WriteU8(c.A0 - 30u, (byte)c.V0);
                                c.V0 = 10u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.T7);
                                m.WriteU8(c.A0 - 41u, (byte)c.T4);
                                m.WriteU8(c.A0 - 40u, (byte)c.T6);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 37u, (byte)c.S0);
                                m.WriteU8(c.A0 - 36u, (byte)c.S6);
                                m.WriteU8(c.A0 - 32u, (byte)c.T2);
                                m.WriteU8(c.A0 - 31u, (byte)c.T6);
                                // The 10 left in V0 after the constants becomes the halfword at
                                // -24.
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // Uses the 550/1500 pair with 45 at -44, 115 at -40 and 190 at -28.
                            // Only S4's low byte is stored, at -34, not the whole register.
                            case 0x8004E834u:
                            {
                                c.V0 = 550u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 1500u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 45u;
                                m.WriteU16(c.A0 - 44u, (ushort)c.V0);
                                c.V0 = 115u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 190u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 65u;
                                m.WriteU8(c.A0 - 35u, (byte)c.V0);
                                c.V0 = 135u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 225u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                c.V0 = 30u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU8(c.A0 - 41u, (byte)c.S3);
                                m.WriteU8(c.A0 - 39u, (byte)c.S0);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 37u, (byte)c.T4);
                                m.WriteU8(c.A0 - 36u, (byte)c.T2);
                                m.WriteU8(c.A0 - 34u, (byte)c.S4);
                                m.WriteU8(c.A0 - 32u, (byte)c.T5);
                                m.WriteU8(c.A0 - 30u, (byte)c.T6);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // Stores 64 at -38 instead of clearing it, 16 at -39 and 175 at -28.
                            // T6's low byte fills -40, -31 and -30, and T8's fills -41 and -33.
                            case 0x8004E8ACu:
                            {
                                c.V0 = 1100u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 3000u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 16u;
                                m.WriteU8(c.A0 - 39u, (byte)c.V0);
                                c.V0 = 64u;
                                m.WriteU8(c.A0 - 38u, (byte)c.V0);
                                c.V0 = 175u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 165u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 10u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.S2);
                                m.WriteU8(c.A0 - 41u, (byte)c.T8);
                                m.WriteU8(c.A0 - 40u, (byte)c.T6);
                                m.WriteU8(c.A0 - 37u, (byte)c.T7);
                                m.WriteU8(c.A0 - 36u, (byte)c.S0);
                                m.WriteU8(c.A0 - 35u, (byte)c.S3);
                                m.WriteU8(c.A0 - 33u, (byte)c.T8);
                                m.WriteU8(c.A0 - 32u, (byte)c.T5);
                                m.WriteU8(c.A0 - 31u, (byte)c.T6);
                                m.WriteU8(c.A0 - 30u, (byte)c.T6);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // The byte at -32 gets a constant 10 and -31 gets the 135 held over in
                            // V0. The halfword at -24 comes from T7 rather than a constant.
                            case 0x8004E91Cu:
                            {
                                c.V0 = 600u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 1500u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 120u;
                                m.WriteU8(c.A0 - 41u, (byte)c.V0);
                                c.V0 = 180u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 180u;
                                // Both -40 and the word at -28 receive 180 here, from two separate
                                // loads.
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 70u;
                                m.WriteU8(c.A0 - 37u, (byte)c.V0);
                                c.V0 = 145u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 10u;
                                m.WriteU8(c.A0 - 32u, (byte)c.V0);
                                c.V0 = 135u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.T2);
                                m.WriteU8(c.A0 - 39u, (byte)c.T2);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 36u, (byte)c.S0);
                                m.WriteU8(c.A0 - 35u, (byte)c.S3);
                                m.WriteU8(c.A0 - 33u, (byte)c.T9);
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                m.WriteU8(c.A0 - 30u, (byte)c.S4);
                                m.WriteU16(c.A0 - 24u, (ushort)c.T7);
                                break;
                            }
                            // Leaves -52 to A3 and stores 190 twice from one V0 load, as the word
                            // at -28 and the byte at -34.
                            case 0x8004E998u:
                            {
                                c.V0 = 600u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 45u;
                                m.WriteU16(c.A0 - 44u, (ushort)c.V0);
                                c.V0 = 165u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 190u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 130u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 30u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU8(c.A0 - 41u, (byte)c.S3);
                                m.WriteU8(c.A0 - 39u, (byte)c.T2);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 37u, (byte)c.T4);
                                m.WriteU8(c.A0 - 36u, (byte)c.S0);
                                m.WriteU8(c.A0 - 35u, (byte)c.T4);
                                m.WriteU8(c.A0 - 32u, (byte)c.T7);
                                m.WriteU8(c.A0 - 31u, (byte)c.T9);
                                m.WriteU8(c.A0 - 30u, (byte)c.T9);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // 1100 at -54 with -52 from A3. Byte -41 gets the constant 105, the
                            // word at -28 gets 165, and the closing 10 goes to -24.
                            case 0x8004EA04u:
                            {
                                c.V0 = 1100u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 105u;
                                m.WriteU8(c.A0 - 41u, (byte)c.V0);
                                c.V0 = 165u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 45u;
                                m.WriteU8(c.A0 - 37u, (byte)c.V0);
                                c.V0 = 155u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 125u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 180u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                c.V0 = 150u;
                                m.WriteU8(c.A0 - 30u, (byte)c.V0);
                                c.V0 = 10u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.S2);
                                m.WriteU8(c.A0 - 40u, (byte)c.T6);
                                m.WriteU8(c.A0 - 39u, (byte)c.T5);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 36u, (byte)c.S6);
                                m.WriteU8(c.A0 - 35u, (byte)c.T4);
                                m.WriteU8(c.A0 - 32u, (byte)c.T5);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // V1 is set to 35 and stored at both -44 and -36. The byte at -38 gets
                            // 60, and S4 goes whole into the word at -28 and as its low byte to
                            // -30.
                            case 0x8004EA7Cu:
                            {
                                c.V0 = 600u;
                                c.V1 = 35u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 130u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 60u;
                                m.WriteU8(c.A0 - 38u, (byte)c.V0);
                                c.V0 = 105u;
                                m.WriteU8(c.A0 - 37u, (byte)c.V0);
                                c.V0 = 145u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 165u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 175u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                c.V0 = 30u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.V1);
                                m.WriteU8(c.A0 - 41u, (byte)c.T8);
                                m.WriteU8(c.A0 - 39u, (byte)c.T5);
                                m.WriteU32(c.A0 - 28u, c.S4);
                                m.WriteU8(c.A0 - 36u, (byte)c.V1);
                                m.WriteU8(c.A0 - 35u, (byte)c.T4);
                                m.WriteU8(c.A0 - 32u, (byte)c.T7);
                                m.WriteU8(c.A0 - 30u, (byte)c.S4);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // 750 at -54 appears in no other case. 35 goes to -44, V0's final 180
                            // goes to -30, and -24 comes from T7.
                            case 0x8004EAF4u:
                            {
                                c.V0 = 750u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 35u;
                                m.WriteU16(c.A0 - 44u, (ushort)c.V0);
                                c.V0 = 90u;
                                m.WriteU8(c.A0 - 41u, (byte)c.V0);
                                c.V0 = 135u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 55u;
                                m.WriteU8(c.A0 - 37u, (byte)c.V0);
                                c.V0 = 145u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                c.V0 = 130u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 50u;
                                m.WriteU8(c.A0 - 32u, (byte)c.V0);
                                c.V0 = 190u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                c.V0 = 180u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU8(c.A0 - 39u, (byte)c.T5);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                // The word at -28 takes S4; this case stores no constant there.
                                m.WriteU32(c.A0 - 28u, c.S4);
                                m.WriteU8(c.A0 - 36u, (byte)c.T5);
                                m.WriteU8(c.A0 - 35u, (byte)c.T4);
                                m.WriteU8(c.A0 - 30u, (byte)c.V0);
                                m.WriteU16(c.A0 - 24u, (ushort)c.T7);
                                break;
                            }
                            // 600/1500 with 45 at -44, 50 at -39 and 190 at -28. T6's low byte
                            // supplies -37, -34 and -31.
                            case 0x8004EB74u:
                            {
                                c.V0 = 600u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 1500u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 45u;
                                m.WriteU16(c.A0 - 44u, (ushort)c.V0);
                                c.V0 = 50u;
                                m.WriteU8(c.A0 - 39u, (byte)c.V0);
                                c.V0 = 190u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 135u;
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 30u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU8(c.A0 - 41u, (byte)c.S3);
                                m.WriteU8(c.A0 - 40u, (byte)c.S5);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 37u, (byte)c.T6);
                                m.WriteU8(c.A0 - 36u, (byte)c.S0);
                                m.WriteU8(c.A0 - 35u, (byte)c.T8);
                                m.WriteU8(c.A0 - 34u, (byte)c.T6);
                                m.WriteU8(c.A0 - 32u, (byte)c.T7);
                                m.WriteU8(c.A0 - 31u, (byte)c.T6);
                                m.WriteU8(c.A0 - 30u, (byte)c.T9);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // V1 = 5 is stored at both -44 and -24. The byte at -37 is cleared
                            // along with -38, -31 gets 254, and T0's low byte, already written at
                            // A2, also lands at -32.
                            case 0x8004EBE4u:
                            {
                                c.V0 = 1100u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 3000u;
                                c.V1 = 5u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 225u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 160u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 65u;
                                m.WriteU8(c.A0 - 35u, (byte)c.V0);
                                c.V0 = 254u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                c.V0 = 150u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU16(c.A0 - 44u, (ushort)c.V1);
                                m.WriteU8(c.A0 - 41u, (byte)c.T4);
                                m.WriteU8(c.A0 - 39u, (byte)c.T2);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 37u, (byte)0u);
                                m.WriteU8(c.A0 - 36u, (byte)c.T2);
                                m.WriteU8(c.A0 - 34u, (byte)c.T2);
                                m.WriteU8(c.A0 - 33u, (byte)c.T5);
                                m.WriteU8(c.A0 - 32u, (byte)c.T0);
                                m.WriteU8(c.A0 - 30u, (byte)c.V0);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V1);
                                break;
                            }
                            // 2000 at -52 appears in no other case. One load of 130 is written to
                            // both -34 and -33, and 30 closes at -24.
                            case 0x8004EC5Cu:
                            {
                                c.V0 = 600u;
                                m.WriteU16(c.A2 + 0u, (ushort)c.T0);
                                m.WriteU16(c.A0 - 54u, (ushort)c.V0);
                                c.V0 = 2000u;
                                m.WriteU16(c.A0 - 52u, (ushort)c.V0);
                                c.V0 = 45u;
                                m.WriteU16(c.A0 - 44u, (ushort)c.V0);
                                c.V0 = 125u;
                                m.WriteU8(c.A0 - 40u, (byte)c.V0);
                                c.V0 = 160u;
                                m.WriteU32(c.A0 - 28u, c.V0);
                                c.V0 = 90u;
                                m.WriteU8(c.A0 - 37u, (byte)c.V0);
                                c.V0 = 65u;
                                m.WriteU8(c.A0 - 35u, (byte)c.V0);
                                c.V0 = 130u;
                                m.WriteU8(c.A0 - 34u, (byte)c.V0);
                                m.WriteU8(c.A0 - 33u, (byte)c.V0);
                                c.V0 = 120u;
                                m.WriteU8(c.A0 - 31u, (byte)c.V0);
                                c.V0 = 165u;
                                m.WriteU8(c.A0 - 30u, (byte)c.V0);
                                c.V0 = 30u;
                                m.WriteU16(c.A0 - 50u, (ushort)c.T3);
                                m.WriteU16(c.A0 - 48u, (ushort)c.A3);
                                m.WriteU16(c.A0 - 46u, (ushort)c.T1);
                                m.WriteU8(c.A0 - 41u, (byte)c.T8);
                                m.WriteU8(c.A0 - 39u, (byte)c.T2);
                                m.WriteU8(c.A0 - 38u, (byte)0u);
                                m.WriteU8(c.A0 - 36u, (byte)c.T2);
                                m.WriteU8(c.A0 - 32u, (byte)c.T7);
                                m.WriteU16(c.A0 - 24u, (ushort)c.V0);
                                break;
                            }
                            // This target stores nothing, not even T0 at A2. The record still gets
                            // the stores at A0-20 and A0 that follow the switch.
                            case 0x8004ECDCu:
                            {
                                break;
                            }
                            // Any address without an inline block goes to Dispatcher.Call, and the
                            // method returns right after that call. On this path the A0 stores,
                            // the counter updates and the S-register reload below do not run.
                            default:
                            {
                                Dispatcher.Call(c, m, c.V0);
                                return;
                            }
                        }
                    }
                    // Runs for every record whose offset-320 word was zero, whether or not the
                    // index was in range. It clears the word at A0-20 and then makes a fixed
                    // series of stores to the word at A0.
                    m.WriteU32(c.A0 - 20u, 0u);
                    c.V1 = 0u;
                    // V1 becomes the store counter and A1 holds 255. Neither is among the
                    // registers reloaded at the end.
                    c.A1 = 255u;
                    // V1 counts from 1. Stores happen at 1, 2 and 3, and the break comes at 4, so
                    // together with the store after the loop the word at A0 receives 255 four
                    // times in a row.
                    while (true)
                    {
                        c.V1 = c.V1 + 1u;
                        c.V0 = (uint)((int)c.V1 < 4 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            break;
                        }
                        m.WriteU32(c.A0 + 0u, c.A1);
                    }
                    m.WriteU32(c.A0 + 0u, c.A1);
                    // This last store leaves 0 in the word at A0, so after a completed record both
                    // A0+0 and A0-20 read zero.
                    m.WriteU32(c.A0 + 0u, 0u);
                }
                // The counter and cursor updates also run for skipped records, so each pass's
                // output block stays exactly 64 bytes past the previous one.
                c.S7 = c.S7 + 1u;
                // A0 and A2 move together. On the second pass the -54 field lands at the entry A0
                // + 64 - 54 = A0 + 10.
                c.A0 = c.A0 + 64u;
                c.A2 = c.A2 + 64u;
                // Signed test: starting from S7 = 0 the checks see 1 and then 2, giving two
                // passes; starting from S7 = 1 gives one pass.
                c.V0 = (uint)((int)c.S7 < 2 ? 1 : 0);
                if (c.V0 == 0u)
                {
                    break;
                }
                // Moves S1 to the next record before the next pass reads offsets 320 and 1030
                // again. With a first record at B, the second index is read at B + 1620 + 1030.
                c.S1 = c.S1 + 1620u;
            }
            c.S1 = c.S1 + 1620u;
            // Reloads S0–S7 from the eight words at SP+0 through SP+28, S0 lowest and S7 highest.
            // This replaces the loop's S1 and S7 values.
            c.S7 = m.ReadU32(c.SP + 28u);
            c.S6 = m.ReadU32(c.SP + 24u);
            c.S5 = m.ReadU32(c.SP + 20u);
            c.S4 = m.ReadU32(c.SP + 16u);
            c.S3 = m.ReadU32(c.SP + 12u);
            c.S2 = m.ReadU32(c.SP + 8u);
            c.S1 = m.ReadU32(c.SP + 4u);
            c.S0 = m.ReadU32(c.SP + 0u);
            // Releases the 32 bytes those eight saved words occupy.
            c.SP = c.SP + 32u;
        }
    }
}
