/*
 * Works on 0x62C-byte records in a table at 0x800B3288 and reads 0x654-byte entries from a table
 * at 0x800AD330. All methods pass values in the MIPS-style registers of CpuContext and keep the
 * saved registers intact through a stack frame in IMemory. func_80109B1C claims and resets a
 * record. func_80109CD8 and func_80109F7C build on it: they fill a scratch buffer at 0x8010A8B0
 * through func_8007FB10, place the record with func_800584D4, and store the address of
 * ptr_80109E78 or ptr_8010A08C at record offset 0x5F8. Each time those routines run they take the
 * record in A0, advance its fields and pass its id to func_800573E8 when an end test holds.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes an index in A0 and two ids in A1 and A2. For each id other than -1 (0xFFFFFFFF) it
        /// fills the scratch buffer from entry A0+1 via func_8007FB10, then calls func_8005E164
        /// with values taken from the buffer, then sets three halfwords of a 64-byte slot to 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109918(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80109918u);
            // The 0x38-byte frame holds RA and S0–S5, which are restored at the end; SP+0x10 and
            // SP+0x14 are the fifth and sixth argument slots for func_8007FB10.
            c.SP -= 0x38u;
            m.WriteU32(c.SP + 0x1Cu, c.S1);
            c.S1 = c.A0;
            c.A3 = c.A1;
            c.A0 = 0x800B0000u;
            c.A0 -= 0x2CD0u;
            // Computes (A0+1)*1620 with shifts and subtracts (7x, 27x, 405x, 1620x); e.g. A0 = 2
            // gives 4860, so V0 = 0x800AD330 + 4860. 1620 is 0x654, the entry stride.
            c.V0 = c.S1 + 0x1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 0x30u, c.RA);
            m.WriteU32(c.SP + 0x2Cu, c.S5);
            m.WriteU32(c.SP + 0x28u, c.S4);
            m.WriteU32(c.SP + 0x24u, c.S3);
            m.WriteU32(c.SP + 0x20u, c.S2);
            m.WriteU32(c.SP + 0x18u, c.S0);
            c.V0 = m.ReadU16(c.V0 + 0x10u);
            // Keeps the low 12 bits and subtracts 0x800: 0x900 gives +0x100 and picks S3 = 100, S2
            // = 1, while 0x700 gives -0x100 and picks S3 = -100, S2 = -1. At exactly 0x800 neither
            // branch assigns, so S3 and S2 keep their incoming values.
            c.V0 = c.V0 & 0x0FFFu;
            c.V0 = c.V0 - 0x0800u;
            if ((int)c.V0 <= 0) { c.S5 = c.A2; }
            else
            {
                c.S5 = c.A2;
                c.S3 = 0x00000064u;
                c.S2 = 0x00000001u;
            }
            if ((int)c.V0 < 0)
            {
                c.S3 = 0xFFFFFF9Cu;
                c.S2 = 0xFFFFFFFFu;
            }
            // -1 marks an absent id; A1 was copied to A3 at entry so that it survives the
            // arithmetic above.
            c.S4 = 0xFFFFFFFFu;
            if (c.A3 == c.S4)
            {
                c.V0 = c.S1 << 3;
            }
            else
            {
                // Same 1620 stride, now on A0 itself; 0x800AD984 equals 0x800AD330 + 0x654, so A0
                // ends up at entry A0+1 again, the entry whose +0x10 halfword was tested.
                c.V0 = c.S1 << 3;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 -= 0x267Cu;
                c.A0 = c.V1 + c.A0;
                // S0 keeps the scratch buffer 0x8010A8B0 across the calls because it is
                // callee-saved; func_8007FB10 gets the entry, the buffer, the id and three zero
                // arguments (A3 and both stack slots).
                c.S0 = 0x80110000u;
                c.S0 -= 0x5750u;
                c.A1 = c.S0;
                c.A2 = c.A3;
                c.A3 = 0u;
                m.WriteU32(c.SP + 0x10u, 0u);
                m.WriteU32(c.SP + 0x14u, 0u);
                c.RA = 0x801099F0u;
                func_8007FB10(c, m);
                c.RA = 0x801099F8u;
                func_8003246C(c, m);
                // Only the low 5 bits of func_8003246C's result are used (0..31); after
                // subtracting 16, the offset added to the buffer's +0xC halfword ranges from -16
                // to 15.
                c.A1 = 0xFFFFFFE2u;
                c.A3 = c.S2;
                c.V0 = c.V0 & 0x0000001Fu;
                // func_8005E164 gets A0 = buffer +8 plus ±100, A1 = -30, A2 = buffer +0xC plus the
                // offset, and A3 = ±1. Example: +8 = 200, +0xC = 40, S3 = -100, low bits 20 gives
                // A0 = 100, A2 = 44.
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
                c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
                c.A0 = c.A0 + c.S3;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 0x10u;
                c.RA = 0x80109A1Cu;
                func_8005E164(c, m);
                c.V0 = 0x800B0000u;
                // Reads the word at 0x800AB1A8 after the call. Unless it is -1, it indexes 64-byte
                // slots from 0x800AF2E8 (index 3 gives 0x800AF3E8), and that slot's halfwords
                // +0x26, +0x28 and +0x2A are each set to 100.
                c.V1 = m.ReadU32(c.V0 - 0x4E58u);
                if (c.V1 != c.S4)
                {
                    c.V0 = 0x800B0000u;
                    c.V0 -= 0xD18u;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = 0x00000064u;
                    m.WriteU16(c.V1 + 0x26u, (ushort)c.V0);
                    m.WriteU16(c.V1 + 0x28u, (ushort)c.V0);
                    m.WriteU16(c.V1 + 0x2Au, (ushort)c.V0);
                }
                else c.V0 = 0x800B0000u;
            }
            // The second pass repeats the sequence for the id saved from A2 in S5; both passes use
            // the same S2 and S3, so both use the same sign and ±100 shift.
            c.S4 = 0xFFFFFFFFu;
            if (c.S5 == c.S4)
            {
                c.V0 = c.S1 << 3;
            }
            else
            {
                c.V0 = c.S1 << 3;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 -= 0x267Cu;
                c.A0 = c.V1 + c.A0;
                c.S0 = 0x80110000u;
                c.S0 -= 0x5750u;
                c.A1 = c.S0;
                c.A2 = c.S5;
                c.A3 = 0u;
                m.WriteU32(c.SP + 0x10u, 0u);
                m.WriteU32(c.SP + 0x14u, 0u);
                c.RA = 0x80109A9Cu;
                func_8007FB10(c, m);
                c.RA = 0x80109AA4u;
                func_8003246C(c, m);
                c.A1 = 0xFFFFFFE2u;
                c.A3 = c.S2;
                c.V0 = c.V0 & 0x0000001Fu;
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x8u);
                c.A2 = (uint)(short)m.ReadU16(c.S0 + 0xCu);
                c.A0 = c.A0 + c.S3;
                c.A2 = c.A2 + c.V0;
                c.A2 = c.A2 - 0x10u;
                c.RA = 0x80109AC8u;
                func_8005E164(c, m);
                c.V0 = 0x800B0000u;
                c.V1 = m.ReadU32(c.V0 - 0x4E58u);
                if (c.V1 != c.S4)
                {
                    c.V0 = 0x800B0000u;
                    c.V0 -= 0xD18u;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = 0x00000064u;
                    m.WriteU16(c.V1 + 0x26u, (ushort)c.V0);
                    m.WriteU16(c.V1 + 0x28u, (ushort)c.V0);
                    m.WriteU16(c.V1 + 0x2Au, (ushort)c.V0);
                }
                else c.V0 = 0x800B0000u;
            }
            // Restores the callee-saved registers and RA from the frame and releases it.
            c.RA = m.ReadU32(c.SP + 0x30u);
            c.S5 = m.ReadU32(c.SP + 0x2Cu);
            c.S4 = m.ReadU32(c.SP + 0x28u);
            c.S3 = m.ReadU32(c.SP + 0x24u);
            c.S2 = m.ReadU32(c.SP + 0x20u);
            c.S1 = m.ReadU32(c.SP + 0x1Cu);
            c.S0 = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 0x38u;
        }

        /// <summary>
        /// Passes the caller's A0 unchanged to func_80057280 and treats the low 16 bits of the
        /// result as a signed slot index. On -1 it returns -1 in V0. Otherwise it resets slot
        /// index*0x62C at 0x800B3288 and returns the index in V0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109B1C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80109B1Cu);
            c.SP -= 0x28u;
            m.WriteU32(c.SP + 0x1Cu, c.S3);
            c.S3 = c.A0;
            m.WriteU32(c.SP + 0x20u, c.RA);
            m.WriteU32(c.SP + 0x18u, c.S2);
            m.WriteU32(c.SP + 0x14u, c.S1);
            m.WriteU32(c.SP + 0x10u, c.S0);
            c.RA = 0x80109B3Cu;
            func_80057280(c, m);
            // V1 keeps the raw result for +0x5F0, while S2 holds its sign-extended low half, so a
            // result of 0xFFFF also counts as -1.
            c.V1 = c.V0;
            c.V0 = c.V1 << 16;
            c.S2 = (uint)((int)c.V0 >> 16);
            c.V0 = 0xFFFFFFFFu;
            if (c.S2 != c.V0)
            {
                // Multiplies by 1580 (0x62C) via 3x, 99x, 396x, 395x and 1580x; slot 2 sits at
                // 0x800B3288 + 3160.
                c.S0 = c.S2 << 1;
                c.S0 = c.S0 + c.S2;
                c.V0 = c.S0 << 5;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 << 2;
                c.S0 = c.S0 - c.S2;
                c.S0 = c.S0 << 2;
                c.V0 = 0x800B0000u;
                c.V0 += 0x3288u;
                c.S0 = c.S0 + c.V0;
                c.A0 = c.S0;
                c.A1 = 0u;
                c.A2 = 0x00000400u;
                c.V0 = 1u;
                c.S1 = 1u;
                c.A3 = 0x800B0000u;
                c.A3 -= 0x2CD0u;
                // Record header: +0x5EC and +0x5ED = 1, +0x5F0 = the id later passed to
                // func_800573E8, +0x5EE = 0 (tested by both per-record routines), +0x000 and
                // +0x4B8 = 1, +0x620 = 0, +0x5F2 = the caller's A0.
                m.WriteU8(c.S0 + 0x5ECu, (byte)c.V0);
                m.WriteU8(c.S0 + 0x5EDu, (byte)c.V0);
                c.V0 = c.S3 + 1u;
                m.WriteU16(c.S0 + 0x5F0u, (ushort)c.V1);
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A3;
                m.WriteU16(c.S0 + 0x5EEu, (ushort)0);
                m.WriteU16(c.S0 + 0x000u, (ushort)c.S1);
                m.WriteU16(c.S0 + 0x4B8u, (ushort)c.S1);
                m.WriteU8(c.S0 + 0x620u, (byte)0);
                m.WriteU16(c.S0 + 0x5F2u, (ushort)c.S3);
                // Copies the halfword at +0x34 of the 1620-byte entry A0+1 into +0x5FC.
                c.V0 = m.ReadU16(c.V0 + 0x34u);
                // A1 is 0 here, so the first func_800584E4 call gets (record, 0, 0x400, 0), the
                // same arguments as the second call.
                c.A3 = c.A1;
                m.WriteU16(c.S0 + 0x5FCu, (ushort)c.V0);
                c.RA = 0x80109BE8u;
                func_800584E4(c, m);
                // func_800584E4 and func_800584F4 are each called twice in alternating order; the
                // func_800584F4 calls pass 0x1000 in A1, A2 and A3.
                c.A0 = c.S0;
                c.A1 = 0x00001000u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x80109BFCu;
                func_800584F4(c, m);
                c.A0 = c.S0;
                c.A1 = 0u;
                c.A2 = 0x00000400u;
                c.A3 = c.A1;
                c.RA = 0x80109C10u;
                func_800584E4(c, m);
                c.A0 = c.S0;
                c.A1 = 0x00001000u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                c.RA = 0x80109C24u;
                func_800584F4(c, m);
                // The word at 0x800DDB28 is loaded before the clearing below and is used at the
                // end as a table index.
                c.V0 = 0x800E0000u;
                c.A0 = m.ReadU32(c.V0 - 0x24D8u);
                c.V0 = c.S2;
                c.V1 = 0x00000080u;
                // Clears halfwords +0x4C8 to +0x4DE and several bytes, including the +0x4C1
                // counter that the per-record routines step. Callers then overwrite +0x4D4 to
                // +0x4D8.
                m.WriteU16(c.S0 + 0x4C8u, (ushort)0);
                m.WriteU16(c.S0 + 0x4CAu, (ushort)0);
                m.WriteU16(c.S0 + 0x4CCu, (ushort)0);
                m.WriteU16(c.S0 + 0x4DAu, (ushort)0);
                m.WriteU16(c.S0 + 0x4DCu, (ushort)0);
                m.WriteU16(c.S0 + 0x4DEu, (ushort)0);
                m.WriteU16(c.S0 + 0x4CEu, (ushort)0);
                m.WriteU16(c.S0 + 0x4D0u, (ushort)0);
                m.WriteU16(c.S0 + 0x4D2u, (ushort)0);
                m.WriteU16(c.S0 + 0x4D4u, (ushort)0);
                m.WriteU16(c.S0 + 0x4D6u, (ushort)0);
                m.WriteU16(c.S0 + 0x4D8u, (ushort)0);
                m.WriteU8(c.S0 + 0x4C1u, (byte)0);
                m.WriteU8(c.S0 + 0x4C0u, (byte)0);
                m.WriteU8(c.S0 + 0x4C3u, (byte)0);
                m.WriteU8(c.S0 + 0x4C2u, (byte)0);
                m.WriteU8(c.S0 + 0x4C6u, (byte)0);
                m.WriteU8(c.S0 + 0x4E0u, (byte)0);
                m.WriteU16(c.S0 + 0x4E2u, (ushort)c.V1);
                m.WriteU16(c.S0 + 0x4E4u, (ushort)c.V1);
                m.WriteU16(c.S0 + 0x4E6u, (ushort)c.V1);
                m.WriteU8(c.S0 + 0x4E8u, (byte)c.S1);
                m.WriteU8(c.S0 + 0x4E9u, (byte)0);
                m.WriteU16(c.S0 + 0x4EAu, (ushort)0);
                m.WriteU8(c.S0 + 0x4EDu, (byte)c.S1);
                // Index*44 (3x, 12x, 11x, 44x) selects a 44-byte entry at 0x800B2BA8; e.g. index 5
                // gives 0x800B2C84. That address is stored at +0x4BC.
                c.V1 = c.A0 << 1;
                c.V1 = c.V1 + c.A0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.A0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 += 0x2BA8u;
                c.V1 = c.V1 + c.A0;
                m.WriteU32(c.S0 + 0x4BCu, c.V1);
            }
            else
            {
                // On this path V0 still holds -1 from the test, and that is the return value.
                c.S0 = c.S2 << 1;
            }
            c.RA = m.ReadU32(c.SP + 0x20u);
            c.S3 = m.ReadU32(c.SP + 0x1Cu);
            c.S2 = m.ReadU32(c.SP + 0x18u);
            c.S1 = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP = c.SP + 0x28u;
        }

        /// <summary>
        /// Takes an index in A0 and three values in A1–A3. It claims a record through
        /// func_80109B1C; on success it fills the scratch buffer from entry A0+1, places the record
        /// relative to the buffer and installs ptr_80109E78.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109CD8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80109CD8u);
            // The arguments are moved to callee-saved S0, S5, S4 and S3 because func_80109B1C and
            // the later calls reuse A0–A3.
            c.SP -= 0x38u;
            m.WriteU32(c.SP + 0x18u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x2Cu, c.S5);
            c.S5 = c.A1;
            m.WriteU32(c.SP + 0x28u, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 0x24u, c.S3);
            c.S3 = c.A3;
            m.WriteU32(c.SP + 0x30u, c.RA);
            m.WriteU32(c.SP + 0x20u, c.S2);
            m.WriteU32(c.SP + 0x1Cu, c.S1);
            c.RA = 0x80109D0Cu;
            // A0 is still the caller's A0, so the new record's +0x5F2 holds that index.
            func_80109B1C(c, m);
            c.V0 = c.V0 << 16;
            c.V1 = (uint)((int)c.V0 >> 16);
            c.V0 = 0xFFFFFFFFu;
            if (c.V1 != c.V0)
            {
                // A3 starts at 50 and becomes -50 when byte +6 of entry A0+1 is nonzero; it is
                // sign-extended from 16 bits before func_8007FB10.
                c.A3 = 0x00000032u;
                c.A0 = c.V1 << 1;
                c.A0 = c.A0 + c.V1;
                c.V0 = c.A0 << 5;
                c.A0 = c.A0 + c.V0;
                c.A0 = c.A0 << 2;
                c.A0 = c.A0 - c.V1;
                c.A0 = c.A0 << 2;
                c.A1 = 0x800B0000u;
                c.A1 += 0x3288u;
                c.V0 = 0x800B0000u;
                c.A2 = c.V0 - 0x2CD0u;
                c.V0 = c.S0 + 0x1u;
                c.V1 = c.V0 << 3;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A2;
                c.V0 = m.ReadU8(c.V0 + 0x6u);
                if (c.V0 != 0u)
                {
                    c.S2 = c.A0 + c.A1;
                    c.A3 = 0xFFFFFFCEu;
                }
                else
                {
                    c.S2 = c.A0 + c.A1;
                }
                // A0 = A0*1620 + 0x800AD330 + 0x654, which is entry A0+1 again.
                c.V0 = c.S0 << 3;
                c.V0 = c.V0 - c.S0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S0;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                c.V0 = c.A2 + 0x654u;
                c.A0 = c.A0 + c.V0;
                c.S1 = 0x80110000u;
                c.S1 -= 0x5750u;
                c.A1 = c.S1;
                // The stack arguments for func_8007FB10 are -65 (0xFFFFFFBF) and 0. A2 is the word
                // at +0x38 of the 80-byte entry A0 in the table at 0x800D61F0 (A0*80 via 5x, 80x).
                c.V0 = 0xFFFFFFBFu;
                c.V1 = 0x800D0000u;
                c.V1 = c.V1 + 0x61F0u;
                m.WriteU32(c.SP + 0x10u, c.V0);
                c.V0 = c.S0 << 2;
                c.V0 = c.V0 + c.S0;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.A3 = c.A3 << 16;
                m.WriteU32(c.SP + 0x14u, 0u);
                c.A2 = m.ReadU32(c.V0 + 0x38u);
                c.A3 = (uint)((int)c.A3 >> 16);
                c.RA = 0x80109DE8u;
                func_8007FB10(c, m);
                c.A0 = c.S0;
                c.V0 = 0x80110000u;
                // 0x80110000 - 0x6188 is 0x80109E78, the address of ptr_80109E78; it is stored at
                // +0x5F8.
                c.V0 = c.V0 - 0x6188u;
                m.WriteU32(c.S2 + 0x5F8u, c.V0);
                c.RA = 0x80109DFCu;
                // func_80108F20 gets the index in A0. Its result, sign-extended, is multiplied
                // signed by the caller's A1, and the low word from LO becomes the step.
                func_80108F20(c, m);
                c.S0 = c.V0 << 16;
                c.S0 = (uint)((int)c.S0 >> 16);
                ulong mult = (ulong)((long)(int)c.S5 * (long)(int)c.S0);
                c.LO = (uint)mult;
                c.HI = (uint)(mult >> 32);
                // func_800584D4 gets the record and three values: buffer +8 minus the step, buffer
                // +0xA minus the caller's A2 (both cut to signed 16 bits), and buffer +0xC.
                // Example: +8 = 300 with step -4 gives 304.
                c.A0 = c.S2;
                c.A2 = m.ReadU16(c.S1 + 0xAu);
                c.A3 = (uint)(short)m.ReadU16(c.S1 + 0xCu);
                c.A1 = m.ReadU16(c.S1 + 0x8u);
                c.A2 = c.A2 - c.S4;
                c.A2 = c.A2 << 16;
                c.A2 = (uint)((int)c.A2 >> 16);
                c.S0 = c.LO;
                c.A1 = c.A1 - c.S0;
                c.A1 = c.A1 << 16;
                c.A1 = (uint)((int)c.A1 >> 16);
                c.RA = 0x80109E38u;
                func_800584D4(c, m);
                // The step goes to +0x5E6 and the caller's A2 and A3 to +0x5E8 and +0x5EA.
                // ptr_80109E78 adds +0x5E6 and +0x5E8 to +0x5D4 and +0x5D6 each time it runs, and
                // steps +0x4D6 and +0x4D8 down from 0x1400.
                c.V0 = 0x00001400u;
                m.WriteU16(c.S2 + 0x5E6u, (ushort)c.S0);
                m.WriteU16(c.S2 + 0x5E8u, (ushort)c.S4);
                m.WriteU16(c.S2 + 0x5EAu, (ushort)c.S3);
                m.WriteU16(c.S2 + 0x4D4u, (ushort)c.V0);
                m.WriteU16(c.S2 + 0x4D6u, (ushort)c.V0);
                m.WriteU16(c.S2 + 0x4D8u, (ushort)c.V0);
            }
            else
            {
                // On failure only A3 is set; V0 remains -1 from the test.
                c.A3 = 0x00000032u;
            }
            c.RA = m.ReadU32(c.SP + 0x30u);
            c.S5 = m.ReadU32(c.SP + 0x2Cu);
            c.S4 = m.ReadU32(c.SP + 0x28u);
            c.S3 = m.ReadU32(c.SP + 0x24u);
            c.S2 = m.ReadU32(c.SP + 0x20u);
            c.S1 = m.ReadU32(c.SP + 0x1Cu);
            c.S0 = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 0x38u;
        }

        /// <summary>
        /// Installed by func_80109CD8 and receives the record in A0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109E78(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80109E78u);
            c.SP -= 0x18u;
            m.WriteU32(c.SP + 0x10u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x14u, c.RA);
            // While +0x5EE is 0, func_800566F8 is called with the record and 0.
            c.V0 = m.ReadU16(c.S0 + 0x5EEu);
            if (c.V0 == 0u)
            {
                c.A1 = 0u;
                c.RA = 0x80109EA0u;
                func_800566F8(c, m);
            }
            c.V1 = m.ReadU16(c.S0 + 0x5D4u);
            c.A0 = m.ReadU16(c.S0 + 0x5E6u);
            c.V0 = 0xFFFFFFFFu;
            // Each run sets +0x000 to 0xFFFF and +0x5ED to 1.
            m.WriteU16(c.S0 + 0x000u, (ushort)c.V0);
            c.V0 = 1u;
            m.WriteU8(c.S0 + 0x5EDu, (byte)c.V0);
            // The byte at +0x4C1 is incremented and reset to 0 once it reaches 20, so it cycles
            // through 0..19; e.g. 19 becomes 20 and is stored as 0.
            c.V0 = m.ReadU8(c.S0 + 0x4C1u);
            // +0x5D4 += +0x5E6 and +0x5D6 += +0x5E8; only halfwords are stored, so both wrap at 16
            // bits.
            c.V1 = c.V1 + c.A0;
            c.V0 = c.V0 + 0x1u;
            m.WriteU8(c.S0 + 0x4C1u, (byte)c.V0);
            c.V0 = c.V0 & 0x000000FFu;
            m.WriteU16(c.S0 + 0x5D4u, (ushort)c.V1);
            c.V1 = m.ReadU16(c.S0 + 0x5D6u);
            c.A0 = m.ReadU16(c.S0 + 0x5E8u);
            c.V0 = (c.V0 < 0x00000014u ? 1u : 0u);
            c.V1 = c.V1 + c.A0;
            if (c.V0 != 0u)
            {
                m.WriteU16(c.S0 + 0x5D6u, (ushort)c.V1);
            }
            else
            {
                m.WriteU16(c.S0 + 0x5D6u, (ushort)c.V1);
                m.WriteU8(c.S0 + 0x4C1u, (byte)0);
            }
            // +0x4D8 and +0x4D6 drop by 0x100 only while their signed value is above 0x1000.
            // Starting at 0x1400 they reach 0x1000 after four runs and then stay there; +0x4D4 is
            // left unchanged.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x4D8u);
            c.V1 = m.ReadU16(c.S0 + 0x4D8u);
            c.V0 = ((int)c.V0 < 0x00001001 ? 1u : 0u);
            if (c.V0 != 0u)
            {
                c.V0 = c.V1 - 0x00000100u;
            }
            else
            {
                c.V0 = c.V1 - 0x00000100u;
                m.WriteU16(c.S0 + 0x4D8u, (ushort)c.V0);
            }
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x4D6u);
            c.V1 = m.ReadU16(c.S0 + 0x4D6u);
            c.V0 = ((int)c.V0 < 0x00001001 ? 1u : 0u);
            if (c.V0 != 0u)
            {
                c.V0 = c.V1 - 0x00000100u;
            }
            else
            {
                c.V0 = c.V1 - 0x00000100u;
                m.WriteU16(c.S0 + 0x4D6u, (ushort)c.V0);
            }
            // The word at 0x800AAFC8 selects an 8-byte entry in the table at 0x800A1750; its first
            // two signed halfwords, L and H, bound +0x5D4.
            c.V1 = 0x800A0000u;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5038u);
            c.V1 = c.V1 + 0x1750u;
            c.V0 = c.V0 << 3;
            c.A0 = c.V0 + c.V1;
            c.V0 = (uint)(short)m.ReadU16(c.A0);
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x5D4u);
            c.V0 = 0u - c.V0;
            // The out-of-range test is +0x5D4 < -L or H < +0x5D4. With L = H = 160, values -161
            // and 161 trigger it and -160 and 160 do not; func_800573E8 then gets the id from
            // +0x5F0.
            c.V0 = ((int)c.V1 < (int)c.V0 ? 1u : 0u);
            if (c.V0 == 0u)
            {
                c.V0 = (uint)(short)m.ReadU16(c.A0 + 0x2u);
                c.V0 = ((int)c.V0 < (int)c.V1 ? 1u : 0u);
            }
            if (c.V0 != 0u)
            {
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0u);
                c.RA = 0x80109F6Cu;
                func_800573E8(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP = c.SP + 0x18u;
        }

        /// <summary>
        /// Takes an index in A0 and a value in A1. It claims a record via func_80109B1C and on
        /// success fills the scratch buffer from the paired index A0 XOR 1, places the record at
        /// the buffer's halfwords and installs ptr_8010A08C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80109F7C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80109F7Cu);
            c.SP -= 0x28u;
            m.WriteU32(c.SP + 0x18u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x20u, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 0x24u, c.RA);
            m.WriteU32(c.SP + 0x1Cu, c.S1);
            c.RA = 0x80109F9Cu;
            func_80109B1C(c, m);
            c.V0 = c.V0 << 16;
            c.T0 = (uint)((int)c.V0 >> 16);
            c.V0 = 0xFFFFFFFFu;
            if (c.T0 != c.V0)
            {
                // XOR 1 swaps 0↔1 and 2↔3. The fill uses the 1620-byte entry A2+1 and the word at
                // +0x1C of the 80-byte entry A2 at 0x800D61F0, while the record's +0x5F2 keeps the
                // unswapped A0.
                c.A2 = c.S0 ^ 0x1u;
                c.V0 = c.A2 << 3;
                c.V0 = c.V0 - c.A2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.A2;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800B0000u;
                c.A0 -= 0x267Cu;
                c.A0 = c.V1 + c.A0;
                c.S1 = 0x80110000u;
                c.S1 -= 0x5750u;
                c.A1 = c.S1;
                c.A3 = 0u;
                c.V1 = 0x800D0000u;
                c.V1 = c.V1 + 0x61F0u;
                c.V0 = c.A2 << 2;
                c.V0 = c.V0 + c.A2;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                // The record address T0*1580 + 0x800B3288 is computed in between the argument
                // setup.
                c.S0 = c.T0 << 1;
                c.S0 = c.S0 + c.T0;
                m.WriteU32(c.SP + 0x10u, 0u);
                m.WriteU32(c.SP + 0x14u, 0u);
                c.A2 = m.ReadU32(c.V0 + 0x1Cu);
                c.V0 = c.S0 << 5;
                c.S0 = c.S0 + c.V0;
                c.S0 = c.S0 << 2;
                c.S0 = c.S0 - c.T0;
                c.S0 = c.S0 << 2;
                c.V0 = 0x800B0000u;
                c.V0 += 0x3288u;
                c.S0 = c.S0 + c.V0;
                c.RA = 0x8010A038u;
                func_8007FB10(c, m);
                // func_800584D4 gets the buffer's +8, +0xA and +0xC halfwords unchanged.
                c.A1 = (uint)(short)m.ReadU16(c.S1 + 0x8u);
                c.A2 = (uint)(short)m.ReadU16(c.S1 + 0xAu);
                c.A3 = (uint)(short)m.ReadU16(c.S1 + 0xCu);
                c.A0 = c.S0;
                c.RA = 0x8010A04Cu;
                func_800584D4(c, m);
                // 0x80110000 - 0x5F74 is 0x8010A08C, the address of ptr_8010A08C.
                c.V0 = 0x80110000u;
                c.V0 = c.V0 - 0x5F74u;
                m.WriteU32(c.S0 + 0x5F8u, c.V0);
                // +0x5E6 takes the caller's A1, which ptr_8010A08C compares with +0x5EE; +0x5E8
                // and +0x5EA are cleared and 0x4000 goes to +0x4D4 through +0x4D8.
                c.V0 = 0x00004000u;
                m.WriteU16(c.S0 + 0x5E6u, (ushort)c.S2);
                m.WriteU16(c.S0 + 0x5E8u, (ushort)0);
                m.WriteU16(c.S0 + 0x5EAu, (ushort)0);
                m.WriteU16(c.S0 + 0x4D4u, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x4D6u, (ushort)c.V0);
                m.WriteU16(c.S0 + 0x4D8u, (ushort)c.V0);
            }
            else
            {
                // On failure V0 remains -1 from the test.
                c.A2 = c.S0 ^ 0x1u;
            }
            c.RA = m.ReadU32(c.SP + 0x24u);
            c.S2 = m.ReadU32(c.SP + 0x20u);
            c.S1 = m.ReadU32(c.SP + 0x1Cu);
            c.S0 = m.ReadU32(c.SP + 0x18u);
            c.SP = c.SP + 0x28u;
        }

        /// <summary>
        /// Installed by func_80109F7C. It repeats ptr_80109E78's +0x5EE check, the +0x000 and
        /// +0x5ED writes and the 0..19 counter, but adds no steps and tests no range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A08C(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8010A08Cu);
            c.SP -= 0x18u;
            m.WriteU32(c.SP + 0x10u, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x14u, c.RA);
            c.V0 = m.ReadU16(c.S0 + 0x5EEu);
            if (c.V0 != 0u)
            {
                c.V0 = 0xFFFFFFFFu;
            }
            else
            {
                c.V0 = 0xFFFFFFFFu;
                c.A1 = 0u;
                c.RA = 0x8010A0B4u;
                func_800566F8(c, m);
                c.V0 = 0xFFFFFFFFu;
            }
            m.WriteU16(c.S0 + 0x000u, (ushort)c.V0);
            c.V0 = m.ReadU8(c.S0 + 0x4C1u);
            c.V1 = 1u;
            m.WriteU8(c.S0 + 0x5EDu, (byte)c.V1);
            c.V0 = c.V0 + 0x1u;
            m.WriteU8(c.S0 + 0x4C1u, (byte)c.V0);
            c.V0 = c.V0 & 0x000000FFu;
            c.V0 = (c.V0 < 0x00000014u ? 1u : 0u);
            if (c.V0 == 0u)
            {
                m.WriteU8(c.S0 + 0x4C1u, (byte)0);
            }
            // Ends the record when +0x5EE (zero-extended) equals +0x5E6 (sign-extended), so a
            // negative +0x5E6 never matches; e.g. +0x5E6 = 30 triggers once +0x5EE reads 30.
            c.V1 = m.ReadU16(c.S0 + 0x5EEu);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x5E6u);
            if (c.V1 == c.V0)
            {
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x5F0u);
                c.RA = 0x8010A104u;
                func_800573E8(c, m);
            }
            // Restores S0 and RA and releases the 0x18-byte frame.
            c.RA = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP = c.SP + 0x18u;
        }
    }
}
