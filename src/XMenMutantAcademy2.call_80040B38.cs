/*
 * Runs a selection loop for the record at S2. Each pass uses func_8003246C to draw an index S6
 * below the count S3 and reads the code stored in word S7[S6]. Codes under 12 jump through a
 * 12-entry address table to one of the labelled handlers. Most handlers remove the drawn code from
 * the S7 list, test a per-handler byte threshold at S5 against another draw, and then try an
 * action. A successful action is logged in a 4-slot history at S5+40, with the counter at S5+56.
 * The loop stops once S3 is zero after a pass; the tail then advances per-record stack cursors and
 * either hands off to call_8003F450 or releases the frame.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;
public static partial class XMenMutantAcademy2 {
    /// <summary>
    /// Reads S2, S3, S5, S6, S7 and FP as they arrive, along with stack words at SP+80 to SP+128,
    /// so the caller must have set all of them. It writes the context registers and guest memory
    /// directly and returns nothing of its own.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_80040B38(CpuContext c, IMemory m) {
        // The entry address goes to CallRing before any register or memory is changed.
        CallRing.Enter(0x80040B38u);
        // Every continue below jumps to the S3 != 0 test. A handler that leaves S3 nonzero lets
        // the loop draw another entry. One that clears S3 ends the loop and moves on to the stack
        // cursor updates.
        do {
            // RA is loaded with the address that follows this call site, so the called routine
            // sees the return address it expects in the context.
            c.RA = 0x80040B40u;
            func_8003246C(c, m);
            // The low 5 bits of the draw, shifted left by 11, give 0 to 63488. Multiplying by S3
            // and keeping bits 16 and up yields floor(k*S3/32), which stays below S3 whenever S3
            // is at least 1. Example: k=31, S3=5 gives 63488*5=317440, and shifting right by 16
            // gives 4.
            c.V0 = c.V0 & 31u;
            c.V0 = c.V0 << 11;
            long slotProduct = (long)(int)c.V0 * (long)(int)c.S3;
            // LO and HI receive the low and high halves of the signed 64-bit product, matching the
            // multiply they model. Only LO is read afterwards.
            c.LO = (uint)slotProduct;
            c.HI = (uint)(slotProduct >> 32);
            c.T0 = c.LO;
            c.S6 = (uint)((int)c.T0 >> 16);
            c.V0 = c.S6 << 2;
            c.V0 = c.S7 + c.V0;
            // The drawn code is one 4-byte word of the list at S7, indexed by S6.
            c.V1 = m.ReadU32(c.V0);
            // The compare is unsigned, so any word of 12 or more, including words that would be
            // negative as signed, skips the handlers.
            c.V0 = (uint)(c.V1 < 12u ? 1 : 0);
            // For such a code nothing is removed and S3 is unchanged, so the do-while draws again
            // from the same count.
            if (c.V0 == 0u) {
                c.V0 = 0x800A0000u;
            }
            else {
                c.V0 = 0x800A0000u;
                // The table base is 0x800A0000-30300, and each code selects a 4-byte entry holding
                // a handler address.
                c.V0 = c.V0 - 30300u;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1);
                // Each of the twelve known addresses maps to its labelled handler. Several
                // handlers share the tails L10 and L12.
                switch (c.V0) {
                    case 0x80040B8Cu: goto L0;
                    case 0x80040C9Cu: goto L1;
                    case 0x80040D98u: goto L2;
                    case 0x80040DF8u: goto L3;
                    case 0x80040EA8u: goto L4;
                    case 0x80040EECu: goto L5;
                    case 0x80040FF8u: goto L7;
                    case 0x800410E0u: goto L8;
                    case 0x800411B0u: goto L9;
                    case 0x800412D4u: goto L11;
                    case 0x80041404u: goto L13;
                    case 0x800415E8u: goto L14;
                }
                // An address not in the switch goes to Dispatcher.Call, and the method returns at
                // once. That path skips the cursor updates and the register restore at the end.
                Dispatcher.Call(c, m, c.V0);
                return;
                // Handler L0. Its history value is 0, and its threshold byte sits at S5+15.
                L0: ;
                // Removes entry S6 by copying words S7[S6+1..11] down one slot. Indices S6 through
                // 10 are overwritten and S7[11] keeps its old value. Example: S6=2 copies S7[3]
                // into S7[2], and so on, up to S7[11] into S7[10].
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    // When S6 is 11 or more there is nothing to shift, but the count still drops
                    // by one, the same as in the shifting branch.
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    c.V1 = c.A0 << 2;
                    while (true) {
                        c.V0 = c.A0 + 1u;
                        c.A0 = c.V0;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.S7 + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = c.S7 + c.V1;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V1 = c.A0 << 2;
                    }
                    c.V1 = c.A0 << 2;
                }
                // The threshold starts as the unsigned byte at S5+15.
                c.S0 = (uint)m.ReadU8(c.S5 + 15u);
                c.A0 = 0u;
                c.V1 = c.S5;
                // Scans the four history words at S5+40 to S5+52 and halves the threshold once for
                // each word equal to 0, the value this handler logs. Example: a threshold of 200
                // with two matches becomes 50.
                while (true) {
                    c.V0 = m.ReadU32(c.V1 + 40u);
                    if (c.V0 == 0u) {
                        c.S0 = (uint)((int)c.S0 >> 1);
                    }
                    c.A0 = c.A0 + 1u;
                    c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
                c.RA = 0x80040C00u;
                // Draws again and keeps the low byte, 0 to 255.
                func_8003246C(c, m);
                c.V0 = c.V0 & 255u;
                // The action is attempted only when the byte is below the threshold, so a
                // threshold of 0 never acts. A failed draw continues with S3 already reduced.
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.V0 = 0x800A0000u;
                    continue;
                }
                c.V0 = 0x800A0000u;
                // The pointer table at 0x800A0000+4628 is indexed by the signed halfword at
                // S2+1030. The pointed-to rows are 10 bytes wide (T1*5*2), where T1 is the stack
                // word at SP+96. Halfwords +6 and +8 of the chosen row become A2 and A3.
                c.V0 = c.V0 + 4628u;
                // A0 is the pass counter at SP+80, which the tail increments. Other actions below
                // also take this word as their first argument.
                c.A0 = m.ReadU32(c.SP + 80u);
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                c.T1 = m.ReadU32(c.SP + 96u);
                c.T0 = m.ReadU32(c.SP + 84u);
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = c.T1 << 2;
                c.V0 = c.V0 + c.T1;
                c.V1 = m.ReadU32(c.V1);
                c.V0 = c.V0 << 1;
                c.V0 = c.V0 + c.V1;
                c.A2 = (uint)(short)m.ReadU16(c.V0 + 6u);
                c.A3 = (uint)(short)m.ReadU16(c.V0 + 8u);
                c.A1 = c.S2;
                // SP+16 and SP+20 are the stack argument slots for func_8003EB48. They receive FP
                // and the word at SP+84, beyond the four register arguments.
                m.WriteU32(c.SP + 16u, c.FP);
                m.WriteU32(c.SP + 20u, c.T0);
                c.RA = 0x80040C58u;
                func_8003EB48(c, m);
                // A zero result from func_8003EB48 counts as failure, and the loop continues.
                if (c.V0 == 0u) {
                    continue;
                }
                // On success, halfword S2+1502 is cleared, S3 is cleared to end the loop, and 0 is
                // written into history slot (counter & 3). Example: a counter of 6 writes S5+48,
                // and the counter becomes 7.
                m.WriteU16(c.S2 + 1502u, (ushort)0);
                c.V0 = m.ReadU32(c.S5 + 56u);
                c.S3 = 0u;
                c.V1 = c.V0 & 3u;
                c.V0 = c.V0 + 1u;
                c.V1 = c.V1 << 2;
                c.V1 = c.S5 + c.V1;
                m.WriteU32(c.V1 + 40u, 0u);
                m.WriteU32(c.S5 + 56u, c.V0);
                // Also clears one byte in the array at 0x800B0000-20124, indexed by the pass
                // counter at SP+80.
                c.T1 = m.ReadU32(c.SP + 80u);
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 20124u;
                c.V0 = c.T1 + c.V0;
                m.WriteU8(c.V0, (byte)0);
                continue;
                // Handler L1 works like L0, with four differences: the threshold is at S5+16,
                // history value 1 halves it, the pointer table is at 0x800A0000+3696, and the row
                // index comes from SP+92.
                L1: ;
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    c.V1 = c.A0 << 2;
                    while (true) {
                        c.V0 = c.A0 + 1u;
                        c.A0 = c.V0;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.S7 + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = c.S7 + c.V1;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V1 = c.A0 << 2;
                    }
                    c.V1 = c.A0 << 2;
                }
                c.S0 = (uint)m.ReadU8(c.S5 + 16u);
                c.A0 = 0u;
                c.V1 = c.S5;
                while (true) {
                    c.V0 = m.ReadU32(c.V1 + 40u);
                    c.T0 = 1u;
                    if (c.V0 == c.T0) {
                        // T0 is 1 here, so the shift by (T0 & 31) halves the threshold just as the
                        // other handlers do.
                        c.S0 = (uint)((int)c.S0 >> ((int)c.T0 & 31));
                    }
                    c.A0 = c.A0 + 1u;
                    c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
                c.RA = 0x80040D10u;
                func_8003246C(c, m);
                c.V0 = c.V0 & 255u;
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.V0 = 0x800A0000u;
                    continue;
                }
                c.V0 = 0x800A0000u;
                c.V0 = c.V0 + 3696u;
                c.A0 = m.ReadU32(c.SP + 80u);
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                c.T1 = m.ReadU32(c.SP + 92u);
                c.T0 = m.ReadU32(c.SP + 84u);
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.V0;
                c.V0 = c.T1 << 2;
                c.V0 = c.V0 + c.T1;
                c.V1 = m.ReadU32(c.V1);
                c.V0 = c.V0 << 1;
                c.V0 = c.V0 + c.V1;
                c.A2 = (uint)(short)m.ReadU16(c.V0 + 6u);
                c.A3 = (uint)(short)m.ReadU16(c.V0 + 8u);
                c.A1 = c.S2;
                m.WriteU32(c.SP + 16u, c.FP);
                m.WriteU32(c.SP + 20u, c.T0);
                c.RA = 0x80040D68u;
                func_8003EB48(c, m);
                if (c.V0 == 0u) {
                    // T1 is set to 1 on both paths because the success path writes it as the
                    // logged history value.
                    c.T1 = 1u;
                    continue;
                }
                c.T1 = 1u;
                m.WriteU16(c.S2 + 1502u, (ushort)0);
                c.V1 = m.ReadU32(c.S5 + 56u);
                c.S3 = 0u;
                c.V0 = c.V1 & 3u;
                c.V1 = c.V1 + 1u;
                c.V0 = c.V0 << 2;
                c.V0 = c.S5 + c.V0;
                m.WriteU32(c.V0 + 40u, c.T1);
                m.WriteU32(c.S5 + 56u, c.V1);
                continue;
                // Handler L2 removes its entry and then runs a four-step loop that only advances
                // A0 and V1 and touches no memory. The entry is used up with no action, and the
                // loop continues on the reduced count.
                L2: ;
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    c.V1 = c.A0 << 2;
                    while (true) {
                        c.V0 = c.A0 + 1u;
                        c.A0 = c.V0;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.S7 + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = c.S7 + c.V1;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V1 = c.A0 << 2;
                    }
                    c.V1 = c.A0 << 2;
                }
                c.A0 = 0u;
                c.V1 = c.S5;
                c.T0 = 2u;
                while (true) {
                    c.A0 = c.A0 + 1u;
                    c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
                continue;
                // Handler L3 uses the threshold at S5+18, halved once for each history word equal
                // to 3.
                L3: ;
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    c.V1 = c.A0 << 2;
                    while (true) {
                        c.V0 = c.A0 + 1u;
                        c.A0 = c.V0;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.S7 + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = c.S7 + c.V1;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V1 = c.A0 << 2;
                    }
                    c.V1 = c.A0 << 2;
                }
                c.S0 = (uint)m.ReadU8(c.S5 + 18u);
                c.A0 = 0u;
                c.V1 = c.S5;
                while (true) {
                    c.V0 = m.ReadU32(c.V1 + 40u);
                    c.T1 = 3u;
                    if (c.V0 == c.T1) {
                        c.S0 = (uint)((int)c.S0 >> 1);
                    }
                    c.A0 = c.A0 + 1u;
                    c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
                c.RA = 0x80040E6Cu;
                func_8003246C(c, m);
                c.V0 = c.V0 & 255u;
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.A1 = c.S2;
                    continue;
                }
                c.A1 = c.S2;
                // On a passing draw it calls func_80039AA4 with the pass counter, S2 and 160, then
                // logs 3 through the shared tail L10. It never clears S3, so the loop keeps
                // drawing while entries remain.
                c.A0 = m.ReadU32(c.SP + 80u);
                c.A2 = 160u;
                c.RA = 0x80040E88u;
                func_80039AA4(c, m);
                c.V1 = m.ReadU32(c.S5 + 56u);
                c.V0 = c.V1 & 3u;
                c.V1 = c.V1 + 1u;
                c.V0 = c.V0 << 2;
                c.V0 = c.S5 + c.V0;
                c.T0 = 3u;
                goto L10;
                // Handler L4 only removes its entry. On both paths it continues with the count
                // reduced by one.
                L4: ;
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                    continue;
                }
                c.S3 = c.S3 - 1u;
                c.V1 = c.A0 << 2;
                while (true) {
                    c.V0 = c.A0 + 1u;
                    c.A0 = c.V0;
                    c.V0 = c.A0 << 2;
                    c.V0 = c.S7 + c.V0;
                    c.V0 = m.ReadU32(c.V0);
                    c.V1 = c.S7 + c.V1;
                    m.WriteU32(c.V1, c.V0);
                    c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.A0 << 2;
                }
                c.V1 = c.A0 << 2;
                continue;
                // Handler L5 uses the threshold at S5+19, halved once for each history word equal
                // to 5.
                L5: ;
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    c.V1 = c.A0 << 2;
                    while (true) {
                        c.V0 = c.A0 + 1u;
                        c.A0 = c.V0;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.S7 + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = c.S7 + c.V1;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V1 = c.A0 << 2;
                    }
                    c.V1 = c.A0 << 2;
                }
                c.S0 = (uint)m.ReadU8(c.S5 + 19u);
                c.A0 = 0u;
                c.A1 = 5u;
                c.V1 = c.S5;
                while (true) {
                    c.V0 = m.ReadU32(c.V1 + 40u);
                    if (c.V0 == c.A1) {
                        c.S0 = (uint)((int)c.S0 >> 1);
                    }
                    c.A0 = c.A0 + 1u;
                    c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
                c.RA = 0x80040F64u;
                func_8003246C(c, m);
                c.V0 = c.V0 & 255u;
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.T0 = 0x800B0000u;
                    continue;
                }
                c.T0 = 0x800B0000u;
                // Finds record n = SP+84 word + 1 at 0x800B0000-11472 through shifts: 7n, then
                // 28n-n = 27n, then 15*27n = 405n, then 4*405n = 1620n. Example: a word of 0 gives
                // an offset of 1620. This matches the 1620-byte stride that S2 advances by at the
                // end.
                c.T1 = m.ReadU32(c.SP + 84u);
                c.T0 = c.T0 - 11472u;
                c.V1 = c.T1 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.T0;
                // Compares the signed halfword +8 of S2 with that record's +8. A2 becomes the word
                // at 0x800B0000-20804 plus 8192 when S2's value is smaller, and plus 32768
                // otherwise.
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                c.V1 = (uint)(short)m.ReadU16(c.V1 + 8u);
                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.A1 = c.S2;
                }
                else {
                    c.A1 = c.S2;
                    c.A2 = 0x800B0000u;
                    c.A2 = m.ReadU32(c.A2 - 20804u);
                    c.A0 = m.ReadU32(c.SP + 80u);
                    c.A2 = c.A2 + 8192u;
                    goto L6;
                }
                c.A2 = 32768u;
                c.V0 = 0x800B0000u;
                c.V0 = m.ReadU32(c.V0 - 20804u);
                c.A0 = m.ReadU32(c.SP + 80u);
                c.A2 = c.V0 + c.A2;
                // Both branches join here. S3 is cleared before func_80039AA4 runs, then halfword
                // S2+1502 is cleared and value 5 is logged through L12.
                L6: ;
                c.S3 = 0u;
                c.RA = 0x80040FE8u;
                func_80039AA4(c, m);
                m.WriteU16(c.S2 + 1502u, (ushort)0);
                c.V0 = m.ReadU32(c.S5 + 56u);
                c.A0 = 5u;
                goto L12;
                // Handler L7 uses the threshold byte at S5+20. It has no history scan, so its
                // threshold is never halved. The countdown loop from 2 only changes A0, which is
                // not read before being reloaded.
                L7: ;
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    c.V1 = c.A0 << 2;
                    while (true) {
                        c.V0 = c.A0 + 1u;
                        c.A0 = c.V0;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.S7 + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = c.S7 + c.V1;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V1 = c.A0 << 2;
                    }
                    c.V1 = c.A0 << 2;
                }
                c.S0 = (uint)m.ReadU8(c.S5 + 20u);
                c.A0 = 3u;
                c.A0 = c.A0 - 1u;
                while (true) {
                    if ((int)c.A0 < 0) {
                        break;
                    }
                    c.A0 = c.A0 - 1u;
                }
                c.A0 = c.A0 - 1u;
                c.RA = 0x80041050u;
                func_8003246C(c, m);
                c.V0 = c.V0 & 255u;
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.T0 = 0x800B0000u;
                    continue;
                }
                c.T0 = 0x800B0000u;
                c.A0 = c.S2;
                // 0x800B0000-9852 plus SP+84 word times 1620 is the same record L5 reaches,
                // because -11472+1620 = -9852.
                c.T0 = c.T0 - 9852u;
                c.T1 = m.ReadU32(c.SP + 84u);
                c.A2 = 0u;
                // Before the call it clears word S2+244 and byte S2+1421 and sets A2 to 0.
                m.WriteU32(c.S2 + 244u, 0u);
                c.V0 = c.T1 << 3;
                c.V0 = c.V0 - c.T1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.T1;
                c.A1 = c.V0 << 4;
                c.A1 = c.A1 - c.V0;
                c.A1 = c.A1 << 2;
                c.A1 = c.A1 + c.T0;
                c.T1 = 1u;
                // The global word at 0x800B0000-21244 is 1 only for the duration of func_8003E8A8
                // and is reset to 0 right after it returns.
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 21244u, c.T1);
                m.WriteU8(c.S2 + 1421u, (byte)0);
                c.RA = 0x800410A8u;
                func_8003E8A8(c, m);
                c.A0 = m.ReadU32(c.SP + 80u);
                c.At = 0x800B0000u;
                m.WriteU32(c.At - 21244u, 0u);
                c.A1 = c.S2;
                c.RA = 0x800410BCu;
                // After func_80037884 runs with the pass counter and S2, success is judged by
                // halfword S2+1052 being 8. Only then does the loop end and log value 6.
                func_80037884(c, m);
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                c.V0 = 8u;
                if (c.V1 != c.V0) {
                    continue;
                }
                c.S3 = 0u;
                m.WriteU16(c.S2 + 1502u, (ushort)0);
                c.V0 = m.ReadU32(c.S5 + 56u);
                c.A0 = 6u;
                goto L12;
                // Handler L8 uses the threshold at S5+21, halved once for each history word equal
                // to 7.
                L8: ;
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    c.V1 = c.A0 << 2;
                    while (true) {
                        c.V0 = c.A0 + 1u;
                        c.A0 = c.V0;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.S7 + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = c.S7 + c.V1;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V1 = c.A0 << 2;
                    }
                    c.V1 = c.A0 << 2;
                }
                c.S0 = (uint)m.ReadU8(c.S5 + 21u);
                c.A0 = 0u;
                c.A1 = 7u;
                c.V1 = c.S5;
                while (true) {
                    c.V0 = m.ReadU32(c.V1 + 40u);
                    if (c.V0 == c.A1) {
                        c.S0 = (uint)((int)c.S0 >> 1);
                    }
                    c.A0 = c.A0 + 1u;
                    c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
                c.RA = 0x80041158u;
                func_8003246C(c, m);
                c.V0 = c.V0 & 255u;
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.A1 = c.S2;
                    continue;
                }
                c.A1 = c.S2;
                // On a passing draw it calls func_80037CC0 twice, with A2 of 0 and then 48, sets
                // byte S2+1442 to 30, and logs 7. S3 is left as is, so the loop goes on.
                c.A0 = m.ReadU32(c.SP + 80u);
                c.A2 = 0u;
                c.RA = 0x80041174u;
                func_80037CC0(c, m);
                c.A1 = c.S2;
                c.A0 = m.ReadU32(c.SP + 80u);
                c.A2 = 48u;
                c.RA = 0x80041184u;
                func_80037CC0(c, m);
                c.V0 = 30u;
                m.WriteU8(c.S2 + 1442u, (byte)c.V0);
                c.A0 = m.ReadU32(c.S5 + 56u);
                c.V1 = 7u;
                c.V0 = c.A0 & 3u;
                c.A0 = c.A0 + 1u;
                c.V0 = c.V0 << 2;
                c.V0 = c.S5 + c.V0;
                m.WriteU32(c.V0 + 40u, c.V1);
                m.WriteU32(c.S5 + 56u, c.A0);
                continue;
                // Handler L9 uses the threshold at S5+22, halved once for each history word equal
                // to 9.
                L9: ;
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    c.V1 = c.A0 << 2;
                    while (true) {
                        c.V0 = c.A0 + 1u;
                        c.A0 = c.V0;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.S7 + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = c.S7 + c.V1;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V1 = c.A0 << 2;
                    }
                    c.V1 = c.A0 << 2;
                }
                c.S0 = (uint)m.ReadU8(c.S5 + 22u);
                c.A0 = 0u;
                c.V1 = c.S5;
                while (true) {
                    c.V0 = m.ReadU32(c.V1 + 40u);
                    c.T0 = 9u;
                    if (c.V0 == c.T0) {
                        c.S0 = (uint)((int)c.S0 >> 1);
                    }
                    c.A0 = c.A0 + 1u;
                    c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
                c.RA = 0x80041224u;
                func_8003246C(c, m);
                c.V0 = c.V0 & 255u;
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 == 0u) {
                    continue;
                }
                // S0 is a signed halfword count from the array at 0x800B0000-20128, indexed by the
                // SP+120 word.
                c.T1 = m.ReadU32(c.SP + 120u);
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 20128u;
                c.V0 = c.T1 + c.V0;
                c.S0 = (uint)(short)m.ReadU16(c.V0);
                c.RA = 0x80041250u;
                func_8003246C(c, m);
                // The index is (S0 * (draw & 32767)) >> 15, which falls in [0, S0) for a positive
                // S0. Example: S0=10 and a draw of 16384 give 163840 >> 15 = 5.
                c.V0 = c.V0 & 32767u;
                long offsetProduct = (long)(int)c.S0 * (long)(int)c.V0;
                c.LO = (uint)offsetProduct;
                c.HI = (uint)(offsetProduct >> 32);
                c.A1 = 0x800E0000u;
                c.A1 = c.A1 - 28680u;
                c.A0 = m.ReadU32(c.SP + 80u);
                c.T0 = m.ReadU32(c.SP + 124u);
                c.T1 = m.ReadU32(c.SP + 84u);
                c.V0 = 0x800E0000u;
                c.V0 = c.V0 - 26280u;
                c.S0 = c.LO;
                c.S0 = (uint)((int)c.S0 >> 15);
                // The index times 2, plus the SP+124 word, selects halfwords from the tables at
                // 0x800E0000-28680 and 0x800E0000-26280 for A2 and A3.
                c.V1 = c.S0 << 1;
                c.V1 = c.V1 + c.T0;
                c.A1 = c.V1 + c.A1;
                c.V1 = c.V1 + c.V0;
                c.A2 = (uint)(short)m.ReadU16(c.A1);
                c.A3 = (uint)(short)m.ReadU16(c.V1);
                c.A1 = c.S2;
                m.WriteU32(c.SP + 16u, c.FP);
                m.WriteU32(c.SP + 20u, c.T1);
                c.RA = 0x800412A4u;
                func_8003EB48(c, m);
                // A failed func_8003EB48 continues the loop. Success clears S2+1502 and S3 and
                // logs 9 through L10.
                if (c.V0 == 0u) {
                    c.T0 = 9u;
                    continue;
                }
                c.T0 = 9u;
                m.WriteU16(c.S2 + 1502u, (ushort)0);
                c.V1 = m.ReadU32(c.S5 + 56u);
                c.S3 = 0u;
                c.V0 = c.V1 & 3u;
                c.V1 = c.V1 + 1u;
                c.V0 = c.V0 << 2;
                c.V0 = c.S5 + c.V0;
                // L10 is a shared tail that writes T0 into history slot V0 and stores the
                // incremented counter V1. L3 arrives here with 3 and L9 with 9.
                L10: ;
                m.WriteU32(c.V0 + 40u, c.T0);
                m.WriteU32(c.S5 + 56u, c.V1);
                continue;
                // Handler L11 uses the threshold at S5+23, halved once for each history word equal
                // to 10.
                L11: ;
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    c.V1 = c.A0 << 2;
                    while (true) {
                        c.V0 = c.A0 + 1u;
                        c.A0 = c.V0;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.S7 + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = c.S7 + c.V1;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V1 = c.A0 << 2;
                    }
                    c.V1 = c.A0 << 2;
                }
                c.S0 = (uint)m.ReadU8(c.S5 + 23u);
                c.A0 = 0u;
                c.A1 = 10u;
                c.V1 = c.S5;
                while (true) {
                    c.V0 = m.ReadU32(c.V1 + 40u);
                    if (c.V0 == c.A1) {
                        c.S0 = (uint)((int)c.S0 >> 1);
                    }
                    c.A0 = c.A0 + 1u;
                    c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
                c.RA = 0x8004134Cu;
                func_8003246C(c, m);
                c.V0 = c.V0 & 255u;
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 == 0u) {
                    continue;
                }
                // The count comes from the array at 0x800B0000-20116, indexed by SP+120. The drawn
                // index times 2, plus the SP+116 word times 8, selects halfwords from
                // 0x800E0000-29080 and 0x800E0000-24680.
                c.T1 = m.ReadU32(c.SP + 120u);
                c.V0 = 0x800B0000u;
                c.V0 = c.V0 - 20116u;
                c.V0 = c.T1 + c.V0;
                c.S0 = (uint)(short)m.ReadU16(c.V0);
                c.RA = 0x80041378u;
                func_8003246C(c, m);
                c.V0 = c.V0 & 32767u;
                long rowProduct = (long)(int)c.S0 * (long)(int)c.V0;
                c.LO = (uint)rowProduct;
                c.HI = (uint)(rowProduct >> 32);
                c.A1 = 0x800E0000u;
                c.A1 = c.A1 - 29080u;
                c.A0 = m.ReadU32(c.SP + 80u);
                c.T0 = m.ReadU32(c.SP + 116u);
                c.T1 = m.ReadU32(c.SP + 84u);
                c.V0 = c.T0 << 3;
                c.S0 = c.LO;
                c.S0 = (uint)((int)c.S0 >> 15);
                c.V1 = c.S0 << 1;
                c.V1 = c.V1 + c.V0;
                c.A1 = c.V1 + c.A1;
                c.V0 = 0x800E0000u;
                c.V0 = c.V0 - 24680u;
                c.V1 = c.V1 + c.V0;
                c.A2 = (uint)(short)m.ReadU16(c.A1);
                c.A3 = (uint)(short)m.ReadU16(c.V1);
                c.A1 = c.S2;
                m.WriteU32(c.SP + 16u, c.FP);
                m.WriteU32(c.SP + 20u, c.T1);
                c.RA = 0x800413D0u;
                func_8003EB48(c, m);
                if (c.V0 == 0u) {
                    continue;
                }
                c.S3 = 0u;
                m.WriteU16(c.S2 + 1502u, (ushort)0);
                c.V0 = m.ReadU32(c.S5 + 56u);
                c.A0 = 10u;
                // L12 is a shared tail that writes A0 into history slot (V0 & 3) and stores V0+1
                // as the new counter. L6 logs 5 here, L7 logs 6 and L11 logs 10.
                L12: ;
                c.V1 = c.V0 & 3u;
                c.V0 = c.V0 + 1u;
                c.V1 = c.V1 << 2;
                c.V1 = c.S5 + c.V1;
                m.WriteU32(c.V1 + 40u, c.A0);
                m.WriteU32(c.S5 + 56u, c.V0);
                continue;
                // Handler L13 uses the threshold at S5+24, halved once for each history word equal
                // to 11.
                L13: ;
                c.A0 = c.S6;
                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    c.V1 = c.A0 << 2;
                    while (true) {
                        c.V0 = c.A0 + 1u;
                        c.A0 = c.V0;
                        c.V0 = c.A0 << 2;
                        c.V0 = c.S7 + c.V0;
                        c.V0 = m.ReadU32(c.V0);
                        c.V1 = c.S7 + c.V1;
                        m.WriteU32(c.V1, c.V0);
                        c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                        if (c.V0 == 0u) {
                            break;
                        }
                        c.V1 = c.A0 << 2;
                    }
                    c.V1 = c.A0 << 2;
                }
                c.S0 = (uint)m.ReadU8(c.S5 + 24u);
                c.A0 = 0u;
                c.A1 = 11u;
                c.V1 = c.S5;
                while (true) {
                    c.V0 = m.ReadU32(c.V1 + 40u);
                    if (c.V0 == c.A1) {
                        c.S0 = (uint)((int)c.S0 >> 1);
                    }
                    c.A0 = c.A0 + 1u;
                    c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0);
                    if (c.V0 == 0u) {
                        break;
                    }
                    c.V1 = c.V1 + 4u;
                }
                c.V1 = c.V1 + 4u;
                c.RA = 0x8004147Cu;
                func_8003246C(c, m);
                c.V0 = c.V0 & 255u;
                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                if (c.V0 == 0u) {
                    continue;
                }
                // Bits of the stack byte at SP+104 move amounts among the halfwords at S2+1518,
                // 1520 and 1522, whose caps are 5120, 7680 and 10240. Bits 1, 2 and 4 add a field
                // into the pool A0 and zero that field.
                c.T0 = (uint)m.ReadU8(c.SP + 104u);
                c.A3 = c.T0 & 1u;
                if (c.A3 == 0u) {
                    c.A0 = 0u;
                }
                else {
                    c.A0 = 0u;
                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                    m.WriteU16(c.S2 + 1518u, (ushort)0);
                }
                c.T1 = (uint)m.ReadU8(c.SP + 104u);
                c.A2 = c.T1 & 2u;
                if (c.A2 != 0u) {
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1520u);
                    m.WriteU16(c.S2 + 1520u, (ushort)0);
                    c.A0 = c.A0 + c.V0;
                }
                c.T0 = (uint)m.ReadU8(c.SP + 104u);
                c.A1 = c.T0 & 4u;
                if (c.A1 != 0u) {
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1522u);
                    m.WriteU16(c.S2 + 1522u, (ushort)0);
                    c.A0 = c.A0 + c.V0;
                }
                // Bits 8, 16 and 32 raise their field to its cap and add (old value minus cap) to
                // the pool. The pool can go negative when a field was below its cap.
                c.T1 = (uint)m.ReadU8(c.SP + 104u);
                c.V0 = c.T1 & 8u;
                if (c.V0 == 0u) {
                    c.V0 = 5120u;
                }
                else {
                    c.V0 = 5120u;
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                    m.WriteU16(c.S2 + 1518u, (ushort)c.V0);
                    c.A0 = c.A0 + c.V1;
                    c.A0 = c.A0 - 5120u;
                }
                c.T0 = (uint)m.ReadU8(c.SP + 104u);
                c.V0 = c.T0 & 16u;
                if (c.V0 == 0u) {
                    c.V0 = 7680u;
                }
                else {
                    c.V0 = 7680u;
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1520u);
                    m.WriteU16(c.S2 + 1520u, (ushort)c.V0);
                    c.A0 = c.A0 + c.V1;
                    c.A0 = c.A0 - 7680u;
                }
                c.T1 = (uint)m.ReadU8(c.SP + 104u);
                c.V0 = c.T1 & 32u;
                if (c.V0 == 0u) {
                    c.V0 = 10240u;
                }
                else {
                    c.V0 = 10240u;
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1522u);
                    m.WriteU16(c.S2 + 1522u, (ushort)c.V0);
                    c.A0 = c.A0 + c.V1;
                    c.A0 = c.A0 - 10240u;
                }
                // A nonzero pool overwrites S2+1522 if bit 4 was set, otherwise S2+1520 if bit 2
                // was set, otherwise S2+1518 if bit 1 was set. A1, A2 and A3 still hold those
                // masked bits. Example: byte 0x0C with 1522=3000 and 1518=4000 gives pool 3000,
                // 1518 set to 5120, and 1522 set to 1880.
                if (c.A0 != 0u) {
                    if (c.A1 != 0u) {
                        m.WriteU16(c.S2 + 1522u, (ushort)c.A0);
                        c.A0 = 0u;
                    }
                    if (c.A0 != 0u) {
                        if (c.A2 != 0u) {
                            m.WriteU16(c.S2 + 1520u, (ushort)c.A0);
                            c.A0 = 0u;
                        }
                        if (c.A0 != 0u && c.A3 != 0u) {
                            m.WriteU16(c.S2 + 1518u, (ushort)c.A0);
                        }
                    }
                }
                // Each field is then clamped down to its cap. Values at or below the cap,
                // including negatives, are left alone.
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                c.V0 = (uint)((int)c.V0 < 5121 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = 5120u;
                }
                else {
                    c.V0 = 5120u;
                    m.WriteU16(c.S2 + 1518u, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1520u);
                c.V0 = (uint)((int)c.V0 < 7681 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = 7680u;
                }
                else {
                    c.V0 = 7680u;
                    m.WriteU16(c.S2 + 1520u, (ushort)c.V0);
                }
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1522u);
                c.V0 = (uint)((int)c.V0 < 10241 ? 1 : 0);
                if (c.V0 != 0u) {
                    // S3 is cleared on both paths, so this handler always ends the loop once its
                    // draw passes.
                    c.S3 = 0u;
                    continue;
                }
                c.S3 = 0u;
                c.V0 = 10240u;
                m.WriteU16(c.S2 + 1522u, (ushort)c.V0);
                continue;
                // Handler L14 does not remove its entry up front. If word S2+144 has neither bit
                // 0x20000 nor bit 0x2 set, only S3 drops and the loop continues.
                L14: ;
                c.V1 = 131072u;
                c.V0 = m.ReadU32(c.S2 + 144u);
                c.V1 = c.V1 | 2u;
                c.V0 = c.V0 & c.V1;
                if (c.V0 == 0u) {
                    c.S3 = c.S3 - 1u;
                }
                else {
                    c.S3 = c.S3 - 1u;
                    // S4 starts as the halfword at S2+16. The countdown at S2+1354 is tested as
                    // signed and decremented as unsigned, by one each pass, while it is nonzero.
                    c.S4 = (uint)(short)m.ReadU16(c.S2 + 16u);
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1354u);
                    c.V1 = (uint)m.ReadU16(c.S2 + 1354u);
                    if (c.V0 == 0u) {
                        c.V0 = c.V1 - 1u;
                    }
                    else {
                        c.V0 = c.V1 - 1u;
                        m.WriteU16(c.S2 + 1354u, (ushort)c.V0);
                    }
                    c.A0 = 0u;
                    c.A2 = (uint)(short)m.ReadU16(c.S2 + 8u);
                    c.A3 = (uint)(short)m.ReadU16(c.S2 + 12u);
                    c.A1 = c.A0;
                    c.RA = 0x8004162Cu;
                    // func_8001DD34, called with zeros and S2's +8 and +12 halfwords, returns a
                    // value kept in S1 for the test against 1201 further down.
                    func_8001DD34(c, m);
                    c.S1 = c.V0;
                    c.T1 = 0x800B0000u;
                    c.T1 = c.T1 - 11472u;
                    c.T0 = m.ReadU32(c.SP + 84u);
                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                    c.V1 = c.T0 + 1u;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.T1;
                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 8u);
                    c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0);
                    // A2 is +1 when S2+8 is below the +8 of the record at index SP+84+1, and -1
                    // otherwise. It sets the sign of the S2+32 writes below.
                    if (c.V0 == 0u) {
                        c.A2 = uint.MaxValue;
                    }
                    else {
                        c.A2 = uint.MaxValue;
                        c.A2 = 1u;
                    }
                    c.A1 = m.ReadU32(c.S2 + 144u);
                    c.V0 = 131072u;
                    c.V0 = c.A1 & c.V0;
                    // With bit 0x20000 set, the steering of S2+32 and S2+34 runs only when four
                    // conditions hold. First, S2+8 minus the halfword at 0x800D0000+28320 must be
                    // below 1100 minus S2+10. Second, flag bits 0x300000 must be clear. Third,
                    // halfword S2+1052 must not be 6.
                    if (c.V0 == 0u) {
                        c.V0 = 0x800D0000u;
                    }
                    else {
                        c.V0 = 0x800D0000u;
                        c.V1 = (uint)(short)m.ReadU16(c.V0 + 28320u);
                        c.V1 = c.A0 - c.V1;
                        c.A0 = (uint)(short)m.ReadU16(c.S2 + 10u);
                        c.V0 = 1100u;
                        c.V0 = c.V0 - c.A0;
                        c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                        if (c.V1 == 0u) {
                            c.V0 = 3145728u;
                        }
                        else {
                            c.V0 = 3145728u;
                            c.V0 = c.A1 & c.V0;
                            if (c.V0 != 0u) {
                                c.V0 = 6u;
                            }
                            else {
                                c.V0 = 6u;
                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                                if (c.V1 != c.V0) {
                                    // If FP is below halfword S5+2, S2+32 becomes -A2*64. If FP is
                                    // above half of S5+4, it becomes A2*64. Otherwise, when the
                                    // countdown is zero, S2+32 is zeroed and the countdown
                                    // restarts at 30.
                                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 2u);
                                    c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        c.V0 = 0u - c.A2;
                                    }
                                    else {
                                        c.V0 = 0u - c.A2;
                                        c.V0 = c.V0 << 6;
                                        m.WriteU16(c.S2 + 32u, (ushort)c.V0);
                                        goto L15;
                                    }
                                    // Halving adds the sign bit before the arithmetic shift so the
                                    // result rounds toward zero. Example: -5 gives -2 and 5 gives
                                    // 2.
                                    c.V0 = (uint)m.ReadU16(c.S5 + 4u);
                                    c.V0 = c.V0 << 16;
                                    c.V1 = (uint)((int)c.V0 >> 16);
                                    c.V0 = c.V0 >> 31;
                                    c.V1 = c.V1 + c.V0;
                                    c.V1 = (uint)((int)c.V1 >> 1);
                                    c.V1 = (uint)((int)c.V1 < (int)c.FP ? 1 : 0);
                                    if (c.V1 == 0u) {
                                        c.V0 = c.A2 << 6;
                                    }
                                    else {
                                        c.V0 = c.A2 << 6;
                                        m.WriteU16(c.S2 + 32u, (ushort)c.V0);
                                        goto L15;
                                    }
                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1354u);
                                    if (c.V0 != 0u) {
                                        c.V0 = 30u;
                                    }
                                    else {
                                        c.V0 = 30u;
                                        m.WriteU16(c.S2 + 32u, (ushort)0);
                                        m.WriteU16(c.S2 + 1354u, (ushort)c.V0);
                                    }
                                    // L15 does nothing more when stack word SP+112 is 600 or less.
                                    // Otherwise it compares S2+10 with the record's +10.
                                    L15: ;
                                    c.T0 = m.ReadU32(c.SP + 112u);
                                    c.V0 = (uint)((int)c.T0 < 601 ? 1 : 0);
                                    if (c.V0 != 0u) {
                                        c.T0 = 0x800B0000u;
                                        continue;
                                    }
                                    c.T0 = 0x800B0000u;
                                    c.T1 = m.ReadU32(c.SP + 84u);
                                    c.T0 = c.T0 - 11472u;
                                    c.V0 = c.T1 + 1u;
                                    c.V1 = c.V0 << 3;
                                    c.V1 = c.V1 - c.V0;
                                    c.V1 = c.V1 << 2;
                                    c.V1 = c.V1 - c.V0;
                                    c.V0 = c.V1 << 4;
                                    c.V0 = c.V0 - c.V1;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.T0;
                                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 10u);
                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 10u);
                                    // If S2+10 is smaller, S2+34 grows by 32 and is capped at 64.
                                    // If it is larger, S2+34 shrinks by 32 and is rewritten as -64
                                    // only when the result is still 65 or more. Equal values leave
                                    // it unchanged.
                                    c.V0 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        c.V0 = (uint)((int)c.A0 < (int)c.V1 ? 1 : 0);
                                    }
                                    else {
                                        c.V0 = (uint)((int)c.A0 < (int)c.V1 ? 1 : 0);
                                        c.V0 = (uint)m.ReadU16(c.S2 + 34u);
                                        c.V0 = c.V0 + 32u;
                                        m.WriteU16(c.S2 + 34u, (ushort)c.V0);
                                        c.V0 = c.V0 << 16;
                                        c.V0 = (uint)((int)c.V0 >> 16);
                                        c.V0 = (uint)((int)c.V0 < 65 ? 1 : 0);
                                        if (c.V0 != 0u) {
                                            c.V0 = 64u;
                                            continue;
                                        }
                                        c.V0 = 64u;
                                        m.WriteU16(c.S2 + 34u, (ushort)c.V0);
                                        continue;
                                    }
                                    if (c.V0 == 0u) {
                                        continue;
                                    }
                                    c.V0 = (uint)m.ReadU16(c.S2 + 34u);
                                    c.V0 = c.V0 - 32u;
                                    m.WriteU16(c.S2 + 34u, (ushort)c.V0);
                                    c.V0 = c.V0 << 16;
                                    c.V0 = (uint)((int)c.V0 >> 16);
                                    c.V0 = (uint)((int)c.V0 < 65 ? 1 : 0);
                                    if (c.V0 != 0u) {
                                        c.V0 = 4294967232u;
                                        continue;
                                    }
                                    c.V0 = 4294967232u;
                                    m.WriteU16(c.S2 + 34u, (ushort)c.V0);
                                    continue;
                                }
                            }
                        }
                    }
                    // When halfword S2+1052 is 3, S4 is taken from S2+370 and S1 is set to 3,
                    // skipping straight to L28.
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                    c.T1 = 3u;
                    if (c.V0 != c.T1) {
                        c.V0 = (uint)((int)c.S1 < 1201 ? 1 : 0);
                    }
                    else {
                        c.V0 = (uint)((int)c.S1 < 1201 ? 1 : 0);
                        c.S4 = (uint)(short)m.ReadU16(c.S2 + 370u);
                        c.S1 = c.T1;
                        goto L28;
                    }
                    // When S1 is at least 1201, a second func_8001DD34 call measures from the
                    // origin to the record. If that result is below S1, a third call measures
                    // between the record and S2, and a result under 800 jumps to L16 regardless of
                    // the countdown.
                    if (c.V0 != 0u) {
                        c.A0 = 0u;
                    }
                    else {
                        c.A0 = 0u;
                        c.T1 = 0x800B0000u;
                        c.T0 = m.ReadU32(c.SP + 84u);
                        c.T1 = c.T1 - 11472u;
                        c.V0 = c.T0 + 1u;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.S0 = c.V0 + c.T1;
                        c.A2 = (uint)(short)m.ReadU16(c.S0 + 8u);
                        c.A3 = (uint)(short)m.ReadU16(c.S0 + 12u);
                        c.A1 = c.A0;
                        c.RA = 0x80041854u;
                        func_8001DD34(c, m);
                        c.V0 = (uint)((int)c.V0 < (int)c.S1 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8u);
                            c.A1 = (uint)(short)m.ReadU16(c.S0 + 12u);
                            c.A2 = (uint)(short)m.ReadU16(c.S2 + 8u);
                            c.A3 = (uint)(short)m.ReadU16(c.S2 + 12u);
                            c.RA = 0x80041878u;
                            func_8001DD34(c, m);
                            c.V0 = (uint)((int)c.V0 < 800 ? 1 : 0);
                            if (c.V0 != 0u) {
                                goto L16;
                            }
                        }
                    }
                    // Otherwise the countdown decides: zero goes to L20 and nonzero goes to L16.
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1354u);
                    if (c.V0 == 0u) {
                        c.T0 = 0x800B0000u;
                        goto L20;
                    }
                    c.T0 = 0x800B0000u;
                    // At L16 a running countdown keeps the heading S4 from S2+370, sets S1 to 1
                    // and goes to L18. A zero countdown restarts it at 30 and picks a new S4.
                    L16: ;
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1354u);
                    if (c.V0 == 0u) {
                        c.S1 = 1u;
                    }
                    else {
                        c.S1 = 1u;
                        c.S4 = (uint)(short)m.ReadU16(c.S2 + 370u);
                        goto L18;
                    }
                    c.V0 = 30u;
                    c.T1 = 0x800B0000u;
                    m.WriteU16(c.S2 + 1354u, (ushort)c.V0);
                    c.T0 = m.ReadU32(c.SP + 84u);
                    c.T1 = c.T1 - 11472u;
                    c.V0 = c.T0 + 1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.A1 = c.V0 + c.T1;
                    // Compares the absolute gap between S2 and the record at offset 12 with the
                    // gap at offset 8. The negation turns each negative difference into its
                    // magnitude.
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 12u);
                    c.A2 = (uint)(short)m.ReadU16(c.A1 + 12u);
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                    c.A0 = (uint)(short)m.ReadU16(c.A1 + 8u);
                    c.V1 = c.V1 - c.A2;
                    if ((int)c.V1 < 0) {
                        c.V1 = 0u - c.V1;
                    }
                    c.V0 = c.V0 - c.A0;
                    if ((int)c.V0 < 0) {
                        c.V0 = 0u - c.V0;
                    }
                    c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                    // When the +8 gap is smaller, a positive record +8 sets S2+1356 to 1 and S4 to
                    // 1224 or 824. Otherwise S2+1356 becomes 2 and S4 becomes -1224 or -824. The
                    // larger magnitude is chosen when S2+12 is below the record's +12.
                    if (c.V0 != 0u) {
                        if ((int)c.A0 <= 0) {
                            c.T0 = 2u;
                        }
                        else {
                            c.T0 = 2u;
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 12u);
                            m.WriteU16(c.S2 + 1356u, (ushort)c.S1);
                            c.V1 = (uint)(short)m.ReadU16(c.A1 + 12u);
                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                            if (c.V0 == 0u) {
                                c.S4 = 824u;
                                goto L17;
                            }
                            c.S4 = 824u;
                            c.S4 = 1224u;
                            goto L17;
                        }
                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 12u);
                        m.WriteU16(c.S2 + 1356u, (ushort)c.T0);
                        c.V1 = (uint)(short)m.ReadU16(c.A1 + 12u);
                        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                        if (c.V0 == 0u) {
                            c.S4 = 4294966472u;
                        }
                        else {
                            c.S4 = 4294966472u;
                            c.S4 = 4294966072u;
                        }
                    }
                    else {
                        // Otherwise, a positive record +12 sets S2+1356 to 3 and S4 to -200 when
                        // S2+8 is below the record's +8, or 200 when it is not. A non-positive +12
                        // sets S2+1356 to 4 and S4 to 2248 or 1848 under the same test.
                        if ((int)c.A2 <= 0) {
                            c.T1 = 3u;
                        }
                        else {
                            c.T1 = 3u;
                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                            m.WriteU16(c.S2 + 1356u, (ushort)c.T1);
                            c.V1 = (uint)(short)m.ReadU16(c.A1 + 8u);
                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.S4 = 4294967096u;
                                goto L17;
                            }
                            c.S4 = 4294967096u;
                            c.S4 = 200u;
                            goto L17;
                        }
                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                        c.T0 = 4u;
                        m.WriteU16(c.S2 + 1356u, (ushort)c.T0);
                        c.V1 = (uint)(short)m.ReadU16(c.A1 + 8u);
                        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                        if (c.V0 == 0u) {
                            c.S4 = 1848u;
                        }
                        else {
                            c.S4 = 1848u;
                            c.S4 = 2248u;
                        }
                    }
                    // L17 stores the chosen S4 into S2+370 so later passes with a running
                    // countdown reuse it.
                    L17: ;
                    m.WriteU16(c.S2 + 370u, (ushort)c.S4);
                    // At L18, func_80036ABC(S2+16, S4) returns V1, which picks S2+374: 3 for
                    // 513..1535, 4 for -1535..-513, 2 for -511..511, and 1 for everything else,
                    // including ±512. Each unsigned compare tests a closed range in one step.
                    // Example: V1=600 gives 600-513 = 87, which is below 1023.
                    L18: ;
                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                    c.A1 = c.S4;
                    c.RA = 0x800419D4u;
                    func_80036ABC(c, m);
                    c.V1 = c.V0;
                    c.V0 = c.V1 - 513u;
                    c.V0 = (uint)(c.V0 < 1023u ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.T1 = 3u;
                    }
                    else {
                        c.T1 = 3u;
                        m.WriteU16(c.S2 + 374u, (ushort)c.T1);
                        goto L28;
                    }
                    c.V0 = (uint)((int)c.V1 < -512 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.V0 = (uint)((int)c.V1 < -1535 ? 1 : 0);
                    }
                    else {
                        c.V0 = (uint)((int)c.V1 < -1535 ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.V0 = c.V1 + 511u;
                            goto L19;
                        }
                        c.V0 = c.V1 + 511u;
                        c.T0 = 4u;
                        m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                        goto L28;
                    }
                    c.V0 = c.V1 + 511u;
                    L19: ;
                    c.V0 = (uint)(c.V0 < 1023u ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.T1 = 2u;
                    }
                    else {
                        c.T1 = 2u;
                        m.WriteU16(c.S2 + 374u, (ushort)c.T1);
                        goto L28;
                    }
                    c.T0 = 1u;
                    m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                    goto L28;
                    // L20 looks at the record's halfword +1052. When it is 6, the record's word
                    // +52 indexes the pointer table at 0x800C0000+25280, and bit 64 of halfword
                    // +36 in the pointed-to block is tested.
                    L20: ;
                    c.T1 = m.ReadU32(c.SP + 84u);
                    c.T0 = c.T0 - 11472u;
                    c.V0 = c.T1 + 1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.A0 = c.V0 + c.T0;
                    c.V1 = (uint)(short)m.ReadU16(c.A0 + 1052u);
                    c.V0 = 6u;
                    if (c.V1 != c.V0) {
                        c.V1 = 0x800C0000u;
                    }
                    else {
                        c.V1 = 0x800C0000u;
                        c.V0 = m.ReadU32(c.A0 + 52u);
                        c.V1 = c.V1 + 25280u;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.V1;
                        c.V0 = m.ReadU32(c.V0);
                        c.V0 = (uint)m.ReadU16(c.V0 + 36u);
                        c.V0 = c.V0 & 64u;
                        if (c.V0 != 0u) {
                            c.A1 = (uint)(short)m.ReadU16(c.A0 + 16u);
                            c.A0 = c.S4;
                            c.RA = 0x80041AA8u;
                            func_80036ABC(c, m);
                            // If the absolute func_80036ABC result is under 1901, S1 is set to 3
                            // and control falls through to the state check below. Otherwise S4 is
                            // set 800 below or 800 above S2+16, and S2+374 records 3 or 4 for the
                            // side chosen.
                            if ((int)c.V0 < 0) {
                                c.V0 = 0u - c.V0;
                            }
                            c.V0 = (uint)((int)c.V0 < 1901 ? 1 : 0);
                            if (c.V0 != 0u) {
                                c.S1 = 3u;
                            }
                            else {
                                c.S1 = 3u;
                                c.V0 = (uint)m.ReadU8(c.S2 + 1436u);
                                // When byte S2+1436 is not 3, a draw whose low 4 bits are under 7
                                // (7 of 16 values) picks side 3, and the choice is also saved in
                                // byte S2+1437. When byte S2+1436 is 3, the saved byte S2+1437
                                // repeats the earlier side.
                                if (c.V0 != c.S1) {
                                    c.RA = 0x80041AD8u;
                                    func_8003246C(c, m);
                                    c.V0 = c.V0 & 15u;
                                    c.V0 = (uint)((int)c.V0 < 7 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        c.T1 = c.S1;
                                    }
                                    else {
                                        c.T1 = c.S1;
                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                        m.WriteU16(c.S2 + 374u, (ushort)c.S1);
                                        m.WriteU8(c.S2 + 1437u, (byte)c.T1);
                                        c.S4 = c.V0 - 800u;
                                        goto L24;
                                    }
                                    c.T0 = 4u;
                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                    c.T1 = c.T0;
                                    m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                                    m.WriteU8(c.S2 + 1437u, (byte)c.T1);
                                    c.S4 = c.V0 + 800u;
                                    goto L24;
                                }
                                c.V0 = (uint)m.ReadU8(c.S2 + 1437u);
                                if (c.V0 != c.S1) {
                                    c.T0 = 4u;
                                }
                                else {
                                    c.T0 = 4u;
                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                    m.WriteU16(c.S2 + 374u, (ushort)c.S1);
                                    c.S4 = c.V0 - 800u;
                                    goto L24;
                                }
                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                                c.S4 = c.V0 + 800u;
                                goto L24;
                            }
                        }
                    }
                    // Only S2+1052 values of 0, 1 and 3 go on. Any other value clears S3 and ends
                    // the loop without reaching L28.
                    c.V1 = (uint)m.ReadU16(c.S2 + 1052u);
                    c.V0 = (uint)(c.V1 < 2u ? 1 : 0);
                    if (c.V0 != 0u) {
                        c.V0 = c.V1 << 16;
                    }
                    else {
                        c.V0 = c.V1 << 16;
                        c.V0 = (uint)((int)c.V0 >> 16);
                        c.T1 = 3u;
                        if (c.V0 != c.T1) {
                            c.S3 = 0u;
                            continue;
                        }
                        c.S3 = 0u;
                    }
                    // A stack word SP+84 of -1, or bit 1 set in word S2+144, sends control to L28
                    // with S1 at 0.
                    c.T0 = m.ReadU32(c.SP + 84u);
                    c.V0 = uint.MaxValue;
                    if (c.T0 == c.V0) {
                        c.S1 = 0u;
                        goto L28;
                    }
                    c.S1 = 0u;
                    c.V0 = m.ReadU32(c.S2 + 144u);
                    c.V0 = c.V0 & 1u;
                    if (c.V0 != 0u) {
                        goto L28;
                    }
                    // The countdown at GP+3508 is decremented and stored when it is nonzero. A
                    // value still nonzero skips retargeting. One that was zero, or just reached
                    // zero, picks a new target.
                    c.V0 = m.ReadU32(c.GP + 3508u);
                    if (c.V0 == 0u) {
                        c.V0 = c.V0 - 1u;
                    }
                    else {
                        c.V0 = c.V0 - 1u;
                        m.WriteU32(c.GP + 3508u, c.V0);
                        if (c.V0 != 0u) {
                            c.A0 = 0x800A0000u;
                            goto L21;
                        }
                        c.A0 = 0x800A0000u;
                    }
                    // The target is ((S5+4 - S5+2) * (draw & 65535)) >> 16, which falls in [0,
                    // span) for a positive span. Example: span 1000 and draw 32768 give 500. It
                    // replaces S2+1192 only if it differs by 301 or more, and then the countdown
                    // resets to 15 and S2+1502 is set to 1.
                    c.V1 = (uint)(short)m.ReadU16(c.S5 + 4u);
                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 2u);
                    c.S1 = c.V1 - c.V0;
                    c.RA = 0x80041BBCu;
                    func_8003246C(c, m);
                    c.V0 = c.V0 & 65535u;
                    long targetProduct = (long)(int)c.S1 * (long)(int)c.V0;
                    c.LO = (uint)targetProduct;
                    c.HI = (uint)(targetProduct >> 32);
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1192u);
                    c.T0 = c.LO;
                    c.S1 = (uint)((int)c.T0 >> 16);
                    c.V0 = c.S1 - c.V0;
                    if ((int)c.V0 < 0) {
                        c.V0 = 0u - c.V0;
                    }
                    c.V0 = (uint)((int)c.V0 < 301 ? 1 : 0);
                    if (c.V0 != 0u) {
                        c.A0 = 0x800A0000u;
                    }
                    else {
                        c.A0 = 0x800A0000u;
                        c.V0 = 15u;
                        c.T1 = 1u;
                        m.WriteU32(c.GP + 3508u, c.V0);
                        m.WriteU16(c.S2 + 1192u, (ushort)c.S1);
                        m.WriteU16(c.S2 + 1502u, (ushort)c.T1);
                    }
                    // At L21, word T at (0x800A0000-6476)+116 is set to S5+2 plus S2+1192. If the
                    // record's word +144 has bit 4, T becomes S5+6 plus S2+1194 instead.
                    L21: ;
                    c.S0 = c.A0 - 6476u;
                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 2u);
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1192u);
                    c.T1 = 0x800B0000u;
                    c.V0 = c.V0 + c.V1;
                    m.WriteU32(c.S0 + 116u, c.V0);
                    c.T0 = m.ReadU32(c.SP + 84u);
                    c.T1 = c.T1 - 11472u;
                    c.V0 = c.T0 + 1u;
                    c.V1 = c.V0 << 3;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V0 = c.V1 << 4;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.T1;
                    c.V0 = m.ReadU32(c.V0 + 144u);
                    c.V0 = c.V0 & 4u;
                    if (c.V0 != 0u) {
                        c.V0 = (uint)(short)m.ReadU16(c.S5 + 6u);
                        m.WriteU32(c.S0 + 116u, c.V0);
                        c.RA = 0x80041C64u;
                        func_8003246C(c, m);
                        c.V1 = (uint)(short)m.ReadU16(c.S5 + 12u);
                        c.V0 = c.V0 & 1023u;
                        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                        // S2+1194 is refreshed only when (draw & 1023) is below S5+12. It is set
                        // to ((S5+8 - S5+6) * draw16) >> 16, so it stays in [0, span).
                        if (c.V0 != 0u) {
                            c.V1 = (uint)(short)m.ReadU16(c.S5 + 8u);
                            c.V0 = (uint)(short)m.ReadU16(c.S5 + 6u);
                            c.S1 = c.V1 - c.V0;
                            c.RA = 0x80041C88u;
                            func_8003246C(c, m);
                            c.V0 = c.V0 & 65535u;
                            long spreadProduct = (long)(int)c.S1 * (long)(int)c.V0;
                            c.LO = (uint)spreadProduct;
                            c.HI = (uint)(spreadProduct >> 32);
                            c.T0 = c.LO;
                            c.V0 = (uint)((int)c.T0 >> 16);
                            m.WriteU16(c.S2 + 1194u, (ushort)c.V0);
                        }
                        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1194u);
                        c.V0 = m.ReadU32(c.S0 + 116u);
                        c.V0 = c.V0 + c.V1;
                        m.WriteU32(c.S0 + 116u, c.V0);
                    }
                    // S1 defaults to 0, or to byte S2+1436 when halfword +1052 of the block
                    // addressed by the SP+88 word is 1.
                    c.T1 = m.ReadU32(c.SP + 88u);
                    c.V0 = (uint)(short)m.ReadU16(c.T1 + 1052u);
                    c.T0 = 1u;
                    if (c.V0 != c.T0) {
                        c.S1 = 0u;
                    }
                    else {
                        c.S1 = 0u;
                        c.S1 = (uint)m.ReadU8(c.S2 + 1436u);
                    }
                    // A nonzero halfword S2+1190 skips all target logic and goes to L28.
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1190u);
                    if (c.V0 != 0u) {
                        c.V0 = 0x800A0000u;
                        goto L28;
                    }
                    c.V0 = 0x800A0000u;
                    c.S0 = c.V0 - 6476u;
                    // If FP is below T-800, control goes to the path at 1538. If FP is from T-800
                    // up to below T-100, it goes there only when byte S2+1436 is 1, and otherwise
                    // to L23. If FP is at least T-100, it goes to L22.
                    c.V1 = m.ReadU32(c.S0 + 116u);
                    c.V0 = c.V1 - 800u;
                    c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                    if (c.V0 != 0u) {
                        c.V0 = c.V1 - 100u;
                    }
                    else {
                        c.V0 = c.V1 - 100u;
                        c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                        if (c.V0 == 0u) {
                            c.T1 = 1u;
                            goto L22;
                        }
                        c.T1 = 1u;
                        c.V0 = (uint)m.ReadU8(c.S2 + 1436u);
                        if (c.V0 != c.T1) {
                            c.V0 = (uint)((int)c.FP < 1501 ? 1 : 0);
                            goto L23;
                        }
                        c.V0 = (uint)((int)c.FP < 1501 ? 1 : 0);
                    }
                    // S1 is set to 1 and func_80036ABC compares S2+16 with the old S4 before S4
                    // grows by 2048. A result from -3071 to -1025 sets S2+374 to 2 and exits to
                    // L28.
                    c.S1 = 1u;
                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                    c.A1 = c.S4;
                    c.S4 = c.S4 + 2048u;
                    c.RA = 0x80041D28u;
                    func_80036ABC(c, m);
                    c.V0 = c.V0 + 3071u;
                    c.V0 = (uint)(c.V0 < 2047u ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.T0 = 2u;
                    }
                    else {
                        c.T0 = 2u;
                        m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                        goto L28;
                    }
                    // Otherwise S2+374 is set to 1. When FP is below T-1000, S1 becomes 3 and
                    // S2+370 takes the advanced S4. A nonzero func_80042E40(pass counter, 100)
                    // then resets S1 to 0.
                    m.WriteU16(c.S2 + 374u, (ushort)c.S1);
                    c.V0 = m.ReadU32(c.S0 + 116u);
                    c.V0 = c.V0 - 1000u;
                    c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                    if (c.V0 != 0u) {
                        c.S1 = 3u;
                        m.WriteU16(c.S2 + 370u, (ushort)c.S4);
                    }
                    c.A0 = m.ReadU32(c.SP + 80u);
                    c.A1 = 100u;
                    c.RA = 0x80041D70u;
                    func_80042E40(c, m);
                    if (c.V0 == 0u) {
                        goto L28;
                    }
                    c.S1 = 0u;
                    goto L28;
                    // L22 and L23 send FP of 1500 or less to L26. Otherwise a positive word at
                    // S2+324 sets S1 to 3, S4 to S2+16 and S2+374 to 2, and L24 stores S4 into
                    // S2+370.
                    L22: ;
                    c.V0 = (uint)((int)c.FP < 1501 ? 1 : 0);
                    L23: ;
                    if (c.V0 != 0u) {
                        c.V0 = 0x800A0000u;
                        goto L26;
                    }
                    c.V0 = 0x800A0000u;
                    c.V0 = m.ReadU32(c.S2 + 324u);
                    if ((int)c.V0 <= 0) {
                        c.T1 = 2u;
                        goto L25;
                    }
                    c.T1 = 2u;
                    c.S1 = 3u;
                    c.S4 = (uint)(short)m.ReadU16(c.S2 + 16u);
                    m.WriteU16(c.S2 + 374u, (ushort)c.T1);
                    L24: ;
                    m.WriteU16(c.S2 + 370u, (ushort)c.S4);
                    goto L28;
                    L25: ;
                    c.V0 = 0x800A0000u;
                    // L26 reads the word W at 0x800A0000-6360, which the end of this handler
                    // writes from FP. If FP is above W+800, S1 becomes 1 unless byte S2+1436 is 1.
                    // In that case, or when FP is at most W+800, S1 becomes 1 only if FP is above
                    // W+100.
                    L26: ;
                    c.V1 = m.ReadU32(c.V0 - 6360u);
                    c.V0 = c.V1 + 800u;
                    c.V0 = (uint)((int)c.V0 < (int)c.FP ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.T0 = 1u;
                    }
                    else {
                        c.T0 = 1u;
                        c.V0 = (uint)m.ReadU8(c.S2 + 1436u);
                        if (c.V0 != c.T0) {
                            goto L27;
                        }
                    }
                    c.V0 = c.V1 + 100u;
                    c.V0 = (uint)((int)c.V0 < (int)c.FP ? 1 : 0);
                    if (c.V0 == 0u) {
                        goto L28;
                    }
                    L27: ;
                    c.S1 = 1u;
                    // At L28, when FP is within 500 of S2+1192 and halfword +1052 of the block
                    // addressed by SP+88 is 1, S1 is forced to 0.
                    L28: ;
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1192u);
                    c.V0 = c.V1 - 500u;
                    c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                    if (c.V0 != 0u) {
                        c.V0 = c.V1 + 500u;
                    }
                    else {
                        c.V0 = c.V1 + 500u;
                        c.V0 = (uint)((int)c.V0 < (int)c.FP ? 1 : 0);
                        if (c.V0 != 0u) {
                            c.T0 = 1u;
                        }
                        else {
                            c.T0 = 1u;
                            c.T1 = m.ReadU32(c.SP + 88u);
                            c.V0 = (uint)(short)m.ReadU16(c.T1 + 1052u);
                            if (c.V0 == c.T0) {
                                c.S1 = 0u;
                            }
                        }
                    }
                    // A zero S1 clears S2+1502. Whenever S2+1502 is zero, FP is saved into W, the
                    // word that L26 compares against on later passes.
                    if (c.S1 == 0u) {
                        m.WriteU16(c.S2 + 1502u, (ushort)0);
                    }
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1502u);
                    if (c.V0 != 0u) {
                        c.A1 = c.S2;
                    }
                    else {
                        c.A1 = c.S2;
                        c.V0 = 0x800A0000u;
                        m.WriteU32(c.V0 - 6360u, c.FP);
                    }
                    // Byte S2+1436 keeps the final S1 for later passes. func_8003D15C receives the
                    // pass counter, S2, S1 and 0.
                    c.A2 = c.S1;
                    c.A0 = m.ReadU32(c.SP + 80u);
                    c.A3 = 0u;
                    m.WriteU8(c.S2 + 1436u, (byte)c.S1);
                    c.RA = 0x80041E68u;
                    func_8003D15C(c, m);
                    // S2+352 takes S4 before func_8003D748(S2, word S2+52) returns S0. S0 times
                    // rsin of S4 is negated and shifted right 12. Example: a product of 8192 gives
                    // -2.
                    c.A1 = m.ReadU32(c.S2 + 52u);
                    c.A0 = c.S2;
                    m.WriteU16(c.S2 + 352u, (ushort)c.S4);
                    c.RA = 0x80041E78u;
                    func_8003D748(c, m);
                    c.A0 = c.S4;
                    c.S0 = c.V0;
                    c.RA = 0x80041E84u;
                    rsin(c, m);
                    long sinProduct = (long)(int)c.S0 * (long)(int)c.V0;
                    c.LO = (uint)sinProduct;
                    c.HI = (uint)(sinProduct >> 32);
                    c.T0 = c.LO;
                    c.V0 = 0u - c.T0;
                    // A zero S1 forces the step V1 to 0, so S2+8 does not move.
                    if (c.S1 != 0u) {
                        c.V1 = (uint)((int)c.V0 >> 12);
                    }
                    else {
                        c.V1 = (uint)((int)c.V0 >> 12);
                        c.V1 = 0u;
                    }
                    // S2+32 takes the step only when S2+10 is nonzero. S2+8 is always advanced by
                    // it, with 16-bit wraparound.
                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 10u);
                    if (c.V0 != 0u) {
                        m.WriteU16(c.S2 + 32u, (ushort)c.V1);
                    }
                    c.V0 = (uint)m.ReadU16(c.S2 + 8u);
                    c.A0 = c.S6;
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16(c.S2 + 8u, (ushort)c.V0);
                    // Entry S6 is removed only now, for the first time in this handler, and S3 is
                    // cleared on both paths, so the loop ends.
                    c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                    if (c.V0 == 0u) {
                        c.S3 = 0u;
                    }
                    else {
                        c.S3 = 0u;
                        c.V1 = c.A0 << 2;
                        while (true) {
                            c.V0 = c.A0 + 1u;
                            c.A0 = c.V0;
                            c.V0 = c.A0 << 2;
                            c.V0 = c.S7 + c.V0;
                            c.V0 = m.ReadU32(c.V0);
                            c.V1 = c.S7 + c.V1;
                            m.WriteU32(c.V1, c.V0);
                            c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                            if (c.V0 == 0u) {
                                break;
                            }
                            c.V1 = c.A0 << 2;
                        }
                        c.V1 = c.A0 << 2;
                        c.S3 = 0u;
                    }
                }
            }
        } while (c.S3 != 0u);
        // After the loop, S2 moves to the next 1620-byte record. The stack cursors move per
        // record: SP+116 by 25 (200 bytes once scaled by 8 in L11), SP+120 by one halfword, SP+124
        // by 200 halfwords, and SP+128 by 1620.
        c.S2 = c.S2 + 1620u;
        c.T1 = m.ReadU32(c.SP + 116u);
        c.T0 = m.ReadU32(c.SP + 120u);
        c.T1 = c.T1 + 25u;
        m.WriteU32(c.SP + 116u, c.T1);
        c.T1 = m.ReadU32(c.SP + 124u);
        c.T0 = c.T0 + 2u;
        m.WriteU32(c.SP + 120u, c.T0);
        c.T0 = m.ReadU32(c.SP + 128u);
        c.T1 = c.T1 + 400u;
        m.WriteU32(c.SP + 124u, c.T1);
        c.T1 = m.ReadU32(c.SP + 80u);
        c.T0 = c.T0 + 1620u;
        m.WriteU32(c.SP + 128u, c.T0);
        // The pass counter at SP+80 is stored incremented. Values below 2 continue through
        // call_8003F450 and then return, so the restore below runs only once the counter reaches
        // 2.
        c.T1 = c.T1 + 1u;
        c.V0 = (uint)((int)c.T1 < 2 ? 1 : 0);
        if (c.V0 != 0u) {
            m.WriteU32(c.SP + 80u, c.T1);
            call_8003F450(c, m);
            return;
        }
        m.WriteU32(c.SP + 80u, c.T1);
        // Restores RA, FP and S0 through S7 from SP+136 to SP+172 and releases the 176-byte frame.
        // The offsets must match the slots where these registers were saved.
        c.RA = m.ReadU32(c.SP + 172u);
        c.FP = m.ReadU32(c.SP + 168u);
        c.S7 = m.ReadU32(c.SP + 164u);
        c.S6 = m.ReadU32(c.SP + 160u);
        c.S5 = m.ReadU32(c.SP + 156u);
        c.S4 = m.ReadU32(c.SP + 152u);
        c.S3 = m.ReadU32(c.SP + 148u);
        c.S2 = m.ReadU32(c.SP + 144u);
        c.S1 = m.ReadU32(c.SP + 140u);
        c.S0 = m.ReadU32(c.SP + 136u);
        c.SP = c.SP + 176u;
    }
}
