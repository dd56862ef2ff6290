/*
 * Builds four-corner and four-color buffers on the stack and passes them to func_801CEE34. Each
 * call passes A0 pointing to four 12-byte corner entries, A1 pointing to four 12-byte color
 * entries, and A2 taken from a caller argument. func_801CE534 makes a rectangle, func_801CE5F0
 * takes four free corners, and func_801CE86C repeats its third corner. func_801CE6B8 calls the
 * corner logic four times to form an outline, and func_801CEB68 stacks four rectangles from a
 * fixed table. A separate text record is filled by func_801CE9C8 or func_801CE978 and handed by
 * func_801CEA30 to one of several handlers, optionally revealing it two characters at a time.
 */
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Diagnostics;
using System.Runtime.CompilerServices;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Corners are (A0,A1), (A0+A2,A1), (A0,A1+A3), (A0+A2,A1+A3), and each gets the same third
    /// word from caller SP+16. For example, A0=10, A1=20, A2=30, A3=5 gives (10,20), (40,20),
    /// (10,25), (40,25). The packed color comes from caller SP+20, and func_801CEE34's A2 comes
    /// from caller SP+24.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CE534(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CE534u);
        c.SP = c.SP -  120;
        c.T5 = (uint)0;
        c.T4 = (uint)8;
        c.T3 = (uint)4;
        c.T6 = c.SP +  64;
        c.T2 = c.T6;
        // The frame is 120 bytes, so SP+136 and SP+140 are the caller's SP+16 and SP+20, the fifth
        // and sixth arguments.
        c.T1 = (uint)m.ReadU32(c.SP +  136);
        c.T0 = (uint)m.ReadU32(c.SP +  140);
        c.A2 = c.A0 + c.A2;
        m.WriteU32(c.SP +  20, (uint)c.A1);
        m.WriteU32(c.SP +  32, (uint)c.A1);
        c.A1 = c.A1 + c.A3;
        // RA is saved because the call to func_801CEE34 overwrites it, and it is reloaded after
        // that call returns.
        m.WriteU32(c.SP +  112, c.RA);
        m.WriteU32(c.SP +  16, (uint)c.A0);
        m.WriteU32(c.SP +  28, (uint)c.A2);
        m.WriteU32(c.SP +  40, (uint)c.A0);
        m.WriteU32(c.SP +  44, (uint)c.A1);
        m.WriteU32(c.SP +  52, (uint)c.A2);
        m.WriteU32(c.SP +  56, (uint)c.A1);
        // The color word is split into bytes; bits 24-31 are dropped. For example, 0x00FF8040
        // yields A1=0xFF, A0=0x80 and T0=0x40.
        c.V0 = c.T0 >> 16;
        c.V1 = c.T0 >> (int)((int)c.T4 & 31);
        c.A1 = (uint)(c.V0 & 255);
        c.A0 = (uint)(c.V1 & 255);
        c.T0 = (uint)(c.T0 & 255);
        m.WriteU32(c.SP +  24, (uint)c.T1);
        m.WriteU32(c.SP +  36, (uint)c.T1);
        m.WriteU32(c.SP +  48, (uint)c.T1);
        m.WriteU32(c.SP +  60, (uint)c.T1);
        // Fills four 12-byte color entries at SP+64, with word 0 set from bits 16-23, word 4 from
        // bits 8-15 and word 8 from bits 0-7. T2, T3 and T4 step by 12 per entry, and T5 counts
        // entries up to 4.
        while (true)
        {
            c.V1 = c.T6 + c.T4;
            c.T4 = c.T4 + 12;
            c.V0 = c.T6 + c.T3;
            c.T3 = c.T3 + 12;
            m.WriteU32(c.T2, (uint)c.A1);
            c.T2 = c.T2 + 12;
            c.T5 = c.T5 + 1;
            m.WriteU32(c.V0, (uint)c.A0);
            c.V0 = (uint)((int)c.T5 < 4 ? 1 : 0);
            if (c.V0 == 0u) break;
            m.WriteU32(c.V1, (uint)c.T0);
        }
        // The loop exits before storing the last entry's third word, so this store completes entry
        // 3.
        m.WriteU32(c.V1, (uint)c.T0);
        c.A0 = c.SP +  16;
        // SP+144 is caller SP+24.
        c.A2 = (uint)m.ReadU32(c.SP +  144);
        c.A1 = c.SP +  64;
        c.RA = 0x801CE5E0u;
        func_801CEE34(c, m);
        c.RA = (uint)m.ReadU32(c.SP +  112);
        c.SP = c.SP +  120;
    }

    /// <summary>
    /// Takes the four corners directly rather than deriving them. They are A0/A1, A2/A3, caller
    /// SP+16/SP+20 and caller SP+24/SP+28. The shared third word comes from caller SP+32, the
    /// packed color from SP+36, and func_801CEE34's A2 from SP+40. The color spreading matches
    /// func_801CE534.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CE5F0(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CE5F0u);
        c.SP = c.SP -  120;
        c.T9 = 0u;
        c.T8 = 8u;
        c.T7 = 4u;
        // S0 is the base of the color buffer here, so its caller value is kept at SP+112 and
        // restored before return.
        m.WriteU32(c.SP +  112, (uint)c.S0);
        c.S0 = c.SP +  64;
        c.T2 = (uint)m.ReadU32(c.SP +  136);
        c.T3 = (uint)m.ReadU32(c.SP +  140);
        c.T4 = (uint)m.ReadU32(c.SP +  144);
        c.T5 = (uint)m.ReadU32(c.SP +  148);
        c.T1 = (uint)m.ReadU32(c.SP +  152);
        c.T0 = (uint)m.ReadU32(c.SP +  156);
        c.T6 = c.S0;
        m.WriteU32(c.SP +  116, c.RA);
        m.WriteU32(c.SP +  16, (uint)c.A0);
        m.WriteU32(c.SP +  20, (uint)c.A1);
        m.WriteU32(c.SP +  28, (uint)c.A2);
        m.WriteU32(c.SP +  32, (uint)c.A3);
        c.V0 = c.T0 >> 16;
        c.V1 = c.T0 >> (int)((int)c.T8 & 31);
        c.A1 = (uint)(c.V0 & 255);
        c.A0 = (uint)(c.V1 & 255);
        c.T0 = (uint)(c.T0 & 255);
        // The corner buffer is laid out as the third, second and first word of each corner, with
        // T1 shared by all four.
        m.WriteU32(c.SP +  24, (uint)c.T1);
        m.WriteU32(c.SP +  36, (uint)c.T1);
        m.WriteU32(c.SP +  40, (uint)c.T2);
        m.WriteU32(c.SP +  44, (uint)c.T3);
        m.WriteU32(c.SP +  48, (uint)c.T1);
        m.WriteU32(c.SP +  52, (uint)c.T4);
        m.WriteU32(c.SP +  56, (uint)c.T5);
        m.WriteU32(c.SP +  60, (uint)c.T1);
        while (true)
        {
            c.V1 = c.S0 + c.T8;
            c.T8 = c.T8 + 12;
            c.V0 = c.S0 + c.T7;
            c.T7 = c.T7 + 12;
            m.WriteU32(c.T6, (uint)c.A1);
            c.T6 = c.T6 + 12;
            c.T9 = c.T9 + 1;
            m.WriteU32(c.V0, (uint)c.A0);
            c.V0 = (uint)((int)c.T9 < 4 ? 1 : 0);
            if (c.V0 == 0u) break;
            m.WriteU32(c.V1, (uint)c.T0);
        }
        m.WriteU32(c.V1, (uint)c.T0);
        c.A0 = c.SP +  16;
        // SP+160 is caller SP+40.
        c.A2 = (uint)m.ReadU32(c.SP +  160);
        c.A1 = c.SP +  64;
        c.RA = 0x801CE6A8u;
        func_801CEE34(c, m);
        c.RA = (uint)m.ReadU32(c.SP +  116);
        c.S0 = (uint)m.ReadU32(c.SP +  112);
        c.SP = c.SP +  120;
    }

    /// <summary>
    /// Produces an outline at (A0,A1) with extents A2 and A3 as four filled strips. The left and
    /// right strips are 2 wide, and the top and bottom strips are 1 high. The third word comes from
    /// caller SP+16 and the color from SP+20, and func_801CEE34 gets A2=0 each time. For example,
    /// with A0=A1=0, A2=10, A3=6, the strips span x 0..2 by y 0..6, x 0..10 by y 0..1, x 0..10 by y
    /// 6..7, and x 10..12 by y 0..7.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CE6B8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CE6B8u);
        c.SP = c.SP -  152;
        m.WriteU32(c.SP +  124, (uint)c.S3);
        // The arguments move to S3, S4 and S0, which survive the four calls. S5=0, S6=1 and S7=2
        // serve as the constants for callee A2, strip height and strip width.
        c.S3 = c.A0;
        m.WriteU32(c.SP +  128, (uint)c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP +  112, (uint)c.S0);
        c.S0 = c.A2;
        m.WriteU32(c.SP +  132, (uint)c.S5);
        c.S5 = 0u;
        m.WriteU32(c.SP +  136, (uint)c.S6);
        c.S6 = 1u;
        m.WriteU32(c.SP +  140, (uint)c.S7);
        c.S7 = 2u;
        c.T1 = c.S5;
        c.T0 = (uint)8;
        c.A2 = (uint)4;
        c.T2 = c.SP +  64;
        c.V0 = (uint)m.ReadU32(c.SP +  172);
        c.T5 = (uint)m.ReadU32(c.SP +  168);
        c.A1 = c.T2;
        m.WriteU32(c.SP +  144, c.RA);
        m.WriteU32(c.SP +  120, (uint)c.S2);
        m.WriteU32(c.SP +  116, (uint)c.S1);
        c.V1 = c.V0 >> 16;
        c.A0 = c.V0 >> (int)((int)c.T0 & 31);
        c.T4 = (uint)(c.V1 & 255);
        c.A0 = (uint)(c.A0 & 255);
        c.T3 = (uint)(c.V0 & 255);
        // The color buffer is built once and reused by all four calls.
        while (true)
        {
            c.V1 = c.T2 + c.T0;
            c.T0 = c.T0 + 12;
            c.V0 = c.T2 + c.A2;
            c.A2 = c.A2 + 12;
            m.WriteU32(c.A1, (uint)c.T4);
            c.A1 = c.A1 + 12;
            c.T1 = c.T1 + 1;
            m.WriteU32(c.V0, (uint)c.A0);
            c.V0 = (uint)((int)c.T1 < 4 ? 1 : 0);
            if (c.V0 == 0u) break;
            m.WriteU32(c.V1, (uint)c.T3);
        }
        m.WriteU32(c.V1, (uint)c.T3);
        // First call draws the left strip, (S3,S4) to (S3+2,S4+A3). S1 keeps S4+A3 for the later
        // strips.
        c.A0 = c.SP +  16;
        c.S2 = c.SP +  64;
        c.A1 = c.S2;
        c.A2 = c.S5;
        c.V0 = c.S3 + c.S7;
        c.S1 = c.S4 + c.A3;
        m.WriteU32(c.SP +  16, (uint)c.S3);
        m.WriteU32(c.SP +  20, (uint)c.S4);
        m.WriteU32(c.SP +  24, (uint)c.T5);
        m.WriteU32(c.SP +  28, (uint)c.V0);
        m.WriteU32(c.SP +  32, (uint)c.S4);
        m.WriteU32(c.SP +  36, (uint)c.T5);
        m.WriteU32(c.SP +  40, (uint)c.S3);
        m.WriteU32(c.SP +  44, (uint)c.S1);
        m.WriteU32(c.SP +  48, (uint)c.T5);
        m.WriteU32(c.SP +  52, (uint)c.V0);
        m.WriteU32(c.SP +  56, (uint)c.S1);
        m.WriteU32(c.SP +  60, (uint)c.T5);
        c.RA = 0x801CE7A0u;
        func_801CEE34(c, m);
        // Second call draws the top strip, (S3,S4) to (S3+A2,S4+1). The third words at SP+24, 36,
        // 48 and 60 are not rewritten, so the earlier stores are reused.
        c.A0 = c.SP +  16;
        c.A1 = c.S2;
        c.A2 = c.S5;
        c.S0 = c.S3 + c.S0;
        c.V0 = c.S4 + c.S6;
        m.WriteU32(c.SP +  16, (uint)c.S3);
        m.WriteU32(c.SP +  20, (uint)c.S4);
        m.WriteU32(c.SP +  28, (uint)c.S0);
        m.WriteU32(c.SP +  32, (uint)c.S4);
        m.WriteU32(c.SP +  40, (uint)c.S3);
        m.WriteU32(c.SP +  44, (uint)c.V0);
        m.WriteU32(c.SP +  52, (uint)c.S0);
        m.WriteU32(c.SP +  56, (uint)c.V0);
        c.RA = 0x801CE7D8u;
        func_801CEE34(c, m);
        // Third call draws the bottom strip, one unit high starting at S4+A3. After it, S1 becomes
        // S4+A3+1.
        c.A0 = c.SP +  16;
        c.A1 = c.S2;
        c.A2 = c.S5;
        m.WriteU32(c.SP +  20, (uint)c.S1);
        m.WriteU32(c.SP +  32, (uint)c.S1);
        c.S1 = c.S1 + c.S6;
        m.WriteU32(c.SP +  16, (uint)c.S3);
        m.WriteU32(c.SP +  28, (uint)c.S0);
        m.WriteU32(c.SP +  40, (uint)c.S3);
        m.WriteU32(c.SP +  44, (uint)c.S1);
        m.WriteU32(c.SP +  52, (uint)c.S0);
        m.WriteU32(c.SP +  56, (uint)c.S1);
        c.RA = 0x801CE80Cu;
        func_801CEE34(c, m);
        // Fourth call draws the right strip, (S3+A2,S4) to (S3+A2+2,S4+A3+1).
        c.A0 = c.SP +  16;
        c.A1 = c.S2;
        c.A2 = c.S5;
        c.V0 = c.S0 + c.S7;
        m.WriteU32(c.SP +  16, (uint)c.S0);
        m.WriteU32(c.SP +  20, (uint)c.S4);
        m.WriteU32(c.SP +  28, (uint)c.V0);
        m.WriteU32(c.SP +  32, (uint)c.S4);
        m.WriteU32(c.SP +  40, (uint)c.S0);
        m.WriteU32(c.SP +  44, (uint)c.S1);
        m.WriteU32(c.SP +  52, (uint)c.V0);
        m.WriteU32(c.SP +  56, (uint)c.S1);
        c.RA = 0x801CE840u;
        func_801CEE34(c, m);
        c.RA = (uint)m.ReadU32(c.SP +  144);
        c.S7 = (uint)m.ReadU32(c.SP +  140);
        c.S6 = (uint)m.ReadU32(c.SP +  136);
        c.S5 = (uint)m.ReadU32(c.SP +  132);
        c.S4 = (uint)m.ReadU32(c.SP +  128);
        c.S3 = (uint)m.ReadU32(c.SP +  124);
        c.S2 = (uint)m.ReadU32(c.SP +  120);
        c.S1 = (uint)m.ReadU32(c.SP +  116);
        c.S0 = (uint)m.ReadU32(c.SP +  112);
        c.SP = c.SP +  152;
    }

    /// <summary>
    /// A0 points to six words read as three corners, (w0,w1), (w2,w3) and (w4,w5). The fourth
    /// corner repeats (w4,w5) by rereading A0+16 and A0+20. A1 is every corner's third word, A2 is
    /// the packed color, and func_801CEE34 gets A2=0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CE86C(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CE86Cu);
        c.SP = c.SP -  120;
        m.WriteU32(c.SP +  112, (uint)c.RA);
        c.V0 = (uint)m.ReadU32(c.A0 +  0);
        m.WriteU32(c.SP +  16, (uint)c.V0);
        c.V0 = (uint)m.ReadU32(c.A0 +  4);
        m.WriteU32(c.SP +  24, (uint)c.A1);
        m.WriteU32(c.SP +  20, (uint)c.V0);
        c.V0 = (uint)m.ReadU32(c.A0 +  8);
        m.WriteU32(c.SP +  28, (uint)c.V0);
        c.V0 = (uint)m.ReadU32(c.A0 +  12);
        m.WriteU32(c.SP +  36, (uint)c.A1);
        m.WriteU32(c.SP +  32, (uint)c.V0);
        c.V0 = (uint)m.ReadU32(c.A0 +  16);
        m.WriteU32(c.SP +  40, (uint)c.V0);
        c.V0 = (uint)m.ReadU32(c.A0 +  20);
        m.WriteU32(c.SP +  48, (uint)c.A1);
        m.WriteU32(c.SP +  44, (uint)c.V0);
        // The color bytes land at the same offsets as in func_801CE534's loop. Bits 16-23 go to
        // SP+64/76/88/100, bits 8-15 to +68/80/92/104, and bits 0-7 to +72/84/96/108.
        c.V0 = c.A2 >> 16;
        c.V1 = (uint)m.ReadU32(c.A0 +  16);
        c.V0 = (uint)(c.V0 & 255);
        m.WriteU32(c.SP +  52, (uint)c.V1);
        c.V1 = c.A2 >> 8;
        c.V1 = (uint)(c.V1 & 255);
        c.A0 = (uint)m.ReadU32(c.A0 +  20);
        c.A2 = (uint)(c.A2 & 255);
        m.WriteU32(c.SP +  60, (uint)c.A1);
        c.A1 = c.SP +  64;
        m.WriteU32(c.SP +  108, (uint)c.A2);
        m.WriteU32(c.SP +  96, (uint)c.A2);
        m.WriteU32(c.SP +  84, (uint)c.A2);
        m.WriteU32(c.SP +  72, (uint)c.A2);
        c.A2 = 0u;
        m.WriteU32(c.SP +  100, (uint)c.V0);
        m.WriteU32(c.SP +  88, (uint)c.V0);
        m.WriteU32(c.SP +  76, (uint)c.V0);
        m.WriteU32(c.SP +  64, (uint)c.V0);
        m.WriteU32(c.SP +  104, (uint)c.V1);
        m.WriteU32(c.SP +  92, (uint)c.V1);
        m.WriteU32(c.SP +  80, (uint)c.V1);
        m.WriteU32(c.SP +  68, (uint)c.V1);
        m.WriteU32(c.SP +  56, (uint)c.A0);
        c.A0 = c.SP +  16;
        c.RA = 0x801CE924u;
        func_801CEE34(c, m);
        c.RA = (uint)m.ReadU32(c.SP +  112);
        c.SP = c.SP +  120;
    }

    /// <summary>
    /// Zeroes the word at the fixed address 2148204544-19616 before calling func_8006E564. A0-A3
    /// pass through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CE934(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CE934u);
        c.SP = c.SP -  24;
        c.V0 = 2148204544u;
        m.WriteU32(c.SP +  16, (uint)c.RA);
        m.WriteU32(c.V0 -  19616, (uint)0);
        c.RA = 0x801CE948u;
        func_8006E564(c, m);
        c.RA = (uint)m.ReadU32(c.SP +  16);
        c.SP = c.SP +  24;
    }

    /// <summary>
    /// Forwards to func_8006EA18 with all argument registers untouched, only saving and restoring
    /// RA around the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CE958(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CE958u);
        c.SP = c.SP -  24;
        m.WriteU32(c.SP +  16, (uint)c.RA);
        c.RA = 0x801CE968u;
        func_8006EA18(c, m);
        c.RA = (uint)m.ReadU32(c.SP +  16);
        c.SP = c.SP +  24;
    }

    /// <summary>
    /// Restarts the reveal of the text record at A0. A nonzero A2 replaces the string pointer at
    /// offset 0, while zero keeps the current one. A1 is the length, and a negative value means
    /// measure it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CE978(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CE978u);
        c.SP = c.SP -  24;
        m.WriteU32(c.SP +  16, (uint)c.S0);
        c.S0 = c.A0;
        c.V0 = c.A1;
        // RA is stored on both paths; they differ only in whether A2 is written into the record.
        if (c.A2 == 0u)
        {
            m.WriteU32(c.SP +  20, (uint)c.RA);
        }
        else
        {
            m.WriteU32(c.SP +  20, (uint)c.RA);
            m.WriteU32(c.S0 +  0, (uint)c.A2);
        }
        // strlen measures the string now at offset 0 and returns its length in V0, which replaces
        // the negative A1.
        if ((int)c.V0 < 0)
        {
            c.A0 = (uint)m.ReadU32(c.S0 +  0);
            c.RA = 0x801CE9A8u;
            strlen(c, m);
        }
        // Only the low byte of the length is kept. Offset 14=1 turns the reveal on, and offset
        // 15=0 resets the shown-character count.
        m.WriteU8(c.S0 +  13, (byte)c.V0);
        c.V0 = 1u;
        m.WriteU8(c.S0 +  14, (byte)c.V0);
        m.WriteU8(c.S0 +  15, (byte)0);
        c.RA = (uint)m.ReadU32(c.SP +  20);
        c.S0 = (uint)m.ReadU32(c.SP +  16);
        c.SP = c.SP +  24;
    }

    /// <summary>
    /// Initialises a text record at A0. The layout is: 0 string pointer (caller SP+24), 4 and 6
    /// halfwords A2 and A3, 8 word (caller SP+16), 12 byte (caller SP+20), 13 length, 14 reveal
    /// flag, 15 count and 16 mode, which is set to 76. It starts with reveal on and the count at
    /// zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CE9C8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CE9C8u);
        c.SP = c.SP -  24;
        m.WriteU32(c.SP +  16, (uint)c.S0);
        c.S0 = c.A0;
        m.WriteU32(c.SP +  20, (uint)c.RA);
        m.WriteU16(c.S0 +  4, (ushort)c.A2);
        m.WriteU16(c.S0 +  6, (ushort)c.A3);
        c.V0 = (uint)m.ReadU32(c.SP +  40);
        c.A0 = (uint)m.ReadU32(c.SP +  44);
        c.A2 = (uint)m.ReadU32(c.SP +  48);
        c.V1 = 76u;
        m.WriteU8(c.S0 +  16, (byte)c.V1);
        m.WriteU32(c.S0 +  8, (uint)c.V0);
        m.WriteU8(c.S0 +  12, (byte)c.A0);
        // A non-negative A1 is taken as the length. Otherwise strlen's V0 is moved into A1 before
        // the store at offset 13.
        if ((int)c.A1 >= 0)
        {
            m.WriteU32(c.S0 +  0, (uint)c.A2);
        }
        else
        {
            m.WriteU32(c.S0 +  0, (uint)c.A2);
            c.A0 = c.A2;
            c.RA = 0x801CEA0Cu;
            strlen(c, m);
            c.A1 = c.V0;
        }
        c.V0 = 1u;
        m.WriteU8(c.S0 +  13, (byte)c.A1);
        m.WriteU8(c.S0 +  14, (byte)c.V0);
        m.WriteU8(c.S0 +  15, (byte)0);
        c.RA = (uint)m.ReadU32(c.SP +  20);
        c.S0 = (uint)m.ReadU32(c.SP +  16);
        c.SP = c.SP +  24;
    }

    /// <summary>
    /// Sends the record at A0 to a handler chosen by its mode byte. The handler receives A0 and A1
    /// as the sign-extended halfwords at 4 and 6, A2 as the word at 8, A3 as the signed byte at 12,
    /// and the string pointer at SP+16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CEA30(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CEA30u);
        c.SP = c.SP -  40;
        m.WriteU32(c.SP +  28, (uint)c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP +  32, (uint)c.RA);
        m.WriteU32(c.SP +  24, (uint)c.S0);
        // Mode 82 selects 2147942400-16536 and mode 67 selects 2147942400-16400. Mode 76 and any
        // other value select 2147942400-15768.
        c.V1 = (uint)m.ReadU8(c.S1 +  16);
        c.V0 = 76u;
        if (c.V1 == c.V0)
        {
            c.V0 = (uint)((int)c.V1 < 77 ? 1 : 0);
            c.V0 = 2147942400u;
            c.T0 = c.V0 - 15768;
        }
        else
        {
            c.V0 = (uint)((int)c.V1 < 77 ? 1 : 0);
            if (c.V0 == 0u)
            {
                c.V0 = 67u;
                c.V0 = 82u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 2147942400u;
                    c.T0 = c.V0 - 16536;
                }
                else
                {
                    c.V0 = 2147942400u;
                    c.T0 = c.V0 - 15768;
                }
            }
            else
            {
                c.V0 = 67u;
                if (c.V1 == c.V0)
                {
                    c.V0 = 2147942400u;
                    c.T0 = c.V0 - 16400;
                }
                else
                {
                    c.V0 = 2147942400u;
                    c.T0 = c.V0 - 15768;
                }
            }
        }
        c.V0 = (uint)(sbyte)m.ReadU8(c.S1 +  14);
        // With the reveal flag clear, the whole string is passed unchanged.
        if (c.V0 == 0u)
        {
            c.V0 = (uint)m.ReadU32(c.S1 +  0);
            c.A0 = (uint)(short)m.ReadU16(c.S1 +  4);
            c.A1 = (uint)(short)m.ReadU16(c.S1 +  6);
            c.A3 = (uint)(sbyte)m.ReadU8(c.S1 +  12);
            m.WriteU32(c.SP +  16, (uint)c.V0);
            c.A2 = (uint)m.ReadU32(c.S1 +  8);
            c.RA = 0x801CEAD0u;
            Dispatcher.Call(c, m, c.T0);
        }
        else
        {
            // The count grows by 2 before the call, and once it reaches the length it is clamped
            // there and the flag cleared. With length 5, successive calls pass 2, 4 and then 5
            // characters; later calls take the plain path.
            c.V0 = (uint)m.ReadU8(c.S1 +  15);
            c.V1 = (uint)(sbyte)m.ReadU8(c.S1 +  13);
            c.V0 = c.V0 + 2;
            m.WriteU8(c.S1 +  15, (byte)c.V0);
            c.V0 = c.V0 << 24;
            c.V0 = (uint)((int)c.V0 >> 24);
            c.V0 = (uint)((int)c.V0 < (int)c.V1 ? 1 : 0);
            c.V1 = (uint)m.ReadU8(c.S1 +  13);
            if (c.V0 == 0u)
            {
                m.WriteU8(c.S1 +  15, (byte)c.V1);
                m.WriteU8(c.S1 +  14, (byte)0);
            }
            c.V1 = (uint)(sbyte)m.ReadU8(c.S1 +  15);
            c.V0 = (uint)m.ReadU32(c.S1 +  0);
            c.V0 = c.V0 + c.V1;
            // The byte at the count is saved and replaced by 0 so the handler sees a shortened
            // string. It is written back after the handler returns.
            c.S0 = (uint)m.ReadU8(c.V0 +  0);
            m.WriteU8(c.V0 +  0, (byte)0);
            c.V0 = (uint)m.ReadU32(c.S1 +  0);
            c.A0 = (uint)(short)m.ReadU16(c.S1 +  4);
            c.A1 = (uint)(short)m.ReadU16(c.S1 +  6);
            c.A3 = (uint)(sbyte)m.ReadU8(c.S1 +  12);
            m.WriteU32(c.SP +  16, (uint)c.V0);
            c.A2 = (uint)m.ReadU32(c.S1 +  8);
            c.RA = 0x801CEB40u;
            Dispatcher.Call(c, m, c.T0);
            // The count is reread from the record to locate the byte to restore.
            c.V1 = (uint)(sbyte)m.ReadU8(c.S1 +  15);
            c.V0 = (uint)m.ReadU32(c.S1 +  0);
            c.V0 = c.V0 + c.V1;
            m.WriteU8(c.V0 +  0, (byte)c.S0);
        }
        c.RA = (uint)m.ReadU32(c.SP +  32);
        c.S1 = (uint)m.ReadU32(c.SP +  28);
        c.S0 = (uint)m.ReadU32(c.SP +  24);
        c.SP = c.SP +  40;
    }

    /// <summary>
    /// Lays out four rectangles from a 12-byte-per-entry table at 2149449728-7092. Each rectangle
    /// starts at (A0,A1) with extent A2, and each entry's second word is the other extent. A zero
    /// fifth argument (caller SP+16) walks entries 0..3; a nonzero one walks 3..0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_801CEB68(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x801CEB68u);
        c.SP = c.SP -  72;
        c.V0 = (uint)m.ReadU32(c.SP +  88);
        m.WriteU32(c.SP +  48, (uint)c.S4);
        c.S4 = c.A1;
        m.WriteU32(c.SP +  60, (uint)c.S7);
        c.S7 = c.A0;
        m.WriteU32(c.SP +  56, (uint)c.S6);
        c.S6 = c.A2;
        m.WriteU32(c.SP +  68, (uint)c.RA);
        m.WriteU32(c.SP +  64, (uint)c.FP);
        m.WriteU32(c.SP +  52, (uint)c.S5);
        m.WriteU32(c.SP +  44, (uint)c.S3);
        m.WriteU32(c.SP +  40, (uint)c.S2);
        m.WriteU32(c.SP +  36, (uint)c.S1);
        m.WriteU32(c.SP +  32, (uint)c.S0);
        if (c.V0 == 0u)
        {
            // A3 is parked in the caller's argument slot at SP+84 and reloaded each pass as
            // func_801CE534's third word.
            m.WriteU32(c.SP +  84, (uint)c.A3);
            c.V0 = 0u;
            c.S5 = 4u;
            c.S2 = 1u;
        }
        else
        {
            m.WriteU32(c.SP +  84, (uint)c.A3);
            c.V0 = 3u;
            // S5 is the stop index and S2 the step, -1 as 4294967295, so S1 runs 3, 2, 1, 0.
            c.S5 = 4294967295u;
            c.S2 = c.S5;
        }
        c.S1 = c.V0;
        if (c.S1 != c.S5)
        {
            c.V0 = 2149449728u;
            c.FP = c.V0 - 7092;
            c.V0 = c.S1 << 1;
            // S3 holds index*3, and shifting it by 2 gives index*12, the entry's offset.
            c.S3 = c.V0 + c.S1;
            while (true)
            {
                c.V0 = c.S3 << 2;
                c.V0 = c.V0 + c.FP;
                c.S1 = c.S1 + c.S2;
                c.A1 = c.S4;
                c.S0 = (uint)m.ReadU32(c.V0 +  4);
                c.A0 = (uint)m.ReadU32(c.V0 +  0);
                c.T0 = (uint)m.ReadU32(c.SP +  84);
                c.A2 = c.S6;
                m.WriteU32(c.SP +  24, (uint)0);
                // The entry's low byte is repeated into three bytes and negated. For example, 0x10
                // becomes 0x101010 and then 0xFFEFEFF0, so func_801CE534 receives bytes 0xEF, 0xEF
                // and 0xF0.
                c.A0 = c.A0 & 255;
                c.V0 = c.A0 << 16;
                c.V1 = c.A0 << 8;
                c.V0 = c.V0 | c.V1;
                c.V0 = c.V0 | c.A0;
                c.V0 = 0u - c.V0;
                c.A0 = c.S7;
                c.A3 = c.S0;
                // These become func_801CE534's stack arguments. SP+16 is the third word, SP+20 the
                // color, and SP+24 (zero) is passed on as func_801CEE34's A2.
                m.WriteU32(c.SP +  16, (uint)c.T0);
                m.WriteU32(c.SP +  20, (uint)c.V0);
                c.RA = 0x801CEC34u;
                func_801CE534(c, m);
                // Adding the entry's second word moves the next rectangle to start where this one
                // ended.
                c.S4 = c.S4 + c.S0;
                c.V0 = c.S2 << 1;
                c.V0 = c.V0 + c.S2;
                // S1 was already stepped, so the loop ends after the entry whose next index equals
                // S5.
                if (c.S1 == c.S5) break;
                c.S3 = c.S3 + c.V0;
            }
            c.S3 = c.S3 + c.V0;
        }
        c.RA = (uint)m.ReadU32(c.SP +  68);
        c.FP = (uint)m.ReadU32(c.SP +  64);
        c.S7 = (uint)m.ReadU32(c.SP +  60);
        c.S6 = (uint)m.ReadU32(c.SP +  56);
        c.S5 = (uint)m.ReadU32(c.SP +  52);
        c.S4 = (uint)m.ReadU32(c.SP +  48);
        c.S3 = (uint)m.ReadU32(c.SP +  44);
        c.S2 = (uint)m.ReadU32(c.SP +  40);
        c.S1 = (uint)m.ReadU32(c.SP +  36);
        c.S0 = (uint)m.ReadU32(c.SP +  32);
        c.SP = c.SP +  72;
    }
}
