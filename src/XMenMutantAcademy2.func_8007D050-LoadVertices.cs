/*
 * Each routine reads its inputs from the CpuContext registers and writes results to V0 or to
 * memory through IMemory. All of them log entry with CallRing.Enter, and three share the static
 * Gte unit. func_8007D050 maps an index through a halfword table, then a table of 16-byte records,
 * and returns a value in V0. func_8007D0DC turns three angles into a packed matrix of 16-bit
 * products. func_8007D2EC walks a list of record groups to set or clear flag bits. func_8007D5AC
 * loads three vertices into Gte and writes a 0/1 byte from the sign of a Gte result.
 */
using System.Runtime.CompilerServices;
using Recompiled;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
public static partial class XMenMutantAcademy2
{

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8007D050(CpuContext c, IMemory m)
{
CallRing.Enter(2147995728);
uint indexTable = 0x800F0000u - 26984u;
// The halfword read is sign-extended and becomes the record index.
c.A0 = (uint)(short)m.ReadU16((c.A0 << 1) + indexTable);
c.V1 = 0x800F0000u + 19576u;
// Records are 16 bytes, so index 3 lands at offset 48; their first word is a type.
c.V0 = (c.A0 << 4) + c.V1;
c.V1 = m.ReadU32(c.V0);
// Only types 4 to 7 continue; any other type returns 15 in V0.
if (c.V1 < 4u || c.V1 > 7u)
{
c.V0 = 15u;
return;
}
c.V1 = 0x800F0000u + 19576u;
c.V0 = (c.A0 << 4) + c.V1;
c.V0 = m.ReadU32(c.V0 + 12u);
// The word at record+12 is a pointer, and the result is the signed halfword just before it.
c.V0 = (uint)(short)m.ReadU16(c.V0 - 2u);
return;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8007D0DC(CpuContext c, IMemory m)
{
CallRing.Enter(2147995868);
// V0 keeps the output pointer that A1 held on entry, because A1 is reused below.
c.V0 = c.A1;
c.T0 = (uint)(short)m.ReadU16(c.A0 + 4u);
c.V1 = 0x800A0000u + 13380u;
c.T4 = m.ReadU32(c.A0);
c.T3 = SignOf(c.T0);
// The expression (angle+sign)^sign gives the absolute angle, so -5 reads entry 5. The mask 16380
// wraps this to one of 4096 word entries.
c.A2 = ReadTrigEntry(m, c.V1, c.T0, c.T3);
c.T0 = (uint)((int)c.T4 >> 16);
c.T2 = SignOf(c.T0);
c.A1 = ReadTrigEntry(m, c.V1, c.T0, c.T2);
c.T0 = (uint)((int)(c.T4 << 16) >> 16);
c.T1 = SignOf(c.T0);
c.A0 = ReadTrigEntry(m, c.V1, c.T0, c.T1);
// For a negative angle this negates the entry's low halfword and leaves the high halfword as read.
c.A2 = ApplySign(c.A2, c.T3);
c.A1 = ApplySign(c.A1, c.T2);
c.A0 = ApplySign(c.A0, c.T1);

c.T0 = (uint)((int)c.A0 >> 16);
Gte.Write(8, c.T0);
c.A3 = (uint)((int)(c.A1 << 16) >> 16);
Gte.Write(9, c.A3);
c.V1 = (uint)((int)(c.A2 << 16) >> 16);
Gte.Write(10, c.V1);
c.At = (uint)((int)c.A2 >> 16);
Gte.Write(11, c.At);
// Registers 8 to 11 are written before each Execute, and 9 to 11 are read back before the next
// writes replace them.
Gte.Execute(1268252733u);
c.At = (uint)((int)c.A1 >> 16);
Multiply(c, c.At, c.T0);
c.T0 = Gte.Read(9);
c.T1 = Gte.Read(10);
c.T2 = Gte.Read(11);
c.T6 = (uint)((int)(c.A0 << 16) >> 16);
Gte.Write(8, c.T6);
Gte.Write(9, c.A3);
Gte.Write(10, c.V1);
c.At = (uint)((int)c.A2 >> 16);
Gte.Write(11, c.At);
Gte.Execute(1268252733u);
// LO holds the product from the Multiply before it, shifted down 12 bits.
c.At = (uint)((int)c.LO >> 12);
m.WriteU16(c.V0 + 16u, (ushort)c.At);
c.T3 = Gte.Read(9);
c.T4 = Gte.Read(10);
c.T5 = Gte.Read(11);
c.At = (uint)((int)c.A2 >> 16);
Gte.Write(8, c.At);
c.At = (uint)((int)c.A1 >> 16);
Gte.Write(9, c.At);
Multiply(c, c.At, c.T6);
Gte.Write(10, c.T3);
Gte.Write(11, c.T0);
Gte.Execute(1268252733u);
c.A0 = Gte.Read(9);
c.A1 = Gte.Read(10);
c.A2 = Gte.Read(11);
Gte.Write(8, c.V1);
Gte.Write(9, c.At);
Gte.Write(10, c.T3);
Gte.Write(11, c.T0);
Gte.Execute(1268252733u);

c.A3 &= 0xFFFFu;
// Results are packed two halfwords per word into output +0 to +12, with one more halfword at +16.
c.T1 = ((c.A1 + c.T1) << 16) | c.A3;
m.WriteU32(c.V0 + 4u, c.T1);
c.A0 &= 0xFFFFu;
c.At = ((0u - Gte.Read(9)) << 16) | c.A0;
m.WriteU32(c.V0, c.At);
c.T6 = Gte.Read(10);
c.T7 = Gte.Read(11);
c.T2 = (c.T2 - c.T6) & 0xFFFFu;
c.At = ((0u - (uint)((int)c.LO >> 12)) << 16) | c.T2;
m.WriteU32(c.V0 + 8u, c.At);
c.T4 = (c.T4 - c.A2) & 0xFFFFu;
c.T5 = (c.T5 + c.T7) << 16;
c.T4 |= c.T5;
m.WriteU32(c.V0 + 12u, c.T4);
return;

static uint SignOf(uint value) => (uint)((int)value >> 31);

static uint ReadTrigEntry(IMemory mem, uint table, uint angle, uint sign)
{
return mem.ReadU32(((((angle + sign) ^ sign) << 2) & 16380u) + table);
}

static uint ApplySign(uint entry, uint sign)
{
uint high = (uint)((int)entry >> 16) << 16;
uint low = (((entry << 16) + sign) ^ sign) >> 16;
return high | low;
}

static void Multiply(CpuContext ctx, uint left, uint right)
{
long product = (long)(int)left * (long)(int)right;
ctx.LO = (uint)product;
ctx.HI = (uint)(product >> 32);
}
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8007D2EC(CpuContext c, IMemory m)
{
CallRing.Enter(2147996396);
c.V1 = c.A1;
// A low byte of zero selects clear mode. Otherwise the routine sets flags and T2 becomes
// ((A1-1)<<5)&255, so A1=3 gives 64 and A1=9 gives 0.
c.V0 = c.V1 & 255u;
if (c.V0 == 0u)
{
c.T0 = 0u;
}
else
{
c.T0 = 1u;
c.V0 = c.A1 - 1u;
c.V1 = c.V0 << 5;
}
// A0 points to a signed count and a pointer to an array of group pointers; a count of 0 or less
// does nothing.
c.T4 = (uint)(short)m.ReadU16(c.A0);
c.A0 = m.ReadU32(c.A0 + 4u);
c.T3 = 0u;
if ((int)c.T4 <= 0)
{
return;
}
c.T2 = c.V1 & 255u;
do
{
c.A2 = m.ReadU32(c.A0);
c.A0 += 4u;
c.A1 = m.ReadU32(c.A2);
// Header bits 16 to 18 pick the element stride, and the low 16 bits give the element count.
c.V1 = (c.A1 >> 16) & 7u;
c.A2 += 4u;
bool setFlag = c.T0 != 0u;
switch (c.V1)
{
case 0u:
c.T1 = c.A1 & 65535u;
c.A3 = 0u;
if (c.T1 != 0u)
{
c.A1 = c.A2 + 54u;
c.V1 = c.A2 + 22u;
do
{
c.V0 = UpdateFlag(m, c.V1 - 15u, setFlag);
c.V0 = UpdateFlag(m, c.A1 - 15u, setFlag);
// The mask 65439 clears bits 5 and 6 before T2 is ORed in.
c.V0 = (uint)m.ReadU16(c.V1) & 65439u;
m.WriteU16(c.V1, (ushort)c.V0);
c.V0 = (uint)m.ReadU16(c.A1) & 65439u;
m.WriteU16(c.A1, (ushort)c.V0);
c.A3++;
c.V0 = (uint)m.ReadU16(c.V1) | c.T2;
m.WriteU16(c.V1, (ushort)c.V0);
c.V0 = (uint)m.ReadU16(c.A1) | c.T2;
m.WriteU16(c.A1, (ushort)c.V0);
c.V1 += 76u;
c.A1 += 76u;
c.V0 = (uint)((int)c.A3 < (int)c.T1 ? 1 : 0);
} while (c.V0 != 0u);
}
break;
// Types 1, 3, 5 and 7 touch no memory.
case 1u:
c.T1 = c.A1 & 65535u;
break;
case 2u:
c.T1 = c.A1 & 65535u;
c.A3 = 0u;
if (c.T1 != 0u)
{
c.A1 = c.A2 + 66u;
c.V1 = c.A2 + 26u;
do
{
c.V0 = UpdateFlag(m, c.V1 - 19u, setFlag);
c.V0 = UpdateFlag(m, c.A1 - 19u, setFlag);
c.A3++;
c.V0 = ((uint)m.ReadU16(c.V1) & 65439u) | c.T2;
m.WriteU16(c.V1, (ushort)c.V0);
c.V0 = ((uint)m.ReadU16(c.A1) & 65439u) | c.T2;
m.WriteU16(c.A1, (ushort)c.V0);
c.V1 += 92u;
c.A1 += 92u;
c.V0 = (uint)((int)c.A3 < (int)c.T1 ? 1 : 0);
} while (c.V0 != 0u);
}
break;
case 4u:
c.T1 = c.A1 & 65535u;
c.A3 = 0u;
if (c.T1 != 0u)
{
c.A1 = c.A2 + 27u;
c.V1 = c.A2 + 7u;
do
{
c.V0 = UpdateFlag(m, c.V1, setFlag);
c.V0 = UpdateFlag(m, c.A1, setFlag);
c.V1 += 52u;
c.A1 += 52u;
c.A3++;
c.V0 = (uint)((int)c.A3 < (int)c.T1 ? 1 : 0);
} while (c.V0 != 0u);
}
break;
case 6u:
c.T1 = c.A1 & 65535u;
c.A3 = 0u;
if (c.T1 != 0u)
{
c.A1 = c.A2 + 35u;
c.V1 = c.A2 + 7u;
do
{
c.V0 = UpdateFlag(m, c.V1, setFlag);
c.V0 = UpdateFlag(m, c.A1, setFlag);
c.V1 += 68u;
c.A1 += 68u;
c.A3++;
c.V0 = (uint)((int)c.A3 < (int)c.T1 ? 1 : 0);
} while (c.V0 != 0u);
}
break;
default:
c.A3 = 0u;
break;
}
c.T3++;
c.V0 = (uint)((int)c.T3 < (int)c.T4 ? 1 : 0);
} while (c.V0 != 0u);

static uint UpdateFlag(IMemory mem, uint address, bool set)
{
uint value = (uint)mem.ReadU8(address);
// Only bit 1 changes; the other bits of the byte are kept.
value = set ? value | 2u : value & 253u;
mem.WriteU8(address, (byte)value);
return value;
}
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8007D5AC(CpuContext c, IMemory m)
{
CallRing.Enter(2147997100);
// A2 points to a group of three vertex pointers at A0+84, and A0 becomes the group count.
c.A2 = c.A0 + 84u;
c.A0 = (uint)m.ReadU16(c.A0);
LoadVertices(c, m);
c.V1 = Gte.ReadControl(31);
// When control register 31 is negative, the last group, (count-1)*92 bytes on, is loaded instead.
if ((int)c.V1 < 0)
{
c.A2 += (c.A0 - 1u) * 92u;
LoadVertices(c, m);
}
Gte.Execute(1262485510u);
c.V0 = Gte.Read(24);
bool facing = (int)c.V0 > 0;
c.V0 = 1u;
// The byte is 0 when register 24 is positive and 1 otherwise, while V0 always returns 1.
m.WriteU8(c.A1, facing ? (byte)0 : (byte)1);

static void LoadVertices(CpuContext ctx, IMemory mem)
{
// Each of the three pointers leads to a vertex whose two words fill a pair of Gte slots.
ctx.V0 = mem.ReadU32(ctx.A2);
ctx.V1 = mem.ReadU32(ctx.A2 + 4u);
Gte.LoadWord(0, mem.ReadU32(ctx.V0));
Gte.LoadWord(1, mem.ReadU32(ctx.V0 + 4u));
ctx.V0 = mem.ReadU32(ctx.A2 + 8u);
Gte.LoadWord(2, mem.ReadU32(ctx.V1));
Gte.LoadWord(3, mem.ReadU32(ctx.V1 + 4u));
Gte.LoadWord(4, mem.ReadU32(ctx.V0));
Gte.LoadWord(5, mem.ReadU32(ctx.V0 + 4u));
Gte.Execute(1244135472u);
}
}
}
}
