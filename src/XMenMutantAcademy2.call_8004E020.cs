/*
 * Stores scale byte 0x7D at offset 0x0E of the record A1 points to. If the flag byte at GP+0xE4C
 * is set, it overwrites the record's first 64 bytes from the table at 0x800A1800; otherwise it
 * rescales byte fields 0x0F to 0x1A and the word at 0x1C by scale/256. It then reads a word from
 * an entry chosen by S1 in an array with a 1620-byte stride. Depending on whether that word is one
 * of six listed values, it raises or lowers the word at 0x3C. Last, 0x3C is added into 0x1C and
 * the saved registers are popped.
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
public static void call_8004E020(CpuContext c, IMemory m)
{
    // Reports this routine's guest address to CallRing before any register or memory is changed.
    CallRing.Enter(0x8004E020u);
    // 0x7D is 125, so each rescaled field keeps 125/256 of its value, a little under half.
    c.V0 = 0x0000007D;
    m.WriteU8(c.A1 + 0x00000000Eu, (byte)(c.V0));
    // Nonzero means copy the preset block; zero means rescale the fields already in the record.
    c.V0 = m.ReadU8(c.GP + 0x00000E4Cu);
    if (c.V0 != 0)
    {
        // Four passes of four words copy bytes 0 to 63. That covers 0x0E, 0x1C and 0x3C, so the
        // scale byte just written is replaced and the later steps work on copied values.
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
        // Every field follows one pattern: a signed multiply by the byte at 0x0E, take LO, then
        // shift right by 8. Field 200 gives 200*125 = 25000, and 25000 >> 8 = 97. Byte inputs cap
        // the product at 65025, so each result fits a byte.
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
        c.V1 = c.V0;
        c.T1 = c.LO;
        // The word at 0x1C is scaled by the same factor held in V1, but the result is masked to
        // 0xFF and stored as a full word, leaving it in 0 to 255.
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
        // Each LO read has to happen before the next multiply overwrites LO, which is why the
        // stores trail one step behind the multiplies.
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
    // The entry address is 0x800AD330 + 1620*(2 - S1). The shifts and subtractions build 7, 28,
    // 27, 405, then 1620 times V0, so S1 = 1 selects 0x800AD330 + 1620.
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
        // Below 4000 (signed) the word gains 100, so 3950 becomes 4050. At 4000 or above the sum
        // is computed but not stored, so the word stops somewhere in 4000 to 4099.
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
        // Without a match the word drops by 50 per call, so 120 becomes 70. 30 gives -20, which is
        // stored and then overwritten with 0, so the floor is zero.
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
    // This runs on both paths and adds the updated 0x3C word into 0x1C as a plain 32-bit sum.
    c.V0 = m.ReadU32(c.A1 + 0x0000001Cu);
    c.V1 = m.ReadU32(c.A1 + 0x0000003Cu);
    c.V0 += c.V1;
    m.WriteU32(c.A1 + 0x0000001Cu, c.V0);
    // SP must point at a 32-byte frame holding saved S0, S1 and RA at offsets 16, 20 and 24; these
    // lines restore them and pop the frame.
    c.RA = m.ReadU32(c.SP + 24);
    c.S1 = m.ReadU32(c.SP + 20);
    c.S0 = m.ReadU32(c.SP + 16);
    c.SP += 32;
}
}
}
