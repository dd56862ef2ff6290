/*
 * Runs a per-record pass over two 0x654-byte records starting at 0x800AD984, with S2 = 0 and 1 as
 * the record index and S6 = 0x50*S2 selecting that record's 0x50-byte row in the word table at FP
 * = 0x800D61F0. A record is skipped if its halfword at +0x450 is nonzero, or if its words at +0x44
 * and +0x50 are both nonzero. Otherwise func_8010BB98 runs first. The word at record+0x34 is then
 * compared against a chain of constant codes, and the word at record+0x30 against per-code
 * sub-values, with helper calls for each match. The codes before 0x5F4 do not end the pass, so
 * control falls on into the later checks; from 0x5F4 on, most matching codes end the pass. Three
 * stack slots carry per-record offsets between passes, and all saved registers and SP are restored
 * before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;



#pragma warning disable CS0169, CS0649, IDE0025
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Takes only the CPU context and memory. Its effects are the helper calls and the stores
        /// to fixed addresses. On return S0..S7, FP, RA and SP hold their entry values again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109E84(CpuContext c, IMemory m) {
            // Reports this routine's own address to CallRing before any register or stack change.
            CallRing.Enter(0x80109E84u);
            // Opens a 0x58-byte frame. SP+0x30..0x57 hold saved registers and SP+0x20..0x28 hold
            // the three per-record offsets. SP+0x10..0x18 are argument slots, rewritten before
            // each helper call that takes more than four arguments.
            c.SP -= 0x58;
            // The entry value of S2 is kept at SP+0x38 and written back on return, because S2
            // becomes the record index here.
            m.WriteU32(c.SP + 0x38, (uint)c.S2);
            c.S2 = (uint)0;
            c.V0 = (uint)0x80110000;
            m.WriteU32(c.SP + 0x4C, (uint)c.S7);
            // S7 = 0x80110000 - 0x4084 = 0x8010BF7C. This fixed address is passed to func_8007FB10
            // and func_8005E90C, and its halfwords at +8, +0xA and +0xC are read back in the 0x60B
            // case.
            c.S7 = c.V0 - 0x4084u;
            c.V0 = (uint)0x800D0000;
            m.WriteU32(c.SP + 0x50, (uint)c.FP);
            // FP = 0x800D0000 + 0x61F0 = 0x800D61F0, the base of a table read as FP + S6 +
            // 4*index.
            c.FP = c.V0 + 0x61F0u;
            m.WriteU32(c.SP + 0x48, (uint)c.S6);
            // S6 starts at 0 because S2 was just cleared. It grows by 0x50 per pass, so it equals
            // 0x50*S2 at the top of every pass.
            c.S6 = (uint)c.S2;
            c.T0 = (uint)0x654;
            c.T1 = (uint)0x800B0000;
            // T1 = 0x800B0000 - 0x267C = 0x800AD984, the address of the first record.
            c.T1 = c.T1 - 0x267Cu;
            // RA is saved because every helper call below overwrites it; the entry value comes
            // back from SP+0x54 at the end.
            m.WriteU32(c.SP + 0x54, (uint)c.RA);
            m.WriteU32(c.SP + 0x44, (uint)c.S5);
            m.WriteU32(c.SP + 0x40, (uint)c.S4);
            m.WriteU32(c.SP + 0x3C, (uint)c.S3);
            m.WriteU32(c.SP + 0x34, (uint)c.S1);
            m.WriteU32(c.SP + 0x30, (uint)c.S0);
            // The offsets live on the stack because every saved register has a role. SP+0x20 =
            // 0x654*S2, SP+0x24 = 0x654*(S2+1), and SP+0x28 = the current record's address. All
            // three advance by 0x654 per pass.
            m.WriteU32(c.SP + 0x20, (uint)0);
            m.WriteU32(c.SP + 0x24, (uint)c.T0);
            m.WriteU32(c.SP + 0x28, (uint)c.T1);
            // Each pass handles one record. The do/while(false) lets any case break straight to
            // the shared advance after it.
            while (true) {
                // A case that advances S6 or S2 itself sets these flags. The shared code then
                // skips its own step, so each pass adds 0x50 to S6 and 1 to S2 exactly once.
                bool slotStepped = false;
                bool playerStepped = false;
                do {
                    c.T0 = m.ReadU32(c.SP + 0x28);
                    // A nonzero signed halfword at record+0x450 skips every case.
                    c.V0 = (uint)(short)m.ReadU16(c.T0 + 0x450);
                    // Breaking here still reaches the shared advance, so a skipped record moves S6
                    // and S2 on like any other.
                    if (c.V0 != (uint)0) break;
                    // A zero word at +0x44 always proceeds. A nonzero one skips the record only
                    // when the word at +0x50 is nonzero too.
                    c.V0 = m.ReadU32(c.T0 + 0x44);
                    if (c.V0 != (uint)0) {
                        c.V0 = m.ReadU32(c.T0 + 0x50);
                        if (c.V0 != (uint)0) break;
                    }
                    c.A0 = (uint)c.S2;
                    // RA is given a fixed value before each call in this routine.
                    c.RA = (uint)0x80109F20;
                    func_8010BB98(c, m);
                    c.T1 = m.ReadU32(c.SP + 0x28);
                    // S0 = record+0x2C. The cases test the word at S0+8 (record+0x34) as the code
                    // and the word at S0+4 (record+0x30) as the sub-value. Some cases reuse S0 as
                    // scratch, and each of those ends the pass afterwards.
                    c.S0 = (uint)c.T1 + 0x2C;
                    c.V1 = m.ReadU32(c.S0 + 0x8);
                    c.V0 = (uint)0x5CF;
                    // The V0 loaded in both branches before each if feeds the next comparison,
                    // whichever branch ran. This test checks code 0x5CF and the one after it
                    // checks 0x5BB.
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x5BB;
                    } else {
                        c.V0 = (uint)0x5BB;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x32;
                        // Code 0x5CF with sub-value 0x32. func_8010A940(index, 0xD) returns a
                        // value in V0, which func_8010A9F4 takes as A1, with 0x18 as A2. Many
                        // later cases use the same pair with a different A2.
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                        } else {
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)0xD;
                            c.RA = (uint)0x80109F54;
                            func_8010A940(c, m);
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)c.V0;
                            c.A2 = (uint)0x18;
                            c.RA = (uint)0x80109F64;
                            func_8010A9F4(c, m);
                        }
                        // V1 is read again because the calls may have replaced it.
                        c.V1 = m.ReadU32(c.S0 + 0x8);
                        c.V0 = (uint)0x5BB;
                    }
                    if (c.V1 == c.V0) {
                        c.V0 = m.ReadU32(c.S0 + 4);
                        c.V0 = c.V0 - 0x2u;
                        // Unsigned range test: sub-value - 2 < 6 holds only for 2..7. Values 0 and
                        // 1 wrap to large numbers and fail.
                        c.V0 = c.V0 < 6u ? 1u : 0u;
                        if (c.V0 == (uint)0) {
                            c.T1 = (uint)0x800B0000;
                        } else {
                            c.T1 = (uint)0x800B0000;
                            c.T0 = m.ReadU32(c.SP + 0x24);
                            c.T1 = c.T1 - 0x2CD0u;
                            // SP+0x24 holds 0x654*(S2+1), and 0x800AD330 + 0x654 = 0x800AD984. So
                            // for record 0 this reads the byte at the current record's base + 6,
                            // and the same holds for record 1.
                            c.V0 = c.T0 + c.T1;
                            c.V0 = (uint)m.ReadU8(c.V0 + 0x6);
                            if (c.V0 == (uint)0) {
                                c.A1 = (uint)0x3;
                            } else {
                                c.A1 = (uint)0x3;
                                // A1 ends as 6 when that byte is nonzero and 3 when it is zero.
                                c.A1 = (uint)0x6;
                            }
                            c.A0 = (uint)c.S2;
                            // A2 = 0xFFFFFFFF, which is -1 as a signed value.
                            c.A2 = (uint)0xFFFFFFFF;
                            c.RA = (uint)0x80109FB8;
                            func_8010B904(c, m);
                        }
                        c.V0 = m.ReadU32(c.S0 + 4);
                        c.V0 = c.V0 - 0x8u;
                        // Second range, sub-values 8..13. Here the byte's effect is reversed: A1
                        // is 3 when the byte is nonzero and 6 when it is zero.
                        c.V0 = c.V0 < 6u ? 1u : 0u;
                        if (c.V0 == (uint)0) {
                            c.T1 = (uint)0x800B0000;
                        } else {
                            c.T1 = (uint)0x800B0000;
                            c.T0 = m.ReadU32(c.SP + 0x24);
                            c.T1 = c.T1 - 0x2CD0u;
                            c.V0 = c.T0 + c.T1;
                            c.V0 = (uint)m.ReadU8(c.V0 + 0x6);
                            if (c.V0 == (uint)0) {
                                c.A1 = (uint)0x6;
                            } else {
                                c.A1 = (uint)0x6;
                                c.A1 = (uint)0x3;
                            }
                            c.A0 = (uint)c.S2;
                            c.A2 = (uint)0xFFFFFFFF;
                            c.RA = (uint)0x80109FFC;
                            func_8010B904(c, m);
                        }
                    }
                    c.V1 = m.ReadU32(c.S0 + 0x8);
                    // Code 0x5D4 with sub-value 3 calls the pair with A2 = 6.
                    c.V0 = (uint)0x5D4;
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x5E7;
                    } else {
                        c.V0 = (uint)0x5E7;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x3;
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                        } else {
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)0xD;
                            c.RA = (uint)0x8010A024;
                            func_8010A940(c, m);
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)c.V0;
                            c.A2 = (uint)0x6;
                            c.RA = (uint)0x8010A034;
                            func_8010A9F4(c, m);
                        }
                        c.V1 = m.ReadU32(c.S0 + 0x8);
                        c.V0 = (uint)0x5E7;
                    }
                    // Code 0x5E7 with sub-value 8 calls the pair with A2 = 0xC.
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x8;
                    } else {
                        c.V0 = (uint)0x8;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                        } else {
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)0xD;
                            c.RA = (uint)0x8010A05C;
                            func_8010A940(c, m);
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)c.V0;
                            c.A2 = (uint)0xC;
                            c.RA = (uint)0x8010A06C;
                            func_8010A9F4(c, m);
                        }
                    }
                    c.V1 = m.ReadU32(c.S0 + 0x8);
                    // Codes 0x5E8, 0x5E9, 0x5EA and 0x5EB each need sub-value 5 and pass A2 = 5.
                    // No check up to this point ends the pass.
                    c.V0 = (uint)0x5E8;
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x5E9;
                    } else {
                        c.V0 = (uint)0x5E9;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x5;
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                        } else {
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)0xD;
                            c.RA = (uint)0x8010A094;
                            func_8010A940(c, m);
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)c.V0;
                            c.A2 = (uint)0x5;
                            c.RA = (uint)0x8010A0A4;
                            func_8010A9F4(c, m);
                        }
                        c.V1 = m.ReadU32(c.S0 + 0x8);
                        c.V0 = (uint)0x5E9;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x5;
                    } else {
                        c.V0 = (uint)0x5;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                        } else {
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)0xD;
                            c.RA = (uint)0x8010A0CC;
                            func_8010A940(c, m);
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)c.V0;
                            c.A2 = (uint)0x5;
                            c.RA = (uint)0x8010A0DC;
                            func_8010A9F4(c, m);
                        }
                    }
                    c.V1 = m.ReadU32(c.S0 + 0x8);
                    c.V0 = (uint)0x5EA;
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x5EB;
                    } else {
                        c.V0 = (uint)0x5EB;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x5;
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                        } else {
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)0xD;
                            c.RA = (uint)0x8010A104;
                            func_8010A940(c, m);
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)c.V0;
                            c.A2 = (uint)0x5;
                            c.RA = (uint)0x8010A114;
                            func_8010A9F4(c, m);
                        }
                        c.V1 = m.ReadU32(c.S0 + 0x8);
                        c.V0 = (uint)0x5EB;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x5;
                    } else {
                        c.V0 = (uint)0x5;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                        } else {
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)0xD;
                            c.RA = (uint)0x8010A13C;
                            func_8010A940(c, m);
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)c.V0;
                            c.A2 = (uint)0x5;
                            c.RA = (uint)0x8010A14C;
                            func_8010A9F4(c, m);
                        }
                    }
                    c.V1 = m.ReadU32(c.S0 + 0x8);
                    // From code 0x5F4 on, a matching code ends the pass in most cases. Code 0x5F4
                    // with sub-value 0x1A calls the pair with A2 = 0x2C; any other sub-value ends
                    // the pass with no call.
                    c.V0 = (uint)0x5F4;
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x5F5;
                    } else {
                        c.V0 = (uint)0x5F5;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x1A;
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                            break;
                        }
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)0xD;
                        c.RA = (uint)0x8010A174;
                        func_8010A940(c, m);
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)c.V0;
                        c.A2 = (uint)0x2C;
                        c.RA = (uint)0x8010A184;
                        func_8010A9F4(c, m);
                        // Advancing S6 here and setting the flag stands in for the shared advance
                        // after the block.
                        c.S6 = c.S6 + 0x50;
                        slotStepped = true;
                        break;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x5FE;
                    } else {
                        c.V0 = (uint)0x5FE;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        // Code 0x5F5. Sub-values 0x1B..0x41 (0x1B + 0x27 - 1) run the four-pass
                        // drawing loop. Values 0x42..0x64 run a variant only when the low two bits
                        // are 3, e.g. 0x43 runs and 0x44 does not. Anything else ends the pass.
                        c.V0 = (uint)c.V1 - 0x1Bu;
                        c.V0 = c.V0 < 0x27u ? 1u : 0u;
                        if (c.V0 == (uint)0) {
                            c.S3 = (uint)0;
                        } else {
                            c.S3 = (uint)0;
                            c.S5 = m.ReadU32(c.SP + 0x20);
                            c.S4 = (uint)0x4;
                            c.T0 = (uint)0x800B0000;
                            // Four passes with S3 = 0..3, each reading one 8-byte pair from the
                            // table at 0x8010BE3C. The pair's first word picks A2 for
                            // func_8007FB10(record, 0x8010BF7C) and its second word picks A2 for
                            // func_8007FB10(record, 0x8010BE7C). Then func_8005E90C(0x8010BF7C,
                            // 0x8010BE7C, 5, 0xA) runs with stack arguments 0xFF, 0 and 0xFF.
                            while (true) {
                                // T0 must hold 0x800B0000 at this point, which is why it is
                                // reloaded at the end of each pass. The result, 0x800AD984 plus
                                // SP+0x20 (0x654*S2), is the current record, e.g. 0x800ADFD8 for
                                // record 1.
                                c.T0 = c.T0 - 0x267Cu;
                                c.S1 = (uint)c.S5 + c.T0;
                                c.A0 = (uint)c.S1;
                                c.A1 = (uint)c.S7;
                                c.S0 = (uint)0x80110000;
                                c.S0 = c.S0 - 0x41C4u;
                                c.V0 = (uint)c.S3 << 3;
                                c.V0 = (uint)c.V0 + c.S0;
                                // The table entry is an index. Scaled by 4 and added to S6 and FP,
                                // it gives A2 = the word at FP + 0x50*S2 + 4*index.
                                c.V0 = m.ReadU32(c.V0);
                                c.A3 = (uint)0;
                                // The fifth and sixth arguments go in the stack slots at SP+0x10
                                // and SP+0x14.
                                m.WriteU32(c.SP + 0x10, (uint)0);
                                m.WriteU32(c.SP + 0x14, (uint)0);
                                c.V0 = (uint)c.V0 << 2;
                                c.V0 = (uint)c.V0 + c.S6;
                                c.V0 = (uint)c.V0 + c.FP;
                                c.A2 = m.ReadU32(c.V0);
                                // S3 is used as the table index before this increment, so pass 0
                                // reads the pair at 0x8010BE3C.
                                c.S3 = (uint)c.S3 + 0x1;
                                c.RA = (uint)0x8010A200;
                                func_8007FB10(c, m);
                                c.A0 = (uint)c.S1;
                                c.S1 = (uint)0x80110000;
                                c.S1 = c.S1 - 0x4184u;
                                c.A1 = (uint)c.S1;
                                // S4 runs 4, 12, 20, 28 and picks the second word of each pair;
                                // e.g. pass 1 reads 0x8010BE3C + 12 = 0x8010BE48. S0 is reset to
                                // the table base at the top of each pass, so this sum does not
                                // build up.
                                c.S0 = (uint)c.S4 + c.S0;
                                c.V0 = m.ReadU32(c.S0);
                                c.A3 = (uint)0;
                                m.WriteU32(c.SP + 0x10, (uint)0);
                                m.WriteU32(c.SP + 0x14, (uint)0);
                                c.V0 = (uint)c.V0 << 2;
                                c.V0 = (uint)c.V0 + c.S6;
                                c.V0 = (uint)c.V0 + c.FP;
                                c.A2 = m.ReadU32(c.V0);
                                c.S4 = (uint)c.S4 + 0x8;
                                c.RA = (uint)0x8010A23C;
                                func_8007FB10(c, m);
                                c.A0 = (uint)c.S7;
                                c.A1 = (uint)c.S1;
                                c.A2 = (uint)0x5;
                                c.A3 = (uint)0xA;
                                c.V0 = (uint)0xFF;
                                m.WriteU32(c.SP + 0x10, (uint)c.V0);
                                m.WriteU32(c.SP + 0x14, (uint)0);
                                m.WriteU32(c.SP + 0x18, (uint)c.V0);
                                c.RA = (uint)0x8010A260;
                                func_8005E90C(c, m);
                                // Signed test; the loop stops once S3 reaches 4.
                                c.V0 = (int)c.S3 < 0x4 ? 1u : 0u;
                                if (c.V0 == (uint)0) break;
                                c.T0 = (uint)0x800B0000;
                            }
                            c.T0 = (uint)0x800B0000;
                            // After the loop S0 no longer points at record+0x2C, and this case
                            // ends the pass right away.
                            c.S6 = c.S6 + 0x50;
                            slotStepped = true;
                            break;
                        }
                        // Second range of code 0x5F5: sub-values 0x42..0x64 (0x42 + 0x23 - 1).
                        // Values outside it end the pass with no call.
                        c.V0 = (uint)c.V1 - 0x42u;
                        c.V0 = c.V0 < 0x23u ? 1u : 0u;
                        if (c.V0 == (uint)0) {
                            c.V1 = (uint)(c.V1 & 3);
                            break;
                        }
                        c.V1 = (uint)(c.V1 & 3);
                        c.V0 = (uint)0x3;
                        if (c.V1 != c.V0) {
                            c.T1 = (uint)0x800B0000;
                            break;
                        }
                        c.T1 = (uint)0x800B0000;
                        c.S3 = (uint)0;
                        c.S5 = m.ReadU32(c.SP + 0x20);
                        c.S4 = (uint)0x4;
                        // Same four-pass loop, except that 0x8010BEBC replaces 0x8010BE7C, both as
                        // the second func_8007FB10 target and as A1 of func_8005E90C.
                        while (true) {
                            c.T1 = c.T1 - 0x267Cu;
                            c.S1 = (uint)c.S5 + c.T1;
                            c.A0 = (uint)c.S1;
                            c.A1 = (uint)c.S7;
                            c.S0 = (uint)0x80110000;
                            c.S0 = c.S0 - 0x41C4u;
                            c.V0 = (uint)c.S3 << 3;
                            c.V0 = (uint)c.V0 + c.S0;
                            c.V0 = m.ReadU32(c.V0);
                            c.A3 = (uint)0;
                            m.WriteU32(c.SP + 0x10, (uint)0);
                            m.WriteU32(c.SP + 0x14, (uint)0);
                            c.V0 = (uint)c.V0 << 2;
                            c.V0 = (uint)c.V0 + c.S6;
                            c.V0 = (uint)c.V0 + c.FP;
                            c.A2 = m.ReadU32(c.V0);
                            c.S3 = (uint)c.S3 + 0x1;
                            c.RA = (uint)0x8010A2E4;
                            func_8007FB10(c, m);
                            c.A0 = (uint)c.S1;
                            c.S1 = (uint)0x80110000;
                            c.S1 = c.S1 - 0x4144u;
                            c.A1 = (uint)c.S1;
                            c.S0 = (uint)c.S4 + c.S0;
                            c.V0 = m.ReadU32(c.S0);
                            c.A3 = (uint)0;
                            m.WriteU32(c.SP + 0x10, (uint)0);
                            m.WriteU32(c.SP + 0x14, (uint)0);
                            c.V0 = (uint)c.V0 << 2;
                            c.V0 = (uint)c.V0 + c.S6;
                            c.V0 = (uint)c.V0 + c.FP;
                            c.A2 = m.ReadU32(c.V0);
                            c.S4 = (uint)c.S4 + 0x8;
                            c.RA = (uint)0x8010A320;
                            func_8007FB10(c, m);
                            c.A0 = (uint)c.S7;
                            c.A1 = (uint)c.S1;
                            c.A2 = (uint)0x5;
                            c.A3 = (uint)0xA;
                            c.V0 = (uint)0xFF;
                            m.WriteU32(c.SP + 0x10, (uint)c.V0);
                            m.WriteU32(c.SP + 0x14, (uint)0);
                            m.WriteU32(c.SP + 0x18, (uint)c.V0);
                            c.RA = (uint)0x8010A344;
                            func_8005E90C(c, m);
                            c.V0 = (int)c.S3 < 0x4 ? 1u : 0u;
                            if (c.V0 == (uint)0) break;
                            c.T1 = (uint)0x800B0000;
                        }
                        c.T1 = (uint)0x800B0000;
                        c.S6 = c.S6 + 0x50;
                        slotStepped = true;
                        break;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x5FD;
                    } else {
                        c.V0 = (uint)0x5FD;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        // Code 0x5FE, sub-value 0: stores 0 at 0x800AA994 (0x800B0000 - 0x566C),
                        // the index at 0x800AB2B8 and 0 at 0x800AB2B4, then ends the pass.
                        if (c.V1 != (uint)0) {
                            c.V0 = (uint)0x5;
                        } else {
                            c.V0 = (uint)0x5;
                            c.V0 = (uint)0x800B0000;
                            m.WriteU32(c.V0 - 0x566Cu, (uint)0);
                            c.V0 = (uint)0x800B0000;
                            m.WriteU32(c.V0 - 0x4D48u, (uint)c.S2);
                            c.V0 = (uint)0x800B0000;
                            m.WriteU32(c.V0 - 0x4D4Cu, (uint)0);
                            // Ends the pass with no helper call; the shared advance then steps S6
                            // and S2.
                            break;
                        }
                        // Code 0x5FE, sub-value 5: calls func_8010AE80 and func_8010B1A4, each
                        // with (index, index, 0xF). Other sub-values end the pass.
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                            break;
                        }
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)c.S2;
                        c.A2 = (uint)0xF;
                        c.RA = (uint)0x8010A3A0;
                        func_8010AE80(c, m);
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)c.S2;
                        c.A2 = (uint)0xF;
                        c.RA = (uint)0x8010A3B0;
                        func_8010B1A4(c, m);
                        c.S6 = c.S6 + 0x50;
                        slotStepped = true;
                        break;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x600;
                    } else {
                        c.V0 = (uint)0x600;
                        // Code 0x5FD. Sub-value 0 makes the same three stores as above but does
                        // not end the pass. The sub-value is then read again, and only 0x26 calls
                        // the pair with A2 = 6.
                        c.V0 = m.ReadU32(c.S0 + 4);
                        if (c.V0 != (uint)0) {
                            c.V0 = (uint)0x800B0000;
                        } else {
                            c.V0 = (uint)0x800B0000;
                            m.WriteU32(c.V0 - 0x566Cu, (uint)0);
                            c.V0 = (uint)0x800B0000;
                            m.WriteU32(c.V0 - 0x4D48u, (uint)c.S2);
                            c.V0 = (uint)0x800B0000;
                            m.WriteU32(c.V0 - 0x4D4Cu, (uint)0);
                        }
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x26;
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                            break;
                        }
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)0xD;
                        c.RA = (uint)0x8010A3FC;
                        func_8010A940(c, m);
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)c.V0;
                        c.A2 = (uint)0x6;
                        c.RA = (uint)0x8010A40C;
                        func_8010A9F4(c, m);
                        c.S6 = c.S6 + 0x50;
                        slotStepped = true;
                        break;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x60A;
                    } else {
                        c.V0 = (uint)0x60A;
                        // Code 0x600 always ends the pass. Only sub-value 0xB stores 0, the index
                        // and 1 to the same three addresses.
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0xB;
                        if (c.V1 != c.V0) {
                            c.V0 = (uint)0x800B0000;
                            break;
                        }
                        c.V0 = (uint)0x800B0000;
                        m.WriteU32(c.V0 - 0x566Cu, (uint)0);
                        c.V0 = (uint)0x800B0000;
                        c.V1 = (uint)0x800B0000;
                        m.WriteU32(c.V0 - 0x4D48u, (uint)c.S2);
                        c.V0 = (uint)0x1;
                        m.WriteU32(c.V1 - 0x4D4Cu, (uint)c.V0);
                        break;
                    }
                    if (c.V1 == c.V0) {
                        // Code 0x60A with sub-value 0 stores 0, the index and 2. Unlike the other
                        // store cases, it then goes on to the 0x60B check.
                        c.V0 = m.ReadU32(c.S0 + 4);
                        if (c.V0 != (uint)0) {
                            c.V0 = (uint)0x800B0000;
                        } else {
                            c.V0 = (uint)0x800B0000;
                            m.WriteU32(c.V0 - 0x566Cu, (uint)0);
                            c.V0 = (uint)0x800B0000;
                            c.V1 = (uint)0x800B0000;
                            m.WriteU32(c.V0 - 0x4D48u, (uint)c.S2);
                            c.V0 = (uint)0x2;
                            m.WriteU32(c.V1 - 0x4D4Cu, (uint)c.V0);
                        }
                    }
                    c.V1 = m.ReadU32(c.S0 + 0x8);
                    c.V0 = (uint)0x60B;
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x603;
                    } else {
                        c.V0 = (uint)0x603;
                        // Code 0x60B, sub-value 6: calls the pair with A2 = 0x3B, then stores the
                        // value func_8010A9F4 left in V0 at 0x8010BFBC (0x80110000 - 0x4044).
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x6;
                        if (c.V1 != c.V0) {
                            c.V0 = (uint)0xD;
                        } else {
                            c.V0 = (uint)0xD;
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)0xD;
                            c.RA = (uint)0x8010A4A4;
                            func_8010A940(c, m);
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)c.V0;
                            c.A2 = (uint)0x3B;
                            c.S6 = c.S6 + 0x50;
                            c.RA = (uint)0x8010A6D4;
                            func_8010A9F4(c, m);
                            c.V1 = (uint)0x80110000;
                            m.WriteU32(c.V1 - 0x4044u, (uint)c.V0);
                            slotStepped = true;
                            break;
                        }
                        // Sub-values 0xD, 0x10, 0x13, 0x16, 0x1B, 0x25 and 0x33 keep listed true.
                        // Otherwise only 0x45..0x47 go on (V1 - 0x45 below 3, unsigned), and the
                        // rest end the pass.
                        bool listed = true;
                        if (c.V1 == c.V0) {
                            c.V0 = (uint)0x10;
                        } else {
                            c.V0 = (uint)0x10;
                            if (c.V1 == c.V0) {
                                c.V0 = (uint)0x13;
                            } else {
                                c.V0 = (uint)0x13;
                                if (c.V1 == c.V0) {
                                    c.V0 = (uint)0x16;
                                } else {
                                    c.V0 = (uint)0x16;
                                    if (c.V1 == c.V0) {
                                        c.V0 = (uint)0x1B;
                                    } else {
                                        c.V0 = (uint)0x1B;
                                        if (c.V1 == c.V0) {
                                            c.V0 = (uint)0x25;
                                        } else {
                                            c.V0 = (uint)0x25;
                                            if (c.V1 == c.V0) {
                                                c.V0 = (uint)0x33;
                                            } else {
                                                c.V0 = (uint)0x33;
                                                if (c.V1 != c.V0) {
                                                    c.V0 = (uint)c.V1 - 0x45u;
                                                    listed = false;
                                                } else {
                                                    c.V0 = (uint)c.V1 - 0x45u;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (listed) {
                            // A0 = 0x800AD984 + 0x654*k with k = S2 ^ 1, the other record, built
                            // by shifts. V0 = (8k - k)*4 - k = 27k, then A0 = (16*27k - 27k)*4 =
                            // 1620k = 0x654*k. For S2 = 0, k = 1 and A0 = 0x800ADFD8; for S2 = 1,
                            // A0 = 0x800AD984.
                            c.V1 = (uint)c.S2 ^ 0x1;
                            c.V0 = (uint)c.V1 << 3;
                            c.V0 = (uint)c.V0 - c.V1;
                            c.V0 = (uint)c.V0 << 2;
                            c.V0 = (uint)c.V0 - c.V1;
                            c.A0 = (uint)c.V0 << 4;
                            c.A0 = (uint)c.A0 - c.V0;
                            c.A0 = (uint)c.A0 << 2;
                            c.T0 = (uint)0x800B0000;
                            c.T0 = c.T0 - 0x267Cu;
                            c.A0 = (uint)c.A0 + c.T0;
                        } else {
                            c.V0 = c.V0 < 3u ? 1u : 0u;
                            if (c.V0 == (uint)0) {
                                c.V1 = (uint)c.S2 ^ 0x1;
                                break;
                            }
                            c.V1 = (uint)c.S2 ^ 0x1;
                            c.V0 = (uint)c.V1 << 3;
                            c.V0 = (uint)c.V0 - c.V1;
                            c.V0 = (uint)c.V0 << 2;
                            c.V0 = (uint)c.V0 - c.V1;
                            c.A0 = (uint)c.V0 << 4;
                            c.A0 = (uint)c.A0 - c.V0;
                            c.A0 = (uint)c.A0 << 2;
                            c.T1 = (uint)0x800B0000;
                            c.T1 = c.T1 - 0x267Cu;
                            c.A0 = (uint)c.A0 + c.T1;
                        }
                        c.A1 = (uint)c.S7;
                        // V0 = FP + 0x50*k, the other record's row, e.g. 0x800D6240 when k = 1. A2
                        // is the word 0x38 bytes into that row.
                        c.V0 = (uint)c.V1 << 2;
                        c.V0 = (uint)c.V0 + c.V1;
                        c.V0 = (uint)c.V0 << 4;
                        c.V0 = (uint)c.V0 + c.FP;
                        m.WriteU32(c.SP + 0x10, (uint)0);
                        m.WriteU32(c.SP + 0x14, (uint)0);
                        c.A2 = m.ReadU32(c.V0 + 0x38);
                        c.A3 = (uint)0;
                        c.RA = (uint)0x8010A578;
                        func_8007FB10(c, m);
                        // After func_8007FB10 returns, the signed halfwords at 0x8010BF84,
                        // 0x8010BF86 and 0x8010BF88 are widened and stored at 0x800AAD5C,
                        // 0x800AAD60 and 0x800AAD64. The index is stored at 0x800AAD54.
                        c.V1 = (uint)(short)m.ReadU16(c.S7 + 0x8);
                        c.V0 = (uint)0x800B0000;
                        m.WriteU32(c.V0 - 0x52ACu, (uint)c.S2);
                        c.V0 = (uint)0x800B0000;
                        m.WriteU32(c.V0 - 0x52A4u, (uint)c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.S7 + 0xA);
                        c.V0 = (uint)0x800B0000;
                        m.WriteU32(c.V0 - 0x52A0u, (uint)c.V1);
                        c.V1 = (uint)(short)m.ReadU16(c.S7 + 0xC);
                        c.V0 = (uint)0x800B0000;
                        m.WriteU32(c.V0 - 0x529Cu, (uint)c.V1);
                        c.RA = (uint)0x8010A5A8;
                        // This target is reached by address through Dispatcher.Call instead of a
                        // direct method call.
                        Dispatcher.Call(c, m, 0x8010B47Cu);
                        c.S6 = c.S6 + 0x50;
                        slotStepped = true;
                        break;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x604;
                    } else {
                        c.V0 = (uint)0x604;
                        // Code 0x603, sub-value 9: calls func_8010AE80 and func_8010B1A4 with
                        // (index, index, 0x10). The sub-value is read again for the steps below.
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x9;
                        if (c.V1 != c.V0) {
                            c.V0 = (uint)0x40;
                        } else {
                            c.V0 = (uint)0x40;
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)c.S2;
                            c.A2 = (uint)0x10;
                            c.RA = (uint)0x8010A5D8;
                            func_8010AE80(c, m);
                            c.A0 = (uint)c.S2;
                            c.A1 = (uint)c.S2;
                            c.A2 = (uint)0x10;
                            c.RA = (uint)0x8010A5E8;
                            func_8010B1A4(c, m);
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = (uint)0x40;
                        }
                        // Sub-value 0x40 or 0x71 calls func_8010BB30(2, 0xFF).
                        bool cue = c.V1 == c.V0;
                        c.V0 = (uint)0x71;
                        if (cue || c.V1 == c.V0) {
                            c.A0 = (uint)0x2;
                            c.A1 = (uint)0xFF;
                            c.RA = (uint)0x8010A60C;
                            func_8010BB30(c, m);
                        }
                        c.V1 = m.ReadU32(c.S0 + 4);
                        // Sub-values 0x41..0x45 or 0x72..0x76 call func_8010BB5C with A0 =
                        // 0xFFFFFFD6 (-42 as signed), and the sub-value is read again afterwards.
                        c.V0 = (uint)c.V1 - 0x41u;
                        c.V0 = c.V0 < 5u ? 1u : 0u;
                        bool nudge;
                        if (c.V0 != (uint)0) {
                            c.V0 = (uint)c.V1 - 0x72u;
                            nudge = true;
                        } else {
                            c.V0 = (uint)c.V1 - 0x72u;
                            c.V0 = c.V0 < 5u ? 1u : 0u;
                            nudge = c.V0 != (uint)0;
                            c.V0 = (uint)0x46;
                        }
                        if (nudge) {
                            c.A0 = (uint)0xFFFFFFD6;
                            c.RA = (uint)0x8010A638;
                            func_8010BB5C(c, m);
                            c.V1 = m.ReadU32(c.S0 + 4);
                            c.V0 = (uint)0x46;
                        }
                        // Only sub-value 0x46 or 0x77 completes this case. S6 advances before
                        // func_8010BB84 and S2 after it, and both flags are set so the shared
                        // advance adds nothing more. Any other value ends the pass and leaves both
                        // steps to the shared code.
                        bool finish = c.V1 == c.V0;
                        c.V0 = (uint)0x77;
                        if (!finish && c.V1 != c.V0) break;
                        c.S6 = c.S6 + 0x50;
                        c.RA = (uint)0x8010A658;
                        func_8010BB84(c, m);
                        c.S2 = c.S2 + 0x1;
                        slotStepped = true;
                        playerStepped = true;
                        break;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x5F4;
                    } else {
                        c.V0 = (uint)0x5F4;
                        // Code 0x604, sub-value 9: func_8010AE80 and func_8010B1A4 get (index, S2
                        // ^ 1, 0x24), so A1 is the other record's index. S0 is overwritten and the
                        // case then ends the pass.
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x9;
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                            break;
                        }
                        c.A0 = (uint)c.S2;
                        c.S0 = (uint)c.S2 ^ 0x1;
                        c.A1 = (uint)c.S0;
                        c.A2 = (uint)0x24;
                        c.RA = (uint)0x8010A688;
                        func_8010AE80(c, m);
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)c.S0;
                        c.A2 = (uint)0x24;
                        c.RA = (uint)0x8010A698;
                        func_8010B1A4(c, m);
                        c.S6 = c.S6 + 0x50;
                        slotStepped = true;
                        break;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x531;
                    } else {
                        c.V0 = (uint)0x531;
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x1A;
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                            break;
                        }
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)0xD;
                        c.RA = (uint)0x8010A6C0;
                        func_8010A940(c, m);
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)c.V0;
                        c.A2 = (uint)0x2C;
                        c.S6 = c.S6 + 0x50;
                        c.RA = (uint)0x8010A6D4;
                        func_8010A9F4(c, m);
                        c.V1 = (uint)0x80110000;
                        m.WriteU32(c.V1 - 0x4044u, (uint)c.V0);
                        slotStepped = true;
                        break;
                    }
                    if (c.V1 != c.V0) {
                        c.V0 = (uint)0x532;
                    } else {
                        c.V0 = (uint)0x532;
                        // Code 0x531 with sub-value 0x1A calls the pair with A2 = 0x26.
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)0x1A;
                        if (c.V1 != c.V0) {
                            c.A0 = (uint)c.S2;
                            break;
                        }
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)0xD;
                        c.RA = (uint)0x8010A700;
                        func_8010A940(c, m);
                        c.A0 = (uint)c.S2;
                        c.A1 = (uint)c.V0;
                        c.A2 = (uint)0x26;
                        c.RA = (uint)0x8010A710;
                        func_8010A9F4(c, m);
                        c.S6 = c.S6 + 0x50;
                        slotStepped = true;
                        break;
                    }
                    if (c.V1 == c.V0) {
                        // Code 0x532 repeats the 0x5F5 layout with the pair table at 0x8010BE5C.
                        // The four pairs at 0x8010BE3C fill 0x20 bytes and end at that address.
                        // Sub-values 0x1C..0x44 use 0x8010BEFC as the second target.
                        c.V1 = m.ReadU32(c.S0 + 4);
                        c.V0 = (uint)c.V1 - 0x1Cu;
                        c.V0 = c.V0 < 0x29u ? 1u : 0u;
                        if (c.V0 == (uint)0) {
                            c.S3 = (uint)0;
                        } else {
                            c.S3 = (uint)0;
                            c.S5 = m.ReadU32(c.SP + 0x20);
                            c.S4 = (uint)0x4;
                            c.T0 = (uint)0x800B0000;
                            while (true) {
                                c.T0 = c.T0 - 0x267Cu;
                                c.S1 = (uint)c.S5 + c.T0;
                                c.A0 = (uint)c.S1;
                                c.A1 = (uint)c.S7;
                                c.S0 = (uint)0x80110000;
                                c.S0 = c.S0 - 0x41A4u;
                                c.V0 = (uint)c.S3 << 3;
                                c.V0 = (uint)c.V0 + c.S0;
                                c.V0 = m.ReadU32(c.V0);
                                c.A3 = (uint)0;
                                m.WriteU32(c.SP + 0x10, (uint)0);
                                m.WriteU32(c.SP + 0x14, (uint)0);
                                c.V0 = (uint)c.V0 << 2;
                                c.V0 = (uint)c.V0 + c.S6;
                                c.V0 = (uint)c.V0 + c.FP;
                                c.A2 = m.ReadU32(c.V0);
                                c.S3 = (uint)c.S3 + 0x1;
                                c.RA = (uint)0x8010A78C;
                                func_8007FB10(c, m);
                                c.A0 = (uint)c.S1;
                                c.S1 = (uint)0x80110000;
                                c.S1 = c.S1 - 0x4104u;
                                c.A1 = (uint)c.S1;
                                c.S0 = (uint)c.S4 + c.S0;
                                c.V0 = m.ReadU32(c.S0);
                                c.A3 = (uint)0;
                                m.WriteU32(c.SP + 0x10, (uint)0);
                                m.WriteU32(c.SP + 0x14, (uint)0);
                                c.V0 = (uint)c.V0 << 2;
                                c.V0 = (uint)c.V0 + c.S6;
                                c.V0 = (uint)c.V0 + c.FP;
                                c.A2 = m.ReadU32(c.V0);
                                c.S4 = (uint)c.S4 + 0x8;
                                c.RA = (uint)0x8010A7C8;
                                func_8007FB10(c, m);
                                c.A0 = (uint)c.S7;
                                c.A1 = (uint)c.S1;
                                c.A2 = (uint)0x5;
                                c.A3 = (uint)0xA;
                                c.V0 = (uint)0xFF;
                                m.WriteU32(c.SP + 0x10, (uint)c.V0);
                                m.WriteU32(c.SP + 0x14, (uint)0);
                                m.WriteU32(c.SP + 0x18, (uint)c.V0);
                                c.RA = (uint)0x8010A7EC;
                                func_8005E90C(c, m);
                                c.V0 = (int)c.S3 < 0x4 ? 1u : 0u;
                                if (c.V0 == (uint)0) break;
                                c.T0 = (uint)0x800B0000;
                            }
                            c.T0 = (uint)0x800B0000;
                            c.S6 = c.S6 + 0x50;
                            slotStepped = true;
                            break;
                        }
                        // Sub-values 0x45..0x5A with low bits 3 use 0x8010BF3C as the second
                        // target. This range has no break, so control reaches the shared advance
                        // with both flags false.
                        c.V0 = (uint)c.V1 - 0x45u;
                        c.V0 = c.V0 < 0x16u ? 1u : 0u;
                        if (c.V0 == (uint)0) {
                            c.V1 = (uint)(c.V1 & 3);
                        } else {
                            c.V1 = (uint)(c.V1 & 3);
                            c.V0 = (uint)0x3;
                            if (c.V1 != c.V0) {
                                c.T1 = (uint)0x800B0000;
                            } else {
                                c.T1 = (uint)0x800B0000;
                                c.S3 = (uint)0;
                                c.S5 = m.ReadU32(c.SP + 0x20);
                                c.S4 = (uint)0x4;
                                while (true) {
                                    c.T1 = c.T1 - 0x267Cu;
                                    c.S1 = (uint)c.S5 + c.T1;
                                    c.A0 = (uint)c.S1;
                                    c.A1 = (uint)c.S7;
                                    c.S0 = (uint)0x80110000;
                                    c.S0 = c.S0 - 0x41A4u;
                                    c.V0 = (uint)c.S3 << 3;
                                    c.V0 = (uint)c.V0 + c.S0;
                                    c.V0 = m.ReadU32(c.V0);
                                    c.A3 = (uint)0;
                                    m.WriteU32(c.SP + 0x10, (uint)0);
                                    m.WriteU32(c.SP + 0x14, (uint)0);
                                    c.V0 = (uint)c.V0 << 2;
                                    c.V0 = (uint)c.V0 + c.S6;
                                    c.V0 = (uint)c.V0 + c.FP;
                                    c.A2 = m.ReadU32(c.V0);
                                    c.S3 = (uint)c.S3 + 0x1;
                                    c.RA = (uint)0x8010A870;
                                    func_8007FB10(c, m);
                                    c.A0 = (uint)c.S1;
                                    c.S1 = (uint)0x80110000;
                                    c.S1 = c.S1 - 0x40C4u;
                                    c.A1 = (uint)c.S1;
                                    c.S0 = (uint)c.S4 + c.S0;
                                    c.V0 = m.ReadU32(c.S0);
                                    c.A3 = (uint)0;
                                    m.WriteU32(c.SP + 0x10, (uint)0);
                                    m.WriteU32(c.SP + 0x14, (uint)0);
                                    c.V0 = (uint)c.V0 << 2;
                                    c.V0 = (uint)c.V0 + c.S6;
                                    c.V0 = (uint)c.V0 + c.FP;
                                    c.A2 = m.ReadU32(c.V0);
                                    c.S4 = (uint)c.S4 + 0x8;
                                    c.RA = (uint)0x8010A8AC;
                                    func_8007FB10(c, m);
                                    c.A0 = (uint)c.S7;
                                    c.A1 = (uint)c.S1;
                                    c.A2 = (uint)0x5;
                                    c.A3 = (uint)0xA;
                                    c.V0 = (uint)0xFF;
                                    m.WriteU32(c.SP + 0x10, (uint)c.V0);
                                    m.WriteU32(c.SP + 0x14, (uint)0);
                                    m.WriteU32(c.SP + 0x18, (uint)c.V0);
                                    c.RA = (uint)0x8010A8D0;
                                    func_8005E90C(c, m);
                                    c.V0 = (int)c.S3 < 0x4 ? 1u : 0u;
                                    if (c.V0 == (uint)0) break;
                                    c.T1 = (uint)0x800B0000;
                                }
                                c.T1 = (uint)0x800B0000;
                            }
                        }
                    }
                } while (false);
                // Shared advance for every path that did not step itself, so S6 gains 0x50 and S2
                // gains 1 exactly once per pass.
                if (!slotStepped) {
                    c.S6 = c.S6 + 0x50;
                }
                if (!playerStepped) {
                    c.S2 = c.S2 + 0x1;
                }
                // The loop test uses the new S2, so passes run for 0 and 1 only. The three stack
                // offsets still advance by 0x654 before the exit, e.g. SP+0x28 becomes 0x800ADFD8
                // after the first pass.
                c.V0 = (int)c.S2 < 0x2 ? 1u : 0u;
                c.T0 = m.ReadU32(c.SP + 0x20);
                c.T1 = m.ReadU32(c.SP + 0x24);
                c.T0 = c.T0 + 0x654;
                m.WriteU32(c.SP + 0x20, (uint)c.T0);
                c.T0 = m.ReadU32(c.SP + 0x28);
                c.T1 = c.T1 + 0x654;
                m.WriteU32(c.SP + 0x24, (uint)c.T1);
                c.T0 = c.T0 + 0x654;
                if (c.V0 == (uint)0) break;
                // The next record address is stored on both exits: here when the loop continues,
                // and after the loop when it ends.
                m.WriteU32(c.SP + 0x28, (uint)c.T0);
            }
            m.WriteU32(c.SP + 0x28, (uint)c.T0);
            // Reloads every saved register from the slots the prologue used and releases the
            // 0x58-byte frame.
            c.RA = m.ReadU32(c.SP + 0x54);
            c.FP = m.ReadU32(c.SP + 0x50);
            c.S7 = m.ReadU32(c.SP + 0x4C);
            c.S6 = m.ReadU32(c.SP + 0x48);
            c.S5 = m.ReadU32(c.SP + 0x44);
            c.S4 = m.ReadU32(c.SP + 0x40);
            c.S3 = m.ReadU32(c.SP + 0x3C);
            c.S2 = m.ReadU32(c.SP + 0x38);
            c.S1 = m.ReadU32(c.SP + 0x34);
            c.S0 = m.ReadU32(c.SP + 0x30);
            c.SP += 0x58;
        }
    }
}

#pragma warning restore CS0169, CS0649, IDE0025
