/*
 * Three routines drive the GTE and fill in 92-byte packets. func_8007F7B8 walks an array of
 * records, each holding three pointers to 8-byte vertex words, and runs each record through the
 * GTE. It stores three result words into the matching packet and, when a sign test passes, pushes
 * that packet onto a table of list heads. func_8007F96C and func_8007FB10 each turn the signed
 * halfword at +2 of their first argument into an index into a table of 172-byte records, and stop
 * in func_8001F130 followed by an endless Bios.Break loop when an index check fails. func_8007F96C
 * writes a packed three-field value into packets reached through that record, while func_8007FB10
 * calls func_8007FD00 with a buffer at 0x1F800020 and writes three halfwords derived from that
 * buffer to its second argument.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
    // 0x8007F7B8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007F7B8(CpuContext c, IMemory m)
    {
        // A0 is the object base, A1 the record count and A2 the start of a table of 4-byte list
        // heads. Records start at A0+84 and packets at A0+4 or A0+44, both stepping 92 bytes, so
        // record i pairs with packet i. The GTE work is pipelined: the first record's command is
        // issued before the loop, each pass loads the next record and reads back the previous
        // results before issuing the next command, and the last record is finished after the loop.
        CallRing.Enter(0x8007F7B8u);
        c.SP -= 16;
        c.T0 = c.A0 + 4;
        c.T2 = c.A0 + 84;
        // T5 becomes 0x00FFFFFF, the mask that keeps a packet address's low 24 bits for the list
        // link.
        c.T5 = 0xFF0000;
        c.T5 |= 0xFFFF;
        // T4 (gp+4220) and T3 (gp+4228) are the lowest and highest list-head slot addresses a
        // packet may be linked at.
        c.T4 = m.ReadU32((uint)((int)c.GP + 4220));
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32((uint)((int)c.V0 - 19556));
        c.T3 = m.ReadU32((uint)((int)c.GP + 4228));
        // A nonzero word at 0x800AB39C moves the output from the packet set at A0+4 to the one at
        // A0+44, 40 bytes further on.
        if (c.V0 == 0)
        {
            // Both branches set T7 to 0x09000000, which is ORed into the previous list head before
            // it is stored as the packet's first word.
            c.T7 = 0x9000000;
        }
        else
        {
            c.T7 = 0x9000000;
            c.T0 = c.A0 + 44;
        }
        // The loop handles all but the last record; with a count of 1 or less it is skipped, and
        // one record is still processed after it.
        c.A1 -= 1;
        // The two words behind each of the record's three pointers fill GTE data registers 0-5.
        c.A0 = m.ReadU32((uint)((int)c.T2 + 0));
        c.V1 = m.ReadU32((uint)((int)c.T2 + 4));
        RecompOne.Runtime.Gte.LoadWord(0, m.ReadU32((uint)((int)c.A0 + 0)));
        RecompOne.Runtime.Gte.LoadWord(1, m.ReadU32((uint)((int)c.A0 + 4)));
        c.A0 = m.ReadU32((uint)((int)c.T2 + 8));
        RecompOne.Runtime.Gte.LoadWord(2, m.ReadU32((uint)((int)c.V1 + 0)));
        RecompOne.Runtime.Gte.LoadWord(3, m.ReadU32((uint)((int)c.V1 + 4)));
        RecompOne.Runtime.Gte.LoadWord(4, m.ReadU32((uint)((int)c.A0 + 0)));
        RecompOne.Runtime.Gte.LoadWord(5, m.ReadU32((uint)((int)c.A0 + 4)));
        // T0 starts one stride before the first packet, so each pre-increment lands on packet 0,
        // 1, and so on.
        c.T0 -= 92;
        RecompOne.Runtime.Gte.Execute(0x4A280030);
        if ((int)c.A1 > 0)
        {
            // The word at 0x800AAAC8 supplies the shift (low five bits) that turns GTE register 7
            // into a list-head index.
            c.T6 = 0x800B0000;
            c.T6 = m.ReadU32((uint)((int)c.T6 - 21816));
            // T1 runs 32 bytes ahead of T0, so after its pre-increment the three result words land
            // at packet+8, +20 and +32.
            c.T1 = c.T0 + 32;
            c.T2 += 92;
            while (true)
            {
                c.A0 = m.ReadU32((uint)((int)c.T2 + 0));
                c.V0 = m.ReadU32((uint)((int)c.T2 + 4));
                RecompOne.Runtime.Gte.LoadWord(0, m.ReadU32((uint)((int)c.A0 + 0)));
                RecompOne.Runtime.Gte.LoadWord(1, m.ReadU32((uint)((int)c.A0 + 4)));
                c.A0 = m.ReadU32((uint)((int)c.T2 + 8));
                RecompOne.Runtime.Gte.LoadWord(2, m.ReadU32((uint)((int)c.V0 + 0)));
                RecompOne.Runtime.Gte.LoadWord(3, m.ReadU32((uint)((int)c.V0 + 4)));
                RecompOne.Runtime.Gte.LoadWord(4, m.ReadU32((uint)((int)c.A0 + 0)));
                RecompOne.Runtime.Gte.LoadWord(5, m.ReadU32((uint)((int)c.A0 + 4)));
                // This command and the reads of registers 12-14 and 24 belong to the previous
                // record, whose vertices are still in the GTE; register 24 is kept in A0 for the
                // link test.
                RecompOne.Runtime.Gte.Execute(0x4B400006);
                c.T1 += 92;
                c.T0 += 92;
                c.V0 = RecompOne.Runtime.Gte.Read(12);
                c.V1 = RecompOne.Runtime.Gte.Read(13);
                c.A3 = RecompOne.Runtime.Gte.Read(14);
                c.A0 = RecompOne.Runtime.Gte.Read(24);
                RecompOne.Runtime.Gte.Execute(0x4B58002D);
                m.WriteU32((uint)((int)c.T1 + -24), c.V0);
                m.WriteU32((uint)((int)c.T1 + -12), c.V1);
                m.WriteU32((uint)((int)c.T1 + 0), c.A3);
                c.V1 = RecompOne.Runtime.Gte.Read(7);
                // The command for the record just loaded starts before the list insertion for the
                // previous one.
                RecompOne.Runtime.Gte.Execute(0x4A280030);
                // A register-24 value of zero or less leaves this packet unlinked, though its
                // result words are still written.
                if ((int)c.A0 <= 0)
                {
                    c.V1 = (uint)((int)c.V1 >> (int)((int)c.T6 & 31));
                }
                else
                {
                    c.V1 = (uint)((int)c.V1 >> (int)((int)c.T6 & 31));
                    c.V1 <<= 2;
                    // Slot address = A2 + 4 * (register 7 >> shift); for example, 0x300 with a
                    // shift of 2 gives index 0xC0 and slot A2+0x300.
                    c.V1 = c.A2 + c.V1;
                    // The slot is clamped to T3 from above and to T4 from below, so an
                    // out-of-range value lands on an end slot.
                    c.V0 = (c.V1 < c.T3) ? 1u : 0u;
                    if (c.V0 != 0)
                    {
                        c.A0 = c.T0 & c.T5;
                    }
                    else
                    {
                        c.A0 = c.T0 & c.T5;
                        c.V1 = c.T3;
                    }
                    c.V0 = (c.T4 < c.V1) ? 1u : 0u;
                    if (c.V0 == 0)
                    {
                        c.V1 = c.T4;
                    }
                    // Head insertion: the slot receives the packet's 24-bit address, and the
                    // packet's first word receives the old head ORed with 0x09000000, forming a
                    // chain per slot.
                    c.V0 = m.ReadU32((uint)((int)c.V1 + 0));
                    m.WriteU32((uint)((int)c.V1 + 0), c.A0);
                    c.V0 |= c.T7;
                    m.WriteU32((uint)((int)c.A0 + 0), c.V0);
                }
                // The loop stops once the records before the last one are done.
                c.A1 -= 1;
                if (c.A1 == 0)
                {
                    break;
                }
                c.T2 += 92;
            }
            // The two adjustments cancel, leaving T2 on the last record loaded.
            c.T2 += 92;
            c.T2 -= 92;
        }
        // The last record is finished here; the result words go to T0+8, +20 and +32, the same
        // packet offsets the loop reaches through T1.
        RecompOne.Runtime.Gte.Execute(0x4B400006);
        c.T0 += 92;
        c.V0 = RecompOne.Runtime.Gte.Read(12);
        c.V1 = RecompOne.Runtime.Gte.Read(13);
        c.A3 = RecompOne.Runtime.Gte.Read(14);
        c.A0 = RecompOne.Runtime.Gte.Read(24);
        RecompOne.Runtime.Gte.Execute(0x4B58002D);
        m.WriteU32((uint)((int)c.T0 + 8), c.V0);
        m.WriteU32((uint)((int)c.T0 + 20), c.V1);
        m.WriteU32((uint)((int)c.T0 + 32), c.A3);
        c.V1 = RecompOne.Runtime.Gte.Read(7);
        // The link test and clamping match the loop's, but the shift is reloaded here because T6
        // is only set when the loop runs.
        if ((int)c.A0 > 0)
        {
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32((uint)((int)c.V0 - 21816));
            c.V1 = (uint)((int)c.V1 >> (int)((int)c.V0 & 31));
            c.V1 <<= 2;
            c.V1 = c.A2 + c.V1;
            c.V0 = (c.T3 < c.V1) ? 1u : 0u;
            if (c.V0 == 0)
            {
                c.A0 = c.T0 & c.T5;
            }
            else
            {
                c.A0 = c.T0 & c.T5;
                c.V1 = c.T3;
            }
            c.V0 = (c.V1 < c.T4) ? 1u : 0u;
            if (c.V0 != 0)
            {
                c.V1 = c.T4;
            }
            c.V0 = m.ReadU32((uint)((int)c.V1 + 0));
            m.WriteU32((uint)((int)c.V1 + 0), c.A0);
            c.V0 |= c.T7;
            m.WriteU32((uint)((int)c.A0 + 0), c.V0);
        }
        c.SP += 16;
    }

    // 0x8007F96C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007F96C(CpuContext c, IMemory m)
    {
        // A0's halfword at +2 selects a 172-byte record, A1 selects an 80-byte entry within it,
        // and a value packed from A2, A3 and the fifth argument is written into packets. A failed
        // range check ends in func_8001F130 and an endless Bios.Break loop, so the function does
        // not return.
        CallRing.Enter(0x8007F96Cu);
        c.SP -= 24;
        // The fifth argument comes from the caller's outgoing area; A2 becomes arg5<<16 + A3<<8 +
        // A2, so 0x30, 0x20 and 0x10 give 0x302010.
        c.V0 = m.ReadU32((uint)((int)c.SP + 40));
        c.A3 <<= 8;
        m.WriteU32((uint)((int)c.SP + 16), c.RA);
        c.A0 = (uint)(short)m.ReadU16((uint)((int)c.A0 + 2));
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32((uint)((int)c.V1 - 19488));
        c.V0 <<= 16;
        c.V0 = c.V0 + c.A3;
        // The index must be below the limit word at 0x800AB3E0.
        c.V1 = ((int)c.A0 < (int)c.V1) ? 1u : 0u;
        if (c.V1 != 0)
        {
            c.A2 = c.V0 + c.A2;
        }
        else
        {
            c.A2 = c.V0 + c.A2;
            c.A0 = 0x800A0000;
            c.A0 -= 22416;
            c.A1 = 0x800A0000;
            c.A1 -= 22040;
            c.A2 = 0x800B0000;
            c.A2 -= 21684;
            c.A3 = 0x124F;
            c.RA = 0x8007F9BC;
            func_8001F130(c, m);
            while (true)
            {
                Bios.Break(c, m);
            }
        }
        c.V0 = 0x800F0000;
        c.V0 -= 27504;
        // The shift-and-subtract steps multiply the index by 172 (3a, 11a, 43a, 172a), giving the
        // record's offset in the table at 0x800E9490.
        c.V1 = c.A0 << 1;
        c.V1 = c.V1 + c.A0;
        c.V1 <<= 2;
        c.V1 = c.V1 - c.A0;
        c.V1 <<= 2;
        c.V1 = c.V1 - c.A0;
        c.V1 <<= 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = m.ReadU32((uint)((int)c.V1 + 4));
        // A1 must be below the record's count word at +4, or the second error path runs.
        c.V0 = ((int)c.A1 < (int)c.V0) ? 1u : 0u;
        if (c.V0 != 0)
        {
            c.V1 = 0x800F0000;
        }
        else
        {
            c.V1 = 0x800F0000;
            c.A0 = 0x800A0000;
            c.A0 -= 22416;
            c.A1 = 0x800A0000;
            c.A1 -= 22020;
            c.A2 = 0x800B0000;
            c.A2 -= 21684;
            c.A3 = 0x1250;
            c.RA = 0x8007FA24;
            func_8001F130(c, m);
            while (true)
            {
                Bios.Break(c, m);
            }
        }
        c.V1 -= 27504;
        c.V0 = c.A0 << 1;
        c.V0 = c.V0 + c.A0;
        c.V0 <<= 2;
        c.V0 = c.V0 - c.A0;
        c.V0 <<= 2;
        c.V0 = c.V0 - c.A0;
        c.V0 <<= 2;
        c.V0 = c.V0 + c.V1;
        // Entry address = word at record+16 plus A1*80, built as (A1*4 + A1) << 4.
        c.V1 = c.A1 << 2;
        c.V1 = c.V1 + c.A1;
        c.V0 = m.ReadU32((uint)((int)c.V0 + 16));
        c.V1 <<= 4;
        c.V0 = c.V0 + c.V1;
        // The entry holds a signed halfword count at +0 and, at +4, a pointer to that many object
        // pointers; a count of zero or less skips the loop.
        c.T2 = (uint)(short)m.ReadU16((uint)((int)c.V0 + 0));
        c.T1 = m.ReadU32((uint)((int)c.V0 + 4));
        if ((int)c.T2 <= 0)
        {
            c.T0 = 0;
        }
        else
        {
            c.T0 = 0;
            c.T4 = 2;
            c.T3 = 0xFF000000;
            do
            {
                c.V1 = m.ReadU32((uint)((int)c.T1 + 0));
                c.T1 += 4;
                c.V0 = m.ReadU32((uint)((int)c.V1 + 0));
                // Each object's first word holds a count in its low 16 bits and a type in bits
                // 16-18; only type 2 is written to.
                c.A3 = c.V0 & 0xFFFF;
                c.V0 >>= 16;
                c.V0 &= 7;
                if (c.V0 != c.T4)
                {
                    c.V1 += 4;
                }
                else
                {
                    c.V1 += 4;
                    c.A1 = 0;
                    // A count of zero writes nothing for this object.
                    if (c.A3 == 0)
                    {
                        c.V0 = c.V1 + 40;
                    }
                    else
                    {
                        c.V0 = c.V1 + 40;
                        // V1 and A0 address the last of three words in two packets 40 bytes apart
                        // (object+32 and object+72 at first), and each pass steps both by 92.
                        c.A0 = c.V0 + 28;
                        c.V1 += 28;
                        while (true)
                        {
                            c.V0 = m.ReadU32((uint)((int)c.V1 + -24));
                            c.A1 += 1;
                            // The top byte of the word at V1-24 is ORed into A2, and A2 then goes
                            // to offsets -24, -12 and 0 of both packets; A2 keeps those bits for
                            // later passes.
                            c.V0 &= c.T3;
                            c.A2 |= c.V0;
                            m.WriteU32((uint)((int)c.V1 + -24), c.A2);
                            m.WriteU32((uint)((int)c.V1 + -12), c.A2);
                            m.WriteU32((uint)((int)c.V1 + 0), c.A2);
                            c.V1 += 92;
                            m.WriteU32((uint)((int)c.A0 + -24), c.A2);
                            m.WriteU32((uint)((int)c.A0 + -12), c.A2);
                            m.WriteU32((uint)((int)c.A0 + 0), c.A2);
                            c.V0 = ((int)c.A1 < (int)c.A3) ? 1u : 0u;
                            if (c.V0 == 0)
                            {
                                break;
                            }
                            c.A0 += 92;
                        }
                        c.A0 += 92;
                    }
                }
                c.T0 += 1;
                c.V0 = ((int)c.T0 < (int)c.T2) ? 1u : 0u;
            } while (c.V0 != 0);
        }
        // RA is restored because func_8001F130 overwrites it on the error paths.
        c.RA = m.ReadU32((uint)((int)c.SP + 16));
        c.SP += 24;
    }

    // 0x8007FB10
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8007FB10(CpuContext c, IMemory m)
    {
        // A0's halfword at +2 indexes the same 172-byte table, S0 (from A1) receives three
        // halfwords at +8, +10 and +12, A2 selects an 80-byte entry, and A3 together with the
        // fifth and sixth arguments forms an offset vector. S0-S3 and RA are saved in the frame
        // and restored on every returning path.
        CallRing.Enter(0x8007FB10u);
        c.SP -= 64;
        m.WriteU32((uint)((int)c.SP + 40), c.S0);
        c.S0 = c.A1;
        m.WriteU32((uint)((int)c.SP + 52), c.S3);
        m.WriteU32((uint)((int)c.SP + 56), c.RA);
        m.WriteU32((uint)((int)c.SP + 48), c.S2);
        m.WriteU32((uint)((int)c.SP + 44), c.S1);
        c.A0 = (uint)(short)m.ReadU16((uint)((int)c.A0 + 2));
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32((uint)((int)c.V0 - 19488));
        // S1 and S2 take the fifth and sixth arguments from the caller's outgoing area at SP+80
        // and SP+84.
        c.S1 = m.ReadU32((uint)((int)c.SP + 80));
        c.S2 = m.ReadU32((uint)((int)c.SP + 84));
        // Work is done only when the index is not above the limit at 0x800AB3E0; otherwise nothing
        // is written.
        c.V0 = ((int)c.V0 < (int)c.A0) ? 1u : 0u;
        if (c.V0 != 0)
        {
            c.S3 = c.A3;
        }
        else
        {
            c.S3 = c.A3;
            // The counter at gp+4248 is bumped on each call that passes the limit check, before
            // the -1 check.
            c.V0 = m.ReadU32((uint)((int)c.GP + 4248));
            c.V0 += 1;
            m.WriteU32((uint)((int)c.GP + 4248), c.V0);
            c.V0 = 0xFFFFFFFF;
            // An index of -1 leads to two func_8001F130 calls and an endless Bios.Break loop.
            if (c.A0 != c.V0)
            {
                c.V1 = 0x800F0000;
            }
            else
            {
                c.V1 = 0x800F0000;
                c.A0 = 0x800A0000;
                c.A0 -= 21988;
                c.RA = 0x8007FB74;
                func_8001F130(c, m);
                c.A0 = 0x800A0000;
                c.A0 -= 22416;
                c.A1 = 0x800A0000;
                c.A1 -= 21952;
                c.A2 = 0x800B0000;
                c.A2 -= 21684;
                c.A3 = 0x12D6;
                c.RA = 0x8007FB94;
                func_8001F130(c, m);
                while (true)
                {
                    Bios.Break(c, m);
                }
            }
            c.V1 -= 27504;
            // This is the same multiply-by-172 step as in func_8007F96C.
            c.V0 = c.A0 << 1;
            c.V0 = c.V0 + c.A0;
            c.V0 <<= 2;
            c.V0 = c.V0 - c.A0;
            c.V0 <<= 2;
            c.V0 = c.V0 - c.A0;
            c.V0 <<= 2;
            c.V0 = c.V0 + c.V1;
            c.V1 = m.ReadU32((uint)((int)c.V0 + 0));
            // A zero word at record+0 leaves the output untouched.
            if (c.V1 == 0)
            {
                c.A0 = c.A2 << 2;
            }
            else
            {
                c.A0 = c.A2 << 2;
                m.WriteU32((uint)((int)c.V0 + 92), 0);
                // Entry address = word at record+0 + A2*80. It is passed to func_8007FD00 with the
                // buffer at 0x1F800020, and the halfwords at buffer+20, +24 and +28 are then read.
                c.A0 = c.A0 + c.A2;
                c.A0 <<= 4;
                c.A0 = c.V1 + c.A0;
                c.A1 = 0x1F800000;
                c.A1 |= 0x20;
                c.RA = 0x8007FBF0;
                func_8007FD00(c, m);
                c.T0 = 0x1F800000;
                // With a zero offset vector, the three buffer halfwords are copied directly and
                // the GTE is not used.
                if (c.S3 == 0 && c.S1 == 0 && c.S2 == 0)
                {
                    c.V1 = 0x1F800000;
                    c.V1 |= 0x20;
                    c.V0 = m.ReadU16((uint)((int)c.V1 + 20));
                    m.WriteU16((uint)((int)c.S0 + 8), (ushort)c.V0);
                    c.V0 = m.ReadU16((uint)((int)c.V1 + 24));
                    m.WriteU16((uint)((int)c.S0 + 10), (ushort)c.V0);
                    c.V0 = m.ReadU16((uint)((int)c.V1 + 28));
                    m.WriteU16((uint)((int)c.S0 + 12), (ushort)c.V0);
                }
                else
                {
                    c.T0 |= 0x20;
                    // The offset is laid out as halfwords from SP+16, so the two words loaded from
                    // SP+16 and SP+20 give the GTE its vector.
                    m.WriteU16((uint)((int)c.SP + 16), (ushort)c.S3);
                    m.WriteU16((uint)((int)c.SP + 18), (ushort)c.S1);
                    m.WriteU16((uint)((int)c.SP + 20), (ushort)c.S2);
                    c.T4 = c.T0;
                    // The buffer's first five words go into GTE control registers 0-4 before the
                    // command runs.
                    c.T5 = m.ReadU32((uint)((int)c.T4 + 0));
                    c.T6 = m.ReadU32((uint)((int)c.T4 + 4));
                    RecompOne.Runtime.Gte.WriteControl(0, c.T5);
                    RecompOne.Runtime.Gte.WriteControl(1, c.T6);
                    c.T5 = m.ReadU32((uint)((int)c.T4 + 8));
                    c.T6 = m.ReadU32((uint)((int)c.T4 + 12));
                    c.T7 = m.ReadU32((uint)((int)c.T4 + 16));
                    RecompOne.Runtime.Gte.WriteControl(2, c.T5);
                    RecompOne.Runtime.Gte.WriteControl(3, c.T6);
                    RecompOne.Runtime.Gte.WriteControl(4, c.T7);
                    c.V0 = c.SP + 16;
                    c.T4 = c.V0;
                    RecompOne.Runtime.Gte.LoadWord(0, m.ReadU32((uint)((int)c.T4 + 0)));
                    RecompOne.Runtime.Gte.LoadWord(1, m.ReadU32((uint)((int)c.T4 + 4)));
                    RecompOne.Runtime.Gte.Execute(0x4A486012);
                    c.V0 = c.SP + 24;
                    c.T4 = c.V0;
                    // Registers 25-27 are stored at SP+24, +28 and +32, and only the low halfword
                    // of each is used below.
                    m.WriteU32((uint)((int)c.T4 + 0), RecompOne.Runtime.Gte.StoreWord(25));
                    m.WriteU32((uint)((int)c.T4 + 4), RecompOne.Runtime.Gte.StoreWord(26));
                    m.WriteU32((uint)((int)c.T4 + 8), RecompOne.Runtime.Gte.StoreWord(27));
                    c.A0 = 0x1F800000;
                    c.A0 |= 0x20;
                    // Each output is buffer halfword plus GTE result, truncated to 16 bits; 100 at
                    // buffer+20 and 30 from register 25 give 130 at S0+8.
                    c.V0 = m.ReadU16((uint)((int)c.A0 + 20));
                    c.V1 = m.ReadU16((uint)((int)c.SP + 24));
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16((uint)((int)c.S0 + 8), (ushort)c.V0);
                    c.V0 = m.ReadU16((uint)((int)c.A0 + 24));
                    c.V1 = m.ReadU16((uint)((int)c.SP + 28));
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16((uint)((int)c.S0 + 10), (ushort)c.V0);
                    c.V0 = m.ReadU16((uint)((int)c.A0 + 28));
                    c.V1 = m.ReadU16((uint)((int)c.SP + 32));
                    c.V0 = c.V0 + c.V1;
                    m.WriteU16((uint)((int)c.S0 + 12), (ushort)c.V0);
                }
            }
        }
        // The saved registers are reloaded in the order they were stored, before the frame is
        // released.
        c.RA = m.ReadU32((uint)((int)c.SP + 56));
        c.S3 = m.ReadU32((uint)((int)c.SP + 52));
        c.S2 = m.ReadU32((uint)((int)c.SP + 48));
        c.S1 = m.ReadU32((uint)((int)c.SP + 44));
        c.S0 = m.ReadU32((uint)((int)c.SP + 40));
        c.SP += 64;
    }
    }
}
