namespace Recompiled
{
	using System.Numerics;
	using System.Runtime.CompilerServices;
	using RecompOne.Runtime.Context;
	using RecompOne.Runtime.Memory;

	public static partial class XMenMutantAcademy2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		// 0x80112914
		public static void ptr_80112914(CpuContext c, IMemory m)
		{
		    RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80112914u);
			c.SP -= 112;
			m.WriteU32(c.SP + 96, c.S2);
			// $s2 = $a0
			c.S2 = c.A0;
			m.WriteU32(c.SP + 104, c.RA);
			m.WriteU32(c.SP + 100, c.S3);
			m.WriteU32(c.SP + 92, c.S1);
			m.WriteU32(c.SP + 88, c.S0);
			c.V0 = (uint)m.ReadU16(c.S2 + 1518);
			c.S3 = (uint)(short)m.ReadU16(c.S2 + 1522);
			if (c.V0 != 0)
			{
				// $v0 = $s3 << 3
				c.V0 = c.S3 << 3;
			}
			else
			{
				// $v0 = $s3 << 3
				c.V0 = c.S3 << 3;
				// $a1 = 0
				c.A1 = 0U;
				c.RA = 0x80112948U;
				func_800566F8(c, m);
				// $v0 = $s3 << 3
				c.V0 = c.S3 << 3;
			}
			// $v0 = $v0 - $s3
			c.V0 = c.V0 - c.S3;
			// $v0 = $v0 << 2
			c.V0 = c.V0 << 2;
			// $v0 = $v0 - $s3
			c.V0 = c.V0 - c.S3;
			// $s1 = $v0 << 4
			c.S1 = c.V0 << 4;
			// $s1 = $s1 - $v0
			c.S1 = c.S1 - c.V0;
			// $s1 = $s1 << 2
			c.S1 = c.S1 << 2;
			c.V0 = 2148204544U;
			c.V0 = c.V0 - 9852U;
			// $s1 = $s1 + $v0
			c.S1 = c.S1 + c.V0;
			c.A0 = c.S1;
			// $a1 = $sp + 24
			c.A1 = c.SP + 24U;
			c.V0 = uint.MaxValue;
			m.WriteU16(c.S2 + 0, (ushort)c.V0);
			c.V0 = 1U;
			m.WriteU8(c.S2 + 1517, (byte)c.V0);
			m.WriteU8(c.S2 + 1568, (byte)c.V0);
			c.V0 = 2048U;
			m.WriteU16(c.S2 + 1232, (ushort)c.V0);
			c.V0 = 4294967266U;
			m.WriteU32(c.SP + 16, c.V0);
			c.V0 = 4294967236U;
			m.WriteU32(c.SP + 20, c.V0);
			c.V0 = 2148335616U;
			c.V0 = c.V0 + 25072U;
			c.S0 = c.S3 << 2;
			c.S0 = c.S0 + c.S3;
			c.S0 = c.S0 << 4;
			c.S0 = c.S0 + c.V0;
			c.A2 = m.ReadU32(c.S0 + 56);
			c.A3 = 0U;
			c.RA = 0x801129C8U;
			func_8007FB10(c, m);
			c.A0 = c.S1;
			c.A2 = m.ReadU32(c.S0 + 56);
			// $a1 = $s2 + 1536
			c.A1 = c.S2 + 1536U;
			c.RA = 0x801129D8U;
			func_80072B14(c, m);
			c.V0 = (uint)(short)m.ReadU16(c.SP + 32);
			c.V1 = (uint)m.ReadU8(c.S2 + 1518);
			m.WriteU32(c.S2 + 1556, c.V0);
			c.V0 = (uint)(short)m.ReadU16(c.SP + 34);
			m.WriteU32(c.S2 + 1560, c.V0);
			c.A0 = (uint)(short)m.ReadU16(c.SP + 36);
			c.V0 = (uint)m.ReadU16(c.S2 + 1518);
			m.WriteU8(c.S2 + 1217, (byte)c.V1);
			// $v0 = ($v0 < 8) ? 1 : 0
			c.V0 = (uint)(c.V0 < 8 ? 1 : 0);
			if (c.V0 != 0)
			{
				m.WriteU32(c.S2 + 1564, c.A0);
			}
			else
			{
				m.WriteU32(c.S2 + 1564, c.A0);
				c.A0 = (uint)(short)m.ReadU16(c.S2 + 1520);
				c.RA = 0x80112A14U;
				func_800573E8(c, m);
			}
			// $ra = MEM32[$sp + 104]
			c.RA = m.ReadU32(c.SP + 104);
			// $s3 = MEM32[$sp + 100]
			c.S3 = m.ReadU32(c.SP + 100);
			// $s2 = MEM32[$sp + 96]
			c.S2 = m.ReadU32(c.SP + 96);
			// $s1 = MEM32[$sp + 92]
			c.S1 = m.ReadU32(c.SP + 92);
			// $s0 = MEM32[$sp + 88]
			c.S0 = m.ReadU32(c.SP + 88);
			c.SP = c.SP + 112U;
		}
	}
}
