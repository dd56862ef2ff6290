/*
 * Takes a slot index from func_80043984 and fills the 64-byte slot it names, using the four
 * register arguments and two stack arguments. The index is also written to a fixed global word,
 * even when it is uint.MaxValue; that value skips all of the setup. A filled slot is first passed
 * to func_8006D58C. It then gets the low 12 bits of func_8003246C's result and three halfwords
 * that func_8007FB10 takes from a 1620-byte-per-entry record. Finally it is passed to
 * func_8006D400 with 2.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Extern;
namespace Recompiled
{
	public static partial class XMenMutantAcademy2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_8010CE7C(CpuContext c, IMemory m)
		{
			// Enter call ring
			RecompOne.Runtime.Diagnostics.CallRing.Enter(2148585084);
			// A 112-byte frame. S0–S4 and RA are stored at SP+88..108 and reloaded from the same
			// offsets before returning.
			c.SP = unchecked(c.SP + 4294967184);
			m.WriteU32(c.SP + 96, c.S2);
			// The arguments are moved into callee-saved registers so they survive the calls below:
			// A0 goes to S2, A1 to S3, A2 to S4 and A3 to S1.
			c.S2 = c.A0;
			m.WriteU32(c.SP + 100, c.S3);
			c.S3 = c.A1;
			m.WriteU32(c.SP + 104, c.S4);
			c.S4 = c.A2;
			m.WriteU32(c.SP + 92, c.S1);
			c.S1 = c.A3;
			m.WriteU32(c.SP + 108, c.RA);
			m.WriteU32(c.SP + 88, c.S0);
			c.RA = 2148585132u;
			func_80043984(c, m);
			c.V1 = 2148204544u;
			c.S0 = c.V0;
			c.V0 = uint.MaxValue;
			// A result of uint.MaxValue skips all setup, but the global is still written, so it
			// reads -1 afterwards.
			if (c.S0 == c.V0) {
				m.WriteU32(unchecked(c.V1 + 4294947240u), c.S0);
			}
			else {
				m.WriteU32(unchecked(c.V1 + 4294947240u), c.S0);
				c.V0 = unchecked(2148204544u + 4294963944u);
				// Slot address = table base + index * 64; for index 3 that is base + 192.
				c.S0 <<= 6;
				c.S0 = unchecked(c.S0 + c.V0);
				c.A0 = c.S0;
				c.A1 = c.S1;
				c.V0 = 2148597760u;
				// These are the caller's fifth and sixth arguments. The caller's SP+16 and SP+20
				// lie at 112+16 and 112+20 in this frame.
				c.A2 = m.ReadU32(c.SP + 128);
				c.A3 = m.ReadU32(c.SP + 132);
				c.V0 = unchecked(c.V0 + 4294954944u);
				// The word stored at slot+56 works out to 2148585408, the same value ptr_8010CFC0
				// passes to CallRing.Enter.
				m.WriteU32(unchecked(c.S0 + 56u), c.V0);
				c.V0 = 11u;
				m.WriteU16(unchecked(c.S0 + 2u), (ushort)c.V0);
				c.RA = 2148585208u;
				func_8006D58C(c, m);
				c.RA = 2148585216u;
				func_8003246C(c, m);
				// Builds record offset S2 * 1620 from shifts and subtractions: 8x-x = 7x, times 4
				// = 28x, minus x = 27x, then 16*27x-27x = 405x, times 4 = 1620x. For S2 = 2 it is
				// 3240.
				c.V1 = c.S2 << 3;
				c.V1 = unchecked(c.V1 - c.S2);
				c.V1 <<= 2;
				c.V1 = unchecked(c.V1 - c.S2);
				c.A1 = c.V1 << 4;
				c.A1 = unchecked(c.A1 - c.V1);
				c.A1 <<= 2;
				c.A0 = 2148204544u;
				c.A0 = unchecked(c.A0 + 4294957444u);
				c.A0 = unchecked(c.A1 + c.A0);
				c.A1 = unchecked(c.SP + 24u);
				c.A2 = c.S3;
				c.A3 = 0u;
				// Keeps only the low 12 bits of func_8003246C's V0, so slot+18 gets 0..4095.
				c.S1 = c.V0 & 4095u;
				m.WriteU32(c.SP + 16, 0u);
				m.WriteU32(c.SP + 20, 0u);
				c.RA = 2148585284u;
				// func_8007FB10 fills a buffer at SP+24. Its halfwords at buffer offsets 8, 10 and
				// 12 are copied to slot+8, +10 and +12.
				func_8007FB10(c, m);
				c.V0 = (uint)m.ReadU16(c.SP + 32);
				c.A0 = c.S0;
				m.WriteU16(unchecked(c.S0 + 8u), (ushort)c.V0);
				c.V0 = (uint)m.ReadU16(c.SP + 34);
				c.A1 = 2u;
				m.WriteU16(unchecked(c.A0 + 10u), (ushort)c.V0);
				c.V1 = (uint)m.ReadU16(c.SP + 36);
				// 0u + 4294967276u wraps to -20, stored as halfword 0xFFEC in slot+30.
				c.V0 = unchecked(0u + 4294967276u);
				m.WriteU16(unchecked(c.A0 + 30u), (ushort)c.V0);
				c.V0 = 1u;
				m.WriteU16(unchecked(c.A0 + 20u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 22u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 24u), (ushort)c.S4);
				m.WriteU8(unchecked(c.A0 + 4u), (byte)0u);
				m.WriteU16(unchecked(c.A0 + 14u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 16u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 18u), (ushort)c.S1);
				// slot+52 keeps S2 and slot+32 keeps S3, and slot+34 is set to 1. ptr_8010CFC0
				// reads these back to repeat the record lookup and to test +34.
				m.WriteU16(unchecked(c.A0 + 52u), (ushort)c.S2);
				m.WriteU16(unchecked(c.A0 + 32u), (ushort)c.S3);
				m.WriteU16(unchecked(c.A0 + 34u), (ushort)c.V0);
				m.WriteU8(unchecked(c.A0 + 60u), (byte)c.V0);
				m.WriteU16(unchecked(c.A0 + 12u), (ushort)c.V1);
				c.RA = 2148585376u;
				func_8006D400(c, m);
			}
			c.RA = m.ReadU32(c.SP + 108);
			c.S4 = m.ReadU32(c.SP + 104);
			c.S3 = m.ReadU32(c.SP + 100);
			c.S2 = m.ReadU32(c.SP + 96);
			c.S1 = m.ReadU32(c.SP + 92);
			c.S0 = m.ReadU32(c.SP + 88);
			c.SP = unchecked(c.SP + 112);
			return;

		}
	}
}
