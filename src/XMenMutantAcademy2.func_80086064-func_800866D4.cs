/*
 * Graphics helpers that work on raw memory through a register context: each routine takes its
 * inputs in A0–A3, with a fifth value at SP+16 of the caller's frame, and returns in V0. Any S
 * register a routine uses is saved in its own stack frame and restored before it returns. Most
 * routines build fixed-layout records: drawing and display environments, packed 16-bit page and
 * palette words, primitive header bytes and flag bits, and a chain of records linked through the
 * low 24 bits of their first word. OpenTMD fills three shared pointers at 0x80100000+16200, +16204
 * and +16208, plus a value at +16212, through func_800866D4, so it must run before ReadTMD. Each
 * successful ReadTMD call advances the +16208 cursor.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// Fills A2 bytes starting at A0 with the low byte of A1. A2 is an unsigned count, so zero
    /// writes nothing. V0 comes back as 0xFFFFFFFF on both paths, and A0 ends one past the last
    /// byte written. Example: A0=0x1000, A1=0x1FF, A2=3 writes 0xFF to 0x1000..0x1002 and leaves
    /// A0=0x1003.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80086064(CpuContext c, IMemory m)
    {
        // The argument is 0x80086064 in hex, the number in this method's name; each method here
        // passes a different value.
        CallRing.Enter(2148032612u);
        // A zero count returns at once; without this check the counter would start at 0xFFFFFFFF
        // and the loop would not stop until it wrapped, after about four billion writes.
        if (c.A2 == 0u)
        {
            // Sets V0 to 0xFFFFFFFF so both exits return the same value.
            c.V0 = unchecked(c.A2 - 1u);
            return;
        }
        // V0 counts the remaining writes down from A2-1, and V1 holds the -1 value that ends the
        // loop.
        c.V0 = unchecked(c.A2 - 1u);
        c.V1 = unchecked((uint)-1);
        while (true)
        {
            m.WriteU8(c.A0, (byte)c.A1);
            c.V0 = unchecked(c.V0 - 1u);
            // The loop stops after the write made when V0 was 0, which is exactly A2 writes; with
            // A2=3, V0 goes 2, 1, 0, then -1.
            if (c.V0 == c.V1)
                break;
            c.A0 = unchecked(c.A0 + 1u);
        }
        // The final pass skips the in-loop increment, so this leaves A0 one past the last written
        // byte.
        c.A0 = unchecked(c.A0 + 1u);
    }

    /// <summary>
    /// Sets T2 to 160 and T1 to 73, then passes T2 to Dispatcher.Call. A0–A3 are not touched, so
    /// the caller's arguments reach the target unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GPU_cw(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148032652u);
        c.T2 = 160u;
        c.T1 = 73u;
        Dispatcher.Call(c, m, c.T2);
    }

    /// <summary>
    /// Fills the record at A0 from x=A1, y=A2, w=A3 and h from the fifth argument slot, then
    /// returns A0 in V0. It writes halfwords +0/+2/+4/+6 = x, y, w, h and +8/+10 = x, y again.
    /// Halfwords +12..+18 are cleared and +20 is set to 10. Byte +22 is 1, byte +23 is a flag
    /// derived from h and the video mode, and bytes +24..+27 are 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDefDrawEnv(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148032668u);
        // Uses a 40-byte frame with S0..S4 at SP+16..+32 and RA at SP+36. The caller's fifth
        // argument, at SP+16 of the caller's frame, is now at SP+56.
        c.SP = unchecked(c.SP - 40u);
        // S2 is saved before the next line reuses it for h; swapping the two would lose the
        // caller's S2.
        m.WriteU32(unchecked(c.SP + 24u), c.S2);
        c.S2 = m.ReadU32(unchecked(c.SP + 56u));
        m.WriteU32(unchecked(c.SP + 20u), c.S1);
        c.S1 = c.A0;
        m.WriteU32(unchecked(c.SP + 28u), c.S3);
        c.S3 = c.A1;
        m.WriteU32(unchecked(c.SP + 32u), c.S4);
        c.S4 = c.A2;
        m.WriteU32(unchecked(c.SP + 16u), c.S0);
        m.WriteU32(unchecked(c.SP + 36u), c.RA);
        // Arguments are moved into S registers because, by the calling convention, only S
        // registers are kept across the GetVideoMode call.
        c.S0 = c.A3;
        // Return address handed to GetVideoMode; the caller's RA is reloaded from the stack before
        // this method returns.
        c.RA = 2148032720u;
        GetVideoMode(c, m);
        c.V1 = 1u;
        m.WriteU16(c.S1, unchecked((ushort)c.S3));
        m.WriteU16(unchecked(c.S1 + 2u), unchecked((ushort)c.S4));
        m.WriteU16(unchecked(c.S1 + 4u), unchecked((ushort)c.S0));
        m.WriteU16(unchecked(c.S1 + 12u), unchecked((ushort)0));
        m.WriteU16(unchecked(c.S1 + 14u), unchecked((ushort)0));
        m.WriteU16(unchecked(c.S1 + 16u), unchecked((ushort)0));
        m.WriteU16(unchecked(c.S1 + 18u), unchecked((ushort)0));
        m.WriteU8(unchecked(c.S1 + 25u), (byte)0);
        m.WriteU8(unchecked(c.S1 + 26u), (byte)0);
        m.WriteU8(unchecked(c.S1 + 27u), (byte)0);
        // V1 was set to 1 right after the call, for this byte.
        m.WriteU8(unchecked(c.S1 + 22u), (byte)c.V1);
        // GetVideoMode's V0 selects the height limit for byte +23: zero means h must be below 257,
        // nonzero means below 289. The compare is signed, so a negative h also gives 1. Example:
        // h=288 gives 0 when V0 is zero and 1 otherwise.
        if (c.V0 == 0u)
        {
            m.WriteU16(unchecked(c.S1 + 6u), unchecked((ushort)c.S2));
            c.V0 = ((int)c.S2 < 257L) ? 1u : 0u;
        }
        else
        {
            m.WriteU16(unchecked(c.S1 + 6u), unchecked((ushort)c.S2));
            c.V0 = ((int)c.S2 < 289L) ? 1u : 0u;
        }
        m.WriteU8(unchecked(c.S1 + 23u), (byte)c.V0);
        // V0 holds the record pointer from here on, and it is also the return value.
        c.V0 = c.S1;
        c.V1 = 10u;
        m.WriteU16(unchecked(c.V0 + 8u), unchecked((ushort)c.S3));
        m.WriteU16(unchecked(c.V0 + 10u), unchecked((ushort)c.S4));
        m.WriteU16(unchecked(c.V0 + 20u), unchecked((ushort)c.V1));
        m.WriteU8(unchecked(c.V0 + 24u), (byte)0);
        // Restores RA and S0..S4 from the frame and releases the 40 bytes.
        c.RA = m.ReadU32(unchecked(c.SP + 36u));
        c.S4 = m.ReadU32(unchecked(c.SP + 32u));
        c.S3 = m.ReadU32(unchecked(c.SP + 28u));
        c.S2 = m.ReadU32(unchecked(c.SP + 24u));
        c.S1 = m.ReadU32(unchecked(c.SP + 20u));
        c.S0 = m.ReadU32(unchecked(c.SP + 16u));
        c.SP = unchecked(c.SP + 40u);
    }

    /// <summary>
    /// A leaf routine with no frame, so the fifth argument (h) is read directly from the caller's
    /// SP+16. It writes halfwords +0..+6 = A1, A2, A3, h, clears halfwords +8..+14 and bytes
    /// +16..+19, and returns A0 in V0. Unlike SetDefDrawEnv, it does not query the video mode.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDefDispEnv(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148032860u);
        // h is loaded first and stored last; V1 is not changed in between, so the store order does
        // not matter.
        c.V1 = m.ReadU32(unchecked(c.SP + 16u));
        c.V0 = c.A0;
        m.WriteU16(c.V0, unchecked((ushort)c.A1));
        m.WriteU16(unchecked(c.V0 + 2u), unchecked((ushort)c.A2));
        m.WriteU16(unchecked(c.V0 + 4u), unchecked((ushort)c.A3));
        m.WriteU16(unchecked(c.V0 + 8u), unchecked((ushort)0));
        m.WriteU16(unchecked(c.V0 + 10u), unchecked((ushort)0));
        m.WriteU16(unchecked(c.V0 + 12u), unchecked((ushort)0));
        m.WriteU16(unchecked(c.V0 + 14u), unchecked((ushort)0));
        m.WriteU8(unchecked(c.V0 + 17u), (byte)0);
        m.WriteU8(unchecked(c.V0 + 16u), (byte)0);
        m.WriteU8(unchecked(c.V0 + 19u), (byte)0);
        m.WriteU8(unchecked(c.V0 + 18u), (byte)0);
        m.WriteU16(unchecked(c.V0 + 6u), unchecked((ushort)c.V1));
    }

    /// <summary>
    /// Packs its arguments into one word in V0: A0&amp;3 goes to bits 7-8, A1&amp;3 to bits 5-6,
    /// and (A2&amp;1023)/64 to bits 0-3. Bit 8 of A3 goes to bit 4 and bit 9 of A3 to bit 11.
    /// Example: A0=2, A1=1, A2=640, A3=256 gives 256|32|10|16 = 314. A1, A2 and A3 are clobbered.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GetTPage(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148032924u);
        c.V0 = unchecked(c.A0 & 3u);
        c.V0 = unchecked(c.V0 << 7);
        c.A1 = unchecked(c.A1 & 3u);
        c.A1 = unchecked(c.A1 << 5);
        c.V0 |= c.A1;
        c.V1 = unchecked(c.A3 & 256u);
        // Masking to 256 first keeps the value non-negative, so the arithmetic shift simply moves
        // bit 8 down to bit 4.
        c.V1 = unchecked((uint)((int)c.V1 >> 4));
        c.V0 |= c.V1;
        c.A2 = unchecked(c.A2 & 1023u);
        // Only A2 values 0-1023 matter; 1024 wraps back to the same result as 0.
        c.A2 = unchecked((uint)((int)c.A2 >> 6));
        c.V0 |= c.A2;
        // Bit 9 of A3 moves up two places to bit 11, so any A3 from 512 to 1023 sets it.
        c.A3 = unchecked(c.A3 & 512u);
        c.A3 = unchecked(c.A3 << 2);
        c.V0 |= c.A3;
    }

    /// <summary>
    /// Returns (A1&lt;&lt;6) | ((A0&gt;&gt;4)&amp;63) cut to 16 bits, so A0 counts in steps of 16
    /// and A1 fills bits 6 and up. Example: A0=256, A1=480 gives 30720|16 = 30736. A1 above 1023
    /// loses its high bits to the final mask, and A0 is clobbered.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GetClut(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148032988u);
        c.V0 = unchecked(c.A1 << 6);
        // This is an arithmetic shift, but the mask that follows keeps the result within 0-63 even
        // for a negative A0.
        c.A0 = unchecked((uint)((int)c.A0 >> 4));
        c.A0 = unchecked(c.A0 & 63u);
        c.V0 |= c.A0;
        c.V0 = unchecked(c.V0 & 65535u);
    }

    /// <summary>
    /// Links the record at A1 in right after the word at A0. The low 24 bits of each word act as a
    /// link, and the top byte is data that is kept. A1's word first takes A0's old link, then A0's
    /// word takes the low 24 bits of A1. Example: A0 word 0x00FFFFFF, A1=0x80123400 with top byte
    /// 0x04 gives an A1 word of 0x04FFFFFF and an A0 word of 0x00123400.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void AddPrim(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033020u);
        // A2 becomes 0x00FFFFFF, built in two steps, and A3 = 0xFF000000 selects the top byte.
        c.A2 = 16711680u;
        c.A2 |= 65535u;
        c.A3 = 4278190080u;
        c.V1 = m.ReadU32(c.A1);
        c.V0 = m.ReadU32(c.A0);
        c.V1 &= c.A3;
        c.V0 &= c.A2;
        c.V1 |= c.V0;
        // A1's record is written before A0's word is re-read, so A0's old link is copied before it
        // is replaced.
        m.WriteU32(c.A1, c.V1);
        c.V0 = m.ReadU32(c.A0);
        // Only the low 24 bits of A1's address are stored, so the high address bits are dropped.
        c.A1 &= c.A2;
        c.V0 &= c.A3;
        c.V0 |= c.A1;
        m.WriteU32(c.A0, c.V0);
    }

    /// <summary>
    /// Sets bit 1 (value 2) of byte +7 when A1 is nonzero and clears it when A1 is zero, leaving
    /// the other bits as read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetSemiTrans(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033084u);
        if (c.A1 != 0u)
        {
            c.V0 = unchecked((uint)m.ReadU8(unchecked(c.A0 + 7u)));
            c.V0 |= 2u;
        }
        else
        {
            c.V0 = unchecked((uint)m.ReadU8(unchecked(c.A0 + 7u)));
            // 253 has every bit set except bit 1.
            c.V0 &= 253u;
        }
        m.WriteU8(unchecked(c.A0 + 7u), (byte)c.V0);
    }

    /// <summary>
    /// Works like SetSemiTrans but on bit 0 of byte +7; 254 clears only that bit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetShadeTex(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033132u);
        if (c.A1 != 0u)
        {
            c.V0 = unchecked((uint)m.ReadU8(unchecked(c.A0 + 7u)));
            c.V0 |= 1u;
        }
        else
        {
            c.V0 = unchecked((uint)m.ReadU8(unchecked(c.A0 + 7u)));
            c.V0 &= 254u;
        }
        m.WriteU8(unchecked(c.A0 + 7u), (byte)c.V0);
    }

    /// <summary>
    /// Writes 4 to byte +3 and 32 to byte +7. Byte +7 is overwritten whole, and 32 has bits 0 and 1
    /// clear, so SetSemiTrans or SetShadeTex must be called after this to have any effect.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetPolyF3(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033180u);
        c.V0 = 4u;
        m.WriteU8(unchecked(c.A0 + 3u), (byte)c.V0);
        c.V0 = 32u;
        m.WriteU8(unchecked(c.A0 + 7u), (byte)c.V0);
    }

    /// <summary>
    /// Same pattern with 5 and 40; 40 also has bits 0 and 1 clear.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetPolyF4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033212u);
        c.V0 = 5u;
        m.WriteU8(unchecked(c.A0 + 3u), (byte)c.V0);
        c.V0 = 40u;
        m.WriteU8(unchecked(c.A0 + 7u), (byte)c.V0);
    }

    /// <summary>
    /// Same pattern with 8 and 56, which likewise clears bits 0 and 1 of byte +7.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetPolyG4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033244u);
        c.V0 = 8u;
        m.WriteU8(unchecked(c.A0 + 3u), (byte)c.V0);
        c.V0 = 56u;
        m.WriteU8(unchecked(c.A0 + 7u), (byte)c.V0);
    }

    /// <summary>
    /// Same pattern with 4 and 100; byte +3 matches SetPolyF3, so only byte +7 tells the two apart.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetSprt(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033276u);
        c.V0 = 4u;
        m.WriteU8(unchecked(c.A0 + 3u), (byte)c.V0);
        c.V0 = 100u;
        m.WriteU8(unchecked(c.A0 + 7u), (byte)c.V0);
    }

    /// <summary>
    /// Sets byte +3 to 1 and builds the word at +4 from 0xE1000000, plus 512 if A2 is nonzero and
    /// 1024 if A1 is nonzero. A3 is masked with 2559, which keeps bits 0-8 and 11, exactly the bits
    /// GetTPage can produce. Example: A1=1, A2=0, A3=314 gives 0xE1000000|1024|314 = 0xE100053A.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDrawTPage(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033308u);
        c.V0 = 1u;
        m.WriteU8(unchecked(c.A0 + 3u), (byte)c.V0);
        if (c.A2 == 0u)
        {
            c.V1 = 3774873600u;
        }
        else
        {
            c.V1 = 3774873600u;
            c.V1 |= 512u;
        }
        if (c.A1 == 0u)
        {
            c.V0 = unchecked(c.A3 & 2559u);
        }
        else
        {
            c.V0 = unchecked(c.A3 & 2559u);
            c.V0 |= 1024u;
        }
        c.V0 |= c.V1;
        m.WriteU32(unchecked(c.A0 + 4u), c.V0);
    }

    /// <summary>
    /// Builds the same +4 word as SetDrawTPage but sets byte +3 to 2. It also writes a word at +8
    /// from a rectangle pointer passed as the fifth argument, read from SP+16 because there is no
    /// frame. A zero pointer stores 0 at +8. A0 is clobbered on the rectangle path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetDrawMode(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033356u);
        c.T0 = c.A0;
        c.V1 = 3774873600u;
        c.T1 = m.ReadU32(unchecked(c.SP + 16u));
        c.V0 = 2u;
        if (c.A2 == 0u)
        {
            m.WriteU8(unchecked(c.T0 + 3u), (byte)c.V0);
        }
        else
        {
            m.WriteU8(unchecked(c.T0 + 3u), (byte)c.V0);
            c.V1 |= 512u;
        }
        if (c.A1 == 0u)
        {
            c.V0 = unchecked(c.A3 & 2559u);
        }
        else
        {
            c.V0 = unchecked(c.A3 & 2559u);
            c.V0 |= 1024u;
        }
        c.V0 |= c.V1;
        if (c.T1 == 0u)
        {
            m.WriteU32(unchecked(c.T0 + 4u), c.V0);
        }
        else
        {
            m.WriteU32(unchecked(c.T0 + 4u), c.V0);
            // Word +8 = 0xE2000000 | (byte at T1+0 >>3)<<10 | (byte at T1+2 >>3)<<15, plus fields
            // from the signed halfwords w at +4 and h at +6. Only single bytes are read from +0
            // and +2, so values above 255 there are not fully seen.
            c.V1 = 3791650816u;
            c.A0 = unchecked((uint)m.ReadU8(unchecked(c.T1 + 2u)));
            c.V0 = unchecked((uint)m.ReadU8(c.T1));
            c.A0 = unchecked(c.A0 >> 3);
            c.A0 = unchecked(c.A0 << 15);
            c.V0 = unchecked(c.V0 >> 3);
            c.V0 = unchecked(c.V0 << 10);
            c.V0 |= c.V1;
            c.A0 |= c.V0;
            c.V1 = unchecked((uint)(short)m.ReadU16(unchecked(c.T1 + 6u)));
            c.V0 = unchecked((uint)(short)m.ReadU16(unchecked(c.T1 + 4u)));
            // Example: bytes 64 and 0, w=64, h=64 give 8192, then (-64<<2)&992 = 768 and
            // (-64&255)>>3 = 24, for a word of 0xE2002318.
            c.V1 = unchecked(0u - c.V1);
            c.V1 = unchecked(c.V1 << 2);
            c.V1 = unchecked(c.V1 & 992u);
            c.A0 |= c.V1;
            c.V0 = unchecked(0u - c.V0);
            c.V0 = unchecked(c.V0 & 255u);
            // Masking with 255 first makes the value non-negative before the arithmetic shift.
            c.V0 = unchecked((uint)((int)c.V0 >> 3));
            c.A0 |= c.V0;
            m.WriteU32(unchecked(c.T0 + 8u), c.A0);
            return;
        }
        // Zero pointer: word +8 is cleared.
        m.WriteU32(unchecked(c.T0 + 8u), 0u);
    }

    /// <summary>
    /// Passes A0 and A1 through to func_800866D4, with the address of +16208 as the third argument
    /// and +16200 as the fourth. The address of +16204 goes at SP+16 as the fifth argument, which
    /// the callee reads at SP+72 past its 56-byte frame. The returned V0 is stored at
    /// 0x80100000+16212.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void OpenTMD(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033516u);
        c.SP = unchecked(c.SP - 32u);
        c.V0 = unchecked(2148532224u + 16204u);
        c.A2 = unchecked(2148532224u + 16208u);
        c.A3 = unchecked(2148532224u + 16200u);
        m.WriteU32(unchecked(c.SP + 24u), c.RA);
        m.WriteU32(unchecked(c.SP + 16u), c.V0);
        c.RA = 2148033556u;
        func_800866D4(c, m);
        c.At = 2148532224u;
        m.WriteU32(unchecked(c.At + 16212u), c.V0);
        c.RA = m.ReadU32(unchecked(c.SP + 24u));
        c.SP = unchecked(c.SP + 32u);
    }

    /// <summary>
    /// Fills the record at A0 from the tables OpenTMD set up. It first calls func_80086848 with the
    /// +16208 cursor and the record; a negative result returns 0 and leaves the globals unchanged.
    /// Otherwise it stores both table bases at +96 and +100, copies three halfwords for each of
    /// eight indices, advances the cursor by the result, and returns the record pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReadTMD(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148033580u);
        c.SP = unchecked(c.SP - 24u);
        m.WriteU32(unchecked(c.SP + 16u), c.S0);
        c.S0 = c.A0;
        c.A0 = 2148532224u;
        c.A0 = m.ReadU32(unchecked(c.A0 + 16208u));
        m.WriteU32(unchecked(c.SP + 20u), c.RA);
        c.A1 = c.S0;
        c.RA = 2148033612u;
        func_80086848(c, m);
        c.A2 = c.V0;
        // The test is signed, so any result with the top bit set counts as failure.
        if ((int)c.A2 < 0L)
        {
            c.V0 = 0u;
        }
        else
        {
            c.V0 = 0u;
            c.A1 = 2148532224u;
            c.A1 = m.ReadU32(unchecked(c.A1 + 16200u));
            // Indices at +112, +114, +116 and +118 select 8-byte entries in the +16204 table. The
            // first three halfwords of each are copied to +64, +72, +80 and +88; the fourth slot
            // of each group is not written. Example: index 5 at +112 reads A0+40, +42 and +44.
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 112u)));
            c.A0 = 2148532224u;
            c.A0 = m.ReadU32(unchecked(c.A0 + 16204u));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            m.WriteU32(unchecked(c.S0 + 96u), c.A1);
            m.WriteU32(unchecked(c.S0 + 100u), c.A0);
            c.V1 = unchecked((uint)m.ReadU16(c.V0));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 112u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            m.WriteU16(unchecked(c.S0 + 64u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 2u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 112u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            m.WriteU16(unchecked(c.S0 + 66u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 4u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 114u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            m.WriteU16(unchecked(c.S0 + 68u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(c.V0));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 114u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            m.WriteU16(unchecked(c.S0 + 72u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 2u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 114u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            m.WriteU16(unchecked(c.S0 + 74u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 4u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 116u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            m.WriteU16(unchecked(c.S0 + 76u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(c.V0));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 116u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            m.WriteU16(unchecked(c.S0 + 80u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 2u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 116u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            m.WriteU16(unchecked(c.S0 + 82u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 118u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 4u)));
            c.V1 = unchecked(c.V1 << 3);
            c.V1 += c.A0;
            m.WriteU16(unchecked(c.S0 + 84u), unchecked((ushort)c.V0));
            // The cursor is advanced here, partway through the copy; A0 and A1 already hold the
            // table bases, so the remaining reads are not affected.
            c.V0 = 2148532224u;
            c.V0 = m.ReadU32(unchecked(c.V0 + 16208u));
            c.V1 = unchecked((uint)m.ReadU16(c.V1));
            c.V0 += c.A2;
            c.At = 2148532224u;
            m.WriteU32(unchecked(c.At + 16208u), c.V0);
            m.WriteU16(unchecked(c.S0 + 88u), unchecked((ushort)c.V1));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 118u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 2u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 118u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A0;
            m.WriteU16(unchecked(c.S0 + 90u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 4u)));
            // Indices at +104..+110 select 8-byte entries in the +16200 table, copied the same way
            // to +32, +40, +48 and +56.
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 104u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 92u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(c.V0));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 104u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 32u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 2u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 104u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 34u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 4u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 106u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 36u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(c.V0));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 106u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 40u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 2u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 106u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 42u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 4u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 108u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 44u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(c.V0));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 108u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 48u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 2u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 108u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 50u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 4u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 110u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 52u), unchecked((ushort)c.V1));
            c.V0 = unchecked((uint)m.ReadU16(c.V0));
            m.WriteU16(unchecked(c.S0 + 56u), unchecked((ushort)c.V0));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 110u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 2u)));
            c.V0 = unchecked((uint)m.ReadU16(unchecked(c.S0 + 110u)));
            c.V0 = unchecked(c.V0 << 3);
            c.V0 += c.A1;
            m.WriteU16(unchecked(c.S0 + 58u), unchecked((ushort)c.V1));
            c.V1 = unchecked((uint)m.ReadU16(unchecked(c.V0 + 4u)));
            // V0 = the record pointer, returned on success.
            c.V0 = c.S0;
            m.WriteU16(unchecked(c.V0 + 60u), unchecked((ushort)c.V1));
        }
        c.RA = m.ReadU32(unchecked(c.SP + 20u));
        c.S0 = m.ReadU32(unchecked(c.SP + 16u));
        c.SP = unchecked(c.SP + 24u);
    }

    /// <summary>
    /// A0 points at three 32-bit header words followed by 28-byte entries, and A1 selects the entry
    /// at A0+12+28*A1. The method stores A0+12 plus the entry's words at +0, +8 and +16 into the
    /// locations given by A3, the fifth argument and A2, in that order. It returns the entry's +20
    /// word unchanged in V0. When GetGraphDebug returns 2, it also calls func_8001F130 five times
    /// with fixed A0 addresses.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800866D4(CpuContext c, IMemory m)
    {
        CallRing.Enter(2148034260u);
        c.SP = unchecked(c.SP - 56u);
        m.WriteU32(unchecked(c.SP + 24u), c.S0);
        c.S0 = c.A0;
        m.WriteU32(unchecked(c.SP + 28u), c.S1);
        c.S1 = c.A1;
        m.WriteU32(unchecked(c.SP + 44u), c.S5);
        c.S5 = c.A2;
        m.WriteU32(unchecked(c.SP + 40u), c.S4);
        c.S4 = c.A3;
        m.WriteU32(unchecked(c.SP + 48u), c.RA);
        m.WriteU32(unchecked(c.SP + 36u), c.S3);
        m.WriteU32(unchecked(c.SP + 32u), c.S2);
        c.RA = 2148034312u;
        GetGraphDebug(c, m);
        // S3 holds 2 across the calls; the debug level is queried again before each step because
        // V0 is reused in between.
        c.S3 = 2u;
        if (c.V0 != c.S3)
        {
            c.S2 = unchecked(c.S0 + 12u);
        }
        else
        {
            c.S2 = unchecked(c.S0 + 12u);
            c.A0 = unchecked(2148139008u - 20752u);
            c.RA = 2148034336u;
            func_8001F130(c, m);
        }
        c.RA = 2148034344u;
        GetGraphDebug(c, m);
        if (c.V0 == c.S3)
        {
            // A1 goes in the fifth argument slot, and the three header words go in A1-A3.
            m.WriteU32(unchecked(c.SP + 16u), c.S1);
            c.A1 = m.ReadU32(c.S0);
            c.A2 = m.ReadU32(unchecked(c.S0 + 4u));
            c.A3 = m.ReadU32(unchecked(c.S0 + 8u));
            c.A0 = unchecked(2148139008u - 20732u);
            c.RA = 2148034380u;
            func_8001F130(c, m);
        }
        c.RA = 2148034388u;
        GetGraphDebug(c, m);
        if (c.V0 != c.S3)
        {
            c.V0 = unchecked(c.S1 << 3);
        }
        else
        {
            // S1*8 - S1 = 7*S1, times 4 gives 28*S1 bytes; adding S2 = A0+12 gives the entry
            // address. Example: A1=2 gives A0+68.
            c.V0 = unchecked(c.S1 << 3);
            c.V0 = unchecked(c.V0 - c.S1);
            c.V0 = unchecked(c.V0 << 2);
            c.V0 += c.S2;
            c.A1 = m.ReadU32(c.V0);
            c.A2 = m.ReadU32(unchecked(c.V0 + 4u));
            c.A0 = unchecked(2148139008u - 20692u);
            c.RA = 2148034428u;
            func_8001F130(c, m);
        }
        c.RA = 2148034436u;
        GetGraphDebug(c, m);
        if (c.V0 != c.S3)
        {
            c.V0 = unchecked(c.S1 << 3);
        }
        else
        {
            c.V0 = unchecked(c.S1 << 3);
            c.V0 = unchecked(c.V0 - c.S1);
            c.V0 = unchecked(c.V0 << 2);
            c.V0 += c.S2;
            c.A1 = m.ReadU32(unchecked(c.V0 + 8u));
            c.A2 = m.ReadU32(unchecked(c.V0 + 12u));
            c.A0 = unchecked(2148139008u - 20668u);
            c.RA = 2148034476u;
            func_8001F130(c, m);
        }
        c.RA = 2148034484u;
        GetGraphDebug(c, m);
        if (c.V0 != c.S3)
        {
            c.V1 = unchecked(c.S1 << 3);
        }
        else
        {
            c.V1 = unchecked(c.S1 << 3);
            c.V0 = unchecked(c.S1 << 3);
            c.V0 = unchecked(c.V0 - c.S1);
            c.V0 = unchecked(c.V0 << 2);
            c.V0 += c.S2;
            c.A1 = m.ReadU32(unchecked(c.V0 + 16u));
            c.A2 = m.ReadU32(unchecked(c.V0 + 20u));
            c.A0 = unchecked(2148139008u - 20644u);
            c.RA = 2148034528u;
            func_8001F130(c, m);
            // V1 is recomputed after the call because the calling convention does not keep it
            // across calls.
            c.V1 = unchecked(c.S1 << 3);
        }
        c.V1 = unchecked(c.V1 - c.S1);
        c.V1 = unchecked(c.V1 << 2);
        c.V1 += c.S2;
        c.V0 = m.ReadU32(c.V1);
        // Each stored value is an entry word plus A0+12, so the words are offsets from the end of
        // the header. Example: A0=0x80120000 and word 0x100 store 0x8012010C.
        c.V0 = unchecked(c.S2 + c.V0);
        m.WriteU32(c.S4, c.V0);
        c.V0 = m.ReadU32(unchecked(c.V1 + 8u));
        // SP+72 is the caller's SP+16, once this 56-byte frame is counted.
        c.A0 = m.ReadU32(unchecked(c.SP + 72u));
        c.V0 = unchecked(c.S2 + c.V0);
        m.WriteU32(c.A0, c.V0);
        c.V0 = m.ReadU32(unchecked(c.V1 + 16u));
        c.V0 = unchecked(c.S2 + c.V0);
        m.WriteU32(c.S5, c.V0);
        // The +20 word is returned without the header offset added.
        c.V0 = m.ReadU32(unchecked(c.V1 + 20u));
        c.RA = m.ReadU32(unchecked(c.SP + 48u));
        c.S5 = m.ReadU32(unchecked(c.SP + 44u));
        c.S4 = m.ReadU32(unchecked(c.SP + 40u));
        c.S3 = m.ReadU32(unchecked(c.SP + 36u));
        c.S2 = m.ReadU32(unchecked(c.SP + 32u));
        c.S1 = m.ReadU32(unchecked(c.SP + 28u));
        c.S0 = m.ReadU32(unchecked(c.SP + 24u));
        c.SP = unchecked(c.SP + 56u);
    }
}
