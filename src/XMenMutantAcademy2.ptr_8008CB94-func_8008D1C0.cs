/*
 * Holds a group of low-level routines that share globals just below 0x800B0000. It has a
 * slot-table setter that mirrors whether each slot is zero as a bit in a word reached through a
 * pointer, a word-clearing helper, and a get/set pair for one global. Thin wrappers shuffle
 * arguments, call Bios.Break and turn its V0/V1 pair into a result or 0xFFFFFFFF, and
 * func_8008CCEC builds a chunked reader on _SN_read. SpuInit calls _SpuInit, which calls _spu_init
 * (that may call func_8008D1C0) and then SpuStart; they write halfwords into a block whose address
 * is reread each time from 0x800B0000 - 24372 and poll its halfword at offset 430 with a bounded
 * count. Arguments arrive in A0–A3 and results leave in V0, and routines that build a stack frame
 * save RA and the S registers they use and restore them before returning.
 */
using System.Runtime.CompilerServices;
using RecompOne.Runtime.Context;
using RecompOne.Runtime.Diagnostics;
using RecompOne.Runtime.Memory;

namespace Recompiled;

public static partial class XMenMutantAcademy2
{
    // 0x8008CB94
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ptr_8008CB94(CpuContext c, IMemory m)
    {
    // Takes a slot index in A0 and a new value in A1 and returns the slot's previous value in V0
    // on every path. 0x800B0000 - 24568 is the base of the word table, and bit (index + 16) of the
    // word reached through the pointer at 0x800B0000 - 24572 is kept set while the slot is
    // nonzero.
    CallRing.Enter(0x8008CB94);

            c.A2 = c.A0;

            c.V1 = 0x800B0000u;
            
            // Index × 4 plus the table base gives the slot address, so index 3 gives 0x800B0000 -
            // 24568 + 12; V1 keeps that address for the later store.
            c.V1 = unchecked(c.V1 - 24568);
            c.V0 = unchecked(c.A2 << 2);
            c.V1 = unchecked(c.V0 + c.V1);
            c.A3 = m.ReadU32(c.V1);
            c.A0 = c.A1;
            // Storing the same value again changes nothing, so the bit word is left alone.
            if (c.A0 == c.A3)
            {
                c.V0 = c.A3;
                return;
            }
            
            c.V0 = c.A3;
            // Zero and nonzero new values take separate paths: zero clears the slot's bit and
            // nonzero sets it. Both build the mask 0xFFFFFF from 0xFF0000 | 0xFFFF.
            if(c.A0 == 0x0)
            {
                c.V0 = 0xFF0000;
            }
            else
            {
                c.V0 = 0xFF0000;
                c.A1 = 0x800B0000u;
                c.A1 = m.ReadU32(unchecked(c.A1 - 24572));
                
                c.V0 = c.V0 | 0xFFFF;
                m.WriteU32(c.V1, c.A0);
                c.A0 = m.ReadU32(c.A1);
                
                c.V1 = unchecked(c.A2 + 16);
                // Keeps the low 24 bits of the bit word, then sets bit 23 together with bit (index
                // + 16). For index 2 that ORs in 0x40000 | 0x800000 = 0x840000, and because the
                // shift count is taken modulo 32, index 16 lands on bit 0.
                c.A0 = c.A0 & c.V0;
                c.V0 = 1;
                c.V0 = c.V0 << (int)(c.V1 & 0x1F);
                c.V1 = 0x800000;
                c.V0 = c.V0 | c.V1;
                c.A0 = c.A0 | c.V0;
                m.WriteU32(c.A1, c.A0);
                c.V0 = c.A3;
                return;
            }

            // New value is zero: the slot is stored as 0 and, after the same 24-bit mask and bit
            // 23, bit (index + 16) is cleared with an inverted mask.
            c.A1 = 0x800B0000u;
            c.A1 = m.ReadU32(unchecked(c.A1 - 24572));
            c.V0 = c.V0 | 0xFFFF;
            m.WriteU32(c.V1, 0x0);
            c.V1 = m.ReadU32(c.A1);
            c.A0 = unchecked(c.A2 + 16);
            c.V1 = c.V1 & c.V0;
            c.V0 = 0x800000;
            c.V1 = c.V1 | c.V0;
            c.V0 = 1;
            c.V0 = c.V0 << (int)(c.A0 & 0x1F);
            c.V0 = ~c.V0;
            c.V1 = c.V1 & c.V0;
            m.WriteU32(c.A1, c.V1);
            c.V0 = c.A3;
    }

