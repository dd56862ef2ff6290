/*
 * Sets up and animates a fixed-layout record of 1580 bytes, chosen by index from a table at
 * 0x800B3288, and a companion 64-byte effect slot from a table at 0x800AF2E8. func_80114BA4 is the
 * entry point: it takes an index from func_80057280, clears that record, and has func_8011432C
 * fill it through a fixed chain of helper calls in two passes (second argument 0, then 1). It then
 * places the record using a position from func_8007FB10 and spawns an effect slot with
 * func_80114A20. func_8011432C stores the address of ptr_8011484C at record offset 1528, and
 * func_80114A20 stores the address of ptr_80114AF4 at slot offset 56, so the two ptr_ methods are
 * reached through those stored values. ptr_8011484C turns a step counter at offset 1518 into
 * per-step offsets and fades; ptr_80114AF4 grows, dims and lifts its slot, then calls
 * func_80043B50 on its 20th call.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2 {
	/// <summary>
	/// Fills the record at index A0 through two passes of helper calls. Each pass sets per-element
	/// values inside loops whose bounds come from the signed halfword count at record offset 0. The
	/// count is read again after every call, so a helper that changes it also changes the loop
	/// length.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_8011432C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8011432Cu);
		// The 48-byte frame keeps RA and S0 to S3 at 24..40; offsets 16 and 20 carry the fifth and
		// sixth arguments of helpers that take more than four.
		c.SP = c.SP - 48u;
		// Multiplies the index by 1580 in shifts and adds: 3, 99, 396, 395, then 1580 times A0, so
		// index 2 gives 0x800B3288 + 3160. func_80114BA4 uses the same stride and clears 1580
		// bytes.
		c.V0 = c.A0 << 1;
		c.V0 = c.V0 + c.A0;
		c.V1 = c.V0 << 5;
		c.V0 = c.V0 + c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.A0;
		c.V0 = c.V0 << 2;
		c.V1 = 0x800B0000u /*(u32)(2148204544L)*/;
		c.V1 = c.V1 + 0x3288u /*(u32)(12936L)*/;
		m.WriteU32(c.SP + 28u, c.S1);
		c.S1 = c.V0 + c.V1;
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.V0 = c.A1;
		m.WriteU32(c.SP + 40u, c.RA);
		m.WriteU32(c.SP + 36u, c.S3);
		m.WriteU32(c.SP + 32u, c.S2);
		m.WriteU32(c.SP + 24u, c.S0);
		// Sets the flag byte at 1516 to 1 and clears the step counter at 1518 that ptr_8011484C
		// reads.
		m.WriteU8(c.S1 + 1516u, (byte)(c.V0 & 0xFFu));
		// 0x80110000 + 0x484C is the entry address of ptr_8011484C; it is stored at offset 1528.
		c.V0 = 0x80110000u /*(u32)(2148597760L)*/;
		c.V0 = c.V0 + 0x484Cu /*(u32)(18508L)*/;
		m.WriteU16(c.S1 + 1518u, (ushort)0);
		m.WriteU32(c.S1 + 1528u, c.V0);
		c.RA = 0x80114390u /*(u32)(2148615056L)*/;
		func_80058418(c, m);
		c.A0 = c.S1;
		c.A1 = 2u /*(u32)(2L)*/;
		c.RA = 0x8011439Cu /*(u32)(2148615068L)*/;
		func_80058478(c, m);
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		c.RA = 0x801143B0u /*(u32)(2148615088L)*/;
		func_800584D4(c, m);
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		c.RA = 0x801143C4u /*(u32)(2148615108L)*/;
		func_800584E4(c, m);
		c.A0 = c.S1;
		c.A1 = 4096u /*(u32)(4096L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		c.RA = 0x801143D8u /*(u32)(2148615128L)*/;
		func_800584F4(c, m);
		c.A0 = c.S1;
		// Selects a 44-byte entry at 0x800B2BA8 from the word at 0x800DDA0C: 44 = ((3v << 2) - v)
		// << 2, so v = 2 gives 0x800B2BA8 + 88.
		c.V0 = 0x800E0000u /*(u32)(2148401152L)*/;
		c.V0 = m.ReadU32(c.V0 - 9716u /*(u32)(9716L)*/);
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.V0 << 1;
		c.A2 = c.A2 + c.V0;
		c.A2 = c.A2 << 2;
		c.A2 = c.A2 - c.V0;
		c.A2 = c.A2 << 2;
		c.V0 = 0x800B0000u /*(u32)(2148204544L)*/;
		c.V0 = c.V0 + 0x2BA8u /*(u32)(11176L)*/;
		c.A2 = c.A2 + c.V0;
		c.RA = 0x8011440Cu /*(u32)(2148615180L)*/;
		func_80058504(c, m);
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		c.RA = 0x80114420u /*(u32)(2148615200L)*/;
		func_8005857C(c, m);
		// Passes element indexes 0 to count-1 to func_800586D8, once as a halfword and once as a
		// byte. A count of zero or less skips the loop.
		c.V0 = (uint)(short)m.ReadU16(c.S1);
		if ((int)c.V0 <= 0) {
			c.S0 = 0u /*(u32)(0L)*/;
		} else {
			c.S0 = 0u /*(u32)(0L)*/;
			c.A0 = c.S1;
			while (true) {
				c.A1 = 0u /*(u32)(0L)*/;
				c.A2 = c.S0 & 0xFFFFu;
				c.A3 = c.S0 & 0xFFu;
				c.RA = 0x80114444u /*(u32)(2148615236L)*/;
				func_800586D8(c, m);
				c.V0 = (uint)(short)m.ReadU16(c.S1);
				c.S0 = c.S0 + 1u /*(u32)(1L)*/;
				c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
				if (c.V0 == 0u /*(u32)(0L)*/) {
					break;
				}
				// A0 is loaded again before each call because argument registers are not kept
				// across calls.
				c.A0 = c.S1;
			}
			c.A0 = c.S1;
		}
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		c.RA = 0x8011446Cu /*(u32)(2148615276L)*/;
		func_80058834(c, m);
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		c.RA = 0x80114480u /*(u32)(2148615296L)*/;
		func_80058990(c, m);
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		c.RA = 0x80114494u /*(u32)(2148615316L)*/;
		func_80058AEC(c, m);
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		m.WriteU32(c.SP + 16u, 0u /*(u32)(0L)*/);
		m.WriteU32(c.SP + 20u, 0u /*(u32)(0L)*/);
		c.RA = 0x801144B0u /*(u32)(2148615344L)*/;
		func_80058C48(c, m);
		c.V0 = (uint)(short)m.ReadU16(c.S1);
		if ((int)c.V0 <= 0) {
			c.S0 = 0u /*(u32)(0L)*/;
		} else {
			c.S0 = 0u /*(u32)(0L)*/;
			c.S2 = c.S0;
			c.A0 = c.S1;
			while (true) {
				c.A1 = 0u /*(u32)(0L)*/;
				c.A2 = c.S0 & 0xFFFFu;
				c.A3 = c.A1;
				// S2 is a 16.16 value: each step adds 0xFF380000, that is -200, so elements get 0,
				// -200, -400 as the fifth argument.
				c.V0 = (uint)((int)c.S2 >> 16);
				m.WriteU32(c.SP + 16u, c.V0);
				m.WriteU32(c.SP + 20u, 0u /*(u32)(0L)*/);
				c.RA = 0x801144E4u /*(u32)(2148615396L)*/;
				func_80058DEC(c, m);
				c.V0 = 0xFF380000u /*(u32)(4281860096L)*/;
				c.S2 = c.S2 + c.V0;
				c.V0 = (uint)(short)m.ReadU16(c.S1);
				c.S0 = c.S0 + 1u /*(u32)(1L)*/;
				c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
				if (c.V0 == 0u /*(u32)(0L)*/) {
					break;
				}
				c.A0 = c.S1;
			}
			c.A0 = c.S1;
			// The count is read again here so the next test sees its current value. If the first
			// test already failed, V0 still holds that count of zero or less.
			c.V0 = (uint)(short)m.ReadU16(c.S1);
		}
		if ((int)c.V0 <= 0) {
			c.S0 = 0u /*(u32)(0L)*/;
		} else {
			c.S0 = 0u /*(u32)(0L)*/;
			// Both 16.16 values start at 4096. Per element S2 adds 2000 and S3 adds 2500, so
			// element 1 gets A3 6096 and stack arguments 6596 and 6096.
			c.S3 = 268435456u /*(u32)(268435456L)*/;
			c.S2 = c.S3;
			c.A0 = c.S1;
			while (true) {
				c.A1 = 0u /*(u32)(0L)*/;
				c.A2 = c.S0 & 0xFFFFu;
				c.A3 = (uint)((int)c.S2 >> 16);
				c.V0 = (uint)((int)c.S3 >> 16);
				m.WriteU32(c.SP + 16u, c.V0);
				m.WriteU32(c.SP + 20u, c.A3);
				c.RA = 0x80114538u /*(u32)(2148615480L)*/;
				func_80058F90(c, m);
				c.V0 = 0x09C40000u /*(u32)(163840000L)*/;
				c.S3 = c.S3 + c.V0;
				c.V0 = 0x07D00000u /*(u32)(131072000L)*/;
				c.S2 = c.S2 + c.V0;
				c.V0 = (uint)(short)m.ReadU16(c.S1);
				c.S0 = c.S0 + 1u /*(u32)(1L)*/;
				c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
				if (c.V0 == 0u /*(u32)(0L)*/) {
					break;
				}
				c.A0 = c.S1;
			}
			c.A0 = c.S1;
		}
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = 2u /*(u32)(2L)*/;
		c.RA = 0x80114570u /*(u32)(2148615536L)*/;
		func_80059134(c, m);
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = 255u /*(u32)(255L)*/;
		c.V0 = c.A3;
		m.WriteU32(c.SP + 16u, c.V0);
		m.WriteU32(c.SP + 20u, c.V0);
		c.RA = 0x80114590u /*(u32)(2148615568L)*/;
		func_80059290(c, m);
		c.V0 = (uint)(short)m.ReadU16(c.S1);
		// Covers elements 3 to count-3. The low byte of S2 runs 255, 170, 85, 0 (from -1 minus 85
		// each step), so with a count of 8 elements 3, 4 and 5 get 255, 170 and 85. Element 0
		// already got 255 above.
		c.S0 = 3u /*(u32)(3L)*/;
		c.V0 = c.V0 - 2u /*(u32)(2L)*/;
		c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
		if (c.V0 == 0u /*(u32)(0L)*/) {
			c.A0 = c.S1;
		} else {
			c.A0 = c.S1;
			c.S2 = 4294967295u /*(u32)(-1L)*/;
			while (true) {
				c.A0 = c.S1;
				c.A1 = 0u /*(u32)(0L)*/;
				c.A2 = c.S0 & 0xFFFFu;
				c.A3 = c.S2 & 0xFFu;
				m.WriteU32(c.SP + 16u, c.A3);
				m.WriteU32(c.SP + 20u, c.A3);
				c.RA = 0x801145C8u /*(u32)(2148615624L)*/;
				func_80059290(c, m);
				c.V0 = (uint)(short)m.ReadU16(c.S1);
				c.S0 = c.S0 + 1u /*(u32)(1L)*/;
				c.V0 = c.V0 - 2u /*(u32)(2L)*/;
				c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
				if (c.V0 == 0u /*(u32)(0L)*/) {
					break;
				}
				c.S2 = c.S2 - 85u /*(u32)(85L)*/;
			}
			c.S2 = c.S2 - 85u /*(u32)(85L)*/;
			c.A0 = c.S1;
		}
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		c.RA = 0x801145F4u /*(u32)(2148615668L)*/;
		func_80059434(c, m);
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		c.RA = 0x80114608u /*(u32)(2148615688L)*/;
		func_80059590(c, m);
		c.A0 = c.S1;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = c.A1;
		c.A3 = c.A1;
		c.RA = 0x8011461Cu /*(u32)(2148615708L)*/;
		func_800596EC(c, m);
		c.A0 = c.S1;
		c.V0 = 0x800E0000u /*(u32)(2148401152L)*/;
		// The second pass uses the next word, 0x800DDA10, with the same 44-byte stride into
		// 0x800B2BA8.
		c.V0 = m.ReadU32(c.V0 - 9712u /*(u32)(9712L)*/);
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = c.V0 << (int)((c.A1 & 0x1fu));
		c.A2 = c.A2 + c.V0;
		c.A2 = c.A2 << 2;
		c.A2 = c.A2 - c.V0;
		c.A2 = c.A2 << 2;
		c.V0 = 0x800B0000u /*(u32)(2148204544L)*/;
		c.V0 = c.V0 + 0x2BA8u /*(u32)(11176L)*/;
		c.A2 = c.A2 + c.V0;
		c.RA = 0x80114650u /*(u32)(2148615760L)*/;
		func_80058504(c, m);
		// The second pass repeats the chain with 1 as the second argument.
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		c.A3 = c.A2;
		c.RA = 0x80114664u /*(u32)(2148615780L)*/;
		func_8005857C(c, m);
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		c.A3 = c.A2;
		c.RA = 0x80114678u /*(u32)(2148615800L)*/;
		// Unlike the first pass, func_800586D8 is called once here, with index 0, not once per
		// element.
		func_800586D8(c, m);
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		c.A3 = c.A2;
		c.RA = 0x8011468Cu /*(u32)(2148615820L)*/;
		func_80058834(c, m);
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		c.A3 = c.A2;
		c.RA = 0x801146A0u /*(u32)(2148615840L)*/;
		func_80058990(c, m);
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		c.A3 = c.A2;
		c.RA = 0x801146B4u /*(u32)(2148615860L)*/;
		func_80058AEC(c, m);
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		c.A3 = c.A2;
		m.WriteU32(c.SP + 16u, 0u /*(u32)(0L)*/);
		m.WriteU32(c.SP + 20u, 0u /*(u32)(0L)*/);
		c.RA = 0x801146D0u /*(u32)(2148615888L)*/;
		func_80058C48(c, m);
		c.V0 = (uint)(short)m.ReadU16(c.S1);
		if ((int)c.V0 <= 0) {
			c.S0 = 0u /*(u32)(0L)*/;
		} else {
			c.S0 = 0u /*(u32)(0L)*/;
			c.S2 = c.S0;
			c.A0 = c.S1;
			while (true) {
				c.A1 = 1u /*(u32)(1L)*/;
				c.A2 = c.S0 & 0xFFFFu;
				c.A3 = 0u /*(u32)(0L)*/;
				c.V0 = (uint)((int)c.S2 >> 16);
				m.WriteU32(c.SP + 16u, c.V0);
				m.WriteU32(c.SP + 20u, 0u /*(u32)(0L)*/);
				c.RA = 0x80114704u /*(u32)(2148615940L)*/;
				func_80058DEC(c, m);
				// This pass steps by +200 (0x00C80000) instead of -200, giving 0, 200, 400.
				c.V0 = 0x00C80000u /*(u32)(13107200L)*/;
				c.S2 = c.S2 + c.V0;
				c.V0 = (uint)(short)m.ReadU16(c.S1);
				c.S0 = c.S0 + 1u /*(u32)(1L)*/;
				c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
				if (c.V0 == 0u /*(u32)(0L)*/) {
					break;
				}
				c.A0 = c.S1;
			}
			c.A0 = c.S1;
			c.V0 = (uint)(short)m.ReadU16(c.S1);
		}
		if ((int)c.V0 <= 0) {
			c.S0 = 0u /*(u32)(0L)*/;
		} else {
			c.S0 = 0u /*(u32)(0L)*/;
			c.S3 = 268435456u /*(u32)(268435456L)*/;
			c.S2 = c.S3;
			c.A0 = c.S1;
			while (true) {
				c.A1 = 1u /*(u32)(1L)*/;
				c.A2 = c.S0 & 0xFFFFu;
				c.A3 = (uint)((int)c.S2 >> 16);
				c.V0 = (uint)((int)c.S3 >> 16);
				m.WriteU32(c.SP + 16u, c.V0);
				m.WriteU32(c.SP + 20u, c.A3);
				c.RA = 0x80114758u /*(u32)(2148616024L)*/;
				func_80058F90(c, m);
				// Steps here are 3500 for S3 and 2500 for S2, both starting at 4096.
				c.V0 = 0x0DAC0000u /*(u32)(229376000L)*/;
				c.S3 = c.S3 + c.V0;
				c.V0 = 0x09C40000u /*(u32)(163840000L)*/;
				c.S2 = c.S2 + c.V0;
				c.V0 = (uint)(short)m.ReadU16(c.S1);
				c.S0 = c.S0 + 1u /*(u32)(1L)*/;
				c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
				if (c.V0 == 0u /*(u32)(0L)*/) {
					break;
				}
				c.A0 = c.S1;
			}
			c.A0 = c.S1;
		}
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		c.A3 = 2u /*(u32)(2L)*/;
		c.RA = 0x80114790u /*(u32)(2148616080L)*/;
		func_80059134(c, m);
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		c.A3 = 255u /*(u32)(255L)*/;
		c.V0 = c.A3;
		m.WriteU32(c.SP + 16u, c.V0);
		m.WriteU32(c.SP + 20u, c.V0);
		c.RA = 0x801147B0u /*(u32)(2148616112L)*/;
		func_80059290(c, m);
		c.V0 = (uint)(short)m.ReadU16(c.S1);
		// The fade covers elements 5 to count-1, with the same 255, 170, 85, 0 sequence.
		c.S0 = 5u /*(u32)(5L)*/;
		c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
		if (c.V0 == 0u /*(u32)(0L)*/) {
			c.S2 = 4294967295u /*(u32)(-1L)*/;
		} else {
			c.S2 = 4294967295u /*(u32)(-1L)*/;
			while (true) {
				c.A0 = c.S1;
				c.A1 = 1u /*(u32)(1L)*/;
				c.A2 = c.S0 & 0xFFFFu;
				c.A3 = c.S2 & 0xFFu;
				m.WriteU32(c.SP + 16u, c.A3);
				m.WriteU32(c.SP + 20u, c.A3);
				c.RA = 0x801147E0u /*(u32)(2148616160L)*/;
				func_80059290(c, m);
				c.V0 = (uint)(short)m.ReadU16(c.S1);
				c.S0 = c.S0 + 1u /*(u32)(1L)*/;
				c.V0 = (uint)((int)(c.S0) < (int)(c.V0) ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
				if (c.V0 == 0u /*(u32)(0L)*/) {
					break;
				}
				c.S2 = c.S2 - 85u /*(u32)(85L)*/;
			}
			c.S2 = c.S2 - 85u /*(u32)(85L)*/;
		}
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		// Unlike the first pass, the fourth argument of func_80059434 is 2 here.
		c.A3 = 2u /*(u32)(2L)*/;
		c.RA = 0x80114808u /*(u32)(2148616200L)*/;
		func_80059434(c, m);
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		c.A3 = c.A2;
		c.RA = 0x8011481Cu /*(u32)(2148616220L)*/;
		func_80059590(c, m);
		c.A0 = c.S1;
		c.A1 = 1u /*(u32)(1L)*/;
		c.A2 = 0u /*(u32)(0L)*/;
		c.A3 = c.A2;
		c.RA = 0x80114830u /*(u32)(2148616240L)*/;
		func_800596EC(c, m);
		c.RA = m.ReadU32(c.SP + 40u);
		c.S3 = m.ReadU32(c.SP + 36u);
		c.S2 = m.ReadU32(c.SP + 32u);
		c.S1 = m.ReadU32(c.SP + 28u);
		c.S0 = m.ReadU32(c.SP + 24u);
		c.SP = c.SP + 48u;
	}

	/// <summary>
	/// Takes the record in A0 and reads its step counter n at offset 1518. It writes per-step
	/// values that follow the step sizes of func_8011432C's loops, and closes the record once n
	/// reaches 8.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void ptr_8011484C(CpuContext c, IMemory m) {
        CallRing.Enter(0x8011484Cu);
		c.SP = c.SP - 24u;
		m.WriteU32(c.SP + 16u, c.S0);
		c.S0 = c.A0;
		m.WriteU32(c.SP + 20u, c.RA);
		c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
		// func_800566F8 runs only at step 0, with the record and 0.
		if (c.V0 == 0u) {
			c.A1 = 0u /*(u32)(0L)*/;
			c.RA = 0x80114874u /*(u32)(2148616308L)*/;
			func_800566F8(c, m);
		}
		c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
		c.A0 = (uint)m.ReadU8(c.S0 + 1518u);
		// Writes 0xFFFF to the signed count at offset 0; as -1 it makes every count-bounded loop
		// in func_8011432C run zero times.
		c.V0 = 4294967295u /*(u32)(-1L)*/;
		m.WriteU16(c.S0 + 0u, (ushort)(c.V0 & 0xFFFFu));
		c.V0 = 1u /*(u32)(1L)*/;
		m.WriteU8(c.S0 + 1517u, (byte)(c.V0 & 0xFFu));
		// Gives A1 = 2000n + 4096 (31n, 124n, 125n, 2000n); n = 2 gives 8096, written to 1236 and
		// 1240.
		c.V0 = c.V1 << 5;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 + c.V1;
		c.V0 = c.V0 << 4;
		c.A1 = c.V0 + 4096u /*(u32)(4096L)*/;
		// Builds -200n from -n (-3n, -24n, -25n, then shifted by 3) for offset 1232, matching the
		// -200 steps of the first pass.
		c.V1 = 0u /*(u32)(0L)*/ - c.V1;
		c.V0 = c.V1 << 1;
		c.V0 = c.V0 + c.V1;
		c.V0 = c.V0 << 3;
		c.V0 = c.V0 + c.V1;
		c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
		c.V0 = c.V0 << 3;
		m.WriteU8(c.S0 + 1217u, (byte)(c.A0 & 0xFFu));
		m.WriteU16(c.S0 + 1232u, (ushort)(c.V0 & 0xFFFFu));
		m.WriteU16(c.S0 + 1240u, (ushort)(c.A1 & 0xFFFFu));
		m.WriteU16(c.S0 + 1236u, (ushort)(c.A1 & 0xFFFFu));
		// Gives 2500n + 4096 (5n, 39n, 625n, 2500n) for offset 1238.
		c.V0 = c.V1 << 2;
		c.V0 = c.V0 + c.V1;
		c.V0 = c.V0 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 4;
		c.V0 = c.V0 + c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 + 4096u /*(u32)(4096L)*/;
		// The fade is 255 below step 3, otherwise 255 - 85(n-3): n = 4 gives 170 and n = 6 gives
		// 0. It goes to 1250, 1252 and 1254.
		c.V1 = (uint)(c.V1 < 3u ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
		if (c.V1 == 0u /*(u32)(0L)*/) {
			m.WriteU16(c.S0 + 1238u, (ushort)(c.V0 & 0xFFFFu));
			c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
			c.V0 = c.V0 - 3u /*(u32)(3L)*/;
			c.V1 = c.V0 << 2;
			c.V1 = c.V1 + c.V0;
			c.V0 = c.V1 << 4;
			c.V1 = c.V1 + c.V0;
			c.V0 = 255u /*(u32)(255L)*/;
			c.A1 = c.V0 - c.V1;
		} else {
			m.WriteU16(c.S0 + 1238u, (ushort)(c.V0 & 0xFFFFu));
			c.A1 = 255u /*(u32)(255L)*/;
		}
		c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
		c.V0 = 6u /*(u32)(6L)*/;
		m.WriteU16(c.S0 + 1254u, (ushort)(c.A1 & 0xFFFFu));
		m.WriteU16(c.S0 + 1252u, (ushort)(c.A1 & 0xFFFFu));
		// At step 6, when this fade reaches 0, byte 1257 is set to 1.
		if (c.V1 != c.V0) {
			m.WriteU16(c.S0 + 1250u, (ushort)(c.A1 & 0xFFFFu));
		} else {
			m.WriteU16(c.S0 + 1250u, (ushort)(c.A1 & 0xFFFFu));
			c.V0 = 1u /*(u32)(1L)*/;
			m.WriteU8(c.S0 + 1257u, (byte)(c.V0 & 0xFFu));
		}
		// The second set mirrors the second pass: 200n at 1288, 2500n+4096 at 1292 and 1296, and
		// 3500n+4096 at 1294 (125n, 875n, 3500n).
		c.V1 = (uint)m.ReadU16(c.S0 + 1518u);
		c.V0 = c.V1 << 2;
		c.V0 = c.V0 + c.V1;
		c.V0 = c.V0 << 3;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 4;
		c.V0 = c.V0 + c.V1;
		c.V0 = c.V0 << 2;
		c.A1 = c.V0 + 4096u /*(u32)(4096L)*/;
		c.V0 = c.V1 << 1;
		c.V0 = c.V0 + c.V1;
		c.V0 = c.V0 << 3;
		c.V0 = c.V0 + c.V1;
		c.V0 = c.V0 << 3;
		m.WriteU16(c.S0 + 1288u, (ushort)(c.V0 & 0xFFFFu));
		c.V0 = c.V1 << 5;
		c.V0 = c.V0 - c.V1;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 + c.V1;
		c.V1 = c.V0 << 3;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
		c.V1 = c.V1 + 4096u /*(u32)(4096L)*/;
		m.WriteU16(c.S0 + 1296u, (ushort)(c.A1 & 0xFFFFu));
		m.WriteU16(c.S0 + 1292u, (ushort)(c.A1 & 0xFFFFu));
		// This fade starts at step 5: 255 - 85(n-5), so n = 7 gives 85. It goes to 1306, 1308 and
		// 1310.
		c.V0 = (uint)(c.V0 < 5u ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
		if (c.V0 == 0u /*(u32)(0L)*/) {
			m.WriteU16(c.S0 + 1294u, (ushort)(c.V1 & 0xFFFFu));
			c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
			c.V0 = c.V0 - 5u /*(u32)(5L)*/;
			c.V1 = c.V0 << 2;
			c.V1 = c.V1 + c.V0;
			c.V0 = c.V1 << 4;
			c.V1 = c.V1 + c.V0;
			c.V0 = 255u /*(u32)(255L)*/;
			c.A1 = c.V0 - c.V1;
		} else {
			m.WriteU16(c.S0 + 1294u, (ushort)(c.V1 & 0xFFFFu));
			c.A1 = 255u /*(u32)(255L)*/;
		}
		c.V0 = (uint)m.ReadU16(c.S0 + 1518u);
		m.WriteU16(c.S0 + 1310u, (ushort)(c.A1 & 0xFFFFu));
		m.WriteU16(c.S0 + 1308u, (ushort)(c.A1 & 0xFFFFu));
		// From step 8 on, the counter is reset to 0 and func_800573E8 gets the signed halfword at
		// 1520, which func_80114BA4 set from func_80057280's result.
		c.V0 = (uint)(c.V0 < 8u ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
		if (c.V0 != 0u /*(u32)(0L)*/) {
			m.WriteU16(c.S0 + 1306u, (ushort)(c.A1 & 0xFFFFu));
		} else {
			m.WriteU16(c.S0 + 1306u, (ushort)(c.A1 & 0xFFFFu));
			c.A0 = (uint)(short)m.ReadU16(c.S0 + 1520u);
			m.WriteU16(c.S0 + 1518u, (ushort)0);
			c.RA = 0x80114A10u /*(u32)(2148616720L)*/;
			func_800573E8(c, m);
		}
		c.RA = m.ReadU32(c.SP + 20u);
		c.S0 = m.ReadU32(c.SP + 16u);
		c.SP = c.SP + 24u;
	}

	/// <summary>
	/// Takes three coordinates in A0 to A2 and asks func_80043984 for a slot number. It saves that
	/// number at 0x800AB1A8 even when it is -1, and sets up a slot only when the number is not -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_80114A20(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114A20u);
		c.SP = c.SP - 40u;
		m.WriteU32(c.SP + 20u, c.S1);
		c.S1 = c.A0;
		m.WriteU32(c.SP + 24u, c.S2);
		c.S2 = c.A1;
		m.WriteU32(c.SP + 28u, c.S3);
		c.S3 = c.A2;
		m.WriteU32(c.SP + 16u, c.S0);
		m.WriteU32(c.SP + 32u, c.RA);
		c.S0 = 0x800B0000u /*(u32)(2148204544L)*/;
		c.RA = 0x80114A4Cu /*(u32)(2148616780L)*/;
		func_80043984(c, m);
		c.V1 = c.V0;
		c.V0 = 4294967295u /*(u32)(-1L)*/;
		if (c.V1 == c.V0) {
			m.WriteU32(c.S0 - 20056u /*(u32)(20056L)*/, c.V1);
		} else {
			m.WriteU32(c.S0 - 20056u /*(u32)(20056L)*/, c.V1);
			c.V0 = 0x800B0000u /*(u32)(2148204544L)*/;
			c.V0 = c.V0 - 3352u /*(u32)(3352L)*/;
			// Each slot is 64 bytes: slot 3 is at 0x800AF2E8 + 192.
			c.S0 = c.V1 << 6;
			c.S0 = c.S0 + c.V0;
			c.A0 = c.S0;
			c.A1 = 255u /*(u32)(255L)*/;
			// 0x80110000 + 0x4AF4 is the entry address of ptr_80114AF4, stored at slot offset 56.
			c.V0 = 0x80110000u /*(u32)(2148597760L)*/;
			c.V0 = c.V0 + 0x4AF4u /*(u32)(19188L)*/;
			m.WriteU32(c.S0 + 56u, c.V0);
			c.V0 = 30u /*(u32)(30L)*/;
			c.A2 = c.A1;
			c.A3 = c.A1;
			m.WriteU16(c.S0 + 2u, (ushort)(c.V0 & 0xFFFFu));
			c.RA = 0x80114A94u /*(u32)(2148616852L)*/;
			func_8006D58C(c, m);
			c.A0 = c.S0;
			c.A1 = 2u /*(u32)(2L)*/;
			// The halfwords at 20 and 22 start at 4096 and 7096; ptr_80114AF4 adds 1150 and 1200
			// to them on each call.
			c.V0 = 4096u /*(u32)(4096L)*/;
			m.WriteU16(c.A0 + 20u, (ushort)(c.V0 & 0xFFFFu));
			c.V0 = 7096u /*(u32)(7096L)*/;
			m.WriteU16(c.A0 + 22u, (ushort)(c.V0 & 0xFFFFu));
			c.V0 = 50u /*(u32)(50L)*/;
			// The three coordinates are stored as halfwords at 8, 10 and 12. The halfword at 24 is
			// zeroed as the tick counter for ptr_80114AF4.
			m.WriteU16(c.A0 + 8u, (ushort)(c.S1 & 0xFFFFu));
			m.WriteU16(c.A0 + 10u, (ushort)(c.S2 & 0xFFFFu));
			m.WriteU16(c.A0 + 12u, (ushort)(c.S3 & 0xFFFFu));
			m.WriteU16(c.A0 + 24u, (ushort)0);
			m.WriteU8(c.A0 + 4u, (byte)0);
			m.WriteU16(c.A0 + 14u, (ushort)0);
			m.WriteU16(c.A0 + 16u, (ushort)0);
			m.WriteU16(c.A0 + 18u, (ushort)0);
			m.WriteU16(c.A0 + 30u, (ushort)(c.V0 & 0xFFFFu));
			c.RA = 0x80114AD8u /*(u32)(2148616920L)*/;
			func_8006D400(c, m);
		}
		c.RA = m.ReadU32(c.SP + 32u);
		c.S3 = m.ReadU32(c.SP + 28u);
		c.S2 = m.ReadU32(c.SP + 24u);
		c.S1 = m.ReadU32(c.SP + 20u);
		c.S0 = m.ReadU32(c.SP + 16u);
		c.SP = c.SP + 40u;
	}

	/// <summary>
	/// Runs once per call for the slot in A0: it grows two halfword values, dims three values,
	/// lowers the coordinate at 10, and hands the slot to func_80043B50 once its tick count reaches
	/// 20.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void ptr_80114AF4(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114AF4u);
		c.SP = c.SP - 24u;
		m.WriteU32(c.SP + 16u, c.S0);
		c.S0 = c.A0;
		m.WriteU32(c.SP + 20u, c.RA);
		c.V0 = (uint)m.ReadU16(c.S0 + 20u);
		c.V1 = (uint)m.ReadU16(c.S0 + 22u);
		c.A1 = (uint)m.ReadU16(c.S0 + 38u);
		c.A2 = (uint)m.ReadU16(c.S0 + 40u);
		c.A3 = (uint)m.ReadU16(c.S0 + 42u);
		c.V0 = c.V0 + 1150u /*(u32)(1150L)*/;
		c.V1 = c.V1 + 1200u /*(u32)(1200L)*/;
		// Each of the halfwords at 38, 40 and 42 becomes v - (v >> 2) in signed arithmetic, a
		// three-quarter value: 255 gives 192. The results go to func_8006D58C.
		c.A1 = c.A1 << 16;
		c.T0 = (uint)((int)c.A1 >> 16);
		c.A1 = (uint)((int)c.A1 >> 18);
		c.A2 = c.A2 << 16;
		m.WriteU16(c.S0 + 22u, (ushort)(c.V1 & 0xFFFFu));
		c.V1 = (uint)((int)c.A2 >> 16);
		c.A2 = (uint)((int)c.A2 >> 18);
		c.A3 = c.A3 << 16;
		c.A1 = c.T0 - c.A1;
		m.WriteU16(c.S0 + 20u, (ushort)(c.V0 & 0xFFFFu));
		c.V0 = (uint)m.ReadU16(c.S0 + 10u);
		c.A2 = c.V1 - c.A2;
		// Takes 50 off the coordinate at 10 each call; func_80114BA4 starts it at -300, so after 4
		// calls it is -500.
		c.V0 = c.V0 - 50u /*(u32)(50L)*/;
		m.WriteU16(c.S0 + 10u, (ushort)(c.V0 & 0xFFFFu));
		c.V0 = (uint)((int)c.A3 >> 16);
		c.A3 = (uint)((int)c.A3 >> 18);
		c.A3 = c.V0 - c.A3;
		c.RA = 0x80114B68u /*(u32)(2148617064L)*/;
		func_8006D58C(c, m);
		// Starting from 0, the counter reads 20 on the 20th call, and only then is func_80043B50
		// called.
		c.V0 = (uint)m.ReadU16(c.S0 + 24u);
		c.V0 = c.V0 + 1u /*(u32)(1L)*/;
		m.WriteU16(c.S0 + 24u, (ushort)(c.V0 & 0xFFFFu));
		c.V0 = c.V0 << 16;
		c.V0 = (uint)((int)c.V0 >> 16);
		c.V0 = (uint)((int)c.V0 < 20 ? 1u /*(u32)(1L)*/ : 0u /*(u32)(0L)*/);
		if (c.V0 == 0u /*(u32)(0L)*/) {
			c.A0 = c.S0;
			c.RA = 0x80114B94u /*(u32)(2148617108L)*/;
			func_80043B50(c, m);
		}
		c.RA = m.ReadU32(c.SP + 20u);
		c.S0 = m.ReadU32(c.SP + 16u);
		c.SP = c.SP + 24u;
	}

	/// <summary>
	/// Takes a value in A0 and another in A1, gets a record index from func_80057280, and builds
	/// that record. It returns the sign-extended index in V0.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void func_80114BA4(CpuContext c, IMemory m) {
        CallRing.Enter(0x80114BA4u);
		c.SP = c.SP - 112u;
		m.WriteU32(c.SP + 96u, c.S2);
		c.S2 = c.A0;
		m.WriteU32(c.SP + 104u, c.S4);
		c.S4 = c.A1;
		m.WriteU32(c.SP + 108u, c.RA);
		m.WriteU32(c.SP + 100u, c.S3);
		m.WriteU32(c.SP + 92u, c.S1);
		m.WriteU32(c.SP + 88u, c.S0);
		c.RA = 0x80114BCCu /*(u32)(2148617164L)*/;
		func_80057280(c, m);
		c.S3 = c.V0;
		// Only the sign-extended low 16 bits of the index are used. The stride is 1580, as in
		// func_8011432C.
		c.S1 = c.S3 << 16;
		c.S1 = (uint)((int)c.S1 >> 16);
		c.S0 = c.S1 << 1;
		c.S0 = c.S0 + c.S1;
		c.V0 = c.S0 << 5;
		c.S0 = c.S0 + c.V0;
		c.S0 = c.S0 << 2;
		c.S0 = c.S0 - c.S1;
		c.S0 = c.S0 << 2;
		c.V0 = 0x800B0000u /*(u32)(2148204544L)*/;
		c.V0 = c.V0 + 0x3288u /*(u32)(12936L)*/;
		c.S0 = c.S0 + c.V0;
		c.A0 = c.S0;
		c.A1 = 0u /*(u32)(0L)*/;
		c.A2 = 1580u /*(u32)(1580L)*/;
		c.RA = 0x80114C10u /*(u32)(2148617232L)*/;
		// Clears the whole record before func_8011432C fills it, so fields it leaves alone start
		// at zero.
		memset(c, m);
		c.A0 = c.S1;
		c.RA = 0x80114C18u /*(u32)(2148617240L)*/;
		func_8011432C(c, m);
		// A0 times 1620 (7, 27, 405, 1620) selects the entry at 0x800AD984 passed to
		// func_8007FB10.
		c.V0 = c.S2 << 3;
		c.V0 = c.V0 - c.S2;
		c.V0 = c.V0 << 2;
		c.V0 = c.V0 - c.S2;
		c.V1 = c.V0 << 4;
		c.V1 = c.V1 - c.V0;
		c.V1 = c.V1 << 2;
		c.A0 = 0x800B0000u /*(u32)(2148204544L)*/;
		c.A0 = c.A0 - 9852u /*(u32)(9852L)*/;
		c.A0 = c.V1 + c.A0;
		// func_8007FB10 fills a buffer at SP+24 with A1 as the caller's second argument. Its
		// halfwords at buffer offsets 8 and 12 are read back below.
		c.A1 = c.SP + 24u;
		c.A2 = c.S4;
		c.A3 = 0u /*(u32)(0L)*/;
		m.WriteU32(c.SP + 16u, 0u /*(u32)(0L)*/);
		m.WriteU32(c.SP + 20u, 0u /*(u32)(0L)*/);
		c.RA = 0x80114C58u /*(u32)(2148617304L)*/;
		func_8007FB10(c, m);
		c.A0 = c.S0;
		c.A1 = (uint)(short)m.ReadU16(c.SP + 32u);
		c.A3 = (uint)(short)m.ReadU16(c.SP + 36u);
		c.A2 = 0u /*(u32)(0L)*/;
		c.RA = 0x80114C6Cu /*(u32)(2148617324L)*/;
		func_800584D4(c, m);
		c.A0 = (uint)(short)m.ReadU16(c.SP + 32u);
		c.A2 = (uint)(short)m.ReadU16(c.SP + 36u);
		// The effect is spawned at the same two coordinates with -300 in between, and ptr_80114AF4
		// then lowers that middle value.
		c.A1 = 4294966996u /*(u32)(-300L)*/;
		c.RA = 0x80114C7Cu /*(u32)(2148617340L)*/;
		func_80114A20(c, m);
		// V0 is set again because the calls above replaced it.
		c.V0 = c.S1;
		// The A0 argument is kept at offset 1522, and func_80057280's result at 1520 for
		// ptr_8011484C's final call.
		m.WriteU16(c.S0 + 1522u, (ushort)(c.S2 & 0xFFFFu));
		m.WriteU16(c.S0 + 1520u, (ushort)(c.S3 & 0xFFFFu));
		c.RA = m.ReadU32(c.SP + 108u);
		c.S4 = m.ReadU32(c.SP + 104u);
		c.S3 = m.ReadU32(c.SP + 100u);
		c.S2 = m.ReadU32(c.SP + 96u);
		c.S1 = m.ReadU32(c.SP + 92u);
		c.S0 = m.ReadU32(c.SP + 88u);
		c.SP = c.SP + 112u;
	}
}
