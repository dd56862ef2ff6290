/*
 * Writes scale byte 0x87 into offset 0x0E of the record at A1, then either copies 64 bytes from
 * 0x800A1800 over the record (flag byte at GP+0xE4C nonzero) or scales bytes 0x0F to 0x1A and the
 * word at 0x1C by scale/256 in place. An entry selected by 2 - S1 from the array at 0x800AD330
 * supplies a word at offset 52. If that word is one of six values, the record's 0x3C word climbs
 * by 100 below 4000; if not, it falls by 50 but never below 0. The 0x3C word is then summed into
 * 0x1C and the stack frame is released.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Extern;
using RecompOne.Runtime.Helpers;
using RecompOne.Runtime.Jumps;
using RecompOne.Runtime.Cop;

namespace Recompiled
{
public static unsafe partial class XMenMutantAcademy2
{
[MethodImpl(MethodImplOptions.NoInlining)]
public static void call_8004E028(CpuContext c, IMemory m)
{
    // Hands this routine's guest address to CallRing.Enter first.
    CallRing.Enter(0x8004E028u);
    // 0x87 is 135, a factor just above half once divided by 256.
    c.V0 = 0x00000087;
    m.WriteU8(c.A1 + 0x00000000Eu, (byte)(c.V0));
    // This GP-relative flag selects between loading the preset block and rescaling the current
    // one.
    c.V0 = m.ReadU8(c.GP + 0x00000E4Cu);
    if (c.V0 != 0)
    {
        // The loop stops when V0 reaches A0, 64 bytes past the source, after four 16-byte passes.
        // The destination range includes 0x0E, so the 0x87 written above does not survive this
        // branch.
        c.V1 = c.A1;
        c.V0 = 0x800A0000;
        c.V0 += 0x00001800;
        c.A0 = c.V0 + 64;
        do
        {
            c.T6 = m.ReadU32(c.V0 + 0);
            c.T7 = m.ReadU32(c.V0 + 4);
            c.T8 = m.ReadU32(c.V0 + 8);
            c.T9 = m.ReadU32(c.V0 + 12);
            m.WriteU32(c.V1 + 0, c.T6);
            m.WriteU32(c.V1 + 4, c.T7);
            m.WriteU32(c.V1 + 8, c.T8);
            m.WriteU32(c.V1 + 12, c.T9);
            c.V0 += 16;
            c.V1 += 16;
        } while (c.V0 != c.A0);
    }
    else
    {
        // Each field becomes field*scale >> 8 using the low half of a signed product. A field of
        // 200 gives 27000, and 27000 >> 8 = 105. A field of 0 stays 0.
        c.V1 = (byte)m.ReadU8(c.A1 + 0x00000000Fu);
        c.V0 = (byte)m.ReadU8(c.A1 + 0x00000000Eu);
        { long p = (long)(int)c.V1 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.A0 = c.LO;
        c.V1 = (byte)m.ReadU8(c.A1 + 0x00000010u);
        { long p = (long)(int)c.V1 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.A2 = c.LO;
        c.V1 = (byte)m.ReadU8(c.A1 + 0x00000011u);
        { long p = (long)(int)c.V1 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.T3 = c.LO;
        c.V1 = (byte)m.ReadU8(c.A1 + 0x00000012u);
        { long p = (long)(int)c.V1 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        // The scale is kept in V1 because V0 is about to hold the 0x1C word. Later factors are
        // re-read from 0x0E each time V0 gets reused.
        c.V1 = c.V0;
        c.T1 = c.LO;
        c.V0 = m.ReadU32(c.A1 + 0x0000001Cu);
        { long p = (long)(int)c.V0 * (int)c.V1; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.V1 = (byte)m.ReadU8(c.A1 + 0x00000013u);
        c.S0 = c.LO;
        c.V0 = (byte)m.ReadU8(c.A1 + 0x00000000Eu);
        { long p = (long)(int)c.V1 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.T4 = c.LO;
        c.V1 = (byte)m.ReadU8(c.A1 + 0x00000014u);
        { long p = (long)(int)c.V1 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.T5 = c.LO;
        c.V1 = (byte)m.ReadU8(c.A1 + 0x00000015u);
        { long p = (long)(int)c.V1 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.T2 = c.LO;
        c.V1 = (byte)m.ReadU8(c.A1 + 0x00000016u);
        { long p = (long)(int)c.V1 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.T0 = c.LO;
        c.V1 = (byte)m.ReadU8(c.A1 + 0x00000017u);
        { long p = (long)(int)c.V1 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.V0 = (uint)((int)c.A0 >> 8);
        c.A0 = (byte)m.ReadU8(c.A1 + 0x00000018u);
        m.WriteU8(c.A1 + 0x00000000Fu, (byte)(c.V0));
        c.A3 = c.LO;
        c.V0 = (byte)m.ReadU8(c.A1 + 0x00000000Eu);
        { long p = (long)(int)c.A0 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.V1 = (uint)((int)c.A2 >> 8);
        m.WriteU8(c.A1 + 0x00000010u, (byte)(c.V1));
        c.V0 = (uint)((int)c.T3 >> 8);
        m.WriteU8(c.A1 + 0x00000011u, (byte)(c.V0));
        c.V0 = (uint)((int)c.T1 >> 8);
        m.WriteU8(c.A1 + 0x00000012u, (byte)(c.V0));
        c.V0 = (uint)((int)c.S0 >> 8);
        c.A0 = (byte)m.ReadU8(c.A1 + 0x00000019u);
        // Only the low eight bits of the scaled 0x1C word are kept, and they are stored back as a
        // 32-bit value.
        c.V0 &= 0x000000FF;
        m.WriteU32(c.A1 + 0x0000001Cu, c.V0);
        c.A2 = c.LO;
        c.V0 = (byte)m.ReadU8(c.A1 + 0x00000000Eu);
        c.V1 = (uint)((int)c.T4 >> 8);
        { long p = (long)(int)c.A0 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        m.WriteU8(c.A1 + 0x00000013u, (byte)(c.V1));
        c.V0 = (uint)((int)c.T5 >> 8);
        m.WriteU8(c.A1 + 0x00000014u, (byte)(c.V0));
        c.V0 = (uint)((int)c.T2 >> 8);
        m.WriteU8(c.A1 + 0x00000015u, (byte)(c.V0));
        c.V0 = (uint)((int)c.T0 >> 8);
        m.WriteU8(c.A1 + 0x00000016u, (byte)(c.V0));
        c.V0 = (uint)((int)c.A3 >> 8);
        m.WriteU8(c.A1 + 0x00000017u, (byte)(c.V0));
        c.V0 = (uint)((int)c.A2 >> 8);
        m.WriteU8(c.A1 + 0x00000018u, (byte)(c.V0));
        c.T1 = c.LO;
        c.V0 = (uint)((int)c.T1 >> 8);
        m.WriteU8(c.A1 + 0x00000019u, (byte)(c.V0));
        c.V1 = (byte)m.ReadU8(c.A1 + 0x0000001Au);
        c.V0 = (byte)m.ReadU8(c.A1 + 0x00000000Eu);
        { long p = (long)(int)c.V1 * (int)c.V0; c.LO = (uint)p; c.HI = (uint)(p >> 32); }
        c.V0 = (uint)((int)c.LO >> 8);
        m.WriteU8(c.A1 + 0x0000001Au, (byte)(c.V0));
    }
    // 0x800B0000 - 0x2CD0 is 0x800AD330. The chain from 312 to 319 multiplies 2 - S1 by 1620, so
    // S1 = 0 points 3240 bytes past the base and S1 = 2 points at the base.
    c.A0 = 0x800B0000;
    c.A0 -= 0x2CD0;
    c.V0 = 0x00000002;
    c.V0 -= c.S1;
    c.V1 = c.V0 << 3;
    c.V1 -= c.V0;
    c.V1 <<= 2;
    c.V1 -= c.V0;
    c.V0 = c.V1 << 4;
    c.V0 -= c.V1;
    c.V0 <<= 2;
    c.V0 += c.A0;
    // A match against any one of the six constants below keeps matched true.
    c.V1 = m.ReadU32(c.V0 + 52);
    bool matched = true;
    c.V0 = 0x000000D7;
    if (c.V1 != c.V0)
    {
        c.V0 = 0x0000048C;
        if (c.V1 != c.V0)
        {
            c.V0 = 0x0000020A;
            if (c.V1 != c.V0)
            {
                c.V0 = 0x000005F7;
                if (c.V1 != c.V0)
                {
                    c.V0 = 0x000005F8;
                    if (c.V1 != c.V0)
                    {
                        c.V0 = 0x000005FA;
                        if (c.V1 != c.V0)
                        {
                            matched = false;
                        }
                    }
                }
            }
        }
    }
    if (matched)
    {
        // The compare is signed: 3999 becomes 4099 and is written, while 4010 stays 4010 because
        // its sum goes unused.
        c.V1 = m.ReadU32(c.A1 + 0x0000003Cu);
        c.V0 = (uint)((int)c.V1 < 4000 ? 1 : 0);
        if (c.V0 == 0)
        {
            c.V0 = c.V1 + 100;
        }
        else
        {
            c.V0 = c.V1 + 100;
            m.WriteU32(c.A1 + 0x0000003Cu, c.V0);
        }
    }
    else
    {
        // This subtracts 0x32, which is 50. 60 becomes 10, and 45 gives -5, which is written and
        // then replaced by 0.
        c.V0 = m.ReadU32(c.A1 + 0x0000003Cu);
        c.V0 -= 0x00000032;
        if ((int)c.V0 >= 0)
        {
            m.WriteU32(c.A1 + 0x0000003Cu, c.V0);
        }
        else
        {
            m.WriteU32(c.A1 + 0x0000003Cu, c.V0);
            m.WriteU32(c.A1 + 0x0000003Cu, 0x00000000);
        }
    }
    // Both branches end here, adding 0x3C into 0x1C.
    c.V0 = m.ReadU32(c.A1 + 0x0000001Cu);
    c.V1 = m.ReadU32(c.A1 + 0x0000003Cu);
    c.V0 += c.V1;
    m.WriteU32(c.A1 + 0x0000001Cu, c.V0);
    // The saved S0, S1 and RA come from SP+16, +20 and +24, and then the 32-byte frame is dropped.
    c.RA = m.ReadU32(c.SP + 24);
    c.S1 = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP += 32;
}
}
}
