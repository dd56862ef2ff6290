/*
 * These routines drive emulated MIPS code through a CpuContext and an IMemory. Each one lowers SP,
 * saves RA and the S registers it uses into its frame, reads arguments from A0-A3 and the extra
 * ones from SP+16 and SP+20, and restores everything before it returns. func_8010A1E8 asks
 * func_80043984 for a slot index, fills a 64-byte record for it, and ptr_8010A364 later steps that
 * record's fields on each call. func_8010A510 and func_8010A838 each fill a 1580-byte record that
 * holds two 56-byte sub-blocks, ptr_8010A73C derives sub-block values from the halfword at 1518,
 * and func_8010AA48 reads the per-index tables that func_8010A838 fills, so func_8010A838 has to
 * run for an index before func_8010AA48 uses it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using static RecompOne.Runtime.Context.CpuContext;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        
        /// <summary>
        /// Takes A0, A1 and A2 (copied into S3, S4 and S5), gets a slot index from func_80043984
        /// and records it in a global word. If the index is -1 it stops there. Otherwise it calls
        /// func_8007FB10 with table addresses derived from A0, then fills the 64-byte record chosen
        /// by the index, using A1 and A2 as two of its fields, and passes that record to
        /// func_8006D58C and func_8006D400.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A1E8(CpuContext c, IMemory m) {
            // The number passed here is this routine's own address, the hex value in its name
            // written in decimal; every routine here starts the same way.
            CallRing.Enter(2148573672u);
            // Opens a 56-byte frame. S0-S5 and RA are saved at SP+24..SP+48 so the caller gets
            // them back unchanged. SP+16 and SP+20 are left free as the outgoing argument slots.
            c.SP = c.SP - 56u;
            // The arguments are moved into S registers because A0-A2 are overwritten by every call
            // made below, while S registers survive calls.
            m.WriteU32(c.SP + 36, c.S3);
            // S3 = A0
            c.S3 = c.A0;
            m.WriteU32(c.SP + 40, c.S4);
            // S4 = A1
            c.S4 = c.A1;
            m.WriteU32(c.SP + 44, c.S5);
            // S5 = A2
            c.S5 = c.A2;
            // S0 becomes a fixed base. The result of func_80043984 is stored at 20056 bytes below
            // it on both paths.
            m.WriteU32(c.SP + 24, c.S0);
            // S0 = 2148204544
            c.S0 = 2148204544u << 0;
            // RA is saved before the first call, because each call sets RA to the address just
            // past its own call site.
            m.WriteU32(c.SP + 48, c.RA);
            m.WriteU32(c.SP + 32, c.S2);
            m.WriteU32(c.SP + 28, c.S1);
            // RA = 2148573724
            c.RA = 2148573724u << 0;
            // The routine takes no arguments from here. Its V0 is kept in S2 as the slot index,
            // and the value -1 is treated as "no slot".
            func_80043984(c, m);
            // S2 = V0
            c.S2 = c.V0;
            // V0 = -1
            c.V0 = 4294967295 << 0;
            // The global store is written in both branches, so the global holds -1 when no slot
            // was found, and the record setup is skipped in that case.
            if (c.S2 == c.V0) {
                m.WriteU32(c.S0 - 20056, c.S2);
            } else {
                // The shift and subtract chain multiplies S3 by 1620: 8, 7, 28, 27, then 27×16−27
                // = 405, then ×4. For example, S3 = 2 gives an offset of 3240 from base
                // 2148204544−9852.
                m.WriteU32(c.S0 - 20056, c.S2);
                // V0 = S3 << 3
                c.V0 = c.S3 << 3;
                // V0 = V0 - S3
                c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.S3);
                // V0 = V0 << 2
                c.V0 = c.V0 << 2;
                // V0 = V0 - S3
                c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.S3);
                // V1 = V0 << 4
                c.V1 = c.V0 << 4;
                // V1 = V1 - V0
                c.V1 = (uint)((long)(int)c.V1 - (long)(int)c.V0);
                // V1 = V1 << 2
                c.V1 = c.V1 << 2;
                // A0 = 2148204544
                c.A0 = 2148204544u << 0;
                // A0 = A0 - 9852
                c.A0 = (uint)((long)(int)c.A0 - 9852);
                // A0 = V1 + A0
                c.A0 = (uint)((long)(int)c.V1 + (long)(int)c.A0);
                // S1 = 2148597760
                c.S1 = 2148597760u << 0;
                // S1 = S1 - 17304
                c.S1 = (uint)((long)(int)c.S1 - 17304);
                // A1 = S1
                c.A1 = c.S1;
                // V0 = -100
                c.V0 = 4294967196u;
                // V1 = 2148335616
                c.V1 = 2148335616u << 0;
                // V1 = V1 + 25072
                c.V1 = (uint)((long)(int)c.V1 + 25072);
                // Fifth and sixth arguments for func_8007FB10: SP+16 gets 0 and SP+20 gets -100.
                // Next, V0 becomes S3×80 plus 2148335616+25072, and A2 is the word 56 bytes into
                // that 80-byte entry.
                m.WriteU32(c.SP + 20, c.V0);
                // V0 = S3 << 2
                c.V0 = c.S3 << 2;
                // V0 = V0 + S3
                c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.S3);
                // V0 = V0 << 4
                c.V0 = c.V0 << 4;
                // V0 = V0 + V1
                c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
                m.WriteU32(c.SP + 16, 0);
                // A2 = [V0 + 56]
                c.A2 = m.ReadU32(c.V0 + 56);
                // A3 = 0
                c.A3 = 0 << 0;
                // RA = 2148573840
                c.RA = 2148573840u << 0;
                // Call with A0 = 1620-byte entry, A1 = S1 (2148597760−17304), A2 = word from the
                // 80-byte entry, A3 = 0, plus the two stack values. S1 is kept because its
                // halfwords are read again below.
                func_8007FB10(c, m);
                // V0 = 2148204544
                c.V0 = 2148204544u << 0;
                // V0 = V0 - 3352
                c.V0 = (uint)((long)(int)c.V0 - 3352);
                // S0 = S2 << 6
                c.S0 = c.S2 << 6;
                // S0 = S0 + V0
                c.S0 = (uint)((long)(int)c.S0 + (long)(int)c.V0);
                // A0 = S0
                c.A0 = c.S0;
                // V0 = 2148597760
                c.V0 = 2148597760u << 0;
                // V0 = V0 - 23708
                c.V0 = (uint)((long)(int)c.V0 - 23708);
                // The record address is S2×64 plus 2148204544−3352, so index 3 lands at offset
                // 192. The word stored at +56 equals the address that ptr_8010A364 passes to
                // CallRing.Enter.
                m.WriteU32(c.S0 + 56, c.V0);
                // V0 = 28
                c.V0 = 28u << 0;
                // A1 = 256
                c.A1 = 256u << 0;
                // Header fields: halfword 28 at +2 and byte 0 at +4.
                m.WriteU16(c.S0 + 2, (ushort)c.V0);
                m.WriteU8(c.S0 + 4, (byte)0);
                // V0 = [S1 + 8]
                c.V0 = (uint)m.ReadU16(c.S1 + 8);
                // A2 = A1
                c.A2 = c.A1;
                // The halfwords at S1+8, +10 and +12 are copied into +8, +10 and +12, which keeps
                // the same layout as the source. A2 and A3 are set to 256 alongside A1 for the
                // func_8006D58C call below.
                m.WriteU16(c.S0 + 8, (ushort)c.V0);
                // V0 = [S1 + 10]
                c.V0 = (uint)m.ReadU16(c.S1 + 10);
                // A3 = A1
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 10, (ushort)c.V0);
                // V1 = [S1 + 12]
                c.V1 = (uint)m.ReadU16(c.S1 + 12);
                // V0 = 1024
                c.V0 = 1024u << 0;
                // Halfwords 14–18 are cleared and 20–24 are set to 1024. The second and third
                // arguments (S4, S5) go to +32 and +34, +36 is cleared, and +12 finishes the copy
                // from S1. ptr_8010A364 reads these same offsets.
                m.WriteU16(c.S0 + 14, (ushort)0);
                m.WriteU16(c.S0 + 16, (ushort)0);
                m.WriteU16(c.S0 + 18, (ushort)0);
                m.WriteU16(c.S0 + 20, (ushort)c.V0);
                m.WriteU16(c.S0 + 22, (ushort)c.V0);
                m.WriteU16(c.S0 + 24, (ushort)c.V0);
                m.WriteU16(c.S0 + 32, (ushort)c.S4);
                m.WriteU16(c.S0 + 34, (ushort)c.S5);
                m.WriteU16(c.S0 + 36, (ushort)0);
                m.WriteU16(c.S0 + 12, (ushort)c.V1);
                // RA = 2148573964
                c.RA = 2148573964u << 0;
                // Called with A0 = record and A1 = A2 = A3 = 256.
                func_8006D58C(c, m);
                // V1 = 1431633920
                c.V1 = 1431633920u << 0;
                // V1 = V1 | 21846
                c.V1 = c.V1 | 21846;
                // V0 = S4 << 1
                c.V0 = c.S4 << 1;
                // mult: V0 * V1 → LO/HI
                {
                    // Multiplying by 1431655766 and keeping HI gives the floor of V0/3.
                    // Subtracting V0's sign bit afterwards rounds negative values toward zero. For
                    // example, S4 = 30 gives V0 = 60, whose product's high word is 20, so the
                    // value stored is (2×S4)/3.
                    long _mr = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)_mr;
                    c.HI = (uint)(_mr >> 32);
                }
                // A0 = S0
                c.A0 = c.S0;
                // A1 = 2
                c.A1 = 2u << 0;
                // V0 = (int)V0 >> 31
                c.V0 = (uint)((int)c.V0 >> 31);
                // T0 = HI
                c.T0 = c.HI;
                // V0 = T0 - V0
                c.V0 = (uint)((long)(int)c.T0 - (long)(int)c.V0);
                // Only the low 16 bits of the quotient are kept at +52, the bound that
                // ptr_8010A364 compares +36 against.
                m.WriteU16(c.S0 + 52, (ushort)c.V0);
                // RA = 2148574008
                c.RA = 2148574008u << 0;
                // Second call on the same record, with A1 = 2.
                func_8006D400(c, m);
                // V0 = 4294966796
                c.V0 = 4294966796u;
                // 4294966796 is −500 as a 32-bit value, so the halfword at +30 holds −500 (65036
                // unsigned).
                m.WriteU16(c.S0 + 30, (ushort)c.V0);
            }
            // Restores RA and S0–S5 from the frame in both paths, then releases the 56 bytes.
            c.RA = m.ReadU32(c.SP + 48);
            c.S5 = m.ReadU32(c.SP + 44);
            c.S4 = m.ReadU32(c.SP + 40);
            c.S3 = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 56;
        }
        
        /// <summary>
        /// Steps a record passed in A0 that uses the same offsets func_8010A1E8 writes. The
        /// halfword at +34 is added to +20, +22 and +24. While signed +36 is below signed +52,
        /// func_8006D58C is called with three-quarter values of +38, +40 and +42. The halfword at
        /// +32 is then decremented, and func_80043B50 runs when it reaches zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A364(CpuContext c, IMemory m) {
            CallRing.Enter(2148574052u);
            // A 24-byte frame is enough here: only S0 and RA are saved, at SP+16 and SP+20.
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16, c.S0);
            // S0 = A0
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            // V0 = [S0 + 20]
            c.V0 = (uint)m.ReadU16(c.S0 + 20);
            // A0 = [S0 + 34]
            c.A0 = (uint)m.ReadU16(c.S0 + 34);
            // V1 = [S0 + 22]
            c.V1 = (uint)m.ReadU16(c.S0 + 22);
            // A1 = A0
            c.A1 = c.A0;
            // V1 = V1 + A1
            c.V1 = (uint)((long)(int)c.V1 + (long)(int)c.A1);
            // Each sum is stored as a halfword, so it wraps at 65536. For example, 65000 + 1000
            // stores 464.
            m.WriteU16(c.S0 + 22, (ushort)c.V1);
            // V1 = [S0 + 24]
            c.V1 = (uint)m.ReadU16(c.S0 + 24);
            // A1 = [S0 + 52]
            c.A1 = (uint)((int)(short)m.ReadU16(c.S0 + 52));
            // V0 = V0 + A0
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.A0);
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            // V0 = [S0 + 36]
            c.V0 = (uint)((short)m.ReadU16(c.S0 + 36));
            // V1 = V1 + A0
            c.V1 = (uint)((long)(int)c.V1 + (long)(int)c.A0);
            // V0 = (V0 < A1) ? 1 : 0
            c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0);
            // The comparison is signed on both sides. With +36 = 5 and +52 = 20 the call is made;
            // with +36 = 20 it is skipped. The +24 store happens in both branches.
            if (c.V0 == 0) {
                m.WriteU16(c.S0 + 24, (ushort)c.V1);
            } else {
                // Each argument is x − (x >> 2) with an arithmetic shift, which is about three
                // quarters of the signed halfword. For example, 100 gives 75, −100 gives −75, and
                // −1 gives 0, because −1 >> 2 is still −1. Shifting left 16 and then right 16
                // leaves the already sign-extended value unchanged.
                m.WriteU16(c.S0 + 24, (ushort)c.V1);
                // A0 = S0
                c.A0 = c.S0;
                // A1 = [S0 + 38]
                c.A1 = (uint)((short)m.ReadU16(c.S0 + 38));
                // A2 = [S0 + 40]
                c.A2 = (uint)((short)m.ReadU16(c.S0 + 40));
                // A3 = [S0 + 42]
                c.A3 = (uint)((short)m.ReadU16(c.S0 + 42));
                // A1 = A1 << 16
                c.A1 = c.A1 << 16;
                // T0 = (uint)((int)A1 >> 16)
                c.T0 = (uint)((int)c.A1 >> 16);
                // A1 = (uint)((int)A1 >> 18)
                c.A1 = (uint)((int)c.A1 >> 18);
                // A2 = A2 << 16
                c.A2 = c.A2 << 16;
                // V1 = (uint)((int)A2 >> 16)
                c.V1 = (uint)((int)c.A2 >> 16);
                // A2 = (uint)((int)A2 >> 18)
                c.A2 = (uint)((int)c.A2 >> 18);
                // A3 = A3 << 16
                c.A3 = c.A3 << 16;
                // V0 = (uint)((int)A3 >> 16)
                c.V0 = (uint)((int)c.A3 >> 16);
                // A3 = (uint)((int)A3 >> 18)
                c.A3 = (uint)((int)c.A3 >> 18);
                // A1 = T0 - A1
                c.A1 = (uint)((long)(int)c.T0 - (long)(int)c.A1);
                // A2 = V1 - A2
                c.A2 = (uint)((long)(int)c.V1 - (long)(int)c.A2);
                // A3 = V0 - A3
                c.A3 = (uint)((long)(int)c.V0 - (long)(int)c.A3);
                // RA = 2148574196
                c.RA = 2148574196u << 0;
                // A0 is the record; A1–A3 are the three scaled values.
                func_8006D58C(c, m);
            }
            // V0 = [S0 + 32]
            c.V0 = m.ReadU16(c.S0 + 32);
            // V0 = V0 - 1
            c.V0 = (uint)((long)(int)c.V0 - 1);
            // This decrement runs on every call, whether or not the scaled call was made.
            m.WriteU16(c.S0 + 32, (ushort)c.V0);
            // V0 = V0 << 16
            c.V0 = c.V0 << 16;
            // Shifting left by 16 tests only the stored low halfword. A counter of 1 reaches 0 and
            // fires, while a counter of 0 wraps to 65535 and does not fire for another 65535
            // calls.
            if (c.V0 == 0) {
                // A0 = S0
                c.A0 = c.S0;
                // RA = 2148574232
                c.RA = 2148574232u << 0;
                // Receives the record in A0.
                func_80043B50(c, m);
            }
            // Restores S0 and RA and releases the 24-byte frame.
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
        
        /// <summary>
        /// Takes an index in A0 and makes the same func_8007FB10 call that func_8010A1E8 makes for
        /// that index. It then calls func_8005D6FC twice, with A0 = 0 and then A0 = 1, passing the
        /// three signed halfwords at table S0+8..+12 and the stack values 108, 208 and 246.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A428(CpuContext c, IMemory m) {
            CallRing.Enter(2148574248u);
            // The index arithmetic is done before the saves. Only A, V and stack slots are touched
            // until S0 is stored.
            c.SP = c.SP - 56u;
            // A2 = A0
            c.A2 = c.A0;
            // V0 = A2 << 3
            c.V0 = c.A2 << 3;
            // V0 = V0 - A2
            c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.A2);
            // V0 = V0 << 2
            c.V0 = c.V0 << 2;
            // V0 = V0 - A2
            c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.A2);
            // V1 = V0 << 4
            c.V1 = c.V0 << 4;
            // V1 = V1 - V0
            c.V1 = (uint)((long)(int)c.V1 - (long)(int)c.V0);
            // V1 = V1 << 2
            c.V1 = c.V1 << 2;
            // A0 = 2148204544
            c.A0 = 2148204544u << 0;
            // A0 = A0 - 9852
            c.A0 = (uint)((long)(int)c.A0 - 9852);
            // A0 = V1 + A0
            c.A0 = (uint)((long)(int)c.V1 + (long)(int)c.A0);
            // S0 has to be saved before it is reused for the 2148597760−17304 table base.
            m.WriteU32(c.SP + 32, c.S0);
            // S0 = 2148597760
            c.S0 = 2148597760u << 0;
            // S0 = S0 - 17304
            c.S0 = (uint)((long)(int)c.S0 - 17304);
            // A1 = S0
            c.A1 = c.S0;
            // V0 = -100
            c.V0 = 4294967196u;
            // V1 = 2148335616
            c.V1 = 2148335616u << 0;
            // V1 = V1 + 25072
            c.V1 = (uint)((long)(int)c.V1 + 25072);
            // Same 1620-byte and 80-byte index math as func_8010A1E8. The −100 and 0 stack
            // arguments are identical, but here they are written in the opposite order.
            m.WriteU32(c.SP + 20, c.V0);
            // V0 = A2 << 2
            c.V0 = c.A2 << 2;
            // V0 = V0 + A2
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.A2);
            // V0 = V0 << 4
            c.V0 = c.V0 << 4;
            // V0 = V0 + V1
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
            // The remaining saves come after the argument math, which is allowed because only
            // A0–A3, V0, V1 and SP+20 were changed up to this point.
            m.WriteU32(c.SP + 48, c.RA);
            m.WriteU32(c.SP + 44, c.S3);
            m.WriteU32(c.SP + 40, c.S2);
            m.WriteU32(c.SP + 36, c.S1);
            m.WriteU32(c.SP + 16, 0);
            // A2 = [V0 + 56]
            c.A2 = m.ReadU32(c.V0 + 56);
            // A3 = 0
            c.A3 = 0 << 0;
            // RA = 2148574376
            c.RA = 2148574376u << 0;
            // A2 comes from the word 56 bytes into the 80-byte entry, and A3 = 0.
            func_8007FB10(c, m);
            // S3 = 108
            c.S3 = 108u << 0;
            // S2 = 208
            c.S2 = 208u << 0;
            // 108, 208 and 246 are held in S3, S2 and S1 so they survive the calls. They fill
            // SP+16, SP+20 and SP+24 as the fifth to seventh arguments.
            m.WriteU32(c.SP + 16, c.S3);
            m.WriteU32(c.SP + 20, c.S2);
            // A1 = [S0 + 8]
            c.A1 = (uint)((short)m.ReadU16(c.S0 + 8));
            // S1 = 246
            c.S1 = 246u << 0;
            m.WriteU32(c.SP + 24, c.S1);
            // A2 = [S0 + 10]
            c.A2 = (uint)((short)m.ReadU16(c.S0 + 10));
            // A3 = [S0 + 12]
            c.A3 = (uint)((short)m.ReadU16(c.S0 + 12));
            // A0 = 0
            c.A0 = 0 << 0;
            // RA = 2148574420
            c.RA = 2148574420u << 0;
            // First call, with selector A0 = 0.
            func_8005D6FC(c, m);
            // A1 = [S0 + 8]
            c.A1 = (uint)((short)m.ReadU16(c.S0 + 8));
            // The stack arguments and the three halfwords are written and read again before the
            // second call, rather than assuming the first call left SP+16..+24 and A1–A3
            // unchanged.
            m.WriteU32(c.SP + 16, c.S3);
            m.WriteU32(c.SP + 20, c.S2);
            m.WriteU32(c.SP + 24, c.S1);
            // A2 = [S0 + 10]
            c.A2 = (uint)((short)m.ReadU16(c.S0 + 10));
            // A3 = [S0 + 12]
            c.A3 = (uint)((short)m.ReadU16(c.S0 + 12));
            // A0 = 1
            c.A0 = 1u << 0;
            // RA = 2148574452
            c.RA = 2148574452u << 0;
            // Second call, with selector A0 = 1 and otherwise the same values.
            func_8005D6FC(c, m);
            // Restores S0–S3 and RA from SP+32..+48.
            c.RA = m.ReadU32(c.SP + 48);
            c.S3 = m.ReadU32(c.SP + 44);
            c.S2 = m.ReadU32(c.SP + 40);
            c.S1 = m.ReadU32(c.SP + 36);
            c.S0 = m.ReadU32(c.SP + 32);
            c.SP = c.SP + 56;
        }
        
        /// <summary>
        /// Gets a value from func_80057280 and uses its sign-extended low halfword to pick a
        /// 1580-byte record, which it fills with A0 (kept in S2), header fields and two 56-byte
        /// sub-blocks. In between it calls func_80058478, func_8007FB10 and the three func_800584xx
        /// setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A510(CpuContext c, IMemory m) {
            CallRing.Enter(2148574480u);
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 32, c.S2);
            // S2 = A0
            c.S2 = c.A0;
            m.WriteU32(c.SP + 40, c.RA);
            m.WriteU32(c.SP + 36, c.S3);
            m.WriteU32(c.SP + 28, c.S1);
            m.WriteU32(c.SP + 24, c.S0);
            // RA = 2148574512
            c.RA = 2148574512u << 0;
            // Called without arguments. Its V0 is used both to pick the record and as the value
            // stored at +1520.
            func_80057280(c, m);
            // A0 = V0 << 16
            c.A0 = c.V0 << 16;
            // A0 = (uint)((int)A0 >> 16)
            c.A0 = (uint)((int)c.A0 >> 16);
            // S0 = A0 << 1
            c.S0 = c.A0 << 1;
            // S0 = S0 + A0
            c.S0 = (uint)((long)(int)c.S0 + (long)(int)c.A0);
            // V1 = S0 << 5
            c.V1 = c.S0 << 5;
            // S0 = S0 + V1
            c.S0 = (uint)((long)(int)c.S0 + (long)(int)c.V1);
            // S0 = S0 << 2
            c.S0 = c.S0 << 2;
            // S0 = S0 - A0
            c.S0 = (uint)((long)(int)c.S0 - (long)(int)c.A0);
            // S0 = S0 << 2
            c.S0 = c.S0 << 2;
            // V1 = 2148204544
            c.V1 = 2148204544u << 0;
            // V1 = V1 + 12936
            c.V1 = (uint)((long)(int)c.V1 + 12936);
            // S0 = S0 + V1
            c.S0 = (uint)((long)(int)c.S0 + (long)(int)c.V1);
            // A0 = S0
            c.A0 = c.S0;
            // A1 = 2
            c.A1 = 2u << 0;
            // V1 = 1
            c.V1 = 1u << 0;
            // S3 = 1
            c.S3 = 1u << 0;
            // The chain multiplies the sign-extended value by 1580: 3, 99, 396, 395, then ×4.
            // Index 2 lands 3160 bytes past 2148204544+12936. The full V0 is also stored at +1520,
            // which func_800573E8 later receives from ptr_8010A73C and func_8010AA48.
            m.WriteU16(c.S0 + 1520, (ushort)c.V0);
            // V0 = 2148597760
            c.V0 = 2148597760u << 0;
            // V0 = V0 - 22724
            c.V0 = (uint)((long)(int)c.V0 - 22724);
            // +1516 = 1, +1518 = 0 (the count that ptr_8010A73C reads), and halfword +0 = 1.
            m.WriteU8(c.S0 + 1516, (byte)c.V1);
            m.WriteU16(c.S0 + 1518, (ushort)0);
            m.WriteU16(c.S0 + 0, (ushort)c.S3);
            // This word equals the address ptr_8010A73C passes to CallRing.Enter. The argument is
            // stored at +1522 and byte +1568 is cleared.
            m.WriteU32(c.S0 + 1528, c.V0);
            m.WriteU16(c.S0 + 1522, (ushort)c.S2);
            m.WriteU8(c.S0 + 1568, (byte)0);
            // RA = 2148574616
            c.RA = 2148574616u << 0;
            // A0 = record and A1 = 2, both set before the stores above.
            func_80058478(c, m);
            // V0 = S2 << 3
            c.V0 = c.S2 << 3;
            // V0 = V0 - S2
            c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.S2);
            // V0 = V0 << 2
            c.V0 = c.V0 << 2;
            // V0 = V0 - S2
            c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.S2);
            // V1 = V0 << 4
            c.V1 = c.V0 << 4;
            // V1 = V1 - V0
            c.V1 = (uint)((long)(int)c.V1 - (long)(int)c.V0);
            // V1 = V1 << 2
            c.V1 = c.V1 << 2;
            // A0 = 2148204544
            c.A0 = 2148204544u << 0;
            // A0 = A0 - 9852
            c.A0 = (uint)((long)(int)c.A0 - 9852);
            // A0 = V1 + A0
            c.A0 = (uint)((long)(int)c.V1 + (long)(int)c.A0);
            // S1 = 2148597760
            c.S1 = 2148597760u << 0;
            // S1 = S1 - 17304
            c.S1 = (uint)((long)(int)c.S1 - 17304);
            // A1 = S1
            c.A1 = c.S1;
            // V1 = 2148335616
            c.V1 = 2148335616u << 0;
            // V1 = V1 + 25072
            c.V1 = (uint)((long)(int)c.V1 + 25072);
            // V0 = S2 << 2
            c.V0 = c.S2 << 2;
            // V0 = V0 + S2
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.S2);
            // V0 = V0 << 4
            c.V0 = c.V0 << 4;
            // V0 = V0 + V1
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
            // Same call shape as in func_8010A428, but both stack arguments are 0 and A2 is the
            // word 28 bytes into the 80-byte entry instead of 56.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            // A2 = [V0 + 28]
            c.A2 = m.ReadU32(c.V0 + 28);
            // A3 = 0
            c.A3 = 0 << 0;
            // RA = 2148574712
            c.RA = 2148574712u << 0;
            // S1 still holds 2148597760−17304 after the call, so its halfwords can be read below.
            func_8007FB10(c, m);
            // A0 = S0
            c.A0 = c.S0;
            // A1 = [S1 + 8]
            c.A1 = (uint)((short)m.ReadU16(c.S1 + 8));
            // A3 = [S1 + 12]
            c.A3 = (uint)((short)m.ReadU16(c.S1 + 12));
            // A2 = 0
            c.A2 = 0 << 0;
            // RA = 2148574732
            c.RA = 2148574732u << 0;
            // Arguments: the record, signed halfword S1+8, 0, and signed halfword S1+12. The
            // middle value is zero, not the S1+10 halfword.
            func_800584D4(c, m);
            // A0 = S0
            c.A0 = c.S0;
            // A1 = 0
            c.A1 = 0 << 0;
            // A2 = A1
            c.A2 = c.A1;
            // A3 = A1
            c.A3 = c.A1;
            // RA = 2148574752
            c.RA = 2148574752u << 0;
            // All three values are zero.
            func_800584E4(c, m);
            // A0 = S0
            c.A0 = c.S0;
            // A1 = 4096
            c.A1 = 4096u << 0;
            // A2 = A1
            c.A2 = c.A1;
            // A3 = A1
            c.A3 = c.A1;
            // RA = 2148574772
            c.RA = 2148574772u << 0;
            // All three values are 4096.
            func_800584F4(c, m);
            // A3 = 2148401152
            c.A3 = 2148401152u << 0;
            // A3 = A3 - 9848
            c.A3 = (uint)((long)(int)c.A3 - 9848);
            // A1 = 1000
            c.A1 = 1000u << 0;
            // T0 = 2
            c.T0 = 2u << 0;
            // A2 = 255
            c.A2 = 255u << 0;
            // A0 = 2148204544
            c.A0 = 2148204544u << 0;
            // V1 = [A3 + 400]
            c.V1 = m.ReadU32(c.A3 + 400);
            // A0 = A0 + 11176
            c.A0 = (uint)((long)(int)c.A0 + 11176);
            // First sub-block at +1212..+1258: bytes 1216/1217 cleared, halfwords 1224–1234
            // cleared, 1236–1240 = 1000, byte 1248 = 2, 1250–1254 = 255, byte 1256 = 1, byte 1257
            // and halfword 1258 cleared.
            m.WriteU8(c.S0 + 1217, (byte)0);
            m.WriteU8(c.S0 + 1216, (byte)0);
            m.WriteU16(c.S0 + 1224, (ushort)0);
            m.WriteU16(c.S0 + 1226, (ushort)0);
            m.WriteU16(c.S0 + 1228, (ushort)0);
            m.WriteU16(c.S0 + 1230, (ushort)0);
            m.WriteU16(c.S0 + 1232, (ushort)0);
            m.WriteU16(c.S0 + 1234, (ushort)0);
            m.WriteU16(c.S0 + 1236, (ushort)c.A1);
            m.WriteU16(c.S0 + 1238, (ushort)c.A1);
            m.WriteU16(c.S0 + 1240, (ushort)c.A1);
            m.WriteU8(c.S0 + 1248, (byte)c.T0);
            m.WriteU16(c.S0 + 1250, (ushort)c.A2);
            m.WriteU16(c.S0 + 1252, (ushort)c.A2);
            m.WriteU16(c.S0 + 1254, (ushort)c.A2);
            m.WriteU8(c.S0 + 1256, (byte)c.S3);
            m.WriteU8(c.S0 + 1257, (byte)0);
            m.WriteU16(c.S0 + 1258, (ushort)0);
            // V0 = V1 << 1
            c.V0 = c.V1 << 1;
            // V0 = V0 + V1
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
            // V0 = V0 << 2
            c.V0 = c.V0 << 2;
            // V0 = V0 - V1
            c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.V1);
            // V0 = V0 << 2
            c.V0 = c.V0 << 2;
            // V0 = V0 + A0
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.A0);
            // The word at 2148401152−9848+400 is scaled by 44 (3, 12, 11, ×4), so a value of 5
            // gives 220 past 2148204544+11176.
            m.WriteU32(c.S0 + 1212, c.V0);
            // V1 = [A3 + 404]
            c.V1 = m.ReadU32(c.A3 + 404);
            // The second sub-block sits exactly 56 bytes after the first and gets the same values,
            // with its pointer taken from the next word (+404).
            m.WriteU8(c.S0 + 1273, (byte)0);
            m.WriteU8(c.S0 + 1272, (byte)0);
            m.WriteU16(c.S0 + 1280, (ushort)0);
            m.WriteU16(c.S0 + 1282, (ushort)0);
            m.WriteU16(c.S0 + 1284, (ushort)0);
            m.WriteU16(c.S0 + 1286, (ushort)0);
            m.WriteU16(c.S0 + 1288, (ushort)0);
            m.WriteU16(c.S0 + 1290, (ushort)0);
            m.WriteU16(c.S0 + 1292, (ushort)c.A1);
            m.WriteU16(c.S0 + 1294, (ushort)c.A1);
            m.WriteU16(c.S0 + 1296, (ushort)c.A1);
            // V0 = V1 << 1
            c.V0 = c.V1 << 1;
            // V0 = V0 + V1
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
            // V0 = V0 << 2
            c.V0 = c.V0 << 2;
            // V0 = V0 - V1
            c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.V1);
            // V0 = V0 << 2
            c.V0 = c.V0 << 2;
            // V0 = V0 + A0
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.A0);
            // Pointer for the second sub-block, built the same way as the first.
            m.WriteU32(c.S0 + 1268, c.V0);
            m.WriteU8(c.S0 + 1304, (byte)c.T0);
            m.WriteU16(c.S0 + 1306, (ushort)c.A2);
            m.WriteU16(c.S0 + 1308, (ushort)c.A2);
            m.WriteU16(c.S0 + 1310, (ushort)c.A2);
            m.WriteU8(c.S0 + 1312, (byte)c.S3);
            m.WriteU8(c.S0 + 1313, (byte)0);
            m.WriteU16(c.S0 + 1314, (ushort)0);
            // Restores S0–S3 and RA and drops the 48-byte frame.
            c.RA = m.ReadU32(c.SP + 40);
            c.S3 = m.ReadU32(c.SP + 36);
            c.S2 = m.ReadU32(c.SP + 32);
            c.S1 = m.ReadU32(c.SP + 28);
            c.S0 = m.ReadU32(c.SP + 24);
            c.SP = c.SP + 48;
        }
        
        /// <summary>
        /// Updates a record passed in A0 using its count t, the halfword at +1518. When t is zero
        /// it first calls func_800566F8 with that record and A1 = 0. It then sets halfword +0 to −1
        /// and byte +1517 to 1, and derives both sub-blocks' triples from t. When t is 8 or more
        /// (unsigned), it also calls func_800573E8 with the signed +1520 value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A73C(CpuContext c, IMemory m) {
            CallRing.Enter(2148575036u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16, c.S0);
            // S0 = A0
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            // V0 = [S0 + 1518]
            c.V0 = (uint)m.ReadU16(c.S0 + 1518);
            // A0 still holds the record here, since only S0 was copied from it, so func_800566F8
            // receives it. Both paths set V0 to −1.
            if (c.V0 != 0) {
                // V0 = -1
                c.V0 = 4294967295 << 0;
            } else {
                // V0 = -1
                c.V0 = 4294967295 << 0;
                // A1 = 0
                c.A1 = 0 << 0;
                // RA = 2148575076
                c.RA = 2148575076u << 0;
                func_800566F8(c, m);
                // V0 = -1
                c.V0 = 4294967295 << 0;
            }
            // 0xFFFF is stored at +0 in both cases.
            m.WriteU16(c.S0 + 0, (ushort)c.V0);
            // V0 = 1
            c.V0 = 1u << 0;
            // V1 = [S0 + 1518]
            c.V1 = (uint)m.ReadU16(c.S0 + 1518);
            // A0 = 255
            c.A0 = 255u << 0;
            // t is read again after the call, so the value used below is the one present after
            // func_800566F8 may have run.
            m.WriteU8(c.S0 + 1517, (byte)c.V0);
            // V0 = V1 << 5
            c.V0 = c.V1 << 5;
            // V0 = V0 - V1
            c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.V1);
            // V0 = V0 << 2
            c.V0 = c.V0 << 2;
            // V0 = V0 + V1
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
            // V0 = V0 << 3
            c.V0 = c.V0 << 3;
            // V0 = V0 + 2000
            c.V0 = (uint)((long)(int)c.V0 + 2000);
            // V1 = V1 - 5
            c.V1 = (uint)((long)(int)c.V1 - 5);
            // The chain gives 1000t + 2000: 31t, 124t, 125t, ×8. For example, t = 3 gives 5000 in
            // 1236–1240. V1 becomes t − 5 for the next step.
            m.WriteU16(c.S0 + 1240, (ushort)c.V0);
            m.WriteU16(c.S0 + 1238, (ushort)c.V0);
            m.WriteU16(c.S0 + 1236, (ushort)c.V0);
            // V0 = V1 << 2
            c.V0 = c.V1 << 2;
            // V0 = V0 + V1
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
            // V1 = V0 << 4
            c.V1 = c.V0 << 4;
            // V0 = V0 + V1
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
            // V1 = [S0 + 1518]
            c.V1 = (uint)m.ReadU16(c.S0 + 1518);
            // V0 = A0 - V0
            c.V0 = (uint)((long)(int)c.A0 - (long)(int)c.V0);
            // 85×(t−5) comes from (t−5)×5 plus (t−5)×80, and it is subtracted from 255. So t = 3
            // gives 425, t = 5 gives 255, and t = 8 gives 0.
            m.WriteU16(c.S0 + 1254, (ushort)c.V0);
            m.WriteU16(c.S0 + 1252, (ushort)c.V0);
            m.WriteU16(c.S0 + 1250, (ushort)c.V0);
            // V0 = V1 << 5
            c.V0 = c.V1 << 5;
            // V0 = V0 - V1
            c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.V1);
            // V0 = V0 << 2
            c.V0 = c.V0 << 2;
            // V0 = V0 + V1
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
            // V0 = V0 << 3
            c.V0 = c.V0 << 3;
            // V0 = V0 + 1000
            c.V0 = (uint)((long)(int)c.V0 + 1000);
            // V1 = V1 - 5
            c.V1 = (uint)((long)(int)c.V1 - 5);
            // The same formula with a 1000 base, so t = 3 gives 4000 in 1292–1296.
            m.WriteU16(c.S0 + 1296, (ushort)c.V0);
            m.WriteU16(c.S0 + 1294, (ushort)c.V0);
            m.WriteU16(c.S0 + 1292, (ushort)c.V0);
            // V0 = V1 << 2
            c.V0 = c.V1 << 2;
            // V0 = V0 + V1
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
            // V1 = V0 << 4
            c.V1 = c.V0 << 4;
            // V0 = V0 + V1
            c.V0 = (uint)((long)(int)c.V0 + (long)(int)c.V1);
            // V1 = [S0 + 1518]
            c.V1 = (uint)m.ReadU16(c.S0 + 1518);
            // A0 = A0 - V0
            c.A0 = (uint)((long)(int)c.A0 - (long)(int)c.V0);
            // Same 255 − 85×(t−5) value as the first block, stored at 1306–1310. The 1306 store
            // runs on both paths.
            m.WriteU16(c.S0 + 1310, (ushort)c.A0);
            m.WriteU16(c.S0 + 1308, (ushort)c.A0);
            // V1 = (V1 < 8) ? 1 : 0
            c.V1 = (uint)(c.V1 < 8u ? 1 : 0);
            // The compare is unsigned, so counts from 8 up to 65535 take the call. At t = 8 the
            // 255-based triples have just reached 0.
            if (c.V1 != 0) {
                m.WriteU16(c.S0 + 1306, (ushort)c.A0);
            } else {
                m.WriteU16(c.S0 + 1306, (ushort)c.A0);
                // A0 = [S0 + 1520]
                c.A0 = (uint)((short)m.ReadU16(c.S0 + 1520));
                // RA = 2148575272
                c.RA = 2148575272u << 0;
                // A0 is the signed halfword at +1520, the value stored there by func_8010A510 or
                // func_8010A838.
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
        
        /// <summary>
        /// Takes A0 (kept in S2) and a slot number A1 (kept in S1). It picks a 1580-byte record
        /// from func_80057280's result, exactly as func_8010A510 does. It records the record's
        /// address in a word table and clears a byte flag for the slot, then fills header fields
        /// and calls the func_800584xx setters. It then runs two passes that fill both 56-byte
        /// sub-blocks, with an angle-like field taken from the 1620-byte entry for A0 + 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A838(CpuContext c, IMemory m) {
            CallRing.Enter(2148575288u);
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 24, c.S2);
            // S2 = A0
            c.S2 = c.A0;
            m.WriteU32(c.SP + 20, c.S1);
            // S1 = A1
            c.S1 = c.A1;
            m.WriteU32(c.SP + 28, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            // RA = 2148575320
            c.RA = 2148575320u << 0;
            // Called without arguments. Its V0 picks the record and is stored at +1520.
            func_80057280(c, m);
            // A0 = V0 << 16
            c.A0 = c.V0 << 16;
            // A0 = (uint)((int)A0 >> 16)
            c.A0 = (uint)((int)c.A0 >> 16);
            // S0 = A0 << 1
            c.S0 = c.A0 << 1;
            // S0 = S0 + A0
            c.S0 = (uint)((long)(int)c.S0 + (long)(int)c.A0);
            // V1 = S0 << 5
            c.V1 = c.S0 << 5;
            // S0 = S0 + V1
            c.S0 = (uint)((long)(int)c.S0 + (long)(int)c.V1);
            // S0 = S0 << 2
            c.S0 = c.S0 << 2;
            // S0 = S0 - A0
            c.S0 = (uint)((long)(int)c.S0 - (long)(int)c.A0);
            // S0 = S0 << 2
            c.S0 = c.S0 << 2;
            // V1 = 2148204544
            c.V1 = 2148204544u << 0;
            // V1 = V1 + 12936
            c.V1 = (uint)((long)(int)c.V1 + 12936);
            // S0 = S0 + V1
            c.S0 = (uint)((long)(int)c.S0 + (long)(int)c.V1);
            // A0 = S0
            c.A0 = c.S0;
            // A1 = 2
            c.A1 = 2u << 0;
            // A2 = 2148597760
            c.A2 = 2148597760u << 0;
            // A2 = A2 - 17232
            c.A2 = (uint)((long)(int)c.A2 - 17232);
            // V1 = S1 << (A1 & 31)
            c.V1 = (uint)(c.S1 << (int)c.A1);
            // V1 = V1 + A2
            c.V1 = (uint)((long)(int)c.V1 + (long)(int)c.A2);
            // A1 is still 2, so the record address goes to 2148597760−17232 plus 4×slot.
            // func_8010AA48 reads it back from there.
            m.WriteU32(c.V1 + 0, c.S0);
            // V1 = 2148597760
            c.V1 = 2148597760u << 0;
            // V1 = V1 - 17238
            c.V1 = (uint)((long)(int)c.V1 - 17238);
            // V1 = S1 + V1
            c.V1 = (uint)((long)(int)c.S1 + (long)(int)c.V1);
            // The byte at 2148597760−17238 plus slot is cleared. func_8010AA48 sets this same byte
            // to 1.
            m.WriteU8(c.V1 + 0, (byte)0);
            // V1 = 1
            c.V1 = 1u << 0;
            // Header values match func_8010A510, except that +1528 gets a different word and the
            // slot number is also kept at +1510.
            m.WriteU8(c.S0 + 1516, (byte)c.V1);
            // V1 = 1
            c.V1 = 1u << 0;
            m.WriteU16(c.S0 + 1520, (ushort)c.V0);
            // V0 = 2148597760
            c.V0 = 2148597760u << 0;
            // V0 = V0 - 21160
            c.V0 = (uint)((long)(int)c.V0 - 21160);
            m.WriteU16(c.S0 + 1518, (ushort)0);
            m.WriteU16(c.S0 + 0, (ushort)c.V1);
            m.WriteU32(c.S0 + 1528, c.V0);
            m.WriteU16(c.S0 + 1522, (ushort)c.S2);
            m.WriteU8(c.S0 + 1568, (byte)0);
            m.WriteU16(c.S0 + 1510, (ushort)c.S1);
            // RA = 2148575464
            c.RA = 2148575464u << 0;
            // A0 is the record. A1 still holds the shift amount 2.
            func_80058478(c, m);
            // A0 = S0
            c.A0 = c.S0;
            // A1 = 0
            c.A1 = 0 << 0;
            // A2 = A1
            c.A2 = c.A1;
            // A3 = A1
            c.A3 = c.A1;
            // RA = 2148575484
            c.RA = 2148575484u << 0;
            // All three values are zero, including the two S1-relative reads used in
            // func_8010A510.
            func_800584D4(c, m);
            // A0 = S0
            c.A0 = c.S0;
            // A1 = 0
            c.A1 = 0 << 0;
            // A2 = A1
            c.A2 = c.A1;
            // A3 = A1
            c.A3 = c.A1;
            // RA = 2148575504
            c.RA = 2148575504u << 0;
            // All three values are zero.
            func_800584E4(c, m);
            // A0 = S0
            c.A0 = c.S0;
            // A1 = 4096
            c.A1 = 4096u << 0;
            // A2 = A1
            c.A2 = c.A1;
            // A3 = A1
            c.A3 = c.A1;
            // RA = 2148575524
            c.RA = 2148575524u << 0;
            // All three values are 4096.
            func_800584F4(c, m);
            // A1 = 0
            c.A1 = 0 << 0;
            // V0 = 2148401152
            c.V0 = 2148401152u << 0;
            // T0 = V0 - 9848
            c.T0 = (uint)((long)(int)c.V0 - 9848);
            // V0 = 2148204544
            c.V0 = 2148204544u << 0;
            // A3 = V0 + 11176
            c.A3 = (uint)((long)(int)c.V0 + 11176);
            // A2 = 1
            c.A2 = 1u << 0;
            // A0 = 2148204544
            c.A0 = 2148204544u << 0;
            // A0 = A0 - 11472
            c.A0 = (uint)((long)(int)c.A0 - 11472);
            // S2 = S2 + 1
            c.S2 = (uint)((long)(int)c.S2 + 1);
            // V0 = S2 << 3
            c.V0 = c.S2 << 3;
            // V0 = V0 - S2
            c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.S2);
            // V0 = V0 << 2
            c.V0 = c.V0 << 2;
            // V0 = V0 - S2
            c.V0 = (uint)((long)(int)c.V0 - (long)(int)c.S2);
            // V1 = V0 << 4
            c.V1 = c.V0 << 4;
            // V1 = V1 - V0
            c.V1 = (uint)((long)(int)c.V1 - (long)(int)c.V0);
            // V1 = V1 << 2
            c.V1 = c.V1 << 2;
            // A0 = V1 + A0
            c.A0 = (uint)((long)(int)c.V1 + (long)(int)c.A0);
            // Runs twice, with A1 = 0 and then 1, and moves S0 56 bytes forward between passes. T0
            // and A0 are fixed, so both sub-blocks get the same pointer and angle values. A0 is
            // the 1620-byte entry for A0 + 1, based 11472 below 2148204544.
            do {
                // V0 = [T0 + 408]
                c.V0 = m.ReadU32(c.T0 + 408);
                m.WriteU8(c.S0 + 1257, (byte)c.A2);
                m.WriteU16(c.S0 + 1224, (ushort)0);
                m.WriteU16(c.S0 + 1226, (ushort)0);
                m.WriteU16(c.S0 + 1228, (ushort)0);
                // V1 = V0 << 1
                c.V1 = c.V0 << 1;
                // V1 = V1 + V0
                c.V1 = (uint)((long)(int)c.V1 + (long)(int)c.V0);
                // V1 = V1 << 2
                c.V1 = c.V1 << 2;
                // V1 = V1 - V0
                c.V1 = (uint)((long)(int)c.V1 - (long)(int)c.V0);
                // V1 = V1 << 2
                c.V1 = c.V1 << 2;
                // V1 = V1 + A3
                c.V1 = (uint)((long)(int)c.V1 + (long)(int)c.A3);
                // The word at T0+408 is scaled by 44, as in func_8010A510, and stored as the
                // sub-block pointer.
                m.WriteU32(c.S0 + 1212, c.V1);
                // V0 = [A0 + 16]
                c.V0 = (uint)((short)m.ReadU16(c.A0 + 16));
                // V0 = V0 & 4095
                c.V0 = c.V0 & 4095;
                // V0 = V0 - 2048
                c.V0 = (uint)((long)(int)c.V0 - 2048);
                // The low 12 bits of the signed halfword at A0+16 are taken, and 2048 is
                // subtracted to give v. A non-negative v is stored as it is; a negative v is
                // replaced by 2048 − v. For example, 3000 gives 952, and 1000 gives −1048, which
                // is stored as 3096.
                m.WriteU16(c.S0 + 1232, (ushort)c.V0);
                // V0 = V0 << 16
                c.V0 = c.V0 << 16;
                // V0 = (uint)((int)V0 >> 16)
                c.V0 = (uint)((int)c.V0 >> 16);
                if ((int)c.V0 >= 0) {
                    // V0 = 0 - V0
                    c.V0 = (uint)((long)(int)(0 << 0) - (long)(int)c.V0);
                } else {
                    // V0 = 0 - V0
                    c.V0 = (uint)((long)(int)(0 << 0) - (long)(int)c.V0);
                    // V0 = V0 + 2048
                    c.V0 = (uint)((long)(int)c.V0 + 2048);
                    m.WriteU16(c.S0 + 1232, (ushort)c.V0);
                }
                // V0 = 750
                c.V0 = 750u << 0;
                // The rest of the sub-block: 1236–1240 = 750, byte 1248 = 2, 1250–1254 = 128, byte
                // 1256 = 1, bytes 1216–1221 cleared, and halfwords 1230/1234/1242–1246/1258
                // cleared.
                m.WriteU16(c.S0 + 1236, (ushort)c.V0);
                m.WriteU16(c.S0 + 1238, (ushort)c.V0);
                m.WriteU16(c.S0 + 1240, (ushort)c.V0);
                // V0 = 2
                c.V0 = 2u << 0;
                m.WriteU8(c.S0 + 1248, (byte)c.V0);
                // V0 = 128
                c.V0 = 128u << 0;
                m.WriteU16(c.S0 + 1230, (ushort)0);
                m.WriteU16(c.S0 + 1234, (ushort)0);
                m.WriteU16(c.S0 + 1242, (ushort)0);
                m.WriteU16(c.S0 + 1244, (ushort)0);
                m.WriteU16(c.S0 + 1246, (ushort)0);
                m.WriteU16(c.S0 + 1250, (ushort)c.V0);
                m.WriteU16(c.S0 + 1252, (ushort)c.V0);
                m.WriteU16(c.S0 + 1254, (ushort)c.V0);
                m.WriteU8(c.S0 + 1256, (byte)c.A2);
                m.WriteU16(c.S0 + 1258, (ushort)0);
                m.WriteU8(c.S0 + 1221, (byte)0);
                m.WriteU8(c.S0 + 1220, (byte)0);
                m.WriteU8(c.S0 + 1219, (byte)0);
                m.WriteU8(c.S0 + 1218, (byte)0);
                m.WriteU8(c.S0 + 1217, (byte)0);
                m.WriteU8(c.S0 + 1216, (byte)0);
                // A1 = A1 + 1
                c.A1 = (uint)((long)(int)c.A1 + 1);
                // V0 = (A1 < 2) ? 1 : 0
                c.V0 = (uint)((int)c.A1 < 2 ? 1 : 0);
                // Exits after the second pass, and only then skips the 56-byte advance.
                if (c.V0 == 0) break;
                // S0 = S0 + 56
                c.S0 = (uint)((long)(int)c.S0 + 56);
            } while (true);
            // S0 = S0 + 56
            c.S0 = (uint)((long)(int)c.S0 + 56);
            // S0 is reloaded from the frame here, so the post-loop advance has no effect on what
            // the caller gets back.
            c.RA = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 32;
        }
        
        /// <summary>
        /// Takes a slot number in A0. If the byte at 2148597760−17224 plus slot is nonzero, it sets
        /// to 1 the byte at 2148597760−17238 plus slot, the flag that func_8010A838 clears.
        /// Otherwise it loads the record address func_8010A838 stored for the slot and calls
        /// func_800573E8 with that record's signed halfword at +1520.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010AA48(CpuContext c, IMemory m) {
            CallRing.Enter(2148575816u);
            c.SP = c.SP - 24u;
            // V0 = 2148597760
            c.V0 = 2148597760u << 0;
            // V0 = V0 - 17224
            c.V0 = (uint)((long)(int)c.V0 - 17224);
            // V0 = A0 + V0
            c.V0 = (uint)((long)(int)c.A0 + (long)(int)c.V0);
            m.WriteU32(c.SP + 16, c.RA);
            // V0 = [V0]
            c.V0 = m.ReadU8(c.V0);
            // The flag byte is read unsigned, so any value from 1 to 255 takes the first branch.
            if (c.V0 != 0) {
                // V0 = 2148597760
                c.V0 = 2148597760u << 0;
                // V0 = V0 - 17238
                c.V0 = (uint)((long)(int)c.V0 - 17238);
                // V0 = A0 + V0
                c.V0 = (uint)((long)(int)c.A0 + (long)(int)c.V0);
                // V1 = 1
                c.V1 = 1u << 0;
                m.WriteU8(c.V0 + 0, (byte)c.V1);
            } else {
                // V0 = 2148597760
                c.V0 = 2148597760u << 0;
                // V0 = 2148597760
                c.V0 = 2148597760u << 0;
                // V0 = V0 - 17232
                c.V0 = (uint)((long)(int)c.V0 - 17232);
                // V1 = A0 << 2
                c.V1 = c.A0 << 2;
                // V1 = V1 + V0
                c.V1 = (uint)((long)(int)c.V1 + (long)(int)c.V0);
                // V0 = [V1 + 0]
                c.V0 = m.ReadU32(c.V1 + 0);
                // A0 = [V0 + 1520]
                c.A0 = (uint)((short)m.ReadU16(c.V0 + 1520));
                // RA = 2148575888
                c.RA = 2148575888u << 0;
                // A0 is the sign-extended +1520 halfword of the record from the word table. A slot
                // func_8010A838 never filled would hand over whatever that table word already
                // holds.
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
            return;
        }
    }
}
