/*
 * Resets per-index state for the index in A0 and the record in A1. It first scans five 1580-byte
 * entries starting at 0x800B3288. For each entry that is in use, is owned by that index and has
 * byte +1569 set, it calls func_8005D6FC and then func_800573E8. It then copies a 224-byte
 * template into a slot chosen by the index and clears many record fields. It also runs a few
 * conditional calls and cuts three halfword links into a table with a 1620-byte stride, then
 * passes a one-bit mask of the index to func_8003A64C.
 */
namespace Recompiled;

using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using System.Runtime.CompilerServices;

public static partial class XMenMutantAcademy2
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800325DC(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x800325DCu);
        // The 56-byte frame holds RA at +48 and S3 to S0 at +44 down to +32; the words at +16, +20
        // and +24 carry stack-passed call arguments.
        c.SP = c.SP - 56u;
        m.WriteU32(c.SP + 44u, c.S3);
        c.S3 = c.A0;
        m.WriteU32(c.SP + 40u, c.S2);
        c.S2 = c.A1;
        m.WriteU32(c.SP + 36u, c.S1);
        c.S1 = 0u;
        c.V0 = 0x800B0000u;
        m.WriteU32(c.SP + 32u, c.S0);
        c.S0 = c.V0 + 0x3288u;
        m.WriteU32(c.SP + 48u, c.RA);
        while (true)
        {
            // Byte +1516 acts as an in-use flag; the halfword at +1522 is sign-extended before
            // being compared with the full 32-bit index, so an index of -1 matches 0xFFFF.
            c.V0 = m.ReadU8(c.S0 + 1516u);
            if (c.V0 != 0u)
            {
                c.V0 = (uint)(int)(short)m.ReadU16(c.S0 + 1522u);
                if (c.V0 == c.S3)
                {
                    c.V0 = m.ReadU8(c.S0 + 1569u);
                    if (c.V0 == 0u)
                    {
                        c.A1 = 0u;
                    }
                    else
                    {
                        c.A1 = 0u;
                        c.A0 = c.S3;
                        c.A2 = c.A1;
                        c.A3 = c.A1;
                        // All three stack-passed arguments for func_8005D6FC are zero, like A1 to
                        // A3.
                        m.WriteU32(c.SP + 16u, 0u);
                        m.WriteU32(c.SP + 20u, 0u);
                        m.WriteU32(c.SP + 24u, 0u);
                        c.RA = 0x80032654u;
                        func_8005D6FC(c, m);
                        // func_800573E8 receives the entry number 0 to 4, not the entry's address.
                        c.A0 = c.S1;
                        c.RA = 0x8003265Cu;
                        func_800573E8(c, m);
                    }
                }
            }
            c.S1 = c.S1 + 1u;
            // A signed compare against 5, so the scan covers exactly five entries.
            c.V0 = (uint)((int)(c.S1) < 5 ? 1 : 0);
            if (c.V0 == 0u) break;
            c.S0 = c.S0 + 1580u;
        }
        c.S0 = c.S0 + 1580u;
        c.A0 = c.S3;
        c.RA = 0x80032674u;
        func_80043DC4(c, m);
        c.A0 = 0x800B0000u;
        // The destination is 0x800ABF18 + (index+1)*224, because (v*8 - v) << 5 equals 224v; index
        // 0 gives 0x800ABFF8.
        c.A0 = c.A0 - 0x40E8u;
        c.V1 = c.S3 + 1u;
        c.V0 = c.V1 << 3;
        c.V0 = c.V0 - c.V1;
        c.V0 = c.V0 << 5;
        c.A0 = c.V0 + c.A0;
        c.V0 = 0x800A0000u;
        // The source is the 224-byte block at 0x8009E1A8, and A1 marks its end, so the loop below
        // copies 14 chunks of 16 bytes.
        c.V1 = c.V0 - 0x1E58u;
        c.A1 = c.V1 + 0xE0u;
        c.V0 = 0xFFFFFFFFu;
        m.WriteU16(c.S2 + 1006u, (ushort)0);
        m.WriteU16(c.S2 + 1008u, (ushort)0);
        m.WriteU8(c.S2 + 1412u, (byte)0);
        m.WriteU8(c.S2 + 1430u, (byte)0);
        m.WriteU8(c.S2 + 1096u, (byte)0);
        m.WriteU32(c.S2 + 1152u, 0u);
        m.WriteU32(c.S2 + 1160u, 0u);
        // V0 still holds 0xFFFFFFFF, so this halfword becomes 0xFFFF, which reads as -1 when
        // signed.
        m.WriteU16(c.S2 + 1026u, (ushort)(c.V0 & 0xFFFF));
        m.WriteU16(c.S2 + 1028u, (ushort)0);
        while (true)
        {
            c.T0 = m.ReadU32(c.V1);
            c.T1 = m.ReadU32(c.V1 + 4u);
            c.T2 = m.ReadU32(c.V1 + 8u);
            c.T3 = m.ReadU32(c.V1 + 12u);
            m.WriteU32(c.A0, c.T0);
            m.WriteU32(c.A0 + 4u, c.T1);
            m.WriteU32(c.A0 + 8u, c.T2);
            m.WriteU32(c.A0 + 12u, c.T3);
            c.V1 = c.V1 + 16u;
            if (c.V1 == c.A1) break;
            c.A0 = c.A0 + 16u;
        }
        c.A0 = c.A0 + 16u;
        // The next two calls run only when the halfword at +1030 is not -1 and byte +1426 is zero.
        c.V1 = (uint)(int)(short)m.ReadU16(c.S2 + 1030u);
        c.V0 = 0xFFFFFFFFu;
        if (c.V1 != c.V0)
        {
            c.V0 = m.ReadU8(c.S2 + 1426u);
            if (c.V0 == 0u)
            {
                c.A0 = c.S3;
                c.RA = 0x80032718u;
                func_800469BC(c, m);
                c.A0 = c.S2;
                c.RA = 0x80032720u;
                func_80012448(c, m);
            }
        }
        c.A0 = c.S3;
        c.RA = 0x80032728u;
        func_800471EC(c, m);
        c.V0 = 0x800B0000u;
        // Reads the word at 0x800AAE30; byte +5 is set to 2 only when bit value 4 is clear.
        c.V0 = m.ReadU32(c.V0 - 20944u);
        c.V0 = c.V0 & 4u;
        if (c.V0 != 0u)
        {
            c.V0 = 2u;
        }
        else
        {
            c.V0 = 2u;
            m.WriteU8(c.S2 + 5u, (byte)(c.V0 & 0xFF));
        }
        c.V0 = (uint)(int)(short)m.ReadU16(c.S2 + 1070u);
        // A1 keeps 0xFFFFFFFF through all three blocks below, serving both as the empty marker and
        // as the value written.
        c.A1 = 0xFFFFFFFFu;
        if (c.V0 == c.A1)
        {
            c.A0 = 0x800B0000u;
        }
        else
        {
            c.A0 = 0x800B0000u;
            // The table base is 0x800AD330 with a 1620-byte stride, since ((27v)*15)*4 = 1620v;
            // this block uses the stored value plus one, so a stored 0 clears the halfword at
            // 0x800AD330 + 1620 + 1072.
            c.A0 = c.A0 - 0x2CD0u;
            c.V0 = c.V0 + 1u;
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0 + 1072u, (ushort)(c.A1 & 0xFFFF));
            m.WriteU16(c.S2 + 1070u, (ushort)(c.A1 & 0xFFFF));
        }
        c.V0 = (uint)(int)(short)m.ReadU16(c.S2 + 1060u);
        if (c.V0 == c.A1)
        {
            c.A0 = 0x800B0000u;
        }
        else
        {
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            // Here the stored value is the row number itself; that row's +1058 halfword is
            // cleared, then this record's +1060.
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0 + 1058u, (ushort)(c.A1 & 0xFFFF));
            m.WriteU16(c.S2 + 1060u, (ushort)(c.A1 & 0xFFFF));
        }
        c.V0 = (uint)(int)(short)m.ReadU16(c.S2 + 1058u);
        if (c.V0 == c.A1)
        {
            c.A0 = 0x800B0000u;
        }
        else
        {
            c.A0 = 0x800B0000u;
            c.A0 = c.A0 - 0x2CD0u;
            // This mirrors the previous block: the row named by +1058 loses its +1060 halfword.
            c.V1 = c.V0 << 3;
            c.V1 = c.V1 - c.V0;
            c.V1 = c.V1 << 2;
            c.V1 = c.V1 - c.V0;
            c.V0 = c.V1 << 4;
            c.V0 = c.V0 - c.V1;
            c.V0 = c.V0 << 2;
            c.V0 = c.V0 + c.A0;
            m.WriteU16(c.V0 + 1060u, (ushort)(c.A1 & 0xFFFF));
            m.WriteU16(c.S2 + 1058u, (ushort)(c.A1 & 0xFFFF));
        }
        c.A0 = 1u;
        c.V0 = m.ReadU32(c.S2 + 160u);
        // Only the low five bits of the index set the shift; index 3 gives mask 8, which is passed
        // as A0 to func_8003A64C.
        c.A0 = c.A0 << ((int)((int)(c.S3) & 31));
        m.WriteU16(c.S2 + 402u, (ushort)0);
        m.WriteU16(c.S2 + 404u, (ushort)0);
        // Every bit of the word at +160 except 0x8000 is cleared.
        c.V0 = c.V0 & 32768u;
        m.WriteU32(c.S2 + 160u, c.V0);
        c.RA = 0x8003281Cu;
        func_8003A64C(c, m);
        c.RA = m.ReadU32(c.SP + 48u);
        c.S3 = m.ReadU32(c.SP + 44u);
        c.S2 = m.ReadU32(c.SP + 40u);
        c.S1 = m.ReadU32(c.SP + 36u);
        c.S0 = m.ReadU32(c.SP + 32u);
        c.SP = c.SP + 56u;
        return;
    }
}
