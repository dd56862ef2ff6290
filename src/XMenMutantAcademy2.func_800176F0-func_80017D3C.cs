/*
 * Three routines that work on 1620-byte records laid out from a fixed base. They take arguments
 * and give results through the CpuContext registers, and reach memory through IMemory.
 * func_800176F0 reads an index from the caller's record, follows it to a second record and from
 * that to a third, marks both and passes each to func_80036D6C. func_800177D8 scales an amount in
 * A1 by global modes and record fields, adjusts clamped 16-bit counters in the records named by
 * indexes A0 and A2, and sends the results to func_80030560. func_80017D3C picks one word from a
 * 244-byte table entry by flag bits and a record field, and returns it in V0 or returns -1.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {

        /// <summary>
        /// 0x800176F0
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800176F0(CpuContext c, IMemory m)
        {
            // Registers entry under this routine's address with the diagnostics call ring before
            // any work is done.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147579632u);

            // Opens a 32-byte frame for RA, S1 and S0, because S0 and S1 carry values across the
            // two calls below.
            c.SP = c.SP - 32u;
            m.WriteU32(c.SP + 24u, c.RA);
            m.WriteU32(c.SP + 20u, c.S1);
            m.WriteU32(c.SP + 16u, c.S0);
            // Index i is read as a signed 16-bit value from the caller's record at A0+1060. A
            // value of -1 (0xFFFF sign-extended to 4294967295) skips all work and calls.
            c.V1 = (uint)(short)m.ReadU16(c.A0 + 1060u);
            c.V0 = 4294967295u;
            if (c.V1 == c.V0) {
                c.V0 = c.V1 << 3;
                goto L_80017748;
            }
            // The shift-and-subtract chain multiplies i by 1620: 7i, 28i, 27i, 432i, 405i, then
            // 1620i. Record i therefore lives at S1 + 1620*i, so i=2 gives S1+3240.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.S1 = 2148204544u;
            c.S1 = c.S1 - 9852u;
            c.A0 = c.A0 + c.S1;
            // A3 sits one record below the base, so (i+1)*1620 + A3 equals i*1620 + S1. A1
            // therefore reaches the same record as A0 by a different route.
            c.A3 = c.S1 - 1620u;
            c.V1 = c.V1 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.A1 = c.V0 << 4;
            c.A1 = c.A1 - c.V0;
            c.A1 = c.A1 << 2;
            c.A1 = c.A1 + c.A3;
            // Index j comes from record i's signed 16-bit field at +1058 and is kept in S0.
            c.S0 = (uint)(short)m.ReadU16(c.A1 + 1058u);
            c.A2 = 2u;
            // The value 2 goes into +144 of record i and, a few steps later, of record j. Both
            // records also get 12 in their 16-bit field at +1052.
            m.WriteU32(c.A1 + 144u, c.A2);
            c.V1 = c.S0 + 1u;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            // A2 holds 2 here, so shifting by A2 & 31 is the same <<2 used in the other copies of
            // the 1620 multiply.
            c.V0 = c.V0 << (int)(c.A2 & 31);
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << (int)(c.A2 & 31);
            c.V1 = c.V1 + c.A3;
            c.V0 = 12u;
            m.WriteU32(c.V1 + 144u, c.A2);
            m.WriteU16(c.A1 + 1052u, (ushort)c.V0);
            m.WriteU16(c.V1 + 1052u, (ushort)c.V0);
            // func_80036D6C is given record i in A0 first, then record j.
            c.RA = 2147579808u;
            func_80036D6C(c, m);
            // Record j's address is rebuilt from S0 (j) and S1 (base), which this code keeps
            // across the call, rather than from temporaries the call may change.
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.A0 = c.A0 + c.S1;
            c.RA = 2147579844u;
            func_80036D6C(c, m);
            // Reloads RA, S1 and S0 and releases the frame; the -1 path also ends here.
            L_80017748:
            c.RA = m.ReadU32(c.SP + 24u);
            c.S1 = m.ReadU32(c.SP + 20u);
            c.S0 = m.ReadU32(c.SP + 16u);
            c.SP = c.SP + 32u;
        }
        /// <summary>
        /// 0x800177D8
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_800177D8(CpuContext c, IMemory m)
        {
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147579864u);

            // Opens a 56-byte frame for RA and S0 to S5. Inputs: A0 is index a (kept in S4), A1 is
            // the amount being scaled (S1), A2 is index b (S5), and A3 is a flag that is tested
            // once below.
            c.SP = c.SP - 56u;
            m.WriteU32(c.SP + 40u, c.S4);
            c.S4 = c.A0;
            m.WriteU32(c.SP + 28u, c.S1);
            c.S1 = c.A1;
            m.WriteU32(c.SP + 44u, c.S5);
            c.S5 = c.A2;
            // S3 becomes record b and S2 becomes record a, each found as base + 1620*index through
            // the same 7, 28, 27, 432, 405, 1620 chain.
            c.V0 = c.S5 << 3;
            c.V0 = c.V0 - c.S5;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S5;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852u;
            m.WriteU32(c.SP + 36u, c.S3);
            c.S3 = c.V1 + c.A0;
            c.V0 = c.S4 << 3;
            c.V0 = c.V0 - c.S4;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S4;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            // A1 = 4a indexes three per-a word tables near the same base; the first table's word
            // is compared with a itself.
            c.A1 = c.S4 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 - 22056u;
            c.V0 = c.A1 + c.V0;
            m.WriteU32(c.SP + 48u, c.RA);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 24u, c.S0);
            c.V0 = m.ReadU32(c.V0 + 0u);
            // A bonus applies only when three things hold: the first table's word equals a, the
            // second table's word is 2, and A3 is 0. The second word is then set to 1 so the bonus
            // cannot repeat, and (third table word + 1) << 9 is added to S1. For example, a third
            // word of 3 adds 4<<9 = 2048.
            if (c.V0 != c.S4) {
                c.S2 = c.V1 + c.A0;
            } else {
                c.S2 = c.V1 + c.A0;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 22024u;
                c.A0 = c.A1 + c.V0;
                c.V1 = m.ReadU32(c.A0 + 0u);
                c.V0 = 2u;
                if (c.V1 != c.V0) {
                    c.V0 = 2148401152u;
                    goto L_800178F4;
                }
                c.V0 = 2148401152u;
                if (c.A3 != 0u) {
                    c.V1 = 1u;
                    goto L_800178F4;
                }
                c.V1 = 1u;
                c.V0 = 2148204544u;
                c.V0 = c.V0 - 22048u;
                c.V0 = c.A1 + c.V0;
                c.V0 = m.ReadU32(c.V0 + 0u);
                m.WriteU32(c.A0 + 0u, c.V1);
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 9;
                c.S1 = c.S1 + c.V0;
            }
            // A mode word at 0x800E0000-5120 is read. Only a mode of 2 rescales the amount, using
            // a per-b selector found at that address + 24*b + 88.
            c.V0 = 2148401152u;
            L_800178F4:
            c.A0 = c.V0 - 5120u;
            c.V1 = m.ReadU32(c.V0 - 5120u);
            c.V0 = 2u;
            if (c.V1 != c.V0) {
                c.V0 = c.S5 << 1;
            } else {
                c.V0 = c.S5 << 1;
                c.V0 = c.V0 + c.S5;
                c.V0 = c.V0 << 3;
                c.V0 = c.V0 + c.A0;
                c.V1 = m.ReadU32(c.V0 + 88u);
                // A selector of 5 or more skips the rescale. Values 0 to 4 index a five-entry
                // table of code addresses, and the switch maps each known address to its branch
                // below. Any other address is handed to Dispatcher.Call, and this method returns
                // straight after that call.
                c.V0 = (uint)(c.V1 < 5u ? 1 : 0);
                if (c.V0 == 0u) {
                    c.V0 = 2148073472u;
                } else {
                    c.V0 = 2148073472u;
                    c.V0 = c.V0 + 23024u;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = m.ReadU32(c.V1 + 0u);
                    switch (c.V0)
                    {
                    case 2147580160u: goto L_80017930;
                    case 2147580168u: goto L_80017948;
                    case 2147580192u: goto L_80017978;
                    case 2147580228u: goto L_80017990;
                    case 2147580256u: goto L_800179EC;
                    default: RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0); return;
                    }
                    // Selector 0 doubles the amount.
                    L_80017930:
                    c.S1 = c.S1 << 1;
                    goto L_800179EC;
                    // Selector 1 gives 3*S1/2. Adding the sign bit before the arithmetic shift
                    // rounds toward zero, so S1=-1 gives -3, then -2, then -1.
                    L_80017948:
                    c.V0 = c.S1 << 1;
                    c.V0 = c.V0 + c.S1;
                    c.V1 = c.V0 >> 31;
                    c.V0 = c.V0 + c.V1;
                    c.S1 = (uint)((int)c.V0 >> 1);
                    goto L_800179EC;
                    // Selector 2 multiplies 4*S1 by 0x66666667 and keeps the high word. The extra
                    // >>1 and subtracting the sign give 4*S1/5 rounded toward zero, so 100 becomes
                    // 80.
                    L_80017978:
                    c.V1 = 1717960704u;
                    c.V1 = c.V1 | 26215u;
                    c.V0 = c.S1 << 2;
                    long fifths = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)fifths;
                    c.HI = (uint)(fifths >> 32);
                    c.V0 = (uint)((int)c.V0 >> 31);
                    c.T0 = c.HI;
                    c.V1 = (uint)((int)c.T0 >> 1);
                    c.S1 = c.V1 - c.V0;
                    goto L_800179EC;
                    // Selector 3 takes the high word of 2*S1 times 0x55555556, which is a third of
                    // 2*S1, and subtracts the sign so the result rounds toward zero. 90 becomes
                    // 60. Selector 4 leaves S1 unchanged.
                    L_80017990:
                    c.V1 = 1431633920u;
                    c.V1 = c.V1 | 21846u;
                    c.V0 = c.S1 << 1;
                    long thirds = (long)(int)c.V0 * (long)(int)c.V1;
                    c.LO = (uint)thirds;
                    c.HI = (uint)(thirds >> 32);
                    c.V0 = (uint)((int)c.V0 >> 31);
                    c.T0 = c.HI;
                    c.S1 = c.T0 - c.V0;
                }
            }
            // This step runs when record a's +1512 is zero and its step at +1524 is nonzero. The
            // step is added to +1518, +1520 and +1522, which are then capped at 5120, 7680 and
            // 10240. For example, 5000 plus a step of 200 is 5200, which is stored back as 5120.
            L_800179EC:
            c.V0 = (uint)(short)m.ReadU16(c.S2 + 1512u);
            if (c.V0 == 0u) {
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1524u);
                c.A1 = (uint)m.ReadU16(c.S2 + 1524u);
                if (c.V0 == 0u) {
                    c.A0 = c.A1;
                } else {
                    c.A0 = c.A1;
                    c.V0 = (uint)m.ReadU16(c.S2 + 1518u);
                    c.V1 = (uint)m.ReadU16(c.S2 + 1520u);
                    c.V0 = c.V0 + c.A1;
                    m.WriteU16(c.S2 + 1518u, (ushort)c.V0);
                    c.V0 = (uint)m.ReadU16(c.S2 + 1522u);
                    c.V1 = c.V1 + c.A0;
                    m.WriteU16(c.S2 + 1520u, (ushort)c.V1);
                    c.V1 = (uint)(short)m.ReadU16(c.S2 + 1518u);
                    c.V0 = c.V0 + c.A0;
                    // Each cap test is a signed "less than cap+1", so only values above the cap
                    // are rewritten.
                    c.V1 = (uint)((int)c.V1 < 5121 ? 1 : 0);
                    if (c.V1 != 0u) {
                        m.WriteU16(c.S2 + 1522u, (ushort)c.V0);
                    } else {
                        m.WriteU16(c.S2 + 1522u, (ushort)c.V0);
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
                        c.V0 = 10240u;
                    } else {
                        c.V0 = 10240u;
                        m.WriteU16(c.S2 + 1522u, (ushort)c.V0);
                    }
                }
            }
            c.V0 = 2148204544u;
            // A nonzero global word at 0x800B0000-20712 ends the routine here, so the counter step
            // above is the only change made.
            c.V0 = m.ReadU32(c.V0 - 20712u);
            if (c.V0 != 0u) {
                c.A0 = 2148204544u;
            } else {
                // This address is record a again, because -11472 + 1620*(a+1) equals -9852 +
                // 1620*a.
                c.A0 = 2148204544u;
                c.A0 = c.A0 - 11472u;
                c.V1 = c.S4 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A0;
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 1534u);
                // A nonzero +1534 on record a sets S1 = (3*S1 << 7) >> 8, which is 3*S1/2 by an
                // arithmetic shift. For example, 100 becomes 300, then 38400, then 150.
                if (c.V0 == 0u) {
                    c.V0 = c.S1 << 1;
                } else {
                    c.V0 = c.S1 << 1;
                    c.V0 = c.V0 + c.S1;
                    c.S1 = c.V0 << 7;
                    c.S1 = (uint)((int)c.S1 >> 8);
                }
                c.V1 = (uint)(short)m.ReadU16(c.A0 + 1030u);
                c.V0 = 4u;
                // S1 is cut to its low 24 bits, sign-extended by <<8 then >>8, only when three
                // things hold: record a's +1030 is 4, its +1504 is nonzero, and bit 0x8000 of its
                // word at +160 is set.
                if (c.V1 == c.V0) {
                    c.V0 = (uint)(short)m.ReadU16(c.A0 + 1504u);
                    if (c.V0 != 0u) {
                        c.V0 = m.ReadU32(c.A0 + 160u);
                        c.V0 = c.V0 & 32768u;
                        if (c.V0 == 0u) {
                            c.A0 = 2148204544u;
                            goto L_80017CEC;
                        }
                        c.A0 = 2148204544u;
                        c.S1 = c.S1 << 8;
                        c.S1 = (uint)((int)c.S1 >> 8);
                    }
                }
                c.A0 = 2148204544u;
                L_80017CEC:
                c.A0 = c.A0 - 11472u;
                // A1 becomes record b, reached by the same (index+1) route.
                c.V1 = c.S5 + 1u;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A1 = c.V1 + c.A0;
                // A nonzero +1510 on record b is reset to 2 and triggers a reduction of record a's
                // counters.
                c.V0 = (uint)(short)m.ReadU16(c.A1 + 1510u);
                if (c.V0 == 0u) {
                    c.V0 = c.S1 << 2;
                } else {
                    // A0 = (5*S1 + 80*S1)*2 >> 8, which is 170*S1/256; S1=256 gives 170.
                    c.V0 = c.S1 << 2;
                    c.V0 = c.V0 + c.S1;
                    c.V1 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.A0 = c.V0 << 1;
                    c.A0 = (uint)((int)c.A0 >> 8);
                    c.V0 = 2u;
                    m.WriteU16(c.A1 + 1510u, (ushort)c.V0);
                    // Record a's +1296 drops by 2*A0 and its +1298 by A0. Each becomes 1 if the
                    // result is zero or negative.
                    c.V1 = (uint)m.ReadU16(c.S2 + 1296u);
                    c.V0 = c.A0 << 1;
                    c.V1 = c.V1 - c.V0;
                    if ((int)c.V1 <= 0) {
                        c.V1 = 1u;
                    }
                    c.V0 = (uint)m.ReadU16(c.S2 + 1298u);
                    m.WriteU16(c.S2 + 1296u, (ushort)c.V1);
                    c.V1 = c.V0 - c.A0;
                    if ((int)c.V1 > 0) {
                        c.A0 = c.S4;
                    } else {
                        c.A0 = c.S4;
                        c.V1 = 1u;
                    }
                    // S0 = base + 110*a, built through 7a, 56a, 55a and 110a. That entry's 16-bit
                    // fields at +84 and +82 go, together with the high bytes of +1296 and +1298,
                    // into two func_80030560 calls with a in A0.
                    c.V0 = 2148401152u;
                    c.V0 = c.V0 - 31992u;
                    c.S0 = c.S4 << 3;
                    c.S0 = c.S0 - c.S4;
                    c.S0 = c.S0 << 3;
                    c.S0 = c.S0 - c.S4;
                    c.S0 = c.S0 << 1;
                    c.A2 = (uint)m.ReadU16(c.S2 + 1296u);
                    c.S0 = c.S0 + c.V0;
                    // +1298 is written before the second call reads it back, so that call sees the
                    // floored value.
                    m.WriteU16(c.S2 + 1298u, (ushort)c.V1);
                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 84u);
                    c.A2 = c.A2 >> 8;
                    c.RA = 2147580728u;
                    func_80030560(c, m);
                    c.A0 = c.S4;
                    c.A2 = (uint)m.ReadU16(c.S2 + 1298u);
                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 82u);
                    c.A2 = c.A2 >> 8;
                    c.RA = 2147580748u;
                    func_80030560(c, m);
                }
                // S1 is multiplied by a word from a table at 0x800A0000-8048, chosen by record b's
                // +1030. The low word of the product is then divided by 65536 with an arithmetic
                // shift.
                c.V1 = 2148139008u;
                c.V0 = (uint)(short)m.ReadU16(c.S3 + 1030u);
                c.V1 = c.V1 - 8048u;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V0 = m.ReadU32(c.V0 + 0u);
                long scaled = (long)(int)c.S1 * (long)(int)c.V0;
                c.LO = (uint)scaled;
                c.HI = (uint)(scaled >> 32);
                c.V1 = 2148139008u;
                // A second table word, chosen by record a's +1030, is subtracted from record a's
                // +1338 to give d. When d is zero or more, (d+1) capped at 8, times 256, is taken
                // off S1. So d=2 removes 768 and d=20 removes 2048.
                c.V0 = (uint)(short)m.ReadU16(c.S2 + 1030u);
                c.V1 = c.V1 - 7908u;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.V1;
                c.V1 = (uint)(short)m.ReadU16(c.S2 + 1338u);
                c.V0 = m.ReadU32(c.V0 + 0u);
                c.V1 = c.V1 - c.V0;
                c.T0 = c.LO;
                if ((int)c.V1 < 0) {
                    c.S1 = (uint)((int)c.T0 >> 16);
                } else {
                    c.S1 = (uint)((int)c.T0 >> 16);
                    c.V1 = c.V1 + 1u;
                    c.V0 = (uint)((int)c.V1 < 9 ? 1 : 0);
                    if (c.V0 != 0u) {
                        c.V0 = c.V1 << 8;
                    } else {
                        c.V0 = c.V1 << 8;
                        c.V1 = 8u;
                        c.V0 = c.V1 << 8;
                    }
                    c.S1 = c.S1 - c.V0;
                }
                // Results below 256, negatives included, are raised to 256 unless the word at
                // GP+744 is nonzero.
                c.V0 = (uint)((int)c.S1 < 256 ? 1 : 0);
                if (c.V0 == 0u) {
                    c.V0 = 2148401152u;
                } else {
                    c.V0 = 2148401152u;
                    c.V0 = m.ReadU32(c.GP + 744u);
                    if (c.V0 != 0u) {
                        c.V0 = 2148401152u;
                    } else {
                        c.V0 = 2148401152u;
                        c.S1 = 256u;
                    }
                }
                // The mode word is read again. Modes 4 and 7 store S1 into a per-a table at
                // 0x800D0000+28408, add it to a per-a total at +28392, and return without touching
                // record b.
                c.V1 = m.ReadU32(c.V0 - 5120u);
                c.V0 = 4u;
                if (c.V1 == c.V0) {
                    c.V0 = 7u;
                } else {
                    c.V0 = 7u;
                    if (c.V1 != c.V0) {
                        goto L_80017EFC;
                    }
                }
                c.V0 = 2148335616u;
                c.V0 = c.V0 + 28408u;
                c.V1 = c.S4 << 2;
                c.V0 = c.V1 + c.V0;
                m.WriteU32(c.V0 + 0u, c.S1);
                c.V0 = 2148335616u;
                c.V0 = c.V0 + 28392u;
                c.V1 = c.V1 + c.V0;
                c.V0 = m.ReadU32(c.V1 + 0u);
                c.V0 = c.V0 + c.S1;
                m.WriteU32(c.V1 + 0u, c.V0);
                goto L_80017EF4;
                // In any other mode, S1 is halved toward zero when either the word at GP+2104 or
                // the word at GP+2048 is nonzero.
                L_80017EFC:
                c.V0 = m.ReadU32(c.GP + 2104u);
                if (c.V0 != 0u) {
                    c.V0 = c.S1 >> 31;
                } else {
                    c.V0 = c.S1 >> 31;
                    c.V0 = m.ReadU32(c.GP + 2048u);
                    if (c.V0 == 0u) {
                        c.V0 = c.S1 >> 31;
                        goto L_80017F3C;
                    }
                    c.V0 = c.S1 >> 31;
                }
                c.V0 = c.S1 + c.V0;
                c.S1 = (uint)((int)c.V0 >> 1);
                // The remaining steps run only when the word at 0x800A0000+7896 is -1; otherwise
                // the routine returns.
                L_80017F3C:
                c.V0 = 2148139008u;
                c.V1 = m.ReadU32(c.V0 + 7896u);
                c.V0 = 4294967295u;
                if (c.V1 == c.V0) {
                    c.V0 = 2148204544u;
                    // A nonzero word at 0x800B0000-21248 first multiplies S1 by 8.
                    c.V0 = m.ReadU32(c.V0 - 21248u);
                    if (c.V0 != 0u) {
                        c.S1 = c.S1 << 3;
                    }
                    // Record b's +1296 drops by 2*S1, with a floor of 0, and its low 16 bits are
                    // used in the next step.
                    c.V1 = (uint)m.ReadU16(c.S3 + 1296u);
                    c.V0 = c.S1 << 1;
                    c.V1 = c.V1 - c.V0;
                    if ((int)c.V1 >= 0) {
                        c.V0 = 2290614272u;
                    } else {
                        c.V0 = 2290614272u;
                        c.V1 = 0u;
                    }
                    m.WriteU16(c.S3 + 1296u, (ushort)c.V1);
                    c.V1 = c.V1 & 65535u;
                    c.A0 = (uint)m.ReadU16(c.S3 + 1298u);
                    // The high word of x times 0x88888889, plus x, shifted right 4 and corrected
                    // by the sign, is x/30 rounded toward zero. For example, with +1298 at 600 and
                    // the new +1296 at 300, x is 300 and the quotient is 10.
                    c.V0 = c.V0 | 34953u;
                    c.V1 = c.A0 - c.V1;
                    long thirtieths = (long)(int)c.V1 * (long)(int)c.V0;
                    c.LO = (uint)thirtieths;
                    c.HI = (uint)(thirtieths >> 32);
                    c.T0 = c.HI;
                    c.V0 = c.T0 + c.V1;
                    c.V0 = (uint)((int)c.V0 >> 4);
                    c.V1 = (uint)((int)c.V1 >> 31);
                    c.V0 = c.V0 - c.V1;
                    // +1298 then drops by S1 plus that thirtieth, with a floor of 0, so it also
                    // closes part of its gap to +1296.
                    c.V0 = c.S1 + c.V0;
                    c.V1 = c.A0 - c.V0;
                    if ((int)c.V1 >= 0) {
                        c.A0 = c.S5;
                    } else {
                        c.A0 = c.S5;
                        c.V1 = 0u;
                    }
                    // As for record a above, base + 110*b supplies the +84 and +82 values for two
                    // func_80030560 calls, along with the high bytes of b's +1296 and +1298.
                    c.V0 = 2148401152u;
                    c.V0 = c.V0 - 31992u;
                    c.S0 = c.S5 << 3;
                    c.S0 = c.S0 - c.S5;
                    c.S0 = c.S0 << 3;
                    c.S0 = c.S0 - c.S5;
                    c.S0 = c.S0 << 1;
                    c.A2 = (uint)m.ReadU16(c.S3 + 1296u);
                    c.S0 = c.S0 + c.V0;
                    m.WriteU16(c.S3 + 1298u, (ushort)c.V1);
                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 84u);
                    c.A2 = c.A2 >> 8;
                    c.RA = 2147581188u;
                    func_80030560(c, m);
                    c.A0 = c.S5;
                    c.A2 = (uint)m.ReadU16(c.S3 + 1298u);
                    c.A1 = (uint)(short)m.ReadU16(c.S0 + 82u);
                    c.A2 = c.A2 >> 8;
                    c.RA = 2147581208u;
                    func_80030560(c, m);
                }
            }
            // Common exit: restores RA and S0 to S5 and releases the 56-byte frame.
            L_80017EF4:
            c.RA = m.ReadU32(c.SP + 48u);
            c.S5 = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 56u;
        }
        /// <summary>
        /// 0x80017D3C
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80017D3C(CpuContext c, IMemory m)
        {
            // Inputs: A0 is a record pointer (kept in A3), A1 is an index, and A2 is the address
            // of a word to fill. The result comes back in V0. An A1 of -1 returns -1 at once and
            // leaves *A2 untouched.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(2147581244u);
            c.V0 = 4294967295u;
            if (c.A1 == c.V0) {
                c.A3 = c.A0;
                return;
            }
            c.A3 = c.A0;
            // A0 becomes the signed 16-bit value at +1374 of record A1, reached with the -11472
            // base and index A1+1. This mask is stored to *A2.
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 11472u;
            c.V0 = c.A1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 1374u);
            m.WriteU32(c.A2 + 0u, c.A0);
            // When the A3 record's +320 is nonzero and the word at 0x800A0000-6464 is not 2, any
            // overlap between the mask and the flags at +144 returns -1. With no overlap, control
            // goes straight to the table lookup.
            c.V0 = m.ReadU32(c.A3 + 320u);
            if (c.V0 == 0u) {
                c.V0 = 2148139008u;
                goto L_80017E04;
            }
            c.V0 = 2148139008u;
            c.V1 = m.ReadU32(c.V0 - 6464u);
            c.V0 = 2u;
            if (c.V1 == c.V0) goto L_80017E04;
            c.V0 = m.ReadU32(c.A3 + 144u);
            c.V0 = c.A0 & c.V0;
            if (c.V0 == 0u) {
                c.A0 = 2148335616u;
                goto L_80017E88;
            }
            c.A0 = 2148335616u;
            L_80017D98:
            c.V0 = 4294967295u;
            return;
            // Otherwise, an overlap rewrites the flags. If the 2 bit is set they become 1; else if
            // the 1 bit is set they become 2; with neither bit set the result is -1. For example,
            // flags of 3 become 1.
            L_80017E04:
            c.V0 = m.ReadU32(c.A2 + 0u);
            c.V1 = m.ReadU32(c.A3 + 144u);
            c.V0 = c.V0 & c.V1;
            if (c.V0 == 0u) {
                c.V0 = c.V1 & 2u;
            } else {
                c.V0 = c.V1 & 2u;
                if (c.V0 != 0u) {
                    c.V0 = 1u;
                } else {
                    c.V0 = 1u;
                    c.V0 = c.V1 & 1u;
                    if (c.V0 == 0u) {
                        c.V0 = 2u;
                        goto L_80017D98;
                    }
                    c.V0 = 2u;
                }
                m.WriteU32(c.A3 + 144u, c.V0);
            }
            c.A0 = 2148335616u;
            // The 244-byte entry at 0x800D0000+27464 is chosen by the record's signed 16-bit +0
            // minus 1, as 61*(k-1)*4. So k=1 selects the first entry and k=3 the one at +488.
            L_80017E88:
            c.V1 = (uint)(short)m.ReadU16(c.A3 + 0u);
            c.A0 = c.A0 + 27464u;
            c.V1 = c.V1 - 1u;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = c.V0 << 2;
            c.A2 = c.V0 + c.A0;
            // The flags are read again because the path above may have just rewritten them. The
            // entry's word at +128 is the default answer.
            c.A0 = m.ReadU32(c.A3 + 144u);
            c.A3 = m.ReadU32(c.A2 + 128u);
            c.V0 = c.A0 & 16u;
            // The 16 flag bit takes priority and returns the word at +140.
            if (c.V0 == 0u) {
                c.V0 = c.A0 & 1u;
            } else {
                c.V0 = c.A0 & 1u;
                c.A3 = m.ReadU32(c.A2 + 140u);
                c.V0 = c.A3;
                return;
            }
            if (c.V0 == 0u) {
                c.A0 = 2148204544u;
            } else {
                c.A0 = 2148204544u;
                c.A0 = c.A0 - 11472u;
                c.V0 = c.A1 + 1u;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                // With flag bit 1 set, record A1's signed +1376 chooses the answer: 1 or 2 give
                // +136, 3 gives +132, and zero, negative or above 3 keep +128.
                c.V1 = (uint)(short)m.ReadU16(c.V0 + 1376u);
                if ((int)c.V1 <= 0) {
                    c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                    goto L_80017F38;
                }
                c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = 3u;
                } else {
                    c.V0 = 3u;
                    if (c.V1 != c.V0) {
                        c.V0 = c.A3;
                        return;
                    }
                    c.V0 = c.A3;
                    c.A3 = m.ReadU32(c.A2 + 132u);
                    c.V0 = c.A3;
                    return;
                }
                c.A3 = m.ReadU32(c.A2 + 136u);
                c.V0 = c.A3;
                return;
            }
            c.A0 = c.A0 - 11472u;
            c.V0 = c.A1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            // With flag bit 1 clear, the same field chooses: 2 gives +124, 3 gives +120, and any
            // other value keeps +128.
            c.V1 = (uint)(short)m.ReadU16(c.V0 + 1376u);
            c.V0 = 2u;
            if (c.V1 == c.V0) {
                c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
            } else {
                c.V0 = (uint)((int)c.V1 < 3 ? 1 : 0);
                if (c.V0 != 0u) {
                    c.V0 = c.A3;
                    return;
                }
                c.V0 = c.A3;
                c.V0 = 3u;
                if (c.V1 != c.V0) {
                    c.V0 = c.A3;
                    return;
                }
                c.V0 = c.A3;
                c.A3 = m.ReadU32(c.A2 + 120u);
                c.V0 = c.A3;
                return;
            }
            c.A3 = m.ReadU32(c.A2 + 124u);
            // The +128 answer for a zero or negative field under flag bit 1 and the +124 answer
            // both return through here, with A3 also holding the result.
            L_80017F38:
            c.V0 = c.A3;
        }

    }
}
