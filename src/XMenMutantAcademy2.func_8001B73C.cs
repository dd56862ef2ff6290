/*
 * A collision-style test between two entities given as (A0, A1, A2, A3) = (first id, slot
 * selector, second id, second slot), returning 1 on a hit and 0 otherwise. It first rejects the
 * pair using flags in a 1620-byte-per-entry table and four helper checks. It can also require the
 * second entity to lie on the side given by the sign of the first entity's wrapped 16-bit value.
 * It then tests the first entity's slot S1 against slot A3 of the second entity in a
 * 240-byte-per-entity table, using margins read from two global words. On a hit it copies three
 * halfwords of the matched slot to a global output block and stores A3 in a global word.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Arguments arrive in A0–A3 and are kept in S0–S3 for the whole call; S0–S4 and RA are saved
    /// in a 40-byte stack frame and restored at label_09, so the caller's registers survive every
    /// exit path. V0 holds the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8001B73C(CpuContext c, IMemory m)
    {
		// Records entry into the diagnostic call ring before any state changes.
		RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8001B73Cu);
		c.SP = c.SP - 40;
		m.WriteU32(c.SP + 16, c.S0); 
		c.S0 = c.A0; 
		m.WriteU32(c.SP + 20, c.S1); 
		c.S1 = c.A1; 
		m.WriteU32(c.SP + 24, c.S2); 
		c.S2 = c.A2; 
		c.V0 = 0x800B0000u; 
		m.WriteU32(c.SP + 32, c.S4); 
		// S4 is the base of the 1620-byte-per-entry table; it stays live only until the helper
		// calls are done and is recomputed at label_25.
		c.S4 = c.V0 - 11472; 
		// The shift/subtract chain multiplies (S2+1) by 1620: 7x, 27x, 405x, then 1620x. For
		// example, S2=0 gives offset 1620, so id -1 maps to offset 0.
		c.V1 = c.S2 + 1; 
		c.V0 = unchecked((uint)((int)c.V1 << 3)); 
		c.V0 = c.V0 - c.V1; 
		c.V0 = unchecked((uint)((int)c.V0 << 2)); 
		c.V0 = c.V0 - c.V1; 
		c.V1 = unchecked((uint)((int)c.V0 << 4)); 
		c.V1 = c.V1 - c.V0; 
		c.V1 = unchecked((uint)((int)c.V1 << 2)); 
		c.V1 = c.V1 + c.S4; 
		m.WriteU32(c.SP + 36, c.RA); 
		m.WriteU32(c.SP + 28, c.S3); 
		// A nonzero byte at +1426 of the second entity's entry rejects the pair at once.
		c.V0 = m.ReadU8((uint)(c.V1 + 1426)); 
		c.S3 = c.A3; 
		if (c.V0 != 0) goto label_07; 
		c.V0 = 7;
		// An entity is never tested against itself; V0=7 is loaded here for the compare two lines
		// below.
		if (c.S2 == c.S0) goto label_07;
		// A signed halfword equal to 7 at +1052 of the second entity's entry also rejects the
		// pair.
		c.V1 = (uint)(short)m.ReadU16((uint)(c.V1 + 1052));
		c.A0 = c.S0; 
		if (c.V1 == c.V0) goto label_07;
		c.A1 = c.S1; 
		c.A2 = c.S2; 
		c.A3 = c.S3; 
		// RA is set to the address after the call, as the emulated callee expects.
		c.RA = 2147596232u/*0x8001B7C8*/; 
		// Four helpers run in fixed order with the same four arguments. The first one that returns
		// a nonzero n decides the result, and this function then returns n-1; for example, 2 gives
		// 1 and 1 gives 0.
		func_80013EC8(c, m); 
		if (c.V0 != 0) { c.V0 = unchecked(c.V0 - 1u); goto label_09; }
		// This decrement also runs when the helper returned 0, but V0 is overwritten before it is
		// read.
		c.V0 = unchecked(c.V0 - 1u); 
		c.A0 = c.S0; 
		c.A1 = c.S1; 
		c.A2 = c.S2; 
		c.A3 = c.S3; 
		c.RA = 2147596260u/*0x8001B7E4*/; 
		func_800129C0(c, m); 
		if (c.V0 != 0) { c.V0 = unchecked(c.V0 - 1u); goto label_09; }
		c.V0 = unchecked(c.V0 - 1u); 
		c.A0 = c.S0; 
		c.A1 = c.S1; 
		c.A2 = c.S2; 
		c.A3 = c.S3; 
		c.RA = 2147596288u/*0x8001B800*/; 
		func_800139D4(c, m); 
		if (c.V0 != 0) { c.V0 = unchecked(c.V0 - 1u); goto label_09; }
		c.V0 = unchecked(c.V0 - 1u); 
		c.A0 = c.S0; 
		c.A1 = c.S1; 
		c.A2 = c.S2; 
		c.A3 = c.S3; 
		c.RA = 2147596316u/*0x8001B81C*/; 
		func_80013CD0(c, m); 
		if (c.V0 != 0) { c.V0 = unchecked(c.V0 - 1u); goto label_09; }
		c.V0 = unchecked(c.V0 - 1u); 
		// Same 1620-byte stride, now for the first entity: A1 = S4 + 1620*(S0+1).
		c.V1 = c.S0 + 1; 
		c.V0 = unchecked((uint)((int)c.V1 << 3)); 
		c.V0 = c.V0 - c.V1; 
		c.V0 = unchecked((uint)((int)c.V0 << 2)); 
		c.V0 = c.V0 - c.V1; 
		c.V1 = unchecked((uint)((int)c.V0 << 4)); 
		c.V1 = c.V1 - c.V0; 
		c.V1 = unchecked((uint)((int)c.V1 << 2)); 
		c.A1 = c.V1 + c.S4; 
		// Wraps the signed halfword at +16 in place: 4096 is subtracted when it is at least 2048,
		// for example 3000 becomes -1096.
		c.V0 = (uint)(short)m.ReadU16((uint)(c.A1 + 16)); 
		c.V1 = m.ReadU16((uint)(c.A1 + 16)); 
		c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0); 
		if (c.V0 != 0) goto label_10; 
		c.V0 = c.V1 - 4096; 
		m.WriteU16((uint)(c.A1 + 16), unchecked((ushort)c.V0)); label_10: 
		c.V0 = (uint)(short)m.ReadU16((uint)(c.A1 + 16)); 
		c.V1 = m.ReadU16((uint)(c.A1 + 16)); 
		c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0); 
		if (c.V0 == 0) goto label_11; 
		c.V0 = c.V1 + 4096; 
		m.WriteU16((uint)(c.A1 + 16), unchecked((ushort)c.V0)); label_11: 
		c.V0 = m.ReadU32((uint)(c.A1 + 144)); 
		c.V0 = c.V0 & 16; 
		if (c.V0 != 0) goto label_15;
		// The word at +52 indexes a table of 4-byte pointers at 0x800C0000+25280. A nonzero signed
		// halfword at +38 of the pointed-to object skips the side test.
		c.V1 = 0x800C0000u; 
		c.A0 = m.ReadU32((uint)(c.A1 + 52)); 
		c.V1 = c.V1 + 25280; 
		c.V0 = unchecked((uint)((int)c.A0 << 2)); 
		c.V0 = unchecked((uint)((int)c.V0 + (int)c.V1)); 
		c.V0 = m.ReadU32((uint)(c.V0 + 0)); 
		c.V0 = (uint)(short)m.ReadU16((uint)(c.V0 + 38)); 
		if (c.V0 != 0) goto label_15; 
		// Six specific values of the word at +52 also skip the side test.
		c.V0 = 1174; 
		if (c.A0 == c.V0) goto label_15; 
		c.V0 = 1368; 
		if (c.A0 == c.V0) goto label_15; 
		c.V0 = 1097; 
		if (c.A0 == c.V0) goto label_15; 
		c.V0 = 1356; 
		if (c.A0 == c.V0) goto label_15; 
		c.V0 = 1365; 
		if (c.A0 == c.V0) goto label_15; 
		c.V0 = 722; 
		if (c.A0 == c.V0) goto label_15;
		// The sign of the wrapped value picks which side the second entity must be on; zero skips
		// the test.
		c.V0 = (uint)(short)m.ReadU16((uint)(c.A1 + 16));
		if ((int)c.V0 >= 0) goto label_25;
		c.A0 = 0x800B0000u; 
		c.A0 = c.A0 - 18512; 
		// Entries in this second table are 240 bytes: (S0*16 - S0)*16 = 240*S0, for example S0=2
		// gives 480. The word at +0 of each entity's entry is compared.
		c.V1 = unchecked((uint)((int)c.S0 << 4)); 
		c.V1 = c.V1 - c.S0; 
		c.V1 = unchecked((uint)((int)c.V1 << 4)); 
		c.V1 = c.V1 + c.A0; 
		c.V0 = unchecked((uint)((int)c.S2 << 4)); 
		c.V0 = c.V0 - c.S2; 
		c.V0 = unchecked((uint)((int)c.V0 << 4)); 
		c.V0 = c.V0 + c.A0; 
		c.V1 = m.ReadU32((uint)(c.V1 + 0)); 
		c.V0 = m.ReadU32((uint)(c.V0 + 0)); 
		// Negative value: reject when the second entity's word is less than the first's.
		c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0); 
		if (c.V0 != 0) goto label_07;
		label_25:
		c.A0 = 0x800B0000u; 
		c.A0 = c.A0 - 11472; 
		c.V0 = c.S0 + 1; 
		c.V1 = unchecked((uint)((int)c.V0 << 3)); 
		c.V1 = c.V1 - c.V0; 
		c.V1 = unchecked((uint)((int)c.V1 << 2)); 
		c.V1 = c.V1 - c.V0; 
		c.V0 = unchecked((uint)((int)c.V1 << 4)); 
		c.V0 = c.V0 - c.V1; 
		c.V0 = unchecked((uint)((int)c.V0 << 2)); 
		c.V0 = c.V0 + c.A0; 
		// Recomputes the first entity's 1620-byte entry address, because A1 may no longer hold it
		// here. Positive value: reject when the second entity's word is greater than the first's.
		c.V0 = (uint)(short)m.ReadU16((uint)(c.V0 + 16));
		if ((int)c.V0 <= 0) goto label_15;
		c.A0 = 0x800B0000u; 
		c.A0 = c.A0 - 18512; 
		c.V1 = unchecked((uint)((int)c.S0 << 4)); 
		c.V1 = c.V1 - c.S0; 
		c.V1 = unchecked((uint)((int)c.V1 << 4)); 
		c.V1 = c.V1 + c.A0; 
		c.V0 = unchecked((uint)((int)c.S2 << 4)); 
		c.V0 = c.V0 - c.S2; 
		c.V0 = unchecked((uint)((int)c.V0 << 4)); 
		c.V0 = c.V0 + c.A0; 
		c.V1 = m.ReadU32((uint)(c.V1 + 0)); 
		c.V0 = m.ReadU32((uint)(c.V0 + 0)); 
		c.V1 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0); 
		if (c.V1 != 0) goto label_07;
		label_15:
		c.V0 = 6;
		if (c.S1 == c.V0) goto label_17; 
		c.V0 = (uint)((int)c.S1 < 7 ? 1 : 0); 
		if (c.V0 == 0) goto label_18;
		c.V0 = 3;
		if (c.S1 == c.V0) goto label_19;
		c.V1 = 0x800B0000u; 
		c.V1 = c.V1 - 18512; 
		goto label_13; label_18:
		c.V0 = 10;
		if (c.S1 == c.V0) goto label_20;
		c.V0 = 13;
		if (c.S1 == c.V0) goto label_21;
		c.V1 = 0x800B0000u; 
		c.V1 = c.V1 - 18512; 
		goto label_13; label_17:
		c.V0 = 0x800B0000u; 
		c.T3 = c.V0 - 18512; 
		c.V0 = unchecked((uint)((int)c.S0 << 4)); 
		c.V0 = c.V0 - c.S0; 
		c.T4 = unchecked((uint)((int)c.V0 << 4)); 
		c.T1 = c.T4 + c.T3; 
		// The span on the +0 word runs between slots 4 and 6. The XOR swap orders it so A2 holds
		// the smaller value and A3 the larger one.
		c.A2 = m.ReadU32((uint)(c.T1 + 96)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 64)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A2 = c.A2 ^ c.A3; 
			c.A3 = c.A3 ^ c.A2; 
			c.A2 = c.A2 ^ c.A3;
		}
		// T2 is the second entity's entry (slot 0), and V1 is its slot S3 at T2 + 16*S3. Its span
		// on each word runs from slot 0 to slot S3, sorted so A1 <= A0.
		c.V0 = unchecked((uint)((int)c.S2 << 4)); 
		c.V0 = c.V0 - c.S2; 
		c.V0 = unchecked((uint)((int)c.V0 << 4)); 
		c.T2 = c.V0 + c.T3; 
		c.V1 = unchecked((uint)((int)c.S3 << 4)); 
		c.V1 = c.V1 + c.V0; 
		c.V1 = c.V1 + c.T3; 
		c.A1 = m.ReadU32((uint)(c.T2 + 0)); 
		c.A0 = m.ReadU32((uint)(c.V1 + 0)); 
		c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A1 = c.A1 ^ c.A0; 
			c.A0 = c.A0 ^ c.A1; 
			c.A1 = c.A1 ^ c.A0;
		}
		// T0 is a global margin. Reject unless the spans overlap with margin T0. For example, with
		// span [100,200] and T0=10, a span ending at 95 passes, but one ending at 80 fails (80 <
		// 90).
		c.T0 = 0x800B0000u; 
		c.T0 = m.ReadU32((uint)(c.T0 - 20964)); 
		c.V0 = c.A2 - c.T0; 
		c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.V0 = c.A3 + c.T0; 
		c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		// The same overlap test on the +8 word, using slots 4 and 6 of the first entity.
		c.A2 = m.ReadU32((uint)(c.T1 + 104)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 72)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A2 = c.A2 ^ c.A3; 
			c.A3 = c.A3 ^ c.A2; 
			c.A2 = c.A2 ^ c.A3;
		}
		c.A1 = m.ReadU32((uint)(c.T2 + 8)); 
		c.A0 = m.ReadU32((uint)(c.V1 + 8)); 
		c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A1 = c.A1 ^ c.A0; 
			c.A0 = c.A0 ^ c.A1; 
			c.A1 = c.A1 ^ c.A0;
		}
		c.V0 = c.A2 - c.T0; 
		c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.V0 = c.A3 + c.T0; 
		c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		// For the +4 word, slots 5 and 6 form the span, which label_35 checks against the single
		// point at the second entity's slot S3.
		c.A2 = m.ReadU32((uint)(c.T1 + 100)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 84)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); 
		goto label_35; label_19:
		c.V0 = 0x800B0000u; 
		c.T3 = c.V0 - 18512; 
		c.V0 = unchecked((uint)((int)c.S0 << 4)); 
		c.V0 = c.V0 - c.S0; 
		c.T4 = unchecked((uint)((int)c.V0 << 4)); 
		c.T1 = c.T4 + c.T3; 
		c.A2 = m.ReadU32((uint)(c.T1 + 48)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 16)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A2 = c.A2 ^ c.A3; 
			c.A3 = c.A3 ^ c.A2; 
			c.A2 = c.A2 ^ c.A3;
		}
		c.V0 = unchecked((uint)((int)c.S2 << 4)); 
		c.V0 = c.V0 - c.S2; 
		c.V0 = unchecked((uint)((int)c.V0 << 4)); 
		c.T2 = c.V0 + c.T3; 
		c.V1 = unchecked((uint)((int)c.S3 << 4)); 
		c.V1 = c.V1 + c.V0; 
		c.V1 = c.V1 + c.T3; 
		c.A1 = m.ReadU32((uint)(c.T2 + 0)); 
		c.A0 = m.ReadU32((uint)(c.V1 + 0)); 
		c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A1 = c.A1 ^ c.A0; 
			c.A0 = c.A0 ^ c.A1; 
			c.A1 = c.A1 ^ c.A0;
		}
		c.T0 = 0x800B0000u; 
		c.T0 = m.ReadU32((uint)(c.T0 - 20964)); 
		c.V0 = c.A2 - c.T0; 
		c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.V0 = c.A3 + c.T0; 
		c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.A2 = m.ReadU32((uint)(c.T1 + 56)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 24)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A2 = c.A2 ^ c.A3; 
			c.A3 = c.A3 ^ c.A2; 
			c.A2 = c.A2 ^ c.A3;
		}
		c.A1 = m.ReadU32((uint)(c.T2 + 8)); 
		c.A0 = m.ReadU32((uint)(c.V1 + 8)); 
		c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A1 = c.A1 ^ c.A0; 
			c.A0 = c.A0 ^ c.A1; 
			c.A1 = c.A1 ^ c.A0;
		}
		c.V0 = c.A2 - c.T0; 
		c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.V0 = c.A3 + c.T0; 
		c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.A2 = m.ReadU32((uint)(c.T1 + 52)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 36)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); goto label_35; label_20:
		c.V0 = 0x800B0000u; 
		c.T3 = c.V0 - 18512; 
		c.V0 = unchecked((uint)((int)c.S0 << 4)); 
		c.V0 = c.V0 - c.S0; 
		c.T4 = unchecked((uint)((int)c.V0 << 4)); 
		c.T1 = c.T4 + c.T3; 
		c.A2 = m.ReadU32((uint)(c.T1 + 160)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 144)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A2 = c.A2 ^ c.A3; 
			c.A3 = c.A3 ^ c.A2; 
			c.A2 = c.A2 ^ c.A3;
		}
		c.V0 = unchecked((uint)((int)c.S2 << 4)); 
		c.V0 = c.V0 - c.S2; 
		c.V0 = unchecked((uint)((int)c.V0 << 4)); 
		c.T2 = c.V0 + c.T3; 
		c.V1 = unchecked((uint)((int)c.S3 << 4)); 
		c.V1 = c.V1 + c.V0; 
		c.V1 = c.V1 + c.T3; 
		c.A1 = m.ReadU32((uint)(c.T2 + 0)); 
		c.A0 = m.ReadU32((uint)(c.V1 + 0)); 
		c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A1 = c.A1 ^ c.A0; 
			c.A0 = c.A0 ^ c.A1; 
			c.A1 = c.A1 ^ c.A0;
		}
		c.T0 = 0x800B0000u; 
		c.T0 = m.ReadU32((uint)(c.T0 - 20964)); 
		c.V0 = c.A2 - c.T0; 
		c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.V0 = c.A3 + c.T0; 
		c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.A2 = m.ReadU32((uint)(c.T1 + 168)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 152)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A2 = c.A2 ^ c.A3; 
			c.A3 = c.A3 ^ c.A2; 
			c.A2 = c.A2 ^ c.A3;
		}
		c.A1 = m.ReadU32((uint)(c.T2 + 8)); 
		c.A0 = m.ReadU32((uint)(c.V1 + 8)); 
		c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A1 = c.A1 ^ c.A0; 
			c.A0 = c.A0 ^ c.A1; 
			c.A1 = c.A1 ^ c.A0;
		}
		c.V0 = c.A2 - c.T0; 
		c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.V0 = c.A3 + c.T0; 
		c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.A2 = m.ReadU32((uint)(c.T1 + 164)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 148)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); goto label_35; label_21:
		c.V0 = 0x800B0000u; 
		c.T3 = c.V0 - 18512; 
		c.V0 = unchecked((uint)((int)c.S0 << 4)); 
		c.V0 = c.V0 - c.S0; 
		c.T4 = unchecked((uint)((int)c.V0 << 4)); 
		c.T1 = c.T4 + c.T3; 
		c.A2 = m.ReadU32((uint)(c.T1 + 208)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 192)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A2 = c.A2 ^ c.A3; 
			c.A3 = c.A3 ^ c.A2; 
			c.A2 = c.A2 ^ c.A3;
		}
		c.V0 = unchecked((uint)((int)c.S2 << 4)); 
		c.V0 = c.V0 - c.S2; 
		c.V0 = unchecked((uint)((int)c.V0 << 4)); 
		c.T2 = c.V0 + c.T3; 
		c.V1 = unchecked((uint)((int)c.S3 << 4)); 
		c.V1 = c.V1 + c.V0; 
		c.V1 = c.V1 + c.T3; 
		c.A1 = m.ReadU32((uint)(c.T2 + 0)); 
		c.A0 = m.ReadU32((uint)(c.V1 + 0)); 
		c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A1 = c.A1 ^ c.A0; 
			c.A0 = c.A0 ^ c.A1; 
			c.A1 = c.A1 ^ c.A0;
		}
		c.T0 = 0x800B0000u; 
		c.T0 = m.ReadU32((uint)(c.T0 - 20964)); 
		c.V0 = c.A2 - c.T0; 
		c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.V0 = c.A3 + c.T0; 
		c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.A2 = m.ReadU32((uint)(c.T1 + 216)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 200)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A2 = c.A2 ^ c.A3; 
			c.A3 = c.A3 ^ c.A2; 
			c.A2 = c.A2 ^ c.A3;
		}
		c.A1 = m.ReadU32((uint)(c.T2 + 8)); 
		c.A0 = m.ReadU32((uint)(c.V1 + 8)); 
		c.V0 = (uint)((int)c.A0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0)
		{
			c.A1 = c.A1 ^ c.A0; 
			c.A0 = c.A0 ^ c.A1; 
			c.A1 = c.A1 ^ c.A0;
		}
		c.V0 = c.A2 - c.T0; 
		c.V0 = (uint)((int)c.A0 < (int)c.V0 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.V0 = c.A3 + c.T0; 
		c.V0 = (uint)((int)c.V0 < (int)c.A1 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.A2 = m.ReadU32((uint)(c.T1 + 212)); 
		c.A3 = m.ReadU32((uint)(c.T1 + 196)); 
		c.V0 = (uint)((int)c.A3 < (int)c.A2 ? 1 : 0); label_35:
		if (c.V0 != 0)
		{
			c.A2 = c.A2 ^ c.A3; 
			c.A3 = c.A3 ^ c.A2; 
			c.A2 = c.A2 ^ c.A3;
		}
		// A separate global margin applies on the +4 word. Reject when slot S3's +4 word lies
		// below the span minimum minus the margin, or above the span maximum plus the margin.
		c.A0 = 0x800B0000u; 
		c.A0 = m.ReadU32((uint)(c.A0 - 20600)); 
		c.V1 = m.ReadU32((uint)(c.V1 + 4)); 
		c.V0 = c.A2 - c.A0; 
		c.V0 = (uint)((int)c.V1 < (int)c.V0 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		c.V0 = c.A3 + c.A0; 
		c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0); 
		if (c.V0 != 0) goto label_07; 
		// Hit: copies the halfwords at +0, +4 and +8 of the first entity's slot S1 to offsets 8,
		// 10 and 12 of the output block at 0x800C0000+32504.
		c.A0 = 0x800C0000u; 
		c.V0 = c.S1 << 4; 
		c.V0 = c.V0 + c.T4; 
		c.V0 = c.V0 + c.T3; 
		c.V1 = m.ReadU16((uint)(c.V0 + 0)); 
		c.A0 = c.A0 + 32504; 
		m.WriteU16((uint)(c.A0 + 8), unchecked((ushort)c.V1)); 
		c.V1 = m.ReadU16((uint)(c.V0 + 4)); 
		c.At = 0x800B0000u; 
		// The second slot index is stored in a global word alongside the copied halfwords.
		m.WriteU32((uint)(c.At - 21296), c.S3); 
		m.WriteU16((uint)(c.A0 + 10), unchecked((ushort)c.V1)); 
		c.V1 = m.ReadU16((uint)(c.V0 + 8)); 
		// V0=1 is the hit result returned through label_09.
		c.V0 = 1; 
		m.WriteU16((uint)(c.A0 + 12), unchecked((ushort)c.V1)); 
		goto label_09; label_13:
		c.V0 = unchecked((uint)((int)c.S0 << 4)); 
		c.V0 = c.V0 - c.S0; 
		c.V0 = c.V0 + c.S1; 
		c.V0 = unchecked((uint)((int)c.V0 << 4)); 
		c.S1 = c.V0 + c.V1; 
		c.V0 = unchecked((uint)((int)c.S2 << 4)); 
		c.V0 = c.V0 - c.S2; 
		c.V0 = c.V0 + c.S3; 
		c.V0 = unchecked((uint)((int)c.V0 << 4)); 
		c.S0 = c.V0 + c.V1; 
		c.A0 = m.ReadU32((uint)(c.S1 + 0)); 
		c.A1 = m.ReadU32((uint)(c.S1 + 8)); 
		c.A2 = m.ReadU32((uint)(c.S0 + 0)); 
		c.A3 = m.ReadU32((uint)(c.S0 + 8)); 
		c.RA = 2147598096u/*0x8001BF10*/; 
		// The helper receives the +0 and +8 words of both slots. Its signed result must be below
		// the same margin used for the box tests on those words.
		func_8001DD34(c, m); 
		c.V1 = 0x800B0000u; 
		c.V1 = m.ReadU32((uint)(c.V1 - 20964)); 
		c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0); 
		if (c.V0 == 0) goto label_07; 
		// The +4 words are compared separately by absolute difference against the second margin.
		c.V0 = m.ReadU32((uint)(c.S1 + 4)); 
		c.V1 = m.ReadU32((uint)(c.S0 + 4)); 
		c.V0 = c.V0 - c.V1; 
		c.V1 = 0x800B0000u; c.V1 = m.ReadU32((uint)(c.V1 - 20600)); if ((int)c.V0 >= 0) goto label_39;
		// Two's-complement negation gives the absolute value, for example -5 becomes 5.
		c.V0 = unchecked((c.V0 ^ 0xFFFFFFFFu) + 1u);
		label_39:
		c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
		c.V1 = 0x800C0000u;
		if (c.V0 == 0) goto label_07;
		// Same output writes as the box cases, taken from the first entity's slot S1.
		c.V0 = m.ReadU16((uint)(c.S1 + 0));
		c.V1 = c.V1 + 32504;
		m.WriteU16((uint)(c.V1 + 8), unchecked((ushort)c.V0));
		c.V0 = m.ReadU16((uint)(c.S1 + 4));
		c.At = 0x800B0000u;
		m.WriteU32((uint)(c.At - 21296), c.S3);
		m.WriteU16((uint)(c.V1 + 10), unchecked((ushort)c.V0));
		c.A0 = m.ReadU16((uint)(c.S1 + 8));
		c.V0 = 1;
		m.WriteU16((uint)(c.V1 + 12), unchecked((ushort)c.A0));
		goto label_09; label_07:
		c.V0 = 0;
		label_09:
		c.RA = m.ReadU32((uint)(c.SP + 36));
		c.S4 = m.ReadU32((uint)(c.SP + 32));
		c.S3 = m.ReadU32((uint)(c.SP + 28));
		c.S2 = m.ReadU32((uint)(c.SP + 24));
		c.S1 = m.ReadU32((uint)(c.SP + 20));
		c.S0 = m.ReadU32((uint)(c.SP + 16));
		c.SP = c.SP + 40;
		return;
	}
}
