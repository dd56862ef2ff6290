/*
 * Sets up a 1580-byte record and spawns 20 entries in a pool of 64-byte slots, then animates each
 * slot once per call. The four call_ entry points differ only in the arguments they pass, and
 * call_8010AA90 is their shared tail on its own. Each call_ entry point resets the record through
 * three func_80058DEC calls, stores a per-variant address at record+1528, and calls func_8010AB24
 * twenty times with the S3 index. func_8010AB24 claims a slot through func_80043984 and stores
 * 0x8010ACFC (0x80110000 - 21252), the entry of ptr_8010ACFC, at slot+56. ptr_8010ACFC then takes
 * that slot in A0, moves it, and counts down slot+24 until func_80043B50 gets the slot. The call_
 * methods read S3, S4 and the saved registers of a 112-byte frame that is already in place, and
 * they pop that frame on return.
 */
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.X86;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Inputs are S3 (an index into the 1620-byte table) and S4 (the record number). This variant
    /// passes A3 = 0x400 to func_80058DEC, clears three flag bytes and spawns slots with a
    /// countdown of 22 and a slot+32 value of -80.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A780(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A780);
        // Only the low 16 bits of S4 count, read as signed. The shifts multiply by 1580: 3v, +96v
        // = 99v, *4 = 396v, -v = 395v, *4 = 1580v, so S4 = 2 gives an offset of 3160.
        c.V1 = c.S4 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        // Record base is 0x800B3288. S0 keeps the record address across the calls, because callees
        // that save S0 restore it.
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        // This is the first of three func_80058DEC calls on the same record, with A1 = 0, 1 and 2.
        // The zero words at SP+16 and SP+20 are its fifth and sixth arguments, and they are
        // rewritten before each call.
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x400;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010A7CC;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x400;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010A7E8;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 0x400;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010A804;
        func_80058DEC(c, m);
        // S1 is the spawn counter. func_8010AB24 saves and restores S1, S3 and S4, so the counter
        // and both inputs survive each call.
        c.S1 = 0;
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 23956u;
        // These three flag bytes are 56 bytes apart. The word at +1528 is the address that sets
        // this variant apart.
        m.WriteU8(c.S0 + 1216, 0);
        m.WriteU8(c.S0 + 1272, 0);
        m.WriteU8(c.S0 + 1328, 0);
        m.WriteU32(c.S0 + 1528, c.V0);
        c.A0 = c.S3;
        // The loop runs exactly 20 times (S1 = 0..19), and each pass passes A1 = 22 as the slot
        // countdown and A2 = -80 as the slot+32 value.
        do
        {
            c.A1 = 0x16;
            c.A2 = 0xFFFFFFB0;
            c.RA = 0x8010A830;
            func_8010AB24(c, m);
            c.S1 = c.S1 + 1u;
            c.V0 = ((int)c.S1 < 0x14 ? 1u : 0u);
            if (c.V0 == 0) break;
            // A0 is reloaded on every pass because func_8010AB24 does not restore it.
            c.A0 = c.S3;
        } while (true);
        // From here the code matches call_8010AA90. It recomputes the record address into A1
        // instead of reusing S0.
        c.A0 = c.S3;
        c.V0 = c.S4 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 12936u;
        c.A1 = c.V0 << 1;
        c.A1 = c.A1 + c.V0;
        c.V1 = c.A1 << 5;
        c.A1 = c.A1 + c.V1;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 - c.V0;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 + c.A0;
        c.A2 = 0x800B0000u;
        c.A2 = c.A2 - 11472u;
        // This computes 1620*(S3+1) from base 0x800AD330, which equals 0x800AD984 + 1620*S3. That
        // is the same table and entry that func_8010AB24 passes to func_8007FB10.
        c.V1 = c.S3 + 1u;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A2;
        // The record stores S3 at +1522 and S4 at +1520, copies the table entry's halfword at +52
        // to +1532, and sets the byte at +1569 to 1.
        m.WriteU16(c.A1 + 1522, (ushort)c.S3);
        m.WriteU16(c.A1 + 1520, (ushort)c.S4);
        c.A0 = (uint)m.ReadU16(c.V1 + 52);
        c.V1 = 1;
        m.WriteU8(c.A1 + 1569, (byte)c.V1);
        m.WriteU16(c.A1 + 1532, (ushort)c.A0);
        // The saved registers are reloaded from SP+88..108 and the 112-byte frame is popped. These
        // offsets match the frame that func_8010AB24 builds for itself.
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112u;
        return;
    }

    /// <summary>
    /// Same flow as call_8010A780 with a different +1528 address and a countdown of 10. Here +1528
    /// is written before the flags are cleared, and the order has no effect because the addresses
    /// differ.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A848(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A848);
        c.V1 = c.S4 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = 0x400;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010A894;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = 0x400;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010A8B0;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = 0x400;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010A8CC;
        func_80058DEC(c, m);
        c.S1 = 0;
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 24960u;
        m.WriteU32(c.S0 + 1528, c.V0);
        m.WriteU8(c.S0 + 1216, 0);
        m.WriteU8(c.S0 + 1272, 0);
        m.WriteU8(c.S0 + 1328, 0);
        c.A0 = c.S3;
        do
        {
            // A countdown of 10 gives a shorter slot lifetime than the 22 used in call_8010A780.
            c.A1 = 0xA;
            c.A2 = 0xFFFFFFB0;
            c.RA = 0x8010A8F8;
            func_8010AB24(c, m);
            c.S1 = c.S1 + 1u;
            c.V0 = ((int)c.S1 < 0x14 ? 1u : 0u);
            if (c.V0 == 0) break;
            c.A0 = c.S3;
        } while (true);
        c.A0 = c.S3;
        c.V0 = c.S4 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 12936u;
        c.A1 = c.V0 << 1;
        c.A1 = c.A1 + c.V0;
        c.V1 = c.A1 << 5;
        c.A1 = c.A1 + c.V1;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 - c.V0;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 + c.A0;
        c.A2 = 0x800B0000u;
        c.A2 = c.A2 - 11472u;
        c.V1 = c.S3 + 1u;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A2;
        m.WriteU16(c.A1 + 1522, (ushort)c.S3);
        m.WriteU16(c.A1 + 1520, (ushort)c.S4);
        c.A0 = (uint)m.ReadU16(c.V1 + 52);
        c.V1 = 1;
        m.WriteU8(c.A1 + 1569, (byte)c.V1);
        m.WriteU16(c.A1 + 1532, (ushort)c.A0);
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112u;
        return;
    }

    /// <summary>
    /// This variant passes A3 = 0 instead of 0x400, sets the three flag bytes to 1 rather than 0,
    /// and uses a countdown of 23.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A910(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A910);
        c.V1 = c.S4 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010A95C;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010A978;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010A994;
        func_80058DEC(c, m);
        c.S1 = 0;
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 25260u;
        m.WriteU32(c.S0 + 1528, c.V0);
        // V0 = 1 is written to all three flag bytes.
        c.V0 = 1;
        m.WriteU8(c.S0 + 1216, (byte)c.V0);
        m.WriteU8(c.S0 + 1272, (byte)c.V0);
        m.WriteU8(c.S0 + 1328, (byte)c.V0);
        c.A0 = c.S3;
        do
        {
            c.A1 = 0x17;
            c.A2 = 0xFFFFFFB0;
            c.RA = 0x8010A9C4;
            func_8010AB24(c, m);
            c.S1 = c.S1 + 1u;
            c.V0 = ((int)c.S1 < 0x14 ? 1u : 0u);
            if (c.V0 == 0) break;
            c.A0 = c.S3;
        } while (true);
        c.A0 = c.S3;
        c.V0 = c.S4 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 12936u;
        c.A1 = c.V0 << 1;
        c.A1 = c.A1 + c.V0;
        c.V1 = c.A1 << 5;
        c.A1 = c.A1 + c.V1;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 - c.V0;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 + c.A0;
        c.A2 = 0x800B0000u;
        c.A2 = c.A2 - 11472u;
        c.V1 = c.S3 + 1u;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A2;
        m.WriteU16(c.A1 + 1522, (ushort)c.S3);
        m.WriteU16(c.A1 + 1520, (ushort)c.S4);
        c.A0 = (uint)m.ReadU16(c.V1 + 52);
        c.V1 = 1;
        m.WriteU8(c.A1 + 1569, (byte)c.V1);
        m.WriteU16(c.A1 + 1532, (ushort)c.A0);
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112u;
        return;
    }

    /// <summary>
    /// This variant leaves the three flag bytes untouched and spawns with a countdown of 18 and a
    /// slot+32 value of -105.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010A9DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010A9DC);
        c.V1 = c.S4 << 16;
        c.V1 = (uint)((int)c.V1 >> 16);
        c.S0 = c.V1 << 1;
        c.S0 = c.S0 + c.V1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.V1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        c.A0 = c.S0;
        c.A1 = 0;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010AA28;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 1;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010AA44;
        func_80058DEC(c, m);
        c.A0 = c.S0;
        c.A1 = 2;
        c.A2 = 0;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0);
        m.WriteU32(c.SP + 20, 0);
        c.RA = 0x8010AA60;
        func_80058DEC(c, m);
        c.S1 = 0;
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 24712u;
        m.WriteU32(c.S0 + 1528, c.V0);
        c.A0 = c.S3;
        do
        {
            c.A1 = 0x12;
            // A2 = 0xFFFFFF97 is -105. ptr_8010ACFC also hard-codes -105 as a stack argument.
            c.A2 = 0xFFFFFF97;
            c.RA = 0x8010AA80;
            func_8010AB24(c, m);
            c.S1 = c.S1 + 1u;
            c.V0 = ((int)c.S1 < 0x14 ? 1u : 0u);
            if (c.V0 == 0) break;
            c.A0 = c.S3;
        } while (true);
        c.A0 = c.S3;
        c.V0 = c.S4 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 12936u;
        c.A1 = c.V0 << 1;
        c.A1 = c.A1 + c.V0;
        c.V1 = c.A1 << 5;
        c.A1 = c.A1 + c.V1;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 - c.V0;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 + c.A0;
        c.A2 = 0x800B0000u;
        c.A2 = c.A2 - 11472u;
        c.V1 = c.S3 + 1u;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A2;
        m.WriteU16(c.A1 + 1522, (ushort)c.S3);
        m.WriteU16(c.A1 + 1520, (ushort)c.S4);
        c.A0 = (uint)m.ReadU16(c.V1 + 52);
        c.V1 = 1;
        m.WriteU8(c.A1 + 1569, (byte)c.V1);
        m.WriteU16(c.A1 + 1532, (ushort)c.A0);
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112u;
        return;
    }

    /// <summary>
    /// Only the shared tail, which records S3 and S4 in the record and pops the frame without
    /// resetting or spawning anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8010AA90(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010AA90);
        c.V0 = c.S4 << 16;
        c.V0 = (uint)((int)c.V0 >> 16);
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 + 12936u;
        c.A1 = c.V0 << 1;
        c.A1 = c.A1 + c.V0;
        c.V1 = c.A1 << 5;
        c.A1 = c.A1 + c.V1;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 - c.V0;
        c.A1 = c.A1 << 2;
        c.A1 = c.A1 + c.A0;
        c.A2 = 0x800B0000u;
        c.A2 = c.A2 - 11472u;
        c.V1 = c.S3 + 1u;
        c.A0 = c.V1 << 3;
        c.A0 = c.A0 - c.V1;
        c.A0 = c.A0 << 2;
        c.A0 = c.A0 - c.V1;
        c.V1 = c.A0 << 4;
        c.V1 = c.V1 - c.A0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 + c.A2;
        m.WriteU16(c.A1 + 1522, (ushort)c.S3);
        m.WriteU16(c.A1 + 1520, (ushort)c.S4);
        c.A0 = (uint)m.ReadU16(c.V1 + 52);
        c.V1 = 1;
        m.WriteU8(c.A1 + 1569, (byte)c.V1);
        m.WriteU16(c.A1 + 1532, (ushort)c.A0);
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112u;
        return;
    }

    /// <summary>
    /// Arguments are A0 = table index (kept in S1), A1 = countdown (kept in S4) and A2 = the value
    /// written to slot+32 (kept in S3). It builds its own 112-byte frame and restores every
    /// callee-saved register it touches.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8010AB24(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010AB24);
        c.SP = c.SP - 112u;
        m.WriteU32(c.SP + 92, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 104, c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP + 100, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 108, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 88, c.S0);
        c.RA = 0x8010AB50;
        // The result of func_80043984 is a slot number, and -1 means that none was given.
        func_80043984(c, m);
        c.V1 = 0x800B0000u;
        c.A0 = c.V0;
        c.V0 = 0xFFFFFFFF;
        if (c.A0 == c.V0)
        {
            // Both branches store the result in the global at 0x800AB1A8, so a failed claim leaves
            // -1 there and nothing else changes.
            m.WriteU32(c.V1 - 20056, c.A0);
        }
        else
        {
            m.WriteU32(c.V1 - 20056, c.A0);
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 3352u;
            // Slots are 64 bytes from 0x800AF2E8, so slot 3 begins at 0x800AF3A8.
            c.V1 = c.A0 << 6;
            c.S0 = c.V1 + c.V0;
            c.A0 = c.S0;
            c.A1 = 0x6E;
            c.A2 = 0xA;
            c.A3 = c.A2;
            c.V0 = 0x80110000u;
            c.V0 = c.V0 - 21252u;
            // The word at +56 becomes 0x8010ACFC, the entry of ptr_8010ACFC.
            m.WriteU32(c.S0 + 56, c.V0);
            c.V0 = 0x1A;
            m.WriteU16(c.S0 + 2, (ushort)c.V0);
            c.RA = 0x8010AB9C;
            // func_8006D58C receives the slot with 110, 10 and 10. ptr_8010ACFC later calls the
            // same routine with values halved from slot+38..42.
            func_8006D58C(c, m);
            c.RA = 0x8010ABA4;
            func_8003246C(c, m);
            // The V0 returned by this func_8003246C call is left untouched until it is masked into
            // S2 below. Meanwhile A0 becomes the 1620-byte entry for S1, A1 a stack buffer at
            // SP+24, and the stack arguments -100 and 0.
            c.V1 = c.S1 << 3;
            c.V1 = c.V1 - c.S1;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.S1;
            c.A1 = c.V1 << 4;
            c.A1 = c.A1 - c.V1;
            c.A1 = c.A1 << 2;
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 9852u;
            c.A0 = c.A1 + c.A0;
            c.A1 = c.SP + 24u;
            c.A3 = 0;
            c.V1 = 0xFFFFFF9C;
            c.A2 = 0x800D0000u;
            c.A2 = c.A2 + 25072u;
            m.WriteU32(c.SP + 16, c.V1);
            // A2 is the word at +56 of an 80-byte entry (5*S1*16) in the table at 0x800D61F0.
            c.V1 = c.S1 << 2;
            c.V1 = c.V1 + c.S1;
            c.V1 = c.V1 << 4;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 20, 0);
            c.A2 = m.ReadU32(c.V1 + 56);
            // The low 12 bits of the earlier result (0..4095) become slot+18, which ptr_8010ACFC
            // advances by slot+36 each tick.
            c.S2 = c.V0 & 0xFFFu;
            c.RA = 0x8010AC04;
            func_8007FB10(c, m);
            // Buffer offsets 8, 10 and 12 (SP+32..36) are copied into slot+8, +10 and +12, and
            // ptr_8010ACFC refreshes them the same way.
            c.V0 = (uint)m.ReadU16(c.SP + 32);
            m.WriteU16(c.S0 + 8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 34);
            m.WriteU16(c.S0 + 10, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 36);
            m.WriteU16(c.S0 + 12, (ushort)c.V0);
            c.RA = 0x8010AC28;
            func_8003246C(c, m);
            // slot+36 falls in 100..227 (0x7F mask plus 100). The next call's low bit decides
            // whether it is negated.
            c.V0 = c.V0 & 0x7Fu;
            c.V0 = c.V0 + 100u;
            m.WriteU16(c.S0 + 36, (ushort)c.V0);
            c.RA = 0x8010AC38;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1u;
            if (c.V0 != 0)
            {
                // The stored halfword is sign-extended, negated and stored back as 16 bits, so 150
                // becomes -150.
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 36);
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S0 + 36, (ushort)c.V0);
            }
            m.WriteU16(c.S0 + 32, (ushort)c.S3);
            c.RA = 0x8010AC5C;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1FFu;
            // slot+34 falls in 400..911 with a random sign by the same method. ptr_8010ACFC adds
            // it to slot+22 every tick.
            c.V0 = c.V0 + 400u;
            m.WriteU16(c.S0 + 34, (ushort)c.V0);
            c.RA = 0x8010AC6C;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x1u;
            if (c.V0 != 0)
            {
                c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
                c.V0 = 0u - c.V0;
                m.WriteU16(c.S0 + 34, (ushort)c.V0);
            }
            c.RA = 0x8010AC90;
            func_8003246C(c, m);
            c.V0 = c.V0 & 0x7FFu;
            // slot+20 and slot+22 each get 500..2547. slot+22 is later kept within 0..6000.
            c.V0 = c.V0 + 500u;
            m.WriteU16(c.S0 + 20, (ushort)c.V0);
            c.RA = 0x8010ACA0;
            func_8003246C(c, m);
            c.A0 = c.S0;
            c.A1 = 2;
            c.V0 = c.V0 & 0x7FFu;
            c.V0 = c.V0 + 500u;
            m.WriteU16(c.A0 + 22, (ushort)c.V0);
            c.V0 = 1;
            // slot+24 is the countdown from A1, and the slot is passed to func_80043B50 once it
            // reaches zero.
            m.WriteU16(c.A0 + 24, (ushort)c.S4);
            m.WriteU8(c.A0 + 4, 0);
            m.WriteU16(c.A0 + 14, 0);
            m.WriteU16(c.A0 + 16, 0);
            m.WriteU16(c.A0 + 18, (ushort)c.S2);
            m.WriteU16(c.A0 + 30, 0);
            // slot+52 stores the table index, which ptr_8010ACFC uses to pick the same 1620-byte
            // and 80-byte entries.
            m.WriteU16(c.A0 + 52, (ushort)c.S1);
            m.WriteU8(c.A0 + 60, (byte)c.V0);
            c.RA = 0x8010ACDC;
            // The finished slot is passed to func_8006D400 with A1 = 2.
            func_8006D400(c, m);
        }
        c.RA = m.ReadU32(c.SP + 108);
        c.S4 = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 112u;
        return;
    }

    /// <summary>
    /// Per-tick step for a slot in A0 that uses a 96-byte frame. It refreshes slot+8..12 from
    /// func_8007FB10, moves slot+22 and slot+18, and decrements the countdown.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010ACFC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010ACFC);
        c.SP = c.SP - 96u;
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        c.A1 = c.SP + 24u;
        c.A3 = 0;
        m.WriteU32(c.SP + 92, c.RA);
        // slot+52 and slot+32 are read sign-extended. slot+32 goes to SP+16 and -105 goes to
        // SP+20, whereas the spawn call put -100 and 0 in those positions.
        c.A0 = (uint)(short)m.ReadU16(c.S0 + 52);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 32);
        c.V0 = 0xFFFFFF97;
        m.WriteU32(c.SP + 20, c.V0);
        m.WriteU32(c.SP + 16, c.V1);
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072u;
        c.V0 = c.A0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        c.A2 = m.ReadU32(c.V0 + 56);
        c.V0 = c.A0 << 3;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852u;
        c.A0 = c.V1 + c.A0;
        c.RA = 0x8010AD70;
        // The arguments mirror the spawn: the same 1620-byte entry, the +56 word of the 80-byte
        // entry, the buffer at SP+24 and A3 = 0.
        func_8007FB10(c, m);
        c.V0 = (uint)m.ReadU16(c.SP + 32);
        c.V1 = (uint)m.ReadU16(c.S0 + 34);
        m.WriteU16(c.S0 + 8, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.SP + 34);
        m.WriteU16(c.S0 + 10, (ushort)c.V0);
        c.V0 = (uint)m.ReadU16(c.S0 + 22);
        c.A0 = (uint)m.ReadU16(c.SP + 36);
        // slot+22 += slot+34. If the 16-bit sum goes negative it is reset to 0 and the velocity is
        // negated, so it bounces at the bottom.
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.S0 + 22, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        if ((int)c.V0 >= 0)
        {
            m.WriteU16(c.S0 + 12, (ushort)c.A0);
        }
        else
        {
            m.WriteU16(c.S0 + 12, (ushort)c.A0);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
            m.WriteU16(c.S0 + 22, 0);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S0 + 34, (ushort)c.V0);
        }
        c.V0 = (uint)(short)m.ReadU16(c.S0 + 22);
        // Values of 6001 and above are clamped to 6000 (0x1770) and slot+34 is negated. For
        // example 5800 + 400 = 6200 becomes 6000 with slot+34 = -400.
        c.V0 = ((int)c.V0 < 6001 ? 1u : 0u);
        if (c.V0 != 0)
        {
            c.V1 = 0x1770;
        }
        else
        {
            c.V1 = 0x1770;
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 34);
            m.WriteU16(c.S0 + 22, (ushort)c.V1);
            c.V0 = 0u - c.V0;
            m.WriteU16(c.S0 + 34, (ushort)c.V0);
        }
        // slot+18 += slot+36 in both branches, and the sum wraps at 16 bits.
        c.V0 = (uint)m.ReadU16(c.S0 + 18);
        c.A0 = (uint)m.ReadU16(c.S0 + 36);
        c.V1 = (uint)(short)m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 + c.A0;
        // Only while the countdown in slot+24 is below 6 (signed) does the slot get another
        // func_8006D58C call.
        c.V1 = ((int)c.V1 < 6 ? 1u : 0u);
        if (c.V1 == 0)
        {
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
        }
        else
        {
            m.WriteU16(c.S0 + 18, (ushort)c.V0);
            c.A0 = c.S0;
            c.A1 = (uint)m.ReadU16(c.S0 + 38);
            c.A2 = (uint)m.ReadU16(c.S0 + 40);
            c.A3 = (uint)m.ReadU16(c.S0 + 42);
            // Each of slot+38, +40 and +42 becomes x - (x >> 1) with an arithmetic shift, which
            // rounds the half up: 11 gives 6 and -11 gives -5.
            c.A1 = c.A1 << 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 17);
            c.A1 = c.V0 - c.A1;
            c.A2 = c.A2 << 16;
            c.V0 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 17);
            c.A2 = c.V0 - c.A2;
            c.A3 = c.A3 << 16;
            c.V0 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 17);
            c.A3 = c.V0 - c.A3;
            c.RA = 0x8010AE38;
            func_8006D58C(c, m);
        }
        // The countdown is decremented before the test. A slot spawned with 22 reaches 0 on its
        // 22nd tick, and at 0 or below the slot is passed to func_80043B50.
        c.V0 = (uint)m.ReadU16(c.S0 + 24);
        c.V0 = c.V0 - 1u;
        m.WriteU16(c.S0 + 24, (ushort)c.V0);
        c.V0 = c.V0 << 16;
        if ((int)c.V0 <= 0)
        {
            c.A0 = c.S0;
            c.RA = 0x8010AE5C;
            func_80043B50(c, m);
        }
        c.RA = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = c.SP + 96u;
        return;
    }
}
