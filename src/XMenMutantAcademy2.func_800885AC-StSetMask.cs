/*
 * Loads and caches a directory listing from CD, and sets up the read mode and callbacks for the CD
 * streaming ring, all working on an emulated CPU context and memory. func_800885AC takes a record
 * index, looks up a sector number in a table with a 44-byte stride, and reads that sector through
 * func_80088848. It then unpacks the sector's variable-length records into a table of up to 64
 * entries of 24 bytes each. It remembers the index, so a repeat call returns at once. CdRead2 sets
 * the drive mode and can register data_ready_callback and StCdInterruptWrapper as the CD
 * callbacks. data_ready_callback and init_ring_status both address 32-byte ring slots from the
 * base pointer held at 0x80100000+16280, and the remaining methods forward to LibCdStream.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Sdk;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_800885AC(CpuContext c, IMemory m)
	{
		CallRing.Enter(0x800885ACu);

		c.V0 = 0x800B0000u;
		// Holds the index from the last successful load; an equal A0 returns 1 without touching
		// the drive.
		c.V0 = m.ReadU32(c.V0 - 30300u);

		c.SP = c.SP - 64u;
		m.WriteU32(c.SP + 56u, c.S6);
		c.S6 = c.A0;
		m.WriteU32(c.SP + 60u, c.RA);
		m.WriteU32(c.SP + 52u, c.S5);
		m.WriteU32(c.SP + 48u, c.S4);
		m.WriteU32(c.SP + 44u, c.S3);
		m.WriteU32(c.SP + 40u, c.S2);
		m.WriteU32(c.SP + 36u, c.S1);
		if (c.S6 == c.V0)
		{
			m.WriteU32(c.SP + 32u, c.S0);
			c.V0 = 1u;
		}
		else
		{
			m.WriteU32(c.SP + 32u, c.S0);
			c.A0 = 1u;
			// Computes S6*44 with shifts as ((S6*3)*4 - S6)*4. For example, S6=2 gives
			// (24-2)*4=88, so A1 is the word at offset 17788 of record 2.
			c.V0 = c.S6 << 1;
			c.V0 = (uint)(c.V0 + c.S6);
			c.V0 = c.V0 << 2;
			c.V0 = (uint)(c.V0 - c.S6);
			c.V0 = c.V0 << 2;
			c.A1 = 0x80100000u;
			c.A1 = (uint)(c.A1 + c.V0);
			c.A1 = m.ReadU32(c.A1 + 17788u);
			c.S0 = 0x80100000u;
			c.S0 = c.S0 | 23456u;
			c.A2 = c.S0;
			c.RA = 0x80088614u;
			// Reads one sector (A0=1) at that position into the 2048-byte buffer at
			// 0x80100000+23456. V0 is 1 only when the read completed.
			func_80088848(c, m);
			c.V1 = 1u;
			if (c.V0 != c.V1)
			{
				c.V0 = 0x800B0000u;
				c.V0 = m.ReadU32(c.V0 - 30060u);
				// The word at 0x800B0000-30060 acts as a level. Above 0 reports this failure, and
				// 2 or more also reports progress below. The result is -1 either way, and the
				// cached index stays unchanged, so the next call retries.
				if ((int)c.V0 > 0)
				{
					c.V0 = uint.MaxValue;
					c.A0 = 0x800A0000u;
					c.A0 = c.A0 - 20020u;
					c.RA = 0x80088640u;
					func_8001F130(c, m);
				}
				c.V0 = uint.MaxValue;
			}
			else
			{
				c.V0 = 0x800B0000u;
				c.V0 = m.ReadU32(c.V0 - 30060u);
				c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
				if (c.V0 != 0u)
				{
					c.V0 = c.S0 + 2048u;
				}
				else
				{
					c.V0 = c.S0 + 2048u;
					c.A0 = 0x800A0000u;
					c.A0 = c.A0 - 19988u;
					c.RA = 0x8008866Cu;
					func_8001F130(c, m);
					c.V0 = c.S0 + 2048u;
				}
				// The end bound is S0+2048, so this test holds unless the address wraps. The same
				// end, 0x80100000+25504, bounds the loop.
				c.V0 = (uint)(c.S0 < c.V0 ? 1 : 0);
				if (c.V0 == 0u)
				{
					c.S2 = 0u;
				}
				else
				{
					c.S2 = 0u;
					c.S5 = 0x80100000u;
					c.S5 = (uint)((int)c.S5 + 16288);
					c.S3 = (uint)((int)c.S5 + 8);
					c.S1 = 0u;
					c.S4 = c.S5;
					do
					{
						// Each record starts with its own byte length, and a zero length ends the
						// listing before the buffer end.
						c.V0 = m.ReadU8(c.S0 + 0u);
						if (c.V0 == 0u)
							break;
						// Reads the unaligned word at record offset 2 and stages it at SP+24 to
						// get an aligned argument for CdIntToPos, which fills the entry's first 4
						// bytes. The record offsets 2, 10, 32 and 33 match the ISO 9660
						// directory-record layout.
						c.V0 = m.ReadWordLeft(c.V0, c.S0 + 5u);
						c.V0 = m.ReadWordRight(c.V0, c.S0 + 2u);
						m.WriteWordLeft(c.SP + 27u, c.V0);
						m.WriteWordRight(c.SP + 24u, c.V0);
						c.A0 = m.ReadU32(c.SP + 24u);
						c.A1 = c.S4;
						c.RA = 0x800886C0u;
						CdIntToPos(c, m);
						c.V0 = (uint)((int)c.S5 + 4);
						c.V0 = (uint)(c.S1 + c.V0);
						// The unaligned word at record offset 10 goes to entry offset 4.
						c.V1 = m.ReadWordLeft(c.V1, c.S0 + 13u);
						c.V1 = m.ReadWordRight(c.V1, c.S0 + 10u);
						m.WriteWordLeft(c.V0 + 3u, c.V1);
						m.WriteWordRight(c.V0 + 0u, c.V1);
						// Entries 0 and 1 get short fixed names copied from constants. From entry
						// 2 on, the record's name is copied using the length byte at offset 32 and
						// is then zero-terminated.
						if (c.S2 == 0u)
						{
							c.V0 = 1u;
							c.V0 = 0x800A0000u;
							c.V0 = m.ReadU16(c.V0 - 19960u);
							m.WriteU16(c.S5 + 8u, (ushort)c.V0);
						}
						else
						{
							c.V0 = 1u;
							c.A0 = c.S3;
							if (c.S2 == c.V0)
							{
								c.V0 = 0x800A0000u;
								c.V0 = (uint)(short)m.ReadU16(c.V0 - 19956u);
								c.V1 = 0x800A0000u;
								c.V1 = (uint)(sbyte)m.ReadU8(c.V1 - 19954u);
								m.WriteU16(c.S5 + 32u, (ushort)c.V0);
								m.WriteU8(c.S5 + 34u, (byte)c.V1);
							}
							else
							{
								c.A2 = m.ReadU8(c.S0 + 32u);
								c.A1 = (uint)((int)c.S0 + 33);
								c.RA = 0x8008872Cu;
								memcpy(c, m);
								c.V0 = m.ReadU8(c.S0 + 32u);
								c.V0 = (uint)(c.S3 + c.V0);
								m.WriteU8(c.V0 + 0u, (byte)0);
							}
						}

						c.V0 = 0x800B0000u;
						c.V0 = m.ReadU32(c.V0 - 30060u);
						c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
						// At level 2 or more, reports the entry's first three position bytes, its
						// offset-4 word (stack slot 16) and its name pointer (slot 20).
						if (c.V0 == 0u)
						{
							c.A1 = 0x80100000u;
							c.A1 = (uint)(c.A1 + c.S1);
							c.A1 = m.ReadU8(c.A1 + 16288u);
							c.A2 = 0x80100000u;
							c.A2 = (uint)(c.A2 + c.S1);
							c.A2 = m.ReadU8(c.A2 + 16289u);
							c.A3 = 0x80100000u;
							c.A3 = (uint)(c.A3 + c.S1);
							c.A3 = m.ReadU8(c.A3 + 16290u);
							c.V0 = 0x80100000u;
							c.V0 = (uint)(c.V0 + c.S1);
							c.V0 = m.ReadU32(c.V0 + 16292u);
							c.A0 = 0x800A0000u;
							c.A0 = c.A0 - 19952u;
							m.WriteU32(c.SP + 20u, c.S3);
							m.WriteU32(c.SP + 16u, c.V0);
							c.RA = 0x80088798u;
							func_8001F130(c, m);
						}

						c.S3 = (uint)((int)c.S3 + 24);
						c.S1 = (uint)((int)c.S1 + 24);
						c.V0 = m.ReadU8(c.S0 + 0u);
						c.S2 = (uint)((int)c.S2 + 1);
						c.S0 = (uint)(c.S0 + c.V0);
						// Stops after 64 entries, though S4 is still advanced before leaving.
						c.V0 = (uint)((int)c.S2 < 64 ? 1 : 0);
						if (c.V0 == 0u)
						{
							c.S4 = (uint)((int)c.S4 + 24);
							break;
						}
						c.S4 = (uint)((int)c.S4 + 24);
						c.V0 = 0x80100000u;
						c.V0 = c.V0 + 25504u;
						c.V0 = (uint)(c.S0 < c.V0 ? 1 : 0);
					}
					while (c.V0 != 0u);
				}

				c.At = 0x800B0000u;
				// Only a successful parse records the index as cached.
				m.WriteU32(c.At - 30300u, c.S6);
				c.V0 = (uint)((int)c.S2 < 64 ? 1 : 0);
				// With fewer than 64 entries, a zero first name byte at 24*S2+8 past the table
				// start marks the end. A full table gets no terminator.
				if (c.V0 == 0u)
				{
					c.V0 = c.S2 << 1;
				}
				else
				{
					c.V0 = c.S2 << 1;
					c.V0 = (uint)(c.V0 + c.S2);
					c.V0 = c.V0 << 3;
					c.At = 0x80100000u;
					c.At = (uint)(c.At + c.V0);
					m.WriteU8(c.At + 16296u, (byte)0);
				}

				c.V0 = 0x800B0000u;
				c.V0 = m.ReadU32(c.V0 - 30060u);
				c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
				if (c.V0 != 0u)
				{
					c.V0 = 1u;
				}
				else
				{
					c.V0 = 1u;
					c.A0 = 0x800A0000u;
					c.A0 = c.A0 - 19924u;
					// At level 2 or more, reports the entry count.
					c.A1 = c.S2;
					c.RA = 0x8008881Cu;
					func_8001F130(c, m);
				}
				c.V0 = 1u;
			}
		}

		c.RA = m.ReadU32(c.SP + 60u);
		c.S6 = m.ReadU32(c.SP + 56u);
		c.S5 = m.ReadU32(c.SP + 52u);
		c.S4 = m.ReadU32(c.SP + 48u);
		c.S3 = m.ReadU32(c.SP + 44u);
		c.S2 = m.ReadU32(c.SP + 40u);
		c.S1 = m.ReadU32(c.SP + 36u);
		c.S0 = m.ReadU32(c.SP + 32u);
		c.SP = c.SP + 64u;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_80088848(CpuContext c, IMemory m)
	{
		CallRing.Enter(0x80088848u);

		// Takes A0 as a sector count, A1 as an integer position and A2 as the destination. It
		// converts A1 into a stack buffer, sends command 2 with it, reads with mode 128, then
		// blocks in CdReadSync(0, 0). It returns 1 only when CdReadSync gives 0, because the
		// unsigned test V0 < 1 holds just for zero.
		c.SP = c.SP - 40u;
		m.WriteU32(c.SP + 28u, c.S1);
		c.S1 = c.A0;
		c.A0 = c.A1;
		c.A1 = (uint)((int)c.SP + 16);
		m.WriteU32(c.SP + 24u, c.S0);
		m.WriteU32(c.SP + 32u, c.RA);
		c.S0 = c.A2;
		c.RA = 0x8008886Cu;
		CdIntToPos(c, m);

		c.A0 = 2u;
		c.A1 = (uint)((int)c.SP + 16);
		c.A2 = 0u;
		c.RA = 0x8008887Cu;
		CdControl(c, m);

		c.A0 = c.S1;
		c.A1 = c.S0;
		c.A2 = 128u;
		c.RA = 0x8008888Cu;
		CdRead(c, m);

		c.A0 = 0u;
		c.A1 = 0u;
		c.RA = 0x80088898u;
		CdReadSync(c, m);

		c.V0 = (uint)(c.V0 < 1u ? 1 : 0);
		c.RA = m.ReadU32(c.SP + 32u);
		c.S1 = m.ReadU32(c.SP + 28u);
		c.S0 = m.ReadU32(c.SP + 24u);
		c.SP = c.SP + 40u;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CdRead2(CpuContext c, IMemory m)
	{
		CallRing.Enter(0x800888BCu);

		// The low byte of A0 is the parameter of command 14. Bit 0x100 selects callback setup, in
		// which bit 0x20 clears the word at 0x80100000+25592 and otherwise it is set to 1. Command
		// 27 is sent last in every case.
		c.SP = c.SP - 32u;
		m.WriteU32(c.SP + 24u, c.S0);
		c.S0 = c.A0;
		c.A0 = 14u;
		c.A1 = (uint)((int)c.SP + 16);
		c.A2 = 0u;
		m.WriteU32(c.SP + 28u, c.RA);
		m.WriteU8(c.SP + 16u, (byte)c.S0);
		c.RA = 0x800888E0u;
		CdControl(c, m);

		c.V0 = c.S0 & 256u;
		if (c.V0 == 0u)
		{
			c.V0 = c.S0 & 32u;
		}
		else
		{
			c.V0 = c.S0 & 32u;
			if (c.V0 == 0u)
			{
				c.V0 = 1u;
				c.At = 0x80100000u;
				m.WriteU32(c.At + 25592u, c.V0);
			}
			else
			{
				c.V0 = 1u;
				c.At = 0x80100000u;
				m.WriteU32(c.At + 25592u, 0u);
			}

			// 0x80090000-30132 is 0x80088A4C and 0x80090000-30400 is 0x80088940, which are the
			// entry addresses of data_ready_callback and StCdInterruptWrapper.
			c.A0 = 0x80090000u;
			c.A0 = c.A0 - 30132u;
			c.RA = 0x80088914u;
			CdDataCallback(c, m);

			c.A0 = 0x80090000u;
			c.A0 = c.A0 - 30400u;
			c.RA = 0x80088920u;
			CdReadyCallback(c, m);
		}

		c.A0 = 27u;
		c.A1 = 0u;
		c.A2 = 0u;
		c.RA = 0x80088930u;
		CdControl(c, m);

		c.RA = m.ReadU32(c.SP + 28u);
		c.S0 = m.ReadU32(c.SP + 24u);
		c.SP = c.SP + 32u;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void StCdInterruptWrapper(CpuContext c, IMemory m)
	{
		CallRing.Enter(0x80088940u);

		c.SP = c.SP - 24u;
		m.WriteU32(c.SP + 16u, c.RA);
		c.RA = 0x80088950u;
		StCdInterrupt(c, m);

		c.RA = m.ReadU32(c.SP + 16u);
		c.SP = c.SP + 24u;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void StClearRing(CpuContext c, IMemory m)
	{
		// These LibCdStream forwards make no CallRing.Enter call, unlike the methods with their
		// own bodies.
		LibCdStream.StClearRing(c, m);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void StUnSetRing(CpuContext c, IMemory m)
	{
		LibCdStream.StUnSetRing(c, m);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void data_ready_callback(CpuContext c, IMemory m)
	{
		CallRing.Enter(0x80088A4Cu);

		// The slot is the base pointer at +16280 plus the index at +16256 times 32, so index 3
		// gives base+96. The slot's first halfword becomes 2, its unaligned word at offset 28 goes
		// to +25504, and its word at offset 8 goes to +25508.
		c.V0 = 0x80100000u;
		c.V0 = m.ReadU32(c.V0 + 16256u);
		c.V1 = 0x80100000u;
		c.V1 = m.ReadU32(c.V1 + 16280u);
		c.SP = c.SP - 24u;
		m.WriteU32(c.SP + 16u, c.RA);
		c.V0 = c.V0 << 5;
		c.V1 = (uint)(c.V1 + c.V0);
		c.V0 = 2u;
		m.WriteU16(c.V1 + 0u, (ushort)c.V0);
		c.A2 = 0x80100000u;
		c.A2 = (uint)((int)c.A2 + 25504);
		c.V0 = m.ReadWordLeft(c.V0, c.V1 + 31u);
		c.V0 = m.ReadWordRight(c.V0, c.V1 + 28u);
		m.WriteWordLeft(c.A2 + 3u, c.V0);
		m.WriteWordRight(c.A2 + 0u, c.V0);
		c.V0 = m.ReadU32(c.V1 + 8u);
		c.V1 = 0x80100000u;
		// The index is replaced by the word at +16252 before the optional hook at +25520 runs, so
		// the hook sees the new index. +16244 is cleared afterwards.
		c.V1 = m.ReadU32(c.V1 + 16252u);
		c.A0 = 0x80100000u;
		c.A0 = m.ReadU32(c.A0 + 25520u);
		c.At = 0x80100000u;
		m.WriteU32(c.At + 25508u, c.V0);
		c.At = 0x80100000u;
		if (c.A0 == 0u)
		{
			m.WriteU32(c.At + 16256u, c.V1);
		}
		else
		{
			m.WriteU32(c.At + 16256u, c.V1);
			c.RA = 0x80088AC0u;
			RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.A0);
		}

		c.At = 0x80100000u;
		m.WriteU32(c.At + 16244u, 0u);
		c.RA = m.ReadU32(c.SP + 16u);
		c.SP = c.SP + 24u;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void StSetStream(CpuContext c, IMemory m)
	{
		LibCdStream.StSetStream(c, m);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void StFreeRing(CpuContext c, IMemory m)
	{
		LibCdStream.StFreeRing(c, m);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void init_ring_status(CpuContext c, IMemory m)
	{
		CallRing.Enter(0x80088C18u);

		// Zeroes the first word of A1 consecutive 32-byte slots starting at slot A0, re-reading
		// the base pointer on every pass. The last slot is written after the loop exits, so A0=3
		// and A1=2 clear slots 3 and 4, while A1=0 writes nothing.
		if (c.A1 == 0u)
		{
			c.A2 = 0u;
			return;
		}

		c.A2 = 0u;
		while (true)
		{
			c.V0 = c.A2 + c.A0;
			c.A2 = c.A2 + 1u;
			c.V1 = 0x80100000u;
			c.V1 = m.ReadU32(c.V1 + 16280u);
			c.V0 = c.V0 << 5;
			c.V1 = (uint)(c.V1 + c.V0);
			c.V0 = (uint)(c.A2 < c.A1 ? 1 : 0);
			if (c.V0 == 0u)
				break;
			m.WriteU32(c.V1 + 0u, 0u);
		}
		m.WriteU32(c.V1 + 0u, 0u);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void StGetNext(CpuContext c, IMemory m)
	{
		LibCdStream.StGetNext(c, m);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void StSetMask(CpuContext c, IMemory m)
	{
		LibCdStream.StSetMask(c, m);
	}

}
