/*
 * Five routines work on the shared CpuContext registers and IMemory, and each one first records
 * its entry with CallRing.Enter. Two of them only move values: one loads a series of signed bytes
 * into S0 and then passes control on through Dispatcher.Call, and the other stores nine addresses,
 * each a common base plus an offset, into consecutive words at A0. A third does nothing after
 * recording its entry, and a fourth swaps A0 and A1 before calling func_8001FFA8. The longest one
 * is gated by a flag byte looked up by index; it writes fields of a 160-byte table entry, calls
 * one of two helper sequences and then calls func_8006EDC8. The two routines that use the stack
 * save RA and the registers they change in a frame and restore them before returning.
 */
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
namespace Recompiled{
public static partial class XMenMutantAcademy2{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void ptr_8010D0B0(CpuContext c, IMemory m)
	{
		CallRing.Enter(2148585648);
		// Each read overwrites S0, so when Dispatcher.Call runs S0 holds only the byte from the
		// final read, sign-extended to 32 bits; the reads happen in the order written.
		c.S0 = (uint)(sbyte)m.ReadU8(4294941148);
		c.S0 = (uint)(sbyte)m.ReadU8(4294941148);
		c.S0 = (uint)(sbyte)m.ReadU8(4294941148);
		c.S0 = (uint)(sbyte)m.ReadU8(4294941164);
		c.S0 = (uint)(sbyte)m.ReadU8(4294941208);
		c.S0 = (uint)(sbyte)m.ReadU8(4294941184);
		c.S0 = (uint)(sbyte)m.ReadU8(4294944020);
		c.S0 = (uint)(sbyte)m.ReadU8(4294944056);
		c.S0 = (uint)(sbyte)m.ReadU8(4294944092);
		c.S0 = (uint)(sbyte)m.ReadU8(4294943912);
		c.S0 = (uint)(sbyte)m.ReadU8(4294943948);
		c.S0 = (uint)(sbyte)m.ReadU8(4294943984);
		c.S0 = (uint)(sbyte)m.ReadU8(4294944128);
		c.S0 = (uint)(sbyte)m.ReadU8(4294944164);
		c.S0 = (uint)(sbyte)m.ReadU8(4294944200);
		c.S0 = (uint)(sbyte)m.ReadU8(4294944236);
		c.S0 = (uint)(sbyte)m.ReadU8(4294944280);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954216);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954196);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954280);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954216);
		c.S0 = (uint)(sbyte)m.ReadU8(4294953976);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954280);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954216);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954196);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954280);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954216);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954020);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954280);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954216);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954064);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954280);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954216);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954196);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954280);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954216);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954108);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954280);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954216);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954152);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954280);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954216);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954196);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954280);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954216);
		c.S0 = (uint)(sbyte)m.ReadU8(4294954236);
		Dispatcher.Call(c, m, 2148585836);
