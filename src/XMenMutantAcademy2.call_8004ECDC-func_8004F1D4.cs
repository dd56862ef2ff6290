/*
 * These methods work on a shared CpuContext register set and an IMemory, taking arguments in
 * A0–A3, returning through V0, and saving S registers and RA in stack frames addressed by SP. Most
 * of them reset or read fields at fixed offsets inside 1620-byte records or small global tables,
 * and call helpers after loading RA with a return value. call_8004ECDC is the end of a two-pass
 * loop over those records and restores S0–S7 when it finishes. func_8004F15C and func_8004F1D4
 * both fill the block at base minus 19352, then hand it to helpers. A global mode word at base
 * minus 5120 picks branches in func_8004ED3C and func_8004EDF4.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
public static void call_8004ECDC(CpuContext c, IMemory m)
{
	CallRing.Enter(2147806428);
	// A0 is a slot address here: first clear the word 20 bytes before it, then write A1 (255) four
	// times and 0 once to the same word. The loop writes three times (V1 = 1, 2, 3), breaks at 4,
	// and the fourth write follows it.
	m.WriteU32(c.A0 - 20, 0);
	c.V1 = 0;
	c.A1 = 255;
	while (true)
	{
		c.V1 = c.V1 + 1;
		c.V0 = ((int)c.V1 < 4) ? 1u : 0u;
		if (c.V0 == 0) break;
		m.WriteU32(c.A0 + 0, c.A1);
	}
	m.WriteU32(c.A0 + 0, c.A1);
	m.WriteU32(c.A0 + 0, 0);
	// S7 counts passes. While it is under 2, every per-pass pointer moves on (A0 and A2 by 64, S1
	// by one 1620-byte record) and call_8004E43C runs the next pass.
	c.S7 = c.S7 + 1;
	c.A0 = c.A0 + 64;
	c.A2 = c.A2 + 64;
	c.V0 = ((int)c.S7 < 2) ? 1u : 0u;
	if (c.V0 != 0) { c.S1 = c.S1 + 1620; call_8004E43C(c, m); return; }
	c.S1 = c.S1 + 1620;
	// After the second pass, pop the 32-byte frame: S0–S7 were saved at SP+0 through SP+28.
	c.S7 = m.ReadU32(c.SP + 28);
	c.S6 = m.ReadU32(c.SP + 24);
	c.S5 = m.ReadU32(c.SP + 20);
	c.S4 = m.ReadU32(c.SP + 16);
	c.S3 = m.ReadU32(c.SP + 12);
	c.S2 = m.ReadU32(c.SP + 8);
	c.S1 = m.ReadU32(c.SP + 4);
	c.S0 = m.ReadU32(c.SP + 0);
	c.SP = c.SP + 32;
	{ return; }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8004ED3C(CpuContext c, IMemory m)
{
	CallRing.Enter(2147806524);
	c.SP = c.SP - 24;
	m.WriteU32(c.SP + 16, c.RA);
	c.RA = 2147806540;
	func_8001D79C(c, m);
	c.V1 = 2148139008;
	c.V0 = 2148204544;
	// Picks A0 from a word table at V1 minus 440, indexed by (mode word − 4). For example, 6 gives
	// byte offset 8, which is the third entry. A value below 4 would wrap to a very large offset.
	c.V0 = m.ReadU32(c.V0 - 20536);
	c.V1 = c.V1 - 440;
	c.V0 = c.V0 - 4;
	c.V0 = c.V0 << 2;
	c.V0 = c.V0 + c.V1;
	c.A0 = m.ReadU32(c.V0 + 0);
	c.RA = 2147806580;
	func_80046CFC(c, m);
	c.V0 = 2148401152;
	c.V1 = m.ReadU32(c.V0 - 5120);
	c.V0 = 4;
	// func_8005E5F0 runs only when the word at base minus 5120 equals 4. Its argument is 1 when
	// the flag at base minus 20508 is 1, otherwise 0.
	if (c.V1 != c.V0)
	{
		c.V0 = 1;
	}
	else
	{
		c.V0 = 1;
		c.V1 = 2148204544;
		c.V1 = m.ReadU32(c.V1 - 20508);
		if (c.V1 != c.V0) { c.A0 = 0; } else
		{
		c.A0 = 0;
		c.A0 = c.V0;
		}
		c.RA = 2147806632;
		func_8005E5F0(c, m);
	}
	c.RA = m.ReadU32(c.SP + 16);
	c.SP = c.SP + 24;
	{ return; }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8004EDB8(CpuContext c, IMemory m)
{
	CallRing.Enter(2147806648);
	c.SP = c.SP - 24;
	m.WriteU32(c.SP + 16, c.S0);
	m.WriteU32(c.SP + 20, c.RA);
	// S0 keeps the caller's A0 so the same value reaches all four helpers in order, even though
	// each call may change A0.
	c.S0 = c.A0;
	c.RA = 2147806668;
	func_80048A0C(c, m);
	c.A0 = c.S0;
	c.RA = 2147806676;
	func_80011674(c, m);
	c.A0 = c.S0;
	c.RA = 2147806684;
	func_800488F0(c, m);
	c.A0 = c.S0;
	c.RA = 2147806692;
	func_8004824C(c, m);
	c.RA = m.ReadU32(c.SP + 20);
	c.S0 = m.ReadU32(c.SP + 16);
	c.SP = c.SP + 24;
	{ return; }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8004EDF4(CpuContext c, IMemory m)
{
	CallRing.Enter(2147806708);
	c.SP = c.SP - 32;
	m.WriteU32(c.SP + 20, c.S1);
	// S1 is the record to reset and S2 its index. The index is also passed to func_800471EC and
	// func_8001DD84.
	c.S1 = c.A0;
	m.WriteU32(c.SP + 24, c.S2);
	c.S2 = c.A1;
	c.A0 = c.S2;
	m.WriteU32(c.SP + 28, c.RA);
	m.WriteU32(c.SP + 16, c.S0);
	c.RA = 2147806744;
	func_800471EC(c, m);
	// S0 = index × 40, computed as ((index << 2) + index) << 3. For example, index 2 gives 80.
	// That offset selects a 40-byte entry in each of three tables, and memset zeroes it (A0
	// destination, A1 value 0, A2 count 40).
	c.S0 = c.S2 << 2;
	c.S0 = c.S0 + c.S2;
	c.S0 = c.S0 << 3;
	c.A0 = 2148466688;
	c.A0 = c.A0 + 3064;
	c.A0 = c.S0 + c.A0;
	c.A1 = 0;
	c.A2 = 40;
	c.RA = 2147806780;
	memset(c, m);
	c.A0 = 2148532224;
	c.A0 = c.A0 - 9616;
	c.A0 = c.S0 + c.A0;
	c.A1 = 0;
	c.A2 = 40;
	c.RA = 2147806804;
	memset(c, m);
	c.A0 = 2148401152;
	c.A0 = c.A0 + 8424;
	c.A0 = c.S0 + c.A0;
	c.A1 = 0;
	c.A2 = 40;
	c.RA = 2147806828;
	memset(c, m);
	c.V0 = c.S2 + 1;
	// The record's first halfword is index + 1, which func_8004F0CC later reads back and lowers by
	// one.
	m.WriteU16(c.S1 + 0, (ushort)c.V0);
	c.V0 = 4096;
	m.WriteU16(c.S1 + 20, (ushort)c.V0);
	m.WriteU16(c.S1 + 22, (ushort)c.V0);
	m.WriteU16(c.S1 + 24, (ushort)c.V0);
	c.V0 = 5120;
	c.A0 = 1;
	m.WriteU16(c.S1 + 1518, (ushort)c.V0);
	// The all-ones value gives 0xFFFF in halfword fields and 0xFFFFFFFF in the word fields at 1196
	// and 1200.
	c.V0 = 4294967295;
	m.WriteU16(c.S1 + 1026, (ushort)c.V0);
	m.WriteU16(c.S1 + 1036, (ushort)c.V0);
	c.V0 = 4294967295;
	c.V1 = 255;
	m.WriteU16(c.S1 + 8, (ushort)(0));
	m.WriteU16(c.S1 + 10, (ushort)(0));
	m.WriteU16(c.S1 + 12, (ushort)(0));
	m.WriteU16(c.S1 + 14, (ushort)(0));
	m.WriteU16(c.S1 + 16, (ushort)(0));
	m.WriteU16(c.S1 + 18, (ushort)(0));
	m.WriteU16(c.S1 + 32, (ushort)(0));
	m.WriteU16(c.S1 + 34, (ushort)(0));
	m.WriteU16(c.S1 + 36, (ushort)(0));
	m.WriteU16(c.S1 + 30, (ushort)(0));
	m.WriteU16(c.S1 + 1520, (ushort)(0));
	m.WriteU16(c.S1 + 1522, (ushort)(0));
	m.WriteU32(c.S1 + 44, c.A0);
	m.WriteU32(c.S1 + 108, c.A0);
	m.WriteU32(c.S1 + 52, 0);
	m.WriteU16(c.S1 + 1174, (ushort)(0));
	m.WriteU16(c.S1 + 34, (ushort)(0));
	m.WriteU16(c.S1 + 1106, (ushort)(0));
	m.WriteU16(c.S1 + 1108, (ushort)(0));
	m.WriteU8(c.S1 + 1483, (byte)(0));
	m.WriteU8(c.S1 + 1487, (byte)(0));
	m.WriteU8(c.S1 + 1486, (byte)(0));
	m.WriteU8(c.S1 + 1422, (byte)(0));
	m.WriteU8(c.S1 + 1491, (byte)(0));
	m.WriteU32(c.S1 + 216, 0);
	m.WriteU16(c.S1 + 1500, (ushort)(0));
	m.WriteU16(c.S1 + 1204, (ushort)(0));
	m.WriteU32(c.S1 + 1196, c.V0);
	m.WriteU32(c.S1 + 1200, c.V0);
	m.WriteU16(c.S1 + 1058, (ushort)(c.V0));
	m.WriteU16(c.S1 + 1060, (ushort)(c.V0));
	m.WriteU16(c.S1 + 1062, (ushort)(c.V0));
	m.WriteU16(c.S1 + 1070, (ushort)(c.V0));
	m.WriteU16(c.S1 + 1072, (ushort)(c.V0));
	m.WriteU16(c.S1 + 1024, (ushort)(c.V0));
	c.V0 = 2;
	m.WriteU32(c.S1 + 144, c.V0);
	c.V0 = 2148007936;
	c.V0 = c.V0 + 5436;
	m.WriteU32(c.S1 + 1292, 0);
	m.WriteU8(c.S1 + 1517, (byte)(c.V1));
	m.WriteU8(c.S1 + 1414, (byte)(0));
	m.WriteU8(c.S1 + 1415, (byte)(0));
	m.WriteU16(c.S1 + 1046, (ushort)(0));
	m.WriteU8(c.S1 + 6, (byte)(0));
	m.WriteU32(c.S1 + 92, 0);
	m.WriteU8(c.S1 + 1418, (byte)(c.A0));
	m.WriteU8(c.S1 + 1483, (byte)(0));
	m.WriteU8(c.S1 + 1489, (byte)(0));
	m.WriteU8(c.S1 + 1482, (byte)(0));
	m.WriteU16(c.S1 + 1206, (ushort)(0));
	// V0 holds a nonzero constant sum at this point, so the second branch runs. It passes
	// func_8003A64C the one-bit mask 1 << index (index 3 gives 8), then stores 20, 0 and 5 at
	// offsets 344, 336 and 328.
	if (c.V0 == 0) { m.WriteU8(c.S1 + 1497, (byte)(0)); } else
	{
	m.WriteU8(c.S1 + 1497, (byte)(0));
	c.A0 = c.A0 << ((int)c.S2 & 31);
	c.RA = 2147807104;
	func_8003A64C(c, m);
	c.V0 = 20;
	m.WriteU32(c.S1 + 344, c.V0);
	c.V0 = 5;
	m.WriteU32(c.S1 + 336, 0);
	m.WriteU32(c.S1 + 328, c.V0);
	}
	c.V0 = 2148401152;
	m.WriteU32(c.S1 + 124, 0);
	m.WriteU32(c.S1 + 128, 0);
	m.WriteU32(c.S1 + 132, 0);
	m.WriteU16(c.S1 + 1526, (ushort)(0));
	c.V1 = m.ReadU32(c.V0 - 5120);
	c.V0 = 3;
	// 46080 goes into halfwords 1296 and 1298 unless all three hold: the mode word is 3, the word
	// at GP+2088 is nonzero, and the record's word at 320 is nonzero. In that case the jump skips
	// both writes.
	if (c.V1 != c.V0)
	{
		c.V0 = 46080;
	}
	else
	{
		c.V0 = 46080;
		c.V0 = m.ReadU32(c.GP + 2088);
		if (c.V0 == 0)
		{
			c.V0 = 46080;
		}
		else
		{
			c.V0 = 46080;
			c.V0 = m.ReadU32(c.S1 + 320);
			if (c.V0 != 0)
			{
				c.V1 = 4;
				goto L0;
			}
			c.V1 = 4;
			c.V0 = 46080;
		}
	}
	m.WriteU16(c.S1 + 1296, (ushort)(c.V0));
	m.WriteU16(c.S1 + 1298, (ushort)(c.V0));
	c.V1 = 4;
L0:
	c.V0 = c.S1 + c.V1;
	m.WriteU16(c.S1 + 1300, (ushort)(0));
	m.WriteU8(c.S1 + 1304, (byte)(0));
	m.WriteU8(c.S1 + 1496, (byte)(0));
	m.WriteU16(c.S1 + 1338, (ushort)(0));
	m.WriteU8(c.S1 + 1425, (byte)(0));
	while (true)
	{
		m.WriteU8(c.V0 + 1460, (byte)(0));
		c.V1 = c.V1 - 1;
		if ((int)c.V1 < 0) break;
		c.V0 = c.V0 - 1;
	}
	c.V0 = c.V0 - 1;
	// Each index has a word in a table at base minus 22056. func_8006303C is called only when that
	// word is not −1.
	c.V0 = c.S2 << 2;
	c.V1 = 2148204544;
	c.V1 = c.V1 - 22056;
	c.V0 = c.V0 + c.V1;
	m.WriteU16(c.S1 + 1456, (ushort)(0));
	c.V1 = m.ReadU32(c.V0 + 0);
	c.V0 = 4294967295;
	if (c.V1 == c.V0)
	{
		c.A0 = c.S2;
	}
	else
	{
		c.A0 = c.S2;
		c.A0 = c.S2;
		c.RA = 2147807292;
		func_8006303C(c, m);
		c.A0 = c.S2;
	}
	c.A1 = 0;
	c.RA = 2147807304;
	func_8001DD84(c, m);
	c.RA = m.ReadU32(c.SP + 28);
	c.S2 = m.ReadU32(c.SP + 24);
	c.S1 = m.ReadU32(c.SP + 20);
	c.S0 = m.ReadU32(c.SP + 16);
	c.SP = c.SP + 32;
	{ return; }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8004F060(CpuContext c, IMemory m)
{
	CallRing.Enter(2147807328);
	// Writes the word at GP+1340 into all 12 words of the array at base minus 9296. The loop goes
	// from offset 44 down to 0 while V1 counts 11 to 0.
	c.A0 = m.ReadU32(c.GP + 1340);
	c.V1 = 11;
	c.V0 = 2148401152;
	c.V0 = c.V0 - 9296;
	c.V0 = c.V0 + 44;
	while (true)
	{
		m.WriteU32(c.V0 + 0, c.A0);
		c.V1 = c.V1 - 1;
		if ((int)c.V1 < 0) break;
		c.V0 = c.V0 - 4;
	}
	c.V0 = c.V0 - 4;
	{ return; }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8004F08C(CpuContext c, IMemory m)
{
	CallRing.Enter(2147807372);
	c.V0 = m.ReadU32(c.GP + 1332);
	c.SP = c.SP - 24;
	// When the flag at GP+1332 is zero, nothing is done. Otherwise the array is refilled and
	// passed to func_8006DD9C as A1, with a fixed address in A0 and the word at GP+1344 in A2.
	if (c.V0 == 0) { m.WriteU32(c.SP + 16, c.RA); } else
	{
	m.WriteU32(c.SP + 16, c.RA);
	c.RA = 2147807396;
	func_8004F060(c, m);
	c.A0 = 2148139008;
	c.A1 = 2148401152;
	c.A0 = c.A0 + 6208;
	c.A2 = m.ReadU32(c.GP + 1344);
	c.A1 = c.A1 - 9296;
	c.RA = 2147807420;
	func_8006DD9C(c, m);
	}
	c.RA = m.ReadU32(c.SP + 16);
	c.SP = c.SP + 24;
	{ return; }
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8004F0CC(CpuContext c, IMemory m)
{
	CallRing.Enter(2147807436);
	c.SP = c.SP - 24;
	m.WriteU32(c.SP + 16, c.RA);
	c.V1 = (uint)(short)((short)(m.ReadU16(c.A0 + 1030)));
	c.V0 = 26;
	// Only records whose signed halfword at 1030 is 26, 20 or 32 go on to the indirect call. Any
	// other value returns at once.
	if (c.V1 == c.V0) {
c.V0 = 20;
} else
	{
	c.V0 = 20;
	if (c.V1 == c.V0) {
c.V0 = 32;
} else
	{
	c.V0 = 32;
	if (c.V1 != c.V0) { goto L0; }
	}
	}
	c.A2 = 2148335616;
	c.A1 = 2148204544;
	c.A0 = (uint)(short)((short)(m.ReadU16(c.A0)));
	c.A1 = c.A1 - 11472;
	// A0 is the signed halfword at the record's start, and the shifts turn it into A0 × 1620 (27 ×
	// 15 × 4), the record stride. For example, 2 gives 3240 past base minus 11472. That record's
	// halfword at 1030 is then scaled by 56 to pick an entry, and the word at entry + 40 is the
	// target address.
	c.V1 = c.A0 << 3;
	c.V1 = c.V1 - c.A0;
	c.V1 = c.V1 << 2;
	c.V1 = c.V1 - c.A0;
	c.V0 = c.V1 << 4;
	c.V0 = c.V0 - c.V1;
	c.V0 = c.V0 << 2;
	c.V0 = c.V0 + c.A1;
	c.V1 = (uint)(short)((short)(m.ReadU16(c.V0 + 1030)));
	c.A2 = c.A2 + 17360;
	c.V0 = c.V1 << 3;
	c.V0 = c.V0 - c.V1;
	c.V0 = c.V0 << 3;
	c.V0 = c.V0 + c.A2;
	c.V0 = m.ReadU32(c.V0 + 40);
	// The callee gets the stored number minus one, which is the original index for records filled
	// by func_8004EDF4.
	c.A0 = c.A0 - 1;
	c.RA = 2147807564;
	Dispatcher.Call(c, m, c.V0);
L0:
	c.RA = m.ReadU32(c.SP + 16);
	c.SP = c.SP + 24;
	{ return; }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8004F15C(CpuContext c, IMemory m)
{
	CallRing.Enter(2147807580);
	c.SP = c.SP - 32;
	c.V0 = m.ReadU32(c.GP + 3712);
	c.V1 = 2148204544;
	c.V1 = m.ReadU32(c.V1 - 21052);
	c.A2 = 2148204544;
	m.WriteU32(c.SP + 16, c.S0);
	// S0 points at a block filled from three globals. The old word at S0+28 goes to func_80071208,
	// whose result replaces it.
	c.S0 = c.A2 - 19352;
	m.WriteU32(c.SP + 24, c.RA);
	m.WriteU32(c.SP + 20, c.S1);
	c.A0 = m.ReadU32(c.S0 + 28);
	c.S1 = 512;
	m.WriteU32(c.S0 + 8, c.S1);
	c.A1 = m.ReadU32(c.V0 + 12);
	c.V0 = 2148204544;
	c.V0 = m.ReadU32(c.V0 - 21048);
	m.WriteU32(c.A2 - 19352, c.V1);
	m.WriteU32(c.S0 + 4, c.V0);
	m.WriteU32(c.S0 + 12, c.A1);
	c.RA = 2147807656;
	func_80071208(c, m);
	m.WriteU32(c.S0 + 28, c.V0);
	// Offset 8 is set to 512 again and offset 12 cleared after the call. Then the flag at base
	// minus 20868 is set to 1.
	m.WriteU32(c.S0 + 8, c.S1);
	m.WriteU32(c.S0 + 12, 0);
	c.RA = m.ReadU32(c.SP + 24);
	c.S1 = m.ReadU32(c.SP + 20);
	c.S0 = m.ReadU32(c.SP + 16);
	c.V0 = 1;
	c.At = 2148204544;
	m.WriteU32(c.At - 20868, c.V0);
	c.SP = c.SP + 32;
	{ return; }
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8004F1D4(CpuContext c, IMemory m)
{
	CallRing.Enter(2147807700);
	c.SP = c.SP - 56;
	m.WriteU32(c.SP + 48, c.S0);
	c.S0 = 2148204544;
	c.V0 = m.ReadU32(c.GP + 3712);
	c.V1 = 2148204544;
	m.WriteU32(c.SP + 52, c.RA);
	c.A0 = m.ReadU32(c.V0 + 12);
	c.V0 = 2148204544;
	c.V0 = m.ReadU32(c.V0 - 20640);
	c.V1 = c.V1 - 11472;
	// This fills the same block as func_8004F15C but from the neighbouring globals at minus 20640
	// and minus 20636. It also sets the scale halfwords 20, 22 and 24 of the first 1620-byte
	// record to 4096.
	m.WriteU32(c.S0 - 19352, c.V0);
	c.V0 = 2148204544;
	c.V0 = m.ReadU32(c.V0 - 20636);
	c.S0 = c.S0 - 19352;
	m.WriteU32(c.S0 + 4, c.V0);
	c.V0 = 4096;
	m.WriteU16(c.V1 + 20, (ushort)(c.V0));
	m.WriteU16(c.V1 + 22, (ushort)(c.V0));
	m.WriteU16(c.V1 + 24, (ushort)(c.V0));
	m.WriteU32(c.S0 + 12, c.A0);
	c.RA = 2147807784;
	func_80025FB8(c, m);
	c.RA = 2147807792;
	func_80025A40(c, m);
	c.A0 = m.ReadU32(c.S0 + 28);
	// SP+16 is a local buffer filled by func_80070EFC from the block's word at 28. If the buffer
	// word at offset 16 (SP+32) is nonzero, it is passed to func_80071208.
	c.A1 = c.SP + 16;
	c.RA = 2147807804;
	func_80070EFC(c, m);
	c.A0 = m.ReadU32(c.SP + 32);
	if (c.A0 != 0)
	{
		c.RA = 2147807828;
		func_80071208(c, m);
	}
	c.V0 = 2148204544;
	// The word at minus 19488 is parked at minus 20696 and cleared. The word at minus 19464 is set
	// to 32 when the mode word at minus 20536 is 5, otherwise 1. Both hold only for the
	// func_800708B4 call and are put back right after it.
	c.V0 = m.ReadU32(c.V0 - 19488);
	c.V1 = 2148204544;
	c.V1 = m.ReadU32(c.V1 - 20536);
	c.At = 2148204544;
	m.WriteU32(c.At - 19488, 0);
	c.At = 2148204544;
	m.WriteU32(c.At - 20696, c.V0);
	c.V0 = 5;
	if (c.V1 != c.V0)
	{
		c.V0 = 1;
	}
	else
	{
		c.V0 = 1;
		c.V0 = 32;
	}
	c.At = 2148204544;
	m.WriteU32(c.At - 19464, c.V0);
	c.A0 = c.SP + 16;
	c.A1 = 0;
	// func_800708B4 gets the buffer, 0, the block, and the word at base minus 21196.
	c.A2 = 2148204544;
	c.A3 = 2148204544;
	c.A3 = m.ReadU32(c.A3 - 21196);
	c.A2 = c.A2 - 19352;
	c.RA = 2147807912;
	func_800708B4(c, m);
	c.V0 = 2148204544;
	c.V0 = m.ReadU32(c.V0 - 20696);
	c.RA = m.ReadU32(c.SP + 52);
	c.S0 = m.ReadU32(c.SP + 48);
	c.At = 2148204544;
	m.WriteU32(c.At - 19464, 0);
	c.At = 2148204544;
	m.WriteU32(c.At - 19488, c.V0);
	c.SP = c.SP + 56;
	{ return; }
}
    }
}
