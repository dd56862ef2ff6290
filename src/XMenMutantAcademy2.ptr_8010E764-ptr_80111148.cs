/*
 * Holds routines that run on an emulated CPU context and memory. ptr_80110EF0_MAG_rel2 fills a
 * table at A0 with code addresses, and its first two slots point to ptr_80110F4C and ptr_80111148.
 * ptr_80110F4C compares an object's halfword at +8 with the same field of an indexed record. It
 * keeps a ±0x400 value at +0x10 and a 0/1 byte at +6 in step with that comparison, and may call
 * func_8001DC5C with a code. ptr_80111148 swaps its first two arguments and forwards them to
 * func_8001FFA8.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8010E764(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8010E764);
        // Each read sign-extends a byte into S0 and overwrites the previous one, so only the byte
        // from 0xFFFF9C78 is in S0 when the dispatch runs.
        c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9C68);
        c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9C40);
        c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9C58);
        c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9C68);
        c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9C90);
        c.S0 = (uint)(sbyte)m.ReadU8(0xFFFF9C78);
        // Control then goes to the code at 0x8010E77C through the dispatcher rather than by a
        // direct C# call.
        Dispatcher.Call(c, m, 0x8010E77C);

        return;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110EF0_MAG_rel2(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110EF0);
        // Each slot is built as 0x80110000 plus an offset. For example, slot +0 gets 0x80110F4C
        // and slot +4 gets 0x80111148, the entry addresses of the two methods that follow.
        c.V0 = 0x80110000;
        c.V0 = c.V0 + 0xF4C;
        m.WriteU32((c.A0 + 0x0), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 + 0x1148;
        m.WriteU32((c.A0 + 0x4), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 + 0x2908;
        m.WriteU32((c.A0 + 0xC), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 + 0x69C4;
        m.WriteU32((c.A0 + 0x18), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 + 0x2CAC;
        m.WriteU32((c.A0 + 0x1C), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 + 0x292C;
        m.WriteU32((c.A0 + 0x10), c.V0);
        c.V0 = 0x80110000;
        c.V0 = c.V0 + 0x2AAC;
        // Slot +8 is written as zero, so this table has no address in that position.
        m.WriteU32((c.A0 + 0x8), 0);
        m.WriteU32((c.A0 + 0x14), c.V0);

        return;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80110F4C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80110F4C);
        c.SP = (uint)((int)c.SP - 0x18);
        c.A2 = c.A0;
        m.WriteU32((c.SP + 0x10), c.RA);
        // A zero halfword at +0x10 means the ±0x400 value and the side byte at +6 are not yet set.
        // The else branch sets both before any other check.
        c.V0 = (uint)(short)m.ReadU16((c.A2 + 0x10));
        if (c.V0 != 0)
        {
            c.A0 = 0x800B0000;
        }
        else
        {
            c.A0 = 0x800B0000;
            c.V1 = (uint)(short)m.ReadU16((c.A2 + 0x40C));
            c.A0 = c.A0 - 0x2CD0;
            c.V1 = c.V1 + 1;
            // The shifts multiply (index+1) by 1620 bytes: 7n, then 27n, then 405n, then 1620n.
            // For index 0 the record address is 0x800B0000 - 0x2CD0 + 1620.
            c.V0 = c.V1 << 3;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 - c.V1;
            c.V1 = c.V0 << 4;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 + c.A0;
            c.V0 = (uint)(short)m.ReadU16((c.A2 + 0x8));
            c.V1 = (uint)(short)m.ReadU16((c.V1 + 0x8));
            // V0 becomes 1 when the object's +8 halfword is below the record's, as signed shorts.
            c.V0 = (uint)(((int)c.V0 < (int)c.V1) ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 0xFFFFFC00;
                c.V0 = 1;
                m.WriteU8((c.A2 + 0x6), (byte)c.V0);
                c.V0 = 0x400;
            }
            else
            {
                c.V0 = 0xFFFFFC00;
                m.WriteU8((c.A2 + 0x6), 0x00);
            }
            // Stores 0x400 when the object's value is not below the record's and 0xFC00 (-1024 as
            // a short) when it is. Byte +6 holds 1 or 0 to match.
            m.WriteU16((c.A2 + 0x10), (ushort)c.V0);
        }
        bool done = false;
        // Kinds 0 and 5 go straight to the main block. Any other kind needs bit 0x20000 at +0x90.
        // Even with that bit set, it still skips when the two +8 values lie within 128 of each
        // other.
        c.V1 = (uint)(short)m.ReadU16((c.A2 + 0x41C));
        if (c.V1 == 0)
        {
            c.V0 = 5;
        }
        else
        {
            c.V0 = 5;
            if (c.V1 == c.V0)
            {
                c.V1 = 0x20000;
            }
            else
            {
                c.V1 = 0x20000;
                c.V0 = m.ReadU32((c.A2 + 0x90));
                c.V0 = c.V0 & c.V1;
                if (c.V0 == 0)
                {
                    c.A0 = 0x800B0000;
                    done = true;
                }
                else
                {
                    c.A0 = 0x800B0000;
                    c.V1 = (uint)(short)m.ReadU16((c.A2 + 0x40C));
                    c.A0 = c.A0 - 0x2CD0;
                    c.V1 = c.V1 + 1;
                    c.V0 = c.V1 << 3;
                    c.V0 = c.V0 - c.V1;
                    c.V0 = c.V0 << 2;
                    c.V0 = c.V0 - c.V1;
                    c.V1 = c.V0 << 4;
                    c.V1 = c.V1 - c.V0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 + c.A0;
                    c.V0 = (uint)(short)m.ReadU16((c.A2 + 0x8));
                    c.V1 = (uint)(short)m.ReadU16((c.V1 + 0x8));
                    c.V0 = c.V0 - c.V1;
                    if ((int)c.V0 < 0)
                    {
                        // Takes the absolute difference, so distance on either side counts the
                        // same. For example, 100 and 300 give 200, which passes the 129 test, so
                        // the main block runs.
                        c.V0 = 0 - c.V0;
                    }
                    c.V0 = (uint)(((int)c.V0 < 129) ? 1 : 0);
                    done = c.V0 != 0;
                }
            }
        }
        if (!done)
        {
            c.V0 = 0x800D0000;
            c.V1 = m.ReadU32((c.A2 + 0x34));
            c.V0 = m.ReadU32((c.V0 + 0x7C98));
            // Nothing is updated when the word at +0x34 equals the global at 0x800D7C98.
            if (c.V1 == c.V0)
            {
                c.A0 = 0x800B0000;
            }
            else
            {
                c.A0 = 0x800B0000;
                c.V1 = (uint)(short)m.ReadU16((c.A2 + 0x40C));
                c.A0 = c.A0 - 0x2CD0;
                c.V1 = c.V1 + 1;
                c.V0 = c.V1 << 3;
                c.V0 = c.V0 - c.V1;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.V1;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V1 = c.V1 + c.A0;
                c.V0 = (uint)(short)m.ReadU16((c.A2 + 0x8));
                c.V1 = (uint)(short)m.ReadU16((c.V1 + 0x8));
                c.V0 = (uint)(((int)c.V0 < (int)c.V1) ? 1 : 0);
                bool reached = false;
                bool checkKind = false;
                bool call = false;
                if (c.V0 == 0)
                {
                    c.V0 = 0xFFFFFC00;
                    c.V1 = (uint)m.ReadU8((c.A2 + 0x6));
                    c.V0 = 0x400;
                    // The ±0x400 value is rewritten every time. The byte at +6 is flipped only
                    // when it disagrees with the current comparison, and only a flip can lead to a
                    // call.
                    m.WriteU16((c.A2 + 0x10), (ushort)c.V0);
                    if (c.V1 == 0)
                    {
                        c.A0 = (uint)(short)m.ReadU16((c.A2 + 0x41C));
                        c.V0 = 1;
                        if (c.A0 == 0)
                        {
                            m.WriteU8((c.A2 + 0x6), (byte)c.V0);
                        }
                        else
                        {
                            m.WriteU8((c.A2 + 0x6), (byte)c.V0);
                            c.V0 = m.ReadU32((c.A2 + 0x90));
                            c.V1 = 0x20000;
                            c.V0 = c.V0 & c.V1;
                            checkKind = c.V0 == 0;
                            c.V0 = 0x5;
                        }
                        reached = true;
                    }
                }
                else
                {
                    c.V0 = 0xFFFFFC00;
                    c.V1 = (uint)m.ReadU8((c.A2 + 0x6));
                    m.WriteU16((c.A2 + 0x10), (ushort)c.V0);
                    c.V0 = 1;
                    if (c.V1 == c.V0)
                    {
                        c.A0 = (uint)(short)m.ReadU16((c.A2 + 0x41C));
                        if (c.A0 == 0)
                        {
                            m.WriteU8((c.A2 + 0x6), 0x00);
                        }
                        else
                        {
                            m.WriteU8((c.A2 + 0x6), 0x00);
                            c.V0 = m.ReadU32((c.A2 + 0x90));
                            c.V1 = 0x20000;
                            c.V0 = c.V0 & c.V1;
                            checkKind = c.V0 == 0;
                            c.V0 = 0x5;
                        }
                        reached = true;
                    }
                }
                if (reached)
                {
                    // After a flip, the call uses code 0x3BA for kind 0 or when the bit is set.
                    // Kind 5 with the bit clear uses 0x3BD, and any other kind makes no call. The
                    // caller's A1 becomes the first argument.
                    if (!checkKind)
                    {
                        c.A0 = c.A1;
                        c.A1 = 0x3BA;
                        call = true;
                    }
                    else if (c.A0 != c.V0)
                    {
                        c.A0 = c.A1;
                    }
                    else
                    {
                        c.A0 = c.A1;
                        c.A1 = 0x3BD;
                        call = true;
                    }
                }
                if (call)
                {
                    // RA is given the emulated return address that follows the call.
                    c.RA = 0x80111138;
                    func_8001DC5C(c, m);
                }
            }
        }
        c.RA = m.ReadU32((c.SP + 0x10));
        c.SP = (uint)((int)c.SP + 0x18);
        return;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_80111148(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x80111148);
        c.SP = (uint)((int)c.SP - 0x18);
        // V0 is the temporary for swapping A0 and A1, so func_8001FFA8 receives the arguments in
        // reverse order.
        c.V0 = c.A0;
        c.A0 = c.A1;
        m.WriteU32((c.SP + 0x10), c.RA);
        c.A1 = c.V0;
        c.RA = 0x80111160;
        func_8001FFA8(c, m);
        c.RA = m.ReadU32((c.SP + 0x10));
        c.SP = (uint)((int)c.SP + 0x18);
        return;
    }
}
