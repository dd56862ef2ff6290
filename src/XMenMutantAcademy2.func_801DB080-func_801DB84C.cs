/*
 * Handles per-slot state for what appears to be a two-slot screen, working entirely on the
 * CpuContext register fields and on memory reached through IMemory. The slot index picks words
 * from shared tables: a state word at 0x801DE494 + 4n, flag words inside 20-byte records at
 * 0x801DE548 + 20n, and a counter at 0x801E23B0 + 4n. One routine turns flag bits into state and
 * counter changes plus a code passed to func_801D4480. A second routine reads the same state and
 * counter to fill a position record and pass parameters to output helpers. A third moves a shared
 * halfword index at 0x801E23AC through 0..18. The remaining small routines set or clear bits in a
 * word, forward to callbacks, or write mode-dependent values through pointers held in globals.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB080(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB080u);
            // The 40-byte frame holds S0–S3 and RA at SP+16..32; G_0x801DB280 restores them on
            // every path that reaches it.
            c.SP = c.SP - 40u;
            m.WriteU32(c.SP + 20, c.S1);
            // S1 keeps the slot index n from A1 for the whole routine, and S0 = 4n is its offset
            // into the word tables.
            c.S1 = c.A1;
            c.V1 = 0x801E0000u;
            c.V1 = c.V1 - 6840u; //0x801DE548
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.S1 << 2;
            // 4n + n = 5n, shifted left by 2 gives 20n; for n = 1, V0 = 0x801DE55C and the flag
            // word read below sits at 0x801DE580.
            c.V0 = c.S0 + c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = (uint)(c.S1 < 1u ? 1 : 0);
            c.V1 = c.S0 + c.V1;
            c.A0 = 0xFFFFFFFFu;
            m.WriteU32(c.SP + 32, c.RA);
            m.WriteU32(c.SP + 28, c.S3);
            c.V1 = m.ReadU32(c.V1 + 0x0004);
            c.A1 = m.ReadU32(c.V0 + 0x0024);
            c.A2 = c.S2;
            // If the word at 0x801DE54C + 4n is 0xFFFFFFFF, the routine returns with no state
            // change and no call.
            if (c.V1 == c.A0) goto G_0x801DB280;
            // Flag groups are tested in priority order: 0xA000, then 0x40, then 0x10, then 0x5000.
            // Only the first group that matches is handled.
            c.V0 = c.A1 & 0xA000u;
            if (c.V0 == 0) goto G_0x801DB158;
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 - 7020u; //0x801DE494
            c.V0 = c.S0 + c.V0;
            c.V1 = m.ReadU32(c.V0 + 0x0000);
            c.V0 = 0x00000002u;
            // The counter changes only while this slot's state is 2. In any other state the
            // routine goes to G_0x801DB140 and ends by calling func_801D4480 with 0.
            if (c.V1 != c.V0) goto G_0x801DB140;
            c.V0 = c.A1 & 0x8000u;
            // Bit 0x8000 steps the counter down. Bit 0x2000 alone steps it up. Both directions
            // wrap within 0..4.
            if (c.V0 == 0) goto G_0x801DB118;
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 + 9132u; //0x801E23AC
            c.V1 = c.S0 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 0x0004);
            // Stepping down: 0 wraps to 4, and any other value is decremented, e.g. 3 becomes 2.
            if (c.V0 == 0u) goto G_0x801DB100;
            c.V0 = c.V0 - 1u;
            m.WriteU32(c.V1 + 0x0004, c.V0);
            goto G_0x801DB138;
            G_0x801DB100:;
            c.V0 = 0x00000004u;
            m.WriteU32(c.V1 + 0x0004, c.V0);
            goto G_0x801DB138;
            G_0x801DB118:;
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 + 9132u; //0x801E23AC
            c.V1 = c.S0 + c.V0;
            c.A0 = m.ReadU32(c.V1 + 0x0004);
            c.V0 = (uint)(c.A0 < 4u ? 1 : 0);
            // Stepping up: values below 4 are incremented, and 4 or more wraps to 0.
            if (c.V0 == 0) goto G_0x801DB130;
            c.V0 = c.A0 + 1u;
            m.WriteU32(c.V1 + 0x0004, c.V0);
            goto G_0x801DB138;
            G_0x801DB130:;
            c.V0 = c.A0 + 1u;
            m.WriteU32(c.V1 + 0x0004, 0u);
            G_0x801DB138:;
            // After any counter step, func_801D4480 receives code 7.
            c.A0 = 0x00000007u;
            goto G_0x801DB278;
            G_0x801DB140:;
            c.V0 = c.A1 & 0x8000u;
            goto G_0x801DB270;
            G_0x801DB158:;
            c.V0 = c.A1 & 0x0040u;
            if (c.V0 == 0) goto G_0x801DB21C;
            c.V0 = 0x801E0000u;
            c.S3 = c.V0 - 7020u; //0x801DE494
            c.V0 = c.S0 + c.S3;
            c.V1 = m.ReadU32(c.V0 + 0x0000);
            c.V0 = 0x00000002u;
            // Bit 0x40 acts only in state 2; in any other state the routine ends with code 0.
            if (c.V1 != c.V0) goto G_0x801DB270;
            c.A0 = 0x00000000u;
            c.A0 = 0x00000008u;
            c.RA = 0x801DB184u;
            func_801D4480(c, m);
            c.A0 = c.S1;
            c.RA = 0x801DB18Cu;
            func_801D1450(c, m);
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S3;
            c.V1 = m.ReadU32(c.V0 + 0x0000);
            // An unsigned state of 9 or more returns with no change. A smaller state indexes the
            // 4-byte jump table at 0x801CADB8.
            c.V0 = (uint)(c.V1 < 9u ? 1 : 0);
            if (c.V0 == 0) goto G_0x801DB218;
            c.V0 = 0x801D0000u;
            c.V0 = c.V0 - 21064u; //0x801CADB8
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1 + 0x0000);
            { var sw_scrutinee = c.V0; //jumptable at 0x801CADB8
            // A table entry pointing at G_0x801DB1C4 sets this slot to state 4, one pointing at
            // G_0x801DB1E0 sets state 3, and one pointing at G_0x801DB280 changes nothing. Any
            // other address is run through Dispatcher.Call.
            if (sw_scrutinee == 0x801DB1C4u)
                goto G_0x801DB1C4;
            else if (sw_scrutinee == 0x801DB1E0u)
                goto G_0x801DB1E0;
            else if (sw_scrutinee == 0x801DB280u)
                goto G_0x801DB280;
            else
            {
                Dispatcher.Call(c, m, c.V0);
                return;
            }}
            
            G_0x801DB1C4:; //case at 0x801DB1C4
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 - 7020u; //0x801DE494
            c.V1 = c.S1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x00000004u;
            m.WriteU32(c.V1 + 0x0000, c.V0);
            goto G_0x801DB280;
            G_0x801DB1E0:; //case at 0x801DB1E0
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 - 7020u; //0x801DE494
            c.V1 = c.S1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x00000003u;
            m.WriteU32(c.V1 + 0x0000, c.V0);
            goto G_0x801DB280;
            G_0x801DB218:;
            c.V0 = 0x801D0000u;
            goto G_0x801DB280;
            G_0x801DB21C:;
            c.V0 = c.A1 & 0x0010u;
            if (c.V0 == 0) goto G_0x801DB264;
            c.V0 = 0x801E0000u;
            c.S2 = c.V0 - 7020u; //0x801DE494
            c.V0 = c.A2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V1 = m.ReadU32(c.V0 + 0x0000);
            c.V0 = 0x00000005u;
            // If the other slot is in state 5, bit 0x10 only calls func_801D4480 with 0.
            if (c.V1 == c.V0) goto G_0x801DB270;
            c.A0 = 0x00000000u;
            // Code 10 is sent before this slot's state is checked, so it is sent even when the
            // state then stays unchanged.
            c.A0 = 0x0000000Au;
            c.RA = 0x801DB22Cu;
            func_801D4480(c, m);
            c.V1 = c.S0 + c.S2;
            c.A0 = m.ReadU32(c.V1 + 0x0000);
            c.V0 = 0x00000002u;
            // Only states 2 and 4 are reset to 1. In that case the byte at 0x801F7610 + 64n + 5636
            // is also set to 1; for n = 1 that is 0x801F7610 + 5700.
            if (c.A0 == c.V0) goto G_0x801DB23C;
            c.V0 = 0x00000004u;
            if (c.A0 != c.V0) goto G_0x801DB280;
            G_0x801DB23C:;
            c.A0 = 0x00000001u;
            m.WriteU32(c.V1 + 0x0000, c.A0);
            c.V1 = 0x801F0000u;
            c.V1 = c.V1 + 30224u; //0x801F7610
            c.V0 = c.S1 << 6;
            c.V0 = c.V0 + c.V1;
            m.WriteU8(c.V0 + 5636, (byte)c.A0);
            goto G_0x801DB280;
            G_0x801DB264:;
            // Bits in 0x5000 with none of the earlier groups produce code 0. A flag word with no
            // tested bit does nothing.
            c.V0 = c.A1 & 0x5000u;
            if (c.V0 == 0) goto G_0x801DB280;
            G_0x801DB270:;
            c.A0 = 0x00000000u;
            G_0x801DB278:;
            c.RA = 0x801DB280u;
            func_801D4480(c, m);
            G_0x801DB280:;
            c.RA = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 40;
        }

        /// <summary>
        /// Takes slot n in A1. It fills a 16-byte record at 0x801F9020 + 16n from the 64-byte
        /// record at 0x801F8C10 + 64n, then chooses helper calls from the slot's state. The globals
        /// 0x800AAAB4 and 0x800AAABC are saved on entry and written back on exit, so any change
        /// made here lasts only for this routine's calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB29C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB29Cu);
            c.SP = c.SP - 112u;
            m.WriteU32(c.SP + 88, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 80, c.S2);
            // For n = 1, A1 points at 0x801F8C50 and A2 points at 0x801F9030.
            c.S2 = c.S4 << 6;
            c.V0 = 0x80200000u;
            m.WriteU32(c.SP + 76, c.S1);
            c.S1 = c.V0 - 29680u; //0x801F8C10
            c.A1 = c.S2 + c.S1;
            c.V1 = 0x80200000u;
            c.V1 = c.V1 - 28640u; //0x801F9020
            c.A0 = c.S4 << 4;
            c.A2 = c.A0 + c.V1;
            c.T0 = 0x800B0000u;
            c.A3 = 0x800B0000u;
            m.WriteU32(c.SP + 108, c.RA);
            m.WriteU32(c.SP + 104, c.FP);
            m.WriteU32(c.SP + 100, c.S7);
            m.WriteU32(c.SP + 96, c.S6);
            m.WriteU32(c.SP + 92, c.S5);
            m.WriteU32(c.SP + 84, c.S3);
            m.WriteU32(c.SP + 72, c.S0);
            // The output record gets two halfword pairs: the record's 0x1A value plus 6 and its
            // 0x1C value plus 1 at offsets 0 and 2, then plus 90 and plus 1 at offsets 8 and 10.
            // For example, a 0x1A value of 100 gives 106 and 190.
            c.V0 = (uint)m.ReadU16(c.A1 + 0x001A);
            c.V0 = c.V0 + 6u;
            m.WriteU16(c.A2 + 0x0000, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.A1 + 0x001C);
            c.V1 = c.S4 << 2;
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.A2 + 0x0002, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.A1 + 0x001A);
            c.S7 = m.ReadU32(c.T0 - 21836); //0x800AAAB4
            c.V0 = c.V0 + 90u;
            m.WriteU16(c.A2 + 0x0008, (ushort)(c.V0));
            c.V0 = (uint)m.ReadU16(c.A1 + 0x001C);
            c.FP = m.ReadU32(c.A3 - 21828); //0x800AAABC
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.A2 + 0x000A, (ushort)(c.V0));
            c.V0 = 0x801E0000u;
            c.V0 = c.V0 - 7020u; //0x801DE494
            c.V1 = c.V1 + c.V0;
            c.V1 = m.ReadU32(c.V1 + 0x0000);
            c.V0 = 0x00000002u;
            // The state at 0x801DE494 + 4n selects the work. State 2 makes four helper calls,
            // states 4 and 5 format a number into a stack buffer, state 3 sets V0 to 4, and every
            // other state only restores and returns.
            if (c.V1 != c.V0) goto G_0x801DB468;
            c.S6 = 0x00000000u;
            c.A1 = 0x00400000u;
            // A1 becomes 0x404040 and serves as the base for S3.
            c.A1 = c.A1 | 0x4040u;
            c.V0 = (uint)(short)m.ReadU16(c.A2 + 0x0000);
            c.V1 = 0x800A0000u;
            c.S5 = c.V0 + 5u;
            c.V0 = c.S1 + c.S2;
            // The sign-extended halfword at 0x801F8C10 + 64n − 2980, plus 61, becomes S2, the
            // second argument to both func_8006C268 calls.
            c.A0 = (uint)(short)m.ReadU16(c.V0 - 2980);
            c.V0 = m.ReadU32(c.V1 + 8224); //0x800A2020
            c.S1 = (uint)(short)m.ReadU16(c.A2 + 0x0008);
            c.S2 = c.A0 + 61u;
            // Only the low five bits of the word at 0x800A2020 are used. When they are 0,
            // 0x800AAABC gets 0xFF9ABCFA; otherwise it gets 0xFF358DF4, so one value in 32 selects
            // the first. S3 = 0x404040 plus those bits (0..31).
            c.V0 = c.V0 & 31u;
            c.S3 = c.V0 + c.A1;
            if (c.V0 != 0)
                c.V0 = 0xFF358DF4u;
            else
                c.V0 = 0xFF9ABCFAu;
            m.WriteU32(c.A3 - 21828, c.V0); //0x800AAABC
            c.A0 = c.S5;
            c.A1 = c.S2;
            c.A2 = 0xFF358DF4u;
            c.S0 = 0x801E0000u;
            c.S0 = c.S0 - 5312u; //0x801DEB40
            // The fifth argument to func_8006C268 goes on the stack at SP+16; here it is the word
            // at 0x801DECE0.
            c.V0 = m.ReadU32(c.S0 + 416); //0x801DECE0
            c.A3 = c.S6;
            m.WriteU32(c.SP + 16, c.V0);
            c.RA = 0x801DB3C4u;
            func_8006C268(c, m);
            c.A0 = c.S1;
            c.A1 = c.S2;
            c.V1 = 0x801E0000u;
            c.V1 = c.V1 + 9132u; //0x801E23AC
            c.V0 = c.S4 << 2;
            c.V0 = c.V0 + c.V1;
            // The slot's counter (0..4, stepped by func_801DB080) selects the word at 0x801DEB40 +
            // 4 × (counter + 105). Counter 0 reads 0x801DECE4 and counter 2 reads 0x801DECEC.
            c.V0 = m.ReadU32(c.V0 + 0x0004);
            c.A2 = c.S3;
            c.V0 = c.V0 + 105u;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.S0;
            c.V0 = m.ReadU32(c.V0 + 0x0000);
            c.A3 = c.S6;
            m.WriteU32(c.SP + 16, c.V0);
            c.RA = 0x801DB400u;
            func_8006C268(c, m);
            c.V0 = 0x000001F3u;
            c.V1 = 0xFF5F5F3Cu;
            // S1 = S5 − 8 and S0 = S2 − 2 are shared by the next two calls, which both pass 0x98
            // and 0xE. SP+24 is written only once, so it still holds 3 for the second call.
            c.S1 = c.S5 - 8u;
            c.A0 = c.S1;
            c.S0 = c.S2 - 2u;
            c.A1 = c.S0;
            c.A2 = 0x00000098u;
            c.A3 = 0x0000000Eu;
            m.WriteU32(c.SP + 16, c.V0);
            c.V0 = 0x00000003u;
            m.WriteU32(c.SP + 20, c.V1);
            m.WriteU32(c.SP + 24, c.V0);
            c.RA = 0x801DB438u;
            func_801CE534(c, m);
            c.V0 = 0x000001F2u;
            c.V1 = 0xFFBFBFC0u;
            c.A0 = c.S1;
            c.A1 = c.S0;
            c.A2 = 0x00000098u;
            c.A3 = 0x0000000Eu;
            m.WriteU32(c.SP + 16, c.V0);
            m.WriteU32(c.SP + 20, c.V1);
            c.RA = 0x801DB460u;
            func_801CE6B8(c, m);
            goto G_0x801DB580;
            G_0x801DB468:;
            c.V0 = 0x00000003u;
            if (c.V1 == c.V0) goto G_0x801DB500;
            c.V0 = 0x00000004u;
            if (c.V1 != c.V0) goto G_0x801DB508;
            c.V0 = 0x00000005u;
            c.V1 = 0x24920000u;
            c.V0 = 0x800A0000u;
            c.A0 = m.ReadU32(c.V0 + 8224); //0x800A2020
            c.V1 = c.V1 | 0x4925u;
            // The high word of x × 0x24924925 gives q = (hi + ((x − hi) >> 1)) >> 2 = x / 7, and x
            // − 7q is x mod 7. For x = 23, q = 3, the remainder is 2, and S0 = 2 × 16 + 64 = 96,
            // so S0 always lies between 64 and 160 in steps of 16.
            ulong product = (ulong)c.A0 * c.V1;
            c.LO = (uint)(product & 0xFFFFFFFF);
            c.HI = (uint)(product >> 32);
            c.A2 = 0x00000001u;
            c.V0 = 0x0000000Bu;
            m.WriteU32(c.T0 - 21836, c.V0);
            c.V1 = c.HI;
            c.V0 = c.A0 - c.V1;
            c.V0 = c.V0 >> ((int)(c.A2) & 31);
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 >> 2;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 4;
            c.S0 = c.A0 + 64u;
            c.V0 = 0x801D0000u;
            c.A1 = c.V0 - 21028; //0x801CADDC
            // The value formatted is 2 for slot 0 and 1 for any other slot. A2 was also the shift
            // count of 1 used in the division above.
            if (c.S4 != 0) goto G_0x801DB4C0;
            
            c.A2 = 2u;
            
            G_0x801DB4C0:;
            c.A0 = c.SP + 32;
            c.RA = 0x801DB4DCu;
            sprintf(c, m);
            c.A2 = c.S0;
            c.V0 = c.S1 - 5632u;
            c.V0 = c.S2 + c.V0;
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 0x0A5A);
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x0A5C);
            c.A3 = 0x00000000u;
            goto G_0x801DB570;
            G_0x801DB500:;
            c.V0 = 0x00000004u;
            goto G_0x801DB580;
            G_0x801DB508:;
            c.V0 = 0x00000005u;
            if (c.V1 == c.V0) goto G_0x801DB514;
            c.V1 = 0x24920000u;
            goto G_0x801DB580;
            G_0x801DB514:;
            c.V1 = 0x24920000u;
            c.V0 = 0x800A0000u;
            c.A3 = m.ReadU32(c.V0 + 8224); //0x800A2020
            c.V1 = c.V1 | 0x4925u;
            product = (ulong)c.A3 * c.V1;
            c.LO = (uint)(product & 0xFFFFFFFF);
            c.HI = (uint)(product >> 32);
            c.A0 = c.SP + 32;
            c.A1 = 0x801D0000u;
            c.A1 = c.A1 - 21004u; //0x801CADF4
            // State 5 formats n + 1 with the format at 0x801CADF4, e.g. 1 for slot 0, and derives
            // S0 from the same mod-7 step.
            c.A2 = c.S4 + 1u;
            c.V0 = 0x0000000Bu;
            m.WriteU32(c.T0 - 21836, c.V0);
            c.V1 = c.HI;
            c.V0 = c.A3 - c.V1;
            c.V0 = c.V0 >> 1;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 >> 2;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.A3 = c.A3 - c.V0;
            c.A3 = c.A3 << 4;
            c.S0 = c.A3 + 64u;
            c.RA = 0x801DB554u;
            sprintf(c, m);
            c.A2 = c.S0;
            c.A3 = 0x00000000u;
            c.V0 = c.S1 - 5632u;
            c.V0 = c.S2 + c.V0;
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x0A5C);
            c.A0 = (uint)(short)m.ReadU16(c.V0 + 0x0A5A);
            // Both text paths join here. The buffer at SP+32 becomes the stack argument, A2 is the
            // 64..160 value and A3 is 0.
            G_0x801DB570:;
            c.V0 = c.SP + 32;
            m.WriteU32(c.SP + 16, c.V0);
            c.A0 = c.A0 + 100u;
            c.A1 = c.A1 + 50u;
            c.RA = 0x801DB580u;
            func_8006BFF0(c, m);
            G_0x801DB580:;
            c.RA = m.ReadU32(c.SP + 108);
            c.V0 = 0x800B0000u;
            m.WriteU32(c.V0 - 21836, c.S7); //0x800AAAB4
            c.V0 = 0x800B0000u;
            m.WriteU32(c.V0 - 21828, c.FP); //0x800AAABC
            c.FP = m.ReadU32(c.SP + 104);
            c.S7 = m.ReadU32(c.SP + 100);
            c.S6 = m.ReadU32(c.SP + 96);
            c.S5 = m.ReadU32(c.SP + 92);
            c.S4 = m.ReadU32(c.SP + 88);
            c.S3 = m.ReadU32(c.SP + 84);
            c.S2 = m.ReadU32(c.SP + 80);
            c.S1 = m.ReadU32(c.SP + 76);
            c.S0 = m.ReadU32(c.SP + 72);
            c.SP = c.SP + 112;
        }

        /// <summary>
        /// Resets the shared halfword at 0x801E23AC to 0 through func_801DB71C, then calls
        /// func_801D3F7C with −1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB5C0(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB5C0u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16, c.RA);
            c.A0 = 0x00000000u;
            c.RA = 0x801DB5D0u;
            func_801DB71C(c, m);
            c.A0 = 0xFFFFFFFFu;
            c.RA = 0x801DB5D8u;
            func_801D3F7C(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Takes slot n in A0. It reads two flag words from the record at 0x801DE548 + 20n (+0x2C
        /// into A1 and +0x24 into A0) and the current index as a sign-extended halfword from
        /// 0x801E23AC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB5E8(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB5E8u);
            c.SP = c.SP - 24u;
            c.V1 = 0x801E0000u;
            c.V1 = c.V1 - 6840u; //0x801DE548
            c.V0 = c.A0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = 0x801E0000u;
            m.WriteU32(c.SP + 20, c.RA);
            m.WriteU32(c.SP + 16, c.S0);
            c.A1 = m.ReadU32(c.V0 + 0x002C);
            c.S0 = (uint)(short)m.ReadU16(c.V1 + 9132); //0x801E23AC
            c.A0 = m.ReadU32(c.V0 + 0x0024);
            c.V1 = c.A1 & 0x5000u;
            // Bits in 0x5000 move the index. Bit 0x1000 steps it down; otherwise it steps up. Both
            // directions wrap within 0..18.
            if (c.V1 == 0) goto G_0x801DB688;
            c.V0 = c.A1 & 0x1000u;
            if (c.V0 == 0) goto G_0x801DB658;
            
            c.V0 = (uint)((int)(c.S0) < 18 ? 1 : 0);
            while (true)
            {
                // Stepping down: an index above 0 is decremented and 0 wraps to 18, after which
                // func_801CFD9C(21) is checked. The loop repeats while func_801CFD9C returns
                // nonzero and stops at the first index whose check returns zero.
                if ((int)(c.S0) > 0) goto G_0x801DB628;
                
                c.S0 = c.S0 - 1;
                c.S0 = 18u;
                goto G_0x801DB630;
                G_0x801DB628:;
                c.S0 = c.S0 - 1;
                G_0x801DB630:;
                c.A0 = c.S0 + 3;
                c.RA = 0x801DB644u;
                func_801CFD9C(c, m);
                if (c.V0 == 0) break;
                c.A0 = c.S0;
            }
            c.A0 = c.S0;
            c.A1 = 0x00001000u;
            c.RA = 0x801DB654u;
            // func_801DB728 stores the final index and passes the direction bit (0x1000 or 0x4000)
            // in A1 on to func_801D413C.
            func_801DB728(c, m);
            goto G_0x801DB70C;
            G_0x801DB658:;
            c.V0 = (uint)((int)(c.S0) < 18 ? 1 : 0);
            while (true)
            {
                // Stepping up: an index below 18 is incremented and 18 or more wraps to 0, so 18
                // leads to a check of func_801CFD9C(3).
                if (c.V0 == 0) goto G_0x801DB660;
                c.S0 = c.S0 + 1;
                goto G_0x801DB664;
                G_0x801DB660:;
                c.S0 = c.S0 + 1;
                c.S0 = 0u;
                G_0x801DB664:;
                c.A0 = c.S0 + 3;
                c.RA = 0x801DB670u;
                func_801CFD9C(c, m);
                if (c.V0 == 0) break;
                c.V0 = (uint)((int)(c.S0) < 18 ? 1 : 0);
            }
            
            c.V0 = (uint)((int)(c.S0) < 18 ? 1 : 0);
            c.A0 = c.S0;
            c.A1 = 0x00004000u;
            c.RA = 0x801DB684u;
            func_801DB728(c, m);
            goto G_0x801DB70C;
            G_0x801DB688:;
            // Bit 0x10 sets both slots' states at 0x801DE494 and 0x801DE498 to 1, and sets the
            // per-slot bytes at 0x801F7610 + 5636 and + 5700 (written singly by func_801DB080) to
            // 1. It then calls func_801D4330 with −1.
            c.V0 = c.A0 & 0x00000010u;
            if (c.V0 == 0) goto G_0x801DB6C8;
            c.A1 = 0x801E0000u;
            c.A0 = 0xFFFFFFFFu;
            c.V0 = c.A1 - 7020; //0x801DE494
            c.V1 = 0x00000001u;
            m.WriteU32(c.V0 + 0x0004, c.V1);
            c.V0 = 0x801F0000u;
            c.V0 = c.V0 + 30224u; //0x801F7610
            m.WriteU32(c.A1 - 7020, c.V1); //0x801DE494
            m.WriteU8(c.V0 + 5700, (byte)c.V1);
            m.WriteU8(c.V0 + 5636, (byte)c.V1);
            c.RA = 0x801DB6C0u;
            func_801D4330(c, m);
            goto G_0x801DB70C;
            G_0x801DB6C8:;
            c.A1 = 0x801E0000u;
            c.V0 = c.A0 & 0x00000040u;
            c.V1 = 0x801E0000u;
            if (c.V0 == 0) goto G_0x801DB70C;
            // Bit 0x40 passes the word at 0x801DE4FC + 4 × index to func_80051228. A zero result
            // sends code 4 to func_801D4480; a nonzero result clears 0x801DE48C and calls
            // func_801DAA60.
            c.V1 = c.V1 - 6916u; //0x801DE4FC
            c.V0 = c.S0 << 2;
            c.V0 = c.V0 + c.V1;
            c.A0 = m.ReadU32(c.V0 + 0x0000);
            c.RA = 0x801DB6ECu;
            func_80051228(c, m);
            if (c.V0 != 0) goto G_0x801DB700;
            c.V0 = 0x801E0000u;
            c.A0 = 0x00000004u;
            c.RA = 0x801DB6FCu;
            func_801D4480(c, m);
            goto G_0x801DB70C;
            G_0x801DB700:;
            c.V0 = 0x801E0000u;
            m.WriteU32(c.V0 - 7028, 0x00000000u); //0x801DE48C
            c.RA = 0x801DB70Cu;
            func_801DAA60(c, m);
            G_0x801DB70C:;
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Stores only the low 16 bits of A0 at 0x801E23AC, with no stack frame. func_801DB5E8
        /// reads the value back sign-extended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB71C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB71Cu);
            c.V0 = 0x801E0000u;
            m.WriteU16(c.V0 + 9132, (ushort)c.A0); //0x801E23AC
        }

        /// <summary>
        /// Performs the same store as func_801DB71C, then calls func_801D413C with A0 and A1
        /// exactly as received.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB728(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB728u);
            c.SP = c.SP - 24u;
            c.V0 = 0x801E0000u;
            m.WriteU32(c.SP + 16, c.RA);
            m.WriteU16(c.V0 + 9132, (ushort)c.A0); //0x801E23AC
            c.RA = 0x801DB73Cu;
            func_801D413C(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// A0 is kept in S0 so it survives the ResetCallback call, which runs only when A0 is 0;
        /// func_801DB84C then receives the same value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB74C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB74Cu);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            if (c.S0 != 0) goto G_0x801DB76C;
            c.RA = 0x801DB768u;
            ResetCallback(c, m);
            G_0x801DB76C:;
            c.A0 = c.S0;
            c.RA = 0x801DB770u;
            func_801DB84C(c, m);
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Returns in V0 the halfword at address A0, zero-extended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB780(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB780u);
            c.V0 = (uint)m.ReadU16(c.A0 + 0x0000);
        }

        /// <summary>
        /// A0 is a word address and A1 holds option bits. Bit 0 set clears 0x08000000 and bit 0
        /// clear sets it; bit 1 set sets 0x02000000 and bit 1 clear clears it. For example, A1 = 2
        /// on a zero word leaves 0x0A000000.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB78C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB78Cu);
            c.SP = c.SP - 24u;
            c.V0 = c.A1 & 0x00000001u;
            m.WriteU32(c.SP + 16, c.RA);
            if (c.V0 == 0) goto G_0x801DB7B0;
            c.V1 = 0xF7FF0000u;
            c.V0 = m.ReadU32(c.A0 + 0x0000);
            c.V1 = c.V1 | 0xFFFFu;
            c.V0 = c.V0 & c.V1;
            goto G_0x801DB7C0;
            G_0x801DB7B0:;
            c.V0 = m.ReadU32(c.A0 + 0x0000);
            c.V1 = 0x08000000u;
            c.V0 = c.V0 | c.V1;
            G_0x801DB7C0:;
            m.WriteU32(c.A0 + 0x0000, c.V0);
            c.V0 = c.A1 & 0x00000002u;
            c.V1 = 0x02000000u;
            if (c.V0 == 0) goto G_0x801DB7D8;
            c.V0 = m.ReadU32(c.A0 + 0x0000);
            c.V0 = c.V0 | c.V1;
            goto G_0x801DB7E8;
            G_0x801DB7D8:;
            c.V1 = 0xFDFF0000u;
            c.V0 = m.ReadU32(c.A0 + 0x0000);
            c.V1 = c.V1 | 0xFFFFu;
            c.V0 = c.V0 & c.V1;
            G_0x801DB7E8:;
            m.WriteU32(c.A0 + 0x0000, c.V0);
            // func_801DB93C receives the same address in A0 and, in A1, the halfword read from
            // that address after both updates.
            c.A1 = (uint)m.ReadU16(c.A0 + 0x0000);
            c.RA = 0x801DB7F8u;
            func_801DB93C(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Calls func_801DB9CC with every argument register unchanged, saving and restoring RA
        /// around the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB808(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB808u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16, c.RA);
            c.RA = 0x801DB818u;
            func_801DB9CC(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// Calls DMACallback with A0 = 1 and the caller's A0 moved into A1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB828(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB828u);
            c.SP = c.SP - 24u;
            m.WriteU32(c.SP + 16, c.RA);
            c.A1 = c.A0;
            c.A0 = 0x00000001u;
            c.RA = 0x801DB83Cu;
            DMACallback(c, m);
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }

        /// <summary>
        /// A0 selects a mode. Modes 0 and 1 write 0x80000000 through the pointer held at
        /// 0x801E2AEC, zero the words pointed to from 0x801E2AC0 and 0x801E2ACC, and then write
        /// 0x60000000 through 0x801E2AEC, in that order. Only mode 0 then calls func_801DB93C on
        /// 0x801E29A8 and 0x801E2A2C with 0x20. Any other value calls func_8001F130 with
        /// 0x801CAE0C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801DB84C(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m)
        {
            CallRing.Enter(0x801DB84Cu);
            c.SP = c.SP - 24u;
            c.A1 = c.A0;
            m.WriteU32(c.SP + 16, c.RA);
            if (c.A1 == 0) goto G_0x801DB870;
            c.V0 = 0x00000001u;
            if (c.A1 == c.V0) goto G_0x801DB868;
            c.V0 = 0x80000000u;
            goto G_0x801DB91C;
            G_0x801DB868:;
            c.V0 = 0x80000000u;
            goto G_0x801DB8D0;
            G_0x801DB870:;
            c.V1 = 0x801E0000u;
            // Each pointer global is loaded again right before its write, so every store goes to
            // whatever address the global holds at that moment.
            c.V1 = m.ReadU32(c.V1 + 10988); //0x801E2AEC
            c.V0 = 0x80000000u;
            m.WriteU32(c.V1 + 0x0000, c.V0);
            c.V0 = 0x801E0000u;
            c.V0 = m.ReadU32(c.V0 + 10944); //0x801E2AC0
            c.A0 = 0x801E0000u;
            c.A0 = c.A0 + 10664; //0x801E29A8
            m.WriteU32(c.V0 + 0x0000, 0x00000000u);
            c.V0 = 0x801E0000u;
            c.V0 = m.ReadU32(c.V0 + 10956); //0x801E2ACC
            c.A1 = 0x00000020u;
            m.WriteU32(c.V0 + 0x0000, 0x00000000u);
            c.V1 = 0x801E0000u;
            c.V1 = m.ReadU32(c.V1 + 10988); //0x801E2AEC
            c.V0 = 0x60000000u;
            m.WriteU32(c.V1 + 0x0000, c.V0);
            c.RA = 0x801DB8B8u;
            func_801DB93C(c, m);
            c.A0 = 0x801E0000u;
            c.A0 = c.A0 + 10796; //0x801E2A2C
            c.A1 = 0x00000020u;
            c.RA = 0x801DB8C8u;
            func_801DB93C(c, m);
            goto G_0x801DB92C;
            G_0x801DB8D0:;
            c.V1 = 0x801E0000u;
            c.V1 = m.ReadU32(c.V1 + 10988); //0x801E2AEC
            m.WriteU32(c.V1 + 0x0000, c.V0);
            c.V0 = 0x801E0000u;
            c.V0 = m.ReadU32(c.V0 + 10944); //0x801E2AC0
            m.WriteU32(c.V0 + 0x0000, 0x00000000u);
            c.V0 = 0x801E0000u;
            c.V0 = m.ReadU32(c.V0 + 10956); //0x801E2ACC
            m.WriteU32(c.V0 + 0x0000, 0x00000000u);
            c.V0 = 0x801E0000u;
            c.V0 = m.ReadU32(c.V0 + 10956); //0x801E2ACC
            c.V1 = 0x801E0000u;
            c.V1 = m.ReadU32(c.V1 + 10988); //0x801E2AEC
            // Mode 1 reads the word pointed to from 0x801E2ACC and discards the value before the
            // final write.
            c.V0 = m.ReadU32(c.V0 + 0x0000);
            c.V0 = 0x60000000u;
            m.WriteU32(c.V1 + 0x0000, c.V0);
            goto G_0x801DB92C;
            G_0x801DB91C:;
            c.A0 = 0x801D0000u;
            c.A0 = c.A0 - 20980; //0x801CAE0C
            c.RA = 0x801DB92Cu;
            func_8001F130(c, m);
            G_0x801DB92C:;
            c.RA = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 24;
        }
    }
}
