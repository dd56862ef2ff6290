/*
 * Runs a multi-stage sequence on a structure whose address arrives in A0, and sets up and updates
 * a set of 64-byte slots. All work is done by reading and writing memory through IMemory, with
 * arguments passed in A0–A3 and in stack words from SP+0x10. ptr_8010AFC8 keeps a state in the
 * halfword at +0x5E8 and moves it from 0 to 1 to 2 once the halfword at +0x5EE passes the limit at
 * +0x5E6, resetting +0x5EE at each step. func_8010B6C4 fills up to 25 slots and stores
 * ptr_8010B7F8's address at slot +0x38; ptr_8010B7F8 later takes such a slot and calls
 * func_8010B5B4 in mode 0. func_8010B5B4 and state 0 of ptr_8010AFC8 both index a 1620-byte-stride
 * table at 0x800AD984 before calling func_8007FB10. Each method saves RA and the S registers it
 * uses in a stack frame and restores them before returning.
 */
namespace Recompiled;

using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

public static partial class XMenMutantAcademy2 {
	/// <summary>
	/// Each call first does the work for the current state, then checks whether to move to the next
	/// state. With a state value other than 0, 1 or 2, only the +0x0 and +0x5ED writes and the
	/// zero-+0x5EE call below run.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_8010AFC8(CpuContext c, IMemory m) {
	CallRing.Enter(0x8010AFC8u);
	c.SP = c.SP - 0x38;
	m.WriteU32(c.SP + 0x28, c.S2);
	// S2 holds the structure pointer for the whole method. A0 still equals it at the first call,
	// which is why func_800566F8 receives the structure even though A0 is not reloaded.
	c.S2 = c.A0;
	m.WriteU32(c.SP + 0x30, c.RA);
	m.WriteU32(c.SP + 0x2C, c.S3);
	m.WriteU32(c.SP + 0x24, c.S1);
	m.WriteU32(c.SP + 0x20, c.S0);
	c.V1 = (uint)m.ReadU16(c.S2 + 0x5EE);
	c.V0 = unchecked((uint)(int)-0x1);
	// +0x0 is set to 0xFFFF on every call, before any state work.
	m.WriteU16(c.S2 + 0x0, (ushort)c.V0);
	c.V0 = unchecked((uint)(int)0x1);
	// Both arms store 1 at +0x5ED. Only when +0x5EE is zero is func_800566F8 also called, with the
	// structure in A0 and 0 in A1.
	if (c.V1 != 0) {
		m.WriteU8(c.S2 + 0x5ED, (byte)c.V0);
	} else {
		m.WriteU8(c.S2 + 0x5ED, (byte)c.V0);
		c.A1 = ((uint)c.ZERO + (uint)c.ZERO);
		c.RA = 0x8010B004u;
		func_800566F8(c, m);
	}
	// The state is read as a signed halfword: 0 takes the last arm, 1 the middle one and 2 the
	// first; other values fall through.
	c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x5E8);
	if (c.V1 != 0) {
		c.S0 = unchecked((uint)(int)0x80110000);
		c.A0 = unchecked((uint)(int)0x1);
		if (c.V1 != c.A0) {
			c.V0 = unchecked((uint)(int)0x2);
			if (c.V1 == c.V0) {
				// State 2, only while the byte flag at +0x4E9 is clear. If bit 1 of +0x5EE is set
				// and +0x5EE is 14 or more, the flag becomes 1 and this block stops running. If
				// bit 1 is clear, byte +0x4C1 is incremented with no cap. Example: 14 sets the
				// flag, while 12 increments +0x4C1.
				c.V0 = (uint)m.ReadU8(c.S2 + 0x4E9);
				if (c.V0 == 0) {
					c.V1 = (uint)m.ReadU16(c.S2 + 0x5EE);
					c.V0 = c.V1 & 0x2;
					if (c.V0 != 0) {
						c.V0 = c.V1 & 0xFFFF;
						c.V0 = (uint)(c.V0 < 0xE ? 1 : 0);
						if (c.V0 == 0) {
							m.WriteU8(c.S2 + 0x4E9, (byte)c.A0);
						}
					} else {
						c.V0 = c.V1 & 0xFFFF;
						c.V0 = (uint)m.ReadU8(c.S2 + 0x4C1);
						c.V0 = c.V0 + 0x1;
						m.WriteU8(c.S2 + 0x4C1, (byte)c.V0);
					}
				}
				// Subtracting 2 and then testing unsigned < 2 selects only the values 2 and 3.
				// Values 0 and 1 wrap to large unsigned numbers and fail the test.
				c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
				c.V0 = c.V0 - 0x2;
				c.V0 = (uint)(c.V0 < 0x2 ? 1 : 0);
				if (c.V0 != 0) {
					c.A0 = unchecked((uint)(int)-0x33);
					c.RA = 0x8010B248u;
					func_8010CECC(c, m);
				}
				// At exactly 3, func_8010CECC runs first and then func_8010CEE8.
				c.V1 = (uint)m.ReadU16(c.S2 + 0x5EE);
				c.V0 = unchecked((uint)(int)0x3);
				if (c.V1 == c.V0) {
					c.RA = 0x8010B260u;
					func_8010CEE8(c, m);
				}
				// From +0x5EE = 11 on, +0x502 drops by 25 and +0x53A by 30 on each call; before
				// that they drop by 10 and 15.
				c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
				c.V0 = (uint)(c.V0 < 0xB ? 1 : 0);
				if (c.V0 == 0) {
					c.V0 = (uint)m.ReadU16(c.S2 + 0x502);
					c.V1 = (uint)m.ReadU16(c.S2 + 0x53A);
					c.V0 = c.V0 - 0x19;
					c.V1 = c.V1 - 0x1E;
				} else {
					c.V0 = (uint)m.ReadU16(c.S2 + 0x502);
					c.V1 = (uint)m.ReadU16(c.S2 + 0x53A);
					c.V0 = c.V0 - 0xA;
					c.V1 = c.V1 - 0xF;
				}
				m.WriteU16(c.S2 + 0x502, (ushort)c.V0);
				m.WriteU16(c.S2 + 0x53A, (ushort)c.V1);
				// Each call adds 750 to +0x50C, +0x50E and +0x510 and 1150 to +0x544, +0x546 and
				// +0x548, wrapping at 16 bits. These are the fields set to 0x800 and 0x1800 when
				// state 2 is entered.
				c.V0 = (uint)m.ReadU16(c.S2 + 0x50C);
				c.V1 = (uint)m.ReadU16(c.S2 + 0x510);
				c.V0 = c.V0 + 0x2EE;
				m.WriteU16(c.S2 + 0x50C, (ushort)c.V0);
				c.V0 = (uint)m.ReadU16(c.S2 + 0x50E);
				c.V1 = c.V1 + 0x2EE;
				m.WriteU16(c.S2 + 0x510, (ushort)c.V1);
				c.V1 = (uint)m.ReadU16(c.S2 + 0x546);
				c.V0 = c.V0 + 0x2EE;
				m.WriteU16(c.S2 + 0x50E, (ushort)c.V0);
				c.V0 = (uint)m.ReadU16(c.S2 + 0x544);
				c.V1 = c.V1 + 0x47E;
				m.WriteU16(c.S2 + 0x546, (ushort)c.V1);
				c.V1 = (uint)m.ReadU16(c.S2 + 0x5EE);
				c.V0 = c.V0 + 0x47E;
				m.WriteU16(c.S2 + 0x544, (ushort)c.V0);
				c.V0 = (uint)m.ReadU16(c.S2 + 0x548);
				c.V1 = (uint)(c.V1 < 0xE ? 1 : 0);
				c.V0 = c.V0 + 0x47E;
				// +0x548 is written in both arms; the six decay steps run only once +0x5EE reaches
				// 14.
				if (c.V1 != 0) {
					m.WriteU16(c.S2 + 0x548, (ushort)c.V0);
				} else {
					m.WriteU16(c.S2 + 0x548, (ushort)c.V0);
					c.V1 = (uint)m.ReadU16(c.S2 + 0x51A);
					c.A0 = (uint)m.ReadU16(c.S2 + 0x51C);
					c.A1 = (uint)m.ReadU16(c.S2 + 0x554);
					// Shifting left 16 and then arithmetic right 18 gives the signed halfword
					// divided by 4, rounded down, so each field loses a quarter per call. Example:
					// 255 becomes 192, then 144; -5 becomes -3. This applies to +0x51A/C/E and
					// +0x552/4/6, which are set to 0xFF on entering state 2.
					c.V0 = c.V1 << 16;
					c.V0 = (uint)((int)c.V0 >> 18);
					c.V1 = c.V1 - c.V0;
					c.V0 = c.A0 << 16;
					c.V0 = (uint)((int)c.V0 >> 18);
					m.WriteU16(c.S2 + 0x51A, (ushort)c.V1);
					c.V1 = (uint)m.ReadU16(c.S2 + 0x51E);
					c.A0 = c.A0 - c.V0;
					m.WriteU16(c.S2 + 0x51C, (ushort)c.A0);
					c.A0 = (uint)m.ReadU16(c.S2 + 0x552);
					c.V0 = c.V1 << 16;
					c.V0 = (uint)((int)c.V0 >> 18);
					c.V1 = c.V1 - c.V0;
					c.V0 = c.A0 << 16;
					c.V0 = (uint)((int)c.V0 >> 18);
					c.A0 = c.A0 - c.V0;
					c.V0 = c.A1 << 16;
					c.V0 = (uint)((int)c.V0 >> 18);
					m.WriteU16(c.S2 + 0x51E, (ushort)c.V1);
					c.V1 = (uint)m.ReadU16(c.S2 + 0x556);
					c.A1 = c.A1 - c.V0;
					m.WriteU16(c.S2 + 0x552, (ushort)c.A0);
					m.WriteU16(c.S2 + 0x554, (ushort)c.A1);
					c.V0 = c.V1 << 16;
					c.V0 = (uint)((int)c.V0 >> 18);
					c.V1 = c.V1 - c.V0;
					m.WriteU16(c.S2 + 0x556, (ushort)c.V1);
				}
				// S0 is the block at 0x8010DC40, whose signed halfwords at +8, +0xA and +0xC
				// become A1–A3 for both calls.
				c.S0 = unchecked((uint)(int)0x80110000);
				c.S0 = c.S0 - 0x23C0;
				c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x51A);
				c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x8);
				m.WriteU32(c.SP + 0x10, c.V0);
				c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x51C);
				c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xA);
				m.WriteU32(c.SP + 0x14, c.V0);
				c.A3 = (uint)(short)m.ReadU16(c.S0 + 0xC);
				c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x51E);
				c.A0 = ((uint)c.ZERO + (uint)c.ZERO);
				m.WriteU32(c.SP + 0x18, c.V0);
				c.RA = 0x8010B3A0u;
				// The first call passes A0 = 0, with +0x51A, +0x51C and +0x51E on the stack at
				// SP+0x10 to SP+0x18.
				func_8005D6FC(c, m);
				c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x51A);
				c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x8);
				m.WriteU32(c.SP + 0x10, c.V0);
				c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x51C);
				c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xA);
				m.WriteU32(c.SP + 0x14, c.V0);
				c.A3 = (uint)(short)m.ReadU16(c.S0 + 0xC);
				c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x51E);
				// The second call passes A0 = 1, with the same three fields re-read after the
				// first call.
				c.A0 = unchecked((uint)(int)0x1);
				m.WriteU32(c.SP + 0x18, c.V0);
				c.RA = 0x8010B3CCu;
				func_8005D6FC(c, m);
			}
		} else {
			c.V0 = unchecked((uint)(int)0x2);
			// State 1: when bit 1 of +0x5EE is clear, byte +0x4C1 is incremented only while below
			// 12, so it stops at 12; A0 still holds 1 from the state test. Example: 11 becomes 12,
			// and 12 stays 12.
			c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
			c.V0 = c.V0 & 0x2;
			if (c.V0 == 0) {
				c.V1 = (uint)m.ReadU8(c.S2 + 0x4C1);
				c.V0 = (uint)(c.V1 < 0xC ? 1 : 0);
				if (c.V0 == 0) {
					c.V0 = c.V1 + c.A0;
				} else {
					c.V0 = c.V1 + c.A0;
					m.WriteU8(c.S2 + 0x4C1, (byte)c.V0);
				}
			}
			// func_8010CEA0 runs, with A0 = 2 and A1 = 0xFF, only when +0x5EE equals 6.
			c.V1 = (uint)m.ReadU16(c.S2 + 0x5EE);
			c.V0 = unchecked((uint)(int)0x6);
			if (c.V1 != c.V0) {
				c.A0 = unchecked((uint)(int)0x2);
			} else {
				c.A0 = unchecked((uint)(int)0x2);
				c.A1 = unchecked((uint)(int)0xFF);
				c.RA = 0x8010B1B0u;
				func_8010CEA0(c, m);
			}
			// The same wrap test as in state 2 means only the values 7 and 8 call func_8010CECC
			// with -51.
			c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
			c.V0 = c.V0 - 0x7;
			c.V0 = (uint)(c.V0 < 0x2 ? 1 : 0);
			if (c.V0 != 0) {
				c.A0 = unchecked((uint)(int)-0x33);
				c.RA = 0x8010B1D0u;
				func_8010CECC(c, m);
			}
		}
	} else {
		// State 0: S0 = 0x8010DC40 is passed as A1 to func_8007FB10, with A3 and both stack words
		// zero.
		c.S0 = unchecked((uint)(int)0x80110000);
		c.S0 = c.S0 - 0x23C0;
		c.A1 = c.S0;
		c.A3 = ((uint)c.ZERO + (uint)c.ZERO);
		c.A0 = unchecked((uint)(int)0x800D0000);
		c.V1 = (uint)m.ReadU16(c.S2 + 0x5F2);
		c.A0 = c.A0 + 0x61F0;
		m.WriteU32(c.SP + 0x10, ((uint)c.ZERO + (uint)c.ZERO));
		m.WriteU32(c.SP + 0x14, ((uint)c.ZERO + (uint)c.ZERO));
		// Toggling bit 0 of +0x5F2 and sign-extending it gives the row index, so 0 becomes 1 and 1
		// becomes 0. A2 is then read from 0x800D61F0 + 80 × index (×5, then ×16).
		c.V1 = c.V1 ^ 0x1;
		c.V1 = c.V1 << 16;
		c.V1 = (uint)((int)c.V1 >> 16);
		c.V0 = c.V1 << 2;
		c.V0 = c.V0 + c.V1;
		c.V0 = c.V0 << 4;
		c.V0 = c.V0 + c.A0;
		c.A2 = m.ReadU32(c.V0 + 0x0);
		// The shift chain multiplies the index by 7, 28, 27, 405 and finally 1620, then adds
		// 0x800AD984; an index of 1 gives 0x800ADFD8.
		c.V0 = c.V1 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.V1;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = unchecked((uint)(int)0x800B0000);
		c.A0 = c.A0 - 0x267C;
		c.A0 = c.V1 + c.A0;
		c.RA = 0x8010B080u;
		func_8007FB10(c, m);
		// func_800584D4 gets the structure, the block's halfwords at +8 and +0xC, and -3500 in A2.
		c.A0 = c.S2;
		c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x8);
		c.A3 = (uint)(short)m.ReadU16(c.S0 + 0xC);
		c.A2 = unchecked((uint)(int)-0xDAC);
		c.RA = 0x8010B094u;
		func_800584D4(c, m);
		// Only bit 0 of byte +0x4C1 toggles, so it alternates 0/1 on each call. While the signed
		// value at +0x4E2 is below 65, +0x4E2, +0x4E4 and +0x4E6 each grow by 5.
		c.V0 = (uint)m.ReadU8(c.S2 + 0x4C1);
		c.V1 = (uint)(short)m.ReadU16(c.S2 + 0x4E2);
		c.V0 = c.V0 ^ 0x1;
		c.V1 = (uint)((int)c.V1 < (int)0x41 ? 1 : 0);
		m.WriteU8(c.S2 + 0x4C1, (byte)c.V0);
		c.V0 = (uint)m.ReadU16(c.S2 + 0x4E2);
		if (c.V1 == 0) {
			c.V0 = c.V0 + 0x5;
		} else {
			c.V0 = c.V0 + 0x5;
			m.WriteU16(c.S2 + 0x4E2, (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(c.S2 + 0x4E4);
			c.V1 = (uint)m.ReadU16(c.S2 + 0x4E6);
			c.V0 = c.V0 + 0x5;
			c.V1 = c.V1 + 0x5;
			m.WriteU16(c.S2 + 0x4E4, (ushort)c.V0);
			m.WriteU16(c.S2 + 0x4E6, (ushort)c.V1);
		}
		// Below 5 in +0x5EE the loop is skipped; otherwise it runs exactly twice, with S3 counting
		// 1 and 2.
		c.V0 = (uint)m.ReadU16(c.S2 + 0x5EE);
		c.V0 = (uint)(c.V0 < 0x5 ? 1 : 0);
		if (c.V0 != 0) {
			c.S3 = ((uint)c.ZERO + (uint)c.ZERO);
		} else {
			c.S3 = ((uint)c.ZERO + (uint)c.ZERO);
			do {
				c.S3 = c.S3 + 0x1;
				c.RA = 0x8010B0ECu;
				func_8003246C(c, m);
				// Each func_8003246C result in V0 is masked to 0..511 and has 256 taken off. This
				// offsets the signed value at +0x5D4 by -256..255 to give S1; the next call does
				// the same for +0x5D8 into S0.
				c.S1 = (uint)(short)m.ReadU16(c.S2 + 0x5D4);
				c.V0 = c.V0 & 0x1FF;
				c.S1 = c.S1 + c.V0;
				c.S1 = c.S1 - 0x100;
				c.RA = 0x8010B100u;
				func_8003246C(c, m);
				c.S0 = (uint)(short)m.ReadU16(c.S2 + 0x5D8);
				c.V0 = c.V0 & 0x1FF;
				c.S0 = c.S0 + c.V0;
				c.S0 = c.S0 - 0x100;
				c.RA = 0x8010B114u;
				func_8003246C(c, m);
				c.A0 = c.S1;
				c.A1 = ((uint)c.ZERO + (uint)c.ZERO);
				c.A2 = c.S0;
				c.A3 = c.A1;
				// The third result is masked to 0..31, negated and lowered by 10, giving -10..-41.
				// It goes on the stack at SP+0x10, with A0 = S1, A2 = S0, and A1, A3 and SP+0x14
				// all zero.
				c.V0 = c.V0 & 0x1F;
				c.V0 = 0u - c.V0;
				c.V0 = c.V0 - 0xA;
				m.WriteU32(c.SP + 0x10, c.V0);
				m.WriteU32(c.SP + 0x14, ((uint)c.ZERO + (uint)c.ZERO));
				c.RA = 0x8010B13Cu;
				func_80044648(c, m);
				// Each func_80044648 call is followed by func_800436F8 with A0 = 0x20 and A1 = A2
				// = 0xFF.
				c.A0 = unchecked((uint)(int)0x20);
				c.A1 = unchecked((uint)(int)0xFF);
				c.A2 = c.A1;
				c.RA = 0x8010B14Cu;
				func_800436F8(c, m);
				c.V0 = (uint)((int)c.S3 < 0x2 ? 1 : 0);
			} while (c.V0 != 0);
		}
	}
	// The signed limit at +0x5E6 is compared with the zero-extended +0x5EE, so the state advances
	// once +0x5EE exceeds the limit. The 0→1 and 1→2 steps each write a new limit and reset +0x5EE
	// to 0.
	c.V1 = (uint)m.ReadU16(c.S2 + 0x5EE);
	c.V0 = (uint)(short)m.ReadU16(c.S2 + 0x5E6);
	c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
	if (c.V0 != 0) {
		c.S1 = (uint)(short)m.ReadU16(c.S2 + 0x5E8);
		if (c.S1 != 0) {
			c.V0 = unchecked((uint)(int)0x1);
			if (c.S1 != c.V0) {
				c.V0 = unchecked((uint)(int)0x2);
				// In state 2 this only calls func_800573E8 with the signed value at +0x5F0.
				// Nothing is reset here, so the call repeats on every later pass while +0x5EE
				// stays above the limit.
				if (c.S1 == c.V0) {
					c.A0 = (uint)(short)m.ReadU16(c.S2 + 0x5F0);
					c.RA = 0x8010B598u;
					func_800573E8(c, m);
				}
			} else {
				// Step from state 1 to 2: the state becomes 2 and func_80058478 gets the structure
				// and 3. S0 = 2 and S1 = 1 are then reused as the byte values at +0x518/+0x550 and
				// +0x520/+0x558.
				c.V0 = unchecked((uint)(int)0x2);
				c.A0 = c.S2;
				c.A1 = unchecked((uint)(int)0x3);
				c.S0 = unchecked((uint)(int)0x2);
				m.WriteU16(c.S2 + 0x5E8, (ushort)c.S0);
				c.RA = 0x8010B4A0u;
				func_80058478(c, m);
				// A2 = 0x800DD988. Its words at +0x158 and +0x15C each select a 44-byte entry in
				// the table at 0x800B2BA8, stored in +0x4F4 and +0x52C.
				c.A2 = unchecked((uint)(int)0x800E0000);
				c.A2 = c.A2 - 0x2678;
				c.A0 = m.ReadU32(c.A2 + 0x158);
				c.V0 = unchecked((uint)(int)0xDAC);
				m.WriteU16(c.S2 + 0x502, (ushort)c.V0);
				c.V0 = unchecked((uint)(int)0x800);
				c.V1 = unchecked((uint)(int)0xFF);
				c.A1 = unchecked((uint)(int)0x800B0000);
				c.A1 = c.A1 + 0x2BA8;
				m.WriteU16(c.S2 + 0x500, (ushort)0u);
				m.WriteU16(c.S2 + 0x504, (ushort)0u);
				m.WriteU16(c.S2 + 0x506, (ushort)0u);
				m.WriteU16(c.S2 + 0x508, (ushort)0u);
				m.WriteU16(c.S2 + 0x50A, (ushort)0u);
				m.WriteU16(c.S2 + 0x50C, (ushort)c.V0);
				m.WriteU16(c.S2 + 0x50E, (ushort)c.V0);
				m.WriteU16(c.S2 + 0x510, (ushort)c.V0);
				m.WriteU8(c.S2 + 0x518, (byte)c.S0);
				m.WriteU8(c.S2 + 0x520, (byte)c.S1);
				m.WriteU16(c.S2 + 0x51A, (ushort)c.V1);
				m.WriteU16(c.S2 + 0x51C, (ushort)c.V1);
				m.WriteU16(c.S2 + 0x51E, (ushort)c.V1);
				// The shifts multiply by 3, 12, 11 and finally 44; a word of 2 gives 0x800B2BA8 +
				// 88 = 0x800B2C00.
				c.V0 = c.A0 << 1;
				c.V0 = c.V0 + c.A0;
				c.V0 = c.V0 << 2;
				c.V0 = c.V0 - c.A0;
				c.V0 = c.V0 << 2;
				c.V0 = c.V0 + c.A1;
				m.WriteU32(c.S2 + 0x4F4, c.V0);
				c.A0 = m.ReadU32(c.A2 + 0x15C);
				c.V0 = unchecked((uint)(int)0xE74);
				m.WriteU16(c.S2 + 0x53A, (ushort)c.V0);
				c.V0 = unchecked((uint)(int)0x1800);
				m.WriteU16(c.S2 + 0x544, (ushort)c.V0);
				m.WriteU16(c.S2 + 0x546, (ushort)c.V0);
				m.WriteU16(c.S2 + 0x548, (ushort)c.V0);
				c.V0 = unchecked((uint)(int)0x19);
				m.WriteU16(c.S2 + 0x538, (ushort)0u);
				m.WriteU16(c.S2 + 0x53C, (ushort)0u);
				m.WriteU16(c.S2 + 0x53E, (ushort)0u);
				m.WriteU16(c.S2 + 0x540, (ushort)0u);
				m.WriteU16(c.S2 + 0x542, (ushort)0u);
				m.WriteU8(c.S2 + 0x550, (byte)c.S0);
				m.WriteU8(c.S2 + 0x558, (byte)c.S1);
				m.WriteU16(c.S2 + 0x552, (ushort)c.V1);
				m.WriteU16(c.S2 + 0x554, (ushort)c.V1);
				m.WriteU16(c.S2 + 0x556, (ushort)c.V1);
				// The new limit is 25, so the first state-2 check passes once +0x5EE reaches 26.
				m.WriteU16(c.S2 + 0x5E6, (ushort)c.V0);
				c.V0 = c.A0 << 1;
				c.V0 = c.V0 + c.A0;
				c.V0 = c.V0 << 2;
				c.V0 = c.V0 - c.A0;
				c.V0 = c.V0 << 2;
				c.V0 = c.V0 + c.A1;
				m.WriteU32(c.S2 + 0x52C, c.V0);
				m.WriteU16(c.S2 + 0x5EE, (ushort)0u);
			}
		} else {
			// Step from state 0 to 1: the state becomes 1, the limit becomes 8, and +0x5EE and
			// byte +0x4C1 restart at 0, so state 1's capped increment starts fresh.
			c.V0 = unchecked((uint)(int)0x1);
			c.V0 = unchecked((uint)(int)0x1);
			m.WriteU16(c.S2 + 0x5E8, (ushort)c.V0);
			c.V0 = unchecked((uint)(int)0x800E0000);
			// +0x4BC gets 0x800B2BA8 + 44 × the word at 0x800DDADC, the same table and stride as
			// +0x4F4 and +0x52C.
			c.V1 = m.ReadU32(c.V0 - 0x2524);
			c.V0 = unchecked((uint)(int)-0xB54);
			m.WriteU16(c.S2 + 0x4CA, (ushort)c.V0);
			m.WriteU16(c.S2 + 0x5D8, (ushort)((uint)c.ZERO));
			c.V0 = c.V1 << 1;
			c.V0 = c.V0 + c.V1;
			c.V0 = c.V0 << 2;
			c.V0 = c.V0 - c.V1;
			c.V0 = c.V0 << 2;
			c.V1 = unchecked((uint)(int)0x800B0000);
			c.V1 = c.V1 + 0x2BA8;
			c.V0 = c.V0 + c.V1;
			m.WriteU32(c.S2 + 0x4BC, c.V0);
			// The three halfwords at 0x8010DC24–0x8010DC28 are copied to +0x4D4, +0x4D6 and
			// +0x4D8.
			c.V0 = unchecked((uint)(int)0x80110000);
			c.V1 = (uint)m.ReadU16(c.V0 - 0x23DC);
			c.V0 = c.V0 - 0x23DC;
			m.WriteU16(c.S2 + 0x4D4, (ushort)c.V1);
			c.V1 = (uint)m.ReadU16(c.V0 + 0x2);
			m.WriteU16(c.S2 + 0x4D6, (ushort)c.V1);
			c.V1 = (uint)m.ReadU16(c.V0 + 0x4);
			c.V0 = unchecked((uint)(int)-0x12C);
			m.WriteU16(c.S2 + 0x4EA, (ushort)c.V0);
			c.V0 = unchecked((uint)(int)0xE6);
			m.WriteU16(c.S2 + 0x4E2, (ushort)c.V0);
			m.WriteU16(c.S2 + 0x4E4, (ushort)c.V0);
			m.WriteU16(c.S2 + 0x4E6, (ushort)c.V0);
			c.V0 = unchecked((uint)(int)0x8);
			m.WriteU8(c.S2 + 0x4C1, (byte)((uint)c.ZERO));
			m.WriteU16(c.S2 + 0x5EE, (ushort)((uint)c.ZERO));
			m.WriteU16(c.S2 + 0x5E6, (ushort)c.V0);
			m.WriteU16(c.S2 + 0x4D8, (ushort)c.V1);
		}
	}
	// Restores run in reverse of the saves at entry, so S2 gets back the caller's value.
	c.RA = m.ReadU32(c.SP + 0x30);
	c.S3 = m.ReadU32(c.SP + 0x2C);
	c.S2 = m.ReadU32(c.SP + 0x28);
	c.S1 = m.ReadU32(c.SP + 0x24);
	c.S0 = m.ReadU32(c.SP + 0x20);
	c.SP = c.SP + 0x38;
	return;
}