return;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void ptr_80110EF0_GAM_rel2(CpuContext c, IMemory m)
	{
		CallRing.Enter(2148601584);
		// Each pair of lines builds the base plus an offset in V0 and stores it. The slots are
		// written at 0, 4, 8, 12, 24, 28 and 32, then at 16 and 20, which fills nine words from A0
		// to A0+35; V0 keeps the last value.
		c.V0 = 2148597760;
		c.V0 = c.V0 + 3936;
		m.WriteU32(c.A0, (uint)c.V0);
		c.V0 = 2148597760;
		c.V0 = c.V0 + 3944;
		m.WriteU32(c.A0 + 4, (uint)c.V0);
		c.V0 = 2148597760;
		c.V0 = c.V0 + 3984;
		m.WriteU32(c.A0 + 8, (uint)c.V0);
		c.V0 = 2148597760;
		c.V0 = c.V0 + 9828;
		m.WriteU32(c.A0 + 12, (uint)c.V0);
		c.V0 = 2148597760;
		c.V0 = c.V0 + 22544;
		m.WriteU32(c.A0 + 24, (uint)c.V0);
		c.V0 = 2148597760;
		c.V0 = c.V0 + 10804;
		m.WriteU32(c.A0 + 28, (uint)c.V0);
		c.V0 = 2148597760;
		c.V0 = c.V0 + 19608;
		m.WriteU32(c.A0 + 32, (uint)c.V0);
		c.V0 = 2148597760;
		c.V0 = c.V0 + 9892;
		m.WriteU32(c.A0 + 16, (uint)c.V0);
		c.V0 = 2148597760;
		c.V0 = c.V0 + 10268;
		m.WriteU32(c.A0 + 20, (uint)c.V0);
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void ptr_80110F60_GAM_rel2(CpuContext c, IMemory m)
	{
		// Registers and memory are left unchanged.
		CallRing.Enter(2148601696);
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void ptr_80110F68(CpuContext c, IMemory m)
	{
		CallRing.Enter(2148601704);
		// The 24-byte frame keeps the caller's RA at SP+16, because setting RA for the call
		// overwrites it.
		c.SP = c.SP - 24;
		// A0 and A1 are swapped through V0, so func_8001FFA8 gets the original second argument
		// first; after the call V0 holds whatever the callee leaves there.
		c.V0 = c.A0;
		c.A0 = c.A1;
		m.WriteU32(c.SP + 16, (uint)c.RA);
		c.A1 = c.V0;
		c.RA = 2148601728;
		func_8001FFA8(c, m);
		c.RA = m.ReadU32(c.SP + 16);
		c.SP = c.SP + 24;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public static void ptr_80110F90(CpuContext c, IMemory m)
	{
		CallRing.Enter(2148601744);
		// The 48-byte frame holds RA and S0 to S4, so the index in S4 and the object in S3 survive
		// the helper calls.
		c.SP = c.SP - 48;
		m.WriteU32(c.SP + 40, (uint)c.S4);
		c.S4 = c.A1;
		// The flag is one byte per index, read at a fixed table base plus the index passed in A1.
		c.V0 = 2148204544;
		c.V0 = c.V0 - 21512;
		c.V0 = c.S4 + c.V0;
		m.WriteU32(c.SP + 44, (uint)c.RA);
		m.WriteU32(c.SP + 36, (uint)c.S3);
		m.WriteU32(c.SP + 32, (uint)c.S2);
		m.WriteU32(c.SP + 28, (uint)c.S1);
		m.WriteU32(c.SP + 24, (uint)c.S0);
		c.V0 = (uint)(byte)m.ReadU8(c.V0);
		c.S3 = c.A0;
		// The work goes ahead when the flag is nonzero, or when it is zero but the signed halfword
		// at A0+1032 equals 5.
		bool active = true;
		if (c.V0 == 0u)
		{
			c.V1 = (uint)(short)m.ReadU16(c.S3 + 1032);
			c.V0 = 5;
			active = c.V1 == c.V0;
		}
		if (active)
		{
			c.V1 = 2148335616;
			c.S2 = c.V1 + 20408;
			// The signed halfword i at A0 selects a 160-byte entry: i<<2 plus i, shifted left 5,
			// is i*160, so i=3 gives S0 = table + 480.
			c.A2 = (uint)(short)m.ReadU16(c.S3);
			c.V1 = (uint)(byte)m.ReadU8(c.S3 + 6);
			c.V0 = c.A2 << 2;
			c.V0 = c.V0 + c.A2;
			c.V0 = c.V0 << 5;
			c.S0 = c.V0 + c.S2;
			if (c.V1 != 0u)
			{
				c.A0 = c.S3;
				// S2 moves forward one entry and is indexed with i-1, which lands on the same
				// entry: for i=3, 160 + 2*160 = 480.
				c.S2 = c.S2 + 160;
				c.V1 = c.A2 - 1;
				c.V0 = c.V1 << 2;
				c.V0 = c.V0 + c.V1;
				c.V0 = c.V0 << 5;
				c.V0 = c.V0 + c.S2;
				c.V1 = 15;
				c.A1 = c.S0;
				c.S1 = 2148335616;
				// Field +88 gets 15 before func_800749F8 runs and 21 after it, at the entry
				// recomputed from a fresh read of the halfword at A0.
				m.WriteU32(c.V0 + 88, (uint)c.V1);
				c.V1 = (uint)(short)m.ReadU16(c.S3);
				c.S1 = c.S1 + 25024;
				c.V1 = c.V1 - 1;
				c.V0 = c.V1 << 2;
				c.V0 = c.V0 + c.V1;
				c.V0 = c.V0 << 5;
				c.V0 = c.V0 + c.S2;
				c.V1 = 4294967295;
				// Field +112 gets 0xFFFFFFFF (-1).
				m.WriteU32(c.V0 + 112, (uint)c.V1);
				c.V0 = (uint)(short)m.ReadU16(c.S3);
				c.A2 = (uint)(short)m.ReadU16(c.S3 + 1088);
				// A3 is i*240 into a second table: i<<4 minus i, shifted left 4, so i=3 gives an
				// offset of 720.
				c.A3 = c.V0 << 4;
				c.A3 = c.A3 - c.V0;
				c.A3 = c.A3 << 4;
				c.A3 = c.A3 + c.S1;
				c.RA = 2148601964;
				func_800749F8(c, m);
				c.A0 = c.S3;
				c.A1 = c.S0;
				c.A2 = 22;
				// S0 becomes the S4-indexed 240-byte record from a base 240 bytes higher. Because
				// S0 survives the later calls, it is passed again as the record argument.
				c.S0 = c.S4 << 4;
				c.S0 = c.S0 - c.S4;
				c.S0 = c.S0 << 4;
				c.S1 = c.S1 + 240;
				c.S0 = c.S0 + c.S1;
				c.V1 = (uint)(short)m.ReadU16(c.S3);
				c.A3 = c.S0;
				c.V1 = c.V1 - 1;
				c.V0 = c.V1 << 2;
				c.V0 = c.V0 + c.V1;
				c.V0 = c.V0 << 5;
				c.V0 = c.V0 + c.S2;
				c.V1 = 21;
				m.WriteU32(c.V0 + 88, (uint)c.V1);
				c.RA = 2148602036;
				func_800747D4(c, m);
				c.A0 = c.S3;
				c.A1 = 28;
				c.A2 = c.S0;
				c.A3 = 0;
				// The zeroed words at SP+16 and SP+20 are the fifth and sixth arguments under the
				// MIPS o32 convention, which reserves SP to SP+15 for the first four.
				m.WriteU32(c.SP + 16, 0);
				m.WriteU32(c.SP + 20, 0);
				c.RA = 2148602064;
				func_80074874(c, m);
				c.A0 = c.S3;
				c.A1 = 2148335616;
				c.A1 = c.A1 + 19936;
				c.A2 = 22;
				// Only the low 16 bits, 0xF800 (-2048 when read as signed), go into the halfword
				// at +18.
				c.V0 = 4294965248;
				m.WriteU16(c.A1 + 14, (ushort)0);
				m.WriteU16(c.A1 + 16, (ushort)0);
				m.WriteU16(c.A1 + 18, (ushort)c.V0);
			}
			else
			{
				c.A0 = c.S3;
				c.A1 = c.S2 + 160;
				c.V1 = c.A2 - 1;
				c.V0 = c.V1 << 2;
				c.V0 = c.V0 + c.V1;
				c.V0 = c.V0 << 5;
				c.V0 = c.V0 + c.A1;
				c.V1 = 4294967295;
				// S0 is S4*240 past base+25264, the same record the other path reaches with
				// 25024+240.
				c.S0 = c.S4 << 4;
				c.S0 = c.S0 - c.S4;
				c.S0 = c.S0 << 4;
				m.WriteU32(c.V0 + 112, (uint)c.V1);
				c.V0 = 2148335616;
				c.V0 = c.V0 + 25264;
				c.S0 = c.S0 + c.V0;
				c.V1 = (uint)(short)m.ReadU16(c.S3);
				c.A3 = c.S0;
				c.V1 = c.V1 - 1;
				c.V0 = c.V1 << 2;
				c.V0 = c.V0 + c.V1;
				c.V0 = c.V0 << 5;
				c.V0 = c.V0 + c.A1;
				c.V1 = 21;
				m.WriteU32(c.V0 + 88, (uint)c.V1);
				c.V0 = (uint)(short)m.ReadU16(c.S3);
				c.A2 = (uint)(short)m.ReadU16(c.S3 + 1088);
				c.A1 = c.V0 << 2;
				c.A1 = c.A1 + c.V0;
				c.A1 = c.A1 << 5;
				c.A1 = c.A1 + c.S2;
				c.RA = 2148602224;
				// This path makes one call to func_80074618 with the entry, the halfword from
				// A0+1088 and the S4 record, in place of the other path's two calls.
				func_80074618(c, m);
				c.A0 = c.S3;
				c.A1 = 28;
				c.A2 = c.S0;
				c.A3 = 0;
				m.WriteU32(c.SP + 16, 0);
				m.WriteU32(c.SP + 20, 0);
				c.RA = 2148602252;
				func_80074874(c, m);
				c.A0 = c.S3;
				c.A1 = 2148335616;
				c.A1 = c.A1 + 19936;
				c.A2 = 22;
				m.WriteU16(c.A1 + 14, (ushort)0);
				m.WriteU16(c.A1 + 16, (ushort)0);
				// All three halfwords are cleared here, unlike the other path, which sets +18.
				m.WriteU16(c.A1 + 18, (ushort)0);
			}
			c.RA = 2148602288;
			// Both paths meet here with A0 as the object, A1 as the block just written and A2 =
			// 22.
			func_8006EDC8(c, m);
		}
		// The saved registers are restored whether or not the flag check passed.
		c.RA = m.ReadU32(c.SP + 44);
		c.S4 = m.ReadU32(c.SP + 40);
		c.S3 = m.ReadU32(c.SP + 36);
		c.S2 = m.ReadU32(c.SP + 32);
		c.S1 = m.ReadU32(c.SP + 28);
		c.S0 = m.ReadU32(c.SP + 24);
		c.SP = c.SP + 48;
	}
}
}
