/*
 * Runs a fixed script of reactions for two slots, 0 and 1, each owning a 1620-byte record in a
 * table at 0x800B0000-9852. For each slot it reads a state id and a step counter from the record,
 * and only certain counter values trigger calls: spawning entries, hit and strike routines, and
 * writes to a few global words. func_80108F70 does the spawning: it claims up to two 64-byte pool
 * entries, fills them from the shared position buffer at 0x80110000-22352, and stores their
 * indices into a two-word output array. func_80108F20 reads a 12-bit field from a slot's record
 * and returns 1 or -1 from it. All values pass through CpuContext registers and IMemory, with RA
 * set before each call and saved registers spilled below SP.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // -------- Function --------
    // Name: ptr_80108828_XAV_rel1
    // Entry: 0x80108828
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80108828_XAV_rel1(CpuContext c, IMemory m)
    {
CallRing.Enter(0x80108828u);
        // Frame setup: S2 is the slot index, S4 is the base for the spawn output array at
        // S4-0x5760, S5 is the shared position buffer, and S6 is the current record's byte offset;
        // every saved register is restored at the end.
        c.SP -= 64;
        m.WriteU32(c.SP + 40, c.S2);
        c.S2 = 0u;
        m.WriteU32(c.SP + 48, c.S4);
        c.S4 = 0x80110000u;
        c.V0 = 0x80110000u;
        m.WriteU32(c.SP + 52, c.S5);
        c.S5 = (c.V0 - 0x5750u);
        m.WriteU32(c.SP + 56, c.S6);
        c.S6 = c.S2;
        m.WriteU32(c.SP + 60, c.RA);
        m.WriteU32(c.SP + 44, c.S3);
        m.WriteU32(c.SP + 36, c.S1);
        m.WriteU32(c.SP + 32, c.S0);
        // One pass per slot; S6 gains 1620 on every pass, so it always equals 1620*S2.
        do
        {
            // The record address is the table base plus S6; the counter lives at record+48 and the
            // state id at record+52 (S0+4 and S0+8 below).
            c.V0 = 0x800B0000u;
            c.V0 = (c.V0 - 0x267Cu);
            c.V1 = (c.S6 + c.V0);
            // A nonzero signed halfword at +1104 suppresses the slot for this pass.
            c.V0 = (uint)(short)m.ReadU16(c.V1 + 1104);
            if (c.V0 != 0) goto L_Skip;
            // A zero word at +68 goes straight to the state checks; otherwise a nonzero word at
            // +80 also suppresses the slot. S0 ends up as record+44 on both paths.
            c.V0 = m.ReadU32(c.V1 + 68);
            if (c.V0 != 0) goto L_CheckActive;
            c.S0 = (c.V1 + 44);
            goto L_State;
        L_CheckActive:
            c.S0 = (c.V1 + 44);
            c.V0 = m.ReadU32(c.V1 + 80);
            if (c.V0 != 0) goto L_Skip;
        L_State:
            c.V1 = m.ReadU32(c.S0 + 8);
            c.V0 = 1551;
            if (c.V1 != c.V0) goto L_State1552;
            c.V0 = 1552;
            // States 1551, 1552 and 1553 behave alike: at counter 0 they spawn with value 7, and
            // at any other counter they do nothing.
            c.V0 = m.ReadU32(c.S0 + 4);
            c.A0 = c.S2;
            if (c.V0 != 0) goto L_Skip;
            c.A1 = 7;
            goto L_Spawn;
        L_State1552:
            c.V0 = 1552;
            if (c.V1 != c.V0) goto L_State1553;
            c.V0 = 1553;
            c.V0 = m.ReadU32(c.S0 + 4);
            c.A0 = c.S2;
            if (c.V0 != 0) goto L_Skip;
            c.A1 = 7;
            goto L_Spawn;
        L_State1553:
            c.V0 = 1553;
            if (c.V1 != c.V0) goto L_State1555;
            c.V0 = 1555;
            c.V0 = m.ReadU32(c.S0 + 4);
            c.A0 = c.S2;
            if (c.V0 != 0) goto L_Skip;
            c.A1 = 7;
            goto L_Spawn;
        L_State1555:
            c.V0 = 1555;
            if (c.V1 != c.V0) goto L_State1595;
            c.V0 = 1595;
            // The unsigned test (counter-1)<2 accepts only 1 and 2, since counter 0 wraps to
            // 0xFFFFFFFF; the second test (counter-10)<3 accepts 10 to 12. Either result reaches
            // the hit call.
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = (c.V1 - 1);
            c.V0 = ((c.V0 < 2) ? 1u : 0u);
            c.A0 = c.S2;
            if (c.V0 != 0) goto L_Hit;
            c.V0 = (c.V1 - 10);
            c.V0 = ((c.V0 < 3) ? 1u : 0u);
            goto L_TestHit;
        L_State1595:
            c.V0 = 1595;
            if (c.V1 != c.V0) goto L_State1596;
            // State 1595 hits on counters 2 to 7, 1596 on 2 to 8, and 1597 on 2 to 13, each using
            // the same unsigned range trick.
            c.V0 = m.ReadU32(c.S0 + 4);
            c.V0 = (c.V0 - 2);
            c.V0 = ((c.V0 < 6) ? 1u : 0u);
            goto L_TestHit;
        L_State1596:
            c.V0 = 1596;
            if (c.V1 != c.V0) goto L_State1597;
            c.V0 = m.ReadU32(c.S0 + 4);
            c.V0 = (c.V0 - 2);
            c.V0 = ((c.V0 < 7) ? 1u : 0u);
            goto L_TestHit;
        L_State1597:
            c.V0 = 1597;
            if (c.V1 != c.V0) goto L_State1598;
            c.V0 = m.ReadU32(c.S0 + 4);
            c.V0 = (c.V0 - 2);
            c.V0 = ((c.V0 < 12) ? 1u : 0u);
            goto L_TestHit;
        L_State1598:
            c.V0 = 1598;
            if (c.V1 != c.V0) goto L_State1599;
            c.V0 = 1599;
            // At counter 3, state 1598 spawns with 7, calls func_80109104 with 150 and an offset
            // of 0, then strikes with the stack argument at SP+16 set to 0.
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 3;
            c.A0 = c.S2;
            if (c.V1 != c.V0) goto L_Skip;
            c.A1 = 7;
            c.A2 = (c.S4 - 0x5760u);
            c.RA = 0x801089B4u;
            func_80108F70(c, m);
            c.A0 = c.S2;
            c.A1 = 150;
            c.A2 = 0;
            c.A3 = c.A2;
            c.RA = 0x801089C8u;
            func_80109104(c, m);
            m.WriteU32(c.SP + 16, 0);
            goto L_Strike;
        L_State1599:
            c.V0 = 1599;
            if (c.V1 != c.V0) goto L_State1600;
            c.V0 = 1600;
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 3;
            c.A0 = c.S2;
            if (c.V1 != c.V0) goto L_Skip;
            c.A1 = 7;
            c.A2 = (c.S4 - 0x5760u);
            c.RA = 0x801089F4u;
            func_80108F70(c, m);
            c.A0 = c.S2;
            c.A1 = 150;
            // State 1599 repeats the 1598 sequence with an offset of 50, passed to both
            // func_80109104 and the strike.
            c.A2 = 50;
            c.A3 = 0;
            c.RA = 0x80108A08u;
            func_80109104(c, m);
            m.WriteU32(c.SP + 16, 0);
            c.A0 = c.S2;
            c.A1 = 150;
            c.A2 = 50;
            goto L_StrikeCall;
        L_State1600:
            c.V0 = 1600;
            if (c.V1 != c.V0) goto L_State1613;
            c.V0 = 1613;
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 3;
            c.A0 = c.S2;
            if (c.V1 != c.V0) goto L_Skip;
            c.A1 = 7;
            c.A2 = (c.S4 - 0x5760u);
            c.RA = 0x80108A40u;
            func_80108F70(c, m);
            c.A0 = c.S2;
            c.A1 = 150;
            // 0xFFFFFFC4 is -60, so state 1600 uses the same sequence with a negative offset.
            c.A2 = 0xFFFFFFC4;
            c.A3 = 0;
            c.RA = 0x80108A54u;
            func_80109104(c, m);
            m.WriteU32(c.SP + 16, 0);
            c.A0 = c.S2;
            c.A1 = 150;
            c.A2 = 0xFFFFFFC4;
            goto L_StrikeCall;
        L_State1613:
            c.V0 = 1613;
            c.V1 = m.ReadU32(c.S0 + 8);
            if (c.V1 != c.V0) goto L_State1614;
            c.V0 = 1614;
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 3;
            c.A0 = c.S2;
            if (c.V1 != c.V0) goto L_Skip;
            // At counter 3, state 1613 spawns with value 13.
            c.A1 = 13;
            goto L_Spawn;
        L_State1614:
            c.V0 = 1614;
            if (c.V1 != c.V0) goto L_State1615;
            c.V0 = 1615;
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 6;
            // At counter 6, state 1614 hands the spawn output array, which holds the indices
            // written by func_80108F70, to the routine at 0x8010946C together with 147.
            c.A0 = (c.S4 - 0x5760u);
            if (c.V1 != c.V0) goto L_Skip;
            c.A1 = 147;
            c.RA = 0x80108AB0u;
            Dispatcher.Call(c, m, 0x8010946Cu);
            c.S6 = (c.S6 + 1620);
            goto L_Next;
        L_State1615:
            c.V0 = 1615;
            if (c.V1 != c.V0) goto L_State1616;
            c.V0 = 1616;
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 9;
            c.A0 = c.S2;
            if (c.V1 != c.V0) goto L_Skip;
            c.A1 = 144;
            c.RA = 0x80108AD8u;
            func_801092C4(c, m);
            c.S6 = (c.S6 + 1620);
            goto L_Next;
        L_State1616:
            c.V0 = 1616;
            if (c.V1 != c.V0) goto L_State1618;
            c.V0 = 1618;
            // S1 keeps the counter across the dispatched call, and the counter is read again
            // afterwards. The follow-up runs only if the counter is still 6, and it targets the
            // other slot (S2^1 maps 0 to 1 and 1 to 0).
            c.S1 = m.ReadU32(c.S0 + 4);
            c.V0 = 6;
            c.A0 = (c.S4 - 0x5760u);
            if (c.S1 != c.V0) goto L_Skip;
            c.A1 = c.V0;
            c.RA = 0x80108B00u;
            Dispatcher.Call(c, m, 0x8010946Cu);
            c.V0 = m.ReadU32(c.S0 + 4);
            c.A0 = (c.S2 ^ 1);
            if (c.V0 != c.S1) goto L_Skip;
            c.A1 = 216;
            c.RA = 0x80108B18u;
            func_801092C4(c, m);
            c.S6 = (c.S6 + 1620);
            goto L_Next;
        L_State1618:
            c.V0 = 1618;
            if (c.V1 != c.V0) goto L_State1619;
            // State 1618 at counter 13 does not end the pass. It falls into the 1619 check, which
            // re-reads the state from memory.
            c.V0 = 13;
            c.V1 = m.ReadU32(c.S0 + 4);
            c.A0 = c.S2;
            if (c.V1 != c.V0) goto L_State1619;
            c.A1 = 142;
            c.RA = 0x80108B40u;
            func_801092C4(c, m);
        L_State1619:
            c.V1 = m.ReadU32(c.S0 + 8);
            c.V0 = 1619;
            if (c.V1 != c.V0) goto L_State1611;
            c.V0 = 1611;
            // At counter 13, state 1619 spawns with 197. The state is then reloaded before the
            // 1611 check, because the call can change memory.
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 13;
            c.A0 = c.S2;
            if (c.V1 != c.V0) goto L_Reload1611;
            c.A1 = 197;
            c.A2 = (c.S4 - 0x5760u);
            c.RA = 0x80108B6Cu;
            func_80108F70(c, m);
        L_Reload1611:
            c.V1 = m.ReadU32(c.S0 + 8);
        L_State1611:
            c.V0 = 1611;
            if (c.V1 != c.V0) goto L_State1612;
            // At counter 0, states 1611, 1612 and 1621 clear the word at 0x800B0000-22124 and
            // store the slot index at -19784. They also store a code at -19788, which is 0, 1 or 2
            // respectively.
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 4;
            if (c.V1 != 0) goto L_Round4;
            c.V0 = 0x800B0000u;
            m.WriteU32(c.V0 - 22124, 0);
            c.V0 = 0x800B0000u;
            m.WriteU32(c.V0 - 19784, c.S2);
            c.V0 = 0x800B0000u;
            m.WriteU32(c.V0 - 19788, 0);
            goto L_Skip;
        L_Round4:
            c.A0 = c.S2;
            if (c.V1 != c.V0) goto L_Round7;
            c.A1 = 46;
            c.A2 = (c.S4 - 0x5760u);
            c.RA = 0x80108BBCu;
            func_80108F70(c, m);
        L_Round7:
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 7;
            c.A0 = c.S2;
            if (c.V1 != c.V0) goto L_Skip;
            c.A1 = 150;
            c.A2 = 0;
            c.A3 = 1;
            c.RA = 0x80108BDCu;
            func_80109104(c, m);
            c.V1 = 1;
            m.WriteU32(c.SP + 16, c.V1);
        // This is the strike tail shared by states 1598 to 1600 and 1611. A3 takes the low 16 bits
        // of V0, sign-extended, and V0 still holds the return value of the preceding func_80109104
        // call. For example, a return of 0x0001FFFE passes -2.
        L_Strike:
            c.A0 = c.S2;
            c.A1 = 150;
            c.A2 = 0;
        L_StrikeCall:
            c.V0 = (c.V0 << 16);
            c.A3 = (uint)((int)c.V0 >> 16);
            c.RA = 0x80108BFCu;
            func_80109CD8(c, m);
            c.S6 = (c.S6 + 1620);
            goto L_Next;
        L_State1612:
            c.V0 = 1612;
            if (c.V1 != c.V0) goto L_State1621;
            // For state 1612 the counter stays in A0 for the case checks that follow.
            c.A0 = m.ReadU32(c.S0 + 4);
            c.V0 = 6;
            if (c.A0 != 0) goto L_Round6;
            c.V0 = 0x800B0000u;
            m.WriteU32(c.V0 - 22124, 0);
            c.V0 = 0x800B0000u;
            c.V1 = 0x800B0000u;
            m.WriteU32(c.V0 - 19784, c.S2);
            c.V0 = 1;
            m.WriteU32(c.V1 - 19788, c.V0);
            goto L_Skip;
        L_Round6:
            if (c.A0 != c.V0) goto L_Round8;
            // Counter 6 reuses the shared spawn tail with value 45.
            c.V0 = 8;
            c.A0 = c.S2;
            c.A1 = 45;
        // The shared spawn tail: func_80108F70 receives the slot in A0, the value in A1 and the
        // output array in A2. The pass then ends.
        L_Spawn:
            c.A2 = (c.S4 - 0x5760u);
            c.RA = 0x80108C54u;
            func_80108F70(c, m);
            c.S6 = (c.S6 + 1620);
            goto L_Next;
        L_Round8:
            c.V0 = 8;
            if (c.A0 != c.V0) goto L_RoundOther;
            // At counter 8, the sequence calls func_80109F7C with 43 and func_80046DC4 with zeros.
            // It then rebuilds the position buffer through func_8007FB10 and saves the result.
            c.V0 = (c.A0 - 8);
            c.A0 = c.S2;
            c.A1 = 43;
            c.RA = 0x80108C70u;
            func_80109F7C(c, m);
            c.A0 = c.S2;
            c.A1 = 0;
            c.A2 = c.A1;
            c.RA = 0x80108C80u;
            func_80046DC4(c, m);
            // The shifts compute 1620*x: 8x-x=7x, times 4 is 28x, minus x is 27x, then
            // 16*27x-27x=405x, times 4 is 1620x. With S2=0 the offset is 1620, so A0 points at the
            // other slot's record.
            c.V1 = (c.S2 ^ 1);
            c.V0 = (c.V1 << 3);
            c.V0 = (c.V0 - c.V1);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.V1);
            c.V1 = (c.V0 << 4);
            c.V1 = (c.V1 - c.V0);
            c.V1 = (c.V1 << 2);
            c.A0 = 0x800B0000u;
            c.A0 = (c.A0 - 9852u);
            c.A0 = (c.V1 + c.A0);
            c.A1 = c.S5;
            c.V1 = 0x800D0000u;
            c.V1 = (c.V1 + 25072u);
            // S2*80 indexes 80-byte entries at 0x800D0000+25072, and this call reads word +28 from
            // the entry. func_80108F70 reads word +56 of the same entry instead.
            c.V0 = (c.S2 << 2);
            c.V0 = (c.V0 + c.S2);
            c.V0 = (c.V0 << 4);
            c.V0 = (c.V0 + c.V1);
            // The words at SP+16 and SP+20 are the fifth and sixth arguments, both 0 here.
            m.WriteU32(c.SP + 16, 0);
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V0 + 28);
            c.A3 = 0;
            c.RA = 0x80108CDCu;
            func_8007FB10(c, m);
            // The slot index is sign-extended from 16 bits and passed with the three signed
            // halfwords at S5+8 to S5+12.
            c.A0 = (c.S2 << 16);
            c.A1 = (uint)(short)m.ReadU16(c.S5 + 8);
            c.A2 = (uint)(short)m.ReadU16(c.S5 + 10);
            c.A3 = (uint)(short)m.ReadU16(c.S5 + 12);
            c.A0 = (uint)((int)c.A0 >> 16);
            c.RA = 0x80108CF4u;
            func_8010A628(c, m);
            // The three halfwords are copied to 0x80110000-22360 to -22356. Counter 46 reads them
            // back.
            c.V1 = ((ushort)m.ReadU16(c.S5 + 8));
            c.V0 = 0x80110000u;
            m.WriteU16(c.V0 - 22360, ((ushort)c.V1));
            c.V1 = ((ushort)m.ReadU16(c.S5 + 10));
            c.V0 = 0x80110000u;
            m.WriteU16(c.V0 - 22358, ((ushort)c.V1));
            c.V1 = ((ushort)m.ReadU16(c.S5 + 12));
            c.V0 = 0x80110000u;
            m.WriteU16(c.V0 - 22356, ((ushort)c.V1));
            goto L_Skip;
        L_RoundOther:
            c.V0 = (c.A0 - 8);
            c.V0 = ((c.V0 < 44) ? 1u : 0u);
            if (c.V0 == 0) goto L_Round38;
            // Multiplying by 0x66666667, taking HI>>2 and subtracting the sign bit gives
            // (counter-9)/10 truncated. For example, counter 29 gives 20, then quotient 2, then 20
            // again, which matches. Counter 38 gives 29, then quotient 2, then 20, which does not
            // match.
            c.V0 = 0x66660000u;
            c.V0 = (c.V0 | 0x00006667);
            c.A0 = (c.A0 - 9);
            long product = (long)(int)c.A0 * (long)(int)c.V0;
            c.LO = (uint)product;
            c.HI = (uint)(product >> 32);
            c.V0 = (uint)(((int)c.A0) >> 31);
            c.T0 = c.HI;
            c.V1 = (uint)((int)c.T0 >> 2);
            c.V1 = (c.V1 - c.V0);
            c.V0 = (c.V1 << 2);
            c.V0 = (c.V0 + c.V1);
            c.V0 <<= 1;
            // Counters 9, 19, 29, 39 and 49 make the product equal the dividend. They call
            // func_80046DC4 with zeros and end the pass.
            if (c.A0 != c.V0) goto L_Round38Arg;
            c.A0 = c.S2;
            c.A1 = 0;
            c.A2 = c.A1;
            c.RA = 0x80108D64u;
            func_80046DC4(c, m);
            c.S6 = (c.S6 + 1620);
            goto L_Next;
        L_Round38Arg:
            c.A0 = c.S2;
        L_Round38:
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 38;
            c.A0 = 2;
            if (c.V1 != c.V0) goto L_Round39;
            c.A1 = 255;
            c.RA = 0x80108D84u;
            func_8010A828(c, m);
        L_Round39:
            c.V0 = m.ReadU32(c.S0 + 4);
            c.V0 = (c.V0 - 39);
            c.V0 = ((c.V0 < 6) ? 1u : 0u);
            if (c.V0 == 0) goto L_Round45;
            c.A0 = 0xFFFFFFDC;
            c.RA = 0x80108DA4u;
            func_8010A854(c, m);
        L_Round45:
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 45;
            if (c.V1 != c.V0) goto L_Round46;
            c.RA = 0x80108DBCu;
            func_8010A87C(c, m);
            c.V1 = m.ReadU32(c.S0 + 4);
        L_Round46:
            c.V0 = 46;
            if (c.V1 != c.V0) goto L_Skip;
            // Counter 46 passes the saved x and y to func_8010A4F8 and sets the halfword at
            // 0x800B0000-22104 to 1. It then makes exactly three calls to func_8005ED54.
            c.V0 = 0x80110000u;
            c.A0 = (uint)(short)m.ReadU16(c.V0 - 22360);
            c.V0 = 0x80110000u;
            c.A1 = (uint)(short)m.ReadU16(c.V0 - 22358);
            c.S3 = 0;
            c.RA = 0x80108DE0u;
            func_8010A4F8(c, m);
            c.V1 = 0x800B0000u;
            c.V0 = 1;
            m.WriteU16(c.V1 - 22104, ((ushort)c.V0));
            do
            {
                // Each iteration takes three results from func_8003246C, each masked to 0 to 4095.
                // They go in A3, SP+16 and SP+20, next to the saved x, y, z and a 1 at SP+24. S3
                // runs 1, 2, 3, and the loop stops when it reaches 3.
                c.S3 = (c.S3 + 1);
                c.RA = 0x80108DF4u;
                func_8003246C(c, m);
                c.S0 = (c.V0 & 4095u);
                c.RA = 0x80108DFCu;
                func_8003246C(c, m);
                c.S1 = (c.V0 & 4095u);
                c.RA = 0x80108E04u;
                func_8003246C(c, m);
                c.A3 = c.S0;
                c.V0 = (c.V0 & 4095u);
                m.WriteU32(c.SP + 20, c.V0);
                c.V0 = 0x80110000u;
                c.A0 = (uint)(short)m.ReadU16(c.V0 - 22360);
                c.V0 = 1;
                m.WriteU32(c.SP + 24, c.V0);
                c.V0 = 0x80110000u;
                c.V1 = 0x80110000u;
                c.A1 = (uint)(short)m.ReadU16(c.V0 - 22358);
                c.A2 = (uint)(short)m.ReadU16(c.V1 - 22356);
                m.WriteU32(c.SP + 16, c.S1);
                c.RA = 0x80108E38u;
                func_8005ED54(c, m);
                c.V0 = (((int)c.S3 < 3) ? 1u : 0u);
            } while (c.V0 != 0);
            c.S6 = (c.S6 + 1620);
            goto L_Next;
        L_State1621:
            c.V0 = 1621;
            if (c.V1 != c.V0) goto L_State1622;
            // At a nonzero counter, state 1621 hits on counters 5 to 12.
            c.V0 = m.ReadU32(c.S0 + 4);
            if (c.V0 != 0) goto L_Sweep;
            c.V0 = 0x800B0000u;
            m.WriteU32(c.V0 - 22124, 0);
            c.V0 = 0x800B0000u;
            c.V1 = 0x800B0000u;
            m.WriteU32(c.V0 - 19784, c.S2);
            c.V0 = 2;
            m.WriteU32(c.V1 - 19788, c.V0);
            goto L_Skip;
        L_Sweep:
            c.V0 = (c.V0 - 5);
            c.V0 = ((c.V0 < 8) ? 1u : 0u);
        L_TestHit:
            c.A0 = c.S2;
            if (c.V0 == 0) goto L_Skip;
        L_Hit:
            c.A1 = 27;
            c.A2 = 28;
            c.RA = 0x80108E9Cu;
            func_80109918(c, m);
            c.S6 = (c.S6 + 1620);
            goto L_Next;
        L_State1622:
            c.V0 = 1622;
            if (c.V1 != c.V0) goto L_Skip;
            // State 1622 hits on every counter below 30, and at counter 16 it also calls
            // func_8010A114 with 34. Any state id not listed above ends up here and does nothing.
            c.V0 = m.ReadU32(c.S0 + 4);
            c.V0 = ((c.V0 < 30) ? 1u : 0u);
            c.A0 = c.S2;
            if (c.V0 == 0) goto L_Check16;
            c.A1 = 27;
            c.A2 = 28;
            c.RA = 0x80108ECCu;
            func_80109918(c, m);
        L_Check16:
            c.V1 = m.ReadU32(c.S0 + 4);
            c.V0 = 16;
            c.A0 = c.S2;
            if (c.V1 != c.V0) goto L_Skip;
            c.A1 = 34;
            c.RA = 0x80108EE4u;
            func_8010A114(c, m);
        L_Skip:
            c.S6 = (c.S6 + 1620);
        L_Next:
            c.S2 = (c.S2 + 1);
            // The signed compare ends the loop after slot 1.
            c.V0 = (((int)c.S2 < 2) ? 1u : 0u);
        } while (c.V0 != 0);
        c.RA = m.ReadU32(c.SP + 60);
        c.S6 = m.ReadU32(c.SP + 56);
        c.S5 = m.ReadU32(c.SP + 52);
        c.S4 = m.ReadU32(c.SP + 48);
        c.S3 = m.ReadU32(c.SP + 44);
        c.S2 = m.ReadU32(c.SP + 40);
        c.S1 = m.ReadU32(c.SP + 36);
        c.S0 = m.ReadU32(c.SP + 32);
        c.SP += 64;
    }

    // -------- Function --------
    // Name: func_80108F20
    // Entry: 0x80108F20
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108F20(CpuContext c, IMemory m)
    {
CallRing.Enter(0x80108F20u);
        // This base sits 1620 bytes below the record table at 0x800B0000-9852. Adding 1 to A0
        // before scaling by 1620 therefore lands on record A0; with A0=0, for example, 1620-11472
        // gives -9852.
        c.A1 = 0x800B0000u;
        c.A1 = (c.A1 - 11472);
        c.A0 = (c.A0 + 1);
        c.V1 = (c.A0 << 3);
        c.V1 = (c.V1 - c.A0);
        c.V1 = (c.V1 << 2);
        c.V1 = (c.V1 - c.A0);
        c.V0 = (c.V1 << 4);
        c.V0 = (c.V0 - c.V1);
        c.V0 = (c.V0 << 2);
        c.V0 = (c.V0 + c.A1);
        // The low 12 bits of the halfword at +16 are compared against 2048. For 0x0900 (2304) the
        // result is 256, which is positive, so V0 is 1. For 2048 or any lower value, V0 is -1.
        c.V1 = ((ushort)m.ReadU16(c.V0 + 16));
        c.V1 = (c.V1 & 4095u);
        c.V1 = (uint)(((int)((ushort)c.V1)) - 2048);
        if ((int)c.V1 <= 0) goto L_80108F50;
        c.V0 = 1;
        return;
    L_80108F50:
        c.V0 = 1;
        c.V0 = 0xFFFFFFFF;
    }

    // -------- Function --------
    // Name: func_80108F70
    // Entry: 0x80108F70
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80108F70(CpuContext c, IMemory m)
    {
CallRing.Enter(0x80108F70u);
        // Inputs are A0 for the slot, A1 for the value and A2 for a pointer to a two-word output
        // array. All callee-saved registers, FP included, are spilled because the loop keeps its
        // state in them.
        c.SP -= 64;
        m.WriteU32(c.SP + 40, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 48, c.S6);
        c.S6 = c.A1;
        m.WriteU32(c.SP + 24, c.S0);
        c.S0 = c.A2;
        // The same 1620*slot multiply as the caller uses selects the slot's record as the first
        // argument to func_8007FB10.
        c.V0 = (c.S4 << 3);
        c.V0 = (c.V0 - c.S4);
        c.V0 = (c.V0 << 2);
        c.V0 = (c.V0 - c.S4);
        c.V1 = (c.V0 << 4);
        c.V1 = (c.V1 - c.V0);
        c.V1 = (c.V1 << 2);
        c.A0 = 0x800B0000u;
        c.A0 = (c.A0 - 9852u);
        c.A0 = (c.V1 + c.A0);
        c.A1 = 0x80110000u;
        // S5 keeps the shared position buffer; its halfwords at +8, +10 and +12 are copied into
        // every entry.
        c.A1 = (c.A1 - 22352u);
        c.A3 = 0;
        m.WriteU32(c.SP + 32, c.S2);
        c.S2 = c.A3;
        // The extra stack arguments are -65 at SP+16 and 0 at SP+20, and A2 is word +56 of the
        // slot's 80-byte entry.
        c.V0 = 0xFFFFFFBF;
        c.V1 = 0x800D0000u;
        c.V1 = (c.V1 + 25072u);
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = (c.S4 << 2);
        c.V0 = (c.V0 + c.S4);
        c.V0 = (c.V0 << 4);
        c.V0 = (c.V0 + c.V1);
        m.WriteU32(c.SP + 60, c.RA);
        m.WriteU32(c.SP + 56, c.FP);
        m.WriteU32(c.SP + 52, c.S7);
        m.WriteU32(c.SP + 44, c.S5);
        m.WriteU32(c.SP + 36, c.S3);
        m.WriteU32(c.SP + 28, c.S1);
        m.WriteU32(c.SP + 20, 0);
        c.A2 = m.ReadU32(c.V0 + 56);
        c.S5 = c.A1;
        c.RA = 0x80109010u;
        func_8007FB10(c, m);
        c.V0 = 0x800B0000u;
        // FP is the base of the entry pool, and S7 is a value stored into each claimed entry at
        // +56. S3 walks the output array.
        c.FP = (c.V0 - 3352u);
        c.V0 = 0x80110000u;
        c.S7 = (c.V0 - 27364u);
        c.S3 = c.S0;
    L_801090D4:
        c.RA = 0x8010902Cu;
        // func_80043984 returns an entry index, or -1 when none is available. The index is stored
        // at 0x800B0000-20056 before the check, so a -1 is stored there too.
        func_80043984(c, m);
        c.S1 = c.V0;
        c.T0 = 0x800B0000u;
        c.V0 = 0xFFFFFFFF;
        m.WriteU32(c.T0 - 20056, c.S1);
        if (c.S1 == c.V0) goto L_801090DC;
        // Each entry is 64 bytes; index 3, for example, addresses FP+192.
        c.V0 = (c.S1 << 6);
        c.S0 = (c.V0 + c.FP);
        c.A0 = c.S0;
        c.A1 = c.S4;
        c.RA = 0x80109054u;
        func_801093F8(c, m);
        c.A0 = c.S0;
        c.A1 = 32;
        m.WriteU32(c.S0 + 56, c.S7);
        c.V0 = ((ushort)m.ReadU16(c.S5 + 8));
        c.A2 = c.A1;
        m.WriteU16(c.S0 + 8, ((ushort)c.V0));
        c.V0 = ((ushort)m.ReadU16(c.S5 + 10));
        c.A3 = c.A1;
        m.WriteU16(c.S0 + 10, ((ushort)c.V0));
        c.V1 = ((ushort)m.ReadU16(c.S5 + 12));
        // Halfwords +34 and +36 bracket the value: 7 becomes 5 and 9. Halfwords +20 and +22 are
        // set to 5120, and +24 and +32 are cleared.
        c.V0 = (c.S6 - 2);
        m.WriteU16(c.S0 + 34, ((ushort)c.V0));
        c.V0 = (c.S6 + 2);
        m.WriteU16(c.S0 + 36, ((ushort)c.V0));
        c.V0 = 5120;
        m.WriteU16(c.S0 + 32, ((ushort)0));
        m.WriteU16(c.S0 + 20, ((ushort)c.V0));
        m.WriteU16(c.S0 + 22, ((ushort)c.V0));
        m.WriteU16(c.S0 + 24, ((ushort)0));
        m.WriteU16(c.S0 + 12, ((ushort)c.V1));
        // func_8006D58C is called with the entry and 32 in each of A1, A2 and A3.
        c.RA = 0x801090A8u;
        func_8006D58C(c, m);
        c.V0 = 1;
        // The index goes into the output slot only after the entry is set up. On -1 the loop exits
        // first, so later output slots keep their old contents.
        m.WriteU32(c.S3, c.S1);
        // Only the second entry (S2 equal to 1) gets 700 added to its halfword at +18, after
        // func_8006D58C has run.
        if (c.S2 != c.V0) goto L_80109090;
        c.V0 = ((ushort)m.ReadU16(c.S0 + 18));
        c.V0 = (c.V0 + 700);
        m.WriteU16(c.S0 + 18, ((ushort)c.V0));
    L_80109090:
        c.S2 = c.S2 + 1;
        c.V0 = (uint)(((int)c.S2) < 2 ? 1 : 0);
        if (c.V0 == 0) goto L_80109094;
        c.S3 = c.S3 + 4;
        goto L_801090D4;
    L_80109094:
        c.S3 = c.S3 + 4;
    L_801090DC:
        c.RA = m.ReadU32(c.SP + 60);
        c.FP = m.ReadU32(c.SP + 56);
        c.S7 = m.ReadU32(c.SP + 52);
        c.S6 = m.ReadU32(c.SP + 48);
        c.S5 = m.ReadU32(c.SP + 44);
        c.S4 = m.ReadU32(c.SP + 40);
        c.S3 = m.ReadU32(c.SP + 36);
        c.S2 = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP += 64;
        return;
    }
}
