/*
 * Evaluates one keyframed animation at a requested frame for an object and writes per-part results
 * into the object's 80-byte output records. It first scans the animation's key stream for each of
 * 18 channels, recording the last key before the requested frame and then the first key at or
 * after it. It resumes a cached scan for the object's slot when it can. Then, for each part, it
 * interpolates three values that wrap every 4096 between those two keys. It picks between
 * alternative triples by smallest summed difference and passes the result to func_80083038. The
 * first part may also get a position from channel 0. State is shared through fixed global tables:
 * four slots of previous-key pointers and frames, a per-slot cached frame, animation index and
 * cursor, and one next-key pointer and frame table.
 */
using System.Runtime.CompilerServices;
using Recompiled;
using RecompOne.Runtime;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void func_80077BF4(RecompOne.Runtime.Context.CpuContext c, RecompOne.Runtime.Memory.IMemory m) {
			// Registers this routine's address with CallRing on entry, before any register or
			// memory work.
			RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80077BF4U);
// Opens a 136-byte stack frame. RA, FP and S0–S7 are saved at SP+96..132 and restored at L27. The
// frame number (A0) and object pointer (A2) are parked at SP+136 and SP+144, just above the frame,
// because both registers are reused throughout.
c.SP = c.SP - 136U;
c.V0 = 2148466688U;
c.V0 = c.V0 + 19576U;
// A1 selects a 16-byte animation entry from a global table. The word at +12, less 2, becomes the
// key-stream cursor, and the word at +4 becomes the frame count that bounds the look-ahead scan.
c.V1 = c.A1 << 4;
c.V1 = c.V1 + c.V0;
c.V0 = 2148466688U;
m.WriteU32(c.SP + 144U, c.A2);
// The object pointer is matched against three fixed addresses 172 bytes apart to pick slot 0, 1 or
// 2; any other pointer gets slot 3. Each slot owns an 18-word table of last-key pointers (address
// kept at SP+76) and an 18-word table of the frames those keys came from (SP+80), both spaced 72
// bytes per slot.
c.A2 = c.V0 - 27332U;
m.WriteU32(c.SP + 132U, c.RA);
m.WriteU32(c.SP + 128U, c.FP);
m.WriteU32(c.SP + 124U, c.S7);
m.WriteU32(c.SP + 120U, c.S6);
m.WriteU32(c.SP + 116U, c.S5);
m.WriteU32(c.SP + 112U, c.S4);
m.WriteU32(c.SP + 108U, c.S3);
m.WriteU32(c.SP + 104U, c.S2);
m.WriteU32(c.SP + 100U, c.S1);
m.WriteU32(c.SP + 96U, c.S0);
m.WriteU32(c.SP + 136U, c.A0);
c.A0 = m.ReadU32(c.V1 + 12U);
c.T4 = m.ReadU32(c.V1 + 4U);
c.T7 = m.ReadU32(c.SP + 144U);
if (c.T7 != c.A2) {
c.A0 = c.A0 - 2U;
} else {
c.A0 = c.A0 - 2U;
c.A2 = 0U;
c.V0 = 2148466688U;
c.V0 = c.V0 + 25016U;
m.WriteU32(c.SP + 76U, c.V0);
c.V0 = 2148466688U;
c.V0 = c.V0 + 24640U;
goto L0;
}
c.V0 = c.A2 + 172U;
if (c.T7 != c.V0) {
c.V0 = 2148466688U;
} else {
c.V0 = 2148466688U;
c.A2 = 1U;
c.V0 = c.V0 + 25088U;
m.WriteU32(c.SP + 76U, c.V0);
c.V0 = 2148466688U;
c.V0 = c.V0 + 24712U;
goto L0;
}
c.V0 = c.A2 + 344U;
if (c.T7 != c.V0) {
c.A2 = 3U;
} else {
// Both stores run and the 3 is overwritten, so a match on the third address yields slot 2, while
// the not-equal path keeps slot 3.
c.A2 = 3U;
c.A2 = 2U;
c.V0 = 2148466688U;
c.V0 = c.V0 + 25160U;
m.WriteU32(c.SP + 76U, c.V0);
c.V0 = 2148466688U;
c.V0 = c.V0 + 24784U;
goto L0;
}
c.V0 = 2148466688U;
c.V0 = c.V0 + 25232U;
m.WriteU32(c.SP + 76U, c.V0);
c.V0 = 2148466688U;
c.V0 = c.V0 + 24856U;
// From here A2 holds the slot index, and V1 (slot × 4) indexes the per-slot cached frame,
// animation and cursor tables.
L0:
m.WriteU32(c.SP + 80U, c.V0);
c.V0 = 2148139008U;
c.V0 = c.V0 + 10164U;
c.V1 = c.A2 << 2;
c.V0 = c.V1 + c.V0;
c.A3 = m.ReadU32(c.V0);
c.T7 = m.ReadU32(c.SP + 136U);
// The scan restarts from frame 0 when the requested frame is not higher than the cached one or the
// animation index differs. Otherwise it resumes at the frame after the cached one with the cached
// cursor.
c.V0 = (int)c.T7 <= (int)c.A3 ? 1U : 0U;
if (c.V0 != 0) {
c.T1 = 0U;
} else {
c.T1 = 0U;
c.V0 = 2148139008U;
c.V0 = c.V0 + 10148U;
c.V0 = c.V1 + c.V0;
c.V0 = m.ReadU32(c.V0);
// An animation index different from the cached one jumps to L1 with T1 = 0 and the cursor still at
// the start of the stream.
if (c.V0 != c.A1) {
c.V0 = 2148139008U;
goto L1;
}
c.V0 = 2148139008U;
c.V0 = 2148466688U;
c.V0 = c.V0 + 24552U;
c.V0 = c.V1 + c.V0;
// Resuming takes the slot's cached cursor, which points at the record of the frame after the
// cached one, so earlier frames are not re-read. Example: a previous request for frame 10 cached
// frame 9; a new request for 12 scans only frames 10 and 11.
c.A0 = m.ReadU32(c.V0);
c.T1 = c.A3 + 1U;
}
c.V0 = 2148139008U;
L1:
c.V0 = c.V0 + 10164U;
c.V1 = c.A2 << 2;
c.T7 = m.ReadU32(c.SP + 136U);
c.V1 = c.V1 + c.V0;
c.V0 = c.T7 - 1U;
// The cached frame is set to frame−1 before scanning, matching the cursor saved after the loop,
// which stops before the requested frame's record. For frame 0 it becomes −1, so a later call with
// any non-negative frame and the same animation resumes at frame 0 from the saved cursor.
m.WriteU32(c.V1, c.V0);
c.V0 = (int)c.T1 < (int)c.T7 ? 1U : 0U;
if (c.V0 == 0) {
c.V0 = 2148466688U;
} else {
c.V0 = 2148466688U;
// Each frame record is a mask word followed by one 4-byte key per set bit, in bit order. Every set
// bit overwrites that channel's entries in the slot tables with the key's address and the current
// frame, leaving the last key before the requested frame. Bit 0's key is handled here, with its
// own cursor step.
while (true) {
c.T7 = m.ReadU32(c.A0);
c.A0 = c.A0 + 4U;
c.V0 = c.T7 & 1U;
if (c.V0 == 0) {
m.WriteU32(c.SP + 68U, c.T7);
} else {
m.WriteU32(c.SP + 68U, c.T7);
c.T7 = m.ReadU32(c.SP + 76U);
m.WriteU32(c.T7, c.A0);
c.T7 = m.ReadU32(c.SP + 80U);
c.A0 = c.A0 + 4U;
m.WriteU32(c.T7, c.T1);
}
c.V1 = 2U;
c.S0 = 0U;
c.T0 = m.ReadU32(c.SP + 80U);
c.A3 = m.ReadU32(c.SP + 76U);
// Bits 1..17 map to channels 1..17. V1 walks the mask bit, while A3 and T0 walk the two slot
// tables one word behind the entry written, hence the +4 offsets.
while (true) {
c.T7 = m.ReadU32(c.SP + 68U);
c.V0 = c.T7 & c.V1;
if (c.V0 != 0) {
m.WriteU32(c.A3 + 4U, c.A0);
c.A0 = c.A0 + 4U;
m.WriteU32(c.T0 + 4U, c.T1);
}
c.V1 = c.V1 << 1;
c.T0 = c.T0 + 4U;
c.S0 = c.S0 + 1U;
c.V0 = (int)c.S0 < 17 ? 1U : 0U;
if (c.V0 == 0) {
break;
}
c.A3 = c.A3 + 4U;
}
c.A3 = c.A3 + 4U;
c.T7 = m.ReadU32(c.SP + 136U);
c.T1 = c.T1 + 1U;
c.V0 = (int)c.T1 < (int)c.T7 ? 1U : 0U;
if (c.V0 == 0) {
break;
}
c.V0 = 2148466688U;
}
c.V0 = 2148466688U;
}
// The cursor and animation index are cached for this slot only after the scan, so the stored
// cursor points at the requested frame's record, consistent with the frame−1 stored earlier.
c.V0 = c.V0 + 24552U;
c.V1 = c.A2 << 2;
c.V0 = c.V1 + c.V0;
m.WriteU32(c.V0, c.A0);
c.V0 = 2148139008U;
c.V0 = c.V0 + 10148U;
c.V1 = c.V1 + c.V0;
m.WriteU32(c.V1, c.A1);
c.T7 = m.ReadU32(c.SP + 136U);
// Frame 0 scans no records, so the previous-key frame numbers of all 18 channels (offsets 68 down
// to 0) are cleared to 0 instead. The previous-key pointers are left as they were.
if (c.T7 == 0) {
c.T7 = m.ReadU32(c.SP + 80U);
c.S0 = 17U;
c.V0 = c.T7 + 68U;
while (true) {
m.WriteU32(c.V0, 0U);
c.S0 = c.S0 - 1U;
if ((int)c.S0 < 0) {
break;
}
c.V0 = c.V0 - 4U;
}
c.V0 = c.V0 - 4U;
}
c.T1 = m.ReadU32(c.SP + 136U);
// Look-ahead runs from the requested frame up to the entry's frame count, storing the first key
// seen for each channel in the shared next-key pointer and frame tables. A2 is reused as a bitmask
// of channels already found; later keys are skipped, but the cursor still steps over them. If the
// frame is at or past the count, those tables keep their earlier contents.
c.V0 = (int)c.T1 < (int)c.T4 ? 1U : 0U;
if (c.V0 == 0) {
c.A2 = 0U;
} else {
c.A2 = 0U;
c.T3 = 2148466688U;
c.T2 = c.T3 + 24928U;
c.T0 = 2148466688U;
c.A3 = c.T0 + 24568U;
do {
c.T7 = m.ReadU32(c.A0);
c.A0 = c.A0 + 4U;
c.V0 = c.T7 & 1U;
if (c.V0 == 0) {
m.WriteU32(c.SP + 68U, c.T7);
} else {
m.WriteU32(c.SP + 68U, c.T7);
c.V0 = c.A2 & 1U;
if (c.V0 == 0) {
c.A2 = c.A2 | 1U;
m.WriteU32(c.T3 + 24928U, c.A0);
m.WriteU32(c.T0 + 24568U, c.T1);
}
c.A0 = c.A0 + 4U;
}
c.V1 = 2U;
c.S0 = 0U;
c.A1 = 4U;
// A1 steps through byte offsets 4..68, so channel k's next key lands at table +4k, alongside
// channel 0 at +0.
while (true) {
c.T7 = m.ReadU32(c.SP + 68U);
c.V0 = c.T7 & c.V1;
if (c.V0 == 0) {
c.V0 = c.A2 & c.V1;
} else {
c.V0 = c.A2 & c.V1;
if (c.V0 != 0) {
c.V0 = c.A1 + c.T2;
} else {
c.V0 = c.A1 + c.T2;
c.A2 = c.A2 | c.V1;
m.WriteU32(c.V0, c.A0);
c.V0 = c.A1 + c.A3;
m.WriteU32(c.V0, c.T1);
}
c.A0 = c.A0 + 4U;
}
c.V1 = c.V1 << 1;
c.S0 = c.S0 + 1U;
c.V0 = (int)c.S0 < 17 ? 1U : 0U;
if (c.V0 == 0) {
break;
}
c.A1 = c.A1 + 4U;
}
c.A1 = c.A1 + 4U;
c.T1 = c.T1 + 1U;
c.V0 = (int)c.T1 < (int)c.T4 ? 1U : 0U;
} while (c.V0 != 0);
}
// Only channels 0..14 must have a non-zero next-key pointer. The first zero found jumps to L14
// with S0 holding that channel index, and no part is evaluated.
c.S0 = 0U;
c.V0 = 2148466688U;
c.V1 = c.V0 + 24928U;
while (true) {
c.V0 = m.ReadU32(c.V1);
if (c.V0 == 0) {
goto L14;
}
c.S0 = c.S0 + 1U;
c.V0 = (int)c.S0 < 15 ? 1U : 0U;
if (c.V0 == 0) {
break;
}
c.V1 = c.V1 + 4U;
}
c.V1 = c.V1 + 4U;
// Per-object inputs are read here. The word at +0 is the first output record (SP+60) and +104
// points to 6-byte short triples (FP). The word at +136 is a flag (SP+68), +16 is a second 80-byte
// record array (SP+72), and +4 is the part count. A non-zero word at +128 selects this loop; zero
// selects L15.
c.T7 = m.ReadU32(c.SP + 144U);
c.T7 = m.ReadU32(c.T7);
m.WriteU32(c.SP + 60U, c.T7);
c.T7 = m.ReadU32(c.SP + 144U);
c.FP = m.ReadU32(c.T7 + 104U);
c.T7 = m.ReadU32(c.T7 + 136U);
m.WriteU32(c.SP + 68U, c.T7);
c.T7 = m.ReadU32(c.SP + 144U);
c.V0 = m.ReadU32(c.T7 + 128U);
c.T7 = m.ReadU32(c.T7 + 16U);
if (c.V0 == 0) {
m.WriteU32(c.SP + 72U, c.T7);
goto L15;
}
m.WriteU32(c.SP + 72U, c.T7);
c.T7 = m.ReadU32(c.SP + 144U);
c.V0 = m.ReadU32(c.T7 + 4U);
// A part count of zero or less writes nothing and returns.
if ((int)c.V0 <= 0) {
c.S0 = 0U;
goto L27;
}
c.S0 = 0U;
c.T7 = m.ReadU32(c.SP + 60U);
// S3 tracks the +32 word of the current output record, so position components go to S3−8, S3−4 and
// S3.
c.S3 = c.T7 + 32U;
c.T7 = m.ReadU32(c.SP + 144U);
while (true) {
// Each part reads a channel number from the table at object +112 and adds 1, skipping channel 0.
// T0 is that channel's previous key and A0 its next key. T6 is the frame span between them, and T9
// the frames elapsed since the previous key.
c.V0 = c.S0 << 2;
c.V1 = m.ReadU32(c.T7 + 112U);
c.T7 = m.ReadU32(c.SP + 60U);
c.V0 = c.V0 + c.V1;
c.T7 = c.T7 + 4U;
c.V1 = 2148466688U;
c.S2 = m.ReadU32(c.V0);
c.V1 = c.V1 + 24928U;
m.WriteU32(c.SP + 64U, c.T7);
c.T7 = m.ReadU32(c.SP + 76U);
c.S2 = c.S2 + 1U;
c.A0 = c.S2 << 2;
c.V0 = c.A0 + c.T7;
c.V1 = c.A0 + c.V1;
c.T0 = m.ReadU32(c.V0);
c.V0 = 2148466688U;
c.V0 = c.V0 + 24568U;
c.V0 = c.A0 + c.V0;
c.T7 = m.ReadU32(c.SP + 80U);
c.A1 = m.ReadU32(c.V0);
c.A0 = c.A0 + c.T7;
c.V0 = m.ReadU32(c.A0);
c.A0 = m.ReadU32(c.V1);
c.T7 = m.ReadU32(c.SP + 136U);
c.T6 = c.A1 - c.V0;
// When the next key lies exactly on the requested frame it is used as is, with no division.
if (c.A1 != c.T7) {
c.T9 = c.T7 - c.V0;
} else {
c.T9 = c.T7 - c.V0;
// A key word packs three signed 10-bit fields in bits 29..20, 19..10 and 9..0. Each shift pair
// extracts one field and scales it by 4, giving −2048..2044; a field of 511 yields 2044 and one of
// all ones yields −4. Here the second and third values are negated before being stored as shorts
// at SP+16..20.
c.A2 = m.ReadU32(c.A0);
c.A2 = c.A2 << 2;
c.V0 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.V1 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.V0 = c.V0 << 2;
c.V1 = c.V1 << 2;
m.WriteU32(c.SP + 24U, c.V0);
m.WriteU32(c.SP + 28U, c.V1);
c.V1 = (uint)m.ReadU16(c.SP + 24U);
c.V0 = (uint)((int)c.A2 >> 20);
m.WriteU32(c.SP + 32U, c.V0);
c.V0 = (uint)m.ReadU16(c.SP + 28U);
m.WriteU16(c.SP + 16U, (ushort)c.V1);
c.V1 = (uint)m.ReadU16(c.SP + 32U);
c.V0 = 0U - c.V0;
m.WriteU16(c.SP + 18U, (ushort)c.V0);
c.V1 = 0U - c.V1;
goto L11;
}
c.S6 = c.SP + 24U;
c.S7 = c.SP + 28U;
c.S1 = c.SP + 32U;
c.S4 = c.SP + 36U;
// For interpolation, the next key is unpacked into SP+24/28/32 (through S6, S7, S1) and the
// previous key into SP+36/40/44 (through S4, S5, S2). The previous third value is also kept at
// SP+88.
c.A2 = m.ReadU32(c.A0);
c.S5 = c.SP + 40U;
c.A2 = c.A2 << 2;
c.V0 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.V1 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.A0 = c.V0 << 2;
c.A1 = c.V1 << 2;
c.A3 = (uint)((int)c.A2 >> 20);
m.WriteU32(c.SP + 24U, c.A0);
m.WriteU32(c.SP + 28U, c.A1);
m.WriteU32(c.SP + 32U, c.A3);
c.A2 = m.ReadU32(c.T0);
c.S2 = c.SP + 44U;
c.A2 = c.A2 << 2;
c.V0 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.V1 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.T8 = c.V0 << 2;
c.V1 = c.V1 << 2;
c.A2 = (uint)((int)c.A2 >> 20);
// Each next-key value is moved by 4096 so it lies within half a cycle of the previous value.
// Example: previous 2000 and next −2000 differ by 4000, so next becomes 2096 and the step is 96.
c.T2 = c.T8;
c.V0 = c.T2 - c.A0;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
m.WriteU32(c.SP + 36U, c.T8);
m.WriteU32(c.SP + 40U, c.V1);
m.WriteU32(c.SP + 88U, c.A2);
if (c.V0 != 0) {
m.WriteU32(c.SP + 44U, c.A2);
} else {
m.WriteU32(c.SP + 44U, c.A2);
c.V0 = c.A0 + 4096U;
m.WriteU32(c.SP + 24U, c.V0);
}
c.A2 = c.V1;
c.V0 = c.A2 - c.A1;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = c.A1 + 4096U;
} else {
c.V0 = c.A1 + 4096U;
m.WriteU32(c.SP + 28U, c.V0);
}
c.A1 = m.ReadU32(c.SP + 88U);
c.V0 = c.A1 - c.A3;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = c.A3 + 4096U;
} else {
c.V0 = c.A3 + 4096U;
m.WriteU32(c.SP + 32U, c.V0);
}
c.A0 = m.ReadU32(c.SP + 24U);
c.V0 = c.T2 - c.A0;
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.A0 - 4096U;
} else {
c.V0 = c.A0 - 4096U;
m.WriteU32(c.SP + 24U, c.V0);
}
c.A0 = m.ReadU32(c.SP + 28U);
c.V0 = c.A2 - c.A0;
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.A0 - 4096U;
} else {
c.V0 = c.A0 - 4096U;
m.WriteU32(c.SP + 28U, c.V0);
}
c.A0 = m.ReadU32(c.SP + 32U);
c.V0 = c.A1 - c.A0;
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.A0 - 4096U;
} else {
c.V0 = c.A0 - 4096U;
m.WriteU32(c.SP + 32U, c.V0);
}
// An alternative triple (x+2048, 2048−y, z+2048) is formed for the next key (T0, A2, A3) and for
// the previous key (T5, T4, T3). Each is wrapped toward the other key's values.
c.V0 = 2048U;
c.T4 = c.V0 - c.A2;
c.T3 = c.A1 + c.V0;
c.T1 = m.ReadU32(c.SP + 24U);
c.A1 = m.ReadU32(c.SP + 28U);
c.A0 = m.ReadU32(c.SP + 32U);
c.T0 = c.T1 + c.V0;
c.A2 = c.V0 - c.A1;
c.A3 = c.A0 + c.V0;
c.V0 = c.T2 - c.T0;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.T5 = c.T2 + 2048U;
} else {
c.T5 = c.T2 + 2048U;
c.T0 = c.T1 + 6144U;
}
c.V0 = c.V1 - c.A2;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 == 0) {
c.A2 = c.A2 + 4096U;
}
c.T7 = m.ReadU32(c.SP + 88U);
c.V0 = c.T7 - c.A3;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = c.T8 - c.T0;
} else {
c.V0 = c.T8 - c.T0;
c.A3 = c.A0 + 6144U;
}
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 != 0) {
c.T0 = c.T0 - 4096U;
}
c.A0 = m.ReadU32(c.S5);
c.V0 = c.A0 - c.A2;
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 != 0) {
c.A2 = c.A2 - 4096U;
}
c.V0 = m.ReadU32(c.S2);
c.V0 = c.V0 - c.A3;
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 != 0) {
c.A3 = c.A3 - 4096U;
}
// T1 accumulates |dx|+|dy|+|dz| between the next and previous keys, and A1 the same for the next
// key's alternative. The alternative replaces the next key only when strictly smaller; ties keep
// it.
c.V0 = m.ReadU32(c.S4);
c.V1 = c.V0 - c.T1;
if ((int)c.V1 < 0) {
c.V1 = c.T1 - c.V0;
}
c.V0 = c.A0 - c.A1;
if ((int)c.V0 >= 0) {
c.T1 = c.V1 + c.V0;
} else {
c.T1 = c.V1 + c.V0;
c.V0 = c.A1 - c.A0;
c.T1 = c.V1 + c.V0;
}
c.V0 = m.ReadU32(c.S4);
c.V1 = c.V0 - c.T0;
if ((int)c.V1 < 0) {
c.V1 = c.T0 - c.V0;
}
c.A0 = m.ReadU32(c.S5);
c.V0 = c.A0 - c.A2;
if ((int)c.V0 < 0) {
c.V0 = c.A2 - c.A0;
}
c.A0 = c.V1 + c.V0;
c.V1 = m.ReadU32(c.S2);
c.V0 = c.V1 - c.A3;
if ((int)c.V0 >= 0) {
c.A1 = c.A0 + c.V0;
} else {
c.A1 = c.A0 + c.V0;
c.V0 = c.A3 - c.V1;
c.A1 = c.A0 + c.V0;
}
c.A0 = m.ReadU32(c.S2);
c.V0 = m.ReadU32(c.S1);
c.V1 = c.A0 - c.V0;
if ((int)c.V1 < 0) {
c.V0 = c.V0 - c.A0;
} else {
c.V0 = c.V0 - c.A0;
c.V0 = c.T1 + c.V1;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0) {
goto L3;
}
m.WriteU32(c.S6, c.T0);
goto L2;
}
c.V0 = c.T1 + c.V0;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0) {
goto L3;
}
m.WriteU32(c.S6, c.T0);
L2:
m.WriteU32(c.S7, c.A2);
m.WriteU32(c.S1, c.A3);
// The same test is applied to the previous key, measured against the possibly replaced next key.
// If the alternative wins, it is written back to SP+36/40/44.
L3:
c.A0 = m.ReadU32(c.S6);
c.V0 = c.T5 - c.A0;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 == 0) {
c.T5 = c.T5 - 4096U;
}
c.A1 = m.ReadU32(c.S7);
c.V0 = c.T4 - c.A1;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 == 0) {
c.T4 = c.T4 - 4096U;
}
c.V1 = m.ReadU32(c.S1);
c.V0 = c.T3 - c.V1;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = c.T5 - c.A0;
} else {
c.V0 = c.T5 - c.A0;
c.T3 = c.T3 - 4096U;
}
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.T4 - c.A1;
} else {
c.V0 = c.T4 - c.A1;
c.T5 = c.T5 + 4096U;
}
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.T3 - c.V1;
} else {
c.V0 = c.T3 - c.V1;
c.T4 = c.T4 + 4096U;
}
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 != 0) {
c.T3 = c.T3 + 4096U;
}
c.V0 = m.ReadU32(c.S4);
c.V1 = c.V0 - c.A0;
if ((int)c.V1 < 0) {
c.V1 = c.A0 - c.V0;
}
c.A0 = m.ReadU32(c.S5);
c.V0 = c.A0 - c.A1;
if ((int)c.V0 >= 0) {
c.A2 = c.V1 + c.V0;
} else {
c.A2 = c.V1 + c.V0;
c.V0 = c.A1 - c.A0;
c.A2 = c.V1 + c.V0;
}
c.V0 = m.ReadU32(c.S6);
c.A0 = c.T5 - c.V0;
if ((int)c.A0 < 0) {
c.A0 = c.V0 - c.T5;
}
c.V0 = m.ReadU32(c.S7);
c.V1 = c.T4 - c.V0;
if ((int)c.V1 < 0) {
c.V0 = c.V0 - c.T4;
} else {
c.V0 = c.V0 - c.T4;
c.A0 = c.A0 + c.V1;
goto L4;
}
c.A0 = c.A0 + c.V0;
L4:
c.V1 = m.ReadU32(c.S1);
c.V0 = c.T3 - c.V1;
if ((int)c.V0 >= 0) {
c.A1 = c.A0 + c.V0;
} else {
c.A1 = c.A0 + c.V0;
c.V0 = c.V1 - c.T3;
c.A1 = c.A0 + c.V0;
}
c.A0 = m.ReadU32(c.S2);
c.V0 = m.ReadU32(c.S1);
c.V1 = c.A0 - c.V0;
if ((int)c.V1 < 0) {
c.V0 = c.V0 - c.A0;
} else {
c.V0 = c.V0 - c.A0;
c.V0 = c.A2 + c.V1;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 != 0) {
c.T1 = c.SP + 24U;
goto L5;
}
c.T1 = c.SP + 24U;
c.T2 = c.SP + 28U;
goto L7;
}
c.V0 = c.A2 + c.V0;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0) {
c.T1 = c.SP + 24U;
goto L6;
}
c.T1 = c.SP + 24U;
L5:
m.WriteU32(c.S4, c.T5);
m.WriteU32(c.S5, c.T4);
m.WriteU32(c.S2, c.T3);
c.T1 = c.SP + 24U;
L6:
c.T2 = c.SP + 28U;
L7:
c.V1 = m.ReadU32(c.SP + 24U);
c.V0 = m.ReadU32(c.SP + 36U);
c.A0 = m.ReadU32(c.SP + 28U);
c.A1 = m.ReadU32(c.SP + 32U);
c.A2 = c.V1 - c.V0;
c.V0 = m.ReadU32(c.SP + 40U);
c.V1 = m.ReadU32(c.SP + 44U);
c.T3 = c.SP + 32U;
m.WriteU32(c.SP + 24U, c.A2);
c.A0 = c.V0 - c.A0;
c.V1 = c.V1 - c.A1;
c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
m.WriteU32(c.SP + 28U, c.A0);
if (c.V0 != 0) {
m.WriteU32(c.SP + 32U, c.V1);
} else {
m.WriteU32(c.SP + 32U, c.V1);
c.V0 = c.A2 - 4096U;
m.WriteU32(c.SP + 24U, c.V0);
}
c.V0 = (uint)((int)c.A0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
c.V0 = c.A0 - 4096U;
m.WriteU32(c.SP + 28U, c.V0);
c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
}
if (c.V0 != 0) {
c.V0 = c.V1 - 4096U;
} else {
c.V0 = c.V1 - 4096U;
m.WriteU32(c.SP + 32U, c.V0);
}
c.V1 = m.ReadU32(c.SP + 24U);
c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.V1 + 4096U;
} else {
c.V0 = c.V1 + 4096U;
m.WriteU32(c.SP + 24U, c.V0);
}
c.V1 = m.ReadU32(c.SP + 28U);
c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.V1 + 4096U;
} else {
c.V0 = c.V1 + 4096U;
m.WriteU32(c.SP + 28U, c.V0);
}
c.V1 = m.ReadU32(c.SP + 32U);
c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.V1 + 4096U;
} else {
c.V0 = c.V1 + 4096U;
m.WriteU32(c.SP + 32U, c.V0);
}
// A candidate step subtracts 2048 from all three components when the first is non-negative and
// adds 2048 otherwise, then rewraps them into −2047..2047.
c.V0 = m.ReadU32(c.SP + 24U);
if ((int)c.V0 >= 0) {
c.T0 = c.V0 - 2048U;
} else {
c.T0 = c.V0 - 2048U;
c.T0 = c.V0 + 2048U;
c.V0 = m.ReadU32(c.SP + 28U);
c.V1 = m.ReadU32(c.SP + 32U);
c.A2 = c.V0 + 2048U;
c.V1 = c.V1 + 2048U;
goto L8;
}
c.V0 = m.ReadU32(c.SP + 28U);
c.V1 = m.ReadU32(c.SP + 32U);
c.A2 = c.V0 - 2048U;
c.V1 = c.V1 - 2048U;
L8:
c.V0 = (uint)((int)c.T0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
c.T0 = c.T0 - 4096U;
}
if (c.V0 != 0) {
c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
c.A2 = c.A2 - 4096U;
}
if (c.V0 != 0) {
c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
c.V1 = c.V1 - 4096U;
}
if (c.V0 == 0) {
c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
c.T0 = c.T0 + 4096U;
}
if (c.V0 == 0) {
c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
c.A2 = c.A2 + 4096U;
}
if (c.V0 != 0) {
c.V1 = c.V1 + 4096U;
}
// The candidate replaces the stored step only if |T0|+|A2|+|V1| is strictly below the current
// summed absolute step. It is written through T1, T2 and T3.
c.V0 = m.ReadU32(c.T1);
c.A0 = m.ReadU32(c.T2);
if ((int)c.V0 < 0) {
c.V0 = 0U - c.V0;
}
if ((int)c.A0 >= 0) {
c.A3 = c.V0 + c.A0;
} else {
c.A3 = c.V0 + c.A0;
c.A3 = c.V0 - c.A0;
}
if ((int)c.T0 >= 0) {
c.A0 = c.T0;
} else {
c.A0 = c.T0;
c.A0 = 0U - c.A0;
}
if ((int)c.A2 >= 0) {
c.V0 = c.A0 + c.A2;
} else {
c.V0 = c.A0 + c.A2;
c.V0 = c.A0 - c.A2;
}
if ((int)c.V1 >= 0) {
c.A1 = c.V0 + c.V1;
} else {
c.A1 = c.V0 + c.V1;
c.A1 = c.V0 - c.V1;
}
c.A0 = m.ReadU32(c.T3);
if ((int)c.A0 < 0) {
c.V0 = c.A3 + c.A0;
} else {
c.V0 = c.A3 + c.A0;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0) {
goto L10;
}
m.WriteU32(c.T1, c.T0);
goto L9;
}
c.V0 = c.A3 - c.A0;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0) {
goto L10;
}
m.WriteU32(c.T1, c.T0);
L9:
m.WriteU32(c.T2, c.A2);
m.WriteU32(c.T3, c.V1);
L10:
c.V0 = m.ReadU32(c.SP + 24U);
c.LO = (uint)((long)(int)c.V0 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.V0 * (long)(int)c.T9)) >> 32);
c.V1 = c.LO;
if (c.T6 != 0) {
if (c.V1 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.V1 / (int)c.T6);
c.HI = (uint)((int)c.V1 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.V1 == c.At) {
Bios.Break(c, m);
}
}
c.A0 = c.LO;
c.V0 = m.ReadU32(c.SP + 28U);
c.LO = (uint)((long)(int)c.V0 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.V0 * (long)(int)c.T9)) >> 32);
c.V1 = c.LO;
if (c.T6 != 0) {
if (c.V1 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.V1 / (int)c.T6);
c.HI = (uint)((int)c.V1 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.V1 == c.At) {
Bios.Break(c, m);
}
}
c.A1 = c.LO;
c.V0 = m.ReadU32(c.SP + 32U);
c.LO = (uint)((long)(int)c.V0 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.V0 * (long)(int)c.T9)) >> 32);
c.V1 = c.LO;
if (c.T6 != 0) {
if (c.V1 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.V1 / (int)c.T6);
c.HI = (uint)((int)c.V1 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.V1 == c.At) {
Bios.Break(c, m);
}
}
c.V1 = c.LO;
// The first output adds its scaled step to the previous first value. The second and third subtract
// the previous values from their scaled steps, so they come out negated, as in the exact-key path.
// Only the low 16 bits are kept.
c.V0 = (uint)m.ReadU16(c.SP + 36U);
c.V0 = c.V0 + c.A0;
m.WriteU16(c.SP + 16U, (ushort)c.V0);
c.V0 = (uint)m.ReadU16(c.SP + 40U);
c.A0 = (uint)m.ReadU16(c.SP + 44U);
c.A1 = c.A1 - c.V0;
m.WriteU16(c.SP + 18U, (ushort)c.A1);
c.V1 = c.V1 - c.A0;
// The three shorts are sign-extended and shifted into the upper 16 bits of words +32, +36 and +40
// of the current record at SP+72.
L11:
m.WriteU16(c.SP + 20U, (ushort)c.V1);
c.V0 = (uint)(short)m.ReadU16(c.SP + 16U);
c.T7 = m.ReadU32(c.SP + 72U);
c.V0 = c.V0 << 16;
m.WriteU32(c.T7 + 32U, c.V0);
c.V0 = (uint)(short)m.ReadU16(c.SP + 18U);
c.A0 = c.SP + 16U;
c.V0 = c.V0 << 16;
m.WriteU32(c.T7 + 36U, c.V0);
c.V0 = (uint)(short)m.ReadU16(c.SP + 20U);
c.A1 = m.ReadU32(c.SP + 64U);
c.V0 = c.V0 << 16;
m.WriteU32(c.T7 + 40U, c.V0);
// func_80083038 receives the short triple at SP+16 in A0 and the output record's +4 address in A1;
// RA is set to the return address the call expects.
c.RA = 0x8007870CU;
func_80083038(c, m);
// Only the first part (S0 == 0) with a zero flag at object +136 takes a position from channel 0's
// keys. Every other part copies the signed short triple at FP.
if (c.S0 == 0) {
c.T7 = m.ReadU32(c.SP + 68U);
if (c.T7 != 0) {
c.A0 = 2148466688U;
} else {
c.A0 = 2148466688U;
c.T7 = m.ReadU32(c.SP + 76U);
c.V0 = 2148466688U;
// Channel 0 keys pack an 11-bit field in bits 31..21, a 10-bit field in bits 20..11 and an 11-bit
// field in bits 10..0. The outer fields are centred by subtracting 1024, the middle one is
// negated, and all are doubled. Example: 1024 in both outer fields and 0 in the middle decodes to
// 0, 0, 0.
c.T0 = m.ReadU32(c.T7);
c.V1 = m.ReadU32(c.V0 + 24568U);
c.T7 = m.ReadU32(c.SP + 80U);
c.A0 = m.ReadU32(c.A0 + 24928U);
c.V0 = m.ReadU32(c.T7);
c.T7 = m.ReadU32(c.SP + 136U);
c.T6 = c.V1 - c.V0;
if (c.V1 != c.T7) {
c.T9 = c.T7 - c.V0;
} else {
c.T9 = c.T7 - c.V0;
c.T1 = m.ReadU32(c.A0);
c.V0 = c.T1 >> 21;
c.V0 = c.V0 - 1024U;
c.V0 = c.V0 << 1;
c.V1 = c.T1 >> 11;
c.V1 = c.V1 & 1023U;
c.V1 = 0U - c.V1;
c.V1 = c.V1 << 1;
c.A0 = c.T1 & 2047U;
c.A0 = c.A0 - 1024U;
c.A0 = c.A0 << 1;
m.WriteU32(c.SP + 24U, c.V0);
// On an exact key the first position value is negated only for the output record; SP+24 keeps the
// unnegated value.
c.V0 = 0U - c.V0;
m.WriteU32(c.SP + 28U, c.V1);
m.WriteU32(c.SP + 32U, c.A0);
m.WriteU32(c.S3 - 8U, c.V0);
m.WriteU32(c.S3 - 4U, c.V1);
m.WriteU32(c.S3, c.A0);
goto L13;
}
c.T1 = m.ReadU32(c.A0);
c.V1 = c.T1 >> 21;
c.V1 = c.V1 - 1024U;
c.V1 = c.V1 << 1;
c.V0 = c.T1 >> 11;
c.V0 = c.V0 & 1023U;
c.V0 = 0U - c.V0;
c.V0 = c.V0 << 1;
c.A0 = c.T1 & 2047U;
c.A0 = c.A0 - 1024U;
c.A0 = c.A0 << 1;
m.WriteU32(c.SP + 24U, c.V1);
m.WriteU32(c.SP + 28U, c.V0);
m.WriteU32(c.SP + 32U, c.A0);
c.T1 = m.ReadU32(c.T0);
c.A1 = c.T1 >> 21;
c.A1 = c.A1 - 1024U;
c.A1 = c.A1 << 1;
// Interpolated position is previous plus (next−previous)×elapsed/span for the second and third
// values. The first is computed as (previous−next)×elapsed/span minus previous, which gives the
// negated value, matching the exact-key case.
c.V1 = c.A1 - c.V1;
c.LO = (uint)((long)(int)c.V1 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.V1 * (long)(int)c.T9)) >> 32);
c.V1 = c.LO;
if (c.T6 != 0) {
if (c.V1 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.V1 / (int)c.T6);
c.HI = (uint)((int)c.V1 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.V1 == c.At) {
Bios.Break(c, m);
}
}
c.A2 = c.LO;
c.V1 = c.T1 >> 11;
c.V1 = c.V1 & 1023U;
c.V1 = 0U - c.V1;
c.V1 = c.V1 << 1;
c.V0 = c.V0 - c.V1;
c.LO = (uint)((long)(int)c.V0 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.V0 * (long)(int)c.T9)) >> 32);
c.A3 = c.LO;
if (c.T6 != 0) {
if (c.A3 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.A3 / (int)c.T6);
c.HI = (uint)((int)c.A3 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.A3 == c.At) {
Bios.Break(c, m);
}
}
c.T0 = c.LO;
c.V0 = c.T1 & 2047U;
c.V0 = c.V0 - 1024U;
c.V0 = c.V0 << 1;
c.A0 = c.A0 - c.V0;
c.LO = (uint)((long)(int)c.A0 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.A0 * (long)(int)c.T9)) >> 32);
c.A3 = c.LO;
if (c.T6 != 0) {
if (c.A3 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.A3 / (int)c.T6);
c.HI = (uint)((int)c.A3 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.A3 == c.At) {
Bios.Break(c, m);
}
}
c.A3 = c.LO;
m.WriteU32(c.SP + 36U, c.A1);
m.WriteU32(c.SP + 40U, c.V1);
m.WriteU32(c.SP + 44U, c.V0);
c.A2 = c.A2 - c.A1;
m.WriteU32(c.S3 - 8U, c.A2);
c.V1 = c.V1 + c.T0;
m.WriteU32(c.S3 - 4U, c.V1);
c.V0 = c.V0 + c.A3;
goto L12;
}
}
// FP advances by 6 for every part, including a first part that took channel 0, so part n reads the
// triple at object[+104] + 6n.
c.V0 = (uint)(short)m.ReadU16(c.FP);
m.WriteU32(c.S3 - 8U, c.V0);
c.V0 = (uint)(short)m.ReadU16(c.FP + 2U);
m.WriteU32(c.S3 - 4U, c.V0);
c.V0 = (uint)(short)m.ReadU16(c.FP + 4U);
L12:
m.WriteU32(c.S3, c.V0);
L13:
c.T7 = m.ReadU32(c.SP + 60U);
m.WriteU32(c.T7, 0U);
c.T7 = c.T7 + 80U;
m.WriteU32(c.SP + 60U, c.T7);
c.T7 = m.ReadU32(c.SP + 72U);
c.FP = c.FP + 6U;
c.T7 = c.T7 + 80U;
m.WriteU32(c.SP + 72U, c.T7);
c.T7 = m.ReadU32(c.SP + 144U);
c.V0 = m.ReadU32(c.T7 + 4U);
c.S0 = c.S0 + 1U;
c.V0 = (int)c.S0 < (int)c.V0 ? 1U : 0U;
if (c.V0 == 0) {
break;
}
c.S3 = c.S3 + 80U;
}
c.S3 = c.S3 + 80U;
goto L27;
// Passes a fixed address, the requested frame and the channel index lacking a next key to
// func_8001F130, then returns without touching any output record.
L14:
c.A0 = 2148139008U;
c.A0 = c.A0 - 22716U;
c.A1 = m.ReadU32(c.SP + 136U);
c.A2 = c.S0;
c.RA = 0x80078970U;
func_8001F130(c, m);
goto L27;
// With object +128 equal to 0 the same per-part evaluation runs, but channel numbers come from the
// table at object +108 and FP tracks each record's +32 word. Nothing is negated here, and parts
// other than the first get no position at all.
L15:
c.T7 = m.ReadU32(c.SP + 144U);
c.V0 = m.ReadU32(c.T7 + 4U);
if ((int)c.V0 <= 0) {
c.S0 = 0U;
} else {
c.S0 = 0U;
c.T7 = m.ReadU32(c.SP + 60U);
c.FP = c.T7 + 32U;
c.T7 = m.ReadU32(c.SP + 144U);
while (true) {
c.V0 = c.S0 << 2;
c.V1 = m.ReadU32(c.T7 + 108U);
c.T7 = m.ReadU32(c.SP + 60U);
c.V0 = c.V0 + c.V1;
c.T7 = c.T7 + 4U;
c.V1 = 2148466688U;
c.S2 = m.ReadU32(c.V0);
c.V1 = c.V1 + 24928U;
m.WriteU32(c.SP + 64U, c.T7);
c.T7 = m.ReadU32(c.SP + 76U);
c.S2 = c.S2 + 1U;
c.A0 = c.S2 << 2;
c.V0 = c.A0 + c.T7;
c.V1 = c.A0 + c.V1;
c.T0 = m.ReadU32(c.V0);
c.V0 = 2148466688U;
c.V0 = c.V0 + 24568U;
c.V0 = c.A0 + c.V0;
c.T7 = m.ReadU32(c.SP + 80U);
c.A1 = m.ReadU32(c.V0);
c.A0 = c.A0 + c.T7;
c.V0 = m.ReadU32(c.A0);
c.A0 = m.ReadU32(c.V1);
c.T7 = m.ReadU32(c.SP + 136U);
c.T6 = c.A1 - c.V0;
if (c.A1 != c.T7) {
c.T9 = c.T7 - c.V0;
} else {
c.T9 = c.T7 - c.V0;
c.A2 = m.ReadU32(c.A0);
c.A2 = c.A2 << 2;
c.V0 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.V1 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.V0 = c.V0 << 2;
m.WriteU32(c.SP + 24U, c.V0);
c.V0 = (uint)((int)c.A2 >> 20);
m.WriteU32(c.SP + 32U, c.V0);
c.V0 = (uint)m.ReadU16(c.SP + 24U);
c.V1 = c.V1 << 2;
m.WriteU32(c.SP + 28U, c.V1);
c.V1 = (uint)m.ReadU16(c.SP + 28U);
c.A0 = (uint)m.ReadU16(c.SP + 32U);
m.WriteU16(c.SP + 16U, (ushort)c.V0);
m.WriteU16(c.SP + 18U, (ushort)c.V1);
m.WriteU16(c.SP + 20U, (ushort)c.A0);
goto L25;
}
c.S6 = c.SP + 24U;
c.S7 = c.SP + 28U;
c.S1 = c.SP + 32U;
c.S4 = c.SP + 36U;
c.A2 = m.ReadU32(c.A0);
c.S5 = c.SP + 40U;
c.A2 = c.A2 << 2;
c.V0 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.V1 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.A0 = c.V0 << 2;
c.A1 = c.V1 << 2;
c.A3 = (uint)((int)c.A2 >> 20);
m.WriteU32(c.SP + 24U, c.A0);
m.WriteU32(c.SP + 28U, c.A1);
m.WriteU32(c.SP + 32U, c.A3);
c.A2 = m.ReadU32(c.T0);
c.S3 = c.SP + 44U;
c.A2 = c.A2 << 2;
c.V0 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.V1 = (uint)((int)c.A2 >> 22);
c.A2 = c.A2 << 10;
c.T8 = c.V0 << 2;
c.V1 = c.V1 << 2;
c.A2 = (uint)((int)c.A2 >> 20);
c.T2 = c.T8;
c.V0 = c.T2 - c.A0;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
m.WriteU32(c.SP + 36U, c.T8);
m.WriteU32(c.SP + 40U, c.V1);
m.WriteU32(c.SP + 88U, c.A2);
if (c.V0 != 0) {
m.WriteU32(c.SP + 44U, c.A2);
} else {
m.WriteU32(c.SP + 44U, c.A2);
c.V0 = c.A0 + 4096U;
m.WriteU32(c.SP + 24U, c.V0);
}
c.A2 = c.V1;
c.V0 = c.A2 - c.A1;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = c.A1 + 4096U;
} else {
c.V0 = c.A1 + 4096U;
m.WriteU32(c.SP + 28U, c.V0);
}
c.A1 = m.ReadU32(c.SP + 88U);
c.V0 = c.A1 - c.A3;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = c.A3 + 4096U;
} else {
c.V0 = c.A3 + 4096U;
m.WriteU32(c.SP + 32U, c.V0);
}
c.A0 = m.ReadU32(c.SP + 24U);
c.V0 = c.T2 - c.A0;
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.A0 - 4096U;
} else {
c.V0 = c.A0 - 4096U;
m.WriteU32(c.SP + 24U, c.V0);
}
c.A0 = m.ReadU32(c.SP + 28U);
c.V0 = c.A2 - c.A0;
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.A0 - 4096U;
} else {
c.V0 = c.A0 - 4096U;
m.WriteU32(c.SP + 28U, c.V0);
}
c.A0 = m.ReadU32(c.SP + 32U);
c.V0 = c.A1 - c.A0;
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.A0 - 4096U;
} else {
c.V0 = c.A0 - 4096U;
m.WriteU32(c.SP + 32U, c.V0);
}
c.V0 = 2048U;
c.T4 = c.V0 - c.A2;
c.T3 = c.A1 + c.V0;
c.T1 = m.ReadU32(c.SP + 24U);
c.A1 = m.ReadU32(c.SP + 28U);
c.A0 = m.ReadU32(c.SP + 32U);
c.T0 = c.T1 + c.V0;
c.A2 = c.V0 - c.A1;
c.A3 = c.A0 + c.V0;
c.V0 = c.T2 - c.T0;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.T5 = c.T2 + 2048U;
} else {
c.T5 = c.T2 + 2048U;
c.T0 = c.T1 + 6144U;
}
c.V0 = c.V1 - c.A2;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 == 0) {
c.A2 = c.A2 + 4096U;
}
c.T7 = m.ReadU32(c.SP + 88U);
c.V0 = c.T7 - c.A3;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = c.T8 - c.T0;
} else {
c.V0 = c.T8 - c.T0;
c.A3 = c.A0 + 6144U;
}
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 != 0) {
c.T0 = c.T0 - 4096U;
}
c.A0 = m.ReadU32(c.S5);
c.V0 = c.A0 - c.A2;
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 != 0) {
c.A2 = c.A2 - 4096U;
}
c.V0 = m.ReadU32(c.S3);
c.V0 = c.V0 - c.A3;
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 != 0) {
c.A3 = c.A3 - 4096U;
}
c.V0 = m.ReadU32(c.S4);
c.V1 = c.V0 - c.T1;
if ((int)c.V1 < 0) {
c.V1 = c.T1 - c.V0;
}
c.V0 = c.A0 - c.A1;
if ((int)c.V0 >= 0) {
c.T1 = c.V1 + c.V0;
} else {
c.T1 = c.V1 + c.V0;
c.V0 = c.A1 - c.A0;
c.T1 = c.V1 + c.V0;
}
c.V0 = m.ReadU32(c.S4);
c.V1 = c.V0 - c.T0;
if ((int)c.V1 < 0) {
c.V1 = c.T0 - c.V0;
}
c.A0 = m.ReadU32(c.S5);
c.V0 = c.A0 - c.A2;
if ((int)c.V0 < 0) {
c.V0 = c.A2 - c.A0;
}
c.A0 = c.V1 + c.V0;
c.V1 = m.ReadU32(c.S3);
c.V0 = c.V1 - c.A3;
if ((int)c.V0 >= 0) {
c.A1 = c.A0 + c.V0;
} else {
c.A1 = c.A0 + c.V0;
c.V0 = c.A3 - c.V1;
c.A1 = c.A0 + c.V0;
}
c.A0 = m.ReadU32(c.S3);
c.V0 = m.ReadU32(c.S1);
c.V1 = c.A0 - c.V0;
if ((int)c.V1 < 0) {
c.V0 = c.V0 - c.A0;
} else {
c.V0 = c.V0 - c.A0;
c.V0 = c.T1 + c.V1;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0) {
goto L17;
}
m.WriteU32(c.S6, c.T0);
goto L16;
}
c.V0 = c.T1 + c.V0;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0) {
goto L17;
}
m.WriteU32(c.S6, c.T0);
L16:
m.WriteU32(c.S7, c.A2);
m.WriteU32(c.S1, c.A3);
L17:
c.A0 = m.ReadU32(c.S6);
c.V0 = c.T5 - c.A0;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 == 0) {
c.T5 = c.T5 - 4096U;
}
c.A1 = m.ReadU32(c.S7);
c.V0 = c.T4 - c.A1;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 == 0) {
c.T4 = c.T4 - 4096U;
}
c.V1 = m.ReadU32(c.S1);
c.V0 = c.T3 - c.V1;
c.V0 = (uint)((int)c.V0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = c.T5 - c.A0;
} else {
c.V0 = c.T5 - c.A0;
c.T3 = c.T3 - 4096U;
}
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.T4 - c.A1;
} else {
c.V0 = c.T4 - c.A1;
c.T5 = c.T5 + 4096U;
}
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.T3 - c.V1;
} else {
c.V0 = c.T3 - c.V1;
c.T4 = c.T4 + 4096U;
}
c.V0 = (uint)((int)c.V0 < -2047 ? 1 : 0);
if (c.V0 != 0) {
c.T3 = c.T3 + 4096U;
}
c.V0 = m.ReadU32(c.S4);
c.V1 = c.V0 - c.A0;
if ((int)c.V1 < 0) {
c.V1 = c.A0 - c.V0;
}
c.A0 = m.ReadU32(c.S5);
c.V0 = c.A0 - c.A1;
if ((int)c.V0 >= 0) {
c.A2 = c.V1 + c.V0;
} else {
c.A2 = c.V1 + c.V0;
c.V0 = c.A1 - c.A0;
c.A2 = c.V1 + c.V0;
}
c.V0 = m.ReadU32(c.S6);
c.A0 = c.T5 - c.V0;
if ((int)c.A0 < 0) {
c.A0 = c.V0 - c.T5;
}
c.V0 = m.ReadU32(c.S7);
c.V1 = c.T4 - c.V0;
if ((int)c.V1 < 0) {
c.V0 = c.V0 - c.T4;
} else {
c.V0 = c.V0 - c.T4;
c.A0 = c.A0 + c.V1;
goto L18;
}
c.A0 = c.A0 + c.V0;
L18:
c.V1 = m.ReadU32(c.S1);
c.V0 = c.T3 - c.V1;
if ((int)c.V0 >= 0) {
c.A1 = c.A0 + c.V0;
} else {
c.A1 = c.A0 + c.V0;
c.V0 = c.V1 - c.T3;
c.A1 = c.A0 + c.V0;
}
c.A0 = m.ReadU32(c.S3);
c.V0 = m.ReadU32(c.S1);
c.V1 = c.A0 - c.V0;
if ((int)c.V1 < 0) {
c.V0 = c.V0 - c.A0;
} else {
c.V0 = c.V0 - c.A0;
c.V0 = c.A2 + c.V1;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 != 0) {
c.T1 = c.SP + 48U;
goto L19;
}
c.T1 = c.SP + 48U;
c.T2 = c.SP + 52U;
goto L21;
}
c.V0 = c.A2 + c.V0;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0) {
c.T1 = c.SP + 48U;
goto L20;
}
c.T1 = c.SP + 48U;
L19:
m.WriteU32(c.S4, c.T5);
m.WriteU32(c.S5, c.T4);
m.WriteU32(c.S3, c.T3);
c.T1 = c.SP + 48U;
L20:
c.T2 = c.SP + 52U;
L21:
c.V1 = m.ReadU32(c.SP + 24U);
c.V0 = m.ReadU32(c.SP + 36U);
c.A0 = m.ReadU32(c.SP + 28U);
c.A1 = m.ReadU32(c.SP + 32U);
c.A2 = c.V1 - c.V0;
c.V0 = m.ReadU32(c.SP + 40U);
c.V1 = m.ReadU32(c.SP + 44U);
c.T3 = c.SP + 56U;
m.WriteU32(c.SP + 48U, c.A2);
c.A0 = c.A0 - c.V0;
c.A1 = c.A1 - c.V1;
c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
m.WriteU32(c.SP + 52U, c.A0);
if (c.V0 != 0) {
m.WriteU32(c.SP + 56U, c.A1);
} else {
m.WriteU32(c.SP + 56U, c.A1);
c.V0 = c.A2 - 4096U;
m.WriteU32(c.SP + 48U, c.V0);
}
c.V0 = (uint)((int)c.A0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = (uint)((int)c.A1 < 2048 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.A1 < 2048 ? 1 : 0);
c.V0 = c.A0 - 4096U;
m.WriteU32(c.SP + 52U, c.V0);
c.V0 = (uint)((int)c.A1 < 2048 ? 1 : 0);
}
if (c.V0 != 0) {
c.V0 = c.A1 - 4096U;
} else {
c.V0 = c.A1 - 4096U;
m.WriteU32(c.SP + 56U, c.V0);
}
c.V1 = m.ReadU32(c.SP + 48U);
c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.V1 + 4096U;
} else {
c.V0 = c.V1 + 4096U;
m.WriteU32(c.SP + 48U, c.V0);
}
c.V1 = m.ReadU32(c.SP + 52U);
c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.V1 + 4096U;
} else {
c.V0 = c.V1 + 4096U;
m.WriteU32(c.SP + 52U, c.V0);
}
c.V1 = m.ReadU32(c.SP + 56U);
c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
if (c.V0 == 0) {
c.V0 = c.V1 + 4096U;
} else {
c.V0 = c.V1 + 4096U;
m.WriteU32(c.SP + 56U, c.V0);
}
c.V0 = m.ReadU32(c.SP + 48U);
if ((int)c.V0 >= 0) {
c.T0 = c.V0 - 2048U;
} else {
c.T0 = c.V0 - 2048U;
c.T0 = c.V0 + 2048U;
c.V0 = m.ReadU32(c.SP + 52U);
c.V1 = m.ReadU32(c.SP + 56U);
c.A2 = c.V0 + 2048U;
c.V1 = c.V1 + 2048U;
goto L22;
}
c.V0 = m.ReadU32(c.SP + 52U);
c.V1 = m.ReadU32(c.SP + 56U);
c.A2 = c.V0 - 2048U;
c.V1 = c.V1 - 2048U;
L22:
c.V0 = (uint)((int)c.T0 < 2048 ? 1 : 0);
if (c.V0 != 0) {
c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.A2 < 2048 ? 1 : 0);
c.T0 = c.T0 - 4096U;
}
if (c.V0 != 0) {
c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.V1 < 2048 ? 1 : 0);
c.A2 = c.A2 - 4096U;
}
if (c.V0 != 0) {
c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.T0 < -2047 ? 1 : 0);
c.V1 = c.V1 - 4096U;
}
if (c.V0 == 0) {
c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.A2 < -2047 ? 1 : 0);
c.T0 = c.T0 + 4096U;
}
if (c.V0 == 0) {
c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
} else {
c.V0 = (uint)((int)c.V1 < -2047 ? 1 : 0);
c.A2 = c.A2 + 4096U;
}
if (c.V0 != 0) {
c.V1 = c.V1 + 4096U;
}
c.V0 = m.ReadU32(c.T1);
c.A0 = m.ReadU32(c.T2);
if ((int)c.V0 < 0) {
c.V0 = 0U - c.V0;
}
if ((int)c.A0 >= 0) {
c.A3 = c.V0 + c.A0;
} else {
c.A3 = c.V0 + c.A0;
c.A3 = c.V0 - c.A0;
}
if ((int)c.T0 >= 0) {
c.A0 = c.T0;
} else {
c.A0 = c.T0;
c.A0 = 0U - c.A0;
}
if ((int)c.A2 >= 0) {
c.V0 = c.A0 + c.A2;
} else {
c.V0 = c.A0 + c.A2;
c.V0 = c.A0 - c.A2;
}
if ((int)c.V1 >= 0) {
c.A1 = c.V0 + c.V1;
} else {
c.A1 = c.V0 + c.V1;
c.A1 = c.V0 - c.V1;
}
c.A0 = m.ReadU32(c.T3);
if ((int)c.A0 < 0) {
c.V0 = c.A3 + c.A0;
} else {
c.V0 = c.A3 + c.A0;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0) {
goto L24;
}
m.WriteU32(c.T1, c.T0);
goto L23;
}
c.V0 = c.A3 - c.A0;
c.V0 = (uint)((int)c.A1 < (int)c.V0 ? 1 : 0);
if (c.V0 == 0) {
goto L24;
}
m.WriteU32(c.T1, c.T0);
L23:
m.WriteU32(c.T2, c.A2);
m.WriteU32(c.T3, c.V1);
L24:
c.V0 = m.ReadU32(c.SP + 48U);
c.LO = (uint)((long)(int)c.V0 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.V0 * (long)(int)c.T9)) >> 32);
c.V1 = c.LO;
if (c.T6 != 0) {
if (c.V1 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.V1 / (int)c.T6);
c.HI = (uint)((int)c.V1 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.V1 == c.At) {
Bios.Break(c, m);
}
}
c.V1 = c.LO;
c.V0 = m.ReadU32(c.SP + 52U);
c.LO = (uint)((long)(int)c.V0 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.V0 * (long)(int)c.T9)) >> 32);
c.A3 = c.LO;
if (c.T6 != 0) {
if (c.A3 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.A3 / (int)c.T6);
c.HI = (uint)((int)c.A3 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.A3 == c.At) {
Bios.Break(c, m);
}
}
c.A1 = c.LO;
c.V0 = m.ReadU32(c.SP + 56U);
c.LO = (uint)((long)(int)c.V0 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.V0 * (long)(int)c.T9)) >> 32);
c.A3 = c.LO;
if (c.T6 != 0) {
if (c.A3 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.A3 / (int)c.T6);
c.HI = (uint)((int)c.A3 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.A3 == c.At) {
Bios.Break(c, m);
}
}
c.A0 = c.LO;
c.V0 = (uint)m.ReadU16(c.SP + 36U);
c.V0 = c.V0 + c.V1;
m.WriteU16(c.SP + 16U, (ushort)c.V0);
c.V0 = (uint)m.ReadU16(c.SP + 40U);
c.V1 = (uint)m.ReadU16(c.SP + 44U);
c.V0 = c.V0 + c.A1;
m.WriteU16(c.SP + 18U, (ushort)c.V0);
c.V1 = c.V1 + c.A0;
if (c.S0 != 0) {
m.WriteU16(c.SP + 20U, (ushort)c.V1);
} else {
m.WriteU16(c.SP + 20U, (ushort)c.V1);
m.WriteU32(c.SP + 24U, c.S2);
}
L25:
c.V0 = (uint)(short)m.ReadU16(c.SP + 16U);
c.T7 = m.ReadU32(c.SP + 72U);
c.V0 = c.V0 << 16;
m.WriteU32(c.T7 + 32U, c.V0);
c.V0 = (uint)(short)m.ReadU16(c.SP + 18U);
c.A0 = c.SP + 16U;
c.V0 = c.V0 << 16;
m.WriteU32(c.T7 + 36U, c.V0);
c.V0 = (uint)(short)m.ReadU16(c.SP + 20U);
c.A1 = m.ReadU32(c.SP + 64U);
c.V0 = c.V0 << 16;
m.WriteU32(c.T7 + 40U, c.V0);
c.RA = 0x80079138U;
func_80083038(c, m);
if (c.S0 == 0) {
c.T7 = m.ReadU32(c.SP + 68U);
if (c.T7 != 0) {
c.A0 = 2148466688U;
} else {
c.A0 = 2148466688U;
c.T7 = m.ReadU32(c.SP + 76U);
c.V0 = 2148466688U;
c.T0 = m.ReadU32(c.T7);
c.V1 = m.ReadU32(c.V0 + 24568U);
c.T7 = m.ReadU32(c.SP + 80U);
c.A0 = m.ReadU32(c.A0 + 24928U);
c.V0 = m.ReadU32(c.T7);
c.T7 = m.ReadU32(c.SP + 136U);
c.T6 = c.V1 - c.V0;
if (c.V1 != c.T7) {
c.T9 = c.T7 - c.V0;
} else {
c.T9 = c.T7 - c.V0;
c.T1 = m.ReadU32(c.A0);
// Here the exact channel-0 key is written to the record without negating the first value.
c.V0 = c.T1 >> 21;
c.V0 = c.V0 - 1024U;
c.V0 = c.V0 << 1;
c.V1 = c.T1 >> 11;
c.V1 = c.V1 & 1023U;
c.V1 = 0U - c.V1;
c.V1 = c.V1 << 1;
c.A0 = c.T1 & 2047U;
c.A0 = c.A0 - 1024U;
c.A0 = c.A0 << 1;
m.WriteU32(c.SP + 24U, c.V0);
m.WriteU32(c.SP + 28U, c.V1);
m.WriteU32(c.SP + 32U, c.A0);
m.WriteU32(c.FP - 8U, c.V0);
m.WriteU32(c.FP - 4U, c.V1);
m.WriteU32(c.FP, c.A0);
goto L26;
}
c.T1 = m.ReadU32(c.A0);
c.V1 = c.T1 >> 21;
c.V1 = c.V1 - 1024U;
c.V1 = c.V1 << 1;
c.V0 = c.T1 >> 11;
c.V0 = c.V0 & 1023U;
c.V0 = 0U - c.V0;
c.V0 = c.V0 << 1;
c.A0 = c.T1 & 2047U;
c.A0 = c.A0 - 1024U;
c.A0 = c.A0 << 1;
m.WriteU32(c.SP + 24U, c.V1);
m.WriteU32(c.SP + 28U, c.V0);
m.WriteU32(c.SP + 32U, c.A0);
c.T1 = m.ReadU32(c.T0);
c.A1 = c.T1 >> 21;
c.A1 = c.A1 - 1024U;
c.A1 = c.A1 << 1;
// Here all three position components are previous plus (next−previous)×elapsed/span, with the same
// divide checks as above.
c.V1 = c.V1 - c.A1;
c.LO = (uint)((long)(int)c.V1 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.V1 * (long)(int)c.T9)) >> 32);
c.V1 = c.LO;
if (c.T6 != 0) {
if (c.V1 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.V1 / (int)c.T6);
c.HI = (uint)((int)c.V1 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.V1 == c.At) {
Bios.Break(c, m);
}
}
c.T0 = c.LO;
c.V1 = c.T1 >> 11;
c.V1 = c.V1 & 1023U;
c.V1 = 0U - c.V1;
c.V1 = c.V1 << 1;
c.V0 = c.V0 - c.V1;
c.LO = (uint)((long)(int)c.V0 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.V0 * (long)(int)c.T9)) >> 32);
c.A3 = c.LO;
if (c.T6 != 0) {
if (c.A3 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.A3 / (int)c.T6);
c.HI = (uint)((int)c.A3 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.A3 == c.At) {
Bios.Break(c, m);
}
}
c.A3 = c.LO;
c.V0 = c.T1 & 2047U;
c.V0 = c.V0 - 1024U;
c.V0 = c.V0 << 1;
c.A0 = c.A0 - c.V0;
c.LO = (uint)((long)(int)c.A0 * (long)(int)c.T9);
c.HI = (uint)(((ulong)((long)(int)c.A0 * (long)(int)c.T9)) >> 32);
c.T1 = c.LO;
if (c.T6 != 0) {
if (c.T1 == 0x80000000U && c.T6 == 0xFFFFFFFFU) {
c.LO = 0x80000000U;
c.HI = 0U;
} else {
c.LO = (uint)((int)c.T1 / (int)c.T6);
c.HI = (uint)((int)c.T1 % (int)c.T6);
}
}
if (c.T6 == 0) {
Bios.Break(c, m);
}
c.At = 0xFFFFFFFFU;
if (c.T6 != c.At) {
c.At = 0x80000000U;
} else {
c.At = 0x80000000U;
if (c.T1 == c.At) {
Bios.Break(c, m);
}
}
c.A2 = c.LO;
m.WriteU32(c.SP + 36U, c.A1);
m.WriteU32(c.SP + 40U, c.V1);
m.WriteU32(c.SP + 44U, c.V0);
c.A1 = c.A1 + c.T0;
m.WriteU32(c.FP - 8U, c.A1);
c.V1 = c.V1 + c.A3;
m.WriteU32(c.FP - 4U, c.V1);
c.V0 = c.V0 + c.A2;
m.WriteU32(c.FP, c.V0);
}
}
// Same record stepping as L13, with FP moving 80 bytes alongside the output records.
L26:
c.T7 = m.ReadU32(c.SP + 60U);
m.WriteU32(c.T7, 0U);
c.T7 = c.T7 + 80U;
m.WriteU32(c.SP + 60U, c.T7);
c.T7 = m.ReadU32(c.SP + 72U);
c.T7 = c.T7 + 80U;
m.WriteU32(c.SP + 72U, c.T7);
c.T7 = m.ReadU32(c.SP + 144U);
c.V0 = m.ReadU32(c.T7 + 4U);
c.S0 = c.S0 + 1U;
c.V0 = (int)c.S0 < (int)c.V0 ? 1U : 0U;
if (c.V0 == 0) {
break;
}
c.FP = c.FP + 80U;
}
c.FP = c.FP + 80U;
}
// Every exit path restores RA, FP and S0–S7 from the frame and releases its 136 bytes.
L27:
c.RA = m.ReadU32(c.SP + 132U);
c.FP = m.ReadU32(c.SP + 128U);
c.S7 = m.ReadU32(c.SP + 124U);
c.S6 = m.ReadU32(c.SP + 120U);
c.S5 = m.ReadU32(c.SP + 116U);
c.S4 = m.ReadU32(c.SP + 112U);
c.S3 = m.ReadU32(c.SP + 108U);
c.S2 = m.ReadU32(c.SP + 104U);
c.S1 = m.ReadU32(c.SP + 100U);
c.S0 = m.ReadU32(c.SP + 96U);
c.SP = c.SP + 136U;
return;
		}
	}
}
