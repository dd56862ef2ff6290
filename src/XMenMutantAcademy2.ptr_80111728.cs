/*
 * Walks two records of 0x654 bytes starting at 0x800AD984. For each record whose signed halfword
 * at +0x450 is zero, it runs a state machine: the word at record+0x34 selects the state and the
 * word at record+0x30 is a step count. Each recognised state fires helper calls only at particular
 * step values or step ranges. Many of those calls get the record index and a scratch block at
 * 0x80113CA0, which func_801123F4 fills and whose halfwords at +8 and +0xC are then passed on. The
 * outer body saves the S registers, FP and RA, sets up loop state, and restores them all before
 * returning. The nested local functions share c and m by closure and read registers left by their
 * caller, so the register values at each call to them are part of their contract.
 */
namespace Recompiled {
	public static partial class XMenMutantAcademy2 {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ptr_80111728(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
			RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80111728);
			// Reserves a 0x50-byte frame. Saved registers sit at +0x28..+0x4C, and +0x10..+0x24
			// serves as the outgoing area for the extra arguments of func_8005E630, func_80112E18
			// and func_8007FB10.
			c.SP = c.SP - 0x50;
			m.WriteU32(c.SP + 0x30, c.S2);
			// S2 is the record index, 0 then 1, and is passed as A0 to most helpers.
			c.S2 = 0u;
			c.V0 = 0x80110000u;
			m.WriteU32(c.SP + 0x38, c.S4);
			// S4 = 0x80113CA0 is the shared scratch block and stays fixed across both iterations.
			c.S4 = c.V0 + 0x3ca0;
			m.WriteU32(c.SP + 0x40, c.S6);
			// S6 and S7 hold 0x1770 and 0x28, which are written as the first two stack arguments
			// of every func_8005E630 call.
			c.S6 = 0x1770u;
			m.WriteU32(c.SP + 0x44, c.S7);
			c.S7 = 0x28u;
			m.WriteU32(c.SP + 0x48, c.FP);
			c.FP = 0x800b0000u;
			// FP points at the current record, 0x800AD984 for index 0, and advances by 0x654 per
			// iteration.
			c.FP = c.FP - 0x267c;
			m.WriteU32(c.SP + 0x3c, c.S5);
			// S5 starts at 0 and gains 0x10000 per iteration, so S5 >> 16 always equals S2. The
			// func_80113424 and func_80113B90 calls take the index in that form.
			c.S5 = c.S2;
			m.WriteU32(c.SP + 0x4c, c.RA);
			m.WriteU32(c.SP + 0x34, c.S3);
			m.WriteU32(c.SP + 0x2c, c.S1);
			m.WriteU32(c.SP + 0x28, c.S0);
			// Runs exactly twice, for S2 = 0 and S2 = 1, and stops when the signed test S2 < 2
			// fails.
			do {
				c.V0 = (uint)(short)m.ReadU16(c.FP + 0x450);
				// Only a record whose halfword at +0x450 is zero is processed. A nonzero value
				// skips the record, but FP, S5 and S2 still advance.
				if (c.V0 == 0u) {
					HandleSlot();
				}
				c.FP = c.FP + 0x654;
				c.V0 = 0x10000u;
				c.S5 = c.S5 + c.V0;
				c.S2 = c.S2 + 1u;
				c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
			} while (c.V0 != 0u);
			// Restores each register from the slot it was saved to; SP is released last because
			// every restore reads through it.
			c.RA = m.ReadU32(c.SP + 0x4c);
			c.FP = m.ReadU32(c.SP + 0x48);
			c.S7 = m.ReadU32(c.SP + 0x44);
			c.S6 = m.ReadU32(c.SP + 0x40);
			c.S5 = m.ReadU32(c.SP + 0x3c);
			c.S4 = m.ReadU32(c.SP + 0x38);
			c.S3 = m.ReadU32(c.SP + 0x34);
			c.S2 = m.ReadU32(c.SP + 0x30);
			c.S1 = m.ReadU32(c.SP + 0x2c);
			c.S0 = m.ReadU32(c.SP + 0x28);
			c.SP = c.SP + 0x50;

