/*
 * Uploads a sound block to SPU memory, stores volume settings, starts or stops voices, and sets up
 * a voice from a sample table. func_80066D20 must run first: it sets the SPU RAM cursor at
 * GP+0x6B4 and the space left at GP+0x6B8, which func_800668F8 advances and checks for each
 * upload. The level at GP+0x690 is written by the init and by func_80066BF0 mode 0, and is read by
 * both voice-setup functions. Those two return a voice number, or -1, which func_80066DD8 (key
 * off) and func_80066E3C (key on) ignore when negative.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Context;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// A0 points to a block header and A1 is passed through to func_80066740. Returns 0 if the
    /// block does not fit or the start address fails; otherwise returns 1 or 0 from func_80066740.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800668F8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800668F8);
        c.SP -= 0x48;
        m.WriteU32(c.SP + 0x44, c.RA);
        m.WriteU32(c.SP + 0x40, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 0x48, c.A0);
        m.WriteU32(c.FP + 0x4C, c.A1);
        // The completion wait polls at most 60 (0x3C) times, with one VSync per poll.
        c.V0 = 0x3C;
        m.WriteU32(c.FP + 0x34, c.V0);
        c.V0 = m.ReadU32(c.FP + 0x48);
        m.WriteU32(c.FP + 0x20, c.V0);
        // The size word at header+0xC is stored byte-reversed, and the four mask-and-shift steps
        // reverse it: raw 0x00100000 becomes 0x00001000, so 4096 bytes.
        c.V0 = m.ReadU32(c.FP + 0x20);
        c.V1 = m.ReadU32(c.V0 + 0xC);
        c.V0 = 0xFF000000;
        c.V1 = c.V1 & c.V0;
        c.V0 = c.V1 >> 24;
        c.V1 = m.ReadU32(c.FP + 0x20);
        c.A0 = m.ReadU32(c.V1 + 0xC);
        c.A1 = 0xFF0000;
        c.V1 = c.A0 & c.A1;
        c.A0 = c.V1 >> 8;
        c.V0 = c.V0 | c.A0;
        c.V1 = m.ReadU32(c.FP + 0x20);
        c.A0 = m.ReadU32(c.V1 + 0xC);
        c.V1 = c.A0 & 0xFF00;
        c.A0 = c.V1 << 8;
        c.V0 = c.V0 | c.A0;
        c.V1 = m.ReadU32(c.FP + 0x20);
        c.A0 = m.ReadU32(c.V1 + 0xC);
        c.V1 = c.A0 & 0xFF;
        c.A0 = c.V1 << 24;
        c.V0 = c.V0 | c.A0;
        m.WriteU32(c.FP + 0x10, c.V0);
        // The old cursor is the upload destination; the cursor then moves forward by the size and
        // the space left shrinks by the same amount.
        c.V0 = m.ReadU32(c.GP + 0x6B4);
        m.WriteU32(c.FP + 0x18, c.V0);
        c.V0 = m.ReadU32(c.GP + 0x6B4);
        c.V1 = m.ReadU32(c.FP + 0x10);
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.GP + 0x6B4, c.V0);
        c.V0 = m.ReadU32(c.GP + 0x6B8);
        c.V1 = m.ReadU32(c.FP + 0x10);
        c.V0 = c.V0 - c.V1;
        m.WriteU32(c.GP + 0x6B8, c.V0);
        c.V0 = m.ReadU32(c.FP + 0x18);
        c.V1 = m.ReadU32(c.FP + 0x10);
        c.V0 = c.V0 + c.V1;
        // 0x80000 is the end bound, and the init's start 0x1010 plus space 0x7EFF0 adds up to it.
        // A block that ends exactly at 0x80000 still passes, because the test is strictly
        // greater-than.
        c.V1 = 0x80000;
        c.V0 = c.V1 < c.V0 ? 1u : 0;
        if (c.V0 != 0)
        {
            // On overflow it calls func_8001F130 twenty times with address 0x8009A0BC and returns
            // 0 without writing anything to the SPU.
            m.WriteU32(c.FP + 0x38, 0);
            while (true)
            {
                c.V0 = m.ReadU32(c.FP + 0x38);
                c.V1 = (int)c.V0 < 0x14 ? 1u : 0;
                if (c.V1 == 0)
                {
                    break;
                }
                c.A0 = 0x800A0000;
                c.A0 = c.A0 - 0x5F44;
                c.RA = 0x80066A18;
                func_8001F130(c, m);
                c.V0 = m.ReadU32(c.FP + 0x38);
                c.V1 = c.V0 + 1;
                m.WriteU32(c.FP + 0x38, c.V1);
            }
            c.V0 = 0;
        }
        else
        {
            // A zero result from SpuSetTransferStartAddr is taken as failure and gives 0. A
            // nonzero result is kept at FP+0x1C and reused as the address in the record built
            // below.
            c.A0 = m.ReadU32(c.FP + 0x18);
            c.RA = 0x80066A48;
            SpuSetTransferStartAddr(c,m);
            m.WriteU32(c.FP + 0x1C, c.V0);
            c.V0 = m.ReadU32(c.FP + 0x1C);
            if (c.V0 == 0)
            {
                c.V0 = 0;
            }
            else
            {
                // The sample data starts 0x30 bytes past the header and is `size` bytes long.
                c.V1 = m.ReadU32(c.FP + 0x48);
                c.V0 = c.V1 + 0x30;
                c.A0 = c.V0;
                c.A1 = m.ReadU32(c.FP + 0x10);
                c.RA = 0x80066A84;
                SpuWrite(c,m);
                m.WriteU32(c.FP + 0x14, c.V0);
                m.WriteU32(c.FP + 0x30, 0);
                // The loop leaves early when SpuIsTransferCompleted reports nonzero. Otherwise the
                // counter reaches 60.
                while (true)
                {
                    c.V0 = m.ReadU32(c.FP + 0x30);
                    c.V1 = m.ReadU32(c.FP + 0x34);
                    c.V0 = (int)c.V0 < (int)c.V1 ? 1u : 0;
                    if (c.V0 == 0)
                    {
                        break;
                    }
                    c.A0 = 0;
                    c.RA = 0x80066AB8;
                    VSync(c,m);
                    c.A0 = 0;
                    c.RA = 0x80066AC4;
                    SpuIsTransferCompleted(c,m);
                    if (c.V0 != 0)
                    {
                        break;
                    }
                    c.V0 = m.ReadU32(c.FP + 0x30);
                    c.V1 = c.V0 + 1;
                    m.WriteU32(c.FP + 0x30, c.V1);
                }
                c.V0 = m.ReadU32(c.FP + 0x30);
                c.V1 = m.ReadU32(c.FP + 0x34);
                // The counter equals 60 only when no poll saw the transfer complete. func_8001F130
                // is then called once with 0x8009A0DC, and setup goes on anyway.
                if (c.V0 == c.V1)
                {
                    c.A0 = 0x800A0000;
                    c.A0 = c.A0 - 0x5F24;
                    c.RA = 0x80066B10;
                    func_8001F130(c, m);
                }
                // The word at header+0x10 is byte-reversed the same way as the size.
                c.V0 = m.ReadU32(c.FP + 0x20);
                c.V1 = m.ReadU32(c.V0 + 0x10);
                c.V0 = 0xFF000000;
                c.V1 = c.V1 & c.V0;
                c.V0 = c.V1 >> 24;
                c.V1 = m.ReadU32(c.FP + 0x20);
                c.A0 = m.ReadU32(c.V1 + 0x10);
                c.A1 = 0xFF0000;
                c.V1 = c.A0 & c.A1;
                c.A0 = c.V1 >> 8;
                c.V0 = c.V0 | c.A0;
                c.V1 = m.ReadU32(c.FP + 0x20);
                c.A0 = m.ReadU32(c.V1 + 0x10);
                c.V1 = c.A0 & 0xFF00;
                c.A0 = c.V1 << 8;
                c.V0 = c.V0 | c.A0;
                c.V1 = m.ReadU32(c.FP + 0x20);
                c.A0 = m.ReadU32(c.V1 + 0x10);
                c.V1 = c.A0 & 0xFF;
                c.A0 = c.V1 << 24;
                c.V0 = c.V0 | c.A0;
                // Shifting left by 12, taking the high word of the unsigned product with
                // 0xBE37C63B, then shifting right by 15 divides by 2^47 in total, which works out
                // to about value*4096/44100. For example, 44100 gives 4096 (0x1000). The left
                // shift wraps for values of 0x100000 or more.
                c.V1 = c.V0 << 12;
                c.V0 = 0xBE370000;
                c.V0 = c.V0 | 0xC63B;
                ulong _s64Result8024C = (ulong)(ulong)c.V1 * (ulong)c.V0;
                c.LO = (uint)_s64Result8024C;
                c.HI = (uint)(_s64Result8024C >> 32);
                c.A2 = c.HI;
                c.V0 = c.A2 >> 15;
                m.WriteU16(c.FP + 0x2C, (ushort)c.V0);
                // This builds an 8-byte record at FP+0x28: the start address as a word at +0, then
                // the scaled value as a halfword at +4 (FP+0x2C).
                c.V0 = m.ReadU32(c.FP + 0x1C);
                m.WriteU32(c.FP + 0x28, c.V0);
                c.V0 = c.FP + 0x28;
                c.A0 = c.V0;
                c.A1 = m.ReadU32(c.FP + 0x4C);
                c.RA = 0x80066BB8;
                // The record's address and the caller's A1 go to func_80066740, and its result is
                // reduced to 0 or 1.
                func_80066740(c, m);
                if (c.V0 == 0)
                {
                    c.V0 = 0;
                }
                else
                {
                    c.V0 = 1;
                }
            }
        }
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x44);
        c.FP = m.ReadU32(c.SP + 0x40);
        c.SP += 0x48;
    }

    /// <summary>
    /// A0 is a signed halfword level and A1 a mode byte. The level is scaled and clamped to 0..127,
    /// then sent to a target chosen by the mode. Always returns 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80066BF0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80066BF0);
        c.SP -= 0x20;
        m.WriteU32(c.SP + 0x1C, c.RA);
        m.WriteU32(c.SP + 0x18, c.FP);
        c.FP = c.SP;
        c.V0 = c.A0;
        c.V1 = c.A1;
        m.WriteU16(c.FP + 0x10, (ushort)c.V0);
        m.WriteU8(c.FP + 0x12, (byte)c.V1);
        c.V0 = m.ReadU16(c.FP + 0x10); c.V0 = (uint)(short)c.V0;
        c.A0 = c.V0;
        // The shifts compute x*640, and the signed multiply-high by 0x51EB851F, shift by 5 and
        // sign subtraction divide by 100 rounding toward zero, giving x*6.4. For example, 10 gives
        // 64 and 20 gives 128.
        c.V1 = c.A0 << 2;
        c.V1 = c.V1 + c.V0;
        c.V0 = c.V1 << 7;
        c.V1 = 0x51EB0000;
        c.V1 = c.V1 | 0x851F;
        long _s64Result87F8 = (long)(int)c.V0 * (long)(int)c.V1;
        c.LO = (uint)_s64Result87F8;
        c.HI = (uint)(_s64Result87F8 >> 32);
        c.A2 = c.HI;
        c.V1 = (uint)((int)c.A2 >> 5);
        c.A0 = (uint)((int)c.V0 >> 31);
        c.V0 = c.V1 - c.A0;
        m.WriteU16(c.FP + 0x14, (ushort)c.V0);
        c.V0 = m.ReadU16(c.FP + 0x14); c.V0 = (uint)(short)c.V0;
        // The result is clamped to 0..127, so 20 ends up as 127 and any negative input ends up as
        // 0.
        c.V1 = (int)c.V0 < 128 ? 1u : 0;
        if (c.V1 == 0)
        {
            c.V0 = 0x7F;
            m.WriteU16(c.FP + 0x14, (ushort)c.V0);
        }
        c.V0 = m.ReadU16(c.FP + 0x14); c.V0 = (uint)(short)c.V0;
        if ((int)c.V0 < 0)
        {
            m.WriteU16(c.FP + 0x14, (ushort)0);
        }
        // Mode 1 passes the level to func_8003677C, mode 0 stores it at GP+0x690, and mode 2
        // stores it at GP+0x694. Any other mode stores nothing but still returns 1.
        c.V0 = m.ReadU8(c.FP + 0x12);
        c.V1 = 1;
        if (c.V0 != c.V1)
        {
            c.V1 = (int)c.V0 < 0x2 ? 1u : 0;
            if (c.V1 != 0)
            {
                if (c.V0 == 0)
                {
                    c.V0 = m.ReadU16(c.FP + 0x14); c.V0 = (uint)(short)c.V0;
                    m.WriteU32(c.GP + 0x690, c.V0);
                }
            }
            else
            {
                c.V1 = 0x2;
                if (c.V0 == c.V1)
                {
                    c.V0 = m.ReadU16(c.FP + 0x14); c.V0 = (uint)(short)c.V0;
                    m.WriteU32(c.GP + 0x694, c.V0);
                }
            }
        }
        else
        {
            c.V0 = m.ReadU16(c.FP + 0x14); c.V0 = (uint)(short)c.V0;
            c.A0 = c.V0;
            c.RA = 0x80066CE0;
            func_8003677C(c, m);
        }
        c.V0 = 1;
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x1C);
        c.FP = m.ReadU32(c.SP + 0x18);
        c.SP += 0x20;
    }

    /// <summary>
    /// Initialises the SPU and then the state this file shares. It must come before any upload
    /// through func_800668F8, which depends on the cursor and space-left values set here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80066D20(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80066D20);
        c.SP -= 0x40;
        m.WriteU32(c.SP + 0x3C, c.RA);
        m.WriteU32(c.SP + 0x38, c.FP);
        c.FP = c.SP;
        c.RA = 0x80066D38;
        SpuInit(c,m);
        // GP+0x6AC and GP+0x6B4 both get start 0x1010, and GP+0x6B0 and GP+0x6B8 both get space
        // 0x7EFF0. Only the +0x6B4/+0x6B8 pair is changed by uploads in this file.
        c.V0 = 0x1010;
        m.WriteU32(c.GP + 0x6AC, c.V0);
        c.V0 = 0x1010;
        m.WriteU32(c.GP + 0x6B4, c.V0);
        c.V0 = 0x70000;
        c.V0 = c.V0 | 0xEFF0;
        m.WriteU32(c.GP + 0x6B0, c.V0);
        c.V0 = 0x70000;
        c.V0 = c.V0 | 0xEFF0;
        m.WriteU32(c.GP + 0x6B8, c.V0);
        // This fills an attribute block at FP+0x10 for SpuSetCommonAttr: mask word 0x2CF at +0x10,
        // 0x3F80 pairs at +0x14/+0x16 and +0x20/+0x22, zeros at +0x18/+0x1A, and 1 at +0x28.
        c.V0 = 0x2CF;
        m.WriteU32(c.FP + 0x10, c.V0);
        c.V0 = 0x3F80;
        m.WriteU16(c.FP + 0x14, (ushort)c.V0);
        c.V0 = 0x3F80;
        m.WriteU16(c.FP + 0x16, (ushort)c.V0);
        m.WriteU16(c.FP + 0x18, (ushort)0);
        m.WriteU16(c.FP + 0x1A, (ushort)0);
        c.V0 = 0x1;
        m.WriteU32(c.FP + 0x28, c.V0);
        c.V0 = 0x3F80;
        m.WriteU16(c.FP + 0x20, (ushort)c.V0);
        c.V0 = 0x3F80;
        m.WriteU16(c.FP + 0x22, (ushort)c.V0);
        c.A0 = c.FP + 0x10;
        c.RA = 0x80066DA4;
        SpuSetCommonAttr(c,m);
        // Five globals are cleared, and GP+0x690 starts at 0x40 (64), the level func_80066BF0 mode
        // 0 stores for an input of 10.
        m.WriteU32(c.GP + 0x6A0, 0);
        m.WriteU32(c.GP + 0x6A4, 0);
        m.WriteU32(c.GP + 0x69C, 0);
        m.WriteU32(c.GP + 0x698, 0);
        m.WriteU32(c.GP + 0x6A8, 0);
        c.V0 = 0x40;
        m.WriteU32(c.GP + 0x690, c.V0);
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x3C);
        c.FP = m.ReadU32(c.SP + 0x38);
        c.SP += 0x40;
    }

    /// <summary>
    /// Key-off for one voice: A0 is the voice number, passed to SpuSetKey as the mask 1&lt;&lt;A0
    /// with mode 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80066DD8(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80066DD8);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x14, c.RA);
        m.WriteU32(c.SP + 0x10, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 0x18, c.A0);
        c.V0 = m.ReadU32(c.FP + 0x18);
        // A negative voice, such as the -1 the setup functions return on failure, does nothing.
        if ((int)c.V0 >= 0)
        {
            c.V0 = 1;
            c.V1 = m.ReadU32(c.FP + 0x18);
            // The shift count is masked to 5 bits, so voice 3 gives mask 0x8.
            c.V0 = c.V0 << ((int)c.V1 & 31);
            c.A0 = 0;
            c.A1 = c.V0;
            c.RA = 0x80066E24;
            SpuSetKey(c,m);
        }
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x14);
        c.FP = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    /// <summary>
    /// Key-on counterpart of func_80066DD8: it behaves the same but passes mode 1 to SpuSetKey.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80066E3C(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80066E3C);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x14, c.RA);
        m.WriteU32(c.SP + 0x10, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 0x18, c.A0);
        c.V0 = m.ReadU32(c.FP + 0x18);
        if ((int)c.V0 >= 0)
        {
            c.V0 = 1;
            c.V1 = m.ReadU32(c.FP + 0x18);
            c.V0 = c.V0 << ((int)c.V1 & 31);
            c.A0 = 1;
            c.A1 = c.V0;
            c.RA = 0x80066E88;
            SpuSetKey(c,m);
        }
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x14);
        c.FP = m.ReadU32(c.SP + 0x10);
        c.SP += 0x18;
    }

    /// <summary>
    /// A0 indexes 16-byte entries at 0x8009E378. It claims a voice through func_800663E0, fills a
    /// voice-attribute block from the entry and an 8-byte record, and applies it with
    /// SpuNSetVoiceAttr. Returns the voice number, or -1 when func_800663E0 returns 0x18.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_80066EA0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x80066EA0);
        c.SP -= 0x68;
        m.WriteU32(c.SP + 0x64, c.RA);
        m.WriteU32(c.SP + 0x60, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 0x68, c.A0);
        c.RA = 0x80066EBC;
        func_800663E0(c, m);
        m.WriteU32(c.FP + 0x10, c.V0);
        c.V0 = m.ReadU32(c.FP + 0x10);
        c.V1 = 0x18;
        if (c.V0 == c.V1)
        {
            c.V0 = 0xFFFFFFFF;
        }
        else
        {
            c.V0 = 1;
            c.V1 = m.ReadU32(c.FP + 0x10);
            c.V0 = c.V0 << ((int)c.V1 & 31);
            m.WriteU32(c.FP + 0x14, c.V0);
            // The entry address is 0x800A0000 - 0x1C88 + A0*16. For example, A0 = 2 gives
            // 0x8009E398.
            c.V0 = m.ReadU32(c.FP + 0x68);
            c.V1 = c.V0;
            c.V0 = c.V1 << 4;
            c.V1 = 0x800A0000;
            c.V1 = c.V1 - 0x1C88;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.FP + 0x5C, c.V0);
            c.V0 = m.ReadU32(c.FP + 0x5C);
            // The entry's first word indexes a byte table at 0x800E19B0. That byte, times 8,
            // selects a record in the 8-byte table at 0x800E1020.
            c.V1 = m.ReadU32(c.V0);
            c.At = 0x800E0000;
            c.At = c.At + c.V1;
            c.V0 = m.ReadU8(c.At + 0x19B0);
            c.V1 = c.V0;
            c.V0 = c.V1 << 3;
            c.V1 = 0x800E0000;
            c.V1 = c.V1 + 0x1020;
            c.V0 = c.V1 + c.V0;
            m.WriteU32(c.FP + 0x58, c.V0);
            // The block starts at FP+0x18 with the voice mask, and its field mask 0xFF93 sits at
            // +4.
            c.V0 = 0xFF93;
            m.WriteU32(c.FP + 0x1C, c.V0);
            // (level<<13)>>6 is level*128 for 0..127: 64 gives 0x2000 and 127 gives 0x3F80. Both
            // halves get the same value.
            c.V0 = m.ReadU32(c.GP + 0x690);
            c.V1 = c.V0;
            c.V0 = c.V1 << 13;
            c.V1 = (uint)((int)c.V0 >> 6);
            m.WriteU16(c.FP + 0x20, (ushort)c.V1);
            c.V0 = m.ReadU32(c.GP + 0x690);
            c.V1 = c.V0;
            c.V0 = c.V1 << 13;
            c.V1 = (uint)((int)c.V0 >> 6);
            m.WriteU16(c.FP + 0x22, (ushort)c.V1);
            // The record's halfword at +4 goes to block+0x14 and its word at +0 to block+0x1C.
            c.V0 = m.ReadU32(c.FP + 0x58);
            c.V1 = m.ReadU16(c.V0 + 4);
            m.WriteU16(c.FP + 0x2C, (ushort)c.V1);
            c.V0 = m.ReadU32(c.FP + 0x58);
            c.V1 = m.ReadU32(c.V0 + 0);
            m.WriteU32(c.FP + 0x34, c.V1);
            // Fixed values 5, 1 and 3 go to block offsets +0x24, +0x28 and +0x2C.
            c.V0 = 0x5;
            m.WriteU32(c.FP + 0x3C, c.V0);
            c.V0 = 0x1;
            m.WriteU32(c.FP + 0x40, c.V0);
            c.V0 = 0x3;
            m.WriteU32(c.FP + 0x44, c.V0);
            // Five halfwords from entry+4 through entry+0xC are copied to block offsets +0x30 to
            // +0x38.
            c.V0 = m.ReadU32(c.FP + 0x5C);
            c.V1 = m.ReadU16(c.V0 + 4);
            m.WriteU16(c.FP + 0x48, (ushort)c.V1);
            c.V0 = m.ReadU32(c.FP + 0x5C);
            c.V1 = m.ReadU16(c.V0 + 6);
            m.WriteU16(c.FP + 0x4A, (ushort)c.V1);
            c.V0 = m.ReadU32(c.FP + 0x5C);
            c.V1 = m.ReadU16(c.V0 + 8);
            m.WriteU16(c.FP + 0x4C, (ushort)c.V1);
            c.V0 = m.ReadU32(c.FP + 0x5C);
            c.V1 = m.ReadU16(c.V0 + 0xA);
            m.WriteU16(c.FP + 0x4E, (ushort)c.V1);
            c.V0 = m.ReadU32(c.FP + 0x5C);
            c.V1 = m.ReadU16(c.V0 + 0xC);
            m.WriteU16(c.FP + 0x50, (ushort)c.V1);
            // Voice*12 indexes a table at 0x800E1B34. The byte stored there is read at 0x800E19B0
            // + A0, indexed by the argument itself, not by the entry's word.
            c.V0 = m.ReadU32(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = m.ReadU32(c.FP + 0x68);
            c.At = 0x800E0000;
            c.At = c.At + c.V1;
            c.A0 = m.ReadU8(c.At + 0x19B0);
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU32(c.At + 0x1B34, c.A0);
            // The voice mask is written to the block start again before the block's address goes
            // to SpuNSetVoiceAttr.
            c.V0 = m.ReadU32(c.FP + 0x14);
            m.WriteU32(c.FP + 0x18, c.V0);
            c.V0 = c.FP + 0x18;
            c.A0 = m.ReadU32(c.FP + 0x10);
            c.A1 = c.V0;
            c.RA = 0x80067074;
            SpuNSetVoiceAttr(c,m);
            c.V1 = m.ReadU32(c.FP + 0x10);
            c.V0 = c.V1;
        }
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.SP += 0x68;
    }

    /// <summary>
    /// Same as func_80066EA0, except that A0 indexes the byte table at 0x800E19B0 directly, with no
    /// 16-byte entry. Returns the voice number, or -1 when func_800663E0 returns 0x18.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_800670A0(CpuContext c, IMemory m)
    {
        RecompOne.Runtime.Diagnostics.CallRing.Enter(0x800670A0);
        c.SP -= 0x68;
        m.WriteU32(c.SP + 0x64, c.RA);
        m.WriteU32(c.SP + 0x60, c.FP);
        c.FP = c.SP;
        m.WriteU32(c.FP + 0x68, c.A0);
        c.RA = 0x800670BC;
        func_800663E0(c, m);
        m.WriteU32(c.FP + 0x10, c.V0);
        c.V0 = m.ReadU32(c.FP + 0x10);
        c.V1 = 0x18;
        if (c.V0 == c.V1)
        {
            c.V0 = 0xFFFFFFFF;
        }
        else
        {
            c.V0 = 1;
            c.V1 = m.ReadU32(c.FP + 0x10);
            c.V0 = c.V0 << ((int)c.V1 & 31);
            m.WriteU32(c.FP + 0x14, c.V0);
            // The byte at 0x800E19B0 + A0, times 8, selects the record in the 8-byte table at
            // 0x800E1020.
            c.V0 = m.ReadU32(c.FP + 0x68);
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            c.V1 = m.ReadU8(c.At + 0x19B0);
            c.V0 = c.V1;
            c.V1 = c.V0 << 3;
            c.V0 = 0x800E0000;
            c.V0 = c.V0 + 0x1020;
            c.V1 = c.V0 + c.V1;
            m.WriteU32(c.FP + 0x58, c.V1);
            c.V0 = 0xFF93;
            m.WriteU32(c.FP + 0x1C, c.V0);
            c.V0 = m.ReadU32(c.FP + 0x14);
            m.WriteU32(c.FP + 0x18, c.V0);
            c.V0 = m.ReadU32(c.GP + 0x690);
            c.V1 = c.V0;
            c.V0 = c.V1 << 13;
            c.V1 = (uint)((int)c.V0 >> 6);
            m.WriteU16(c.FP + 0x20, (ushort)c.V1);
            c.V0 = m.ReadU32(c.GP + 0x690);
            c.V1 = c.V0;
            c.V0 = c.V1 << 13;
            c.V1 = (uint)((int)c.V0 >> 6);
            m.WriteU16(c.FP + 0x22, (ushort)c.V1);
            c.V0 = m.ReadU32(c.FP + 0x58);
            c.V1 = m.ReadU16(c.V0 + 4);
            m.WriteU16(c.FP + 0x2C, (ushort)c.V1);
            c.V0 = m.ReadU32(c.FP + 0x58);
            c.V1 = m.ReadU32(c.V0 + 0);
            m.WriteU32(c.FP + 0x34, c.V1);
            c.V0 = 0x5;
            m.WriteU32(c.FP + 0x3C, c.V0);
            c.V0 = 0x1;
            m.WriteU32(c.FP + 0x40, c.V0);
            c.V0 = 0x3;
            m.WriteU32(c.FP + 0x44, c.V0);
            // The five halfwords that func_80066EA0 copies from an entry are set to zero here.
            m.WriteU16(c.FP + 0x48, (ushort)0);
            m.WriteU16(c.FP + 0x4A, (ushort)0);
            m.WriteU16(c.FP + 0x4C, (ushort)0);
            m.WriteU16(c.FP + 0x4E, (ushort)0);
            m.WriteU16(c.FP + 0x50, (ushort)0);
            c.V0 = m.ReadU32(c.FP + 0x10);
            c.A0 = c.V0;
            c.V1 = c.A0 << 1;
            c.V1 = c.V1 + c.V0;
            c.V0 = c.V1 << 2;
            c.V1 = m.ReadU32(c.FP + 0x68);
            c.At = 0x800E0000;
            c.At = c.At + c.V1;
            // The same byte read with A0 is also stored in the 12-byte-stride table at 0x800E1B34
            // for this voice.
            c.A0 = m.ReadU8(c.At + 0x19B0);
            c.At = 0x800E0000;
            c.At = c.At + c.V0;
            m.WriteU32(c.At + 0x1B34, c.A0);
            c.V0 = m.ReadU32(c.FP + 0x14);
            m.WriteU32(c.FP + 0x18, c.V0);
            c.V0 = c.FP + 0x18;
            c.A0 = m.ReadU32(c.FP + 0x10);
            c.A1 = c.V0;
            c.RA = 0x80067208;
            SpuNSetVoiceAttr(c,m);
            c.V1 = m.ReadU32(c.FP + 0x10);
            c.V0 = c.V1;
        }
        c.SP = c.FP;
        c.RA = m.ReadU32(c.SP + 0x64);
        c.FP = m.ReadU32(c.SP + 0x60);
        c.SP += 0x68;
    }
}
