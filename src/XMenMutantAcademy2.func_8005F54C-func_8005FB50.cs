/*
 * Four routines work on a CPU context and byte-addressed memory, and each saves the callee-saved
 * registers it uses in a stack frame and restores them before returning. func_8005F730 and
 * func_8005FB50 claim a 64-byte slot from func_80043984 and store the slot number in a global
 * word. They set the slot's type (28 or 29) and a handler address; for func_8005F730 that address
 * equals ptr_8005F884. They then fill the slot from func_8007FB10 and func_8003246C and pass it to
 * func_8006D400. ptr_8005F884 updates one slot per call and ends it through func_80043B50 when its
 * counter reaches the count in slot+32. All four reach 1620-byte records and 80-byte entries
 * through the same index, which is the loop index in func_8005F54C.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Visits records 0 and 1 in turn. Each pass fills a buffer at SP+24 through func_8007FB10.
        /// Only when a record passes the code, flag and table checks below does it add two offsets
        /// to the buffered halfwords, pass them to func_8005F498, and then call func_80064290 with
        /// the record index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005F54C(CpuContext c, IMemory m)
        {
            // Each routine passes its own address to CallRing.Enter before touching the frame.
            CallRing.Enter(unchecked((uint)-2147093172));
// The 128-byte frame holds S0-S7, FP and RA at offsets 88-124; the loads at the end read the same
// offsets back.
c.SP = unchecked((uint)(c.SP - 128u));
m.WriteU32(c.SP + 92u, c.S1);
// S1 and S2 are the offsets added before func_8005F498, and S4 is the record index; all start at
// zero and S1/S2 are not reset between passes.
c.S1 = 0u;
m.WriteU32(c.SP + 96u, c.S2);
c.S2 = c.S1;
m.WriteU32(c.SP + 104u, c.S4);
c.S4 = c.S1;
m.WriteU32(c.SP + 100u, c.S3);
// S3 is the current record's byte offset from FP, starting one 1620-byte record in, so S5 and S0
// both point at record 0 on the first pass.
c.S3 = unchecked((uint)(1620u));
c.V0 = unchecked((uint)(-2146631680));
m.WriteU32(c.SP + 112u, c.S6);
// S6 walks the 80-byte entries, one per record, whose word at +28 is passed to func_8007FB10.
c.S6 = unchecked((uint)((int)c.V0 + 25072));
c.V0 = unchecked((uint)(-2146762752));
m.WriteU32(c.SP + 120u, c.FP);
c.FP = unchecked((uint)((int)c.V0 - 11472));
m.WriteU32(c.SP + 108u, c.S5);
c.S5 = unchecked((uint)(c.FP + c.S3));
m.WriteU32(c.SP + 124u, c.RA);
m.WriteU32(c.SP + 116u, c.S7);
m.WriteU32(c.SP + 88u, c.S0);
    while (true)
    {
c.A0 = c.S5;
c.S0 = unchecked((uint)(c.S3 + c.FP));
c.A1 = unchecked((uint)(c.SP + 24u));
// The low 12 bits of the halfword at record+16 minus 2048 give S7 in -2048..2047; only its sign is
// used, e.g. 0x0300 gives -1280, which later negates S1.
c.V0 = m.ReadU16(unchecked((uint)(c.S0 + 16)));
c.A3 = 0u;
// SP+16 and SP+20 are the stack-passed fifth and sixth arguments to func_8007FB10, both zero.
m.WriteU32(c.SP + 16u, 0u);
m.WriteU32(c.SP + 20u, 0u);
c.A2 = m.ReadU32(unchecked((uint)(c.S6 + 28)));
c.V0 = unchecked((uint)(c.V0 & 4095u));
c.S7 = unchecked((uint)(c.V0 - 2048u));
c.RA = unchecked((uint)(-2147093048));
func_8007FB10(c, m);
// A record goes on only if its word at +52 is one of these 18 codes, its word at +48 is zero and
// its signed halfword at +1104 is zero; any other record skips straight to the loop step.
c.V1 = m.ReadU32(unchecked((uint)(c.S0 + 52)));
    if (c.V1 == 0x8fu || c.V1 == 0xefu || c.V1 == 0x154u || c.V1 == 0x1beu
        || c.V1 == 0x2e2u || c.V1 == 0x21du || c.V1 == 0x283u || c.V1 == 0x399u
        || c.V1 == 0x33fu || c.V1 == 0x3f2u || c.V1 == 0x4a1u || c.V1 == 0x4f0u
        || c.V1 == 0x5b1u || c.V1 == 0x60eu || c.V1 == 0x44bu || c.V1 == 0x55bu
        || c.V1 == 0x658u || c.V1 == 0x6b8u)
    {
c.V1 = unchecked((uint)(c.S3 + c.FP));
c.V0 = m.ReadU32(unchecked((uint)(c.V1 + 48)));
        if (c.V0 == 0)
        {
c.V0 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.V1 + 1104))));
            if (c.V0 == 0)
            {
c.V1 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.V1 + 1030))));
// The sign-extended halfword is compared unsigned, so negative values fail along with 19 and
// above; then no table entry is read and S1 and S2 keep their current values.
c.V0 = unchecked((uint)(c.V1 < 19u ? 1 : 0));
                if (c.V0 == 0)
                {
c.V0 = unchecked((uint)(-2146828288));
                }
                else
                {
c.V0 = unchecked((uint)(-2146828288));
c.V0 = unchecked((uint)((int)c.V0 - 25176));
// Table entries are 4 bytes wide, e.g. value 3 reads the word 12 bytes past the table base.
c.V1 = unchecked((uint)(c.V1 << 2));
c.V1 = unchecked((uint)(c.V1 + c.V0));
c.V0 = m.ReadU32(c.V1);
    // Two table targets stay in this method: one sets the offsets to 500 and 100, the other leaves
    // them as they are. Every other target hands control to a helper or Dispatcher.Call and
    // returns immediately, so the rest of this method does not run.
    switch (unchecked(c.V0))
    {
        case 0x8005F6B4u:
c.S1 = unchecked((uint)(500u));
c.S2 = unchecked((uint)(100u));
            break;
        case 0x8005F6BCu:
            break;
        case 0x800604F8u:
call_800604F8(c, m);
            return;
        case 0x80060508u:
call_80060508(c, m);
            return;
        case 0x80060518u:
call_80060518(c, m);
            return;
        case 0x80060528u:
call_80060528(c, m);
            return;
        case 0x80060530u:
call_80060530(c, m);
            return;
        default:
Dispatcher.Call(c, m, c.V0);
            return;
    }
                }
    // Only S1 is negated, so the second offset keeps its sign whatever S7 is.
    if ((int)c.S7 < 0)
    {
c.S1 = unchecked((uint)(0u - c.S1));
    }
// The buffered halfwords are sign-extended before the offsets are added, e.g. 1000 with S1 = -500
// gives A0 = 500.
c.A2 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.SP + 36))));
c.A0 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.SP + 32))));
c.A1 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.SP + 34))));
c.A0 = unchecked((uint)(c.A0 + c.S1));
c.A1 = unchecked((uint)(c.A1 + c.S2));
c.RA = unchecked((uint)(-2147092768));
func_8005F498(c, m);
c.A0 = c.S4;
c.RA = unchecked((uint)(-2147092760));
func_80064290(c, m);
            }
        }
    }
// Both record and entry pointers advance together; the loop ends once S4 reaches 2, so exactly two
// records are visited.
c.S3 = unchecked((uint)(c.S3 + 1620u));
c.S6 = unchecked((uint)(c.S6 + 80u));
c.S4 = unchecked((uint)(c.S4 + 1u));
c.V0 = unchecked((uint)((int)c.S4 < 2 ? 1 : 0));
    if (c.V0 == 0) break;
c.S5 = unchecked((uint)(c.S5 + 1620u));
    }
c.S5 = unchecked((uint)(c.S5 + 1620u));
c.RA = m.ReadU32(unchecked((uint)(c.SP + 124)));
c.FP = m.ReadU32(unchecked((uint)(c.SP + 120)));
c.S7 = m.ReadU32(unchecked((uint)(c.SP + 116)));
c.S6 = m.ReadU32(unchecked((uint)(c.SP + 112)));
c.S5 = m.ReadU32(unchecked((uint)(c.SP + 108)));
c.S4 = m.ReadU32(unchecked((uint)(c.SP + 104)));
c.S3 = m.ReadU32(unchecked((uint)(c.SP + 100)));
c.S2 = m.ReadU32(unchecked((uint)(c.SP + 96)));
c.S1 = m.ReadU32(unchecked((uint)(c.SP + 92)));
c.S0 = m.ReadU32(unchecked((uint)(c.SP + 88)));
c.SP = unchecked((uint)(c.SP + 128));
        }

        /// <summary>
        /// Arguments: A0 is the record index, A1 the count stored at slot+32, and A2, A3 and the
        /// stack word at caller SP+16 are forwarded to func_8006D58C. The new slot gets type 28 and
        /// ptr_8005F884 as its handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005F730(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147092688));
c.SP = unchecked((uint)(c.SP - 112u));
m.WriteU32(c.SP + 96u, c.S2);
c.S2 = c.A0;
m.WriteU32(c.SP + 104u, c.S4);
c.S4 = c.A1;
m.WriteU32(c.SP + 92u, c.S1);
c.S1 = c.A2;
m.WriteU32(c.SP + 100u, c.S3);
c.S3 = c.A3;
m.WriteU32(c.SP + 108u, c.RA);
m.WriteU32(c.SP + 88u, c.S0);
c.RA = unchecked((uint)(-2147092640));
// func_80043984 returns a slot number or -1; the result is written to the global word before the
// check, so that word holds -1 on failure too.
func_80043984(c, m);
c.S0 = c.V0;
c.V0 = unchecked(0xFFFFFFFF);
c.At = unchecked((uint)(-2146762752));
m.WriteU32(c.At - 20056, c.S0);
    // On -1 no slot is touched and only the saved registers are restored.
    if (c.S0 == c.V0)
    {
c.V0 = unchecked((uint)(-2146762752));
    }
    else
    {
c.V0 = unchecked((uint)(-2146762752));
c.V0 = unchecked((uint)((int)c.V0 - 3352));
// Slots are 64 bytes, e.g. slot 3 lies 192 bytes past the table base.
c.S0 = unchecked((uint)(c.S0 << 6));
c.S0 = unchecked((uint)(c.S0 + c.V0));
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = c.S3;
c.V0 = unchecked((uint)(-2147090432));
// With a 112-byte frame, SP+128 is the caller's SP+16, where the fifth argument sits.
c.A3 = m.ReadU32(c.SP + 128u);
// 0x80060000 minus 1916 is 0x8005F884, the address of ptr_8005F884, stored as the slot's handler
// at +56.
c.V0 = unchecked((uint)((int)c.V0 - 1916));
m.WriteU32(c.S0 + 56, c.V0);
c.V0 = 28u;
m.WriteU16(c.S0 + 2, (ushort)c.V0);
c.RA = unchecked((uint)(-2147092564));
func_8006D58C(c, m);
c.RA = unchecked((uint)(-2147092556));
// func_8003246C's result is masked to 0..4095 into S1 before func_8007FB10 can overwrite V0; it
// ends up at slot+18.
func_8003246C(c, m);
// Shift-and-subtract steps build index*1620 (7x, 27x, 405x, then times 4); the base is one record
// past FP's base, so index 1 gives the record func_8005F54C visits second.
c.V1 = unchecked((uint)(c.S2 << 3));
c.V1 = unchecked((uint)(c.V1 - c.S2));
c.V1 = unchecked((uint)(c.V1 << 2));
c.V1 = unchecked((uint)(c.V1 - c.S2));
c.A1 = unchecked((uint)(c.V1 << 4));
c.A1 = unchecked((uint)(c.A1 - c.V1));
c.A1 = unchecked((uint)(c.A1 << 2));
c.A0 = unchecked((uint)(-2146762752));
c.A0 = unchecked((uint)((int)c.A0 - 9852));
c.A0 = unchecked((uint)(c.A1 + c.A0));
c.A1 = unchecked((uint)(c.SP + 24u));
c.A3 = 0u;
c.A2 = unchecked((uint)(-2146631680));
c.A2 = unchecked((uint)((int)c.A2 + 25072));
// index*80 selects the 80-byte entry whose word at +28 goes to func_8007FB10, as in func_8005F54C.
c.V1 = unchecked((uint)(c.S2 << 2));
c.V1 = unchecked((uint)(c.V1 + c.S2));
c.V1 = unchecked((uint)(c.V1 << 4));
c.V1 = unchecked((uint)(c.V1 + c.A2));
m.WriteU32(c.SP + 16u, 0u);
m.WriteU32(c.SP + 20u, 0u);
c.A2 = m.ReadU32(unchecked((uint)(c.V1 + 28)));
c.S1 = unchecked((uint)(c.V0 & 4095u));
c.RA = unchecked((uint)(-2147092464));
func_8007FB10(c, m);
// The buffer halfwords at SP+32, +34 and +36 become slot+8, +10 and +12.
c.V0 = m.ReadU16(unchecked((uint)(c.SP + 32)));
c.A0 = c.S0;
m.WriteU16(c.A0 + 8, (ushort)c.V0);
c.V0 = m.ReadU16(unchecked((uint)(c.SP + 34)));
c.A1 = 2u;
m.WriteU16(c.A0 + 10, (ushort)c.V0);
c.V1 = m.ReadU16(unchecked((uint)(c.SP + 36)));
// slot+20 and +22 start at 5096, the counter at +24 at zero, +30 at 50, +52 holds the record index
// and +32 the count ptr_8005F884 compares the counter with.
c.V0 = 5096u;
m.WriteU16(c.A0 + 20, (ushort)c.V0);
m.WriteU16(c.A0 + 22, (ushort)c.V0);
c.V0 = 50u;
m.WriteU16(c.A0 + 24, (ushort)0);
m.WriteU8(c.A0 + 4, (byte)0);
m.WriteU16(c.A0 + 14, (ushort)0);
m.WriteU16(c.A0 + 16, (ushort)0);
m.WriteU16(c.A0 + 18, (ushort)c.S1);
m.WriteU16(c.A0 + 30, (ushort)c.V0);
m.WriteU16(c.A0 + 52, (ushort)c.S2);
m.WriteU16(c.A0 + 32, (ushort)c.S4);
m.WriteU16(c.A0 + 12, (ushort)c.V1);
c.RA = unchecked((uint)(-2147092380));
// func_8006D400 receives the slot and the value 2.
func_8006D400(c, m);
    }
c.RA = m.ReadU32(unchecked((uint)(c.SP + 108)));
c.S4 = m.ReadU32(unchecked((uint)(c.SP + 104)));
c.S3 = m.ReadU32(unchecked((uint)(c.SP + 100)));
c.S2 = m.ReadU32(unchecked((uint)(c.SP + 96)));
c.S1 = m.ReadU32(unchecked((uint)(c.SP + 92)));
c.S0 = m.ReadU32(unchecked((uint)(c.SP + 88)));
c.SP = unchecked((uint)(c.SP + 112));
        }

        /// <summary>
        /// Handler for slots of type 28. A0 is the slot. Each call scales three words of the
        /// index's 224-byte entry, refreshes the slot's halfwords from func_8007FB10, and advances
        /// the counter at slot+24.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8005F884(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147092348));
c.SP = unchecked((uint)(c.SP - 112u));
m.WriteU32(c.SP + 88u, c.S0);
c.S0 = c.A0;
c.V0 = unchecked((uint)(0x66660000));
m.WriteU32(c.SP + 108u, c.RA);
m.WriteU32(c.SP + 104u, c.S4);
m.WriteU32(c.SP + 100u, c.S3);
m.WriteU32(c.SP + 96u, c.S2);
m.WriteU32(c.SP + 92u, c.S1);
c.V1 = m.ReadU16(unchecked((uint)(c.S0 + 32)));
c.V0 = unchecked((uint)(c.V0 | 26215u));
c.V1 = unchecked((uint)(c.V1 << 16));
// S4 is the signed count at slot+32. S3 is that count divided by 10, truncated: the high word of
// S4*0x66666667, shifted right by 2, minus the sign bit. For example, 35 gives a high word of 14,
// so S3 is 3.
c.S4 = unchecked((uint)((int)c.V1 >> 16));
long t0 = (long)(int)c.S4 * (int)c.V0;
c.LO = (uint)t0;
c.HI = (uint)(t0 >> 32);
c.V1 = unchecked((uint)((int)c.V1 >> 31));
c.T0 = c.HI;
c.V0 = unchecked((uint)((int)c.T0 >> 2));
c.V0 = unchecked((uint)(c.V0 - c.V1));
c.V0 = unchecked((uint)(c.V0 << 16));
c.S3 = unchecked((uint)((int)c.V0 >> 16));
c.V0 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.S0 + 24))));
c.A3 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.S0 + 52))));
    // A zero counter marks the first call: the words at +12, +20 and +28 of the 224-byte entry for
    // index+1 are copied into a 12-byte triple for the index and then zeroed.
    if (c.V0 != 0)
    {
c.A2 = unchecked((uint)(-2146762752));
    }
    else
    {
c.A2 = unchecked((uint)(-2146762752));
c.A2 = unchecked((uint)((int)c.A2 - 17552));
c.A0 = unchecked((uint)(c.A3 << 1));
c.A0 = unchecked((uint)(c.A0 + c.A3));
c.A0 = unchecked((uint)(c.A0 << 2));
c.A1 = unchecked((uint)(-2146762752));
c.A1 = unchecked((uint)((int)c.A1 - 16616));
c.V1 = unchecked((uint)(c.A3 + 1));
c.V0 = unchecked((uint)(c.V1 << 3));
c.V0 = unchecked((uint)(c.V0 - c.V1));
c.V0 = unchecked((uint)(c.V0 << 5));
c.V0 = unchecked((uint)(c.V0 + c.A1));
c.V1 = m.ReadU32(unchecked((uint)(c.V0 + 12)));
c.A0 = unchecked((uint)(c.A0 + c.A2));
m.WriteU32(c.A0, c.V1);
c.V1 = m.ReadU32(unchecked((uint)(c.V0 + 20)));
m.WriteU32(c.A0 + 4, c.V1);
c.V1 = m.ReadU32(unchecked((uint)(c.V0 + 28)));
m.WriteU32(c.A0 + 8, c.V1);
m.WriteU32(c.V0 + 12, 0u);
m.WriteU32(c.V0 + 20, 0u);
m.WriteU32(c.V0 + 28, 0u);
c.A2 = unchecked((uint)(-2146762752));
    }
c.A2 = unchecked((uint)((int)c.A2 - 11472));
c.V0 = unchecked((uint)(c.A3 + 1));
c.A0 = unchecked((uint)(c.V0 << 3));
c.A0 = unchecked((uint)(c.A0 - c.V0));
c.V1 = unchecked((uint)(c.A0 << 2));
c.V1 = unchecked((uint)(c.V1 - c.V0));
c.V0 = unchecked((uint)(c.V1 << 4));
c.V0 = unchecked((uint)(c.V0 - c.V1));
c.V0 = unchecked((uint)(c.V0 << 2));
c.V0 = unchecked((uint)(c.V0 + c.A2));
c.V1 = 1u;
// Every call sets byte +5 of the index's 1620-byte record to 1.
m.WriteU8(c.V0 + 5, (byte)c.V1);
c.V1 = unchecked((uint)(-2146762752));
c.V1 = unchecked((uint)((int)c.V1 - 17552));
c.V0 = unchecked((uint)(c.A3 << 1));
c.V0 = unchecked((uint)(c.V0 + c.A3));
c.V0 = unchecked((uint)(c.V0 << 2));
c.S2 = unchecked((uint)(c.V0 + c.V1));
c.V0 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.S0 + 24))));
c.V1 = m.ReadU32(c.S2);
// Each saved word is multiplied by the counter and divided by 30 (multiply-high by 0x88888889,
// add, shift right 4, subtract sign). For example, a saved 60 with counter 1 gives 2, so the entry
// words grow linearly back toward the saved values.
long t1 = (long)(int)c.V1 * (int)c.V0;
c.LO = (uint)t1;
c.HI = (uint)(t1 >> 32);
c.V1 = c.LO;
c.A1 = unchecked(2290614272u);
c.A1 = unchecked((uint)(c.A1 | 34953u));
long t2 = (long)(int)c.V1 * (int)c.A1;
c.LO = (uint)t2;
c.HI = (uint)(t2 >> 32);
c.A0 = unchecked((uint)(c.A0 << 5));
c.V0 = unchecked((uint)(-2146762752));
c.V0 = unchecked((uint)((int)c.V0 - 16616));
c.S1 = unchecked((uint)(c.A0 + c.V0));
c.T1 = c.HI;
c.V0 = unchecked((uint)(c.T1 + c.V1));
c.V0 = unchecked((uint)((int)c.V0 >> 4));
c.V1 = unchecked((uint)((int)c.V1 >> 31));
c.V0 = unchecked((uint)(c.V0 - c.V1));
m.WriteU32(c.S1 + 12, c.V0);
c.V1 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.S0 + 24))));
c.V0 = m.ReadU32(unchecked((uint)(c.S2 + 4)));
long t3 = (long)(int)c.V0 * (int)c.V1;
c.LO = (uint)t3;
c.HI = (uint)(t3 >> 32);
c.V0 = c.LO;
long s0 = (long)(int)c.V0 * (int)c.A1;
c.LO = (uint)s0;
c.HI = (uint)(s0 >> 32);
c.V1 = c.HI;
c.V1 = unchecked((uint)(c.V1 + c.V0));
c.V1 = unchecked((uint)((int)c.V1 >> 4));
c.V0 = unchecked((uint)((int)c.V0 >> 31));
c.V1 = unchecked((uint)(c.V1 - c.V0));
m.WriteU32(c.S1 + 20, c.V1);
c.V0 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.S0 + 24))));
c.V1 = m.ReadU32(unchecked((uint)(c.S2 + 8)));
long s1 = (long)(int)c.V1 * (int)c.V0;
c.LO = (uint)s1;
c.HI = (uint)(s1 >> 32);
c.V1 = c.LO;
long s2 = (long)(int)c.V1 * (int)c.A1;
c.LO = (uint)s2;
c.HI = (uint)(s2 >> 32);
c.A2 = unchecked((uint)(c.A2 + 1620u));
c.V0 = unchecked((uint)(c.A3 << 3));
c.V0 = unchecked((uint)(c.V0 - c.A3));
c.V0 = unchecked((uint)(c.V0 << 2));
c.V0 = unchecked((uint)(c.V0 - c.A3));
c.A0 = unchecked((uint)(c.V0 << 4));
c.A0 = unchecked((uint)(c.A0 - c.V0));
c.A0 = unchecked((uint)(c.A0 << 2));
c.A0 = unchecked((uint)(c.A0 + c.A2));
// The same record and 80-byte entry as in the other routines feed func_8007FB10.
c.A1 = unchecked((uint)(c.SP + 24u));
c.T1 = c.HI;
c.V0 = unchecked((uint)(c.T1 + c.V1));
c.V0 = unchecked((uint)((int)c.V0 >> 4));
c.V1 = unchecked((uint)((int)c.V1 >> 31));
c.V0 = unchecked((uint)(c.V0 - c.V1));
c.V1 = unchecked((uint)(-2146631680));
c.V1 = unchecked((uint)((int)c.V1 + 25072));
m.WriteU32(c.S1 + 28, c.V0);
c.V0 = unchecked((uint)(c.A3 << 2));
c.V0 = unchecked((uint)(c.V0 + c.A3));
c.V0 = unchecked((uint)(c.V0 << 4));
c.V0 = unchecked((uint)(c.V0 + c.V1));
m.WriteU32(c.SP + 16u, 0u);
m.WriteU32(c.SP + 20u, 0u);
c.A2 = m.ReadU32(unchecked((uint)(c.V0 + 28)));
c.A3 = 0u;
c.RA = unchecked((uint)(-2147091812));
func_8007FB10(c, m);
c.A0 = c.S0;
c.V1 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.S0 + 38))));
c.V0 = m.ReadU16(unchecked((uint)(c.SP + 32)));
c.A3 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.S0 + 40))));
// slot+38, +40 and +42 each lose themselves shifted right by S3 (mod 32) before going to
// func_8006D58C. For example, 1000 with S3 = 2 gives 750, and S3 = 0 gives 0.
c.A1 = unchecked((uint)((int)c.V1 >> ((int)c.S3 & 31)));
c.A1 = unchecked((uint)(c.V1 - c.A1));
c.A2 = unchecked((uint)((int)c.A3 >> ((int)c.S3 & 31)));
c.V1 = unchecked((uint)(short)m.ReadU16(unchecked((uint)(c.S0 + 42))));
c.A2 = unchecked((uint)(c.A3 - c.A2));
m.WriteU16(c.S0 + 8, (ushort)c.V0);
c.V0 = m.ReadU16(unchecked((uint)(c.SP + 34)));
c.A3 = unchecked((uint)((int)c.V1 >> ((int)c.S3 & 31)));
m.WriteU16(c.S0 + 10, (ushort)c.V0);
c.V0 = m.ReadU16(unchecked((uint)(c.SP + 36)));
c.A3 = unchecked((uint)(c.V1 - c.A3));
m.WriteU16(c.S0 + 12, (ushort)c.V0);
c.RA = unchecked((uint)(-2147091744));
func_8006D58C(c, m);
// slot+18 grows by 75 per call in 16 bits, whichever branch runs.
c.V1 = m.ReadU16(unchecked((uint)(c.S0 + 18)));
c.V0 = m.ReadU16(unchecked((uint)(c.S0 + 24)));
c.V1 = unchecked((uint)(c.V1 + 75u));
c.V0 = unchecked((uint)(c.V0 + 1u));
m.WriteU16(c.S0 + 24, (ushort)c.V0);
c.V0 = unchecked((uint)(c.V0 << 16));
c.V0 = unchecked((uint)((int)c.V0 >> 16));
// The new counter is compared signed with S4. While it is smaller the slot stays alive. Once it
// reaches S4, the saved triple is written back to the entry and func_80043B50 gets the slot. A
// count of 1 or less ends the slot on its first call.
c.V0 = unchecked((uint)((int)c.V0 < (int)c.S4 ? 1 : 0));
    if (c.V0 != 0)
    {
m.WriteU16(c.S0 + 18, (ushort)c.V1);
    }
    else
    {
m.WriteU16(c.S0 + 18, (ushort)c.V1);
c.V0 = m.ReadU32(unchecked((uint)(c.S2)));
m.WriteU32(c.S1 + 12, c.V0);
c.V0 = m.ReadU32(unchecked((uint)(c.S2 + 4)));
m.WriteU32(c.S1 + 20, c.V0);
c.V0 = m.ReadU32(unchecked((uint)(c.S2 + 8)));
c.A0 = c.S0;
m.WriteU32(c.S1 + 28, c.V0);
c.RA = unchecked((uint)(-2147091664));
func_80043B50(c, m);
    }
c.RA = m.ReadU32(unchecked((uint)(c.SP + 108)));
c.S4 = m.ReadU32(unchecked((uint)(c.SP + 104)));
c.S3 = m.ReadU32(unchecked((uint)(c.SP + 100)));
c.S2 = m.ReadU32(unchecked((uint)(c.SP + 96)));
c.S1 = m.ReadU32(unchecked((uint)(c.SP + 92)));
c.S0 = m.ReadU32(unchecked((uint)(c.SP + 88)));
c.SP = unchecked((uint)(c.SP + 112));
        }

        /// <summary>
        /// Sets up a slot like func_8005F730 with the same argument layout, but with type 29, a
        /// different handler, and extra fields drawn from more func_8003246C results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005FB50(CpuContext c, IMemory m)
        {
            CallRing.Enter(unchecked((uint)-2147091632));
c.SP = unchecked((uint)(c.SP - 112u));
m.WriteU32(c.SP + 96u, c.S2);
c.S2 = c.A0;
m.WriteU32(c.SP + 104u, c.S4);
c.S4 = c.A1;
m.WriteU32(c.SP + 92u, c.S1);
c.S1 = c.A2;
m.WriteU32(c.SP + 100u, c.S3);
c.S3 = c.A3;
m.WriteU32(c.SP + 108u, c.RA);
m.WriteU32(c.SP + 88u, c.S0);
c.RA = unchecked((uint)(-2147091584));
func_80043984(c, m);
c.S0 = c.V0;
c.V0 = unchecked(0xFFFFFFFF);
c.At = unchecked((uint)(-2146762752));
m.WriteU32(c.At - 20056, c.S0);
    if (c.S0 == c.V0)
    {
c.V0 = unchecked((uint)(-2146762752));
    }
    else
    {
c.V0 = unchecked((uint)(-2146762752));
c.V0 = unchecked((uint)((int)c.V0 - 3352));
c.S0 = unchecked((uint)(c.S0 << 6));
c.S0 = unchecked((uint)(c.S0 + c.V0));
c.A0 = c.S0;
c.A1 = c.S1;
c.A2 = c.S3;
c.V0 = unchecked((uint)(-2147090432));
c.A3 = m.ReadU32(c.SP + 128u);
// 0x80060000 minus 816 gives this slot type's handler address at +56.
c.V0 = unchecked((uint)((int)c.V0 - 816));
m.WriteU32(c.S0 + 56, c.V0);
c.V0 = 29u;
m.WriteU16(c.S0 + 2, (ushort)c.V0);
c.RA = unchecked((uint)(-2147091508));
func_8006D58C(c, m);
c.RA = unchecked((uint)(-2147091500));
func_8003246C(c, m);
c.V1 = unchecked((uint)(c.S2 << 3));
c.V1 = unchecked((uint)(c.V1 - c.S2));
c.V1 = unchecked((uint)(c.V1 << 2));
c.V1 = unchecked((uint)(c.V1 - c.S2));
c.A1 = unchecked((uint)(c.V1 << 4));
c.A1 = unchecked((uint)(c.A1 - c.V1));
c.A1 = unchecked((uint)(c.A1 << 2));
c.A0 = unchecked((uint)(-2146762752));
c.A0 = unchecked((uint)((int)c.A0 - 9852));
c.A0 = unchecked((uint)(c.A1 + c.A0));
c.A1 = unchecked((uint)(c.SP + 24u));
c.A3 = 0u;
c.A2 = unchecked((uint)(-2146631680));
c.A2 = unchecked((uint)((int)c.A2 + 25072));
c.V1 = unchecked((uint)(c.S2 << 2));
c.V1 = unchecked((uint)(c.V1 + c.S2));
c.V1 = unchecked((uint)(c.V1 << 4));
c.V1 = unchecked((uint)(c.V1 + c.A2));
m.WriteU32(c.SP + 16u, 0u);
m.WriteU32(c.SP + 20u, 0u);
c.A2 = m.ReadU32(unchecked((uint)(c.V1 + 28)));
c.S1 = unchecked((uint)(c.V0 & 4095u));
c.RA = unchecked((uint)(-2147091408));
func_8007FB10(c, m);
c.V0 = m.ReadU16(unchecked((uint)(c.SP + 32)));
m.WriteU16(c.S0 + 8, (ushort)c.V0);
c.V0 = m.ReadU16(unchecked((uint)(c.SP + 34)));
m.WriteU16(c.S0 + 10, (ushort)c.V0);
c.V0 = m.ReadU16(unchecked((uint)(c.SP + 36)));
m.WriteU16(c.S0 + 12, (ushort)c.V0);
c.RA = unchecked((uint)(-2147091372));
func_8003246C(c, m);
// slot+20 gets 4096..6143 and slot+22 gets 1000..3047 from two further func_8003246C results
// masked to 11 bits.
c.V0 = unchecked((uint)(c.V0 & 2047u));
c.V0 = unchecked((uint)(c.V0 + 4096u));
m.WriteU16(c.S0 + 20, (ushort)c.V0);
c.RA = unchecked((uint)(-2147091356));
func_8003246C(c, m);
c.V0 = unchecked((uint)(c.V0 & 2047u));
c.V0 = unchecked((uint)(c.V0 + 1000u));
m.WriteU16(c.S0 + 22, (ushort)c.V0);
// As in func_8005F730, the counter, byte +4 and halfwords +14 and +16 start at zero, and +18 takes
// the first masked result.
m.WriteU16(c.S0 + 24, (ushort)0);
m.WriteU8(c.S0 + 4, (byte)0);
m.WriteU16(c.S0 + 14, (ushort)0);
m.WriteU16(c.S0 + 16, (ushort)0);
m.WriteU16(c.S0 + 18, (ushort)c.S1);
c.RA = unchecked((uint)(-2147091320));
func_8003246C(c, m);
c.A0 = c.S0;
c.A1 = 2u;
// slot+36 is set to 30..157 from a fourth result masked to 7 bits.
c.V0 = unchecked((uint)(c.V0 & 127u));
c.V0 = unchecked((uint)(c.V0 + 30u));
m.WriteU16(c.A0 + 36, (ushort)c.V0);
c.V0 = 50u;
m.WriteU16(c.A0 + 30, (ushort)c.V0);
m.WriteU16(c.A0 + 52, (ushort)c.S2);
m.WriteU16(c.A0 + 32, (ushort)c.S4);
c.RA = unchecked((uint)(-2147091280));
// func_8006D400 again receives the slot and the value 2.
func_8006D400(c, m);
    }
c.RA = m.ReadU32(unchecked((uint)(c.SP + 108)));
c.S4 = m.ReadU32(unchecked((uint)(c.SP + 104)));
c.S3 = m.ReadU32(unchecked((uint)(c.SP + 100)));
c.S2 = m.ReadU32(unchecked((uint)(c.SP + 96)));
c.S1 = m.ReadU32(unchecked((uint)(c.SP + 92)));
c.S0 = m.ReadU32(unchecked((uint)(c.SP + 88)));
c.SP = unchecked((uint)(c.SP + 112));
        }
    }
}
