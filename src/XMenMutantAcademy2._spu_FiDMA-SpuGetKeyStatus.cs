/*
 * Works through a base pointer held in the global word at -24372 from 0x800B0000, reading it fresh
 * before each use, together with several other globals at nearby negative offsets. _spu_Fw makes a
 * sequence of _spu_t calls: mode 2 stores a halfword, mode 1 or 0 waits for base+0x1A6 to match it
 * and sets bits 4–5 of base+0x1AA, and mode 3 waits for those bits and then writes the caller's
 * word, a 64-byte block count and a control word through three other global pointers. _spu_FiDMA
 * later clears bits 4–5 and either calls a stored routine or delivers an event. SpuSetKey records
 * bits in the global mask at -24488, or in a second block when a flag bit is set, and
 * SpuGetKeyStatus combines that mask with a per-index halfword. The word at -24292 carries the
 * mode chosen by _spu_t from one call to the next.
 */
using System.Runtime.CompilerServices;
using BinaryPrimitives = RecompOne.Runtime.Memory.BinaryPrimitives;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.X86;
using RecompOne.Runtime;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Dispatch;
using RecompOne.Runtime.Libraries;
using RecompOne.Runtime.Memory;
using RecompOne.Runtime.Os;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    /// <summary>
    /// When the mode word at -24292 is zero, as mode 1 of _spu_t leaves it, this first runs the
    /// _spu_Fw1ts spin. It then clears bits 4–5 of the halfword at base+0x1AA and polls until they
    /// read back as zero. It finishes by calling the routine pointer at -24316 with A0 =
    /// 0xF0000000, or, when that pointer is zero, DeliverEvent with A0 = 0xF0000009 and A1 = 32.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _spu_FiDMA(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D380);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA11C); /* -24292(v0) */
        c.SP -= 0x18;
        if (c.V0 != 0)
        {
            m.WriteU32(c.SP + 0x10, c.RA);
        } else
        {
            m.WriteU32(c.SP + 0x10, c.RA);
            c.RA = 0x8008D39C;
            _spu_Fw1ts(c, m);
        }
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 + 0xFFFFA0CC); /* -24372(a0) */
        c.V0 = (uint)(m.ReadU16(c.A0 + 0x1AA)); /* 426(a0) */
        // 65487 is 0xFFCF, so this clears bits 4 and 5 (the 48 mask tested below) and keeps the
        // rest of the halfword.
        c.V0 &= 65487;
        m.WriteU16(c.A0 + 0x1AA, (ushort)c.V0); /* 426(a0) */
        // The halfword is read back from memory rather than reusing V0, so the test sees whatever
        // the location holds now.
        c.V0 = (uint)(m.ReadU16(c.A0 + 0x1AA)); /* 426(a0) */
        c.V0 &= 48;
        if (c.V0 == 0)
        {
            c.V1 = 0;
        }
        else
        {
            // V1 starts at 1 and the loop stops at 3841, allowing at most 3840 re-reads after the
            // first read; when they run out, execution continues as if the bits had cleared, and
            // V1 is not used afterward.
            c.V1 = 0;
            c.V1 = c.V1 + 1;
            while (true)
            {
                c.V0 = (uint)((int)(c.V1) < 3841 ? 1 : 0);
                if (c.V0 == 0)
                {
                    goto _after_loop;
                }
                c.V0 = (uint)(m.ReadU16(c.A0 + 0x1AA)); /* 426(a0) */
                c.V0 &= 48;
                if (c.V0 == 0)
                {
                    break;
                }
                c.V1 = c.V1 + 1;
            }
            c.V1 = c.V1 + 1;
        }
        _after_loop:
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA104); /* -24316(v0) */
        // A nonzero word at -24316 is treated as a routine to call through Dispatcher; SpuQuit
        // zeroes it, which sends later completions to DeliverEvent instead.
        if (c.V0 == 0)
        {
            c.A0 = 0xF0000000;
        }
        else
        {
            c.A0 = 0xF0000000;
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 + 0xFFFFA104); /* -24316(v0) */
            c.RA = 0x8008D418;
            Dispatcher.Call(c, m, c.V0);
            goto after_0;
        }
        // A0 was 0xF0000000, so DeliverEvent receives the pair (0xF0000009, 32).
        c.A0 = c.A0 | 9;
        c.A1 = 32;
        c.RA = 0x8008D42C;
        DeliverEvent(c, m);
        after_0:
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP += 24;
    }

    /// <summary>
    /// Switches on A0. Mode 2 stores A1 shifted right by the count at -24332. Modes 1 and 0 wait
    /// for base+0x1A6 to equal that stored value, record 0 or 1 in the mode word at -24292, and set
    /// bits 4–5 of base+0x1AA to 32 or 48. Mode 3 waits for those bits, then writes through three
    /// global pointers using A1 and A2. V0 returns 0, or 0xFFFFFFFE (-2) when a poll runs out; any
    /// other A0 returns 0 with no effect.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _spu_t(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D43C);
        // A0–A3 are stored in the caller's argument slots before the frame is allocated, so once
        // SP drops by 0x18, SP+0x1C holds the saved A1 and S0 points at it; mode 3 reads A1 and A2
        // back through S0.
        m.WriteU32(c.SP + 0x00, c.A0);
        m.WriteU32(c.SP + 0x04, c.A1);
        m.WriteU32(c.SP + 0x08, c.A2);
        m.WriteU32(c.SP + 0x0C, c.A3);
        c.SP -= 0x18;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.SP + 0x1C;
        c.A2 = 1;
        m.WriteU32(c.SP + 0x14, c.RA);
        if (c.A0 == c.A2)
        {
            m.WriteU32(c.SP + 0x18, c.A0);
        }
        else
        {
            m.WriteU32(c.SP + 0x18, c.A0);
            // The comparison is signed, so any A0 below 2, negatives included, takes this branch;
            // only 0 reaches _mode_read, and the rest return 0.
            c.V0 = (uint)((int)(c.A0) < 2 ? 1 : 0);
            if (c.V0 == 0)
            {
                c.V0 = 2;
            }
            else
            {
                c.V0 = 2;
                if (c.A0 == 0)
                {
                    c.V0 = 0;
                    goto _mode_read;
                }
                c.V0 = 0;
                goto _after_if_else;
            }
            if (c.A0 == c.V0)
            {
                c.V0 = 3;
            }
            else
            {
                c.V0 = 3;
                if (c.A0 == c.V0)
                {
                    c.V0 = 0;
                    goto _mode_transfer;
                }
                c.V0 = 0;
                goto _after_if_else;
            }
            // Mode 2 takes A1 from its stack slot, shifts it, truncates it to 16 bits and writes
            // it both to the global halfword at -24348 and to base+0x1A6; modes 0 and 1 wait for
            // this value. Example: A1 = 0x1000 with a shift of 3 stores 0x0200.
            c.A0 = m.ReadU32(c.SP + 0x1C);
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 + 0xFFFFA0F4); /* -24332(v0) */
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 + 0xFFFFA0CC); /* -24372(v1) */
            c.V0 = c.A0 >> (int)(c.V0 & 31);
            c.At = 0x800B0000;
            m.WriteU16(c.At + 0xFFFFA0E4, (ushort)c.V0); /* -24348(at) */
            m.WriteU16(c.V1 + 0x1A6, (ushort)c.V0); /* 422(v1) */
            c.V0 = 0;
            goto _after_if_else;
        }
        // Mode 1 sets the mode word at -24292 to 0 before polling, so a later mode 3 expects 32 in
        // bits 4–5 and _spu_FiDMA runs its spin.
        c.A1 = 0x800B0000;
        c.A1 = m.ReadU32(c.A1 + 0xFFFFA0CC); /* -24372(a1) */
        c.A0 = 0x800B0000;
        c.A0 = (uint)(m.ReadU16(c.A0 + 0xFFFFA0E4)); /* -24348(a0) */
        c.V0 = (uint)(m.ReadU16(c.A1 + 0x1A6)); /* 422(a1) */
        c.At = 0x800B0000;
        m.WriteU32(c.At + 0xFFFFA11C, 0); /* -24292(at) */
        // Polls until base+0x1A6 matches the stored halfword, with at most 3840 re-reads; running
        // out returns -2 and leaves base+0x1AA unchanged.
        if (c.V0 == c.A0)
        {
            c.V1 = 0;
        }
        else
        {
            c.V1 = 0;
            c.V1 = c.V1 + 1;
            while (true)
            {
                c.V0 = (uint)((int)(c.V1) < 3841 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = 4294967294;
                    goto _after_if_else;
                }
                c.V0 = (uint)(m.ReadU16(c.A1 + 0x1A6)); /* 422(a1) */
                if (c.V0 == c.A0)
                {
                    break;
                }
                c.V1 = c.V1 + 1;
            }
            c.V1 = c.V1 + 1;
        }
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 + 0xFFFFA0CC); /* -24372(v1) */
        c.V0 = (uint)(m.ReadU16(c.V1 + 0x1AA)); /* 426(v1) */
        // Clears bits 4–5 and then sets only bit 5, so the field reads 32, which is what mode 3
        // waits for when the mode word is not 1.
        c.V0 &= 65487;
        c.V0 |= 32;
        m.WriteU16(c.V1 + 0x1AA, (ushort)c.V0); /* 426(v1) */
        c.V0 = 0;
        goto _after_if_else;
        // Mode 0 repeats mode 1, except that it stores 1 (from A2) in the mode word and ORs 48
        // into base+0x1AA without clearing the bits first.
        _mode_read:
        c.A1 = 0x800B0000;
        c.A1 = m.ReadU32(c.A1 + 0xFFFFA0CC); /* -24372(a1) */
        c.A0 = 0x800B0000;
        c.A0 = (uint)(m.ReadU16(c.A0 + 0xFFFFA0E4)); /* -24348(a0) */
        c.V0 = (uint)(m.ReadU16(c.A1 + 0x1A6)); /* 422(a1) */
        c.At = 0x800B0000;
        m.WriteU32(c.At + 0xFFFFA11C, c.A2); /* -24292(at) */
        if (c.V0 == c.A0)
        {
            c.V1 = 0;
        }
        else
        {
            c.V1 = 0;
            c.V1 = c.V1 + 1;
            while (true)
            {
                c.V0 = (uint)((int)(c.V1) < 3841 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = 4294967294;
                    goto _after_if_else;
                }
                c.V0 = (uint)(m.ReadU16(c.A1 + 0x1A6)); /* 422(a1) */
                if (c.V0 == c.A0)
                {
                    break;
                }
                c.V1 = c.V1 + 1;
            }
            c.V1 = c.V1 + 1;
        }
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 + 0xFFFFA0CC); /* -24372(v1) */
        c.V0 = (uint)(m.ReadU16(c.V1 + 0x1AA)); /* 426(v1) */
        // Because this is an OR, both bits end up set whatever they held before, giving 48, the
        // value mode 3 expects after mode 0.
        c.V0 |= 48;
        m.WriteU16(c.V1 + 0x1AA, (ushort)c.V0); /* 426(v1) */
        c.V0 = 0;
        goto _after_if_else;
        // In mode 3 the target for bits 4–5 of base+0x1AA is 48 when the mode word is 1 and 32
        // otherwise. A poll timeout returns -2 before any pointer is written.
        _mode_transfer:
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA11C); /* -24292(v0) */
        if (c.V0 != c.A2)
        {
            c.A0 = 32;
        }
        else
        {
            c.A0 = 32;
            c.A0 = 48;
        }
        c.A1 = 0x800B0000;
        c.A1 = m.ReadU32(c.A1 + 0xFFFFA0CC); /* -24372(a1) */
        c.V1 = 0;
        c.V0 = (uint)(m.ReadU16(c.A1 + 0x1AA)); /* 426(a1) */
        c.A0 = c.A0 & 65535;
        c.V0 &= 48;
        if (c.V0 == c.A0)
        {
            c.V1 = c.V1 + 1;
        }
        else
        {
            c.V1 = c.V1 + 1;
            while (true)
            {
                c.V0 = (uint)((int)(c.V1) < 3841 ? 1 : 0);
                if (c.V0 == 0)
                {
                    c.V0 = 4294967294;
                    goto _after_if_else;
                }
                c.V0 = (uint)(m.ReadU16(c.A1 + 0x1AA)); /* 426(a1) */
                c.V0 &= 48;
                if (c.V0 == c.A0)
                {
                    break;
                }
                c.V1 = c.V1 + 1;
            }
            c.V1 = c.V1 + 1;
        }
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 + 0xFFFFA11C); /* -24292(v1) */
        c.V0 = 1;
        if (c.V1 == c.V0)
        {
            // S0 advances in both branches, so S0-4 is the saved A1 and S0 is the saved A2. The
            // helper depends on the mode word: func_8008D8A8 when it is 1, func_8008D880
            // otherwise.
            c.S0 = c.S0 + 4;
            c.RA = 0x8008D610;
            func_8008D8A8(c, m);
            c.A2 = 16777216;
        } else
        {
            c.S0 = c.S0 + 4;
            c.RA = 0x8008D620;
            func_8008D880(c, m);
            c.A2 = 16777216;
        }
        // The saved A1 is stored at -24288, read back from that global, and written to the word
        // that the pointer at -24368 addresses.
        c.A0 = m.ReadU32(c.S0 - 4);
        c.At = 0x800B0000;
        m.WriteU32(c.At + 0xFFFFA120, c.A0); /* -24288(at) */
        c.A0 = m.ReadU32(c.S0 + 0x0);
        c.A1 = 0x800B0000;
        c.A1 = m.ReadU32(c.A1 + 0xFFFFA0D0); /* -24368(a1) */
        // Turns the A2 argument into a count of 64-byte blocks rounded up: shift right by 6, then
        // add one if any of the low 6 bits are set. Examples: 100 gives 1 + 1 = 2, 128 gives 2 + 0
        // = 2, and 0 gives 0.
        c.V1 = c.A0 >> 6;
        c.V0 = c.A0 & 63;
        c.V0 = (uint)(0 < c.V0 ? 1 : 0);
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 + 0xFFFFA120); /* -24288(a0) */
        c.V1 = c.V1 + c.V0;
        c.At = 0x800B0000;
        m.WriteU32(c.At + 0xFFFFA124, c.V1); /* -24284(at) */
        m.WriteU32(c.A1 + 0x0, c.A0);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA124); /* -24284(v0) */
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 + 0xFFFFA0D4); /* -24364(v1) */
        // The block count goes into the upper 16 bits with 16 in the low bits, so for 2 blocks the
        // word written through the pointer at -24364 is 0x00020010. Only the low 16 bits of the
        // count survive the shift.
        c.V0 = c.V0 << 16;
        c.V0 |= 16;
        m.WriteU32(c.V1 + 0x0, c.V0);
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 + 0xFFFFA11C); /* -24292(v1) */
        c.V0 = 1;
        // The control word written through the pointer at -24360 is 0x01000201 when the mode word
        // is not 1 and 0x01000200 when it is 1.
        if (c.V1 != c.V0)
        {
            c.A2 = c.A2 | 513;
        } else
        {
            c.A2 = c.A2 | 513;
            c.A2 = 16777216;
            c.A2 = c.A2 | 512;
        }
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA0D8); /* -24360(v0) */
        m.WriteU32(c.V0 + 0x0, c.A2);
        c.V0 = 0;
        // Every mode ends here with V0 already holding 0 or -2; RA and S0 are restored from the
        // frame.
        _after_if_else:
        c.RA = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 24;
    }

    /// <summary>
    /// Chooses one of two routes from the word at -24344. When that word is zero, it makes three
    /// _spu_t calls: mode 2 with the halfword at -24348 shifted left by the count at -24332, then
    /// mode 1, then mode 3 with the entry A0 and A1. Otherwise it calls func_8008D1C0 with the same
    /// two arguments. V0 is then set from S0, which holds the entry A1, replacing any status _spu_t
    /// left there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _spu_Fw(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D6BC);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA0E8); /* -24344(v0) */
        c.SP -= 0x20;
        // S1 and S0 are saved in the frame and restored on exit; they carry the entry A0 and A1
        // across the calls, which overwrite the argument fields.
        m.WriteU32(c.SP + 0x14, c.S1);
        c.S1 = c.A0;
        m.WriteU32(c.SP + 0x10, c.S0);
        c.S0 = c.A1;
        if (c.V0 != 0)
        {
            m.WriteU32(c.SP + 0x18, c.RA);
        } else
        {
            m.WriteU32(c.SP + 0x18, c.RA);
            c.V0 = 0x800B0000;
            c.V0 = (uint)(m.ReadU16(c.V0 + 0xFFFFA0E4)); /* -24348(v0) */
            c.A1 = 0x800B0000;
            c.A1 = m.ReadU32(c.A1 + 0xFFFFA0F4); /* -24332(a1) */
            c.A0 = 2;
            // This left shift undoes the right shift in mode 2, so mode 2 stores the same halfword
            // again. Example: 0x0200 with a shift of 3 is passed as 0x1000 and stored as 0x0200.
            c.A1 = c.V0 << (int)(c.A1 & 31);
            c.RA = 0x8008D6FC;
            _spu_t(c, m);
            // Choosing mode 1 sets the mode word to 0, so mode 3 below waits for bits 4–5 to read
            // 32 and writes the control word 0x01000201.
            c.A0 = 1;
            c.RA = 0x8008D704;
            _spu_t(c, m);
            c.A0 = 3;
            c.A1 = c.S1;
            c.A2 = c.S0;
            c.RA = 0x8008D714;
            _spu_t(c, m);
            c.V0 = c.S0;
            goto _done;
        }
        c.A0 = c.S1;
        c.A1 = c.S0;
        c.RA = 0x8008D728;
        func_8008D1C0(c, m);
        c.V0 = c.S0;
        _done:
        c.RA = m.ReadU32(c.SP + 0x18);
        c.S1 = m.ReadU32(c.SP + 0x14);
        c.S0 = m.ReadU32(c.SP + 0x10);
        c.SP += 32;
    }

    /// <summary>
    /// Writes the 16-bit value A1 into the halfword array at the base pointer at index A0, which is
    /// byte offset A0*2. A nonzero A2 first shifts A1 right by the count at -24332. Example: A0 =
    /// 3, A1 = 0x4000, A2 = 1 and a shift of 3 writes 0x0800 at base+6.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _spu_FsetRXX(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D740);
        if (c.A2 != 0)
        {
            c.V0 = c.A0 << 1;
            goto _shifted;
        }
        c.V0 = c.A0 << 1;
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 + 0xFFFFA0CC); /* -24372(v1) */
        c.V0 = c.V0 + c.V1;
        m.WriteU16(c.V0 + 0x0, (ushort)c.A1);
        return;
        _shifted:
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 + 0xFFFFA0CC); /* -24372(a0) */
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 + 0xFFFFA0F4); /* -24332(v1) */
        c.V0 = c.V0 + c.A0;
        c.V1 = c.A1 >> (int)(c.V1 & 31);
        m.WriteU16(c.V0 + 0x0, (ushort)c.V1);
    }

    /// <summary>
    /// When the word at -24336 is nonzero and A1 is not a multiple of the divisor at -24328, A1
    /// becomes A1 + divisor with the bits of the mask at -24324 cleared; with divisor 8 and mask 7,
    /// 13 becomes 16. A0 = -2 returns the adjusted A1. A0 = -1 returns the shifted value cut to 16
    /// bits. Any other A0 stores the shifted value at base + A0*2 and returns the adjusted A1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _spu_FsetRXXa(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D784);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA0F0); /* -24336(v0) */
        if (c.V0 == 0)
        {
            c.A2 = c.A0;
        } else
        {
            c.A2 = c.A0;
            c.A0 = 0x800B0000;
            c.A0 = m.ReadU32(c.A0 + 0xFFFFA0F8); /* -24328(a0) */
            if (c.A0 != 0)
            {
                // Only the remainder in HI is used below; a zero divisor skips the division and
                // goes to Bios.Break.
                c.LO = c.A1 / c.A0;
                c.HI = c.A1 % c.A0;
            }
            if (c.A0 == 0)
            {
                Bios.Break(c, m);
            }
            c.V0 = c.HI;
            if (c.V0 != 0)
            {
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 + 0xFFFFA0FC); /* -24324(v0) */
                c.A1 = c.A1 + c.A0;
                c.V0 = ~(0u | c.V0);
                c.A1 = c.A1 & c.V0;
            }
        }
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA0F4); /* -24332(v0) */
        c.A3 = c.A1 >> (int)(c.V0 & 31);
        c.V0 = 4294967294;
        if (c.A2 == c.V0)
        {
            c.V1 = c.A3;
        } else
        {
            c.V1 = c.A3;
            c.V0 = 4294967295;
            if (c.A2 != c.V0)
            {
                c.V0 = c.A1;
                goto _store;
            }
            c.V0 = c.A1;
            c.V0 = c.V1 & 65535;
            return;
        }
        c.V0 = c.A1;
        return;
        _store:
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 + 0xFFFFA0CC); /* -24372(a0) */
        c.V1 = c.A2 << 1;
        c.V1 = c.V1 + c.A0;
        m.WriteU16(c.V1 + 0x0, (ushort)c.A3);
    }

    /// <summary>
    /// Clears bits 16–18 of the word addressed by the pointer at -24356 (mask 0xFFF8FFFF) and
    /// writes it back. It then rereads the word and ORs in 0x30000 for a nonzero A0 or 0x50000 for
    /// zero, so the clear and the set are two separate stores.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _spu_FsetPCR(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D828);
        c.A1 = 0x800B0000;
        c.A1 = m.ReadU32(c.A1 + 0xFFFFA0DC); /* -24356(a1) */
        c.V1 = 4294443008;
        c.V0 = m.ReadU32(c.A1 + 0x0);
        c.V1 |= 65535;
        c.V0 = c.V0 & c.V1;
        if (c.A0 == 0)
        {
            m.WriteU32(c.A1 + 0x0, c.V0);
        } else
        {
            m.WriteU32(c.A1 + 0x0, c.V0);
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 + 0xFFFFA0DC); /* -24356(v0) */
            c.V1 = m.ReadU32(c.V0 + 0x0);
            c.A0 = 196608;
            goto _after_if_else;
        }
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA0DC); /* -24356(v0) */
        c.V1 = m.ReadU32(c.V0 + 0x0);
        c.A0 = 327680;
        _after_if_else:
        c.V1 = c.V1 | c.A0;
        m.WriteU32(c.V0 + 0x0, c.V1);
    }

    /// <summary>
    /// Does a read-modify-write on the word addressed by the pointer at -24352: 0xF0FFFFFF clears
    /// bits 24–27, then 0x20000000 sets bit 29. Mode 3 of _spu_t calls this when the mode word is
    /// not 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008D880(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D880);
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 + 0xFFFFA0E0); /* -24352(a0) */
        c.V1 = 4043243520;
        c.V0 = m.ReadU32(c.A0 + 0x0);
        c.V1 |= 65535;
        c.V0 = c.V0 & c.V1;
        c.V1 = 536870912;
        c.V0 = c.V0 | c.V1;
        m.WriteU32(c.A0 + 0x0, c.V0);
    }

    /// <summary>
    /// Matches func_8008D880, except that it ORs 0x22000000, setting bit 25 as well as bit 29; mode
    /// 3 calls it when the mode word is 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008D8A8(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D8A8);
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 + 0xFFFFA0E0); /* -24352(a0) */
        c.V1 = 4043243520;
        c.V0 = m.ReadU32(c.A0 + 0x0);
        c.V1 |= 65535;
        c.V0 = c.V0 & c.V1;
        c.V1 = 570425344;
        c.V0 = c.V0 | c.V1;
        m.WriteU32(c.A0 + 0x0, c.V0);
    }

    /// <summary>
    /// Runs a fixed loop: a stack word starting at 13 is multiplied by 13 sixty times, wrapping
    /// modulo 2^32, while a stack counter runs from 0 to 60. Both live in memory, so each step does
    /// real loads and stores, and the product is discarded when the 8-byte frame is released.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _spu_Fw1ts(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D8D0);
        c.SP -= 8;
        c.V0 = 13;
        m.WriteU32(c.SP + 0x4, c.V0);
        m.WriteU32(c.SP + 0x0, 0);
        goto _loop_check;
        _loop_body:
        c.V1 = m.ReadU32(c.SP + 0x4);
        // ((v << 1) + v) << 2 is 12v, and adding v gives 13v without a multiply; starting from 13,
        // the second value is 169.
        c.V0 = c.V1 << 1;
        c.V0 = c.V0 + c.V1;
        c.V0 = c.V0 << 2;
        c.V0 = c.V0 + c.V1;
        m.WriteU32(c.SP + 0x4, c.V0);
        c.V0 = m.ReadU32(c.SP + 0x0);
        c.V0 = c.V0 + 1;
        m.WriteU32(c.SP + 0x0, c.V0);
        _loop_check:
        c.V0 = m.ReadU32(c.SP + 0x0);
        c.V0 = (uint)((int)(c.V0) < 60 ? 1 : 0);
        if (c.V0 != 0)
        {
            goto _loop_body;
        }
        c.SP += 8;
    }

    /// <summary>
    /// Passes its A0 on as A1 to DMACallback with A0 = 4; SpuQuit calls it with 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _SpuDataCallback(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D938);
        c.SP -= 24;
        m.WriteU32(c.SP + 0x10, c.RA);
        c.A1 = c.A0;
        c.A0 = 4;
        c.RA = 0x8008D94C;
        DMACallback(c, m);
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP += 24;
    }

    /// <summary>
    /// Runs only when the word at -24388 equals 1, and zeroes that word first, so a second call
    /// does nothing. Inside a critical section it clears the routine pointer at -24316, so
    /// _spu_FiDMA falls back to DeliverEvent. It also clears the word at -24312, passes 0 to
    /// _SpuDataCallback, then closes and disables the event handle stored at -24492.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuQuit(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D968);
        c.SP -= 24;
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 + 0xFFFFA0BC); /* -24388(v1) */
        c.V0 = 1;
        if (c.V1 != c.V0)
        {
            m.WriteU32(c.SP + 0x10, c.RA);
        } else
        {
            m.WriteU32(c.SP + 0x10, c.RA);
            c.At = 0x800B0000;
            m.WriteU32(c.At + 0xFFFFA0BC, 0); /* -24388(at) */
            c.RA = 0x8008D98C;
            EnterCriticalSection(c, m);
            c.A0 = 0;
            c.At = 0x800B0000;
            m.WriteU32(c.At + 0xFFFFA104, 0); /* -24316(at) */
            c.At = 0x800B0000;
            m.WriteU32(c.At + 0xFFFFA108, 0); /* -24312(at) */
            c.RA = 0x8008D9A4;
            _SpuDataCallback(c, m);
            c.A0 = 0x800B0000;
            c.A0 = m.ReadU32(c.A0 + 0xFFFFA054); /* -24492(a0) */
            c.RA = 0x8008D9B4;
            CloseEvent(c, m);
            c.A0 = 0x800B0000;
            c.A0 = m.ReadU32(c.A0 + 0xFFFFA054); /* -24492(a0) */
            c.RA = 0x8008D9C4;
            DisableEvent(c, m);
            c.RA = 0x8008D9CC;
            ExitCriticalSection(c, m);
        }
        c.RA = m.ReadU32(c.SP + 0x10);
        c.SP += 24;
    }

    /// <summary>
    /// Both event helpers call Dispatcher at 176 and differ only in the value left in T1 (9 here,
    /// 13 in DisableEvent); A0 reaches the call unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CloseEvent(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D9E8);
        c.T2 = 176;
        c.T1 = 9;
        Dispatcher.Call(c, m, c.T2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DisableEvent(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008D9F8);
        c.T2 = 176;
        c.T1 = 13;
        Dispatcher.Call(c, m, c.T2);
    }

    /// <summary>
    /// A0 = 1 turns on the bits of the 24-bit mask A1, A0 = 0 turns them off, and any other A0
    /// returns without effect. The low 16 bits and the top 8 bits (A2) are written as a halfword
    /// pair. When bit 0 of the word at -24392 is set, the pair goes to the block at 0x80100000 +
    /// 25632, with "on" at +0/+2 and "off" at +4/+6. Otherwise it goes to base+0x188/0x18A (on) or
    /// base+0x18C/0x18E (off), and the mask at -24488 is updated.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuSetKey(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008DA08);
        c.V0 = 16711680;
        c.V0 |= 65535;
        // Masking with 0x00FFFFFF keeps only bits 0–23. Example: A1 = 0x00010003 is written as low
        // halfword 0x0003 and high part 0x0001.
        c.A1 = c.A1 & c.V0;
        if (c.A0 == 0)
        {
            c.A2 = c.A1 >> 16;
        } else
        {
            c.A2 = c.A1 >> 16;
            c.V0 = 1;
            if (c.A0 != c.V0)
            {
                goto _end;
            }
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 + 0xFFFFA0B8); /* -24392(v0) */
            c.V0 = c.V0 & 1;
            if (c.V0 != 0)
            {
                c.A0 = 0x80100000;
                c.A0 = c.A0 + 25632;
                m.WriteU16(c.A0 + 0x0, (ushort)c.A1);
                m.WriteU16(c.A0 + 0x2, (ushort)c.A2);
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 + 0xFFFFA084); /* -24444(v0) */
                c.V0 |= 1;
                c.At = 0x800B0000;
                m.WriteU32(c.At + 0xFFFFA084, c.V0); /* -24444(at) */
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 + 0xFFFFA080); /* -24448(v0) */
                // The full 24-bit mask is ORed into the word at -24448, and bit 0 of -24444 was
                // set just above, while the halfwords hold only 16 and 8 bits of the mask.
                c.V0 |= c.A1;
                c.At = 0x800B0000;
                m.WriteU32(c.At + 0xFFFFA080, c.V0); /* -24448(at) */
                c.V0 = (uint)(m.ReadU16(c.A0 + 0x4)); /* 4(a0) */
                c.V0 &= c.A1;
                // The same bits are cleared from the "off" pair at +4 and +6, so a bit does not
                // stay in both pairs.
                if (c.V0 != 0)
                {
                    c.V0 = (uint)(m.ReadU16(c.A0 + 0x4)); /* 4(a0) */
                    c.V1 = ~(0u | c.A1);
                    c.V0 = c.V0 & c.V1;
                    m.WriteU16(c.A0 + 0x4, (ushort)c.V0);
                }
                c.V0 = (uint)(m.ReadU16(c.A0 + 0x6)); /* 6(a0) */
                c.V0 &= c.A2;
                if (c.V0 == 0)
                {
                } else
                {
                    c.V0 = (uint)(m.ReadU16(c.A0 + 0x6)); /* 6(a0) */
                    c.V1 = ~(0u | c.A2);
                    c.V0 = c.V0 & c.V1;
                    m.WriteU16(c.A0 + 0x6, (ushort)c.V0);
                    return;
                }
                goto _end;
            }
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 + 0xFFFFA058); /* -24488(v0) */
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 + 0xFFFFA0CC); /* -24372(v1) */
            // On this path the mask at -24488 gains the bits that were turned on; SpuGetKeyStatus
            // reads that mask.
            c.V0 = c.V0 | c.A1;
            m.WriteU16(c.V1 + 0x188, (ushort)c.A1);
            m.WriteU16(c.V1 + 0x18A, (ushort)c.A2);
            goto _store_mask;
        }
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA0B8); /* -24392(v0) */
        c.V0 = c.V0 & 1;
        if (c.V0 != 0)
        {
            c.A0 = 0x80100000;
            c.A0 = c.A0 + 25632;
            m.WriteU16(c.A0 + 0x4, (ushort)c.A1);
            m.WriteU16(c.A0 + 0x6, (ushort)c.A2);
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 + 0xFFFFA084); /* -24444(v0) */
            c.V0 |= 1;
            c.At = 0x800B0000;
            m.WriteU32(c.At + 0xFFFFA084, c.V0); /* -24444(at) */
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 + 0xFFFFA080); /* -24448(v0) */
            // V1 = ~A1 clears these bits in the word at -24448 and is reused below to clear them
            // from the "on" halfword at +0.
            c.V1 = ~(0u | c.A1);
            c.V0 = c.V0 & c.V1;
            c.At = 0x800B0000;
            m.WriteU32(c.At + 0xFFFFA080, c.V0); /* -24448(at) */
            c.V0 = (uint)(m.ReadU16(c.A0 + 0x0)); /* 0(a0) */
            c.V0 &= c.A1;
            if (c.V0 != 0)
            {
                c.V0 = (uint)(m.ReadU16(c.A0 + 0x0)); /* 0(a0) */
                c.V0 = c.V0 & c.V1;
                m.WriteU16(c.A0 + 0x0, (ushort)c.V0);
            }
            c.V0 = (uint)(m.ReadU16(c.A0 + 0x2)); /* 2(a0) */
            c.V0 &= c.A2;
            if (c.V0 == 0)
            {
            } else
            {
                c.V0 = (uint)(m.ReadU16(c.A0 + 0x2)); /* 2(a0) */
                c.V1 = ~(0u | c.A2);
                c.V0 = c.V0 & c.V1;
                m.WriteU16(c.A0 + 0x2, (ushort)c.V0);
                return;
            }
            goto _end;
        }
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA0CC); /* -24372(v0) */
        m.WriteU16(c.V0 + 0x18C, (ushort)c.A1);
        m.WriteU16(c.V0 + 0x18E, (ushort)c.A2);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA058); /* -24488(v0) */
        // Turning bits off removes them from the mask at -24488, which is stored at _store_mask,
        // shared with the "on" path.
        c.V1 = ~(0u | c.A1);
        c.V0 = c.V0 & c.V1;
        _store_mask:
        c.At = 0x800B0000;
        m.WriteU32(c.At + 0xFFFFA058, c.V0); /* -24488(at) */
        _end:
        ;
    }

    /// <summary>
    /// Looks at the lowest set bit among bits 0–23 of A0 and ignores higher bits; with none set, V0
    /// is -1 (0xFFFFFFFF). For index i it reads the halfword at base + i*16 + 12 and bit i of the
    /// mask at -24488. If the bit is set, V0 is 1 for a nonzero halfword and 3 for zero; if the bit
    /// is clear, V0 is 2 for nonzero and 0 for zero. Example: A0 = 0x000120 picks i = 5 and reads
    /// base+0x5C.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuGetKeyStatus(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008DBC8);
        c.A1 = 4294967295;
        c.V1 = 0;
        c.A2 = 1;
        c.V0 = c.A2 << (int)(c.V1 & 31);
        while (true)
        {
            c.V0 = c.A0 & c.V0;
            if (c.V0 != 0)
            {
                c.A1 = c.V1;
                goto _after_loop;
            }
            c.V1 = c.V1 + 1;
            // Indices 0 through 23 are tried, so a mask with only bits 24–31 set ends with A1
            // still at -1.
            c.V0 = (uint)((int)(c.V1) < 24 ? 1 : 0);
            if (c.V0 == 0)
            {
                break;
            }
            c.V0 = c.A2 << (int)(c.V1 & 31);
        }
        c.V0 = c.A2 << (int)(c.V1 & 31);
        _after_loop:
        c.V0 = 4294967295;
        if (c.A1 != c.V0)
        {
            // Each index has a 16-byte stride from the base pointer, and the halfword tested sits
            // at offset 12 within it.
            c.A0 = c.A1 << 4;
        }
        else
        {
            c.A0 = c.A1 << 4;
            return;
        }
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 + 0xFFFFA0CC); /* -24372(v0) */
        c.V1 = 0x800B0000;
        c.V1 = m.ReadU32(c.V1 + 0xFFFFA058); /* -24488(v1) */
        c.A0 = c.A0 + c.V0;
        c.V0 = 1;
        c.V0 = c.V0 << (int)(c.A1 & 31);
        c.V1 = c.V1 & c.V0;
        c.A0 = (uint)(m.ReadU16(c.A0 + 0xC)); /* 12(a0) */
        if (c.V1 != 0)
        {
            c.V0 = (uint)(0u < c.A0 ? 1 : 0);
        }
        else
        {
            c.V0 = (uint)(0u < c.A0 ? 1 : 0);
            c.V0 = c.V0 << 1;
            return;
        }
        if (c.A0 != 0)
        {
            c.V0 = 1;
        }
        else
        {
            c.V0 = 1;
            c.V0 = 3;
        }
    }

}
