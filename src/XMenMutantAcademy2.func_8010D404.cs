/*
 * Fills a 64-byte slot the way func_8010D238 does. func_80043984 supplies a slot index, which is
 * written to the global word. Unless the index is uint.MaxValue, the slot's +8, +10 and +12 take
 * the first three arguments, and the slot passes through func_8006D58C, func_8003246C and
 * func_8006D400 with 2. Here slot+2 gets 28, +20 and +22 start at 200, +24 starts at 0, +30 gets
 * -100, and +32, +34 and +36 are cleared. On success V0 is not set to the slot index.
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
		public static void func_8010D404(CpuContext c, IMemory m)
		{
			// Enter call ring
			RecompOne.Runtime.Diagnostics.CallRing.Enter(2148586500);
			c.SP = unchecked(c.SP + 4294967256);
			m.WriteU32(c.SP + 24, c.S2);
			c.S2 = c.A0;
			m.WriteU32(c.SP + 28, c.S3);
			c.S3 = c.A1;
			m.WriteU32(c.SP + 32, c.S4);
			c.S4 = c.A2;
			m.WriteU32(c.SP + 20, c.S1);
			// A3 goes to S1 and becomes func_8006D58C's second argument. The caller's fifth and
			// sixth arguments are read from SP+56 and SP+60, which is the 40-byte frame plus 16
			// and 20.
			c.S1 = c.A3;
			m.WriteU32(c.SP + 36, c.RA);
			m.WriteU32(c.SP + 16, c.S0);
			c.RA = 2148586548u;
			func_80043984(c, m);
			c.V1 = 2148204544u;
			c.S0 = c.V0;
			c.V0 = uint.MaxValue;
			if (c.S0 == c.V0) {
				m.WriteU32(unchecked(c.V1 + 4294947240u), c.S0);
			}
			else {
				m.WriteU32(unchecked(c.V1 + 4294947240u), c.S0);
				c.V0 = unchecked(2148204544u + 4294963944u);
				c.S0 <<= 6;
				c.S0 = unchecked(c.S0 + c.V0);
				c.A0 = c.S0;
				c.V0 = 2148597760u;
				c.V0 = unchecked(c.V0 + 4294956280u);
				// This word works out to 2148586744, the same value ptr_8010D4F8 passes to
				// CallRing.Enter.
				m.WriteU32(unchecked(c.S0 + 56u), c.V0);
				c.V0 = 28u;
				m.WriteU16(unchecked(c.S0 + 2u), (ushort)c.V0);
				c.A2 = m.ReadU32(c.SP + 56);
				c.A3 = m.ReadU32(c.SP + 60);
				c.A1 = c.S1;
				c.RA = 2148586624u;
				func_8006D58C(c, m);
				c.RA = 2148586632u;
				func_8003246C(c, m);
				c.A0 = c.S0;
				c.A1 = 2u;
				c.V1 = 200u;
				// Keeps only the low 12 bits, 0..4095, for slot+18.
				c.V0 &= 4095u;
				m.WriteU16(unchecked(c.A0 + 18u), (ushort)c.V0);
				// 0u + 4294967196u wraps to -100 for slot+30.
				c.V0 = unchecked(0u + 4294967196u);
				// ptr_8010D4F8 adds +32 to +8, +34 plus 12 to +10, and +36 to +12. With these
				// cleared, at first only +10 moves, by 12 per call.
				m.WriteU16(unchecked(c.A0 + 32u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 34u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 36u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 8u), (ushort)c.S2);
				m.WriteU16(unchecked(c.A0 + 10u), (ushort)c.S3);
				m.WriteU16(unchecked(c.A0 + 12u), (ushort)c.S4);
				m.WriteU16(unchecked(c.A0 + 20u), (ushort)c.V1);
				m.WriteU16(unchecked(c.A0 + 22u), (ushort)c.V1);
				// +24 starts at 0. ptr_8010D4F8 counts it up and calls func_80043B50 once it
				// reaches 15.
				m.WriteU16(unchecked(c.A0 + 24u), (ushort)0u);
				m.WriteU8(unchecked(c.A0 + 4u), (byte)0u);
				m.WriteU16(unchecked(c.A0 + 14u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 16u), (ushort)0u);
				m.WriteU16(unchecked(c.A0 + 30u), (ushort)c.V0);
				c.RA = 2148586712u;
				func_8006D400(c, m);
			}
			c.RA = m.ReadU32(c.SP + 36);
			c.S4 = m.ReadU32(c.SP + 32);
			c.S3 = m.ReadU32(c.SP + 28);
			c.S2 = m.ReadU32(c.SP + 24);
			c.S1 = m.ReadU32(c.SP + 20);
			c.S0 = m.ReadU32(c.SP + 16);
			c.SP = unchecked(c.SP + 40);
			return;

		}
	}
}
