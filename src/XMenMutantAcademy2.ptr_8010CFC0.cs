/*
 * Updates a slot of the kind func_8010CE7C fills; the slot address arrives in A0. It refreshes +8,
 * +10 and +12 through the same 1620-byte record lookup. It moves +18 by 75 using a global 0/1
 * toggle at 2148597760+556. While the +24 counter is below 5 and +34 is non-zero, it passes three
 * quarter-reduced halfwords from +38..+42 to func_8006D58C. +20 and +22 grow by 1000 up to 3000,
 * or are forced to 2000 when +34 is zero. Last, +24 is decremented, and func_80043B50 is called on
 * the slot once it is zero or below.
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
		public static void ptr_8010CFC0(CpuContext c, IMemory m)
		{
			// Enter call ring
			RecompOne.Runtime.Diagnostics.CallRing.Enter(2148585408);
			c.SP = unchecked(c.SP + 4294967192);
			m.WriteU32(c.SP + 88, c.S0);
			c.S0 = c.A0;
			c.A1 = unchecked(c.SP + 24u);
			c.A3 = 0u;
			c.A0 = 2148204544u;
			m.WriteU32(c.SP + 96, c.RA);
			m.WriteU32(c.SP + 92, c.S1);
			// Reads signed slot+52 (the record index), +32 (func_8007FB10's third argument) and
			// +34 (kept in S1 as a flag), as func_8010CE7C stored them.
			c.V1 = (uint)((short)m.ReadU16(c.S0 + 52));
			c.A2 = (uint)((short)m.ReadU16(c.S0 + 32));
			c.S1 = (uint)((short)m.ReadU16(c.S0 + 34));
			c.A0 = unchecked(c.A0 + 4294957444u);
			m.WriteU32(c.SP + 16, 0u);
			m.WriteU32(c.SP + 20, 0u);
			// Uses the same index * 1620 arithmetic as func_8010CE7C, so the same record is looked
			// up.
			c.V0 = c.V1 << 3;
			c.V0 = unchecked(c.V0 - c.V1);
			c.V0 <<= 2;
			c.V0 = unchecked(c.V0 - c.V1);
			c.V1 = c.V0 << 4;
			c.V1 = unchecked(c.V1 - c.V0);
			c.V1 <<= 2;
			c.A0 = unchecked(c.V1 + c.A0);
			c.RA = 2148585500u;
			func_8007FB10(c, m);
			c.A0 = 2148597760u;
			c.V0 = (uint)m.ReadU16(c.SP + 32);
			// The toggle word is shared by every slot that runs this method; it is not kept per
			// slot.
			c.V1 = m.ReadU32(unchecked(c.A0 + 556u));
			m.WriteU16(unchecked(c.S0 + 8u), (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(c.SP + 34);
			m.WriteU16(unchecked(c.S0 + 10u), (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(c.SP + 36);
			// A global 0 becomes 1 and adds 75 to +18. A 1 becomes 0 and subtracts 75, since
			// 4294967221 wraps to -75. Any other value leaves both alone. For one slot with +18 =
			// 100 and the toggle at 0, successive calls give 175, 100, 175.
			if (c.V1 != 0) {
				m.WriteU16(unchecked(c.S0 + 12u), (ushort)c.V0);
				c.V0 = 1u;
				if (c.V1 == c.V0) {
					c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 18));
					m.WriteU32(unchecked(c.A0 + 556u), 0u);
					c.V0 = unchecked(c.V0 + 4294967221u);
					m.WriteU16(unchecked(c.S0 + 18u), (ushort)c.V0);
				}
			}
			else {
				m.WriteU16(unchecked(c.S0 + 12u), (ushort)c.V0);
				c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 18));
				c.V1 = 1u;
				m.WriteU32(unchecked(c.A0 + 556u), c.V1);
				c.V0 = unchecked(c.V0 + 75u);
				m.WriteU16(unchecked(c.S0 + 18u), (ushort)c.V0);
			}
			// The compare is signed, so a negative +24 also counts as below 5.
			c.V0 = (uint)((short)m.ReadU16(unchecked(c.S0 + 24)));
			c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
			if (c.V0 != 0) {
				c.A0 = c.S0;
				if (c.S1 != 0) {
					c.A1 = (uint)m.ReadU16(unchecked(c.S0 + 38));
					c.A2 = (uint)m.ReadU16(unchecked(c.S0 + 40));
					c.A3 = (uint)m.ReadU16(unchecked(c.S0 + 42));
					// Each of +38, +40 and +42 is sign-extended and reduced to x - (x >> 2) with a
					// flooring arithmetic shift: 100 gives 75, -100 gives -75, -3 gives -2.
					c.A1 <<= 16;
					c.V0 = (uint)((int)c.A1 >> 16);
					c.A1 = (uint)((int)c.A1 >> 18);
					c.A1 = unchecked(c.V0 - c.A1);
					c.A2 <<= 16;
					c.V0 = (uint)((int)c.A2 >> 16);
					c.A2 = (uint)((int)c.A2 >> 18);
					c.A2 = unchecked(c.V0 - c.A2);
					c.A3 <<= 16;
					c.V0 = (uint)((int)c.A3 >> 16);
					c.A3 = (uint)((int)c.A3 >> 18);
					c.A3 = unchecked(c.V0 - c.A3);
					c.RA = 2148585680u;
					func_8006D58C(c, m);
				}
			}
			c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 20));
			c.V0 = unchecked(c.V0 + 1000u);
			m.WriteU16(unchecked(c.S0 + 20u), (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 22));
			c.V1 = (uint)((short)m.ReadU16(unchecked(c.S0 + 20)));
			c.V0 = unchecked(c.V0 + 1000u);
			// Only +20 is tested. Once it passes 3000, both +20 and +22 are set to 3000; for
			// example 2500 becomes 3500 and is clamped.
			c.V1 = (uint)((int)c.V1 < 3001 ? 1 : 0);
			if (c.V1 != 0) {
				m.WriteU16(unchecked(c.S0 + 22u), (ushort)c.V0);
			}
			else {
				m.WriteU16(unchecked(c.S0 + 22u), (ushort)c.V0);
				c.V0 = 3000u;
				m.WriteU16(unchecked(c.S0 + 20u), (ushort)c.V0);
				m.WriteU16(unchecked(c.S0 + 22u), (ushort)c.V0);
			}
			c.V0 = 2000u;
			// When +34 is zero, this overrides the step above and sets both to 2000.
			if (c.S1 == 0) {
				m.WriteU16(unchecked(c.S0 + 20u), (ushort)c.V0);
				m.WriteU16(unchecked(c.S0 + 22u), (ushort)c.V0);
			}
			// The decremented value is tested as a signed 16-bit number. From 3 it reaches 0 on
			// the third call and func_80043B50 runs. A starting 0 wraps to 0xFFFF (-1) and
			// triggers at once.
			c.V0 = (uint)m.ReadU16(unchecked(c.S0 + 24));
			c.V0 = unchecked(c.V0 + 4294967295u);
			m.WriteU16(unchecked(c.S0 + 24u), (ushort)c.V0);
			c.V0 <<= 16;
			if ((int)c.V0 <= 0) {
				c.A0 = c.S0;
				c.RA = 2148585784u;
				func_80043B50(c, m);
			}
			c.RA = m.ReadU32(c.SP + 96);
			c.S1 = m.ReadU32(c.SP + 92);
			c.S0 = m.ReadU32(c.SP + 88);
			c.SP = unchecked(c.SP + 104);
			return;

		}
	}
}
