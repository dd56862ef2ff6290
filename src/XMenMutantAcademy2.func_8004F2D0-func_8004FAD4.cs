/*
 * Restores per-slot state for one entry of a 1620-byte slot array and builds several small 28-byte
 * records. func_8004F2D0 takes the slot index from the structure whose pointer is at GP+0xE80. It
 * copies table values and globals into the block at 0x800AB468 and per-index tables, runs a fixed
 * chain of callees on the slot, and writes results back to globals. ptr_8004F850 reaches the same
 * slot array through the +8 index of the object passed in A1. It copies a 0x8CA0-byte block from
 * the pointer kept at 0x800AB468+0x1C to a fixed address, then calls into that destination. The
 * remaining functions each fill consecutive 28-byte records with a value at +0, a code at +4 and
 * cleared +0x10/+0x14 fields, and hand back where the next record goes.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Takes no register arguments: the slot index comes from field +8 of the structure pointed
        /// to by GP+0xE80, and the global pointer is read again whenever it is needed. RA and S0–S7
        /// are saved in a 0x58-byte frame and restored at the end, so callers keep their
        /// callee-saved registers. The callees run in a fixed order (func_80010E5C, func_80047A3C,
        /// func_80010ECC, func_8004EDF4, and so on) with the slot address in S3 or the index in S4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004F2D0(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004F2D0);
            c.V0 = (uint)((int)m.ReadU32(c.GP + 0xE80u));
            c.SP = (uint)((int)c.SP - (int)0x58u);
            m.WriteU32(c.SP + 0x50u, c.RA);
            m.WriteU32(c.SP + 0x4Cu, c.S7);
            m.WriteU32(c.SP + 0x48u, c.S6);
            m.WriteU32(c.SP + 0x44u, c.S5);
            m.WriteU32(c.SP + 0x40u, c.S4);
            m.WriteU32(c.SP + 0x3Cu, c.S3);
            m.WriteU32(c.SP + 0x38u, c.S2);
            m.WriteU32(c.SP + 0x34u, c.S1);
            m.WriteU32(c.SP + 0x30u, c.S0);
            // S4 keeps the slot index for the whole function and is passed to several callees as
            // A0 or A1.
            c.S4 = (uint)((int)m.ReadU32((uint)((int)c.V0 + 0x8u)));
            c.A0 = (uint)((int)c.S4);
            // The shift-and-subtract steps multiply the index by 1620: 8x−x=7x, 28x−x=27x,
            // 432x−27x=405x, then ×4. For index 2, S3 = 0x800AD984 + 3240.
            c.V0 = (uint)((int)c.S4 << 3);
            c.V0 = (uint)((int)c.V0 - (int)c.S4);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 - (int)c.S4);
            c.V1 = (uint)((int)c.V0 << 4);
            c.V1 = (uint)((int)c.V1 - (int)c.V0);
            c.V1 = (uint)((int)c.V1 << 2);
            c.V0 = (uint)(0x800Bu << 16);
            c.V0 = (uint)((int)c.V0 - (int)0x267Cu);
            c.S3 = (uint)((int)c.V1 + (int)c.V0);
            c.V0 = (uint)((int)c.S4 + (int)0x1u);
            m.WriteU16(c.S3 + 0x0u, (ushort)c.V0);
            m.WriteU16(c.S3 + 0x2u, (ushort)c.V0);
            c.RA = 0x8004F340u;
            func_80010E5C(c, m);
            // The +0x406 halfword is captured here, before func_80047A3C runs, and held in S6 for
            // the func_80010F50 call near the end.
            c.S6 = (uint)((short)m.ReadU16(c.S3 + 0x406u));
            c.A0 = (uint)((int)c.S3);
            c.RA = 0x8004F34Cu;
            func_80047A3C(c, m);
            c.A0 = (uint)((int)c.S4);
            c.RA = 0x8004F354u;
            func_80010ECC(c, m);
            c.A0 = (uint)((int)c.S3);
            // These three halfwords are saved across func_8004EDF4 and written back at 56–58, so
            // any change that call makes to +8, +0xC or +0x10 is discarded.
            c.S0 = (uint)((short)m.ReadU16(c.S3 + 0x8u));
            c.S1 = (uint)((short)m.ReadU16(c.S3 + 0xCu));
            c.S2 = (uint)((short)m.ReadU16(c.S3 + 0x10u));
            c.A1 = (uint)((int)c.S4);
            c.RA = 0x8004F36Cu;
            func_8004EDF4(c, m);
            c.A0 = (uint)((int)m.ReadU32(c.GP + 0xE80u));
            m.WriteU16(c.S3 + 0x8u, (ushort)c.S0);
            m.WriteU16(c.S3 + 0xCu, (ushort)c.S1);
            m.WriteU16(c.S3 + 0x10u, (ushort)c.S2);
            c.V1 = (uint)((int)m.ReadU32((uint)((int)c.A0 + (int)0xCu)));
            // A non-negative +0xC value in the global structure is copied into both +0xC and +0x18
            // of the 0x800AB468 block. Otherwise the counter at GP+0xE84 is used instead.
            if ((int)c.V1 >= 0) {
                c.V0 = (uint)(0x800Bu << 16);
                c.V0 = (uint)((int)c.V0 - (int)0x4B98u);
                m.WriteU32((uint)((int)c.V0 + (int)0xCu), c.V1);
                c.V1 = (uint)((int)m.ReadU32((uint)((int)c.A0 + (int)0xCu)));
                m.WriteU32((uint)((int)c.V0 + (int)0x18u), c.V1);
            } else {
                c.V1 = (uint)(0x800Bu << 16);
                // With a negative +0xC, +0x18 gets the current GP+0xE84 value and +0xC gets that
                // value plus one. For example, GP+0xE84 = 7 gives +0x18 = 7 and +0xC = 8.
                c.V0 = (uint)((int)m.ReadU32((uint)((int)c.GP + (int)0xE84u)));
                c.V1 = (uint)((int)c.V1 - (int)0x4B98u);
                m.WriteU32((uint)((int)c.V1 + (int)0x18u), c.V0);
                c.V0 = (uint)((int)c.V0 + (int)0x1u);
                m.WriteU32((uint)((int)c.V1 + (int)0xCu), c.V0);
            }
            c.V1 = (uint)(0x800Du << 16);
            c.V1 = (uint)((int)c.V1 + (int)0x6290u);
            c.A0 = (uint)((int)m.ReadU32(c.GP + 0xE80u));
            c.S0 = (uint)(0x800Bu << 16);
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.A0 + (int)0x8u)));
            // S2 = 0x800AB468 is the block that the rest of this function and ptr_8004F850 read
            // through offsets +0, +4, +8, +0xC, +0x18 and +0x1C.
            c.S2 = (uint)((int)c.S0 - (int)0x4B98u);
            // Words indexed by slot (index×4) from the tables at 0x800D6290 and 0x800D62A0 become
            // block fields +0 and +4.
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            c.V0 = m.ReadU32(c.V0);
            c.V1 = (uint)(0x800Du << 16);
            m.WriteU32(c.S0 - 0x4B98u, c.V0);
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.A0 + (int)0x8u)));
            c.V1 = (uint)((int)c.V1 + (int)0x62A0u);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            c.V1 = (uint)(0x800Du << 16);
            c.V0 = m.ReadU32(c.V0);
            // S7 = 0x800C8B80 is a word-per-slot table. It receives the block's +0x1C word here,
            // and its +0x10 entry receives the same word again at 232.
            c.S7 = (uint)((int)c.V1 - (int)0x7480u);
            m.WriteU32((uint)((int)c.S2 + (int)0x4u), c.V0);
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.A0 + (int)0x8u)));
            c.V1 = (uint)((int)m.ReadU32((uint)((int)c.S2 + (int)0x1Cu)));
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.S7);
            m.WriteU32(c.V0, c.V1);
            c.V1 = (uint)(0x800Bu << 16);
            // S5 = 0x800AB488 holds 16-byte per-slot records. +0 takes the block's +0x1C word, and
            // +4, +8 and +0xC take the current words at 0x800AB4D8, 0x800AB400 and 0x800AB1B0.
            c.S5 = (uint)((int)c.V1 - (int)0x4B78u);
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.A0 + (int)0x8u)));
            c.V1 = (uint)((int)m.ReadU32((uint)((int)c.S2 + (int)0x1Cu)));
            c.V0 = (uint)((int)c.V0 << 4);
            c.V0 = (uint)((int)c.V0 + (int)c.S5);
            m.WriteU32(c.V0, c.V1);
            c.V1 = (uint)(0x800Bu << 16);
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.A0 + (int)0x8u)));
            c.V1 = m.ReadU32(c.V1 - 0x4B28u);
            c.V0 = (uint)((int)c.V0 << 4);
            c.V0 = (uint)((int)c.V0 + (int)c.S5);
            m.WriteU32((uint)((int)c.V0 + (int)0x4u), c.V1);
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.A0 + (int)0x8u)));
            c.V1 = (uint)(0x800Bu << 16);
            c.V1 = m.ReadU32(c.V1 - 0x4C00u);
            c.V0 = (uint)((int)c.V0 << 4);
            c.V0 = (uint)((int)c.V0 + (int)c.S5);
            m.WriteU32((uint)((int)c.V0 + (int)0x8u), c.V1);
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.A0 + (int)0x8u)));
            c.V1 = (uint)(0x800Bu << 16);
            c.V1 = m.ReadU32(c.V1 - 0x4E50u);
            c.V0 = (uint)((int)c.V0 << 4);
            c.V0 = (uint)((int)c.V0 + (int)c.S5);
            m.WriteU32((uint)((int)c.V0 + (int)0xCu), c.V1);
            c.A0 = (uint)((int)m.ReadU32((uint)((int)c.S2 + (int)0x1Cu)));
            // func_80070EFC gets the block's +0x1C word and a buffer at SP+0x10. The same buffer
            // is handed to func_800708B4 at 140.
            c.A1 = (uint)((int)c.SP + (int)0x10u);
            c.RA = 0x8004F488u;
            func_80070EFC(c, m);
            // SP+0x20 is offset 0x10 inside that buffer. A zero there skips the func_80071208
            // step.
            c.A0 = (uint)((int)m.ReadU32(c.SP + 0x20u));
            if ((int)c.A0 != 0) {
                // For the func_80071208 call only, block fields +8 and +0xC are replaced by +0 and
                // +4, the table values loaded above. The old values are held in S1/S0 and restored
                // right after.
                c.S1 = (uint)((int)m.ReadU32((uint)((int)c.S2 + (int)0x8u)));
                c.V1 = (uint)((int)m.ReadU32((uint)((int)c.S0 - (int)0x4B98u)));
                c.S0 = (uint)((int)m.ReadU32((uint)((int)c.S2 + (int)0xCu)));
                c.V0 = (uint)((int)m.ReadU32((uint)((int)c.S2 + (int)0x4u)));
                m.WriteU32((uint)((int)c.S2 + (int)0x8u), c.V1);
                m.WriteU32((uint)((int)c.S2 + (int)0xCu), c.V0);
                c.RA = 0x8004F4B4u;
                func_80071208(c, m);
                m.WriteU32((uint)((int)c.S2 + (int)0x8u), c.S1);
                m.WriteU32((uint)((int)c.S2 + (int)0xCu), c.S0);
            }
            c.A0 = (uint)((int)c.SP + (int)0x10u);
            c.V0 = (uint)((int)m.ReadU32(c.GP + 0xE80u));
            c.A2 = (uint)((int)c.S2);
            // A1 is the slot index plus one, re-read from the global structure. A3 is the word at
            // 0x800AAD34.
            c.A1 = (uint)((int)m.ReadU32((uint)((int)c.V0 + (int)0x8u)));
            c.A3 = (uint)(0x800Bu << 16);
            c.A3 = m.ReadU32(c.A3 - 0x52CCu);
            c.A1 = (uint)((int)c.A1 + (int)0x1u);
            c.RA = 0x8004F4DCu;
            func_800708B4(c, m);
            c.A0 = (uint)((int)c.S3);
            // V0 = 5×index gives strides of 160 (A1, from 0x800D57A0) and 320 (A3, from
            // 0x800D5A20). Index 1 passes 0x800D5840 and 0x800D5B60.
            c.V0 = (uint)((int)c.S4 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.S4);
            c.V1 = (uint)((int)c.V0 << 5);
            c.A1 = (uint)(0x800Du << 16);
            c.A1 = (uint)((int)c.A1 + (int)0x57A0u);
            c.A1 = (uint)((int)c.V1 + (int)c.A1);
            c.V0 = (uint)((int)c.V0 << 6);
            c.A3 = (uint)(0x800Du << 16);
            c.A3 = (uint)((int)c.A3 + (int)0x5A20u);
            c.A2 = (uint)((short)m.ReadU16(c.S3 + 0x440u));
            c.A3 = (uint)((int)c.V0 + (int)c.A3);
            c.RA = 0x8004F510u;
            func_80074550(c, m);
            c.A0 = (uint)((int)c.S3);
            c.RA = 0x8004F518u;
            func_80012448(c, m);
            c.A0 = (uint)((int)c.S3);
            c.RA = 0x8004F520u;
            func_80012450(c, m);
            c.A0 = (uint)((int)c.S3);
            // 16x−x=15x, then ×16, gives a stride of 240 into 0x800D62B0 for A3. A1 indexes
            // 0x800D4FB8 by 160 bytes using the slot's +0 halfword, not the index.
            c.V0 = (uint)((int)c.S4 << 4);
            c.V0 = (uint)((int)c.V0 - (int)c.S4);
            c.V0 = (uint)((int)c.V0 << 4);
            c.A3 = (uint)(0x800Du << 16);
            c.A3 = (uint)((int)c.A3 + (int)0x62B0u);
            c.A3 = (uint)((int)c.V0 + (int)c.A3);
            c.A1 = (uint)(0x800Du << 16);
            c.A1 = (uint)((int)c.A1 + (int)0x4FB8u);
            c.V1 = (uint)((short)m.ReadU16(c.S3 + 0x0u));
            c.A2 = (uint)((short)m.ReadU16(c.S3 + 0x440u));
            c.V0 = (uint)((int)c.V1 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            c.V0 = (uint)((int)c.V0 << 5);
            c.A1 = (uint)((int)c.V0 + (int)c.A1);
            c.RA = 0x8004F560u;
            func_80074618(c, m);
            // The +0x406 value saved at entry, not a fresh read, goes to func_80010F50 with the
            // slot index.
            c.A0 = (uint)((int)c.S6);
            c.A1 = (uint)((int)c.S4);
            c.RA = 0x8004F56Cu;
            func_80010F50(c, m);
            c.A0 = (uint)((int)c.S4);
            c.RA = 0x8004F574u;
            func_80011674(c, m);
            c.A0 = (uint)((int)c.S3);
            c.RA = 0x8004F57Cu;
            func_800749B4(c, m);
            // The func_800749B4 result r is negated and shifted left 16. −r×65536 wraps in 32
            // bits, so it is exact only for |r| below 32768.
            c.V1 = (uint)(0x709Au << 16);
            c.V1 = (uint)((int)c.V1 | (int)0xD4E5u);
            c.V0 = (uint)((int)0x0 - (int)c.V0);
            c.V0 = (uint)((int)c.V0 << 16);
            {
                long product = ((long)((int)c.V0)) * ((long)((int)c.V1));
                c.LO = (uint)product;
                c.HI = (uint)(product >> 32);
            }
            c.A0 = (uint)((int)c.S4);
            c.V1 = (uint)(0x800Au << 16);
            c.V1 = (uint)((int)c.V1 - (int)0x2158u);
            c.A1 = (uint)((short)m.ReadU16(c.S3 + 0x406u));
            // V0 becomes −1 for a negative dividend and 0 otherwise. Subtracting it at 214 turns
            // the floored quotient into one truncated toward zero: r = 3 gives −196608/582 → −337,
            // not −338.
            c.V0 = (uint)((int)c.V0 >> 31);
            c.A1 = (uint)((int)c.A1 << 2);
            // The quotient is stored as a word at 0x8009DEA8 plus four times the slot's current
            // +0x406 halfword. That halfword is read again here rather than taken from S6.
            c.A1 = (uint)((int)c.A1 + (int)c.V1);
            c.T0 = (uint)((int)c.HI);
            c.V1 = (uint)((int)c.T0 >> 8);
            c.V1 = (uint)((int)c.V1 - (int)c.V0);
            m.WriteU32(c.A1, c.V1);
            c.RA = 0x8004F5C0u;
            func_80049D4C(c, m);
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.S2 + (int)0x18u)));
            c.V1 = (uint)((short)m.ReadU16(c.S3 + 0x2u));
            // GP+0xE84 receives whatever the block's +0x18 field holds after all the calls above.
            m.WriteU32((uint)((int)c.GP + (int)0xE84u), c.V0);
            m.WriteU8((uint)((int)c.S3 + (int)0x592u), (byte)0x0);
            c.V0 = (uint)(0x800Bu << 16);
            c.V0 = m.ReadU32(c.V0 - 0x4C20u);
            // The word at 0x800AB3E0 keeps a running maximum of the slot's +2 halfword plus one.
            // It is only raised, never lowered.
            c.V1 = (uint)((int)c.V1 + (int)0x1u);
            c.V0 = ((int)c.V0 < (int)c.V1) ? 1u : 0;
            if ((int)c.V0 != 0) {
                c.At = (uint)(0x800Bu << 16);
                m.WriteU32(c.At - 0x4C20u, c.V1);
            }
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.S2 + (int)0x1Cu)));
            c.V1 = (uint)((int)m.ReadU32(c.GP + 0xE80u));
            m.WriteU32((uint)((int)c.S7 + (int)0x10u), c.V0);
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.V1 + (int)0x8u)));
            c.V0 = (uint)((int)c.V0 << 4);
            c.V0 = (uint)((int)c.V0 + (int)c.S5);
            // The per-slot record's +8 field, copied at 116 from 0x800AB400, is written back there
            // plus 0x28. A copied 100 becomes 140.
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.V0 + (int)0x8u)));
            c.V0 = (uint)((int)c.V0 + (int)0x28u);
            c.At = (uint)(0x800Bu << 16);
            m.WriteU32(c.At - 0x4C00u, c.V0);
            c.A0 = (uint)((int)c.S4);
            c.RA = 0x8004F628u;
            func_8004EDB8(c, m);
            // The saved registers are reloaded from the same frame slots they were written to,
            // then the 0x58-byte frame is released.
            c.RA = m.ReadU32(c.SP + 0x50u);
            c.S7 = m.ReadU32(c.SP + 0x4Cu);
            c.S6 = m.ReadU32(c.SP + 0x48u);
            c.S5 = m.ReadU32(c.SP + 0x44u);
            c.S4 = m.ReadU32(c.SP + 0x40u);
            c.S3 = m.ReadU32(c.SP + 0x3Cu);
            c.S2 = m.ReadU32(c.SP + 0x38u);
            c.S1 = m.ReadU32(c.SP + 0x34u);
            c.S0 = m.ReadU32(c.SP + 0x30u);
            c.SP = (uint)((int)c.SP + (int)0x58u);
        }

        /// <summary>
        /// A0 is a starting number. Each list entry is handed to func_800668F8 with a number that
        /// goes up by one per entry. The walk stops at the 0xFFFFFFFF terminator or at the first
        /// entry for which func_800668F8 returns zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004F654(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004F654);
            c.V0 = (uint)((int)m.ReadU32(c.GP + 0xE80u));
            c.SP = (uint)((int)c.SP - (int)0x28u);
            m.WriteU32(c.SP + 0x20u, c.RA);
            m.WriteU32(c.SP + 0x1Cu, c.S3);
            m.WriteU32(c.SP + 0x18u, c.S2);
            m.WriteU32(c.SP + 0x14u, c.S1);
            m.WriteU32(c.SP + 0x10u, c.S0);
            // S0 walks 8-byte entries from the list whose address is field +0x10 of the global
            // structure. Each entry's first word is an offset from that list's start.
            c.S0 = (uint)((int)m.ReadU32((uint)((int)c.V0 + (int)0x10u)));
            c.V1 = (uint)((int)m.ReadU32((uint)((int)c.S0 + (int)0x0u)));
            c.V0 = 0xFFFFFFFFu;
            // An empty list (first word 0xFFFFFFFF) makes no calls, and V0 is left as 0xFFFFFFFF.
            if (c.V1 == c.V0) {
                c.S1 = (uint)((int)c.A0);
            } else {
                c.S1 = (uint)((int)c.A0);
                c.S3 = (uint)(0x800Au << 16);
                c.S2 = (uint)((int)c.V0);
                while (true) {
                    c.V0 = (uint)((int)m.ReadU32(c.GP + 0xE80u));
                    c.A0 = (uint)((int)m.ReadU32((uint)((int)c.S0 + (int)0x0u)));
                    c.V0 = (uint)((int)m.ReadU32((uint)((int)c.V0 + (int)0x10u)));
                    c.A1 = (uint)((int)c.S1);
                    // The list base is re-read from GP+0xE80 on every pass, while S0 keeps the
                    // address fixed at entry.
                    c.A0 = (uint)((int)c.V0 + (int)c.A0);
                    c.RA = 0x8004F6A8u;
                    func_800668F8(c, m);
                    // A zero result calls func_8001F130 with the pointer 0x80099458 and ends the
                    // walk. Later entries are not processed.
                    if (c.V0 != 0u) {
                        c.S0 = (uint)((int)c.S0 + (int)0x8u);
                    } else {
                        c.S0 = (uint)((int)c.S0 + (int)0x8u);
                        c.A0 = (uint)((int)c.S3 - (int)0x6BA8u);
                        c.RA = 0x8004F6B8u;
                        func_8001F130(c, m);
                        break;
                    }
                    c.V0 = (uint)((int)m.ReadU32((uint)((int)c.S0 + (int)0x0u)));
                    // The terminator test uses the entry after the one just handled, so a list
                    // with three entries before 0xFFFFFFFF passes numbers A0, A0+1 and A0+2.
                    if (c.V0 == c.S2) {
                        c.S1 = (uint)((int)c.S1 + (int)0x1u);
                        break;
                    }
                    c.S1 = (uint)((int)c.S1 + (int)0x1u);
                }
            }
            c.RA = m.ReadU32(c.SP + 0x20u);
            c.S3 = m.ReadU32(c.SP + 0x1Cu);
            c.S2 = m.ReadU32(c.SP + 0x18u);
            c.S1 = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP = (uint)((int)c.SP + (int)0x28u);
        }

        /// <summary>
        /// Fills one 28-byte record at A0 (+0 = 0x29B, +4 = 7, +0xC = 0x10, +0x10 and +0x14 zero)
        /// and leaves +8 and +0x18 untouched. V0 returns A0+0x1C, the next record's address, so
        /// calls can be chained.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004F6EC(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004F6EC);
            c.V0 = (uint)0x29Bu;
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.V0);
            c.V0 = (uint)0x7u;
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            c.V0 = (uint)0x10u;
            m.WriteU32((uint)((int)c.A0 + (int)0xCu), c.V0);
            c.V0 = (uint)((int)c.A0 + (int)0x1Cu);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
        }

        /// <summary>
        /// Writes four consecutive 28-byte records whose +0/+4 pairs are (0x299,0xD), (0x295,0xE),
        /// (0x296,0xF) and (0x29A,0x10). Each has +0x10 and +0x14 cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004F714(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004F714);
            c.V0 = (uint)0x299u;
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.V0);
            c.V0 = (uint)0xDu;
            // V1 = 0x25 is shared as the +8 value of the first three records. The fourth record's
            // +8 is not written.
            c.V1 = (uint)0x25u;
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            m.WriteU32((uint)((int)c.A0 + (int)0x8u), c.V1);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
            c.A0 = (uint)((int)c.A0 + (int)0x1Cu);
            c.V0 = (uint)0x295u;
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.V0);
            c.V0 = (uint)0xEu;
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            m.WriteU32((uint)((int)c.A0 + (int)0x8u), c.V1);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
            c.A0 = (uint)((int)c.A0 + (int)0x1Cu);
            c.V0 = (uint)0x296u;
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.V0);
            c.V0 = (uint)0xFu;
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            m.WriteU32((uint)((int)c.A0 + (int)0x8u), c.V1);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
            c.A0 = (uint)((int)c.A0 + (int)0x1Cu);
            c.V0 = (uint)0x29Au;
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.V0);
            c.V0 = (uint)0x10u;
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            // V0 returns the original A0 plus 0x70, just past the four records.
            c.V0 = (uint)((int)c.A0 + (int)0x1Cu);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
        }

        /// <summary>
        /// Fills four 28-byte records with codes 8, 9, 0xA and 0xB at +4. Their +0 values are
        /// halfwords picked from four tables by the word at 0x800AAFC8. V0 returns A0+0x70.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004F798(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004F798);
            c.A3 = (uint)(0x800Au << 16);
            c.A3 = (uint)((int)c.A3 + (int)0x19B0u);
            c.A2 = (uint)(0x800Au << 16);
            c.A2 = (uint)((int)c.A2 + (int)0x19D4u);
            c.A1 = (uint)(0x800Au << 16);
            c.A1 = (uint)((int)c.A1 + (int)0x19F8u);
            c.V0 = (uint)(0x800Au << 16);
            c.V1 = (uint)(0x800Bu << 16);
            c.V1 = m.ReadU32(c.V1 - 0x5038u);
            c.V0 = (uint)((int)c.V0 + (int)0x198Cu);
            // The selector word minus 4, times 2, is a halfword offset, so values below 4 index
            // before the tables. A word of 6 gives offset 4, the third entry of each.
            c.V1 = (uint)((int)c.V1 - (int)0x4u);
            c.V1 = (uint)((int)c.V1 << 1);
            // The tables at 0x800A19B0, 0x800A19D4, 0x800A19F8 and 0x800A198C lie 0x24 bytes
            // apart. Their sign-extended entries go to records 0 to 3 in that order.
            c.A3 = (uint)((int)c.V1 + (int)c.A3);
            c.A2 = (uint)((int)c.V1 + (int)c.A2);
            c.A1 = (uint)((int)c.V1 + (int)c.A1);
            c.V1 = (uint)((int)c.V1 + (int)c.V0);
            c.A3 = (uint)((short)m.ReadU16(c.A3));
            c.A2 = (uint)((short)m.ReadU16(c.A2));
            c.A1 = (uint)((short)m.ReadU16(c.A1));
            c.V1 = (uint)((short)m.ReadU16(c.V1));
            c.V0 = (uint)0x8u;
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            c.V0 = (uint)0x9u;
            // Only the first record gets +0xC cleared. Records 1 to 3 leave +0xC and +8 as they
            // were.
            m.WriteU32((uint)((int)c.A0 + (int)0xCu), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.A3);
            c.A0 = (uint)((int)c.A0 + (int)0x1Cu);
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.A2);
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
            c.A0 = (uint)((int)c.A0 + (int)0x1Cu);
            c.V0 = (uint)0xAu;
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.A1);
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
            c.A0 = (uint)((int)c.A0 + (int)0x1Cu);
            c.V0 = (uint)0xBu;
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            c.V0 = (uint)((int)c.A0 + (int)0x1Cu);
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.V1);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
        }

        /// <summary>
        /// A1 points to an object whose +8 field is a slot index. The copy source is the pointer in
        /// block field 0x800AB468+0x1C, which func_8004F2D0 also spreads into its per-slot tables.
        /// The +0x10 field of the object in A1 is cleared before the jump.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8004F850(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004F850);
            c.SP = (uint)((int)c.SP - (int)0x28u);
            m.WriteU32(c.SP + 0x1Cu, c.S3);
            // The object pointer is held in S3 so its +0x10 field can be cleared after the calls
            // below.
            c.S3 = (uint)((int)c.A1);
            m.WriteU32(c.SP + 0x14u, c.S1);
            c.S1 = (uint)(0x8011u << 16);
            c.A0 = (uint)(0x800Bu << 16);
            m.WriteU32(c.SP + 0x20u, c.RA);
            m.WriteU32(c.SP + 0x18u, c.S2);
            m.WriteU32(c.SP + 0x10u, c.S0);
            c.A1 = (uint)((int)m.ReadU32((uint)((int)c.S3 + (int)0x8u)));
            c.A0 = (uint)((int)c.A0 - (int)0x2CD0u);
            // The index plus one times 1620, added to 0x800AD330, lands on 0x800AD984 +
            // 1620×index, the slot array func_8004F2D0 uses. Index 0 gives 0x800AD984.
            c.V0 = (uint)((int)c.A1 + (int)0x1u);
            c.V1 = (uint)((int)c.V0 << 3);
            c.V1 = (uint)((int)c.V1 - (int)c.V0);
            c.V1 = (uint)((int)c.V1 << 2);
            c.V1 = (uint)((int)c.V1 - (int)c.V0);
            c.V0 = (uint)((int)c.V1 << 4);
            c.V0 = (uint)((int)c.V0 - (int)c.V1);
            c.V0 = (uint)((int)c.V0 << 2);
            c.V0 = (uint)((int)c.V0 + (int)c.A0);
            // S2 takes the slot's +0x406 halfword, which selects the record passed in A0 at the
            // end.
            c.S2 = (uint)((short)m.ReadU16(c.V0 + 0x406u));
            // A nonzero index selects destination 0x80110EF0. Index 0 selects 0x80107EF0,
            // overwriting the value set on the line before.
            if (c.A1 != 0u) {
                c.S1 = (uint)(c.S1 | 0xEF0u);
            } else {
                c.S1 = (uint)(c.S1 | 0xEF0u);
                c.S1 = (uint)(0x8010u << 16);
                c.S1 = (uint)(c.S1 | 0x7EF0u);
            }
            c.S0 = (uint)(0x800Bu << 16);
            c.S0 = (uint)((int)c.S0 - (int)0x4B98u);
            c.A0 = (uint)(0x800Au << 16);
            // func_8001F130 is called twice: once with 0x80099490 and the source pointer, then
            // with 0x800994A4 and the first word at that pointer.
            c.A1 = (uint)((int)m.ReadU32((uint)((int)c.S0 + (int)0x1Cu)));
            c.A0 = (uint)((int)c.A0 - (int)0x6B70u);
            c.RA = 0x8004F8CCu;
            func_8001F130(c, m);
            c.V0 = (uint)((int)m.ReadU32((uint)((int)c.S0 + (int)0x1Cu)));
            c.A0 = (uint)(0x800Au << 16);
            c.A1 = (uint)((int)m.ReadU32((uint)((int)c.V0 + (int)0x0u)));
            c.A0 = (uint)((int)c.A0 - (int)0x6B5Cu);
            c.RA = 0x8004F8E0u;
            func_8001F130(c, m);
            c.V1 = (uint)((int)m.ReadU32((uint)((int)c.S0 + (int)0x1Cu)));
            // A source address that is a multiple of 4 uses plain word loads and stores. Any other
            // alignment uses left/right partial-word accesses so no word access is misaligned.
            c.V0 = (uint)((int)c.V1 & (int)0x3u);
            if (c.V0 == 0u) {
                c.A0 = (uint)((int)c.S1);
                // The loop ends when the source reaches start + 0x8CA0. That copies 36000 bytes in
                // 2250 passes of 16 bytes, since 0x8CA0 is a multiple of 16.
                c.V0 = (uint)0x8CA0u;
                c.V0 = (uint)((int)c.V1 + (int)c.V0);
                while (true) {
                    c.A2 = m.ReadU32(c.V1 + 0x0u);
                    c.A3 = m.ReadU32(c.V1 + 0x4u);
                    c.T0 = m.ReadU32(c.V1 + 0x8u);
                    c.T1 = m.ReadU32(c.V1 + 0xCu);
                    m.WriteU32(c.A0 + 0x0u, c.A2);
                    m.WriteU32(c.A0 + 0x4u, c.A3);
                    m.WriteU32(c.A0 + 0x8u, c.T0);
                    m.WriteU32(c.A0 + 0xCu, c.T1);
                    c.V1 = (uint)((int)c.V1 + (int)0x10u);
                    if (c.V1 == c.V0) {
                        break;
                    }
                    c.A0 = (uint)((int)c.A0 + (int)0x10u);
                }
                c.A0 = (uint)((int)c.A0 + (int)0x10u);
                c.V0 = (uint)((int)c.S2 << 3);
            } else {
                c.A0 = (uint)((int)c.S1);
                c.V0 = (uint)0x8CA0u;
                c.V0 = (uint)((int)c.V1 + (int)c.V0);
                while (true) {
                    c.A2 = (uint)((int)m.ReadWordLeft((uint)((int)c.A2), (uint)((int)c.V1 + (int)0x3u)));
                    c.A2 = (uint)((int)m.ReadWordRight((uint)((int)c.A2), (uint)((int)c.V1 + (int)0x0u)));
                    c.A3 = (uint)((int)m.ReadWordLeft((uint)((int)c.A3), (uint)((int)c.V1 + (int)0x7u)));
                    c.A3 = (uint)((int)m.ReadWordRight((uint)((int)c.A3), (uint)((int)c.V1 + (int)0x4u)));
                    c.T0 = (uint)((int)m.ReadWordLeft((uint)((int)c.T0), (uint)((int)c.V1 + (int)0xBu)));
                    c.T0 = (uint)((int)m.ReadWordRight((uint)((int)c.T0), (uint)((int)c.V1 + (int)0x8u)));
                    c.T1 = (uint)((int)m.ReadWordLeft((uint)((int)c.T1), (uint)((int)c.V1 + (int)0xFu)));
                    c.T1 = (uint)((int)m.ReadWordRight((uint)((int)c.T1), (uint)((int)c.V1 + (int)0xCu)));
                    m.WriteWordLeft((uint)((int)c.A0 + (int)0x3u), c.A2);
                    m.WriteWordRight((uint)((int)c.A0 + (int)0x0u), c.A2);
                    m.WriteWordLeft((uint)((int)c.A0 + (int)0x7u), c.A3);
                    m.WriteWordRight((uint)((int)c.A0 + (int)0x4u), c.A3);
                    m.WriteWordLeft((uint)((int)c.A0 + (int)0xBu), c.T0);
                    m.WriteWordRight((uint)((int)c.A0 + (int)0x8u), c.T0);
                    m.WriteWordLeft((uint)((int)c.A0 + (int)0xFu), c.T1);
                    m.WriteWordRight((uint)((int)c.A0 + (int)0xCu), c.T1);
                    c.V1 = (uint)((int)c.V1 + (int)0x10u);
                    if (c.V1 == c.V0) {
                        break;
                    }
                    c.A0 = (uint)((int)c.A0 + (int)0x10u);
                }
                c.A0 = (uint)((int)c.A0 + (int)0x10u);
                c.V0 = (uint)((int)c.S2 << 3);
            }
            // 8x−x, then ×8, gives 56×S2. The A0 handed to the copied code is 0x800D43D0 + 56×S2,
            // so S2 = 3 gives 0x800D43D0 + 168.
            c.V0 = (uint)((int)c.V0 - (int)c.S2);
            c.V0 = (uint)((int)c.V0 << 3);
            c.A0 = (uint)(0x800Du << 16);
            c.A0 = (uint)((int)c.A0 + (int)0x43D0u);
            c.A0 = (uint)((int)c.V0 + (int)c.A0);
            m.WriteU32((uint)((int)c.S3 + (int)0x10u), (uint)0x0u);
            c.RA = 0x8004F9A4u;
            // The copied block is entered at its destination address through the dispatcher, so
            // the copy must finish before this call.
            Dispatcher.Call(c, m, c.S1);
            c.RA = m.ReadU32(c.SP + 0x20u);
            c.S3 = m.ReadU32(c.SP + 0x1Cu);
            c.S2 = m.ReadU32(c.SP + 0x18u);
            c.S1 = m.ReadU32(c.SP + 0x14u);
            c.S0 = m.ReadU32(c.SP + 0x10u);
            c.SP = (uint)((int)c.SP + (int)0x28u);
        }

        /// <summary>
        /// Fills one 28-byte record with code 4 at +4, A1 at +0, A3 at +8, A2 at +0x14 and zero at
        /// +0x10. +0xC is not written. V0 returns A0+0x1C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004F9C0(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004F9C0);
            c.V0 = (uint)0x4u;
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            c.V0 = (uint)((int)c.A0 + (int)0x1Cu);
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.A1);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), c.A2);
            m.WriteU32((uint)((int)c.A0 + (int)0x8u), c.A3);
        }

        /// <summary>
        /// Builds three 28-byte records (codes 0x13, 0x11, 0x14) sharing A1 at +8. Their +0 values
        /// are halfwords from a table at 0x800A1A1C with 20-byte rows, selected by row A2 and
        /// column A3. It then passes func_800507D8 the address of a cursor that points past the
        /// third record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004F9E0(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004F9E0);
            c.SP = (uint)((int)c.SP - (int)0x18u);
            c.T1 = (uint)(0x800Au << 16);
            c.T1 = (uint)((int)c.T1 + (int)0x1A1Cu);
            // T0 = (4×A2 + A2)×4 = 20×A2 is the row offset. A3 becomes 2×column + row offset, so
            // A2 = 2 and A3 = 3 read the halfword at 0x800A1A1C+46.
            c.T0 = (uint)((int)c.A2 << 2);
            c.T0 = (uint)((int)c.T0 + (int)c.A2);
            c.T0 = (uint)((int)c.T0 << 2);
            c.T3 = (uint)((int)c.T0 + (int)c.T1);
            c.V0 = (uint)0x13u;
            c.V1 = (uint)((int)c.A0 + (int)0x1Cu);
            c.A3 = (uint)((int)c.A3 << 1);
            c.A3 = (uint)((int)c.A3 + (int)c.T0);
            m.WriteU32(c.SP + 0x10u, c.RA);
            m.WriteU32(c.SP + 0x18u, c.A0);
            c.T2 = (uint)((short)m.ReadU16(c.T3 + 0x12u));
            c.A3 = (uint)((int)c.A3 + (int)c.T1);
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            m.WriteU32((uint)((int)c.A0 + (int)0x8u), c.A1);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
            // SP+0x18 is the caller's A0 home slot just above this 0x18-byte frame. It serves as
            // the cursor cell whose address func_800507D8 receives, and it ends up holding
            // A0+0x54.
            m.WriteU32(c.SP + 0x18u, c.V1);
            m.WriteU32(c.A0 + 0x0u, c.T2);
            c.V0 = (uint)((short)m.ReadU16(c.A3));
            c.A3 = (uint)((int)c.A0 + (int)0x38u);
            m.WriteU32(c.SP + 0x18u, c.A3);
            m.WriteU32((uint)((int)c.A0 + (int)0x1Cu), c.V0);
            // SP+0x28 is the caller's SP+0x10, the fifth-argument slot. Its word becomes record
            // 1's +0xC field.
            c.T0 = m.ReadU32(c.SP + 0x28u);
            c.V0 = (uint)0x11u;
            m.WriteU32((uint)((int)c.V1 + (int)0x4u), c.V0);
            m.WriteU32((uint)((int)c.V1 + (int)0x8u), c.A1);
            m.WriteU32((uint)((int)c.V1 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.V1 + (int)0x14u), (uint)0x0u);
            m.WriteU32((uint)((int)c.V1 + (int)0xCu), c.T0);
            c.V0 = (uint)((short)m.ReadU16(c.T3 + 0x10u));
            c.A0 = (uint)((int)c.A0 + (int)0x54u);
            m.WriteU32(c.SP + 0x18u, c.A0);
            c.A0 = (uint)((int)c.SP + (int)0x18u);
            m.WriteU32((uint)((int)c.V1 + (int)0x1Cu), c.V0);
            c.V0 = (uint)0x14u;
            m.WriteU32((uint)((int)c.A3 + (int)0x4u), c.V0);
            m.WriteU32((uint)((int)c.A3 + (int)0x8u), c.A1);
            m.WriteU32((uint)((int)c.A3 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A3 + (int)0x14u), (uint)0x0u);
            c.RA = 0x8004FA8Cu;
            func_800507D8(c, m);
            // When func_800507D8 returns nonzero, the record at the current cursor gets 0xFFFFFFFF
            // in its +4 field. A zero result leaves it untouched.
            if (c.V0 == 0u) {
                c.V0 = 0xFFFFFFFFu;
            } else {
                c.V0 = 0xFFFFFFFFu;
                c.V1 = (uint)((int)m.ReadU32(c.SP + 0x18u));
                m.WriteU32((uint)((int)c.V1 + (int)0x4u), c.V0);
            }
            // V0 returns the cursor as it stands after func_800507D8, which is A0+0x54 unless that
            // call changed the cell.
            c.V0 = (uint)((int)m.ReadU32(c.SP + 0x18u));
            c.RA = m.ReadU32(c.SP + 0x10u);
            c.SP = (uint)((int)c.SP + (int)0x18u);
        }

        /// <summary>
        /// Fills one 28-byte record with code 0x16 at +4, A2 at +0, A1 at +8 and zeros at +0x10 and
        /// +0x14. V0 returns A0+0x1C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004FAB4(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004FAB4);
            c.V0 = (uint)0x16u;
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            c.V0 = (uint)((int)c.A0 + (int)0x1Cu);
            m.WriteU32((uint)((int)c.A0 + (int)0x8u), c.A1);
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.A2);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
        }

        /// <summary>
        /// Fills one 28-byte record with code 0x1C at +4, 2 at +8, zeros at +0x10/+0x14 and a
        /// halfword at +0 picked by the same 0x800AAFC8 selector as func_8004F798. V0 returns
        /// A0+0x1C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8004FAD4(CpuContext c, IMemory m) {
            CallRing.Enter(0x8004FAD4);
            c.V1 = (uint)(0x800Au << 16);
            c.V0 = (uint)(0x800Bu << 16);
            c.V0 = m.ReadU32(c.V0 - 0x5038u);
            c.V1 = (uint)((int)c.V1 + (int)0x1968u);
            // As in func_8004F798, the selector minus 4 times 2 indexes halfwords at 0x800A1968,
            // so a selector of 5 reads the second entry.
            c.V0 = (uint)((int)c.V0 - (int)0x4u);
            c.V0 = (uint)((int)c.V0 << 1);
            c.V0 = (uint)((int)c.V0 + (int)c.V1);
            c.V1 = (uint)((short)m.ReadU16(c.V0 + 0x0u));
            c.V0 = (uint)0x1Cu;
            m.WriteU32((uint)((int)c.A0 + (int)0x4u), c.V0);
            c.V0 = (uint)0x2u;
            m.WriteU32((uint)((int)c.A0 + (int)0x8u), c.V0);
            c.V0 = (uint)((int)c.A0 + (int)0x1Cu);
            m.WriteU32((uint)((int)c.A0 + (int)0x10u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x14u), (uint)0x0u);
            m.WriteU32((uint)((int)c.A0 + (int)0x0u), c.V1);
        }

    }
}
