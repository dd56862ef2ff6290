/*
 * Manages 0x62C-byte records in a table at 0x800B3288, and moves a record between routines by
 * storing an entry address in its +0x5F8 word. func_8010A978 and func_8010AF54_PHO_rel1 build a
 * record: they take an index from func_80057280, zero the record, set it up, place it using an
 * entry of a 1620-byte table at 0x800AD984 chosen by the caller, and return the index.
 * func_8010AA78 stores 0x8010AC88, the address ptr_8010AC88_PHO_rel1 passes to CallRing.Enter.
 * func_8010AF14 stores ptr_8010ADB4's address and snapshots the +0x5EE count, and ptr_8010ADB4
 * puts 0x8010AC88 back once that count runs more than ten past the snapshot. Code follows the MIPS
 * register convention on CpuContext: arguments in A0–A3 (a fifth and sixth at SP+16 and SP+20),
 * result in V0, and S registers and RA restored from the frame before return.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Update pass for the record whose address arrives in A0 and stays in S0. It raises +0x4C8
        /// by 20, lowers +0x500 by 20, and moves six more halfwords by amounts picked by whether
        /// the +0x5EE count has reached 5. When the count has reached 10 it clears it and hands the
        /// +0x5F0 value to func_800573E8; this routine only reads and clears +0x5EE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A860(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A860u);
            c.SP = (c.SP - 24);
            m.WriteU32(c.SP + 16, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 20, c.RA);
            c.V0 = m.ReadU16(c.S0 + 0x05EE);
            // func_800566F8 runs only while the count is zero, with A0 still the record and A1 =
            // 0. Both arms end with V0 = 0xFFFFFFFF because the call may change V0.
            if (c.V0 != 0)
            {
                c.V0 = 0xFFFFFFFF;
            }
            else
            {
                c.V0 = 0xFFFFFFFF;
                c.A1 = 0x00000000;
                c.RA = 0x8010A888;
                func_800566F8(c, m);
                c.V0 = 0xFFFFFFFF;
            }
            // The record's first halfword gets 0xFFFF, the low 16 bits of V0, on every pass.
            m.WriteU16(c.S0 + 0x0000, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 0x04C8);
            c.V1 = 1;
            m.WriteU8(c.S0 + 0x05ED, (byte)c.V1);
            // +0x5EE is read again after the call, so the threshold test sees any change
            // func_800566F8 made.
            c.V1 = m.ReadU16(c.S0 + 0x05EE);
            c.V0 = (c.V0 + 0x0014);
            m.WriteU16(c.S0 + 0x04C8, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S0 + 0x0500);
            // V1 is 1 when the count is below 5. With count 3, +0x4D4, +0x4D8, +0x50C and +0x510
            // each gain 30; with count 7 they lose 100, 100, 10 and 100. +0x4D6 and +0x50E gain 50
            // either way, and every sum wraps at 16 bits on write.
            c.V1 = (uint)((c.V1 < 5) ? 1 : 0);
            c.V0 = (c.V0 - 0x0014);
            if (c.V1 == 0)
            {
                m.WriteU16(c.S0 + 0x0500, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S0 + 0x04D4);
                c.V1 = m.ReadU16(c.S0 + 0x04D6);
                c.V0 = (c.V0 - 0x0064);
                m.WriteU16(c.S0 + 0x04D4, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S0 + 0x04D8);
                c.V1 = (c.V1 + 0x0032);
                m.WriteU16(c.S0 + 0x04D6, (ushort)c.V1);
                c.V1 = m.ReadU16(c.S0 + 0x050C);
                c.V0 = (c.V0 - 0x0064);
                m.WriteU16(c.S0 + 0x04D8, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S0 + 0x050E);
                c.V1 = (c.V1 - 0x000A);
                m.WriteU16(c.S0 + 0x050C, (ushort)c.V1);
                c.V1 = m.ReadU16(c.S0 + 0x0510);
                c.V0 = (c.V0 + 0x0032);
                c.V1 = (c.V1 - 0x0064);
            }
            else
            {
                m.WriteU16(c.S0 + 0x0500, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S0 + 0x04D4);
                c.V1 = m.ReadU16(c.S0 + 0x04D6);
                c.V0 = (c.V0 + 0x001E);
                m.WriteU16(c.S0 + 0x04D4, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S0 + 0x04D8);
                c.V1 = (c.V1 + 0x0032);
                m.WriteU16(c.S0 + 0x04D6, (ushort)c.V1);
                c.V1 = m.ReadU16(c.S0 + 0x050C);
                c.V0 = (c.V0 + 0x001E);
                m.WriteU16(c.S0 + 0x04D8, (ushort)c.V0);
                c.V0 = m.ReadU16(c.S0 + 0x050E);
                c.V1 = (c.V1 + 0x001E);
                m.WriteU16(c.S0 + 0x050C, (ushort)c.V1);
                c.V1 = m.ReadU16(c.S0 + 0x0510);
                c.V0 = (c.V0 + 0x0032);
                c.V1 = (c.V1 + 0x001E);
            }
            m.WriteU16(c.S0 + 0x050E, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x0510, (ushort)c.V1);
            c.V0 = m.ReadU16(c.S0 + 0x05EE);
            // Unsigned test. At 10 or more the count is cleared and func_800573E8 gets the
            // sign-extended +0x5F0 halfword, which the creating routines fill with func_80057280's
            // result.
            c.V0 = (uint)((c.V0 < 10) ? 1 : 0);
            if (c.V0 == 0)
            {
                c.A0 = (uint)(int)(short)m.ReadU16(c.S0 + 0x05F0);
                m.WriteU16(c.S0 + 0x05EE, (ushort)0);
                c.RA = 0x8010A968;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = (c.SP + 24);
        }
        /// <summary>
        /// Creates a record and returns its index in V0. A0 picks an entry of the 1620-byte table
        /// and A1 is passed through to func_8007FB10. After zeroing and func_8010A4D8, the record
        /// is placed from three halfwords of func_8007FB10's output, flagged at +0x4ED and +0x525,
        /// and stamped with the table index (+0x5F2) and func_80057280's result (+0x5F0).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A978(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A978u);
            // 112-byte frame: SP+16 and SP+20 hold func_8007FB10's fifth and sixth arguments,
            // SP+0x18 starts its output buffer, and S0–S4 and RA are saved from offset 88 up.
            c.SP = (c.SP - 112);
            m.WriteU32(c.SP + 96, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 104, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 108, c.RA);
            m.WriteU32(c.SP + 100, c.S3);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            c.RA = 0x8010A9A0;
            func_80057280(c, m);
            c.S3 = c.V0;
            // Sign-extends the low 16 bits, so a result of 0x0001FFFF becomes −1 here. S3 keeps
            // the unextended value, but only its low 16 bits reach +0x5F0.
            c.S1 = (c.S3 << 16);
            c.S1 = (uint)(int)((int)c.S1 >> 0x10);
            // Shift-and-add multiply by 1580 (0x62C): 3·i, 99·i, 396·i, 395·i, then 1580·i. Index
            // 2 gives 3160, so the record is at 0x800B3288 + 3160 = 0x800B3EE0.
            c.S0 = (c.S1 << 1);
            c.S0 = (c.S0 + c.S1);
            c.V0 = (c.S0 << 5);
            c.S0 = (c.S0 + c.V0);
            c.S0 = (c.S0 << 2);
            c.S0 = (c.S0 - c.S1);
            c.S0 = (c.S0 << 2);
            c.V0 = 0x800B0000;
            c.V0 = (c.V0 + 0x3288);
            c.S0 = (c.S0 + c.V0);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = 0x062C;
            c.RA = 0x8010A9E4;
            // All 0x62C bytes are cleared before func_8010A4D8 is called with the index, so fields
            // not written later start at zero.
            memset(c, m);
            c.A0 = c.S1;
            c.RA = 0x8010A9EC;
            func_8010A4D8(c, m);
            // Multiply by 1620: 7·a, 28·a, 27·a, 432·a, 405·a, then 1620·a. Table index 3 gives A0
            // = 0x800AD984 + 4860 = 0x800AEC80.
            c.V0 = (c.S2 << 3);
            c.V0 = (c.V0 - c.S2);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.S2);
            c.V1 = (c.V0 << 4);
            c.V1 = (c.V1 - c.V0);
            c.V1 = (c.V1 << 2);
            c.A0 = 0x800B0000;
            c.A0 = (c.A0 - 0x267C);
            c.A0 = (c.V1 + c.A0);
            c.A1 = (c.SP + 0x0018);
            c.A2 = c.S4;
            c.A3 = 0x00000000;
            m.WriteU32(c.SP + 0x0010, 0x00000000);
            m.WriteU32(c.SP + 0x0014, 0x00000000);
            c.RA = 0x8010AA2C;
            func_8007FB10(c, m);
            // The signed halfwords at buffer offsets 8, 10 and 12 become A1–A3 for func_800584D4,
            // applied to the record.
            c.A1 = (uint)(int)(short)m.ReadU16(c.SP + 0x0020);
            c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 0x0022);
            c.A3 = (uint)(int)(short)m.ReadU16(c.SP + 0x0024);
            c.A0 = c.S0;
            c.RA = 0x8010AA40;
            func_800584D4(c, m);
            c.V0 = c.S1;
            c.V1 = 1;
            m.WriteU8(c.S0 + 0x04ED, (byte)c.V1);
            m.WriteU8(c.S0 + 0x0525, (byte)c.V1);
            // The per-update routines read +0x5F2 as the table index, and ptr_8010A860 reads
            // +0x5F0.
            m.WriteU16(c.S0 + 0x05F2, (ushort)c.S2);
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S3);
            c.RA = m.ReadU32(c.SP + 0x006C);
            c.S4 = m.ReadU32(c.SP + 0x0068);
            c.S3 = m.ReadU32(c.SP + 0x0064);
            c.S2 = m.ReadU32(c.SP + 0x0060);
            c.S1 = m.ReadU32(c.SP + 0x005C);
            c.S0 = m.ReadU32(c.SP + 0x0058);
            c.SP = (c.SP + 112);
        }
        /// <summary>
        /// Sets up the record at 0x800B3288 + 1580·A0. It sets +0x5EC to 1, clears the +0x5EE
        /// count, and stores 0x8010AC88 (0x80110000 − 0x5378), the address ptr_8010AC88_PHO_rel1
        /// reports, in +0x5F8. It then runs a fixed chain of setters. Each setter gets the record
        /// in A0, and A0 is reloaded from S0 before every call because a callee may change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010AA78(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010AA78u);
            c.SP = (c.SP - 32);
            m.WriteU32(c.SP + 24, c.S0);
            c.S0 = (c.A0 << 1);
            c.S0 = (c.S0 + c.A0);
            c.V0 = (c.S0 << 5);
            c.S0 = (c.S0 + c.V0);
            c.S0 = (c.S0 << 2);
            c.S0 = (c.S0 - c.A0);
            c.S0 = (c.S0 << 2);
            c.V0 = 0x800B0000;
            c.V0 = (c.V0 + 0x3288);
            c.S0 = (c.S0 + c.V0);
            c.A0 = c.S0;
            c.A1 = 0x00000001;
            c.V0 = c.A1;
            m.WriteU32(c.SP + 0x001C, c.RA);
            m.WriteU8(c.S0 + 0x05EC, (byte)c.V0);
            c.V0 = 0x80110000;
            c.V0 = (c.V0 - 0x5378);
            m.WriteU16(c.S0 + 0x05EE, (ushort)0);
            m.WriteU32(c.S0 + 0x05F8, c.V0);
            c.RA = 0x8010AAD0;
            func_80058418(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000001;
            c.RA = 0x8010AADC;
            func_80058478(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AAF0;
            func_800584D4(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AB04;
            func_800584E4(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00001000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AB18;
            func_800584F4(c, m);
            c.A0 = c.S0;
            // A2 = 0x800B2BA8 + 44·w, where w is the word at 0x800DDA64 (0x800E0000 − 0x259C). The
            // multiply goes 3·w, 12·w, 11·w, 44·w; for w = 2 it gives 0x800B2C00.
            c.V0 = 0x800E0000;
            c.V0 = m.ReadU32(c.V0 - 0x259C);
            c.A1 = 0x00000000;
            c.A2 = (c.V0 << 1);
            c.A2 = (c.A2 + c.V0);
            c.A2 = (c.A2 << 2);
            c.A2 = (c.A2 - c.V0);
            c.A2 = (c.A2 << 2);
            c.V0 = 0x800B0000;
            c.V0 = (c.V0 + 0x2BA8);
            c.A2 = (c.A2 + c.V0);
            c.RA = 0x8010AB4C;
            func_80058504(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AB60;
            func_8005857C(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AB74;
            func_800586D8(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AB88;
            func_80058834(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AB9C;
            func_80058990(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010ABB0;
            func_80058AEC(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            // Six-argument setters get their zero fifth and sixth arguments at SP+16 and SP+20
            // before the call.
            m.WriteU32(c.SP + 0x0010, 0x00000000);
            m.WriteU32(c.SP + 0x0014, 0x00000000);
            c.RA = 0x8010ABCC;
            func_80058C48(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 0x0010, 0x00000000);
            m.WriteU32(c.SP + 0x0014, 0x00000000);
            c.RA = 0x8010ABE8;
            func_80058DEC(c, m);
            // func_80058F90 gets zeros as its second and third arguments and 0x0CE4 as its fourth
            // through sixth. func_80059290 below follows the same pattern with 0x50.
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = 0x0CE4;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x0010, c.V0);
            m.WriteU32(c.SP + 0x0014, c.V0);
            c.RA = 0x8010AC08;
            func_80058F90(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = 0x00000002;
            c.RA = 0x8010AC1C;
            func_80059134(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = 0x00000050;
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x0010, c.V0);
            m.WriteU32(c.SP + 0x0014, c.V0);
            c.RA = 0x8010AC3C;
            func_80059290(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AC50;
            func_80059434(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AC64;
            func_80059590(c, m);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = c.A1;
            c.A3 = c.A1;
            c.RA = 0x8010AC78;
            func_800596EC(c, m);
            c.RA = m.ReadU32(c.SP + 0x001C);
            c.S0 = m.ReadU32(c.SP + 0x0018);
            c.SP = (c.SP + 32);
        }
        /// <summary>
        /// Update routine whose address func_8010AA78 stores in +0x5F8, with the record in S1 and
        /// its table index from +0x5F2. It calls func_800566F8 while the count is zero and places
        /// the record from the table entry. It then advances three halfwords. On one value in eight
        /// of the word at 0x800AAF34 (0x800B0000 − 0x50CC) it runs a chain of calls on a result
        /// from func_80023D28.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010AC88_PHO_rel1(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010AC88u);
            c.SP = (c.SP - 104);
            m.WriteU32(c.SP + 92, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 96, c.RA);
            m.WriteU32(c.SP + 88, c.S0);
            c.V0 = m.ReadU16(c.S1 + 0x05EE);
            c.S0 = (uint)(int)(short)m.ReadU16(c.S1 + 0x05F2);
            if (c.V0 != 0)
            {
                // Both arms start the ×1620 multiply the same way; the else arm repeats the first
                // step after the call because V0 may have changed.
                c.V0 = (c.S0 << 3);
            }
            else
            {
                c.V0 = (c.S0 << 3);
                c.A1 = 0x00000000;
                c.RA = 0x8010ACB4;
                func_800566F8(c, m);
                c.V0 = (c.S0 << 3);
            }
            c.V0 = (c.V0 - c.S0);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.S0);
            c.V1 = (c.V0 << 4);
            c.V1 = (c.V1 - c.V0);
            c.V1 = (c.V1 << 2);
            c.A0 = 0x800B0000;
            c.A0 = (c.A0 - 0x267C);
            c.A0 = (c.V1 + c.A0);
            c.A1 = (c.SP + 0x0018);
            c.V0 = 0xFFFFFFFF;
            m.WriteU16(c.S1 + 0x0000, (ushort)c.V0);
            c.V0 = 1;
            c.V1 = 0x800D0000;
            c.V1 = (c.V1 + 0x61F0);
            m.WriteU8(c.S1 + 0x05ED, (byte)c.V0);
            // A2 is the word at 0x800D61F0 + 80·index (5·i, then ×16); index 2 reads 0x800D6290.
            c.V0 = (c.S0 << 2);
            c.V0 = (c.V0 + c.S0);
            c.V0 = (c.V0 << 4);
            c.V0 = (c.V0 + c.V1);
            m.WriteU32(c.SP + 0x0010, 0x00000000);
            m.WriteU32(c.SP + 0x0014, 0x00000000);
            c.A2 = m.ReadU32(c.V0);
            c.A3 = 0x00000000;
            c.RA = 0x8010AD1C;
            func_8007FB10(c, m);
            // Buffer offsets 8, 10 and 12 go unextended into +0x5D4, +0x5D6 and +0x5D8.
            c.V0 = m.ReadU16(c.SP + 0x0020);
            c.V1 = m.ReadU16(c.S1 + 0x05DC);
            m.WriteU16(c.S1 + 0x05D4, (ushort)c.V0);
            c.V0 = m.ReadU16(c.SP + 0x0022);
            m.WriteU16(c.S1 + 0x05D6, (ushort)c.V0);
            c.A0 = m.ReadU16(c.SP + 0x0024);
            // Each pass adds 400 to +0x5DC and 1000 to +0x5DA and +0x5DE, wrapping at 16 bits:
            // 65000 + 1000 stores 464.
            c.V1 = (c.V1 + 0x0190);
            m.WriteU16(c.S1 + 0x05DC, (ushort)c.V1);
            c.V1 = 0x800B0000;
            c.V0 = m.ReadU16(c.S1 + 0x05DA);
            c.V1 = m.ReadU32(c.V1 - 0x50CC);
            c.V0 = (c.V0 + 0x03E8);
            m.WriteU16(c.S1 + 0x05DA, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S1 + 0x05DE);
            // Only the low three bits matter. When all are zero, as for 8 or 16, func_80023D28
            // runs with 0x8B and 0. Its result then goes to func_800680D0 with 0x32, to
            // func_80067F80 with 0x23 twice, and to func_80066E3C.
            c.V1 = (c.V1 & 7);
            m.WriteU16(c.S1 + 0x05D8, (ushort)c.A0);
            c.V0 = (c.V0 + 0x03E8);
            if (c.V1 != 0)
            {
                m.WriteU16(c.S1 + 0x05DE, (ushort)c.V0);
            }
            else
            {
                m.WriteU16(c.S1 + 0x05DE, (ushort)c.V0);
                c.A0 = 0x8B;
                c.A1 = 0x00000000;
                c.RA = 0x8010AD78;
                func_80023D28(c, m);
                // S0 now holds that result; the table index it held is not read again.
                c.S0 = c.V0;
                c.A0 = c.S0;
                c.A1 = 0x00000032;
                c.RA = 0x8010AD88;
                func_800680D0(c, m);
                c.A0 = c.S0;
                c.A1 = 0x00000023;
                c.A2 = c.A1;
                c.RA = 0x8010AD98;
                func_80067F80(c, m);
                c.A0 = c.S0;
                c.RA = 0x8010ADA0;
                func_80066E3C(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x0060);
            c.S1 = m.ReadU32(c.SP + 0x005C);
            c.S0 = m.ReadU32(c.SP + 0x0058);
            c.SP = (c.SP + 104);
        }
        /// <summary>
        /// Update routine whose address func_8010AF14 stores in +0x5F8. It places the record from
        /// its table entry and sets +0x5DC to ±0x400 from a halfword in that entry. It also clears
        /// +0x5DA and +0x5DE and writes a value that falls by 12 per count into +0x4E2, +0x4E4 and
        /// +0x4E6. It never calls func_800566F8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010ADB4(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010ADB4u);
            c.SP = (c.SP - 104);
            m.WriteU32(c.SP + 96, c.S2);
            c.S2 = c.A0;
            c.V0 = 0xFFFFFFFF;
            m.WriteU32(c.SP + 100, c.RA);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            m.WriteU16(c.S2 + 0x0000, (ushort)c.V0);
            c.V0 = 1;
            c.S1 = 0x800B0000;
            c.S1 = (c.S1 - 0x267C);
            c.V1 = 0x800D0000;
            c.V1 = (c.V1 + 0x61F0);
            c.A1 = (c.SP + 0x0018);
            c.S0 = (uint)(int)(short)m.ReadU16(c.S2 + 0x05F2);
            c.A3 = 0x00000000;
            m.WriteU8(c.S2 + 0x05ED, (byte)c.V0);
            m.WriteU32(c.SP + 0x0010, 0x00000000);
            m.WriteU32(c.SP + 0x0014, 0x00000000);
            c.V0 = (c.S0 << 3);
            c.V0 = (c.V0 - c.S0);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.S0);
            c.A0 = (c.V0 << 4);
            c.A0 = (c.A0 - c.V0);
            c.A0 = (c.A0 << 2);
            c.V0 = (c.S0 << 2);
            c.V0 = (c.V0 + c.S0);
            c.V0 = (c.V0 << 4);
            c.V0 = (c.V0 + c.V1);
            c.A2 = m.ReadU32(c.V0);
            c.A0 = (c.A0 + c.S1);
            c.RA = 0x8010AE38;
            func_8007FB10(c, m);
            c.V0 = m.ReadU16(c.SP + 0x0020);
            m.WriteU16(c.S2 + 0x05D4, (ushort)c.V0);
            c.V0 = m.ReadU16(c.SP + 0x0022);
            m.WriteU16(c.S2 + 0x05D6, (ushort)c.V0);
            c.V0 = m.ReadU16(c.SP + 0x0024);
            // Base + 1620·(i+1) − 0x644 is base + 1620·i + 16, so this reads offset 16 of entry i.
            c.S0 = (c.S0 + 1);
            m.WriteU16(c.S2 + 0x05D8, (ushort)c.V0);
            c.V0 = (c.S0 << 3);
            c.V0 = (c.V0 - c.S0);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.S0);
            c.V1 = (c.V0 << 4);
            c.V1 = (c.V1 - c.V0);
            c.V1 = (c.V1 << 2);
            c.S1 = (c.S1 + c.V1);
            c.V0 = m.ReadU16(c.S1 - 0x0644);
            // Keeps 12 bits and compares with 0x800. 0x0900 gives 0x100 ≥ 0, so +0x5DC = 0xFC00
            // (−1024); 0x0300 goes negative, giving 0x400. 0x1800 masks to 0x800 and falls in the
            // upper half.
            c.V0 = (c.V0 & 0xFFF);
            c.V0 = (c.V0 - 0x800);
            if ((int)c.V0 >= 0)
            {
                c.V0 = 0xFFFFFC00;
            }
            else
            {
                c.V0 = 0xFFFFFC00;
                c.V0 = 0x400;
            }
            m.WriteU16(c.S2 + 0x05DC, (ushort)c.V0);
            c.V0 = m.ReadU16(c.S2 + 0x05EE);
            // A0 = 12·(s + 10 − n), with s the signed +0x5E6 snapshot and n the +0x5EE count: s =
            // 5, n = 8 gives 84, and n = 15 gives 0.
            c.V1 = (uint)(int)(short)m.ReadU16(c.S2 + 0x05E6);
            c.V0 = (c.V0 - 0x000A);
            c.V1 = (c.V1 - c.V0);
            c.V0 = (c.V1 << 1);
            c.V0 = (c.V0 + c.V1);
            c.A0 = (c.V0 << 2);
            c.V0 = (uint)(int)(short)m.ReadU16(c.S2 + 0x05E6);
            c.V1 = m.ReadU16(c.S2 + 0x05EE);
            m.WriteU16(c.S2 + 0x05DA, (ushort)0);
            m.WriteU16(c.S2 + 0x05DE, (ushort)0);
            // These stores and the one in each arm are overwritten by the three stores after the
            // branch, which write the final A0.
            m.WriteU16(c.S2 + 0x04E2, (ushort)c.A0);
            m.WriteU16(c.S2 + 0x04E4, (ushort)c.A0);
            c.V0 = (c.V0 + 0x000A);
            // Signed compare of s + 10 with n: with s = 5 the branch is taken at n = 16. A0
            // becomes 0x80, and +0x5F8 again holds ptr_8010AC88_PHO_rel1's address.
            c.V0 = (uint)(((int)c.V0 < (int)c.V1) ? 1 : 0);
            if (c.V0 == 0)
            {
                m.WriteU16(c.S2 + 0x04E6, (ushort)c.A0);
            }
            else
            {
                m.WriteU16(c.S2 + 0x04E6, (ushort)c.A0);
                c.A0 = 0x80;
                c.V0 = 0x80110000;
                c.V0 = (c.V0 - 0x5378);
                m.WriteU32(c.S2 + 0x05F8, c.V0);
            }
            m.WriteU16(c.S2 + 0x04E2, (ushort)c.A0);
            m.WriteU16(c.S2 + 0x04E4, (ushort)c.A0);
            m.WriteU16(c.S2 + 0x04E6, (ushort)c.A0);
            c.RA = m.ReadU32(c.SP + 0x0064);
            c.S2 = m.ReadU32(c.SP + 0x0060);
            c.S1 = m.ReadU32(c.SP + 0x005C);
            c.S0 = m.ReadU32(c.SP + 0x0058);
            c.SP = (c.SP + 104);
        }
        /// <summary>
        /// Leaf with no frame. It copies the record's +0x5EE count into +0x5E6, the snapshot
        /// ptr_8010ADB4 measures from. It then stores 0x8010ADB4 (0x80110000 − 0x524C), the address
        /// ptr_8010ADB4 reports, in +0x5F8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010AF14(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010AF14u);
            c.A1 = 0x800B0000;
            c.A1 = (c.A1 + 0x3288);
            c.V0 = (c.A0 << 1);
            c.V0 = (c.V0 + c.A0);
            c.V1 = (c.V0 << 5);
            c.V0 = (c.V0 + c.V1);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.A0);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 + c.A1);
            c.V1 = 0x80110000;
            c.A0 = m.ReadU16(c.V0 + 0x05EE);
            c.V1 = (c.V1 - 0x524C);
            m.WriteU32(c.V0 + 0x05F8, c.V1);
            m.WriteU16(c.V0 + 0x05E6, (ushort)c.A0);
        }
        /// <summary>
        /// Same creation sequence as func_8010A978, but setup is done by func_8010AA78 and the
        /// +0x4ED and +0x525 flags are not set. After stamping +0x5F2 and +0x5F0 it passes the
        /// table index to func_8010B054 and keeps the low half of the result in +0x5E8. Returns the
        /// record index in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010AF54_PHO_rel1(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010AF54u);
            c.SP = (c.SP - 112);
            m.WriteU32(c.SP + 96, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 104, c.S4);
            c.S4 = c.A1;
            m.WriteU32(c.SP + 108, c.RA);
            m.WriteU32(c.SP + 100, c.S3);
            m.WriteU32(c.SP + 92, c.S1);
            m.WriteU32(c.SP + 88, c.S0);
            c.RA = 0x8010AF7C;
            func_80057280(c, m);
            c.S3 = c.V0;
            c.S1 = (c.S3 << 16);
            c.S1 = (uint)(int)((int)c.S1 >> 0x10);
            c.S0 = (c.S1 << 1);
            c.S0 = (c.S0 + c.S1);
            c.V0 = (c.S0 << 5);
            c.S0 = (c.S0 + c.V0);
            c.S0 = (c.S0 << 2);
            c.S0 = (c.S0 - c.S1);
            c.S0 = (c.S0 << 2);
            c.V0 = 0x800B0000;
            c.V0 = (c.V0 + 0x3288);
            c.S0 = (c.S0 + c.V0);
            c.A0 = c.S0;
            c.A1 = 0x00000000;
            c.A2 = 0x062C;
            c.RA = 0x8010AFC0;
            // Zeroing comes before func_8010AA78, so fields its chain leaves alone start at 0.
            memset(c, m);
            c.A0 = c.S1;
            c.RA = 0x8010AFC8;
            func_8010AA78(c, m);
            c.V0 = (c.S2 << 3);
            c.V0 = (c.V0 - c.S2);
            c.V0 = (c.V0 << 2);
            c.V0 = (c.V0 - c.S2);
            c.V1 = (c.V0 << 4);
            c.V1 = (c.V1 - c.V0);
            c.V1 = (c.V1 << 2);
            c.A0 = 0x800B0000;
            c.A0 = (c.A0 - 0x267C);
            c.A0 = (c.V1 + c.A0);
            c.A1 = (c.SP + 0x0018);
            c.A2 = c.S4;
            c.A3 = 0x00000000;
            m.WriteU32(c.SP + 0x0010, 0x00000000);
            m.WriteU32(c.SP + 0x0014, 0x00000000);
            c.RA = 0x8010B008;
            func_8007FB10(c, m);
            c.A1 = (uint)(int)(short)m.ReadU16(c.SP + 0x0020);
            c.A2 = (uint)(int)(short)m.ReadU16(c.SP + 0x0022);
            c.A3 = (uint)(int)(short)m.ReadU16(c.SP + 0x0024);
            c.A0 = c.S0;
            c.RA = 0x8010B01C;
            // func_8010AA78 already called func_800584D4 with zeros, so this call with the table
            // values comes after it and is the last one.
            func_800584D4(c, m);
            c.A0 = c.S2;
            m.WriteU16(c.S0 + 0x05F2, (ushort)c.A0);
            m.WriteU16(c.S0 + 0x05F0, (ushort)c.S3);
            c.RA = 0x8010B02C;
            func_8010B054(c, m);
            // Holds func_8010B054's slot number, or 0xFFFF when func_80043984 returned −1.
            m.WriteU16(c.S0 + 0x05E8, (ushort)c.V0);
            c.V0 = c.S1;
            c.RA = m.ReadU32(c.SP + 0x006C);
            c.S4 = m.ReadU32(c.SP + 0x0068);
            c.S3 = m.ReadU32(c.SP + 0x0064);
            c.S2 = m.ReadU32(c.SP + 0x0060);
            c.S1 = m.ReadU32(c.SP + 0x005C);
            c.S0 = m.ReadU32(c.SP + 0x0058);
            c.SP = (c.SP + 112);
        }
        /// <summary>
        /// Takes a table index i in A0, gets a number n from func_80043984, and stores n in the
        /// word at 0x800AB1A8. If n is −1 it returns −1 and does nothing else. Otherwise it fills
        /// the 64-byte slot at 0x800AF2E8 + 64·n from table entry i, calls func_800437DC with 2,
        /// and returns n.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010B054(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010B054u);
            c.SP = (c.SP - 104);
            m.WriteU32(c.SP + 92, c.S1);
            c.S1 = c.A0;
            m.WriteU32(c.SP + 100, c.RA);
            m.WriteU32(c.SP + 96, c.S2);
            m.WriteU32(c.SP + 88, c.S0);
            c.RA = 0x8010B070;
            func_80043984(c, m);
            c.V1 = 0x800B0000;
            c.S2 = c.V0;
            c.V0 = 0xFFFFFFFF;
            // The word is written before the test, so it also receives −1.
            if (c.S2 == c.V0)
            {
                m.WriteU32(c.V1 - 0x4E58, c.S2);
            }
            else
            {
                m.WriteU32(c.V1 - 0x4E58, c.S2);
                c.A0 = (c.S1 + 0x00000001);
                c.A1 = 0x0000000B;
                c.V0 = 0x800B0000;
                c.V0 = (c.V0 - 0x0D18);
                // Slot n is at 0x800AF2E8 + n·64; n = 3 gives 0x800AF3A8.
                c.S0 = (c.S2 << 6);
                c.S0 = (c.S0 + c.V0);
                c.V0 = 0x80110000;
                c.V0 = (c.V0 - 0x4E64);
                m.WriteU32(c.S0 + 0x0038, c.V0);
                c.RA = 0x8010B0AC;
                // func_80010D3C gets i + 1 and 11; its result becomes the slot's +2 halfword.
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x00000080;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 0x0002, (ushort)c.V0);
                c.RA = 0x8010B0C4;
                func_8006D58C(c, m);
                c.V0 = (c.S1 << 3);
                c.V0 = (c.V0 - c.S1);
                c.V0 = (c.V0 << 2);
                c.V0 = (c.V0 - c.S1);
                c.V1 = (c.V0 << 4);
                c.V1 = (c.V1 - c.V0);
                c.V1 = (c.V1 << 2);
                c.A0 = 0x800B0000;
                c.A0 = (c.A0 - 0x267C);
                c.A0 = (c.V1 + c.A0);
                c.A1 = (c.SP + 0x0018);
                c.V1 = 0x800D0000;
                c.V1 = (c.V1 + 0x61F0);
                c.V0 = (c.S1 << 2);
                c.V0 = (c.V0 + c.S1);
                c.V0 = (c.V0 << 4);
                c.V0 = (c.V0 + c.V1);
                // +0x1E and the +4 byte are cleared before func_8007FB10 fills the buffer in this
                // routine's frame.
                m.WriteU16(c.S0 + 0x001E, (ushort)0);
                m.WriteU8(c.S0 + 0x0004, 0);
                m.WriteU32(c.SP + 0x0010, 0x00000000);
                m.WriteU32(c.SP + 0x0014, 0x00000000);
                c.A2 = m.ReadU32(c.V0);
                c.A3 = 0x00000000;
                c.RA = 0x8010B124;
                func_8007FB10(c, m);
                c.V0 = m.ReadU16(c.SP + 0x0020);
                // Offsets 8 and 10 are shifted by +200 and −400 into +8 and +0xA, and offset 12
                // goes to +0xC unchanged. A value of 100 at offset 10 stores 0xFED4 (−300).
                c.V0 = (c.V0 + 0x000000C8);
                m.WriteU16(c.S0 + 0x0008, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 0x0022);
                c.A0 = 0x00000002;
                c.V0 = (c.V0 - 0x00000190);
                m.WriteU16(c.S0 + 0x000A, (ushort)c.V0);
                c.V1 = m.ReadU16(c.SP + 0x0024);
                c.V0 = 0x1000;
                m.WriteU16(c.S0 + 0x0014, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x0016, (ushort)c.V0);
                c.V0 = 0xFFFFFEED;
                m.WriteU16(c.S0 + 0x0020, (ushort)0);
                m.WriteU16(c.S0 + 0x0022, (ushort)0);
                m.WriteU16(c.S0 + 0x0024, (ushort)0);
                m.WriteU16(c.S0 + 0x0018, (ushort)0);
                m.WriteU16(c.S0 + 0x000E, (ushort)0);
                m.WriteU16(c.S0 + 0x0010, (ushort)0);
                m.WriteU16(c.S0 + 0x0012, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x0034, (ushort)c.S1);
                m.WriteU16(c.S0 + 0x000C, (ushort)c.V1);
                c.RA = 0x8010B180;
                // A0 is still 2, so func_800437DC gets 2. V0 is then set to n, so the caller gets
                // the slot number rather than func_800437DC's result.
                func_800437DC(c, m);
                c.V0 = c.S2;
            }
            c.RA = m.ReadU32(c.SP + 0x0064);
            c.S2 = m.ReadU32(c.SP + 0x0060);
            c.S1 = m.ReadU32(c.SP + 0x005C);
            c.S0 = m.ReadU32(c.SP + 0x0058);
            c.SP = (c.SP + 104);
        }
    }
}