/// <summary>
/// The low byte of A1 selects a mode, A0 is a row index into 0x800AD984 with a 1620-byte stride,
/// and A2 is passed on as A1 with 16 in A2. Mode 0 passes A3 = -290 and stack words 20 and -50.
/// Mode 1 passes -400, 0 and -40, and mode 2 passes -300, 0 and -65.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void func_8010B5B4(CpuContext c, IMemory m) {
	CallRing.Enter(0x8010B5B4u);
	c.SP = c.SP - 0x20;
	// Only the low byte counts, so 0x101 acts as mode 1. After masking the value is never
	// negative, so the signed < 2 test below means 0 or 1.
	c.A1 = c.A1 & 0xFF;
	c.V0 = unchecked((uint)(int)0x1);
	if (c.A1 == c.V0) {
		m.WriteU32(c.SP + 0x18, c.RA);
		// This is the same multiply-by-1620 chain as in ptr_8010AFC8.
		c.V0 = c.A0 << 3;
		c.V0 = c.V0 - c.A0;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.A0;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = unchecked((uint)(int)0x800B0000);
		c.A0 = c.A0 - 0x267C;
		c.A0 = c.V1 + c.A0;
		c.A1 = c.A2;
		c.A2 = unchecked((uint)(int)0x10);
		c.A3 = unchecked((uint)(int)-0x190);
		c.V0 = unchecked((uint)(int)-0x28);
		m.WriteU32(c.SP + 0x10, ((uint)c.ZERO + (uint)c.ZERO));
		m.WriteU32(c.SP + 0x14, c.V0);
		c.RA = 0x8010B6B4u;
		func_8007FB10(c, m);
	} else {
		m.WriteU32(c.SP + 0x18, c.RA);
		c.V0 = (uint)((int)c.A1 < 0x2 ? 1 : 0);
		if (c.V0 != 0) {
			if (c.A1 == 0) {
				c.V0 = c.A0 << 3;
				c.V0 = c.V0 - c.A0;
				c.V0 = c.V0 << 2;
				c.V0 = c.V0 - c.A0;
				c.V1 = c.V0 << 4;
				c.V1 = c.V1 - c.V0;
				c.V1 = c.V1 << 2;
				c.A0 = unchecked((uint)(int)0x800B0000);
				c.A0 = c.A0 - 0x267C;
				c.A0 = c.V1 + c.A0;
				c.A1 = c.A2;
				c.A2 = unchecked((uint)(int)0x10);
				c.A3 = unchecked((uint)(int)-0x122);
				c.V0 = unchecked((uint)(int)0x14);
				m.WriteU32(c.SP + 0x10, c.V0);
				c.V0 = unchecked((uint)(int)-0x32);
				m.WriteU32(c.SP + 0x14, c.V0);
				c.RA = 0x8010B6B4u;
				func_8007FB10(c, m);
			} else {
				c.V0 = c.A0 << 3;
			}
		} else {
			c.V0 = unchecked((uint)(int)0x2);
			if (c.A1 == c.V0) {
				c.V0 = c.A0 << 3;
				c.V0 = c.V0 - c.A0;
				c.V0 = c.V0 << 2;
				c.V0 = c.V0 - c.A0;
				c.V1 = c.V0 << 4;
				c.V1 = c.V1 - c.V0;
				c.V1 = c.V1 << 2;
				c.A0 = unchecked((uint)(int)0x800B0000);
				c.A0 = c.A0 - 0x267C;
				c.A0 = c.V1 + c.A0;
				c.A1 = c.A2;
				c.A2 = unchecked((uint)(int)0x10);
				c.A3 = unchecked((uint)(int)-0x12C);
				c.V0 = unchecked((uint)(int)-0x41);
				m.WriteU32(c.SP + 0x10, ((uint)c.ZERO + (uint)c.ZERO));
				m.WriteU32(c.SP + 0x14, c.V0);
				c.RA = 0x8010B6B4u;
				func_8007FB10(c, m);
			} else {
				// Low bytes 3 to 255 end here: the shifted value is dropped and func_8007FB10 is
				// not called.
				c.V0 = c.A0 << 3;
			}
		}
	}
	c.RA = m.ReadU32(c.SP + 0x18);
	c.SP = c.SP + 0x20;
	return;
}

