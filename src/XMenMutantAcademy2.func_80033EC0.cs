/*
 * Runs a script of 8-byte records for the object passed in A0. A word table at 0x800B5338, indexed
 * by A1, points to the record list, and the 16-bit cursor at object offset 0x420 picks the current
 * record. Each record holds a signed 16-bit gate value, a 16-bit opcode and a 32-bit operand.
 * Records whose gate is above A2 or equal to -1 are passed over, and a gate of -2 is replaced by
 * func_8006D644's result minus one. Every other record is first given to func_800357BC; opcodes 53
 * to 122 then go through a jump table that either unpacks operand bit fields into arguments for a
 * helper routine, or hands off to a call_ helper or Dispatcher.Call and returns at once. The loop
 * ends after any record whose opcode is 0, leaving the cursor one past it, and then restores the
 * saved registers and frame.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

public static partial class XMenMutantAcademy2
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void func_80033EC0(CpuContext c, IMemory m)
    {
        // Notes entry into this routine with CallRing, keyed by its own address, before any
        // register or stack work is done.
        CallRing.Enter(0x80033EC0u);
        // Opens an 88-byte frame. SP+48 to SP+84 hold the callee-saved registers and RA, and SP+16
        // upward is the stack argument area, where the helpers called below receive their fifth
        // and later arguments.
        c.SP = c.SP - 88u;
        m.WriteU32(c.SP + 56u, c.S2);
        // S2 keeps the object pointer from A0 for the whole call, and every 0x4xx and 0x5xx offset
        // below is relative to it.
        c.S2 = c.A0;
        m.WriteU32(c.SP + 80u, c.FP);
        // FP keeps A1, the index into the record-list table, which is also passed to func_8006D644
        // for computed gates.
        c.FP = c.A1;
        m.WriteU32(c.SP + 72u, c.S6);
        // S6 keeps A2, the signed limit that each record's gate is compared against; several cases
        // also subtract operand fields from it.
        c.S6 = c.A2;
        m.WriteU32(c.SP + 64u, c.S4);
        // S4 holds -1 throughout and serves as the empty marker, both for gate values and for the
        // 0x422 and 0x424 links.
        c.S4 = 0xFFFFFFFFu;
        m.WriteU32(c.SP + 76u, c.S7);
        // S7 holds 1, which is compared with the byte at 0x5D0 and stored as a flag in case
        // 0x80034234.
        c.S7 = 0x00000001u;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 68u, c.S5);
        // S5 is the base, 0x800B0000 - 0x2CD0, of the 1620-byte records addressed in case
        // 0x80034234.
        c.S5 = c.V0 - 0x2CD0u;
        m.WriteU32(c.SP + 84u, c.RA);
        m.WriteU32(c.SP + 60u, c.S3);
        m.WriteU32(c.SP + 52u, c.S1);
        m.WriteU32(c.SP + 48u, c.S0);
        // The cursor at 0x420 is reset to 0 on every call, so the script is always read from its
        // first record.
        m.WriteU16(c.S2 + 0x420u, 0);
        while (true)
        {
            c.V0 = 0x800B0000u;
            c.V0 = c.V0 + 0x5338u;
            // Record address = table[FP] + cursor * 8. FP is scaled by 4 to pick a word pointer
            // from the table at 0x800B5338, and the cursor, read signed, is scaled by 8 for the
            // record size. Example: FP 2 and cursor 3 read the word at 0x800B5340 and add 24 to
            // it.
            c.V1 = c.FP << 2;
            c.V1 = c.V1 + c.V0;
            c.V0 = (uint)((short)m.ReadU16(c.S2 + 0x420u));
            c.V1 = m.ReadU32(c.V1);
            c.V0 = c.V0 << 3;
            c.V0 = c.V0 + c.V1;
            c.V1 = 0xFFFFFFFEu;
            // Record layout: signed gate at +0, signed opcode at +2, operand word at +4.
            c.S1 = (uint)((short)m.ReadU16(c.V0));
            c.S3 = (uint)((short)m.ReadU16(c.V0 + 0x2u));
            c.S0 = m.ReadU32(c.V0 + 0x4u);
            // A gate of -2 means the gate must be computed. func_8006D644 is called with FP, its
            // result minus one becomes the gate, and that value then faces the same signed
            // comparison with S6.
            if (c.S1 != c.V1)
            {
                c.V0 = ((int)c.S6 < (int)c.S1) ? 1u : 0u;
            }
            else
            {
                c.V0 = ((int)c.S6 < (int)c.S1) ? 1u : 0u;
                c.A0 = c.FP;
                // RA is set to this call's return point before each helper call below, as the
                // calling convention expects.
                c.RA = 0x80033F4Cu;
                func_8006D644(c, m);
                c.S1 = c.V0 - 0x1u;
                c.V0 = ((int)c.S6 < (int)c.S1) ? 1u : 0u;
            }
            // Only records whose gate is at most S6, compared signed, are acted on. Any other
            // record falls straight through to the cursor step with nothing done.
            if (c.V0 == 0u)
            {
                // A gate of -1 also means no action, even though -1 passes the comparison for any
                // S6 of -1 or more.
                if (c.S1 == c.S4)
                {
                    c.A0 = c.S2;
                }
                else
                {
                    c.A0 = c.S2;
                    c.A1 = c.S3;
                    c.A2 = c.S0;
                    c.RA = 0x80033F70u;
                    // Every record that is acted on goes to func_800357BC first, with the object,
                    // the opcode and the operand, whatever the opcode is.
                    func_800357BC(c, m);
                    // Subtracting 53 and comparing unsigned against 70 accepts only opcodes 53 to
                    // 122. Opcode 53 gives index 0 and 122 gives 69, while 40 wraps to 0xFFFFFFF3
                    // and fails. Opcodes outside that range, 0 included, get no further handling.
                    c.V1 = c.S3 - 0x35u;
                    c.V0 = (c.V1 < 70) ? 1u : 0u;
                    if (c.V0 == 0u)
                    {
                        c.V0 = 0x800A0000u;
                    }
                    else
                    {
                        // Each opcode picks a 4-byte word from the table at 0x800A0000 - 0x7C48.
                        // The switch matches on that word, so opcodes whose entries hold the same
                        // word share a case.
                        c.V0 = 0x800A0000u;
                        c.V0 = c.V0 - 0x7C48u;
                        c.V1 = c.V1 << 2;
                        c.V1 = c.V1 + c.V0;
                        c.V0 = m.ReadU32(c.V1);
                        switch (c.V0)
                        {
                            case 0x80033F9Cu:
                                // Stores the operand times 128 (3 gives 384) at 0x5F4, truncated
                                // to 16 bits, and only when the gate is 0.
                                c.V0 = c.S0 << 7;
                                if (c.S1 == 0u)
                                {
                                    m.WriteU16(c.S2 + 0x5F4u, (ushort)c.V0);
                                }
                                break;
                            case 0x80033FACu:
                                // Same store as the case above, but with the operand halved by an
                                // arithmetic shift, so -3 gives -2.
                                c.V0 = (uint)((int)c.S0 >> 1);
                                if (c.S1 == 0u)
                                {
                                    m.WriteU16(c.S2 + 0x5F4u, (ushort)c.V0);
                                }
                                break;
                            case 0x80033FBCu:
                                // The divisor is the operand's low byte. 256 divided by it goes to
                                // LO and the remainder to HI, and a zero byte skips the division
                                // and takes Bios.Break instead.
                                c.A0 = c.S0 & 0xFFu;
                                c.V0 = 0x100u;
                                if (c.A0 != 0u)
                                {
                                    if (c.V0 == 0x80000000u && c.A0 == 0xFFFFFFFFu)
                                    {
                                        c.LO = 0x80000000u;
                                        c.HI = 0u;
                                    }
                                    else
                                    {
                                        c.LO = (uint)((int)c.V0 / (int)c.A0);
                                        c.HI = (uint)((int)c.V0 % (int)c.A0);
                                    }
                                }
                                if (c.A0 == 0u)
                                {
                                    Bios.Break(c, m);
                                }
                                c.At = 0xFFFFFFFFu;
                                if (c.A0 != c.At)
                                {
                                    c.At = 0x80000000u;
                                }
                                else
                                {
                                    c.At = 0x80000000u;
                                    if (c.V0 == c.At)
                                    {
                                        Bios.Break(c, m);
                                    }
                                }
                                // Multiplying the quotient back gives the largest multiple of the
                                // divisor that does not exceed 256, and V1 is then stepped up by
                                // the divisor as the branches below trace. Example: divisor 3
                                // gives 255, then 258, then 261; divisor 4 gives 256, then 260.
                                c.V0 = c.LO;
                                long product = (long)(int)c.V0 * (long)(int)c.A0;
                                c.LO = (uint)product;
                                c.HI = (uint)(product >> 32);
                                c.V1 = c.LO;
                                c.V0 = ((int)c.V1 < 256) ? 1u : 0u;
                                if (c.V0 == 0u)
                                {
                                    c.V1 = c.V1 + c.A0;
                                    break;
                                }
                                c.V1 = c.V1 + c.A0;
                                while (true)
                                {
                                    c.V0 = ((int)c.V1 < 256) ? 1u : 0u;
                                    if (c.V0 == 0u)
                                    {
                                        break;
                                    }
                                    c.V1 = c.V1 + c.A0;
                                }
                                c.V1 = c.V1 + c.A0;
                                break;
                            case 0x80034020u:
                                // Unpacks the operand for func_80044988. A1 = bits 0-6, A2 = S6
                                // minus bits 7-14, sign-extended from 16 bits, and A3 = 255. The
                                // stack arguments are 255, 255, bit 15, bits 16-23 times 3, and
                                // bits 24-31 times 64. A0 is the signed 16-bit value at offset 0
                                // of the object minus one.
                                c.A1 = c.S0 & 0x7Fu;
                                c.A2 = (uint)((int)c.S0 >> 7);
                                c.A2 = c.A2 & 0xFFu;
                                c.A2 = c.S6 - c.A2;
                                c.A2 = c.A2 << 16;
                                c.A2 = (uint)((int)c.A2 >> 16);
                                c.A3 = 0xFFu;
                                c.A0 = (uint)((short)m.ReadU16(c.S2));
                                c.V0 = c.A3;
                                m.WriteU32(c.SP + 16u, c.V0);
                                m.WriteU32(c.SP + 20u, c.V0);
                                c.V0 = (uint)((int)c.S0 >> 15);
                                c.V0 = c.V0 & 0x1u;
                                c.V1 = (uint)((int)c.S0 >> 16);
                                c.V1 = c.V1 & c.A3;
                                m.WriteU32(c.SP + 24u, c.V0);
                                c.V0 = c.V1 << 1;
                                c.V0 = c.V0 + c.V1;
                                m.WriteU32(c.SP + 28u, c.V0);
                                c.V0 = c.S0 >> 24;
                                c.V0 = c.V0 << 6;
                                m.WriteU32(c.SP + 32u, c.V0);
                                c.A0 = c.A0 - 1u;
                                c.RA = 0x80034080u;
                                func_80044988(c, m);
                                break;
                            case 0x80034088u:
                                // Unpacks for func_80046728. A1 = bits 0-3 and A2 = S6 minus bits
                                // 4-13. Three 5-bit fields (bits 14-18 in A3, bits 19-23 and 24-28
                                // on the stack) each become 8 * field + 7, so 0 gives 7 and 31
                                // gives 255.
                                c.A1 = c.S0 & 0xFu;
                                c.A2 = (uint)((int)c.S0 >> 4);
                                c.A2 = c.A2 & 0x3FFu;
                                c.A2 = c.S6 - c.A2;
                                c.A3 = (uint)((int)c.S0 >> 11);
                                c.A3 = c.A3 & 0xF8u;
                                c.A3 = c.A3 | 0x7u;
                                c.V0 = (uint)((int)c.S0 >> 16);
                                c.V0 = c.V0 & 0xF8u;
                                c.A0 = (uint)((short)m.ReadU16(c.S2));
                                c.V0 = c.V0 + 7u;
                                m.WriteU32(c.SP + 16u, c.V0);
                                c.V0 = (uint)((int)c.S0 >> 21);
                                c.V0 = c.V0 & 0xF8u;
                                c.V0 = c.V0 + 7u;
                                m.WriteU32(c.SP + 20u, c.V0);
                                c.A0 = c.A0 - 1u;
                                c.RA = 0x800340D0u;
                                func_80046728(c, m);
                                break;
                            case 0x800340D8u:
                                // Unpacks for func_80044E88. A1 = bits 0-3, A2 = S6 minus bits
                                // 4-10, and A3 and the first two stack slots are 255. The next
                                // stack slots take bits 11-12, bit 13, bits 14-18 times 200 (the
                                // shift-and-add chain builds 3, 25, then 200 times the field),
                                // bits 19-23, and the top byte times 2.
                                c.A1 = c.S0 & 0xFu;
                                c.A2 = (uint)((int)c.S0 >> 4);
                                c.A2 = c.A2 & 0x7Fu;
                                c.A2 = c.S6 - c.A2;
                                c.A3 = 0xFFu;
                                c.A0 = (uint)((short)m.ReadU16(c.S2));
                                c.V0 = c.A3;
                                m.WriteU32(c.SP + 16u, c.V0);
                                m.WriteU32(c.SP + 20u, c.V0);
                                c.V0 = (uint)((int)c.S0 >> 11);
                                c.V0 = c.V0 & 0x3u;
                                m.WriteU32(c.SP + 24u, c.V0);
                                c.V0 = (uint)((int)c.S0 >> 13);
                                c.V0 = c.V0 & 0x1u;
                                c.V1 = (uint)((int)c.S0 >> 14);
                                c.V1 = c.V1 & 0x1Fu;
                                m.WriteU32(c.SP + 28u, c.V0);
                                c.V0 = c.V1 << 1;
                                c.V0 = c.V0 + c.V1;
                                c.V0 = c.V0 << 3;
                                c.V0 = c.V0 + c.V1;
                                c.V0 = c.V0 << 3;
                                m.WriteU32(c.SP + 32u, c.V0);
                                c.V0 = (uint)((int)c.S0 >> 19);
                                c.V0 = c.V0 & 0x1Fu;
                                m.WriteU32(c.SP + 36u, c.V0);
                                c.V0 = c.S0 >> 24;
                                c.V0 = c.V0 << 1;
                                m.WriteU32(c.SP + 40u, c.V0);
                                c.A0 = c.A0 - 1u;
                                c.RA = 0x80034154u;
                                func_80044E88(c, m);
                                break;
                            case 0x8003415Cu:
                                // Passes the operand's bytes 2, 1 and 0 to func_800436F8 as
                                // unsigned values from 0 to 255.
                                c.A0 = (uint)((int)c.S0 >> 16);
                                c.A0 = c.A0 & 0xFFu;
                                c.A1 = (uint)((int)c.S0 >> 8);
                                c.A1 = c.A1 & 0xFFu;
                                c.A2 = c.S0 & 0xFFu;
                                c.RA = 0x80034174u;
                                func_800436F8(c, m);
                                break;
                            case 0x8003417Cu:
                                // Same three bytes, but each is shifted to the top and
                                // arithmetic-shifted back, so it arrives sign-extended: 0xFF
                                // becomes -1 and 0x7F stays 127.
                                c.A0 = c.S0 << 8;
                                c.A0 = (uint)((int)c.A0 >> 24);
                                c.A1 = c.S0 << 16;
                                c.A1 = (uint)((int)c.A1 >> 24);
                                c.A2 = c.S0 << 24;
                                c.A2 = (uint)((int)c.A2 >> 24);
                                c.RA = 0x80034198u;
                                func_80043744(c, m);
                                break;
                            case 0x800341A0u:
                                // This case and the next two pass the whole operand to
                                // func_80043744 in one of its three argument slots, with zeros in
                                // the other two.
                                c.A0 = c.S0;
                                c.A1 = 0u;
                                c.A2 = 0u;
                                c.RA = 0x800341BCu;
                                func_80043744(c, m);
                                break;
                            case 0x800341ACu:
                                c.A0 = 0u;
                                c.A1 = c.S0;
                                c.A2 = 0u;
                                c.RA = 0x800341BCu;
                                func_80043744(c, m);
                                break;
                            case 0x800341C4u:
                                c.A0 = 0u;
                                c.A1 = c.A0;
                                c.A2 = c.S0;
                                c.RA = 0x800341D4u;
                                func_80043744(c, m);
                                break;
                            case 0x800341DCu:
                                // Byte 1 of the operand goes in A0 and byte 0 in A1 for
                                // func_800437A0.
                                c.A0 = (uint)((int)c.S0 >> 8);
                                c.A0 = c.A0 & 0xFFu;
                                c.A1 = c.S0 & 0xFFu;
                                c.RA = 0x800341ECu;
                                func_800437A0(c, m);
                                break;
                            case 0x800341F4u:
                                c.A0 = c.S0;
                                c.RA = 0x800341FCu;
                                func_800437DC(c, m);
                                break;
                            case 0x80034204u:
                                // Unpacks for func_800444D0. A1 = bits 0-3, A2 = bits 4-15, A3 =
                                // bits 16-23, and the top byte goes on the stack sign-extended.
                                // Unlike the cases above, A2 is not subtracted from S6.
                                c.A1 = c.S0 & 0xFu;
                                c.A2 = (uint)((int)c.S0 >> 4);
                                c.A2 = c.A2 & 0xFFFu;
                                c.A3 = (uint)((int)c.S0 >> 16);
                                c.A3 = c.A3 & 0xFFu;
                                c.A0 = (uint)((short)m.ReadU16(c.S2));
                                c.V0 = (uint)((int)c.S0 >> 24);
                                m.WriteU32(c.SP + 16u, c.V0);
                                c.A0 = c.A0 - 1u;
                                c.RA = 0x8003422Cu;
                                func_800444D0(c, m);
                                break;
                            case 0x80034234u:
                                // Runs only when the byte at 0x5D0 is not 1. It clears the
                                // object's two links at 0x424 and 0x422, each of which is a signed
                                // record number where -1 means none.
                                c.V0 = (uint)m.ReadU8(c.S2 + 0x5D0u);
                                if (c.V0 != c.S7)
                                {
                                    c.V0 = (uint)((short)m.ReadU16(c.S2 + 0x424u));
                                    if (c.V0 == c.S4)
                                    {
                                        c.V0 = c.V0 + 1u;
                                    }
                                    else
                                    {
                                        // Record n lives at S5 + 1620 * (n + 1), and the chain 7,
                                        // 27, 405, 1620 builds the multiplier from shifts and
                                        // subtracts; for example, n = 2 gives S5 + 4860. In the
                                        // record linked from 0x424, this sets 0x422 to -1, 0x586
                                        // to 0 and 0x590 to 1, then empties 0x424.
                                        c.V0 = c.V0 + 1u;
                                        c.V1 = c.V0 << 3;
                                        c.V1 = c.V1 - c.V0;
                                        c.V1 = c.V1 << 2;
                                        c.V1 = c.V1 - c.V0;
                                        c.V0 = c.V1 << 4;
                                        c.V0 = c.V0 - c.V1;
                                        c.V0 = c.V0 << 2;
                                        c.V0 = c.V0 + c.S5;
                                        m.WriteU16(c.V0 + 0x422u, (ushort)c.S4);
                                        c.V0 = (uint)((short)m.ReadU16(c.S2 + 0x424u));
                                        c.V0 = c.V0 + 1u;
                                        c.V1 = c.V0 << 3;
                                        c.V1 = c.V1 - c.V0;
                                        c.V1 = c.V1 << 2;
                                        c.V1 = c.V1 - c.V0;
                                        c.V0 = c.V1 << 4;
                                        c.V0 = c.V0 - c.V1;
                                        c.V0 = c.V0 << 2;
                                        c.V0 = c.V0 + c.S5;
                                        m.WriteU8(c.V0 + 0x586u, 0);
                                        c.V0 = (uint)((short)m.ReadU16(c.S2 + 0x424u));
                                        c.V0 = c.V0 + 1u;
                                        c.V1 = c.V0 << 3;
                                        c.V1 = c.V1 - c.V0;
                                        c.V1 = c.V1 << 2;
                                        c.V1 = c.V1 - c.V0;
                                        c.V0 = c.V1 << 4;
                                        c.V0 = c.V0 - c.V1;
                                        c.V0 = c.V0 << 2;
                                        c.V0 = c.V0 + c.S5;
                                        m.WriteU8(c.V0 + 0x590u, (byte)c.S7);
                                        m.WriteU16(c.S2 + 0x424u, (ushort)c.S4);
                                    }
                                    c.V0 = (uint)((short)m.ReadU16(c.S2 + 0x422u));
                                    if (c.V0 == c.S4)
                                    {
                                        c.V0 = c.V0 + 1u;
                                    }
                                    else
                                    {
                                        // The same address rule applies to the record linked from
                                        // 0x422: its 0x424 becomes -1 and its 0x586 becomes 0. The
                                        // flag 1 at 0x590 is written to this object (S2), and
                                        // 0x422 is then emptied.
                                        c.V0 = c.V0 + 1u;
                                        c.V1 = c.V0 << 3;
                                        c.V1 = c.V1 - c.V0;
                                        c.V1 = c.V1 << 2;
                                        c.V1 = c.V1 - c.V0;
                                        c.V0 = c.V1 << 4;
                                        c.V0 = c.V0 - c.V1;
                                        c.V0 = c.V0 << 2;
                                        c.V0 = c.V0 + c.S5;
                                        m.WriteU16(c.V0 + 0x424u, (ushort)c.S4);
                                        c.V0 = (uint)((short)m.ReadU16(c.S2 + 0x422u));
                                        c.V0 = c.V0 + 1u;
                                        c.V1 = c.V0 << 3;
                                        c.V1 = c.V1 - c.V0;
                                        c.V1 = c.V1 << 2;
                                        c.V1 = c.V1 - c.V0;
                                        c.V0 = c.V1 << 4;
                                        c.V0 = c.V0 - c.V1;
                                        c.V0 = c.V0 << 2;
                                        c.V0 = c.V0 + c.S5;
                                        m.WriteU8(c.V0 + 0x586u, 0);
                                        m.WriteU8(c.S2 + 0x590u, (byte)c.S7);
                                        m.WriteU16(c.S2 + 0x422u, (ushort)c.S4);
                                    }
                                }
                                break;
                            case 0x80034348u:
                                // Opcodes mapped to this word do nothing beyond the func_800357BC
                                // call.
                                break;
                            // From here, each case calls its call_ helper and returns at once,
                            // skipping both the cursor step and the register restore at the end of
                            // this method.
                            case 0x80034568u: call_80034568(c, m); return;
                            case 0x800345C0u: call_800345C0(c, m); return;
                            case 0x80034618u: call_80034618(c, m); return;
                            case 0x80034620u: call_80034620(c, m); return;
                            case 0x80034628u: call_80034628(c, m); return;
                            case 0x800346A4u: call_800346A4(c, m); return;
                            case 0x800346B4u: call_800346B4(c, m); return;
                            case 0x800346BCu: call_800346BC(c, m); return;
                            case 0x80034730u: call_80034730(c, m); return;
                            case 0x80034798u: call_80034798(c, m); return;
                            case 0x800347B0u: call_800347B0(c, m); return;
                            case 0x800347FCu: call_800347FC(c, m); return;
                            case 0x80034890u: call_80034890(c, m); return;
                            case 0x800348ECu: call_800348EC(c, m); return;
                            case 0x80034918u: call_80034918(c, m); return;
                            case 0x80034964u: call_80034964(c, m); return;
                            case 0x800349E4u: call_800349E4(c, m); return;
                            case 0x80034A40u: call_80034A40(c, m); return;
                            case 0x80034A60u: call_80034A60(c, m); return;
                            case 0x80034A84u: call_80034A84(c, m); return;
                            case 0x80034A90u: call_80034A90(c, m); return;
                            case 0x80034AA8u: call_80034AA8(c, m); return;
                            case 0x80034AC0u: call_80034AC0(c, m); return;
                            case 0x80034AD8u: call_80034AD8(c, m); return;
                            case 0x80034AE8u: call_80034AE8(c, m); return;
                            case 0x80034B18u: call_80034B18(c, m); return;
                            case 0x80034BA4u: call_80034BA4(c, m); return;
                            case 0x80034C4Cu: call_80034C4C(c, m); return;
                            case 0x80034D34u: call_80034D34(c, m); return;
                            case 0x80034D74u: call_80034D74(c, m); return;
                            case 0x80034EECu: call_80034EEC(c, m); return;
                            case 0x80034FB8u: call_80034FB8(c, m); return;
                            case 0x80034FFCu: call_80034FFC(c, m); return;
                            case 0x80035038u: call_80035038(c, m); return;
                            case 0x80035074u: call_80035074(c, m); return;
                            case 0x800351D4u: call_800351D4(c, m); return;
                            case 0x800351F0u: call_800351F0(c, m); return;
                            case 0x80035200u: call_80035200(c, m); return;
                            case 0x80035288u: call_80035288(c, m); return;
                            case 0x800352D4u: call_800352D4(c, m); return;
                            case 0x80035314u: call_80035314(c, m); return;
                            case 0x8003536Cu: call_8003536C(c, m); return;
                            case 0x8003549Cu: call_8003549C(c, m); return;
                            case 0x80035808u: call_80035808(c, m); return;
                            case 0x80035820u: call_80035820(c, m); return;
                            case 0x80035828u: call_80035828(c, m); return;
                            case 0x80035830u: call_80035830(c, m); return;
                            case 0x80035838u: call_80035838(c, m); return;
                            case 0x80035848u: call_80035848(c, m); return;
                            case 0x80035864u: call_80035864(c, m); return;
                            case 0x80035904u: call_80035904(c, m); return;
                            case 0x80035938u: call_80035938(c, m); return;
                            case 0x8003596Cu: call_8003596C(c, m); return;
                            case 0x800359A0u: call_800359A0(c, m); return;
                            case 0x800359F0u: call_800359F0(c, m); return;
                            case 0x80035A24u: call_80035A24(c, m); return;
                            case 0x80035B78u: call_80035B78(c, m); return;
                            case 0x80035BACu: call_80035BAC(c, m); return;
                            case 0x80035BE0u: call_80035BE0(c, m); return;
                            case 0x80035C14u: call_80035C14(c, m); return;
                            case 0x80035C48u: call_80035C48(c, m); return;
                            case 0x80035C88u: call_80035C88(c, m); return;
                            case 0x80035CBCu: call_80035CBC(c, m); return;
                            case 0x80035CC8u: call_80035CC8(c, m); return;
                            case 0x80035CD0u: call_80035CD0(c, m); return;
                            case 0x80035CDCu: call_80035CDC(c, m); return;
                            case 0x80035CE4u: call_80035CE4(c, m); return;
                            case 0x80035D70u: call_80035D70(c, m); return;
                            case 0x80035D78u: call_80035D78(c, m); return;
                            case 0x80035D80u: call_80035D80(c, m); return;
                            case 0x80035D88u: call_80035D88(c, m); return;
                            case 0x80035DDCu: call_80035DDC(c, m); return;
                            case 0x80035DE4u: call_80035DE4(c, m); return;
                            case 0x80035DECu: call_80035DEC(c, m); return;
                            case 0x80035E04u: call_80035E04(c, m); return;
                            case 0x80035E0Cu: call_80035E0C(c, m); return;
                            case 0x80035E80u: call_80035E80(c, m); return;
                            case 0x80035ED4u: call_80035ED4(c, m); return;
                            case 0x80035EDCu: call_80035EDC(c, m); return;
                            case 0x80035EE4u: call_80035EE4(c, m); return;
                            case 0x80035EF0u: call_80035EF0(c, m); return;
                            case 0x80035EF8u: call_80035EF8(c, m); return;
                            case 0x80035F00u: call_80035F00(c, m); return;
                            case 0x80035F08u: call_80035F08(c, m); return;
                            case 0x80035F24u: call_80035F24(c, m); return;
                            case 0x80035F2Cu: call_80035F2C(c, m); return;
                            case 0x80035F34u: call_80035F34(c, m); return;
                            case 0x80035F44u: call_80035F44(c, m); return;
                            case 0x80035F54u: call_80035F54(c, m); return;
                            case 0x80035F5Cu: call_80035F5C(c, m); return;
                            case 0x80035F64u: call_80035F64(c, m); return;
                            case 0x80035F6Cu: call_80035F6C(c, m); return;
                            case 0x80035F74u: call_80035F74(c, m); return;
                            case 0x80035F7Cu: call_80035F7C(c, m); return;
                            case 0x80035F84u: call_80035F84(c, m); return;
                            case 0x80035F8Cu: call_80035F8C(c, m); return;
                            case 0x80035F90u: call_80035F90(c, m); return;
                            default:
                                // Any table word not listed above goes to Dispatcher.Call with
                                // that word as the target, and this method also returns right
                                // after.
                                Dispatcher.Call(c, m, c.V0);
                                return;
                        }
                    }
                }
            }
            // The cursor step runs for every record that did not return above, whether it was
            // acted on or skipped: the stored cursor becomes cursor + 1, read here unsigned.
            c.V0 = (uint)m.ReadU16(c.S2 + 0x420u);
            c.V0 = c.V0 + 1u;
            // Opcode 0 ends the loop. This check is made even for records whose gate kept them
            // from being acted on.
            if (c.S3 == 0u)
            {
                break;
            }
            m.WriteU16(c.S2 + 0x420u, (ushort)c.V0);
        }
        // Writes the step for the terminating record as well, so the cursor is left one past it
        // when the method returns.
        m.WriteU16(c.S2 + 0x420u, (ushort)c.V0);
        // Restores RA, FP and S7 to S0 from the slots filled on entry, then releases the 88-byte
        // frame.
        c.RA = m.ReadU32(c.SP + 84u);
        c.FP = m.ReadU32(c.SP + 80u);
        c.S7 = m.ReadU32(c.SP + 76u);
        c.S6 = m.ReadU32(c.SP + 72u);
        c.S5 = m.ReadU32(c.SP + 68u);
        c.S4 = m.ReadU32(c.SP + 64u);
        c.S3 = m.ReadU32(c.SP + 60u);
        c.S2 = m.ReadU32(c.SP + 56u);
        c.S1 = m.ReadU32(c.SP + 52u);
        c.S0 = m.ReadU32(c.SP + 48u);
        c.SP = c.SP + 88u;
    }
}