    // 0x8008CC40
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008CC40(CpuContext c, IMemory m)
    {
    // A1 == 0 writes nothing and returns V0 = 0xFFFFFFFF.
    CallRing.Enter(0x8008CC40);

            if (c.A1 == 0x0)
            {
                c.V0 = unchecked(c.A1 - 1);
                return;
            }

            c.V0 = unchecked(c.A1 - 1);
            c.V1 = 0xFFFFFFFF;
            
            // clears A1 words starting at the address in A0
            L:
            m.WriteU32(c.A0, 0x0);
            
            // V0 starts at A1 - 1 and the loop ends when it wraps to 0xFFFFFFFF, so exactly A1
            // words are written. For A1 = 3, V0 goes 2, 1, 0, then reaches 0xFFFFFFFF after the
            // third store.
            c.V0 = unchecked(c.V0-1);
            if (c.V0 != c.V1)
            {
                c.A0 = unchecked(c.A0+4);
                goto L;
            }
            
            // A0 is left pointing one word past the last cleared word.
            c.A0 = c.A0 + 4u;
            return;

    }

    // 0x8008CC68
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetVideoMode(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CC68);
    
            // Returns the previous value of the global at 0x800B0000 - 24524 in V0 before
            // replacing it with A0, so a caller can restore it later.
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 24524));
            
            c.At = 0x800B0000u;
            m.WriteU32(c.At - 24524, c.A0);
    }

    // 0x8008CC7C
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void GetVideoMode(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CC7C);
    
            // Reads the same global SetVideoMode writes, without changing it.
            c.V0 = 0x800B0000u;
            c.V0 = m.ReadU32(unchecked(c.V0 - 24524));
    }

    // 0x8008CC98
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PCopen(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CC98);

            // Shifts the two arguments up one register (A0 to A1, A1 to A2) before Bios.Break; A2
            // is copied first so the old A1 is not lost.
            c.A2 = c.A1;
            c.A1 = c.A0;
            
            Bios.Break(c, m);
            // call_8008CCA4 turns the V0/V1 pair left by Bios.Break into a single result.
            call_8008CCA4(c, m);
    }

    // 0x8008CCA4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8008CCA4(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CCA4);

            // V0 == 0 yields V1 as the result; any other V0 yields 0xFFFFFFFF.
            if (c.V0 == 0x0)
            {
                c.V0 = c.V1;
                return;
            }
            
            c.V0 = c.V1;
            c.V0 = 0xFFFFFFFF;
    }

    // 0x8008CCB8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PCclose(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CCB8);

            // Moves the argument from A0 to A1. call_8008CCC0 does nothing, so V0 is whatever
            // Bios.Break leaves there.
            c.A1 = c.A0;
            Bios.Break(c, m);
            call_8008CCC0(c, m);
    }

    // 0x8008CCC0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8008CCC0(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CCC0);
    
            return;

    }

    // 0x8008CCC8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PClseek(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CCC8);

            // Copies go from the highest register down, so each argument moves up one register
            // without overwriting the next one still to be moved.
            c.A3 = c.A2;
            c.A2 = c.A1;
            c.A1 = c.A0;
            
            Bios.Break(c, m);
            call_8008CCD8(c, m);
            
    }

    // 0x8008CCD8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8008CCD8(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CCD8);

            // Same result mapping as call_8008CCA4: V1 when V0 is zero, else 0xFFFFFFFF.
            if (c.V0 == 0x0)
            {
                c.V0 = c.V1;
                return;    
            }
            
            
            c.V0 = c.V1;
            c.V0 = 0xFFFFFFFF;
    }

    // 0x8008CCEC
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008CCEC(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CCEC);

            // Reads A2 bytes into the buffer at A1 by calling _SN_read in pieces of at most 0x8000
            // bytes. It returns in V0 the total read, or 0xFFFFFFFF when a piece fails. S0–S6 and
            // RA are saved in a 48-byte frame because the loop keeps its state in them across
            // calls.
            c.SP = c.SP - 48;
            m.WriteU32(c.SP + 24, c.S2);
            c.S2 = c.A1;
            m.WriteU32(c.SP + 20, c.S1);
            c.S1 = c.A2;
            m.WriteU32(c.SP + 28, c.S3);
            c.S3 = 0x0;
            m.WriteU32(c.SP + 40, c.S6);
            c.S6 = c.A0;
            m.WriteU32(c.SP + 44, c.RA);
            m.WriteU32(c.SP + 36, c.S5);
            m.WriteU32(c.SP + 32, c.S4);
            
            // A count of zero skips the loop and returns 0.
            if(c.S1 == 0x0)
            {
                m.WriteU32(c.SP + 16, c.S0);
            }
            else
            {
                m.WriteU32(c.SP + 16, c.S0);
                c.S5 = 0x8000;
                c.S4 = 0xFFFFFFFF;
                // The unsigned test 0x8000 < remaining picks the piece size, so 0x9000 remaining
                // gives 0x8000 first and then 0x1000.
                c.V0 = c.S5 < c.S1 ? 1u : 0u;
                while (true)
                {
                    if (c.V0 == 0x0)
                        c.S0 = c.S1;
                    else
                    {
                        c.S0 = c.S1;
                        c.S0 = 0x8000;
                    }
                    
                    // _SN_read gets A0 = 0, A1 = the caller's A0, A2 = the piece size and A3 = the
                    // current buffer position.
                    c.A0 = 0x0;
                    c.A1 = c.S6;
                    c.A2 = c.S0;
                    c.A3 = c.S2;
                    c.RA = 0x8008CD50;
                    _SN_read(c, m);
                    // S4 holds 0xFFFFFFFF; that result ends the read with V0 = 0xFFFFFFFF after
                    // the total is updated.
                    if (c.V0 != c.S4)
                    {
                        c.S3 = c.S3 + c.V0;
                    }
                    else
                    {
                        c.S3 = c.S3 + c.V0;
                        c.V0 = 0xFFFFFFFF;
                        goto L1;
                    }
                    
                    // The buffer position moves forward and the remaining count drops by the bytes
                    // returned.
                    c.S2 = c.S2 + c.V0;
                    c.S1 = c.S1 - c.V0;
                    // A piece shorter than requested, compared signed, ends the loop early and
                    // returns the total so far.
                    c.V0 = (int)c.V0 < (int)c.S0 ? 1u : 0u;
                    if (c.V0 != 0x0)
                    {
                        c.V0 = c.S3;
                        goto L1;
                    }
                    
                    c.V0 = c.S3;
                    // Nothing left to read, so the total is returned.
                    if (c.S1 == 0x0)
                        break;
                    c.V0 = c.S5 < c.S1 ? 1u : 0u;
                }
                c.V0 = c.S5 < c.S1 ? 1u : 0u;
            }
            c.V0 = c.S3;
            
            // Restores every saved register and the stack pointer; V0 already holds the result.
            L1:
            c.RA = m.ReadU32(c.SP + 44);
            c.S6 = m.ReadU32(c.SP + 40);
            c.S5 = m.ReadU32(c.SP + 36);
            c.S4 = m.ReadU32(c.SP + 32);
            c.S3 = m.ReadU32(c.SP + 28);
            c.S2 = m.ReadU32(c.SP + 24);
            c.S1 = m.ReadU32(c.SP + 20);
            c.S0 = m.ReadU32(c.SP + 16);
            c.SP = c.SP + 48;
        }

    // 0x8008CDA8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _SN_read(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CDA8);

            // Passes A0–A3 unchanged to Bios.Break. call_8008CDAC maps the outcome like the other
            // wrappers: V1 when V0 == 0, otherwise 0xFFFFFFFF.
            Bios.Break(c, m);
            
            call_8008CDAC(c, m);
    }

    // 0x8008CDAC
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void call_8008CDAC(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CDAC);
    
            if (c.V0 == 0x0)
            {
                c.V0 = c.V1;
                return;
            }
            
            c.V0 = c.V1;
            c.V0 = 0xFFFFFFFF;
    }

    // 0x8008CDC0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuInit(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CDC0);

        // Calls _SpuInit with A0 = 0, which selects the full setup paths in both _SpuInit and
        // _spu_init; the 24-byte frame only preserves RA.
        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.RA);
        c.A0 = 0;
        c.RA = 0x8008CDD0;
        _SpuInit(c, m);
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    
    // 0x8008CDE0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _SpuInit(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CDE0);

        c.SP = c.SP - 24;
        m.WriteU32(c.SP + 16, c.S0);
        m.WriteU32(c.SP + 20, c.RA);
        // The argument is kept in S0 so it is still available for the test after ResetCallback and
        // _spu_init.
        c.S0 = c.A0;
        c.RA = 0x8008CDF4;
        ResetCallback(c, m);
        c.A0 = c.S0;
        c.RA = 0x8008CDFC;
        _spu_init(c, m);
        // Only with a zero argument, 0xC000 is stored into 24 halfwords walking down 2 bytes at a
        // time from 0x800B0000 - 24394. V1 counts 23 down to -1, so the last store is at
        // 0x800B0000 - 24440.
        if (c.S0 != 0)
        {
            c.A0 = 0xC000;
        }
        else
        {
            c.A0 = 0xC000;
            c.V1 = 0x17;
            c.V0 = 0x800B0000;
            c.V0 = c.V0 - 24394;
            while (true)
            {
                m.WriteU16(c.V0, (ushort)c.A0);
                c.V1 = c.V1 - 1;
                if ((int)c.V1 < 0)
                    break;
                c.V0 = c.V0 - 2;
            }
            c.V0 = c.V0 - 2;
        }
        c.RA = 0x8008CE28;
        // SpuStart skips its setup when the flag at 0x800B0000 - 24388 is already set.
        SpuStart(c, m);
        // _spu_FsetRXX receives A0 = 209, A2 = 0, and in A1 the word read from 0x800B0000 - 23972,
        // which is also stored at 0x800B0000 - 24472.
        c.A0 = 209;
        c.V0 = 0x800B0000;
        c.V0 = c.V0 - 24464;
        c.A1 = 0x800B0000;
        c.A1 = m.ReadU32(c.A1 - 23972);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24480, 0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24476, 0);
        // Clears the 16-byte block at 0x800B0000 - 24464 as a word, two halfwords and two words.
        m.WriteU32(c.V0, 0);
        m.WriteU16(c.V0 + 4, 0);
        m.WriteU16(c.V0 + 6, 0);
        m.WriteU32(c.V0 + 8, 0);
        m.WriteU32(c.V0 + 12, 0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24472, c.A1);
        c.A2 = 0x0;
        c.RA = 0x8008CE70;
        _spu_FsetRXX(c, m);
        // Resets nine more globals to zero; the one at 0x800B0000 - 24344 was already cleared by
        // _spu_init.
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24276, 0x0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24272, 0x0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24268, 0x0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24484, 0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24344, 0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24488, 0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24444, 0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24448, 0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24392, 0);
        c.RA = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }

    // 0x8008CEC8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SpuStart(CpuContext c, IMemory m)
    {
    CallRing.Enter(0x8008CEC8);

        // The word at 0x800B0000 - 24388 is a once-only flag: nonzero skips everything, otherwise
        // it is set to 1 before the work starts.
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 24388);
        // The frame is made before the test so both paths restore RA and SP at exit the same way.
        c.SP = c.SP - 24;
        if (c.V0 != 0)
        {
            m.WriteU32(c.SP + 16, c.RA);
            goto exit;
        }
        m.WriteU32(c.SP + 16, c.RA);
        c.V0 = 1;
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24388, c.V0);
        c.RA = 0x8008CEEC;
        // Installing the callback and opening and enabling the event run between
        // EnterCriticalSection and ExitCriticalSection.
        EnterCriticalSection(c, m);
        c.A0 = 0x80090000;
        c.A0 = c.A0 - 11392;
        c.RA = 0x8008CEF8;
        _SpuDataCallback(c, m);
        // OpenEvent gets 0xF0000009, 0x20, 0x2000 and 0. Its V0 result is saved at 0x800B0000 -
        // 24492 and also passed straight to EnableEvent in A0.
        c.A0 = 0xF0000000;
        c.A0 = c.A0 | 0x9;
        c.A1 = 0x20;
        c.A2 = 0x2000;
        c.A3 = 0;
        c.RA = 0x8008CF10;
        OpenEvent(c, m);
        c.A0 = c.V0;
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24492, c.A0);
        c.RA = 0x8008CF20;
        EnableEvent(c, m);
        c.RA = 0x8008CF28;
        ExitCriticalSection(c, m);
        exit:
        c.RA = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 24;
    }
    
    // 0x8008CF40
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void _spu_init(CpuContext c, IMemory m)
    {
        CallRing.Enter(0x8008CF40);

        // A0 selects the path: nonzero does only the common setup, while zero also clears more of
        // the block, writes 16 bytes through func_8008D1C0 and fills 24 records. P below is the
        // address read from 0x800B0000 - 24372; it is reloaded after each call rather than kept in
        // a register.
        c.SP = c.SP - 32;
        m.WriteU32(c.SP + 16, c.S0);
        c.S0 = c.A0;
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 - 24356);
        m.WriteU32(c.SP + 24, c.RA);
        m.WriteU32(c.SP + 20, c.S1);
        // Sets bits 0xB0000 in the word reached through the pointer at 0x800B0000 - 24356, leaving
        // its other bits as they were.
        c.V0 = m.ReadU32(c.A0);
        c.V1 = 0xB0000;
        c.V0 = c.V0 | c.V1;
        m.WriteU32(c.A0, c.V0);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 24372);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24344, 0x0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24340, 0x0);
        c.At = 0x800B0000;
        m.WriteU16(c.At - 24348, 0x0);
        m.WriteU16(c.V0 + 384, 0x0);
        m.WriteU16(c.V0 + 386, 0x0);
        m.WriteU16(c.V0+426, 0x0);
        
        c.RA = 0x8008CF9C;
        _spu_Fw1ts(c, m);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 24372);
        m.WriteU16(c.V0 + 384, 0x0);
        m.WriteU16(c.V0 + 386, 0x0);
        // Waits for the low 11 bits of P+430 to read zero, with V1 counting re-reads. At 3841 the
        // wait gives up, calls func_8001F130 with two addresses and carries on with the rest of
        // the setup.
        c.V0 = (uint)(ushort)m.ReadU16(c.V0 + 430);
        c.V0 = c.V0 & 0x7FF;
        if (c.V0 == 0x0)
        {
            c.V1 = 0x0;
        }
        else
        {
            c.V1 = 0x0;
            c.V1 = c.V1 + 1;
            while (true)
            {
                c.V0 = c.V1 < 3841 ? 1u : 0u;
                if (c.V0 == 0x0)
                {
                    c.A0 = 0x800A0000;
                    c.A0 = c.A0 - 18976;
                    c.A1 = 0x800A0000;
                    c.A1 = c.A1 - 18960;
                    c.RA = 0x8008CFE8;
                    func_8001F130(c, m);
                    c.A0 = 0x0;
                    goto timedOut;
                }
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0-24372);
                c.V0 = (uint)(ushort)m.ReadU16(c.V0+430);
                c.V0 = c.V0 & 0x7FF;
                if (c.V0 == 0x0)
                    break;
                c.V1 = c.V1 + 1;
            }
            c.V1 = c.V1 + 1;
        }
        // A0 is zero on both paths because it becomes the counter for the 10-halfword clear below.
        c.A0 = 0x0;
        timedOut:
        c.A1 = 0x80100000;
        c.A1 = c.A1 + 25632;
        c.V0 = 0x2;
        c.At = 0x800B0000;
        // Four globals get 2, 3, 8 and 7.
        m.WriteU32(c.At - 24336, c.V0);
        c.V0 = 0x3;
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24332, c.V0);
        c.V0 = 0x8;
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24328, c.V0);
        c.V0 = 0x7;
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24324, c.V0);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 24372);
        c.V1 = 0x4;
        m.WriteU16(c.V0 + 428, (ushort)c.V1);
        c.V1 = 0xFFFF;
        m.WriteU16(c.V0 + 388, 0x0);
        m.WriteU16(c.V0 + 390, 0x0);
        m.WriteU16(c.V0 + 396, (ushort)c.V1);
        m.WriteU16(c.V0 + 398, (ushort)c.V1);
        m.WriteU16(c.V0 + 408, 0x0);
        m.WriteU16(c.V0 + 410, 0x0);
        // Clears 10 halfwords starting at 0x80100000 + 25632 while A0 counts 0 through 9.
        while (true)
        {
            m.WriteU16(c.A1, 0x0);
            c.A0 = c.A0 + 1;
            c.V0 = (int)c.A0 < 10 ? 1u : 0u;
            if (c.V0 == 0)
                break;
            c.A1 = c.A1 + 2;
        }
        c.A1 = c.A1 + 2;
        // The extra setup runs only for a zero argument; V0 ends as 0 on both paths and is the
        // return value.
        if (c.S0 != 0)
        {
            c.V0 = 0x0;
        }
        else
        {
            c.V0 = 0x0;
            c.A0 = 0x800B0000;
            c.A0 = c.A0 - 24308;
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 24372);
            c.V1 = 0x200;
            c.At = 0x800B0000;
            // The halfword at 0x800B0000 - 24348 is set to 0x200 here, and func_8008D1C0 copies it
            // into P+422 before its transfer.
            m.WriteU16(c.At - 24348, (ushort)c.V1);
            m.WriteU16(c.V0 + 400, 0x0);
            m.WriteU16(c.V0 + 402, 0x0);
            m.WriteU16(c.V0 + 404, 0x0);
            m.WriteU16(c.V0 + 406, 0x0);
            m.WriteU16(c.V0 + 432, 0x0);
            m.WriteU16(c.V0 + 434, 0x0);
            m.WriteU16(c.V0 + 436, 0x0);
            m.WriteU16(c.V0 + 438, 0x0);
            // func_8008D1C0 receives A0 = 0x800B0000 - 24308 and A1 = 0x10 bytes, so a single
            // 16-byte piece is written.
            c.A1 = 0x10;
            c.RA = 0x8008D0D8;
            func_8008D1C0(c, m);
            c.A0 = 0x0;
            c.A2 = 0x3FFF;
            c.A1 = 0x200;
            c.V1 = 0x800B0000;
            c.V1 = m.ReadU32(c.V1 - 24372);
            // Fills 24 records 16 bytes apart starting at P. Each gets halfwords 0, 0, 0x3FFF,
            // 0x200, 0, 0 in its first 12 bytes, and bytes 12–15 are untouched.
            while (true)
            {
                m.WriteU16(c.V1, 0x0);
                m.WriteU16(c.V1 + 2, 0x0);
                m.WriteU16(c.V1 + 4, (ushort)c.A2);
                m.WriteU16(c.V1 + 6, (ushort)c.A1);
                m.WriteU16(c.V1 + 8, 0x0);
                m.WriteU16(c.V1 + 10, 0x0);
                c.A0 = c.A0 + 1;
                c.V0 = (int)c.A0 < 24 ? 1u : 0u;
                if (c.V0 == 0)
                    break;
                c.V1 = c.V1 + 16;
            }
            c.V1 = c.V1 + 16;
            // S1 = 0xFFFF and S0 = 0xFF sit in saved registers so they survive the _spu_Fw1ts
            // calls. They are written first to P+392/394, then after four calls to P+396/398,
            // followed by four more calls.
            c.S1 = 0xFFFF;
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 24372);
            c.S0 = 0xFF;
            m.WriteU16(c.V0 + 392, (ushort)c.S1);
            m.WriteU16(c.V0 + 394, (ushort)c.S0);
            c.RA = 0x8008D134;
            _spu_Fw1ts(c, m);
            c.RA = 0x8008D13C;
            _spu_Fw1ts(c, m);
            c.RA = 0x8008D144;
            _spu_Fw1ts(c, m);
            c.RA = 0x8008D14C;
            _spu_Fw1ts(c, m);
            c.V0 = 0x800B0000;
            c.V0 = m.ReadU32(c.V0 - 24372);
            m.WriteU16(c.V0 + 396, (ushort)c.S1);
            m.WriteU16(c.V0 + 398, (ushort)c.S0);
            c.RA = 0x8008D164;
            _spu_Fw1ts(c, m);
            c.RA = 0x8008D16C;
            _spu_Fw1ts(c, m);
            c.RA = 0x8008D174;
            _spu_Fw1ts(c, m);
            c.RA = 0x8008D17C;
            _spu_Fw1ts(c, m);
            c.V0 = 0x0;
        }
        c.A0 = 0x800B0000;
        c.A0 = m.ReadU32(c.A0 - 24372);
        c.V1 = 0x1;
        c.At = 0x800B0000;
        // Both paths finish by setting the global at 0x800B0000 - 24320 to 1, writing 0xC000 to
        // P+426 and clearing two globals.
        m.WriteU32(c.At - 24320, c.V1);
        c.V1 = 0xC000;
        m.WriteU16(c.A0 + 426, (ushort)c.V1);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24316, 0x0);
        c.At = 0x800B0000;
        m.WriteU32(c.At - 24312, 0x0);
        c.RA = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 32;
    }

    // 0x8008D1C0
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void func_8008D1C0(CpuContext c, IMemory m)
    {
    // Writes A1 bytes from the buffer at A0 into P+424 one halfword at a time, in pieces of at
    // most 64 bytes, using P+426 and P+430 to start and track each piece. The low 11 bits of P+430
    // are captured before the transfer, and at the end the routine waits for them to return to
    // that value.
    CallRing.Enter(0x8008D1C0);
        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 24372);
        c.V1 = 0x800B0000;
        c.V1 = (uint)(ushort)m.ReadU16(c.V1 - 24348);
        c.SP = c.SP - 40;
        m.WriteU32(c.SP + 20, c.S1);
        c.S1 = c.A1;
        m.WriteU32(c.SP + 32, c.RA);
        m.WriteU32(c.SP + 28, c.S3);
        m.WriteU32(c.SP + 24, c.S2);
        m.WriteU32(c.SP + 16, c.S0);
        c.A1 = (uint)(ushort)m.ReadU16(c.V0 + 430);
        c.S2 = c.A0;
        // Copies the halfword at 0x800B0000 - 24348 into P+422 before any data is written.
        m.WriteU16(c.V0 + 422, (ushort)c.V1);
        c.S3 = c.A1 & 0x7FF;
        c.RA = 0x8008D200;
        _spu_Fw1ts(c, m);
        if (c.S1 == 0x0)
        {
            c.V0 = c.S1 < 65u ? 1u : 0u;
        }
        else
        {
            // The piece size is min(remaining, 64), so 100 bytes go as 64 then 36.
            c.V0 = c.S1 < 65u ? 1u : 0u;
            while (true)
            {
                if (c.V0 == 0x0)
                {
                    c.S0 = 0x40;
                }
                else
                {
                    c.S0 = 0x40;
                    c.S0 = c.S1;
                }
                if ((int)c.S0 <= 0x0)
                {
                    c.V1 = 0x0;
                }
                else
                {
                    c.V1 = 0x0;
                    c.A0 = 0x800B0000;
                    c.A0 = m.ReadU32(c.A0 - 24372);
                    // Every halfword goes to the same address P+424. V1 counts bytes by 2 while
                    // below the piece size, so a 64-byte piece makes 32 stores.
                    do
                    {
                        c.V0 = (uint)(ushort)m.ReadU16(c.S2);
                        c.S2 = c.S2 + 2;
                        c.V1 = c.V1 + 2;
                        m.WriteU16(c.A0 + 424, (ushort)c.V0);
                        c.V0 = (int)c.V1 < (int)c.S0 ? 1u : 0u;
                    } while (c.V0 != 0);
                }
                c.V1 = 0x800B0000;
                c.V1 = m.ReadU32(c.V1 - 24372);
                c.A0 = (uint)(ushort)m.ReadU16(c.V1 + 426);
                // After the piece's data has been written, bits 4 and 5 of P+426 are cleared and
                // bit 4 is set.
                c.V0 = c.A0 & 0xFFCF;
                c.V0 = c.V0 | 0x10;
                m.WriteU16(c.V1 + 426, (ushort)c.V0);
                c.RA = 0x8008D264;
                _spu_Fw1ts(c, m);
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 24372);
                c.V0 = (uint)(ushort)m.ReadU16(c.V0 + 430);
                // Then it waits for bit 10 (0x400) of P+430 to clear, with the same 3840-re-read
                // limit and func_8001F130 call as _spu_init. On timeout it goes on to the next
                // piece anyway.
                c.V0 = c.V0 & 0x400;
                if (c.V0 == 0x0)
                {
                    c.V1 = 0x0;
                }
                else
                {
                    c.V1 = 0x0;
                    c.V1 = c.V1 + 1;
                    while (true)
                    {
                        c.V0 = c.V1 < 3841 ? 1u : 0u;
                        if (c.V0 == 0x0)
                        {
                            c.A0 = 0x800A0000;
                            c.A0 = c.A0 - 18976;
                            c.A1 = 0x800A0000;
                            c.A1 = c.A1 - 18944;
                            c.RA = 0x8008D2A8;
                            func_8001F130(c, m);
                            goto transferDone;
                        }
                        c.V0 = 0x800B0000;
                        c.V0 = m.ReadU32(c.V0 - 24372);
                        c.V0 = (uint)(ushort)m.ReadU16(c.V0 + 430);
                        c.V0 = c.V0 & 0x400;
                        if (c.V0 == 0x0)
                            break;
                        c.V1 = c.V1 + 1;
                    }
                    c.V1 = c.V1 + 1;
                }
                // Subtracting the piece size always reaches zero exactly, since each piece is no
                // larger than what remains.
                transferDone:
                c.S1 = c.S1 - c.S0;

                c.RA = 0x8008D2D8;
                _spu_Fw1ts(c, m);
                c.RA = 0x8008D2E0;
                _spu_Fw1ts(c, m);
                if (c.S1 == 0x0)
                    break;
                c.V0 = c.S1 < 65u ? 1u : 0u;
            }
            c.V0 = c.S1 < 65u ? 1u : 0u;
        }

        c.V0 = 0x800B0000;
        c.V0 = m.ReadU32(c.V0 - 24372);
        c.A0 = (uint)(ushort)m.ReadU16(c.V0 + 426);
        c.A1 = c.S3 & 0xFFFF;
        // After the last piece, bits 4 and 5 of P+426 are cleared, then the low 11 bits of P+430
        // are polled until they equal the value saved in S3 at entry. A count of 0 still does this
        // step.
        c.V1 = c.A0 & 0xFFCF;
        m.WriteU16(c.V0 + 426, (ushort)c.V1);
        c.V0 = (uint)(ushort)m.ReadU16(c.V0 + 430);
        c.V0 = c.V0 & 0x7FF;
        if (c.V0 == c.A1)
        {
            c.V1 = 0x0;
        }
        else
        {
            c.V1 = 0x0;
            c.V1 = c.V1 + 1;
            while (true)
            {
                c.V0 = c.V1 < 3841 ? 1u : 0u;
                if (c.V0 == 0x0)
                {
                    c.A0 = 0x800A0000;
                    c.A0 = c.A0 - 18976;
                    c.A1 = 0x800A0000;
                    c.A1 = c.A1 - 18924;
                    c.RA = 0x8008D33C;
                    func_8001F130(c, m);
                    goto exit;
                }
                c.V0 = 0x800B0000;
                c.V0 = m.ReadU32(c.V0 - 24372);
                c.V0 = (uint)(ushort)m.ReadU16(c.V0 + 430);
                c.V0 = c.V0 & 0x7FF;
                if (c.V0 == c.A1)
                    break;
                c.V1 = c.V1 + 1;
            }
            c.V1 = c.V1 + 1;
        }
        // Restores the four S registers and RA from the 40-byte frame.
        exit:
        c.RA = m.ReadU32(c.SP + 32);
        c.S3 = m.ReadU32(c.SP + 28);
        c.S2 = m.ReadU32(c.SP + 24);
        c.S1 = m.ReadU32(c.SP + 20);
        c.S0 = m.ReadU32(c.SP + 16);
        c.SP = c.SP + 40;
        
    }
}
