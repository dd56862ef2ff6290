/*
 * Processes two consecutive 1620-byte records, one for slot index 0 and one for slot index 1. Each
 * record that passes the skip checks gets a call to func_801149B4 and is then routed by the word
 * at record+52 (S0+8), a selector tested against a long chain of constants; the word at record+48
 * (S0+4) decides which helper calls fire. Most branches call func_8007FB10 on the shared scratch
 * block at S1, read back its halfwords at +8, +10 and +12, and pass them to func_80113A64 and then
 * to func_801131D0 or func_80112FA0. Other branches call func_80113DFC, func_80114014,
 * func_80113818 or func_801137C4 with the slot index, and several selectors go through jump tables
 * held in memory. S2, S3, S5, S7, FP, S4 and the stack word at SP+24 all advance together at
 * L_NextSlot, so every branch must reach it with V0 = 65536.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111D1C(CpuContext c, IMemory m)
        {
            // Records entry into this routine in the runtime's call ring, passing its own address.
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111d1cu);
            uint target;
            // Reserves a 72-byte frame. SP+16 and SP+20 carry the fifth and sixth arguments of the
            // calls below, SP+24 holds a per-slot counter, and SP+32 through SP+68 hold the
            // callee-saved registers and RA, which are restored before the final return.
            c.SP = c.SP - 72;
            m.WriteU32((c.SP + 40), c.S2);
            // S2 is the slot index. It starts at 0 and the test at L_NextSlot stops once it
            // reaches 2, so the body runs at most twice, once for each slot.
            c.S2 = 0;
            c.V1 = 2148204544u;
            c.V1 = c.V1 - 9852;
            m.WriteU32((c.SP + 56), c.S6);
            // S6 is set 1620 below the first record and S5 starts at 1620, so S5 + S6 equals S3
            // here. Both S5 and S3 grow by 1620 per slot, so this stays true and every "c.S5 +
            // c.S6" below addresses the current record. Example: for the first slot (base - 1620)
            // + 1620 = base = S3; for the second slot the sum is base + 1620, which is again S3.
            c.S6 = c.V1 - 1620;
            c.V0 = 2148597760u;
            m.WriteU32((c.SP + 36), c.S1);
            // S1 points at one scratch block that both slots share. It is not advanced at
            // L_NextSlot, so the halfwords at +8 through +18 written by slot 0 are still there
            // when slot 1 runs, unless something overwrites them.
            c.S1 = c.V0 + 21008;
            m.WriteU32((c.SP + 60), c.S7);
            // S7 starts equal to S2 (zero) and gains 65536 per slot, so (int)S7 >> 16 gives the
            // current slot index, 0 or 1. Several calls below receive that value in A0.
            c.S7 = c.S2;
            m.WriteU32((c.SP + 52), c.S5);
            c.S5 = 1620;
            c.V0 = 2148597760u;
            m.WriteU32((c.SP + 64), c.FP);
            // FP points at one byte per slot and advances by 1 per slot. This byte is tested
            // before the record+1030 clamp and in the 1150, 1151, 1153, 1155 and 1326 branches;
            // the 1150 branch clears it.
            c.FP = c.V0 + 20992;
            c.V0 = 2148335616u;
            m.WriteU32((c.SP + 48), c.S4);
            // S4 walks an 80-byte-stride table. The word at S4+28 is passed as A2 to every
            // func_8007FB10 call below, so each slot gets its own entry.
            c.S4 = c.V0 + 25072;
            m.WriteU32((c.SP + 44), c.S3);
            // S3 is the current 1620-byte record. The offsets +1104, +68, +80, +1030, +10, +144,
            // +1425, +1414 and +1572 used below are all relative to it, either directly or through
            // S5 + S6.
            c.S3 = c.V1;
            // RA is saved with the callee-saved registers because each call below overwrites c.RA
            // with its own resume address.
            m.WriteU32((c.SP + 68), c.RA);
            m.WriteU32((c.SP + 32), c.S0);
            // The per-slot counter at SP+24 starts at 0 and grows by 5 per slot. Selector 1128
            // multiplies it by 32, which gives byte offsets 0 and 160 for slots 0 and 1.
            m.WriteU32((c.SP + 24), 0);
        // A nonzero signed halfword at record+1104 skips the slot entirely. V0 is still set to
        // 65536 because L_NextSlot adds it to S7.
        L_SlotLoop:
            c.V0 = (uint)(short)m.ReadU16((c.S3 + 1104));
            if (c.V0 != 0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            // The slot is also skipped when the words at record+68 and record+80 are both nonzero.
            // If record+68 is zero, record+80 is never read.
            c.V0 = m.ReadU32((c.S3 + 68));
            if (c.V0 != 0)
            {
                c.V0 = m.ReadU32((c.S3 + 80));
                if (c.V0 != 0)
                {
                    c.V0 = 65536u;
                    goto L_NextSlot;
                }
                c.V0 = 65536u;
            }
            // func_801149B4 runs once for each slot that passed the skip checks, with the slot
            // index in A0, before the selector is examined.
            c.A0 = c.S2;
            // Each call below is preceded by an RA write, so RA always holds the address just past
            // the call site when the callee starts.
            c.RA = 0x80111db8u;
            func_801149B4(c, m);
            c.V0 = (uint)m.ReadU8(c.FP);
            // S0 = record+44, so S0+8 (record+52) is the selector compared against the constant
            // chain and S0+4 (record+48) is the counter those branches test.
            c.S0 = c.S3 + 44;
            // The clamp below runs only when this slot's FP byte is nonzero and the signed
            // halfword at record+1030 equals 22. Otherwise the chain starts at once.
            if (c.V0 == 0)
            {
                goto L_CheckState1128;
            }
            c.V0 = c.S5 + c.S6;
            c.V1 = (uint)(short)m.ReadU16((c.V0 + 1030));
            c.V0 = 22;
            if (c.V1 != c.V0)
            {
                goto L_CheckState1128;
            }
            c.V0 = m.ReadU32((c.S0 + 8));
            // This is a range test done by unsigned subtraction. x - 1150 < 7 holds only for 1150
            // through 1156, because any value below 1150 wraps to a huge unsigned number. Example:
            // 1153 gives 3 and is left alone; 1140 wraps and fails the test.
            c.V0 = c.V0 - 1150;
            c.V0 = (uint)(c.V0 < 7 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 1156;
                goto L_CheckState1128;
            }
            c.V0 = 1156;
            // A selector outside 1150..1156 is forced to 1156 and its counter reset to 0, so the
            // chain below takes the 1156 branch in this same pass.
            m.WriteU32((c.S0 + 8), c.V0);
            m.WriteU32((c.S0 + 4), 0);

        // Each L_CheckState label compares V1 (the selector) against a constant that the code
        // before the jump has already placed in V0. A test added to the chain must keep both
        // registers loaded the same way, or the next comparison reads a stale value.
        L_CheckState1128:
            c.V1 = m.ReadU32((c.S0 + 8));
            c.V0 = 1128;
            if (c.V1 != c.V0)
            {
                c.V0 = 1108;
                goto L_CheckState1108;
            }
            c.V0 = 1108;
            // The selector-1128 setup runs only when the counter is 0. Any other counter goes
            // straight to the tail check.
            c.V0 = m.ReadU32((c.S0 + 4));
            if (c.V0 != 0)
            {
                c.V0 = 2148335616u;
                goto L_State1128Tail;
            }
            c.V0 = 2148335616u;
            c.A0 = c.S3;
            c.V0 = c.V0 + 20568;
            c.V1 = c.S5 + c.S6;
            c.A3 = 2148335616u;
            c.T0 = m.ReadU32((c.SP + 24));
            c.A3 = c.A3 + 25264;
            // A1 = counter*32 + table base. Slot 0 has counter 0 and gets the base; slot 1 has
            // counter 5 and gets base+160. The word at +104 of that entry is then set to
            // uint.MaxValue.
            c.A1 = c.T0 << 5;
            c.A1 = c.A1 + c.V0;
            c.V0 = 2;
            // Writes 2 to the halfword at record+1572. The tail below writes 1 there once the
            // counter reaches 13.
            m.WriteU16((c.V1 + 1572), (ushort)(c.V0));
            c.V0 = uint.MaxValue;
            m.WriteU32((c.A1 + 104), c.V0);
            // The A3 offset is ((S2 << 4) - S2) << 4, which is S2*240. Example: slot 1 gets
            // base+240. func_80074618 also receives the record in A0, the entry above in A1 and
            // the signed halfword at record+1088 in A2.
            c.V0 = c.S2 << 4;
            c.V0 = c.V0 - c.S2;
            c.V0 = c.V0 << 4;
            c.A2 = (uint)(short)m.ReadU16((c.V1 + 1088));
            c.A3 = c.V0 + c.A3;
            c.RA = 0x80111e64u;
            func_80074618(c, m);
            // S1+8 becomes 788 for slot 1 and -816 for slot 0 (4294966480 truncated to 16 bits).
            // It is the only field set here that depends on the slot.
            c.V0 = 788;
            if (c.S2 != 0)
            {
                goto L_StoreOffsetX;
            }
            c.V0 = 4294966480u;
        L_StoreOffsetX:
            m.WriteU16((c.S1 + 8), (ushort)(c.V0));
            c.A0 = c.S3;
            c.A1 = c.S1;
            c.A2 = 26u;
            c.V0 = 2048u;
            m.WriteU16((c.S1 + 16), (ushort)(c.V0));
            c.V0 = 300u;
            m.WriteU16((c.S1 + 18), (ushort)(c.V0));
            // 4294966946 truncated to 16 bits is -350, and that goes to S1+10. S1+12 gets 42,
            // S1+14 gets 0, S1+16 gets 2048 and S1+18 gets 300.
            c.V0 = 4294966946u;
            m.WriteU16((c.S1 + 10), (ushort)(c.V0));
            c.V0 = 42;
            m.WriteU16((c.S1 + 14), (ushort)(0));
            m.WriteU16((c.S1 + 12), (ushort)(c.V0));
            c.RA = 0x80111ea8u;
            // func_8006EDC8 and then func_8006ECD8 each receive the record, the scratch block and
            // 26, in that order.
            func_8006EDC8(c, m);
            c.A0 = c.S3;
            c.A1 = c.S1;
            c.A2 = 26u;
            c.RA = 0x80111eb8u;
            func_8006ECD8(c, m);
            // The counter is read again after those two calls. The func_8007FB10 / func_80113A64 /
            // func_801131D0 sequence runs only if it is still 0.
            c.V0 = m.ReadU32((c.S0 + 4));
            c.A1 = c.S1;
            if (c.V0 != 0)
            {
                goto L_State1128Tail;
            }
            c.A0 = c.S3;
            c.V0 = 100;
            // The fifth and sixth arguments for func_8007FB10 go at SP+16 and SP+20. This branch
            // passes 100 in both; most other branches pass 0 and 0.
            m.WriteU32((c.SP + 16), c.V0);
            m.WriteU32((c.SP + 20), c.V0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80111ee4u;
            func_8007FB10(c, m);
            // The signed halfwords at S1+8, +10 and +12 are read after func_8007FB10 returns, so
            // whatever that call leaves there is what func_80113A64 and the follow-up call
            // receive.
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            // Throughout this method, A3 = 0 for func_80113A64 is followed by func_801131D0 with
            // the slot index, and A3 = 1 is followed by func_80112FA0.
            c.A3 = 0;
            c.RA = 0x80111ef8u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80111f0cu;
            func_801131D0(c, m);
        // Whether or not the setup ran, a counter of 13 writes 1 to the halfword at record+1572
        // and ends the slot through L_80112EE8. Any other counter goes straight to L_NextSlot.
        L_State1128Tail:
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 13;
            if (c.V1 != c.V0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            c.V1 = c.S5 + c.S6;
            c.V0 = 1;
            m.WriteU16((c.V1 + 1572), (ushort)(c.V0));
            goto L_80112EE8;

        // Selector 1108: a counter in 3..20 (x - 3 < 18) calls func_80113DFC(slot, 3, 6). Any
        // other counter ends the slot. A0 is loaded before the branch and is unused on the skip
        // path.
        L_CheckState1108:
            if (c.V1 != c.V0)
            {
                c.V0 = 1109;
                goto L_CheckState1109;
            }
            c.V0 = 1109;
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V0 = c.V0 - 3;
            c.V0 = (uint)(c.V0 < 18 ? 1 : 0);
            c.A0 = c.S2;
            if (c.V0 == 0)
            {
                goto L_80112EE8;
            }
            c.A1 = 3;
            c.A2 = 6;
            c.RA = 0x80111f58u;
            func_80113DFC(c, m);
            c.V0 = 65536u;
            goto L_NextSlot;

        // Selector 1109 computes the 3..18 test (x - 3 < 16) and leaves the result to
        // L_CheckRange, where a true result calls func_80114014(slot, 3, 6).
        L_CheckState1109:
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32((c.S0 + 4));
                c.V0 = c.V0 - 3;
                c.V0 = (uint)(c.V0 < 16 ? 1 : 0);
                goto L_CheckRange;
            }
            c.V0 = 1110;
            if (c.V1 != c.V0)
            {
                c.V0 = 1135;
                goto L_CheckState1135;
            }
            c.V0 = 1135;
            // Selector 1110: counter 2 or 23 calls func_80114014(slot, 6, 3). The counter is then
            // reread, and 20 calls func_80114014(slot, 6, -1) through L_Call80114014Last.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 2;
            if (c.V1 == c.V0)
            {
                c.V0 = 23;
                goto L_1110Call;
            }
            c.V0 = 23;
            if (c.V1 != c.V0)
            {
                c.V0 = 20;
                goto L_1110CheckFrame20;
            }
            c.V0 = 20;
        L_1110Call:
            c.A0 = c.S2;
            c.A1 = 6;
            c.A2 = 3;
            c.RA = 0x80111fb0u;
            func_80114014(c, m);
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 20;
        L_1110CheckFrame20:
            if (c.V1 != c.V0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            c.A0 = c.S2;
            c.A1 = 6;
            goto L_Call80114014Last;

        L_CheckState1135:
            if (c.V1 != c.V0)
            {
                c.V0 = 1150;
                goto L_CheckState1150;
            }
            c.V0 = 1150;
            // Selector 1135: only counter 1 does anything. It calls func_80114638 with the slot
            // index taken from the upper half of S7.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 1;
            if (c.V1 != c.V0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            c.A0 = (uint)((int)c.S7 >> 16);
            c.RA = 0x80111fecu;
            func_80114638(c, m);
            c.V0 = 65536u;
            goto L_NextSlot;

        L_CheckState1150:
            if (c.V1 != c.V0)
            {
                c.V0 = 1151;
                goto L_CheckState1151;
            }
            c.V0 = 1151;
            c.V1 = m.ReadU32((c.S0 + 4));
            // Selector 1150: counter 2 runs the scratch sequence with 100 and 100 on the stack and
            // A3 = 1, ending in func_80112FA0.
            c.V0 = 2;
            c.A1 = c.S1;
            if (c.V1 != c.V0)
            {
                goto L_1150AfterHit;
            }
            c.A0 = c.S3;
            c.V0 = 100;
            m.WriteU32((c.SP + 16), c.V0);
            m.WriteU32((c.SP + 20), c.V0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112028u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x8011203cu;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112050u;
            func_80112FA0(c, m);
        // The FP byte is read here and again after the optional dispatch below. A nonzero byte
        // jumps to the halfword test at record+10; a zero byte goes to the flag test.
        L_1150AfterHit:
            c.V0 = (uint)m.ReadU8(c.FP);
            if (c.V0 != 0)
            {
                c.V0 = c.S5 + c.S6;
                goto L_1150CheckEnergy;
            }
            c.V0 = c.S5 + c.S6;
            // When the FP byte is clear and the counter is 3, the routine at 0x80113794 is called
            // through the dispatcher with the slot index, and then bytes record+1425 and
            // record+1414 are both set to 1.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 3;
            if (c.V1 == c.V0)
            {
                c.A0 = (uint)((int)c.S7 >> 16);
                c.RA = 0x80112078u;
                // The target is called by address through the runtime dispatcher rather than by a
                // direct method call; A0 carries the slot index.
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80113794u);
                c.V1 = c.S5 + c.S6;
                c.V0 = 1;
                m.WriteU8((c.V1 + 1425), (byte)(c.V0));
                m.WriteU8((c.V1 + 1414), (byte)(c.V0));
            }
            c.V0 = (uint)m.ReadU8(c.FP);
            if (c.V0 == 0)
            {
                c.V0 = c.S5 + c.S6;
                goto L_1150ResetSlot;
            }
            c.V0 = c.S5 + c.S6;
        L_1150CheckEnergy:
            c.V0 = (uint)(short)m.ReadU16((c.V0 + 10));
            // Signed test of the halfword at record+10. A value below 101 skips the block. A value
            // of 101 or more clears this slot's FP byte and runs the scratch sequence with 0 and 0
            // on the stack and A3 = 0, ending in func_801131D0. Example: 100 skips; 101 runs it.
            c.V0 = (uint)((int)c.V0 < 101 ? 1 : 0);
            c.V1 = c.S5 + c.S6;
            if (c.V0 != 0)
            {
                goto L_1150CheckFlag;
            }
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU8(c.FP, (byte)(0));
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x801120ccu;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 0;
            c.RA = 0x801120e0u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x801120f4u;
            func_801131D0(c, m);
        // Both ways into the flag test leave V1 equal to the record address (S5 + S6).
        L_1150ResetSlot:
            c.V1 = c.S5 + c.S6;
        L_1150CheckFlag:
            c.V0 = (uint)m.ReadU8((c.V1 + 1425));
            // Bytes record+1425 and record+1414 are cleared only when record+1425 is set and the
            // halfword at record+10 is 101 or more. Otherwise both stay as they are.
            if (c.V0 == 0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            c.V0 = (uint)(short)m.ReadU16((c.V1 + 10));
            c.V0 = (uint)((int)c.V0 < 101 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            m.WriteU8((c.V1 + 1425), (byte)(0));
            m.WriteU8((c.V1 + 1414), (byte)(0));
            goto L_NextSlot;

        L_CheckState1151:
            if (c.V1 != c.V0)
            {
                c.V0 = 1152;
                goto L_CheckState1152;
            }
            c.V0 = 1152;
            // Selectors 1151, 1153, 1155 and 1326 share one shape. Counter 2 runs the scratch
            // sequence with A3 = 1. Counter 3 with the FP byte clear calls 0x80113794 and sets
            // both flag bytes. Every pass then calls func_801137C4(slot, 4, next, S0), where next
            // is 1152 here. The stack pair is 0 and 100 here.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 2;
            c.A1 = c.S1;
            if (c.V1 != c.V0)
            {
                goto L_1151AfterHit;
            }
            c.A0 = c.S3;
            c.V0 = 100;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), c.V0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x8011215cu;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x80112170u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112184u;
            func_80112FA0(c, m);
        L_1151AfterHit:
            c.V0 = (uint)m.ReadU8(c.FP);
            // A0 and A1 are loaded before each branch so that all three routes into func_801137C4
            // arrive with A0 = slot index and A1 = 4.
            c.A0 = (uint)((int)c.S7 >> 16);
            if (c.V0 != 0)
            {
                goto L_1151SetArg;
            }
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 3;
            c.A1 = 4;
            if (c.V1 != c.V0)
            {
                goto L_1151SetState;
            }
            c.A0 = (uint)((int)c.S7 >> 16);
            c.RA = 0x801121acu;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80113794u);
            c.V1 = c.S5 + c.S6;
            c.V0 = 1;
            m.WriteU8((c.V1 + 1425), (byte)(c.V0));
            m.WriteU8((c.V1 + 1414), (byte)(c.V0));
            c.A0 = (uint)((int)c.S7 >> 16);
        L_1151SetArg:
            c.A1 = 4;
        // A2 = 1152, the constant the chain tests after 1151, becomes the third argument to
        // func_801137C4.
        L_1151SetState:
            c.A2 = 1152;
            goto L_Call801137C4;

        L_CheckState1152:
            if (c.V1 != c.V0)
            {
                c.V0 = 1153;
                goto L_CheckState1153;
            }
            c.V0 = 1153;
            // Selector 1152 passes the slot index as the fifth argument and shares L_SetNegativeX
            // with selector 1327, ending in func_80113818(-500, 0, 3, slot).
            m.WriteU32((c.SP + 16), c.S2);
            goto L_SetNegativeX;

        L_CheckState1153:
            if (c.V1 != c.V0)
            {
                c.V0 = 1154;
                goto L_CheckState1154;
            }
            c.V0 = 1154;
            // Selector 1153 passes 0 and 0 on the stack for counter 2 and hands 1154 to
            // func_801137C4.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 2;
            c.A1 = c.S1;
            if (c.V1 != c.V0)
            {
                goto L_1153AfterHit;
            }
            c.A0 = c.S3;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x8011220cu;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x80112220u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112234u;
            func_80112FA0(c, m);
        L_1153AfterHit:
            c.V0 = (uint)m.ReadU8(c.FP);
            c.A0 = (uint)((int)c.S7 >> 16);
            if (c.V0 != 0)
            {
                goto L_1153SetArg;
            }
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 3;
            c.A1 = 4;
            if (c.V1 != c.V0)
            {
                goto L_1153SetState;
            }
            c.A0 = (uint)((int)c.S7 >> 16);
            c.RA = 0x8011225cu;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80113794u);
            c.V1 = c.S5 + c.S6;
            c.V0 = 1;
            m.WriteU8((c.V1 + 1425), (byte)(c.V0));
            m.WriteU8((c.V1 + 1414), (byte)(c.V0));
            c.A0 = (uint)((int)c.S7 >> 16);
        L_1153SetArg:
            c.A1 = 4;
        L_1153SetState:
            c.A2 = 1154;
            goto L_Call801137C4;

        L_CheckState1154:
            if (c.V1 != c.V0)
            {
                c.V0 = 1155;
                goto L_CheckState1155;
            }
            c.V0 = 1155;
            // Selector 1154: func_80113818(800, 0, 3, slot), with the slot index also as the fifth
            // argument.
            m.WriteU32((c.SP + 16), c.S2);
            c.A0 = 800;
            goto L_Call80113818;

        // The selector is reread from S0+8 before this compare instead of being taken from V1.
        L_CheckState1155:
            c.V1 = m.ReadU32((c.S0 + 8));
            if (c.V1 != c.V0)
            {
                c.V0 = 1156;
                goto L_CheckState1156;
            }
            c.V0 = 1156;
            // Selector 1155 mirrors 1153, with 0 and 0 on the stack, and hands 1156 to
            // func_801137C4.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 2;
            c.A1 = c.S1;
            if (c.V1 != c.V0)
            {
                goto L_1155AfterHit;
            }
            c.A0 = c.S3;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x801122c8u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x801122dcu;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x801122f0u;
            func_80112FA0(c, m);
        L_1155AfterHit:
            c.V0 = (uint)m.ReadU8(c.FP);
            c.A0 = (uint)((int)c.S7 >> 16);
            if (c.V0 != 0)
            {
                goto L_1155SetArg;
            }
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 3;
            c.A1 = 4;
            if (c.V1 != c.V0)
            {
                goto L_1155SetState;
            }
            c.A0 = (uint)((int)c.S7 >> 16);
            c.RA = 0x80112318u;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80113794u);
            c.V1 = c.S5 + c.S6;
            c.V0 = 1;
            m.WriteU8((c.V1 + 1425), (byte)(c.V0));
            m.WriteU8((c.V1 + 1414), (byte)(c.V0));
            c.A0 = (uint)((int)c.S7 >> 16);
        L_1155SetArg:
            c.A1 = 4;
        L_1155SetState:
            c.A2 = 1156;
            goto L_Call801137C4;

        L_CheckState1156:
            if (c.V1 != c.V0)
            {
                c.V0 = 1157;
                goto L_CheckState1157;
            }
            c.V0 = 1157;
            // Selector 1156 calls func_80113818(400, -500, 3, slot) with the slot index as the
            // fifth argument, where 4294966796 is -500 as a signed 32-bit value. It then stores 16
            // in the word at record+144.
            c.A0 = 400;
            c.A1 = 4294966796u;
            c.A2 = 3;
            c.A3 = c.S2;
            m.WriteU32((c.SP + 16), c.S2);
            c.RA = 0x80112358u;
            func_80113818(c, m);
            c.V1 = c.S5 + c.S6;
            c.V0 = 16;
            m.WriteU32((c.V1 + 144), c.V0);
            goto L_80112EE8;

        L_CheckState1157:
            if (c.V1 != c.V0)
            {
                c.V0 = 1158;
                goto L_CheckState1158;
            }
            c.V0 = 1158;
            // Selector 1157: counters 5, 15 and 25 call func_80113B10(slot). The signed "< 16"
            // test splits the checks, so 5 is matched on the low side and 25 on the high side.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 15;
            if (c.V1 == c.V0)
            {
                c.V0 = (uint)((int)c.V1 < 16 ? 1 : 0);
                goto L_1157Reaction;
            }
            c.V0 = (uint)((int)c.V1 < 16 ? 1 : 0);
            if (c.V0 != 0)
            {
                c.V0 = 5;
                if (c.V1 != c.V0)
                {
                    goto L_1157Table;
                }
                goto L_1157Reaction;
            }
            c.V0 = 5;
            c.V0 = 25;
            if (c.V1 != c.V0)
            {
                goto L_1157Table;
            }
        L_1157Reaction:
            c.A0 = c.S2;
            c.RA = 0x801123acu;
            func_80113B10(c, m);
        L_1157Table:
            c.V0 = m.ReadU32((c.S0 + 4));
            // Jump-table step: counter - 5 < 42 selects counters 5..46, and the word at table base
            // + (counter - 5)*4 is read from memory. Example: counter 10 reads the entry at
            // base+20. Counters out of range end the slot.
            c.V1 = c.V0 - 5;
            c.V0 = (uint)(c.V1 < 42 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 2148597760u;
                goto L_80112EE8;
            }
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 19200;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            target = c.V0;
            // Each table entry is compared against labels in this method. An address not listed is
            // called through the dispatcher, and this method then returns at once instead of
            // continuing the loop.
            switch (target)
            {
                case 0x80112438u: goto L_80112438;
                case 0x8011248Cu: goto L_8011248C;
                case 0x801124D8u: goto L_801124D8;
                case 0x801124E0u: goto L_801124E0;
                case 0x801125B0u: goto L_801125B0;
                case 0x80112604u: goto L_80112604;
                case 0x80112650u: goto L_80112650;
                case 0x80112658u: goto L_80112658;
                case 0x80112924u: goto L_80112924;
                case 0x80112CB0u: goto L_80112CB0;
                case 0x80112CFCu: goto L_80112CFC;
                case 0x80112E04u: goto L_80112E04;
                case 0x80112EE8u: goto L_80112EE8;
                default:
                    // After the dispatched call the method returns from inside the loop, so the
                    // remaining slot and the register restore below are not reached on this path.
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }

        L_CheckState1158:
            if (c.V1 != c.V0)
            {
                c.V0 = 1159;
                goto L_CheckState1159;
            }
            c.V0 = 1159;
            // Selector 1158 calls func_80114288(slot, 2, 538) and tests only the low byte of its
            // V0 result. A zero byte ends the slot.
            c.A0 = c.S2;
            c.A1 = 2;
            c.A2 = 538;
            c.RA = 0x801123f8u;
            func_80114288(c, m);
            // Masking with 255 means only the lowest byte of the returned value decides the
            // branch.
            c.V0 = c.V0 & 255;
            if (c.V0 == 0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            c.V0 = m.ReadU32((c.S0 + 4));
            // Counters 3..28 index the table at base+19368 by (counter - 3)*4. Other counters go
            // straight to the checks at L_801124E0.
            c.V1 = c.V0 - 3;
            c.V0 = (uint)(c.V1 < 26 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 2148597760u;
                goto L_801124E0;
            }
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 19368;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            target = c.V0;
            switch (target)
            {
                case 0x80112438u: goto L_80112438;
                case 0x8011248Cu: goto L_8011248C;
                case 0x801124D8u: goto L_801124D8;
                case 0x801124E0u: goto L_801124E0;
                case 0x801125B0u: goto L_801125B0;
                case 0x80112604u: goto L_80112604;
                case 0x80112650u: goto L_80112650;
                case 0x80112658u: goto L_80112658;
                case 0x80112CB0u: goto L_80112CB0;
                case 0x80112CFCu: goto L_80112CFC;
                case 0x80112E04u: goto L_80112E04;
                case 0x80112EE8u: goto L_80112EE8;
                default:
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }
        // Runs the scratch sequence with A3 = 1, then func_80112FA0 and func_80114244 with the
        // slot index, and continues into the counter checks at L_801124E0.
        L_80112438:
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112454u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x80112468u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x8011247cu;
            func_80112FA0(c, m);
            c.A0 = c.S2;
            c.RA = 0x80112484u;
            // func_80114244 is called only on this path and the matching one at L_801125B0, in
            // both cases after func_80112FA0.
            func_80114244(c, m);
            goto L_801124E0;
        // Runs the scratch sequence with A3 = 0, ending in func_801131D0, then continues into the
        // counter checks.
        L_8011248C:
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x801124a8u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 0;
            c.RA = 0x801124bcu;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x801124d0u;
            func_801131D0(c, m);
            goto L_801124E0;
        // Calls func_80113B10(slot) and falls into the counter checks.
        L_801124D8:
            c.A0 = c.S2;
            c.RA = 0x801124e0u;
            func_80113B10(c, m);
        // Four independent counter tests, each rereading S0+4. 7..24 calls func_80113DFC(slot, 3,
        // 6); 26 calls func_80114014(slot, 3, 6); 39..42 calls func_80114014(slot, 13, 10); 49..50
        // goes through L_CheckRange to func_80114014(slot, 3, 6).
        L_801124E0:
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V0 = c.V0 - 7;
            c.V0 = (uint)(c.V0 < 18 ? 1 : 0);
            c.A0 = c.S2;
            if (c.V0 != 0)
            {
                c.A1 = 3;
                c.A2 = 6;
                c.RA = 0x80112504u;
                func_80113DFC(c, m);
            }
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 26;
            c.A0 = c.S2;
            if (c.V1 == c.V0)
            {
                c.A1 = 3;
                c.A2 = 6;
                c.RA = 0x80112520u;
                func_80114014(c, m);
            }
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V0 = c.V0 - 39;
            c.V0 = (uint)(c.V0 < 4 ? 1 : 0);
            c.A0 = c.S2;
            if (c.V0 != 0)
            {
                c.A1 = 13;
                c.A2 = 10;
                c.RA = 0x80112544u;
                func_80114014(c, m);
            }
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V0 = c.V0 - 49;
            c.V0 = (uint)(c.V0 < 2 ? 1 : 0);
            goto L_CheckRange;

        L_CheckState1159:
            if (c.V1 != c.V0)
            {
                c.V0 = 1160;
                goto L_CheckState1160;
            }
            c.V0 = 1160;
            // Selector 1159 follows 1158, but passes 941 as the third argument to func_80114288,
            // uses its own table at base+19472 and falls back to L_80112658.
            c.A0 = c.S2;
            c.A1 = 2;
            c.A2 = 941;
            c.RA = 0x80112570u;
            func_80114288(c, m);
            c.V0 = c.V0 & 255;
            if (c.V0 == 0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V1 = c.V0 - 3;
            c.V0 = (uint)(c.V1 < 26 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 2148597760u;
                goto L_80112658;
            }
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 19472;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            target = c.V0;
            switch (target)
            {
                case 0x801125B0u: goto L_801125B0;
                case 0x80112604u: goto L_80112604;
                case 0x80112650u: goto L_80112650;
                case 0x80112658u: goto L_80112658;
                case 0x80112CB0u: goto L_80112CB0;
                case 0x80112CFCu: goto L_80112CFC;
                case 0x80112E04u: goto L_80112E04;
                case 0x80112EE8u: goto L_80112EE8;
                default:
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }
        // Same sequence as L_80112438, but it continues into L_80112658 instead of L_801124E0.
        L_801125B0:
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x801125ccu;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x801125e0u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x801125f4u;
            func_80112FA0(c, m);
            c.A0 = c.S2;
            c.RA = 0x801125fcu;
            func_80114244(c, m);
            goto L_80112658;
        // Same sequence as L_8011248C, but it continues into L_80112658.
        L_80112604:
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112620u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 0;
            c.RA = 0x80112634u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112648u;
            func_801131D0(c, m);
            goto L_80112658;
        L_80112650:
            c.A0 = c.S2;
            c.RA = 0x80112658u;
            func_80113B10(c, m);
        // The ranges here differ from L_801124E0. 6..26 calls func_80113DFC(slot, 3, 6); 26 calls
        // func_80114014(slot, 3, 6); 39..41 calls func_80114014(slot, 13, 10); 48..49 goes through
        // L_CheckRange. Example: counter 26 passes both of the first two tests, so both calls run.
        L_80112658:
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V0 = c.V0 - 6;
            c.V0 = (uint)(c.V0 < 21 ? 1 : 0);
            c.A0 = c.S2;
            if (c.V0 != 0)
            {
                c.A1 = 3;
                c.A2 = 6;
                c.RA = 0x8011267cu;
                func_80113DFC(c, m);
            }
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 26;
            c.A0 = c.S2;
            if (c.V1 == c.V0)
            {
                c.A1 = 3;
                c.A2 = 6;
                c.RA = 0x80112698u;
                func_80114014(c, m);
            }
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V0 = c.V0 - 39;
            c.V0 = (uint)(c.V0 < 3 ? 1 : 0);
            c.A0 = c.S2;
            if (c.V0 != 0)
            {
                c.A1 = 13;
                c.A2 = 10;
                c.RA = 0x801126bcu;
                func_80114014(c, m);
            }
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V0 = c.V0 - 48;
            c.V0 = (uint)(c.V0 < 2 ? 1 : 0);
            goto L_CheckRange;

        L_CheckState1160:
            if (c.V1 != c.V0)
            {
                c.V0 = 1161;
                goto L_CheckState1161;
            }
            c.V0 = 1161;
            // Selector 1160: counter 4 runs the scratch sequence with A3 = 1 and func_80112FA0,
            // then sets bytes record+1425 and record+1414 to 1. Counter 9 is the end value checked
            // at L_CheckEndFrame.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 4;
            c.A1 = c.S1;
            if (c.V1 != c.V0)
            {
                goto L_1160SetEnd;
            }
            c.A0 = c.S3;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112700u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x80112714u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112728u;
            func_80112FA0(c, m);
            c.V1 = c.S5 + c.S6;
            c.V0 = 1;
            m.WriteU8((c.V1 + 1425), (byte)(c.V0));
            m.WriteU8((c.V1 + 1414), (byte)(c.V0));
            c.V1 = m.ReadU32((c.S0 + 4));
        // On reaching L_CheckEndFrame, V1 holds the counter (reread after the calls on the
        // counter-4 path) and V0 holds the end value.
        L_1160SetEnd:
            c.V0 = 9;
            goto L_CheckEndFrame;

        L_CheckState1161:
            if (c.V1 != c.V0)
            {
                c.V0 = 1162;
                goto L_CheckState1162;
            }
            c.V0 = 1162;
            // Selector 1161 has the same shape as 1160, with start counter 6 and end counter 10.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 6;
            c.A1 = c.S1;
            if (c.V1 != c.V0)
            {
                goto L_1161SetEnd;
            }
            c.A0 = c.S3;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112774u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x80112788u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x8011279cu;
            func_80112FA0(c, m);
            c.V1 = c.S5 + c.S6;
            c.V0 = 1;
            m.WriteU8((c.V1 + 1425), (byte)(c.V0));
            m.WriteU8((c.V1 + 1414), (byte)(c.V0));
            c.V1 = m.ReadU32((c.S0 + 4));
        L_1161SetEnd:
            c.V0 = 10;
            goto L_CheckEndFrame;

        L_CheckState1162:
            if (c.V1 != c.V0)
            {
                c.V0 = 1165;
                goto L_CheckState1165;
            }
            c.V0 = 1165;
            // Selector 1162 uses start counter 6 and end counter 11. Its end value is loaded on
            // both sides of the branch so that L_CheckEndFrame sees it either way.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 6;
            if (c.V1 != c.V0)
            {
                c.V0 = 11;
                goto L_CheckEndFrame;
            }
            c.V0 = 11;
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x801127ecu;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x80112800u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112814u;
            func_80112FA0(c, m);
            c.V1 = c.S5 + c.S6;
            c.V0 = 1;
            m.WriteU8((c.V1 + 1425), (byte)(c.V0));
            m.WriteU8((c.V1 + 1414), (byte)(c.V0));
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 11;
        // When the counter equals the end value, the scratch sequence runs with A3 = 0 and
        // func_801131D0, the two bytes set at the start are cleared, and the slot ends.
        L_CheckEndFrame:
            if (c.V1 != c.V0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112850u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 0;
            c.RA = 0x80112864u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112878u;
            func_801131D0(c, m);
            c.V0 = c.S5 + c.S6;
            // Clearing record+1425 and record+1414 here undoes the writes made at the start
            // counter of 1160, 1161 or 1162.
            m.WriteU8((c.V0 + 1425), (byte)(0));
            m.WriteU8((c.V0 + 1414), (byte)(0));
            goto L_80112EE8;

        L_CheckState1165:
            if (c.V1 != c.V0)
            {
                c.V0 = 1169;
                goto L_CheckState1169;
            }
            c.V0 = 1169;
            // Selector 1165: counter 3 or 9 calls func_80113B10(slot). Then, rereading the
            // counter, 7 calls func_80113DFC(slot, 3, 6); 8..12 calls func_80113DFC(slot, 6, -1);
            // 20 calls func_80114014(slot, 6, -1); and 23..25 reaches L_CheckRange.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 3;
            if (c.V1 == c.V0)
            {
                c.V0 = 9;
                goto L_1165Reaction;
            }
            c.V0 = 9;
            if (c.V1 != c.V0)
            {
                c.V0 = 7;
                goto L_1165CheckFrame7;
            }
            c.V0 = 7;
        L_1165Reaction:
            c.A0 = c.S2;
            c.RA = 0x801128b0u;
            func_80113B10(c, m);
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 7;
        L_1165CheckFrame7:
            c.A0 = c.S2;
            if (c.V1 == c.V0)
            {
                c.A1 = 3;
                c.A2 = 6;
                c.RA = 0x801128ccu;
                func_80113DFC(c, m);
            }
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V0 = c.V0 - 8;
            c.V0 = (uint)(c.V0 < 5 ? 1 : 0);
            c.A0 = c.S2;
            if (c.V0 != 0)
            {
                c.A1 = 6;
                c.A2 = uint.MaxValue;
                c.RA = 0x801128f0u;
                func_80113DFC(c, m);
            }
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 20;
            c.A0 = c.S2;
            if (c.V1 == c.V0)
            {
                c.A1 = 6;
                c.A2 = uint.MaxValue;
                c.RA = 0x8011290cu;
                func_80114014(c, m);
            }
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V0 = c.V0 - 23;
            c.V0 = (uint)(c.V0 < 3 ? 1 : 0);
        // L_CheckRange is shared by 1109, 1165 and the two table-check groups. V0 holds the 0/1
        // result of a range test, and 1 calls func_80114014(slot, 3, 6). L_80112924 is also a
        // jump-table target that enters this call directly.
        L_CheckRange:
            if (c.V0 == 0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
        L_80112924:
            c.A0 = c.S2;
            c.A1 = 3;
            c.A2 = 6;
            c.RA = 0x80112934u;
            func_80114014(c, m);
            c.V0 = 65536u;
            goto L_NextSlot;

        L_CheckState1169:
            if (c.V1 != c.V0)
            {
                c.V0 = 1170;
                goto L_CheckState1170;
            }
            c.V0 = 1170;
            // Selector 1169: counter 2 or 14 calls func_80114014(slot, 3, 6), and counter 11 calls
            // func_80114014(slot, 3, -1) through L_Call80114014Last.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 2;
            if (c.V1 == c.V0)
            {
                c.V0 = 14;
                goto L_1169Call;
            }
            c.V0 = 14;
            if (c.V1 != c.V0)
            {
                c.V0 = 11;
                goto L_1169CheckFrame11;
            }
            c.V0 = 11;
        L_1169Call:
            c.A0 = c.S2;
            c.A1 = 3;
            c.A2 = 6;
            c.RA = 0x8011296cu;
            func_80114014(c, m);
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 11;
        L_1169CheckFrame11:
            if (c.V1 != c.V0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            c.A0 = c.S2;
            c.A1 = 3;
        // Shared tail for 1110 and 1169. Callers set A0 and A1 before jumping here, and A2 is
        // always -1.
        L_Call80114014Last:
            c.A2 = uint.MaxValue;
            c.RA = 0x8011298cu;
            func_80114014(c, m);
            c.V0 = 65536u;
            goto L_NextSlot;

        // Selector 1170 is reread from S0+8. With counter 0 it writes three global words (0, the
        // slot index, 0) and reloads V1 so the chain goes on. Because 1170 matches none of the
        // later constants, the slot ends at L_NextSlot.
        L_CheckState1170:
            c.V1 = m.ReadU32((c.S0 + 8));
            if (c.V1 != c.V0)
            {
                c.V0 = 1171;
                goto L_CheckState1171;
            }
            c.V0 = 1171;
            c.V0 = m.ReadU32((c.S0 + 4));
            if (c.V0 != 0)
            {
                c.V0 = 1171;
                goto L_CheckState1171;
            }
            c.V0 = 1171;
            c.V0 = 2148204544u;
            // The same three addresses are written by selectors 1170, 1173 and 1181 at counter 0.
            // Only 1181 stores 2 in the last one; the others store 0.
            m.WriteU32((c.V0 - 22124), 0);
            c.V0 = 2148204544u;
            m.WriteU32((c.V0 - 19784), c.S2);
            c.V0 = 2148204544u;
            m.WriteU32((c.V0 - 19788), 0);
            c.V1 = m.ReadU32((c.S0 + 8));
            c.V0 = 1171;
        L_CheckState1171:
            if (c.V1 != c.V0)
            {
                c.V0 = 1172;
                goto L_CheckState1172;
            }
            c.V0 = 1172;
            // Selector 1171: counter 21 sets byte record+1425 to 1 and counter 58 clears it.
            // Counters 21..58 then index the table at base+19576.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 21;
            if (c.V1 != c.V0)
            {
                c.V0 = 58;
                goto L_1171CheckFrame58;
            }
            c.V0 = 58;
            c.V1 = c.S5 + c.S6;
            c.V0 = 1;
            m.WriteU8((c.V1 + 1425), (byte)(c.V0));
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 58;
        L_1171CheckFrame58:
            if (c.V1 != c.V0)
            {
                c.V0 = c.S5 + c.S6;
                goto L_1171Table;
            }
            c.V0 = c.S5 + c.S6;
            // The set at counter 21 and the clear at counter 58 bracket the same table range used
            // just below.
            m.WriteU8((c.V0 + 1425), (byte)(0));
        L_1171Table:
            c.V0 = m.ReadU32((c.S0 + 4));
            c.V1 = c.V0 - 21;
            c.V0 = (uint)(c.V1 < 38 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 2148597760u;
                goto L_80112EE8;
            }
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 19576;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            target = c.V0;
            switch (target)
            {
                case 0x80112CB0u: goto L_80112CB0;
                case 0x80112CFCu: goto L_80112CFC;
                case 0x80112E04u: goto L_80112E04;
                case 0x80112EE8u: goto L_80112EE8;
                default:
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }

        L_CheckState1172:
            if (c.V1 != c.V0)
            {
                c.V0 = 21;
                goto L_CheckState1173;
            }
            c.V0 = 21;
            // Selector 1172 repeats 1171's byte writes without the table, then falls into the
            // remaining tests, none of which match 1172.
            c.V1 = m.ReadU32((c.S0 + 4));
            if (c.V1 != c.V0)
            {
                c.V0 = 58;
                goto L_1172CheckFrame58;
            }
            c.V0 = 58;
            c.V1 = c.S5 + c.S6;
            c.V0 = 1;
            m.WriteU8((c.V1 + 1425), (byte)(c.V0));
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 58;
        L_1172CheckFrame58:
            if (c.V1 != c.V0)
            {
                c.V0 = c.S5 + c.S6;
                goto L_CheckState1173;
            }
            c.V0 = c.S5 + c.S6;
            m.WriteU8((c.V0 + 1425), (byte)(0));
        // Selector 1173 is reread here and, with counter 0, performs the same global writes as
        // 1170.
        L_CheckState1173:
            c.V1 = m.ReadU32((c.S0 + 8));
            c.V0 = 1173;
            if (c.V1 != c.V0)
            {
                c.V0 = 1174;
                goto L_CheckState1174;
            }
            c.V0 = 1174;
            c.V0 = m.ReadU32((c.S0 + 4));
            if (c.V0 != 0)
            {
                c.V0 = 1174;
                goto L_CheckState1174;
            }
            c.V0 = 1174;
            c.V0 = 2148204544u;
            m.WriteU32((c.V0 - 22124), 0);
            c.V0 = 2148204544u;
            m.WriteU32((c.V0 - 19784), c.S2);
            c.V0 = 2148204544u;
            m.WriteU32((c.V0 - 19788), 0);
            c.V1 = m.ReadU32((c.S0 + 8));
            c.V0 = 1174;
        L_CheckState1174:
            if (c.V1 != c.V0)
            {
                c.V0 = 1176;
                goto L_CheckState1176;
            }
            c.V0 = 1176;
            // Selector 1174: counters 6 and 22 run the scratch sequence with A3 = 1 (L_1174Hit),
            // and counters 7 and 23 run it with A3 = 0 (L_1174Effect). A counter that is then
            // equal to 1 calls func_80114014 for the other slot with 6 and 3.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 7;
            if (c.V1 == c.V0)
            {
                c.V0 = (uint)((int)c.V1 < 8 ? 1 : 0);
                c.A0 = c.S3;
                goto L_1174Effect;
            }
            c.V0 = (uint)((int)c.V1 < 8 ? 1 : 0);
            // For counters below 8 other than 6 and 7, the jump to L_1174CheckFrame1 keeps V1 as
            // the counter and V0 = 1 without rereading.
            if (c.V0 != 0)
            {
                c.V0 = 6;
                if (c.V1 == c.V0)
                {
                    c.V0 = 1;
                    goto L_1174Hit;
                }
                c.V0 = 1;
                goto L_1174CheckFrame1;
            }
            c.V0 = 6;
            c.V0 = 22;
            if (c.V1 == c.V0)
            {
                c.V0 = 23;
                goto L_1174Hit;
            }
            c.V0 = 23;
            c.A0 = c.S3;
            if (c.V1 == c.V0)
            {
                goto L_1174Effect;
            }
            goto L_1174Reread;
        L_1174Hit:
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112b20u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x80112b34u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112b48u;
            func_80112FA0(c, m);
            goto L_1174Reread;
        L_1174Effect:
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112b6cu;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 0;
            c.RA = 0x80112b80u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112b94u;
            func_801131D0(c, m);
        L_1174Reread:
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 1;
        // A0 = S2 ^ 1 flips the slot index, so slot 0 passes 1 and slot 1 passes 0.
        L_1174CheckFrame1:
            c.A0 = c.S2 ^ c.V0;
            if (c.V1 != c.V0)
            {
                goto L_80112EE8;
            }
            c.A1 = 6;
            c.A2 = 3;
            c.RA = 0x80112bb0u;
            func_80114014(c, m);
            c.V0 = 65536u;
            goto L_NextSlot;

        // Selector 1176 does nothing further and ends the slot.
        L_CheckState1176:
            if (c.V1 == c.V0)
            {
                c.V0 = 1177;
                goto L_80112EE8;
            }
            c.V0 = 1177;
            if (c.V1 != c.V0)
            {
                c.V0 = 1178;
                goto L_CheckState1178;
            }
            c.V0 = 1178;
            // Selector 1177: counter 21 or 37 calls func_8007FB10 with 0 and 0, then func_8005C6A0
            // with the halfwords at S1+8 and S1+12 and with 0 in place of S1+10.
            c.A3 = m.ReadU32((c.S0 + 4));
            c.V0 = 21;
            if (c.A3 == c.V0)
            {
                c.V0 = 37;
                goto L_1177Effect;
            }
            c.V0 = 37;
            if (c.A3 != c.V0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
        L_1177Effect:
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112bfcu;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A1 = 0;
            c.RA = 0x80112c0cu;
            // func_8005C6A0 is used only on this path, instead of the func_80113A64 pair used
            // elsewhere.
            func_8005C6A0(c, m);
            c.V0 = 65536u;
            goto L_NextSlot;

        L_CheckState1178:
            if (c.V1 != c.V0)
            {
                c.V0 = 1181;
                goto L_CheckState1181;
            }
            c.V0 = 1181;
            // Selector 1178: counter 25 jumps to L_80112CB0 (A3 = 1, func_80112FA0) and counter 31
            // to L_EffectNoHit (A3 = 0, func_801131D0). A0 is loaded here because L_EffectNoHit
            // skips that assignment.
            c.A3 = m.ReadU32((c.S0 + 4));
            c.V0 = 25;
            if (c.A3 == c.V0)
            {
                c.V0 = 31;
                goto L_80112CB0;
            }
            c.V0 = 31;
            if (c.A3 != c.V0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            c.A0 = c.S3;
            goto L_EffectNoHit;

        // Selector 1181 with counter 0 writes the same three globals as 1170 but stores 2 in the
        // last. Execution then falls into the 1182 test.
        L_CheckState1181:
            if (c.V1 == c.V0)
            {
                c.V0 = m.ReadU32((c.S0 + 4));
                if (c.V0 != 0)
                {
                    c.V0 = 2148204544u;
                    goto L_CheckState1182;
                }
                c.V0 = 2148204544u;
                m.WriteU32((c.V0 - 22124), 0);
                c.V0 = 2148204544u;
                c.V1 = 2148204544u;
                m.WriteU32((c.V0 - 19784), c.S2);
                c.V0 = 2;
                m.WriteU32((c.V1 - 19788), c.V0);
            }
        L_CheckState1182:
            c.V1 = m.ReadU32((c.S0 + 8));
            c.V0 = 1182;
            if (c.V1 != c.V0)
            {
                c.V0 = 1185;
                goto L_CheckState1185;
            }
            c.V0 = 1185;
            c.V0 = m.ReadU32((c.S0 + 4));
            // Selector 1182: counters 17..103 (x - 17 < 87) index the table at base+19728. Any
            // other counter ends the slot.
            c.V1 = c.V0 - 17;
            c.V0 = (uint)(c.V1 < 87 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 2148597760u;
                goto L_80112EE8;
            }
            c.V0 = 2148597760u;
            c.V0 = c.V0 + 19728;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = m.ReadU32(c.V1);
            target = c.V0;
            switch (target)
            {
                case 0x80112CB0u: goto L_80112CB0;
                case 0x80112CFCu: goto L_80112CFC;
                case 0x80112E04u: goto L_80112E04;
                case 0x80112EE8u: goto L_80112EE8;
                default:
                    RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0);
                    return;
            }
        // Reached from the 1171 and 1182 tables and from selector 1178. It runs the scratch
        // sequence with A3 = 1 and func_80112FA0.
        L_80112CB0:
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112cccu;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x80112ce0u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112cf4u;
            func_80112FA0(c, m);
            c.V0 = 65536u;
            goto L_NextSlot;
        // Jump-table entry point that loads A0 before sharing L_EffectNoHit with selector 1178.
        L_80112CFC:
            c.A0 = c.S3;
        L_EffectNoHit:
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112d18u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 0;
            c.RA = 0x80112d2cu;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112d40u;
            func_801131D0(c, m);
            c.V0 = 65536u;
            goto L_NextSlot;

        L_CheckState1185:
            if (c.V1 != c.V0)
            {
                c.V0 = 1326;
                goto L_CheckState1326;
            }
            c.V0 = 1326;
            // Selector 1185: counter 0 runs the sequence with A3 = 1, counter 2 runs it with A3 =
            // 0, and counter 5 calls func_80113B10(slot) through L_80112E04.
            c.V0 = m.ReadU32((c.S0 + 4));
            c.A1 = c.S1;
            if (c.V0 != 0)
            {
                goto L_1185CheckFrame2;
            }
            c.A0 = c.S3;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112d78u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x80112d8cu;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112da0u;
            func_80112FA0(c, m);
        L_1185CheckFrame2:
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 2;
            if (c.V1 != c.V0)
            {
                c.V0 = 5;
                goto L_1185CheckFrame5;
            }
            c.V0 = 5;
            c.A0 = c.S3;
            c.A1 = c.S1;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), 0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112dccu;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 0;
            c.RA = 0x80112de0u;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2;
            c.RA = 0x80112df4u;
            func_801131D0(c, m);
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 5;
        L_1185CheckFrame5:
            if (c.V1 != c.V0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
        // Also a jump-table target, reached from the 1157, 1158, 1159, 1171 and 1182 tables.
        L_80112E04:
            c.A0 = c.S2;
            c.RA = 0x80112e0cu;
            func_80113B10(c, m);
            c.V0 = 65536u;
            goto L_NextSlot;

        L_CheckState1326:
            if (c.V1 != c.V0)
            {
                c.V0 = 1327;
                goto L_CheckState1327;
            }
            c.V0 = 1327;
            // Selector 1326 follows 1151's shape with 0 and 100 on the stack, but func_80112FA0
            // receives the other slot (S2 ^ 1), and func_801137C4 gets 1327.
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 2;
            c.A1 = c.S1;
            if (c.V1 != c.V0)
            {
                goto L_1326AfterHit;
            }
            c.A0 = c.S3;
            c.V0 = 100;
            m.WriteU32((c.SP + 16), 0);
            m.WriteU32((c.SP + 20), c.V0);
            c.A2 = m.ReadU32((c.S4 + 28));
            c.A3 = 0;
            c.RA = 0x80112e48u;
            func_8007FB10(c, m);
            c.A0 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A3 = 1;
            c.RA = 0x80112e5cu;
            func_80113A64(c, m);
            c.A1 = (uint)(short)m.ReadU16((c.S1 + 8));
            c.A2 = (uint)(short)m.ReadU16((c.S1 + 10));
            c.A3 = (uint)(short)m.ReadU16((c.S1 + 12));
            c.A0 = c.S2 ^ 1;
            c.RA = 0x80112e70u;
            // This is the only func_80112FA0 call here whose A0 is the other slot rather than the
            // current one.
            func_80112FA0(c, m);
        L_1326AfterHit:
            c.V0 = (uint)m.ReadU8(c.FP);
            c.A0 = (uint)((int)c.S7 >> 16);
            if (c.V0 != 0)
            {
                goto L_1326SetArg;
            }
            c.V1 = m.ReadU32((c.S0 + 4));
            c.V0 = 3;
            c.A1 = 4;
            if (c.V1 != c.V0)
            {
                goto L_1326SetState;
            }
            c.A0 = (uint)((int)c.S7 >> 16);
            c.RA = 0x80112e98u;
            RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80113794u);
            c.V1 = c.S5 + c.S6;
            c.V0 = 1;
            m.WriteU8((c.V1 + 1425), (byte)(c.V0));
            m.WriteU8((c.V1 + 1414), (byte)(c.V0));
            c.A0 = (uint)((int)c.S7 >> 16);
        L_1326SetArg:
            c.A1 = 4;
        L_1326SetState:
            c.A2 = 1327;
        // Shared call for 1151, 1153, 1155 and 1326. A3 = S0 hands func_801137C4 the address
        // record+44, where the counter and selector words sit.
        L_Call801137C4:
            c.A3 = c.S0;
            c.RA = 0x80112ebcu;
            func_801137C4(c, m);
            c.V0 = 65536u;
            goto L_NextSlot;

        L_CheckState1327:
            if (c.V1 != c.V0)
            {
                c.V0 = 65536u;
                goto L_NextSlot;
            }
            c.V0 = 65536u;
            // Selector 1327 passes the other slot index as the fifth argument and then shares the
            // -500 call with 1152.
            c.V0 = c.S2 ^ 1;
            m.WriteU32((c.SP + 16), c.V0);
        // 4294966796 is -500 as a signed 32-bit value, passed in A0.
        L_SetNegativeX:
            c.A0 = 4294966796u;
        L_Call80113818:
            c.A1 = 0;
            c.A2 = 3;
            c.A3 = c.S2;
            c.RA = 0x80112ee8u;
            func_80113818(c, m);
        // Common end for branches that finish without setting V0. V0 = 65536 keeps the upper half
        // of S7 equal to the next slot index.
        L_80112EE8:
            c.V0 = 65536u;
        // All per-slot values advance together: S5 and S3 by the 1620-byte record size, FP by 1,
        // S4 by 80, S2 by 1 and the counter at SP+24 by 5. Example: after slot 0, S2 = 1, S7 =
        // 65536 and S7 >> 16 = 1.
        L_NextSlot:
            c.S7 = c.S7 + c.V0;
            c.S5 = c.S5 + 1620;
            c.FP = c.FP + 1;
            c.S4 = c.S4 + 80;
            c.S3 = c.S3 + 1620;
            c.S2 = c.S2 + 1;
            c.T0 = m.ReadU32((c.SP + 24));
            // Signed S2 < 2, so the loop repeats once, for slot 1. The counter at SP+24 is written
            // back on both paths.
            c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
            c.T0 = c.T0 + 5;
            if (c.V0 != 0)
            {
                m.WriteU32((c.SP + 24), c.T0);
                goto L_SlotLoop;
            }
            m.WriteU32((c.SP + 24), c.T0);
            // Restores the callee-saved registers and RA from the frame, then releases the 72
            // bytes.
            c.RA = m.ReadU32((c.SP + 68));
            c.FP = m.ReadU32((c.SP + 64));
            c.S7 = m.ReadU32((c.SP + 60));
            c.S6 = m.ReadU32((c.SP + 56));
            c.S5 = m.ReadU32((c.SP + 52));
            c.S4 = m.ReadU32((c.SP + 48));
            c.S3 = m.ReadU32((c.SP + 44));
            c.S2 = m.ReadU32((c.SP + 40));
            c.S1 = m.ReadU32((c.SP + 36));
            c.S0 = m.ReadU32((c.SP + 32));
            c.SP = c.SP + 72;
            return;
        }
    }
}
