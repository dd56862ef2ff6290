/*
 * Builds and updates 1580-byte records in a table at 0x800B3288 (0x800B0000 + 12936), using an
 * emulated MIPS register set in CpuContext and memory reached through IMemory. func_80109518 gets
 * a slot number from func_80057280, clears that slot's record and fills it from a 1620-byte entry
 * chosen by its argument. It stores the slot number at +1520 and the argument at +1522, and
 * returns the slot number in V0. func_80109748 prepares a record by slot number, zeroes the
 * counter halfword at +1518, stores 0x80109C20 at +1528, and runs one call sequence for each of
 * three groups. The three ptr_ methods take a record pointer, derive field values from the +1518
 * counter, and at a limit of 8 or 24 call func_800573E8 with the value kept at +1520.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

#nullable restore

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Creates the record for the entry number passed in A0 and returns the sign-extended slot
    /// number in V0. The argument is kept in S2 for the whole body, so S2 is saved first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109518(CpuContext c, IMemory m)
    {
        // CallRing.Enter receives the method's own guest address, 0x80109518, written in decimal.
        // Every method here opens the same way.
        CallRing.Enter(2148570392u);
        // The 112-byte frame holds the callee-saved registers at SP+88..SP+104 and a buffer at
        // SP+24 that func_8007FB10 fills. SP+16 and SP+20 hold the fifth and sixth argument words,
        // as the MIPS o32 convention places them.
        c.SP = (uint)(c.SP - 112);
        m.WriteU32(c.SP + 96, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 104, c.RA);
        m.WriteU32(c.SP + 100, c.S3);
        m.WriteU32(c.SP + 92, c.S1);
        m.WriteU32(c.SP + 88, c.S0);
        // RA is set to the guest address following each call, as a jal would. The caller's own RA
        // is already saved at SP+104 and is reloaded at exit.
        c.RA = 0x80109538u;
        func_80057280(c, m);
        c.S3 = c.V0;
        // The low 16 bits of the slot number, sign-extended, form the index. The shift-and-add
        // chain multiplies it by 1580 in the steps 3, 99, 396, 395, 1580, so slot 3 gives
        // 0x800B3288 + 4740.
        c.S0 = c.S3 << 16;
        c.S0 = (uint)((int)(c.S0) >> 16);
        c.V0 = c.S0 << 1;
        c.V0 = c.V0 + c.S0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 12936u;
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = 1580u;
        c.RA = 0x8010957Cu;
        // memset(record, 0, 1580) clears the whole record before any field is written, so every
        // field the later calls leave alone starts at zero.
        memset(c, m);
        c.A0 = c.S0;
        c.RA = 0x80109584u;
        func_801092A4(c, m);
        // This is the address of entry S2+1 in a 1620-byte-stride table at 0x800AD330, and the
        // chain multiplies by 1620 in the steps 7, 28, 27, 405, 1620. It is the same address as
        // entry S2 counted from 0x800AD984, which is used below.
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 11472;
        c.V0 = c.S2 + 1u;
        c.V1 = c.V0 << 3;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.V1 = c.V1 - c.V0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.A0;
        c.V0 = m.ReadU16(c.V0 + 16);
        c.V0 = c.V0 & 4095;
        c.V0 = c.V0 - 2048;
        // The low 12 bits of the halfword at +16, minus 2048, choose func_800584E4's third
        // argument. 0x400 (1024) gives -1024, so A2 = 2048. 3072 gives 1024, so A2 = 0. Exactly
        // 2048 gives 0 and still takes the 2048 branch.
        if ((int)(c.V0) <= 0)
        {
            c.A1 = 0u;
            c.A0 = c.S1;
            c.A2 = 2048u;
        }
        else
        {
            c.A1 = 0u;
            c.A0 = c.S1;
            c.A2 = c.A1;
        }
        c.A3 = c.A1;
        c.RA = 0x801095E4u;
        func_800584E4(c, m);
        // The same 1620-byte entry, now computed as 0x800AD984 + S2*1620, goes to func_8007FB10,
        // which writes into the SP+24 buffer.
        c.V0 = c.S2 << 3;
        c.V0 = c.V0 - c.S2;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S2;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        c.A1 = (uint)(c.SP + 24);
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072;
        // Reads the word at +28 of an 80-byte-stride table at 0x800D61F0, indexed by S2 (S2*5*16).
        // Both stack argument words are set to zero.
        c.V0 = c.S2 << 2;
        c.V0 = c.V0 + c.S2;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.A2 = m.ReadU32(c.V0 + 28);
        c.A3 = 0u;
        c.RA = 0x8010963Cu;
        func_8007FB10(c, m);
        // The index and the record address are rebuilt from S3 with the same 1580 multiply used
        // before the memset.
        c.S1 = c.S3 << 16;
        c.S1 = (uint)((int)(c.S1) >> 16);
        c.S0 = c.S1 << 1;
        c.S0 = c.S0 + c.S1;
        c.V0 = c.S0 << 5;
        c.S0 = c.S0 + c.V0;
        c.S0 = c.S0 << 2;
        c.S0 = c.S0 - c.S1;
        c.S0 = c.S0 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 12936u;
        c.S0 = c.S0 + c.V0;
        // The signed halfwords at buffer offsets 8, 10 and 12 (SP+32..36), written by
        // func_8007FB10, are passed as three values to func_800584D4.
        c.A1 = (uint)(short)(m.ReadU16(c.SP + 32));
        c.A2 = (uint)(short)(m.ReadU16(c.SP + 34));
        c.A3 = (uint)(short)(m.ReadU16(c.SP + 36));
        c.A0 = c.S0;
        c.RA = 0x80109680u;
        func_800584D4(c, m);
        // V0 returns the sign-extended slot number. The record keeps the argument at +1522 and the
        // raw func_80057280 result at +1520, which the ptr_ methods read later.
        c.V0 = c.S1;
        m.WriteU16(c.S0 + 1522u, (ushort)(c.S2));
        m.WriteU16(c.S0 + 1520u, (ushort)(c.S3));
        c.RA = m.ReadU32(c.SP + 104);
        c.S3 = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = (uint)(c.SP + 112);
        return;
    }

    /// <summary>
    /// Takes a record pointer in A0 and writes values derived from the counter halfword at +1518
    /// into two triples of halfwords. This method never changes +1518 itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_801096A8(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148570792u);
        c.SP = (uint)(c.SP - 24);
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 20, c.RA);
        // When the counter is zero, func_800566F8(record, 0) runs first. The counter is read again
        // after the call, so any change the call makes is used.
        c.V0 = m.ReadU16(c.S0 + 1518u);
        if (c.V0 == 0u)
        {
            c.A1 = 0u;
            c.RA = 0x801096D0u;
            func_800566F8(c, m);
        }
        c.A0 = m.ReadU16(c.S0 + 1518u);
        c.V0 = 0xFFFFFFFFu;
        // Each call sets the halfword at +0 to 0xFFFF and the byte at +1517 to 1.
        m.WriteU16(c.S0 + 0u, (ushort)(c.V0));
        c.V0 = 1u;
        m.WriteU8(c.S0 + 1517u, (byte)(c.V0));
        // With counter n, 300n + 3000 (built as 5, 75, 300) goes to +1236, +1238 and +1240, and
        // 255 - 31n goes to +1250, +1252 and +1254. n = 0 gives 3000 and 255, n = 7 gives 5100 and
        // 38, and n = 8 gives 5400 and 7.
        c.V1 = c.A0 << 2;
        c.V1 = c.V1 + c.A0;
        c.V0 = c.V1 << 4;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + 3000u;
        c.V1 = c.A0 << 5;
        c.V1 = c.V1 - c.A0;
        m.WriteU16(c.S0 + 1240u, (ushort)(c.V0));
        m.WriteU16(c.S0 + 1238u, (ushort)(c.V0));
        m.WriteU16(c.S0 + 1236u, (ushort)(c.V0));
        c.V0 = 255u;
        c.V0 = c.V0 - c.V1;
        c.A0 = c.A0 < 8u ? 1u : 0u;
        m.WriteU16(c.S0 + 1254u, (ushort)(c.V0));
        m.WriteU16(c.S0 + 1252u, (ushort)(c.V0));
        // Both branches store the same +1250 value. Only when n is 8 or more does func_800573E8
        // also run, receiving the signed +1520 halfword, and the counter is not cleared.
        if (c.A0 != 0u)
        {
            m.WriteU16(c.S0 + 1250u, (ushort)(c.V0));
        }
        else
        {
            m.WriteU16(c.S0 + 1250u, (ushort)(c.V0));
            c.A0 = (uint)(short)(m.ReadU16(c.S0 + 1520u));
            c.RA = 0x80109738u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = (uint)(c.SP + 24);
        return;
    }

    /// <summary>
    /// A0 is a slot number, and the record address uses the same 1580 multiply as func_80109518.
    /// The word stored at +1528 is 0x80110000 - 25568 = 0x80109C20, the value ptr_80109C20 passes
    /// to CallRing.Enter. The same call sequence then runs for each of three groups, numbered 0, 1
    /// and 2 in A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80109748(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148570952u);
        c.SP = (uint)(c.SP - 40);
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V1 = c.V0 << 5;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.A0;
        c.V0 = c.V0 << 2;
        c.V1 = 0x800B0000u;
        c.V1 = c.V1 + 12936u;
        m.WriteU32(c.SP + 28u, c.S1);
        c.S1 = c.V0 + c.V1;
        c.A0 = c.S1;
        c.A1 = 1u;
        c.V0 = 1u;
        m.WriteU32(c.SP + 32u, c.RA);
        m.WriteU32(c.SP + 24u, c.S0);
        // Byte +1516 is set to 1 and the counter at +1518 to 0. Unlike func_80109518, this method
        // does no memset, so all other fields keep their contents.
        m.WriteU8(c.S1 + 1516u, (byte)(c.V0));
        c.V0 = 0x80110000u;
        c.V0 = c.V0 - 25568;
        m.WriteU16(c.S1 + 1518u, (ushort)(0u));
        m.WriteU32(c.S1 + 1528u, c.V0);
        c.RA = 0x801097A4u;
        // Calls func_80058418(record, 1) and func_80058478(record, 3), then three calls with (0,
        // 0, 0), (0, 0, 0) and (4096, 4096, 4096).
        func_80058418(c, m);
        c.A0 = c.S1;
        c.A1 = 3u;
        c.RA = 0x801097B0u;
        func_80058478(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801097C4u;
        func_800584D4(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801097D8u;
        func_800584E4(c, m);
        c.A0 = c.S1;
        c.A1 = 4096u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801097ECu;
        func_800584F4(c, m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000u;
        // The word at 0x800DD9C4 selects a 44-byte entry in a table at 0x800B2BA8 (multiply steps
        // 3, 12, 11, 44). Group 0 passes that entry to func_80058504.
        c.V0 = m.ReadU32(c.V0 - 9788);
        c.A1 = 0u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 11176;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x80109820u;
        func_80058504(c, m);
        // The signed halfword at record +0 is a count c, read again after every call. For c > 1,
        // func_800586D8(record, group, i, i+1) runs for each adjacent pair, so c = 4 gives (0,1),
        // (1,2), (2,3). When c is 1 or less, no call is made.
        c.V0 = (uint)(short)(m.ReadU16(c.S1));
        c.V0 = c.V0 - 1u;
        if ((int)(c.V0) <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 0u;
                // Before each call, i is masked to 16 bits and i+1 to 8 bits.
                c.A2 = c.S0 & 65535u;
                c.S0 = c.S0 + 1u;
                c.A3 = c.S0 & 255u;
                c.RA = 0x8010984Cu;
                func_800586D8(c, m);
                c.V0 = (uint)(short)(m.ReadU16(c.S1));
                c.V0 = c.V0 - 1u;
                c.V0 = ((int)(c.S0) < (int)(c.V0)) ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        // Group 0 settings: zeros for three calls, then func_80058C48 with zero stack words,
        // func_80058F90 with 4096 and stack words 4096, func_80059134 with 2, func_80059290 with
        // 128/128/128, func_80059434 with 1, func_80059590 with 0, and func_800596EC with -5
        // (4294967291).
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109878u;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x8010988Cu;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x801098A0u;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 0x801098BCu;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 4096u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x801098DCu;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 2u;
        c.RA = 0x801098F0u;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 128u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x80109910u;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 1u;
        c.RA = 0x80109924u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = c.A1;
        c.RA = 0x80109938u;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 0u;
        c.A2 = c.A1;
        c.A3 = 4294967291u;
        c.RA = 0x8010994Cu;
        func_800596EC(c, m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000u;
        // Group 1 reads its 44-byte table index from 0x800DD9C8. Here the first shift count comes
        // from A1, which is 1, so the multiply is still 44.
        c.V0 = m.ReadU32(c.V0 - 9784);
        c.A1 = 1u;
        c.A2 = c.V0 << (int)(c.A1);
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << 2;
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << 2;
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 11176;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x80109980u;
        func_80058504(c, m);
        c.V0 = (uint)(short)(m.ReadU16(c.S1));
        c.V0 = c.V0 - 1u;
        if ((int)(c.V0) <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.A0 = c.S1;
            while (true)
            {
                // This is the same adjacent-pair loop as group 0, with the group number 1 in A1.
                c.A1 = 1u;
                c.A2 = c.S0 & 65535u;
                c.S0 = c.S0 + c.A1;
                c.A3 = c.S0 & 255u;
                c.RA = 0x801099ACu;
                func_800586D8(c, m);
                c.V0 = (uint)(short)(m.ReadU16(c.S1));
                c.V0 = c.V0 - 1u;
                c.V0 = ((int)(c.S0) < (int)(c.V0)) ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801099D8u;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x801099ECu;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109A00u;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 0x80109A1Cu;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 4096u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x80109A3Cu;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = 2u;
        c.RA = 0x80109A50u;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        // Group 1 differs from group 0 only at two calls. func_80059290 gets 255 with stack words
        // 64, and func_800596EC later gets 0 instead of -5.
        c.A3 = 255u;
        c.V0 = 64;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x80109A70u;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A1;
        c.RA = 0x80109A84u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109A98u;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 1u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109AACu;
        func_800596EC(c, m);
        c.A0 = c.S1;
        c.V0 = 0x800E0000u;
        // Group 2 reads its index from 0x800DD9D0 and skips the word at 0x800DD9CC. Its shifts by
        // A1, which is 2, keep the multiply at 44.
        c.V0 = m.ReadU32(c.V0 - 9776);
        c.A1 = 2u;
        c.A2 = c.V0 << 1;
        c.A2 = c.A2 + c.V0;
        c.A2 = c.A2 << (int)(c.A1);
        c.A2 = c.A2 - c.V0;
        c.A2 = c.A2 << (int)(c.A1);
        c.V0 = 0x800B0000u;
        c.V0 = c.V0 + 11176;
        c.A2 = c.A2 + c.V0;
        c.RA = 0x80109AE0u;
        func_80058504(c, m);
        c.V0 = (uint)(short)(m.ReadU16(c.S1));
        c.V0 = c.V0 - 1u;
        if ((int)(c.V0) <= 0)
        {
            c.S0 = 0u;
        }
        else
        {
            c.S0 = 0u;
            c.A0 = c.S1;
            while (true)
            {
                c.A1 = 2u;
                c.A2 = c.S0 & 65535u;
                c.S0 = c.S0 + 1u;
                c.A3 = c.S0 & 255u;
                c.RA = 0x80109B0Cu;
                func_800586D8(c, m);
                c.V0 = (uint)(short)(m.ReadU16(c.S1));
                c.V0 = c.V0 - 1u;
                c.V0 = ((int)(c.S0) < (int)(c.V0)) ? 1u : 0u;
                if (c.V0 == 0u) break;
                c.A0 = c.S1;
            }
            c.A0 = c.S1;
        }
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109B38u;
        func_80058834(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109B4Cu;
        func_80058990(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109B60u;
        func_80058AEC(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        m.WriteU32(c.SP + 16, 0u);
        m.WriteU32(c.SP + 20, 0u);
        c.RA = 0x80109B7Cu;
        func_80058C48(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = 4096u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x80109B9Cu;
        func_80058F90(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        // Group 2 takes the 2 for func_80059134 from A1. It otherwise matches group 0, except that
        // func_800596EC gets 0.
        c.A3 = c.A1;
        c.RA = 0x80109BB0u;
        func_80059134(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = 128u;
        c.V0 = c.A3;
        m.WriteU32(c.SP + 16, c.V0);
        m.WriteU32(c.SP + 20, c.V0);
        c.RA = 0x80109BD0u;
        func_80059290(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = 1u;
        c.RA = 0x80109BE4u;
        func_80059434(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109BF8u;
        func_80059590(c, m);
        c.A0 = c.S1;
        c.A1 = 2u;
        c.A2 = 0u;
        c.A3 = c.A2;
        c.RA = 0x80109C0Cu;
        func_800596EC(c, m);
        c.RA = m.ReadU32(c.SP + 32);
        c.S1 = m.ReadU32(c.SP + 28);
        c.S0 = m.ReadU32(c.SP + 24);
        c.SP = (uint)(c.SP + 40);
        return;
    }

    /// <summary>
    /// Takes a record pointer, and S1 is the signed entry number at +1522 stored by func_80109518.
    /// Each call sets +0 to 0xFFFF and byte +1517 to 1, and fills the SP+24 buffer through
    /// func_8007FB10. It then updates three byte groups spaced 56 apart from the counter at +1518,
    /// and at a count of 8 or more it clears the counter and calls func_800573E8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109C20(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148572192u);
        c.SP = (uint)(c.SP - 104);
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 100, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        c.V0 = m.ReadU16(c.S0 + 1518u);
        c.S1 = (uint)(short)(m.ReadU16(c.S0 + 1522u));
        // Both branches compute S1*8. The zero branch computes it again after func_800566F8
        // because that call may overwrite V0.
        if (c.V0 != 0u)
        {
            c.V0 = c.S1 << 3;
        }
        else
        {
            c.V0 = c.S1 << 3;
            c.A1 = 0u;
            c.RA = 0x80109C50u;
            func_800566F8(c, m);
            c.V0 = c.S1 << 3;
        }
        // Computes the 1620-byte entry at 0x800AD984 + S1*1620, the same one func_80109518 used
        // for this entry number.
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        c.A1 = (uint)(c.SP + 24);
        c.V0 = 0xFFFFFFFFu;
        c.S2 = 1u;
        m.WriteU16(c.S0 + 0u, (ushort)(c.V0));
        // 4294967226 is -70 as a 32-bit value and is passed as the fifth argument, with 0 as the
        // sixth. This call reads word +56 of the 80-byte entry, where func_80109518 read +28.
        c.V0 = 4294967226u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072;
        m.WriteU8(c.S0 + 1517u, (byte)(c.S2));
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 20, 0u);
        c.A2 = m.ReadU32(c.V0 + 56);
        c.A3 = 0u;
        c.RA = 0x80109CBCu;
        func_8007FB10(c, m);
        // The counter n is read after func_8007FB10. When n < 2, the bytes at +1257, +1313 and
        // +1369 are set to 1; otherwise they are set to 0.
        c.V0 = m.ReadU16(c.S0 + 1518u);
        c.V0 = c.V0 < 2u ? 1u : 0u;
        if (c.V0 != 0u)
        {
            m.WriteU8(c.S0 + 1257u, (byte)(c.S2));
            m.WriteU8(c.S0 + 1313u, (byte)(c.S2));
            m.WriteU8(c.S0 + 1369u, (byte)(c.S2));
        }
        else
        {
            m.WriteU8(c.S0 + 1257u, (byte)(0u));
            m.WriteU8(c.S0 + 1313u, (byte)(0u));
            m.WriteU8(c.S0 + 1369u, (byte)(0u));
        }
        // n + 1, truncated to a byte, goes to +1217, +1273 and +1329, so n = 0 gives 1 and n = 5
        // gives 6.
        c.V0 = m.ReadU16(c.S0 + 1518u);
        c.V0 = c.V0 + 1u;
        m.WriteU8(c.S0 + 1217u, (byte)(c.V0));
        m.WriteU8(c.S0 + 1273u, (byte)(c.V0));
        m.WriteU8(c.S0 + 1329u, (byte)(c.V0));
        // The buffer halfwords at offsets 8, 10 and 12 are copied unsigned to +1492, +1494 and
        // +1496. Both branches below store the +1496 value.
        c.V0 = (ushort)(m.ReadU16(c.SP + 32));
        m.WriteU16(c.S0 + 1492u, (ushort)(c.V0));
        c.V0 = (ushort)(m.ReadU16(c.SP + 34));
        m.WriteU16(c.S0 + 1494u, (ushort)(c.V0));
        c.V0 = m.ReadU16(c.S0 + 1518u);
        c.V1 = (ushort)(m.ReadU16(c.SP + 36));
        c.V0 = c.V0 < 8u ? 1u : 0u;
        if (c.V0 != 0u)
        {
            m.WriteU16(c.S0 + 1496u, (ushort)(c.V1));
        }
        else
        {
            // For n of 8 or more, the counter is cleared before func_800573E8 receives the signed
            // +1520 value. At n = 8, the value 9 has already been written to the three bytes.
            m.WriteU16(c.S0 + 1496u, (ushort)(c.V1));
            c.A0 = (uint)(short)(m.ReadU16(c.S0 + 1520u));
            m.WriteU16(c.S0 + 1518u, (ushort)(0u));
            c.RA = 0x80109D3Cu;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = (uint)(c.SP + 104);
        return;
    }

    /// <summary>
    /// Opens the same way as ptr_80109C20: func_800566F8 runs when the counter is zero, +0 gets
    /// 0xFFFF, byte +1517 gets 1, and func_8007FB10 is called with -70. It differs only in the byte
    /// values derived from the counter and in resetting at 24 instead of 8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80109D54(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148572500u);
        c.SP = (uint)(c.SP - 104);
        m.WriteU32(c.SP + 88, c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP + 100, c.RA);
        m.WriteU32(c.SP + 96, c.S2);
        m.WriteU32(c.SP + 92, c.S1);
        c.V0 = m.ReadU16(c.S0 + 1518u);
        c.S1 = (uint)(short)(m.ReadU16(c.S0 + 1522u));
        if (c.V0 != 0u)
        {
            c.V0 = c.S1 << 3;
        }
        else
        {
            c.V0 = c.S1 << 3;
            c.A1 = 0u;
            c.RA = 0x80109D84u;
            func_800566F8(c, m);
            c.V0 = c.S1 << 3;
        }
        c.V0 = c.V0 - c.S1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 - c.S1;
        c.V1 = c.V0 << 4;
        c.V1 = c.V1 - c.V0;
        c.V1 = c.V1 << 2;
        c.A0 = 0x800B0000u;
        c.A0 = c.A0 - 9852;
        c.A0 = c.V1 + c.A0;
        c.A1 = (uint)(c.SP + 24);
        c.V0 = 0xFFFFFFFFu;
        c.S2 = 1u;
        m.WriteU16(c.S0 + 0u, (ushort)(c.V0));
        c.V0 = 4294967226u;
        c.V1 = 0x800D0000u;
        c.V1 = c.V1 + 25072;
        m.WriteU8(c.S0 + 1517u, (byte)(c.S2));
        m.WriteU32(c.SP + 16, c.V0);
        c.V0 = c.S1 << 2;
        c.V0 = c.V0 + c.S1;
        c.V0 = c.V0 << 4;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 20, 0u);
        c.A2 = m.ReadU32(c.V0 + 56);
        c.A3 = 0u;
        c.RA = 0x80109DF0u;
        func_8007FB10(c, m);
        // Here the buffer halfwords are copied to +1492 and +1494 before the flag step, and +1496
        // is stored in both branches.
        c.V0 = (ushort)(m.ReadU16(c.SP + 32));
        m.WriteU16(c.S0 + 1492u, (ushort)(c.V0));
        c.V0 = (ushort)(m.ReadU16(c.SP + 34));
        m.WriteU16(c.S0 + 1494u, (ushort)(c.V0));
        c.V0 = m.ReadU16(c.S0 + 1518u);
        c.V1 = (ushort)(m.ReadU16(c.SP + 36));
        // When the counter is below 2, the bytes at +1257, +1313 and +1369 are set to 1; otherwise
        // they are set to 0.
        c.V0 = c.V0 < 2u ? 1u : 0u;
        if (c.V0 == 0u)
        {
            m.WriteU16(c.S0 + 1496u, (ushort)(c.V1));
            m.WriteU8(c.S0 + 1257u, (byte)(0u));
            m.WriteU8(c.S0 + 1313u, (byte)(0u));
            m.WriteU8(c.S0 + 1369u, (byte)(0u));
        }
        else
        {
            m.WriteU16(c.S0 + 1496u, (ushort)(c.V1));
            m.WriteU8(c.S0 + 1257u, (byte)(c.S2));
            m.WriteU8(c.S0 + 1313u, (byte)(c.S2));
            m.WriteU8(c.S0 + 1369u, (byte)(c.S2));
        }
        // The bytes at +1217, +1273 and +1329 get (n & 3) + 4, which cycles through 4 to 7: n = 6
        // gives 6, n = 9 gives 5, and n = 24 gives 4.
        c.V0 = m.ReadU16(c.S0 + 1518u);
        c.V1 = m.ReadU16(c.S0 + 1518u);
        c.V0 = c.V0 & 3u;
        c.V0 = c.V0 + 4u;
        c.V1 = c.V1 < 24u ? 1u : 0u;
        m.WriteU8(c.S0 + 1217u, (byte)(c.V0));
        m.WriteU8(c.S0 + 1273u, (byte)(c.V0));
        // When n is 24 or more, the counter goes to 0 and func_800573E8 receives the signed +1520
        // value. Below 24, only the third byte is written.
        if (c.V1 != 0u)
        {
            m.WriteU8(c.S0 + 1329u, (byte)(c.V0));
        }
        else
        {
            m.WriteU8(c.S0 + 1329u, (byte)(c.V0));
            c.A0 = (uint)(short)(m.ReadU16(c.S0 + 1520u));
            m.WriteU16(c.S0 + 1518u, (ushort)(0u));
            c.RA = 0x80109E68u;
            func_800573E8(c, m);
        }
        c.RA = m.ReadU32(c.SP + 100);
        c.S2 = m.ReadU32(c.SP + 96);
        c.S1 = m.ReadU32(c.SP + 92);
        c.S0 = m.ReadU32(c.SP + 88);
        c.SP = (uint)(c.SP + 104);
        return;
    }
}
