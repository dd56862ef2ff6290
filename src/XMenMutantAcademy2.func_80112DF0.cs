namespace Recompiled
{
	using System.Numerics;
	using System.Runtime.CompilerServices;
	using RecompOne.Runtime.Context;
	using RecompOne.Runtime.Memory;

	public static partial class XMenMutantAcademy2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		// 0x80112DF0
		public static void func_80112DF0(CpuContext c, IMemory m)
		{
		    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112DF0u);
			c.SP -= 120;
			m.WriteU32(c.SP + 104, c.S4);
			// $s4 = $a0
			c.S4 = c.A0;
			m.WriteU32(c.SP + 96, c.S2);
			// $s2 = $a1
			c.S2 = c.A1;
			m.WriteU32(c.SP + 100, c.S3);
			// $s3 = $a2
			c.S3 = c.A2;
			m.WriteU32(c.SP + 108, c.S5);
			// $s5 = $a3
			c.S5 = c.A3;
			m.WriteU32(c.SP + 112, c.RA);
			m.WriteU32(c.SP + 92, c.S1);
			m.WriteU32(c.SP + 88, c.S0);
			c.RA = 0x80112E24U;
			func_80043984(c, m);
			c.V1 = 2148204544U;
			// $s0 = $v0
			c.S0 = c.V0;
			c.V0 = uint.MaxValue;
			if (c.S0 == c.V0)
			{
				m.WriteU32(c.V1 - 20056, c.S0);
			}
			else
			{
				m.WriteU32(c.V1 - 20056, c.S0);
				c.V0 = 2148204544U;
				c.A1 = c.V0 - 11472U;
				c.S1 = c.S4 + 1U;
				c.V1 = c.S1 << 3;
				c.V1 = c.V1 - c.S1;
				c.V1 = c.V1 << 2;
				c.V1 = c.V1 - c.S1;
				c.V0 = c.V1 << 4;
				c.V0 = c.V0 - c.V1;
				c.V0 = c.V0 << 2;
				c.V0 = c.V0 + c.A1;
				c.V0 = (uint)m.ReadU8(c.V0 + 6);
				if (c.V0 == 0)
				{
					c.V1 = 3U;
				}
				else
				{
					c.V1 = 3U;
					c.V1 = 6U;
				}
				c.V0 = c.S4 << 3;
				c.V0 = c.V0 - c.S4;
				c.V0 = c.V0 << 2;
				c.V0 = c.V0 - c.S4;
				c.A0 = c.V0 << 4;
				c.A0 = c.A0 - c.V0;
				c.A0 = c.A0 << 2;
				c.V0 = c.A1 + 1620U;
				c.A0 = c.A0 + c.V0;
				// $a1 = $sp + 24
				c.A1 = c.SP + 24U;
				c.A2 = 2148335616U;
				c.A2 = c.A2 + 25072U;
				c.V1 = c.V1 << 2;
				c.V0 = c.S4 << 2;
				c.V0 = c.V0 + c.S4;
				c.V0 = c.V0 << 4;
				c.V1 = c.V1 + c.V0;
				c.V1 = c.V1 + c.A2;
				m.WriteU32(c.SP + 16, 0U);
				m.WriteU32(c.SP + 20, 0U);
				c.A2 = m.ReadU32(c.V1);
				c.A3 = 0U;
				c.RA = 0x80112ED4U;
				func_8007FB10(c, m);
				c.A0 = c.S1;
				c.A1 = 10U;
				c.V0 = 2148204544U;
				c.V0 = c.V0 - 3352U;
				c.S0 = c.S0 << 6;
				c.S0 = c.S0 + c.V0;
				c.V0 = 2148597760U;
				c.V0 = c.V0 + 12260U;
				m.WriteU32(c.S0 + 56, c.V0);
				c.RA = 0x80112EFCU;
				func_80010D3C(c, m);
				c.A0 = c.S0;
				c.A1 = c.S2;
				c.A2 = c.S3;
				c.A3 = c.S5;
				m.WriteU16(c.S0 + 2, (ushort)c.V0);
				c.RA = 0x80112F14U;
				func_8006D58C(c, m);
				c.RA = 0x80112F1CU;
				func_8003246C(c, m);
				c.S3 = c.V0 & 4095U;
				c.RA = 0x80112F24U;
				func_8003246C(c, m);
				c.S2 = c.V0 & 4095U;
				c.RA = 0x80112F2CU;
				func_8003246C(c, m);
				c.V1 = (uint)m.ReadU16(c.SP + 32);
				m.WriteU16(c.S0 + 8, (ushort)c.V1);
				c.V1 = (uint)m.ReadU16(c.SP + 34);
				m.WriteU16(c.S0 + 10, (ushort)c.V1);
				c.V1 = (uint)m.ReadU16(c.SP + 36);
				c.S1 = c.V0 & 4095U;
				m.WriteU16(c.S0 + 12, (ushort)c.V1);
				c.RA = 0x80112F54U;
				func_8003246C(c, m);
				c.V0 = c.V0 & 511U;
				c.V0 = c.V0 - 255U;
				m.WriteU16(c.S0 + 32, (ushort)c.V0);
				c.RA = 0x80112F64U;
				func_8003246C(c, m);
				c.V0 = c.V0 & 511U;
				c.V0 = c.V0 - 255U;
				m.WriteU16(c.S0 + 34, (ushort)c.V0);
				c.RA = 0x80112F74U;
				func_8003246C(c, m);
				c.A0 = c.S0;
				c.A1 = 2U;
				c.V0 = c.V0 & 511U;
				c.V0 = c.V0 - 255U;
				m.WriteU16(c.A0 + 36, (ushort)c.V0);
				c.V0 = 16384U;
				m.WriteU16(c.A0 + 20, (ushort)c.V0);
				m.WriteU16(c.A0 + 22, (ushort)c.V0);
				c.V0 = 4294967196U;
				m.WriteU16(c.A0 + 30, (ushort)c.V0);
				c.V0 = 1U;
				m.WriteU16(c.A0 + 24, (ushort)0);
				m.WriteU8(c.A0 + 4, (byte)0);
				m.WriteU16(c.A0 + 14, (ushort)c.S3);
				m.WriteU16(c.A0 + 16, (ushort)c.S2);
				m.WriteU16(c.A0 + 18, (ushort)c.S1);
				m.WriteU16(c.A0 + 52, (ushort)c.S4);
				m.WriteU8(c.A0 + 60, (byte)c.V0);
				c.RA = 0x80112FC0U;
				func_8006D400(c, m);
			}
			// $ra = MEM32[$sp + 112]
			c.RA = m.ReadU32(c.SP + 112);
			// $s5 = MEM32[$sp + 108]
			c.S5 = m.ReadU32(c.SP + 108);
			// $s4 = MEM32[$sp + 104]
			c.S4 = m.ReadU32(c.SP + 104);
			// $s3 = MEM32[$sp + 100]
			c.S3 = m.ReadU32(c.SP + 100);
			// $s2 = MEM32[$sp + 96]
			c.S2 = m.ReadU32(c.SP + 96);
			// $s1 = MEM32[$sp + 92]
			c.S1 = m.ReadU32(c.SP + 92);
			// $s0 = MEM32[$sp + 88]
			c.S0 = m.ReadU32(c.SP + 88);
			c.SP = c.SP + 120U;
		}
	}
}
