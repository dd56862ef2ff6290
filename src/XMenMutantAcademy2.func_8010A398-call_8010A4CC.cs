/*
 * Calls func_80043984 to get a record index, stores it at 0x800AB1A8, and stops there if the index
 * is -1. Otherwise it fills the 64-byte record at 0x800AF2E8 + index*64, using A0 as a block
 * pointer, A1 as a stride index and A2 as a case selector. When A2 is below 3, it first sweeps six
 * slots of the A0 block and hands qualifying entries to func_80043B50 and func_8010BCD0. A2 then
 * picks, through a word table at 0x8010D0C8, the record values at +0x20 and +0x22 and an address
 * stored at +0x38. The record is completed from func_80010D3C, func_8006D58C and func_8007FB10,
 * then passed to func_8006D400. call_8010A4A8 and call_8010A4CC enter the same flow at two of the
 * table targets, working inside the frame that func_8010A398 builds.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled {
    public static partial class XMenMutantAcademy2 {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8010A398(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010A398);
            // Builds a 0x80-byte frame. Callee-saved registers go to SP+0x58..0x7C, and two zero
            // words are stored at SP+0x10/0x14 later. SP+0x18 is a buffer passed to func_8007FB10.
            // Both call_ entries read and pop this same layout.
            c.SP -= 0x80;
            m.WriteU32((uint)(c.SP + 0x6C), c.S5);
            // A0, A1 and A2 move into S5, S7 and S6 so they survive the calls below. S6 selects
            // the case, and S7 is the index used in the 1620-byte and 80-byte strides.
            c.S5 = c.A0;
            m.WriteU32((uint)(c.SP + 0x74), c.S7);
            c.S7 = c.A1;
            m.WriteU32((uint)(c.SP + 0x70), c.S6);
            c.S6 = c.A2;
            m.WriteU32((uint)(c.SP + 0x78), c.FP);
            // FP holds 100, an offset later added to the halfword written at record +0x8. It is
            // negated to -100 when the facing test below takes its first branch.
            c.FP = 0x64;
            m.WriteU32((uint)(c.SP + 0x7C), c.RA);
            m.WriteU32((uint)(c.SP + 0x68), c.S4);
            m.WriteU32((uint)(c.SP + 0x64), c.S3);
            m.WriteU32((uint)(c.SP + 0x60), c.S2);
            m.WriteU32((uint)(c.SP + 0x5C), c.S1);
            m.WriteU32((uint)(c.SP + 0x58), c.S0);
            c.RA = 0x8010A3D8;
            // The returned V0 becomes S4, the index of the 64-byte record this method fills.
            func_80043984(c, m);
            c.V1 = 0x800B0000;
            c.S4 = c.V0;
            c.V0 = 0xFFFFFFFF;
            // Both branches store the result at 0x800AB1A8, so -1 is written there too. On -1
            // nothing else is touched, and control goes straight to the register restore.
            if (c.S4 == c.V0) {
                m.WriteU32((uint)(c.V1 - 0x4E58), c.S4);
            } else {
                m.WriteU32((uint)(c.V1 - 0x4E58), c.S4);
                // The compare is unsigned, so only A2 values 0, 1 and 2 run the slot sweep. Larger
                // or negative values skip it.
                c.V0 = c.S6 < 3 ? (uint)(1) : (uint)(0);
                if (c.V0 == 0) {
                    c.A0 = c.S5;
                } else {
                    c.A0 = c.S5;
                    c.S3 = 0;
                    c.S2 = c.S5;
                    c.S1 = c.S5;
                    // Six passes with S3 running from 0 to 5. S1 walks a word array at S5+0x600 in
                    // steps of 4, and S2 walks a halfword array at S5+0x618 in steps of 2. Empty
                    // (zero) slots are skipped.
                    do {
                        c.S0 = m.ReadU32((uint)(c.S1 + 0x600));
                        if (c.S0 != 0) {
                            // This is the sign-extended code of the slot. Only 307, 308 and 309
                            // pass both compares. For example, 308 is below 310 and not below 307,
                            // so it is handled, while 306 and 310 leave the slot untouched.
                            c.V1 = unchecked((uint)(short)m.ReadU16((uint)(c.S2 + 0x618)));
                            c.V0 = (int)c.V1 < 310 ? (uint)(1) : (uint)(0);
                            if (c.V0 == 0) {
                                c.V0 = (int)c.V1 < 307 ? (uint)(1) : (uint)(0);
                            }
                            else {
                                c.V0 = (int)c.V1 < 307 ? (uint)(1) : (uint)(0);
                                if (c.V0 == 0) {
                                    // The pointer is passed to func_80043B50, then the slot is
                                    // zeroed. S0 still holds the pointer, so the halfwords at +0x8
                                    // and +0xC can still be read afterwards. They are passed
                                    // sign-extended, with S7, to func_8010BCD0.
                                    c.A0 = c.S0;
                                    c.RA = 0x8010A438;
                                    func_80043B50(c, m);
                                    m.WriteU32((uint)(c.S1 + 0x600), 0);
                                    c.A1 = unchecked((uint)(short)m.ReadU16((uint)(c.S0 + 0x8)));
                                    c.A2 = unchecked((uint)(short)m.ReadU16((uint)(c.S0 + 0xC)));
                                    c.A0 = c.S7;
                                    c.RA = 0x8010A44C;
                                    func_8010BCD0(c, m);
                                }
                            }
                        }
                        c.S2 = c.S2 + 2;
                        c.S3 = c.S3 + 0x1;
                        // The loop ends after the sixth slot, when S3 reaches 6.
                        c.V0 = (int)c.S3 < 6 ? (uint)(1) : (uint)(0);
                        if (c.V0 == 0) {
                            break;
                        }
                        c.S1 = c.S1 + 0x4;
                    } while (true);
                    c.S1 = c.S1 + 0x4;
                    c.A0 = c.S5;
                }
                c.A1 = c.S4;
                c.RA = 0x8010A46C;
                // func_80013E14 receives the A0 block in A0 and the record index in A1 on every
                // non-failing path.
                func_80013E14(c, m);
                // The record address is 0x800AF2E8 + S4*64. For example, index 3 gives 0x800AF3A8.
                c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                c.V1 = c.S4 << 6;
                c.V1 = c.V1 + c.V0;
                // Unsigned again: A2 of 11 or more skips the table. Then +0x20 becomes 40, +0x22
                // becomes zero, and the address later stored at +0x38 is 0x8010AC88.
                c.V0 = c.S6 < 11 ? (uint)(1) : (uint)(0);
                if (c.V0 == 0) {
                    m.WriteU16((uint)(c.V1 + 0x22), 0);
                    c.V0 = 0x28;
                    m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                    c.V0 = 0x80110000; c.V0 = c.V0 - 0x5378;
                } else {
                    m.WriteU16((uint)(c.V1 + 0x22), 0);
                    // The table entry is read at 0x8010D0C8 + A2*4; for example, A2 = 5 reads
                    // 0x8010D0DC. The entry is a code address, and the switch matches it against
                    // eleven known targets.
                    c.V0 = 0x80110000; c.V0 = c.V0 - 0x2F38;
                    c.V1 = c.S6 << 2;
                    c.V1 = c.V1 + c.V0;
                    c.V0 = m.ReadU32((uint)(c.V1));
                    // Cases that end with 0x8010AAFC keep +0x22 at zero, except 0x8010A5EC, which
                    // sets it to 100. Cases that end with 0x8010AC88 set +0x22 to -95. 0x8010A618
                    // zeroes both halfwords and uses 0x8010A7F8.
                    switch (c.V0) {
                        case 0x8010A4A8:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x6E;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5504;
                            break;
                        case 0x8010A4CC:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x96;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5504;
                            break;
                        case 0x8010A4F0:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0xBE;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5504;
                            break;
                        case 0x8010A514:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x1;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                            // 0xFFFFFFA1 truncates to the halfword 0xFFA1, which reads as -95 when
                            // signed.
                            c.V0 = 0xFFFFFFA1;
                            m.WriteU16((uint)(c.V1 + 0x22), (ushort)c.V0);
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5378;
                            break;
                        case 0x8010A538:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x15;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                            c.V0 = 0xFFFFFFA1;
                            m.WriteU16((uint)(c.V1 + 0x22), (ushort)c.V0);
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5378;
                            break;
                        case 0x8010A55C:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x29;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                            c.V0 = 0xFFFFFFA1;
                            m.WriteU16((uint)(c.V1 + 0x22), (ushort)c.V0);
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5378;
                            break;
                        case 0x8010A580:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x64;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5504;
                            break;
                        case 0x8010A5A4:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x78;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5504;
                            break;
                        case 0x8010A5C8:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x8C;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5504;
                            break;
                        case 0x8010A5EC:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x78;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
                            c.V0 = 0x64;
                            m.WriteU16((uint)(c.V1 + 0x22), (ushort)c.V0);
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5504;
                            break;
                        case 0x8010A618:
                            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                            c.V1 = c.S4 << 6;
                            c.V1 = c.V1 + c.V0;
                            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5808;
                            m.WriteU16((uint)(c.V1 + 0x20), (ushort)0);
                            m.WriteU16((uint)(c.V1 + 0x22), (ushort)0);
                            break;
                        default:
                            // An entry matching none of the targets goes to Dispatcher.Call with
                            // its address, and the method returns without running the record setup
                            // below.
                            Dispatcher.Call(c, m, c.V0);
                            return;
                    }
                }
                // On every path that reaches here, V0 holds the address chosen above, and it is
                // stored at record +0x38.
                m.WriteU32((uint)(c.V1 + 0x38), c.V0);
                // S0 = S7+1 is passed, with 0, to func_80010D3C. It is kept for the 1620-byte
                // stride computed after the next call.
                c.S0 = c.S7 + 1;
                c.A0 = c.S0;
                c.A1 = 0;
                c.RA = 0x8010A660;
                func_80010D3C(c, m);
                c.V1 = 0x800B0000; c.V1 = c.V1 - 0xD18;
                c.A0 = c.S4 << 6;
                c.S1 = c.A0 + c.V1;
                c.A0 = c.S1;
                c.A1 = 0x80;
                c.A2 = c.A1;
                c.A3 = c.A1;
                // The halfword result of func_80010D3C lands at record +0x2. S1 keeps the record
                // address for the rest of the method.
                m.WriteU16((uint)(c.S1 + 0x2), (ushort)c.V0);
                c.RA = 0x8010A688;
                // func_8006D58C receives the record and 0x80 in each of A1, A2 and A3.
                func_8006D58C(c, m);
                c.V0 = 0x800B0000;
                c.A1 = c.V0 - 0x2CD0;
                // This multiplies by shifts and subtracts. (S0*8 - S0)*4 - S0 = 27*S0, then
                // (27*S0*16 - 27*S0)*4 = 1620*S0. So S0 becomes 0x800AD330 + 1620*(S7+1); for
                // example, S7 = 0 gives 0x800AD984.
                c.V0 = c.S0 << 3;
                c.V0 = c.V0 - c.S0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S0;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.S0 = c.V1 + c.A1;
                c.V0 = m.ReadU8((uint)(c.S0 + 0x6));
                // A nonzero byte at +6 of that 1620-byte entry selects word 13 of the 80-byte row
                // below. A zero byte selects word 10.
                if (c.V0 == 0) {
                    c.V1 = 0xA;
                } else {
                    c.V1 = 0xA;
                    c.V1 = 0xD;
                }
                // The same 1620 multiply is applied to S7, plus base + 0x654 (1620). This lands on
                // the same address as S0, so A0 points to the entry just tested.
                c.V0 = c.S7 << 3;
                c.V0 = c.V0 - c.S7;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S7;
                c.A0 = c.V0 << 4;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                c.V0 = c.A1 + 0x654;
                c.A0 = c.A0 + c.V0;
                c.A1 = c.SP + 0x18;
                c.A2 = 0x800D0000; c.A2 = c.A2 + 0x61F0;
                c.V1 = c.V1 << 2;
                // The word read is at 0x800D61F0 + S7*80 + (10 or 13)*4. For example, S7 = 1 with
                // the byte set reads 0x800D61F0 + 0x50 + 0x34 = 0x800D6274.
                c.V0 = c.S7 << 2;
                c.V0 = c.V0 + c.S7;
                c.V0 = c.V0 << 4;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 + c.A2;
                // Before the call, zero words go to SP+0x10 and SP+0x14. A1 points to the frame
                // buffer at SP+0x18, A2 holds the word just read, and A3 is zero.
                m.WriteU32((uint)(c.SP + 0x10), 0);
                m.WriteU32((uint)(c.SP + 0x14), 0);
                c.A2 = m.ReadU32((uint)(c.V1));
                c.A3 = 0;
                c.RA = 0x8010A720;
                func_8007FB10(c, m);
                // This keeps the low 12 bits of halfword +0x10 of the 1620-byte entry. Values up
                // to 0x800 take the first branch: 0x0400 gives -0x400 and 0x0800 gives 0. By
                // contrast, 0x0C00 gives 0x400 and takes the second branch.
                c.V0 = m.ReadU16((uint)(c.S0 + 0x10));
                c.V0 = c.V0 & 0xFFF;
                c.V0 = c.V0 - 0x800;
                if ((int)c.V0 <= 0) {
                    c.V0 = 1;
                    // In the first branch, FP becomes -100, record byte +6 becomes 1 and +0x10
                    // becomes 0x800. The signed halfword +0x20 set by the switch is negated, so
                    // 110 becomes -110.
                    c.FP = 0 - c.FP;
                    m.WriteU8((uint)(c.S1 + 0x6), (byte)c.V0);
                    c.V0 = unchecked((uint)(short)m.ReadU16((uint)(c.S1 + 0x20)));
                    c.V1 = 0x800;
                    m.WriteU16((uint)(c.S1 + 0x10), (ushort)c.V1);
                    c.V0 = 0 - c.V0;
                    m.WriteU16((uint)(c.S1 + 0x20), (ushort)c.V0);
                } else {
                    // The second branch leaves FP and +0x20 as they were and clears +6 and +0x10.
                    c.V0 = 1;
                    m.WriteU8((uint)(c.S1 + 0x6), (byte)0);
                    m.WriteU16((uint)(c.S1 + 0x10), (ushort)0);
                }
                c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
                c.A0 = c.S4 << 6;
                c.A0 = c.A0 + c.V0;
                m.WriteU16((uint)(c.A0 + 0x24), (ushort)0);
                // The halfwords at SP+0x20, +0x22 and +0x24 lie 8, 10 and 12 bytes into the buffer
                // passed to func_8007FB10. They are copied to +0x8 (shifted by FP, plus or minus
                // 100), +0xA and +0xC.
                c.V0 = m.ReadU16((uint)(c.SP + 0x20));
                c.V0 = c.V0 + c.FP;
                m.WriteU16((uint)(c.A0 + 0x8), (ushort)c.V0);
                c.V0 = m.ReadU16((uint)(c.SP + 0x22));
                c.A1 = 0;
                m.WriteU16((uint)(c.A0 + 0xA), (ushort)c.V0);
                c.V1 = m.ReadU16((uint)(c.SP + 0x24));
                // Fixed defaults follow. +0x14 and +0x16 get 1000, +0x12 gets 0x400, and +0x1E
                // gets 0xFF9C (-100). +0x18, +0xE, +0x24 and byte +0x4 get zero, and +0x34 holds
                // S7 truncated to 16 bits.
                c.V0 = 0x3E8;
                m.WriteU16((uint)(c.A0 + 0x14), (ushort)c.V0);
                m.WriteU16((uint)(c.A0 + 0x16), (ushort)c.V0);
                c.V0 = 0x400;
                m.WriteU16((uint)(c.A0 + 0x12), (ushort)c.V0);
                c.V0 = 0xFFFFFF9C;
                m.WriteU16((uint)(c.A0 + 0x18), (ushort)0);
                m.WriteU8((uint)(c.A0 + 0x4), (byte)0);
                m.WriteU16((uint)(c.A0 + 0xE), (ushort)0);
                m.WriteU16((uint)(c.A0 + 0x1E), (ushort)c.V0);
                m.WriteU16((uint)(c.A0 + 0x34), (ushort)c.S7);
                m.WriteU16((uint)(c.A0 + 0xC), (ushort)c.V1);
                c.RA = 0x8010A7C8;
                // func_8006D400 receives the finished record in A0 and zero in A1.
                func_8006D400(c, m);
            }
            // Restores every saved register and pops the 0x80-byte frame. The -1 path also ends
            // here.
            c.RA = m.ReadU32((uint)(c.SP + 0x7C));
            c.FP = m.ReadU32((uint)(c.SP + 0x78));
            c.S7 = m.ReadU32((uint)(c.SP + 0x74));
            c.S6 = m.ReadU32((uint)(c.SP + 0x70));
            c.S5 = m.ReadU32((uint)(c.SP + 0x6C));
            c.S4 = m.ReadU32((uint)(c.SP + 0x68));
            c.S3 = m.ReadU32((uint)(c.SP + 0x64));
            c.S2 = m.ReadU32((uint)(c.SP + 0x60));
            c.S1 = m.ReadU32((uint)(c.SP + 0x5C));
            c.S0 = m.ReadU32((uint)(c.SP + 0x58));
            c.SP += 0x80;
            return;
        }

        /// <summary>
        /// Runs case 0x8010A4A8 of func_8010A398 (+0x20 = 110, +0x38 = 0x8010AAFC) and then the
        /// same record setup tail. It builds no frame of its own. It expects SP to point at a frame
        /// laid out as func_8010A398's, with S4, S7 and FP already set, because it uses those
        /// registers, restores from SP+0x58..0x7C and pops 0x80 bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8010A4A8(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010A4A8);
            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
            // S4 must still hold the record index, because the record address 0x800AF2E8 + S4*64
            // is formed from it here.
            c.V1 = c.S4 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x6E;
            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5504;
            m.WriteU32((uint)(c.V1 + 0x38), c.V0);
            // As in func_8010A398, S7+1 feeds func_80010D3C and then the 1620-byte stride to the
            // entry at 0x800AD330.
            c.S0 = c.S7 + 1;
            c.A0 = c.S0;
            c.A1 = 0;
            c.RA = 0x8010A660;
            func_80010D3C(c, m);
            c.V1 = 0x800B0000; c.V1 = c.V1 - 0xD18;
            c.A0 = c.S4 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0x80;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16((uint)(c.S1 + 0x2), (ushort)c.V0);
            c.RA = 0x8010A688;
            func_8006D58C(c, m);
            c.V0 = 0x800B0000;
            c.A1 = c.V0 - 0x2CD0;
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.S0 = c.V1 + c.A1;
            // The byte at +6 of the 1620-byte entry chooses word 13 or word 10 of the 80-byte row
            // for S7.
            c.V0 = m.ReadU8((uint)(c.S0 + 0x6));
            if (c.V0 == 0) {
                c.V1 = 0xA;
            } else {
                c.V1 = 0xA;
                c.V1 = 0xD;
            }
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 0x654;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 0x18;
            c.A2 = 0x800D0000; c.A2 = c.A2 + 0x61F0;
            c.V1 = c.V1 << 2;
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.S7;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            // The two zero words and the SP+0x18 buffer live in the borrowed frame, so SP must not
            // have moved since func_8010A398 set it.
            m.WriteU32((uint)(c.SP + 0x10), 0);
            m.WriteU32((uint)(c.SP + 0x14), 0);
            c.A2 = m.ReadU32((uint)(c.V1));
            c.A3 = 0;
            c.RA = 0x8010A720;
            func_8007FB10(c, m);
            c.V0 = m.ReadU16((uint)(c.S0 + 0x10));
            c.V0 = c.V0 & 0xFFF;
            c.V0 = c.V0 - 0x800;
            if ((int)c.V0 <= 0) {
                c.V0 = 1;
                // FP is negated from whatever value the frame owner left in it. With
                // func_8010A398's 100, this gives -100.
                c.FP = 0 - c.FP;
                m.WriteU8((uint)(c.S1 + 0x6), (byte)c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16((uint)(c.S1 + 0x20)));
                c.V1 = 0x800;
                m.WriteU16((uint)(c.S1 + 0x10), (ushort)c.V1);
                c.V0 = 0 - c.V0;
                m.WriteU16((uint)(c.S1 + 0x20), (ushort)c.V0);
            } else {
                c.V0 = 1;
                m.WriteU8((uint)(c.S1 + 0x6), (byte)0);
                m.WriteU16((uint)(c.S1 + 0x10), (ushort)0);
            }
            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
            c.A0 = c.S4 << 6;
            c.A0 = c.A0 + c.V0;
            m.WriteU16((uint)(c.A0 + 0x24), (ushort)0);
            // +0x8 takes the buffer halfword plus FP, so a wrong FP on entry shifts this value.
            c.V0 = m.ReadU16((uint)(c.SP + 0x20));
            c.V0 = c.V0 + c.FP;
            m.WriteU16((uint)(c.A0 + 0x8), (ushort)c.V0);
            c.V0 = m.ReadU16((uint)(c.SP + 0x22));
            c.A1 = 0;
            m.WriteU16((uint)(c.A0 + 0xA), (ushort)c.V0);
            c.V1 = m.ReadU16((uint)(c.SP + 0x24));
            c.V0 = 0x3E8;
            m.WriteU16((uint)(c.A0 + 0x14), (ushort)c.V0);
            m.WriteU16((uint)(c.A0 + 0x16), (ushort)c.V0);
            c.V0 = 0x400;
            m.WriteU16((uint)(c.A0 + 0x12), (ushort)c.V0);
            c.V0 = 0xFFFFFF9C;
            m.WriteU16((uint)(c.A0 + 0x18), (ushort)0);
            m.WriteU8((uint)(c.A0 + 0x4), (byte)0);
            m.WriteU16((uint)(c.A0 + 0xE), (ushort)0);
            m.WriteU16((uint)(c.A0 + 0x1E), (ushort)c.V0);
            m.WriteU16((uint)(c.A0 + 0x34), (ushort)c.S7);
            m.WriteU16((uint)(c.A0 + 0xC), (ushort)c.V1);
            c.RA = 0x8010A7C8;
            func_8006D400(c, m);
            // Restores the callee-saved registers saved by func_8010A398 and pops its frame. The
            // RA restored is the one saved at SP+0x7C.
            c.RA = m.ReadU32((uint)(c.SP + 0x7C));
            c.FP = m.ReadU32((uint)(c.SP + 0x78));
            c.S7 = m.ReadU32((uint)(c.SP + 0x74));
            c.S6 = m.ReadU32((uint)(c.SP + 0x70));
            c.S5 = m.ReadU32((uint)(c.SP + 0x6C));
            c.S4 = m.ReadU32((uint)(c.SP + 0x68));
            c.S3 = m.ReadU32((uint)(c.SP + 0x64));
            c.S2 = m.ReadU32((uint)(c.SP + 0x60));
            c.S1 = m.ReadU32((uint)(c.SP + 0x5C));
            c.S0 = m.ReadU32((uint)(c.SP + 0x58));            c.SP += 0x80;
            return;
        }

        /// <summary>
        /// This is the same path as call_8010A4A8, but +0x20 is set to 150 (0x96). It stores the
        /// same 0x8010AAFC at +0x38 and has the same frame requirements: SP at func_8010A398's
        /// frame, with S4, S7 and FP already set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void call_8010A4CC(CpuContext c, IMemory m) {
            CallRing.Enter(0x8010A4CC);
            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
            c.V1 = c.S4 << 6;
            c.V1 = c.V1 + c.V0;
            c.V0 = 0x96;
            m.WriteU16((uint)(c.V1 + 0x20), (ushort)c.V0);
            c.V0 = 0x80110000; c.V0 = c.V0 - 0x5504;
            m.WriteU32((uint)(c.V1 + 0x38), c.V0);
            // S0 = S7+1 is passed to func_80010D3C, then scaled by 1620 to reach the per-index
            // entry.
            c.S0 = c.S7 + 1;
            c.A0 = c.S0;
            c.A1 = 0;
            c.RA = 0x8010A660;
            func_80010D3C(c, m);
            c.V1 = 0x800B0000; c.V1 = c.V1 - 0xD18;
            c.A0 = c.S4 << 6;
            c.S1 = c.A0 + c.V1;
            c.A0 = c.S1;
            c.A1 = 0x80;
            c.A2 = c.A1;
            c.A3 = c.A1;
            m.WriteU16((uint)(c.S1 + 0x2), (ushort)c.V0);
            c.RA = 0x8010A688;
            func_8006D58C(c, m);
            c.V0 = 0x800B0000;
            c.A1 = c.V0 - 0x2CD0;
            c.V0 = c.S0 << 3;
            c.V0 = c.V0 - c.S0;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S0;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            // For example, S7 = 2 gives 0x800AD330 + 3*1620 = 0x800AE2EC.
            c.S0 = c.V1 + c.A1;
            c.V0 = m.ReadU8((uint)(c.S0 + 0x6));
            if (c.V0 == 0) {
                c.V1 = 0xA;
            } else {
                c.V1 = 0xA;
                c.V1 = 0xD;
            }
            c.V0 = c.S7 << 3;
            c.V0 = c.V0 - c.S7;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.S7;
            c.A0 = c.V0 << 4;
            c.A0 = c.A0 - c.V0;
            c.A0 = c.A0 << 2;
            c.V0 = c.A1 + 0x654;
            c.A0 = c.A0 + c.V0;
            c.A1 = c.SP + 0x18;
            c.A2 = 0x800D0000; c.A2 = c.A2 + 0x61F0;
            c.V1 = c.V1 << 2;
            c.V0 = c.S7 << 2;
            c.V0 = c.V0 + c.S7;
            c.V0 = c.V0 << 4;
            c.V1 = c.V1 + c.V0;
            c.V1 = c.V1 + c.A2;
            m.WriteU32((uint)(c.SP + 0x10), 0);
            m.WriteU32((uint)(c.SP + 0x14), 0);
            c.A2 = m.ReadU32((uint)(c.V1));
            c.A3 = 0;
            c.RA = 0x8010A720;
            func_8007FB10(c, m);
            // The facing test is the same: low 12 bits up to 0x800 negate FP and the 150 at +0x20,
            // giving -100 and -150.
            c.V0 = m.ReadU16((uint)(c.S0 + 0x10));
            c.V0 = c.V0 & 0xFFF;
            c.V0 = c.V0 - 0x800;
            if ((int)c.V0 <= 0) {
                c.V0 = 1;
                c.FP = 0 - c.FP;
                m.WriteU8((uint)(c.S1 + 0x6), (byte)c.V0);
                c.V0 = unchecked((uint)(short)m.ReadU16((uint)(c.S1 + 0x20)));
                c.V1 = 0x800;
                m.WriteU16((uint)(c.S1 + 0x10), (ushort)c.V1);
                c.V0 = 0 - c.V0;
                m.WriteU16((uint)(c.S1 + 0x20), (ushort)c.V0);
            } else {
                c.V0 = 1;
                m.WriteU8((uint)(c.S1 + 0x6), (byte)0);
                m.WriteU16((uint)(c.S1 + 0x10), (ushort)0);
            }
            c.V0 = 0x800B0000; c.V0 = c.V0 - 0xD18;
            c.A0 = c.S4 << 6;
            c.A0 = c.A0 + c.V0;
            m.WriteU16((uint)(c.A0 + 0x24), (ushort)0);
            c.V0 = m.ReadU16((uint)(c.SP + 0x20));
            c.V0 = c.V0 + c.FP;
            m.WriteU16((uint)(c.A0 + 0x8), (ushort)c.V0);
            c.V0 = m.ReadU16((uint)(c.SP + 0x22));
            c.A1 = 0;
            m.WriteU16((uint)(c.A0 + 0xA), (ushort)c.V0);
            c.V1 = m.ReadU16((uint)(c.SP + 0x24));
            c.V0 = 0x3E8;
            m.WriteU16((uint)(c.A0 + 0x14), (ushort)c.V0);
            m.WriteU16((uint)(c.A0 + 0x16), (ushort)c.V0);
            c.V0 = 0x400;
            m.WriteU16((uint)(c.A0 + 0x12), (ushort)c.V0);
            c.V0 = 0xFFFFFF9C;
            m.WriteU16((uint)(c.A0 + 0x18), (ushort)0);
            m.WriteU8((uint)(c.A0 + 0x4), (byte)0);
            m.WriteU16((uint)(c.A0 + 0xE), (ushort)0);
            m.WriteU16((uint)(c.A0 + 0x1E), (ushort)c.V0);
            m.WriteU16((uint)(c.A0 + 0x34), (ushort)c.S7);
            m.WriteU16((uint)(c.A0 + 0xC), (ushort)c.V1);
            c.RA = 0x8010A7C8;
            func_8006D400(c, m);
            // Restores registers from the borrowed frame and releases its 0x80 bytes.
            c.RA = m.ReadU32((uint)(c.SP + 0x7C));
            c.FP = m.ReadU32((uint)(c.SP + 0x78));
            c.S7 = m.ReadU32((uint)(c.SP + 0x74));
            c.S6 = m.ReadU32((uint)(c.SP + 0x70));
            c.S5 = m.ReadU32((uint)(c.SP + 0x6C));
            c.S4 = m.ReadU32((uint)(c.SP + 0x68));
            c.S3 = m.ReadU32((uint)(c.SP + 0x64));
            c.S2 = m.ReadU32((uint)(c.SP + 0x60));
            c.S1 = m.ReadU32((uint)(c.SP + 0x5C));
            c.S0 = m.ReadU32((uint)(c.SP + 0x58));            c.SP += 0x80;
            return;
        }
    }
}
