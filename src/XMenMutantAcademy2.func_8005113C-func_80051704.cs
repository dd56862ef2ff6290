/*
 * Routines here work on a table of six-byte rows at 0x800A1DC8, on two 0x18-byte slots at
 * 0x800DEC00 whose first word is read as a mode value, and on entries 0x654 bytes apart starting
 * at 0x800AD330. Arguments arrive in A0–A3, results leave in V0, and the S registers each routine
 * uses are spilled to its stack frame and reloaded before it ends. func_80051240 copies slot
 * fields into entries 1 and 2 and sets each entry's +0x140 flag, and func_80051704 later reads
 * that flag to pick which index to test. func_800513D8 stores six object handles in the words at
 * 0x800DF000, and func_800516A0 reads those same words.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Abi.Mips;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        /// <summary>
        /// Returns in V0 a column index for row A1 of the six-byte table at 0x800A1DC8. The search
        /// starts at 5 when A2 is 20 and otherwise at a random 0 to 4. It then steps down until
        /// func_801CFDC0(row, index) returns zero and the table byte at that index is 1. The loop
        /// has no lower bound, so it ends only when such an index is found.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8005113C(CpuContext c, IMemory m) {
            CallRing.Enter(0x8005113Cu);
            c.SP -= 0x28;
            m.WriteU32((c.SP + 24), c.S2);
            c.S2 = c.A1;
            c.V0 = 0x14;
            m.WriteU32((c.SP + 32), c.RA);
            m.WriteU32((c.SP + 28), c.S3);
            m.WriteU32((c.SP + 20), c.S1);
            m.WriteU32((c.SP + 16), c.S0);
            // A2 equal to 20 skips the random draw, and the start index 5 is the last byte of a
            // six-byte row.
            if (c.A2 == c.V0) { c.S0 = 5; goto L_800511A8; }
            c.RA = 0x80051170u;
            rand(c, m);
            // 0x66666667 is the fixed-point reciprocal that divides the rand result by 5 with a
            // multiply instead of a divide.
            c.V1 = 0x66660000u;
            c.V1 |= 0x6667;
            {
                long __r = (long)(int)c.V0 * (long)(int)c.V1;
                c.LO = (uint)__r; c.HI = (uint)(__r >> 32);
            }
            // Subtracting the sign bit rounds the quotient toward zero for negative values, and S0
            // = V0 - 5*q is the remainder. Example: rand 17 gives HI 6, shifted to 3, so S0 = 17 -
            // 15 = 2.
            c.V1 = (uint)((int)c.V0 >> 31);
            c.A3 = c.HI;
            c.A0 = (uint)((int)c.A3 >> 1);
            c.S0 = c.A0 - c.V1;
            c.V1 = c.S0 << 2;
            c.V1 = c.V1 + c.S0;
            c.S0 = c.V0 - c.V1;
            L_800511A8:
            c.V0 = 0x800A0000u;
            // S3 is the table base and S1 = row*6 is the row's byte offset, and both stay fixed
            // across the search loop.
            c.S3 = c.V0 + 0x1dc8;
            c.V0 = c.S2 << 1;
            c.V0 = c.V0 + c.S2;
            c.S1 = c.V0 << 1;
            L_800511C0:
            c.A0 = c.S2;
            c.A1 = c.S0;
            c.RA = 0x800511B8u;
            func_801CFDC0(c, m);
            // A nonzero result from func_801CFDC0 rejects this index without reading the table.
            if (c.V0 != 0) { c.V0 = c.S0 + c.S1; goto L_800511E0; }
            c.V0 = c.S0 + c.S1;
            c.V0 = c.V0 + c.S3;
            // The byte is sign-extended, and only an exact value of 1 accepts the index, which is
            // left in V0.
            c.V1 = (uint)(sbyte)m.ReadU8(c.V0 + 0x0);
            c.V0 = 1;
            if (c.V1 == c.V0) { c.V0 = c.S0; goto L_800511E4; }
            c.V0 = c.S0;
            L_800511E0:
            c.S0 -= 1;
            goto L_800511C0;
            L_800511E4:
            c.RA = m.ReadU32((c.SP + 32));
            c.S3 = m.ReadU32((c.SP + 28));
            c.S2 = m.ReadU32((c.SP + 24));
            c.S1 = m.ReadU32((c.SP + 20));
            c.S0 = m.ReadU32((c.SP + 16));
            c.SP += 0x28;
        }

        /// <summary>
        /// Sets V0 to 1 when the signed byte at row A0, column A1 of the table at 0x800A1DC8 equals
        /// 1, else 0. This is the same test func_8005113C uses to accept an index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800511F8(CpuContext c, IMemory m) {
            CallRing.Enter(0x800511F8u);
            c.V1 = 0x800A0000u;
            c.V1 = c.V1 + 0x1dc8;
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 = c.V0 << 1;
            c.A1 = c.A1 + c.V0;
            c.A1 = c.A1 + c.V1;
            c.V0 = (uint)(sbyte)m.ReadU8(c.A1 + 0x0);
            // XOR with 1 is zero only for a byte of 1, and the unsigned compare with 1 turns that
            // zero into 1 and anything else into 0.
            c.V0 = c.V0 ^ 1;
            c.V0 = (c.V0 < 1u) ? 1u : 0u;
        }

        /// <summary>
        /// Returns in V0 the sign-extended byte at 0x800A1DB1 + A0, since the base 0x800A1DB4 minus
        /// 3 lands there; A0 = 3 reads 0x800A1DB4 itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80051228(CpuContext c, IMemory m) {
            CallRing.Enter(0x80051228u);
            c.V0 = 0x800A0000u;
            c.V0 = c.V0 + 0x1db4;
            c.A0 = c.A0 + c.V0;
            c.V0 = (uint)(sbyte)m.ReadU8(c.A0 - 0x3);
        }

        /// <summary>
        /// Walks the two slots at 0x800DEC00 and fills entries 1 and 2, setting each entry's +0x140
        /// flag, a bit mask at 0x800AAA98 and slot numbers at 0x800AAFE4 and 0x800AAFE8. It then
        /// copies further slot fields into the entries and applies extra settings when the mode
        /// word is 6 or 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80051240(CpuContext c, IMemory m) {
            CallRing.Enter(0x80051240u);
            c.At = 0x800B0000u;
            // The mask is cleared first because the loop only ORs bits into it.
            m.WriteU32((c.At - 0x5568), 0);
            c.A1 = 0;
            // T4 = -1 marks an unused slot at +0x44, T3 and T2 hold the mode values 4 and 7, and
            // A3 numbers the slots from 1.
            c.T4 = 0xFFFFFFFFu;
            c.T0 = 1;
            c.T3 = 4;
            c.T2 = 0x7;
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 - 0x267c;
            // A2 points at the +0x140 flag of entry 1 (0x800AD984 + 0x140) and moves 0x654 per
            // slot.
            c.A2 = c.V0 + 0x140;
            c.A3 = c.T0;
            c.T1 = 0x800E0000u;
            c.A0 = c.T1 - 0x1400;
            L_8005129C:
            c.V0 = m.ReadU32(c.A0 + 0x44);
            // A slot with -1 at +0x44 leaves its flag and both number words untouched.
            if (c.V0 == c.T4) goto L_8005135C;
            c.V0 = m.ReadU32(c.A0 + 0x50);
            if (c.V0 != 0) goto L_80051328;
            // When +0x50 is zero, the flag becomes 1 and the slot's number goes to 0x800AAFE4. Bit
            // A1 is set in the mask only when +0x54 is nonzero, so slot 1 adds 2.
            m.WriteU32(c.A2, c.T0);
            c.V0 = m.ReadU32(c.A0 + 0x54);
            c.At = 0x800B0000u;
            m.WriteU32((c.At - 0x501c), c.A3);
            c.V1 = c.T0 << (int)(c.A1 & 31);
            if (c.V0 == 0) goto L_8005135C;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5568);
            c.V0 = c.V0 | c.V1;
            c.At = 0x800B0000u;
            m.WriteU32((c.At - 0x5568), c.V0);
            c.A3 = c.A3 + 1;
            goto L_80051360;
            L_80051328:
            c.V0 = m.ReadU32(c.T1 - 0x1400);
            c.At = 0x800B0000u;
            m.WriteU32((c.At - 0x5018), c.A3);
            if (c.V0 == c.T3 || c.V0 == c.T2) m.WriteU32(c.A2, c.T0);
            else m.WriteU32(c.A2, 0);
            L_8005135C:
            c.A3 = c.A3 + 1;
            L_80051360:
            c.A0 = c.A0 + 0x18;
            c.A1 = c.A1 + 1;
            c.V0 = ((int)c.A1 < 2) ? 1u : 0u;
            if (c.V0 == 0) goto L_8005138C;
            c.A2 = c.A2 + 0x654;
            goto L_8005129C;
            L_8005138C:
            c.A2 = c.A2 + 0x654;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x5018);
            // If 0x800AAFE8 holds zero, it becomes 3 minus the number at 0x800AAFE4; for example,
            // 1 stored there gives 2. This function never clears 0x800AAFE8, so a value left from
            // earlier also counts as nonzero.
            if (c.V0 != 0) { c.V1 = 0x800B0000u; goto L_800513BC; }
            c.V1 = 0x800B0000u;
            c.V1 = 0x800B0000u;
            c.V1 = m.ReadU32(c.V1 - 0x501c);
            c.V0 = 3;
            c.V0 = c.V0 - c.V1;
            c.At = 0x800B0000u;
            m.WriteU32((c.At - 0x5018), c.V0);
            c.V1 = 0x800B0000u;
            L_800513BC:
            c.A0 = 0x800E0000u;
            c.A3 = c.A0 - 0x1400;
            // The word at slot +0xc goes to +0x144 of entries 1 and 2, which are offsets 0x798 and
            // 0xdec from entry 0.
            c.V0 = m.ReadU32(c.A3 + 0xc);
            c.A2 = c.V1 - 0x2cd0;
            m.WriteU32(c.A2 + 0x798, c.V0);
            m.WriteU32(c.A2 + 0xdec, c.V0);
            c.V1 = m.ReadU32(c.A0 - 0x1400);
            c.V0 = 0x7;
            // Mode 7 zeroes the four halfwords at GP+0x814..0x81a, mode 6 stores 5 at 0x800AAEAC,
            // and other modes do neither.
            if (c.V1 != c.V0) { c.V0 = 0x6; goto L_800513F4; }
            c.V0 = 0x6;
            m.WriteU16((c.GP + 0x814), 0);
            m.WriteU16((c.GP + 0x816), 0);
            m.WriteU16((c.GP + 0x818), 0);
            m.WriteU16((c.GP + 0x81a), 0);
            L_800513F4:
            c.A1 = 3;
            if (c.V1 != c.V0) goto L_80051408;
            c.V0 = 5;
            c.At = 0x800B0000u;
            m.WriteU32((c.At - 0x5154), c.V0);
            L_80051408:
            c.T0 = 0xFFFFFFFFu;
            // The halfwords at +0x44 of slots 0 and 1 (offsets 0x44 and 0x5c) go to +0x406 of
            // entries 1 and 2.
            c.V0 = (uint)m.ReadU16(c.A3 + 0x44);
            c.V1 = (uint)m.ReadU16(c.A3 + 0x5c);
            c.A0 = c.A2 + 0x12fc;
            m.WriteU16(c.A2 + 0xa5a, (ushort)c.V0);
            m.WriteU16(c.A2 + 0x10ae, (ushort)c.V1);
            // This loop runs for A1 = 3 and 4, writing 0xFFFF to +0x406 of entries 3 and 4; for
            // example, 0x12fc + 0x406 = 0x1702 is entry 3.
            L_80051428:
            m.WriteU16(c.A0 + 0x406, (ushort)c.T0);
            c.A1 = c.A1 + 1;
            c.V0 = ((int)c.A1 < 5) ? 1u : 0u;
            if (c.V0 == 0) goto L_80051454;
            c.A0 = c.A0 + 0x654;
            goto L_80051428;
            L_80051454:
            c.A0 = c.A0 + 0x654;
            c.V1 = 0x800B0000u;
            c.V0 = 0x800E0000u;
            c.V0 = c.V0 - 0x1400;
            // The halfwords at +0x48 of both slots go to +0x408 of entries 1 and 2.
            c.A0 = (uint)m.ReadU16(c.V0 + 0x48);
            c.V0 = (uint)m.ReadU16(c.V0 + 0x60);
            c.V1 = c.V1 - 0x2cd0;
            m.WriteU16(c.V1 + 0xa5c, (ushort)c.A0);
            m.WriteU16(c.V1 + 0x10b0, (ushort)c.V0);
        }

        /// <summary>
        /// Creates up to six objects, stores each handle from func_80043984 in the words at
        /// 0x800DF000, and sets up the 64-byte record at 0x800AF2E8 + handle*64. A0/A1 give a
        /// left/top position and A2/A3 a width/height, and FP = A0+A2 and S6 = A1+A3 hold the right
        /// and bottom edges. A per-index jump table at 0x8009962C chooses how each record is
        /// placed, and creation stops at the first handle of -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800513D8(CpuContext c, IMemory m) {
            CallRing.Enter(0x800513D8u);
            c.SP -= 0x50;
            m.WriteU32((c.SP + 60), c.S5);
            c.S5 = c.A0;
            m.WriteU32((c.SP + 68), c.S7);
            c.S7 = c.A1;
            m.WriteU32((c.SP + 52), c.S3);
            c.S3 = 0;
            m.WriteU32((c.SP + 56), c.S4);
            // S4 = SP+36 is the fifth argument to func_8006D528, and the halfword at SP+36 is read
            // after that call by the bottom placements.
            c.S4 = c.SP + 36;
            m.WriteU32((c.SP + 72), c.FP);
            // A2 is kept on the stack because the middle placements later multiply it by 64 into
            // +0x14.
            m.WriteU32((c.SP + 88), c.A2);
            c.FP = c.S5 + c.A2;
            m.WriteU32((c.SP + 64), c.S6);
            c.S6 = c.S7 + c.A3;
            c.V0 = 0x800E0000u;
            m.WriteU32((c.SP + 48), c.S2);
            c.S2 = c.V0 - 0x1000;
            m.WriteU32((c.SP + 76), c.RA);
            m.WriteU32((c.SP + 44), c.S1);
            m.WriteU32((c.SP + 40), c.S0);
            L_80051480:
            c.S1 = c.S3 << 2;
            c.RA = 0x80051430u;
            func_80043984(c, m);
            c.V1 = c.V0;
            c.V0 = 0xFFFFFFFFu;
            m.WriteU32(c.S2, c.V1);
            // A handle of -1 ends creation after it has been stored, and the later handle words
            // are not written.
            if (c.V1 == c.V0) goto L_80051668;
            c.A1 = 0x80u;
            c.V0 = c.V1;
            c.A2 = c.A1;
            c.V0 = c.V0 << 6;
            c.T0 = 0x800B0000u;
            c.T0 = c.T0 - 0xd18;
            c.S0 = c.V0 + c.T0;
            c.V0 = 0x80040000u;
            c.V0 = c.V0 + 0x36f0;
            c.A3 = c.A1;
            c.T0 = 0x800B0000u;
            // The record's +0x38 gets the address 0x800436F0, and the handle also goes to
            // 0x800AB1A8, before func_8006D58C runs with the record and three 0x80 values.
            m.WriteU32((c.S0 + 0x38), c.V0);
            c.A0 = m.ReadU32(c.S2);
            c.T0 = c.T0 - 0xd18;
            c.At = 0x800B0000u;
            m.WriteU32((c.At - 0x4e58), c.V1);
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.T0;
            c.RA = 0x8005148Cu;
            func_8006D58C(c, m);
            // Shared defaults are 0x1000 in +0x14 and +0x16, 1 in +0x1e, and zero in +0x4, +0x18
            // and +0x20..+0x24; two cases below override +0x14.
            c.V0 = 0x1000;
            m.WriteU16((c.S0 + 0x14), (ushort)c.V0);
            m.WriteU16((c.S0 + 0x16), (ushort)c.V0);
            c.V0 = 0x1;
            m.WriteU16((c.S0 + 0x1e), (ushort)c.V0);
            c.V0 = (c.S3 < 0x6u) ? 1u : 0u;
            m.WriteU8((c.S0 + 0x4), 0);
            m.WriteU16((c.S0 + 0x20), 0);
            m.WriteU16((c.S0 + 0x22), 0);
            m.WriteU16((c.S0 + 0x24), 0);
            m.WriteU16((c.S0 + 0x18), 0);
            // S3 is below 6 on every pass through the loop, so the table lookup always runs.
            if (c.V0 == 0) goto L_800516B4;
            c.V0 = 0x800A0000u;
            c.V0 = c.V0 - 0x69d4;
            c.V0 = c.S1 + c.V0;
            c.V0 = m.ReadU32(c.V0 + 0x0);
            // The table word is an address matched against the six local case labels, and any
            // other value is called through the dispatcher and ends this function.
            uint __sw = c.V0;
            switch (__sw) {
                case 0x800514D8u: goto L_80051570;
                case 0x800514F8u: goto L_80051578;
                case 0x80051540u: goto L_800515B8;
                case 0x8005156Cu: goto L_800515F4;
                case 0x800515A8u: goto L_80051618;
                case 0x800515F4u: goto L_800516F0;
                case 0x80054DB0u: call_80054DB0(c, m); return;
                case 0x80054DBCu: call_80054DBC(c, m); return;
                case 0x80054DC8u: call_80054DC8(c, m); return;
                case 0x80054DD4u: call_80054DD4(c, m); return;
                default: RecompOne.Runtime.Dispatch.Dispatcher.Call(c, m, c.V0); return;
            }
            L_80051570:
            c.V0 = 0x2b;
            m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
            c.V0 = c.S5 - 0x8;
            m.WriteU16((c.S0 + 0x1a), (ushort)c.V0);
            c.V0 = c.S7 - 0x4;
            m.WriteU8((c.S0 + 0x6), 0);
            m.WriteU16((c.S0 + 0x1c), (ushort)c.V0);
            goto L_800516B4;
            L_80051578:
            c.A0 = c.S0;
            c.A1 = c.SP + 24;
            c.A2 = c.SP + 28;
            c.A3 = c.SP + 32;
            c.V0 = 0x2b;
            m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
            c.V0 = 1;
            m.WriteU8((c.S0 + 0x6), (byte)c.V0);
            m.WriteU32((c.SP + 16), c.S4);
            c.RA = 0x80051520u;
            func_8006D528(c, m);
            c.V0 = m.ReadU32((c.SP + 32));
            c.V1 = c.S7 - 0x4;
            m.WriteU16((c.S0 + 0x1c), (ushort)c.V1);
            c.V0 = c.V0 << 1;
            c.V0 = c.FP - c.V0;
            c.V0 = c.V0 + 0xe;
            m.WriteU16((c.S0 + 0x1a), (ushort)c.V0);
            goto L_800516B4;
            L_800515B8:
            c.V0 = 0x28;
            m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
            c.V0 = c.S7 - 0x4;
            m.WriteU8((c.S0 + 0x6), 0);
            m.WriteU16((c.S0 + 0x1a), (ushort)c.S5);
            m.WriteU16((c.S0 + 0x1c), (ushort)c.V0);
            c.T0 = m.ReadU32((c.SP + 88));
            c.V0 = c.T0 << 6;
            m.WriteU16((c.S0 + 0x14), (ushort)c.V0);
            goto L_800516B4;
            L_800515F4:
            c.A0 = c.S0;
            c.A1 = c.SP + 24;
            c.A2 = c.SP + 28;
            c.A3 = c.SP + 32;
            c.V0 = 0x2c;
            m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
            m.WriteU8((c.S0 + 0x6), 0);
            m.WriteU32((c.SP + 16), c.S4);
            c.RA = 0x80051590u;
            func_8006D528(c, m);
            c.V1 = m.ReadU16((c.SP + 36));
            c.V0 = c.S5 - 0x8;
            m.WriteU16((c.S0 + 0x1a), (ushort)c.V0);
            c.V1 = c.S6 - c.V1;
            c.V1 = c.V1 + 0x4;
            goto L_800516AC;
            L_80051618:
            c.A0 = c.S0;
            c.A1 = c.SP + 24;
            c.A2 = c.SP + 28;
            c.A3 = c.SP + 32;
            c.V0 = 0x2c;
            m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
            c.V0 = 1;
            m.WriteU8((c.S0 + 0x6), (byte)c.V0);
            m.WriteU32((c.SP + 16), c.S4);
            c.RA = 0x800515D0u;
            func_8006D528(c, m);
            c.V0 = m.ReadU32((c.SP + 32));
            c.V1 = m.ReadU16((c.SP + 36));
            c.V0 = c.V0 << 1;
            c.V0 = c.FP - c.V0;
            c.V0 = c.V0 + 0xe;
            c.V1 = c.S6 - c.V1;
            c.V1 = c.V1 + 0x4;
            m.WriteU16((c.S0 + 0x1a), (ushort)c.V0);
            goto L_800516AC;
            L_800516F0:
            c.V0 = 2;
            m.WriteU8((c.S0 + 0x6), (byte)c.V0);
            c.A0 = c.S0;
            c.A1 = c.SP + 24;
            c.A2 = c.SP + 28;
            c.A3 = c.SP + 32;
            c.V0 = 0x28;
            m.WriteU16((c.S0 + 0x2), (ushort)c.V0);
            m.WriteU32((c.SP + 16), c.S4);
            c.RA = 0x8005161Cu;
            func_8006D528(c, m);
            m.WriteU16((c.S0 + 0x1a), (ushort)c.S5);
            c.T0 = m.ReadU32((c.SP + 88));
            c.V1 = m.ReadU16((c.SP + 36));
            c.V0 = c.T0 << 6;
            c.V1 = c.S6 - c.V1;
            c.V1 = c.V1 + 0x4;
            m.WriteU16((c.S0 + 0x14), (ushort)c.V0);
            L_800516AC:
            m.WriteU16((c.S0 + 0x1c), (ushort)c.V1);
            L_800516B4:
            c.A0 = 0;
            // The shared tail sets +0xc to 0xFFF6 (-10 as a signed halfword) and clears
            // +0xe..+0x12, then calls func_800437DC(0) and func_80072E64(record).
            c.V0 = 0xFFFFFFF6u;
            m.WriteU16((c.S0 + 0xc), (ushort)c.V0);
            m.WriteU16((c.S0 + 0xe), 0);
            m.WriteU16((c.S0 + 0x10), 0);
            m.WriteU16((c.S0 + 0x12), 0);
            c.RA = 0x80051658u;
            func_800437DC(c, m);
            c.A0 = c.S0;
            c.RA = 0x80051660u;
            func_80072E64(c, m);
            // The loop runs six times, and S2 steps 4 bytes to the next handle word.
            c.S3 = c.S3 + 1;
            c.V0 = ((int)c.S3 < 0x6) ? 1u : 0u;
            if (c.V0 == 0) goto L_80051644;
            c.S2 = c.S2 + 4;
            goto L_80051480;
            L_80051644:
            c.S2 = c.S2 + 4;
            L_80051668:
            c.RA = m.ReadU32((c.SP + 76));
            c.FP = m.ReadU32((c.SP + 72));
            c.S7 = m.ReadU32((c.SP + 68));
            c.S6 = m.ReadU32((c.SP + 64));
            c.S5 = m.ReadU32((c.SP + 60));
            c.S4 = m.ReadU32((c.SP + 56));
            c.S3 = m.ReadU32((c.SP + 52));
            c.S2 = m.ReadU32((c.SP + 48));
            c.S1 = m.ReadU32((c.SP + 44));
            c.S0 = m.ReadU32((c.SP + 40));
            c.SP += 0x50;
        }

        /// <summary>
        /// Passes each record created by func_800513D8, at 0x800AF2E8 + handle*64 for the six
        /// handles in 0x800DF000, to func_80043B50. S0 is advanced before each call, so the next
        /// pass reads the next word.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_800516A0(CpuContext c, IMemory m) {
            CallRing.Enter(0x800516A0u);
            c.SP -= 0x20;
            m.WriteU32((c.SP + 20), c.S1);
            c.S1 = 0;
            c.V0 = 0x800B0000u;
            m.WriteU32((c.SP + 24), c.S2);
            c.S2 = c.V0 - 0xd18;
            c.V0 = 0x800E0000u;
            m.WriteU32((c.SP + 16), c.S0);
            c.S0 = c.V0 - 0x1000;
            m.WriteU32((c.SP + 28), c.RA);
            L_800516DC:
            c.A0 = m.ReadU32(c.S0 + 0x0);
            c.S0 = c.S0 + 4;
            c.S1 = c.S1 + 1;
            c.A0 = c.A0 << 6;
            c.A0 = c.A0 + c.S2;
            c.RA = 0x800516E0u;
            func_80043B50(c, m);
            c.V0 = ((int)c.S1 < 6) ? 1u : 0u;
            if (c.V0 != 0) goto L_800516DC;
            c.RA = m.ReadU32((c.SP + 28));
            c.S2 = m.ReadU32((c.SP + 24));
            c.S1 = m.ReadU32((c.SP + 20));
            c.S0 = m.ReadU32((c.SP + 16));
            c.SP += 0x20;
        }

        /// <summary>
        /// Returns 0 when the word at 0x8009E6B0 is nonzero or nothing matched, 1 after writing a
        /// code to GP+0x81c, -1 when func_80051C84 returns nonzero, or the result of func_80052C34.
        /// Mode 6 tests func_8006A6CC(i, 9) for i = 0 and 1 and redraws before choosing a code.
        /// Other modes test bit 0x800 for each entry flagged at +0x140, then look for 0x100 when
        /// GP+0x7ec is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_80051704(CpuContext c, IMemory m) {
            CallRing.Enter(0x80051704u);
            c.V0 = 0x800A0000u;
            c.V0 = m.ReadU32(c.V0 - 0x1950);
            c.SP -= 0x38;
            m.WriteU32((c.SP + 40), c.S4);
            c.S4 = 0;
            m.WriteU32((c.SP + 48), c.RA);
            m.WriteU32((c.SP + 44), c.S5);
            m.WriteU32((c.SP + 36), c.S3);
            m.WriteU32((c.SP + 32), c.S2);
            m.WriteU32((c.SP + 28), c.S1);
            m.WriteU32((c.SP + 24), c.S0);
            // A nonzero word at 0x8009E6B0 skips everything and returns 0.
            if (c.V0 != 0) goto L_80051AD8;
            c.V0 = 0x800E0000u;
            c.V1 = m.ReadU32(c.V0 - 0x1400);
            c.V0 = 0x4;
            // func_80053078(0) is skipped only when the mode is 4 and the signed counter at
            // 0x800AAF34 is below 61.
            if (c.V1 != c.V0) goto L_80051780;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x50cc);
            c.V0 = ((int)c.V0 < 0x3d) ? 1u : 0u;
            c.S0 = 0x800E0000u;
            if (c.V0 != 0) goto L_80051784;
            L_80051780:
            c.A0 = 0;
            c.RA = 0x80051768u;
            func_80053078(c, m);
            c.S0 = 0x800E0000u;
            L_80051784:
            c.V1 = m.ReadU32(c.S0 - 0x1400);
            c.V0 = 0x6;
            if (c.V1 != c.V0) goto L_80051880;
            // In mode 6, the word at 0x800AAA94 is zeroed during func_8006A2F0(9) and written back
            // right after.
            c.S4 = 0x800B0000u;
            c.S4 = m.ReadU32(c.S4 - 0x556c);
            c.At = 0x800B0000u;
            m.WriteU32((c.At - 0x556c), 0);
            c.A0 = 0x9;
            c.RA = 0x80051794u;
            func_8006A2F0(c, m);
            c.S1 = 0;
            c.V0 = 0x800A0000u;
            c.S2 = c.V0 - 0x2048;
            c.At = 0x800B0000u;
            m.WriteU32((c.At - 0x556c), c.S4);
            c.A0 = c.S1;
            L_80051720:
            c.A1 = 0x9;
            c.RA = 0x800517B4u;
            func_8006A6CC(c, m);
            // Only the low 16 bits are tested. A zero value moves on to the next index only while
            // the word at 0x800AA958 is positive; otherwise zero still leads to the redraw and
            // code 2.
            c.S0 = c.V0 & 0xFFFF;
            if (c.S0 != 0) goto L_80051750;
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(c.V0 - 0x56a8);
            if ((int)c.V0 > 0) goto L_80051848;
            L_80051750:
            c.A0 = 0;
            c.RA = 0x800517DCu;
            // The code waits for drawing and vertical sync, then calls func_8006BFF0(0, 0, 0x78,
            // 1) with the word at 0x8009DFB8+0x30 on the stack, before and after func_8006E564 and
            // func_8006EA18.
            DrawSync(c, m);
            c.A0 = 0;
            c.RA = 0x800517E4u;
            VSync(c, m);
            c.A0 = 0;
            c.A1 = c.A0;
            c.A2 = 0x78;
            c.V0 = m.ReadU32(c.S2 + 0x30);
            c.A3 = 0x1;
            m.WriteU32((c.SP + 16), c.V0);
            c.RA = 0x80051800u;
            func_8006BFF0(c, m);
            c.RA = 0x80051808u;
            func_8006E564(c, m);
            c.RA = 0x80051810u;
            func_8006EA18(c, m);
            c.A0 = 0;
            c.A1 = c.A0;
            c.A2 = 0x78;
            c.V0 = m.ReadU32(c.S2 + 0x30);
            c.A3 = 0x1;
            m.WriteU32((c.SP + 16), c.V0);
            c.RA = 0x8005182Cu;
            func_8006BFF0(c, m);
            // The code is 3 when GP+0x7ec and bit 0x100 are both set, else 1 for any nonzero
            // value, else 2, and the function then returns 1. Example: a value of 0x100 with
            // GP+0x7ec zero gives 1.
            c.V0 = m.ReadU32(c.GP + 0x7ec);
            if (c.V0 == 0) { c.V0 = c.S0 & 0x100; goto L_8005180C; }
            c.V0 = c.S0 & 0x100;
            if (c.V0 != 0) { c.V0 = 0x3; goto L_80051AE0; }
            c.V0 = 0x3;
            L_8005180C:
            if (c.S0 != 0) { c.V0 = 0x1; goto L_80051AE0; }
            c.V0 = 0x2;
            goto L_80051AE0;
            L_80051848:
            c.S1 = c.S1 + 1;
            c.V0 = ((int)c.S1 < 2) ? 1u : 0u;
            if (c.V0 == 0) goto L_8005188C;
            c.A0 = c.S1;
            goto L_80051720;
            L_8005188C:
            c.A0 = c.S1;
            c.V0 = 0;
            goto L_800518BC;
            L_80051880:
            c.RA = 0x8005187Cu;
            // In other modes, a nonzero result from func_80051C84 returns -1 at once.
            func_80051C84(c, m);
            if (c.V0 != 0) { c.V0 = 0xFFFFFFFFu; goto L_800518BC; }
            c.V0 = 0xFFFFFFFFu;
            c.V0 = 0x800B0000u;
            // S2 walks entries 1 and 2 from 0x800AD984, S0 walks the word table at 0x800A06CC
            // whose values go to func_8006A6CC, and S5 is the slot base 0x800DEC00.
            c.S2 = c.V0 - 0x267c;
            c.S1 = 0;
            c.S5 = c.S0 - 0x1400;
            c.V0 = 0x800A0000u;
            c.S0 = c.V0 + 0x6cc;
            L_800518CC:
            c.V0 = m.ReadU32(c.S2 + 0x140);
            if (c.V0 != 0) goto L_800518D8;
            c.V0 = 0x800E0000u;
            goto L_800518F8;
            L_800518D8:
            c.V0 = 0x800E0000u;
            c.A0 = m.ReadU32(c.S0 + 0x0);
            c.A1 = 0x9;
            c.RA = 0x800518B8u;
            func_8006A6CC(c, m);
            c.V0 = c.V0 & 0x800;
            c.A0 = c.S1;
            if (c.V0 == 0) goto L_800518B0;
            c.A1 = c.S2;
            c.RA = 0x800518CCu;
            func_80052C34(c, m);
            goto L_800518BC;
            L_800518F8:
            c.S3 = m.ReadU32(c.V0 - 0x1400);
            c.V0 = 0x1;
            if (c.S3 != c.V0) goto L_800518B0;
            c.A0 = m.ReadU32(c.S0 + 0x0);
            c.A1 = 0x9;
            c.RA = 0x800518F0u;
            func_8006A6CC(c, m);
            c.V0 = c.V0 & 0x800;
            c.A0 = (c.S1 < 1u) ? 1u : 0u;
            if (c.V0 == 0) goto L_800518B0;
            c.A1 = c.S2;
            c.RA = 0x80051904u;
            func_80052C34(c, m);
            if (c.V0 == 0) goto L_800518BC;
            m.WriteU16((c.S5 + 0x3f6), (ushort)c.S3);
            goto L_800518BC;
            L_800518B0:
            c.S0 = c.S0 + 4;
            c.S1 = c.S1 + 1;
            c.V0 = ((int)c.S1 < 2) ? 1u : 0u;
            if (c.V0 == 0) goto L_80051990;
            c.S2 = c.S2 + 0x654;
            goto L_800518CC;
            L_80051990:
            c.S2 = c.S2 + 0x654;
            // After both entries, a zero GP+0x7ec returns 0.
            c.V0 = m.ReadU32(c.GP + 0x7ec);
            if (c.V0 != 0) goto L_800519A0;
            c.V0 = 0;
            goto L_800518BC;
            L_800519A0:
            c.V0 = 0;
            c.V0 = 0x800B0000u;
            // A nonzero word at 0x800AAA94 is moved into S4 and zeroed during func_8006A2F0(9) and
            // the scan, and the end of the scan writes it back.
            c.V0 = m.ReadU32(c.V0 - 0x556c);
            c.S1 = 0;
            if (c.V0 == 0) goto L_80051A08;
            c.S4 = c.V0;
            c.At = 0x800B0000u;
            m.WriteU32((c.At - 0x556c), 0);
            c.A0 = 0x9;
            c.RA = 0x80051960u;
            func_8006A2F0(c, m);
            c.S1 = 0;
            L_80051A08:
            c.S3 = 0x100;
            c.S2 = 0x1;
            c.A0 = c.S1;
            L_80051A20:
            c.A1 = 0x9;
            c.RA = 0x80051978u;
            func_8006A6CC(c, m);
            c.S0 = c.V0 & 0xFFFF;
            // A value of exactly 0x100 writes code 3 and returns 1. Otherwise, when GP+0x86c is 1
            // and the value is nonzero, that 1 is copied into GP+0x81c and the scan continues.
            if (c.S0 == c.S3) { c.V0 = 0x3; goto L_80051AE0; }
            c.V0 = 0x3;
            c.V0 = m.ReadU32(c.GP + 0x86c);
            if (c.V0 == c.S2 && c.S0 != 0) m.WriteU32((c.GP + 0x81c), c.V0);
            c.S1 = c.S1 + 1;
            c.V0 = ((int)c.S1 < 2) ? 1u : 0u;
            if (c.V0 == 0) goto L_80051AC8;
            c.A0 = c.S1;
            goto L_80051A20;
            L_80051AC8:
            c.A0 = c.S1;
            c.V0 = 0;
            if (c.S4 == 0) goto L_80051AD8;
            c.At = 0x800B0000u;
            m.WriteU32((c.At - 0x556c), c.S4);
            goto L_800518BC;
            L_80051AE0:
            m.WriteU32((c.GP + 0x81c), c.V0);
            c.V0 = 0x1;
            goto L_800518BC;
            L_80051AD8:
            c.V0 = 0;
            L_800518BC:
            c.RA = m.ReadU32((c.SP + 48));
            c.S5 = m.ReadU32((c.SP + 44));
            c.S4 = m.ReadU32((c.SP + 40));
            c.S3 = m.ReadU32((c.SP + 36));
            c.S2 = m.ReadU32((c.SP + 32));
            c.S1 = m.ReadU32((c.SP + 28));
            c.S0 = m.ReadU32((c.SP + 24));
            c.SP += 0x38;
        }
    }
}
