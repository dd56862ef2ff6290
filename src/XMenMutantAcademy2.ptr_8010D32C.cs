/*
 * Updates a slot of the kind func_8010D238 fills, whose +56 word equals this method's
 * CallRing.Enter value; the slot address arrives in A0. Unlike ptr_8010D14C, it leaves +20 and +22
 * alone. It moves +18 by 75 using the global toggle at 2148597760+564. While signed +24 is below
 * 5, it passes the three-quarter-scaled +38..+42 halfwords to func_8006D58C. It counts +24 down
 * and calls func_80043B50 once it is zero or less.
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
		public static void ptr_8010D32C(CpuContext c, IMemory m)
		{
			// Enter call ring
			RecompOne.Runtime.Diagnostics.CallRing.Enter(2148586284);
			c.SP = unchecked(c.SP + 4294967272);
			m.WriteU32(c.SP + 16, c.S0);
			c.S0 = c.A0;
			c.A0 = 2148597760u;
			c.V1 = m.ReadU32(unchecked(c.A0 + 564u));
			if (c.V1 != 0) {
				// RA is saved in both branches before any call, so the restore at the end holds on
				// every path.
				m.WriteU32(c.SP + 20, c.RA);
				c.V0 = 1u;
				// A global 1 flips to 0 and takes 75 from +18. A 0 flips to 1 and adds 75. Other
				// values leave both untouched.
				if (c.V1 == c.V0) {
					c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 18));
					m.WriteU32(unchecked(c.A0 + 564u), 0u);
					c.V0 = unchecked(c.V0 + 4294967221u);
					m.WriteU16(unchecked(c.S0 + 18u), (ushort)c.V0);
				}
			}
			else {
				m.WriteU32(c.SP + 20, c.RA);
				c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 18));
				c.V1 = 1u;
				m.WriteU32(unchecked(c.A0 + 564u), c.V1);
				c.V0 = unchecked(c.V0 + 75u);
				m.WriteU16(unchecked(c.S0 + 18u), (ushort)c.V0);
			}
			c.V0 = (uint)((short)m.ReadU16(unchecked(c.S0 + 24)));
			c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
			c.A0 = c.S0;
			if (c.V0 != 0) {
				c.A1 = (uint)m.ReadU16(unchecked(c.S0 + 38));
				c.A2 = (uint)m.ReadU16(unchecked(c.S0 + 40));
				c.A3 = (uint)m.ReadU16(unchecked(c.S0 + 42));
				// Each value becomes x - (x >> 2); for instance 8 gives 6 and -8 gives -6.
				c.A1 <<= 16;
				c.T0 = (uint)((int)c.A1 >> 16);
				c.A1 = (uint)((int)c.A1 >> 18);
				c.A2 <<= 16;
				c.V1 = (uint)((int)c.A2 >> 16);
				c.A2 = (uint)((int)c.A2 >> 18);
				c.A3 <<= 16;
				c.V0 = (uint)((int)c.A3 >> 16);
				c.A3 = (uint)((int)c.A3 >> 18);
				c.A1 = unchecked(c.T0 - c.A1);
				c.A2 = unchecked(c.V1 - c.A2);
				c.A3 = unchecked(c.V0 - c.A3);
				c.RA = 2148586448u;
				func_8006D58C(c, m);
			}
			// Counts down as a signed halfword; starting from 4, func_80043B50 runs on the fourth
			// call.
			c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 24));
			c.V0 = unchecked(c.V0 + 4294967295u);
			m.WriteU16(unchecked(c.S0 + 24u), (ushort)c.V0);
			c.V0 <<= 16;
			if ((int)c.V0 <= 0) {
				c.A0 = c.S0;
				c.RA = 2148586484u;
				func_80043B50(c, m);
			}
			c.RA = m.ReadU32(c.SP + 20);
			c.S0 = m.ReadU32(c.SP + 16);
			c.SP = unchecked(c.SP + 24);
			return;

		}
	}
}
