/*
 * Runs per-slot tick counters and the record updates they trigger, working on MIPS-style registers
 * in CpuContext over the IMemory address space. Two byte tables, an enable byte at 0x8010C200+i
 * and a counter at 0x8010C202+i, gate func_8010A7C4 and func_8010A818. On a slot's first tick,
 * func_8010A818 sets up that slot's 1620-byte record, and when the counter reaches its limit it
 * updates the record and clears both bytes. func_8010AB10 claims an entry through func_80057280,
 * fills a 1580-byte record and stores ptr_8010AC98's entry address in it. ptr_8010AC98 shrinks
 * three of that record's halfwords and calls func_800573E8 once the first drops below 16;
 * func_8010ADFC passes up to two table words, with small offsets, to func_8007FB10 and
 * func_8004431C. Each routine takes arguments in A0–A3 and from SP+16 up, and saves and restores
 * its callee-saved registers in its own stack frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Advances the counter of slot A0 (low 16 bits, sign-extended) when the slot's enable byte
        /// is nonzero. If the counter already equals A1, it stores A2 to the word at A3+8 and
        /// resets the counter to 0; otherwise it adds 1. With A1 = 3 the counter runs 0,1,2,3, and
        /// the store happens on the fourth enabled call after a reset, so the period is A1+1 calls.
        /// V0 is left holding scratch values, not a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A7C4(CpuContext c, IMemory m)
        {
            // CallRing.Enter gets this routine's address, the hex in its name written in decimal.
            CallRing.Enter(2148575172);
            // 0x80110000 − 0x3E00 = 0x8010C200, the base of the enable-byte table.
            c.V0 = (uint)(2148597760L);
            c.V0 = (uint)(c.V0 - 15872);
            // The shift pair sign-extends the low 16 bits, so A0 acts as a signed short index and
            // 0xFFFF becomes −1.
            c.A0 = (uint)(c.A0 << 16);
            c.A0 = (uint)((int)c.A0 >> 16);
            c.V0 = (uint)(c.A0 + c.V0);
            c.V0 = (uint)(m.ReadU8(c.V0));
            // A zero enable byte means the slot is idle, so the routine returns without touching
            // the counter.
            if (c.V0 == 0)
            {
                c.V0 = (uint)(2148597760L);
                return;
            }
            // The counter table base is 0x8010C202, two bytes above the enable table. A0 becomes
            // the counter's address and is reused for the write-back.
            c.V0 = (uint)(2148597760L);
            c.V0 = (uint)(c.V0 - 15870);
            c.A0 = (uint)(c.A0 + c.V0);
            c.V0 = (uint)(m.ReadU8(c.A0));
            // A1 is compared as a full 32-bit value against the zero-extended byte, so only an A1
            // in 0..255 can ever match.
            if (c.V0 != c.A1)
            {
                c.V0 = (uint)(c.V0 + 1);
            }
            else
            {
                c.V0 = (uint)(c.V0 + 1);
                // On a match, A2 is stored at offset 8 of the structure A3 points to, and the
                // counter restarts from 0.
                m.WriteU32((uint)(c.A3 + 8), c.A2);
                m.WriteU8(c.A0, (byte)0);
                return;
            }
            // The byte write truncates, so a count of 255 wraps to 0.
            m.WriteU8(c.A0, (byte)c.V0);
        }

        /// <summary>
        /// Runs one tick for slot A3, which is used as a plain 32-bit index with no sign extension.
        /// It does nothing while the slot's enable byte is 0. When the counter is 0, it sets up the
        /// slot through func_8010A60C, func_8007FB10, func_8010AA64 and func_8010A1D0. When the
        /// counter equals A2, it finishes the slot's 1620-byte record and clears both slot bytes.
        /// The counter is then incremented on every enabled tick. With A2 = 3, setup happens on the
        /// first call and the finish on the fourth. With A2 = 0 and a counter still 0 after setup,
        /// both happen in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A818(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148575256);
            // The 48-byte frame saves RA and S0–S3 at SP+24..40. SP+16 and SP+20 are the outgoing
            // fifth and sixth argument slots.
            c.SP = (uint)(c.SP - 48);
            // A0 and A1 sit in V1 and T0 only until func_8010A60C is called. The finishing count
            // (A2) stays in S3 and the slot index in S1 across every call.
            c.V1 = (uint)c.A0;
            c.T0 = (uint)c.A1;
            m.WriteU32((uint)(c.SP + 28), c.S1);
            c.S1 = (uint)c.A3;
            c.V0 = (uint)(2148597760L);
            c.V0 = (uint)(c.V0 - 15872);
            c.V0 = (uint)(c.S1 + c.V0);
            m.WriteU32((uint)(c.SP + 40), c.RA);
            m.WriteU32((uint)(c.SP + 36), c.S3);
            m.WriteU32((uint)(c.SP + 32), c.S2);
            m.WriteU32((uint)(c.SP + 24), c.S0);
            c.V0 = (uint)(m.ReadU8(c.V0));
            if (c.V0 == 0)
            {
                c.S3 = (uint)c.A2;
            }
            else
            {
                c.S3 = (uint)c.A2;
                c.V0 = (uint)(2148597760L);
                c.V0 = (uint)(c.V0 - 15870);
                c.S2 = (uint)(c.S1 + c.V0);
                c.V0 = (uint)(m.ReadU8(c.S2));
                if (c.V0 != 0)
                {
                    c.A0 = (uint)c.S1;
                }
                else
                {
                    // First tick: func_8010A60C receives the slot, followed by the caller's
                    // original A0 and A1.
                    c.A0 = (uint)c.S1;
                    c.A1 = (uint)c.V1;
                    c.A2 = (uint)c.T0;
                    c.RA = (uint)(2148575360L);
                    func_8010A60C(c, m);
                    // Stride arithmetic: 7·S1·4 − S1 gives 27·S1, then (·16 − ·1)·4 gives 1620·S1.
                    // A0 = 0x800AD984 + 1620·S1 is the slot's 1620-byte record; for slot 2 that is
                    // 0x800AD984 + 3240.
                    c.V0 = (uint)(c.S1 << 3);
                    c.V0 = (uint)(c.V0 - c.S1);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 - c.S1);
                    c.V1 = (uint)(c.V0 << 4);
                    c.V1 = (uint)(c.V1 - c.V0);
                    c.V1 = (uint)(c.V1 << 2);
                    c.A0 = (uint)(2148204544L);
                    c.A0 = (uint)(c.A0 - 9852);
                    c.A0 = (uint)(c.V1 + c.A0);
                    // S0 holds 0x8010C210. Its signed halfwords at +8, +10 and +12 are read only
                    // after func_8007FB10, which receives this address as A1, returns.
                    c.S0 = (uint)(2148597760L);
                    c.S0 = (uint)(c.S0 - 15856);
                    c.A1 = (uint)c.S0;
                    // 0x800D61F0 + 80·S1 is the slot's 80-byte row. Its word at +28 becomes
                    // func_8007FB10's A2, with A3 and both stack arguments set to zero.
                    c.V1 = (uint)(2148335616L);
                    c.V1 = (uint)(c.V1 + 25072);
                    c.V0 = (uint)(c.S1 << 2);
                    c.V0 = (uint)(c.V0 + c.S1);
                    c.V0 = (uint)(c.V0 << 4);
                    c.V0 = (uint)(c.V0 + c.V1);
                    m.WriteU32((uint)(c.SP + 16), 0);
                    m.WriteU32((uint)(c.SP + 20), 0);
                    c.A2 = (uint)(m.ReadU32((uint)(c.V0 + 28)));
                    c.A3 = (uint)(0);
                    c.RA = (uint)(2148575456L);
                    func_8007FB10(c, m);
                    // The three halfwords go as A0–A2 to func_8010AA64 (A3 = 0), then are read
                    // again from memory and passed as A1–A3 to func_8010A1D0.
                    c.A0 = (uint)((short)(m.ReadU16((uint)(c.S0 + 8))));
                    c.A1 = (uint)((short)(m.ReadU16((uint)(c.S0 + 10))));
                    c.A2 = (uint)((short)(m.ReadU16((uint)(c.S0 + 12))));
                    c.A3 = (uint)(0);
                    c.RA = (uint)(2148575476L);
                    func_8010AA64(c, m);
                    c.A1 = (uint)((short)(m.ReadU16((uint)(c.S0 + 8))));
                    c.A2 = (uint)((short)(m.ReadU16((uint)(c.S0 + 10))));
                    c.A3 = (uint)((short)(m.ReadU16((uint)(c.S0 + 12))));
                    // A0 for func_8010A1D0 is this routine's own fifth argument: after the 48-byte
                    // frame is pushed, SP+64 is the caller's SP+16.
                    c.A0 = (uint)(m.ReadU32((uint)(c.SP + 64)));
                    c.RA = (uint)(2148575500L);
                    func_8010A1D0(c, m);
                    // The counter is read again after the setup calls instead of assumed to be 0,
                    // and that value is what gets compared with A2.
                    c.V0 = (uint)(m.ReadU8(c.S2));
                }
                // Finish test: the full 32-bit A2 against the zero-extended counter byte.
                if (c.S3 != c.V0)
                {
                    c.V1 = (uint)(2148597760L);
                }
                else
                {
                    // S0 = 0x800AD330 is exactly 1620 below the earlier base, and the index here
                    // is S1+1, so A1 lands on the same record 0x800AD984 + 1620·S1.
                    c.V1 = (uint)(2148597760L);
                    c.V0 = (uint)(2148204544L);
                    c.S0 = (uint)(c.V0 - 11472);
                    c.V1 = (uint)(c.S1 + 1);
                    c.V0 = (uint)(c.V1 << 3);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V1 = (uint)(c.V0 << 4);
                    c.V1 = (uint)(c.V1 - c.V0);
                    c.V1 = (uint)(c.V1 << 2);
                    c.A1 = (uint)(c.V1 + c.S0);
                    // The word at +52 picks the finishing action. 1152 adds 2048 modulo 4096 to
                    // the halfword at +16 and clears +1052. 1156 runs the longer branch. Any other
                    // value only clears +1052.
                    c.V1 = (uint)(m.ReadU32((uint)(c.A1 + 52)));
                    c.V0 = (uint)(1152);
                    if (c.V1 != c.V0)
                    {
                        c.V0 = (uint)(1156);
                    }
                    else
                    {
                        c.V0 = (uint)(1156);
                        c.V0 = (uint)(m.ReadU16((uint)(c.A1 + 16)));
                        // Example: 3000 + 2048 = 5048, and masking with 4095 gives 952.
                        c.V0 = (uint)(c.V0 + 2048);
                        c.V0 = (uint)(c.V0 & 4095);
                        m.WriteU16((uint)(c.A1 + 16), (ushort)c.V0);
                        // The read happens again after the halfword write. Offsets +16 and +52
                        // don't overlap, so the 1152 case still fails the 1156 test and takes the
                        // clearing branch.
                        c.V1 = (uint)(m.ReadU32((uint)(c.A1 + 52)));
                        c.V0 = (uint)(1156);
                    }
                    if (c.V1 != c.V0)
                    {
                        m.WriteU8((uint)(c.A1 + 1421), (byte)0);
                        m.WriteU16((uint)(c.A1 + 1052), (ushort)0);
                        c.A0 = (uint)(2148204544L);
                    }
                    else
                    {
                        // For 1156, the routine sets +1052 to 4, +144 to 16 and +1106 to 20, and
                        // clears +34. It then calls func_8003A64C with only bit S1 set (slot 3
                        // gives 8; the shift amount is masked to 0–31), then func_80036D6C with
                        // the record address.
                        m.WriteU8((uint)(c.A1 + 1421), (byte)0);
                        c.A0 = (uint)(1);
                        c.A0 = (uint)(c.A0 << (int)(c.S1 & 31));
                        c.V0 = (uint)(4);
                        m.WriteU16((uint)(c.A1 + 1052), (ushort)c.V0);
                        c.V0 = (uint)(16);
                        m.WriteU32((uint)(c.A1 + 144), c.V0);
                        c.V0 = (uint)(20);
                        m.WriteU16((uint)(c.A1 + 34), (ushort)0);
                        m.WriteU16((uint)(c.A1 + 1106), (ushort)c.V0);
                        c.RA = (uint)(2148575652L);
                        func_8003A64C(c, m);
                        // The record address, 1620·S1 + (0x800AD330 + 1620), is rebuilt here
                        // because argument registers are not kept across the call.
                        c.V0 = (uint)(c.S1 << 3);
                        c.V0 = (uint)(c.V0 - c.S1);
                        c.V0 = (uint)(c.V0 << 2);
                        c.V0 = (uint)(c.V0 - c.S1);
                        c.A0 = (uint)(c.V0 << 4);
                        c.A0 = (uint)(c.A0 - c.V0);
                        c.A0 = (uint)(c.A0 << 2);
                        c.V0 = (uint)(c.S0 + 1620);
                        c.A0 = (uint)(c.A0 + c.V0);
                        c.RA = (uint)(2148575692L);
                        func_80036D6C(c, m);
                        // Both branches leave A0 = 0x800B0000 so the shared tail can rebuild the
                        // record pointer.
                        c.A0 = (uint)(2148204544L);
                    }
                    // Shared finish: clears bytes +1425 and +1414 of the record, then the slot's
                    // counter and enable byte. Later calls then return at the enable check.
                    c.A0 = (uint)(c.A0 - 11472);
                    c.V1 = (uint)(c.S1 + 1);
                    c.V0 = (uint)(c.V1 << 3);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V0 = (uint)(c.V0 << 2);
                    c.V0 = (uint)(c.V0 - c.V1);
                    c.V1 = (uint)(c.V0 << 4);
                    c.V1 = (uint)(c.V1 - c.V0);
                    c.V1 = (uint)(c.V1 << 2);
                    c.V1 = (uint)(c.V1 + c.A0);
                    c.V0 = (uint)(2148597760L);
                    c.V0 = (uint)(c.V0 - 15870);
                    c.V0 = (uint)(c.S1 + c.V0);
                    m.WriteU8((uint)(c.V1 + 1425), (byte)0);
                    m.WriteU8((uint)(c.V1 + 1414), (byte)0);
                    m.WriteU8(c.V0, (byte)0);
                    c.V0 = (uint)(2148597760L);
                    c.V0 = (uint)(c.V0 - 15872);
                    c.V0 = (uint)(c.S1 + c.V0);
                    m.WriteU8(c.V0, (byte)0);
                    // V1 is set to 0x80110000 on every path so the last step can form the counter
                    // address 0x8010C202 + S1.
                    c.V1 = (uint)(2148597760L);
                }
                // This runs on every enabled tick, including the finishing one, so a finished
                // slot's counter ends at 1, not 0.
                c.V1 = (uint)(c.V1 - 15870);
                c.V1 = (uint)(c.S1 + c.V1);
                c.V0 = (uint)(m.ReadU8(c.V1));
                c.V0 = (uint)(c.V0 + 1);
                m.WriteU8(c.V1, (byte)c.V0);
            }
            // Restores RA and the callee-saved registers, then pops the frame.
            c.RA = m.ReadU32((uint)(c.SP + 40));
            c.S3 = m.ReadU32((uint)(c.SP + 36));
            c.S2 = m.ReadU32((uint)(c.SP + 32));
            c.S1 = m.ReadU32((uint)(c.SP + 28));
            c.S0 = m.ReadU32((uint)(c.SP + 24));
            c.SP = (uint)(c.SP + 48);
        }

        /// <summary>
        /// Calls func_8010B484 with the incoming A0–A3 unchanged, then calls func_8005ED54 exactly
        /// three times. Each call gets the original A0–A2 (kept in S3–S5), three func_8003246C
        /// results masked to 0–4095 in A3, SP+16 and SP+20, and 1 in SP+24.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010AA64(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148575844);
            c.SP = (uint)(c.SP - 64);
            m.WriteU32((uint)(c.SP + 44), c.S3);
            c.S3 = (uint)c.A0;
            m.WriteU32((uint)(c.SP + 48), c.S4);
            c.S4 = (uint)c.A1;
            m.WriteU32((uint)(c.SP + 52), c.S5);
            c.S5 = (uint)c.A2;
            m.WriteU32((uint)(c.SP + 60), c.RA);
            m.WriteU32((uint)(c.SP + 56), c.S6);
            m.WriteU32((uint)(c.SP + 40), c.S2);
            m.WriteU32((uint)(c.SP + 36), c.S1);
            m.WriteU32((uint)(c.SP + 32), c.S0);
            c.RA = (uint)(2148575896L);
            func_8010B484(c, m);
            // In this do-while, S2 is incremented before the test, so the passes see S2 = 1, 2, 3
            // and the loop stops when S2 reaches 3.
            c.S2 = (uint)(0);
            c.S6 = (uint)(1);
            do
            {
                c.S2 = (uint)(c.S2 + 1);
                c.RA = (uint)(2148575912L);
                func_8003246C(c, m);
                // The mask keeps the low 12 bits, for example 0x12345 & 4095 = 0x345.
                c.S1 = (uint)(c.V0 & 4095);
                c.RA = (uint)(2148575920L);
                func_8003246C(c, m);
                c.S0 = (uint)(c.V0 & 4095);
                c.RA = (uint)(2148575928L);
                func_8003246C(c, m);
                c.A0 = (uint)c.S3;
                c.A1 = (uint)c.S4;
                c.A2 = (uint)c.S5;
                c.A3 = (uint)c.S1;
                c.V0 = (uint)(c.V0 & 4095);
                m.WriteU32((uint)(c.SP + 16), c.S0);
                m.WriteU32((uint)(c.SP + 20), c.V0);
                m.WriteU32((uint)(c.SP + 24), c.S6);
                c.RA = (uint)(2148575964L);
                func_8005ED54(c, m);
                c.V0 = (uint)(((int)(c.S2) < (int)(3)) ? 1 : 0);
            }
            while (c.V0 != 0);
            c.RA = m.ReadU32((uint)(c.SP + 60));
            c.S6 = m.ReadU32((uint)(c.SP + 56));
            c.S5 = m.ReadU32((uint)(c.SP + 52));
            c.S4 = m.ReadU32((uint)(c.SP + 48));
            c.S3 = m.ReadU32((uint)(c.SP + 44));
            c.S2 = m.ReadU32((uint)(c.SP + 40));
            c.S1 = m.ReadU32((uint)(c.SP + 36));
            c.S0 = m.ReadU32((uint)(c.SP + 32));
            c.SP = (uint)(c.SP + 64);
        }

        /// <summary>
        /// Claims an entry through func_80057280 (A0 passed through). Unless the returned low 16
        /// bits are −1, it initialises the record at 0x800B3288 + 1580·index. The record stores the
        /// claimed index at +1520 and the caller's A0 at +1522. At +1528 it stores the entry
        /// address of ptr_8010AC98, which reads the fields set here from its own A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010AB10(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148576016);
            c.SP = (uint)(c.SP - 32);
            m.WriteU32((uint)(c.SP + 24), c.S2);
            c.S2 = (uint)c.A0;
            m.WriteU32((uint)(c.SP + 28), c.RA);
            m.WriteU32((uint)(c.SP + 20), c.S1);
            m.WriteU32((uint)(c.SP + 16), c.S0);
            c.RA = (uint)(2148576044L);
            func_80057280(c, m);
            c.A2 = (uint)c.V0;
            c.V0 = (uint)(c.A2 << 16);
            c.V1 = (uint)((int)c.V0 >> 16);
            // A result of −1 from func_80057280 skips all initialisation; only the frame is
            // unwound.
            c.V0 = uint.MaxValue;
            if (c.V1 == c.V0)
            {
                c.S0 = (uint)(c.V1 << 1);
            }
            else
            {
                // Stride: 3·V1 plus 96·V1 gives 99·V1, then ·4 gives 396·V1, −V1 gives 395·V1, and
                // ·4 gives 1580·V1. For index 2 the record sits 3160 bytes past 0x800B3288.
                c.S0 = (uint)(c.V1 << 1);
                c.S0 = (uint)(c.S0 + c.V1);
                c.V0 = (uint)(c.S0 << 5);
                c.S0 = (uint)(c.S0 + c.V0);
                c.S0 = (uint)(c.S0 << 2);
                c.S0 = (uint)(c.S0 - c.V1);
                c.S0 = (uint)(c.S0 << 2);
                c.V0 = (uint)(2148204544L);
                c.V0 = (uint)(c.V0 + 12936);
                c.S0 = (uint)(c.S0 + c.V0);
                c.A0 = (uint)c.S0;
                // S1 = 1 is reused for the byte flags at +1516, +1517 and +1568 and for the
                // halfword at +0. +1518 starts at 0, which is the value ptr_8010AC98 tests before
                // calling func_800566F8.
                c.A1 = (uint)(1);
                c.V0 = (uint)(c.A1);
                c.S1 = (uint)(c.A1);
                m.WriteU8((uint)(c.S0 + 1516), (byte)c.V0);
                // 0x80110000 − 21352 = 0x8010AC98, the same number ptr_8010AC98 passes to
                // CallRing.Enter.
                c.V0 = (uint)(2148597760L);
                c.V0 = (uint)(c.V0 - 21352);
                m.WriteU16((uint)(c.S0 + 1518), (ushort)0);
                m.WriteU16((uint)(c.S0 + 0), (ushort)c.S1);
                m.WriteU16((uint)(c.S0 + 1520), (ushort)c.A2);
                m.WriteU32((uint)(c.S0 + 1528), c.V0);
                m.WriteU16((uint)(c.S0 + 1522), (ushort)c.S2);
                m.WriteU8((uint)(c.S0 + 1568), (byte)c.S1);
                m.WriteU8((uint)(c.S0 + 1517), (byte)c.S1);
                // func_80058478 gets the record with A1 still 1 and A2 still holding
                // func_80057280's result.
                c.RA = (uint)(2148576164L);
                func_80058478(c, m);
                // The next three calls get the record with A1–A3 set to (0,0,0), (0,0,0) and
                // (4096,4096,4096). A2 and A3 copy A1, so the three values always match.
                c.A0 = (uint)c.S0;
                c.A1 = (uint)(0);
                c.A2 = (uint)c.A1;
                c.A3 = (uint)c.A1;
                c.RA = (uint)(2148576184L);
                func_800584D4(c, m);
                c.A0 = (uint)c.S0;
                c.A1 = (uint)(0);
                c.A2 = (uint)c.A1;
                c.A3 = (uint)c.A1;
                c.RA = (uint)(2148576204L);
                func_800584E4(c, m);
                c.A0 = (uint)c.S0;
                c.A1 = (uint)(4096);
                c.A2 = (uint)c.A1;
                c.A3 = (uint)c.A1;
                c.RA = (uint)(2148576224L);
                func_800584F4(c, m);
                // V1 is the word at 0x800DDAB4, used below as a table index.
                c.V0 = (uint)(2148401152L);
                c.V1 = (uint)(m.ReadU32((uint)(c.V0 - 9548)));
                c.V0 = (uint)(1024);
                m.WriteU16((uint)(c.S0 + 1232), (ushort)c.V0);
                c.V0 = (uint)(2048);
                m.WriteU16((uint)(c.S0 + 1234), (ushort)c.V0);
                m.WriteU16((uint)(c.S0 + 1236), (ushort)c.V0);
                m.WriteU16((uint)(c.S0 + 1238), (ushort)c.V0);
                m.WriteU16((uint)(c.S0 + 1240), (ushort)c.V0);
                c.V0 = (uint)(2);
                m.WriteU8((uint)(c.S0 + 1248), (byte)c.V0);
                // +1250, +1252 and +1254 start at 128. ptr_8010AC98 shrinks them and calls
                // func_800573E8 once +1250 drops below 16.
                c.V0 = (uint)(128);
                m.WriteU16((uint)(c.S0 + 1224), (ushort)0);
                m.WriteU16((uint)(c.S0 + 1226), (ushort)0);
                m.WriteU16((uint)(c.S0 + 1228), (ushort)0);
                m.WriteU16((uint)(c.S0 + 1230), (ushort)0);
                m.WriteU16((uint)(c.S0 + 1250), (ushort)c.V0);
                m.WriteU16((uint)(c.S0 + 1252), (ushort)c.V0);
                m.WriteU16((uint)(c.S0 + 1254), (ushort)c.V0);
                m.WriteU8((uint)(c.S0 + 1256), (byte)c.S1);
                m.WriteU8((uint)(c.S0 + 1257), (byte)0);
                m.WriteU16((uint)(c.S0 + 1258), (ushort)0);
                m.WriteU8((uint)(c.S0 + 1221), (byte)0);
                m.WriteU8((uint)(c.S0 + 1220), (byte)0);
                m.WriteU8((uint)(c.S0 + 1260), (byte)0);
                m.WriteU8((uint)(c.S0 + 1261), (byte)0);
                m.WriteU8((uint)(c.S0 + 1222), (byte)0);
                m.WriteU8((uint)(c.S0 + 1219), (byte)0);
                m.WriteU8((uint)(c.S0 + 1218), (byte)0);
                m.WriteU8((uint)(c.S0 + 1217), (byte)0);
                m.WriteU8((uint)(c.S0 + 1216), (byte)0);
                // 3·V1 becomes 12·V1, then 11·V1, then 44·V1, so +1212 gets the address of entry
                // V1 in the 44-byte-stride table at 0x800B2BA8.
                c.V0 = (uint)(c.V1 << 1);
                c.V0 = (uint)(c.V0 + c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V1 = (uint)(2148204544L);
                c.V1 = (uint)(c.V1 + 11176);
                c.V0 = (uint)(c.V0 + c.V1);
                m.WriteU32((uint)(c.S0 + 1212), c.V0);
            }
            c.RA = m.ReadU32((uint)(c.SP + 28));
            c.S2 = m.ReadU32((uint)(c.SP + 24));
            c.S1 = m.ReadU32((uint)(c.SP + 20));
            c.S0 = m.ReadU32((uint)(c.SP + 16));
            c.SP = (uint)(c.SP + 32);
        }

        /// <summary>
        /// Updates a record built by func_8010AB10, with A0 = record. It writes 0xFFFF to +0, sets
        /// the flags at +1517 and +1568, and cuts each halfword at +1250, +1252 and +1254 by a
        /// quarter. While +1518 is 0, it also updates the 1620-byte record chosen by the index at
        /// +1522 and copies three halfwords from 0x8010C210 into the words at +1556..+1564. Once
        /// +1250 is below 16, it clears +1518 and passes the index at +1520 to func_800573E8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010AC98(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148576408);
            c.SP = (uint)(c.SP - 40);
            m.WriteU32((uint)(c.SP + 32), c.S2);
            c.S2 = (uint)c.A0;
            m.WriteU32((uint)(c.SP + 36), c.RA);
            m.WriteU32((uint)(c.SP + 28), c.S1);
            m.WriteU32((uint)(c.SP + 24), c.S0);
            c.V0 = (uint)(m.ReadU16((uint)(c.S2 + 1518)));
            // func_800566F8 is called with (record, 0) only while +1518 is 0, and +1518 is read
            // again after it returns.
            if (c.V0 == 0)
            {
                c.A1 = (uint)(0);
                c.RA = (uint)(2148576456L);
                func_800566F8(c, m);
            }
            c.A0 = (uint)(m.ReadU16((uint)(c.S2 + 1250)));
            c.V1 = (uint)(m.ReadU16((uint)(c.S2 + 1252)));
            c.V0 = uint.MaxValue;
            m.WriteU16((uint)(c.S2 + 0), (ushort)c.V0);
            c.V0 = (uint)(1);
            m.WriteU8((uint)(c.S2 + 1517), (byte)c.V0);
            m.WriteU8((uint)(c.S2 + 1568), (byte)c.V0);
            // This computes x − (x >> 2) on the signed halfword: the shift pair sign-extends, then
            // shifts right by 2 arithmetically. From 128 the values go 96, 72, 54, 41, 31, 24, 18,
            // 14, so +1250 first drops below 16 on the eighth call.
            c.V0 = (uint)(c.A0 << 16);
            c.V0 = (uint)((int)c.V0 >> 18);
            c.A0 = (uint)(c.A0 - c.V0);
            c.V0 = (uint)(c.V1 << 16);
            c.V0 = (uint)((int)c.V0 >> 18);
            m.WriteU16((uint)(c.S2 + 1250), (ushort)c.A0);
            c.A0 = (uint)(m.ReadU16((uint)(c.S2 + 1254)));
            c.V1 = (uint)(c.V1 - c.V0);
            m.WriteU16((uint)(c.S2 + 1252), (ushort)c.V1);
            // This fresh read of +1518 decides whether the update block below runs.
            c.V1 = (uint)(m.ReadU16((uint)(c.S2 + 1518)));
            c.V0 = (uint)(c.A0 << 16);
            c.V0 = (uint)((int)c.V0 >> 18);
            c.A0 = (uint)(c.A0 - c.V0);
            if (c.V1 != 0)
            {
                m.WriteU16((uint)(c.S2 + 1254), (ushort)c.A0);
            }
            else
            {
                m.WriteU16((uint)(c.S2 + 1254), (ushort)c.A0);
                // func_8007FB10 gets the record 0x800AD984 + 1620·(signed +1522), A1 = 0x8010C210,
                // A2 = 26, A3 = 0, and stack arguments 500 and 0.
                c.S1 = (uint)(2148597760L);
                c.S1 = (uint)(c.S1 - 15856);
                c.A1 = (uint)c.S1;
                c.A2 = (uint)(26);
                c.V0 = (uint)(500);
                c.S0 = (uint)(2148204544L);
                c.S0 = (uint)(c.S0 - 9852);
                c.V1 = (uint)((short)(m.ReadU16((uint)(c.S2 + 1522))));
                c.A3 = (uint)(0);
                m.WriteU32((uint)(c.SP + 16), c.V0);
                m.WriteU32((uint)(c.SP + 20), 0);
                c.V0 = (uint)(c.V1 << 3);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.V1);
                c.A0 = (uint)(c.V0 << 4);
                c.A0 = (uint)(c.A0 - c.V0);
                c.A0 = (uint)(c.A0 << 2);
                c.A0 = (uint)(c.A0 + c.S0);
                c.RA = (uint)(2148576624L);
                func_8007FB10(c, m);
                // func_80072B14 gets the same 1620-byte record, A1 = this record + 1536, and A2 =
                // 26.
                c.A1 = (uint)(c.S2 + 1536);
                c.V1 = (uint)((short)(m.ReadU16((uint)(c.S2 + 1522))));
                c.A2 = (uint)(26);
                c.V0 = (uint)(c.V1 << 3);
                c.V0 = (uint)(c.V0 - c.V1);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.V1);
                c.A0 = (uint)(c.V0 << 4);
                c.A0 = (uint)(c.A0 - c.V0);
                c.A0 = (uint)(c.A0 << 2);
                c.A0 = (uint)(c.A0 + c.S0);
                c.RA = (uint)(2148576672L);
                func_80072B14(c, m);
                // The halfwords at 0x8010C210+8, +10 and +12 are sign-extended into 32-bit words
                // at +1556, +1560 and +1564; for example, 0xFFF0 is stored as −16.
                c.V0 = (uint)((short)(m.ReadU16((uint)(c.S1 + 8))));
                m.WriteU32((uint)(c.S2 + 1556), c.V0);
                c.V0 = (uint)((short)(m.ReadU16((uint)(c.S1 + 10))));
                m.WriteU32((uint)(c.S2 + 1560), c.V0);
                c.V0 = (uint)((short)(m.ReadU16((uint)(c.S1 + 12))));
                m.WriteU32((uint)(c.S2 + 1564), c.V0);
            }
            // The test uses the value just written to +1250, compared as a signed number.
            c.V0 = (uint)((short)(m.ReadU16((uint)(c.S2 + 1250))));
            c.V0 = (uint)(((int)(c.V0) < (int)(16)) ? 1 : 0);
            if (c.V0 != 0)
            {
                // Clears +1518 and passes the sign-extended index stored at +1520 to
                // func_800573E8.
                c.A0 = (uint)((short)(m.ReadU16((uint)(c.S2 + 1520))));
                m.WriteU16((uint)(c.S2 + 1518), (ushort)0);
                c.RA = (uint)(2148576740L);
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32((uint)(c.SP + 36));
            c.S2 = m.ReadU32((uint)(c.SP + 32));
            c.S1 = m.ReadU32((uint)(c.SP + 28));
            c.S0 = m.ReadU32((uint)(c.SP + 24));
            c.SP = (uint)(c.SP + 40);
        }

        /// <summary>
        /// Takes record index A0 and handles each of the word indices A1 and A2 that isn't −1, A1
        /// first. For each, it reads the word at 0x800D61F0 + 80·A0 + 4·index and passes it to
        /// func_8007FB10 with the record 0x800AD984 + 1620·A0 and the block 0x8010C210. It then
        /// calls func_8004431C with that block's halfwords at +8 and +12 plus three offsets. If the
        /// word at 0x800AB1A8 isn't −1, that word picks an entry in the 64-byte-stride table at
        /// 0x800AF2E8, whose halfwords at +38, +40 and +42 are set to 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010ADFC(CpuContext c, IMemory m)
        {
            CallRing.Enter(2148576764);
            c.SP = (uint)(c.SP - 56);
            m.WriteU32((uint)(c.SP + 36), c.S3);
            c.S3 = (uint)c.A0;
            c.A3 = (uint)c.A1;
            m.WriteU32((uint)(c.SP + 44), c.S5);
            c.S5 = (uint)c.A2;
            m.WriteU32((uint)(c.SP + 40), c.S4);
            // S4 = −1 is the sentinel for every skip test in this routine.
            c.S4 = uint.MaxValue;
            m.WriteU32((uint)(c.SP + 48), c.RA);
            m.WriteU32((uint)(c.SP + 32), c.S2);
            m.WriteU32((uint)(c.SP + 28), c.S1);
            if (c.A3 == c.S4)
            {
                m.WriteU32((uint)(c.SP + 24), c.S0);
            }
            else
            {
                m.WriteU32((uint)(c.SP + 24), c.S0);
                c.V0 = (uint)(c.S3 << 3);
                c.V0 = (uint)(c.V0 - c.S3);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.S3);
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.A0 = (uint)(2148204544L);
                c.A0 = (uint)(c.A0 - 9852);
                c.A0 = (uint)(c.V1 + c.A0);
                c.S2 = (uint)(2148597760L);
                c.S2 = (uint)(c.S2 - 15856);
                c.A1 = (uint)c.S2;
                c.A2 = (uint)(2148335616L);
                c.A2 = (uint)(c.A2 + 25072);
                c.V1 = (uint)(c.A3 << 2);
                c.V0 = (uint)(c.S3 << 2);
                c.V0 = (uint)(c.V0 + c.S3);
                c.V0 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 + c.V0);
                c.V1 = (uint)(c.V1 + c.A2);
                m.WriteU32((uint)(c.SP + 16), 0);
                m.WriteU32((uint)(c.SP + 20), 0);
                c.A2 = (uint)(m.ReadU32(c.V1));
                c.A3 = (uint)(0);
                c.RA = (uint)(2148576920L);
                func_8007FB10(c, m);
                c.RA = (uint)(2148576928L);
                func_8003246C(c, m);
                // Offsets: (r & 15) − 8 lies in −8..7 and −(r & 31) in −31..0. For r = 0x2B they
                // give 3 and −11.
                c.S1 = (uint)(c.V0 & 15);
                c.S1 = (uint)(c.S1 - 8);
                c.RA = (uint)(2148576940L);
                func_8003246C(c, m);
                c.S0 = (uint)(c.V0 & 31);
                c.S0 = (uint)(0 - c.S0);
                c.RA = (uint)(2148576952L);
                func_8003246C(c, m);
                c.A1 = (uint)(0);
                c.V0 = (uint)(c.V0 & 15);
                c.V0 = (uint)(c.V0 - 8);
                // func_8004431C gets A0 = block+8 and A2 = block+12 (both sign-extended), A1 = 0,
                // A3 = the first offset, and the second and third offsets in the stack slots.
                m.WriteU32((uint)(c.SP + 16), c.S0);
                m.WriteU32((uint)(c.SP + 20), c.V0);
                c.A0 = (uint)((short)(m.ReadU16((uint)(c.S2 + 8))));
                c.A2 = (uint)((short)(m.ReadU16((uint)(c.S2 + 12))));
                c.A3 = (uint)c.S1;
                c.RA = (uint)(2148576988L);
                func_8004431C(c, m);
                c.V0 = (uint)(2148204544L);
                // The word is read after func_8004431C returns. Entry n is at 0x800AF2E8 + 64·n,
                // and a value of −1 skips the writes.
                c.V1 = (uint)(m.ReadU32((uint)(c.V0 - 20056)));
                if (c.V1 == c.S4)
                {
                    c.V0 = (uint)(2148204544L);
                }
                else
                {
                    c.V0 = (uint)(2148204544L);
                    c.V0 = (uint)(c.V0 - 3352);
                    c.V1 = (uint)(c.V1 << 6);
                    c.V1 = (uint)(c.V1 + c.V0);
                    c.V0 = (uint)(100);
                    m.WriteU16((uint)(c.V1 + 38), (ushort)c.V0);
                    m.WriteU16((uint)(c.V1 + 40), (ushort)c.V0);
                    m.WriteU16((uint)(c.V1 + 42), (ushort)c.V0);
                }
                c.S4 = uint.MaxValue;
            }
            // The same sequence runs for A2, which was kept in S5 across the first block's calls.
            if (c.S5 == c.S4)
            {
                c.V0 = (uint)(c.S3 << 3);
            }
            else
            {
                c.V0 = (uint)(c.S3 << 3);
                c.V0 = (uint)(c.V0 - c.S3);
                c.V0 = (uint)(c.V0 << 2);
                c.V0 = (uint)(c.V0 - c.S3);
                c.V1 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 - c.V0);
                c.V1 = (uint)(c.V1 << 2);
                c.A0 = (uint)(2148204544L);
                c.A0 = (uint)(c.A0 - 9852);
                c.A0 = (uint)(c.V1 + c.A0);
                c.S2 = (uint)(2148597760L);
                c.S2 = (uint)(c.S2 - 15856);
                c.A1 = (uint)c.S2;
                c.A2 = (uint)(2148335616L);
                c.A2 = (uint)(c.A2 + 25072);
                c.V1 = (uint)(c.S5 << 2);
                c.V0 = (uint)(c.S3 << 2);
                c.V0 = (uint)(c.V0 + c.S3);
                c.V0 = (uint)(c.V0 << 4);
                c.V1 = (uint)(c.V1 + c.V0);
                c.V1 = (uint)(c.V1 + c.A2);
                m.WriteU32((uint)(c.SP + 16), 0);
                m.WriteU32((uint)(c.SP + 20), 0);
                c.A2 = (uint)(m.ReadU32(c.V1));
                c.A3 = (uint)(0);
                c.RA = (uint)(2148577148L);
                func_8007FB10(c, m);
                c.RA = (uint)(2148577156L);
                func_8003246C(c, m);
                c.S1 = (uint)(c.V0 & 15);
                c.S1 = (uint)(c.S1 - 8);
                c.RA = (uint)(2148577168L);
                func_8003246C(c, m);
                c.S0 = (uint)(c.V0 & 31);
                c.S0 = (uint)(0 - c.S0);
                c.RA = (uint)(2148577180L);
                func_8003246C(c, m);
                c.A1 = (uint)(0);
                c.V0 = (uint)(c.V0 & 15);
                c.V0 = (uint)(c.V0 - 8);
                m.WriteU32((uint)(c.SP + 16), c.S0);
                m.WriteU32((uint)(c.SP + 20), c.V0);
                c.A0 = (uint)((short)(m.ReadU16((uint)(c.S2 + 8))));
                c.A2 = (uint)((short)(m.ReadU16((uint)(c.S2 + 12))));
                c.A3 = (uint)c.S1;
                c.RA = (uint)(2148577216L);
                func_8004431C(c, m);
                c.V0 = (uint)(2148204544L);
                c.V1 = (uint)(m.ReadU32((uint)(c.V0 - 20056)));
                if (c.V1 == c.S4)
                {
                    c.V0 = (uint)(2148204544L);
                }
                else
                {
                    c.V0 = (uint)(2148204544L);
                    c.V0 = (uint)(c.V0 - 3352);
                    c.V1 = (uint)(c.V1 << 6);
                    c.V1 = (uint)(c.V1 + c.V0);
                    c.V0 = (uint)(100);
                    m.WriteU16((uint)(c.V1 + 38), (ushort)c.V0);
                    m.WriteU16((uint)(c.V1 + 40), (ushort)c.V0);
                    m.WriteU16((uint)(c.V1 + 42), (ushort)c.V0);
                }
            }
            c.RA = m.ReadU32((uint)(c.SP + 48));
            c.S5 = m.ReadU32((uint)(c.SP + 44));
            c.S4 = m.ReadU32((uint)(c.SP + 40));
            c.S3 = m.ReadU32((uint)(c.SP + 36));
            c.S2 = m.ReadU32((uint)(c.SP + 32));
            c.S1 = m.ReadU32((uint)(c.SP + 28));
            c.S0 = m.ReadU32((uint)(c.SP + 24));
            c.SP = (uint)(c.SP + 56);
        }
    }
}
