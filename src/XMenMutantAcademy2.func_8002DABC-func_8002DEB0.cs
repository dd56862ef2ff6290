/*
 * Four routines fill a shared block of halfwords at 0x800D8308 and call func_80048D68. Each call
 * gets a four-word argument block on the stack (a leading code, a pair of signed values and a
 * zeroed word) plus a trailing code from 2007 to 2010. Before each call, the halfword that the
 * pointer at GP+3372 refers to is copied into a slot of the shared block. Some slots are then
 * shifted left by 6 and added to 0x800AF2E8 to address 64-byte records, which are written directly
 * or passed to func_8006D58C. func_8002DB64 only forwards to func_8002DABC, func_8002DB84 issues
 * six calls, and func_8002DEB0 loops over a variable number of entries with three calls each.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;

using System.Runtime.CompilerServices;
using RecompOne.Runtime.Diagnostics;


namespace Recompiled;

public static partial class XMenMutantAcademy2
{
	#region Functions

	/// <summary>
	/// Writes one of two signed halfword pairs to offsets 0 and 2 of the block at 0x800D8308, then
	/// passes that pair to func_80048D68 with leading code 54 and trailing code 2007. If the word
	/// at 0x800DEC00 is exactly 4, the pair is (161, -92); any other value gives (-27, -108).
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8002DABC(CpuContext c, IMemory m)
{
    CallRing.Enter(0x8002DABCu);
    c.SP = c.SP - 48u;
    c.V0 = 2148401152u;
    // 0x800E0000 - 5120 = 0x800DEC00; only the exact value 4 takes the else branch.
    c.V1 = m.ReadU32(c.V0 - 5120u);
    c.V0 = 4u;
    if (c.V1 != c.V0) {
        // RA is saved in both branches because the call below overwrites it; it is reloaded from
        // SP+40 before returning.
        m.WriteU32(c.SP + 40u, c.RA);
        c.V0 = 2148401152u;
        // 4294967269 is -27 as an unsigned word; the cast keeps 0xFFE5, which reads back as -27
        // once sign-extended.
        c.V1 = 4294967269u;
        m.WriteU16(c.V0 - 31992u, (ushort)c.V1);
        c.V0 = c.V0 - 31992u;
        // -108 in unsigned form; like -92 in the other branch, it is stored at offset 2 after the
        // branch.
        c.V1 = 4294967188u;
    } else {
        m.WriteU32(c.SP + 40u, c.RA);
        c.V0 = 2148401152u;
        c.V1 = 161u;
        m.WriteU16(c.V0 - 31992u, (ushort)c.V1);
        c.V0 = c.V0 - 31992u;
        c.V1 = 4294967204u;
    }
    m.WriteU16(c.V0 + 2u, (ushort)c.V1);
    c.V0 = 2148401152u;
    c.A0 = c.V0 - 31992u;
    c.A2 = c.SP + 28u;
    // Both halfwords are reread with sign extension, so negative values stay negative as 32-bit
    // words in the argument block.
    c.V0 = (uint)(short)m.ReadU16(c.V0 - 31992u);
    c.V1 = (uint)(short)m.ReadU16(c.A0 + 2u);
    c.A1 = m.ReadU32(c.GP + 3372u);
    c.A3 = c.SP + 32u;
    // The argument block at SP+24 holds the leading code, the pair at SP+28/SP+32 and zero at
    // SP+36. A0 points at its start, while A2, A3 and the stack word at SP+16 point at its later
    // words. SP+20 is the sixth argument.
    m.WriteU32(c.SP + 36u, 0u);
    m.WriteU32(c.SP + 28u, c.V0);
    m.WriteU32(c.SP + 32u, c.V1);
    // This halfword is captured before func_80048D68 runs and is kept at offset 68 of the block.
    c.V1 = (uint)m.ReadU16(c.A1);
    c.V0 = 54u;
    m.WriteU32(c.SP + 24u, c.V0);
    c.V0 = c.SP + 36u;
    m.WriteU32(c.SP + 16u, c.V0);
    c.V0 = 2007u;
    m.WriteU32(c.SP + 20u, c.V0);
    m.WriteU16(c.A0 + 68u, (ushort)c.V1);
    c.A0 = c.SP + 24u;
    // RA is set to the address the call instruction would leave, matching the emulated
    // jump-and-link.
    c.RA = 0x8002DB54u;
    func_80048D68(c, m);
    c.RA = m.ReadU32(c.SP + 40u);
    c.SP = c.SP + 48u;
    return;

}


	/// <summary>
	/// Uses a 24-byte frame that saves RA, calls func_8002DABC, restores RA and returns;
	/// func_8002DABC builds its own frame below this one.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8002DB64(CpuContext c, IMemory m)
{
    CallRing.Enter(0x8002DB64u);
    c.SP = c.SP - 24u;
    m.WriteU32(c.SP + 16u, c.RA);
    c.RA = 0x8002DB74u;
    func_8002DABC(c, m);
    c.RA = m.ReadU32(c.SP + 16u);
    c.SP = c.SP + 24u;
    return;
}


	/// <summary>
	/// Issues six func_80048D68 calls from one argument block at SP+24. Its addresses stay in S5,
	/// S3, S4 and S2, which survive the calls. The halfword at the GP+3372 pointer is saved before
	/// each call at offsets 72, 76, 78, 80, 84 and 82 of the 0x800D8308 block. Slots 80, 84 and 82
	/// then address records for func_8006D58C. The function ends with func_8006D528 on the slot-80
	/// record and copies two halfwords to 0x800D845C and 0x800D845E.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8002DB84(CpuContext c, IMemory m)
{
    CallRing.Enter(0x8002DB84u);
    c.SP = c.SP - 88u;
    c.T0 = 2010u;
    // S registers are stored before reuse and restored in the epilogue, so the caller sees them
    // unchanged.
    m.WriteU32(c.SP + 76u, c.S5);
    c.S5 = c.SP + 24u;
    c.A0 = c.S5;
    m.WriteU32(c.SP + 68u, c.S3);
    c.S3 = c.SP + 28u;
    c.A2 = c.S3;
    m.WriteU32(c.SP + 72u, c.S4);
    c.S4 = c.SP + 32u;
    c.A3 = c.S4;
    c.V0 = 2148401152u;
    m.WriteU32(c.SP + 60u, c.S1);
    // S1 = 0x800D8308, the same block func_8002DABC writes.
    c.S1 = c.V0 - 31992u;
    c.V0 = 4294967036u;
    m.WriteU32(c.SP + 80u, c.RA);
    m.WriteU32(c.SP + 64u, c.S2);
    m.WriteU32(c.SP + 56u, c.S0);
    // Offsets 4 and 6 get -260 and -102; the first call uses the same two numbers subtracted from
    // the pair at 0x800D6F08.
    m.WriteU16(c.S1 + 4u, (ushort)c.V0);
    c.V0 = 4294967194u;
    m.WriteU16(c.S1 + 6u, (ushort)c.V0);
    c.V0 = 2148335616u;
    // S0 holds 0x800D6F08 until it is reused as the record table base further down.
    c.S0 = c.V0 + 28424u;
    c.A1 = m.ReadU32(c.GP + 3372u);
    c.V0 = (uint)(short)m.ReadU16(c.V0 + 28424u);
    c.S2 = c.SP + 36u;
    m.WriteU32(c.SP + 36u, 0u);
    c.V1 = (uint)(short)m.ReadU16(c.S0 + 2u);
    // Example: halfwords 300 and 200 at 0x800D6F08 and 0x800D6F0A give the pair (40, 98).
    c.V0 = c.V0 - 260u;
    c.V1 = c.V1 - 102u;
    m.WriteU32(c.SP + 28u, c.V0);
    m.WriteU32(c.SP + 32u, c.V1);
    c.V1 = (uint)m.ReadU16(c.A1);
    c.V0 = 5u;
    m.WriteU32(c.SP + 24u, c.V0);
    m.WriteU32(c.SP + 16u, c.S2);
    m.WriteU32(c.SP + 20u, c.T0);
    m.WriteU16(c.S1 + 72u, (ushort)c.V1);
    c.RA = 0x8002DC20u;
    func_80048D68(c, m);
    c.V0 = (uint)(short)m.ReadU16(c.S0 + 4u);
    // If the signed halfword at 0x800D6F0C is nonzero, byte 6 of the slot-72 record is set to 1;
    // zero leaves that record untouched. Both branches load 0x800B0000, so V0 matches afterwards.
    if (c.V0 == 0u) {
        c.V0 = 2148204544u;
    } else {
        c.V0 = 2148204544u;
        c.V1 = (uint)(short)m.ReadU16(c.S1 + 72u);
        c.V0 = c.V0 - 3352u;
        // Slot value times 64, plus 0x800AF2E8, gives the address of that slot's record.
        c.V1 = c.V1 << 6;
        c.V1 = c.V1 + c.V0;
        c.V0 = 1u;
        m.WriteU8(c.V1 + 6u, (byte)c.V0);
    }
    c.T0 = 2007u;
    c.A0 = c.S5;
    c.A2 = c.S3;
    c.A1 = m.ReadU32(c.GP + 3372u);
    c.A3 = c.S4;
    // The zero word is cleared again before every call, so each call starts with zero there.
    m.WriteU32(c.SP + 36u, 0u);
    // These halfwords are read unsigned, reduced by 215 and 103, and stored truncated at offsets 8
    // and 10. The shift pair below then sign-extends the low 16 bits. Example: 200 - 215 stores
    // 0xFFF1 and passes -15.
    c.V0 = (uint)m.ReadU16(c.S0 + 8u);
    c.V1 = (uint)m.ReadU16(c.S0 + 10u);
    c.V0 = c.V0 - 215u;
    c.V1 = c.V1 - 103u;
    m.WriteU16(c.S1 + 8u, (ushort)c.V0);
    c.V0 = c.V0 << 16;
    c.V0 = (uint)((int)c.V0 >> 16);
    m.WriteU16(c.S1 + 10u, (ushort)c.V1);
    c.V1 = c.V1 << 16;
    c.V1 = (uint)((int)c.V1 >> 16);
    m.WriteU32(c.SP + 28u, c.V0);
    m.WriteU32(c.SP + 32u, c.V1);
    c.V1 = (uint)m.ReadU16(c.A1);
    c.V0 = 6u;
    m.WriteU32(c.SP + 24u, c.V0);
    m.WriteU32(c.SP + 16u, c.S2);
    m.WriteU32(c.SP + 20u, c.T0);
    m.WriteU16(c.S1 + 76u, (ushort)c.V1);
    c.RA = 0x8002DCACu;
    func_80048D68(c, m);
    c.T0 = 2008u;
    c.A0 = c.S5;
    c.A2 = c.S3;
    c.A3 = c.S4;
    c.A1 = m.ReadU32(c.GP + 3372u);
    // The fixed pair (-208, -101) is stored at offsets 12 and 14 and passed directly with code 56.
    c.V0 = 4294967088u;
    m.WriteU16(c.S1 + 12u, (ushort)c.V0);
    c.V0 = 4294967195u;
    m.WriteU16(c.S1 + 14u, (ushort)c.V0);
    c.V0 = 4294967088u;
    m.WriteU32(c.SP + 28u, c.V0);
    c.V0 = 4294967195u;
    m.WriteU32(c.SP + 32u, c.V0);
    m.WriteU32(c.SP + 36u, 0u);
    c.V1 = (uint)m.ReadU16(c.A1);
    c.V0 = 56u;
    m.WriteU32(c.SP + 24u, c.V0);
    m.WriteU32(c.SP + 16u, c.S2);
    m.WriteU32(c.SP + 20u, c.T0);
    m.WriteU16(c.S1 + 78u, (ushort)c.V1);
    c.RA = 0x8002DD00u;
    func_80048D68(c, m);
    c.T0 = 2010u;
    c.A0 = c.S5;
    c.A2 = c.S3;
    c.A1 = m.ReadU32(c.GP + 3372u);
    c.A3 = c.S4;
    m.WriteU32(c.SP + 36u, 0u);
    // The next three calls reuse offsets 12 and 14 plus (3, 2), which gives (-205, -99). Only the
    // leading code (57, 58, 59), the trailing code and the slot offset change.
    c.V0 = (uint)(short)m.ReadU16(c.S1 + 12u);
    c.V1 = (uint)(short)m.ReadU16(c.S1 + 14u);
    c.V0 = c.V0 + 3u;
    c.V1 = c.V1 + 2u;
    m.WriteU32(c.SP + 28u, c.V0);
    m.WriteU32(c.SP + 32u, c.V1);
    c.V1 = (uint)m.ReadU16(c.A1);
    c.V0 = 57u;
    m.WriteU32(c.SP + 24u, c.V0);
    m.WriteU32(c.SP + 16u, c.S2);
    m.WriteU32(c.SP + 20u, c.T0);
    m.WriteU16(c.S1 + 80u, (ushort)c.V1);
    c.RA = 0x8002DD4Cu;
    func_80048D68(c, m);
    // func_8006D58C receives the slot-80 record address and the values 75, 75, 75.
    c.A1 = 75u;
    c.A2 = c.A1;
    c.A3 = c.A1;
    // S0 now holds 0x800AF2E8 and keeps it for every remaining record lookup in this function.
    c.S0 = 2148204544u;
    c.A0 = (uint)(short)m.ReadU16(c.S1 + 80u);
    c.S0 = c.S0 - 3352u;
    c.A0 = c.A0 << 6;
    c.A0 = c.A0 + c.S0;
    c.RA = 0x8002DD70u;
    func_8006D58C(c, m);
    c.T0 = 2008u;
    c.A0 = c.S5;
    c.A2 = c.S3;
    c.A1 = m.ReadU32(c.GP + 3372u);
    c.A3 = c.S4;
    m.WriteU32(c.SP + 36u, 0u);
    c.V0 = (uint)(short)m.ReadU16(c.S1 + 12u);
    c.V1 = (uint)(short)m.ReadU16(c.S1 + 14u);
    c.V0 = c.V0 + 3u;
    c.V1 = c.V1 + 2u;
    m.WriteU32(c.SP + 28u, c.V0);
    m.WriteU32(c.SP + 32u, c.V1);
    c.V1 = (uint)m.ReadU16(c.A1);
    c.V0 = 58u;
    m.WriteU32(c.SP + 24u, c.V0);
    m.WriteU32(c.SP + 16u, c.S2);
    m.WriteU32(c.SP + 20u, c.T0);
    m.WriteU16(c.S1 + 84u, (ushort)c.V1);
    c.RA = 0x8002DDBCu;
    func_80048D68(c, m);
    // The slot-84 record is passed with (0, 255, 0).
    c.A1 = 0u;
    c.A2 = 255u;
    c.A0 = (uint)(short)m.ReadU16(c.S1 + 84u);
    c.A3 = c.A1;
    c.A0 = c.A0 << 6;
    c.A0 = c.A0 + c.S0;
    c.RA = 0x8002DDD8u;
    func_8006D58C(c, m);
    c.T0 = 2009u;
    c.A0 = c.S5;
    c.A2 = c.S3;
    c.A1 = m.ReadU32(c.GP + 3372u);
    c.A3 = c.S4;
    m.WriteU32(c.SP + 36u, 0u);
    c.V0 = (uint)(short)m.ReadU16(c.S1 + 12u);
    c.V1 = (uint)(short)m.ReadU16(c.S1 + 14u);
    c.V0 = c.V0 + 3u;
    c.V1 = c.V1 + 2u;
    m.WriteU32(c.SP + 28u, c.V0);
    m.WriteU32(c.SP + 32u, c.V1);
    c.V1 = (uint)m.ReadU16(c.A1);
    c.V0 = 59u;
    m.WriteU32(c.SP + 24u, c.V0);
    m.WriteU32(c.SP + 16u, c.S2);
    m.WriteU32(c.SP + 20u, c.T0);
    m.WriteU16(c.S1 + 82u, (ushort)c.V1);
    c.RA = 0x8002DE24u;
    func_80048D68(c, m);
    // The slot-82 record is passed with (255, 0, 0).
    c.A1 = 255u;
    c.A2 = 0u;
    c.A0 = (uint)(short)m.ReadU16(c.S1 + 82u);
    c.A3 = c.A2;
    c.A0 = c.A0 << 6;
    c.A0 = c.A0 + c.S0;
    c.RA = 0x8002DE40u;
    func_8006D58C(c, m);
    // func_8006D528 gets the slot-80 record plus four pointers into this frame: SP+40, SP+44 and
    // SP+48 in A1-A3, and SP+52 through the stack word at SP+16.
    c.A1 = c.SP + 40u;
    c.A2 = c.SP + 44u;
    c.A3 = c.SP + 48u;
    c.A0 = (uint)(short)m.ReadU16(c.S1 + 80u);
    c.V0 = c.SP + 52u;
    m.WriteU32(c.SP + 16u, c.V0);
    c.A0 = c.A0 << 6;
    c.A0 = c.A0 + c.S0;
    c.RA = 0x8002DE64u;
    func_8006D528(c, m);
    // 0x800E0000 - 31656 = 0x800D8458. Offset 4 receives the halfword at SP+48 (the third
    // pointer's target), and offset 6 receives offset 26 of the slot-80 record.
    c.V1 = 2148401152u;
    c.V1 = c.V1 - 31656u;
    c.V0 = (uint)(short)m.ReadU16(c.S1 + 80u);
    c.A0 = (uint)m.ReadU16(c.SP + 48u);
    c.V0 = c.V0 << 6;
    c.V0 = c.V0 + c.S0;
    m.WriteU16(c.V1 + 4u, (ushort)c.A0);
    c.V0 = (uint)m.ReadU16(c.V0 + 26u);
    m.WriteU16(c.V1 + 6u, (ushort)c.V0);
    c.RA = m.ReadU32(c.SP + 80u);
    c.S5 = m.ReadU32(c.SP + 76u);
    c.S4 = m.ReadU32(c.SP + 72u);
    c.S3 = m.ReadU32(c.SP + 68u);
    c.S2 = m.ReadU32(c.SP + 64u);
    c.S1 = m.ReadU32(c.SP + 60u);
    c.S0 = m.ReadU32(c.SP + 56u);
    c.SP = c.SP + 88u;
    return;
}


	/// <summary>
	/// Writes (-116, -90) at offsets 16 and 18 of the 0x800D8308 block and fills stack tables
	/// chosen by the halfword at 0x800D6F14. It then runs one loop pass per entry, each issuing
	/// three func_80048D68 calls. Slots for every entry but the last go to halfword arrays at block
	/// offsets 92, 100 and 108 with leading codes 71 and 72. The last entry uses offsets 86, 88 and
	/// 90, with codes taken from SP+136 and SP+140.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
public static void func_8002DEB0(CpuContext c, IMemory m)
{
    CallRing.Enter(0x8002DEB0u);
    // RA, FP and S0-S7 are saved because all of them carry loop state that must survive the calls.
    c.SP = c.SP - 200u;
    c.V0 = 2148401152u;
    c.V0 = c.V0 - 31992u;
    c.V1 = 4294967180u;
    m.WriteU32(c.SP + 196u, c.RA);
    m.WriteU32(c.SP + 192u, c.FP);
    m.WriteU32(c.SP + 188u, c.S7);
    m.WriteU32(c.SP + 184u, c.S6);
    m.WriteU32(c.SP + 180u, c.S5);
    m.WriteU32(c.SP + 176u, c.S4);
    m.WriteU32(c.SP + 172u, c.S3);
    m.WriteU32(c.SP + 168u, c.S2);
    m.WriteU32(c.SP + 164u, c.S1);
    m.WriteU32(c.SP + 160u, c.S0);
    // -116 and -90 in unsigned form; FP+16 and FP+18 read them back every pass.
    m.WriteU16(c.V0 + 16u, (ushort)c.V1);
    c.V1 = 4294967206u;
    m.WriteU16(c.V0 + 18u, (ushort)c.V1);
    c.V0 = 2148335616u;
    // 0x800D0000 + 28436 = 0x800D6F14, the same halfword later read as the loop count (0x800D6F08
    // + 12).
    c.A0 = (uint)(short)m.ReadU16(c.V0 + 28436u);
    c.V0 = (uint)((int)c.A0 < 4 ? 1 : 0);
    // Tables indexed by 4*i: SP+24 holds first-call offsets, SP+48 offsets for the other two
    // calls, SP+72 the first record's offset-20 value and SP+96 that value for the other two
    // records. Cases 3, 4 and 5 fill 3, 4 and 5 entries; the default fills 2.
    switch ((int)c.A0)
    {
        // Case 3 gives offsets (57, 63), (33, 34), (-4, 9) and record values 7000/7300, 7000/7300,
        // 4800/5000.
        case 3:
            c.T2 = 65u;
            m.WriteU32(c.SP + 136u, c.T2);
            c.T2 = 66u;
            c.V0 = 57u;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = 63u;
            c.A0 = 7000u;
            c.V1 = 7300u;
            m.WriteU32(c.SP + 48u, c.V0);
            c.V0 = 33u;
            m.WriteU32(c.SP + 28u, c.V0);
            c.V0 = 34u;
            m.WriteU32(c.SP + 52u, c.V0);
            c.V0 = 4294967292u;
            m.WriteU32(c.SP + 32u, c.V0);
            c.V0 = 9u;
            m.WriteU32(c.SP + 56u, c.V0);
            c.V0 = 4800u;
            m.WriteU32(c.SP + 80u, c.V0);
            c.V0 = 5000u;
            m.WriteU32(c.SP + 140u, c.T2);
            m.WriteU32(c.SP + 72u, c.A0);
            m.WriteU32(c.SP + 96u, c.V1);
            m.WriteU32(c.SP + 76u, c.A0);
            m.WriteU32(c.SP + 100u, c.V1);
            m.WriteU32(c.SP + 104u, c.V0);
            break;
        case 4:
            c.T2 = 67u;
            m.WriteU32(c.SP + 136u, c.T2);
            c.T2 = 68u;
            c.V0 = c.T2;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = 70u;
            c.V1 = 3700u;
            m.WriteU32(c.SP + 48u, c.V0);
            c.V0 = 48u;
            m.WriteU32(c.SP + 28u, c.V0);
            c.V0 = 50u;
            m.WriteU32(c.SP + 52u, c.V0);
            c.V0 = 28u;
            m.WriteU32(c.SP + 32u, c.V0);
            c.V0 = 30u;
            m.WriteU32(c.SP + 56u, c.V0);
            c.V0 = 2u;
            m.WriteU32(c.SP + 36u, c.V0);
            c.V0 = 7u;
            m.WriteU32(c.SP + 60u, c.V0);
            c.V0 = 4096u;
            m.WriteU32(c.SP + 140u, c.T2);
            m.WriteU32(c.SP + 72u, c.V1);
            m.WriteU32(c.SP + 96u, c.V1);
            m.WriteU32(c.SP + 76u, c.V1);
            m.WriteU32(c.SP + 100u, c.V1);
            m.WriteU32(c.SP + 80u, c.V1);
            m.WriteU32(c.SP + 104u, c.V1);
            m.WriteU32(c.SP + 84u, c.V0);
            m.WriteU32(c.SP + 108u, c.V0);
            break;
        case 5:
            c.V0 = 71u;
            c.T2 = 69u;
            m.WriteU32(c.SP + 136u, c.T2);
            c.T2 = 70u;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = 73u;
            c.V1 = 3000u;
            m.WriteU32(c.SP + 48u, c.V0);
            c.V0 = 55u;
            m.WriteU32(c.SP + 28u, c.V0);
            c.V0 = 57u;
            m.WriteU32(c.SP + 52u, c.V0);
            c.V0 = 39u;
            m.WriteU32(c.SP + 32u, c.V0);
            c.V0 = 41u;
            m.WriteU32(c.SP + 56u, c.V0);
            c.V0 = 23u;
            m.WriteU32(c.SP + 36u, c.V0);
            c.V0 = 25u;
            m.WriteU32(c.SP + 60u, c.V0);
            c.V0 = 2u;
            m.WriteU32(c.SP + 40u, c.V0);
            c.V0 = 3200u;
            m.WriteU32(c.SP + 140u, c.T2);
            m.WriteU32(c.SP + 72u, c.V1);
            m.WriteU32(c.SP + 96u, c.V1);
            m.WriteU32(c.SP + 76u, c.V1);
            m.WriteU32(c.SP + 100u, c.V1);
            m.WriteU32(c.SP + 80u, c.V1);
            m.WriteU32(c.SP + 104u, c.V1);
            m.WriteU32(c.SP + 84u, c.V1);
            m.WriteU32(c.SP + 108u, c.V1);
            // A0 still holds the switch value 5, so the fifth second-call offset at SP+64 is 5.
            m.WriteU32(c.SP + 64u, c.A0);
            m.WriteU32(c.SP + 88u, c.V0);
            m.WriteU32(c.SP + 112u, c.V0);
            break;
        // Other values give offsets (49, 54) and (2, 7) and record values 7600/7700 and 4096/4096.
        default:
            c.T2 = 63u;
            m.WriteU32(c.SP + 136u, c.T2);
            c.T2 = 64u;
            c.V0 = 49u;
            m.WriteU32(c.SP + 24u, c.V0);
            c.V0 = 54u;
            m.WriteU32(c.SP + 48u, c.V0);
            c.V0 = 7600u;
            m.WriteU32(c.SP + 72u, c.V0);
            c.V0 = 7700u;
            m.WriteU32(c.SP + 96u, c.V0);
            c.V0 = 2u;
            m.WriteU32(c.SP + 28u, c.V0);
            c.V0 = 7u;
            m.WriteU32(c.SP + 52u, c.V0);
            c.V0 = 4096u;
            m.WriteU32(c.SP + 140u, c.T2);
            m.WriteU32(c.SP + 76u, c.V0);
            m.WriteU32(c.SP + 100u, c.V0);
            break;
    }
    c.T2 = 0u;
    // A0 = 0 << 4, so the count is read from offset 12 of the first 16-byte entry at 0x800D6F08.
    c.A0 = c.T2 << 4;
    c.V0 = 2148335616u;
    c.V1 = c.V0 + 28424u;
    c.V0 = c.A0 + c.V1;
    c.V0 = (uint)(short)m.ReadU16(c.V0 + 12u);
    c.S5 = c.T2;
    // A count of zero or less skips the loop entirely; otherwise i starts at 0.
    if ((int)c.V0 > 0) {
        c.T2 = 2148401152u;
        c.T2 = c.T2 - 31900u;
        // FP = 0x800D8364 - 92 = 0x800D8308, so FP+16 and FP+18 reach the pair written above.
        c.FP = c.T2 - 92u;
        // Addresses of the block words SP+120 to SP+132 are kept at SP+144 to SP+156 and reloaded
        // into the argument registers before each call.
        c.T2 = c.SP + 120u;
        m.WriteU32(c.SP + 144u, c.T2);
        c.T2 = c.SP + 124u;
        m.WriteU32(c.SP + 148u, c.T2);
        c.T2 = c.SP + 128u;
        m.WriteU32(c.SP + 152u, c.T2);
        c.T2 = c.SP + 132u;
        m.WriteU32(c.SP + 156u, c.T2);
        do {
            c.T2 = 2148335616u;
            c.T2 = c.T2 + 28424u;
            c.V0 = c.A0 + c.T2;
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 12u);
            c.V0 = c.V0 - 1u;
            c.T1 = 71u;
            // Entries other than the last use halfword slots at 0x800D8364, 0x800D836C and
            // 0x800D8374 plus 2*i. Example: i = 1 with count 4 uses 0x800D8366, 0x800D836E and
            // 0x800D8376.
            if (c.S5 != c.V0) {
                c.S7 = 72u;
                c.V1 = c.S5 << 1;
                c.T2 = 2148401152u;
                c.T2 = c.T2 - 31900u;
                c.S1 = c.V1 + c.T2;
                c.T2 = 2148401152u;
                c.T2 = c.T2 - 31900u;
                c.V0 = c.T2 + 8u;
                c.S4 = c.V1 + c.V0;
                c.T2 = 2148401152u;
                c.T2 = c.T2 - 31884u;
                c.S6 = c.V1 + c.T2;
            } else {
                // Only the last entry (i = count - 1) uses the fixed slots 0x800D835E, 0x800D8360
                // and 0x800D8362 and the codes stored by the switch.
                c.V0 = 2148401152u;
                c.S1 = c.V0 - 31906u;
                c.S4 = c.S1 + 2u;
                c.T1 = m.ReadU32(c.SP + 136u);
                c.S7 = m.ReadU32(c.SP + 140u);
                c.S6 = c.S1 + 4u;
            }
            // S3 = 4*i indexes the word tables and, as an S register, keeps its value across the
            // calls.
            c.S3 = c.S5 << 2;
            c.A0 = m.ReadU32(c.SP + 144u);
            c.V1 = c.SP + c.S3;
            m.WriteU32(c.SP + 132u, 0u);
            c.V0 = (uint)(short)m.ReadU16(c.FP + 16u);
            c.V1 = m.ReadU32(c.V1 + 24u);
            c.A1 = (uint)(short)m.ReadU16(c.FP + 18u);
            c.A2 = m.ReadU32(c.GP + 3372u);
            // First call pair: (FP+16 value + SP[24+4i], FP+18 value), with code T1.
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 124u, c.V0);
            m.WriteU32(c.SP + 128u, c.A1);
            c.V0 = (uint)m.ReadU16(c.A2);
            c.A2 = m.ReadU32(c.SP + 148u);
            m.WriteU16(c.S1, (ushort)c.V0);
            c.A1 = m.ReadU32(c.GP + 3372u);
            c.A3 = m.ReadU32(c.SP + 152u);
            c.T2 = m.ReadU32(c.SP + 156u);
            c.T0 = 2007u;
            m.WriteU32(c.SP + 120u, c.T1);
            m.WriteU32(c.SP + 20u, c.T0);
            m.WriteU32(c.SP + 16u, c.T2);
            c.RA = 0x8002E1F4u;
            func_80048D68(c, m);
            c.S0 = 2148204544u;
            c.S0 = c.S0 - 3352u;
            // The new slot's record gets the halfword at SP+72+4i at offset 20 and byte 1 at
            // offset 4.
            c.V0 = c.SP + c.S3;
            c.V1 = (uint)(short)m.ReadU16(c.S1);
            c.V0 = (uint)m.ReadU16(c.V0 + 72u);
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.S0;
            m.WriteU16(c.V1 + 20u, (ushort)c.V0);
            c.V0 = 1u;
            c.V1 = (uint)(short)m.ReadU16(c.S1);
            // S1 now points at this entry's SP+48 word; its old slot address is no longer needed.
            c.S1 = c.SP + 48u;
            c.S1 = c.S1 + c.S3;
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.S0;
            m.WriteU8(c.V1 + 4u, (byte)c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.FP + 16u);
            c.V1 = m.ReadU32(c.S1);
            c.A0 = m.ReadU32(c.SP + 144u);
            c.A2 = m.ReadU32(c.SP + 148u);
            m.WriteU32(c.SP + 132u, 0u);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 124u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.FP + 18u);
            c.V1 = m.ReadU32(c.GP + 3372u);
            // The second and third calls share the pair (base + SP[48+4i], base + 2) and the code
            // in S7.
            c.V0 = c.V0 + 2u;
            m.WriteU32(c.SP + 128u, c.V0);
            c.V0 = (uint)m.ReadU16(c.V1);
            m.WriteU16(c.S4, (ushort)c.V0);
            c.A1 = m.ReadU32(c.GP + 3372u);
            c.A3 = m.ReadU32(c.SP + 152u);
            c.T2 = m.ReadU32(c.SP + 156u);
            c.T0 = 2010u;
            m.WriteU32(c.SP + 120u, c.S7);
            m.WriteU32(c.SP + 20u, c.T0);
            m.WriteU32(c.SP + 16u, c.T2);
            c.RA = 0x8002E288u;
            func_80048D68(c, m);
            c.A1 = 75u;
            c.A2 = c.A1;
            // S2 points at this entry's SP+96 word, whose halfword goes to offset 20 of both the
            // second and third records.
            c.S2 = c.SP + 96u;
            c.S2 = c.S2 + c.S3;
            c.V0 = (uint)(short)m.ReadU16(c.S4);
            c.V1 = (uint)m.ReadU16(c.S2);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.S0;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.A0 = (uint)(short)m.ReadU16(c.S4);
            c.A3 = c.A1;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S0;
            c.RA = 0x8002E2C0u;
            func_8006D58C(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.FP + 16u);
            c.V1 = m.ReadU32(c.S1);
            c.A0 = m.ReadU32(c.SP + 144u);
            c.A2 = m.ReadU32(c.SP + 148u);
            m.WriteU32(c.SP + 132u, 0u);
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 124u, c.V0);
            c.V0 = (uint)(short)m.ReadU16(c.FP + 18u);
            c.V1 = m.ReadU32(c.GP + 3372u);
            c.V0 = c.V0 + 2u;
            m.WriteU32(c.SP + 128u, c.V0);
            c.V0 = (uint)m.ReadU16(c.V1);
            m.WriteU16(c.S6, (ushort)c.V0);
            c.A1 = m.ReadU32(c.GP + 3372u);
            c.A3 = m.ReadU32(c.SP + 152u);
            c.T2 = m.ReadU32(c.SP + 156u);
            c.T0 = 2008u;
            m.WriteU32(c.SP + 120u, c.S7);
            m.WriteU32(c.SP + 20u, c.T0);
            m.WriteU32(c.SP + 16u, c.T2);
            c.RA = 0x8002E318u;
            func_80048D68(c, m);
            // The third record is passed with (255, 255, 0); its offset 20 is written after
            // func_8006D58C, whereas the second record's was written before.
            c.A1 = 255u;
            c.A2 = c.A1;
            c.A0 = (uint)(short)m.ReadU16(c.S6);
            c.A3 = 0u;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S0;
            c.RA = 0x8002E334u;
            func_8006D58C(c, m);
            c.T2 = 0u;
            // The count is reread from memory each pass rather than kept in a register.
            c.A0 = c.T2 << 4;
            c.T2 = 2148335616u;
            c.T2 = c.T2 + 28424u;
            c.V0 = (uint)(short)m.ReadU16(c.S6);
            c.V1 = (uint)m.ReadU16(c.S2);
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.S0;
            m.WriteU16(c.V0 + 20u, (ushort)c.V1);
            c.V0 = c.A0 + c.T2;
            c.V0 = (uint)(short)m.ReadU16(c.V0 + 12u);
            c.S5 = c.S5 + 1u;
            // The loop continues while i is below the count, compared as signed numbers.
            c.V0 = (uint)((int)c.S5 < (int)c.V0 ? 1 : 0);
        } while (c.V0 != 0u);
    }
    c.RA = m.ReadU32(c.SP + 196u);
    c.FP = m.ReadU32(c.SP + 192u);
    c.S7 = m.ReadU32(c.SP + 188u);
    c.S6 = m.ReadU32(c.SP + 184u);
    c.S5 = m.ReadU32(c.SP + 180u);
    c.S4 = m.ReadU32(c.SP + 176u);
    c.S3 = m.ReadU32(c.SP + 172u);
    c.S2 = m.ReadU32(c.SP + 168u);
    c.S1 = m.ReadU32(c.SP + 164u);
    c.S0 = m.ReadU32(c.SP + 160u);
    c.SP = c.SP + 200u;
    return;
}

	#endregion
}
