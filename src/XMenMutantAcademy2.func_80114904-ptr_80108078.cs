/*
 * Routines that read and update game records in guest memory through the CpuContext registers and
 * the IMemory interface. Arguments arrive in A0–A3 and results come back in V0; methods that make
 * calls save RA and the S registers they use on a stack frame and restore them before returning.
 * Several routines address a table of 1620-byte records based at 0x800B0000-11472, choosing work
 * from a type word at offset 52 and a state word at offset 48. Three small routines share a flag,
 * a signed value and a counter at fixed addresses below 0x800B0000. ptr_80107EF0_ROG_rel1 writes
 * eight addresses and three zeros into a block, and three of those addresses are
 * ptr_80107F60_ROG_rel1, ptr_80108030 and ptr_80108078.
 */
using System;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using MemoryIo = RecompOne.Runtime.Memory.IMemory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes a record index in A0 and two ids in A1 and A2. For each id that is not -1 it runs
        /// the same sequence: func_8007FB10 on the record with that id, func_8003246C for a value
        /// whose low five bits spread a position, func_8005E164 with that position pushed to one
        /// side, then an adjustment to a 64-byte entry picked by a global word. The side comes from
        /// a 12-bit field in the record, and both blocks can run in one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80114904(CpuContext c, MemoryIo m)
        {
            CallRing.Enter(0x80114904);
// The 56-byte frame keeps the saved registers at offsets 24 to 48; the words at 16 and 20 are
// filled with zeros as extra call arguments before func_8007FB10.
c.SP -= 56;
m.WriteU32(c.SP + 28, c.S1);
c.S1 = c.A0;
c.A3 = c.A1;
c.A0 = 0x800B0000;
c.A0 -= 11472;
// Multiplies (index+1) by 1620 with shifts: 8n-n=7n, then 28n, then 27n, then 16*27n-27n=405n,
// then 4*405n=1620n. For index 0 the record lies at 0x800B0000-11472+1620.
c.V0 = c.S1 + 1;
c.V1 = c.V0 << 3;
c.V1 -= c.V0;
c.V1 <<= 2;
c.V1 -= c.V0;
c.V0 = c.V1 << 4;
c.V0 -= c.V1;
c.V0 <<= 2;
c.V0 += c.A0;
m.WriteU32(c.SP + 48, c.RA);
m.WriteU32(c.SP + 44, c.S5);
m.WriteU32(c.SP + 40, c.S4);
m.WriteU32(c.SP + 36, c.S3);
m.WriteU32(c.SP + 32, c.S2);
m.WriteU32(c.SP + 24, c.S0);
c.V0 = (uint)m.ReadU16(c.V0 + 16);
c.V0 &= 4095;
c.V0 -= 2048;
if ((int)c.V0 <= 0) {
c.S5 = c.A2;
c.S3 = unchecked((uint)-100);
c.S2 = uint.MaxValue;
}
else {
c.S5 = c.A2;
c.S2 = 1;
c.S3 = 100;
}
// S4 holds -1 as the no-id marker; an A1 of -1 skips the whole first block.
c.S4 = uint.MaxValue;
if (c.A3 == c.S4) {
c.V0 = c.S1 << 3;
}
else {
// The same 1620 multiply, here on the index itself with base 0x800B0000-9852; since -11472+1620 =
// -9852, A0 lands on the record whose field was read above.
c.V0 = c.S1 << 3;
c.V0 -= c.S1;
c.V0 <<= 2;
c.V0 -= c.S1;
c.V1 = c.V0 << 4;
c.V1 -= c.V0;
c.V1 <<= 2;
c.A0 = 0x800B0000;
c.A0 -= 9852;
c.A0 = c.V1 + c.A0;
// S0 keeps 0x80110000+20348 across the next calls, because its signed halfwords at 8 and 12 are
// read after func_8003246C returns.
c.S0 = 0x80110000;
c.S0 += 20348;
c.A1 = c.S0;
c.A2 = c.A3;
c.A3 = 0;
m.WriteU32(c.SP + 16, 0u);
m.WriteU32(c.SP + 20, 0u);
c.RA = (uint)(0x801149D4);
// branch func_8007FB10 (0x8007FB10)
func_8007FB10(c, m);
c.RA = (uint)(0x801149DC);
// branch func_8003246C (0x8003246C)
func_8003246C(c, m);
// Arguments for func_8005E164: A0 is the halfword at S0+8 plus or minus 100, A2 is the halfword at
// S0+12 plus (V0 & 31) - 16, which stays in -16..15, A1 is -30 and A3 is the side sign. Example:
// V0=5 gives an offset of -11.
c.A1 = unchecked((uint)-30);
c.A3 = c.S2;
c.V0 = c.V0 & 31u;
c.A0 = m.ReadU16(c.S0 + 8); c.A0 = (uint)(short)c.A0;
c.A2 = m.ReadU16(c.S0 + 12); c.A2 = (uint)(short)c.A2;
c.A0 += c.S3;
c.A2 += c.V0;
c.A2 -= 16;
c.RA = (uint)(0x80114A00);
// branch func_8005E164 (0x8005E164)
func_8005E164(c, m);
c.V0 = 0x800B0000;
// The word at 0x800B0000-20056 is read after the call; -1 skips the adjustment, any other value
// selects a 64-byte entry (shift by 6) from 0x800B0000-3352.
c.V0 = m.ReadU32(c.V0 - 20056);
if (c.V0 == c.S4) {
c.V1 = 0x800B0000;
}
else {
c.V1 = 0x800B0000;
c.V1 -= 3352;
c.V0 <<= 6;
c.V0 += c.V1;
c.V1 = 100;
// Halfwords 38, 40 and 42 become 100, and halfwords 20 and 22 drop by 1500 each, wrapping in 16
// bits: 1000 becomes 65036.
m.WriteU16(c.V0 + 38, (ushort)c.V1);
m.WriteU16(c.V0 + 40, (ushort)c.V1);
m.WriteU16(c.V0 + 42, (ushort)c.V1);
c.V1 = m.ReadU16(c.V0 + 20);
c.A0 = m.ReadU16(c.V0 + 22);
c.V1 -= 1500;
c.A0 -= 1500;
m.WriteU16(c.V0 + 20, (ushort)c.V1);
m.WriteU16(c.V0 + 22, (ushort)c.A0);
}
// S4 is set back to -1 so the second id test compares against the marker.
c.S4 = uint.MaxValue;
}
// Repeats the first block for the id kept in S5, with the same side, offsets and entry adjustment.
if (c.S5 == c.S4) {
c.V0 = c.S1 << 3;
}
else {
c.V0 = c.S1 << 3;
c.V0 -= c.S1;
c.V0 <<= 2;
c.V0 -= c.S1;
c.V1 = c.V0 << 4;
c.V1 -= c.V0;
c.V1 <<= 2;
c.A0 = 0x800B0000;
c.A0 -= 9852;
c.A0 = c.V1 + c.A0;
c.S0 = 0x80110000;
c.S0 += 20348;
c.A1 = c.S0;
c.A2 = c.S5;
c.A3 = 0;
m.WriteU32(c.SP + 16, 0u);
m.WriteU32(c.SP + 20, 0u);
c.RA = (uint)(0x80114A98);
// branch func_8007FB10 (0x8007FB10)
func_8007FB10(c, m);
c.RA = (uint)(0x80114AA0);
// branch func_8003246C (0x8003246C)
func_8003246C(c, m);
c.A1 = unchecked((uint)-30);
c.A3 = c.S2;
c.V0 = c.V0 & 31u;
c.A0 = m.ReadU16(c.S0 + 8); c.A0 = (uint)(short)c.A0;
c.A2 = m.ReadU16(c.S0 + 12); c.A2 = (uint)(short)c.A2;
c.A0 += c.S3;
c.A2 += c.V0;
c.A2 -= 16;
c.RA = (uint)(0x80114AC4);
// branch func_8005E164 (0x8005E164)
func_8005E164(c, m);
c.V0 = 0x800B0000;
c.V0 = m.ReadU32(c.V0 - 20056);
if (c.V0 == c.S4) {
c.V1 = 0x800B0000;
}
else {
c.V1 = 0x800B0000;
c.V1 -= 3352;
c.V0 <<= 6;
c.V0 += c.V1;
c.V1 = 100;
m.WriteU16(c.V0 + 38, (ushort)c.V1);
m.WriteU16(c.V0 + 40, (ushort)c.V1);
m.WriteU16(c.V0 + 42, (ushort)c.V1);
c.V1 = m.ReadU16(c.V0 + 20);
c.A0 = m.ReadU16(c.V0 + 22);
c.V1 -= 1500;
c.A0 -= 1500;
m.WriteU16(c.V0 + 20, (ushort)c.V1);
m.WriteU16(c.V0 + 22, (ushort)c.A0);
}
}
// Restores RA and S0–S5 from the frame and releases it, so the caller gets its registers back
// unchanged.
c.RA = m.ReadU32(c.SP + 48);
c.S5 = m.ReadU32(c.SP + 44);
c.S4 = m.ReadU32(c.SP + 40);
c.S3 = m.ReadU32(c.SP + 36);
c.S2 = m.ReadU32(c.SP + 32);
c.S1 = m.ReadU32(c.SP + 28);
c.S0 = m.ReadU32(c.SP + 24);
c.SP += 56;
        }

        /// <summary>
        /// Sets the flag word at 0x800B0000-22288 to 1, stores A0 as a sign-extended 16-bit value
        /// at -22276, and stores A1's low byte (0..255) at -22280. Example: A0=0x0001FFFF stores
        /// -1, and A1=0x1234 stores 0x34.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80114B30(CpuContext c, MemoryIo m)
        {
            CallRing.Enter(0x80114B30);
c.V1 = 0x800B0000;
c.V0 = 1;
m.WriteU32(c.V1 - 22288, c.V0);
c.V0 = 0x800B0000;
c.A0 <<= 16;
c.A0 = (uint)((int)c.A0 >> 16);
m.WriteU32(c.V0 - 22276, c.A0);
c.V0 = 0x800B0000;
c.A1 &= 255u;
m.WriteU32(c.V0 - 22280, c.A1);
            return;
        }

        /// <summary>
        /// Sets the same flag to 1 and adds A0's low byte, sign-extended, to the word at -22280:
        /// 0xFE lowers it by 2 and 0x05 raises it by 5. Nothing clamps the sum; it wraps as a
        /// 32-bit word.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80114B5C(CpuContext c, MemoryIo m)
        {
            CallRing.Enter(0x80114B5C);
c.V1 = 0x800B0000;
c.V0 = 1;
m.WriteU32(c.V1 - 22288, c.V0);
c.V1 = 0x800B0000;
c.A0 <<= 24;
c.V0 = m.ReadU32(c.V1 - 22280);
c.A0 = (uint)((int)c.A0 >> 24);
c.V0 += c.A0;
m.WriteU32(c.V1 - 22280, c.V0);
            return;
        }

        /// <summary>
        /// Zeroes the counter at -22280 and the flag at -22288, leaving the value at -22276 as it
        /// was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80114B84(CpuContext c, MemoryIo m)
        {
            CallRing.Enter(0x80114B84);
c.V0 = 0x800B0000;
m.WriteU32(c.V0 - 22280, 0u);
c.V0 = 0x800B0000;
m.WriteU32(c.V0 - 22288, 0u);
            return;
        }

        /// <summary>
        /// Finds record (A0+1)*1620 from 0x800B0000-11472 with the same shift arithmetic as
        /// func_80114904. If the type word at 52 is 1468 with state 3, or 1532 with state 9, it
        /// gets a handle from func_80064470 and passes it through seven setup calls, each given the
        /// handle in A0, the index in A1 and a setting in A2. Any other pair returns without calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void func_80114B98(CpuContext c, MemoryIo m)
        {
            CallRing.Enter(0x80114B98);
c.SP -= 56;
m.WriteU32(c.SP + 44, c.S1);
c.S1 = c.A0;
c.A0 = 0x800B0000;
c.A0 -= 11472;
c.V1 = c.S1 + 1;
c.V0 = c.V1 << 3;
c.V0 -= c.V1;
c.V0 <<= 2;
c.V0 -= c.V1;
c.V1 = c.V0 << 4;
c.V1 -= c.V0;
c.V1 <<= 2;
c.V1 += c.A0;
m.WriteU32(c.SP + 52, c.RA);
m.WriteU32(c.SP + 48, c.S2);
m.WriteU32(c.SP + 40, c.S0);
c.A0 = m.ReadU32(c.V1 + 52);
c.V0 = 1468;
if (c.A0 == c.V0) {
c.V0 = 1532;
c.S2 = m.ReadU32(c.V1 + 48);
c.V0 = 3;
if (c.S2 == c.V0) {
c.A0 = c.S1;
c.RA = (uint)(0x80114C14);
// branch func_80064470 (0x80064470)
func_80064470(c, m);
// The handle returned by func_80064470 is kept in S0 so that every later call receives it.
c.S0 = c.V0;
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 9;
c.RA = (uint)(0x80114C28);
// branch func_80064538 (0x80064538)
func_80064538(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 25;
c.RA = (uint)(0x80114C38);
// branch func_80064588 (0x80064588)
func_80064588(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 2;
c.RA = (uint)(0x80114C48);
// branch func_800645E8 (0x800645E8)
func_800645E8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 1;
c.RA = (uint)(0x80114C58);
// branch func_80064638 (0x80064638)
func_80064638(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 20;
c.RA = (uint)(0x80114C68);
// branch func_80064688 (0x80064688)
func_80064688(c, m);
// func_800646D8 gets 47 and 97 in A2 and A3, with 177, 0, 0, 0 in the stack words from 16 to 28.
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 47;
c.A3 = 97;
c.V0 = 177;
m.WriteU32(c.SP + 16, c.V0);
m.WriteU32(c.SP + 20, 0u);
m.WriteU32(c.SP + 24, 0u);
m.WriteU32(c.SP + 28, 0u);
c.RA = (uint)(0x80114C90);
// branch func_800646D8 (0x800646D8)
func_800646D8(c, m);
// The last call gets 2 and 0 in registers, with stack words 0, 0, S2 (3 on this path), 0, 75, 0.
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 2;
c.A3 = 0;
c.V0 = 75;
m.WriteU32(c.SP + 16, 0u);
m.WriteU32(c.SP + 20, 0u);
m.WriteU32(c.SP + 24, c.S2);
m.WriteU32(c.SP + 28, 0u);
m.WriteU32(c.SP + 32, c.V0);
m.WriteU32(c.SP + 36, 0u);
c.RA = (uint)(0x80114D7C);
// branch func_800647EC (0x800647EC)
func_800647EC(c, m);
}
}
else {
// The 1532 path makes the calls in the same order, with settings 10, 15, 2, 1, 10 where the 1468
// path uses 9, 25, 2, 1, 20.
c.V0 = 1532;
if (c.A0 == c.V0) {
c.V0 = 9;
c.V1 = m.ReadU32(c.V1 + 48);
if (c.V1 == c.V0) {
c.A0 = c.S1;
c.RA = (uint)(0x80114CCC);
// branch func_80064470 (0x80064470)
func_80064470(c, m);
c.S0 = c.V0;
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 10;
c.RA = (uint)(0x80114CE0);
// branch func_80064538 (0x80064538)
func_80064538(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 15;
c.RA = (uint)(0x80114CF0);
// branch func_80064588 (0x80064588)
func_80064588(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 2;
c.RA = (uint)(0x80114D00);
// branch func_800645E8 (0x800645E8)
func_800645E8(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 1;
c.RA = (uint)(0x80114D10);
// branch func_80064638 (0x80064638)
func_80064638(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 10;
c.RA = (uint)(0x80114D20);
// branch func_80064688 (0x80064688)
func_80064688(c, m);
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 47;
c.A3 = 97;
c.V0 = 177;
m.WriteU32(c.SP + 16, c.V0);
m.WriteU32(c.SP + 20, 0u);
m.WriteU32(c.SP + 24, 0u);
m.WriteU32(c.SP + 28, 0u);
c.RA = (uint)(0x80114D48);
// branch func_800646D8 (0x800646D8)
func_800646D8(c, m);
// Here the last call gets 5 and 0, with stack words 0, 0, 6, 0, 100, 0.
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = 5;
c.A3 = 0;
c.V0 = 6;
m.WriteU32(c.SP + 24, c.V0);
c.V0 = 100;
m.WriteU32(c.SP + 16, 0u);
m.WriteU32(c.SP + 20, 0u);
m.WriteU32(c.SP + 28, 0u);
m.WriteU32(c.SP + 32, c.V0);
m.WriteU32(c.SP + 36, 0u);
c.RA = (uint)(0x80114D7C);
// branch func_800647EC (0x800647EC)
func_800647EC(c, m);
}
}
else {
c.V0 = 9;
}
}
c.RA = m.ReadU32(c.SP + 52);
c.S2 = m.ReadU32(c.SP + 48);
c.S1 = m.ReadU32(c.SP + 44);
c.S0 = m.ReadU32(c.SP + 40);
c.SP += 56;
            return;
        }

        /// <summary>
        /// Loads sign-extended bytes from small fixed addresses into S1. Each load replaces the one
        /// before, so the value S1 carries into the code at 0x80114E30 is the byte at 11612; a byte
        /// of 0xF0 arrives as 0xFFFFFFF0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80114D94(CpuContext c, MemoryIo m)
        {
            CallRing.Enter(0x80114D94);
c.S1 = m.ReadU8(4004); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4004); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4004); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4004); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4008); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(4004); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(11532); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(11556); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(11572); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(11588); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(11636); c.S1 = (uint)(sbyte)c.S1;
c.S1 = m.ReadU8(11612); c.S1 = (uint)(sbyte)c.S1;
Dispatcher.Call(c, m, 0x80114E30);
        }

        /// <summary>
        /// Fills an eleven-word block at A0: addresses at offsets 0, 4, 16, 20, 24, 28, 36 and 40,
        /// and zeros at 8, 12 and 32. Example: 0x80100000+32608 = 0x80107F60 at offset 0,
        /// 0x80110000-32720 = 0x80108030 at offset 4, and 0x80110000-32648 = 0x80108078 at offset
        /// 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80107EF0_ROG_rel1(CpuContext c, MemoryIo m)
        {
            CallRing.Enter(0x80107EF0);
c.V0 = 0x80100000;
c.V0 += 32608;
m.WriteU32(c.A0, c.V0);
c.V0 = 0x80110000;
c.V0 -= 32720;
m.WriteU32(c.A0 + 4, c.V0);
c.V0 = 0x80110000;
c.V0 -= 30380;
m.WriteU32(c.A0 + 24, c.V0);
c.V0 = 0x80110000;
c.V0 -= 30616;
m.WriteU32(c.A0 + 28, c.V0);
c.V0 = 0x80110000;
c.V0 -= 32648;
m.WriteU32(c.A0 + 16, c.V0);
c.V0 = 0x80110000;
c.V0 -= 32280;
m.WriteU32(c.A0 + 20, c.V0);
c.V0 = 0x80110000;
c.V0 -= 31932;
m.WriteU32(c.A0 + 36, c.V0);
c.V0 = 0x80110000;
c.V0 -= 31316;
m.WriteU32(c.A0 + 8, 0u);
m.WriteU32(c.A0 + 12, 0u);
m.WriteU32(c.A0 + 32, 0u);
m.WriteU32(c.A0 + 40, c.V0);
            return;
        }

        /// <summary>
        /// Takes an object in A0. Type 1339 sets byte 1574 to 1. Type 1357 picks a step from a word
        /// table at 0x80110000-17544, indexed by the signed halfword at 1030. The step either sets
        /// an amount A1, leaves it at -35, or hands off to a call_ routine and returns. The
        /// object's halfword at 10 then becomes a partner record's halfword at 10 plus A1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80107F60_ROG_rel1(CpuContext c, MemoryIo m)
        {
            CallRing.Enter(0x80107F60);
c.A2 = c.A0;
c.V1 = m.ReadU32(c.A2 + 52);
c.V0 = 1339;
if (c.V1 != c.V0) {
// -35 is the default amount; it stays when the step target is 0x80107FE0 or when the halfword is
// outside 0..32.
c.A1 = unchecked((uint)-35);
}
else {
c.A1 = unchecked((uint)-35);
c.V0 = 1;
m.WriteU8(c.A2 + 1574, (byte)c.V0);
c.V1 = m.ReadU32(c.A2 + 52);
}
c.V0 = 1357;
if (c.V1 == c.V0) {
c.V1 = m.ReadU16(c.A2 + 1030); c.V1 = (uint)(short)c.V1;
// Compared as unsigned, a negative halfword becomes a large number, so only 0..32 index the table;
// other values skip the table but still get the -35 adjustment.
c.V0 = c.V1 < 33u ? 1 : 0u;
if (c.V0 == 0) {
c.V0 = 0x80110000;
}
else {
c.V0 = 0x80110000;
c.V0 -= 17544;
// The entry is read at table + index*4 (index 3 reads table+12); a target not listed in the switch
// goes to Dispatcher.Call.
c.V1 <<= 2;
c.V1 += c.V0;
c.V0 = m.ReadU32(c.V1);
switch (c.V0) {
            case 0x80107FBC: c.A1 = 0; break;
            case 0x80107FC4: c.A1 = unchecked((uint)-15); break;
            case 0x80107FCC: c.A1 = unchecked((uint)-35); break;
            case 0x80107FD4: c.A1 = unchecked((uint)-50); break;
            case 0x80107FDC: c.A1 = 200; break;
            case 0x80107FE0: break;
            case 0x8010B320: call_8010B320(c, m); return;
            case 0x8010B410: call_8010B410(c, m); return;
            case 0x8010B4FC: call_8010B4FC(c, m); return;
            case 0x8010B5EC: call_8010B5EC(c, m); return;
            case 0x8010B6E0: call_8010B6E0(c, m); return;
            case 0x8010B738: call_8010B738(c, m); return;
            case 0x8010B850: call_8010B850(c, m); return;
            case 0x8010B964: call_8010B964(c, m); return;
            case 0x8010BB18: call_8010BB18(c, m); return;
            default: Dispatcher.Call(c, m, c.V0); return;
        }
}
// The partner index is the halfword at the object's offset 0 XOR 3, sign-extended; 1 becomes 2
// (offset 3240) and 0 becomes 3.
c.A0 = 0x800B0000;
c.V0 = m.ReadU16(c.A2);
c.A0 -= 11472;
c.V0 ^= 3;
c.V0 <<= 16;
c.V0 = (uint)((int)c.V0 >> 16);
c.V1 = c.V0 << 3;
c.V1 -= c.V0;
c.V1 <<= 2;
c.V1 -= c.V0;
c.V0 = c.V1 << 4;
c.V0 -= c.V1;
c.V0 <<= 2;
c.V0 += c.A0;
// The sum is written back in 16 bits, so it wraps modulo 65536.
c.V0 = m.ReadU16(c.V0 + 10);
c.V0 += c.A1;
m.WriteU16(c.A2 + 10, (ushort)c.V0);
}
            return;
        }

        /// <summary>
        /// Takes an object in A0 and a value in A1. For any type word at 52 other than 1354 it
        /// calls func_8001FFA8 with the two swapped: the value in A0 and the object in A1. For type
        /// 1354 it lowers the state word at 48 by one with no floor, so 0 becomes 0xFFFFFFFF.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80108030(CpuContext c, MemoryIo m)
        {
            CallRing.Enter(0x80108030);
c.SP -= 24;
c.A2 = c.A0;
m.WriteU32(c.SP + 16, c.RA);
c.V1 = m.ReadU32(c.A2 + 52);
c.V0 = 1354;
if (c.V1 != c.V0) {
c.A0 = c.A1;
c.A1 = c.A2;
c.RA = (uint)(0x80108068);
// branch func_8001FFA8 (0x8001FFA8)
func_8001FFA8(c, m);
}
else {
c.A0 = c.A1;
c.V0 = m.ReadU32(c.A2 + 48);
c.V0 -= 1u;
m.WriteU32(c.A2 + 48, c.V0);
}
c.RA = m.ReadU32(c.SP + 16);
c.SP += 24;
            return;
        }

        /// <summary>
        /// Takes an index in A0 and fills the 244-byte record for it at 0x800D0000+27464. The
        /// stride comes from 16n-n=15n, then 60n, then 61n, then 244n, so index 2 lands 488 bytes
        /// in. Some values are stored in several slots: 1276 at 0, 168, 172 and 188, and 1267 at
        /// 116, 132, 136 and 176. Slots 4, 12, 24, 32, 36, 44, 48, 120, 144, 148, 152 and 184 are
        /// not written and keep what they held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ptr_80108078(CpuContext c, MemoryIo m)
        {
            CallRing.Enter(0x80108078);
c.V1 = 0x800D0000;
c.V1 += 27464;
c.V0 = c.A0 << 4;
c.V0 -= c.A0;
c.V0 <<= 2;
c.V0 += c.A0;
c.V0 <<= 2;
c.V0 += c.V1;
c.V1 = 1294;
c.A2 = 1276;
m.WriteU32(c.V0 + 224, c.V1);
c.V1 = 1277;
m.WriteU32(c.V0 + 20, c.V1);
c.V1 = 3;
m.WriteU32(c.V0 + 28, c.V1);
c.V1 = 1283;
// A0 and A1 hold values from here on; this is possible because the index was used up in the
// stride, and V0 keeps the record address.
c.A0 = 1284;
c.A1 = 1285;
m.WriteU32(c.V0 + 160, c.V1);
c.V1 = 1286;
m.WriteU32(c.V0 + 200, c.V1);
c.V1 = 1288;
m.WriteU32(c.V0 + 208, c.V1);
c.V1 = 1289;
m.WriteU32(c.V0 + 212, c.V1);
c.V1 = 1291;
m.WriteU32(c.V0 + 220, c.V1);
c.V1 = 1292;
m.WriteU32(c.V0 + 40, c.V1);
c.V1 = 1282;
m.WriteU32(c.V0 + 8, c.V1);
c.V1 = 1308;
m.WriteU32(c.V0 + 52, c.V1);
c.V1 = 1309;
m.WriteU32(c.V0 + 56, c.V1);
c.V1 = 1314;
m.WriteU32(c.V0 + 60, c.V1);
c.V1 = 1315;
m.WriteU32(c.V0 + 64, c.V1);
c.V1 = 1312;
m.WriteU32(c.V0 + 68, c.V1);
c.V1 = 1313;
m.WriteU32(c.V0 + 72, c.V1);
c.V1 = 1310;
m.WriteU32(c.V0 + 76, c.V1);
c.V1 = 1311;
m.WriteU32(c.V0 + 80, c.V1);
c.V1 = 1304;
m.WriteU32(c.V0 + 84, c.V1);
c.V1 = 1305;
m.WriteU32(c.V0 + 88, c.V1);
c.V1 = 1306;
m.WriteU32(c.V0 + 92, c.V1);
c.V1 = 1307;
m.WriteU32(c.V0 + 96, c.V1);
c.V1 = 1302;
m.WriteU32(c.V0 + 100, c.V1);
c.V1 = 1303;
m.WriteU32(c.V0 + 104, c.V1);
c.V1 = 1265;
m.WriteU32(c.V0 + 16, c.A0);
m.WriteU32(c.V0 + 204, c.A0);
m.WriteU32(c.V0 + 216, c.A0);
c.A0 = 1267;
m.WriteU32(c.V0 + 196, c.A1);
m.WriteU32(c.V0 + 192, c.A1);
c.A1 = 1266;
m.WriteU32(c.V0 + 108, c.V1);
m.WriteU32(c.V0 + 128, c.V1);
c.V1 = 1268;
m.WriteU32(c.V0, c.A2);
m.WriteU32(c.V0 + 176, c.A0);
m.WriteU32(c.V0 + 124, c.A1);
m.WriteU32(c.V0 + 140, c.V1);
c.V1 = 1367;
m.WriteU32(c.V0 + 156, c.V1);
c.V1 = 1360;
m.WriteU32(c.V0 + 164, c.V1);
c.V1 = 1358;
m.WriteU32(c.V0 + 136, c.A0);
m.WriteU32(c.V0 + 132, c.A0);
m.WriteU32(c.V0 + 112, c.A1);
m.WriteU32(c.V0 + 116, c.A0);
m.WriteU32(c.V0 + 168, c.A2);
m.WriteU32(c.V0 + 172, c.A2);
m.WriteU32(c.V0 + 180, 0u);
m.WriteU32(c.V0 + 188, c.A2);
m.WriteU32(c.V0 + 228, 0u);
m.WriteU32(c.V0 + 232, 0u);
m.WriteU32(c.V0 + 236, 0u);
m.WriteU32(c.V0 + 240, c.V1);
            return;
        }
    }
}