			void HandleSlot() {
				// The record is skipped only when both words at +0x44 and +0x50 are nonzero. For
				// example, +0x44 = 1 and +0x50 = 0 goes on to func_80113740.
				c.V0 = m.ReadU32(c.FP + 0x44);
				if (c.V0 != 0u) {
					c.V0 = m.ReadU32(c.FP + 0x50);
					if (c.V0 != 0u) return;
				}
				c.A0 = c.S2;
				c.RA = 0x801117AC;
				// func_80113740 runs for every record that passes the gate, before any state is
				// examined.
				func_80113740(c, m);
				// S3 = FP+0x2C is the base for the two words read throughout: S3+8 is the state id
				// and S3+4 the step. Both are reread after several calls, so later tests see
				// current memory rather than values taken before the call.
				c.S3 = c.FP + 0x2c;
				c.V1 = m.ReadU32(c.S3 + 0x08);
				// In each test of the compare chain, V0 is loaded with the next state id in both
				// arms. When the state does not match, the following test compares V1 against that
				// id without reloading it.
				c.V0 = 0x40f;
				if (c.V1 != c.V0) {
					c.V0 = 0x3f9;
				} else {
					c.V0 = 0x3f9;
					c.V1 = m.ReadU32(c.S3 + 0x04);
					// State 0x40F acts only at step 0x41.
					c.V0 = 0x41;
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = c.S4;
						c.RA = 0x801117DC;
						func_801123F4(c, m);
						// The sign-extended halfwords at +8 and +0xC of the scratch block become
						// A0 and A2 of func_8005C6A0, with A1 = 0. Its V0 result is used next.
						c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A1 = 0u;
						c.RA = 0x801117EC;
						func_8005C6A0(c, m);
						// S1 is the record index taken from S5 and is passed as A0 to both
						// func_80113B90 calls.
						c.S1 = (uint)((int)c.S5 >> 16);
						c.A0 = c.S1;
						// A1 = 0xFFFFFC18, which is -1000 as a signed word.
						c.A1 = 0xfffffc18;
						// Sign-extends the low 16 bits of the result, then builds V0 * 1580 with
						// shifts and adds: 3V0, plus 96V0 gives 99V0, times 4 gives 396V0, minus
						// V0 gives 395V0, times 4 gives 1580V0. For example, V0 = 2 yields 3160,
						// so A2 = 0x800B3288 + 3160.
						c.V0 = c.V0 << 16;
						c.V0 = (uint)((int)c.V0 >> 16);
						c.A2 = c.V0 << 1;
						c.A2 = c.A2 + c.V0;
						c.V1 = c.A2 << 5;
						c.A2 = c.A2 + c.V1;
						c.A2 = c.A2 << 2;
						c.A2 = c.A2 - c.V0;
						c.A2 = c.A2 << 2;
						// S0 = 0x800B3288 is the base that the 1580-byte stride indexes into.
						c.S0 = 0x800b0000u;
						c.S0 = c.S0 + 0x3288;
						c.A2 = c.A2 + c.S0;
						c.RA = 0x8011182C;
						func_80113B90(c, m);
						c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A1 = 0u;
						c.RA = 0x8011183C;
						func_8005C6A0(c, m);
						c.A0 = c.S1;
						// Repeats the sequence with A1 = 0xFFFFFE0C (-500). S0 still holds the
						// base set above, and func_8005C6A0 is called again on the same scratch
						// halfwords.
						c.A1 = 0xfffffe0c;
						c.V0 = c.V0 << 16;
						c.V0 = (uint)((int)c.V0 >> 16);
						c.A2 = c.V0 << 1;
						c.A2 = c.A2 + c.V0;
						c.V1 = c.A2 << 5;
						c.A2 = c.A2 + c.V1;
						c.A2 = c.A2 << 2;
						c.A2 = c.A2 - c.V0;
						c.A2 = c.A2 << 2;
						c.A2 = c.A2 + c.S0;
						c.RA = 0x80111870;
						func_80113B90(c, m);
					}
					c.V1 = m.ReadU32(c.S3 + 0x08);
					c.V0 = 0x3f9;
				}
				// State 0x3F9 uses the unsigned test (step - 5) < 6, which covers steps 5 through
				// 10 because any step below 5 wraps to a large value. For example, step 4 gives
				// 0xFFFFFFFF and fails. This state falls through to the later tests instead of
				// returning.
				if (c.V1 == c.V0) {
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.V0 = c.V0 - 0x5;
					c.V0 = (uint)(c.V0 < 0x6u ? 1 : 0);
					if (c.V0 == 0u) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = 0x6;
						c.RA = 0x801118A4;
						func_80113748(c, m);
					}
				}
				// States 0x3FB and 0x3FC act only at step 5 and return either way.
				c.V1 = m.ReadU32(c.S3 + 0x08);
				c.V0 = 0x3fb;
				if (c.V1 != c.V0) {
					c.V0 = 0x3fc;
				} else {
					c.V0 = 0x3fc;
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.T0 = 0x5;
					if (c.V0 != c.T0) {
						c.A0 = c.S2;
						return;
					}
					c.A0 = c.S2;
					// A1 = 1 here, while the 0x3FC branch passes 2. UpdateSlotPosition then reads
					// the block that func_801123F4 received as A2.
					c.A1 = 0x1;
					c.A2 = c.S4;
					c.RA = 0x801118D0;
					func_801123F4(c, m);
					UpdateSlotPosition();
					return;
				}
				if (c.V1 != c.V0) {
					c.V0 = 0x427;
				} else {
					c.V0 = 0x427;
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.T0 = 0x5;
					if (c.V0 != c.T0) {
						c.A0 = c.S2;
						return;
					}
					c.A0 = c.S2;
					c.A1 = 0x2;
					c.A2 = c.S4;
					c.RA = 0x801118FC;
					func_801123F4(c, m);
					UpdateSlotPosition();
					return;
				}
				// State 0x427 calls func_80112960(index, 2, 4) at step 4. ToggleOffIfMatch then
				// compares the freshly read step against 6.
				if (c.V1 != c.V0) {
					c.V0 = 0x428;
				} else {
					c.V0 = 0x428;
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x4;
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x2;
						// A2 reuses V0, which holds 4 from the step compare.
						c.A2 = c.V0;
						c.RA = 0x80111928;
						func_80112960(c, m);
						c.V1 = m.ReadU32(c.S3 + 0x04);
					}
					c.V0 = 0x6;
					ToggleOffIfMatch();
					return;
				}
				// State 0x428 calls func_80112960(index, 3, 4) at step 5 and reaches
				// func_80113424(index, 0) at step 7.
				if (c.V1 != c.V0) {
					c.V0 = 0x429;
				} else {
					c.V0 = 0x429;
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.T0 = 0x5;
					if (c.V0 != c.T0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = 0x4;
						c.RA = 0x80111958;
						func_80112960(c, m);
					}
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x7;
					ToggleOffIfMatch();
					return;
				}
				// State 0x429 returns early at step 5 after func_80112960(index, 3, 6). Otherwise
				// it checks steps 0xF, 0x13, 7 and 0x12 in that order, rereading the step between
				// checks.
				if (c.V1 != c.V0) {
					c.V0 = 0x42a;
				} else {
					c.V0 = 0x42a;
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.T0 = 0x5;
					if (c.V1 != c.T0) {
						c.V0 = 0xf;
					} else {
						c.V0 = 0xf;
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = 0x6;
						c.RA = 0x801119A0;
						func_80112960(c, m);
						return;
					}
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = 0x5;
						c.RA = 0x801119BC;
						func_80112960(c, m);
					}
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x13;
					if (c.V1 != c.V0) {
						c.V0 = 0x7;
					} else {
						c.V0 = 0x7;
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = c.S4;
						c.RA = 0x801119DC;
						func_801123F4(c, m);
						c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A1 = 0u;
						c.RA = 0x801119EC;
						func_8005C6A0(c, m);
						// func_80046DC4 is called here with A1 = A2 = 0, unlike the (0x400, 3)
						// form used elsewhere.
						c.A0 = c.S2;
						c.A1 = 0u;
						c.A2 = c.A1;
						c.RA = 0x801119FC;
						func_80046DC4(c, m);
						c.V1 = m.ReadU32(c.S3 + 0x04);
						c.V0 = 0x7;
					}
					if (c.V1 != c.V0) {
						// A0 gets the index from S5 in both arms.
						c.A0 = (uint)((int)c.S5 >> 16);
					} else {
						c.A0 = (uint)((int)c.S5 >> 16);
						c.A1 = 0u;
						c.RA = 0x80111A14;
						func_80113424(c, m);
					}
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x12;
					if (c.V1 != c.V0) {
						c.A0 = (uint)((int)c.S5 >> 16);
						return;
					}
					c.A0 = (uint)((int)c.S5 >> 16);
					ToggleOn();
					return;
				}
				// State 0x42A calls func_80112960(index, 3, 6) at step 3 and func_80113424(index,
				// 1) at step 5.
				if (c.V1 != c.V0) {
					c.V0 = 0x42b;
				} else {
					c.V0 = 0x42b;
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x3;
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						// A1 takes V0, which equals 3 from the step compare.
						c.A1 = c.V0;
						c.A2 = 0x6;
						c.RA = 0x80111A50;
						func_80112960(c, m);
					}
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.T0 = 0x5;
					if (c.V0 != c.T0) {
						c.A0 = (uint)((int)c.S5 >> 16);
						return;
					}
					c.A0 = (uint)((int)c.S5 >> 16);
					ToggleOn();
					return;
				}
				// At step 3, state 0x42B first runs func_8011262C(index, index, 2, 3) through
				// SetupRange, whose A3 comes from V0 = 3. Both paths end in CheckLowRange, which
				// calls Finish for steps 3 through 6.
				if (c.V1 != c.V0) {
					c.V0 = 0x42c;
				} else {
					c.V0 = 0x42c;
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x3;
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
						CheckLowRange();
						return;
					}
					c.A0 = c.S2;
					c.A1 = c.S2;
					SetupRange();
					return;
				}
				// State 0x42C does not return, so the 0x42D test still runs after it. It calls
				// func_8011262C(index, index, 2, 4) at step 5, and func_80113748(index, 3, 6) for
				// steps 5 through 9, since (step - 5) < 5.
				if (c.V1 != c.V0) {
					c.T0 = 0x5;
				} else {
					c.T0 = 0x5;
					c.V0 = m.ReadU32(c.S3 + 0x04);
					if (c.V0 != c.T0) {
						c.V0 = c.V0 - 0x5;
					} else {
						c.V0 = c.V0 - 0x5;
						c.A0 = c.S2;
						c.A1 = c.S2;
						c.A2 = 0x2;
						c.A3 = 0x4;
						c.RA = 0x80111ABC;
						func_8011262C(c, m);
						c.V0 = m.ReadU32(c.S3 + 0x04);
						c.V0 = c.V0 - 0x5;
					}
					c.V0 = (uint)(c.V0 < 0x5u ? 1 : 0);
					if (c.V0 == 0u) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = 0x6;
						c.RA = 0x80111AE0;
						func_80113748(c, m);
					}
				}
				// State 0x42D calls func_80112960(index, 2, 10) at step 5 and returns. Any other
				// step runs the (step - 5) < 11 test, so in practice steps 6 through 15 reach
				// Finish.
				c.V1 = m.ReadU32(c.S3 + 0x08);
				c.V0 = 0x42d;
				if (c.V1 != c.V0) {
					c.V0 = 0x42e;
				} else {
					c.V0 = 0x42e;
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.T0 = 0x5;
					if (c.V0 != c.T0) {
						c.V0 = c.V0 - 0x5;
					} else {
						c.V0 = c.V0 - 0x5;
						c.A0 = c.S2;
						c.A1 = 0x2;
						c.A2 = 0xa;
						c.RA = 0x80111B10;
						func_80112960(c, m);
						return;
					}
					c.V0 = (uint)(c.V0 < 0xbu ? 1 : 0);
					FinishIfInRange();
					return;
				}
				// State 0x42E calls func_8011262C(index, index, 2, 8) at step 6, then steps 6
				// through 14 ((step - 6) < 9) dispatch to 0x80113960.
				if (c.V1 != c.V0) {
					c.V0 = 0x430;
				} else {
					c.V0 = 0x430;
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x6;
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = c.S2;
						c.A2 = 0x2;
						c.A3 = 0x8;
						c.RA = 0x80111B48;
						func_8011262C(c, m);
					}
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.V0 = c.V0 - 0x6;
					c.V0 = (uint)(c.V0 < 0x9u ? 1 : 0);
					DispatchIfInRange();
					return;
				}
				// State 0x430 dispatches to 0x80113960 with (index, 3, 6) for steps 0x2D through
				// 0x3C (45 to 60), then falls through.
				if (c.V1 == c.V0) {
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.V0 = c.V0 - 0x2d;
					c.V0 = (uint)(c.V0 < 0x10u ? 1 : 0);
					if (c.V0 == 0u) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = 0x6;
						c.RA = 0x80111B88;
						// Dispatcher.Call enters the routine at that address through the runtime
						// dispatcher rather than by a direct C# call.
						RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80113960u);
					}
				}
				// State 0x439 dispatches to 0x80113960 for steps 3 through 7. The state is reread
				// afterwards so the 0x43A test sees its current value.
				c.V1 = m.ReadU32(c.S3 + 0x08);
				c.V0 = 0x439;
				if (c.V1 != c.V0) {
					c.V0 = 0x43a;
				} else {
					c.V0 = 0x43a;
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.V0 = c.V0 - 0x3;
					c.V0 = (uint)(c.V0 < 0x5u ? 1 : 0);
					if (c.V0 == 0u) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = 0x6;
						c.RA = 0x80111BBC;
						RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80113960u);
						c.V1 = m.ReadU32(c.S3 + 0x08);
					}
					c.V0 = 0x43a;
				}
				// State 0x43A acts only at step 5 and returns either way.
				if (c.V1 != c.V0) {
					c.V0 = 0x43d;
				} else {
					c.V0 = 0x43d;
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.T0 = 0x5;
					if (c.V0 != c.T0) {
						c.A0 = c.S2;
						return;
					}
					c.A0 = c.S2;
					c.A1 = 0x3;
					c.A2 = c.S4;
					c.RA = 0x80111BE8;
					func_801123F4(c, m);
					c.A0 = c.S2;
					// Stack arguments for func_8005E630 are +0x10 = S6, +0x14 = S7, +0x18 = 0xA8,
					// +0x1C = 0xF8, +0x20 = 6 and +0x24 = 0xFFFFFFE7 (-25). The register arguments
					// are the index, the two scratch halfwords and 0x1770. This layout recurs
					// below with only the +0x20 word changing.
					c.V0 = 0xa8;
					m.WriteU32(c.SP + 0x18, c.V0);
					c.V0 = 0xf8;
					m.WriteU32(c.SP + 0x1c, c.V0);
					c.V0 = 0x6;
					m.WriteU32(c.SP + 0x20, c.V0);
					c.V0 = 0xffffffe7;
					m.WriteU32(c.SP + 0x10, c.S6);
					m.WriteU32(c.SP + 0x14, c.S7);
					m.WriteU32(c.SP + 0x24, c.V0);
					c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
					c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
					c.A3 = 0x1770u;
					c.RA = 0x80111C24;
					func_8005E630(c, m);
					c.A0 = c.S2;
					c.A1 = c.S4;
					c.RA = 0x80111C30;
					// Dispatches to 0x801131C0 with the index and the scratch block, then calls
					// func_80112B3C(index, 3, 7).
					RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801131C0u);
					c.A0 = c.S2;
					c.A1 = 0x3;
					c.A2 = 0x7;
					c.RA = 0x80111C40;
					func_80112B3C(c, m);
					return;
				}
				// State 0x43D sends steps below 4 to Finish and runs func_8007FB10 then
				// UpdateSlotPosition at step 7. Every other step does nothing.
				if (c.V1 != c.V0) {
					c.V0 = 0x43e;
				} else {
					c.V0 = 0x43e;
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = (uint)(c.V1 < 0x4u ? 1 : 0);
					if (c.V0 != 0u) {
						c.A0 = c.S2;
						Finish();
						return;
					}
					c.A0 = c.S2;
					c.V0 = 0x7u;
					if (c.V1 != c.V0) {
						c.A0 = c.FP;
						return;
					}
					c.A0 = c.FP;
					c.A1 = c.S4;
					// Indexes a table of 80-byte entries at 0x800D61F0 by the record index, since
					// (S2*4 + S2) * 16 = 80 * S2; index 1 reads the entry at offset 0x50. The word
					// at +0x18 of that entry becomes A2.
					c.V1 = 0x800d0000u;
					c.V1 = c.V1 + 0x61f0;
					c.V0 = c.S2 << 2;
					c.V0 = c.V0 + c.S2;
					c.V0 = c.V0 << 4;
					c.V0 = c.V0 + c.V1;
					// Both stack arguments of func_8007FB10 are zero; A0 is this record and A1 the
					// scratch block.
					m.WriteU32(c.SP + 0x10, 0u);
					m.WriteU32(c.SP + 0x14, 0u);
					c.A2 = m.ReadU32(c.V0 + 0x18);
					c.A3 = 0u;
					c.RA = 0x80111CA0;
					func_8007FB10(c, m);
					UpdateSlotPosition();
					return;
				}
				// At step 0, state 0x43E writes three globals: 0 to 0x800AA994, the index to
				// 0x800AB2B8 and 0 to 0x800AB2B4. Steps 9 through 20 ((step - 9) < 12) then
				// dispatch to 0x80113960.
				if (c.V1 != c.V0) {
					c.V0 = 0x43f;
				} else {
					c.V0 = 0x43f;
					c.V0 = m.ReadU32(c.S3 + 0x04);
					if (c.V0 == 0u) {
						c.V0 = 0x800b0000u;
						m.WriteU32(c.V0 - 0x566c, 0u);
						c.V0 = 0x800b0000u;
						m.WriteU32(c.V0 - 0x4d48, c.S2);
						c.V0 = 0x800b0000u;
						m.WriteU32(c.V0 - 0x4d4c, 0u);
						c.V0 = m.ReadU32(c.S3 + 0x04);
					}
					c.V0 = c.V0 - 0x9;
					c.V0 = (uint)(c.V0 < 0xcu ? 1 : 0);
					DispatchIfInRange();
					return;
				}
				// State 0x43F dispatches to 0x80113960 for steps 0 through 9.
				if (c.V1 != c.V0) {
					c.V0 = 0x440;
				} else {
					c.V0 = 0x440;
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.V0 = (uint)(c.V0 < 0xau ? 1 : 0);
					DispatchIfInRange();
					return;
				}
				// At step 0, state 0x440 writes the same three globals as 0x43E but with 1 in the
				// last. It then acts at steps 5, 6, 0xC and 0xF and falls through to the later
				// tests.
				if (c.V1 == c.V0) {
					c.V0 = m.ReadU32(c.S3 + 0x04);
					if (c.V0 != 0u) {
						c.V0 = 0x800b0000u;
					} else {
						c.V0 = 0x800b0000u;
						m.WriteU32(c.V0 - 0x566c, 0u);
						c.V0 = 0x800b0000u;
						c.V1 = 0x800b0000u;
						m.WriteU32(c.V0 - 0x4d48, c.S2);
						c.V0 = 0x1u;
						m.WriteU32(c.V1 - 0x4d4c, c.V0);
					}
					c.S0 = m.ReadU32(c.S3 + 0x04);
					c.T0 = 0x5;
					if (c.S0 != c.T0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x2;
						c.A2 = c.T0;
						c.RA = 0x80111D88;
						func_80112B3C(c, m);
						c.A0 = c.S2;
						c.V0 = 0xa8;
						m.WriteU32(c.SP + 0x18, c.V0);
						c.V0 = 0xf8;
						m.WriteU32(c.SP + 0x1c, c.V0);
						c.V0 = 0xffffffe7;
						m.WriteU32(c.SP + 0x10, c.S6);
						m.WriteU32(c.SP + 0x14, c.S7);
						// +0x20 takes S0, the step just matched, so it is 5 here.
						m.WriteU32(c.SP + 0x20, c.S0);
						m.WriteU32(c.SP + 0x24, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A3 = 0x1770u;
						c.RA = 0x80111DC0;
						func_8005E630(c, m);
					}
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x6;
					if (c.V1 != c.V0) {
						c.V0 = 0xc;
					} else {
						c.V0 = 0xc;
						c.A0 = c.S2;
						c.A1 = 0x2;
						c.A2 = c.S4;
						c.RA = 0x80111DE0;
						func_801123F4(c, m);
						// Steps 6 and 0xF run the same five-call sequence and differ only in A1 of
						// func_801123F4 (2 versus 1). The sequence fills the scratch block, calls
						// func_8005C6A0, func_80046DC4(index, 0x400, 3) and func_80112E18, then
						// func_8005E630 with +0x20 = 8.
						c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A1 = 0u;
						c.RA = 0x80111DF0;
						func_8005C6A0(c, m);
						c.A0 = c.S2;
						c.A1 = 0x400;
						c.A2 = 0x3;
						c.RA = 0x80111E00;
						func_80046DC4(c, m);
						c.A0 = c.S2;
						c.V0 = 0xc00;
						m.WriteU32(c.SP + 0x10, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A3 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						// func_80112E18 gets the index, the scratch halfwords in A1 and A3, A2 =
						// 0xFFFFFF6A (-150), and 0xC00 in its first stack slot.
						c.A2 = 0xffffff6au;
						c.RA = 0x80111E1C;
						func_80112E18(c, m);
						c.A0 = c.S2;
						c.V0 = 0xa8;
						m.WriteU32(c.SP + 0x18, c.V0);
						c.V0 = 0xf8;
						c.T0 = 0x8;
						m.WriteU32(c.SP + 0x1c, c.V0);
						c.V0 = 0xffffffe7;
						m.WriteU32(c.SP + 0x10, c.S6);
						m.WriteU32(c.SP + 0x14, c.S7);
						m.WriteU32(c.SP + 0x20, c.T0);
						m.WriteU32(c.SP + 0x24, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A3 = 0x1770u;
						c.RA = 0x80111E58;
						func_8005E630(c, m);
						c.V1 = m.ReadU32(c.S3 + 0x04);
						c.V0 = 0xc;
					}
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x1;
						c.A2 = 0x4;
						c.RA = 0x80111E74;
						func_80112B3C(c, m);
						c.A0 = c.S2;
						c.V0 = 0xa8;
						m.WriteU32(c.SP + 0x18, c.V0);
						c.V0 = 0xf8;
						m.WriteU32(c.SP + 0x1c, c.V0);
						c.V0 = 0x4;
						m.WriteU32(c.SP + 0x20, c.V0);
						c.V0 = 0xffffffe7;
						m.WriteU32(c.SP + 0x10, c.S6);
						m.WriteU32(c.SP + 0x14, c.S7);
						m.WriteU32(c.SP + 0x24, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A3 = 0x1770u;
						c.RA = 0x80111EB0;
						func_8005E630(c, m);
					}
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0xf;
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x1;
						c.A2 = c.S4;
						c.RA = 0x80111ECC;
						func_801123F4(c, m);
						c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A1 = 0u;
						c.RA = 0x80111EDC;
						func_8005C6A0(c, m);
						c.A0 = c.S2;
						c.A1 = 0x400;
						c.A2 = 0x3;
						c.RA = 0x80111EEC;
						func_80046DC4(c, m);
						c.A0 = c.S2;
						c.V0 = 0xc00;
						m.WriteU32(c.SP + 0x10, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A3 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A2 = 0xffffff6au;
						c.RA = 0x80111F08;
						func_80112E18(c, m);
						c.A0 = c.S2;
						c.V0 = 0xa8;
						m.WriteU32(c.SP + 0x18, c.V0);
						c.V0 = 0xf8;
						c.T0 = 0x8;
						m.WriteU32(c.SP + 0x1c, c.V0);
						c.V0 = 0xffffffe7;
						m.WriteU32(c.SP + 0x10, c.S6);
						m.WriteU32(c.SP + 0x14, c.S7);
						m.WriteU32(c.SP + 0x20, c.T0);
						m.WriteU32(c.SP + 0x24, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A3 = 0x1770u;
						c.RA = 0x80111F44;
						func_8005E630(c, m);
					}
				}
				// States 0x442 (step 0x14) and 0x444 (steps 0x10 and 0x23) call ResetOtherSlot and
				// return. Any other step returns without action.
				c.V1 = m.ReadU32(c.S3 + 0x08);
				c.V0 = 0x442;
				if (c.V1 != c.V0) {
					c.V0 = 0x444;
				} else {
					c.V0 = 0x444;
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x14;
					if (c.V1 != c.V0) return;
					ResetOtherSlot();
					return;
				}
				if (c.V1 != c.V0) {
					c.V0 = 0x446;
				} else {
					c.V0 = 0x446;
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x10;
					if (c.V1 == c.V0) {
						c.V0 = 0x23;
						ResetOtherSlot();
						return;
					}
					c.V0 = 0x23;
					if (c.V1 != c.V0) return;
					ResetOtherSlot();
					return;
				}
				// State 0x446 sends steps 0x23 through 0x2D (35 to 45) to Finish.
				if (c.V1 == c.V0) {
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.V0 = c.V0 - 0x23;
					c.V0 = (uint)(c.V0 < 0xbu ? 1 : 0);
					FinishIfInRange();
					return;
				}
				c.V0 = 0x449;
				// At step 0, state 0x449 writes the three globals with 2 in the last. Steps 8, 9,
				// 0x2A, 0x2F, 0x48 and 0x4B then each fire their own call set, with the step
				// reread between tests, and the state falls through.
				if (c.V1 == c.V0) {
					c.V0 = m.ReadU32(c.S3 + 0x04);
					if (c.V0 != 0u) {
						c.T0 = 0x8;
					} else {
						c.T0 = 0x8;
						c.V0 = 0x800b0000u;
						m.WriteU32(c.V0 - 0x566c, 0u);
						c.V0 = 0x800b0000u;
						c.V1 = 0x800b0000u;
						m.WriteU32(c.V0 - 0x4d48, c.S2);
						c.V0 = 0x2u;
						m.WriteU32(c.V1 - 0x4d4c, c.V0);
						c.V0 = m.ReadU32(c.S3 + 0x04);
					}
					if (c.V0 != c.T0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x2;
						c.A2 = c.A1;
						c.RA = 0x80112074;
						func_80112B3C(c, m);
						c.A0 = c.S2;
						c.V0 = 0xa8;
						m.WriteU32(c.SP + 0x18, c.V0);
						c.V0 = 0xf8;
						m.WriteU32(c.SP + 0x1c, c.V0);
						c.V0 = 0x2;
						m.WriteU32(c.SP + 0x20, c.V0);
						c.V0 = 0xffffffe7;
						m.WriteU32(c.SP + 0x10, c.S6);
						m.WriteU32(c.SP + 0x14, c.S7);
						m.WriteU32(c.SP + 0x24, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A3 = 0x1770u;
						c.RA = 0x801120B0;
						func_8005E630(c, m);
					}
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x9;
					if (c.V1 != c.V0) {
						c.V0 = 0x2a;
					} else {
						c.V0 = 0x2a;
						c.A0 = c.S2;
						c.A1 = 0x2;
						c.A2 = c.S4;
						c.RA = 0x801120D0;
						func_801123F4(c, m);
						c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A1 = 0u;
						c.RA = 0x801120E0;
						func_8005C6A0(c, m);
						c.A0 = c.S2;
						c.A1 = 0x400;
						c.A2 = 0x3;
						c.RA = 0x801120F0;
						func_80046DC4(c, m);
						c.A0 = c.S2;
						c.V0 = 0xc00;
						m.WriteU32(c.SP + 0x10, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A3 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A2 = 0xffffff6au;
						c.RA = 0x8011210C;
						func_80112E18(c, m);
						c.A0 = c.S2;
						c.V0 = 0xa8;
						m.WriteU32(c.SP + 0x18, c.V0);
						c.V0 = 0xf8;
						c.T0 = 0x8;
						m.WriteU32(c.SP + 0x1c, c.V0);
						c.V0 = 0xffffffe7;
						m.WriteU32(c.SP + 0x10, c.S6);
						m.WriteU32(c.SP + 0x14, c.S7);
						m.WriteU32(c.SP + 0x20, c.T0);
						m.WriteU32(c.SP + 0x24, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A3 = 0x1770u;
						c.RA = 0x80112148;
						func_8005E630(c, m);
						c.V1 = m.ReadU32(c.S3 + 0x04);
						c.V0 = 0x2a;
					}
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x1;
						c.A2 = 0x3;
						c.RA = 0x80112164;
						func_80112B3C(c, m);
						c.A0 = c.S2;
						c.V0 = 0xa8;
						m.WriteU32(c.SP + 0x18, c.V0);
						c.V0 = 0xf8;
						m.WriteU32(c.SP + 0x1c, c.V0);
						c.V0 = 0x3;
						m.WriteU32(c.SP + 0x20, c.V0);
						c.V0 = 0xffffffe7;
						m.WriteU32(c.SP + 0x10, c.S6);
						m.WriteU32(c.SP + 0x14, c.S7);
						m.WriteU32(c.SP + 0x24, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A3 = 0x1770u;
						c.RA = 0x801121A0;
						func_8005E630(c, m);
					}
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x2f;
					if (c.V1 != c.V0) {
						c.V0 = 0x48;
					} else {
						c.V0 = 0x48;
						c.A0 = c.S2;
						c.A1 = 0x1;
						c.A2 = c.S4;
						c.RA = 0x801121C0;
						func_801123F4(c, m);
						c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A1 = 0u;
						c.RA = 0x801121D0;
						func_8005C6A0(c, m);
						c.A0 = c.S2;
						c.A1 = 0x400;
						c.A2 = 0x3;
						c.RA = 0x801121E0;
						func_80046DC4(c, m);
						c.A0 = c.S2;
						c.V0 = 0xc00;
						m.WriteU32(c.SP + 0x10, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A3 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A2 = 0xffffff6au;
						c.RA = 0x801121FC;
						func_80112E18(c, m);
						c.A0 = c.S2;
						c.V0 = 0xa8;
						m.WriteU32(c.SP + 0x18, c.V0);
						c.V0 = 0xf8;
						c.T0 = 0x8;
						m.WriteU32(c.SP + 0x1c, c.V0);
						c.V0 = 0xffffffe7;
						m.WriteU32(c.SP + 0x10, c.S6);
						m.WriteU32(c.SP + 0x14, c.S7);
						m.WriteU32(c.SP + 0x20, c.T0);
						m.WriteU32(c.SP + 0x24, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A3 = 0x1770u;
						c.RA = 0x80112238;
						func_8005E630(c, m);
						c.V1 = m.ReadU32(c.S3 + 0x04);
						c.V0 = 0x48;
					}
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = c.A1;
						c.RA = 0x80112254;
						func_80112960(c, m);
						c.A0 = c.S2;
						c.V0 = 0xa8;
						m.WriteU32(c.SP + 0x18, c.V0);
						c.V0 = 0xf8;
						m.WriteU32(c.SP + 0x1c, c.V0);
						c.V0 = 0x3;
						m.WriteU32(c.SP + 0x20, c.V0);
						c.V0 = 0xffffffe7;
						m.WriteU32(c.SP + 0x10, c.S6);
						m.WriteU32(c.SP + 0x14, c.S7);
						m.WriteU32(c.SP + 0x24, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A3 = 0x1770u;
						c.RA = 0x80112290;
						func_8005E630(c, m);
					}
					c.V1 = m.ReadU32(c.S3 + 0x04);
					c.V0 = 0x4b;
					if (c.V1 != c.V0) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = c.S4;
						c.RA = 0x801122AC;
						func_801123F4(c, m);
						c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A1 = 0u;
						c.RA = 0x801122BC;
						func_8005C6A0(c, m);
						c.A0 = c.S2;
						c.A1 = 0x400;
						c.A2 = 0x3;
						c.RA = 0x801122CC;
						func_80046DC4(c, m);
						c.A0 = c.S2;
						c.V0 = 0x1800;
						// Step 0x4B passes 0x1800 as the stack argument of func_80112E18, where
						// steps 9 and 0x2F pass 0xC00.
						m.WriteU32(c.SP + 0x10, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A3 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A2 = 0xffffff6au;
						c.RA = 0x801122E8;
						func_80112E18(c, m);
						c.A0 = c.S2;
						c.V0 = 0xa8;
						m.WriteU32(c.SP + 0x18, c.V0);
						c.V0 = 0xf8;
						c.T0 = 0x8;
						m.WriteU32(c.SP + 0x1c, c.V0);
						c.V0 = 0xffffffe7;
						m.WriteU32(c.SP + 0x10, c.S6);
						m.WriteU32(c.SP + 0x14, c.S7);
						m.WriteU32(c.SP + 0x20, c.T0);
						m.WriteU32(c.SP + 0x24, c.V0);
						c.A1 = (uint)(short)m.ReadU16(c.S4 + 0x8);
						c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
						c.A3 = 0x1770u;
						c.RA = 0x80112324;
						func_8005E630(c, m);
					}
				}
				// State 0x44B calls func_80113748(index, 3, 6) for steps 0 through 10, then the
				// state is reread for the final 0x52A test.
				c.V1 = m.ReadU32(c.S3 + 0x08);
				c.V0 = 0x44b;
				if (c.V1 != c.V0) {
					c.V0 = 0x52a;
				} else {
					c.V0 = 0x52a;
					c.V0 = m.ReadU32(c.S3 + 0x04);
					c.V0 = (uint)(c.V0 < 0xbu ? 1 : 0);
					if (c.V0 == 0u) {
						c.A0 = c.S2;
					} else {
						c.A0 = c.S2;
						c.A1 = 0x3;
						c.A2 = 0x6;
						c.RA = 0x80112354;
						func_80113748(c, m);
						c.V1 = m.ReadU32(c.S3 + 0x08);
					}
					c.V0 = 0x52a;
				}
				// Any state not handled above ends here with no further action.
				if (c.V1 != c.V0) {
					c.V0 = 0x3;
					return;
				}
				c.V0 = 0x3;
				c.V1 = m.ReadU32(c.S3 + 0x04);
				if (c.V1 != c.V0) {
					c.A0 = c.S2;
					CheckLowRange();
					return;
				}
				c.A0 = c.S2;
				// At step 3, state 0x52A passes the other record's index (S2 ^ 1) as A1 of
				// func_8011262C, with A3 = V0 = 3. Every 0x52A step then goes through
				// CheckLowRange.
				c.A1 = c.S2 ^ 1u;
				SetupRange();
			}

			// Expects V1 to hold the current step and V0 the target. On a match it calls
			// func_80113424(index, 0); A0 gets the index from S5 on both paths.
			void ToggleOffIfMatch() {
				if (c.V1 != c.V0) {
					c.A0 = (uint)((int)c.S5 >> 16);
					return;
				}
				c.A0 = (uint)((int)c.S5 >> 16);
				c.A1 = 0u;
				c.RA = 0x80111970;
				func_80113424(c, m);
			}

			// Expects A0 to hold the index already and calls func_80113424(index, 1).
			void ToggleOn() {
				c.A1 = 0x1;
				c.RA = 0x80111A68;
				func_80113424(c, m);
			}

			// Passes the scratch block's halfwords at +8 and +0xC to func_8005C6A0, then calls
			// func_80046DC4(index, 0x400, 3).
			void UpdateSlotPosition() {
				c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
				c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
				c.A1 = 0u;
				c.RA = 0x80111CB0;
				func_8005C6A0(c, m);
				c.A0 = c.S2;
				c.A1 = 0x400;
				c.A2 = 0x3;
				c.RA = 0x80111CC0;
				func_80046DC4(c, m);
			}

			// V0 is a 0/1 range flag from the caller. A value of 1 dispatches to 0x80113960 with
			// (index, 3, 6); 0 only sets A0.
			void DispatchIfInRange() {
				if (c.V0 == 0u) {
					c.A0 = c.S2;
					return;
				}
				c.A0 = c.S2;
				c.A1 = 0x3;
				c.A2 = 0x6;
				c.RA = 0x80111D34;
				RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80113960u);
			}

			// Targets the other record: A2 = S2 ^ 1, and the shifts compute 27*A2, then 27*15*4*A2
			// = 1620*A2 = 0x654*A2. That makes A0 = 0x800AD984 + 0x654*A2, the outer loop's
			// stride. For example, S2 = 0 gives A2 = 1 and A0 = 0x800ADFD8.
			void ResetOtherSlot() {
				c.A2 = c.S2 ^ 1u;
				c.V0 = c.A2 << 3;
				c.V0 = c.V0 - c.A2;
				c.V0 = c.V0 << 2;
				c.V0 = c.V0 - c.A2;
				c.A0 = c.V0 << 4;
				c.A0 = c.A0 - c.V0;
				c.A0 = c.A0 << 2;
				c.T0 = 0x800b0000u;
				c.T0 = c.T0 - 0x267c;
				c.A0 = c.A0 + c.T0;
				c.A1 = c.S4;
				c.V1 = 0x800d0000u;
				c.V1 = c.V1 + 0x61f0;
				// The 80-byte table entry is also chosen by the other index, but its word at +0x1C
				// is read, whereas the 0x43D path reads +0x18 for its own index.
				c.V0 = c.A2 << 2;
				c.V0 = c.V0 + c.A2;
				c.V0 = c.V0 << 4;
				c.V0 = c.V0 + c.V1;
				m.WriteU32(c.SP + 0x10, 0u);
				m.WriteU32(c.SP + 0x14, 0u);
				c.A2 = m.ReadU32(c.V0 + 0x1c);
				c.A3 = 0u;
				c.RA = 0x80111FDC;
				func_8007FB10(c, m);
				// After func_8007FB10, this calls func_80046DC4 with the current index and then
				// func_8005C6A0, the reverse of UpdateSlotPosition's order.
				c.A0 = c.S2;
				c.A1 = 0x400;
				c.A2 = 0x3;
				c.RA = 0x80111FEC;
				func_80046DC4(c, m);
				c.A0 = (uint)(short)m.ReadU16(c.S4 + 0x8);
				c.A2 = (uint)(short)m.ReadU16(c.S4 + 0xc);
				c.A1 = 0u;
				c.RA = 0x80111FFC;
				func_8005C6A0(c, m);
			}

			// Expects A0 and A1 set by the caller and V0 holding the value used as A3. It calls
			// func_8011262C(A0, A1, 2, V0) and then always runs the low-range check.
			void SetupRange() {
				c.A2 = 0x2;
				c.A3 = c.V0;
				c.RA = 0x80112384;
				func_8011262C(c, m);
				CheckLowRange();
			}

			// Rereads the step; the unsigned test (step - 3) < 4 is true only for steps 3 through
			// 6, and the flag goes to FinishIfInRange.
			void CheckLowRange() {
				c.V0 = m.ReadU32(c.S3 + 0x04);
				c.V0 = c.V0 - 0x3;
				c.V0 = (uint)(c.V0 < 0x4u ? 1 : 0);
				FinishIfInRange();
			}

			// V0 is a 0/1 flag: 1 calls Finish, 0 only sets A0 to the index.
			void FinishIfInRange() {
				if (c.V0 == 0u) {
					c.A0 = c.S2;
					return;
				}
				c.A0 = c.S2;
				Finish();
			}

			// Expects A0 to hold the index and calls func_80113748(index, 3, 6), the same
			// arguments the inline 0x3F9, 0x42C and 0x44B paths use.
			void Finish() {
				c.A1 = 0x3;
				c.A2 = 0x6;
				c.RA = 0x801123A8;
				func_80113748(c, m);
			}
		}
	}
}
