/*
 * Holds per-call update routines for 64-byte objects and one routine that sets up such an object;
 * all of them work through CpuContext registers and a stack in IMemory. The three ptr_ handlers
 * take an object address in A0. Each adds the halfwords at +32 and +34 (where used) to the fields
 * +8 and +10, then passes the object's fields and a global word mod 3 to func_8010A220. Each then
 * makes several calls through the dispatcher to 0x8010B47C at offsets around the object, and hands
 * the object to func_80043B50 once a counter or limit is reached. func_8010AF38 gets a slot index
 * from func_80043984, fills the slot from a 1620-byte record and an 80-byte table entry, and
 * returns the index in V0 (−1 when none). func_8010AEA4 passes the same kind of record to
 * func_8010A398 and func_8007FB10.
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
        /// Moves the object and bumps +14 by 100 and +18 by 500, then passes it to func_8010A220.
        /// It then makes a number of dispatcher calls given by +36 (5 when +36 is zero), and passes
        /// the object to func_80043B50 once its +24 counter reaches 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010AAFC(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010AAFCu);
            // The 56-byte frame keeps S0–S4 and RA at +32..+52, while +16..+28 is the outgoing
            // area for the fifth and later arguments of func_8010A220 and 0x8010B47C.
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 44u, c.S3);
            c.S3 = c.A0;
            // A3 becomes 0x55555556. Keeping HI of the signed product with it is the divide-by-3
            // step that the code below uses to get the global word mod 3.
            c.A3 = 1431633920u;
            c.A3 = c.A3 | 21846u;
            c.A1 = 2148204544u;
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 48u, c.S4);
            m.WriteU32(c.SP + 40u, c.S2);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 32u, c.S0);
            c.A0 = (uint)(short)m.ReadU16(c.S3 + 52u);
            c.T1 = m.ReadU16(c.S3 + 10u);
            c.V0 = m.ReadU16(c.S3 + 34u);
            c.V1 = m.ReadU16(c.S3 + 32u);
            c.T0 = m.ReadU32(c.A1 - 20684u);
            // Only the low 16 bits go back to +10, so the sum wraps; A2 gets the same value
            // sign-extended through <<16 then arithmetic >>16.
            c.T1 = c.T1 + c.V0;
            // The high word minus T0's sign bit (T0>>31) is the quotient rounded toward zero.
            // Example: T0=7 gives HI=2, q=2, and 7−3·2=1 goes to SP+28; T0=−1 gives HI=−1, q=0 and
            // a remainder of −1, so the sign follows the dividend.
            long lo_hi = (long)(int)c.T0 * (long)(int)c.A3;
            c.LO = (uint)lo_hi;
            c.HI = (uint)(lo_hi >> 32);
            c.V0 = m.ReadU16(c.S3 + 14u);
            c.A3 = (uint)(short)m.ReadU16(c.S3 + 12u);
            // +14 and +18 are stored as ushort, so they wrap at 65536, and they are read back
            // sign-extended for the stack arguments.
            c.V0 = c.V0 + 100u;
            m.WriteU16(c.S3 + 14u, (ushort)(c.V0));
            c.V0 = m.ReadU16(c.S3 + 8u);
            c.A2 = c.T1 << 16;
            m.WriteU16(c.S3 + 10u, (ushort)(c.T1));
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S3 + 8u, (ushort)(c.V0));
            c.V0 = m.ReadU16(c.S3 + 18u);
            c.A1 = (uint)(short)m.ReadU16(c.S3 + 8u);
            c.V1 = (uint)(short)m.ReadU16(c.S3 + 14u);
            c.V0 = c.V0 + 500u;
            m.WriteU16(c.S3 + 18u, (ushort)(c.V0));
            // Stack arguments are SP+16 = updated +14, SP+20 = +16, SP+24 = updated +18 and SP+28
            // = the remainder. Registers A0–A3 carry +52, +8, +10 and +12.
            m.WriteU32(c.SP + 16u, c.V1);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 16u);
            c.A2 = (uint)((int)c.A2 >> 16);
            m.WriteU32(c.SP + 20u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 18u);
            c.V1 = (uint)((int)c.T0 >> 31);
            m.WriteU32(c.SP + 24u, c.V0);
            c.T2 = c.HI;
            c.V1 = c.T2 - c.V1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.T0 = c.T0 - c.V0;
            m.WriteU32(c.SP + 28u, c.T0);
            c.RA = 0x8010ABB4u;
            func_8010A220(c, m);
            // The call count comes from +36 sign-extended, with 0 meaning 5.
            c.V0 = (uint)(short)m.ReadU16(c.S3 + 36u);
            if (c.V0 == 0u) {
                c.S4 = 5u;
            } else {
                c.S4 = 5u;
                c.S4 = c.V0;
            }
            // A zero or negative count skips the loop. S2 counts finished calls, so +36 = 3 gives
            // exactly three dispatcher calls.
            if ((int)c.S4 <= 0) {
                c.S2 = 0u;
            } else {
                c.S2 = 0u;
                do {
                    c.S2 = c.S2 + 1u;
                    c.RA = 0x8010ABD8u;
                    // Each of the three func_8003246C results is masked to 0..127 and lowered by
                    // 64, giving an offset in −64..63 that is added to +8, +10 and +12 in turn.
                    // Example: a result of 200 gives 200&127=72, so the +8 value plus 8.
                    func_8003246C(c, m);
                    c.S1 = (uint)(short)m.ReadU16(c.S3 + 8u);
                    c.V0 = c.V0 & 127u;
                    c.S1 = c.S1 + c.V0;
                    c.S1 = c.S1 - 64u;
                    c.RA = 0x8010ABECu;
                    func_8003246C(c, m);
                    c.S0 = (uint)(short)m.ReadU16(c.S3 + 10u);
                    c.V0 = c.V0 & 127u;
                    c.S0 = c.S0 + c.V0;
                    c.S0 = c.S0 - 64u;
                    c.RA = 0x8010AC00u;
                    func_8003246C(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S0;
                    // The fixed arguments for 0x8010B47C are A3=150, SP+16=64 and SP+20=120; they
                    // overwrite outgoing slots that func_8010A220 used after it has returned.
                    c.A3 = 150u;
                    c.A2 = (uint)(short)m.ReadU16(c.S3 + 12u);
                    c.V1 = 64u;
                    m.WriteU32(c.SP + 16u, c.V1);
                    c.V1 = 120u;
                    c.V0 = c.V0 & 127u;
                    m.WriteU32(c.SP + 20u, c.V1);
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 64u;
                    c.RA = 0x8010AC30u;
                    Dispatcher.Call(c, m, 0x8010B47Cu);
                    c.V0 = (uint)((int)c.S2 < (int)c.S4 ? 1 : 0);
                } while (c.V0 != 0u);
            }
            // +24 counts calls and is compared sign-extended, so once the stored value is 30 or
            // more the object is passed to func_80043B50.
            c.V0 = m.ReadU16(c.S3 + 24u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S3 + 24u, (ushort)(c.V0));
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 30 ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S3;
                c.RA = 0x8010AC68u;
                func_80043B50(c, m);
            }
            // Restores the registers saved in the prologue and frees the 56-byte frame.
            c.RA = m.ReadU32(c.SP + 52u);
            c.S4 = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP = c.SP + 56u;
        }
        /// <summary>
        /// Moves the object, clamps +8 to a table range and adds 11 to +34 on each call. While +10
        /// is negative it grows +14/+18 and makes five dispatcher calls; otherwise it pins +10 to 0
        /// and resets several fields. It finishes the object once +34 passes 300.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010AC88_GAM_rel1(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010AC88u);
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 40u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 52u, c.RA);
            m.WriteU32(c.SP + 48u, c.S4);
            m.WriteU32(c.SP + 44u, c.S3);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 32u, c.S0);
            c.V0 = m.ReadU16(c.S2 + 8u);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 8u);
            c.A0 = m.ReadU16(c.S2 + 32u);
            c.V1 = m.ReadU16(c.S2 + 10u);
            c.A1 = m.ReadU16(c.S2 + 34u);
            // S4 keeps the sign-extended +52 because A0 is reused; both func_8010A220 and
            // func_8010BCD0 receive it.
            c.S4 = (uint)(short)m.ReadU16(c.S2 + 52u);
            c.V0 = c.V0 + c.A0;
            c.V1 = c.V1 + c.A1;
            m.WriteU16(c.S2 + 10u, (ushort)(c.V1));
            c.V1 = 2148139008u;
            m.WriteU16(c.S2 + 8u, (ushort)(c.V0));
            c.V0 = 2148204544u;
            // The bounds table holds 8-byte entries at a fixed base, indexed by the global word
            // read next (index·8). The first halfword negated is the lower bound for +8 and the
            // second halfword is the upper bound. Example: with entry {160,150}, −200 becomes
            // −160, 170 becomes 150 and 20 stays.
            c.V1 = c.V1 + 5968u;
            c.A0 = m.ReadU32(c.V0 - 20536u);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
            c.A0 = c.A0 << 3;
            c.A0 = c.A0 + c.V1;
            c.V1 = (uint)(short)m.ReadU16(c.A0);
            c.A0 = (uint)(short)m.ReadU16(c.A0 + 2u);
            c.V1 = 0u - c.V1;
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            // The lower clamp runs first and +8 is read again, so the upper clamp sees its result;
            // if the bounds cross, the upper one wins.
            if (c.V0 != 0u) {
                m.WriteU16(c.S2 + 8u, (ushort)(c.V1));
            }
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
            c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
            if (c.V0 != 0u) {
                m.WriteU16(c.S2 + 8u, (ushort)(c.A0));
            }
            c.V0 = m.ReadU16(c.S2 + 34u);
            // +34 grows by 11 per call and is added to +10 on the next call, so the step applied
            // to +10 grows with each call.
            c.V0 = c.V0 + 11u;
            m.WriteU16(c.S2 + 34u, (ushort)(c.V0));
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 10u);
            // While the updated +10 is negative, +14 and +18 keep growing by 100 and 500, as in
            // ptr_8010AAFC.
            if ((int)c.V1 < 0) {
                c.V0 = m.ReadU16(c.S2 + 14u);
                c.V1 = m.ReadU16(c.S2 + 18u);
                c.V0 = c.V0 + 100u;
                c.V1 = c.V1 + 500u;
                m.WriteU16(c.S2 + 14u, (ushort)(c.V0));
                m.WriteU16(c.S2 + 18u, (ushort)(c.V1));
            }
            // Counter +24 is incremented on both paths; the sign of +10 only decides what else
            // happens.
            c.V0 = m.ReadU16(c.S2 + 24u);
            c.V1 = (uint)(short)m.ReadU16(c.S2 + 10u);
            c.V0 = c.V0 + 1u;
            // For a negative +10 there are exactly five dispatcher calls (S3 runs 1..5) with the
            // same offset scheme as ptr_8010AAFC.
            if ((int)c.V1 < 0) {
                m.WriteU16(c.S2 + 24u, (ushort)(c.V0));
                c.S3 = 0u;
                do {
                    c.S3 = c.S3 + 1u;
                    c.RA = 0x8010AD98u;
                    func_8003246C(c, m);
                    c.S1 = (uint)(short)m.ReadU16(c.S2 + 8u);
                    c.V0 = c.V0 & 127u;
                    c.S1 = c.S1 + c.V0;
                    c.S1 = c.S1 - 64u;
                    c.RA = 0x8010ADACu;
                    func_8003246C(c, m);
                    c.S0 = (uint)(short)m.ReadU16(c.S2 + 10u);
                    c.V0 = c.V0 & 127u;
                    c.S0 = c.S0 + c.V0;
                    c.S0 = c.S0 - 64u;
                    c.RA = 0x8010ADC0u;
                    func_8003246C(c, m);
                    c.A0 = c.S1;
                    c.A1 = c.S0;
                    c.A3 = 150u;
                    c.A2 = (uint)(short)m.ReadU16(c.S2 + 12u);
                    c.V1 = 64u;
                    m.WriteU32(c.SP + 16u, c.V1);
                    c.V1 = 120u;
                    c.V0 = c.V0 & 127u;
                    m.WriteU32(c.SP + 20u, c.V1);
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 64u;
                    c.RA = 0x8010ADF0u;
                    Dispatcher.Call(c, m, 0x8010B47Cu);
                    c.V0 = (uint)((int)c.S3 < 5 ? 1 : 0);
                } while (c.V0 != 0u);
            } else {
                // For a non-negative +10, +10 is pinned to 0, +32 and +16 are cleared, +14 becomes
                // 1024 and +18 becomes 511; +34 is not reset and keeps growing.
                m.WriteU16(c.S2 + 24u, (ushort)(c.V0));
                c.V0 = 1024u;
                m.WriteU16(c.S2 + 14u, (ushort)(c.V0));
                c.V0 = 511u;
                m.WriteU16(c.S2 + 10u, (ushort)0);
                m.WriteU16(c.S2 + 32u, (ushort)0);
                m.WriteU16(c.S2 + 16u, (ushort)0);
                m.WriteU16(c.S2 + 18u, (ushort)(c.V0));
            }
            // Same mod-3 computation of the global word as in ptr_8010AAFC, here for SP+28.
            c.V1 = 1431633920u;
            c.V1 = c.V1 | 21846u;
            c.V0 = 2148204544u;
            c.T0 = m.ReadU32(c.V0 - 20684u);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 14u);
            long lo_hi = (long)(int)c.T0 * (long)(int)c.V1;
            c.LO = (uint)lo_hi;
            c.HI = (uint)(lo_hi >> 32);
            c.A1 = (uint)(short)m.ReadU16(c.S2 + 8u);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 10u);
            c.A3 = (uint)(short)m.ReadU16(c.S2 + 12u);
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
            // A0 comes from the saved S4 (+52), and A1–A3 take +8, +10 and +12 after the clamp or
            // reset.
            c.A0 = c.S4;
            m.WriteU32(c.SP + 20u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 18u);
            c.V1 = (uint)((int)c.T0 >> 31);
            m.WriteU32(c.SP + 24u, c.V0);
            c.T1 = c.HI;
            c.V1 = c.T1 - c.V1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.T0 = c.T0 - c.V0;
            m.WriteU32(c.SP + 28u, c.T0);
            c.RA = 0x8010AE58u;
            func_8010A220(c, m);
            // +34 is read signed. At 301 or more, func_8010BCD0 gets +52, +8 and +12, then
            // func_80043B50 gets the object. Example: starting from −115, the 37th call gives 292
            // and the 38th gives 303, which triggers it.
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 34u);
            c.V0 = (uint)((int)c.V0 < 301 ? 1 : 0);
            if (c.V0 == 0u) {
                c.A1 = (uint)(short)m.ReadU16(c.S2 + 8u);
                c.A2 = (uint)(short)m.ReadU16(c.S2 + 12u);
                c.A0 = c.S4;
                c.RA = 0x8010AE7Cu;
                func_8010BCD0(c, m);
                c.A0 = c.S2;
                c.RA = 0x8010AE84u;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 52u);
            c.S4 = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP = c.SP + 56u;
        }
        /// <summary>
        /// For index A0 it locates a 1620-byte record, passes the record, the index and the
        /// caller's A1 to func_8010A398, then calls func_8007FB10 on the record with a stack buffer
        /// and a word from an 80-byte-per-index table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010AEA4(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010AEA4u);
            c.SP = c.SP - 104u;
            m.WriteU32(c.SP + 92u, c.S1);
            c.S1 = c.A0;
            // Moving A1 to A2 makes the caller's second argument the third argument of
            // func_8010A398.
            c.A2 = c.A1;
            // The shifts compute (8i−i)·4−i = 27i, then (16·27i−27i)·4 = 1620i. Example: i=2 gives
            // 54, then 3240.
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            m.WriteU32(c.SP + 88u, c.S0);
            c.S0 = c.V0 << 4;
            c.S0 = c.S0 - c.V0;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 9852u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            m.WriteU32(c.SP + 96u, c.RA);
            c.A1 = c.S1;
            c.RA = 0x8010AEF0u;
            func_8010A398(c, m);
            c.A0 = c.S0;
            c.A1 = c.SP + 24u;
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 25072u;
            // (4i+i)·16 = 80i, so the entry for index 2 starts 160 bytes into the table and the
            // word passed is at +40 of it.
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            // The fifth and sixth arguments and A3 are zero; the buffer at SP+24 is not read after
            // the call here.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V0 + 40u);
            c.A3 = 0u;
            c.RA = 0x8010AF24u;
            func_8007FB10(c, m);
            c.RA = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 104u;
        }
        /// <summary>
        /// Gets a slot index and sets up the 64-byte slot for record A0+1. It returns the index in
        /// V0, or −1 without touching any slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010AF38(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010AF38u);
            c.SP = c.SP - 112u;
            m.WriteU32(c.SP + 100u, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 104u, c.RA);
            m.WriteU32(c.SP + 96u, c.S2);
            m.WriteU32(c.SP + 92u, c.S1);
            m.WriteU32(c.SP + 88u, c.S0);
            c.RA = 0x8010AF58u;
            // func_80043984 gives a slot index in V0, with −1 meaning none; the result goes to a
            // global word on both paths.
            func_80043984(c, m);
            c.V1 = 2148204544u;
            c.S2 = c.V0;
            c.V0 = 4294967295u;
            if (c.S2 == c.V0) {
                m.WriteU32(c.V1 - 20056u, c.S2);
            } else {
                m.WriteU32(c.V1 - 20056u, c.S2);
                c.S0 = c.S3 + 1u;
                c.A0 = c.S0;
                c.A1 = 0u;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 3352u;
                // The slot address is the table base plus 64·index, and +56 gets a fixed address
                // constant.
                c.V1 = c.S2 << 6;
                c.S1 = c.V1 + c.V0;
                c.V0 = 2148597760u;
                c.V0 = c.V0 - 19928u;
                m.WriteU32(c.S1 + 56u, c.V0);
                c.RA = 0x8010AF98u;
                // func_80010D3C gets A0+1 and 0, and the low 16 bits of its result go to slot +2.
                func_80010D3C(c, m);
                c.A0 = c.S1;
                c.A1 = 255u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S1 + 2u, (ushort)(c.V0));
                c.RA = 0x8010AFB0u;
                func_8006D58C(c, m);
                // +32 defaults to −5 (0xFFFB as ushort).
                c.V0 = 0xFFFFFFFBu;
                m.WriteU16(c.S1 + 32u, (ushort)(c.V0));
                c.V0 = 2148204544u;
                c.A1 = c.V0 - 11472u;
                // Uses the same 1620-byte stride as func_8010AEA4, for record A0+1; A1 keeps that
                // table's base for the later address.
                c.V0 = c.S0 << 3;
                c.V0 = c.V0 - c.S0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S0;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A1;
                c.V0 = m.ReadU16(c.V1 + 16u);
                // The low 12 bits of the record's +16 halfword decide +32: below 2048 gives +32 =
                // 5, and 2048..4095 keeps −5. Example: 0x1300 gives 0x300 = 768, so +32 becomes 5.
                c.V0 = c.V0 & 4095u;
                c.V0 = c.V0 - 2048u;
                if ((int)c.V0 >= 0) {
                    c.V0 = 5u;
                } else {
                    c.V0 = 5u;
                    m.WriteU16(c.S1 + 32u, (ushort)(c.V0));
                }
                // Record byte +6 picks the word in the 80-byte entry: index 10 when zero and 13
                // otherwise, that is byte offset 40 or 52.
                c.V0 = m.ReadU8(c.V1 + 6u);
                if (c.V0 == 0u) {
                    c.V1 = 10u;
                } else {
                    c.V1 = 10u;
                    c.V1 = 13u;
                }
                c.V0 = c.S3 << 3;
                c.V0 = c.V0 - c.S3;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S3;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                // A0 = base + 1620 + 1620·A0, the same record as above, since S0 = A0+1.
                c.V0 = c.A1 + 1620u;
                c.A0 = c.A0 + c.V0;
                c.A1 = c.SP + 24u;
                c.A2 = 2148335616u;
                c.A2 = c.A2 + 25072u;
                c.V1 = c.V1 << 2;
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.S3;
                c.V0 = c.V0 << 4;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A2;
                m.WriteU32(c.SP + 16u, 0u);
                m.WriteU32(c.SP + 20u, 0u);
                c.A2 = m.ReadU32(c.V1);
                c.A3 = 0u;
                c.RA = 0x8010B06Cu;
                func_8007FB10(c, m);
                // The halfwords at offsets 8, 10 and 12 of the SP+24 buffer, after func_8007FB10,
                // become slot +8, +10 and +12.
                c.V0 = m.ReadU16(c.SP + 32u);
                m.WriteU16(c.S1 + 8u, (ushort)(c.V0));
                c.V1 = m.ReadU16(c.SP + 34u);
                // V0 takes the slot index as the return value; on the −1 path V0 already holds −1.
                c.V0 = c.S2;
                m.WriteU16(c.S1 + 10u, (ushort)(c.V1));
                c.A0 = m.ReadU16(c.SP + 36u);
                // +34 starts at −115 (0xFF8D); +20 and +22 start at 1000 and +30 at 50. Fields
                // +24, +4, +14, +16 and +18 start at zero, and +52 gets the caller's A0.
                c.V1 = 4294967181u;
                m.WriteU16(c.S1 + 34u, (ushort)(c.V1));
                c.V1 = 1000u;
                m.WriteU16(c.S1 + 20u, (ushort)(c.V1));
                m.WriteU16(c.S1 + 22u, (ushort)(c.V1));
                c.V1 = 50u;
                m.WriteU16(c.S1 + 24u, (ushort)0);
                m.WriteU8(c.S1 + 4u, (byte)0);
                m.WriteU16(c.S1 + 14u, (ushort)0);
                m.WriteU16(c.S1 + 16u, (ushort)0);
                m.WriteU16(c.S1 + 18u, (ushort)0);
                m.WriteU16(c.S1 + 30u, (ushort)(c.V1));
                m.WriteU16(c.S1 + 52u, (ushort)(c.S3));
                m.WriteU16(c.S1 + 12u, (ushort)(c.A0));
            }
            c.RA = m.ReadU32(c.SP + 104u);
            c.S3 = m.ReadU32(c.SP + 100u);
            c.S2 = m.ReadU32(c.SP + 96u);
            c.S1 = m.ReadU32(c.SP + 92u);
            c.S0 = m.ReadU32(c.SP + 88u);
            c.SP = c.SP + 112u;
        }
        /// <summary>
        /// Sets +18 to 1024 and adds +32 to +8 while leaving +10 as it is, then calls
        /// func_8010A220. It makes five dispatcher calls and finishes the object once +24 reaches
        /// 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010B0DC(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010B0DCu);
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 40u, c.S2);
            c.S2 = c.A0;
            c.A2 = 1431633920u;
            c.A2 = c.A2 | 21846u;
            m.WriteU32(c.SP + 44u, c.S3);
            // S3 is the loop counter; the do-while below runs exactly five times with no count
            // check first.
            c.S3 = 0u;
            m.WriteU32(c.SP + 48u, c.RA);
            m.WriteU32(c.SP + 36u, c.S1);
            m.WriteU32(c.SP + 32u, c.S0);
            c.V1 = m.ReadU16(c.S2 + 8u);
            c.V0 = 1024u;
            m.WriteU16(c.S2 + 18u, (ushort)(c.V0));
            c.V0 = m.ReadU16(c.S2 + 32u);
            c.A0 = (uint)(short)m.ReadU16(c.S2 + 52u);
            c.V1 = c.V1 + c.V0;
            c.V0 = 2148204544u;
            c.T0 = m.ReadU32(c.V0 - 20684u);
            c.A3 = (uint)(short)m.ReadU16(c.S2 + 12u);
            long lo_hi = (long)(int)c.T0 * (long)(int)c.A2;
            c.LO = (uint)lo_hi;
            c.HI = (uint)(lo_hi >> 32);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 14u);
            c.A2 = (uint)(short)m.ReadU16(c.S2 + 10u);
            // Only +8 is updated; +10 goes to func_8010A220 as read.
            c.A1 = c.V1 << 16;
            m.WriteU16(c.S2 + 8u, (ushort)(c.V1));
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
            c.A1 = (uint)((int)c.A1 >> 16);
            m.WriteU32(c.SP + 20u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 18u);
            c.V1 = (uint)((int)c.T0 >> 31);
            m.WriteU32(c.SP + 24u, c.V0);
            c.T1 = c.HI;
            c.V1 = c.T1 - c.V1;
            c.V0 = c.V1 << 1;
            c.V0 = c.V0 + c.V1;
            c.T0 = c.T0 - c.V0;
            m.WriteU32(c.SP + 28u, c.T0);
            c.RA = 0x8010B174u;
            func_8010A220(c, m);
            do {
                c.S3 = c.S3 + 1u;
                c.RA = 0x8010B17Cu;
                func_8003246C(c, m);
                c.S1 = (uint)(short)m.ReadU16(c.S2 + 8u);
                c.V0 = c.V0 & 127u;
                c.S1 = c.S1 + c.V0;
                c.S1 = c.S1 - 64u;
                c.RA = 0x8010B190u;
                func_8003246C(c, m);
                c.S0 = (uint)(short)m.ReadU16(c.S2 + 10u);
                c.V0 = c.V0 & 127u;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 - 64u;
                c.RA = 0x8010B1A4u;
                func_8003246C(c, m);
                c.A0 = c.S1;
                c.A1 = c.S0;
                c.A3 = 150u;
                c.A2 = (uint)(short)m.ReadU16(c.S2 + 12u);
                c.V1 = 64u;
                m.WriteU32(c.SP + 16u, c.V1);
                c.V1 = 120u;
                c.V0 = c.V0 & 127u;
                m.WriteU32(c.SP + 20u, c.V1);
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 64u;
                c.RA = 0x8010B1D4u;
                Dispatcher.Call(c, m, 0x8010B47Cu);
                c.V0 = (uint)((int)c.S3 < 5 ? 1 : 0);
            } while (c.V0 != 0u);
            // +24 is incremented and compared sign-extended, as in ptr_8010AAFC, so 30 or more
            // passes the object to func_80043B50.
            c.V0 = m.ReadU16(c.S2 + 24u);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S2 + 24u, (ushort)(c.V0));
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 30 ? 1 : 0);
            if (c.V0 == 0u) {
                c.A0 = c.S2;
                c.RA = 0x8010B20Cu;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 48u);
            c.S3 = m.ReadU32(c.SP + 44u);
            c.S2 = m.ReadU32(c.SP + 40u);
            c.S1 = m.ReadU32(c.SP + 36u);
            c.S0 = m.ReadU32(c.SP + 32u);
            c.SP = c.SP + 56u;
        }
    }
}
