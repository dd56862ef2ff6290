/*
 * Walks a range of entries for one 1620-byte record chosen by A0. For each entry it replays a list
 * of 8-byte commands, updating bytes 27, 28 and 33 and halfwords 60 and 62 of that entry's object.
 * The range comes from two word tables indexed by the record's signed halfword at offset 1030, and
 * a value of -1 skips all work. For each entry it calls func_8007FB10, then steps S0 from zero up
 * to the count returned by func_8006D644, running the commands tagged with that step. S7 and S3,
 * set by command handlers, trigger calls to func_8007A45C, func_8007FB10 and func_8001DD34 that
 * raise halfword 62 to a floor.
 */
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_8003D900(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            // Records entry to this address in CallRing before any register or memory is changed.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8003D900u);
            // Reserves a 104-byte frame. The incoming A0 is kept at SP+104 so the loop can
            // recompute per-record offsets from it, and the callee-saved registers stored below
            // are reloaded at the end.
            c.SP -= 104u;
            m.WriteU32((c.SP) + 104, c.A0);
            // Multiplies A0 by 1620 with shifts and subtractions: 8i-i=7i, 28i-i=27i,
            // 432i-27i=405i, then times 4. For i=2 this gives 54, 810 and 3240. S5 becomes
            // 0x800AD984 + 1620*i, the record that later field accesses use.
            c.V0 = c.A0 << 3;
            c.V0 = c.V0 - c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x800B0000u;
            c.A0 = c.V0 - 0x267Cu;
            m.WriteU32((c.SP) + 84, c.S5);
            c.S5 = c.V1 + c.A0;
            m.WriteU32((c.SP) + 100, c.RA);
            m.WriteU32((c.SP) + 96, c.FP);
            m.WriteU32((c.SP) + 92, c.S7);
            m.WriteU32((c.SP) + 88, c.S6);
            m.WriteU32((c.SP) + 80, c.S4);
            m.WriteU32((c.SP) + 76, c.S3);
            m.WriteU32((c.SP) + 72, c.S2);
            m.WriteU32((c.SP) + 68, c.S1);
            m.WriteU32((c.SP) + 64, c.S0);
            // Signed halfword 1030 selects the entry range. A value of -1 means there is no range,
            // and the method goes straight to the register restore.
            c.V1 = (uint)(short)m.ReadU16((c.S5) + 1030);
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 == c.V0)
            {
                c.V0 = 0x800A0000u;
            }
            else
            {
                // The selector k indexes two word tables. The one at 0x8009C0F4 gives the first
                // entry, kept at SP+28 and advanced as the loop counter. The one at 0x8009C1B0
                // gives the exclusive end bound, kept at SP+24.
                c.V0 = 0x800A0000u;
                c.V0 = c.V0 - 0x3f0cu;
                c.V1 = c.V1 << 2;
                c.V0 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V0);
                m.WriteU32((c.SP) + 28, c.V0);
                c.V0 = 0x800A0000u;
                c.V0 = c.V0 - 0x3e50u;
                c.V1 = c.V1 + c.V0;
                c.V1 = m.ReadU32(c.V1);
                c.T0 = m.ReadU32((c.SP) + 28);
                m.WriteU32((c.SP) + 24, c.V1);
                // Record words 52 and 48 are saved at SP+32 and SP+36 because the loop overwrites
                // them with the current entry and step. Both paths restore them before returning.
                c.T1 = m.ReadU32((c.S5) + 52);
                // This is a signed compare: if the first entry is not below the end bound, no
                // entry is processed.
                c.V0 = (int)c.T0 < (int)c.V1 ? 1u : 0u;
                m.WriteU32((c.SP) + 32, c.T1);
                c.T0 = m.ReadU32((c.S5) + 48);
                if (c.V0 == 0)
                {
                    m.WriteU32((c.SP) + 36, c.T0);
                }
                else
                {
                    m.WriteU32((c.SP) + 36, c.T0);
                    // FP holds 0x800D4DE0 for the whole walk, and its halfwords 8, 10 and 12 are
                    // read and written below. S1 points at the first entry's word in the pointer
                    // table at 0x800C62C0 and moves by 4 per entry, in step with the byte offset
                    // start*4 kept at SP+60.
                    c.T1 = 0x800D0000u;
                    c.FP = c.T1 + 0x4de0u;
                    c.V0 = 0x800C0000u;
                    c.T0 = m.ReadU32((c.SP) + 28);
                    c.V0 = c.V0 + 0x62c0u;
                    c.V1 = c.T0 << 2;
                    c.S1 = c.V1 + c.V0;
                    m.WriteU32((c.SP) + 60, c.V1);
                    while (true)
                    {
                        // Per-entry reset: S3 and S7 start at zero, record word 48 is cleared,
                        // word 52 is set to the current entry, and the entry object's bytes 27 and
                        // 28 are cleared.
                        c.S3 = 0;
                        c.S7 = c.S3;
                        c.T1 = m.ReadU32((c.SP) + 28);
                        c.A0 = c.S5;
                        m.WriteU32((c.S5) + 48, 0);
                        m.WriteU32((c.S5) + 52, c.T1);
                        c.V0 = m.ReadU32(c.S1);
                        c.A1 = c.FP;
                        m.WriteU8((c.V0) + 27, (byte)0);
                        c.V0 = m.ReadU32(c.S1);
                        c.T1 = 0x800B0000u;
                        m.WriteU8((c.V0) + 28, (byte)0);
                        c.T0 = m.ReadU32((c.SP) + 104);
                        c.T1 = c.T1 - 0x2cd0u;
                        // Recomputes (i+1)*1620 + 0x800AD330 from the saved A0. Since 0x800AD330 +
                        // 1620 = 0x800AD984, this is the same record as S5, so the halfword read
                        // is selector k again. For example, i=0 reads 0x800AD984 + 1030.
                        c.V0 = c.T0 + 1;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.T1;
                        c.T0 = 0x800A0000u;
                        c.T0 = c.T0 - 0x44fcu;
                        c.V0 = (uint)(short)m.ReadU16((c.V0) + 1030);
                        c.T1 = m.ReadU32((c.SP) + 104);
                        // k indexes a third word table at 0x8009BB04. Its value becomes the
                        // default bonus at SP+40, which command 0x8003DBA4 may replace.
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.T0;
                        c.T0 = 0x800D0000u;
                        c.V0 = m.ReadU32(c.V0);
                        c.T0 = c.T0 + 0x61f0u;
                        // SP+52 is the once-per-entry flag for command 0x8003DB38. SP+16 and SP+20
                        // are the fifth and sixth arguments passed on the stack to func_8007FB10.
                        m.WriteU32((c.SP) + 52, 0);
                        m.WriteU32((c.SP) + 16, 0);
                        m.WriteU32((c.SP) + 20, 0);
                        m.WriteU32((c.SP) + 40, c.V0);
                        // A2 is word 0 of the record's 80-byte row (i*5*16) in the table at
                        // 0x800D61F0. The later call uses word S3 of the same row.
                        c.V0 = c.T1 << 2;
                        c.V0 = c.V0 + c.T1;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.T0;
                        c.A2 = m.ReadU32(c.V0);
                        c.A3 = c.S3;
                        c.RA = 0x8003DA7Cu;
                        func_8007FB10(c, m);
                        c.V0 = 0x800B0000u;
                        // SP+56 points at this entry's slot in the table at 0x800B5338, which
                        // holds the address of its command list.
                        c.T1 = m.ReadU32((c.SP) + 60);
                        c.V0 = c.V0 + 0x5338u;
                        c.V0 = c.T1 + c.V0;
                        m.WriteU32((c.SP) + 56, c.V0);
                        // FP halfwords 8 and 12 are captured once per entry as the first two
                        // arguments to func_8001DD34. The call also passes their current values,
                        // which differ once halfword 8 has been cleared.
                        c.T0 = (uint)(short)m.ReadU16((c.FP) + 8);
                        // S2 accumulates the value stored in object byte 33 after all steps, and
                        // S0 is the step counter.
                        c.S2 = c.S3;
                        m.WriteU32((c.SP) + 44, c.T0);
                        c.T1 = (uint)(short)m.ReadU16((c.FP) + 12);
                        c.S0 = c.S3;
                        m.WriteU32((c.SP) + 48, c.T1);
                        while (true)
                        {
                            // The step count comes from func_8006D644 with the entry number and is
                            // fetched again on every pass. The loop runs while S0 is below it
                            // (signed), so a count of zero or less skips the steps.
                            c.A0 = m.ReadU32((c.SP) + 28);
                            c.RA = 0x8003DAB4u;
                            func_8006D644(c, m);
                            c.V0 = (int)c.S0 < (int)c.V0 ? 1u : 0u;
                            if (c.V0 == 0) break;
                            // Publishes the current step in record word 48 while the commands run.
                            m.WriteU32((c.S5) + 48, c.S0);
                            c.T0 = m.ReadU32((c.SP) + 56);
                            c.V0 = m.ReadU32(c.T0);
                            // The command list is an array of 8-byte items: a halfword tag, a
                            // halfword opcode and a word argument. An opcode of zero ends the
                            // list, and when the first opcode is zero the scan is skipped.
                            c.S4 = (uint)(short)m.ReadU16((c.V0) + 2);
                            if (c.S4 == 0)
                            {
                                c.S6 = 0;
                            }
                            else
                            {
                                c.S6 = 0;
                                while (true)
                                {
                                    // Every item is visited for every step, but only items whose
                                    // tag equals S0 run their opcode. The terminating item is
                                    // still checked and reaches the S7 block below before the scan
                                    // stops.
                                    c.T1 = m.ReadU32((c.SP) + 56);
                                    c.V0 = m.ReadU32(c.T1);
                                    c.V1 = c.S6 << 3;
                                    c.V1 = c.V1 + c.V0;
                                    c.V0 = (uint)(short)m.ReadU16(c.V1);
                                    c.S4 = (uint)(short)m.ReadU16((c.V1) + 2);
                                    if (c.S0 == c.V0)
                                    {
                                        c.A0 = m.ReadU32((c.V1) + 4);
                                        // Opcodes 14 to 64 map to slots 0 to 50 of the jump table
                                        // at 0x800988D4. Subtracting 14 wraps smaller values to
                                        // large unsigned numbers, so any opcode outside that range
                                        // does nothing.
                                        c.V1 = c.S4 - 14;
                                        c.V0 = c.V1 < 51u ? 1u : 0u;
                                        if (c.V0 == 0)
                                        {
                                            c.V0 = 0x800A0000u;
                                        }
                                        else
                                        {
                                            c.V0 = 0x800A0000u;
                                            c.V0 = c.V0 - 0x772cu;
                                            c.V1 = c.V1 << 2;
                                            c.V1 = c.V1 + c.V0;
                                            c.V0 = m.ReadU32(c.V1);

                                            // The loaded table entry is compared against the known
                                            // handler addresses. Any other address is passed to
                                            // Dispatcher.Call, and this method returns right after
                                            // that call.
                                            uint callTarget = c.V0;
                                            switch (callTarget)
                                            {
                                                case 0x8003DB38u:
                                                    // Adds to S2 at most once per entry, and only if bit
                                                    // 18 of the argument (bit 1 after >>17) is set. In
                                                    // that case the low 17 bits are sign-extended and
                                                    // their two lowest nibbles summed. For 0x40035 the
                                                    // shift gives 2, and nibbles 5 and 3 add 8.
                                                    c.T0 = m.ReadU32((c.SP) + 52);
                                                    if (c.T0 != 0)
                                                    {
                                                        c.V0 = (uint)((int)c.A0 >> 17);
                                                    }
                                                    else
                                                    {
                                                        c.V0 = (uint)((int)c.A0 >> 17);
                                                        c.V0 = c.V0 & 2;
                                                        if (c.V0 == 0)
                                                        {
                                                            c.V0 = c.A0 << 15;
                                                        }
                                                        else
                                                        {
                                                            c.V0 = c.A0 << 15;
                                                            c.V0 = (uint)((int)c.V0 >> 15);
                                                            c.V1 = c.V0 & 15;
                                                            c.S2 = c.S2 + c.V1;
                                                            c.V0 = (uint)((int)c.V0 >> 4);
                                                            c.V0 = c.V0 & 15;
                                                            c.S2 = c.S2 + c.V0;
                                                            c.T1 = 1;
                                                            m.WriteU32((c.SP) + 52, c.T1);
                                                        }
                                                    }
                                                    break;

                                                case 0x8003DB78u:
                                                    // Subtracts the argument's low byte from S2 when
                                                    // object byte 27 is already nonzero and bit 17 of
                                                    // the argument is set.
                                                    c.V0 = m.ReadU32((c.S1) + 0);
                                                    c.V0 = m.ReadU8((c.V0) + 27);
                                                    if (c.V0 == 0)
                                                    {
                                                        c.V0 = (uint)((int)c.A0 >> 17);
                                                    }
                                                    else
                                                    {
                                                        c.V0 = (uint)((int)c.A0 >> 17);
                                                        c.V0 = c.V0 & 1;
                                                        if (c.V0 == 0)
                                                        {
                                                            c.A0 = c.A0 & 255;
                                                        }
                                                        else
                                                        {
                                                            c.A0 = c.A0 & 255;
                                                            c.S2 = c.S2 - c.A0;
                                                        }
                                                    }
                                                    break;

                                                case 0x8003DBA4u:
                                                    // Replaces the bonus at SP+40 that is added to the
                                                    // halfword 62 floor.
                                                    m.WriteU32((c.SP) + 40, c.A0);
                                                    break;

                                                case 0x8003DBACu:
                                                    // A nonzero argument stores the step number in
                                                    // object byte 27 and sets halfword 62 to 1500. A
                                                    // zero argument stores the step number in byte 28
                                                    // instead.
                                                    if (c.A0 != 0)
                                                    {
                                                        c.V0 = m.ReadU32((c.S1) + 0);
                                                        m.WriteU8((c.V0) + 27, (byte)c.S0);
                                                        c.V1 = m.ReadU32((c.S1) + 0);
                                                        c.V0 = 1500;
                                                        m.WriteU16((c.V1) + 62, (ushort)c.V0);
                                                    }
                                                    else
                                                    {
                                                        c.V0 = m.ReadU32((c.S1) + 0);
                                                        m.WriteU8((c.V0) + 28, (byte)c.S0);
                                                    }
                                                    break;

                                                case 0x8003DBDCu:
                                                    // Turns on the S7 block for the rest of this entry
                                                    // and records the step in byte 27 only if that byte
                                                    // is still zero. S3 takes the argument's low byte.
                                                    c.V1 = m.ReadU32((c.S1) + 0);
                                                    c.V0 = m.ReadU8((c.V1) + 27);
                                                    if (c.V0 != 0)
                                                    {
                                                        c.S7 = 1;
                                                    }
                                                    else
                                                    {
                                                        c.S7 = 1;
                                                        m.WriteU8((c.V1) + 27, (byte)c.S0);
                                                    }
                                                    c.S3 = c.A0 & 255;
                                                    break;

                                                case 0x8003DC00u:
                                                    // Turns the S7 block off and records the step in
                                                    // byte 28.
                                                    c.V0 = m.ReadU32((c.S1) + 0);
                                                    c.S7 = 0;
                                                    m.WriteU8((c.V0) + 28, (byte)c.S0);
                                                    break;

                                                case 0x8003DC0Cu:
                                                    break;

                                                default:
                                                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                                                    return;
                                            }
                                        }
                                    }

                                    // S7 stays set across items and steps until command 0x8003DC00
                                    // or the next entry clears it, so this block runs after every
                                    // scanned item while it is set.
                                    if (c.S7 != 0)
                                    {
                                        c.A0 = c.S5;
                                        c.RA = 0x8003DC1Cu;
                                        func_8007A45C(c, m);
                                        // For S3 of 15, 16 or 17 (S3-15 below 3, unsigned), the
                                        // second func_8007FB10 call is skipped. Otherwise A2 is
                                        // word S3 of the record's 80-byte row; for example, S3=2
                                        // and i=1 reads 0x800D61F0 + 80 + 8.
                                        c.V0 = c.S3 - 15;
                                        c.V0 = c.V0 < 3u ? 1u : 0u;
                                        if (c.V0 != 0)
                                        {
                                            c.A0 = c.S5;
                                        }
                                        else
                                        {
                                            c.A0 = c.S5;
                                            c.T0 = 0x800D0000u;
                                            c.A1 = c.T0 + 0x4de0u;
                                            c.V1 = c.S3 << 2;
                                            c.T0 = 0x800D0000u;
                                            c.T1 = m.ReadU32((c.SP) + 104);
                                            c.T0 = c.T0 + 0x61f0u;
                                            m.WriteU32((c.SP) + 16, 0);
                                            m.WriteU32((c.SP) + 20, 0);
                                            c.V0 = c.T1 << 2;
                                            c.V0 = c.V0 + c.T1;
                                            c.V0 = c.V0 << 4;
                                            c.V1 = c.V1 + c.V0;
                                            c.V1 = c.V1 + c.T0;
                                            c.A2 = m.ReadU32(c.V1);
                                            c.A3 = 0;
                                            c.RA = 0x8003DC6Cu;
                                            func_8007FB10(c, m);
                                        }
                                        // func_8001DD34 gets the captured FP halfwords 8 and 12 as
                                        // A0 and A1 and their current values as A2 and A3. Its
                                        // result plus the bonus at SP+40 gives the floor.
                                        c.A0 = m.ReadU32((c.SP) + 44);
                                        c.A2 = (uint)(short)m.ReadU16((c.FP) + 8);
                                        c.A3 = (uint)(short)m.ReadU16((c.FP) + 12);
                                        c.A1 = m.ReadU32((c.SP) + 48);
                                        c.RA = 0x8003DC84u;
                                        func_8001DD34(c, m);
                                        c.T1 = m.ReadU32((c.SP) + 40);
                                        c.A0 = c.V0 + c.T1;
                                        // S3 values 17 and 16 replace the floor with 600, and 15
                                        // replaces it with 5000, ignoring the func_8001DD34
                                        // result.
                                        c.V0 = 17;
                                        if (c.S3 != c.V0)
                                        {
                                            c.V0 = 16;
                                        }
                                        else
                                        {
                                            c.V0 = 16;
                                            c.A0 = 600;
                                        }
                                        if (c.S3 != c.V0)
                                        {
                                            c.V0 = 15;
                                        }
                                        else
                                        {
                                            c.V0 = 15;
                                            c.A0 = 600;
                                        }
                                        if (c.S3 == c.V0)
                                        {
                                            c.A0 = 5000;
                                        }
                                        // Halfword 62 only rises. If its signed value is below
                                        // floor+100, it is set to that sum, halfword 60 gets the
                                        // negated FP halfword 10, and a sum of 1001 or more also
                                        // clears FP halfword 8. For S3=15 the sum is 5100, which
                                        // clears it; for S3=16 it is 700, which does not.
                                        c.V1 = m.ReadU32((c.S1) + 0);
                                        c.V0 = (uint)(short)m.ReadU16((c.V1) + 62);
                                        c.A0 = c.A0 + 100;
                                        c.V0 = (int)c.V0 < (int)c.A0 ? 1u : 0u;
                                        if (c.V0 != 0)
                                        {
                                            m.WriteU16((c.V1) + 62, (ushort)c.A0);
                                            c.V0 = (uint)m.ReadU16((c.FP) + 10);
                                            c.V1 = m.ReadU32((c.S1) + 0);
                                            c.V0 = 0 - c.V0;
                                            m.WriteU16((c.V1) + 60, (ushort)c.V0);
                                            c.V0 = (int)c.A0 < 1001 ? 1u : 0u;
                                            if (c.V0 == 0)
                                            {
                                                m.WriteU16((c.FP) + 8, 0);
                                            }
                                        }
                                    }
                                    // S4 now holds the current item's opcode, so an item with
                                    // opcode zero ends the scan.
                                    if (c.S4 == 0) break;
                                    c.S6 = c.S6 + 1;
                                }
                                c.S6 = c.S6 + 1;
                            }
                            c.S0 = c.S0 + 1;
                        }
                        // After all steps, the low byte of S2 is stored in object byte 33,
                        // wrapping if the sum falls outside 0 to 255. The entry number and its
                        // byte offset advance together, and the loop continues while the entry is
                        // below the end bound.
                        c.V0 = m.ReadU32((c.S1) + 0);
                        c.T0 = m.ReadU32((c.SP) + 60);
                        c.T1 = m.ReadU32((c.SP) + 28);
                        c.T0 = c.T0 + 4;
                        c.T1 = c.T1 + 1;
                        m.WriteU32((c.SP) + 60, c.T0);
                        m.WriteU32((c.SP) + 28, c.T1);
                        m.WriteU8((c.V0) + 33, (byte)c.S2);
                        c.T0 = m.ReadU32((c.SP) + 24);
                        c.V0 = (int)c.T1 < (int)c.T0 ? 1u : 0u;
                        if (c.V0 == 0) break;
                        c.S1 = c.S1 + 4;
                    }
                    c.S1 = c.S1 + 4;
                }
                // Puts back record words 52 and 48 from the values saved before the walk.
                c.T1 = m.ReadU32((c.SP) + 32);
                m.WriteU32((c.S5) + 52, c.T1);
                c.T0 = m.ReadU32((c.SP) + 36);
                m.WriteU32((c.S5) + 48, c.T0);
            }
            // Reloads the callee-saved registers and return address from the frame and releases
            // the 104 bytes.
            c.RA = m.ReadU32((c.SP) + 100);
            c.FP = m.ReadU32((c.SP) + 96);
            c.S7 = m.ReadU32((c.SP) + 92);
            c.S6 = m.ReadU32((c.SP) + 88);
            c.S5 = m.ReadU32((c.SP) + 84);
            c.S4 = m.ReadU32((c.SP) + 80);
            c.S3 = m.ReadU32((c.SP) + 76);
            c.S2 = m.ReadU32((c.SP) + 72);
            c.S1 = m.ReadU32((c.SP) + 68);
            c.S0 = m.ReadU32((c.SP) + 64);
            c.SP = c.SP + 104;
            return;
        }
    }
}
