/*
 * Fixed-point 3×3 matrix helpers, an integer two-argument arctangent, and a one-time memory patch,
 * all run as translated routines over the CpuContext registers and IMemory. Arguments arrive in
 * A0/A1 and results leave in V0 or are written to memory. RotMatrixY and func_80083038 both index
 * the packed word table at 0x800A3444 by (angle & 0xFFF) * 4, using each entry's low and high
 * 16-bit halves as a pair of 4096-scaled factors. ratan2 reads a separate halfword table at
 * 0x800A7444. _patch_gte compares six words at a location returned by a dispatcher call and, only
 * if all six match, overwrites them with six other words.
 */
using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // Address: 80082E98, Type: Matrix
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RotMatrixY(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80082E98));
		// A0 is the angle and A1 the address of nine 16-bit entries laid out as three rows of
		// three at offsets 0, 6 and 12. V0 returns that address unchanged.
		c.T7 = c.A0;
		c.V0 = c.A1;
		// Both branches index the table by the angle's magnitude masked to 12 bits. The sign only
		// decides whether T1 is negated, so T0 is the same for +a and -a while T1 flips sign.
		if ((int)(c.T7) >= 0) {
			c.T9 = (c.T7 & 0xFFF);
		}
		else {
			c.T9 = (c.T7 & 0xFFF);
			c.T7 = (uint)(-((int)(c.T7)));
			if ((int)(c.T7) >= 0) {
				c.T7 = (c.T7 & 0xFFF);
			}
			else {
				c.T7 = (c.T7 & 0xFFF);
			}
			// Negative angle: the index is (-angle & 0xFFF) * 4, for example -0x10 gives 0x40. The
			// low half goes to T1 as-is and the high half to T0.
			c.T8 = ((c.T7) << (2));
			c.T9 = 0x800A0000;
			c.T9 = (c.T9 + c.T8);
			c.T9 = (uint)(m.ReadU32((c.T9 + 0x3444)));
			c.T6 = ((c.T9) << (16));
			c.T1 = (uint)((int)(c.T6) >> 16);
			c.T0 = (uint)((int)(c.T9) >> 16);
			goto L0;
		}
		c.T8 = ((c.T9) << (2));
		c.T9 = 0x800A0000;
		c.T9 = (c.T9 + c.T8);
		c.T9 = (uint)(m.ReadU32((c.T9 + 0x3444)));
		c.T8 = ((c.T9) << (16));
		c.T7 = (uint)((int)(c.T8) >> 16);
		// Non-negative angle: T1 is the negated low half, mirroring the negative path, which keeps
		// it unnegated.
		c.T1 = (uint)(-((int)(c.T7)));
		c.T0 = (uint)((int)(c.T9) >> 16);
	L0:
		c.T2 = (uint)((short)(m.ReadU16((c.A1))));
		c.T5 = (uint)((short)(m.ReadU16((c.A1 + 12))));
		var mulTmp_0 = Math.BigMul(c.T0, c.T2); c.LO = (uint)mulTmp_0; c.HI = (uint)(mulTmp_0 >> 32);
		c.T3 = (uint)((short)(m.ReadU16((c.A1 + 2))));
		c.T6 = (uint)((short)(m.ReadU16((c.A1 + 14))));
		c.T8 = c.LO;
		c.T4 = (uint)((short)(m.ReadU16((c.A1 + 4))));
		c.T7 = (uint)((short)(m.ReadU16((c.A1 + 16))));
		var mulTmp_1 = Math.BigMul(c.T1, c.T5); c.LO = (uint)mulTmp_1; c.HI = (uint)(mulTmp_1 >> 32);
		c.T9 = c.LO;
		// Row 0 becomes (T0*old0 - T1*old2) >> 12 per column. With T0 = 4096 and T1 = 0, an entry
		// of 300 stays (4096*300) >> 12 = 300. Only the low 32 bits of each product (LO) are used.
		c.T9 = (uint)(((int)(c.T8)) - ((int)(c.T9)));
		c.T8 = (uint)(((int)(c.T9)) >> (12));
		var mulTmp_2 = Math.BigMul(c.T0, c.T3); c.LO = (uint)mulTmp_2; c.HI = (uint)(mulTmp_2 >> 32);
		m.WriteU16((c.A1), ((ushort)c.T8));
		c.T8 = c.LO;
		var mulTmp_3 = Math.BigMul(c.T1, c.T6); c.LO = (uint)mulTmp_3; c.HI = (uint)(mulTmp_3 >> 32);
		c.T9 = c.LO;
		c.T9 = (uint)(((int)(c.T8)) - ((int)(c.T9)));
		c.T8 = (uint)(((int)(c.T9)) >> (12));
		var mulTmp_4 = Math.BigMul(c.T0, c.T4); c.LO = (uint)mulTmp_4; c.HI = (uint)(mulTmp_4 >> 32);
		m.WriteU16(((c.A1 + 2)), ((ushort)c.T8));
		c.T8 = c.LO;
		var mulTmp_5 = Math.BigMul(c.T1, c.T7); c.LO = (uint)mulTmp_5; c.HI = (uint)(mulTmp_5 >> 32);
		c.T9 = c.LO;
		c.T9 = (uint)(((int)(c.T8)) - ((int)(c.T9)));
		c.T8 = (uint)(((int)(c.T9)) >> (12));
		var mulTmp_6 = Math.BigMul(c.T1, c.T2); c.LO = (uint)mulTmp_6; c.HI = (uint)(mulTmp_6 >> 32);
		m.WriteU16(((c.A1 + 4)), ((ushort)c.T8));
		c.T8 = c.LO;
		var mulTmp_7 = Math.BigMul(c.T0, c.T5); c.LO = (uint)mulTmp_7; c.HI = (uint)(mulTmp_7 >> 32);
		c.T9 = c.LO;
		// Row 2 becomes (T1*old0 + T0*old2) >> 12 per column, using the row-0 values saved in
		// T2–T4, not the ones just written.
		c.T9 = (uint)(((int)(c.T8)) + ((int)(c.T9)));
		c.T8 = (uint)(((int)(c.T9)) >> (12));
		var mulTmp_8 = Math.BigMul(c.T1, c.T3); c.LO = (uint)mulTmp_8; c.HI = (uint)(mulTmp_8 >> 32);
		m.WriteU16(((c.A1 + 12)), ((ushort)c.T8));
		c.T8 = c.LO;
		var mulTmp_9 = Math.BigMul(c.T0, c.T6); c.LO = (uint)mulTmp_9; c.HI = (uint)(mulTmp_9 >> 32);
		c.T9 = c.LO;
		c.T9 = (uint)(((int)(c.T8)) + ((int)(c.T9)));
		c.T8 = (uint)(((int)(c.T9)) >> (12));
		var mulTmp_10 = Math.BigMul(c.T1, c.T4); c.LO = (uint)mulTmp_10; c.HI = (uint)(mulTmp_10 >> 32);
		m.WriteU16(((c.A1 + 14)), ((ushort)c.T8));
		c.T8 = c.LO;
		var mulTmp_11 = Math.BigMul(c.T0, c.T7); c.LO = (uint)mulTmp_11; c.HI = (uint)(mulTmp_11 >> 32);
		c.T9 = c.LO;
		c.T9 = (uint)(((int)(c.T8)) + ((int)(c.T9)));
		c.T8 = (uint)(((int)(c.T9)) >> (12));
		m.WriteU16(((c.A1 + 16)), ((ushort)c.T8));
		return;
    }

    // Address: 80083038, Type: MatrixApply
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80083038(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80083038));
		// A0 points to three 16-bit angles at +0, +2 and +4. A1, kept in V0, is the output, all
		// nine of whose entries at offsets 0–16 are written.
		c.V0 = c.A1;
		c.T0 = (uint)((short)(m.ReadU16((c.A0 + 4))));
		c.V1 = 0x800A0000;
		c.V1 = (c.V1 + 0x3444);
		c.T4 = (uint)(m.ReadU32((c.A0)));
		// T3 is 0 or -1 from the sign, and (x + T3) ^ T3 gives |x|. For example, -5 becomes (-6) ^
		// -1 = 5. The same mask is kept to fix up the entry's low half later.
		c.T3 = (uint)(((int)(c.T0)) >> (31));
		c.T0 = (uint)(((int)(c.T0)) + ((int)(c.T3)));
		c.T0 = (c.T0 ^ c.T3);
		// Shifting left 2 and masking with 0x3FFC equals (|angle| & 0xFFF) * 4, a word offset into
		// the table at 0x800A3444.
		c.T0 = ((c.T0) << (2));
		c.T0 = (c.T0 & 0x3FFC);
		c.T0 = (uint)(((int)(c.T0)) + ((int)(c.V1)));
		c.A2 = (uint)(m.ReadU32((c.T0)));
		c.T0 = (uint)(((int)(c.T4)) >> (16));
		c.T2 = (uint)(((int)(c.T0)) >> (31));
		c.T0 = (uint)(((int)(c.T0)) + ((int)(c.T2)));
		c.T0 = (c.T0 ^ c.T2);
		c.T0 = ((c.T0) << (2));
		c.T0 = (c.T0 & 0x3FFC);
		c.T0 = (uint)(((int)(c.T0)) + ((int)(c.V1)));
		c.A1 = (uint)(m.ReadU32((c.T0)));
		c.T0 = ((c.T4) << (16));
		c.T0 = (uint)((int)(c.T0) >> 16);
		c.T1 = (uint)(((int)(c.T0)) >> (31));
		c.T0 = (uint)(((int)(c.T0)) + ((int)(c.T1)));
		c.T0 = (c.T0 ^ c.T1);
		c.T0 = ((c.T0) << (2));
		c.T0 = (c.T0 & 0x3FFC);
		c.T0 = (uint)(((int)(c.T0)) + ((int)(c.V1)));
		c.A0 = (uint)(m.ReadU32((c.T0)));
		// The low half is moved to the top 16 bits, conditionally negated with the same (x + s) ^
		// s trick, and shifted back down. Each entry word thus keeps its high half and has its low
		// half negated only for a negative angle, matching RotMatrixY.
		c.At = ((c.A2) << (16));
		c.A2 = (uint)((int)(c.A2) >> 16);
		c.A2 = ((c.A2) << (16));
		c.At = (uint)(((int)(c.At)) + ((int)(c.T3)));
		c.At = (c.At ^ c.T3);
		c.At = ((c.At) >> (16));
		c.A2 = (c.A2 | c.At);
		c.At = ((c.A1) << (16));
		c.A1 = (uint)((int)(c.A1) >> 16);
		c.A1 = ((c.A1) << (16));
		c.At = (uint)(((int)(c.At)) + ((int)(c.T2)));
		c.At = (c.At ^ c.T2);
		c.At = ((c.At) >> (16));
		c.A1 = (c.A1 | c.At);
		c.At = ((c.A0) << (16));
		c.A0 = (uint)((int)(c.A0) >> 16);
		c.A0 = ((c.A0) << (16));
		c.At = (uint)(((int)(c.At)) + ((int)(c.T1)));
		c.At = (c.At ^ c.T1);
		c.At = ((c.At) >> (16));
		c.A0 = (c.A0 | c.At);
		// Each GTE pass loads one value into register 8 and three into registers 9–11, runs the
		// same command, then reads 9–11 back. The four passes and two CPU multiplies combine the
		// six unpacked halves.
		c.T0 = (uint)((int)(c.A0) >> 16);
		Gte.Write(8, c.T0);
		c.A3 = ((c.A1) << (16));
		c.A3 = (uint)((int)(c.A3) >> 16);
		Gte.Write(9, c.A3);
		c.V1 = ((c.A2) << (16));
		c.V1 = (uint)((int)(c.V1) >> 16);
		Gte.Write(10, c.V1);
		c.At = (uint)((int)(c.A2) >> 16);
		Gte.Write(11, c.At);
		Gte.Execute(0x4B98003D);
		c.At = (uint)((int)(c.A1) >> 16);
		// This CPU product of the two high halves, taken >> 12, becomes the entry at +16. LO is
		// consumed only after the second pass.
		var mulTmp_0 = Math.BigMul((int)c.At, (int)c.T0); c.LO = (uint)mulTmp_0; c.HI = (uint)(mulTmp_0 >> 32);
		c.T0 = Gte.Read(9);
		c.T1 = Gte.Read(10);
		c.T6 = ((c.A0) << (16));
		c.T2 = Gte.Read(11);
		c.T6 = (uint)((int)(c.T6) >> 16);
		Gte.Write(8, c.T6);
		Gte.Write(9, c.A3);
		Gte.Write(10, c.V1);
		c.At = (uint)((int)(c.A2) >> 16);
		Gte.Write(11, c.At);
		Gte.Execute(0x4B98003D);
		c.At = c.LO;
		c.At = (uint)(((int)(c.At)) >> (12));
		m.WriteU16(((c.V0 + 16)), ((ushort)c.At));
		c.T3 = Gte.Read(9);
		c.T4 = Gte.Read(10);
		c.T5 = Gte.Read(11);
		c.At = (uint)((int)(c.A2) >> 16);
		Gte.Write(8, c.At);
		c.At = (uint)((int)(c.A1) >> 16);
		Gte.Write(9, c.At);
		// The second CPU product (high half of the +2 entry times the low half of the +0 entry) is
		// held in LO and consumed, negated and >> 12, for the upper half of the word at +8.
		var mulTmp_1 = Math.BigMul((int)c.At, (int)c.T6); c.LO = (uint)mulTmp_1; c.HI = (uint)(mulTmp_1 >> 32);
		Gte.Write(10, c.T3);
		Gte.Write(11, c.T0);
		// The third pass feeds T3 (from pass two) and T0 (from pass one) back in, so the passes
		// must run in this order.
		Gte.Execute(0x4B98003D);
		c.A0 = Gte.Read(9);
		c.A1 = Gte.Read(10);
		c.A2 = Gte.Read(11);
		Gte.Write(8, c.V1);
		Gte.Write(9, c.At);
		Gte.Write(10, c.T3);
		Gte.Write(11, c.T0);
		Gte.Execute(0x4B98003D);
		// Each output word packs two entries: the low half at the lower address and the high half
		// 2 bytes above. Sums and differences of pass results are truncated to 16 bits.
		c.T1 = (uint)(((int)(c.A1)) + ((int)(c.T1)));
		c.T1 = ((c.T1) << (16));
		c.A3 = (c.A3 & 0xFFFF);
		c.T1 = (c.T1 | c.A3);
		m.WriteU32((c.V0 + 4), (uint)(c.T1));
		c.At = Gte.Read(9);
		c.A0 = (c.A0 & 0xFFFF);
		c.At = (uint)(-((int)(c.At)));
		c.At = ((c.At) << (16));
		c.At = (c.At | c.A0);
		m.WriteU32((c.V0), (uint)(c.At));
		c.T6 = Gte.Read(10);
		c.At = c.LO;
		c.T7 = Gte.Read(11);
		c.T2 = (uint)(((int)(c.T2)) - ((int)(c.T6)));
		c.At = (uint)(((int)(c.At)) >> (12));
		c.At = (uint)(-((int)(c.At)));
		c.T2 = (c.T2 & 0xFFFF);
		c.At = ((c.At) << (16));
		c.At = (c.At | c.T2);
		m.WriteU32((c.V0 + 8), (uint)(c.At));
		c.T4 = (uint)(((int)(c.T4)) - ((int)(c.A2)));
		c.T4 = (c.T4 & 0xFFFF);
		c.T5 = (uint)(((int)(c.T5)) + ((int)(c.T7)));
		c.T5 = ((c.T5) << (16));
		c.T4 = (c.T4 | c.T5);
		m.WriteU32((c.V0 + 12), (uint)(c.T4));
		return;
    }

    // Address: 80083248, Type: Math
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ratan2(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x80083248));
		// A0 and A1 are the two components. A2 records that A1 was negative and A3 that A0 was
		// negative, and both are then made non-negative.
		c.A2 = 0;
		if ((int)(c.A1) >= 0) {
			c.A3 = 0;
		}
		else {
			c.A3 = 0;
			c.A2 = 1;
			c.A1 = (uint)(-((int)(c.A1)));
		}
		if ((int)(c.A0) < 0) {
			c.A3 = 1;
			c.A0 = (uint)(-((int)(c.A0)));
		}
		if (c.A1 != 0) {
			c.V0 = ((int)(c.A0) < (int)(c.A1)) ? 1u : 0u;
		}
		else {
			c.V0 = ((int)(c.A0) < (int)(c.A1)) ? 1u : 0u;
			// Both inputs zero returns 0 before any division happens.
			if (c.A0 == 0) {
				c.V0 = 0;
				return;
			}
			c.V0 = 0;
			c.V0 = ((int)(c.A0) < (int)(c.A1)) ? 1u : 0u;
		}
		// The smaller magnitude is always divided by the larger, so the quotient lies between 0
		// and 1024 and stays inside the table.
		if (c.V0 == 0) {
			c.V0 = 0x7FE00000;
			goto L2;
		}
		c.V0 = 0x7FE00000;
		// Mask 0x7FE00000 tests bits 21–30. If they are clear, the dividend is shifted left 10
		// without reaching bit 31. Otherwise the divisor is shifted right 10 instead. The larger
		// operand is then at least 0x200000, so that shift cannot give zero.
		c.V0 = (uint)(((int)(c.A0)) & ((int)(c.V0)));
		if (c.V0 == 0) {
			c.V0 = (uint)(((int)(c.A1)) >> (10));
			goto L3;
		}
		c.V0 = (uint)(((int)(c.A1)) >> (10));
		if (c.V0 != 0) {
			if (c.A0 == 0x80000000 && c.V0 == 0xFFFFFFFF) {
				c.LO = 0x80000000;
				c.HI = 0;
			} else {
				c.LO = unchecked((uint)((int)c.A0 / (int)c.V0));
				c.HI = unchecked((uint)((int)c.A0 % (int)c.V0));
			}
		}
		// Bios.Break is reached only for a zero divisor or 0x80000000 / -1, after the quotient
		// guard has set LO.
		if (c.V0 == 0) {
			Bios.Break(c, m);
		}
		c.At = 0xFFFFFFFF;
		if (c.V0 != c.At) {
			c.At = 0x80000000;
		}
		else {
			c.At = 0x80000000;
			if (c.A0 == c.At) {
				Bios.Break(c, m);
			}
		}
		c.A0 = c.LO;
		// The quotient times 2 is a byte offset into the halfword table at 0x800A7444, read
		// sign-extended.
		c.V0 = ((c.A0) << (1));
		goto L4;
	L3:
		c.V0 = ((c.A0) << (10));
		if (c.A1 != 0) {
			if (c.V0 == 0x80000000 && c.A1 == 0xFFFFFFFF) {
				c.LO = 0x80000000;
				c.HI = 0;
			} else {
				c.LO = unchecked((uint)((int)c.V0 / (int)c.A1));
				c.HI = unchecked((uint)((int)c.V0 % (int)c.A1));
			}
		}
		if (c.A1 == 0) {
			Bios.Break(c, m);
		}
		c.At = 0xFFFFFFFF;
		if (c.A1 != c.At) {
			c.At = 0x80000000;
		}
		else {
			c.At = 0x80000000;
			if (c.V0 == c.At) {
				Bios.Break(c, m);
			}
		}
		c.A0 = c.LO;
		c.V0 = ((c.A0) << (1));
	L4:
		c.V1 = 0x800A0000;
		c.V1 = (uint)(((int)(c.V1)) + ((int)(c.V0)));
		c.V1 = (uint)((short)(m.ReadU16((c.V1 + 0x7444))));
		goto L5;
	L2:
		c.V0 = (uint)(((int)(c.A1)) & ((int)(c.V0)));
		if (c.V0 == 0) {
			c.V0 = (uint)(((int)(c.A0)) >> (10));
			goto L6;
		}
		c.V0 = (uint)(((int)(c.A0)) >> (10));
		if (c.V0 != 0) {
			if (c.A1 == 0x80000000 && c.V0 == 0xFFFFFFFF) {
				c.LO = 0x80000000;
				c.HI = 0;
			} else {
				c.LO = unchecked((uint)((int)c.A1 / (int)c.V0));
				c.HI = unchecked((uint)((int)c.A1 % (int)c.V0));
			}
		}
		if (c.V0 == 0) {
			Bios.Break(c, m);
		}
		c.At = 0xFFFFFFFF;
		if (c.V0 != c.At) {
			c.At = 0x80000000;
		}
		else {
			c.At = 0x80000000;
			if (c.A1 == c.At) {
				Bios.Break(c, m);
			}
		}
		c.A0 = c.LO;
		c.V0 = ((c.A0) << (1));
		goto L7;
	L6:
		c.V0 = ((c.A1) << (10));
		if (c.A0 != 0) {
			if (c.V0 == 0x80000000 && c.A0 == 0xFFFFFFFF) {
				c.LO = 0x80000000;
				c.HI = 0;
			} else {
				c.LO = unchecked((uint)((int)c.V0 / (int)c.A0));
				c.HI = unchecked((uint)((int)c.V0 % (int)c.A0));
			}
		}
		if (c.A0 == 0) {
			Bios.Break(c, m);
		}
		c.At = 0xFFFFFFFF;
		if (c.A0 != c.At) {
			c.At = 0x80000000;
		}
		else {
			c.At = 0x80000000;
			if (c.V0 == c.At) {
				Bios.Break(c, m);
			}
		}
		c.A0 = c.LO;
		c.V0 = ((c.A0) << (1));
	L7:
		c.V1 = 0x800A0000;
		c.V1 = (uint)(((int)(c.V1)) + ((int)(c.V0)));
		c.V1 = (uint)((short)(m.ReadU16((c.V1 + 0x7444))));
		// When A0 was not smaller than A1, the table value is subtracted from 0x400.
		c.V0 = 0x00000400;
		c.V1 = (uint)(((int)(c.V0)) - ((int)(c.V1)));
	L5:
		if (c.A2 == 0) {
			// A negative A1 replaces the value with 0x800 minus it.
			c.V0 = 0x00000800;
			goto L8;
		}
		c.V0 = 0x00000800;
		c.V1 = (uint)(((int)(c.V0)) - ((int)(c.V1)));
	L8:
		if (c.A3 == 0) {
			c.V0 = (uint)(((int)(c.V1)) >> (0));
			return;
		}
		c.V0 = (uint)(((int)(c.V1)) >> (0));
		c.V1 = (uint)(-((int)(c.V1)));
		c.V0 = (uint)(((int)(c.V1)) >> (0));
		return;
    }

    // Address: 800833C8, Type: Init
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _patch_gte(CpuContext c, IMemory m)
    {
        CallRing.Enter(unchecked((uint)0x800833C8));
		// RA is stored at 0x800FE2D8 and reloaded before returning, because the calls below
		// overwrite it.
		c.At = 0x80100000;
		m.WriteU32(((c.At - 0x1D28)), (uint)(c.RA));
		c.RA = 0x800833D8;
		EnterCriticalSection(c, m);
		// Dispatcher target 0xB0 is called with 0x56 in T1. The word at +24 of the returned V0
		// block, plus 40, is the address that is compared and patched.
		c.T1 = 0x00000056;
		c.T2 = 0x000000B0;
		c.RA = 0x800833E8;
		Dispatcher.Call(c, m, ((uint)(c.T2)));
		c.V0 = (uint)(m.ReadU32((c.V0 + 24)));
		c.V0 = (c.V0 + 40);
		c.T7 = c.V0;
		c.T2 = 0x80080000;
		c.T2 = (c.T2 + 0x3474);
		c.T1 = 0x80080000;
		c.T1 = (c.T1 + 0x348C);
		// Compares the six words from 0x80083474 with the target. The first mismatch jumps
		// straight to cleanup with nothing written.
		do {
			c.V1 = (uint)(m.ReadU32((c.T2)));
			c.T3 = (uint)(m.ReadU32((c.V0)));
			c.T2 = (c.T2 + 4);
			if (c.V1 != c.T3) {
				c.V0 = (c.V0 + 4);
				goto L0;
			}
			c.V0 = (c.V0 + 4);
		} while (c.T2 != c.T1);
		c.V0 = c.T7;
		c.T2 = 0x80080000;
		c.T2 = (c.T2 + 0x348C);
		c.T1 = 0x80080000;
		c.T1 = (c.T1 + 0x34A4);
		// All six matched, so the six words from 0x8008348C overwrite the same target words. The
		// loop breaks once T2 reaches 0x800834A4.
		while (true) {
			c.V1 = (uint)(m.ReadU32((c.T2)));
			m.WriteU32((c.V0), (uint)(c.V1));
			c.T2 = (c.T2 + 4);
			if (c.T2 == c.T1) {
				break;
			}
			c.V0 = (c.V0 + 4);
		}
		c.V0 = (c.V0 + 4);
	L0:
		c.RA = 0x80083458;
		// The cache flush and the critical-section exit run on both the patched and the unpatched
		// path.
		FlushCache(c, m);
		c.RA = 0x80083460;
		ExitCriticalSection(c, m);
		c.RA = 0x80100000;
		c.RA = (uint)(m.ReadU32((c.RA - 0x1D28)));
		return;
    }
}
