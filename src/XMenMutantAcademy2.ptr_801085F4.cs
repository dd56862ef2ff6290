/*
 * Runs one pass over two slots, S4 = 0 and then 1. Each slot has a 1620-byte record that FP walks
 * through and a 14-byte record whose offset is kept at SP+104. For each slot it first calls
 * func_801084E8. Then, unless the record's halfword at +1104 is nonzero, or its words at +68 and
 * +80 are both nonzero, it switches on the code word at record+52 and acts only when the step word
 * at record+48 has particular values. Matching cases fill a shared block of stack arguments, read
 * the signed halfwords at S6+8, +10 and +12, call helper routines, write shared globals or run
 * short loops of calls. Every path adds 1620 to FP exactly once before the loop tail advances S4.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes no C# arguments beyond the register context and memory. Its inputs are the two
        /// slot records, the fixed block addressed by S6 and several globals, and its effects are
        /// whatever the called routines and the direct memory writes do. Callee-saved registers
        /// S0–S7, FP and RA are stored in the frame on entry and reloaded before SP is released, so
        /// the caller sees them unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801085F4(CpuContext c, IMemory m)
        {
            // Reports this routine's own address to CallRing before the frame is built or any
            // register is touched.
            CallRing.Enter(0x801085F4u);
            // Builds a 152-byte frame. SP+16 to SP+39 hold outgoing stack arguments (the fifth and
            // later arguments after A0–A3). SP+40 is a local buffer used by case 1257. SP+104 and
            // SP+108 hold the two per-slot offsets, and SP+112 to SP+148 hold the saved registers.
            c.SP = c.SP - 152u;
            m.WriteU32(c.SP + 128u, c.S4);
            // S4 is the slot index. It starts at 0, is passed as the first argument to most
            // helpers, and the loop tail stops once it reaches 2.
            c.S4 = 0u;
            c.T1 = 2148597760u;
            m.WriteU32(c.SP + 136u, c.S6);
            // S6 keeps one fixed address for the whole call, 9152 below the constant just loaded
            // into T1. Most cases read its signed halfwords at +8, +10 and +12 as three values.
            // Case 1253 writes a new value back to +8. The same address is also passed directly to
            // func_8010B5B4 and func_8010B6C4.
            c.S6 = c.T1 - 9152u;
            c.T2 = 1620u;
            m.WriteU32(c.SP + 144u, c.FP);
            c.FP = 2148204544u;
            // FP starts at slot 0's 1620-byte record, 9852 below its base constant. It is advanced
            // by 1620 once per slot, so on the second pass it points at slot 1's record.
            c.FP = c.FP - 9852u;
            m.WriteU32(c.SP + 148u, c.RA);
            m.WriteU32(c.SP + 140u, c.S7);
            m.WriteU32(c.SP + 132u, c.S5);
            m.WriteU32(c.SP + 124u, c.S3);
            m.WriteU32(c.SP + 120u, c.S2);
            m.WriteU32(c.SP + 116u, c.S1);
            m.WriteU32(c.SP + 112u, c.S0);
            // SP+104 starts at 0 and grows by 14 per slot. Case 1214 adds it to a fixed base, 9080
            // below 0x80110000 in its arithmetic, to address that slot's 14-byte record.
            m.WriteU32(c.SP + 104u, 0u);
            // SP+108 starts at 1620 and grows by 1620 per slot. Added to the base 11472 below the
            // FP constant, it lands on the current slot's record: 1620 - 11472 = -9852, which is
            // exactly where FP starts.
            m.WriteU32(c.SP + 108u, c.T2);
            while (true)
            {
                // func_801084E8 runs for the current slot on every pass, before any gating check.
                // Its A0 is the slot index.
                c.A0 = c.S4;
                c.RA = 0x80108648u;
                func_801084E8(c, m);
                // Takes the low 12 bits of the record's halfword at +16 and subtracts 2048, giving
                // a value from -2048 to 2047. For example, 3072 gives 1024 and 1024 gives -1024.
                // Cases 1240 to 1242 use the sign of this value, kept in S0, to pick a positive or
                // negative offset.
                c.V0 = (uint)m.ReadU16(c.FP + 16u);
                c.V1 = (uint)((short)m.ReadU16(c.FP + 1104u));
                c.V0 = c.V0 & 4095u;
                // A nonzero signed halfword at record+1104 skips the whole switch for this slot
                // and falls through to L_801085EC. S0 is still set on both branches.
                if (c.V1 != 0u)
                {
                    c.S0 = c.V0 - 2048u;
                }
                else
                {
                    c.S0 = c.V0 - 2048u;
                    // The switch is skipped only when both the word at +68 and the word at +80 are
                    // nonzero. A zero at +68 lets the switch run without looking at +80.
                    c.V0 = m.ReadU32(c.FP + 68u);
                    if (c.V0 == 0u)
                    {
                        // S3 points 44 bytes into the record. In every case S3+8 is the code word
                        // matched against constants and S3+4 is the step word that decides whether
                        // the matched case does anything.
                        c.S3 = c.FP + 44u;
                    }
                    else
                    {
                        c.S3 = c.FP + 44u;
                        c.V0 = m.ReadU32(c.FP + 80u);
                        if (c.V0 != 0u)
                        {
                            goto L_801085EC;
                        }
                    }
                    // Starts the compare chain on the code word. Each failed test loads the next
                    // constant into V0 on both arms, so the following test compares against it
                    // whichever way the branch went. The constants tested in order are 1262, 1190,
                    // 1191, 1192, 1217, 1235 and 1236.
                    c.V1 = m.ReadU32(c.S3 + 8u);
                    c.V0 = 1262u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1190u;
                    }
                    else
                    {
                        // Case 1262 at step 1 clears the global 22124 below 0x800B0000, stores the
                        // slot index 19784 below it, and stores 2 at 19788 below it. The same
                        // three-word write recurs elsewhere with 4, 0 and 1 as the last value.
                        c.V0 = 1190u;
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.T1 = 1u;
                        if (c.V0 != c.T1)
                        {
                            c.V0 = 2148204544u;
                        }
                        else
                        {
                            c.V0 = 2148204544u;
                            m.WriteU32(c.V0 - 22124u, 0u);
                            c.V0 = 2148204544u;
                            c.V1 = 2148204544u;
                            m.WriteU32(c.V0 - 19784u, c.S4);
                            c.V0 = 2u;
                            m.WriteU32(c.V1 - 19788u, c.V0);
                        }
                        // Case 1262 rereads the step. Only step 4 calls func_8010ADC8 for the slot
                        // and jumps straight to the loop tail. Step 1 arrives here too, fails this
                        // test and leaves through L_801085EC.
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 4u;
                        if (c.V1 != c.V0)
                        {
                            goto L_801085EC;
                        }
                        c.A0 = c.S4;
                        c.RA = 0x801086CCu;
                        func_8010ADC8(c, m);
                        c.FP = c.FP + 1620u;
                        goto L_80108620;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1191u;
                    }
                    else
                    {
                        c.V0 = 1191u;
                        // Case 1190 acts only at step 1. It calls func_80109830 with the slot
                        // index, then moves FP on itself because it bypasses L_801085EC.
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.T2 = 1u;
                        if (c.V0 != c.T2)
                        {
                            goto L_801085EC;
                        }
                        c.A0 = c.S4;
                        c.RA = 0x801086F4u;
                        func_80109830(c, m);
                        c.FP = c.FP + 1620u;
                        goto L_80108620;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1192u;
                    }
                    else
                    {
                        c.V0 = 1192u;
                        // Case 1191 acts only at step 2. It calls func_8007FB10 with the record,
                        // S6, 16 and A3 = 4294966996 (-300 as a signed 32-bit value). Its stack
                        // arguments are 0 and 4294967256 (-40).
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 2u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.FP;
                            goto L_801085EC;
                        }
                        c.A0 = c.FP;
                        c.A1 = c.S6;
                        c.A2 = 16u;
                        c.A3 = 4294966996u;
                        c.T1 = 4294967256u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, c.T1);
                        c.RA = 0x80108730u;
                        func_8007FB10(c, m);
                        // After that call the stack words are rebuilt as SP+16 = 6000, SP+20 = 3,
                        // SP+24 = 128, SP+28 = 3 and SP+32 = 5. SP+36 receives V0 = -50 at
                        // L_8010863C. A3 keeps 6000 as the fourth register argument to
                        // func_8005E630.
                        c.A3 = 6000u;
                        c.V0 = c.A3;
                        c.T2 = 3u;
                        c.T1 = 128u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.V0 = 5u;
                        m.WriteU32(c.SP + 32u, c.V0);
                        c.V0 = 4294967246u;
                        m.WriteU32(c.SP + 20u, c.T2);
                        m.WriteU32(c.SP + 24u, c.T1);
                        m.WriteU32(c.SP + 28u, c.T2);
                        goto L_8010863C;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1217u;
                    }
                    else
                    {
                        c.V0 = 1217u;
                        // Case 1192 acts only at step 3. It uses -350 and -40 for func_8007FB10,
                        // then calls func_8005E630 with the slot, S6+8, S6+12 and 6000. It then
                        // sets SP+16 to 4294966571 (-725) and joins at L_8010865C, so
                        // func_80109AF0 receives -725 instead of 0 as its stack argument.
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.T1 = 3u;
                        if (c.V0 != c.T1)
                        {
                            c.A0 = c.FP;
                            goto L_801085EC;
                        }
                        c.A0 = c.FP;
                        c.A1 = c.S6;
                        c.A2 = 16u;
                        c.A3 = 4294966946u;
                        c.T2 = 4294967256u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, c.T2);
                        c.RA = 0x80108794u;
                        func_8007FB10(c, m);
                        c.A3 = 6000u;
                        c.V0 = c.A3;
                        c.T1 = 3u;
                        c.T2 = 128u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.V0 = 5u;
                        m.WriteU32(c.SP + 32u, c.V0);
                        c.V0 = 4294967246u;
                        m.WriteU32(c.SP + 20u, c.T1);
                        m.WriteU32(c.SP + 24u, c.T2);
                        m.WriteU32(c.SP + 28u, c.T1);
                        m.WriteU32(c.SP + 36u, c.V0);
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.A2 = (uint)((short)m.ReadU16(c.S6 + 12u));
                        c.A0 = c.S4;
                        c.RA = 0x801087D4u;
                        func_8005E630(c, m);
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.V0 = 4294966571u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        goto L_8010865C;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1235u;
                    }
                    else
                    {
                        c.V0 = 1235u;
                        // Case 1217 acts only at step 2. Its func_8007FB10 call uses -350 with
                        // both stack arguments 0. After func_8005E630 it stores 725 at SP+16 and
                        // joins L_801087E8, which also calls func_8010BCC4 with 4.
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 2u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.FP;
                            goto L_801085EC;
                        }
                        c.A0 = c.FP;
                        c.A1 = c.S6;
                        c.A2 = 16u;
                        c.A3 = 4294966946u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.RA = 0x80108814u;
                        func_8007FB10(c, m);
                        c.A3 = 6000u;
                        c.V0 = c.A3;
                        c.T2 = 3u;
                        c.T1 = 128u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.V0 = 5u;
                        m.WriteU32(c.SP + 32u, c.V0);
                        c.V0 = 4294967246u;
                        m.WriteU32(c.SP + 20u, c.T2);
                        m.WriteU32(c.SP + 24u, c.T1);
                        m.WriteU32(c.SP + 28u, c.T2);
                        m.WriteU32(c.SP + 36u, c.V0);
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.A2 = (uint)((short)m.ReadU16(c.S6 + 12u));
                        c.A0 = c.S4;
                        c.RA = 0x80108854u;
                        func_8005E630(c, m);
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.V0 = 725u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        goto L_801087E8;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1236u;
                    }
                    else
                    {
                        c.V0 = 1236u;
                        // Case 1235 runs its shared block for steps 4, 6, 9 and 12. The nested
                        // tests only reload V0 with the next value to compare. Any other step
                        // jumps past the block to L_80108488.
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 4u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 6u;
                        }
                        else
                        {
                            c.V0 = 6u;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 9u;
                            }
                            else
                            {
                                c.V0 = 9u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 12u;
                                }
                                else
                                {
                                    c.V0 = 12u;
                                    if (c.V1 != c.V0)
                                    {
                                        goto L_80108488;
                                    }
                                }
                            }
                        }
                        // The block chains func_8007FB10 (-350, stack 0, 0), func_8005E630 and
                        // func_80109AF0 with 450 at SP+16, then func_8010BCC4 with the slot and 4.
                        // The stack words from SP+20 to SP+36 are 3, 128, 3, 5 and -50, as in the
                        // other cases.
                        c.A0 = c.FP;
                        c.A1 = c.S6;
                        c.A2 = 16u;
                        c.A3 = 4294966946u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.RA = 0x801088B0u;
                        func_8007FB10(c, m);
                        c.A3 = 6000u;
                        c.V0 = c.A3;
                        c.T1 = 3u;
                        c.T2 = 128u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.V0 = 5u;
                        m.WriteU32(c.SP + 32u, c.V0);
                        c.V0 = 4294967246u;
                        m.WriteU32(c.SP + 20u, c.T1);
                        m.WriteU32(c.SP + 24u, c.T2);
                        m.WriteU32(c.SP + 28u, c.T1);
                        m.WriteU32(c.SP + 36u, c.V0);
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.A2 = (uint)((short)m.ReadU16(c.S6 + 12u));
                        c.A0 = c.S4;
                        c.RA = 0x801088F0u;
                        func_8005E630(c, m);
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.V0 = 450u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.A2 = (uint)((short)m.ReadU16(c.S6 + 10u));
                        c.A3 = (uint)((short)m.ReadU16(c.S6 + 12u));
                        c.A0 = c.S4;
                        c.RA = 0x8010890Cu;
                        func_80109AF0(c, m);
                        c.A0 = c.S4;
                        c.A1 = 4u;
                        c.RA = 0x80108918u;
                        func_8010BCC4(c, m);
                    L_80108488:
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.T2 = 1u;
                        if (c.V0 != c.T2)
                        {
                            c.V0 = 2148204544u;
                            goto L_801085EC;
                        }
                        c.V0 = 2148204544u;
                        m.WriteU32(c.V0 - 22124u, 0u);
                        c.V0 = 2148204544u;
                        c.V1 = 2148204544u;
                        m.WriteU32(c.V0 - 19784u, c.S4);
                        c.V0 = 4u;
                        m.WriteU32(c.V1 - 19788u, c.V0);
                        goto L_801085EC;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 4u;
                    }
                    else
                    {
                        // Case 1236 at step 4 calls func_8010D244 with the slot and 4. Unlike the
                        // earlier cases it does not leave the switch: whether or not it matched,
                        // control continues to the reread of the code word below.
                        c.V0 = 4u;
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S4;
                        }
                        else
                        {
                            c.A0 = c.S4;
                            c.A1 = c.V0;
                            c.RA = 0x80108964u;
                            func_8010D244(c, m);
                        }
                    }
                    // Rereads the code word from memory and restarts the chain at 1237. Later
                    // tests therefore see whatever value is in memory now, not the value in V1
                    // from before the func_8010D244 call.
                    c.V1 = m.ReadU32(c.S3 + 8u);
                    c.V0 = 1237u;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1238u;
                    }
                    else
                    {
                        // Case 1237 at step 4 only sets A3 to 4294966896 (-400). It then shares
                        // the tail at L_80108774 with case 1239, which supplies the -40 stack
                        // argument and the rest of the sequence.
                        c.V0 = 1238u;
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 4u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.FP;
                            goto L_801085EC;
                        }
                        c.A0 = c.FP;
                        c.A1 = c.S6;
                        c.A2 = 16u;
                        c.A3 = 4294966896u;
                        goto L_80108774;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1239u;
                    }
                    else
                    {
                        c.V0 = 1239u;
                        // Case 1238 loads the step into S0 and acts only when it is 5, so SP+32
                        // receives 5, the same value the other paths store. It overwrites the sign
                        // value in S0, which this path no longer needs, and joins at L_801087C8
                        // after its own func_8007FB10 call.
                        c.S0 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 5u;
                        if (c.S0 != c.V0)
                        {
                            c.A0 = c.FP;
                            goto L_801085EC;
                        }
                        c.A0 = c.FP;
                        c.A1 = c.S6;
                        c.A2 = 16u;
                        c.A3 = 4294966996u;
                        c.T1 = 4294967256u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, c.T1);
                        c.RA = 0x801089C8u;
                        func_8007FB10(c, m);
                        c.A3 = 6000u;
                        c.V0 = c.A3;
                        c.T2 = 3u;
                        c.T1 = 128u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.V0 = 4294967246u;
                        m.WriteU32(c.SP + 20u, c.T2);
                        m.WriteU32(c.SP + 24u, c.T1);
                        m.WriteU32(c.SP + 28u, c.T2);
                        m.WriteU32(c.SP + 32u, c.S0);
                        goto L_801087C8;
                    }
                    // Any code other than 1239 jumps ahead to L_801087F8, which continues the
                    // chain at 1252.
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1252u;
                        goto L_801087F8;
                    }
                    c.V0 = 1252u;
                    // Case 1239 acts at step 4 or step 8 and continues into the shared tail with
                    // A3 = -300.
                    c.V1 = m.ReadU32(c.S3 + 4u);
                    c.V0 = 4u;
                    if (c.V1 == c.V0)
                    {
                        c.V0 = 8u;
                    }
                    else
                    {
                        c.V0 = 8u;
                        if (c.V1 != c.V0)
                        {
                            goto L_801085EC;
                        }
                    }
                    c.A0 = c.FP;
                    c.A1 = c.S6;
                    c.A2 = 16u;
                    c.A3 = 4294966996u;
                L_80108774:
                    c.T1 = 4294967256u;
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, c.T1);
                    c.RA = 0x80108A34u;
                    func_8007FB10(c, m);
                    c.A3 = 6000u;
                    c.V0 = c.A3;
                    c.T2 = 3u;
                    c.T1 = 128u;
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.V0 = 5u;
                    m.WriteU32(c.SP + 32u, c.V0);
                    c.V0 = 4294967246u;
                    m.WriteU32(c.SP + 20u, c.T2);
                    m.WriteU32(c.SP + 24u, c.T1);
                    m.WriteU32(c.SP + 28u, c.T2);
                L_801087C8:
                    m.WriteU32(c.SP + 36u, c.V0);
                    c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                    c.A2 = (uint)((short)m.ReadU16(c.S6 + 12u));
                    c.A0 = c.S4;
                    c.RA = 0x80108A74u;
                    func_8005E630(c, m);
                    c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                    m.WriteU32(c.SP + 16u, 0u);
                L_801087E8:
                    c.A2 = (uint)((short)m.ReadU16(c.S6 + 10u));
                    c.A3 = (uint)((short)m.ReadU16(c.S6 + 12u));
                    c.A0 = c.S4;
                    c.RA = 0x80108A8Cu;
                    func_80109AF0(c, m);
                    c.A0 = c.S4;
                    c.A1 = 4u;
                    c.RA = 0x80108A98u;
                    func_8010BCC4(c, m);
                    c.FP = c.FP + 1620u;
                    goto L_80108620;
                L_801087F8:
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1255u;
                    }
                    else
                    {
                        c.V0 = 1255u;
                        // Case 1252 at step 1 calls func_8010B5B4 with the slot, 1 and the S6
                        // address (the same base minus 9152). It then runs the loop below.
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.T1 = 1u;
                        if (c.V0 != c.T1)
                        {
                            c.V0 = c.V0 - 1u;
                        }
                        else
                        {
                            c.V0 = c.V0 - 1u;
                            c.A0 = c.S4;
                            c.A1 = c.T1;
                            c.T2 = 2148597760u;
                            c.A2 = c.T2 - 9152u;
                            c.RA = 0x80108ACCu;
                            func_8010B5B4(c, m);
                            c.S2 = 0u;
                            // Runs five passes: S2 counts 1 to 5 and the loop breaks when S2
                            // reaches 5. Each pass adds to each S6 halfword a func_8003246C return
                            // masked to 0–511 and shifted down by 256, an offset from -256 to 255,
                            // and calls func_8010CAD0 with the slot and the three sums. A return
                            // of 300 adds 44.
                            while (true)
                            {
                                c.S2 = c.S2 + 1u;
                                c.RA = 0x80108AD8u;
                                func_8003246C(c, m);
                                c.S1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                                c.V0 = c.V0 & 511u;
                                c.S1 = c.S1 + c.V0;
                                c.S1 = c.S1 - 256u;
                                c.RA = 0x80108AECu;
                                func_8003246C(c, m);
                                c.S0 = (uint)((short)m.ReadU16(c.S6 + 10u));
                                c.V0 = c.V0 & 511u;
                                c.S0 = c.S0 + c.V0;
                                c.S0 = c.S0 - 256u;
                                c.RA = 0x80108B00u;
                                func_8003246C(c, m);
                                c.A0 = c.S4;
                                c.A1 = c.S1;
                                c.A2 = c.S0;
                                c.A3 = (uint)((short)m.ReadU16(c.S6 + 12u));
                                c.V0 = c.V0 & 511u;
                                c.A3 = c.A3 + c.V0;
                                c.A3 = c.A3 - 256u;
                                c.RA = 0x80108B20u;
                                func_8010CAD0(c, m);
                                c.V0 = (uint)((int)c.S2 < 5 ? 1 : 0);
                                if (c.V0 == 0u)
                                {
                                    break;
                                }
                                c.V0 = 2148204544u;
                            }
                            // After the five passes, step 1 writes the three shared globals with 0
                            // as the last value and leaves the switch.
                            c.V0 = 2148204544u;
                            m.WriteU32(c.V0 - 22124u, 0u);
                            c.V0 = 2148204544u;
                            m.WriteU32(c.V0 - 19784u, c.S4);
                            c.V0 = 2148204544u;
                            m.WriteU32(c.V0 - 19788u, 0u);
                            goto L_801085EC;
                        }
                        // For other steps, V0 holds step minus 1 and the unsigned test passes for
                        // steps 2 to 8. Step 0 wraps to 0xFFFFFFFF and fails, and step 1 has
                        // already left.
                        c.V0 = (uint)(c.V0 < 8u ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.A0 = c.S4;
                        }
                        else
                        {
                            c.A0 = c.S4;
                            c.A1 = 1u;
                            c.T1 = 2148597760u;
                            c.A2 = c.T1 - 9152u;
                            c.RA = 0x80108B60u;
                            func_8010B5B4(c, m);
                            // Two passes of the same call pattern, with offsets from -256 to 255.
                            // They are preceded by another func_8010B5B4 call with 1.
                            c.S2 = 0u;
                            do
                            {
                                c.S2 = c.S2 + 1u;
                                c.RA = 0x80108B6Cu;
                                func_8003246C(c, m);
                                c.S1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                                c.V0 = c.V0 & 511u;
                                c.S1 = c.S1 - 256u;
                                c.S1 = c.S1 + c.V0;
                                c.RA = 0x80108B80u;
                                func_8003246C(c, m);
                                c.S0 = (uint)((short)m.ReadU16(c.S6 + 10u));
                                c.V0 = c.V0 & 511u;
                                c.S0 = c.S0 - 256u;
                                c.S0 = c.S0 + c.V0;
                                c.RA = 0x80108B94u;
                                func_8003246C(c, m);
                                c.A0 = c.S4;
                                c.A1 = c.S1;
                                c.A2 = c.S0;
                                c.A3 = (uint)((short)m.ReadU16(c.S6 + 12u));
                                c.V0 = c.V0 & 511u;
                                c.A3 = c.A3 - 256u;
                                c.A3 = c.A3 + c.V0;
                                c.RA = 0x80108BB4u;
                                func_8010CAD0(c, m);
                                c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
                            } while (c.V0 != 0u);
                        }
                        // Rereads the step and acts only for 9, 12, 15, 18 or 21. Each equality
                        // test just loads the next value into V0; any other value leaves through
                        // L_801085EC.
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 9u;
                        if (c.V1 == c.V0)
                        {
                            c.V0 = 12u;
                        }
                        else
                        {
                            c.V0 = 12u;
                            if (c.V1 == c.V0)
                            {
                                c.V0 = 15u;
                            }
                            else
                            {
                                c.V0 = 15u;
                                if (c.V1 == c.V0)
                                {
                                    c.V0 = 18u;
                                }
                                else
                                {
                                    c.V0 = 18u;
                                    if (c.V1 == c.V0)
                                    {
                                        c.V0 = 21u;
                                    }
                                    else
                                    {
                                        c.V0 = 21u;
                                        if (c.V1 != c.V0)
                                        {
                                            goto L_801085EC;
                                        }
                                    }
                                }
                            }
                        }
                        // Runs the func_8007FB10, func_8005E630 and func_80109AF0 chain with 0 at
                        // SP+16, then func_8010BCC4 with 2 instead of the 4 used by the other
                        // cases.
                        c.A0 = c.FP;
                        c.A1 = c.S6;
                        c.A2 = 16u;
                        c.A3 = 4294966996u;
                        c.T2 = 4294967256u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, c.T2);
                        c.RA = 0x80108C10u;
                        func_8007FB10(c, m);
                        c.A3 = 6000u;
                        c.V0 = c.A3;
                        c.T1 = 3u;
                        c.T2 = 128u;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.V0 = 5u;
                        m.WriteU32(c.SP + 32u, c.V0);
                        c.V0 = 4294967246u;
                        m.WriteU32(c.SP + 20u, c.T1);
                        m.WriteU32(c.SP + 24u, c.T2);
                        m.WriteU32(c.SP + 28u, c.T1);
                        m.WriteU32(c.SP + 36u, c.V0);
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.A2 = (uint)((short)m.ReadU16(c.S6 + 12u));
                        c.A0 = c.S4;
                        c.RA = 0x80108C50u;
                        func_8005E630(c, m);
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        m.WriteU32(c.SP + 16u, 0u);
                        c.A2 = (uint)((short)m.ReadU16(c.S6 + 10u));
                        c.A3 = (uint)((short)m.ReadU16(c.S6 + 12u));
                        c.A0 = c.S4;
                        c.RA = 0x80108C68u;
                        func_80109AF0(c, m);
                        c.A0 = c.S4;
                        c.A1 = 2u;
                        c.RA = 0x80108C74u;
                        func_8010BCC4(c, m);
                        c.FP = c.FP + 1620u;
                        goto L_80108620;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1240u;
                        // Any code other than 1255 jumps to L_80108608, which continues at 1240.
                        goto L_80108608;
                    }
                    c.V0 = 1240u;
                    // Case 1255 acts only at step 29. It uses -300 and -40 and continues into the
                    // tail at L_8010863C.
                    c.V1 = m.ReadU32(c.S3 + 4u);
                    c.V0 = 29u;
                    if (c.V1 != c.V0)
                    {
                        c.A0 = c.FP;
                        goto L_801085EC;
                    }
                    c.A0 = c.FP;
                    c.A1 = c.S6;
                    c.A2 = 16u;
                    c.A3 = 4294966996u;
                    c.T2 = 4294967256u;
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, c.T2);
                    c.RA = 0x80108CB0u;
                    func_8007FB10(c, m);
                    c.A3 = 6000u;
                    c.V0 = c.A3;
                    c.T1 = 3u;
                    c.T2 = 128u;
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.V0 = 5u;
                    m.WriteU32(c.SP + 32u, c.V0);
                    c.V0 = 4294967246u;
                    m.WriteU32(c.SP + 20u, c.T1);
                    m.WriteU32(c.SP + 24u, c.T2);
                    m.WriteU32(c.SP + 28u, c.T1);
                L_8010863C:
                    m.WriteU32(c.SP + 36u, c.V0);
                    c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                    c.A2 = (uint)((short)m.ReadU16(c.S6 + 12u));
                    c.A0 = c.S4;
                    c.RA = 0x80108CF0u;
                    func_8005E630(c, m);
                    c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                    m.WriteU32(c.SP + 16u, 0u);
                L_8010865C:
                    c.A2 = (uint)((short)m.ReadU16(c.S6 + 10u));
                    c.A3 = (uint)((short)m.ReadU16(c.S6 + 12u));
                    c.A0 = c.S4;
                    c.RA = 0x80108D08u;
                    func_80109AF0(c, m);
                    c.FP = c.FP + 1620u;
                    goto L_80108620;
                L_80108608:
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1241u;
                    }
                    else
                    {
                        c.V0 = 1241u;
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.T2 = 1u;
                        if (c.V0 != c.T2)
                        {
                            goto L_801085EC;
                        }
                        // The offset's sign follows S0 from the top of the pass. Case 1240 uses
                        // +550 when S0 >= 0 and 4294966746 (-550) otherwise, with mode 2. For a
                        // halfword of 1000 and a negative S0, A1 becomes 450.
                        if ((int)c.S0 >= 0)
                        {
                            c.V0 = 550u;
                        }
                        else
                        {
                            c.V0 = 550u;
                            c.V0 = 4294966746u;
                        }
                        c.A0 = c.S4;
                        c.A1 = (uint)((short)m.ReadU16(c.FP + 8u));
                        c.A2 = 2u;
                        goto L_8010893C;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1242u;
                    }
                    else
                    {
                        c.V0 = 1242u;
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.T1 = 1u;
                        if (c.V0 != c.T1)
                        {
                            goto L_801085EC;
                        }
                        // Case 1241 uses +1500 or 4294965796 (-1500), again with mode 2.
                        if ((int)c.S0 >= 0)
                        {
                            c.V0 = 1500u;
                        }
                        else
                        {
                            c.V0 = 1500u;
                            c.V0 = 4294965796u;
                        }
                        c.A0 = c.S4;
                        c.A1 = (uint)((short)m.ReadU16(c.FP + 8u));
                        c.A2 = 2u;
                        goto L_8010893C;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1243u;
                        goto L_80108DB8;
                    }
                    c.V0 = 1243u;
                    c.V0 = m.ReadU32(c.S3 + 4u);
                    c.T2 = 1u;
                    if (c.V0 != c.T2)
                    {
                        goto L_801085EC;
                    }
                    // Case 1242 uses ±550 like 1240 but passes mode 3.
                    if ((int)c.S0 >= 0)
                    {
                        c.V0 = 550u;
                    }
                    else
                    {
                        c.V0 = 550u;
                        c.V0 = 4294966746u;
                    }
                    c.A0 = c.S4;
                    c.A1 = (uint)((short)m.ReadU16(c.FP + 8u));
                    c.A2 = 3u;
                L_8010893C:
                    c.A1 = c.A1 + c.V0;
                    c.RA = 0x80108DB0u;
                    func_8010A3A8(c, m);
                    c.FP = c.FP + 1620u;
                    goto L_80108620;
                L_80108DB8:
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1244u;
                    }
                    else
                    {
                        c.V0 = 1244u;
                        // Case 1243 at step 9 calls func_8007FB10 with -200. It then calls
                        // func_8010A5D0 with the slot and S6+8, S6+10, and calls func_8007FB10
                        // again with -300. Both calls take -40 as the second stack word.
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 9u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.FP;
                            goto L_801085EC;
                        }
                        c.A0 = c.FP;
                        c.A1 = c.S6;
                        c.A2 = 16u;
                        c.A3 = 4294967096u;
                        c.T1 = 4294967256u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, c.T1);
                        c.RA = 0x80108DECu;
                        func_8007FB10(c, m);
                        c.A0 = c.S4;
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.A2 = (uint)((short)m.ReadU16(c.S6 + 10u));
                        c.S2 = 0u;
                        c.RA = 0x80108E00u;
                        func_8010A5D0(c, m);
                        c.A0 = c.FP;
                        c.A1 = c.S6;
                        c.A2 = 16u;
                        c.A3 = 4294966996u;
                        c.T2 = 4294967256u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, c.T2);
                        c.RA = 0x80108E20u;
                        func_8007FB10(c, m);
                        // Runs ten passes: S2 counts up and the loop exits when it reaches 10.
                        // Each pass calls func_8004431C with the three S6 halfwords and three
                        // masked func_8003246C values: A3 from 0 to 31, SP+16 negated from -63 to
                        // 0, and SP+20 from 0 to 31. It then calls func_800436F8 with 64, 64, 64.
                        do
                        {
                            c.S2 = c.S2 + 1u;
                            c.RA = 0x80108E28u;
                            func_8003246C(c, m);
                            c.S1 = c.V0 & 31u;
                            c.RA = 0x80108E30u;
                            func_8003246C(c, m);
                            c.S0 = c.V0 & 63u;
                            c.S0 = 0u - c.S0;
                            c.RA = 0x80108E3Cu;
                            func_8003246C(c, m);
                            m.WriteU32(c.SP + 16u, c.S0);
                            c.A0 = (uint)((short)m.ReadU16(c.S6 + 8u));
                            c.V0 = c.V0 & 31u;
                            m.WriteU32(c.SP + 20u, c.V0);
                            c.A1 = (uint)((short)m.ReadU16(c.S6 + 10u));
                            c.A2 = (uint)((short)m.ReadU16(c.S6 + 12u));
                            c.A3 = c.S1;
                            c.RA = 0x80108E5Cu;
                            func_8004431C(c, m);
                            c.A0 = 64u;
                            c.A1 = c.A0;
                            c.A2 = c.A0;
                            c.RA = 0x80108E6Cu;
                            func_800436F8(c, m);
                            c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
                        } while (c.V0 != 0u);
                        c.FP = c.FP + 1620u;
                        goto L_80108620;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1257u;
                    }
                    else
                    {
                        c.V0 = 1257u;
                        // Case 1244 acts only at step 0 and calls func_8010A8C4 with the slot.
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        if (c.V0 != 0u)
                        {
                            goto L_801085EC;
                        }
                        c.A0 = c.S4;
                        c.RA = 0x80108EA0u;
                        func_8010A8C4(c, m);
                        c.FP = c.FP + 1620u;
                        goto L_80108620;
                    }
                    // Rereads the code word before testing 1257. V0 already holds 1257 from the
                    // failed 1244 test.
                    c.V1 = m.ReadU32(c.S3 + 8u);
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1259u;
                    }
                    else
                    {
                        c.V0 = 1259u;
                        // Case 1257 tests whether the step lies from 16 to 51 using one unsigned
                        // compare after subtracting 16. Step 16 gives 0 and step 51 gives 35, both
                        // below 36. Step 52 gives 36 and fails, and step 15 wraps to a huge value
                        // and fails.
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.V0 = c.V0 - 16u;
                        c.V0 = (uint)(c.V0 < 36u ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.A0 = c.FP;
                        }
                        else
                        {
                            c.A0 = c.FP;
                            c.A1 = c.S6;
                            c.A2 = 16u;
                            c.A3 = 4294966996u;
                            c.T1 = 4294967256u;
                            m.WriteU32(c.SP + 16u, 0u);
                            m.WriteU32(c.SP + 20u, c.T1);
                            c.RA = 0x80108EECu;
                            func_8007FB10(c, m);
                            // V1 is the other slot (S4 ^ 1). The shift-and-subtract chain
                            // multiplies it by 7, then 27, then 405, then ×4, so A0 = 1620 × other
                            // + slot 0's record, which is the other slot's record. The second
                            // chain multiplies by 5 and then 16, indexing an 80-byte table entry.
                            // For S4 = 0 these are 1620 and 80 bytes past their bases.
                            c.V1 = c.S4 ^ 1u;
                            c.V0 = c.V1 << 3;
                            c.V0 = c.V0 - c.V1;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 - c.V1;
                            c.A0 = c.V0 << 4;
                            c.A0 = c.A0 - c.V0;
                            c.A0 = c.A0 << 2;
                            c.T2 = 2148204544u;
                            c.T2 = c.T2 - 9852u;
                            c.A0 = c.A0 + c.T2;
                            c.A1 = c.SP + 40u;
                            c.V0 = c.V1 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 << 4;
                            c.T1 = 2148335616u;
                            c.T1 = c.T1 + 25072u;
                            c.V0 = c.V0 + c.T1;
                            m.WriteU32(c.SP + 16u, 0u);
                            m.WriteU32(c.SP + 20u, 0u);
                            // Calls func_8007FB10 with the other slot's record, the local buffer
                            // at SP+40, the word at +28 of the other slot's table entry, and
                            // zeros. func_8005ED24 then receives S6, that buffer, 15 and 30.
                            c.A2 = m.ReadU32(c.V0 + 28u);
                            c.A3 = 0u;
                            c.RA = 0x80108F48u;
                            func_8007FB10(c, m);
                            c.A0 = c.S6;
                            c.A1 = c.SP + 40u;
                            c.A2 = 15u;
                            c.A3 = 30u;
                            c.RA = 0x80108F5Cu;
                            func_8005ED24(c, m);
                        }
                        // Whether or not the range block ran, step 16 alone continues.
                        // func_8005E630 gets the slot, S6+8, 0 and 6000, with stack words 6000,
                        // 100, 100, 128, 35 and 4294967221 (-75).
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 16u;
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.S4;
                            goto L_801085EC;
                        }
                        c.A0 = c.S4;
                        c.A2 = 0u;
                        c.A3 = 6000u;
                        c.V0 = c.A3;
                        m.WriteU32(c.SP + 16u, c.V0);
                        c.V0 = 100u;
                        c.T2 = 128u;
                        m.WriteU32(c.SP + 20u, c.V0);
                        m.WriteU32(c.SP + 24u, c.V0);
                        c.V0 = 35u;
                        m.WriteU32(c.SP + 28u, c.T2);
                        m.WriteU32(c.SP + 32u, c.V0);
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.V0 = 4294967221u;
                        m.WriteU32(c.SP + 36u, c.V0);
                        c.RA = 0x80108FA8u;
                        func_8005E630(c, m);
                        // Calls func_8010CEF4 with the other slot, this slot, the other entry's
                        // word at +28, 35 and three stack words of 128. The table address is
                        // rebuilt the same way as above, 80 bytes per slot.
                        c.A0 = c.S4 ^ 1u;
                        c.A1 = c.S4;
                        c.T1 = 128u;
                        c.T2 = c.T1;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V0 = c.V0 << 4;
                        m.WriteU32(c.SP + 20u, c.T2);
                        c.T2 = 2148335616u;
                        c.T2 = c.T2 + 25072u;
                        c.V0 = c.V0 + c.T2;
                        m.WriteU32(c.SP + 16u, c.T1);
                        m.WriteU32(c.SP + 24u, c.T1);
                        c.A2 = m.ReadU32(c.V0 + 28u);
                        c.A3 = 35u;
                        c.RA = 0x80108FE8u;
                        func_8010CEF4(c, m);
                        // Shifting left then arithmetically right by 16 sign-extends the low half
                        // of the slot index. For 0 and 1 this leaves the value unchanged before
                        // func_8010D8F4 receives it with 35.
                        c.A0 = c.S4 << 16;
                        c.A0 = (uint)((int)c.A0 >> 16);
                        c.A1 = 35u;
                        c.RA = 0x80108FF8u;
                        func_8010D8F4(c, m);
                        c.FP = c.FP + 1620u;
                        goto L_80108620;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1253u;
                    }
                    else
                    {
                        c.V0 = 1253u;
                        // Case 1259 at step 15 calls func_8010B5B4 with the slot, 0 and the S6
                        // address. It then clears a global counter 20696 below 0x800B0000, keeping
                        // that base in S2.
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 15u;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 69u;
                        }
                        else
                        {
                            c.V0 = 69u;
                            c.A0 = c.S4;
                            c.A1 = 0u;
                            c.T1 = 2148597760u;
                            c.A2 = c.T1 - 9152u;
                            c.RA = 0x8010902Cu;
                            func_8010B5B4(c, m);
                            c.V0 = 2148204544u;
                            m.WriteU32(c.V0 - 20696u, 0u);
                            c.S2 = c.V0;
                            // Each pass makes the same func_8004431C and func_800436F8 calls as
                            // case 1243. The exit test uses the counter read back from memory and
                            // incremented there, so starting from 0 the loop makes 15 passes if
                            // nothing else writes that word.
                            while (true)
                            {
                                c.RA = 0x80109040u;
                                func_8003246C(c, m);
                                c.S1 = c.V0 & 31u;
                                c.RA = 0x80109048u;
                                func_8003246C(c, m);
                                c.S0 = c.V0 & 63u;
                                c.S0 = 0u - c.S0;
                                c.RA = 0x80109054u;
                                func_8003246C(c, m);
                                m.WriteU32(c.SP + 16u, c.S0);
                                c.A0 = (uint)((short)m.ReadU16(c.S6 + 8u));
                                c.V0 = c.V0 & 31u;
                                m.WriteU32(c.SP + 20u, c.V0);
                                c.A1 = (uint)((short)m.ReadU16(c.S6 + 10u));
                                c.A2 = (uint)((short)m.ReadU16(c.S6 + 12u));
                                c.A3 = c.S1;
                                c.RA = 0x80109074u;
                                func_8004431C(c, m);
                                c.A0 = 64u;
                                c.A1 = c.A0;
                                c.A2 = c.A0;
                                c.RA = 0x80109084u;
                                func_800436F8(c, m);
                                c.V0 = m.ReadU32(c.S2 - 20696u);
                                c.V0 = c.V0 + 1u;
                                m.WriteU32(c.S2 - 20696u, c.V0);
                                c.V0 = (uint)((int)c.V0 < 15 ? 1 : 0);
                                if (c.V0 == 0u)
                                {
                                    break;
                                }
                                c.A0 = c.S4;
                            }
                            // After the passes, func_8010B6C4 receives the slot and the S6
                            // address.
                            c.A0 = c.S4;
                            c.T2 = 2148597760u;
                            c.A1 = c.T2 - 9152u;
                            c.RA = 0x801090ACu;
                            func_8010B6C4(c, m);
                            c.FP = c.FP + 1620u;
                            goto L_80108620;
                        }
                        // Step 69 is the only other step case 1259 handles. Any other step leaves
                        // the switch.
                        if (c.V1 != c.V0)
                        {
                            c.T1 = 2148204544u;
                            goto L_801085EC;
                        }
                        c.T1 = 2148204544u;
                        // Calls func_8007FB10 with the other slot's record, S6, the first word of
                        // the other slot's 80-byte table entry, and zeros. The index and stride
                        // arithmetic is the same as in case 1257.
                        c.S0 = c.S4 ^ 1u;
                        c.V0 = c.S0 << 3;
                        c.V0 = c.V0 - c.S0;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.S0;
                        c.A0 = c.V0 << 4;
                        c.A0 = c.A0 - c.V0;
                        c.A0 = c.A0 << 2;
                        c.T1 = c.T1 - 9852u;
                        c.A0 = c.A0 + c.T1;
                        c.A1 = c.S6;
                        c.V0 = c.S0 << 2;
                        c.V0 = c.V0 + c.S0;
                        c.V0 = c.V0 << 4;
                        c.T2 = 2148335616u;
                        c.T2 = c.T2 + 25072u;
                        c.V0 = c.V0 + c.T2;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        c.A2 = m.ReadU32(c.V0);
                        c.A3 = 0u;
                        c.RA = 0x80109114u;
                        func_8007FB10(c, m);
                        // (S4 ^ 1) + 1 times 1620 from the base 11472 below 0x800B0000 again
                        // addresses the other slot's record, since 11472 - 9852 = 1620. SP+108
                        // from that base gives this slot's record. If the other record's halfword
                        // at +8 is less than this record's, A2 = S6+8 - 500, otherwise S6+8 + 500.
                        // For example, with 100 against 300 the result is S6+8 - 500.
                        c.S0 = c.S0 + 1u;
                        c.V0 = c.S0 << 3;
                        c.V0 = c.V0 - c.S0;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.S0;
                        c.V1 = c.V0 << 4;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.T1 = 2148204544u;
                        c.T1 = c.T1 - 11472u;
                        c.V1 = c.V1 + c.T1;
                        c.T1 = 2148204544u;
                        c.T1 = c.T1 - 11472u;
                        c.T2 = m.ReadU32(c.SP + 108u);
                        c.V0 = (uint)((short)m.ReadU16(c.V1 + 8u));
                        c.A0 = c.T2 + c.T1;
                        c.V1 = (uint)((short)m.ReadU16(c.A0 + 8u));
                        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                        if (c.V0 != 0u)
                        {
                            c.V0 = (uint)((short)m.ReadU16(c.S6 + 8u));
                            c.A2 = c.V0 - 500u;
                        }
                        else
                        {
                            c.V0 = (uint)((short)m.ReadU16(c.S6 + 8u));
                            c.A2 = c.V0 + 500u;
                        }
                        // Clamps A2 between bounds from an 8-byte entry chosen by the global 20536
                        // below 0x800B0000. With a first halfword L and a second halfword H: if A2
                        // < -L it becomes -L + 50, and if A2 > H it becomes H - 50. With L = 1000
                        // and A2 = -1200 the result is -950.
                        c.V1 = 2148139008u;
                        c.V0 = 2148204544u;
                        c.V0 = m.ReadU32(c.V0 - 20536u);
                        c.V1 = c.V1 + 5968u;
                        c.V0 = c.V0 << 3;
                        c.A0 = c.V0 + c.V1;
                        c.V0 = (uint)((short)m.ReadU16(c.A0));
                        c.V1 = 0u - c.V0;
                        c.V0 = (uint)((int)c.A2 < (int)c.V1 ? 1 : 0);
                        if (c.V0 != 0u)
                        {
                            c.A2 = c.V1 + 50u;
                        }
                        else
                        {
                            c.V1 = (uint)((short)m.ReadU16(c.A0 + 2u));
                            c.V0 = (uint)((int)c.V1 < (int)c.A2 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.A0 = c.S4;
                                goto L_80108E34;
                            }
                            c.A0 = c.S4;
                            c.A2 = c.V1 - 50u;
                        }
                        c.A0 = c.S4;
                    L_80108E34:
                        c.A3 = (uint)((short)m.ReadU16(c.S6 + 10u));
                        c.V0 = (uint)((short)m.ReadU16(c.S6 + 12u));
                        c.A1 = c.S4;
                        goto L_80108E44;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1318u;
                    }
                    else
                    {
                        // Case 1253 at step 1 runs five passes like case 1252, but with offsets
                        // from -128 to 127 (mask 255, minus 128). It then writes the shared
                        // globals with 1 as the last value and rereads the step, so step 1 also
                        // goes on to the next block.
                        c.V0 = 1318u;
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        c.T2 = 1u;
                        if (c.V0 != c.T2)
                        {
                            c.V0 = c.V0 - 1u;
                        }
                        else
                        {
                            c.V0 = c.V0 - 1u;
                            c.A0 = c.S4;
                            c.A1 = c.T2;
                            c.T1 = 2148597760u;
                            c.A2 = c.T1 - 9152u;
                            c.RA = 0x80109210u;
                            func_8010B5B4(c, m);
                            c.S2 = 0u;
                            while (true)
                            {
                                c.S2 = c.S2 + 1u;
                                c.RA = 0x8010921Cu;
                                func_8003246C(c, m);
                                c.S1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                                c.V0 = c.V0 & 255u;
                                c.S1 = c.S1 + c.V0;
                                c.S1 = c.S1 - 128u;
                                c.RA = 0x80109230u;
                                func_8003246C(c, m);
                                c.S0 = (uint)((short)m.ReadU16(c.S6 + 10u));
                                c.V0 = c.V0 & 255u;
                                c.S0 = c.S0 + c.V0;
                                c.S0 = c.S0 - 128u;
                                c.RA = 0x80109244u;
                                func_8003246C(c, m);
                                c.A0 = c.S4;
                                c.A1 = c.S1;
                                c.A2 = c.S0;
                                c.A3 = (uint)((short)m.ReadU16(c.S6 + 12u));
                                c.V0 = c.V0 & 255u;
                                c.A3 = c.A3 + c.V0;
                                c.A3 = c.A3 - 128u;
                                c.RA = 0x80109264u;
                                func_8010CAD0(c, m);
                                c.V0 = (uint)((int)c.S2 < 5 ? 1 : 0);
                                if (c.V0 == 0u)
                                {
                                    break;
                                }
                                c.V0 = 2148204544u;
                            }
                            c.V0 = 2148204544u;
                            m.WriteU32(c.V0 - 22124u, 0u);
                            c.V0 = 2148204544u;
                            m.WriteU32(c.V0 - 19784u, c.S4);
                            c.V0 = 2148204544u;
                            c.T2 = 1u;
                            m.WriteU32(c.V0 - 19788u, c.T2);
                            c.V0 = m.ReadU32(c.S3 + 4u);
                            c.V0 = c.V0 - 1u;
                        }
                        // For steps 1 to 5 (step minus 1 below 5, unsigned), func_8010B5B4 is
                        // called with 1, followed by two passes with offsets from -32 to 31 (mask
                        // 63, minus 32).
                        c.V0 = (uint)(c.V0 < 5u ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.A0 = c.S4;
                        }
                        else
                        {
                            c.A0 = c.S4;
                            c.A1 = 1u;
                            c.T1 = 2148597760u;
                            c.A2 = c.T1 - 9152u;
                            c.RA = 0x801092B0u;
                            func_8010B5B4(c, m);
                            c.S2 = 0u;
                            do
                            {
                                c.S2 = c.S2 + 1u;
                                c.RA = 0x801092BCu;
                                func_8003246C(c, m);
                                c.S1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                                c.V0 = c.V0 & 63u;
                                c.S1 = c.S1 - 32u;
                                c.S1 = c.S1 + c.V0;
                                c.RA = 0x801092D0u;
                                func_8003246C(c, m);
                                c.S0 = (uint)((short)m.ReadU16(c.S6 + 10u));
                                c.V0 = c.V0 & 63u;
                                c.S0 = c.S0 - 32u;
                                c.S0 = c.S0 + c.V0;
                                c.RA = 0x801092E4u;
                                func_8003246C(c, m);
                                c.A0 = c.S4;
                                c.A1 = c.S1;
                                c.A2 = c.S0;
                                c.A3 = (uint)((short)m.ReadU16(c.S6 + 12u));
                                c.V0 = c.V0 & 63u;
                                c.A3 = c.A3 - 32u;
                                c.A3 = c.A3 + c.V0;
                                c.RA = 0x80109304u;
                                func_8010CAD0(c, m);
                                c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
                            } while (c.V0 != 0u);
                        }
                        // At step 9, case 1253 calls func_8007FB10 twice: first with this slot's
                        // record and this slot's table word 0, then with the other slot's record
                        // and table word 0. S0 keeps S6+8 as it was before the second call.
                        c.V1 = m.ReadU32(c.S3 + 4u);
                        c.V0 = 9u;
                        if (c.V1 != c.V0)
                        {
                            c.V0 = 10u;
                        }
                        else
                        {
                            c.V0 = 10u;
                            c.A0 = c.FP;
                            c.A1 = c.S6;
                            c.V0 = c.S4 << 2;
                            c.V0 = c.V0 + c.S4;
                            c.V0 = c.V0 << 4;
                            c.T2 = 2148335616u;
                            c.T2 = c.T2 + 25072u;
                            c.V0 = c.V0 + c.T2;
                            m.WriteU32(c.SP + 16u, 0u);
                            m.WriteU32(c.SP + 20u, 0u);
                            c.A2 = m.ReadU32(c.V0);
                            c.A3 = 0u;
                            c.RA = 0x80109354u;
                            func_8007FB10(c, m);
                            c.V1 = c.S4 ^ 1u;
                            c.V0 = c.V1 << 3;
                            c.V0 = c.V0 - c.V1;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 - c.V1;
                            c.A0 = c.V0 << 4;
                            c.A0 = c.A0 - c.V0;
                            c.A0 = c.A0 << 2;
                            c.T1 = 2148204544u;
                            c.T1 = c.T1 - 9852u;
                            c.A0 = c.A0 + c.T1;
                            c.A1 = c.S6;
                            c.V0 = c.V1 << 2;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 << 4;
                            c.T2 = 2148335616u;
                            c.T2 = c.T2 + 25072u;
                            c.V0 = c.V0 + c.T2;
                            m.WriteU32(c.SP + 16u, 0u);
                            m.WriteU32(c.SP + 20u, 0u);
                            c.A2 = m.ReadU32(c.V0);
                            c.S0 = (uint)((short)m.ReadU16(c.S6 + 8u));
                            c.A3 = 0u;
                            c.RA = 0x801093B4u;
                            func_8007FB10(c, m);
                            // Squares the change in S6+8 across the second call as a 64-bit
                            // product kept in LO and HI. It then writes the halfway point back to
                            // S6+8: the sum is sign-extended from 16 bits and halved by the
                            // arithmetic shift. With an old value of 100 and a new value of 300,
                            // the square is 40000 and S6+8 becomes 200.
                            c.V0 = (uint)((short)m.ReadU16(c.S6 + 8u));
                            c.V0 = c.V0 - c.S0;
                            long distanceSquared = (long)((int)c.V0) * (long)((int)c.V0);
                            c.LO = (uint)(distanceSquared);
                            c.HI = (uint)(distanceSquared >> 32);
                            c.V0 = (uint)m.ReadU16(c.S6 + 8u);
                            c.V0 = c.V0 + c.S0;
                            c.V0 = c.V0 << 16;
                            c.V0 = (uint)((int)c.V0 >> 17);
                            c.A0 = c.LO;
                            m.WriteU16(c.S6 + 8u, (ushort)c.V0);
                            c.RA = 0x801093E4u;
                            // SquareRoot0 receives the squared change in A0. Its result in V0 is
                            // then used as a non-negative size for the next steps.
                            SquareRoot0(c, m);
                            // Multiplies the root by 0x51EB851F and takes HI shifted right by 5.
                            // Subtracting the sign bit gives the root divided by 100, truncated
                            // toward zero. The chain 31q, 124q, 125q, 500q then makes A3 = 500 ×
                            // quotient, so a root of 250 gives quotient 2 and A3 = 1000.
                            c.V1 = 1374355456u;
                            c.V1 = c.V1 | 34079u;
                            c.A0 = c.S4;
                            c.A2 = 0u;
                            long scaledDistance = (long)((int)c.V0) * (long)((int)c.V1);
                            c.LO = (uint)(scaledDistance);
                            c.HI = (uint)(scaledDistance >> 32);
                            c.V1 = 6000u;
                            c.T1 = 3u;
                            c.T2 = 128u;
                            m.WriteU32(c.SP + 16u, c.V1);
                            c.V1 = 12u;
                            m.WriteU32(c.SP + 32u, c.V1);
                            c.V1 = 4294967221u;
                            m.WriteU32(c.SP + 20u, c.T1);
                            m.WriteU32(c.SP + 24u, c.T2);
                            m.WriteU32(c.SP + 28u, c.T1);
                            // A1 reads S6+8 after the halfway write, so func_8005E630 receives the
                            // new midpoint, 0 and the scaled A3. Its stack words are 6000, 3, 128,
                            // 3, 12 and -75.
                            c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                            c.V0 = (uint)((int)c.V0 >> 31);
                            m.WriteU32(c.SP + 36u, c.V1);
                            c.T0 = c.HI;
                            c.V1 = (uint)((int)c.T0 >> 5);
                            c.V0 = c.V1 - c.V0;
                            c.A3 = c.V0 << 5;
                            c.A3 = c.A3 - c.V0;
                            c.A3 = c.A3 << 2;
                            c.A3 = c.A3 + c.V0;
                            c.A3 = c.A3 << 2;
                            c.RA = 0x80109450u;
                            func_8005E630(c, m);
                            // Reloads the step and tests it against 10. When arriving from step 9,
                            // the test fails and the slot leaves without the step-10 work.
                            c.V1 = m.ReadU32(c.S3 + 4u);
                            c.V0 = 10u;
                        }
                        if (c.V1 != c.V0)
                        {
                            c.A0 = c.FP;
                            goto L_801085EC;
                        }
                        // At step 10, case 1253 calls func_8007FB10 with -300 and -40, then
                        // func_80109AF0 with 0 at SP+16. It then makes an indirect call through
                        // Dispatcher to the routine at 0x8010C440 with the slot in A0.
                        c.A0 = c.FP;
                        c.A1 = c.S6;
                        c.A2 = 16u;
                        c.A3 = 4294966996u;
                        c.T2 = 4294967256u;
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, c.T2);
                        c.RA = 0x8010947Cu;
                        func_8007FB10(c, m);
                        c.A1 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        m.WriteU32(c.SP + 16u, 0u);
                        c.A2 = (uint)((short)m.ReadU16(c.S6 + 10u));
                        c.A3 = (uint)((short)m.ReadU16(c.S6 + 12u));
                        c.A0 = c.S4;
                        c.RA = 0x80109494u;
                        func_80109AF0(c, m);
                        c.A0 = c.S4;
                        c.RA = 0x8010949Cu;
                        Dispatcher.Call(c, m, 0x8010C440u);
                        c.FP = c.FP + 1620u;
                        goto L_80108620;
                    }
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 1214u;
                        goto L_801088B4;
                    }
                    c.V0 = 1214u;
                    // Case 1318 acts only at step 69. It repeats the case-1259 step-69 work,
                    // including the ±500 choice and the clamp, but passes the other slot as A1 to
                    // func_8010B858.
                    c.V1 = m.ReadU32(c.S3 + 4u);
                    c.V0 = 69u;
                    if (c.V1 != c.V0)
                    {
                        c.T1 = 2148204544u;
                        goto L_801085EC;
                    }
                    c.T1 = 2148204544u;
                    c.S0 = c.S4 ^ 1u;
                    c.V0 = c.S0 << 3;
                    c.V0 = c.V0 - c.S0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S0;
                    c.A0 = c.V0 << 4;
                    c.A0 = c.A0 - c.V0;
                    c.A0 = c.A0 << 2;
                    c.T1 = c.T1 - 9852u;
                    c.A0 = c.A0 + c.T1;
                    c.A1 = c.S6;
                    c.V0 = c.S0 << 2;
                    c.V0 = c.V0 + c.S0;
                    c.V0 = c.V0 << 4;
                    c.T2 = 2148335616u;
                    c.T2 = c.T2 + 25072u;
                    c.V0 = c.V0 + c.T2;
                    m.WriteU32(c.SP + 16u, 0u);
                    m.WriteU32(c.SP + 20u, 0u);
                    c.A2 = m.ReadU32(c.V0);
                    c.A3 = 0u;
                    c.RA = 0x80109514u;
                    func_8007FB10(c, m);
                    c.S0 = c.S0 + 1u;
                    c.V0 = c.S0 << 3;
                    c.V0 = c.V0 - c.S0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.S0;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.T1 = 2148204544u;
                    c.T1 = c.T1 - 11472u;
                    c.V1 = c.V1 + c.T1;
                    c.T1 = 2148204544u;
                    c.T1 = c.T1 - 11472u;
                    c.T2 = m.ReadU32(c.SP + 108u);
                    c.V0 = (uint)((short)m.ReadU16(c.V1 + 8u));
                    c.A0 = c.T2 + c.T1;
                    c.V1 = (uint)((short)m.ReadU16(c.A0 + 8u));
                    c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        c.V0 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.A2 = c.V0 - 500u;
                    }
                    else
                    {
                        c.V0 = (uint)((short)m.ReadU16(c.S6 + 8u));
                        c.A2 = c.V0 + 500u;
                    }
                    c.V1 = 2148139008u;
                    c.V0 = 2148204544u;
                    c.V0 = m.ReadU32(c.V0 - 20536u);
                    c.V1 = c.V1 + 5968u;
                    c.V0 = c.V0 << 3;
                    c.A0 = c.V0 + c.V1;
                    c.V0 = (uint)((short)m.ReadU16(c.A0));
                    c.V1 = 0u - c.V0;
                    c.V0 = (uint)((int)c.A2 < (int)c.V1 ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        c.A2 = c.V1 + 50u;
                    }
                    else
                    {
                        c.V1 = (uint)((short)m.ReadU16(c.A0 + 2u));
                        c.V0 = (uint)((int)c.V1 < (int)c.A2 ? 1 : 0);
                        if (c.V0 == 0u)
                        {
                            c.A0 = c.S4;
                            goto L_80109000;
                        }
                        c.A0 = c.S4;
                        c.A2 = c.V1 - 50u;
                    }
                    c.A0 = c.S4;
                L_80109000:
                    c.A3 = (uint)((short)m.ReadU16(c.S6 + 10u));
                    c.V0 = (uint)((short)m.ReadU16(c.S6 + 12u));
                    c.A1 = c.S4 ^ 1u;
                L_80108E44:
                    m.WriteU32(c.SP + 16u, c.V0);
                    c.RA = 0x801095E8u;
                    func_8010B858(c, m);
                    c.FP = c.FP + 1620u;
                    goto L_80108620;
                L_801088B4:
                    if (c.V1 == c.V0)
                    {
                        // At step 0, case 1214 fills this slot's 14-byte record. It derives a sign
                        // from the same +16 halfword used at the top of the pass, here reached
                        // through the SP+108 offset.
                        c.V0 = m.ReadU32(c.S3 + 4u);
                        if (c.V0 != 0u)
                        {
                            c.T1 = 2148204544u;
                        }
                        else
                        {
                            c.T1 = 2148204544u;
                            c.T2 = m.ReadU32(c.SP + 108u);
                            c.T1 = c.T1 - 11472u;
                            c.V0 = c.T2 + c.T1;
                            c.V0 = (uint)m.ReadU16(c.V0 + 16u);
                            c.V0 = c.V0 & 4095u;
                            c.V0 = c.V0 - 2048u;
                            // For a non-negative sign: S7 = 3097, S5 = -2186, A0 = -3114.
                            // Otherwise S7 = -3097, A0 = 3114 and S5 stays -2186. Then S1 = A0 -
                            // S7 = ∓6211, and S2 = -483 - S5 = 1703 in both cases.
                            if ((int)c.V0 >= 0)
                            {
                                c.S7 = 3097u;
                            }
                            else
                            {
                                c.S7 = 3097u;
                                c.S7 = 4294964199u;
                                c.S5 = 4294965110u;
                                c.A0 = 3114u;
                                goto L_80109338;
                            }
                            c.S5 = 4294965110u;
                            c.A0 = 4294964182u;
                        L_80109338:
                            c.V1 = 4294966813u;
                            c.S1 = c.A0 - c.S7;
                            c.A0 = c.S1;
                            c.S2 = c.V1 - c.S5;
                            c.A1 = c.S2;
                            c.V0 = 2148597760u;
                            // S0 addresses this slot's 14-byte record, 9080 below 0x80110000 plus
                            // SP+104. Its halfword at +4 is reset to 0 before any other field is
                            // filled.
                            c.T2 = m.ReadU32(c.SP + 104u);
                            c.V0 = c.V0 - 9080u;
                            c.S0 = c.T2 + c.V0;
                            m.WriteU16(c.S0 + 4u, (ushort)0u);
                            c.RA = 0x80109670u;
                            // ratan2 receives S1 and S2, and its negated result is stored at +0.
                            // The two squares are then added and passed to SquareRoot0, whose
                            // result A1 serves as the length.
                            ratan2(c, m);
                            long ySquared = (long)((int)c.S2) * (long)((int)c.S2);
                            c.LO = (uint)(ySquared);
                            c.HI = (uint)(ySquared >> 32);
                            c.V1 = c.LO;
                            long xSquared = (long)((int)c.S1) * (long)((int)c.S1);
                            c.LO = (uint)(xSquared);
                            c.HI = (uint)(xSquared >> 32);
                            c.V0 = 0u - c.V0;
                            m.WriteU16(c.S0 + 0u, (ushort)c.V0);
                            c.T0 = c.LO;
                            c.A0 = c.V1 + c.T0;
                            c.RA = 0x80109698u;
                            SquareRoot0(c, m);
                            c.A1 = c.V0;
                            // A2 is the length divided by 64, truncated toward zero: 63 is added
                            // before the arithmetic shift when the length is negative. This value
                            // is stored at +2 and bounds the later steps.
                            if ((int)c.A1 >= 0)
                            {
                                c.A2 = c.A1;
                            }
                            else
                            {
                                c.A2 = c.A1;
                                c.A2 = c.A1 + 63u;
                            }
                            // Scales S1 by 4096 and divides by the length, keeping the quotient in
                            // LO and the remainder in HI. The division is skipped when the divisor
                            // is 0, and given a fixed result for int.MinValue / -1, because both
                            // would throw in .NET.
                            c.A0 = c.S1 << 12;
                            if (c.A1 != 0u)
                            {
                                if (c.A0 == 2147483648u && c.A1 == 4294967295u)
                                {
                                    c.LO = 2147483648u;
                                    c.HI = 0u;
                                }
                                else
                                {
                                    c.LO = (uint)((int)c.A0 / (int)c.A1);
                                    c.HI = (uint)((int)c.A0 % (int)c.A1);
                                }
                            }
                            // Bios.Break runs for the same two cases the division guards against:
                            // a zero divisor, and int.MinValue divided by -1.
                            if (c.A1 == 0u)
                            {
                                Bios.Break(c, m);
                            }
                            c.At = 4294967295u;
                            if (c.A1 != c.At)
                            {
                                c.At = 2147483648u;
                            }
                            else
                            {
                                c.At = 2147483648u;
                                if (c.A0 == c.At)
                                {
                                    Bios.Break(c, m);
                                }
                            }
                            c.A0 = c.LO;
                            // Repeats the scaled division for S2. For S1 = -6211, S2 = 1703 and a
                            // length near 6440, the results are about -3950 and 1083, a direction
                            // whose size is close to 4096.
                            c.V1 = c.S2 << 12;
                            if (c.A1 != 0u)
                            {
                                if (c.V1 == 2147483648u && c.A1 == 4294967295u)
                                {
                                    c.LO = 2147483648u;
                                    c.HI = 0u;
                                }
                                else
                                {
                                    c.LO = (uint)((int)c.V1 / (int)c.A1);
                                    c.HI = (uint)((int)c.V1 % (int)c.A1);
                                }
                            }
                            if (c.A1 == 0u)
                            {
                                Bios.Break(c, m);
                            }
                            c.At = 4294967295u;
                            if (c.A1 != c.At)
                            {
                                c.At = 2147483648u;
                            }
                            else
                            {
                                c.At = 2147483648u;
                                if (c.V1 == c.At)
                                {
                                    Bios.Break(c, m);
                                }
                            }
                            c.V1 = c.LO;
                            // Writes +2 = length/64, +10 = S7, +12 = S5, +6 = x direction and +8 =
                            // y direction. Together with +0 and +4 this fills all seven halfwords
                            // of the 14-byte record.
                            c.V0 = (uint)((int)c.A2 >> 6);
                            m.WriteU16(c.S0 + 2u, (ushort)c.V0);
                            m.WriteU16(c.S0 + 10u, (ushort)c.S7);
                            m.WriteU16(c.S0 + 12u, (ushort)c.S5);
                            m.WriteU16(c.S0 + 6u, (ushort)c.A0);
                            m.WriteU16(c.S0 + 8u, (ushort)c.V1);
                        }
                        // From step 11 onward, the point calls run only while the step is not more
                        // than the stored +2 value plus 11. Steps below 11 skip them.
                        c.A0 = m.ReadU32(c.S3 + 4u);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 != 0u)
                        {
                            c.V0 = 2148597760u;
                        }
                        else
                        {
                            c.V0 = 2148597760u;
                            c.T1 = m.ReadU32(c.SP + 104u);
                            c.V0 = c.V0 - 9080u;
                            c.V1 = c.T1 + c.V0;
                            c.V0 = (uint)((short)m.ReadU16(c.V1 + 2u));
                            c.V0 = c.V0 + 11u;
                            c.V0 = (uint)((int)c.V0 < (int)c.A0 ? 1 : 0);
                            if (c.V0 == 0u)
                            {
                                c.S1 = 0u;
                                c.S0 = c.V1;
                                // Runs three passes over the same record; S0 is not advanced. Each
                                // pass multiplies both direction halfwords by the counter at +4,
                                // shifts left 6 then arithmetically right 12 (dividing by 64 when
                                // no bits are lost), and adds +10 or +12. func_8010D7BC then
                                // receives the slot, both sums, the angle at +0 and 45 on the
                                // stack. A direction of 4096 with counter 2 adds 128.
                                do
                                {
                                    c.V0 = (uint)((short)m.ReadU16(c.S0 + 6u));
                                    c.V1 = (uint)((short)m.ReadU16(c.S0 + 4u));
                                    long xStep = (long)((int)c.V0) * (long)((int)c.V1);
                                    c.LO = (uint)(xStep);
                                    c.HI = (uint)(xStep >> 32);
                                    c.T3 = c.LO;
                                    c.V0 = (uint)((short)m.ReadU16(c.S0 + 8u));
                                    long yStep = (long)((int)c.V0) * (long)((int)c.V1);
                                    c.LO = (uint)(yStep);
                                    c.HI = (uint)(yStep >> 32);
                                    c.A0 = c.S4;
                                    c.T0 = (uint)((short)m.ReadU16(c.S0 + 12u));
                                    c.A3 = (uint)((short)m.ReadU16(c.S0 + 0u));
                                    c.V0 = 45u;
                                    c.A1 = c.T3 << 6;
                                    c.V1 = (uint)((short)m.ReadU16(c.S0 + 10u));
                                    c.A1 = (uint)((int)c.A1 >> 12);
                                    m.WriteU32(c.SP + 16u, c.V0);
                                    c.A1 = c.A1 + c.V1;
                                    c.A2 = c.LO;
                                    c.A2 = c.A2 << 6;
                                    c.A2 = (uint)((int)c.A2 >> 12);
                                    c.A2 = c.A2 + c.T0;
                                    c.RA = 0x801097BCu;
                                    func_8010D7BC(c, m);
                                    // Increments the counter at +4 after each call, so every
                                    // qualifying step advances it by three.
                                    c.V0 = (uint)m.ReadU16(c.S0 + 4u);
                                    c.S1 = c.S1 + 1u;
                                    c.V0 = c.V0 + 1u;
                                    m.WriteU16(c.S0 + 4u, (ushort)c.V0);
                                    c.V0 = (uint)((int)c.S1 < 3 ? 1 : 0);
                                } while (c.V0 != 0u);
                            }
                        }
                    }
                }
            L_801085EC:
                c.FP = c.FP + 1620u;
            L_80108620:
                c.S4 = c.S4 + 1u;
                c.V0 = (uint)((int)c.S4 < 2 ? 1 : 0);
                c.T1 = m.ReadU32(c.SP + 104u);
                c.T2 = m.ReadU32(c.SP + 108u);
                c.T1 = c.T1 + 14u;
                c.T2 = c.T2 + 1620u;
                m.WriteU32(c.SP + 104u, c.T1);
                if (c.V0 == 0u)
                {
                    break;
                }
                // The new SP+108 is stored before the loop repeats, and again after it ends.
                m.WriteU32(c.SP + 108u, c.T2);
            }
            m.WriteU32(c.SP + 108u, c.T2);
            // Reloads RA, FP and S0–S7 from the frame and releases the 152 bytes, so the caller
            // gets back the register values it had before the call.
            c.RA = m.ReadU32(c.SP + 148u);
            c.FP = m.ReadU32(c.SP + 144u);
            c.S7 = m.ReadU32(c.SP + 140u);
            c.S6 = m.ReadU32(c.SP + 136u);
            c.S5 = m.ReadU32(c.SP + 132u);
            c.S4 = m.ReadU32(c.SP + 128u);
            c.S3 = m.ReadU32(c.SP + 124u);
            c.S2 = m.ReadU32(c.SP + 120u);
            c.S1 = m.ReadU32(c.SP + 116u);
            c.S0 = m.ReadU32(c.SP + 112u);
            c.SP = c.SP + 152u;
        }
    }
}
