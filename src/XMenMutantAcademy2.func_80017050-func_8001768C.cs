/*
 * Updates game state kept in fixed global words and in records spaced 1620 bytes apart, with
 * registers passed through the CpuContext and memory through IMemory. func_80017050 steps a word
 * by a signed delta, zeroes it if it goes negative and clamps it at 255, copying it to a word that
 * func_800173D4 also writes. Reaching 255 sets GP+2076, which makes func_8001729C skip its
 * averaging loop. func_800170EC uses the count returned by func_8001768C. func_80017464 walks two
 * records through a jump table, and the call_ methods re-enter its loop using the registers and
 * 48-byte frame it set up.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
namespace Recompiled
{
	public static partial class XMenMutantAcademy2
	{
		/// <summary>
		/// Runs only when the word at 2148204544-22288 is nonzero and GP+2436 is zero. It adds the
		/// word at -22284 to the word at -22280, wrapping at 32 bits. Example: 250 plus 10 gives
		/// 260, which is not below 256, so 255 is stored and GP+2076 becomes 1. Example: 5 plus -10
		/// gives -5, so both -22280 and the enabling word -22288 are zeroed, and later calls return
		/// at the first test.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x80017050
		public static void func_80017050(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147577936u);
			c.V0 = 2148204544u;
			c.V0 = m.ReadU32(c.V0 - 22288u);
			if (c.V0 != 0)
			{
				c.V0 = m.ReadU32(c.GP + 2436);
				if (c.V0 == 0)
				{
					c.V0 = 2148204544u;
					c.V0 = m.ReadU32(c.V0 - 22280u);
					c.V1 = 2148204544u;
					c.V1 = m.ReadU32(c.V1 - 22284u);
					c.V0 = (uint)(uint)((ulong)((ulong)c.V0 + (ulong)c.V1));
					c.At = 2148204544u;
					m.WriteU32((uint)(c.At - 22280u), c.V0);
					if ((int)c.V0 < 0)
					{
						c.At = 2148204544u;
						m.WriteU32((uint)(c.At - 22280u), 0);
						c.At = 2148204544u;
						m.WriteU32((uint)(c.At - 22288u), 0);
					}
					c.V0 = 2148204544u;
					c.V0 = m.ReadU32(c.V0 - 22280u);
					c.V0 = (uint)((int)c.V0 < 256 ? 1 : 0);
					if (c.V0 != 0)
					{
						c.V0 = 255u;
					}
					else
					{
						c.V0 = 255u;
						c.At = 2148204544u;
						m.WriteU32((uint)(c.At - 22280u), c.V0);
						c.V0 = 1u;
						m.WriteU32((uint)(c.GP + 2076), c.V0);
					}
					// The result, now in 0..255, is copied to -22476, the same word func_800173D4
					// writes.
					c.V0 = 2148204544u;
					c.V0 = m.ReadU32(c.V0 - 22280u);
					c.At = 2148204544u;
					m.WriteU32((uint)(c.At - 22476u), c.V0);
				}
			}
			return;
		}
		/// <summary>
		/// Rebuilds a mode word at 2148139008-6560 and clears -19508 (base 2148204544) and GP+2484.
		/// When the gating words allow, it calls func_8001768C and refills those two words from the
		/// mode, the word -19432 and the returned count. RA is saved in a 24-byte frame because of
		/// that call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x800170ec
		public static void func_800170EC(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147578092u);
			c.V0 = 2148204544u;
			c.V0 = m.ReadU32(c.V0 - 19880u);
			c.SP = (uint)(uint)((ulong)((ulong)c.SP - 24u));
			// When -19880 is zero the mode word keeps its old value. Otherwise it becomes 0 if the
			// block word at +732 is nonzero, else the block byte at +100.
			if (c.V0 == 0)
			{
				m.WriteU32((uint)(c.SP + 16), c.RA);
			}
			else
			{
				m.WriteU32((uint)(c.SP + 16), c.RA);
				c.V0 = 2148401152u;
				c.V1 = (uint)(uint)((ulong)((ulong)c.V0 - 6248u));
				c.V0 = m.ReadU32(c.V1 + 732);
				if (c.V0 == 0)
				{
					c.V0 = 2148139008u;
				}
				else
				{
					c.V0 = 2148139008u;
					m.WriteU32((uint)(c.V0 - 6560u), 0);
					goto L0;
				}
				c.V1 = (uint)(uint)m.ReadU8(c.V1 + 100);
				m.WriteU32((uint)(c.V0 - 6560u), c.V1);
				L0: ;
			}
			c.V0 = m.ReadU32(c.GP + 2676);
			// Bit 1 of GP+2676 forces mode 2, which the tail turns into -19508 = 0 and GP+2484 =
			// 2.
			c.V0 = (uint)((uint)c.V0 & 2u);
			if (c.V0 == 0)
			{
				c.V1 = 2148139008u;
			}
			else
			{
				c.V1 = 2148139008u;
				c.V0 = 2u;
				m.WriteU32((uint)(c.V1 - 6560u), c.V0);
			}
			c.V1 = m.ReadU32(c.GP + 2380);
			c.V0 = 1u;
			c.At = 2148204544u;
			m.WriteU32((uint)(c.At - 19508u), 0);
			m.WriteU32((uint)(c.GP + 2484), 0);
			// If GP+2380 is 1 with the byte at -23576 zero, or the byte at GP+2884 is nonzero,
			// both GP+2452 and GP+2960 must be nonzero to continue. Otherwise it continues when
			// GP+2452 is zero or GP+2960 is nonzero. Leaving early keeps both words cleared.
			if (c.V1 == c.V0)
			{
				c.V0 = 2148204544u;
				c.V0 = (uint)(uint)m.ReadU8(c.V0 - 23576u);
				if (c.V0 == 0)
				{
					goto L1;
				}
			}
			c.V0 = (uint)(uint)m.ReadU8(c.GP + 2884);
			if (c.V0 == 0)
			{
				goto L2;
			}
			L1: ;
			c.V0 = m.ReadU32(c.GP + 2452);
			if (c.V0 == 0)
			{
				goto L6;
			}
			L2: ;
			c.V0 = m.ReadU32(c.GP + 2452);
			if (c.V0 != 0)
			{
				c.V0 = m.ReadU32(c.GP + 2960);
				if (c.V0 == 0)
				{
					goto L6;
				}
			}
			// V0 returns how many of four records qualify, so 4 means all of them.
			c.RA = 2147578304u;
			func_8001768C(c, m);
			c.V1 = 2148139008u;
			c.V1 = m.ReadU32(c.V1 - 6560u);
			// Mode 0: with -19432 zero nothing is written. With it nonzero, a count of 4 sets
			// GP+2484 to 6 and any other count stores 520 at -19508.
			if (c.V1 == 0)
			{
				c.A0 = c.V0;
			}
			else
			{
				// Nonzero mode with a count of 4 sets GP+2484 to 3, or to 5 when -19432 is zero.
				// Other counts store 500 at -19508 plus GP+2484 = 6 when -19432 is nonzero, or
				// store 425 alone when it is zero.
				c.A0 = c.V0;
				c.V0 = 4u;
				if (c.A0 == c.V0)
				{
					c.V0 = 2148204544u;
					c.V0 = m.ReadU32(c.V0 - 19432u);
					if (c.V0 == 0)
					{
						c.V0 = 3u;
					}
					else
					{
						c.V0 = 3u;
						m.WriteU32((uint)(c.GP + 2484), c.V0);
						c.V0 = 2148139008u;
						goto L5;
					}
					c.V0 = 5u;
					m.WriteU32((uint)(c.GP + 2484), c.V0);
					c.V0 = 2148139008u;
					goto L5;
				}
				c.V0 = 2148204544u;
				c.V0 = m.ReadU32(c.V0 - 19432u);
				if (c.V0 == 0)
				{
					c.V0 = 6u;
				}
				else
				{
					c.V0 = 6u;
					m.WriteU32((uint)(c.GP + 2484), c.V0);
					c.V0 = 500u;
					goto L3;
				}
				c.V0 = 425u;
				goto L3;
			}
			c.V0 = 2148204544u;
			c.V0 = m.ReadU32(c.V0 - 19432u);
			if (c.V0 == 0)
			{
				c.V0 = 4u;
				goto L4;
			}
			c.V0 = 4u;
			if (c.A0 != c.V0)
			{
				c.V0 = 520u;
			}
			else
			{
				c.V0 = 520u;
				c.V0 = 6u;
				m.WriteU32((uint)(c.GP + 2484), c.V0);
				c.V0 = 2148139008u;
				goto L5;
			}
			L3: ;
			c.At = 2148204544u;
			m.WriteU32((uint)(c.At - 19508u), c.V0);
			L4: ;
			c.V0 = 2148139008u;
			L5: ;
			// Re-reads the mode so that mode 2 overrides every branch above.
			c.V1 = m.ReadU32(c.V0 - 6560u);
			c.V0 = 2u;
			if (c.V1 == c.V0)
			{
				c.At = 2148204544u;
				m.WriteU32((uint)(c.At - 19508u), 0);
				m.WriteU32((uint)(c.GP + 2484), c.V1);
			}
			L6: ;
			c.RA = m.ReadU32(c.SP + 16);
			c.SP = (uint)(uint)((ulong)((ulong)c.SP + 24u));
			return;
		}
		/// <summary>
		/// Skips the scan when GP+2076 is set. Otherwise, over four records from 2148204544-9852,
		/// it averages the signed halfword at offset 26 of each record whose byte at 1304 is
		/// nonzero and whose bytes at 1426 and 4 are zero. GP+492 records whether the start calls
		/// have run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x8001729c
		public static void func_8001729C(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147578524u);
			c.SP = (uint)(uint)((ulong)((ulong)c.SP - 24u));
			c.A0 = 0;
			m.WriteU32((uint)(c.SP + 16), c.S0);
			c.S0 = c.A0;
			c.V0 = 2148204544u;
			c.V1 = m.ReadU32(c.GP + 2076);
			c.V0 = (uint)(uint)((ulong)((ulong)c.V0 - 9852u));
			if (c.V1 != 0)
			{
				m.WriteU32((uint)(c.SP + 20), c.RA);
			}
			else
			{
				m.WriteU32((uint)(c.SP + 20), c.RA);
				c.A1 = c.A0;
				c.V1 = (uint)(uint)((ulong)((ulong)c.V0 + 26u));
				while (true)
				{
					c.V0 = (uint)(uint)m.ReadU8(c.V1 + 1278);
					if (c.V0 != 0)
					{
						c.V0 = (uint)(uint)m.ReadU8(c.V1 + 1400);
						if (c.V0 == 0)
						{
							c.V0 = (uint)(uint)m.ReadU8(c.V1 - 22);
							if (c.V0 == 0)
							{
								c.V0 = (uint)(short)m.ReadU16(c.V1);
								c.A0 = (uint)(uint)((ulong)((ulong)c.A0 + 1u));
								c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + (ulong)c.V0));
							}
						}
					}
					c.A1 = (uint)(uint)((ulong)((ulong)c.A1 + 1u));
					c.V0 = (uint)((int)c.A1 < 4 ? 1 : 0);
					if (c.V0 == 0)
					{
						break;
					}
					c.V1 = (uint)(uint)((ulong)((ulong)c.V1 + 1620u));
				}
				c.V1 = (uint)(uint)((ulong)((ulong)c.V1 + 1620u));
			}
			if (c.A0 == 0)
			{
				c.V0 = 1u;
			}
			else
			{
				c.V0 = 1u;
				c.V0 = m.ReadU32(c.GP + 492);
				if (c.A0 != 0)
				{
					// Signed division truncating toward zero: values 100 and 51 give 151 / 2 = 75.
					// The count is 1 to 4 here, so neither Bios.Break check fires.
					if (c.S0 == 2147483648u && c.A0 == uint.MaxValue)
					{
						c.LO = 2147483648u;
						c.HI = 0;
					}
					else
					{
						c.LO = (uint)((int)c.S0 / (int)c.A0);
						c.HI = (uint)((int)c.S0 % (int)c.A0);
					}
				}
				if (c.A0 == 0)
				{
					Bios.Break(c, m);
				}
				c.At = uint.MaxValue;
				if (c.A0 != c.At)
				{
					c.At = /* [0x80000000] */ 2147483648u;
				}
				else
				{
					c.At = /* [0x80000000] */ 2147483648u;
					if (c.S0 == c.At)
					{
						Bios.Break(c, m);
					}
				}
				c.S0 = c.LO;
				// On first use (GP+492 zero) it calls func_800680D0(9, 63), func_80067F80(9, 7, 7)
				// and func_80023DA8(9, average), then sets GP+492. Later calls pass the average to
				// func_80023E04 with 9 in A0.
				if (c.V0 != 0)
				{
					c.A0 = 9u;
				}
				else
				{
					c.A0 = 9u;
					c.A1 = 63u;
					c.RA = 2147578716u;
					func_800680D0(c, m);
					c.A0 = 9u;
					c.A1 = 7u;
					c.A2 = c.A1;
					c.RA = 2147578732u;
					func_80067F80(c, m);
					c.A0 = 9u;
					c.A1 = c.S0;
					c.RA = 2147578744u;
					func_80023DA8(c, m);
					c.V0 = 1u;
					m.WriteU32((uint)(c.GP + 492), c.V0);
					goto L0;
				}
				c.A1 = c.S0;
				c.RA = 2147578768u;
				func_80023E04(c, m);
				goto L0;
			}
			// With no qualifying record, it ends a running sequence (GP+492 == 1) through
			// func_80023EB8(9) and clears the flag.
			c.V1 = m.ReadU32(c.GP + 492);
			if (c.V1 == c.V0)
			{
				c.A0 = 9u;
				c.RA = 2147578800u;
				func_80023EB8(c, m);
				m.WriteU32((uint)(c.GP + 492), 0);
			}
			L0: ;
			c.RA = m.ReadU32(c.SP + 20);
			c.S0 = m.ReadU32(c.SP + 16);
			c.SP = (uint)(uint)((ulong)((ulong)c.SP + 24u));
			return;
		}
		/// <summary>
		/// Moves SP down 16 bytes and straight back, so apart from CallRing.Enter the state is
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x800173c4
		public static void func_800173C4(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147578820u);
			c.SP = (uint)(uint)((ulong)((ulong)c.SP - 16u));
			c.SP = (uint)(uint)((ulong)((ulong)c.SP + 16u));
			return;
		}
		/// <summary>
		/// Writes (19 - v) * 256 / 19 to 2148204544-22476, where v is the signed value at GP+2868.
		/// This happens only when GP+2400 and -19880 are nonzero, -23120 and 2148401152-5516 are
		/// zero, and v is below 20. Early returns leave partial values in V0 or V1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x800173d4
		public static void func_800173D4(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147578836u);
			c.V0 = m.ReadU32(c.GP + 2400);
			if (c.V0 != 0)
			{
				c.V0 = 2148204544u;
				c.V0 = m.ReadU32(c.V0 - 23120u);
				if (c.V0 == 0)
				{
					c.A0 = m.ReadU32(c.GP + 2868);
					c.V0 = (uint)((int)c.A0 < 20 ? 1 : 0);
					if (c.V0 != 0)
					{
						c.V0 = 2148204544u;
						c.V0 = m.ReadU32(c.V0 - 19880u);
						if (c.V0 == 0)
						{
							c.V0 = 2148401152u;
							return;
						}
						c.V0 = 2148401152u;
						c.V0 = m.ReadU32(c.V0 - 5516u);
						if (c.V0 != 0)
						{
							c.V1 = 1808400384u;
							return;
						}
						c.V1 = 1808400384u;
						c.V1 = (uint)c.V1 | (uint)6899u;
						c.V0 = 19u;
						c.V0 = (uint)(uint)((ulong)((ulong)c.V0 - (ulong)c.A0));
						c.V0 = c.V0 << 8;
						{
							long a=(long)(int)c.V0 * (long)(int)c.V1;
							c.LO = (uint)(a&uint.MaxValue);
							c.HI = (uint)(a>>32);
						}
						c.V0 = (uint)((int)c.V0 >> 31);
						c.A1 = c.HI;
						c.V1 = (uint)((int)c.A1 >> 3);
						c.V1 = (uint)(uint)((ulong)((ulong)c.V1 - (ulong)c.V0));
						c.At = 2148204544u;
						m.WriteU32((uint)(c.At - 22476u), c.V1);
					}
				}
			}
			return;
		}
		/// <summary>
		/// Saves S0-S5 and RA in a 48-byte frame, then handles two records, with S0 at
		/// 2148204544-9852 and S1 = S0+1030. A halfword of -1 at S1 skips the record. A type
		/// halfword at S1+22 below 28 selects a jump table word at S5. The known targets pick a
		/// byte-pair table indexed by index*2, and the two bytes go to func_800397C0 with the
		/// record base. Any other target goes through Dispatcher.Call, and this method returns,
		/// leaving the rest of the loop and the restore to the call_ methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x80017464
		public static void func_80017464(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147578980u);
			c.SP = (uint)(uint)((ulong)((ulong)c.SP - 48u));
			c.V0 = 2148204544u;
			m.WriteU32((uint)(c.SP + 16), c.S0);
			c.S0 = (uint)(uint)((ulong)((ulong)c.V0 - 9852u));
			m.WriteU32((uint)(c.SP + 24), c.S2);
			c.S2 = 0;
			c.V0 = 2148073472u;
			m.WriteU32((uint)(c.SP + 36), c.S5);
			c.S5 = (uint)(uint)((ulong)((ulong)c.V0 + 22432u));
			c.V0 = 2148139008u;
			m.WriteU32((uint)(c.SP + 32), c.S4);
			c.S4 = (uint)(uint)((ulong)((ulong)c.V0 - 18112u));
			c.V0 = 2148139008u;
			m.WriteU32((uint)(c.SP + 28), c.S3);
			c.S3 = (uint)(uint)((ulong)((ulong)c.V0 - 18040u));
			m.WriteU32((uint)(c.SP + 20), c.S1);
			c.S1 = (uint)(uint)((ulong)((ulong)c.S0 + 1030u));
			m.WriteU32((uint)(c.SP + 40), c.RA);
			while (true)
			{
				c.A0 = (uint)(short)m.ReadU16(c.S1);
				c.V0 = uint.MaxValue;
				if (c.A0 != c.V0)
				{
					c.V1 = (uint)(short)m.ReadU16(c.S1 + 22);
					c.V0 = (uint)(c.V1 < 28u ? 1 : 0);
					// Types of 28 or more skip to the next record without a call.
					if (c.V0 == 0)
					{
						c.V0 = (uint)((uint)c.V1 << 2);
					}
					else
					{
						c.V0 = (uint)((uint)c.V1 << 2);
						c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.S5));
						c.V0 = m.ReadU32(c.V0);
						uint target = c.V0;
						if (target <= 2147579120)
						{
							if (target == 2147579108)
							{
								goto L0;
							}
							if (target == 2147579120)
							{
								goto L1;
							}
						}
						else
						{
							if (target == 2147579128)
							{
								goto L2;
							}
							if (target == 2147579148)
							{
								goto L3;
							}
							if (target == 2147579212)
							{
								goto L6;
							}
						}
						Dispatcher.Call(c, m, c.V0);
						return;
						L0: ;
						c.V0 = (uint)((uint)c.A0 << 1);
						c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.S4));
						goto L5;
						L1: ;
						c.V0 = (uint)((uint)c.A0 << 1);
						goto L4;
						L2: ;
						c.V1 = 2148139008u;
						c.V1 = (uint)(uint)((ulong)((ulong)c.V1 - 17968u));
						c.V0 = (uint)((uint)c.A0 << 1);
						c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.V1));
						goto L5;
						// The L3 case uses the table at 2148139008-17896 when the byte at S1+462
						// is nonzero, else the S3 table with the index re-read from S1.
						L3: ;
						c.V0 = (uint)(uint)m.ReadU8(c.S1 + 462);
						if (c.V0 == 0)
						{
							c.V1 = 2148139008u;
						}
						else
						{
							c.V1 = 2148139008u;
							c.V1 = (uint)(uint)((ulong)((ulong)c.V1 - 17896u));
							c.V0 = (uint)((uint)c.A0 << 1);
							c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.V1));
							goto L5;
						}
						c.V0 = (uint)(short)m.ReadU16(c.S1);
						c.V0 = c.V0 << 1;
						L4: ;
						c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.S3));
						L5: ;
						c.A1 = (uint)(uint)m.ReadU8(c.V0);
						c.A2 = (uint)(uint)m.ReadU8(c.V0 + 1);
						c.A0 = c.S0;
						c.RA = 2147579212u;
						func_800397C0(c, m);
					}
				}
				L6: ;
				c.S2 = (uint)(uint)((ulong)((ulong)c.S2 + 1u));
				// Advances both pointers by one record; S2 stops the loop after two records.
				c.S1 = (uint)(uint)((ulong)((ulong)c.S1 + 1620u));
				c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
				if (c.V0 == 0)
				{
					break;
				}
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
			}
			c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
			c.RA = m.ReadU32(c.SP + 40);
			c.S5 = m.ReadU32(c.SP + 36);
			c.S4 = m.ReadU32(c.SP + 32);
			c.S3 = m.ReadU32(c.SP + 28);
			c.S2 = m.ReadU32(c.SP + 24);
			c.S1 = m.ReadU32(c.SP + 20);
			c.S0 = m.ReadU32(c.SP + 16);
			c.SP = (uint)(uint)((ulong)((ulong)c.SP + 48u));
			return;
		}
		/// <summary>
		/// Re-enters the loop head of func_80017464 and needs S0-S5 and the 48-byte frame as that
		/// method left them. Every in-range type is dispatched by address here, and the final
		/// restore pops the frame saved by func_80017464.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x800174ac
		public static void call_800174AC(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147579052u);
			while (true)
			{
				c.A0 = (uint)(short)m.ReadU16(c.S1);
				c.V0 = uint.MaxValue;
				if (c.A0 != c.V0)
				{
					c.V1 = (uint)(short)m.ReadU16(c.S1 + 22);
					c.V0 = (uint)(c.V1 < 28u ? 1 : 0);
					if (c.V0 == 0)
					{
						c.V0 = (uint)((uint)c.V1 << 2);
					}
					else
					{
						c.V0 = (uint)((uint)c.V1 << 2);
						c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.S5));
						c.V0 = m.ReadU32(c.V0);
						Dispatcher.Call(c, m, c.V0);
						return;
					}
				}
				c.S2 = (uint)(uint)((ulong)((ulong)c.S2 + 1u));
				c.S1 = (uint)(uint)((ulong)((ulong)c.S1 + 1620u));
				c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
				if (c.V0 == 0)
				{
					break;
				}
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
			}
			c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
			c.RA = m.ReadU32(c.SP + 40);
			c.S5 = m.ReadU32(c.SP + 36);
			c.S4 = m.ReadU32(c.SP + 32);
			c.S3 = m.ReadU32(c.SP + 28);
			c.S2 = m.ReadU32(c.SP + 24);
			c.S1 = m.ReadU32(c.SP + 20);
			c.S0 = m.ReadU32(c.SP + 16);
			c.SP = (uint)(uint)((ulong)((ulong)c.SP + 48u));
			return;
		}
		/// <summary>
		/// Sends the byte pair at S4 + index*2 to func_800397C0, then moves to the next record. It
		/// either loops through call_800174AC or, after the second record, restores the saved
		/// registers and frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x800174e4
		public static void call_800174E4(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147579108u);
			c.V0 = (uint)((uint)c.A0 << 1);
			c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.S4));
			c.A1 = (uint)(uint)m.ReadU8(c.V0);
			c.A2 = (uint)(uint)m.ReadU8(c.V0 + 1);
			c.A0 = c.S0;
			c.RA = 2147579212u;
			func_800397C0(c, m);
			c.S2 = (uint)(uint)((ulong)((ulong)c.S2 + 1u));
			c.S1 = (uint)(uint)((ulong)((ulong)c.S1 + 1620u));
			c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
			if (c.V0 != 0)
			{
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
				call_800174AC(c, m);
			}
			else
			{
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
				c.RA = m.ReadU32(c.SP + 40);
				c.S5 = m.ReadU32(c.SP + 36);
				c.S4 = m.ReadU32(c.SP + 32);
				c.S3 = m.ReadU32(c.SP + 28);
				c.S2 = m.ReadU32(c.SP + 24);
				c.S1 = m.ReadU32(c.SP + 20);
				c.S0 = m.ReadU32(c.SP + 16);
				c.SP = (uint)(uint)((ulong)((ulong)c.SP + 48u));
			}
			return;
		}
		/// <summary>
		/// Same flow using the S3 table.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x800174f0
		public static void call_800174F0(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147579120u);
			c.V0 = (uint)((uint)c.A0 << 1);
			c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.S3));
			c.A1 = (uint)(uint)m.ReadU8(c.V0);
			c.A2 = (uint)(uint)m.ReadU8(c.V0 + 1);
			c.A0 = c.S0;
			c.RA = 2147579212u;
			func_800397C0(c, m);
			c.S2 = (uint)(uint)((ulong)((ulong)c.S2 + 1u));
			c.S1 = (uint)(uint)((ulong)((ulong)c.S1 + 1620u));
			c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
			if (c.V0 != 0)
			{
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
				call_800174AC(c, m);
			}
			else
			{
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
				c.RA = m.ReadU32(c.SP + 40);
				c.S5 = m.ReadU32(c.SP + 36);
				c.S4 = m.ReadU32(c.SP + 32);
				c.S3 = m.ReadU32(c.SP + 28);
				c.S2 = m.ReadU32(c.SP + 24);
				c.S1 = m.ReadU32(c.SP + 20);
				c.S0 = m.ReadU32(c.SP + 16);
				c.SP = (uint)(uint)((ulong)((ulong)c.SP + 48u));
			}
			return;
		}
		/// <summary>
		/// Same flow using the table at 2148139008-17968.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x800174f8
		public static void call_800174F8(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147579128u);
			c.V1 = 2148139008u;
			c.V1 = (uint)(uint)((ulong)((ulong)c.V1 - 17968u));
			c.V0 = (uint)((uint)c.A0 << 1);
			c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.V1));
			c.A1 = (uint)(uint)m.ReadU8(c.V0);
			c.A2 = (uint)(uint)m.ReadU8(c.V0 + 1);
			c.A0 = c.S0;
			c.RA = 2147579212u;
			func_800397C0(c, m);
			c.S2 = (uint)(uint)((ulong)((ulong)c.S2 + 1u));
			c.S1 = (uint)(uint)((ulong)((ulong)c.S1 + 1620u));
			c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
			if (c.V0 != 0)
			{
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
				call_800174AC(c, m);
			}
			else
			{
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
				c.RA = m.ReadU32(c.SP + 40);
				c.S5 = m.ReadU32(c.SP + 36);
				c.S4 = m.ReadU32(c.SP + 32);
				c.S3 = m.ReadU32(c.SP + 28);
				c.S2 = m.ReadU32(c.SP + 24);
				c.S1 = m.ReadU32(c.SP + 20);
				c.S0 = m.ReadU32(c.SP + 16);
				c.SP = (uint)(uint)((ulong)((ulong)c.SP + 48u));
			}
			return;
		}
		/// <summary>
		/// Same choice as the L3 case of func_80017464.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x8001750c
		public static void call_8001750C(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147579148u);
			c.V0 = (uint)(uint)m.ReadU8(c.S1 + 462);
			if (c.V0 == 0)
			{
				c.V1 = 2148139008u;
			}
			else
			{
				c.V1 = 2148139008u;
				c.V1 = (uint)(uint)((ulong)((ulong)c.V1 - 17896u));
				c.V0 = (uint)((uint)c.A0 << 1);
				c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.V1));
				goto L0;
			}
			c.V0 = (uint)(short)m.ReadU16(c.S1);
			c.V0 = c.V0 << 1;
			c.V0 = (uint)((ulong)((ulong)c.V0 + (ulong)c.S3));
			L0: ;
			c.A1 = (uint)(uint)m.ReadU8(c.V0);
			c.A2 = (uint)(uint)m.ReadU8(c.V0 + 1);
			c.A0 = c.S0;
			c.RA = 2147579212u;
			func_800397C0(c, m);
			c.S2 = (uint)(uint)((ulong)((ulong)c.S2 + 1u));
			c.S1 = (uint)(uint)((ulong)((ulong)c.S1 + 1620u));
			c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
			if (c.V0 != 0)
			{
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
				call_800174AC(c, m);
			}
			else
			{
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
				c.RA = m.ReadU32(c.SP + 40);
				c.S5 = m.ReadU32(c.SP + 36);
				c.S4 = m.ReadU32(c.SP + 32);
				c.S3 = m.ReadU32(c.SP + 28);
				c.S2 = m.ReadU32(c.SP + 24);
				c.S1 = m.ReadU32(c.SP + 20);
				c.S0 = m.ReadU32(c.SP + 16);
				c.SP = (uint)(uint)((ulong)((ulong)c.SP + 48u));
			}
			return;
		}
		/// <summary>
		/// Its entry value matches the return address set before each func_800397C0 call and the L6
		/// skip target. It only advances to the next record and then loops or unwinds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x8001754c
		public static void call_8001754C(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147579212u);
			c.S2 = (uint)(uint)((ulong)((ulong)c.S2 + 1u));
			c.S1 = (uint)(uint)((ulong)((ulong)c.S1 + 1620u));
			c.V0 = (uint)((int)c.S2 < 2 ? 1 : 0);
			if (c.V0 != 0)
			{
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
				call_800174AC(c, m);
			}
			else
			{
				c.S0 = (uint)(uint)((ulong)((ulong)c.S0 + 1620u));
				c.RA = m.ReadU32(c.SP + 40);
				c.S5 = m.ReadU32(c.SP + 36);
				c.S4 = m.ReadU32(c.SP + 32);
				c.S3 = m.ReadU32(c.SP + 28);
				c.S2 = m.ReadU32(c.SP + 24);
				c.S1 = m.ReadU32(c.SP + 20);
				c.S0 = m.ReadU32(c.SP + 16);
				c.SP = (uint)(uint)((ulong)((ulong)c.SP + 48u));
			}
			return;
		}
		/// <summary>
		/// Reads the words at +68 and +92 of the block at 2148401152-5120, halves each toward zero
		/// and doubles it, clearing the low bit to form an even byte offset into two halfword
		/// tables. Example: 7 becomes 6 and -3 becomes -2. The two signed entries go to
		/// func_800493E0 with A2 = 512, A3 = 240 and 1 in the stack slot at SP+16.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x80017584
		public static void func_80017584(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147579268u);
			c.SP = (uint)(uint)((ulong)((ulong)c.SP - 32u));
			c.V0 = 2148401152u;
			c.V0 = (uint)(uint)((ulong)((ulong)c.V0 - 5120u));
			c.A2 = 512u;
			m.WriteU32((uint)(c.SP + 24), c.RA);
			c.A0 = m.ReadU32(c.V0 + 68);
			c.A3 = 240u;
			c.V1 = c.A0 >> 31;
			c.A0 = (uint)(uint)((ulong)((ulong)c.A0 + (ulong)c.V1));
			c.A0 = (uint)((int)c.A0 >> 1);
			c.V1 = m.ReadU32(c.V0 + 92);
			c.A0 = c.A0 << 1;
			c.V0 = c.V1 >> 31;
			c.V1 = (uint)(uint)((ulong)((ulong)c.V1 + (ulong)c.V0));
			c.V1 = (uint)((int)c.V1 >> 1);
			c.V0 = 2148139008u;
			c.V0 = (uint)(uint)((ulong)((ulong)c.V0 - 8372u));
			c.A0 = (uint)(uint)((ulong)((ulong)c.A0 + (ulong)c.V0));
			c.V0 = 2148139008u;
			c.V0 = (uint)(uint)((ulong)((ulong)c.V0 - 8336u));
			c.V1 = c.V1 << 1;
			c.V1 = (uint)(uint)((ulong)((ulong)c.V1 + (ulong)c.V0));
			c.A0 = (uint)(short)m.ReadU16(c.A0);
			c.A1 = (uint)(short)m.ReadU16(c.V1);
			c.V0 = 1u;
			m.WriteU32((uint)(c.SP + 16), c.V0);
			c.RA = 2147579376u;
			func_800493E0(c, m);
			c.RA = m.ReadU32(c.SP + 24);
			c.SP = (uint)(uint)((ulong)((ulong)c.SP + 32u));
			return;
		}
		/// <summary>
		/// Walks two records from 1620 bytes past 2148204544-11472, each paired with a 244-byte
		/// entry from 2148335616+27464. It decrements the record halfword at +1526 when the record
		/// word at +52 equals the entry word at +156, the word at +48 is 30, the halfword is
		/// positive as a signed value, and the word at 2148139008+7896 is all ones. Example: 5
		/// becomes 4, while 0 is left alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x80017600
		public static void func_80017600(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147579392u);
			c.A3 = 0;
			c.V0 = 2148204544u;
			c.T3 = (uint)(c.V0 - 11472u);
			c.T2 = 30u;
			c.T1 = 2148139008u;
			c.T0 = uint.MaxValue;
			c.V0 = 2148335616u;
			c.A2 = (uint)(uint)((ulong)((ulong)c.V0 + 27464u));
			c.A1 = 1620u;
			while (true)
			{
				c.A0 = (uint)(uint)((ulong)((ulong)c.A1 + (ulong)c.T3));
				c.V1 = m.ReadU32(c.A0 + 52);
				c.V0 = m.ReadU32(c.A2 + 156);
				if (c.V1 == c.V0)
				{
					c.V0 = m.ReadU32(c.A0 + 48);
					if (c.V0 == c.T2)
					{
						c.V0 = (uint)(short)m.ReadU16(c.A0 + 1526);
						c.V1 = (uint)m.ReadU16(c.A0 + 1526);
						if ((int)c.V0 > 0)
						{
							c.V0 = m.ReadU32(c.T1 + 7896);
							if (c.V0 != c.T0)
							{
								c.V0 = (uint)((uint)c.V1 - 1u);
							}
							else
							{
								c.V0 = (uint)((uint)c.V1 - 1u);
								m.WriteU16((uint)(c.A0 + 1526), (ushort)c.V0);
							}
						}
					}
				}
				c.A2 = (uint)(uint)((ulong)((ulong)c.A2 + 244u));
				c.A3 = (uint)(uint)((ulong)((ulong)c.A3 + 1u));
				c.V0 = (uint)((int)c.A3 < 2 ? 1 : 0);
				if (c.V0 == 0)
				{
					break;
				}
				c.A1 = (uint)(uint)((ulong)((ulong)c.A1 + 1620u));
			}
			c.A1 = (uint)(uint)((ulong)((ulong)c.A1 + 1620u));
			return;
		}
		/// <summary>
		/// Walks four records from 1620 bytes past 2148204544-11472 and counts those whose byte at
		/// +1426 is zero. A record is not counted when its byte at +1488 is nonzero and its byte at
		/// +1303 is below 2. The count, 0 to 4, is stored at 2148204544-20708 and returned in V0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		//Address: 0x8001768c
		public static void func_8001768C(CpuContext c, IMemory m)
		{
			CallRing.Enter(2147579532u);
			c.A3 = 0;
			c.A2 = c.A3;
			c.V0 = 2148204544u;
			c.T0 = (uint)(c.V0 - 11472u);
			c.A1 = 1620u;
			while (true)
			{
				c.V1 = (uint)(uint)((ulong)((ulong)c.A1 + (ulong)c.T0));
				c.V0 = (uint)(uint)m.ReadU8(c.V1 + 1426);
				c.A0 = (uint)(uint)m.ReadU8(c.V1 + 1303);
				if (c.V0 == 0)
				{
					c.V0 = (uint)(uint)m.ReadU8(c.V1 + 1488);
					if (c.V0 == 0)
					{
						c.V0 = (uint)((int)c.A0 < 2 ? 1 : 0);
					}
					else
					{
						c.V0 = (uint)((int)c.A0 < 2 ? 1 : 0);
						if (c.V0 != 0)
						{
							goto L0;
						}
					}
					c.A3 = (uint)(uint)((ulong)((ulong)c.A3 + 1u));
				}
				L0: ;
				c.A2 = (uint)(uint)((ulong)((ulong)c.A2 + 1u));
				c.V0 = (uint)((int)c.A2 < 4 ? 1 : 0);
				if (c.V0 == 0)
				{
					break;
				}
				c.A1 = (uint)(uint)((ulong)((ulong)c.A1 + 1620u));
			}
			c.A1 = (uint)(uint)((ulong)((ulong)c.A1 + 1620u));
			c.At = 2148204544u;
			m.WriteU32((uint)(c.At - 20708u), c.A3);
			c.V0 = c.A3;
			return;
		}
	}
}
