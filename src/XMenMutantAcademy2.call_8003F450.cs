/*
 * Runs one pass per index at SP+80 until the index reaches 2, over paired 1620-byte records, and
 * chooses one action against the other record for each record that qualifies. A pass gathers FP
 * from func_8001DD34, the gap between the two +10 halfwords at SP+112, a ±1024 value in S4 and a
 * per-index block at S5. Early checks may hand the record to fixed helpers and end the pass.
 * Otherwise codes gated by those values are listed from S7 and counted by S3. A do-while loop then
 * draws and removes codes with func_8003246C and runs each through an address table until an
 * action zeroes S3.
 */
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Values;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Every input arrives in registers and memory, and each of the following is read here before
    /// it is written. S2 must point at the first record and S7 at a 12-word list. The stack slots
    /// SP+80 and SP+116 through SP+128 must hold the starting index and the strided offsets.
    /// Results are left only in memory and in registers; there is no return value, and nothing is
    /// returned to the caller except through those side effects.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void call_8003F450(CpuContext c, IMemory m)
    {
        // Reports this routine's address to CallRing before any register or memory work starts.
        CallRing.Enter(0x8003F450u);
        // Scratch for the signed 64-bit multiplies. Each use splits it into LO (low 32 bits) and
        // HI (high 32 bits), and only LO is read back, shifted right by 15, 16 or 12 depending on
        // the scale of the factors.
        long product;
        // One iteration per record. S2 walks the records 1620 bytes apart, and the tail at
        // L_LoopTail leaves the loop once the counter at SP+80 would reach 2.
        while (true) {
            // A non-zero word at S2+320 skips everything for this record and falls through to
            // L_NextPlayer, so no helper runs and no field of the record changes this pass.
            c.V0 = m.ReadU32(c.S2 + 320u);
            if (c.V0 == 0u) {
                c.V0 = 2148204544u;
                // The word at 2148204544-20784 must also be zero. Like the +320 test, any other
                // value leaves this record untouched for the pass, but it is read freshly for each
                // record.
                c.V0 = m.ReadU32(c.V0 - 20784u);
                if (c.V0 == 0u) {
                    // func_80036D6C receives the record in A0. It runs for every record that
                    // passes the two zero tests, before the deeper gates below, so it is not
                    // skipped by them.
                    c.A0 = c.S2;
                    c.RA = 2147742844u;
                    func_80036D6C(c, m);
                    c.V1 = 2148401152u;
                    // T1 is the pass index (0 or 1). The shifts compute T1*20 as (T1*4+T1)*4, so
                    // index 1 lands 20 bytes past index 0 in the block at 2148401152-31696, and
                    // the halfword at +4 of that slot receives 5000.
                    c.T1 = m.ReadU32(c.SP + 80u);
                    c.V1 = c.V1 - 31696u;
                    c.V0 = c.T1 << 2;
                    c.V0 = c.V0 + c.T1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 + c.V1;
                    c.V1 = 5000u;
                    m.WriteU16(c.V0 + 4u, (ushort)c.V1);
                    // S5 is the per-index block at 2148335616-30688 plus index*64. It is used for
                    // the rest of the pass: bytes at +15..+26 are thresholds, +32/+36 drive a
                    // countdown, +40..+52 hold four recorded codes, and +56 counts writes into
                    // them.
                    c.V1 = c.T1 << 6;
                    c.V0 = 2148335616u;
                    c.V0 = c.V0 - 30688u;
                    c.S5 = c.V1 + c.V0;
                    // Publishes the signed halfword at S5+10 to the GP-relative word at +3484 on
                    // every pass that gets this far.
                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 10u);
                    m.WriteU32(c.GP + 3484u, c.V0);
                    // Sets the halfword at S2+1036 to the other index: 1 when this pass is index 0
                    // and 0 when it is index 1. Both branches load 1 into V0, but only the index-0
                    // branch stores it; the other branch stores 0 below.
                    if (c.T1 != 0u) {
                        c.V0 = 1u;
                    } else {
                        c.V0 = 1u;
                        m.WriteU16(c.S2 + 1036u, (ushort)c.V0);
                        goto L_FacingSet;
                    }
                    m.WriteU16(c.S2 + 1036u, (ushort)0);
                    L_FacingSet: ;
                    c.T1 = 2148204544u;
                    // T0 is the other index. The shifts build 27*T0 as ((T0*8-T0)*4-T0) and then
                    // 1620*T0 as ((27*T0)*16-27*T0)*4. With T0=1 this gives 1620, the same stride
                    // by which S2 advances.
                    c.T0 = (uint)(short)m.ReadU16(c.S2 + 1036u);
                    c.T1 = c.T1 - 9852u;
                    c.V0 = c.T0 << 3;
                    c.V0 = c.V0 - c.T0;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.T0;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.T1 = c.V1 + c.T1;
                    // SP+84 keeps the other index and SP+88 the other record's address
                    // (2148204544-9852 plus 1620*other). Both are reloaded many times below
                    // because every scratch register is reused between calls.
                    m.WriteU32(c.SP + 84u, c.T0);
                    m.WriteU32(c.SP + 88u, c.T1);
                    // V1 is this record's unsigned halfword at +1296. S6 is the other record's
                    // signed halfword at +1052, and it keeps that value until the selection loop
                    // reuses S6 for the drawn list position.
                    c.V1 = (uint)m.ReadU16(c.S2 + 1296u);
                    c.S6 = (uint)(short)m.ReadU16(c.T1 + 1052u);
                    // The whole decision body runs only when both +1296 halfwords are non-zero,
                    // the word at 2148204544-22184 is positive as a signed value, and the word at
                    // 2148204544-19512 is zero. Any failed test falls through to L_NextPlayer.
                    if (c.V1 != 0u) {
                        c.A0 = (uint)m.ReadU16(c.T1 + 1296u);
                        if (c.A0 != 0u) {
                            c.V0 = 2148204544u;
                            c.V0 = m.ReadU32(c.V0 - 22184u);
                            if ((int)c.V0 > 0) {
                                c.V0 = 2148204544u;
                                c.V0 = m.ReadU32(c.V0 - 19512u);
                                // When the -19512 word is non-zero the comparison result is
                                // discarded and the pass ends at L_NextPlayer. Only the zero case
                                // continues into the body.
                                if (c.V0 != 0u) {
                                    c.V0 = (uint)(c.V1 < 11520u ? 1 : 0);
                                } else {
                                    // Chooses A1 for func_8004DE14: it is 1 only when this
                                    // record's +1296 is below 11520 and the other's is above
                                    // 34560, both compared unsigned, and 0 otherwise. For example,
                                    // 9000 and 40000 give 1, while 12000 and 40000 give 0.
                                    c.V0 = (uint)(c.V1 < 11520u ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        c.V0 = 34560u;
                                    } else {
                                        c.V0 = 34560u;
                                        c.V0 = (uint)(c.V0 < c.A0 ? 1 : 0);
                                        if (c.V0 == 0u) {
                                            c.A1 = 1u;
                                        } else {
                                            c.A1 = 1u;
                                            c.A0 = m.ReadU32(c.SP + 80u);
                                            goto L_ArgsReady;
                                        }
                                    }
                                    c.A0 = m.ReadU32(c.SP + 80u);
                                    c.A1 = 0u;
                                    L_ArgsReady: ;
                                    c.RA = 2147743100u;
                                    // func_8004DE14 is called with the pass index in A0 and the
                                    // flag just chosen in A1.
                                    func_8004DE14(c, m);
                                    // S0 = (2148204544-11472) + 1620*(other index+1). Because
                                    // -11472+1620 equals -9852, this is the same address saved at
                                    // SP+88, only reached from a base one record lower.
                                    c.T1 = 2148204544u;
                                    c.T1 = c.T1 - 11472u;
                                    c.T0 = m.ReadU32(c.SP + 84u);
                                    c.A2 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                    c.A3 = (uint)(short)m.ReadU16(c.S2 + 12u);
                                    c.V1 = c.T0 + 1u;
                                    c.V0 = c.V1 << 3;
                                    c.V0 = c.V0 - c.V1;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 - c.V1;
                                    c.V1 = c.V0 << 4;
                                    c.V1 = c.V1 - c.V0;
                                    c.V1 = c.V1 << 2;
                                    c.S0 = c.V1 + c.T1;
                                    // func_8001DD34 receives the other record's +8 and +12
                                    // halfwords in A0/A1 and this record's own pair in A2/A3.
                                    c.A0 = (uint)(short)m.ReadU16(c.S0 + 8u);
                                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 12u);
                                    c.RA = 2147743172u;
                                    func_8001DD34(c, m);
                                    c.A0 = (uint)(short)m.ReadU16(c.S0 + 10u);
                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 10u);
                                    // The result goes into FP and is also written to the global at
                                    // 2148204544-20628. FP keeps it for the whole pass and is the
                                    // value compared with 601, 850, 900, 1201, 1500 and the
                                    // movement targets further down.
                                    c.FP = c.V0;
                                    c.At = 2148204544u;
                                    m.WriteU32(c.At - 20628u, c.FP);
                                    // A0 is the other record's +10 halfword minus this record's,
                                    // both sign-extended before the subtraction.
                                    c.A0 = c.A0 - c.V1;
                                    // SP+112 becomes the absolute difference. Both branches store
                                    // A0 first, and a negative difference is then overwritten by
                                    // its negation, so -300 ends as 300. The value is never
                                    // negative afterwards except for the one input that has no
                                    // positive counterpart.
                                    if ((int)c.A0 >= 0) {
                                        m.WriteU32(c.SP + 112u, c.A0);
                                    } else {
                                        m.WriteU32(c.SP + 112u, c.A0);
                                        c.T0 = c.A0;
                                        c.T0 = 0u - c.T0;
                                        m.WriteU32(c.SP + 112u, c.T0);
                                    }
                                    // S4 is 1024 when this record's +8 is at least the other's and
                                    // -1024 (4294966272) when it is smaller, using a signed
                                    // comparison. S4 is the value handed to func_80036ABC and
                                    // func_80036FA0 until the movement code replaces it.
                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                    c.V1 = (uint)(short)m.ReadU16(c.S0 + 8u);
                                    c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        c.S4 = 1024u;
                                    } else {
                                        c.S4 = 1024u;
                                        c.S4 = 4294966272u;
                                    }
                                    // The record at 2148204544-11472 plus the strided offset at
                                    // SP+128 supplies its +16 halfword, which is passed with S4 to
                                    // func_80036ABC.
                                    c.T0 = 2148204544u;
                                    c.T1 = m.ReadU32(c.SP + 128u);
                                    c.T0 = c.T0 - 11472u;
                                    c.V0 = c.T1 + c.T0;
                                    c.A0 = (uint)(short)m.ReadU16(c.V0 + 16u);
                                    c.A1 = c.S4;
                                    c.RA = 2147743272u;
                                    func_80036ABC(c, m);
                                    // The words at S2+116 and S2+120 each grow by one on every
                                    // pass that reaches this point.
                                    c.V0 = m.ReadU32(c.S2 + 116u);
                                    c.V1 = m.ReadU32(c.S2 + 120u);
                                    c.V0 = c.V0 + 1u;
                                    c.V1 = c.V1 + 1u;
                                    m.WriteU32(c.S2 + 116u, c.V0);
                                    m.WriteU32(c.S2 + 120u, c.V1);
                                    // S5+36 is a countdown. A non-zero value is only decremented
                                    // and stored. At zero it is reloaded from the halfword at
                                    // S5+32 and code 8 is recorded: the slot is S5+40 plus
                                    // 4*(counter&3), and the counter at S5+56 is then incremented.
                                    // Counter 6, for example, writes S5+48 and becomes 7.
                                    c.V0 = m.ReadU32(c.S5 + 36u);
                                    if (c.V0 != 0u) {
                                        c.V0 = c.V0 - 1u;
                                    } else {
                                        c.V0 = c.V0 - 1u;
                                        c.A0 = m.ReadU32(c.S5 + 56u);
                                        c.V0 = (uint)m.ReadU16(c.S5 + 32u);
                                        c.V1 = c.A0 & 3u;
                                        c.A0 = c.A0 + 1u;
                                        c.V1 = c.V1 << 2;
                                        c.V1 = c.S5 + c.V1;
                                        m.WriteU32(c.S5 + 36u, c.V0);
                                        c.V0 = 8u;
                                        m.WriteU32(c.V1 + 40u, c.V0);
                                        m.WriteU32(c.S5 + 56u, c.A0);
                                        goto L_TimerDone;
                                    }
                                    m.WriteU32(c.S5 + 36u, c.V0);
                                    L_TimerDone: ;
                                    // A2 = index*4 indexes three word arrays, at 2148204544-22056,
                                    // -22048 and -22040. A first-array entry of 0xFFFFFFFF, or a
                                    // non-zero byte at 2148204544-20124+index, skips this block
                                    // and goes straight to the func_80039AA4 call.
                                    c.T1 = m.ReadU32(c.SP + 80u);
                                    c.V0 = 2148204544u;
                                    c.V0 = c.V0 - 22056u;
                                    c.A2 = c.T1 << 2;
                                    c.V0 = c.A2 + c.V0;
                                    c.V1 = m.ReadU32(c.V0);
                                    c.V0 = uint.MaxValue;
                                    if (c.V1 != c.V0) {
                                        c.V0 = 2148204544u;
                                        c.V0 = c.V0 - 20124u;
                                        c.V0 = c.T1 + c.V0;
                                        c.V0 = (uint)m.ReadU8(c.V0);
                                        if (c.V0 != 0u) {
                                            c.A1 = 2148139008u;
                                        } else {
                                            c.A1 = 2148139008u;
                                            c.A1 = c.A1 - 16492u;
                                            c.V1 = 2148204544u;
                                            c.V1 = c.V1 - 22048u;
                                            c.V0 = 2148204544u;
                                            c.V0 = c.V0 - 22040u;
                                            c.V0 = c.A2 + c.V0;
                                            c.V1 = c.A2 + c.V1;
                                            // The row comes from the -22040 array and the column
                                            // from the -22048 array. The element offset is
                                            // (row*5+column)*2 into the halfword table at
                                            // 2148139008-16492, so row 2, column 3 reads 26 bytes
                                            // in.
                                            c.A0 = m.ReadU32(c.V0);
                                            c.V1 = m.ReadU32(c.V1);
                                            c.V0 = c.A0 << 2;
                                            c.V0 = c.V0 + c.A0;
                                            c.V0 = c.V0 + c.V1;
                                            c.V0 = c.V0 << 1;
                                            c.V0 = c.V0 + c.A1;
                                            // Maps the table value to the word at SP+100: 0 gives
                                            // 8192, 1 gives 32768, 2 gives 4096 and 3 gives 16384.
                                            // Negative values and values above 3 leave SP+100 as
                                            // it was. The labels below exist only to share the
                                            // final store.
                                            c.A0 = (uint)(short)m.ReadU16(c.V0);
                                            c.T0 = 1u;
                                            if (c.A0 == c.T0) {
                                                c.V0 = (uint)((int)c.A0 < 2 ? 1 : 0);
                                            } else {
                                                c.V0 = (uint)((int)c.A0 < 2 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.T1 = 2u;
                                                } else {
                                                    c.T1 = 2u;
                                                    if (c.A0 == 0u) {
                                                        c.T1 = 8192u;
                                                        goto L_StoreT1;
                                                    }
                                                    c.T1 = 8192u;
                                                    goto L_InputDone;
                                                }
                                                if (c.A0 == c.T1) {
                                                    c.T0 = 3u;
                                                    goto L_Input4096;
                                                }
                                                c.T0 = 3u;
                                                if (c.A0 == c.T0) {
                                                    c.T0 = 16384u;
                                                    goto L_StoreT0;
                                                }
                                                c.T0 = 16384u;
                                                goto L_InputDone;
                                                // L_StoreT1 is reached only from the value-0 case,
                                                // with T1 holding 8192.
                                                L_StoreT1: ;
                                                m.WriteU32(c.SP + 100u, c.T1);
                                                goto L_InputDone;
                                            }
                                            c.T0 = 32768u;
                                            goto L_StoreT0;
                                            // L_Input4096 is reached only from the value-2 case.
                                            L_Input4096: ;
                                            c.T1 = 4096u;
                                            m.WriteU32(c.SP + 100u, c.T1);
                                            goto L_InputDone;
                                            // L_StoreT0 is shared by value 1 (32768) and value 3
                                            // (16384).
                                            L_StoreT0: ;
                                            m.WriteU32(c.SP + 100u, c.T0);
                                            L_InputDone: ;
                                            // From here on, r denotes the value func_8003246C
                                            // leaves in V0; each call yields a fresh r. Its low
                                            // byte is compared with the byte at S5+25.
                                            c.RA = 2147743584u;
                                            func_8003246C(c, m);
                                            c.V1 = (uint)m.ReadU8(c.S5 + 25u);
                                            c.V0 = c.V0 & 255u;
                                            c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                                            // When the S5+25 byte is below r&255, the flag byte at
                                            // 2148204544-20124+index is set to 1 and the pass
                                            // carries on to the func_80039AA4 call.
                                            if (c.V1 != 0u) {
                                                c.V1 = 1u;
                                            } else {
                                                c.V1 = 1u;
                                                // Otherwise SP+100 is copied to S2+216 and the pass
                                                // ends at L_NextPlayer. The same flag byte is set to
                                                // 1 first, but only when this index's entry in the
                                                // -22048 array equals 4.
                                                c.T1 = m.ReadU32(c.SP + 100u);
                                                m.WriteU32(c.S2 + 216u, c.T1);
                                                c.T0 = m.ReadU32(c.SP + 80u);
                                                c.V1 = 2148204544u;
                                                c.V1 = c.V1 - 22048u;
                                                c.V0 = c.T0 << 2;
                                                c.V0 = c.V0 + c.V1;
                                                c.V0 = m.ReadU32(c.V0);
                                                c.T1 = 4u;
                                                if (c.V0 != c.T1) {
                                                    c.V1 = 1u;
                                                    goto L_NextPlayer;
                                                }
                                                c.V1 = 1u;
                                                c.V0 = 2148204544u;
                                                c.V0 = c.V0 - 20124u;
                                                c.V0 = c.T0 + c.V0;
                                                m.WriteU8(c.V0, (byte)c.V1);
                                                goto L_NextPlayer;
                                            }
                                            c.V0 = 2148204544u;
                                            c.V0 = c.V0 - 20124u;
                                            c.T0 = m.ReadU32(c.SP + 80u);
                                            c.V0 = c.T0 + c.V0;
                                            m.WriteU8(c.V0, (byte)c.V1);
                                        }
                                    }
                                    // func_80039AA4 is called with the index, the record and 0 in
                                    // A2. Later calls to it pass 160, the word at
                                    // 2148204544-20804, or that word plus 8192 or 32768.
                                    c.A0 = m.ReadU32(c.SP + 80u);
                                    c.A1 = c.S2;
                                    c.A2 = 0u;
                                    c.RA = 2147743712u;
                                    func_80039AA4(c, m);
                                    // The extra call below happens only when the other record's
                                    // state S6 is 9, the low three bits of S2+144 are not all
                                    // zero, SP+112 is 1501 or more, and r passes the threshold
                                    // built just after.
                                    c.T1 = 9u;
                                    if (c.S6 != c.T1) {
                                        c.A1 = 2148335616u;
                                    } else {
                                        c.A1 = 2148335616u;
                                        c.V0 = m.ReadU32(c.S2 + 144u);
                                        c.V0 = c.V0 & 7u;
                                        if (c.V0 == 0u) {
                                            c.A1 = c.A1 - 32672u;
                                            goto L_TableReady;
                                        }
                                        c.A1 = c.A1 - 32672u;
                                        c.T0 = m.ReadU32(c.SP + 112u);
                                        c.V0 = (uint)((int)c.T0 < 1501 ? 1 : 0);
                                        if (c.V0 != 0u) {
                                            c.A1 = 2148335616u;
                                        } else {
                                            c.A1 = 2148335616u;
                                            // This is the threshold pattern used by most actions.
                                            // Take a byte from S5 (here +26) and shift it right
                                            // once for every one of the four slots S5+40..+52
                                            // holding the matching code (here 12). Starting from
                                            // 200 with two matching slots gives 50, and r&255 must
                                            // then be below that value.
                                            c.S0 = (uint)m.ReadU8(c.S5 + 26u);
                                            c.A0 = 0u;
                                            c.A1 = 12u;
                                            c.V1 = c.S5;
                                            // V1 steps through S5, S5+4, S5+8 and S5+12, so the
                                            // reads at V1+40 cover the four recorded slots exactly
                                            // once each. A0 counts the four rounds.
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
                                            c.RA = 2147743824u;
                                            func_8003246C(c, m);
                                            c.V0 = c.V0 & 255u;
                                            c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                c.A1 = 2148335616u;
                                            } else {
                                                c.A1 = 2148335616u;
                                                // When r passes, A2 for this call is the word at
                                                // 2148204544-20804.
                                                c.A0 = m.ReadU32(c.SP + 80u);
                                                c.A2 = 2148204544u;
                                                c.A2 = m.ReadU32(c.A2 - 20804u);
                                                c.A1 = c.S2;
                                                c.RA = 2147743860u;
                                                func_80039AA4(c, m);
                                                c.A1 = 2148335616u;
                                            }
                                        }
                                    }
                                    // A1 ends as 2148335616-32672 on every path that reaches
                                    // L_TableReady.
                                    c.A1 = c.A1 - 32672u;
                                    L_TableReady: ;
                                    // Looks up the word at A1 + 4*(+1078) + 80*((+0 halfword)-1).
                                    // With +0 equal to 2 and +1078 equal to 3, the offset is
                                    // 80+12=92.
                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 1078u);
                                    c.V1 = (uint)(short)m.ReadU16(c.S2);
                                    c.A0 = c.A0 << 2;
                                    c.V1 = c.V1 - 1u;
                                    c.V0 = c.V1 << 2;
                                    c.V0 = c.V0 + c.V1;
                                    c.V0 = c.V0 << 4;
                                    c.A0 = c.A0 + c.V0;
                                    c.A0 = c.A0 + c.A1;
                                    c.V0 = m.ReadU32(c.A0);
                                    // A non-zero word hands the record to func_80037884 with the
                                    // index. S2 is advanced here and control jumps to L_LoopTail,
                                    // skipping the advance at L_NextPlayer so the record is not
                                    // stepped twice.
                                    if (c.V0 == 0u) {
                                        c.V0 = 12u;
                                    } else {
                                        c.V0 = 12u;
                                        c.A0 = m.ReadU32(c.SP + 80u);
                                        c.A1 = c.S2;
                                        c.RA = 2147743932u;
                                        func_80037884(c, m);
                                        c.S2 = c.S2 + 1620u;
                                        goto L_LoopTail;
                                    }
                                    // Branches on this record's state at +1052. Values 12, 9, 7,
                                    // 10 and 8, a non-zero byte at +1426, or a non-zero word at
                                    // 2148139008-6480 all lead to L_CheckAnim. Only when none of
                                    // these holds does control reach L_CheckFlags.
                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                                    if (c.V1 == c.V0) {
                                        c.T1 = 9u;
                                    } else {
                                        c.T1 = 9u;
                                        if (c.V1 == c.T1) {
                                            c.V0 = 7u;
                                        } else {
                                            c.V0 = 7u;
                                            if (c.V1 == c.V0) {
                                                c.V0 = 10u;
                                            } else {
                                                c.V0 = 10u;
                                                if (c.V1 == c.V0) {
                                                    c.V0 = 8u;
                                                } else {
                                                    c.V0 = 8u;
                                                    if (c.V1 == c.V0) {
                                                        c.A0 = 2148335616u;
                                                        goto L_CheckAnim;
                                                    }
                                                    c.A0 = 2148335616u;
                                                    c.V0 = (uint)m.ReadU8(c.S2 + 1426u);
                                                    if (c.V0 != 0u) {
                                                        c.V0 = 2148139008u;
                                                        goto L_CheckAnim;
                                                    }
                                                    c.V0 = 2148139008u;
                                                    c.V0 = m.ReadU32(c.V0 - 6480u);
                                                    if (c.V0 == 0u) {
                                                        c.V1 = 2148270080u;
                                                        goto L_CheckFlags;
                                                    }
                                                    c.V1 = 2148270080u;
                                                }
                                            }
                                        }
                                    }
                                    c.A0 = 2148335616u;
                                    L_CheckAnim: ;
                                    // L_CheckAnim indexes a table at 2148335616+27464 with
                                    // 244-byte entries. 61*V1 is built as ((V1*16-V1)*4+V1) and
                                    // then multiplied by 4, so entry 2 sits at 488. The entry's
                                    // word at +164 is compared with S2+52.
                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                    c.A0 = c.A0 + 27464u;
                                    c.V0 = c.V1 << 4;
                                    c.V0 = c.V0 - c.V1;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.V1;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.A0;
                                    c.V1 = m.ReadU32(c.S2 + 52u);
                                    c.V0 = m.ReadU32(c.V0 + 164u);
                                    // A mismatch ends the pass. A match goes to L_Turn with S4 in
                                    // A0.
                                    if (c.V1 != c.V0) {
                                        goto L_NextPlayer;
                                    }
                                    c.A0 = c.S4;
                                    goto L_Turn;
                                    L_CheckFlags: ;
                                    // L_CheckFlags reads the halfword at +36 of the entry pointed
                                    // to by word (S2+52) of the pointer table at 2148270080+25280.
                                    // Bit 64 clear, or S2+48 at 2 or more, sends control to
                                    // L_Stance.
                                    c.V0 = m.ReadU32(c.S2 + 52u);
                                    c.V1 = c.V1 + 25280u;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.V1;
                                    c.V0 = m.ReadU32(c.V0);
                                    c.V1 = (uint)m.ReadU16(c.V0 + 36u);
                                    c.V0 = c.V1 & 64u;
                                    if (c.V0 == 0u) {
                                        goto L_Stance;
                                    }
                                    c.V0 = m.ReadU32(c.S2 + 48u);
                                    c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        c.V0 = c.V1 & 16u;
                                        goto L_Stance;
                                    }
                                    // With bit 64 set and bit 16 clear, control goes straight on
                                    // to the turn below. With bit 16 set, the halfword is
                                    // sign-extended and masked with 131072, which is non-zero only
                                    // when its bit 15 is set (0x8000 extends to 0xFFFF8000).
                                    // Without bit 15, control goes to L_Stance.
                                    c.V0 = c.V1 & 16u;
                                    if (c.V0 == 0u) {
                                        c.V0 = c.V1 << 16;
                                    } else {
                                        c.V0 = c.V1 << 16;
                                        c.V0 = (uint)((int)c.V0 >> 16);
                                        c.V1 = 131072u;
                                        c.V0 = c.V0 & c.V1;
                                        if (c.V0 == 0u) {
                                            goto L_Stance;
                                        }
                                    }
                                    // The halfword at +370 plus 1024, wrapped into 0..4095 by
                                    // &4095, is passed to rcos and then to rsin. For example, 3500
                                    // becomes 4524 and then 428.
                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 370u);
                                    c.A0 = c.A0 + 1024u;
                                    c.A0 = c.A0 & 4095u;
                                    c.RA = 2147744196u;
                                    rcos(c, m);
                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 370u);
                                    c.A0 = c.A0 + 1024u;
                                    c.A0 = c.A0 & 4095u;
                                    c.RA = 2147744216u;
                                    rsin(c, m);
                                    c.A0 = c.S4;
                                    // L_Turn: func_80036FA0 gets S4 in A0 and the record in A1. S2
                                    // is then advanced here and the pass jumps to L_LoopTail.
                                    L_Turn: ;
                                    c.A1 = c.S2;
                                    c.RA = 2147744228u;
                                    func_80036FA0(c, m);
                                    c.S2 = c.S2 + 1620u;
                                    goto L_LoopTail;
                                    L_Stance: ;
                                    // L_Stance clears the halfword at +1028 on every path. States
                                    // 0 and 1 (an unsigned test), and states 12, 9, 7 and 10 after
                                    // sign extension, go straight to the facing update.
                                    c.V1 = (uint)m.ReadU16(c.S2 + 1052u);
                                    c.V0 = (uint)(c.V1 < 2u ? 1 : 0);
                                    if (c.V0 != 0u) {
                                        m.WriteU16(c.S2 + 1028u, (ushort)0);
                                    } else {
                                        m.WriteU16(c.S2 + 1028u, (ushort)0);
                                        c.V0 = c.V1 << 16;
                                        c.V1 = (uint)((int)c.V0 >> 16);
                                        c.V0 = 12u;
                                        if (c.V1 == c.V0) {
                                            c.T0 = 9u;
                                        } else {
                                            c.T0 = 9u;
                                            if (c.V1 == c.T0) {
                                                c.V0 = 7u;
                                            } else {
                                                c.V0 = 7u;
                                                if (c.V1 == c.V0) {
                                                    c.V0 = 10u;
                                                } else {
                                                    c.V0 = 10u;
                                                    if (c.V1 == c.V0) {
                                                        c.A0 = c.S4;
                                                        goto L_Face;
                                                    }
                                                    c.A0 = c.S4;
                                                    // Other states also go to L_Face when the byte at
                                                    // +1426 is non-zero, or when bit 131072 of S2+144 is
                                                    // set and the state is not 6. The remaining cases
                                                    // consult func_80036EDC first.
                                                    c.V0 = (uint)m.ReadU8(c.S2 + 1426u);
                                                    if (c.V0 != 0u) {
                                                        c.S0 = 131072u;
                                                        goto L_Face;
                                                    }
                                                    c.S0 = 131072u;
                                                    c.V0 = m.ReadU32(c.S2 + 144u);
                                                    c.V0 = c.V0 & c.S0;
                                                    if (c.V0 == 0u) {
                                                        c.V0 = 6u;
                                                    } else {
                                                        c.V0 = 6u;
                                                        if (c.V1 != c.V0) {
                                                            goto L_Face;
                                                        }
                                                    }
                                                    // A zero result from func_80036EDC skips to
                                                    // L_AfterFace. A non-zero result jumps to L_Landing
                                                    // when the state is 6. Otherwise the pointer-table
                                                    // flags at +36 decide: bit 16 clear faces, bit 16
                                                    // with bit 15 faces, and bit 16 without bit 15 skips
                                                    // to L_AfterFace.
                                                    c.A0 = c.S2;
                                                    c.RA = 2147744352u;
                                                    func_80036EDC(c, m);
                                                    if (c.V0 == 0u) {
                                                        c.V0 = 6u;
                                                        goto L_AfterFace;
                                                    }
                                                    c.V0 = 6u;
                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                                                    if (c.V1 == c.V0) {
                                                        c.V1 = 2148270080u;
                                                        goto L_Landing;
                                                    }
                                                    c.V1 = 2148270080u;
                                                    c.V0 = m.ReadU32(c.S2 + 52u);
                                                    c.V1 = c.V1 + 25280u;
                                                    c.V0 = c.V0 << 2;
                                                    c.V0 = c.V0 + c.V1;
                                                    c.V0 = m.ReadU32(c.V0);
                                                    c.V1 = (uint)m.ReadU16(c.V0 + 36u);
                                                    c.V0 = c.V1 & 16u;
                                                    if (c.V0 == 0u) {
                                                        c.V0 = c.V1 << 16;
                                                    } else {
                                                        c.V0 = c.V1 << 16;
                                                        c.V0 = (uint)((int)c.V0 >> 16);
                                                        c.V0 = c.V0 & c.S0;
                                                        if (c.V0 == 0u) {
                                                            goto L_AfterFace;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    c.A0 = c.S4;
                                    // L_Face turns with func_80036FA0(S4, record) and runs
                                    // func_80038D68 on the record. It then asks func_80036ABC for
                                    // a signed result from the +16 halfword and S4.
                                    L_Face: ;
                                    c.A1 = c.S2;
                                    c.RA = 2147744448u;
                                    func_80036FA0(c, m);
                                    c.A0 = c.S2;
                                    c.RA = 2147744456u;
                                    func_80038D68(c, m);
                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                    c.A1 = c.S4;
                                    c.RA = 2147744468u;
                                    func_80036ABC(c, m);
                                    // Buckets that result into the halfword at +374. 513..1535
                                    // gives 3, tested as unsigned V1-513 < 1023. -1535..-513 gives
                                    // 4. -511..511 gives 2, tested as unsigned V1+511 < 1023.
                                    // Everything else, including exactly ±512 and anything beyond
                                    // ±1535, gives 1. For example, 700 gives 3, -1000 gives 4, 100
                                    // gives 2 and 2000 gives 1.
                                    c.V1 = c.V0;
                                    c.V0 = c.V1 - 513u;
                                    c.V0 = (uint)(c.V0 < 1023u ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        c.T1 = 3u;
                                    } else {
                                        c.T1 = 3u;
                                        m.WriteU16(c.S2 + 374u, (ushort)c.T1);
                                        goto L_AfterFace;
                                    }
                                    // Values below -1535 also pass the < -512 test, so they are
                                    // sent to L_FaceRange, where V1+511 wraps to a large unsigned
                                    // number and they end up as 1.
                                    c.V0 = (uint)((int)c.V1 < -512 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        c.V0 = (uint)((int)c.V1 < -1535 ? 1 : 0);
                                    } else {
                                        c.V0 = (uint)((int)c.V1 < -1535 ? 1 : 0);
                                        if (c.V0 != 0u) {
                                            c.V0 = c.V1 + 511u;
                                            goto L_FaceRange;
                                        }
                                        c.V0 = c.V1 + 511u;
                                        c.T0 = 4u;
                                        m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                                        goto L_AfterFace;
                                    }
                                    c.V0 = c.V1 + 511u;
                                    L_FaceRange: ;
                                    c.V0 = (uint)(c.V0 < 1023u ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        c.T1 = 2u;
                                    } else {
                                        c.T1 = 2u;
                                        m.WriteU16(c.S2 + 374u, (ushort)c.T1);
                                        goto L_AfterFace;
                                    }
                                    c.V0 = 1u;
                                    m.WriteU16(c.S2 + 374u, (ushort)c.V0);
                                    L_AfterFace: ;
                                    // L_AfterFace: state 6 or 8 continues at L_Landing. Any other
                                    // state goes to L_State11 with V0 holding 11.
                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                                    c.V0 = 6u;
                                    if (c.V1 == c.V0) {
                                        c.V0 = 8u;
                                    } else {
                                        c.V0 = 8u;
                                        if (c.V1 != c.V0) {
                                            c.V0 = 11u;
                                            goto L_State11;
                                        }
                                        c.V0 = 11u;
                                    }
                                    L_Landing: ;
                                    // L_Landing ends the pass when func_80036EDC returns zero.
                                    // Otherwise, if S2+48 is below 2, S4 is stored to +16 and
                                    // func_80038D68 runs again. In both cases the halfword at
                                    // 2148139008-6416 is then copied to +1038.
                                    c.A0 = c.S2;
                                    c.RA = 2147744592u;
                                    func_80036EDC(c, m);
                                    if (c.V0 == 0u) {
                                        goto L_NextPlayer;
                                    }
                                    c.V0 = m.ReadU32(c.S2 + 48u);
                                    c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
                                    if (c.V0 == 0u) {
                                        c.V0 = 2148139008u;
                                    } else {
                                        c.V0 = 2148139008u;
                                        m.WriteU16(c.S2 + 16u, (ushort)c.S4);
                                        c.A0 = c.S2;
                                        c.RA = 2147744632u;
                                        func_80038D68(c, m);
                                        c.V0 = 2148139008u;
                                    }
                                    c.V0 = (uint)m.ReadU16(c.V0 - 6416u);
                                    m.WriteU16(c.S2 + 1038u, (ushort)c.V0);
                                    goto L_NextPlayer;
                                    L_State11: ;
                                    // L_State11: for state 11 a global counter at 2148204544-20932
                                    // counts up. On reaching 10 it is reset to 0 and func_8001DD84
                                    // is called with the index and 7, so that call happens once in
                                    // every ten such passes. S2+144 is then set to 2 and the pass
                                    // ends.
                                    if (c.V1 != c.V0) {
                                        c.V0 = 131072u;
                                    } else {
                                        c.V0 = 131072u;
                                        c.V1 = 2148204544u;
                                        c.V1 = m.ReadU32(c.V1 - 20932u);
                                        c.V0 = 10u;
                                        c.V1 = c.V1 + 1u;
                                        c.At = 2148204544u;
                                        m.WriteU32(c.At - 20932u, c.V1);
                                        if (c.V1 != c.V0) {
                                            c.T0 = 2u;
                                        } else {
                                            c.T0 = 2u;
                                            c.A0 = m.ReadU32(c.SP + 80u);
                                            c.At = 2148204544u;
                                            m.WriteU32(c.At - 20932u, 0u);
                                            c.A1 = 7u;
                                            c.RA = 2147744708u;
                                            func_8001DD84(c, m);
                                            c.T0 = 2u;
                                        }
                                        m.WriteU32(c.S2 + 144u, c.T0);
                                        goto L_NextPlayer;
                                    }
                                    // For any other state, the block below runs only when S2+144
                                    // has bit 16 set and bit 131072 clear (the mask 131072|16 must
                                    // leave exactly 16) and SP+112 is under 700. Otherwise control
                                    // moves on to the next block.
                                    c.V1 = m.ReadU32(c.S2 + 144u);
                                    c.V0 = c.V0 | 16u;
                                    c.V1 = c.V1 & c.V0;
                                    c.V0 = 16u;
                                    if (c.V1 == c.V0) {
                                        c.T1 = m.ReadU32(c.SP + 112u);
                                        c.V0 = (uint)((int)c.T1 < 700 ? 1 : 0);
                                        if (c.V0 != 0u) {
                                            // Bit 0 of r picks one of two attempts. Both attempts
                                            // end the pass at L_NextPlayer whether or not they
                                            // succeed, so list building is skipped entirely.
                                            c.RA = 2147744772u;
                                            func_8003246C(c, m);
                                            c.V0 = c.V0 & 1u;
                                            if (c.V0 == 0u) {
                                                c.A0 = 0u;
                                            } else {
                                                c.A0 = 0u;
                                                // Odd case: the threshold is byte S5+16, halved once
                                                // per recorded slot holding 1.
                                                c.S0 = (uint)m.ReadU8(c.S5 + 16u);
                                                c.V1 = c.S5;
                                                while (true) {
                                                    c.V0 = m.ReadU32(c.V1 + 40u);
                                                    c.T0 = 1u;
                                                    if (c.V0 == c.T0) {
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
                                                c.RA = 2147744836u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S0 = 2148139008u;
                                                    goto L_NextPlayer;
                                                }
                                                // The word at 2148139008+5340 + 4*(+1030) is a count
                                                // n. (n*(r&32767))>>15 picks an index from 0 to n-1;
                                                // for example, n=4 and r=20000 give 80000>>15 = 2. A
                                                // zero count ends the pass.
                                                c.S0 = 2148139008u;
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                                c.S0 = c.S0 + 5340u;
                                                c.V0 = c.V0 << 2;
                                                c.V0 = c.V0 + c.S0;
                                                c.S1 = m.ReadU32(c.V0);
                                                c.RA = 2147744880u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 32767u;
                                                product = (long)(int)c.S1 * (long)(int)c.V0;
                                                c.LO = (uint)product;
                                                c.HI = (uint)(product >> 32);
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                                c.V1 = c.V0 << 2;
                                                c.S0 = c.V1 + c.S0;
                                                c.V0 = m.ReadU32(c.S0);
                                                c.S1 = c.LO;
                                                if (c.V0 == 0u) {
                                                    c.S1 = (uint)((int)c.S1 >> 15);
                                                    goto L_NextPlayer;
                                                }
                                                c.S1 = (uint)((int)c.S1 >> 15);
                                                // Entry i of the list pointed to by word (+1030) at
                                                // 2148139008+5196 is 10 bytes long, located at
                                                // i*5*2. Its halfwords at +6 and +8 become A2 and
                                                // A3, and a zero at +6 ends the pass without a call.
                                                c.V0 = 2148139008u;
                                                c.V0 = c.V0 + 5196u;
                                                c.V0 = c.V1 + c.V0;
                                                c.V1 = c.S1 << 2;
                                                c.V1 = c.V1 + c.S1;
                                                c.V0 = m.ReadU32(c.V0);
                                                c.V1 = c.V1 << 1;
                                                c.V1 = c.V1 + c.V0;
                                                c.A2 = (uint)(short)m.ReadU16(c.V1 + 6u);
                                                if (c.A2 == 0u) {
                                                    c.A1 = c.S2;
                                                    goto L_NextPlayer;
                                                }
                                                c.A1 = c.S2;
                                                // func_8003EB48 takes the index, the record, those
                                                // two halfwords, and two stack arguments: FP at
                                                // SP+16 and the other index at SP+20. This argument
                                                // layout is repeated by every later call to it.
                                                c.A0 = m.ReadU32(c.SP + 80u);
                                                c.A3 = (uint)(short)m.ReadU16(c.V1 + 8u);
                                                c.T0 = m.ReadU32(c.SP + 84u);
                                                m.WriteU32(c.SP + 16u, c.FP);
                                                m.WriteU32(c.SP + 20u, c.T0);
                                                c.RA = 2147744992u;
                                                func_8003EB48(c, m);
                                                // A non-zero return clears +1502 and records code 1
                                                // in the slot at S5+40+4*(counter&3), then
                                                // increments the counter.
                                                if (c.V0 == 0u) {
                                                    c.T1 = 1u;
                                                    goto L_NextPlayer;
                                                }
                                                c.T1 = 1u;
                                                m.WriteU16(c.S2 + 1502u, (ushort)0);
                                                c.V1 = m.ReadU32(c.S5 + 56u);
                                                c.V0 = c.V1 & 3u;
                                                c.V1 = c.V1 + 1u;
                                                c.V0 = c.V0 << 2;
                                                c.V0 = c.S5 + c.V0;
                                                m.WriteU32(c.V0 + 40u, c.T1);
                                                m.WriteU32(c.S5 + 56u, c.V1);
                                                goto L_NextPlayer;
                                            }
                                            // Even case: the threshold is byte S5+22, halved per
                                            // recorded slot holding 9. A0 was set to 0 on this
                                            // path, so the slot loop starts from the first slot.
                                            c.S0 = (uint)m.ReadU8(c.S5 + 22u);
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
                                            c.RA = 2147745092u;
                                            func_8003246C(c, m);
                                            c.V0 = c.V0 & 255u;
                                            c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                goto L_NextPlayer;
                                            }
                                            // The count here is the signed halfword at
                                            // 2148204544-20120 plus the offset at SP+120, which
                                            // grows by 2 per pass. A zero count, or FP of 601 or
                                            // more, ends the pass.
                                            c.T1 = m.ReadU32(c.SP + 120u);
                                            c.V0 = 2148204544u;
                                            c.V0 = c.V0 - 20120u;
                                            c.V0 = c.T1 + c.V0;
                                            c.V1 = (uint)(short)m.ReadU16(c.V0);
                                            if (c.V1 == 0u) {
                                                c.V0 = (uint)((int)c.FP < 601 ? 1 : 0);
                                                goto L_NextPlayer;
                                            }
                                            c.V0 = (uint)((int)c.FP < 601 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                goto L_NextPlayer;
                                            }
                                            c.S0 = c.V1;
                                            c.RA = 2147745156u;
                                            func_8003246C(c, m);
                                            c.V0 = c.V0 & 32767u;
                                            product = (long)(int)c.S0 * (long)(int)c.V0;
                                            c.LO = (uint)product;
                                            c.HI = (uint)(product >> 32);
                                            // The picked index i gives the byte offset i*2 +
                                            // SP+124, where SP+124 grows by 400 per pass. The
                                            // offset indexes two halfword arrays: 2148401152-27880
                                            // for A2 and 2148401152-25480 for A3.
                                            c.A1 = 2148401152u;
                                            c.A1 = c.A1 - 27880u;
                                            c.V0 = 2148401152u;
                                            c.V0 = c.V0 - 25480u;
                                            c.A0 = m.ReadU32(c.SP + 80u);
                                            c.T0 = m.ReadU32(c.SP + 124u);
                                            c.T1 = m.ReadU32(c.SP + 84u);
                                            c.S0 = c.LO;
                                            c.S0 = (uint)((int)c.S0 >> 15);
                                            c.V1 = c.S0 << 1;
                                            c.V1 = c.V1 + c.T0;
                                            c.A1 = c.V1 + c.A1;
                                            c.V1 = c.V1 + c.V0;
                                            c.A2 = (uint)(short)m.ReadU16(c.A1);
                                            c.A3 = (uint)(short)m.ReadU16(c.V1);
                                            c.A1 = c.S2;
                                            m.WriteU32(c.SP + 16u, c.FP);
                                            m.WriteU32(c.SP + 20u, c.T1);
                                            c.RA = 2147745240u;
                                            func_8003EB48(c, m);
                                            // On success code 9 is recorded. Unlike the odd case,
                                            // +1502 is left unchanged.
                                            if (c.V0 == 0u) {
                                                c.T0 = 9u;
                                                goto L_NextPlayer;
                                            }
                                            c.T0 = 9u;
                                            c.V1 = m.ReadU32(c.S5 + 56u);
                                            c.V0 = c.V1 & 3u;
                                            c.V1 = c.V1 + 1u;
                                            c.V0 = c.V0 << 2;
                                            c.V0 = c.S5 + c.V0;
                                            m.WriteU32(c.V0 + 40u, c.T0);
                                            m.WriteU32(c.S5 + 56u, c.V1);
                                            goto L_NextPlayer;
                                        }
                                    }
                                    // A second block of the same shape runs when bit 131072 of
                                    // S2+144 is set and SP+112 is under 650. Unlike the first
                                    // block, every exit continues at L_BlockCheck instead of
                                    // ending the pass.
                                    c.V0 = m.ReadU32(c.S2 + 144u);
                                    c.V1 = 131072u;
                                    c.V0 = c.V0 & c.V1;
                                    if (c.V0 != 0u) {
                                        c.T1 = m.ReadU32(c.SP + 112u);
                                        c.V0 = (uint)((int)c.T1 < 650 ? 1 : 0);
                                        if (c.V0 != 0u) {
                                            c.RA = 2147745332u;
                                            func_8003246C(c, m);
                                            c.V0 = c.V0 & 1u;
                                            if (c.V0 == 0u) {
                                                c.A0 = 0u;
                                            } else {
                                                c.A0 = 0u;
                                                c.S0 = (uint)m.ReadU8(c.S5 + 16u);
                                                c.V1 = c.S5;
                                                while (true) {
                                                    c.V0 = m.ReadU32(c.V1 + 40u);
                                                    c.T0 = 1u;
                                                    if (c.V0 == c.T0) {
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
                                                c.RA = 2147745396u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.V1 = 2148139008u;
                                                    goto L_BlockCheck;
                                                }
                                                // Odd case: the count comes from 2148139008+5824 and
                                                // the entries from 2148139008+5680, picked the same
                                                // way. Here the call is made even when the entry's
                                                // +6 halfword is zero.
                                                c.V1 = 2148139008u;
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                                c.V1 = c.V1 + 5824u;
                                                c.V0 = c.V0 << 2;
                                                c.V0 = c.V0 + c.V1;
                                                c.V0 = m.ReadU32(c.V0);
                                                if (c.V0 == 0u) {
                                                    goto L_BlockCheck;
                                                }
                                                c.S1 = c.V0;
                                                c.RA = 2147745452u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 32767u;
                                                product = (long)(int)c.S1 * (long)(int)c.V0;
                                                c.LO = (uint)product;
                                                c.HI = (uint)(product >> 32);
                                                c.V0 = 2148139008u;
                                                c.V0 = c.V0 + 5680u;
                                                c.A0 = m.ReadU32(c.SP + 80u);
                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                                c.T0 = m.ReadU32(c.SP + 84u);
                                                c.V1 = c.V1 << 2;
                                                c.V1 = c.V1 + c.V0;
                                                c.V1 = m.ReadU32(c.V1);
                                                c.S1 = c.LO;
                                                c.S1 = (uint)((int)c.S1 >> 15);
                                                c.V0 = c.S1 << 2;
                                                c.V0 = c.V0 + c.S1;
                                                c.V0 = c.V0 << 1;
                                                c.V0 = c.V0 + c.V1;
                                                c.A2 = (uint)(short)m.ReadU16(c.V0 + 6u);
                                                c.A3 = (uint)(short)m.ReadU16(c.V0 + 8u);
                                                c.A1 = c.S2;
                                                m.WriteU32(c.SP + 16u, c.FP);
                                                m.WriteU32(c.SP + 20u, c.T0);
                                                c.RA = 2147745540u;
                                                func_8003EB48(c, m);
                                                if (c.V0 == 0u) {
                                                    c.T1 = 1u;
                                                    goto L_BlockCheck;
                                                }
                                                c.T1 = 1u;
                                                // On success +1502 is cleared and code 1 is recorded
                                                // through L_StoreHistory, with V1 already holding
                                                // the incremented counter.
                                                m.WriteU16(c.S2 + 1502u, (ushort)0);
                                                c.V1 = m.ReadU32(c.S5 + 56u);
                                                c.V0 = c.V1 & 3u;
                                                c.V1 = c.V1 + 1u;
                                                c.V0 = c.V0 << 2;
                                                c.V0 = c.S5 + c.V0;
                                                m.WriteU32(c.V0 + 40u, c.T1);
                                                goto L_StoreHistory;
                                            }
                                            // Even case: byte S5+22 halved per recorded 9. A0 was
                                            // zeroed on this path just as in the first block.
                                            c.S0 = (uint)m.ReadU8(c.S5 + 22u);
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
                                            c.RA = 2147745636u;
                                            func_8003246C(c, m);
                                            c.V0 = c.V0 & 255u;
                                            c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                goto L_BlockCheck;
                                            }
                                            // The count is the halfword at 2148204544-20132 plus
                                            // SP+120. A non-zero count is used whatever FP is. A
                                            // zero count is used only when FP is under 601, and
                                            // then the product is 0, so index 0 is taken.
                                            c.T1 = m.ReadU32(c.SP + 120u);
                                            c.V0 = 2148204544u;
                                            c.V0 = c.V0 - 20132u;
                                            c.V0 = c.T1 + c.V0;
                                            c.V1 = (uint)(short)m.ReadU16(c.V0);
                                            if (c.V1 != 0u) {
                                                c.V0 = (uint)((int)c.FP < 601 ? 1 : 0);
                                            } else {
                                                c.V0 = (uint)((int)c.FP < 601 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    goto L_BlockCheck;
                                                }
                                            }
                                            c.S0 = c.V1;
                                            c.RA = 2147745700u;
                                            func_8003246C(c, m);
                                            c.V0 = c.V0 & 32767u;
                                            product = (long)(int)c.S0 * (long)(int)c.V0;
                                            c.LO = (uint)product;
                                            c.HI = (uint)(product >> 32);
                                            // The halfword arrays at 2148401152-29880 and -27080
                                            // supply A2 and A3 at offset i*2 + SP+124. Success
                                            // records code 9.
                                            c.A1 = 2148401152u;
                                            c.A1 = c.A1 - 29880u;
                                            c.V0 = 2148401152u;
                                            c.V0 = c.V0 - 27080u;
                                            c.A0 = m.ReadU32(c.SP + 80u);
                                            c.T0 = m.ReadU32(c.SP + 124u);
                                            c.T1 = m.ReadU32(c.SP + 84u);
                                            c.S0 = c.LO;
                                            c.S0 = (uint)((int)c.S0 >> 15);
                                            c.V1 = c.S0 << 1;
                                            c.V1 = c.V1 + c.T0;
                                            c.A1 = c.V1 + c.A1;
                                            c.V1 = c.V1 + c.V0;
                                            c.A2 = (uint)(short)m.ReadU16(c.A1);
                                            c.A3 = (uint)(short)m.ReadU16(c.V1);
                                            c.A1 = c.S2;
                                            m.WriteU32(c.SP + 16u, c.FP);
                                            m.WriteU32(c.SP + 20u, c.T1);
                                            c.RA = 2147745784u;
                                            func_8003EB48(c, m);
                                            if (c.V0 == 0u) {
                                                goto L_BlockCheck;
                                            }
                                            c.V1 = m.ReadU32(c.S5 + 56u);
                                            c.V0 = c.V1 & 3u;
                                            c.V1 = c.V1 + 1u;
                                            c.V0 = c.V0 << 2;
                                            c.V0 = c.S5 + c.V0;
                                            c.T0 = 9u;
                                            m.WriteU32(c.V0 + 40u, c.T0);
                                            // L_StoreHistory is entered from both cases with V1
                                            // already holding the incremented counter, so the
                                            // store completes the recording of either code.
                                            L_StoreHistory: ;
                                            m.WriteU32(c.S5 + 56u, c.V1);
                                        }
                                    }
                                    L_BlockCheck: ;
                                    // L_BlockCheck applies when S2+144 has its 1 or 1024 bit set.
                                    // A zero byte at +1440 clears SP+100 and sets +1440 to 60.
                                    c.V0 = m.ReadU32(c.S2 + 144u);
                                    c.V0 = c.V0 & 1025u;
                                    if (c.V0 == 0u) {
                                        c.S0 = 2148139008u;
                                    } else {
                                        c.S0 = 2148139008u;
                                        c.V0 = (uint)m.ReadU8(c.S2 + 1440u);
                                        if (c.V0 == 0u) {
                                            c.V0 = (uint)((int)c.FP < 1201 ? 1 : 0);
                                        } else {
                                            c.V0 = (uint)((int)c.FP < 1201 ? 1 : 0);
                                            // With +1440 non-zero, SP+100 gains the bits of the
                                            // word at 2148204544-21256 when FP is under 1201 or
                                            // the other record's +144 equals 1. When neither
                                            // holds, SP+100 is cleared and +1440 is set back to
                                            // 60.
                                            if (c.V0 != 0u) {
                                                c.T0 = 1u;
                                                goto L_AddBlock;
                                            }
                                            c.T0 = 1u;
                                            c.T1 = m.ReadU32(c.SP + 88u);
                                            c.V0 = m.ReadU32(c.T1 + 144u);
                                            if (c.V0 == c.T0) {
                                                goto L_AddBlock;
                                            }
                                        }
                                        c.V0 = 60u;
                                        m.WriteU32(c.SP + 100u, 0u);
                                        m.WriteU8(c.S2 + 1440u, (byte)c.V0);
                                        goto L_ApplyInput;
                                        L_AddBlock: ;
                                        c.V0 = 2148204544u;
                                        c.V0 = m.ReadU32(c.V0 - 21256u);
                                        c.T1 = m.ReadU32(c.SP + 100u);
                                        c.T1 = c.T1 | c.V0;
                                        m.WriteU32(c.SP + 100u, c.T1);
                                        // L_ApplyInput copies SP+100 to S2+216 and passes it as A2
                                        // to func_8003970C, along with the index and the record.
                                        L_ApplyInput: ;
                                        c.T0 = m.ReadU32(c.SP + 100u);
                                        m.WriteU32(c.S2 + 216u, c.T0);
                                        c.A0 = m.ReadU32(c.SP + 80u);
                                        c.A2 = m.ReadU32(c.SP + 100u);
                                        c.A1 = c.S2;
                                        c.RA = 2147745964u;
                                        func_8003970C(c, m);
                                        c.S0 = 2148139008u;
                                    }
                                    // List building starts here. The count at 2148139008+3840 +
                                    // 4*(+1030) is scaled as before, and the index is saved in
                                    // SP+92, which the code-1 action reuses later.
                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                    c.S0 = c.S0 + 3840u;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.S0;
                                    c.V0 = m.ReadU32(c.V0);
                                    m.WriteU32(c.SP + 92u, c.V0);
                                    c.RA = 2147745996u;
                                    func_8003246C(c, m);
                                    c.T0 = m.ReadU32(c.SP + 92u);
                                    c.V0 = c.V0 & 32767u;
                                    product = (long)(int)c.T0 * (long)(int)c.V0;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    // S3 counts the words written from S7 upward. It must be zero
                                    // before the first append, and every append writes S7[S3] and
                                    // then increments S3.
                                    c.S3 = 0u;
                                    c.T0 = c.LO;
                                    m.WriteU32(c.SP + 92u, c.T0);
                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                    c.T1 = c.T0;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.S0;
                                    c.V0 = m.ReadU32(c.V0);
                                    c.T1 = (uint)((int)c.T1 >> 15);
                                    if (c.V0 == 0u) {
                                        m.WriteU32(c.SP + 92u, c.T1);
                                    } else {
                                        m.WriteU32(c.SP + 92u, c.T1);
                                        // Code 1 is appended only when the count is non-zero, this
                                        // record's state is 0, and S2+144 equals exactly 2. The
                                        // other record's +52 must not be 3, 4, 5 or 37, and its
                                        // byte at +1414 must be 0, 3 or 4.
                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                                        if (c.V0 != 0u) {
                                            c.T0 = 2u;
                                        } else {
                                            c.T0 = 2u;
                                            c.V0 = m.ReadU32(c.S2 + 144u);
                                            if (c.V0 != c.T0) {
                                                c.T0 = 3u;
                                            } else {
                                                c.T0 = 3u;
                                                c.T1 = m.ReadU32(c.SP + 88u);
                                                c.V1 = m.ReadU32(c.T1 + 52u);
                                                if (c.V1 == c.T0) {
                                                    c.T1 = 4u;
                                                } else {
                                                    c.T1 = 4u;
                                                    if (c.V1 == c.T1) {
                                                        c.V0 = 5u;
                                                    } else {
                                                        c.V0 = 5u;
                                                        if (c.V1 == c.V0) {
                                                            c.V0 = 37u;
                                                        } else {
                                                            c.V0 = 37u;
                                                            if (c.V1 != c.V0) {
                                                                c.T0 = m.ReadU32(c.SP + 84u);
                                                                c.V0 = c.T0 + 1u;
                                                                c.V1 = c.V0 << 3;
                                                                c.V1 = c.V1 - c.V0;
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.V1 - c.V0;
                                                                // T1 holds 4 here, so shifting by T1&31 is a shift
                                                                // by 4. The expression is the same 1620*(other+1)
                                                                // record address used elsewhere.
                                                                c.V0 = c.V1 << ((int)c.T1 & 31);
                                                                c.V0 = c.V0 - c.V1;
                                                                c.V0 = c.V0 << 2;
                                                                c.T1 = 2148204544u;
                                                                c.T1 = c.T1 - 11472u;
                                                                c.V0 = c.V0 + c.T1;
                                                                c.V0 = (uint)m.ReadU8(c.V0 + 1414u);
                                                                if (c.V0 == 0u) {
                                                                    c.T0 = 3u;
                                                                } else {
                                                                    c.T0 = 3u;
                                                                    if (c.V0 != c.T0) {
                                                                        c.T1 = 4u;
                                                                        if (c.V0 != c.T1) {
                                                                            c.S0 = 2148139008u;
                                                                            goto L_SecondTable;
                                                                        }
                                                                        c.S0 = 2148139008u;
                                                                    }
                                                                }
                                                                // The picked entry, 10 bytes each from the list at
                                                                // 2148139008+3696, must bracket FP strictly: its +2
                                                                // halfword below FP and its +4 halfword above it.
                                                                // Only then is 1 written at S7[S3] and S3
                                                                // incremented.
                                                                c.V0 = 2148139008u;
                                                                c.V0 = c.V0 + 3696u;
                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                                                c.T0 = m.ReadU32(c.SP + 92u);
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.V0 = c.T0 << 2;
                                                                c.V0 = c.V0 + c.T0;
                                                                c.V1 = m.ReadU32(c.V1);
                                                                c.V0 = c.V0 << 1;
                                                                c.V1 = c.V0 + c.V1;
                                                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 2u);
                                                                c.V0 = (uint)((int)c.V0 < (int)c.FP ? 1 : 0);
                                                                if (c.V0 == 0u) {
                                                                    c.S0 = 2148139008u;
                                                                    goto L_SecondTable;
                                                                }
                                                                c.S0 = 2148139008u;
                                                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 4u);
                                                                c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                                                                if (c.V0 == 0u) {
                                                                    c.V0 = c.S3 << 2;
                                                                    goto L_SecondTable;
                                                                }
                                                                c.V0 = c.S3 << 2;
                                                                c.V0 = c.S7 + c.V0;
                                                                c.T1 = 1u;
                                                                m.WriteU32(c.V0, c.T1);
                                                                c.S3 = c.S3 + c.T1;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // S0 must hold 2148139008 on entry to L_SecondTable, and every
                                    // jump into it sets S0 first.
                                    c.S0 = 2148139008u;
                                    L_SecondTable: ;
                                    // Same scheme as before, with the count at 2148139008+4772,
                                    // the index saved at SP+96 (reused by the code-0 action) and
                                    // entries at 2148139008+4628. A bracketing entry appends code
                                    // 0, but only when SP+112 is also under 700.
                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                    c.S0 = c.S0 + 4772u;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.S0;
                                    c.V0 = m.ReadU32(c.V0);
                                    m.WriteU32(c.SP + 96u, c.V0);
                                    c.RA = 2147746352u;
                                    func_8003246C(c, m);
                                    c.T0 = m.ReadU32(c.SP + 96u);
                                    c.V0 = c.V0 & 32767u;
                                    product = (long)(int)c.T0 * (long)(int)c.V0;
                                    c.LO = (uint)product;
                                    c.HI = (uint)(product >> 32);
                                    c.T0 = c.LO;
                                    m.WriteU32(c.SP + 96u, c.T0);
                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                    c.T1 = c.T0;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 + c.S0;
                                    c.V0 = m.ReadU32(c.V0);
                                    c.T1 = (uint)((int)c.T1 >> 15);
                                    if (c.V0 == 0u) {
                                        m.WriteU32(c.SP + 96u, c.T1);
                                    } else {
                                        m.WriteU32(c.SP + 96u, c.T1);
                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                                        if (c.V0 != 0u) {
                                            c.T0 = 2u;
                                        } else {
                                            c.T0 = 2u;
                                            c.V0 = m.ReadU32(c.S2 + 144u);
                                            if (c.V0 != c.T0) {
                                                c.T0 = 3u;
                                            } else {
                                                c.T0 = 3u;
                                                c.T1 = m.ReadU32(c.SP + 88u);
                                                c.V1 = m.ReadU32(c.T1 + 52u);
                                                if (c.V1 == c.T0) {
                                                    c.T1 = 4u;
                                                } else {
                                                    c.T1 = 4u;
                                                    if (c.V1 == c.T1) {
                                                        c.V0 = 5u;
                                                    } else {
                                                        c.V0 = 5u;
                                                        if (c.V1 == c.V0) {
                                                            c.V0 = 37u;
                                                        } else {
                                                            c.V0 = 37u;
                                                            if (c.V1 != c.V0) {
                                                                c.T0 = m.ReadU32(c.SP + 84u);
                                                                c.V0 = c.T0 + 1u;
                                                                c.V1 = c.V0 << 3;
                                                                c.V1 = c.V1 - c.V0;
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.V1 - c.V0;
                                                                c.V0 = c.V1 << ((int)c.T1 & 31);
                                                                c.V0 = c.V0 - c.V1;
                                                                c.V0 = c.V0 << 2;
                                                                c.T1 = 2148204544u;
                                                                c.T1 = c.T1 - 11472u;
                                                                c.V0 = c.V0 + c.T1;
                                                                c.V0 = (uint)m.ReadU8(c.V0 + 1414u);
                                                                if (c.V0 == 0u) {
                                                                    c.T0 = 3u;
                                                                } else {
                                                                    c.T0 = 3u;
                                                                    if (c.V0 != c.T0) {
                                                                        c.T1 = 4u;
                                                                        if (c.V0 != c.T1) {
                                                                            goto L_OpponentState;
                                                                        }
                                                                    }
                                                                }
                                                                c.V0 = 2148139008u;
                                                                c.V0 = c.V0 + 4628u;
                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                                                                c.T0 = m.ReadU32(c.SP + 96u);
                                                                c.V1 = c.V1 << 2;
                                                                c.V1 = c.V1 + c.V0;
                                                                c.V0 = c.T0 << 2;
                                                                c.V0 = c.V0 + c.T0;
                                                                c.V1 = m.ReadU32(c.V1);
                                                                c.V0 = c.V0 << 1;
                                                                c.V1 = c.V0 + c.V1;
                                                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 2u);
                                                                c.V0 = (uint)((int)c.V0 < (int)c.FP ? 1 : 0);
                                                                if (c.V0 != 0u) {
                                                                    c.V0 = (uint)(short)m.ReadU16(c.V1 + 4u);
                                                                    c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                                                                    if (c.V0 != 0u) {
                                                                        c.T1 = m.ReadU32(c.SP + 112u);
                                                                        c.V0 = (uint)((int)c.T1 < 700 ? 1 : 0);
                                                                        if (c.V0 == 0u) {
                                                                            c.V0 = c.S3 << 2;
                                                                        } else {
                                                                            c.V0 = c.S3 << 2;
                                                                            c.V0 = c.S7 + c.V0;
                                                                            m.WriteU32(c.V0, 0u);
                                                                            c.S3 = c.S3 + 1u;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    L_OpponentState: ;
                                    c.T0 = m.ReadU32(c.SP + 88u);
                                    c.V0 = m.ReadU32(c.T0 + 144u);
                                    c.T1 = 1u;
                                    if (c.V0 == c.T1) {
                                        c.V0 = (uint)((int)c.FP < 850 ? 1 : 0);
                                    } else {
                                        c.V0 = (uint)((int)c.FP < 850 ? 1 : 0);
                                        if (c.V0 != 0u) {
                                            c.A0 = 2148270080u;
                                        } else {
                                            c.A0 = 2148270080u;
                                            c.T0 = m.ReadU32(c.SP + 84u);
                                            c.V0 = c.T0 + c.T1;
                                            c.V1 = c.V0 << 3;
                                            c.V1 = c.V1 - c.V0;
                                            c.V1 = c.V1 << 2;
                                            c.V1 = c.V1 - c.V0;
                                            c.V0 = c.V1 << 4;
                                            c.V0 = c.V0 - c.V1;
                                            c.V0 = c.V0 << 2;
                                            c.T1 = 2148204544u;
                                            c.T1 = c.T1 - 11472u;
                                            c.V0 = c.V0 + c.T1;
                                            c.V0 = m.ReadU32(c.V0 + 52u);
                                            c.A0 = c.A0 + 25280u;
                                            c.V0 = c.V0 << 2;
                                            c.V0 = c.V0 + c.A0;
                                            c.V0 = m.ReadU32(c.V0);
                                            c.V0 = (uint)(short)m.ReadU16(c.V0 + 62u);
                                            c.V0 = c.V0 + 100u;
                                            c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                goto L_OpponentFlags;
                                            }
                                        }
                                    }
                                    c.V0 = (uint)m.ReadU8(c.S2 + 1440u);
                                    if (c.V0 != 0u) {
                                        c.T1 = 2148204544u;
                                        c.T0 = m.ReadU32(c.SP + 84u);
                                        c.T1 = c.T1 - 11472u;
                                    }
                                    L_OpponentFlags: ;
                                    // Code 3 is appended when this record's +144 equals exactly 2.
                                    // It is left out when the other's +144 is not 131072 while FP
                                    // is under 851 and SP+112 is under 701.
                                    c.T0 = m.ReadU32(c.SP + 88u);
                                    c.V1 = m.ReadU32(c.T0 + 144u);
                                    c.V0 = 131072u;
                                    if (c.V1 == c.V0) {
                                        c.V0 = (uint)((int)c.FP < 851 ? 1 : 0);
                                    } else {
                                        c.V0 = (uint)((int)c.FP < 851 ? 1 : 0);
                                        if (c.V0 != 0u) {
                                            c.T1 = m.ReadU32(c.SP + 112u);
                                            c.V0 = (uint)((int)c.T1 < 701 ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                c.T1 = 2148204544u;
                                                goto L_OpponentStatus;
                                            }
                                            c.T1 = 2148204544u;
                                        }
                                    }
                                    c.V0 = m.ReadU32(c.S2 + 144u);
                                    c.T0 = 2u;
                                    if (c.V0 != c.T0) {
                                        c.T1 = 2148204544u;
                                    } else {
                                        c.T1 = 2148204544u;
                                        // T0 holds 2 here, so this shift gives S3*4, the byte
                                        // offset of the next free list slot.
                                        c.V0 = c.S3 << ((int)c.T0 & 31);
                                        c.V0 = c.S7 + c.V0;
                                        c.T1 = 3u;
                                        m.WriteU32(c.V0, c.T1);
                                        c.S3 = c.S3 + 1u;
                                        c.T1 = 2148204544u;
                                    }
                                    L_OpponentStatus: ;
                                    // V1 is the other record again. Code 6 is considered only when
                                    // its +144 lacks bit 4 and its state S6 is none of 7, 9, 10,
                                    // 11 or 4. Its bytes at +1416 and +1414 must both be zero, FP
                                    // must be under 900, its +10 halfword must be zero, and SP+112
                                    // must be under 700.
                                    c.T0 = m.ReadU32(c.SP + 84u);
                                    c.T1 = c.T1 - 11472u;
                                    c.V1 = c.T0 + 1u;
                                    c.V0 = c.V1 << 3;
                                    c.V0 = c.V0 - c.V1;
                                    c.V0 = c.V0 << 2;
                                    c.V0 = c.V0 - c.V1;
                                    c.V1 = c.V0 << 4;
                                    c.V1 = c.V1 - c.V0;
                                    c.V1 = c.V1 << 2;
                                    c.V1 = c.V1 + c.T1;
                                    c.V0 = m.ReadU32(c.V1 + 144u);
                                    c.V0 = c.V0 & 4u;
                                    if (c.V0 != 0u) {
                                        c.V0 = c.S3 - 1u;
                                    } else {
                                        c.V0 = c.S3 - 1u;
                                        c.V0 = 7u;
                                        if (c.S6 == c.V0) {
                                            c.T0 = 9u;
                                        } else {
                                            c.T0 = 9u;
                                            if (c.S6 == c.T0) {
                                                c.V0 = 10u;
                                            } else {
                                                c.V0 = 10u;
                                                if (c.S6 == c.V0) {
                                                    c.V0 = 11u;
                                                } else {
                                                    c.V0 = 11u;
                                                    if (c.S6 == c.V0) {
                                                        c.T1 = 4u;
                                                    } else {
                                                        c.T1 = 4u;
                                                        if (c.S6 == c.T1) {
                                                            c.V0 = c.S3 - 1u;
                                                            goto L_LastChoice;
                                                        }
                                                        c.V0 = c.S3 - 1u;
                                                        c.V0 = (uint)m.ReadU8(c.V1 + 1416u);
                                                        if (c.V0 != 0u) {
                                                            c.V0 = c.S3 - 1u;
                                                            goto L_LastChoice;
                                                        }
                                                        c.V0 = c.S3 - 1u;
                                                        c.V0 = (uint)m.ReadU8(c.V1 + 1414u);
                                                        if (c.V0 != 0u) {
                                                            c.V0 = c.S3 - 1u;
                                                            goto L_LastChoice;
                                                        }
                                                        c.V0 = c.S3 - 1u;
                                                        c.V0 = (uint)((int)c.FP < 900 ? 1 : 0);
                                                        if (c.V0 == 0u) {
                                                            c.V0 = c.S3 - 1u;
                                                            goto L_LastChoice;
                                                        }
                                                        c.V0 = c.S3 - 1u;
                                                        c.V0 = (uint)(short)m.ReadU16(c.V1 + 10u);
                                                        if (c.V0 != 0u) {
                                                            c.V0 = c.S3 - 1u;
                                                            goto L_LastChoice;
                                                        }
                                                        c.V0 = c.S3 - 1u;
                                                        c.T0 = m.ReadU32(c.SP + 112u);
                                                        c.V0 = (uint)((int)c.T0 < 700 ? 1 : 0);
                                                        if (c.V0 == 0u) {
                                                            c.V0 = c.S3 << 2;
                                                        } else {
                                                            c.V0 = c.S3 << 2;
                                                            c.V0 = c.S7 + c.V0;
                                                            c.V1 = 6u;
                                                            m.WriteU32(c.V0, c.V1);
                                                            c.S3 = c.S3 + 1u;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        c.V0 = c.S3 - 1u;
                                    }
                                    L_LastChoice: ;
                                    // L_LastChoice inspects the most recent entry, S7[S3-1]. If it
                                    // is 6, an odd r together with a zero byte at +1442 turns it
                                    // into 7. Elsewhere +1442 is set to 30 by the code-7 action.
                                    c.V0 = c.V0 << 2;
                                    c.S0 = c.S7 + c.V0;
                                    c.V1 = m.ReadU32(c.S0);
                                    c.V0 = 6u;
                                    if (c.V1 != c.V0) {
                                        c.T0 = 2148204544u;
                                    } else {
                                        c.T0 = 2148204544u;
                                        c.RA = 2147747180u;
                                        func_8003246C(c, m);
                                        c.V0 = c.V0 & 1u;
                                        if (c.V0 == 0u) {
                                            c.T0 = 2148204544u;
                                        } else {
                                            c.T0 = 2148204544u;
                                            c.V0 = (uint)m.ReadU8(c.S2 + 1442u);
                                            if (c.V0 != 0u) {
                                                c.V0 = 7u;
                                            } else {
                                                c.V0 = 7u;
                                                m.WriteU32(c.S0, c.V0);
                                                c.T0 = 2148204544u;
                                            }
                                        }
                                    }
                                    // Offsets 1628 and 3248 from 2148204544-11472 are the +8
                                    // halfwords of the record at -9852 and of the record 1620
                                    // bytes after it, since -11472+1628 = -9852+8. Their absolute
                                    // difference is the gap between the two +8 values.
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
                                    // When the other's byte at +1414 is 0, 3 or 4: other state 7
                                    // goes to L_OpponentStance. Otherwise, a +8 gap under 750 with
                                    // the other's +52 outside 3, 4, 5 and 37 goes to L_ThrowCheck,
                                    // and all else goes to L_OpponentStance. Any other byte value
                                    // also goes to L_OpponentStance.
                                    c.V0 = (uint)m.ReadU8(c.V0 + 1414u);
                                    if (c.V0 == 0u) {
                                        c.T1 = 3u;
                                    } else {
                                        c.T1 = 3u;
                                        if (c.V0 == c.T1) {
                                            c.T0 = 4u;
                                        } else {
                                            c.T0 = 4u;
                                            if (c.V0 != c.T0) {
                                                c.T0 = 2148204544u;
                                                goto L_OpponentStance;
                                            }
                                            c.T0 = 2148204544u;
                                        }
                                    }
                                    c.T0 = 2148204544u;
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
                                    c.V1 = (uint)(short)m.ReadU16(c.V0 + 1052u);
                                    c.V0 = 7u;
                                    if (c.V1 == c.V0) {
                                        c.T1 = 2148204544u;
                                    } else {
                                        c.T1 = 2148204544u;
                                        c.T1 = c.T1 - 11472u;
                                        c.V0 = (uint)(short)m.ReadU16(c.T1 + 1628u);
                                        c.V1 = (uint)(short)m.ReadU16(c.T1 + 3248u);
                                        c.V0 = c.V0 - c.V1;
                                        if ((int)c.V0 < 0) {
                                            c.V0 = 0u - c.V0;
                                        }
                                        c.V0 = (uint)((int)c.V0 < 750 ? 1 : 0);
                                        if (c.V0 == 0u) {
                                            c.T1 = 3u;
                                        } else {
                                            c.T1 = 3u;
                                            c.T0 = m.ReadU32(c.SP + 88u);
                                            c.V1 = m.ReadU32(c.T0 + 52u);
                                            if (c.V1 == c.T1) {
                                                c.T0 = 4u;
                                            } else {
                                                c.T0 = 4u;
                                                if (c.V1 == c.T0) {
                                                    c.V0 = 5u;
                                                } else {
                                                    c.V0 = 5u;
                                                    if (c.V1 == c.V0) {
                                                        c.V0 = 37u;
                                                    } else {
                                                        c.V0 = 37u;
                                                        if (c.V1 != c.V0) {
                                                            goto L_ThrowCheck;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    c.T0 = 2148204544u;
                                    L_OpponentStance: ;
                                    // L_OpponentStance: an other state of 9 leads to L_ThrowCheck,
                                    // and any other state to L_RangeCheck.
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
                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 1052u);
                                    c.T1 = 9u;
                                    if (c.V0 != c.T1) {
                                        goto L_RangeCheck;
                                    }
                                    L_ThrowCheck: ;
                                    // L_ThrowCheck appends code 9 under four conditions. The
                                    // halfword at 2148204544-20128 + SP+120 is non-zero, the
                                    // other's +1058 and +1060 halfwords are both 0xFFFF (they
                                    // sign-extend to uint.MaxValue), this record's +144 is exactly
                                    // 2, and the halfword at +1098 of the record at
                                    // 2148204544-11472 + SP+128 is zero.
                                    c.T0 = m.ReadU32(c.SP + 120u);
                                    c.V0 = 2148204544u;
                                    c.V0 = c.V0 - 20128u;
                                    c.V0 = c.T0 + c.V0;
                                    c.V0 = (uint)(short)m.ReadU16(c.V0);
                                    if (c.V0 != 0u) {
                                        c.T0 = 2148204544u;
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
                                        c.A0 = (uint)(short)m.ReadU16(c.V1 + 1058u);
                                        c.V0 = uint.MaxValue;
                                        if (c.A0 == c.V0) {
                                            c.V0 = (uint)(short)m.ReadU16(c.V1 + 1060u);
                                            if (c.V0 != c.A0) {
                                                c.T1 = 2u;
                                            } else {
                                                c.T1 = 2u;
                                                c.V0 = m.ReadU32(c.S2 + 144u);
                                                if (c.V0 != c.T1) {
                                                    c.T1 = 2148204544u;
                                                } else {
                                                    c.T1 = 2148204544u;
                                                    c.T0 = m.ReadU32(c.SP + 128u);
                                                    c.T1 = c.T1 - 11472u;
                                                    c.V0 = c.T0 + c.T1;
                                                    c.V0 = (uint)(short)m.ReadU16(c.V0 + 1098u);
                                                    if (c.V0 != 0u) {
                                                        c.V0 = c.S3 << 2;
                                                    } else {
                                                        c.V0 = c.S3 << 2;
                                                        c.V0 = c.S7 + c.V0;
                                                        c.T0 = 9u;
                                                        m.WriteU32(c.V0, c.T0);
                                                        c.S3 = c.S3 + 1u;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    L_RangeCheck: ;
                                    // L_RangeCheck appends code 5 when the other's +52 is outside
                                    // 3..5 and not 37 and FP lies in 901..1499. It also appends
                                    // it, whatever else holds, when SP+112 is 701 or more. The
                                    // 3..5 range is a single unsigned test, (V1-3) < 3.
                                    c.T1 = m.ReadU32(c.SP + 88u);
                                    c.V1 = m.ReadU32(c.T1 + 52u);
                                    c.V0 = c.V1 - 3u;
                                    c.V0 = (uint)(c.V0 < 3u ? 1 : 0);
                                    if (c.V0 != 0u) {
                                        c.V0 = 37u;
                                    } else {
                                        c.V0 = 37u;
                                        if (c.V1 == c.V0) {
                                            c.V0 = (uint)((int)c.FP < 901 ? 1 : 0);
                                        } else {
                                            c.V0 = (uint)((int)c.FP < 901 ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                c.V0 = (uint)((int)c.FP < 1500 ? 1 : 0);
                                            } else {
                                                c.V0 = (uint)((int)c.FP < 1500 ? 1 : 0);
                                                if (c.V0 != 0u) {
                                                    c.V0 = c.S3 << 2;
                                                    goto L_AddChoice5;
                                                }
                                                c.V0 = c.S3 << 2;
                                            }
                                        }
                                    }
                                    c.T0 = m.ReadU32(c.SP + 112u);
                                    c.V0 = (uint)((int)c.T0 < 701 ? 1 : 0);
                                    if (c.V0 != 0u) {
                                        c.T1 = 2148204544u;
                                        goto L_DistanceCheck;
                                    }
                                    c.T1 = 2148204544u;
                                    c.V0 = c.S3 << 2;
                                    L_AddChoice5: ;
                                    c.V0 = c.S7 + c.V0;
                                    c.V1 = 5u;
                                    m.WriteU32(c.V0, c.V1);
                                    c.S3 = c.S3 + 1u;
                                    c.T1 = 2148204544u;
                                    L_DistanceCheck: ;
                                    // L_DistanceCheck appends code 10 when the +8 gap is under 750
                                    // and the other's +52 is not 3, 4, 5 or 37. The halfword at
                                    // 2148204544-20116 + SP+120 must be non-zero, the other's
                                    // +1058 and +1060 must both be 0xFFFF, and SP+112 must be
                                    // under 700.
                                    c.T1 = c.T1 - 11472u;
                                    c.V0 = (uint)(short)m.ReadU16(c.T1 + 1628u);
                                    c.V1 = (uint)(short)m.ReadU16(c.T1 + 3248u);
                                    c.V0 = c.V0 - c.V1;
                                    if ((int)c.V0 < 0) {
                                        c.V0 = 0u - c.V0;
                                    }
                                    c.V0 = (uint)((int)c.V0 < 750 ? 1 : 0);
                                    if (c.V0 != 0u) {
                                        c.T0 = m.ReadU32(c.SP + 88u);
                                        c.V1 = m.ReadU32(c.T0 + 52u);
                                        c.T1 = 3u;
                                        if (c.V1 != c.T1) {
                                            c.T0 = 4u;
                                            if (c.V1 == c.T0) {
                                                c.V0 = 5u;
                                            } else {
                                                c.V0 = 5u;
                                                if (c.V1 == c.V0) {
                                                    c.V0 = 37u;
                                                } else {
                                                    c.V0 = 37u;
                                                    if (c.V1 != c.V0) {
                                                        c.T1 = m.ReadU32(c.SP + 120u);
                                                        c.V0 = 2148204544u;
                                                        c.V0 = c.V0 - 20116u;
                                                        c.V0 = c.T1 + c.V0;
                                                        c.V0 = (uint)(short)m.ReadU16(c.V0);
                                                        if (c.V0 != 0u) {
                                                            c.T1 = 2148204544u;
                                                            c.T0 = m.ReadU32(c.SP + 84u);
                                                            c.T1 = c.T1 - 11472u;
                                                            c.V1 = c.T0 + 1u;
                                                            c.V0 = c.V1 << 3;
                                                            c.V0 = c.V0 - c.V1;
                                                            c.V0 = c.V0 << 2;
                                                            c.V0 = c.V0 - c.V1;
                                                            c.V1 = c.V0 << 4;
                                                            c.V1 = c.V1 - c.V0;
                                                            c.V1 = c.V1 << 2;
                                                            c.V1 = c.V1 + c.T1;
                                                            c.A0 = (uint)(short)m.ReadU16(c.V1 + 1058u);
                                                            c.V0 = uint.MaxValue;
                                                            if (c.A0 == c.V0) {
                                                                c.V0 = (uint)(short)m.ReadU16(c.V1 + 1060u);
                                                                if (c.V0 == c.A0) {
                                                                    c.T0 = m.ReadU32(c.SP + 112u);
                                                                    c.V0 = (uint)((int)c.T0 < 700 ? 1 : 0);
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = c.S3 << 2;
                                                                    } else {
                                                                        c.V0 = c.S3 << 2;
                                                                        c.V0 = c.S7 + c.V0;
                                                                        c.V1 = 10u;
                                                                        m.WriteU32(c.V0, c.V1);
                                                                        c.S3 = c.S3 + 1u;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // When the GP-relative word at +1196 is non-zero, a flag byte
                                    // at SP+104 is computed from the halfwords at +1518, +1520 and
                                    // +1522, checked against 5120, 7680 and 10240. Later matches
                                    // overwrite earlier ones, so the last match wins. A non-zero
                                    // byte appends code 11.
                                    c.V0 = m.ReadU32(c.GP + 1196u);
                                    if (c.V0 == 0u) {
                                        m.WriteU8(c.SP + 104u, (byte)0);
                                    } else {
                                        m.WriteU8(c.SP + 104u, (byte)0);
                                        // With +1518 under 5120 the checks run in order. The flag
                                        // is 12 when +1522 is in 1..10239 and +1522 plus +1518
                                        // reaches 5120. It is 10 when +1520 is in 1..7679 and
                                        // +1520 plus +1518 reaches 5120. It is 14 when both are in
                                        // range and all three sum to at least 5120. Each 1..N test
                                        // is one unsigned compare, (v-1) < N.
                                        c.A0 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                                        c.V0 = (uint)((int)c.A0 < 5120 ? 1 : 0);
                                        if (c.V0 != 0u) {
                                            c.V1 = (uint)m.ReadU16(c.S2 + 1522u);
                                            c.V0 = c.V1 - 1u;
                                            c.V0 = (uint)(c.V0 < 10239u ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                c.V0 = c.V1 << 16;
                                            } else {
                                                c.V0 = c.V1 << 16;
                                                c.V0 = (uint)((int)c.V0 >> 16);
                                                c.V0 = c.V0 + c.A0;
                                                c.V0 = (uint)((int)c.V0 < 5120 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.T1 = 12u;
                                                    m.WriteU8(c.SP + 104u, (byte)c.T1);
                                                }
                                            }
                                            c.V1 = (uint)m.ReadU16(c.S2 + 1520u);
                                            c.V0 = c.V1 - 1u;
                                            c.V0 = (uint)(c.V0 < 7679u ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                c.V0 = c.V1 << 16;
                                            } else {
                                                c.V0 = c.V1 << 16;
                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                                                c.V0 = (uint)((int)c.V0 >> 16);
                                                c.V0 = c.V0 + c.V1;
                                                c.V0 = (uint)((int)c.V0 < 5120 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.T0 = 10u;
                                                    m.WriteU8(c.SP + 104u, (byte)c.T0);
                                                }
                                            }
                                            c.V1 = (uint)m.ReadU16(c.S2 + 1522u);
                                            c.V0 = c.V1 - 1u;
                                            c.V0 = (uint)(c.V0 < 10239u ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                c.A0 = (uint)(short)m.ReadU16(c.S2 + 1520u);
                                                if ((int)c.A0 <= 0) {
                                                    c.V0 = (uint)((int)c.A0 < 7680 ? 1 : 0);
                                                } else {
                                                    c.V0 = (uint)((int)c.A0 < 7680 ? 1 : 0);
                                                    if (c.V0 == 0u) {
                                                        c.V0 = c.V1 << 16;
                                                    } else {
                                                        c.V0 = c.V1 << 16;
                                                        c.V0 = (uint)((int)c.V0 >> 16);
                                                        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                                                        c.V0 = c.A0 + c.V0;
                                                        c.V0 = c.V0 + c.V1;
                                                        c.V0 = (uint)((int)c.V0 < 5120 ? 1 : 0);
                                                        if (c.V0 != 0u) {
                                                            c.T1 = 14u;
                                                        } else {
                                                            c.T1 = 14u;
                                                            m.WriteU8(c.SP + 104u, (byte)c.T1);
                                                        }
                                                    }
                                                }
                                            }
                                        } else {
                                            // With +1518 at 5120 or more and +1520 under 7680, the
                                            // checks run in order. The flag is 20 when +1522 is in
                                            // 1..10239 and +1522 plus +1520 reaches 7680. It is 17
                                            // when +1518 is positive and +1518 plus +1520 reaches
                                            // 7680. It is 21 when +1522 is in range, +1518 is
                                            // positive and all three reach 7680.
                                            c.A1 = (uint)(short)m.ReadU16(c.S2 + 1520u);
                                            c.V0 = (uint)((int)c.A1 < 7680 ? 1 : 0);
                                            if (c.V0 != 0u) {
                                                c.V1 = (uint)m.ReadU16(c.S2 + 1522u);
                                                c.V0 = c.V1 - 1u;
                                                c.V0 = (uint)(c.V0 < 10239u ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.V0 = c.V1 << 16;
                                                } else {
                                                    c.V0 = c.V1 << 16;
                                                    c.V0 = (uint)((int)c.V0 >> 16);
                                                    c.V0 = c.V0 + c.A1;
                                                    c.V0 = (uint)((int)c.V0 < 7680 ? 1 : 0);
                                                    if (c.V0 == 0u) {
                                                        c.T0 = 20u;
                                                        m.WriteU8(c.SP + 104u, (byte)c.T0);
                                                    }
                                                }
                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                                                if ((int)c.V1 > 0) {
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1520u);
                                                    c.V0 = c.V1 + c.V0;
                                                    c.V0 = (uint)((int)c.V0 < 7680 ? 1 : 0);
                                                    if (c.V0 == 0u) {
                                                        c.T1 = 17u;
                                                        m.WriteU8(c.SP + 104u, (byte)c.T1);
                                                    }
                                                }
                                                c.V1 = (uint)m.ReadU16(c.S2 + 1522u);
                                                c.V0 = c.V1 - 1u;
                                                c.V0 = (uint)(c.V0 < 10239u ? 1 : 0);
                                                if (c.V0 != 0u) {
                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                                                    if ((int)c.A0 <= 0) {
                                                        c.V0 = c.V1 << 16;
                                                    } else {
                                                        c.V0 = c.V1 << 16;
                                                        c.V0 = (uint)((int)c.V0 >> 16);
                                                        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1520u);
                                                        c.V0 = c.A0 + c.V0;
                                                        c.V0 = c.V0 + c.V1;
                                                        c.V0 = (uint)((int)c.V0 < 7680 ? 1 : 0);
                                                        if (c.V0 != 0u) {
                                                            c.T0 = 21u;
                                                        } else {
                                                            c.T0 = 21u;
                                                            m.WriteU8(c.SP + 104u, (byte)c.T0);
                                                        }
                                                    }
                                                }
                                            } else {
                                                // With +1520 at 7680 or more and +1522 under 10240,
                                                // the checks run in order. The flag is 33 when +1518
                                                // is positive and +1518 plus +1522 reaches 10240. It
                                                // is 34 when +1520 plus +1522 reaches 10240. It is
                                                // 35 when +1518 is also positive and all three reach
                                                // 10240.
                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1522u);
                                                c.V0 = (uint)((int)c.V1 < 10240 ? 1 : 0);
                                                if (c.V0 != 0u) {
                                                    if ((int)c.A0 <= 0) {
                                                        c.V0 = c.A0 + c.V1;
                                                    } else {
                                                        c.V0 = c.A0 + c.V1;
                                                        c.V0 = (uint)((int)c.V0 < 10240 ? 1 : 0);
                                                        if (c.V0 == 0u) {
                                                            c.T1 = 33u;
                                                            m.WriteU8(c.SP + 104u, (byte)c.T1);
                                                        }
                                                    }
                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1520u);
                                                    if ((int)c.V1 > 0) {
                                                        c.A0 = (uint)(short)m.ReadU16(c.S2 + 1522u);
                                                        c.V0 = c.V1 + c.A0;
                                                        c.V0 = (uint)((int)c.V0 < 10240 ? 1 : 0);
                                                        if (c.V0 == 0u) {
                                                            c.T0 = 34u;
                                                            m.WriteU8(c.SP + 104u, (byte)c.T0);
                                                        }
                                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                                                        if ((int)c.V0 <= 0) {
                                                            c.V0 = c.V0 + c.V1;
                                                        } else {
                                                            c.V0 = c.V0 + c.V1;
                                                            c.V0 = c.V0 + c.A0;
                                                            c.V0 = (uint)((int)c.V0 < 10240 ? 1 : 0);
                                                            if (c.V0 != 0u) {
                                                                c.T1 = 35u;
                                                            } else {
                                                                c.T1 = 35u;
                                                                m.WriteU8(c.SP + 104u, (byte)c.T1);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // The flags are bit sets read by the code-11 action. Bits
                                        // 1, 2 and 4 pick +1518, +1520 and +1522 as sources, and
                                        // bits 8, 16 and 32 pick the field to cap, so 12 is 4|8
                                        // and 35 is 1|2|32.
                                        c.T0 = (uint)m.ReadU8(c.SP + 104u);
                                        if (c.T0 == 0u) {
                                            c.V0 = c.S3 << 2;
                                        } else {
                                            c.V0 = c.S3 << 2;
                                            c.V0 = c.S7 + c.V0;
                                            c.V1 = 11u;
                                            m.WriteU32(c.V0, c.V1);
                                            c.S3 = c.S3 + 1u;
                                        }
                                    }
                                    // If the other state S6 is 7 or 11, the list is reset before
                                    // code 8 is written, so 8 becomes its only entry. Otherwise 8
                                    // is appended. Either way S3 is at least 1 when selection
                                    // starts.
                                    c.V0 = 7u;
                                    if (c.S6 == c.V0) {
                                        c.V0 = 11u;
                                    } else {
                                        c.V0 = 11u;
                                        if (c.S6 != c.V0) {
                                            c.V0 = c.S3 << 2;
                                            goto L_AddChoice8;
                                        }
                                        c.V0 = c.S3 << 2;
                                    }
                                    c.S3 = 0u;
                                    c.V0 = c.S3 << 2;
                                    L_AddChoice8: ;
                                    c.V0 = c.S7 + c.V0;
                                    c.V1 = 8u;
                                    c.S3 = c.S3 + 1u;
                                    if (c.S3 == 0u) {
                                        m.WriteU32(c.V0, c.V1);
                                    } else {
                                        m.WriteU32(c.V0, c.V1);
                                        // Each round draws the position p = ((r&31)<<11)*S3>>16,
                                        // which equals floor((r&31)*S3/32) and so stays in
                                        // 0..S3-1. With S3=3 and r&31=20, it picks 1. S6 now holds
                                        // p.
                                        do {
                                            c.RA = 2147748672u;
                                            func_8003246C(c, m);
                                            c.V0 = c.V0 & 31u;
                                            c.V0 = c.V0 << 11;
                                            product = (long)(int)c.V0 * (long)(int)c.S3;
                                            c.LO = (uint)product;
                                            c.HI = (uint)(product >> 32);
                                            c.T0 = c.LO;
                                            c.S6 = (uint)((int)c.T0 >> 16);
                                            c.V0 = c.S6 << 2;
                                            c.V0 = c.S7 + c.V0;
                                            // Codes of 12 or more leave S3 unchanged, so another
                                            // draw follows. Smaller codes index the word table at
                                            // 2148139008-30300, and the fetched word is compared
                                            // with twelve fixed addresses, each tied to one
                                            // L_Choice label.
                                            c.V1 = m.ReadU32(c.V0);
                                            c.V0 = (uint)(c.V1 < 12u ? 1 : 0);
                                            if (c.V0 == 0u) {
                                                c.V0 = 2148139008u;
                                            } else {
                                                c.V0 = 2148139008u;
                                                c.V0 = c.V0 - 30300u;
                                                c.V1 = c.V1 << 2;
                                                c.V1 = c.V1 + c.V0;
                                                c.V0 = m.ReadU32(c.V1);
                                                uint target = c.V0;
                                                if (target <= 2147749612u) {
                                                    if (target <= 2147749272u) {
                                                        if (target == 2147748748u) {
                                                            goto L_Choice0;
                                                        }
                                                        if (target == 2147749020u) {
                                                            goto L_Choice1;
                                                        }
                                                        if (target == 2147749272u) {
                                                            goto L_Choice2;
                                                        }
                                                    } else {
                                                        if (target == 2147749368u) {
                                                            goto L_Choice3;
                                                        }
                                                        if (target == 2147749544u) {
                                                            goto L_Choice4;
                                                        }
                                                        if (target == 2147749612u) {
                                                            goto L_Choice5;
                                                        }
                                                    }
                                                } else if (target <= 2147750320u) {
                                                    if (target == 2147749880u) {
                                                        goto L_Choice6;
                                                    }
                                                    if (target == 2147750112u) {
                                                        goto L_Choice7;
                                                    }
                                                    if (target == 2147750320u) {
                                                        goto L_Choice9;
                                                    }
                                                } else {
                                                    if (target == 2147750612u) {
                                                        goto L_Choice10;
                                                    }
                                                    if (target == 2147750916u) {
                                                        goto L_Choice11;
                                                    }
                                                    if (target == 2147751400u) {
                                                        goto L_Choice8;
                                                    }
                                                }
                                                // A word matching none of the twelve addresses is
                                                // passed to Dispatcher.Call, and the routine returns
                                                // at once. That exit leaves both loops and skips the
                                                // register restore at the end.
                                                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                                                return;
                                                // Every L_Choice block first removes the drawn
                                                // entry: slots p+1 through 11 are copied down one
                                                // place and S3 is decremented. Removing p=2 copies
                                                // slots 3..11 into 2..10. Each continue below jumps
                                                // to the while test, so zeroing S3 ends selection.
                                                L_Choice0: ;
                                                c.A0 = c.S6;
                                                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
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
                                                // L_Choice0: the threshold is byte S5+15, halved per
                                                // recorded slot holding 0. If r&255 fails it,
                                                // another draw follows from the shortened list.
                                                c.S0 = (uint)m.ReadU8(c.S5 + 15u);
                                                c.A0 = 0u;
                                                c.V1 = c.S5;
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
                                                c.RA = 2147748864u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.V0 = 2148139008u;
                                                    continue;
                                                }
                                                // The index saved at SP+96 selects a 10-byte entry
                                                // from the list at 2148139008+4628. The entry's +6
                                                // and +8 halfwords go to func_8003EB48 with FP and
                                                // the other index on the stack.
                                                c.V0 = 2148139008u;
                                                c.V0 = c.V0 + 4628u;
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
                                                m.WriteU32(c.SP + 16u, c.FP);
                                                m.WriteU32(c.SP + 20u, c.T0);
                                                c.RA = 2147748952u;
                                                func_8003EB48(c, m);
                                                if (c.V0 == 0u) {
                                                    continue;
                                                }
                                                // On success +1502 is cleared, S3 is set to 0 to end
                                                // selection, and code 0 is recorded. The flag byte
                                                // at 2148204544-20124+index that gated the table
                                                // block near the top is also cleared.
                                                m.WriteU16(c.S2 + 1502u, (ushort)0);
                                                c.V0 = m.ReadU32(c.S5 + 56u);
                                                c.S3 = 0u;
                                                c.V1 = c.V0 & 3u;
                                                c.V0 = c.V0 + 1u;
                                                c.V1 = c.V1 << 2;
                                                c.V1 = c.S5 + c.V1;
                                                m.WriteU32(c.V1 + 40u, 0u);
                                                m.WriteU32(c.S5 + 56u, c.V0);
                                                c.T1 = m.ReadU32(c.SP + 80u);
                                                c.V0 = 2148204544u;
                                                c.V0 = c.V0 - 20124u;
                                                c.V0 = c.T1 + c.V0;
                                                m.WriteU8(c.V0, (byte)0);
                                                continue;
                                                L_Choice1: ;
                                                c.A0 = c.S6;
                                                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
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
                                                // L_Choice1 mirrors L_Choice0: byte S5+16 halved per
                                                // recorded 1, the index at SP+92 and entries at
                                                // 2148139008+3696. Success clears +1502, ends
                                                // selection and records code 1.
                                                c.S0 = (uint)m.ReadU8(c.S5 + 16u);
                                                c.A0 = 0u;
                                                c.V1 = c.S5;
                                                while (true) {
                                                    c.V0 = m.ReadU32(c.V1 + 40u);
                                                    c.T0 = 1u;
                                                    if (c.V0 == c.T0) {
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
                                                c.RA = 2147749136u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.V0 = 2148139008u;
                                                    continue;
                                                }
                                                c.V0 = 2148139008u;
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
                                                c.RA = 2147749224u;
                                                func_8003EB48(c, m);
                                                if (c.V0 == 0u) {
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
                                                // L_Choice2 removes the drawn entry and goes back to
                                                // draw again; it calls nothing and records nothing.
                                                L_Choice2: ;
                                                c.A0 = c.S6;
                                                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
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
                                                L_Choice3: ;
                                                c.A0 = c.S6;
                                                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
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
                                                // L_Choice3: the threshold is byte S5+18, halved per
                                                // recorded 3. On success func_80039AA4 gets A2=160,
                                                // and code 3 is recorded through L_RecordT0. S3 is
                                                // not cleared, so selection continues.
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
                                                c.RA = 2147749484u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.A1 = c.S2;
                                                    continue;
                                                }
                                                c.A1 = c.S2;
                                                c.A0 = m.ReadU32(c.SP + 80u);
                                                c.A2 = 160u;
                                                c.RA = 2147749512u;
                                                func_80039AA4(c, m);
                                                c.V1 = m.ReadU32(c.S5 + 56u);
                                                c.V0 = c.V1 & 3u;
                                                c.V1 = c.V1 + 1u;
                                                c.V0 = c.V0 << 2;
                                                c.V0 = c.S5 + c.V0;
                                                c.T0 = 3u;
                                                goto L_RecordT0;
                                                // L_Choice4 only removes the drawn entry; with S6 at
                                                // 11 or more nothing needs copying.
                                                L_Choice4: ;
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
                                                L_Choice5: ;
                                                c.A0 = c.S6;
                                                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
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
                                                // L_Choice5: the threshold is byte S5+19, halved per
                                                // recorded 5.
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
                                                c.RA = 2147749732u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.T0 = 2148204544u;
                                                    continue;
                                                }
                                                // A2 is the word at 2148204544-20804 plus 8192 when
                                                // this record's +8 is below the other's, and plus
                                                // 32768 otherwise. S3 is zeroed before func_80039AA4
                                                // runs. Afterwards +1502 is cleared and code 5 is
                                                // recorded through L_RecordA0.
                                                c.T0 = 2148204544u;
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
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                                c.V1 = (uint)(short)m.ReadU16(c.V1 + 8u);
                                                c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.A1 = c.S2;
                                                } else {
                                                    c.A1 = c.S2;
                                                    c.A2 = 2148204544u;
                                                    c.A2 = m.ReadU32(c.A2 - 20804u);
                                                    c.A0 = m.ReadU32(c.SP + 80u);
                                                    c.A2 = c.A2 + 8192u;
                                                    goto L_SendInput;
                                                }
                                                c.A2 = 32768u;
                                                c.V0 = 2148204544u;
                                                c.V0 = m.ReadU32(c.V0 - 20804u);
                                                c.A0 = m.ReadU32(c.SP + 80u);
                                                c.A2 = c.V0 + c.A2;
                                                L_SendInput: ;
                                                c.S3 = 0u;
                                                c.RA = 2147749864u;
                                                func_80039AA4(c, m);
                                                m.WriteU16(c.S2 + 1502u, (ushort)0);
                                                c.V0 = m.ReadU32(c.S5 + 56u);
                                                c.A0 = 5u;
                                                goto L_RecordA0;
                                                L_Choice6: ;
                                                c.A0 = c.S6;
                                                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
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
                                                // L_Choice6: the threshold is byte S5+20, used
                                                // without halving, because no slot comparison
                                                // changes S0 here.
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
                                                c.RA = 2147749968u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.T0 = 2148204544u;
                                                    continue;
                                                }
                                                // On success S2+244 and byte +1421 are cleared, and
                                                // func_8003E8A8 is called with the record, the other
                                                // record (2148204544-9852 plus 1620*SP+84) and 0.
                                                // The global at 2148204544-21244 holds 1 only around
                                                // that call. func_80037884 then runs with the index
                                                // and the record.
                                                c.T0 = 2148204544u;
                                                c.A0 = c.S2;
                                                c.T0 = c.T0 - 9852u;
                                                c.T1 = m.ReadU32(c.SP + 84u);
                                                c.A2 = 0u;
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
                                                c.At = 2148204544u;
                                                m.WriteU32(c.At - 21244u, c.T1);
                                                m.WriteU8(c.S2 + 1421u, (byte)0);
                                                c.RA = 2147750056u;
                                                func_8003E8A8(c, m);
                                                c.A0 = m.ReadU32(c.SP + 80u);
                                                c.At = 2148204544u;
                                                m.WriteU32(c.At - 21244u, 0u);
                                                c.A1 = c.S2;
                                                c.RA = 2147750076u;
                                                func_80037884(c, m);
                                                // Only when the record's state is then 8 does this
                                                // action end selection, clear +1502 and record code
                                                // 6. Otherwise another draw follows.
                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                                                c.V0 = 8u;
                                                if (c.V1 != c.V0) {
                                                    continue;
                                                }
                                                c.S3 = 0u;
                                                m.WriteU16(c.S2 + 1502u, (ushort)0);
                                                c.V0 = m.ReadU32(c.S5 + 56u);
                                                c.A0 = 6u;
                                                goto L_RecordA0;
                                                L_Choice7: ;
                                                c.A0 = c.S6;
                                                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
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
                                                // L_Choice7: the threshold is byte S5+21, halved per
                                                // recorded 7. Success calls func_80037CC0 twice,
                                                // with A2=0 and then A2=48, sets byte +1442 to 30
                                                // and records code 7 without clearing S3.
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
                                                c.RA = 2147750232u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.A1 = c.S2;
                                                    continue;
                                                }
                                                c.A1 = c.S2;
                                                c.A0 = m.ReadU32(c.SP + 80u);
                                                c.A2 = 0u;
                                                c.RA = 2147750260u;
                                                func_80037CC0(c, m);
                                                c.A1 = c.S2;
                                                c.A0 = m.ReadU32(c.SP + 80u);
                                                c.A2 = 48u;
                                                c.RA = 2147750276u;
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
                                                L_Choice9: ;
                                                c.A0 = c.S6;
                                                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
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
                                                // L_Choice9: the threshold is byte S5+22, halved per
                                                // recorded 9. The count is the halfword at
                                                // 2148204544-20128 + SP+120, scaled by (r&32767)>>15
                                                // into an index i.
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
                                                c.RA = 2147750436u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    continue;
                                                }
                                                c.T1 = m.ReadU32(c.SP + 120u);
                                                c.V0 = 2148204544u;
                                                c.V0 = c.V0 - 20128u;
                                                c.V0 = c.T1 + c.V0;
                                                c.S0 = (uint)(short)m.ReadU16(c.V0);
                                                c.RA = 2147750480u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 32767u;
                                                product = (long)(int)c.S0 * (long)(int)c.V0;
                                                c.LO = (uint)product;
                                                c.HI = (uint)(product >> 32);
                                                // A2 and A3 come from the halfword arrays at
                                                // 2148401152-28680 and -26280, at byte offset i*2 +
                                                // SP+124. Success clears +1502, ends selection and
                                                // records code 9.
                                                c.A1 = 2148401152u;
                                                c.A1 = c.A1 - 28680u;
                                                c.A0 = m.ReadU32(c.SP + 80u);
                                                c.T0 = m.ReadU32(c.SP + 124u);
                                                c.T1 = m.ReadU32(c.SP + 84u);
                                                c.V0 = 2148401152u;
                                                c.V0 = c.V0 - 26280u;
                                                c.S0 = c.LO;
                                                c.S0 = (uint)((int)c.S0 >> 15);
                                                c.V1 = c.S0 << 1;
                                                c.V1 = c.V1 + c.T0;
                                                c.A1 = c.V1 + c.A1;
                                                c.V1 = c.V1 + c.V0;
                                                c.A2 = (uint)(short)m.ReadU16(c.A1);
                                                c.A3 = (uint)(short)m.ReadU16(c.V1);
                                                c.A1 = c.S2;
                                                m.WriteU32(c.SP + 16u, c.FP);
                                                m.WriteU32(c.SP + 20u, c.T1);
                                                c.RA = 2147750564u;
                                                func_8003EB48(c, m);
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
                                                // Shared tail: V0 holds the slot address and V1 the
                                                // incremented counter, and T0 holds the code being
                                                // recorded.
                                                L_RecordT0: ;
                                                m.WriteU32(c.V0 + 40u, c.T0);
                                                m.WriteU32(c.S5 + 56u, c.V1);
                                                continue;
                                                L_Choice10: ;
                                                c.A0 = c.S6;
                                                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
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
                                                // L_Choice10: the threshold is byte S5+23, halved
                                                // per recorded 10. The count is the halfword at
                                                // 2148204544-20116 + SP+120.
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
                                                c.RA = 2147750732u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    continue;
                                                }
                                                c.T1 = m.ReadU32(c.SP + 120u);
                                                c.V0 = 2148204544u;
                                                c.V0 = c.V0 - 20116u;
                                                c.V0 = c.T1 + c.V0;
                                                c.S0 = (uint)(short)m.ReadU16(c.V0);
                                                c.RA = 2147750776u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 32767u;
                                                product = (long)(int)c.S0 * (long)(int)c.V0;
                                                c.LO = (uint)product;
                                                c.HI = (uint)(product >> 32);
                                                // The byte offset is i*2 + 8*SP+116. SP+116 grows by
                                                // 25 per pass, so the per-pass stride here is 200
                                                // bytes. The arrays at 2148401152-29080 and -24680
                                                // supply A2 and A3, and success ends selection and
                                                // records code 10.
                                                c.A1 = 2148401152u;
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
                                                c.V0 = 2148401152u;
                                                c.V0 = c.V0 - 24680u;
                                                c.V1 = c.V1 + c.V0;
                                                c.A2 = (uint)(short)m.ReadU16(c.A1);
                                                c.A3 = (uint)(short)m.ReadU16(c.V1);
                                                c.A1 = c.S2;
                                                m.WriteU32(c.SP + 16u, c.FP);
                                                m.WriteU32(c.SP + 20u, c.T1);
                                                c.RA = 2147750864u;
                                                func_8003EB48(c, m);
                                                if (c.V0 == 0u) {
                                                    continue;
                                                }
                                                c.S3 = 0u;
                                                m.WriteU16(c.S2 + 1502u, (ushort)0);
                                                c.V0 = m.ReadU32(c.S5 + 56u);
                                                c.A0 = 10u;
                                                // L_RecordA0 expects V0 to hold the counter before
                                                // the increment and A0 the code. Codes 5, 6 and 10
                                                // use it.
                                                L_RecordA0: ;
                                                c.V1 = c.V0 & 3u;
                                                c.V0 = c.V0 + 1u;
                                                c.V1 = c.V1 << 2;
                                                c.V1 = c.S5 + c.V1;
                                                m.WriteU32(c.V1 + 40u, c.A0);
                                                m.WriteU32(c.S5 + 56u, c.V0);
                                                continue;
                                                L_Choice11: ;
                                                c.A0 = c.S6;
                                                c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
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
                                                // L_Choice11: the threshold is byte S5+24, halved
                                                // per recorded 11. Success redistributes the
                                                // +1518/+1520/+1522 halfwords according to the flag
                                                // byte at SP+104.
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
                                                c.RA = 2147751036u;
                                                func_8003246C(c, m);
                                                c.V0 = c.V0 & 255u;
                                                c.V0 = (uint)((int)c.V0 < (int)c.S0 ? 1 : 0);
                                                if (c.V0 == 0u) {
                                                    continue;
                                                }
                                                // Bits 1, 2 and 4 move the whole value of +1518,
                                                // +1520 and +1522 respectively into A0 and zero that
                                                // field. A3, A2 and A1 remember which of those bits
                                                // were set, for the write-back below.
                                                c.T0 = (uint)m.ReadU8(c.SP + 104u);
                                                c.A3 = c.T0 & 1u;
                                                if (c.A3 == 0u) {
                                                    c.A0 = 0u;
                                                } else {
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
                                                // Bits 8, 16 and 32 set +1518, +1520 and +1522 to
                                                // 5120, 7680 and 10240, and add the old value minus
                                                // the cap to A0. That amount is negative when the
                                                // field was below its cap.
                                                c.T1 = (uint)m.ReadU8(c.SP + 104u);
                                                c.V0 = c.T1 & 8u;
                                                if (c.V0 == 0u) {
                                                    c.V0 = 5120u;
                                                } else {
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
                                                } else {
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
                                                } else {
                                                    c.V0 = 10240u;
                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1522u);
                                                    m.WriteU16(c.S2 + 1522u, (ushort)c.V0);
                                                    c.A0 = c.A0 + c.V1;
                                                    c.A0 = c.A0 - 10240u;
                                                }
                                                // A non-zero A0 goes to one source field, chosen in
                                                // the priority +1522, +1520, +1518. For example,
                                                // with flags 12, +1518=4000 and +1522=2000: A0
                                                // becomes 2000 and +1522 becomes 0. Bit 8 then sets
                                                // +1518 to 5120, making A0 880, which goes back to
                                                // +1522, so the total of 6000 is kept.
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
                                                // Each field is finally clamped from above to 5120,
                                                // 7680 and 10240, and S3 is zeroed so selection
                                                // ends.
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                                                c.V0 = (uint)((int)c.V0 < 5121 ? 1 : 0);
                                                if (c.V0 != 0u) {
                                                    c.V0 = 5120u;
                                                } else {
                                                    c.V0 = 5120u;
                                                    m.WriteU16(c.S2 + 1518u, (ushort)c.V0);
                                                }
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1520u);
                                                c.V0 = (uint)((int)c.V0 < 7681 ? 1 : 0);
                                                if (c.V0 != 0u) {
                                                    c.V0 = 7680u;
                                                } else {
                                                    c.V0 = 7680u;
                                                    m.WriteU16(c.S2 + 1520u, (ushort)c.V0);
                                                }
                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1522u);
                                                c.V0 = (uint)((int)c.V0 < 10241 ? 1 : 0);
                                                if (c.V0 != 0u) {
                                                    c.S3 = 0u;
                                                    continue;
                                                }
                                                c.S3 = 0u;
                                                c.V0 = 10240u;
                                                m.WriteU16(c.S2 + 1522u, (ushort)c.V0);
                                                continue;
                                                // L_Choice8: when S2+144 has neither its 2 bit nor
                                                // bit 131072, only S3 is decremented. The drawn code
                                                // stays in the list, and another draw follows.
                                                L_Choice8: ;
                                                c.V1 = 131072u;
                                                c.V0 = m.ReadU32(c.S2 + 144u);
                                                c.V1 = c.V1 | 2u;
                                                c.V0 = c.V0 & c.V1;
                                                if (c.V0 == 0u) {
                                                    c.S3 = c.S3 - 1u;
                                                } else {
                                                    c.S3 = c.S3 - 1u;
                                                    // Otherwise S4 takes the +16 halfword, a non-zero
                                                    // +1354 halfword is decremented, and S1 gets
                                                    // func_8001DD34 for (0,0) against this record's
                                                    // +8/+12. A2 becomes 1 when this record's +8 is
                                                    // below the other's and uint.MaxValue (-1)
                                                    // otherwise.
                                                    c.S4 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1354u);
                                                    c.V1 = (uint)m.ReadU16(c.S2 + 1354u);
                                                    if (c.V0 == 0u) {
                                                        c.V0 = c.V1 - 1u;
                                                    } else {
                                                        c.V0 = c.V1 - 1u;
                                                        m.WriteU16(c.S2 + 1354u, (ushort)c.V0);
                                                    }
                                                    c.A0 = 0u;
                                                    c.A2 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                                    c.A3 = (uint)(short)m.ReadU16(c.S2 + 12u);
                                                    c.A1 = c.A0;
                                                    c.RA = 2147751468u;
                                                    func_8001DD34(c, m);
                                                    c.S1 = c.V0;
                                                    c.T1 = 2148204544u;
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
                                                    if (c.V0 == 0u) {
                                                        c.A2 = uint.MaxValue;
                                                    } else {
                                                        c.A2 = uint.MaxValue;
                                                        c.A2 = 1u;
                                                    }
                                                    // With bit 131072 of +144 set, the branch below runs
                                                    // under three conditions. +8 minus the halfword at
                                                    // 2148335616+28320 must be below 1100 minus +10.
                                                    // Neither bit of 3145728 (bits 20 and 21) may be set
                                                    // in +144. The state must not be 6.
                                                    c.A1 = m.ReadU32(c.S2 + 144u);
                                                    c.V0 = 131072u;
                                                    c.V0 = c.A1 & c.V0;
                                                    if (c.V0 == 0u) {
                                                        c.V0 = 2148335616u;
                                                    } else {
                                                        c.V0 = 2148335616u;
                                                        c.V1 = (uint)(short)m.ReadU16(c.V0 + 28320u);
                                                        c.V1 = c.A0 - c.V1;
                                                        c.A0 = (uint)(short)m.ReadU16(c.S2 + 10u);
                                                        c.V0 = 1100u;
                                                        c.V0 = c.V0 - c.A0;
                                                        c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0);
                                                        if (c.V1 == 0u) {
                                                            c.V0 = 3145728u;
                                                        } else {
                                                            c.V0 = 3145728u;
                                                            c.V0 = c.A1 & c.V0;
                                                            if (c.V0 != 0u) {
                                                                c.V0 = 6u;
                                                            } else {
                                                                c.V0 = 6u;
                                                                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                                                                if (c.V1 != c.V0) {
                                                                    // Sets +32 to -A2*64 when FP is under the S5+2
                                                                    // halfword. Otherwise it sets A2*64 when FP is above
                                                                    // half of the S5+4 halfword, halved toward zero by
                                                                    // adding the sign bit before the shift (-5 becomes
                                                                    // -2). Failing both, a zero +1354 clears +32 and
                                                                    // reloads +1354 with 30.
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 2u);
                                                                    c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = 0u - c.A2;
                                                                    } else {
                                                                        c.V0 = 0u - c.A2;
                                                                        c.V0 = c.V0 << 6;
                                                                        m.WriteU16(c.S2 + 32u, (ushort)c.V0);
                                                                        goto L_AirDrift;
                                                                    }
                                                                    c.V0 = (uint)m.ReadU16(c.S5 + 4u);
                                                                    c.V0 = c.V0 << 16;
                                                                    c.V1 = (uint)((int)c.V0 >> 16);
                                                                    c.V0 = c.V0 >> 31;
                                                                    c.V1 = c.V1 + c.V0;
                                                                    c.V1 = (uint)((int)c.V1 >> 1);
                                                                    c.V1 = (uint)((int)c.V1 < (int)c.FP ? 1 : 0);
                                                                    if (c.V1 == 0u) {
                                                                        c.V0 = c.A2 << 6;
                                                                    } else {
                                                                        c.V0 = c.A2 << 6;
                                                                        m.WriteU16(c.S2 + 32u, (ushort)c.V0);
                                                                        goto L_AirDrift;
                                                                    }
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1354u);
                                                                    if (c.V0 != 0u) {
                                                                        c.V0 = 30u;
                                                                    } else {
                                                                        c.V0 = 30u;
                                                                        m.WriteU16(c.S2 + 32u, (ushort)0);
                                                                        m.WriteU16(c.S2 + 1354u, (ushort)c.V0);
                                                                    }
                                                                    L_AirDrift: ;
                                                                    // Unless SP+112 is under 601, the +34 halfword then
                                                                    // rises by 32, capped at 64, when this record's +10
                                                                    // is below the other's, and falls by 32 when it is
                                                                    // above. Every exit continues the selection loop
                                                                    // without clearing S3.
                                                                    c.T0 = m.ReadU32(c.SP + 112u);
                                                                    c.V0 = (uint)((int)c.T0 < 601 ? 1 : 0);
                                                                    if (c.V0 != 0u) {
                                                                        c.T0 = 2148204544u;
                                                                        continue;
                                                                    }
                                                                    c.T0 = 2148204544u;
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
                                                                    c.V0 = (uint)((int)c.V1 < (int)c.A0 ? 1 : 0);
                                                                    if (c.V0 == 0u) {
                                                                        c.V0 = (uint)((int)c.A0 < (int)c.V1 ? 1 : 0);
                                                                    } else {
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
                                                    // When that branch does not apply, state 3 keeps the
                                                    // +370 halfword as S4, sets S1 to 3 and goes to
                                                    // L_MoveApply.
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1052u);
                                                    c.T1 = 3u;
                                                    if (c.V0 != c.T1) {
                                                        c.V0 = (uint)((int)c.S1 < 1201 ? 1 : 0);
                                                    } else {
                                                        c.V0 = (uint)((int)c.S1 < 1201 ? 1 : 0);
                                                        c.S4 = (uint)(short)m.ReadU16(c.S2 + 370u);
                                                        c.S1 = c.T1;
                                                        goto L_MoveApply;
                                                    }
                                                    // When S1 is 1201 or more, the same call is made for
                                                    // the other record. If that result is smaller than
                                                    // S1 and the call between the two records gives
                                                    // under 800, control goes to L_Circle. In every
                                                    // other case +1354 decides: zero goes to L_Approach
                                                    // and non-zero to L_Circle.
                                                    if (c.V0 != 0u) {
                                                        c.A0 = 0u;
                                                    } else {
                                                        c.A0 = 0u;
                                                        c.T1 = 2148204544u;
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
                                                        c.RA = 2147752020u;
                                                        func_8001DD34(c, m);
                                                        c.V0 = (uint)((int)c.V0 < (int)c.S1 ? 1 : 0);
                                                        if (c.V0 != 0u) {
                                                            c.A0 = (uint)(short)m.ReadU16(c.S0 + 8u);
                                                            c.A1 = (uint)(short)m.ReadU16(c.S0 + 12u);
                                                            c.A2 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                                            c.A3 = (uint)(short)m.ReadU16(c.S2 + 12u);
                                                            c.RA = 2147752056u;
                                                            func_8001DD34(c, m);
                                                            c.V0 = (uint)((int)c.V0 < 800 ? 1 : 0);
                                                            if (c.V0 != 0u) {
                                                                goto L_Circle;
                                                            }
                                                        }
                                                    }
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1354u);
                                                    if (c.V0 == 0u) {
                                                        c.T0 = 2148204544u;
                                                        goto L_Approach;
                                                    }
                                                    c.T0 = 2148204544u;
                                                    L_Circle: ;
                                                    // L_Circle: a non-zero +1354 keeps the +370 halfword
                                                    // in S4 with S1=1. At zero, +1354 is reloaded with
                                                    // 30, and the larger of the absolute +8 and +12 gaps
                                                    // between the records picks S4 and a code for +1356.
                                                    // S1 stays 1 on every path out.
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1354u);
                                                    if (c.V0 == 0u) {
                                                        c.S1 = 1u;
                                                    } else {
                                                        c.S1 = 1u;
                                                        c.S4 = (uint)(short)m.ReadU16(c.S2 + 370u);
                                                        goto L_CircleTurn;
                                                    }
                                                    c.V0 = 30u;
                                                    c.T1 = 2148204544u;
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
                                                    // If the +12 gap is strictly larger: an other +8
                                                    // above 0 gives +1356=1 and S4 1224 or 824.
                                                    // Otherwise +1356=2 and S4 is -1224 or -824. The
                                                    // first value of each pair applies when this
                                                    // record's +12 is below the other's.
                                                    c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                                    if (c.V0 != 0u) {
                                                        if ((int)c.A0 <= 0) {
                                                            c.T0 = 2u;
                                                        } else {
                                                            c.T0 = 2u;
                                                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 12u);
                                                            m.WriteU16(c.S2 + 1356u, (ushort)c.S1);
                                                            c.V1 = (uint)(short)m.ReadU16(c.A1 + 12u);
                                                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                                            if (c.V0 == 0u) {
                                                                c.S4 = 824u;
                                                                goto L_StoreHeading;
                                                            }
                                                            c.S4 = 824u;
                                                            c.S4 = 1224u;
                                                            goto L_StoreHeading;
                                                        }
                                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 12u);
                                                        m.WriteU16(c.S2 + 1356u, (ushort)c.T0);
                                                        c.V1 = (uint)(short)m.ReadU16(c.A1 + 12u);
                                                        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                                        if (c.V0 == 0u) {
                                                            c.S4 = 4294966472u;
                                                        } else {
                                                            c.S4 = 4294966472u;
                                                            c.S4 = 4294966072u;
                                                        }
                                                    } else {
                                                        // If the +8 gap is at least as large: an other +12
                                                        // above 0 gives +1356=3 and S4 -200 or 200.
                                                        // Otherwise +1356=4 and S4 is 2248 or 1848. The
                                                        // first value of each pair applies when this
                                                        // record's +8 is below the other's.
                                                        if ((int)c.A2 <= 0) {
                                                            c.T1 = 3u;
                                                        } else {
                                                            c.T1 = 3u;
                                                            c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                                            m.WriteU16(c.S2 + 1356u, (ushort)c.T1);
                                                            c.V1 = (uint)(short)m.ReadU16(c.A1 + 8u);
                                                            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                                            if (c.V0 != 0u) {
                                                                c.S4 = 4294967096u;
                                                                goto L_StoreHeading;
                                                            }
                                                            c.S4 = 4294967096u;
                                                            c.S4 = 200u;
                                                            goto L_StoreHeading;
                                                        }
                                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 8u);
                                                        c.T0 = 4u;
                                                        m.WriteU16(c.S2 + 1356u, (ushort)c.T0);
                                                        c.V1 = (uint)(short)m.ReadU16(c.A1 + 8u);
                                                        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                                        if (c.V0 == 0u) {
                                                            c.S4 = 1848u;
                                                        } else {
                                                            c.S4 = 1848u;
                                                            c.S4 = 2248u;
                                                        }
                                                    }
                                                    // S4 is stored to +370. L_CircleTurn then buckets
                                                    // func_80036ABC(+16, S4) into +374 with the same
                                                    // four ranges as L_Face and goes to L_MoveApply.
                                                    L_StoreHeading: ;
                                                    m.WriteU16(c.S2 + 370u, (ushort)c.S4);
                                                    L_CircleTurn: ;
                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                                    c.A1 = c.S4;
                                                    c.RA = 2147752404u;
                                                    func_80036ABC(c, m);
                                                    c.V1 = c.V0;
                                                    c.V0 = c.V1 - 513u;
                                                    c.V0 = (uint)(c.V0 < 1023u ? 1 : 0);
                                                    if (c.V0 == 0u) {
                                                        c.T1 = 3u;
                                                    } else {
                                                        c.T1 = 3u;
                                                        m.WriteU16(c.S2 + 374u, (ushort)c.T1);
                                                        goto L_MoveApply;
                                                    }
                                                    c.V0 = (uint)((int)c.V1 < -512 ? 1 : 0);
                                                    if (c.V0 == 0u) {
                                                        c.V0 = (uint)((int)c.V1 < -1535 ? 1 : 0);
                                                    } else {
                                                        c.V0 = (uint)((int)c.V1 < -1535 ? 1 : 0);
                                                        if (c.V0 != 0u) {
                                                            c.V0 = c.V1 + 511u;
                                                            goto L_CircleRange;
                                                        }
                                                        c.V0 = c.V1 + 511u;
                                                        c.T0 = 4u;
                                                        m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                                                        goto L_MoveApply;
                                                    }
                                                    c.V0 = c.V1 + 511u;
                                                    L_CircleRange: ;
                                                    c.V0 = (uint)(c.V0 < 1023u ? 1 : 0);
                                                    if (c.V0 == 0u) {
                                                        c.T1 = 2u;
                                                    } else {
                                                        c.T1 = 2u;
                                                        m.WriteU16(c.S2 + 374u, (ushort)c.T1);
                                                        goto L_MoveApply;
                                                    }
                                                    c.T0 = 1u;
                                                    m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                                                    goto L_MoveApply;
                                                    L_Approach: ;
                                                    // L_Approach: the other record's state must be 6,
                                                    // its pointer-table flags at +36 must have bit 64,
                                                    // and |func_80036ABC(S4, other +16)| must be 1901 or
                                                    // more. When all hold, this record picks a side:
                                                    // S1=3, and +374 becomes 3 with S4 = +16 minus 800,
                                                    // or 4 with S4 = +16 plus 800.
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
                                                        c.V1 = 2148270080u;
                                                    } else {
                                                        c.V1 = 2148270080u;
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
                                                            c.RA = 2147752616u;
                                                            func_80036ABC(c, m);
                                                            if ((int)c.V0 < 0) {
                                                                c.V0 = 0u - c.V0;
                                                            }
                                                            c.V0 = (uint)((int)c.V0 < 1901 ? 1 : 0);
                                                            if (c.V0 != 0u) {
                                                                c.S1 = 3u;
                                                            } else {
                                                                c.S1 = 3u;
                                                                // If byte +1436 is already 3, the side is taken from
                                                                // byte +1437. Otherwise (r&15) below 7 chooses side
                                                                // 3, which is 7 of the 16 values, and the choice is
                                                                // saved in +1437.
                                                                c.V0 = (uint)m.ReadU8(c.S2 + 1436u);
                                                                if (c.V0 != c.S1) {
                                                                    c.RA = 2147752664u;
                                                                    func_8003246C(c, m);
                                                                    c.V0 = c.V0 & 15u;
                                                                    c.V0 = (uint)((int)c.V0 < 7 ? 1 : 0);
                                                                    if (c.V0 == 0u) {
                                                                        c.T1 = c.S1;
                                                                    } else {
                                                                        c.T1 = c.S1;
                                                                        c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                                                        m.WriteU16(c.S2 + 374u, (ushort)c.S1);
                                                                        m.WriteU8(c.S2 + 1437u, (byte)c.T1);
                                                                        c.S4 = c.V0 - 800u;
                                                                        goto L_StoreMoveHeading;
                                                                    }
                                                                    c.T0 = 4u;
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                                                    c.T1 = c.T0;
                                                                    m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                                                                    m.WriteU8(c.S2 + 1437u, (byte)c.T1);
                                                                    c.S4 = c.V0 + 800u;
                                                                    goto L_StoreMoveHeading;
                                                                }
                                                                c.V0 = (uint)m.ReadU8(c.S2 + 1437u);
                                                                if (c.V0 != c.S1) {
                                                                    c.T0 = 4u;
                                                                } else {
                                                                    c.T0 = 4u;
                                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                                                    m.WriteU16(c.S2 + 374u, (ushort)c.S1);
                                                                    c.S4 = c.V0 - 800u;
                                                                    goto L_StoreMoveHeading;
                                                                }
                                                                c.V0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                                                m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                                                                c.S4 = c.V0 + 800u;
                                                                goto L_StoreMoveHeading;
                                                            }
                                                        }
                                                    }
                                                    // States 0, 1 and 3 continue from here. Any other
                                                    // state ends selection with S3=0 and moves nothing.
                                                    // States 0 and 1 keep S3 until the removal at the
                                                    // end of L_MoveApply zeroes it.
                                                    c.V1 = (uint)m.ReadU16(c.S2 + 1052u);
                                                    c.V0 = (uint)(c.V1 < 2u ? 1 : 0);
                                                    if (c.V0 != 0u) {
                                                        c.V0 = c.V1 << 16;
                                                    } else {
                                                        c.V0 = c.V1 << 16;
                                                        c.V0 = (uint)((int)c.V0 >> 16);
                                                        c.T1 = 3u;
                                                        if (c.V0 != c.T1) {
                                                            c.S3 = 0u;
                                                            continue;
                                                        }
                                                        c.S3 = 0u;
                                                    }
                                                    // S1 becomes 0 and control goes straight to
                                                    // L_MoveApply when the other index at SP+84 is
                                                    // uint.MaxValue or the 1 bit of +144 is set.
                                                    c.T0 = m.ReadU32(c.SP + 84u);
                                                    c.V0 = uint.MaxValue;
                                                    if (c.T0 == c.V0) {
                                                        c.S1 = 0u;
                                                        goto L_MoveApply;
                                                    }
                                                    c.S1 = 0u;
                                                    c.V0 = m.ReadU32(c.S2 + 144u);
                                                    c.V0 = c.V0 & 1u;
                                                    if (c.V0 != 0u) {
                                                        goto L_MoveApply;
                                                    }
                                                    // GP+3508 is a countdown. While it stays non-zero
                                                    // after decrementing, the stored +1192 offset is
                                                    // kept. At zero a new offset is drawn as (S5+4 -
                                                    // S5+2)*(r&65535)>>16; for example, a span of 800
                                                    // and r=32768 give 400.
                                                    c.V0 = m.ReadU32(c.GP + 3508u);
                                                    if (c.V0 == 0u) {
                                                        c.V0 = c.V0 - 1u;
                                                    } else {
                                                        c.V0 = c.V0 - 1u;
                                                        m.WriteU32(c.GP + 3508u, c.V0);
                                                        if (c.V0 != 0u) {
                                                            c.A0 = 2148139008u;
                                                            goto L_SpacingTarget;
                                                        }
                                                        c.A0 = 2148139008u;
                                                    }
                                                    c.V1 = (uint)(short)m.ReadU16(c.S5 + 4u);
                                                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 2u);
                                                    c.S1 = c.V1 - c.V0;
                                                    c.RA = 2147752892u;
                                                    func_8003246C(c, m);
                                                    c.V0 = c.V0 & 65535u;
                                                    product = (long)(int)c.S1 * (long)(int)c.V0;
                                                    c.LO = (uint)product;
                                                    c.HI = (uint)(product >> 32);
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1192u);
                                                    c.T0 = c.LO;
                                                    c.S1 = (uint)((int)c.T0 >> 16);
                                                    c.V0 = c.S1 - c.V0;
                                                    if ((int)c.V0 < 0) {
                                                        c.V0 = 0u - c.V0;
                                                    }
                                                    // The new offset replaces +1192 only when it differs
                                                    // from the old one by more than 300. When it does,
                                                    // the countdown restarts at 15 and +1502 is set to
                                                    // 1.
                                                    c.V0 = (uint)((int)c.V0 < 301 ? 1 : 0);
                                                    if (c.V0 != 0u) {
                                                        c.A0 = 2148139008u;
                                                    } else {
                                                        c.A0 = 2148139008u;
                                                        c.V0 = 15u;
                                                        c.T1 = 1u;
                                                        m.WriteU32(c.GP + 3508u, c.V0);
                                                        m.WriteU16(c.S2 + 1192u, (ushort)c.S1);
                                                        m.WriteU16(c.S2 + 1502u, (ushort)c.T1);
                                                    }
                                                    L_SpacingTarget: ;
                                                    // S0+116 works out to 2148139008-6360, the same word
                                                    // read at L_LastDistance and written at L_MoveApply.
                                                    // It is set to the S5+2 halfword plus the +1192
                                                    // offset; call this target T.
                                                    c.S0 = c.A0 - 6476u;
                                                    c.V0 = (uint)(short)m.ReadU16(c.S5 + 2u);
                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1192u);
                                                    c.T1 = 2148204544u;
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
                                                    // If the other record's +144 has bit 4, T is instead
                                                    // S5+6 plus the +1194 offset. That offset is redrawn
                                                    // as (S5+8 - S5+6)*(r&65535)>>16 only when (r&1023)
                                                    // is below the S5+12 halfword.
                                                    c.V0 = m.ReadU32(c.V0 + 144u);
                                                    c.V0 = c.V0 & 4u;
                                                    if (c.V0 != 0u) {
                                                        c.V0 = (uint)(short)m.ReadU16(c.S5 + 6u);
                                                        m.WriteU32(c.S0 + 116u, c.V0);
                                                        c.RA = 2147753060u;
                                                        func_8003246C(c, m);
                                                        c.V1 = (uint)(short)m.ReadU16(c.S5 + 12u);
                                                        c.V0 = c.V0 & 1023u;
                                                        c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
                                                        if (c.V0 != 0u) {
                                                            c.V1 = (uint)(short)m.ReadU16(c.S5 + 8u);
                                                            c.V0 = (uint)(short)m.ReadU16(c.S5 + 6u);
                                                            c.S1 = c.V1 - c.V0;
                                                            c.RA = 2147753096u;
                                                            func_8003246C(c, m);
                                                            c.V0 = c.V0 & 65535u;
                                                            product = (long)(int)c.S1 * (long)(int)c.V0;
                                                            c.LO = (uint)product;
                                                            c.HI = (uint)(product >> 32);
                                                            c.T0 = c.LO;
                                                            c.V0 = (uint)((int)c.T0 >> 16);
                                                            m.WriteU16(c.S2 + 1194u, (ushort)c.V0);
                                                        }
                                                        c.V1 = (uint)(short)m.ReadU16(c.S2 + 1194u);
                                                        c.V0 = m.ReadU32(c.S0 + 116u);
                                                        c.V0 = c.V0 + c.V1;
                                                        m.WriteU32(c.S0 + 116u, c.V0);
                                                    }
                                                    // S1 starts as byte +1436 when the other record's
                                                    // state is 1, and as 0 otherwise. A non-zero +1190
                                                    // halfword goes straight to L_MoveApply with that
                                                    // S1.
                                                    c.T1 = m.ReadU32(c.SP + 88u);
                                                    c.V0 = (uint)(short)m.ReadU16(c.T1 + 1052u);
                                                    c.T0 = 1u;
                                                    if (c.V0 != c.T0) {
                                                        c.S1 = 0u;
                                                    } else {
                                                        c.S1 = 0u;
                                                        c.S1 = (uint)m.ReadU8(c.S2 + 1436u);
                                                    }
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1190u);
                                                    if (c.V0 != 0u) {
                                                        c.V0 = 2148139008u;
                                                        goto L_MoveApply;
                                                    }
                                                    // FP below T-800, or below T-100 while byte +1436 is
                                                    // 1, takes the branch just below. FP at or above
                                                    // T-100 goes to L_FarCheck. Any other FP below T-100
                                                    // goes to L_FarTest.
                                                    c.V0 = 2148139008u;
                                                    c.S0 = c.V0 - 6476u;
                                                    c.V1 = m.ReadU32(c.S0 + 116u);
                                                    c.V0 = c.V1 - 800u;
                                                    c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                                                    if (c.V0 != 0u) {
                                                        c.V0 = c.V1 - 100u;
                                                    } else {
                                                        c.V0 = c.V1 - 100u;
                                                        c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                                                        if (c.V0 == 0u) {
                                                            c.T1 = 1u;
                                                            goto L_FarCheck;
                                                        }
                                                        c.T1 = 1u;
                                                        c.V0 = (uint)m.ReadU8(c.S2 + 1436u);
                                                        if (c.V0 != c.T1) {
                                                            c.V0 = (uint)((int)c.FP < 1501 ? 1 : 0);
                                                            goto L_FarTest;
                                                        }
                                                        c.V0 = (uint)((int)c.FP < 1501 ? 1 : 0);
                                                    }
                                                    // This branch sets S1=1 and adds 2048 to S4, while
                                                    // func_80036ABC still receives the old S4. A result
                                                    // in -3071..-1025 sets +374 to 2 and moves on; the
                                                    // range is one unsigned test, V0+3071 < 2047. Any
                                                    // other result sets +374 to 1.
                                                    c.S1 = 1u;
                                                    c.A0 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                                    c.A1 = c.S4;
                                                    c.S4 = c.S4 + 2048u;
                                                    c.RA = 2147753256u;
                                                    func_80036ABC(c, m);
                                                    c.V0 = c.V0 + 3071u;
                                                    c.V0 = (uint)(c.V0 < 2047u ? 1 : 0);
                                                    if (c.V0 == 0u) {
                                                        c.T0 = 2u;
                                                    } else {
                                                        c.T0 = 2u;
                                                        m.WriteU16(c.S2 + 374u, (ushort)c.T0);
                                                        goto L_MoveApply;
                                                    }
                                                    m.WriteU16(c.S2 + 374u, (ushort)c.S1);
                                                    // FP more than 1000 below T also sets S1 to 3 and
                                                    // stores the shifted S4 to +370. A non-zero return
                                                    // from func_80042E40(index, 100) resets S1 to 0.
                                                    c.V0 = m.ReadU32(c.S0 + 116u);
                                                    c.V0 = c.V0 - 1000u;
                                                    c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                                                    if (c.V0 != 0u) {
                                                        c.S1 = 3u;
                                                        m.WriteU16(c.S2 + 370u, (ushort)c.S4);
                                                    }
                                                    c.A0 = m.ReadU32(c.SP + 80u);
                                                    c.A1 = 100u;
                                                    c.RA = 2147753328u;
                                                    func_80042E40(c, m);
                                                    if (c.V0 == 0u) {
                                                        goto L_MoveApply;
                                                    }
                                                    c.S1 = 0u;
                                                    goto L_MoveApply;
                                                    L_FarCheck: ;
                                                    // L_FarCheck and L_FarTest: with FP at 1501 or more
                                                    // and a positive word at +324, S1 becomes 3, S4
                                                    // takes +16, +374 becomes 2, and S4 is stored to
                                                    // +370. Otherwise L_LastDistance decides.
                                                    c.V0 = (uint)((int)c.FP < 1501 ? 1 : 0);
                                                    L_FarTest: ;
                                                    if (c.V0 != 0u) {
                                                        c.V0 = 2148139008u;
                                                        goto L_LastDistance;
                                                    }
                                                    c.V0 = 2148139008u;
                                                    c.V0 = m.ReadU32(c.S2 + 324u);
                                                    if ((int)c.V0 <= 0) {
                                                        c.T1 = 2u;
                                                        goto L_LastDistanceBase;
                                                    }
                                                    c.T1 = 2u;
                                                    c.S1 = 3u;
                                                    c.S4 = (uint)(short)m.ReadU16(c.S2 + 16u);
                                                    m.WriteU16(c.S2 + 374u, (ushort)c.T1);
                                                    L_StoreMoveHeading: ;
                                                    m.WriteU16(c.S2 + 370u, (ushort)c.S4);
                                                    goto L_MoveApply;
                                                    L_LastDistanceBase: ;
                                                    c.V0 = 2148139008u;
                                                    L_LastDistance: ;
                                                    // L_LastDistance reads the word at 2148139008-6360
                                                    // as T. Any FP above T+100 reaches L_MoveForward and
                                                    // sets S1=1; the T+800 test with byte +1436 only
                                                    // picks which jump gets there. Otherwise S1 keeps
                                                    // its value.
                                                    c.V1 = m.ReadU32(c.V0 - 6360u);
                                                    c.V0 = c.V1 + 800u;
                                                    c.V0 = (uint)((int)c.V0 < (int)c.FP ? 1 : 0);
                                                    if (c.V0 == 0u) {
                                                        c.T0 = 1u;
                                                    } else {
                                                        c.T0 = 1u;
                                                        c.V0 = (uint)m.ReadU8(c.S2 + 1436u);
                                                        if (c.V0 != c.T0) {
                                                            goto L_MoveForward;
                                                        }
                                                    }
                                                    c.V0 = c.V1 + 100u;
                                                    c.V0 = (uint)((int)c.V0 < (int)c.FP ? 1 : 0);
                                                    if (c.V0 == 0u) {
                                                        goto L_MoveApply;
                                                    }
                                                    L_MoveForward: ;
                                                    c.S1 = 1u;
                                                    L_MoveApply: ;
                                                    // L_MoveApply: when FP lies within 500 of the +1192
                                                    // offset, inclusive, and the other record's state is
                                                    // 1, S1 is forced to 0. An S1 of 0 clears +1502, and
                                                    // a zero +1502 makes the word at 2148139008-6360
                                                    // take FP.
                                                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1192u);
                                                    c.V0 = c.V1 - 500u;
                                                    c.V0 = (uint)((int)c.FP < (int)c.V0 ? 1 : 0);
                                                    if (c.V0 != 0u) {
                                                        c.V0 = c.V1 + 500u;
                                                    } else {
                                                        c.V0 = c.V1 + 500u;
                                                        c.V0 = (uint)((int)c.V0 < (int)c.FP ? 1 : 0);
                                                        if (c.V0 != 0u) {
                                                            c.T0 = 1u;
                                                        } else {
                                                            c.T0 = 1u;
                                                            c.T1 = m.ReadU32(c.SP + 88u);
                                                            c.V0 = (uint)(short)m.ReadU16(c.T1 + 1052u);
                                                            if (c.V0 == c.T0) {
                                                                c.S1 = 0u;
                                                            }
                                                        }
                                                    }
                                                    if (c.S1 == 0u) {
                                                        m.WriteU16(c.S2 + 1502u, (ushort)0);
                                                    }
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 1502u);
                                                    if (c.V0 != 0u) {
                                                        c.A1 = c.S2;
                                                    } else {
                                                        c.A1 = c.S2;
                                                        c.V0 = 2148139008u;
                                                        m.WriteU32(c.V0 - 6360u, c.FP);
                                                    }
                                                    // S1 is saved to byte +1436 and passed to
                                                    // func_8003D15C with the index, the record and A3=0.
                                                    // S4 is stored to +352.
                                                    c.A2 = c.S1;
                                                    c.A0 = m.ReadU32(c.SP + 80u);
                                                    c.A3 = 0u;
                                                    m.WriteU8(c.S2 + 1436u, (byte)c.S1);
                                                    c.RA = 2147753576u;
                                                    func_8003D15C(c, m);
                                                    // func_8003D748 gets the record and its +52 word.
                                                    // Its result S0 times rsin(S4), negated and shifted
                                                    // right 12, is the step V1, forced to 0 when S1 is
                                                    // 0. For S0=100 and a returned 2048, the step is
                                                    // -204800>>12 = -50.
                                                    c.A1 = m.ReadU32(c.S2 + 52u);
                                                    c.A0 = c.S2;
                                                    m.WriteU16(c.S2 + 352u, (ushort)c.S4);
                                                    c.RA = 2147753592u;
                                                    func_8003D748(c, m);
                                                    c.A0 = c.S4;
                                                    c.S0 = c.V0;
                                                    c.RA = 2147753604u;
                                                    rsin(c, m);
                                                    product = (long)(int)c.S0 * (long)(int)c.V0;
                                                    c.LO = (uint)product;
                                                    c.HI = (uint)(product >> 32);
                                                    c.T0 = c.LO;
                                                    c.V0 = 0u - c.T0;
                                                    if (c.S1 != 0u) {
                                                        c.V1 = (uint)((int)c.V0 >> 12);
                                                    } else {
                                                        c.V1 = (uint)((int)c.V0 >> 12);
                                                        c.V1 = 0u;
                                                    }
                                                    // The step is stored to +32 only when the +10
                                                    // halfword is non-zero, but it is always added to
                                                    // +8.
                                                    c.V0 = (uint)(short)m.ReadU16(c.S2 + 10u);
                                                    if (c.V0 != 0u) {
                                                        m.WriteU16(c.S2 + 32u, (ushort)c.V1);
                                                    }
                                                    c.V0 = (uint)m.ReadU16(c.S2 + 8u);
                                                    // The drawn entry is removed and S3 is zeroed, which
                                                    // ends selection for this pass.
                                                    c.A0 = c.S6;
                                                    c.V0 = c.V0 + c.V1;
                                                    m.WriteU16(c.S2 + 8u, (ushort)c.V0);
                                                    c.V0 = (uint)((int)c.A0 < 11 ? 1 : 0);
                                                    if (c.V0 == 0u) {
                                                        c.S3 = 0u;
                                                    } else {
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
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // L_NextPlayer advances S2 by one 1620-byte record. Paths that have already advanced
            // it enter at L_LoopTail instead.
            L_NextPlayer: ;
            c.S2 = c.S2 + 1620u;
            L_LoopTail: ;
            // Steps the strided stack offsets for the next index: SP+116 by 25, SP+120 by 2,
            // SP+124 by 400 and SP+128 by 1620.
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
            // The incremented index is stored back only when another pass follows. The store after
            // the loop writes the value that ended it.
            c.T1 = c.T1 + 1u;
            c.V0 = (uint)((int)c.T1 < 2 ? 1 : 0);
            if (c.V0 == 0u) {
                break;
            }
            m.WriteU32(c.SP + 80u, c.T1);
        }
        m.WriteU32(c.SP + 80u, c.T1);
        // Restores RA, FP and S0..S7 from SP+136..SP+172 and releases the 176-byte frame. The
        // Dispatcher.Call exit returns before reaching this point.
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
