/*
 * Loads packed image resources into video memory with LoadImage and records each one in a fixed
 * table. func_80071208 walks a block of 16-byte records until a tag byte of 0xFE or more. For each
 * record it turns block-relative words into absolute addresses and decodes the record's header
 * with func_8006D1D0 into a stack descriptor. It then adds the position offsets kept in the block
 * at 0x800B0000-19352, uploads the pixels and an optional second rectangle, and fills the next
 * 44-byte slot, whose count lives at GP+0x1018. func_8007192C does the same relocate, decode and
 * upload work for a zero-terminated pointer list, rewriting the second rectangle's halfwords
 * before upload. func_80071900 runs a fixed setup sequence and then hands that offset block to
 * func_8007087C.
 */
namespace Recompiled;

using System;
using System.Runtime.CompilerServices;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Diagnostics;
using MemU8 = RecompOne.Runtime.Memory.IMemory;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Expects A0 to point at 16-byte records: byte 0 is a tag, byte 1 a kind with flag bits, word
    /// +4 a header pointer (or a pointer list when kind bit 1 is set), and halfwords +8 and +0xC
    /// are copied into the slot. V0 returns the address of the stopping record, or, when its tag is
    /// 0xFE, that record's relocated +4 word, so a caller can follow on to another block.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80071208(CpuContext c, MemU8 m)
    {
        CallRing.Enter(unchecked((uint)0x80071208u)); // func_80071208
        // The 0x68-byte frame holds the decoded descriptor at SP+0x10..0x2B, a rectangle at
        // SP+0x30..0x37, the block base at SP+0x38 and the saved registers above them.
        c.SP -= 0x68u;
        m.WriteU32(c.SP + 0x50u, c.S4);
        c.S4 = c.A0;
        m.WriteU32(c.SP + 0x64u, c.RA);
        m.WriteU32(c.SP + 0x60u, c.FP);
        m.WriteU32(c.SP + 0x5Cu, c.S7);
        m.WriteU32(c.SP + 0x58u, c.S6);
        m.WriteU32(c.SP + 0x54u, c.S5);
        m.WriteU32(c.SP + 0x4Cu, c.S3);
        m.WriteU32(c.SP + 0x48u, c.S2);
        m.WriteU32(c.SP + 0x44u, c.S1);
        m.WriteU32(c.SP + 0x40u, c.S0);
        // Tags 0 to 253 are records and 254 or above ends the walk, so a block whose first tag is
        // 254 or more goes straight to the terminator handling.
        c.V0 = (uint)((m.ReadU8(c.S4)));
        c.V0 = ((c.V0) < 254 ? 1u : 0u);
        // The original A0 is kept on the stack as the base that every relative word is added to.
        m.WriteU32(c.SP + 0x38u, c.S4);
        if (c.V0 != 0u)
        {
            // S7 is the slot table, S3 the offset block (its halfword +0 is also read through
            // FP-19352), and S6 and S5 are the structures filled for kinds 0x80 and 0x81.
            c.V0 = unchecked((uint)(0x800F0000u));
            c.S7 = c.V0 - 3288;
            c.FP = unchecked((uint)(0x800B0000u));
            c.S3 = c.FP - 19352;
            c.V0 = unchecked((uint)(0x800E0000u));
            c.S6 = c.V0 + 0x7E80;
            c.V0 = unchecked((uint)(0x800F0000u));
            c.S5 = c.V0 - 0x79E0;
            // S2 runs 12 bytes ahead of S4, so S2-8, S2-11, S2-4 and S2+0 address record fields
            // +4, +1, +8 and +0xC.
            c.S2 = c.A0 + 0x0Cu;
            do
            {
                // A word whose top byte is zero is an offset from the block base and is
                // overwritten with the absolute address: base 0x80100000 and 0x240 become
                // 0x80100240. A nonzero top byte is left alone, so a second pass does not add the
                // base again.
                c.V1 = m.ReadU32(c.S2 - 8);
                c.V0 = unchecked((uint)(0xFF000000u));
                c.V0 = c.V1 & c.V0;
                if (c.V0 == 0u)
                {
                    c.T0 = m.ReadU32(c.SP + 0x38u);
                    c.V0 = c.T0 + c.V1;
                    m.WriteU32(c.S2 - 8, c.V0);
                }
                // The slot address is S7 + 44 * count, built as ((count*3)*4 - count)*4; a count
                // of 3 gives an offset of 132.
                c.V0 = m.ReadU32(c.GP + 0x1018);
                c.V1 = c.V0 << 1;
                c.V1 = c.V1 + c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.S7;
                m.WriteU16(c.V1 + 40, 0);
                c.V0 = (uint)((m.ReadU8(c.S2 - 11)));
                c.V0 = c.V0 & 2u;
                // With kind bit 1 the +4 word points to a zero-terminated list of header words,
                // and slot +36 keeps that list's address.
                if (c.V0 != 0u)
                {
                    c.V0 = m.ReadU32(c.S2 - 8);
                    m.WriteU32(c.V1 + 36, c.V0);
                    c.V0 = m.ReadU32(c.V0 + 0);
                    c.S0 = 0u;
                    if (c.V0 != 0u)
                    {
                        // Each list element has the base added on every pass, without the top-byte
                        // test used for the record's own +4 word, and is then decoded and its
                        // second rectangle handled.
                        do
                        {
                            c.V0 = m.ReadU32(c.GP + 0x1018);
                            c.V1 = c.V0 << 1;
                            c.V1 = c.V1 + c.V0;
                            c.V1 = c.V1 << 2;
                            c.V1 = c.V1 - c.V0;
                            c.V1 = c.V1 << 2;
                            c.V1 = c.V1 + c.S7;
                            c.A0 = m.ReadU32(c.V1 + 36);
                            c.T0 = m.ReadU32(c.SP + 0x38u);
                            c.A0 = c.S0 + c.A0;
                            c.V0 = m.ReadU32(c.A0 + 0);
                            c.V0 = c.T0 + c.V0;
                            m.WriteU32(c.A0 + 0, c.V0);
                            c.V0 = m.ReadU32(c.V1 + 36);
                            c.V0 = c.S0 + c.V0;
                            c.S1 = m.ReadU32(c.V0 + 0);
                            // func_8006D1D0 decodes the header starting 4 bytes past the element
                            // into the descriptor at SP+0x10.
                            c.A1 = c.SP + 0x10u;
                            c.A0 = c.S1 + 0x04u;
                            c.RA = unchecked((uint)(0x80071340u));
                            func_8006D1D0(c, m);
                            // Bit 3 of the descriptor's first word marks a second rectangle;
                            // func_8007119C then works on the descriptor and bit 0x400 is set in
                            // the header's word at +4.
                            c.V0 = m.ReadU32(c.SP + 0x10u);
                            c.V0 = c.V0 >> 3;
                            c.V0 = c.V0 & 1u;
                            if (c.V0 != 0u)
                            {
                                c.A0 = c.SP + 0x10u;
                                c.RA = unchecked((uint)(0x80071360u));
                                func_8007119C(c, m);
                                c.V0 = m.ReadU32(c.S1 + 4);
                                c.V0 = c.V0 | 0x400u;
                                m.WriteU32(c.S1 + 4, c.V0);
                            }
                            // The slot is found again from the count on each pass, since the call
                            // above can change any register except the saved ones.
                            c.V1 = m.ReadU32(c.GP + 0x1018);
                            c.V0 = c.V1 << 1;
                            c.V0 = c.V0 + c.V1;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 - c.V1;
                            c.V0 = c.V0 << 2;
                            c.V0 = c.V0 + c.S7;
                            c.V0 = m.ReadU32(c.V0 + 36);
                            // S0 steps 4 bytes through the list, and the loop stops at the first
                            // zero word.
                            c.S0 = c.S0 + 0x04u;
                            c.V0 = c.S0 + c.V0;
                            c.V0 = m.ReadU32(c.V0 + 0);
                        } while (c.V0 != 0u);
                    }
                    c.V0 = m.ReadU32(c.GP + 0x1018);
                    c.V1 = c.V0 << 1;
                    c.V1 = c.V1 + c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.S7;
                    c.V0 = m.ReadU32(c.V1 + 36);
                    // After the list, the first element is the header that is checked and uploaded
                    // below.
                    c.S1 = m.ReadU32(c.V0 + 0);
                }
                else
                {
                    c.S1 = m.ReadU32(c.S2 - 8);
                }
                // The header's first byte must be 16. Otherwise func_8001F130 is called with the
                // slot count, and if the byte still differs a second call follows and execution
                // halts in an endless Break loop.
                c.V0 = (uint)((m.ReadU8(c.S1)));
                c.S0 = 16;
                c.A0 = unchecked((uint)(0x800A0000u));
                if (c.V0 != c.S0)
                {
                    c.A1 = m.ReadU32(c.GP + 0x1018);
                    c.A0 = c.A0 - 0x5A68;
                    c.RA = unchecked((uint)(0x80071404u));
                    func_8001F130(c, m);
                    c.V0 = (uint)((m.ReadU8(c.S1)));
                    c.A0 = unchecked((uint)(0x800A0000u));
                    if (c.V0 != c.S0)
                    {
                        c.A0 = c.A0 - 0x5CC8;
                        c.A1 = unchecked((uint)(0x800A0000u));
                        c.A1 = c.A1 - 0x5A58;
                        c.A2 = unchecked((uint)(0x800A0000u));
                        c.A2 = c.A2 - 0x5C88;
                        c.A3 = 0x11C9u;
                        c.RA = unchecked((uint)(0x80071430u));
                        func_8001F130(c, m);
                        while (true)
                        {
                            Bios.Break(c, m);
                        }
                    }
                }
                // Descriptor layout as read below: +0 flags, +4/+6 position, +8/+0xA size, +0xC
                // pixel pointer, +0x10/+0x12 second position, +0x14/+0x16 second size, +0x18
                // second data pointer.
                c.A0 = c.S1 + 0x04u;
                c.A1 = c.SP + 0x10u;
                c.RA = unchecked((uint)(0x80071448u));
                func_8006D1D0(c, m);
                c.V0 = m.ReadU32(c.SP + 0x10u);
                c.V0 = c.V0 >> 3;
                c.V0 = c.V0 & 1u;
                if (c.V0 != 0u)
                {
                    // The second rectangle is shifted by the offset block's halfwords +8 and +12.
                    c.V0 = m.ReadU16(c.SP + 0x20u);
                    c.V1 = m.ReadU16(c.S3 + 8);
                    c.A0 = m.ReadU16(c.SP + 0x24u);
                    c.A1 = m.ReadU16(c.SP + 0x26u);
                    c.V0 = c.V0 + c.V1;
                    c.V1 = m.ReadU16(c.SP + 0x22u);
                    m.WriteU16(c.SP + 0x30u, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S3 + 12);
                    m.WriteU16(c.SP + 0x34u, (ushort)c.A0);
                    m.WriteU16(c.SP + 0x36u, (ushort)c.A1);
                    c.V1 = c.V1 + c.V0;
                    m.WriteU16(c.SP + 0x32u, (ushort)c.V1);
                    // A running maximum at offset block +24 takes the sign-extended y minus 0x1E0;
                    // y 500 gives 20, stored only if it beats the current value in a signed
                    // compare.
                    c.V1 = c.V1 << 16;
                    c.V1 = (uint)((int)c.V1 >> 16);
                    c.V0 = m.ReadU32(c.S3 + 24);
                    c.V1 = c.V1 - 0x1E0u;
                    c.V0 = (uint)((int)(c.V0)<(int)(c.V1) ? 1 : 0);
                    if (c.V0 != 0u)
                    {
                        m.WriteU32(c.S3 + 24, c.V1);
                    }
                    // In the list case func_8007119C already ran per element, so here it runs only
                    // for single-header records.
                    c.V0 = (uint)((m.ReadU8(c.S2 - 11)));
                    c.V0 = c.V0 & 2u;
                    if (c.V0 == 0u)
                    {
                        c.A0 = c.SP + 0x10u;
                        c.RA = unchecked((uint)(0x800714CCu));
                        func_8007119C(c, m);
                        c.V0 = m.ReadU32(c.S1 + 4);
                        c.V0 = c.V0 | 0x400u;
                        m.WriteU32(c.S1 + 4, c.V0);
                    }
                    // DrawSync(0) waits for pending GPU work before LoadImage uploads the second
                    // rectangle from the descriptor's +0x18 pointer.
                    c.A0 = 0u;
                    c.RA = unchecked((uint)(0x800714E4u));
                    DrawSync(c, m);
                    c.A1 = m.ReadU32(c.SP + 0x28u);
                    c.A0 = c.SP + 0x30u;
                    c.RA = unchecked((uint)(0x800714F0u));
                    LoadImage(c, m);
                }
                // Kind 0x80 decodes the header into S6 and calls func_8006B7F8, kind 0x81 does the
                // same with S5 and func_8006B6A8, and other kinds skip both. The 0x80 branch
                // reloads the kind, so the 0x81 test after it fails.
                c.V1 = (uint)((m.ReadU8(c.S2 - 11)));
                c.V0 = 0x80u;
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x81u;
                }
                else
                {
                    c.V0 = 0x81u;
                    c.A0 = c.S1 + 0x04u;
                    c.A1 = c.S6;
                    c.RA = unchecked((uint)(0x8007150Cu));
                    func_8006D1D0(c, m);
                    c.A0 = c.S6;
                    c.RA = unchecked((uint)(0x80071514u));
                    func_8006B7F8(c, m);
                    c.V0 = m.ReadU16(c.S6 + 0x04u);
                    c.A0 = m.ReadU16(c.FP - 19352);
                    c.V1 = m.ReadU16(c.S6 + 0x06u);
                    c.A1 = m.ReadU16(c.S3 + 4);
                    // The structure's halfwords +4, +6, +0x10 and +0x12 get the offset block's +0,
                    // +4, +8 and +12 added, the same shifts applied to the main and second
                    // rectangles.
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S6 + 0x04u, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S6 + 0x10u);
                    c.V1 = c.V1 + c.A1;
                    m.WriteU16(c.S6 + 0x06u, (ushort)c.V1);
                    c.A0 = m.ReadU16(c.S3 + 8);
                    c.V1 = m.ReadU16(c.S6 + 0x12u);
                    c.A1 = m.ReadU16(c.S3 + 12);
                    c.V0 = c.V0 + c.A0;
                    c.V1 = c.V1 + c.A1;
                    m.WriteU16(c.S6 + 0x10u, (ushort)c.V0);
                    m.WriteU16(c.S6 + 0x12u, (ushort)c.V1);
                    c.V1 = (uint)((m.ReadU8(c.S2 - 11)));
                    c.V0 = 0x81u;
                }
                c.A0 = c.S1 + 0x04u;
                if (c.V1 == c.V0)
                {
                    c.A1 = c.S5;
                    c.RA = unchecked((uint)(0x8007156Cu));
                    func_8006D1D0(c, m);
                    c.A0 = c.S5;
                    c.RA = unchecked((uint)(0x80071574u));
                    func_8006B6A8(c, m);
                    c.V0 = m.ReadU16(c.S5 + 0x04u);
                    c.A0 = m.ReadU16(c.FP - 19352);
                    c.V1 = m.ReadU16(c.S5 + 0x06u);
                    c.A1 = m.ReadU16(c.S3 + 4);
                    c.V0 = c.V0 + c.A0;
                    m.WriteU16(c.S5 + 0x04u, (ushort)c.V0);
                    c.V0 = m.ReadU16(c.S5 + 0x10u);
                    c.V1 = c.V1 + c.A1;
                    m.WriteU16(c.S5 + 0x06u, (ushort)c.V1);
                    c.A0 = m.ReadU16(c.S3 + 8);
                    c.V1 = m.ReadU16(c.S5 + 0x12u);
                    c.A1 = m.ReadU16(c.S3 + 12);
                    c.V0 = c.V0 + c.A0;
                    c.V1 = c.V1 + c.A1;
                    m.WriteU16(c.S5 + 0x10u, (ushort)c.V0);
                    m.WriteU16(c.S5 + 0x12u, (ushort)c.V1);
                }
                // The main rectangle at SP+0x30 is the descriptor position plus offset block +0
                // and +4, with the width and height copied unchanged.
                c.V1 = m.ReadU16(c.SP + 0x14u);
                c.V0 = m.ReadU16(c.FP - 19352);
                c.A1 = m.ReadU16(c.SP + 0x16u);
                c.A2 = m.ReadU16(c.SP + 0x1Au);
                c.V1 = c.V1 + c.V0;
                m.WriteU16(c.SP + 0x30u, (ushort)c.V1);
                c.V1 = c.V1 << 16;
                c.A0 = m.ReadU16(c.S3 + 4);
                c.V0 = m.ReadU16(c.SP + 0x18u);
                c.V1 = (uint)((int)c.V1 >> 16);
                m.WriteU16(c.SP + 0x36u, (ushort)c.A2);
                c.A1 = c.A1 + c.A0;
                m.WriteU16(c.SP + 0x34u, (ushort)c.V0);
                c.V0 = c.V0 << 16;
                c.A3 = (uint)((int)c.V0 >> 16);
                m.WriteU16(c.SP + 0x32u, (ushort)c.A1);
                // Signed running maxima of the right edge (x+w) at offset block +16 and the bottom
                // edge (y+h) at +20.
                c.V0 = m.ReadU32(c.S3 + 16);
                c.V1 = c.V1 + c.A3;
                c.V0 = (uint)((int)(c.V0)<(int)(c.V1) ? 1 : 0);
                if (c.V0 != 0u)
                {
                    m.WriteU32(c.S3 + 16, c.V1);
                }
                c.V0 = c.A1 << 16;
                c.V0 = (uint)((int)c.V0 >> 16);
                c.V1 = c.A2 << 16;
                c.A0 = (uint)((int)c.V1 >> 16);
                c.V1 = m.ReadU32(c.S3 + 20);
                c.V0 = c.V0 + c.A0;
                c.V1 = (uint)((int)(c.V1)<(int)(c.V0) ? 1 : 0);
                if (c.V1 != 0u)
                {
                    m.WriteU32(c.S3 + 20, c.V0);
                }
                c.V1 = (uint)((m.ReadU8(c.S4)));
                c.V0 = 0x04u;
                {
                    // The signed width*height product is taken before the tag test and gives the
                    // number of byte pairs.
                    long _m = (long)((int)c.A3) * (long)((int)c.A0);
                    c.LO = (uint)_m; c.HI = (uint)(_m >> 32);
                }
                // Only tag 4 records get their pixel bytes rewritten before upload.
                if (c.V1 == c.V0)
                {
                    // The loop covers 2*width*height bytes: width 4 and height 2 give 16 bytes in
                    // 8 pairs. A product of zero or less skips the loop.
                    c.A0 = m.ReadU32(c.SP + 0x1Cu);
                    c.T0 = c.LO;
                    c.V0 = c.T0 << 1;
                    c.A2 = 0u;
                    if ((int)(c.V0) > 0)
                    {
                        c.A1 = c.A0 + 0x01u;
                        do
                        {
                            // In each byte pair a zero byte takes its partner's value: a zero
                            // first byte copies the second, then a zero second byte copies the
                            // first. A pair of zeros stays zero.
                            c.V0 = (uint)((m.ReadU8(c.A0)));
                            if (c.V0 == 0u)
                            {
                                c.V0 = (uint)((m.ReadU8(c.A1)));
                                if (c.V0 != 0u)
                                {
                                    m.WriteU8(c.A0, (byte)((byte)c.V0));
                                }
                                c.V0 = (uint)((m.ReadU8(c.A0)));
                            }
                            if (c.V0 != 0u)
                            {
                                c.V0 = (uint)((m.ReadU8(c.A1)));
                                if (c.V0 == 0u)
                                {
                                    c.V0 = (uint)((m.ReadU8(c.A0)));
                                    m.WriteU8(c.A1, (byte)((byte)c.V0));
                                }
                            }
                            // Width and height are read again from the rectangle on every pass, so
                            // the bound follows the stored rectangle.
                            c.V1 = (uint)((int)(short)m.ReadU16(c.SP + 0x34u));
                            c.V0 = (uint)((int)(short)m.ReadU16(c.SP + 0x36u));
                            long _m2 = (long)((int)c.V1) * (long)((int)c.V0);
                            c.LO = (uint)_m2; c.HI = (uint)(_m2 >> 32);
                            c.A2 = c.A2 + 0x02u;
                            c.A1 = c.A1 + 0x02u;
                            c.T0 = c.LO;
                            c.V0 = c.T0 << 1;
                            c.V0 = (uint)((int)(c.A2)<(int)(c.V0) ? 1 : 0);
                            c.A0 = c.A0 + 0x02u;
                        } while (c.V0 != 0u);
                    }
                }
                // Uploads the main pixel data from the descriptor's +0xC pointer.
                c.A1 = m.ReadU32(c.SP + 0x1Cu);
                c.A0 = c.SP + 0x30u;
                c.RA = unchecked((uint)(0x800716E0u));
                LoadImage(c, m);
                // Slot fields: +4 pixel pointer, +8 second data pointer, +12 descriptor flags,
                // +14/+16 shifted position, +0x12/+0x14 size, +0x16/+0x18 shifted second position,
                // +0x1A/+0x1C second size, +1 kind.
                c.V0 = m.ReadU32(c.GP + 0x1018);
                c.A0 = c.V0 << 1;
                c.A0 = c.A0 + c.V0;
                c.A0 = c.A0 << 2;
                c.A0 = c.A0 - c.V0;
                c.A0 = c.A0 << 2;
                c.V0 = m.ReadU32(c.SP + 0x1Cu);
                c.A0 = c.A0 + c.S7;
                m.WriteU32(c.A0 + 4, c.V0);
                c.V0 = m.ReadU32(c.SP + 0x28u);
                m.WriteU32(c.A0 + 8, c.V0);
                c.V0 = m.ReadU16(c.SP + 0x10u);
                m.WriteU16(c.A0 + 12, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 0x14u);
                c.V1 = m.ReadU16(c.FP - 19352);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.A0 + 14, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 0x16u);
                c.V1 = m.ReadU16(c.S3 + 4);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.A0 + 16, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 0x18u);
                m.WriteU16(c.A0 + 0x12u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 0x1Au);
                m.WriteU16(c.A0 + 0x14u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 0x20u);
                c.V1 = m.ReadU16(c.S3 + 8);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.A0 + 0x16u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 0x22u);
                c.V1 = m.ReadU16(c.S3 + 12);
                c.V0 = c.V0 + c.V1;
                m.WriteU16(c.A0 + 0x18u, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 0x24u);
                m.WriteU16(c.A0 + 0x1Au, (ushort)c.V0);
                c.V0 = m.ReadU16(c.SP + 0x26u);
                m.WriteU16(c.A0 + 0x1Cu, (ushort)c.V0);
                c.V0 = (uint)((m.ReadU8(c.S2 - 11)));
                m.WriteU8(c.A0 + 0x01u, (byte)c.V0);
                c.V1 = m.ReadU32(c.GP + 0x1018);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.S7;
                // Slot +0 takes the tag, and S4 moves on to the next record.
                c.V1 = (uint)((m.ReadU8(c.S4)));
                c.S4 = c.S4 + 0x10u;
                m.WriteU8(c.V0, (byte)((byte)c.V1));
                c.V1 = m.ReadU32(c.GP + 0x1018);
                c.A0 = m.ReadU16(c.S2 - 4);
                c.V0 = c.V1 << 1;
                c.V0 = c.V0 + c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 + c.S7;
                // Slot +30 and +32 take record halfwords +8 and +0xC, and the count is incremented
                // and stored before the limit test.
                m.WriteU16(c.V0 + 30, (ushort)c.A0);
                c.A0 = m.ReadU16(c.S2 + 0);
                c.S2 = c.S2 + 0x10u;
                c.V1 = c.V1 + 1;
                m.WriteU32(c.GP + 0x1018, c.V1);
                c.V1 = (uint)((int)(c.V1)<(140) ? 1 : 0);
                m.WriteU16(c.V0 + 32, (ushort)c.A0);
                // The count reaching 140 halts, so the record that fills slot 139 already triggers
                // the halt and only 139 records can complete.
                if (c.V1 == 0u)
                {
                    c.A0 = unchecked((uint)(0x800A0000u));
                    c.A0 = c.A0 - 0x5CC8;
                    c.A1 = unchecked((uint)(0x800A0000u));
                    c.A1 = c.A1 - 0x5A3C;
                    c.A2 = unchecked((uint)(0x800A0000u));
                    c.A2 = c.A2 - 0x5C88;
                    c.A3 = 0x1238u;
                    c.RA = unchecked((uint)(0x80071838u));
                    func_8001F130(c, m);
                    while (true)
                    {
                        Bios.Break(c, m);
                    }
                }
                c.V0 = (uint)((m.ReadU8(c.S4)));
                c.V0 = (uint)((c.V0) < 254 ? 1u : 0u);
            } while (c.V0 != 0u);
        }
        // A 0xFE tag has its +4 word relocated under the same top-byte rule and returned. Any
        // other terminator returns the terminator record's own address.
        c.V1 = (uint)((m.ReadU8(c.S4)));
        c.V0 = 0xFEu;
        if (c.V1 != c.V0)
        {
            c.V0 = c.S4;
        }
        else
        {
            c.V0 = c.S4;
            c.V1 = m.ReadU32(c.S4 + 4);
            c.V0 = unchecked((uint)(0xFF000000u));
            c.V0 = c.V1 & c.V0;
            if (c.V0 == 0u)
            {
                c.T0 = m.ReadU32(c.SP + 0x38u);
                c.V0 = c.T0 + c.V1;
                m.WriteU32(c.S4 + 4, c.V0);
            }
            c.S4 = m.ReadU32(c.S4 + 4);
            c.V0 = c.S4;
        }
        // Restores the callee-saved registers and the stack; the result is only in V0.
        c.RA = m.ReadU32(c.SP + 0x64u);
        c.FP = m.ReadU32(c.SP + 0x60u);
        c.S7 = m.ReadU32(c.SP + 0x5Cu);
        c.S6 = m.ReadU32(c.SP + 0x58u);
        c.S5 = m.ReadU32(c.SP + 0x54u);
        c.S4 = m.ReadU32(c.SP + 0x50u);
        c.S3 = m.ReadU32(c.SP + 0x4Cu);
        c.S2 = m.ReadU32(c.SP + 0x48u);
        c.S1 = m.ReadU32(c.SP + 0x44u);
        c.S0 = m.ReadU32(c.SP + 0x40u);
        c.SP += 0x68u;
        return;
    }

    /// <summary>
    /// Makes four calls in fixed order: func_800707F4, func_8006AED4 with A0 = 1, func_8006FD60,
    /// then func_80070228 with A0 = 0. Only RA is saved across them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800718C8(CpuContext c, MemU8 m)
    {
        CallRing.Enter(unchecked((uint)0x800718C8u)); // func_800718C8
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.RA = unchecked((uint)(0x800718D8u));
        func_800707F4(c, m);
        c.A0 = 0x01u;
        c.RA = unchecked((uint)(0x800718E0u));
        func_8006AED4(c, m);
        c.RA = unchecked((uint)(0x800718E8u));
        func_8006FD60(c, m);
        c.A0 = 0x00u;
        c.RA = unchecked((uint)(0x800718F0u));
        func_80070228(c, m);
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
        return;
    }

    /// <summary>
    /// Runs the func_800718C8 sequence first, then passes func_8007087C the address of the offset
    /// block that func_80071208 reads through S3 and FP.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80071900(CpuContext c, MemU8 m)
    {
        CallRing.Enter(unchecked((uint)0x80071900u)); // func_80071900
        c.SP -= 0x18u;
        m.WriteU32(c.SP + 0x10u, c.RA);
        c.RA = unchecked((uint)(0x80071910u));
        func_800718C8(c, m);
        c.A0 = unchecked((uint)(0x800B0000u));
        c.A0 = c.A0 - 19352;
        c.RA = unchecked((uint)(0x8007191Cu));
        func_8007087C(c, m);
        c.RA = m.ReadU32(c.SP + 0x10u);
        c.SP += 0x18u;
        return;
    }

    /// <summary>
    /// A0 is a zero-terminated list of header words relative to A0, and A1 an offset block laid out
    /// like func_80071208's: +0/+4 main shifts, +8/+12 second shifts, +16/+20/+24 running maxima.
    /// An empty list (first word zero) does nothing. Each header must start with 16, or execution
    /// halts.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007192C(CpuContext c, MemU8 m)
    {
        CallRing.Enter(unchecked((uint)0x8007192Cu)); // func_8007192C
        // The descriptor sits at SP+0x18: +0x1C position, +0x20 size, +0x24 pixel pointer,
        // +0x28/+0x2A second position, +0x2C/+0x2E second size, +0x30 second data. The rectangle
        // at SP+0x10 is reused for both uploads.
        c.SP -= 0x50u;
        m.WriteU32(c.SP + 0x40u, c.S2);
        c.S2 = c.A0;
        m.WriteU32(c.SP + 0x48u, c.RA);
        m.WriteU32(c.SP + 0x44u, c.S3);
        m.WriteU32(c.SP + 0x3Cu, c.S1);
        m.WriteU32(c.SP + 0x38u, c.S0);
        c.V0 = m.ReadU32(c.S2 + 0);
        c.S0 = c.A1;
        if (c.V0 != 0u)
        {
            c.S3 = 0x7C1Fu;
            c.S1 = c.S2;
            do
            {
                c.V1 = m.ReadU32(c.S1 + 0);
                c.V0 = unchecked((uint)(0xFF000000u));
                c.V0 = c.V1 & c.V0;
                // Relocation happens only when the top byte is zero; the sum in the other branch
                // is not stored.
                if (c.V0 == 0u)
                {
                    c.V0 = c.V1 + c.S2;
                    m.WriteU32(c.S1 + 0, c.V0);
                }
                else
                {
                    c.V0 = c.V1 + c.S2;
                }
                c.A0 = m.ReadU32(c.S1 + 0);
                c.V1 = (uint)((m.ReadU8(c.A0)));
                c.V0 = 0x10u;
                c.A1 = unchecked((uint)(0x800A0000u));
                if (c.V1 != c.V0)
                {
                    c.A0 = unchecked((uint)(0x800A0000u));
                    c.A0 = c.A0 - 0x5CC8;
                    c.A1 = c.A1 - 0x5A58;
                    c.A2 = unchecked((uint)(0x800A0000u));
                    c.A2 = c.A2 - 0x5C88;
                    c.A3 = 0x128Fu;
                    c.RA = unchecked((uint)(0x800719ACu));
                    func_8001F130(c, m);
                    while (true)
                    {
                        Bios.Break(c, m);
                    }
                }
                // A0 still holds the relocated list word, so the header is decoded from 4 bytes
                // past it.
                c.A0 = c.A0 + 0x04u;
                c.A1 = c.SP + 0x18u;
                c.RA = unchecked((uint)(0x800719C4u));
                func_8006D1D0(c, m);
                // The main rectangle is the descriptor position plus offset block +0 and +4, with
                // its size copied.
                c.V1 = m.ReadU16(c.SP + 0x1Cu);
                c.V0 = m.ReadU16(c.S0 + 0);
                c.A1 = m.ReadU16(c.SP + 0x20u);
                c.A0 = m.ReadU16(c.SP + 0x22u);
                c.V1 = c.V1 + c.V0;
                m.WriteU16(c.SP + 0x10u, (ushort)c.V1);
                c.V1 = c.V1 << 16;
                c.A2 = m.ReadU16(c.S0 + 4);
                c.V1 = (uint)((int)c.V1 >> 16);
                m.WriteU16(c.SP + 0x14u, (ushort)c.A1);
                c.A1 = c.A1 << 16;
                c.V0 = m.ReadU16(c.SP + 0x1Eu);
                c.A1 = (uint)((int)c.A1 >> 16);
                m.WriteU16(c.SP + 0x16u, (ushort)c.A0);
                c.V0 = c.V0 + c.A2;
                m.WriteU16(c.SP + 0x12u, (ushort)c.V0);
                // Signed maxima of right edge and bottom edge go to offset block +16 and +20.
                c.V0 = m.ReadU32(c.S0 + 16);
                c.V1 = c.V1 + c.A1;
                c.V0 = (uint)((int)(c.V0)<(int)(c.V1) ? 1 : 0);
                if (c.V0 != 0u)
                {
                    m.WriteU32(c.S0 + 16, c.V1);
                }
                c.A0 = (uint)((int)(short)m.ReadU16(c.SP + 0x12u));
                c.V1 = (uint)((int)(short)m.ReadU16(c.SP + 0x16u));
                c.V0 = m.ReadU32(c.S0 + 20);
                c.A0 = c.A0 + c.V1;
                c.V0 = (uint)((int)(c.V0)<(int)(c.A0) ? 1 : 0);
                if (c.V0 != 0u)
                {
                    m.WriteU32(c.S0 + 20, c.A0);
                }
                // DrawSync(0) waits for pending GPU work before the main pixels are uploaded.
                c.A0 = 0u;
                c.RA = unchecked((uint)(0x80071A44u));
                DrawSync(c, m);
                c.A1 = m.ReadU32(c.SP + 0x24u);
                c.A0 = c.SP + 0x10u;
                c.RA = unchecked((uint)(0x80071A50u));
                LoadImage(c, m);
                // The second rectangle overwrites SP+0x10 and is shifted by offset block +8 and
                // +12. Its y minus 0x1E0 feeds the maximum at +24, as in func_80071208.
                c.V0 = m.ReadU16(c.SP + 0x28u);
                c.V1 = m.ReadU16(c.S0 + 8);
                c.A0 = m.ReadU16(c.SP + 0x2Cu);
                c.V0 = c.V0 + c.V1;
                c.V1 = m.ReadU16(c.SP + 0x2Au);
                m.WriteU16(c.SP + 0x10u, (ushort)c.V0);
                c.A1 = m.ReadU16(c.S0 + 12);
                c.V0 = m.ReadU16(c.SP + 0x2Eu);
                m.WriteU16(c.SP + 0x14u, (ushort)c.A0);
                c.V1 = c.V1 + c.A1;
                m.WriteU16(c.SP + 0x12u, (ushort)c.V1);
                c.V1 = c.V1 << 16;
                c.V1 = (uint)((int)c.V1 >> 16);
                m.WriteU16(c.SP + 0x16u, (ushort)c.V0);
                c.V0 = m.ReadU32(c.S0 + 24);
                c.V1 = c.V1 - 0x1E0u;
                c.V0 = (uint)((int)(c.V0)<(int)(c.V1) ? 1 : 0);
                if (c.V0 != 0u)
                {
                    m.WriteU32(c.S0 + 24, c.V1);
                }
                // Flag bits 0 and 1 pick the entry count: both clear gives 16 halfwords, otherwise
                // 256.
                c.V0 = m.ReadU32(c.SP + 0x18u);
                c.V0 = c.V0 & 3u;
                c.A1 = 0x100u;
                if (c.V0 == 0u)
                {
                    c.A1 = 0x10u;
                }
                c.V1 = m.ReadU32(c.SP + 0x30u);
                c.A0 = 0u;
                if (c.A1 != 0u)
                {
                    do
                    {
                        // Each entry has bit 15 cleared. A masked value equal to 0x7C1F becomes 0,
                        // and any other gets bit 15 set, so 0xFC1F becomes 0 and 0x001F becomes
                        // 0x801F. A second pass yields the same result.
                        c.V0 = m.ReadU16(c.V1 + 0);
                        c.V0 = c.V0 & 0x7FFFu;
                        m.WriteU16(c.V1 + 0, (ushort)c.V0);
                        if (c.V0 != c.S3)
                        {
                            c.V0 = c.V0 | 0x8000u;
                            m.WriteU16(c.V1 + 0, (ushort)c.V0);
                        }
                        else
                        {
                            m.WriteU16(c.V1 + 0, 0);
                        }
                        c.A0 = c.A0 + 0x01u;
                        c.V0 = (uint)((int)(c.A0)<(int)(c.A1) ? 1 : 0);
                        c.V1 = c.V1 + 0x02u;
                    } while (c.V0 != 0u);
                }
                // Uploads the rewritten second rectangle, then S1 moves to the next list word and
                // the loop ends at a zero word.
                c.A0 = c.SP + 0x10u;
                c.A1 = m.ReadU32(c.SP + 0x30u);
                c.S1 = c.S1 + 0x04u;
                c.RA = unchecked((uint)(0x80071B08u));
                LoadImage(c, m);
                c.V0 = m.ReadU32(c.S1 + 0);
            } while (c.V0 != 0u);
        }
        c.RA = m.ReadU32(c.SP + 0x48u);
        c.S3 = m.ReadU32(c.SP + 0x44u);
        c.S2 = m.ReadU32(c.SP + 0x40u);
        c.S1 = m.ReadU32(c.SP + 0x3Cu);
        c.S0 = m.ReadU32(c.SP + 0x38u);
        c.SP += 0x50u;
        return;
    }
}
