/*
 * Three routines, each taking an index in A0, that read a 1620-byte record from a table and act
 * only when the record's words at offsets 52 and 48 hold particular values. func_80113900 and
 * func_80113AD0 pass the record, a stack buffer at SP+24 and a word from a second table of 80-byte
 * entries to func_8007FB10. They then use the sign-extended halfwords at buffer offsets 8 and 12
 * as the first and third arguments of later calls. func_80113900 makes two rounds of ten
 * func_8004431C calls, and func_80113AD0 makes one func_8005E164 call for each matching state,
 * with a horizontal offset chosen by a 12-bit record field. func_80113FD4 instead gets a value
 * from func_80064470 and passes it through a fixed chain of func_800645xx–func_800647xx calls.
 * Each routine keeps its index in a callee-saved register and restores RA and the saved registers
 * from its stack frame before returning.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using Recompiled;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
            // Function: func_80113900
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void func_80113900(CpuContext c, IMemory mem) {
                // Prologue: allocate stack frame and push callee-saved registers.
                CallRing.Enter(0x80113900); c.SP = c.SP - 112;
                // S3 is saved first because it is reused at once to hold the index from A0 for the
                // rest of the function; RA and S0–S2 are stored a few lines later, still before
                // the first call.
                mem.WriteU32(c.SP + 100, c.S3);
                c.S3 = c.A0;
                c.V0 = 2148204544;
                // A1 becomes the record-table base, 2148204544 - 11472; the record for index n
                // lies at base + (n+1)*1620, so index 0 maps to base + 1620.
                c.A1 = c.V0 - 11472;
                c.V1 = c.S3 + 1;
                // Multiplies (S3+1) by 1620 with shifts and subtractions: 8v - v = 7v, times 4 =
                // 28v, minus v = 27v, times 16 = 432v, minus 27v = 405v, times 4 = 1620v. Example:
                // index 2 gives 3*1620 = 4860 bytes past the base.
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A1;
                mem.WriteU32(c.SP + 104, c.RA);
                mem.WriteU32(c.SP + 96, c.S2);
                mem.WriteU32(c.SP + 92, c.S1);
                mem.WriteU32(c.SP + 88, c.S0);
                // The work below runs only when the record word at offset 52 is 674 and the word
                // at offset 48 is 38; any other pair goes straight to the epilogue without calling
                // anything.
                c.V1 = mem.ReadU32(c.A0 + 52);
                c.V0 = 674;
                if (c.V1 != c.V0) {
                    c.V0 = 38;
                } else {
                    c.V0 = 38;
                    c.V1 = mem.ReadU32(c.A0 + 48);
                    if (c.V1 != c.V0) {
                        c.V0 = c.S3 << 3;
                    } else {
                        // Rebuilds the same record address in another form: S3*1620 + (base +
                        // 1620) equals base + (S3+1)*1620.
                        c.V0 = c.S3 << 3;
                        c.V0 = c.V0 - c.S3;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.S3;
                        c.A0 = c.V0 << 4;
                        c.A0 = c.A0 - c.V0;
                        c.A0 = c.A0 << 2;
                        c.V0 = c.A1 + 1620;
                        c.A0 = c.A0 + c.V0;
                        // A1 points at a stack buffer at SP+24, and the loop below reads its
                        // halfwords at SP+32 and SP+36, which are buffer offsets 8 and 12.
                        c.A1 = c.SP + 24;
                        c.A3 = 0;
                        // Second table at 2148335616 + 25072 with 80-byte entries indexed by S3
                        // (S3*5*16); the word at entry offset 12 becomes the third argument.
                        // Example: index 2 reads table + 160 + 12.
                        c.V1 = 2148335616;
                        c.V1 = c.V1 + 25072;
                        c.V0 = c.S3 << 2;
                        c.V0 = c.V0 + c.S3;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.V1;
                        c.A2 = mem.ReadU32(c.V0 + 12);
                        // S2 is the loop counter and starts at 0, copied from A3, which was just
                        // cleared.
                        c.S2 = c.A3;
                        // Under the MIPS calling convention, SP+16 and SP+20 hold the fifth and
                        // sixth arguments; both are zero for this call.
                        mem.WriteU32(c.SP + 16, 0);
                        mem.WriteU32(c.SP + 20, 0);
                        // Before each call RA is set to the address the native jump-and-link would
                        // return to.
                        c.RA = 2148612540;
                        func_8007FB10(c, mem);
                        bool repeat;
                        // Runs ten times: S2 is incremented at the top and the loop repeats while
                        // S2 < 10, so S2 takes the values 1 through 10.
                        do {
                            c.S2 = c.S2 + 1;
                            c.RA = 2148612548;
                            func_8003246C(c, mem);
                            // The first return value is cut to 0..127 and shifted to -64..63; for
                            // example, 200 & 127 = 72 gives 8.
                            c.S0 = c.V0 & 127;
                            c.S0 = c.S0 - 64;
                            c.RA = 2148612560;
                            func_8003246C(c, mem);
                            // The second return value keeps its low three bits and is negated,
                            // giving a value from 0 down to -7.
                            c.S1 = c.V0 & 7;
                            c.S1 = (uint)0 - c.S1;
                            c.RA = 2148612572;
                            func_8003246C(c, mem);
                            c.A1 = 0;
                            c.A3 = c.S0;
                            c.V0 = c.V0 & 127;
                            // The two buffer halfwords are sign-extended and passed as the first
                            // and third arguments on every iteration, so all ten calls share them;
                            // only A3 and the two stack arguments change.
                            c.A0 = (uint)(int)(short)mem.ReadU16(c.SP + 32);
                            c.A2 = (uint)(int)(short)mem.ReadU16(c.SP + 36);
                            c.V0 = c.V0 - 64;
                            // The fifth argument is the 0..-7 value, and the sixth is the third
                            // return value mapped to -64..63.
                            mem.WriteU32(c.SP + 16, c.S1);
                            mem.WriteU32(c.SP + 20, c.V0);
                            c.RA = 2148612608;
                            func_8004431C(c, mem);
                            // A signed comparison of the counter with 10 decides whether another
                            // iteration runs.
                            c.V0 = (uint)((int)c.S2 < (int)(uint)10 ? 1 : 0);
                            repeat = (int)c.V0 != 0;
                            // S3*8 is started inside the loop body, and after the last iteration
                            // it is carried on to rebuild S3*1620.
                            c.V0 = c.S3 << 3;
                        } while (repeat);
                        // After the loop the same record address is rebuilt, because 2148204544 -
                        // 9852 equals the earlier base plus 1620.
                        c.V0 = c.V0 - c.S3;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 - c.S3;
                        c.V1 = c.V0 << 4;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.A0 = 2148204544;
                        c.A0 = c.A0 - 9852;
                        c.A0 = c.V1 + c.A0;
                        c.A1 = c.SP + 24;
                        c.A3 = 0;
                        c.V1 = 2148335616;
                        c.V1 = c.V1 + 25072;
                        c.V0 = c.S3 << 2;
                        c.V0 = c.V0 + c.S3;
                        c.V0 = c.V0 << 4;
                        c.V0 = c.V0 + c.V1;
                        // This second call uses the word at offset 24 of the same 80-byte entry
                        // instead of offset 12.
                        c.A2 = mem.ReadU32(c.V0 + 24);
                        // The counter is reset to 0 for the second ten-iteration loop.
                        c.S2 = c.A3;
                        mem.WriteU32(c.SP + 16, 0);
                        mem.WriteU32(c.SP + 20, 0);
                        c.RA = 2148612708;
                        func_8007FB10(c, mem);
                        // Same ten-call loop as above, which rereads the halfwords at SP+32 and
                        // SP+36 after the second func_8007FB10 call.
                        do {
                            c.S2 = c.S2 + 1;
                            c.RA = 2148612716;
                            func_8003246C(c, mem);
                            c.S0 = c.V0 & 127;
                            c.S0 = c.S0 - 64;
                            c.RA = 2148612728;
                            func_8003246C(c, mem);
                            c.S1 = c.V0 & 7;
                            c.S1 = (uint)0 - c.S1;
                            c.RA = 2148612740;
                            func_8003246C(c, mem);
                            c.A1 = 0;
                            c.A3 = c.S0;
                            c.V0 = c.V0 & 127;
                            c.A0 = (uint)(int)(short)mem.ReadU16(c.SP + 32);
                            c.A2 = (uint)(int)(short)mem.ReadU16(c.SP + 36);
                            c.V0 = c.V0 - 64;
                            mem.WriteU32(c.SP + 16, c.S1);
                            mem.WriteU32(c.SP + 20, c.V0);
                            c.RA = 2148612776;
                            func_8004431C(c, mem);
                            c.V0 = (uint)((int)c.S2 < (int)(uint)10 ? 1 : 0);
                        } while ((int)c.V0 != 0);
                    }
                }
                // Epilogue restores RA and S0–S3 from the prologue slots and releases the 112-byte
                // frame; both the early-exit path and the full path end here.
                c.RA = mem.ReadU32(c.SP + 104);
                c.S3 = mem.ReadU32(c.SP + 100);
                c.S2 = mem.ReadU32(c.SP + 96);
                c.S1 = mem.ReadU32(c.SP + 92);
                c.S0 = mem.ReadU32(c.SP + 88);
                c.SP = c.SP + 112;
            }

            // Function: func_80113AD0
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void func_80113AD0(CpuContext c, IMemory mem) {
                // Prologue: allocate stack frame and push callee-saved registers.
                CallRing.Enter(0x80113AD0); c.SP = c.SP - 112;
                // S4 keeps the index for the whole routine; record n is at base + (n+1)*1620, with
                // base 2148204544 - 11472.
                mem.WriteU32(c.SP + 104, c.S4);
                c.S4 = c.A0;
                c.A0 = 2148204544;
                c.A0 = c.A0 - 11472;
                c.V0 = c.S4 + 1;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                mem.WriteU32(c.SP + 108, c.RA);
                mem.WriteU32(c.SP + 100, c.S3);
                mem.WriteU32(c.SP + 96, c.S2);
                mem.WriteU32(c.SP + 92, c.S1);
                mem.WriteU32(c.SP + 88, c.S0);
                // Reads the halfword at record offset 16 and keeps its low 12 bits (0..4095), then
                // centres it: S1 = value - 2048, which ranges from -2048 to 2047.
                c.V0 = (uint)mem.ReadU16(c.V0 + 16);
                c.V0 = c.V0 & 4095;
                c.S1 = c.V0 - 2048;
                // The sign of S1, compared as signed, picks the direction: positive gives S3 = 200
                // and S2 = 1, negative gives -200 and -1. Example: 3000 & 4095 = 3000, minus 2048
                // is 952, so +200; 5000 & 4095 = 904, minus 2048 is -1144, so -200.
                if ((int)c.S1 > 0) {
                    c.S3 = 200;
                    c.S2 = 1;
                } else if ((int)c.S1 < 0) {
                    c.S3 = (uint)4294967096; // -200
                    c.S2 = uint.MaxValue; // -1
                }
                c.V0 = c.S4 << 3;
                c.V0 = c.V0 - c.S4;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S4;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                // S0 holds base + 1620 (2148204544 - 9852), so A0 = S4*1620 + S0 is the same
                // record address.
                c.S0 = 2148204544;
                c.S0 = c.S0 - 9852;
                c.A0 = c.A0 + c.S0;
                c.A1 = c.SP + 24;
                // Entry S4 of the 80-byte table at 2148335616 + 25072; its word at offset 28 is
                // the third argument.
                c.V1 = 2148335616;
                c.V1 = c.V1 + 25072;
                c.V0 = c.S4 << 2;
                c.V0 = c.V0 + c.S4;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                mem.WriteU32(c.SP + 16, 0);
                mem.WriteU32(c.SP + 20, 0);
                c.A2 = mem.ReadU32(c.V0 + 28);
                c.A3 = 0;
                c.RA = 2148613032;
                func_8007FB10(c, mem);
                // Subtracting 1620 turns S0 back into the plain base, so the (S4+1)*1620 product
                // below reaches the same record again.
                c.S0 = c.S0 - 1620;
                c.V1 = c.S4 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.S0;
                c.V1 = mem.ReadU32(c.A0 + 52);
                c.V0 = 652;
                // State 652 with the offset-48 word in 10..17 leads to one func_8005E164 call; the
                // unsigned test value - 10 < 8 also rejects values below 10, because they wrap to
                // very large numbers.
                if (c.V1 == c.V0) {
                    c.V0 = mem.ReadU32(c.A0 + 48);
                    c.V0 = c.V0 - 10;
                    c.V0 = (uint)(c.V0 < 8 ? 1 : 0);
                    if (c.V0 != 0) {
                        c.A0 = 2148204544;
                        c.RA = 2148613120;
                        // The return value is masked to 0..63 and reduced by 32, which moves the
                        // third argument by -32..31 around the halfword at SP+36.
                        func_8003246C(c, mem);
                        // Arguments for func_8005E164: A0 is the halfword at SP+32 plus the ±200
                        // offset, A1 is -50, A2 is the adjusted halfword from SP+36, and A3 is the
                        // ±1 direction.
                        c.A1 = (uint)4294967246; // -50
                        c.A3 = c.S2;
                        c.V0 = c.V0 & 63;
                        c.A0 = (uint)(int)(short)mem.ReadU16(c.SP + 32);
                        c.A2 = (uint)(int)(short)mem.ReadU16(c.SP + 36);
                        c.A0 = c.A0 + c.S3;
                        c.A2 = c.A2 + c.V0;
                        c.A2 = c.A2 - 32;
                        c.RA = 2148613156;
                        func_8005E164(c, mem);
                    }
                }
                // Each following block rebuilds the record address from scratch, because A and V
                // registers are not preserved across the calls above; only the S registers survive
                // them.
                c.A0 = 2148204544;
                c.A0 = c.A0 - 11472;
                c.V1 = c.S4 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A0;
                c.V1 = mem.ReadU32(c.A0 + 52);
                c.V0 = 709;
                // State 709 with an offset-48 value of 1..6 (value - 1 < 6) fires; here the offset
                // is doubled to ±400 before the call, again chosen by the sign of S1.
                if (c.V1 == c.V0) {
                    c.V0 = mem.ReadU32(c.A0 + 48);
                    c.V0 = c.V0 - 1;
                    c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
                    if (c.V0 != 0) {
                        c.A0 = 2148204544;
                        if ((int)c.S1 > 0) {
                            c.S3 = 400;
                            c.S2 = 1;
                        } else if ((int)c.S1 < 0) {
                            // 4294966896 is -400 as a 32-bit two's-complement value.
                            c.S3 = (uint)4294966896;
                            c.S2 = uint.MaxValue;
                        }
                        c.RA = 2148613284;
                        func_8003246C(c, mem);
                        c.A1 = (uint)4294967246; // -50
                        c.A3 = c.S2;
                        c.V0 = c.V0 & 63;
                        c.A0 = (uint)(int)(short)mem.ReadU16(c.SP + 32);
                        c.A2 = (uint)(int)(short)mem.ReadU16(c.SP + 36);
                        c.A0 = c.A0 + c.S3;
                        c.A2 = c.A2 + c.V0;
                        c.A2 = c.A2 - 32;
                        c.RA = 2148613320;
                        func_8005E164(c, mem);
                    }
                }
                c.A0 = 2148204544;
                c.A0 = c.A0 - 11472;
                c.V1 = c.S4 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A0;
                c.V1 = mem.ReadU32(c.A0 + 52);
                c.V0 = 710;
                // State 710 fires for offset-48 values 3..9 (value - 3 < 7), with the same ±400
                // offset.
                if (c.V1 == c.V0) {
                    c.V0 = mem.ReadU32(c.A0 + 48);
                    c.V0 = c.V0 - 3;
                    c.V0 = (uint)(c.V0 < 7 ? 1 : 0);
                    if (c.V0 != 0) {
                        c.A0 = 2148204544;
                        if ((int)c.S1 > 0) {
                            c.S3 = 400;
                            c.S2 = 1;
                        } else if ((int)c.S1 < 0) {
                            c.S3 = (uint)4294966896;
                            c.S2 = uint.MaxValue;
                        }
                        c.RA = 2148613448;
                        func_8003246C(c, mem);
                        c.A1 = (uint)4294967246; // -50
                        c.A3 = c.S2;
                        c.V0 = c.V0 & 63;
                        c.A0 = (uint)(int)(short)mem.ReadU16(c.SP + 32);
                        c.A2 = (uint)(int)(short)mem.ReadU16(c.SP + 36);
                        c.A0 = c.A0 + c.S3;
                        c.A2 = c.A2 + c.V0;
                        c.A2 = c.A2 - 32;
                        c.RA = 2148613484;
                        func_8005E164(c, mem);
                    }
                }
                c.A0 = 2148204544;
                c.A0 = c.A0 - 11472;
                c.V1 = c.S4 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A0;
                c.V1 = mem.ReadU32(c.A0 + 52);
                c.V0 = 711;
                // State 711 fires for offset-48 values 4..12 (value - 4 < 9), also with ±400.
                if (c.V1 == c.V0) {
                    c.V0 = mem.ReadU32(c.A0 + 48);
                    c.V0 = c.V0 - 4;
                    c.V0 = (uint)(c.V0 < 9 ? 1 : 0);
                    if (c.V0 != 0) {
                        c.A0 = 2148204544;
                        if ((int)c.S1 > 0) {
                            c.S3 = 400;
                            c.S2 = 1;
                        } else if ((int)c.S1 < 0) {
                            c.S3 = (uint)4294966896;
                            c.S2 = uint.MaxValue;
                        }
                        c.RA = 2148613612;
                        func_8003246C(c, mem);
                        c.A1 = (uint)4294967246; // -50
                        c.A3 = c.S2;
                        c.V0 = c.V0 & 63;
                        c.A0 = (uint)(int)(short)mem.ReadU16(c.SP + 32);
                        c.A2 = (uint)(int)(short)mem.ReadU16(c.SP + 36);
                        c.A0 = c.A0 + c.S3;
                        c.A2 = c.A2 + c.V0;
                        c.A2 = c.A2 - 32;
                        c.RA = 2148613648;
                        func_8005E164(c, mem);
                    }
                }
                c.A0 = 2148204544;
                c.A0 = c.A0 - 11472;
                c.V1 = c.S4 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A0;
                c.V1 = mem.ReadU32(c.A0 + 52);
                c.V0 = 706;
                // State 706 fires for two windows of the offset-48 value: 4..13 (value - 4 < 10)
                // or, failing that, 29..34 (value - 29 < 6). Example: 30 fails the first test
                // because 26 is not below 10, then 1 < 6 passes.
                if (c.V1 == c.V0) {
                    c.V1 = mem.ReadU32(c.A0 + 48);
                    c.V0 = c.V1 - 4;
                    c.V0 = (uint)(c.V0 < 10 ? 1 : 0);
                    // The second subtraction is done before the branch but is only tested when the
                    // first window misses.
                    bool spawn = c.V0 != 0;
                    c.V0 = c.V1 - 29;
                    if (!spawn) {
                        c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
                        spawn = c.V0 != 0;
                        c.A0 = 2148204544;
                    }
                    // S3 and S2 are not reassigned in this block, so the offset is whatever they
                    // hold now: ±200 from the heading test, unless an earlier block in this call
                    // set ±400.
                    if (spawn) {
                        c.RA = 2148613752;
                        func_8003246C(c, mem);
                        c.A1 = (uint)4294967246; // -50
                        c.A3 = c.S2;
                        c.V0 = c.V0 & 63;
                        c.A0 = (uint)(int)(short)mem.ReadU16(c.SP + 32);
                        c.A2 = (uint)(int)(short)mem.ReadU16(c.SP + 36);
                        c.A0 = c.A0 + c.S3;
                        c.A2 = c.A2 + c.V0;
                        c.A2 = c.A2 - 32;
                        c.RA = 2148613788;
                        func_8005E164(c, mem);
                    }
                }
                c.A0 = 2148204544;
                c.A0 = c.A0 - 11472;
                c.V1 = c.S4 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A0;
                c.V1 = mem.ReadU32(c.A0 + 52);
                c.V0 = 707;
                // State 707 uses the same two windows, 4..13 and 29..34, and the same call.
                if (c.V1 == c.V0) {
                    c.V1 = mem.ReadU32(c.A0 + 48);
                    c.V0 = c.V1 - 4;
                    c.V0 = (uint)(c.V0 < 10 ? 1 : 0);
                    bool spawn = c.V0 != 0;
                    c.V0 = c.V1 - 29;
                    if (!spawn) {
                        c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
                        spawn = c.V0 != 0;
                        c.A0 = 2148204544;
                    }
                    if (spawn) {
                        c.RA = 2148613892;
                        func_8003246C(c, mem);
                        c.A1 = (uint)4294967246; // -50
                        c.A3 = c.S2;
                        c.V0 = c.V0 & 63;
                        c.A0 = (uint)(int)(short)mem.ReadU16(c.SP + 32);
                        c.A2 = (uint)(int)(short)mem.ReadU16(c.SP + 36);
                        c.A0 = c.A0 + c.S3;
                        c.A2 = c.A2 + c.V0;
                        c.A2 = c.A2 - 32;
                        c.RA = 2148613928;
                        func_8005E164(c, mem);
                    }
                }
                c.A0 = 2148204544;
                c.A0 = c.A0 - 11472;
                c.V1 = c.S4 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = c.V1 + c.A0;
                c.V1 = mem.ReadU32(c.A0 + 52);
                c.V0 = 708;
                // State 708 also uses the 4..13 and 29..34 windows.
                if (c.V1 == c.V0) {
                    c.V1 = mem.ReadU32(c.A0 + 48);
                    c.V0 = c.V1 - 4;
                    c.V0 = (uint)(c.V0 < 10 ? 1 : 0);
                    bool spawn = c.V0 != 0;
                    c.V0 = c.V1 - 29;
                    if (!spawn) {
                        c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
                        spawn = c.V0 != 0;
                    }
                    if (spawn) {
                        c.RA = 2148614032;
                        func_8003246C(c, mem);
                        c.A1 = (uint)4294967246; // -50
                        c.A3 = c.S2;
                        c.V0 = c.V0 & 63;
                        c.A0 = (uint)(int)(short)mem.ReadU16(c.SP + 32);
                        c.A2 = (uint)(int)(short)mem.ReadU16(c.SP + 36);
                        c.A0 = c.A0 + c.S3;
                        c.A2 = c.A2 + c.V0;
                        c.A2 = c.A2 - 32;
                        c.RA = 2148614068;
                        func_8005E164(c, mem);
                    }
                }
                // Epilogue restores RA and S0–S4 and frees the 112-byte frame.
                c.RA = mem.ReadU32(c.SP + 108);
                c.S4 = mem.ReadU32(c.SP + 104);
                c.S3 = mem.ReadU32(c.SP + 100);
                c.S2 = mem.ReadU32(c.SP + 96);
                c.S1 = mem.ReadU32(c.SP + 92);
                c.S0 = mem.ReadU32(c.SP + 88);
                c.SP = c.SP + 112;
            }

            // Function: func_80113FD4
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void func_80113FD4(CpuContext c, IMemory mem) {
                // Prologue: allocate stack frame and push callee-saved registers.
                CallRing.Enter(0x80113FD4); c.SP = c.SP - 56;
                // S2 holds the index; the record address base + (S2+1)*1620 is left in V1 for the
                // state tests that follow.
                mem.WriteU32(c.SP + 48, c.S2);
                c.S2 = c.A0;
                c.A0 = 2148204544;
                c.A0 = c.A0 - 11472;
                c.V1 = c.S2 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A0;
                mem.WriteU32(c.SP + 52, c.RA);
                mem.WriteU32(c.SP + 44, c.S1);
                mem.WriteU32(c.SP + 40, c.S0);
                // Dispatch on the record word at offset 52: state 703 needs an offset-48 value of
                // 0 and state 706 needs 7, while any other state falls through to a check of the
                // halfword at record offset 1030.
                c.A0 = mem.ReadU32(c.V1 + 52);
                c.V0 = 703;
                if (c.A0 == c.V0) {
                    c.V0 = mem.ReadU32(c.V1 + 48);
                    if (c.V0 == 0) {
                        c.A0 = c.S2;
                        c.RA = 2148614224;
                        // func_80064470 is called with the index, and its return value is kept in
                        // S1 and passed as A0 to each of the following calls, with the index in
                        // A1.
                        func_80064470(c, mem);
                        c.S1 = c.V0;
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        // Values in this first sequence are 25, 25, 2, 0 and 0; then 110 and 38
                        // with 114 in the fifth slot; and finally 13 with 12 in the seventh slot.
                        c.A2 = 25;
                        c.RA = 2148614244;
                        func_80064538(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 25;
                        c.RA = 2148614260;
                        func_80064588(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 2;
                        c.RA = 2148614276;
                        func_800645E8(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 0;
                        c.RA = 2148614292;
                        func_80064638(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 0;
                        c.RA = 2148614308;
                        func_80064688(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 110;
                        c.A3 = 38;
                        // S0 keeps 114 so the second sequence can reuse it as the fifth argument
                        // of func_800646D8.
                        c.S0 = 114;
                        mem.WriteU32(c.SP + 16, c.S0);
                        mem.WriteU32(c.SP + 20, 0);
                        mem.WriteU32(c.SP + 24, 0);
                        mem.WriteU32(c.SP + 28, 0);
                        c.RA = 2148614348;
                        func_800646D8(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 13;
                        c.A3 = 0;
                        c.V0 = 12;
                        // func_80064764 receives A0–A3 plus stack slots SP+16 through SP+36, which
                        // are arguments five to ten; only the seventh (SP+24) is nonzero here, at
                        // 12.
                        mem.WriteU32(c.SP + 16, 0);
                        mem.WriteU32(c.SP + 20, 0);
                        mem.WriteU32(c.SP + 24, c.V0);
                        mem.WriteU32(c.SP + 28, 0);
                        mem.WriteU32(c.SP + 32, 0);
                        mem.WriteU32(c.SP + 36, 0);
                        c.RA = 2148614396;
                        func_80064764(c, mem);
                        // A second value is obtained from func_80064470 for the same index and
                        // gets the same sequence, except the last call uses 10 and 9 instead of 13
                        // and 12.
                        c.A0 = c.S2;
                        c.RA = 2148614404;
                        func_80064470(c, mem);
                        c.S1 = c.V0;
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 25;
                        c.RA = 2148614424;
                        func_80064538(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 25;
                        c.RA = 2148614440;
                        func_80064588(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 2;
                        c.RA = 2148614456;
                        func_800645E8(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 0;
                        c.RA = 2148614472;
                        func_80064638(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 0;
                        c.RA = 2148614488;
                        func_80064688(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 110;
                        c.A3 = 38;
                        mem.WriteU32(c.SP + 16, c.S0);
                        mem.WriteU32(c.SP + 20, 0);
                        mem.WriteU32(c.SP + 24, 0);
                        mem.WriteU32(c.SP + 28, 0);
                        c.RA = 2148614524;
                        func_800646D8(c, mem);
                        c.A0 = c.S1;
                        c.A1 = c.S2;
                        c.A2 = 10;
                        c.A3 = 0;
                        c.V0 = 9;
                        mem.WriteU32(c.SP + 16, 0);
                        mem.WriteU32(c.SP + 20, 0);
                        mem.WriteU32(c.SP + 24, c.V0);
                        mem.WriteU32(c.SP + 28, 0);
                        mem.WriteU32(c.SP + 32, 0);
                        mem.WriteU32(c.SP + 36, 0);
                        c.RA = 2148614768;
                        func_80064764(c, mem);
                    }
                } else {
                    // State 706 acts only when the offset-48 word is exactly 7.
                    c.V0 = 706;
                    if (c.A0 == c.V0) {
                        c.A0 = 2148204544;
                        c.V1 = mem.ReadU32(c.V1 + 48);
                        c.V0 = 7;
                        if (c.V1 == c.V0) {
                            c.A0 = c.S2;
                            c.RA = 2148614592;
                            func_80064470(c, mem);
                            c.S1 = c.V0;
                            c.A0 = c.S1;
                            c.A1 = c.S2;
                            // This sequence differs from the 703 path in its first value (9
                            // instead of 25) and third value (1 instead of 2).
                            c.A2 = 9;
                            c.RA = 2148614612;
                            func_80064538(c, mem);
                            c.A0 = c.S1;
                            c.A1 = c.S2;
                            c.A2 = 25;
                            c.RA = 2148614628;
                            func_80064588(c, mem);
                            c.A0 = c.S1;
                            c.A1 = c.S2;
                            c.A2 = 1;
                            c.RA = 2148614644;
                            func_800645E8(c, mem);
                            c.A0 = c.S1;
                            c.A1 = c.S2;
                            c.A2 = 0;
                            c.RA = 2148614660;
                            func_80064638(c, mem);
                            c.A0 = c.S1;
                            c.A1 = c.S2;
                            c.A2 = 0;
                            c.RA = 2148614676;
                            func_80064688(c, mem);
                            c.A0 = c.S1;
                            c.A1 = c.S2;
                            c.A2 = 110;
                            c.A3 = 38;
                            c.V0 = 114;
                            mem.WriteU32(c.SP + 16, c.V0);
                            mem.WriteU32(c.SP + 20, 0);
                            mem.WriteU32(c.SP + 24, 0);
                            mem.WriteU32(c.SP + 28, 0);
                            c.RA = 2148614716;
                            func_800646D8(c, mem);
                            c.A0 = c.S1;
                            c.A1 = c.S2;
                            // The final call uses A2 = 5, with 6 in the seventh slot and 75 in the
                            // ninth (SP+32).
                            c.A2 = 5;
                            c.A3 = 0;
                            c.V0 = 6;
                            mem.WriteU32(c.SP + 24, c.V0);
                            c.V0 = 75;
                            mem.WriteU32(c.SP + 16, 0);
                            mem.WriteU32(c.SP + 20, 0);
                            mem.WriteU32(c.SP + 28, 0);
                            mem.WriteU32(c.SP + 32, c.V0);
                            mem.WriteU32(c.SP + 36, 0);
                            c.RA = 2148614768;
                            func_80064764(c, mem);
                        }
                    } else {
                        // For any other state the record address is rebuilt and the sign-extended
                        // halfword at record offset 1030 is compared with 12; on a match
                        // func_800644F0 is called with the index.
                        c.A0 = 2148204544;
                        c.A0 = c.A0 - 11472;
                        c.V0 = c.S2 + 1;
                        c.V1 = c.V0 << 3;
                        c.V1 = c.V1 - c.V0;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 - c.V0;
                        c.V0 = c.V1 << 4;
                        c.V0 = c.V0 - c.V1;
                        c.V0 = c.V0 << 2;
                        c.V0 = c.V0 + c.A0;
                        c.V1 = (uint)(int)(short)mem.ReadU16(c.V0 + 1030);
                        c.V0 = 12;
                        if (c.V1 == c.V0) {
                            c.A0 = c.S2;
                            c.RA = 2148614836;
                            func_800644F0(c, mem);
                        }
                    }
                }
                // Epilogue restores RA and S0–S2 and frees the 56-byte frame.
                c.RA = mem.ReadU32(c.SP + 52);
                c.S2 = mem.ReadU32(c.SP + 48);
                c.S1 = mem.ReadU32(c.SP + 44);
                c.S0 = mem.ReadU32(c.SP + 40);
                c.SP = c.SP + 56;
            }
    }
}
