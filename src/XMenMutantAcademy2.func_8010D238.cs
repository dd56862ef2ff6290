/*
 * Fills a 64-byte slot from func_80043984 the way func_8010CE7C does, but without a record lookup.
 * The slot's halfwords at +8, +10 and +12 come straight from the first three arguments. The fourth
 * argument goes to +24, and the fifth to seventh stack arguments go to func_8006D58C; +20 and +22
 * both start at 3000. V0 returns the slot index, or uint.MaxValue when none is given, and the
 * index is written to the global word in both cases.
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
		public static void func_8010D238(CpuContext c, IMemory m)
		{
			// Enter call ring
			RecompOne.Runtime.Diagnostics.CallRing.Enter(2148586040);
			// A 48-byte frame. S0–S5 and RA are saved at SP+16..40 because six values must survive
			// the calls.
			c.SP = unchecked(c.SP + 4294967248);
			m.WriteU32(c.SP + 24, c.S2);
			c.S2 = c.A0;
			m.WriteU32(c.SP + 28, c.S3);
			c.S3 = c.A1;
			m.WriteU32(c.SP + 32, c.S4);
			c.S4 = c.A2;
			m.WriteU32(c.SP + 36, c.S5);
			c.S5 = c.A3;
			m.WriteU32(c.SP + 40, c.RA);
			m.WriteU32(c.SP + 20, c.S1);
			m.WriteU32(c.SP + 16, c.S0);
			c.RA = 2148586092u;
			func_80043984(c, m);
			c.V1 = 2148204544u;
			c.S1 = c.V0;
			c.V0 = uint.MaxValue;
			// V0 already holds uint.MaxValue here, so that is what the caller receives on this
			// path.
			if (c.S1 == c.V0) {
				m.WriteU32(unchecked(c.V1 + 4294947240u), c.S1);
			}
			else {
				m.WriteU32(unchecked(c.V1 + 4294947240u), c.S1);
				c.V0 = unchecked(2148204544u + 4294963944u);
				c.S0 = c.S1 << 6;
				c.S0 = unchecked(c.S0 + c.V0);
				c.V0 = 2148597760u;
				// These are the caller's stack arguments. With the 48-byte frame, its SP+16, +20
				// and +24 are read at SP+64, +68 and +72.
				c.A1 = m.ReadU32(c.SP + 64);
				c.V0 = unchecked(c.V0 + 4294955820u);
				// This word works out to 2148586284, the same value ptr_8010D32C passes to
				// CallRing.Enter.
				m.WriteU32(unchecked(c.S0 + 56u), c.V0);
				c.V0 = 11u;
				m.WriteU16(unchecked(c.S0 + 2u), (ushort)c.V0);
				c.A2 = m.ReadU32(c.SP + 68);
				c.A3 = m.ReadU32(c.SP + 72);
				c.A0 = c.S0;
				c.RA = 2148586168u;
				func_8006D58C(c, m);
				c.RA = 2148586176u;
				func_8003246C(c, m);
				c.A0 = c.S0;
				c.A1 = 2u;
				c.V1 = 3000u;
				// Keeps the low 12 bits of func_8003246C's result, so slot+18 gets 0..4095.
				c.V0 &= 4095u;
				m.WriteU16(unchecked(c.A0 + 18u), (ushort)c.V0);
				// 0u + 4294967276u wraps to -20 for slot+30.
				c.V0 = unchecked(0u + 4294967276u);
				m.WriteU16(unchecked(c.A0 + 8u), (ushort)c.S2);
				m.WriteU16(unchecked(c.A0 + 10u), (ushort)c.S3);
				m.WriteU16(unchecked(c.A0 + 12u), (ushort)c.S4);
				m.WriteU16(unchecked(c.A0 + 20u), (ushort)c.V1);
				m.WriteU16(unchecked(c.A0 + 22u), (ushort)c.V1);
				m.WriteU16(unchecked(c.A0 + 24u), (ushort)c.S5);
				m.WriteU8(unchecked(c.A0 + 4u), (byte)0u);
				m.WriteU16(unchecked(c.A0 + 14u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 16u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 30u), (ushort)c.V0);
				c.RA = 2148586244u;
				func_8006D400(c, m);
				// Returns the slot index, not the slot address.
				c.V0 = c.S1;
			}
			c.RA = m.ReadU32(c.SP + 40);
			c.S5 = m.ReadU32(c.SP + 36);
			c.S4 = m.ReadU32(c.SP + 32);
			c.S3 = m.ReadU32(c.SP + 28);
			c.S2 = m.ReadU32(c.SP + 24);
			c.S1 = m.ReadU32(c.SP + 20);
			c.S0 = m.ReadU32(c.SP + 16);
			c.SP = unchecked(c.SP + 48);
			return;

		}
	}
}
