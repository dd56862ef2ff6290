/*
 * Routines that run on an emulated MIPS register file (CpuContext) and byte-addressed IMemory.
 * They take arguments in A0–A3, return in V0, and save S registers and RA in a stack frame that
 * they pop before returning. Several of them read a table of 1620-byte records at 0x800AD330 +
 * (index+1)*1620 and test the signed halfword at offset 1030 as a record type. The first routine
 * updates one object in place, two sweep five 1580-byte slots, two test or dispatch on a fixed set
 * of ID values read from a record, and the last branches through a jump table in memory chosen by
 * a global word.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;
namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Updates the object whose address arrives in A0 (kept in S1). It fills a stack buffer at
        /// SP+24 through func_8007FB10 and copies three halfwords from it into the object. It then
        /// passes three reduced values to func_8006D58C, flips a shared add/subtract flag, and
        /// bumps a counter that triggers func_80043B50 once it reaches the object's limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8005FCD0(CpuContext state, IMemory memory)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8005FCD0);
            // The frame is 104 bytes. RA, S2, S1 and S0 sit at SP+100 down to SP+88, the call's
            // stack arguments at SP+16 and SP+20, and the buffer at SP+24.
            state.SP = state.SP - 104;
            memory.WriteU32(state.SP + 92, state.S1);
            state.S1 = state.A0;
            // A0 first holds the constant 0x66666667 for the multiply below; the register is
            // reused as the record pointer before the call.
            state.A0 = 1717960704;
            state.A0 = state.A0 | 26215;
            state.A1 = state.SP + 24;
            memory.WriteU32(state.SP + 100, state.RA);
            memory.WriteU32(state.SP + 96, state.S2);
            memory.WriteU32(state.SP + 88, state.S0);
            // A2 is the signed halfword at object+52, used as the index into two tables: the
            // 1620-byte record table and an 80-byte table.
            state.A2 = (uint)((short)memory.ReadU16(state.S1 + 52));
            // The halfword at +32 is sign-extended through the <<16 / >>16 pair into S2. It is
            // both the counter limit checked at the end and the dividend of the divide-by-10.
            state.T0 = (uint)(memory.ReadU16(state.S1 + 32));
            state.A3 = 0;
            // The two zero words at SP+16 and SP+20 are the fifth and sixth arguments of
            // func_8007FB10, since only four arguments travel in registers.
            memory.WriteU32(state.SP + 16, 0);
            memory.WriteU32(state.SP + 20, 0);
            state.T0 = state.T0 << 16;
            state.S2 = (uint)(((int)state.T0) >> 16);
            // The shift-subtract chain forms 27*A2 and then V1 = 1620*A2 (27*16-27 = 405, times 4
            // = 1620). Example: A2 = 2 gives 3240.
            state.V0 = state.A2 << 3;
            state.V0 = state.V0 - state.A2;
            state.V0 = state.V0 << 2;
            state.V0 = state.V0 - state.A2;
            state.V1 = state.V0 << 4;
            state.V1 = state.V1 - state.V0;
            state.V1 = state.V1 << 2;
            // This is the signed 64-bit product with 0x66666667. HI >> 2 minus the sign word T0
            // equals S2 / 10 rounded toward zero. Example: S2 = 25 gives HI 10, >>2 = 2, minus 0 =
            // 2; S2 = -25 gives HI -11, >>2 = -3, minus -1 = -2.
            long mult5Result = ((long)(int)state.S2) * ((long)(int)state.A0);
            state.LO = (uint)(mult5Result);
            state.HI = (uint)(mult5Result >> 32);
            // A0 = 0x800AD984 + 1620*A2, which is the same record the other routines reach as
            // 0x800AD330 + (A2+1)*1620.
            state.A0 = 2148204544;
            state.A0 = state.A0 - 9852;
            state.A0 = state.V1 + state.A0;
            // V0 = 0x800D61F0 + 80*A2; the word at its offset 28 becomes the third argument of the
            // call.
            state.V1 = 2148335616;
            state.V1 = state.V1 + 25072;
            state.V0 = state.A2 << 2;
            state.V0 = state.V0 + state.A2;
            state.V0 = state.V0 << 4;
            state.V0 = state.V0 + state.V1;
            // T0 becomes 0 or all ones according to the sign of the limit; subtracting it rounds
            // the quotient toward zero.
            state.T0 = (uint)(((int)state.T0) >> 31);
            state.A2 = memory.ReadU32(state.V0 + 28);
            state.T1 = state.HI;
            state.S0 = (uint)(((int)state.T1) >> 2);
            state.S0 = state.S0 - state.T0;
            // The quotient is truncated to a signed 16-bit value and kept in S0 across the call,
            // to be used as a shift count.
            state.S0 = state.S0 << 16;
            state.S0 = (uint)(((int)state.S0) >> 16);
            // RA is set, before each call, to the address that follows that call in the emulated
            // program.
            state.RA = 2147876212;
            // The call gets A0 = record, A1 = buffer at SP+24, A2 = the word from the 80-byte
            // table and A3 = 0. The halfwords at buffer offsets 8, 10 and 12 are read back
            // afterwards.
            func_8007FB10(state, memory);
            // The A registers are caller-saved in this convention, so the object pointer is
            // reloaded from S1.
            state.A0 = state.S1;
            state.V1 = (uint)((short)memory.ReadU16(state.S1 + 38));
            state.V0 = (uint)(memory.ReadU16(state.SP + 32));
            state.T0 = (uint)((short)memory.ReadU16(state.S1 + 40));
            state.A3 = (uint)((short)memory.ReadU16(state.S1 + 42));
            // Each of the halfwords at +38, +40 and +42 is reduced to v - (v >> S0), an arithmetic
            // shift with the count masked to 5 bits. Example: v = 100 with S0 = 2 gives 100 - 25 =
            // 75; S0 = 0 gives 0.
            state.A1 = (uint)(((int)state.V1) >> ((int)state.S0 & 31));
            state.A1 = state.V1 - state.A1;
            state.A2 = (uint)(((int)state.T0) >> ((int)state.S0 & 31));
            state.A2 = state.T0 - state.A2;
            // Interleaved with the arithmetic, the buffer halfwords at SP+32, SP+34 and SP+36 are
            // copied to object +8, +10 and +12.
            memory.WriteU16(state.S1 + 8, (UInt16)(state.V0));
            state.V0 = (uint)(memory.ReadU16(state.SP + 34));
            state.S0 = (uint)(((int)state.A3) >> ((int)state.S0 & 31));
            memory.WriteU16(state.S1 + 10, (UInt16)(state.V0));
            state.V0 = (uint)(memory.ReadU16(state.SP + 36));
            state.A3 = state.A3 - state.S0;
            memory.WriteU16(state.S1 + 12, (UInt16)(state.V0));
            state.RA = 2147876280;
            // func_8006D58C receives the object in A0 and the three reduced values in A1, A2 and
            // A3.
            func_8006D58C(state, memory);
            // The word at GP+1528 is a single flag shared by every object this runs on, and each
            // call flips it between 0 and 1.
            state.V0 = memory.ReadU32(state.GP + 1528);
            if (state.V0 != 0)
            {
                state.V1 = 1;
            }
            else
            {
                // When the flag is clear, it is set to 1 and +36 is added to +18. Consecutive
                // calls therefore alternate direction: +18 = 100 with +36 = 4 gives 104, then 100
                // on the next call if the flag was not touched in between.
                state.V1 = 1;
                state.V0 = (uint)(memory.ReadU16(state.S1 + 18));
                state.A0 = (uint)(memory.ReadU16(state.S1 + 36));
                memory.WriteU32(state.GP + 1528, state.V1);
                state.V0 = state.V0 + state.A0;
                goto L_800600D8;
            }
            // When the flag was nonzero, it is cleared and the halfword at +18 moves down by the
            // halfword at +36.
            state.V0 = (uint)(memory.ReadU16(state.S1 + 18));
            state.V1 = (uint)(memory.ReadU16(state.S1 + 36));
            memory.WriteU32(state.GP + 1528, 0);
            state.V0 = state.V0 - state.V1;
        L_800600D8:
            memory.WriteU16(state.S1 + 18, (UInt16)(state.V0));
            // The halfword counter at +24 is incremented and stored, then compared as a signed
            // value against the limit S2.
            state.V0 = (uint)(memory.ReadU16(state.S1 + 24));
            state.V0 = state.V0 + 1;
            memory.WriteU16(state.S1 + 24, (UInt16)(state.V0));
            state.V0 = state.V0 << 16;
            state.V0 = (uint)(((int)state.V0) >> 16);
            state.V0 = (((int)state.V0) < ((int)state.S2)) ? 1u : 0u;
            // A counter at or above the limit calls func_80043B50 with the object in A0. Example:
            // with limit 3, the counter goes from 2 to 3, 3 < 3 is false, so the call is made.
            // With a limit of 0 or less, it fires whenever the updated counter is not negative.
            if (state.V0 == 0)
            {
                state.A0 = state.S1;
                state.RA = 2147876380;
                func_80043B50(state, memory);
            }
            // Restores the saved registers and pops the 104-byte frame.
            state.RA = memory.ReadU32(state.SP + 100);
            state.S2 = memory.ReadU32(state.SP + 96);
            state.S1 = memory.ReadU32(state.SP + 92);
            state.S0 = memory.ReadU32(state.SP + 88);
            state.SP = state.SP + 104;
            return;
        }
        /// <summary>
        /// Walks five 1580-byte slots starting at 0x800B3288, with S1 counting 0 to 4. For each
        /// slot, the signed halfword at +1522 selects the record 0x800AD330 + (index+1)*1620.
        /// Record type 10 and type 6 each compare the slot's word at +1212 with an element of a
        /// 44-byte array at 0x800B2BA8 and act on a match. Every slot ends with its halfword at
        /// +1532 and its byte at +1516 cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005FE34(CpuContext state, IMemory memory)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8005FE34);
            // The 40-byte frame saves S0–S4 and RA, all callee-saved, so the slot pointer and
            // counter survive the calls inside the loop.
            state.SP = state.SP - 40;
            memory.WriteU32(state.SP + 20, state.S1);
            state.S1 = 0;
            state.V0 = 2148204544;
            memory.WriteU32(state.SP + 32, state.S4);
            // The bases are S4 = record table 0x800AD330, S3 = 0x800DD988 (which holds the two
            // array indices read at +220 and +180), S2 = the 44-byte array at 0x800B2BA8, and S0 =
            // the first slot at 0x800B3288.
            state.S4 = state.V0 - 11472;
            state.V0 = 2148401152;
            memory.WriteU32(state.SP + 28, state.S3);
            state.S3 = state.V0 - 9848;
            state.V0 = 2148204544;
            memory.WriteU32(state.SP + 24, state.S2);
            state.S2 = state.V0 + 11176;
            state.V0 = 2148204544;
            memory.WriteU32(state.SP + 16, state.S0);
            state.S0 = state.V0 + 12936;
            memory.WriteU32(state.SP + 36, state.RA);
        L_8005FEA8:
            state.V1 = (uint)((short)memory.ReadU16(state.S0 + 1522));
            // (index+1)*1620 is built by shifts. Example: index 0 gives 1620, so A0 points at
            // record 1 of the table; index -1 points at the table base.
            state.V1 = state.V1 + 1;
            state.V0 = state.V1 << 3;
            state.V0 = state.V0 - state.V1;
            state.V0 = state.V0 << 2;
            state.V0 = state.V0 - state.V1;
            state.V1 = state.V0 << 4;
            state.V1 = state.V1 - state.V0;
            state.V1 = state.V1 << 2;
            state.A0 = state.V1 + state.S4;
            state.V1 = (uint)((short)memory.ReadU16(state.A0 + 1030));
            state.V0 = 10;
            // For type 10, the slot matches when its word at +1212 equals 0x800B2BA8 + 44*(word at
            // S3+220).
            if (state.V1 == state.V0)
            {
                state.V0 = memory.ReadU32(state.S3 + 220);
                // 44*V0 is built by shifts as 3V0, 12V0, 11V0, 44V0. Example: V0 = 2 gives 88, so
                // the compared address is 0x800B2C00.
                state.V1 = state.V0 << 1;
                state.V1 = state.V1 + state.V0;
                state.V1 = state.V1 << 2;
                state.V1 = state.V1 - state.V0;
                state.V1 = state.V1 << 2;
                state.V0 = memory.ReadU32(state.S0 + 1212);
                state.V1 = state.V1 + state.S2;
                if (state.V0 == state.V1)
                {
                    // On a match, clears the record's halfword at +1510 and calls func_8006193C
                    // with the slot number (0 to 4) in A0.
                    memory.WriteU16(state.A0 + 1510, (UInt16)(0));
                    state.A0 = state.S1;
                    state.RA = 2147876584;
                    func_8006193C(state, memory);
                }
            }
            // The index is read again after any call above. A0 keeps the raw index (without the
            // +1) for the choice of global word below.
            state.A0 = (uint)((short)memory.ReadU16(state.S0 + 1522));
            state.V0 = state.A0 + 1;
            state.V1 = state.V0 << 3;
            state.V1 = state.V1 - state.V0;
            state.V1 = state.V1 << 2;
            state.V1 = state.V1 - state.V0;
            state.V0 = state.V1 << 4;
            state.V0 = state.V0 - state.V1;
            state.V0 = state.V0 << 2;
            state.V0 = state.V0 + state.S4;
            state.V1 = (uint)((short)memory.ReadU16(state.V0 + 1030));
            state.V0 = 6;
            // Type 6 uses the array index at S3+180, and it acts only when the slot's byte at
            // +1516 is also nonzero.
            if (state.V1 == state.V0)
            {
                state.V0 = memory.ReadU32(state.S3 + 180);
                state.V1 = state.V0 << 1;
                state.V1 = state.V1 + state.V0;
                state.V1 = state.V1 << 2;
                state.V1 = state.V1 - state.V0;
                state.V1 = state.V1 << 2;
                state.V0 = memory.ReadU32(state.S0 + 1212);
                state.V1 = state.V1 + state.S2;
                if (state.V0 == state.V1)
                {
                    state.V0 = (uint)(memory.ReadU8(state.S0 + 1516));
                    if (state.V0 != 0)
                    {
                        // Stores -1 into GP+1996 when the slot's index is 0, and into GP+2000
                        // otherwise.
                        if (state.A0 != 0)
                        {
                            state.V0 = 0xFFFFFFFF;
                        }
                        else
                        {
                            state.V0 = 0xFFFFFFFF;
                            memory.WriteU32(state.GP + 1996, state.V0);
                            goto L_8005FFA0;
                        }
                        memory.WriteU32(state.GP + 2000, state.V0);
                    L_8005FFA0:
                        state.V0 = (uint)((short)memory.ReadU16(state.S0 + 1522));
                        state.V1 = 2148204544;
                        state.V1 = state.V1 - 21584;
                        state.V0 = state.V0 + 1;
                        state.V0 = state.V0 << 1;
                        state.V0 = state.V0 + state.V1;
                        state.A0 = (uint)((short)memory.ReadU16(state.V0));
                        state.RA = 2147876764;
                        func_80066DD8(state, memory);
                    }
                }
            }
            // This clearing happens whether or not either type matched, so the +1516 byte set
            // elsewhere lasts only until the next sweep.
            memory.WriteU16(state.S0 + 1532, (UInt16)(0));
            memory.WriteU8(state.S0 + 1516, (byte)(0));
            // The loop stops after slot 4. The slot pointer is advanced once more on exit, but S0
            // is then restored from the frame.
            state.S1 = state.S1 + 1;
            state.V0 = (((int)state.S1) < 5) ? 1u : 0u;
            if (state.V0 == 0)
            {
                goto L_8006006C;
            }
            state.S0 = state.S0 + 1580;
            goto L_8005FEA8;
        L_8006006C:
            state.S0 = state.S0 + 1580;
            state.RA = memory.ReadU32(state.SP + 36);
            state.S4 = memory.ReadU32(state.SP + 32);
            state.S3 = memory.ReadU32(state.SP + 28);
            state.S2 = memory.ReadU32(state.SP + 24);
            state.S1 = memory.ReadU32(state.SP + 20);
            state.S0 = memory.ReadU32(state.SP + 16);
            state.SP = state.SP + 40;
            return;
        }
        /// <summary>
        /// Runs the same five-slot sweep with the same type 10 and type 6 handling as
        /// func_8005FE34. The difference is that a slot's +1532 halfword and +1516 byte are cleared
        /// only when func_80056C3C, called with the slot address, returns 0 in the low byte of V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005FFD4(CpuContext state, IMemory memory)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8005FFD4);
            state.SP = state.SP - 40;
            memory.WriteU32(state.SP + 20, state.S1);
            state.S1 = 0;
            state.V0 = 2148204544;
            memory.WriteU32(state.SP + 32, state.S4);
            state.S4 = state.V0 - 11472;
            state.V0 = 2148401152;
            memory.WriteU32(state.SP + 28, state.S3);
            state.S3 = state.V0 - 9848;
            state.V0 = 2148204544;
            memory.WriteU32(state.SP + 24, state.S2);
            state.S2 = state.V0 + 11176;
            state.V0 = 2148204544;
            memory.WriteU32(state.SP + 16, state.S0);
            state.S0 = state.V0 + 12936;
            memory.WriteU32(state.SP + 36, state.RA);
        L_80060048:
            state.V1 = (uint)((short)memory.ReadU16(state.S0 + 1522));
            state.V1 = state.V1 + 1;
            state.V0 = state.V1 << 3;
            state.V0 = state.V0 - state.V1;
            state.V0 = state.V0 << 2;
            state.V0 = state.V0 - state.V1;
            state.V1 = state.V0 << 4;
            state.V1 = state.V1 - state.V0;
            state.V1 = state.V1 << 2;
            state.A0 = state.V1 + state.S4;
            state.V1 = (uint)((short)memory.ReadU16(state.A0 + 1030));
            state.V0 = 10;
            if (state.V1 == state.V0)
            {
                state.V0 = memory.ReadU32(state.S3 + 220);
                state.V1 = state.V0 << 1;
                state.V1 = state.V1 + state.V0;
                state.V1 = state.V1 << 2;
                state.V1 = state.V1 - state.V0;
                state.V1 = state.V1 << 2;
                state.V0 = memory.ReadU32(state.S0 + 1212);
                state.V1 = state.V1 + state.S2;
                if (state.V0 == state.V1)
                {
                    memory.WriteU16(state.A0 + 1510, (UInt16)(0));
                    state.A0 = state.S1;
                    state.RA = 2147877000;
                    func_8006193C(state, memory);
                }
            }
            // The type 6 branch here matches func_8005FE34, including the choice between GP+1996
            // and GP+2000 by the raw index.
            state.A0 = (uint)((short)memory.ReadU16(state.S0 + 1522));
            state.V0 = state.A0 + 1;
            state.V1 = state.V0 << 3;
            state.V1 = state.V1 - state.V0;
            state.V1 = state.V1 << 2;
            state.V1 = state.V1 - state.V0;
            state.V0 = state.V1 << 4;
            state.V0 = state.V0 - state.V1;
            state.V0 = state.V0 << 2;
            state.V0 = state.V0 + state.S4;
            state.V1 = (uint)((short)memory.ReadU16(state.V0 + 1030));
            state.V0 = 6;
            if (state.V1 == state.V0)
            {
                state.V0 = memory.ReadU32(state.S3 + 180);
                state.V1 = state.V0 << 1;
                state.V1 = state.V1 + state.V0;
                state.V1 = state.V1 << 2;
                state.V1 = state.V1 - state.V0;
                state.V1 = state.V1 << 2;
                state.V0 = memory.ReadU32(state.S0 + 1212);
                state.V1 = state.V1 + state.S2;
                if (state.V0 == state.V1)
                {
                    state.V0 = (uint)(memory.ReadU8(state.S0 + 1516));
                    if (state.V0 != 0)
                    {
                        if (state.A0 != 0)
                        {
                            state.V0 = 0xFFFFFFFF;
                        }
                        else
                        {
                            state.V0 = 0xFFFFFFFF;
                            memory.WriteU32(state.GP + 1996, state.V0);
                            goto L_80060180;
                        }
                        memory.WriteU32(state.GP + 2000, state.V0);
                    L_80060180:
                        state.V0 = (uint)((short)memory.ReadU16(state.S0 + 1522));
                        state.V1 = 2148204544;
                        state.V1 = state.V1 - 21584;
                        state.V0 = state.V0 + 1;
                        state.V0 = state.V0 << 1;
                        state.V0 = state.V0 + state.V1;
                        state.A0 = (uint)((short)memory.ReadU16(state.V0));
                        state.RA = 2147877180;
                        func_80066DD8(state, memory);
                    }
                }
            }
            state.A0 = state.S0;
            state.RA = 2147877188;
            // func_80056C3C gets the slot address in A0, and only the low byte of its V0 result is
            // tested.
            func_80056C3C(state, memory);
            state.V0 = state.V0 & 255;
            if (state.V0 != 0)
            {
                // A nonzero result leaves the slot's +1532 halfword and +1516 byte as they are for
                // the next sweep.
                goto L_80060218;
            }
            memory.WriteU16(state.S0 + 1532, (UInt16)(0));
            memory.WriteU8(state.S0 + 1516, (byte)(0));
        L_80060218:
            state.S1 = state.S1 + 1;
            state.V0 = (((int)state.S1) < 5) ? 1u : 0u;
            if (state.V0 == 0)
            {
                goto L_80060234;
            }
            state.S0 = state.S0 + 1580;
            goto L_80060048;
        L_80060234:
            state.S0 = state.S0 + 1580;
            state.RA = memory.ReadU32(state.SP + 36);
            state.S4 = memory.ReadU32(state.SP + 32);
            state.S3 = memory.ReadU32(state.SP + 28);
            state.S2 = memory.ReadU32(state.SP + 24);
            state.S1 = memory.ReadU32(state.SP + 20);
            state.S0 = memory.ReadU32(state.SP + 16);
            state.SP = state.SP + 40;
            return;
        }
        /// <summary>
        /// Returns 1 in V0 when record (A0+1) has type 20, 24, 34 or 30 and either its word at +52
        /// or its signed halfword at +1396 is one of 1217, 1235, 1237–1239, 1252, 1255, 1492,
        /// 1511–1515, 1533 or 1684–1686. Otherwise it returns 0. It uses no stack frame and makes
        /// no calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80060188(CpuContext state, IMemory memory)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80060188);
            state.A2 = state.A0;
            state.A0 = 2148204544;
            state.A0 = state.A0 - 11472;
            state.V0 = state.A2 + 1;
            state.V1 = state.V0 << 3;
            state.V1 = state.V1 - state.V0;
            state.V1 = state.V1 << 2;
            state.V1 = state.V1 - state.V0;
            state.V0 = state.V1 << 4;
            state.V0 = state.V0 - state.V1;
            state.V0 = state.V0 << 2;
            state.V0 = state.V0 + state.A0;
            // Any other type jumps to the return of 0 without reading either value.
            state.V1 = (uint)((short)memory.ReadU16(state.V0 + 1030));
            state.V0 = 20;
            if (state.V1 == state.V0)
            {
                state.V0 = 24;
            }
            else
            {
                state.V0 = 24;
                if (state.V1 == state.V0)
                {
                    state.V0 = 34;
                }
                else
                {
                    state.V0 = 34;
                    if (state.V1 == state.V0)
                    {
                        state.V0 = 30;
                    }
                    else
                    {
                        state.V0 = 30;
                        if (state.V1 != state.V0)
                        {
                            goto L_800602D8;
                        }
                    }
                }
            }
            // A1 counts the two probes: probe 0 reads the full word at +52, probe 1 the
            // sign-extended halfword at +1396.
            state.A1 = 0;
            state.A0 = 2148204544;
            state.A0 = state.A0 - 11472;
            state.V1 = state.A2 + 1;
            state.V0 = state.V1 << 3;
            state.V0 = state.V0 - state.V1;
            state.V0 = state.V0 << 2;
            state.V0 = state.V0 - state.V1;
            state.V1 = state.V0 << 4;
            state.V1 = state.V1 - state.V0;
            state.V1 = state.V1 << 2;
            state.V1 = state.V1 + state.A0;
        L_80060214:
            if (state.A1 != 0)
            {
                state.V0 = 1255;
            }
            else
            {
                state.V0 = 1255;
                state.A0 = memory.ReadU32(state.V1 + 52);
                goto L_8006023C;
            }
            state.A0 = (uint)((short)memory.ReadU16(state.V1 + 1396));
        // The comparison tree is a signed binary search over the ID set. A hit jumps to the return
        // of 1; a miss increments A1 and loops while A1 < 2. Example: 1238 passes < 1256, fails <
        // 1240, fails < 1237 and returns 1; 1240 goes to the 1252 test and misses.
        L_8006023C:
            if (state.A0 == state.V0)
            {
                state.V0 = (((int)state.A0) < 1256) ? 1u : 0u;
                goto L_80060278;
            }
            state.V0 = (((int)state.A0) < 1256) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = (((int)state.A0) < 1240) ? 1u : 0u;
                goto L_8006024C;
            }
            state.V0 = (((int)state.A0) < 1240) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = (((int)state.A0) < 1237) ? 1u : 0u;
                goto L_80060260;
            }
            state.V0 = (((int)state.A0) < 1237) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = 1217;
                goto L_80060278;
            }
            state.V0 = 1217;
            if (state.A0 == state.V0)
            {
                state.V0 = 1235;
                goto L_80060278;
            }
            state.V0 = 1235;
            if (state.A0 == state.V0)
            {
                state.A1 = state.A1 + 1;
                goto L_80060278;
            }
            state.A1 = state.A1 + 1;
            state.V0 = (((int)state.A1) < 2) ? 1u : 0u;
            goto L_8006027C;
        L_80060260:
            state.V0 = 1252;
            if (state.A0 == state.V0)
            {
                state.A1 = state.A1 + 1;
                goto L_80060278;
            }
            state.A1 = state.A1 + 1;
            state.V0 = (((int)state.A1) < 2) ? 1u : 0u;
            goto L_8006027C;
        L_8006024C:
            state.V0 = (((int)state.A0) < 1516) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = (((int)state.A0) < 1511) ? 1u : 0u;
                goto L_80060290;
            }
            state.V0 = (((int)state.A0) < 1511) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = 1492;
                goto L_80060278;
            }
            state.V0 = 1492;
            if (state.A0 == state.V0)
            {
                state.A1 = state.A1 + 1;
                goto L_80060278;
            }
            state.A1 = state.A1 + 1;
            state.V0 = (((int)state.A1) < 2) ? 1u : 0u;
            goto L_8006027C;
        L_80060290:
            state.V0 = 1533;
            if (state.A0 == state.V0)
            {
                state.V0 = (((int)state.A0) < ((int)state.V0)) ? 1u : 0u;
                goto L_80060278;
            }
            state.V0 = (((int)state.A0) < ((int)state.V0)) ? 1u : 0u;
            if (state.V0 != 0)
            {
                state.V0 = (((int)state.A0) < 1687) ? 1u : 0u;
                goto L_80060280;
            }
            state.V0 = (((int)state.A0) < 1687) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = (((int)state.A0) < 1684) ? 1u : 0u;
                goto L_80060280;
            }
            state.V0 = (((int)state.A0) < 1684) ? 1u : 0u;
            if (state.V0 != 0)
            {
                state.A1 = state.A1 + 1;
                goto L_80060284;
            }
            // Values 1684–1686 fall through to here. A1 is bumped but is not used after returning
            // 1.
            state.A1 = state.A1 + 1;
        L_80060278:
            state.V0 = 1u;
            return;
        // Misses from the range above 1515 join here and increment A1 before the loop test.
        L_80060280:
            state.A1 = state.A1 + 1;
        L_80060284:
            state.V0 = (((int)state.A1) < 2) ? 1u : 0u;
        L_8006027C:
            if (state.V0 != 0)
            {
                goto L_80060214;
            }
        L_800602D8:
            state.V0 = 0;
            return;
        }
        /// <summary>
        /// Dispatches on the same ID set as func_80060188 for record (A0+1), but without checking
        /// the record type. Arguments are passed through fixed words rather than registers: A0, A1
        /// and A2 go to 0x800AAD54, 0x800AAD5C and 0x800AAD60, and for two of the three ID groups
        /// A3 also goes to 0x800AAD64.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800602E0(CpuContext state, IMemory memory)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800602E0);
            state.SP = state.SP - 48;
            memory.WriteU32(state.SP + 24, state.S2);
            state.S2 = state.A0;
            memory.WriteU32(state.SP + 28, state.S3);
            state.S3 = state.A1;
            memory.WriteU32(state.SP + 32, state.S4);
            state.S4 = state.A2;
            memory.WriteU32(state.SP + 36, state.S5);
            state.S5 = state.A3;
            memory.WriteU32(state.SP + 16, state.S0);
            state.S0 = 0;
            state.A0 = 2148204544;
            state.A0 = state.A0 - 11472;
            state.V1 = state.S2 + 1;
            state.V0 = state.V1 << 3;
            state.V0 = state.V0 - state.V1;
            state.V0 = state.V0 << 2;
            state.V0 = state.V0 - state.V1;
            state.V1 = state.V0 << 4;
            state.V1 = state.V1 - state.V0;
            state.V1 = state.V1 << 2;
            memory.WriteU32(state.SP + 20, state.S1);
            state.S1 = state.V1 + state.A0;
            memory.WriteU32(state.SP + 40, state.RA);
        // Uses the same two probes as func_80060188: S0 = 0 reads the word at +52 and S0 = 1 the
        // halfword at +1396. S0 is callee-saved, so the probe count survives the dispatched calls.
        L_80060374:
            if (state.S0 != 0)
            {
                state.V0 = 1255;
            }
            else
            {
                state.V0 = 1255;
                state.V1 = memory.ReadU32(state.S1 + 52);
                goto L_800603F8;
            }
            state.V1 = (uint)((short)memory.ReadU16(state.S1 + 1396));
        // Uses the same signed comparison tree as func_80060188, but each hit picks a handler
        // group instead of returning 1.
        L_800603F8:
            if (state.V1 == state.V0)
            {
                state.V0 = (((int)state.V1) < 1256) ? 1u : 0u;
                goto L_800603FC;
            }
            state.V0 = (((int)state.V1) < 1256) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = (((int)state.V1) < 1240) ? 1u : 0u;
                goto L_80060404;
            }
            state.V0 = (((int)state.V1) < 1240) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = (((int)state.V1) < 1237) ? 1u : 0u;
                goto L_80060414;
            }
            state.V0 = (((int)state.V1) < 1237) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = 1217;
                goto L_800603FC;
            }
            state.V0 = 1217;
            if (state.V1 == state.V0)
            {
                state.V0 = 1235;
                goto L_800603FC;
            }
            state.V0 = 1235;
            if (state.V1 == state.V0)
            {
                state.S0 = state.S0 + 1;
                goto L_800603FC;
            }
            state.S0 = state.S0 + 1;
            state.V0 = (((int)state.S0) < 2) ? 1u : 0u;
            goto L_800604AC;
        L_80060414:
            state.V0 = 1252;
            if (state.V1 == state.V0)
            {
                state.S0 = state.S0 + 1;
                goto L_800603FC;
            }
            state.S0 = state.S0 + 1;
            state.V0 = (((int)state.S0) < 2) ? 1u : 0u;
            goto L_800604AC;
        L_80060404:
            state.V0 = (((int)state.V1) < 1516) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = (((int)state.V1) < 1511) ? 1u : 0u;
                goto L_80060440;
            }
            state.V0 = (((int)state.V1) < 1511) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = 1492;
                goto L_8006046C;
            }
            state.V0 = 1492;
            if (state.V1 == state.V0)
            {
                state.V0 = 2148335616;
                goto L_80060470;
            }
            state.V0 = 2148335616;
            state.S0 = state.S0 + 1;
            goto L_800604A4;
        L_80060440:
            state.V0 = 1533;
            if (state.V1 == state.V0)
            {
                state.V0 = (((int)state.V1) < ((int)state.V0)) ? 1u : 0u;
                goto L_8006046C;
            }
            state.V0 = (((int)state.V1) < ((int)state.V0)) ? 1u : 0u;
            if (state.V0 != 0)
            {
                state.V0 = (((int)state.V1) < 1687) ? 1u : 0u;
                goto L_800604A0;
            }
            state.V0 = (((int)state.V1) < 1687) ? 1u : 0u;
            if (state.V0 == 0)
            {
                state.V0 = (((int)state.V1) < 1684) ? 1u : 0u;
                goto L_800604A0;
            }
            state.V0 = (((int)state.V1) < 1684) ? 1u : 0u;
            if (state.V0 != 0)
            {
                state.V0 = 2148335616;
                goto L_800604A0;
            }
            state.V0 = 2148335616;
            goto L_8006047C;
        // The first group (1217, 1235, 1237–1239, 1252, 1255) writes three argument words and
        // calls the function pointer stored at 0x800D4930, then leaves without a second probe.
        // Example: a word of 1255 at +52 makes one call, and the +1396 halfword is never read.
        L_800603FC:
            state.V0 = 2148335616;
            state.V0 = memory.ReadU32(state.V0 + 18736);
            state.At = 2148204544;
            memory.WriteU32(state.At - 21164, state.S2);
            state.At = 2148204544;
            memory.WriteU32(state.At - 21156, state.S3);
            state.At = 2148204544;
            memory.WriteU32(state.At - 21152, state.S4);
            state.RA = 2147877920;
            Dispatcher.Call(state, memory, state.V0);
            goto L_800604CC;
        // IDs 1492, 1511–1515 and 1533 call the pointer at 0x800D4A80, while 1684–1686 enter at
        // the next label and call the pointer at 0x800D4B60. Both groups also write A3 to the
        // fourth argument word and then go on to the next probe, so both probes can dispatch
        // within one call.
        L_8006046C:
            state.V0 = 2148335616;
        L_80060470:
            state.V0 = memory.ReadU32(state.V0 + 19072);
            goto L_80060480;
        L_8006047C:
            state.V0 = memory.ReadU32(state.V0 + 19296);
        L_80060480:
            state.At = 2148204544;
            memory.WriteU32(state.At - 21164, state.S2);
            state.At = 2148204544;
            memory.WriteU32(state.At - 21156, state.S3);
            state.At = 2148204544;
            memory.WriteU32(state.At - 21152, state.S4);
            state.At = 2148204544;
            memory.WriteU32(state.At - 21148, state.S5);
            state.RA = 2147877988;
            Dispatcher.Call(state, memory, state.V0);
        L_800604A0:
            state.S0 = state.S0 + 1;
        L_800604A4:
            state.V0 = (((int)state.S0) < 2) ? 1u : 0u;
        L_800604AC:
            if (state.V0 != 0)
            {
                goto L_80060374;
            }
        L_800604CC:
            state.RA = memory.ReadU32(state.SP + 40);
            state.S5 = memory.ReadU32(state.SP + 36);
            state.S4 = memory.ReadU32(state.SP + 32);
            state.S3 = memory.ReadU32(state.SP + 28);
            state.S2 = memory.ReadU32(state.SP + 24);
            state.S1 = memory.ReadU32(state.SP + 20);
            state.S0 = memory.ReadU32(state.SP + 16);
            state.SP = state.SP + 48;
            return;
        }
        /// <summary>
        /// Calls func_800583F8 and func_80058408, each with A0 = 192 and A1 = 0. It then reads the
        /// word at 0x800AAFC8 and, for values 11 through 19, jumps through the 4-byte table at
        /// 0x80099DF4 indexed by value-11. The known targets either call one of four routines with
        /// the argument saved from A0 or do nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80060498(CpuContext state, IMemory memory)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80060498);
            state.SP = state.SP - 24;
            memory.WriteU32(state.SP + 16, state.S0);
            state.S0 = state.A0;
            state.A0 = 192;
            memory.WriteU32(state.SP + 20, state.RA);
            state.A1 = 0;
            state.RA = 2147878068;
            func_800583F8(state, memory);
            state.A0 = 192;
            state.A1 = 0;
            state.RA = 2147878080;
            func_80058408(state, memory);
            state.V0 = 2148204544;
            state.V0 = memory.ReadU32(state.V0 - 20536);
            // The unsigned test V1 < 9 keeps only 11 to 19. A value of 5 becomes 0xFFFFFFFA,
            // fails, and skips straight to the epilogue.
            state.V1 = state.V0 - 11;
            state.V0 = (state.V1 < 9u) ? 1u : 0u;
            if (state.V0 != 0)
            {
                goto L_80060520;
            }
            state.V0 = 2148139008;
            goto L_800605B0;
        L_80060520:
            state.V0 = 2148139008;
            state.V0 = state.V0 - 25100;
            state.V1 = state.V1 << 2;
            state.V1 = state.V1 + state.V0;
            state.V0 = memory.ReadU32(state.V1);
            // The table entries are code addresses, and the five known ones map to local labels.
            // 0x80060530 is the epilogue itself, so that entry does nothing.
            switch (state.V0)
            {
                case 0x800604F8: goto L_80060550;
                case 0x80060508: goto L_80060568;
                case 0x80060518: goto L_80060580;
                case 0x80060528: goto L_80060598;
                case 0x80060530: goto L_800605B0;
            }
            // Any other entry runs through Dispatcher.Call, and this method then returns at once
            // without the restore of RA, S0 and SP below.
            RecompOne.Runtime.Dispatch.Dispatcher.Call(state, memory, state.V0);
            return;
        L_80060550:
            state.A0 = state.S0;
            state.RA = 2147878144;
            func_80061A4C(state, memory);
            goto L_800605B0;
        L_80060568:
            state.A0 = state.S0;
            state.RA = 2147878160;
            func_800621B8(state, memory);
            goto L_800605B0;
        L_80060580:
            state.A0 = state.S0;
            state.RA = 2147878176;
            func_8006216C(state, memory);
            goto L_800605B0;
        L_80060598:
            state.A0 = state.S0;
            state.RA = 2147878192;
            func_800628DC(state, memory);
        L_800605B0:
            state.RA = memory.ReadU32(state.SP + 20);
            state.S0 = memory.ReadU32(state.SP + 16);
            state.SP = state.SP + 24;
            return;
        }
        /// <summary>
        /// A standalone entry for the 0x800604F8 case. It expects S0 and the 24-byte frame that
        /// func_80060498 builds, calls func_80061A4C with S0 in A0, then restores RA and S0 from
        /// that frame and pops it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_800604F8(CpuContext state, IMemory memory)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800604F8);
            state.A0 = state.S0;
            state.RA = 2147878144;
            func_80061A4C(state, memory);
            state.RA = memory.ReadU32(state.SP + 20);
            state.S0 = memory.ReadU32(state.SP + 16);
            state.SP = state.SP + 24;
            return;
        }
        /// <summary>
        /// The same as call_800604F8 but for the 0x80060508 case, calling func_800621B8 with S0
        /// before popping func_80060498's 24-byte frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_80060508(CpuContext state, IMemory memory)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80060508);
            state.A0 = state.S0;
            state.RA = 2147878160;
            func_800621B8(state, memory);
            state.RA = memory.ReadU32(state.SP + 20);
            state.S0 = memory.ReadU32(state.SP + 16);
            state.SP = state.SP + 24;
            return;
        }
    }
}
