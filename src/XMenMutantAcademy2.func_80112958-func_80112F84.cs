/*
 * Sets up 1580-byte records in a global table. func_80112F84 gets an index from func_80057280,
 * zero-fills the record at that index and has func_80112958 write default values into it. It then
 * fills a local buffer through func_8007FB10, replaces one default with two values from that
 * buffer, stores identifying halfwords, and marks the 64-byte entry whose index func_8005E630
 * returns. func_80112958 calls a run of routines, first for the whole record and then for each of
 * slots 0 to 3. Both methods follow the MIPS convention that CpuContext models: A0-A3 carry
 * arguments, SP+16 and SP+20 carry the fifth and sixth, and S registers and RA are saved on the
 * stack and restored before return.
 */
using Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled{
    public static partial class XMenMutantAcademy2{
        /// <summary>
        /// Fills the record chosen by A0 with defaults. It writes three fields directly, makes five
        /// record-wide calls, then makes the same sequence of calls once for each slot 0 to 3,
        /// passing the slot in A1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static void func_80112958(CpuContext c, IMemory m){
            CallRing.Enter(2148608344u);
            // Opens a 56-byte frame. SP+16 and SP+20 hold outgoing fifth and sixth arguments, and
            // SP+24 to SP+48 hold the saved S0-S5 and RA.
            c.SP -= 56u;
            m.WriteU32(c.SP + 24u, c.S0);
            // Builds S0 = 1580*A0 by shifts and adds: 2a, 3a, 96a, 99a, 396a, 395a, 1580a. For
            // example A0 = 2 gives 3160, which is then added to the table base to give the record
            // address.
            c.S0 = c.A0 << 1;
            c.S0 = c.S0 + c.A0;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.A0;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            // A1 = 1 is the argument for func_80058418, and the same 1 in V0 is the byte stored at
            // +1516.
            c.A0 = c.S0;
            c.A1 = 1u;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 48u, c.RA);
            m.WriteU32(c.SP + 44u, c.S5);
            m.WriteU32(c.SP + 40u, c.S4);
            m.WriteU32(c.SP + 36u, c.S3);
            m.WriteU32(c.SP + 32u, c.S2);
            m.WriteU32(c.SP + 28u, c.S1);
            // Writes the three direct fields: +1516 gets 1, +1518 gets halfword 0 and +1528 gets
            // the fixed word built just below.
            m.WriteU8(c.S0 + 1516u, (byte)c.V0);
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 12508u;
            m.WriteU16(c.S0 + 1518u, (ushort)0);
            m.WriteU32(c.S0 + 1528u, c.V0);
            // The record-wide calls run in order: func_80058418 with 1, func_80058478 with 4,
            // func_800584D4 and func_800584E4 with (0,0,0), and func_800584F4 with
            // (4096,4096,4096).
            c.RA = 2148608452u; func_80058418(c, m);
            c.A0 = c.S0;
            c.A1 = 4u;
            c.RA = 2148608464u; func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608484u; func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608504u; func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 4096u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608524u; func_800584F4(c, m);
            c.A0 = c.S0;
            // S3 and S2 hold two base addresses in callee-saved registers, so they stay valid
            // across every later call.
            c.S3 = 2148401152u;
            c.S3 = c.S3 - 9848u;
            c.A1 = 0u;
            c.S2 = 2148204544u;
            // Chooses slot 0's argument for func_80058504: A2 = 44*v plus the S2 base, where v is
            // the word at S3+120. The steps are 2v, 3v, 12v, 11v, 44v, so v = 3 gives byte offset
            // 132.
            c.V0 = m.ReadU32(c.S3 + 120u);
            c.S2 = c.S2 + 11176u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S2;
            c.RA = 2148608580u; func_80058504(c, m);
            // Slot 0's run of calls passes the record, slot 0 and zero values. func_80058C48 and
            // func_80058DEC also take zeros as their fifth and sixth arguments, which are
            // rewritten at SP+16 and SP+20 before each call.
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608600u; func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608620u; func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608640u; func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608660u; func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608680u; func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148608708u; func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148608736u; func_80058DEC(c, m);
            // func_80058F90 gets 12500 in A3, 4096 as the fifth argument and 12500 as the sixth.
            // S4 and S5 keep 4096 and 12500 so that slot 2 can reuse them after the intervening
            // calls.
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = 12500u;
            c.S4 = 4096u;
            c.S5 = c.A3;
            m.WriteU32(c.SP + 16u, c.S4);
            m.WriteU32(c.SP + 20u, c.S5);
            c.RA = 2148608772u; func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            // func_80059134 gets 2 as its last argument in every slot.
            c.A3 = 2u;
            c.RA = 2148608792u; func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            // S1 keeps 128 across calls and is passed as both stack arguments to func_80059290 in
            // all four slots.
            c.A3 = 128u;
            c.S1 = c.A3;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 2148608824u; func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608844u; func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608864u; func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 2148608884u; func_800596EC(c, m);
            // Slot 1 reads its index word from S3+124 instead of +120. The shift by A1&31 is a
            // shift by 1, so the result is still 44*v.
            c.A0 = c.S0;
            c.V0 = m.ReadU32(c.S3 + 124u);
            c.A1 = 1u;
            c.A2 = c.V0 << (int)(c.A1 & 31);
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S2;
            c.RA = 2148608924u; func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148608944u; func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148608964u; func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148608984u; func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609004u; func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609024u; func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148609052u; func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148609080u; func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            // Slot 1 passes 2700 to func_80058F90, both in A3 and as the sixth argument, where
            // slot 0 passed 12500.
            c.A3 = 2700u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.S4);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148609112u; func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 2u;
            c.RA = 2148609132u; func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = 128u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 2148609160u; func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A1;
            // The slots differ in the last argument of two calls. func_80059434 gets 0, 1, 0, 1
            // for slots 0 to 3, and func_80059590 gets 0, 0, 1, 1.
            c.RA = 2148609180u; func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609200u; func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 1u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609220u; func_800596EC(c, m);
            c.A0 = c.S0;
            // Slot 2 goes back to the word at S3+120. Its shifts by A1 = 2 equal the fixed <<2
            // used for slot 0, so the stride is again 44.
            c.V0 = m.ReadU32(c.S3 + 120u);
            c.A1 = 2u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << (int)(c.A1 & 31);
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << (int)(c.A1 & 31);
            c.A2 = c.A2 + c.S2;
            c.RA = 2148609260u; func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609280u; func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609300u; func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609320u; func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609340u; func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609360u; func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148609388u; func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148609416u; func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 12500u;
            m.WriteU32(c.SP + 16u, c.S4);
            m.WriteU32(c.SP + 20u, c.S5);
            c.RA = 2148609444u; func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A1;
            c.RA = 2148609464u; func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 128u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 2148609492u; func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609512u; func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = 1u;
            c.RA = 2148609532u; func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 2u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609552u; func_800596EC(c, m);
            c.A0 = c.S0;
            // Slot 3 uses the word at S3+124, like slot 1.
            c.V0 = m.ReadU32(c.S3 + 124u);
            c.A1 = 3u;
            c.A2 = c.V0 << 1;
            c.A2 = c.A2 + c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 - c.V0;
            c.A2 = c.A2 << 2;
            c.A2 = c.A2 + c.S2;
            c.RA = 2148609592u; func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609612u; func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609632u; func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609652u; func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609672u; func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609692u; func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148609720u; func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.RA = 2148609748u; func_80058DEC(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            // Slot 3 passes 2300 to func_80058F90 in A3 and as the sixth argument.
            c.A3 = 2300u;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 16u, c.S4);
            m.WriteU32(c.SP + 20u, c.V0);
            c.RA = 2148609780u; func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = 2u;
            c.RA = 2148609800u; func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = 128u;
            m.WriteU32(c.SP + 16u, c.S1);
            m.WriteU32(c.SP + 20u, c.S1);
            c.RA = 2148609828u; func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = 1u;
            c.RA = 2148609848u; func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = 1u;
            c.RA = 2148609868u; func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 3u;
            c.A2 = 0u;
            c.A3 = c.A2;
            c.RA = 2148609888u; func_800596EC(c, m);
            // Restores RA and S0-S5 from the frame and releases the 56 bytes, so the caller's S0
            // and S1 are intact.
            c.RA = m.ReadU32(c.SP + 48u);
            c.S5 = m.ReadU32(c.SP + 44u);
            c.S4 = m.ReadU32(c.SP + 40u);
            c.S3 = m.ReadU32(c.SP + 36u);
            c.S2 = m.ReadU32(c.SP + 32u);
            c.S1 = m.ReadU32(c.SP + 28u);
            c.S0 = m.ReadU32(c.SP + 24u);
            c.SP = c.SP + 56u;
            return;
        }
        /// <summary>
        /// Picks a record index with func_80057280, zero-fills and defaults that record, then sets
        /// fields derived from the argument A0. The argument stays in S2 for the whole method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static void func_80112F84(CpuContext c, IMemory m){
            CallRing.Enter(2148609924u);
            // Opens a 128-byte frame. SP+16 to SP+36 are outgoing stack arguments, SP+40 onward is
            // a local buffer, and SP+104 to SP+120 hold saved registers.
            c.SP -= 128u;
            m.WriteU32(c.SP + 112u, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 120u, c.RA);
            m.WriteU32(c.SP + 116u, c.S3);
            m.WriteU32(c.SP + 108u, c.S1);
            m.WriteU32(c.SP + 104u, c.S0);
            // The value returned in V0 is kept whole in S3, because its low halfword is stored at
            // +1520 later.
            c.RA = 2148609956u; func_80057280(c, m);
            c.S3 = c.V0;
            // The shift pair sign-extends the low 16 bits, so 0x00010005 becomes 5 and 0x0000FFFF
            // becomes 0xFFFFFFFF.
            c.S1 = c.S3 << 16;
            c.S1 = (uint)((int)c.S1 >> 16);
            // Uses the same 1580 stride and base as func_80112958, so S0 is exactly the record
            // that call will fill from A0 = S1.
            c.S0 = c.S1 << 1;
            c.S0 = c.S0 + c.S1;
            c.V0 = c.S0 << 5;
            c.S0 = c.S0 + c.V0;
            c.S0 = c.S0 << 2;
            c.S0 = c.S0 - c.S1;
            c.S0 = c.S0 << 2;
            c.V0 = 2148204544u;
            c.V0 = c.V0 + 12936u;
            c.S0 = c.S0 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0u;
            c.A2 = 1580u;
            // Clears exactly one record. Fields that func_80112958 does not write, such as +1569,
            // therefore start at zero.
            c.RA = 2148610024u; memset(c, m);
            c.A0 = c.S1;
            // S0 and S1 survive this call because func_80112958 saves and restores them.
            c.RA = 2148610032u; func_80112958(c, m);
            // Builds A0 = 1620*s plus a base, where s is the argument. The steps are 8s, 7s, 28s,
            // 27s, 432s−27s = 405s, 1620s, so s = 2 gives 3240.
            c.V0 = c.S2 << 3;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S2;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 2148204544u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.V1 + c.A0;
            // A1 points at the local buffer at SP+40. V0 = 80*s plus another base (5s, then 80s),
            // and A2 becomes the word at +28 of that 80-byte entry.
            c.A1 = c.SP + 40u;
            c.V1 = 2148335616u;
            c.V1 = c.V1 + 25072u;
            c.V0 = c.S2 << 2;
            c.V0 = c.V0 + c.S2;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            // func_8007FB10 receives zero as its fifth and sixth arguments and zero in A3.
            m.WriteU32(c.SP + 16u, 0u);
            m.WriteU32(c.SP + 20u, 0u);
            c.A2 = m.ReadU32(c.V0 + 28u);
            c.A3 = 0u;
            c.RA = 2148610120u; func_8007FB10(c, m);
            // Passes the signed halfwords at buffer offsets 8 and 12 (SP+48 and SP+52) as A1 and
            // A3. This replaces the zeros that func_80112958 passed to func_800584D4.
            c.A0 = c.S0;
            c.A1 = (uint)(short)m.ReadU16(c.SP + 48u);
            c.A3 = (uint)(short)m.ReadU16(c.SP + 52u);
            c.A2 = 0u;
            c.RA = 2148610140u; func_800584D4(c, m);
            // The argument s is both A0 for func_8005E630 and the halfword stored at +1522. S1 is
            // now 1, used as the byte at +1569 and again after the call, since it is no longer
            // needed as an index.
            c.A0 = c.S2;
            c.A3 = 10000u;
            c.S1 = 1u;
            c.V0 = c.A3;
            m.WriteU16(c.S0 + 1522u, (ushort)c.A0);
            m.WriteU16(c.S0 + 1520u, (ushort)c.S3);
            m.WriteU8(c.S0 + 1569u, (byte)c.S1);
            // Reloads the two halfwords from the frame because argument registers are not
            // preserved across func_800584D4.
            c.A1 = (uint)(short)m.ReadU16(c.SP + 48u);
            c.A2 = (uint)(short)m.ReadU16(c.SP + 52u);
            // Fills six stack arguments for func_8005E630 in order from SP+16: 10000, 64, 255, 64,
            // 30 and 4294967246, which is −50 as a signed 32-bit value.
            c.V1 = 64u;
            m.WriteU32(c.SP + 16u, c.V0);
            c.V0 = 255u;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = 30u;
            m.WriteU32(c.SP + 32u, c.V0);
            c.V0 = 4294967246u;
            m.WriteU32(c.SP + 20u, c.V1);
            m.WriteU32(c.SP + 28u, c.V1);
            m.WriteU32(c.SP + 36u, c.V0);
            c.RA = 2148610220u; func_8005E630(c, m);
            // Uses the returned V0 as an index into 64-byte entries (V0<<6, so 3 gives offset 192)
            // and sets byte +60 of that entry to 1 from S1.
            c.V1 = 2148204544u;
            c.V1 = c.V1 - 3352u;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.V1;
            m.WriteU8(c.V0 + 60u, (byte)c.S1);
            // Restores RA, S0-S3 and SP in reverse of the prologue before returning.
            c.RA = m.ReadU32(c.SP + 120u);
            c.S3 = m.ReadU32(c.SP + 116u);
            c.S2 = m.ReadU32(c.SP + 112u);
            c.S1 = m.ReadU32(c.SP + 108u);
            c.S0 = m.ReadU32(c.SP + 104u);
            c.SP = c.SP + 128u;
            return;
        }
    }
}
