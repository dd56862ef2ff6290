/*
 * Routines that update one object, found through the word at offset 8 of the argument in A0, based
 * on a state halfword at the object's offset 2. Most of them read a signed index from the object's
 * offset 52 and use it to pick entries from a shared pointer table and from 64-byte per-index
 * records. ptr_801D232C sets the object up and clears two shared countdown words. func_801D2650
 * drives those countdowns and turns them into a 0/1 flag at offset 48, which ptr_801D277C and
 * ptr_801D29E4 then read. CPU registers live in CpuContext and memory goes through IMemory; each
 * routine lowers SP for a frame, saves RA and the S registers it uses there, and reloads them
 * before it returns.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;

namespace Recompiled
{
    /// <summary>
    /// X-Men Mutant Academy 2
    /// </summary>
    public static partial class XMenMutantAcademy2
    {
    	/// <summary>
    	/// Sets the object up: copies two adjacent 16-byte tables to the stack, uses the index at
    	/// +52 to pick one signed byte from each, fills fields from them and from index-based
    	/// tables, calls func_801D3EA0, then zeroes the two shared countdown words.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.NoInlining)]
    	public static void ptr_801D232C(CpuContext c, IMemory m)
    	{
    	    // CallRing.Enter is given this routine's address in decimal, the same value as the
    	    // name suffix.
    	    CallRing.Enter(2149393196);
    	    // The 56-byte frame holds RA at +48, the first copied table at +16..+31 and the second
    	    // at +32..+47.
    	    c.SP = unchecked(c.SP - 56);
    	    c.V0 = 2149384192;
    	    m.WriteU32(c.SP + 48, c.RA);
    	    c.T4 = unchecked(c.V0 - 28132);
    	    // Each ReadWordLeft/ReadWordRight pair merges into one 32-bit word read from an
    	    // address that need not be 4-byte aligned; the WriteWordLeft/WriteWordRight pairs
    	    // store the words the same way, so the 16 bytes move as four words in their original
    	    // order.
    	    c.T1 = m.ReadWordLeft(c.T1, unchecked(c.T4 + 3));
    	    c.T1 = m.ReadWordRight(c.T1, c.T4);
    	    c.T2 = m.ReadWordLeft(c.T2, unchecked(c.T4 + 7));
    	    c.T2 = m.ReadWordRight(c.T2, unchecked(c.T4 + 4));
    	    c.T3 = m.ReadWordLeft(c.T3, unchecked(c.T4 + 11));
    	    c.T3 = m.ReadWordRight(c.T3, unchecked(c.T4 + 8));
    	    m.WriteWordLeft(unchecked(c.SP + 19), c.T1);
    	    m.WriteWordRight(unchecked(c.SP + 16), c.T1);
    	    m.WriteWordLeft(unchecked(c.SP + 23), c.T2);
    	    m.WriteWordRight(unchecked(c.SP + 20), c.T2);
    	    m.WriteWordLeft(unchecked(c.SP + 27), c.T3);
    	    m.WriteWordRight(unchecked(c.SP + 24), c.T3);
    	    c.T1 = m.ReadWordLeft(c.T1, unchecked(c.T4 + 15));
    	    c.T1 = m.ReadWordRight(c.T1, unchecked(c.T4 + 12));
    	    m.WriteWordLeft(unchecked(c.SP + 31), c.T1);
    	    m.WriteWordRight(unchecked(c.SP + 28), c.T1);
    	    c.V0 = 2149384192;
    	    // The second table starts 16 bytes after the first (28132 - 16 = 28116), so the two
    	    // copies together move 32 contiguous bytes.
    	    c.T4 = unchecked(c.V0 - 28116);
    	    c.T1 = m.ReadWordLeft(c.T1, unchecked(c.T4 + 3));
    	    c.T1 = m.ReadWordRight(c.T1, c.T4);
    	    c.T2 = m.ReadWordLeft(c.T2, unchecked(c.T4 + 7));
    	    c.T2 = m.ReadWordRight(c.T2, unchecked(c.T4 + 4));
    	    c.T3 = m.ReadWordLeft(c.T3, unchecked(c.T4 + 11));
    	    c.T3 = m.ReadWordRight(c.T3, unchecked(c.T4 + 8));
    	    m.WriteWordLeft(unchecked(c.SP + 35), c.T1);
    	    m.WriteWordRight(unchecked(c.SP + 32), c.T1);
    	    m.WriteWordLeft(unchecked(c.SP + 39), c.T2);
    	    m.WriteWordRight(unchecked(c.SP + 36), c.T2);
    	    m.WriteWordLeft(unchecked(c.SP + 43), c.T3);
    	    m.WriteWordRight(unchecked(c.SP + 40), c.T3);
    	    c.T1 = m.ReadWordLeft(c.T1, unchecked(c.T4 + 15));
    	    c.T1 = m.ReadWordRight(c.T1, unchecked(c.T4 + 12));
    	    m.WriteWordLeft(unchecked(c.SP + 47), c.T1);
    	    m.WriteWordRight(unchecked(c.SP + 44), c.T1);
    	    // A2 is the object and A3 its index: the halfword at +52, sign-extended so that a
    	    // negative stored value stays negative.
    	    c.A2 = m.ReadU32(unchecked(c.A0 + 8));
    	    c.A3 = (uint)(short)m.ReadU16(unchecked(c.A2 + 52));
    	    c.V0 = unchecked(c.SP + c.A3);
    	    // Reads the byte at SP+32+index, which comes from the second stack copy.
    	    c.V1 = (uint)m.ReadU8(unchecked(c.V0 + 32));
    	    c.V0 = 2149449728;
    	    c.V0 = unchecked(c.V0 - 6988);
    	    // The index times 4 selects a 32-bit pointer from the table at 2149449728-6988; the
    	    // other routines here read the same table.
    	    c.A1 = unchecked(c.A3 << 2);
    	    c.V0 = unchecked(c.A1 + c.V0);
    	    c.T0 = m.ReadU32(c.V0);
    	    c.V0 = unchecked(c.SP + c.A3);
    	    // (index*4 + index) << 3 equals index*40. For example, index 2 gives 8+2 = 10, then
    	    // 80, so A0+4 gets the address 80 bytes past 2149580800-29552.
    	    c.A1 = unchecked(c.A1 + c.A3);
    	    c.A1 = unchecked(c.A1 << 3);
    	    // Shifting left by 24 and then arithmetically right by 24 sign-extends the byte. A
    	    // byte of 255 becomes -1, so +8 then holds -2 after the subtraction.
    	    c.V1 = unchecked(c.V1 << 24);
    	    c.V1 = (uint)((int)c.V1 >> 24);
    	    c.V1 = unchecked(c.V1 - 1);
    	    m.WriteU16(unchecked(c.A2 + 8), (ushort)c.V1);
    	    // Reads the byte at SP+16+index from the first stack copy; it is sign-extended the
    	    // same way and stored at +10.
    	    c.V1 = (uint)m.ReadU8(unchecked(c.V0 + 16));
    	    c.V0 = 491;
    	    m.WriteU16(unchecked(c.A2 + 22), (ushort)c.V0);
    	    c.V0 = 1312;
    	    m.WriteU16(unchecked(c.A2 + 20), (ushort)c.V0);
    	    c.V0 = 2149580800;
    	    c.V0 = unchecked(c.V0 - 29552);
    	    c.A1 = unchecked(c.A1 + c.V0);
    	    // Offset +2 gets the pointer-table entry plus 28, truncated to 16 bits.
    	    c.T0 = unchecked(c.T0 + 28);
    	    c.V1 = unchecked(c.V1 << 24);
    	    c.V1 = (uint)((int)c.V1 >> 24);
    	    m.WriteU16(unchecked(c.A2 + 10), (ushort)c.V1);
    	    m.WriteU32(unchecked(c.A0 + 4), c.A1);
    	    m.WriteU16(unchecked(c.A2 + 2), (ushort)c.T0);
    	    c.RA = 2149393488;
    	    // func_801D3EA0 receives the same A0 this routine got; RA is reloaded afterwards
    	    // because the call overwrote it.
    	    func_801D3EA0(c, m);
    	    c.RA = m.ReadU32(unchecked(c.SP + 48));
    	    c.V0 = 2149449728;
    	    // Zeroing the words at -6508 and -6504 stops any countdown func_801D2650 was running,
    	    // so the flag it derives from them reads 0 until they are set again.
    	    m.WriteU32(unchecked(c.V0 - 6508), 0);
    	    c.V0 = 2149449728;
    	    m.WriteU32(unchecked(c.V0 - 6504), 0);
    	    c.SP = unchecked(c.SP + 56);
    	}
    	/// <summary>
    	/// Resets the object for its index. It asks func_801CFD84 about the index's pointer-table
    	/// entry and sets the state at +2 either to 25, calling func_8006D58C with 128 three times,
    	/// or to the entry plus 28. It then copies bytes from the index's 64-byte record, writes
    	/// fixed values into the object and calls func_8006D2C8 with A1 = 0.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.NoInlining)]
    	public static void ptr_801D246C(CpuContext c, IMemory m)
    	{
    	    CallRing.Enter(2149393516);
    	    c.SP = unchecked(c.SP - 32);
    	    m.WriteU32(unchecked(c.SP + 28), c.RA);
    	    m.WriteU32(unchecked(c.SP + 24), c.S2);
    	    m.WriteU32(unchecked(c.SP + 20), c.S1);
    	    m.WriteU32(unchecked(c.SP + 16), c.S0);
    	    // S0 keeps the object, S2 the index and S1 the pointer-table entry across the calls,
    	    // which is why those registers are saved on entry.
    	    c.S0 = m.ReadU32(unchecked(c.A0 + 8));
    	    c.V1 = 2149449728;
    	    c.S2 = (uint)(short)m.ReadU16(unchecked(c.S0 + 52));
    	    c.V1 = unchecked(c.V1 - 6988);
    	    c.V0 = unchecked(c.S2 << 2);
    	    c.V0 = unchecked(c.V0 + c.V1);
    	    c.S1 = m.ReadU32(c.V0);
    	    c.A0 = c.S1;
    	    c.RA = 2149393572;
    	    func_801CFD84(c, m);
    	    // A nonzero V0 from func_801CFD84 selects state 25; zero stores S1+28 instead.
    	    // ptr_801D255C and ptr_801D277C leave state 25 in the same way, once the halfword at
    	    // 2148401152-4104 is nonzero and func_801CFD84 returns zero.
    	    if (c.V0 == 0)
    	    {
    	        c.V0 = 25;
    	    }
    	    else
    	    {
    	        c.V0 = 25;
    	        m.WriteU16(unchecked(c.S0 + 2), (ushort)c.V0);
    	        c.A0 = c.S0;
    	        c.A1 = 128;
    	        c.A2 = c.A1;
    	        c.A3 = c.A1;
    	        c.RA = 2149393604;
    	        func_8006D58C(c, m);
    	        c.V0 = 2149515264;
    	        goto L0;
    	    }
    	    c.V0 = unchecked(c.S1 + 28);
    	    m.WriteU16(unchecked(c.S0 + 2), (ushort)c.V0);
    	    c.V0 = 2149515264;
    	    L0:;
    	    // Per-index records are 64 bytes long and start at 2149515264+30224; for example,
    	    // index 3 begins 192 bytes past that base.
    	    c.V0 = unchecked(c.V0 + 30224);
    	    c.V1 = unchecked(c.S2 << 6);
    	    c.V1 = unchecked(c.V1 + c.V0);
    	    c.V0 = (uint)m.ReadU16(unchecked(c.V1 + 1498));
    	    c.V0 = unchecked(c.V0 + 4);
    	    m.WriteU16(unchecked(c.S0 + 26), (ushort)c.V0);
    	    c.V0 = (uint)m.ReadU16(unchecked(c.V1 + 1500));
    	    c.A0 = c.S0;
    	    m.WriteU16(unchecked(c.S0 + 28), (ushort)c.V0);
    	    c.V0 = (uint)m.ReadU8(unchecked(c.V1 + 1478));
    	    c.A1 = 0;
    	    m.WriteU8(unchecked(c.A0 + 6), (byte)c.V0);
    	    c.V1 = (uint)m.ReadU8(unchecked(c.V1 + 1476));
    	    // Stores 4096 at +20, +22 and +24, zero at +14, +16, +18, +26 and +28, and 506 at +30.
    	    c.V0 = 4096;
    	    m.WriteU16(unchecked(c.A0 + 20), (ushort)c.V0);
    	    m.WriteU16(unchecked(c.A0 + 22), (ushort)c.V0);
    	    m.WriteU16(unchecked(c.A0 + 24), (ushort)c.V0);
    	    c.V0 = 506;
    	    m.WriteU16(unchecked(c.A0 + 26), (ushort)0);
    	    m.WriteU16(unchecked(c.A0 + 28), (ushort)0);
    	    m.WriteU16(unchecked(c.A0 + 14), (ushort)0);
    	    m.WriteU16(unchecked(c.A0 + 16), (ushort)0);
    	    m.WriteU16(unchecked(c.A0 + 18), (ushort)0);
    	    m.WriteU16(unchecked(c.A0 + 30), (ushort)c.V0);
    	    // The byte from record +1476 goes to object +4; record +1478 went to +6 above.
    	    m.WriteU8(unchecked(c.A0 + 4), (byte)c.V1);
    	    c.RA = 2149393732;
    	    func_8006D2C8(c, m);
    	    c.RA = m.ReadU32(unchecked(c.SP + 28));
    	    c.S2 = m.ReadU32(unchecked(c.SP + 24));
    	    c.S1 = m.ReadU32(unchecked(c.SP + 20));
    	    c.S0 = m.ReadU32(unchecked(c.SP + 16));
    	    c.SP = unchecked(c.SP + 32);
    	}
    	/// <summary>
    	/// Refreshes the object's +26, +28, +6 and +4 from its 64-byte record, then acts on the
    	/// state at +2. Outside state 25 it starts from 63, uses 127 when the index equals the word
    	/// at 2148204544-21948, adds 64 when the index equals the word 4 bytes after, and passes
    	/// the result three times to func_8006D58C. Matching only the second word gives 127;
    	/// matching both gives 191.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.NoInlining)]
    	public static void ptr_801D255C(CpuContext c, IMemory m)
    	{
    	    CallRing.Enter(2149393756);
    	    c.SP = unchecked(c.SP - 32);
    	    m.WriteU32(unchecked(c.SP + 24), c.RA);
    	    m.WriteU32(unchecked(c.SP + 20), c.S1);
    	    m.WriteU32(unchecked(c.SP + 16), c.S0);
    	    c.S0 = m.ReadU32(unchecked(c.A0 + 8));
    	    c.V0 = 2149515264;
    	    c.A0 = (uint)(short)m.ReadU16(unchecked(c.S0 + 52));
    	    c.V0 = unchecked(c.V0 + 30224);
    	    c.V1 = unchecked(c.A0 << 6);
    	    c.V1 = unchecked(c.V1 + c.V0);
    	    c.V0 = (uint)m.ReadU16(unchecked(c.V1 + 1498));
    	    c.V0 = unchecked(c.V0 + 4);
    	    m.WriteU16(unchecked(c.S0 + 26), (ushort)c.V0);
    	    c.V0 = (uint)m.ReadU16(unchecked(c.V1 + 1500));
    	    m.WriteU16(unchecked(c.S0 + 28), (ushort)c.V0);
    	    c.V0 = (uint)m.ReadU8(unchecked(c.V1 + 1478));
    	    m.WriteU8(unchecked(c.S0 + 6), (byte)c.V0);
    	    c.V0 = (uint)m.ReadU8(unchecked(c.V1 + 1476));
    	    // The state is read sign-extended so it can be compared directly with 25.
    	    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S0 + 2));
    	    m.WriteU8(unchecked(c.S0 + 4), (byte)c.V0);
    	    c.V0 = 25;
    	    // State 25 skips the func_8006D58C call and goes to the exit check below.
    	    if (c.V1 == c.V0)
    	    {
    	        c.A1 = 63;
    	    }
    	    else
    	    {
    	        c.A1 = 63;
    	        // The two consecutive words at 2148204544-21948 and -21944 are compared with the
    	        // index; ptr_801D277C reads the same pair.
    	        c.V0 = 2148204544;
    	        c.V1 = m.ReadU32(unchecked(c.V0 - 21948));
    	        if (c.A0 != c.V1)
    	        {
    	            c.V0 = unchecked(c.V0 - 21948);
    	        }
    	        else
    	        {
    	            c.V0 = unchecked(c.V0 - 21948);
    	            c.A1 = 127;
    	        }
    	        c.V0 = m.ReadU32(unchecked(c.V0 + 4));
    	        if (c.A0 != c.V0)
    	        {
    	            c.A0 = c.S0;
    	        }
    	        else
    	        {
    	            c.A0 = c.S0;
    	            c.A1 = unchecked(c.A1 + 64);
    	        }
    	        c.A2 = c.A1;
    	        c.A3 = c.A1;
    	        c.RA = 2149393916;
    	        func_8006D58C(c, m);
    	        goto L0;
    	    }
    	    c.V0 = 2149449728;
    	    c.V0 = unchecked(c.V0 - 6988);
    	    c.V1 = unchecked(c.A0 << 2);
    	    c.V1 = unchecked(c.V1 + c.V0);
    	    c.V0 = 2148401152;
    	    // State 25 is left only when the halfword at 2148401152-4104 is nonzero and
    	    // func_801CFD84 then returns zero for the index's pointer-table entry. The new state
    	    // is that entry plus 28; both arms compute it, but only the zero-result arm stores it.
    	    c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 - 4104));
    	    c.S1 = m.ReadU32(c.V1);
    	    if (c.V0 != 0)
    	    {
    	        c.A0 = c.S1;
    	        c.RA = 2149393968;
    	        func_801CFD84(c, m);
    	        if (c.V0 != 0)
    	        {
    	            c.V0 = unchecked(c.S1 + 28);
    	        }
    	        else
    	        {
    	            c.V0 = unchecked(c.S1 + 28);
    	            m.WriteU16(unchecked(c.S0 + 2), (ushort)c.V0);
    	        }
    	    }
    	    L0:;
    	    c.RA = m.ReadU32(unchecked(c.SP + 24));
    	    c.S1 = m.ReadU32(unchecked(c.SP + 20));
    	    c.S0 = m.ReadU32(unchecked(c.SP + 16));
    	    c.SP = unchecked(c.SP + 32);
    	}
    	/// <summary>
    	/// Runs the two shared countdowns at 2149449728-6508 and -6504 and turns them into a 0/1
    	/// flag at +48 of the object at A0+8. It proceeds only if the word at 2149449728-7020
    	/// equals 5, which reads words +36 and +44 of the record at 2149449728-6840, or else the
    	/// next word equals 5, which reads words +56 and +64. Otherwise it returns at once and
    	/// changes neither counters nor flag.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.NoInlining)]
    	public static void func_801D2650(CpuContext c, IMemory m)
    	{
    	    CallRing.Enter(2149394000);
    	    c.V0 = 2149449728;
    	    c.A1 = unchecked(c.V0 - 7020);
    	    c.V1 = 5;
    	    c.V0 = m.ReadU32(unchecked(c.V0 - 7020));
    	    // From here A0 refers to the object rather than the incoming argument; the flag store
    	    // at the end uses it.
    	    c.A0 = m.ReadU32(unchecked(c.A0 + 8));
    	    if (c.V0 != c.V1)
    	    {
    	        c.V0 = 2149449728;
    	    }
    	    else
    	    {
    	        c.V0 = 2149449728;
    	        c.V0 = unchecked(c.V0 - 6840);
    	        c.V1 = m.ReadU32(unchecked(c.V0 + 44));
    	        c.V0 = m.ReadU32(unchecked(c.V0 + 36));
    	        // V0 keeps only bits 16 and 64 (mask 80) for the first test; V1 keeps the other
    	        // word, which is tested against 4096 and 16384.
    	        c.V0 = unchecked(c.V0 & 80);
    	        goto L0;
    	    }
    	    c.V0 = m.ReadU32(unchecked(c.A1 + 4));
    	    if (c.V0 != c.V1)
    	    {
    	        c.V0 = 2149449728;
    	        return;
    	    }
    	    c.V0 = 2149449728;
    	    c.V0 = unchecked(c.V0 - 6840);
    	    c.V1 = m.ReadU32(unchecked(c.V0 + 64));
    	    c.V0 = m.ReadU32(unchecked(c.V0 + 56));
    	    c.V0 = unchecked(c.V0 & 80);
    	    L0:;
    	    if (c.V0 == 0)
    	    {
    	        c.V0 = 2149449728;
    	    }
    	    else
    	    {
    	        c.V0 = 2149449728;
    	        // Any of the mask-80 bits clears both counters, which takes priority over the
    	        // other bits.
    	        m.WriteU32(unchecked(c.V0 - 6508), 0);
    	        c.V0 = 2149449728;
    	        m.WriteU32(unchecked(c.V0 - 6504), 0);
    	        goto L2;
    	    }
    	    c.V0 = unchecked(c.V1 & 4096);
    	    if (c.V0 == 0)
    	    {
    	        c.V0 = 2149449728;
    	    }
    	    else
    	    {
    	        // Bit 4096 clears -6504 and sets -6508 to 55 through the shared store at L1, where
    	        // V1 holds the base address.
    	        c.V0 = 2149449728;
    	        c.V1 = 2149449728;
    	        m.WriteU32(unchecked(c.V0 - 6504), 0);
    	        c.V0 = 55;
    	        goto L1;
    	    }
    	    c.V0 = unchecked(c.V1 & 16384);
    	    if (c.V0 == 0)
    	    {
    	        c.V0 = 2149449728;
    	    }
    	    else
    	    {
    	        // Bit 16384 does the reverse: -6504 becomes 55 and -6508 is cleared.
    	        c.V0 = 2149449728;
    	        c.V1 = 55;
    	        m.WriteU32(unchecked(c.V0 - 6504), c.V1);
    	        c.V0 = 2149449728;
    	        m.WriteU32(unchecked(c.V0 - 6508), 0);
    	        goto L2;
    	    }
    	    c.V1 = 2149449728;
    	    c.V0 = m.ReadU32(unchecked(c.V1 - 6504));
    	    // The counters are compared as signed values, so a counter at 0 or below is not
    	    // decremented, and -6508 counts down only once -6504 has reached 0. For example, after
    	    // the 4096 case (-6508 = 55, -6504 = 0) with no further bits, 55 calls bring -6508 to
    	    // 0.
    	    if ((int)c.V0 <= 0)
    	    {
    	        c.V0 = unchecked(c.V0 - 1);
    	    }
    	    else
    	    {
    	        c.V0 = unchecked(c.V0 - 1);
    	        m.WriteU32(unchecked(c.V1 - 6504), c.V0);
    	        goto L2;
    	    }
    	    c.V1 = 2149449728;
    	    c.V0 = m.ReadU32(unchecked(c.V1 - 6508));
    	    if ((int)c.V0 <= 0)
    	    {
    	        c.V0 = unchecked(c.V0 - 1);
    	        goto L2;
    	    }
    	    c.V0 = unchecked(c.V0 - 1);
    	    L1:;
    	    m.WriteU32(unchecked(c.V1 - 6508), c.V0);
    	    L2:;
    	    // Only states 50 and 51 write the flag. State 50 stores 1 at +48 while -6508 is above
    	    // 0, state 51 while -6504 is above 0, and 0 otherwise. Any other state returns with
    	    // +48 unchanged.
    	    c.V1 = (uint)(short)m.ReadU16(unchecked(c.A0 + 2));
    	    c.V0 = 50;
    	    if (c.V1 != c.V0)
    	    {
    	        c.V0 = 51;
    	        goto L4;
    	    }
    	    c.V0 = 51;
    	    c.V0 = 2149449728;
    	    c.V0 = m.ReadU32(unchecked(c.V0 - 6508));
    	    if ((int)c.V0 <= 0)
    	    {
    	        c.V0 = 1;
    	        goto L5;
    	    }
    	    c.V0 = 1;
    	    L3:;
    	    m.WriteU32(unchecked(c.A0 + 48), c.V0);
    	    return;
    	    L4:;
    	    if (c.V1 != c.V0)
    	    {
    	        c.V0 = 2149449728;
    	        return;
    	    }
    	    c.V0 = 2149449728;
    	    c.V0 = m.ReadU32(unchecked(c.V0 - 6504));
    	    if ((int)c.V0 > 0)
    	    {
    	        c.V0 = 1;
    	        goto L3;
    	    }
    	    c.V0 = 1;
    	    L5:;
    	    m.WriteU32(unchecked(c.A0 + 48), 0);
    	}
    	/// <summary>
    	/// Chooses one value, based on the state at +2, and passes it as A1, A2 and A3 to
    	/// func_8006D58C. States 52 to 63 go through a jump table, and states 50 and 51 run
    	/// func_801D2650 and use 127. Other states use func_801D1484 when a shared counter and slot
    	/// word match the index. Otherwise they use func_801CFD84 and the slot words to choose 128
    	/// with state 25, or 95, 159 or 223, or to run the state-25 exit check.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.NoInlining)]
    	public static void ptr_801D277C(CpuContext c, IMemory m)
    	{
    	    CallRing.Enter(2149394300);
    	    c.SP = unchecked(c.SP - 32);
    	    m.WriteU32(unchecked(c.SP + 20), c.S1);
    	    // S1 keeps the incoming argument because func_801D2650 expects that same argument, not
    	    // the object.
    	    c.S1 = c.A0;
    	    m.WriteU32(unchecked(c.SP + 28), c.RA);
    	    m.WriteU32(unchecked(c.SP + 24), c.S2);
    	    m.WriteU32(unchecked(c.SP + 16), c.S0);
    	    c.V1 = m.ReadU32(unchecked(c.S1 + 4));
    	    c.S0 = m.ReadU32(unchecked(c.S1 + 8));
    	    c.V0 = m.ReadU32(unchecked(c.V1 + 32));
    	    c.S2 = (uint)(short)m.ReadU16(unchecked(c.S0 + 52));
    	    // A nonzero word at +32 of the structure at A0+4 makes this routine refresh the
    	    // object's +16 before the state handling.
    	    if (c.V0 == 0)
    	    {
    	        c.A1 = c.V1;
    	    }
    	    else
    	    {
    	        c.A1 = c.V1;
    	        c.V0 = 2149449728;
    	        // The signed byte at 2149449728-6156 decides: zero copies the halfword at +24 of
    	        // that structure into object +16, and nonzero calls func_801D3C7C with the object.
    	        c.V0 = (uint)(sbyte)m.ReadU8(unchecked(c.V0 - 6156));
    	        if (c.V0 == 0)
    	        {
    	            c.V0 = (uint)m.ReadU16(unchecked(c.V1 + 24));
    	            m.WriteU16(unchecked(c.S0 + 16), (ushort)c.V0);
    	        }
    	        else
    	        {
    	            c.A0 = c.S0;
    	            c.RA = 2149394388;
    	            func_801D3C7C(c, m);
    	        }
    	    }
    	    c.A0 = (uint)m.ReadU16(unchecked(c.S0 + 2));
    	    // Subtracting 52 and comparing the low 16 bits, unsigned, against 12 accepts exactly
    	    // states 52 to 63 in one test; state 51, for example, wraps to 65535 and fails.
    	    c.V1 = unchecked(c.A0 - 52);
    	    c.V0 = unchecked(c.V1 & 65535);
    	    c.V0 = (uint)(c.V0 < 12 ? 1 : 0);
    	    if (c.V0 == 0)
    	    {
    	        c.V0 = unchecked(c.V1 << 16);
    	    }
    	    else
    	    {
    	        c.V0 = unchecked(c.V1 << 16);
    	        c.V1 = (uint)((int)c.V0 >> 16);
    	        c.V0 = (uint)(c.V1 < 12 ? 1 : 0);
    	        if (c.V0 == 0)
    	        {
    	            c.V0 = 2149384192;
    	        }
    	        else
    	        {
    	            c.V0 = 2149384192;
    	            // The jump table at 2149384192-28096 holds one 32-bit target per state; state
    	            // 54 reads entry 2, eight bytes in.
    	            c.V0 = unchecked(c.V0 - 28096);
    	            c.V1 = unchecked(c.V1 << 2);
    	            c.V1 = unchecked(c.V1 + c.V0);
    	            c.V0 = m.ReadU32(c.V1);
    	            switch ((uint)c.V0)
    	            {
    	            // This target uses the first byte of a two-byte pair at 2149449728-6500,
    	            // selected by the flag at +48; with flag 1 it reads offset 2.
    	            case 2149394460:
    	                c.V1 = 2149449728;
    	                c.V0 = m.ReadU32(unchecked(c.S0 + 48));
    	                c.V1 = unchecked(c.V1 - 6500);
    	                c.V0 = unchecked(c.V0 << 1);
    	                c.V0 = unchecked(c.V0 + c.V1);
    	                c.A1 = (uint)m.ReadU8(c.V0);
    	                c.A0 = c.S0;
    	                goto L5;
    	            // This target reads the second byte of the same pair; with flag 0 that is
    	            // offset 1.
    	            case 2149394492:
    	                c.V1 = 2149449728;
    	                c.V0 = m.ReadU32(unchecked(c.S0 + 48));
    	                c.V1 = unchecked(c.V1 - 6500);
    	                c.V0 = unchecked(c.V0 << 1);
    	                c.V0 = unchecked(c.V0 + c.V1);
    	                c.A1 = (uint)m.ReadU8(unchecked(c.V0 + 1));
    	                c.A0 = c.S0;
    	                goto L5;
    	            default:
    	                // A table value matching neither case is run through Dispatcher.Call, and
    	                // this method returns right after it.
    	                Dispatcher.Call(c, m, c.V0); return;
    	            }
    	        }
    	        c.A1 = 0;
    	        goto L4;
    	    }
    	    // States 50 and 51 first let func_801D2650 update the countdowns and the +48 flag,
    	    // then pass 127.
    	    c.V0 = unchecked(c.A0 - 50);
    	    c.V0 = unchecked(c.V0 & 65535);
    	    c.V0 = (uint)(c.V0 < 2 ? 1 : 0);
    	    if (c.V0 == 0)
    	    {
    	        c.V0 = 2149449728;
    	    }
    	    else
    	    {
    	        c.V0 = 2149449728;
    	        c.A0 = c.S1;
    	        c.RA = 2149394560;
    	        func_801D2650(c, m);
    	        c.A0 = c.S0;
    	        c.A1 = 127;
    	        goto L5;
    	    }
    	    c.V0 = unchecked(c.V0 - 6988);
    	    c.V1 = unchecked(c.S2 << 2);
    	    c.V1 = unchecked(c.V1 + c.V0);
    	    c.V0 = 2149449728;
    	    // A0 holds the address of two counters at 2149449728-6572 and -6568, paired with the
    	    // slot words at 2148204544-21948 and -21944.
    	    c.A0 = unchecked(c.V0 - 6572);
    	    c.V0 = m.ReadU32(unchecked(c.V0 - 6572));
    	    c.S1 = m.ReadU32(c.V1);
    	    // If the first counter is positive and the index is in the first slot, func_801D1484
    	    // is called with 0. Otherwise, if the second counter is positive and the index is in
    	    // the second slot, it is called with 1, or with 0 if the index is also in the first
    	    // slot. Its V0 result becomes the value for func_8006D58C.
    	    if ((int)c.V0 <= 0)
    	    {
    	        c.V0 = 2148204544;
    	    }
    	    else
    	    {
    	        c.V0 = 2148204544;
    	        c.V0 = m.ReadU32(unchecked(c.V0 - 21948));
    	        if (c.S2 == c.V0)
    	        {
    	            goto L0;
    	        }
    	    }
    	    c.V0 = m.ReadU32(unchecked(c.A0 + 4));
    	    if ((int)c.V0 <= 0)
    	    {
    	        c.V1 = 2148204544;
    	        goto L2;
    	    }
    	    c.V1 = 2148204544;
    	    c.V0 = unchecked(c.V1 - 21948);
    	    c.V0 = m.ReadU32(unchecked(c.V0 + 4));
    	    if (c.S2 != c.V0)
    	    {
    	        goto L2;
    	    }
    	    c.V0 = m.ReadU32(unchecked(c.V1 - 21948));
    	    if (c.S2 != c.V0)
    	    {
    	        c.A0 = 1;
    	        goto L1;
    	    }
    	    c.A0 = 1;
    	    L0:;
    	    c.A0 = 0;
    	    L1:;
    	    c.RA = 2149394688;
    	    func_801D1484(c, m);
    	    c.A1 = c.V0;
    	    goto L4;
    	    // With no counter match, a nonzero result from func_801CFD84 on the index's
    	    // pointer-table entry sets state 25 and uses 128, as ptr_801D246C does.
    	    L2:;
    	    c.A0 = c.S1;
    	    c.RA = 2149394704;
    	    func_801CFD84(c, m);
    	    if (c.V0 == 0)
    	    {
    	        c.V0 = 25;
    	    }
    	    else
    	    {
    	        c.V0 = 25;
    	        m.WriteU16(unchecked(c.S0 + 2), (ushort)c.V0);
    	        c.A0 = c.S0;
    	        c.A1 = 128;
    	        goto L5;
    	    }
    	    c.V1 = (uint)(short)m.ReadU16(unchecked(c.S0 + 2));
    	    c.V0 = 25;
    	    // An object already in state 25 only gets the exit check at L7, the same one
    	    // ptr_801D255C uses, with no func_8006D58C call.
    	    if (c.V1 == c.V0)
    	    {
    	        c.V0 = 2148204544;
    	        goto L7;
    	    }
    	    // Otherwise the value starts at 95. The index in the first slot, with the word at
    	    // 2148139008+8244 equal to 2, raises it to 159. The index in the second slot, with the
    	    // word at +8248 equal to 2, adds 64; both together give 95+64+64 = 223.
    	    c.V0 = 2148204544;
    	    c.V0 = m.ReadU32(unchecked(c.V0 - 21948));
    	    if (c.S2 != c.V0)
    	    {
    	        c.A1 = 95;
    	    }
    	    else
    	    {
    	        c.A1 = 95;
    	        c.V0 = 2148139008;
    	        c.V1 = m.ReadU32(unchecked(c.V0 + 8244));
    	        c.V0 = 2;
    	        if (c.V1 != c.V0)
    	        {
    	            c.V0 = 2148204544;
    	            goto L3;
    	        }
    	        c.V0 = 2148204544;
    	        c.A1 = 159;
    	    }
    	    c.V0 = 2148204544;
    	    L3:;
    	    c.V0 = m.ReadU32(unchecked(c.V0 - 21944));
    	    if (c.S2 != c.V0)
    	    {
    	        c.A0 = c.S0;
    	        goto L5;
    	    }
    	    c.A0 = c.S0;
    	    c.V0 = 2148139008;
    	    c.V1 = m.ReadU32(unchecked(c.V0 + 8248));
    	    c.V0 = 2;
    	    if (c.V1 != c.V0)
    	    {
    	        c.A2 = c.A1;
    	        goto L6;
    	    }
    	    c.A2 = c.A1;
    	    c.A1 = unchecked(c.A1 + 64);
    	    L4:;
    	    c.A0 = c.S0;
    	    L5:;
    	    c.A2 = c.A1;
    	    // L4, L5 and L6 are entered at different points, but every path arrives with A0 =
    	    // object and A1, A2 and A3 equal.
    	    L6:;
    	    c.A3 = c.A1;
    	    c.RA = 2149394844;
    	    func_8006D58C(c, m);
    	    goto L8;
    	    L7:;
    	    c.V0 = 2148401152;
    	    c.V0 = (uint)(short)m.ReadU16(unchecked(c.V0 - 4104));
    	    if (c.V0 != 0)
    	    {
    	        c.A0 = c.S1;
    	        c.RA = 2149394880;
    	        func_801CFD84(c, m);
    	        if (c.V0 != 0)
    	        {
    	            c.V0 = unchecked(c.S1 + 28);
    	        }
    	        else
    	        {
    	            c.V0 = unchecked(c.S1 + 28);
    	            m.WriteU16(unchecked(c.S0 + 2), (ushort)c.V0);
    	        }
    	    }
    	    L8:;
    	    c.RA = m.ReadU32(unchecked(c.SP + 28));
    	    c.S2 = m.ReadU32(unchecked(c.SP + 24));
    	    c.S1 = m.ReadU32(unchecked(c.SP + 20));
    	    c.S0 = m.ReadU32(unchecked(c.SP + 16));
    	    c.SP = unchecked(c.SP + 32);
    	}
    	    /// <summary>
    	    /// Saves six halfword fields of the object (+8, +10, +20, +22, +26, +28) and calls
    	    /// func_8006D2C8, func_80072E64 and, in some states, func_8006BFF0, with temporary
    	    /// values in some of those fields. It then writes the saved values back, so those
    	    /// fields hold their entry values on return, and it returns 0 in V0.
    	    /// </summary>
    	    [MethodImpl(MethodImplOptions.NoInlining)]
    	    public static void ptr_801D29E4(CpuContext c, IMemory m)
    	    {
    	        CallRing.Enter(2149394916);
    	        c.SP = unchecked(c.SP - 56);
    	        // Eight registers are saved at +24..+52; SP+16 stays free for the fifth argument
    	        // of func_8006BFF0.
    	        m.WriteU32(unchecked(c.SP + 52), c.RA);
    	        m.WriteU32(unchecked(c.SP + 48), c.S6);
    	        m.WriteU32(unchecked(c.SP + 44), c.S5);
    	        m.WriteU32(unchecked(c.SP + 40), c.S4);
    	        m.WriteU32(unchecked(c.SP + 36), c.S3);
    	        m.WriteU32(unchecked(c.SP + 32), c.S2);
    	        m.WriteU32(unchecked(c.SP + 28), c.S1);
    	        m.WriteU32(unchecked(c.SP + 24), c.S0);
    	        c.S0 = m.ReadU32(unchecked(c.A0 + 8));
    	        c.V0 = 55;
    	        c.A1 = (uint)m.ReadU16(unchecked(c.S0 + 8));
    	        // S1 to S6 hold the saved field copies across the calls; A1 keeps +8 unsigned for
    	        // the increment below.
    	        c.S5 = (uint)(short)m.ReadU16(unchecked(c.S0 + 8));
    	        c.S6 = (uint)(short)m.ReadU16(unchecked(c.S0 + 10));
    	        c.S3 = (uint)(short)m.ReadU16(unchecked(c.S0 + 20));
    	        c.S4 = (uint)(short)m.ReadU16(unchecked(c.S0 + 22));
    	        c.S1 = (uint)(short)m.ReadU16(unchecked(c.S0 + 26));
    	        c.S2 = (uint)(short)m.ReadU16(unchecked(c.S0 + 28));
    	        c.V1 = (uint)(short)m.ReadU16(unchecked(c.S0 + 2));
    	        c.A0 = (uint)m.ReadU16(unchecked(c.S0 + 2));
    	        // States 55, 59 and 63 take the func_8006BFF0 path and states 50 and 51 the
    	        // increment path; any other state goes straight to the func_8006D2C8 calls.
    	        if (c.V1 == c.V0)
    	        {
    	            c.V0 = 59;
    	        }
    	        else
    	        {
    	            c.V0 = 59;
    	            if (c.V1 == c.V0)
    	            {
    	                c.V0 = 63;
    	            }
    	            else
    	            {
    	                c.V0 = 63;
    	                if (c.V1 != c.V0)
    	                {
    	                    c.V0 = unchecked(c.A0 - 50);
    	                    goto L0;
    	                }
    	                c.V0 = unchecked(c.A0 - 50);
    	            }
    	        }
    	        // A2 becomes 4290707456 | 49152 = 4290756608, or 4286513152 | 32768 = 4286545920
    	        // for state 59, whose arm sets it afresh after the OR.
    	        c.A2 = 4290707456;
    	        c.V0 = 2149515264;
    	        c.V0 = unchecked(c.V0 + 30224);
    	        c.V1 = (uint)(short)m.ReadU16(unchecked(c.S0 + 52));
    	        c.A0 = m.ReadU32(unchecked(c.S0 + 48));
    	        c.V1 = unchecked(c.V1 << 6);
    	        c.V1 = unchecked(c.V1 + c.V0);
    	        // T0, the flag at +48 plus 191, selects a word of the table at 2149449728-5312;
    	        // flag 1 gives entry 192 at byte offset 768. That word is passed on the stack at
    	        // SP+16.
    	        c.T0 = unchecked(c.A0 + 191);
    	        c.A0 = 59;
    	        c.A3 = (uint)(short)m.ReadU16(unchecked(c.V1 + 1498));
    	        c.V0 = (uint)(short)m.ReadU16(unchecked(c.S0 + 2));
    	        c.A1 = (uint)(short)m.ReadU16(unchecked(c.V1 + 1500));
    	        if (c.V0 != c.A0)
    	        {
    	            c.A2 = unchecked(c.A2 | 49152);
    	        }
    	        else
    	        {
    	            c.A2 = unchecked(c.A2 | 49152);
    	            c.A2 = 4286513152;
    	            c.A2 = unchecked(c.A2 | 32768);
    	        }
    	        // Both coordinates come from the index's 64-byte record: A0 is halfword +1498 plus
    	        // 8, A1 is halfword +1500 plus 10, and A3 is 0.
    	        c.A0 = unchecked(c.A3 + 8);
    	        c.V0 = 2149449728;
    	        c.V0 = unchecked(c.V0 - 5312);
    	        c.V1 = unchecked(c.T0 << 2);
    	        c.V1 = unchecked(c.V1 + c.V0);
    	        c.A1 = unchecked(c.A1 + 10);
    	        c.V0 = m.ReadU32(c.V1);
    	        c.A3 = 0;
    	        m.WriteU32(unchecked(c.SP + 16), c.V0);
    	        c.RA = 2149395124;
    	        func_8006BFF0(c, m);
    	        c.A0 = c.S0;
    	        goto L1;
    	        L0:;
    	        c.V0 = unchecked(c.V0 & 65535);
    	        c.V0 = (uint)(c.V0 < 2 ? 1 : 0);
    	        if (c.V0 == 0)
    	        {
    	            c.V0 = 15;
    	        }
    	        else
    	        {
    	            c.V0 = 15;
    	            c.V1 = (uint)(short)m.ReadU16(unchecked(c.S0 + 52));
    	            // In states 50 and 51, +8 is raised by one for the calls below unless the
    	            // index is 15.
    	            if (c.V1 == c.V0)
    	            {
    	                c.V0 = unchecked(c.A1 + 1);
    	            }
    	            else
    	            {
    	                c.V0 = unchecked(c.A1 + 1);
    	                m.WriteU16(unchecked(c.S0 + 8), (ushort)c.V0);
    	            }
    	        }
    	        c.A0 = c.S0;
    	        L1:;
    	        // func_8006D2C8 runs twice with A1 = 3, the second time with +20 = 1312 and +22 =
    	        // 491, the same values ptr_801D232C stores. func_80072E64 and func_8006D2C8 with
    	        // A1 = 0 follow.
    	        c.A1 = 3;
    	        c.RA = 2149395180;
    	        func_8006D2C8(c, m);
    	        c.A0 = c.S0;
    	        c.A1 = 3;
    	        c.V0 = 1312;
    	        m.WriteU16(unchecked(c.S0 + 20), (ushort)c.V0);
    	        c.V0 = 491;
    	        m.WriteU16(unchecked(c.S0 + 22), (ushort)c.V0);
    	        c.RA = 2149395208;
    	        func_8006D2C8(c, m);
    	        c.A0 = c.S0;
    	        c.RA = 2149395216;
    	        func_80072E64(c, m);
    	        c.A0 = c.S0;
    	        c.A1 = 0;
    	        c.RA = 2149395228;
    	        func_8006D2C8(c, m);
    	        // The saved copies are written back only after every call has run, undoing the
    	        // temporary +8, +20 and +22 values and anything the callees stored in those six
    	        // fields.
    	        m.WriteU16(unchecked(c.S0 + 26), (ushort)c.S1);
    	        m.WriteU16(unchecked(c.S0 + 28), (ushort)c.S2);
    	        m.WriteU16(unchecked(c.S0 + 20), (ushort)c.S3);
    	        m.WriteU16(unchecked(c.S0 + 22), (ushort)c.S4);
    	        m.WriteU16(unchecked(c.S0 + 8), (ushort)c.S5);
    	        m.WriteU16(unchecked(c.S0 + 10), (ushort)c.S6);
    	        c.RA = m.ReadU32(unchecked(c.SP + 52));
    	        c.S6 = m.ReadU32(unchecked(c.SP + 48));
    	        c.S5 = m.ReadU32(unchecked(c.SP + 44));
    	        c.S4 = m.ReadU32(unchecked(c.SP + 40));
    	        c.S3 = m.ReadU32(unchecked(c.SP + 36));
    	        c.S2 = m.ReadU32(unchecked(c.SP + 32));
    	        c.S1 = m.ReadU32(unchecked(c.SP + 28));
    	        c.S0 = m.ReadU32(unchecked(c.SP + 24));
    	        c.V0 = 0;
    	        c.SP = unchecked(c.SP + 56);
    	    }
    }
}
