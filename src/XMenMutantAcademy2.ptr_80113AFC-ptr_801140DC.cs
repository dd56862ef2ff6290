/*
 * Five MIPS routines, written as C# over a shared CpuContext and IMemory, that set up and step
 * records of 16-bit fields reached through A0 and emit bursts of follow-up calls. func_80113F38
 * claims a slot index from func_80043984, fills a 64-byte slot with starting values and returns
 * the index, or -1, in V0; func_80113EA4 runs a shorter setup over a table with 1620-byte records.
 * The three ptr_ routines each advance fields of the record passed in A0 and report it to
 * func_80113220 along with its +52 halfword, its +8 to +18 fields and a global word modulo 3. They
 * then emit jittered calls through Dispatcher.Call to 0x8011447C and hand the record to
 * func_80043B50 once a counter or limit is reached. Arguments travel in A0-A3 and on the stack
 * from SP+16 onward, and every routine saves the S registers and RA it uses in its own frame and
 * restores them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Steps the record at A0. It adds the +34 halfword into +10 and the +32 halfword into +8,
        /// and raises +14 by 100 and +18 by 500. It then reports the record through func_80113220
        /// and emits a burst of Dispatcher.Call spawns around it. Finally it counts +24 and passes
        /// the record to func_80043B50 once that count reaches 30. S3 holds the record pointer
        /// across every call because the argument registers are reused.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80113AFC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113AFCu);
            // Reserves a 56-byte frame: SP+16 to SP+28 hold the stack arguments for func_80113220
            // and the burst calls, and SP+32 to SP+52 hold the saved S0-S4 and RA.
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 44u, c.S3);
            c.S3 = c.A0;
            // A3 becomes 0x55555556 once the two halves are OR'ed together; it is the multiplier
            // used below to divide the global word by 3 without a divide instruction.
            c.A3 = unchecked((uint)1431633920);
            c.A3 = unchecked(c.A3 | 21846);
            c.A1 = unchecked((uint)-2146762752);
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 48u, c.S4);
            m.WriteU32(c.SP + 40u, c.S2);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 32u, c.S0);
            c.A0 = unchecked((uint)(short)m.ReadU16((c.S3 + 52u) + 0u));
            c.T1 = m.ReadU16((c.S3 + 10u) + 0u);
            c.V0 = m.ReadU16((c.S3 + 34u) + 0u);
            c.V1 = m.ReadU16((c.S3 + 32u) + 0u);
            // T0 is a global word at a fixed address; the remainder of T0 divided by 3 becomes the
            // last argument to func_80113220.
            c.T0 = m.ReadU32((c.A1 - 20684) + 0u);
            c.T1 = unchecked(c.T1 + c.V0);
            // Signed 64-bit product; HI keeps the upper 32 bits, which equal floor(T0/3) for this
            // multiplier.
            c.LO = unchecked((uint)((int)c.T0 * (int)c.A3)); c.HI = unchecked((uint)(((long)((int)c.T0) * (long)((int)c.A3)) >> 32));
            c.V0 = m.ReadU16((c.S3 + 14u) + 0u);
            c.A3 = unchecked((uint)(short)m.ReadU16((c.S3 + 12u) + 0u));
            c.V0 = unchecked(c.V0 + 100u);
            m.WriteU16((c.S3 + 14u) + 0u, unchecked((ushort)(c.V0)));
            c.V0 = m.ReadU16((c.S3 + 8u) + 0u);
            // A2 holds T1 in bits 16 to 31 so that the arithmetic shift further down recovers the
            // new +10 value as a sign-extended 16-bit number; for example 0xFFF0 becomes -16.
            c.A2 = unchecked(c.T1 << 16);
            m.WriteU16((c.S3 + 10u) + 0u, unchecked((ushort)(c.T1)));
            c.V0 = unchecked(c.V0 + c.V1);
            m.WriteU16((c.S3 + 8u) + 0u, unchecked((ushort)(c.V0)));
            c.V0 = m.ReadU16((c.S3 + 18u) + 0u);
            // Read after the store above, so A1 carries the already advanced +8 value; +14 and +18
            // are likewise read back after being raised.
            c.A1 = unchecked((uint)(short)m.ReadU16((c.S3 + 8u) + 0u));
            c.V1 = unchecked((uint)(short)m.ReadU16((c.S3 + 14u) + 0u));
            c.V0 = unchecked(c.V0 + 500u);
            m.WriteU16((c.S3 + 18u) + 0u, unchecked((ushort)(c.V0)));
            // Stack arguments for func_80113220: SP+16 is the new +14, SP+20 is +16, SP+24 is the
            // new +18 and SP+28 is the global word mod 3.
            m.WriteU32(c.SP + 16u, c.V1);
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S3 + 16u) + 0u));
            c.A2 = unchecked((uint)((int)c.A2 >> 16));
            m.WriteU32(c.SP + 20u, c.V0);
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S3 + 18u) + 0u));
            // V1 is 0 for a non-negative T0 and -1 (as uint) for a negative one; subtracting it
            // from HI turns the floored quotient into one truncated toward zero.
            c.V1 = unchecked((uint)((int)c.T0 >> 31));
            m.WriteU32(c.SP + 24u, c.V0);
            c.T2 = c.HI;
            c.V1 = unchecked(c.T2 - c.V1);
            c.V0 = unchecked(c.V1 << 1);
            c.V0 = unchecked(c.V0 + c.V1);
            // T0 - 3*q gives a remainder with the sign of T0. For 7, q = 2 and the remainder is 1;
            // for -7, HI = -3, q = -2 and the remainder is -1.
            c.T0 = unchecked(c.T0 - c.V0);
            m.WriteU32(c.SP + 28u, c.T0);
            // Before each direct call, RA is set to the return address a MIPS jal would leave.
            c.RA = unchecked((uint)-2146354252);
            func_80113220(c, m);
            // The burst count is the signed +36 halfword, or 5 when that halfword is 0.
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S3 + 36u) + 0u));
            if (c.V0 == 0u) {
                c.S4 = 5u;
            } else {
                c.S4 = 5u;
                c.S4 = c.V0;
            }
            // Guards the do-while below: a negative count must run no passes, while the loop body
            // on its own always runs at least once.
            if ((int)c.S4 <= 0) {
                c.S2 = 0u;
            } else {
                c.S2 = 0u;
                // Each pass draws three values from func_8003246C and keeps their low seven bits
                // (0 to 127). Subtracting 64 gives offsets from -64 to 63 that jitter +8, +10 and
                // +12; for example, a draw whose low bits are 5 yields -59.
                do {
                    c.S2 = unchecked(c.S2 + 1u);
                    c.RA = unchecked((uint)-2146354216);
                    func_8003246C(c, m);
                    c.S1 = unchecked((uint)(short)m.ReadU16((c.S3 + 8u) + 0u));
                    c.V0 = unchecked(c.V0 & 127u);
                    c.S1 = unchecked(c.S1 + c.V0);
                    c.S1 = unchecked(c.S1 - 64u);
                    c.RA = unchecked((uint)-2146354196);
                    func_8003246C(c, m);
                    c.S0 = unchecked((uint)(short)m.ReadU16((c.S3 + 10u) + 0u));
                    c.V0 = unchecked(c.V0 & 127u);
                    c.S0 = unchecked(c.S0 + c.V0);
                    c.S0 = unchecked(c.S0 - 64u);
                    c.RA = unchecked((uint)-2146354176);
                    func_8003246C(c, m);
                    // Arguments for the routine at 0x8011447C: A0 to A2 are the three jittered
                    // values, A3 is 150, and the stack words at SP+16 and SP+20 are 64 and 120.
                    // These overwrite the func_80113220 arguments, which are no longer needed.
                    c.A0 = c.S1;
                    c.A1 = c.S0;
                    c.A3 = 150u;
                    c.A2 = unchecked((uint)(short)m.ReadU16((c.S3 + 12u) + 0u));
                    c.V1 = 64u;
                    m.WriteU32(c.SP + 16u, c.V1);
                    c.V1 = 120u;
                    c.V0 = unchecked(c.V0 & 127u);
                    m.WriteU32(c.SP + 20u, c.V1);
                    c.A2 = unchecked(c.A2 + c.V0);
                    c.A2 = unchecked(c.A2 - 64u);
                    c.RA = unchecked((uint)-2146354128);
                    Dispatcher.Call(c, m, 0x8011447Cu);
                    // Loops while the pass count S2 is below S4, using a signed compare.
                    c.V0 = unchecked((uint)((int)c.S2 < (int)c.S4 ? 1 : 0));
                } while (c.V0 != 0u);
            }
            // +24 is a 16-bit counter raised once per call. It is sign-extended before the test,
            // so once it wraps to 0x8000 it reads as negative.
            c.V0 = m.ReadU16((c.S3 + 24u) + 0u);
            c.V0 = unchecked(c.V0 + 1u);
            m.WriteU16((c.S3 + 24u) + 0u, unchecked((ushort)(c.V0)));
            c.V0 = unchecked(c.V0 << 16);
            c.V0 = unchecked((uint)((int)c.V0 >> 16));
            c.V0 = unchecked((uint)((int)c.V0 < 30 ? 1 : 0));
            // Once the counter reaches 30 or more, the record goes to func_80043B50 with A0 set to
            // the record; for example, a stored 29 becomes 30 and triggers this. Below 30, the
            // record is left for the next call.
            if (c.V0 == 0u) {
                c.A0 = c.S3;
                c.RA = unchecked((uint)-2146354072);
                func_80043B50(c, m);
            }
            // Restores RA and S0-S4 from the frame and releases the 56 bytes, so callers see their
            // saved registers unchanged.
            c.RA = m.ReadU32(c.SP + 52u);
            c.S4 = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP = unchecked(c.SP + 56u);
        }
        
        /// <summary>
        /// Like ptr_80113AFC, but it bounds +8 by a table entry and raises +34 by 11 on each call.
        /// It also branches on the sign of +10: while +10 is negative, +14 and +18 grow and a
        /// five-pass burst runs; otherwise several fields are reset. When +34 reaches 301, the
        /// record is handed to func_80114CD0 and then to func_80043B50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80113C88_GAM_rel2(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113C88u);
            c.SP = unchecked(c.SP - 56u);
            m.WriteU32(c.SP + 40u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 48u, c.S4);
            m.WriteU32(c.SP + 44u, c.S3);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 32u, c.S0);
            c.V0 = m.ReadU16((c.S2 + 8u) + 0u);
            c.A2 = unchecked((uint)(short)m.ReadU16((c.S2 + 8u) + 0u));
            c.A0 = m.ReadU16((c.S2 + 32u) + 0u);
            c.V1 = m.ReadU16((c.S2 + 10u) + 0u);
            c.A1 = m.ReadU16((c.S2 + 34u) + 0u);
            // S4 keeps the signed +52 halfword for both func_80113220 and the later func_80114CD0
            // call.
            c.S4 = unchecked((uint)(short)m.ReadU16((c.S2 + 52u) + 0u));
            c.V0 = unchecked(c.V0 + c.A0);
            c.V1 = unchecked(c.V1 + c.A1);
            m.WriteU16((c.S2 + 10u) + 0u, unchecked((ushort)(c.V1)));
            // V1 becomes the base of a table of 8-byte entries; the global word read next selects
            // the entry (index << 3).
            c.V1 = unchecked((uint)-2146828288);
            m.WriteU16((c.S2 + 8u) + 0u, unchecked((ushort)(c.V0)));
            c.V0 = unchecked((uint)-2146762752);
            c.V1 = unchecked(c.V1 + 5968u);
            c.A0 = m.ReadU32((c.V0 - 20536) + 0u);
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S2 + 8u) + 0u));
            c.A0 = unchecked(c.A0 << 3);
            c.A0 = unchecked(c.A0 + c.V1);
            // The entry's first halfword, negated, is the lower bound for +8, and its second
            // halfword is the upper bound. With an entry of {100, 200}, +8 = -150 stores -100 and
            // +8 = 250 stores 200.
            c.V1 = unchecked((uint)(short)m.ReadU16((c.A0 + 0u) + 0u));
            c.A0 = unchecked((uint)(short)m.ReadU16((c.A0 + 2u) + 0u));
            c.V1 = unchecked((uint)(-c.V1));
            // Signed compare of sign-extended values. +8 is read again after a possible lower
            // clamp, so both bounds apply in turn.
            c.V0 = unchecked((uint)((int)c.V0 < (int)c.V1 ? 1 : 0));
            if (c.V0 != 0u) {
                m.WriteU16((c.S2 + 8u) + 0u, unchecked((ushort)(c.V1)));
            }
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S2 + 8u) + 0u));
            c.V0 = unchecked((uint)((int)c.A0 < (int)c.V0 ? 1 : 0));
            if (c.V0 != 0u) {
                m.WriteU16((c.S2 + 8u) + 0u, unchecked((ushort)(c.A0)));
            }
            c.V0 = m.ReadU16((c.S2 + 34u) + 0u);
            // +34 climbs by 11 per call; starting from -115 it first passes 300 after 38 calls
            // (-115 + 418 = 303).
            c.V0 = unchecked(c.V0 + 11u);
            m.WriteU16((c.S2 + 34u) + 0u, unchecked((ushort)(c.V0)));
            c.V1 = unchecked((uint)(short)m.ReadU16((c.S2 + 10u) + 0u));
            // Only while the advanced +10 is negative do +14 and +18 grow, by 100 and 500
            // respectively.
            if ((int)c.V1 < 0) {
                c.V0 = m.ReadU16((c.S2 + 14u) + 0u);
                c.V1 = m.ReadU16((c.S2 + 18u) + 0u);
                c.V0 = unchecked(c.V0 + 100u);
                c.V1 = unchecked(c.V1 + 500u);
                m.WriteU16((c.S2 + 14u) + 0u, unchecked((ushort)(c.V0)));
                m.WriteU16((c.S2 + 18u) + 0u, unchecked((ushort)(c.V1)));
            }
            c.V0 = m.ReadU16((c.S2 + 24u) + 0u);
            c.V1 = unchecked((uint)(short)m.ReadU16((c.S2 + 10u) + 0u));
            // +24 gains one in both branches below; only the point where it is stored differs.
            c.V0 = unchecked(c.V0 + 1u);
            if ((int)c.V1 < 0) {
                m.WriteU16((c.S2 + 24u) + 0u, unchecked((ushort)(c.V0)));
                c.S3 = 0u;
                // Runs exactly five passes (S3 goes from 1 to 5), using the same jitter scheme as
                // ptr_80113AFC.
                do {
                    c.S3 = unchecked(c.S3 + 1u);
                    c.RA = unchecked((uint)-2146353768);
                    func_8003246C(c, m);
                    c.S1 = unchecked((uint)(short)m.ReadU16((c.S2 + 8u) + 0u));
                    c.V0 = unchecked(c.V0 & 127u);
                    c.S1 = unchecked(c.S1 + c.V0);
                    c.S1 = unchecked(c.S1 - 64u);
                    c.RA = unchecked((uint)-2146353748);
                    func_8003246C(c, m);
                    c.S0 = unchecked((uint)(short)m.ReadU16((c.S2 + 10u) + 0u));
                    c.V0 = unchecked(c.V0 & 127u);
                    c.S0 = unchecked(c.S0 + c.V0);
                    c.S0 = unchecked(c.S0 - 64u);
                    c.RA = unchecked((uint)-2146353728);
                    func_8003246C(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S0;
                    c.A3 = 150u;
                    c.A2 = unchecked((uint)(short)m.ReadU16((c.S2 + 12u) + 0u));
                    c.V1 = 64u;
                    m.WriteU32(c.SP + 16u, c.V1);
                    c.V1 = 120u;
                    c.V0 = unchecked(c.V0 & 127u);
                    m.WriteU32(c.SP + 20u, c.V1);
                    c.A2 = unchecked(c.A2 + c.V0);
                    c.A2 = unchecked(c.A2 - 64u);
                    c.RA = unchecked((uint)-2146353680);
                    Dispatcher.Call(c, m, 0x8011447Cu);
                    c.V0 = unchecked((uint)((int)c.S3 < 5 ? 1 : 0));
                } while (c.V0 != 0u);
            } else {
                // When +10 is zero or above, this sets +14 to 1024, +10, +32 and +16 to 0, and +18
                // to 511, and no burst is emitted.
                m.WriteU16((c.S2 + 24u) + 0u, unchecked((ushort)(c.V0)));
                c.V0 = 1024u;
                m.WriteU16((c.S2 + 14u) + 0u, unchecked((ushort)(c.V0)));
                c.V0 = 511u;
                m.WriteU16((c.S2 + 10u) + 0u, unchecked((ushort)0));
                m.WriteU16((c.S2 + 32u) + 0u, unchecked((ushort)0));
                m.WriteU16((c.S2 + 16u) + 0u, unchecked((ushort)0));
                m.WriteU16((c.S2 + 18u) + 0u, unchecked((ushort)(c.V0)));
            }
            // Same divide-by-3 sequence as in ptr_80113AFC; SP+28 receives the global word's
            // remainder mod 3.
            c.V1 = unchecked((uint)1431633920);
            c.V1 = unchecked(c.V1 | 21846);
            c.V0 = unchecked((uint)-2146762752);
            c.T0 = m.ReadU32((c.V0 - 20684) + 0u);
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S2 + 14u) + 0u));
            c.LO = unchecked((uint)((int)c.T0 * (int)c.V1)); c.HI = unchecked((uint)(((long)((int)c.T0) * (long)((int)c.V1)) >> 32));
            // These values are read after the branch, so func_80113220 sees the clamped +8 and any
            // fields that were reset.
            c.A1 = unchecked((uint)(short)m.ReadU16((c.S2 + 8u) + 0u));
            c.A2 = unchecked((uint)(short)m.ReadU16((c.S2 + 10u) + 0u));
            c.A3 = unchecked((uint)(short)m.ReadU16((c.S2 + 12u) + 0u));
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S2 + 16u) + 0u));
            c.A0 = c.S4;
            m.WriteU32(c.SP + 20u, c.V0);
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S2 + 18u) + 0u));
            c.V1 = unchecked((uint)((int)c.T0 >> 31));
            m.WriteU32(c.SP + 24u, c.V0);
            c.T1 = c.HI;
            c.V1 = unchecked(c.T1 - c.V1);
            c.V0 = unchecked(c.V1 << 1);
            c.V0 = unchecked(c.V0 + c.V1);
            c.T0 = unchecked(c.T0 - c.V0);
            m.WriteU32(c.SP + 28u, c.T0);
            c.RA = unchecked((uint)-2146353576);
            func_80113220(c, m);
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S2 + 34u) + 0u));
            // At 301 or more (signed), the record is finished: func_80114CD0 receives the +52
            // value with +8 and +12, and then func_80043B50 receives the record.
            c.V0 = unchecked((uint)((int)c.V0 < 301 ? 1 : 0));
            if (c.V0 == 0u) {
                c.A1 = unchecked((uint)(short)m.ReadU16((c.S2 + 8u) + 0u));
                c.A2 = unchecked((uint)(short)m.ReadU16((c.S2 + 12u) + 0u));
                c.A0 = c.S4;
                c.RA = unchecked((uint)-2146353540);
                func_80114CD0(c, m);
                c.A0 = c.S2;
                c.RA = unchecked((uint)-2146353532);
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 52u);
            c.S4 = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP = unchecked(c.SP + 56u);
        }
        
        /// <summary>
        /// Sets up entry A0 of a table of 1620-byte records. It computes the record's address and
        /// passes it, with the index and the caller's A1, to func_80113398. It then calls
        /// func_8007FB10 with the record, a local buffer at SP+24 and a word taken from a table
        /// with an 80-byte stride.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113EA4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113EA4u);
            c.SP = unchecked(c.SP - 104u);
            m.WriteU32(c.SP + 92u, c.S1);
            c.S1 = c.A0;
            c.A2 = c.A1;
            // Multiplies by shifting and subtracting: 8i - i = 7i, times 4 is 28i, minus i is 27i;
            // then 27i*16 - 27i = 405i, and times 4 is 1620i. Index 2 gives 3240.
            c.V0 = unchecked(c.S1 << 3);
            c.V0 = unchecked(c.V0 - c.S1);
            c.V0 = unchecked(c.V0 << 2);
            c.V0 = unchecked(c.V0 - c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = unchecked(c.V0 << 4);
            c.S0 = unchecked(c.S0 - c.V0);
            c.S0 = unchecked(c.S0 << 2);
            // This base lies 1620 bytes above the table that func_80113F38 indexes, so index i
            // here addresses the same record as index i+1 there.
            c.V0 = unchecked((uint)-2146762752);
            c.V0 = unchecked(c.V0 - 9852u);
            c.S0 = unchecked(c.S0 + c.V0);
            c.A0 = c.S0;
            m.WriteU32(c.SP + 96u, c.RA);
            c.A1 = c.S1;
            c.RA = unchecked((uint)-2146353424);
            func_80113398(c, m);
            c.A0 = c.S0;
            c.A1 = unchecked(c.SP + 24u);
            c.V1 = unchecked((uint)-2146631680);
            c.V1 = unchecked(c.V1 + 25072u);
            // (i*4 + i)*16 = 80i into a second table, plus 40; index 2 reads the word at offset
            // 200.
            c.V0 = unchecked(c.S1 << 2);
            c.V0 = unchecked(c.V0 + c.S1);
            c.V0 = unchecked(c.V0 << 4);
            c.V0 = unchecked(c.V0 + c.V1);
            // The fifth and sixth arguments (SP+16 and SP+20) are zero, as is A3; func_80113F38
            // makes the same call with an offset of 40 or 52.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32((c.V0 + 40u) + 0u);
            c.A3 = 0u;
            c.RA = unchecked((uint)-2146353372);
            func_8007FB10(c, m);
            c.RA = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = unchecked(c.SP + 104u);
        }
        
        /// <summary>
        /// Claims a slot through func_80043984 and stores the slot index in a global word. If the
        /// index is not -1, it fills the 64-byte slot and places it using data from record A0+1 in
        /// the 1620-byte table. V0 returns the slot index, or -1 when no slot was given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80113F38(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80113F38u);
            c.SP = unchecked(c.SP - 112u);
            m.WriteU32(c.SP + 100u, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 104u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            c.RA = unchecked((uint)-2146353320);
            func_80043984(c, m);
            c.V1 = unchecked((uint)-2146762752);
            c.S2 = c.V0;
            c.V0 = unchecked((uint)-1);
            // The global is written on both paths, so it holds -1 after a failed claim.
            if (c.S2 == c.V0) {
                m.WriteU32((c.V1 - 20056) + 0u, c.S2);
            } else {
                m.WriteU32((c.V1 - 20056) + 0u, c.S2);
                c.S0 = unchecked(c.S3 + 1u);
                c.A0 = c.S0;
                c.A1 = 0u;
                c.V0 = unchecked((uint)-2146762752);
                c.V0 = unchecked(c.V0 - 3352u);
                // Slot address is the base plus index*64.
                c.V1 = unchecked(c.S2 << 6);
                c.S1 = unchecked(c.V1 + c.V0);
                c.V0 = unchecked((uint)-2146369536);
                c.V0 = unchecked(c.V0 + 16936u);
                m.WriteU32((c.S1 + 56u) + 0u, c.V0);
                c.RA = unchecked((uint)-2146353256);
                // Called with A0 set to the argument plus 1 and A1 set to 0; its 16-bit result is
                // stored at slot +2.
                func_80010D3C(c, m);
                c.A0 = c.S1;
                c.A1 = 255u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16((c.S1 + 2u) + 0u, unchecked((ushort)(c.V0)));
                c.RA = unchecked((uint)-2146353232);
                // Passes the slot address with 255 in A1, A2 and A3.
                func_8006D58C(c, m);
                c.V0 = 4294967291u;
                // +32 defaults to -5 (0xFFFB). It becomes +5 when the low 12 bits of the record's
                // +16 halfword are below 2048; for example, 0x0900 (2304) keeps -5 and 0x0400
                // (1024) gives 5.
                m.WriteU16((c.S1 + 32u) + 0u, unchecked((ushort)(c.V0)));
                c.V0 = unchecked((uint)-2146762752);
                // A1 is the base of the 1620-byte table; V1 becomes the record at index
                // argument+1, using the same shift-and-subtract multiply as func_80113EA4.
                c.A1 = unchecked(c.V0 - 11472u);
                c.V0 = unchecked(c.S0 << 3);
                c.V0 = unchecked(c.V0 - c.S0);
                c.V0 = unchecked(c.V0 << 2);
                c.V0 = unchecked(c.V0 - c.S0);
                c.V1 = unchecked(c.V0 << 4);
                c.V1 = unchecked(c.V1 - c.V0);
                c.V1 = unchecked(c.V1 << 2);
                c.V1 = unchecked(c.V1 + c.A1);
                c.V0 = m.ReadU16((c.V1 + 16u) + 0u);
                c.V0 = unchecked(c.V0 & 4095u);
                c.V0 = unchecked(c.V0 - 2048u);
                if ((int)c.V0 >= 0) {
                    c.V0 = 5u;
                } else {
                    c.V0 = 5u;
                    m.WriteU16((c.S1 + 32u) + 0u, unchecked((ushort)(c.V0)));
                }
                // A nonzero byte at record +6 selects word 13 of the argument's 80-byte entry
                // instead of word 10, that is, byte offset 52 instead of 40.
                c.V0 = m.ReadU8((c.V1 + 6u) + 0u);
                if (c.V0 == 0u) {
                    c.V1 = 10u;
                } else {
                    c.V1 = 10u;
                    c.V1 = 13u;
                }
                // argument*1620 plus (base + 1620) is again the argument+1 record; it is
                // recomputed because V1 has been reused.
                c.V0 = unchecked(c.S3 << 3);
                c.V0 = unchecked(c.V0 - c.S3);
                c.V0 = unchecked(c.V0 << 2);
                c.V0 = unchecked(c.V0 - c.S3);
                c.A0 = unchecked(c.V0 << 4);
                c.A0 = unchecked(c.A0 - c.V0);
                c.A0 = unchecked(c.A0 << 2);
                c.V0 = unchecked(c.A1 + 1620u);
                c.A0 = unchecked(c.A0 + c.V0);
                c.A1 = unchecked(c.SP + 24u);
                c.A2 = unchecked((uint)-2146631680);
                c.A2 = unchecked(c.A2 + 25072u);
                c.V1 = unchecked(c.V1 << 2);
                c.V0 = unchecked(c.S3 << 2);
                c.V0 = unchecked(c.V0 + c.S3);
                c.V0 = unchecked(c.V0 << 4);
                c.V1 = unchecked(c.V1 + c.V0);
                c.V1 = unchecked(c.V1 + c.A2);
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.A2 = m.ReadU32((c.V1 + 0u) + 0u);
                c.A3 = 0u;
                c.RA = unchecked((uint)-2146353044);
                func_8007FB10(c, m);
                // The buffer halfwords at offsets 8, 10 and 12, read after func_8007FB10 returns,
                // become slot +8, +10 and +12.
                c.V0 = m.ReadU16((c.SP + 32u) + 0u);
                m.WriteU16((c.S1 + 8u) + 0u, unchecked((ushort)(c.V0)));
                c.V1 = m.ReadU16((c.SP + 34u) + 0u);
                // V0 is loaded with the slot index here so that it serves as the return value.
                c.V0 = c.S2;
                m.WriteU16((c.S1 + 10u) + 0u, unchecked((ushort)(c.V1)));
                c.A0 = m.ReadU16((c.SP + 36u) + 0u);
                // Starting values: +34 is -115, +20 and +22 are 1000, and +30 is 50. +24, +14,
                // +16, +18 and byte +4 are cleared, and +52 gets the argument, at the offset the
                // ptr_ routines read for their first func_80113220 argument.
                c.V1 = unchecked((uint)-115);
                m.WriteU16((c.S1 + 34u) + 0u, unchecked((ushort)(c.V1)));
                c.V1 = 1000u;
                m.WriteU16((c.S1 + 20u) + 0u, unchecked((ushort)(c.V1)));
                m.WriteU16((c.S1 + 22u) + 0u, unchecked((ushort)(c.V1)));
                c.V1 = 50u;
                m.WriteU16((c.S1 + 24u) + 0u, unchecked((ushort)0));
                m.WriteU8((c.S1 + 4u) + 0u, unchecked((byte)0));
                m.WriteU16((c.S1 + 14u) + 0u, unchecked((ushort)0));
                m.WriteU16((c.S1 + 16u) + 0u, unchecked((ushort)0));
                m.WriteU16((c.S1 + 18u) + 0u, unchecked((ushort)0));
                m.WriteU16((c.S1 + 30u) + 0u, unchecked((ushort)(c.V1)));
                m.WriteU16((c.S1 + 52u) + 0u, unchecked((ushort)(c.S3)));
                m.WriteU16((c.S1 + 12u) + 0u, unchecked((ushort)(c.A0)));
            }
            c.RA = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = unchecked(c.SP + 112u);
        }
        
        /// <summary>
        /// Sets +18 to 1024, adds +32 into +8 and reports the record through func_80113220. It
        /// always emits five jittered spawns, then passes the record to func_80043B50 once the +24
        /// counter reaches 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_801140DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801140DCu);
            c.SP = unchecked(c.SP - 56u);
            m.WriteU32(c.SP + 40u, c.S2);
            c.S2 = c.A0;
            c.A2 = unchecked((uint)1431633920);
            c.A2 = unchecked(c.A2 | 21846);
            m.WriteU32(c.SP + 44u, c.S3);
            c.S3 = 0u;
            m.WriteU32(c.SP + 48u, c.RA);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 32u, c.S0);
            c.V1 = m.ReadU16((c.S2 + 8u) + 0u);
            c.V0 = 1024u;
            // Written before +18 is read for the stack argument, so func_80113220 always receives
            // 1024 in that position.
            m.WriteU16((c.S2 + 18u) + 0u, unchecked((ushort)(c.V0)));
            c.V0 = m.ReadU16((c.S2 + 32u) + 0u);
            c.A0 = unchecked((uint)(short)m.ReadU16((c.S2 + 52u) + 0u));
            c.V1 = unchecked(c.V1 + c.V0);
            c.V0 = unchecked((uint)-2146762752);
            c.T0 = m.ReadU32((c.V0 - 20684) + 0u);
            c.A3 = unchecked((uint)(short)m.ReadU16((c.S2 + 12u) + 0u));
            // Same divide-by-3 on the global word as in the other ptr_ routines; SP+28 receives
            // the remainder.
            c.LO = unchecked((uint)((int)c.T0 * (int)c.A2)); c.HI = unchecked((uint)(((long)((int)c.T0) * (long)((int)c.A2)) >> 32));
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S2 + 14u) + 0u));
            c.A2 = unchecked((uint)(short)m.ReadU16((c.S2 + 10u) + 0u));
            c.A1 = unchecked(c.V1 << 16);
            m.WriteU16((c.S2 + 8u) + 0u, unchecked((ushort)(c.V1)));
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S2 + 16u) + 0u));
            c.A1 = unchecked((uint)((int)c.A1 >> 16));
            m.WriteU32(c.SP + 20u, c.V0);
            c.V0 = unchecked((uint)(short)m.ReadU16((c.S2 + 18u) + 0u));
            c.V1 = unchecked((uint)((int)c.T0 >> 31));
            m.WriteU32(c.SP + 24u, c.V0);
            c.T1 = c.HI;
            c.V1 = unchecked(c.T1 - c.V1);
            c.V0 = unchecked(c.V1 << 1);
            c.V0 = unchecked(c.V0 + c.V1);
            c.T0 = unchecked(c.T0 - c.V0);
            m.WriteU32(c.SP + 28u, c.T0);
            c.RA = unchecked((uint)-2146352780);
            func_80113220(c, m);
            // A do-while with S3 counting from 1 to 5, giving exactly five passes, each with fresh
            // jitter on +8, +10 and +12.
            do {
                c.S3 = unchecked(c.S3 + 1u);
                c.RA = unchecked((uint)-2146352772);
                func_8003246C(c, m);
                c.S1 = unchecked((uint)(short)m.ReadU16((c.S2 + 8u) + 0u));
                c.V0 = unchecked(c.V0 & 127u);
                c.S1 = unchecked(c.S1 + c.V0);
                c.S1 = unchecked(c.S1 - 64u);
                c.RA = unchecked((uint)-2146352752);
                func_8003246C(c, m);
                c.S0 = unchecked((uint)(short)m.ReadU16((c.S2 + 10u) + 0u));
                c.V0 = unchecked(c.V0 & 127u);
                c.S0 = unchecked(c.S0 + c.V0);
                c.S0 = unchecked(c.S0 - 64u);
                c.RA = unchecked((uint)-2146352732);
                func_8003246C(c, m);
                c.A0 = c.S1;
                c.A1 = c.S0;
                c.A3 = 150u;
                c.A2 = unchecked((uint)(short)m.ReadU16((c.S2 + 12u) + 0u));
                c.V1 = 64u;
                m.WriteU32(c.SP + 16u, c.V1);
                c.V1 = 120u;
                c.V0 = unchecked(c.V0 & 127u);
                m.WriteU32(c.SP + 20u, c.V1);
                c.A2 = unchecked(c.A2 + c.V0);
                c.A2 = unchecked(c.A2 - 64u);
                c.RA = unchecked((uint)-2146352684);
                Dispatcher.Call(c, m, 0x8011447Cu);
                c.V0 = unchecked((uint)((int)c.S3 < 5 ? 1 : 0));
            } while (c.V0 != 0u);
            // Same finish as in ptr_80113AFC, triggered once the +24 count reaches 30.
            c.V0 = m.ReadU16((c.S2 + 24u) + 0u);
            c.V0 = unchecked(c.V0 + 1u);
            m.WriteU16((c.S2 + 24u) + 0u, unchecked((ushort)(c.V0)));
            c.V0 = unchecked(c.V0 << 16);
            c.V0 = unchecked((uint)((int)c.V0 >> 16));
            c.V0 = unchecked((uint)((int)c.V0 < 30 ? 1 : 0));
            if (c.V0 == 0u) {
                c.A0 = c.S2;
                c.RA = unchecked((uint)-2146352628);
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP = unchecked(c.SP + 56u);
        }

    }
}
