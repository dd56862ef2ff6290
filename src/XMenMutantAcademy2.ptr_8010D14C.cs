/*
 * Updates a 64-byte slot whose address comes in A0, in the pattern of ptr_8010CFC0 but with no
 * record lookup and no +34 checks. +20 and +22 each grow by 800 per call with no ceiling. +18
 * moves by 75 according to a global 0/1 toggle at 2148597760+560. While signed +24 is below 5, the
 * three-quarter-scaled halfwords from +38..+42 go to func_8006D58C. +24 then counts down, and
 * func_80043B50 is called on the slot at zero or below.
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
		public static void ptr_8010D14C(CpuContext c, IMemory m)
		{
			// Enter call ring
			RecompOne.Runtime.Diagnostics.CallRing.Enter(2148585804);
			c.SP = unchecked(c.SP + 4294967272);
			m.WriteU32(c.SP + 16, c.S0);
			c.S0 = c.A0;
			m.WriteU32(c.SP + 20, c.RA);
			c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 20));
			c.A0 = 2148597760u;
			// There is no clamp, and halfword writes wrap, so 65000 + 800 stores 264.
			c.V0 = unchecked(c.V0 + 800u);
			m.WriteU16(unchecked(c.S0 + 20u), (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 22));
			// This toggle word is separate from the +556 and +564 words used by ptr_8010CFC0 and
			// ptr_8010D32C.
			c.V1 = m.ReadU32(unchecked(c.A0 + 560u));
			c.V0 = unchecked(c.V0 + 800u);
			// A global 0 becomes 1 and adds 75 to +18. A 1 becomes 0 and subtracts 75. Other
			// values change nothing.
			if (c.V1 != 0) {
				m.WriteU16(unchecked(c.S0 + 22u), (ushort)c.V0);
				c.V0 = 1u;
				if (c.V1 == c.V0) {
					c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 18));
					m.WriteU32(unchecked(c.A0 + 560u), 0u);
					c.V0 = unchecked(c.V0 + 4294967221u);
					m.WriteU16(unchecked(c.S0 + 18u), (ushort)c.V0);
				}
			}
			else {
				m.WriteU16(unchecked(c.S0 + 22u), (ushort)c.V0);
				c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 18));
				c.V1 = 1u;
				m.WriteU32(unchecked(c.A0 + 560u), c.V1);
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
				// Each value becomes x - (x >> 2) with arithmetic shifts; for example 40 gives 30
				// and -40 gives -30.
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
				c.RA = 2148585988u;
				func_8006D58C(c, m);
			}
			// The test is signed 16-bit after decrementing, so 1 becomes 0 and triggers
			// func_80043B50.
			c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 24));
			c.V0 = unchecked(c.V0 + 4294967295u);
			m.WriteU16(unchecked(c.S0 + 24u), (ushort)c.V0);
			c.V0 <<= 16;
			if ((int)c.V0 <= 0) {
				c.A0 = c.S0;
				c.RA = 2148586024u;
				func_80043B50(c, m);
			}
			c.RA = m.ReadU32(c.SP + 20);
			c.S0 = m.ReadU32(c.SP + 16);
			c.SP = unchecked(c.SP + 24);
			return;

		}
	}
}
