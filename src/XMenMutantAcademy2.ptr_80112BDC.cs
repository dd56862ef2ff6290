namespace Recompiled
{
	using System.Numerics;
	using System.Runtime.CompilerServices;
	using RecompOne.Runtime.Context;
	using RecompOne.Runtime.Memory;

	public static partial class XMenMutantAcademy2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		// 0x80112BDC
		public static void ptr_80112BDC(CpuContext c, IMemory m)
		{
		    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112BDCu);
			c.V0 = 2148597760U;
			// $v1 = MEM32[$v0 + 18100]
			c.V1 = m.ReadU32(c.V0 + 18100);
			c.SP = c.SP - 104U;
			m.WriteU32(c.SP + 92, c.S1);
			// $s1 = $a0
			c.S1 = c.A0;
			m.WriteU32(c.SP + 100, c.RA);
			m.WriteU32(c.SP + 96, c.S2);
			m.WriteU32(c.SP + 88, c.S0);
			// $s0 = MEM16[$s1 + 52]
			c.S0 = (uint)(short)m.ReadU16(c.S1 + 52);
			// $s2 = MEM16[$s1 + 36]
			c.S2 = (uint)(short)m.ReadU16(c.S1 + 36);
			// $v0 = $v1 & 3
			c.V0 = c.V1 & 3U;
			if (c.V0 != 0)
			{
				c.V0 = (uint)((int)c.V1 < 7 ? 1 : 0);
			}
			else
			{
				// $v0 = (int($v1) < 7) ? 1 : 0
				c.V0 = (uint)((int)c.V1 < 7 ? 1 : 0);
				if (c.V0 == 0)
				{
					c.V0 = 2148597760U;
				}
				else
				{
					c.V0 = 2148597760U;
					c.V0 = m.ReadU32(c.V0 + 18096);
					if (c.V0 != 0)
					{
						c.A0 = c.S0;
					}
					else
					{
						c.A0 = c.S0;
						c.A1 = 0U;
						c.A2 = 255U;
						c.A3 = c.A1;
						c.RA = 0x80112C38U;
						func_80112DF0(c, m);
					}
				}
			}
			c.V1 = 2148597760U;
			c.V0 = m.ReadU32(c.V1 + 18100);
			c.V0 = c.V0 + 1U;
			m.WriteU32(c.V1 + 18100, c.V0);
			c.V0 = 2148204544U;
			c.A1 = c.V0 - 11472U;
			c.V0 = c.S0 + 1U;
			// $v1 = $v0 << 3
			c.V1 = c.V0 << 3;
			// $v1 = $v1 - $v0
			c.V1 = c.V1 - c.V0;
			// $v1 = $v1 << 2
			c.V1 = c.V1 << 2;
			// $v1 = $v1 - $v0
			c.V1 = c.V1 - c.V0;
			// $v0 = $v1 << 4
			c.V0 = c.V1 << 4;
			// $v0 = $v0 - $v1
			c.V0 = c.V0 - c.V1;
			// $v0 = $v0 << 2
			c.V0 = c.V0 << 2;
			// $v0 = $v0 + $a1
			c.V0 = c.V0 + c.A1;
			// $v0 = MEM8[$v0 + 6]
			c.V0 = (uint)m.ReadU8(c.V0 + 6);
			if (c.V0 == 0)
			{
				// $v1 = 3
				c.V1 = 3U;
			}
			else
			{
				c.V1 = 3U;
				c.V1 = 6U;
			}
			// $v0 = $s0 << 3
			c.V0 = c.S0 << 3;
			// $v0 = $v0 - $s0
			c.V0 = c.V0 - c.S0;
			// $v0 = $v0 << 2
			c.V0 = c.V0 << 2;
			// $v0 = $v0 - $s0
			c.V0 = c.V0 - c.S0;
			// $a0 = $v0 << 4
			c.A0 = c.V0 << 4;
			// $a0 = $a0 - $v0
			c.A0 = c.A0 - c.V0;
			// $a0 = $a0 << 2
			c.A0 = c.A0 << 2;
			// $v0 = $a1 + 1620
			c.V0 = c.A1 + 1620U;
			// $a0 = $a0 + $v0
			c.A0 = c.A0 + c.V0;
			// $a1 = $sp + 24
			c.A1 = c.SP + 24U;
			c.A2 = 2148335616U;
			c.A2 = c.A2 + 25072U;
			// $v1 = $v1 << 2
			c.V1 = c.V1 << 2;
			// $v0 = $s0 << 2
			c.V0 = c.S0 << 2;
			// $v0 = $v0 + $s0
			c.V0 = c.V0 + c.S0;
			// $v0 = $v0 << 4
			c.V0 = c.V0 << 4;
			// $v1 = $v1 + $v0
			c.V1 = c.V1 + c.V0;
			// $v1 = $v1 + $a2
			c.V1 = c.V1 + c.A2;
			// MEM32[$sp + 16] = 0
			m.WriteU32(c.SP + 16, 0U);
			// MEM32[$sp + 20] = 0
			m.WriteU32(c.SP + 20, 0U);
			c.A2 = m.ReadU32(c.V1);
			// $a3 = 0
			c.A3 = 0U;
			c.RA = 0x80112CE8U;
			func_8007FB10(c, m);
			// $a0 = $s1
			c.A0 = c.S1;
			c.A1 = (uint)m.ReadU16(c.S1 + 38);
			c.V0 = (uint)m.ReadU16(c.SP + 32);
			c.A2 = (uint)m.ReadU16(c.S1 + 40);
			c.A3 = (uint)m.ReadU16(c.S1 + 42);
			// $a1 = $a1 << 16
			c.A1 = c.A1 << 16;
			c.V1 = (uint)((int)c.A1 >> 16);
			c.A1 = (uint)((int)c.A1 >> 19);
			// $a1 = $v1 - $a1
			c.A1 = c.V1 - c.A1;
			// $a2 = $a2 << 16
			c.A2 = c.A2 << 16;
			c.V1 = (uint)((int)c.A2 >> 16);
			c.A2 = (uint)((int)c.A2 >> 19);
			// $a2 = $v1 - $a2
			c.A2 = c.V1 - c.A2;
			// $a3 = $a3 << 16
			c.A3 = c.A3 << 16;
			c.V1 = (uint)((int)c.A3 >> 16);
			m.WriteU16(c.S1 + 8, (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(c.SP + 34);
			c.A3 = (uint)((int)c.A3 >> 19);
			m.WriteU16(c.S1 + 10, (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(c.SP + 36);
			// $a3 = $v1 - $a3
			c.A3 = c.V1 - c.A3;
			m.WriteU16(c.S1 + 12, (ushort)c.V0);
			c.RA = 0x80112D44U;
			func_8006D58C(c, m);
			c.A1 = 2148597760U;
			// $v0 = MEM32[$a1 + 18096]
			c.V0 = m.ReadU32(c.A1 + 18096);
			c.A2 = 1U;
			if (c.V0 != c.A2)
			{
				// $v1 = $s2 << 6
				c.V1 = c.S2 << 6;
			}
			else
			{
				c.V1 = c.S2 << 6;
				c.V0 = 2148204544U;
				c.V0 = c.V0 - 3352U;
				c.A0 = (uint)m.ReadU16(c.S1 + 8);
				c.V1 = c.V1 + c.V0;
				m.WriteU16(c.V1 + 8, (ushort)c.A0);
				c.V0 = (uint)m.ReadU16(c.S1 + 12);
				m.WriteU16(c.V1 + 12, (ushort)c.V0);
				c.V0 = m.ReadU32(c.A1 + 18096);
			}
			if (c.V0 == 0)
			{
				c.V0 = (uint)m.ReadU16(c.S1 + 18);
				m.WriteU32(c.A1 + 18096, c.A2);
				c.V0 = c.V0 + 75U;
			}
			else
			{
				c.V0 = (uint)m.ReadU16(c.S1 + 18);
				m.WriteU32(c.A1 + 18096, 0U);
				c.V0 = c.V0 - 75U;
			}
			m.WriteU16(c.S1 + 18, (ushort)c.V0);
			c.V0 = (uint)m.ReadU16(c.S1 + 24);
			c.V0 = c.V0 + 1U;
			m.WriteU16(c.S1 + 24, (ushort)c.V0);
			c.V0 = c.V0 << 16;
			c.V0 = (uint)((int)c.V0 >> 16);
			c.V0 = (uint)((int)c.V0 < 30 ? 1 : 0);
			if (c.V0 != 0)
			{
				c.V0 = 2148597760U;
			}
			else
			{
				c.V0 = 2148597760U;
				m.WriteU32(c.V0 + 18100, 0U);
				// $a0 = $s1
				c.A0 = c.S1;
				c.RA = 0x80112DD8U;
				func_80043B50(c, m);
			}
			// $ra = MEM32[$sp + 100]
			c.RA = m.ReadU32(c.SP + 100);
			// $s2 = MEM32[$sp + 96]
			c.S2 = m.ReadU32(c.SP + 96);
			// $s1 = MEM32[$sp + 92]
			c.S1 = m.ReadU32(c.SP + 92);
			// $s0 = MEM32[$sp + 88]
			c.S0 = m.ReadU32(c.SP + 88);
			c.SP = c.SP + 104U;
		}
	}
}
