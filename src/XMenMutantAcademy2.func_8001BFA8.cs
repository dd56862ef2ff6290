/*
 * Handles the record whose index arrives in A0, but only while the word at 0x800B0000-0x52F8 is
 * nonzero and the word at 0x800B0000-0x52D0 equals that index; in every other case it returns 0 in
 * V0. For a match it calls func_8001A2C8 with the index, the caller's A1, 0 and the record's +0x34
 * word. A nonzero answer from func_8001A2C8 ends the call with V0 = 1. Otherwise it passes the
 * index and the caller's A1 and A2 to func_8001970C and func_80023F28, adds one to the record's
 * halfwords at +0x550 and +0x552, and also returns 1. Records are 0x654 bytes each, starting at
 * 0x800AD984.
 */
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void func_8001BFA8(CpuContext c, IMemory m)
        {
            CallRing.Enter(0x8001BFA8);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 0x52F8);
        // The 0x28-byte frame saves S0 to S3 and RA, because this method overwrites S0 to S3 and
        // the nested calls replace RA; they are restored at the end.
        c.SP = c.SP - 0x28;
        m.WriteU32(c.SP + 0x14, c.S1);
        // S1 and S3 keep the caller's A1 and A2 across the calls below, since those calls may
        // change the argument registers.
        c.S1 = c.A1;
        m.WriteU32(c.SP + 0x1C, c.S3);
        c.S3 = c.A2;
        m.WriteU32(c.SP + 0x20, c.RA);
        m.WriteU32(c.SP + 0x18, c.S2);
        m.WriteU32(c.SP + 0x10, c.S0);
        if (c.V0 == 0)
        {
            c.V0 = 0x0;
        }
        else
        {
            c.S0 = 0x800B0000;
            c.S0 = m.ReadU32(c.S0 - 0x52D0);
            if (c.S0 != c.A0)
            {
                c.V0 = 0x0;
            }
            else
            {
                c.V0 = 0x0;
                // jal 0x8001A2C8
                c.A0 = c.S0;
                // Multiplies the index by 1620 (0x654), the record size. For index 2: 2*8-2 = 14,
                // 14*4-2 = 54, 54*16-54 = 810, 810*4 = 3240 = 2*1620.
                c.V0 = c.S0 << 3;
                c.V0 = c.V0 - c.S0;
                c.V0 = c.V0 << 2;
                c.V0 = c.V0 - c.S0;
                c.V1 = c.V0 << 4;
                c.V1 = c.V1 - c.V0;
                c.V1 = c.V1 << 2;
                c.V0 = 0x800B0000;
                // S2 keeps the array base 0x800AD984 so the record can be addressed again after
                // the calls.
                c.S2 = c.V0 - 0x267C;
                c.V1 = c.V1 + c.S2;
                c.A3 = m.ReadU32(c.V1 + 0x34);
                c.A2 = 0x0;
                c.RA = 0x8001C020;
                func_8001A2C8(c, m);
                if (c.V0 != 0)
                {
                    c.V0 = 0x1;
                }
                else
                {
                    c.V0 = 0x1;
                    // jal 0x8001970C
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = 0xC;
                    c.RA = 0x8001C038;
                    func_8001970C(c, m);
                    // jal 0x80023F28
                    c.A0 = c.S0;
                    c.A1 = c.S1;
                    c.A2 = c.S3;
                    c.A3 = 0xC;
                    c.RA = 0x8001C04C;
                    func_80023F28(c, m);
                    c.V0 = 0x1;
                    // (index + 1) * 1620 + (base - 0x654) equals index * 1620 + base, which is the
                    // same record again.
                    c.A1 = c.S2 - 0x654;
                    c.A0 = c.S0 + c.V0;
                    c.V1 = c.A0 << 3;
                    c.V1 = c.V1 - c.A0;
                    c.V1 = c.V1 << 2;
                    c.V1 = c.V1 - c.A0;
                    c.A0 = c.V1 << 4;
                    c.A0 = c.A0 - c.V1;
                    c.A0 = c.A0 << 2;
                    c.A0 = c.A0 + c.A1;
                    c.V1 = (uint)m.ReadU16(c.A0 + 0x550);
                    c.A1 = (uint)m.ReadU16(c.A0 + 0x552);
                    // Only the low 16 bits are stored, so a counter at 0xFFFF wraps to 0.
                    c.V1 = c.V1 + c.V0;
                    c.A1 = c.A1 + c.V0;
                    m.WriteU16(c.A0 + 0x550, (ushort)(c.V1 & 0xFFFF));
                    m.WriteU16(c.A0 + 0x552, (ushort)(c.A1 & 0xFFFF));
                }
            }
        }
        // V0 is not restored, so the 0 or 1 result reaches the caller.
        c.RA = m.ReadU32(c.SP + 0x20);
        c.S3 = m.ReadU32(c.SP + 0x1C);
        c.S2 = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP = c.SP + 0x28;
        return;
        }
    }
}
