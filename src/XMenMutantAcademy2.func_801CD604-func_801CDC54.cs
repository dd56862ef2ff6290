/*
 * Routines that work on a CpuContext and an IMemory using MIPS register conventions: arguments go
 * in A0–A3, results come back in V0, and RA and callee-saved registers are spilled to a frame
 * below SP and reloaded before returning. One routine counts down a shared halfword and resets it
 * to 380 when it goes negative or a polled entry sets bit 0x100. Others copy fields from the
 * record at 0x800A0000+8220 into a block at 0x800E0000-5120, then branch through a seven-entry
 * address table keyed by a word of the record. The call_ stubs are separate entry points for the
 * tails of that branch, and each one expects the 40-byte frame already built. The last routine
 * fills eighteen-slot parallel arrays, derives percentages and orders three index lists with two
 * bubble sorts that rank slots by descending key.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Polls two 20-byte entries starting at 0x801E0000-6840 against a halfword countdown at
        /// 0x801E0000-7276. If the halfword at 0x801F0000+18876 is positive, the countdown is first
        /// decremented by one. For each entry, the entry's word at +32 goes to func_801CD40C and
        /// func_801CD4A0 is asked about index 0; a nonzero answer forces the countdown to -1 and
        /// runs func_801CD580 and func_801D4480 with 22. A negative countdown or bit 0x100 of the
        /// entry word restarts the countdown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CD604(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CD604u);
            c.V0 = 2149515264u;
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 18876u);
            // Opens a 48-byte frame; RA and S5–S0 go to SP+16..40 and are reloaded from the same
            // slots before returning.
            c.SP = c.SP - 48u;
            m.WriteU32(c.SP + 40u, c.RA);
            m.WriteU32(c.SP + 36u, c.S5);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 20u, c.S1);
            // The gate halfword is read sign-extended, so stored values of 0x8000 and above count
            // as negative and skip the decrement just like zero does.
            if ((int)c.V0 <= 0) {
                m.WriteU32(c.SP + 16u, c.S0);
            } else {
                m.WriteU32(c.SP + 16u, c.S0);
                c.V1 = 2149449728u;
                c.V0 = (uint)m.ReadU16(c.V1 - 7276u);
                c.V0 = c.V0 - 1u;
                // Only 16 bits are stored: a countdown of 0 becomes 0xFFFF, which the signed read
                // after the inner loop sees as -1, sending it to the reset path.
                m.WriteU16(c.V1 - 7276u, (ushort)c.V0);
            }
            c.S2 = 2149449728u;
            // S5 holds -1 so a hit from func_801CD4A0 stores 0xFFFF into the countdown, which
            // forces the reset path for that entry.
            c.S5 = uint.MaxValue;
            c.S4 = 2149515264u;
            c.V0 = 2149449728u;
            c.S3 = c.V0 - 6840u;
            c.S1 = c.S3;
            // S1 visits S3 and S3+20 and the loop stops once S1 reaches S3+40, so exactly two
            // entries are handled per call.
            do {
                c.A0 = m.ReadU32(c.S1 + 32u);
                c.S0 = 0u;
                c.RA = 2149373544u;
                func_801CD40C(c,m);
                // The inner loop runs with S0 = 0 only: it repeats while S0 <= 0 and S0 becomes 1
                // after the first pass.
                do {
                    c.A0 = c.S0;
                    c.RA = 2149373552u;
                    func_801CD4A0(c,m);
                    if (c.V0 != 0u) {
                        c.A0 = c.S0;
                        m.WriteU16(c.S2 - 7276u, (ushort)c.S5);
                        // Index 0 is stored to the halfword at 0x801F0000+18900 before
                        // func_801CD580 receives the same index in A0.
                        m.WriteU16(c.S4 + 18900u, (ushort)c.S0);
                        c.RA = 2149373576u;
                        func_801CD580(c,m);
                        c.A0 = 22u;
                        c.RA = 2149373584u;
                        func_801D4480(c,m);
                    }
                    c.S0 = c.S0 + 1u;
                } while ((int)c.S0 <= 0);
                // Read again, signed, after the inner calls, so changes they make to the countdown
                // are taken into account.
                c.V0 = (uint)(short)m.ReadU16(c.S2 - 7276u);
                if ((int)c.V0 < 0) {
                    c.V0 = 380u;
                } else {
                    c.V0 = 380u;
                    c.V0 = m.ReadU32(c.S1 + 32u);
                    // Bit 0x100 of the entry word forces the reset even while the countdown is
                    // still non-negative; when it is clear the entry is skipped through L_L0.
                    c.V0 = c.V0 & 256u;
                    if (c.V0 == 0u) {
                        c.V0 = 380u;
                        goto L_L0;
                    }
                    c.V0 = 380u;
                }
                // Reset path: the countdown restarts at 380 and the gate halfword is cleared after
                // func_801CD478, so later calls skip the decrement until the gate is set positive
                // again.
                m.WriteU16(c.S2 - 7276u, (ushort)c.V0);
                c.RA = 2149373640u;
                func_801CD478(c,m);
                c.V0 = 2149515264u;
                m.WriteU16(c.V0 + 18876u, (ushort)0);
            L_L0:
                c.S1 = c.S1 + 20u;
                c.V0 = c.S3 + 40u;
                c.V0 = ((int)c.S1 < (int)c.V0) ? 1u : 0u;
            } while (c.V0 != 0u);
            c.RA = m.ReadU32(c.SP + 40u);
            c.S5 = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 48u;
            return;
        }
        /// <summary>
        /// If the signed halfword at 0x800A0000+8220 is nonzero, copies 32 bytes from
        /// 0x800A0000+7476 to 0x800A0000+8328, zeroes 1020 bytes at 0x800E0000-5120 and runs
        /// func_801CE494. In every case it then calls func_801CF90C with A0 set to 1 if that
        /// halfword reads zero after those calls, else 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CD708(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CD708u);
            c.V1 = 2148139008u;
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 8220u);
            c.SP = c.SP - 24u;
            if (c.V0 == 0u) {
                m.WriteU32(c.SP + 16u, c.RA);
            } else {
                m.WriteU32(c.SP + 16u, c.RA);
                c.A1 = 0u;
                c.V0 = 2148139008u;
                c.A0 = c.V0 + 7476u;
                c.V1 = c.V1 + 8220u;
                // Two passes of 16 bytes each; every left/right read or write pair assembles one
                // 32-bit word at any byte alignment, so neither buffer needs 4-byte alignment.
                while (true) {
                    c.A3 = m.ReadWordLeft(c.A3, c.A0 + 3u);
                    c.A3 = m.ReadWordRight(c.A3, c.A0);
                    c.T0 = m.ReadWordLeft(c.T0, c.A0 + 7u);
                    c.T0 = m.ReadWordRight(c.T0, c.A0 + 4u);
                    c.T1 = m.ReadWordLeft(c.T1, c.A0 + 11u);
                    c.T1 = m.ReadWordRight(c.T1, c.A0 + 8u);
                    c.T2 = m.ReadWordLeft(c.T2, c.A0 + 15u);
                    c.T2 = m.ReadWordRight(c.T2, c.A0 + 12u);
                    m.WriteWordLeft(c.V1 + 111u, c.A3);
                    m.WriteWordRight(c.V1 + 108u, c.A3);
                    m.WriteWordLeft(c.V1 + 115u, c.T0);
                    m.WriteWordRight(c.V1 + 112u, c.T0);
                    m.WriteWordLeft(c.V1 + 119u, c.T1);
                    m.WriteWordRight(c.V1 + 116u, c.T1);
                    m.WriteWordLeft(c.V1 + 123u, c.T2);
                    m.WriteWordRight(c.V1 + 120u, c.T2);
                    c.A0 = c.A0 + 16u;
                    c.A1 = c.A1 + 1u;
                    c.V0 = (uint)((int)c.A1 < 2 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 16u;
                }
                c.V1 = c.V1 + 16u;
                // memset gets the start address in A0, fill value 0 in A1 and length 1020 in A2;
                // func_801CD7BC later writes fields back into this block.
                c.A0 = 2148401152u;
                c.A0 = c.A0 - 5120u;
                c.A1 = 0u;
                c.A2 = 1020u;
                c.RA = 2149373844u;
                memset(c,m);
                c.RA = 2149373852u;
                func_801CE494(c,m);
            }
            c.V0 = 2148139008u;
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 8220u);
            // The unsigned compare with 1 is true only for 0, turning the halfword into a 0/1
            // flag: 5 gives 0, 0 gives 1.
            c.A0 = (c.A0 < 1u) ? 1u : 0u;
            c.RA = 2149373868u;
            func_801CF90C(c,m);
            c.RA = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }
        /// <summary>
        /// Runs func_801CDFE4, builds two 24-byte rows at block+68 and block+92 from paired record
        /// words 4 bytes apart, copies seven scalars and the 32 bytes at record+108 into the block
        /// head, clears the halfword at 0x800E0000-4106, then branches on the record word at +12.
        /// It builds a 40-byte frame with S0–S4 at SP+16..32 and RA at SP+36, the layout the call_
        /// stubs reload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CD7BC(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CD7BCu);
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 16u, c.S0);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 24u, c.S2);
            m.WriteU32(c.SP + 28u, c.S3);
            m.WriteU32(c.SP + 32u, c.S4);
            m.WriteU32(c.SP + 36u, c.RA);
            c.RA = 2149373916u;
            func_801CDFE4(c,m);
            c.V0 = 2148139008u;
            c.S4 = c.V0 + 8220u;
            c.S1 = c.S4;
            c.V0 = 2148401152u;
            c.S2 = c.V0 - 5120u;
            // Two passes: S1 steps 4 bytes through the paired record fields and S2 steps 24 bytes
            // through the rows; the loop ends when S1 reaches S4+8.
            while (true) {
                c.V0 = m.ReadU32(c.S1 + 68u);
                // Row+68 receives the record word doubled, e.g. 7 becomes 14, while the undoubled
                // word is what func_800511F8 receives below.
                c.V0 = c.V0 << 1;
                m.WriteU32(c.S2 + 68u, c.V0);
                c.V0 = m.ReadU32(c.S1 + 76u);
                // Provisional value, overwritten below by the candidate the search accepts.
                m.WriteU32(c.S2 + 72u, c.V0);
                c.S3 = m.ReadU32(c.S1 + 68u);
                c.S0 = m.ReadU32(c.S1 + 76u);
                // Searches downward from the record word at +76: func_800511F8 gets the record
                // word at +68 in A0 and the candidate in A1, and the first candidate with a
                // nonzero V0 is stored to row+72. If 10 and 9 are rejected and 8 accepted, row+72
                // ends as 8. The loop stops only on a nonzero result.
                while (true) {
                    c.A0 = c.S3;
                    c.A1 = c.S0;
                    c.RA = 2149373984u;
                    func_800511F8(c,m);
                    if (c.V0 != 0u) {
                        break;
                    }
                    c.S0 = c.S0 - 1u;
                }
                m.WriteU32(c.S2 + 72u, c.S0);
                c.V0 = m.ReadU32(c.S1 + 24u);
                // XOR with 2 followed by the unsigned test 0 < x yields 1 exactly when the record
                // word at +24 is not 2.
                c.V0 = c.V0 ^ 2u;
                c.V0 = (uint)(0u < c.V0 ? 1 : 0);
                m.WriteU32(c.S2 + 80u, c.V0);
                c.V0 = m.ReadU32(c.S1 + 84u);
                m.WriteU32(c.S2 + 88u, c.V0);
                c.V0 = m.ReadU32(c.S1 + 100u);
                m.WriteU32(c.S2 + 76u, c.V0);
                c.V0 = m.ReadU32(c.S1 + 40u);
                // Row+84 is 1 only when the record word at +40 is nonzero and the word at +24
                // equals 2, so whenever +40 is nonzero it is the complement of row+80.
                if (c.V0 == 0u) {
                    c.V1 = 0u;
                } else {
                    c.V1 = 0u;
                    c.V0 = m.ReadU32(c.S1 + 24u);
                    c.V0 = c.V0 ^ 2u;
                    c.V1 = (uint)(c.V0 < 1u ? 1 : 0);
                }
                m.WriteU32(c.S2 + 84u, c.V1);
                c.S1 = c.S1 + 4u;
                c.V0 = c.S4 + 8u;
                c.V0 = ((int)c.S1 < (int)c.V0) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.S2 = c.S2 + 24u;
            }
            c.S2 = c.S2 + 24u;
            c.T4 = 0u;
            c.V0 = 2148139008u;
            c.V0 = c.V0 + 8220u;
            c.T3 = c.V0;
            c.V0 = 2148401152u;
            // Scalars go to the block head: record +12 to block+0, +64 to +64, +92 to +12, +60 to
            // +4, +56 to +8, +32 to +16 and +36 to +20.
            c.A0 = m.ReadU32(c.T3 + 12u);
            c.A1 = m.ReadU32(c.T3 + 64u);
            c.A2 = m.ReadU32(c.T3 + 92u);
            c.A3 = m.ReadU32(c.T3 + 60u);
            c.T0 = m.ReadU32(c.T3 + 56u);
            c.T1 = m.ReadU32(c.T3 + 32u);
            c.T2 = m.ReadU32(c.T3 + 36u);
            c.V1 = c.V0 - 5120u;
            m.WriteU32(c.V0 - 5120u, c.A0);
            m.WriteU32(c.V1 + 64u, c.A1);
            m.WriteU32(c.V1 + 12u, c.A2);
            m.WriteU32(c.V1 + 4u, c.A3);
            m.WriteU32(c.V1 + 8u, c.T0);
            m.WriteU32(c.V1 + 16u, c.T1);
            m.WriteU32(c.V1 + 20u, c.T2);
            // Moves the 32 bytes that func_801CD708 placed at record+108 to block+24..55, again
            // with alignment-tolerant word pairs.
            while (true) {
                c.T5 = m.ReadWordLeft(c.T5, c.T3 + 111u);
                c.T5 = m.ReadWordRight(c.T5, c.T3 + 108u);
                c.T6 = m.ReadWordLeft(c.T6, c.T3 + 115u);
                c.T6 = m.ReadWordRight(c.T6, c.T3 + 112u);
                c.T7 = m.ReadWordLeft(c.T7, c.T3 + 119u);
                c.T7 = m.ReadWordRight(c.T7, c.T3 + 116u);
                c.T8 = m.ReadWordLeft(c.T8, c.T3 + 123u);
                c.T8 = m.ReadWordRight(c.T8, c.T3 + 120u);
                m.WriteWordLeft(c.V1 + 27u, c.T5);
                m.WriteWordRight(c.V1 + 24u, c.T5);
                m.WriteWordLeft(c.V1 + 31u, c.T6);
                m.WriteWordRight(c.V1 + 28u, c.T6);
                m.WriteWordLeft(c.V1 + 35u, c.T7);
                m.WriteWordRight(c.V1 + 32u, c.T7);
                m.WriteWordLeft(c.V1 + 39u, c.T8);
                m.WriteWordRight(c.V1 + 36u, c.T8);
                c.T3 = c.T3 + 16u;
                c.T4 = c.T4 + 1u;
                c.V0 = ((int)c.T4 < 2) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.V1 = c.V1 + 16u;
            }
            c.V1 = c.V1 + 16u;
            c.V0 = 2148139008u;
            // The branch key is the record word at +12, the same value just stored at block+0.
            c.V1 = m.ReadU32(c.V0 + 8232u);
            c.V0 = 2148401152u;
            m.WriteU16(c.V0 - 4106u, (ushort)0);
            // Subtracting 1 and testing unsigned < 7 admits keys 1..7 only; key 0 wraps to
            // 0xFFFFFFFF and keys above 7 fail too, and both go straight to the epilogue.
            c.V1 = c.V1 - 1u;
            c.V0 = (uint)(c.V1 < 7u ? 1 : 0);
            if (c.V0 == 0u) {
                c.V0 = 2149384192u;
            } else {
                c.V0 = 2149384192u;
                c.V0 = c.V0 - 28224u;
                // Entries are 4-byte addresses indexed by key-1, so key 3 reads the word at
                // table+8.
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                uint a = c.V0;
                // The six comparands are the addresses in the call_ stub names, 0x801CD978 through
                // 0x801CD9C0; a match jumps to the same call that stub makes, and 0x801CD9C0 goes
                // straight to the epilogue.
                if (a <= 2149374360u) {
                    if (a == 2149374328u) {
                        goto L_L0;
                    }
                    if (a == 2149374344u) {
                        goto L_L1;
                    }
                    if (a == 2149374360u) {
                        goto L_L2;
                    }
                } else {
                    if (a == 2149374376u) {
                        goto L_L3;
                    }
                    if (a == 2149374392u) {
                        goto L_L4;
                    }
                    if (a == 2149374400u) {
                        goto L_L5;
                    }
                }
                // Any other table value goes to Dispatcher.Call, and this method returns without
                // restoring its registers or popping its frame; the call_ stubs below do that
                // restore when one of them runs.
                Dispatcher.Call(c, m, c.V0);
                return;
            L_L0:
                c.RA = 2149374336u;
                func_801CE238(c,m);
                goto L_L5;
            L_L1:
                c.RA = 2149374352u;
                func_801CE170(c,m);
                goto L_L5;
            L_L2:
                c.RA = 2149374368u;
                func_801CE188(c,m);
                goto L_L5;
            L_L3:
                c.RA = 2149374384u;
                func_801CE1AC(c,m);
                goto L_L5;
            L_L4:
                c.RA = 2149374400u;
                func_801CE218(c,m);
            }
        L_L5:
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
            return;
        }
        /// <summary>
        /// Entry point for the key case that calls func_801CE238, followed by the shared epilogue:
        /// RA and S4–S0 are reloaded from SP+16..36 and 40 bytes released, so it must run on the
        /// frame func_801CD7BC built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801CD978(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CD978u);
            c.RA = 2149374336u;
            func_801CE238(c,m);
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }
        /// <summary>
        /// Same tail as call_801CD978 but calling func_801CE170, matching label L_L1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801CD988(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CD988u);
            c.RA = 2149374352u;
            func_801CE170(c,m);
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }
        /// <summary>
        /// Same tail, calling func_801CE188, matching label L_L2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801CD998(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CD998u);
            c.RA = 2149374368u;
            func_801CE188(c,m);
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }
        /// <summary>
        /// Same tail, calling func_801CE1AC, matching label L_L3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801CD9A8(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CD9A8u);
            c.RA = 2149374384u;
            func_801CE1AC(c,m);
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }
        /// <summary>
        /// Same tail, calling func_801CE218, matching label L_L4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801CD9B8(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CD9B8u);
            c.RA = 2149374400u;
            func_801CE218(c,m);
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }
        /// <summary>
        /// Epilogue alone, matching the L_L5 case: restores RA and S4–S0 and pops the 40-byte frame
        /// without calling anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_801CD9C0(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CD9C0u);
            c.RA = m.ReadU32(c.SP + 36u);
            c.S4 = m.ReadU32(c.SP + 32u);
            c.S3 = m.ReadU32(c.SP + 28u);
            c.S2 = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 40u;
        }
        /// <summary>
        /// Fills eighteen-slot word arrays spaced 72 bytes apart in the record at 0x800A0000+8220,
        /// at offsets 140 through 1004. The sources are three tables in the 0x800E0000 block with
        /// strides 20, 12 and 8 bytes, plus one at 0x801E0000-6988. Two slots hold integer
        /// percentages. Three index arrays, all seeded from the 0x801E0000-6988 table, are then
        /// sorted by descending key: +140 by +356, +1004 by +860 with ties broken on +932, and +500
        /// by +644.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CD9E0(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CD9E0u);
            c.SP = c.SP - 24u;
            c.T0 = 0u;
            c.V0 = 2148401152u;
            c.V0 = c.V0 - 5004u;
            // A3 and T1 address the second and third source tables, 360 and 576 bytes past the
            // first; A1 advances 4 bytes per slot through every destination array at once.
            c.A3 = c.V0 + 360u;
            c.T1 = c.V0 + 576u;
            c.V1 = 2148139008u;
            c.A1 = c.V1 + 8220u;
            c.A2 = c.V0;
            m.WriteU32(c.SP + 20u, c.RA);
            m.WriteU32(c.SP + 16u, c.S0);
            while (true) {
                // From each 20-byte entry, word 0 goes to +212, word 8 to +284 and word 4 to +356,
                // the key of the first sort.
                c.V0 = m.ReadU32(c.A2);
                m.WriteU32(c.A1 + 212u, c.V0);
                c.V0 = m.ReadU32(c.A2 + 8u);
                m.WriteU32(c.A1 + 284u, c.V0);
                c.V0 = m.ReadU32(c.A2 + 4u);
                m.WriteU32(c.A1 + 356u, c.V0);
                c.V1 = m.ReadU32(c.A2 + 12u);
                c.V0 = m.ReadU32(c.A2 + 16u);
                // Slot +428 gets 100*a/(a+b), with a as word 12 and b as word 16, or 0 when a+b is
                // zero; a=3 and b=1 give 300/4 = 75.
                c.A0 = c.V1 + c.V0;
                if (c.A0 == 0u) {
                    c.V0 = c.V1 << 1;
                } else {
                    // The shifts and adds build 100*a in steps: 2a, 3a, 24a, 25a, 100a.
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    if (c.A0 != 0u) {
                        // Signed division puts the quotient in LO and the remainder in HI; the
                        // minimum int divided by -1 is pinned to LO = 0x80000000 and HI = 0.
                        if (c.V0 == 0x80000000u && c.A0 == uint.MaxValue) {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.V0 / (int)c.A0);
                            c.HI = (uint)((int)c.V0 % (int)c.A0);
                        }
                    }
                    // Bios.Break is called for a zero divisor or for 0x80000000 divided by -1; the
                    // zero check above leaves only the second case reachable here.
                    if (c.A0 == 0u) {
                        Bios.Break(c,m);
                    }
                    c.At = uint.MaxValue;
                    if (c.A0 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.V0 == c.At) {
                            Bios.Break(c,m);
                        }
                    }
                    c.V0 = c.LO;
                    m.WriteU32(c.A1 + 428u, c.V0);
                    goto L_L0;
                }
                m.WriteU32(c.A1 + 428u, 0u);
            L_L0:
                c.V0 = m.ReadU32(c.T1);
                m.WriteU32(c.A1 + 860u, c.V0);
                c.V0 = m.ReadU32(c.T1 + 4u);
                m.WriteU32(c.A1 + 932u, c.V0);
                // From each 12-byte entry, word 8 goes to +572, word 0 to +716 and word 4 to +788.
                c.V0 = m.ReadU32(c.A3 + 8u);
                m.WriteU32(c.A1 + 572u, c.V0);
                c.V0 = m.ReadU32(c.A3);
                m.WriteU32(c.A1 + 716u, c.V0);
                c.V0 = m.ReadU32(c.A3 + 4u);
                m.WriteU32(c.A1 + 788u, c.V0);
                // Slot +644, the key of the third sort, gets 100*word0/word8 with the same signed
                // division, or 0 when word 8 is zero; word0 = 1 and word8 = 4 give 25.
                c.A0 = m.ReadU32(c.A3 + 8u);
                if (c.A0 != 0u) {
                    c.V1 = m.ReadU32(c.A3);
                    c.V0 = c.V1 << 1;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 3;
                    c.V0 = c.V0 + c.V1;
                    c.V0 = c.V0 << 2;
                    if (c.A0 != 0u) {
                        if (c.V0 == 0x80000000u && c.A0 == uint.MaxValue) {
                            c.LO = 0x80000000u;
                            c.HI = 0u;
                        } else {
                            c.LO = (uint)((int)c.V0 / (int)c.A0);
                            c.HI = (uint)((int)c.V0 % (int)c.A0);
                        }
                    }
                    if (c.A0 == 0u) {
                        Bios.Break(c,m);
                    }
                    c.At = uint.MaxValue;
                    if (c.A0 != c.At) {
                        c.At = 2147483648u;
                    } else {
                        c.At = 0x80000000u;
                        if (c.V0 == c.At) {
                            Bios.Break(c,m);
                        }
                    }
                    c.V0 = c.LO;
                    m.WriteU32(c.A1 + 644u, c.V0);
                } else {
                    m.WriteU32(c.A1 + 644u, 0u);
                }
                c.A3 = c.A3 + 12u;
                c.T1 = c.T1 + 8u;
                c.A1 = c.A1 + 4u;
                c.T0 = c.T0 + 1u;
                // The loop exits after slot 17, so exactly 18 slots are written.
                c.V0 = ((int)c.T0 < 18) ? 1u : 0u;
                if (c.V0 == 0u) {
                    break;
                }
                c.A2 = c.A2 + 20u;
            }
            c.A2 = c.A2 + 20u;
            c.T0 = 0u;
            c.V0 = 2149449728u;
            c.A0 = c.V0 - 6988u;
            c.V0 = 2148139008u;
            c.V1 = c.V0 + 8220u;
            // Each of 18 words from the table is written to +140, +1004 and +500, giving the three
            // index arrays the same starting order before sorting.
            while (true) {
                c.V0 = m.ReadU32(c.A0);
                m.WriteU32(c.V1 + 140u, c.V0);
                c.V0 = m.ReadU32(c.A0);
                c.T0 = c.T0 + 1u;
                m.WriteU32(c.V1 + 1004u, c.V0);
                c.V0 = m.ReadU32(c.A0);
                c.A0 = c.A0 + 4u;
                m.WriteU32(c.V1 + 500u, c.V0);
                c.V0 = (uint)((int)c.T0 < 18 ? 1 : 0);
                if (c.V0 == 0u) {
                    break;
                }
                c.V1 = c.V1 + 4u;
            }
            c.V1 = c.V1 + 4u;
            c.S0 = 2148139008u;
            c.S0 = c.S0 + 8576u;
            c.A0 = c.S0;
            c.A1 = c.S0 - 216u;
            c.A2 = 18u;
            c.RA = 2149374888u;
            // The sorts must follow both fill loops, because they read the keys and index arrays
            // those loops set up.
            func_801CDBDC(c,m);
            c.A0 = c.S0 + 504u;
            c.A1 = c.S0 + 576u;
            c.A2 = c.S0 + 648u;
            c.A3 = 18u;
            c.RA = 2149374908u;
            func_801CDC54(c,m);
            c.A0 = c.S0 + 288u;
            c.A1 = c.S0 + 144u;
            c.A2 = 18u;
            c.RA = 2149374924u;
            func_801CDBDC(c,m);
            c.RA = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 24u;
            return;
        }
        /// <summary>
        /// Bubble-sorts the word array at A1, with A2 entries, so that the keys A0[index] come out
        /// in descending order. Each pass compares neighbours j and j+1 for j = 0..n-2 and swaps
        /// only when the first key is strictly smaller, so equal keys keep their order; passes
        /// repeat until one makes no swap. Every stored index must be a valid word index into A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CDBDC(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CDBDCu);
            c.T5 = c.A2 - 1u;
            c.T6 = 1u;
            c.T2 = 0u;
            while (true) {
                // With a count of 1 or less no comparison runs and T3 stays 0, which ends the sort
                // at once.
                if ((int)c.T5 <= 0) {
                    c.T3 = c.T2;
                } else {
                    c.T3 = c.T2;
                    c.T4 = c.A2 - 1u;
                    c.A3 = c.A1;
                    while (true) {
                        c.T1 = m.ReadU32(c.A3);
                        c.T0 = m.ReadU32(c.A3 + 4u);
                        c.V1 = c.T1 << 2;
                        c.V1 = c.V1 + c.A0;
                        c.V0 = c.T0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = m.ReadU32(c.V1);
                        c.V0 = m.ReadU32(c.V0);
                        // Signed compare; keys 5 and 9 at indices 0 and 1 cause a swap, leaving
                        // index 1 first.
                        c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                        if (c.V1 != 0u) {
                            c.T3 = 1u;
                            m.WriteU32(c.A3, c.T0);
                            m.WriteU32(c.A3 + 4u, c.T1);
                        }
                        c.T2 = c.T2 + 1u;
                        c.V0 = (uint)((int)c.T2 < (int)c.T4 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.A3 = c.A3 + 4u;
                    }
                    c.A3 = c.A3 + 4u;
                }
                // T3 is 1 only if this pass swapped something; otherwise the array is in order and
                // the loop exits.
                if (c.T3 != c.T6) {
                    break;
                }
                c.T2 = 0u;
            }
            c.T2 = 0u;
        }
        /// <summary>
        /// The same bubble sort over the index array at A2, with A3 entries, but with two keys:
        /// descending by A0[index], and where those are equal, descending by A1[index]. T7 is 1 at
        /// the start of each pass and any swap clears it; a pass that leaves it at 1 ends the sort.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801CDC54(CpuContext c, IMemory m) {
            CallRing.Enter(0x801CDC54u);
            c.T9 = c.A3 - 1u;
            c.T7 = 1u;
            while (true) {
                // With a count of 1 or less no pass runs and T7 is still 1, so the outer loop
                // exits immediately.
                if ((int)c.T9 <= 0) {
                    c.T5 = 0u;
                } else {
                    c.T5 = 0u;
                    c.T8 = c.A3 - 1u;
                    c.T1 = c.A2;
                    while (true) {
                        c.T6 = m.ReadU32(c.T1);
                        c.T4 = m.ReadU32(c.T1 + 4u);
                        c.T3 = c.T6 << 2;
                        c.V1 = c.T3 + c.A0;
                        c.T2 = c.T4 << 2;
                        c.V0 = c.T2 + c.A0;
                        c.V1 = m.ReadU32(c.V1);
                        c.T0 = m.ReadU32(c.V0);
                        // A smaller primary key swaps at once; a larger one keeps the order
                        // without looking at the secondary key.
                        c.V0 = (uint)((int)c.V1 < (int)c.T0 ? 1 : 0);
                        if (c.V0 == 0u) {
                            if (c.V1 != c.T0) {
                                c.V0 = c.T3 + c.A1;
                                goto L_L0;
                            }
                            // Equal primaries: swap only if the first secondary key is smaller;
                            // primaries 3 and 3 with secondaries 1 and 2 put the second index
                            // first.
                            c.V0 = c.T3 + c.A1;
                            c.V1 = c.T2 + c.A1;
                            c.V0 = m.ReadU32(c.V0);
                            c.V1 = m.ReadU32(c.V1);
                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                            if (c.V0 == 0u) {
                                goto L_L0;
                            }
                        }
                        c.T7 = 0u;
                        m.WriteU32(c.T1, c.T4);
                        m.WriteU32(c.T1 + 4u, c.T6);
                    L_L0:
                        c.T5 = c.T5 + 1u;
                        c.V0 = ((int)c.T5 < (int)c.T8) ? 1u : 0u;
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.T1 = c.T1 + 4u;
                    }
                    c.T1 = c.T1 + 4u;
                }
                if (c.T7 != 0u) {
                    break;
                }
                c.T7 = 1u;
            }
            c.T7 = 1u;
            return;
        }
    }
}
