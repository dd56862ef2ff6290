namespace Recompiled
{
	using System.Numerics;
	using System.Runtime.CompilerServices;
	using RecompOne.Runtime.Context;
	using RecompOne.Runtime.Memory;

	public static partial class XMenMutantAcademy2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		// 0x80112804
		public static void ptr_80112804(CpuContext c, IMemory m)
		{
		    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112804u);
			c.SP -= 104;
			m.WriteU32(c.SP + 88, c.S0);
			// $s0 = $a0
			c.S0 = c.A0;
			m.WriteU32(c.SP + 96, c.RA);
			m.WriteU32(c.SP + 92, c.S1);
			c.V0 = (uint)m.ReadU16(c.S0 + 1518);
			c.S1 = (uint)(short)m.ReadU16(c.S0 + 1522);
			if (c.V0 != 0)
			{
				// $v0 = $s1 << 3
				c.V0 = c.S1 << 3;
			}
			else
			{
				// $v0 = $s1 << 3
				c.V0 = c.S1 << 3;
				// $a1 = 0
				c.A1 = 0U;
				c.RA = 0x80112830U;
				func_800566F8(c, m);
				// $v0 = $s1 << 3
				c.V0 = c.S1 << 3;
			}
			// $v0 = $v0 - $s1
			c.V0 = c.V0 - c.S1;
			// $v0 = $v0 << 2
			c.V0 = c.V0 << 2;
			// $v0 = $v0 - $s1
			c.V0 = c.V0 - c.S1;
			// $v1 = $v0 << 4
			c.V1 = c.V0 << 4;
			// $v1 = $v1 - $v0
			c.V1 = c.V1 - c.V0;
			// $v1 = $v1 << 2
			c.V1 = c.V1 << 2;
			c.A0 = 2148204544U;
			c.A0 = c.A0 - 9852U;
			// $a0 = $v1 + $a0
			c.A0 = c.V1 + c.A0;
			// $a1 = $sp + 24
			c.A1 = c.SP + 24U;
			c.V0 = uint.MaxValue;
			m.WriteU16(c.S0 + 0, (ushort)c.V0);
			c.V0 = 1U;
			m.WriteU8(c.S0 + 1517, (byte)c.V0);
			c.V0 = 4294967266U;
			m.WriteU32(c.SP + 16, c.V0);
			c.V0 = 4294967236U;
			c.V1 = 2148335616U;
			c.V1 = c.V1 + 25072U;
			m.WriteU32(c.SP + 20, c.V0);
			c.V0 = c.S1 << 2;
			c.V0 = c.V0 + c.S1;
			c.V0 = c.V0 << 4;
			c.V0 = c.V0 + c.V1;
			c.A2 = m.ReadU32(c.V0 + 56);
			c.A3 = 0U;
			c.RA = 0x801128A0U;
			func_8007FB10(c, m);
			c.V0 = (uint)m.ReadU16(c.SP + 32);
			c.V1 = (uint)m.ReadU16(c.S0 + 1518);
			m.WriteU16(c.S0 + 1492, (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(c.SP + 34);
			m.WriteU16(c.S0 + 1494, (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(c.SP + 36);
			if (c.V1 == 0)
			{
				m.WriteU16(c.S0 + 1496, (ushort)c.V0);
			}
			else
			{
				m.WriteU16(c.S0 + 1496, (ushort)c.V0);
				c.V0 = (uint)(short)m.ReadU16(c.S0 + 0);
				// $v0 = $v0 - 1
				c.V0 = c.V0 - 1U;
				if (c.V1 != c.V0)
				{
					c.V0 = 8192U;
					goto L_80112900;
				}
				c.V0 = 8192U;
			}
			c.V0 = 4096U;
		L_80112900:;
			m.WriteU16(c.S0 + 1240, (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(c.S0 + 1518);
			c.V1 = (uint)m.ReadU8(c.S0 + 1518);
			// $v0 = ($v0 < 8) ? 1 : 0
			c.V0 = (uint)(c.V0 < 8 ? 1 : 0);
			if (c.V0 != 0)
			{
				m.WriteU8(c.S0 + 1217, (byte)c.V1);
			}
			else
			{
				m.WriteU8(c.S0 + 1217, (byte)c.V1);
				c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520);
				c.RA = 0x80112900U;
				func_800573E8(c, m);
			}
			// $ra = MEM32[$sp + 96]
			c.RA = m.ReadU32(c.SP + 96);
			// $s1 = MEM32[$sp + 92]
			c.S1 = m.ReadU32(c.SP + 92);
			// $s0 = MEM32[$sp + 88]
			c.S0 = m.ReadU32(c.SP + 88);
			c.SP = c.SP + 104U;
		}
	}
}
