/*
 * Routines that work on an emulated register file and memory. func_801F0B40_practice copies a
 * 13-word table onto its stack and, when two global words allow it, makes up to three passes
 * starting at the index held in 0x801F5358, calling func_8006C268 and func_801F0E04. func_801F0E04
 * walks a word list, calls a routine per entry and advances a running position held in S0.
 * func_801F10D4 and func_801F1170 step or set a per-list halfword index at 0x800AAFB8 and clamp it
 * to the list's last entry. They also move a per-list first-visible halfword at 0x800AAFD8 forward
 * so the index stays within a window of rows. Arguments arrive in A0–A3 with a fifth at SP+0x10,
 * and results come back in V0.
 */
namespace Recompiled;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
public static partial class XMenMutantAcademy2 {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_801F0B40_practice(CpuContext c, IMemory m) {
	CallRing.Enter(0x801F0B40);
	// The 0x78-byte frame holds the saved registers at 0x50–0x74, the copied table at 0x18–0x4B,
	// and the fifth-argument slot at 0x10 for callees.
	c.SP = (uint)((int)c.SP -(int)0x78);
	m.WriteU32(c.SP + 0x60, c.S4);
	// S4 keeps A0 for the whole call and is the first argument of every call below, used directly
	// or offset by 0x10, 0xc8 or 0x118.
	c.S4 = c.A0;
	m.WriteU32(c.SP + 0x50, c.S0);
	// A2 is needed only to index the word table at 0x800D6ED8, which becomes S5 below; S0 is
	// reused afterwards for the row position.
	c.S0 = c.A2;
	c.A0 = c.SP + 0x18;
	c.V0 = 0x801F0000;
	// V1 = 0x801EF088 is the copy source and V0 = V1 + 0x30 is where the 16-byte loop stops.
	c.V1 = (uint)(((int)c.V0 + (int)-0xf78));
	c.V0 = (uint)(((int)c.V1 + (int)0x30));
	m.WriteU32(c.SP + 0x74, c.RA);
	m.WriteU32(c.SP + 0x70, c.FP);
	m.WriteU32(c.SP + 0x6c, c.S7);
	m.WriteU32(c.SP + 0x68, c.S6);
	m.WriteU32(c.SP + 0x64, c.S5);
	m.WriteU32(c.SP + 0x5c, c.S3);
	m.WriteU32(c.SP + 0x58, c.S2);
	m.WriteU32(c.SP + 0x54, c.S1);
	// The loop copies three 16-byte blocks and breaks before A0 advances past the last one. The
	// lines after it step A0 once more and copy the trailing word, so 0x34 bytes (13 words) land
	// at SP+0x18, which is read later as SP+0x18+index*4.
	while(true) {
		c.T0 = m.ReadU32(c.V1 + 0x0);
		c.T1 = m.ReadU32(c.V1 + 0x4);
		c.T2 = m.ReadU32(c.V1 + 0x8);
		c.T3 = m.ReadU32(c.V1 + 0xc);
		m.WriteU32(c.A0 + 0x0, c.T0);
		m.WriteU32(c.A0 + 0x4, c.T1);
		m.WriteU32(c.A0 + 0x8, c.T2);
		m.WriteU32(c.A0 + 0xc, c.T3);
		c.V1 = (uint)(((int)c.V1 + (int)0x10));
		if(c.V1 == c.V0) {
			break;
		}
		c.A0 = (uint)(((int)c.A0 + (int)0x10));
	}
	c.A0 = (uint)(((int)c.A0 + (int)0x10));
	c.V0 = 0x800B0000;
	// A nonzero word at 0x800AA5E4 skips every pass; the 13th word is still copied on both
	// branches.
	c.V0 = (uint)(int)m.ReadU32((uint)((int)c.V0 + (int)-0x5a1c));
	c.T0 = m.ReadU32(c.V1 + 0x0);
	if(c.V0 != 0) {
		m.WriteU32(c.A0 + 0x0, c.T0);
	}else {
		m.WriteU32(c.A0 + 0x0, c.T0);
		c.V0 = 0x801F0000;
		c.V1 = (uint)(int)m.ReadU32(c.V0 + 0x4ec4);
		c.V0 = 0x2;
		// Passes only happen when the word at 0x801F4EC4 equals 2.
		if(c.V1 == c.V0) {
			c.S2 = 0x0;
			c.RA = 0x801F0BE0;
			// The V0 returned by this call is used as a pointer: its word at +0x18, plus 0x190, is
			// stored to 0x800AB354.
			func_801F2374(c, m);
			c.FP = 0x801F0000;
			c.S3 = 0x801F0000;
			c.V1 = 0x801F0000;
			// S6 (0x801F5538) and S7 (0x801F56A0) are word tables indexed by list index. S5 points
			// at entry A2 of the table at 0x800D6ED8, and its word gates one of the calls below.
			c.S6 = (uint)(((int)c.V1 + (int)0x5538));
			c.V1 = 0x800D0000;
			c.V1 = (uint)(((int)c.V1 + (int)0x6ed8));
			c.A0 = (uint)c.S0 << 0x2;
			c.S5 = (uint)(((int)c.A0 + (int)c.V1));
			c.V1 = 0x801F0000;
			c.S7 = (uint)(((int)c.V1 + (int)0x56a0));
			c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x18);
			c.V1 = 0x800B0000;
			c.V0 = (uint)(((int)c.V0 + (int)0x190));
			m.WriteU32((uint)((int)c.V1 + (int)-0x4cac), c.V0);
			// S2 runs 0..2, and each pass handles list index = word at 0x801F5358 plus S2.
			while(true) {
				// Only pass 0 can give S1, the third argument of this pass's calls, a value other
				// than 0x80.
				if(c.S2 != 0x0) {
					c.S1 = 0x80;
				}else {
					c.S1 = 0x80;
					c.V0 = 0x801F0000;
					c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x5718);
					if(c.V0 != 0x0) {
						// When the word at 0x801F5718 is set, the byte at 0x801F4FC4 grows by 0x40
						// per pass and its sign picks S1. Bytes 0x00 and 0x40 give 0x60, while
						// 0x80 and 0xC0 give 0xff, so S1 alternates every two passes.
						c.V0 = (uint)(int)(sbyte)m.ReadU8((uint)((int)c.FP + (int)0x4fc4));
						c.V1 = (uint)m.ReadU8((uint)((int)c.FP + (int)0x4fc4));
						if((int)c.V0 < 0) {
							c.S1 = 0xff;
						}else {
							c.S1 = 0xff;
							c.S1 = 0x60;
						}
						c.V0 = (uint)(int)((int)c.V1 + (int)0x40);
						m.WriteU8((uint)((int)c.FP + (int)0x4fc4), (byte)c.V0);
					}
				}
				c.RA = 0x801F0C58;
				func_801F2374(c, m);
				// Row position = word at +0x14 of the pointer returned by func_801F2374, plus 8
				// per pass, plus 3. For example, pass 2 with a word of 0x40 gives 0x53.
				c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x14);
				c.V1 = (uint)c.S2 << 0x3;
				c.V0 = (uint)(int)((int)c.V0 + (int)c.V1);
				c.S0 = (uint)(((int)c.V0 + (int)0x3));
				c.V0 = 0x801F0000;
				c.V1 = (uint)(int)m.ReadU32(c.S3 + 0x5358);
				c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x5354);
				c.V1 = (uint)(((int)c.V1 + (int)c.S2));
				// A pass whose index is not below the count at 0x801F5354 (signed compare) makes
				// no calls but still advances S2.
				c.V0 = (bool)((int)c.V1 < (int)c.V0) ? 1U : 0U;
				if(c.V0 == 0x0) {
					c.A0 = c.S4;
				}else {
					c.A0 = c.S4;
					c.A1 = c.S0;
					c.A2 = c.S1;
					c.V0 = (uint)c.V1 << 0x2;
					// The fifth argument is the copied table entry at SP+0x18+index*4, stored in
					// the outgoing slot at SP+0x10.
					c.V0 = (uint)(((int)c.SP + (int)c.V0));
					c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x18);
					c.A3 = 0x0;
					m.WriteU32(c.SP + 0x10, c.V0);
					c.RA = 0x801F0CA4;
					func_8006C268(c, m);
					c.V0 = (uint)(int)m.ReadU32(c.S3 + 0x5358);
					c.V0 = (uint)(((int)c.V0 + (int)c.S2));
					// For index 0, a return of 5 from the dispatched routine at 0x801F229C
					// replaces the normal calls with two func_8006C268 calls at S4+0x10 and
					// S4+0xc8.
					if(c.V0 == 0x0) {
						c.RA = 0x801F0CC0;
						RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801F229C);
						c.V1 = 0x5;
						if(c.V0 != c.V1) {
							c.A0 = (uint)(((int)c.S4 + (int)0x10));
						}else {
							c.A0 = (uint)(((int)c.S4 + (int)0x10));
							c.A1 = c.S0;
							c.V0 = 0x801F0000;
							c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x5338);
							c.A2 = c.S1;
							c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x0);
							c.A3 = 0x0;
							m.WriteU32(c.SP + 0x10, c.V0);
							c.RA = 0x801F0CEC;
							func_8006C268(c, m);
							c.A0 = (uint)(((int)c.S4 + (int)0xc8));
							c.A1 = c.S0;
							c.V0 = (uint)(int)m.ReadU32(c.S3 + 0x5358);
							c.A2 = c.S1;
							c.V0 = (uint)(((int)c.V0 + (int)c.S2));
							c.V0 = (uint)c.V0 << 0x2;
							c.V0 = (uint)(((int)c.V0 + (int)c.S6));
							c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x0);
							c.A3 = 0x0;
							m.WriteU32(c.SP + 0x10, c.V0);
							c.RA = 0x801F0D18;
							func_8006C268(c, m);
							// S2 is incremented here and the jump lands past the common increment,
							// so the pass count still rises by exactly one.
							c.S2 = (uint)(((int)c.S2 + (int)0x1));
							goto l_801F0F98;
						}
					}
					c.RA = 0x801F0D28;
					// The dispatched routine is called again here. A return of 6 or 7 uses base
					// S4+0x118; anything else uses S4+0xc8.
					RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801F229C);
					c.V1 = 0x6;
					if(c.V0 != c.V1) {
						c.RA = 0x801F0D3C;
						RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x801F229C);
						c.V1 = 0x7;
						if(c.V0 != c.V1) {
							goto l_801F0D8C;
						}
					}
					c.V0 = (uint)m.ReadU32(c.S5 + 0x0);
					// A zero word at S5 skips this func_8006C268 call at either base, but not the
					// func_801F0E04 call.
					if(c.V0 == 0x0) {
						c.A0 = (uint)(((int)c.S4 + (int)0x118));
						goto l_801F0DB8;
					}
					c.A0 = (uint)(((int)c.S4 + (int)0x118));
					c.A1 = c.S0;
					goto l_801F0D9C;
					l_801F0D8C:
					c.V0 = (uint)m.ReadU32(c.S5 + 0x0);
					if(c.V0 == 0x0) {
						c.A0 = (uint)(((int)c.S4 + (int)0xc8));
						goto l_801F0DB8;
					}
					c.A0 = (uint)(((int)c.S4 + (int)0xc8));
					c.A1 = c.S0;
					l_801F0D9C:
					c.V0 = (uint)(int)m.ReadU32(c.S3 + 0x5358);
					c.A2 = c.S1;
					c.V0 = (uint)(((int)c.V0 + (int)c.S2));
					c.V0 = (uint)c.V0 << 0x2;
					c.V0 = (uint)(((int)c.V0 + (int)c.S6));
					c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x0);
					c.A3 = 0x0;
					m.WriteU32(c.SP + 0x10, c.V0);
					c.RA = 0x801F0D98;
					func_8006C268(c, m);
					l_801F0DB8:
					c.A0 = (uint)(((int)c.S4 + (int)0x10));
					c.A1 = c.S0;
					c.V0 = (uint)(int)m.ReadU32(c.S3 + 0x5358);
					c.A2 = c.S1;
					c.V0 = (uint)(((int)c.V0 + (int)c.S2));
					c.V0 = (uint)c.V0 << 0x2;
					c.V0 = (uint)(((int)c.V0 + (int)c.S7));
					c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x0);
					c.A3 = 0x0;
					m.WriteU32(c.SP + 0x10, c.V0);
					c.RA = 0x801F0DC4;
					func_801F0E04(c, m);
				}
				c.S2 = (uint)(((int)c.S2 + (int)0x1));
				l_801F0F98:
				c.V0 = (bool)((int)c.S2 < 0x3) ? 1U : 0U;
				if(c.V0 == 0x0) {
					break;
				}
			}
		}
	}
	c.RA = m.ReadU32(c.SP + 0x74);
	c.FP = m.ReadU32(c.SP + 0x70);
	c.S7 = m.ReadU32(c.SP + 0x6c);
	c.S6 = m.ReadU32(c.SP + 0x68);
	c.S5 = m.ReadU32(c.SP + 0x64);
	c.S4 = m.ReadU32(c.SP + 0x60);
	c.S3 = m.ReadU32(c.SP + 0x5c);
	c.S2 = m.ReadU32(c.SP + 0x58);
	c.S1 = m.ReadU32(c.SP + 0x54);
	c.S0 = m.ReadU32(c.SP + 0x50);
	c.SP = (uint)((int)c.SP + (int)0x78);
	return;
}

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_801F0E04(CpuContext c, IMemory m) {
	CallRing.Enter(0x801F0E04);
	c.SP = (uint)((int)c.SP -(int)0x40);
	// After the 0x40-byte frame, SP+0x50 is the caller's SP+0x10, which is the fifth argument: the
	// pointer to the entry list.
	c.V1 = (uint)m.ReadU32(c.SP + 0x50);
	m.WriteU32(c.SP + 0x1c, c.S1);
	c.S1 = c.A1;
	m.WriteU32(c.SP + 0x24, c.S3);
	c.S3 = c.A2;
	m.WriteU32(c.SP + 0x20, c.S2);
	c.S2 = c.A3;
	m.WriteU32(c.SP + 0x34, c.S7);
	// S7 counts bytes written to the buffer at 0x801F5588 during this call.
	c.S7 = 0x0;
	m.WriteU32(c.SP + 0x18, c.S0);
	c.S0 = c.A0;
	m.WriteU32(c.SP + 0x3c, c.RA);
	m.WriteU32(c.SP + 0x38, c.FP);
	m.WriteU32(c.SP + 0x30, c.S6);
	m.WriteU32(c.SP + 0x2c, c.S5);
	// A null list pointer returns at once with no calls made.
	if(c.V1 == 0x0) {
		m.WriteU32(c.SP + 0x28, c.S4);
	}else {
		m.WriteU32(c.SP + 0x28, c.S4);
		// S5 counts entries, up to 20. FP holds -5 for compares, S6 is the fifth argument of the
		// second call in each paired step, and S4 walks the list.
		c.S5 = (uint)(int)c.S7;
		c.FP = 0xfffffffb;
		c.V0 = 0x801F0000;
		c.S6 = (uint)(((int)c.V0 + (int)0x4f88));
		c.S4 = (uint)c.V1;
		while(true) {
			c.V1 = (uint)m.ReadU32(c.S4 + 0x0);
			// A zero entry ends the walk early.
			if(c.V1 == 0x0) {
				c.V0 = 0xfffffff7;
				goto l_801F1054;
			}
			c.V0 = 0xfffffff7;
			// Entries -9 and -10 make no calls and add no step, but still count toward the
			// 20-entry limit.
			if(c.V1 == c.V0) {
				c.V0 = 0xfffffff6;
			}else {
				c.V0 = 0xfffffff6;
				if(c.V1 != c.V0) {
					// Every counted entry after the first, other than -9 and -10, first moves S0
					// by 6 and appends byte 0x20 to the buffer at 0x801F5588.
					if((int)c.S5 <= 0x0) {
						c.V0 = 0x801F0000;
					}else {
						c.V0 = 0x801F0000;
						c.S0 = (uint)(((int)c.S0 + (int)0x6));
						c.V0 = (uint)(((int)c.V0 + (int)0x5588));
						c.V0 = (uint)(((int)c.S7 + (int)c.V0));
						c.V1 = 0x20;
						m.WriteU8((uint)c.V0 + 0x0, (byte)c.V1);
						c.S7 = (uint)(((int)c.S7 + (int)0x1));
						c.V1 = (uint)m.ReadU32(c.S4 + 0x0);
					}
					c.V0 = 0xfffffff5;
					// An entry of -11 gets only that step.
					if(c.V1 == c.V0) {
						c.V0 = 0xffffffff;
					}else {
						c.V0 = 0xffffffff;
						if(c.V1 != c.V0) {
							c.V0 = 0x801F0000;
						}else {
							c.V0 = 0x801F0000;
							// Entries -1 and -2 pass 0x801EF0BC or 0x801EF0C0 and advance S0 by
							// 0x1f. Entries -5, -3 and -4 below pass 0x801EF0C4, 0x801EF0CC and
							// 0x801EF0D4 and advance by 0x3b, 0x41 and 0x53.
							c.V0 = (uint)(((int)c.V0 + (int)-0xf44));
							goto l_801F0E98;
						}
						c.V0 = 0xfffffffe;
						if(c.V1 != c.V0) {
							c.V0 = 0x801F0000;
							goto l_801F0E9C;
						}
						c.V0 = 0x801F0000;
						c.V0 = (uint)(((int)c.V0 + (int)-0xf40));
						l_801F0E98:
						m.WriteU32(c.SP + 0x10, c.V0);
						c.A0 = c.S0;
						c.A1 = c.S1;
						c.A2 = c.S3;
						c.A3 = c.S2;
						c.RA = 0x801F0EE8;
						func_8006C268(c, m);
						c.S0 = (uint)(((int)c.S0 + (int)0x1f));
						goto l_801F1048;
						l_801F0E9C:
						if(c.V1 != c.FP) {
							c.V0 = 0xfffffffd;
						}else {
							c.V0 = 0xfffffffd;
							c.V0 = 0x801F0000;
							c.V0 = (uint)(((int)c.V0 + (int)-0xf3c));
							m.WriteU32(c.SP + 0x10, c.V0);
							c.A0 = c.S0;
							c.A1 = c.S1;
							c.A2 = c.S3;
							c.A3 = c.S2;
							c.RA = 0x801F0F18;
							func_8006C268(c, m);
							c.S0 = (uint)(((int)c.S0 + (int)0x3b));
							goto l_801F1048;
						}
						if(c.V1 != c.V0) {
							c.V0 = 0xfffffffc;
						}else {
							c.V0 = 0xfffffffc;
							c.V0 = 0x801F0000;
							c.V0 = (uint)(((int)c.V0 + (int)-0xf34));
							m.WriteU32(c.SP + 0x10, c.V0);
							c.A0 = c.S0;
							c.A1 = c.S1;
							c.A2 = c.S3;
							c.A3 = c.S2;
							c.RA = 0x801F0F48;
							func_8006C268(c, m);
							c.S0 = (uint)(((int)c.S0 + (int)0x41));
							goto l_801F1048;
						}
						if(c.V1 != c.V0) {
							c.V0 = 0x801F0000;
						}else {
							c.V0 = 0x801F0000;
							c.V0 = (uint)(((int)c.V0 + (int)-0xf2c));
							m.WriteU32(c.SP + 0x10, c.V0);
							c.A0 = c.S0;
							c.A1 = c.S1;
							c.A2 = c.S3;
							c.A3 = c.S2;
							c.RA = 0x801F0F74;
							func_8006C268(c, m);
							c.S0 = (uint)(((int)c.S0 + (int)0x53));
							goto l_801F1048;
						}
						if(c.V1 != c.FP) {
							c.A0 = c.S0;
						}else {
							c.A0 = c.S0;
							c.A1 = c.S1;
							c.A2 = c.S3;
							c.A3 = c.S2;
							c.V0 = 0x801F0000;
							c.V0 = (uint)(((int)c.V0 + (int)0x55f0));
							goto l_801F0F7C;
						}
						// Entries -6, -7 and -8 pass 0x801F570C, 0x801F556C or 0x801F557C. A
						// second call then passes 0x801F4F88 at A1+0xb with A2 = 0xc0, and S0
						// advances by 0xd.
						c.V0 = 0xfffffffa;
						if(c.V1 != c.V0) {
							c.A1 = c.S1;
						}else {
							c.A1 = c.S1;
							c.A2 = c.S3;
							c.A3 = c.S2;
							c.V0 = 0x801F0000;
							c.V0 = (uint)(((int)c.V0 + (int)0x570c));
							goto l_801F0F7C;
						}
						c.V0 = 0xfffffff9;
						if(c.V1 != c.V0) {
							c.A0 = c.S0;
						}else {
							c.A0 = c.S0;
							c.A1 = c.S1;
							c.A2 = c.S3;
							c.A3 = c.S2;
							c.V0 = 0x801F0000;
							c.V0 = (uint)(((int)c.V0 + (int)0x556c));
							goto l_801F0F7C;
						}
						c.V0 = 0xfffffff8;
						if(c.V1 != c.V0) {
							// Any other entry is split: its arithmetic high 16 bits go to
							// func_801F0444 first, and the whole word goes second. For example,
							// 0x00030007 passes 3, then 0x00030007.
							c.V0 = (uint)((int)c.V1 >> 0x10);
							goto l_801F0FC8;
						}
						c.V0 = (uint)(int)((int)c.V1 >> 0x10);
						c.A0 = c.S0;
						c.A1 = c.S1;
						c.A2 = c.S3;
						c.A3 = c.S2;
						c.V0 = 0x801F0000;
						c.V0 = (uint)(((int)c.V0 + (int)0x557c));
						l_801F0F7C:
						m.WriteU32(c.SP + 0x10, c.V0);
						c.RA = 0x801F100C;
						func_8006C268(c, m);
						c.A0 = c.S0;
						c.A1 = (uint)(((int)c.S1 + (int)0xb));
						c.A2 = 0xc0;
						c.A3 = c.S2;
						m.WriteU32(c.SP + 0x10, c.S6);
						c.RA = 0x801F1024;
						func_8006C268(c, m);
						c.S0 = (uint)(((int)c.S0 + (int)0xd));
						goto l_801F1048;
						l_801F0FC8:
						m.WriteU32(c.SP + 0x10, c.V0);
						c.A0 = c.S0;
						c.A1 = (uint)(((int)c.S1 + (int)-0x4));
						c.A2 = 0x4b;
						c.A3 = c.S2;
						c.RA = 0x801F1044;
						func_801F0444(c, m);
						c.V1 = (uint)c.S0;
						c.S0 = (uint)c.V0;
						// func_801F0444 returns the new position in V0. Only if it moved is
						// 0x801F4F70 passed at A1-2 with A2 = 0x50, after which S0 advances by
						// 0xb.
						if(c.V1 == c.S0) {
							c.V0 = 0x801F0000;
						}else {
							c.V0 = 0x801F0000;
							c.V0 = (uint)(((int)c.V0 + (int)0x4f70));
							m.WriteU32(c.SP + 0x10, c.V0);
							c.A0 = c.S0;
							c.A1 = (uint)(((int)c.S1 + (int)-0x2));
							c.A2 = 0x50;
							c.A3 = c.S2;
							c.RA = 0x801F1070;
							func_8006C268(c, m);
							c.S0 = (uint)(((int)c.S0 + (int)0xb));
						}
						c.A0 = c.S0;
						c.A1 = c.S1;
						c.A2 = c.S3;
						c.V0 = (uint)(int)m.ReadU32(c.S4 + 0x0);
						c.A3 = c.S2;
						m.WriteU32(c.SP + 0x10, c.V0);
						c.RA = 0x801F1090;
						func_801F0444(c, m);
						c.S0 = (uint)c.V0;
					}
				}
			}
			l_801F1048:
			c.S5 = (uint)(((int)c.S5 + (int)0x1));
			// The walk stops after 20 entries even without a zero terminator.
			c.V0 = (bool)((int)c.S5 < 0x14) ? 1U : 0U;
			if(c.V0 == 0x0) {
				break;
			}
			c.S4 = (uint)(((int)c.S4 + (int)0x4));
		}
		c.S4 = (uint)(((int)c.S4 + (int)0x4));
	}
	l_801F1054:
	c.RA = m.ReadU32(c.SP + 0x3c);
	c.FP = m.ReadU32(c.SP + 0x38);
	c.S7 = m.ReadU32(c.SP + 0x34);
	c.S6 = m.ReadU32(c.SP + 0x30);
	c.S5 = m.ReadU32(c.SP + 0x2c);
	c.S4 = m.ReadU32(c.SP + 0x28);
	c.S3 = m.ReadU32(c.SP + 0x24);
	c.S2 = m.ReadU32(c.SP + 0x20);
	c.S1 = m.ReadU32(c.SP + 0x1c);
	c.S0 = m.ReadU32(c.SP + 0x18);
	c.SP = (uint)((int)c.SP + (int)0x40);
	return;
}

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_801F10D4(CpuContext c, IMemory m) {
	// Increments the halfword index of list A0, clamps it to the last entry, then moves that
	// list's first-visible halfword forward if the index fell below the window.
	CallRing.Enter(0x801F10D4);
	c.V0 = 0x800B0000;
	c.V0 = (uint)(((int)c.V0 + (int)-0x5048));
	c.A2 = (uint)c.A0 << 0x1;
	// A1 = 0x800AAFB8 + 2*A0 is the index slot; A2 keeps 2*A0 for the first-visible array at
	// 0x800AAFD8.
	c.A1 = (uint)(((int)c.A2 + (int)c.V0));
	c.V0 = 0x801F0000;
	c.V0 = (uint)(((int)c.V0 + (int)0x56f8));
	// A0*4 indexes the pointer table at 0x801F56F8, and the halfword at the address it points to
	// is the entry count.
	c.A0 = (uint)c.A0 << 0x2;
	c.V1 = (uint)(int)m.ReadU16(c.A1 + 0x0);
	c.A0 = (uint)(((int)c.A0 + (int)c.V0));
	c.V1 = (uint)(((int)c.V1 + (int)0x1));
	m.WriteU16(c.A1 + 0x0, (ushort)c.V1);
	c.V0 = (uint)m.ReadU32(c.A0 + 0x0);
	c.V0 = (uint)(int)m.ReadU16(c.V0 + 0x0);
	c.V1 = (uint)(int)c.V1 << 0x10;
	c.A0 = (uint)(((int)c.V0 + (int)-0x1));
	c.V0 = (uint)c.A0 << 0x10;
	// Both sides are shifted left by 16 so the compare is on signed 16-bit values. For example,
	// with count 5 and the index stepped to 5, the limit is 4, 4 < 5, so 4 is written back.
	c.V0 = (bool)((int)c.V0 < (int)c.V1) ? 1U : 0U;
	if(c.V0 == 0x0) {
		c.V0 = 0x800B0000;
	}else {
		c.V0 = 0x800B0000;
		m.WriteU16(c.A1 + 0x0, (ushort)c.A0);
	}
	c.V0 = (uint)(((int)c.V0 + (int)-0x5028));
	c.A2 = (uint)(((int)c.A2 + (int)c.V0));
	c.A3 = 0x800B0000;
	c.V0 = (uint)(int)(short)m.ReadU16(c.A2 + 0x0);
	// The word at 0x800AB004 is the window height H. If top + H - 1 < index, top becomes index + 1
	// - H; with H = 3, top 0 and index 3, top becomes 1.
	c.V1 = (uint)m.ReadU32((uint)((int)c.A3 + (int)-0x4ffc));
	c.A0 = (uint)(int)(short)m.ReadU16(c.A1 + 0x0);
	c.V0 = (uint)(((int)c.V0 + (int)-0x1));
	c.V0 = (uint)(((int)c.V0 + (int)c.V1));
	c.V0 = (bool)((int)c.V0 < (int)c.A0) ? 1U : 0U;
	c.A0 = (uint)(int)m.ReadU16(c.A1 + 0x0);
	// V0 is left as index+1 when no scroll is needed, otherwise as the new top.
	if(c.V0 == 0x0) {
		c.V0 = (uint)(((int)c.A0 + (int)0x1));
		return;
	}else {
		c.V0 = (uint)(((int)c.A0 + (int)0x1));
		c.V1 = (uint)(int)m.ReadU16((uint)((int)c.A3 + (int)-0x4ffc));
		c.V0 = (uint)(((int)c.V0 - (int)c.V1));
		m.WriteU16(c.A2 + 0x0, (ushort)c.V0);
		return;
	}
}

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static void func_801F1170(CpuContext c, IMemory m) {
	// Does the same clamp and scroll as func_801F10D4, but sets the index of list A0 to A1 instead
	// of incrementing it. Only the upper bound is enforced, and the window only moves forward.
	CallRing.Enter(0x801F1170);
	c.SP = (uint)((int)c.SP -(int)0x18);
	c.T0 = (uint)c.A0;
	c.V0 = 0x800B0000;
	c.V0 = (uint)(((int)c.V0 + (int)-0x5048));
	c.A0 = (uint)c.T0 << 0x1;
	c.A2 = (uint)(((int)c.A0 + (int)c.V0));
	c.V0 = 0x801F0000;
	c.V0 = (uint)(((int)c.V0 + (int)0x56f8));
	m.WriteU32(c.SP + 0x10, c.S0);
	// S0 = A0*4 survives the call below and indexes the word table at 0x800D6ED8.
	c.S0 = (uint)c.T0 << 0x2;
	c.V0 = (uint)(((int)c.S0 + (int)c.V0));
	m.WriteU32(c.SP + 0x14, c.RA);
	m.WriteU16(c.A2 + 0x0, (ushort)c.A1);
	c.V0 = (uint)m.ReadU32(c.V0 + 0x0);
	c.V0 = (uint)(int)m.ReadU16(c.V0 + 0x0);
	c.A1 = (uint)(int)c.A1 << 0x10;
	c.V1 = (uint)(((int)c.V0 + (int)-0x1));
	c.V0 = (uint)c.V1 << 0x10;
	c.V0 = (bool)((int)c.V0 < (int)c.A1) ? 1U : 0U;
	if(c.V0 == 0x0) {
		c.V0 = 0x800B0000;
	}else {
		c.V0 = 0x800B0000;
		m.WriteU16(c.A2 + 0x0, (ushort)c.V1);
	}
	c.V0 = (uint)(((int)c.V0 + (int)-0x5028));
	c.A1 = (uint)(((int)c.A0 + (int)c.V0));
	c.A3 = 0x800B0000;
	c.V0 = (uint)(int)(short)m.ReadU16(c.A1 + 0x0);
	c.V1 = (uint)m.ReadU32((uint)((int)c.A3 + (int)-0x4ffc));
	c.A0 = (uint)(int)(short)m.ReadU16(c.A2 + 0x0);
	c.V0 = (uint)(((int)c.V0 + (int)-0x1));
	c.V0 = (uint)(((int)c.V0 + (int)c.V1));
	c.V0 = (bool)((int)c.V0 < (int)c.A0) ? 1U : 0U;
	c.A0 = (uint)(int)m.ReadU16(c.A2 + 0x0);
	if(c.V0 == 0x0) {
		c.V0 = (uint)(((int)c.A0 + (int)0x1));
	}else {
		c.V0 = (uint)(((int)c.A0 + (int)0x1));
		c.V1 = (uint)(int)m.ReadU16((uint)((int)c.A3 + (int)-0x4ffc));
		c.V0 = (uint)(((int)c.V0 - (int)c.V1));
		m.WriteU16(c.A1 + 0x0, (ushort)c.V0);
	}
	c.A0 = (uint)c.T0;
	c.RA = 0x801F1214;
	// func_801EFE08 gets the list number only after the index and window are updated.
	func_801EFE08(c, m);
	c.V0 = 0x801F0000;
	c.V0 = (uint)(int)m.ReadU32(c.V0 + 0x5348);
	// When the word at 0x801F5348 is zero, func_801F125C receives entry A0 of the table at
	// 0x800D6ED8.
	if(c.V0 != 0x0) {
		c.V1 = 0x800B0000;
	}else {
		c.V1 = 0x800B0000;
		c.V0 = 0x800D0000;
		c.V0 = (uint)(((int)c.V0 + (int)0x6ed8));
		c.V0 = (uint)(((int)c.S0 + (int)c.V0));
		c.A0 = (uint)(int)m.ReadU32(c.V0 + 0x0);
		c.RA = 0x801F1240;
		func_801F125C(c, m);
		c.V1 = 0x800B0000;
	}
	c.RA = (uint)m.ReadU32(c.SP + 0x14);
	c.S0 = (uint)m.ReadU32(c.SP + 0x10);
	c.V0 = 0x2;
	// 2 is stored to 0x800AACFC on both paths, after the saved registers are reloaded.
	m.WriteU32((uint)((int)c.V1 + (int)-0x5304), c.V0);
	c.SP = (uint)((int)c.SP + (int)0x18);
	return;
}
}
