/*
 * Walks two records spaced 1620 bytes apart, starting at S5+1620. For each record that is not
 * skipped, it reacts to the pair of words at +52 and +48 by calling helper routines, writing fixed
 * values into shared globals, or filling fields of 64-byte entries in the table whose base is held
 * in S6. Register state lives in CpuContext and all data in IMemory. The callee-saved registers
 * S0–S7 and RA are kept in an 80-byte stack frame and restored at the end. The checks run in a
 * fixed order and re-read the record after each call, so a helper that changes +52 or +48 alters
 * the later checks in the same pass.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled {
	public static partial class XMenMutantAcademy2 {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ptr_8010C810(CpuContext c, IMemory m) {
			// Called with this method's own address before any register or stack change.
			CallRing.Enter(0x8010C810u);
	// Reserves an 80-byte frame. Offsets 40–72 hold the saved registers, and offsets 16–32 carry
	// the stack arguments for callees that take more than four arguments.
	c.SP -= 80;
	m.WriteU32(c.SP + 48, (uint)c.S2);
	// S2 is the record index passed as A0 to most helpers. It counts 0 and 1, and the loop exits
	// once it reaches 2.
	c.S2 = (uint)0;
	c.V0 = (uint)2148204544;
	m.WriteU32(c.SP + 60, (uint)c.S5);
	// S5 and S6 are base addresses fixed for the whole call. S5 is the record array and S6 is the
	// 64-byte entry table.
	c.S5 = ((uint)(c.V0) - (uint)11472);
	c.V0 = (uint)2148204544;
	m.WriteU32(c.SP + 64, (uint)c.S6);
	c.S6 = ((uint)(c.V0) - (uint)3352);
	m.WriteU32(c.SP + 56, (uint)c.S4);
	// S4 is the byte offset of the current record, so the first pass uses S5+1620 and the second
	// S5+3240.
	c.S4 = (uint)1620;
	c.V0 = (uint)2148335616;
	m.WriteU32(c.SP + 68, (uint)c.S7);
	// S7 points at an 80-byte block per record and advances by 80 each pass. Words at +40 and +52
	// of that block are read as call arguments.
	c.S7 = ((uint)(c.V0) + (uint)25072);
	m.WriteU32(c.SP + 72, (uint)c.RA);
	m.WriteU32(c.SP + 52, (uint)c.S3);
	m.WriteU32(c.SP + 44, (uint)c.S1);
	m.WriteU32(c.SP + 40, (uint)c.S0);
	while (true) {
		// S0 holds the current record address until a branch overwrites it, after which it is
		// recomputed from S4+S5.
		c.S0 = ((uint)(c.S4) + (uint)c.S5);
		// The halfword at +1104 is sign-extended. Any nonzero value skips all processing for this
		// record and goes straight to the advance step.
		c.V0 = (uint)(int)(short)m.ReadU16(c.S0 + 1104);
		if (c.V0 == (uint)0) {
			// A record is also skipped when the words at +68 and +80 are both nonzero. If either
			// is zero, processing continues.
			c.V0 = m.ReadU32(c.S0 + 68);
			if (c.V0 != (uint)0) {
				c.V0 = m.ReadU32(c.S0 + 80);
				if (c.V0 != (uint)0) {
					goto L29;
				}
			}
			c.A0 = c.S2;
			c.RA = 2148583572u;
			// Runs before any state check, with the record index in A0. RA is set to the value the
			// callee treats as its return address.
			func_8010C37C(c, m);
			c.V1 = m.ReadU32(c.S0 + 52);
			c.V0 = (uint)341;
			// The case with +52 equal to 341 has two parts. First, +48 in the range 20..37
			// triggers the five-call burst. Second, +48 in 47..49 triggers the global writes at
			// L1.
			if (c.V1 == c.V0) {
				c.V1 = m.ReadU32(c.S0 + 48);
				c.V0 = ((uint)((int)c.V1 < 20 ? 1 : 0));
				if (c.V0 != (uint)0) {
					c.V0 = ((uint)((int)c.V1 < 38 ? 1 : 0));
				}
				else {
					// Values below 20 fall through to L1 without calling anything, and values 38
					// and up jump straight to L1.
					c.V0 = ((uint)((int)c.V1 < 38 ? 1 : 0));
					if (c.V0 == (uint)0) {
						c.A0 = ((uint)(c.S4) + (uint)c.S5);
						goto L1;
					}
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					// The byte at +6 chooses which pointer from the S7 block is passed as A1: +40
					// when the byte is nonzero, +52 when it is zero.
					c.V0 = (uint)m.ReadU8(c.S0 + 6);
					if (c.V0 == (uint)0) {
						c.S1 = (uint)0;
					}
					else {
						c.S1 = (uint)0;
						c.S0 = m.ReadU32(c.S7 + 40);
						c.S3 = (uint)120;
						goto L0;
					}
					c.S0 = m.ReadU32(c.S7 + 52);
					c.S3 = (uint)120;
					L0: ;
					while (true) {
						// The fifth argument (120) goes in the stack slot past the four register
						// arguments. It is rewritten each pass because the callee may use that
						// slot.
						m.WriteU32(c.SP + 16, (uint)c.S3);
						c.A0 = c.S2;
						c.A1 = c.S0;
						c.A2 = (uint)150;
						c.A3 = (uint)64;
						c.RA = 2148583676u;
						func_8005D86C(c, m);
						// S1 counts calls, so func_8005D86C runs exactly five times with identical
						// arguments.
						c.S1 = ((uint)(c.S1) + (uint)1);
						c.V0 = ((uint)((int)c.S1 < 5 ? 1 : 0));
						if (c.V0 == (uint)0) {
							break;
						}
						c.V0 = ((uint)(c.S4) + (uint)c.S5);
					}
					c.V0 = ((uint)(c.S4) + (uint)c.S5);
					c.V1 = m.ReadU32(c.V0 + 48);
					c.V0 = (uint)33;
					// After the burst, a +48 value of exactly 33 adds a call to func_8010A09C with
					// code 20.
					if (c.V1 != c.V0) {
						c.A0 = ((uint)(c.S4) + (uint)c.S5);
						goto L1;
					}
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					c.A0 = c.S2;
					c.A1 = (uint)20;
					c.RA = 2148583720u;
					func_8010A09C(c, m);
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				L1: ;
				c.V1 = m.ReadU32(c.A0 + 52);
				c.V0 = (uint)341;
				if (c.V1 == c.V0) {
					// Checks +48 against the 47..49 range. For 47 and 48 it sets the global at
					// -22288 to 1 and the one at -22276 to 2. For 49 it clears the global at
					// -22288 instead.
					c.A0 = m.ReadU32(c.A0 + 48);
					c.V0 = ((uint)((int)c.A0 < 47 ? 1 : 0));
					if (c.V0 != (uint)0) {
						c.V0 = ((uint)((int)c.A0 < 50 ? 1 : 0));
					}
					else {
						c.V0 = ((uint)((int)c.A0 < 50 ? 1 : 0));
						if (c.V0 == (uint)0) {
							c.V0 = ((uint)((int)c.A0 < 49 ? 1 : 0));
						}
						else {
							c.V0 = ((uint)((int)c.A0 < 49 ? 1 : 0));
							if (c.V0 == (uint)0) {
								c.V1 = (uint)2148204544;
							}
							else {
								c.V1 = (uint)2148204544;
								c.V0 = (uint)1;
								m.WriteU32(c.V1 - 22288, (uint)c.V0);
								c.V1 = (uint)2148204544;
								c.V0 = (uint)2;
								m.WriteU32(c.V1 - 22276, (uint)c.V0);
								// The global at -22280 receives 255 when +48 is 47 and 64 when it
								// is 48.
								c.V0 = (uint)47;
								if (c.A0 != c.V0) {
									c.V1 = (uint)2148204544;
								}
								else {
									c.V1 = (uint)2148204544;
									c.V0 = (uint)255;
									m.WriteU32(c.V1 - 22280, (uint)c.V0);
									goto L2;
								}
								c.V0 = (uint)64;
								m.WriteU32(c.V1 - 22280, (uint)c.V0);
								goto L2;
							}
							c.V0 = (uint)2148204544;
							m.WriteU32(c.V0 - 22288, (uint)0);
						}
					}
				}
			}
			L2: ;
			// Each block below fires only when +52 and +48 both match. A0 is rebuilt from S4+S5
			// before each read because the helper call may overwrite the argument registers.
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)310;
			// Pairs 310/2, 311/2 and 312/2 call func_8010A09C with codes 11, 14 and 19.
			if (c.V1 != c.V0) {
				c.V0 = (uint)311;
			}
			else {
				c.V0 = (uint)311;
				c.V1 = m.ReadU32(c.A0 + 48);
				c.V0 = (uint)2;
				if (c.V1 == c.V0) {
					c.A0 = c.S2;
					c.A1 = (uint)11;
					c.RA = 2148583888u;
					func_8010A09C(c, m);
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
				}
				// +52 is read again after the call so that a change made by func_8010A09C is seen
				// by the 311 test.
				c.V1 = m.ReadU32(c.A0 + 52);
				c.V0 = (uint)311;
			}
			if (c.V1 != c.V0) {
				c.V0 = (uint)2;
			}
			else {
				c.V0 = (uint)2;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L3;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)14;
				c.RA = 2148583936u;
				func_8010A09C(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L3: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)312;
			if (c.V1 != c.V0) {
				c.V0 = (uint)2;
			}
			else {
				c.V0 = (uint)2;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L4;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)19;
				c.RA = 2148583984u;
				func_8010A09C(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L4: ;
			// From here the pairs 304/2, 305/2, 302/2, 306/2, 307/6, 308/6, 309/6 and 303/3 call
			// func_8010AEA4 with codes 6, 7, 7, 8, 0, 1, 2 and 9 respectively.
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)304;
			if (c.V1 != c.V0) {
				c.V0 = (uint)2;
			}
			else {
				c.V0 = (uint)2;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L5;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)6;
				c.RA = 2148584032u;
				func_8010AEA4(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L5: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)305;
			if (c.V1 != c.V0) {
				c.V0 = (uint)2;
			}
			else {
				c.V0 = (uint)2;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L6;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)7;
				c.RA = 2148584080u;
				func_8010AEA4(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L6: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)302;
			if (c.V1 != c.V0) {
				c.V0 = (uint)2;
			}
			else {
				c.V0 = (uint)2;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L7;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)7;
				c.RA = 2148584128u;
				func_8010AEA4(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L7: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)306;
			if (c.V1 != c.V0) {
				c.V0 = (uint)2;
			}
			else {
				c.V0 = (uint)2;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L8;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)8;
				c.RA = 2148584176u;
				func_8010AEA4(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L8: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)307;
			if (c.V1 != c.V0) {
				c.V0 = (uint)6;
			}
			else {
				c.V0 = (uint)6;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L9;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)0;
				c.RA = 2148584224u;
				func_8010AEA4(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L9: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)308;
			if (c.V1 != c.V0) {
				c.V0 = (uint)6;
			}
			else {
				c.V0 = (uint)6;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L10;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)1;
				c.RA = 2148584272u;
				func_8010AEA4(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L10: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)309;
			if (c.V1 != c.V0) {
				c.V0 = (uint)6;
			}
			else {
				c.V0 = (uint)6;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L11;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)2;
				c.RA = 2148584320u;
				func_8010AEA4(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L11: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)303;
			if (c.V1 != c.V0) {
				c.V0 = (uint)3;
			}
			else {
				c.V0 = (uint)3;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L12;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)9;
				c.RA = 2148584368u;
				func_8010AEA4(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L12: ;
			// For +52 equal to 323, the value at +48 picks an entry from a jump table of code
			// addresses.
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)323;
			if (c.V1 != c.V0) {
				c.S0 = ((uint)(c.S4) + (uint)c.S5);
			}
			else {
				c.S0 = ((uint)(c.S4) + (uint)c.S5);
				c.V0 = m.ReadU32(c.A0 + 48);
				// Subtracting 7 and doing an unsigned compare against 29 accepts only the values
				// 7..35. Values below 7 wrap to large numbers and fail the test. An out-of-range
				// value skips the table and falls to L22.
				c.V1 = ((uint)(c.V0) - (uint)7);
				c.V0 = ((uint)(c.V1 < (uint)29U ? 1 : 0));
				if (c.V0 == (uint)0) {
					c.V0 = (uint)2148597760;
				}
				else {
					c.V0 = (uint)2148597760;
					c.V0 = ((uint)(c.V0) - (uint)12040);
					// Each table slot is 4 bytes. For example, +48 = 10 gives index 3, so the
					// target is read from the table base plus 12.
					c.V1 = ((uint)(c.V1) << 2);
					c.V1 = ((uint)(c.V1) + (uint)c.V0);
					c.V0 = m.ReadU32(c.V1);
					uint target = c.V0;
					// The loaded target is compared against nine known addresses. Any other value
					// leaves the normal path.
					if (target <= 2148584572) {
						if (target <= 2148584484) {
							if (target == 2148584440) {
								goto L13;
							}
							if (target == 2148584484) {
								goto L14;
							}
						}
						else {
							if (target == 2148584528) {
								goto L15;
							}
							if (target == 2148584572) {
								goto L16;
							}
						}
					}
					else if (target <= 2148584660) {
						if (target == 2148584616) {
							goto L17;
						}
						if (target == 2148584660) {
							goto L18;
						}
					}
					else {
						if (target == 2148584680) {
							goto L19;
						}
						if (target == 2148584700) {
							goto L20;
						}
						if (target == 2148584744) {
							goto L22;
						}
					}
					// For an unrecognised target, control passes to Dispatcher.Call and this
					// method returns at once, without the register restore at the end.
					Dispatcher.Call(c, m, c.V0);
					return;
					// Cases L13–L17 and L20 share one shape. Each calls func_8010AEA4 with code 4,
					// then writes a signed halfword to +34 of the entry whose index is in the
					// global at -20056.
					L13: ;
					c.A0 = c.S2;
					c.A1 = (uint)4;
					c.RA = 2148584452u;
					func_8010AEA4(c, m);
					c.V0 = (uint)2148204544;
					c.V1 = m.ReadU32(c.V0 - 20056);
					c.V0 = (uint)4294967295;
					// An index of all ones (-1) means there is no entry, so both the +34 and the
					// +36 writes are skipped via L24.
					if (c.V1 == c.V0) {
						c.V0 = ((uint)(c.V1) << 6);
						goto L24;
					}
					// The entry address is the index times 64 plus S6. For example, index 3 gives
					// S6+192.
					c.V0 = ((uint)(c.V1) << 6);
					c.V0 = ((uint)(c.V0) + (uint)c.S6);
					c.V1 = (uint)32;
					goto L21;
					L14: ;
					c.A0 = c.S2;
					c.A1 = (uint)4;
					c.RA = 2148584496u;
					func_8010AEA4(c, m);
					c.V0 = (uint)2148204544;
					c.V1 = m.ReadU32(c.V0 - 20056);
					c.V0 = (uint)4294967295;
					if (c.V1 == c.V0) {
						c.V0 = ((uint)(c.V1) << 6);
						goto L24;
					}
					c.V0 = ((uint)(c.V1) << 6);
					c.V0 = ((uint)(c.V0) + (uint)c.S6);
					// The value is truncated to 16 bits by the halfword store, so it reads back as
					// -35 when sign-extended. L16 and L20 likewise store -33 and -36.
					c.V1 = (uint)4294967261;
					goto L21;
					L15: ;
					c.A0 = c.S2;
					c.A1 = (uint)4;
					c.RA = 2148584540u;
					func_8010AEA4(c, m);
					c.V0 = (uint)2148204544;
					c.V1 = m.ReadU32(c.V0 - 20056);
					c.V0 = (uint)4294967295;
					if (c.V1 == c.V0) {
						c.V0 = ((uint)(c.V1) << 6);
						goto L24;
					}
					c.V0 = ((uint)(c.V1) << 6);
					c.V0 = ((uint)(c.V0) + (uint)c.S6);
					c.V1 = (uint)35;
					goto L21;
					L16: ;
					c.A0 = c.S2;
					c.A1 = (uint)4;
					c.RA = 2148584584u;
					func_8010AEA4(c, m);
					c.V0 = (uint)2148204544;
					c.V1 = m.ReadU32(c.V0 - 20056);
					c.V0 = (uint)4294967295;
					if (c.V1 == c.V0) {
						c.V0 = ((uint)(c.V1) << 6);
						goto L24;
					}
					c.V0 = ((uint)(c.V1) << 6);
					c.V0 = ((uint)(c.V0) + (uint)c.S6);
					c.V1 = (uint)4294967263;
					goto L21;
					L17: ;
					c.A0 = c.S2;
					c.A1 = (uint)4;
					c.RA = 2148584628u;
					func_8010AEA4(c, m);
					c.V0 = (uint)2148204544;
					c.V1 = m.ReadU32(c.V0 - 20056);
					c.V0 = (uint)4294967295;
					if (c.V1 == c.V0) {
						c.V0 = ((uint)(c.V1) << 6);
						goto L24;
					}
					c.V0 = ((uint)(c.V1) << 6);
					c.V0 = ((uint)(c.V0) + (uint)c.S6);
					c.V1 = (uint)30;
					goto L21;
					// L18 (code 4) and L19 (code 5) call the helper but leave +34 untouched and
					// only set +36.
					L18: ;
					c.A0 = c.S2;
					c.A1 = (uint)4;
					c.RA = 2148584672u;
					func_8010AEA4(c, m);
					c.V0 = (uint)2148204544;
					goto L23;
					L19: ;
					c.A0 = c.S2;
					c.A1 = (uint)5;
					c.RA = 2148584692u;
					func_8010AEA4(c, m);
					c.V0 = (uint)2148204544;
					goto L23;
					L20: ;
					c.A0 = c.S2;
					c.A1 = (uint)4;
					c.RA = 2148584712u;
					func_8010AEA4(c, m);
					c.V0 = (uint)2148204544;
					c.V1 = m.ReadU32(c.V0 - 20056);
					c.V0 = (uint)4294967295;
					if (c.V1 == c.V0) {
						c.V0 = ((uint)(c.V1) << 6);
						goto L24;
					}
					c.V0 = ((uint)(c.V1) << 6);
					c.V0 = ((uint)(c.V0) + (uint)c.S6);
					c.V1 = (uint)4294967260;
					L21: ;
					m.WriteU16(c.V0 + 34, (ushort)c.V1);
				}
				// L22 is reached both from its table entry and from out-of-range +48 values. It
				// makes no call and only does the +36 write.
				L22: ;
				c.V0 = (uint)2148204544;
				L23: ;
				// The -1 index check is repeated here because L18, L19 and L22 arrive without
				// having done it.
				c.V1 = m.ReadU32(c.V0 - 20056);
				c.V0 = (uint)4294967295;
				if (c.V1 == c.V0) {
					c.V0 = ((uint)(c.V1) << 6);
				}
				else {
					c.V0 = ((uint)(c.V1) << 6);
					c.V0 = ((uint)(c.V0) + (uint)c.S6);
					c.V1 = (uint)1;
					m.WriteU16(c.V0 + 36, (ushort)c.V1);
				}
				L24: ;
				c.S0 = ((uint)(c.S4) + (uint)c.S5);
			}
			// S1 keeps the value 325 so the later test can compare +52 against it again without
			// reloading the constant.
			c.S1 = m.ReadU32(c.S0 + 52);
			c.V0 = (uint)325;
			if (c.S1 != c.V0) {
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
			}
			else {
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.V1 = m.ReadU32(c.S0 + 48);
				c.V0 = (uint)16;
				// When +48 is 16, the entry index returned by func_8010AF38 in V0 is stored in a
				// global at -11916, which the 45 case below reads.
				if (c.V1 == c.V0) {
					c.A0 = c.S2;
					c.RA = 2148584820u;
					func_8010AF38(c, m);
					c.V1 = (uint)2148597760;
					m.WriteU32(c.V1 - 11916, (uint)c.V0);
				}
				c.V0 = m.ReadU32(c.S0 + 52);
				if (c.V0 != c.S1) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
				}
				else {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					c.V1 = m.ReadU32(c.S0 + 48);
					c.V0 = (uint)45;
					// When +48 is 45, the code runs 20 spawn-style calls around the entry stored
					// at -11916.
					if (c.V1 == c.V0) {
						c.S1 = (uint)0;
						do {
							c.S1 = ((uint)(c.S1) + (uint)1);
							c.RA = 2148584872u;
							func_8003246C(c, m);
							// The first random-looking value from func_8003246C is masked to 0..31
							// and offset to 10..41, then passed as A3.
							c.S0 = ((uint)(c.V0) & (uint)31);
							c.S0 = ((uint)(c.S0) + (uint)10);
							c.RA = 2148584884u;
							func_8003246C(c, m);
							c.A3 = c.S0;
							c.S0 = (uint)2148597760;
							// The second value is masked to 0..15 and offset to 10..25, then
							// passed in the stack slot at +32.
							c.V0 = ((uint)(c.V0) & (uint)15);
							c.V1 = m.ReadU32(c.S0 - 11916);
							c.V0 = ((uint)(c.V0) + (uint)10);
							c.V1 = ((uint)(c.V1) << 6);
							c.V1 = ((uint)(c.V1) + (uint)c.S6);
							// The entry's signed halfwords at +8, +10 and +12 become A0–A2. The
							// stack slots at +16 to +28 get the constants 150, 64, 120 and 1.
							c.A0 = (uint)(int)(short)m.ReadU16(c.V1 + 8);
							c.A1 = (uint)(int)(short)m.ReadU16(c.V1 + 10);
							c.A2 = (uint)(int)(short)m.ReadU16(c.V1 + 12);
							c.V1 = (uint)150;
							m.WriteU32(c.SP + 16, c.V1);
							c.V1 = (uint)64;
							m.WriteU32(c.SP + 20, c.V1);
							c.V1 = (uint)120;
							m.WriteU32(c.SP + 24, c.V1);
							c.V1 = (uint)1;
							m.WriteU32(c.SP + 28, c.V1);
							m.WriteU32(c.SP + 32, c.V0);
							c.RA = 2148584964u;
							func_80045EC0(c, m);
							c.V0 = ((uint)((int)c.S1 < 20 ? 1 : 0));
						} while (c.V0 != (uint)0);
						// S0 still holds the base constant set inside the loop, so this reads the
						// same -11916 global to pass the entry address to func_80043B50.
						c.A0 = m.ReadU32(c.S0 - 11916);
						c.A0 = ((uint)(c.A0) << 6);
						c.A0 = ((uint)(c.A0) + (uint)c.S6);
						c.RA = 2148584996u;
						func_80043B50(c, m);
						c.A0 = ((uint)(c.S4) + (uint)c.S5);
					}
				}
			}
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)329;
			if (c.V1 != c.V0) {
				c.V0 = (uint)44;
			}
			else {
				c.V0 = (uint)44;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L25;
				}
				// Pair 329/44 calls func_8010A09C with code 15.
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.A0 = c.S2;
				c.A1 = (uint)15;
				c.RA = 2148585044u;
				func_8010A09C(c, m);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L25: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)323;
			if (c.V1 != c.V0) {
				c.V0 = (uint)3;
			}
			else {
				c.V0 = (uint)3;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L26;
				}
				// Pairs 323/3, 324/3 and 338/3 each clear the global at -22124 and store the
				// record index at -19784. They store 2, 1 or 0 respectively at -19788.
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.V0 = (uint)2148204544;
				m.WriteU32(c.V0 - 22124, (uint)0);
				c.V0 = (uint)2148204544;
				c.V1 = (uint)2148204544;
				m.WriteU32(c.V0 - 19784, (uint)c.S2);
				c.V0 = (uint)2;
				m.WriteU32(c.V1 - 19788, (uint)c.V0);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L26: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)324;
			if (c.V1 != c.V0) {
				c.V0 = (uint)3;
			}
			else {
				c.V0 = (uint)3;
				c.V1 = m.ReadU32(c.A0 + 48);
				if (c.V1 != c.V0) {
					c.A0 = ((uint)(c.S4) + (uint)c.S5);
					goto L27;
				}
				c.A0 = ((uint)(c.S4) + (uint)c.S5);
				c.V0 = (uint)2148204544;
				m.WriteU32(c.V0 - 22124, (uint)0);
				c.V0 = (uint)2148204544;
				c.V1 = (uint)2148204544;
				m.WriteU32(c.V0 - 19784, (uint)c.S2);
				c.V0 = (uint)1;
				m.WriteU32(c.V1 - 19788, (uint)c.V0);
			}
			c.A0 = ((uint)(c.S4) + (uint)c.S5);
			L27: ;
			c.V1 = m.ReadU32(c.A0 + 52);
			c.V0 = (uint)338;
			if (c.V1 != c.V0) {
				c.S0 = ((uint)(c.S4) + (uint)c.S5);
			}
			else {
				c.S0 = ((uint)(c.S4) + (uint)c.S5);
				c.V1 = m.ReadU32(c.A0 + 48);
				c.V0 = (uint)3;
				if (c.V1 != c.V0) {
					c.V0 = (uint)2148204544;
				}
				else {
					c.V0 = (uint)2148204544;
					m.WriteU32(c.V0 - 22124, (uint)0);
					c.V0 = (uint)2148204544;
					m.WriteU32(c.V0 - 19784, (uint)c.S2);
					c.V0 = (uint)2148204544;
					m.WriteU32(c.V0 - 19788, (uint)0);
					c.S0 = ((uint)(c.S4) + (uint)c.S5);
				}
			}
			// For +52 equal to 271, the stages keyed by +48 being 0, 8, 31 or 43 build up one
			// entry. That entry's index is saved at -11912.
			c.V1 = m.ReadU32(c.S0 + 52);
			c.V0 = (uint)271;
			if (c.V1 == c.V0) {
				c.V0 = m.ReadU32(c.S0 + 48);
				if (c.V0 != (uint)0) {
					c.A0 = c.S2;
				}
				else {
					// At stage 0, the call to func_8010AEA4 with code 10 comes before the copy, so
					// the low half of the -20056 global is taken after the helper runs.
					c.A0 = c.S2;
					c.A1 = (uint)10;
					c.RA = 2148585272u;
					func_8010AEA4(c, m);
					c.V0 = (uint)2148204544;
					c.V1 = (uint)(ushort)m.ReadU16(c.V0 - 20056);
					c.V0 = (uint)2148597760;
					m.WriteU16(c.V0 - 11912, (ushort)c.V1);
				}
				c.V1 = m.ReadU32(c.S0 + 48);
				c.V0 = (uint)8;
				if (c.V1 != c.V0) {
					c.V0 = (uint)31;
				}
				else {
					c.V0 = (uint)31;
					c.V0 = (uint)2148597760;
					// The saved index is sign-extended before scaling by 64. At stage 8 the entry
					// gets -130 at +34, 0 at +36, and an address at +56.
					c.V1 = (uint)(int)(short)m.ReadU16(c.V0 - 11912);
					c.V0 = (uint)4294967166;
					c.V1 = ((uint)(c.V1) << 6);
					c.V1 = ((uint)(c.V1) + (uint)c.S6);
					m.WriteU16(c.V1 + 34, (ushort)c.V0);
					c.V0 = (uint)2148597760;
					c.V0 = ((uint)(c.V0) - (uint)22176);
					m.WriteU16(c.V1 + 36, (ushort)0);
					m.WriteU32(c.V1 + 56, c.V0);
					c.V1 = m.ReadU32(c.S0 + 48);
					c.V0 = (uint)31;
				}
				if (c.V1 != c.V0) {
					c.V0 = (uint)2148597760;
				}
				else {
					// At stage 31 the same entry gets 800 at +14, 0 at +18, and a different
					// address at +56.
					c.V0 = (uint)2148597760;
					c.V1 = (uint)(int)(short)m.ReadU16(c.V0 - 11912);
					c.V0 = (uint)800;
					c.V1 = ((uint)(c.V1) << 6);
					c.V1 = ((uint)(c.V1) + (uint)c.S6);
					m.WriteU16(c.V1 + 14, (ushort)c.V0);
					c.V0 = (uint)2148597760;
					c.V0 = ((uint)(c.V0) - (uint)22536);
					m.WriteU16(c.V1 + 18, (ushort)0);
					m.WriteU32(c.V1 + 56, c.V0);
				}
				c.V1 = m.ReadU32(c.S0 + 48);
				c.V0 = (uint)43;
				if (c.V1 == c.V0) {
					c.V0 = (uint)m.ReadU16(c.S0 + 16);
					// Keeps the low 12 bits of the halfword at +16 and subtracts 2048. For
					// example, 3000 gives 952, which is positive, so +32 becomes 100. A value of
					// 2048 gives 0, so +32 becomes -100.
					c.V0 = ((uint)(c.V0) & (uint)4095);
					c.V0 = ((uint)(c.V0) - (uint)2048);
					if ((int)c.V0 <= 0) {
						c.V0 = (uint)2148597760;
					}
					else {
						c.V0 = (uint)2148597760;
						c.V0 = (uint)(int)(short)m.ReadU16(c.V0 - 11912);
						c.V1 = (uint)100;
						goto L28;
					}
					c.V0 = (uint)(int)(short)m.ReadU16(c.V0 - 11912);
					c.V1 = (uint)4294967196;
					L28: ;
					c.V0 = ((uint)(c.V0) << 6);
					c.V0 = ((uint)(c.V0) + (uint)c.S6);
					m.WriteU16(c.V0 + 32, (ushort)c.V1);
					c.V0 = (uint)2148597760;
					c.V1 = (uint)(int)(short)m.ReadU16(c.V0 - 11912);
					c.V0 = (uint)4294967211;
					c.V1 = ((uint)(c.V1) << 6);
					c.V1 = ((uint)(c.V1) + (uint)c.S6);
					// Stage 43 also sets +34 to -85 and stores a third address at +56.
					m.WriteU16(c.V1 + 34, (ushort)c.V0);
					c.V0 = (uint)2148597760;
					c.V0 = ((uint)(c.V0) - (uint)21764);
					m.WriteU32(c.V1 + 56, c.V0);
				}
			}
			c.S0 = ((uint)(c.S4) + (uint)c.S5);
			c.V1 = m.ReadU32(c.S0 + 52);
			c.V0 = (uint)1320;
			if (c.V1 != c.V0) {
				c.V0 = (uint)5;
			}
			else {
				c.V0 = (uint)5;
				c.V1 = m.ReadU32(c.S0 + 48);
				if (c.V1 != c.V0) {
					c.V0 = (uint)25;
				}
				else {
					c.V0 = (uint)25;
					// Pair 1320/5 calls func_8010BEC8 with the arguments (index, 0, 320), and pair
					// 1320/25 calls it with (index, 1, 300).
					c.A0 = c.S2;
					c.A1 = (uint)0;
					c.A2 = (uint)320;
					c.RA = 2148585556u;
					func_8010BEC8(c, m);
					c.V1 = m.ReadU32(c.S0 + 48);
					c.V0 = (uint)25;
				}
				if (c.V1 != c.V0) {
					c.A0 = c.S2;
				}
				else {
					c.A0 = c.S2;
					c.A1 = (uint)1;
					c.A2 = (uint)300;
					c.RA = 2148585584u;
					func_8010BEC8(c, m);
				}
			}
		}
		L29: ;
		// Advances to the next record. Once S2 reaches 2, the loop breaks before S7 is moved for a
		// third pass.
		c.S4 = ((uint)(c.S4) + (uint)1620);
		c.S2 = ((uint)(c.S2) + (uint)1);
		c.V0 = ((uint)((int)c.S2 < 2 ? 1 : 0));
		if (c.V0 == (uint)0) {
			break;
		}
		c.S7 = ((uint)(c.S7) + (uint)80);
	}
	c.S7 = ((uint)(c.S7) + (uint)80);
	// Restores every register saved in the frame, then releases the 80 bytes.
	c.RA = m.ReadU32(c.SP + 72);
	c.S7 = m.ReadU32(c.SP + 68);
	c.S6 = m.ReadU32(c.SP + 64);
	c.S5 = m.ReadU32(c.SP + 60);
	c.S4 = m.ReadU32(c.SP + 56);
	c.S3 = m.ReadU32(c.SP + 52);
	c.S2 = m.ReadU32(c.SP + 48);
	c.S1 = m.ReadU32(c.SP + 44);
	c.S0 = m.ReadU32(c.SP + 40);
	c.SP = ((uint)(c.SP) + (uint)80);
		}
	}
}
