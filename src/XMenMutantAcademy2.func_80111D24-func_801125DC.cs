/*
 * Creates and steps 64-byte slot records at 0x800AF2E8 plus 64 times a slot index, each tied to an
 * entry of a 1620-byte record array at 0x800AD984 and an 80-byte table at 0x800D61F0, both indexed
 * by the number passed in A1 or kept at slot offset 0x34. func_80111D24 and func_801122AC take a
 * slot from func_80043984, publish its index (or -1) in the word at 0x800AB1A8, fill the slot from
 * a position that func_8007FB10 writes into a stack buffer, and store a routine address at slot
 * offset 0x38: ptr_80111F34 and ptr_80112464 respectively. func_801125DC chains them, re-pointing
 * the first slot at ptr_80112148, which on its second call spawns a fresh ptr_80111F34 slot for
 * the same index. Every routine follows the MIPS register convention on CpuContext: S registers
 * and RA are spilled to a stack frame and reloaded before return, RA is set to the return address
 * before each call, and arguments past the fourth go at SP+0x10 onward.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Takes a slot and fills it. A0 is forwarded to func_80013E14 together with the slot
        /// index, while A1 selects the 1620-byte record and table entry and is stored at slot
        /// offset 0x34. On failure only the -1 is published and nothing else is touched, so callers
        /// read 0x800AB1A8 afterwards to find the slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80111D24(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111d24);
            // Frame of 0x70 bytes: S0 to S3 and RA are saved at 0x58 to 0x68, the buffer filled by
            // func_8007FB10 starts at SP+0x18, and SP+0x10 and SP+0x14 carry that call's fifth and
            // sixth arguments.
            c.SP -= 0x70u;
            m.WriteU32(c.SP + 0x58, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x64, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 0x68, c.RA);
            m.WriteU32(c.SP + 0x60, c.S2);
            m.WriteU32(c.SP + 0x5c, c.S1);
            c.RA = 0x80111d48;
            // func_80043984 returns a slot index in V0, or -1 (0xFFFFFFFF) when none is given.
            func_80043984(c, m);
            c.V1 = 0x800b0000u;
            c.S2 = c.V0;
            c.V0 = 0xffffffff;
            // Both branches store the result at 0x800AB1A8, so the global reflects this call even
            // in the -1 case; with -1 the routine only restores registers.
            if (c.S2 == c.V0) {
                m.WriteU32(c.V1 - 0x4e58u, c.S2);
            } else {
                m.WriteU32(c.V1 - 0x4e58u, c.S2);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.RA = 0x80111d68;
                func_80013E14(c, m);
                // S1 = A1 + 1 serves both as the first argument of func_80010D3C and as an index
                // into the array based at 0x800AD330.
                c.S1 = c.S3 + 1u;
                c.A0 = c.S1;
                c.A1 = 0x4u;
                c.V0 = 0x800b0000u;
                c.V0 = c.V0 - 0xd18u;
                // Slot address is 0x800AF2E8 + slot * 64; slot 3 gives 0x800AF3A8.
                c.S0 = c.S2 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x1f34u;
                // Offset 0x38 receives 0x80111F34, the address of ptr_80111F34 in this file;
                // func_801125DC later overwrites it with ptr_80112148.
                m.WriteU32(c.S0 + 0x38, c.V0);
                c.RA = 0x80111d94;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0x80u;
                c.A2 = c.A1;
                c.A3 = c.A1;
                // Only the low 16 bits of func_80010D3C's result are kept, at offset 0x02.
                m.WriteU16(c.A0 + 0x02, (ushort)c.V0);
                c.RA = 0x80111dac;
                // func_8006D58C gets the slot and three equal arguments of 0x80; func_801122AC
                // passes 0xFF instead.
                func_8006D58C(c, m);
                c.A0 = 0x800b0000u;
                c.A0 = c.A0 - 0x2cd0u;
                // The shift-and-subtract chain multiplies by 1620: 7n, 28n, 27n, 405n, 1620n.
                // Since 0x800AD330 + 1620*(A1+1) equals 0x800AD984 + 1620*A1, the byte read at
                // +0x06 belongs to the same record that is handed to func_8007FB10 below.
                c.V1 = c.S1 << 3;
                c.V1 = c.V1 - c.S1;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S1;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                c.V0 = (uint)m.ReadU8(c.V0 + 0x06);
                // That byte picks which word of table entry 0x800D61F0 + 80*A1 (built as
                // (A1*4+A1)*16) becomes func_8007FB10's third argument: offset 0x18 when it is
                // zero, offset 0x0C otherwise.
                if (c.V0 == 0) {
                    c.V1 = 0x800d0000u;
                    c.V1 = c.V1 + 0x61f0u;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.A2 = m.ReadU32(c.V0 + 0x18);
                    c.V0 = c.S3 << 3;
                } else {
                    c.V1 = 0x800d0000u;
                    c.V1 = c.V1 + 0x61f0u;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.A2 = m.ReadU32(c.V0 + 0x0c);
                    c.V0 = c.S3 << 3;
                }
                // Both branches leave V0 = 8*A1, so this shared tail finishes the same 1620
                // multiply for record 0x800AD984 + 1620*A1.
                c.V0 = c.V0 - c.S3;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S3;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                c.S0 = 0x800b0000u;
                c.S0 = c.S0 - 0x267cu;
                c.A0 = c.A0 + c.S0;
                // func_8007FB10 writes into the buffer at SP+0x18; its halfwords at buffer offsets
                // 8, 10 and 12 (SP+0x20 to SP+0x24) are copied into the slot below. A3 and both
                // stacked arguments are zero.
                c.A1 = c.SP + 0x18;
                c.A3 = 0;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, 0);
                c.RA = 0x80111e58;
                func_8007FB10(c, m);
                c.V0 = 0x800b0000u;
                c.V0 = c.V0 - 0xd18u;
                c.V1 = c.S2 << 6;
                c.S1 = c.V1 + c.V0;
                // Offset 0x20 starts at 0x41 (65); its sign is flipped below depending on the
                // record's halfword.
                c.V0 = 0x41u;
                m.WriteU16(c.S1 + 0x20, (ushort)c.V0);
                c.RA = 0x80111e74;
                func_8003246C(c, m);
                // Only the low 8 bits of func_8003246C's result are kept, so V0 lies in 0..255.
                c.V0 = c.V0 & 0xff;
                c.A0 = c.S3 + 1u;
                c.V1 = c.A0 << 3;
                c.V1 = c.V1 - c.A0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.A0;
                c.A0 = c.V1 << 4;
                c.A0 = c.A0 - c.V1;
                c.A0 = c.A0 << 2;
                c.S0 = c.S0 + c.A0;
                // S0 + 1620*(A1+1) - 0x644 (1604) lands on offset 0x10 of the same record,
                // 0x800AD984 + 1620*A1 + 0x10; its low 12 bits are compared with 0x800.
                c.V1 = (uint)m.ReadU16(c.S0 - 0x644);
                c.V1 = c.V1 & 0xfff;
                c.V1 = c.V1 - 0x800;
                // Above 0x800, A2 = ~V0 = -(V0+1), in -256..-1, and offset 0x20 stays +65. At or
                // below 0x800, A2 becomes V0+1, in 1..256, and offset 0x20 becomes -65; low 12
                // bits 0x400 with V0 = 10 give A2 = 11 and 0x20 = -65.
                if ((int)c.V1 > 0) {
                    c.A2 = ~(0u | c.V0);
                } else {
                    c.A2 = ~(0u | c.V0);
                    c.V0 = (uint)(short)m.ReadU16(c.S1 + 0x20);
                    c.A2 = 0 - c.A2;
                    c.V0 = 0 - c.V0;
                    m.WriteU16(c.S1 + 0x20, (ushort)c.V0);
                }
                m.WriteU16(c.S1 + 0x22, (ushort)0);
                m.WriteU16(c.S1 + 0x24, (ushort)0);
                // Offsets 0x08, 0x0A and 0x0C take the three buffer halfwords; V1 holds the third
                // until it is stored last at 0x0C.
                c.V0 = (uint)m.ReadU16(c.SP + 0x20);
                c.A0 = c.S1;
                m.WriteU16(c.A0 + 0x08, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 0x22);
                c.A1 = 0x2u;
                m.WriteU16(c.A0 + 0x0a, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.SP + 0x24);
                // Offsets 0x14 and 0x16 both start at 2000 (0x7D0); ptr_80111F34 rewrites 0x16 on
                // each call from counter 0x18, which is cleared here.
                c.V0 = 0x7d0u;
                m.WriteU16(c.A0 + 0x14, (ushort)c.V0);
                m.WriteU16(c.A0 + 0x16, (ushort)c.V0);
                // -100 (0xFFFFFF9C) goes to offset 0x1E; the A1 index is kept at 0x34 so the
                // stepping routine can find the record again.
                c.V0 = 0xffffff9c;
                m.WriteU16(c.A0 + 0x18, (ushort)0);
                m.WriteU8(c.A0 + 0x04, (byte)0);
                m.WriteU16(c.A0 + 0x0e, (ushort)0);
                m.WriteU16(c.A0 + 0x12, (ushort)c.A2);
                m.WriteU16(c.A0 + 0x1e, (ushort)c.V0);
                m.WriteU16(c.A0 + 0x34, (ushort)c.S3);
                m.WriteU16(c.A0 + 0x0c, (ushort)c.V1);
                c.RA = 0x80111f18;
                // func_8006D400 is called with the slot in A0 and A1 = 2, only after all fields
                // are set.
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x68);
            c.S3 = m.ReadU32(c.SP + 0x64);
            c.S2 = m.ReadU32(c.SP + 0x60);
            c.S1 = m.ReadU32(c.SP + 0x5c);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x70;
        }

        /// <summary>
        /// Steps a slot set up by func_80111D24, with the slot in A0 and offset 0x18 counting
        /// calls. It moves offset 0x08 by offset 0x20, recomputes 0x16 and 0x0A from the counter,
        /// calls func_8004431C and func_800436F8, passes the position to func_80111AA4 while the
        /// counter is below 15, and once the incremented counter reaches 10 hands the slot to
        /// func_80043B50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80111F34(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80111f34);
            c.SP -= 0x30u;
            m.WriteU32(c.SP + 0x20, c.S0);
            c.S0 = c.A0;
            c.A0 = 0x800b0000u;
            m.WriteU32(c.SP + 0x28, c.RA);
            m.WriteU32(c.SP + 0x24, c.S1);
            // The index at 0x34 is read as a signed halfword and kept in S1 for the later calls;
            // the 1620 multiply then addresses offset 0x10 of record 0x800AD984 + 1620*index.
            c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x34);
            c.A0 = c.A0 - 0x2cd0u;
            c.V0 = c.S1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU16(c.V0 + 0x10);
            c.V0 = c.V0 & 0xfff;
            c.V0 = c.V0 - 0x800;
            // Low 12 bits above 0x800 give offset 0x12 = -180 (0xFFFFFF4C), otherwise +180 (0xB4);
            // this replaces the value func_80111D24 stored there.
            if ((int)c.V0 > 0) {
                c.V1 = 0xffffff4c;
            } else {
                c.V1 = 0xffffff4c;
                c.V1 = 0xb4;
            }
            // Offset 0x08 advances by offset 0x20 on each call with 16-bit wraparound; with 0x20 =
            // -65 and 0x08 = 1000 it becomes 935.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x08);
            m.WriteU16(c.S0 + 0x12, (ushort)c.V1);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x20);
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x18);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 0x08, (ushort)c.V0);
            // The signed counter, before this call's increment, chooses the formula for offset
            // 0x16.
            c.V0 = (uint)((int)c.A0 < 7 ? 1 : 0);
            if (c.V0 == 0) {
                // From 7 on, 0x16 = 6000 - 600*(counter-7), built as (c-7)*5*15*8: counter 7 gives
                // 6000, counter 9 gives 4800.
                c.V1 = c.A0 - 7u;
                c.V0 = c.V1 << 2;
                c.V0 = c.V0 + c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 3;
                c.V0 = 0x1770u;
                c.V0 = c.V0 - c.V1;
                m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
            } else {
                // The V1 set here is overwritten after the call. Below 7, 0x16 = 400*(counter+7) +
                // (func_8003246C & 0x3FF) - 511, built as (c+7)*3*8+(c+7) then *16; counter 0
                // gives 2289..3312 depending on the masked value.
                c.V1 = c.A0 - 7u;
                c.RA = 0x80111fc0;
                func_8003246C(c, m);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x18);
                c.V0 = c.V0 & 0x3ff;
                c.V1 = c.V1 + 7u;
                c.A0 = c.V1 << 1;
                c.A0 = c.A0 + c.V1;
                c.A0 = c.A0 << 3;
                c.A0 = c.A0 + c.V1;
                c.A0 = c.A0 << 4;
                c.A0 = c.A0 + c.V0;
                c.A0 = c.A0 - 0x1ff;
                m.WriteU16(c.S0 + 0x16, (ushort)c.A0);
            }
            // Offset 0x0A = -((0x16 * 125) >> 11), using 31n, 124n, 125n and an arithmetic shift;
            // 0x16 = 6000 gives 750000 >> 11 = 366, so 0x0A = -366, replacing the value copied
            // from the buffer at set-up.
            c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x16);
            c.V0 = c.V1 << 5;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.V1;
            c.V0 = (uint)((int)c.V0 >> 11);
            c.V0 = 0 - c.V0;
            m.WriteU16(c.S0 + 0x0a, (ushort)c.V0);
            c.RA = 0x80112038;
            // func_8004431C gets offset 0x08 in A0, 0 in A1, offset 0x0C in A2, 0 in A3, and
            // stacked arguments -(func_8003246C & 0xF) and 0.
            func_8003246C(c, m);
            c.A1 = 0x0;
            c.A3 = c.A1;
            c.V0 = c.V0 & 0xf;
            c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x08);
            c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x0c);
            c.V0 = 0 - c.V0;
            m.WriteU32(c.SP + 0x10, c.V0);
            m.WriteU32(c.SP + 0x14, 0);
            c.RA = 0x8011205c;
            func_8004431C(c, m);
            // func_800436F8 is then called with constants 0xFF, 0x80 and 0.
            c.A0 = 0xff;
            c.A1 = 0x80;
            c.A2 = 0x0;
            c.RA = 0x8011206c;
            func_800436F8(c, m);
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x20);
            // V1 is offset 0x20 reduced by (func_8003246C & 0x1F) when positive and increased by
            // it otherwise; it is not written back and only reaches func_80111AA4 as its eighth
            // argument.
            if ((int)c.V0 > 0) {
                c.RA = 0x80112084;
                func_8003246C(c, m);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x20);
                c.V0 = c.V0 & 0x1f;
                c.V1 = c.V1 - c.V0;
            } else {
                c.RA = 0x8011209c;
                func_8003246C(c, m);
                c.V1 = (uint)(short)m.ReadU16(c.S0 + 0x20);
                c.V0 = c.V0 & 0x1f;
                c.V1 = c.V1 + c.V0;
            }
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18);
            // The pre-increment counter gates this call: below 15, func_80111AA4 receives the
            // index, offsets 0x08, 0x0A and 0x0C, three stacked 0x40 values and V1.
            c.V0 = (uint)((int)c.V0 < 15 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S1;
            } else {
                c.A0 = c.S1;
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x08);
                c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x0a);
                c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x0c);
                c.V0 = 0x40u;
                m.WriteU32(c.SP + 0x10, c.V0);
                m.WriteU32(c.SP + 0x14, c.V0);
                m.WriteU32(c.SP + 0x18, c.V0);
                m.WriteU32(c.SP + 0x1c, c.V1);
                c.RA = 0x801120e0;
                func_80111AA4(c, m);
            }
            // Bit 0 of the word at 0x800AAF34 enables an indirect call to 0x80112690 through
            // Dispatcher, with the index, offset 0x08 and offset 0x0C as arguments.
            c.V0 = 0x800b0000u;
            c.V0 = m.ReadU32(c.V0 - 0x50cc);
            c.V0 = c.V0 & 0x1;
            if (c.V0 != 0) {
                c.A1 = (uint)(short)m.ReadU16(c.S0 + 0x08);
                c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x0c);
                c.A0 = c.S1;
                c.RA = 0x80112108;
                RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, 0x80112690);
            }
            // The counter is incremented as an unsigned halfword and then sign-extended for the
            // test; since func_80111D24 starts it at 0, the tenth call is the first to pass the
            // slot to func_80043B50.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x18);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 10 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S0;
                c.RA = 0x80112134;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x28);
            c.S1 = m.ReadU32(c.SP + 0x24);
            c.S0 = m.ReadU32(c.SP + 0x20);
            c.SP += 0x30;
        }

        /// <summary>
        /// Steps the slot that func_801125DC re-pointed here, which starts with 0x16 = 100 and
        /// counter 0x18 = 0. Each call clears 0x12, raises 0x16, derives 0x0A from it and sometimes
        /// calls func_8004431C and func_800436F8; once the counter reaches 2 it passes the slot to
        /// func_80043B50, spawns a new func_80111D24 slot for the same index and sets that slot's
        /// 0x0A to -100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112148(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112148);
            c.SP -= 0x28u;
            m.WriteU32(c.SP + 0x18, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x20, c.RA);
            m.WriteU32(c.SP + 0x1c, c.S1);
            // Counter and index are read as signed halfwords before any update; S1 keeps the index
            // for the spawn.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18);
            c.S1 = (uint)(short)m.ReadU16(c.S0 + 0x34);
            c.V0 = (uint)((int)c.V0 < 4 ? 1 : 0);
            // From counter 4 on, 0x16 is replaced by 0x800 + (func_8003246C & 0x3FF), 2048..3071.
            // Below 4 it grows by 700 plus (value & 0x3F), so from the initial 100 the first call
            // gives 800..863.
            if (c.V0 == 0) {
                m.WriteU16(c.S0 + 0x12, (ushort)0);
                c.RA = 0x80112198;
                func_8003246C(c, m);
                c.V0 = c.V0 & 0x3ff;
                c.V0 = c.V0 + 0x800;
                m.WriteU16(c.S0 + 0x16, (ushort)c.V0);
            } else {
                m.WriteU16(c.S0 + 0x12, (ushort)0);
                c.RA = 0x80112178;
                func_8003246C(c, m);
                c.V1 = (uint)m.ReadU16(c.S0 + 0x16);
                c.V0 = c.V0 & 0x3f;
                c.V1 = c.V1 + 0x2bcu;
                c.V1 = c.V1 + c.V0;
                m.WriteU16(c.S0 + 0x16, (ushort)c.V1);
            }
            // Same 0x0A = -((0x16 * 125) >> 11) as in ptr_80111F34; 0x16 = 800 gives 100000 >> 11
            // = 48, so 0x0A = -48.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x16);
            c.V1 = c.V0 << 5;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.V0;
            c.V1 = (uint)((int)c.V1 >> 11);
            c.V1 = 0 - c.V1;
            m.WriteU16(c.S0 + 0x0a, (ushort)c.V1);
            c.RA = 0x801121cc;
            func_8003246C(c, m);
            // Only when the low two bits of func_8003246C's result are zero does it call
            // func_8004431C (offset 0x08, 0, offset 0x0C, 0, stacked -(second value & 7) and 0)
            // and then func_800436F8 (0xFF, 0x80, 0).
            c.V0 = c.V0 & 0x3;
            if (c.V0 == 0) {
                c.RA = 0x801121e0;
                func_8003246C(c, m);
                c.A1 = 0x0;
                c.V0 = c.V0 & 0x7;
                c.V0 = 0 - c.V0;
                c.A0 = (uint)(short)m.ReadU16(c.S0 + 0x08);
                c.A2 = (uint)(short)m.ReadU16(c.S0 + 0x0c);
                c.A3 = c.A1;
                m.WriteU32(c.SP + 0x10, c.V0);
                m.WriteU32(c.SP + 0x14, 0);
                c.RA = 0x80112204;
                func_8004431C(c, m);
                c.A0 = 0xff;
                c.A1 = 0x80;
                c.A2 = 0x0;
                c.RA = 0x80112214;
                func_800436F8(c, m);
            }
            // The incremented counter reaching 2, the second call when starting from 0, triggers
            // the hand-off.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x18);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 2 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S0;
                c.RA = 0x80112240;
                func_80043B50(c, m);
                // The 1620 multiply gives record 0x800AD984 + 1620*index as A0 for func_80111D24,
                // with the index as A1, so the new slot gets the ptr_80111F34 set-up for the same
                // record.
                c.V0 = c.S1 << 3;
                c.V0 = c.V0 - c.S1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800b0000u;
                c.A0 = c.A0 - 0x267cu;
                c.A0 = c.V1 + c.A0;
                c.A1 = c.S1;
                c.RA = 0x80112270;
                func_80111D24(c, m);
                // The spawned slot's index is read back from 0x800AB1A8; on -1 nothing is written,
                // otherwise offset 0x0A of slot 0x800AF2E8 + 64*index is set to -100, which
                // ptr_80111F34 recomputes from 0x16 on each of its calls.
                c.V0 = 0x800b0000u;
                c.V1 = m.ReadU32(c.V0 - 0x4e58u);
                c.V0 = 0xffffffff;
                if (c.V1 == c.V0) {
                    c.V0 = 0x800b0000u;
                } else {
                    c.V0 = 0x800b0000u;
                    c.V0 = c.V0 - 0xd18u;
                    c.V1 = c.V1 << 6;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = 0xffffff9c;
                    m.WriteU16(c.V1 + 0x0a, (ushort)c.V0);
                }
            }
            c.RA = m.ReadU32(c.SP + 0x20);
            c.S1 = m.ReadU32(c.SP + 0x1c);
            c.S0 = m.ReadU32(c.SP + 0x18);
            c.SP += 0x28;
        }

        /// <summary>
        /// Same slot set-up as func_80111D24 with different constants: 0x80112464 (ptr_80112464) at
        /// 0x38, 5 as func_80010D3C's second argument, 0xFF for the three func_8006D58C arguments,
        /// 0x20 and 0x12 cleared, and 500 at 0x14 and 0x16. There is no func_8003246C call and no
        /// test of the record's halfword; a -1 from func_80043984 is published at 0x800AB1A8 and
        /// nothing else happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801122AC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801122ac);
            c.SP -= 0x70u;
            m.WriteU32(c.SP + 0x58, c.S0);
            c.S0 = c.A0;
            m.WriteU32(c.SP + 0x64, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 0x68, c.RA);
            m.WriteU32(c.SP + 0x60, c.S2);
            m.WriteU32(c.SP + 0x5c, c.S1);
            c.RA = 0x801122d0;
            func_80043984(c, m);
            c.V1 = 0x800b0000u;
            c.S2 = c.V0;
            c.V0 = 0xffffffff;
            if (c.S2 == c.V0) {
                m.WriteU32(c.V1 - 0x4e58u, c.S2);
            } else {
                m.WriteU32(c.V1 - 0x4e58u, c.S2);
                c.A0 = c.S0;
                c.A1 = c.S2;
                c.RA = 0x801122f0;
                func_80013E14(c, m);
                c.S1 = c.S3 + 1u;
                c.A0 = c.S1;
                c.A1 = 0x5u;
                c.V0 = 0x800b0000u;
                c.V0 = c.V0 - 0xd18u;
                c.S0 = c.S2 << 6;
                c.S0 = c.S0 + c.V0;
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x2464u;
                m.WriteU16(c.S0 + 0x20, (ushort)0);
                m.WriteU32(c.S0 + 0x38, c.V0);
                c.RA = 0x80112320;
                func_80010D3C(c, m);
                c.A0 = c.S0;
                c.A1 = 0xffu;
                c.A2 = c.A1;
                c.A3 = c.A1;
                m.WriteU16(c.A0 + 0x02, (ushort)c.V0);
                c.RA = 0x80112338;
                func_8006D58C(c, m);
                c.A0 = 0x800b0000u;
                c.A0 = c.A0 - 0x2cd0u;
                c.V1 = c.S1 << 3;
                c.V1 = c.V1 - c.S1;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.S1;
                c.V0 = c.V1 << 4;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.A0;
                // Byte +0x06 of record 0x800AD984 + 1620*A1 chooses between words 0x18 and 0x0C of
                // table entry 0x800D61F0 + 80*A1, as in func_80111D24.
                c.V0 = (uint)m.ReadU8(c.V0 + 0x06);
                if (c.V0 == 0) {
                    c.V1 = 0x800d0000u;
                    c.V1 = c.V1 + 0x61f0u;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.A2 = m.ReadU32(c.V0 + 0x18);
                    c.V0 = c.S3 << 3;
                } else {
                    c.V1 = 0x800d0000u;
                    c.V1 = c.V1 + 0x61f0u;
                    c.V0 = c.S3 << 2;
                    c.V0 = c.V0 + c.S3;
                    c.V0 = c.V0 << 4;
                    c.V0 = c.V0 + c.V1;
                    c.A2 = m.ReadU32(c.V0 + 0x0c);
                    c.V0 = c.S3 << 3;
                }
                c.V0 = c.V0 - c.S3;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S3;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.A0 = 0x800b0000u;
                c.A0 = c.A0 - 0x267cu;
                c.A0 = c.V1 + c.A0;
                // The position comes from func_8007FB10's buffer at SP+0x18, halfwords at offsets
                // 8, 10 and 12.
                c.A1 = c.SP + 0x18;
                c.A3 = 0;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, 0);
                c.RA = 0x801123e4;
                func_8007FB10(c, m);
                c.V0 = 0x800b0000u;
                c.V0 = c.V0 - 0xd18u;
                c.A0 = c.S2 << 6;
                c.A0 = c.A0 + c.V0;
                m.WriteU16(c.A0 + 0x22, (ushort)0);
                m.WriteU16(c.A0 + 0x24, (ushort)0);
                c.V0 = (uint)m.ReadU16(c.SP + 0x20);
                m.WriteU16(c.A0 + 0x08, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 0x22);
                c.A1 = 0x2u;
                m.WriteU16(c.A0 + 0x0a, (ushort)c.V0);
                c.V1 = (uint)m.ReadU16(c.SP + 0x24);
                // 500 (0x1F4) goes to both 0x14 and 0x16; ptr_80112464 adds 1000 to each on every
                // call.
                c.V0 = 0x1f4u;
                m.WriteU16(c.A0 + 0x14, (ushort)c.V0);
                m.WriteU16(c.A0 + 0x16, (ushort)c.V0);
                c.V0 = 0xffffff9c;
                m.WriteU16(c.A0 + 0x18, (ushort)0);
                m.WriteU8(c.A0 + 0x04, (byte)0);
                m.WriteU16(c.A0 + 0x0e, (ushort)0);
                m.WriteU16(c.A0 + 0x12, (ushort)0);
                m.WriteU16(c.A0 + 0x1e, (ushort)c.V0);
                // The index is kept at 0x34; ptr_80112464 reads back only its low byte.
                m.WriteU16(c.A0 + 0x34, (ushort)c.S3);
                m.WriteU16(c.A0 + 0x0c, (ushort)c.V1);
                c.RA = 0x80112448;
                func_8006D400(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x68);
            c.S3 = m.ReadU32(c.SP + 0x64);
            c.S2 = m.ReadU32(c.SP + 0x60);
            c.S1 = m.ReadU32(c.SP + 0x5c);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x70;
        }

        /// <summary>
        /// Steps a slot from func_801122AC. Each call clears 0x12, re-reads the position from
        /// func_8007FB10 for the record at index byte 0x34, grows 0x14 and 0x16 by 1000, passes
        /// reduced copies of offsets 0x26, 0x28 and 0x2A to func_8006D58C, and from the fifth call
        /// on hands the slot to func_80043B50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80112464(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x80112464);
            c.SP -= 0x60u;
            m.WriteU32(c.SP + 0x58, c.S0);
            c.S0 = c.A0;
            c.A0 = 0x800b0000u;
            m.WriteU32(c.SP + 0x5c, c.RA);
            // The index is the unsigned byte at 0x34, unlike the signed halfword reads in the
            // other routines; index 3 addresses record 0x800AD984 + 4860.
            c.A1 = (uint)m.ReadU8(c.S0 + 0x34);
            c.A0 = c.A0 - 0x2cd0u;
            m.WriteU16(c.S0 + 0x12, (ushort)0);
            c.V0 = c.A1 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            c.V0 = (uint)m.ReadU8(c.V0 + 0x06);
            // Same table-word choice as at set-up, so the buffer is refilled from the same source
            // each call.
            if (c.V0 == 0) {
                c.V1 = 0x800d0000u;
                c.V1 = c.V1 + 0x61f0u;
                c.V0 = c.A1 << 2;
                c.V0 = c.V0 + c.A1;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.A2 = m.ReadU32(c.V0 + 0x18);
                c.V0 = c.A1 << 3;
            } else {
                c.V1 = 0x800d0000u;
                c.V1 = c.V1 + 0x61f0u;
                c.V0 = c.A1 << 2;
                c.V0 = c.V0 + c.A1;
                c.V0 = c.V0 << 4;
                c.V0 = c.V0 + c.V1;
                c.A2 = m.ReadU32(c.V0 + 0x0c);
                c.V0 = c.A1 << 3;
            }
            c.V0 = c.V0 - c.A1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = 0x800b0000u;
            c.A0 = c.A0 - 0x267cu;
            c.A0 = c.V1 + c.A0;
            c.A1 = c.SP + 0x18;
            c.A3 = 0;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.RA = 0x8011252c;
            func_8007FB10(c, m);
            c.A1 = (uint)m.ReadU16(c.S0 + 0x26);
            c.A2 = (uint)m.ReadU16(c.S0 + 0x28);
            c.A3 = (uint)m.ReadU16(c.S0 + 0x2a);
            // Each of 0x26, 0x28 and 0x2A is sign-extended to x and passed as x - (x >> 1) with an
            // arithmetic shift: 255 gives 255 - 127 = 128, and -101 gives -101 - (-51) = -50. The
            // stored halfwords are not changed here.
            c.A1 = c.A1 << 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 17);
            c.A1 = c.V0 - c.A1;
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 17);
            c.A2 = c.V1 - c.A2;
            c.A3 = c.A3 << 16;
            c.V1 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 17);
            c.A3 = c.V1 - c.A3;
            // Offsets 0x08, 0x0A and 0x0C are overwritten from the buffer on each call, so they
            // always match func_8007FB10's latest output.
            c.V0 = (uint)m.ReadU16(c.SP + 0x20);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x16);
            m.WriteU16(c.S0 + 0x08, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 0x22);
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 0x0a, (ushort)c.V0);
            c.T0 = (uint)m.ReadU16(c.SP + 0x24);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x14);
            // Both 0x16 and 0x14 grow by 1000 per call with 16-bit wraparound: 500, 1500, 2500 and
            // so on.
            c.V1 = c.V1 + 0x3e8u;
            m.WriteU16(c.S0 + 0x16, (ushort)c.V1);
            c.V0 = c.V0 + 0x3e8u;
            m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x0c, (ushort)c.T0);
            c.RA = 0x801125a0;
            func_8006D58C(c, m);
            // The counter starts at 0 from func_801122AC; the incremented value reaching 5 calls
            // func_80043B50.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x18);
            c.V0 = c.V0 + 1u;
            m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 5 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S0;
                c.RA = 0x801125cc;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x5c);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x60;
        }

        /// <summary>
        /// Builds a pair of slots for index A0. It calls func_80111D24 with record 0x800AD984 +
        /// 1620*index, and if a slot was given, calls func_80013E14 again with the record and that
        /// slot, re-points the slot to ptr_80112148 with 0x16 = 100, then calls func_801122AC for
        /// the same record and index. When func_80111D24 publishes -1, neither follow-up runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_801125DC(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x801125dc);
            c.SP -= 0x20u;
            m.WriteU32(c.SP + 0x14, c.S1);
            c.S1 = c.A0;
            // The 1620 multiply again: index 2 gives 0x800AD984 + 3240.
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V0 = 0x800b0000u;
            c.V0 = c.V0 - 0x267cu;
            m.WriteU32(c.SP + 0x10, c.S0);
            c.S0 = c.V1 + c.V0;
            c.A0 = c.S0;
            c.A1 = c.S1;
            m.WriteU32(c.SP + 0x1c, c.RA);
            m.WriteU32(c.SP + 0x18, c.S2);
            c.RA = 0x80112628;
            func_80111D24(c, m);
            c.S2 = 0x800b0000u;
            c.A1 = m.ReadU32(c.S2 - 0x4e58u);
            c.V0 = 0xffffffff;
            if (c.A1 != c.V0) {
                c.A0 = c.S0;
                c.RA = 0x80112644;
                func_80013E14(c, m);
                c.A0 = c.S0;
                c.A1 = c.S1;
                c.V0 = 0x800b0000u;
                // The slot address is rebuilt from the index at 0x800AB1A8: 0x800AF2E8 + 64*index.
                c.V1 = m.ReadU32(c.S2 - 0x4e58u);
                c.V0 = c.V0 - 0xd18u;
                c.V1 = c.V1 << 6;
                c.V1 = c.V1 + c.V0;
                c.V0 = 0x80110000u;
                c.V0 = c.V0 + 0x2148u;
                // 0x80112148 replaces ptr_80111F34 at 0x38, and 0x16 drops from 2000 to 100, the
                // starting value that ptr_80112148 raises by about 700 per call.
                m.WriteU32(c.V1 + 0x38, c.V0);
                c.V0 = 0x64u;
                m.WriteU16(c.V1 + 0x16, (ushort)c.V0);
                c.RA = 0x80112678;
                // A0 and A1 were set above to the record and index, so func_801122AC builds the
                // second slot, overwriting 0x800AB1A8 with its own result.
                func_801122AC(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x1c);
            c.S2 = m.ReadU32(c.SP + 0x18);
            c.S1 = m.ReadU32(c.SP + 0x14);
            c.S0 = m.ReadU32(c.SP + 0x10);
            c.SP += 0x20;
        }
    }
}
