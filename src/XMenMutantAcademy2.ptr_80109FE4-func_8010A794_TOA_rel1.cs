/*
 * Computes object and effect positions from two tables: 0x654-byte records at 0x800AD330 and
 * 80-byte entries at 0x800D61F0. A chosen entry word and a record go to func_8007FB10, which fills
 * a stack buffer; its halfwords at offsets 8, 10 and 12 are read back as three coordinates.
 * func_8010A524 runs a setup sequence that ends with ten func_8010A174 calls. Each successful call
 * takes a 64-byte slot at 0x800AF2E8, records the slot number in the global word at 0x800AB1A8,
 * and stores the address of ptr_8010A34C at slot +0x38. ptr_8010A34C and ptr_80109FE4 update the
 * object passed in A0 and call func_80043B50 when its counter at +0x18 reaches 30 or 20. Every
 * method keeps the MIPS layout held in CpuContext: arguments in A0–A3 and from SP+0x10 up, results
 * in V0, with RA and S registers saved in the frame and restored at exit.
 */
using global::RecompOne.Runtime.Context;
using global::RecompOne.Runtime.Memory;
using global::RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static unsafe partial class XMenMutantAcademy2
    {
        /// <summary>
        /// Per-call update for the object whose address arrives in A0 and is kept in S0. It
        /// refreshes +8/+0xA/+0xC from func_8007FB10's buffer and adds three deltas. It passes
        /// three quarter-damped halfwords to func_8006D58C and ends the object through
        /// func_80043B50 once its counter reaches 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_80109FE4(CpuContext c, IMemory m){
            // [other] 0x80109FE4
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80109FE4U);
            // 96-byte frame: S0 is saved at +0x58 and RA at +0x5C; the area from SP+0x18 receives
            // func_8007FB10's output.
            c.SP -= 0x60;
            m.WriteU32(c.SP + 0x58, c.S0);
            c.S0 = c.A0;
            c.V0 = 0x800B0000;
            m.WriteU32(c.SP + 0x5C, c.RA);
            // The index is sign-extended from 16 bits, so a stored 0xFFFF gives -1 and the +1
            // below selects the record at the table base.
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x34);
            c.A1 = c.V0 - 0x2CD0;
            // The shift-and-subtract chain multiplies (index+1) by 0x654: x*7, then *27, *405,
            // *1620 = 0x654. For index 0, the byte read is at 0x800AD330 + 0x654 + 6.
            c.V0 = c.A3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = (uint)m.ReadU8(c.V0 + 0x6);
            // This flag byte picks the word in the 80-byte entry: zero leaves V1 = 3 (byte offset
            // 12), nonzero ends with V1 = 6 (byte offset 24).
            if (c.V0 == 0) {
                c.V1 = 3;
            } else {
                c.V1 = 3;
                c.V1 = 6;
            }
            // Same 0x654 multiply on the unadjusted index. Adding base+0x654 yields the same
            // record address as above, which becomes func_8007FB10's first argument.
            c.V0 = c.A3 << 3;
            c.V0 = c.V0 - c.A3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 0x654;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 0x18;
            c.A2 = 0x800D0000;
            c.A2 = c.A2 + 0x61F0;
            // The word address is 0x800D61F0 + index*80 (index*5, shifted by 4) + offset*4. For
            // example, index 2 with a zero flag reads 0x800D61F0 + 160 + 12.
            c.V1 = c.V1 << 2;
            c.V0 = c.A3 << 2;
            c.V0 = c.V0 + c.A3;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            // The fifth and sixth arguments go on the stack at SP+0x10 and SP+0x14, both zero
            // here.
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0;
            // RA holds the return address a MIPS jal would set. The caller's RA was saved at
            // SP+0x5C and is reloaded before returning.
            c.RA = 0x8010A094U;
            func_8007FB10(c, m);
            // The three halfwords to be damped and the deltas at +0x22/+0x24 are all loaded before
            // any object field is rewritten.
            c.A1 = (uint)m.ReadU16(c.S0 + 0x26);
            c.A2 = (uint)m.ReadU16(c.S0 + 0x28);
            c.A3 = (uint)m.ReadU16(c.S0 + 0x2A);
            c.T0 = (uint)m.ReadU16(c.S0 + 0x22);
            c.T1 = (uint)m.ReadU16(c.S0 + 0x24);
            // Each value is sign-extended and reduced by its arithmetic quarter (>>18 after <<16
            // equals >>2 of the signed halfword). 100 gives 100-25 = 75; -100 gives -100+25 = -75.
            c.A1 = c.A1 << 16;
            c.V0 = (uint)((int)c.A1 >> 16);
            c.A1 = (uint)((int)c.A1 >> 18);
            c.A1 = c.V0 - c.A1;
            c.A2 = c.A2 << 16;
            c.V1 = (uint)((int)c.A2 >> 16);
            c.A2 = (uint)((int)c.A2 >> 18);
            c.A2 = c.V1 - c.A2;
            c.A3 = c.A3 << 16;
            c.V1 = (uint)((int)c.A3 >> 16);
            c.A3 = (uint)((int)c.A3 >> 18);
            c.A3 = c.V1 - c.A3;
            // Buffer halfwords at SP+0x20 and SP+0x22 (buffer offsets 8 and 10) overwrite +8 and
            // +0xA; SP+0x24 goes to +0xC below.
            c.V0 = (uint)m.ReadU16(c.SP + 0x20);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x20);
            m.WriteU16(c.S0 + 0x8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 0x22);
            m.WriteU16(c.S0 + 0xA, (ushort)c.V0);
            // +0xE accumulates +0x20, +0x10 accumulates +0x22 and +0x12 accumulates +0x24, each
            // truncated to 16 bits on store.
            c.V0 = (uint)m.ReadU16(c.S0 + 0xE);
            c.T2 = (uint)m.ReadU16(c.SP + 0x24);
            c.V0 = c.V0 + c.V1;
            m.WriteU16(c.S0 + 0xE, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x10);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x12);
            c.A0 = c.S0;
            m.WriteU16(c.S0 + 0xC, (ushort)c.T2);
            c.V0 = c.V0 + c.T0;
            c.V1 = c.V1 + c.T1;
            m.WriteU16(c.S0 + 0x10, (ushort)c.V0);
            m.WriteU16(c.S0 + 0x12, (ushort)c.V1);
            c.RA = 0x8010A124U;
            // func_8006D58C receives the object in A0 and the three damped values in A1–A3.
            func_8006D58C(c, m);
            // +0x14 and +0x16 each drop by 0x5DC (1500) per call, wrapping as 16-bit values.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x14);
            c.V1 = (uint)m.ReadU16(c.S0 + 0x16);
            c.V0 = c.V0 - 0x5DC;
            m.WriteU16(c.S0 + 0x14, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.S0 + 0x18);
            c.V1 = c.V1 - 0x5DC;
            m.WriteU16(c.S0 + 0x16, (ushort)c.V1);
            // The counter is incremented and then compared as a signed halfword. From 0, the 20th
            // call makes it 20 and passes the object to func_80043B50.
            c.V0 = c.V0 + 1;
            m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S0;
                c.RA = 0x8010A164U;
                func_80043B50(c, m);
            }
            // Restores S0 and RA and releases the frame, so the caller sees S0 unchanged.
            c.RA = m.ReadU32(c.SP + 0x5C);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x60;
        }

        /// <summary>
        /// Asks func_80043984 for a 64-byte slot and, on success, sets it up for record index A0
        /// (kept in S2) with ptr_8010A34C as its handler. A1–A3 are held in S3–S5 and passed to
        /// func_8006D58C. The returned slot number is stored in the global at 0x800AB1A8 in both
        /// outcomes, so a failed request leaves -1 there for func_8010A524 to test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A174(CpuContext c, IMemory m){
            // [other] 0x8010A174
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010A174U);
            c.SP -= 0x78;
            m.WriteU32(c.SP + 0x60, c.S2);
            c.S2 = c.A0;
            m.WriteU32(c.SP + 0x64, c.S3);
            c.S3 = c.A1;
            m.WriteU32(c.SP + 0x68, c.S4);
            c.S4 = c.A2;
            m.WriteU32(c.SP + 0x6C, c.S5);
            c.S5 = c.A3;
            m.WriteU32(c.SP + 0x70, c.RA);
            m.WriteU32(c.SP + 0x5C, c.S1);
            m.WriteU32(c.SP + 0x58, c.S0);
            c.RA = 0x8010A1A8U;
            func_80043984(c, m);
            c.V1 = 0x800B0000;
            c.A2 = c.V0;
            c.V0 = 0xFFFFFFFF;
            // A result of 0xFFFFFFFF (-1) means no slot; then only the global store happens.
            if (c.A2 == c.V0) {
                m.WriteU32(c.V1 - 0x4E58, c.A2);
            } else {
                m.WriteU32(c.V1 - 0x4E58, c.A2);
                // S0 = index+1 is the first argument to func_80010D3C and also feeds the record
                // lookup below.
                c.S0 = c.S2 + 1;
                c.A0 = c.S0;
                c.A1 = 0xB;
                c.V0 = 0x800B0000;
                c.V0 = c.V0 - 0xD18;
                // The slot address is 0x800AF2E8 + slot*64; for example, slot 3 is at 0x800AF3A8.
                c.V1 = c.A2 << 6;
                c.S1 = c.V1 + c.V0;
                // 0x80110000 - 0x5CB4 = 0x8010A34C, the entry address of ptr_8010A34C, which is
                // stored at slot +0x38.
                c.V0 = 0x80110000;
                c.V0 = c.V0 - 0x5CB4;
                m.WriteU32(c.S1 + 0x38, c.V0);
                c.RA = 0x8010A1E8U;
                func_80010D3C(c, m);
                c.A0 = c.S1;
                c.A1 = c.S3;
                c.A2 = c.S4;
                c.A3 = c.S5;
                // func_80010D3C's result is kept as a halfword at slot +2.
                m.WriteU16(c.S1 + 0x2, (ushort)c.V0);
                c.RA = 0x8010A200U;
                func_8006D58C(c, m);
                c.RA = 0x8010A208U;
                // This call's V0 is untouched by the lookup that follows and is masked to 0..0xFFF
                // into S0, later stored at +0x12.
                func_8003246C(c, m);
                c.A3 = 3;
                c.V1 = 0x800B0000;
                c.A1 = c.V1 - 0x2CD0;
                // The shift by A3 = 3 starts the same multiply by 0x654 on index+1. Afterwards A3
                // becomes the word selector 3 or 6, as in ptr_80109FE4.
                c.A0 = c.S0 << (int)(c.A3 & 31);
                c.A0 = c.A0 - c.S0;
                c.A0 = c.A0 << 2;
                c.A0 = c.A0 - c.S0;
                c.V1 = c.A0 << 4;
                c.V1 = c.V1 - c.A0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A1;
                c.V1 = (uint)m.ReadU8(c.V1 + 0x6);
                if (c.V1 == 0) {
                    c.S0 = c.V0 & 0xFFF;
                } else {
                    c.S0 = c.V0 & 0xFFF;
                    c.A3 = 6;
                }
                // The 80-byte entry lookup matches ptr_80109FE4 and yields the word handed to
                // func_8007FB10.
                c.V0 = c.S2 << 3;
                c.V0 = c.V0 - c.S2;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S2;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                c.V0 = c.A1 + 0x654;
                c.A0 = c.A0 + c.V0;
                c.A1 = c.SP + 0x18;
                c.A2 = 0x800D0000;
                c.A2 = c.A2 + 0x61F0;
                c.V1 = c.A3 << 2;
                c.V0 = c.S2 << 2;
                c.V0 = c.V0 + c.S2;
                c.V0 = c.V0 << 4;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A2;
                m.WriteU32(c.SP + 0x10, 0);
                m.WriteU32(c.SP + 0x14, 0);
                c.A2 = m.ReadU32(c.V1);
                c.A3 = 0;
                c.RA = 0x8010A28CU;
                func_8007FB10(c, m);
                // Buffer halfwords at offsets 8, 10 and 12 become the slot's initial +8, +0xA and
                // +0xC.
                c.V0 = (uint)m.ReadU16(c.SP + 0x20);
                m.WriteU16(c.S1 + 0x8, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 0x22);
                m.WriteU16(c.S1 + 0xA, (ushort)c.V0);
                c.V0 = (uint)m.ReadU16(c.SP + 0x24);
                m.WriteU16(c.S1 + 0xC, (ushort)c.V0);
                c.RA = 0x8010A2B0U;
                func_8003246C(c, m);
                // +0x14 = 0x1000 plus a value masked to 0..0x7FF, giving 4096..6143.
                c.V0 = c.V0 & 0x7FF;
                c.V0 = c.V0 + 0x1000;
                m.WriteU16(c.S1 + 0x14, (ushort)c.V0);
                c.RA = 0x8010A2C0U;
                func_8003246C(c, m);
                // +0x16 = 0x3E8 plus 0..0x7FF, giving 1000..3047.
                c.V0 = c.V0 & 0x7FF;
                c.V0 = c.V0 + 0x3E8;
                m.WriteU16(c.S1 + 0x16, (ushort)c.V0);
                // The counter at +0x18 starts at 0; ptr_8010A34C increments it on every call and
                // ends the object at 30.
                m.WriteU16(c.S1 + 0x18, 0);
                m.WriteU8(c.S1 + 0x4, 0);
                m.WriteU16(c.S1 + 0xE, 0);
                m.WriteU16(c.S1 + 0x10, 0);
                // +0x12 takes the 0..0xFFF value held in S0.
                m.WriteU16(c.S1 + 0x12, (ushort)c.S0);
                c.RA = 0x8010A2E4U;
                func_8003246C(c, m);
                c.A0 = c.S1;
                c.A1 = 2;
                // +0x24 = 0x1E plus a value masked to 0..0x7F, giving 30..157. ptr_8010A34C adds
                // it to or subtracts it from +0x12 on each call.
                c.V0 = c.V0 & 0x7F;
                c.V0 = c.V0 + 0x1E;
                m.WriteU16(c.A0 + 0x24, (ushort)c.V0);
                c.V0 = 0x32;
                // +0x1E is fixed at 0x32 and +0x34 holds the caller's index, which the handler
                // sign-extends. Byte +0x3C is set to 1 before func_8006D400 gets the slot and 2.
                m.WriteU16(c.A0 + 0x1E, (ushort)c.V0);
                c.V0 = 1;
                m.WriteU16(c.A0 + 0x34, (ushort)c.S2);
                m.WriteU8(c.A0 + 0x3C, (byte)c.V0);
                c.RA = 0x8010A310U;
                func_8006D400(c, m);
            }
            // Restores RA and S0–S5 in their saved slots and frees the 0x78-byte frame.
            c.RA = m.ReadU32(c.SP + 0x70);
            c.S5 = m.ReadU32(c.SP + 0x6C);
            c.S4 = m.ReadU32(c.SP + 0x68);
            c.S3 = m.ReadU32(c.SP + 0x64);
            c.S2 = m.ReadU32(c.SP + 0x60);
            c.S1 = m.ReadU32(c.SP + 0x5C);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x78;
        }

        /// <summary>
        /// Per-call handler installed by func_8010A174. It rewrites +8/+0xA/+0xC from the
        /// record-derived position and passes damped halfwords from +0x26..+0x2A to func_8006D58C.
        /// It then swings +0x12 by +0x24 in alternating directions and ends the object through
        /// func_80043B50 on the 30th call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ptr_8010A34C(CpuContext c, IMemory m){
            // [other] 0x8010A34C
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010A34CU);
            c.SP -= 0x60;
            m.WriteU32(c.SP + 0x58, c.S0);
            c.S0 = c.A0;
            c.V0 = 0x800B0000;
            m.WriteU32(c.SP + 0x5C, c.RA);
            // The record and entry lookup here is identical to ptr_80109FE4, including the -1 case
            // for a stored 0xFFFF.
            c.A3 = (uint)(short)m.ReadU16(c.S0 + 0x34);
            c.A1 = c.V0 - 0x2CD0;
            c.V0 = c.A3 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A1;
            c.V0 = (uint)m.ReadU8(c.V0 + 0x6);
            if (c.V0 == 0) {
                c.V1 = 3;
            } else {
                c.V1 = 3;
                c.V1 = 6;
            }
            c.V0 = c.A3 << 3;
            c.V0 = c.V0 - c.A3;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.A3;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 0x654;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 0x18;
            c.A2 = 0x800D0000;
            c.A2 = c.A2 + 0x61F0;
            c.V1 = c.V1 << 2;
            c.V0 = c.A3 << 2;
            c.V0 = c.V0 + c.A3;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.A2 = m.ReadU32(c.V1);
            c.A3 = 0;
            c.RA = 0x8010A3FCU;
            func_8007FB10(c, m);
            c.V0 = (uint)m.ReadU16(c.SP + 0x20);
            m.WriteU16(c.S0 + 0x8, (ushort)c.V0);
            c.V0 = (uint)m.ReadU16(c.SP + 0x22);
            m.WriteU16(c.S0 + 0xA, (ushort)c.V0);
            // The counter is read before its increment. Below 20, each halfword v becomes v - v/8
            // (>>19 after <<16 equals >>3); from 20 on, it becomes v - v/2. For example, v = 800
            // gives 700 early and 400 late.
            c.V0 = (uint)(short)m.ReadU16(c.S0 + 0x18);
            c.V1 = (uint)m.ReadU16(c.SP + 0x24);
            c.V0 = (uint)((int)c.V0 < 20 ? 1 : 0);
            if (c.V0 == 0) {
                // Both branches store buffer offset 12 into +0xC and load the same three fields;
                // only the shift amount differs.
                m.WriteU16(c.S0 + 0xC, (ushort)c.V1);
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 0x26);
                c.A2 = (uint)m.ReadU16(c.S0 + 0x28);
                c.A3 = (uint)m.ReadU16(c.S0 + 0x2A);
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
            } else {
                m.WriteU16(c.S0 + 0xC, (ushort)c.V1);
                c.A0 = c.S0;
                c.A1 = (uint)m.ReadU16(c.S0 + 0x26);
                c.A2 = (uint)m.ReadU16(c.S0 + 0x28);
                c.A3 = (uint)m.ReadU16(c.S0 + 0x2A);
                c.A1 = c.A1 << 16;
                c.V0 = (uint)((int)c.A1 >> 16);
                c.A1 = (uint)((int)c.A1 >> 19);
                c.A1 = c.V0 - c.A1;
                c.A2 = c.A2 << 16;
                c.V0 = (uint)((int)c.A2 >> 16);
                c.A2 = (uint)((int)c.A2 >> 19);
                c.A2 = c.V0 - c.A2;
                c.A3 = c.A3 << 16;
                c.V0 = (uint)((int)c.A3 >> 16);
                c.A3 = (uint)((int)c.A3 >> 19);
            }
            // The third value is completed after the branch, using the sign-extended halfword each
            // path left in V0.
            c.A3 = c.V0 - c.A3;
            c.RA = 0x8010A4ACU;
            func_8006D58C(c, m);
            c.A1 = 0x80110000;
            // The word at 0x8010B6B8 is one toggle shared by every object using this handler. When
            // set, +0x12 -= +0x24 and it is cleared; when clear, +0x12 += +0x24 and it is set. For
            // example, +0x12 = 100, +0x24 = 40 and a clear toggle give 140.
            c.V0 = m.ReadU32(c.A1 - 0x4948);
            if (c.V0 != 0) {
                c.V1 = 1;
                c.V0 = (uint)m.ReadU16(c.S0 + 0x12);
                c.V1 = (uint)m.ReadU16(c.S0 + 0x24);
                m.WriteU32(c.A1 - 0x4948, 0);
                c.V0 = c.V0 - c.V1;
            } else {
                c.V1 = 1;
                c.V0 = (uint)m.ReadU16(c.S0 + 0x12);
                c.A0 = (uint)m.ReadU16(c.S0 + 0x24);
                m.WriteU32(c.A1 - 0x4948, c.V1);
                c.V0 = c.V0 + c.A0;
            }
            m.WriteU16(c.S0 + 0x12, (ushort)c.V0);
            // The counter is incremented and checked as a signed halfword; reaching 30 passes the
            // object to func_80043B50, which is the 30th call after setup.
            c.V0 = (uint)m.ReadU16(c.S0 + 0x18);
            c.V0 = c.V0 + 1;
            m.WriteU16(c.S0 + 0x18, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.V0 = (uint)((int)c.V0 >> 16);
            c.V0 = (uint)((int)c.V0 < 30 ? 1 : 0);
            if (c.V0 == 0) {
                c.A0 = c.S0;
                c.RA = 0x8010A514U;
                func_80043B50(c, m);
            }
            c.RA = m.ReadU32(c.SP + 0x5C);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x60;
        }

        /// <summary>
        /// Setup for the index in A0, kept in S2. It calls func_80109A30 with (0, 0xFF, 0) and
        /// later with (0xFF, 0xFF, 0xFF), stores func_8005E630's result at slot +0x24, then calls
        /// func_80109DF0 and runs ten func_8010A174 calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A524(CpuContext c, IMemory m){
            // [other] 0x8010A524
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010A524U);
            c.SP -= 0x40;
            m.WriteU32(c.SP + 0x30, c.S2);
            c.S2 = c.A0;
            c.A1 = 0;
            c.A2 = 0xFF;
            c.A3 = c.A1;
            m.WriteU32(c.SP + 0x38, c.RA);
            m.WriteU32(c.SP + 0x34, c.S3);
            m.WriteU32(c.SP + 0x2C, c.S1);
            m.WriteU32(c.SP + 0x28, c.S0);
            c.RA = 0x8010A550U;
            func_80109A30(c, m);
            c.A0 = c.S2;
            // func_8005E630 gets the index, the signed halfwords at +8 and +0xC of the slot named
            // by the global at 0x800AB1A8, and 0xFA0 in A3. The stack words at SP+0x10 through
            // SP+0x24 are 4000, 100, 200, 100, 15 and -20.
            c.A3 = 0xFA0;
            c.V1 = 0x800B0000;
            c.S0 = 0x800B0000;
            c.S3 = c.V1 - 0xD18;
            c.V0 = m.ReadU32(c.S0 - 0x4E58);
            c.V1 = 0x64;
            c.V0 = c.V0 << 6;
            c.V0 = c.V0 + c.S3;
            c.A1 = (uint)(short)m.ReadU16(c.V0 + 0x8);
            c.A2 = (uint)(short)m.ReadU16(c.V0 + 0xC);
            c.V0 = c.A3;
            m.WriteU32(c.SP + 0x10, c.V0);
            c.V0 = 0xC8;
            m.WriteU32(c.SP + 0x18, c.V0);
            c.V0 = 0xF;
            m.WriteU32(c.SP + 0x20, c.V0);
            c.V0 = 0xFFFFFFEC;
            m.WriteU32(c.SP + 0x14, c.V1);
            m.WriteU32(c.SP + 0x1C, c.V1);
            m.WriteU32(c.SP + 0x24, c.V0);
            c.RA = 0x8010A5A8U;
            func_8005E630(c, m);
            // The result is stored at +0x24 of the current slot and kept sign-extended in S1
            // across the next func_80109A30 call.
            c.A0 = c.S2;
            c.A1 = 0xFF;
            c.A2 = c.A1;
            c.V1 = m.ReadU32(c.S0 - 0x4E58);
            c.A3 = c.A1;
            c.V1 = c.V1 << 6;
            c.V1 = c.V1 + c.S3;
            m.WriteU16(c.V1 + 0x24, (ushort)c.V0);
            c.V0 = c.V0 << 16;
            c.S1 = (uint)((int)c.V0 >> 16);
            c.RA = 0x8010A5D4U;
            func_80109A30(c, m);
            // The global is reread after func_80109A30; unless it is -1, the same result goes to
            // +0x24 of the slot it now names.
            c.V1 = m.ReadU32(c.S0 - 0x4E58);
            c.V0 = 0xFFFFFFFF;
            if (c.V1 == c.V0) {
                c.V0 = c.V1 << 6;
            } else {
                c.V0 = c.V1 << 6;
                c.V0 = c.V0 + c.S3;
                m.WriteU16(c.V0 + 0x24, (ushort)c.S1);
            }
            c.A0 = c.S2;
            c.A1 = 0;
            c.A2 = 0xFF;
            c.A3 = c.A1;
            c.RA = 0x8010A600U;
            func_80109DF0(c, m);
            // Calls func_8010A174 exactly ten times with the index and (0, 0xFF, 0), while S0
            // counts from 0 to 9. A0 is reloaded from S2 on each pass because argument registers
            // are not kept across calls.
            c.S0 = 0;
            c.A0 = c.S2;
            do {
                c.A1 = 0;
                c.A2 = 0xFF;
                c.A3 = c.A1;
                c.RA = 0x8010A618U;
                func_8010A174(c, m);
                c.S0 = c.S0 + 1;
                c.V0 = (uint)((int)c.S0 < 10 ? 1 : 0);
                c.A0 = c.S2;
            } while (c.V0 != 0);
            c.A0 = c.S2;
            // Restores RA, S0–S3 and the 0x40-byte frame.
            c.RA = m.ReadU32(c.SP + 0x38);
            c.S3 = m.ReadU32(c.SP + 0x34);
            c.S2 = m.ReadU32(c.SP + 0x30);
            c.S1 = m.ReadU32(c.SP + 0x2C);
            c.S0 = m.ReadU32(c.SP + 0x28);
            c.SP += 0x40;
        }

        /// <summary>
        /// Makes two func_8004431C calls for index A0, but only when record (index+1) has 0x2D8 at
        /// +0x34 and +0x30 in 0x1A..0x27; otherwise it returns with no calls. Each position comes
        /// from func_8007FB10 using the index's entry word at offset 0x18, then 0xC, with -50 as
        /// the sixth argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A644(CpuContext c, IMemory m){
            // [other] 0x8010A644
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010A644U);
            c.SP -= 0x68;
            c.A2 = c.A0;
            c.V0 = 0x800B0000;
            c.A1 = c.V0 - 0x2CD0;
            // Address of record (index+1) via the 0x654 multiply; its +0x34 and +0x30 words gate
            // everything below.
            c.V1 = c.A2 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.A1;
            m.WriteU32(c.SP + 0x64, c.RA);
            m.WriteU32(c.SP + 0x60, c.S2);
            m.WriteU32(c.SP + 0x5C, c.S1);
            m.WriteU32(c.SP + 0x58, c.S0);
            c.V1 = m.ReadU32(c.A0 + 0x34);
            c.V0 = 0x2D8;
            if (c.V1 == c.V0) {
                c.V0 = m.ReadU32(c.A0 + 0x30);
                // Unsigned range test: (x - 0x1A) < 0xE holds only for 0x1A..0x27, because a
                // smaller x wraps to a large value and fails.
                c.V0 = c.V0 - 0x1A;
                c.V0 = (uint)(c.V0 < 0xE ? 1 : 0);
                if (c.V0 == 0) {
                    c.V0 = c.A2 << 3;
                } else {
                    c.V0 = c.A2 << 3;
                    c.V0 = c.V0 - c.A2;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.A2;
                    c.S1 = c.V0 << 4;
                    c.S1 = c.S1 - c.V0;
                    c.S1 = c.S1 << 2;
                    c.V0 = c.A1 + 0x654;
                    c.S1 = c.S1 + c.V0;
                    c.A0 = c.S1;
                    c.A1 = c.SP + 0x18;
                    // S2 = -50 stays live across calls as the sixth argument. S0 points at the
                    // entry at 0x800D61F0 + index*80.
                    c.S2 = 0xFFFFFFCE;
                    c.V0 = 0x800D0000;
                    c.V0 = c.V0 + 0x61F0;
                    c.S0 = c.A2 << 2;
                    c.S0 = c.S0 + c.A2;
                    c.S0 = c.S0 << 4;
                    c.S0 = c.S0 + c.V0;
                    m.WriteU32(c.SP + 0x10, 0);
                    m.WriteU32(c.SP + 0x14, c.S2);
                    c.A2 = m.ReadU32(c.S0 + 0x18);
                    c.A3 = 0;
                    c.RA = 0x8010A708U;
                    func_8007FB10(c, m);
                    c.RA = 0x8010A710U;
                    func_8003246C(c, m);
                    c.A3 = 0;
                    // func_8003246C's result, masked to 0..31 and negated, is the fifth argument;
                    // A0–A2 carry the signed buffer halfwords at offsets 8, 10 and 12.
                    c.V0 = c.V0 & 0x1F;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 0x20);
                    c.A1 = (uint)(short)m.ReadU16(c.SP + 0x22);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 0x24);
                    c.V0 = 0 - c.V0;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    m.WriteU32(c.SP + 0x14, 0);
                    c.RA = 0x8010A734U;
                    func_8004431C(c, m);
                    // The second call repeats the sequence with the entry word at offset 0xC
                    // instead of 0x18.
                    c.A0 = c.S1;
                    c.A1 = c.SP + 0x18;
                    m.WriteU32(c.SP + 0x10, 0);
                    m.WriteU32(c.SP + 0x14, c.S2);
                    c.A2 = m.ReadU32(c.S0 + 0xC);
                    c.A3 = 0;
                    c.RA = 0x8010A750U;
                    func_8007FB10(c, m);
                    c.RA = 0x8010A758U;
                    func_8003246C(c, m);
                    c.A3 = 0;
                    c.V0 = c.V0 & 0x1F;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 0x20);
                    c.A1 = (uint)(short)m.ReadU16(c.SP + 0x22);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 0x24);
                    c.V0 = 0 - c.V0;
                    m.WriteU32(c.SP + 0x10, c.V0);
                    m.WriteU32(c.SP + 0x14, 0);
                    c.RA = 0x8010A77CU;
                    func_8004431C(c, m);
                }
            }
            // Restores RA, S0–S2 and the 0x68-byte frame.
            c.RA = m.ReadU32(c.SP + 0x64);
            c.S2 = m.ReadU32(c.SP + 0x60);
            c.S1 = m.ReadU32(c.SP + 0x5C);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x68;
        }

        /// <summary>
        /// For the index in A0 (kept in S1), picks a side from halfword +0x10 of record (index+1)
        /// and gets a position from func_8007FB10 using the entry word at offset 0x1C. It calls
        /// func_8005E164 only when that record has 0x2D7 at +0x34 and +0x30 in 0x33..0x39.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A794_TOA_rel1(CpuContext c, IMemory m){
            // [other] 0x8010A794
            RecompOne.Runtime.Diagnostics.CallRing.Enter(0x8010A794U);
            c.SP -= 0x70;
            m.WriteU32(c.SP + 0x5C, c.S1);
            c.S1 = c.A0;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 0x2CD0;
            c.V0 = c.S1 + 1;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU32(c.SP + 0x68, c.RA);
            m.WriteU32(c.SP + 0x64, c.S3);
            m.WriteU32(c.SP + 0x60, c.S2);
            m.WriteU32(c.SP + 0x58, c.S0);
            // The low 12 bits minus 0x800 choose the side: above gives S3 = 400, S2 = 1; below
            // gives S3 = -400, S2 = -1. At exactly 0x800 neither branch runs, so S3 and S2 keep
            // the values they held on entry.
            c.V0 = (uint)m.ReadU16(c.V0 + 0x10);
            c.V0 = c.V0 & 0xFFF;
            c.V0 = c.V0 - 0x800;
            if ((int)c.V0 > 0) {
                c.S3 = 0x190;
                c.S2 = 1;
            } else if ((int)c.V0 < 0) {
                c.V0 = c.S1 << 3;
                c.S3 = 0xFFFFFE70;
                c.S2 = 0xFFFFFFFF;
            }
            c.V0 = c.S1 << 3;
            c.V0 = c.V0 - c.S1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S1;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            // 0x800AD984 is base 0x800AD330 plus 0x654, so adding index*0x654 to it lands on
            // record (index+1), the same record read above.
            c.S0 = 0x800B0000;
            c.S0 = c.S0 - 0x267C;
            c.A0 = c.A0 + c.S0;
            c.A1 = c.SP + 0x18;
            c.V1 = 0x800D0000;
            c.V1 = c.V1 + 0x61F0;
            c.V0 = c.S1 << 2;
            c.V0 = c.V0 + c.S1;
            c.V0 = c.V0 << 4;
            c.V0 = c.V0 + c.V1;
            m.WriteU32(c.SP + 0x10, 0);
            m.WriteU32(c.SP + 0x14, 0);
            c.A2 = m.ReadU32(c.V0 + 0x1C);
            c.A3 = 0;
            c.RA = 0x8010A868U;
            func_8007FB10(c, m);
            // S0 moves back to base 0x800AD330 so the +1 multiply below reaches that same record
            // again.
            c.S0 = c.S0 - 0x654;
            c.V1 = c.S1 + 1;
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.A0 = c.V1 + c.S0;
            c.V1 = m.ReadU32(c.A0 + 0x34);
            c.V0 = 0x2D7;
            if (c.V1 == c.V0) {
                c.V0 = m.ReadU32(c.A0 + 0x30);
                // Unsigned range test: (x - 0x33) < 7 holds only for 0x33..0x39.
                c.V0 = c.V0 - 0x33;
                c.V0 = (uint)(c.V0 < 0x7 ? 1 : 0);
                if (c.V0 != 0) {
                    c.RA = 0x8010A8C0U;
                    func_8003246C(c, m);
                    // func_8005E164 gets x = buffer offset 8 + S3, A1 = -50, z = buffer offset 12
                    // plus 0..63 minus 32, and A3 = S2. For example, x 1000 with S3 = 400 gives
                    // 1400, and a masked value of 10 moves z by -22.
                    c.A1 = 0xFFFFFFCE;
                    c.A3 = c.S2;
                    c.V0 = c.V0 & 0x3F;
                    c.A0 = (uint)(short)m.ReadU16(c.SP + 0x20);
                    c.A2 = (uint)(short)m.ReadU16(c.SP + 0x24);
                    c.A0 = c.A0 + c.S3;
                    c.A2 = c.A2 + c.V0;
                    c.A2 = c.A2 - 0x20;
                    c.RA = 0x8010A8E4U;
                    func_8005E164(c, m);
                }
            }
            // Restores RA, S0–S3 and the 0x70-byte frame.
            c.RA = m.ReadU32(c.SP + 0x68);
            c.S3 = m.ReadU32(c.SP + 0x64);
            c.S2 = m.ReadU32(c.SP + 0x60);
            c.S1 = m.ReadU32(c.SP + 0x5C);
            c.S0 = m.ReadU32(c.SP + 0x58);
            c.SP += 0x70;
        }
    }
}
