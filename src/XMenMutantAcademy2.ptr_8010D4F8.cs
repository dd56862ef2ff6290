/*
 * Updates a slot of the kind func_8010D404 fills, whose +56 word equals this method's
 * CallRing.Enter value; A0 carries the slot address. Each call passes the +38..+42 halfwords,
 * scaled to about 13/16, to func_8006D58C. It adds +32 to +8, +34 plus 12 to +10, and +36 to +12.
 * It moves a negative +34 up by 6 toward zero and keeps +10 and +34 at or below zero. +24 counts
 * up, and func_80043B50 is called on the slot once it reaches 15.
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
		public static void ptr_8010D4F8(CpuContext c, IMemory m)
		{
			// Enter call ring
			RecompOne.Runtime.Diagnostics.CallRing.Enter(2148586744);
			c.SP = unchecked(c.SP + 4294967272);
			m.WriteU32(c.SP + 16, c.S0);
			c.S0 = c.A0;
			m.WriteU32(c.SP + 20, c.RA);
			c.A1 = (uint)m.ReadU16(unchecked(c.S0 + 38));
			c.A2 = (uint)m.ReadU16(unchecked(c.S0 + 40));
			c.A3 = (uint)m.ReadU16(unchecked(c.S0 + 42));
			// Each value x is sign-extended and becomes x - (x >> 3) - (x >> 4) with flooring
			// shifts. 160 gives 160 - 20 - 10 = 130, and -160 gives -130.
			c.A1 <<= 16;
			c.T1 = (uint)((int)c.A1 >> 16);
			c.V0 = (uint)((int)c.A1 >> 19);
			c.T1 = unchecked(c.T1 - c.V0);
			c.A1 = (uint)((int)c.A1 >> 20);
			c.A2 <<= 16;
			c.T0 = (uint)((int)c.A2 >> 16);
			c.V0 = (uint)((int)c.A2 >> 19);
			c.T0 = unchecked(c.T0 - c.V0);
			c.A2 = (uint)((int)c.A2 >> 20);
			c.A3 <<= 16;
			c.V1 = (uint)((int)c.A3 >> 16);
			c.V0 = (uint)((int)c.A3 >> 19);
			c.V1 = unchecked(c.V1 - c.V0);
			c.A3 = (uint)((int)c.A3 >> 20);
			c.A1 = unchecked(c.T1 - c.A1);
			c.A2 = unchecked(c.T0 - c.A2);
			c.A3 = unchecked(c.V1 - c.A3);
			c.RA = 2148586848u;
			func_8006D58C(c, m);
			// The old +34 is used for +10 here, before +34 itself is adjusted below.
			c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 8));
			c.V1 = (uint)m.ReadU16(unchecked(c.S0 + 32));
			c.A0 = (uint)m.ReadU16(unchecked(c.S0 + 10));
			c.A1 = (uint)m.ReadU16(unchecked(c.S0 + 36));
			// New +10 = old +10 + 12 + +34. With +34 = 0 and +10 = -30, successive calls give -18,
			// -6, then 6, which is clamped to 0.
			c.V0 = unchecked(c.V0 + c.V1);
			c.A0 = unchecked(c.A0 + 12u);
			m.WriteU16(unchecked(c.S0 + 8u), (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 34));
			c.V1 = (uint)m.ReadU16(unchecked(c.S0 + 12));
			c.V0 = unchecked(c.V0 + c.A0);
			m.WriteU16(unchecked(c.S0 + 10u), (ushort)c.V0);
			c.V0 = (uint)((short)m.ReadU16(unchecked(c.S0 + 34)));
			c.V1 = unchecked(c.V1 + c.A1);
			m.WriteU16(unchecked(c.S0 + 12u), (ushort)c.V1);
			c.V1 = (uint)m.ReadU16(unchecked(c.S0 + 34));
			// Only a negative +34 is written back with 6 added. For zero or positive, the sum is
			// computed and dropped.
			if ((int)c.V0 >= 0) {
				c.V0 = unchecked(c.V1 + 6u);
			}
			else {
				c.V0 = unchecked(c.V1 + 6u);
				m.WriteU16(unchecked(c.S0 + 34u), (ushort)c.V0);
			}
			// Keeps +34 from overshooting: -3 becomes 3 above and is reset to 0 here.
			c.V0 = (uint)((short)m.ReadU16(unchecked(c.S0 + 34)));
			if ((int)c.V0 > 0) {
				m.WriteU16(unchecked(c.S0 + 34u), (ushort)0u);
			}
			c.V0 = (uint)((short)m.ReadU16(unchecked(c.S0 + 10)));
			if ((int)c.V0 > 0) {
				m.WriteU16(unchecked(c.S0 + 10u), (ushort)0u);
			}
			// Counts up as a signed halfword. From the 0 that func_8010D404 stores, the 15th call
			// reaches 15 and triggers func_80043B50.
			c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 24));
			c.V0 = unchecked(c.V0 + 1u);
			m.WriteU16(unchecked(c.S0 + 24u), (ushort)c.V0);
			c.V0 <<= 16;
			c.V0 = (uint)((int)c.V0 >> 16);
			c.V0 = (uint)((int)c.V0 < 15 ? 1 : 0);
			if (c.V0 == 0) {
				c.A0 = c.S0;
				c.RA = 2148587004u;
				func_80043B50(c, m);
			}
			c.RA = m.ReadU32(c.SP + 20);
			c.S0 = m.ReadU32(c.SP + 16);
			c.SP = unchecked(c.SP + 24);
			return;

		}
	}
}