/// <summary>
/// Makes 25 attempts to set up a 64-byte slot, each slot index coming from func_80043984. A0 is
/// stored in every slot's +0x34, and A1 points at a source whose halfwords at +8, +0xA and +0xC
/// seed the slot's matching fields.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void func_8010B6C4(CpuContext c, IMemory m) {
	CallRing.Enter(0x8010B6C4u);
	c.SP = c.SP - 0x38;
	m.WriteU32(c.SP + 0x24, c.S5);
	c.S5 = c.A0;
	m.WriteU32(c.SP + 0x1C, c.S3);
	c.S3 = c.A1;
	m.WriteU32(c.SP + 0x14, c.S1);
	// S1 is the attempt index 0..24. S2 starts at 0 and drops by 64 per attempt.
	c.S1 = ((uint)c.ZERO + (uint)c.ZERO);
	m.WriteU32(c.SP + 0x30, c.FP);
	// FP is the base for the word at 0x800AB1A8 (FP − 0x4E58). S7 = 0x800AF2E8 is the slot table
	// base, S6 = 0x8010B7F8 is ptr_8010B7F8's address, and S4 = 0x800.
	c.FP = unchecked((uint)(int)0x800B0000);
	c.V0 = unchecked((uint)(int)0x800B0000);
	m.WriteU32(c.SP + 0x2C, c.S7);
	c.S7 = c.V0 - 0xD18;
	c.V0 = unchecked((uint)(int)0x80110000);
	m.WriteU32(c.SP + 0x28, c.S6);
	c.S6 = c.V0 - 0x4808;
	m.WriteU32(c.SP + 0x20, c.S4);
	c.S4 = unchecked((uint)(int)0x800);
	m.WriteU32(c.SP + 0x18, c.S2);
	c.S2 = c.S1;
	m.WriteU32(c.SP + 0x34, c.RA);
	m.WriteU32(c.SP + 0x10, c.S0);

	while (true) {
		c.RA = 0x8010B720u;
		func_80043984(c, m);
		c.S0 = c.V0;
		c.V0 = unchecked((uint)(int)0xFFFFFFFF);
		// The returned index is written to 0x800AB1A8 even when it is -1. On -1 no slot is filled,
		// but S1 and S2 still advance, so later slots keep their attempt-based offsets.
		if (c.S0 == c.V0) {
			m.WriteU32(c.FP - 0x4E58, c.S0);
		} else {
			m.WriteU32(c.FP - 0x4E58, c.S0);
			c.A0 = c.S5 + 0x1;
			c.A1 = unchecked((uint)(int)0x3);
			// The slot address is 0x800AF2E8 + 64 × index; index 2 gives 0x800AF368.
			c.S0 = c.S0 << 6;
			c.S0 = c.S0 + c.S7;
			// +0x38 holds ptr_8010B7F8's address; that method reads the +0x34 and +0xA fields set
			// below from the slot passed in its A0.
			m.WriteU32(c.S0 + 0x38, c.S6);
			c.RA = 0x8010B748u;
			// func_80010D3C gets A0 + 1 and 3, and its result is stored at +0x2.
			func_80010D3C(c, m);
			m.WriteU16(c.S0 + 0x2, (ushort)c.V0);
			m.WriteU8(c.S0 + 0x4, (byte)((uint)c.ZERO));
			c.V0 = (uint)m.ReadU16(c.S3 + 0x8);
			c.A0 = c.S0;
			m.WriteU16(c.S0 + 0x8, (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(c.S3 + 0xA);
			c.A1 = ((uint)c.ZERO + (uint)c.ZERO);
			// +0xA is the source +0xA plus S2, i.e. minus 64 × the attempt index; attempt 3 gives
			// the source value minus 192.
			c.V0 = c.V0 + c.S2;
			m.WriteU16(c.S0 + 0xA, (ushort)c.V0);
			c.V1 = (uint)m.ReadU16(c.S3 + 0xC);
			c.V0 = unchecked((uint)(int)0x1400);
			m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
			c.V0 = unchecked((uint)(int)0x80);
			m.WriteU16(c.S0 + 0xE, (ushort)((uint)c.ZERO));
			m.WriteU16(c.S0 + 0x10, (ushort)((uint)c.ZERO));
			m.WriteU16(c.S0 + 0x12, (ushort)((uint)c.ZERO));
			m.WriteU16(c.S0 + 0x14, (ushort)c.S4);
			m.WriteU16(c.S0 + 0x18, (ushort)c.S4);
			m.WriteU16(c.S0 + 0x20, (ushort)c.S1);
			m.WriteU16(c.S0 + 0x22, (ushort)((uint)c.ZERO));
			m.WriteU16(c.S0 + 0x24, (ushort)((uint)c.ZERO));
			m.WriteU16(c.S0 + 0x26, (ushort)c.V0);
			m.WriteU16(c.S0 + 0x28, (ushort)c.V0);
			m.WriteU16(c.S0 + 0x2A, (ushort)c.V0);
			m.WriteU16(c.S0 + 0x34, (ushort)c.S5);
			m.WriteU16(c.S0 + 0xC, (ushort)c.V1);
			c.RA = 0x8010B7B4u;
			// func_8006D400 runs on the slot with A1 = 0 after the other fields are set; +0x1E is
			// cleared only afterwards.
			func_8006D400(c, m);
			m.WriteU16(c.S0 + 0x1E, (ushort)((uint)c.ZERO));
		}
		// The loop stops once S1 reaches 25.
		c.S1 = c.S1 + 0x1;
		c.V0 = (uint)((int)c.S1 < 0x19 ? 1 : 0);
		if (c.V0 == 0) {
			break;
		}
		c.S2 = c.S2 - 0x40;
	}
	c.S2 = c.S2 - 0x40;
	c.RA = m.ReadU32(c.SP + 0x34);
	c.FP = m.ReadU32(c.SP + 0x30);
	c.S7 = m.ReadU32(c.SP + 0x2C);
	c.S6 = m.ReadU32(c.SP + 0x28);
	c.S5 = m.ReadU32(c.SP + 0x24);
	c.S4 = m.ReadU32(c.SP + 0x20);
	c.S3 = m.ReadU32(c.SP + 0x1C);
	c.S2 = m.ReadU32(c.SP + 0x18);
	c.S1 = m.ReadU32(c.SP + 0x14);
	c.S0 = m.ReadU32(c.SP + 0x10);
	c.SP = c.SP + 0x38;
	return;
}

/// <summary>
/// Step for one slot: func_8010B5B4 is called in mode 0 with the slot's +0x34 as the row index and
/// 0x8010DC40 as A2. Then func_80043B50 is called on the slot if its signed +0xA is greater than
/// the signed halfword at 0x8010DC4A.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)] public static void ptr_8010B7F8(CpuContext c, IMemory m) {
	CallRing.Enter(0x8010B7F8u);
	c.SP = c.SP - 0x20;
	m.WriteU32(c.SP + 0x14, c.S1);
	c.S1 = c.A0;
	m.WriteU32(c.SP + 0x10, c.S0);
	c.S0 = unchecked((uint)(int)0x80110000);
	c.S0 = c.S0 - 0x23C0;
	c.A1 = ((uint)c.ZERO + (uint)c.ZERO);
	m.WriteU32(c.SP + 0x18, c.RA);
	// The signed value at +0x34 becomes the row index, and A1 = 0 selects mode 0 (A3 = -290, stack
	// 20 and -50).
	c.A0 = (uint)(short)m.ReadU16(c.S1 + 0x34);
	c.A2 = c.S0;
	c.RA = 0x8010B824u;
	func_8010B5B4(c, m);
	// The test is strict, so equal values do not call func_80043B50.
	c.V0 = (uint)(short)m.ReadU16(c.S0 + 0xA);
	c.V1 = (uint)(short)m.ReadU16(c.S1 + 0xA);
	c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
	if (c.V0 != 0) {
		c.A0 = c.S1;
		c.RA = 0x8010B844u;
		func_80043B50(c, m);
	}
	c.RA = m.ReadU32(c.SP + 0x18);
	c.S1 = m.ReadU32(c.SP + 0x14);
	c.S0 = m.ReadU32(c.SP + 0x10);
	c.SP = c.SP + 0x20;
	return;
}
}
