/*
 * Fills two consecutive 160-byte records of 32-bit words, one per loop pass, choosing each
 * record's layout from a signed 16-bit selector read from a second area whose entries are 1620
 * bytes apart. A selector below 35 indexes a word table of code addresses. The address found picks
 * one of twelve writing blocks or the plain advance step; an address not listed is handed to
 * Dispatcher.Call, and the method then returns at once. Apart from zero and literals loaded into
 * V0 and V1, the blocks store only the register values set before the loop, so those must stay
 * unchanged across both passes. S0 is saved on an 8-byte stack frame and restored at the end.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80010FD4(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80010FD4u);
        // Reserves 8 bytes so S0 can be kept at SP+0 and read back at the end, since S0 is reused
        // below as the selector area base.
        c.SP -= 8;
        m.WriteU32(c.SP + 0u, c.S0);
        // T9 counts passes; the test at the loop bottom stops after two.
        c.T9 = 0u;
        c.V0 = 2148204544u;
        // S0 is the selector area base; the selector for a pass sits at S0 + T8 + 0x406.
        c.S0 = c.V0 - 11472u;
        // T7 through T6 hold the fixed values the blocks store: T7 is all ones (-1 as a signed
        // word), then 1, 2, 6, 7, 11, 12, 13, 18, 19 and 24. No block changes them, which lets the
        // second pass reuse them.
        c.T7 = 4294967295u;
        c.T4 = 1u;
        c.T3 = 2u;
        c.T2 = 6u;
        c.T1 = 7u;
        c.A1 = 11u;
        c.T0 = 12u;
        c.A2 = 13u;
        c.T5 = 18u;
        c.A3 = 19u;
        c.T6 = 24u;
        c.V0 = 2148335616u;
        // A0 is the first record's address; it moves 160 bytes per pass.
        c.A0 = c.V0 + 20568u;
        // T8 starts at 1620, so the first pass reads its selector at S0 + 1620 + 0x406 and the
        // second at S0 + 3240 + 0x406.
        c.T8 = 1620u;

	while (true)
	{
		c.V0 = c.T8 + c.S0;
		// The halfword is sign-extended: 0x0007 gives 7, while 0xFFFF gives 0xFFFFFFFF, which
		// fails the unsigned test below, so negative selectors also skip the record.
		c.V1 = (uint)(short)m.ReadU16(c.V0 + 0x406u);
		c.V0 = (uint)((c.V1 < 35u) ? 1 : 0);
		// Selectors of 35 or more leave this pass's record untouched and go straight to the
		// advance step.
		if (c.V0 == 0u)
		{
			// V0 gets the table's upper address on this path too, but the advance step overwrites
			// it before any use.
			c.V0 = 2148073472u;
			goto L_80011654;
		}
		c.V0 = 2148073472u;
		c.V0 = c.V0 + 21372u;
		// Scales the selector by 4 to index a table of 32-bit code addresses; selector 3 reads the
		// word at table base + 12.
		c.V1 = c.V1 << 2;
		c.V1 = c.V1 + c.V0;
		c.V0 = m.ReadU32(c.V1 + 0u);
		// The table word is matched against the known block addresses; an entry equal to the
		// advance-step address writes nothing.
		switch (c.V0)
		{
			case 0x80011054u: goto L_80011054;
			case 0x800110D4u: goto L_800110D4;
			case 0x80011150u: goto L_80011150;
			case 0x800111C4u: goto L_800111C4;
			case 0x80011244u: goto L_80011244;
			case 0x800112BCu: goto L_800112BC;
			case 0x8001132Cu: goto L_8001132C;
			case 0x800113E8u: goto L_800113E8;
			case 0x80011470u: goto L_80011470;
			case 0x800114E8u: goto L_800114E8;
			case 0x80011568u: goto L_80011568;
			case 0x800115E4u: goto L_800115E4;
			case 0x80011654u: goto L_80011654;
			default:
				// An address not in the list goes to Dispatcher.Call with c and m, and the method
				// returns right after, so any later pass is not run.
				Dispatcher.Call(c, m, c.V0);
				return;
		}

		// Every block writes the same prefix at offsets 0x00 to 0x3C: -1, 0, 1, 2, 2, 1, 0, 6, 7,
		// 7, 6, 0, 11, 12, 13, 13; layouts differ from 0x40 on. This one puts 15 at 0x40, 22 at
		// 0x5C and 20 at 0x54, 0x58 and 0x60.
		L_80011054:;
		c.V0 = 15u;
		c.V1 = 20u;
		m.WriteU32(c.A0 + 0x40u, c.V0);
		c.V0 = 22u;
		m.WriteU32(c.A0 + 0x5Cu, c.V0);
		c.V0 = 26u;
		// V0 is set to 26 here because the shared tail at L_Tail6C_V0 stores V0 at 0x6C.
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.A2);
		m.WriteU32(c.A0 + 0x48u, c.T0);
		m.WriteU32(c.A0 + 0x4Cu, c.A1);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.V1);
		m.WriteU32(c.A0 + 0x58u, c.V1);
		m.WriteU32(c.A0 + 0x60u, c.V1);
		m.WriteU32(c.A0 + 0x64u, c.A3);
		m.WriteU32(c.A0 + 0x68u, c.A1);
		// Through the two chained tails the record ends with 0x6C = 26, 0x70 = 11 and 0x74 = 0.
		goto L_Tail6C_V0;

		// Writes 21 at 0x58 and 25 at 0x68, with 18 at 0x4C and 0x60; the tail then zeroes 0x70
		// and 0x74.
		L_800110D4:;
		c.V0 = 21u;
		m.WriteU32(c.A0 + 0x58u, c.V0);
		c.V0 = 25u;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x40u, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.T0);
		m.WriteU32(c.A0 + 0x48u, c.A1);
		m.WriteU32(c.A0 + 0x4Cu, c.T5);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.A3);
		m.WriteU32(c.A0 + 0x5Cu, c.A3);
		m.WriteU32(c.A0 + 0x60u, c.T5);
		m.WriteU32(c.A0 + 0x64u, c.A1);
		m.WriteU32(c.A0 + 0x68u, c.V0);
		m.WriteU32(c.A0 + 0x6Cu, c.A1);
		goto L_Tail70_Zero;

		// Stores 24 at 0x64 and 0x68 and 11 at 0x6C; the tail adds 11 at 0x70 and 0 at 0x74.
		L_80011150:;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x40u, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.T0);
		m.WriteU32(c.A0 + 0x48u, c.A1);
		m.WriteU32(c.A0 + 0x4Cu, c.T5);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.A3);
		m.WriteU32(c.A0 + 0x58u, c.A3);
		m.WriteU32(c.A0 + 0x5Cu, c.T5);
		m.WriteU32(c.A0 + 0x60u, c.A1);
		m.WriteU32(c.A0 + 0x64u, c.T6);
		m.WriteU32(c.A0 + 0x68u, c.T6);
		m.WriteU32(c.A0 + 0x6Cu, c.A1);
		goto L_Tail70_A1;

		// Identical to the 0x800110D4 block through 0x6C, then the zero tail extends the record to
		// 0x78, leaving 0x70, 0x74 and 0x78 at 0.
		L_800111C4:;
		c.V0 = 21u;
		m.WriteU32(c.A0 + 0x58u, c.V0);
		c.V0 = 25u;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x40u, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.T0);
		m.WriteU32(c.A0 + 0x48u, c.A1);
		m.WriteU32(c.A0 + 0x4Cu, c.T5);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.A3);
		m.WriteU32(c.A0 + 0x5Cu, c.A3);
		m.WriteU32(c.A0 + 0x60u, c.T5);
		m.WriteU32(c.A0 + 0x64u, c.A1);
		m.WriteU32(c.A0 + 0x68u, c.V0);
		m.WriteU32(c.A0 + 0x6Cu, c.A1);
		m.WriteU32(c.A0 + 0x70u, 0u);
		goto L_Tail74_Zero;

		// Ends the record with 24 at 0x64, 11 at 0x68 and zeros at 0x6C and 0x70, then advances
		// without any tail.
		L_80011244:;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x40u, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.T0);
		m.WriteU32(c.A0 + 0x48u, c.A1);
		m.WriteU32(c.A0 + 0x4Cu, c.T5);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.A3);
		m.WriteU32(c.A0 + 0x58u, c.A3);
		m.WriteU32(c.A0 + 0x5Cu, c.T5);
		m.WriteU32(c.A0 + 0x60u, c.A1);
		m.WriteU32(c.A0 + 0x64u, c.T6);
		m.WriteU32(c.A0 + 0x68u, c.A1);
		m.WriteU32(c.A0 + 0x6Cu, 0u);
		m.WriteU32(c.A0 + 0x70u, 0u);
		goto L_80011654;

		// Same body as 0x80011244 up to 0x68; the tail writes 11 at 0x6C and 0 at 0x70.
		L_800112BC:;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x40u, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.T0);
		m.WriteU32(c.A0 + 0x48u, c.A1);
		m.WriteU32(c.A0 + 0x4Cu, c.T5);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.A3);
		m.WriteU32(c.A0 + 0x58u, c.A3);
		m.WriteU32(c.A0 + 0x5Cu, c.T5);
		m.WriteU32(c.A0 + 0x60u, c.A1);
		m.WriteU32(c.A0 + 0x64u, c.T6);
		m.WriteU32(c.A0 + 0x68u, c.A1);
		goto L_Tail6C_A1;

		// The largest layout: the usual body with 11 at 0x68 and 0x6C and 0 at 0x70, plus 28 to 31
		// at 0x74 to 0x80, 32 to 35 at 0x84 to 0x90 and 0 at 0x94, the last word still inside the
		// 160-byte stride.
		L_8001132C:;
		c.V0 = 28u;
		m.WriteU32(c.A0 + 0x74u, c.V0);
		c.V0 = 29u;
		m.WriteU32(c.A0 + 0x78u, c.V0);
		c.V0 = 30u;
		m.WriteU32(c.A0 + 0x7Cu, c.V0);
		c.V0 = 31u;
		m.WriteU32(c.A0 + 0x80u, c.V0);
		// V0 keeps 32 across the body writes, which leave it untouched, and is stored at 0x84
		// afterwards.
		c.V0 = 32u;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x40u, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.T0);
		m.WriteU32(c.A0 + 0x48u, c.A1);
		m.WriteU32(c.A0 + 0x4Cu, c.T5);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.A3);
		m.WriteU32(c.A0 + 0x58u, c.A3);
		m.WriteU32(c.A0 + 0x5Cu, c.T5);
		m.WriteU32(c.A0 + 0x60u, c.A1);
		m.WriteU32(c.A0 + 0x64u, c.T6);
		m.WriteU32(c.A0 + 0x68u, c.A1);
		m.WriteU32(c.A0 + 0x6Cu, c.A1);
		m.WriteU32(c.A0 + 0x70u, 0u);
		m.WriteU32(c.A0 + 0x84u, c.V0);
		c.V0 = 33u;
		m.WriteU32(c.A0 + 0x88u, c.V0);
		c.V0 = 34u;
		m.WriteU32(c.A0 + 0x8Cu, c.V0);
		c.V0 = 35u;
		m.WriteU32(c.A0 + 0x90u, c.V0);
		m.WriteU32(c.A0 + 0x94u, 0u);
		goto L_80011654;

		// Puts 15 at 0x40, 20 at 0x54 to 0x5C and 25 at 0x68, then falls through into the tail
		// with V0 still 25, so 0x6C also gets 25.
		L_800113E8:;
		c.V0 = 15u;
		m.WriteU32(c.A0 + 0x40u, c.V0);
		c.V0 = 20u;
		m.WriteU32(c.A0 + 0x54u, c.V0);
		m.WriteU32(c.A0 + 0x58u, c.V0);
		m.WriteU32(c.A0 + 0x5Cu, c.V0);
		// V0 must still be 25 on reaching L_Tail6C_V0; any new use of V0 before then would change
		// the value stored at 0x6C.
		c.V0 = 25u;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.A2);
		m.WriteU32(c.A0 + 0x48u, c.T0);
		m.WriteU32(c.A0 + 0x4Cu, c.A1);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x60u, c.A3);
		m.WriteU32(c.A0 + 0x64u, c.A1);
		m.WriteU32(c.A0 + 0x68u, c.V0);

		// Shared tail entered by fall-through from the 0x800113E8 block and by jump from
		// 0x80011054; it stores whatever V0 holds.
		L_Tail6C_V0:;
		m.WriteU32(c.A0 + 0x6Cu, c.V0);

		// Also entered directly from the 0x80011150 block: writes 11 at 0x70 and ends the record
		// with 0 at 0x74.
		L_Tail70_A1:;
		m.WriteU32(c.A0 + 0x70u, c.A1);
		m.WriteU32(c.A0 + 0x74u, 0u);
		goto L_80011654;

		// Same as 0x80011150 up to 0x68, then falls into L_Tail6C_A1 for 11 at 0x6C and 0 at 0x70.
		L_80011470:;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x40u, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.T0);
		m.WriteU32(c.A0 + 0x48u, c.A1);
		m.WriteU32(c.A0 + 0x4Cu, c.T5);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.A3);
		m.WriteU32(c.A0 + 0x58u, c.A3);
		m.WriteU32(c.A0 + 0x5Cu, c.T5);
		m.WriteU32(c.A0 + 0x60u, c.A1);
		m.WriteU32(c.A0 + 0x64u, c.T6);
		m.WriteU32(c.A0 + 0x68u, c.T6);

		// Entered by fall-through from 0x80011470 and by jump from 0x800112BC.
		L_Tail6C_A1:;
		m.WriteU32(c.A0 + 0x6Cu, c.A1);
		m.WriteU32(c.A0 + 0x70u, 0u);
		goto L_80011654;

		// Writes 24 at 0x64 and 0x68 and 11 at 0x6C and 0x70, then falls into the zero tail for
		// 0x74 and 0x78.
		L_800114E8:;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x40u, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.T0);
		m.WriteU32(c.A0 + 0x48u, c.A1);
		m.WriteU32(c.A0 + 0x4Cu, c.T5);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.A3);
		m.WriteU32(c.A0 + 0x58u, c.A3);
		m.WriteU32(c.A0 + 0x5Cu, c.T5);
		m.WriteU32(c.A0 + 0x60u, c.A1);
		m.WriteU32(c.A0 + 0x64u, c.T6);
		m.WriteU32(c.A0 + 0x68u, c.T6);
		m.WriteU32(c.A0 + 0x6Cu, c.A1);
		m.WriteU32(c.A0 + 0x70u, c.A1);

		// Shared by 0x800114E8 (fall-through) and 0x800111C4 (jump).
		L_Tail74_Zero:;
		m.WriteU32(c.A0 + 0x74u, 0u);
		m.WriteU32(c.A0 + 0x78u, 0u);
		goto L_80011654;

		// Ends with 11 at 0x68 and zeros at 0x6C, 0x70 and 0x74, the last two from the tail.
		L_80011568:;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x40u, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.T0);
		m.WriteU32(c.A0 + 0x48u, c.A1);
		m.WriteU32(c.A0 + 0x4Cu, c.T5);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.A3);
		m.WriteU32(c.A0 + 0x58u, c.A3);
		m.WriteU32(c.A0 + 0x5Cu, c.T5);
		m.WriteU32(c.A0 + 0x60u, c.A1);
		m.WriteU32(c.A0 + 0x64u, c.T6);
		m.WriteU32(c.A0 + 0x68u, c.A1);
		m.WriteU32(c.A0 + 0x6Cu, 0u);

		// Shared by 0x80011568 (fall-through) and 0x800110D4 (jump).
		L_Tail70_Zero:;
		m.WriteU32(c.A0 + 0x70u, 0u);
		m.WriteU32(c.A0 + 0x74u, 0u);
		goto L_80011654;

		// Like the 0x80011568 block but stops at the zero at 0x6C and falls into the advance step.
		L_800115E4:;
		m.WriteU32(c.A0 + 0u, c.T7);
		m.WriteU32(c.A0 + 4u, 0u);
		m.WriteU32(c.A0 + 0x8u, c.T4);
		m.WriteU32(c.A0 + 0xCu, c.T3);
		m.WriteU32(c.A0 + 0x10u, c.T3);
		m.WriteU32(c.A0 + 0x14u, c.T4);
		m.WriteU32(c.A0 + 0x18u, 0u);
		m.WriteU32(c.A0 + 0x1Cu, c.T2);
		m.WriteU32(c.A0 + 0x20u, c.T1);
		m.WriteU32(c.A0 + 0x24u, c.T1);
		m.WriteU32(c.A0 + 0x28u, c.T2);
		m.WriteU32(c.A0 + 0x2Cu, 0u);
		m.WriteU32(c.A0 + 0x30u, c.A1);
		m.WriteU32(c.A0 + 0x34u, c.T0);
		m.WriteU32(c.A0 + 0x38u, c.A2);
		m.WriteU32(c.A0 + 0x3Cu, c.A2);
		m.WriteU32(c.A0 + 0x40u, c.A2);
		m.WriteU32(c.A0 + 0x44u, c.T0);
		m.WriteU32(c.A0 + 0x48u, c.A1);
		m.WriteU32(c.A0 + 0x4Cu, c.T5);
		m.WriteU32(c.A0 + 0x50u, c.A3);
		m.WriteU32(c.A0 + 0x54u, c.A3);
		m.WriteU32(c.A0 + 0x58u, c.A3);
		m.WriteU32(c.A0 + 0x5Cu, c.T5);
		m.WriteU32(c.A0 + 0x60u, c.A1);
		m.WriteU32(c.A0 + 0x64u, c.T6);
		m.WriteU32(c.A0 + 0x68u, c.A1);
		m.WriteU32(c.A0 + 0x6Cu, 0u);

		// Reached by every pass except the dispatcher exit: moves A0 to the next 160-byte record
		// and counts the pass.
		L_80011654:;
		c.A0 = c.A0 + 160u;
		c.T9 = c.T9 + 1u;
		// Signed compare; with T9 starting at 0 the loop runs for T9 = 0 and 1, so exactly two
		// records, at A0 and A0 + 160, are considered.
		c.V0 = (uint)(((int)c.T9 < 2) ? 1 : 0);
		if (c.V0 == 0u) break;
		// Moves to the next selector entry, 1620 bytes further, only when another pass follows.
		c.T8 = c.T8 + 1620u;
	}

	// Runs once after the loop, so T8 leaves as 4860 (three steps of 1620) in the context, with A0
	// at the first record + 320 and T9 at 2.
	c.T8 = c.T8 + 1620u;

	// Restores the caller's S0 and frees the 8-byte frame opened at entry.
	c.S0 = m.ReadU32(c.SP + 0u);
	c.SP = c.SP + 8u;
    }
}
