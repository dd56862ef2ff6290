/*
 * Two routines work on a table of 1620-byte records at 0x800B0000 minus 9852, indexed by the first
 * argument. func_80112774 turns an index into a record address and passes the other arguments on
 * to func_80112410, each moved one slot later. func_801127DC either clears a per-index flag word,
 * or asks func_8007FB10 for three signed 16-bit values from the record and calls func_8004431C
 * once per step between those values and the ones kept for that index. The kept values and the
 * flag sit in word arrays at 0x80110000 plus 19960, 19968, 19976 and 19984, indexed by index times
 * 4. The flag decides whether the next call spreads its points from old to new values or puts them
 * all on the new values.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

using System.Runtime.CompilerServices;

public static partial class XMenMutantAcademy2
{
	/// <summary>Emitted from MIPS function func_80112774 (VRAM 0x80112774).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_80112774(CpuContext c, IMemory m)
	{
		CallRing.Enter(0x80112774);
		// The 32-byte frame puts the caller's fifth argument, at the old SP+16, at SP+48.
		c.SP -= 32;
		c.T0 = c.A0;
		c.T1 = c.A1;
		c.T2 = c.A2;
		c.A0 = 0x800B0000;
		c.A0 -= 9852;
		c.A1 = c.T0;
		// The fifth argument is copied to SP+20 and the old A3 goes to SP+16, so every argument
		// moves one slot later to free A0 for the record address.
		c.V0 = m.ReadU32((0x00000000u + c.SP) + 48);
		c.A2 = c.T1;
		m.WriteU32(0x00000000u + c.SP + 16, c.A3);
		c.A3 = c.T2;
		m.WriteU32(0x00000000u + c.SP + 24, c.RA);
		m.WriteU32(0x00000000u + c.SP + 20, c.V0);
		// Shift-and-subtract computes index*1620: 8i-i=7i, times 4 is 28i, minus i is 27i, times
		// 16 minus 27i is 405i, times 4 is 1620i. Index 3 gives 4860.
		c.V0 = c.T0 << 3;
		c.V0 = c.V0 - c.T0;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.T0;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = c.V1 + c.A0;
		c.RA = 0x801127CCu;
		func_80112410(c, m);
		// RA comes back from the frame because the call overwrote it.
		c.RA = m.ReadU32((0x00000000u + c.SP) + 24);
		c.SP = c.SP + 32;
		return;
	}

	/// <summary>Emitted from MIPS function func_801127DC (VRAM 0x801127DC).</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_801127DC(CpuContext c, IMemory m)
	{
		CallRing.Enter(0x801127DC);
		// The 152-byte frame saves RA, FP and S0–S7 at 112..148 so that both paths restore them at
		// the end.
		c.SP = c.SP - 152;
		m.WriteU32(0x00000000u + c.SP + 148, c.RA);
		m.WriteU32(0x00000000u + c.SP + 144, c.FP);
		m.WriteU32(0x00000000u + c.SP + 140, c.S7);
		m.WriteU32(0x00000000u + c.SP + 136, c.S6);
		m.WriteU32(0x00000000u + c.SP + 132, c.S5);
		m.WriteU32(0x00000000u + c.SP + 128, c.S4);
		m.WriteU32(0x00000000u + c.SP + 124, c.S3);
		m.WriteU32(0x00000000u + c.SP + 120, c.S2);
		m.WriteU32(0x00000000u + c.SP + 116, c.S1);
		m.WriteU32(0x00000000u + c.SP + 112, c.S0);
		// A zero second argument only clears this index's flag, so the next nonzero call stacks
		// all its points on the new values.
		if (c.A1 == 0)
		{
			// The index is parked in the caller's argument slot at SP+152 and reloaded after each
			// call, because calls can overwrite argument and temporary registers.
			m.WriteU32(0x00000000u + c.SP + 152, c.A0);
			c.V1 = 0x80110000;
			c.V1 = c.V1 + 19984;
			c.V0 = c.A0 << 2;
			c.V0 = c.V0 + c.V1;
			m.WriteU32(c.V0, 0x0);
		}
		else
		{
			m.WriteU32(0x00000000u + c.SP + 152, c.A0);
			c.V0 = 0x800B0000;
			c.T0 = m.ReadU32((0x00000000u + c.SP) + 152);
			// This base is 1620 below the table of func_80112774, so record index+1 here is record
			// index there. Index 0 reads byte 6 at 0x800B0000-9852+6.
			c.A1 = c.V0 - 11472;
			c.V0 = c.T0 + 1;
			c.V1 = c.V0 << 3;
			c.V1 = c.V1 - c.V0;
			c.V1 = c.V1 << 2;
			c.V1 = c.V1 - c.V0;
			c.V0 = c.V1 << 4;
			c.V0 = c.V0 - c.V1;
			c.V0 = c.V0 << 2;
			c.V0 = c.V0 + c.A1;
			c.V0 = m.ReadU8(c.V0 + 6);
			// A zero byte gives A3 = -150 (0xFFFFFF6A) and a nonzero byte gives 150. The first
			// store at 92 is overwritten.
			if (c.V0 == 0)
			{
				c.A3 = 0xFFFFFF6A;
			}
			else
			{
				c.A3 = 0xFFFFFF6A;
				c.A3 = 150;
			}
			c.T1 = m.ReadU32((0x00000000u + c.SP) + 152);
			// func_8007FB10 gets the record address, an out buffer at SP+24, 22, ±150 and two zero
			// stack words. Its results are read back as sign-extended halfwords at SP+32, 34 and
			// 36.
			c.A2 = 22;
			m.WriteU32(0x00000000u + c.SP + 16, 0x0);
			m.WriteU32(0x00000000u + c.SP + 20, 0x0);
			c.V0 = c.T1 << 3;
			c.V0 = c.V0 - c.T1;
			c.V0 = c.V0 << 2;
			c.V0 = c.V0 - c.T1;
			c.A0 = c.V0 << 4;
			c.A0 = c.A0 - c.V0;
			c.A0 = c.A0 << 2;
			c.V0 = c.A1 + 1620;
			c.A0 = c.A0 + c.V0;
			c.A1 = (0x00000000u + c.SP) + 24;
			c.RA = 0x801128A8;
			func_8007FB10(c, m);
			c.V0 = 0x80110000;
			c.V0 = c.V0 + 19960;
			c.T0 = m.ReadU32((0x00000000u + c.SP) + 152);
			// For each axis the kept value minus the new one is saved at SP+88, 92 and 96 and
			// squared in LO. SquareRoot0 gets the sum of squares in A0, and its V0 becomes the
			// distance S2.
			c.V1 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 32);
			c.S0 = c.T0 << 2;
			c.V0 = c.S0 + c.V0;
			c.V0 = m.ReadU32(c.V0);
			c.V0 = c.V0 - c.V1;
			var result = (ulong)((int)c.V0 * (long)(int)c.V0);
			c.LO = (uint)(result);
			c.HI = (uint)((result >> 32));
			m.WriteU32(0x00000000u + c.SP + 88, c.V0);
			c.V0 = 0x80110000;
			c.V0 = c.V0 + 19968;
			c.V0 = c.S0 + c.V0;
			c.V1 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 34);
			c.V0 = m.ReadU32(c.V0);
			c.A1 = c.LO;
			c.V0 = c.V0 - c.V1;
			var result3 = (ulong)((int)c.V0 * (long)(int)c.V0);
			c.LO = (uint)(result3);
			c.HI = (uint)((result3 >> 32));
			c.V1 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 36);
			m.WriteU32(0x00000000u + c.SP + 92, c.V0);
			c.V0 = 0x80110000;
			c.V0 = c.V0 + 19976;
			c.V0 = c.S0 + c.V0;
			c.V0 = m.ReadU32(c.V0);
			c.A0 = c.LO;
			c.V0 = c.V0 - c.V1;
			var result5 = (ulong)((int)c.V0 * (long)(int)c.V0);
			c.LO = (uint)(result5);
			c.HI = (uint)((result5 >> 32));
			m.WriteU32(0x00000000u + c.SP + 96, c.V0);
			c.A0 = c.A1 + c.A0;
			c.V1 = c.LO;
			c.A0 = c.A0 + c.V1;
			c.RA = 0x80112934;
			SquareRoot0(c, m);
			// The multiply-high by 0x1B4E81B5, shift right by 3 and minus the sign bit make a
			// signed division by 75 that truncates toward zero. S2=300 gives 4 and S2=74 gives 0.
			c.V1 = 0x1B4E0000;
			c.V1 = c.V1 | 0x81B5;
			c.S2 = c.V0;
			var result7 = (ulong)((int)c.S2 * (long)(int)c.V1);
			c.LO = (uint)(result7);
			c.HI = (uint)((result7 >> 32));
			c.V0 = (uint)((int)c.S2 >> 31);
			c.V1 = c.HI;
			c.V1 = (uint)((int)c.V1 >> 3);
			c.V1 = c.V1 - c.V0;
			// The step count at SP+100 is clamped to at least 1, so the loop body runs at least
			// once.
			if ((int)c.V1 > 0)
			{
				m.WriteU32(0x00000000u + c.SP + 100, c.V1);
			}
			else
			{
				m.WriteU32(0x00000000u + c.SP + 100, c.V1);
				c.T0 = 1;
				m.WriteU32(0x00000000u + c.SP + 100, c.T0);
			}
			c.T1 = m.ReadU32((0x00000000u + c.SP) + 100);
			if ((int)c.T1 <= 0)
			{
				m.WriteU32(0x00000000u + c.SP + 104, 0x0);
			}
			else
			{
				m.WriteU32(0x00000000u + c.SP + 104, 0x0);
				c.V0 = 0x80110000;
				c.V0 = c.V0 + 19984;
				c.S0 = c.S0 + c.V0;
				// SP+108 holds the address of this index's flag word, which is read again on every
				// pass.
				m.WriteU32(0x00000000u + c.SP + 108, c.S0);
				// S6, S7 and FP gain the first, second and third differences on each pass, so on
				// pass k they hold k times each difference.
				c.FP = 0;
				c.S7 = c.FP;
				c.S6 = c.FP;
				while (true)
				{
					bool scatter = false;
					// Points are spread only when the distance is nonzero and the flag is set.
					// Otherwise every pass uses the new values unchanged.
					if (c.S2 != 0)
					{
						c.T0 = m.ReadU32((0x00000000u + c.SP) + 108);
						c.V0 = m.ReadU32(c.T0);
						scatter = c.V0 != 0;
						c.V0 = c.S6 << 2;
					}
					if (!scatter)
					{
						c.S5 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 32);
						c.S4 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 34);
						c.S3 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 36);
					}
					else
					{
						// The offset is 75 times the accumulated difference divided by the
						// distance, so point k lies 75k units from the new values toward the kept
						// ones. Differences (300,0,0) give a distance of 300, a count of 4 and
						// offsets 0, 75, 150 and 225.
						c.V0 = c.V0 + c.S6;
						c.A0 = c.V0 << 4;
						c.A0 = c.A0 - c.V0;
						if (c.S2 != 0)
						{
							if (c.A0 == 0x80000000 && c.S2 == 0xFFFFFFFF)
							{
								c.LO = 0x80000000;
								c.HI = 0;
							}
							else
							{
								c.LO = (uint)((int)c.A0 / (int)c.S2);
								c.HI = (uint)((int)c.A0 % (int)c.S2);
							}
						}
						// These Break checks copy the MIPS divide trap conditions, a zero divisor
						// or 0x80000000 divided by -1. The quotient is taken from LO afterwards.
						if (c.S2 == 0)
						{
							Bios.Break(c, m);
						}
						c.At = 0xFFFFFFFF;
						if (c.S2 != c.At)
						{
							c.At = 0x80000000;
						}
						else
						{
							c.At = 0x80000000;
							if (c.A0 == c.At)
							{
								Bios.Break(c, m);
							}
						}
						c.A0 = c.LO;
						c.V0 = c.S7 << 2;
						c.V0 = c.V0 + c.S7;
						c.A1 = c.V0 << 4;
						c.A1 = c.A1 - c.V0;
						if (c.S2 != 0)
						{
							if (c.A1 == 0x80000000 && c.S2 == 0xFFFFFFFF)
							{
								c.LO = 0x80000000;
								c.HI = 0;
							}
							else
							{
								c.LO = (uint)((int)c.A1 / (int)c.S2);
								c.HI = (uint)((int)c.A1 % (int)c.S2);
							}
						}
						if (c.S2 == 0)
						{
							Bios.Break(c, m);
						}
						c.At = 0xFFFFFFFF;
						if (c.S2 != c.At)
						{
							c.At = 0x80000000;
						}
						else
						{
							c.At = 0x80000000;
							if (c.A1 == c.At)
							{
								Bios.Break(c, m);
							}
						}
						c.A1 = c.LO;
						c.V0 = c.FP << 2;
						c.V0 = c.V0 + c.FP;
						c.V1 = c.V0 << 4;
						c.V1 = c.V1 - c.V0;
						if (c.S2 != 0)
						{
							if (c.V1 == 0x80000000 && c.S2 == 0xFFFFFFFF)
							{
								c.LO = 0x80000000;
								c.HI = 0;
							}
							else
							{
								c.LO = (uint)((int)c.V1 / (int)c.S2);
								c.HI = (uint)((int)c.V1 % (int)c.S2);
							}
						}
						if (c.S2 == 0)
						{
							Bios.Break(c, m);
						}
						c.At = 0xFFFFFFFF;
						if (c.S2 != c.At)
						{
							c.At = 0x80000000;
						}
						else
						{
							c.At = 0x80000000;
							if (c.V1 == c.At)
							{
								Bios.Break(c, m);
							}
						}
						c.V1 = c.LO;
						c.V0 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 32);
						c.S5 = c.V0 + c.A0;
						c.V0 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 34);
						c.A0 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 36);
						c.S4 = c.V0 + c.A1;
						c.S3 = c.A0 + c.V1;
					}
					c.RA = 0x80112A98;
					func_8003246C(c, m);
					// Three func_8003246C results are cut to the ranges -8..7, -31..0 and -8..7.
					// They go to func_8004431C as A3 and stack slots 16 and 20, with the point in
					// A0..A2.
					c.S1 = c.V0 & 15;
					c.S1 = c.S1 - 8;
					c.RA = 0x80112AA4;
					func_8003246C(c, m);
					c.S0 = c.V0 & 31;
					c.S0 = 0u - c.S0;
					c.RA = 0x80112AB0;
					func_8003246C(c, m);
					c.A0 = c.S5;
					c.A1 = c.S4;
					c.A2 = c.S3;
					c.A3 = c.S1;
					c.V0 = c.V0 & 15;
					c.V0 = c.V0 - 8;
					m.WriteU32(0x00000000u + c.SP + 16, c.S0);
					m.WriteU32(0x00000000u + c.SP + 20, c.V0);
					c.RA = 0x80112AD4;
					func_8004431C(c, m);
					c.T0 = m.ReadU32((0x00000000u + c.SP) + 96);
					c.T1 = m.ReadU32((0x00000000u + c.SP) + 92);
					c.FP = c.FP + c.T0;
					c.S7 = c.S7 + c.T1;
					c.T0 = m.ReadU32((0x00000000u + c.SP) + 88);
					// T1 is the pass counter from SP+104. It is incremented and compared with the
					// count at SP+100.
					c.T1 = m.ReadU32((0x00000000u + c.SP) + 104);
					c.S6 = c.S6 + c.T0;
					c.T0 = m.ReadU32((0x00000000u + c.SP) + 100);
					c.T1 = c.T1 + 1;
					c.V0 = (uint)((int)c.T1 < (int)c.T0 ? 1 : 0);
					if (c.V0 == 0)
					{
						break;
					}
					m.WriteU32(0x00000000u + c.SP + 104, c.T1);
				}
				m.WriteU32(0x00000000u + c.SP + 104, c.T1);
			}
			// The new values become the kept values for this index, so the next call measures from
			// them.
			c.V0 = 0x80110000;
			c.V0 = c.V0 + 19960;
			c.T1 = m.ReadU32((0x00000000u + c.SP) + 152);
			c.V1 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 32);
			c.A0 = c.T1 << 2;
			c.V0 = c.A0 + c.V0;
			m.WriteU32(c.V0, c.V1);
			c.V0 = 0x80110000;
			c.V0 = c.V0 + 19968;
			c.V1 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 34);
			c.V0 = c.A0 + c.V0;
			m.WriteU32(c.V0, c.V1);
			c.V0 = 0x80110000;
			c.V0 = c.V0 + 19976;
			c.V1 = (uint)(short)m.ReadU16((0x00000000u + c.SP) + 36);
			c.V0 = c.A0 + c.V0;
			m.WriteU32(c.V0, c.V1);
			c.V0 = 0x80110000;
			c.V0 = c.V0 + 19984;
			c.A0 = c.A0 + c.V0;
			c.V0 = m.ReadU32(c.A0);
			// The flag is set if it was clear. A first call after clearing stacks its points, and
			// later calls spread them.
			if (c.V0 != 0)
			{
				c.V0 = 1;
			}
			else
			{
				c.V0 = 1;
				m.WriteU32(c.A0, c.V0);
			}
		}
		c.RA = m.ReadU32((0x00000000u + c.SP) + 148);
		c.FP = m.ReadU32((0x00000000u + c.SP) + 144);
		c.S7 = m.ReadU32((0x00000000u + c.SP) + 140);
		c.S6 = m.ReadU32((0x00000000u + c.SP) + 136);
		c.S5 = m.ReadU32((0x00000000u + c.SP) + 132);
		c.S4 = m.ReadU32((0x00000000u + c.SP) + 128);
		c.S3 = m.ReadU32((0x00000000u + c.SP) + 124);
		c.S2 = m.ReadU32((0x00000000u + c.SP) + 120);
		c.S1 = m.ReadU32((0x00000000u + c.SP) + 116);
		c.S0 = m.ReadU32((0x00000000u + c.SP) + 112);
		c.SP = c.SP + 152;
		return;
	}
}
