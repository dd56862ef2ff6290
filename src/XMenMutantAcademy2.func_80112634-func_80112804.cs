/*
 * Both routines take a slot index in A0 and work on a 1620-byte record at (index+1)*1620 past a
 * fixed base, together with an 80-byte entry of a second table. Each does something only when the
 * record's word at +52 holds a given code and its word at +48 falls in a window. func_80112634
 * calls func_8007FB10 to fill a stack buffer at SP+24. It then passes the buffer's halfwords at
 * offsets 8 and 12, with masked func_8003246C results, to func_8004431C, ten times per batch and
 * in two batches. func_80112804 fills the buffer once, then makes one func_8005E164 call for each
 * matching code, with an offset and sign taken from the record's halfword at +16. Both keep a
 * 112-byte frame with RA and S0–S3 saved on entry and restored before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_80112634(CpuContext c, IMemory m) {
		CallRing.Enter(2148607540);
		// Opens a 112-byte frame. Saved registers sit at SP+88..104, outgoing stack arguments at
		// SP+16 and SP+20, and the buffer filled by func_8007FB10 starts at SP+24.
		c.SP = c.SP - 112;
		m.WriteU32(c.SP + 100, c.S3);
		c.S3 = c.A0;
		c.V0 = 2148204544;
		c.A1 = c.V0 - 11472;
		// This shift-and-subtract run computes (S3+1)*1620: 8x-x=7x, 4*7x-x=27x, 16*27x-27x=405x,
		// then times 4. For S3=2 the record lies 4860 bytes past A1.
		c.V1 = c.S3 + 1;
		c.V0 = c.V1 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.V1;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = c.V1 + c.A1;
		m.WriteU32(c.SP + 104, c.RA);
		m.WriteU32(c.SP + 96, c.S2);
		m.WriteU32(c.SP + 92, c.S1);
		m.WriteU32(c.SP + 88, c.S0);
		// The record's +52 word must be 478 and its +48 word exactly 12. Otherwise no call is made
		// and the function only restores registers.
		c.V1 = m.ReadU32(c.A0 + 52);
		c.V0 = 478;
		if (c.V1 != c.V0) {
			c.V0 = 12;
		} else {
			c.V0 = 12;
			c.V1 = m.ReadU32(c.A0 + 48);
			if (c.V1 != c.V0) {
				c.V0 = c.S3 << 3;
			} else {
				// S3*1620 added to A1+1620 lands on the same record tested above.
				c.V0 = c.S3 << 3;
				c.V0 = c.V0 - c.S3;
				c.V0 = c.V0 << 2;
				c.V0 = c.V0 - c.S3;
				c.A0 = c.V0 << 4;
				c.A0 = c.A0 - c.V0;
				c.A0 = c.A0 << 2;
				c.V0 = c.A1 + 1620;
				c.A0 = c.A0 + c.V0;
				c.A1 = c.SP + 24;
				c.A3 = 0;
				c.V1 = 2148335616;
				c.V1 = c.V1 + 25072;
				// S3*5*16 = S3*80 indexes the second table, and that entry's +12 word goes to
				// func_8007FB10 in A2.
				c.V0 = c.S3 << 2;
				c.V0 = c.V0 + c.S3;
				c.V0 = c.V0 << 4;
				c.V0 = c.V0 + c.V1;
				c.A2 = m.ReadU32(c.V0 + 12);
				// S2 counts passes. It is callee-saved, so the count survives the calls in the
				// loop.
				c.S2 = c.A3;
				m.WriteU32(c.SP + 16, 0u);
				m.WriteU32(c.SP + 20, 0u);
				c.RA = 2148607728;
				// Fills the buffer at SP+24. The loop then reads signed halfwords at its offsets 8
				// and 12 (SP+32, SP+36).
				func_8007FB10(c, m);
				while (true) {
					c.S2 = c.S2 + 1;
					c.RA = 2148607736;
					func_8003246C(c, m);
					// The three results are masked into ranges: S0 in -64..63, S1 in -7..0 and the
					// last in -64..63. They reach func_8004431C as A3 and the two stack arguments.
					c.S0 = c.V0 & 127;
					c.S0 = c.S0 - 64;
					c.RA = 2148607748;
					func_8003246C(c, m);
					c.S1 = c.V0 & 7;
					c.S1 = 0 - c.S1;
					c.RA = 2148607760;
					func_8003246C(c, m);
					c.A1 = 0;
					c.A3 = c.S0;
					c.V0 = c.V0 & 127;
					c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
					c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
					c.V0 = c.V0 - 64;
					m.WriteU32(c.SP + 16, c.S1);
					m.WriteU32(c.SP + 20, c.V0);
					c.RA = 2148607796;
					func_8004431C(c, m);
					// The signed test after the increment allows exactly ten passes, S2 = 1..10.
					c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
					if (c.V0 == 0) {
						break;
					}
					c.V0 = c.S3 << 3;
				}
				// The second batch points at the same record again, using base-9852 which equals
				// base-11472+1620, and passes table field +24.
				c.V0 = c.S3 << 3;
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
				c.A2 = m.ReadU32(c.V0 + 24);
				c.S2 = c.A3;
				m.WriteU32(c.SP + 16, 0u);
				m.WriteU32(c.SP + 20, 0u);
				c.RA = 2148607896;
				func_8007FB10(c, m);
				// Same body as the first loop. The do-while form also makes exactly ten
				// func_8004431C calls.
				do {
					c.S2 = c.S2 + 1;
					c.RA = 2148607904;
					func_8003246C(c, m);
					c.S0 = c.V0 & 127;
					c.S0 = c.S0 - 64;
					c.RA = 2148607916;
					func_8003246C(c, m);
					c.S1 = c.V0 & 7;
					c.S1 = 0 - c.S1;
					c.RA = 2148607928;
					func_8003246C(c, m);
					c.A1 = 0;
					c.A3 = c.S0;
					c.V0 = c.V0 & 127;
					c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
					c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
					c.V0 = c.V0 - 64;
					m.WriteU32(c.SP + 16, c.S1);
					m.WriteU32(c.SP + 20, c.V0);
					c.RA = 2148607964;
					func_8004431C(c, m);
					c.V0 = (uint)((int)c.S2 < 10 ? 1 : 0);
				} while (c.V0 != 0);
			}
		}
		// Both the early exit and the full path restore the caller's registers here and release
		// the frame.
		c.RA = m.ReadU32(c.SP + 104);
		c.S3 = m.ReadU32(c.SP + 100);
		c.S2 = m.ReadU32(c.SP + 96);
		c.S1 = m.ReadU32(c.SP + 92);
		c.S0 = m.ReadU32(c.SP + 88);
		c.SP = c.SP + 112;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_80112804(CpuContext c, IMemory m) {
		CallRing.Enter(2148608004);
		c.SP = c.SP - 112;
		m.WriteU32(c.SP + 100, c.S3);
		c.S3 = c.A0;
		c.A0 = 2148204544;
		c.A0 = c.A0 - 11472;
		// Computes the same (S3+1)*1620 record address as func_80112634, this time in V0.
		c.V0 = c.S3 + 1;
		c.V1 = c.V0 << 3;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.V1 = c.V1 - c.V0;
		c.V0 = c.V1 << 4;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 + c.A0;
		m.WriteU32(c.SP + 104, c.RA);
		m.WriteU32(c.SP + 96, c.S2);
		m.WriteU32(c.SP + 92, c.S1);
		m.WriteU32(c.SP + 88, c.S0);
		// The low 12 bits of the halfword at +16, minus 2048, choose the sign. 3000 gives 952, so
		// S1=100 and S2=1. 1000 gives -1048, so S1=-100 and S2=-1. At exactly 2048 neither branch
		// runs, and S1 and S2 keep their incoming values.
		c.V0 = (uint)m.ReadU16(c.V0 + 16);
		c.V0 = c.V0 & 4095;
		c.V0 = c.V0 - 2048;
		if ((int)c.V0 > 0) {
			c.S1 = 100;
			c.S2 = 1;
		} else if ((int)c.V0 < 0) {
			c.S1 = 4294967196;
			c.S2 = uint.MaxValue;
		}
		c.V0 = c.S3 << 3;
		c.V0 = c.V0 - c.S3;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.S3;
		c.A0 = c.V0 << 4;
		c.A0 = c.A0 - c.V0;
		c.A0 = c.A0 << 2;
		// S0 = base+1620, so S3*1620+S0 reaches the same record. S0 outlives the call and is then
		// lowered by 1620 to act as the record base.
		c.S0 = 2148204544;
		c.S0 = c.S0 - 9852;
		c.A0 = c.A0 + c.S0;
		c.A1 = c.SP + 24;
		c.V1 = 2148335616;
		c.V1 = c.V1 + 25072;
		c.V0 = c.S3 << 2;
		c.V0 = c.V0 + c.S3;
		c.V0 = c.V0 << 4;
		c.V0 = c.V0 + c.V1;
		m.WriteU32(c.SP + 16, 0u);
		m.WriteU32(c.SP + 20, 0u);
		// Field +28 of the 80-byte table entry is passed to func_8007FB10, which fills the buffer
		// at SP+24.
		c.A2 = m.ReadU32(c.V0 + 28);
		c.A3 = 0;
		c.RA = 2148608216;
		func_8007FB10(c, m);
		c.S0 = c.S0 - 1620;
		c.V1 = c.S3 + 1;
		c.V0 = c.V1 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.V1;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = c.V1 + c.S0;
		// Each block below rereads the record's +52 word and acts only on its own code. Unsigned
		// subtract-and-compare tests a range, here +48 in 2..10.
		c.V1 = m.ReadU32(c.A0 + 52);
		c.V0 = 458;
		if (c.V1 == c.V0) {
			c.V0 = m.ReadU32(c.A0 + 48);
			c.V0 = c.V0 - 2;
			c.V0 = (uint)(c.V0 < 9 ? 1 : 0);
			if (c.V0 != 0) {
				c.A0 = 2148204544;
				c.RA = 2148608304;
				func_8003246C(c, m);
				// A1 is -50 and A3 is the ±1 sign. A0 is the halfword at SP+32 shifted by S1
				// (±100). A2 is the halfword at SP+36 plus (r & 63) - 32, an offset in -32..31.
				c.A1 = 4294967246;
				c.A3 = c.S2;
				c.V0 = c.V0 & 63;
				c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
				c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
				c.A0 = c.A0 + c.S1;
				c.A2 = c.A2 + c.V0;
				c.A2 = c.A2 - 32;
				c.RA = 2148608340;
				func_8005E164(c, m);
			}
		}
		c.A0 = 2148204544;
		c.A0 = c.A0 - 11472;
		c.V1 = c.S3 + 1;
		c.V0 = c.V1 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.V1;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = c.V1 + c.A0;
		c.V1 = m.ReadU32(c.A0 + 52);
		c.V0 = 513;
		// Code 513 accepts +48 in 2..11.
		if (c.V1 == c.V0) {
			c.V0 = m.ReadU32(c.A0 + 48);
			c.V0 = c.V0 - 2;
			c.V0 = (uint)(c.V0 < 10 ? 1 : 0);
			if (c.V0 != 0) {
				c.A0 = 2148204544;
				c.RA = 2148608432;
				func_8003246C(c, m);
				c.A1 = 4294967246;
				c.A3 = c.S2;
				c.V0 = c.V0 & 63;
				c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
				c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
				c.A0 = c.A0 + c.S1;
				c.A2 = c.A2 + c.V0;
				c.A2 = c.A2 - 32;
				c.RA = 2148608468;
				func_8005E164(c, m);
			}
		}
		c.A0 = 2148204544;
		c.A0 = c.A0 - 11472;
		c.V1 = c.S3 + 1;
		c.V0 = c.V1 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.V1;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = c.V1 + c.A0;
		c.V1 = m.ReadU32(c.A0 + 52);
		c.V0 = 514;
		// Code 514 accepts +48 in 3..13.
		if (c.V1 == c.V0) {
			c.V0 = m.ReadU32(c.A0 + 48);
			c.V0 = c.V0 - 3;
			c.V0 = (uint)(c.V0 < 11 ? 1 : 0);
			if (c.V0 != 0) {
				c.A0 = 2148204544;
				c.RA = 2148608560;
				func_8003246C(c, m);
				c.A1 = 4294967246;
				c.A3 = c.S2;
				c.V0 = c.V0 & 63;
				c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
				c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
				c.A0 = c.A0 + c.S1;
				c.A2 = c.A2 + c.V0;
				c.A2 = c.A2 - 32;
				c.RA = 2148608596;
				func_8005E164(c, m);
			}
		}
		c.A0 = 2148204544;
		c.A0 = c.A0 - 11472;
		c.V1 = c.S3 + 1;
		c.V0 = c.V1 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.V1;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = c.V1 + c.A0;
		c.V1 = m.ReadU32(c.A0 + 52);
		c.V0 = 515;
		// Code 515 accepts +48 in 3..18.
		if (c.V1 == c.V0) {
			c.V0 = m.ReadU32(c.A0 + 48);
			c.V0 = c.V0 - 3;
			c.V0 = (uint)(c.V0 < 16 ? 1 : 0);
			if (c.V0 != 0) {
				c.A0 = 2148204544;
				c.RA = 2148608688;
				func_8003246C(c, m);
				c.A1 = 4294967246;
				c.A3 = c.S2;
				c.V0 = c.V0 & 63;
				c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
				c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
				c.A0 = c.A0 + c.S1;
				c.A2 = c.A2 + c.V0;
				c.A2 = c.A2 - 32;
				c.RA = 2148608724;
				func_8005E164(c, m);
			}
		}
		c.A0 = 2148204544;
		c.A0 = c.A0 - 11472;
		c.V1 = c.S3 + 1;
		c.V0 = c.V1 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.V1;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = c.V1 + c.A0;
		c.V1 = m.ReadU32(c.A0 + 52);
		c.V0 = 510;
		// Code 510 accepts two windows, 2..7 and 13..15. Below 8, S1 is negated; otherwise it is
		// doubled. With S1=100, a +48 value of 4 gives -100 and 14 gives 200.
		if (c.V1 == c.V0) {
			c.V1 = m.ReadU32(c.A0 + 48);
			c.V0 = c.V1 - 2;
			c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
			if (c.V0 == 0) {
				c.V0 = c.V1 - 13;
				c.V0 = (uint)(c.V0 < 3 ? 1 : 0);
			}
			bool inFrames = c.V0 != 0;
			// This signed test on the raw +48 word shows which window matched. It is taken before
			// the branch so both paths can use it.
			c.V0 = (uint)((int)c.V1 < 8 ? 1 : 0);
			if (inFrames) {
				if (c.V0 != 0) {
					c.S1 = 0 - c.S1;
				} else {
					// S1 is changed in place, so any later block that also matches works with the
					// altered value.
					c.S1 = c.S1 << 1;
				}
				c.RA = 2148608852;
				func_8003246C(c, m);
				c.A1 = 4294967246;
				c.A3 = c.S2;
				c.V0 = c.V0 & 63;
				c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
				c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
				c.A0 = c.A0 + c.S1;
				c.A2 = c.A2 + c.V0;
				c.A2 = c.A2 - 32;
				c.RA = 2148608888;
				func_8005E164(c, m);
			}
		}
		c.A0 = 2148204544;
		c.A0 = c.A0 - 11472;
		c.V1 = c.S3 + 1;
		c.V0 = c.V1 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.V1;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = c.V1 + c.A0;
		c.V1 = m.ReadU32(c.A0 + 52);
		c.V0 = 511;
		// Code 511 accepts 3..8 and 17..20. It negates S1 only in the first window; the second
		// keeps the sign.
		if (c.V1 == c.V0) {
			c.V1 = m.ReadU32(c.A0 + 48);
			c.V0 = c.V1 - 3;
			c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
			if (c.V0 == 0) {
				c.V0 = c.V1 - 17;
				c.V0 = (uint)(c.V0 < 4 ? 1 : 0);
			}
			bool inFrames = c.V0 != 0;
			c.V0 = (uint)((int)c.V1 < 9 ? 1 : 0);
			if (inFrames) {
				if (c.V0 != 0) {
					c.S1 = 0 - c.S1;
				}
				c.RA = 2148609008;
				func_8003246C(c, m);
				c.A1 = 4294967246;
				c.A3 = c.S2;
				c.V0 = c.V0 & 63;
				c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
				c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
				c.A0 = c.A0 + c.S1;
				c.A2 = c.A2 + c.V0;
				c.A2 = c.A2 - 32;
				c.RA = 2148609044;
				func_8005E164(c, m);
			}
		}
		c.A0 = 2148204544;
		c.A0 = c.A0 - 11472;
		c.V1 = c.S3 + 1;
		c.V0 = c.V1 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.V1;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = c.V1 + c.A0;
		c.V1 = m.ReadU32(c.A0 + 52);
		c.V0 = 512;
		// Code 512 accepts 2..6 and 21..24, negating S1 below 7.
		if (c.V1 == c.V0) {
			c.V1 = m.ReadU32(c.A0 + 48);
			c.V0 = c.V1 - 2;
			c.V0 = (uint)(c.V0 < 5 ? 1 : 0);
			if (c.V0 == 0) {
				c.V0 = c.V1 - 21;
				c.V0 = (uint)(c.V0 < 4 ? 1 : 0);
			}
			bool inFrames = c.V0 != 0;
			c.V0 = (uint)((int)c.V1 < 7 ? 1 : 0);
			if (inFrames) {
				if (c.V0 != 0) {
					c.S1 = 0 - c.S1;
				}
				c.RA = 2148609164;
				func_8003246C(c, m);
				c.A1 = 4294967246;
				c.A3 = c.S2;
				c.V0 = c.V0 & 63;
				c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
				c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
				c.A0 = c.A0 + c.S1;
				c.A2 = c.A2 + c.V0;
				c.A2 = c.A2 - 32;
				c.RA = 2148609200;
				func_8005E164(c, m);
			}
		}
		c.A0 = 2148204544;
		c.A0 = c.A0 - 11472;
		c.V1 = c.S3 + 1;
		c.V0 = c.V1 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.V1;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = c.V1 + c.A0;
		c.V1 = m.ReadU32(c.A0 + 52);
		c.V0 = 1316;
		// Code 1316 uses the same windows and sign rule as code 511.
		if (c.V1 == c.V0) {
			c.V1 = m.ReadU32(c.A0 + 48);
			c.V0 = c.V1 - 3;
			c.V0 = (uint)(c.V0 < 6 ? 1 : 0);
			if (c.V0 == 0) {
				c.V0 = c.V1 - 17;
				c.V0 = (uint)(c.V0 < 4 ? 1 : 0);
			}
			bool inFrames = c.V0 != 0;
			c.V0 = (uint)((int)c.V1 < 9 ? 1 : 0);
			if (inFrames) {
				if (c.V0 != 0) {
					c.S1 = 0 - c.S1;
				}
				c.RA = 2148609320;
				func_8003246C(c, m);
				c.A1 = 4294967246;
				c.A3 = c.S2;
				c.V0 = c.V0 & 63;
				c.A0 = (uint)(short)m.ReadU16(c.SP + 32);
				c.A2 = (uint)(short)m.ReadU16(c.SP + 36);
				c.A0 = c.A0 + c.S1;
				c.A2 = c.A2 + c.V0;
				c.A2 = c.A2 - 32;
				c.RA = 2148609356;
				func_8005E164(c, m);
			}
		}
		// Restores RA and S0–S3 from the frame and releases the 112 bytes.
		c.RA = m.ReadU32(c.SP + 104);
		c.S3 = m.ReadU32(c.SP + 100);
		c.S2 = m.ReadU32(c.SP + 96);
		c.S1 = m.ReadU32(c.SP + 92);
		c.S0 = m.ReadU32(c.SP + 88);
		c.SP = c.SP + 112;
	}

}
